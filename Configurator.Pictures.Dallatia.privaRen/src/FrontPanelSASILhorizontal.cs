/*
 * Draws a horizontal front panel as a vector picture made of a 590 by 150 base rectangle, a field
 * of staggered ventilation slots split into three groups, and four screw heads. The constructor
 * builds every element once through InitializeComponent, registers the base rectangle as the
 * bounds element, and then calls UpdateView. UpdateView reads ModuleWidth and VentilatedOption to
 * resize the base rectangle, show or hide the bottom screws and the ventilation, and re-centre
 * groups vertically. The property setters store the value and call OnPropertyValueChanged.
 */
using Configurator.Business.AssemblyPlan;
using Belvefen.Drawing;
using Belvefen.Drawing.Styles;
using System.ComponentModel;
using System.Drawing;
using Rectangle = Belvefen.Drawing.Rectangle;

namespace Configurator.Pictures.Dallatia.privaRen
{
    public class FrontPanelSASILhorizontal : BoundsPicture
    {
        #region Designer
        /// <summary>
        /// Base rectangle placed at the origin with a designed size of 590 by 150. UpdateView
        /// changes its Height, and every vertical centring step reads that height.
        /// </summary>
        private Rectangle rectangleSize;
        private Rectangle rectangle916;
        private Rectangle rectangle917;
        private Rectangle rectangle918;
        private Rectangle rectangle919;
        private Rectangle rectangle920;
        private Rectangle rectangle921;
        private Rectangle rectangle922;
        private Rectangle rectangle937;
        private Rectangle rectangle938;
        private Rectangle rectangle939;
        private Rectangle rectangle940;
        private Rectangle rectangle941;
        private Rectangle rectangle942;
        private Rectangle rectangle943;
        private Rectangle rectangle958;
        private Rectangle rectangle959;
        private Rectangle rectangle960;
        private Rectangle rectangle961;
        private Rectangle rectangle962;
        private Rectangle rectangle963;
        private Rectangle rectangle964;
        private Rectangle rectangle979;
        private Rectangle rectangle980;
        private Rectangle rectangle981;
        private Rectangle rectangle982;
        private Rectangle rectangle983;
        private Rectangle rectangle984;
        private Rectangle rectangle985;
        private Rectangle rectangle1000;
        private Rectangle rectangle1001;
        private Rectangle rectangle1002;
        private Rectangle rectangle1003;
        private Rectangle rectangle1004;
        private Rectangle rectangle1005;
        private Rectangle rectangle1006;
        private Rectangle rectangle1021;
        private Rectangle rectangle1022;
        private Rectangle rectangle1023;
        private Rectangle rectangle1024;
        private Rectangle rectangle1025;
        private Rectangle rectangle1026;
        private Rectangle rectangle1027;
        private Rectangle rectangle4;
        private Rectangle rectangle5;
        private Rectangle rectangle6;
        private Rectangle rectangle8;
        private Rectangle rectangle10;
        private Rectangle rectangle11;
        private Rectangle rectangle12;
        private Rectangle rectangle15;
        private Rectangle rectangle16;
        private Rectangle rectangle17;
        private Rectangle rectangle18;
        private Rectangle rectangle19;
        private Rectangle rectangle20;
        private Rectangle rectangle21;
        private Rectangle rectangle24;
        private Rectangle rectangle26;
        private Rectangle rectangle28;
        private Rectangle rectangle30;
        /// <summary>
        /// Each ventilation group holds 20 by 4 slots in two column sets. One set starts at y 8.5
        /// with a row every 18 units. The other is offset 12.5 right and 9 down, so the slots form
        /// a checkerboard from y 8.5 to 66.5.
        /// </summary>
        private Group groupVentilation425h75;
        private Rectangle rectangle25;
        private Rectangle rectangle27;
        private Rectangle rectangle29;
        private Rectangle rectangle33;
        private Rectangle rectangle34;
        private Rectangle rectangle35;
        private Rectangle rectangle36;
        private Rectangle rectangle37;
        private Rectangle rectangle38;
        private Rectangle rectangle39;
        private Rectangle rectangle42;
        private Rectangle rectangle43;
        private Rectangle rectangle44;
        private Rectangle rectangle45;
        private Rectangle rectangle46;
        private Rectangle rectangle47;
        private Rectangle rectangle48;
        private Rectangle rectangle51;
        private Rectangle rectangle52;
        private Rectangle rectangle53;
        private Rectangle rectangle54;
        private Rectangle rectangle55;
        private Rectangle rectangle56;
        private Rectangle rectangle57;
        private Rectangle rectangle60;
        private Rectangle rectangle61;
        private Rectangle rectangle62;
        private Rectangle rectangle63;
        private Rectangle rectangle64;
        private Rectangle rectangle65;
        private Rectangle rectangle66;
        private Rectangle rectangle69;
        private Rectangle rectangle70;
        private Rectangle rectangle71;
        private Rectangle rectangle72;
        private Rectangle rectangle73;
        private Rectangle rectangle74;
        private Rectangle rectangle75;
        private Rectangle rectangle78;
        private Rectangle rectangle80;
        private Rectangle rectangle82;
        private Rectangle rectangle84;
        private Rectangle rectangle79;
        private Rectangle rectangle81;
        private Rectangle rectangle83;
        private Rectangle rectangle87;
        private Rectangle rectangle89;
        private Rectangle rectangle91;
        private Rectangle rectangle93;
        private Group groupVentilation600h75;
        private Rectangle rectangle88;
        private Rectangle rectangle90;
        private Rectangle rectangle92;
        private Rectangle rectangle96;
        private Rectangle rectangle97;
        private Rectangle rectangle98;
        private Rectangle rectangle99;
        private Rectangle rectangle101;
        private Rectangle rectangle102;
        private Rectangle rectangle103;
        private Rectangle rectangle105;
        private Rectangle rectangle106;
        private Rectangle rectangle107;
        private Rectangle rectangle108;
        private Rectangle rectangle110;
        private Rectangle rectangle111;
        private Rectangle rectangle112;
        private Rectangle rectangle114;
        private Rectangle rectangle115;
        private Rectangle rectangle116;
        private Rectangle rectangle117;
        private Rectangle rectangle119;
        private Rectangle rectangle120;
        private Rectangle rectangle121;
        private Rectangle rectangle123;
        private Rectangle rectangle124;
        private Rectangle rectangle125;
        private Rectangle rectangle126;
        private Group groupVentilation600CSVh75;
        private Ellipse ellipse2;
        private Rectangle rectangle7;
        /// <summary>
        /// Each screw is a 12 by 12 silver ellipse plus a 2.4 wide slot at the ellipse's x plus
        /// 4.8, so both share one centre line (10 + 6 = 14.8 + 1.2 = 16). The group is then rotated
        /// 45 degrees.
        /// </summary>
        private Group groupScrewTopLeft;
        private Ellipse ellipse4;
        private Rectangle rectangle9;
        private Group groupScrewBottomLeft;
        private Ellipse ellipse1;
        private Rectangle rectangle1;
        private Group groupScrewTopRight;
        private Ellipse ellipse3;
        private Rectangle rectangle2;
        private Group groupScrewBottomRight;
        /// <summary>
        /// Parent of the three slot groups, so UpdateView moves and hides all slots together and
        /// never addresses the inner groups directly.
        /// </summary>
        private Group groupVentilation;
        private Group groupScrewsBottom;
        private Group groupScrewsTop;

