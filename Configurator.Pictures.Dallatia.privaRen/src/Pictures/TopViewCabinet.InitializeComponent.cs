/*
 * Builds a top-view cabinet picture from shapes nested in groups under three root elements, and
 * registers the named fills those shapes use.
 */
namespace Configurator.Pictures.Dallatia.privaRen.Pictures
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using Belvefen.Drawing.Styles;
    using Configurator.Business;
    using Configurator.Business.AssemblyPlan;

    public partial class TopViewCabinet : EngineeringElementPicture
    {
        #region Компоненты

        /// <summary>
        /// Each shape's Style string must match a name added to Styles at the end.
        /// </summary>
        private void InitializeComponent()
        {
            Belvefen.Drawing.Styles.LinearGradientFill linearGradientFill1 = new Belvefen.Drawing.Styles.LinearGradientFill(0F, 0F, 100F, 100F, Belvefen.Drawing.Styles.FillCoordinateType.Relative, Belvefen.Drawing.Styles.GradientType.BackwardDiagonal);
            Belvefen.Drawing.Styles.LinearGradientFill linearGradientFill2 = new Belvefen.Drawing.Styles.LinearGradientFill(0F, 0F, 100F, 100F, Belvefen.Drawing.Styles.FillCoordinateType.Relative, Belvefen.Drawing.Styles.GradientType.BackwardDiagonal);

            this.rectangleSize = new Belvefen.Drawing.Rectangle();
            this.polyline1 = new Belvefen.Drawing.Polyline();
            this.polyline2 = new Belvefen.Drawing.Polyline();
            this.polyline3 = new Belvefen.Drawing.Polyline();
            this.polyline4 = new Belvefen.Drawing.Polyline();
            this.polyline5 = new Belvefen.Drawing.Polyline();
            this.polyline6 = new Belvefen.Drawing.Polyline();
            this.polyline7 = new Belvefen.Drawing.Polyline();
            this.polyline8 = new Belvefen.Drawing.Polyline();
            this.polyline9 = new Belvefen.Drawing.Polyline();
            this.polyline10 = new Belvefen.Drawing.Polyline();
            this.polyline11 = new Belvefen.Drawing.Polyline();
            this.polyline12 = new Belvefen.Drawing.Polyline();
            this.ellipse2 = new Belvefen.Drawing.Ellipse();
            this.ellipse3 = new Belvefen.Drawing.Ellipse();
            this.ellipse4 = new Belvefen.Drawing.Ellipse();
            this.ellipse5 = new Belvefen.Drawing.Ellipse();
            this.ellipse6 = new Belvefen.Drawing.Ellipse();
            this.ellipse7 = new Belvefen.Drawing.Ellipse();
            this.ellipse8 = new Belvefen.Drawing.Ellipse();
            this.ellipse9 = new Belvefen.Drawing.Ellipse();
            this.groupLeftTop = new Belvefen.Drawing.Group();
            this.groupLeftBottom = new Belvefen.Drawing.Group();
            this.groupRightTop = new Belvefen.Drawing.Group();
            this.groupRightBottom = new Belvefen.Drawing.Group();
            this.groupRight = new Belvefen.Drawing.Group();
            this.rectangleDoor = new Belvefen.Drawing.Rectangle();
            this.rectangleDecorationStrip = new Belvefen.Drawing.Rectangle();
            this.groupDoor = new Belvefen.Drawing.Group();
            this.ellipseHolePlateBottomLeft = new Belvefen.Drawing.Ellipse();
            this.ellipseHolePlateBottomRight = new Belvefen.Drawing.Ellipse();
            this.ellipseHolePlateTopLeft = new Belvefen.Drawing.Ellipse();
            this.ellipseHolePlateTopRight = new Belvefen.Drawing.Ellipse();
            this.ellipseHolePlateTopMiddle = new Belvefen.Drawing.Ellipse();
            this.ellipseHolePlateBottomMiddle = new Belvefen.Drawing.Ellipse();
            this.ellipseHolePlateMiddleLeft = new Belvefen.Drawing.Ellipse();
            this.ellipseHolePlateMiddleRight = new Belvefen.Drawing.Ellipse();
            this.groupHolesPlateMiddle = new Belvefen.Drawing.Group();
            this.groupHolesPlateBottom = new Belvefen.Drawing.Group();
            this.groupHolesPlateTop = new Belvefen.Drawing.Group();
            this.rectangle3 = new Belvefen.Drawing.Rectangle();
            this.rectangle4 = new Belvefen.Drawing.Rectangle();
            this.groupFlanges425 = new Belvefen.Drawing.Group();
            this.rectangle5 = new Belvefen.Drawing.Rectangle();
            this.rectangle6 = new Belvefen.Drawing.Rectangle();
            this.groupFlanges600 = new Belvefen.Drawing.Group();
            this.rectangle7 = new Belvefen.Drawing.Rectangle();
            this.rectangle8 = new Belvefen.Drawing.Rectangle();
            this.groupFlanges800 = new Belvefen.Drawing.Group();
            this.rectangle9 = new Belvefen.Drawing.Rectangle();
            this.rectangle10 = new Belvefen.Drawing.Rectangle();
            this.groupFlanges1200 = new Belvefen.Drawing.Group();
            this.groupFlanges = new Belvefen.Drawing.Group();
            this.rectangleFlangeXFDepth6001 = new Belvefen.Drawing.Rectangle();
            this.rectangleFlangeXFv1Top = new Belvefen.Drawing.Rectangle();
            this.rectangleFlangeXFh1Top = new Belvefen.Drawing.Rectangle();
            this.rectangleFlangeXFv1Bottom = new Belvefen.Drawing.Rectangle();
            this.groupFlangesXFv1 = new Belvefen.Drawing.Group();
            this.rectangleFlangeXFv2Top = new Belvefen.Drawing.Rectangle();
            this.rectangleFlangeXFv2Bottom = new Belvefen.Drawing.Rectangle();
            this.groupFlangesXFv2 = new Belvefen.Drawing.Group();
            this.rectangleFlangeXFv3Top = new Belvefen.Drawing.Rectangle();
            this.rectangleFlangeXFv3Bottom = new Belvefen.Drawing.Rectangle();
            this.groupFlangesXFv3 = new Belvefen.Drawing.Group();
            this.groupFlangesXFv = new Belvefen.Drawing.Group();
            this.rectangleFlangeXFh1Middle = new Belvefen.Drawing.Rectangle();
            this.rectangleFlangeXFh1Bottom = new Belvefen.Drawing.Rectangle();
            this.rectangleFlangeXFh2Top = new Belvefen.Drawing.Rectangle();
            this.rectangleFlangeXFh2Middle = new Belvefen.Drawing.Rectangle();
            this.rectangleFlangeXFh2Bottom = new Belvefen.Drawing.Rectangle();
            this.groupFlangesXFh2 = new Belvefen.Drawing.Group();
            this.groupFlangesXFh1 = new Belvefen.Drawing.Group();
            this.groupFlangesXFh = new Belvefen.Drawing.Group();
            this.rectangleFlangeXFDepth6002 = new Belvefen.Drawing.Rectangle();
            this.groupFlangesXFDepth600 = new Belvefen.Drawing.Group();
            this.groupFlangesXF = new Belvefen.Drawing.Group();
            this.rectangleMultipart1 = new Belvefen.Drawing.Rectangle();
            this.rectangleMultipart2 = new Belvefen.Drawing.Rectangle();
            this.rectangleConnectionArea = new Belvefen.Drawing.Rectangle();
            this.rectangleTopPanel = new Belvefen.Drawing.Rectangle();
            this.rectangleTop = new Belvefen.Drawing.Rectangle();
            this.polylineDubleDoor = new Belvefen.Drawing.Polyline();
            this.rectangleAdjCompAreaV11 = new Belvefen.Drawing.Rectangle();
            this.rectangleAdjCompAreaV10 = new Belvefen.Drawing.Rectangle();
            this.rectangleAdjCompAreaV9 = new Belvefen.Drawing.Rectangle();
            this.rectangleAdjCompAreaV8 = new Belvefen.Drawing.Rectangle();
            this.rectangleAdjCompAreaV7 = new Belvefen.Drawing.Rectangle();
            this.rectangleAdjCompAreaV6 = new Belvefen.Drawing.Rectangle();
            this.rectangleAdjCompAreaV5 = new Belvefen.Drawing.Rectangle();
            this.rectangleAdjCompAreaV4 = new Belvefen.Drawing.Rectangle();
            this.rectangleAdjCompAreaV3 = new Belvefen.Drawing.Rectangle();
            this.rectangleAdjCompAreaV2 = new Belvefen.Drawing.Rectangle();
            this.rectangleAdjCompAreaV1 = new Belvefen.Drawing.Rectangle();
            this.rectangleAdjCompAreaVCableEntry1Left = new Belvefen.Drawing.Rectangle();
            this.rectangleAdjCompAreaVCableEntry1Right = new Belvefen.Drawing.Rectangle();
            this.groupAdjCompAreaVCableEntry1 = new Belvefen.Drawing.Group();
            this.rectangleAdjCompAreaVCableEntry2Left = new Belvefen.Drawing.Rectangle();
            this.rectangleAdjCompAreaVCableEntry2Right = new Belvefen.Drawing.Rectangle();
            this.groupAdjCompAreaVCableEntry2 = new Belvefen.Drawing.Group();
            this.groupAdjCompAreaV2 = new Belvefen.Drawing.Group();
            this.groupAdjCompAreaV1 = new Belvefen.Drawing.Group();
            this.rectangleSmallPanel = new Belvefen.Drawing.Rectangle();
            this.rectangleAdjH1 = new Belvefen.Drawing.Rectangle();
            this.rectangleAdjH2 = new Belvefen.Drawing.Rectangle();
            this.rectangleAdjH3 = new Belvefen.Drawing.Rectangle();
            this.rectangleAdjH4 = new Belvefen.Drawing.Rectangle();
            this.rectangleAdjH5 = new Belvefen.Drawing.Rectangle();
            this.rectangleAdjH6 = new Belvefen.Drawing.Rectangle();
            this.rectangleAdjH7 = new Belvefen.Drawing.Rectangle();
            this.rectangleAdjHCableEntry1Top = new Belvefen.Drawing.Rectangle();
            this.rectangleAdjHCableEntry1Bottom = new Belvefen.Drawing.Rectangle();
            this.groupAdjHCableEntry1 = new Belvefen.Drawing.Group();
            this.rectangleAdjHCableEntry2Top = new Belvefen.Drawing.Rectangle();
            this.rectangleAdjHCableEntry2Bottom = new Belvefen.Drawing.Rectangle();
            this.rectangleAdjHCableEntry3Top = new Belvefen.Drawing.Rectangle();
            this.rectangleAdjHCableEntry3Bottom = new Belvefen.Drawing.Rectangle();
            this.groupAdjHCableEntry3 = new Belvefen.Drawing.Group();
            this.groupAdjHCableEntry2 = new Belvefen.Drawing.Group();
            this.groupAdjH1 = new Belvefen.Drawing.Group();
            this.groupAdjH2 = new Belvefen.Drawing.Group();
            this.groupAdjH3 = new Belvefen.Drawing.Group();
            this.groupAdjHorizontal = new Belvefen.Drawing.Group();
            this.rectangleSizeDepth1000 = new Belvefen.Drawing.Rectangle();
            this.polyline13 = new Belvefen.Drawing.Polyline();
            this.polyline14 = new Belvefen.Drawing.Polyline();
            this.polyline15 = new Belvefen.Drawing.Polyline();
            this.ellipse13 = new Belvefen.Drawing.Ellipse();
            this.ellipse14 = new Belvefen.Drawing.Ellipse();
            this.polyline16 = new Belvefen.Drawing.Polyline();
            this.polyline17 = new Belvefen.Drawing.Polyline();
            this.ellipse15 = new Belvefen.Drawing.Ellipse();
            this.ellipse16 = new Belvefen.Drawing.Ellipse();
            this.rectangleTopDepth1000 = new Belvefen.Drawing.Rectangle();
            this.polyline19 = new Belvefen.Drawing.Polyline();
            this.polyline20 = new Belvefen.Drawing.Polyline();
            this.ellipse17 = new Belvefen.Drawing.Ellipse();
            this.ellipse18 = new Belvefen.Drawing.Ellipse();
            this.groupRightTopDepth1000 = new Belvefen.Drawing.Group();
            this.polyline22 = new Belvefen.Drawing.Polyline();
            this.polyline23 = new Belvefen.Drawing.Polyline();
            this.polyline24 = new Belvefen.Drawing.Polyline();
            this.ellipse19 = new Belvefen.Drawing.Ellipse();
            this.ellipse20 = new Belvefen.Drawing.Ellipse();
            this.groupRightBottomDepth1000 = new Belvefen.Drawing.Group();
            this.groupRightDepth1000 = new Belvefen.Drawing.Group();
            this.groupDepth1000 = new Belvefen.Drawing.Group();
            this.rectangleBounds = new Belvefen.Drawing.Rectangle();
            this.groupAdjCompAreaV = new Belvefen.Drawing.Group();
            this.groupAdjVertical = new Belvefen.Drawing.Group();
            this.groupAdjustable = new Belvefen.Drawing.Group();
            this.rectangleMultipart1Top = new Belvefen.Drawing.Rectangle();
            this.rectangleMultipart1TopLeft = new Belvefen.Drawing.Rectangle();
            this.rectangleMultipart1TopRight = new Belvefen.Drawing.Rectangle();
            this.rectangleMultipart1Bottom = new Belvefen.Drawing.Rectangle();
            this.rectangleMultipart1BottomLeft = new Belvefen.Drawing.Rectangle();
            this.rectangleMultipart1BottomRight = new Belvefen.Drawing.Rectangle();
            this.groupMultipart1Top = new Belvefen.Drawing.Group();
            this.groupMultipart1Bottom = new Belvefen.Drawing.Group();
            this.rectangleMultipart2Top = new Belvefen.Drawing.Rectangle();
            this.rectangleMultipart2TopLeft = new Belvefen.Drawing.Rectangle();
            this.rectangleMultipart2TopRight = new Belvefen.Drawing.Rectangle();
            this.rectangleMultipart2Bottom = new Belvefen.Drawing.Rectangle();
            this.rectangleMultipart2BottomLeft = new Belvefen.Drawing.Rectangle();
            this.rectangleMultipart2BottomRight = new Belvefen.Drawing.Rectangle();
            this.groupMultipart2Top = new Belvefen.Drawing.Group();
            this.groupMultipart2Bottom = new Belvefen.Drawing.Group();
            this.rectangleMultipart1TopBrush = new Belvefen.Drawing.Rectangle();
            this.rectangleMultipart1BottomBrush = new Belvefen.Drawing.Rectangle();
            this.rectangleMultipart2TopBrush = new Belvefen.Drawing.Rectangle();
            this.rectangleMultipart2BottomBrush = new Belvefen.Drawing.Rectangle();
            this.groupMutlipart1 = new Belvefen.Drawing.Group();
            this.groupMultipart2 = new Belvefen.Drawing.Group();
            this.groupMultipart = new Belvefen.Drawing.Group();
            this.groupCabinet = new Belvefen.Drawing.Group();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // rectangleSize
            // 
            this.rectangleSize.Location = new Belvefen.Drawing.Vector(0F, 200F);
            this.rectangleSize.Size = new Belvefen.Drawing.FSize(1200F, 775F);
            this.rectangleSize.Style = "CabinetStyle";
            // 
            // polyline1
            // 
            this.polyline1.DrawAction = Belvefen.Drawing.ShapeDrawAction.Fill;
            this.polyline1.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(0F, 975F),
            new Belvefen.Drawing.Vector(50F, 925F)});
            // 
            // polyline2
            // 
            this.polyline2.DrawAction = Belvefen.Drawing.ShapeDrawAction.Fill;
            this.polyline2.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(1150F, 925F),
            new Belvefen.Drawing.Vector(1200F, 975F)});
            // 
            // polyline3
            // 
            this.polyline3.DrawAction = Belvefen.Drawing.ShapeDrawAction.Fill;
            this.polyline3.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(0F, 200F),
            new Belvefen.Drawing.Vector(50F, 250F)});
            // 
            // polyline4
            // 
            this.polyline4.DrawAction = Belvefen.Drawing.ShapeDrawAction.Fill;
            this.polyline4.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(1200F, 200F),
            new Belvefen.Drawing.Vector(1150F, 250F)});
            // 
            // polyline5
            // 
            this.polyline5.DrawAction = Belvefen.Drawing.ShapeDrawAction.Fill;
            this.polyline5.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(110F, 200F),
            new Belvefen.Drawing.Vector(110F, 250F)});
            // 
            // polyline6
            // 
            this.polyline6.DrawAction = Belvefen.Drawing.ShapeDrawAction.Fill;
            this.polyline6.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(1090F, 200F),
            new Belvefen.Drawing.Vector(1090F, 250F)});
            // 
            // polyline7
            // 
            this.polyline7.DrawAction = Belvefen.Drawing.ShapeDrawAction.Fill;
            this.polyline7.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(110F, 925F),
            new Belvefen.Drawing.Vector(110F, 975F)});
            // 
            // polyline8
            // 
            this.polyline8.DrawAction = Belvefen.Drawing.ShapeDrawAction.Fill;
            this.polyline8.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(1090F, 925F),
            new Belvefen.Drawing.Vector(1090F, 975F)});
            // 
            // polyline9
            // 
            this.polyline9.DrawAction = Belvefen.Drawing.ShapeDrawAction.Fill;
            this.polyline9.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(0F, 310F),
            new Belvefen.Drawing.Vector(50F, 310F)});
            // 
            // polyline10
            // 
            this.polyline10.DrawAction = Belvefen.Drawing.ShapeDrawAction.Fill;
            this.polyline10.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(0F, 865F),
            new Belvefen.Drawing.Vector(50F, 865F)});
            // 
            // polyline11
            // 
            this.polyline11.DrawAction = Belvefen.Drawing.ShapeDrawAction.Fill;
            this.polyline11.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(1150F, 310F),
            new Belvefen.Drawing.Vector(1200F, 310F)});
            // 
            // polyline12
            // 
            this.polyline12.DrawAction = Belvefen.Drawing.ShapeDrawAction.Fill;
            this.polyline12.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(1150F, 865F),
            new Belvefen.Drawing.Vector(1200F, 865F)});
            // 
            // ellipse2
            // 
            this.ellipse2.Location = new Belvefen.Drawing.Vector(27F, 287F);
            this.ellipse2.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.ellipse2.Style = "HoleStyle";
            // 
            // ellipse3
            // 
            this.ellipse3.Location = new Belvefen.Drawing.Vector(27F, 880F);
            this.ellipse3.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.ellipse3.Style = "HoleStyle";
            // 
            // ellipse4
            // 
            this.ellipse4.Location = new Belvefen.Drawing.Vector(1165F, 287F);
            this.ellipse4.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.ellipse4.Style = "HoleStyle";
            // 
            // ellipse5
            // 
            this.ellipse5.Location = new Belvefen.Drawing.Vector(1165F, 880F);
            this.ellipse5.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.ellipse5.Style = "HoleStyle";
            // 
            // ellipse6
            // 
            this.ellipse6.Location = new Belvefen.Drawing.Vector(87F, 227F);
            this.ellipse6.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.ellipse6.Style = "HoleStyle";
            // 
            // ellipse7
            // 
            this.ellipse7.Location = new Belvefen.Drawing.Vector(1105F, 227F);
            this.ellipse7.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.ellipse7.Style = "HoleStyle";
            // 
            // ellipse8
            // 
            this.ellipse8.Location = new Belvefen.Drawing.Vector(87F, 940F);
            this.ellipse8.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.ellipse8.Style = "HoleStyle";
            // 
            // ellipse9
            // 
            this.ellipse9.Location = new Belvefen.Drawing.Vector(1105F, 940F);
            this.ellipse9.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.ellipse9.Style = "HoleStyle";
            // 
            // groupLeftTop
            // 
            this.groupLeftTop.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.polyline3,
            this.polyline5,
            this.polyline9,
            this.ellipse2,
            this.ellipse6});
            // 
            // groupLeftBottom
            // 
            this.groupLeftBottom.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.polyline1,
            this.polyline7,
            this.polyline10,
            this.ellipse3,
            this.ellipse8});
            // 
            // groupRightTop
            // 
            this.groupRightTop.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.polyline4,
            this.polyline6,
            this.polyline11,
            this.ellipse4,
            this.ellipse7});
            // 
            // groupRightBottom
            // 
            this.groupRightBottom.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.polyline2,
            this.polyline8,
            this.polyline12,
            this.ellipse5,
            this.ellipse9});
            // 
            // groupRight
            // 
            this.groupRight.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.groupRightTop,
            this.groupRightBottom});
            // 
            // rectangleDoor
            // 
            this.rectangleDoor.Location = new Belvefen.Drawing.Vector(0F, 975F);
            this.rectangleDoor.Size = new Belvefen.Drawing.FSize(1200F, 25F);
            this.rectangleDoor.Style = "CabinetStyle";
            // 
            // rectangleDecorationStrip
            // 
            this.rectangleDecorationStrip.Location = new Belvefen.Drawing.Vector(0F, 992F);
            this.rectangleDecorationStrip.Size = new Belvefen.Drawing.FSize(1200F, 8F);
            this.rectangleDecorationStrip.Style = "DallatiaBlueStyle";
            // 
            // groupDoor
            // 
            this.groupDoor.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleDoor,
            this.rectangleDecorationStrip});
            // 
            // ellipseHolePlateBottomLeft
            // 
            this.ellipseHolePlateBottomLeft.Location = new Belvefen.Drawing.Vector(133.5F, 715F);
            this.ellipseHolePlateBottomLeft.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.ellipseHolePlateBottomLeft.Style = "HoleStyle";
            // 
            // ellipseHolePlateBottomRight
            // 
            this.ellipseHolePlateBottomRight.Location = new Belvefen.Drawing.Vector(283.5F, 715F);
            this.ellipseHolePlateBottomRight.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.ellipseHolePlateBottomRight.Style = "HoleStyle";
            // 
            // ellipseHolePlateTopLeft
            // 
            this.ellipseHolePlateTopLeft.Location = new Belvefen.Drawing.Vector(133.5F, 252F);
            this.ellipseHolePlateTopLeft.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.ellipseHolePlateTopLeft.Style = "HoleStyle";
            // 
            // ellipseHolePlateTopRight
            // 
            this.ellipseHolePlateTopRight.Location = new Belvefen.Drawing.Vector(283.5F, 252F);
            this.ellipseHolePlateTopRight.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.ellipseHolePlateTopRight.Style = "HoleStyle";
            // 
            // ellipseHolePlateTopMiddle
            // 
            this.ellipseHolePlateTopMiddle.Location = new Belvefen.Drawing.Vector(208.5F, 252F);
            this.ellipseHolePlateTopMiddle.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.ellipseHolePlateTopMiddle.Style = "HoleStyle";
            // 
            // ellipseHolePlateBottomMiddle
            // 
            this.ellipseHolePlateBottomMiddle.Location = new Belvefen.Drawing.Vector(208.5F, 715F);
            this.ellipseHolePlateBottomMiddle.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.ellipseHolePlateBottomMiddle.Style = "HoleStyle";
            // 
            // ellipseHolePlateMiddleLeft
            // 
            this.ellipseHolePlateMiddleLeft.Location = new Belvefen.Drawing.Vector(52F, 483.5F);
            this.ellipseHolePlateMiddleLeft.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.ellipseHolePlateMiddleLeft.Style = "HoleStyle";
            // 
            // ellipseHolePlateMiddleRight
            // 
            this.ellipseHolePlateMiddleRight.Location = new Belvefen.Drawing.Vector(365F, 483.5F);
            this.ellipseHolePlateMiddleRight.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.ellipseHolePlateMiddleRight.Style = "HoleStyle";
            // 
            // groupHolesPlateMiddle
            // 
            this.groupHolesPlateMiddle.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.ellipseHolePlateMiddleLeft,
            this.ellipseHolePlateMiddleRight});
            // 
            // groupHolesPlateBottom
            // 
            this.groupHolesPlateBottom.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.ellipseHolePlateBottomLeft,
            this.ellipseHolePlateBottomRight,
            this.ellipseHolePlateBottomMiddle});
            // 
            // groupHolesPlateTop
            // 
            this.groupHolesPlateTop.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.ellipseHolePlateTopLeft,
            this.ellipseHolePlateTopRight,
            this.ellipseHolePlateTopMiddle});
            // 
            // rectangle3
            // 
            this.rectangle3.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle3.Location = new Belvefen.Drawing.Vector(120F, 286F);
            this.rectangle3.Size = new Belvefen.Drawing.FSize(210F, 120F);
            this.rectangle3.Style = "TransparentStyle";
            // 
            // rectangle4
            // 
            this.rectangle4.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle4.Location = new Belvefen.Drawing.Vector(120F, 486F);
            this.rectangle4.Size = new Belvefen.Drawing.FSize(210F, 120F);
            this.rectangle4.Style = "TransparentStyle";
            // 
            // groupFlanges425
            // 
            this.groupFlanges425.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle3,
            this.rectangle4});
            // 
            // rectangle5
            // 
            this.rectangle5.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle5.Location = new Belvefen.Drawing.Vector(370F, 286F);
            this.rectangle5.Size = new Belvefen.Drawing.FSize(210F, 120F);
            this.rectangle5.Style = "TransparentStyle";
            // 
            // rectangle6
            // 
            this.rectangle6.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle6.Location = new Belvefen.Drawing.Vector(370F, 486F);
            this.rectangle6.Size = new Belvefen.Drawing.FSize(210F, 120F);
            this.rectangle6.Style = "TransparentStyle";
            // 
            // groupFlanges600
            // 
            this.groupFlanges600.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle5,
            this.rectangle6});
            // 
            // rectangle7
            // 
            this.rectangle7.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle7.Location = new Belvefen.Drawing.Vector(620F, 286F);
            this.rectangle7.Size = new Belvefen.Drawing.FSize(210F, 120F);
            this.rectangle7.Style = "TransparentStyle";
            // 
            // rectangle8
            // 
            this.rectangle8.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle8.Location = new Belvefen.Drawing.Vector(620F, 486F);
            this.rectangle8.Size = new Belvefen.Drawing.FSize(210F, 120F);
            this.rectangle8.Style = "TransparentStyle";
            // 
            // groupFlanges800
            // 
            this.groupFlanges800.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle7,
            this.rectangle8});
            // 
            // rectangle9
            // 
            this.rectangle9.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle9.Location = new Belvefen.Drawing.Vector(870F, 286F);
            this.rectangle9.Size = new Belvefen.Drawing.FSize(210F, 120F);
            this.rectangle9.Style = "TransparentStyle";
            // 
            // rectangle10
            // 
            this.rectangle10.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle10.Location = new Belvefen.Drawing.Vector(870F, 486F);
            this.rectangle10.Size = new Belvefen.Drawing.FSize(210F, 120F);
            this.rectangle10.Style = "TransparentStyle";
            // 
            // groupFlanges1200
            // 
            this.groupFlanges1200.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle9,
            this.rectangle10});
            // 
            // groupFlanges
            // 
            this.groupFlanges.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.groupFlanges1200,
            this.groupFlanges800,
            this.groupFlanges425,
            this.groupFlanges600});
            // 
            // rectangleFlangeXFDepth6001
            // 
            this.rectangleFlangeXFDepth6001.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangleFlangeXFDepth6001.Location = new Belvefen.Drawing.Vector(136F, 557.5F);
            this.rectangleFlangeXFDepth6001.Size = new Belvefen.Drawing.FSize(210F, 120F);
            this.rectangleFlangeXFDepth6001.Style = "TransparentStyle";
            // 
            // rectangleFlangeXFv1Top
            // 
            this.rectangleFlangeXFv1Top.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangleFlangeXFv1Top.Location = new Belvefen.Drawing.Vector(706F, 332.5F);
            this.rectangleFlangeXFv1Top.Size = new Belvefen.Drawing.FSize(120F, 210F);
            this.rectangleFlangeXFv1Top.Style = "TransparentStyle";
            // 
            // rectangleFlangeXFh1Top
            // 
            this.rectangleFlangeXFh1Top.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangleFlangeXFh1Top.Location = new Belvefen.Drawing.Vector(120F, 327.5F);
            this.rectangleFlangeXFh1Top.Size = new Belvefen.Drawing.FSize(210F, 120F);
            this.rectangleFlangeXFh1Top.Style = "TransparentStyle";
            // 
            // rectangleFlangeXFv1Bottom
            // 
            this.rectangleFlangeXFv1Bottom.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangleFlangeXFv1Bottom.Location = new Belvefen.Drawing.Vector(706F, 632.5F);
            this.rectangleFlangeXFv1Bottom.Size = new Belvefen.Drawing.FSize(120F, 210F);
            this.rectangleFlangeXFv1Bottom.Style = "TransparentStyle";
            // 
            // groupFlangesXFv1
            // 
            this.groupFlangesXFv1.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleFlangeXFv1Top,
            this.rectangleFlangeXFv1Bottom});
            // 
            // rectangleFlangeXFv2Top
            // 
            this.rectangleFlangeXFv2Top.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangleFlangeXFv2Top.Location = new Belvefen.Drawing.Vector(846F, 332.5F);
            this.rectangleFlangeXFv2Top.Size = new Belvefen.Drawing.FSize(120F, 210F);
            this.rectangleFlangeXFv2Top.Style = "TransparentStyle";
            // 
            // rectangleFlangeXFv2Bottom
            // 
            this.rectangleFlangeXFv2Bottom.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangleFlangeXFv2Bottom.Location = new Belvefen.Drawing.Vector(846F, 632.5F);
            this.rectangleFlangeXFv2Bottom.Size = new Belvefen.Drawing.FSize(120F, 210F);
            this.rectangleFlangeXFv2Bottom.Style = "TransparentStyle";
            // 
            // groupFlangesXFv2
            // 
            this.groupFlangesXFv2.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleFlangeXFv2Top,
            this.rectangleFlangeXFv2Bottom});
            // 
            // rectangleFlangeXFv3Top
            // 
            this.rectangleFlangeXFv3Top.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangleFlangeXFv3Top.Location = new Belvefen.Drawing.Vector(986F, 332.5F);
            this.rectangleFlangeXFv3Top.Size = new Belvefen.Drawing.FSize(120F, 210F);
            this.rectangleFlangeXFv3Top.Style = "TransparentStyle";
            // 
            // rectangleFlangeXFv3Bottom
            // 
            this.rectangleFlangeXFv3Bottom.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangleFlangeXFv3Bottom.Location = new Belvefen.Drawing.Vector(986F, 632.5F);
            this.rectangleFlangeXFv3Bottom.Size = new Belvefen.Drawing.FSize(120F, 210F);
            this.rectangleFlangeXFv3Bottom.Style = "TransparentStyle";
            // 
            // groupFlangesXFv3
            // 
            this.groupFlangesXFv3.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleFlangeXFv3Top,
            this.rectangleFlangeXFv3Bottom});
            // 
            // groupFlangesXFv
            // 
            this.groupFlangesXFv.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.groupFlangesXFv1,
            this.groupFlangesXFv2,
            this.groupFlangesXFv3});
            // 
            // rectangleFlangeXFh1Middle
            // 
            this.rectangleFlangeXFh1Middle.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangleFlangeXFh1Middle.Location = new Belvefen.Drawing.Vector(120F, 527.5F);
            this.rectangleFlangeXFh1Middle.Size = new Belvefen.Drawing.FSize(210F, 120F);
            this.rectangleFlangeXFh1Middle.Style = "TransparentStyle";
            // 
            // rectangleFlangeXFh1Bottom
            // 
            this.rectangleFlangeXFh1Bottom.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangleFlangeXFh1Bottom.Location = new Belvefen.Drawing.Vector(120F, 727.5F);
            this.rectangleFlangeXFh1Bottom.Size = new Belvefen.Drawing.FSize(210F, 120F);
            this.rectangleFlangeXFh1Bottom.Style = "TransparentStyle";
            // 
            // rectangleFlangeXFh2Top
            // 
            this.rectangleFlangeXFh2Top.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangleFlangeXFh2Top.Location = new Belvefen.Drawing.Vector(350.5F, 327.5F);
            this.rectangleFlangeXFh2Top.Size = new Belvefen.Drawing.FSize(210F, 120F);
            this.rectangleFlangeXFh2Top.Style = "TransparentStyle";
            // 
            // rectangleFlangeXFh2Middle
            // 
            this.rectangleFlangeXFh2Middle.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangleFlangeXFh2Middle.Location = new Belvefen.Drawing.Vector(350.5F, 527.5F);
            this.rectangleFlangeXFh2Middle.Size = new Belvefen.Drawing.FSize(210F, 120F);
            this.rectangleFlangeXFh2Middle.Style = "TransparentStyle";
            // 
            // rectangleFlangeXFh2Bottom
            // 
            this.rectangleFlangeXFh2Bottom.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangleFlangeXFh2Bottom.Location = new Belvefen.Drawing.Vector(350.5F, 727.5F);
            this.rectangleFlangeXFh2Bottom.Size = new Belvefen.Drawing.FSize(210F, 120F);
            this.rectangleFlangeXFh2Bottom.Style = "TransparentStyle";
            // 
            // groupFlangesXFh2
            // 
            this.groupFlangesXFh2.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleFlangeXFh2Top,
            this.rectangleFlangeXFh2Middle,
            this.rectangleFlangeXFh2Bottom});
            // 
            // groupFlangesXFh1
            // 
            this.groupFlangesXFh1.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleFlangeXFh1Top,
            this.rectangleFlangeXFh1Middle,
            this.rectangleFlangeXFh1Bottom});
            // 
            // groupFlangesXFh
            // 
            this.groupFlangesXFh.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.groupFlangesXFh2,
            this.groupFlangesXFh1});
            // 
            // rectangleFlangeXFDepth6002
            // 
            this.rectangleFlangeXFDepth6002.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangleFlangeXFDepth6002.Location = new Belvefen.Drawing.Vector(367F, 557.5F);
            this.rectangleFlangeXFDepth6002.Size = new Belvefen.Drawing.FSize(210F, 120F);
            this.rectangleFlangeXFDepth6002.Style = "TransparentStyle";
            // 
            // groupFlangesXFDepth600
            // 
            this.groupFlangesXFDepth600.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleFlangeXFDepth6001,
            this.rectangleFlangeXFDepth6002});
            // 
            // groupFlangesXF
            // 
            this.groupFlangesXF.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.groupFlangesXFv,
            this.groupFlangesXFh,
            this.groupFlangesXFDepth600});
            // 
            // rectangleMultipart1
            // 
            this.rectangleMultipart1.Location = new Belvefen.Drawing.Vector(135F, 470F);
            this.rectangleMultipart1.Size = new Belvefen.Drawing.FSize(150F, 190F);
            this.rectangleMultipart1.Style = "TransparentStyle";
            // 
            // rectangleMultipart2
            // 
            this.rectangleMultipart2.Location = new Belvefen.Drawing.Vector(405F, 465F);
            this.rectangleMultipart2.Size = new Belvefen.Drawing.FSize(150F, 190F);
            this.rectangleMultipart2.Style = "TransparentStyle";
            // 
            // rectangleConnectionArea
            // 
            this.rectangleConnectionArea.Location = new Belvefen.Drawing.Vector(50F, 250F);
            this.rectangleConnectionArea.Size = new Belvefen.Drawing.FSize(550F, 675F);
            this.rectangleConnectionArea.Style = "CabinetStyle";
            // 
            // rectangleTopPanel
            // 
            this.rectangleTopPanel.Location = new Belvefen.Drawing.Vector(57.5F, 257.5F);
            this.rectangleTopPanel.Size = new Belvefen.Drawing.FSize(1085F, 660F);
            this.rectangleTopPanel.Style = "CabinetStyle";
            // 
            // rectangleTop
            // 
            this.rectangleTop.Location = new Belvefen.Drawing.Vector(50F, 250F);
            this.rectangleTop.Size = new Belvefen.Drawing.FSize(1100F, 675F);
            this.rectangleTop.Style = "CabinetStyle";
            // 
            // polylineDubleDoor
            // 
            this.polylineDubleDoor.DrawAction = Belvefen.Drawing.ShapeDrawAction.Fill;
            this.polylineDubleDoor.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(605F, 975F),
            new Belvefen.Drawing.Vector(605F, 1000F)});
            // 
            // rectangleAdjCompAreaV11
            // 
            this.rectangleAdjCompAreaV11.Location = new Belvefen.Drawing.Vector(50F, 250F);
            this.rectangleAdjCompAreaV11.Size = new Belvefen.Drawing.FSize(100F, 675F);
            this.rectangleAdjCompAreaV11.Style = "CabinetStyle";
            // 
            // rectangleAdjCompAreaV10
            // 
            this.rectangleAdjCompAreaV10.Location = new Belvefen.Drawing.Vector(150F, 250F);
            this.rectangleAdjCompAreaV10.Size = new Belvefen.Drawing.FSize(100F, 675F);
            this.rectangleAdjCompAreaV10.Style = "CabinetStyle";
            // 
            // rectangleAdjCompAreaV9
            // 
            this.rectangleAdjCompAreaV9.Location = new Belvefen.Drawing.Vector(250F, 250F);
            this.rectangleAdjCompAreaV9.Size = new Belvefen.Drawing.FSize(100F, 675F);
            this.rectangleAdjCompAreaV9.Style = "CabinetStyle";
            // 
            // rectangleAdjCompAreaV8
            // 
            this.rectangleAdjCompAreaV8.Location = new Belvefen.Drawing.Vector(350F, 250F);
            this.rectangleAdjCompAreaV8.Size = new Belvefen.Drawing.FSize(100F, 675F);
            this.rectangleAdjCompAreaV8.Style = "CabinetStyle";
            // 
            // rectangleAdjCompAreaV7
            // 
            this.rectangleAdjCompAreaV7.Location = new Belvefen.Drawing.Vector(450F, 250F);
            this.rectangleAdjCompAreaV7.Size = new Belvefen.Drawing.FSize(100F, 675F);
            this.rectangleAdjCompAreaV7.Style = "CabinetStyle";
            // 
            // rectangleAdjCompAreaV6
            // 
            this.rectangleAdjCompAreaV6.Location = new Belvefen.Drawing.Vector(550F, 250F);
            this.rectangleAdjCompAreaV6.Size = new Belvefen.Drawing.FSize(100F, 675F);
            this.rectangleAdjCompAreaV6.Style = "CabinetStyle";
            // 
            // rectangleAdjCompAreaV5
            // 
            this.rectangleAdjCompAreaV5.Location = new Belvefen.Drawing.Vector(650F, 250F);
            this.rectangleAdjCompAreaV5.Size = new Belvefen.Drawing.FSize(100F, 675F);
            this.rectangleAdjCompAreaV5.Style = "CabinetStyle";
            // 
            // rectangleAdjCompAreaV4
            // 
            this.rectangleAdjCompAreaV4.Location = new Belvefen.Drawing.Vector(750F, 250F);
            this.rectangleAdjCompAreaV4.Size = new Belvefen.Drawing.FSize(100F, 675F);
            this.rectangleAdjCompAreaV4.Style = "CabinetStyle";
            // 
            // rectangleAdjCompAreaV3
            // 
            this.rectangleAdjCompAreaV3.Location = new Belvefen.Drawing.Vector(850F, 250F);
            this.rectangleAdjCompAreaV3.Size = new Belvefen.Drawing.FSize(100F, 675F);
            this.rectangleAdjCompAreaV3.Style = "CabinetStyle";
            // 
            // rectangleAdjCompAreaV2
            // 
            this.rectangleAdjCompAreaV2.Location = new Belvefen.Drawing.Vector(950F, 250F);
            this.rectangleAdjCompAreaV2.Size = new Belvefen.Drawing.FSize(100F, 675F);
            this.rectangleAdjCompAreaV2.Style = "CabinetStyle";
            // 
            // rectangleAdjCompAreaV1
            // 
            this.rectangleAdjCompAreaV1.Location = new Belvefen.Drawing.Vector(1050F, 250F);
            this.rectangleAdjCompAreaV1.Size = new Belvefen.Drawing.FSize(100F, 675F);
            this.rectangleAdjCompAreaV1.Style = "CabinetStyle";
            // 
            // rectangleAdjCompAreaVCableEntry1Left
            // 
            this.rectangleAdjCompAreaVCableEntry1Left.Location = new Belvefen.Drawing.Vector(1070F, 250F);
            this.rectangleAdjCompAreaVCableEntry1Left.Size = new Belvefen.Drawing.FSize(30F, 675F);
            this.rectangleAdjCompAreaVCableEntry1Left.Style = "BrushStyle";
            // 
            // rectangleAdjCompAreaVCableEntry1Right
            // 
            this.rectangleAdjCompAreaVCableEntry1Right.Location = new Belvefen.Drawing.Vector(1100F, 250F);
            this.rectangleAdjCompAreaVCableEntry1Right.Size = new Belvefen.Drawing.FSize(30F, 675F);
            this.rectangleAdjCompAreaVCableEntry1Right.Style = "BrushStyle2";
            // 
            // groupAdjCompAreaVCableEntry1
            // 
            this.groupAdjCompAreaVCableEntry1.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleAdjCompAreaVCableEntry1Left,
            this.rectangleAdjCompAreaVCableEntry1Right});
            // 
            // rectangleAdjCompAreaVCableEntry2Left
            // 
            this.rectangleAdjCompAreaVCableEntry2Left.Location = new Belvefen.Drawing.Vector(970F, 250F);
            this.rectangleAdjCompAreaVCableEntry2Left.Size = new Belvefen.Drawing.FSize(30F, 675F);
            this.rectangleAdjCompAreaVCableEntry2Left.Style = "BrushStyle";
            // 
            // rectangleAdjCompAreaVCableEntry2Right
            // 
            this.rectangleAdjCompAreaVCableEntry2Right.Location = new Belvefen.Drawing.Vector(1000F, 250F);
            this.rectangleAdjCompAreaVCableEntry2Right.Size = new Belvefen.Drawing.FSize(30F, 675F);
            this.rectangleAdjCompAreaVCableEntry2Right.Style = "BrushStyle2";
            // 
            // groupAdjCompAreaVCableEntry2
            // 
            this.groupAdjCompAreaVCableEntry2.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleAdjCompAreaVCableEntry2Left,
            this.rectangleAdjCompAreaVCableEntry2Right});
            // 
            // groupAdjCompAreaV2
            // 
            this.groupAdjCompAreaV2.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleAdjCompAreaV2,
            this.groupAdjCompAreaVCableEntry2});
            // 
            // groupAdjCompAreaV1
            // 
            this.groupAdjCompAreaV1.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleAdjCompAreaV1,
            this.groupAdjCompAreaVCableEntry1});
            // 
            // rectangleSmallPanel
            // 
            this.rectangleSmallPanel.Location = new Belvefen.Drawing.Vector(50F, 250F);
            this.rectangleSmallPanel.Size = new Belvefen.Drawing.FSize(20F, 675F);
            this.rectangleSmallPanel.Style = "CabinetStyle";
            // 
            // rectangleAdjH1
            // 
            this.rectangleAdjH1.Location = new Belvefen.Drawing.Vector(50F, 250F);
            this.rectangleAdjH1.Size = new Belvefen.Drawing.FSize(1100F, 100F);
            this.rectangleAdjH1.Style = "CabinetStyle";
            // 
            // rectangleAdjH2
            // 
            this.rectangleAdjH2.Location = new Belvefen.Drawing.Vector(50F, 350F);
            this.rectangleAdjH2.Size = new Belvefen.Drawing.FSize(1100F, 100F);
            this.rectangleAdjH2.Style = "CabinetStyle";
            // 
            // rectangleAdjH3
            // 
            this.rectangleAdjH3.Location = new Belvefen.Drawing.Vector(50F, 450F);
            this.rectangleAdjH3.Size = new Belvefen.Drawing.FSize(1100F, 100F);
            this.rectangleAdjH3.Style = "CabinetStyle";
            // 
            // rectangleAdjH4
            // 
            this.rectangleAdjH4.Location = new Belvefen.Drawing.Vector(50F, 550F);
            this.rectangleAdjH4.Size = new Belvefen.Drawing.FSize(1100F, 100F);
            this.rectangleAdjH4.Style = "CabinetStyle";
            // 
            // rectangleAdjH5
            // 
            this.rectangleAdjH5.Location = new Belvefen.Drawing.Vector(50F, 650F);
            this.rectangleAdjH5.Size = new Belvefen.Drawing.FSize(1100F, 100F);
            this.rectangleAdjH5.Style = "CabinetStyle";
            // 
            // rectangleAdjH6
            // 
            this.rectangleAdjH6.Location = new Belvefen.Drawing.Vector(50F, 750F);
            this.rectangleAdjH6.Size = new Belvefen.Drawing.FSize(1100F, 100F);
            this.rectangleAdjH6.Style = "CabinetStyle";
            // 
            // rectangleAdjH7
            // 
            this.rectangleAdjH7.Location = new Belvefen.Drawing.Vector(50F, 850F);
            this.rectangleAdjH7.Size = new Belvefen.Drawing.FSize(1100F, 100F);
            this.rectangleAdjH7.Style = "CabinetStyle";
            // 
            // rectangleAdjHCableEntry1Top
            // 
            this.rectangleAdjHCableEntry1Top.Location = new Belvefen.Drawing.Vector(50F, 270F);
            this.rectangleAdjHCableEntry1Top.Size = new Belvefen.Drawing.FSize(1100F, 30F);
            this.rectangleAdjHCableEntry1Top.Style = "BrushStyle";
            // 
            // rectangleAdjHCableEntry1Bottom
            // 
            this.rectangleAdjHCableEntry1Bottom.Location = new Belvefen.Drawing.Vector(50F, 300F);
            this.rectangleAdjHCableEntry1Bottom.Size = new Belvefen.Drawing.FSize(1100F, 30F);
            this.rectangleAdjHCableEntry1Bottom.Style = "BrushStyle2";
            // 
            // groupAdjHCableEntry1
            // 
            this.groupAdjHCableEntry1.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleAdjHCableEntry1Top,
            this.rectangleAdjHCableEntry1Bottom});
            // 
            // rectangleAdjHCableEntry2Top
            // 
            this.rectangleAdjHCableEntry2Top.Location = new Belvefen.Drawing.Vector(50F, 370F);
            this.rectangleAdjHCableEntry2Top.Size = new Belvefen.Drawing.FSize(1100F, 30F);
            this.rectangleAdjHCableEntry2Top.Style = "BrushStyle";
            // 
            // rectangleAdjHCableEntry2Bottom
            // 
            this.rectangleAdjHCableEntry2Bottom.Location = new Belvefen.Drawing.Vector(50F, 400F);
            this.rectangleAdjHCableEntry2Bottom.Size = new Belvefen.Drawing.FSize(1100F, 30F);
            this.rectangleAdjHCableEntry2Bottom.Style = "BrushStyle2";
            // 
            // rectangleAdjHCableEntry3Top
            // 
            this.rectangleAdjHCableEntry3Top.Location = new Belvefen.Drawing.Vector(50F, 470F);
            this.rectangleAdjHCableEntry3Top.Size = new Belvefen.Drawing.FSize(1100F, 30F);
            this.rectangleAdjHCableEntry3Top.Style = "BrushStyle";
            // 
            // rectangleAdjHCableEntry3Bottom
            // 
            this.rectangleAdjHCableEntry3Bottom.Location = new Belvefen.Drawing.Vector(50F, 500F);
            this.rectangleAdjHCableEntry3Bottom.Size = new Belvefen.Drawing.FSize(1100F, 30F);
            this.rectangleAdjHCableEntry3Bottom.Style = "BrushStyle2";
            // 
            // groupAdjHCableEntry3
            // 
            this.groupAdjHCableEntry3.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleAdjHCableEntry3Top,
            this.rectangleAdjHCableEntry3Bottom});
            // 
            // groupAdjHCableEntry2
            // 
            this.groupAdjHCableEntry2.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleAdjHCableEntry2Top,
            this.rectangleAdjHCableEntry2Bottom});
            // 
            // groupAdjH1
            // 
            this.groupAdjH1.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleAdjH1,
            this.groupAdjHCableEntry1});
            // 
            // groupAdjH2
            // 
            this.groupAdjH2.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleAdjH2,
            this.groupAdjHCableEntry2});
            // 
            // groupAdjH3
            // 
            this.groupAdjH3.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleAdjH3,
            this.groupAdjHCableEntry3});
            // 
            // groupAdjHorizontal
            // 
            this.groupAdjHorizontal.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleAdjH4,
            this.rectangleAdjH5,
            this.rectangleAdjH6,
            this.rectangleAdjH7,
            this.groupAdjH1,
            this.groupAdjH2,
            this.groupAdjH3});
            // 
            // rectangleSizeDepth1000
            // 
            this.rectangleSizeDepth1000.Location = new Belvefen.Drawing.Vector(0F, 0F);
            this.rectangleSizeDepth1000.Size = new Belvefen.Drawing.FSize(1200F, 200F);
            this.rectangleSizeDepth1000.Style = "CabinetStyle";
            // 
            // polyline13
            // 
            this.polyline13.DrawAction = Belvefen.Drawing.ShapeDrawAction.Fill;
            this.polyline13.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(0F, 200F),
            new Belvefen.Drawing.Vector(50F, 150F)});
            // 
            // polyline14
            // 
            this.polyline14.DrawAction = Belvefen.Drawing.ShapeDrawAction.Fill;
            this.polyline14.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(110F, 150F),
            new Belvefen.Drawing.Vector(110F, 200F)});
            // 
            // polyline15
            // 
            this.polyline15.DrawAction = Belvefen.Drawing.ShapeDrawAction.Fill;
            this.polyline15.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(0F, 100F),
            new Belvefen.Drawing.Vector(50F, 100F)});
            // 
            // ellipse13
            // 
            this.ellipse13.Location = new Belvefen.Drawing.Vector(27F, 115F);
            this.ellipse13.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.ellipse13.Style = "HoleStyle";
            // 
            // ellipse14
            // 
            this.ellipse14.Location = new Belvefen.Drawing.Vector(87F, 165F);
            this.ellipse14.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.ellipse14.Style = "HoleStyle";
            // 
            // polyline16
            // 
            this.polyline16.DrawAction = Belvefen.Drawing.ShapeDrawAction.Fill;
            this.polyline16.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(0F, 0F),
            new Belvefen.Drawing.Vector(50F, 50F)});
            // 
            // polyline17
            // 
            this.polyline17.DrawAction = Belvefen.Drawing.ShapeDrawAction.Fill;
            this.polyline17.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(110F, 0F),
            new Belvefen.Drawing.Vector(110F, 50F)});
            // 
            // ellipse15
            // 
            this.ellipse15.Location = new Belvefen.Drawing.Vector(27F, 77F);
            this.ellipse15.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.ellipse15.Style = "HoleStyle";
            // 
            // ellipse16
            // 
            this.ellipse16.Location = new Belvefen.Drawing.Vector(87F, 27F);
            this.ellipse16.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.ellipse16.Style = "HoleStyle";
            // 
            // rectangleTopDepth1000
            // 
            this.rectangleTopDepth1000.Location = new Belvefen.Drawing.Vector(50F, 50F);
            this.rectangleTopDepth1000.Size = new Belvefen.Drawing.FSize(1100F, 100F);
            this.rectangleTopDepth1000.Style = "CabinetStyle";
            // 
            // polyline19
            // 
            this.polyline19.DrawAction = Belvefen.Drawing.ShapeDrawAction.Fill;
            this.polyline19.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(1200F, 0F),
            new Belvefen.Drawing.Vector(1150F, 50F)});
            // 
            // polyline20
            // 
            this.polyline20.DrawAction = Belvefen.Drawing.ShapeDrawAction.Fill;
            this.polyline20.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(1090F, 0F),
            new Belvefen.Drawing.Vector(1090F, 50F)});
            // 
            // ellipse17
            // 
            this.ellipse17.Location = new Belvefen.Drawing.Vector(1165F, 77F);
            this.ellipse17.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.ellipse17.Style = "HoleStyle";
            // 
            // ellipse18
            // 
            this.ellipse18.Location = new Belvefen.Drawing.Vector(1105F, 27F);
            this.ellipse18.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.ellipse18.Style = "HoleStyle";
            // 
            // groupRightTopDepth1000
            // 
            this.groupRightTopDepth1000.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.polyline19,
            this.polyline20,
            this.ellipse17,
            this.ellipse18});
            // 
            // polyline22
            // 
            this.polyline22.DrawAction = Belvefen.Drawing.ShapeDrawAction.Fill;
            this.polyline22.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(1150F, 150F),
            new Belvefen.Drawing.Vector(1200F, 200F)});
            // 
            // polyline23
            // 
            this.polyline23.DrawAction = Belvefen.Drawing.ShapeDrawAction.Fill;
            this.polyline23.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(1090F, 150F),
            new Belvefen.Drawing.Vector(1090F, 200F)});
            // 
            // polyline24
            // 
            this.polyline24.DrawAction = Belvefen.Drawing.ShapeDrawAction.Fill;
            this.polyline24.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(1150F, 100F),
            new Belvefen.Drawing.Vector(1200F, 100F)});
            // 
            // ellipse19
            // 
            this.ellipse19.Location = new Belvefen.Drawing.Vector(1165F, 115F);
            this.ellipse19.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.ellipse19.Style = "HoleStyle";
            // 
            // ellipse20
            // 
            this.ellipse20.Location = new Belvefen.Drawing.Vector(1105F, 165F);
            this.ellipse20.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.ellipse20.Style = "HoleStyle";
            // 
            // groupRightBottomDepth1000
            // 
            this.groupRightBottomDepth1000.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.polyline22,
            this.polyline23,
            this.polyline24,
            this.ellipse19,
            this.ellipse20});
            // 
            // groupRightDepth1000
            // 
            this.groupRightDepth1000.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.groupRightTopDepth1000,
            this.groupRightBottomDepth1000});
            // 
            // groupDepth1000
            // 
            this.groupDepth1000.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleSizeDepth1000,
            this.polyline13,
            this.polyline14,
            this.polyline15,
            this.ellipse13,
            this.ellipse14,
            this.polyline16,
            this.polyline17,
            this.ellipse15,
            this.ellipse16,
            this.rectangleTopDepth1000,
            this.groupRightDepth1000});
            // 
            // rectangleBounds
            // 
            this.rectangleBounds.Fill = new Belvefen.Drawing.Styles.SolidFill(0F);
            this.rectangleBounds.Location = new Belvefen.Drawing.Vector(0F, 0F);
            this.rectangleBounds.Size = new Belvefen.Drawing.FSize(1200F, 1000F);
            this.rectangleBounds.Stroke = new Belvefen.Drawing.Styles.Stroke(new Belvefen.Drawing.Styles.SolidFill(0F));
            // 
            // groupAdjCompAreaV
            // 
            this.groupAdjCompAreaV.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleAdjCompAreaV11,
            this.rectangleAdjCompAreaV10,
            this.rectangleAdjCompAreaV9,
            this.rectangleAdjCompAreaV8,
            this.rectangleAdjCompAreaV7,
            this.rectangleAdjCompAreaV6,
            this.rectangleAdjCompAreaV5,
            this.rectangleAdjCompAreaV4,
            this.rectangleAdjCompAreaV3,
            this.groupAdjCompAreaV2,
            this.groupAdjCompAreaV1,
            this.rectangleSmallPanel});
            // 
            // groupAdjVertical
            // 
            this.groupAdjVertical.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.groupAdjCompAreaV,
            this.rectangleConnectionArea});
            // 
            // groupAdjustable
            // 
            this.groupAdjustable.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.groupAdjHorizontal,
            this.groupAdjVertical});
            // 
            // rectangleMultipart1Top
            // 
            this.rectangleMultipart1Top.Location = new Belvefen.Drawing.Vector(110F, 420F);
            this.rectangleMultipart1Top.Size = new Belvefen.Drawing.FSize(210F, 63F);
            this.rectangleMultipart1Top.Style = "CabinetStyle";
            // 
            // rectangleMultipart1TopLeft
            // 
            this.rectangleMultipart1TopLeft.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangleMultipart1TopLeft.Location = new Belvefen.Drawing.Vector(120F, 430F);
            this.rectangleMultipart1TopLeft.Size = new Belvefen.Drawing.FSize(5F, 43F);
            // 
            // rectangleMultipart1TopRight
            // 
            this.rectangleMultipart1TopRight.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangleMultipart1TopRight.Location = new Belvefen.Drawing.Vector(305F, 430F);
            this.rectangleMultipart1TopRight.Size = new Belvefen.Drawing.FSize(5F, 43F);
            // 
            // rectangleMultipart1Bottom
            // 
            this.rectangleMultipart1Bottom.Location = new Belvefen.Drawing.Vector(110F, 585F);
            this.rectangleMultipart1Bottom.Size = new Belvefen.Drawing.FSize(210F, 163F);
            this.rectangleMultipart1Bottom.Style = "CabinetStyle";
            // 
            // rectangleMultipart1BottomLeft
            // 
            this.rectangleMultipart1BottomLeft.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangleMultipart1BottomLeft.Location = new Belvefen.Drawing.Vector(120F, 595F);
            this.rectangleMultipart1BottomLeft.Size = new Belvefen.Drawing.FSize(5F, 143F);
            // 
            // rectangleMultipart1BottomRight
            // 
            this.rectangleMultipart1BottomRight.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangleMultipart1BottomRight.Location = new Belvefen.Drawing.Vector(305F, 595F);
            this.rectangleMultipart1BottomRight.Size = new Belvefen.Drawing.FSize(5F, 143F);
            // 
            // groupMultipart1Top
            // 
            this.groupMultipart1Top.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleMultipart1Top,
            this.rectangleMultipart1TopLeft,
            this.rectangleMultipart1TopRight});
            // 
            // groupMultipart1Bottom
            // 
            this.groupMultipart1Bottom.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleMultipart1Bottom,
            this.rectangleMultipart1BottomLeft,
            this.rectangleMultipart1BottomRight});
            // 
            // rectangleMultipart2Top
            // 
            this.rectangleMultipart2Top.Location = new Belvefen.Drawing.Vector(370F, 430F);
            this.rectangleMultipart2Top.Size = new Belvefen.Drawing.FSize(210F, 63F);
            this.rectangleMultipart2Top.Style = "CabinetStyle";
            // 
            // rectangleMultipart2TopLeft
            // 
            this.rectangleMultipart2TopLeft.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangleMultipart2TopLeft.Location = new Belvefen.Drawing.Vector(380F, 440F);
            this.rectangleMultipart2TopLeft.Size = new Belvefen.Drawing.FSize(5F, 43F);
            // 
            // rectangleMultipart2TopRight
            // 
            this.rectangleMultipart2TopRight.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangleMultipart2TopRight.Location = new Belvefen.Drawing.Vector(565F, 440F);
            this.rectangleMultipart2TopRight.Size = new Belvefen.Drawing.FSize(5F, 43F);
            // 
            // rectangleMultipart2Bottom
            // 
            this.rectangleMultipart2Bottom.Location = new Belvefen.Drawing.Vector(370F, 585F);
            this.rectangleMultipart2Bottom.Size = new Belvefen.Drawing.FSize(210F, 163F);
            this.rectangleMultipart2Bottom.Style = "CabinetStyle";
            // 
            // rectangleMultipart2BottomLeft
            // 
            this.rectangleMultipart2BottomLeft.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangleMultipart2BottomLeft.Location = new Belvefen.Drawing.Vector(380F, 595F);
            this.rectangleMultipart2BottomLeft.Size = new Belvefen.Drawing.FSize(5F, 143F);
            // 
            // rectangleMultipart2BottomRight
            // 
            this.rectangleMultipart2BottomRight.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangleMultipart2BottomRight.Location = new Belvefen.Drawing.Vector(565F, 595F);
            this.rectangleMultipart2BottomRight.Size = new Belvefen.Drawing.FSize(5F, 143F);
            // 
            // groupMultipart2Top
            // 
            this.groupMultipart2Top.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleMultipart2Top,
            this.rectangleMultipart2TopLeft,
            this.rectangleMultipart2TopRight});
            // 
            // groupMultipart2Bottom
            // 
            this.groupMultipart2Bottom.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleMultipart2Bottom,
            this.rectangleMultipart2BottomLeft,
            this.rectangleMultipart2BottomRight});
            // 
            // rectangleMultipart1TopBrush
            // 
            this.rectangleMultipart1TopBrush.Location = new Belvefen.Drawing.Vector(130F, 483F);
            this.rectangleMultipart1TopBrush.Size = new Belvefen.Drawing.FSize(170F, 30F);
            this.rectangleMultipart1TopBrush.Style = "BrushStyle";
            // 
            // rectangleMultipart1BottomBrush
            // 
            this.rectangleMultipart1BottomBrush.Location = new Belvefen.Drawing.Vector(130F, 555F);
            this.rectangleMultipart1BottomBrush.Size = new Belvefen.Drawing.FSize(170F, 30F);
            this.rectangleMultipart1BottomBrush.Style = "BrushStyle";
            // 
            // rectangleMultipart2TopBrush
            // 
            this.rectangleMultipart2TopBrush.Location = new Belvefen.Drawing.Vector(390F, 493F);
            this.rectangleMultipart2TopBrush.Size = new Belvefen.Drawing.FSize(170F, 30F);
            this.rectangleMultipart2TopBrush.Style = "BrushStyle";
            // 
            // rectangleMultipart2BottomBrush
            // 
            this.rectangleMultipart2BottomBrush.Location = new Belvefen.Drawing.Vector(390F, 555F);
            this.rectangleMultipart2BottomBrush.Size = new Belvefen.Drawing.FSize(170F, 30F);
            this.rectangleMultipart2BottomBrush.Style = "BrushStyle";
            // 
            // groupMutlipart1
            // 
            this.groupMutlipart1.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleMultipart1,
            this.groupMultipart1Top,
            this.groupMultipart1Bottom,
            this.rectangleMultipart1TopBrush,
            this.rectangleMultipart1BottomBrush});
            // 
            // groupMultipart2
            // 
            this.groupMultipart2.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleMultipart2,
            this.groupMultipart2Top,
            this.groupMultipart2Bottom,
            this.rectangleMultipart2TopBrush,
            this.rectangleMultipart2BottomBrush});
            // 
            // groupMultipart
            // 
            this.groupMultipart.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.groupMutlipart1,
            this.groupMultipart2});
            // 
            // groupCabinet
            // 
            this.groupCabinet.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleSize,
            this.rectangleTop,
            this.groupDoor,
            this.groupFlanges,
            this.groupHolesPlateMiddle,
            this.groupLeftBottom,
            this.groupHolesPlateBottom,
            this.groupLeftTop,
            this.groupHolesPlateTop,
            this.groupRight,
            this.groupFlangesXF,
            this.polylineDubleDoor,
            this.groupAdjustable,
            this.rectangleTopPanel,
            this.groupMultipart});
            this.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleBounds,
            this.groupDepth1000,
            this.groupCabinet});
            linearGradientFill1.Angle = 22F;
            linearGradientFill1.EndColor = System.Drawing.Color.DimGray;
            linearGradientFill1.StartColor = System.Drawing.Color.FromArgb(64, 64, 64);
            linearGradientFill1.WrapMode = System.Drawing.Drawing2D.WrapMode.TileFlipXY;
            linearGradientFill2.Angle = 342F;
            linearGradientFill2.EndColor = System.Drawing.Color.Gray;
            linearGradientFill2.StartColor = System.Drawing.Color.FromArgb(64, 64, 64);
            linearGradientFill2.WrapMode = System.Drawing.Drawing2D.WrapMode.TileFlipXY;
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("CabinetStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.Gainsboro), null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("TransparentStyle", null, new Belvefen.Drawing.Styles.HatchFill(System.Drawing.Drawing2D.HatchStyle.BackwardDiagonal, System.Drawing.Color.DarkGray, System.Drawing.Color.WhiteSmoke), null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("HoleStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.Silver), null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("DallatiaBlueStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.DodgerBlue), null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("BrushStyle", null, linearGradientFill1, null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("BrushStyle2", null, linearGradientFill2, null, null));
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
