/*
 * Draws an adjustable front view of a cabinet door by moving, resizing, restyling, showing and
 * hiding a fixed set of drawing shapes held in fields: frame pieces and a window panel, a handle,
 * hinges, a lock, a second door's parts, and many groups named for ventilation. Every public
 * property setter stores its value and then calls UpdateView, which lays out those shapes from the
 * current property values and from polylineSize, the outline most other measures are taken from.
 * UpdateView runs in a fixed order: window style, horizontal placement by hinge side, hiding the
 * lock, height groups by switch type, vertical layout of rails, handle and hinges, and last one
 * width branch picked by an exact SectionWidth. UpdateView only mutates shapes and creates none,
 * so any value it does not touch on a call keeps what an earlier call or the setup left there. The
 * constructor calls Initialize, which runs InitializeComponent and then OnPropertyValueChanged.
 */
using Belvefen.Drawing;
using Configurator.Business.AssemblyPlan;
namespace Configurator.Pictures.Dallatia.privaRen
{
	public partial class privaRenCabinetDoor : BoundsPicture
	{
		private PointText pointText3;
		private PointText pointText4;
		private Polyline polyline1;
		private Polyline polyline2;
		private Group groupPrivaRen;
		/// <summary>
		/// Top rail of the first door. UpdateView fixes its height at 50 and uses its Top as the
		/// anchor for the window panels of both doors, and through them for the bottom rails.
		/// UpdateView never sets its Top, so the whole vertical stack follows wherever this
		/// rectangle already sits.
		/// </summary>
		private Rectangle rectangleDoorTop;
		/// <summary>
		/// Bottom rail of the first door. UpdateView places it directly under rectangleTransparent
		/// and copies rectangleDoorTop's height into it, so top and bottom rails always match in
		/// height after a call.
		/// </summary>
		private Rectangle rectangleDoorBottom;
		/// <summary>
		/// Right frame piece of the first door. In each width branch its Left is chained to the end
		/// of the window panel and its width copied from rectangleDoorLeft, so it closes the row
		/// that starts at rectangleDoorLeft.Left.
		/// </summary>
		private Rectangle rectangleDoorRight;
		/// <summary>
		/// Reference outline for the door. The width branches set its Width to SectionWidth minus
		/// 8, for example 592 for 600. UpdateView reads its Top, Left and Height but never assigns
		/// them, so those come from the setup.
		/// </summary>
		private Polyline polylineSize;
		/// <summary>
		/// Left frame piece of the first door. Its Left is the start of the horizontal chain left
		/// piece, window, right piece, and the base for the handle on doors hinged "right". Width
		/// is set to 50 in every width branch; Left is never assigned here.
		/// </summary>
		private Rectangle rectangleDoorLeft;
		/// <summary>
		/// Window panel of the first door. Its Style follows DoorWithWindow, its height is the
		/// outline height minus 100, and in each width branch its width is the outline width minus
		/// 100, leaving room for 50-wide frame pieces on each side.
		/// </summary>
		private Rectangle rectangleTransparent;
		private Rectangle rectangle208;
		private Rectangle rectangle209;
		private Rectangle rectangle210;
		private Polyline polyline3;
		private Polyline polyline4;
		private Polyline polyline5;
		private Polyline polyline6;
		private Rectangle rectangle915;
		private Rectangle rectangle916;
		private Rectangle rectangle917;
		private Rectangle rectangle918;
		private Rectangle rectangle919;
		private Rectangle rectangle920;
		private Rectangle rectangle921;
		private Rectangle rectangle922;
		private Rectangle rectangle923;
		private Rectangle rectangle924;
		private Rectangle rectangle925;
		private Rectangle rectangle926;
		private Rectangle rectangle927;
		private Rectangle rectangle928;
		private Rectangle rectangle929;
		private Rectangle rectangle930;
		private Rectangle rectangle931;
		private Rectangle rectangle932;
		private Rectangle rectangle933;
		private Rectangle rectangle934;
		private Rectangle rectangle935;
		private Group group30;
		private Rectangle rectangle936;
		private Rectangle rectangle937;
		private Rectangle rectangle938;
		private Rectangle rectangle939;
		private Rectangle rectangle940;
		private Rectangle rectangle941;
		private Rectangle rectangle942;
		private Rectangle rectangle943;
		private Rectangle rectangle944;
		private Rectangle rectangle945;
		private Rectangle rectangle946;
		private Rectangle rectangle947;
		private Rectangle rectangle948;
		private Rectangle rectangle949;
		private Rectangle rectangle950;
		private Rectangle rectangle951;
		private Rectangle rectangle952;
		private Rectangle rectangle953;
		private Rectangle rectangle954;
		private Rectangle rectangle955;
		private Rectangle rectangle956;
		private Group group33;
		private Rectangle rectangle957;
		private Rectangle rectangle958;
		private Rectangle rectangle959;
		private Rectangle rectangle960;
		private Rectangle rectangle961;
		private Rectangle rectangle962;
		private Rectangle rectangle963;
		private Rectangle rectangle964;
		private Rectangle rectangle965;
		private Rectangle rectangle966;
		private Rectangle rectangle967;
		private Rectangle rectangle968;
		private Rectangle rectangle969;
		private Rectangle rectangle970;
		private Rectangle rectangle971;
		private Rectangle rectangle972;
		private Rectangle rectangle973;
		private Rectangle rectangle974;
		private Rectangle rectangle975;
		private Rectangle rectangle976;
		private Rectangle rectangle977;
		private Group group34;
		private Rectangle rectangle978;
		private Rectangle rectangle979;
		private Rectangle rectangle980;
		private Rectangle rectangle981;
		private Rectangle rectangle982;
		private Rectangle rectangle983;
		private Rectangle rectangle984;
		private Rectangle rectangle985;
		private Rectangle rectangle986;
		private Rectangle rectangle987;
		private Rectangle rectangle988;
		private Rectangle rectangle989;
		private Rectangle rectangle990;
		private Rectangle rectangle991;
		private Rectangle rectangle992;
		private Rectangle rectangle993;
		private Rectangle rectangle994;
		private Rectangle rectangle995;
		private Rectangle rectangle996;
		private Rectangle rectangle997;
		private Rectangle rectangle998;
		private Group group35;
		private Rectangle rectangle999;
		private Rectangle rectangle1000;
		private Rectangle rectangle1001;
		private Rectangle rectangle1002;
		private Rectangle rectangle1003;
		private Rectangle rectangle1004;
		private Rectangle rectangle1005;
		private Rectangle rectangle1006;
		private Rectangle rectangle1007;
		private Rectangle rectangle1008;
		private Rectangle rectangle1009;
		private Rectangle rectangle1010;
		private Rectangle rectangle1011;
		private Rectangle rectangle1012;
		private Rectangle rectangle1013;
		private Rectangle rectangle1014;
		private Rectangle rectangle1015;
		private Rectangle rectangle1016;
		private Rectangle rectangle1017;
		private Rectangle rectangle1018;
		private Rectangle rectangle1019;
		private Group group37;
		private Rectangle rectangle1020;
		private Rectangle rectangle1021;
		private Rectangle rectangle1022;
		private Rectangle rectangle1023;
		private Rectangle rectangle1024;
		private Rectangle rectangle1025;
		private Rectangle rectangle1026;
		private Rectangle rectangle1027;
		private Rectangle rectangle1028;
		private Rectangle rectangle1029;
		private Rectangle rectangle1030;
		private Rectangle rectangle1031;
		private Rectangle rectangle1032;
		private Rectangle rectangle1033;
		private Rectangle rectangle1034;
		private Rectangle rectangle1035;
		private Rectangle rectangle1036;
		private Rectangle rectangle1037;
		private Rectangle rectangle1038;
		private Rectangle rectangle1039;
		private Rectangle rectangle1040;
		private Group group38;
		/// <summary>
		/// Ventilation group with the highest number in its name; only the 1350 branch of
		/// UpdateView makes it visible, and every other width branch hides it.
		/// </summary>
		private Group groupVentilation1342;
		private Rectangle rectangle831;
		private Rectangle rectangle832;
		private Rectangle rectangle833;
		private Rectangle rectangle834;
		private Rectangle rectangle835;
		private Rectangle rectangle836;
		private Rectangle rectangle837;
		private Rectangle rectangle838;
		private Rectangle rectangle839;
		private Rectangle rectangle840;
		private Rectangle rectangle841;
		private Rectangle rectangle842;
		private Rectangle rectangle843;
		private Rectangle rectangle844;
		private Rectangle rectangle845;
		private Rectangle rectangle846;
		private Rectangle rectangle847;
		private Rectangle rectangle848;
		private Rectangle rectangle849;
		private Rectangle rectangle850;
		private Rectangle rectangle851;
		private Group group28;
		private Rectangle rectangle852;
		private Rectangle rectangle853;
		private Rectangle rectangle854;
		private Rectangle rectangle855;
		private Rectangle rectangle856;
		private Rectangle rectangle857;
		private Rectangle rectangle858;
		private Rectangle rectangle859;
		private Rectangle rectangle860;
		private Rectangle rectangle861;
		private Rectangle rectangle862;
		private Rectangle rectangle863;
		private Rectangle rectangle864;
		private Rectangle rectangle865;
		private Rectangle rectangle866;
		private Rectangle rectangle867;
		private Rectangle rectangle868;
		private Rectangle rectangle869;
		private Rectangle rectangle870;
		private Rectangle rectangle871;
		private Rectangle rectangle872;
		private Group group29;
		private Rectangle rectangle873;
		private Rectangle rectangle874;
		private Rectangle rectangle875;
		private Rectangle rectangle876;
		private Rectangle rectangle877;
		private Rectangle rectangle878;
		private Rectangle rectangle879;
		private Rectangle rectangle880;
		private Rectangle rectangle881;
		private Rectangle rectangle882;
		private Rectangle rectangle883;
		private Rectangle rectangle884;
		private Rectangle rectangle885;
		private Rectangle rectangle886;
		private Rectangle rectangle887;
		private Rectangle rectangle888;
		private Rectangle rectangle889;
		private Rectangle rectangle890;
		private Rectangle rectangle891;
		private Rectangle rectangle892;
		private Rectangle rectangle893;
		private Group group31;
		private Rectangle rectangle894;
		private Rectangle rectangle895;
		private Rectangle rectangle896;
		private Rectangle rectangle897;
		private Rectangle rectangle898;
		private Rectangle rectangle899;
		private Rectangle rectangle900;
		private Rectangle rectangle901;
		private Rectangle rectangle902;
		private Rectangle rectangle903;
		private Rectangle rectangle904;
		private Rectangle rectangle905;
		private Rectangle rectangle906;
		private Rectangle rectangle907;
		private Rectangle rectangle908;
		private Rectangle rectangle909;
		private Rectangle rectangle910;
		private Rectangle rectangle911;
		private Rectangle rectangle912;
		private Rectangle rectangle913;
		private Rectangle rectangle914;
		private Group group32;
		private Group groupVentilation1192;
		private Rectangle rectangle747;
		private Rectangle rectangle748;
		private Rectangle rectangle749;
		private Rectangle rectangle750;
		private Rectangle rectangle751;
		private Rectangle rectangle752;
		private Rectangle rectangle753;
		private Rectangle rectangle754;
		private Rectangle rectangle755;
		private Rectangle rectangle756;
		private Rectangle rectangle757;
		private Rectangle rectangle758;
		private Rectangle rectangle759;
		private Rectangle rectangle760;
		private Rectangle rectangle761;
		private Rectangle rectangle762;
		private Rectangle rectangle763;
		private Rectangle rectangle764;
		private Rectangle rectangle765;
		private Rectangle rectangle766;
		private Rectangle rectangle767;
		private Group group24;
		private Rectangle rectangle768;
		private Rectangle rectangle769;
		private Rectangle rectangle770;
		private Rectangle rectangle771;
		private Rectangle rectangle772;
		private Rectangle rectangle773;
		private Rectangle rectangle774;
		private Rectangle rectangle775;
		private Rectangle rectangle776;
		private Rectangle rectangle777;
		private Rectangle rectangle778;
		private Rectangle rectangle779;
		private Rectangle rectangle780;
		private Rectangle rectangle781;
		private Rectangle rectangle782;
		private Rectangle rectangle783;
		private Rectangle rectangle784;
		private Rectangle rectangle785;
		private Rectangle rectangle786;
		private Rectangle rectangle787;
		private Rectangle rectangle788;
		private Group group25;
		private Rectangle rectangle789;
		private Rectangle rectangle790;
		private Rectangle rectangle791;
		private Rectangle rectangle792;
		private Rectangle rectangle793;
		private Rectangle rectangle794;
		private Rectangle rectangle795;
		private Rectangle rectangle796;
		private Rectangle rectangle797;
		private Rectangle rectangle798;
		private Rectangle rectangle799;
		private Rectangle rectangle800;
		private Rectangle rectangle801;
		private Rectangle rectangle802;
		private Rectangle rectangle803;
		private Rectangle rectangle804;
		private Rectangle rectangle805;
		private Rectangle rectangle806;
		private Rectangle rectangle807;
		private Rectangle rectangle808;
		private Rectangle rectangle809;
		private Group group26;
		private Rectangle rectangle810;
		private Rectangle rectangle811;
		private Rectangle rectangle812;
		private Rectangle rectangle813;
		private Rectangle rectangle814;
		private Rectangle rectangle815;
		private Rectangle rectangle816;
		private Rectangle rectangle817;
		private Rectangle rectangle818;
		private Rectangle rectangle819;
		private Rectangle rectangle820;
		private Rectangle rectangle821;
		private Rectangle rectangle822;
		private Rectangle rectangle823;
		private Rectangle rectangle824;
		private Rectangle rectangle825;
		private Rectangle rectangle826;
		private Rectangle rectangle827;
		private Rectangle rectangle828;
		private Rectangle rectangle829;
		private Rectangle rectangle830;
		private Group group27;
		private Rectangle rectangle621;
		private Rectangle rectangle622;
		private Rectangle rectangle623;
		private Rectangle rectangle624;
		private Rectangle rectangle625;
		private Rectangle rectangle626;
		private Rectangle rectangle627;
		private Rectangle rectangle628;
		private Rectangle rectangle629;
		private Rectangle rectangle630;
		private Rectangle rectangle631;
		private Rectangle rectangle632;
		private Rectangle rectangle633;
		private Rectangle rectangle634;
		private Rectangle rectangle635;
		private Rectangle rectangle636;
		private Rectangle rectangle637;
		private Rectangle rectangle638;
		private Rectangle rectangle639;
		private Rectangle rectangle640;
		private Rectangle rectangle641;
		private Group group18;
		private Rectangle rectangle642;
		private Rectangle rectangle643;
		private Rectangle rectangle644;
		private Rectangle rectangle645;
		private Rectangle rectangle646;
		private Rectangle rectangle647;
		private Rectangle rectangle648;
		private Rectangle rectangle649;
		private Rectangle rectangle650;
		private Rectangle rectangle651;
		private Rectangle rectangle652;
		private Rectangle rectangle653;
		private Rectangle rectangle654;
		private Rectangle rectangle655;
		private Rectangle rectangle656;
		private Rectangle rectangle657;
		private Rectangle rectangle658;
		private Rectangle rectangle659;
		private Rectangle rectangle660;
		private Rectangle rectangle661;
		private Rectangle rectangle662;
		private Group group19;
		private Rectangle rectangle663;
		private Rectangle rectangle664;
		private Rectangle rectangle665;
		private Rectangle rectangle666;
		private Rectangle rectangle667;
		private Rectangle rectangle668;
		private Rectangle rectangle669;
		private Rectangle rectangle670;
		private Rectangle rectangle671;
		private Rectangle rectangle672;
		private Rectangle rectangle673;
		private Rectangle rectangle674;
		private Rectangle rectangle675;
		private Rectangle rectangle676;
		private Rectangle rectangle677;
		private Rectangle rectangle678;
		private Rectangle rectangle679;
		private Rectangle rectangle680;
		private Rectangle rectangle681;
		private Rectangle rectangle682;
		private Rectangle rectangle683;
		private Group group20;
		private Rectangle rectangle684;
		private Rectangle rectangle685;
		private Rectangle rectangle686;
		private Rectangle rectangle687;
		private Rectangle rectangle688;
		private Rectangle rectangle689;
		private Rectangle rectangle690;
		private Rectangle rectangle691;
		private Rectangle rectangle692;
		private Rectangle rectangle693;
		private Rectangle rectangle694;
		private Rectangle rectangle695;
		private Rectangle rectangle696;
		private Rectangle rectangle697;
		private Rectangle rectangle698;
		private Rectangle rectangle699;
		private Rectangle rectangle700;
		private Rectangle rectangle701;
		private Rectangle rectangle702;
		private Rectangle rectangle703;
		private Rectangle rectangle704;
		private Group group21;
		private Rectangle rectangle705;
		private Rectangle rectangle706;
		private Rectangle rectangle707;
		private Rectangle rectangle708;
		private Rectangle rectangle709;
		private Rectangle rectangle710;
		private Rectangle rectangle711;
		private Rectangle rectangle712;
		private Rectangle rectangle713;
		private Rectangle rectangle714;
		private Rectangle rectangle715;
		private Rectangle rectangle716;
		private Rectangle rectangle717;
		private Rectangle rectangle718;
		private Rectangle rectangle719;
		private Rectangle rectangle720;
		private Rectangle rectangle721;
		private Rectangle rectangle722;
		private Rectangle rectangle723;
		private Rectangle rectangle724;
		private Rectangle rectangle725;
		private Group group22;
		private Rectangle rectangle726;
		private Rectangle rectangle727;
		private Rectangle rectangle728;
		private Rectangle rectangle729;
		private Rectangle rectangle730;
		private Rectangle rectangle731;
		private Rectangle rectangle732;
		private Rectangle rectangle733;
		private Rectangle rectangle734;
		private Rectangle rectangle735;
		private Rectangle rectangle736;
		private Rectangle rectangle737;
		private Rectangle rectangle738;
		private Rectangle rectangle739;
		private Rectangle rectangle740;
		private Rectangle rectangle741;
		private Rectangle rectangle742;
		private Rectangle rectangle743;
		private Rectangle rectangle744;
		private Rectangle rectangle745;
		private Rectangle rectangle746;
		private Group group23;
		private Rectangle rectangle579;
		private Rectangle rectangle580;
		private Rectangle rectangle581;
		private Rectangle rectangle582;
		private Rectangle rectangle583;
		private Rectangle rectangle584;
		private Rectangle rectangle585;
		private Rectangle rectangle586;
		private Rectangle rectangle587;
		private Rectangle rectangle588;
		private Rectangle rectangle589;
		private Rectangle rectangle590;
		private Rectangle rectangle591;
		private Rectangle rectangle592;
		private Rectangle rectangle593;
		private Rectangle rectangle594;
		private Rectangle rectangle595;
		private Rectangle rectangle596;
		private Rectangle rectangle597;
		private Rectangle rectangle598;
		private Rectangle rectangle599;
		private Group group16;
		private Rectangle rectangle600;
		private Rectangle rectangle601;
		private Rectangle rectangle602;
		private Rectangle rectangle603;
		private Rectangle rectangle604;
		private Rectangle rectangle605;
		private Rectangle rectangle606;
		private Rectangle rectangle607;
		private Rectangle rectangle608;
		private Rectangle rectangle609;
		private Rectangle rectangle610;
		private Rectangle rectangle611;
		private Rectangle rectangle612;
		private Rectangle rectangle613;
		private Rectangle rectangle614;
		private Rectangle rectangle615;
		private Rectangle rectangle616;
		private Rectangle rectangle617;
		private Rectangle rectangle618;
		private Rectangle rectangle619;
		private Rectangle rectangle620;
		private Group group17;
		private Rectangle rectangle411;
		private Rectangle rectangle412;
		private Rectangle rectangle413;
		private Rectangle rectangle414;
		private Rectangle rectangle415;
		private Rectangle rectangle416;
		private Rectangle rectangle417;
		private Rectangle rectangle418;
		private Rectangle rectangle419;
		private Rectangle rectangle420;
		private Rectangle rectangle421;
		private Rectangle rectangle422;
		private Rectangle rectangle423;
		private Rectangle rectangle424;
		private Rectangle rectangle425;
		private Rectangle rectangle426;
		private Rectangle rectangle427;
		private Rectangle rectangle428;
		private Rectangle rectangle429;
		private Rectangle rectangle430;
		private Rectangle rectangle431;
		private Group groupVentilation617;
		private Rectangle rectangle432;
		private Rectangle rectangle433;
		private Rectangle rectangle434;
		private Rectangle rectangle435;
		private Rectangle rectangle436;
		private Rectangle rectangle437;
		private Rectangle rectangle438;
		private Rectangle rectangle439;
		private Rectangle rectangle440;
		private Rectangle rectangle441;
		private Rectangle rectangle442;
		private Rectangle rectangle443;
		private Rectangle rectangle444;
		private Rectangle rectangle445;
		private Rectangle rectangle446;
		private Rectangle rectangle447;
		private Rectangle rectangle448;
		private Rectangle rectangle449;
		private Rectangle rectangle450;
		private Rectangle rectangle451;
		private Rectangle rectangle452;
		private Group group9;
		private Rectangle rectangle453;
		private Rectangle rectangle454;
		private Rectangle rectangle455;
		private Rectangle rectangle456;
		private Rectangle rectangle457;
		private Rectangle rectangle458;
		private Rectangle rectangle459;
		private Rectangle rectangle460;
		private Rectangle rectangle461;
		private Rectangle rectangle462;
		private Rectangle rectangle463;
		private Rectangle rectangle464;
		private Rectangle rectangle465;
		private Rectangle rectangle466;
		private Rectangle rectangle467;
		private Rectangle rectangle468;
		private Rectangle rectangle469;
		private Rectangle rectangle470;
		private Rectangle rectangle471;
		private Rectangle rectangle472;
		private Rectangle rectangle473;
		private Group group10;
		private Rectangle rectangle474;
		private Rectangle rectangle475;
		private Rectangle rectangle476;
		private Rectangle rectangle477;
		private Rectangle rectangle478;
		private Rectangle rectangle479;
		private Rectangle rectangle480;
		private Rectangle rectangle481;
		private Rectangle rectangle482;
		private Rectangle rectangle483;
		private Rectangle rectangle484;
		private Rectangle rectangle485;
		private Rectangle rectangle486;
		private Rectangle rectangle487;
		private Rectangle rectangle488;
		private Rectangle rectangle489;
		private Rectangle rectangle490;
		private Rectangle rectangle491;
		private Rectangle rectangle492;
		private Rectangle rectangle493;
		private Rectangle rectangle494;
		private Group group11;
		private Rectangle rectangle495;
		private Rectangle rectangle496;
		private Rectangle rectangle497;
		private Rectangle rectangle498;
		private Rectangle rectangle499;
		private Rectangle rectangle500;
		private Rectangle rectangle501;
		private Rectangle rectangle502;
		private Rectangle rectangle503;
		private Rectangle rectangle504;
		private Rectangle rectangle505;
		private Rectangle rectangle506;
		private Rectangle rectangle507;
		private Rectangle rectangle508;
		private Rectangle rectangle509;
		private Rectangle rectangle510;
		private Rectangle rectangle511;
		private Rectangle rectangle512;
		private Rectangle rectangle513;
		private Rectangle rectangle514;
		private Rectangle rectangle515;
		private Group group12;
		private Rectangle rectangle516;
		private Rectangle rectangle517;
		private Rectangle rectangle518;
		private Rectangle rectangle519;
		private Rectangle rectangle520;
		private Rectangle rectangle521;
		private Rectangle rectangle522;
		private Rectangle rectangle523;
		private Rectangle rectangle524;
		private Rectangle rectangle525;
		private Rectangle rectangle526;
		private Rectangle rectangle527;
		private Rectangle rectangle528;
		private Rectangle rectangle529;
		private Rectangle rectangle530;
		private Rectangle rectangle531;
		private Rectangle rectangle532;
		private Rectangle rectangle533;
		private Rectangle rectangle534;
		private Rectangle rectangle535;
		private Rectangle rectangle536;
		private Group group13;
		private Rectangle rectangle537;
		private Rectangle rectangle538;
		private Rectangle rectangle539;
		private Rectangle rectangle540;
		private Rectangle rectangle541;
		private Rectangle rectangle542;
		private Rectangle rectangle543;
		private Rectangle rectangle544;
		private Rectangle rectangle545;
		private Rectangle rectangle546;
		private Rectangle rectangle547;
		private Rectangle rectangle548;
		private Rectangle rectangle549;
		private Rectangle rectangle550;
		private Rectangle rectangle551;
		private Rectangle rectangle552;
		private Rectangle rectangle553;
		private Rectangle rectangle554;
		private Rectangle rectangle555;
		private Rectangle rectangle556;
		private Rectangle rectangle557;
		private Group group14;
		private Rectangle rectangle558;
		private Rectangle rectangle559;
		private Rectangle rectangle560;
		private Rectangle rectangle561;
		private Rectangle rectangle562;
		private Rectangle rectangle563;
		private Rectangle rectangle564;
		private Rectangle rectangle565;
		private Rectangle rectangle566;
		private Rectangle rectangle567;
		private Rectangle rectangle568;
		private Rectangle rectangle569;
		private Rectangle rectangle570;
		private Rectangle rectangle571;
		private Rectangle rectangle572;
		private Rectangle rectangle573;
		private Rectangle rectangle574;
		private Rectangle rectangle575;
		private Rectangle rectangle576;
		private Rectangle rectangle577;
		private Rectangle rectangle578;
		private Group group15;
		private Rectangle rectangle264;
		private Rectangle rectangle265;
		private Rectangle rectangle266;
		private Rectangle rectangle267;
		private Rectangle rectangle268;
		private Rectangle rectangle269;
		private Rectangle rectangle270;
		private Rectangle rectangle271;
		private Rectangle rectangle272;
		private Rectangle rectangle273;
		private Rectangle rectangle274;
		private Rectangle rectangle275;
		private Rectangle rectangle276;
		private Rectangle rectangle277;
		private Rectangle rectangle278;
		private Rectangle rectangle279;
		private Rectangle rectangle280;
		private Rectangle rectangle281;
		private Rectangle rectangle282;
		private Rectangle rectangle283;
		private Rectangle rectangle284;
		private Group group2;
		private Rectangle rectangle285;
		private Rectangle rectangle286;
		private Rectangle rectangle287;
		private Rectangle rectangle288;
		private Rectangle rectangle289;
		private Rectangle rectangle290;
		private Rectangle rectangle291;
		private Rectangle rectangle292;
		private Rectangle rectangle293;
		private Rectangle rectangle294;
		private Rectangle rectangle295;
		private Rectangle rectangle296;
		private Rectangle rectangle297;
		private Rectangle rectangle298;
		private Rectangle rectangle299;
		private Rectangle rectangle300;
		private Rectangle rectangle301;
		private Rectangle rectangle302;
		private Rectangle rectangle303;
		private Rectangle rectangle304;
		private Rectangle rectangle305;
		private Group group3;
		private Rectangle rectangle306;
		private Rectangle rectangle307;
		private Rectangle rectangle308;
		private Rectangle rectangle309;
		private Rectangle rectangle310;
		private Rectangle rectangle311;
		private Rectangle rectangle312;
		private Rectangle rectangle313;
		private Rectangle rectangle314;
		private Rectangle rectangle315;
		private Rectangle rectangle316;
		private Rectangle rectangle317;
		private Rectangle rectangle318;
		private Rectangle rectangle319;
		private Rectangle rectangle320;
		private Rectangle rectangle321;
		private Rectangle rectangle322;
		private Rectangle rectangle323;
		private Rectangle rectangle324;
		private Rectangle rectangle325;
		private Rectangle rectangle326;
		private Group groupVentilation492;
		private Rectangle rectangle327;
		private Rectangle rectangle328;
		private Rectangle rectangle329;
		private Rectangle rectangle330;
		private Rectangle rectangle331;
		private Rectangle rectangle332;
		private Rectangle rectangle333;
		private Rectangle rectangle334;
		private Rectangle rectangle335;
		private Rectangle rectangle336;
		private Rectangle rectangle337;
		private Rectangle rectangle338;
		private Rectangle rectangle339;
		private Rectangle rectangle340;
		private Rectangle rectangle341;
		private Rectangle rectangle342;
		private Rectangle rectangle343;
		private Rectangle rectangle344;
		private Rectangle rectangle345;
		private Rectangle rectangle346;
		private Rectangle rectangle347;
		private Group group5;
		private Rectangle rectangle348;
		private Rectangle rectangle349;
		private Rectangle rectangle350;
		private Rectangle rectangle351;
		private Rectangle rectangle352;
		private Rectangle rectangle353;
		private Rectangle rectangle354;
		private Rectangle rectangle355;
		private Rectangle rectangle356;
		private Rectangle rectangle357;
		private Rectangle rectangle358;
		private Rectangle rectangle359;
		private Rectangle rectangle360;
		private Rectangle rectangle361;
		private Rectangle rectangle362;
		private Rectangle rectangle363;
		private Rectangle rectangle364;
		private Rectangle rectangle365;
		private Rectangle rectangle366;
		private Rectangle rectangle367;
		private Rectangle rectangle368;
		private Group group6;
		private Rectangle rectangle369;
		private Rectangle rectangle370;
		private Rectangle rectangle371;
		private Rectangle rectangle372;
		private Rectangle rectangle373;
		private Rectangle rectangle374;
		private Rectangle rectangle375;
		private Rectangle rectangle376;
		private Rectangle rectangle377;
		private Rectangle rectangle378;
		private Rectangle rectangle379;
		private Rectangle rectangle380;
		private Rectangle rectangle381;
		private Rectangle rectangle382;
		private Rectangle rectangle383;
		private Rectangle rectangle384;
		private Rectangle rectangle385;
		private Rectangle rectangle386;
		private Rectangle rectangle387;
		private Rectangle rectangle388;
		private Rectangle rectangle389;
		private Group groupVentilation568;
		private Rectangle rectangle390;
		private Rectangle rectangle391;
		private Rectangle rectangle392;
		private Rectangle rectangle393;
		private Rectangle rectangle394;
		private Rectangle rectangle395;
		private Rectangle rectangle396;
		private Rectangle rectangle397;
		private Rectangle rectangle398;
		private Rectangle rectangle399;
		private Rectangle rectangle400;
		private Rectangle rectangle401;
		private Rectangle rectangle402;
		private Rectangle rectangle403;
		private Rectangle rectangle404;
		private Rectangle rectangle405;
		private Rectangle rectangle406;
		private Rectangle rectangle407;
		private Rectangle rectangle408;
		private Rectangle rectangle409;
		private Rectangle rectangle410;
		private Group groupVentilation592;
		private Rectangle rectangle12;
		private Rectangle rectangle24;
		private Rectangle rectangle37;
		private Rectangle rectangle49;
		private Rectangle rectangle62;
		private Rectangle rectangle74;
		private Rectangle rectangle87;
		private Rectangle rectangle99;
		private Rectangle rectangle112;
		private Rectangle rectangle124;
		private Rectangle rectangle137;
		private Rectangle rectangle149;
		private Rectangle rectangle162;
		private Rectangle rectangle174;
		private Rectangle rectangle187;
		private Rectangle rectangle199;
		private Rectangle rectangle213;
		private Rectangle rectangle225;
		private Rectangle rectangle238;
		private Rectangle rectangle250;
		private Rectangle rectangle263;
		private Rectangle rectangle1;
		private Rectangle rectangle204;
		private Rectangle rectangle2;
		private Rectangle rectangle3;
		private Rectangle rectangle4;
		private Rectangle rectangle5;
		private Rectangle rectangle6;
		private Rectangle rectangle7;
		private Rectangle rectangle8;
		private Rectangle rectangle9;
		private Rectangle rectangle10;
		private Rectangle rectangle11;
		private Rectangle rectangle13;
		private Rectangle rectangle14;
		private Rectangle rectangle15;
		private Rectangle rectangle16;
		private Rectangle rectangle17;
		private Rectangle rectangle18;
		private Rectangle rectangle19;
		private Rectangle rectangle20;
		private Rectangle rectangle21;
		private Rectangle rectangle22;
		private Rectangle rectangle23;
		private Rectangle rectangle25;
		private Rectangle rectangle26;
		private Rectangle rectangle27;
		private Rectangle rectangle28;
		private Rectangle rectangle29;
		private Rectangle rectangle30;
		private Rectangle rectangle31;
		private Rectangle rectangle32;
		private Rectangle rectangle33;
		private Rectangle rectangle34;
		private Rectangle rectangle35;
		private Rectangle rectangle36;
		private Rectangle rectangle38;
		private Rectangle rectangle39;
		private Rectangle rectangle40;
		private Rectangle rectangle41;
		private Rectangle rectangle42;
		private Rectangle rectangle43;
		private Rectangle rectangle44;
		private Rectangle rectangle45;
		private Rectangle rectangle46;
		private Rectangle rectangle47;
		private Rectangle rectangle48;
		private Rectangle rectangle50;
		private Rectangle rectangle51;
		private Rectangle rectangle52;
		private Rectangle rectangle53;
		private Rectangle rectangle54;
		private Rectangle rectangle55;
		private Rectangle rectangle56;
		private Rectangle rectangle57;
		private Rectangle rectangle58;
		private Rectangle rectangle59;
		private Rectangle rectangle60;
		private Rectangle rectangle61;
		private Rectangle rectangle63;
		private Rectangle rectangle64;
		private Rectangle rectangle65;
		private Rectangle rectangle66;
		private Rectangle rectangle67;
		private Rectangle rectangle68;
		private Rectangle rectangle69;
		private Rectangle rectangle70;
		private Rectangle rectangle71;
		private Rectangle rectangle72;
		private Rectangle rectangle73;
		private Rectangle rectangle75;
		private Rectangle rectangle76;
		private Rectangle rectangle77;
		private Rectangle rectangle78;
		private Rectangle rectangle79;
		private Rectangle rectangle80;
		private Rectangle rectangle81;
		private Rectangle rectangle82;
		private Rectangle rectangle83;
		private Rectangle rectangle84;
		private Rectangle rectangle85;
		private Rectangle rectangle86;
		private Rectangle rectangle88;
		private Rectangle rectangle89;
		private Rectangle rectangle90;
		private Rectangle rectangle91;
		private Rectangle rectangle92;
		private Rectangle rectangle93;
		private Rectangle rectangle94;
		private Rectangle rectangle95;
		private Rectangle rectangle96;
		private Rectangle rectangle97;
		private Rectangle rectangle98;
		private Rectangle rectangle100;
		private Rectangle rectangle101;
		private Rectangle rectangle102;
		private Rectangle rectangle103;
		private Rectangle rectangle104;
		private Rectangle rectangle105;
		private Rectangle rectangle106;
		private Rectangle rectangle107;
		private Rectangle rectangle108;
		private Rectangle rectangle109;
		private Rectangle rectangle110;
		private Rectangle rectangle111;
		private Rectangle rectangle113;
		private Rectangle rectangle114;
		private Rectangle rectangle115;
		private Rectangle rectangle116;
		private Rectangle rectangle117;
		private Rectangle rectangle118;
		private Rectangle rectangle119;
		private Rectangle rectangle120;
		private Rectangle rectangle121;
		private Rectangle rectangle122;
		private Rectangle rectangle123;
		private Rectangle rectangle125;
		private Rectangle rectangle126;
		private Rectangle rectangle127;
		private Rectangle rectangle128;
		private Rectangle rectangle129;
		private Rectangle rectangle130;
		private Rectangle rectangle131;
		private Rectangle rectangle132;
		private Rectangle rectangle133;
		private Rectangle rectangle134;
		private Rectangle rectangle135;
		private Rectangle rectangle136;
		private Rectangle rectangle138;
		private Rectangle rectangle139;
		private Rectangle rectangle140;
		private Rectangle rectangle141;
		private Rectangle rectangle142;
		private Rectangle rectangle143;
		private Rectangle rectangle144;
		private Rectangle rectangle145;
		private Rectangle rectangle146;
		private Rectangle rectangle147;
		private Rectangle rectangle148;
		private Rectangle rectangle150;
		private Rectangle rectangle151;
		private Rectangle rectangle152;
		private Rectangle rectangle153;
		private Rectangle rectangle154;
		private Rectangle rectangle155;
		private Rectangle rectangle156;
		private Rectangle rectangle157;
		private Rectangle rectangle158;
		private Rectangle rectangle159;
		private Rectangle rectangle160;
		private Rectangle rectangle161;
		private Rectangle rectangle163;
		private Rectangle rectangle164;
		private Rectangle rectangle165;
		private Rectangle rectangle166;
		private Rectangle rectangle167;
		private Rectangle rectangle168;
		private Rectangle rectangle169;
		private Rectangle rectangle170;
		private Rectangle rectangle171;
		private Rectangle rectangle172;
		private Rectangle rectangle173;
		private Rectangle rectangle175;
		private Rectangle rectangle176;
		private Rectangle rectangle177;
		private Rectangle rectangle178;
		private Rectangle rectangle179;
		private Rectangle rectangle180;
		private Rectangle rectangle181;
		private Rectangle rectangle182;
		private Rectangle rectangle183;
		private Rectangle rectangle184;
		private Rectangle rectangle185;
		private Rectangle rectangle186;
		private Rectangle rectangle188;
		private Rectangle rectangle189;
		private Rectangle rectangle190;
		private Rectangle rectangle191;
		private Rectangle rectangle192;
		private Rectangle rectangle193;
		private Rectangle rectangle194;
		private Rectangle rectangle195;
		private Rectangle rectangle196;
		private Rectangle rectangle197;
		private Rectangle rectangle198;
		private Rectangle rectangle200;
		private Rectangle rectangle201;
		private Rectangle rectangle202;
		private Rectangle rectangle203;
		private Rectangle rectangle205;
		private Rectangle rectangle206;
		private Rectangle rectangle207;
		private Rectangle rectangle211;
		private Rectangle rectangle212;
		private Rectangle rectangle214;
		private Rectangle rectangle215;
		private Rectangle rectangle216;
		private Rectangle rectangle217;
		private Rectangle rectangle218;
		private Rectangle rectangle219;
		private Rectangle rectangle220;
		private Rectangle rectangle221;
		private Rectangle rectangle222;
		private Rectangle rectangle223;
		private Rectangle rectangle224;
		private Rectangle rectangle226;
		private Rectangle rectangle227;
		private Rectangle rectangle228;
		private Rectangle rectangle229;
		private Rectangle rectangle230;
		private Rectangle rectangle231;
		private Rectangle rectangle232;
		private Rectangle rectangle233;
		private Rectangle rectangle234;
		private Rectangle rectangle235;
		private Rectangle rectangle236;
		private Rectangle rectangle237;
		private Rectangle rectangle239;
		private Rectangle rectangle240;
		private Rectangle rectangle241;
		private Rectangle rectangle242;
		private Rectangle rectangle243;
		private Rectangle rectangle244;
		private Rectangle rectangle245;
		private Rectangle rectangle246;
		private Rectangle rectangle247;
		private Rectangle rectangle248;
		private Rectangle rectangle249;
		private Rectangle rectangle251;
		private Rectangle rectangle252;
		private Rectangle rectangle253;
		private Rectangle rectangle254;
		private Rectangle rectangle255;
		private Rectangle rectangle256;
		private Rectangle rectangle257;
		private Rectangle rectangle258;
		private Rectangle rectangle259;
		private Rectangle rectangle260;
		private Rectangle rectangle261;
		private Rectangle rectangle262;
		private Rectangle rectangle1041;
		private Rectangle rectangle1042;
		private Rectangle rectangle1043;
		/// <summary>
		/// Handle of the first door. Its Top centres a 165-high handle on the outline; its Left
		/// sits 12.5 inside either the left or right frame piece, depending on hinge side and on
		/// whether a width branch ran.
		/// </summary>
		private Group groupHandle;
		private Rectangle rectangle1044;
		private Rectangle rectangle1045;
		/// <summary>
		/// Top hinge of the first door, placed 112.5 below the outline's Top on every UpdateView
		/// call.
		/// </summary>
		private Group groupHingeTop;
		private Rectangle rectangle1046;
		private Rectangle rectangle1047;
		/// <summary>
		/// Bottom hinge of the first door. Its Top is the outline's bottom edge minus 152.5, so it
		/// moves with polylineSize.Height.
		/// </summary>
		private Group groupHingeBottom;
		private Rectangle rectangle1048;
		private Rectangle rectangle1049;
		/// <summary>
		/// Middle hinge of the first door. UpdateView centres a 40-high group on the outline and
		/// then hides it on every call.
		/// </summary>
		private Group groupHingeMiddle;
		private Polyline polylineSizeDoor2;
		private Rectangle rectangleDoor2;
		/// <summary>
		/// Height group for the first door. Its Height becomes 1940 or 640 depending on SwitchType
		/// and InternalPartition; other combinations leave it as it was.
		/// </summary>
		private Group groupHeight;
		private Rectangle rectangleDoor2Left;
		private Rectangle rectangleDoor2Right;
		/// <summary>
		/// Height group for the second door; always given the same value as groupHeight in the same
		/// branch.
		/// </summary>
		private Group groupHeightDoor2;
		private Rectangle rectangleDoor2Top;
		private Rectangle rectangleDoor2Bottom;
		private Group groupWidthDoor2;
		/// <summary>
		/// Window panel of the second door. It takes the same height and Top as the first door's
		/// panel; its width and Left are not assigned in UpdateView.
		/// </summary>
		private Rectangle rectangleDoor2Transparent;
		private Rectangle rectangle1050;
		private Rectangle rectangle1051;
		private Rectangle rectangle1052;
		private Polyline polyline7;
		private Polyline polyline8;
		private Polyline polyline9;
		private Polyline polyline10;
		/// <summary>
		/// Handle of the second door. Only its Top is set, with the same centring formula as
		/// groupHandle; its Left keeps the value from setup.
		/// </summary>
		private Group groupHandleDoor2;
		/// <summary>
		/// Hinge column of the first door. UpdateView sets its Left to the outline's right edge
		/// minus 20 for "right" and to the outline's Left for "left".
		/// </summary>
		private Group groupHinge;
		private Rectangle rectangle1053;
		private Rectangle rectangle1054;
		/// <summary>
		/// Bottom hinge of the second door, given the same Top as groupHingeBottom.
		/// </summary>
		private Group groupHingeBottomDoor2;
		private Rectangle rectangle1055;
		private Rectangle rectangle1056;
		/// <summary>
		/// Top hinge of the second door, given the same Top as groupHingeTop.
		/// </summary>
		private Group groupHingeTopDoor2;
		private Rectangle rectangle1057;
		private Rectangle rectangle1058;
		/// <summary>
		/// Middle hinge of the second door; positioned like groupHingeMiddle and likewise hidden on
		/// every call.
		/// </summary>
		private Group groupHingeMiddleDoor2;
		private Group groupHingeDoor2;
		private Ellipse ellipse1;
		private Ellipse ellipse2;
		private Rectangle rectangle1059;
		private Group groupLock1;
		private Ellipse ellipse3;
		private Ellipse ellipse4;
		private Rectangle rectangle1060;
		private Group groupLock2;
		/// <summary>
		/// Lock group. The hinge branches place it 60 from the outline's Left or 100 short of its
		/// right edge, but UpdateView sets Visible to false afterwards on every call.
		/// </summary>
		private Group groupLock;
		/// <summary>
		/// One of the ventilation groups switched by the width branches; it is visible in all eight
		/// branches, as are the groups ending in 369 and 393.
		/// </summary>
		private Group groupVentilation417;
		private Group group8;
		private Group group36;
		private Group groupVentilation269;
		private Group groupVentilation369;
		private Group groupVentilation393;
		private Group groupVentilation469;
		private Group groupVentilation1092;
		private Rectangle rectangle1061;
		private Rectangle rectangle1062;
		private Rectangle rectangle1063;
		private Rectangle rectangle1064;
		private Rectangle rectangle1065;
		private Rectangle rectangle1066;
		private Rectangle rectangle1067;
		private Rectangle rectangle1068;
		private Rectangle rectangle1069;
		private Rectangle rectangle1070;
		private Rectangle rectangle1071;
		private Rectangle rectangle1072;
		private Rectangle rectangle1073;
		private Rectangle rectangle1074;
		private Rectangle rectangle1075;
		private Rectangle rectangle1076;
		private Rectangle rectangle1077;
		private Rectangle rectangle1078;
		private Rectangle rectangle1079;
		private Rectangle rectangle1080;
		private Rectangle rectangle1081;
		private Rectangle rectangle1082;
		private Rectangle rectangle1083;
		private Rectangle rectangle1084;
		private Rectangle rectangle1085;
		private Rectangle rectangle1086;
		private Rectangle rectangle1087;
		private Rectangle rectangle1088;
		private Rectangle rectangle1089;
		private Rectangle rectangle1090;
		private Rectangle rectangle1091;
		private Rectangle rectangle1092;
		private Rectangle rectangle1093;
		private Rectangle rectangle1094;
		private Rectangle rectangle1095;
		private Rectangle rectangle1096;
		private Rectangle rectangle1097;
		private Rectangle rectangle1098;
		private Rectangle rectangle1099;
		private Rectangle rectangle1100;
		private Rectangle rectangle1101;
		private Rectangle rectangle1102;
		private Group group40;
		private Rectangle rectangle1103;
		private Rectangle rectangle1104;
		private Rectangle rectangle1105;
		private Rectangle rectangle1106;
		private Rectangle rectangle1107;
		private Rectangle rectangle1108;
		private Rectangle rectangle1109;
		private Rectangle rectangle1110;
		private Rectangle rectangle1111;
		private Rectangle rectangle1112;
		private Rectangle rectangle1113;
		private Rectangle rectangle1114;
		private Rectangle rectangle1115;
		private Rectangle rectangle1116;
		private Rectangle rectangle1117;
		private Rectangle rectangle1118;
		private Rectangle rectangle1119;
		private Rectangle rectangle1120;
		private Rectangle rectangle1121;
		private Rectangle rectangle1122;
		private Rectangle rectangle1123;
		private Group group41;
		private Rectangle rectangle1124;
		private Rectangle rectangle1125;
		private Rectangle rectangle1126;
		private Rectangle rectangle1127;
		private Rectangle rectangle1128;
		private Rectangle rectangle1129;
		private Rectangle rectangle1130;
		private Rectangle rectangle1131;
		private Rectangle rectangle1132;
		private Rectangle rectangle1133;
		private Rectangle rectangle1134;
		private Rectangle rectangle1135;
		private Rectangle rectangle1136;
		private Rectangle rectangle1137;
		private Rectangle rectangle1138;
		private Rectangle rectangle1139;
		private Rectangle rectangle1140;
		private Rectangle rectangle1141;
		private Rectangle rectangle1142;
		private Rectangle rectangle1143;
		private Rectangle rectangle1144;
		private Rectangle rectangle1145;
		private Rectangle rectangle1146;
		private Rectangle rectangle1147;
		private Rectangle rectangle1148;
		private Rectangle rectangle1149;
		private Rectangle rectangle1150;
		private Rectangle rectangle1151;
		private Rectangle rectangle1152;
		private Rectangle rectangle1153;
		private Rectangle rectangle1154;
		private Rectangle rectangle1155;
		private Rectangle rectangle1156;
		private Rectangle rectangle1157;
		private Rectangle rectangle1158;
		private Rectangle rectangle1159;
		private Rectangle rectangle1160;
		private Rectangle rectangle1161;
		private Rectangle rectangle1162;
		private Rectangle rectangle1163;
		private Rectangle rectangle1164;
		private Rectangle rectangle1165;
		private Rectangle rectangle1166;
		private Rectangle rectangle1167;
		private Rectangle rectangle1168;
		private Rectangle rectangle1169;
		private Rectangle rectangle1170;
		private Rectangle rectangle1171;
		private Rectangle rectangle1172;
		private Rectangle rectangle1173;
		private Rectangle rectangle1174;
		private Rectangle rectangle1175;
		private Rectangle rectangle1176;
		private Rectangle rectangle1177;
		private Rectangle rectangle1178;
		private Rectangle rectangle1179;
		private Rectangle rectangle1180;
		private Rectangle rectangle1181;
		private Rectangle rectangle1182;
		private Rectangle rectangle1183;
		private Rectangle rectangle1184;
		private Rectangle rectangle1185;
		private Rectangle rectangle1186;
		private Rectangle rectangle1187;
		private Rectangle rectangle1188;
		private Rectangle rectangle1189;
		private Rectangle rectangle1190;
		private Rectangle rectangle1191;
		private Rectangle rectangle1192;
		private Rectangle rectangle1193;
		private Rectangle rectangle1194;
		private Rectangle rectangle1195;
		private Rectangle rectangle1196;
		private Rectangle rectangle1197;
		private Rectangle rectangle1198;
		private Rectangle rectangle1199;
		private Rectangle rectangle1200;
		private Rectangle rectangle1201;
		private Rectangle rectangle1202;
		private Rectangle rectangle1203;
		private Rectangle rectangle1204;
		private Rectangle rectangle1205;
		private Rectangle rectangle1206;
		private Rectangle rectangle1207;
		private Rectangle rectangle1208;
		private Rectangle rectangle1209;
		private Rectangle rectangle1210;
		private Rectangle rectangle1211;
		private Rectangle rectangle1212;
		private Rectangle rectangle1213;
		private Rectangle rectangle1214;
		private Rectangle rectangle1215;
		private Rectangle rectangle1216;
		private Rectangle rectangle1217;
		private Rectangle rectangle1218;
		private Rectangle rectangle1219;
		private Rectangle rectangle1220;
		private Rectangle rectangle1221;
		private Rectangle rectangle1222;
		private Rectangle rectangle1223;
		private Rectangle rectangle1224;
		private Rectangle rectangle1225;
		private Rectangle rectangle1226;
		private Rectangle rectangle1227;
		private Rectangle rectangle1228;
		private Rectangle rectangle1229;
		private Rectangle rectangle1230;
		private Rectangle rectangle1231;
		private Rectangle rectangle1232;
		private Rectangle rectangle1233;
		private Rectangle rectangle1234;
		private Rectangle rectangle1235;
		private Rectangle rectangle1236;
		private Rectangle rectangle1237;
		private Rectangle rectangle1238;
		private Rectangle rectangle1239;
		private Rectangle rectangle1240;
		private Rectangle rectangle1241;
		private Rectangle rectangle1242;
		private Rectangle rectangle1243;
		private Rectangle rectangle1244;
		private Rectangle rectangle1245;
		private Rectangle rectangle1246;
		private Rectangle rectangle1247;
		private Rectangle rectangle1248;
		private Rectangle rectangle1249;
		private Rectangle rectangle1250;
		private Rectangle rectangle1251;
		private Rectangle rectangle1252;
		private Rectangle rectangle1253;
		private Rectangle rectangle1254;
		private Rectangle rectangle1255;
		private Rectangle rectangle1256;
		private Rectangle rectangle1257;
		private Rectangle rectangle1258;
		private Rectangle rectangle1259;
		private Rectangle rectangle1260;
		private Group group42;
		private Group group43;
		private Rectangle rectangle1261;
		private Rectangle rectangle1262;
		private Rectangle rectangle1263;
		private Rectangle rectangle1264;
		private Rectangle rectangle1265;
		private Rectangle rectangle1266;
		private Rectangle rectangle1267;
		private Rectangle rectangle1268;
		private Rectangle rectangle1269;
		private Rectangle rectangle1270;
		private Rectangle rectangle1271;
		private Rectangle rectangle1272;
		private Rectangle rectangle1273;
		private Rectangle rectangle1274;
		private Rectangle rectangle1275;
		private Rectangle rectangle1276;
		private Rectangle rectangle1277;
		private Rectangle rectangle1278;
		private Rectangle rectangle1279;
		private Rectangle rectangle1280;
		private Rectangle rectangle1281;
		private Rectangle rectangle1282;
		private Rectangle rectangle1283;
		private Rectangle rectangle1284;
		private Rectangle rectangle1285;
		private Rectangle rectangle1286;
		private Rectangle rectangle1287;
		private Rectangle rectangle1288;
		private Rectangle rectangle1289;
		private Rectangle rectangle1290;
		private Rectangle rectangle1291;
		private Rectangle rectangle1292;
		private Rectangle rectangle1293;
		private Rectangle rectangle1294;
		private Rectangle rectangle1295;
		private Rectangle rectangle1296;
		private Rectangle rectangle1297;
		private Rectangle rectangle1298;
		private Rectangle rectangle1299;
		private Rectangle rectangle1300;
		private Rectangle rectangle1301;
		private Rectangle rectangle1302;
		private Rectangle rectangle1303;
		private Rectangle rectangle1304;
		private Rectangle rectangle1305;
		private Rectangle rectangle1306;
		private Rectangle rectangle1307;
		private Rectangle rectangle1308;
		private Rectangle rectangle1309;
		private Rectangle rectangle1310;
		private Rectangle rectangle1311;
		private Rectangle rectangle1312;
		private Rectangle rectangle1313;
		private Rectangle rectangle1314;
		private Rectangle rectangle1315;
		private Rectangle rectangle1316;
		private Rectangle rectangle1317;
		private Rectangle rectangle1318;
		private Rectangle rectangle1319;
		private Rectangle rectangle1320;
		private Rectangle rectangle1321;
		private Rectangle rectangle1322;
		private Rectangle rectangle1323;
		private Rectangle rectangle1324;
		private Rectangle rectangle1325;
		private Rectangle rectangle1326;
		private Rectangle rectangle1327;
		private Rectangle rectangle1328;
		private Rectangle rectangle1329;
		private Rectangle rectangle1330;
		private Rectangle rectangle1331;
		private Rectangle rectangle1332;
		private Rectangle rectangle1333;
		private Rectangle rectangle1334;
		private Rectangle rectangle1335;
		private Rectangle rectangle1336;
		private Rectangle rectangle1337;
		private Rectangle rectangle1338;
		private Rectangle rectangle1339;
		private Rectangle rectangle1340;
		private Rectangle rectangle1341;
		private Rectangle rectangle1342;
		private Rectangle rectangle1343;
		private Rectangle rectangle1344;
		private Rectangle rectangle1345;
		private Rectangle rectangle1346;
		private Rectangle rectangle1347;
		private Rectangle rectangle1348;
		private Rectangle rectangle1349;
		private Rectangle rectangle1350;
		private Rectangle rectangle1351;
		private Rectangle rectangle1352;
		private Rectangle rectangle1353;
		private Rectangle rectangle1354;
		private Rectangle rectangle1355;
		private Rectangle rectangle1356;
		private Rectangle rectangle1357;
		private Rectangle rectangle1358;
		private Rectangle rectangle1359;
		private Rectangle rectangle1360;
		private Rectangle rectangle1361;
		private Rectangle rectangle1362;
		private Rectangle rectangle1363;
		private Rectangle rectangle1364;
		private Rectangle rectangle1365;
		private Rectangle rectangle1366;
		private Rectangle rectangle1367;
		private Rectangle rectangle1368;
		private Rectangle rectangle1369;
		private Rectangle rectangle1370;
		private Rectangle rectangle1371;
		private Rectangle rectangle1372;
		private Rectangle rectangle1373;
		private Rectangle rectangle1374;
		private Rectangle rectangle1375;
		private Rectangle rectangle1376;
		private Rectangle rectangle1377;
		private Rectangle rectangle1378;
		private Rectangle rectangle1379;
		private Rectangle rectangle1380;
		private Rectangle rectangle1381;
		private Rectangle rectangle1382;
		private Rectangle rectangle1383;
		private Rectangle rectangle1384;
		private Rectangle rectangle1385;
		private Rectangle rectangle1386;
		private Group group47;
		private Rectangle rectangle1387;
		private Rectangle rectangle1388;
		private Rectangle rectangle1389;
		private Rectangle rectangle1390;
		private Rectangle rectangle1391;
		private Rectangle rectangle1392;
		private Rectangle rectangle1393;
		private Rectangle rectangle1394;
		private Rectangle rectangle1395;
		private Rectangle rectangle1396;
		private Rectangle rectangle1397;
		private Rectangle rectangle1398;
		private Rectangle rectangle1399;
		private Rectangle rectangle1400;
		private Rectangle rectangle1401;
		private Rectangle rectangle1402;
		private Rectangle rectangle1403;
		private Rectangle rectangle1404;
		private Rectangle rectangle1405;
		private Rectangle rectangle1406;
		private Rectangle rectangle1407;
		private Group group48;
		private Rectangle rectangle1408;
		private Rectangle rectangle1409;
		private Rectangle rectangle1410;
		private Rectangle rectangle1411;
		private Rectangle rectangle1412;
		private Rectangle rectangle1413;
		private Rectangle rectangle1414;
		private Rectangle rectangle1415;
		private Rectangle rectangle1416;
		private Rectangle rectangle1417;
		private Rectangle rectangle1418;
		private Rectangle rectangle1419;
		private Rectangle rectangle1420;
		private Rectangle rectangle1421;
		private Rectangle rectangle1422;
		private Rectangle rectangle1423;
		private Rectangle rectangle1424;
		private Rectangle rectangle1425;
		private Rectangle rectangle1426;
		private Rectangle rectangle1427;
		private Rectangle rectangle1428;
		private Group group50;
		private Rectangle rectangle1429;
		private Rectangle rectangle1430;
		private Rectangle rectangle1431;
		private Rectangle rectangle1432;
		private Rectangle rectangle1433;
		private Rectangle rectangle1434;
		private Rectangle rectangle1435;
		private Rectangle rectangle1436;
		private Rectangle rectangle1437;
		private Rectangle rectangle1438;
		private Rectangle rectangle1439;
		private Rectangle rectangle1440;
		private Rectangle rectangle1441;
		private Rectangle rectangle1442;
		private Rectangle rectangle1443;
		private Rectangle rectangle1444;
		private Rectangle rectangle1445;
		private Rectangle rectangle1446;
		private Rectangle rectangle1447;
		private Rectangle rectangle1448;
		private Rectangle rectangle1449;
		private Group group51;
		private Rectangle rectangle1450;
		private Rectangle rectangle1451;
		private Rectangle rectangle1452;
		private Rectangle rectangle1453;
		private Rectangle rectangle1454;
		private Rectangle rectangle1455;
		private Rectangle rectangle1456;
		private Rectangle rectangle1457;
		private Rectangle rectangle1458;
		private Rectangle rectangle1459;
		private Rectangle rectangle1460;
		private Rectangle rectangle1461;
		private Rectangle rectangle1462;
		private Rectangle rectangle1463;
		private Rectangle rectangle1464;
		private Rectangle rectangle1465;
		private Rectangle rectangle1466;
		private Rectangle rectangle1467;
		private Rectangle rectangle1468;
		private Rectangle rectangle1469;
		private Rectangle rectangle1470;
		private Group group52;
		private Rectangle rectangle1471;
		private Rectangle rectangle1472;
		private Rectangle rectangle1473;
		private Rectangle rectangle1474;
		private Rectangle rectangle1475;
		private Rectangle rectangle1476;
		private Rectangle rectangle1477;
		private Rectangle rectangle1478;
		private Rectangle rectangle1479;
		private Rectangle rectangle1480;
		private Rectangle rectangle1481;
		private Rectangle rectangle1482;
		private Rectangle rectangle1483;
		private Rectangle rectangle1484;
		private Rectangle rectangle1485;
		private Rectangle rectangle1486;
		private Rectangle rectangle1487;
		private Rectangle rectangle1488;
		private Rectangle rectangle1489;
		private Rectangle rectangle1490;
		private Rectangle rectangle1491;
		private Group group53;
		private Rectangle rectangle1492;
		private Rectangle rectangle1493;
		private Rectangle rectangle1494;
		private Rectangle rectangle1495;
		private Rectangle rectangle1496;
		private Rectangle rectangle1497;
		private Rectangle rectangle1498;
		private Rectangle rectangle1499;
		private Rectangle rectangle1500;
		private Rectangle rectangle1501;
		private Rectangle rectangle1502;
		private Rectangle rectangle1503;
		private Rectangle rectangle1504;
		private Rectangle rectangle1505;
		private Rectangle rectangle1506;
		private Rectangle rectangle1507;
		private Rectangle rectangle1508;
		private Rectangle rectangle1509;
		private Rectangle rectangle1510;
		private Rectangle rectangle1511;
		private Rectangle rectangle1512;
		private Group group55;
		private Rectangle rectangle1513;
		private Rectangle rectangle1514;
		private Rectangle rectangle1515;
		private Rectangle rectangle1516;
		private Rectangle rectangle1517;
		private Rectangle rectangle1518;
		private Rectangle rectangle1519;
		private Rectangle rectangle1520;
		private Rectangle rectangle1521;
		private Rectangle rectangle1522;
		private Rectangle rectangle1523;
		private Rectangle rectangle1524;
		private Rectangle rectangle1525;
		private Rectangle rectangle1526;
		private Rectangle rectangle1527;
		private Rectangle rectangle1528;
		private Rectangle rectangle1529;
		private Rectangle rectangle1530;
		private Rectangle rectangle1531;
		private Rectangle rectangle1532;
		private Rectangle rectangle1533;
		private Group group56;
		private Group groupVentilation842;
		private Group groupVentilation992;
		private Group groupVentilation542;
		private Group groupVentilation667;
		private Group groupVentilation395Door2;
		private Group groupVentilation495Door2;
		private Group groupVentilation545Door2;
		private Group groupVentilation595Door2;
		private Group groupVentilation672Door2;
		/// <summary>
		/// Ventilation of the second door; every width branch hides it.
		/// </summary>
		private Group groupVentilationDoor2;
		/// <summary>
		/// Second door as a whole. Every width branch hides it, so after any matching SectionWidth
		/// the drawing shows a single door; for other widths it keeps its earlier visibility.
		/// </summary>
		private Group groupDoor2;
		private Group groupVentilation719;
		private Group groupVentilation792;
		/// <summary>
		/// Ventilation of the first door, placed 234 above the outline's bottom edge on each call.
		/// </summary>
		private Group groupVentilationDoor1;
		/// <summary>
		/// Width group of the first door. Each width branch gives it the same width as
		/// polylineSize, for example 842 for a section width of 850.
		/// </summary>
		private Group groupWidth;

