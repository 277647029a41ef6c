/*
 * Draws a configurable circuit-breaker picture as a BoundsPicture made of named rectangles,
 * ellipses, polylines and groups, and reshapes it for two pole counts and two mounting types. The
 * constructor runs Initialize, which calls InitializeComponent and then registers
 * rectangleSizeIZMx16 as the bounds element. Three string properties hold the configuration. Each
 * setter stores a changed value and calls UpdateView, which resizes, repositions, shows and hides
 * element groups for the current PoleofSwitches and MountingType. Only the four combinations of
 * "3" or "4" with "fixed" or "withdrawable" change anything; any other values leave the elements
 * as they were.
 */
using Belvefen.Drawing;
using Configurator.Business.AssemblyPlan;

namespace Configurator.Pictures.Dallatia.privaRen
{
	public partial class CircuitBreakerIZMx16 : BoundsPicture
	{
		#region Элементы
		/// <summary>
		/// Outer size rectangle of the plug-in part. UpdateView sets its width only in withdrawable
		/// mode: 254 for three poles and 324 for four. groupBackPlugIn is kept 6 narrower than it.
		/// </summary>
		Rectangle rectangleSizePlugIn;
		Rectangle rectangleBackPlugIn;
		Rectangle rectangle19;
		Rectangle rectangle20;
		Rectangle rectangle21;
		Group group2;
		/// <summary>
		/// Its width is derived from rectangleSizePlugIn minus 6, for example 254 - 6 = 248 for
		/// three poles, so it must be assigned after that rectangle's width.
		/// </summary>
		Group groupBackPlugIn;
		/// <summary>
		/// Its Left is placed 5 in from rectangleSizeIZMx16 in every layout. Its width, the bounds
		/// width minus 10, is set only in withdrawable mode, so in fixed mode it keeps whatever
		/// width it last had.
		/// </summary>
		Rectangle rectangleTopPlugIn;
		Rectangle rectangle26;
		Rectangle rectangle23;
		Polyline polyline57;
		Polyline polyline58;
		/// <summary>
		/// Its width is 156 for three poles and 204 for four, and it is set only in withdrawable
		/// mode.
		/// </summary>
		Group groupTerminalPlugIn;
		/// <summary>
		/// From here the fields mostly come in runs of a polyline, a rectangle, an ellipse and a
		/// rectangle with a group, then a second rectangle, ellipse, rectangle and group, then an
		/// enclosing group. UpdateView refers to none of these numbered elements and works only on
		/// the named groups and rectangles.
		/// </summary>
		Polyline polyline64;
		Rectangle rectangle273;
		Ellipse ellipse86;
		Rectangle rectangle274;
		Group group90;
		Rectangle rectangle275;
		Ellipse ellipse87;
		Rectangle rectangle276;
		Group group91;
		Group group92;
		Polyline polyline5;
		Rectangle rectangle24;
		Ellipse ellipse5;
		Rectangle rectangle25;
		Group group11;
		Rectangle rectangle27;
		Ellipse ellipse6;
		Rectangle rectangle34;
		Group group7;
		Group group19;
		Polyline polyline6;
		Rectangle rectangle37;
		Ellipse ellipse10;
		Rectangle rectangle38;
		Group group22;
		Rectangle rectangle39;
		Ellipse ellipse11;
		Rectangle rectangle40;
		Group group23;
		Group group24;
		Polyline polyline7;
		Rectangle rectangle46;
		Ellipse ellipse31;
		Rectangle rectangle47;
		Group group25;
		Rectangle rectangle48;
		Ellipse ellipse46;
		Rectangle rectangle49;
		Group group45;
		Group group46;
		Polyline polyline8;
		Rectangle rectangle50;
		Ellipse ellipse60;
		Rectangle rectangle52;
		Group group47;
		Rectangle rectangle72;
		Ellipse ellipse61;
		Rectangle rectangle73;
		Group group48;
		Group group49;
		Group group50;
		Polyline polyline9;
		Rectangle rectangle74;
		Ellipse ellipse62;
		Rectangle rectangle75;
		Group group51;
		Rectangle rectangle76;
		Ellipse ellipse63;
		Rectangle rectangle78;
		Group group52;
		Group group53;
		Polyline polyline10;
		Rectangle rectangle79;
		Ellipse ellipse64;
		Rectangle rectangle80;
		Group group54;
		Rectangle rectangle81;
		Ellipse ellipse65;
		Rectangle rectangle166;
		Group group55;
		Group group56;
		Polyline polyline11;
		Rectangle rectangle167;
		Ellipse ellipse66;
		Rectangle rectangle169;
		Group group57;
		Rectangle rectangle170;
		Ellipse ellipse67;
		Rectangle rectangle171;
		Group group58;
		Group group59;
		Polyline polyline12;
		Rectangle rectangle172;
		Ellipse ellipse68;
		Rectangle rectangle173;
		Group group60;
		Rectangle rectangle174;
		Ellipse ellipse69;
		Rectangle rectangle175;
		Group group61;
		Group group62;
		Group group63;
		Polyline polyline13;
		Rectangle rectangle185;
		Ellipse ellipse70;
		Rectangle rectangle239;
		Group group64;
		Rectangle rectangle240;
		Ellipse ellipse71;
		Rectangle rectangle241;
		Group group65;
		Group group66;
		Polyline polyline15;
		Rectangle rectangle242;
		Ellipse ellipse72;
		Rectangle rectangle243;
		Group group67;
		Rectangle rectangle244;
		Ellipse ellipse73;
		Rectangle rectangle245;
		Group group68;
		Group group69;
		Polyline polyline16;
		Rectangle rectangle247;
		Ellipse ellipse74;
		Rectangle rectangle248;
		Group group70;
		Rectangle rectangle249;
		Ellipse ellipse75;
		Rectangle rectangle250;
		Group group71;
		Group group72;
		Polyline polyline59;
		Rectangle rectangle251;
		Ellipse ellipse76;
		Rectangle rectangle252;
		Group group73;
		Rectangle rectangle253;
		Ellipse ellipse77;
		Rectangle rectangle254;
		Group group74;
		Group group75;
		Group group76;
		Polyline polyline60;
		Rectangle rectangle255;
		Ellipse ellipse78;
		Rectangle rectangle256;
		Group group77;
		Rectangle rectangle257;
		Ellipse ellipse79;
		Rectangle rectangle258;
		Group group78;
		Group group79;
		Polyline polyline61;
		Rectangle rectangle260;
		Ellipse ellipse80;
		Rectangle rectangle261;
		Group group80;
		Rectangle rectangle262;
		Ellipse ellipse81;
		Rectangle rectangle263;
		Group group81;
		Group group82;
		Polyline polyline62;
		Rectangle rectangle264;
		Ellipse ellipse82;
		Rectangle rectangle265;
		Group group83;
		Rectangle rectangle266;
		Ellipse ellipse83;
		Rectangle rectangle267;
		Group group84;
		Group group85;
		Polyline polyline63;
		Rectangle rectangle268;
		Ellipse ellipse84;
		Rectangle rectangle269;
		Group group86;
		Rectangle rectangle270;
		Ellipse ellipse85;
		Rectangle rectangle271;
		Group group87;
		Group group88;
		Group group89;
		Polyline polyline65;
		Rectangle rectangle277;
		Ellipse ellipse88;
		Rectangle rectangle278;
		Group group93;
		Rectangle rectangle279;
		Ellipse ellipse89;
		Rectangle rectangle280;
		Group group94;
		Group group95;
		Polyline polyline66;
		Rectangle rectangle281;
		Ellipse ellipse90;
		Rectangle rectangle282;
		Group group96;
		Rectangle rectangle283;
		Ellipse ellipse91;
		Rectangle rectangle284;
		Group group97;
		Group group98;
		Polyline polyline67;
		Rectangle rectangle286;
		Ellipse ellipse92;
		Rectangle rectangle287;
		Group group99;
		Rectangle rectangle288;
		Ellipse ellipse93;
		Rectangle rectangle289;
		Group group100;
		Group group101;
		Polyline polyline68;
		Rectangle rectangle290;
		Ellipse ellipse94;
		Rectangle rectangle291;
		Group group103;
		Rectangle rectangle292;
		Ellipse ellipse95;
		Rectangle rectangle293;
		Group group104;
		Group group105;
		Polyline polyline69;
		Rectangle rectangle294;
		Ellipse ellipse96;
		Rectangle rectangle295;
		Group group106;
		Rectangle rectangle296;
		Ellipse ellipse97;
		Rectangle rectangle297;
		Group group107;
		Group group108;
		Polyline polyline70;
		Rectangle rectangle299;
		Ellipse ellipse98;
		Rectangle rectangle300;
		Group group109;
		Rectangle rectangle301;
		Ellipse ellipse99;
		Rectangle rectangle302;
		Group group110;
		Group group111;
		Polyline polyline71;
		Rectangle rectangle303;
		Ellipse ellipse100;
		Rectangle rectangle304;
		Group group112;
		Rectangle rectangle305;
		Ellipse ellipse101;
		Rectangle rectangle306;
		Group group113;
		Group group114;
		Group group115;
		Polyline polyline72;
		Rectangle rectangle307;
		Ellipse ellipse102;
		Rectangle rectangle308;
		Group group116;
		Rectangle rectangle309;
		Ellipse ellipse103;
		Rectangle rectangle310;
		Group group117;
		Group group118;
		Polyline polyline73;
		Rectangle rectangle312;
		Ellipse ellipse104;
		Rectangle rectangle313;
		Group group119;
		Rectangle rectangle314;
		Ellipse ellipse105;
		Rectangle rectangle315;
		Group group120;
		Group group121;
		Group group122;
		Group group8;
		Polyline polyline17;
		Rectangle rectangle18;
		Ellipse ellipse106;
		Rectangle rectangle28;
		Group group9;
		Rectangle rectangle29;
		Ellipse ellipse107;
		Rectangle rectangle30;
		Group group10;
		Group group102;
		Polyline polyline18;
		Rectangle rectangle31;
		Ellipse ellipse108;
		Rectangle rectangle32;
		Group group123;
		Rectangle rectangle33;
		Ellipse ellipse109;
		Rectangle rectangle316;
		Group group124;
		Group group125;
		Polyline polyline19;
		Rectangle rectangle317;
		Ellipse ellipse110;
		Rectangle rectangle318;
		Group group126;
		Rectangle rectangle319;
		Ellipse ellipse111;
		Rectangle rectangle320;
		Group group127;
		Group group128;
		Polyline polyline20;
		Rectangle rectangle321;
		Ellipse ellipse112;
		Rectangle rectangle322;
		Group group129;
		Rectangle rectangle323;
		Ellipse ellipse113;
		Rectangle rectangle325;
		Group group130;
		Group group131;
		Polyline polyline21;
		Rectangle rectangle326;
		Ellipse ellipse114;
		Rectangle rectangle327;
		Group group132;
		Rectangle rectangle328;
		Ellipse ellipse115;
		Rectangle rectangle329;
		Group group133;
		Group group134;
		Polyline polyline22;
		Rectangle rectangle330;
		Ellipse ellipse116;
		Rectangle rectangle331;
		Group group135;
		Rectangle rectangle332;
		Ellipse ellipse117;
		Rectangle rectangle333;
		Group group136;
		Group group137;
		Group group138;
		Polyline polyline23;
		Rectangle rectangle334;
		Ellipse ellipse118;
		Rectangle rectangle335;
		Group group139;
		Rectangle rectangle336;
		Ellipse ellipse119;
		Rectangle rectangle339;
		Group group140;
		Group group141;
		Polyline polyline24;
		Rectangle rectangle340;
		Ellipse ellipse120;
		Rectangle rectangle341;
		Group group142;
		Rectangle rectangle342;
		Ellipse ellipse121;
		Rectangle rectangle343;
		Group group143;
		Group group144;
		Group group145;
		/// <summary>
		/// Shown in the four-pole withdrawable layout and hidden in the three-pole withdrawable
		/// one. The fixed layouts do not touch its Visible flag.
		/// </summary>
		Group groupTerminalPlugInPole4;
		/// <summary>
		/// Its Left is offset from rectangleTopPlugIn.Left by 23 for three poles or 37.5 for four,
		/// so rectangleTopPlugIn must be placed first.
		/// </summary>
		Group groupTerminalsPlugIn;
		/// <summary>
		/// Visible only when MountingType is "withdrawable"; both fixed branches hide it.
		/// </summary>
		Group groupPlugIn;
		Rectangle rectangle22;
		Rectangle rectangleFix1;
		/// <summary>
		/// Its width is 275 for three poles and 345 for four. groupFixHoles is positioned from this
		/// width, so the width has to be assigned before that.
		/// </summary>
		Group groupFixWidth;
		Rectangle rectangle346;
		Rectangle rectangle344;
		Rectangle rectangle347;
		Rectangle rectangle345;
		/// <summary>
		/// Right-aligned inside groupFixWidth with a 9.5 margin: Left = groupFixWidth.Left +
		/// groupFixWidth.Width - own width - 9.5.
		/// </summary>
		Group groupFixHoles;
		/// <summary>
		/// Centred horizontally on rectangleSizeIZMx16 in fixed mode and hidden in withdrawable
		/// mode.
		/// </summary>
		Group groupFix;
		/// <summary>
		/// Bounds element registered in Initialize. Every UpdateView branch first sets its width
		/// (210 for three poles, 279 for four) and its height (338 fixed, 271 withdrawable),
		/// because most later positions are computed from it.
		/// </summary>
		Rectangle rectangleSizeIZMx16;
		/// <summary>
		/// Its width stays 200 in all four layouts. Its height, 250 fixed or 296 withdrawable,
		/// decides how far groupFrontIZMx16 is lifted from the bottom of the bounds.
		/// </summary>
		Rectangle rectangleFrontIZMx16;
		Ellipse ellipse4;
		Rectangle rectangle1;
		Ellipse ellipse9;
		Ellipse ellipse32;
		Rectangle rectangle7;
		Rectangle rectangle35;
		Rectangle rectangle118;
		Group group1;
		Rectangle rectangle36;
		Polyline polyline2;
		Rectangle rectangle8;
		Rectangle rectangle9;
		Ellipse ellipse14;
		Polyline polyline3;
		Polyline polyline4;
		Polyline polyline14;
		Ellipse ellipse15;
		Ellipse ellipse16;
		Rectangle rectangle41;
		Rectangle rectangle42;
		Rectangle rectangle43;
		Rectangle rectangle44;
		Ellipse ellipse42;
		Rectangle rectangle45;
		Group group21;
		Rectangle rectangle214;
		Rectangle rectangle215;
		Rectangle rectangle216;
		Rectangle rectangle217;
		Ellipse ellipse52;
		Rectangle rectangle218;
		Group group38;
		Rectangle rectangle219;
		Rectangle rectangle221;
		Rectangle rectangle222;
		Rectangle rectangle223;
		Ellipse ellipse53;
		Rectangle rectangle224;
		Group group39;
		Group group40;
		Rectangle rectangle225;
		Rectangle rectangle226;
		Rectangle rectangle227;
		Rectangle rectangle228;
		Ellipse ellipse54;
		Rectangle rectangle229;
		Group group41;
		Rectangle rectangle230;
		Rectangle rectangle231;
		Rectangle rectangle232;
		Rectangle rectangle234;
		Ellipse ellipse55;
		Rectangle rectangle235;
		Group group42;
		Group group43;
		Ellipse ellipse56;
		Ellipse ellipse12;
		Ellipse ellipse13;
		Group group44;
		Rectangle rectangle236;
		Ellipse ellipse17;
		Ellipse ellipse18;
		Ellipse ellipse19;
		Ellipse ellipse59;
		Ellipse ellipse57;
		Rectangle rectangle237;
		Rectangle rectangle238;
		Ellipse ellipse58;
		Group group5;
		Rectangle rectangle3;
		Ellipse ellipse7;
		Ellipse ellipse1;
		Ellipse ellipse2;
		Group group3;
		Ellipse ellipse8;
		Ellipse ellipse3;
		Rectangle rectangle5;
		Group group4;
		Ellipse ellipse41;
		Ellipse ellipse43;
		Group group6;
		Ellipse ellipse44;
		Ellipse ellipse45;
		Group group12;
		Rectangle rectangle10;
		Rectangle rectangle11;
		Rectangle rectangle12;
		Polyline polyline55;
		Rectangle rectangle13;
		Polyline polyline1;
		Polyline polyline56;
		Rectangle rectangle2;
		Group groupFrontIZMx16General;
		Rectangle rectangle4;
		Rectangle rectangle6;
		Rectangle rectangle14;
		Rectangle rectangle15;
		Rectangle rectangle16;
		Rectangle rectangle17;
		/// <summary>
		/// Shown with the withdrawable layouts and hidden with the fixed ones, in step with
		/// groupPlugIn.
		/// </summary>
		Group groupFrontIZMx16PlugIn;
		/// <summary>
		/// Kept 5 to the right of rectangleFrontIZMx16.Left in every layout.
		/// </summary>
		Group groupFrontIZMx16Front;
		/// <summary>
		/// Its Left is the right edge of rectangleSizeIZMx16 minus 205. Its Top puts the bottom of
		/// the front rectangle 5 above the bottom of the bounds.
		/// </summary>
		Group groupFrontIZMx16;
		/// <summary>
		/// In fixed mode its width copies the width of rectangleSizeIZMx16, so the holes centred on
		/// it and the terminals offset from it follow the pole count.
		/// </summary>
		Rectangle rectangleTopFix;
		Ellipse ellipse190;
		Ellipse ellipse191;
		/// <summary>
		/// Centred on rectangleTopFix: Left = rectangleTopFix.Left + (rectangleTopFix.Width - own
		/// width) / 2.
		/// </summary>
		Group groupHolesFix;
		Rectangle rectangle355;
		Rectangle rectangle356;
		Polyline polyline25;
		Polyline polyline26;
		/// <summary>
		/// Its width is 156 for three poles and 204 for four, and it is set only in fixed mode.
		/// </summary>
		Group groupTerminalsFixWidth;
		Polyline polyline27;
		Rectangle rectangle357;
		Ellipse ellipse122;
		Rectangle rectangle358;
		Group group149;
		Rectangle rectangle359;
		Ellipse ellipse123;
		Rectangle rectangle360;
		Group group150;
		Group group151;
		Polyline polyline28;
		Rectangle rectangle361;
		Ellipse ellipse124;
		Rectangle rectangle362;
		Group group152;
		Rectangle rectangle363;
		Ellipse ellipse125;
		Rectangle rectangle364;
		Group group153;
		Group group154;
		Polyline polyline29;
		Rectangle rectangle365;
		Ellipse ellipse126;
		Rectangle rectangle366;
		Group group155;
		Rectangle rectangle367;
		Ellipse ellipse127;
		Rectangle rectangle368;
		Group group156;
		Group group157;
		Polyline polyline30;
		Rectangle rectangle369;
		Ellipse ellipse128;
		Rectangle rectangle370;
		Group group158;
		Rectangle rectangle371;
		Ellipse ellipse129;
		Rectangle rectangle372;
		Group group159;
		Group group160;
		Polyline polyline31;
		Rectangle rectangle373;
		Ellipse ellipse130;
		Rectangle rectangle374;
		Group group161;
		Rectangle rectangle375;
		Ellipse ellipse131;
		Rectangle rectangle376;
		Group group162;
		Group group163;
		Group group164;
		Polyline polyline32;
		Rectangle rectangle377;
		Ellipse ellipse132;
		Rectangle rectangle378;
		Group group165;
		Rectangle rectangle379;
		Ellipse ellipse133;
		Rectangle rectangle380;
		Group group166;
		Group group167;
		Polyline polyline33;
		Rectangle rectangle381;
		Ellipse ellipse134;
		Rectangle rectangle382;
		Group group168;
		Rectangle rectangle383;
		Ellipse ellipse135;
		Rectangle rectangle384;
		Group group169;
		Group group170;
		Polyline polyline34;
		Rectangle rectangle385;
		Ellipse ellipse136;
		Rectangle rectangle386;
		Group group171;
		Rectangle rectangle387;
		Ellipse ellipse137;
		Rectangle rectangle388;
		Group group172;
		Group group173;
		Polyline polyline35;
		Rectangle rectangle389;
		Ellipse ellipse138;
		Rectangle rectangle390;
		Group group174;
		Rectangle rectangle391;
		Ellipse ellipse139;
		Rectangle rectangle392;
		Group group175;
		Group group176;
		Group group177;
		Polyline polyline36;
		Rectangle rectangle393;
		Ellipse ellipse140;
		Rectangle rectangle394;
		Group group178;
		Rectangle rectangle395;
		Ellipse ellipse141;
		Rectangle rectangle396;
		Group group179;
		Group group180;
		Polyline polyline37;
		Rectangle rectangle397;
		Ellipse ellipse142;
		Rectangle rectangle398;
		Group group181;
		Rectangle rectangle399;
		Ellipse ellipse143;
		Rectangle rectangle400;
		Group group182;
		Group group183;
		Polyline polyline38;
		Rectangle rectangle401;
		Ellipse ellipse144;
		Rectangle rectangle402;
		Group group184;
		Rectangle rectangle403;
		Ellipse ellipse145;
		Rectangle rectangle404;
		Group group185;
		Group group186;
		Polyline polyline39;
		Rectangle rectangle405;
		Ellipse ellipse146;
		Rectangle rectangle406;
		Group group187;
		Rectangle rectangle407;
		Ellipse ellipse147;
		Rectangle rectangle408;
		Group group188;
		Group group189;
		Group group190;
		Polyline polyline40;
		Rectangle rectangle409;
		Ellipse ellipse148;
		Rectangle rectangle410;
		Group group191;
		Rectangle rectangle411;
		Ellipse ellipse149;
		Rectangle rectangle412;
		Group group192;
		Group group193;
		Polyline polyline41;
		Rectangle rectangle413;
		Ellipse ellipse150;
		Rectangle rectangle414;
		Group group194;
		Rectangle rectangle415;
		Ellipse ellipse151;
		Rectangle rectangle416;
		Group group195;
		Group group196;
		Polyline polyline42;
		Rectangle rectangle417;
		Ellipse ellipse152;
		Rectangle rectangle418;
		Group group197;
		Rectangle rectangle419;
		Ellipse ellipse153;
		Rectangle rectangle420;
		Group group198;
		Group group199;
		Polyline polyline43;
		Rectangle rectangle421;
		Ellipse ellipse154;
		Rectangle rectangle422;
		Group group200;
		Rectangle rectangle423;
		Ellipse ellipse155;
		Rectangle rectangle424;
		Group group201;
		Group group202;
		Group group203;
		Polyline polyline44;
		Rectangle rectangle425;
		Ellipse ellipse156;
		Rectangle rectangle426;
		Group group204;
		Rectangle rectangle427;
		Ellipse ellipse157;
		Rectangle rectangle428;
		Group group205;
		Group group206;
		Polyline polyline45;
		Rectangle rectangle429;
		Ellipse ellipse158;
		Rectangle rectangle430;
		Group group207;
		Rectangle rectangle431;
		Ellipse ellipse159;
		Rectangle rectangle432;
		Group group208;
		Group group209;
		Polyline polyline46;
		Rectangle rectangle433;
		Ellipse ellipse160;
		Rectangle rectangle434;
		Group group210;
		Rectangle rectangle435;
		Ellipse ellipse161;
		Rectangle rectangle436;
		Group group211;
		Group group212;
		Polyline polyline47;
		Rectangle rectangle437;
		Ellipse ellipse162;
		Rectangle rectangle438;
		Group group213;
		Rectangle rectangle439;
		Ellipse ellipse163;
		Rectangle rectangle440;
		Group group214;
		Group group215;
		Polyline polyline48;
		Rectangle rectangle441;
		Ellipse ellipse164;
		Rectangle rectangle442;
		Group group216;
		Rectangle rectangle443;
		Ellipse ellipse165;
		Rectangle rectangle444;
		Group group217;
		Group group218;
		Polyline polyline49;
		Rectangle rectangle445;
		Ellipse ellipse166;
		Rectangle rectangle446;
		Group group219;
		Rectangle rectangle447;
		Ellipse ellipse167;
		Rectangle rectangle448;
		Group group220;
		Group group221;
		Polyline polyline74;
		Rectangle rectangle449;
		Ellipse ellipse168;
		Rectangle rectangle450;
		Group group222;
		Rectangle rectangle451;
		Ellipse ellipse169;
		Rectangle rectangle452;
		Group group223;
		Group group224;
		Group group225;
		Polyline polyline75;
		Rectangle rectangle453;
		Ellipse ellipse170;
		Rectangle rectangle454;
		Group group226;
		Rectangle rectangle455;
		Ellipse ellipse171;
		Rectangle rectangle456;
		Group group227;
		Group group228;
		Polyline polyline76;
		Rectangle rectangle457;
		Ellipse ellipse172;
		Rectangle rectangle458;
		Group group229;
		Rectangle rectangle459;
		Ellipse ellipse173;
		Rectangle rectangle460;
		Group group230;
		Group group231;
		Group group232;
		Group group233;
		Polyline polyline77;
		Rectangle rectangle461;
		Ellipse ellipse174;
		Rectangle rectangle462;
		Group group234;
		Rectangle rectangle463;
		Ellipse ellipse175;
		Rectangle rectangle464;
		Group group235;
		Group group236;
		Polyline polyline78;
		Rectangle rectangle465;
		Ellipse ellipse176;
		Rectangle rectangle466;
		Group group237;
		Rectangle rectangle467;
		Ellipse ellipse177;
		Rectangle rectangle468;
		Group group238;
		Group group239;
		Polyline polyline79;
		Rectangle rectangle469;
		Ellipse ellipse178;
		Rectangle rectangle470;
		Group group240;
		Rectangle rectangle471;
		Ellipse ellipse179;
		Rectangle rectangle472;
		Group group241;
		Group group242;
		Polyline polyline80;
		Rectangle rectangle473;
		Ellipse ellipse180;
		Rectangle rectangle474;
		Group group243;
		Rectangle rectangle475;
		Ellipse ellipse181;
		Rectangle rectangle476;
		Group group244;
		Group group245;
		Polyline polyline81;
		Rectangle rectangle477;
		Ellipse ellipse182;
		Rectangle rectangle478;
		Group group246;
		Rectangle rectangle479;
		Ellipse ellipse183;
		Rectangle rectangle480;
		Group group247;
		Group group248;
		Polyline polyline82;
		Rectangle rectangle481;
		Ellipse ellipse184;
		Rectangle rectangle482;
		Group group249;
		Rectangle rectangle483;
		Ellipse ellipse185;
		Rectangle rectangle484;
		Group group250;
		Group group251;
		Group group252;
		Polyline polyline83;
		Rectangle rectangle485;
		Ellipse ellipse186;
		Rectangle rectangle486;
		Group group253;
		Rectangle rectangle487;
		Ellipse ellipse187;
		Rectangle rectangle488;
		Group group254;
		Group group255;
		Polyline polyline84;
		Rectangle rectangle489;
		Ellipse ellipse188;
		Rectangle rectangle490;
		Group group256;
		Rectangle rectangle491;
		Ellipse ellipse189;
		Rectangle rectangle492;
		Group group257;
		Group group258;
		Group group259;
		/// <summary>
		/// Visible only in the four-pole fixed layout. Withdrawable layouts leave it untouched and
		/// hide groupTopFix instead.
		/// </summary>
		Group groupTerminalsFixPole4;
		/// <summary>
		/// Offset from rectangleTopFix.Left by 23 for three poles or 37.5 for four.
		/// </summary>
		Group groupTerminalsFix;
		/// <summary>
		/// In fixed mode it is aligned with the left edge of rectangleSizeIZMx16 and shown; in
		/// withdrawable mode it is hidden.
		/// </summary>
		Group groupTopFix;

