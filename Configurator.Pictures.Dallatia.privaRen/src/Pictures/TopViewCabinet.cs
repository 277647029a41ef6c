/*
 * Holds the shape objects of a cabinet top-view picture as private fields: Rectangle, Polyline and
 * Ellipse fields, each followed by Group fields declared beside the shapes they sit next to.
 * Comments split the fields into sections for size, corners, door, plate holes, flanges, flanges
 * XF, multipart cabinet, vertical cable entries, horizontal adj areas, depth 1000, adjustable
 * bounds and multipart parts, ending with groupCabinet. No field has an initializer, so each holds
 * its type's default value until code assigns it. The class derives from EngineeringElementPicture
 * and adds one TopBottomViewAddOnFrame field after the Fields region.
 */
using Configurator.Business.AssemblyPlan;
using Belvefen.Drawing;

namespace Configurator.Pictures.Dallatia.privaRen.Pictures
{
    public partial class TopViewCabinet: EngineeringElementPicture
    {
        #region Fields
            // size
            private Rectangle rectangleSize;

            // left top
            private Polyline polyline1;
            /// <summary>
            /// The left top section declares polyline1 to polyline12 and ellipse2 to ellipse9
            /// before groupLeftTop. The left bottom, right top, right bottom and right sections
            /// each declare only a Group field.
            /// </summary>
            private Polyline polyline2;
            private Polyline polyline3;
            private Polyline polyline4;
            private Polyline polyline5;
            private Polyline polyline6;
            private Polyline polyline7;
            private Polyline polyline8;
            private Polyline polyline9;
            private Polyline polyline10;
            private Polyline polyline11;
            private Polyline polyline12;
            private Ellipse ellipse2;
            private Ellipse ellipse3;
            private Ellipse ellipse4;
            private Ellipse ellipse5;
            private Ellipse ellipse6;
            private Ellipse ellipse7;
            private Ellipse ellipse8;
            private Ellipse ellipse9;
            private Group groupLeftTop;
                // left bottom
            private Group groupLeftBottom;
                // right top
            private Group groupRightTop;
                // right bottom
            private Group groupRightBottom;
                // right
            private Group groupRight;

            // door
            private Rectangle rectangleDoor;
            /// <summary>
            /// The door section keeps rectangleDoor and rectangleDecorationStrip as separate fields
            /// before groupDoor, so each can be assigned and changed on its own.
            /// </summary>
            private Rectangle rectangleDecorationStrip;
            private Group groupDoor;

            // holes plate
            private Ellipse ellipseHolePlateBottomLeft;
            /// <summary>
            /// The eight hole ellipses are named by position on the plate: the four corners, top
            /// and bottom middle, and middle left and right.
            /// </summary>
            private Ellipse ellipseHolePlateBottomRight;
            private Ellipse ellipseHolePlateTopLeft;
            private Ellipse ellipseHolePlateTopRight;
            private Ellipse ellipseHolePlateTopMiddle;
            private Ellipse ellipseHolePlateBottomMiddle;
            private Ellipse ellipseHolePlateMiddleLeft;
            private Ellipse ellipseHolePlateMiddleRight;

            /// <summary>
            /// Three hole Group fields, named middle, bottom and top, follow the eight hole
            /// ellipses.
            /// </summary>
            private Group groupHolesPlateMiddle;
            private Group groupHolesPlateBottom;
            private Group groupHolesPlateTop;

            // flanges
            private Rectangle rectangle3;
            private Rectangle rectangle4;
            /// <summary>
            /// Flange rectangles come in pairs, from rectangle3 and rectangle4 up to rectangle9 and
            /// rectangle10. Each pair is followed by a Group whose name carries a numeric suffix,
            /// and groupFlanges is declared after all four of these groups.
            /// </summary>
            private Group groupFlanges425;
            private Rectangle rectangle5;
            private Rectangle rectangle6;
            private Group groupFlanges600;
            private Rectangle rectangle7;
            private Rectangle rectangle8;
            private Group groupFlanges800;
            private Rectangle rectangle9;
            private Rectangle rectangle10;
            private Group groupFlanges1200;
            private Group groupFlanges;

