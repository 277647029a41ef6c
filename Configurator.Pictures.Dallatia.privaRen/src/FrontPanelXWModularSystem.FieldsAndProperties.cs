/*
 * Holds the drawing shapes and settings of a front-panel picture derived from
 * EngineeringElementPicture: many Belvefen.Drawing Rectangle, Ellipse and Group fields, plus a
 * module width, a module height and a ventilation flag. Both constructors call Initialize, which
 * runs InitializeComponent and then passes rectangleSize to SetBoundsElement. The constructor that
 * takes an element stores it only after Initialize has finished. UpdateProperties later copies the
 * three settings from the element's named properties between BeginUpdate and EndUpdate. When no
 * element is attached, the defaults of 425, 150 and true stay in place.
 */
namespace Configurator.Pictures.Dallatia.privaRen
{
    using Belvefen.Drawing;

    /// <summary>
    /// Front panel modular system XW picture
    /// </summary>
    public partial class FrontPanelXWModularSystem : Configurator.Business.AssemblyPlan.EngineeringElementPicture
    {		
		#region Variables

        #region Belvefen.Drawing

        /// <summary>
        /// Initialize hands this shape to SetBoundsElement. It has no initializer here, so
        /// SetBoundsElement receives whatever it holds once InitializeComponent has returned.
        /// </summary>
        Rectangle rectangleSize;
        /// <summary>
        /// None of the shape fields from here down has an initializer, so each one stays null until
        /// something assigns it. No code in this file reads them by name, and their declaration
        /// order plays no part in any logic shown here.
        /// </summary>
        Ellipse ellipse4;
        Rectangle rectangle9;
        Group groupScrewBottomLeft;
        Ellipse ellipse3;
        Rectangle rectangle2;
        Group groupScrewBottomRight;
        Ellipse ellipse2;
        Rectangle rectangle7;
        Group groupScrewTopLeft;
        Ellipse ellipse1;
        Rectangle rectangle1;
        Group groupScrewTopRight;
        Group groupScrewsBottom;
        Rectangle rectangle916;
        Rectangle rectangle917;
        Rectangle rectangle918;
        Rectangle rectangle919;
        Rectangle rectangle920;
        Rectangle rectangle921;
        Rectangle rectangle922;
        Rectangle rectangle937;
        Rectangle rectangle938;
        Rectangle rectangle939;
        Rectangle rectangle940;
        Rectangle rectangle941;
        Rectangle rectangle942;
        Rectangle rectangle943;
        Rectangle rectangle958;
        Rectangle rectangle959;
        Rectangle rectangle960;
        Rectangle rectangle961;
        Rectangle rectangle962;
        Rectangle rectangle963;
        Rectangle rectangle964;
        Rectangle rectangle979;
        Rectangle rectangle980;
        Rectangle rectangle981;
        Rectangle rectangle982;
        Rectangle rectangle983;
        Rectangle rectangle984;
        Rectangle rectangle985;
        Rectangle rectangle1000;
        Rectangle rectangle1001;
        Rectangle rectangle1002;
        Rectangle rectangle1003;
        Rectangle rectangle1004;
        Rectangle rectangle1005;
        Rectangle rectangle1006;
        Rectangle rectangle1021;
        Rectangle rectangle1022;
        Rectangle rectangle1023;
        Rectangle rectangle1024;
        Rectangle rectangle1025;
        Rectangle rectangle1026;
        Rectangle rectangle1027;
        Rectangle rectangle4;
        Rectangle rectangle5;
        Rectangle rectangle6;
        Rectangle rectangle8;
        Rectangle rectangle10;
        Rectangle rectangle11;
        Rectangle rectangle12;
        Rectangle rectangle15;
        Rectangle rectangle16;
        Rectangle rectangle17;
        Rectangle rectangle18;
        Rectangle rectangle19;
        Rectangle rectangle20;
        Rectangle rectangle21;
        Rectangle rectangle24;
        Rectangle rectangle26;
        Rectangle rectangle28;
        Rectangle rectangle30;
        /// <summary>
        /// One of several Group fields whose names carry ventilation suffixes. No code in this file
        /// chooses between these groups from ModuleWidth, ModuleHeight or VentilatedOption; the
        /// suffixes are only part of the names.
        /// </summary>
        Group groupVentilation425h75;
        Rectangle rectangle25;
        Rectangle rectangle27;
        Rectangle rectangle29;
        Rectangle rectangle33;
        Rectangle rectangle34;
        Rectangle rectangle35;
        Rectangle rectangle36;
        Rectangle rectangle37;
        Rectangle rectangle38;
        Rectangle rectangle39;
        Rectangle rectangle42;
        Rectangle rectangle43;
        Rectangle rectangle44;
        Rectangle rectangle45;
        Rectangle rectangle46;
        Rectangle rectangle47;
        Rectangle rectangle48;
        Rectangle rectangle51;
        Rectangle rectangle52;
        Rectangle rectangle53;
        Rectangle rectangle54;
        Rectangle rectangle55;
        Rectangle rectangle56;
        Rectangle rectangle57;
        Rectangle rectangle60;
        Rectangle rectangle61;
        Rectangle rectangle62;
        Rectangle rectangle63;
        Rectangle rectangle64;
        Rectangle rectangle65;
        Rectangle rectangle66;
        Rectangle rectangle69;
        Rectangle rectangle70;
        Rectangle rectangle71;
        Rectangle rectangle72;
        Rectangle rectangle73;
        Rectangle rectangle74;
        Rectangle rectangle75;
        Rectangle rectangle78;
        Rectangle rectangle80;
        Rectangle rectangle82;
        Rectangle rectangle84;
        Rectangle rectangle79;
        Rectangle rectangle81;
        Rectangle rectangle83;
        Rectangle rectangle87;
        Rectangle rectangle89;
        Rectangle rectangle91;
        Rectangle rectangle93;
        Group groupVentilation600h75;
        Rectangle rectangle88;
        Rectangle rectangle90;
        Rectangle rectangle92;
        Rectangle rectangle96;
        Rectangle rectangle97;
        Rectangle rectangle98;
        Rectangle rectangle99;
        Rectangle rectangle101;
        Rectangle rectangle102;
        Rectangle rectangle103;
        Rectangle rectangle105;
        Rectangle rectangle106;
        Rectangle rectangle107;
        Rectangle rectangle108;
        Rectangle rectangle110;
        Rectangle rectangle111;
        Rectangle rectangle112;
        Rectangle rectangle114;
        Rectangle rectangle115;
        Rectangle rectangle116;
        Rectangle rectangle117;
        Rectangle rectangle3;
        Rectangle rectangle13;
        Rectangle rectangle14;
        Rectangle rectangle22;
        Rectangle rectangle23;
        Rectangle rectangle31;
        Rectangle rectangle32;
        Rectangle rectangle40;
        Rectangle rectangle41;
        Rectangle rectangle49;
        Rectangle rectangle50;
        Rectangle rectangle58;
        Rectangle rectangle59;
        Rectangle rectangle67;
        Rectangle rectangle68;
        Rectangle rectangle76;
        Rectangle rectangle77;
        Rectangle rectangle85;
        Rectangle rectangle86;
        Rectangle rectangle94;
        Rectangle rectangle95;
        Rectangle rectangle100;
        Rectangle rectangle104;
        Rectangle rectangle109;
        Rectangle rectangle113;
        Rectangle rectangle118;
        Rectangle rectangle122;
        Rectangle rectangle127;
        Rectangle rectangle128;
        Rectangle rectangle129;
        Rectangle rectangle130;
        Rectangle rectangle131;
        Rectangle rectangle132;
        Rectangle rectangle133;
        Rectangle rectangle134;
        Rectangle rectangle135;
        Rectangle rectangle136;
        Rectangle rectangle137;
        Rectangle rectangle138;
        Rectangle rectangle139;
        Rectangle rectangle140;
        Rectangle rectangle141;
        Rectangle rectangle142;
        Rectangle rectangle143;
        Rectangle rectangle144;
        Rectangle rectangle145;
        Rectangle rectangle146;
        Rectangle rectangle147;
        Rectangle rectangle148;
        Rectangle rectangle149;
        Rectangle rectangle150;
        Rectangle rectangle151;
        Rectangle rectangle152;
        Rectangle rectangle153;
        Rectangle rectangle154;
        Rectangle rectangle155;
        Rectangle rectangle156;
        Rectangle rectangle157;
        Rectangle rectangle158;
        Rectangle rectangle159;
        Rectangle rectangle160;
        Rectangle rectangle161;
        Rectangle rectangle162;
        Rectangle rectangle163;
        Rectangle rectangle164;
        Rectangle rectangle165;
        Rectangle rectangle166;
        Rectangle rectangle167;
        Rectangle rectangle168;
        Rectangle rectangle169;
        Rectangle rectangle170;
        Rectangle rectangle171;
        Rectangle rectangle172;
        Rectangle rectangle173;
        Rectangle rectangle174;
        Rectangle rectangle175;
        Rectangle rectangle176;
        Rectangle rectangle177;
        Rectangle rectangle178;
        Rectangle rectangle179;
        Rectangle rectangle180;
        Rectangle rectangle181;
        Rectangle rectangle182;
        Rectangle rectangle183;
        Rectangle rectangle184;
        Rectangle rectangle185;
        Rectangle rectangle186;
        Rectangle rectangle187;
        Rectangle rectangle188;
        Rectangle rectangle189;
        Rectangle rectangle190;
        Rectangle rectangle191;
        Rectangle rectangle192;
        Rectangle rectangle193;
        Rectangle rectangle194;
        Rectangle rectangle195;
        Rectangle rectangle196;
        Rectangle rectangle197;
        Rectangle rectangle198;
        Rectangle rectangle199;
        Rectangle rectangle200;
        Rectangle rectangle201;
        Rectangle rectangle202;
        Rectangle rectangle203;
        Rectangle rectangle204;
        Rectangle rectangle205;
        Rectangle rectangle206;
        Rectangle rectangle207;
        Rectangle rectangle208;
        Rectangle rectangle209;
        Rectangle rectangle210;
        Rectangle rectangle211;
        Rectangle rectangle212;
        Rectangle rectangle213;
        Rectangle rectangle214;
        Rectangle rectangle215;
        Rectangle rectangle216;
        Rectangle rectangle217;
        Rectangle rectangle218;
        Rectangle rectangle219;
        Rectangle rectangle220;
        Rectangle rectangle221;
        Rectangle rectangle222;
        Rectangle rectangle223;
        Rectangle rectangle224;
        Rectangle rectangle225;
        Rectangle rectangle226;
        Rectangle rectangle227;
        Rectangle rectangle228;
        Rectangle rectangle229;
        Rectangle rectangle237;
        Rectangle rectangle238;
        Rectangle rectangle239;
        Rectangle rectangle240;
        Rectangle rectangle241;
        Rectangle rectangle242;
        Rectangle rectangle243;
        Rectangle rectangle244;
        Rectangle rectangle245;
        Rectangle rectangle246;
        Rectangle rectangle247;
        Rectangle rectangle248;
        Rectangle rectangle249;
        Rectangle rectangle250;
        Rectangle rectangle251;
        Rectangle rectangle252;
        Rectangle rectangle253;
        Rectangle rectangle254;
        Group groupScrewsTop;
        Rectangle rectangle256;
        Rectangle rectangle257;
        Rectangle rectangle258;
        Rectangle rectangle259;
        Rectangle rectangle260;
        Rectangle rectangle261;
        Rectangle rectangle262;
        Rectangle rectangle263;
        Rectangle rectangle264;
        Rectangle rectangle265;
        Rectangle rectangle266;
        Rectangle rectangle267;
        Rectangle rectangle268;
        Rectangle rectangle269;
        Rectangle rectangle270;
        Rectangle rectangle271;
        Rectangle rectangle272;
        Rectangle rectangle273;
        Rectangle rectangle274;
        Rectangle rectangle275;
        Rectangle rectangle276;
        Rectangle rectangle277;
        Rectangle rectangle278;
        Rectangle rectangle279;
        Rectangle rectangle280;
        Rectangle rectangle281;
        Rectangle rectangle282;
        Rectangle rectangle283;
        Rectangle rectangle284;
        Rectangle rectangle285;
        Rectangle rectangle286;
        Rectangle rectangle287;
        Rectangle rectangle288;
        Rectangle rectangle289;
        Rectangle rectangle290;
        Rectangle rectangle291;
        Rectangle rectangle292;
        Rectangle rectangle293;
        Rectangle rectangle294;
        Rectangle rectangle295;
        Rectangle rectangle296;
        Rectangle rectangle297;
        Rectangle rectangle298;
        Rectangle rectangle299;
        Rectangle rectangle300;
        Rectangle rectangle301;
        Rectangle rectangle302;
        Rectangle rectangle303;
        Rectangle rectangle304;
        Rectangle rectangle305;
        Rectangle rectangle306;
        Rectangle rectangle307;
        Rectangle rectangle308;
        Rectangle rectangle309;
        Rectangle rectangle310;
        Rectangle rectangle311;
        Rectangle rectangle315;
        Rectangle rectangle316;
        Rectangle rectangle317;
        Rectangle rectangle318;
        Rectangle rectangle319;
        Rectangle rectangle320;
        Rectangle rectangle321;
        Rectangle rectangle322;
        Rectangle rectangle323;
        Rectangle rectangle324;
        Rectangle rectangle325;
        Rectangle rectangle326;
        Rectangle rectangle327;
        Rectangle rectangle328;
        Rectangle rectangle329;
        Rectangle rectangle330;
        Rectangle rectangle331;
        Rectangle rectangle332;
        Rectangle rectangle334;
        Rectangle rectangle335;
        Rectangle rectangle336;
        Rectangle rectangle337;
        Rectangle rectangle338;
        Rectangle rectangle339;
        Rectangle rectangle340;
        Rectangle rectangle341;
        Rectangle rectangle342;
        Rectangle rectangle343;
        Rectangle rectangle344;
        Rectangle rectangle345;
        Rectangle rectangle346;
        Rectangle rectangle347;
        Rectangle rectangle348;
        Rectangle rectangle349;
        Rectangle rectangle350;
        Rectangle rectangle351;
        Rectangle rectangle352;
        Rectangle rectangle353;
        Rectangle rectangle354;
        Rectangle rectangle355;
        Rectangle rectangle356;
        Rectangle rectangle357;
        Rectangle rectangle358;
        Rectangle rectangle359;
        Rectangle rectangle360;
        Rectangle rectangle361;
        Rectangle rectangle362;
        Rectangle rectangle363;
        Rectangle rectangle364;
        Rectangle rectangle365;
        Rectangle rectangle366;
        Rectangle rectangle367;
        Rectangle rectangle368;
        Rectangle rectangle369;
        Rectangle rectangle370;
        Rectangle rectangle371;
        Rectangle rectangle372;
        Rectangle rectangle373;
        Rectangle rectangle374;
        Rectangle rectangle375;
        Rectangle rectangle376;
        Rectangle rectangle377;
        Rectangle rectangle378;
        Rectangle rectangle379;
        Rectangle rectangle380;
        Rectangle rectangle381;
        Rectangle rectangle382;
        Rectangle rectangle383;
        Rectangle rectangle384;
        Rectangle rectangle385;
        Rectangle rectangle386;
        Rectangle rectangle387;
        Rectangle rectangle388;
        Rectangle rectangle389;
        Rectangle rectangle393;
        Rectangle rectangle394;
        Rectangle rectangle395;
        Rectangle rectangle396;
        Rectangle rectangle397;
        Rectangle rectangle398;
        Rectangle rectangle399;
        Rectangle rectangle400;
        Rectangle rectangle401;
        Rectangle rectangle402;
        Rectangle rectangle403;
        Rectangle rectangle404;
        Rectangle rectangle405;
        Rectangle rectangle406;
        Rectangle rectangle407;
        Rectangle rectangle408;
        Rectangle rectangle409;
        Rectangle rectangle410;
        /// <summary>
        /// These four ventilation groups are plain declarations like the rest. Nothing here links a
        /// group to a module height value.
        /// </summary>
        Group groupVentilation75;
        Group groupVentilation150;
        Group groupVentilation225;
        Group groupVentilation300;
        /// <summary>
        /// The rectangles from here to groupVentilation450 are declared in descending number order.
        /// Declaration order does not affect how the fields are used in this file.
        /// </summary>
        Rectangle rectangle488;
        Rectangle rectangle487;
        Rectangle rectangle486;
        Rectangle rectangle485;
        Rectangle rectangle484;
        Rectangle rectangle483;
        Rectangle rectangle482;
        Rectangle rectangle481;
        Rectangle rectangle480;
        Rectangle rectangle479;
        Rectangle rectangle478;
        Rectangle rectangle477;
        Rectangle rectangle476;
        Rectangle rectangle475;
        Rectangle rectangle474;
        Rectangle rectangle473;
        Rectangle rectangle472;
        Rectangle rectangle471;
        Rectangle rectangle467;
        Rectangle rectangle466;
        Rectangle rectangle465;
        Rectangle rectangle464;
        Rectangle rectangle463;
        Rectangle rectangle462;
        Rectangle rectangle461;
        Rectangle rectangle460;
        Rectangle rectangle459;
        Rectangle rectangle458;
        Rectangle rectangle457;
        Rectangle rectangle456;
        Rectangle rectangle455;
        Rectangle rectangle454;
        Rectangle rectangle453;
        Rectangle rectangle452;
        Rectangle rectangle451;
        Rectangle rectangle450;
        Rectangle rectangle449;
        Rectangle rectangle448;
        Rectangle rectangle447;
        Rectangle rectangle446;
        Rectangle rectangle445;
        Rectangle rectangle444;
        Rectangle rectangle443;
        Rectangle rectangle442;
        Rectangle rectangle441;
        Rectangle rectangle440;
        Rectangle rectangle439;
        Rectangle rectangle438;
        Rectangle rectangle437;
        Rectangle rectangle436;
        Rectangle rectangle435;
        Rectangle rectangle434;
        Rectangle rectangle433;
        Rectangle rectangle432;
        Rectangle rectangle431;
        Rectangle rectangle430;
        Rectangle rectangle429;
        Rectangle rectangle428;
        Rectangle rectangle427;
        Rectangle rectangle426;
        Rectangle rectangle425;
        Rectangle rectangle424;
        Rectangle rectangle423;
        Rectangle rectangle422;
        Rectangle rectangle421;
        Rectangle rectangle420;
        Rectangle rectangle419;
        Rectangle rectangle418;
        Rectangle rectangle417;
        Rectangle rectangle416;
        Rectangle rectangle415;
        Rectangle rectangle414;
        Rectangle rectangle413;
        Rectangle rectangle412;
        Group groupVentilation450;
        Group groupVentilation;
        #endregion
        
