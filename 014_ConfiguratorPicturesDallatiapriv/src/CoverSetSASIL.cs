namespace Configurator.Pictures.Dallatia.privaRen {
    public partial class CoverSetSASIL : Configurator.Business.AssemblyPlan.BoundsPicture {

        
        /// <summary>
        /// In C#, the order in which these fields are declared has no effect at runtime. Moving,
        /// regrouping or renumbering them does not change how the picture draws. Only the code that
        /// assigns and arranges them does.
        /// </summary>
        private Belvefen.Drawing.Rectangle rectangleSize;
        
        private Belvefen.Drawing.Rectangle rectangle916;
        
        private Belvefen.Drawing.Rectangle rectangle917;
        
        private Belvefen.Drawing.Rectangle rectangle918;
        
        private Belvefen.Drawing.Rectangle rectangle919;
        
        private Belvefen.Drawing.Rectangle rectangle920;
        
        private Belvefen.Drawing.Rectangle rectangle921;
        
        private Belvefen.Drawing.Rectangle rectangle922;
        
        private Belvefen.Drawing.Rectangle rectangle937;
        
        private Belvefen.Drawing.Rectangle rectangle938;
        
        private Belvefen.Drawing.Rectangle rectangle939;
        
        private Belvefen.Drawing.Rectangle rectangle940;
        
        private Belvefen.Drawing.Rectangle rectangle941;
        
        private Belvefen.Drawing.Rectangle rectangle942;
        
        private Belvefen.Drawing.Rectangle rectangle943;
        
        private Belvefen.Drawing.Rectangle rectangle958;
        
        private Belvefen.Drawing.Rectangle rectangle959;
        
        private Belvefen.Drawing.Rectangle rectangle960;
        
        private Belvefen.Drawing.Rectangle rectangle961;
        
        private Belvefen.Drawing.Rectangle rectangle962;
        
        private Belvefen.Drawing.Rectangle rectangle963;
        
        private Belvefen.Drawing.Rectangle rectangle964;
        
        private Belvefen.Drawing.Rectangle rectangle979;
        
        private Belvefen.Drawing.Rectangle rectangle980;
        
        private Belvefen.Drawing.Rectangle rectangle981;
        
        private Belvefen.Drawing.Rectangle rectangle982;
        
        private Belvefen.Drawing.Rectangle rectangle983;
        
        private Belvefen.Drawing.Rectangle rectangle984;
        
        private Belvefen.Drawing.Rectangle rectangle985;
        
        private Belvefen.Drawing.Rectangle rectangle1000;
        
        private Belvefen.Drawing.Rectangle rectangle1001;
        
        private Belvefen.Drawing.Rectangle rectangle1002;
        
        private Belvefen.Drawing.Rectangle rectangle1003;
        
        private Belvefen.Drawing.Rectangle rectangle1004;
        
        private Belvefen.Drawing.Rectangle rectangle1005;
        
        private Belvefen.Drawing.Rectangle rectangle1006;
        
        private Belvefen.Drawing.Rectangle rectangle1021;
        
        private Belvefen.Drawing.Rectangle rectangle1022;
        
        private Belvefen.Drawing.Rectangle rectangle1023;
        
        private Belvefen.Drawing.Rectangle rectangle1024;
        
        private Belvefen.Drawing.Rectangle rectangle1025;
        
        private Belvefen.Drawing.Rectangle rectangle1026;
        
        private Belvefen.Drawing.Rectangle rectangle1027;
        
        private Belvefen.Drawing.Rectangle rectangle4;
        
        private Belvefen.Drawing.Rectangle rectangle5;
        
        private Belvefen.Drawing.Rectangle rectangle6;
        
        private Belvefen.Drawing.Rectangle rectangle8;
        
        private Belvefen.Drawing.Rectangle rectangle10;
        
        private Belvefen.Drawing.Rectangle rectangle11;
        
        private Belvefen.Drawing.Rectangle rectangle12;
        
        private Belvefen.Drawing.Rectangle rectangle15;
        
        private Belvefen.Drawing.Rectangle rectangle16;
        
        private Belvefen.Drawing.Rectangle rectangle17;
        
        private Belvefen.Drawing.Rectangle rectangle18;
        
        private Belvefen.Drawing.Rectangle rectangle19;
        
        private Belvefen.Drawing.Rectangle rectangle20;
        
        private Belvefen.Drawing.Rectangle rectangle21;
        
        private Belvefen.Drawing.Rectangle rectangle24;
        
        private Belvefen.Drawing.Rectangle rectangle26;
        
        private Belvefen.Drawing.Rectangle rectangle28;
        
        private Belvefen.Drawing.Rectangle rectangle30;
        
        /// <summary>
        /// The group fields are declared among the rectangles rather than before them, but C# gives
        /// declaration order no meaning. Whether a rectangle belongs to this group depends on where
        /// it is added, not on where it is declared.
        /// </summary>
        private Belvefen.Drawing.Group groupVentilation425h75;
        
        private Belvefen.Drawing.Rectangle rectangle25;
        
        private Belvefen.Drawing.Rectangle rectangle27;
        
        private Belvefen.Drawing.Rectangle rectangle29;
        
        private Belvefen.Drawing.Rectangle rectangle33;
        
        private Belvefen.Drawing.Rectangle rectangle34;
        
        private Belvefen.Drawing.Rectangle rectangle35;
        
        private Belvefen.Drawing.Rectangle rectangle36;
        
        private Belvefen.Drawing.Rectangle rectangle37;
        
        private Belvefen.Drawing.Rectangle rectangle38;
        
        private Belvefen.Drawing.Rectangle rectangle39;
        
        private Belvefen.Drawing.Rectangle rectangle42;
        
        private Belvefen.Drawing.Rectangle rectangle43;
        
        private Belvefen.Drawing.Rectangle rectangle44;
        
        private Belvefen.Drawing.Rectangle rectangle45;
        
        private Belvefen.Drawing.Rectangle rectangle46;
        
        private Belvefen.Drawing.Rectangle rectangle47;
        
        private Belvefen.Drawing.Rectangle rectangle48;
        
        private Belvefen.Drawing.Rectangle rectangle51;
        
        private Belvefen.Drawing.Rectangle rectangle52;
        
        private Belvefen.Drawing.Rectangle rectangle53;
        
        private Belvefen.Drawing.Rectangle rectangle54;
        
        private Belvefen.Drawing.Rectangle rectangle55;
        
        private Belvefen.Drawing.Rectangle rectangle56;
        
        private Belvefen.Drawing.Rectangle rectangle57;
        
        private Belvefen.Drawing.Rectangle rectangle60;
        
        private Belvefen.Drawing.Rectangle rectangle61;
        
        private Belvefen.Drawing.Rectangle rectangle62;
        
        private Belvefen.Drawing.Rectangle rectangle63;
        
        private Belvefen.Drawing.Rectangle rectangle64;
        
        private Belvefen.Drawing.Rectangle rectangle65;
        
        private Belvefen.Drawing.Rectangle rectangle66;
        
        private Belvefen.Drawing.Rectangle rectangle69;
        
        private Belvefen.Drawing.Rectangle rectangle70;
        
        private Belvefen.Drawing.Rectangle rectangle71;
        
        private Belvefen.Drawing.Rectangle rectangle72;
        
        private Belvefen.Drawing.Rectangle rectangle73;
        
        private Belvefen.Drawing.Rectangle rectangle74;
        
        private Belvefen.Drawing.Rectangle rectangle75;
        
        private Belvefen.Drawing.Rectangle rectangle78;
        
        private Belvefen.Drawing.Rectangle rectangle80;
        
        private Belvefen.Drawing.Rectangle rectangle82;
        
        private Belvefen.Drawing.Rectangle rectangle84;
        
        private Belvefen.Drawing.Rectangle rectangle79;
        
        private Belvefen.Drawing.Rectangle rectangle81;
        
        private Belvefen.Drawing.Rectangle rectangle83;
        
        private Belvefen.Drawing.Rectangle rectangle87;
        
        private Belvefen.Drawing.Rectangle rectangle89;
        
        private Belvefen.Drawing.Rectangle rectangle91;
        
        private Belvefen.Drawing.Rectangle rectangle93;
        
        private Belvefen.Drawing.Group groupVentilation600h75;
        
        private Belvefen.Drawing.Rectangle rectangle88;
        
        private Belvefen.Drawing.Rectangle rectangle90;
        
        private Belvefen.Drawing.Rectangle rectangle92;
        
        private Belvefen.Drawing.Rectangle rectangle96;
        
        private Belvefen.Drawing.Rectangle rectangle97;
        
        private Belvefen.Drawing.Rectangle rectangle98;
        
        private Belvefen.Drawing.Rectangle rectangle99;
        
        private Belvefen.Drawing.Rectangle rectangle101;
        
        private Belvefen.Drawing.Rectangle rectangle102;
        
        private Belvefen.Drawing.Rectangle rectangle103;
        
        private Belvefen.Drawing.Rectangle rectangle105;
        
        private Belvefen.Drawing.Rectangle rectangle106;
        
        private Belvefen.Drawing.Rectangle rectangle107;
        
        private Belvefen.Drawing.Rectangle rectangle108;
        
        private Belvefen.Drawing.Rectangle rectangle110;
        
        private Belvefen.Drawing.Rectangle rectangle111;
        
        private Belvefen.Drawing.Rectangle rectangle112;
        
        private Belvefen.Drawing.Rectangle rectangle114;
        
        private Belvefen.Drawing.Rectangle rectangle115;
        
        private Belvefen.Drawing.Rectangle rectangle116;
        
        private Belvefen.Drawing.Rectangle rectangle117;
        
        private Belvefen.Drawing.Rectangle rectangle119;
        
        private Belvefen.Drawing.Rectangle rectangle120;
        
        private Belvefen.Drawing.Rectangle rectangle121;
        
        private Belvefen.Drawing.Rectangle rectangle123;
        
        private Belvefen.Drawing.Rectangle rectangle124;
        
        private Belvefen.Drawing.Rectangle rectangle125;
        
        private Belvefen.Drawing.Rectangle rectangle126;
        
        private Belvefen.Drawing.Ellipse ellipse2;
        
        private Belvefen.Drawing.Rectangle rectangle7;
        
        /// <summary>
        /// The group fields are declared among the rectangles and ellipses, but declaration order
        /// means nothing in C#. Whether a shape belongs to this group is decided where it is added,
        /// not here.
        /// </summary>
        private Belvefen.Drawing.Group groupScrewTopLeft;
        
        private Belvefen.Drawing.Ellipse ellipse1;
        
        private Belvefen.Drawing.Rectangle rectangle1;
        
        private Belvefen.Drawing.Group groupScrewTopRight;
        
        private Belvefen.Drawing.Rectangle rectangle3;
        
        private Belvefen.Drawing.Rectangle rectangle9;
        
        private Belvefen.Drawing.Rectangle rectangle13;
        
        private Belvefen.Drawing.Rectangle rectangle14;
        
        private Belvefen.Drawing.Rectangle rectangle22;
        
        private Belvefen.Drawing.Rectangle rectangle23;
        
        private Belvefen.Drawing.Rectangle rectangle32;
        
        private Belvefen.Drawing.Rectangle rectangle40;
        
        private Belvefen.Drawing.Rectangle rectangle41;
        
        private Belvefen.Drawing.Rectangle rectangle49;
        
        private Belvefen.Drawing.Rectangle rectangle50;
        
        private Belvefen.Drawing.Rectangle rectangle58;
        
        private Belvefen.Drawing.Rectangle rectangle67;
        
        private Belvefen.Drawing.Rectangle rectangle68;
        
        private Belvefen.Drawing.Rectangle rectangle76;
        
        private Belvefen.Drawing.Rectangle rectangle77;
        
        private Belvefen.Drawing.Rectangle rectangle85;
        
        private Belvefen.Drawing.Rectangle rectangle86;
        
        private Belvefen.Drawing.Rectangle rectangle95;
        
        private Belvefen.Drawing.Rectangle rectangle100;
        
        private Belvefen.Drawing.Rectangle rectangle104;
        
        private Belvefen.Drawing.Rectangle rectangle109;
        
        private Belvefen.Drawing.Rectangle rectangle113;
        
        private Belvefen.Drawing.Rectangle rectangle118;
        
        private Belvefen.Drawing.Rectangle rectangle127;
        
        private Belvefen.Drawing.Rectangle rectangle128;
        
        private Belvefen.Drawing.Rectangle rectangle129;
        
        private Belvefen.Drawing.Rectangle rectangle130;
        
        private Belvefen.Drawing.Rectangle rectangle131;
        
        private Belvefen.Drawing.Rectangle rectangle132;
        
        private Belvefen.Drawing.Rectangle rectangle134;
        
        private Belvefen.Drawing.Rectangle rectangle135;
        
        private Belvefen.Drawing.Rectangle rectangle136;
        
        private Belvefen.Drawing.Rectangle rectangle137;
        
        private Belvefen.Drawing.Rectangle rectangle138;
        
        private Belvefen.Drawing.Rectangle rectangle139;
        
        private Belvefen.Drawing.Rectangle rectangle141;
        
        private Belvefen.Drawing.Rectangle rectangle142;
        
        private Belvefen.Drawing.Rectangle rectangle143;
        
        private Belvefen.Drawing.Rectangle rectangle144;
        
        private Belvefen.Drawing.Rectangle rectangle145;
        
        private Belvefen.Drawing.Rectangle rectangle146;
        
        private Belvefen.Drawing.Rectangle rectangle148;
        
        private Belvefen.Drawing.Rectangle rectangle149;
        
        private Belvefen.Drawing.Rectangle rectangle150;
        
        private Belvefen.Drawing.Rectangle rectangle151;
        
        private Belvefen.Drawing.Rectangle rectangle152;
        
        private Belvefen.Drawing.Rectangle rectangle153;
        
        private Belvefen.Drawing.Rectangle rectangle155;
        
        private Belvefen.Drawing.Rectangle rectangle156;
        
        private Belvefen.Drawing.Rectangle rectangle157;
        
        private Belvefen.Drawing.Rectangle rectangle158;
        
        private Belvefen.Drawing.Rectangle rectangle159;
        
        private Belvefen.Drawing.Rectangle rectangle160;
        
        private Belvefen.Drawing.Rectangle rectangle162;
        
        private Belvefen.Drawing.Rectangle rectangle163;
        
        private Belvefen.Drawing.Rectangle rectangle164;
        
        private Belvefen.Drawing.Rectangle rectangle165;
        
        private Belvefen.Drawing.Rectangle rectangle166;
        
        private Belvefen.Drawing.Rectangle rectangle167;
        
        private Belvefen.Drawing.Rectangle rectangle169;
        
        private Belvefen.Drawing.Rectangle rectangle170;
        
        private Belvefen.Drawing.Rectangle rectangle171;
        
        private Belvefen.Drawing.Rectangle rectangle172;
        
        private Belvefen.Drawing.Rectangle rectangle173;
        
        private Belvefen.Drawing.Rectangle rectangle174;
        
        private Belvefen.Drawing.Rectangle rectangle176;
        
        private Belvefen.Drawing.Rectangle rectangle177;
        
        private Belvefen.Drawing.Rectangle rectangle178;
        
        private Belvefen.Drawing.Rectangle rectangle179;
        
        private Belvefen.Drawing.Rectangle rectangle180;
        
        private Belvefen.Drawing.Rectangle rectangle181;
        
        private Belvefen.Drawing.Rectangle rectangle183;
        
        private Belvefen.Drawing.Rectangle rectangle184;
        
        private Belvefen.Drawing.Rectangle rectangle185;
        
        private Belvefen.Drawing.Rectangle rectangle186;
        
        private Belvefen.Drawing.Rectangle rectangle187;
        
        private Belvefen.Drawing.Rectangle rectangle188;
        
        private Belvefen.Drawing.Rectangle rectangle190;
        
        private Belvefen.Drawing.Rectangle rectangle191;
        
        private Belvefen.Drawing.Rectangle rectangle192;
        
        private Belvefen.Drawing.Rectangle rectangle193;
        
        private Belvefen.Drawing.Rectangle rectangle194;
        
        private Belvefen.Drawing.Rectangle rectangle195;
        
        private Belvefen.Drawing.Rectangle rectangle197;
        
        private Belvefen.Drawing.Rectangle rectangle198;
        
        private Belvefen.Drawing.Rectangle rectangle199;
        
        private Belvefen.Drawing.Rectangle rectangle200;
        
        private Belvefen.Drawing.Rectangle rectangle201;
        
        private Belvefen.Drawing.Rectangle rectangle202;
        
        private Belvefen.Drawing.Rectangle rectangle204;
        
        private Belvefen.Drawing.Rectangle rectangle205;
        
        private Belvefen.Drawing.Rectangle rectangle206;
        
        private Belvefen.Drawing.Rectangle rectangle207;
        
        private Belvefen.Drawing.Rectangle rectangle208;
        
        private Belvefen.Drawing.Rectangle rectangle209;
        
        private Belvefen.Drawing.Rectangle rectangle211;
        
        private Belvefen.Drawing.Rectangle rectangle212;
        
        private Belvefen.Drawing.Rectangle rectangle213;
        
        private Belvefen.Drawing.Rectangle rectangle214;
        
        private Belvefen.Drawing.Rectangle rectangle215;
        
        private Belvefen.Drawing.Rectangle rectangle216;
        
        private Belvefen.Drawing.Rectangle rectangle218;
        
        private Belvefen.Drawing.Rectangle rectangle219;
        
        private Belvefen.Drawing.Rectangle rectangle220;
        
        private Belvefen.Drawing.Rectangle rectangle221;
        
        private Belvefen.Drawing.Rectangle rectangle222;
        
        private Belvefen.Drawing.Rectangle rectangle223;
        
        private Belvefen.Drawing.Rectangle rectangle225;
        
        private Belvefen.Drawing.Rectangle rectangle226;
        
        private Belvefen.Drawing.Rectangle rectangle227;
        
        private Belvefen.Drawing.Rectangle rectangle228;
        
        private Belvefen.Drawing.Rectangle rectangle229;
        
        private Belvefen.Drawing.Rectangle rectangle230;
        
        private Belvefen.Drawing.Rectangle rectangle232;
        
        private Belvefen.Drawing.Rectangle rectangle233;
        
        private Belvefen.Drawing.Rectangle rectangle234;
        
        /// <summary>
        /// The numbers in the shape names are not contiguous and do not follow the order of the
        /// fields. Do not rely on them to infer the position or count of shapes.
        /// </summary>
        private Belvefen.Drawing.Group group1;
        
        private Belvefen.Drawing.Rectangle rectangle2;
        
        private Belvefen.Drawing.Rectangle rectangle31;
        
        private Belvefen.Drawing.Rectangle rectangle59;
        
        private Belvefen.Drawing.Rectangle rectangle94;
        
        private Belvefen.Drawing.Rectangle rectangle122;
        
        private Belvefen.Drawing.Rectangle rectangle133;
        
        private Belvefen.Drawing.Rectangle rectangle140;
        
        private Belvefen.Drawing.Rectangle rectangle147;
        
        private Belvefen.Drawing.Rectangle rectangle154;
        
        private Belvefen.Drawing.Rectangle rectangle161;
        
        private Belvefen.Drawing.Rectangle rectangle168;
        
        private Belvefen.Drawing.Rectangle rectangle175;
        
        private Belvefen.Drawing.Rectangle rectangle182;
        
        private Belvefen.Drawing.Rectangle rectangle189;
        
        private Belvefen.Drawing.Rectangle rectangle196;
        
        private Belvefen.Drawing.Rectangle rectangle203;
        
        private Belvefen.Drawing.Rectangle rectangle210;
        
        private Belvefen.Drawing.Rectangle rectangle217;
        
        private Belvefen.Drawing.Rectangle rectangle224;
        
        private Belvefen.Drawing.Rectangle rectangle231;
        
        private Belvefen.Drawing.Rectangle rectangle235;
        
        private Belvefen.Drawing.Rectangle rectangle236;
        
        private Belvefen.Drawing.Rectangle rectangle237;
        
        private Belvefen.Drawing.Rectangle rectangle238;
        
        private Belvefen.Drawing.Rectangle rectangle239;
        
        private Belvefen.Drawing.Rectangle rectangle240;
        
        private Belvefen.Drawing.Rectangle rectangle241;
        
        private Belvefen.Drawing.Rectangle rectangle242;
        
        private Belvefen.Drawing.Rectangle rectangle243;
        
        private Belvefen.Drawing.Rectangle rectangle244;
        
        private Belvefen.Drawing.Rectangle rectangle245;
        
        private Belvefen.Drawing.Rectangle rectangle246;
        
        private Belvefen.Drawing.Rectangle rectangle247;
        
        private Belvefen.Drawing.Rectangle rectangle248;
        
        private Belvefen.Drawing.Rectangle rectangle249;
        
        private Belvefen.Drawing.Rectangle rectangle250;
        
        private Belvefen.Drawing.Rectangle rectangle251;
        
        private Belvefen.Drawing.Rectangle rectangle252;
        
        private Belvefen.Drawing.Rectangle rectangle253;
        
        private Belvefen.Drawing.Group group2;
        
        private Belvefen.Drawing.Rectangle rectangle254;
        
        private Belvefen.Drawing.Rectangle rectangle255;
        
        private Belvefen.Drawing.Rectangle rectangle256;
        
        private Belvefen.Drawing.Rectangle rectangle257;
        
        private Belvefen.Drawing.Rectangle rectangle258;
        
        private Belvefen.Drawing.Rectangle rectangle259;
        
        private Belvefen.Drawing.Rectangle rectangle260;
        
        private Belvefen.Drawing.Rectangle rectangle261;
        
        private Belvefen.Drawing.Rectangle rectangle262;
        
        private Belvefen.Drawing.Rectangle rectangle263;
        
        private Belvefen.Drawing.Rectangle rectangle264;
        
        private Belvefen.Drawing.Rectangle rectangle265;
        
        private Belvefen.Drawing.Rectangle rectangle266;
        
        private Belvefen.Drawing.Rectangle rectangle267;
        
        private Belvefen.Drawing.Rectangle rectangle268;
        
        private Belvefen.Drawing.Rectangle rectangle269;
        
        private Belvefen.Drawing.Rectangle rectangle270;
        
        private Belvefen.Drawing.Rectangle rectangle271;
        
        private Belvefen.Drawing.Rectangle rectangle272;
        
        private Belvefen.Drawing.Rectangle rectangle273;
        
        private Belvefen.Drawing.Rectangle rectangle274;
        
        private Belvefen.Drawing.Rectangle rectangle275;
        
        private Belvefen.Drawing.Rectangle rectangle276;
        
        private Belvefen.Drawing.Rectangle rectangle277;
        
        private Belvefen.Drawing.Rectangle rectangle278;
        
        private Belvefen.Drawing.Rectangle rectangle279;
        
        private Belvefen.Drawing.Rectangle rectangle280;
        
        private Belvefen.Drawing.Rectangle rectangle281;
        
        private Belvefen.Drawing.Rectangle rectangle282;
        
        private Belvefen.Drawing.Rectangle rectangle283;
        
        private Belvefen.Drawing.Rectangle rectangle284;
        
        private Belvefen.Drawing.Rectangle rectangle285;
        
        private Belvefen.Drawing.Rectangle rectangle286;
        
        private Belvefen.Drawing.Rectangle rectangle287;
        
        private Belvefen.Drawing.Rectangle rectangle288;
        
        private Belvefen.Drawing.Rectangle rectangle289;
        
        private Belvefen.Drawing.Rectangle rectangle290;
        
        private Belvefen.Drawing.Rectangle rectangle291;
        
        private Belvefen.Drawing.Rectangle rectangle292;
        
        private Belvefen.Drawing.Group group3;
        
        private Belvefen.Drawing.Rectangle rectangle293;
        
        private Belvefen.Drawing.Rectangle rectangle294;
        
        private Belvefen.Drawing.Rectangle rectangle295;
        
        private Belvefen.Drawing.Rectangle rectangle296;
        
        private Belvefen.Drawing.Rectangle rectangle297;
        
        private Belvefen.Drawing.Rectangle rectangle298;
        
        private Belvefen.Drawing.Rectangle rectangle299;
        
        private Belvefen.Drawing.Rectangle rectangle300;
        
        private Belvefen.Drawing.Rectangle rectangle301;
        
        private Belvefen.Drawing.Rectangle rectangle302;
        
        private Belvefen.Drawing.Rectangle rectangle303;
        
        private Belvefen.Drawing.Rectangle rectangle304;
        
        private Belvefen.Drawing.Rectangle rectangle305;
        
        private Belvefen.Drawing.Rectangle rectangle306;
        
        private Belvefen.Drawing.Rectangle rectangle307;
        
        private Belvefen.Drawing.Rectangle rectangle308;
        
        private Belvefen.Drawing.Rectangle rectangle309;
        
        private Belvefen.Drawing.Rectangle rectangle310;
        
        private Belvefen.Drawing.Rectangle rectangle311;
        
        private Belvefen.Drawing.Rectangle rectangle312;
        
        private Belvefen.Drawing.Rectangle rectangle313;
        
        private Belvefen.Drawing.Rectangle rectangle314;
        
        private Belvefen.Drawing.Rectangle rectangle315;
        
        private Belvefen.Drawing.Rectangle rectangle316;
        
        private Belvefen.Drawing.Rectangle rectangle317;
        
        private Belvefen.Drawing.Rectangle rectangle318;
        
        private Belvefen.Drawing.Rectangle rectangle319;
        
        private Belvefen.Drawing.Rectangle rectangle320;
        
        private Belvefen.Drawing.Rectangle rectangle321;
        
        private Belvefen.Drawing.Rectangle rectangle322;
        
        private Belvefen.Drawing.Rectangle rectangle323;
        
        private Belvefen.Drawing.Rectangle rectangle324;
        
        private Belvefen.Drawing.Rectangle rectangle325;
        
        private Belvefen.Drawing.Rectangle rectangle326;
        
        private Belvefen.Drawing.Rectangle rectangle327;
        
        private Belvefen.Drawing.Rectangle rectangle328;
        
        private Belvefen.Drawing.Rectangle rectangle329;
        
        private Belvefen.Drawing.Rectangle rectangle330;
        
        private Belvefen.Drawing.Rectangle rectangle331;
        
        /// <summary>
        /// These three group fields are declared one after another, but C# gives that order no
        /// meaning. Any nesting of one group inside another is set up where the shapes are built,
        /// not by this order.
        /// </summary>
        private Belvefen.Drawing.Group group4;
        
        private Belvefen.Drawing.Group group5;
        
        private Belvefen.Drawing.Group group6;

        /// <summary>
        /// The fields above are all reference types, so each one is null until it is assigned.
        /// InitializeComponent is the only step this constructor runs to set them up. Code that
        /// reads a shape before that call, for example from a base-class constructor, sees null.
        /// </summary>
        public CoverSetSASIL() {
            // Keep this as the first statement. Any work added to the constructor that touches the
            // shapes must come after it.
            InitializeComponent();
        }
    }
}