		#endregion
		/// <summary>
		/// Configuration read by UpdateView. The == comparisons are exact and case-sensitive, so
		/// "3" and "4" are the only pole counts that select a layout.
		/// </summary>
		string poleofSwitches = "3";
		/// <summary>
		/// Exposed through SwitchType. UpdateView does not branch on it.
		/// </summary>
		string switchType = "IZMX16";
		/// <summary>
		/// Only the exact strings "fixed" and "withdrawable" select a layout.
		/// </summary>
		string mountingType = "fixed";
		/// <summary>
		/// Leaves the configuration at its field defaults ("3", "fixed") without calling
		/// UpdateView. The elements therefore keep their state from InitializeComponent until a
		/// property is set to a different value.
		/// </summary>
		public CircuitBreakerIZMx16()
		{
			Initialize();
		}
		/// <summary>
		/// Public, so it can be called again on an existing instance. It repeats both steps in the
		/// same order.
		/// </summary>
		public void Initialize()
		{
			InitializeComponent();
			// Runs after InitializeComponent so that the field refers to the element set up there.
			// In the reverse order, whatever the field held before, null on a new instance, would
			// be passed in.
			SetBoundsElement(rectangleSizeIZMx16);	
		}	


		/// <summary>
		/// Any string is accepted and stored, but UpdateView only has layouts for "3" and "4".
		/// </summary>
		public string PoleofSwitches
		{
			get { return poleofSwitches; }
			set
			{
				// An equal value returns before UpdateView, so assigning "3" to a fresh instance
				// redraws nothing. A caller that needs the default layout applied must call
				// UpdateView itself.
				if (poleofSwitches == value)
					return;
				poleofSwitches = value;
				UpdateView();
			}
		}

