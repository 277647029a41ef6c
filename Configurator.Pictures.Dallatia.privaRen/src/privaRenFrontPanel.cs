/*
 * Declares one part of a partial picture class derived from BoundsPicture: a long set of shape
 * fields (rectangles, ellipses, polylines and groups of them) and two string settings whose
 * changes lead to a redraw. The constructor calls Initialize, which runs InitializeComponent first
 * and then base.OnPropertyValueChanged, so the base class is notified only after component setup.
 * Both settings start as "SL00" through field initializers, which C# runs before the constructor
 * body, so they already hold that value when Initialize runs. Each setter stores a new value and
 * calls UpdateView, but returns early when the value is equal, so repeated identical assignments
 * cause no extra redraw.
 */
using Configurator.Business.AssemblyPlan;
using Belvefen.Drawing;

namespace Configurator.Pictures.Dallatia.privaRen
{
	public partial class privaRenFrontPanel : BoundsPicture
    {
		#region designer controls
		/// <summary>
		/// None of these shape fields has an initializer, so each holds null until something
		/// assigns it. They are private, and private members are shared across every partial
		/// declaration of the class, so renaming or removing one affects any part of this class
		/// that refers to it.
		/// </summary>
		Rectangle rectangleTop;
		Ellipse ellipse2;
		Rectangle rectangle7;
		Group groupScrewTopLeft;
		Ellipse ellipse4;
		Rectangle rectangle9;
		Group groupScrewBottomLeft;
		Ellipse ellipse1;
		Rectangle rectangle1;
		Group groupScrewTopRight;
		Ellipse ellipse3;
		Rectangle rectangle2;
		Group groupScrewBottomRight;
		Group groupScrewsRight;
		Ellipse ellipse5;
		Rectangle rectangle3;
		Ellipse ellipse6;
		Group groupScrewCL;
		Rectangle rectangle916;
		Rectangle rectangle917;
		Rectangle rectangle918;
		Rectangle rectangle919;
		Rectangle rectangle920;
		Rectangle rectangle921;
		Rectangle rectangle922;
		Rectangle rectangle923;
		Rectangle rectangle924;
		Rectangle rectangle937;
		Rectangle rectangle938;
		Rectangle rectangle939;
		Rectangle rectangle940;
		Rectangle rectangle941;
		Rectangle rectangle942;
		Rectangle rectangle943;
		Rectangle rectangle944;
		Rectangle rectangle945;
		Rectangle rectangle958;
		Rectangle rectangle959;
		Rectangle rectangle960;
		Rectangle rectangle961;
		Rectangle rectangle962;
		Rectangle rectangle963;
		Rectangle rectangle964;
		Rectangle rectangle965;
		Rectangle rectangle966;
		Rectangle rectangle979;
		Rectangle rectangle980;
		Rectangle rectangle981;
		Rectangle rectangle982;
		Rectangle rectangle983;
		Rectangle rectangle984;
		Rectangle rectangle985;
		Rectangle rectangle986;
		Rectangle rectangle987;
		Rectangle rectangle1000;
		Rectangle rectangle1001;
		Rectangle rectangle1002;
		Rectangle rectangle1003;
		Rectangle rectangle1004;
		Rectangle rectangle1005;
		Rectangle rectangle1006;
		Rectangle rectangle1007;
		Rectangle rectangle1008;
		Rectangle rectangle1021;
		Rectangle rectangle1022;
		Rectangle rectangle1023;
		Rectangle rectangle1024;
		Rectangle rectangle1025;
		Rectangle rectangle1026;
		Rectangle rectangle1027;
		Rectangle rectangle1028;
		Rectangle rectangle1029;
		Rectangle rectangle4;
		Rectangle rectangle5;
		Rectangle rectangle6;
		Rectangle rectangle8;
		Rectangle rectangle10;
		Rectangle rectangle11;
		Rectangle rectangle12;
		Rectangle rectangle13;
		Rectangle rectangle14;
		Rectangle rectangle15;
		Rectangle rectangle16;
		Rectangle rectangle17;
		Rectangle rectangle18;
		Rectangle rectangle19;
		Rectangle rectangle20;
		Rectangle rectangle21;
		Rectangle rectangle22;
		Rectangle rectangle23;
		Rectangle rectangle24;
		Rectangle rectangle25;
		Rectangle rectangle26;
		Rectangle rectangle27;
		Rectangle rectangle28;
		Rectangle rectangle29;
		Rectangle rectangle30;
		Rectangle rectangle31;
		Rectangle rectangle32;
		Rectangle rectangle33;
		Rectangle rectangle34;
		Rectangle rectangle35;
		Rectangle rectangle36;
		Rectangle rectangle37;
		Rectangle rectangle38;
		Rectangle rectangle39;
		Rectangle rectangle40;
		Rectangle rectangle41;
		Rectangle rectangle42;
		Rectangle rectangle43;
		Rectangle rectangle44;
		Rectangle rectangle45;
		Rectangle rectangle46;
		Rectangle rectangle47;
		Rectangle rectangle48;
		Rectangle rectangle49;
		Rectangle rectangle50;
		Rectangle rectangle51;
		Rectangle rectangle52;
		Rectangle rectangle53;
		Rectangle rectangle54;
		Rectangle rectangle55;
		Rectangle rectangle56;
		Rectangle rectangle57;
		Rectangle rectangle58;
		Rectangle rectangle59;
		Rectangle rectangle60;
		Rectangle rectangle61;
		Rectangle rectangle62;
		Rectangle rectangle63;
		Rectangle rectangle64;
		Rectangle rectangle65;
		Rectangle rectangle66;
		Rectangle rectangle67;
		Rectangle rectangle68;
		Rectangle rectangle69;
		Rectangle rectangle70;
		Rectangle rectangle71;
		Rectangle rectangle72;
		Rectangle rectangle73;
		Rectangle rectangle74;
		Rectangle rectangle75;
		Rectangle rectangle76;
		Rectangle rectangle77;
		Rectangle rectangle78;
		Rectangle rectangle79;
		Rectangle rectangle80;
		Rectangle rectangle81;
		Rectangle rectangle82;
		Rectangle rectangle83;
		Rectangle rectangle84;
		Rectangle rectangle85;
		Rectangle rectangle86;
		Rectangle rectangle87;
		Rectangle rectangle89;
		Rectangle rectangle91;
		Rectangle rectangle93;
		Rectangle rectangle95;
		Group groupScrewsC;
		Rectangle rectangle88;
		Rectangle rectangle90;
		Rectangle rectangle92;
		Rectangle rectangle94;
		Rectangle rectangle96;
		Rectangle rectangle97;
		Rectangle rectangle98;
		Rectangle rectangle99;
		Rectangle rectangle100;
		Rectangle rectangle101;
		Rectangle rectangle102;
		Rectangle rectangle103;
		Rectangle rectangle104;
		Rectangle rectangle105;
		Rectangle rectangle106;
		Rectangle rectangle107;
		Rectangle rectangle108;
		Rectangle rectangle109;
		Rectangle rectangle110;
		Rectangle rectangle111;
		Rectangle rectangle112;
		Rectangle rectangle113;
		Rectangle rectangle114;
		Rectangle rectangle115;
		Rectangle rectangle116;
		Rectangle rectangle117;
		Rectangle rectangle118;
		Rectangle rectangle119;
		Rectangle rectangle120;
		Rectangle rectangle121;
		Rectangle rectangle122;
		Rectangle rectangle123;
		Rectangle rectangle124;
		Rectangle rectangle125;
		Rectangle rectangle126;
		Rectangle rectangle127;
		Group groupVentilation425h100;
		Group groupVentilation425h75;
		Group groupVentilation425;
		Group groupVentilation600h100;
		Group groupVentilation600h75;
		Group groupVentilation600;
		Group groupVentilation600CSVh100;
		Group groupVentilation600CSVh75;
		Group groupVentilation600CSV;
		Group groupVentilation;
		Ellipse ellipse7;
		Ellipse ellipse8;
		Ellipse ellipse9;
		Ellipse ellipse10;
		Ellipse ellipse11;
		Ellipse ellipse12;
		Ellipse ellipse13;
		Ellipse ellipse14;
		Ellipse ellipse15;
		Ellipse ellipse16;
		Ellipse ellipse17;
		Ellipse ellipse18;
		Group groupHolesCI04;
		Group groupHolesCI06;
		Group groupCI;
		Rectangle rectangle128;
		Rectangle rectangle146;
		Rectangle rectangle148;
		Rectangle rectangle153;
		Rectangle rectangle154;
		Rectangle rectangle155;
		Rectangle rectangle156;
		Rectangle rectangle160;
		Rectangle rectangle161;
		Rectangle rectangle162;
		Rectangle rectangle163;
		Rectangle rectangle167;
		Rectangle rectangle168;
		Rectangle rectangle169;
		Rectangle rectangle170;
		Rectangle rectangle174;
		Rectangle rectangle175;
		Rectangle rectangle176;
		Rectangle rectangle177;
		Rectangle rectangle181;
		Rectangle rectangle182;
		Rectangle rectangle183;
		Rectangle rectangle184;
		Rectangle rectangle188;
		Rectangle rectangle189;
		Rectangle rectangle190;
		Rectangle rectangle191;
		Rectangle rectangle195;
		Rectangle rectangle196;
		Rectangle rectangle197;
		Rectangle rectangle198;
		Rectangle rectangle202;
		Rectangle rectangle203;
		Rectangle rectangle220;
		Rectangle rectangle221;
		Rectangle rectangle223;
		Rectangle rectangle224;
		Rectangle rectangle225;
		Rectangle rectangle226;
		Rectangle rectangle230;
		Rectangle rectangle231;
		Rectangle rectangle232;
		Rectangle rectangle233;
		Rectangle rectangle237;
		Rectangle rectangle238;
		Rectangle rectangle239;
		Rectangle rectangle240;
		Rectangle rectangle244;
		Rectangle rectangle245;
		Rectangle rectangle246;
		Rectangle rectangle247;
		Rectangle rectangle251;
		Rectangle rectangle252;
		Rectangle rectangle253;
		Rectangle rectangle254;
		Rectangle rectangle258;
		Rectangle rectangle259;
		Rectangle rectangle262;
		Rectangle rectangle263;
		Rectangle rectangle265;
		Rectangle rectangle266;
		Rectangle rectangle277;
		Rectangle rectangle278;
		Rectangle rectangle280;
		Rectangle rectangle281;
		Rectangle rectangle284;
		Rectangle rectangle285;
		Rectangle rectangle287;
		Rectangle rectangle288;
		Rectangle rectangle291;
		Rectangle rectangle292;
		Rectangle rectangle294;
		Rectangle rectangle295;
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
		Rectangle rectangle150;
		Rectangle rectangle151;
		Rectangle rectangle152;
		Rectangle rectangle157;
		Rectangle rectangle158;
		Rectangle rectangle159;
		Rectangle rectangle164;
		Rectangle rectangle165;
		Rectangle rectangle166;
		Rectangle rectangle171;
		Rectangle rectangle172;
		Rectangle rectangle173;
		Rectangle rectangle178;
		Rectangle rectangle179;
		Rectangle rectangle180;
		Rectangle rectangle185;
		Rectangle rectangle186;
		Rectangle rectangle187;
		Rectangle rectangle192;
		Rectangle rectangle193;
		Rectangle rectangle194;
		Rectangle rectangle199;
		Rectangle rectangle200;
		Rectangle rectangle201;
		Rectangle rectangle204;
		Rectangle rectangle205;
		Rectangle rectangle206;
		Rectangle rectangle207;
		Rectangle rectangle242;
		Rectangle rectangle243;
		Rectangle rectangle248;
		Rectangle rectangle249;
		Rectangle rectangle250;
		Rectangle rectangle255;
		Rectangle rectangle256;
		Rectangle rectangle257;
		Rectangle rectangle260;
		Rectangle rectangle261;
		Rectangle rectangle264;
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
		Ellipse ellipse19;
		Rectangle rectangle208;
		Group group8;
		Group group11;
		Ellipse ellipse21;
		Rectangle rectangle210;
		Group group6;
		Rectangle rectangle209;
		Rectangle rectangle211;
		Rectangle rectangle212;
		Group group7;
		Group groupVentilationXMCTBTop;
		Rectangle rectangle213;
		Rectangle rectangle214;
		Rectangle rectangle215;
		Rectangle rectangle216;
		Group group2;
		Group group3;
		Rectangle rectangle301;
		Rectangle rectangle302;
		Polyline polylineRander;
		Rectangle rectangleBottom;
		Rectangle rectangleLeft;
		Rectangle rectangleRight;
		Rectangle rectangleOpen;
		Group groupWidth;
		Group groupHeight;
		Polyline polyline1;
		Group group1;
		Group groupVentilationXMCTBVBottom;
		Group groupXMCTBBottom;
		Rectangle rectangleBottomRow2;
		Rectangle rectangleTopRow2;
		Rectangle rectangleOpenRow2;
		Group groupWidthRow2;
		Group groupRow2;
		Rectangle rectangleLeftColumn2;
		Rectangle rectangleRightColumn2;
		Rectangle rectangleBottomColumn2;
		Rectangle rectangleTopColumn2;
		Rectangle rectangleOpenColumn2;
		Ellipse ellipse35;
		Rectangle rectangle528;
		Group groupScrewTopLeftColumn2;
		Ellipse ellipse36;
		Rectangle rectangle529;
		Group groupScrewBottomLeftColumn2;
		Ellipse ellipse37;
		Rectangle rectangle530;
		Group groupScrewTopRightColumn2;
		Ellipse ellipse38;
		Rectangle rectangle531;
		Group groupScrewBottomRightColumn2;
		Polyline polylineRanderColumn2;
		Group groupHeightColumn2;
		Group groupWidthColumn2;
		Group groupScrewsRightColumn2;
		Rectangle rectangleHandle;
		Rectangle rectangleHandleColumn2;
		Group groupColumn1;
		Group groupColumn2;
		Rectangle rectangle1046;
		Rectangle rectangle1047;
		Group groupHingeBottom;
		Rectangle rectangle1044;
		Rectangle rectangle1045;
		Group groupHingeTop;
		Group groupHinge;
		Rectangle rectangleLeftCM;
		Rectangle rectangleRightCM;
		Rectangle rectangleOpenBottomLeftCM;
		Rectangle rectangleBottomCM;
		Rectangle rectangleTopCM;
		Rectangle rectangleOpenTopLeftCM;
		Ellipse ellipse39;
		Rectangle rectangle532;
		Group groupScrewTopLeftCM;
		Ellipse ellipse40;
		Rectangle rectangle533;
		Group groupScrewBottomLeftCM;
		Ellipse ellipse41;
		Rectangle rectangle534;
		Group groupScrewTopRigthCM;
		Ellipse ellipse42;
		Rectangle rectangle535;
		Group groupScrewBottomRightCM;
		Polyline polylineRanderCM;
		Rectangle rectangleOpenTopRightCM;
		Rectangle rectangleOpenBottomRightCM;
		Ellipse ellipseLeft;
		Ellipse ellipseRight;
		Rectangle rectangleMiddleCM;
		Rectangle rectangleRow2CM;
		Group groupOpenBottomCM;
		Group groupScrewsBottomCM;
		Group groupHoles;
		Group groupHeightCM;
		Group groupOpenTopCM;
		Group groupCM;
		#endregion //designer controls
		/// <summary>
		/// Backing field for SizeOfHRCFuseDisconnector. Its initializer runs before the constructor
		/// body, so a new instance reports "SL00" without the setter, and therefore without
		/// UpdateView, ever being called.
		/// </summary>
		string sizeOfHRCFuseDisconnector = "SL00";
		/// <summary>
		/// Construction does nothing beyond calling Initialize, so a new panel goes through the
		/// same setup steps as an existing one on which Initialize is called again.
		/// </summary>
		public privaRenFrontPanel()
		{
			Initialize();
		}
		/// <summary>
		/// Public, so callers can run it again after construction. Each call repeats
		/// InitializeComponent and then the base notification, with whatever values the two string
		/// settings hold at that moment.
		/// </summary>
		public void Initialize()
		{
			// Runs first so that the base notification on the next line comes after component
			// setup; swapping the two calls would notify the base before setup has run.
			InitializeComponent();
			// Calls the base class's handler directly rather than going through either setter, so
			// the initial setup notifies the base once even though neither setting has moved from
			// "SL00".
			base.OnPropertyValueChanged();
		}

