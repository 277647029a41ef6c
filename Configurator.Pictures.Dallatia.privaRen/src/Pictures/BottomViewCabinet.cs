/*
 * Builds a fixed bottom-view drawing of a cabinet from rectangles, ellipses and polylines. The
 * constructor runs InitializeComponent, which creates every shape, gives each a location, a size
 * and a style name, and nests them into groups. Only group2 is added to the picture's own
 * Elements, so every other shape is reached through that tree. The style names used by the shapes
 * are registered after the shapes are set up, and all of this runs between BeginInit and EndInit
 * of ISupportInitialize.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using Belvefen.Drawing;
using Belvefen.Drawing.Styles;
using System.Drawing.Drawing2D;
using Rectangle = Belvefen.Drawing.Rectangle;


namespace Configurator.Pictures.Dallatia.privaRen.Pictures
{
	/// <summary>
	/// Every shape and group is kept in a private field, so each named part can still be reached
	/// inside the class after InitializeComponent has run.
	/// </summary>
	public class BottomViewCabinet : Picture
	{
		#region Variables

		#region Adjustables

		private Rectangle rectangle4;
		private Ellipse ellipse11;
		private Group groupOpenLeftBottom;
		private Rectangle rectangle1;
		private Ellipse ellipse1;
		private Group groupOpenLeftTop;
		private Rectangle rectangle2;
		private Ellipse ellipse10;
		private Group groupOpenRightTop;
		private Rectangle rectangle3;
		private Ellipse ellipse12;
		private Group groupOpenRightBottom;
		private Group groupOpenRight;
		/// <summary>
		/// Holds four corner pieces. Each is a 60x21 or 21x60 rectangle with an 11x11 hole set 5
		/// units in from its outer corner, for example rectangle1 at (50,75) with ellipse1 at
		/// (55,80).
		/// </summary>
		private Group groupOpen;
		/// <summary>
		/// This is the outer outline, spanning x 0 to 1200 and y 25 to 800. rectangleTop sits 50
		/// inside it on each side: 50 + 1100 = 1150 = 1200 - 50, and 75 + 675 = 750 = 800 - 50.
		/// </summary>
		private Rectangle rectangleSize;
		private Rectangle rectangleTop;
		/// <summary>
		/// This is a 1200x25 strip at the origin, above the outline, with a 180 degree rotation.
		/// polylineDubleDoor marks x = 605 across its full 25 height.
		/// </summary>
		private Rectangle rectangleDoor;
		private Rectangle rectangle9;
		private Rectangle rectangle10;
		private Group groupFlanges1200;
		private Rectangle rectangle7;
		private Rectangle rectangle8;
		private Group groupFlanges800;
		private Rectangle rectangle5;
		private Rectangle rectangle6;
		private Group groupFlanges425;
		private Rectangle rectangle11;
		private Rectangle rectangle12;
		private Group groupFlanges600;
		/// <summary>
		/// Holds four pairs of 210x120 hatched rectangles with rounded corners. The pairs sit at x
		/// 120, 370, 620 and 870, each 250 apart, at y 111 and 311.
		/// </summary>
		private Group groupFlanges;
		private Ellipse ellipseHolePlateMiddleLeft;
		private Ellipse ellipseHolePlateMiddleRight;
		private Group groupHolesPlateMiddle;
		private Polyline polyline1;
		private Polyline polyline7;
		private Polyline polyline10;
		private Ellipse ellipse3;
		private Ellipse ellipse8;
		/// <summary>
		/// Each corner group draws a diagonal from the outer outline corner to the inner top
		/// corner, for example (0,800) to (50,750), plus two short lines and two 8x8 holes.
		/// </summary>
		private Group groupLeftBottom;
		private Ellipse ellipseHolePlateBottomLeft;
		private Ellipse ellipseHolePlateBottomRight;
		private Ellipse ellipseHolePlateBottomMiddle;
		private Group groupHolesPlateBottom;
		private Polyline polyline3;
		private Polyline polyline5;
		private Polyline polyline9;
		private Ellipse ellipse2;
		private Ellipse ellipse6;
		private Group groupLeftTop;
		private Ellipse ellipseHolePlateTopLeft;
		private Ellipse ellipseHolePlateTopRight;
		private Ellipse ellipseHolePlateTopMiddle;
		private Group groupHolesPlateTop;
		private Polyline polyline4;
		private Polyline polyline6;
		private Polyline polyline11;
		private Ellipse ellipse4;
		private Ellipse ellipse7;
		private Group groupRightTop;
		private Polyline polyline2;
		private Polyline polyline8;
		private Polyline polyline12;
		private Ellipse ellipse5;
		private Ellipse ellipse9;
		private Group groupRightBottom;
		private Group groupRight;
		private Rectangle rectangleFlangeXFv1Top;
		private Rectangle rectangleFlangeXFv1Bottom;
		private Group groupFlangesXFv1;
		private Rectangle rectangleFlangeXFv2Top;
		private Rectangle rectangleFlangeXFv2Bottom;
		private Group groupFlangesXFv2;
		private Rectangle rectangleFlangeXFv3Top;
		private Rectangle rectangleFlangeXFv3Bottom;
		private Group groupFlangesXFv3;
		private Group groupFlangesXFv;
		private Rectangle rectangleFlangeXFh2Top;
		private Rectangle rectangleFlangeXFh2Middle;
		private Rectangle rectangleFlangeXFh2Bottom;
		private Group groupFlangesXFh2;
		private Rectangle rectangleFlangeXFh1Top;
		private Rectangle rectangleFlangeXFh1Middle;
		private Rectangle rectangleFlangeXFh1Bottom;
		private Group groupFlangesXFh1;
		private Group groupFlangesXFh;
		private Rectangle rectangleFlangeXFDepth6001;
		private Rectangle rectangleFlangeXFDepth6002;
		private Group groupFlangesXFDepth600;
		private Group groupFlangesXF;
		private Rectangle rectangleMultipart1;
		private Rectangle rectangleMultipart2;
		private Group groupMultipart;
		/// <summary>
		/// Seven 1100-wide, 100-high horizontal strips are stacked every 100 units from y 75 (H7)
		/// to y 675 (H1).
		/// </summary>
		private Rectangle rectangleAdjH4;
		private Rectangle rectangleAdjH5;
		private Rectangle rectangleAdjH6;
		private Rectangle rectangleAdjH7;
		private Rectangle rectangleAdjH1;
		private Rectangle rectangleAdjHCableEntry1Top;
		private Rectangle rectangleAdjHCableEntry1Bottom;
		/// <summary>
		/// Each cable entry is two 30-high bands placed 20 and 50 below the top of its strip. The
		/// upper band uses BrushStyle and the lower one BrushStyle2, which are linear gradients
		/// starting at RGB (64,64,64) with angles of 22 and 342.
		/// </summary>
		private Group groupAdjHCableEntry1;
		private Group groupAdjH1;
		private Rectangle rectangleAdjH2;
		private Rectangle rectangleAdjHCableEntry2Top;
		private Rectangle rectangleAdjHCableEntry2Bottom;
		private Group groupAdjHCableEntry2;
		private Group groupAdjH2;
		private Rectangle rectangleAdjH3;
		private Rectangle rectangleAdjHCableEntry3Top;
		private Rectangle rectangleAdjHCableEntry3Bottom;
		private Group groupAdjHCableEntry3;
		private Group groupAdjH3;
		private Rectangle rectangleAdjCompAreaV11;
		private Rectangle rectangleAdjCompAreaV10;
		private Rectangle rectangleAdjCompAreaV9;
		private Rectangle rectangleAdjCompAreaV8;
		private Rectangle rectangleAdjCompAreaV7;
		private Rectangle rectangleAdjCompAreaV6;
		private Rectangle rectangleAdjCompAreaV5;
		private Rectangle rectangleAdjCompAreaV4;
		private Rectangle rectangleAdjCompAreaV3;
		private Rectangle rectangleAdjCompAreaV2;
		private Rectangle rectangleAdjCompAreaVCableEntry2Left;
		private Rectangle rectangleAdjCompAreaVCableEntry2Right;
		private Group groupAdjCompAreaVCableEntry2;
		private Group groupAdjCompAreaV2;
		private Rectangle rectangleAdjCompAreaV1;
		private Rectangle rectangleAdjCompAreaVCableEntry1Left;
		private Rectangle rectangleAdjCompAreaVCableEntry1Right;
		private Group groupAdjCompAreaVCableEntry1;
		private Group groupAdjCompAreaV1;
		private Rectangle rectangleSmallPanel;
		/// <summary>
		/// Eleven 100-wide columns fill x 50 to 1150 (11 x 100 = 1100, the width of rectangleTop),
		/// with V11 at x 50 and V1 at x 1050. A 20-wide panel overlays the first column.
		/// </summary>
		private Group groupAdjCompAreaV;
		private Rectangle rectangleConnectionArea;
		private Rectangle rectangleAdjConArea5;
		private Rectangle rectangleAdjConArea4;
		private Rectangle rectangleAdjConArea3;
		private Rectangle rectangleAdjConAreaCableEntry3Left;
		private Rectangle rectangleAdjConAreaCableEntry3Right;
		private Group groupAdjConAreaCableEntry3;
		private Group groupAdjConArea3;
		private Rectangle rectangleAdjConArea2;
		private Rectangle rectangleAdjConAreaCableEntry2Left;
		private Rectangle rectangleAdjConAreaCableEntry2Right;
		private Group groupAdjConAreaCableEntry2;
		private Group groupAdjConArea2;
		private Rectangle rectangleAdjConArea1;
		private Rectangle rectangleAdjConAreaCableEntry1Left;
		private Rectangle rectangleAdjConAreaCableEntry1Right;
		private Group groupAdjConAreaCableEntry1;
		private Group groupAdjConArea1;
		/// <summary>
		/// Five 110-wide columns start at x 50, 160, 270, 380 and 490. Together they exactly fill
		/// rectangleConnectionArea, since 5 x 110 = 550. Their cable entries are 35-wide bands at
		/// offsets 20 and 55.
		/// </summary>
		private Group groupConnectionArea;
		private Group groupAdjVertical;
		private Polyline polylineDubleDoor;
		private Group groupAdjHorizontal;
		private Group groupAdjustable;
		private Group group1;
		private Rectangle rectangleSizeDepth1000;
		private Polyline polyline13;
		private Polyline polyline14;
		private Polyline polyline15;
		private Ellipse ellipse13;
		private Ellipse ellipse14;
		private Polyline polyline16;
		private Polyline polyline17;
		private Ellipse ellipse15;
		private Ellipse ellipse16;
		private Polyline polyline19;
		private Polyline polyline20;
		private Ellipse ellipse17;
		private Ellipse ellipse18;
		private Polyline polyline22;
		private Polyline polyline23;
		private Polyline polyline24;
		private Ellipse ellipse19;
		private Ellipse ellipse20;
		private Rectangle rectangleTopDepth1000;
		private Group groupRightTopDepth1000;
		private Group groupRightBottomDepth1000;
		private Group groupRightDepth1000;
		/// <summary>
		/// Extends the drawing from y 800 to y 1000 with a 1200x200 outline, a 100-high top band
		/// and its own corner lines and holes.
		/// </summary>
		private Group groupDepth1000;
		/// <summary>
		/// A 1200x1000 rectangle with SolidFill(0F) as both fill and stroke, matching the full
		/// extent reached by groupDepth1000.
		/// </summary>
		private Rectangle rectangleBounds;
		private Group groupCabinet;
		/// <summary>
		/// group2 is the root group and the only element added directly to the picture. It holds
		/// rectangleBounds, groupDepth1000 and groupCabinet in that order.
		/// </summary>
		private Group group2;
		#endregion
		#endregion

		/// <summary>Constructor without parameters.</summary>
		public BottomViewCabinet()
		{
			// All shapes, groups and styles exist once this call returns.
			this.InitializeComponent();
		}





		#region InitializeComponent

		/// <summary>Initialization of the component.</summary>
		private void InitializeComponent()
		{
			
			LinearGradientFill style = new LinearGradientFill(0F, 0F, 100F, 100F, FillCoordinateType.Relative, GradientType.Normal);
			LinearGradientFill style1 = new LinearGradientFill(0F, 0F, 100F, 100F, FillCoordinateType.Relative, GradientType.Normal);

			this.rectangle4 = new Rectangle();
			this.ellipse11 = new Ellipse();
			this.groupOpenLeftBottom = new Group();
			this.rectangle1 = new Rectangle();
			this.ellipse1 = new Ellipse();
			this.groupOpenLeftTop = new Group();
			this.rectangle2 = new Rectangle();
			this.ellipse10 = new Ellipse();
			this.groupOpenRightTop = new Group();
			this.rectangle3 = new Rectangle();
			this.ellipse12 = new Ellipse();
			this.groupOpenRightBottom = new Group();
			this.groupOpenRight = new Group();
			this.groupOpen = new Group();
			this.rectangleSize = new Rectangle();
			this.rectangleTop = new Rectangle();
			this.rectangleDoor = new Rectangle();
			this.rectangle9 = new Rectangle();
			this.rectangle10 = new Rectangle();
			this.groupFlanges1200 = new Group();
			this.rectangle7 = new Rectangle();
			this.rectangle8 = new Rectangle();
			this.groupFlanges800 = new Group();
			this.rectangle5 = new Rectangle();
			this.rectangle6 = new Rectangle();
			this.groupFlanges425 = new Group();
			this.rectangle11 = new Rectangle();
			this.rectangle12 = new Rectangle();
			this.groupFlanges600 = new Group();
			this.groupFlanges = new Group();
			this.ellipseHolePlateMiddleLeft = new Ellipse();
			this.ellipseHolePlateMiddleRight = new Ellipse();
			this.groupHolesPlateMiddle = new Group();
			this.polyline1 = new Polyline();
			this.polyline7 = new Polyline();
			this.polyline10 = new Polyline();
			this.ellipse3 = new Ellipse();
			this.ellipse8 = new Ellipse();
			this.groupLeftBottom = new Group();
			this.ellipseHolePlateBottomLeft = new Ellipse();
			this.ellipseHolePlateBottomRight = new Ellipse();
			this.ellipseHolePlateBottomMiddle = new Ellipse();
			this.groupHolesPlateBottom = new Group();
			this.polyline3 = new Polyline();
			this.polyline5 = new Polyline();
			this.polyline9 = new Polyline();
			this.ellipse2 = new Ellipse();
			this.ellipse6 = new Ellipse();
			this.groupLeftTop = new Group();
			this.ellipseHolePlateTopLeft = new Ellipse();
			this.ellipseHolePlateTopRight = new Ellipse();
			this.ellipseHolePlateTopMiddle = new Ellipse();
			this.groupHolesPlateTop = new Group();
			this.polyline4 = new Polyline();
			this.polyline6 = new Polyline();
			this.polyline11 = new Polyline();
			this.ellipse4 = new Ellipse();
			this.ellipse7 = new Ellipse();
			this.groupRightTop = new Group();
			this.polyline2 = new Polyline();
			this.polyline8 = new Polyline();
			this.polyline12 = new Polyline();
			this.ellipse5 = new Ellipse();
			this.ellipse9 = new Ellipse();
			this.groupRightBottom = new Group();
			this.groupRight = new Group();
			this.rectangleFlangeXFv1Top = new Rectangle();
			this.rectangleFlangeXFv1Bottom = new Rectangle();
			this.groupFlangesXFv1 = new Group();
			this.rectangleFlangeXFv2Top = new Rectangle();
			this.rectangleFlangeXFv2Bottom = new Rectangle();
			this.groupFlangesXFv2 = new Group();
			this.rectangleFlangeXFv3Top = new Rectangle();
			this.rectangleFlangeXFv3Bottom = new Rectangle();
			this.groupFlangesXFv3 = new Group();
			this.groupFlangesXFv = new Group();
			this.rectangleFlangeXFh2Top = new Rectangle();
			this.rectangleFlangeXFh2Middle = new Rectangle();
			this.rectangleFlangeXFh2Bottom = new Rectangle();
			this.groupFlangesXFh2 = new Group();
			this.rectangleFlangeXFh1Top = new Rectangle();
			this.rectangleFlangeXFh1Middle = new Rectangle();
			this.rectangleFlangeXFh1Bottom = new Rectangle();
			this.groupFlangesXFh1 = new Group();
			this.groupFlangesXFh = new Group();
			this.rectangleFlangeXFDepth6001 = new Rectangle();
			this.rectangleFlangeXFDepth6002 = new Rectangle();
			this.groupFlangesXFDepth600 = new Group();
			this.groupFlangesXF = new Group();
			this.rectangleMultipart1 = new Rectangle();
			this.rectangleMultipart2 = new Rectangle();
			this.groupMultipart = new Group();
			this.rectangleAdjH4 = new Rectangle();
			this.rectangleAdjH5 = new Rectangle();
			this.rectangleAdjH6 = new Rectangle();
			this.rectangleAdjH7 = new Rectangle();
			this.rectangleAdjH1 = new Rectangle();
			this.rectangleAdjHCableEntry1Top = new Rectangle();
			this.rectangleAdjHCableEntry1Bottom = new Rectangle();
			this.groupAdjHCableEntry1 = new Group();
			this.groupAdjH1 = new Group();
			this.rectangleAdjH2 = new Rectangle();
			this.rectangleAdjHCableEntry2Top = new Rectangle();
			this.rectangleAdjHCableEntry2Bottom = new Rectangle();
			this.groupAdjHCableEntry2 = new Group();
			this.groupAdjH2 = new Group();
			this.rectangleAdjH3 = new Rectangle();
			this.rectangleAdjHCableEntry3Top = new Rectangle();
			this.rectangleAdjHCableEntry3Bottom = new Rectangle();
			this.groupAdjHCableEntry3 = new Group();
			this.groupAdjH3 = new Group();
			this.rectangleAdjCompAreaV11 = new Rectangle();
			this.rectangleAdjCompAreaV10 = new Rectangle();
			this.rectangleAdjCompAreaV9 = new Rectangle();
			this.rectangleAdjCompAreaV8 = new Rectangle();
			this.rectangleAdjCompAreaV7 = new Rectangle();
			this.rectangleAdjCompAreaV6 = new Rectangle();
			this.rectangleAdjCompAreaV5 = new Rectangle();
			this.rectangleAdjCompAreaV4 = new Rectangle();
			this.rectangleAdjCompAreaV3 = new Rectangle();
			this.rectangleAdjCompAreaV2 = new Rectangle();
			this.rectangleAdjCompAreaVCableEntry2Left = new Rectangle();
			this.rectangleAdjCompAreaVCableEntry2Right = new Rectangle();
			this.groupAdjCompAreaVCableEntry2 = new Group();
			this.groupAdjCompAreaV2 = new Group();
			this.rectangleAdjCompAreaV1 = new Rectangle();
			this.rectangleAdjCompAreaVCableEntry1Left = new Rectangle();
			this.rectangleAdjCompAreaVCableEntry1Right = new Rectangle();
			this.groupAdjCompAreaVCableEntry1 = new Group();
			this.groupAdjCompAreaV1 = new Group();
			this.rectangleSmallPanel = new Rectangle();
			this.groupAdjCompAreaV = new Group();
			this.rectangleConnectionArea = new Rectangle();
			this.rectangleAdjConArea5 = new Rectangle();
			this.rectangleAdjConArea4 = new Rectangle();
			this.rectangleAdjConArea3 = new Rectangle();
			this.rectangleAdjConAreaCableEntry3Left = new Rectangle();
			this.rectangleAdjConAreaCableEntry3Right = new Rectangle();
			this.groupAdjConAreaCableEntry3 = new Group();
			this.groupAdjConArea3 = new Group();
			this.rectangleAdjConArea2 = new Rectangle();
			this.rectangleAdjConAreaCableEntry2Left = new Rectangle();
			this.rectangleAdjConAreaCableEntry2Right = new Rectangle();
			this.groupAdjConAreaCableEntry2 = new Group();
			this.groupAdjConArea2 = new Group();
			this.rectangleAdjConArea1 = new Rectangle();
			this.rectangleAdjConAreaCableEntry1Left = new Rectangle();
			this.rectangleAdjConAreaCableEntry1Right = new Rectangle();
			this.groupAdjConAreaCableEntry1 = new Group();
			this.groupAdjConArea1 = new Group();
			this.groupConnectionArea = new Group();
			this.groupAdjVertical = new Group();
			this.polylineDubleDoor = new Polyline();
			this.groupAdjHorizontal = new Group();
			this.groupAdjustable = new Group();
			this.group1 = new Group();
			this.rectangleSizeDepth1000 = new Rectangle();
			this.polyline13 = new Polyline();
			this.polyline14 = new Polyline();
			this.polyline15 = new Polyline();
			this.ellipse13 = new Ellipse();
			this.ellipse14 = new Ellipse();
			this.polyline16 = new Polyline();
			this.polyline17 = new Polyline();
			this.ellipse15 = new Ellipse();
			this.ellipse16 = new Ellipse();
			this.polyline19 = new Polyline();
			this.polyline20 = new Polyline();
			this.ellipse17 = new Ellipse();
			this.ellipse18 = new Ellipse();
			this.polyline22 = new Polyline();
			this.polyline23 = new Polyline();
			this.polyline24 = new Polyline();
			this.ellipse19 = new Ellipse();
			this.ellipse20 = new Ellipse();
			this.rectangleTopDepth1000 = new Rectangle();
			this.groupRightTopDepth1000 = new Group();
			this.groupRightBottomDepth1000 = new Group();
			this.groupRightDepth1000 = new Group();
			this.groupDepth1000 = new Group();
			this.rectangleBounds = new Rectangle();
			this.groupCabinet = new Group();
			this.group2 = new Group();
			((ISupportInitialize)(this)).BeginInit();
			// 
			// rectangle4
			// 
			this.rectangle4.Location = new Vector(50F, 290F);
			this.rectangle4.Size = new FSize(21F, 60F);
			this.rectangle4.Style = "CabinetStyle";
			// 
			// ellipse11
			// 
			this.ellipse11.Location = new Vector(55F, 334F);
			this.ellipse11.Size = new FSize(11F, 11F);
			this.ellipse11.Style = "HoleStyle";
			// 
			// groupOpenLeftBottom
			// 
			this.groupOpenLeftBottom.Elements.AddRange(new Element[] {
            this.rectangle4,
            this.ellipse11});
			// 
			// rectangle1
			// 
			this.rectangle1.Location = new Vector(50F, 75F);
			this.rectangle1.Size = new FSize(60F, 21F);
			this.rectangle1.Style = "CabinetStyle";
			// 
			// ellipse1
			// 
			this.ellipse1.Location = new Vector(55F, 80F);
			this.ellipse1.Size = new FSize(11F, 11F);
			this.ellipse1.Style = "HoleStyle";
			// 
			// groupOpenLeftTop
			// 
			this.groupOpenLeftTop.Elements.AddRange(new Element[] {
            this.rectangle1,
            this.ellipse1});
			// 
			// rectangle2
			// 
			this.rectangle2.Location = new Vector(354F, 75F);
			this.rectangle2.Size = new FSize(21F, 60F);
			this.rectangle2.Style = "CabinetStyle";
			// 
			// ellipse10
			// 
			this.ellipse10.Location = new Vector(359F, 80F);
			this.ellipse10.Size = new FSize(11F, 11F);
			this.ellipse10.Style = "HoleStyle";
			// 
			// groupOpenRightTop
			// 
			this.groupOpenRightTop.Elements.AddRange(new Element[] {
            this.rectangle2,
            this.ellipse10});
			// 
			// rectangle3
			// 
			this.rectangle3.Location = new Vector(315F, 329F);
			this.rectangle3.Size = new FSize(60F, 21F);
			this.rectangle3.Style = "CabinetStyle";
			// 
			// ellipse12
			// 
			this.ellipse12.Location = new Vector(359F, 334F);
			this.ellipse12.Size = new FSize(11F, 11F);
			this.ellipse12.Style = "HoleStyle";
			// 
			// groupOpenRightBottom
			// 
			this.groupOpenRightBottom.Elements.AddRange(new Element[] {
            this.rectangle3,
            this.ellipse12});
			// 
			// groupOpenRight
			// 
			this.groupOpenRight.Elements.AddRange(new Element[] {
            this.groupOpenRightTop,
            this.groupOpenRightBottom});
			// 
			// groupOpen
			// 
			this.groupOpen.Elements.AddRange(new Element[] {
            this.groupOpenLeftBottom,
            this.groupOpenLeftTop,
            this.groupOpenRight});
			// 
			// rectangleSize
			// 
			this.rectangleSize.Location = new Vector(0F, 25F);
			this.rectangleSize.Size = new FSize(1200F, 775F);
			this.rectangleSize.Style = "CabinetStyle";
			// 
			// rectangleTop
			// 
			this.rectangleTop.Location = new Vector(50F, 75F);
			this.rectangleTop.Size = new FSize(1100F, 675F);
			this.rectangleTop.Style = "CabinetStyle";
			// 
			// rectangleDoor
			// 
			this.rectangleDoor.Location = new Vector(0F, 0F);
			this.rectangleDoor.Rotation = 180F;
			this.rectangleDoor.Size = new FSize(1200F, 25F);
			this.rectangleDoor.Style = "CabinetStyle";
			// 
			// rectangle9
			// 
			this.rectangle9.Location = new Vector(870F, 111F);
			this.rectangle9.Size = new FSize(210F, 120F);
			this.rectangle9.Style = "TransparentStyle";
			this.rectangle9.CornerRadii = new Radii(10F);
			// 
			// rectangle10
			// 
			this.rectangle10.Location = new Vector(870F, 311F);
			this.rectangle10.Size = new FSize(210F, 120F);
			this.rectangle10.Style = "TransparentStyle";
			this.rectangle10.CornerRadii = new Radii(10F);
			// 
			// groupFlanges1200
			// 
			this.groupFlanges1200.Elements.AddRange(new Element[] {
            this.rectangle9,
            this.rectangle10});
			// 
			// rectangle7
			// 
			this.rectangle7.Location = new Vector(620F, 111F);
			this.rectangle7.Size = new FSize(210F, 120F);
			this.rectangle7.Style = "TransparentStyle";
			this.rectangle7.CornerRadii = new Radii(10F);
			// 
			// rectangle8
			// 
			this.rectangle8.Location = new Vector(620F, 311F);
			this.rectangle8.Size = new FSize(210F, 120F);
			this.rectangle8.Style = "TransparentStyle";
			this.rectangle8.CornerRadii = new Radii(10F);
			// 
			// groupFlanges800
			// 
			this.groupFlanges800.Elements.AddRange(new Element[] {
            this.rectangle7,
            this.rectangle8});
			// 
			// rectangle5
			// 
			this.rectangle5.Location = new Vector(120F, 111F);
			this.rectangle5.Size = new FSize(210F, 120F);
			this.rectangle5.Style = "TransparentStyle";
			this.rectangle5.CornerRadii = new Radii(10F);
			// 
			// rectangle6
			// 
			this.rectangle6.Location = new Vector(120F, 311F);
			this.rectangle6.Size = new FSize(210F, 120F);
			this.rectangle6.Style = "TransparentStyle";
			this.rectangle6.CornerRadii = new Radii(10F);
			// 
			// groupFlanges425
			// 
			this.groupFlanges425.Elements.AddRange(new Element[] {
            this.rectangle5,
            this.rectangle6});
			// 
			// rectangle11
			// 
			this.rectangle11.Location = new Vector(370F, 111F);
			this.rectangle11.Size = new FSize(210F, 120F);
			this.rectangle11.Style = "TransparentStyle";
			this.rectangle11.CornerRadii = new Radii(10F);
			// 
			// rectangle12
			// 
			this.rectangle12.Location = new Vector(370F, 311F);
			this.rectangle12.Size = new FSize(210F, 120F);
			this.rectangle12.Style = "TransparentStyle";
			this.rectangle12.CornerRadii = new Radii(10F);
			// 
			// groupFlanges600
			// 
			this.groupFlanges600.Elements.AddRange(new Element[] {
            this.rectangle11,
            this.rectangle12});
			// 
			// groupFlanges
			// 
			this.groupFlanges.Elements.AddRange(new Element[] {
            this.groupFlanges1200,
            this.groupFlanges800,
            this.groupFlanges425,
            this.groupFlanges600});
			// 
			// ellipseHolePlateMiddleLeft
			// 
			this.ellipseHolePlateMiddleLeft.Location = new Vector(52F, 308.5F);
			this.ellipseHolePlateMiddleLeft.Size = new FSize(8F, 8F);
			this.ellipseHolePlateMiddleLeft.Style = "HoleStyle";
			// 
			// ellipseHolePlateMiddleRight
			// 
			this.ellipseHolePlateMiddleRight.Location = new Vector(365F, 308.5F);
			this.ellipseHolePlateMiddleRight.Size = new FSize(8F, 8F);
			this.ellipseHolePlateMiddleRight.Style = "HoleStyle";
			// 
			// groupHolesPlateMiddle
			// 
			this.groupHolesPlateMiddle.Elements.AddRange(new Element[] {
            this.ellipseHolePlateMiddleLeft,
            this.ellipseHolePlateMiddleRight});
			// 
			// polyline1
			// 
			this.polyline1.DrawAction = Belvefen.Drawing.ShapeDrawAction.Draw;
			this.polyline1.Points.AddRange(new Vector[] {
            new Vector(0F, 800F),
            new Vector(50F, 750F)});
			// 
			// polyline7
			// 
			this.polyline7.DrawAction = Belvefen.Drawing.ShapeDrawAction.Draw;
			this.polyline7.Points.AddRange(new Vector[] {
            new Vector(110F, 750F),
            new Vector(110F, 800F)});
			// 
			// polyline10
			// 
			this.polyline10.DrawAction = Belvefen.Drawing.ShapeDrawAction.Draw;
			this.polyline10.Points.AddRange(new Vector[] {
            new Vector(0F, 690F),
            new Vector(50F, 690F)});
			// 
			// ellipse3
			// 
			this.ellipse3.Location = new Vector(27F, 705F);
			this.ellipse3.Size = new FSize(8F, 8F);
			this.ellipse3.Style = "HoleStyle";
			// 
			// ellipse8
			// 
			this.ellipse8.Location = new Vector(87F, 765F);
			this.ellipse8.Size = new FSize(8F, 8F);
			this.ellipse8.Style = "HoleStyle";
			// 
			// groupLeftBottom
			// 
			this.groupLeftBottom.Elements.AddRange(new Element[] {
            this.polyline1,
            this.polyline7,
            this.polyline10,
            this.ellipse3,
            this.ellipse8});
			// 
			// ellipseHolePlateBottomLeft
			// 
			this.ellipseHolePlateBottomLeft.Location = new Vector(133.5F, 540F);
			this.ellipseHolePlateBottomLeft.Size = new FSize(8F, 8F);
			this.ellipseHolePlateBottomLeft.Style = "HoleStyle";
			// 
			// ellipseHolePlateBottomRight
			// 
			this.ellipseHolePlateBottomRight.Location = new Vector(283.5F, 540F);
			this.ellipseHolePlateBottomRight.Size = new FSize(8F, 8F);
			this.ellipseHolePlateBottomRight.Style = "HoleStyle";
			// 
			// ellipseHolePlateBottomMiddle
			// 
			this.ellipseHolePlateBottomMiddle.Location = new Vector(208.5F, 540F);
			this.ellipseHolePlateBottomMiddle.Size = new FSize(8F, 8F);
			this.ellipseHolePlateBottomMiddle.Style = "HoleStyle";
			// 
			// groupHolesPlateBottom
			// 
			this.groupHolesPlateBottom.Elements.AddRange(new Element[] {
            this.ellipseHolePlateBottomLeft,
            this.ellipseHolePlateBottomRight,
            this.ellipseHolePlateBottomMiddle});
			// 
			// polyline3
			// 
			this.polyline3.DrawAction = Belvefen.Drawing.ShapeDrawAction.Draw;
			this.polyline3.Points.AddRange(new Vector[] {
            new Vector(0F, 25F),
            new Vector(50F, 75F)});
			// 
			// polyline5
			// 
			this.polyline5.DrawAction = Belvefen.Drawing.ShapeDrawAction.Draw;
			this.polyline5.Points.AddRange(new Vector[] {
            new Vector(110F, 25F),
            new Vector(110F, 75F)});
			// 
			// polyline9
			// 
			this.polyline9.DrawAction = Belvefen.Drawing.ShapeDrawAction.Draw;
			this.polyline9.Points.AddRange(new Vector[] {
            new Vector(0F, 135F),
            new Vector(50F, 135F)});
			// 
			// ellipse2
			// 
			this.ellipse2.Location = new Vector(27F, 112F);
			this.ellipse2.Size = new FSize(8F, 8F);
			this.ellipse2.Style = "HoleStyle";
			// 
			// ellipse6
			// 
			this.ellipse6.Location = new Vector(87F, 52F);
			this.ellipse6.Size = new FSize(8F, 8F);
			this.ellipse6.Style = "HoleStyle";
			// 
			// groupLeftTop
			// 
			this.groupLeftTop.Elements.AddRange(new Element[] {
            this.polyline3,
            this.polyline5,
            this.polyline9,
            this.ellipse2,
            this.ellipse6});
			// 
			// ellipseHolePlateTopLeft
			// 
			this.ellipseHolePlateTopLeft.Location = new Vector(133.5F, 77F);
			this.ellipseHolePlateTopLeft.Size = new FSize(8F, 8F);
			this.ellipseHolePlateTopLeft.Style = "HoleStyle";
			// 
			// ellipseHolePlateTopRight
			// 
			this.ellipseHolePlateTopRight.Location = new Vector(283.5F, 77F);
			this.ellipseHolePlateTopRight.Size = new FSize(8F, 8F);
			this.ellipseHolePlateTopRight.Style = "HoleStyle";
			// 
			// ellipseHolePlateTopMiddle
			// 
			this.ellipseHolePlateTopMiddle.Location = new Vector(208.5F, 77F);
			this.ellipseHolePlateTopMiddle.Size = new FSize(8F, 8F);
			this.ellipseHolePlateTopMiddle.Style = "HoleStyle";
			// 
			// groupHolesPlateTop
			// 
			this.groupHolesPlateTop.Elements.AddRange(new Element[] {
            this.ellipseHolePlateTopLeft,
            this.ellipseHolePlateTopRight,
            this.ellipseHolePlateTopMiddle});
			// 
			// polyline4
			// 
			this.polyline4.DrawAction = Belvefen.Drawing.ShapeDrawAction.Draw;
			this.polyline4.Points.AddRange(new Vector[] {
            new Vector(1200F, 25F),
            new Vector(1150F, 75F)});
			// 
			// polyline6
			// 
			this.polyline6.DrawAction = Belvefen.Drawing.ShapeDrawAction.Draw;
			this.polyline6.Points.AddRange(new Vector[] {
            new Vector(1090F, 25F),
            new Vector(1090F, 75F)});
			// 
			// polyline11
			// 
			this.polyline11.DrawAction = Belvefen.Drawing.ShapeDrawAction.Draw;
			this.polyline11.Points.AddRange(new Vector[] {
            new Vector(1150F, 135F),
            new Vector(1200F, 135F)});
			// 
			// ellipse4
			// 
			this.ellipse4.Location = new Vector(1165F, 112F);
			this.ellipse4.Size = new FSize(8F, 8F);
			this.ellipse4.Style = "HoleStyle";
			// 
			// ellipse7
			// 
			this.ellipse7.Location = new Vector(1105F, 52F);
			this.ellipse7.Size = new FSize(8F, 8F);
			this.ellipse7.Style = "HoleStyle";
			// 
			// groupRightTop
			// 
			this.groupRightTop.Elements.AddRange(new Element[] {
            this.polyline4,
            this.polyline6,
            this.polyline11,
            this.ellipse4,
            this.ellipse7});
			// 
			// polyline2
			// 
			this.polyline2.DrawAction = Belvefen.Drawing.ShapeDrawAction.Draw;
			this.polyline2.Points.AddRange(new Vector[] {
            new Vector(1150F, 750F),
            new Vector(1200F, 800F)});
			// 
			// polyline8
			// 
			this.polyline8.DrawAction = Belvefen.Drawing.ShapeDrawAction.Draw;
			this.polyline8.Points.AddRange(new Vector[] {
            new Vector(1090F, 750F),
            new Vector(1090F, 800F)});
			// 
			// polyline12
			// 
			this.polyline12.DrawAction = Belvefen.Drawing.ShapeDrawAction.Draw;
			this.polyline12.Points.AddRange(new Vector[] {
            new Vector(1150F, 690F),
            new Vector(1200F, 690F)});
			// 
			// ellipse5
			// 
			this.ellipse5.Location = new Vector(1165F, 705F);
			this.ellipse5.Size = new FSize(8F, 8F);
			this.ellipse5.Style = "HoleStyle";
			// 
			// ellipse9
			// 
			this.ellipse9.Location = new Vector(1105F, 765F);
			this.ellipse9.Size = new FSize(8F, 8F);
			this.ellipse9.Style = "HoleStyle";
			// 
			// groupRightBottom
			// 
			this.groupRightBottom.Elements.AddRange(new Element[] {
            this.polyline2,
            this.polyline8,
            this.polyline12,
            this.ellipse5,
            this.ellipse9});
			// 
			// groupRight
			// 
			this.groupRight.Elements.AddRange(new Element[] {
            this.groupRightTop,
            this.groupRightBottom});
			// 
			// rectangleFlangeXFv1Top
			// 
			this.rectangleFlangeXFv1Top.Location = new Vector(706F, 157.5F);
			this.rectangleFlangeXFv1Top.Size = new FSize(120F, 210F);
			this.rectangleFlangeXFv1Top.Style = "TransparentStyle";
			this.rectangleFlangeXFv1Top.CornerRadii = new Radii(10F);
			// 
			// rectangleFlangeXFv1Bottom
			// 
			this.rectangleFlangeXFv1Bottom.Location = new Vector(706F, 457.5F);
			this.rectangleFlangeXFv1Bottom.Size = new FSize(120F, 210F);
			this.rectangleFlangeXFv1Bottom.Style = "TransparentStyle";
			this.rectangleFlangeXFv1Bottom.CornerRadii = new Radii(10F);
			// 
			// groupFlangesXFv1
			// 
			this.groupFlangesXFv1.Elements.AddRange(new Element[] {
            this.rectangleFlangeXFv1Top,
            this.rectangleFlangeXFv1Bottom});
			// 
			// rectangleFlangeXFv2Top
			// 
			this.rectangleFlangeXFv2Top.Location = new Vector(846F, 157.5F);
			this.rectangleFlangeXFv2Top.Size = new FSize(120F, 210F);
			this.rectangleFlangeXFv2Top.Style = "TransparentStyle";
			this.rectangleFlangeXFv2Top.CornerRadii = new Radii(10F);
			// 
			// rectangleFlangeXFv2Bottom
			// 
			this.rectangleFlangeXFv2Bottom.Location = new Vector(846F, 457.5F);
			this.rectangleFlangeXFv2Bottom.Size = new FSize(120F, 210F);
			this.rectangleFlangeXFv2Bottom.Style = "TransparentStyle";
			this.rectangleFlangeXFv2Bottom.CornerRadii = new Radii(10F);
			// 
			// groupFlangesXFv2
			// 
			this.groupFlangesXFv2.Elements.AddRange(new Element[] {
            this.rectangleFlangeXFv2Top,
            this.rectangleFlangeXFv2Bottom});
			// 
			// rectangleFlangeXFv3Top
			// 
			this.rectangleFlangeXFv3Top.Location = new Vector(986F, 157.5F);
			this.rectangleFlangeXFv3Top.Size = new FSize(120F, 210F);
			this.rectangleFlangeXFv3Top.Style = "TransparentStyle";
			this.rectangleFlangeXFv3Top.CornerRadii = new Radii(10F);
			// 
			// rectangleFlangeXFv3Bottom
			// 
			this.rectangleFlangeXFv3Bottom.Location = new Vector(986F, 457.5F);
			this.rectangleFlangeXFv3Bottom.Size = new FSize(120F, 210F);
			this.rectangleFlangeXFv3Bottom.Style = "TransparentStyle";
			this.rectangleFlangeXFv3Bottom.CornerRadii = new Radii(10F);
			// 
			// groupFlangesXFv3
			// 
			this.groupFlangesXFv3.Elements.AddRange(new Element[] {
            this.rectangleFlangeXFv3Top,
            this.rectangleFlangeXFv3Bottom});
			// 
			// groupFlangesXFv
			// 
			this.groupFlangesXFv.Elements.AddRange(new Element[] {
            this.groupFlangesXFv1,
            this.groupFlangesXFv2,
            this.groupFlangesXFv3});
			// 
			// rectangleFlangeXFh2Top
			// 
			this.rectangleFlangeXFh2Top.Location = new Vector(350.5F, 152.5F);
			this.rectangleFlangeXFh2Top.Size = new FSize(210F, 120F);
			this.rectangleFlangeXFh2Top.Style = "TransparentStyle";
			this.rectangleFlangeXFh2Top.CornerRadii = new Radii(10F);
			// 
			// rectangleFlangeXFh2Middle
			// 
			this.rectangleFlangeXFh2Middle.Location = new Vector(350.5F, 352.5F);
			this.rectangleFlangeXFh2Middle.Size = new FSize(210F, 120F);
			this.rectangleFlangeXFh2Middle.Style = "TransparentStyle";
			this.rectangleFlangeXFh2Middle.CornerRadii = new Radii(10F);
			// 
			// rectangleFlangeXFh2Bottom
			// 
			this.rectangleFlangeXFh2Bottom.Location = new Vector(350.5F, 552.5F);
			this.rectangleFlangeXFh2Bottom.Size = new FSize(210F, 120F);
			this.rectangleFlangeXFh2Bottom.Style = "TransparentStyle";
			this.rectangleFlangeXFh2Bottom.CornerRadii = new Radii(10F);
			// 
			// groupFlangesXFh2
			// 
			this.groupFlangesXFh2.Elements.AddRange(new Element[] {
            this.rectangleFlangeXFh2Top,
            this.rectangleFlangeXFh2Middle,
            this.rectangleFlangeXFh2Bottom});
			// 
			// rectangleFlangeXFh1Top
			// 
			this.rectangleFlangeXFh1Top.Location = new Vector(120F, 152.5F);
			this.rectangleFlangeXFh1Top.Size = new FSize(210F, 120F);
			this.rectangleFlangeXFh1Top.Style = "TransparentStyle";
			this.rectangleFlangeXFh1Top.CornerRadii = new Radii(10F);
			// 
			// rectangleFlangeXFh1Middle
			// 
			this.rectangleFlangeXFh1Middle.Location = new Vector(120F, 352.5F);
			this.rectangleFlangeXFh1Middle.Size = new FSize(210F, 120F);
			this.rectangleFlangeXFh1Middle.Style = "TransparentStyle";
			this.rectangleFlangeXFh1Middle.CornerRadii = new Radii(10F);
			// 
			// rectangleFlangeXFh1Bottom
			// 
			this.rectangleFlangeXFh1Bottom.Location = new Vector(120F, 552.5F);
			this.rectangleFlangeXFh1Bottom.Size = new FSize(210F, 120F);
			this.rectangleFlangeXFh1Bottom.Style = "TransparentStyle";
			this.rectangleFlangeXFh1Bottom.CornerRadii = new Radii(10F);
			// 
			// groupFlangesXFh1
			// 
			this.groupFlangesXFh1.Elements.AddRange(new Element[] {
            this.rectangleFlangeXFh1Top,
            this.rectangleFlangeXFh1Middle,
            this.rectangleFlangeXFh1Bottom});
			// 
			// groupFlangesXFh
			// 
			this.groupFlangesXFh.Elements.AddRange(new Element[] {
            this.groupFlangesXFh2,
            this.groupFlangesXFh1});
			// 
			// rectangleFlangeXFDepth6001
			// 
			this.rectangleFlangeXFDepth6001.Location = new Vector(136F, 382.5F);
			this.rectangleFlangeXFDepth6001.Size = new FSize(210F, 120F);
			this.rectangleFlangeXFDepth6001.Style = "TransparentStyle";
			this.rectangleFlangeXFDepth6001.CornerRadii = new Radii(10F);
			// 
			// rectangleFlangeXFDepth6002
			// 
			this.rectangleFlangeXFDepth6002.Location = new Vector(367F, 382.5F);
			this.rectangleFlangeXFDepth6002.Size = new FSize(210F, 120F);
			this.rectangleFlangeXFDepth6002.Style = "TransparentStyle";
			this.rectangleFlangeXFDepth6002.CornerRadii = new Radii(10F);
			// 
			// groupFlangesXFDepth600
			// 
			this.groupFlangesXFDepth600.Elements.AddRange(new Element[] {
            this.rectangleFlangeXFDepth6001,
            this.rectangleFlangeXFDepth6002});
			// 
			// groupFlangesXF
			// 
			this.groupFlangesXF.Elements.AddRange(new Element[] {
            this.groupFlangesXFv,
            this.groupFlangesXFh,
            this.groupFlangesXFDepth600});
			// 
			// rectangleMultipart1
			// 
			this.rectangleMultipart1.Location = new Vector(135F, 295F);
			this.rectangleMultipart1.Size = new FSize(150F, 190F);
			this.rectangleMultipart1.Style = "TransparentStyle";
			// 
			// rectangleMultipart2
			// 
			this.rectangleMultipart2.Location = new Vector(405F, 290F);
			this.rectangleMultipart2.Size = new FSize(150F, 190F);
			this.rectangleMultipart2.Style = "TransparentStyle";
			// 
			// groupMultipart
			// 
			this.groupMultipart.Elements.AddRange(new Element[] {
            this.rectangleMultipart1,
            this.rectangleMultipart2});
			// 
			// rectangleAdjH4
			// 
			this.rectangleAdjH4.Location = new Vector(50F, 375F);
			this.rectangleAdjH4.Size = new FSize(1100F, 100F);
			this.rectangleAdjH4.Style = "CabinetStyle";
			// 
			// rectangleAdjH5
			// 
			this.rectangleAdjH5.Location = new Vector(50F, 275F);
			this.rectangleAdjH5.Size = new FSize(1100F, 100F);
			this.rectangleAdjH5.Style = "CabinetStyle";
			// 
			// rectangleAdjH6
			// 
			this.rectangleAdjH6.Location = new Vector(50F, 175F);
			this.rectangleAdjH6.Size = new FSize(1100F, 100F);
			this.rectangleAdjH6.Style = "CabinetStyle";
			// 
			// rectangleAdjH7
			// 
			this.rectangleAdjH7.Location = new Vector(50F, 75F);
			this.rectangleAdjH7.Size = new FSize(1100F, 100F);
			this.rectangleAdjH7.Style = "CabinetStyle";
			// 
			// rectangleAdjH1
			// 
			this.rectangleAdjH1.Location = new Vector(50F, 675F);
			this.rectangleAdjH1.Size = new FSize(1100F, 100F);
			this.rectangleAdjH1.Style = "CabinetStyle";
			// 
			// rectangleAdjHCableEntry1Top
			// 
			this.rectangleAdjHCableEntry1Top.Location = new Vector(50F, 695F);
			this.rectangleAdjHCableEntry1Top.Size = new FSize(1100F, 30F);
			this.rectangleAdjHCableEntry1Top.Style = "BrushStyle";
			// 
			// rectangleAdjHCableEntry1Bottom
			// 
			this.rectangleAdjHCableEntry1Bottom.Location = new Vector(50F, 725F);
			this.rectangleAdjHCableEntry1Bottom.Size = new FSize(1100F, 30F);
			this.rectangleAdjHCableEntry1Bottom.Style = "BrushStyle2";
			// 
			// groupAdjHCableEntry1
			// 
			this.groupAdjHCableEntry1.Elements.AddRange(new Element[] {
            this.rectangleAdjHCableEntry1Top,
            this.rectangleAdjHCableEntry1Bottom});
			// 
			// groupAdjH1
			// 
			this.groupAdjH1.Elements.AddRange(new Element[] {
            this.rectangleAdjH1,
            this.groupAdjHCableEntry1});
			// 
			// rectangleAdjH2
			// 
			this.rectangleAdjH2.Location = new Vector(50F, 575F);
			this.rectangleAdjH2.Size = new FSize(1100F, 100F);
			this.rectangleAdjH2.Style = "CabinetStyle";
			// 
			// rectangleAdjHCableEntry2Top
			// 
			this.rectangleAdjHCableEntry2Top.Location = new Vector(50F, 595F);
			this.rectangleAdjHCableEntry2Top.Size = new FSize(1100F, 30F);
			this.rectangleAdjHCableEntry2Top.Style = "BrushStyle";
			// 
			// rectangleAdjHCableEntry2Bottom
			// 
			this.rectangleAdjHCableEntry2Bottom.Location = new Vector(50F, 625F);
			this.rectangleAdjHCableEntry2Bottom.Size = new FSize(1100F, 30F);
			this.rectangleAdjHCableEntry2Bottom.Style = "BrushStyle2";
			// 
			// groupAdjHCableEntry2
			// 
			this.groupAdjHCableEntry2.Elements.AddRange(new Element[] {
            this.rectangleAdjHCableEntry2Top,
            this.rectangleAdjHCableEntry2Bottom});
			// 
			// groupAdjH2
			// 
			this.groupAdjH2.Elements.AddRange(new Element[] {
            this.rectangleAdjH2,
            this.groupAdjHCableEntry2});
			// 
			// rectangleAdjH3
			// 
			this.rectangleAdjH3.Location = new Vector(50F, 475F);
			this.rectangleAdjH3.Size = new FSize(1100F, 100F);
			this.rectangleAdjH3.Style = "CabinetStyle";
			// 
			// rectangleAdjHCableEntry3Top
			// 
			this.rectangleAdjHCableEntry3Top.Location = new Vector(50F, 495F);
			this.rectangleAdjHCableEntry3Top.Size = new FSize(1100F, 30F);
			this.rectangleAdjHCableEntry3Top.Style = "BrushStyle";
			// 
			// rectangleAdjHCableEntry3Bottom
			// 
			this.rectangleAdjHCableEntry3Bottom.Location = new Vector(50F, 525F);
			this.rectangleAdjHCableEntry3Bottom.Size = new FSize(1100F, 30F);
			this.rectangleAdjHCableEntry3Bottom.Style = "BrushStyle2";
			// 
			// groupAdjHCableEntry3
			// 
			this.groupAdjHCableEntry3.Elements.AddRange(new Element[] {
            this.rectangleAdjHCableEntry3Top,
            this.rectangleAdjHCableEntry3Bottom});
			// 
			// groupAdjH3
			// 
			this.groupAdjH3.Elements.AddRange(new Element[] {
            this.rectangleAdjH3,
            this.groupAdjHCableEntry3});
			// 
			// rectangleAdjCompAreaV11
			// 
			this.rectangleAdjCompAreaV11.Location = new Vector(50F, 75F);
			this.rectangleAdjCompAreaV11.Size = new FSize(100F, 675F);
			this.rectangleAdjCompAreaV11.Style = "CabinetStyle";
			// 
			// rectangleAdjCompAreaV10
			// 
			this.rectangleAdjCompAreaV10.Location = new Vector(150F, 75F);
			this.rectangleAdjCompAreaV10.Size = new FSize(100F, 675F);
			this.rectangleAdjCompAreaV10.Style = "CabinetStyle";
			// 
			// rectangleAdjCompAreaV9
			// 
			this.rectangleAdjCompAreaV9.Location = new Vector(250F, 75F);
			this.rectangleAdjCompAreaV9.Size = new FSize(100F, 675F);
			this.rectangleAdjCompAreaV9.Style = "CabinetStyle";
			// 
			// rectangleAdjCompAreaV8
			// 
			this.rectangleAdjCompAreaV8.Location = new Vector(350F, 75F);
			this.rectangleAdjCompAreaV8.Size = new FSize(100F, 675F);
			this.rectangleAdjCompAreaV8.Style = "CabinetStyle";
			// 
			// rectangleAdjCompAreaV7
			// 
			this.rectangleAdjCompAreaV7.Location = new Vector(450F, 75F);
			this.rectangleAdjCompAreaV7.Size = new FSize(100F, 675F);
			this.rectangleAdjCompAreaV7.Style = "CabinetStyle";
			// 
			// rectangleAdjCompAreaV6
			// 
			this.rectangleAdjCompAreaV6.Location = new Vector(550F, 75F);
			this.rectangleAdjCompAreaV6.Size = new FSize(100F, 675F);
			this.rectangleAdjCompAreaV6.Style = "CabinetStyle";
			// 
			// rectangleAdjCompAreaV5
			// 
			this.rectangleAdjCompAreaV5.Location = new Vector(650F, 75F);
			this.rectangleAdjCompAreaV5.Size = new FSize(100F, 675F);
			this.rectangleAdjCompAreaV5.Style = "CabinetStyle";
			// 
			// rectangleAdjCompAreaV4
			// 
			this.rectangleAdjCompAreaV4.Location = new Vector(750F, 75F);
			this.rectangleAdjCompAreaV4.Size = new FSize(100F, 675F);
			this.rectangleAdjCompAreaV4.Style = "CabinetStyle";
			// 
			// rectangleAdjCompAreaV3
			// 
			this.rectangleAdjCompAreaV3.Location = new Vector(850F, 75F);
			this.rectangleAdjCompAreaV3.Size = new FSize(100F, 675F);
			this.rectangleAdjCompAreaV3.Style = "CabinetStyle";
			// 
			// rectangleAdjCompAreaV2
			// 
			this.rectangleAdjCompAreaV2.Location = new Vector(950F, 75F);
			this.rectangleAdjCompAreaV2.Size = new FSize(100F, 675F);
			this.rectangleAdjCompAreaV2.Style = "CabinetStyle";
			// 
			// rectangleAdjCompAreaVCableEntry2Left
			// 
			this.rectangleAdjCompAreaVCableEntry2Left.Location = new Vector(970F, 75F);
			this.rectangleAdjCompAreaVCableEntry2Left.Size = new FSize(30F, 675F);
			this.rectangleAdjCompAreaVCableEntry2Left.Style = "BrushStyle";
			// 
			// rectangleAdjCompAreaVCableEntry2Right
			// 
			this.rectangleAdjCompAreaVCableEntry2Right.Location = new Vector(1000F, 75F);
			this.rectangleAdjCompAreaVCableEntry2Right.Size = new FSize(30F, 675F);
			this.rectangleAdjCompAreaVCableEntry2Right.Style = "BrushStyle2";
			// 
			// groupAdjCompAreaVCableEntry2
			// 
			this.groupAdjCompAreaVCableEntry2.Elements.AddRange(new Element[] {
            this.rectangleAdjCompAreaVCableEntry2Left,
            this.rectangleAdjCompAreaVCableEntry2Right});
			// 
			// groupAdjCompAreaV2
			// 
			this.groupAdjCompAreaV2.Elements.AddRange(new Element[] {
            this.rectangleAdjCompAreaV2,
            this.groupAdjCompAreaVCableEntry2});
			// 
			// rectangleAdjCompAreaV1
			// 
			this.rectangleAdjCompAreaV1.Location = new Vector(1050F, 75F);
			this.rectangleAdjCompAreaV1.Size = new FSize(100F, 675F);
			this.rectangleAdjCompAreaV1.Style = "CabinetStyle";
			// 
			// rectangleAdjCompAreaVCableEntry1Left
			// 
			this.rectangleAdjCompAreaVCableEntry1Left.Location = new Vector(1070F, 75F);
			this.rectangleAdjCompAreaVCableEntry1Left.Size = new FSize(30F, 675F);
			this.rectangleAdjCompAreaVCableEntry1Left.Style = "BrushStyle";
			// 
			// rectangleAdjCompAreaVCableEntry1Right
			// 
			this.rectangleAdjCompAreaVCableEntry1Right.Location = new Vector(1100F, 75F);
			this.rectangleAdjCompAreaVCableEntry1Right.Size = new FSize(30F, 675F);
			this.rectangleAdjCompAreaVCableEntry1Right.Style = "BrushStyle2";
			// 
			// groupAdjCompAreaVCableEntry1
			// 
			this.groupAdjCompAreaVCableEntry1.Elements.AddRange(new Element[] {
            this.rectangleAdjCompAreaVCableEntry1Left,
            this.rectangleAdjCompAreaVCableEntry1Right});
			// 
			// groupAdjCompAreaV1
			// 
			this.groupAdjCompAreaV1.Elements.AddRange(new Element[] {
            this.rectangleAdjCompAreaV1,
            this.groupAdjCompAreaVCableEntry1});
			// 
			// rectangleSmallPanel
			// 
			this.rectangleSmallPanel.Location = new Vector(50F, 75F);
			this.rectangleSmallPanel.Size = new FSize(20F, 675F);
			this.rectangleSmallPanel.Style = "CabinetStyle";
			// 
			// groupAdjCompAreaV
			// 
			this.groupAdjCompAreaV.Elements.AddRange(new Element[] {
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
			// rectangleConnectionArea
			// 
			this.rectangleConnectionArea.Location = new Vector(50F, 75F);
			this.rectangleConnectionArea.Size = new FSize(550F, 675F);
			this.rectangleConnectionArea.Style = "CabinetStyle";
			// 
			// rectangleAdjConArea5
			// 
			this.rectangleAdjConArea5.Location = new Vector(50F, 75F);
			this.rectangleAdjConArea5.Size = new FSize(110F, 675F);
			this.rectangleAdjConArea5.Style = "CabinetStyle";
			// 
			// rectangleAdjConArea4
			// 
			this.rectangleAdjConArea4.Location = new Vector(160F, 75F);
			this.rectangleAdjConArea4.Size = new FSize(110F, 675F);
			this.rectangleAdjConArea4.Style = "CabinetStyle";
			// 
			// rectangleAdjConArea3
			// 
			this.rectangleAdjConArea3.Location = new Vector(270F, 75F);
			this.rectangleAdjConArea3.Size = new FSize(110F, 675F);
			this.rectangleAdjConArea3.Style = "CabinetStyle";
			// 
			// rectangleAdjConAreaCableEntry3Left
			// 
			this.rectangleAdjConAreaCableEntry3Left.Location = new Vector(290F, 75F);
			this.rectangleAdjConAreaCableEntry3Left.Size = new FSize(35F, 675F);
			this.rectangleAdjConAreaCableEntry3Left.Style = "BrushStyle";
			// 
			// rectangleAdjConAreaCableEntry3Right
			// 
			this.rectangleAdjConAreaCableEntry3Right.Location = new Vector(325F, 75F);
			this.rectangleAdjConAreaCableEntry3Right.Size = new FSize(35F, 675F);
			this.rectangleAdjConAreaCableEntry3Right.Style = "BrushStyle2";
			// 
			// groupAdjConAreaCableEntry3
			// 
			this.groupAdjConAreaCableEntry3.Elements.AddRange(new Element[] {
            this.rectangleAdjConAreaCableEntry3Left,
            this.rectangleAdjConAreaCableEntry3Right});
			// 
			// groupAdjConArea3
			// 
			this.groupAdjConArea3.Elements.AddRange(new Element[] {
            this.rectangleAdjConArea3,
            this.groupAdjConAreaCableEntry3});
			// 
			// rectangleAdjConArea2
			// 
			this.rectangleAdjConArea2.Location = new Vector(380F, 75F);
			this.rectangleAdjConArea2.Size = new FSize(110F, 675F);
			this.rectangleAdjConArea2.Style = "CabinetStyle";
			// 
			// rectangleAdjConAreaCableEntry2Left
			// 
			this.rectangleAdjConAreaCableEntry2Left.Location = new Vector(400F, 75F);
			this.rectangleAdjConAreaCableEntry2Left.Size = new FSize(35F, 675F);
			this.rectangleAdjConAreaCableEntry2Left.Style = "BrushStyle";
			// 
			// rectangleAdjConAreaCableEntry2Right
			// 
			this.rectangleAdjConAreaCableEntry2Right.Location = new Vector(435F, 75F);
			this.rectangleAdjConAreaCableEntry2Right.Size = new FSize(35F, 675F);
			this.rectangleAdjConAreaCableEntry2Right.Style = "BrushStyle2";
			// 
			// groupAdjConAreaCableEntry2
			// 
			this.groupAdjConAreaCableEntry2.Elements.AddRange(new Element[] {
            this.rectangleAdjConAreaCableEntry2Left,
            this.rectangleAdjConAreaCableEntry2Right});
			// 
			// groupAdjConArea2
			// 
			this.groupAdjConArea2.Elements.AddRange(new Element[] {
            this.rectangleAdjConArea2,
            this.groupAdjConAreaCableEntry2});
			// 
			// rectangleAdjConArea1
			// 
			this.rectangleAdjConArea1.Location = new Vector(490F, 75F);
			this.rectangleAdjConArea1.Size = new FSize(110F, 675F);
			this.rectangleAdjConArea1.Style = "CabinetStyle";
			// 
			// rectangleAdjConAreaCableEntry1Left
			// 
			this.rectangleAdjConAreaCableEntry1Left.Location = new Vector(510F, 75F);
			this.rectangleAdjConAreaCableEntry1Left.Size = new FSize(35F, 675F);
			this.rectangleAdjConAreaCableEntry1Left.Style = "BrushStyle";
			// 
			// rectangleAdjConAreaCableEntry1Right
			// 
			this.rectangleAdjConAreaCableEntry1Right.Location = new Vector(545F, 75F);
			this.rectangleAdjConAreaCableEntry1Right.Size = new FSize(35F, 675F);
			this.rectangleAdjConAreaCableEntry1Right.Style = "BrushStyle2";
			// 
			// groupAdjConAreaCableEntry1
			// 
			this.groupAdjConAreaCableEntry1.Elements.AddRange(new Element[] {
            this.rectangleAdjConAreaCableEntry1Left,
            this.rectangleAdjConAreaCableEntry1Right});
			// 
			// groupAdjConArea1
			// 
			this.groupAdjConArea1.Elements.AddRange(new Element[] {
            this.rectangleAdjConArea1,
            this.groupAdjConAreaCableEntry1});
			// 
			// groupConnectionArea
			// 
			this.groupConnectionArea.Elements.AddRange(new Element[] {
            this.rectangleConnectionArea,
            this.rectangleAdjConArea5,
            this.rectangleAdjConArea4,
            this.groupAdjConArea3,
            this.groupAdjConArea2,
            this.groupAdjConArea1});
			// 
			// groupAdjVertical
			// 
			this.groupAdjVertical.Elements.AddRange(new Element[] {
            this.groupAdjCompAreaV,
            this.groupConnectionArea});
			// 
			// polylineDubleDoor
			// 
			this.polylineDubleDoor.DrawAction = Belvefen.Drawing.ShapeDrawAction.Draw;
			this.polylineDubleDoor.Points.AddRange(new Vector[] {
            new Vector(605F, 0F),
            new Vector(605F, 25F)});
			// 
			// groupAdjHorizontal
			// 
			this.groupAdjHorizontal.Elements.AddRange(new Element[] {
            this.rectangleAdjH4,
            this.groupAdjH3,
            this.rectangleAdjH5,
            this.groupAdjH2,
            this.rectangleAdjH6,
            this.groupAdjH1,
            this.rectangleAdjH7});
			// 
			// groupAdjustable
			// 
			this.groupAdjustable.Elements.AddRange(new Element[] {
            this.groupAdjHorizontal,
            this.groupAdjVertical});
			// 
			// group1
			// 
			this.group1.Elements.AddRange(new Element[] {
            this.rectangleSize,
            this.groupLeftBottom,
            this.groupLeftTop,
            this.groupRight});
			// 
			// rectangleSizeDepth1000
			// 
			this.rectangleSizeDepth1000.Location = new Vector(0F, 800F);
			this.rectangleSizeDepth1000.Size = new FSize(1200F, 200F);
			this.rectangleSizeDepth1000.Style = "CabinetStyle";
			// 
			// polyline13
			// 
			this.polyline13.DrawAction = Belvefen.Drawing.ShapeDrawAction.Draw;
			this.polyline13.Points.AddRange(new Vector[] {
            new Vector(0F, 1000F),
            new Vector(50F, 950F)});
			// 
			// polyline14
			// 
			this.polyline14.DrawAction = Belvefen.Drawing.ShapeDrawAction.Draw;
			this.polyline14.Points.AddRange(new Vector[] {
            new Vector(110F, 950F),
            new Vector(110F, 1000F)});
			// 
			// polyline15
			// 
			this.polyline15.DrawAction = Belvefen.Drawing.ShapeDrawAction.Draw;
			this.polyline15.Points.AddRange(new Vector[] {
            new Vector(0F, 900F),
            new Vector(50F, 900F)});
			// 
			// ellipse13
			// 
			this.ellipse13.Location = new Vector(27F, 915F);
			this.ellipse13.Size = new FSize(8F, 8F);
			this.ellipse13.Style = "HoleStyle";
			// 
			// ellipse14
			// 
			this.ellipse14.Location = new Vector(87F, 965F);
			this.ellipse14.Size = new FSize(8F, 8F);
			this.ellipse14.Style = "HoleStyle";
			// 
			// polyline16
			// 
			this.polyline16.DrawAction = Belvefen.Drawing.ShapeDrawAction.Draw;
			this.polyline16.Points.AddRange(new Vector[] {
            new Vector(0F, 800F),
            new Vector(50F, 850F)});
			// 
			// polyline17
			// 
			this.polyline17.DrawAction = Belvefen.Drawing.ShapeDrawAction.Draw;
			this.polyline17.Points.AddRange(new Vector[] {
            new Vector(110F, 800F),
            new Vector(110F, 850F)});
			// 
			// ellipse15
			// 
			this.ellipse15.Location = new Vector(27F, 877F);
			this.ellipse15.Size = new FSize(8F, 8F);
			this.ellipse15.Style = "HoleStyle";
			// 
			// ellipse16
			// 
			this.ellipse16.Location = new Vector(87F, 827F);
			this.ellipse16.Size = new FSize(8F, 8F);
			this.ellipse16.Style = "HoleStyle";
			// 
			// polyline19
			// 
			this.polyline19.DrawAction = Belvefen.Drawing.ShapeDrawAction.Draw;
			this.polyline19.Points.AddRange(new Vector[] {
            new Vector(1200F, 800F),
            new Vector(1150F, 850F)});
			// 
			// polyline20
			// 
			this.polyline20.DrawAction = Belvefen.Drawing.ShapeDrawAction.Draw;
			this.polyline20.Points.AddRange(new Vector[] {
            new Vector(1090F, 800F),
            new Vector(1090F, 850F)});
			// 
			// ellipse17
			// 
			this.ellipse17.Location = new Vector(1165F, 877F);
			this.ellipse17.Size = new FSize(8F, 8F);
			this.ellipse17.Style = "HoleStyle";
			// 
			// ellipse18
			// 
			this.ellipse18.Location = new Vector(1105F, 827F);
			this.ellipse18.Size = new FSize(8F, 8F);
			this.ellipse18.Style = "HoleStyle";
			// 
			// polyline22
			// 
			this.polyline22.DrawAction = Belvefen.Drawing.ShapeDrawAction.Draw;
			this.polyline22.Points.AddRange(new Vector[] {
            new Vector(1150F, 950F),
            new Vector(1200F, 1000F)});
			// 
			// polyline23
			// 
			this.polyline23.DrawAction = Belvefen.Drawing.ShapeDrawAction.Draw;
			this.polyline23.Points.AddRange(new Vector[] {
            new Vector(1090F, 950F),
            new Vector(1090F, 1000F)});
			// 
			// polyline24
			// 
			this.polyline24.DrawAction = Belvefen.Drawing.ShapeDrawAction.Draw;
			this.polyline24.Points.AddRange(new Vector[] {
            new Vector(1150F, 900F),
            new Vector(1200F, 900F)});
			// 
			// ellipse19
			// 
			this.ellipse19.Location = new Vector(1165F, 915F);
			this.ellipse19.Size = new FSize(8F, 8F);
			this.ellipse19.Style = "HoleStyle";
			// 
			// ellipse20
			// 
			this.ellipse20.Location = new Vector(1105F, 965F);
			this.ellipse20.Size = new FSize(8F, 8F);
			this.ellipse20.Style = "HoleStyle";
			// 
			// rectangleTopDepth1000
			// 
			this.rectangleTopDepth1000.Location = new Vector(50F, 850F);
			this.rectangleTopDepth1000.Size = new FSize(1100F, 100F);
			this.rectangleTopDepth1000.Style = "CabinetStyle";
			// 
			// groupRightTopDepth1000
			// 
			this.groupRightTopDepth1000.Elements.AddRange(new Element[] {
            this.polyline19,
            this.polyline20,
            this.ellipse17,
            this.ellipse18});
			// 
			// groupRightBottomDepth1000
			// 
			this.groupRightBottomDepth1000.Elements.AddRange(new Element[] {
            this.polyline22,
            this.polyline23,
            this.polyline24,
            this.ellipse19,
            this.ellipse20});
			// 
			// groupRightDepth1000
			// 
			this.groupRightDepth1000.Elements.AddRange(new Element[] {
            this.groupRightTopDepth1000,
            this.groupRightBottomDepth1000});
			// 
			// groupDepth1000
			// 
			this.groupDepth1000.Elements.AddRange(new Element[] {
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
			this.rectangleBounds.Fill = new SolidFill(0F);
			this.rectangleBounds.Location = new Vector(0F, 0F);
			this.rectangleBounds.Size = new FSize(1200F, 1000F);
			this.rectangleBounds.Stroke = new Stroke(new SolidFill(0F));
			// 
			// groupCabinet
			// 
			this.groupCabinet.Elements.AddRange(new Element[] {
            this.group1,
            this.rectangleTop,
            this.rectangleDoor,
            this.groupFlanges,
            this.groupFlangesXF,
            this.groupMultipart,
            this.groupOpen,
            this.groupHolesPlateBottom,
            this.groupHolesPlateMiddle,
            this.groupHolesPlateTop,
            this.polylineDubleDoor,
            this.groupAdjustable});
			// 
			// group2
			// 
			this.group2.Elements.AddRange(new Element[] {
            this.rectangleBounds,
            this.groupDepth1000,
            this.groupCabinet});
			// 
			// BottomViewCabinet
			// 
			this.Elements.AddRange(new Element[] {
            this.group2});
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("CabinetStyle", null, new SolidFill(Color.Gainsboro), null, null));
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("HoleStyle", null, new SolidFill(Color.Silver), null, null));
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("DallatiaBlueStyle", null, new SolidFill(Color.DodgerBlue), null, null));
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("TransparentStyle", null, new HatchFill(HatchStyle.BackwardDiagonal, Color.DarkGray, Color.WhiteSmoke), null, null));
			style.Angle = 22F;
			style.EndColor = Color.DimGray;
			style.StartColor = Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			style.WrapMode = WrapMode.TileFlipXY;
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("BrushStyle", null, style, null, null));
			style1.Angle = 342F;
			style1.EndColor = Color.Gray;
			style1.StartColor = Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			style1.WrapMode = WrapMode.TileFlipXY;
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("BrushStyle2", null, style1, null, null));
			((ISupportInitialize)(this)).EndInit();

		}
		#endregion
	}
}
