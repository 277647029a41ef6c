/*
 * Builds a vector drawing from rectangles, ellipses, polylines and one text label, then resizes
 * parts of it and shows or hides others to match a switch type, a pole count and a mounting type.
 * The constructor runs InitializeComponent, which creates every element, places it at fixed
 * coordinates, nests it into groups and registers the named fill styles; it then marks
 * rectangleSize as the bounds element. The three string properties share state with UpdateView:
 * each setter stores a changed value and reruns UpdateView at once. UpdateView matches the exact
 * type and pole strings against eight combinations and rewrites widths, left edges and visibility
 * flags. The drawing has two top-level parts: a plug-in frame, shown or hidden by mounting type,
 * and a body group centered over that frame's width.
 */
namespace Configurator.Pictures.Dallatia.privaRen
{
    using Configurator.Business.AssemblyPlan;
    using Belvefen.Drawing;
    using Belvefen.Drawing.Styles;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;

    /// <summary>
    /// The geometry built in InitializeComponent uses the same widths as UpdateView's IZM20
    /// three-pole branch: body 318 and frame 336.
    /// </summary>
    public class CircuitBreakerIZM26 : BoundsPicture
    {
        /// <summary>
        /// Pole count held as text. UpdateView acts only on "3" or "4", compared by exact string
        /// equality.
        /// </summary>
        private string poleofSwitches = "3";
        /// <summary>
        /// The initial value "IZMX16" matches none of UpdateView's branches. Until SwitchType
        /// becomes IZM20, IZM32, IZM40 or IZM63, the drawing keeps the geometry from
        /// InitializeComponent.
        /// </summary>
        private string switchType = "IZMX16";
        /// <summary>
        /// Only "withdrawable" and "fixed" affect the plug-in frame. Any other value leaves its
        /// visibility as the last matching call set it.
        /// </summary>
        private string mountingType = "fixed";
        /// <summary>
        /// Outer extent of the plug-in frame, 336 by 521 at the origin. UpdateView rewrites its
        /// width for each variant and derives the back panel width, the top strip width and the
        /// centering of groupFix26 from it.
        /// </summary>
        private Belvefen.Drawing.Rectangle rectangleSizePlugIn26;
        private Belvefen.Drawing.Rectangle rectanglePlugIn26;
        private Belvefen.Drawing.Rectangle rectanglePlugInBack26;
        private Belvefen.Drawing.Rectangle rectangle51;
        private Polyline polyline123;
        private Belvefen.Drawing.Rectangle rectangle53;
        private Belvefen.Drawing.Rectangle rectangle54;
        /// <summary>
        /// Top strip of the plug-in frame: a 90-high band with a divider line at y 45 and two
        /// 15-high rails at y 15 and y 60. The terminal blocks sit on those rails.
        /// </summary>
        private Group groupTopPlugIn;
        private Belvefen.Drawing.Rectangle rectangle246;
        private Belvefen.Drawing.Rectangle rectangle55;
        private Ellipse ellipse265;
        private Ellipse ellipse266;
        private Ellipse ellipse267;
        private Ellipse ellipse268;
        private Ellipse ellipse269;
        private Ellipse ellipse270;
        /// <summary>
        /// group13 holds the six dots of one terminal block, and group14 joins them with the
        /// block's two white rectangles. The same pairing repeats for every 75-wide block in the
        /// top and bottom rows.
        /// </summary>
        private Group group13;
        private Group group14;
        private Belvefen.Drawing.Rectangle rectangle56;
        private Belvefen.Drawing.Rectangle rectangle259;
        private Belvefen.Drawing.Ellipse ellipse271;
        private Belvefen.Drawing.Ellipse ellipse272;
        private Belvefen.Drawing.Ellipse ellipse273;
        private Belvefen.Drawing.Ellipse ellipse274;
        private Belvefen.Drawing.Ellipse ellipse275;
        private Belvefen.Drawing.Ellipse ellipse276;
        private Group group354;
        private Group group355;
        private Belvefen.Drawing.Rectangle rectangle272;
        private Belvefen.Drawing.Rectangle rectangle285;
        private Belvefen.Drawing.Ellipse ellipse277;
        private Belvefen.Drawing.Ellipse ellipse278;
        private Belvefen.Drawing.Ellipse ellipse279;
        private Belvefen.Drawing.Ellipse ellipse280;
        private Belvefen.Drawing.Ellipse ellipse281;
        private Belvefen.Drawing.Ellipse ellipse282;
        private Group group356;
        private Group group357;
        private Belvefen.Drawing.Rectangle rectangle324;
        private Belvefen.Drawing.Rectangle rectangle349;
        private Belvefen.Drawing.Ellipse ellipse289;
        private Belvefen.Drawing.Ellipse ellipse290;
        private Belvefen.Drawing.Ellipse ellipse291;
        private Belvefen.Drawing.Ellipse ellipse292;
        private Belvefen.Drawing.Ellipse ellipse293;
        private Belvefen.Drawing.Ellipse ellipse294;
        private Group group379;
        private Group group380;
        private Belvefen.Drawing.Rectangle rectangle533;
        private Belvefen.Drawing.Rectangle rectangle534;
        private Belvefen.Drawing.Ellipse ellipse295;
        private Belvefen.Drawing.Ellipse ellipse296;
        private Belvefen.Drawing.Ellipse ellipse297;
        private Belvefen.Drawing.Ellipse ellipse298;
        private Belvefen.Drawing.Ellipse ellipse299;
        private Belvefen.Drawing.Ellipse ellipse300;
        private Group group381;
        private Group group382;
        private Belvefen.Drawing.Rectangle rectangle535;
        private Belvefen.Drawing.Rectangle rectangle536;
        private Belvefen.Drawing.Ellipse ellipse301;
        private Belvefen.Drawing.Ellipse ellipse302;
        private Belvefen.Drawing.Ellipse ellipse303;
        private Belvefen.Drawing.Ellipse ellipse304;
        private Belvefen.Drawing.Ellipse ellipse305;
        private Belvefen.Drawing.Ellipse ellipse306;
        private Group group383;
        private Group group384;
        private Belvefen.Drawing.Rectangle rectangle298;
        private Belvefen.Drawing.Rectangle rectangle311;
        private Belvefen.Drawing.Ellipse ellipse283;
        private Belvefen.Drawing.Ellipse ellipse284;
        private Belvefen.Drawing.Ellipse ellipse285;
        private Belvefen.Drawing.Ellipse ellipse286;
        private Belvefen.Drawing.Ellipse ellipse287;
        private Belvefen.Drawing.Ellipse ellipse288;
        private Group group376;
        private Group group377;
        private Belvefen.Drawing.Rectangle rectangle537;
        private Belvefen.Drawing.Rectangle rectangle538;
        private Belvefen.Drawing.Ellipse ellipse307;
        private Belvefen.Drawing.Ellipse ellipse308;
        private Belvefen.Drawing.Ellipse ellipse309;
        private Belvefen.Drawing.Ellipse ellipse310;
        private Belvefen.Drawing.Ellipse ellipse311;
        private Belvefen.Drawing.Ellipse ellipse312;
        private Group group385;
        private Group group386;
        /// <summary>
        /// Top and bottom blocks of the fourth column, x 243 to 318. UpdateView never changes this
        /// group's visibility, unlike groupT5 and groupT6.
        /// </summary>
        private Group groupT4;
        private Belvefen.Drawing.Rectangle rectangle539;
        private Belvefen.Drawing.Rectangle rectangle540;
        private Belvefen.Drawing.Ellipse ellipse313;
        private Belvefen.Drawing.Ellipse ellipse314;
        private Belvefen.Drawing.Ellipse ellipse315;
        private Belvefen.Drawing.Ellipse ellipse316;
        private Belvefen.Drawing.Ellipse ellipse317;
        private Belvefen.Drawing.Ellipse ellipse318;
        private Group group378;
        private Group group387;
        private Belvefen.Drawing.Rectangle rectangle541;
        private Belvefen.Drawing.Rectangle rectangle542;
        private Belvefen.Drawing.Ellipse ellipse319;
        private Belvefen.Drawing.Ellipse ellipse320;
        private Belvefen.Drawing.Ellipse ellipse321;
        private Belvefen.Drawing.Ellipse ellipse322;
        private Belvefen.Drawing.Ellipse ellipse323;
        private Belvefen.Drawing.Ellipse ellipse324;
        private Group group388;
        private Group group389;
        /// <summary>
        /// Fifth column, x 318 to 393. UpdateView shows it for every four-pole variant and for the
        /// IZM32 and IZM63 three-pole variants.
        /// </summary>
        private Group groupT5;
        private Belvefen.Drawing.Rectangle rectangle543;
        private Belvefen.Drawing.Rectangle rectangle544;
        private Belvefen.Drawing.Ellipse ellipse325;
        private Belvefen.Drawing.Ellipse ellipse326;
        private Belvefen.Drawing.Ellipse ellipse327;
        private Belvefen.Drawing.Ellipse ellipse328;
        private Belvefen.Drawing.Ellipse ellipse329;
        private Belvefen.Drawing.Ellipse ellipse330;
        private Group group390;
        private Group group391;
        private Belvefen.Drawing.Rectangle rectangle545;
        private Belvefen.Drawing.Rectangle rectangle546;
        private Belvefen.Drawing.Ellipse ellipse331;
        private Belvefen.Drawing.Ellipse ellipse332;
        private Belvefen.Drawing.Ellipse ellipse333;
        private Belvefen.Drawing.Ellipse ellipse334;
        private Belvefen.Drawing.Ellipse ellipse356;
        private Belvefen.Drawing.Ellipse ellipse357;
        private Group group392;
        private Group group393;
        /// <summary>
        /// Sixth column, x 393 to 468. It is shown only for IZM32 and IZM63 four-pole.
        /// </summary>
        private Group groupT6;
        /// <summary>
        /// Root of the plug-in frame. UpdateView shows it for "withdrawable" and hides it for
        /// "fixed".
        /// </summary>
        private Group groupPlugIn26;
        /// <summary>
        /// Bounds element registered in Initialize, 318 by 418 at (10, 94). Most horizontal
        /// positions in UpdateView are computed from its Left and Width.
        /// </summary>
        private Belvefen.Drawing.Rectangle rectangleSize;
        /// <summary>
        /// Inner vertical body panel. Its left edge is kept 1.5 left of groupFront26.
        /// </summary>
        private Belvefen.Drawing.Rectangle rectangleHeight;
        /// <summary>
        /// 60-high horizontal band at y 119. Its width is set per variant and drives
        /// rectangleBack26 and rectangleWidthRight.
        /// </summary>
        private Belvefen.Drawing.Rectangle rectangleWidth;
        /// <summary>
        /// UpdateView keeps this panel 20 narrower than rectangleWidth, so 318 gives 298.
        /// </summary>
        private Belvefen.Drawing.Rectangle rectangleBack26;
        private Belvefen.Drawing.Rectangle rectangle337;
        private Belvefen.Drawing.Rectangle rectangle679;
        private Belvefen.Drawing.Rectangle rectangle674;
        private Belvefen.Drawing.Rectangle rectangle675;
        private Belvefen.Drawing.Rectangle rectangle676;
        private Polyline polyline159;
        private Belvefen.Drawing.Rectangle rectangle680;
        private Belvefen.Drawing.Rectangle rectangle678;
        private Belvefen.Drawing.Rectangle rectangle681;
        private Belvefen.Drawing.Rectangle rectangle682;
        private Belvefen.Drawing.Ellipse ellipse336;
        private Belvefen.Drawing.Ellipse ellipse335;
        private Group group371;
        private Belvefen.Drawing.Rectangle rectangle685;
        private Belvefen.Drawing.Rectangle rectangle677;
        private Belvefen.Drawing.Rectangle rectangle673;
        private Belvefen.Drawing.Rectangle rectangle521;
        private Group group368;
        private Belvefen.Drawing.Rectangle rectangle672;
        private Belvefen.Drawing.Ellipse ellipse258;
        private Group group369;
        private Belvefen.Drawing.Rectangle rectangle683;
        private Belvefen.Drawing.Rectangle rectangle684;
        private Group group372;
        private Belvefen.Drawing.Rectangle rectangle686;
        private Belvefen.Drawing.Ellipse ellipse337;
        private Belvefen.Drawing.Ellipse ellipse338;
        private Belvefen.Drawing.Ellipse ellipse339;
        private Belvefen.Drawing.Rectangle rectangle687;
        private Belvefen.Drawing.Rectangle rectangle350;
        private Belvefen.Drawing.Rectangle rectangle525;
        private Polyline polyline160;
        private Polyline polyline161;
        /// <summary>
        /// The only text element, "IZM" in 6-point Arial, anchored at (53, 371) just above the two
        /// light divider lines.
        /// </summary>
        private PointText pointText1;
        /// <summary>
        /// Front face details, such as panels, indicators and the text label. UpdateView moves them
        /// as one unit, at an offset of 30.5, 76.5, 125.5 or 203.5 from rectangleSize.Left.
        /// </summary>
        private Group groupFront26;
        private Belvefen.Drawing.Rectangle rectangle688;
        /// <summary>
        /// Right-hand 5-wide side strip, mirroring rectangle688 at x 17.5. Its Left follows the
        /// right edge of rectangleWidth, not of rectangleSize.
        /// </summary>
        private Belvefen.Drawing.Rectangle rectangleWidthRight;
        /// <summary>
        /// 259-wide top strip at y 116.5. Its Left is kept 0.5 right of rectangleHeight.
        /// </summary>
        private Belvefen.Drawing.Rectangle rectangleHeightTop;
        private Belvefen.Drawing.Ellipse ellipse342;
        private Belvefen.Drawing.Ellipse ellipse343;
        private Group group367;
        private Belvefen.Drawing.Ellipse ellipse346;
        private Belvefen.Drawing.Ellipse ellipse347;
        private Group group492;
        /// <summary>
        /// Right-hand pair of screw heads, with the top head at y 121 and the bottom head at y 495.
        /// The pair is kept 27 in from the right edge of rectangleSize.
        /// </summary>
        private Group groupScrewRight;
        private Belvefen.Drawing.Ellipse ellipse352;
        private Belvefen.Drawing.Ellipse ellipse353;
        private Group group494;
        private Belvefen.Drawing.Ellipse ellipse354;
        private Belvefen.Drawing.Ellipse ellipse355;
        private Group group495;
        private Group groupScrews40u63;
        private Polyline polyline40u63;
        private Belvefen.Drawing.Ellipse ellipse348;
        private Belvefen.Drawing.Ellipse ellipse349;
        private Group group374;
        private Belvefen.Drawing.Ellipse ellipse350;
        private Belvefen.Drawing.Ellipse ellipse351;
        private Group group493;
        private Group groupScrew40u60;
        /// <summary>
        /// Extra screw pairs plus a stepped outline, used only by IZM40 and IZM63. Both IZM20 and
        /// IZM32 hide it.
        /// </summary>
        private Group groupLine40u60;
        private Belvefen.Drawing.Ellipse ellipse30;
        private Belvefen.Drawing.Ellipse ellipse33;
        private Group group32;
        private Belvefen.Drawing.Ellipse ellipse34;
        private Belvefen.Drawing.Ellipse ellipse35;
        private Group group33;
        /// <summary>
        /// Second screw pair with the same coordinates as group3P. It is shown only in four-pole
        /// branches, where it is shifted 95 or 127 right of group3P.
        /// </summary>
        private Group group4P;
        private Belvefen.Drawing.Ellipse ellipse340;
        private Belvefen.Drawing.Ellipse ellipse341;
        private Group group358;
        private Belvefen.Drawing.Ellipse ellipse344;
        private Belvefen.Drawing.Ellipse ellipse345;
        private Group group375;
        /// <summary>
        /// Left screw pair. UpdateView never moves or hides it and uses it as the reference for
        /// group4P.Left.
        /// </summary>
        private Group group3P;
        /// <summary>
        /// Body group: the bounds rectangle, the enclosure panels, the front face and the screws.
        /// UpdateView centers it horizontally over rectangleSizePlugIn26.
        /// </summary>
        private Group groupFix26;