		/// <summary>
		/// Starting width. 400 is none of the eight values UpdateView branches on, so until a
		/// listed width is set the outline width and ventilation visibility stay as the setup made
		/// them.
		/// </summary>
		private float sectionWidth = 400;
		private float sectionHeight = 2000;
		private int doorPartition = 2000;
		/// <summary>
		/// Starting hinge side. UpdateView compares with "right" and "left" using case-sensitive
		/// string equality, so this initial "Right" selects neither hinge branch while it stays
		/// unchanged.
		/// </summary>
		private string doorHinged = "Right";
		/// <summary>
		/// Starting switch type. With the starting InternalPartition of "form4b", neither height
		/// branch in UpdateView matches, so the height groups keep their setup values.
		/// </summary>
		private string switchType = "NZM4";
		private string internalPartition ="form4b";
		private int typeOfAssembly = 2000;
		private string sectionName =string.Empty;
		/// <summary>
		/// Starting window flag; true gives the window panel the style "CabinetClosedStyle" on the
		/// first UpdateView.
		/// </summary>
		private bool doorWithWindow =true;

		/// <summary>
		/// Building the picture and laying it out are both done by Initialize, so a new instance is
		/// ready once the constructor returns.
		/// </summary>
		public privaRenCabinetDoor()
		{
			Initialize();
		}