            // flanges XF
                // Depth 600
            private Rectangle rectangleFlangeXFDepth6001;
                // v
            private Rectangle rectangleFlangeXFv1Top;
                // h
            private Rectangle rectangleFlangeXFh1Top;
            private Rectangle rectangleFlangeXFv1Bottom;
            /// <summary>
            /// In the flanges XF section, the v fields come in numbered sets of a top and a bottom
            /// rectangle plus a Group, for v1, v2 and v3. groupFlangesXFv is declared after the
            /// three sets.
            /// </summary>
            private Group groupFlangesXFv1;
            private Rectangle rectangleFlangeXFv2Top;
            private Rectangle rectangleFlangeXFv2Bottom;
            private Group groupFlangesXFv2;
            private Rectangle rectangleFlangeXFv3Top;
            private Rectangle rectangleFlangeXFv3Bottom;
            private Group groupFlangesXFv3;

            private Group groupFlangesXFv;

                // h
            private Rectangle rectangleFlangeXFh1Middle;
            private Rectangle rectangleFlangeXFh1Bottom;
            private Rectangle rectangleFlangeXFh2Top;
            private Rectangle rectangleFlangeXFh2Middle;
            private Rectangle rectangleFlangeXFh2Bottom;
            /// <summary>
            /// Set h2 declares top, middle and bottom rectangles before groupFlangesXFh2. Set h1
            /// has its top rectangle declared earlier, under the h comment, and its middle and
            /// bottom rectangles here.
            /// </summary>
            private Group groupFlangesXFh2;

            private Group groupFlangesXFh1;

            private Group groupFlangesXFh;

                // Depth 600
            private Rectangle rectangleFlangeXFDepth6002;

            /// <summary>
            /// rectangleFlangeXFDepth6001 and rectangleFlangeXFDepth6002 open and close the XF
            /// section. groupFlangesXFDepth600 and groupFlangesXF are the last XF fields.
            /// </summary>
            private Group groupFlangesXFDepth600;

            private Group groupFlangesXF;

            // multipart cabinet
            private Rectangle rectangleMultipart1;
            private Rectangle rectangleMultipart2;

            /// <summary>
            /// After the two multipart rectangles, this section declares separate rectangles for
            /// the connection area, the top panel and the top, then one polyline.
            /// </summary>
            private Rectangle rectangleConnectionArea;

            private Rectangle rectangleTopPanel;
            private Rectangle rectangleTop;

            private Polyline polylineDubleDoor;

            // cable entry vertical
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
            private Rectangle rectangleAdjCompAreaV1;
            private Rectangle rectangleAdjCompAreaVCableEntry1Left;
            private Rectangle rectangleAdjCompAreaVCableEntry1Right;
            /// <summary>
            /// The vertical cable entry section lists rectangleAdjCompAreaV11 down to V1 in
            /// descending order. Two left/right rectangle pairs follow, each with its own Group,
            /// and then groupAdjCompAreaV2 and groupAdjCompAreaV1.
            /// </summary>
            private Group groupAdjCompAreaVCableEntry1;
            private Rectangle rectangleAdjCompAreaVCableEntry2Left;
            private Rectangle rectangleAdjCompAreaVCableEntry2Right;
            private Group groupAdjCompAreaVCableEntry2;

            private Group groupAdjCompAreaV2;

            private Group groupAdjCompAreaV1;

            // adj horizontal

            private Rectangle rectangleSmallPanel;
            private Rectangle rectangleAdjH1;
            private Rectangle rectangleAdjH2;
            private Rectangle rectangleAdjH3;
            private Rectangle rectangleAdjH4;
            private Rectangle rectangleAdjH5;
            private Rectangle rectangleAdjH6;
            private Rectangle rectangleAdjH7;
            private Rectangle rectangleAdjHCableEntry1Top;
            private Rectangle rectangleAdjHCableEntry1Bottom;
            /// <summary>
            /// The horizontal section starts with rectangleSmallPanel and rectangleAdjH1 to H7.
            /// Cable entry sets 1, 2 and 3 then each declare a top and a bottom rectangle.
            /// </summary>
            private Group groupAdjHCableEntry1;

