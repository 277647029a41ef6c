/*
 * A translucent backdrop picture holding one half-transparent white rectangle.
 */
using Belvefen.Drawing;
using System.Drawing;
using Belvefen.Drawing.Styles;
using Configurator.Business.AssemblyPlan;
using MitaTo.Designer;

namespace mitato.newelementpositioner
{
	public class PreviewBackground : Picture
	{
		public Belvefen.Drawing.Rectangle background;
		
		public PreviewBackground()
		{
			InitializeComponent();
		}
		
		/// <summary>
		/// The rectangle stays 200 by 200 whatever size the picture is given.
		/// </summary>
		void InitializeComponent()
		{
			background = new Belvefen.Drawing.Rectangle();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			
			background.Fill = new SolidFill(Color.FromArgb(128, 255, 255, 255));
			background.Location = new Vector(0,0);
			background.Size = new FSize(200,200);
			
			this.Elements.AddRange(new Element[] {this.background});
			
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
	}
}
