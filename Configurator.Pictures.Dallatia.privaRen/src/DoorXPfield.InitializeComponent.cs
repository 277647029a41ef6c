namespace Configurator.Pictures.Dallatia.privaRen
{
    public partial class DoorXPfield
    {
        /// <summary>
        /// Builds the door of a power section: one full-height door (417 x 1940, the 425 section) with
        /// hinges on the left and the handle with its interlock symbols on the right, a second door
        /// beside it, and the rows of 640 high doors (bottom and middle, left and right) that UpdateView
        /// shows instead for the door kinds split in thirds. The ventilation groups stay without slits.
        /// </summary>
        private void InitializeComponent()
        {
            this.rectangleDoor2Transparent = new Belvefen.Drawing.Rectangle();
            this.rectangleDoor2Top = new Belvefen.Drawing.Rectangle();
            this.rectangleDoor2Bottom = new Belvefen.Drawing.Rectangle();
            this.groupWidthDoor2 = new Belvefen.Drawing.Group();
            this.rectangleDoor2 = new Belvefen.Drawing.Rectangle();
            this.rectangleDoor2Left = new Belvefen.Drawing.Rectangle();
            this.rectangleDoor2Right = new Belvefen.Drawing.Rectangle();
            this.polylineSizeDoor2 = new Belvefen.Drawing.Polyline();
            this.groupHeightDoor2 = new Belvefen.Drawing.Group();
            this.rectangle1053 = new Belvefen.Drawing.Rectangle();
            this.rectangle1054 = new Belvefen.Drawing.Rectangle();
            this.groupHingeBottomDoor2 = new Belvefen.Drawing.Group();
            this.rectangle1055 = new Belvefen.Drawing.Rectangle();
            this.rectangle1056 = new Belvefen.Drawing.Rectangle();
            this.groupHingeTopDoor2 = new Belvefen.Drawing.Group();
            this.rectangle1057 = new Belvefen.Drawing.Rectangle();
            this.rectangle1058 = new Belvefen.Drawing.Rectangle();
            this.groupHingeMiddleDoor2 = new Belvefen.Drawing.Group();
            this.groupHingeDoor2 = new Belvefen.Drawing.Group();
            this.rectangleTransparent = new Belvefen.Drawing.Rectangle();
            this.rectangleDoorTop = new Belvefen.Drawing.Rectangle();
            this.rectangleDoorBottom = new Belvefen.Drawing.Rectangle();
            this.groupWidth = new Belvefen.Drawing.Group();
            this.rectangleDoorLeft = new Belvefen.Drawing.Rectangle();
            this.rectangleDoorRight = new Belvefen.Drawing.Rectangle();
            this.polylineSize = new Belvefen.Drawing.Polyline();
            this.groupHeight = new Belvefen.Drawing.Group();
            this.rectangle1046 = new Belvefen.Drawing.Rectangle();
            this.rectangle1047 = new Belvefen.Drawing.Rectangle();
            this.groupHingeBottom = new Belvefen.Drawing.Group();
            this.rectangle1044 = new Belvefen.Drawing.Rectangle();
            this.rectangle1045 = new Belvefen.Drawing.Rectangle();
            this.groupHingeTop = new Belvefen.Drawing.Group();
            this.rectangle1048 = new Belvefen.Drawing.Rectangle();
            this.rectangle1049 = new Belvefen.Drawing.Rectangle();
            this.groupHingeMiddle = new Belvefen.Drawing.Group();
            this.groupHinge = new Belvefen.Drawing.Group();
            this.rectangle1124 = new Belvefen.Drawing.Rectangle();
            this.rectangle1125 = new Belvefen.Drawing.Rectangle();
            this.rectangle1126 = new Belvefen.Drawing.Rectangle();
            this.rectangle1127 = new Belvefen.Drawing.Rectangle();
            this.rectangle1128 = new Belvefen.Drawing.Rectangle();
            this.rectangle1129 = new Belvefen.Drawing.Rectangle();
            this.rectangle1130 = new Belvefen.Drawing.Rectangle();
            this.rectangle1131 = new Belvefen.Drawing.Rectangle();
            this.rectangle1132 = new Belvefen.Drawing.Rectangle();
            this.rectangle1133 = new Belvefen.Drawing.Rectangle();
            this.rectangle1134 = new Belvefen.Drawing.Rectangle();
            this.rectangle1135 = new Belvefen.Drawing.Rectangle();
            this.rectangle1136 = new Belvefen.Drawing.Rectangle();
            this.rectangle1137 = new Belvefen.Drawing.Rectangle();
            this.rectangle1138 = new Belvefen.Drawing.Rectangle();
            this.rectangle1139 = new Belvefen.Drawing.Rectangle();
            this.rectangle1140 = new Belvefen.Drawing.Rectangle();
            this.rectangle1141 = new Belvefen.Drawing.Rectangle();
            this.rectangle1142 = new Belvefen.Drawing.Rectangle();
            this.rectangle1143 = new Belvefen.Drawing.Rectangle();
            this.rectangle1144 = new Belvefen.Drawing.Rectangle();
            this.rectangle1145 = new Belvefen.Drawing.Rectangle();
            this.groupVentilation495Door2 = new Belvefen.Drawing.Group();
            this.groupVentilation545Door2 = new Belvefen.Drawing.Group();
            this.groupVentilation595Door2 = new Belvefen.Drawing.Group();
            this.groupVentilation672Door2 = new Belvefen.Drawing.Group();
            this.groupVentilationDoor2 = new Belvefen.Drawing.Group();
            this.groupVentilation1342 = new Belvefen.Drawing.Group();
            this.groupVentilation1192 = new Belvefen.Drawing.Group();
            this.groupVentilation1092 = new Belvefen.Drawing.Group();
            this.groupVentilation417 = new Belvefen.Drawing.Group();
            this.groupVentilation842 = new Belvefen.Drawing.Group();
            this.groupVentilation992 = new Belvefen.Drawing.Group();
            this.groupVentilation542 = new Belvefen.Drawing.Group();
            this.polylineSize640BottomDoor2 = new Belvefen.Drawing.Polyline();
            this.polylineSize640Bottom = new Belvefen.Drawing.Polyline();
            this.groupHinge640BottomLeft = new Belvefen.Drawing.Group();
            this.groupHinge640BottomRight = new Belvefen.Drawing.Group();
            this.groupVentilation492 = new Belvefen.Drawing.Group();
            this.groupVentilation592 = new Belvefen.Drawing.Group();
            this.groupVentilation667 = new Belvefen.Drawing.Group();
            this.groupVentilation792 = new Belvefen.Drawing.Group();
            this.groupSize640BottomRight = new Belvefen.Drawing.Group();
            this.groupVentilation = new Belvefen.Drawing.Group();
            this.groupSize640MiddleLeft = new Belvefen.Drawing.Group();
            this.groupHinge640MiddleLeft = new Belvefen.Drawing.Group();
            this.groupSize640MiddleRight = new Belvefen.Drawing.Group();
            this.groupHinge640MiddleRight = new Belvefen.Drawing.Group();
            this.groupSize640BottomLeft = new Belvefen.Drawing.Group();
            this.groupRollerLever = new Belvefen.Drawing.Group();
            this.ellipse5 = new Belvefen.Drawing.Ellipse();
            this.ellipse6 = new Belvefen.Drawing.Ellipse();
            this.groupTwoWayKey = new Belvefen.Drawing.Group();
            this.groupHandle = new Belvefen.Drawing.Group();
            this.groupRollerLeverDoor2 = new Belvefen.Drawing.Group();
            this.ellipse1 = new Belvefen.Drawing.Ellipse();
            this.ellipse2 = new Belvefen.Drawing.Ellipse();
            this.groupTwoWayKeyDoor2 = new Belvefen.Drawing.Group();
            this.groupHandleDoor2 = new Belvefen.Drawing.Group();
            this.groupDoor2 = new Belvefen.Drawing.Group();
            this.groupRollerLever640MiddleLeft = new Belvefen.Drawing.Group();
            this.ellipse3 = new Belvefen.Drawing.Ellipse();
            this.ellipse4 = new Belvefen.Drawing.Ellipse();
            this.groupTwoWayKey640MiddleLeft = new Belvefen.Drawing.Group();
            this.groupHandle640MiddleLeft = new Belvefen.Drawing.Group();
            this.groupTwoWayKey640MiddleRight = new Belvefen.Drawing.Group();
            this.groupRollerLever640MiddleRight = new Belvefen.Drawing.Group();
            this.groupDoor640MiddleLeft = new Belvefen.Drawing.Group();
            this.groupHandle640MiddleRight = new Belvefen.Drawing.Group();
            this.groupDoor640MiddleRight = new Belvefen.Drawing.Group();
            this.groupDoor640Middle = new Belvefen.Drawing.Group();
            this.groupRollerLever640BottomLeft = new Belvefen.Drawing.Group();
            this.groupTwoWayKey640BottomLeft = new Belvefen.Drawing.Group();
            this.groupRollerLever640BottomRight = new Belvefen.Drawing.Group();
            this.groupTwoWayKey640BottomRight = new Belvefen.Drawing.Group();
            this.groupHandle640BottomLeft = new Belvefen.Drawing.Group();
            this.groupDoor640BottomLeft = new Belvefen.Drawing.Group();
            this.groupHandle640BottomRight = new Belvefen.Drawing.Group();
            this.groupDoor640BottomRight = new Belvefen.Drawing.Group();
            this.groupDoor640Bottom = new Belvefen.Drawing.Group();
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
            // rectangle1053
            // 
            this.rectangle1053.Location = new Belvefen.Drawing.Vector(0F, 30F);
            this.rectangle1053.Size = new Belvefen.Drawing.FSize(20F, 40F);
            this.rectangle1053.Style = "BlackStyle";
            // 
            // rectangle1054
            // 
            this.rectangle1054.Location = new Belvefen.Drawing.Vector(0F, 40F);
            this.rectangle1054.Size = new Belvefen.Drawing.FSize(20F, 20F);
            this.rectangle1054.Style = "BlackStyle";
            // 
            // rectangle1055
            // 
            this.rectangle1055.Location = new Belvefen.Drawing.Vector(0F, 950F);
            this.rectangle1055.Size = new Belvefen.Drawing.FSize(20F, 40F);
            this.rectangle1055.Style = "BlackStyle";
            // 
            // rectangle1056
            // 
            this.rectangle1056.Location = new Belvefen.Drawing.Vector(0F, 960F);
            this.rectangle1056.Size = new Belvefen.Drawing.FSize(20F, 20F);
            this.rectangle1056.Style = "BlackStyle";
            // 
            // rectangle1057
            // 
            this.rectangle1057.Location = new Belvefen.Drawing.Vector(0F, 1787.5F);
            this.rectangle1057.Size = new Belvefen.Drawing.FSize(20F, 40F);
            this.rectangle1057.Style = "BlackStyle";
            // 
            // rectangle1058
            // 
            this.rectangle1058.Location = new Belvefen.Drawing.Vector(0F, 1797.5F);
            this.rectangle1058.Size = new Belvefen.Drawing.FSize(20F, 20F);
            this.rectangle1058.Style = "BlackStyle";
            // 
            // rectangle1046
            // 
            this.rectangle1046.Location = new Belvefen.Drawing.Vector(379.5F, 1062.5F);
            this.rectangle1046.Size = new Belvefen.Drawing.FSize(25F, 40F);
            this.rectangle1046.Style = "SilverStyle";
            // 
            // ellipse5
            // 
            this.ellipse5.Location = new Belvefen.Drawing.Vector(382F, 1062.5F);
            this.ellipse5.Size = new Belvefen.Drawing.FSize(20F, 20F);
            this.ellipse5.Style = "SilverStyle";
            // 
            // rectangle1047
            // 
            this.rectangle1047.Location = new Belvefen.Drawing.Vector(379.5F, 887.5F);
            this.rectangle1047.Size = new Belvefen.Drawing.FSize(25F, 165F);
            this.rectangle1047.Style = "BlackStyle";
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
            // rectangle1044
            // 
            this.rectangle1044.Location = new Belvefen.Drawing.Vector(800F, 30F);
            this.rectangle1044.Size = new Belvefen.Drawing.FSize(20F, 40F);
            this.rectangle1044.Style = "BlackStyle";
            // 
            // rectangle1045
            // 
            this.rectangle1045.Location = new Belvefen.Drawing.Vector(800F, 40F);
            this.rectangle1045.Size = new Belvefen.Drawing.FSize(20F, 20F);
            this.rectangle1045.Style = "BlackStyle";
            // 
            // rectangle1048
            // 
            this.rectangle1048.Location = new Belvefen.Drawing.Vector(800F, 950F);
            this.rectangle1048.Size = new Belvefen.Drawing.FSize(20F, 40F);
            this.rectangle1048.Style = "BlackStyle";
            // 
            // rectangle1049
            // 
            this.rectangle1049.Location = new Belvefen.Drawing.Vector(800F, 960F);
            this.rectangle1049.Size = new Belvefen.Drawing.FSize(20F, 20F);
            this.rectangle1049.Style = "BlackStyle";
            // 
            // rectangle1124
            // 
            this.rectangle1124.Location = new Belvefen.Drawing.Vector(800F, 1787.5F);
            this.rectangle1124.Size = new Belvefen.Drawing.FSize(20F, 40F);
            this.rectangle1124.Style = "BlackStyle";
            // 
            // rectangle1125
            // 
            this.rectangle1125.Location = new Belvefen.Drawing.Vector(800F, 1797.5F);
            this.rectangle1125.Size = new Belvefen.Drawing.FSize(20F, 20F);
            this.rectangle1125.Style = "BlackStyle";
            // 
            // rectangle1126
            // 
            this.rectangle1126.Location = new Belvefen.Drawing.Vector(437.5F, 1062.5F);
            this.rectangle1126.Size = new Belvefen.Drawing.FSize(25F, 40F);
            this.rectangle1126.Style = "SilverStyle";
            // 
            // ellipse6
            // 
            this.ellipse6.Location = new Belvefen.Drawing.Vector(440F, 1062.5F);
            this.ellipse6.Size = new Belvefen.Drawing.FSize(20F, 20F);
            this.ellipse6.Style = "SilverStyle";
            // 
            // rectangle1127
            // 
            this.rectangle1127.Location = new Belvefen.Drawing.Vector(437.5F, 887.5F);
            this.rectangle1127.Size = new Belvefen.Drawing.FSize(25F, 165F);
            this.rectangle1127.Style = "BlackStyle";
            // 
            // polylineSize640Bottom
            // 
            this.polylineSize640Bottom.DrawAction = Belvefen.Drawing.ShapeDrawAction.Stroke;
            this.polylineSize640Bottom.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(0F, 1300F),
            new Belvefen.Drawing.Vector(417F, 1300F),
            new Belvefen.Drawing.Vector(417F, 1940F),
            new Belvefen.Drawing.Vector(0F, 1940F),
            new Belvefen.Drawing.Vector(0F, 1300F)});
            // 
            // rectangle1128
            // 
            this.rectangle1128.Location = new Belvefen.Drawing.Vector(0F, 1340F);
            this.rectangle1128.Size = new Belvefen.Drawing.FSize(20F, 40F);
            this.rectangle1128.Style = "BlackStyle";
            // 
            // rectangle1129
            // 
            this.rectangle1129.Location = new Belvefen.Drawing.Vector(0F, 1860F);
            this.rectangle1129.Size = new Belvefen.Drawing.FSize(20F, 40F);
            this.rectangle1129.Style = "BlackStyle";
            // 
            // rectangle1130
            // 
            this.rectangle1130.Location = new Belvefen.Drawing.Vector(379.5F, 1712.5F);
            this.rectangle1130.Size = new Belvefen.Drawing.FSize(25F, 40F);
            this.rectangle1130.Style = "SilverStyle";
            // 
            // ellipse1
            // 
            this.ellipse1.Location = new Belvefen.Drawing.Vector(382F, 1712.5F);
            this.ellipse1.Size = new Belvefen.Drawing.FSize(20F, 20F);
            this.ellipse1.Style = "SilverStyle";
            // 
            // rectangle1131
            // 
            this.rectangle1131.Location = new Belvefen.Drawing.Vector(379.5F, 1537.5F);
            this.rectangle1131.Size = new Belvefen.Drawing.FSize(25F, 165F);
            this.rectangle1131.Style = "BlackStyle";
            // 
            // polylineSize640BottomDoor2
            // 
            this.polylineSize640BottomDoor2.DrawAction = Belvefen.Drawing.ShapeDrawAction.Stroke;
            this.polylineSize640BottomDoor2.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(425F, 1300F),
            new Belvefen.Drawing.Vector(820F, 1300F),
            new Belvefen.Drawing.Vector(820F, 1940F),
            new Belvefen.Drawing.Vector(425F, 1940F),
            new Belvefen.Drawing.Vector(425F, 1300F)});
            // 
            // rectangle1132
            // 
            this.rectangle1132.Location = new Belvefen.Drawing.Vector(800F, 1340F);
            this.rectangle1132.Size = new Belvefen.Drawing.FSize(20F, 40F);
            this.rectangle1132.Style = "BlackStyle";
            // 
            // rectangle1133
            // 
            this.rectangle1133.Location = new Belvefen.Drawing.Vector(800F, 1860F);
            this.rectangle1133.Size = new Belvefen.Drawing.FSize(20F, 40F);
            this.rectangle1133.Style = "BlackStyle";
            // 
            // rectangle1134
            // 
            this.rectangle1134.Location = new Belvefen.Drawing.Vector(437.5F, 1712.5F);
            this.rectangle1134.Size = new Belvefen.Drawing.FSize(25F, 40F);
            this.rectangle1134.Style = "SilverStyle";
            // 
            // ellipse2
            // 
            this.ellipse2.Location = new Belvefen.Drawing.Vector(440F, 1712.5F);
            this.ellipse2.Size = new Belvefen.Drawing.FSize(20F, 20F);
            this.ellipse2.Style = "SilverStyle";
            // 
            // rectangle1135
            // 
            this.rectangle1135.Location = new Belvefen.Drawing.Vector(437.5F, 1537.5F);
            this.rectangle1135.Size = new Belvefen.Drawing.FSize(25F, 165F);
            this.rectangle1135.Style = "BlackStyle";
            // 
            // rectangle1136
            // 
            this.rectangle1136.Location = new Belvefen.Drawing.Vector(0F, 660F);
            this.rectangle1136.Size = new Belvefen.Drawing.FSize(417F, 640F);
            this.rectangle1136.Style = "CabinetStyle";
            // 
            // rectangle1137
            // 
            this.rectangle1137.Location = new Belvefen.Drawing.Vector(0F, 700F);
            this.rectangle1137.Size = new Belvefen.Drawing.FSize(20F, 40F);
            this.rectangle1137.Style = "BlackStyle";
            // 
            // rectangle1138
            // 
            this.rectangle1138.Location = new Belvefen.Drawing.Vector(0F, 1220F);
            this.rectangle1138.Size = new Belvefen.Drawing.FSize(20F, 40F);
            this.rectangle1138.Style = "BlackStyle";
            // 
            // rectangle1139
            // 
            this.rectangle1139.Location = new Belvefen.Drawing.Vector(379.5F, 1072.5F);
            this.rectangle1139.Size = new Belvefen.Drawing.FSize(25F, 40F);
            this.rectangle1139.Style = "SilverStyle";
            // 
            // ellipse3
            // 
            this.ellipse3.Location = new Belvefen.Drawing.Vector(382F, 1072.5F);
            this.ellipse3.Size = new Belvefen.Drawing.FSize(20F, 20F);
            this.ellipse3.Style = "SilverStyle";
            // 
            // rectangle1140
            // 
            this.rectangle1140.Location = new Belvefen.Drawing.Vector(379.5F, 897.5F);
            this.rectangle1140.Size = new Belvefen.Drawing.FSize(25F, 165F);
            this.rectangle1140.Style = "BlackStyle";
            // 
            // rectangle1141
            // 
            this.rectangle1141.Location = new Belvefen.Drawing.Vector(425F, 660F);
            this.rectangle1141.Size = new Belvefen.Drawing.FSize(395F, 640F);
            this.rectangle1141.Style = "CabinetStyle";
            // 
            // rectangle1142
            // 
            this.rectangle1142.Location = new Belvefen.Drawing.Vector(800F, 700F);
            this.rectangle1142.Size = new Belvefen.Drawing.FSize(20F, 40F);
            this.rectangle1142.Style = "BlackStyle";
            // 
            // rectangle1143
            // 
            this.rectangle1143.Location = new Belvefen.Drawing.Vector(800F, 1220F);
            this.rectangle1143.Size = new Belvefen.Drawing.FSize(20F, 40F);
            this.rectangle1143.Style = "BlackStyle";
            // 
            // rectangle1144
            // 
            this.rectangle1144.Location = new Belvefen.Drawing.Vector(437.5F, 1072.5F);
            this.rectangle1144.Size = new Belvefen.Drawing.FSize(25F, 40F);
            this.rectangle1144.Style = "SilverStyle";
            // 
            // ellipse4
            // 
            this.ellipse4.Location = new Belvefen.Drawing.Vector(440F, 1072.5F);
            this.ellipse4.Size = new Belvefen.Drawing.FSize(20F, 20F);
            this.ellipse4.Style = "SilverStyle";
            // 
            // rectangle1145
            // 
            this.rectangle1145.Location = new Belvefen.Drawing.Vector(437.5F, 897.5F);
            this.rectangle1145.Size = new Belvefen.Drawing.FSize(25F, 165F);
            this.rectangle1145.Style = "BlackStyle";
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
            this.rectangle1053,
            this.rectangle1054});
            // 
            // groupHingeMiddle
            // 
            this.groupHingeMiddle.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle1055,
            this.rectangle1056});
            // 
            // groupHingeBottom
            // 
            this.groupHingeBottom.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle1057,
            this.rectangle1058});
            // 
            // groupHinge
            // 
            this.groupHinge.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.groupHingeBottom,
            this.groupHingeTop,
            this.groupHingeMiddle});
            // 
            // groupRollerLever
            // 
            this.groupRollerLever.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle1046});
            // 
            // groupTwoWayKey
            // 
            this.groupTwoWayKey.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.ellipse5});
            // 
            // groupHandle
            // 
            this.groupHandle.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle1047,
            this.groupRollerLever,
            this.groupTwoWayKey});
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
            this.rectangle1044,
            this.rectangle1045});
            // 
            // groupHingeMiddleDoor2
            // 
            this.groupHingeMiddleDoor2.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle1048,
            this.rectangle1049});
            // 
            // groupHingeBottomDoor2
            // 
            this.groupHingeBottomDoor2.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle1124,
            this.rectangle1125});
            // 
            // groupHingeDoor2
            // 
            this.groupHingeDoor2.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.groupHingeBottomDoor2,
            this.groupHingeTopDoor2,
            this.groupHingeMiddleDoor2});
            // 
            // groupRollerLeverDoor2
            // 
            this.groupRollerLeverDoor2.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle1126});
            // 
            // groupTwoWayKeyDoor2
            // 
            this.groupTwoWayKeyDoor2.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.ellipse6});
            // 
            // groupHandleDoor2
            // 
            this.groupHandleDoor2.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle1127,
            this.groupRollerLeverDoor2,
            this.groupTwoWayKeyDoor2});
            // 
            // groupDoor2
            // 
            this.groupDoor2.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.groupHeightDoor2,
            this.groupHingeDoor2,
            this.groupHandleDoor2});
            // 
            // groupSize640BottomLeft
            // 
            this.groupSize640BottomLeft.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.polylineSize640Bottom});
            // 
            // groupHinge640BottomLeft
            // 
            this.groupHinge640BottomLeft.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle1128,
            this.rectangle1129});
            // 
            // groupRollerLever640BottomLeft
            // 
            this.groupRollerLever640BottomLeft.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle1130});
            // 
            // groupTwoWayKey640BottomLeft
            // 
            this.groupTwoWayKey640BottomLeft.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.ellipse1});
            // 
            // groupHandle640BottomLeft
            // 
            this.groupHandle640BottomLeft.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle1131,
            this.groupRollerLever640BottomLeft,
            this.groupTwoWayKey640BottomLeft});
            // 
            // groupDoor640BottomLeft
            // 
            this.groupDoor640BottomLeft.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.groupSize640BottomLeft,
            this.groupHinge640BottomLeft,
            this.groupHandle640BottomLeft});
            // 
            // groupSize640BottomRight
            // 
            this.groupSize640BottomRight.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.polylineSize640BottomDoor2});
            // 
            // groupHinge640BottomRight
            // 
            this.groupHinge640BottomRight.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle1132,
            this.rectangle1133});
            // 
            // groupRollerLever640BottomRight
            // 
            this.groupRollerLever640BottomRight.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle1134});
            // 
            // groupTwoWayKey640BottomRight
            // 
            this.groupTwoWayKey640BottomRight.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.ellipse2});
            // 
            // groupHandle640BottomRight
            // 
            this.groupHandle640BottomRight.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle1135,
            this.groupRollerLever640BottomRight,
            this.groupTwoWayKey640BottomRight});
            // 
            // groupDoor640BottomRight
            // 
            this.groupDoor640BottomRight.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.groupSize640BottomRight,
            this.groupHinge640BottomRight,
            this.groupHandle640BottomRight});
            // 
            // groupDoor640Bottom
            // 
            this.groupDoor640Bottom.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.groupDoor640BottomLeft,
            this.groupDoor640BottomRight});
            // 
            // groupSize640MiddleLeft
            // 
            this.groupSize640MiddleLeft.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle1136});
            // 
            // groupHinge640MiddleLeft
            // 
            this.groupHinge640MiddleLeft.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle1137,
            this.rectangle1138});
            // 
            // groupRollerLever640MiddleLeft
            // 
            this.groupRollerLever640MiddleLeft.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle1139});
            // 
            // groupTwoWayKey640MiddleLeft
            // 
            this.groupTwoWayKey640MiddleLeft.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.ellipse3});
            // 
            // groupHandle640MiddleLeft
            // 
            this.groupHandle640MiddleLeft.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle1140,
            this.groupRollerLever640MiddleLeft,
            this.groupTwoWayKey640MiddleLeft});
            // 
            // groupDoor640MiddleLeft
            // 
            this.groupDoor640MiddleLeft.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.groupSize640MiddleLeft,
            this.groupHinge640MiddleLeft,
            this.groupHandle640MiddleLeft});
            // 
            // groupSize640MiddleRight
            // 
            this.groupSize640MiddleRight.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle1141});
            // 
            // groupHinge640MiddleRight
            // 
            this.groupHinge640MiddleRight.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle1142,
            this.rectangle1143});
            // 
            // groupRollerLever640MiddleRight
            // 
            this.groupRollerLever640MiddleRight.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle1144});
            // 
            // groupTwoWayKey640MiddleRight
            // 
            this.groupTwoWayKey640MiddleRight.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.ellipse4});
            // 
            // groupHandle640MiddleRight
            // 
            this.groupHandle640MiddleRight.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle1145,
            this.groupRollerLever640MiddleRight,
            this.groupTwoWayKey640MiddleRight});
            // 
            // groupDoor640MiddleRight
            // 
            this.groupDoor640MiddleRight.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.groupSize640MiddleRight,
            this.groupHinge640MiddleRight,
            this.groupHandle640MiddleRight});
            // 
            // groupDoor640Middle
            // 
            this.groupDoor640Middle.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.groupDoor640MiddleLeft,
            this.groupDoor640MiddleRight});
            this.groupDoor2.Visible = false;
            this.groupDoor640Bottom.Visible = false;
            this.groupDoor640Middle.Visible = false;
            // 
            // DoorXPfield
            // 
            this.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.groupHeight,
            this.groupHinge,
            this.groupHandle,
            this.groupDoor2,
            this.groupDoor640Bottom,
            this.groupDoor640Middle});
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