        /// <summary>
        /// Default width. It is in force before UpdateProperties first runs, and also whenever
        /// UpdateProperties returns early because EngineeringElement is null.
        /// </summary>
        float moduleWidth = 425;
        /// <summary>
        /// Default height, kept on the same terms as moduleWidth. For example, a picture built with
        /// the parameterless constructor reports ModuleHeight 150 until an element is attached and
        /// UpdateProperties is called.
        /// </summary>
        float moduleHeight = 150;
        /// <summary>
        /// Starts as true, so a picture with no element reports the ventilated option as on.
        /// UpdateProperties can change this to false only when an element is attached.
        /// </summary>
        bool ventilatedOption = true;

        #endregion
		
		#region Constructors
				
        /// <summary>
        /// Runs the base constructor and then Initialize. No element is attached here, so
        /// EngineeringElement keeps whatever value the base class gives it, and UpdateProperties
        /// returns at once unless an element is assigned later.
        /// </summary>
        public FrontPanelXWModularSystem() :base()
		{			
			// Builds the shapes and sets the bounds element before any caller can use the picture.
			Initialize();
		}

		/// <summary>
		/// Initialize runs before the element is stored, so nothing done during Initialize can read
		/// this element through EngineeringElement. This constructor does not read the module
		/// settings from the element; they stay at 425, 150 and true until UpdateProperties is
		/// called.
		/// </summary>
		public FrontPanelXWModularSystem(Configurator.Business.EngineeringElement element) : base()
		{
			Initialize();
			// The element is assigned only after Initialize has completed. It is the source
			// UpdateProperties reads from, and a null element passed in here makes
			// UpdateProperties return without changing anything.
			EngineeringElement = element;
		}
		
