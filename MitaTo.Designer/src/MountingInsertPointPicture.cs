/*
 * Draws a marker: a green dot at the origin and a translucent lime triangle whose tip ends at it,
 * which the second constructor rotates and scales.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Xml.Serialization;
using Belvefen.Drawing;
using Belvefen.Drawing.Styles;

namespace MitaTo.Designer
{
	public class MountingInsertPointPicture : Picture
	{
		Ellipse pointArea;
		Polyline arrow;

		#region Designer generated code

		private void InitializeComponent()
		{
			this.pointArea = new Ellipse();
			this.arrow = new Polyline();
		((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.pointArea.Fill = new SolidFill(Color.Green);
			this.pointArea.Location = new Vector(-11, -11);
			this.pointArea.Size = new FSize(21, 21);
			this.pointArea.Stroke = new Stroke(new SolidFill(0f));
			this.arrow.Closed = true;
			this.arrow.Fill = new SolidFill(Color.FromArgb(78, 0, 192, 0));
			this.arrow.Points.AddRange(new Vector[] {
			new Vector(-49f, -150f),
			new Vector(-0.4285736f, 0),
			new Vector(51f, -150f)});
			this.arrow.Stroke = new Stroke(Color.Lime);
			this.Elements.AddRange(new Element[] {
			this.arrow,
			this.pointArea});
		((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}

		#endregion

		public MountingInsertPointPicture()
			: base()
		{
			InitializeComponent();
		}

		public MountingInsertPointPicture(float rotation, float scaling)
			: this()
		{
			Vector center = new Vector{X=0, Y=0};
			// Rotating and scaling about the origin keeps the dot in place while the triangle
			// swings around it.
			this.Rotate(rotation, center);
			this.Scale(new Scaling(scaling), center);
		}
	}
}