		/// <summary>
		/// Public, so it can be called again on an existing instance. The order matters: UpdateView
		/// dereferences shape fields such as rectangleTransparent and polylineSize, which are null
		/// until assigned, so InitializeComponent runs before OnPropertyValueChanged.
		/// </summary>
		public void Initialize()
		{
			InitializeComponent();
			OnPropertyValueChanged();
		}

		/// <summary>
		/// Section width in drawing units. Only 425, 600, 800, 850, 1000, 1100, 1200 and 1350
		/// select a layout branch in UpdateView; because the comparison is exact float equality, a
		/// value such as 600.5 changes nothing there.
		/// </summary>
		public float SectionWidth
		{
			get { return sectionWidth; }
			set
			{
				// Setting the current value again returns early, so repeated identical assignments
				// cause no redraw.
				if (sectionWidth == value) return;

				sectionWidth = value;
				UpdateView();
			}
		}

		/// <summary>
		/// Section height; like the other guarded setters it redraws only when the value differs
		/// from the stored one.
		/// </summary>
		public float SectionHeight
		{
			get { return sectionHeight; }
			set
			{
				if (sectionHeight == value) return;

				sectionHeight = value;
				UpdateView();
			}
		}

		/// <summary>
		/// Door partition value; a changed value triggers UpdateView, an equal one returns without
		/// redraw.
		/// </summary>
		public int DoorPartition
		{
			get { return doorPartition; }
			set
			{
				if (doorPartition == value) return;

				doorPartition = value;
				UpdateView();
			}
		}

