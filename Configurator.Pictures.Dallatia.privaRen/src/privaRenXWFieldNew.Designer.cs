namespace Configurator.Pictures.Dallatia.privaRen
{
	partial class privaRenXWFieldNew
	{
		private Belvefen.Drawing.Rectangle rectangleBounds;
	
		private void InitializeComponent()
		{
			this.rectangleBounds = new Belvefen.Drawing.Rectangle();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// rectangleBounds
			// 
			this.rectangleBounds.Fill = new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.FromArgb(255, 255, 255));
			this.rectangleBounds.Location = new Belvefen.Drawing.Vector(0f, 0f);
			this.rectangleBounds.Size = new Belvefen.Drawing.FSize(600F, 2000F);
			this.rectangleBounds.Stroke = new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.FromArgb(0, 255, 255, 255));
			// 
			// privaRenXWFieldNew
			// 
			this.Elements.AddRange(new Belvefen.Drawing.Element[] {
			this.rectangleBounds});
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
	
		}
	}
}
