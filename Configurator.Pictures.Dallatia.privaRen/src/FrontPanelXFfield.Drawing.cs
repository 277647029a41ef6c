/*
 * Draws a panel face from grouped rectangles: left and right side strips, top and bottom strips,
 * and an opening between them. It adds a closed outline polyline and two rotated screw groups. It
 * then registers the named styles that the shapes refer to by string.
 */
namespace Configurator.Pictures.Dallatia.privaRen
{
	public partial class FrontPanelXFfieldPKZ : Configurator.Business.AssemblyPlan.BoundsPicture
	{
		private void InitializeComponent()
		{
			Belvefen.Drawing.Styles.LinearGradientFill linearGradientFill1 = new Belvefen.Drawing.Styles.LinearGradientFill();
			Belvefen.Drawing.Styles.LinearGradientFill linearGradientFill2 = new Belvefen.Drawing.Styles.LinearGradientFill();
			this.rectangleLeft = new Belvefen.Drawing.Rectangle();
			this.rectangleRight = new Belvefen.Drawing.Rectangle();
			this.groupHeight = new Belvefen.Drawing.Group();
			this.rectangleBottom = new Belvefen.Drawing.Rectangle();
			this.rectangleTop = new Belvefen.Drawing.Rectangle();
			this.groupWidth = new Belvefen.Drawing.Group();
			this.rectangleOpen = new Belvefen.Drawing.Rectangle();
			this.ellipse2 = new Belvefen.Drawing.Ellipse();
			this.rectangle7 = new Belvefen.Drawing.Rectangle();
			this.groupScrewTopLeft = new Belvefen.Drawing.Group();
			this.ellipse1 = new Belvefen.Drawing.Ellipse();
			this.rectangle1 = new Belvefen.Drawing.Rectangle();
			this.groupScrewRight = new Belvefen.Drawing.Group();
			this.polylineRander = new Belvefen.Drawing.Polyline();
			this.groupScrews = new Belvefen.Drawing.Group();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// rectangleLeft
			// 
			this.rectangleLeft.Location = new Belvefen.Drawing.Vector(0F, 0F);
			this.rectangleLeft.Size = new Belvefen.Drawing.FSize(50F, 400F);
			this.rectangleLeft.Style = "CabinetClosedStyle";
			// 
			// rectangleRight
			// 
			this.rectangleRight.Location = new Belvefen.Drawing.Vector(540F, 0F);
			this.rectangleRight.Size = new Belvefen.Drawing.FSize(50F, 400F);
			this.rectangleRight.Style = "CabinetClosedStyle";
			// 
			// groupHeight
			// 
			this.groupHeight.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleLeft,
            this.rectangleRight});
			// 
			// rectangleBottom
			// 
			this.rectangleBottom.Location = new Belvefen.Drawing.Vector(0F, 122.5F);
			this.rectangleBottom.Size = new Belvefen.Drawing.FSize(590F, 77.5F);
			this.rectangleBottom.Style = "CabinetClosedStyle";
			// 
			// rectangleTop
			// 
			this.rectangleTop.Location = new Belvefen.Drawing.Vector(0F, 0F);
			this.rectangleTop.Size = new Belvefen.Drawing.FSize(590F, 77.5F);
			this.rectangleTop.Style = "CabinetClosedStyle";
			// 
			// groupWidth
			// 
			this.groupWidth.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleBottom,
            this.rectangleTop});
			// 
			// rectangleOpen
			// 
			this.rectangleOpen.Location = new Belvefen.Drawing.Vector(50F, 77.5F);
			this.rectangleOpen.Size = new Belvefen.Drawing.FSize(490F, 45F);
			this.rectangleOpen.Style = "CabinetOpenStyle";
			// 
			// ellipse2
			// 
			this.ellipse2.Location = new Belvefen.Drawing.Vector(10F, 25F);
			this.ellipse2.Size = new Belvefen.Drawing.FSize(12F, 12F);
			this.ellipse2.Style = "SilverStyle";
			// 
			// rectangle7
			// 
			this.rectangle7.Fill = new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.LightGray);
			this.rectangle7.Location = new Belvefen.Drawing.Vector(14.8F, 25F);
			this.rectangle7.Size = new Belvefen.Drawing.FSize(2.4F, 12F);
			// 
			// groupScrewTopLeft
			// 
			this.groupScrewTopLeft.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.ellipse2,
            this.rectangle7});
			this.groupScrewTopLeft.Rotation = 45F;
			// 
			// ellipse1
			// 
			this.ellipse1.Location = new Belvefen.Drawing.Vector(478F, 25F);
			this.ellipse1.Size = new Belvefen.Drawing.FSize(12F, 12F);
			this.ellipse1.Style = "SilverStyle";
			// 
			// rectangle1
			// 
			this.rectangle1.Fill = new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.LightGray);
			this.rectangle1.Location = new Belvefen.Drawing.Vector(482.8F, 25F);
			this.rectangle1.Size = new Belvefen.Drawing.FSize(2.4F, 12F);
			// 
			// groupScrewRight
			// 
			this.groupScrewRight.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.ellipse1,
            this.rectangle1});
			this.groupScrewRight.Rotation = 45F;
			// 
			// polylineRander
			// 
			this.polylineRander.Closed = true;
			this.polylineRander.DrawAction = default(Belvefen.Drawing.ShapeDrawAction);
			this.polylineRander.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(0F, 0F),
            new Belvefen.Drawing.Vector(590F, 0F),
            new Belvefen.Drawing.Vector(590F, 400F),
            new Belvefen.Drawing.Vector(0F, 400F)});
			// 
			// groupScrews
			// 
			this.groupScrews.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.groupScrewTopLeft,
            this.groupScrewRight});
			// 
			// This
			// 
			this.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.groupHeight,
            this.groupWidth,
            this.rectangleOpen,
            this.polylineRander,
            this.groupScrews});
			// 
			// linearGradientFill1
			// 
			linearGradientFill1.Angle = 162F;
			linearGradientFill1.EndColor = System.Drawing.Color.Gray;
			linearGradientFill1.StartColor = System.Drawing.Color.FromArgb(64,64,64);
			// 
			// linearGradientFill2
			// 
			linearGradientFill2.EndColor = System.Drawing.Color.Silver;
			linearGradientFill2.StartColor = System.Drawing.Color.Gainsboro;
			// 
			// This.Styles
			// 
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("CabinetClosedStyle", new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.Gainsboro), new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.Gainsboro), null, null));
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("CabinetOpenStyle", null, new Belvefen.Drawing.Styles.SolidFill(0f), null, null));
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("TransparentStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.FromArgb(128, 220, 220, 220)), null, null));
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("HoleVentilationStyle", new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.FromArgb(64, 64, 64)), new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.FromArgb(82, 82, 82)), null, null));
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("BlackScrewStyle", null, linearGradientFill1, null, null));
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("HoleStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.WhiteSmoke), null, null));
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("SilverStyle", null, linearGradientFill2, null, null));
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("BlackStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.FromArgb(64, 64, 64)), null, null));
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
		
		private Belvefen.Drawing.Rectangle rectangleLeft;
		private Belvefen.Drawing.Rectangle rectangleRight;
		private Belvefen.Drawing.Group groupHeight;
		private Belvefen.Drawing.Rectangle rectangleBottom;
		private Belvefen.Drawing.Rectangle rectangleTop;
		private Belvefen.Drawing.Group groupWidth;
		private Belvefen.Drawing.Rectangle rectangleOpen;
		private Belvefen.Drawing.Ellipse ellipse2;
		private Belvefen.Drawing.Rectangle rectangle7;
		private Belvefen.Drawing.Group groupScrewTopLeft;
		private Belvefen.Drawing.Ellipse ellipse1;
		private Belvefen.Drawing.Rectangle rectangle1;
		private Belvefen.Drawing.Group groupScrewRight;
		/// <summary>
		/// Closed outline rectangle that the layout code uses as the bounds and as the size
		/// reference for every other part.
		/// </summary>
		private Belvefen.Drawing.Polyline polylineRander;
		private Belvefen.Drawing.Group groupScrews;
	}
}