		/// <summary>
		/// Both constructors call this method. The order of its two steps matters: SetBoundsElement
		/// receives rectangleSize as it stands after InitializeComponent. With the calls swapped,
		/// it would receive the field's earlier value, which in this file is null unless something
		/// else assigns it first.
		/// </summary>
		public override void Initialize()
		{
			// Runs before SetBoundsElement so that the shape fields, rectangleSize included, can
			// be assigned first.
			InitializeComponent();
			
			// Marks rectangleSize as the element that gives the picture its bounds. The shape
			// passed is rectangleSize itself, not one of the screw or ventilation groups.
			SetBoundsElement(rectangleSize);
		}
		#endregion

		#region Properties

		#region ModuleWidth
        /// <summary>
        /// Holds the module width as a float with no range check, so zero, negative or fractional
        /// values are stored as given. Nothing in the getter or setter redraws or resizes any
        /// shape.
        /// </summary>
        public float ModuleWidth
        {
            get { return moduleWidth; }
            set
            {
                // The equality test only skips writing the same value again. The setter does
                // nothing else, so the result is the same either way: from the default 425,
                // setting 425 returns early and setting 600 stores 600. A NaN value never compares
                // equal, so it is always written.
                if (moduleWidth == value) return;
                moduleWidth = value;
            }
        }
        #endregion

