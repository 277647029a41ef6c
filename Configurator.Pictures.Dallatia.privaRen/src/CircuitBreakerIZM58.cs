
/*
 * Draws a resizable breaker picture from rectangles, ellipses, polylines and groups, and lays it
 * out from three text settings: switch type, pole count and mounting type. The constructor runs
 * Initialize, which calls InitializeComponent and then passes rectangleSizeIZM58 to the base class
 * through SetBoundsElement. Each property setter stores a changed value and calls UpdateView.
 * UpdateView picks a width from the switch type and pole count and places the moving parts at
 * fixed distances from the right edge of rectangleSizeIZM58. It also shows or hides the width
 * strips and swaps the fixed and withdrawable groups by mounting type. Every UpdateView branch
 * writes that rectangle's Width before reading it, so all offsets come from the new width.
 */
using Belvefen.Drawing;

namespace Configurator.Pictures.Dallatia.privaRen
{
    public partial class CircuitBreakerIZM58 : Configurator.Business.AssemblyPlan.BoundsPicture
    {
        /// <summary>
        /// Reference rectangle for the whole layout. UpdateView sets its Width (347 up to 1114) and
        /// its Height (430 for fixed, 433 for withdrawable), and reads its Left plus Width as the
        /// right edge for every other position. Nothing here writes its Left, so the right-anchored
        /// parts follow whatever Left it already has each time UpdateView runs.
        /// </summary>
        Rectangle rectangleSizeIZM58;
        /// <summary>
        /// UpdateView sets its width to the bounds width minus 6. For example, a width of 347 gives
        /// 341.
        /// </summary>
        Rectangle rectangleWithdrawableBack;
        /// <summary>
        /// UpdateView never writes this shape. Only the right-hand counterpart moves when the width
        /// changes.
        /// </summary>
        Rectangle rectangleWithdrawableLeft;
        /// <summary>
        /// UpdateView places it 3 units inside the right edge. At width 347 that puts it at Left +
        /// 344.
        /// </summary>
        Rectangle rectangleWithdrawableRight;
        /// <summary>
        /// Takes the full bounds width in every branch. Its group, groupWithdrawableBelow, is the
        /// part that UpdateView shifts.
        /// </summary>
        Rectangle rectangleWithdrawableBelow;
        Group group296;
        Rectangle rectangle627;
        Ellipse ellipse242;
        Rectangle rectangle634;
        Group group291;
        Rectangle rectangle635;
        Rectangle rectangle636;
        Rectangle rectangle637;
        Group group292;
        Ellipse ellipse243;
        Ellipse ellipse244;
        Polyline polyline190;
        Group group293;
        Ellipse ellipse245;
        Ellipse ellipse246;
        Polyline polyline191;
        Group group294;
        Rectangle rectangle638;
        Rectangle rectangle639;
        Group group295;
        Rectangle rectangle633;
        Rectangle rectangle629;
        Rectangle rectangle630;
        Rectangle rectangle631;
        Rectangle rectangle632;
        Group group297;
        Group group298;
        /// <summary>
        /// UpdateView positions it at the right edge minus 321, the same offset groupCover gets, so
        /// the two keep the same Left at every width.
        /// </summary>
        Group groupWithdrawableBelow;
        /// <summary>
        /// UpdateView shows it only when MountingType is "withdrawable" and hides it for "fixed",
        /// always the opposite of groupFixedMountedIZM58.
        /// </summary>
        Group groupWithdrawable;
        /// <summary>
        /// UpdateView centers it inside the bounds rectangle. When withdrawable it is the width
        /// minus 6 (3 on each side); when fixed it is the width minus 17 (8.5 on each side).
        /// </summary>
        Rectangle rectangleRail;
        Polyline polyline176;
        Polyline polyline177;
        /// <summary>
        /// UpdateView never moves this group. Only the right mounting angle is shifted with the
        /// width.
        /// </summary>
        Group groupMountingAngleLeft;
        Polyline polyline174;
        Polyline polyline175;
        /// <summary>
        /// UpdateView places it 26 units inside the right edge, at the same Left as
        /// groupRailHolderRight. This mirrors the Left + 26 at which the leftmost shown part starts
        /// in every branch.
        /// </summary>
        Group groupMountingAngleRight;
        /// <summary>
        /// Shown only for MountingType "fixed" and hidden for "withdrawable". A MountingType
        /// matching neither leaves its visibility as the last matching call set it.
        /// </summary>
        Group groupFixedMountedIZM58;
        Rectangle rectangle609;
        Polyline polyline143;
        Polyline polyline144;
        Polyline polyline145;
        Polyline polyline146;
        Polyline polyline147;
        Polyline polyline148;
        Polyline polyline149;
        Polyline polyline150;
        Polyline polyline151;
        Polyline polyline152;
        Polyline polyline153;
        Polyline polyline154;
        Polyline polyline155;
        Polyline polyline156;
        Polyline polyline157;
        Polyline polyline158;
        Polyline polyline162;
        Polyline polyline163;
        Polyline polyline164;
        Polyline polyline165;
        Polyline polyline166;
        Polyline polyline167;
        Polyline polyline168;
        Polyline polyline169;
        Polyline polyline170;
        Polyline polyline171;
        Polyline polyline172;
        Polyline polyline173;
        /// <summary>
        /// UpdateView places it at the right edge minus 421, exactly 100 left of groupCover's
        /// offset of 321. Every recognized combination except IZM5 with 3 poles shows it, which
        /// accounts for the 100 between widths 347 and 447.
        /// </summary>
        Group groupWidth100;
        Rectangle rectangle610;
        Polyline polyline193;
        Polyline polyline194;
        Polyline polyline197;
        Polyline polyline198;
        Polyline polyline199;
        Polyline polyline200;
        Polyline polyline201;
        Polyline polyline202;
        Polyline polyline203;
        Polyline polyline204;
        Polyline polyline205;
        Polyline polyline206;
        Polyline polyline207;
        Polyline polyline208;
        Polyline polyline209;
        Polyline polyline210;
        Polyline polyline211;
        Polyline polyline212;
        Polyline polyline214;
        Polyline polyline215;
        Polyline polyline216;
        Polyline polyline217;
        Polyline polyline218;
        Polyline polyline220;
        Polyline polyline195;
        Polyline polyline196;
        Group group299;
        Polyline polyline221;
        Polyline polyline222;
        Group group300;
        Polyline polyline223;
        Polyline polyline224;
        Group group301;
        Polyline polyline225;
        Polyline polyline226;
        Group group302;
        Polyline polyline227;
        Polyline polyline213;
        Polyline polyline219;
        Group group303;
        Polyline polyline228;
        Polyline polyline229;
        Group group304;
        Polyline polyline230;
        Polyline polyline231;
        Group group305;
        Polyline polyline232;
        Polyline polyline233;
        Group group306;
        Polyline polyline234;
        /// <summary>
        /// Placed at the right edge minus 555, 134 left of groupWidth100. Shown only for IZM6 with
        /// 4 poles, where 447 + 134 = 581.
        /// </summary>
        Group groupWidth134;
        Rectangle rectangle628;
        Polyline polyline235;
        Polyline polyline237;
        Polyline polyline238;
        Polyline polyline239;
        Polyline polyline240;
        Polyline polyline241;
        Polyline polyline242;
        Polyline polyline243;
        Polyline polyline244;
        Polyline polyline245;
        Polyline polyline246;
        Polyline polyline247;
        Polyline polyline248;
        Polyline polyline249;
        Polyline polyline250;
        Polyline polyline251;
        Polyline polyline252;
        Polyline polyline253;
        Polyline polyline254;
        Polyline polyline255;
        Polyline polyline256;
        Polyline polyline257;
        Polyline polyline258;
        Polyline polyline261;
        Polyline polyline262;
        Group group308;
        Polyline polyline263;
        Polyline polyline264;
        Group group309;
        Polyline polyline265;
        Polyline polyline266;
        Group group310;
        Polyline polyline268;
        Polyline polyline269;
        Group group311;
        Polyline polyline270;
        Polyline polyline271;
        Group group312;
        Polyline polyline272;
        Polyline polyline273;
        Group group313;
        Polyline polyline274;
        Polyline polyline275;
        Group group314;
        Polyline polyline236;
        Polyline polyline259;
        Polyline polyline260;
        Group group307;
        Group group315;
        Polyline polyline267;
        Polyline polyline276;
        Group group316;
        Polyline polyline277;
        Polyline polyline278;
        Group group317;
        Polyline polyline279;
        Polyline polyline280;
        Group group318;
        Polyline polyline281;
        Polyline polyline282;
        Group group319;
        Polyline polyline283;
        Polyline polyline284;
        Group group320;
        Polyline polyline285;
        Polyline polyline286;
        Group group321;
        Polyline polyline287;
        Polyline polyline288;
        Group group322;
        Polyline polyline289;
        Polyline polyline290;
        Group group323;
        Polyline polyline291;
        Polyline polyline292;
        Group group324;
        Polyline polyline293;
        Polyline polyline294;
        Group group325;
        Polyline polyline295;
        Polyline polyline296;
        Group group326;
        Polyline polyline297;
        Polyline polyline298;
        Group group327;
        Polyline polyline299;
        Polyline polyline300;
        Group group328;
        Polyline polyline301;
        Polyline polyline302;
        Group group329;
        /// <summary>
        /// Placed at the right edge minus 621, 200 left of groupWidth100, so it fills the same slot
        /// as groupWidth134. No branch shows both of them. It is shown for IZM7 and IZM8 with
        /// either pole count, for example 447 + 200 = 647.
        /// </summary>
        Group groupWidth200a;
        Rectangle rectangle640;
        Polyline polyline303;
        Polyline polyline304;
        Polyline polyline305;
        Polyline polyline306;
        Polyline polyline307;
        Polyline polyline308;
        Polyline polyline309;
        Polyline polyline310;
        Polyline polyline311;
        Polyline polyline312;
        Polyline polyline313;
        Polyline polyline314;
        Polyline polyline315;
        Polyline polyline316;
        Polyline polyline317;
        Polyline polyline318;
        Polyline polyline319;
        Polyline polyline320;
        Polyline polyline321;
        Polyline polyline322;
        Polyline polyline323;
        Polyline polyline324;
        Polyline polyline325;
        Polyline polyline326;
        Polyline polyline327;
        Group group330;
        Polyline polyline328;
        Polyline polyline329;
        Group group331;
        Polyline polyline330;
        Polyline polyline331;
        Group group332;
        Polyline polyline332;
        Polyline polyline333;
        Group group333;
        Polyline polyline334;
        Polyline polyline335;
        Group group334;
        Polyline polyline336;
        Polyline polyline337;
        Group group335;
        Polyline polyline338;
        Polyline polyline339;
        Group group336;
        Polyline polyline340;
        Polyline polyline341;
        Polyline polyline342;
        Group group337;
        Group group338;
        Polyline polyline343;
        Polyline polyline344;
        Group group339;
        Polyline polyline345;
        Polyline polyline346;
        Group group340;
        Polyline polyline347;
        Polyline polyline348;
        Group group341;
        Polyline polyline349;
        Polyline polyline350;
        Group group342;
        Polyline polyline351;
        Polyline polyline352;
        Group group343;
        Polyline polyline353;
        Polyline polyline354;
        Group group344;
        Polyline polyline355;
        Polyline polyline356;
        Group group345;
        Polyline polyline357;
        Polyline polyline358;
        Group group346;
        Polyline polyline359;
        Polyline polyline360;
        Group group347;
        Polyline polyline361;
        Polyline polyline362;
        Group group348;
        Polyline polyline363;
        Polyline polyline364;
        Group group349;
        Polyline polyline365;
        Polyline polyline366;
        Group group350;
        Polyline polyline367;
        Polyline polyline368;
        Group group351;
        Polyline polyline369;
        Polyline polyline370;
        Group group352;
        /// <summary>
        /// Placed at the right edge minus 821, 200 left of groupWidth200a. Shown for IZM7 with 4
        /// poles and for IZM8 with either pole count, all of which use a width of at least 847 =
        /// 647 + 200.
        /// </summary>
        Group groupWidth200b;
        Rectangle rectangle642;
        Polyline polyline396;
        Polyline polyline398;
        Polyline polyline399;
        Polyline polyline400;
        Polyline polyline401;
        Polyline polyline402;
        Polyline polyline403;
        Polyline polyline404;
        Polyline polyline405;
        Polyline polyline406;
        Polyline polyline407;
        Polyline polyline408;
        Polyline polyline409;
        Polyline polyline410;
        Polyline polyline411;
        Polyline polyline412;
        Polyline polyline413;
        Polyline polyline414;
        Polyline polyline415;
        Polyline polyline416;
        Polyline polyline417;
        Polyline polyline418;
        Polyline polyline419;
        Polyline polyline420;
        Polyline polyline421;
        Group group362;
        Polyline polyline422;
        Polyline polyline423;
        Group group363;
        Polyline polyline424;
        Polyline polyline425;
        Group group364;
        Polyline polyline426;
        Polyline polyline427;
        Group group365;
        Polyline polyline428;
        Polyline polyline429;
        Group group366;
        Polyline polyline430;
        Polyline polyline431;
        Group group370;
        Polyline polyline432;
        Polyline polyline433;
        Group group373;
        Polyline polyline434;
        Polyline polyline435;
        Polyline polyline436;
        Group group394;
        Group group395;
        Polyline polyline437;
        Polyline polyline438;
        Group group396;
        Polyline polyline439;
        Polyline polyline440;
        Group group397;
        Polyline polyline441;
        Polyline polyline442;
        Group group398;
        Polyline polyline443;
        Polyline polyline444;
        Group group399;
        Polyline polyline445;
        Polyline polyline446;
        Group group400;
        Polyline polyline447;
        Polyline polyline448;
        Group group401;
        Polyline polyline449;
        Polyline polyline450;
        Group group402;
        Polyline polyline451;
        Polyline polyline452;
        Group group403;
        Polyline polyline453;
        Polyline polyline454;
        Group group404;
        Polyline polyline455;
        Polyline polyline456;
        Group group405;
        Polyline polyline457;
        Polyline polyline458;
        Group group406;
        Polyline polyline459;
        Polyline polyline460;
        Group group407;
        Polyline polyline461;
        Polyline polyline462;
        Group group408;
        Polyline polyline463;
        Polyline polyline464;
        Group group409;
        /// <summary>
        /// Placed at the right edge minus 1021, 200 left of groupWidth200b. Shown only for IZM8
        /// with 4 poles.
        /// </summary>
        Group groupWidth200c;
        Rectangle rectangle641;
        Polyline polyline371;
        Polyline polyline374;
        Polyline polyline375;
        Polyline polyline376;
        Polyline polyline377;
        Polyline polyline378;
        Polyline polyline383;
        Polyline polyline384;
        Polyline polyline385;
        Polyline polyline386;
        Polyline polyline392;
        Polyline polyline393;
        Polyline polyline394;
        Polyline polyline395;
        Polyline polyline391;
        Polyline polyline397;
        Group group353;
        Polyline polyline380;
        Polyline polyline381;
        Group group359;
        Polyline polyline382;
        Polyline polyline387;
        Group group360;
        Polyline polyline379;
        Polyline polyline388;
        Group group361;
        Polyline polyline372;
        Polyline polyline373;
        Group group411;
        Polyline polyline389;
        Polyline polyline390;
        Polyline polyline465;
        /// <summary>
        /// Placed at the right edge minus 1088, 67 left of groupWidth200c. Shown only for IZM8 with
        /// 4 poles, together with groupWidth200c.
        /// </summary>
        Group groupWidth67;
        Rectangle rectangle615;
        Ellipse ellipse218;
        Ellipse ellipse219;
        Polyline polyline178;
        Group group279;
        Rectangle rectangle616;
        Ellipse ellipse220;
        Ellipse ellipse221;
        Polyline polyline179;
        Group group280;
        Rectangle rectangle617;
        Ellipse ellipse222;
        Ellipse ellipse223;
        Polyline polyline180;
        Group group281;
        Rectangle rectangle618;
        Ellipse ellipse224;
        Ellipse ellipse225;
        Polyline polyline181;
        Group group282;
        Rectangle rectangle619;
        Ellipse ellipse226;
        Ellipse ellipse227;
        Polyline polyline182;
        Group group283;
        Rectangle rectangle620;
        Ellipse ellipse228;
        Ellipse ellipse229;
        Polyline polyline183;
        Group group284;
        Rectangle rectangle621;
        Ellipse ellipse230;
        Ellipse ellipse231;
        Polyline polyline184;
        Group group285;
        Rectangle rectangle622;
        Ellipse ellipse232;
        Ellipse ellipse233;
        Polyline polyline185;
        Group group286;
        Rectangle rectangle623;
        Ellipse ellipse234;
        Ellipse ellipse235;
        Polyline polyline186;
        Group group287;
        Rectangle rectangle624;
        Ellipse ellipse236;
        Ellipse ellipse237;
        Polyline polyline187;
        Group group288;
        Rectangle rectangle625;
        Ellipse ellipse238;
        Ellipse ellipse239;
        Polyline polyline188;
        Group group289;
        Rectangle rectangle626;
        Ellipse ellipse240;
        Ellipse ellipse241;
        Polyline polyline189;
        Group group290;
        Group group410;
        Rectangle rectangleFrontIZM58;
        Polyline polyline130;
        Polyline polyline131;
        Polyline polyline132;
        Polyline polyline133;
        Polyline polyline134;
        Polyline polyline135;
        Group group278;
        Rectangle rectangle587;
        Rectangle rectangle588;
        Rectangle rectangle589;
        Rectangle rectangle593;
        Rectangle rectangle590;
        Rectangle rectangle591;
        Rectangle rectangle592;
        Rectangle rectangle594;
        Rectangle rectangle597;
        Rectangle rectangle596;
        Ellipse ellipse208;
        Rectangle rectangle595;
        Ellipse ellipse209;
        Ellipse ellipse210;
        Ellipse ellipse211;
        Rectangle rectangle598;
        Rectangle rectangle599;
        Rectangle rectangle600;
        Rectangle rectangle601;
        Rectangle rectangle602;
        Polyline polyline136;
        Polyline polyline137;
        Polyline polyline138;
        Polyline polyline139;
        Polyline polyline140;
        Polyline polyline141;
        Ellipse ellipse212;
        Ellipse ellipse213;
        Ellipse ellipse214;
        Ellipse ellipse215;
        Ellipse ellipse216;
        Rectangle rectangle603;
        Rectangle rectangle604;
        Rectangle rectangle605;
        Rectangle rectangle606;
        Rectangle rectangle607;
        Rectangle rectangle608;
        Polyline polyline142;
        Ellipse ellipse217;
        Polyline polyline192;
        /// <summary>
        /// UpdateView places it at the right edge minus 321. At the smallest width, 347, that is
        /// Left + 26, and the wider layouts add strips to its left instead of moving it away from
        /// the right edge.
        /// </summary>
        Group groupCover;
        Rectangle rectangle611;
        Rectangle rectangle612;
        /// <summary>
        /// UpdateView never moves the left rail holder. Its right counterpart tracks the width.
        /// </summary>
        Group groupRailHolderLeft;
        Rectangle rectangle613;
        Rectangle rectangle614;
        /// <summary>
        /// Placed 26 units inside the right edge, matching groupMountingAngleRight. At width 1114
        /// that is Left + 1088.
        /// </summary>
        Group groupRailHolderRight;
        /// <summary>
        /// UpdateView does not set this group directly. Only groupRailHolderRight's Left is
        /// written.
        /// </summary>
        Group groupRailHolder;


