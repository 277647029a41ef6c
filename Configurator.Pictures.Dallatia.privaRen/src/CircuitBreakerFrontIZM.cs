/*
 * Draws the front view of a switch as a vector picture, and two string settings, a switch type and
 * a mounting type, decide which parts are visible. Construction builds every shape once and
 * registers four top-level elements for bounds. After that, only visibility flags and one
 * rectangle height ever change. Assigning a new value to either property calls UpdateView.
 * UpdateView matches the current pair of strings against fixed literals and, for a recognised
 * combination, shows exactly one of four front groups. Strings that match no literal leave the
 * last visibility state in place.
 */
namespace Configurator.Pictures.Dallatia.privaRen
{
    using Configurator.Business.AssemblyPlan;
    using Belvefen.Drawing;
    using Belvefen.Drawing.Styles;

    /// <summary>
    /// A BoundsPicture whose displayed variant is chosen only by the MountingType and SwitchType
    /// strings; its drawing elements are private fields filled once by InitializeComponent.
    /// </summary>
    public class CircuitBreakerFrontIZM : BoundsPicture
    {
        /// <summary>
        /// Field initializers run before this body, so Initialize already sees mountingType "fixed"
        /// and switchType "IZMX16".
        /// </summary>
        public CircuitBreakerFrontIZM()
        {
            this.Initialize();
        }
        /// <summary>
        /// Compared case-sensitively against "fixed" and "withdrawable" in UpdateView; any other
        /// text matches no mounting branch.
        /// </summary>
        private string mountingType = "fixed";

        /// <summary>
        /// The setter does not validate this value, so a string none of the UpdateView literals
        /// match leaves visibility as it was.
        /// </summary>
        private string switchType = "IZMX16";

        public void Initialize()
        {
            // Must come first: the list below and SetBoundsElements read fields that stay null
            // until InitializeComponent creates them.
            this.InitializeComponent();

            // For the IZMX16 variant the list holds rectangleFrontIZMx16 rather than
            // groupFrontIZMx16, the rectangle whose height UpdateView switches between 250 and
            // 296.
            var sorting = new System.Collections.Generic.List<Element>();
            sorting.Add(this.rectangleFrontIZMx16);
            sorting.Add(this.groupFront26);
            sorting.Add(this.groupIZM13);
            sorting.Add(this.groupIZM58);

            this.SetBoundsElements(sorting);
            this.OnPropertyValueChanged();
        }

        public string MountingType
        {
            get
            {
                return this.mountingType;
            }
            set
            {
                // An equal value returns early, so assigning the same string again does not call
                // UpdateView.
                if (this.mountingType == value)
                {
                    return;
                }

                // Store before redrawing, because UpdateView reads the properties, not the setter
                // argument.
                this.mountingType = value;
                this.UpdateView();
            }
        }

        public string SwitchType
        {
            get
            {
                return this.switchType;
            }
            set
            {
                // Same early return as MountingType: no redraw when the value is unchanged.
                if (this.switchType == value)
                {
                    return;
                }

                this.switchType = value;
                this.UpdateView();
            }
        }

        /// <summary>
        /// Each if is independent rather than an else chain. At most one matches, because the
        /// switch-type literals are disjoint and the two IZMX16 branches differ by mounting. Any
        /// group a branch does not name keeps its earlier Visible value.
        /// </summary>
        public override void UpdateView()
        {
            if (this.SwitchType == "IZMX16" && this.MountingType == "fixed")
            {
                this.groupFrontIZMx16.Visible = true;
                this.groupFront26.Visible = false;
                this.groupIZM13.Visible = false;
                this.groupIZM58.Visible = false;
                // 296 is the height InitializeComponent gives this rectangle. The fixed variant
                // cuts it to 250, which ends above the plug-in group whose topmost shape starts at
                // y 257, and that group is hidden just below.
                this.rectangleFrontIZMx16.Height = (250F);

                this.groupFrontIZMx16PlugIn.Visible = false;
            }

            // Withdrawable IZMX16 restores the full 296 height and shows the plug-in group, whose
            // shapes span y 257 to 287.
            if (this.SwitchType == "IZMX16" && this.MountingType == "withdrawable")
            {
                this.groupFrontIZMx16.Visible = true;
                this.groupFront26.Visible = false;
                this.groupIZM13.Visible = false;
                this.groupIZM58.Visible = false;
                this.rectangleFrontIZMx16.Height = (296F);

                this.groupFrontIZMx16PlugIn.Visible = true;
            }

            // Height and plug-in visibility are not touched here. They keep what the last IZMX16
            // branch set, and both IZMX16 branches overwrite both values when IZMX16 is chosen
            // again.
            if (this.SwitchType == "IZM20" || this.SwitchType == "IZM32" || this.SwitchType == "IZM40" || this.SwitchType == "IZM63")
            {
                this.groupFrontIZMx16.Visible = false;
                this.groupFront26.Visible = true;
                this.groupIZM13.Visible = false;
                this.groupIZM58.Visible = false;
            }

            // Only the four group flags change here; groupModularFront keeps its value from an
            // earlier IZM1–IZM3 state, but it is nested in the now hidden groupIZM13.
            if (this.SwitchType == "IZM5" || this.SwitchType == "IZM6" || this.SwitchType == "IZM7" || this.SwitchType == "IZM8")
            {
                this.groupFrontIZMx16.Visible = false;
                this.groupFront26.Visible = false;
                this.groupIZM13.Visible = false;
                this.groupIZM58.Visible = true;
            }

            // groupIZM13 holds group20 and groupModularFront. A mounting string other than "fixed"
            // or "withdrawable" leaves the modular front's visibility unchanged.
            if (this.SwitchType == "IZM1" || this.SwitchType == "IZM2" || this.SwitchType == "IZM3")
            {
                this.groupFrontIZMx16.Visible = false;
                this.groupFront26.Visible = false;
                this.groupIZM13.Visible = true;
                this.groupIZM58.Visible = false;

                if (this.MountingType == "fixed")
                {
                    this.groupModularFront.Visible = false;
                }

                if (this.MountingType == "withdrawable")
                {
                    this.groupModularFront.Visible = true;
                }
            }
        }

        /// <summary>
        /// These shape fields are assigned only in InitializeComponent; after construction only the
        /// groups and rectangle that UpdateView names are changed again.
        /// </summary>
        private Rectangle rectangle59;
        private Rectangle rectangle60;
        private Rectangle rectangle61;
        private Rectangle rectangle62;
        private Ellipse ellipse20;
        private Rectangle rectangle63;
        private Rectangle rectangle64;
        private Rectangle rectangle65;
        private Ellipse ellipse21;
        private Ellipse ellipse22;
        private Rectangle rectangle66;
        private Rectangle rectangle67;
        private Rectangle rectangle68;
        private Rectangle rectangle69;
        private Rectangle rectangle70;
        private Rectangle rectangle71;
        private Group group15;
        private Rectangle rectangle77;
        private Rectangle rectangle82;
        private Rectangle rectangle83;
        private Rectangle rectangle84;
        private Rectangle rectangle85;
        private Group group16;
        private Ellipse ellipse23;
        private PointText pointText4;
        private Group group17;
        private Ellipse ellipse24;
        private PointText pointText3;
        private Group group18;
        private Ellipse ellipse25;
        private Ellipse ellipse26;
        private Rectangle rectangle86;
        private Rectangle rectangle87;
        private Rectangle rectangle88;
        private Rectangle rectangle89;
        private Ellipse ellipse27;
        private Group group20;
        private Rectangle rectangle99;
        private Ellipse ellipse28;
        private Ellipse ellipse29;
        /// <summary>
        /// Toggled by UpdateView for IZM1 to IZM3: shown when withdrawable, hidden when fixed.
        /// </summary>
        private Group groupModularFront;
        private Rectangle rectangle586;
        private Polyline polyline130;
        private Polyline polyline131;
        private Polyline polyline132;
        private Polyline polyline133;
        private Polyline polyline134;
        private Polyline polyline135;
        private Group group278;
        private Rectangle rectangle587;
        private Rectangle rectangle588;
        private Rectangle rectangle589;
        private Rectangle rectangle593;
        private Rectangle rectangle590;
        private Rectangle rectangle591;
        private Rectangle rectangle592;
        private Rectangle rectangle594;
        private Rectangle rectangle597;
        private Rectangle rectangle596;
        private Ellipse ellipse208;
        private Rectangle rectangle595;
        private Ellipse ellipse209;
        private Ellipse ellipse210;
        private Ellipse ellipse211;
        private Rectangle rectangle598;
        private Rectangle rectangle599;
        private Rectangle rectangle600;
        private Rectangle rectangle601;
        private Rectangle rectangle602;
        private Polyline polyline136;
        private Polyline polyline137;
        private Polyline polyline138;
        private Polyline polyline139;
        private Polyline polyline140;
        private Polyline polyline141;
        private Ellipse ellipse212;
        private Ellipse ellipse213;
        private Ellipse ellipse214;
        private Ellipse ellipse215;
        private Ellipse ellipse216;
        private Rectangle rectangle603;
        private Rectangle rectangle604;
        private Rectangle rectangle605;
        private Rectangle rectangle606;
        private Rectangle rectangle607;
        private Rectangle rectangle608;
        private Polyline polyline142;
        private Ellipse ellipse217;
        private Polyline polyline192;
        /// <summary>
        /// Shown on its own for IZM5 to IZM8; its shapes sit directly in the group except the
        /// outline polylines gathered in group278.
        /// </summary>
        private Group groupIZM58;
        private Group groupIZM13;
        private Group groupFront26;
        private Rectangle rectangle337;
        private Rectangle rectangle679;
        private Rectangle rectangle674;
        private Rectangle rectangle675;
        private Rectangle rectangle676;
        private Polyline polyline159;
        private Rectangle rectangle680;
        private Rectangle rectangle678;
        private Rectangle rectangle681;
        private Rectangle rectangle682;
        private Group group371;
        private Ellipse ellipse336;
        private Ellipse ellipse335;
        private Rectangle rectangle685;
        private Group group372;
        private Rectangle rectangle677;
        private Group group368;
        private Rectangle rectangle673;
        private Rectangle rectangle521;
        private Group group369;
        private Rectangle rectangle672;
        private Ellipse ellipse258;
        private Rectangle rectangle683;
        private Rectangle rectangle684;
        private Rectangle rectangle686;
        private Ellipse ellipse337;
        private Ellipse ellipse338;
        private Ellipse ellipse339;
        private Rectangle rectangle687;
        private Rectangle rectangle350;
        private Rectangle rectangle525;
        private Polyline polyline160;
        private Polyline polyline161;
        private PointText pointText1;
        /// <summary>
        /// Outer rectangle of the IZMX16 front, created at 200 by 296 with corner radius 5;
        /// UpdateView rewrites only its height.
        /// </summary>
        private Rectangle rectangleFrontIZMx16;
        private Ellipse ellipse4;
        private Rectangle rectangle1;
        private Ellipse ellipse9;
        private Ellipse ellipse32;
        private Rectangle rectangle7;
        private Rectangle rectangle35;
        private Rectangle rectangle118;
        private Group group1;
        private Rectangle rectangle36;
        private Polyline polyline2;
        private Rectangle rectangle8;
        private Rectangle rectangle9;
        private Ellipse ellipse14;
        private Polyline polyline3;
        private Polyline polyline4;
        private Polyline polyline14;
        private Ellipse ellipse15;
        private Ellipse ellipse16;
        private Rectangle rectangle41;
        private Rectangle rectangle42;
        private Rectangle rectangle43;
        private Rectangle rectangle44;
        private Ellipse ellipse42;
        private Rectangle rectangle45;
        private Group group21;
        private Rectangle rectangle214;
        private Rectangle rectangle215;
        private Rectangle rectangle216;
        private Rectangle rectangle217;
        private Ellipse ellipse52;
        private Rectangle rectangle218;
        private Group group38;
        private Rectangle rectangle219;
        private Rectangle rectangle221;
        private Rectangle rectangle222;
        private Rectangle rectangle223;
        private Ellipse ellipse53;
        private Rectangle rectangle224;
        private Group group39;
        private Group group40;
        private Rectangle rectangle225;
        private Rectangle rectangle226;
        private Rectangle rectangle227;
        private Rectangle rectangle228;
        private Ellipse ellipse54;
        private Rectangle rectangle229;
        private Group group41;
        private Rectangle rectangle230;
        private Rectangle rectangle231;
        private Rectangle rectangle232;
        private Rectangle rectangle234;
        private Ellipse ellipse55;
        private Rectangle rectangle235;
        private Group group42;
        private Group group43;
        private Ellipse ellipse56;
        private Ellipse ellipse12;
        private Ellipse ellipse13;
        private Group group44;
        private Rectangle rectangle236;
        private Ellipse ellipse17;
        private Ellipse ellipse18;
        private Ellipse ellipse19;
        private Ellipse ellipse59;
        private Ellipse ellipse57;
        private Rectangle rectangle237;
        private Rectangle rectangle238;
        private Ellipse ellipse58;
        private Group group5;
        private Rectangle rectangle3;
        private Ellipse ellipse7;
        private Ellipse ellipse1;
        private Ellipse ellipse2;
        private Group group3;
        private Ellipse ellipse8;
        private Ellipse ellipse3;
        private Rectangle rectangle5;
        private Group group4;
        private Ellipse ellipse41;
        private Ellipse ellipse43;
        private Group group6;
        private Ellipse ellipse44;
        private Ellipse ellipse45;
        private Group group12;
        private Rectangle rectangle10;
        private Rectangle rectangle11;
        private Rectangle rectangle12;
        private Polyline polyline55;
        private Rectangle rectangle13;
        private Polyline polyline1;
        private Polyline polyline56;
        private Rectangle rectangle2;
        private Group groupFrontIZMx16General;
        private Rectangle rectangle4;
        private Rectangle rectangle6;
        private Rectangle rectangle14;
        private Rectangle rectangle15;
        private Rectangle rectangle16;
        private Rectangle rectangle17;
        /// <summary>
        /// Shown only for the withdrawable IZMX16 variant; it sits beside groupFrontIZMx16General
        /// inside groupFrontIZMx16Front.
        /// </summary>
        private Group groupFrontIZMx16PlugIn;
        private Group groupFrontIZMx16Front;
        /// <summary>
        /// Top-level IZMX16 group holding rectangleFrontIZMx16 and groupFrontIZMx16Front;
        /// UpdateView shows it only for the two IZMX16 branches.
        /// </summary>
        private Group groupFrontIZMx16;