        /// <summary>
        /// Creates all elements, sets their geometry and style names, nests them into groups,
        /// attaches four top-level groups to the picture and adds the named styles, all between
        /// BeginInit and EndInit. Elements refer to styles only by name string, so renaming a style
        /// here means renaming every Style assignment that uses it.
        /// </summary>
        private void InitializeComponent()
        {
            LinearGradientFill linearGradientFill1 = new LinearGradientFill();
            LinearGradientFill linearGradientFill2 = new LinearGradientFill();
            this.rectangleSize = new Rectangle();
            this.rectangle916 = new Rectangle();
            this.rectangle917 = new Rectangle();
            this.rectangle918 = new Rectangle();
            this.rectangle919 = new Rectangle();
            this.rectangle920 = new Rectangle();
            this.rectangle921 = new Rectangle();
            this.rectangle922 = new Rectangle();
            this.rectangle937 = new Rectangle();
            this.rectangle938 = new Rectangle();
            this.rectangle939 = new Rectangle();
            this.rectangle940 = new Rectangle();
            this.rectangle941 = new Rectangle();
            this.rectangle942 = new Rectangle();
            this.rectangle943 = new Rectangle();
            this.rectangle958 = new Rectangle();
            this.rectangle959 = new Rectangle();
            this.rectangle960 = new Rectangle();
            this.rectangle961 = new Rectangle();
            this.rectangle962 = new Rectangle();
            this.rectangle963 = new Rectangle();
            this.rectangle964 = new Rectangle();
            this.rectangle979 = new Rectangle();
            this.rectangle980 = new Rectangle();
            this.rectangle981 = new Rectangle();
            this.rectangle982 = new Rectangle();
            this.rectangle983 = new Rectangle();
            this.rectangle984 = new Rectangle();
            this.rectangle985 = new Rectangle();
            this.rectangle1000 = new Rectangle();
            this.rectangle1001 = new Rectangle();
            this.rectangle1002 = new Rectangle();
            this.rectangle1003 = new Rectangle();
            this.rectangle1004 = new Rectangle();
            this.rectangle1005 = new Rectangle();
            this.rectangle1006 = new Rectangle();
            this.rectangle1021 = new Rectangle();
            this.rectangle1022 = new Rectangle();
            this.rectangle1023 = new Rectangle();
            this.rectangle1024 = new Rectangle();
            this.rectangle1025 = new Rectangle();
            this.rectangle1026 = new Rectangle();
            this.rectangle1027 = new Rectangle();
            this.rectangle4 = new Rectangle();
            this.rectangle5 = new Rectangle();
            this.rectangle6 = new Rectangle();
            this.rectangle8 = new Rectangle();
            this.rectangle10 = new Rectangle();
            this.rectangle11 = new Rectangle();
            this.rectangle12 = new Rectangle();
            this.rectangle15 = new Rectangle();
            this.rectangle16 = new Rectangle();
            this.rectangle17 = new Rectangle();
            this.rectangle18 = new Rectangle();
            this.rectangle19 = new Rectangle();
            this.rectangle20 = new Rectangle();
            this.rectangle21 = new Rectangle();
            this.rectangle24 = new Rectangle();
            this.rectangle26 = new Rectangle();
            this.rectangle28 = new Rectangle();
            this.rectangle30 = new Rectangle();
            this.groupVentilation425h75 = new Group();
            this.rectangle25 = new Rectangle();
            this.rectangle27 = new Rectangle();
            this.rectangle29 = new Rectangle();
            this.rectangle33 = new Rectangle();
            this.rectangle34 = new Rectangle();
            this.rectangle35 = new Rectangle();
            this.rectangle36 = new Rectangle();
            this.rectangle37 = new Rectangle();
            this.rectangle38 = new Rectangle();
            this.rectangle39 = new Rectangle();
            this.rectangle42 = new Rectangle();
            this.rectangle43 = new Rectangle();
            this.rectangle44 = new Rectangle();
            this.rectangle45 = new Rectangle();
            this.rectangle46 = new Rectangle();
            this.rectangle47 = new Rectangle();
            this.rectangle48 = new Rectangle();
            this.rectangle51 = new Rectangle();
            this.rectangle52 = new Rectangle();
            this.rectangle53 = new Rectangle();
            this.rectangle54 = new Rectangle();
            this.rectangle55 = new Rectangle();
            this.rectangle56 = new Rectangle();
            this.rectangle57 = new Rectangle();
            this.rectangle60 = new Rectangle();
            this.rectangle61 = new Rectangle();
            this.rectangle62 = new Rectangle();
            this.rectangle63 = new Rectangle();
            this.rectangle64 = new Rectangle();
            this.rectangle65 = new Rectangle();
            this.rectangle66 = new Rectangle();
            this.rectangle69 = new Rectangle();
            this.rectangle70 = new Rectangle();
            this.rectangle71 = new Rectangle();
            this.rectangle72 = new Rectangle();
            this.rectangle73 = new Rectangle();
            this.rectangle74 = new Rectangle();
            this.rectangle75 = new Rectangle();
            this.rectangle78 = new Rectangle();
            this.rectangle80 = new Rectangle();
            this.rectangle82 = new Rectangle();
            this.rectangle84 = new Rectangle();
            this.rectangle79 = new Rectangle();
            this.rectangle81 = new Rectangle();
            this.rectangle83 = new Rectangle();
            this.rectangle87 = new Rectangle();
            this.rectangle89 = new Rectangle();
            this.rectangle91 = new Rectangle();
            this.rectangle93 = new Rectangle();
            this.groupVentilation600h75 = new Group();
            this.rectangle88 = new Rectangle();
            this.rectangle90 = new Rectangle();
            this.rectangle92 = new Rectangle();
            this.rectangle96 = new Rectangle();
            this.rectangle97 = new Rectangle();
            this.rectangle98 = new Rectangle();
            this.rectangle99 = new Rectangle();
            this.rectangle101 = new Rectangle();
            this.rectangle102 = new Rectangle();
            this.rectangle103 = new Rectangle();
            this.rectangle105 = new Rectangle();
            this.rectangle106 = new Rectangle();
            this.rectangle107 = new Rectangle();
            this.rectangle108 = new Rectangle();
            this.rectangle110 = new Rectangle();
            this.rectangle111 = new Rectangle();
            this.rectangle112 = new Rectangle();
            this.rectangle114 = new Rectangle();
            this.rectangle115 = new Rectangle();
            this.rectangle116 = new Rectangle();
            this.rectangle117 = new Rectangle();
            this.rectangle119 = new Rectangle();
            this.rectangle120 = new Rectangle();
            this.rectangle121 = new Rectangle();
            this.rectangle123 = new Rectangle();
            this.rectangle124 = new Rectangle();
            this.rectangle125 = new Rectangle();
            this.rectangle126 = new Rectangle();
            this.groupVentilation600CSVh75 = new Group();
            this.ellipse2 = new Ellipse();
            this.rectangle7 = new Rectangle();
            this.groupScrewTopLeft = new Group();
            this.ellipse4 = new Ellipse();
            this.rectangle9 = new Rectangle();
            this.groupScrewBottomLeft = new Group();
            this.ellipse1 = new Ellipse();
            this.rectangle1 = new Rectangle();
            this.groupScrewTopRight = new Group();
            this.ellipse3 = new Ellipse();
            this.rectangle2 = new Rectangle();
            this.groupScrewBottomRight = new Group();
            this.groupVentilation = new Group();
            this.groupScrewsBottom = new Group();
            this.groupScrewsTop = new Group();
            ((ISupportInitialize)(this)).BeginInit();
            this.rectangleSize.Location = new Vector(0F, 0F);
            this.rectangleSize.Size = new FSize(590F, 150F);
            this.rectangleSize.Style = "CabinetClosedStyle";
            this.rectangle916.CornerRadii = new Radii(10F);
            this.rectangle916.Location = new Vector(47.5F, 8.5F);
            this.rectangle916.Size = new FSize(20F, 4F);
            this.rectangle916.Style = "HoleVentilationStyle";
            this.rectangle917.CornerRadii = new Radii(10F);
            this.rectangle917.Location = new Vector(60F, 17.5F);
            this.rectangle917.Size = new FSize(20F, 4F);
            this.rectangle917.Style = "HoleVentilationStyle";
            this.rectangle918.CornerRadii = new Radii(10F);
            this.rectangle918.Location = new Vector(47.5F, 26.5F);
            this.rectangle918.Size = new FSize(20F, 4F);
            this.rectangle918.Style = "HoleVentilationStyle";
            this.rectangle919.CornerRadii = new Radii(10F);
            this.rectangle919.Location = new Vector(60F, 35.5F);
            this.rectangle919.Size = new FSize(20F, 4F);
            this.rectangle919.Style = "HoleVentilationStyle";
            this.rectangle920.CornerRadii = new Radii(10F);
            this.rectangle920.Location = new Vector(47.5F, 44.5F);
            this.rectangle920.Size = new FSize(20F, 4F);
            this.rectangle920.Style = "HoleVentilationStyle";
            this.rectangle921.CornerRadii = new Radii(10F);
            this.rectangle921.Location = new Vector(60F, 53.5F);
            this.rectangle921.Size = new FSize(20F, 4F);
            this.rectangle921.Style = "HoleVentilationStyle";
            this.rectangle922.CornerRadii = new Radii(10F);
            this.rectangle922.Location = new Vector(47.5F, 62.5F);
            this.rectangle922.Size = new FSize(20F, 4F);
            this.rectangle922.Style = "HoleVentilationStyle";
            this.rectangle937.CornerRadii = new Radii(10F);
            this.rectangle937.Location = new Vector(72.5F, 8.5F);
            this.rectangle937.Size = new FSize(20F, 4F);
            this.rectangle937.Style = "HoleVentilationStyle";
            this.rectangle938.CornerRadii = new Radii(10F);
            this.rectangle938.Location = new Vector(85F, 17.5F);
            this.rectangle938.Size = new FSize(20F, 4F);
            this.rectangle938.Style = "HoleVentilationStyle";
            this.rectangle939.CornerRadii = new Radii(10F);
            this.rectangle939.Location = new Vector(72.5F, 26.5F);
            this.rectangle939.Size = new FSize(20F, 4F);
            this.rectangle939.Style = "HoleVentilationStyle";
            this.rectangle940.CornerRadii = new Radii(10F);
            this.rectangle940.Location = new Vector(85F, 35.5F);
            this.rectangle940.Size = new FSize(20F, 4F);
            this.rectangle940.Style = "HoleVentilationStyle";
            this.rectangle941.CornerRadii = new Radii(10F);
            this.rectangle941.Location = new Vector(72.5F, 44.5F);
            this.rectangle941.Size = new FSize(20F, 4F);
            this.rectangle941.Style = "HoleVentilationStyle";
            this.rectangle942.CornerRadii = new Radii(10F);
            this.rectangle942.Location = new Vector(85F, 53.5F);
            this.rectangle942.Size = new FSize(20F, 4F);
            this.rectangle942.Style = "HoleVentilationStyle";
            this.rectangle943.CornerRadii = new Radii(10F);
            this.rectangle943.Location = new Vector(72.5F, 62.5F);
            this.rectangle943.Size = new FSize(20F, 4F);
            this.rectangle943.Style = "HoleVentilationStyle";
            this.rectangle958.CornerRadii = new Radii(10F);
            this.rectangle958.Location = new Vector(97.5F, 8.5F);
            this.rectangle958.Size = new FSize(20F, 4F);
            this.rectangle958.Style = "HoleVentilationStyle";
            this.rectangle959.CornerRadii = new Radii(10F);
            this.rectangle959.Location = new Vector(110F, 17.5F);
            this.rectangle959.Size = new FSize(20F, 4F);
            this.rectangle959.Style = "HoleVentilationStyle";
            this.rectangle960.CornerRadii = new Radii(10F);
            this.rectangle960.Location = new Vector(97.5F, 26.5F);
            this.rectangle960.Size = new FSize(20F, 4F);
            this.rectangle960.Style = "HoleVentilationStyle";
            this.rectangle961.CornerRadii = new Radii(10F);
            this.rectangle961.Location = new Vector(110F, 35.5F);
            this.rectangle961.Size = new FSize(20F, 4F);
            this.rectangle961.Style = "HoleVentilationStyle";
            this.rectangle962.CornerRadii = new Radii(10F);
            this.rectangle962.Location = new Vector(97.5F, 44.5F);
            this.rectangle962.Size = new FSize(20F, 4F);
            this.rectangle962.Style = "HoleVentilationStyle";
            this.rectangle963.CornerRadii = new Radii(10F);
            this.rectangle963.Location = new Vector(110F, 53.5F);
            this.rectangle963.Size = new FSize(20F, 4F);
            this.rectangle963.Style = "HoleVentilationStyle";
            this.rectangle964.CornerRadii = new Radii(10F);
            this.rectangle964.Location = new Vector(97.5F, 62.5F);
            this.rectangle964.Size = new FSize(20F, 4F);
            this.rectangle964.Style = "HoleVentilationStyle";
            this.rectangle979.CornerRadii = new Radii(10F);
            this.rectangle979.Location = new Vector(122.5F, 8.5F);
            this.rectangle979.Size = new FSize(20F, 4F);
            this.rectangle979.Style = "HoleVentilationStyle";
            this.rectangle980.CornerRadii = new Radii(10F);
            this.rectangle980.Location = new Vector(135F, 17.5F);
            this.rectangle980.Size = new FSize(20F, 4F);
            this.rectangle980.Style = "HoleVentilationStyle";
            this.rectangle981.CornerRadii = new Radii(10F);
            this.rectangle981.Location = new Vector(122.5F, 26.5F);
            this.rectangle981.Size = new FSize(20F, 4F);
            this.rectangle981.Style = "HoleVentilationStyle";
            this.rectangle982.CornerRadii = new Radii(10F);
            this.rectangle982.Location = new Vector(135F, 35.5F);
            this.rectangle982.Size = new FSize(20F, 4F);
            this.rectangle982.Style = "HoleVentilationStyle";
            this.rectangle983.CornerRadii = new Radii(10F);
            this.rectangle983.Location = new Vector(122.5F, 44.5F);
            this.rectangle983.Size = new FSize(20F, 4F);
            this.rectangle983.Style = "HoleVentilationStyle";
            this.rectangle984.CornerRadii = new Radii(10F);
            this.rectangle984.Location = new Vector(135F, 53.5F);
            this.rectangle984.Size = new FSize(20F, 4F);
            this.rectangle984.Style = "HoleVentilationStyle";
            this.rectangle985.CornerRadii = new Radii(10F);
            this.rectangle985.Location = new Vector(122.5F, 62.5F);
            this.rectangle985.Size = new FSize(20F, 4F);
            this.rectangle985.Style = "HoleVentilationStyle";
            this.rectangle1000.CornerRadii = new Radii(10F);
            this.rectangle1000.Location = new Vector(147.5F, 8.5F);
            this.rectangle1000.Size = new FSize(20F, 4F);
            this.rectangle1000.Style = "HoleVentilationStyle";
            this.rectangle1001.CornerRadii = new Radii(10F);
            this.rectangle1001.Location = new Vector(160F, 17.5F);
            this.rectangle1001.Size = new FSize(20F, 4F);
            this.rectangle1001.Style = "HoleVentilationStyle";
            this.rectangle1002.CornerRadii = new Radii(10F);
            this.rectangle1002.Location = new Vector(147.5F, 26.5F);
            this.rectangle1002.Size = new FSize(20F, 4F);
            this.rectangle1002.Style = "HoleVentilationStyle";
            this.rectangle1003.CornerRadii = new Radii(10F);
            this.rectangle1003.Location = new Vector(160F, 35.5F);
            this.rectangle1003.Size = new FSize(20F, 4F);
            this.rectangle1003.Style = "HoleVentilationStyle";
            this.rectangle1004.CornerRadii = new Radii(10F);
            this.rectangle1004.Location = new Vector(147.5F, 44.5F);
            this.rectangle1004.Size = new FSize(20F, 4F);
            this.rectangle1004.Style = "HoleVentilationStyle";
            this.rectangle1005.CornerRadii = new Radii(10F);
            this.rectangle1005.Location = new Vector(160F, 53.5F);
            this.rectangle1005.Size = new FSize(20F, 4F);
            this.rectangle1005.Style = "HoleVentilationStyle";
            this.rectangle1006.CornerRadii = new Radii(10F);
            this.rectangle1006.Location = new Vector(147.5F, 62.5F);
            this.rectangle1006.Size = new FSize(20F, 4F);
            this.rectangle1006.Style = "HoleVentilationStyle";
            this.rectangle1021.CornerRadii = new Radii(10F);
            this.rectangle1021.Location = new Vector(172.5F, 8.5F);
            this.rectangle1021.Size = new FSize(20F, 4F);
            this.rectangle1021.Style = "HoleVentilationStyle";
            this.rectangle1022.CornerRadii = new Radii(10F);
            this.rectangle1022.Location = new Vector(185F, 17.5F);
            this.rectangle1022.Size = new FSize(20F, 4F);
            this.rectangle1022.Style = "HoleVentilationStyle";
            this.rectangle1023.CornerRadii = new Radii(10F);
            this.rectangle1023.Location = new Vector(172.5F, 26.5F);
            this.rectangle1023.Size = new FSize(20F, 4F);
            this.rectangle1023.Style = "HoleVentilationStyle";
            this.rectangle1024.CornerRadii = new Radii(10F);
            this.rectangle1024.Location = new Vector(185F, 35.5F);
            this.rectangle1024.Size = new FSize(20F, 4F);
            this.rectangle1024.Style = "HoleVentilationStyle";
            this.rectangle1025.CornerRadii = new Radii(10F);
            this.rectangle1025.Location = new Vector(172.5F, 44.5F);
            this.rectangle1025.Size = new FSize(20F, 4F);
            this.rectangle1025.Style = "HoleVentilationStyle";
            this.rectangle1026.CornerRadii = new Radii(10F);
            this.rectangle1026.Location = new Vector(185F, 53.5F);
            this.rectangle1026.Size = new FSize(20F, 4F);
            this.rectangle1026.Style = "HoleVentilationStyle";
            this.rectangle1027.CornerRadii = new Radii(10F);
            this.rectangle1027.Location = new Vector(172.5F, 62.5F);
            this.rectangle1027.Size = new FSize(20F, 4F);
            this.rectangle1027.Style = "HoleVentilationStyle";
            this.rectangle4.CornerRadii = new Radii(10F);
            this.rectangle4.Location = new Vector(197.5F, 8.5F);
            this.rectangle4.Size = new FSize(20F, 4F);
            this.rectangle4.Style = "HoleVentilationStyle";
            this.rectangle5.CornerRadii = new Radii(10F);
            this.rectangle5.Location = new Vector(210F, 17.5F);
            this.rectangle5.Size = new FSize(20F, 4F);
            this.rectangle5.Style = "HoleVentilationStyle";
            this.rectangle6.CornerRadii = new Radii(10F);
            this.rectangle6.Location = new Vector(197.5F, 26.5F);
            this.rectangle6.Size = new FSize(20F, 4F);
            this.rectangle6.Style = "HoleVentilationStyle";
            this.rectangle8.CornerRadii = new Radii(10F);
            this.rectangle8.Location = new Vector(210F, 35.5F);
            this.rectangle8.Size = new FSize(20F, 4F);
            this.rectangle8.Style = "HoleVentilationStyle";
            this.rectangle10.CornerRadii = new Radii(10F);
            this.rectangle10.Location = new Vector(197.5F, 44.5F);
            this.rectangle10.Size = new FSize(20F, 4F);
            this.rectangle10.Style = "HoleVentilationStyle";
            this.rectangle11.CornerRadii = new Radii(10F);
            this.rectangle11.Location = new Vector(210F, 53.5F);
            this.rectangle11.Size = new FSize(20F, 4F);
            this.rectangle11.Style = "HoleVentilationStyle";
            this.rectangle12.CornerRadii = new Radii(10F);
            this.rectangle12.Location = new Vector(197.5F, 62.5F);
            this.rectangle12.Size = new FSize(20F, 4F);
            this.rectangle12.Style = "HoleVentilationStyle";
            this.rectangle15.CornerRadii = new Radii(10F);
            this.rectangle15.Location = new Vector(222.5F, 8.5F);
            this.rectangle15.Size = new FSize(20F, 4F);
            this.rectangle15.Style = "HoleVentilationStyle";
            this.rectangle16.CornerRadii = new Radii(10F);
            this.rectangle16.Location = new Vector(235F, 17.5F);
            this.rectangle16.Size = new FSize(20F, 4F);
            this.rectangle16.Style = "HoleVentilationStyle";
            this.rectangle17.CornerRadii = new Radii(10F);
            this.rectangle17.Location = new Vector(222.5F, 26.5F);
            this.rectangle17.Size = new FSize(20F, 4F);
            this.rectangle17.Style = "HoleVentilationStyle";
            this.rectangle18.CornerRadii = new Radii(10F);
            this.rectangle18.Location = new Vector(235F, 35.5F);
            this.rectangle18.Size = new FSize(20F, 4F);
            this.rectangle18.Style = "HoleVentilationStyle";
            this.rectangle19.CornerRadii = new Radii(10F);
            this.rectangle19.Location = new Vector(222.5F, 44.5F);
            this.rectangle19.Size = new FSize(20F, 4F);
            this.rectangle19.Style = "HoleVentilationStyle";
            this.rectangle20.CornerRadii = new Radii(10F);
            this.rectangle20.Location = new Vector(235F, 53.5F);
            this.rectangle20.Size = new FSize(20F, 4F);
            this.rectangle20.Style = "HoleVentilationStyle";
            this.rectangle21.CornerRadii = new Radii(10F);
            this.rectangle21.Location = new Vector(222.5F, 62.5F);
            this.rectangle21.Size = new FSize(20F, 4F);
            this.rectangle21.Style = "HoleVentilationStyle";
            this.rectangle24.CornerRadii = new Radii(10F);
            this.rectangle24.Location = new Vector(247.5F, 8.5F);
            this.rectangle24.Size = new FSize(20F, 4F);
            this.rectangle24.Style = "HoleVentilationStyle";
            this.rectangle26.CornerRadii = new Radii(10F);
            this.rectangle26.Location = new Vector(247.5F, 26.5F);
            this.rectangle26.Size = new FSize(20F, 4F);
            this.rectangle26.Style = "HoleVentilationStyle";
            this.rectangle28.CornerRadii = new Radii(10F);
            this.rectangle28.Location = new Vector(247.5F, 44.5F);
            this.rectangle28.Size = new FSize(20F, 4F);
            this.rectangle28.Style = "HoleVentilationStyle";
            this.rectangle30.CornerRadii = new Radii(10F);
            this.rectangle30.Location = new Vector(247.5F, 62.5F);
            this.rectangle30.Size = new FSize(20F, 4F);
            this.rectangle30.Style = "HoleVentilationStyle";
            this.groupVentilation425h75.Elements.AddRange(new Element[] {

            this.rectangle916,
            this.rectangle917,
            this.rectangle918,
            this.rectangle919,
            this.rectangle920,
            this.rectangle921,
            this.rectangle922,
            this.rectangle937,
            this.rectangle938,
            this.rectangle939,
            this.rectangle940,
            this.rectangle941,
            this.rectangle942,
            this.rectangle943,
            this.rectangle958,
            this.rectangle959,
            this.rectangle960,
            this.rectangle961,
            this.rectangle962,
            this.rectangle963,
            this.rectangle964,
            this.rectangle979,
            this.rectangle980,
            this.rectangle981,
            this.rectangle982,
            this.rectangle983,
            this.rectangle984,
            this.rectangle985,
            this.rectangle1000,
            this.rectangle1001,
            this.rectangle1002,
            this.rectangle1003,
            this.rectangle1004,
            this.rectangle1005,
            this.rectangle1006,
            this.rectangle1021,
            this.rectangle1022,
            this.rectangle1023,
            this.rectangle1024,
            this.rectangle1025,
            this.rectangle1026,
            this.rectangle1027,
            this.rectangle4,
            this.rectangle5,
            this.rectangle6,
            this.rectangle8,
            this.rectangle10,
            this.rectangle11,
            this.rectangle12,
            this.rectangle15,
            this.rectangle16,
            this.rectangle17,
            this.rectangle18,
            this.rectangle19,
            this.rectangle20,
            this.rectangle21,
            this.rectangle24,
            this.rectangle26,
            this.rectangle28,
            this.rectangle30});
            this.rectangle25.CornerRadii = new Radii(10F);
            this.rectangle25.Location = new Vector(260F, 17.5F);
            this.rectangle25.Size = new FSize(20F, 4F);
            this.rectangle25.Style = "HoleVentilationStyle";
            this.rectangle27.CornerRadii = new Radii(10F);
            this.rectangle27.Location = new Vector(260F, 35.5F);
            this.rectangle27.Size = new FSize(20F, 4F);
            this.rectangle27.Style = "HoleVentilationStyle";
            this.rectangle29.CornerRadii = new Radii(10F);
            this.rectangle29.Location = new Vector(260F, 53.5F);
            this.rectangle29.Size = new FSize(20F, 4F);
            this.rectangle29.Style = "HoleVentilationStyle";
            this.rectangle33.CornerRadii = new Radii(10F);
            this.rectangle33.Location = new Vector(272.5F, 8.5F);
            this.rectangle33.Size = new FSize(20F, 4F);
            this.rectangle33.Style = "HoleVentilationStyle";
            this.rectangle34.CornerRadii = new Radii(10F);
            this.rectangle34.Location = new Vector(285F, 17.5F);
            this.rectangle34.Size = new FSize(20F, 4F);
            this.rectangle34.Style = "HoleVentilationStyle";
            this.rectangle35.CornerRadii = new Radii(10F);
            this.rectangle35.Location = new Vector(272.5F, 26.5F);
            this.rectangle35.Size = new FSize(20F, 4F);
            this.rectangle35.Style = "HoleVentilationStyle";
            this.rectangle36.CornerRadii = new Radii(10F);
            this.rectangle36.Location = new Vector(285F, 35.5F);
            this.rectangle36.Size = new FSize(20F, 4F);
            this.rectangle36.Style = "HoleVentilationStyle";
            this.rectangle37.CornerRadii = new Radii(10F);
            this.rectangle37.Location = new Vector(272.5F, 44.5F);
            this.rectangle37.Size = new FSize(20F, 4F);
            this.rectangle37.Style = "HoleVentilationStyle";
            this.rectangle38.CornerRadii = new Radii(10F);
            this.rectangle38.Location = new Vector(285F, 53.5F);
            this.rectangle38.Size = new FSize(20F, 4F);
            this.rectangle38.Style = "HoleVentilationStyle";
            this.rectangle39.CornerRadii = new Radii(10F);
            this.rectangle39.Location = new Vector(272.5F, 62.5F);
            this.rectangle39.Size = new FSize(20F, 4F);
            this.rectangle39.Style = "HoleVentilationStyle";
            this.rectangle42.CornerRadii = new Radii(10F);
            this.rectangle42.Location = new Vector(297.5F, 8.5F);
            this.rectangle42.Size = new FSize(20F, 4F);
            this.rectangle42.Style = "HoleVentilationStyle";
            this.rectangle43.CornerRadii = new Radii(10F);
            this.rectangle43.Location = new Vector(310F, 17.5F);
            this.rectangle43.Size = new FSize(20F, 4F);
            this.rectangle43.Style = "HoleVentilationStyle";
            this.rectangle44.CornerRadii = new Radii(10F);
            this.rectangle44.Location = new Vector(297.5F, 26.5F);
            this.rectangle44.Size = new FSize(20F, 4F);
            this.rectangle44.Style = "HoleVentilationStyle";
            this.rectangle45.CornerRadii = new Radii(10F);
            this.rectangle45.Location = new Vector(310F, 35.5F);
            this.rectangle45.Size = new FSize(20F, 4F);
            this.rectangle45.Style = "HoleVentilationStyle";
            this.rectangle46.CornerRadii = new Radii(10F);
            this.rectangle46.Location = new Vector(297.5F, 44.5F);
            this.rectangle46.Size = new FSize(20F, 4F);
            this.rectangle46.Style = "HoleVentilationStyle";
            this.rectangle47.CornerRadii = new Radii(10F);
            this.rectangle47.Location = new Vector(310F, 53.5F);
            this.rectangle47.Size = new FSize(20F, 4F);
            this.rectangle47.Style = "HoleVentilationStyle";
            this.rectangle48.CornerRadii = new Radii(10F);
            this.rectangle48.Location = new Vector(297.5F, 62.5F);
            this.rectangle48.Size = new FSize(20F, 4F);
            this.rectangle48.Style = "HoleVentilationStyle";
            this.rectangle51.CornerRadii = new Radii(10F);
            this.rectangle51.Location = new Vector(322.5F, 8.5F);
            this.rectangle51.Size = new FSize(20F, 4F);
            this.rectangle51.Style = "HoleVentilationStyle";
            this.rectangle52.CornerRadii = new Radii(10F);
            this.rectangle52.Location = new Vector(335F, 17.5F);
            this.rectangle52.Size = new FSize(20F, 4F);
            this.rectangle52.Style = "HoleVentilationStyle";
            this.rectangle53.CornerRadii = new Radii(10F);
            this.rectangle53.Location = new Vector(322.5F, 26.5F);
            this.rectangle53.Size = new FSize(20F, 4F);
            this.rectangle53.Style = "HoleVentilationStyle";
            this.rectangle54.CornerRadii = new Radii(10F);
            this.rectangle54.Location = new Vector(335F, 35.5F);
            this.rectangle54.Size = new FSize(20F, 4F);
            this.rectangle54.Style = "HoleVentilationStyle";
            this.rectangle55.CornerRadii = new Radii(10F);
            this.rectangle55.Location = new Vector(322.5F, 44.5F);
            this.rectangle55.Size = new FSize(20F, 4F);
            this.rectangle55.Style = "HoleVentilationStyle";
            this.rectangle56.CornerRadii = new Radii(10F);
            this.rectangle56.Location = new Vector(335F, 53.5F);
            this.rectangle56.Size = new FSize(20F, 4F);
            this.rectangle56.Style = "HoleVentilationStyle";
            this.rectangle57.CornerRadii = new Radii(10F);
            this.rectangle57.Location = new Vector(322.5F, 62.5F);
            this.rectangle57.Size = new FSize(20F, 4F);
            this.rectangle57.Style = "HoleVentilationStyle";
            this.rectangle60.CornerRadii = new Radii(10F);
            this.rectangle60.Location = new Vector(347.5F, 8.5F);
            this.rectangle60.Size = new FSize(20F, 4F);
            this.rectangle60.Style = "HoleVentilationStyle";
            this.rectangle61.CornerRadii = new Radii(10F);
            this.rectangle61.Location = new Vector(360F, 17.5F);
            this.rectangle61.Size = new FSize(20F, 4F);
            this.rectangle61.Style = "HoleVentilationStyle";
            this.rectangle62.CornerRadii = new Radii(10F);
            this.rectangle62.Location = new Vector(347.5F, 26.5F);
            this.rectangle62.Size = new FSize(20F, 4F);
            this.rectangle62.Style = "HoleVentilationStyle";
            this.rectangle63.CornerRadii = new Radii(10F);
            this.rectangle63.Location = new Vector(360F, 35.5F);
            this.rectangle63.Size = new FSize(20F, 4F);
            this.rectangle63.Style = "HoleVentilationStyle";
            this.rectangle64.CornerRadii = new Radii(10F);
            this.rectangle64.Location = new Vector(347.5F, 44.5F);
            this.rectangle64.Size = new FSize(20F, 4F);
            this.rectangle64.Style = "HoleVentilationStyle";
            this.rectangle65.CornerRadii = new Radii(10F);
            this.rectangle65.Location = new Vector(360F, 53.5F);
            this.rectangle65.Size = new FSize(20F, 4F);
            this.rectangle65.Style = "HoleVentilationStyle";
            this.rectangle66.CornerRadii = new Radii(10F);
            this.rectangle66.Location = new Vector(347.5F, 62.5F);
            this.rectangle66.Size = new FSize(20F, 4F);
            this.rectangle66.Style = "HoleVentilationStyle";
            this.rectangle69.CornerRadii = new Radii(10F);
            this.rectangle69.Location = new Vector(372.5F, 8.5F);
            this.rectangle69.Size = new FSize(20F, 4F);
            this.rectangle69.Style = "HoleVentilationStyle";
            this.rectangle70.CornerRadii = new Radii(10F);
            this.rectangle70.Location = new Vector(385F, 17.5F);
            this.rectangle70.Size = new FSize(20F, 4F);
            this.rectangle70.Style = "HoleVentilationStyle";
            this.rectangle71.CornerRadii = new Radii(10F);
            this.rectangle71.Location = new Vector(372.5F, 26.5F);
            this.rectangle71.Size = new FSize(20F, 4F);
            this.rectangle71.Style = "HoleVentilationStyle";
            this.rectangle72.CornerRadii = new Radii(10F);
            this.rectangle72.Location = new Vector(385F, 35.5F);
            this.rectangle72.Size = new FSize(20F, 4F);
            this.rectangle72.Style = "HoleVentilationStyle";
            this.rectangle73.CornerRadii = new Radii(10F);
            this.rectangle73.Location = new Vector(372.5F, 44.5F);
            this.rectangle73.Size = new FSize(20F, 4F);
            this.rectangle73.Style = "HoleVentilationStyle";
            this.rectangle74.CornerRadii = new Radii(10F);
            this.rectangle74.Location = new Vector(385F, 53.5F);
            this.rectangle74.Size = new FSize(20F, 4F);
            this.rectangle74.Style = "HoleVentilationStyle";
            this.rectangle75.CornerRadii = new Radii(10F);
            this.rectangle75.Location = new Vector(372.5F, 62.5F);
            this.rectangle75.Size = new FSize(20F, 4F);
            this.rectangle75.Style = "HoleVentilationStyle";
            this.rectangle78.CornerRadii = new Radii(10F);
            this.rectangle78.Location = new Vector(397.5F, 8.5F);
            this.rectangle78.Size = new FSize(20F, 4F);
            this.rectangle78.Style = "HoleVentilationStyle";
            this.rectangle80.CornerRadii = new Radii(10F);
            this.rectangle80.Location = new Vector(397.5F, 26.5F);
            this.rectangle80.Size = new FSize(20F, 4F);
            this.rectangle80.Style = "HoleVentilationStyle";
            this.rectangle82.CornerRadii = new Radii(10F);
            this.rectangle82.Location = new Vector(397.5F, 44.5F);
            this.rectangle82.Size = new FSize(20F, 4F);
            this.rectangle82.Style = "HoleVentilationStyle";
            this.rectangle84.CornerRadii = new Radii(10F);
            this.rectangle84.Location = new Vector(397.5F, 62.5F);
            this.rectangle84.Size = new FSize(20F, 4F);
            this.rectangle84.Style = "HoleVentilationStyle";
            this.rectangle79.CornerRadii = new Radii(10F);
            this.rectangle79.Location = new Vector(410F, 17.5F);
            this.rectangle79.Size = new FSize(20F, 4F);
            this.rectangle79.Style = "HoleVentilationStyle";
            this.rectangle81.CornerRadii = new Radii(10F);
            this.rectangle81.Location = new Vector(410F, 35.5F);
            this.rectangle81.Size = new FSize(20F, 4F);
            this.rectangle81.Style = "HoleVentilationStyle";
            this.rectangle83.CornerRadii = new Radii(10F);
            this.rectangle83.Location = new Vector(410F, 53.5F);
            this.rectangle83.Size = new FSize(20F, 4F);
            this.rectangle83.Style = "HoleVentilationStyle";
            this.rectangle87.CornerRadii = new Radii(10F);
            this.rectangle87.Location = new Vector(422.5F, 8.5F);
            this.rectangle87.Size = new FSize(20F, 4F);
            this.rectangle87.Style = "HoleVentilationStyle";
            this.rectangle89.CornerRadii = new Radii(10F);
            this.rectangle89.Location = new Vector(422.5F, 26.5F);
            this.rectangle89.Size = new FSize(20F, 4F);
            this.rectangle89.Style = "HoleVentilationStyle";
            this.rectangle91.CornerRadii = new Radii(10F);
            this.rectangle91.Location = new Vector(422.5F, 44.5F);
            this.rectangle91.Size = new FSize(20F, 4F);
            this.rectangle91.Style = "HoleVentilationStyle";
            this.rectangle93.CornerRadii = new Radii(10F);
            this.rectangle93.Location = new Vector(422.5F, 62.5F);
            this.rectangle93.Size = new FSize(20F, 4F);
            this.rectangle93.Style = "HoleVentilationStyle";
            this.groupVentilation600h75.Elements.AddRange(new Element[] {

            this.rectangle25,
            this.rectangle27,
            this.rectangle29,
            this.rectangle33,
            this.rectangle34,
            this.rectangle35,
            this.rectangle36,
            this.rectangle37,
            this.rectangle38,
            this.rectangle39,
            this.rectangle42,
            this.rectangle43,
            this.rectangle44,
            this.rectangle45,
            this.rectangle46,
            this.rectangle47,
            this.rectangle48,
            this.rectangle51,
            this.rectangle52,
            this.rectangle53,
            this.rectangle54,
            this.rectangle55,
            this.rectangle56,
            this.rectangle57,
            this.rectangle60,
            this.rectangle61,
            this.rectangle62,
            this.rectangle63,
            this.rectangle64,
            this.rectangle65,
            this.rectangle66,
            this.rectangle69,
            this.rectangle70,
            this.rectangle71,
            this.rectangle72,
            this.rectangle73,
            this.rectangle74,
            this.rectangle75,
            this.rectangle78,
            this.rectangle80,
            this.rectangle82,
            this.rectangle84,
            this.rectangle79,
            this.rectangle81,
            this.rectangle83,
            this.rectangle87,
            this.rectangle89,
            this.rectangle91,
            this.rectangle93});
            this.rectangle88.CornerRadii = new Radii(10F);
            this.rectangle88.Location = new Vector(435F, 17.5F);
            this.rectangle88.Size = new FSize(20F, 4F);
            this.rectangle88.Style = "HoleVentilationStyle";
            this.rectangle90.CornerRadii = new Radii(10F);
            this.rectangle90.Location = new Vector(435F, 35.5F);
            this.rectangle90.Size = new FSize(20F, 4F);
            this.rectangle90.Style = "HoleVentilationStyle";
            this.rectangle92.CornerRadii = new Radii(10F);
            this.rectangle92.Location = new Vector(435F, 53.5F);
            this.rectangle92.Size = new FSize(20F, 4F);
            this.rectangle92.Style = "HoleVentilationStyle";
            this.rectangle96.CornerRadii = new Radii(10F);
            this.rectangle96.Location = new Vector(447.5F, 8.5F);
            this.rectangle96.Size = new FSize(20F, 4F);
            this.rectangle96.Style = "HoleVentilationStyle";
            this.rectangle97.CornerRadii = new Radii(10F);
            this.rectangle97.Location = new Vector(447.5F, 26.5F);
            this.rectangle97.Size = new FSize(20F, 4F);
            this.rectangle97.Style = "HoleVentilationStyle";
            this.rectangle98.CornerRadii = new Radii(10F);
            this.rectangle98.Location = new Vector(447.5F, 44.5F);
            this.rectangle98.Size = new FSize(20F, 4F);
            this.rectangle98.Style = "HoleVentilationStyle";
            this.rectangle99.CornerRadii = new Radii(10F);
            this.rectangle99.Location = new Vector(447.5F, 62.5F);
            this.rectangle99.Size = new FSize(20F, 4F);
            this.rectangle99.Style = "HoleVentilationStyle";
            this.rectangle101.CornerRadii = new Radii(10F);
            this.rectangle101.Location = new Vector(460F, 17.5F);
            this.rectangle101.Size = new FSize(20F, 4F);
            this.rectangle101.Style = "HoleVentilationStyle";
            this.rectangle102.CornerRadii = new Radii(10F);
            this.rectangle102.Location = new Vector(460F, 35.5F);
            this.rectangle102.Size = new FSize(20F, 4F);
            this.rectangle102.Style = "HoleVentilationStyle";
            this.rectangle103.CornerRadii = new Radii(10F);
            this.rectangle103.Location = new Vector(460F, 53.5F);
            this.rectangle103.Size = new FSize(20F, 4F);
            this.rectangle103.Style = "HoleVentilationStyle";
            this.rectangle105.CornerRadii = new Radii(10F);
            this.rectangle105.Location = new Vector(472.5F, 8.5F);
            this.rectangle105.Size = new FSize(20F, 4F);
            this.rectangle105.Style = "HoleVentilationStyle";
            this.rectangle106.CornerRadii = new Radii(10F);
            this.rectangle106.Location = new Vector(472.5F, 26.5F);
            this.rectangle106.Size = new FSize(20F, 4F);
            this.rectangle106.Style = "HoleVentilationStyle";
            this.rectangle107.CornerRadii = new Radii(10F);
            this.rectangle107.Location = new Vector(472.5F, 44.5F);
            this.rectangle107.Size = new FSize(20F, 4F);
            this.rectangle107.Style = "HoleVentilationStyle";
            this.rectangle108.CornerRadii = new Radii(10F);
            this.rectangle108.Location = new Vector(472.5F, 62.5F);
            this.rectangle108.Size = new FSize(20F, 4F);
            this.rectangle108.Style = "HoleVentilationStyle";
            this.rectangle110.CornerRadii = new Radii(10F);
            this.rectangle110.Location = new Vector(485F, 17.5F);
            this.rectangle110.Size = new FSize(20F, 4F);
            this.rectangle110.Style = "HoleVentilationStyle";
            this.rectangle111.CornerRadii = new Radii(10F);
            this.rectangle111.Location = new Vector(485F, 35.5F);
            this.rectangle111.Size = new FSize(20F, 4F);
            this.rectangle111.Style = "HoleVentilationStyle";
            this.rectangle112.CornerRadii = new Radii(10F);
            this.rectangle112.Location = new Vector(485F, 53.5F);
            this.rectangle112.Size = new FSize(20F, 4F);
            this.rectangle112.Style = "HoleVentilationStyle";
            this.rectangle114.CornerRadii = new Radii(10F);
            this.rectangle114.Location = new Vector(497.5F, 8.5F);
            this.rectangle114.Size = new FSize(20F, 4F);
            this.rectangle114.Style = "HoleVentilationStyle";
            this.rectangle115.CornerRadii = new Radii(10F);
            this.rectangle115.Location = new Vector(497.5F, 26.5F);
            this.rectangle115.Size = new FSize(20F, 4F);
            this.rectangle115.Style = "HoleVentilationStyle";
            this.rectangle116.CornerRadii = new Radii(10F);
            this.rectangle116.Location = new Vector(497.5F, 44.5F);
            this.rectangle116.Size = new FSize(20F, 4F);
            this.rectangle116.Style = "HoleVentilationStyle";
            this.rectangle117.CornerRadii = new Radii(10F);
            this.rectangle117.Location = new Vector(497.5F, 62.5F);
            this.rectangle117.Size = new FSize(20F, 4F);
            this.rectangle117.Style = "HoleVentilationStyle";
            this.rectangle119.CornerRadii = new Radii(10F);
            this.rectangle119.Location = new Vector(510F, 17.5F);
            this.rectangle119.Size = new FSize(20F, 4F);
            this.rectangle119.Style = "HoleVentilationStyle";
            this.rectangle120.CornerRadii = new Radii(10F);
            this.rectangle120.Location = new Vector(510F, 35.5F);
            this.rectangle120.Size = new FSize(20F, 4F);
            this.rectangle120.Style = "HoleVentilationStyle";
            this.rectangle121.CornerRadii = new Radii(10F);
            this.rectangle121.Location = new Vector(510F, 53.5F);
            this.rectangle121.Size = new FSize(20F, 4F);
            this.rectangle121.Style = "HoleVentilationStyle";
            this.rectangle123.CornerRadii = new Radii(10F);
            this.rectangle123.Location = new Vector(522.5F, 8.5F);
            this.rectangle123.Size = new FSize(20F, 4F);
            this.rectangle123.Style = "HoleVentilationStyle";
            this.rectangle124.CornerRadii = new Radii(10F);
            this.rectangle124.Location = new Vector(522.5F, 26.5F);
            this.rectangle124.Size = new FSize(20F, 4F);
            this.rectangle124.Style = "HoleVentilationStyle";
            this.rectangle125.CornerRadii = new Radii(10F);
            this.rectangle125.Location = new Vector(522.5F, 44.5F);
            this.rectangle125.Size = new FSize(20F, 4F);
            this.rectangle125.Style = "HoleVentilationStyle";
            this.rectangle126.CornerRadii = new Radii(10F);
            this.rectangle126.Location = new Vector(522.5F, 62.5F);
            this.rectangle126.Size = new FSize(20F, 4F);
            this.rectangle126.Style = "HoleVentilationStyle";
            this.groupVentilation600CSVh75.Elements.AddRange(new Element[] {

            this.rectangle88,
            this.rectangle90,
            this.rectangle92,
            this.rectangle96,
            this.rectangle97,
            this.rectangle98,
            this.rectangle99,
            this.rectangle101,
            this.rectangle102,
            this.rectangle103,
            this.rectangle105,
            this.rectangle106,
            this.rectangle107,
            this.rectangle108,
            this.rectangle110,
            this.rectangle111,
            this.rectangle112,
            this.rectangle114,
            this.rectangle115,
            this.rectangle116,
            this.rectangle117,
            this.rectangle119,
            this.rectangle120,
            this.rectangle121,
            this.rectangle123,
            this.rectangle124,
            this.rectangle125,
            this.rectangle126});
            this.ellipse2.Location = new Vector(10F, 19F);
            this.ellipse2.Size = new FSize(12F, 12F);
            this.ellipse2.Style = "SilverStyle";
            this.rectangle7.Fill = new SolidFill(Color.LightGray);
            this.rectangle7.Location = new Vector(14.8F, 19F);
            this.rectangle7.Size = new FSize(2.4F, 12F);
            this.groupScrewTopLeft.Elements.AddRange(new Element[] {

            this.ellipse2,
            this.rectangle7});
            this.groupScrewTopLeft.Rotation = 45F;
            this.ellipse4.Location = new Vector(10F, 119F);
            this.ellipse4.Size = new FSize(12F, 12F);
            this.ellipse4.Style = "SilverStyle";
            this.rectangle9.Fill = new SolidFill(Color.LightGray);
            this.rectangle9.Location = new Vector(14.8F, 119F);
            this.rectangle9.Size = new FSize(2.4F, 12F);
            this.groupScrewBottomLeft.Elements.AddRange(new Element[] {

            this.ellipse4,
            this.rectangle9});
            this.groupScrewBottomLeft.Rotation = 45F;
            this.ellipse1.Location = new Vector(568F, 19F);
            this.ellipse1.Size = new FSize(12F, 12F);
            this.ellipse1.Style = "SilverStyle";
            this.rectangle1.Fill = new SolidFill(Color.LightGray);
            this.rectangle1.Location = new Vector(572.8F, 19F);
            this.rectangle1.Size = new FSize(2.4F, 12F);
            this.groupScrewTopRight.Elements.AddRange(new Element[] {

            this.ellipse1,
            this.rectangle1});
            this.groupScrewTopRight.Rotation = 45F;
            this.ellipse3.Location = new Vector(568F, 119F);
            this.ellipse3.Size = new FSize(12F, 12F);
            this.ellipse3.Style = "SilverStyle";
            this.rectangle2.Fill = new SolidFill(Color.LightGray);
            this.rectangle2.Location = new Vector(572.8F, 119F);
            this.rectangle2.Size = new FSize(2.4F, 12F);
            this.groupScrewBottomRight.Elements.AddRange(new Element[] {

            this.ellipse3,
            this.rectangle2});
            this.groupScrewBottomRight.Rotation = 45F;
            this.groupVentilation.Elements.AddRange(new Element[] {

            this.groupVentilation425h75,
            this.groupVentilation600h75,
            this.groupVentilation600CSVh75});
            this.groupScrewsBottom.Elements.AddRange(new Element[] {

            this.groupScrewBottomLeft,
            this.groupScrewBottomRight});
            this.groupScrewsTop.Elements.AddRange(new Element[] {

            this.groupScrewTopLeft,
            this.groupScrewTopRight});
            this.Elements.AddRange(new Element[] {

            this.rectangleSize,
            this.groupVentilation,
            this.groupScrewsBottom,
            this.groupScrewsTop});
            linearGradientFill1.Angle = 162F;
            linearGradientFill1.EndColor = Color.Gray;
            linearGradientFill1.StartColor = Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            linearGradientFill2.EndColor = Color.Silver;
            linearGradientFill2.StartColor = Color.Gainsboro;
            this.Styles.Add(new Style("CabinetClosedStyle", null, new SolidFill(Color.Gainsboro), null, null));
            this.Styles.Add(new Style("CabinetOpenStyle", null, new SolidFill(0F), null, null));
            this.Styles.Add(new Style("TransparentStyle", null, new SolidFill(Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))))), null, null));
            this.Styles.Add(new Style("HoleVentilationStyle", new Stroke(Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))))), new SolidFill(Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(82)))), ((int)(((byte)(82)))))), null, null));
            this.Styles.Add(new Style("BlackScrewStyle", null, linearGradientFill1, null, null));
            this.Styles.Add(new Style("HoleStyle", null, new SolidFill(Color.WhiteSmoke), null, null));
            this.Styles.Add(new Style("SilverStyle", null, linearGradientFill2, null, null));
            this.Styles.Add(new Style("BlackStyle", null, new SolidFill(Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))))), null, null));
            ((ISupportInitialize)(this)).EndInit();

        }

        #endregion

        #region Variables
        /// <summary>
        /// With ModuleWidth at its default of 600, the constructor's UpdateView call matches
        /// neither width branch, so the panel keeps its designed height of 150.
        /// </summary>
        private float moduleHeight = 50;
        private float moduleWidth = 600;
        private bool ventilatedOption = true;
        #endregion

        #region Constructors
        /// <summary>
        /// Initialize must run before UpdateView, because UpdateView uses rectangleSize and the
        /// groups that InitializeComponent creates.
        /// </summary>
        public FrontPanelSASILhorizontal()
        {
            Initialize();
            UpdateView();
        }
        #endregion

        #region Initialization
        public void Initialize()
        {
            InitializeComponent();
            SetBoundsElement(this.rectangleSize);
        }

        #endregion

        #region Properties
        /// <summary>
        /// The setters store the raw value without any range check before calling
        /// OnPropertyValueChanged.
        /// </summary>
        public float ModuleHeight
        {
            get { return this.moduleHeight; }
            set
            {
                this.moduleHeight = value;
                OnPropertyValueChanged();
            }
        }
        public float ModuleWidth
        {
            get { return this.moduleWidth; }
            set
            {
                this.moduleWidth = value;
                OnPropertyValueChanged();
            }
        }
        public bool VentilatedOption
        {
            get { return this.ventilatedOption; }
            set
            {
                this.ventilatedOption = value;
                OnPropertyValueChanged();
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// The two width checks are separate ifs, not else-if. A width up to 75 gives a short panel
        /// and a width of exactly 150 gives a full one. Any other width, such as 100 or 600,
        /// changes nothing, so height, screw visibility and positions keep whatever an earlier call
        /// set. For example, width 60 hides the bottom screws, and setting 100 afterwards leaves
        /// them hidden.
        /// </summary>
        public override void UpdateView()
        {
            if (this.ModuleWidth <= 75)
            {
                // Panel height is taken from ModuleWidth, so a width of 75 makes the base
                // rectangle 590 by 75.
                this.rectangleSize.Height = ModuleWidth;
                this.groupScrewsBottom.Visible = false;
                // This moves the top screw pair to half the panel height minus half the pair's own
                // height, measured from the panel top. The pair then sits on the panel's middle
                // line instead of near the top edge.
                groupScrewsTop.Top = rectangleSize.Top + (rectangleSize.Height - groupScrewsTop.Height) / 2;
                // Centres the ventilation the same way as the screws: top equals the panel top
                // plus half of the panel height minus the group height.
                this.groupVentilation.Top = rectangleSize.Top + (rectangleSize.Height - groupVentilation.Height) / 2;

            }
            // Exact float comparison, so only a width of exactly 150 takes this branch.
            if (this.ModuleWidth == 150)
            {
                this.rectangleSize.Height = ModuleWidth;
                this.groupScrewsBottom.Visible = true;
                // Puts the top screws at a fixed offset of 19 below the panel top, the same value
                // as the top screw ellipses' designed y. This undoes the centring applied to short
                // panels.
                groupScrewsTop.Top = rectangleSize.Top + 19;
                this.groupVentilation.Top = rectangleSize.Top + (rectangleSize.Height - groupVentilation.Height) / 2;
            }
            // Applied on every call regardless of the width branches, and it hides all three slot
            // groups at once through their parent.
            if (this.ventilatedOption)
            {
                this.groupVentilation.Visible = true;
            }
            else
                this.groupVentilation.Visible = false;
        }
        #endregion
    }
}