		/// <summary>
		/// Hinge side. Only the exact strings "right" and "left" move handle, hinge and lock in
		/// UpdateView; any other value, including a differently cased one, leaves those positions
		/// as they were apart from the handle override in the width branches.
		/// </summary>
		public string DoorHinged
		{
			get { return doorHinged; }
			set
			{
				// The string comparison is by value and ordinal, so "left" and "Left" count as
				// different and both cause a redraw.
				if (doorHinged == value) return;

				doorHinged = value;
				UpdateView();
			}
		}

		/// <summary>
		/// Switch type. "NZM4" and the four IZM names select a height in UpdateView; any other
		/// value leaves both height groups unchanged.
		/// </summary>
		public string SwitchType
		{
			get { return switchType; }
			set
			{
				if (switchType == value) return;

				switchType = value;
				UpdateView();
			}
		}

		/// <summary>
		/// Internal partition. UpdateView only checks whether it differs from "form4b", and only
		/// while SwitchType is "NZM4".
		/// </summary>
		public string InternalPartition
		{
			get { return internalPartition; }
			set
			{
				if (internalPartition == value) return;

				internalPartition = value;
				UpdateView();
			}
		}

		/// <summary>
		/// Assembly type; changing it triggers UpdateView, setting the same value does not.
		/// </summary>
		public int TypeOfAssembly
		{
			get { return typeOfAssembly; }
			set
			{
				if (typeOfAssembly == value) return;

				typeOfAssembly = value;
				UpdateView();
			}
		}