		/// <summary>
		/// A change still triggers UpdateView, even though the layout depends only on the other two
		/// properties.
		/// </summary>
		public string SwitchType
		{
			get { return switchType; }
			set
			{
				if (switchType == value)
					return;
				switchType = value;
				UpdateView();
			}
		}

		/// <summary>
		/// Case matters: "Fixed" or "Withdrawable" would be stored and trigger UpdateView but match
		/// no branch, leaving the previous layout on screen.
		/// </summary>
		public string MountingType
		{
            get { return mountingType; }
			set
			{
				if (mountingType == value)
					return;
                mountingType = value;
				UpdateView();
			}
		}


		/// <summary>
		/// Four separate if blocks with mutually exclusive conditions, so at most one runs per
		/// call. Each sets sizes before positions because the positions read the new sizes.
		/// Anything a branch does not mention keeps its previous value; for example, switching from
		/// withdrawable to fixed never resets rectangleTopPlugIn.Width.
		/// </summary>
		public override void UpdateView()
		{
			// Three-pole fixed layout: bounds 210 by 338, plug-in parts hidden, fixing frame and
			// top terminals shown without the fourth-pole terminals.
			if (PoleofSwitches == "3" && MountingType == "fixed")
			{					
                groupPlugIn.Visible = false;
                rectangleSizeIZMx16.Width = 210;
                rectangleSizeIZMx16.Height = 338;
                groupFrontIZMx16PlugIn.Visible = false;
                rectangleFrontIZMx16.Width = 200;
                rectangleFrontIZMx16.Height = 250;                
                // Bottom-aligns the front group with a 5 gap: Top + 338 - 250 - 5 = Top + 83.
                groupFrontIZMx16.Top = rectangleSizeIZMx16.Top + rectangleSizeIZMx16.Height - rectangleFrontIZMx16.Height - 5;
                groupFrontIZMx16Front.Left = rectangleFrontIZMx16.Left + 5;
                // Left + 210 - 205 = Left + 5, matching the 5 inset used for rectangleTopPlugIn.
                groupFrontIZMx16.Left = rectangleSizeIZMx16.Left + rectangleSizeIZMx16.Width - 205;                
                rectangleTopPlugIn.Left = rectangleSizeIZMx16.Left + 5;
                groupFixWidth.Width = 275;
                // With width 275 the holes end 9.5 before the right edge of groupFixWidth. If the
                // width were assigned after this line, the holes would use the previous width.
                groupFixHoles.Left = groupFixWidth.Left + groupFixWidth.Width - groupFixHoles.Width - 9.5f;
                // Centres groupFix over the bounds. When groupFix is wider than 210 the offset is
                // negative, so it overhangs equally on both sides.
                groupFix.Left = rectangleSizeIZMx16.Left - ((groupFix.Width - rectangleSizeIZMx16.Width) / 2);
                rectangleTopFix.Width = rectangleSizeIZMx16.Width;
                // Must follow the width copy above; otherwise the holes are centred on the old top
                // width.
                groupHolesFix.Left = rectangleTopFix.Left + ((rectangleTopFix.Width - groupHolesFix.Width) / 2);
                groupTerminalsFixWidth.Width = 156;
                groupTerminalsFixPole4.Visible = false;
                // The 23 offset goes with the 156 terminal width set just above.
                groupTerminalsFix.Left = rectangleTopFix.Left + 23;
                groupTopFix.Left =  rectangleSizeIZMx16.Left;
                groupTopFix.Visible = true;
                groupFix.Visible = true;
            }
            // Same steps as the three-pole fixed branch with wider values: bounds 279, frame width
            // 345, terminal width 204, terminal offset 37.5, and the fourth-pole terminal group
            // shown.
            if (PoleofSwitches == "4" && MountingType == "fixed")
            {                
                groupPlugIn.Visible = false;
                rectangleSizeIZMx16.Width = 279;
                rectangleSizeIZMx16.Height = 338;
                groupFrontIZMx16PlugIn.Visible = false;
                rectangleFrontIZMx16.Width = 200;
                rectangleFrontIZMx16.Height = 250;                
                groupFrontIZMx16.Top = rectangleSizeIZMx16.Top + rectangleSizeIZMx16.Height - rectangleFrontIZMx16.Height - 5;
                groupFrontIZMx16Front.Left = rectangleFrontIZMx16.Left + 5;
                // Left + 279 - 205 = Left + 74, so the front group moves right with the wider
                // four-pole bounds.
                groupFrontIZMx16.Left = rectangleSizeIZMx16.Left + rectangleSizeIZMx16.Width - 205;                
                rectangleTopPlugIn.Left = rectangleSizeIZMx16.Left + 5;
                groupFixWidth.Width = 345;
                groupFixHoles.Left = groupFixWidth.Left + groupFixWidth.Width - groupFixHoles.Width - 9.5f;
                groupFix.Left = rectangleSizeIZMx16.Left - ((groupFix.Width - rectangleSizeIZMx16.Width) / 2);
                rectangleTopFix.Width = rectangleSizeIZMx16.Width;
                groupHolesFix.Left = rectangleTopFix.Left + ((rectangleTopFix.Width - groupHolesFix.Width) / 2);
                groupTerminalsFixWidth.Width = 204;
                groupTerminalsFixPole4.Visible = true;
                // 37.5 instead of 23 goes with the wider 204 terminal group on a 279-wide top.
                groupTerminalsFix.Left = rectangleTopFix.Left + 37.5f;
                groupTopFix.Left = rectangleSizeIZMx16.Left;
                groupTopFix.Visible = true;
                groupFix.Visible = true;
            }
            // Three-pole withdrawable layout: plug-in parts shown, bounds 210 by 271, front
            // rectangle 296 high, and the fixed-mount groups hidden.
            if (PoleofSwitches == "3" && MountingType == "withdrawable")
			{					
                groupPlugIn.Visible = true;
                rectangleSizePlugIn.Width = 254;
                // Must follow the rectangleSizePlugIn width: 254 - 6 = 248.
                groupBackPlugIn.Width = rectangleSizePlugIn.Width - 6;
                rectangleSizeIZMx16.Width = 210;
                rectangleSizeIZMx16.Height = 271;
                groupFrontIZMx16PlugIn.Visible = true;
                rectangleFrontIZMx16.Width = 200;
                rectangleFrontIZMx16.Height = 296;                
                // Here the front rectangle (296) is taller than the bounds (271), so Top = Top +
                // 271 - 296 - 5 = Top - 30, and the front group starts 30 above the bounds
                // rectangle.
                groupFrontIZMx16.Top =  rectangleSizeIZMx16.Top + rectangleSizeIZMx16.Height - rectangleFrontIZMx16.Height - 5;
                groupFrontIZMx16Front.Left = rectangleFrontIZMx16.Left + 5;
                groupFrontIZMx16.Left = rectangleSizeIZMx16.Left + rectangleSizeIZMx16.Width - 205;
                // Computed from the width just set: 210 - 10 = 200. With the Left inset of 5 this
                // leaves 5 on each side.
                rectangleTopPlugIn.Width = rectangleSizeIZMx16.Width - 10;
                rectangleTopPlugIn.Left = rectangleSizeIZMx16.Left + 5;
                groupTerminalPlugIn.Width = 156;
                // Uses the Left assigned on the previous line, so these two lines must stay in
                // this order.
                groupTerminalsPlugIn.Left = rectangleTopPlugIn.Left + 23;
                groupTerminalPlugInPole4.Visible = false;
                // The fixed-mount groups are only hidden here, not repositioned. The fixed
                // branches place them again when MountingType returns to "fixed".
                groupTopFix.Visible = false;
                groupFix.Visible = false;
            }
            // Mirrors the three-pole withdrawable branch: plug-in size 324 (back group 318),
            // bounds 279 wide, top strip 269 wide, terminals 204 wide at offset 37.5, and the
            // fourth-pole plug-in terminal group shown.
            if (PoleofSwitches == "4" && MountingType == "withdrawable")
			{					
                groupPlugIn.Visible = true;
                rectangleSizePlugIn.Width = 324;
                groupBackPlugIn.Width = rectangleSizePlugIn.Width - 6;
                rectangleSizeIZMx16.Width = 279;
                rectangleSizeIZMx16.Height = 271;
                groupFrontIZMx16PlugIn.Visible = true;
                rectangleFrontIZMx16.Width = 200;
                rectangleFrontIZMx16.Height = 296;                
                // Only the width differs from three poles, so Top is again Top + 271 - 296 - 5 =
                // Top - 30.
                groupFrontIZMx16.Top =  rectangleSizeIZMx16.Top + rectangleSizeIZMx16.Height - rectangleFrontIZMx16.Height - 5;
                groupFrontIZMx16Front.Left = rectangleFrontIZMx16.Left + 5;
                // Left + 279 - 205 = Left + 74, the same shift as in the four-pole fixed layout.
                groupFrontIZMx16.Left = rectangleSizeIZMx16.Left + rectangleSizeIZMx16.Width - 205;
                rectangleTopPlugIn.Width = rectangleSizeIZMx16.Width - 10;
                rectangleTopPlugIn.Left = rectangleSizeIZMx16.Left + 5;
                groupTerminalPlugIn.Width = 204;
                // Offset 37.5 from the strip's Left, which is the bounds left + 5, so the
                // terminals start 42.5 in from the bounds.
                groupTerminalsPlugIn.Left = rectangleTopPlugIn.Left + 37.5f;
                groupTerminalPlugInPole4.Visible = true;
                groupTopFix.Visible = false;
                groupFix.Visible = false;
            }      
		}
 
	}
}
