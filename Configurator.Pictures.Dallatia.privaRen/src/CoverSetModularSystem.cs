/*
 * Builds a fixed vector picture of a cover set: a 565-wide top bar at the origin, a 565-wide
 * bottom bar at y 1904, two rotated ellipse-and-bar elements on the bottom bar, and rows of small
 * rounded slot rectangles on both bars. InitializeComponent creates and positions every element,
 * nests the slots into groups and registers the named styles the elements refer to. Every slot
 * ends up under groupVentilation, and UpdateView shows that group only while the
 * DegreeOfProtection string equals "31". The constructor builds the elements first and then calls
 * UpdateView, so the default value starts with the slots shown.
 */
using System.Drawing;
using Configurator.Business.AssemblyPlan;
using Belvefen.Drawing;
using Belvefen.Drawing.Styles;
using Rectangle = Belvefen.Drawing.Rectangle;

namespace Configurator.Pictures.Dallatia.privaRen
{
    public class CoverSetModularSystem : BoundsPicture
    {
        /// <summary>
        /// The default "31" is the value that makes UpdateView show the slots; any other string,
        /// null included, hides them.
        /// </summary>
        private string degreeOfProtection = "31";
        /// <summary>
        /// Bottom bar, 565 by 36 at y 1904, so it spans y 1904 to 1940; the four bottom slot rows
        /// and group3 lie inside that band.
        /// </summary>
        private Rectangle rectangle128;
        private Ellipse ellipse19;
        private Rectangle rectangle208;
        /// <summary>
        /// The bar starts 4.8 in from the ellipse's left edge and is 2.4 wide, so its centre sits
        /// at 4.8 + 1.2 = 6, half the ellipse's 12 width; the group is then turned 45 degrees.
        /// </summary>
        private Group group8;
        private Ellipse ellipse21;
        private Rectangle rectangle210;
        private Group group11;
        /// <summary>
        /// Holds both ellipse-and-bar pairs, one near x 42 and one near x 510 on the bottom bar.
        /// </summary>
        private Group group3;
        private Rectangle rectangle155;
        private Rectangle rectangle162;
        private Rectangle rectangle169;
        private Rectangle rectangle176;
        private Rectangle rectangle183;
        private Rectangle rectangle190;
        private Rectangle rectangle197;
        private Rectangle rectangle203;
        private Rectangle rectangle225;
        private Rectangle rectangle232;
        private Rectangle rectangle239;
        private Rectangle rectangle246;
        private Rectangle rectangle253;
        private Rectangle rectangle259;
        private Rectangle rectangle266;
        private Rectangle rectangle281;
        private Rectangle rectangle288;
        private Rectangle rectangle295;
        private Rectangle rectangle148;
        private Rectangle rectangle131;
        private Rectangle rectangle154;
        private Rectangle rectangle161;
        private Rectangle rectangle168;
        private Rectangle rectangle175;
        private Rectangle rectangle182;
        private Rectangle rectangle189;
        private Rectangle rectangle196;
        private Rectangle rectangle220;
        private Rectangle rectangle224;
        private Rectangle rectangle231;
        private Rectangle rectangle238;
        private Rectangle rectangle245;
        private Rectangle rectangle252;
        private Rectangle rectangle262;
        private Rectangle rectangle277;
        private Rectangle rectangle284;
        private Rectangle rectangle291;
        private Rectangle rectangle130;
        private Rectangle rectangle156;
        private Rectangle rectangle163;
        private Rectangle rectangle170;
        private Rectangle rectangle177;
        private Rectangle rectangle184;
        private Rectangle rectangle191;
        private Rectangle rectangle198;
        private Rectangle rectangle221;
        private Rectangle rectangle226;
        private Rectangle rectangle233;
        private Rectangle rectangle240;
        private Rectangle rectangle247;
        private Rectangle rectangle254;
        private Rectangle rectangle263;
        private Rectangle rectangle278;
        private Rectangle rectangle285;
        private Rectangle rectangle292;
        private Rectangle rectangle132;
        private Rectangle rectangle146;
        private Rectangle rectangle153;
        private Rectangle rectangle160;
        private Rectangle rectangle167;
        private Rectangle rectangle174;
        private Rectangle rectangle181;
        private Rectangle rectangle188;
        private Rectangle rectangle195;
        private Rectangle rectangle202;
        private Rectangle rectangle223;
        private Rectangle rectangle230;
        private Rectangle rectangle237;
        private Rectangle rectangle244;
        private Rectangle rectangle251;
        private Rectangle rectangle258;
        private Rectangle rectangle265;
        private Rectangle rectangle280;
        private Rectangle rectangle287;
        private Rectangle rectangle294;
        private Rectangle rectangle129;
        private Rectangle rectangle302;
        private Rectangle rectangle301;
        private Rectangle rectangle213;
        private Rectangle rectangle214;
        private Rectangle rectangle215;
        private Rectangle rectangle216;
        /// <summary>
        /// The four right-most bottom slots, at x 522.5 and 535, sit in this nested group so they
        /// show and hide together with groupVentilationBottom.
        /// </summary>
        private Group group2;
        /// <summary>
        /// Bottom slots lie in rows at y 1909, 1917, 1925 and 1933, 8 apart. Each slot is 20 wide
        /// on a 25 pitch, leaving a gap of 5: the 1909 row runs x = 10 + 25k for k 0 to 21, the
        /// last ending at 555 inside the 565 width. The two middle rows start at 22.5, half a pitch
        /// over, and skip x 47.5 and 497.5, where the ellipse groups sit.
        /// </summary>
        private Group groupVentilationBottom;
        /// <summary>
        /// Top bar, 565 by 26 at the origin; its three slot rows at y 3.5, 11.5 and 19.5 stay
        /// within that height.
        /// </summary>
        private Rectangle rectangleTop;
        private Rectangle rectangle133;
        private Rectangle rectangle134;
        private Rectangle rectangle135;
        private Rectangle rectangle136;
        private Rectangle rectangle137;
        private Rectangle rectangle138;
        private Rectangle rectangle139;
        private Rectangle rectangle140;
        private Rectangle rectangle141;
        private Rectangle rectangle142;
        private Rectangle rectangle143;
        private Rectangle rectangle144;
        private Rectangle rectangle145;
        private Rectangle rectangle150;
        private Rectangle rectangle151;
        private Rectangle rectangle152;
        private Rectangle rectangle157;
        private Rectangle rectangle158;
        private Rectangle rectangle164;
        private Rectangle rectangle165;
        private Rectangle rectangle166;
        private Rectangle rectangle171;
        private Rectangle rectangle172;
        private Rectangle rectangle173;
        private Rectangle rectangle178;
        private Rectangle rectangle179;
        private Rectangle rectangle180;
        private Rectangle rectangle185;
        private Rectangle rectangle186;
        private Rectangle rectangle187;
        private Rectangle rectangle192;
        private Rectangle rectangle193;
        private Rectangle rectangle194;
        private Rectangle rectangle199;
        private Rectangle rectangle200;
        private Rectangle rectangle201;
        private Rectangle rectangle204;
        private Rectangle rectangle206;
        private Rectangle rectangle207;
        private Rectangle rectangle242;
        private Rectangle rectangle243;
        private Rectangle rectangle248;
        private Rectangle rectangle249;
        private Rectangle rectangle250;
        private Rectangle rectangle255;
        private Rectangle rectangle256;
        private Rectangle rectangle257;
        private Rectangle rectangle260;
        private Rectangle rectangle261;
        private Rectangle rectangle264;
        private Rectangle rectangle267;
        private Rectangle rectangle268;
        private Rectangle rectangle269;
        private Rectangle rectangle270;
        private Rectangle rectangle271;
        private Rectangle rectangle272;
        private Rectangle rectangle273;
        private Rectangle rectangle274;
        private Rectangle rectangle276;
        private Rectangle rectangle159;
        private Rectangle rectangle205;
        private Rectangle rectangle275;
        private Group group6;
        private Rectangle rectangle209;
        private Rectangle rectangle211;
        private Rectangle rectangle212;
        private Group group7;
        private Group groupVentilationTop;
        /// <summary>
        /// Parent of both slot groups; UpdateView flips only this Visible flag to show or hide
        /// every slot at once.
        /// </summary>
        private Group groupVentilation;

