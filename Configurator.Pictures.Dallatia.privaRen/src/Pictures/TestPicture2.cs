#region Using

using System;
using System.Drawing;
using Belvefen.Drawing;
using Belvefen.Drawing.Styles;

#endregion

namespace Configurator.Pictures.Dallatia.privaRen.Pictures
{
	#region Using

	#endregion

	/// <summary>
	/// Class TestPicture2.
	/// </summary>
	public class TestPicture2 : Belvefen.Drawing.Picture
	{
		#region Constructors and Destructors

		/// <summary>
		/// Initializes a new instance of the <see cref="TestPicture2"/> class.
		/// </summary>
		public TestPicture2()
		{
			//---	LOAD CHILDREN
			InitializeComponent();
		}

		#endregion

		#region Component Designer generated code

		// <summary>
		// Required method for Designer support - do not modify
		// the contents of this method with the code editor.
		// </summary>
		private void InitializeComponent()
		{
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// EnclosureGrayStyle
			// 
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("EnclosureGrayStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.LightGray), null, null));
			// 
			// EnclosureBlackStyle
			// 
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("EnclosureBlackStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)))), null, null));
			// 
			// WitheStyle
			// 
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("WitheStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.Ivory), null, null));
			// 
			// TransparentStyle
			// 
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("TransparentStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.FromArgb(((System.Byte)(128)), ((System.Byte)(192)), ((System.Byte)(192)), ((System.Byte)(192)))), null, null));
			// 
			// YellowStyle
			// 
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("YellowStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.Gold), null, null));
			// 
			// WhiteStyle
			// 
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("WhiteStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.Ivory), null, null));
			// 
			// ABBStyle
			// 
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("ABBStyle", new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.WhiteSmoke), new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(0)), ((System.Byte)(0)))), null, null));
			// 
			// GrayStyle
			// 
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("GrayStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)))), null, null));
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion
	}
	
}