        #region ModuleHeight
        /// <summary>
        /// Mirrors ModuleWidth for the height: a float stored without a range check and with no
        /// drawing side effects in the accessor.
        /// </summary>
        public float ModuleHeight
        {
            get { return moduleHeight; }
            set
            {
                // Same early return as the width setter. Starting from 150, assigning 150 leaves
                // the field untouched, while assigning 75 stores 75.
                if (moduleHeight == value) return;
                moduleHeight = value;
            }
        }
        #endregion

        #region VentilatedOption
        /// <summary>
        /// Exposes the ventilation flag, which starts as true.
        /// </summary>
        public bool VentilatedOption
        {
            get { return ventilatedOption; }
            set
            {
                // Unlike the two size setters, this stores the value without comparing it first.
                // The effect is the same, because the setter does nothing besides the assignment.
                ventilatedOption = value;
            }
        }
        #endregion
		#endregion

        /// <summary>
        /// Refreshes the three settings from the attached element. Of the methods shown here, it is
        /// the only one that reads values from EngineeringElement, and neither constructor calls
        /// it, so a caller must invoke it to replace the defaults.
        /// </summary>
        public override void UpdateProperties()
        {
            // With no element attached, the method returns before BeginUpdate. No update bracket
            // is opened and the current width, height and flag remain, whether they are the
            // defaults or values from an earlier call.
            if (EngineeringElement == null)
                return;

            // BeginUpdate and EndUpdate enclose all three assignments, so the settings change
            // together inside one bracket rather than one at a time outside it. EndUpdate is
            // reached only after all three reads have returned.
            BeginUpdate();

            // The element is queried with the exact literal key shown, and the result is assigned
            // to the float property. For example, a stored width of 600 becomes 600f and replaces
            // the default 425, while a stored 425 leaves the field as it is through the setter's
            // equality check.
            ModuleWidth = EngineeringElement.GetPropertyIntValue("ModuleWidth");
            // Read the same way under its own literal key. A stored 75 replaces the default 150
            // here.
            ModuleHeight = EngineeringElement.GetPropertyIntValue("ModuleHeight");
            // The flag comes from the element's boolean property with this literal key and is
            // written unconditionally, so a false value read here turns the default true off.
            VentilatedOption = EngineeringElement.GetPropertyBoolValue("VentilatedOption");
            
            // Closes the bracket opened by BeginUpdate, after the width, height and flag have all
            // been assigned.
            EndUpdate();
        }
    }
}
