namespace Configurator.Pictures.Dallatia.privaRen
{
    public partial class CircuitBreakerIZMx16
    {
        /// <summary>
        /// Front view of the IZMX16 air circuit breaker, laid out as the fixed-mounted 3-pole unit
        /// (210 x 338): front with display and operator, top with terminals and the mounting bracket,
        /// plus the withdrawable frame that UpdateView shows instead for withdrawable mounting.
        /// </summary>
        private void InitializeComponent()
        {
            this.rectangleSizePlugIn = new Belvefen.Drawing.Rectangle();
            this.rectangleBackPlugIn = new Belvefen.Drawing.Rectangle();
            this.rectangle19 = new Belvefen.Drawing.Rectangle();
            this.rectangle20 = new Belvefen.Drawing.Rectangle();
            this.rectangle21 = new Belvefen.Drawing.Rectangle();
            this.groupBackPlugIn = new Belvefen.Drawing.Group();
            this.rectangleTopPlugIn = new Belvefen.Drawing.Rectangle();
            this.rectangle26 = new Belvefen.Drawing.Rectangle();
            this.rectangle23 = new Belvefen.Drawing.Rectangle();
            this.groupTerminalPlugIn = new Belvefen.Drawing.Group();
            this.rectangle273 = new Belvefen.Drawing.Rectangle();
            this.ellipse86 = new Belvefen.Drawing.Ellipse();
            this.rectangle274 = new Belvefen.Drawing.Rectangle();
            this.rectangle275 = new Belvefen.Drawing.Rectangle();
            this.ellipse87 = new Belvefen.Drawing.Ellipse();
            this.rectangle276 = new Belvefen.Drawing.Rectangle();
            this.rectangle24 = new Belvefen.Drawing.Rectangle();
            this.ellipse5 = new Belvefen.Drawing.Ellipse();
            this.rectangle25 = new Belvefen.Drawing.Rectangle();
            this.ellipse6 = new Belvefen.Drawing.Ellipse();
            this.ellipse10 = new Belvefen.Drawing.Ellipse();
            this.groupTerminalPlugInPole4 = new Belvefen.Drawing.Group();
            this.groupTerminalsPlugIn = new Belvefen.Drawing.Group();
            this.groupPlugIn = new Belvefen.Drawing.Group();
            this.rectangleFix1 = new Belvefen.Drawing.Rectangle();
            this.groupFixWidth = new Belvefen.Drawing.Group();
            this.groupFixHoles = new Belvefen.Drawing.Group();
            this.groupFix = new Belvefen.Drawing.Group();
            this.rectangleSizeIZMx16 = new Belvefen.Drawing.Rectangle();
            this.rectangleFrontIZMx16 = new Belvefen.Drawing.Rectangle();
            this.groupFrontIZMx16General = new Belvefen.Drawing.Group();
            this.groupFrontIZMx16PlugIn = new Belvefen.Drawing.Group();
            this.groupFrontIZMx16Front = new Belvefen.Drawing.Group();
            this.groupFrontIZMx16 = new Belvefen.Drawing.Group();
            this.rectangleTopFix = new Belvefen.Drawing.Rectangle();
            this.groupHolesFix = new Belvefen.Drawing.Group();
            this.groupTerminalsFixWidth = new Belvefen.Drawing.Group();
            this.groupTerminalsFixPole4 = new Belvefen.Drawing.Group();
            this.groupTerminalsFix = new Belvefen.Drawing.Group();
            this.groupTopFix = new Belvefen.Drawing.Group();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // rectangleSizeIZMx16
            // 
            this.rectangleSizeIZMx16.Location = new Belvefen.Drawing.Vector(0F, 0F);
            this.rectangleSizeIZMx16.Size = new Belvefen.Drawing.FSize(210F, 338F);
            this.rectangleSizeIZMx16.Fill = new Belvefen.Drawing.Styles.SolidFill(0F);
            this.rectangleSizeIZMx16.Stroke = new Belvefen.Drawing.Styles.Stroke(new Belvefen.Drawing.Styles.SolidFill(0F));
            // 
            // rectangleFrontIZMx16
            // 
            this.rectangleFrontIZMx16.Location = new Belvefen.Drawing.Vector(5F, 83F);
            this.rectangleFrontIZMx16.Size = new Belvefen.Drawing.FSize(200F, 250F);
            this.rectangleFrontIZMx16.Style = "FrontStyle";
            // 
            // rectangleTopFix
            // 
            this.rectangleTopFix.Location = new Belvefen.Drawing.Vector(0F, 0F);
            this.rectangleTopFix.Size = new Belvefen.Drawing.FSize(210F, 45F);
            this.rectangleTopFix.Style = "FrameStyle";
            // 
            // rectangleFix1
            // 
            this.rectangleFix1.Location = new Belvefen.Drawing.Vector(-32.5F, 308F);
            this.rectangleFix1.Size = new Belvefen.Drawing.FSize(275F, 20F);
            this.rectangleFix1.Style = "FrameStyle";
            // 
            // rectangleSizePlugIn
            // 
            this.rectangleSizePlugIn.Location = new Belvefen.Drawing.Vector(-22F, 0F);
            this.rectangleSizePlugIn.Size = new Belvefen.Drawing.FSize(254F, 338F);
            this.rectangleSizePlugIn.Style = "FrameStyle";
            // 
            // rectangleBackPlugIn
            // 
            this.rectangleBackPlugIn.Location = new Belvefen.Drawing.Vector(-19F, 0F);
            this.rectangleBackPlugIn.Size = new Belvefen.Drawing.FSize(248F, 338F);
            this.rectangleBackPlugIn.Style = "WithdrawableStyle";
            // 
            // rectangleTopPlugIn
            // 
            this.rectangleTopPlugIn.Location = new Belvefen.Drawing.Vector(5F, 0F);
            this.rectangleTopPlugIn.Size = new Belvefen.Drawing.FSize(200F, 45F);
            this.rectangleTopPlugIn.Style = "FrameStyle";
            // 
            // rectangle19
            // 
            this.rectangle19.Location = new Belvefen.Drawing.Vector(25F, 108F);
            this.rectangle19.Size = new Belvefen.Drawing.FSize(90F, 45F);
            this.rectangle19.Style = "DisplayStyle";
            // 
            // ellipse86
            // 
            this.ellipse86.Location = new Belvefen.Drawing.Vector(135F, 113F);
            this.ellipse86.Size = new Belvefen.Drawing.FSize(25F, 25F);
            this.ellipse86.Style = "GreenStyle";
            // 
            // ellipse87
            // 
            this.ellipse87.Location = new Belvefen.Drawing.Vector(165F, 113F);
            this.ellipse87.Size = new Belvefen.Drawing.FSize(25F, 25F);
            this.ellipse87.Style = "RedStyle";
            // 
            // rectangle20
            // 
            this.rectangle20.Location = new Belvefen.Drawing.Vector(55F, 193F);
            this.rectangle20.Size = new Belvefen.Drawing.FSize(100F, 60F);
            this.rectangle20.Style = "BlackStyle";
            // 
            // rectangle21
            // 
            this.rectangle21.Location = new Belvefen.Drawing.Vector(90F, 298F);
            this.rectangle21.Size = new Belvefen.Drawing.FSize(30F, 20F);
            this.rectangle21.Style = "BlackStyle";
            // 
            // ellipse5
            // 
            this.ellipse5.Location = new Belvefen.Drawing.Vector(80F, 15F);
            this.ellipse5.Size = new Belvefen.Drawing.FSize(10F, 10F);
            this.ellipse5.Style = "HoleStyle";
            // 
            // ellipse6
            // 
            this.ellipse6.Location = new Belvefen.Drawing.Vector(120F, 15F);
            this.ellipse6.Size = new Belvefen.Drawing.FSize(10F, 10F);
            this.ellipse6.Style = "HoleStyle";
            // 
            // rectangle26
            // 
            this.rectangle26.Location = new Belvefen.Drawing.Vector(23F, 5F);
            this.rectangle26.Size = new Belvefen.Drawing.FSize(30F, 35F);
            this.rectangle26.Style = "TerminalStyle";
            // 
            // rectangle23
            // 
            this.rectangle23.Location = new Belvefen.Drawing.Vector(86F, 5F);
            this.rectangle23.Size = new Belvefen.Drawing.FSize(30F, 35F);
            this.rectangle23.Style = "TerminalStyle";
            // 
            // rectangle273
            // 
            this.rectangle273.Location = new Belvefen.Drawing.Vector(149F, 5F);
            this.rectangle273.Size = new Belvefen.Drawing.FSize(30F, 35F);
            this.rectangle273.Style = "TerminalStyle";
            // 
            // rectangle274
            // 
            this.rectangle274.Location = new Belvefen.Drawing.Vector(212F, 5F);
            this.rectangle274.Size = new Belvefen.Drawing.FSize(30F, 35F);
            this.rectangle274.Style = "TerminalStyle";
            // 
            // ellipse10
            // 
            this.ellipse10.Location = new Belvefen.Drawing.Vector(224F, 314F);
            this.ellipse10.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.ellipse10.Style = "HoleStyle";
            // 
            // rectangle275
            // 
            this.rectangle275.Location = new Belvefen.Drawing.Vector(28F, 5F);
            this.rectangle275.Size = new Belvefen.Drawing.FSize(30F, 35F);
            this.rectangle275.Style = "TerminalStyle";
            // 
            // rectangle276
            // 
            this.rectangle276.Location = new Belvefen.Drawing.Vector(91F, 5F);
            this.rectangle276.Size = new Belvefen.Drawing.FSize(30F, 35F);
            this.rectangle276.Style = "TerminalStyle";
            // 
            // rectangle24
            // 
            this.rectangle24.Location = new Belvefen.Drawing.Vector(154F, 5F);
            this.rectangle24.Size = new Belvefen.Drawing.FSize(30F, 35F);
            this.rectangle24.Style = "TerminalStyle";
            // 
            // rectangle25
            // 
            this.rectangle25.Location = new Belvefen.Drawing.Vector(217F, 5F);
            this.rectangle25.Size = new Belvefen.Drawing.FSize(30F, 35F);
            this.rectangle25.Style = "TerminalStyle";
            // 
            // groupFrontIZMx16General
            // 
            this.groupFrontIZMx16General.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle19,
            this.ellipse86,
            this.ellipse87});
            // 
            // groupFrontIZMx16Front
            // 
            this.groupFrontIZMx16Front.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle20});
            // 
            // groupFrontIZMx16PlugIn
            // 
            this.groupFrontIZMx16PlugIn.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle21});
            // 
            // groupFrontIZMx16
            // 
            this.groupFrontIZMx16.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleFrontIZMx16,
            this.groupFrontIZMx16General,
            this.groupFrontIZMx16Front,
            this.groupFrontIZMx16PlugIn});
            // 
            // groupHolesFix
            // 
            this.groupHolesFix.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.ellipse5,
            this.ellipse6});
            // 
            // groupTerminalsFixWidth
            // 
            this.groupTerminalsFixWidth.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle26,
            this.rectangle23,
            this.rectangle273});
            // 
            // groupTerminalsFixPole4
            // 
            this.groupTerminalsFixPole4.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle274});
            // 
            // groupTerminalsFix
            // 
            this.groupTerminalsFix.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.groupTerminalsFixWidth,
            this.groupTerminalsFixPole4});
            // 
            // groupTopFix
            // 
            this.groupTopFix.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleTopFix,
            this.groupHolesFix,
            this.groupTerminalsFix});
            // 
            // groupFixWidth
            // 
            this.groupFixWidth.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleFix1});
            // 
            // groupFixHoles
            // 
            this.groupFixHoles.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.ellipse10});
            // 
            // groupFix
            // 
            this.groupFix.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.groupFixWidth,
            this.groupFixHoles});
            // 
            // groupBackPlugIn
            // 
            this.groupBackPlugIn.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleBackPlugIn});
            // 
            // groupTerminalPlugIn
            // 
            this.groupTerminalPlugIn.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle275,
            this.rectangle276,
            this.rectangle24});
            // 
            // groupTerminalPlugInPole4
            // 
            this.groupTerminalPlugInPole4.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle25});
            // 
            // groupTerminalsPlugIn
            // 
            this.groupTerminalsPlugIn.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.groupTerminalPlugIn,
            this.groupTerminalPlugInPole4});
            // 
            // groupPlugIn
            // 
            this.groupPlugIn.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleSizePlugIn,
            this.groupBackPlugIn,
            this.rectangleTopPlugIn,
            this.groupTerminalsPlugIn});
            this.groupPlugIn.Visible = false;
            this.groupFrontIZMx16PlugIn.Visible = false;
            this.groupTerminalsFixPole4.Visible = false;
            // 
            // CircuitBreakerIZMx16
            // 
            this.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.groupFix,
            this.groupPlugIn,
            this.rectangleSizeIZMx16,
            this.groupTopFix,
            this.groupFrontIZMx16});
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("FrontStyle", new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.DimGray), new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.Gainsboro), null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("FrameStyle", new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.DimGray), new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.Silver), null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("WithdrawableStyle", new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.DimGray), new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.LightGray), null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("DisplayStyle", new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.DimGray), new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.LightSteelBlue), null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("TerminalStyle", new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.DimGray), new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.Goldenrod), null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("HoleStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.DimGray), null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("BlackStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.FromArgb(64, 64, 64)), null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("GreenStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.ForestGreen), null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("RedStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.Firebrick), null, null));
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
