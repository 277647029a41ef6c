/*
 * Draws a configurable switch-module front cover as a vector picture and resizes its shapes to
 * match the chosen switch size, pole count, mounting, arrangement, handling and module dimensions.
 * InitializeComponent builds a fixed 500 by 200 layout of plates, openings, screw groups and an
 * outline, and the constructor then runs UpdateView once. Each property setter stores its value
 * and calls OnPropertyValueChanged. UpdateView tests the settings against a series of independent
 * if blocks that size the outline, plates and openings. A common tail then chains the openings and
 * column plates from left to right and places the bottom and right parts from the outline's edges.
 */
using Configurator.Business.AssemblyPlan;
using Belvefen.Drawing;
using Belvefen.Drawing.Styles;

namespace Configurator.Pictures.Dallatia.privaRen
{
    /// <summary>
    /// Holds two alternative layouts: groupC, the generic cover that UpdateView resizes, and
    /// groupCF, a fixed drawing that UpdateView only shows or hides. polylineRander, the closed
    /// outline, is added last to Elements and registered as the bounds element in Initialize. Every
    /// size branch sets the outline's height and width, so the other parts can be derived from it.
    /// </summary>
    public class FrontPanelXFfieldNZM : BoundsPicture
    {
        /// <summary>
        /// The top and bottom cover plates. Each branch sets their heights. Their width is set only
        /// through groupWidth in the tail of UpdateView.
        /// </summary>
        private Rectangle rectangleBottom;
        private Rectangle rectangleTop;
        /// <summary>
        /// The left and right cover plates. Each branch sets their widths. The tail then moves the
        /// right plate so that its right edge meets the outline's right edge.
        /// </summary>
        private Rectangle rectangleLeft;
        private Rectangle rectangleRight;
        /// <summary>
        /// A full-height plate between the first and second openings. Together with rectangleOpen2
        /// it forms groupColumn2, and its width is the gap between those two openings.
        /// rectangleTop3 copies this width in the tail.
        /// </summary>
        private Rectangle rectangleTop2;
        private Ellipse ellipse39;
        private Rectangle rectangle532;
        /// <summary>
        /// A screw drawn as a 12 by 12 ellipse with a 2.4 wide bar over it, rotated 45 degrees. The
        /// other three screw groups in groupC, and group5 to group8 in groupCF, use the same
        /// ellipse-and-bar pattern.
        /// </summary>
        private Group groupScrewTopLeft;
        private Ellipse ellipse40;
        private Rectangle rectangle533;
        private Group groupScrewBottomLeft;
        /// <summary>
        /// The first opening in the cover. Each branch sets its size, and the tail copies its
        /// height, width and top to rectangleOpen2 and rectangleOpen3 so that all openings match.
        /// </summary>
        private Rectangle rectangleOpen1;
        private Rectangle rectangleTop3;
        private Rectangle rectangleOpen3;
        /// <summary>
        /// The third column, which only the three-switch branches show. The two- and three-switch
        /// branches show groupColumn2. The single-switch branches hide both, leaving rectangleOpen1
        /// as the only opening.
        /// </summary>
        private Group groupColumn3;
        private Rectangle rectangleOpen2;
        private Ellipse ellipse42;
        private Rectangle rectangle535;
        private Group groupScrewBottomRight;
        private Ellipse ellipse41;
        private Rectangle rectangle534;
        private Group groupScrewTopRigth;
        /// <summary>
        /// Holds both right-hand screws, so the tail can place them together 10 units in from the
        /// outline's right edge, using the group's own width.
        /// </summary>
        private Group groupScrewsRight;
        /// <summary>
        /// The closed outline, a 500 by 200 rectangle at construction. It is the bounds element.
        /// Its Top, Left, Width and Height are the reference from which every plate, opening and
        /// screw position in groupC is computed.
        /// </summary>
        private Polyline polylineRander;
        private Group groupColumn2;
        /// <summary>
        /// Holds the left and right plates. UpdateView sets their vertical extent only through
        /// groupHeight.Height and never on the plates directly.
        /// </summary>
        private Group groupHeight;
        /// <summary>
        /// Holds the top and bottom plates. Their horizontal extent is set only through
        /// groupWidth.Width in the tail.
        /// </summary>
        private Group groupWidth;
        private Rectangle rectangle2;
        private Rectangle rectangle3;
        private Rectangle rectangle4;
        private Rectangle rectangle5;
        private Ellipse ellipse1;
        private Rectangle rectangle10;
        private Group group5;
        private Ellipse ellipse2;
        private Rectangle rectangle11;
        private Group group6;
        private Rectangle rectangle12;
        private Ellipse ellipse3;
        private Rectangle rectangle13;
        private Group group7;
        private Ellipse ellipse4;
        private Rectangle rectangle14;
        private Group group8;
        private Rectangle rectangle1;
        private Rectangle rectangle6;
        private Rectangle rectangle7;
        private Rectangle rectangle8;
        private Rectangle rectangle9;
        private Polyline polyline2;
        private Rectangle rectangle15;
        private Rectangle rectangle16;
        private Rectangle rectangle17;
        /// <summary>
        /// An alternative fixed drawing built from rectangle1 to rectangle17, group5 to group8 and
        /// polyline2. UpdateView never changes its shapes. Only the four-pole single horizontal
        /// NZM2 branch with ResidualCurrentRelease makes it visible, and every other matching
        /// branch hides it.
        /// </summary>
        private Group groupCF;
        /// <summary>
        /// The generic cover that UpdateView resizes. It holds the width and height plate groups,
        /// both extra columns, the first opening and all four screw groups.
        /// </summary>
        private Group groupC;

        /// <summary>
        /// Compared with exactly 425 or 600 in UpdateView. Any other value can match only the
        /// branches that do not test it, such as the motor-operation ones. Default 425.
        /// </summary>
        float moduleWidth = 425;
        /// <summary>
        /// Almost every branch copies this into polylineRander.Height; only the four-pole NZM3
        /// withdrawable vertical branch at width 425 uses a fixed 650. The four-pole NZM3
        /// horizontal branches also require it to be exactly 250 or 300.
        /// </summary>
        float moduleHeight = 100;
        /// <summary>
        /// Compared ordinally and case-sensitively with "NZM1", "NZM2" and "NZM3". The default
        /// "PKZM0" matches none of them, so on construction only the common tail of UpdateView
        /// runs.
        /// </summary>
        string switchType = "PKZM0";
        /// <summary>
        /// The pole count, held as a string and compared only with "3" or "4". Any other text,
        /// including padded or differently formatted numbers, matches no branch.
        /// </summary>
        string poleofSwitches = "3";
        /// <summary>
        /// Compared with "fixed" or "withdrawable". Some branches do not test it; for example, a
        /// three-pole NZM2 at width 600 gets the same layout for both mountings.
        /// </summary>
        string mountingType = "fixed";
        /// <summary>
        /// The switch count, held as a float and compared with the exact values 1, 2 and 3. A value
        /// above 1 that is not 2 or 3 enters the multi-switch blocks but matches none of their
        /// inner branches.
        /// </summary>
        float numberOfSwitchesList = 1;
        /// <summary>
        /// Compared with "horizontal" or "vertical". The multi-switch NZM1 block does not test it
        /// at all.
        /// </summary>
        string arrangementOfSwitches = "horizontal";
        /// <summary>
        /// Only the value "MotorOperation" is tested. Those branches come after the fixed and
        /// withdrawable branches of the same block, so when both match, the motor layout wins.
        /// </summary>
        string handling = "Toggle";
        /// <summary>
        /// Default true. Only the four-pole single horizontal NZM2 case tests it, and there true
        /// switches the picture to the groupCF drawing.
        /// </summary>
        bool residualCurrentRelease = true;

        /// <summary>
        /// Runs UpdateView right after the shapes are built, so the picture matches the default
        /// field values. Calling UpdateView before Initialize would dereference shape fields that
        /// are still null.
        /// </summary>
        public FrontPanelXFfieldNZM()
        {
            Initialize();
            UpdateView();
        }

        /// <summary>
        /// Builds the shapes and then passes the outline to the base as the bounds element.
        /// SetBoundsElement needs polylineRander to exist, so InitializeComponent must run first.
        /// </summary>
        public void Initialize()
        {
            InitializeComponent();
            SetBoundsElement(polylineRander);
        }