        /// <summary>
        /// Builds the drawing but does not call UpdateView. The field defaults therefore have no
        /// effect until a property setter or another caller triggers UpdateView.
        /// </summary>
        public CircuitBreakerIZM26()
        {
            this.Initialize();
        }

        /// <summary>
        /// Runs the element build and then registers the bounds rectangle. The constructor calls it
        /// once.
        /// </summary>
        public void Initialize()
        {
            this.InitializeComponent();
            // Must follow InitializeComponent, because rectangleSize is created there.
            base.SetBoundsElement(this.rectangleSize);
        }

        /// <summary>
        /// Creates every element, then between BeginInit and EndInit sets positions, sizes and
        /// styles, nests the elements into groups and finally registers eight named styles on
        /// base.Styles. Elements refer to styles only by name, so each Style string must match one
        /// of those eight names exactly. Terminal blocks follow one pattern: columns start at x 18
        /// and step by 75, and each holds six 6-wide dots 12 apart starting 4.5 inside, so the
        /// first column's dots sit at x 22.5 through 82.5. Top blocks sit at y 15 and bottom blocks
        /// at y 60.
        /// </summary>
        private void InitializeComponent()
        {
            Stroke stroke = new Stroke(Color.White);
            Stroke stroke2 = new Stroke(Color.FromArgb(0xe0, 0xe0, 0xe0));
            LinearGradientFill fill = new LinearGradientFill();
            PathGradientFill fill2 = new PathGradientFill();
            TextAppearance textAppearance = new TextAppearance(Color.WhiteSmoke);
            LinearGradientFill fill3 = new LinearGradientFill();
            PathGradientFill fill4 = new PathGradientFill();

            this.rectangleSizePlugIn26 = new Belvefen.Drawing.Rectangle();

            this.rectanglePlugIn26 = new Belvefen.Drawing.Rectangle();

            this.rectanglePlugInBack26 = new Belvefen.Drawing.Rectangle();

            this.rectangle51 = new Belvefen.Drawing.Rectangle();

            this.polyline123 = new Polyline();

            this.rectangle53 = new Belvefen.Drawing.Rectangle();

            this.rectangle54 = new Belvefen.Drawing.Rectangle();

            this.groupTopPlugIn = new Group();

            this.rectangle246 = new Belvefen.Drawing.Rectangle();

            this.rectangle55 = new Belvefen.Drawing.Rectangle();

            this.ellipse265 = new Ellipse();

            this.ellipse266 = new Ellipse();

            this.ellipse267 = new Ellipse();

            this.ellipse268 = new Ellipse();

            this.ellipse269 = new Ellipse();

            this.ellipse270 = new Ellipse();

            this.group13 = new Group();

            this.group14 = new Group();

            this.rectangle56 = new Belvefen.Drawing.Rectangle();

            this.rectangle259 = new Belvefen.Drawing.Rectangle();

            this.ellipse271 = new Belvefen.Drawing.Ellipse();

            this.ellipse272 = new Belvefen.Drawing.Ellipse();

            this.ellipse273 = new Belvefen.Drawing.Ellipse();

            this.ellipse274 = new Belvefen.Drawing.Ellipse();

            this.ellipse275 = new Belvefen.Drawing.Ellipse();

            this.ellipse276 = new Belvefen.Drawing.Ellipse();

            this.group354 = new Group();

            this.group355 = new Group();

            this.rectangle272 = new Belvefen.Drawing.Rectangle();

            this.rectangle285 = new Belvefen.Drawing.Rectangle();

            this.ellipse277 = new Belvefen.Drawing.Ellipse();

            this.ellipse278 = new Belvefen.Drawing.Ellipse();

            this.ellipse279 = new Belvefen.Drawing.Ellipse();

            this.ellipse280 = new Belvefen.Drawing.Ellipse();

            this.ellipse281 = new Belvefen.Drawing.Ellipse();

            this.ellipse282 = new Belvefen.Drawing.Ellipse();

            this.group356 = new Group();

            this.group357 = new Group();

            this.rectangle324 = new Belvefen.Drawing.Rectangle();

            this.rectangle349 = new Belvefen.Drawing.Rectangle();

            this.ellipse289 = new Belvefen.Drawing.Ellipse();

            this.ellipse290 = new Belvefen.Drawing.Ellipse();

            this.ellipse291 = new Belvefen.Drawing.Ellipse();

            this.ellipse292 = new Belvefen.Drawing.Ellipse();

            this.ellipse293 = new Belvefen.Drawing.Ellipse();

            this.ellipse294 = new Belvefen.Drawing.Ellipse();

            this.group379 = new Group();

            this.group380 = new Group();

            this.rectangle533 = new Belvefen.Drawing.Rectangle();

            this.rectangle534 = new Belvefen.Drawing.Rectangle();

            this.ellipse295 = new Belvefen.Drawing.Ellipse();

            this.ellipse296 = new Belvefen.Drawing.Ellipse();

            this.ellipse297 = new Belvefen.Drawing.Ellipse();

            this.ellipse298 = new Belvefen.Drawing.Ellipse();

            this.ellipse299 = new Belvefen.Drawing.Ellipse();

            this.ellipse300 = new Belvefen.Drawing.Ellipse();

            this.group381 = new Group();

            this.group382 = new Group();

            this.rectangle535 = new Belvefen.Drawing.Rectangle();

            this.rectangle536 = new Belvefen.Drawing.Rectangle();

            this.ellipse301 = new Belvefen.Drawing.Ellipse();

            this.ellipse302 = new Belvefen.Drawing.Ellipse();

            this.ellipse303 = new Belvefen.Drawing.Ellipse();

            this.ellipse304 = new Belvefen.Drawing.Ellipse();

            this.ellipse305 = new Belvefen.Drawing.Ellipse();

            this.ellipse306 = new Belvefen.Drawing.Ellipse();

            this.group383 = new Group();

            this.group384 = new Group();

            this.rectangle298 = new Belvefen.Drawing.Rectangle();

            this.rectangle311 = new Belvefen.Drawing.Rectangle();

            this.ellipse283 = new Belvefen.Drawing.Ellipse();

            this.ellipse284 = new Belvefen.Drawing.Ellipse();

            this.ellipse285 = new Belvefen.Drawing.Ellipse();

            this.ellipse286 = new Belvefen.Drawing.Ellipse();

            this.ellipse287 = new Belvefen.Drawing.Ellipse();

            this.ellipse288 = new Belvefen.Drawing.Ellipse();

            this.group376 = new Group();

            this.group377 = new Group();

            this.rectangle537 = new Belvefen.Drawing.Rectangle();

            this.rectangle538 = new Belvefen.Drawing.Rectangle();

            this.ellipse307 = new Belvefen.Drawing.Ellipse();

            this.ellipse308 = new Belvefen.Drawing.Ellipse();

            this.ellipse309 = new Belvefen.Drawing.Ellipse();

            this.ellipse310 = new Belvefen.Drawing.Ellipse();

            this.ellipse311 = new Belvefen.Drawing.Ellipse();

            this.ellipse312 = new Belvefen.Drawing.Ellipse();

            this.group385 = new Group();

            this.group386 = new Group();

            this.groupT4 = new Group();

            this.rectangle539 = new Belvefen.Drawing.Rectangle();

            this.rectangle540 = new Belvefen.Drawing.Rectangle();

            this.ellipse313 = new Belvefen.Drawing.Ellipse();

            this.ellipse314 = new Belvefen.Drawing.Ellipse();

            this.ellipse315 = new Belvefen.Drawing.Ellipse();

            this.ellipse316 = new Belvefen.Drawing.Ellipse();

            this.ellipse317 = new Belvefen.Drawing.Ellipse();

            this.ellipse318 = new Belvefen.Drawing.Ellipse();

            this.group378 = new Group();

            this.group387 = new Group();

            this.rectangle541 = new Belvefen.Drawing.Rectangle();

            this.rectangle542 = new Belvefen.Drawing.Rectangle();

            this.ellipse319 = new Belvefen.Drawing.Ellipse();

            this.ellipse320 = new Belvefen.Drawing.Ellipse();

            this.ellipse321 = new Belvefen.Drawing.Ellipse();

            this.ellipse322 = new Belvefen.Drawing.Ellipse();

            this.ellipse323 = new Belvefen.Drawing.Ellipse();

            this.ellipse324 = new Belvefen.Drawing.Ellipse();

            this.group388 = new Group();

            this.group389 = new Group();

            this.groupT5 = new Group();

            this.rectangle543 = new Belvefen.Drawing.Rectangle();

            this.rectangle544 = new Belvefen.Drawing.Rectangle();

            this.ellipse325 = new Belvefen.Drawing.Ellipse();

            this.ellipse326 = new Belvefen.Drawing.Ellipse();

            this.ellipse327 = new Belvefen.Drawing.Ellipse();

            this.ellipse328 = new Belvefen.Drawing.Ellipse();

            this.ellipse329 = new Belvefen.Drawing.Ellipse();

            this.ellipse330 = new Belvefen.Drawing.Ellipse();

            this.group390 = new Group();

            this.group391 = new Group();

            this.rectangle545 = new Belvefen.Drawing.Rectangle();

            this.rectangle546 = new Belvefen.Drawing.Rectangle();

            this.ellipse331 = new Belvefen.Drawing.Ellipse();

            this.ellipse332 = new Belvefen.Drawing.Ellipse();

            this.ellipse333 = new Belvefen.Drawing.Ellipse();

            this.ellipse334 = new Belvefen.Drawing.Ellipse();

            this.ellipse356 = new Ellipse();

            this.ellipse357 = new Ellipse();

            this.group392 = new Group();

            this.group393 = new Group();

            this.groupT6 = new Group();

            this.groupPlugIn26 = new Group();

            this.rectangleSize = new Belvefen.Drawing.Rectangle();

            this.rectangleHeight = new Belvefen.Drawing.Rectangle();

            this.rectangleWidth = new Belvefen.Drawing.Rectangle();

            this.rectangleBack26 = new Belvefen.Drawing.Rectangle();

            this.rectangle337 = new Belvefen.Drawing.Rectangle();

            this.rectangle679 = new Belvefen.Drawing.Rectangle();

            this.rectangle674 = new Belvefen.Drawing.Rectangle();

            this.rectangle675 = new Belvefen.Drawing.Rectangle();

            this.rectangle676 = new Belvefen.Drawing.Rectangle();

            this.polyline159 = new Polyline();

            this.rectangle680 = new Belvefen.Drawing.Rectangle();

            this.rectangle678 = new Belvefen.Drawing.Rectangle();

            this.rectangle681 = new Belvefen.Drawing.Rectangle();

            this.rectangle682 = new Belvefen.Drawing.Rectangle();

            this.ellipse336 = new Belvefen.Drawing.Ellipse();

            this.ellipse335 = new Belvefen.Drawing.Ellipse();

            this.group371 = new Group();

            this.rectangle685 = new Belvefen.Drawing.Rectangle();

            this.rectangle677 = new Belvefen.Drawing.Rectangle();

            this.rectangle673 = new Belvefen.Drawing.Rectangle();

            this.rectangle521 = new Belvefen.Drawing.Rectangle();

            this.group368 = new Group();

            this.rectangle672 = new Belvefen.Drawing.Rectangle();

            this.ellipse258 = new Belvefen.Drawing.Ellipse();

            this.group369 = new Group();

            this.rectangle683 = new Belvefen.Drawing.Rectangle();

            this.rectangle684 = new Belvefen.Drawing.Rectangle();

            this.group372 = new Group();

            this.rectangle686 = new Belvefen.Drawing.Rectangle();

            this.ellipse337 = new Belvefen.Drawing.Ellipse();

            this.ellipse338 = new Belvefen.Drawing.Ellipse();

            this.ellipse339 = new Belvefen.Drawing.Ellipse();

            this.rectangle687 = new Belvefen.Drawing.Rectangle();

            this.rectangle350 = new Belvefen.Drawing.Rectangle();

            this.rectangle525 = new Belvefen.Drawing.Rectangle();

            this.polyline160 = new Polyline();

            this.polyline161 = new Polyline();

            this.pointText1 = new PointText();

            this.groupFront26 = new Group();

            this.rectangle688 = new Belvefen.Drawing.Rectangle();

            this.rectangleWidthRight = new Belvefen.Drawing.Rectangle();

            this.rectangleHeightTop = new Belvefen.Drawing.Rectangle();

            this.ellipse342 = new Belvefen.Drawing.Ellipse();

            this.ellipse343 = new Belvefen.Drawing.Ellipse();

            this.group367 = new Group();

            this.ellipse346 = new Belvefen.Drawing.Ellipse();

            this.ellipse347 = new Belvefen.Drawing.Ellipse();

            this.group492 = new Group();

            this.groupScrewRight = new Group();

            this.ellipse352 = new Belvefen.Drawing.Ellipse();

            this.ellipse353 = new Belvefen.Drawing.Ellipse();

            this.group494 = new Group();

            this.ellipse354 = new Belvefen.Drawing.Ellipse();

            this.ellipse355 = new Belvefen.Drawing.Ellipse();

            this.group495 = new Group();

            this.groupScrews40u63 = new Group();

            this.polyline40u63 = new Polyline();

            this.ellipse348 = new Belvefen.Drawing.Ellipse();

            this.ellipse349 = new Belvefen.Drawing.Ellipse();

            this.group374 = new Group();

            this.ellipse350 = new Belvefen.Drawing.Ellipse();

            this.ellipse351 = new Belvefen.Drawing.Ellipse();

            this.group493 = new Group();

            this.groupScrew40u60 = new Group();

            this.groupLine40u60 = new Group();

            this.ellipse30 = new Belvefen.Drawing.Ellipse();

            this.ellipse33 = new Belvefen.Drawing.Ellipse();

            this.group32 = new Group();

            this.ellipse34 = new Belvefen.Drawing.Ellipse();

            this.ellipse35 = new Belvefen.Drawing.Ellipse();

            this.group33 = new Group();

            this.group4P = new Group();

            this.ellipse340 = new Belvefen.Drawing.Ellipse();

            this.ellipse341 = new Belvefen.Drawing.Ellipse();

            this.group358 = new Group();

            this.ellipse344 = new Belvefen.Drawing.Ellipse();

            this.ellipse345 = new Belvefen.Drawing.Ellipse();

            this.group375 = new Group();

            this.group3P = new Group();

            this.groupFix26 = new Group();

            ((ISupportInitialize)this).BeginInit();
            this.rectangleSizePlugIn26.Fill = new SolidFill(0f);
            this.rectangleSizePlugIn26.Location = new Vector(0f, 0f);
            this.rectangleSizePlugIn26.Size = new FSize(336f, 521f);
            this.rectangleSizePlugIn26.Stroke = new Stroke(new SolidFill(0f));
            this.rectanglePlugIn26.Location = new Vector(0f, 39f);
            this.rectanglePlugIn26.Size = new FSize(336f, 482f);
            this.rectanglePlugIn26.Style = "SilverStyle";
            this.rectanglePlugInBack26.Location = new Vector(3f, 42f);
            this.rectanglePlugInBack26.Size = new FSize(330f, 476f);
            this.rectanglePlugInBack26.Style = "BackStyle";
            this.rectangle51.Location = new Vector(3f, 0f);
            this.rectangle51.Size = new FSize(329.9999f, 90f);
            this.rectangle51.Style = "SilverStyle";
            this.polyline123.DrawAction = ShapeDrawAction.Draw;
            this.polyline123.Points.AddRange(new Vector[] { new Vector(3f, 45f), new Vector(333f, 45f) });
            this.rectangle53.Location = new Vector(3f, 15f);
            this.rectangle53.Size = new FSize(329.9999f, 15f);
            this.rectangle53.Style = "SilverStyle";
            this.rectangle54.Location = new Vector(3f, 60f);
            this.rectangle54.Size = new FSize(329.9999f, 15f);
            this.rectangle54.Style = "SilverStyle";
            this.groupTopPlugIn.Elements.AddRange(new Belvefen.Drawing.Element[] { this.rectangle51, this.polyline123, this.rectangle53, this.rectangle54 });
            this.rectangle246.Location = new Vector(18f, 15f);
            this.rectangle246.Size = new FSize(75f, 15f);
            this.rectangle246.Style = "WhiteStyle";
            this.rectangle55.Location = new Vector(18f, 16.5f);
            this.rectangle55.Size = new FSize(75f, 12f);
            this.rectangle55.Style = "WhiteStyle";
            this.ellipse265.Location = new Vector(34.5f, 19.5f);
            this.ellipse265.Size = new FSize(6f, 6f);
            this.ellipse265.Style = "LightGrayStyle";
            this.ellipse266.Location = new Vector(46.5f, 19.5f);
            this.ellipse266.Size = new FSize(6f, 6f);
            this.ellipse266.Style = "LightGrayStyle";
            this.ellipse267.Location = new Vector(58.5f, 19.5f);
            this.ellipse267.Size = new FSize(6f, 6f);
            this.ellipse267.Style = "LightGrayStyle";
            this.ellipse268.Location = new Vector(70.5f, 19.5f);
            this.ellipse268.Size = new FSize(6f, 6f);
            this.ellipse268.Style = "LightGrayStyle";
            this.ellipse269.Location = new Vector(82.5f, 19.5f);
            this.ellipse269.Size = new FSize(6f, 6f);
            this.ellipse269.Style = "LightGrayStyle";
            this.ellipse270.Location = new Vector(22.5f, 19.5f);
            this.ellipse270.Size = new FSize(6f, 6f);
            this.ellipse270.Style = "LightGrayStyle";
            this.group13.Elements.AddRange(new Belvefen.Drawing.Element[] { this.ellipse265, this.ellipse266, this.ellipse267, this.ellipse268, this.ellipse269, this.ellipse270 });
            this.group14.Elements.AddRange(new Belvefen.Drawing.Element[] { this.rectangle246, this.rectangle55, this.group13 });
            this.rectangle56.Location = new Vector(93f, 15f);
            this.rectangle56.Size = new FSize(75f, 15f);
            this.rectangle56.Style = "WhiteStyle";
            this.rectangle259.Location = new Vector(93f, 16.5f);
            this.rectangle259.Size = new FSize(75f, 12f);
            this.rectangle259.Style = "WhiteStyle";
            this.ellipse271.Location = new Vector(109.5f, 19.5f);
            this.ellipse271.Size = new FSize(6f, 6f);
            this.ellipse271.Style = "LightGrayStyle";
            this.ellipse272.Location = new Vector(121.5f, 19.5f);
            this.ellipse272.Size = new FSize(6f, 6f);
            this.ellipse272.Style = "LightGrayStyle";
            this.ellipse273.Location = new Vector(133.5f, 19.5f);
            this.ellipse273.Size = new FSize(6f, 6f);
            this.ellipse273.Style = "LightGrayStyle";
            this.ellipse274.Location = new Vector(145.5f, 19.5f);
            this.ellipse274.Size = new FSize(6f, 6f);
            this.ellipse274.Style = "LightGrayStyle";
            this.ellipse275.Location = new Vector(157.5f, 19.5f);
            this.ellipse275.Size = new FSize(6f, 6f);
            this.ellipse275.Style = "LightGrayStyle";
            this.ellipse276.Location = new Vector(97.5f, 19.5f);
            this.ellipse276.Size = new FSize(6f, 6f);
            this.ellipse276.Style = "LightGrayStyle";
            this.group354.Elements.AddRange(new Belvefen.Drawing.Element[] { this.ellipse271, this.ellipse272, this.ellipse273, this.ellipse274, this.ellipse275, this.ellipse276 });
            this.group355.Elements.AddRange(new Belvefen.Drawing.Element[] { this.rectangle56, this.rectangle259, this.group354 });
            this.rectangle272.Location = new Vector(168f, 15f);
            this.rectangle272.Size = new FSize(75f, 15f);
            this.rectangle272.Style = "WhiteStyle";
            this.rectangle285.Location = new Vector(168f, 16.5f);
            this.rectangle285.Size = new FSize(75f, 12f);
            this.rectangle285.Style = "WhiteStyle";
            this.ellipse277.Location = new Vector(184.5f, 19.5f);
            this.ellipse277.Size = new FSize(6f, 6f);
            this.ellipse277.Style = "LightGrayStyle";
            this.ellipse278.Location = new Vector(196.5f, 19.5f);
            this.ellipse278.Size = new FSize(6f, 6f);
            this.ellipse278.Style = "LightGrayStyle";
            this.ellipse279.Location = new Vector(208.5f, 19.5f);
            this.ellipse279.Size = new FSize(6f, 6f);
            this.ellipse279.Style = "LightGrayStyle";
            this.ellipse280.Location = new Vector(220.5f, 19.5f);
            this.ellipse280.Size = new FSize(6f, 6f);
            this.ellipse280.Style = "LightGrayStyle";
            this.ellipse281.Location = new Vector(232.5f, 19.5f);
            this.ellipse281.Size = new FSize(6f, 6f);
            this.ellipse281.Style = "LightGrayStyle";
            this.ellipse282.Location = new Vector(172.5f, 19.5f);
            this.ellipse282.Size = new FSize(6f, 6f);
            this.ellipse282.Style = "LightGrayStyle";
            this.group356.Elements.AddRange(new Belvefen.Drawing.Element[] { this.ellipse277, this.ellipse278, this.ellipse279, this.ellipse280, this.ellipse281, this.ellipse282 });
            this.group357.Elements.AddRange(new Belvefen.Drawing.Element[] { this.rectangle272, this.rectangle285, this.group356 });
            this.rectangle324.Location = new Vector(18f, 60f);
            this.rectangle324.Size = new FSize(75f, 15f);
            this.rectangle324.Style = "WhiteStyle";
            this.rectangle349.Location = new Vector(18f, 61.5f);
            this.rectangle349.Size = new FSize(75f, 12f);
            this.rectangle349.Style = "WhiteStyle";
            this.ellipse289.Location = new Vector(34.5f, 64.5f);
            this.ellipse289.Size = new FSize(6f, 6f);
            this.ellipse289.Style = "LightGrayStyle";
            this.ellipse290.Location = new Vector(46.5f, 64.5f);
            this.ellipse290.Size = new FSize(6f, 6f);
            this.ellipse290.Style = "LightGrayStyle";
            this.ellipse291.Location = new Vector(58.5f, 64.5f);
            this.ellipse291.Size = new FSize(6f, 6f);
            this.ellipse291.Style = "LightGrayStyle";
            this.ellipse292.Location = new Vector(70.5f, 64.5f);
            this.ellipse292.Size = new FSize(6f, 6f);
            this.ellipse292.Style = "LightGrayStyle";
            this.ellipse293.Location = new Vector(82.5f, 64.5f);
            this.ellipse293.Size = new FSize(6f, 6f);
            this.ellipse293.Style = "LightGrayStyle";
            this.ellipse294.Location = new Vector(22.5f, 64.5f);
            this.ellipse294.Size = new FSize(6f, 6f);
            this.ellipse294.Style = "LightGrayStyle";
            this.group379.Elements.AddRange(new Belvefen.Drawing.Element[] { this.ellipse289, this.ellipse290, this.ellipse291, this.ellipse292, this.ellipse293, this.ellipse294 });
            this.group380.Elements.AddRange(new Belvefen.Drawing.Element[] { this.rectangle324, this.rectangle349, this.group379 });
            this.rectangle533.Location = new Vector(93f, 60f);
            this.rectangle533.Size = new FSize(75f, 15f);
            this.rectangle533.Style = "WhiteStyle";
            this.rectangle534.Location = new Vector(93f, 61.5f);
            this.rectangle534.Size = new FSize(75f, 12f);
            this.rectangle534.Style = "WhiteStyle";
            this.ellipse295.Location = new Vector(109.5f, 64.5f);
            this.ellipse295.Size = new FSize(6f, 6f);
            this.ellipse295.Style = "LightGrayStyle";
            this.ellipse296.Location = new Vector(121.5f, 64.5f);
            this.ellipse296.Size = new FSize(6f, 6f);
            this.ellipse296.Style = "LightGrayStyle";
            this.ellipse297.Location = new Vector(133.5f, 64.5f);
            this.ellipse297.Size = new FSize(6f, 6f);
            this.ellipse297.Style = "LightGrayStyle";
            this.ellipse298.Location = new Vector(145.5f, 64.5f);
            this.ellipse298.Size = new FSize(6f, 6f);
            this.ellipse298.Style = "LightGrayStyle";
            this.ellipse299.Location = new Vector(157.5f, 64.5f);
            this.ellipse299.Size = new FSize(6f, 6f);
            this.ellipse299.Style = "LightGrayStyle";
            this.ellipse300.Location = new Vector(97.5f, 64.5f);
            this.ellipse300.Size = new FSize(6f, 6f);
            this.ellipse300.Style = "LightGrayStyle";
            this.group381.Elements.AddRange(new Belvefen.Drawing.Element[] { this.ellipse295, this.ellipse296, this.ellipse297, this.ellipse298, this.ellipse299, this.ellipse300 });
            this.group382.Elements.AddRange(new Belvefen.Drawing.Element[] { this.rectangle533, this.rectangle534, this.group381 });
            this.rectangle535.Location = new Vector(168f, 60f);
            this.rectangle535.Size = new FSize(75f, 15f);
            this.rectangle535.Style = "WhiteStyle";
            this.rectangle536.Location = new Vector(168f, 61.5f);
            this.rectangle536.Size = new FSize(75f, 12f);
            this.rectangle536.Style = "WhiteStyle";
            this.ellipse301.Location = new Vector(184.5f, 64.5f);
            this.ellipse301.Size = new FSize(6f, 6f);
            this.ellipse301.Style = "LightGrayStyle";
            this.ellipse302.Location = new Vector(196.5f, 64.5f);
            this.ellipse302.Size = new FSize(6f, 6f);
            this.ellipse302.Style = "LightGrayStyle";
            this.ellipse303.Location = new Vector(208.5f, 64.5f);
            this.ellipse303.Size = new FSize(6f, 6f);
            this.ellipse303.Style = "LightGrayStyle";
            this.ellipse304.Location = new Vector(220.5f, 64.5f);
            this.ellipse304.Size = new FSize(6f, 6f);
            this.ellipse304.Style = "LightGrayStyle";
            this.ellipse305.Location = new Vector(232.5f, 64.5f);
            this.ellipse305.Size = new FSize(6f, 6f);
            this.ellipse305.Style = "LightGrayStyle";
            this.ellipse306.Location = new Vector(172.5f, 64.5f);
            this.ellipse306.Size = new FSize(6f, 6f);
            this.ellipse306.Style = "LightGrayStyle";
            this.group383.Elements.AddRange(new Belvefen.Drawing.Element[] { this.ellipse301, this.ellipse302, this.ellipse303, this.ellipse304, this.ellipse305, this.ellipse306 });
            this.group384.Elements.AddRange(new Belvefen.Drawing.Element[] { this.rectangle535, this.rectangle536, this.group383 });
            this.rectangle298.Location = new Vector(243f, 15f);
            this.rectangle298.Size = new FSize(75f, 15f);
            this.rectangle298.Style = "WhiteStyle";
            this.rectangle311.Location = new Vector(243f, 16.5f);
            this.rectangle311.Size = new FSize(75f, 12f);
            this.rectangle311.Style = "WhiteStyle";
            this.ellipse283.Location = new Vector(259.5f, 19.5f);
            this.ellipse283.Size = new FSize(6f, 6f);
            this.ellipse283.Style = "LightGrayStyle";
            this.ellipse284.Location = new Vector(271.5f, 19.5f);
            this.ellipse284.Size = new FSize(6f, 6f);
            this.ellipse284.Style = "LightGrayStyle";
            this.ellipse285.Location = new Vector(283.5f, 19.5f);
            this.ellipse285.Size = new FSize(6f, 6f);
            this.ellipse285.Style = "LightGrayStyle";
            this.ellipse286.Location = new Vector(295.5f, 19.5f);
            this.ellipse286.Size = new FSize(6f, 6f);
            this.ellipse286.Style = "LightGrayStyle";
            this.ellipse287.Location = new Vector(307.5f, 19.5f);
            this.ellipse287.Size = new FSize(6f, 6f);
            this.ellipse287.Style = "LightGrayStyle";
            this.ellipse288.Location = new Vector(247.5f, 19.5f);
            this.ellipse288.Size = new FSize(6f, 6f);
            this.ellipse288.Style = "LightGrayStyle";
            this.group376.Elements.AddRange(new Belvefen.Drawing.Element[] { this.ellipse283, this.ellipse284, this.ellipse285, this.ellipse286, this.ellipse287, this.ellipse288 });
            this.group377.Elements.AddRange(new Belvefen.Drawing.Element[] { this.rectangle298, this.rectangle311, this.group376 });
            this.rectangle537.Location = new Vector(243f, 60f);
            this.rectangle537.Size = new FSize(75f, 15f);
            this.rectangle537.Style = "WhiteStyle";
            this.rectangle538.Location = new Vector(243f, 61.5f);
            this.rectangle538.Size = new FSize(75f, 12f);
            this.rectangle538.Style = "WhiteStyle";
            this.ellipse307.Location = new Vector(259.5f, 64.5f);
            this.ellipse307.Size = new FSize(6f, 6f);
            this.ellipse307.Style = "LightGrayStyle";
            this.ellipse308.Location = new Vector(271.5f, 64.5f);
            this.ellipse308.Size = new FSize(6f, 6f);
            this.ellipse308.Style = "LightGrayStyle";
            this.ellipse309.Location = new Vector(283.5f, 64.5f);
            this.ellipse309.Size = new FSize(6f, 6f);
            this.ellipse309.Style = "LightGrayStyle";
            this.ellipse310.Location = new Vector(295.5f, 64.5f);
            this.ellipse310.Size = new FSize(6f, 6f);
            this.ellipse310.Style = "LightGrayStyle";
            this.ellipse311.Location = new Vector(307.5f, 64.5f);
            this.ellipse311.Size = new FSize(6f, 6f);
            this.ellipse311.Style = "LightGrayStyle";
            this.ellipse312.Location = new Vector(247.5f, 64.5f);
            this.ellipse312.Size = new FSize(6f, 6f);
            this.ellipse312.Style = "LightGrayStyle";
            this.group385.Elements.AddRange(new Belvefen.Drawing.Element[] { this.ellipse307, this.ellipse308, this.ellipse309, this.ellipse310, this.ellipse311, this.ellipse312 });
            this.group386.Elements.AddRange(new Belvefen.Drawing.Element[] { this.rectangle537, this.rectangle538, this.group385 });
            this.groupT4.Elements.AddRange(new Belvefen.Drawing.Element[] { this.group377, this.group386 });
            this.rectangle539.Location = new Vector(318f, 15f);
            this.rectangle539.Size = new FSize(75f, 15f);
            this.rectangle539.Style = "WhiteStyle";
            this.rectangle540.Location = new Vector(318f, 16.5f);
            this.rectangle540.Size = new FSize(75f, 12f);
            this.rectangle540.Style = "WhiteStyle";
            this.ellipse313.Location = new Vector(334.5f, 19.5f);
            this.ellipse313.Size = new FSize(6f, 6f);
            this.ellipse313.Style = "LightGrayStyle";
            this.ellipse314.Location = new Vector(346.5f, 19.5f);
            this.ellipse314.Size = new FSize(6f, 6f);
            this.ellipse314.Style = "LightGrayStyle";
            this.ellipse315.Location = new Vector(358.5f, 19.5f);
            this.ellipse315.Size = new FSize(6f, 6f);
            this.ellipse315.Style = "LightGrayStyle";
            this.ellipse316.Location = new Vector(370.5f, 19.5f);
            this.ellipse316.Size = new FSize(6f, 6f);
            this.ellipse316.Style = "LightGrayStyle";
            this.ellipse317.Location = new Vector(382.5f, 19.5f);
            this.ellipse317.Size = new FSize(6f, 6f);
            this.ellipse317.Style = "LightGrayStyle";
            this.ellipse318.Location = new Vector(322.5f, 19.5f);
            this.ellipse318.Size = new FSize(6f, 6f);
            this.ellipse318.Style = "LightGrayStyle";
            this.group378.Elements.AddRange(new Belvefen.Drawing.Element[] { this.ellipse313, this.ellipse314, this.ellipse315, this.ellipse316, this.ellipse317, this.ellipse318 });
            this.group387.Elements.AddRange(new Belvefen.Drawing.Element[] { this.rectangle539, this.rectangle540, this.group378 });
            this.rectangle541.Location = new Vector(318f, 60f);
            this.rectangle541.Size = new FSize(75f, 15f);
            this.rectangle541.Style = "WhiteStyle";
            this.rectangle542.Location = new Vector(318f, 61.5f);
            this.rectangle542.Size = new FSize(75f, 12f);
            this.rectangle542.Style = "WhiteStyle";
            this.ellipse319.Location = new Vector(334.5f, 64.5f);
            this.ellipse319.Size = new FSize(6f, 6f);
            this.ellipse319.Style = "LightGrayStyle";
            this.ellipse320.Location = new Vector(346.5f, 64.5f);
            this.ellipse320.Size = new FSize(6f, 6f);
            this.ellipse320.Style = "LightGrayStyle";
            this.ellipse321.Location = new Vector(358.5f, 64.5f);
            this.ellipse321.Size = new FSize(6f, 6f);
            this.ellipse321.Style = "LightGrayStyle";
            this.ellipse322.Location = new Vector(370.5f, 64.5f);
            this.ellipse322.Size = new FSize(6f, 6f);
            this.ellipse322.Style = "LightGrayStyle";
            this.ellipse323.Location = new Vector(382.5f, 64.5f);
            this.ellipse323.Size = new FSize(6f, 6f);
            this.ellipse323.Style = "LightGrayStyle";
            this.ellipse324.Location = new Vector(322.5f, 64.5f);
            this.ellipse324.Size = new FSize(6f, 6f);
            this.ellipse324.Style = "LightGrayStyle";
            this.group388.Elements.AddRange(new Belvefen.Drawing.Element[] { this.ellipse319, this.ellipse320, this.ellipse321, this.ellipse322, this.ellipse323, this.ellipse324 });
            this.group389.Elements.AddRange(new Belvefen.Drawing.Element[] { this.rectangle541, this.rectangle542, this.group388 });
            this.groupT5.Elements.AddRange(new Belvefen.Drawing.Element[] { this.group387, this.group389 });
            this.rectangle543.Location = new Vector(393f, 15f);
            this.rectangle543.Size = new FSize(75f, 15f);
            this.rectangle543.Style = "WhiteStyle";
            this.rectangle544.Location = new Vector(393f, 16.5f);
            this.rectangle544.Size = new FSize(75f, 12f);
            this.rectangle544.Style = "WhiteStyle";
            this.ellipse325.Location = new Vector(409.5f, 19.5f);
            this.ellipse325.Size = new FSize(6f, 6f);
            this.ellipse325.Style = "LightGrayStyle";
            this.ellipse326.Location = new Vector(421.5f, 19.5f);
            this.ellipse326.Size = new FSize(6f, 6f);
            this.ellipse326.Style = "LightGrayStyle";
            this.ellipse327.Location = new Vector(433.5f, 19.5f);
            this.ellipse327.Size = new FSize(6f, 6f);
            this.ellipse327.Style = "LightGrayStyle";
            this.ellipse328.Location = new Vector(445.5f, 19.5f);
            this.ellipse328.Size = new FSize(6f, 6f);
            this.ellipse328.Style = "LightGrayStyle";
            this.ellipse329.Location = new Vector(457.5f, 19.5f);
            this.ellipse329.Size = new FSize(6f, 6f);
            this.ellipse329.Style = "LightGrayStyle";
            this.ellipse330.Location = new Vector(397.5f, 19.5f);
            this.ellipse330.Size = new FSize(6f, 6f);
            this.ellipse330.Style = "LightGrayStyle";
            this.group390.Elements.AddRange(new Belvefen.Drawing.Element[] { this.ellipse325, this.ellipse326, this.ellipse327, this.ellipse328, this.ellipse329, this.ellipse330 });
            this.group391.Elements.AddRange(new Belvefen.Drawing.Element[] { this.rectangle543, this.rectangle544, this.group390 });
            this.rectangle545.Location = new Vector(393f, 60f);
            this.rectangle545.Size = new FSize(75f, 15f);
            this.rectangle545.Style = "WhiteStyle";
            this.rectangle546.Location = new Vector(393f, 61.5f);
            this.rectangle546.Size = new FSize(75f, 12f);
            this.rectangle546.Style = "WhiteStyle";
            this.ellipse331.Location = new Vector(409.5f, 64.5f);
            this.ellipse331.Size = new FSize(6f, 6f);
            this.ellipse331.Style = "LightGrayStyle";
            this.ellipse332.Location = new Vector(421.5f, 64.5f);
            this.ellipse332.Size = new FSize(6f, 6f);
            this.ellipse332.Style = "LightGrayStyle";
            this.ellipse333.Location = new Vector(433.5f, 64.5f);
            this.ellipse333.Size = new FSize(6f, 6f);
            this.ellipse333.Style = "LightGrayStyle";
            this.ellipse334.Location = new Vector(445.5f, 64.5f);
            this.ellipse334.Size = new FSize(6f, 6f);
            this.ellipse334.Style = "LightGrayStyle";
            this.ellipse356.Location = new Vector(457.5f, 64.5f);
            this.ellipse356.Size = new FSize(6f, 6f);
            this.ellipse356.Style = "LightGrayStyle";
            this.ellipse357.Location = new Vector(397.5f, 64.5f);
            this.ellipse357.Size = new FSize(6f, 6f);
            this.ellipse357.Style = "LightGrayStyle";
            this.group392.Elements.AddRange(new Belvefen.Drawing.Element[] { this.ellipse331, this.ellipse332, this.ellipse333, this.ellipse334, this.ellipse356, this.ellipse357 });
            this.group393.Elements.AddRange(new Belvefen.Drawing.Element[] { this.rectangle545, this.rectangle546, this.group392 });
            this.groupT6.Elements.AddRange(new Belvefen.Drawing.Element[] { this.group391, this.group393 });
            this.groupPlugIn26.Elements.AddRange(new Belvefen.Drawing.Element[] { this.rectangleSizePlugIn26, this.rectanglePlugIn26, this.rectanglePlugInBack26, this.groupTopPlugIn, this.group14, this.group355, this.group357, this.group380, this.group382, this.group384, this.groupT4, this.groupT5, this.groupT6 });
            this.rectangleSize.Fill = new SolidFill(0f);
            this.rectangleSize.Location = new Vector(10f, 94f);
            this.rectangleSize.Size = new FSize(318f, 418f);
            this.rectangleSize.Stroke = new Stroke(new SolidFill(0f));
            this.rectangleHeight.CornerRadii = new Radii(3f);
            this.rectangleHeight.Location = new Vector(40.5f, 94f);
            this.rectangleHeight.Size = new FSize(260f, 418f);
            this.rectangleHeight.Style = "EnclosureStyle";
            this.rectangleWidth.Location = new Vector(10f, 119f);
            this.rectangleWidth.Size = new FSize(318f, 60f);
            this.rectangleWidth.Style = "EnclosureStyle";
            this.rectangleBack26.CornerRadii = new Radii(3f);
            this.rectangleBack26.Location = new Vector(20f, 119f);
            this.rectangleBack26.Size = new FSize(298f, 393f);
            this.rectangleBack26.Style = "EnclosureStyle";
            this.rectangle337.CornerRadii = new Radii(5f);
            this.rectangle337.Location = new Vector(40.5f, 141f);
            this.rectangle337.Size = new FSize(257f, 349f);
            this.rectangle337.Style = "EnclosureStyle";
            this.rectangle679.CornerRadii = new Radii(5f);
            this.rectangle679.Location = new Vector(45.5f, 146f);
            this.rectangle679.Size = new FSize(247f, 339f);
            this.rectangle679.Style = "EnclosureStyle";
            this.rectangle674.CornerRadii = new Radii(5f);
            this.rectangle674.Location = new Vector(50.5f, 361f);
            this.rectangle674.Size = new FSize(90f, 120f);
            this.rectangle674.Style = "GrayBlueStyle";
            this.rectangle675.CornerRadii = new Radii(5f);
            this.rectangle675.Location = new Vector(50.5f, 176f);
            this.rectangle675.Size = new FSize(90f, 175f);
            this.rectangle675.Style = "EnclosureStyle";
            this.rectangle676.Location = new Vector(50.5f, 151f);
            this.rectangle676.Size = new FSize(70f, 20f);
            this.rectangle676.Style = "EnclosureStyle";
            this.polyline159.Closed = true;
            this.polyline159.Points.AddRange(new Vector[] { new Vector(280.5f, 148f), new Vector(280.5f, 176f), new Vector(170.5f, 176f), new Vector(170.5f, 406f), new Vector(145.5f, 406f), new Vector(145.5f, 148f) });
            this.polyline159.Style = "EnclosureDarkGrayStyle";
            this.rectangle680.CornerRadii = new Radii(3f);
            this.rectangle680.Location = new Vector(165.5f, 151f);
            this.rectangle680.Size = new FSize(20f, 10f);
            this.rectangle680.Style = "GrayStyle";
            this.rectangle678.Location = new Vector(147.5f, 150f);
            this.rectangle678.Size = new FSize(21f, 256f);
            this.rectangle678.Style = "EnclosureStyle";
            this.rectangle681.CornerRadii = new Radii(3f);
            this.rectangle681.Location = new Vector(210.5f, 151f);
            this.rectangle681.Size = new FSize(20f, 10f);
            this.rectangle681.Style = "GrayStyle";
            this.rectangle682.CornerRadii = new Radii(3f);
            this.rectangle682.Location = new Vector(255.5f, 151f);
            this.rectangle682.Size = new FSize(20f, 10f);
            this.rectangle682.Style = "GrayStyle";
            this.ellipse336.Location = new Vector(130.5f, 151f);
            this.ellipse336.Size = new FSize(8f, 8f);
            this.ellipse336.Style = "EnclosureStyle";
            this.ellipse335.Fill = new SolidFill(Color.Red);
            this.ellipse335.Location = new Vector(132f, 152.5f);
            this.ellipse335.Size = new FSize(5f, 5f);
            this.group371.Elements.AddRange(new Belvefen.Drawing.Element[] { this.ellipse336, this.ellipse335 });
            this.rectangle685.CornerRadii = new Radii(5f);
            this.rectangle685.Location = new Vector(170.5f, 451f);
            this.rectangle685.Size = new FSize(115f, 30f);
            this.rectangle685.Style = "EnclosureStyle";
            this.rectangle677.CornerRadii = new Radii(5f);
            this.rectangle677.Location = new Vector(180.5f, 181f);
            this.rectangle677.Size = new FSize(105f, 155f);
            this.rectangle677.Style = "EnclosureStyle";
            this.rectangle673.Fill = new SolidFill(Color.Green);
            this.rectangle673.Location = new Vector(245.5f, 243.5f);
            this.rectangle673.Size = new FSize(25f, 30f);
            this.rectangle521.CornerRadii = new Radii(5f);
            this.rectangle521.Fill = new SolidFill(Color.White);
            this.rectangle521.Location = new Vector(258f, 258.5f);
            this.rectangle521.Size = new FSize(0.5f, 10f);
            stroke.Width = 1.5f;
            this.rectangle521.Stroke = stroke;
            this.group368.Elements.AddRange(new Belvefen.Drawing.Element[] { this.rectangle673, this.rectangle521 });
            this.rectangle672.Fill = new SolidFill(Color.Red);
            this.rectangle672.Location = new Vector(195.5f, 243.5f);
            this.rectangle672.Size = new FSize(25f, 30f);
            this.ellipse258.Fill = new SolidFill(0f);
            this.ellipse258.Location = new Vector(203f, 258.5f);
            this.ellipse258.Size = new FSize(10f, 10f);
            stroke2.Width = 1.5f;
            this.ellipse258.Stroke = stroke2;
            this.group369.Elements.AddRange(new Belvefen.Drawing.Element[] { this.rectangle672, this.ellipse258 });
            this.rectangle683.Fill = new SolidFill(Color.Green);
            this.rectangle683.Location = new Vector(195.5f, 201f);
            this.rectangle683.Size = new FSize(25f, 10f);
            this.rectangle684.Location = new Vector(245.5f, 201f);
            this.rectangle684.Size = new FSize(25f, 10f);
            this.rectangle684.Style = "WhiteStyle";
            this.group372.Elements.AddRange(new Belvefen.Drawing.Element[] { this.rectangle677, this.group368, this.group369, this.rectangle683, this.rectangle684 });
            this.rectangle686.Location = new Vector(180.5f, 453f);
            this.rectangle686.Size = new FSize(40f, 26f);
            this.rectangle686.Style = "WhiteStyle";
            this.ellipse337.Fill = new SolidFill(Color.Red);
            this.ellipse337.Location = new Vector(250.5f, 456f);
            this.ellipse337.Size = new FSize(5f, 5f);
            this.ellipse338.Location = new Vector(250.5f, 464f);
            this.ellipse338.Size = new FSize(5f, 5f);
            this.ellipse338.Style = "WhiteStyle";
            this.ellipse339.Location = new Vector(250.5f, 472f);
            this.ellipse339.Size = new FSize(5f, 5f);
            this.ellipse339.Style = "WhiteStyle";
            this.rectangle687.Location = new Vector(250.5f, 351f);
            this.rectangle687.Size = new FSize(25f, 15f);
            this.rectangle687.Style = "EnclosureStyle";
            this.rectangle350.CornerRadii = new Radii(2f);
            fill.Angle = 40f;
            fill.EndColor = Color.DimGray;
            fill.GammaCorrection = true;
            fill.StartColor = Color.LightGray;
            fill.WrapMode = WrapMode.TileFlipY;
            this.rectangle350.Fill = fill;
            this.rectangle350.Location = new Vector(70.5f, 198.5f);
            this.rectangle350.Size = new FSize(50f, 22.5f);
            this.rectangle525.CornerRadii = new Radii(5f);
            fill2.BlendFactors.AddRange(new BlendFactor[] { new BlendFactor(0f, 1f), new BlendFactor(1f, 1f) });
            fill2.EndColor = Color.FromArgb(0x44, 0xc0, 0xc0, 0xc0);
            fill2.EndOpacity = 0.2666667f;
            fill2.PathType = PathType.Rectangle;
            fill2.StartColor = Color.FromArgb(0x40, 0x40, 0x40);
            this.rectangle525.Fill = fill2;
            this.rectangle525.Location = new Vector(53f, 181f);
            this.rectangle525.Size = new FSize(85f, 155f);
            this.polyline160.DrawAction = ShapeDrawAction.Draw;
            this.polyline160.Points.AddRange(new Vector[] { new Vector(53f, 376f), new Vector(138f, 376f) });
            this.polyline160.Stroke = new Stroke(Color.WhiteSmoke);
            this.polyline161.DrawAction = ShapeDrawAction.Draw;
            this.polyline161.Points.AddRange(new Vector[] { new Vector(53f, 391f), new Vector(138f, 391f) });
            this.polyline161.Stroke = new Stroke(Color.WhiteSmoke);
            this.pointText1.Location = new Vector(53f, 371f);
            this.pointText1.Text = "IZM";
            textAppearance.FaceName = "Arial";
            textAppearance.HorizontalAlignment = StringAlignment.Near;
            textAppearance.Size = 6f;
            this.pointText1.TextAppearance = textAppearance;
            this.groupFront26.Elements.AddRange(new Belvefen.Drawing.Element[] { this.rectangle337, this.rectangle679, this.rectangle674, this.rectangle675, this.rectangle676, this.polyline159, this.rectangle680, this.rectangle678, this.rectangle681, this.rectangle682, this.group371, this.rectangle685, this.group372, this.rectangle686, this.ellipse337, this.ellipse338, this.ellipse339, this.rectangle687, this.rectangle350, this.rectangle525, this.polyline160, this.polyline161, this.pointText1 });
            this.rectangle688.Location = new Vector(17.5f, 119.5f);
            this.rectangle688.Size = new FSize(5f, 59f);
            this.rectangle688.Stroke = new Stroke(Color.FromArgb(0x40, 0x40, 0x40));
            this.rectangle688.Style = "EnclosureStyle";
            this.rectangleWidthRight.Location = new Vector(315.5f, 119.5f);
            this.rectangleWidthRight.Size = new FSize(5f, 59f);
            this.rectangleWidthRight.Stroke = new Stroke(Color.FromArgb(0x40, 0x40, 0x40));
            this.rectangleWidthRight.Style = "EnclosureStyle";
            this.rectangleHeightTop.Location = new Vector(41f, 116.5f);
            this.rectangleHeightTop.Size = new FSize(259f, 5f);
            this.rectangleHeightTop.Stroke = new Stroke(Color.FromArgb(0x40, 0x40, 0x40));
            this.rectangleHeightTop.Style = "EnclosureStyle";
            this.ellipse342.Location = new Vector(311f, 121f);
            this.ellipse342.Size = new FSize(15f, 15f);
            this.ellipse342.Style = "EnclosureDarkGrayStyle";
            this.ellipse343.Location = new Vector(312.5f, 122.5f);
            this.ellipse343.Size = new FSize(12f, 12f);
            this.ellipse343.Style = "GrayStyle";
            this.group367.Elements.AddRange(new Belvefen.Drawing.Element[] { this.ellipse342, this.ellipse343 });
            this.ellipse346.Location = new Vector(301f, 495f);
            this.ellipse346.Size = new FSize(15f, 15f);
            this.ellipse346.Style = "EnclosureDarkGrayStyle";
            this.ellipse347.Location = new Vector(302.5f, 496.5f);
            this.ellipse347.Size = new FSize(12f, 12f);
            this.ellipse347.Style = "GrayStyle";
            this.group492.Elements.AddRange(new Belvefen.Drawing.Element[] { this.ellipse346, this.ellipse347 });
            this.groupScrewRight.Elements.AddRange(new Belvefen.Drawing.Element[] { this.group367, this.group492 });
            this.ellipse352.Location = new Vector(361f, 121f);
            this.ellipse352.Size = new FSize(15f, 15f);
            this.ellipse352.Style = "EnclosureDarkGrayStyle";
            this.ellipse353.Location = new Vector(362.5f, 122.5f);
            this.ellipse353.Size = new FSize(12f, 12f);
            this.ellipse353.Style = "GrayStyle";
            this.group494.Elements.AddRange(new Belvefen.Drawing.Element[] { this.ellipse352, this.ellipse353 });
            this.ellipse354.Location = new Vector(351f, 495f);
            this.ellipse354.Size = new FSize(15f, 15f);
            this.ellipse354.Style = "EnclosureDarkGrayStyle";
            this.ellipse355.Location = new Vector(352.5f, 496.5f);
            this.ellipse355.Size = new FSize(12f, 12f);
            this.ellipse355.Style = "GrayStyle";
            this.group495.Elements.AddRange(new Belvefen.Drawing.Element[] { this.ellipse354, this.ellipse355 });
            this.groupScrews40u63.Elements.AddRange(new Belvefen.Drawing.Element[] { this.group494, this.group495 });
            this.polyline40u63.DrawAction = ShapeDrawAction.Draw;
            this.polyline40u63.Points.AddRange(new Vector[] { new Vector(328f, 119f), new Vector(328f, 179f), new Vector(318f, 179f), new Vector(318f, 512f) });
            this.ellipse348.Location = new Vector(311f, 121f);
            this.ellipse348.Size = new FSize(15f, 15f);
            this.ellipse348.Style = "EnclosureDarkGrayStyle";
            this.ellipse349.Location = new Vector(312.5f, 122.5f);
            this.ellipse349.Size = new FSize(12f, 12f);
            this.ellipse349.Style = "GrayStyle";
            this.group374.Elements.AddRange(new Belvefen.Drawing.Element[] { this.ellipse348, this.ellipse349 });
            this.ellipse350.Location = new Vector(301f, 495f);
            this.ellipse350.Size = new FSize(15f, 15f);
            this.ellipse350.Style = "EnclosureDarkGrayStyle";
            this.ellipse351.Location = new Vector(302.5f, 496.5f);
            this.ellipse351.Size = new FSize(12f, 12f);
            this.ellipse351.Style = "GrayStyle";
            this.group493.Elements.AddRange(new Belvefen.Drawing.Element[] { this.ellipse350, this.ellipse351 });
            this.groupScrew40u60.Elements.AddRange(new Belvefen.Drawing.Element[] { this.group374, this.group493 });
            this.groupLine40u60.Elements.AddRange(new Belvefen.Drawing.Element[] { this.groupScrews40u63, this.polyline40u63, this.groupScrew40u60 });
            this.ellipse30.Location = new Vector(12f, 121f);
            this.ellipse30.Size = new FSize(15f, 15f);
            this.ellipse30.Style = "EnclosureDarkGrayStyle";
            this.ellipse33.Location = new Vector(13.5f, 122.5f);
            this.ellipse33.Size = new FSize(12f, 12f);
            this.ellipse33.Style = "GrayStyle";
            this.group32.Elements.AddRange(new Belvefen.Drawing.Element[] { this.ellipse30, this.ellipse33 });
            this.ellipse34.Location = new Vector(22f, 495f);
            this.ellipse34.Size = new FSize(15f, 15f);
            this.ellipse34.Style = "EnclosureDarkGrayStyle";
            this.ellipse35.Location = new Vector(23.5f, 496.5f);
            this.ellipse35.Size = new FSize(12f, 12f);
            this.ellipse35.Style = "GrayStyle";
            this.group33.Elements.AddRange(new Belvefen.Drawing.Element[] { this.ellipse34, this.ellipse35 });
            this.group4P.Elements.AddRange(new Belvefen.Drawing.Element[] { this.group32, this.group33 });
            this.ellipse340.Location = new Vector(12f, 121f);
            this.ellipse340.Size = new FSize(15f, 15f);
            this.ellipse340.Style = "EnclosureDarkGrayStyle";
            this.ellipse341.Location = new Vector(13.5f, 122.5f);
            this.ellipse341.Size = new FSize(12f, 12f);
            this.ellipse341.Style = "GrayStyle";
            this.group358.Elements.AddRange(new Belvefen.Drawing.Element[] { this.ellipse340, this.ellipse341 });
            this.ellipse344.Location = new Vector(22f, 495f);
            this.ellipse344.Size = new FSize(15f, 15f);
            this.ellipse344.Style = "EnclosureDarkGrayStyle";
            this.ellipse345.Location = new Vector(23.5f, 496.5f);
            this.ellipse345.Size = new FSize(12f, 12f);
            this.ellipse345.Style = "GrayStyle";
            this.group375.Elements.AddRange(new Belvefen.Drawing.Element[] { this.ellipse344, this.ellipse345 });
            this.group3P.Elements.AddRange(new Belvefen.Drawing.Element[] { this.group358, this.group375 });
            this.groupFix26.Elements.AddRange(new Belvefen.Drawing.Element[] { this.rectangleSize, this.rectangleHeight, this.rectangleWidth, this.rectangleBack26, this.groupFront26, this.rectangle688, this.rectangleWidthRight, this.rectangleHeightTop, this.groupScrewRight, this.groupLine40u60, this.group4P, this.group3P });
            base.Elements.AddRange(new Belvefen.Drawing.Element[] { this.groupPlugIn26, this.groupFix26 });
            fill3.Angle = 60f;
            fill3.EndColor = Color.FromArgb(0x40, 0x40, 0x40);
            fill3.StartColor = Color.Silver;
            fill4.BlendFactors.AddRange(new BlendFactor[] { new BlendFactor(0f, 0.5f), new BlendFactor(1f, 0.5f) });
            fill4.EndColor = Color.SlateGray;
            fill4.StartColor = Color.Black;
            base.Styles.Add(new Belvefen.Drawing.Styles.Style("SilverStyle", null, fill3, null, null));
            base.Styles.Add(new Belvefen.Drawing.Styles.Style("BackStyle", null, new SolidFill(Color.FromArgb(0x4e, 0x4e, 0x4e)), null, null));
            base.Styles.Add(new Belvefen.Drawing.Styles.Style("WhiteStyle", null, new SolidFill(Color.FromArgb(0xe0, 0xe0, 0xe0)), null, null));
            base.Styles.Add(new Belvefen.Drawing.Styles.Style("LightGrayStyle", null, new SolidFill(Color.LightGray), null, null));
            base.Styles.Add(new Belvefen.Drawing.Styles.Style("EnclosureStyle", null, new SolidFill(Color.FromArgb(0x40, 0x40, 0x40)), null, null));
            base.Styles.Add(new Belvefen.Drawing.Styles.Style("GrayBlueStyle", null, fill4, null, null));
            base.Styles.Add(new Belvefen.Drawing.Styles.Style("EnclosureDarkGrayStyle", null, new SolidFill(Color.FromArgb(0x2d, 0x2d, 0x2d)), null, null));
            base.Styles.Add(new Belvefen.Drawing.Styles.Style("GrayStyle", null, new SolidFill(Color.Gray), null, null));
            ((ISupportInitialize)this).EndInit();
        }