        /// <summary>
        /// Elements name their style by string, such as "HoleVentilationStyle", and the matching
        /// Style objects are added near the end, so renaming a style means changing both places.
        /// BeginInit and EndInit bracket the whole setup.
        /// </summary>
        private void InitializeComponent()
        {
            LinearGradientFill linearGradientFill1 = new LinearGradientFill();
            LinearGradientFill linearGradientFill2 = new LinearGradientFill();

            this.rectangle128 = new Rectangle();
            this.ellipse19 = new Ellipse();
            this.rectangle208 = new Rectangle();
            this.group8 = new Group();
            this.ellipse21 = new Ellipse();
            this.rectangle210 = new Rectangle();
            this.group11 = new Group();
            this.group3 = new Group();
            this.rectangle155 = new Rectangle();
            this.rectangle162 = new Rectangle();
            this.rectangle169 = new Rectangle();
            this.rectangle176 = new Rectangle();
            this.rectangle183 = new Rectangle();
            this.rectangle190 = new Rectangle();
            this.rectangle197 = new Rectangle();
            this.rectangle203 = new Rectangle();
            this.rectangle225 = new Rectangle();
            this.rectangle232 = new Rectangle();
            this.rectangle239 = new Rectangle();
            this.rectangle246 = new Rectangle();
            this.rectangle253 = new Rectangle();
            this.rectangle259 = new Rectangle();
            this.rectangle266 = new Rectangle();
            this.rectangle281 = new Rectangle();
            this.rectangle288 = new Rectangle();
            this.rectangle295 = new Rectangle();
            this.rectangle148 = new Rectangle();
            this.rectangle131 = new Rectangle();
            this.rectangle154 = new Rectangle();
            this.rectangle161 = new Rectangle();
            this.rectangle168 = new Rectangle();
            this.rectangle175 = new Rectangle();
            this.rectangle182 = new Rectangle();
            this.rectangle189 = new Rectangle();
            this.rectangle196 = new Rectangle();
            this.rectangle220 = new Rectangle();
            this.rectangle224 = new Rectangle();
            this.rectangle231 = new Rectangle();
            this.rectangle238 = new Rectangle();
            this.rectangle245 = new Rectangle();
            this.rectangle252 = new Rectangle();
            this.rectangle262 = new Rectangle();
            this.rectangle277 = new Rectangle();
            this.rectangle284 = new Rectangle();
            this.rectangle291 = new Rectangle();
            this.rectangle130 = new Rectangle();
            this.rectangle156 = new Rectangle();
            this.rectangle163 = new Rectangle();
            this.rectangle170 = new Rectangle();
            this.rectangle177 = new Rectangle();
            this.rectangle184 = new Rectangle();
            this.rectangle191 = new Rectangle();
            this.rectangle198 = new Rectangle();
            this.rectangle221 = new Rectangle();
            this.rectangle226 = new Rectangle();
            this.rectangle233 = new Rectangle();
            this.rectangle240 = new Rectangle();
            this.rectangle247 = new Rectangle();
            this.rectangle254 = new Rectangle();
            this.rectangle263 = new Rectangle();
            this.rectangle278 = new Rectangle();
            this.rectangle285 = new Rectangle();
            this.rectangle292 = new Rectangle();
            this.rectangle132 = new Rectangle();
            this.rectangle146 = new Rectangle();
            this.rectangle153 = new Rectangle();
            this.rectangle160 = new Rectangle();
            this.rectangle167 = new Rectangle();
            this.rectangle174 = new Rectangle();
            this.rectangle181 = new Rectangle();
            this.rectangle188 = new Rectangle();
            this.rectangle195 = new Rectangle();
            this.rectangle202 = new Rectangle();
            this.rectangle223 = new Rectangle();
            this.rectangle230 = new Rectangle();
            this.rectangle237 = new Rectangle();
            this.rectangle244 = new Rectangle();
            this.rectangle251 = new Rectangle();
            this.rectangle258 = new Rectangle();
            this.rectangle265 = new Rectangle();
            this.rectangle280 = new Rectangle();
            this.rectangle287 = new Rectangle();
            this.rectangle294 = new Rectangle();
            this.rectangle129 = new Rectangle();
            this.rectangle302 = new Rectangle();
            this.rectangle301 = new Rectangle();
            this.rectangle213 = new Rectangle();
            this.rectangle214 = new Rectangle();
            this.rectangle215 = new Rectangle();
            this.rectangle216 = new Rectangle();
            this.group2 = new Group();
            this.groupVentilationBottom = new Group();
            this.rectangleTop = new Rectangle();
            this.rectangle133 = new Rectangle();
            this.rectangle134 = new Rectangle();
            this.rectangle135 = new Rectangle();
            this.rectangle136 = new Rectangle();
            this.rectangle137 = new Rectangle();
            this.rectangle138 = new Rectangle();
            this.rectangle139 = new Rectangle();
            this.rectangle140 = new Rectangle();
            this.rectangle141 = new Rectangle();
            this.rectangle142 = new Rectangle();
            this.rectangle143 = new Rectangle();
            this.rectangle144 = new Rectangle();
            this.rectangle145 = new Rectangle();
            this.rectangle150 = new Rectangle();
            this.rectangle151 = new Rectangle();
            this.rectangle152 = new Rectangle();
            this.rectangle157 = new Rectangle();
            this.rectangle158 = new Rectangle();
            this.rectangle164 = new Rectangle();
            this.rectangle165 = new Rectangle();
            this.rectangle166 = new Rectangle();
            this.rectangle171 = new Rectangle();
            this.rectangle172 = new Rectangle();
            this.rectangle173 = new Rectangle();
            this.rectangle178 = new Rectangle();
            this.rectangle179 = new Rectangle();
            this.rectangle180 = new Rectangle();
            this.rectangle185 = new Rectangle();
            this.rectangle186 = new Rectangle();
            this.rectangle187 = new Rectangle();
            this.rectangle192 = new Rectangle();
            this.rectangle193 = new Rectangle();
            this.rectangle194 = new Rectangle();
            this.rectangle199 = new Rectangle();
            this.rectangle200 = new Rectangle();
            this.rectangle201 = new Rectangle();
            this.rectangle204 = new Rectangle();
            this.rectangle206 = new Rectangle();
            this.rectangle207 = new Rectangle();
            this.rectangle242 = new Rectangle();
            this.rectangle243 = new Rectangle();
            this.rectangle248 = new Rectangle();
            this.rectangle249 = new Rectangle();
            this.rectangle250 = new Rectangle();
            this.rectangle255 = new Rectangle();
            this.rectangle256 = new Rectangle();
            this.rectangle257 = new Rectangle();
            this.rectangle260 = new Rectangle();
            this.rectangle261 = new Rectangle();
            this.rectangle264 = new Rectangle();
            this.rectangle267 = new Rectangle();
            this.rectangle268 = new Rectangle();
            this.rectangle269 = new Rectangle();
            this.rectangle270 = new Rectangle();
            this.rectangle271 = new Rectangle();
            this.rectangle272 = new Rectangle();
            this.rectangle273 = new Rectangle();
            this.rectangle274 = new Rectangle();
            this.rectangle276 = new Rectangle();
            this.rectangle159 = new Rectangle();
            this.rectangle205 = new Rectangle();
            this.rectangle275 = new Rectangle();
            this.group6 = new Group();
            this.rectangle209 = new Rectangle();
            this.rectangle211 = new Rectangle();
            this.rectangle212 = new Rectangle();
            this.group7 = new Group();
            this.groupVentilationTop = new Group();
            this.groupVentilation = new Group();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // rectangle128
            // 
            this.rectangle128.Location = new Vector(0.0f, 1904f);
            this.rectangle128.Size = new FSize(565f, 36f);
            this.rectangle128.Style = "CabinetClosedStyle";
            // 
            // ellipse19
            // 
            this.ellipse19.Location = new Vector(42.4853f, 1916.486f);
            this.ellipse19.Size = new FSize(12f, 12f);
            this.ellipse19.Style = "SilverStyle";
            // 
            // rectangle208
            // 
            this.rectangle208.Fill = new SolidFill(Color.LightGray);
            this.rectangle208.Location = new Vector(47.28529f, 1916.486f);
            this.rectangle208.Size = new FSize(2.4f, 12f);
            // 
            // group8
            // 
            this.group8.Elements.AddRange(new Element[] { this.ellipse19, this.rectangle208 });
            this.group8.Rotation = 45f;
            // 
            // ellipse21
            // 
            this.ellipse21.Location = new Vector(510.4855f, 1916.485f);
            this.ellipse21.Size = new FSize(12f, 12f);
            this.ellipse21.Style = "SilverStyle";
            // 
            // rectangle210
            // 
            this.rectangle210.Fill = new SolidFill(Color.LightGray);
            this.rectangle210.Location = new Vector(515.2855f, 1916.485f);
            this.rectangle210.Size = new FSize(2.4f, 12f);
            // 
            // group11
            // 
            this.group11.Elements.AddRange(new Element[] { this.ellipse21, this.rectangle210 });
            this.group11.Rotation = 45f;
            // 
            // group3
            // 
            this.group3.Elements.AddRange(new Element[] { this.group8, this.group11 });
            // 
            // rectangle155
            // 
            this.rectangle155.CornerRadii = new Radii(10f);
            this.rectangle155.Location = new Vector(60f, 1933f);
            this.rectangle155.Size = new FSize(20f, 3f);
            this.rectangle155.Style = "HoleVentilationStyle";
            // 
            // rectangle162
            // 
            this.rectangle162.CornerRadii = new Radii(10f);
            this.rectangle162.Location = new Vector(85f, 1933f);
            this.rectangle162.Size = new FSize(20f, 3f);
            this.rectangle162.Style = "HoleVentilationStyle";
            // 
            // rectangle169
            // 
            this.rectangle169.CornerRadii = new Radii(10f);
            this.rectangle169.Location = new Vector(110f, 1933f);
            this.rectangle169.Size = new FSize(20f, 3f);
            this.rectangle169.Style = "HoleVentilationStyle";
            // 
            // rectangle176
            // 
            this.rectangle176.CornerRadii = new Radii(10f);
            this.rectangle176.Location = new Vector(135f, 1933f);
            this.rectangle176.Size = new FSize(20f, 3f);
            this.rectangle176.Style = "HoleVentilationStyle";
            // 
            // rectangle183
            // 
            this.rectangle183.CornerRadii = new Radii(10f);
            this.rectangle183.Location = new Vector(160f, 1933f);
            this.rectangle183.Size = new FSize(20f, 3f);
            this.rectangle183.Style = "HoleVentilationStyle";
            // 
            // rectangle190
            // 
            this.rectangle190.CornerRadii = new Radii(10f);
            this.rectangle190.Location = new Vector(185f, 1933f);
            this.rectangle190.Size = new FSize(20f, 3f);
            this.rectangle190.Style = "HoleVentilationStyle";
            // 
            // rectangle197
            // 
            this.rectangle197.CornerRadii = new Radii(10f);
            this.rectangle197.Location = new Vector(210f, 1933f);
            this.rectangle197.Size = new FSize(20f, 3f);
            this.rectangle197.Style = "HoleVentilationStyle";
            // 
            // rectangle203
            // 
            this.rectangle203.CornerRadii = new Radii(10f);
            this.rectangle203.Location = new Vector(235f, 1933f);
            this.rectangle203.Size = new FSize(20f, 3f);
            this.rectangle203.Style = "HoleVentilationStyle";
            // 
            // rectangle225
            // 
            this.rectangle225.CornerRadii = new Radii(10f);
            this.rectangle225.Location = new Vector(260f, 1933f);
            this.rectangle225.Size = new FSize(20f, 3f);
            this.rectangle225.Style = "HoleVentilationStyle";
            // 
            // rectangle232
            // 
            this.rectangle232.CornerRadii = new Radii(10f);
            this.rectangle232.Location = new Vector(285f, 1933f);
            this.rectangle232.Size = new FSize(20f, 3f);
            this.rectangle232.Style = "HoleVentilationStyle";
            // 
            // rectangle239
            // 
            this.rectangle239.CornerRadii = new Radii(10f);
            this.rectangle239.Location = new Vector(310f, 1933f);
            this.rectangle239.Size = new FSize(20f, 3f);
            this.rectangle239.Style = "HoleVentilationStyle";
            // 
            // rectangle246
            // 
            this.rectangle246.CornerRadii = new Radii(10f);
            this.rectangle246.Location = new Vector(335f, 1933f);
            this.rectangle246.Size = new FSize(20f, 3f);
            this.rectangle246.Style = "HoleVentilationStyle";
            // 
            // rectangle253
            // 
            this.rectangle253.CornerRadii = new Radii(10f);
            this.rectangle253.Location = new Vector(360f, 1933f);
            this.rectangle253.Size = new FSize(20f, 3f);
            this.rectangle253.Style = "HoleVentilationStyle";
            // 
            // rectangle259
            // 
            this.rectangle259.CornerRadii = new Radii(10f);
            this.rectangle259.Location = new Vector(385f, 1933f);
            this.rectangle259.Size = new FSize(20f, 3f);
            this.rectangle259.Style = "HoleVentilationStyle";
            // 
            // rectangle266
            // 
            this.rectangle266.CornerRadii = new Radii(10f);
            this.rectangle266.Location = new Vector(410f, 1933f);
            this.rectangle266.Size = new FSize(20f, 3f);
            this.rectangle266.Style = "HoleVentilationStyle";
            // 
            // rectangle281
            // 
            this.rectangle281.CornerRadii = new Radii(10f);
            this.rectangle281.Location = new Vector(435f, 1933f);
            this.rectangle281.Size = new FSize(20f, 3f);
            this.rectangle281.Style = "HoleVentilationStyle";
            // 
            // rectangle288
            // 
            this.rectangle288.CornerRadii = new Radii(10f);
            this.rectangle288.Location = new Vector(460f, 1933f);
            this.rectangle288.Size = new FSize(20f, 3f);
            this.rectangle288.Style = "HoleVentilationStyle";
            // 
            // rectangle295
            // 
            this.rectangle295.CornerRadii = new Radii(10f);
            this.rectangle295.Location = new Vector(485f, 1933f);
            this.rectangle295.Size = new FSize(20f, 3f);
            this.rectangle295.Style = "HoleVentilationStyle";
            // 
            // rectangle148
            // 
            this.rectangle148.CornerRadii = new Radii(10f);
            this.rectangle148.Location = new Vector(35f, 1933f);
            this.rectangle148.Size = new FSize(20f, 3f);
            this.rectangle148.Style = "HoleVentilationStyle";
            // 
            // rectangle131
            // 
            this.rectangle131.CornerRadii = new Radii(10f);
            this.rectangle131.Location = new Vector(10f, 1933f);
            this.rectangle131.Size = new FSize(20f, 3f);
            this.rectangle131.Style = "HoleVentilationStyle";
            // 
            // rectangle154
            // 
            this.rectangle154.CornerRadii = new Radii(10f);
            this.rectangle154.Location = new Vector(72.5f, 1917f);
            this.rectangle154.Size = new FSize(20f, 3f);
            this.rectangle154.Style = "HoleVentilationStyle";
            // 
            // rectangle161
            // 
            this.rectangle161.CornerRadii = new Radii(10f);
            this.rectangle161.Location = new Vector(97.5f, 1917f);
            this.rectangle161.Size = new FSize(20f, 3f);
            this.rectangle161.Style = "HoleVentilationStyle";
            // 
            // rectangle168
            // 
            this.rectangle168.CornerRadii = new Radii(10f);
            this.rectangle168.Location = new Vector(122.5f, 1917f);
            this.rectangle168.Size = new FSize(20f, 3f);
            this.rectangle168.Style = "HoleVentilationStyle";
            // 
            // rectangle175
            // 
            this.rectangle175.CornerRadii = new Radii(10f);
            this.rectangle175.Location = new Vector(147.5f, 1917f);
            this.rectangle175.Size = new FSize(20f, 3f);
            this.rectangle175.Style = "HoleVentilationStyle";
            // 
            // rectangle182
            // 
            this.rectangle182.CornerRadii = new Radii(10f);
            this.rectangle182.Location = new Vector(172.5f, 1917f);
            this.rectangle182.Size = new FSize(20f, 3f);
            this.rectangle182.Style = "HoleVentilationStyle";
            // 
            // rectangle189
            // 
            this.rectangle189.CornerRadii = new Radii(10f);
            this.rectangle189.Location = new Vector(197.5f, 1917f);
            this.rectangle189.Size = new FSize(20f, 3f);
            this.rectangle189.Style = "HoleVentilationStyle";
            // 
            // rectangle196
            // 
            this.rectangle196.CornerRadii = new Radii(10f);
            this.rectangle196.Location = new Vector(222.5f, 1917f);
            this.rectangle196.Size = new FSize(20f, 3f);
            this.rectangle196.Style = "HoleVentilationStyle";
            // 
            // rectangle220
            // 
            this.rectangle220.CornerRadii = new Radii(10f);
            this.rectangle220.Location = new Vector(247.5f, 1917f);
            this.rectangle220.Size = new FSize(20f, 3f);
            this.rectangle220.Style = "HoleVentilationStyle";
            // 
            // rectangle224
            // 
            this.rectangle224.CornerRadii = new Radii(10f);
            this.rectangle224.Location = new Vector(272.5f, 1917f);
            this.rectangle224.Size = new FSize(20f, 3f);
            this.rectangle224.Style = "HoleVentilationStyle";
            // 
            // rectangle231
            // 
            this.rectangle231.CornerRadii = new Radii(10f);
            this.rectangle231.Location = new Vector(297.5f, 1917f);
            this.rectangle231.Size = new FSize(20f, 3f);
            this.rectangle231.Style = "HoleVentilationStyle";
            // 
            // rectangle238
            // 
            this.rectangle238.CornerRadii = new Radii(10f);
            this.rectangle238.Location = new Vector(322.5f, 1917f);
            this.rectangle238.Size = new FSize(20f, 3f);
            this.rectangle238.Style = "HoleVentilationStyle";
            // 
            // rectangle245
            // 
            this.rectangle245.CornerRadii = new Radii(10f);
            this.rectangle245.Location = new Vector(347.5f, 1917f);
            this.rectangle245.Size = new FSize(20f, 3f);
            this.rectangle245.Style = "HoleVentilationStyle";
            // 
            // rectangle252
            // 
            this.rectangle252.CornerRadii = new Radii(10f);
            this.rectangle252.Location = new Vector(372.5f, 1917f);
            this.rectangle252.Size = new FSize(20f, 3f);
            this.rectangle252.Style = "HoleVentilationStyle";
            // 
            // rectangle262
            // 
            this.rectangle262.CornerRadii = new Radii(10f);
            this.rectangle262.Location = new Vector(397.5f, 1917f);
            this.rectangle262.Size = new FSize(20f, 3f);
            this.rectangle262.Style = "HoleVentilationStyle";
            // 
            // rectangle277
            // 
            this.rectangle277.CornerRadii = new Radii(10f);
            this.rectangle277.Location = new Vector(422.5f, 1917f);
            this.rectangle277.Size = new FSize(20f, 3f);
            this.rectangle277.Style = "HoleVentilationStyle";
            // 
            // rectangle284
            // 
            this.rectangle284.CornerRadii = new Radii(10f);
            this.rectangle284.Location = new Vector(447.5f, 1917f);
            this.rectangle284.Size = new FSize(20f, 3f);
            this.rectangle284.Style = "HoleVentilationStyle";
            // 
            // rectangle291
            // 
            this.rectangle291.CornerRadii = new Radii(10f);
            this.rectangle291.Location = new Vector(472.5f, 1917f);
            this.rectangle291.Size = new FSize(20f, 3f);
            this.rectangle291.Style = "HoleVentilationStyle";
            // 
            // rectangle130
            // 
            this.rectangle130.CornerRadii = new Radii(10f);
            this.rectangle130.Location = new Vector(22.5f, 1917f);
            this.rectangle130.Size = new FSize(20f, 3f);
            this.rectangle130.Style = "HoleVentilationStyle";
            // 
            // rectangle156
            // 
            this.rectangle156.CornerRadii = new Radii(10f);
            this.rectangle156.Location = new Vector(72.5f, 1925f);
            this.rectangle156.Size = new FSize(20f, 3f);
            this.rectangle156.Style = "HoleVentilationStyle";
            // 
            // rectangle163
            // 
            this.rectangle163.CornerRadii = new Radii(10f);
            this.rectangle163.Location = new Vector(97.5f, 1925f);
            this.rectangle163.Size = new FSize(20f, 3f);
            this.rectangle163.Style = "HoleVentilationStyle";
            // 
            // rectangle170
            // 
            this.rectangle170.CornerRadii = new Radii(10f);
            this.rectangle170.Location = new Vector(122.5f, 1925f);
            this.rectangle170.Size = new FSize(20f, 3f);
            this.rectangle170.Style = "HoleVentilationStyle";
            // 
            // rectangle177
            // 
            this.rectangle177.CornerRadii = new Radii(10f);
            this.rectangle177.Location = new Vector(147.5f, 1925f);
            this.rectangle177.Size = new FSize(20f, 3f);
            this.rectangle177.Style = "HoleVentilationStyle";
            // 
            // rectangle184
            // 
            this.rectangle184.CornerRadii = new Radii(10f);
            this.rectangle184.Location = new Vector(172.5f, 1925f);
            this.rectangle184.Size = new FSize(20f, 3f);
            this.rectangle184.Style = "HoleVentilationStyle";
            // 
            // rectangle191
            // 
            this.rectangle191.CornerRadii = new Radii(10f);
            this.rectangle191.Location = new Vector(197.5f, 1925f);
            this.rectangle191.Size = new FSize(20f, 3f);
            this.rectangle191.Style = "HoleVentilationStyle";
            // 
            // rectangle198
            // 
            this.rectangle198.CornerRadii = new Radii(10f);
            this.rectangle198.Location = new Vector(222.5f, 1925f);
            this.rectangle198.Size = new FSize(20f, 3f);
            this.rectangle198.Style = "HoleVentilationStyle";
            // 
            // rectangle221
            // 
            this.rectangle221.CornerRadii = new Radii(10f);
            this.rectangle221.Location = new Vector(247.5f, 1925f);
            this.rectangle221.Size = new FSize(20f, 3f);
            this.rectangle221.Style = "HoleVentilationStyle";
            // 
            // rectangle226
            // 
            this.rectangle226.CornerRadii = new Radii(10f);
            this.rectangle226.Location = new Vector(272.5f, 1925f);
            this.rectangle226.Size = new FSize(20f, 3f);
            this.rectangle226.Style = "HoleVentilationStyle";
            // 
            // rectangle233
            // 
            this.rectangle233.CornerRadii = new Radii(10f);
            this.rectangle233.Location = new Vector(297.5f, 1925f);
            this.rectangle233.Size = new FSize(20f, 3f);
            this.rectangle233.Style = "HoleVentilationStyle";
            // 
            // rectangle240
            // 
            this.rectangle240.CornerRadii = new Radii(10f);
            this.rectangle240.Location = new Vector(322.5f, 1925f);
            this.rectangle240.Size = new FSize(20f, 3f);
            this.rectangle240.Style = "HoleVentilationStyle";
            // 
            // rectangle247
            // 
            this.rectangle247.CornerRadii = new Radii(10f);
            this.rectangle247.Location = new Vector(347.5f, 1925f);
            this.rectangle247.Size = new FSize(20f, 3f);
            this.rectangle247.Style = "HoleVentilationStyle";
            // 
            // rectangle254
            // 
            this.rectangle254.CornerRadii = new Radii(10f);
            this.rectangle254.Location = new Vector(372.5f, 1925f);
            this.rectangle254.Size = new FSize(20f, 3f);
            this.rectangle254.Style = "HoleVentilationStyle";
            // 
            // rectangle263
            // 
            this.rectangle263.CornerRadii = new Radii(10f);
            this.rectangle263.Location = new Vector(397.5f, 1925f);
            this.rectangle263.Size = new FSize(20f, 3f);
            this.rectangle263.Style = "HoleVentilationStyle";
            // 
            // rectangle278
            // 
            this.rectangle278.CornerRadii = new Radii(10f);
            this.rectangle278.Location = new Vector(422.5f, 1925f);
            this.rectangle278.Size = new FSize(20f, 3f);
            this.rectangle278.Style = "HoleVentilationStyle";
            // 
            // rectangle285
            // 
            this.rectangle285.CornerRadii = new Radii(10f);
            this.rectangle285.Location = new Vector(447.5f, 1925f);
            this.rectangle285.Size = new FSize(20f, 3f);
            this.rectangle285.Style = "HoleVentilationStyle";
            // 
            // rectangle292
            // 
            this.rectangle292.CornerRadii = new Radii(10f);
            this.rectangle292.Location = new Vector(472.5f, 1925f);
            this.rectangle292.Size = new FSize(20f, 3f);
            this.rectangle292.Style = "HoleVentilationStyle";
            // 
            // rectangle132
            // 
            this.rectangle132.CornerRadii = new Radii(10f);
            this.rectangle132.Location = new Vector(22.5f, 1925f);
            this.rectangle132.Size = new FSize(20f, 3f);
            this.rectangle132.Style = "HoleVentilationStyle";
            // 
            // rectangle146
            // 
            this.rectangle146.CornerRadii = new Radii(10f);
            this.rectangle146.Location = new Vector(35f, 1909f);
            this.rectangle146.Size = new FSize(20f, 3f);
            this.rectangle146.Style = "HoleVentilationStyle";
            // 
            // rectangle153
            // 
            this.rectangle153.CornerRadii = new Radii(10f);
            this.rectangle153.Location = new Vector(60f, 1909f);
            this.rectangle153.Size = new FSize(20f, 3f);
            this.rectangle153.Style = "HoleVentilationStyle";
            // 
            // rectangle160
            // 
            this.rectangle160.CornerRadii = new Radii(10f);
            this.rectangle160.Location = new Vector(85f, 1909f);
            this.rectangle160.Size = new FSize(20f, 3f);
            this.rectangle160.Style = "HoleVentilationStyle";
            // 
            // rectangle167
            // 
            this.rectangle167.CornerRadii = new Radii(10f);
            this.rectangle167.Location = new Vector(110f, 1909f);
            this.rectangle167.Size = new FSize(20f, 3f);
            this.rectangle167.Style = "HoleVentilationStyle";
            // 
            // rectangle174
            // 
            this.rectangle174.CornerRadii = new Radii(10f);
            this.rectangle174.Location = new Vector(135f, 1909f);
            this.rectangle174.Size = new FSize(20f, 3f);
            this.rectangle174.Style = "HoleVentilationStyle";
            // 
            // rectangle181
            // 
            this.rectangle181.CornerRadii = new Radii(10f);
            this.rectangle181.Location = new Vector(160f, 1909f);
            this.rectangle181.Size = new FSize(20f, 3f);
            this.rectangle181.Style = "HoleVentilationStyle";
            // 
            // rectangle188
            // 
            this.rectangle188.CornerRadii = new Radii(10f);
            this.rectangle188.Location = new Vector(185f, 1909f);
            this.rectangle188.Size = new FSize(20f, 3f);
            this.rectangle188.Style = "HoleVentilationStyle";
            // 
            // rectangle195
            // 
            this.rectangle195.CornerRadii = new Radii(10f);
            this.rectangle195.Location = new Vector(210f, 1909f);
            this.rectangle195.Size = new FSize(20f, 3f);
            this.rectangle195.Style = "HoleVentilationStyle";
            // 
            // rectangle202
            // 
            this.rectangle202.CornerRadii = new Radii(10f);
            this.rectangle202.Location = new Vector(235f, 1909f);
            this.rectangle202.Size = new FSize(20f, 3f);
            this.rectangle202.Style = "HoleVentilationStyle";
            // 
            // rectangle223
            // 
            this.rectangle223.CornerRadii = new Radii(10f);
            this.rectangle223.Location = new Vector(260f, 1909f);
            this.rectangle223.Size = new FSize(20f, 3f);
            this.rectangle223.Style = "HoleVentilationStyle";
            // 
            // rectangle230
            // 
            this.rectangle230.CornerRadii = new Radii(10f);
            this.rectangle230.Location = new Vector(285f, 1909f);
            this.rectangle230.Size = new FSize(20f, 3f);
            this.rectangle230.Style = "HoleVentilationStyle";
            // 
            // rectangle237
            // 
            this.rectangle237.CornerRadii = new Radii(10f);
            this.rectangle237.Location = new Vector(310f, 1909f);
            this.rectangle237.Size = new FSize(20f, 3f);
            this.rectangle237.Style = "HoleVentilationStyle";
            // 
            // rectangle244
            // 
            this.rectangle244.CornerRadii = new Radii(10f);
            this.rectangle244.Location = new Vector(335f, 1909f);
            this.rectangle244.Size = new FSize(20f, 3f);
            this.rectangle244.Style = "HoleVentilationStyle";
            // 
            // rectangle251
            // 
            this.rectangle251.CornerRadii = new Radii(10f);
            this.rectangle251.Location = new Vector(360f, 1909f);
            this.rectangle251.Size = new FSize(20f, 3f);
            this.rectangle251.Style = "HoleVentilationStyle";
            // 
            // rectangle258
            // 
            this.rectangle258.CornerRadii = new Radii(10f);
            this.rectangle258.Location = new Vector(385f, 1909f);
            this.rectangle258.Size = new FSize(20f, 3f);
            this.rectangle258.Style = "HoleVentilationStyle";
            // 
            // rectangle265
            // 
            this.rectangle265.CornerRadii = new Radii(10f);
            this.rectangle265.Location = new Vector(410f, 1909f);
            this.rectangle265.Size = new FSize(20f, 3f);
            this.rectangle265.Style = "HoleVentilationStyle";
            // 
            // rectangle280
            // 
            this.rectangle280.CornerRadii = new Radii(10f);
            this.rectangle280.Location = new Vector(435f, 1909f);
            this.rectangle280.Size = new FSize(20f, 3f);
            this.rectangle280.Style = "HoleVentilationStyle";
            // 
            // rectangle287
            // 
            this.rectangle287.CornerRadii = new Radii(10f);
            this.rectangle287.Location = new Vector(460f, 1909f);
            this.rectangle287.Size = new FSize(20f, 3f);
            this.rectangle287.Style = "HoleVentilationStyle";
            // 
            // rectangle294
            // 
            this.rectangle294.CornerRadii = new Radii(10f);
            this.rectangle294.Location = new Vector(485f, 1909f);
            this.rectangle294.Size = new FSize(20f, 3f);
            this.rectangle294.Style = "HoleVentilationStyle";
            // 
            // rectangle129
            // 
            this.rectangle129.CornerRadii = new Radii(10f);
            this.rectangle129.Location = new Vector(10f, 1909f);
            this.rectangle129.Size = new FSize(20f, 3f);
            this.rectangle129.Style = "HoleVentilationStyle";
            // 
            // rectangle302
            // 
            this.rectangle302.CornerRadii = new Radii(10f);
            this.rectangle302.Location = new Vector(510f, 1933f);
            this.rectangle302.Size = new FSize(20f, 3f);
            this.rectangle302.Style = "HoleVentilationStyle";
            // 
            // rectangle301
            // 
            this.rectangle301.CornerRadii = new Radii(10f);
            this.rectangle301.Location = new Vector(510f, 1909f);
            this.rectangle301.Size = new FSize(20f, 3f);
            this.rectangle301.Style = "HoleVentilationStyle";
            // 
            // rectangle213
            // 
            this.rectangle213.CornerRadii = new Radii(10f);
            this.rectangle213.Location = new Vector(535f, 1933f);
            this.rectangle213.Size = new FSize(20f, 3f);
            this.rectangle213.Style = "HoleVentilationStyle";
            // 
            // rectangle214
            // 
            this.rectangle214.CornerRadii = new Radii(10f);
            this.rectangle214.Location = new Vector(522.5f, 1917f);
            this.rectangle214.Size = new FSize(20f, 3f);
            this.rectangle214.Style = "HoleVentilationStyle";
            // 
            // rectangle215
            // 
            this.rectangle215.CornerRadii = new Radii(10f);
            this.rectangle215.Location = new Vector(522.5f, 1925f);
            this.rectangle215.Size = new FSize(20f, 3f);
            this.rectangle215.Style = "HoleVentilationStyle";
            // 
            // rectangle216
            // 
            this.rectangle216.CornerRadii = new Radii(10f);
            this.rectangle216.Location = new Vector(535f, 1909f);
            this.rectangle216.Size = new FSize(20f, 3f);
            this.rectangle216.Style = "HoleVentilationStyle";
            // 
            // group2
            // 
            this.group2.Elements.AddRange(new Element[] { this.rectangle213, this.rectangle214, this.rectangle215, this.rectangle216 });
            // 
            // groupVentilationBottom
            // 
            this.groupVentilationBottom.Elements.AddRange(new Element[] { this.rectangle155, this.rectangle162, this.rectangle169, this.rectangle176, this.rectangle183, this.rectangle190, this.rectangle197, this.rectangle203, this.rectangle225, this.rectangle232, this.rectangle239, this.rectangle246, this.rectangle253, this.rectangle259, this.rectangle266, this.rectangle281, this.rectangle288, this.rectangle295, this.rectangle148, this.rectangle131, this.rectangle154, this.rectangle161, this.rectangle168, this.rectangle175, this.rectangle182, this.rectangle189, this.rectangle196, this.rectangle220, this.rectangle224, this.rectangle231, this.rectangle238, this.rectangle245, this.rectangle252, this.rectangle262, this.rectangle277, this.rectangle284, this.rectangle291, this.rectangle130, this.rectangle156, this.rectangle163, this.rectangle170, this.rectangle177, this.rectangle184, this.rectangle191, this.rectangle198, this.rectangle221, this.rectangle226, this.rectangle233, this.rectangle240, this.rectangle247, this.rectangle254, this.rectangle263, this.rectangle278, this.rectangle285, this.rectangle292, this.rectangle132, this.rectangle146, this.rectangle153, this.rectangle160, this.rectangle167, this.rectangle174, this.rectangle181, this.rectangle188, this.rectangle195, this.rectangle202, this.rectangle223, this.rectangle230, this.rectangle237, this.rectangle244, this.rectangle251, this.rectangle258, this.rectangle265, this.rectangle280, this.rectangle287, this.rectangle294, this.rectangle129, this.rectangle302, this.rectangle301, this.group2 });
            // 
            // rectangleTop
            // 
            this.rectangleTop.Location = new Vector(0.0f, 0.0f);
            this.rectangleTop.Size = new FSize(565f, 26f);
            this.rectangleTop.Style = "CabinetClosedStyle";
            // 
            // rectangle133
            // 
            this.rectangle133.CornerRadii = new Radii(10f);
            this.rectangle133.Location = new Vector(60f, 19.5f);
            this.rectangle133.Size = new FSize(20f, 3f);
            this.rectangle133.Style = "HoleVentilationStyle";
            // 
            // rectangle134
            // 
            this.rectangle134.CornerRadii = new Radii(10f);
            this.rectangle134.Location = new Vector(85f, 19.5f);
            this.rectangle134.Size = new FSize(20f, 3f);
            this.rectangle134.Style = "HoleVentilationStyle";
            // 
            // rectangle135
            // 
            this.rectangle135.CornerRadii = new Radii(10f);
            this.rectangle135.Location = new Vector(110f, 19.5f);
            this.rectangle135.Size = new FSize(20f, 3f);
            this.rectangle135.Style = "HoleVentilationStyle";
            // 
            // rectangle136
            // 
            this.rectangle136.CornerRadii = new Radii(10f);
            this.rectangle136.Location = new Vector(135f, 19.5f);
            this.rectangle136.Size = new FSize(20f, 3f);
            this.rectangle136.Style = "HoleVentilationStyle";
            // 
            // rectangle137
            // 
            this.rectangle137.CornerRadii = new Radii(10f);
            this.rectangle137.Location = new Vector(160f, 19.5f);
            this.rectangle137.Size = new FSize(20f, 3f);
            this.rectangle137.Style = "HoleVentilationStyle";
            // 
            // rectangle138
            // 
            this.rectangle138.CornerRadii = new Radii(10f);
            this.rectangle138.Location = new Vector(185f, 19.5f);
            this.rectangle138.Size = new FSize(20f, 3f);
            this.rectangle138.Style = "HoleVentilationStyle";
            // 
            // rectangle139
            // 
            this.rectangle139.CornerRadii = new Radii(10f);
            this.rectangle139.Location = new Vector(210f, 19.5f);
            this.rectangle139.Size = new FSize(20f, 3f);
            this.rectangle139.Style = "HoleVentilationStyle";
            // 
            // rectangle140
            // 
            this.rectangle140.CornerRadii = new Radii(10f);
            this.rectangle140.Location = new Vector(235f, 19.5f);
            this.rectangle140.Size = new FSize(20f, 3f);
            this.rectangle140.Style = "HoleVentilationStyle";
            // 
            // rectangle141
            // 
            this.rectangle141.CornerRadii = new Radii(10f);
            this.rectangle141.Location = new Vector(260f, 19.5f);
            this.rectangle141.Size = new FSize(20f, 3f);
            this.rectangle141.Style = "HoleVentilationStyle";
            // 
            // rectangle142
            // 
            this.rectangle142.CornerRadii = new Radii(10f);
            this.rectangle142.Location = new Vector(285f, 19.5f);
            this.rectangle142.Size = new FSize(20f, 3f);
            this.rectangle142.Style = "HoleVentilationStyle";
            // 
            // rectangle143
            // 
            this.rectangle143.CornerRadii = new Radii(10f);
            this.rectangle143.Location = new Vector(310f, 19.5f);
            this.rectangle143.Size = new FSize(20f, 3f);
            this.rectangle143.Style = "HoleVentilationStyle";
            // 
            // rectangle144
            // 
            this.rectangle144.CornerRadii = new Radii(10f);
            this.rectangle144.Location = new Vector(335f, 19.5f);
            this.rectangle144.Size = new FSize(20f, 3f);
            this.rectangle144.Style = "HoleVentilationStyle";
            // 
            // rectangle145
            // 
            this.rectangle145.CornerRadii = new Radii(10f);
            this.rectangle145.Location = new Vector(360f, 19.5f);
            this.rectangle145.Size = new FSize(20f, 3f);
            this.rectangle145.Style = "HoleVentilationStyle";
            // 
            // rectangle150
            // 
            this.rectangle150.CornerRadii = new Radii(10f);
            this.rectangle150.Location = new Vector(385f, 19.5f);
            this.rectangle150.Size = new FSize(20f, 3f);
            this.rectangle150.Style = "HoleVentilationStyle";
            // 
            // rectangle151
            // 
            this.rectangle151.CornerRadii = new Radii(10f);
            this.rectangle151.Location = new Vector(410f, 19.5f);
            this.rectangle151.Size = new FSize(20f, 3f);
            this.rectangle151.Style = "HoleVentilationStyle";
            // 
            // rectangle152
            // 
            this.rectangle152.CornerRadii = new Radii(10f);
            this.rectangle152.Location = new Vector(435f, 19.5f);
            this.rectangle152.Size = new FSize(20f, 3f);
            this.rectangle152.Style = "HoleVentilationStyle";
            // 
            // rectangle157
            // 
            this.rectangle157.CornerRadii = new Radii(10f);
            this.rectangle157.Location = new Vector(460f, 19.5f);
            this.rectangle157.Size = new FSize(20f, 3f);
            this.rectangle157.Style = "HoleVentilationStyle";
            // 
            // rectangle158
            // 
            this.rectangle158.CornerRadii = new Radii(10f);
            this.rectangle158.Location = new Vector(485f, 19.5f);
            this.rectangle158.Size = new FSize(20f, 3f);
            this.rectangle158.Style = "HoleVentilationStyle";
            // 
            // rectangle164
            // 
            this.rectangle164.CornerRadii = new Radii(10f);
            this.rectangle164.Location = new Vector(35f, 19.5f);
            this.rectangle164.Size = new FSize(20f, 3f);
            this.rectangle164.Style = "HoleVentilationStyle";
            // 
            // rectangle165
            // 
            this.rectangle165.CornerRadii = new Radii(10f);
            this.rectangle165.Location = new Vector(10f, 19.5f);
            this.rectangle165.Size = new FSize(20f, 3f);
            this.rectangle165.Style = "HoleVentilationStyle";
            // 
            // rectangle166
            // 
            this.rectangle166.CornerRadii = new Radii(10f);
            this.rectangle166.Location = new Vector(72.5f, 11.5f);
            this.rectangle166.Size = new FSize(20f, 3f);
            this.rectangle166.Style = "HoleVentilationStyle";
            // 
            // rectangle171
            // 
            this.rectangle171.CornerRadii = new Radii(10f);
            this.rectangle171.Location = new Vector(97.5f, 11.5f);
            this.rectangle171.Size = new FSize(20f, 3f);
            this.rectangle171.Style = "HoleVentilationStyle";
            // 
            // rectangle172
            // 
            this.rectangle172.CornerRadii = new Radii(10f);
            this.rectangle172.Location = new Vector(122.5f, 11.5f);
            this.rectangle172.Size = new FSize(20f, 3f);
            this.rectangle172.Style = "HoleVentilationStyle";
            // 
            // rectangle173
            // 
            this.rectangle173.CornerRadii = new Radii(10f);
            this.rectangle173.Location = new Vector(147.5f, 11.5f);
            this.rectangle173.Size = new FSize(20f, 3f);
            this.rectangle173.Style = "HoleVentilationStyle";
            // 
            // rectangle178
            // 
            this.rectangle178.CornerRadii = new Radii(10f);
            this.rectangle178.Location = new Vector(172.5f, 11.5f);
            this.rectangle178.Size = new FSize(20f, 3f);
            this.rectangle178.Style = "HoleVentilationStyle";
            // 
            // rectangle179
            // 
            this.rectangle179.CornerRadii = new Radii(10f);
            this.rectangle179.Location = new Vector(197.5f, 11.5f);
            this.rectangle179.Size = new FSize(20f, 3f);
            this.rectangle179.Style = "HoleVentilationStyle";
            // 
            // rectangle180
            // 
            this.rectangle180.CornerRadii = new Radii(10f);
            this.rectangle180.Location = new Vector(222.5f, 11.5f);
            this.rectangle180.Size = new FSize(20f, 3f);
            this.rectangle180.Style = "HoleVentilationStyle";
            // 
            // rectangle185
            // 
            this.rectangle185.CornerRadii = new Radii(10f);
            this.rectangle185.Location = new Vector(247.5f, 11.5f);
            this.rectangle185.Size = new FSize(20f, 3f);
            this.rectangle185.Style = "HoleVentilationStyle";
            // 
            // rectangle186
            // 
            this.rectangle186.CornerRadii = new Radii(10f);
            this.rectangle186.Location = new Vector(272.5f, 11.5f);
            this.rectangle186.Size = new FSize(20f, 3f);
            this.rectangle186.Style = "HoleVentilationStyle";
            // 
            // rectangle187
            // 
            this.rectangle187.CornerRadii = new Radii(10f);
            this.rectangle187.Location = new Vector(297.5f, 11.5f);
            this.rectangle187.Size = new FSize(20f, 3f);
            this.rectangle187.Style = "HoleVentilationStyle";
            // 
            // rectangle192
            // 
            this.rectangle192.CornerRadii = new Radii(10f);
            this.rectangle192.Location = new Vector(322.5f, 11.5f);
            this.rectangle192.Size = new FSize(20f, 3f);
            this.rectangle192.Style = "HoleVentilationStyle";
            // 
            // rectangle193
            // 
            this.rectangle193.CornerRadii = new Radii(10f);
            this.rectangle193.Location = new Vector(347.5f, 11.5f);
            this.rectangle193.Size = new FSize(20f, 3f);
            this.rectangle193.Style = "HoleVentilationStyle";
            // 
            // rectangle194
            // 
            this.rectangle194.CornerRadii = new Radii(10f);
            this.rectangle194.Location = new Vector(372.5f, 11.5f);
            this.rectangle194.Size = new FSize(20f, 3f);
            this.rectangle194.Style = "HoleVentilationStyle";
            // 
            // rectangle199
            // 
            this.rectangle199.CornerRadii = new Radii(10f);
            this.rectangle199.Location = new Vector(397.5f, 11.5f);
            this.rectangle199.Size = new FSize(20f, 3f);
            this.rectangle199.Style = "HoleVentilationStyle";
            // 
            // rectangle200
            // 
            this.rectangle200.CornerRadii = new Radii(10f);
            this.rectangle200.Location = new Vector(422.5f, 11.5f);
            this.rectangle200.Size = new FSize(20f, 3f);
            this.rectangle200.Style = "HoleVentilationStyle";
            // 
            // rectangle201
            // 
            this.rectangle201.CornerRadii = new Radii(10f);
            this.rectangle201.Location = new Vector(447.5f, 11.5f);
            this.rectangle201.Size = new FSize(20f, 3f);
            this.rectangle201.Style = "HoleVentilationStyle";
            // 
            // rectangle204
            // 
            this.rectangle204.CornerRadii = new Radii(10f);
            this.rectangle204.Location = new Vector(472.5f, 11.5f);
            this.rectangle204.Size = new FSize(20f, 3f);
            this.rectangle204.Style = "HoleVentilationStyle";
            // 
            // rectangle206
            // 
            this.rectangle206.CornerRadii = new Radii(10f);
            this.rectangle206.Location = new Vector(47.5f, 11.5f);
            this.rectangle206.Size = new FSize(20f, 3f);
            this.rectangle206.Style = "HoleVentilationStyle";
            // 
            // rectangle207
            // 
            this.rectangle207.CornerRadii = new Radii(10f);
            this.rectangle207.Location = new Vector(22.5f, 11.5f);
            this.rectangle207.Size = new FSize(20f, 3f);
            this.rectangle207.Style = "HoleVentilationStyle";
            // 
            // rectangle242
            // 
            this.rectangle242.CornerRadii = new Radii(10f);
            this.rectangle242.Location = new Vector(35f, 3.5f);
            this.rectangle242.Size = new FSize(20f, 3f);
            this.rectangle242.Style = "HoleVentilationStyle";
            // 
            // rectangle243
            // 
            this.rectangle243.CornerRadii = new Radii(10f);
            this.rectangle243.Location = new Vector(60f, 3.5f);
            this.rectangle243.Size = new FSize(20f, 3f);
            this.rectangle243.Style = "HoleVentilationStyle";
            // 
            // rectangle248
            // 
            this.rectangle248.CornerRadii = new Radii(10f);
            this.rectangle248.Location = new Vector(85f, 3.5f);
            this.rectangle248.Size = new FSize(20f, 3f);
            this.rectangle248.Style = "HoleVentilationStyle";
            // 
            // rectangle249
            // 
            this.rectangle249.CornerRadii = new Radii(10f);
            this.rectangle249.Location = new Vector(110f, 3.5f);
            this.rectangle249.Size = new FSize(20f, 3f);
            this.rectangle249.Style = "HoleVentilationStyle";
            // 
            // rectangle250
            // 
            this.rectangle250.CornerRadii = new Radii(10f);
            this.rectangle250.Location = new Vector(135f, 3.5f);
            this.rectangle250.Size = new FSize(20f, 3f);
            this.rectangle250.Style = "HoleVentilationStyle";
            // 
            // rectangle255
            // 
            this.rectangle255.CornerRadii = new Radii(10f);
            this.rectangle255.Location = new Vector(160f, 3.5f);
            this.rectangle255.Size = new FSize(20f, 3f);
            this.rectangle255.Style = "HoleVentilationStyle";
            // 
            // rectangle256
            // 
            this.rectangle256.CornerRadii = new Radii(10f);
            this.rectangle256.Location = new Vector(185f, 3.5f);
            this.rectangle256.Size = new FSize(20f, 3f);
            this.rectangle256.Style = "HoleVentilationStyle";
            // 
            // rectangle257
            // 
            this.rectangle257.CornerRadii = new Radii(10f);
            this.rectangle257.Location = new Vector(210f, 3.5f);
            this.rectangle257.Size = new FSize(20f, 3f);
            this.rectangle257.Style = "HoleVentilationStyle";
            // 
            // rectangle260
            // 
            this.rectangle260.CornerRadii = new Radii(10f);
            this.rectangle260.Location = new Vector(235f, 3.5f);
            this.rectangle260.Size = new FSize(20f, 3f);
            this.rectangle260.Style = "HoleVentilationStyle";
            // 
            // rectangle261
            // 
            this.rectangle261.CornerRadii = new Radii(10f);
            this.rectangle261.Location = new Vector(260f, 3.5f);
            this.rectangle261.Size = new FSize(20f, 3f);
            this.rectangle261.Style = "HoleVentilationStyle";
            // 
            // rectangle264
            // 
            this.rectangle264.CornerRadii = new Radii(10f);
            this.rectangle264.Location = new Vector(285f, 3.5f);
            this.rectangle264.Size = new FSize(20f, 3f);
            this.rectangle264.Style = "HoleVentilationStyle";
            // 
            // rectangle267
            // 
            this.rectangle267.CornerRadii = new Radii(10f);
            this.rectangle267.Location = new Vector(310f, 3.5f);
            this.rectangle267.Size = new FSize(20f, 3f);
            this.rectangle267.Style = "HoleVentilationStyle";
            // 
            // rectangle268
            // 
            this.rectangle268.CornerRadii = new Radii(10f);
            this.rectangle268.Location = new Vector(335f, 3.5f);
            this.rectangle268.Size = new FSize(20f, 3f);
            this.rectangle268.Style = "HoleVentilationStyle";
            // 
            // rectangle269
            // 
            this.rectangle269.CornerRadii = new Radii(10f);
            this.rectangle269.Location = new Vector(360f, 3.5f);
            this.rectangle269.Size = new FSize(20f, 3f);
            this.rectangle269.Style = "HoleVentilationStyle";
            // 
            // rectangle270
            // 
            this.rectangle270.CornerRadii = new Radii(10f);
            this.rectangle270.Location = new Vector(385f, 3.5f);
            this.rectangle270.Size = new FSize(20f, 3f);
            this.rectangle270.Style = "HoleVentilationStyle";
            // 
            // rectangle271
            // 
            this.rectangle271.CornerRadii = new Radii(10f);
            this.rectangle271.Location = new Vector(410f, 3.5f);
            this.rectangle271.Size = new FSize(20f, 3f);
            this.rectangle271.Style = "HoleVentilationStyle";
            // 
            // rectangle272
            // 
            this.rectangle272.CornerRadii = new Radii(10f);
            this.rectangle272.Location = new Vector(435f, 3.5f);
            this.rectangle272.Size = new FSize(20f, 3f);
            this.rectangle272.Style = "HoleVentilationStyle";
            // 
            // rectangle273
            // 
            this.rectangle273.CornerRadii = new Radii(10f);
            this.rectangle273.Location = new Vector(460f, 3.5f);
            this.rectangle273.Size = new FSize(20f, 3f);
            this.rectangle273.Style = "HoleVentilationStyle";
            // 
            // rectangle274
            // 
            this.rectangle274.CornerRadii = new Radii(10f);
            this.rectangle274.Location = new Vector(485f, 3.5f);
            this.rectangle274.Size = new FSize(20f, 3f);
            this.rectangle274.Style = "HoleVentilationStyle";
            // 
            // rectangle276
            // 
            this.rectangle276.CornerRadii = new Radii(10f);
            this.rectangle276.Location = new Vector(10f, 3.5f);
            this.rectangle276.Size = new FSize(20f, 3f);
            this.rectangle276.Style = "HoleVentilationStyle";
            // 
            // rectangle159
            // 
            this.rectangle159.CornerRadii = new Radii(10f);
            this.rectangle159.Location = new Vector(510f, 19.5f);
            this.rectangle159.Size = new FSize(20f, 3f);
            this.rectangle159.Style = "HoleVentilationStyle";
            // 
            // rectangle205
            // 
            this.rectangle205.CornerRadii = new Radii(10f);
            this.rectangle205.Location = new Vector(497.5f, 11.5f);
            this.rectangle205.Size = new FSize(20f, 3f);
            this.rectangle205.Style = "HoleVentilationStyle";
            // 
            // rectangle275
            // 
            this.rectangle275.CornerRadii = new Radii(10f);
            this.rectangle275.Location = new Vector(510f, 3.5f);
            this.rectangle275.Size = new FSize(20f, 3f);
            this.rectangle275.Style = "HoleVentilationStyle";
            // 
            // group6
            // 
            this.group6.Elements.AddRange(new Element[] { this.rectangle159, this.rectangle205, this.rectangle275 });
            // 
            // rectangle209
            // 
            this.rectangle209.CornerRadii = new Radii(10f);
            this.rectangle209.Location = new Vector(535f, 19.5f);
            this.rectangle209.Size = new FSize(20f, 3f);
            this.rectangle209.Style = "HoleVentilationStyle";
            // 
            // rectangle211
            // 
            this.rectangle211.CornerRadii = new Radii(10f);
            this.rectangle211.Location = new Vector(522.5f, 11.5f);
            this.rectangle211.Size = new FSize(20f, 3f);
            this.rectangle211.Style = "HoleVentilationStyle";
            // 
            // rectangle212
            // 
            this.rectangle212.CornerRadii = new Radii(10f);
            this.rectangle212.Location = new Vector(535f, 3.5f);
            this.rectangle212.Size = new FSize(20f, 3f);
            this.rectangle212.Style = "HoleVentilationStyle";
            // 
            // group7
            // 
            this.group7.Elements.AddRange(new Element[] { this.rectangle209, this.rectangle211, this.rectangle212 });
            // 
            // groupVentilationTop
            // 
            this.groupVentilationTop.Elements.AddRange(new Element[] { this.rectangle133, this.rectangle134, this.rectangle135, this.rectangle136, this.rectangle137, this.rectangle138, this.rectangle139, this.rectangle140, this.rectangle141, this.rectangle142, this.rectangle143, this.rectangle144, this.rectangle145, this.rectangle150, this.rectangle151, this.rectangle152, this.rectangle157, this.rectangle158, this.rectangle164, this.rectangle165, this.rectangle166, this.rectangle171, this.rectangle172, this.rectangle173, this.rectangle178, this.rectangle179, this.rectangle180, this.rectangle185, this.rectangle186, this.rectangle187, this.rectangle192, this.rectangle193, this.rectangle194, this.rectangle199, this.rectangle200, this.rectangle201, this.rectangle204, this.rectangle206, this.rectangle207, this.rectangle242, this.rectangle243, this.rectangle248, this.rectangle249, this.rectangle250, this.rectangle255, this.rectangle256, this.rectangle257, this.rectangle260, this.rectangle261, this.rectangle264, this.rectangle267, this.rectangle268, this.rectangle269, this.rectangle270, this.rectangle271, this.rectangle272, this.rectangle273, this.rectangle274, this.rectangle276, this.group6, this.group7 });
            // 
            // groupVentilation
            // 
            this.groupVentilation.Elements.AddRange(new Element[] { this.groupVentilationBottom, this.groupVentilationTop });
            // 
            // CoverSetModularSystem
            // 
            this.Elements.AddRange(new Element[] { this.rectangleTop, this.rectangle128, this.group3, this.groupVentilation });
            linearGradientFill1.EndColor = System.Drawing.Color.Silver;
            linearGradientFill1.StartColor = System.Drawing.Color.Gainsboro;
            linearGradientFill2.Angle = 162f;
            linearGradientFill2.EndColor = System.Drawing.Color.Gray;
            linearGradientFill2.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Styles.Add(new Style("CabinetClosedStyle", null, new SolidFill(System.Drawing.Color.Gainsboro), null, null));
            this.Styles.Add(new Style("SilverStyle", null, linearGradientFill1, null, null));
            this.Styles.Add(new Style("HoleVentilationStyle", new Stroke(System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))))), new SolidFill(System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(82)))), ((int)(((byte)(82)))))), null, null));
            this.Styles.Add(new Style("CabinetOpenStyle", null, new SolidFill(0.0f), null, null));
            this.Styles.Add(new Style("TransparentStyle", null, new SolidFill(System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))))), null, null));
            this.Styles.Add(new Style("BlackScrewStyle", null, linearGradientFill2, null, null));
            this.Styles.Add(new Style("HoleStyle", null, new SolidFill(System.Drawing.Color.WhiteSmoke), null, null));
            this.Styles.Add(new Style("BlackStyle", null, new SolidFill(System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))))), null, null));
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        /// <summary>
        /// UpdateView must run after Initialize, because it reads groupVentilation, which is null
        /// until InitializeComponent creates it.
        /// </summary>
        public CoverSetModularSystem()
        {
            this.Initialize();
            UpdateView();
        }

        public void Initialize()
        {
            this.InitializeComponent();
        }

        public string DegreeOfProtection
        {
            get { return this.degreeOfProtection; }
            // Stores the value and raises the change notification, but does not call UpdateView
            // itself, so the slots' visibility changes only once UpdateView runs.
            set
            {
                this.degreeOfProtection = value;
                this.OnPropertyValueChanged();
            }
        }

        public override void UpdateView()
        {
            // Uses an exact, case-sensitive string comparison: "31" shows the slots, while "54", "
            // 31" or null hide them.
            if (this.degreeOfProtection == "31")
            {
                this.groupVentilation.Visible = true;
            }
            else
            {
                this.groupVentilation.Visible = false;
            }
        }
    }
}