        /// <summary>
        /// Creates every shape, gives each its design location, size and style name, nests the
        /// shapes into groups, and adds groupC, groupCF and polylineRander to Elements in that
        /// order. Shapes refer to styles by name and the styles are added at the end, so a renamed
        /// style must be changed in both places. In each screw group the bar is centred on the
        /// ellipse: ellipse39 spans x 10 to 22 and rectangle532 spans 14.8 to 17.2, so both are
        /// centred on 16.
        /// </summary>
        private void InitializeComponent()
        {
            LinearGradientFill linearGradientFill1 = new LinearGradientFill();
            this.rectangleBottom = new Rectangle();
            this.rectangleTop = new Rectangle();
            this.rectangleLeft = new Rectangle();
            this.rectangleRight = new Rectangle();
            this.rectangleTop2 = new Rectangle();
            this.ellipse39 = new Ellipse();
            this.rectangle532 = new Rectangle();
            this.groupScrewTopLeft = new Group();
            this.ellipse40 = new Ellipse();
            this.rectangle533 = new Rectangle();
            this.groupScrewBottomLeft = new Group();
            this.rectangleOpen1 = new Rectangle();
            this.rectangleTop3 = new Rectangle();
            this.rectangleOpen3 = new Rectangle();
            this.groupColumn3 = new Group();
            this.rectangleOpen2 = new Rectangle();
            this.ellipse42 = new Ellipse();
            this.rectangle535 = new Rectangle();
            this.groupScrewBottomRight = new Group();
            this.ellipse41 = new Ellipse();
            this.rectangle534 = new Rectangle();
            this.groupScrewTopRigth = new Group();
            this.groupScrewsRight = new Group();
            this.polylineRander = new Polyline();
            this.groupColumn2 = new Group();
            this.groupHeight = new Group();
            this.groupWidth = new Group();
            this.rectangle2 = new Rectangle();
            this.rectangle3 = new Rectangle();
            this.rectangle4 = new Rectangle();
            this.rectangle5 = new Rectangle();
            this.ellipse1 = new Ellipse();
            this.rectangle10 = new Rectangle();
            this.group5 = new Group();
            this.ellipse2 = new Ellipse();
            this.rectangle11 = new Rectangle();
            this.group6 = new Group();
            this.rectangle12 = new Rectangle();
            this.ellipse3 = new Ellipse();
            this.rectangle13 = new Rectangle();
            this.group7 = new Group();
            this.ellipse4 = new Ellipse();
            this.rectangle14 = new Rectangle();
            this.group8 = new Group();
            this.rectangle1 = new Rectangle();
            this.rectangle6 = new Rectangle();
            this.rectangle7 = new Rectangle();
            this.rectangle8 = new Rectangle();
            this.rectangle9 = new Rectangle();
            this.polyline2 = new Polyline();
            this.rectangle15 = new Rectangle();
            this.rectangle16 = new Rectangle();
            this.rectangle17 = new Rectangle();
            this.groupCF = new Group();
            this.groupC = new Group();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();

            this.rectangleBottom.Location = new Vector(0F, 159F);
            this.rectangleBottom.Size = new FSize(500F, 41F);
            this.rectangleBottom.Style = "CabinetClosedStyle";

            this.rectangleTop.Location = new Vector(0F, 0F);
            this.rectangleTop.Size = new FSize(500F, 41F);
            this.rectangleTop.Style = "CabinetClosedStyle";

            this.rectangleLeft.Location = new Vector(0F, 0F);
            this.rectangleLeft.Size = new FSize(35F, 200F);
            this.rectangleLeft.Style = "CabinetClosedStyle";

            this.rectangleRight.Location = new Vector(465F, 0F);
            this.rectangleRight.Size = new FSize(35F, 200F);
            this.rectangleRight.Style = "CabinetClosedStyle";

            this.rectangleTop2.Location = new Vector(103F, 0F);
            this.rectangleTop2.Size = new FSize(31F, 200F);
            this.rectangleTop2.Style = "CabinetClosedStyle";

            this.ellipse39.Location = new Vector(10F, 44F);
            this.ellipse39.Size = new FSize(12F, 12F);
            this.ellipse39.Style = "SilverStyle";

            this.rectangle532.Fill = new SolidFill(System.Drawing.Color.LightGray);
            this.rectangle532.Location = new Vector(14.80005F, 44F);
            this.rectangle532.Size = new FSize(2.4F, 12F);

            this.groupScrewTopLeft.Elements.AddRange(new Element[] {
                this.ellipse39,
                this.rectangle532});
            this.groupScrewTopLeft.Rotation = 45F;

            this.ellipse40.Location = new Vector(10F, 144F);
            this.ellipse40.Size = new FSize(12F, 12F);
            this.ellipse40.Style = "SilverStyle";

            this.rectangle533.Fill = new SolidFill(System.Drawing.Color.LightGray);
            this.rectangle533.Location = new Vector(14.80005F, 144F);
            this.rectangle533.Size = new FSize(2.4F, 12F);

            this.groupScrewBottomLeft.Elements.AddRange(new Element[] {
                this.ellipse40,
                this.rectangle533});
            this.groupScrewBottomLeft.Rotation = 45F;

            this.rectangleOpen1.Location = new Vector(35F, 41F);
            this.rectangleOpen1.Size = new FSize(68F, 68F);
            this.rectangleOpen1.Style = "CabinetOpenStyle";

            this.rectangleTop3.Location = new Vector(202F, 0F);
            this.rectangleTop3.Size = new FSize(31F, 200F);
            this.rectangleTop3.Style = "CabinetClosedStyle";

            this.rectangleOpen3.Location = new Vector(233F, 41F);
            this.rectangleOpen3.Size = new FSize(68F, 68F);
            this.rectangleOpen3.Style = "CabinetOpenStyle";

            this.groupColumn3.Elements.AddRange(new Element[] {
                this.rectangleTop3,
                this.rectangleOpen3});

            this.rectangleOpen2.Location = new Vector(134F, 41F);
            this.rectangleOpen2.Size = new FSize(68F, 68F);
            this.rectangleOpen2.Style = "CabinetOpenStyle";

            this.ellipse42.Location = new Vector(476.4853F, 144F);
            this.ellipse42.Size = new FSize(12F, 12F);
            this.ellipse42.Style = "SilverStyle";

            this.rectangle535.Fill = new SolidFill(System.Drawing.Color.LightGray);
            this.rectangle535.Location = new Vector(481.2853F, 144F);
            this.rectangle535.Size = new FSize(2.4F, 12F);

            this.groupScrewBottomRight.Elements.AddRange(new Element[] {
                this.ellipse42,
                this.rectangle535});
            this.groupScrewBottomRight.Rotation = 45F;

            this.ellipse41.Location = new Vector(476.4853F, 44F);
            this.ellipse41.Size = new FSize(12F, 12F);
            this.ellipse41.Style = "SilverStyle";

            this.rectangle534.Fill = new SolidFill(System.Drawing.Color.LightGray);
            this.rectangle534.Location = new Vector(481.2853F, 44F);
            this.rectangle534.Size = new FSize(2.4F, 12F);

            this.groupScrewTopRigth.Elements.AddRange(new Element[] {
                this.ellipse41,
                this.rectangle534});
            this.groupScrewTopRigth.Rotation = 45F;

            this.groupScrewsRight.Elements.AddRange(new Element[] {
                this.groupScrewBottomRight,
                this.groupScrewTopRigth});

            this.polylineRander.Closed = true;
            this.polylineRander.DrawAction = default(ShapeDrawAction);
            this.polylineRander.Points.AddRange(new Vector[] {
                new Vector(0F, 0F),
                new Vector(500F, 0F),
                new Vector(500F, 200F),
                new Vector(0F, 200F)});

            this.groupColumn2.Elements.AddRange(new Element[] {
                this.rectangleTop2,
                this.rectangleOpen2});

            this.groupHeight.Elements.AddRange(new Element[] {
                this.rectangleLeft,
                this.rectangleRight});

            this.groupWidth.Elements.AddRange(new Element[] {
                this.rectangleBottom,
                this.rectangleTop});

            this.rectangle2.Location = new Vector(5F, 171F);
            this.rectangle2.Size = new FSize(500F, 29F);
            this.rectangle2.Style = "CabinetClosedStyle";

            this.rectangle3.Location = new Vector(5F, 0F);
            this.rectangle3.Size = new FSize(500F, 29F);
            this.rectangle3.Style = "CabinetClosedStyle";

            this.rectangle4.Location = new Vector(5F, 0F);
            this.rectangle4.Size = new FSize(181.5F, 200F);
            this.rectangle4.Style = "CabinetClosedStyle";

            this.rectangle5.Location = new Vector(470F, 0F);
            this.rectangle5.Size = new FSize(35F, 200F);
            this.rectangle5.Style = "CabinetClosedStyle";

            this.ellipse1.Location = new Vector(15F, 19F);
            this.ellipse1.Size = new FSize(12F, 12F);
            this.ellipse1.Style = "SilverStyle";

            this.rectangle10.Fill = new SolidFill(System.Drawing.Color.LightGray);
            this.rectangle10.Location = new Vector(19.80005F, 19F);
            this.rectangle10.Size = new FSize(2.4F, 12F);

            this.group5.Elements.AddRange(new Element[] {
                this.ellipse1,
                this.rectangle10});
            this.group5.Rotation = 45F;
            this.group5.Scaling = new Scaling(1F, 0.9999999F);
            this.group5.Shearing = -8.42937E-08F;

            this.ellipse2.Location = new Vector(15F, 169F);
            this.ellipse2.Size = new FSize(12F, 12F);
            this.ellipse2.Style = "SilverStyle";

            this.rectangle11.Fill = new SolidFill(System.Drawing.Color.LightGray);
            this.rectangle11.Location = new Vector(19.80005F, 169F);
            this.rectangle11.Size = new FSize(2.4F, 12F);

            this.group6.Elements.AddRange(new Element[] {
                this.ellipse2,
                this.rectangle11});
            this.group6.Rotation = 45F;
            this.group6.Scaling = new Scaling(1F, 0.9999999F);
            this.group6.Shearing = -8.42937E-08F;

            this.rectangle12.Location = new Vector(186.5F, 29F);
            this.rectangle12.Size = new FSize(103F, 142F);
            this.rectangle12.Style = "CabinetOpenStyle";

            this.ellipse3.Location = new Vector(483F, 168.9999F);
            this.ellipse3.Size = new FSize(12F, 12F);
            this.ellipse3.Style = "SilverStyle";

            this.rectangle13.Fill = new SolidFill(System.Drawing.Color.LightGray);
            this.rectangle13.Location = new Vector(487.8F, 168.9999F);
            this.rectangle13.Size = new FSize(2.4F, 12F);

            this.group7.Elements.AddRange(new Element[] {
                this.ellipse3,
                this.rectangle13});
            this.group7.Rotation = 45F;
            this.group7.Scaling = new Scaling(1F, 0.9999999F);
            this.group7.Shearing = -8.42937E-08F;

            this.ellipse4.Location = new Vector(483F, 19F);
            this.ellipse4.Size = new FSize(12F, 12F);
            this.ellipse4.Style = "SilverStyle";

            this.rectangle14.Fill = new SolidFill(System.Drawing.Color.LightGray);
            this.rectangle14.Location = new Vector(487.8F, 19F);
            this.rectangle14.Size = new FSize(2.4F, 12F);

            this.group8.Elements.AddRange(new Element[] {
                this.ellipse4,
                this.rectangle14});
            this.group8.Rotation = 45F;
            this.group8.Scaling = new Scaling(1F, 0.9999999F);
            this.group8.Shearing = -8.42937E-08F;

            this.rectangle1.Location = new Vector(289.5F, 0F);
            this.rectangle1.Size = new FSize(90F, 200F);
            this.rectangle1.Style = "CabinetClosedStyle";

            this.rectangle6.Location = new Vector(429.5F, 0F);
            this.rectangle6.Size = new FSize(75.5F, 200F);
            this.rectangle6.Style = "CabinetClosedStyle";

            this.rectangle7.Location = new Vector(379.5F, 0F);
            this.rectangle7.Size = new FSize(10.5F, 55F);
            this.rectangle7.Style = "CabinetClosedStyle";

            this.rectangle8.Location = new Vector(410F, 0F);
            this.rectangle8.Size = new FSize(19.5F, 55F);
            this.rectangle8.Style = "CabinetClosedStyle";

            this.rectangle9.Location = new Vector(410F, 75F);
            this.rectangle9.Size = new FSize(19.5F, 125F);
            this.rectangle9.Style = "CabinetClosedStyle";

            this.polyline2.Closed = true;
            this.polyline2.Fill = new SolidFill(0F);
            this.polyline2.Points.AddRange(new Vector[] {
                new Vector(379.5F, 55F),
                new Vector(390F, 55F),
                new Vector(390F, 31.5F),
                new Vector(410F, 31.5F),
                new Vector(410F, 55F),
                new Vector(429.5F, 55F),
                new Vector(429.5F, 75F),
                new Vector(410F, 75F),
                new Vector(410F, 111.7F),
                new Vector(390F, 111.7F),
                new Vector(390F, 75F),
                new Vector(379.5F, 75F)});

            this.rectangle15.Location = new Vector(390F, 0F);
            this.rectangle15.Size = new FSize(20F, 31.5F);
            this.rectangle15.Style = "CabinetClosedStyle";

            this.rectangle16.Location = new Vector(390F, 111.7F);
            this.rectangle16.Size = new FSize(20F, 88.3F);
            this.rectangle16.Style = "CabinetClosedStyle";

            this.rectangle17.Location = new Vector(379.5F, 75F);
            this.rectangle17.Size = new FSize(10.5F, 125F);
            this.rectangle17.Style = "CabinetClosedStyle";

            this.groupCF.Elements.AddRange(new Element[] {
                this.rectangle17,
                this.rectangle16,
                this.rectangle9,
                this.rectangle15,
                this.rectangle3,
                this.rectangle8,
                this.rectangle7,
                this.rectangle6,
                this.rectangle1,
                this.rectangle2,
                this.rectangle4,
                this.rectangle5,
                this.group5,
                this.group6,
                this.rectangle12,
                this.group7,
                this.group8,
                this.polyline2});

            this.groupC.Elements.AddRange(new Element[] {
                this.groupWidth,
                this.groupHeight,
                this.groupColumn3,
                this.groupColumn2,
                this.groupScrewTopLeft,
                this.groupScrewBottomLeft,
                this.rectangleOpen1,
                this.groupScrewsRight});

            this.Elements.AddRange(new Element[] {
                this.groupC,
                this.groupCF,
                this.polylineRander});

            linearGradientFill1.EndColor = System.Drawing.Color.Silver;
            linearGradientFill1.StartColor = System.Drawing.Color.Gainsboro;
            this.Styles.Add(new Style("CabinetClosedStyle", new Stroke(System.Drawing.Color.Gainsboro), new SolidFill(System.Drawing.Color.Gainsboro), null, null));
            this.Styles.Add(new Style("SilverStyle", null, linearGradientFill1, null, null));
            this.Styles.Add(new Style("CabinetOpenStyle", null, new SolidFill(0F), null, null));
            this.Styles.Add(new Style("HoleStyle", null, new SolidFill(System.Drawing.Color.WhiteSmoke), null, null));
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        /// <summary>
        /// The setter stores any value and calls OnPropertyValueChanged without a range check. A
        /// width other than 425 or 600 is accepted here and simply fails the width tests in
        /// UpdateView.
        /// </summary>
        public float ModuleWidth
        {
            get
            {
                return this.moduleWidth;
            }
            set
            {
                this.moduleWidth = value;
                this.OnPropertyValueChanged();
            }
        }

        /// <summary>
        /// Accepted without a range check. UpdateView copies it into the outline height. A value
        /// smaller than a branch's opening height makes the centring gap negative, and the
        /// single-switch branches then skip setting the top plate.
        /// </summary>
        public float ModuleHeight
        {
            get
            {
                return this.moduleHeight;
            }
            set
            {
                this.moduleHeight = value;
                this.OnPropertyValueChanged();
            }
        }

        /// <summary>
        /// Any string is stored. Only an exact "NZM1", "NZM2" or "NZM3" selects a layout in
        /// UpdateView; otherwise the shapes keep the sizes from the last call that matched.
        /// </summary>
        public string SwitchType
        {
            get
            {
                return this.switchType;
            }
            set
            {
                this.switchType = value;
                this.OnPropertyValueChanged();
            }
        }

        /// <summary>
        /// Like the other setters, this one and MountingType's call
        /// OnPropertyValueChanged.
        /// </summary>
        public string PoleofSwitches
        {
            get
            {
                return this.poleofSwitches;
            }
            // Stored as given. UpdateView compares it only with "3" and "4", so any other pole
            // string selects no branch.
            set
            {
                this.poleofSwitches = value;
                this.OnPropertyValueChanged();
            }
        }

        /// <summary>
        /// Stored as given. The withdrawable branches usually keep the outline width but change
        /// plate heights or screw placement. For example, a three-pole NZM1 at 425 shows the bottom
        /// screws and puts the top screws at Top + 19.
        /// </summary>
        public string MountingType
        {
            get
            {
                return this.mountingType;
            }
            set
            {
                this.mountingType = value;
                this.OnPropertyValueChanged();
            }
        }

        /// <summary>
        /// A float count. UpdateView chooses between the single-switch blocks (== 1) and the
        /// multi-switch blocks (&gt; 1), so 1.5 enters a multi block and matches no inner branch.
        /// </summary>
        public float NumberOfSwitchesList
        {
            get
            {
                return this.numberOfSwitchesList;
            }
            set
            {
                this.numberOfSwitchesList = value;
                this.OnPropertyValueChanged();
            }
        }

        /// <summary>
        /// Stored as given. "horizontal" and "vertical" select different single-switch blocks for
        /// NZM2, while the NZM3 blocks test it branch by branch.
        /// </summary>
        public string ArrangementOfSwitches
        {
            get
            {
                return this.arrangementOfSwitches;
            }
            set
            {
                this.arrangementOfSwitches = value;
                this.OnPropertyValueChanged();
            }
        }

        /// <summary>
        /// Only "MotorOperation" changes the layout. The default "Toggle", or any other value,
        /// leaves the decision to the other branches.
        /// </summary>
        public string Handling
        {
            get
            {
                return this.handling;
            }
            set
            {
                this.handling = value;
                this.OnPropertyValueChanged();
            }
        }
        
        /// <summary>
        /// Defaults to true, so a four-pole single horizontal NZM2 shows the groupCF drawing unless
        /// this is set to false.
        /// </summary>
        public bool ResidualCurrentRelease
        {
            get
            {
                return this.residualCurrentRelease;
            }
            set
            {
                this.residualCurrentRelease = value;
                this.OnPropertyValueChanged();
            }
        }

        /// <summary>
        /// Lays out groupC for the current settings. The blocks are plain if statements, not
        /// else-if, so several can match and the last one that runs wins for each value it sets.
        /// Any value that no matching branch sets keeps whatever an earlier call left. The tail
        /// then derives every position from the outline and plate sizes. With the defaults no
        /// branch matches, and the tail works on the 500 by 200 design sizes.
        /// </summary>
        public override void UpdateView()
        {
            // Uses the outline height left by the previous call, or 200 on the first call. It is
            // set again at the end, because a branch may change the outline height in between.
            groupHeight.Height = polylineRander.Height;
            // The first opening always starts right after the left cover plate. Its Left is set
            // here and set again after the branches from the final rectangleLeft.Width.
            // The column chain at the end is built from that Left.
            rectangleOpen1.Left = rectangleLeft.Left + rectangleLeft.Width;

            // Single horizontal NZM1. Each inner branch centres one opening vertically and splits
            // the outline width into a left plate, the opening and a right plate.
            if (NumberOfSwitchesList == 1 && SwitchType == "NZM1" && ArrangementOfSwitches == "horizontal")
            {
                // Three-pole fixed at 425: the opening is 90 high. With ModuleHeight 100 the gap
                // is (100 - 90) / 2 = 5, so the top and bottom plates are 5 each. The right plate
                // is 325 - 146.8 - 46.4 = 131.8.
                if (PoleofSwitches == "3" && MountingType == "fixed" && ModuleWidth == 425)
                {
                    polylineRander.Height = ModuleHeight;
                    groupCF.Visible = false;
                    groupC.Visible = true;

                    rectangleOpen1.Height = 90.0f;
                    float temp = (polylineRander.Height - rectangleOpen1.Height) / 2;
                    // When ModuleHeight is below the opening height, temp is negative and the top
                    // plate keeps its previous height. That height, for example 41 if no branch
                    // has changed it yet, is then copied to the bottom plate.
                    if (temp >= 0)
                    {
                        rectangleTop.Height = temp;
                    }
                    rectangleBottom.Height = rectangleTop.Height;
                    // This branch and the next are the only ones that hide the bottom screws and
                    // centre the top screws vertically. For ModuleHeight 100 both top screw groups
                    // sit at Top + (100 - 12) / 2 = Top + 44.
                    groupScrewBottomLeft.Visible = false;
                    groupScrewBottomRight.Visible = false;
                    groupScrewTopLeft.Top = polylineRander.Top + (polylineRander.Height - 12) / 2;
                    groupScrewTopRigth.Top = polylineRander.Top + (polylineRander.Height - 12) / 2;
                    polylineRander.Width = 325;
                    rectangleLeft.Width = 146.8f;
                    rectangleOpen1.Width = 46.4f;
                    groupColumn2.Visible = false;
                    groupColumn3.Visible = false;
                    rectangleRight.Width = polylineRander.Width - rectangleLeft.Width - rectangleOpen1.Width;
                }

                // The same as the 425 case, but for a 500 wide outline: the right plate is 500 -
                // 219.3 - 46.4 = 234.3.
                if (PoleofSwitches == "3" && MountingType == "fixed" && ModuleWidth == 600)
                {
                    polylineRander.Height = ModuleHeight;
                    groupCF.Visible = false;
                    groupC.Visible = true;

                    rectangleOpen1.Height = 90.0f;
                    float temp = (polylineRander.Height - rectangleOpen1.Height) / 2;
                    if (temp >= 0)
                    {
                        rectangleTop.Height = temp;
                    }
                    rectangleBottom.Height = rectangleTop.Height;
                    groupScrewBottomLeft.Visible = false;
                    groupScrewBottomRight.Visible = false;
                    groupScrewTopLeft.Top = polylineRander.Top + (polylineRander.Height - 12) / 2;
                    groupScrewTopRigth.Top = polylineRander.Top + (polylineRander.Height - 12) / 2;
                    polylineRander.Width = 500;
                    rectangleLeft.Width = 219.3f;
                    rectangleOpen1.Width = 46.4f;
                    groupColumn2.Visible = false;
                    groupColumn3.Visible = false;
                    rectangleRight.Width = polylineRander.Width - rectangleLeft.Width - rectangleOpen1.Width;
                }

                // Withdrawable at 425 keeps the 90 high opening but shows all four screws, with
                // the top ones at Top + 19. The right plate is 325 - 148.8 - 46.4 = 129.8.
                if (PoleofSwitches == "3" && MountingType == "withdrawable" && ModuleWidth == 425)
                {
                    polylineRander.Height = ModuleHeight;
                    groupCF.Visible = false;
                    groupC.Visible = true;

                    rectangleOpen1.Height = 90.0f;
                    float temp = (polylineRander.Height - rectangleOpen1.Height) / 2;
                    if (temp >= 0)
                    {
                        rectangleTop.Height = temp;
                    }
                    rectangleBottom.Height = rectangleTop.Height;
                    groupScrewBottomLeft.Visible = true;
                    groupScrewBottomRight.Visible = true;
                    groupScrewTopLeft.Top = polylineRander.Top + 19;
                    groupScrewTopRigth.Top = polylineRander.Top + 19;
                    polylineRander.Width = 325;
                    rectangleLeft.Width = 148.8f;
                    rectangleOpen1.Width = 46.4f;
                    groupColumn2.Visible = false;
                    groupColumn3.Visible = false;
                    rectangleRight.Width = polylineRander.Width - rectangleLeft.Width - rectangleOpen1.Width;
                }

                // Withdrawable at 600: the right plate is 500 - 234.3 - 46.4 = 219.3.
                if (PoleofSwitches == "3" && MountingType == "withdrawable" && ModuleWidth == 600)
                {
                    polylineRander.Height = ModuleHeight;
                    groupCF.Visible = false;
                    groupC.Visible = true;

                    rectangleOpen1.Height = 90.0f;
                    float temp = (polylineRander.Height - rectangleOpen1.Height) / 2;
                    if (temp >= 0)
                    {
                        rectangleTop.Height = temp;
                    }
                    rectangleBottom.Height = rectangleTop.Height;
                    groupScrewBottomLeft.Visible = true;
                    groupScrewBottomRight.Visible = true;
                    groupScrewTopLeft.Top = polylineRander.Top + 19;
                    groupScrewTopRigth.Top = polylineRander.Top + 19;
                    polylineRander.Width = 500;
                    rectangleLeft.Width = 234.3f;
                    rectangleOpen1.Width = 46.4f;
                    groupColumn2.Visible = false;
                    groupColumn3.Visible = false;
                    rectangleRight.Width = polylineRander.Width - rectangleLeft.Width - rectangleOpen1.Width;
                }

                // Four-pole at 425: the opening grows to 50 wide by 132 high. ModuleHeight must be
                // at least 132 for the centring to apply; at 200 the top and bottom plates are
                // (200 - 132) / 2 = 34 each. The right plate is 325 - 130 - 50 = 145.
                if (PoleofSwitches == "4" && MountingType == "fixed" && ModuleWidth == 425)
                {
                    polylineRander.Height = ModuleHeight;
                    groupCF.Visible = false;
                    groupC.Visible = true;

                    rectangleOpen1.Height = 132.0f;
                    float temp = (polylineRander.Height - rectangleOpen1.Height) / 2;
                    if (temp >= 0)
                    {
                        rectangleTop.Height = temp;
                    }
                    rectangleBottom.Height = rectangleTop.Height;
                    groupScrewBottomLeft.Visible = true;
                    groupScrewBottomRight.Visible = true;
                    groupScrewTopLeft.Top = polylineRander.Top + 19;
                    groupScrewTopRigth.Top = polylineRander.Top + 19;
                    polylineRander.Width = 325;
                    rectangleLeft.Width = 130.0f;
                    rectangleOpen1.Width = 50.0f;
                    groupColumn2.Visible = false;
                    groupColumn3.Visible = false;
                    rectangleRight.Width = polylineRander.Width - rectangleLeft.Width - rectangleOpen1.Width;
                }

                // Four-pole at 600: the right plate is 500 - 217.5 - 50 = 232.5.
                if (PoleofSwitches == "4" && MountingType == "fixed" && ModuleWidth == 600)
                {
                    polylineRander.Height = ModuleHeight;
                    groupCF.Visible = false;
                    groupC.Visible = true;

                    rectangleOpen1.Height = 132.0f;
                    float temp = (polylineRander.Height - rectangleOpen1.Height) / 2;
                    if (temp >= 0)
                    {
                        rectangleTop.Height = temp;
                    }
                    rectangleBottom.Height = rectangleTop.Height;
                    groupScrewBottomLeft.Visible = true;
                    groupScrewBottomRight.Visible = true;
                    groupScrewTopLeft.Top = polylineRander.Top + 19;
                    groupScrewTopRigth.Top = polylineRander.Top + 19;
                    polylineRander.Width = 500;
                    rectangleLeft.Width = 217.5f;
                    rectangleOpen1.Width = 50.0f;
                    groupColumn2.Visible = false;
                    groupColumn3.Visible = false;
                    rectangleRight.Width = polylineRander.Width - rectangleLeft.Width - rectangleOpen1.Width;
                }
            }

            // Multi-switch NZM1, with no arrangement test. Each branch sets fixed top and opening
            // heights, derives the bottom plate from what remains, and picks widths so the row
            // fills the outline exactly, with the right plate copying the left.
            if (NumberOfSwitchesList > 1 && SwitchType == "NZM1")
            {
                // Two three-pole switches at 425: 67.5 + 90 + 10 + 90 + 67.5 = 325. The bottom
                // height is ModuleHeight - 46.5 - 118.8, which is positive only above 165.3; at
                // 200 it is 34.7.
                if ((NumberOfSwitchesList == 2) && (PoleofSwitches == "3") && (MountingType == "fixed") && (ModuleWidth == 425))
                {
                    polylineRander.Height = ModuleHeight;
                    groupCF.Visible = false;
                    groupC.Visible = true;

                    rectangleOpen1.Height = 46.5f;
                    rectangleTop.Height = 118.8f;
                    rectangleBottom.Height = polylineRander.Height - rectangleOpen1.Height - rectangleTop.Height;
                    groupScrewBottomLeft.Visible = true;
                    groupScrewBottomRight.Visible = true;
                    groupScrewTopLeft.Top = polylineRander.Top + 19;
                    groupScrewTopRigth.Top = polylineRander.Top + 19;
                    polylineRander.Width = 325;
                    rectangleLeft.Width = 67.5f;
                    rectangleOpen1.Width = 90.0f;
                    groupColumn2.Visible = true;
                    rectangleTop2.Width = 10;
                    groupColumn3.Visible = false;
                    rectangleRight.Width = rectangleLeft.Width;
                }

                // Three three-pole switches at 600: 60 + 90 + 55 + 90 + 55 + 90 + 60 = 500. The
                // second divider reuses the 55 through rectangleTop3.Width in the tail. The bottom
                // plate is ModuleHeight - 180.3.
                if ((NumberOfSwitchesList == 3) && (PoleofSwitches == "3") && (MountingType == "fixed") && (ModuleWidth == 600))
                {
                    polylineRander.Height = ModuleHeight;
                    groupCF.Visible = false;
                    groupC.Visible = true;

                    rectangleOpen1.Height = 46.5f;
                    rectangleTop.Height = 133.8f;
                    rectangleBottom.Height = polylineRander.Height - rectangleOpen1.Height - rectangleTop.Height;
                    groupScrewBottomLeft.Visible = true;
                    groupScrewBottomRight.Visible = true;
                    groupScrewTopLeft.Top = polylineRander.Top + 19;
                    groupScrewTopRigth.Top = polylineRander.Top + 19;
                    polylineRander.Width = 500;
                    rectangleLeft.Width = 60;
                    rectangleOpen1.Width = 90.0f;
                    groupColumn2.Visible = true;
                    rectangleTop2.Width = 55;
                    groupColumn3.Visible = true;
                    rectangleRight.Width = rectangleLeft.Width;
                }

                // Two four-pole switches at 425: 21.5 + 132 + 18 + 132 + 21.5 = 325. The bottom
                // plate is ModuleHeight - 182.
                if ((NumberOfSwitchesList == 2) && (PoleofSwitches == "4") && (MountingType == "fixed") && (ModuleWidth == 425))
                {
                    polylineRander.Height = ModuleHeight;
                    groupCF.Visible = false;
                    groupC.Visible = true;

                    rectangleOpen1.Height = 50f;
                    // The top plate is set to 132 first, so the bottom plate is derived from the
                    // current top height.
                    rectangleTop.Height = 132;
                    rectangleBottom.Height = polylineRander.Height - rectangleOpen1.Height - rectangleTop.Height;
                    groupScrewBottomLeft.Visible = true;
                    groupScrewBottomRight.Visible = true;
                    groupScrewTopLeft.Top = polylineRander.Top + 19;
                    groupScrewTopRigth.Top = polylineRander.Top + 19;
                    rectangleTop.Height = 132;
                    polylineRander.Width = 325;
                    rectangleLeft.Width = 21.5f;
                    rectangleOpen1.Width = 132f;
                    groupColumn2.Visible = true;
                    rectangleTop2.Width = 18;
                    groupColumn3.Visible = false;
                    rectangleRight.Width = rectangleLeft.Width;
                }

                // Three four-pole switches at 600: 34 + 132 + 18 + 132 + 18 + 132 + 34 = 500. The
                // bottom plate is ModuleHeight - 182, so it is positive only when ModuleHeight is
                // above 182.
                if ((NumberOfSwitchesList == 3) && (PoleofSwitches == "4") && (MountingType == "fixed") && (ModuleWidth == 600))
                {
                    polylineRander.Height = ModuleHeight;
                    groupCF.Visible = false;
                    groupC.Visible = true;

                    rectangleOpen1.Height = 50f;
                    rectangleTop.Height = 132f;
                    rectangleBottom.Height = polylineRander.Height - rectangleOpen1.Height - rectangleTop.Height;
                    groupScrewBottomLeft.Visible = true;
                    groupScrewBottomRight.Visible = true;
                    groupScrewTopLeft.Top = polylineRander.Top + 19;
                    groupScrewTopRigth.Top = polylineRander.Top + 19;
                    polylineRander.Width = 500;
                    rectangleLeft.Width = 34f;
                    rectangleOpen1.Width = 132f;
                    groupColumn2.Visible = true;
                    rectangleTop2.Width = 18;
                    groupColumn3.Visible = true;
                    rectangleRight.Width = rectangleLeft.Width;
                }
            }

            // Single horizontal NZM2. The three-pole and four-pole branches at width 600 and the
            // motor-operation branches do not test MountingType, and the motor branches do not
            // test ModuleWidth either. Each of these therefore overrides any earlier match in this
            // block.
            if (NumberOfSwitchesList == 1 && SwitchType == "NZM2" && ArrangementOfSwitches == "horizontal")
            {
                // Three-pole fixed at 425: a 104 high opening, and a right plate of 325 - 131 - 97
                // = 97.
                if (PoleofSwitches == "3" && MountingType == "fixed" && ModuleWidth == 425)
                {
                    polylineRander.Height = ModuleHeight;
                    groupCF.Visible = false;
                    groupC.Visible = true;

                    rectangleOpen1.Height = 104f;
                    float temp = (polylineRander.Height - rectangleOpen1.Height) / 2;
                    if (temp >= 0)
                    {
                        rectangleTop.Height = temp;
                    }
                    rectangleBottom.Height = rectangleTop.Height;
                    groupScrewBottomLeft.Visible = true;
                    groupScrewBottomRight.Visible = true;
                    groupScrewTopLeft.Top = polylineRander.Top + 19;
                    groupScrewTopRigth.Top = polylineRander.Top + 19;
                    polylineRander.Width = 325;
                    rectangleLeft.Width = 131;
                    rectangleOpen1.Width = 97f;
                    groupColumn2.Visible = false;
                    groupColumn3.Visible = false;
                    rectangleRight.Width = polylineRander.Width - rectangleLeft.Width - rectangleOpen1.Width;
                }

                // Three-pole at 600 with any mounting: the right plate is 500 - 184.5 - 97 =
                // 218.5.
                if (PoleofSwitches == "3" && ModuleWidth == 600)
                {
                    polylineRander.Height = ModuleHeight;
                    groupCF.Visible = false;
                    groupC.Visible = true;

                    rectangleOpen1.Height = 104f;
                    float temp = (polylineRander.Height - rectangleOpen1.Height) / 2;
                    if (temp >= 0)
                    {
                        rectangleTop.Height = temp;
                    }
                    rectangleBottom.Height = rectangleTop.Height;
                    groupScrewBottomLeft.Visible = true;
                    groupScrewBottomRight.Visible = true;
                    groupScrewTopLeft.Top = polylineRander.Top + 19;
                    groupScrewTopRigth.Top = polylineRander.Top + 19;
                    polylineRander.Width = 500;
                    rectangleLeft.Width = 184.5f;
                    rectangleOpen1.Width = 97f;
                    groupColumn2.Visible = false;
                    groupColumn3.Visible = false;
                    rectangleRight.Width = polylineRander.Width - rectangleLeft.Width - rectangleOpen1.Width;
                }

                // Three-pole motor operation at any width or mounting. It runs after the two
                // branches above and replaces their result with a 107 square opening in a 500 wide
                // outline; the right plate is 500 - 179.5 - 107 = 213.5. With ModuleWidth 425 the
                // outline therefore still ends up 500 wide.
                if (PoleofSwitches == "3" && Handling == "MotorOperation")
                {
                    polylineRander.Height = ModuleHeight;
                    groupCF.Visible = false;
                    groupC.Visible = true;

                    rectangleOpen1.Height = 107.0f;
                    float temp = (polylineRander.Height - rectangleOpen1.Height) / 2;
                    if (temp >= 0)
                    {
                        rectangleTop.Height = temp;
                    }
                    rectangleBottom.Height = rectangleTop.Height;
                    groupScrewBottomLeft.Visible = true;
                    groupScrewBottomRight.Visible = true;
                    groupScrewTopLeft.Top = polylineRander.Top + 19;
                    groupScrewTopRigth.Top = polylineRander.Top + 19;
                    polylineRander.Width = 500;
                    rectangleLeft.Width = 179.5f;
                    rectangleOpen1.Width = 107.0f;
                    groupColumn2.Visible = false;
                    groupColumn3.Visible = false;
                    rectangleRight.Width = polylineRander.Width - rectangleLeft.Width - rectangleOpen1.Width;
                }

                // Four-pole fixed at 425: a 142 high opening, and a right plate of 325 - 128 - 103
                // = 94.
                if (PoleofSwitches == "4" && MountingType == "fixed" && ModuleWidth == 425)
                {
                    polylineRander.Height = ModuleHeight;
                    groupCF.Visible = false;
                    groupC.Visible = true;

                    rectangleOpen1.Height = 142f;
                    float temp = (polylineRander.Height - rectangleOpen1.Height) / 2;
                    if (temp >= 0)
                    {
                        rectangleTop.Height = temp;
                    }
                    rectangleBottom.Height = rectangleTop.Height;
                    groupScrewBottomLeft.Visible = true;
                    groupScrewBottomRight.Visible = true;
                    groupScrewTopLeft.Top = polylineRander.Top + 19;
                    groupScrewTopRigth.Top = polylineRander.Top + 19;
                    polylineRander.Width = 325;
                    rectangleLeft.Width = 128;
                    rectangleOpen1.Width = 103f;
                    groupColumn2.Visible = false;
                    groupColumn3.Visible = false;
                    rectangleRight.Width = polylineRander.Width - rectangleLeft.Width - rectangleOpen1.Width;
                }

                // Four-pole at 600 with any mounting: the right plate is 500 - 181.5 - 103 =
                // 215.5.
                if (PoleofSwitches == "4" && ModuleWidth == 600)
                {
                    polylineRander.Height = ModuleHeight;
                    groupCF.Visible = false;
                    groupC.Visible = true;

                    rectangleOpen1.Height = 142f;
                    float temp = (polylineRander.Height - rectangleOpen1.Height) / 2;
                    if (temp >= 0)
                    {
                        rectangleTop.Height = temp;
                    }
                    rectangleBottom.Height = rectangleTop.Height;
                    groupScrewBottomLeft.Visible = true;
                    groupScrewBottomRight.Visible = true;
                    groupScrewTopLeft.Top = polylineRander.Top + 19;
                    groupScrewTopRigth.Top = polylineRander.Top + 19;
                    polylineRander.Width = 500;
                    rectangleLeft.Width = 181.5f;
                    rectangleOpen1.Width = 103.0f;
                    groupColumn2.Visible = false;
                    groupColumn3.Visible = false;
                    rectangleRight.Width = polylineRander.Width - rectangleLeft.Width - rectangleOpen1.Width;
                }

                // Four-pole motor operation uses the same sizes as the three-pole one and
                // overrides the two four-pole branches above.
                if (PoleofSwitches == "4" && Handling == "MotorOperation")
                {
                    polylineRander.Height = ModuleHeight;
                    groupCF.Visible = false;
                    groupC.Visible = true;

                    rectangleOpen1.Height = 107.0f;
                    float temp = (polylineRander.Height - rectangleOpen1.Height) / 2;
                    if (temp >= 0)
                    {
                        rectangleTop.Height = temp;
                    }
                    rectangleBottom.Height = rectangleTop.Height;
                    groupScrewBottomLeft.Visible = true;
                    groupScrewBottomRight.Visible = true;
                    groupScrewTopLeft.Top = polylineRander.Top + 19;
                    groupScrewTopRigth.Top = polylineRander.Top + 19;
                    polylineRander.Width = 500;
                    rectangleLeft.Width = 179.5f;
                    rectangleOpen1.Width = 107.0f;
                    groupColumn2.Visible = false;
                    groupColumn3.Visible = false;
                    rectangleRight.Width = polylineRander.Width - rectangleLeft.Width - rectangleOpen1.Width;
                }
            }

            // Runs after the horizontal NZM2 block, so for a four-pole single horizontal NZM2 with
            // ResidualCurrentRelease it overrides the visibility set there. groupCF is shown,
            // groupC is hidden, and the outline is forced to 500 wide even if a 425 branch set
            // 325. groupC's shapes are still sized above and positioned by the tail, only not
            // shown.
            if (NumberOfSwitchesList == 1 && SwitchType == "NZM2" && ArrangementOfSwitches == "horizontal" && PoleofSwitches == "4" && ResidualCurrentRelease)
            {
                polylineRander.Height = ModuleHeight;
                groupCF.Visible = true;
                groupC.Visible = false;
                polylineRander.Width = 500;
            }
            
            // Single vertical NZM2, four-pole only. The opening becomes 142 wide by 103 high, and
            // the left and right plates are equal.
            if (NumberOfSwitchesList == 1 && SwitchType == "NZM2" && ArrangementOfSwitches == "vertical")
            {
                // Fixed at 425: 91.5 + 142 + 91.5 = 325. The bottom plate is ModuleHeight - 371,
                // so it is positive only when ModuleHeight is above 371.
                if (PoleofSwitches == "4" && MountingType == "fixed" && ModuleWidth == 425)
                {
                    polylineRander.Height = ModuleHeight;
                    groupCF.Visible = false;
                    groupC.Visible = true;

                    rectangleOpen1.Height = 103.0f;
                    // The top plate is set first, so the bottom plate uses the current top height.
                    rectangleTop.Height = 268.0f;
                    rectangleBottom.Height = polylineRander.Height - rectangleTop.Height - rectangleOpen1.Height;
                    groupScrewBottomLeft.Visible = true;
                    groupScrewBottomRight.Visible = true;
                    groupScrewTopLeft.Top = polylineRander.Top + 19;
                    groupScrewTopRigth.Top = polylineRander.Top + 19;
                    rectangleTop.Height = 268.0f ;
                    polylineRander.Width = 325;
                    rectangleLeft.Width = 91.5f;
                    rectangleOpen1.Width = 142.0f;
                    groupColumn3.Visible = false;
                    groupColumn2.Visible = false;
                    rectangleRight.Width = rectangleLeft.Width;
                }

                // Withdrawable at 425: the same widths with a 231 top plate, so the bottom plate
                // is ModuleHeight - 334.
                if (PoleofSwitches == "4" && MountingType == "withdrawable" && ModuleWidth == 425)
                {
                    polylineRander.Height = ModuleHeight;
                    groupCF.Visible = false;
                    groupC.Visible = true;

                    rectangleOpen1.Height = 103.0f;
                    rectangleTop.Height = 231.0f;
                    rectangleBottom.Height = polylineRander.Height - rectangleTop.Height - rectangleOpen1.Height;
                    groupScrewBottomLeft.Visible = true;
                    groupScrewBottomRight.Visible = true;
                    groupScrewTopLeft.Top = polylineRander.Top + 19;
                    groupScrewTopRigth.Top = polylineRander.Top + 19;
                    rectangleTop.Height = 231.0f;
                    polylineRander.Width = 325;
                    rectangleLeft.Width = 91.5f;
                    rectangleOpen1.Width = 142.0f;
                    groupColumn3.Visible = false;
                    groupColumn2.Visible = false;
                    rectangleRight.Width = rectangleLeft.Width;
                }
            }
            // Multi-switch vertical NZM2. As in the NZM1 multi block, each branch picks widths
            // that fill the outline exactly and copies the left plate width to the right plate. A
            // four-pole request at 425 matches none of these branches.
            if (NumberOfSwitchesList > 1 && SwitchType == "NZM2" && ArrangementOfSwitches == "vertical")
            {
                // Two three-pole fixed at 425: 45.5 + 104 + 26 + 104 + 45.5 = 325. The bottom
                // plate is ModuleHeight - 231.
                if (NumberOfSwitchesList == 2 && PoleofSwitches == "3" && MountingType == "fixed" && ModuleWidth == 425)
                {
                    polylineRander.Height = ModuleHeight;
                    groupCF.Visible = false;
                    groupC.Visible = true;

                    rectangleOpen1.Height = 97.0f;
                    rectangleTop.Height = 134.0f;
                    rectangleBottom.Height = polylineRander.Height - rectangleTop.Height - rectangleOpen1.Height;
                    groupScrewBottomLeft.Visible = true;
                    groupScrewBottomRight.Visible = true;
                    groupScrewTopLeft.Top = polylineRander.Top + 19;
                    groupScrewTopRigth.Top = polylineRander.Top + 19;
                    rectangleTop.Height = 134.0f;
                    polylineRander.Width = 325;
                    rectangleLeft.Width = 45.5f;
                    rectangleOpen1.Width = 104f;
                    rectangleTop2.Width = 26f;
                    groupColumn3.Visible = false;
                    groupColumn2.Visible = true;
                    rectangleRight.Width = rectangleLeft.Width;
                }

                // Three three-pole fixed at 600: 58 + 104 + 36 + 104 + 36 + 104 + 58 = 500. The
                // bottom plate is ModuleHeight - 231.
                if (NumberOfSwitchesList == 3 && PoleofSwitches == "3" && MountingType == "fixed" && ModuleWidth == 600)
                {
                    polylineRander.Height = ModuleHeight;
                    groupCF.Visible = false;
                    groupC.Visible = true;

                    rectangleOpen1.Height = 97.0f;
                    rectangleTop.Height = 134.0f;
                    rectangleBottom.Height = polylineRander.Height - rectangleTop.Height - rectangleOpen1.Height;
                    groupScrewBottomLeft.Visible = true;
                    groupScrewBottomRight.Visible = true;
                    groupScrewTopLeft.Top = polylineRander.Top + 19;
                    groupScrewTopRigth.Top = polylineRander.Top + 19;
                    rectangleTop.Height = 134.0f;
                    polylineRander.Width = 500;
                    rectangleLeft.Width = 58.0f;
                    rectangleOpen1.Width = 104f;
                    rectangleTop2.Width = 36f;
                    groupColumn3.Visible = true;
                    groupColumn2.Visible = true;
                    rectangleRight.Width = rectangleLeft.Width;
                }

                // Withdrawable version of the two-switch case: the same widths, but a 234 top
                // plate instead of 134, so the bottom plate is ModuleHeight - 331.
                if (NumberOfSwitchesList == 2 && PoleofSwitches == "3" && MountingType == "withdrawable" && ModuleWidth == 425)
                {
                    polylineRander.Height = ModuleHeight;
                    groupCF.Visible = false;
                    groupC.Visible = true;

                    rectangleOpen1.Height = 97.0f;
                    rectangleTop.Height = 234.0f;
                    rectangleBottom.Height = polylineRander.Height - rectangleTop.Height - rectangleOpen1.Height;
                    groupScrewBottomLeft.Visible = true;
                    groupScrewBottomRight.Visible = true;
                    groupScrewTopLeft.Top = polylineRander.Top + 19;
                    groupScrewTopRigth.Top = polylineRander.Top + 19;
                    rectangleTop.Height = 234.0f;
                    polylineRander.Width = 325;
                    rectangleLeft.Width = 45.5f;
                    rectangleOpen1.Width = 104f;
                    rectangleTop2.Width = 26f;
                    groupColumn3.Visible = false;
                    groupColumn2.Visible = true;
                    rectangleRight.Width = rectangleLeft.Width;
                }

                // Three withdrawable switches at 600: the widths of the fixed case, with the
                // bottom plate at ModuleHeight - 331.
                if (NumberOfSwitchesList == 3 && PoleofSwitches == "3" && MountingType == "withdrawable" && ModuleWidth == 600)
                {
                    polylineRander.Height = ModuleHeight;
                    groupCF.Visible = false;
                    groupC.Visible = true;

                    rectangleOpen1.Height = 97.0f;
                    rectangleTop.Height = 234.0f;
                    rectangleBottom.Height = polylineRander.Height - rectangleTop.Height - rectangleOpen1.Height;
                    groupScrewBottomLeft.Visible = true;
                    groupScrewBottomRight.Visible = true;
                    groupScrewTopLeft.Top = polylineRander.Top + 19;
                    groupScrewTopRigth.Top = polylineRander.Top + 19;
                    rectangleTop.Height = 234.0f;
                    polylineRander.Width = 500;
                    rectangleLeft.Width = 58.0f;
                    rectangleOpen1.Width = 104f;
                    rectangleTop2.Width = 36f;
                    groupColumn3.Visible = true;
                    groupColumn2.Visible = true;
                    rectangleRight.Width = rectangleLeft.Width;
                }

                // Two four-pole fixed at 600: 84 + 142 + 48 + 142 + 84 = 500. The bottom plate is
                // ModuleHeight - 242.
                if (NumberOfSwitchesList == 2 && PoleofSwitches == "4" && MountingType == "fixed" && ModuleWidth == 600)
                {
                    polylineRander.Height = ModuleHeight;
                    groupCF.Visible = false;
                    groupC.Visible = true;

                    rectangleOpen1.Height = 103f;
                    rectangleTop.Height = 139f;
                    rectangleBottom.Height = polylineRander.Height - rectangleTop.Height - rectangleOpen1.Height;
                    groupScrewBottomLeft.Visible = true;
                    groupScrewBottomRight.Visible = true;
                    groupScrewTopLeft.Top = polylineRander.Top + 19;
                    groupScrewTopRigth.Top = polylineRander.Top + 19;
                    rectangleTop.Height = 139f;
                    polylineRander.Width = 500;
                    rectangleLeft.Width = 84f;
                    rectangleOpen1.Width = 142f;
                    rectangleTop2.Width = 48f;
                    groupColumn3.Visible = false;
                    groupColumn2.Visible = true;
                    rectangleRight.Width = rectangleLeft.Width;
                }

                // Withdrawable version of the two four-pole case: the same widths with a 231 top
                // plate, so the bottom plate is ModuleHeight - 334.
                if (NumberOfSwitchesList == 2 && PoleofSwitches == "4" && MountingType == "withdrawable" && ModuleWidth == 600)
                {
                    polylineRander.Height = ModuleHeight;
                    groupCF.Visible = false;
                    groupC.Visible = true;

                    rectangleOpen1.Height = 103f;
                    rectangleTop.Height = 231.0f;
                    rectangleBottom.Height = polylineRander.Height - rectangleTop.Height - rectangleOpen1.Height;
                    groupScrewBottomLeft.Visible = true;
                    groupScrewBottomRight.Visible = true;
                    groupScrewTopLeft.Top = polylineRander.Top + 19;
                    groupScrewTopRigth.Top = polylineRander.Top + 19;
                    rectangleTop.Height = 231.0f;
                    polylineRander.Width = 500;
                    rectangleLeft.Width = 84f;
                    rectangleOpen1.Width = 142f;
                    rectangleTop2.Width = 48f;
                    groupColumn3.Visible = false;
                    groupColumn2.Visible = true;
                    rectangleRight.Width = rectangleLeft.Width;
                }
            }

            // Single three-pole NZM3. These branches test temp with > 0, so a gap of exactly zero
            // also leaves the previous plate height in place. The motor branch tests neither
            // mounting nor arrangement and runs last, so it overrides any earlier match.
            if (NumberOfSwitchesList == 1 && SwitchType == "NZM3" && PoleofSwitches == "3")
            {
                // Fixed horizontal, with no width test: a 138 high opening in a 500 wide outline.
                // The right plate is 500 - 218.5 - 97 = 184.5.
                if (MountingType == "fixed" && ArrangementOfSwitches == "horizontal")
                {
                    polylineRander.Height = ModuleHeight;
                    groupCF.Visible = false;
                    groupC.Visible = true;

                    rectangleOpen1.Height = 138.0f;
                    float temp = (polylineRander.Height - rectangleOpen1.Height) / 2;
                    if (temp > 0)
                    {
                        rectangleTop.Height = temp;
                    }
                    rectangleBottom.Height = rectangleTop.Height;
                    groupScrewBottomLeft.Visible = true;
                    groupScrewBottomRight.Visible = true;
                    groupScrewTopLeft.Top = polylineRander.Top + 19;
                    groupScrewTopRigth.Top = polylineRander.Top + 19;
                    polylineRander.Width = 500;
                    rectangleOpen1.Width = 97.0f;
                    rectangleLeft.Width = 218.5f;
                    groupColumn2.Visible = false;
                    groupColumn3.Visible = false;
                    rectangleRight.Width = polylineRander.Width - rectangleLeft.Width - rectangleOpen1.Width;
                }

                // Fixed vertical: the left and right plates are equal halves of the remaining
                // width, (325 - 138) / 2 = 93.5 each. The bottom plate changes only when
                // ModuleHeight is above 315.5 (218.5 + 97).
                if (MountingType == "fixed" && ArrangementOfSwitches == "vertical")
                {
                    polylineRander.Height = ModuleHeight;
                    groupCF.Visible = false;
                    groupC.Visible = true;

                    rectangleOpen1.Height = 97.0f;
                    rectangleTop.Height = 218.5f;

                    float temp = polylineRander.Height - rectangleTop.Height - rectangleOpen1.Height;
                    if (temp > 0)
                    {
                        rectangleBottom.Height = temp;
                    }
                    groupScrewBottomLeft.Visible = true;
                    groupScrewBottomRight.Visible = true;
                    groupScrewTopLeft.Top = polylineRander.Top + 19;
                    groupScrewTopRigth.Top = polylineRander.Top + 19;
                    polylineRander.Width = 325;
                    rectangleOpen1.Width = 138.0f;
                    rectangleLeft.Width = (polylineRander.Width - rectangleOpen1.Width) / 2;
                    groupColumn2.Visible = false;
                    groupColumn3.Visible = false;
                    rectangleRight.Width = polylineRander.Width - rectangleLeft.Width - rectangleOpen1.Width;
                }

                // Withdrawable vertical at 425: a 362 high opening and (325 - 162) / 2 = 81.5 per
                // side plate. The bottom plate changes only when ModuleHeight is above 474.5.
                if (MountingType == "withdrawable" && ArrangementOfSwitches == "vertical" && ModuleWidth == 425)
                {
                    polylineRander.Height = ModuleHeight;
                    groupCF.Visible = false;
                    groupC.Visible = true;

                    rectangleOpen1.Height = 362f;
                    rectangleTop.Height = 112.5f;
                    float temp = polylineRander.Height - rectangleTop.Height - rectangleOpen1.Height;
                    if (temp > 0)
                    {
                        rectangleBottom.Height = temp;
                    }
                    groupScrewBottomLeft.Visible = true;
                    groupScrewBottomRight.Visible = true;
                    groupScrewTopLeft.Top = polylineRander.Top + 19;
                    groupScrewTopRigth.Top = polylineRander.Top + 19;
                    polylineRander.Width = 325;
                    rectangleOpen1.Width = 162.0f;
                    rectangleLeft.Width = (polylineRander.Width - rectangleOpen1.Width) / 2;
                    groupColumn2.Visible = false;
                    groupColumn3.Visible = false;
                    rectangleRight.Width = polylineRander.Width - rectangleLeft.Width - rectangleOpen1.Width;
                }

                // The same at 600, with a 212 wide opening: (500 - 212) / 2 = 144 per side plate.
                if (MountingType == "withdrawable" && ArrangementOfSwitches == "vertical" && ModuleWidth == 600)
                {
                    polylineRander.Height = ModuleHeight;
                    groupCF.Visible = false;
                    groupC.Visible = true;

                    rectangleOpen1.Height = 362f;
                    rectangleTop.Height = 112.5f;
                    float temp = polylineRander.Height - rectangleTop.Height - rectangleOpen1.Height;
                    if (temp > 0)
                    {
                        rectangleBottom.Height = temp;
                    }
                    groupScrewBottomLeft.Visible = true;
                    groupScrewBottomRight.Visible = true;
                    groupScrewTopLeft.Top = polylineRander.Top + 19;
                    groupScrewTopRigth.Top = polylineRander.Top + 19;
                    polylineRander.Width = 500;
                    rectangleOpen1.Width = 212.0f;
                    rectangleLeft.Width = (polylineRander.Width - rectangleOpen1.Width) / 2;
                    groupColumn2.Visible = false;
                    groupColumn3.Visible = false;
                    rectangleRight.Width = polylineRander.Width - rectangleLeft.Width - rectangleOpen1.Width;
                }

                // Motor operation for any three-pole NZM3 mounting and arrangement: a 142 square
                // opening, and a right plate of 500 - 196 - 142 = 162.
                if (Handling == "MotorOperation")
                {
                    polylineRander.Height = ModuleHeight;
                    groupCF.Visible = false;
                    groupC.Visible = true;

                    rectangleOpen1.Height = 142f;
                    float temp = (polylineRander.Height - rectangleOpen1.Height) / 2;
                    if (temp > 0)
                    {
                        rectangleTop.Height = temp;
                    }
                    rectangleBottom.Height = rectangleTop.Height;
                    groupScrewBottomLeft.Visible = true;
                    groupScrewBottomRight.Visible = true;
                    groupScrewTopLeft.Top = polylineRander.Top + 19;
                    groupScrewTopRigth.Top = polylineRander.Top + 19;
                    polylineRander.Width = 500;
                    rectangleOpen1.Width = 142.0f;
                    rectangleLeft.Width = 196;
                    groupColumn2.Visible = false;
                    groupColumn3.Visible = false;
                    rectangleRight.Width = polylineRander.Width - rectangleLeft.Width - rectangleOpen1.Width;
                }
            }

            // Single four-pole NZM3. The two horizontal branches need ModuleHeight to be exactly
            // 250 or 300. They derive the bottom plate from the top plate instead of copying it,
            // so the top, opening and bottom always add up to the outline height.
            if (NumberOfSwitchesList == 1 && SwitchType == "NZM3" && PoleofSwitches == "4")
            {
                // At 250 the gap is (250 - 127) / 2 = 61.5, and the bottom plate is 250 - 61.5 -
                // 127 = 61.5. The right plate is 500 - 214.5 - 103 = 182.5.
                if (MountingType == "fixed" && ArrangementOfSwitches == "horizontal" && ModuleHeight == 250)
                {
                    polylineRander.Height = ModuleHeight;
                    groupCF.Visible = false;
                    groupC.Visible = true;

                    rectangleOpen1.Height = 127f;
                    float temp = (polylineRander.Height - rectangleOpen1.Height) / 2;
                    if (temp > 0)
                    {
                        rectangleTop.Height = temp;
                    }
                    rectangleBottom.Height = polylineRander.Height - rectangleTop.Height - rectangleOpen1.Height;
                    groupScrewBottomLeft.Visible = true;
                    groupScrewBottomRight.Visible = true;
                    groupScrewTopLeft.Top = polylineRander.Top + 19;
                    groupScrewTopRigth.Top = polylineRander.Top + 19;
                    polylineRander.Width = 500;
                    rectangleOpen1.Width = 103f;
                    rectangleLeft.Width = 214.5f;
                    groupColumn2.Visible = false;
                    groupColumn3.Visible = false;
                    rectangleRight.Width = polylineRander.Width - rectangleLeft.Width - rectangleOpen1.Width;
                }

                // At 300 both gaps are 86.5. The left plate is 215.5, one more than at 250, which
                // gives a right plate of 181.5.
                if (MountingType == "fixed" && ArrangementOfSwitches == "horizontal" && ModuleHeight == 300)
                {
                    polylineRander.Height = ModuleHeight;
                    groupCF.Visible = false;
                    groupC.Visible = true;

                    rectangleOpen1.Height = 127f;
                    float temp = (polylineRander.Height - rectangleOpen1.Height) / 2;
                    if (temp > 0)
                    {
                        rectangleTop.Height = temp;
                    }
                    rectangleBottom.Height = polylineRander.Height - rectangleTop.Height - rectangleOpen1.Height;
                    groupScrewBottomLeft.Visible = true;
                    groupScrewBottomRight.Visible = true;
                    groupScrewTopLeft.Top = polylineRander.Top + 19;
                    groupScrewTopRigth.Top = polylineRander.Top + 19;
                    polylineRander.Width = 500;
                    rectangleOpen1.Width = 103f;
                    rectangleLeft.Width = 215.5f;
                    groupColumn2.Visible = false;
                    groupColumn3.Visible = false;
                    rectangleRight.Width = polylineRander.Width - rectangleLeft.Width - rectangleOpen1.Width;
                }

                // Fixed vertical at 425: the opening is 177 wide by 103 high, and the right plate
                // is 325 - 51.5 - 177 = 96.5. The bottom plate is ModuleHeight - 318.5.
                if (MountingType == "fixed" && ArrangementOfSwitches == "vertical" && ModuleWidth == 425)
                {
                    polylineRander.Height = ModuleHeight;
                    groupCF.Visible = false;
                    groupC.Visible = true;

                    rectangleOpen1.Height = 103f;
                    rectangleTop.Height = 215.5f;
                    rectangleBottom.Height = polylineRander.Height - rectangleTop.Height - rectangleOpen1.Height;
                    groupScrewBottomLeft.Visible = true;
                    groupScrewBottomRight.Visible = true;
                    groupScrewTopLeft.Top = polylineRander.Top + 19;
                    groupScrewTopRigth.Top = polylineRander.Top + 19;
                    polylineRander.Width = 325;
                    rectangleOpen1.Width = 177f;
                    rectangleLeft.Width = 51.5f;
                    groupColumn2.Visible = false;
                    groupColumn3.Visible = false;
                    rectangleRight.Width = polylineRander.Width - rectangleLeft.Width - rectangleOpen1.Width;
                }

                // At 600 the left plate is 138 and the right plate is 500 - 138 - 177 = 185.
                if (MountingType == "fixed" && ArrangementOfSwitches == "vertical" && ModuleWidth == 600)
                {
                    polylineRander.Height = ModuleHeight;
                    groupCF.Visible = false;
                    groupC.Visible = true;

                    rectangleOpen1.Height = 103f;
                    rectangleTop.Height = 215.5f;
                    rectangleBottom.Height = polylineRander.Height - rectangleTop.Height - rectangleOpen1.Height;
                    groupScrewBottomLeft.Visible = true;
                    groupScrewBottomRight.Visible = true;
                    groupScrewTopLeft.Top = polylineRander.Top + 19;
                    groupScrewTopRigth.Top = polylineRander.Top + 19;
                    polylineRander.Width = 500;
                    rectangleOpen1.Width = 177f;
                    rectangleLeft.Width = 138f;
                    groupColumn2.Visible = false;
                    groupColumn3.Visible = false;
                    rectangleRight.Width = polylineRander.Width - rectangleLeft.Width - rectangleOpen1.Width;
                }

                // The only branch that ignores ModuleHeight; it uses 650 instead. The top and
                // bottom plates are (650 - 374) / 2 = 138 each, and the side plates are (325 -
                // 207) / 2 = 59 each.
                if (MountingType == "withdrawable" && ArrangementOfSwitches == "vertical" && ModuleWidth == 425)
                {
                    polylineRander.Height = 650;
                    groupCF.Visible = false;
                    groupC.Visible = true;

                    rectangleOpen1.Height = 374.0f;
                    rectangleTop.Height = (polylineRander.Height - rectangleOpen1.Height) / 2;
                    rectangleBottom.Height = polylineRander.Height - rectangleTop.Height - rectangleOpen1.Height;
                    groupScrewBottomLeft.Visible = true;
                    groupScrewBottomRight.Visible = true;
                    groupScrewTopLeft.Top = polylineRander.Top + 19;
                    groupScrewTopRigth.Top = polylineRander.Top + 19;
                    polylineRander.Width = 325;
                    rectangleOpen1.Width = 207f;
                    rectangleLeft.Width = (polylineRander.Width - rectangleOpen1.Width) / 2;
                    groupColumn2.Visible = false;
                    groupColumn3.Visible = false;
                    rectangleRight.Width = polylineRander.Width - rectangleLeft.Width - rectangleOpen1.Width;
                }

                // At 600 the height comes from ModuleHeight again, and the side plates are (500 -
                // 207) / 2 = 146.5. With ModuleHeight 650 the top and bottom plates equal the 138
                // of the 425 case.
                if (MountingType == "withdrawable" && ArrangementOfSwitches == "vertical" && ModuleWidth == 600)
                {
                    polylineRander.Height = ModuleHeight;
                    groupCF.Visible = false;
                    groupC.Visible = true;

                    rectangleOpen1.Height = 374.0f;
                    rectangleTop.Height = (polylineRander.Height - rectangleOpen1.Height) / 2;
                    rectangleBottom.Height = polylineRander.Height - rectangleTop.Height - rectangleOpen1.Height;
                    groupScrewBottomLeft.Visible = true;
                    groupScrewBottomRight.Visible = true;
                    groupScrewTopLeft.Top = polylineRander.Top + 19;
                    groupScrewTopRigth.Top = polylineRander.Top + 19;
                    polylineRander.Width = 500;
                    rectangleOpen1.Width = 207f;
                    rectangleLeft.Width = (polylineRander.Width - rectangleOpen1.Width) / 2;
                    groupColumn2.Visible = false;
                    groupColumn3.Visible = false;
                    rectangleRight.Width = polylineRander.Width - rectangleLeft.Width - rectangleOpen1.Width;
                }

                // Vertical motor operation at any mounting or width. It runs last in this block
                // and overrides the vertical branches above. The top plate is (ModuleHeight - 142)
                // / 2, and the right plate is 500 - 156.5 - 142 = 201.5.
                if (ArrangementOfSwitches == "vertical" && Handling == "MotorOperation")
                {
                    polylineRander.Height = ModuleHeight;
                    groupCF.Visible = false;
                    groupC.Visible = true;

                    rectangleOpen1.Height = 142f;
                    rectangleTop.Height = (polylineRander.Height - rectangleOpen1.Height) / 2;
                    rectangleBottom.Height = polylineRander.Height - rectangleTop.Height - rectangleOpen1.Height;
                    groupScrewBottomLeft.Visible = true;
                    groupScrewBottomRight.Visible = true;
                    groupScrewTopLeft.Top = polylineRander.Top + 19;
                    groupScrewTopRigth.Top = polylineRander.Top + 19;
                    polylineRander.Width = 500;
                    rectangleOpen1.Width = 142f;
                    rectangleLeft.Width = 156.5f;
                    groupColumn2.Visible = false;
                    groupColumn3.Visible = false;
                    rectangleRight.Width = polylineRander.Width - rectangleLeft.Width - rectangleOpen1.Width;
                }
            }

            // Two three-pole vertical NZM3, with no mounting or width test: 58.5 + 138 + 107 + 138
            // + 58.5 = 500. The bottom plate is ModuleHeight - 315.5.
            if (NumberOfSwitchesList == 2 && SwitchType == "NZM3" && ArrangementOfSwitches == "vertical" && PoleofSwitches == "3")
            {
                polylineRander.Height = ModuleHeight;
                groupCF.Visible = false;
                groupC.Visible = true;

                rectangleOpen1.Height = 97.0f;
                rectangleTop.Height = 218.5f;
                rectangleBottom.Height = polylineRander.Height - rectangleTop.Height - rectangleOpen1.Height;
                groupScrewBottomLeft.Visible = true;
                groupScrewBottomRight.Visible = true;
                groupScrewTopLeft.Top = polylineRander.Top + 19;
                groupScrewTopRigth.Top = polylineRander.Top + 19;
                polylineRander.Width = 500;
                rectangleOpen1.Width = 138f;
                rectangleLeft.Width = 58.5f;
                groupColumn2.Visible = true;
                rectangleTop2.Width = 107;
                groupColumn3.Visible = false;
                rectangleRight.Width = rectangleLeft.Width;
            }

            // The common tail, run on every call. The left and right plates get the final outline
            // height here, and both column divider plates are made full height.
            groupHeight.Height = polylineRander.Height;
            rectangleTop2.Height = polylineRander.Height;
            rectangleTop3.Height = polylineRander.Height;
            // All three openings hang directly below the top plate. rectangleTop is never moved
            // from Top 0, so a 5 high top plate puts them at 5.
            rectangleOpen1.Top = rectangleTop.Top + rectangleTop.Height;
            rectangleOpen2.Top = rectangleTop.Top + rectangleTop.Height;
            rectangleOpen3.Top = rectangleTop.Top + rectangleTop.Height;
            // Copying the first opening's size keeps the columns identical, which is why the
            // branches size only rectangleOpen1.
            rectangleOpen2.Height = rectangleOpen1.Height;
            rectangleOpen3.Height = rectangleOpen1.Height;
            // Anchors the bottom plate to the outline's bottom edge. For example, an outline at
            // Top 0 with Height 200 and a 34 high bottom plate gives a Top of 166.
            rectangleBottom.Top = polylineRander.Top + polylineRander.Height - rectangleBottom.Height;
            // Sets the top and bottom plates to the outline width through their group.
            groupWidth.Width = polylineRander.Width;
            rectangleOpen2.Width = rectangleOpen1.Width;
            rectangleOpen3.Width = rectangleOpen1.Width;
            // The third column's divider takes the second one's width, which is why the branches
            // set only rectangleTop2.Width.
            rectangleTop3.Width = rectangleTop2.Width;
            // Chains the row from left to right, each part starting where the previous one ends;
            // hidden columns are positioned too. For two three-pole NZM1 at 425: open1 starts at
            // 67.5, rectangleTop2 at 157.5 and open2 at 167.5, and open2 ends at 257.5.
            rectangleOpen1.Left = rectangleLeft.Left + rectangleLeft.Width;
            rectangleTop2.Left = rectangleOpen1.Left + rectangleOpen1.Width;
            rectangleOpen2.Left = rectangleTop2.Left + rectangleTop2.Width;
            rectangleTop3.Left = rectangleOpen2.Left + rectangleOpen2.Width;
            rectangleOpen3.Left = rectangleTop3.Left + rectangleTop3.Width;
            // Right-aligns the right plate. In the example above this gives 325 - 67.5 = 257.5,
            // which meets the end of open2 because that branch's widths sum to the outline width.
            rectangleRight.Left = polylineRander.Left + polylineRander.Width - rectangleRight.Width;
            // Places the right screw group 10 in from the outline's right edge, measured by the
            // group's own width, so both right screws move together.
            groupScrewsRight.Left = polylineRander.Left + polylineRander.Width - 10 - groupScrewsRight.Width;
            // The bottom screws sit 31 above the outline's bottom edge; at Height 200 that is Top
            // + 169. This also moves them in the layouts where they are hidden.
            groupScrewBottomLeft.Top = polylineRander.Top + polylineRander.Height - 31;
            groupScrewBottomRight.Top = polylineRander.Top + polylineRander.Height - 31;
        }
    }
}
