namespace Configurator.Pictures.Dallatia.privaRen
{
    public partial class privaRenCabinetDoor
    {
        /// <summary>
        /// Builds the cabinet door: one full-height door (417 x 1940, the 425 section) with hinges on
        /// the left, the handle and the locks on the right, and a second door beside it that UpdateView
        /// shows for wide sections. The ventilation groups stay without slits.
        /// </summary>
        private void InitializeComponent()
        {
            this.rectangleDoorTop = new Belvefen.Drawing.Rectangle();
            this.rectangleDoorBottom = new Belvefen.Drawing.Rectangle();
            this.rectangleDoorRight = new Belvefen.Drawing.Rectangle();
            this.polylineSize = new Belvefen.Drawing.Polyline();
            this.rectangleDoorLeft = new Belvefen.Drawing.Rectangle();
            this.rectangleTransparent = new Belvefen.Drawing.Rectangle();
            this.rectangle208 = new Belvefen.Drawing.Rectangle();
            this.rectangle209 = new Belvefen.Drawing.Rectangle();
            this.rectangle210 = new Belvefen.Drawing.Rectangle();
            this.rectangle915 = new Belvefen.Drawing.Rectangle();
            this.rectangle916 = new Belvefen.Drawing.Rectangle();
            this.rectangle917 = new Belvefen.Drawing.Rectangle();
            this.rectangle918 = new Belvefen.Drawing.Rectangle();
            this.rectangle919 = new Belvefen.Drawing.Rectangle();
            this.rectangle920 = new Belvefen.Drawing.Rectangle();
            this.rectangle921 = new Belvefen.Drawing.Rectangle();
            this.rectangle922 = new Belvefen.Drawing.Rectangle();
            this.rectangle923 = new Belvefen.Drawing.Rectangle();
            this.rectangle924 = new Belvefen.Drawing.Rectangle();
            this.rectangle925 = new Belvefen.Drawing.Rectangle();
            this.groupVentilation1342 = new Belvefen.Drawing.Group();
            this.groupVentilation1192 = new Belvefen.Drawing.Group();
            this.groupVentilation617 = new Belvefen.Drawing.Group();
            this.groupVentilation492 = new Belvefen.Drawing.Group();
            this.groupVentilation568 = new Belvefen.Drawing.Group();
            this.groupVentilation592 = new Belvefen.Drawing.Group();
            this.groupHandle = new Belvefen.Drawing.Group();
            this.groupHingeTop = new Belvefen.Drawing.Group();
            this.groupHingeBottom = new Belvefen.Drawing.Group();
            this.groupHingeMiddle = new Belvefen.Drawing.Group();
            this.polylineSizeDoor2 = new Belvefen.Drawing.Polyline();
            this.rectangleDoor2 = new Belvefen.Drawing.Rectangle();
            this.groupHeight = new Belvefen.Drawing.Group();
            this.rectangleDoor2Left = new Belvefen.Drawing.Rectangle();
            this.rectangleDoor2Right = new Belvefen.Drawing.Rectangle();
            this.groupHeightDoor2 = new Belvefen.Drawing.Group();
            this.rectangleDoor2Top = new Belvefen.Drawing.Rectangle();
            this.rectangleDoor2Bottom = new Belvefen.Drawing.Rectangle();
            this.groupWidthDoor2 = new Belvefen.Drawing.Group();
            this.rectangleDoor2Transparent = new Belvefen.Drawing.Rectangle();
            this.groupHandleDoor2 = new Belvefen.Drawing.Group();
            this.groupHinge = new Belvefen.Drawing.Group();
            this.groupHingeBottomDoor2 = new Belvefen.Drawing.Group();
            this.groupHingeTopDoor2 = new Belvefen.Drawing.Group();
            this.groupHingeMiddleDoor2 = new Belvefen.Drawing.Group();
            this.groupHingeDoor2 = new Belvefen.Drawing.Group();
            this.ellipse1 = new Belvefen.Drawing.Ellipse();
            this.ellipse2 = new Belvefen.Drawing.Ellipse();
            this.groupLock1 = new Belvefen.Drawing.Group();
            this.groupLock2 = new Belvefen.Drawing.Group();
            this.groupLock = new Belvefen.Drawing.Group();
            this.groupVentilation417 = new Belvefen.Drawing.Group();
            this.groupVentilation369 = new Belvefen.Drawing.Group();
            this.groupVentilation393 = new Belvefen.Drawing.Group();
            this.groupVentilation469 = new Belvefen.Drawing.Group();
            this.groupVentilation1092 = new Belvefen.Drawing.Group();
            this.groupVentilation842 = new Belvefen.Drawing.Group();
            this.groupVentilation992 = new Belvefen.Drawing.Group();
            this.groupVentilation542 = new Belvefen.Drawing.Group();
            this.groupVentilation667 = new Belvefen.Drawing.Group();
            this.groupVentilationDoor2 = new Belvefen.Drawing.Group();
            this.groupDoor2 = new Belvefen.Drawing.Group();
            this.groupVentilation719 = new Belvefen.Drawing.Group();
            this.groupVentilation792 = new Belvefen.Drawing.Group();
            this.groupVentilationDoor1 = new Belvefen.Drawing.Group();
            this.groupWidth = new Belvefen.Drawing.Group();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // rectangleTransparent
            // 
            this.rectangleTransparent.Location = new Belvefen.Drawing.Vector(50F, 50F);
            this.rectangleTransparent.Size = new Belvefen.Drawing.FSize(317F, 1840F);
            this.rectangleTransparent.Style = "CabinetClosedStyle";
            // 
            // rectangleDoorTop
            // 
            this.rectangleDoorTop.Location = new Belvefen.Drawing.Vector(0F, 0F);
            this.rectangleDoorTop.Size = new Belvefen.Drawing.FSize(417F, 50F);
            this.rectangleDoorTop.Style = "CabinetStyle";
            // 
            // rectangleDoorBottom
            // 
            this.rectangleDoorBottom.Location = new Belvefen.Drawing.Vector(0F, 1890F);
            this.rectangleDoorBottom.Size = new Belvefen.Drawing.FSize(417F, 50F);
            this.rectangleDoorBottom.Style = "CabinetStyle";
            // 
            // rectangleDoorLeft
            // 
            this.rectangleDoorLeft.Location = new Belvefen.Drawing.Vector(0F, 50F);
            this.rectangleDoorLeft.Size = new Belvefen.Drawing.FSize(50F, 1840F);
            this.rectangleDoorLeft.Style = "CabinetStyle";
            // 
            // rectangleDoorRight
            // 
            this.rectangleDoorRight.Location = new Belvefen.Drawing.Vector(367F, 50F);
            this.rectangleDoorRight.Size = new Belvefen.Drawing.FSize(50F, 1840F);
            this.rectangleDoorRight.Style = "CabinetStyle";
            // 
            // polylineSize
            // 
            this.polylineSize.DrawAction = Belvefen.Drawing.ShapeDrawAction.Stroke;
            this.polylineSize.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(0F, 0F),
            new Belvefen.Drawing.Vector(417F, 0F),
            new Belvefen.Drawing.Vector(417F, 1940F),
            new Belvefen.Drawing.Vector(0F, 1940F),
            new Belvefen.Drawing.Vector(0F, 0F)});
            // 
            // rectangle208
            // 
            this.rectangle208.Location = new Belvefen.Drawing.Vector(0F, 30F);
            this.rectangle208.Size = new Belvefen.Drawing.FSize(20F, 40F);
            this.rectangle208.Style = "BlackStyle";
            // 
            // rectangle209
            // 
            this.rectangle209.Location = new Belvefen.Drawing.Vector(0F, 40F);
            this.rectangle209.Size = new Belvefen.Drawing.FSize(20F, 20F);
            this.rectangle209.Style = "BlackStyle";
            // 
            // rectangle210
            // 
            this.rectangle210.Location = new Belvefen.Drawing.Vector(0F, 950F);
            this.rectangle210.Size = new Belvefen.Drawing.FSize(20F, 40F);
            this.rectangle210.Style = "BlackStyle";
            // 
            // rectangle915
            // 
            this.rectangle915.Location = new Belvefen.Drawing.Vector(0F, 960F);
            this.rectangle915.Size = new Belvefen.Drawing.FSize(20F, 20F);
            this.rectangle915.Style = "BlackStyle";
            // 
            // rectangle916
            // 
            this.rectangle916.Location = new Belvefen.Drawing.Vector(0F, 1787.5F);
            this.rectangle916.Size = new Belvefen.Drawing.FSize(20F, 40F);
            this.rectangle916.Style = "BlackStyle";
            // 
            // rectangle917
            // 
            this.rectangle917.Location = new Belvefen.Drawing.Vector(0F, 1797.5F);
            this.rectangle917.Size = new Belvefen.Drawing.FSize(20F, 20F);
            this.rectangle917.Style = "BlackStyle";
            // 
            // rectangle918
            // 
            this.rectangle918.Location = new Belvefen.Drawing.Vector(379.5F, 887.5F);
            this.rectangle918.Size = new Belvefen.Drawing.FSize(25F, 165F);
            this.rectangle918.Style = "BlackStyle";
            // 
            // ellipse1
            // 
            this.ellipse1.Location = new Belvefen.Drawing.Vector(377F, 300F);
            this.ellipse1.Size = new Belvefen.Drawing.FSize(30F, 30F);
            this.ellipse1.Style = "BlackStyle";
            // 
            // ellipse2
            // 
            this.ellipse2.Location = new Belvefen.Drawing.Vector(377F, 1610F);
            this.ellipse2.Size = new Belvefen.Drawing.FSize(30F, 30F);
            this.ellipse2.Style = "BlackStyle";
            // 
            // rectangleDoor2
            // 
            this.rectangleDoor2.Location = new Belvefen.Drawing.Vector(425F, 0F);
            this.rectangleDoor2.Size = new Belvefen.Drawing.FSize(395F, 1940F);
            this.rectangleDoor2.Style = "CabinetStyle";
            // 
            // rectangleDoor2Transparent
            // 
            this.rectangleDoor2Transparent.Location = new Belvefen.Drawing.Vector(475F, 50F);
            this.rectangleDoor2Transparent.Size = new Belvefen.Drawing.FSize(295F, 1840F);
            this.rectangleDoor2Transparent.Style = "CabinetClosedStyle";
            // 
            // rectangleDoor2Top
            // 
            this.rectangleDoor2Top.Location = new Belvefen.Drawing.Vector(425F, 0F);
            this.rectangleDoor2Top.Size = new Belvefen.Drawing.FSize(395F, 50F);
            this.rectangleDoor2Top.Style = "CabinetStyle";
            // 
            // rectangleDoor2Bottom
            // 
            this.rectangleDoor2Bottom.Location = new Belvefen.Drawing.Vector(425F, 1890F);
            this.rectangleDoor2Bottom.Size = new Belvefen.Drawing.FSize(395F, 50F);
            this.rectangleDoor2Bottom.Style = "CabinetStyle";
            // 
            // rectangleDoor2Left
            // 
            this.rectangleDoor2Left.Location = new Belvefen.Drawing.Vector(425F, 50F);
            this.rectangleDoor2Left.Size = new Belvefen.Drawing.FSize(50F, 1840F);
            this.rectangleDoor2Left.Style = "CabinetStyle";
            // 
            // rectangleDoor2Right
            // 
            this.rectangleDoor2Right.Location = new Belvefen.Drawing.Vector(770F, 50F);
            this.rectangleDoor2Right.Size = new Belvefen.Drawing.FSize(50F, 1840F);
            this.rectangleDoor2Right.Style = "CabinetStyle";
            // 
            // polylineSizeDoor2
            // 
            this.polylineSizeDoor2.DrawAction = Belvefen.Drawing.ShapeDrawAction.Stroke;
            this.polylineSizeDoor2.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(425F, 0F),
            new Belvefen.Drawing.Vector(820F, 0F),
            new Belvefen.Drawing.Vector(820F, 1940F),
            new Belvefen.Drawing.Vector(425F, 1940F),
            new Belvefen.Drawing.Vector(425F, 0F)});
            // 
            // rectangle919
            // 
            this.rectangle919.Location = new Belvefen.Drawing.Vector(800F, 30F);
            this.rectangle919.Size = new Belvefen.Drawing.FSize(20F, 40F);
            this.rectangle919.Style = "BlackStyle";
            // 
            // rectangle920
            // 
            this.rectangle920.Location = new Belvefen.Drawing.Vector(800F, 40F);
            this.rectangle920.Size = new Belvefen.Drawing.FSize(20F, 20F);
            this.rectangle920.Style = "BlackStyle";
            // 
            // rectangle921
            // 
            this.rectangle921.Location = new Belvefen.Drawing.Vector(800F, 950F);
            this.rectangle921.Size = new Belvefen.Drawing.FSize(20F, 40F);
            this.rectangle921.Style = "BlackStyle";
            // 
            // rectangle922
            // 
            this.rectangle922.Location = new Belvefen.Drawing.Vector(800F, 960F);
            this.rectangle922.Size = new Belvefen.Drawing.FSize(20F, 20F);
            this.rectangle922.Style = "BlackStyle";
            // 
            // rectangle923
            // 
            this.rectangle923.Location = new Belvefen.Drawing.Vector(800F, 1787.5F);
            this.rectangle923.Size = new Belvefen.Drawing.FSize(20F, 40F);
            this.rectangle923.Style = "BlackStyle";
            // 
            // rectangle924
            // 
            this.rectangle924.Location = new Belvefen.Drawing.Vector(800F, 1797.5F);
            this.rectangle924.Size = new Belvefen.Drawing.FSize(20F, 20F);
            this.rectangle924.Style = "BlackStyle";
            // 
            // rectangle925
            // 
            this.rectangle925.Location = new Belvefen.Drawing.Vector(437.5F, 887.5F);
            this.rectangle925.Size = new Belvefen.Drawing.FSize(25F, 165F);
            this.rectangle925.Style = "BlackStyle";
            // 
            // groupWidth
            // 
            this.groupWidth.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleDoorTop,
            this.rectangleDoorBottom});
            // 
            // groupHeight
            // 
            this.groupHeight.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.groupWidth,
            this.rectangleTransparent,
            this.rectangleDoorLeft,
            this.rectangleDoorRight,
            this.polylineSize});
            // 
            // groupHingeTop
            // 
            this.groupHingeTop.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle208,
            this.rectangle209});
            // 
            // groupHingeMiddle
            // 
            this.groupHingeMiddle.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle210,
            this.rectangle915});
            // 
            // groupHingeBottom
            // 
            this.groupHingeBottom.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle916,
            this.rectangle917});
            // 
            // groupHinge
            // 
            this.groupHinge.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.groupHingeBottom,
            this.groupHingeTop,
            this.groupHingeMiddle});
            // 
            // groupHandle
            // 
            this.groupHandle.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle918});
            // 
            // groupLock1
            // 
            this.groupLock1.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.ellipse1});
            // 
            // groupLock2
            // 
            this.groupLock2.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.ellipse2});
            // 
            // groupLock
            // 
            this.groupLock.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.groupLock1,
            this.groupLock2});
            // 
            // groupWidthDoor2
            // 
            this.groupWidthDoor2.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleDoor2Top,
            this.rectangleDoor2Bottom});
            // 
            // groupHeightDoor2
            // 
            this.groupHeightDoor2.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleDoor2,
            this.groupWidthDoor2,
            this.rectangleDoor2Transparent,
            this.rectangleDoor2Left,
            this.rectangleDoor2Right,
            this.polylineSizeDoor2});
            // 
            // groupHingeTopDoor2
            // 
            this.groupHingeTopDoor2.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle919,
            this.rectangle920});
            // 
            // groupHingeMiddleDoor2
            // 
            this.groupHingeMiddleDoor2.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle921,
            this.rectangle922});
            // 
            // groupHingeBottomDoor2
            // 
            this.groupHingeBottomDoor2.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle923,
            this.rectangle924});
            // 
            // groupHingeDoor2
            // 
            this.groupHingeDoor2.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.groupHingeBottomDoor2,
            this.groupHingeTopDoor2,
            this.groupHingeMiddleDoor2});
            // 
            // groupHandleDoor2
            // 
            this.groupHandleDoor2.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle925});
            // 
            // groupDoor2
            // 
            this.groupDoor2.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.groupHeightDoor2,
            this.groupHingeDoor2,
            this.groupHandleDoor2});
            this.groupDoor2.Visible = false;
            // 
            // privaRenCabinetDoor
            // 
            this.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.groupHeight,
            this.groupHinge,
            this.groupHandle,
            this.groupLock,
            this.groupDoor2});
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("CabinetStyle", new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.DarkGray), new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.Gainsboro), null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("CabinetClosedStyle", new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.FromArgb(220, 220, 220)), new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.Gainsboro), null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("CabinetOpenStyle", new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.DarkGray), new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.WhiteSmoke), null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("TransparentStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.FromArgb(61, 255, 255, 255)), null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("BlackStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.FromArgb(64, 64, 64)), null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("SilverStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.Silver), null, null));
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