        public string PoleofSwitches
        {
            get
            {
                return this.poleofSwitches;
            }
            set
            {
                // Skipping equal values avoids a redundant relayout; only a real change reruns
                // UpdateView.
                if (this.poleofSwitches == value)
                {
                    return;
                }
                this.poleofSwitches = value;
                // The relayout runs synchronously inside the setter. Setting SwitchType and then
                // PoleofSwitches therefore runs UpdateView twice, and the first run sees the old
                // value of the other property.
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
                if (this.switchType == value)
                {
                    return;
                }
                this.switchType = value;
                // For a type string that matches no branch, such as the default "IZMX16", this
                // call changes nothing.
                this.UpdateView();
            }
        }

        public string MountingType
        {
            get
            {
                return this.mountingType;
            }
            set
            {
                if (this.mountingType == value)
                {
                    return;
                }
                this.mountingType = value;
                // Changing only the mounting type still reruns the whole matching branch. That
                // branch reapplies the same widths and toggles groupPlugIn26.
                this.UpdateView();
            }
        }

        /// <summary>
        /// Uses eight independent if blocks rather than an else chain. At most one matches, because
        /// each tests a distinct type and pole pair, and any other pair leaves every element as it
        /// was. Each branch follows the same order: set the body and frame widths, derive dependent
        /// widths and left edges, set optional group visibility, center groupFix26 over the frame,
        /// then apply the mounting type.
        /// </summary>
        public override void UpdateView()
        {
            // IZM20 three-pole reproduces the built geometry. With rectangleSize.Left at its
            // initial 10, rectangleWidthRight.Left becomes 10 + 318 - 12.5 = 315.5 and
            // groupScrewRight.Left becomes 10 + 318 - 27 = 301, which are the values set in
            // InitializeComponent.
            if ((this.SwitchType == "IZM20") && (this.PoleofSwitches == "3"))
            {
                this.rectangleSize.Width = 318f;
                this.rectangleWidth.Width = 318f;
                this.rectangleSizePlugIn26.Width = 336f;
                this.rectanglePlugIn26.Width = 336f;
                // The back panel sits 3 in from each side of the frame, so it is 6 narrower: 336
                // gives 330.
                this.rectanglePlugInBack26.Width = this.rectangleSizePlugIn26.Width - 6f;
                this.groupTopPlugIn.Width = this.rectangleSizePlugIn26.Width - 6f;
                this.rectangleWidthRight.Left = this.rectangleWidth.Left + this.rectangleWidth.Width - 12.5f;
                // Three-pole variants use offsets 30.5 or 76.5 and four-pole ones use 125.5 or
                // 203.5. The differences, 95 and 127, are the same shifts applied to group4P.
                this.groupFront26.Left = this.rectangleSize.Left + 30.5f;
                this.group4P.Visible = false;
                // rectangleHeight is placed 1.5 left of the front group and rectangleHeightTop 0.5
                // right of that. With the front group at 40.5, they get 39 and 39.5.
                this.rectangleHeight.Left = this.groupFront26.Left - 1.5f;
                this.rectangleHeightTop.Left = this.rectangleHeight.Left + 0.5f;
                this.rectangleBack26.Width = this.rectangleWidth.Width - 20f;
                this.groupLine40u60.Visible = false;
                this.groupScrewRight.Left = (this.rectangleSize.Left + this.rectangleSize.Width) - 27f;
                this.groupT5.Visible = false;
                this.groupT6.Visible = false;
                // Centers the body in the frame: 0 + (336 - 318) / 2 = 9. It comes after all width
                // assignments because it reads both widths.
                this.groupFix26.Left = this.rectangleSizePlugIn26.Left + ((this.rectangleSizePlugIn26.Width - this.rectangleSize.Width) / 2f);
                // These are two separate checks. A mounting value that is neither string leaves
                // groupPlugIn26 visibility untouched.
                if (this.MountingType == "withdrawable")
                {
                    this.groupPlugIn26.Visible = true;
                }
                if (this.MountingType == "fixed")
                {
                    this.groupPlugIn26.Visible = false;
                }
            }
            // Here rectangleWidth is 413 while rectangleSize is 412. The right strip follows the
            // 413 edge, 10 + 413 - 12.5 = 410.5, while the right screws use 10 + 412 - 27 = 395.
            if ((this.SwitchType == "IZM20") && (this.PoleofSwitches == "4"))
            {
                this.rectangleSize.Width = 412f;
                this.rectangleWidth.Width = 413f;
                this.rectangleSizePlugIn26.Width = 431f;
                this.rectanglePlugIn26.Width = 431f;
                this.rectanglePlugInBack26.Width = this.rectangleSizePlugIn26.Width - 6f;
                this.groupTopPlugIn.Width = this.rectangleSizePlugIn26.Width - 6f;
                this.rectangleWidthRight.Left = this.rectangleWidth.Left + this.rectangleWidth.Width - 12.5f;
                this.groupFront26.Left = this.rectangleSize.Left + 125.5f;
                this.group4P.Visible = true;
                // group3P is never moved, so this places the second screw pair a fixed 95 right of
                // the first.
                this.group4P.Left = this.group3P.Left + 95f;
                this.rectangleHeight.Left = this.groupFront26.Left - 1.5f;
                this.rectangleHeightTop.Left = this.rectangleHeight.Left + 0.5f;
                this.rectangleBack26.Width = this.rectangleWidth.Width - 20f;
                this.groupLine40u60.Visible = false;
                this.groupScrewRight.Left = (this.rectangleSize.Left + this.rectangleSize.Width) - 27f;
                this.groupT5.Visible = true;
                this.groupT6.Visible = false;
                this.groupFix26.Left = this.rectangleSizePlugIn26.Left + ((this.rectangleSizePlugIn26.Width - this.rectangleSize.Width) / 2f);
                if (this.MountingType == "withdrawable")
                {
                    this.groupPlugIn26.Visible = true;
                }
                if (this.MountingType == "fixed")
                {
                    this.groupPlugIn26.Visible = false;
                }
            }
            // A body of 410 inside a frame of 432 centers at (432 - 410) / 2 = 11. groupT5 is
            // shown even though this is a three-pole variant.
            if ((this.SwitchType == "IZM32") && (this.PoleofSwitches == "3"))
            {
                this.rectangleSize.Width = 410f;
                this.rectangleWidth.Width = 410f;
                this.rectangleSizePlugIn26.Width = 432f;
                this.rectanglePlugIn26.Width = 432f;
                this.rectanglePlugInBack26.Width = this.rectangleSizePlugIn26.Width - 6f;
                this.groupTopPlugIn.Width = this.rectangleSizePlugIn26.Width - 6f;
                this.rectangleWidthRight.Left = this.rectangleWidth.Left + this.rectangleWidth.Width - 12.5f;
                this.groupFront26.Left = this.rectangleSize.Left + 76.5f;
                this.group4P.Visible = false;
                this.rectangleHeight.Left = this.groupFront26.Left - 1.5f;
                this.rectangleHeightTop.Left = this.rectangleHeight.Left + 0.5f;
                this.rectangleBack26.Width = this.rectangleWidth.Width - 20f;
                this.groupLine40u60.Visible = false;
                this.groupScrewRight.Left = (this.rectangleSize.Left + this.rectangleSize.Width) - 27f;
                this.groupT5.Visible = true;
                this.groupT6.Visible = false;
                this.groupFix26.Left = this.rectangleSizePlugIn26.Left + ((this.rectangleSizePlugIn26.Width - this.rectangleSize.Width) / 2f);
                if (this.MountingType == "withdrawable")
                {
                    this.groupPlugIn26.Visible = true;
                }
                if (this.MountingType == "fixed")
                {
                    this.groupPlugIn26.Visible = false;
                }
            }
            // This and IZM63 four-pole are the only pairs that show both groupT5 and groupT6. A
            // frame of 559 over a body of 537 also centers at 11.
            if ((this.SwitchType == "IZM32") && (this.PoleofSwitches == "4"))
            {
                this.rectangleSize.Width = 537f;
                this.rectangleWidth.Width = 537f;
                this.rectangleSizePlugIn26.Width = 559f;
                this.rectanglePlugIn26.Width = 559f;
                this.rectanglePlugInBack26.Width = this.rectangleSizePlugIn26.Width - 6f;
                this.groupTopPlugIn.Width = this.rectangleSizePlugIn26.Width - 6f;
                this.rectangleWidthRight.Left = this.rectangleWidth.Left + this.rectangleWidth.Width - 12.5f;
                this.groupFront26.Left = this.rectangleSize.Left + 203.5f;
                this.group4P.Visible = true;
                this.group4P.Left = this.group3P.Left + 127f;
                this.rectangleHeight.Left = this.groupFront26.Left - 1.5f;
                this.rectangleHeightTop.Left = this.rectangleHeight.Left + 0.5f;
                this.rectangleBack26.Width = this.rectangleWidth.Width - 20f;
                this.groupLine40u60.Visible = false;
                this.groupScrewRight.Left = (this.rectangleSize.Left + this.rectangleSize.Width) - 27f;
                this.groupT5.Visible = true;
                this.groupT6.Visible = true;
                this.groupFix26.Left = this.rectangleSizePlugIn26.Left + ((this.rectangleSizePlugIn26.Width - this.rectangleSize.Width) / 2f);
                if (this.MountingType == "withdrawable")
                {
                    this.groupPlugIn26.Visible = true;
                }
                if (this.MountingType == "fixed")
                {
                    this.groupPlugIn26.Visible = false;
                }
            }
            // The frame of 667 over a body of 633 centers at 17. The extra screw line appears at
            // rectangleSize.Left + 291.
            if ((this.SwitchType == "IZM40") && (this.PoleofSwitches == "3"))
            {
                this.rectangleSize.Width = 633f;
                this.rectangleWidth.Width = 633f;
                this.rectangleSizePlugIn26.Width = 667f;
                this.rectanglePlugIn26.Width = 667f;
                this.rectanglePlugInBack26.Width = this.rectangleSizePlugIn26.Width - 6f;
                // For IZM40 and IZM63 the top strip gets a fixed width (316, 432 or 480) instead
                // of the frame width minus 6.
                this.groupTopPlugIn.Width = 316f;
                this.rectangleWidthRight.Left = this.rectangleWidth.Left + this.rectangleWidth.Width - 12.5f;
                this.groupFront26.Left = this.rectangleSize.Left + 30.5f;
                this.group4P.Visible = false;
                this.rectangleHeight.Left = this.groupFront26.Left - 1.5f;
                this.rectangleHeightTop.Left = this.rectangleHeight.Left + 0.5f;
                this.rectangleBack26.Width = this.rectangleWidth.Width - 20f;
                this.groupLine40u60.Visible = true;
                // The position is an offset from the body's left edge, so with Left at 10 it is
                // 301.
                this.groupLine40u60.Left = this.rectangleSize.Left + 291f;
                this.groupScrewRight.Left = (this.rectangleSize.Left + this.rectangleSize.Width) - 27f;
                this.groupT5.Visible = false;
                this.groupT6.Visible = false;
                this.groupFix26.Left = this.rectangleSizePlugIn26.Left + ((this.rectangleSizePlugIn26.Width - this.rectangleSize.Width) / 2f);
                if (this.MountingType == "withdrawable")
                {
                    this.groupPlugIn26.Visible = true;
                }
                if (this.MountingType == "fixed")
                {
                    this.groupPlugIn26.Visible = false;
                }
            }
            // A frame of 862 over a body of 823 centers at 19.5. The screw line offset of 386 is
            // 95 beyond the three-pole 291, the same step as the front group.
            if ((this.SwitchType == "IZM40") && (this.PoleofSwitches == "4"))
            {
                this.rectangleSize.Width = 823f;
                this.rectangleWidth.Width = 823f;
                this.rectangleSizePlugIn26.Width = 862f;
                this.rectanglePlugIn26.Width = 862f;
                this.rectanglePlugInBack26.Width = this.rectangleSizePlugIn26.Width - 6f;
                this.groupTopPlugIn.Width = 432f;
                this.rectangleWidthRight.Left = this.rectangleWidth.Left + this.rectangleWidth.Width - 12.5f;
                this.groupFront26.Left = this.rectangleSize.Left + 125.5f;
                this.group4P.Visible = true;
                this.group4P.Left = this.group3P.Left + 95f;
                this.rectangleHeight.Left = this.groupFront26.Left - 1.5f;
                this.rectangleHeightTop.Left = this.rectangleHeight.Left + 0.5f;
                this.rectangleBack26.Width = this.rectangleWidth.Width - 20f;
                this.groupLine40u60.Visible = true;
                this.groupLine40u60.Left = this.rectangleSize.Left + 386f;
                this.groupScrewRight.Left = (this.rectangleSize.Left + this.rectangleSize.Width) - 27f;
                this.groupT5.Visible = true;
                this.groupT6.Visible = false;
                this.groupFix26.Left = this.rectangleSizePlugIn26.Left + ((this.rectangleSizePlugIn26.Width - this.rectangleSize.Width) / 2f);
                if (this.MountingType == "withdrawable")
                {
                    this.groupPlugIn26.Visible = true;
                }
                if (this.MountingType == "fixed")
                {
                    this.groupPlugIn26.Visible = false;
                }
            }
            // A frame of 908 over a body of 887 centers at 10.5. The screw line sits at
            // rectangleSize.Left + 383.
            if ((this.SwitchType == "IZM63") && (this.PoleofSwitches == "3"))
            {
                this.rectangleSize.Width = 887f;
                this.rectangleWidth.Width = 887f;
                this.rectangleSizePlugIn26.Width = 908f;
                this.rectanglePlugIn26.Width = 908f;
                this.rectanglePlugInBack26.Width = this.rectangleSizePlugIn26.Width - 6f;
                this.groupTopPlugIn.Width = 432f;
                this.rectangleWidthRight.Left = this.rectangleWidth.Left + this.rectangleWidth.Width - 12.5f;
                this.groupFront26.Left = this.rectangleSize.Left + 76.5f;
                this.group4P.Visible = false;
                this.rectangleHeight.Left = this.groupFront26.Left - 1.5f;
                this.rectangleHeightTop.Left = this.rectangleHeight.Left + 0.5f;
                this.rectangleBack26.Width = this.rectangleWidth.Width - 20f;
                this.groupLine40u60.Visible = true;
                this.groupLine40u60.Left = this.rectangleSize.Left + 383f;
                this.groupScrewRight.Left = (this.rectangleSize.Left + this.rectangleSize.Width) - 27f;
                this.groupT5.Visible = true;
                this.groupT6.Visible = false;
                this.groupFix26.Left = this.rectangleSizePlugIn26.Left + ((this.rectangleSizePlugIn26.Width - this.rectangleSize.Width) / 2f);
                if (this.MountingType == "withdrawable")
                {
                    this.groupPlugIn26.Visible = true;
                }
                if (this.MountingType == "fixed")
                {
                    this.groupPlugIn26.Visible = false;
                }
            }
            // A frame of 1162 over a body of 1141 centers at 10.5. The screw line offset of 510 is
            // 127 beyond the three-pole 383, matching the 127 step of groupFront26 and group4P.
            if ((this.SwitchType == "IZM63") && (this.PoleofSwitches == "4"))
            {
                this.rectangleSize.Width = 1141f;
                this.rectangleWidth.Width = 1141f;
                this.rectangleSizePlugIn26.Width = 1162f;
                this.rectanglePlugIn26.Width = 1162f;
                this.rectanglePlugInBack26.Width = this.rectangleSizePlugIn26.Width - 6f;
                this.groupTopPlugIn.Width = 480f;
                this.rectangleWidthRight.Left = this.rectangleWidth.Left + this.rectangleWidth.Width - 12.5f;
                this.groupFront26.Left = this.rectangleSize.Left + 203.5f;
                this.group4P.Visible = true;
                this.group4P.Left = this.group3P.Left + 127f;
                this.rectangleHeight.Left = this.groupFront26.Left - 1.5f;
                this.rectangleHeightTop.Left = this.rectangleHeight.Left + 0.5f;
                this.rectangleBack26.Width = this.rectangleWidth.Width - 20f;
                this.groupLine40u60.Visible = true;
                this.groupLine40u60.Left = this.rectangleSize.Left + 510f;
                this.groupScrewRight.Left = (this.rectangleSize.Left + this.rectangleSize.Width) - 27f;
                this.groupT5.Visible = true;
                this.groupT6.Visible = true;
                this.groupFix26.Left = this.rectangleSizePlugIn26.Left + ((this.rectangleSizePlugIn26.Width - this.rectangleSize.Width) / 2f);
                if (this.MountingType == "withdrawable")
                {
                    this.groupPlugIn26.Visible = true;
                }
                if (this.MountingType == "fixed")
                {
                    this.groupPlugIn26.Visible = false;
                }
            }
        }
    }
}
