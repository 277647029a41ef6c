namespace Configurator.Pictures.Dallatia.privaRen
{
    public partial class CircuitBreakerIZM58
    {
        /// <summary>
        /// Front view of the IZM5 to IZM8 air circuit breakers, laid out as the fixed-mounted IZM5
        /// 3-pole (347 x 430): cover, rail with its holders, mounting angles, the withdrawable frame
        /// and the width sections that UpdateView shows and places for the larger sizes.
        /// </summary>
        private void InitializeComponent()
        {
            this.rectangleSizeIZM58 = new Belvefen.Drawing.Rectangle();
            this.rectangleWithdrawableBack = new Belvefen.Drawing.Rectangle();
            this.rectangleWithdrawableLeft = new Belvefen.Drawing.Rectangle();
            this.rectangleWithdrawableRight = new Belvefen.Drawing.Rectangle();
            this.rectangleWithdrawableBelow = new Belvefen.Drawing.Rectangle();
            this.rectangle627 = new Belvefen.Drawing.Rectangle();
            this.ellipse242 = new Belvefen.Drawing.Ellipse();
            this.rectangle634 = new Belvefen.Drawing.Rectangle();
            this.rectangle635 = new Belvefen.Drawing.Rectangle();
            this.rectangle636 = new Belvefen.Drawing.Rectangle();
            this.rectangle637 = new Belvefen.Drawing.Rectangle();
            this.ellipse243 = new Belvefen.Drawing.Ellipse();
            this.rectangle638 = new Belvefen.Drawing.Rectangle();
            this.rectangle639 = new Belvefen.Drawing.Rectangle();
            this.rectangle633 = new Belvefen.Drawing.Rectangle();
            this.rectangle629 = new Belvefen.Drawing.Rectangle();
            this.rectangle630 = new Belvefen.Drawing.Rectangle();
            this.rectangle631 = new Belvefen.Drawing.Rectangle();
            this.rectangle632 = new Belvefen.Drawing.Rectangle();
            this.groupWithdrawableBelow = new Belvefen.Drawing.Group();
            this.groupWithdrawable = new Belvefen.Drawing.Group();
            this.rectangleRail = new Belvefen.Drawing.Rectangle();
            this.groupMountingAngleLeft = new Belvefen.Drawing.Group();
            this.groupMountingAngleRight = new Belvefen.Drawing.Group();
            this.groupFixedMountedIZM58 = new Belvefen.Drawing.Group();
            this.rectangle609 = new Belvefen.Drawing.Rectangle();
            this.groupWidth100 = new Belvefen.Drawing.Group();
            this.rectangle610 = new Belvefen.Drawing.Rectangle();
            this.groupWidth134 = new Belvefen.Drawing.Group();
            this.groupWidth200a = new Belvefen.Drawing.Group();
            this.groupWidth200b = new Belvefen.Drawing.Group();
            this.groupWidth200c = new Belvefen.Drawing.Group();
            this.groupWidth67 = new Belvefen.Drawing.Group();
            this.rectangleFrontIZM58 = new Belvefen.Drawing.Rectangle();
            this.groupCover = new Belvefen.Drawing.Group();
            this.groupRailHolderLeft = new Belvefen.Drawing.Group();
            this.groupRailHolderRight = new Belvefen.Drawing.Group();
            this.groupRailHolder = new Belvefen.Drawing.Group();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // rectangleSizeIZM58
            // 
            this.rectangleSizeIZM58.Location = new Belvefen.Drawing.Vector(0F, 0F);
            this.rectangleSizeIZM58.Size = new Belvefen.Drawing.FSize(347F, 430F);
            this.rectangleSizeIZM58.Fill = new Belvefen.Drawing.Styles.SolidFill(0F);
            this.rectangleSizeIZM58.Stroke = new Belvefen.Drawing.Styles.Stroke(new Belvefen.Drawing.Styles.SolidFill(0F));
            // 
            // rectangleWithdrawableBack
            // 
            this.rectangleWithdrawableBack.Location = new Belvefen.Drawing.Vector(3F, 0F);
            this.rectangleWithdrawableBack.Size = new Belvefen.Drawing.FSize(341F, 433F);
            this.rectangleWithdrawableBack.Style = "WithdrawableStyle";
            // 
            // rectangleWithdrawableLeft
            // 
            this.rectangleWithdrawableLeft.Location = new Belvefen.Drawing.Vector(0F, 0F);
            this.rectangleWithdrawableLeft.Size = new Belvefen.Drawing.FSize(3F, 433F);
            this.rectangleWithdrawableLeft.Style = "FrameStyle";
            // 
            // rectangleWithdrawableRight
            // 
            this.rectangleWithdrawableRight.Location = new Belvefen.Drawing.Vector(344F, 0F);
            this.rectangleWithdrawableRight.Size = new Belvefen.Drawing.FSize(3F, 433F);
            this.rectangleWithdrawableRight.Style = "FrameStyle";
            // 
            // rectangleWithdrawableBelow
            // 
            this.rectangleWithdrawableBelow.Location = new Belvefen.Drawing.Vector(0F, 403F);
            this.rectangleWithdrawableBelow.Size = new Belvefen.Drawing.FSize(347F, 30F);
            this.rectangleWithdrawableBelow.Style = "FrameStyle";
            // 
            // rectangleRail
            // 
            this.rectangleRail.Location = new Belvefen.Drawing.Vector(8.5F, 200F);
            this.rectangleRail.Size = new Belvefen.Drawing.FSize(330F, 20F);
            this.rectangleRail.Style = "RailStyle";
            // 
            // rectangleFrontIZM58
            // 
            this.rectangleFrontIZM58.Location = new Belvefen.Drawing.Vector(26F, 20F);
            this.rectangleFrontIZM58.Size = new Belvefen.Drawing.FSize(295F, 390F);
            this.rectangleFrontIZM58.Style = "FrontStyle";
            // 
            // rectangle627
            // 
            this.rectangle627.Location = new Belvefen.Drawing.Vector(26F, 410F);
            this.rectangle627.Size = new Belvefen.Drawing.FSize(295F, 10F);
            this.rectangle627.Style = "BlackStyle";
            // 
            // rectangle634
            // 
            this.rectangle634.Location = new Belvefen.Drawing.Vector(0F, 380F);
            this.rectangle634.Size = new Belvefen.Drawing.FSize(26F, 50F);
            this.rectangle634.Style = "FrameStyle";
            // 
            // rectangle635
            // 
            this.rectangle635.Location = new Belvefen.Drawing.Vector(321F, 380F);
            this.rectangle635.Size = new Belvefen.Drawing.FSize(26F, 50F);
            this.rectangle635.Style = "FrameStyle";
            // 
            // rectangle636
            // 
            this.rectangle636.Location = new Belvefen.Drawing.Vector(0F, 190F);
            this.rectangle636.Size = new Belvefen.Drawing.FSize(26F, 40F);
            this.rectangle636.Style = "FrameStyle";
            // 
            // rectangle637
            // 
            this.rectangle637.Location = new Belvefen.Drawing.Vector(321F, 190F);
            this.rectangle637.Size = new Belvefen.Drawing.FSize(26F, 40F);
            this.rectangle637.Style = "FrameStyle";
            // 
            // rectangle638
            // 
            this.rectangle638.Location = new Belvefen.Drawing.Vector(66F, 60F);
            this.rectangle638.Size = new Belvefen.Drawing.FSize(120F, 60F);
            this.rectangle638.Style = "DisplayStyle";
            // 
            // rectangle639
            // 
            this.rectangle639.Location = new Belvefen.Drawing.Vector(221F, 60F);
            this.rectangle639.Size = new Belvefen.Drawing.FSize(60F, 60F);
            this.rectangle639.Style = "BlackStyle";
            // 
            // ellipse242
            // 
            this.ellipse242.Location = new Belvefen.Drawing.Vector(90F, 200F);
            this.ellipse242.Size = new Belvefen.Drawing.FSize(30F, 30F);
            this.ellipse242.Style = "GreenStyle";
            // 
            // ellipse243
            // 
            this.ellipse243.Location = new Belvefen.Drawing.Vector(140F, 200F);
            this.ellipse243.Size = new Belvefen.Drawing.FSize(30F, 30F);
            this.ellipse243.Style = "RedStyle";
            // 
            // rectangle633
            // 
            this.rectangle633.Location = new Belvefen.Drawing.Vector(106F, 300F);
            this.rectangle633.Size = new Belvefen.Drawing.FSize(140F, 40F);
            this.rectangle633.Style = "BlackStyle";
            // 
            // rectangle629
            // 
            this.rectangle629.Location = new Belvefen.Drawing.Vector(-74F, 20F);
            this.rectangle629.Size = new Belvefen.Drawing.FSize(100F, 390F);
            this.rectangle629.Style = "FrontStyle";
            // 
            // rectangle630
            // 
            this.rectangle630.Location = new Belvefen.Drawing.Vector(-208F, 20F);
            this.rectangle630.Size = new Belvefen.Drawing.FSize(134F, 390F);
            this.rectangle630.Style = "FrontStyle";
            // 
            // rectangle631
            // 
            this.rectangle631.Location = new Belvefen.Drawing.Vector(-408F, 20F);
            this.rectangle631.Size = new Belvefen.Drawing.FSize(200F, 390F);
            this.rectangle631.Style = "FrontStyle";
            // 
            // rectangle632
            // 
            this.rectangle632.Location = new Belvefen.Drawing.Vector(-608F, 20F);
            this.rectangle632.Size = new Belvefen.Drawing.FSize(200F, 390F);
            this.rectangle632.Style = "FrontStyle";
            // 
            // rectangle609
            // 
            this.rectangle609.Location = new Belvefen.Drawing.Vector(-808F, 20F);
            this.rectangle609.Size = new Belvefen.Drawing.FSize(200F, 390F);
            this.rectangle609.Style = "FrontStyle";
            // 
            // rectangle610
            // 
            this.rectangle610.Location = new Belvefen.Drawing.Vector(-875F, 20F);
            this.rectangle610.Size = new Belvefen.Drawing.FSize(67F, 390F);
            this.rectangle610.Style = "FrontStyle";
            // 
            // groupWithdrawableBelow
            // 
            this.groupWithdrawableBelow.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle627});
            // 
            // groupWithdrawable
            // 
            this.groupWithdrawable.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleWithdrawableBack,
            this.rectangleWithdrawableLeft,
            this.rectangleWithdrawableRight,
            this.rectangleWithdrawableBelow,
            this.groupWithdrawableBelow});
            // 
            // groupMountingAngleLeft
            // 
            this.groupMountingAngleLeft.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle634});
            // 
            // groupMountingAngleRight
            // 
            this.groupMountingAngleRight.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle635});
            // 
            // groupFixedMountedIZM58
            // 
            this.groupFixedMountedIZM58.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.groupMountingAngleLeft,
            this.groupMountingAngleRight});
            // 
            // groupRailHolderLeft
            // 
            this.groupRailHolderLeft.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle636});
            // 
            // groupRailHolderRight
            // 
            this.groupRailHolderRight.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle637});
            // 
            // groupRailHolder
            // 
            this.groupRailHolder.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.groupRailHolderLeft,
            this.groupRailHolderRight});
            // 
            // groupCover
            // 
            this.groupCover.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleFrontIZM58,
            this.rectangle638,
            this.rectangle639,
            this.ellipse242,
            this.ellipse243,
            this.rectangle633});
            // 
            // groupWidth100
            // 
            this.groupWidth100.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle629});
            // 
            // groupWidth134
            // 
            this.groupWidth134.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle630});
            // 
            // groupWidth200a
            // 
            this.groupWidth200a.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle631});
            // 
            // groupWidth200b
            // 
            this.groupWidth200b.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle632});
            // 
            // groupWidth200c
            // 
            this.groupWidth200c.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle609});
            // 
            // groupWidth67
            // 
            this.groupWidth67.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle610});
            this.groupWithdrawable.Visible = false;
            this.groupWidth100.Visible = false;
            this.groupWidth134.Visible = false;
            this.groupWidth200a.Visible = false;
            this.groupWidth200b.Visible = false;
            this.groupWidth200c.Visible = false;
            this.groupWidth67.Visible = false;
            // 
            // CircuitBreakerIZM58
            // 
            this.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleSizeIZM58,
            this.groupWithdrawable,
            this.rectangleRail,
            this.groupRailHolder,
            this.groupFixedMountedIZM58,
            this.groupWidth100,
            this.groupWidth134,
            this.groupWidth200a,
            this.groupWidth200b,
            this.groupWidth200c,
            this.groupWidth67,
            this.groupCover});
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("FrontStyle", new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.DimGray), new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.Gainsboro), null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("FrameStyle", new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.DimGray), new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.Silver), null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("WithdrawableStyle", new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.DimGray), new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.LightGray), null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("RailStyle", new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.DimGray), new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.DarkGray), null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("DisplayStyle", new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.DimGray), new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.LightSteelBlue), null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("BlackStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.FromArgb(64, 64, 64)), null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("GreenStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.ForestGreen), null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("RedStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.Firebrick), null, null));
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