		/// <summary>
		/// Reading returns the stored string as it is. Writing is the only path in this class part
		/// that triggers a redraw for this setting.
		/// </summary>
		public string SizeOfHRCFuseDisconnector
		{
			get
			{
				return sizeOfHRCFuseDisconnector;
			}
			set
			{
				// String == compares contents ordinally and accepts null on either side. Assigning
				// "SL00" to a new instance returns here with no redraw. Assigning null stores null
				// and redraws once, and a second null assignment then returns early.
				if (sizeOfHRCFuseDisconnector == value)
					return;
				// Stored before UpdateView is called, so anything that reads this property during
				// the redraw already sees the new value; reversing the two lines would let the
				// redraw see the old one.
				sizeOfHRCFuseDisconnector = value;
				UpdateView();
			}
		}
		/// <summary>
		/// Backing field for DirectionOfConnection, which starts with the same "SL00" string as the
		/// fuse disconnector field. The two fields are independent, so changing one setting leaves
		/// the other as it was.
		/// </summary>
		string directionOfConnection = "SL00";
		/// <summary>
		/// Follows the same store-then-redraw pattern as SizeOfHRCFuseDisconnector. For example,
		/// setting "A" and then "A" again calls UpdateView once, and setting "A" and then "B" calls
		/// it twice.
		/// </summary>
		public string DirectionOfConnection
		{
			get
			{
				return directionOfConnection;
			}
			set
			{
				// The comparison is case-sensitive, so on a new instance assigning "sl00" is not
				// equal to "SL00". It is stored and triggers a redraw, while assigning "SL00"
				// returns here untouched.
				if (directionOfConnection == value)
					return;
				// The value is kept exactly as given, including null or an empty string. The only
				// check made before storing it is the equality test above.
				directionOfConnection = value;
				// Called once per actual change and only after the new value is stored, so two
				// different assignments in a row give two redraws, each seeing its own value.
				UpdateView();
			}
		}
    }
}