            private Rectangle rectangleAdjHCableEntry2Top;
            private Rectangle rectangleAdjHCableEntry2Bottom;

            private Rectangle rectangleAdjHCableEntry3Top;
            private Rectangle rectangleAdjHCableEntry3Bottom;

            private Group groupAdjHCableEntry3;

            private Group groupAdjHCableEntry2;

            private Group groupAdjH1;
            private Group groupAdjH2;
            private Group groupAdjH3;

            /// <summary>
            /// groupAdjH1, groupAdjH2 and groupAdjH3 precede groupAdjHorizontal, the last field of
            /// the horizontal section.
            /// </summary>
            private Group groupAdjHorizontal;

            // depth 1000
            private Rectangle rectangleSizeDepth1000;

            // left top
            private Polyline polyline13;
            private Polyline polyline14;
            private Polyline polyline15;
            private Ellipse ellipse13;
            private Ellipse ellipse14;
                // left bottom
            private Polyline polyline16;
            private Polyline polyline17;
            private Ellipse ellipse15;
            private Ellipse ellipse16;
            private Rectangle rectangleTopDepth1000;
                // right top
            private Polyline polyline19;
            private Polyline polyline20;
            private Ellipse ellipse17;
            private Ellipse ellipse18;
            /// <summary>
            /// Only the right top and right bottom depth 1000 subsections end in a Group field. The
            /// left subsections have none, and left bottom instead declares rectangleTopDepth1000.
            /// </summary>
            private Group groupRightTopDepth1000;
                // right bottom
            private Polyline polyline22;
            private Polyline polyline23;
            private Polyline polyline24;
            private Ellipse ellipse19;
            private Ellipse ellipse20;
            private Group groupRightBottomDepth1000;

            private Group groupRightDepth1000;

            /// <summary>
            /// groupRightDepth1000 and groupDepth1000 close the depth 1000 section, after both
            /// right-side groups.
            /// </summary>
            private Group groupDepth1000;

            // adj Horizontal other than groups of cabinet
            private Rectangle rectangleBounds;

            /// <summary>
            /// rectangleBounds is the one shape field in this section. groupAdjCompAreaV,
            /// groupAdjVertical and groupAdjustable follow it.
            /// </summary>
            private Group groupAdjCompAreaV;

            private Group groupAdjVertical;

            private Group groupAdjustable;

            // multipart parts
            private Rectangle rectangleMultipart1Top;
            private Rectangle rectangleMultipart1TopLeft;
            private Rectangle rectangleMultipart1TopRight;
            private Rectangle rectangleMultipart1Bottom;
            private Rectangle rectangleMultipart1BottomLeft;
            private Rectangle rectangleMultipart1BottomRight;
            private Group groupMultipart1Top;
            private Group groupMultipart1Bottom;
            private Rectangle rectangleMultipart2Top;
            private Rectangle rectangleMultipart2TopLeft;
            private Rectangle rectangleMultipart2TopRight;
            private Rectangle rectangleMultipart2Bottom;
            private Rectangle rectangleMultipart2BottomLeft;
            private Rectangle rectangleMultipart2BottomRight;
            private Group groupMultipart2Top;
            private Group groupMultipart2Bottom;
            private Rectangle rectangleMultipart1TopBrush;
            private Rectangle rectangleMultipart1BottomBrush;
            private Rectangle rectangleMultipart2TopBrush;
            private Rectangle rectangleMultipart2BottomBrush;
            /// <summary>
            /// Multipart halves 1 and 2 each have Top and Bottom rectangles with Left and Right
            /// rectangles beside them, a Group for top and bottom, and a Brush rectangle for top
            /// and bottom. groupMutlipart1 and groupMultipart2 follow, then groupMultipart.
            /// </summary>
            private Group groupMutlipart1;
            private Group groupMultipart2;
            private Group groupMultipart;

            /// <summary>
            /// groupCabinet is the last field inside the Fields region.
            /// </summary>
            private Group groupCabinet;

        #endregion
        /// <summary>
        /// This field has no access modifier, so C# makes it private. It is the only field declared
        /// outside the Fields region.
        /// </summary>
        TopBottomViewAddOnFrame addOnFrame;
    }
}
