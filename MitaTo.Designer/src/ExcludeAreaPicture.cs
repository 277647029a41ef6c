/*
 * Builds a picture holding one rectangle, filled with a red diagonal hatch and outlined in red, to
 * mark an area; setting AreaWidth or AreaHeight stores the value and resizes that rectangle
 * immediately.
 */
using System;

using Belvefen.Drawing.Styles;

using System.Drawing;
using System.Drawing.Drawing2D;

namespace MitaTo.Designer
{
	/// <summary>
	/// A picture used to highlight design restrictions.
	/// </summary>
	public class ExcludeAreaPicture : Belvefen.Drawing.Picture
	{
		private Belvefen.Drawing.Rectangle excludeArea;

		private void InitializeComponent()
		{ 
			this.excludeArea = new Belvefen.Drawing.Rectangle();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// excludeArea
			// 
			this.excludeArea.Fill = new HatchFill(HatchStyle.DarkDownwardDiagonal, Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0))), Color.FromArgb(((System.Byte)(64)), ((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0))));
			this.excludeArea.Location = new Belvefen.Drawing.Vector(0, 0);
			this.excludeArea.Size = new Belvefen.Drawing.FSize(200f, 200f);
			this.excludeArea.Stroke = new Stroke(Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0))));
			// 
			// Picture
			// 
			this.Elements.AddRange(new Belvefen.Drawing.Element[] {
																						this.excludeArea});
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
	
		/// <summary>
		/// Both start at 200, matching the rectangle's initial size, since UpdateView runs only
		/// from the setters.
		/// </summary>
		private float areaWidth = 200;
		private float areaHeight = 200;
		
		/// <summary>
		/// Create a new ExcludeAreaPicture.
		/// </summary>
		public ExcludeAreaPicture() : base()
		{
			InitializeComponent();
		}
		
		/// <summary>
		/// The width of the exlude area.
		/// </summary>
		public float AreaWidth
		{
			get { return areaWidth; }
			set { areaWidth = value; UpdateView (); }
		}

		/// <summary>
		/// The height of the exlude area.
		/// </summary>
		public float AreaHeight
		{
			get { return areaHeight; }
			set { areaHeight = value; UpdateView (); }
		}
		
		private void UpdateView ()
		{
			excludeArea.Width = AreaWidth;
			excludeArea.Height = AreaHeight;
		}
	}
}