        /// <summary>
        /// Runs Initialize but not UpdateView. The shapes keep the layout Initialize leaves until a
        /// setter receives a new value or UpdateView is called. Setting PoleofSwitches to "3" right
        /// after construction returns early and redraws nothing, because "3" is already the
        /// default.
        /// </summary>
        public CircuitBreakerIZM58()
        {
            Initialize();
        }

        /// <summary>
        /// Calls InitializeComponent first and then SetBoundsElement. SetBoundsElement receives the
        /// same rectangleSizeIZM58 that every UpdateView branch later resizes. The inner braces
        /// only open a scope and declare nothing.
        /// </summary>
        public void Initialize()
        {
            InitializeComponent();

            {
                SetBoundsElement(rectangleSizeIZM58);
            }
        }

        #region Propiedades PoleofSwitches

        /// <summary>
        /// Default pole count. UpdateView compares it as text against "3" and "4" only, so any
        /// other string, including null or "03", matches no branch and leaves the layout unchanged.
        /// </summary>
        string poleofSwitches = "3";
        /// <summary>
        /// The setter redraws only on a real change. String == compares ordinally and
        /// case-sensitively, so assigning the current text again does nothing.
        /// </summary>
        public string PoleofSwitches
        {
            get { return poleofSwitches; }
            set
            {
                // The early return skips UpdateView when the value is unchanged, so repeated
                // assignments of the same text cost nothing.
                if (this.poleofSwitches == value) return;
                this.poleofSwitches = value;

                // Each change triggers its own redraw. Switching from IZM5 with 3 poles to IZM6
                // with 4 by setting SwitchType first draws the IZM6 three-pole layout (width 447),
                // and the later PoleofSwitches change then draws width 581.
                UpdateView();
            }
        }
        #endregion