		/// <summary>
		/// Section name. Unlike the guarded setters above, this one has no equality check, so every
		/// assignment, even of the same string, runs a full UpdateView.
		/// </summary>
		public string SectionName
		{
			get { return sectionName; }
			set
			{
				sectionName = value;
				UpdateView();
			}
		}

		/// <summary>
		/// Window flag. It also has no equality check, so every assignment redraws; the value
		/// decides the window panel's style.
		/// </summary>
		public bool DoorWithWindow
		{
			get { return doorWithWindow; }
			set
			{
				doorWithWindow = value;
				UpdateView();
			}
		}



		/// <summary>
		/// Recomputes the layout from the current properties. Each step reads values that earlier
		/// steps or earlier calls left behind, so reordering steps changes results: for example the
		/// hinge and lock positions read polylineSize.Width before the width branch writes it.
		/// </summary>
		public override void UpdateView()
		{
            // The two checks are exclusive, so exactly one style is applied: false gives
            // "CabinetOpenStyle", true gives "CabinetClosedStyle".
            if (DoorWithWindow == false)
            {
                rectangleTransparent.Style = "CabinetOpenStyle";
            }
            if (DoorWithWindow == true)
            {
                rectangleTransparent.Style = "CabinetClosedStyle";
            }

			// These positions use polylineSize.Width as it stands when UpdateView starts, before
			// the width branch below assigns it. Example with outline Left 0 and width 592: hinge
			// at 572, lock at 60. Right after changing SectionWidth from 600 to 800, the hinge
			// still lands at 572 on that call and only reaches 772 on the next call.
			if (DoorHinged == "right")
			{
				groupHandle.Left = rectangleDoorLeft.Left + 12.5f;
				groupHinge.Left = polylineSize.Left + polylineSize.Width - 20;
				groupLock.Left = polylineSize.Left + 60;
			}

			// Mirror of the branch above: hinge on the outline's Left edge and lock 100 short of
			// its right edge. With Left 0 and width 592 the lock sits at 492. The handle set here
			// is moved again by a matching width branch.
			if (DoorHinged == "left")
			{
				groupHandle.Left = rectangleDoorLeft.Left + 12.5f;
				groupHinge.Left = polylineSize.Left;
				groupLock.Left = polylineSize.Left + polylineSize.Width - 100;
			}

			// Runs unconditionally after both hinge branches, so the lock positions computed above
			// never show while this line stays.
			groupLock.Visible = false;

			// Applies only to "NZM4" combined with any partition other than "form4b"; the starting
			// values "NZM4" and "form4b" therefore skip it. Both door height groups get 1940.
			if (SwitchType == "NZM4" && InternalPartition != "form4b")
			{
				groupHeight.Height = 1940;
				groupHeightDoor2.Height = 1940;
			}

			// Any of the four IZM names sets both height groups to 640. Since SwitchType cannot
			// equal "NZM4" and an IZM name at once, at most one of the two height branches runs
			// per call.
			if (SwitchType == "IZM" || SwitchType == "IZMX16" || SwitchType == "IZM26" || SwitchType == "IZM58")
			{
				groupHeight.Height = 640;
				groupHeightDoor2.Height = 640;
			}

			// The rail height is fixed at 50 so the panel below can be sized as outline height
			// minus 100, leaving 50 for the top rail and 50 for the bottom rail.
			rectangleDoorTop.Height = 50;
            // Both window panels get the same height. Example: outline height 2000 gives panels
            // 1900 high. An outline shorter than 100 would give a negative height here.
            rectangleTransparent.Height = polylineSize.Height - 100;
            rectangleDoor2Transparent.Height = polylineSize.Height - 100;

            // Both panels start at the lower edge of the first door's top rail, so the second
            // door's panel is aligned with the first door vertically rather than with its own top
            // rail.
            rectangleTransparent.Top = rectangleDoorTop.Top + rectangleDoorTop.Height;
            rectangleDoor2Transparent.Top = rectangleDoorTop.Top + rectangleDoorTop.Height;
			// Both bottom rails sit under the first door's panel. Example: top rail at Top T,
			// height 50, panel 1900 high: panel starts at T+50 and both bottom rails at T+1950,
			// ending at T+2000.
			rectangleDoorBottom.Top = rectangleTransparent.Top + rectangleTransparent.Height;
			rectangleDoor2Bottom.Top = rectangleTransparent.Top + rectangleTransparent.Height;
			// Copying the top rail's height keeps both bottom rails at 50, matching the 100
			// subtracted for the panels above.
			rectangleDoorBottom.Height = rectangleDoorTop.Height;
			rectangleDoor2Bottom.Height = rectangleDoorTop.Height;

			// Centres a 165-high handle on the outline: Top + (Height - 165) / 2. Example: Top 0,
			// Height 2000 gives 917.5. Both doors' handles use the same formula.
			groupHandle.Top = polylineSize.Top + (polylineSize.Height - 165) / 2;
			groupHandleDoor2.Top = polylineSize.Top + (polylineSize.Height - 165) / 2;
			
			// The top hinges sit a fixed 112.5 below the outline's Top, independent of its height.
			groupHingeTop.Top = (polylineSize.Top + 112.5f);
			groupHingeTopDoor2.Top = (polylineSize.Top + 112.5f);
			// Centres a 40-high hinge: Top + (Height - 40) / 2, so 980 for Top 0 and Height 2000;
			// the next two lines hide both middle hinges anyway.
			groupHingeMiddle.Top = polylineSize.Top + (polylineSize.Height - 40) / 2;
			groupHingeMiddleDoor2.Top = polylineSize.Top + (polylineSize.Height - 40) / 2;
			groupHingeMiddle.Visible = false;
			groupHingeMiddleDoor2.Visible = false;
			// The bottom hinges sit 152.5 above the outline's bottom edge. Example: Top 0, Height
			// 2000 gives 1847.5.
			groupHingeBottom.Top = (polylineSize.Top + polylineSize.Height  - 152.5f);
			groupHingeBottomDoor2.Top = (polylineSize.Top + polylineSize.Height - 152.5f);
			// Places the first door's ventilation 234 above the outline's bottom edge; with Top 0
			// and Height 2000 that is 1766. The second door's ventilation is not moved here.
			groupVentilationDoor1.Top = (polylineSize.Top + polylineSize.Height - 234);



			// From here on, the width branches are independent ifs on exact values and at most one
			// can match. Each sets the outline to SectionWidth minus 8; here 425 gives 417. A
			// width matching none of them leaves every value in these branches as the previous
			// call left it.
			if (SectionWidth == 425)
			{
				// polylineSize and groupWidth always get the same width, so the size marking
				// matches the outline.
				polylineSize.Width = 417;
				groupWidth.Width = 417;
				// The frame piece width of 50 on each side is what the minus 100 on the next line
				// accounts for.
				rectangleDoorLeft.Width = 50;
				// For 417 the panel is 317 wide; with the two 50-wide frame pieces the row totals
				// 417 again.
				rectangleTransparent.Width = polylineSize.Width - 100;

				// Chains left piece, panel and right piece from rectangleDoorLeft.Left. With that
				// Left at L: panel at L+50, right piece at L+367, row ending at L+417.
				rectangleTransparent.Left = rectangleDoorLeft.Left + rectangleDoorLeft.Width;
				rectangleDoorRight.Left = rectangleTransparent.Left + rectangleTransparent.Width;
				rectangleDoorRight.Width = rectangleDoorLeft.Width;
				// Unless the door is hinged on the right, this overwrites the handle position set in
				// the hinge branches above. So whenever the width matches a branch, the handle then
				// sits 12.5 inside the right stile.
				if (DoorHinged != "right") groupHandle.Left = rectangleDoorRight.Left + 12.5f;
				// A single door is drawn for this width.
				groupDoor2.Visible = false;

				// Visibility rule shared by all width branches, checked for each: a ventilation
				// group named with a number is shown exactly when that number is at most the new
				// outline width. For 417 that shows the groups ending in 369, 393 and 417 and
				// hides the rest.
				groupVentilation369.Visible = true;
				groupVentilation393.Visible = true;
				groupVentilation417.Visible = true;
				groupVentilation469.Visible = false;
				groupVentilation492.Visible = false;
				groupVentilation542.Visible = false;
				groupVentilation568.Visible = false;
				groupVentilation592.Visible = false;
				groupVentilation617.Visible = false;
				groupVentilation667.Visible = false;
				groupVentilation719.Visible = false;
				groupVentilation792.Visible = false;
				groupVentilation842.Visible = false;
				groupVentilation992.Visible = false;
				groupVentilation1092.Visible = false;
				groupVentilation1192.Visible = false;
				groupVentilation1342.Visible = false;
				// The second door's ventilation stays hidden in every width branch, consistent
				// with groupDoor2 being hidden.
				groupVentilationDoor2.Visible = false;
			}

			// 600 gives an outline and width group of 592.
			if (SectionWidth == 600)
			{
				polylineSize.Width = 592;
				groupWidth.Width = 592;
				rectangleDoorLeft.Width = 50;
				// Panel width 492; the row spans L to L+592 from rectangleDoorLeft.Left = L, with
				// the right piece starting at L+542.
				rectangleTransparent.Width = polylineSize.Width - 100;

				rectangleTransparent.Left = rectangleDoorLeft.Left + rectangleDoorLeft.Width;
				rectangleDoorRight.Left = rectangleTransparent.Left + rectangleTransparent.Width;
				rectangleDoorRight.Width = rectangleDoorLeft.Width;
				// With the right piece at L+542, a handle moved here lands at L+554.5.
				if (DoorHinged != "right") groupHandle.Left = rectangleDoorRight.Left + 12.5f;
				groupDoor2.Visible = false;

				// With a 592 outline, the groups numbered up to 592 are shown: 369, 393, 417, 469,
				// 492, 542, 568 and 592.
				groupVentilation369.Visible = true;
				groupVentilation393.Visible = true;
				groupVentilation417.Visible = true;
				groupVentilation469.Visible = true;
				groupVentilation492.Visible = true;
				groupVentilation542.Visible = true;
				groupVentilation568.Visible = true;
				groupVentilation592.Visible = true;
				// The groups from 617 upwards exceed 592 and are hidden.
				groupVentilation617.Visible = false;
				groupVentilation667.Visible = false;
				groupVentilation719.Visible = false;
				groupVentilation792.Visible = false;
				groupVentilation842.Visible = false;
				groupVentilation992.Visible = false;
				groupVentilation1092.Visible = false;
				groupVentilation1192.Visible = false;
				groupVentilation1342.Visible = false;
				groupVentilationDoor2.Visible = false;
			}

			// 800 gives an outline and width group of 792.
			if (SectionWidth == 800)
			{
				polylineSize.Width = 792;
				groupWidth.Width = 792;
				rectangleDoorLeft.Width = 50;
				// Panel width 692, right piece from L+742 to L+792; a handle moved below lands at
				// L+754.5.
				rectangleTransparent.Width = polylineSize.Width - 100;

				rectangleTransparent.Left = rectangleDoorLeft.Left + rectangleDoorLeft.Width;
				rectangleDoorRight.Left = rectangleTransparent.Left + rectangleTransparent.Width;
				rectangleDoorRight.Width = rectangleDoorLeft.Width;
				if (DoorHinged != "right") groupHandle.Left = rectangleDoorRight.Left + 12.5f;
				groupDoor2.Visible = false;

				groupVentilation369.Visible = true;
				groupVentilation393.Visible = true;
				groupVentilation417.Visible = true;
				groupVentilation469.Visible = true;
				groupVentilation492.Visible = true;
				groupVentilation542.Visible = true;
				groupVentilation568.Visible = true;
				groupVentilation592.Visible = true;
				// Compared with the 600 branch, this one adds 617, 667, 719 and 792, all at most
				// 792.
				groupVentilation617.Visible = true;
				groupVentilation667.Visible = true;
				groupVentilation719.Visible = true;
				groupVentilation792.Visible = true;
				// 842 and higher exceed 792 and stay hidden.
				groupVentilation842.Visible = false;
				groupVentilation992.Visible = false;
				groupVentilation1092.Visible = false;
				groupVentilation1192.Visible = false;
				groupVentilation1342.Visible = false;
				groupVentilationDoor2.Visible = false;
			}

			// 850 gives an outline and width group of 842.
			if (SectionWidth == 850)
			{
				polylineSize.Width = 842;
				groupWidth.Width = 842;
				rectangleDoorLeft.Width = 50;
				// Panel width 742, right piece from L+792 to L+842; a handle moved below lands at
				// L+804.5.
				rectangleTransparent.Width = polylineSize.Width - 100;

				rectangleTransparent.Left = rectangleDoorLeft.Left + rectangleDoorLeft.Width;
				rectangleDoorRight.Left = rectangleTransparent.Left + rectangleTransparent.Width;
				rectangleDoorRight.Width = rectangleDoorLeft.Width;
				if (DoorHinged != "right") groupHandle.Left = rectangleDoorRight.Left + 12.5f;
				groupDoor2.Visible = false;

				groupVentilation369.Visible = true;
				groupVentilation393.Visible = true;
				groupVentilation417.Visible = true;
				groupVentilation469.Visible = true;
				groupVentilation492.Visible = true;
				groupVentilation542.Visible = true;
				groupVentilation568.Visible = true;
				groupVentilation592.Visible = true;
				groupVentilation617.Visible = true;
				groupVentilation667.Visible = true;
				groupVentilation719.Visible = true;
				groupVentilation792.Visible = true;
				// 842 now equals the outline width and is shown; 992 and above are hidden.
				groupVentilation842.Visible = true;
				groupVentilation992.Visible = false;
				groupVentilation1092.Visible = false;
				groupVentilation1192.Visible = false;
				groupVentilation1342.Visible = false;
				groupVentilationDoor2.Visible = false;
			}

			// 1000 gives an outline and width group of 992.
			if (SectionWidth == 1000)
			{
				polylineSize.Width = 992;
				groupWidth.Width = 992;
				rectangleDoorLeft.Width = 50;
				// Panel width 892, right piece from L+942 to L+992; a handle moved below lands at
				// L+954.5.
				rectangleTransparent.Width = polylineSize.Width - 100;

				rectangleTransparent.Left = rectangleDoorLeft.Left + rectangleDoorLeft.Width;
				rectangleDoorRight.Left = rectangleTransparent.Left + rectangleTransparent.Width;
				rectangleDoorRight.Width = rectangleDoorLeft.Width;
				if (DoorHinged != "right") groupHandle.Left = rectangleDoorRight.Left + 12.5f;
				groupDoor2.Visible = false;

				groupVentilation369.Visible = true;
				groupVentilation393.Visible = true;
				groupVentilation417.Visible = true;
				groupVentilation469.Visible = true;
				groupVentilation492.Visible = true;
				groupVentilation542.Visible = true;
				groupVentilation568.Visible = true;
				groupVentilation592.Visible = true;
				groupVentilation617.Visible = true;
				groupVentilation667.Visible = true;
				groupVentilation719.Visible = true;
				groupVentilation792.Visible = true;
				groupVentilation842.Visible = true;
				// Adds 992; 1092, 1192 and 1342 exceed the outline and are hidden.
				groupVentilation992.Visible = true;
				groupVentilation1092.Visible = false;
				groupVentilation1192.Visible = false;
				groupVentilation1342.Visible = false;
				groupVentilationDoor2.Visible = false;
			}

			// 1100 gives an outline and width group of 1092.
			if (SectionWidth == 1100)
			{
				polylineSize.Width = 1092;
				groupWidth.Width = 1092;
				rectangleDoorLeft.Width = 50;
				// Panel width 992, right piece from L+1042 to L+1092; a handle moved below lands
				// at L+1054.5.
				rectangleTransparent.Width = polylineSize.Width - 100;

				rectangleTransparent.Left = rectangleDoorLeft.Left + rectangleDoorLeft.Width;
				rectangleDoorRight.Left = rectangleTransparent.Left + rectangleTransparent.Width;
				rectangleDoorRight.Width = rectangleDoorLeft.Width;
				if (DoorHinged != "right") groupHandle.Left = rectangleDoorRight.Left + 12.5f;
				groupDoor2.Visible = false;

				groupVentilation369.Visible = true;
				groupVentilation393.Visible = true;
				groupVentilation417.Visible = true;
				groupVentilation469.Visible = true;
				groupVentilation492.Visible = true;
				groupVentilation542.Visible = true;
				groupVentilation568.Visible = true;
				groupVentilation592.Visible = true;
				groupVentilation617.Visible = true;
				groupVentilation667.Visible = true;
				groupVentilation719.Visible = true;
				groupVentilation792.Visible = true;
				groupVentilation842.Visible = true;
				groupVentilation992.Visible = true;
				// Adds 1092; only 1192 and 1342 remain hidden among the numbered groups.
				groupVentilation1092.Visible = true;
				groupVentilation1192.Visible = false;
				groupVentilation1342.Visible = false;
				groupVentilationDoor2.Visible = false;
			}

			// 1200 gives an outline and width group of 1192.
			if (SectionWidth == 1200)
			{
				polylineSize.Width = 1192;
				groupWidth.Width = 1192;
				rectangleDoorLeft.Width = 50;
				// Panel width 1092, right piece from L+1142 to L+1192; a handle moved below lands
				// at L+1154.5.
				rectangleTransparent.Width = polylineSize.Width - 100;

				rectangleTransparent.Left = rectangleDoorLeft.Left + rectangleDoorLeft.Width;
				rectangleDoorRight.Left = rectangleTransparent.Left + rectangleTransparent.Width;
				rectangleDoorRight.Width = rectangleDoorLeft.Width;
				if (DoorHinged != "right") groupHandle.Left = rectangleDoorRight.Left + 12.5f;
				groupDoor2.Visible = false;

				groupVentilation369.Visible = true;
				groupVentilation393.Visible = true;
				groupVentilation417.Visible = true;
				groupVentilation469.Visible = true;
				groupVentilation492.Visible = true;
				groupVentilation542.Visible = true;
				groupVentilation568.Visible = true;
				groupVentilation592.Visible = true;
				groupVentilation617.Visible = true;
				groupVentilation667.Visible = true;
				groupVentilation719.Visible = true;
				groupVentilation792.Visible = true;
				groupVentilation842.Visible = true;
				groupVentilation992.Visible = true;
				groupVentilation1092.Visible = true;
				// Adds 1192; 1342 is the only numbered group still hidden.
				groupVentilation1192.Visible = true;
				groupVentilation1342.Visible = false;
				groupVentilationDoor2.Visible = false;
			}

			// 1350 is the widest case: an outline and width group of 1342.
			if (SectionWidth == 1350)
			{
				polylineSize.Width = 1342;
				groupWidth.Width = 1342;
				rectangleDoorLeft.Width = 50;
				// Panel width 1242, right piece from L+1292 to L+1342; a handle moved below lands
				// at L+1304.5.
				rectangleTransparent.Width = polylineSize.Width - 100;

				rectangleTransparent.Left = rectangleDoorLeft.Left + rectangleDoorLeft.Width;
				rectangleDoorRight.Left = rectangleTransparent.Left + rectangleTransparent.Width;
				rectangleDoorRight.Width = rectangleDoorLeft.Width;
				if (DoorHinged != "right") groupHandle.Left = rectangleDoorRight.Left + 12.5f;
				groupDoor2.Visible = false;

				groupVentilation369.Visible = true;
				groupVentilation393.Visible = true;
				groupVentilation417.Visible = true;
				groupVentilation469.Visible = true;
				groupVentilation492.Visible = true;
				groupVentilation542.Visible = true;
				groupVentilation568.Visible = true;
				groupVentilation592.Visible = true;
				groupVentilation617.Visible = true;
				groupVentilation667.Visible = true;
				groupVentilation719.Visible = true;
				groupVentilation792.Visible = true;
				groupVentilation842.Visible = true;
				groupVentilation992.Visible = true;
				groupVentilation1092.Visible = true;
				groupVentilation1192.Visible = true;
				// Every numbered ventilation group is shown here, the one ending in 1342 only in
				// this branch; the second door's ventilation still stays hidden.
				groupVentilation1342.Visible = true;
				groupVentilationDoor2.Visible = false;
			}
		}
	}
}