        /// <summary>
        /// Creates every shape, then sets its geometry and fill and nests it into groups. It adds
        /// the four variant groups to Elements, all between BeginInit and EndInit on this picture.
        /// Shapes refer to styles by name strings such as "EnclosureStyle", and the matching Style
        /// objects are added to Styles at the end. Renaming a style therefore means changing both
        /// the string uses and the registration.
        /// </summary>
        private void InitializeComponent()
        {
            var gradientFill1 = new LinearGradientFill();
            var textAppearance1 = new TextAppearance(System.Drawing.Color.WhiteSmoke);
            var textAppearance2 = new TextAppearance(System.Drawing.Color.WhiteSmoke);
            var stroke1 = new Stroke(System.Drawing.Color.White);
            var stroke2 = new Stroke(System.Drawing.Color.White);
            var stroke3 = new Stroke(System.Drawing.Color.White);
            var stroke4 = new Stroke(System.Drawing.Color.FromArgb(224, 224, 224));
            var gradientFill2 = new LinearGradientFill();
            var pathGradientFill1 = new PathGradientFill();
            var textAppearance3 = new TextAppearance(System.Drawing.Color.WhiteSmoke);
            var gradientFill3 = new LinearGradientFill();
            var stroke5 = new Stroke(System.Drawing.Color.FromArgb(224, 224, 224));
            var stroke6 = new Stroke(System.Drawing.Color.White);
            var pathGradientFill2 = new PathGradientFill();
            var stroke7 = new Stroke(System.Drawing.Color.FromArgb(224, 224, 224));
            var stroke8 = new Stroke(System.Drawing.Color.FromArgb(224, 224, 224));
            var silverFill = new LinearGradientFill();
            var grayBlueFill = new PathGradientFill();
            var goldFill = new LinearGradientFill();
            var ledRedFill = new LinearGradientFill();
            this.rectangle59 = new Rectangle();
            this.rectangle60 = new Rectangle();
            this.rectangle61 = new Rectangle();
            this.rectangle62 = new Rectangle();
            this.ellipse20 = new Ellipse();
            this.rectangle63 = new Rectangle();
            this.rectangle64 = new Rectangle();
            this.rectangle65 = new Rectangle();
            this.ellipse21 = new Ellipse();
            this.ellipse22 = new Ellipse();
            this.rectangle66 = new Rectangle();
            this.rectangle67 = new Rectangle();
            this.rectangle68 = new Rectangle();
            this.rectangle69 = new Rectangle();
            this.rectangle70 = new Rectangle();
            this.rectangle71 = new Rectangle();
            this.group15 = new Group();
            this.rectangle77 = new Rectangle();
            this.rectangle82 = new Rectangle();
            this.rectangle83 = new Rectangle();
            this.rectangle84 = new Rectangle();
            this.rectangle85 = new Rectangle();
            this.group16 = new Group();
            this.ellipse23 = new Ellipse();
            this.pointText4 = new PointText();
            this.group17 = new Group();
            this.ellipse24 = new Ellipse();
            this.pointText3 = new PointText();
            this.group18 = new Group();
            this.ellipse25 = new Ellipse();
            this.ellipse26 = new Ellipse();
            this.rectangle86 = new Rectangle();
            this.rectangle87 = new Rectangle();
            this.rectangle88 = new Rectangle();
            this.rectangle89 = new Rectangle();
            this.ellipse27 = new Ellipse();
            this.group20 = new Group();
            this.rectangle99 = new Rectangle();
            this.ellipse28 = new Ellipse();
            this.ellipse29 = new Ellipse();
            this.groupModularFront = new Group();
            this.rectangle586 = new Rectangle();
            this.polyline130 = new Polyline();
            this.polyline131 = new Polyline();
            this.polyline132 = new Polyline();
            this.polyline133 = new Polyline();
            this.polyline134 = new Polyline();
            this.polyline135 = new Polyline();
            this.group278 = new Group();
            this.rectangle587 = new Rectangle();
            this.rectangle588 = new Rectangle();
            this.rectangle589 = new Rectangle();
            this.rectangle593 = new Rectangle();
            this.rectangle590 = new Rectangle();
            this.rectangle591 = new Rectangle();
            this.rectangle592 = new Rectangle();
            this.rectangle594 = new Rectangle();
            this.rectangle597 = new Rectangle();
            this.rectangle596 = new Rectangle();
            this.ellipse208 = new Ellipse();
            this.rectangle595 = new Rectangle();
            this.ellipse209 = new Ellipse();
            this.ellipse210 = new Ellipse();
            this.ellipse211 = new Ellipse();
            this.rectangle598 = new Rectangle();
            this.rectangle599 = new Rectangle();
            this.rectangle600 = new Rectangle();
            this.rectangle601 = new Rectangle();
            this.rectangle602 = new Rectangle();
            this.polyline136 = new Polyline();
            this.polyline137 = new Polyline();
            this.polyline138 = new Polyline();
            this.polyline139 = new Polyline();
            this.polyline140 = new Polyline();
            this.polyline141 = new Polyline();
            this.ellipse212 = new Ellipse();
            this.ellipse213 = new Ellipse();
            this.ellipse214 = new Ellipse();
            this.ellipse215 = new Ellipse();
            this.ellipse216 = new Ellipse();
            this.rectangle603 = new Rectangle();
            this.rectangle604 = new Rectangle();
            this.rectangle605 = new Rectangle();
            this.rectangle606 = new Rectangle();
            this.rectangle607 = new Rectangle();
            this.rectangle608 = new Rectangle();
            this.polyline142 = new Polyline();
            this.ellipse217 = new Ellipse();
            this.polyline192 = new Polyline();
            this.groupIZM58 = new Group();
            this.groupIZM13 = new Group();
            this.groupFront26 = new Group();
            this.rectangle337 = new Rectangle();
            this.rectangle679 = new Rectangle();
            this.rectangle674 = new Rectangle();
            this.rectangle675 = new Rectangle();
            this.rectangle676 = new Rectangle();
            this.polyline159 = new Polyline();
            this.rectangle680 = new Rectangle();
            this.rectangle678 = new Rectangle();
            this.rectangle681 = new Rectangle();
            this.rectangle682 = new Rectangle();
            this.group371 = new Group();
            this.ellipse336 = new Ellipse();
            this.ellipse335 = new Ellipse();
            this.rectangle685 = new Rectangle();
            this.group372 = new Group();
            this.rectangle677 = new Rectangle();
            this.group368 = new Group();
            this.rectangle673 = new Rectangle();
            this.rectangle521 = new Rectangle();
            this.group369 = new Group();
            this.rectangle672 = new Rectangle();
            this.ellipse258 = new Ellipse();
            this.rectangle683 = new Rectangle();
            this.rectangle684 = new Rectangle();
            this.rectangle686 = new Rectangle();
            this.ellipse337 = new Ellipse();
            this.ellipse338 = new Ellipse();
            this.ellipse339 = new Ellipse();
            this.rectangle687 = new Rectangle();
            this.rectangle350 = new Rectangle();
            this.rectangle525 = new Rectangle();
            this.polyline160 = new Polyline();
            this.polyline161 = new Polyline();
            this.pointText1 = new PointText();
            this.rectangleFrontIZMx16 = new Rectangle();
            this.ellipse4 = new Ellipse();
            this.rectangle1 = new Rectangle();
            this.ellipse9 = new Ellipse();
            this.ellipse32 = new Ellipse();
            this.rectangle7 = new Rectangle();
            this.rectangle35 = new Rectangle();
            this.rectangle118 = new Rectangle();
            this.group1 = new Group();
            this.rectangle36 = new Rectangle();
            this.polyline2 = new Polyline();
            this.rectangle8 = new Rectangle();
            this.rectangle9 = new Rectangle();
            this.ellipse14 = new Ellipse();
            this.polyline3 = new Polyline();
            this.polyline4 = new Polyline();
            this.polyline14 = new Polyline();
            this.ellipse15 = new Ellipse();
            this.ellipse16 = new Ellipse();
            this.rectangle41 = new Rectangle();
            this.rectangle42 = new Rectangle();
            this.rectangle43 = new Rectangle();
            this.rectangle44 = new Rectangle();
            this.ellipse42 = new Ellipse();
            this.rectangle45 = new Rectangle();
            this.group21 = new Group();
            this.rectangle214 = new Rectangle();
            this.rectangle215 = new Rectangle();
            this.rectangle216 = new Rectangle();
            this.rectangle217 = new Rectangle();
            this.ellipse52 = new Ellipse();
            this.rectangle218 = new Rectangle();
            this.group38 = new Group();
            this.rectangle219 = new Rectangle();
            this.rectangle221 = new Rectangle();
            this.rectangle222 = new Rectangle();
            this.rectangle223 = new Rectangle();
            this.ellipse53 = new Ellipse();
            this.rectangle224 = new Rectangle();
            this.group39 = new Group();
            this.group40 = new Group();
            this.rectangle225 = new Rectangle();
            this.rectangle226 = new Rectangle();
            this.rectangle227 = new Rectangle();
            this.rectangle228 = new Rectangle();
            this.ellipse54 = new Ellipse();
            this.rectangle229 = new Rectangle();
            this.group41 = new Group();
            this.rectangle230 = new Rectangle();
            this.rectangle231 = new Rectangle();
            this.rectangle232 = new Rectangle();
            this.rectangle234 = new Rectangle();
            this.ellipse55 = new Ellipse();
            this.rectangle235 = new Rectangle();
            this.group42 = new Group();
            this.group43 = new Group();
            this.ellipse56 = new Ellipse();
            this.ellipse12 = new Ellipse();
            this.ellipse13 = new Ellipse();
            this.group44 = new Group();
            this.rectangle236 = new Rectangle();
            this.ellipse17 = new Ellipse();
            this.ellipse18 = new Ellipse();
            this.ellipse19 = new Ellipse();
            this.ellipse59 = new Ellipse();
            this.ellipse57 = new Ellipse();
            this.rectangle237 = new Rectangle();
            this.rectangle238 = new Rectangle();
            this.ellipse58 = new Ellipse();
            this.group5 = new Group();
            this.rectangle3 = new Rectangle();
            this.ellipse7 = new Ellipse();
            this.ellipse1 = new Ellipse();
            this.ellipse2 = new Ellipse();
            this.group3 = new Group();
            this.ellipse8 = new Ellipse();
            this.ellipse3 = new Ellipse();
            this.rectangle5 = new Rectangle();
            this.group4 = new Group();
            this.ellipse41 = new Ellipse();
            this.ellipse43 = new Ellipse();
            this.group6 = new Group();
            this.ellipse44 = new Ellipse();
            this.ellipse45 = new Ellipse();
            this.group12 = new Group();
            this.rectangle10 = new Rectangle();
            this.rectangle11 = new Rectangle();
            this.rectangle12 = new Rectangle();
            this.polyline55 = new Polyline();
            this.rectangle13 = new Rectangle();
            this.polyline1 = new Polyline();
            this.polyline56 = new Polyline();
            this.rectangle2 = new Rectangle();
            this.groupFrontIZMx16General = new Group();
            this.rectangle4 = new Rectangle();
            this.rectangle6 = new Rectangle();
            this.rectangle14 = new Rectangle();
            this.rectangle15 = new Rectangle();
            this.rectangle16 = new Rectangle();
            this.rectangle17 = new Rectangle();
            this.groupFrontIZMx16PlugIn = new Group();
            this.groupFrontIZMx16Front = new Group();
            this.groupFrontIZMx16 = new Group();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();

            this.rectangle59.Location = new Vector(0F, 0F);
            this.rectangle59.Size = new FSize(270F, 327.5F);
            this.rectangle59.Style = "EnclosureGrayStyle";
            this.rectangle60.Location = new Vector(5F, 5F);
            this.rectangle60.Size = new FSize(84F, 275F);
            this.rectangle60.Style = "EnclosureGrayStyle";
            this.rectangle61.Location = new Vector(227F, 5F);
            this.rectangle61.Size = new FSize(38F, 275F);
            this.rectangle61.Style = "EnclosureGrayStyle";
            this.rectangle62.Location = new Vector(89F, 5F);
            this.rectangle62.Size = new FSize(138F, 275F);
            this.rectangle62.Style = "EnclosureGrayStyle";
            this.ellipse20.Location = new Vector(13F, 65F);
            this.ellipse20.Size = new FSize(8F, 8F);
            this.ellipse20.Style = "LEDRedStyle";
            this.rectangle63.Location = new Vector(8F, 54F);
            this.rectangle63.Size = new FSize(75F, 223F);
            this.rectangle63.Style = "EnclosureDarkGrayStyle";
            this.rectangle64.Location = new Vector(11.5F, 74F);
            this.rectangle64.Size = new FSize(68F, 51F);
            this.rectangle64.Style = "EnclosureDarkGrayStyle";
            this.rectangle65.CornerRadii = new Radii(2F);
            gradientFill1.Angle = 40F;
            gradientFill1.EndColor = System.Drawing.Color.DimGray;
            gradientFill1.GammaCorrection = true;
            gradientFill1.StartColor = System.Drawing.Color.LightGray;
            gradientFill1.WrapMode = System.Drawing.Drawing2D.WrapMode.TileFlipY;
            this.rectangle65.Fill = gradientFill1;
            this.rectangle65.Location = new Vector(14F, 76.5F);
            this.rectangle65.Size = new FSize(63F, 46F);
            this.ellipse21.Fill = new SolidFill(System.Drawing.Color.Maroon);
            this.ellipse21.Location = new Vector(25F, 60F);
            this.ellipse21.Size = new FSize(8F, 8F);
            this.ellipse22.Fill = new SolidFill(System.Drawing.Color.FromArgb(27, 27, 27));
            this.ellipse22.Location = new Vector(55F, 60F);
            this.ellipse22.Size = new FSize(8F, 8F);
            this.rectangle66.Fill = new SolidFill(System.Drawing.Color.FromArgb(27, 27, 27));
            this.rectangle66.Location = new Vector(20F, 265F);
            this.rectangle66.Size = new FSize(5F, 10F);
            this.rectangle67.Fill = new SolidFill(System.Drawing.Color.FromArgb(27, 27, 27));
            this.rectangle67.Location = new Vector(65F, 265F);
            this.rectangle67.Size = new FSize(5F, 10F);
            this.rectangle68.Fill = new SolidFill(System.Drawing.Color.FromArgb(27, 27, 27));
            this.rectangle68.Location = new Vector(11.5F, 260F);
            this.rectangle68.Size = new FSize(68F, 10F);
            this.rectangle69.Fill = new SolidFill(System.Drawing.Color.FromArgb(224, 224, 224));
            this.rectangle69.Location = new Vector(11.5F, 245F);
            this.rectangle69.Size = new FSize(10F, 10F);
            this.rectangle70.Fill = new SolidFill(System.Drawing.Color.FromArgb(224, 224, 224));
            this.rectangle70.Location = new Vector(70F, 245F);
            this.rectangle70.Size = new FSize(10F, 10F);
            this.rectangle71.Fill = new SolidFill(System.Drawing.Color.FromArgb(224, 224, 224));
            this.rectangle71.Location = new Vector(40.5F, 245F);
            this.rectangle71.Size = new FSize(10F, 10F);
            this.group15.Elements.AddRange(new Element[]
            {
                this.ellipse20,
                this.rectangle63,
                this.rectangle64,
                this.rectangle65,
                this.ellipse21,
                this.ellipse22,
                this.rectangle66,
                this.rectangle67,
                this.rectangle68,
                this.rectangle69,
                this.rectangle70,
                this.rectangle71
            });
            this.rectangle77.Location = new Vector(227F, 5F);
            this.rectangle77.Size = new FSize(38F, 70F);
            this.rectangle77.Style = "EnclosureGrayStyle";
            this.rectangle82.Location = new Vector(95F, 75F);
            this.rectangle82.Size = new FSize(100F, 110F);
            this.rectangle82.Style = "EnclosureGrayStyle";
            this.rectangle83.CornerRadii = new Radii(10F);
            this.rectangle83.Fill = new SolidFill(System.Drawing.Color.FromArgb(39, 39, 39));
            this.rectangle83.Location = new Vector(200F, 54F);
            this.rectangle83.Size = new FSize(20F, 223F);
            this.rectangle84.CornerRadii = new Radii(10F);
            this.rectangle84.Location = new Vector(200F, 65F);
            this.rectangle84.Size = new FSize(20F, 212F);
            this.rectangle84.Style = "EnclosureDarkGrayStyle";
            this.rectangle85.Location = new Vector(200F, 220F);
            this.rectangle85.Size = new FSize(20F, 57F);
            this.rectangle85.Style = "EnclosureDarkGrayStyle";
            this.group16.Elements.AddRange(new Element[]
            {
                this.rectangle83,
                this.rectangle84,
                this.rectangle85
            });
            this.ellipse23.Fill = new SolidFill(System.Drawing.Color.Green);
            this.ellipse23.Location = new Vector(165F, 117.5F);
            this.ellipse23.Size = new FSize(25F, 25F);
            this.pointText4.Location = new Vector(177.5F, 132F);
            this.pointText4.Text = "I";
            textAppearance1.FaceName = "Berlin Sans FB";
            textAppearance1.Size = 18F;
            this.pointText4.TextAppearance = textAppearance1;
            this.group17.Elements.AddRange(new Element[]
            {
                this.ellipse23,
                this.pointText4
            });
            this.ellipse24.Fill = new SolidFill(System.Drawing.Color.FromArgb(192, 0, 0));
            this.ellipse24.Location = new Vector(100F, 117.5F);
            this.ellipse24.Size = new FSize(25F, 25F);
            this.pointText3.Location = new Vector(112.5F, 130F);
            this.pointText3.Text = "0";
            textAppearance2.FaceName = "Berlin Sans FB";
            textAppearance2.Size = 18F;
            this.pointText3.TextAppearance = textAppearance2;
            this.group18.Elements.AddRange(new Element[]
            {
                this.ellipse24,
                this.pointText3
            });
            this.ellipse25.Location = new Vector(95F, 15F);
            this.ellipse25.Size = new FSize(35F, 35F);
            this.ellipse25.Style = "EnclosureGrayStyle";
            this.ellipse26.Location = new Vector(160F, 20F);
            this.ellipse26.Size = new FSize(25F, 25F);
            this.ellipse26.Style = "EnclosureGrayStyle";
            this.rectangle86.Location = new Vector(100F, 80F);
            this.rectangle86.Size = new FSize(25F, 15F);
            this.rectangle86.Style = "EnclosureDarkGrayStyle";
            this.rectangle87.Fill = new SolidFill(System.Drawing.Color.FromArgb(224, 224, 224));
            this.rectangle87.Location = new Vector(165F, 80F);
            this.rectangle87.Size = new FSize(25F, 15F);
            this.rectangle88.Fill = new SolidFill(System.Drawing.Color.FromArgb(224, 224, 224));
            this.rectangle88.Location = new Vector(137.5F, 80F);
            this.rectangle88.Size = new FSize(15F, 15F);
            this.rectangle89.Location = new Vector(89F, 282F);
            this.rectangle89.Size = new FSize(176F, 40F);
            this.rectangle89.Style = "EnclosureGrayStyle";
            this.ellipse27.Location = new Vector(40F, 287.5F);
            this.ellipse27.Size = new FSize(30F, 30F);
            this.ellipse27.Style = "EnclosureGrayStyle";
            this.group20.Elements.AddRange(new Element[]
            {
                this.rectangle59,
                this.rectangle60,
                this.rectangle61,
                this.rectangle62,
                this.group15,
                this.rectangle77,
                this.rectangle82,
                this.group16,
                this.group17,
                this.group18,
                this.ellipse25,
                this.ellipse26,
                this.rectangle86,
                this.rectangle87,
                this.rectangle88,
                this.rectangle89,
                this.ellipse27
            });
            this.rectangle99.CornerRadii = new Radii(12F);
            this.rectangle99.Location = new Vector(113F, 289F);
            this.rectangle99.Size = new FSize(145F, 25F);
            this.rectangle99.Style = "EnclosureGrayStyle";
            this.ellipse28.Location = new Vector(235F, 292.5F);
            this.ellipse28.Size = new FSize(18F, 18F);
            this.ellipse28.Style = "EnclosureBlackStyle";
            this.ellipse29.Location = new Vector(115F, 291F);
            this.ellipse29.Size = new FSize(22F, 21.5F);
            this.ellipse29.Style = "EnclosureBlackStyle";
            this.groupModularFront.Elements.AddRange(new Element[]
            {
                this.rectangle99,
                this.ellipse28,
                this.ellipse29
            });
            this.rectangle586.Location = new Vector(0F, 0F);
            this.rectangle586.Size = new FSize(295F, 325F);
            this.rectangle586.Style = "EnclosureGrayStyle";
            this.polyline130.Closed = true;
            this.polyline130.DrawAction = ShapeDrawAction.Edge;
            this.polyline130.Points.AddRange(new Vector[]
            {
                new Vector(5F, 10F),
                new Vector(290F, 10F),
                new Vector(290F, 65F),
                new Vector(5F, 65F)
            });
            this.polyline130.Stroke = new Stroke(new SolidFill(0.2509804F));
            this.polyline131.Closed = true;
            this.polyline131.DrawAction = ShapeDrawAction.Edge;
            this.polyline131.Points.AddRange(new Vector[]
            {
                new Vector(12.5F, 17.5F),
                new Vector(282.5F, 17.5F),
                new Vector(282.5F, 57.5F),
                new Vector(12.5F, 57.5F)
            });
            this.polyline131.Stroke = new Stroke(new SolidFill(0.2509804F));
            this.polyline132.DrawAction = ShapeDrawAction.Edge;
            this.polyline132.Points.AddRange(new Vector[]
            {
                new Vector(5F, 10F),
                new Vector(12.5F, 17.5F)
            });
            this.polyline132.Stroke = new Stroke(new SolidFill(0.2509804F));
            this.polyline133.DrawAction = ShapeDrawAction.Edge;
            this.polyline133.Points.AddRange(new Vector[]
            {
                new Vector(12.5F, 57.5F),
                new Vector(5F, 65F)
            });
            this.polyline133.Stroke = new Stroke(new SolidFill(0.2509804F));
            this.polyline134.DrawAction = ShapeDrawAction.Edge;
            this.polyline134.Points.AddRange(new Vector[]
            {
                new Vector(290F, 10F),
                new Vector(282.5F, 17.5F)
            });
            this.polyline134.Stroke = new Stroke(new SolidFill(0.2509804F));
            this.polyline135.DrawAction = ShapeDrawAction.Edge;
            this.polyline135.Points.AddRange(new Vector[]
            {
                new Vector(282.5F, 57.5F),
                new Vector(290F, 65F)
            });
            this.polyline135.Stroke = new Stroke(new SolidFill(0.2509804F));
            this.group278.Elements.AddRange(new Element[]
            {
                this.polyline130,
                this.polyline131,
                this.polyline132,
                this.polyline133,
                this.polyline134,
                this.polyline135
            });
            this.rectangle587.Location = new Vector(245F, 30F);
            this.rectangle587.Size = new FSize(30F, 15F);
            this.rectangle587.Style = "IndicatorYellowStyle";
            this.rectangle588.Location = new Vector(245F, 35F);
            this.rectangle588.Size = new FSize(30F, 5F);
            this.rectangle588.Style = "BlackStyle";
            this.rectangle589.Location = new Vector(20F, 30F);
            this.rectangle589.Size = new FSize(30F, 15F);
            this.rectangle589.Stroke = new Stroke(new SolidFill(0.2509804F));
            this.rectangle589.Style = "EnclosureGrayStyle";
            this.rectangle593.Location = new Vector(185F, 57.5F);
            this.rectangle593.Size = new FSize(20F, 262.5F);
            this.rectangle593.Style = "BlackStyle";
            this.rectangle590.Location = new Vector(70F, 30F);
            this.rectangle590.Size = new FSize(30F, 15F);
            this.rectangle590.Style = "ShieldStyle";
            this.rectangle591.Location = new Vector(110F, 30F);
            this.rectangle591.Size = new FSize(30F, 15F);
            this.rectangle591.Style = "ShieldStyle";
            this.rectangle592.Location = new Vector(150F, 30F);
            this.rectangle592.Size = new FSize(30F, 15F);
            this.rectangle592.Style = "PureWhiteStyle";
            this.rectangle594.Location = new Vector(80F, 170F);
            this.rectangle594.Size = new FSize(90F, 150F);
            this.rectangle594.Style = "ShieldStyle";
            this.rectangle597.Location = new Vector(80F, 115F);
            this.rectangle597.Size = new FSize(90F, 45F);
            this.rectangle597.Style = "EnclosureGrayStyle";
            this.rectangle596.Location = new Vector(135F, 125F);
            this.rectangle596.Size = new FSize(25F, 25F);
            this.rectangle596.Style = "BlackStyle";
            this.ellipse208.Location = new Vector(135F, 125F);
            this.ellipse208.Size = new FSize(25F, 25F);
            this.ellipse208.Style = "ButtonGreenStyle";
            this.rectangle595.Location = new Vector(90F, 125F);
            this.rectangle595.Size = new FSize(25F, 25F);
            this.rectangle595.Style = "BlackStyle";
            this.ellipse209.Location = new Vector(90F, 125F);
            this.ellipse209.Size = new FSize(25F, 25F);
            this.ellipse209.Style = "ButtonRedStyle";
            this.ellipse210.Location = new Vector(30F, 117.5F);
            this.ellipse210.Size = new FSize(40F, 40F);
            this.ellipse210.Style = "ShieldStyle";
            this.ellipse211.Location = new Vector(32.5F, 120F);
            this.ellipse211.Size = new FSize(35F, 35F);
            this.ellipse211.Style = "ShieldStyle";
            this.rectangle598.Location = new Vector(40F, 247.5F);
            this.rectangle598.Size = new FSize(30F, 15F);
            this.rectangle598.Style = "ShieldStyle";
            this.rectangle599.Location = new Vector(40F, 305F);
            this.rectangle599.Size = new FSize(30F, 15F);
            this.rectangle599.Style = "PureWhiteStyle";
            this.rectangle600.Location = new Vector(40F, 190F);
            this.rectangle600.Size = new FSize(30F, 15F);
            this.rectangle600.Style = "ButtonGreenStyle";
            this.rectangle601.CornerRadii = new Radii(10F);
            this.rectangle601.Location = new Vector(210F, 70F);
            this.rectangle601.Size = new FSize(80F, 250F);
            this.rectangle601.Style = "ShieldStyle";
            this.rectangle602.Location = new Vector(212.5F, 77.5F);
            this.rectangle602.Size = new FSize(75F, 40F);
            this.rectangle602.Style = "BlackStyle";
            this.polyline136.DrawAction = ShapeDrawAction.Edge;
            this.polyline136.Points.AddRange(new Vector[]
            {
                new Vector(210F, 132.5F),
                new Vector(290F, 132.5F)
            });
            this.polyline136.Stroke = new Stroke(System.Drawing.Color.White);
            this.polyline137.DrawAction = ShapeDrawAction.Edge;
            this.polyline137.Points.AddRange(new Vector[]
            {
                new Vector(210F, 162.5F),
                new Vector(290F, 162.5F)
            });
            this.polyline137.Stroke = new Stroke(System.Drawing.Color.White);
            this.polyline138.DrawAction = ShapeDrawAction.Edge;
            this.polyline138.Points.AddRange(new Vector[]
            {
                new Vector(210F, 192.5F),
                new Vector(290F, 192.5F)
            });
            this.polyline138.Stroke = new Stroke(System.Drawing.Color.White);
            this.polyline139.DrawAction = ShapeDrawAction.Edge;
            this.polyline139.Points.AddRange(new Vector[]
            {
                new Vector(210F, 222.5F),
                new Vector(290F, 222.5F)
            });
            this.polyline139.Stroke = new Stroke(System.Drawing.Color.White);
            this.polyline140.DrawAction = ShapeDrawAction.Edge;
            this.polyline140.Points.AddRange(new Vector[]
            {
                new Vector(210F, 252.5F),
                new Vector(290F, 252.5F)
            });
            this.polyline140.Stroke = new Stroke(System.Drawing.Color.White);
            this.polyline141.DrawAction = ShapeDrawAction.Edge;
            this.polyline141.Points.AddRange(new Vector[]
            {
                new Vector(210F, 282.5F),
                new Vector(290F, 282.5F)
            });
            this.polyline141.Stroke = new Stroke(System.Drawing.Color.White);
            this.ellipse212.Location = new Vector(215F, 142.5F);
            this.ellipse212.Size = new FSize(10F, 10F);
            this.ellipse212.Style = "ButtonBlueStyle";
            this.ellipse213.Location = new Vector(215F, 172.5F);
            this.ellipse213.Size = new FSize(10F, 10F);
            this.ellipse213.Style = "ButtonBlueStyle";
            this.ellipse214.Location = new Vector(250F, 172.5F);
            this.ellipse214.Size = new FSize(10F, 10F);
            this.ellipse214.Style = "BlackStyle";
            this.ellipse215.Location = new Vector(215F, 260F);
            this.ellipse215.Size = new FSize(15F, 15F);
            this.ellipse215.Stroke = new Stroke(System.Drawing.Color.White);
            this.ellipse215.Style = "ShieldStyle";
            this.ellipse216.Location = new Vector(270F, 260F);
            this.ellipse216.Size = new FSize(15F, 15F);
            this.ellipse216.Stroke = new Stroke(System.Drawing.Color.White);
            this.ellipse216.Style = "ShieldStyle";
            this.rectangle603.Location = new Vector(220F, 290F);
            this.rectangle603.Size = new FSize(15F, 5F);
            this.rectangle603.Style = "PureWhiteStyle";
            this.rectangle604.CornerRadii = new Radii(10F);
            this.rectangle604.Location = new Vector(210F, 70F);
            this.rectangle604.Size = new FSize(80F, 10F);
            this.rectangle604.Stroke = new Stroke(System.Drawing.Color.White);
            this.rectangle604.Style = "PureWhiteStyle";
            this.rectangle605.CornerRadii = new Radii(10F);
            this.rectangle605.Location = new Vector(210F, 73F);
            this.rectangle605.Size = new FSize(3F, 247F);
            this.rectangle605.Stroke = new Stroke(System.Drawing.Color.White);
            this.rectangle605.Style = "PureWhiteStyle";
            this.rectangle606.CornerRadii = new Radii(10F);
            this.rectangle606.Location = new Vector(287F, 73F);
            this.rectangle606.Size = new FSize(3F, 247F);
            this.rectangle606.Stroke = new Stroke(System.Drawing.Color.White);
            this.rectangle606.Style = "PureWhiteStyle";
            this.rectangle607.CornerRadii = new Radii(10F);
            this.rectangle607.Location = new Vector(210F, 317F);
            this.rectangle607.Size = new FSize(80F, 3F);
            this.rectangle607.Stroke = new Stroke(System.Drawing.Color.White);
            this.rectangle607.Style = "PureWhiteStyle";
            this.rectangle608.Location = new Vector(213F, 80F);
            this.rectangle608.Size = new FSize(74F, 234F);
            this.rectangle608.Style = "TransparentStyle";
            this.polyline142.DrawAction = ShapeDrawAction.Edge;
            this.polyline142.Points.AddRange(new Vector[]
            {
                new Vector(147.5F, 130F),
                new Vector(147.5F, 140F)
            });
            stroke1.Width = 2F;
            this.polyline142.Stroke = stroke1;
            this.ellipse217.Fill = new SolidFill(0F);
            this.ellipse217.Location = new Vector(97.5F, 130F);
            this.ellipse217.Size = new FSize(10F, 10F);
            stroke2.Width = 2F;
            this.ellipse217.Stroke = stroke2;
            this.polyline192.DrawAction = ShapeDrawAction.Edge;
            this.polyline192.Points.AddRange(new Vector[]
            {
                new Vector(170F, 215F),
                new Vector(80F, 215F)
            });
            this.polyline192.Stroke = new Stroke(System.Drawing.Color.White);
            this.groupIZM58.Elements.AddRange(new Element[]
            {
                this.rectangle586,
                this.group278,
                this.rectangle587,
                this.rectangle588,
                this.rectangle589,
                this.rectangle593,
                this.rectangle590,
                this.rectangle591,
                this.rectangle592,
                this.rectangle594,
                this.rectangle597,
                this.rectangle596,
                this.ellipse208,
                this.rectangle595,
                this.ellipse209,
                this.ellipse210,
                this.ellipse211,
                this.rectangle598,
                this.rectangle599,
                this.rectangle600,
                this.rectangle601,
                this.rectangle602,
                this.polyline136,
                this.polyline137,
                this.polyline138,
                this.polyline139,
                this.polyline140,
                this.polyline141,
                this.ellipse212,
                this.ellipse213,
                this.ellipse214,
                this.ellipse215,
                this.ellipse216,
                this.rectangle603,
                this.rectangle604,
                this.rectangle605,
                this.rectangle606,
                this.rectangle607,
                this.rectangle608,
                this.polyline142,
                this.ellipse217,
                this.polyline192
            });
            this.groupIZM13.Elements.AddRange(new Element[]
            {
                this.group20,
                this.groupModularFront
            });
            this.groupFront26.Elements.AddRange(new Element[]
            {
                this.rectangle337,
                this.rectangle679,
                this.rectangle674,
                this.rectangle675,
                this.rectangle676,
                this.polyline159,
                this.rectangle680,
                this.rectangle678,
                this.rectangle681,
                this.rectangle682,
                this.group371,
                this.rectangle685,
                this.group372,
                this.rectangle686,
                this.ellipse337,
                this.ellipse338,
                this.ellipse339,
                this.rectangle687,
                this.rectangle350,
                this.rectangle525,
                this.polyline160,
                this.polyline161,
                this.pointText1
            });
            this.rectangle337.CornerRadii = new Radii(5F);
            this.rectangle337.Location = new Vector(0F, 0F);
            this.rectangle337.Size = new FSize(257F, 349F);
            this.rectangle337.Style = "EnclosureStyle";
            this.rectangle679.CornerRadii = new Radii(5F);
            this.rectangle679.Location = new Vector(5F, 5F);
            this.rectangle679.Size = new FSize(247F, 339F);
            this.rectangle679.Style = "EnclosureStyle";
            this.rectangle674.CornerRadii = new Radii(5F);
            this.rectangle674.Location = new Vector(10F, 220F);
            this.rectangle674.Size = new FSize(90F, 120F);
            this.rectangle674.Style = "GrayBlueStyle";
            this.rectangle675.CornerRadii = new Radii(5F);
            this.rectangle675.Location = new Vector(10F, 35F);
            this.rectangle675.Size = new FSize(90F, 175F);
            this.rectangle675.Style = "EnclosureStyle";
            this.rectangle676.Location = new Vector(10F, 10F);
            this.rectangle676.Size = new FSize(70F, 20F);
            this.rectangle676.Style = "EnclosureStyle";
            this.polyline159.Closed = true;
            this.polyline159.Points.AddRange(new Vector[]
            {
                new Vector(240F, 7F),
                new Vector(240F, 35F),
                new Vector(130F, 35F),
                new Vector(130F, 265F),
                new Vector(105F, 265F),
                new Vector(105F, 7F)
            });
            this.polyline159.Style = "EnclosureDarkGrayStyle";
            this.rectangle680.CornerRadii = new Radii(3F);
            this.rectangle680.Location = new Vector(125F, 10F);
            this.rectangle680.Size = new FSize(20F, 10F);
            this.rectangle680.Style = "GrayStyle";
            this.rectangle678.Location = new Vector(107F, 9F);
            this.rectangle678.Size = new FSize(21F, 256F);
            this.rectangle678.Style = "EnclosureStyle";
            this.rectangle681.CornerRadii = new Radii(3F);
            this.rectangle681.Location = new Vector(170F, 10F);
            this.rectangle681.Size = new FSize(20F, 10F);
            this.rectangle681.Style = "GrayStyle";
            this.rectangle682.CornerRadii = new Radii(3F);
            this.rectangle682.Location = new Vector(215F, 10F);
            this.rectangle682.Size = new FSize(20F, 10F);
            this.rectangle682.Style = "GrayStyle";
            this.group371.Elements.AddRange(new Element[]
            {
                this.ellipse336,
                this.ellipse335
            });
            this.ellipse336.Location = new Vector(90F, 10F);
            this.ellipse336.Size = new FSize(8F, 8F);
            this.ellipse336.Style = "EnclosureStyle";
            this.ellipse335.Fill = new SolidFill(System.Drawing.Color.Red);
            this.ellipse335.Location = new Vector(91.5F, 11.5F);
            this.ellipse335.Size = new FSize(5F, 5F);
            this.rectangle685.CornerRadii = new Radii(5F);
            this.rectangle685.Location = new Vector(130F, 310F);
            this.rectangle685.Size = new FSize(115F, 30F);
            this.rectangle685.Style = "EnclosureStyle";
            this.group372.Elements.AddRange(new Element[]
            {
                this.rectangle677,
                this.group368,
                this.group369,
                this.rectangle683,
                this.rectangle684
            });
            this.rectangle677.CornerRadii = new Radii(5F);
            this.rectangle677.Location = new Vector(140F, 40F);
            this.rectangle677.Size = new FSize(105F, 155F);
            this.rectangle677.Style = "EnclosureStyle";
            this.group368.Elements.AddRange(new Element[]
            {
                this.rectangle673,
                this.rectangle521
            });
            this.rectangle673.Fill = new SolidFill(System.Drawing.Color.Green);
            this.rectangle673.Location = new Vector(205F, 102.5F);
            this.rectangle673.Size = new FSize(25F, 30F);
            this.rectangle521.CornerRadii = new Radii(5F);
            this.rectangle521.Fill = new SolidFill(System.Drawing.Color.White);
            this.rectangle521.Location = new Vector(217.5F, 117.5F);
            this.rectangle521.Size = new FSize(0.5F, 10F);
            stroke3.Width = 1.5F;
            this.rectangle521.Stroke = stroke3;
            this.group369.Elements.AddRange(new Element[]
            {
                this.rectangle672,
                this.ellipse258
            });
            this.rectangle672.Fill = new SolidFill(System.Drawing.Color.Red);
            this.rectangle672.Location = new Vector(155F, 102.5F);
            this.rectangle672.Size = new FSize(25F, 30F);
            this.ellipse258.Fill = new SolidFill(0F);
            this.ellipse258.Location = new Vector(162.5F, 117.5F);
            this.ellipse258.Size = new FSize(10F, 10F);
            stroke4.Width = 1.5F;
            this.ellipse258.Stroke = stroke4;
            this.rectangle683.Fill = new SolidFill(System.Drawing.Color.Green);
            this.rectangle683.Location = new Vector(155F, 60F);
            this.rectangle683.Size = new FSize(25F, 10F);
            this.rectangle684.Location = new Vector(205F, 60F);
            this.rectangle684.Size = new FSize(25F, 10F);
            this.rectangle684.Style = "WhiteStyle";
            this.rectangle686.Location = new Vector(140F, 312F);
            this.rectangle686.Size = new FSize(40F, 26F);
            this.rectangle686.Style = "WhiteStyle";
            this.ellipse337.Fill = new SolidFill(System.Drawing.Color.Red);
            this.ellipse337.Location = new Vector(210F, 315F);
            this.ellipse337.Size = new FSize(5F, 5F);
            this.ellipse338.Location = new Vector(210F, 323F);
            this.ellipse338.Size = new FSize(5F, 5F);
            this.ellipse338.Style = "WhiteStyle";
            this.ellipse339.Location = new Vector(210F, 331F);
            this.ellipse339.Size = new FSize(5F, 5F);
            this.ellipse339.Style = "WhiteStyle";
            this.rectangle687.Location = new Vector(210F, 210F);
            this.rectangle687.Size = new FSize(25F, 15F);
            this.rectangle687.Style = "EnclosureStyle";
            this.rectangle350.CornerRadii = new Radii(2F);
            gradientFill2.Angle = 40F;
            gradientFill2.EndColor = System.Drawing.Color.DimGray;
            gradientFill2.GammaCorrection = true;
            gradientFill2.StartColor = System.Drawing.Color.LightGray;
            gradientFill2.WrapMode = System.Drawing.Drawing2D.WrapMode.TileFlipY;
            this.rectangle350.Fill = gradientFill2;
            this.rectangle350.Location = new Vector(30F, 57.5F);
            this.rectangle350.Size = new FSize(50F, 22.5F);
            this.rectangle525.CornerRadii = new Radii(5F);
            pathGradientFill1.BlendFactors.AddRange(new BlendFactor[]
            {
                new BlendFactor(0F, 1F),
                new BlendFactor(1F, 1F)
            });
            pathGradientFill1.EndColor = System.Drawing.Color.FromArgb(68, 192, 192, 192);
            pathGradientFill1.EndOpacity = 0.2666667F;
            pathGradientFill1.PathType = PathType.Shape;
            pathGradientFill1.StartColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.rectangle525.Fill = pathGradientFill1;
            this.rectangle525.Location = new Vector(12.5F, 40F);
            this.rectangle525.Size = new FSize(85F, 155F);
            this.polyline160.DrawAction = ShapeDrawAction.Edge;
            this.polyline160.Points.AddRange(new Vector[]
            {
                new Vector(12.5F, 235F),
                new Vector(97.5F, 235F)
            });
            this.polyline160.Stroke = new Stroke(System.Drawing.Color.WhiteSmoke);
            this.polyline161.DrawAction = ShapeDrawAction.Edge;
            this.polyline161.Points.AddRange(new Vector[]
            {
                new Vector(12.5F, 250F),
                new Vector(97.5F, 250F)
            });
            this.polyline161.Stroke = new Stroke(System.Drawing.Color.WhiteSmoke);
            this.pointText1.Location = new Vector(12.5F, 230F);
            this.pointText1.Text = "IZM";
            textAppearance3.FaceName = "Arial";
            textAppearance3.HorizontalAlignment = System.Drawing.StringAlignment.Near;
            textAppearance3.Size = 6F;
            this.pointText1.TextAppearance = textAppearance3;
            this.rectangleFrontIZMx16.CornerRadii = new Radii(5F);
            this.rectangleFrontIZMx16.Location = new Vector(0F, 0F);
            this.rectangleFrontIZMx16.Size = new FSize(200F, 296F);
            this.rectangleFrontIZMx16.Style = "EnclosureStyle";
            this.ellipse4.Location = new Vector(10F, 23F);
            this.ellipse4.Size = new FSize(8F, 8F);
            this.ellipse4.Style = "LEDRedStyle";
            this.rectangle1.CornerRadii = new Radii(5F);
            this.rectangle1.Location = new Vector(5F, 7F);
            this.rectangle1.Size = new FSize(190F, 25F);
            this.rectangle1.Style = "EnclosureStyle";
            this.ellipse9.Location = new Vector(130F, 42F);
            this.ellipse9.Size = new FSize(35F, 35F);
            this.ellipse9.Style = "EnclosureStyle";
            this.ellipse32.Location = new Vector(62.5F, 37F);
            this.ellipse32.Size = new FSize(40F, 40F);
            this.ellipse32.Style = "EnclosureStyle";
            this.rectangle7.Location = new Vector(5F, 47F);
            this.rectangle7.Size = new FSize(50F, 195F);
            this.rectangle7.Style = "EnclosureDarkGrayStyle";
            this.rectangle35.Location = new Vector(10F, 62F);
            this.rectangle35.Size = new FSize(40F, 20F);
            this.rectangle35.Style = "EnclosureDarkGrayStyle";
            this.rectangle118.CornerRadii = new Radii(2F);
            gradientFill3.Angle = 40F;
            gradientFill3.EndColor = System.Drawing.Color.DimGray;
            gradientFill3.GammaCorrection = true;
            gradientFill3.StartColor = System.Drawing.Color.LightGray;
            gradientFill3.WrapMode = System.Drawing.Drawing2D.WrapMode.TileFlipY;
            this.rectangle118.Fill = gradientFill3;
            this.rectangle118.Location = new Vector(12.5F, 64.5F);
            this.rectangle118.Size = new FSize(35F, 15F);
            this.group1.Elements.AddRange(new Element[]
            {
                this.rectangle35,
                this.rectangle118
            });
            this.rectangle36.Location = new Vector(7.5F, 102F);
            this.rectangle36.Size = new FSize(45F, 15F);
            this.rectangle36.Style = "WhiteStyle";
            this.polyline2.DrawAction = ShapeDrawAction.Edge;
            this.polyline2.Points.AddRange(new Vector[]
            {
                new Vector(10F, 157F),
                new Vector(30F, 157F)
            });
            this.polyline2.Stroke = new Stroke(System.Drawing.Color.FromArgb(224, 224, 224));
            this.rectangle8.Location = new Vector(30F, 152F);
            this.rectangle8.Size = new FSize(20F, 15F);
            this.rectangle8.Style = "EnclosureDarkGrayStyle";
            this.rectangle9.Location = new Vector(31F, 153F);
            this.rectangle9.Size = new FSize(18F, 13F);
            this.rectangle9.Style = "WhiteStyle";
            this.ellipse14.Location = new Vector(44F, 157F);
            this.ellipse14.Size = new FSize(5F, 5F);
            this.ellipse14.Style = "GrayStyle";
            this.polyline3.DrawAction = ShapeDrawAction.Edge;
            this.polyline3.Points.AddRange(new Vector[]
            {
                new Vector(10F, 167F),
                new Vector(30F, 167F)
            });
            this.polyline3.Stroke = new Stroke(System.Drawing.Color.FromArgb(224, 224, 224));
            this.polyline4.DrawAction = ShapeDrawAction.Edge;
            this.polyline4.Points.AddRange(new Vector[]
            {
                new Vector(10F, 177F),
                new Vector(50F, 177F)
            });
            this.polyline4.Stroke = new Stroke(System.Drawing.Color.FromArgb(224, 224, 224));
            this.polyline14.DrawAction = ShapeDrawAction.Edge;
            this.polyline14.Points.AddRange(new Vector[]
            {
                new Vector(10F, 187F),
                new Vector(50F, 187F)
            });
            this.polyline14.Stroke = new Stroke(System.Drawing.Color.FromArgb(224, 224, 224));
            this.ellipse15.Location = new Vector(10F, 149.5F);
            this.ellipse15.Size = new FSize(5F, 5F);
            this.ellipse15.Style = "GrayStyle";
            this.ellipse16.Location = new Vector(10.5F, 160F);
            this.ellipse16.Size = new FSize(4F, 4F);
            this.ellipse16.Style = "GrayStyle";
            this.rectangle41.Location = new Vector(21.25006F, 160.4434F);
            this.rectangle41.Rotation = 270F;
            this.rectangle41.Scaling = new Scaling(0.4546724F, 0.8211722F);
            this.rectangle41.Shearing = 0.02697636F;
            this.rectangle41.Size = new FSize(8.5F, 1F);
            this.rectangle41.Style = "WhiteStyle";
            this.rectangle42.Location = new Vector(21.25F, 161.838F);
            this.rectangle42.Rotation = 180.509F;
            this.rectangle42.Scaling = new Scaling(0.8197641F, 0.7822159F);
            this.rectangle42.Shearing = 0.05015318F;
            this.rectangle42.Size = new FSize(8.5F, 1F);
            this.rectangle42.Style = "WhiteStyle";
            this.rectangle43.Location = new Vector(21.25F, 161.8379F);
            this.rectangle43.Rotation = 134.9092F;
            this.rectangle43.Scaling = new Scaling(0.7995508F, 0.8019908F);
            this.rectangle43.Shearing = 0.0971334F;
            this.rectangle43.Size = new FSize(8.5F, 1F);
            this.rectangle43.Style = "WhiteStyle";
            this.rectangle44.Location = new Vector(21.25F, 161.838F);
            this.rectangle44.Rotation = 43.29829F;
            this.rectangle44.Scaling = new Scaling(0.8007676F, 0.8007721F);
            this.rectangle44.Shearing = 9.860007E-05F;
            this.rectangle44.Size = new FSize(8.5F, 1F);
            this.rectangle44.Style = "WhiteStyle";
            this.ellipse42.Location = new Vector(21.5F, 158.2795F);
            this.ellipse42.Scaling = new Scaling(0.6377026F, 0.6074476F);
            this.ellipse42.Size = new FSize(8F, 8F);
            this.ellipse42.Style = "WhiteStyle";
            this.rectangle45.Location = new Vector(22.27832F, 161.3155F);
            this.rectangle45.Rotation = 42.19338F;
            this.rectangle45.Scaling = new Scaling(0.7056748F, 0.7027598F);
            this.rectangle45.Shearing = -0.06159164F;
            this.rectangle45.Size = new FSize(6F, 1.5F);
            this.rectangle45.Style = "WhiteStyle";
            this.group21.Elements.AddRange(new Element[]
            {
                this.rectangle41,
                this.rectangle42,
                this.rectangle43,
                this.rectangle44,
                this.ellipse42,
                this.rectangle45
            });
            this.rectangle214.Location = new Vector(21.25F, 170.4435F);
            this.rectangle214.Rotation = 270F;
            this.rectangle214.Scaling = new Scaling(0.4546724F, 0.8211722F);
            this.rectangle214.Shearing = 0.02697636F;
            this.rectangle214.Size = new FSize(8.5F, 1F);
            this.rectangle214.Style = "WhiteStyle";
            this.rectangle215.Location = new Vector(21.25F, 171.838F);
            this.rectangle215.Rotation = 180.509F;
            this.rectangle215.Scaling = new Scaling(0.8197641F, 0.7822159F);
            this.rectangle215.Shearing = 0.05015318F;
            this.rectangle215.Size = new FSize(8.5F, 1F);
            this.rectangle215.Style = "WhiteStyle";
            this.rectangle216.Location = new Vector(21.25F, 171.8379F);
            this.rectangle216.Rotation = 134.9092F;
            this.rectangle216.Scaling = new Scaling(0.7995508F, 0.8019908F);
            this.rectangle216.Shearing = 0.0971334F;
            this.rectangle216.Size = new FSize(8.5F, 1F);
            this.rectangle216.Style = "WhiteStyle";
            this.rectangle217.Location = new Vector(21.25F, 171.838F);
            this.rectangle217.Rotation = 43.29829F;
            this.rectangle217.Scaling = new Scaling(0.8007676F, 0.8007721F);
            this.rectangle217.Shearing = 9.860007E-05F;
            this.rectangle217.Size = new FSize(8.5F, 1F);
            this.rectangle217.Style = "WhiteStyle";
            this.ellipse52.Location = new Vector(21.5F, 168.2795F);
            this.ellipse52.Scaling = new Scaling(0.6377026F, 0.6074476F);
            this.ellipse52.Size = new FSize(8F, 8F);
            this.ellipse52.Style = "WhiteStyle";
            this.rectangle218.Location = new Vector(22.27832F, 171.3156F);
            this.rectangle218.Rotation = 42.19338F;
            this.rectangle218.Scaling = new Scaling(0.7056748F, 0.7027598F);
            this.rectangle218.Shearing = -0.06159164F;
            this.rectangle218.Size = new FSize(6F, 1.5F);
            this.rectangle218.Style = "WhiteStyle";
            this.group38.Elements.AddRange(new Element[]
            {
                this.rectangle214,
                this.rectangle215,
                this.rectangle216,
                this.rectangle217,
                this.ellipse52,
                this.rectangle218
            });
            this.rectangle219.Location = new Vector(34.25006F, 170.4435F);
            this.rectangle219.Rotation = 270F;
            this.rectangle219.Scaling = new Scaling(0.4546724F, 0.8211722F);
            this.rectangle219.Shearing = 0.02697636F;
            this.rectangle219.Size = new FSize(8.5F, 1F);
            this.rectangle219.Style = "WhiteStyle";
            this.rectangle221.Location = new Vector(34.25F, 171.838F);
            this.rectangle221.Rotation = 180.509F;
            this.rectangle221.Scaling = new Scaling(0.8197641F, 0.7822159F);
            this.rectangle221.Shearing = 0.05015318F;
            this.rectangle221.Size = new FSize(8.5F, 1F);
            this.rectangle221.Style = "WhiteStyle";
            this.rectangle222.Location = new Vector(34.25F, 171.8379F);
            this.rectangle222.Rotation = 134.9092F;
            this.rectangle222.Scaling = new Scaling(0.7995508F, 0.8019908F);
            this.rectangle222.Shearing = 0.0971334F;
            this.rectangle222.Size = new FSize(8.5F, 1F);
            this.rectangle222.Style = "WhiteStyle";
            this.rectangle223.Location = new Vector(34.25F, 171.838F);
            this.rectangle223.Rotation = 43.29829F;
            this.rectangle223.Scaling = new Scaling(0.8007676F, 0.8007721F);
            this.rectangle223.Shearing = 9.860007E-05F;
            this.rectangle223.Size = new FSize(8.5F, 1F);
            this.rectangle223.Style = "WhiteStyle";
            this.ellipse53.Location = new Vector(34.5F, 168.2795F);
            this.ellipse53.Scaling = new Scaling(0.6377026F, 0.6074476F);
            this.ellipse53.Size = new FSize(8F, 8F);
            this.ellipse53.Style = "WhiteStyle";
            this.rectangle224.Location = new Vector(35.27832F, 171.3156F);
            this.rectangle224.Rotation = 42.19338F;
            this.rectangle224.Scaling = new Scaling(0.7056748F, 0.7027598F);
            this.rectangle224.Shearing = -0.06159164F;
            this.rectangle224.Size = new FSize(6F, 1.5F);
            this.rectangle224.Style = "WhiteStyle";
            this.group39.Elements.AddRange(new Element[]
            {
                this.rectangle219,
                this.rectangle221,
                this.rectangle222,
                this.rectangle223,
                this.ellipse53,
                this.rectangle224
            });
            this.group40.Elements.AddRange(new Element[]
            {
                this.group38,
                this.group39
            });
            this.rectangle225.Location = new Vector(21.25006F, 180.4434F);
            this.rectangle225.Rotation = 270F;
            this.rectangle225.Scaling = new Scaling(0.4546724F, 0.8211722F);
            this.rectangle225.Shearing = 0.02697636F;
            this.rectangle225.Size = new FSize(8.5F, 1F);
            this.rectangle225.Style = "WhiteStyle";
            this.rectangle226.Location = new Vector(21.25F, 181.838F);
            this.rectangle226.Rotation = 180.509F;
            this.rectangle226.Scaling = new Scaling(0.8197641F, 0.7822159F);
            this.rectangle226.Shearing = 0.05015318F;
            this.rectangle226.Size = new FSize(8.5F, 1F);
            this.rectangle226.Style = "WhiteStyle";
            this.rectangle227.Location = new Vector(21.25F, 181.8379F);
            this.rectangle227.Rotation = 134.9092F;
            this.rectangle227.Scaling = new Scaling(0.7995508F, 0.8019908F);
            this.rectangle227.Shearing = 0.0971334F;
            this.rectangle227.Size = new FSize(8.5F, 1F);
            this.rectangle227.Style = "WhiteStyle";
            this.rectangle228.Location = new Vector(21.25F, 181.838F);
            this.rectangle228.Rotation = 43.29829F;
            this.rectangle228.Scaling = new Scaling(0.8007676F, 0.8007721F);
            this.rectangle228.Shearing = 9.860007E-05F;
            this.rectangle228.Size = new FSize(8.5F, 1F);
            this.rectangle228.Style = "WhiteStyle";
            this.ellipse54.Location = new Vector(21.5F, 178.2795F);
            this.ellipse54.Scaling = new Scaling(0.6377026F, 0.6074476F);
            this.ellipse54.Size = new FSize(8F, 8F);
            this.ellipse54.Style = "WhiteStyle";
            this.rectangle229.Location = new Vector(22.27832F, 181.3157F);
            this.rectangle229.Rotation = 42.19338F;
            this.rectangle229.Scaling = new Scaling(0.7056748F, 0.7027598F);
            this.rectangle229.Shearing = -0.06159164F;
            this.rectangle229.Size = new FSize(6F, 1.5F);
            this.rectangle229.Style = "WhiteStyle";
            this.group41.Elements.AddRange(new Element[]
            {
                this.rectangle225,
                this.rectangle226,
                this.rectangle227,
                this.rectangle228,
                this.ellipse54,
                this.rectangle229
            });
            this.rectangle230.Location = new Vector(34.25006F, 180.4436F);
            this.rectangle230.Rotation = 270F;
            this.rectangle230.Scaling = new Scaling(0.4546724F, 0.8211722F);
            this.rectangle230.Shearing = 0.02697636F;
            this.rectangle230.Size = new FSize(8.5F, 1F);
            this.rectangle230.Style = "WhiteStyle";
            this.rectangle231.Location = new Vector(34.25F, 181.8381F);
            this.rectangle231.Rotation = 180.509F;
            this.rectangle231.Scaling = new Scaling(0.8197641F, 0.7822159F);
            this.rectangle231.Shearing = 0.05015318F;
            this.rectangle231.Size = new FSize(8.5F, 1F);
            this.rectangle231.Style = "WhiteStyle";
            this.rectangle232.Location = new Vector(34.25F, 181.838F);
            this.rectangle232.Rotation = 134.9092F;
            this.rectangle232.Scaling = new Scaling(0.7995508F, 0.8019908F);
            this.rectangle232.Shearing = 0.0971334F;
            this.rectangle232.Size = new FSize(8.5F, 1F);
            this.rectangle232.Style = "WhiteStyle";
            this.rectangle234.Location = new Vector(34.25006F, 181.8381F);
            this.rectangle234.Rotation = 43.29829F;
            this.rectangle234.Scaling = new Scaling(0.8007676F, 0.8007721F);
            this.rectangle234.Shearing = 9.860007E-05F;
            this.rectangle234.Size = new FSize(8.5F, 1F);
            this.rectangle234.Style = "WhiteStyle";
            this.ellipse55.Location = new Vector(34.5F, 178.2794F);
            this.ellipse55.Scaling = new Scaling(0.6377026F, 0.6074476F);
            this.ellipse55.Size = new FSize(8F, 8F);
            this.ellipse55.Style = "WhiteStyle";
            this.rectangle235.Location = new Vector(35.27832F, 181.3157F);
            this.rectangle235.Rotation = 42.19338F;
            this.rectangle235.Scaling = new Scaling(0.7056748F, 0.7027598F);
            this.rectangle235.Shearing = -0.06159164F;
            this.rectangle235.Size = new FSize(6F, 1.5F);
            this.rectangle235.Style = "WhiteStyle";
            this.group42.Elements.AddRange(new Element[]
            {
                this.rectangle230,
                this.rectangle231,
                this.rectangle232,
                this.rectangle234,
                this.ellipse55,
                this.rectangle235
            });
            this.group43.Elements.AddRange(new Element[]
            {
                this.group41,
                this.group42
            });
            this.ellipse56.Location = new Vector(10F, 96F);
            this.ellipse56.Size = new FSize(4F, 4F);
            this.ellipse56.Style = "GrayStyle";
            this.ellipse12.Location = new Vector(10F, 107F);
            this.ellipse12.Size = new FSize(5F, 5F);
            this.ellipse12.Style = "WhiteStyle";
            this.ellipse13.Location = new Vector(19F, 107F);
            this.ellipse13.Size = new FSize(5F, 5F);
            this.ellipse13.Style = "GrayStyle";
            this.group44.Elements.AddRange(new Element[]
            {
                this.ellipse12,
                this.ellipse13
            });
            this.rectangle236.Location = new Vector(7.5F, 209.5F);
            this.rectangle236.Size = new FSize(45F, 30F);
            this.rectangle236.Style = "EnclosureDarkGrayStyle";
            this.ellipse17.Location = new Vector(10.5F, 170F);
            this.ellipse17.Size = new FSize(4F, 4F);
            this.ellipse17.Style = "GrayStyle";
            this.ellipse18.Location = new Vector(10.5F, 180F);
            this.ellipse18.Size = new FSize(4F, 4F);
            this.ellipse18.Style = "GrayStyle";
            this.ellipse19.Location = new Vector(10.5F, 190F);
            this.ellipse19.Size = new FSize(4F, 4F);
            this.ellipse19.Style = "GrayStyle";
            this.ellipse59.Location = new Vector(44.5F, 157.5F);
            this.ellipse59.Size = new FSize(4F, 4F);
            this.ellipse59.Style = "GrayStyle";
            this.ellipse57.Location = new Vector(30.5F, 222F);
            this.ellipse57.Size = new FSize(4F, 4F);
            this.ellipse57.Style = "GrayStyle";
            this.rectangle237.Location = new Vector(35.5F, 217F);
            this.rectangle237.Size = new FSize(17F, 21F);
            this.rectangle237.Style = "EnclosureDarkGrayStyle";
            this.rectangle238.Location = new Vector(12.5F, 217F);
            this.rectangle238.Size = new FSize(17F, 20F);
            this.rectangle238.Style = "EnclosureDarkGrayStyle";
            this.ellipse58.Location = new Vector(30.5F, 232F);
            this.ellipse58.Size = new FSize(4F, 4F);
            this.ellipse58.Style = "EnclosureDarkGrayStyle";
            this.group5.Elements.AddRange(new Element[]
            {
                this.rectangle7,
                this.group1,
                this.rectangle36,
                this.polyline2,
                this.rectangle8,
                this.rectangle9,
                this.ellipse14,
                this.polyline3,
                this.polyline4,
                this.polyline14,
                this.ellipse15,
                this.ellipse16,
                this.group21,
                this.group40,
                this.group43,
                this.ellipse56,
                this.group44,
                this.rectangle236,
                this.ellipse17,
                this.ellipse18,
                this.ellipse19,
                this.ellipse59,
                this.ellipse57,
                this.rectangle237,
                this.rectangle238,
                this.ellipse58
            });
            this.rectangle3.CornerRadii = new Radii(2F);
            this.rectangle3.Fill = new SolidFill(System.Drawing.Color.FromArgb(64, 64, 64));
            this.rectangle3.Location = new Vector(60F, 87F);
            this.rectangle3.Size = new FSize(70F, 70F);
            this.ellipse7.Fill = new SolidFill(System.Drawing.Color.Red);
            this.ellipse7.Location = new Vector(65F, 127F);
            this.ellipse7.Size = new FSize(24F, 24F);
            this.ellipse1.Fill = new SolidFill(System.Drawing.Color.Red);
            this.ellipse1.Location = new Vector(67F, 129F);
            this.ellipse1.Size = new FSize(20F, 20F);
            this.ellipse2.Fill = new SolidFill(0F);
            this.ellipse2.Location = new Vector(73F, 135F);
            this.ellipse2.Size = new FSize(7F, 7F);
            stroke5.Width = 1.5F;
            this.ellipse2.Stroke = stroke5;
            this.group3.Elements.AddRange(new Element[]
            {
                this.ellipse7,
                this.ellipse1,
                this.ellipse2
            });
            this.ellipse8.Fill = new SolidFill(System.Drawing.Color.Green);
            this.ellipse8.Location = new Vector(100F, 127F);
            this.ellipse8.Size = new FSize(24F, 24F);
            this.ellipse3.Fill = new SolidFill(System.Drawing.Color.Green);
            this.ellipse3.Location = new Vector(102F, 129F);
            this.ellipse3.Size = new FSize(20F, 20F);
            this.rectangle5.CornerRadii = new Radii(5F);
            this.rectangle5.Fill = new SolidFill(System.Drawing.Color.White);
            this.rectangle5.Location = new Vector(111.5F, 131.5F);
            this.rectangle5.Size = new FSize(0.5F, 15F);
            stroke6.Width = 1.5F;
            this.rectangle5.Stroke = stroke6;
            this.group4.Elements.AddRange(new Element[]
            {
                this.ellipse8,
                this.ellipse3,
                this.rectangle5
            });
            this.ellipse41.Location = new Vector(69F, 93F);
            this.ellipse41.Size = new FSize(17F, 17F);
            this.ellipse41.Style = "EnclosureStyle";
            this.ellipse43.Fill = new SolidFill(System.Drawing.Color.Red);
            this.ellipse43.Location = new Vector(70F, 94F);
            this.ellipse43.Size = new FSize(15F, 15F);
            this.group6.Elements.AddRange(new Element[]
            {
                this.ellipse41,
                this.ellipse43
            });
            this.ellipse44.Location = new Vector(103.5F, 93F);
            this.ellipse44.Size = new FSize(17F, 17F);
            this.ellipse44.Style = "EnclosureStyle";
            this.ellipse45.Location = new Vector(104.5F, 94F);
            this.ellipse45.Size = new FSize(15F, 15F);
            this.ellipse45.Style = "WhiteStyle";
            this.group12.Elements.AddRange(new Element[]
            {
                this.rectangle3,
                this.group3,
                this.group4,
                this.group6,
                this.ellipse44,
                this.ellipse45
            });
            this.rectangle10.Location = new Vector(140F, 37F);
            this.rectangle10.Size = new FSize(15F, 195F);
            this.rectangle10.Style = "EnclosureDarkGrayStyle";
            this.rectangle11.Location = new Vector(141F, 37F);
            this.rectangle11.Size = new FSize(13F, 193F);
            this.rectangle11.Style = "EnclosureStyle";
            this.rectangle12.Location = new Vector(140F, 67F);
            this.rectangle12.Size = new FSize(15F, 4F);
            this.rectangle12.Style = "EnclosureStyle";
            this.polyline55.Closed = true;
            this.polyline55.Points.AddRange(new Vector[]
            {
                new Vector(140F, 71F),
                new Vector(141F, 76F),
                new Vector(154F, 76F),
                new Vector(155F, 71F)
            });
            this.polyline55.Style = "EnclosureStyle";
            this.rectangle13.CornerRadii = new Radii(2F);
            pathGradientFill2.BlendFactors.AddRange(new BlendFactor[]
            {
                new BlendFactor(0F, 1F),
                new BlendFactor(1F, 1F)
            });
            pathGradientFill2.EndColor = System.Drawing.Color.FromArgb(68, 0, 0, 43);
            pathGradientFill2.EndOpacity = 0.2666667F;
            pathGradientFill2.PathType = PathType.Shape;
            pathGradientFill2.StartColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.rectangle13.Fill = pathGradientFill2;
            this.rectangle13.Location = new Vector(160F, 77F);
            this.rectangle13.Size = new FSize(35F, 160F);
            this.polyline1.DrawAction = ShapeDrawAction.Edge;
            this.polyline1.Points.AddRange(new Vector[]
            {
                new Vector(161F, 87F),
                new Vector(194F, 87F)
            });
            stroke7.Width = 1F;
            this.polyline1.Stroke = stroke7;
            this.polyline56.DrawAction = ShapeDrawAction.Edge;
            this.polyline56.Points.AddRange(new Vector[]
            {
                new Vector(161F, 97F),
                new Vector(194F, 97F)
            });
            stroke8.Width = 1F;
            this.polyline56.Stroke = stroke8;
            this.rectangle2.Location = new Vector(105F, 232F);
            this.rectangle2.Size = new FSize(25F, 10F);
            this.rectangle2.Style = "EnclosureStyle";
            this.groupFrontIZMx16General.Elements.AddRange(new Element[]
            {
                this.ellipse4,
                this.rectangle1,
                this.ellipse9,
                this.ellipse32,
                this.group5,
                this.group12,
                this.rectangle10,
                this.rectangle11,
                this.rectangle12,
                this.polyline55,
                this.rectangle13,
                this.polyline1,
                this.polyline56,
                this.rectangle2
            });
            this.rectangle4.Location = new Vector(65F, 257F);
            this.rectangle4.Size = new FSize(65F, 30F);
            this.rectangle4.Style = "EnclosureDarkGrayStyle";
            this.rectangle6.Location = new Vector(117.5F, 259.5F);
            this.rectangle6.Size = new FSize(5F, 25F);
            this.rectangle6.Style = "EnclosureDarkGrayStyle";
            this.rectangle14.Location = new Vector(130F, 259.5F);
            this.rectangle14.Size = new FSize(10F, 25F);
            this.rectangle14.Style = "WhiteStyle";
            this.rectangle15.Location = new Vector(132.5F, 262F);
            this.rectangle15.Size = new FSize(5F, 20F);
            this.rectangle15.Style = "WhiteStyle";
            this.rectangle16.CornerRadii = new Radii(2F);
            this.rectangle16.Location = new Vector(150F, 264.5F);
            this.rectangle16.Size = new FSize(25F, 10F);
            this.rectangle16.Style = "EnclosureStyle";
            this.rectangle17.CornerRadii = new Radii(2F);
            this.rectangle17.Fill = new SolidFill(System.Drawing.Color.Green);
            this.rectangle17.Location = new Vector(151F, 265.5F);
            this.rectangle17.Size = new FSize(23F, 8F);
            this.groupFrontIZMx16PlugIn.Elements.AddRange(new Element[]
            {
                this.rectangle4,
                this.rectangle6,
                this.rectangle14,
                this.rectangle15,
                this.rectangle16,
                this.rectangle17
            });
            this.groupFrontIZMx16Front.Elements.AddRange(new Element[]
            {
                this.groupFrontIZMx16General,
                this.groupFrontIZMx16PlugIn
            });
            this.groupFrontIZMx16.Elements.AddRange(new Element[]
            {
                this.rectangleFrontIZMx16,
                this.groupFrontIZMx16Front
            });
            this.Elements.AddRange(new Element[]
            {
                this.groupFront26,
                this.groupFrontIZMx16,
                this.groupIZM13,
                this.groupIZM58
            });
            silverFill.Angle = 60F;
            silverFill.EndColor = System.Drawing.Color.FromArgb(64, 64, 64);
            silverFill.StartColor = System.Drawing.Color.Silver;
            grayBlueFill.BlendFactors.AddRange(new BlendFactor[]
            {
                new BlendFactor(0F, 0.5F),
                new BlendFactor(1F, 0.5F)
            });
            grayBlueFill.EndColor = System.Drawing.Color.SlateGray;
            grayBlueFill.StartColor = System.Drawing.Color.Black;
            goldFill.Angle = 38F;
            goldFill.StartColor = System.Drawing.Color.Tan;
            ledRedFill.EndColor = System.Drawing.Color.Red;
            ledRedFill.StartColor = System.Drawing.Color.DarkRed;
            this.Styles.Add(new Style("SilverStyle", (Stroke)null, silverFill, (TextAppearance)null, (RenderAppearance)null));
            this.Styles.Add(new Style("BackStyle", (Stroke)null, new SolidFill(System.Drawing.Color.FromArgb(78, 78, 78)), (TextAppearance)null, (RenderAppearance)null));
            this.Styles.Add(new Style("WhiteStyle", (Stroke)null, new SolidFill(System.Drawing.Color.FromArgb(224, 224, 224)), (TextAppearance)null, (RenderAppearance)null));
            this.Styles.Add(new Style("LightGrayStyle", (Stroke)null, new SolidFill(System.Drawing.Color.LightGray), (TextAppearance)null, (RenderAppearance)null));
            this.Styles.Add(new Style("EnclosureStyle", (Stroke)null, new SolidFill(System.Drawing.Color.FromArgb(64, 64, 64)), (TextAppearance)null, (RenderAppearance)null));
            this.Styles.Add(new Style("GrayBlueStyle", (Stroke)null, grayBlueFill, (TextAppearance)null, (RenderAppearance)null));
            this.Styles.Add(new Style("EnclosureDarkGrayStyle", (Stroke)null, new SolidFill(System.Drawing.Color.FromArgb(45, 45, 45)), (TextAppearance)null, (RenderAppearance)null));
            this.Styles.Add(new Style("GrayStyle", (Stroke)null, new SolidFill(System.Drawing.Color.Gray), (TextAppearance)null, (RenderAppearance)null));
            this.Styles.Add(new Style("EnclosureGrayStyle", (Stroke)null, new SolidFill(System.Drawing.Color.FromArgb(82, 89, 109)), (TextAppearance)null, (RenderAppearance)null));
            this.Styles.Add(new Style("EnclosureBlackStyle", (Stroke)null, new SolidFill(System.Drawing.Color.FromArgb(64, 64, 64)), (TextAppearance)null, (RenderAppearance)null));
            this.Styles.Add(new Style("HoleStyle", (Stroke)null, new SolidFill(System.Drawing.Color.WhiteSmoke), (TextAppearance)null, (RenderAppearance)null));
            this.Styles.Add(new Style("EnclosureGoldStyle", (Stroke)null, goldFill, (TextAppearance)null, (RenderAppearance)null));
            this.Styles.Add(new Style("LEDRedStyle", (Stroke)null, ledRedFill, (TextAppearance)null, (RenderAppearance)null));
            this.Styles.Add(new Style("SwitchBlueStyle", (Stroke)null, new SolidFill(System.Drawing.Color.SteelBlue), (TextAppearance)null, (RenderAppearance)null));
            this.Styles.Add(new Style("IndicatorBlueStyle", (Stroke)null, new SolidFill(System.Drawing.Color.LightSteelBlue), (TextAppearance)null, (RenderAppearance)null));
            this.Styles.Add(new Style("IndicatorGreenStyle", (Stroke)null, new SolidFill(System.Drawing.Color.MediumSeaGreen), (TextAppearance)null, (RenderAppearance)null));
            this.Styles.Add(new Style("IndicatorYellowStyle", (Stroke)null, new SolidFill(System.Drawing.Color.Yellow), (TextAppearance)null, (RenderAppearance)null));
            this.Styles.Add(new Style("ScrewStyle", (Stroke)null, new SolidFill(System.Drawing.Color.Silver), (TextAppearance)null, (RenderAppearance)null));
            this.Styles.Add(new Style("EnclosureLightGrayStyle", (Stroke)null, new SolidFill(System.Drawing.Color.FromArgb(240, 240, 240)), (TextAppearance)null, (RenderAppearance)null));
            this.Styles.Add(new Style("ShieldStyle", (Stroke)null, new SolidFill(System.Drawing.Color.FromArgb(58, 64, 78)), (TextAppearance)null, (RenderAppearance)null));
            this.Styles.Add(new Style("PureWhiteStyle", (Stroke)null, new SolidFill(System.Drawing.Color.White), (TextAppearance)null, (RenderAppearance)null));
            this.Styles.Add(new Style("BlackStyle", (Stroke)null, new SolidFill(System.Drawing.Color.Black), (TextAppearance)null, (RenderAppearance)null));
            this.Styles.Add(new Style("ButtonGreenStyle", (Stroke)null, new SolidFill(System.Drawing.Color.Green), (TextAppearance)null, (RenderAppearance)null));
            this.Styles.Add(new Style("ButtonRedStyle", (Stroke)null, new SolidFill(System.Drawing.Color.Red), (TextAppearance)null, (RenderAppearance)null));
            this.Styles.Add(new Style("ButtonBlueStyle", (Stroke)null, new SolidFill(System.Drawing.Color.DodgerBlue), (TextAppearance)null, (RenderAppearance)null));
            this.Styles.Add(new Style("TransparentStyle", (Stroke)null, new SolidFill(System.Drawing.Color.FromArgb(61, 255, 255, 255)), (TextAppearance)null, (RenderAppearance)null));
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
        }
    }
}