        #region Propiedades SwitchType

        /// <summary>
        /// The default "IZMX16" equals none of "IZM5", "IZM6", "IZM7" or "IZM8", so UpdateView with
        /// the default settings matches no branch and moves nothing. Matching is case-sensitive, so
        /// "izm5" also matches nothing.
        /// </summary>
        string switchType = "IZMX16";
        public string SwitchType
        {
            get { return switchType; }
            set
            {
                // Same early-return rule as PoleofSwitches: equal text, including two nulls, skips
                // the redraw.
                if (this.switchType == value) return;
                this.switchType = value;

                UpdateView();
            }
        }
        #endregion

        #region Propiedades MountingType

        /// <summary>
        /// Default mounting. UpdateView recognizes only "fixed" and "withdrawable". Any other value
        /// still updates the width and strip layout, but leaves the height, rail and mounting
        /// groups as the last recognized value set them.
        /// </summary>
        string mountingType = "fixed";
        public string MountingType
        {
            get { return mountingType; }
            set
            {
                // Same early-return rule as the other setters: an unchanged value does not reach
                // UpdateView.
                if (this.mountingType == value) return;
                this.mountingType = value;

                UpdateView();
            }
        }

        #endregion

        /// <summary>
        /// Uses eight separate if blocks, not else-if, one for each switch type and pole count
        /// pair. Since the pairs differ, at most one block runs per call. Widths for 3 and 4 poles
        /// are: IZM5 347 and 447, IZM6 447 and 581, IZM7 647 and 847, IZM8 847 and 1114. Each block
        /// writes the width first, because every later line reads it. Each block also positions all
        /// six width strips, hidden or not, then applies the mounting branch.
        /// </summary>
        public override void UpdateView()
        {
            // Narrowest layout, width 347. groupCover lands at Left + 26, the right rail holder
            // and mounting angle at Left + 321, rectangleWithdrawableRight at Left + 344, and
            // rectangleWithdrawableBack gets width 341. No width strip is shown.
            if (this.SwitchType == "IZM5" && this.PoleofSwitches == "3")
            {
                rectangleSizeIZM58.Width = 347f;
                // Offsets are measured back from the right edge (Left + Width), so these parts
                // stay the same distance from the right side whatever width the branch chose.
                groupCover.Left = rectangleSizeIZM58.Left + rectangleSizeIZM58.Width - 321f;
                groupWithdrawableBelow.Left = rectangleSizeIZM58.Left + rectangleSizeIZM58.Width - 321f;
                groupRailHolderRight.Left = rectangleSizeIZM58.Left + rectangleSizeIZM58.Width - 26f;
                groupMountingAngleRight.Left = rectangleSizeIZM58.Left + rectangleSizeIZM58.Width - 26f;
                rectangleWithdrawableRight.Left = rectangleSizeIZM58.Left + rectangleSizeIZM58.Width - 3f;
                rectangleWithdrawableBack.Width = rectangleSizeIZM58.Width - 6f;
                rectangleWithdrawableBelow.Width = rectangleSizeIZM58.Width;

                // Hiding a strip does not skip positioning it. At width 347 groupWidth100 still
                // gets Left - 74 and groupWidth67 Left - 741, both left of the bounds rectangle,
                // but invisible.
                groupWidth100.Visible = false;
                groupWidth100.Left = rectangleSizeIZM58.Left + rectangleSizeIZM58.Width - 421f;

                groupWidth134.Visible = false;
                groupWidth134.Left = rectangleSizeIZM58.Left + rectangleSizeIZM58.Width - 555f;

                groupWidth200a.Visible = false;
                groupWidth200a.Left = rectangleSizeIZM58.Left + rectangleSizeIZM58.Width - 621f;
                groupWidth200b.Visible = false;
                groupWidth200b.Left = rectangleSizeIZM58.Left + rectangleSizeIZM58.Width - 821f;
                groupWidth200c.Visible = false;
                groupWidth67.Visible = false;
                groupWidth200c.Left = rectangleSizeIZM58.Left + rectangleSizeIZM58.Width - 1021f;
                groupWidth67.Left = rectangleSizeIZM58.Left + rectangleSizeIZM58.Width - 1088f;

                // The two mounting checks are separate ifs on one string, so at most one of them
                // runs. If neither matches, the height and rail keep earlier values even though
                // the width just changed.
                if (this.MountingType == "withdrawable")
                {
                    // The withdrawable height of 433 is 3 more than the fixed 430. Only the bounds
                    // rectangle's height is set. No other shape's height is touched here.
                    rectangleSizeIZM58.Height = 433f;
                    groupFixedMountedIZM58.Visible = false;
                    groupWithdrawable.Visible = true;
                    rectangleRail.Width = rectangleSizeIZM58.Width - 6f;
                    // Centers the rail: (Width - rail width) / 2 is (347 - 341) / 2 = 3 here. It
                    // must follow the rail width assignment, because it reads that width.
                    rectangleRail.Left = rectangleSizeIZM58.Left + (rectangleSizeIZM58.Width - rectangleRail.Width) / 2;
                }
                // Fixed mounting narrows the rail to width minus 17. At 347 the rail is 330 wide,
                // and the centering puts it at Left + 8.5, a fractional offset.
                if (this.MountingType == "fixed")
                {
                    rectangleSizeIZM58.Height = 430f;
                    groupFixedMountedIZM58.Visible = true;
                    groupWithdrawable.Visible = false;
                    rectangleRail.Width = rectangleSizeIZM58.Width - 17f;
                    rectangleRail.Left = rectangleSizeIZM58.Left + (rectangleSizeIZM58.Width - rectangleRail.Width) / 2;
                }
            }
            // Width 447 adds the 100-wide strip. groupWidth100 sits at Left + 26 and groupCover
            // moves to Left + 126, so the strip fills the gap exactly.
            if (this.SwitchType == "IZM5" && this.PoleofSwitches == "4")
            {
                rectangleSizeIZM58.Width = 447f;
                groupCover.Left = rectangleSizeIZM58.Left + rectangleSizeIZM58.Width - 321f;
                groupWithdrawableBelow.Left = rectangleSizeIZM58.Left + rectangleSizeIZM58.Width - 321f;
                groupRailHolderRight.Left = rectangleSizeIZM58.Left + rectangleSizeIZM58.Width - 26f;
                groupMountingAngleRight.Left = rectangleSizeIZM58.Left + rectangleSizeIZM58.Width - 26f;
                rectangleWithdrawableRight.Left = rectangleSizeIZM58.Left + rectangleSizeIZM58.Width - 3f;
                rectangleWithdrawableBack.Width = rectangleSizeIZM58.Width - 6f;
                rectangleWithdrawableBelow.Width = rectangleSizeIZM58.Width;

                groupWidth100.Visible = true;
                groupWidth100.Left = rectangleSizeIZM58.Left + rectangleSizeIZM58.Width - 421f;

                groupWidth134.Visible = false;
                groupWidth134.Left = rectangleSizeIZM58.Left + rectangleSizeIZM58.Width - 555f;

                groupWidth200a.Visible = false;
                groupWidth200a.Left = rectangleSizeIZM58.Left + rectangleSizeIZM58.Width - 621f;
                groupWidth200b.Visible = false;
                groupWidth200b.Left = rectangleSizeIZM58.Left + rectangleSizeIZM58.Width - 821f;
                groupWidth200c.Visible = false;
                groupWidth67.Visible = false;
                groupWidth200c.Left = rectangleSizeIZM58.Left + rectangleSizeIZM58.Width - 1021f;
                groupWidth67.Left = rectangleSizeIZM58.Left + rectangleSizeIZM58.Width - 1088f;

                // Withdrawable rail at width 447 is 441 wide and starts at Left + 3.
                if (this.MountingType == "withdrawable")
                {
                    rectangleSizeIZM58.Height = 433f;
                    groupFixedMountedIZM58.Visible = false;
                    groupWithdrawable.Visible = true;
                    rectangleRail.Width = rectangleSizeIZM58.Width - 6f;
                    rectangleRail.Left = rectangleSizeIZM58.Left + (rectangleSizeIZM58.Width - rectangleRail.Width) / 2;
                }
                // Fixed rail at width 447 is 430 wide and starts at Left + 8.5.
                if (this.MountingType == "fixed")
                {
                    rectangleSizeIZM58.Height = 430f;
                    groupFixedMountedIZM58.Visible = true;
                    groupWithdrawable.Visible = false;
                    rectangleRail.Width = rectangleSizeIZM58.Width - 17f;
                    rectangleRail.Left = rectangleSizeIZM58.Left + (rectangleSizeIZM58.Width - rectangleRail.Width) / 2;
                }
            }
            // Same body as the IZM5 four-pole block, giving an identical 447 layout. Editing one
            // block leaves the other as it is.
            if (this.SwitchType == "IZM6" && this.PoleofSwitches == "3")
            {
                rectangleSizeIZM58.Width = 447f;
                groupCover.Left = rectangleSizeIZM58.Left + rectangleSizeIZM58.Width - 321f;
                groupWithdrawableBelow.Left = rectangleSizeIZM58.Left + rectangleSizeIZM58.Width - 321f;
                groupRailHolderRight.Left = rectangleSizeIZM58.Left + rectangleSizeIZM58.Width - 26f;
                groupMountingAngleRight.Left = rectangleSizeIZM58.Left + rectangleSizeIZM58.Width - 26f;
                rectangleWithdrawableRight.Left = rectangleSizeIZM58.Left + rectangleSizeIZM58.Width - 3f;
                rectangleWithdrawableBack.Width = rectangleSizeIZM58.Width - 6f;
                rectangleWithdrawableBelow.Width = rectangleSizeIZM58.Width;

                groupWidth100.Visible = true;
                groupWidth100.Left = rectangleSizeIZM58.Left + rectangleSizeIZM58.Width - 421f;

                groupWidth134.Visible = false;
                groupWidth134.Left = rectangleSizeIZM58.Left + rectangleSizeIZM58.Width - 555f;

                groupWidth200a.Visible = false;
                groupWidth200a.Left = rectangleSizeIZM58.Left + rectangleSizeIZM58.Width - 621f;
                groupWidth200b.Visible = false;
                groupWidth200b.Left = rectangleSizeIZM58.Left + rectangleSizeIZM58.Width - 821f;
                groupWidth200c.Visible = false;
                groupWidth67.Visible = false;
                groupWidth200c.Left = rectangleSizeIZM58.Left + rectangleSizeIZM58.Width - 1021f;
                groupWidth67.Left = rectangleSizeIZM58.Left + rectangleSizeIZM58.Width - 1088f;

                if (this.MountingType == "withdrawable")
                {
                    rectangleSizeIZM58.Height = 433f;
                    groupFixedMountedIZM58.Visible = false;
                    groupWithdrawable.Visible = true;
                    rectangleRail.Width = rectangleSizeIZM58.Width - 6f;
                    rectangleRail.Left = rectangleSizeIZM58.Left + (rectangleSizeIZM58.Width - rectangleRail.Width) / 2;
                }
                if (this.MountingType == "fixed")
                {
                    rectangleSizeIZM58.Height = 430f;
                    groupFixedMountedIZM58.Visible = true;
                    groupWithdrawable.Visible = false;
                    rectangleRail.Width = rectangleSizeIZM58.Width - 17f;
                    rectangleRail.Left = rectangleSizeIZM58.Left + (rectangleSizeIZM58.Width - rectangleRail.Width) / 2;
                }
            }
            // Width 581 shows groupWidth134 at Left + 26, groupWidth100 at Left + 160 and
            // groupCover at Left + 260. The right rail holder sits at Left + 555.
            if (this.SwitchType == "IZM6" && this.PoleofSwitches == "4")
            {
                rectangleSizeIZM58.Width = 581f;
                groupCover.Left = rectangleSizeIZM58.Left + rectangleSizeIZM58.Width - 321f;
                groupWithdrawableBelow.Left = rectangleSizeIZM58.Left + rectangleSizeIZM58.Width - 321f;
                groupRailHolderRight.Left = rectangleSizeIZM58.Left + rectangleSizeIZM58.Width - 26f;
                groupMountingAngleRight.Left = rectangleSizeIZM58.Left + rectangleSizeIZM58.Width - 26f;
                rectangleWithdrawableRight.Left = rectangleSizeIZM58.Left + rectangleSizeIZM58.Width - 3f;
                rectangleWithdrawableBack.Width = rectangleSizeIZM58.Width - 6f;
                rectangleWithdrawableBelow.Width = rectangleSizeIZM58.Width;

                groupWidth100.Visible = true;
                groupWidth100.Left = rectangleSizeIZM58.Left + rectangleSizeIZM58.Width - 421f;

                groupWidth134.Visible = true;
                groupWidth134.Left = rectangleSizeIZM58.Left + rectangleSizeIZM58.Width - 555f;

                groupWidth200a.Visible = false;
                groupWidth200a.Left = rectangleSizeIZM58.Left + rectangleSizeIZM58.Width - 621f;
                groupWidth200b.Visible = false;
                groupWidth200b.Left = rectangleSizeIZM58.Left + rectangleSizeIZM58.Width - 821f;
                groupWidth200c.Visible = false;
                groupWidth67.Visible = false;
                groupWidth200c.Left = rectangleSizeIZM58.Left + rectangleSizeIZM58.Width - 1021f;
                groupWidth67.Left = rectangleSizeIZM58.Left + rectangleSizeIZM58.Width - 1088f;

                // Withdrawable rail at width 581 is 575 wide, starting at Left + 3.
                if (this.MountingType == "withdrawable")
                {
                    rectangleSizeIZM58.Height = 433f;
                    groupFixedMountedIZM58.Visible = false;
                    groupWithdrawable.Visible = true;
                    rectangleRail.Width = rectangleSizeIZM58.Width - 6f;
                    rectangleRail.Left = rectangleSizeIZM58.Left + (rectangleSizeIZM58.Width - rectangleRail.Width) / 2;
                }
                // Fixed rail at width 581 is 564 wide, starting at Left + 8.5.
                if (this.MountingType == "fixed")
                {
                    rectangleSizeIZM58.Height = 430f;
                    groupFixedMountedIZM58.Visible = true;
                    groupWithdrawable.Visible = false;
                    rectangleRail.Width = rectangleSizeIZM58.Width - 17f;
                    rectangleRail.Left = rectangleSizeIZM58.Left + (rectangleSizeIZM58.Width - rectangleRail.Width) / 2;
                }
            }
            // Width 647 uses groupWidth200a instead of groupWidth134: 200a at Left + 26,
            // groupWidth100 at Left + 226, groupCover at Left + 326. The hidden groupWidth134 is
            // still placed, at Left + 92.
            if (this.SwitchType == "IZM7" && this.PoleofSwitches == "3")
            {
                rectangleSizeIZM58.Width = 647f;
                groupCover.Left = rectangleSizeIZM58.Left + rectangleSizeIZM58.Width - 321f;
                groupWithdrawableBelow.Left = rectangleSizeIZM58.Left + rectangleSizeIZM58.Width - 321f;
                groupRailHolderRight.Left = rectangleSizeIZM58.Left + rectangleSizeIZM58.Width - 26f;
                groupMountingAngleRight.Left = rectangleSizeIZM58.Left + rectangleSizeIZM58.Width - 26f;
                rectangleWithdrawableRight.Left = rectangleSizeIZM58.Left + rectangleSizeIZM58.Width - 3f;
                rectangleWithdrawableBack.Width = rectangleSizeIZM58.Width - 6f;
                rectangleWithdrawableBelow.Width = rectangleSizeIZM58.Width;

                groupWidth100.Visible = true;
                groupWidth100.Left = rectangleSizeIZM58.Left + rectangleSizeIZM58.Width - 421f;

                groupWidth134.Visible = false;
                groupWidth134.Left = rectangleSizeIZM58.Left + rectangleSizeIZM58.Width - 555f;

                groupWidth200a.Visible = true;
                groupWidth200a.Left = rectangleSizeIZM58.Left + rectangleSizeIZM58.Width - 621f;
                groupWidth200b.Visible = false;
                groupWidth200b.Left = rectangleSizeIZM58.Left + rectangleSizeIZM58.Width - 821f;
                groupWidth200c.Visible = false;
                groupWidth67.Visible = false;
                groupWidth200c.Left = rectangleSizeIZM58.Left + rectangleSizeIZM58.Width - 1021f;
                groupWidth67.Left = rectangleSizeIZM58.Left + rectangleSizeIZM58.Width - 1088f;

                // Withdrawable rail at width 647 is 641 wide.
                if (this.MountingType == "withdrawable")
                {
                    rectangleSizeIZM58.Height = 433f;
                    groupFixedMountedIZM58.Visible = false;
                    groupWithdrawable.Visible = true;
                    rectangleRail.Width = rectangleSizeIZM58.Width - 6f;
                    rectangleRail.Left = rectangleSizeIZM58.Left + (rectangleSizeIZM58.Width - rectangleRail.Width) / 2;
                }
                // Fixed rail at width 647 is 630 wide, again centered at Left + 8.5.
                if (this.MountingType == "fixed")
                {
                    rectangleSizeIZM58.Height = 430f;
                    groupFixedMountedIZM58.Visible = true;
                    groupWithdrawable.Visible = false;
                    rectangleRail.Width = rectangleSizeIZM58.Width - 17f;
                    rectangleRail.Left = rectangleSizeIZM58.Left + (rectangleSizeIZM58.Width - rectangleRail.Width) / 2;
                }
            }
            // Width 847 stacks two 200 strips. groupWidth200b is at Left + 26, groupWidth200a at
            // Left + 226, groupWidth100 at Left + 426 and groupCover at Left + 526.
            if (this.SwitchType == "IZM7" && this.PoleofSwitches == "4")
            {
                rectangleSizeIZM58.Width = 847f;
                groupCover.Left = rectangleSizeIZM58.Left + rectangleSizeIZM58.Width - 321f;
                groupWithdrawableBelow.Left = rectangleSizeIZM58.Left + rectangleSizeIZM58.Width - 321f;
                groupRailHolderRight.Left = rectangleSizeIZM58.Left + rectangleSizeIZM58.Width - 26f;
                groupMountingAngleRight.Left = rectangleSizeIZM58.Left + rectangleSizeIZM58.Width - 26f;
                rectangleWithdrawableRight.Left = rectangleSizeIZM58.Left + rectangleSizeIZM58.Width - 3f;
                rectangleWithdrawableBack.Width = rectangleSizeIZM58.Width - 6f;
                rectangleWithdrawableBelow.Width = rectangleSizeIZM58.Width;

                groupWidth100.Visible = true;
                groupWidth100.Left = rectangleSizeIZM58.Left + rectangleSizeIZM58.Width - 421f;

                groupWidth134.Visible = false;
                groupWidth134.Left = rectangleSizeIZM58.Left + rectangleSizeIZM58.Width - 555f;

                groupWidth200a.Visible = true;
                groupWidth200a.Left = rectangleSizeIZM58.Left + rectangleSizeIZM58.Width - 621f;
                groupWidth200b.Visible = true;
                groupWidth200b.Left = rectangleSizeIZM58.Left + rectangleSizeIZM58.Width - 821f;
                groupWidth200c.Visible = false;
                groupWidth67.Visible = false;
                groupWidth200c.Left = rectangleSizeIZM58.Left + rectangleSizeIZM58.Width - 1021f;
                groupWidth67.Left = rectangleSizeIZM58.Left + rectangleSizeIZM58.Width - 1088f;

                // Withdrawable rail at width 847 is 841 wide.
                if (this.MountingType == "withdrawable")
                {
                    rectangleSizeIZM58.Height = 433f;
                    groupFixedMountedIZM58.Visible = false;
                    groupWithdrawable.Visible = true;
                    rectangleRail.Width = rectangleSizeIZM58.Width - 6f;
                    rectangleRail.Left = rectangleSizeIZM58.Left + (rectangleSizeIZM58.Width - rectangleRail.Width) / 2;
                }
                // Fixed rail at width 847 is 830 wide.
                if (this.MountingType == "fixed")
                {
                    rectangleSizeIZM58.Height = 430f;
                    groupFixedMountedIZM58.Visible = true;
                    groupWithdrawable.Visible = false;
                    rectangleRail.Width = rectangleSizeIZM58.Width - 17f;
                    rectangleRail.Left = rectangleSizeIZM58.Left + (rectangleSizeIZM58.Width - rectangleRail.Width) / 2;
                }
            }
            // Same body as the IZM7 four-pole block: width 847 with the same strips shown. Editing
            // one block leaves the other unchanged.
            if (this.SwitchType == "IZM8" && this.PoleofSwitches == "3")
            {
                rectangleSizeIZM58.Width = 847f;
                groupCover.Left = rectangleSizeIZM58.Left + rectangleSizeIZM58.Width - 321f;
                groupWithdrawableBelow.Left = rectangleSizeIZM58.Left + rectangleSizeIZM58.Width - 321f;
                groupRailHolderRight.Left = rectangleSizeIZM58.Left + rectangleSizeIZM58.Width - 26f;
                groupMountingAngleRight.Left = rectangleSizeIZM58.Left + rectangleSizeIZM58.Width - 26f;
                rectangleWithdrawableRight.Left = rectangleSizeIZM58.Left + rectangleSizeIZM58.Width - 3f;
                rectangleWithdrawableBack.Width = rectangleSizeIZM58.Width - 6f;
                rectangleWithdrawableBelow.Width = rectangleSizeIZM58.Width;

                groupWidth100.Visible = true;
                groupWidth100.Left = rectangleSizeIZM58.Left + rectangleSizeIZM58.Width - 421f;

                groupWidth134.Visible = false;
                groupWidth134.Left = rectangleSizeIZM58.Left + rectangleSizeIZM58.Width - 555f;

                groupWidth200a.Visible = true;
                groupWidth200a.Left = rectangleSizeIZM58.Left + rectangleSizeIZM58.Width - 621f;
                groupWidth200b.Visible = true;
                groupWidth200b.Left = rectangleSizeIZM58.Left + rectangleSizeIZM58.Width - 821f;
                groupWidth200c.Visible = false;
                groupWidth67.Visible = false;
                groupWidth200c.Left = rectangleSizeIZM58.Left + rectangleSizeIZM58.Width - 1021f;
                groupWidth67.Left = rectangleSizeIZM58.Left + rectangleSizeIZM58.Width - 1088f;

                // Withdrawable rail at width 847 is 841 wide here as well.
                if (this.MountingType == "withdrawable")
                {
                    rectangleSizeIZM58.Height = 433f;
                    groupFixedMountedIZM58.Visible = false;
                    groupWithdrawable.Visible = true;
                    rectangleRail.Width = rectangleSizeIZM58.Width - 6f;
                    rectangleRail.Left = rectangleSizeIZM58.Left + (rectangleSizeIZM58.Width - rectangleRail.Width) / 2;
                }
                // Fixed rail at width 847 is 830 wide here as well.
                if (this.MountingType == "fixed")
                {
                    rectangleSizeIZM58.Height = 430f;
                    groupFixedMountedIZM58.Visible = true;
                    groupWithdrawable.Visible = false;
                    rectangleRail.Width = rectangleSizeIZM58.Width - 17f;
                    rectangleRail.Left = rectangleSizeIZM58.Left + (rectangleSizeIZM58.Width - rectangleRail.Width) / 2;
                }
            }
            // This block also shows groupWidth200c and groupWidth67: 847 + 200 + 67 = 1114. For a
            // width of 1114, they are placed at Left + 93 and Left + 26, inside the bounds
            // rectangle.
            if (this.SwitchType == "IZM8" && this.PoleofSwitches == "4")
            {
                // Widest layout. groupCover lands at Left + 793, groupWidth100 at Left + 693,
                // groupWidth200a at Left + 493, groupWidth200b at Left + 293, and the right rail
                // holder at Left + 1088.
                rectangleSizeIZM58.Width = 1114f;
                groupCover.Left = rectangleSizeIZM58.Left + rectangleSizeIZM58.Width - 321f;
                groupWithdrawableBelow.Left = rectangleSizeIZM58.Left + rectangleSizeIZM58.Width - 321f;
                groupRailHolderRight.Left = rectangleSizeIZM58.Left + rectangleSizeIZM58.Width - 26f;
                groupMountingAngleRight.Left = rectangleSizeIZM58.Left + rectangleSizeIZM58.Width - 26f;
                rectangleWithdrawableRight.Left = rectangleSizeIZM58.Left + rectangleSizeIZM58.Width - 3f;
                rectangleWithdrawableBack.Width = rectangleSizeIZM58.Width - 6f;
                rectangleWithdrawableBelow.Width = rectangleSizeIZM58.Width;

                groupWidth100.Visible = true;
                groupWidth100.Left = rectangleSizeIZM58.Left + rectangleSizeIZM58.Width - 421f;

                groupWidth134.Visible = false;
                groupWidth134.Left = rectangleSizeIZM58.Left + rectangleSizeIZM58.Width - 555f;

                groupWidth200a.Visible = true;
                groupWidth200a.Left = rectangleSizeIZM58.Left + rectangleSizeIZM58.Width - 621f;
                groupWidth200b.Visible = true;
                groupWidth200b.Left = rectangleSizeIZM58.Left + rectangleSizeIZM58.Width - 821f;
                // Only this block shows groupWidth200c and groupWidth67. Every other branch hides
                // both.
                groupWidth200c.Visible = true;
                groupWidth67.Visible = true;
                groupWidth200c.Left = rectangleSizeIZM58.Left + rectangleSizeIZM58.Width - 1021f;
                groupWidth67.Left = rectangleSizeIZM58.Left + rectangleSizeIZM58.Width - 1088f;

                // Withdrawable rail at width 1114 is 1108 wide and starts at Left + 3.
                if (this.MountingType == "withdrawable")
                {
                    rectangleSizeIZM58.Height = 433f;
                    groupFixedMountedIZM58.Visible = false;
                    groupWithdrawable.Visible = true;
                    rectangleRail.Width = rectangleSizeIZM58.Width - 6f;
                    rectangleRail.Left = rectangleSizeIZM58.Left + (rectangleSizeIZM58.Width - rectangleRail.Width) / 2;
                }
                // Fixed rail at width 1114 is 1097 wide and starts at Left + 8.5.
                if (this.MountingType == "fixed")
                {
                    rectangleSizeIZM58.Height = 430f;
                    groupFixedMountedIZM58.Visible = true;
                    groupWithdrawable.Visible = false;
                    rectangleRail.Width = rectangleSizeIZM58.Width - 17f;
                    rectangleRail.Left = rectangleSizeIZM58.Left + (rectangleSizeIZM58.Width - rectangleRail.Width) / 2;
                }
            }

        }
    }
}
