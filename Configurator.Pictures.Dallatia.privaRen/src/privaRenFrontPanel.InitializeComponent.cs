/*
 * Builds the panel drawing from positioned shapes, nested groups and named fill styles.
 */
using Configurator.Business.AssemblyPlan;
using Belvefen.Drawing;
using Belvefen.Drawing.Styles;
using System.Drawing;

namespace Configurator.Pictures.Dallatia.privaRen {
    public partial class privaRenFrontPanel: BoundsPicture {
		/// <summary>
		/// Shapes refer to styles by name; the styles are registered last, before EndInit.
		/// </summary>
		private void InitializeComponent() {
            this.rectangleTop = new Belvefen.Drawing.Rectangle();
            this.ellipse2 = new Belvefen.Drawing.Ellipse();
            this.rectangle7 = new Belvefen.Drawing.Rectangle();
            this.groupScrewTopLeft = new Belvefen.Drawing.Group();
            this.ellipse4 = new Belvefen.Drawing.Ellipse();
            this.rectangle9 = new Belvefen.Drawing.Rectangle();
            this.groupScrewBottomLeft = new Belvefen.Drawing.Group();
            this.ellipse1 = new Belvefen.Drawing.Ellipse();
            this.rectangle1 = new Belvefen.Drawing.Rectangle();
            this.groupScrewTopRight = new Belvefen.Drawing.Group();
            this.ellipse3 = new Belvefen.Drawing.Ellipse();
            this.rectangle2 = new Belvefen.Drawing.Rectangle();
            this.groupScrewBottomRight = new Belvefen.Drawing.Group();
            this.groupScrewsRight = new Belvefen.Drawing.Group();
            this.ellipse5 = new Belvefen.Drawing.Ellipse();
            this.rectangle3 = new Belvefen.Drawing.Rectangle();
            this.ellipse6 = new Belvefen.Drawing.Ellipse();
            this.groupScrewCL = new Belvefen.Drawing.Group();
            this.rectangle916 = new Belvefen.Drawing.Rectangle();
            this.rectangle917 = new Belvefen.Drawing.Rectangle();
            this.rectangle918 = new Belvefen.Drawing.Rectangle();
            this.rectangle919 = new Belvefen.Drawing.Rectangle();
            this.rectangle920 = new Belvefen.Drawing.Rectangle();
            this.rectangle921 = new Belvefen.Drawing.Rectangle();
            this.rectangle922 = new Belvefen.Drawing.Rectangle();
            this.rectangle923 = new Belvefen.Drawing.Rectangle();
            this.rectangle924 = new Belvefen.Drawing.Rectangle();
            this.rectangle937 = new Belvefen.Drawing.Rectangle();
            this.rectangle938 = new Belvefen.Drawing.Rectangle();
            this.rectangle939 = new Belvefen.Drawing.Rectangle();
            this.rectangle940 = new Belvefen.Drawing.Rectangle();
            this.rectangle941 = new Belvefen.Drawing.Rectangle();
            this.rectangle942 = new Belvefen.Drawing.Rectangle();
            this.rectangle943 = new Belvefen.Drawing.Rectangle();
            this.rectangle944 = new Belvefen.Drawing.Rectangle();
            this.rectangle945 = new Belvefen.Drawing.Rectangle();
            this.rectangle958 = new Belvefen.Drawing.Rectangle();
            this.rectangle959 = new Belvefen.Drawing.Rectangle();
            this.rectangle960 = new Belvefen.Drawing.Rectangle();
            this.rectangle961 = new Belvefen.Drawing.Rectangle();
            this.rectangle962 = new Belvefen.Drawing.Rectangle();
            this.rectangle963 = new Belvefen.Drawing.Rectangle();
            this.rectangle964 = new Belvefen.Drawing.Rectangle();
            this.rectangle965 = new Belvefen.Drawing.Rectangle();
            this.rectangle966 = new Belvefen.Drawing.Rectangle();
            this.rectangle979 = new Belvefen.Drawing.Rectangle();
            this.rectangle980 = new Belvefen.Drawing.Rectangle();
            this.rectangle981 = new Belvefen.Drawing.Rectangle();
            this.rectangle982 = new Belvefen.Drawing.Rectangle();
            this.rectangle983 = new Belvefen.Drawing.Rectangle();
            this.rectangle984 = new Belvefen.Drawing.Rectangle();
            this.rectangle985 = new Belvefen.Drawing.Rectangle();
            this.rectangle986 = new Belvefen.Drawing.Rectangle();
            this.rectangle987 = new Belvefen.Drawing.Rectangle();
            this.rectangle1000 = new Belvefen.Drawing.Rectangle();
            this.rectangle1001 = new Belvefen.Drawing.Rectangle();
            this.rectangle1002 = new Belvefen.Drawing.Rectangle();
            this.rectangle1003 = new Belvefen.Drawing.Rectangle();
            this.rectangle1004 = new Belvefen.Drawing.Rectangle();
            this.rectangle1005 = new Belvefen.Drawing.Rectangle();
            this.rectangle1006 = new Belvefen.Drawing.Rectangle();
            this.rectangle1007 = new Belvefen.Drawing.Rectangle();
            this.rectangle1008 = new Belvefen.Drawing.Rectangle();
            this.rectangle1021 = new Belvefen.Drawing.Rectangle();
            this.rectangle1022 = new Belvefen.Drawing.Rectangle();
            this.rectangle1023 = new Belvefen.Drawing.Rectangle();
            this.rectangle1024 = new Belvefen.Drawing.Rectangle();
            this.rectangle1025 = new Belvefen.Drawing.Rectangle();
            this.rectangle1026 = new Belvefen.Drawing.Rectangle();
            this.rectangle1027 = new Belvefen.Drawing.Rectangle();
            this.rectangle1028 = new Belvefen.Drawing.Rectangle();
            this.rectangle1029 = new Belvefen.Drawing.Rectangle();
            this.rectangle4 = new Belvefen.Drawing.Rectangle();
            this.rectangle5 = new Belvefen.Drawing.Rectangle();
            this.rectangle6 = new Belvefen.Drawing.Rectangle();
            this.rectangle8 = new Belvefen.Drawing.Rectangle();
            this.rectangle10 = new Belvefen.Drawing.Rectangle();
            this.rectangle11 = new Belvefen.Drawing.Rectangle();
            this.rectangle12 = new Belvefen.Drawing.Rectangle();
            this.rectangle13 = new Belvefen.Drawing.Rectangle();
            this.rectangle14 = new Belvefen.Drawing.Rectangle();
            this.rectangle15 = new Belvefen.Drawing.Rectangle();
            this.rectangle16 = new Belvefen.Drawing.Rectangle();
            this.rectangle17 = new Belvefen.Drawing.Rectangle();
            this.rectangle18 = new Belvefen.Drawing.Rectangle();
            this.rectangle19 = new Belvefen.Drawing.Rectangle();
            this.rectangle20 = new Belvefen.Drawing.Rectangle();
            this.rectangle21 = new Belvefen.Drawing.Rectangle();
            this.rectangle22 = new Belvefen.Drawing.Rectangle();
            this.rectangle23 = new Belvefen.Drawing.Rectangle();
            this.rectangle24 = new Belvefen.Drawing.Rectangle();
            this.rectangle25 = new Belvefen.Drawing.Rectangle();
            this.rectangle26 = new Belvefen.Drawing.Rectangle();
            this.rectangle27 = new Belvefen.Drawing.Rectangle();
            this.rectangle28 = new Belvefen.Drawing.Rectangle();
            this.rectangle29 = new Belvefen.Drawing.Rectangle();
            this.rectangle30 = new Belvefen.Drawing.Rectangle();
            this.rectangle31 = new Belvefen.Drawing.Rectangle();
            this.rectangle32 = new Belvefen.Drawing.Rectangle();
            this.rectangle33 = new Belvefen.Drawing.Rectangle();
            this.rectangle34 = new Belvefen.Drawing.Rectangle();
            this.rectangle35 = new Belvefen.Drawing.Rectangle();
            this.rectangle36 = new Belvefen.Drawing.Rectangle();
            this.rectangle37 = new Belvefen.Drawing.Rectangle();
            this.rectangle38 = new Belvefen.Drawing.Rectangle();
            this.rectangle39 = new Belvefen.Drawing.Rectangle();
            this.rectangle40 = new Belvefen.Drawing.Rectangle();
            this.rectangle41 = new Belvefen.Drawing.Rectangle();
            this.rectangle42 = new Belvefen.Drawing.Rectangle();
            this.rectangle43 = new Belvefen.Drawing.Rectangle();
            this.rectangle44 = new Belvefen.Drawing.Rectangle();
            this.rectangle45 = new Belvefen.Drawing.Rectangle();
            this.rectangle46 = new Belvefen.Drawing.Rectangle();
            this.rectangle47 = new Belvefen.Drawing.Rectangle();
            this.rectangle48 = new Belvefen.Drawing.Rectangle();
            this.rectangle49 = new Belvefen.Drawing.Rectangle();
            this.rectangle50 = new Belvefen.Drawing.Rectangle();
            this.rectangle51 = new Belvefen.Drawing.Rectangle();
            this.rectangle52 = new Belvefen.Drawing.Rectangle();
            this.rectangle53 = new Belvefen.Drawing.Rectangle();
            this.rectangle54 = new Belvefen.Drawing.Rectangle();
            this.rectangle55 = new Belvefen.Drawing.Rectangle();
            this.rectangle56 = new Belvefen.Drawing.Rectangle();
            this.rectangle57 = new Belvefen.Drawing.Rectangle();
            this.rectangle58 = new Belvefen.Drawing.Rectangle();
            this.rectangle59 = new Belvefen.Drawing.Rectangle();
            this.rectangle60 = new Belvefen.Drawing.Rectangle();
            this.rectangle61 = new Belvefen.Drawing.Rectangle();
            this.rectangle62 = new Belvefen.Drawing.Rectangle();
            this.rectangle63 = new Belvefen.Drawing.Rectangle();
            this.rectangle64 = new Belvefen.Drawing.Rectangle();
            this.rectangle65 = new Belvefen.Drawing.Rectangle();
            this.rectangle66 = new Belvefen.Drawing.Rectangle();
            this.rectangle67 = new Belvefen.Drawing.Rectangle();
            this.rectangle68 = new Belvefen.Drawing.Rectangle();
            this.rectangle69 = new Belvefen.Drawing.Rectangle();
            this.rectangle70 = new Belvefen.Drawing.Rectangle();
            this.rectangle71 = new Belvefen.Drawing.Rectangle();
            this.rectangle72 = new Belvefen.Drawing.Rectangle();
            this.rectangle73 = new Belvefen.Drawing.Rectangle();
            this.rectangle74 = new Belvefen.Drawing.Rectangle();
            this.rectangle75 = new Belvefen.Drawing.Rectangle();
            this.rectangle76 = new Belvefen.Drawing.Rectangle();
            this.rectangle77 = new Belvefen.Drawing.Rectangle();
            this.rectangle78 = new Belvefen.Drawing.Rectangle();
            this.rectangle79 = new Belvefen.Drawing.Rectangle();
            this.rectangle80 = new Belvefen.Drawing.Rectangle();
            this.rectangle81 = new Belvefen.Drawing.Rectangle();
            this.rectangle82 = new Belvefen.Drawing.Rectangle();
            this.rectangle83 = new Belvefen.Drawing.Rectangle();
            this.rectangle84 = new Belvefen.Drawing.Rectangle();
            this.rectangle85 = new Belvefen.Drawing.Rectangle();
            this.rectangle86 = new Belvefen.Drawing.Rectangle();
            this.rectangle87 = new Belvefen.Drawing.Rectangle();
            this.rectangle89 = new Belvefen.Drawing.Rectangle();
            this.rectangle91 = new Belvefen.Drawing.Rectangle();
            this.rectangle93 = new Belvefen.Drawing.Rectangle();
            this.rectangle95 = new Belvefen.Drawing.Rectangle();
            this.groupScrewsC = new Belvefen.Drawing.Group();
            this.rectangle88 = new Belvefen.Drawing.Rectangle();
            this.rectangle90 = new Belvefen.Drawing.Rectangle();
            this.rectangle92 = new Belvefen.Drawing.Rectangle();
            this.rectangle94 = new Belvefen.Drawing.Rectangle();
            this.rectangle96 = new Belvefen.Drawing.Rectangle();
            this.rectangle97 = new Belvefen.Drawing.Rectangle();
            this.rectangle98 = new Belvefen.Drawing.Rectangle();
            this.rectangle99 = new Belvefen.Drawing.Rectangle();
            this.rectangle100 = new Belvefen.Drawing.Rectangle();
            this.rectangle101 = new Belvefen.Drawing.Rectangle();
            this.rectangle102 = new Belvefen.Drawing.Rectangle();
            this.rectangle103 = new Belvefen.Drawing.Rectangle();
            this.rectangle104 = new Belvefen.Drawing.Rectangle();
            this.rectangle105 = new Belvefen.Drawing.Rectangle();
            this.rectangle106 = new Belvefen.Drawing.Rectangle();
            this.rectangle107 = new Belvefen.Drawing.Rectangle();
            this.rectangle108 = new Belvefen.Drawing.Rectangle();
            this.rectangle109 = new Belvefen.Drawing.Rectangle();
            this.rectangle110 = new Belvefen.Drawing.Rectangle();
            this.rectangle111 = new Belvefen.Drawing.Rectangle();
            this.rectangle112 = new Belvefen.Drawing.Rectangle();
            this.rectangle113 = new Belvefen.Drawing.Rectangle();
            this.rectangle114 = new Belvefen.Drawing.Rectangle();
            this.rectangle115 = new Belvefen.Drawing.Rectangle();
            this.rectangle116 = new Belvefen.Drawing.Rectangle();
            this.rectangle117 = new Belvefen.Drawing.Rectangle();
            this.rectangle118 = new Belvefen.Drawing.Rectangle();
            this.rectangle119 = new Belvefen.Drawing.Rectangle();
            this.rectangle120 = new Belvefen.Drawing.Rectangle();
            this.rectangle121 = new Belvefen.Drawing.Rectangle();
            this.rectangle122 = new Belvefen.Drawing.Rectangle();
            this.rectangle123 = new Belvefen.Drawing.Rectangle();
            this.rectangle124 = new Belvefen.Drawing.Rectangle();
            this.rectangle125 = new Belvefen.Drawing.Rectangle();
            this.rectangle126 = new Belvefen.Drawing.Rectangle();
            this.rectangle127 = new Belvefen.Drawing.Rectangle();
            this.groupVentilation425h100 = new Belvefen.Drawing.Group();
            this.groupVentilation425h75 = new Belvefen.Drawing.Group();
            this.groupVentilation425 = new Belvefen.Drawing.Group();
            this.groupVentilation600h100 = new Belvefen.Drawing.Group();
            this.groupVentilation600h75 = new Belvefen.Drawing.Group();
            this.groupVentilation600 = new Belvefen.Drawing.Group();
            this.groupVentilation600CSVh100 = new Belvefen.Drawing.Group();
            this.groupVentilation600CSVh75 = new Belvefen.Drawing.Group();
            this.groupVentilation600CSV = new Belvefen.Drawing.Group();
            this.groupVentilation = new Belvefen.Drawing.Group();
            this.ellipse7 = new Belvefen.Drawing.Ellipse();
            this.ellipse8 = new Belvefen.Drawing.Ellipse();
            this.ellipse9 = new Belvefen.Drawing.Ellipse();
            this.ellipse10 = new Belvefen.Drawing.Ellipse();
            this.ellipse11 = new Belvefen.Drawing.Ellipse();
            this.ellipse12 = new Belvefen.Drawing.Ellipse();
            this.ellipse13 = new Belvefen.Drawing.Ellipse();
            this.ellipse14 = new Belvefen.Drawing.Ellipse();
            this.ellipse15 = new Belvefen.Drawing.Ellipse();
            this.ellipse16 = new Belvefen.Drawing.Ellipse();
            this.ellipse17 = new Belvefen.Drawing.Ellipse();
            this.ellipse18 = new Belvefen.Drawing.Ellipse();
            this.groupHolesCI04 = new Belvefen.Drawing.Group();
            this.groupHolesCI06 = new Belvefen.Drawing.Group();
            this.groupCI = new Belvefen.Drawing.Group();
            this.rectangle128 = new Belvefen.Drawing.Rectangle();
            this.rectangle146 = new Belvefen.Drawing.Rectangle();
            this.rectangle148 = new Belvefen.Drawing.Rectangle();
            this.rectangle153 = new Belvefen.Drawing.Rectangle();
            this.rectangle154 = new Belvefen.Drawing.Rectangle();
            this.rectangle155 = new Belvefen.Drawing.Rectangle();
            this.rectangle156 = new Belvefen.Drawing.Rectangle();
            this.rectangle160 = new Belvefen.Drawing.Rectangle();
            this.rectangle161 = new Belvefen.Drawing.Rectangle();
            this.rectangle162 = new Belvefen.Drawing.Rectangle();
            this.rectangle163 = new Belvefen.Drawing.Rectangle();
            this.rectangle167 = new Belvefen.Drawing.Rectangle();
            this.rectangle168 = new Belvefen.Drawing.Rectangle();
            this.rectangle169 = new Belvefen.Drawing.Rectangle();
            this.rectangle170 = new Belvefen.Drawing.Rectangle();
            this.rectangle174 = new Belvefen.Drawing.Rectangle();
            this.rectangle175 = new Belvefen.Drawing.Rectangle();
            this.rectangle176 = new Belvefen.Drawing.Rectangle();
            this.rectangle177 = new Belvefen.Drawing.Rectangle();
            this.rectangle181 = new Belvefen.Drawing.Rectangle();
            this.rectangle182 = new Belvefen.Drawing.Rectangle();
            this.rectangle183 = new Belvefen.Drawing.Rectangle();
            this.rectangle184 = new Belvefen.Drawing.Rectangle();
            this.rectangle188 = new Belvefen.Drawing.Rectangle();
            this.rectangle189 = new Belvefen.Drawing.Rectangle();
            this.rectangle190 = new Belvefen.Drawing.Rectangle();
            this.rectangle191 = new Belvefen.Drawing.Rectangle();
            this.rectangle195 = new Belvefen.Drawing.Rectangle();
            this.rectangle196 = new Belvefen.Drawing.Rectangle();
            this.rectangle197 = new Belvefen.Drawing.Rectangle();
            this.rectangle198 = new Belvefen.Drawing.Rectangle();
            this.rectangle202 = new Belvefen.Drawing.Rectangle();
            this.rectangle203 = new Belvefen.Drawing.Rectangle();
            this.rectangle220 = new Belvefen.Drawing.Rectangle();
            this.rectangle221 = new Belvefen.Drawing.Rectangle();
            this.rectangle223 = new Belvefen.Drawing.Rectangle();
            this.rectangle224 = new Belvefen.Drawing.Rectangle();
            this.rectangle225 = new Belvefen.Drawing.Rectangle();
            this.rectangle226 = new Belvefen.Drawing.Rectangle();
            this.rectangle230 = new Belvefen.Drawing.Rectangle();
            this.rectangle231 = new Belvefen.Drawing.Rectangle();
            this.rectangle232 = new Belvefen.Drawing.Rectangle();
            this.rectangle233 = new Belvefen.Drawing.Rectangle();
            this.rectangle237 = new Belvefen.Drawing.Rectangle();
            this.rectangle238 = new Belvefen.Drawing.Rectangle();
            this.rectangle239 = new Belvefen.Drawing.Rectangle();
            this.rectangle240 = new Belvefen.Drawing.Rectangle();
            this.rectangle244 = new Belvefen.Drawing.Rectangle();
            this.rectangle245 = new Belvefen.Drawing.Rectangle();
            this.rectangle246 = new Belvefen.Drawing.Rectangle();
            this.rectangle247 = new Belvefen.Drawing.Rectangle();
            this.rectangle251 = new Belvefen.Drawing.Rectangle();
            this.rectangle252 = new Belvefen.Drawing.Rectangle();
            this.rectangle253 = new Belvefen.Drawing.Rectangle();
            this.rectangle254 = new Belvefen.Drawing.Rectangle();
            this.rectangle258 = new Belvefen.Drawing.Rectangle();
            this.rectangle259 = new Belvefen.Drawing.Rectangle();
            this.rectangle262 = new Belvefen.Drawing.Rectangle();
            this.rectangle263 = new Belvefen.Drawing.Rectangle();
            this.rectangle265 = new Belvefen.Drawing.Rectangle();
            this.rectangle266 = new Belvefen.Drawing.Rectangle();
            this.rectangle277 = new Belvefen.Drawing.Rectangle();
            this.rectangle278 = new Belvefen.Drawing.Rectangle();
            this.rectangle280 = new Belvefen.Drawing.Rectangle();
            this.rectangle281 = new Belvefen.Drawing.Rectangle();
            this.rectangle284 = new Belvefen.Drawing.Rectangle();
            this.rectangle285 = new Belvefen.Drawing.Rectangle();
            this.rectangle287 = new Belvefen.Drawing.Rectangle();
            this.rectangle288 = new Belvefen.Drawing.Rectangle();
            this.rectangle291 = new Belvefen.Drawing.Rectangle();
            this.rectangle292 = new Belvefen.Drawing.Rectangle();
            this.rectangle294 = new Belvefen.Drawing.Rectangle();
            this.rectangle295 = new Belvefen.Drawing.Rectangle();
            this.rectangle129 = new Belvefen.Drawing.Rectangle();
            this.rectangle130 = new Belvefen.Drawing.Rectangle();
            this.rectangle131 = new Belvefen.Drawing.Rectangle();
            this.rectangle132 = new Belvefen.Drawing.Rectangle();
            this.rectangle133 = new Belvefen.Drawing.Rectangle();
            this.rectangle134 = new Belvefen.Drawing.Rectangle();
            this.rectangle135 = new Belvefen.Drawing.Rectangle();
            this.rectangle136 = new Belvefen.Drawing.Rectangle();
            this.rectangle137 = new Belvefen.Drawing.Rectangle();
            this.rectangle138 = new Belvefen.Drawing.Rectangle();
            this.rectangle139 = new Belvefen.Drawing.Rectangle();
            this.rectangle140 = new Belvefen.Drawing.Rectangle();
            this.rectangle141 = new Belvefen.Drawing.Rectangle();
            this.rectangle142 = new Belvefen.Drawing.Rectangle();
            this.rectangle143 = new Belvefen.Drawing.Rectangle();
            this.rectangle144 = new Belvefen.Drawing.Rectangle();
            this.rectangle145 = new Belvefen.Drawing.Rectangle();
            this.rectangle150 = new Belvefen.Drawing.Rectangle();
            this.rectangle151 = new Belvefen.Drawing.Rectangle();
            this.rectangle152 = new Belvefen.Drawing.Rectangle();
            this.rectangle157 = new Belvefen.Drawing.Rectangle();
            this.rectangle158 = new Belvefen.Drawing.Rectangle();
            this.rectangle159 = new Belvefen.Drawing.Rectangle();
            this.rectangle164 = new Belvefen.Drawing.Rectangle();
            this.rectangle165 = new Belvefen.Drawing.Rectangle();
            this.rectangle166 = new Belvefen.Drawing.Rectangle();
            this.rectangle171 = new Belvefen.Drawing.Rectangle();
            this.rectangle172 = new Belvefen.Drawing.Rectangle();
            this.rectangle173 = new Belvefen.Drawing.Rectangle();
            this.rectangle178 = new Belvefen.Drawing.Rectangle();
            this.rectangle179 = new Belvefen.Drawing.Rectangle();
            this.rectangle180 = new Belvefen.Drawing.Rectangle();
            this.rectangle185 = new Belvefen.Drawing.Rectangle();
            this.rectangle186 = new Belvefen.Drawing.Rectangle();
            this.rectangle187 = new Belvefen.Drawing.Rectangle();
            this.rectangle192 = new Belvefen.Drawing.Rectangle();
            this.rectangle193 = new Belvefen.Drawing.Rectangle();
            this.rectangle194 = new Belvefen.Drawing.Rectangle();
            this.rectangle199 = new Belvefen.Drawing.Rectangle();
            this.rectangle200 = new Belvefen.Drawing.Rectangle();
            this.rectangle201 = new Belvefen.Drawing.Rectangle();
            this.rectangle204 = new Belvefen.Drawing.Rectangle();
            this.rectangle205 = new Belvefen.Drawing.Rectangle();
            this.rectangle206 = new Belvefen.Drawing.Rectangle();
            this.rectangle207 = new Belvefen.Drawing.Rectangle();
            this.rectangle242 = new Belvefen.Drawing.Rectangle();
            this.rectangle243 = new Belvefen.Drawing.Rectangle();
            this.rectangle248 = new Belvefen.Drawing.Rectangle();
            this.rectangle249 = new Belvefen.Drawing.Rectangle();
            this.rectangle250 = new Belvefen.Drawing.Rectangle();
            this.rectangle255 = new Belvefen.Drawing.Rectangle();
            this.rectangle256 = new Belvefen.Drawing.Rectangle();
            this.rectangle257 = new Belvefen.Drawing.Rectangle();
            this.rectangle260 = new Belvefen.Drawing.Rectangle();
            this.rectangle261 = new Belvefen.Drawing.Rectangle();
            this.rectangle264 = new Belvefen.Drawing.Rectangle();
            this.rectangle267 = new Belvefen.Drawing.Rectangle();
            this.rectangle268 = new Belvefen.Drawing.Rectangle();
            this.rectangle269 = new Belvefen.Drawing.Rectangle();
            this.rectangle270 = new Belvefen.Drawing.Rectangle();
            this.rectangle271 = new Belvefen.Drawing.Rectangle();
            this.rectangle272 = new Belvefen.Drawing.Rectangle();
            this.rectangle273 = new Belvefen.Drawing.Rectangle();
            this.rectangle274 = new Belvefen.Drawing.Rectangle();
            this.rectangle275 = new Belvefen.Drawing.Rectangle();
            this.rectangle276 = new Belvefen.Drawing.Rectangle();
            this.ellipse19 = new Belvefen.Drawing.Ellipse();
            this.rectangle208 = new Belvefen.Drawing.Rectangle();
            this.group8 = new Belvefen.Drawing.Group();
            this.group11 = new Belvefen.Drawing.Group();
            this.ellipse21 = new Belvefen.Drawing.Ellipse();
            this.rectangle210 = new Belvefen.Drawing.Rectangle();
            this.group6 = new Belvefen.Drawing.Group();
            this.rectangle209 = new Belvefen.Drawing.Rectangle();
            this.rectangle211 = new Belvefen.Drawing.Rectangle();
            this.rectangle212 = new Belvefen.Drawing.Rectangle();
            this.group7 = new Belvefen.Drawing.Group();
            this.groupVentilationXMCTBTop = new Belvefen.Drawing.Group();
            this.rectangle213 = new Belvefen.Drawing.Rectangle();
            this.rectangle214 = new Belvefen.Drawing.Rectangle();
            this.rectangle215 = new Belvefen.Drawing.Rectangle();
            this.rectangle216 = new Belvefen.Drawing.Rectangle();
            this.group2 = new Belvefen.Drawing.Group();
            this.group3 = new Belvefen.Drawing.Group();
            this.rectangle301 = new Belvefen.Drawing.Rectangle();
            this.rectangle302 = new Belvefen.Drawing.Rectangle();
            this.polylineRander = new Belvefen.Drawing.Polyline();
            this.rectangleBottom = new Belvefen.Drawing.Rectangle();
            this.rectangleLeft = new Belvefen.Drawing.Rectangle();
            this.rectangleRight = new Belvefen.Drawing.Rectangle();
            this.rectangleOpen = new Belvefen.Drawing.Rectangle();
            this.groupWidth = new Belvefen.Drawing.Group();
            this.groupHeight = new Belvefen.Drawing.Group();
            this.polyline1 = new Belvefen.Drawing.Polyline();
            this.group1 = new Belvefen.Drawing.Group();
            this.groupVentilationXMCTBVBottom = new Belvefen.Drawing.Group();
            this.groupXMCTBBottom = new Belvefen.Drawing.Group();
            this.rectangleBottomRow2 = new Belvefen.Drawing.Rectangle();
            this.rectangleTopRow2 = new Belvefen.Drawing.Rectangle();
            this.rectangleOpenRow2 = new Belvefen.Drawing.Rectangle();
            this.groupWidthRow2 = new Belvefen.Drawing.Group();
            this.groupRow2 = new Belvefen.Drawing.Group();
            this.rectangleLeftColumn2 = new Belvefen.Drawing.Rectangle();
            this.rectangleRightColumn2 = new Belvefen.Drawing.Rectangle();
            this.rectangleBottomColumn2 = new Belvefen.Drawing.Rectangle();
            this.rectangleTopColumn2 = new Belvefen.Drawing.Rectangle();
            this.rectangleOpenColumn2 = new Belvefen.Drawing.Rectangle();
            this.ellipse35 = new Belvefen.Drawing.Ellipse();
            this.rectangle528 = new Belvefen.Drawing.Rectangle();
            this.groupScrewTopLeftColumn2 = new Belvefen.Drawing.Group();
            this.ellipse36 = new Belvefen.Drawing.Ellipse();
            this.rectangle529 = new Belvefen.Drawing.Rectangle();
            this.groupScrewBottomLeftColumn2 = new Belvefen.Drawing.Group();
            this.ellipse37 = new Belvefen.Drawing.Ellipse();
            this.rectangle530 = new Belvefen.Drawing.Rectangle();
            this.groupScrewTopRightColumn2 = new Belvefen.Drawing.Group();
            this.ellipse38 = new Belvefen.Drawing.Ellipse();
            this.rectangle531 = new Belvefen.Drawing.Rectangle();
            this.groupScrewBottomRightColumn2 = new Belvefen.Drawing.Group();
            this.polylineRanderColumn2 = new Belvefen.Drawing.Polyline();
            this.groupHeightColumn2 = new Belvefen.Drawing.Group();
            this.groupWidthColumn2 = new Belvefen.Drawing.Group();
            this.groupScrewsRightColumn2 = new Belvefen.Drawing.Group();
            this.rectangleHandle = new Belvefen.Drawing.Rectangle();
            this.rectangleHandleColumn2 = new Belvefen.Drawing.Rectangle();
            this.groupColumn1 = new Belvefen.Drawing.Group();
            this.groupColumn2 = new Belvefen.Drawing.Group();
            this.rectangle1046 = new Belvefen.Drawing.Rectangle();
            this.rectangle1047 = new Belvefen.Drawing.Rectangle();
            this.groupHingeBottom = new Belvefen.Drawing.Group();
            this.rectangle1044 = new Belvefen.Drawing.Rectangle();
            this.rectangle1045 = new Belvefen.Drawing.Rectangle();
            this.groupHingeTop = new Belvefen.Drawing.Group();
            this.groupHinge = new Belvefen.Drawing.Group();
            this.rectangleLeftCM = new Belvefen.Drawing.Rectangle();
            this.rectangleRightCM = new Belvefen.Drawing.Rectangle();
            this.rectangleOpenBottomLeftCM = new Belvefen.Drawing.Rectangle();
            this.rectangleBottomCM = new Belvefen.Drawing.Rectangle();
            this.rectangleTopCM = new Belvefen.Drawing.Rectangle();
            this.rectangleOpenTopLeftCM = new Belvefen.Drawing.Rectangle();
            this.ellipse39 = new Belvefen.Drawing.Ellipse();
            this.rectangle532 = new Belvefen.Drawing.Rectangle();
            this.groupScrewTopLeftCM = new Belvefen.Drawing.Group();
            this.ellipse40 = new Belvefen.Drawing.Ellipse();
            this.rectangle533 = new Belvefen.Drawing.Rectangle();
            this.groupScrewBottomLeftCM = new Belvefen.Drawing.Group();
            this.ellipse41 = new Belvefen.Drawing.Ellipse();
            this.rectangle534 = new Belvefen.Drawing.Rectangle();
            this.groupScrewTopRigthCM = new Belvefen.Drawing.Group();
            this.ellipse42 = new Belvefen.Drawing.Ellipse();
            this.rectangle535 = new Belvefen.Drawing.Rectangle();
            this.groupScrewBottomRightCM = new Belvefen.Drawing.Group();
            this.polylineRanderCM = new Belvefen.Drawing.Polyline();
            this.rectangleOpenTopRightCM = new Belvefen.Drawing.Rectangle();
            this.rectangleOpenBottomRightCM = new Belvefen.Drawing.Rectangle();
            this.ellipseLeft = new Belvefen.Drawing.Ellipse();
            this.ellipseRight = new Belvefen.Drawing.Ellipse();
            this.rectangleMiddleCM = new Belvefen.Drawing.Rectangle();
            this.rectangleRow2CM = new Belvefen.Drawing.Rectangle();
            this.groupOpenBottomCM = new Belvefen.Drawing.Group();
            this.groupScrewsBottomCM = new Belvefen.Drawing.Group();
            this.groupHoles = new Belvefen.Drawing.Group();
            this.groupHeightCM = new Belvefen.Drawing.Group();
            this.groupOpenTopCM = new Belvefen.Drawing.Group();
            this.groupCM = new Belvefen.Drawing.Group();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // rectangleTop
            // 
            this.rectangleTop.Location = new Belvefen.Drawing.Vector(0F, 0F);
            this.rectangleTop.Size = new Belvefen.Drawing.FSize(590F, 77.5F);
            this.rectangleTop.Style = "CabinetClosedStyle";
            // 
            // ellipse2
            // 
            this.ellipse2.Location = new Belvefen.Drawing.Vector(10F, 25F);
            this.ellipse2.Size = new Belvefen.Drawing.FSize(12F, 12F);
            this.ellipse2.Style = "SilverStyle";
            // 
            // rectangle7
            // 
            this.rectangle7.Fill = new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.LightGray);
            this.rectangle7.Location = new Belvefen.Drawing.Vector(14.8F, 25F);
            this.rectangle7.Size = new Belvefen.Drawing.FSize(2.4F, 12F);
            // 
            // groupScrewTopLeft
            // 
            this.groupScrewTopLeft.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.ellipse2,
            this.rectangle7});
            this.groupScrewTopLeft.Rotation = 45F;
            // 
            // ellipse4
            // 
            this.ellipse4.Location = new Belvefen.Drawing.Vector(10F, 113F);
            this.ellipse4.Size = new Belvefen.Drawing.FSize(12F, 12F);
            this.ellipse4.Style = "SilverStyle";
            // 
            // rectangle9
            // 
            this.rectangle9.Fill = new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.LightGray);
            this.rectangle9.Location = new Belvefen.Drawing.Vector(14.8F, 113F);
            this.rectangle9.Size = new Belvefen.Drawing.FSize(2.4F, 12F);
            // 
            // groupScrewBottomLeft
            // 
            this.groupScrewBottomLeft.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.ellipse4,
            this.rectangle9});
            this.groupScrewBottomLeft.Rotation = 45F;
            // 
            // ellipse1
            // 
            this.ellipse1.Location = new Belvefen.Drawing.Vector(478F, 25F);
            this.ellipse1.Size = new Belvefen.Drawing.FSize(12F, 12F);
            this.ellipse1.Style = "SilverStyle";
            // 
            // rectangle1
            // 
            this.rectangle1.Fill = new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.LightGray);
            this.rectangle1.Location = new Belvefen.Drawing.Vector(482.8F, 25F);
            this.rectangle1.Size = new Belvefen.Drawing.FSize(2.4F, 12F);
            // 
            // groupScrewTopRight
            // 
            this.groupScrewTopRight.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.ellipse1,
            this.rectangle1});
            this.groupScrewTopRight.Rotation = 45F;
            // 
            // ellipse3
            // 
            this.ellipse3.Location = new Belvefen.Drawing.Vector(478F, 113F);
            this.ellipse3.Size = new Belvefen.Drawing.FSize(12F, 12F);
            this.ellipse3.Style = "SilverStyle";
            // 
            // rectangle2
            // 
            this.rectangle2.Fill = new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.LightGray);
            this.rectangle2.Location = new Belvefen.Drawing.Vector(482.8F, 113F);
            this.rectangle2.Size = new Belvefen.Drawing.FSize(2.4F, 12F);
            // 
            // groupScrewBottomRight
            // 
            this.groupScrewBottomRight.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.ellipse3,
            this.rectangle2});
            this.groupScrewBottomRight.Rotation = 45F;
            // 
            // groupScrewsRight
            // 
            this.groupScrewsRight.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.groupScrewTopRight,
            this.groupScrewBottomRight});
            // 
            // ellipse5
            // 
            this.ellipse5.Location = new Belvefen.Drawing.Vector(19F, 6.5F);
            this.ellipse5.Size = new Belvefen.Drawing.FSize(12F, 12F);
            this.ellipse5.Style = "BlackScrewStyle";
            // 
            // rectangle3
            // 
            this.rectangle3.Location = new Belvefen.Drawing.Vector(23.79999F, 6.5F);
            this.rectangle3.Size = new Belvefen.Drawing.FSize(2.4F, 12F);
            this.rectangle3.Style = "BlackScrewStyle";
            // 
            // ellipse6
            // 
            this.ellipse6.Location = new Belvefen.Drawing.Vector(17.5F, 5F);
            this.ellipse6.Scaling = new Belvefen.Drawing.Scaling(1F, 0.9999999F);
            this.ellipse6.Size = new Belvefen.Drawing.FSize(15F, 15F);
            this.ellipse6.Style = "BlackScrewStyle";
            // 
            // groupScrewCL
            // 
            this.groupScrewCL.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.ellipse6,
            this.ellipse5,
            this.rectangle3});
            // 
            // rectangle916
            // 
            this.rectangle916.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle916.Location = new Belvefen.Drawing.Vector(52.5F, 12F);
            this.rectangle916.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle916.Style = "HoleVentilationStyle";
            // 
            // rectangle917
            // 
            this.rectangle917.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle917.Location = new Belvefen.Drawing.Vector(65F, 21F);
            this.rectangle917.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle917.Style = "HoleVentilationStyle";
            // 
            // rectangle918
            // 
            this.rectangle918.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle918.Location = new Belvefen.Drawing.Vector(52.5F, 30F);
            this.rectangle918.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle918.Style = "HoleVentilationStyle";
            // 
            // rectangle919
            // 
            this.rectangle919.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle919.Location = new Belvefen.Drawing.Vector(65F, 39F);
            this.rectangle919.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle919.Style = "HoleVentilationStyle";
            // 
            // rectangle920
            // 
            this.rectangle920.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle920.Location = new Belvefen.Drawing.Vector(52.5F, 48F);
            this.rectangle920.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle920.Style = "HoleVentilationStyle";
            // 
            // rectangle921
            // 
            this.rectangle921.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle921.Location = new Belvefen.Drawing.Vector(65F, 57F);
            this.rectangle921.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle921.Style = "HoleVentilationStyle";
            // 
            // rectangle922
            // 
            this.rectangle922.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle922.Location = new Belvefen.Drawing.Vector(52.5F, 66F);
            this.rectangle922.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle922.Style = "HoleVentilationStyle";
            // 
            // rectangle923
            // 
            this.rectangle923.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle923.Location = new Belvefen.Drawing.Vector(65F, 75F);
            this.rectangle923.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle923.Style = "HoleVentilationStyle";
            // 
            // rectangle924
            // 
            this.rectangle924.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle924.Location = new Belvefen.Drawing.Vector(52.5F, 84F);
            this.rectangle924.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle924.Style = "HoleVentilationStyle";
            // 
            // rectangle937
            // 
            this.rectangle937.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle937.Location = new Belvefen.Drawing.Vector(77.5F, 12F);
            this.rectangle937.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle937.Style = "HoleVentilationStyle";
            // 
            // rectangle938
            // 
            this.rectangle938.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle938.Location = new Belvefen.Drawing.Vector(90F, 21F);
            this.rectangle938.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle938.Style = "HoleVentilationStyle";
            // 
            // rectangle939
            // 
            this.rectangle939.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle939.Location = new Belvefen.Drawing.Vector(77.5F, 30F);
            this.rectangle939.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle939.Style = "HoleVentilationStyle";
            // 
            // rectangle940
            // 
            this.rectangle940.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle940.Location = new Belvefen.Drawing.Vector(90F, 39F);
            this.rectangle940.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle940.Style = "HoleVentilationStyle";
            // 
            // rectangle941
            // 
            this.rectangle941.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle941.Location = new Belvefen.Drawing.Vector(77.5F, 48F);
            this.rectangle941.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle941.Style = "HoleVentilationStyle";
            // 
            // rectangle942
            // 
            this.rectangle942.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle942.Location = new Belvefen.Drawing.Vector(90F, 57F);
            this.rectangle942.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle942.Style = "HoleVentilationStyle";
            // 
            // rectangle943
            // 
            this.rectangle943.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle943.Location = new Belvefen.Drawing.Vector(77.5F, 66F);
            this.rectangle943.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle943.Style = "HoleVentilationStyle";
            // 
            // rectangle944
            // 
            this.rectangle944.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle944.Location = new Belvefen.Drawing.Vector(90F, 75F);
            this.rectangle944.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle944.Style = "HoleVentilationStyle";
            // 
            // rectangle945
            // 
            this.rectangle945.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle945.Location = new Belvefen.Drawing.Vector(77.5F, 84F);
            this.rectangle945.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle945.Style = "HoleVentilationStyle";
            // 
            // rectangle958
            // 
            this.rectangle958.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle958.Location = new Belvefen.Drawing.Vector(102.5F, 12F);
            this.rectangle958.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle958.Style = "HoleVentilationStyle";
            // 
            // rectangle959
            // 
            this.rectangle959.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle959.Location = new Belvefen.Drawing.Vector(115F, 21F);
            this.rectangle959.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle959.Style = "HoleVentilationStyle";
            // 
            // rectangle960
            // 
            this.rectangle960.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle960.Location = new Belvefen.Drawing.Vector(102.5F, 30F);
            this.rectangle960.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle960.Style = "HoleVentilationStyle";
            // 
            // rectangle961
            // 
            this.rectangle961.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle961.Location = new Belvefen.Drawing.Vector(115F, 39F);
            this.rectangle961.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle961.Style = "HoleVentilationStyle";
            // 
            // rectangle962
            // 
            this.rectangle962.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle962.Location = new Belvefen.Drawing.Vector(102.5F, 48F);
            this.rectangle962.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle962.Style = "HoleVentilationStyle";
            // 
            // rectangle963
            // 
            this.rectangle963.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle963.Location = new Belvefen.Drawing.Vector(115F, 57F);
            this.rectangle963.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle963.Style = "HoleVentilationStyle";
            // 
            // rectangle964
            // 
            this.rectangle964.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle964.Location = new Belvefen.Drawing.Vector(102.5F, 66F);
            this.rectangle964.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle964.Style = "HoleVentilationStyle";
            // 
            // rectangle965
            // 
            this.rectangle965.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle965.Location = new Belvefen.Drawing.Vector(115F, 75F);
            this.rectangle965.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle965.Style = "HoleVentilationStyle";
            // 
            // rectangle966
            // 
            this.rectangle966.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle966.Location = new Belvefen.Drawing.Vector(102.5F, 84F);
            this.rectangle966.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle966.Style = "HoleVentilationStyle";
            // 
            // rectangle979
            // 
            this.rectangle979.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle979.Location = new Belvefen.Drawing.Vector(127.5F, 12F);
            this.rectangle979.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle979.Style = "HoleVentilationStyle";
            // 
            // rectangle980
            // 
            this.rectangle980.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle980.Location = new Belvefen.Drawing.Vector(140F, 21F);
            this.rectangle980.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle980.Style = "HoleVentilationStyle";
            // 
            // rectangle981
            // 
            this.rectangle981.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle981.Location = new Belvefen.Drawing.Vector(127.5F, 30F);
            this.rectangle981.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle981.Style = "HoleVentilationStyle";
            // 
            // rectangle982
            // 
            this.rectangle982.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle982.Location = new Belvefen.Drawing.Vector(140F, 39F);
            this.rectangle982.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle982.Style = "HoleVentilationStyle";
            // 
            // rectangle983
            // 
            this.rectangle983.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle983.Location = new Belvefen.Drawing.Vector(127.5F, 48F);
            this.rectangle983.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle983.Style = "HoleVentilationStyle";
            // 
            // rectangle984
            // 
            this.rectangle984.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle984.Location = new Belvefen.Drawing.Vector(140F, 57F);
            this.rectangle984.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle984.Style = "HoleVentilationStyle";
            // 
            // rectangle985
            // 
            this.rectangle985.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle985.Location = new Belvefen.Drawing.Vector(127.5F, 66F);
            this.rectangle985.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle985.Style = "HoleVentilationStyle";
            // 
            // rectangle986
            // 
            this.rectangle986.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle986.Location = new Belvefen.Drawing.Vector(140F, 75F);
            this.rectangle986.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle986.Style = "HoleVentilationStyle";
            // 
            // rectangle987
            // 
            this.rectangle987.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle987.Location = new Belvefen.Drawing.Vector(127.5F, 84F);
            this.rectangle987.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle987.Style = "HoleVentilationStyle";
            // 
            // rectangle1000
            // 
            this.rectangle1000.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle1000.Location = new Belvefen.Drawing.Vector(152.5F, 12F);
            this.rectangle1000.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle1000.Style = "HoleVentilationStyle";
            // 
            // rectangle1001
            // 
            this.rectangle1001.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle1001.Location = new Belvefen.Drawing.Vector(165F, 21F);
            this.rectangle1001.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle1001.Style = "HoleVentilationStyle";
            // 
            // rectangle1002
            // 
            this.rectangle1002.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle1002.Location = new Belvefen.Drawing.Vector(152.5F, 30F);
            this.rectangle1002.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle1002.Style = "HoleVentilationStyle";
            // 
            // rectangle1003
            // 
            this.rectangle1003.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle1003.Location = new Belvefen.Drawing.Vector(165F, 39F);
            this.rectangle1003.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle1003.Style = "HoleVentilationStyle";
            // 
            // rectangle1004
            // 
            this.rectangle1004.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle1004.Location = new Belvefen.Drawing.Vector(152.5F, 48F);
            this.rectangle1004.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle1004.Style = "HoleVentilationStyle";
            // 
            // rectangle1005
            // 
            this.rectangle1005.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle1005.Location = new Belvefen.Drawing.Vector(165F, 57F);
            this.rectangle1005.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle1005.Style = "HoleVentilationStyle";
            // 
            // rectangle1006
            // 
            this.rectangle1006.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle1006.Location = new Belvefen.Drawing.Vector(152.5F, 66F);
            this.rectangle1006.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle1006.Style = "HoleVentilationStyle";
            // 
            // rectangle1007
            // 
            this.rectangle1007.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle1007.Location = new Belvefen.Drawing.Vector(165F, 75F);
            this.rectangle1007.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle1007.Style = "HoleVentilationStyle";
            // 
            // rectangle1008
            // 
            this.rectangle1008.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle1008.Location = new Belvefen.Drawing.Vector(152.5F, 84F);
            this.rectangle1008.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle1008.Style = "HoleVentilationStyle";
            // 
            // rectangle1021
            // 
            this.rectangle1021.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle1021.Location = new Belvefen.Drawing.Vector(177.5F, 12F);
            this.rectangle1021.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle1021.Style = "HoleVentilationStyle";
            // 
            // rectangle1022
            // 
            this.rectangle1022.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle1022.Location = new Belvefen.Drawing.Vector(190F, 21F);
            this.rectangle1022.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle1022.Style = "HoleVentilationStyle";
            // 
            // rectangle1023
            // 
            this.rectangle1023.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle1023.Location = new Belvefen.Drawing.Vector(177.5F, 30F);
            this.rectangle1023.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle1023.Style = "HoleVentilationStyle";
            // 
            // rectangle1024
            // 
            this.rectangle1024.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle1024.Location = new Belvefen.Drawing.Vector(190F, 39F);
            this.rectangle1024.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle1024.Style = "HoleVentilationStyle";
            // 
            // rectangle1025
            // 
            this.rectangle1025.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle1025.Location = new Belvefen.Drawing.Vector(177.5F, 48F);
            this.rectangle1025.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle1025.Style = "HoleVentilationStyle";
            // 
            // rectangle1026
            // 
            this.rectangle1026.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle1026.Location = new Belvefen.Drawing.Vector(190F, 57F);
            this.rectangle1026.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle1026.Style = "HoleVentilationStyle";
            // 
            // rectangle1027
            // 
            this.rectangle1027.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle1027.Location = new Belvefen.Drawing.Vector(177.5F, 66F);
            this.rectangle1027.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle1027.Style = "HoleVentilationStyle";
            // 
            // rectangle1028
            // 
            this.rectangle1028.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle1028.Location = new Belvefen.Drawing.Vector(190F, 75F);
            this.rectangle1028.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle1028.Style = "HoleVentilationStyle";
            // 
            // rectangle1029
            // 
            this.rectangle1029.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle1029.Location = new Belvefen.Drawing.Vector(177.5F, 84F);
            this.rectangle1029.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle1029.Style = "HoleVentilationStyle";
            // 
            // rectangle4
            // 
            this.rectangle4.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle4.Location = new Belvefen.Drawing.Vector(202.5F, 12F);
            this.rectangle4.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle4.Style = "HoleVentilationStyle";
            // 
            // rectangle5
            // 
            this.rectangle5.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle5.Location = new Belvefen.Drawing.Vector(215F, 21F);
            this.rectangle5.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle5.Style = "HoleVentilationStyle";
            // 
            // rectangle6
            // 
            this.rectangle6.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle6.Location = new Belvefen.Drawing.Vector(202.5F, 30F);
            this.rectangle6.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle6.Style = "HoleVentilationStyle";
            // 
            // rectangle8
            // 
            this.rectangle8.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle8.Location = new Belvefen.Drawing.Vector(215F, 39F);
            this.rectangle8.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle8.Style = "HoleVentilationStyle";
            // 
            // rectangle10
            // 
            this.rectangle10.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle10.Location = new Belvefen.Drawing.Vector(202.5F, 48F);
            this.rectangle10.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle10.Style = "HoleVentilationStyle";
            // 
            // rectangle11
            // 
            this.rectangle11.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle11.Location = new Belvefen.Drawing.Vector(215F, 57F);
            this.rectangle11.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle11.Style = "HoleVentilationStyle";
            // 
            // rectangle12
            // 
            this.rectangle12.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle12.Location = new Belvefen.Drawing.Vector(202.5F, 66F);
            this.rectangle12.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle12.Style = "HoleVentilationStyle";
            // 
            // rectangle13
            // 
            this.rectangle13.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle13.Location = new Belvefen.Drawing.Vector(215F, 75F);
            this.rectangle13.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle13.Style = "HoleVentilationStyle";
            // 
            // rectangle14
            // 
            this.rectangle14.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle14.Location = new Belvefen.Drawing.Vector(202.5F, 84F);
            this.rectangle14.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle14.Style = "HoleVentilationStyle";
            // 
            // rectangle15
            // 
            this.rectangle15.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle15.Location = new Belvefen.Drawing.Vector(227.5F, 12F);
            this.rectangle15.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle15.Style = "HoleVentilationStyle";
            // 
            // rectangle16
            // 
            this.rectangle16.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle16.Location = new Belvefen.Drawing.Vector(240F, 21F);
            this.rectangle16.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle16.Style = "HoleVentilationStyle";
            // 
            // rectangle17
            // 
            this.rectangle17.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle17.Location = new Belvefen.Drawing.Vector(227.5F, 30F);
            this.rectangle17.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle17.Style = "HoleVentilationStyle";
            // 
            // rectangle18
            // 
            this.rectangle18.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle18.Location = new Belvefen.Drawing.Vector(240F, 39F);
            this.rectangle18.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle18.Style = "HoleVentilationStyle";
            // 
            // rectangle19
            // 
            this.rectangle19.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle19.Location = new Belvefen.Drawing.Vector(227.5F, 48F);
            this.rectangle19.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle19.Style = "HoleVentilationStyle";
            // 
            // rectangle20
            // 
            this.rectangle20.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle20.Location = new Belvefen.Drawing.Vector(240F, 57F);
            this.rectangle20.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle20.Style = "HoleVentilationStyle";
            // 
            // rectangle21
            // 
            this.rectangle21.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle21.Location = new Belvefen.Drawing.Vector(227.5F, 66F);
            this.rectangle21.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle21.Style = "HoleVentilationStyle";
            // 
            // rectangle22
            // 
            this.rectangle22.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle22.Location = new Belvefen.Drawing.Vector(240F, 75F);
            this.rectangle22.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle22.Style = "HoleVentilationStyle";
            // 
            // rectangle23
            // 
            this.rectangle23.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle23.Location = new Belvefen.Drawing.Vector(227.5F, 84F);
            this.rectangle23.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle23.Style = "HoleVentilationStyle";
            // 
            // rectangle24
            // 
            this.rectangle24.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle24.Location = new Belvefen.Drawing.Vector(252.5F, 12F);
            this.rectangle24.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle24.Style = "HoleVentilationStyle";
            // 
            // rectangle25
            // 
            this.rectangle25.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle25.Location = new Belvefen.Drawing.Vector(265F, 21F);
            this.rectangle25.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle25.Style = "HoleVentilationStyle";
            // 
            // rectangle26
            // 
            this.rectangle26.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle26.Location = new Belvefen.Drawing.Vector(252.5F, 30F);
            this.rectangle26.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle26.Style = "HoleVentilationStyle";
            // 
            // rectangle27
            // 
            this.rectangle27.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle27.Location = new Belvefen.Drawing.Vector(265F, 39F);
            this.rectangle27.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle27.Style = "HoleVentilationStyle";
            // 
            // rectangle28
            // 
            this.rectangle28.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle28.Location = new Belvefen.Drawing.Vector(252.5F, 48F);
            this.rectangle28.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle28.Style = "HoleVentilationStyle";
            // 
            // rectangle29
            // 
            this.rectangle29.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle29.Location = new Belvefen.Drawing.Vector(265F, 57F);
            this.rectangle29.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle29.Style = "HoleVentilationStyle";
            // 
            // rectangle30
            // 
            this.rectangle30.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle30.Location = new Belvefen.Drawing.Vector(252.5F, 66F);
            this.rectangle30.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle30.Style = "HoleVentilationStyle";
            // 
            // rectangle31
            // 
            this.rectangle31.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle31.Location = new Belvefen.Drawing.Vector(265F, 75F);
            this.rectangle31.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle31.Style = "HoleVentilationStyle";
            // 
            // rectangle32
            // 
            this.rectangle32.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle32.Location = new Belvefen.Drawing.Vector(252.5F, 84F);
            this.rectangle32.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle32.Style = "HoleVentilationStyle";
            // 
            // rectangle33
            // 
            this.rectangle33.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle33.Location = new Belvefen.Drawing.Vector(277.5F, 12F);
            this.rectangle33.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle33.Style = "HoleVentilationStyle";
            // 
            // rectangle34
            // 
            this.rectangle34.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle34.Location = new Belvefen.Drawing.Vector(290F, 21F);
            this.rectangle34.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle34.Style = "HoleVentilationStyle";
            // 
            // rectangle35
            // 
            this.rectangle35.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle35.Location = new Belvefen.Drawing.Vector(277.5F, 30F);
            this.rectangle35.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle35.Style = "HoleVentilationStyle";
            // 
            // rectangle36
            // 
            this.rectangle36.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle36.Location = new Belvefen.Drawing.Vector(290F, 39F);
            this.rectangle36.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle36.Style = "HoleVentilationStyle";
            // 
            // rectangle37
            // 
            this.rectangle37.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle37.Location = new Belvefen.Drawing.Vector(277.5F, 48F);
            this.rectangle37.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle37.Style = "HoleVentilationStyle";
            // 
            // rectangle38
            // 
            this.rectangle38.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle38.Location = new Belvefen.Drawing.Vector(290F, 57F);
            this.rectangle38.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle38.Style = "HoleVentilationStyle";
            // 
            // rectangle39
            // 
            this.rectangle39.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle39.Location = new Belvefen.Drawing.Vector(277.5F, 66F);
            this.rectangle39.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle39.Style = "HoleVentilationStyle";
            // 
            // rectangle40
            // 
            this.rectangle40.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle40.Location = new Belvefen.Drawing.Vector(290F, 75F);
            this.rectangle40.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle40.Style = "HoleVentilationStyle";
            // 
            // rectangle41
            // 
            this.rectangle41.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle41.Location = new Belvefen.Drawing.Vector(277.5F, 84F);
            this.rectangle41.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle41.Style = "HoleVentilationStyle";
            // 
            // rectangle42
            // 
            this.rectangle42.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle42.Location = new Belvefen.Drawing.Vector(302.5F, 12F);
            this.rectangle42.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle42.Style = "HoleVentilationStyle";
            // 
            // rectangle43
            // 
            this.rectangle43.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle43.Location = new Belvefen.Drawing.Vector(315F, 21F);
            this.rectangle43.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle43.Style = "HoleVentilationStyle";
            // 
            // rectangle44
            // 
            this.rectangle44.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle44.Location = new Belvefen.Drawing.Vector(302.5F, 30F);
            this.rectangle44.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle44.Style = "HoleVentilationStyle";
            // 
            // rectangle45
            // 
            this.rectangle45.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle45.Location = new Belvefen.Drawing.Vector(315F, 39F);
            this.rectangle45.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle45.Style = "HoleVentilationStyle";
            // 
            // rectangle46
            // 
            this.rectangle46.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle46.Location = new Belvefen.Drawing.Vector(302.5F, 48F);
            this.rectangle46.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle46.Style = "HoleVentilationStyle";
            // 
            // rectangle47
            // 
            this.rectangle47.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle47.Location = new Belvefen.Drawing.Vector(315F, 57F);
            this.rectangle47.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle47.Style = "HoleVentilationStyle";
            // 
            // rectangle48
            // 
            this.rectangle48.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle48.Location = new Belvefen.Drawing.Vector(302.5F, 66F);
            this.rectangle48.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle48.Style = "HoleVentilationStyle";
            // 
            // rectangle49
            // 
            this.rectangle49.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle49.Location = new Belvefen.Drawing.Vector(315F, 75F);
            this.rectangle49.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle49.Style = "HoleVentilationStyle";
            // 
            // rectangle50
            // 
            this.rectangle50.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle50.Location = new Belvefen.Drawing.Vector(302.5F, 84F);
            this.rectangle50.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle50.Style = "HoleVentilationStyle";
            // 
            // rectangle51
            // 
            this.rectangle51.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle51.Location = new Belvefen.Drawing.Vector(327.5F, 12F);
            this.rectangle51.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle51.Style = "HoleVentilationStyle";
            // 
            // rectangle52
            // 
            this.rectangle52.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle52.Location = new Belvefen.Drawing.Vector(340F, 21F);
            this.rectangle52.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle52.Style = "HoleVentilationStyle";
            // 
            // rectangle53
            // 
            this.rectangle53.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle53.Location = new Belvefen.Drawing.Vector(327.5F, 30F);
            this.rectangle53.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle53.Style = "HoleVentilationStyle";
            // 
            // rectangle54
            // 
            this.rectangle54.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle54.Location = new Belvefen.Drawing.Vector(340F, 39F);
            this.rectangle54.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle54.Style = "HoleVentilationStyle";
            // 
            // rectangle55
            // 
            this.rectangle55.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle55.Location = new Belvefen.Drawing.Vector(327.5F, 48F);
            this.rectangle55.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle55.Style = "HoleVentilationStyle";
            // 
            // rectangle56
            // 
            this.rectangle56.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle56.Location = new Belvefen.Drawing.Vector(340F, 57F);
            this.rectangle56.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle56.Style = "HoleVentilationStyle";
            // 
            // rectangle57
            // 
            this.rectangle57.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle57.Location = new Belvefen.Drawing.Vector(327.5F, 66F);
            this.rectangle57.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle57.Style = "HoleVentilationStyle";
            // 
            // rectangle58
            // 
            this.rectangle58.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle58.Location = new Belvefen.Drawing.Vector(340F, 75F);
            this.rectangle58.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle58.Style = "HoleVentilationStyle";
            // 
            // rectangle59
            // 
            this.rectangle59.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle59.Location = new Belvefen.Drawing.Vector(327.5F, 84F);
            this.rectangle59.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle59.Style = "HoleVentilationStyle";
            // 
            // rectangle60
            // 
            this.rectangle60.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle60.Location = new Belvefen.Drawing.Vector(352.5F, 12F);
            this.rectangle60.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle60.Style = "HoleVentilationStyle";
            // 
            // rectangle61
            // 
            this.rectangle61.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle61.Location = new Belvefen.Drawing.Vector(365F, 21F);
            this.rectangle61.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle61.Style = "HoleVentilationStyle";
            // 
            // rectangle62
            // 
            this.rectangle62.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle62.Location = new Belvefen.Drawing.Vector(352.5F, 30F);
            this.rectangle62.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle62.Style = "HoleVentilationStyle";
            // 
            // rectangle63
            // 
            this.rectangle63.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle63.Location = new Belvefen.Drawing.Vector(365F, 39F);
            this.rectangle63.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle63.Style = "HoleVentilationStyle";
            // 
            // rectangle64
            // 
            this.rectangle64.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle64.Location = new Belvefen.Drawing.Vector(352.5F, 48F);
            this.rectangle64.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle64.Style = "HoleVentilationStyle";
            // 
            // rectangle65
            // 
            this.rectangle65.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle65.Location = new Belvefen.Drawing.Vector(365F, 57F);
            this.rectangle65.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle65.Style = "HoleVentilationStyle";
            // 
            // rectangle66
            // 
            this.rectangle66.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle66.Location = new Belvefen.Drawing.Vector(352.5F, 66F);
            this.rectangle66.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle66.Style = "HoleVentilationStyle";
            // 
            // rectangle67
            // 
            this.rectangle67.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle67.Location = new Belvefen.Drawing.Vector(365F, 75F);
            this.rectangle67.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle67.Style = "HoleVentilationStyle";
            // 
            // rectangle68
            // 
            this.rectangle68.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle68.Location = new Belvefen.Drawing.Vector(352.5F, 84F);
            this.rectangle68.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle68.Style = "HoleVentilationStyle";
            // 
            // rectangle69
            // 
            this.rectangle69.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle69.Location = new Belvefen.Drawing.Vector(377.5F, 12F);
            this.rectangle69.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle69.Style = "HoleVentilationStyle";
            // 
            // rectangle70
            // 
            this.rectangle70.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle70.Location = new Belvefen.Drawing.Vector(390F, 21F);
            this.rectangle70.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle70.Style = "HoleVentilationStyle";
            // 
            // rectangle71
            // 
            this.rectangle71.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle71.Location = new Belvefen.Drawing.Vector(377.5F, 30F);
            this.rectangle71.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle71.Style = "HoleVentilationStyle";
            // 
            // rectangle72
            // 
            this.rectangle72.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle72.Location = new Belvefen.Drawing.Vector(390F, 39F);
            this.rectangle72.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle72.Style = "HoleVentilationStyle";
            // 
            // rectangle73
            // 
            this.rectangle73.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle73.Location = new Belvefen.Drawing.Vector(377.5F, 48F);
            this.rectangle73.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle73.Style = "HoleVentilationStyle";
            // 
            // rectangle74
            // 
            this.rectangle74.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle74.Location = new Belvefen.Drawing.Vector(390F, 57F);
            this.rectangle74.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle74.Style = "HoleVentilationStyle";
            // 
            // rectangle75
            // 
            this.rectangle75.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle75.Location = new Belvefen.Drawing.Vector(377.5F, 66F);
            this.rectangle75.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle75.Style = "HoleVentilationStyle";
            // 
            // rectangle76
            // 
            this.rectangle76.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle76.Location = new Belvefen.Drawing.Vector(390F, 75F);
            this.rectangle76.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle76.Style = "HoleVentilationStyle";
            // 
            // rectangle77
            // 
            this.rectangle77.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle77.Location = new Belvefen.Drawing.Vector(377.5F, 84F);
            this.rectangle77.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle77.Style = "HoleVentilationStyle";
            // 
            // rectangle78
            // 
            this.rectangle78.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle78.Location = new Belvefen.Drawing.Vector(402.5F, 12F);
            this.rectangle78.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle78.Style = "HoleVentilationStyle";
            // 
            // rectangle79
            // 
            this.rectangle79.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle79.Location = new Belvefen.Drawing.Vector(415F, 21F);
            this.rectangle79.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle79.Style = "HoleVentilationStyle";
            // 
            // rectangle80
            // 
            this.rectangle80.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle80.Location = new Belvefen.Drawing.Vector(402.5F, 30F);
            this.rectangle80.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle80.Style = "HoleVentilationStyle";
            // 
            // rectangle81
            // 
            this.rectangle81.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle81.Location = new Belvefen.Drawing.Vector(415F, 39F);
            this.rectangle81.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle81.Style = "HoleVentilationStyle";
            // 
            // rectangle82
            // 
            this.rectangle82.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle82.Location = new Belvefen.Drawing.Vector(402.5F, 48F);
            this.rectangle82.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle82.Style = "HoleVentilationStyle";
            // 
            // rectangle83
            // 
            this.rectangle83.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle83.Location = new Belvefen.Drawing.Vector(415F, 57F);
            this.rectangle83.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle83.Style = "HoleVentilationStyle";
            // 
            // rectangle84
            // 
            this.rectangle84.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle84.Location = new Belvefen.Drawing.Vector(402.5F, 66F);
            this.rectangle84.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle84.Style = "HoleVentilationStyle";
            // 
            // rectangle85
            // 
            this.rectangle85.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle85.Location = new Belvefen.Drawing.Vector(415F, 75F);
            this.rectangle85.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle85.Style = "HoleVentilationStyle";
            // 
            // rectangle86
            // 
            this.rectangle86.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle86.Location = new Belvefen.Drawing.Vector(402.5F, 84F);
            this.rectangle86.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle86.Style = "HoleVentilationStyle";
            // 
            // rectangle87
            // 
            this.rectangle87.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle87.Location = new Belvefen.Drawing.Vector(427.5F, 12F);
            this.rectangle87.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle87.Style = "HoleVentilationStyle";
            // 
            // rectangle89
            // 
            this.rectangle89.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle89.Location = new Belvefen.Drawing.Vector(427.5F, 30F);
            this.rectangle89.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle89.Style = "HoleVentilationStyle";
            // 
            // rectangle91
            // 
            this.rectangle91.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle91.Location = new Belvefen.Drawing.Vector(427.5F, 48F);
            this.rectangle91.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle91.Style = "HoleVentilationStyle";
            // 
            // rectangle93
            // 
            this.rectangle93.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle93.Location = new Belvefen.Drawing.Vector(427.5F, 66F);
            this.rectangle93.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle93.Style = "HoleVentilationStyle";
            // 
            // rectangle95
            // 
            this.rectangle95.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle95.Location = new Belvefen.Drawing.Vector(427.5F, 84F);
            this.rectangle95.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle95.Style = "HoleVentilationStyle";
            // 
            // groupScrewsC
            // 
            this.groupScrewsC.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.groupScrewTopLeft,
            this.groupScrewBottomLeft,
            this.groupScrewsRight});
            // 
            // rectangle88
            // 
            this.rectangle88.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle88.Location = new Belvefen.Drawing.Vector(440F, 21F);
            this.rectangle88.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle88.Style = "HoleVentilationStyle";
            // 
            // rectangle90
            // 
            this.rectangle90.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle90.Location = new Belvefen.Drawing.Vector(440F, 39F);
            this.rectangle90.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle90.Style = "HoleVentilationStyle";
            // 
            // rectangle92
            // 
            this.rectangle92.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle92.Location = new Belvefen.Drawing.Vector(440F, 57F);
            this.rectangle92.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle92.Style = "HoleVentilationStyle";
            // 
            // rectangle94
            // 
            this.rectangle94.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle94.Location = new Belvefen.Drawing.Vector(440F, 75F);
            this.rectangle94.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle94.Style = "HoleVentilationStyle";
            // 
            // rectangle96
            // 
            this.rectangle96.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle96.Location = new Belvefen.Drawing.Vector(452.5F, 12F);
            this.rectangle96.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle96.Style = "HoleVentilationStyle";
            // 
            // rectangle97
            // 
            this.rectangle97.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle97.Location = new Belvefen.Drawing.Vector(452.5F, 30F);
            this.rectangle97.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle97.Style = "HoleVentilationStyle";
            // 
            // rectangle98
            // 
            this.rectangle98.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle98.Location = new Belvefen.Drawing.Vector(452.5F, 48F);
            this.rectangle98.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle98.Style = "HoleVentilationStyle";
            // 
            // rectangle99
            // 
            this.rectangle99.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle99.Location = new Belvefen.Drawing.Vector(452.5F, 66F);
            this.rectangle99.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle99.Style = "HoleVentilationStyle";
            // 
            // rectangle100
            // 
            this.rectangle100.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle100.Location = new Belvefen.Drawing.Vector(452.5F, 84F);
            this.rectangle100.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle100.Style = "HoleVentilationStyle";
            // 
            // rectangle101
            // 
            this.rectangle101.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle101.Location = new Belvefen.Drawing.Vector(465F, 21F);
            this.rectangle101.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle101.Style = "HoleVentilationStyle";
            // 
            // rectangle102
            // 
            this.rectangle102.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle102.Location = new Belvefen.Drawing.Vector(465F, 39F);
            this.rectangle102.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle102.Style = "HoleVentilationStyle";
            // 
            // rectangle103
            // 
            this.rectangle103.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle103.Location = new Belvefen.Drawing.Vector(465F, 57F);
            this.rectangle103.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle103.Style = "HoleVentilationStyle";
            // 
            // rectangle104
            // 
            this.rectangle104.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle104.Location = new Belvefen.Drawing.Vector(465F, 75F);
            this.rectangle104.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle104.Style = "HoleVentilationStyle";
            // 
            // rectangle105
            // 
            this.rectangle105.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle105.Location = new Belvefen.Drawing.Vector(477.5F, 12F);
            this.rectangle105.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle105.Style = "HoleVentilationStyle";
            // 
            // rectangle106
            // 
            this.rectangle106.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle106.Location = new Belvefen.Drawing.Vector(477.5F, 30F);
            this.rectangle106.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle106.Style = "HoleVentilationStyle";
            // 
            // rectangle107
            // 
            this.rectangle107.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle107.Location = new Belvefen.Drawing.Vector(477.5F, 48F);
            this.rectangle107.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle107.Style = "HoleVentilationStyle";
            // 
            // rectangle108
            // 
            this.rectangle108.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle108.Location = new Belvefen.Drawing.Vector(477.5F, 66F);
            this.rectangle108.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle108.Style = "HoleVentilationStyle";
            // 
            // rectangle109
            // 
            this.rectangle109.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle109.Location = new Belvefen.Drawing.Vector(477.5F, 84F);
            this.rectangle109.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle109.Style = "HoleVentilationStyle";
            // 
            // rectangle110
            // 
            this.rectangle110.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle110.Location = new Belvefen.Drawing.Vector(490F, 21F);
            this.rectangle110.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle110.Style = "HoleVentilationStyle";
            // 
            // rectangle111
            // 
            this.rectangle111.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle111.Location = new Belvefen.Drawing.Vector(490F, 39F);
            this.rectangle111.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle111.Style = "HoleVentilationStyle";
            // 
            // rectangle112
            // 
            this.rectangle112.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle112.Location = new Belvefen.Drawing.Vector(490F, 57F);
            this.rectangle112.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle112.Style = "HoleVentilationStyle";
            // 
            // rectangle113
            // 
            this.rectangle113.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle113.Location = new Belvefen.Drawing.Vector(490F, 75F);
            this.rectangle113.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle113.Style = "HoleVentilationStyle";
            // 
            // rectangle114
            // 
            this.rectangle114.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle114.Location = new Belvefen.Drawing.Vector(502.5F, 12F);
            this.rectangle114.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle114.Style = "HoleVentilationStyle";
            // 
            // rectangle115
            // 
            this.rectangle115.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle115.Location = new Belvefen.Drawing.Vector(502.5F, 30F);
            this.rectangle115.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle115.Style = "HoleVentilationStyle";
            // 
            // rectangle116
            // 
            this.rectangle116.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle116.Location = new Belvefen.Drawing.Vector(502.5F, 48F);
            this.rectangle116.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle116.Style = "HoleVentilationStyle";
            // 
            // rectangle117
            // 
            this.rectangle117.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle117.Location = new Belvefen.Drawing.Vector(502.5F, 66F);
            this.rectangle117.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle117.Style = "HoleVentilationStyle";
            // 
            // rectangle118
            // 
            this.rectangle118.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle118.Location = new Belvefen.Drawing.Vector(502.5F, 84F);
            this.rectangle118.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle118.Style = "HoleVentilationStyle";
            // 
            // rectangle119
            // 
            this.rectangle119.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle119.Location = new Belvefen.Drawing.Vector(515F, 21F);
            this.rectangle119.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle119.Style = "HoleVentilationStyle";
            // 
            // rectangle120
            // 
            this.rectangle120.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle120.Location = new Belvefen.Drawing.Vector(515F, 39F);
            this.rectangle120.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle120.Style = "HoleVentilationStyle";
            // 
            // rectangle121
            // 
            this.rectangle121.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle121.Location = new Belvefen.Drawing.Vector(515F, 57F);
            this.rectangle121.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle121.Style = "HoleVentilationStyle";
            // 
            // rectangle122
            // 
            this.rectangle122.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle122.Location = new Belvefen.Drawing.Vector(515F, 75F);
            this.rectangle122.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle122.Style = "HoleVentilationStyle";
            // 
            // rectangle123
            // 
            this.rectangle123.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle123.Location = new Belvefen.Drawing.Vector(527.5F, 12F);
            this.rectangle123.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle123.Style = "HoleVentilationStyle";
            // 
            // rectangle124
            // 
            this.rectangle124.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle124.Location = new Belvefen.Drawing.Vector(527.5F, 30F);
            this.rectangle124.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle124.Style = "HoleVentilationStyle";
            // 
            // rectangle125
            // 
            this.rectangle125.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle125.Location = new Belvefen.Drawing.Vector(527.5F, 48F);
            this.rectangle125.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle125.Style = "HoleVentilationStyle";
            // 
            // rectangle126
            // 
            this.rectangle126.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle126.Location = new Belvefen.Drawing.Vector(527.5F, 66F);
            this.rectangle126.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle126.Style = "HoleVentilationStyle";
            // 
            // rectangle127
            // 
            this.rectangle127.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle127.Location = new Belvefen.Drawing.Vector(527.5F, 84F);
            this.rectangle127.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle127.Style = "HoleVentilationStyle";
            // 
            // groupVentilation425h100
            // 
            this.groupVentilation425h100.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle923,
            this.rectangle924,
            this.rectangle944,
            this.rectangle945,
            this.rectangle965,
            this.rectangle966,
            this.rectangle986,
            this.rectangle987,
            this.rectangle1007,
            this.rectangle1008,
            this.rectangle1028,
            this.rectangle1029,
            this.rectangle13,
            this.rectangle14,
            this.rectangle22,
            this.rectangle23,
            this.rectangle32});
            // 
            // groupVentilation425h75
            // 
            this.groupVentilation425h75.Elements.AddRange(new Belvefen.Drawing.Element[] {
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
            // 
            // groupVentilation425
            // 
            this.groupVentilation425.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.groupVentilation425h100,
            this.groupVentilation425h75});
            // 
            // groupVentilation600h100
            // 
            this.groupVentilation600h100.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle31,
            this.rectangle40,
            this.rectangle41,
            this.rectangle49,
            this.rectangle50,
            this.rectangle58,
            this.rectangle59,
            this.rectangle67,
            this.rectangle68,
            this.rectangle76,
            this.rectangle77,
            this.rectangle86,
            this.rectangle85,
            this.rectangle95});
            // 
            // groupVentilation600h75
            // 
            this.groupVentilation600h75.Elements.AddRange(new Belvefen.Drawing.Element[] {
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
            // 
            // groupVentilation600
            // 
            this.groupVentilation600.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.groupVentilation600h100,
            this.groupVentilation600h75});
            // 
            // groupVentilation600CSVh100
            // 
            this.groupVentilation600CSVh100.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle94,
            this.rectangle100,
            this.rectangle104,
            this.rectangle109,
            this.rectangle113,
            this.rectangle118,
            this.rectangle122,
            this.rectangle127});
            // 
            // groupVentilation600CSVh75
            // 
            this.groupVentilation600CSVh75.Elements.AddRange(new Belvefen.Drawing.Element[] {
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
            // 
            // groupVentilation600CSV
            // 
            this.groupVentilation600CSV.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.groupVentilation600CSVh100,
            this.groupVentilation600CSVh75});
            // 
            // groupVentilation
            // 
            this.groupVentilation.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.groupVentilation425,
            this.groupVentilation600,
            this.groupVentilation600CSV});
            // 
            // ellipse7
            // 
            this.ellipse7.Location = new Belvefen.Drawing.Vector(100F, 38.75F);
            this.ellipse7.Size = new Belvefen.Drawing.FSize(22.5F, 22.5F);
            this.ellipse7.Style = "HoleStyle";
            // 
            // ellipse8
            // 
            this.ellipse8.Location = new Belvefen.Drawing.Vector(133F, 38.75F);
            this.ellipse8.Size = new Belvefen.Drawing.FSize(22.5F, 22.5F);
            this.ellipse8.Style = "HoleStyle";
            // 
            // ellipse9
            // 
            this.ellipse9.Location = new Belvefen.Drawing.Vector(166F, 38.75F);
            this.ellipse9.Size = new Belvefen.Drawing.FSize(22.5F, 22.5F);
            this.ellipse9.Style = "HoleStyle";
            // 
            // ellipse10
            // 
            this.ellipse10.Location = new Belvefen.Drawing.Vector(199F, 38.75F);
            this.ellipse10.Size = new Belvefen.Drawing.FSize(22.5F, 22.5F);
            this.ellipse10.Style = "HoleStyle";
            // 
            // ellipse11
            // 
            this.ellipse11.Location = new Belvefen.Drawing.Vector(232F, 38.75F);
            this.ellipse11.Size = new Belvefen.Drawing.FSize(22.5F, 22.5F);
            this.ellipse11.Style = "HoleStyle";
            // 
            // ellipse12
            // 
            this.ellipse12.Location = new Belvefen.Drawing.Vector(265F, 38.75F);
            this.ellipse12.Size = new Belvefen.Drawing.FSize(22.5F, 22.5F);
            this.ellipse12.Style = "HoleStyle";
            // 
            // ellipse13
            // 
            this.ellipse13.Location = new Belvefen.Drawing.Vector(298F, 38.75F);
            this.ellipse13.Size = new Belvefen.Drawing.FSize(22.5F, 22.5F);
            this.ellipse13.Style = "HoleStyle";
            // 
            // ellipse14
            // 
            this.ellipse14.Location = new Belvefen.Drawing.Vector(331F, 38.75F);
            this.ellipse14.Size = new Belvefen.Drawing.FSize(22.5F, 22.5F);
            this.ellipse14.Style = "HoleStyle";
            // 
            // ellipse15
            // 
            this.ellipse15.Location = new Belvefen.Drawing.Vector(364F, 38.75F);
            this.ellipse15.Size = new Belvefen.Drawing.FSize(22.5F, 22.5F);
            this.ellipse15.Style = "HoleStyle";
            // 
            // ellipse16
            // 
            this.ellipse16.Location = new Belvefen.Drawing.Vector(397F, 38.75F);
            this.ellipse16.Size = new Belvefen.Drawing.FSize(22.5F, 22.5F);
            this.ellipse16.Style = "HoleStyle";
            // 
            // ellipse17
            // 
            this.ellipse17.Location = new Belvefen.Drawing.Vector(430F, 38.75F);
            this.ellipse17.Size = new Belvefen.Drawing.FSize(22.5F, 22.5F);
            this.ellipse17.Style = "HoleStyle";
            // 
            // ellipse18
            // 
            this.ellipse18.Location = new Belvefen.Drawing.Vector(463F, 38.75F);
            this.ellipse18.Size = new Belvefen.Drawing.FSize(22.5F, 22.5F);
            this.ellipse18.Style = "HoleStyle";
            // 
            // groupHolesCI04
            // 
            this.groupHolesCI04.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.ellipse7,
            this.ellipse8,
            this.ellipse9,
            this.ellipse10,
            this.ellipse11,
            this.ellipse12,
            this.ellipse13,
            this.ellipse14});
            // 
            // groupHolesCI06
            // 
            this.groupHolesCI06.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.ellipse15,
            this.ellipse16,
            this.ellipse17,
            this.ellipse18});
            // 
            // groupCI
            // 
            this.groupCI.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.groupHolesCI04,
            this.groupHolesCI06});
            // 
            // rectangle128
            // 
            this.rectangle128.Location = new Belvefen.Drawing.Vector(0F, 1904F);
            this.rectangle128.Size = new Belvefen.Drawing.FSize(565F, 36F);
            this.rectangle128.Style = "CabinetClosedStyle";
            // 
            // rectangle146
            // 
            this.rectangle146.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle146.Location = new Belvefen.Drawing.Vector(35F, 1909F);
            this.rectangle146.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle146.Style = "HoleVentilationStyle";
            // 
            // rectangle148
            // 
            this.rectangle148.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle148.Location = new Belvefen.Drawing.Vector(35F, 1933F);
            this.rectangle148.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle148.Style = "HoleVentilationStyle";
            // 
            // rectangle153
            // 
            this.rectangle153.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle153.Location = new Belvefen.Drawing.Vector(60F, 1909F);
            this.rectangle153.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle153.Style = "HoleVentilationStyle";
            // 
            // rectangle154
            // 
            this.rectangle154.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle154.Location = new Belvefen.Drawing.Vector(72.5F, 1917F);
            this.rectangle154.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle154.Style = "HoleVentilationStyle";
            // 
            // rectangle155
            // 
            this.rectangle155.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle155.Location = new Belvefen.Drawing.Vector(60F, 1933F);
            this.rectangle155.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle155.Style = "HoleVentilationStyle";
            // 
            // rectangle156
            // 
            this.rectangle156.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle156.Location = new Belvefen.Drawing.Vector(72.5F, 1925F);
            this.rectangle156.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle156.Style = "HoleVentilationStyle";
            // 
            // rectangle160
            // 
            this.rectangle160.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle160.Location = new Belvefen.Drawing.Vector(85F, 1909F);
            this.rectangle160.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle160.Style = "HoleVentilationStyle";
            // 
            // rectangle161
            // 
            this.rectangle161.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle161.Location = new Belvefen.Drawing.Vector(97.5F, 1917F);
            this.rectangle161.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle161.Style = "HoleVentilationStyle";
            // 
            // rectangle162
            // 
            this.rectangle162.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle162.Location = new Belvefen.Drawing.Vector(85F, 1933F);
            this.rectangle162.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle162.Style = "HoleVentilationStyle";
            // 
            // rectangle163
            // 
            this.rectangle163.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle163.Location = new Belvefen.Drawing.Vector(97.5F, 1925F);
            this.rectangle163.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle163.Style = "HoleVentilationStyle";
            // 
            // rectangle167
            // 
            this.rectangle167.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle167.Location = new Belvefen.Drawing.Vector(110F, 1909F);
            this.rectangle167.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle167.Style = "HoleVentilationStyle";
            // 
            // rectangle168
            // 
            this.rectangle168.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle168.Location = new Belvefen.Drawing.Vector(122.5F, 1917F);
            this.rectangle168.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle168.Style = "HoleVentilationStyle";
            // 
            // rectangle169
            // 
            this.rectangle169.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle169.Location = new Belvefen.Drawing.Vector(110F, 1933F);
            this.rectangle169.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle169.Style = "HoleVentilationStyle";
            // 
            // rectangle170
            // 
            this.rectangle170.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle170.Location = new Belvefen.Drawing.Vector(122.5F, 1925F);
            this.rectangle170.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle170.Style = "HoleVentilationStyle";
            // 
            // rectangle174
            // 
            this.rectangle174.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle174.Location = new Belvefen.Drawing.Vector(135F, 1909F);
            this.rectangle174.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle174.Style = "HoleVentilationStyle";
            // 
            // rectangle175
            // 
            this.rectangle175.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle175.Location = new Belvefen.Drawing.Vector(147.5F, 1917F);
            this.rectangle175.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle175.Style = "HoleVentilationStyle";
            // 
            // rectangle176
            // 
            this.rectangle176.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle176.Location = new Belvefen.Drawing.Vector(135F, 1933F);
            this.rectangle176.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle176.Style = "HoleVentilationStyle";
            // 
            // rectangle177
            // 
            this.rectangle177.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle177.Location = new Belvefen.Drawing.Vector(147.5F, 1925F);
            this.rectangle177.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle177.Style = "HoleVentilationStyle";
            // 
            // rectangle181
            // 
            this.rectangle181.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle181.Location = new Belvefen.Drawing.Vector(160F, 1909F);
            this.rectangle181.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle181.Style = "HoleVentilationStyle";
            // 
            // rectangle182
            // 
            this.rectangle182.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle182.Location = new Belvefen.Drawing.Vector(172.5F, 1917F);
            this.rectangle182.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle182.Style = "HoleVentilationStyle";
            // 
            // rectangle183
            // 
            this.rectangle183.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle183.Location = new Belvefen.Drawing.Vector(160F, 1933F);
            this.rectangle183.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle183.Style = "HoleVentilationStyle";
            // 
            // rectangle184
            // 
            this.rectangle184.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle184.Location = new Belvefen.Drawing.Vector(172.5F, 1925F);
            this.rectangle184.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle184.Style = "HoleVentilationStyle";
            // 
            // rectangle188
            // 
            this.rectangle188.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle188.Location = new Belvefen.Drawing.Vector(185F, 1909F);
            this.rectangle188.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle188.Style = "HoleVentilationStyle";
            // 
            // rectangle189
            // 
            this.rectangle189.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle189.Location = new Belvefen.Drawing.Vector(197.5F, 1917F);
            this.rectangle189.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle189.Style = "HoleVentilationStyle";
            // 
            // rectangle190
            // 
            this.rectangle190.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle190.Location = new Belvefen.Drawing.Vector(185F, 1933F);
            this.rectangle190.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle190.Style = "HoleVentilationStyle";
            // 
            // rectangle191
            // 
            this.rectangle191.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle191.Location = new Belvefen.Drawing.Vector(197.5F, 1925F);
            this.rectangle191.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle191.Style = "HoleVentilationStyle";
            // 
            // rectangle195
            // 
            this.rectangle195.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle195.Location = new Belvefen.Drawing.Vector(210F, 1909F);
            this.rectangle195.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle195.Style = "HoleVentilationStyle";
            // 
            // rectangle196
            // 
            this.rectangle196.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle196.Location = new Belvefen.Drawing.Vector(222.5F, 1917F);
            this.rectangle196.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle196.Style = "HoleVentilationStyle";
            // 
            // rectangle197
            // 
            this.rectangle197.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle197.Location = new Belvefen.Drawing.Vector(210F, 1933F);
            this.rectangle197.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle197.Style = "HoleVentilationStyle";
            // 
            // rectangle198
            // 
            this.rectangle198.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle198.Location = new Belvefen.Drawing.Vector(222.5F, 1925F);
            this.rectangle198.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle198.Style = "HoleVentilationStyle";
            // 
            // rectangle202
            // 
            this.rectangle202.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle202.Location = new Belvefen.Drawing.Vector(235F, 1909F);
            this.rectangle202.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle202.Style = "HoleVentilationStyle";
            // 
            // rectangle203
            // 
            this.rectangle203.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle203.Location = new Belvefen.Drawing.Vector(235F, 1933F);
            this.rectangle203.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle203.Style = "HoleVentilationStyle";
            // 
            // rectangle220
            // 
            this.rectangle220.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle220.Location = new Belvefen.Drawing.Vector(247.5F, 1917F);
            this.rectangle220.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle220.Style = "HoleVentilationStyle";
            // 
            // rectangle221
            // 
            this.rectangle221.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle221.Location = new Belvefen.Drawing.Vector(247.5F, 1925F);
            this.rectangle221.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle221.Style = "HoleVentilationStyle";
            // 
            // rectangle223
            // 
            this.rectangle223.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle223.Location = new Belvefen.Drawing.Vector(260F, 1909F);
            this.rectangle223.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle223.Style = "HoleVentilationStyle";
            // 
            // rectangle224
            // 
            this.rectangle224.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle224.Location = new Belvefen.Drawing.Vector(272.5F, 1917F);
            this.rectangle224.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle224.Style = "HoleVentilationStyle";
            // 
            // rectangle225
            // 
            this.rectangle225.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle225.Location = new Belvefen.Drawing.Vector(260F, 1933F);
            this.rectangle225.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle225.Style = "HoleVentilationStyle";
            // 
            // rectangle226
            // 
            this.rectangle226.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle226.Location = new Belvefen.Drawing.Vector(272.5F, 1925F);
            this.rectangle226.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle226.Style = "HoleVentilationStyle";
            // 
            // rectangle230
            // 
            this.rectangle230.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle230.Location = new Belvefen.Drawing.Vector(285F, 1909F);
            this.rectangle230.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle230.Style = "HoleVentilationStyle";
            // 
            // rectangle231
            // 
            this.rectangle231.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle231.Location = new Belvefen.Drawing.Vector(297.5F, 1917F);
            this.rectangle231.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle231.Style = "HoleVentilationStyle";
            // 
            // rectangle232
            // 
            this.rectangle232.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle232.Location = new Belvefen.Drawing.Vector(285F, 1933F);
            this.rectangle232.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle232.Style = "HoleVentilationStyle";
            // 
            // rectangle233
            // 
            this.rectangle233.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle233.Location = new Belvefen.Drawing.Vector(297.5F, 1925F);
            this.rectangle233.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle233.Style = "HoleVentilationStyle";
            // 
            // rectangle237
            // 
            this.rectangle237.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle237.Location = new Belvefen.Drawing.Vector(310F, 1909F);
            this.rectangle237.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle237.Style = "HoleVentilationStyle";
            // 
            // rectangle238
            // 
            this.rectangle238.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle238.Location = new Belvefen.Drawing.Vector(322.5F, 1917F);
            this.rectangle238.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle238.Style = "HoleVentilationStyle";
            // 
            // rectangle239
            // 
            this.rectangle239.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle239.Location = new Belvefen.Drawing.Vector(310F, 1933F);
            this.rectangle239.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle239.Style = "HoleVentilationStyle";
            // 
            // rectangle240
            // 
            this.rectangle240.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle240.Location = new Belvefen.Drawing.Vector(322.5F, 1925F);
            this.rectangle240.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle240.Style = "HoleVentilationStyle";
            // 
            // rectangle244
            // 
            this.rectangle244.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle244.Location = new Belvefen.Drawing.Vector(335F, 1909F);
            this.rectangle244.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle244.Style = "HoleVentilationStyle";
            // 
            // rectangle245
            // 
            this.rectangle245.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle245.Location = new Belvefen.Drawing.Vector(347.5F, 1917F);
            this.rectangle245.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle245.Style = "HoleVentilationStyle";
            // 
            // rectangle246
            // 
            this.rectangle246.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle246.Location = new Belvefen.Drawing.Vector(335F, 1933F);
            this.rectangle246.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle246.Style = "HoleVentilationStyle";
            // 
            // rectangle247
            // 
            this.rectangle247.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle247.Location = new Belvefen.Drawing.Vector(347.5F, 1925F);
            this.rectangle247.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle247.Style = "HoleVentilationStyle";
            // 
            // rectangle251
            // 
            this.rectangle251.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle251.Location = new Belvefen.Drawing.Vector(360F, 1909F);
            this.rectangle251.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle251.Style = "HoleVentilationStyle";
            // 
            // rectangle252
            // 
            this.rectangle252.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle252.Location = new Belvefen.Drawing.Vector(372.5F, 1917F);
            this.rectangle252.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle252.Style = "HoleVentilationStyle";
            // 
            // rectangle253
            // 
            this.rectangle253.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle253.Location = new Belvefen.Drawing.Vector(360F, 1933F);
            this.rectangle253.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle253.Style = "HoleVentilationStyle";
            // 
            // rectangle254
            // 
            this.rectangle254.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle254.Location = new Belvefen.Drawing.Vector(372.5F, 1925F);
            this.rectangle254.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle254.Style = "HoleVentilationStyle";
            // 
            // rectangle258
            // 
            this.rectangle258.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle258.Location = new Belvefen.Drawing.Vector(385F, 1909F);
            this.rectangle258.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle258.Style = "HoleVentilationStyle";
            // 
            // rectangle259
            // 
            this.rectangle259.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle259.Location = new Belvefen.Drawing.Vector(385F, 1933F);
            this.rectangle259.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle259.Style = "HoleVentilationStyle";
            // 
            // rectangle262
            // 
            this.rectangle262.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle262.Location = new Belvefen.Drawing.Vector(397.5F, 1917F);
            this.rectangle262.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle262.Style = "HoleVentilationStyle";
            // 
            // rectangle263
            // 
            this.rectangle263.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle263.Location = new Belvefen.Drawing.Vector(397.5F, 1925F);
            this.rectangle263.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle263.Style = "HoleVentilationStyle";
            // 
            // rectangle265
            // 
            this.rectangle265.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle265.Location = new Belvefen.Drawing.Vector(410F, 1909F);
            this.rectangle265.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle265.Style = "HoleVentilationStyle";
            // 
            // rectangle266
            // 
            this.rectangle266.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle266.Location = new Belvefen.Drawing.Vector(410F, 1933F);
            this.rectangle266.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle266.Style = "HoleVentilationStyle";
            // 
            // rectangle277
            // 
            this.rectangle277.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle277.Location = new Belvefen.Drawing.Vector(422.5F, 1917F);
            this.rectangle277.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle277.Style = "HoleVentilationStyle";
            // 
            // rectangle278
            // 
            this.rectangle278.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle278.Location = new Belvefen.Drawing.Vector(422.5F, 1925F);
            this.rectangle278.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle278.Style = "HoleVentilationStyle";
            // 
            // rectangle280
            // 
            this.rectangle280.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle280.Location = new Belvefen.Drawing.Vector(435F, 1909F);
            this.rectangle280.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle280.Style = "HoleVentilationStyle";
            // 
            // rectangle281
            // 
            this.rectangle281.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle281.Location = new Belvefen.Drawing.Vector(435F, 1933F);
            this.rectangle281.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle281.Style = "HoleVentilationStyle";
            // 
            // rectangle284
            // 
            this.rectangle284.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle284.Location = new Belvefen.Drawing.Vector(447.5F, 1917F);
            this.rectangle284.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle284.Style = "HoleVentilationStyle";
            // 
            // rectangle285
            // 
            this.rectangle285.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle285.Location = new Belvefen.Drawing.Vector(447.5F, 1925F);
            this.rectangle285.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle285.Style = "HoleVentilationStyle";
            // 
            // rectangle287
            // 
            this.rectangle287.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle287.Location = new Belvefen.Drawing.Vector(460F, 1909F);
            this.rectangle287.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle287.Style = "HoleVentilationStyle";
            // 
            // rectangle288
            // 
            this.rectangle288.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle288.Location = new Belvefen.Drawing.Vector(460F, 1933F);
            this.rectangle288.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle288.Style = "HoleVentilationStyle";
            // 
            // rectangle291
            // 
            this.rectangle291.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle291.Location = new Belvefen.Drawing.Vector(472.5F, 1917F);
            this.rectangle291.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle291.Style = "HoleVentilationStyle";
            // 
            // rectangle292
            // 
            this.rectangle292.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle292.Location = new Belvefen.Drawing.Vector(472.5F, 1925F);
            this.rectangle292.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle292.Style = "HoleVentilationStyle";
            // 
            // rectangle294
            // 
            this.rectangle294.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle294.Location = new Belvefen.Drawing.Vector(485F, 1909F);
            this.rectangle294.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle294.Style = "HoleVentilationStyle";
            // 
            // rectangle295
            // 
            this.rectangle295.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle295.Location = new Belvefen.Drawing.Vector(485F, 1933F);
            this.rectangle295.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle295.Style = "HoleVentilationStyle";
            // 
            // rectangle129
            // 
            this.rectangle129.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle129.Location = new Belvefen.Drawing.Vector(10F, 1909F);
            this.rectangle129.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle129.Style = "HoleVentilationStyle";
            // 
            // rectangle130
            // 
            this.rectangle130.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle130.Location = new Belvefen.Drawing.Vector(22.5F, 1917F);
            this.rectangle130.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle130.Style = "HoleVentilationStyle";
            // 
            // rectangle131
            // 
            this.rectangle131.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle131.Location = new Belvefen.Drawing.Vector(10F, 1933F);
            this.rectangle131.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle131.Style = "HoleVentilationStyle";
            // 
            // rectangle132
            // 
            this.rectangle132.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle132.Location = new Belvefen.Drawing.Vector(22.5F, 1925F);
            this.rectangle132.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle132.Style = "HoleVentilationStyle";
            // 
            // rectangle133
            // 
            this.rectangle133.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle133.Location = new Belvefen.Drawing.Vector(60F, 19.5F);
            this.rectangle133.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle133.Style = "HoleVentilationStyle";
            // 
            // rectangle134
            // 
            this.rectangle134.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle134.Location = new Belvefen.Drawing.Vector(85F, 19.5F);
            this.rectangle134.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle134.Style = "HoleVentilationStyle";
            // 
            // rectangle135
            // 
            this.rectangle135.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle135.Location = new Belvefen.Drawing.Vector(110F, 19.5F);
            this.rectangle135.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle135.Style = "HoleVentilationStyle";
            // 
            // rectangle136
            // 
            this.rectangle136.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle136.Location = new Belvefen.Drawing.Vector(135F, 19.5F);
            this.rectangle136.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle136.Style = "HoleVentilationStyle";
            // 
            // rectangle137
            // 
            this.rectangle137.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle137.Location = new Belvefen.Drawing.Vector(160F, 19.5F);
            this.rectangle137.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle137.Style = "HoleVentilationStyle";
            // 
            // rectangle138
            // 
            this.rectangle138.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle138.Location = new Belvefen.Drawing.Vector(185F, 19.5F);
            this.rectangle138.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle138.Style = "HoleVentilationStyle";
            // 
            // rectangle139
            // 
            this.rectangle139.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle139.Location = new Belvefen.Drawing.Vector(210F, 19.5F);
            this.rectangle139.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle139.Style = "HoleVentilationStyle";
            // 
            // rectangle140
            // 
            this.rectangle140.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle140.Location = new Belvefen.Drawing.Vector(235F, 19.5F);
            this.rectangle140.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle140.Style = "HoleVentilationStyle";
            // 
            // rectangle141
            // 
            this.rectangle141.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle141.Location = new Belvefen.Drawing.Vector(260F, 19.5F);
            this.rectangle141.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle141.Style = "HoleVentilationStyle";
            // 
            // rectangle142
            // 
            this.rectangle142.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle142.Location = new Belvefen.Drawing.Vector(285F, 19.5F);
            this.rectangle142.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle142.Style = "HoleVentilationStyle";
            // 
            // rectangle143
            // 
            this.rectangle143.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle143.Location = new Belvefen.Drawing.Vector(310F, 19.5F);
            this.rectangle143.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle143.Style = "HoleVentilationStyle";
            // 
            // rectangle144
            // 
            this.rectangle144.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle144.Location = new Belvefen.Drawing.Vector(335F, 19.5F);
            this.rectangle144.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle144.Style = "HoleVentilationStyle";
            // 
            // rectangle145
            // 
            this.rectangle145.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle145.Location = new Belvefen.Drawing.Vector(360F, 19.5F);
            this.rectangle145.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle145.Style = "HoleVentilationStyle";
            // 
            // rectangle150
            // 
            this.rectangle150.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle150.Location = new Belvefen.Drawing.Vector(385F, 19.5F);
            this.rectangle150.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle150.Style = "HoleVentilationStyle";
            // 
            // rectangle151
            // 
            this.rectangle151.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle151.Location = new Belvefen.Drawing.Vector(410F, 19.5F);
            this.rectangle151.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle151.Style = "HoleVentilationStyle";
            // 
            // rectangle152
            // 
            this.rectangle152.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle152.Location = new Belvefen.Drawing.Vector(435F, 19.5F);
            this.rectangle152.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle152.Style = "HoleVentilationStyle";
            // 
            // rectangle157
            // 
            this.rectangle157.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle157.Location = new Belvefen.Drawing.Vector(460F, 19.5F);
            this.rectangle157.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle157.Style = "HoleVentilationStyle";
            // 
            // rectangle158
            // 
            this.rectangle158.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle158.Location = new Belvefen.Drawing.Vector(485F, 19.5F);
            this.rectangle158.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle158.Style = "HoleVentilationStyle";
            // 
            // rectangle159
            // 
            this.rectangle159.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle159.Location = new Belvefen.Drawing.Vector(510F, 19.5F);
            this.rectangle159.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle159.Style = "HoleVentilationStyle";
            // 
            // rectangle164
            // 
            this.rectangle164.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle164.Location = new Belvefen.Drawing.Vector(35F, 19.5F);
            this.rectangle164.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle164.Style = "HoleVentilationStyle";
            // 
            // rectangle165
            // 
            this.rectangle165.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle165.Location = new Belvefen.Drawing.Vector(10F, 19.5F);
            this.rectangle165.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle165.Style = "HoleVentilationStyle";
            // 
            // rectangle166
            // 
            this.rectangle166.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle166.Location = new Belvefen.Drawing.Vector(72.5F, 11.5F);
            this.rectangle166.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle166.Style = "HoleVentilationStyle";
            // 
            // rectangle171
            // 
            this.rectangle171.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle171.Location = new Belvefen.Drawing.Vector(97.5F, 11.5F);
            this.rectangle171.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle171.Style = "HoleVentilationStyle";
            // 
            // rectangle172
            // 
            this.rectangle172.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle172.Location = new Belvefen.Drawing.Vector(122.5F, 11.5F);
            this.rectangle172.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle172.Style = "HoleVentilationStyle";
            // 
            // rectangle173
            // 
            this.rectangle173.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle173.Location = new Belvefen.Drawing.Vector(147.5F, 11.5F);
            this.rectangle173.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle173.Style = "HoleVentilationStyle";
            // 
            // rectangle178
            // 
            this.rectangle178.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle178.Location = new Belvefen.Drawing.Vector(172.5F, 11.5F);
            this.rectangle178.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle178.Style = "HoleVentilationStyle";
            // 
            // rectangle179
            // 
            this.rectangle179.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle179.Location = new Belvefen.Drawing.Vector(197.5F, 11.5F);
            this.rectangle179.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle179.Style = "HoleVentilationStyle";
            // 
            // rectangle180
            // 
            this.rectangle180.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle180.Location = new Belvefen.Drawing.Vector(222.5F, 11.5F);
            this.rectangle180.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle180.Style = "HoleVentilationStyle";
            // 
            // rectangle185
            // 
            this.rectangle185.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle185.Location = new Belvefen.Drawing.Vector(247.5F, 11.5F);
            this.rectangle185.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle185.Style = "HoleVentilationStyle";
            // 
            // rectangle186
            // 
            this.rectangle186.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle186.Location = new Belvefen.Drawing.Vector(272.5F, 11.5F);
            this.rectangle186.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle186.Style = "HoleVentilationStyle";
            // 
            // rectangle187
            // 
            this.rectangle187.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle187.Location = new Belvefen.Drawing.Vector(297.5F, 11.5F);
            this.rectangle187.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle187.Style = "HoleVentilationStyle";
            // 
            // rectangle192
            // 
            this.rectangle192.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle192.Location = new Belvefen.Drawing.Vector(322.5F, 11.5F);
            this.rectangle192.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle192.Style = "HoleVentilationStyle";
            // 
            // rectangle193
            // 
            this.rectangle193.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle193.Location = new Belvefen.Drawing.Vector(347.5F, 11.5F);
            this.rectangle193.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle193.Style = "HoleVentilationStyle";
            // 
            // rectangle194
            // 
            this.rectangle194.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle194.Location = new Belvefen.Drawing.Vector(372.5F, 11.5F);
            this.rectangle194.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle194.Style = "HoleVentilationStyle";
            // 
            // rectangle199
            // 
            this.rectangle199.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle199.Location = new Belvefen.Drawing.Vector(397.5F, 11.5F);
            this.rectangle199.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle199.Style = "HoleVentilationStyle";
            // 
            // rectangle200
            // 
            this.rectangle200.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle200.Location = new Belvefen.Drawing.Vector(422.5F, 11.5F);
            this.rectangle200.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle200.Style = "HoleVentilationStyle";
            // 
            // rectangle201
            // 
            this.rectangle201.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle201.Location = new Belvefen.Drawing.Vector(447.5F, 11.5F);
            this.rectangle201.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle201.Style = "HoleVentilationStyle";
            // 
            // rectangle204
            // 
            this.rectangle204.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle204.Location = new Belvefen.Drawing.Vector(472.5F, 11.5F);
            this.rectangle204.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle204.Style = "HoleVentilationStyle";
            // 
            // rectangle205
            // 
            this.rectangle205.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle205.Location = new Belvefen.Drawing.Vector(497.5F, 11.5F);
            this.rectangle205.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle205.Style = "HoleVentilationStyle";
            // 
            // rectangle206
            // 
            this.rectangle206.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle206.Location = new Belvefen.Drawing.Vector(47.5F, 11.5F);
            this.rectangle206.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle206.Style = "HoleVentilationStyle";
            // 
            // rectangle207
            // 
            this.rectangle207.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle207.Location = new Belvefen.Drawing.Vector(22.5F, 11.5F);
            this.rectangle207.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle207.Style = "HoleVentilationStyle";
            // 
            // rectangle242
            // 
            this.rectangle242.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle242.Location = new Belvefen.Drawing.Vector(35F, 3.5F);
            this.rectangle242.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle242.Style = "HoleVentilationStyle";
            // 
            // rectangle243
            // 
            this.rectangle243.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle243.Location = new Belvefen.Drawing.Vector(60F, 3.5F);
            this.rectangle243.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle243.Style = "HoleVentilationStyle";
            // 
            // rectangle248
            // 
            this.rectangle248.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle248.Location = new Belvefen.Drawing.Vector(85F, 3.5F);
            this.rectangle248.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle248.Style = "HoleVentilationStyle";
            // 
            // rectangle249
            // 
            this.rectangle249.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle249.Location = new Belvefen.Drawing.Vector(110F, 3.5F);
            this.rectangle249.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle249.Style = "HoleVentilationStyle";
            // 
            // rectangle250
            // 
            this.rectangle250.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle250.Location = new Belvefen.Drawing.Vector(135F, 3.5F);
            this.rectangle250.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle250.Style = "HoleVentilationStyle";
            // 
            // rectangle255
            // 
            this.rectangle255.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle255.Location = new Belvefen.Drawing.Vector(160F, 3.5F);
            this.rectangle255.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle255.Style = "HoleVentilationStyle";
            // 
            // rectangle256
            // 
            this.rectangle256.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle256.Location = new Belvefen.Drawing.Vector(185F, 3.5F);
            this.rectangle256.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle256.Style = "HoleVentilationStyle";
            // 
            // rectangle257
            // 
            this.rectangle257.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle257.Location = new Belvefen.Drawing.Vector(210F, 3.5F);
            this.rectangle257.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle257.Style = "HoleVentilationStyle";
            // 
            // rectangle260
            // 
            this.rectangle260.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle260.Location = new Belvefen.Drawing.Vector(235F, 3.5F);
            this.rectangle260.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle260.Style = "HoleVentilationStyle";
            // 
            // rectangle261
            // 
            this.rectangle261.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle261.Location = new Belvefen.Drawing.Vector(260F, 3.5F);
            this.rectangle261.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle261.Style = "HoleVentilationStyle";
            // 
            // rectangle264
            // 
            this.rectangle264.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle264.Location = new Belvefen.Drawing.Vector(285F, 3.5F);
            this.rectangle264.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle264.Style = "HoleVentilationStyle";
            // 
            // rectangle267
            // 
            this.rectangle267.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle267.Location = new Belvefen.Drawing.Vector(310F, 3.5F);
            this.rectangle267.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle267.Style = "HoleVentilationStyle";
            // 
            // rectangle268
            // 
            this.rectangle268.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle268.Location = new Belvefen.Drawing.Vector(335F, 3.5F);
            this.rectangle268.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle268.Style = "HoleVentilationStyle";
            // 
            // rectangle269
            // 
            this.rectangle269.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle269.Location = new Belvefen.Drawing.Vector(360F, 3.5F);
            this.rectangle269.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle269.Style = "HoleVentilationStyle";
            // 
            // rectangle270
            // 
            this.rectangle270.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle270.Location = new Belvefen.Drawing.Vector(385F, 3.5F);
            this.rectangle270.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle270.Style = "HoleVentilationStyle";
            // 
            // rectangle271
            // 
            this.rectangle271.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle271.Location = new Belvefen.Drawing.Vector(410F, 3.5F);
            this.rectangle271.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle271.Style = "HoleVentilationStyle";
            // 
            // rectangle272
            // 
            this.rectangle272.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle272.Location = new Belvefen.Drawing.Vector(435F, 3.5F);
            this.rectangle272.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle272.Style = "HoleVentilationStyle";
            // 
            // rectangle273
            // 
            this.rectangle273.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle273.Location = new Belvefen.Drawing.Vector(460F, 3.5F);
            this.rectangle273.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle273.Style = "HoleVentilationStyle";
            // 
            // rectangle274
            // 
            this.rectangle274.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle274.Location = new Belvefen.Drawing.Vector(485F, 3.5F);
            this.rectangle274.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle274.Style = "HoleVentilationStyle";
            // 
            // rectangle275
            // 
            this.rectangle275.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle275.Location = new Belvefen.Drawing.Vector(510F, 3.5F);
            this.rectangle275.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle275.Style = "HoleVentilationStyle";
            // 
            // rectangle276
            // 
            this.rectangle276.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle276.Location = new Belvefen.Drawing.Vector(10F, 3.5F);
            this.rectangle276.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle276.Style = "HoleVentilationStyle";
            // 
            // ellipse19
            // 
            this.ellipse19.Location = new Belvefen.Drawing.Vector(42.4853F, 1916.486F);
            this.ellipse19.Size = new Belvefen.Drawing.FSize(12F, 12F);
            this.ellipse19.Style = "SilverStyle";
            // 
            // rectangle208
            // 
            this.rectangle208.Fill = new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.LightGray);
            this.rectangle208.Location = new Belvefen.Drawing.Vector(47.28529F, 1916.486F);
            this.rectangle208.Size = new Belvefen.Drawing.FSize(2.4F, 12F);
            // 
            // group8
            // 
            this.group8.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.ellipse19,
            this.rectangle208});
            this.group8.Rotation = 45F;
            // 
            // group11
            // 
            this.group11.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.ellipse21,
            this.rectangle210});
            this.group11.Rotation = 45F;
            // 
            // ellipse21
            // 
            this.ellipse21.Location = new Belvefen.Drawing.Vector(510.4855F, 1916.485F);
            this.ellipse21.Size = new Belvefen.Drawing.FSize(12F, 12F);
            this.ellipse21.Style = "SilverStyle";
            // 
            // rectangle210
            // 
            this.rectangle210.Fill = new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.LightGray);
            this.rectangle210.Location = new Belvefen.Drawing.Vector(515.2855F, 1916.485F);
            this.rectangle210.Size = new Belvefen.Drawing.FSize(2.4F, 12F);
            // 
            // group6
            // 
            this.group6.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle159,
            this.rectangle205,
            this.rectangle275});
            // 
            // rectangle209
            // 
            this.rectangle209.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle209.Location = new Belvefen.Drawing.Vector(535F, 19.5F);
            this.rectangle209.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle209.Style = "HoleVentilationStyle";
            // 
            // rectangle211
            // 
            this.rectangle211.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle211.Location = new Belvefen.Drawing.Vector(522.5F, 11.5F);
            this.rectangle211.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle211.Style = "HoleVentilationStyle";
            // 
            // rectangle212
            // 
            this.rectangle212.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle212.Location = new Belvefen.Drawing.Vector(535F, 3.5F);
            this.rectangle212.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle212.Style = "HoleVentilationStyle";
            // 
            // group7
            // 
            this.group7.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle209,
            this.rectangle211,
            this.rectangle212});
            // 
            // groupVentilationXMCTBTop
            // 
            this.groupVentilationXMCTBTop.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle133,
            this.rectangle134,
            this.rectangle135,
            this.rectangle136,
            this.rectangle137,
            this.rectangle138,
            this.rectangle139,
            this.rectangle140,
            this.rectangle141,
            this.rectangle142,
            this.rectangle143,
            this.rectangle144,
            this.rectangle145,
            this.rectangle150,
            this.rectangle151,
            this.rectangle152,
            this.rectangle157,
            this.rectangle158,
            this.rectangle164,
            this.rectangle165,
            this.rectangle166,
            this.rectangle171,
            this.rectangle172,
            this.rectangle173,
            this.rectangle178,
            this.rectangle179,
            this.rectangle180,
            this.rectangle185,
            this.rectangle186,
            this.rectangle187,
            this.rectangle192,
            this.rectangle193,
            this.rectangle194,
            this.rectangle199,
            this.rectangle200,
            this.rectangle201,
            this.rectangle204,
            this.rectangle206,
            this.rectangle207,
            this.rectangle242,
            this.rectangle243,
            this.rectangle248,
            this.rectangle249,
            this.rectangle250,
            this.rectangle255,
            this.rectangle256,
            this.rectangle257,
            this.rectangle260,
            this.rectangle261,
            this.rectangle264,
            this.rectangle267,
            this.rectangle268,
            this.rectangle269,
            this.rectangle270,
            this.rectangle271,
            this.rectangle272,
            this.rectangle273,
            this.rectangle274,
            this.rectangle276,
            this.group6,
            this.group7});
            // 
            // rectangle213
            // 
            this.rectangle213.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle213.Location = new Belvefen.Drawing.Vector(535F, 1933F);
            this.rectangle213.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle213.Style = "HoleVentilationStyle";
            // 
            // rectangle214
            // 
            this.rectangle214.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle214.Location = new Belvefen.Drawing.Vector(522.5F, 1917F);
            this.rectangle214.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle214.Style = "HoleVentilationStyle";
            // 
            // rectangle215
            // 
            this.rectangle215.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle215.Location = new Belvefen.Drawing.Vector(522.5F, 1925F);
            this.rectangle215.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle215.Style = "HoleVentilationStyle";
            // 
            // rectangle216
            // 
            this.rectangle216.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle216.Location = new Belvefen.Drawing.Vector(535F, 1909F);
            this.rectangle216.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle216.Style = "HoleVentilationStyle";
            // 
            // group2
            // 
            this.group2.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle213,
            this.rectangle214,
            this.rectangle215,
            this.rectangle216});
            // 
            // group3
            // 
            this.group3.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.group8,
            this.group11});
            // 
            // rectangle301
            // 
            this.rectangle301.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle301.Location = new Belvefen.Drawing.Vector(510F, 1909F);
            this.rectangle301.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle301.Style = "HoleVentilationStyle";
            // 
            // rectangle302
            // 
            this.rectangle302.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle302.Location = new Belvefen.Drawing.Vector(510F, 1933F);
            this.rectangle302.Size = new Belvefen.Drawing.FSize(20F, 3F);
            this.rectangle302.Style = "HoleVentilationStyle";
            // 
            // polylineRander
            // 
            this.polylineRander.Closed = true;
            this.polylineRander.DrawAction = Belvefen.Drawing.ShapeDrawAction.Auto;
            this.polylineRander.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(0F, 0F),
            new Belvefen.Drawing.Vector(590F, 0F),
            new Belvefen.Drawing.Vector(590F, 400F),
            new Belvefen.Drawing.Vector(0F, 400F)});
            // 
            // rectangleBottom
            // 
            this.rectangleBottom.Location = new Belvefen.Drawing.Vector(0F, 122.5F);
            this.rectangleBottom.Size = new Belvefen.Drawing.FSize(590F, 77.5F);
            this.rectangleBottom.Style = "CabinetClosedStyle";
            // 
            // rectangleLeft
            // 
            this.rectangleLeft.Location = new Belvefen.Drawing.Vector(0F, 0F);
            this.rectangleLeft.Size = new Belvefen.Drawing.FSize(50F, 400F);
            this.rectangleLeft.Style = "CabinetClosedStyle";
            // 
            // rectangleRight
            // 
            this.rectangleRight.Location = new Belvefen.Drawing.Vector(540F, 0F);
            this.rectangleRight.Size = new Belvefen.Drawing.FSize(50F, 400F);
            this.rectangleRight.Style = "CabinetClosedStyle";
            // 
            // rectangleOpen
            // 
            this.rectangleOpen.Location = new Belvefen.Drawing.Vector(50F, 77.5F);
            this.rectangleOpen.Size = new Belvefen.Drawing.FSize(490F, 45F);
            this.rectangleOpen.Style = "TransparentStyle";
            // 
            // groupWidth
            // 
            this.groupWidth.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleBottom,
            this.rectangleTop});
            // 
            // groupHeight
            // 
            this.groupHeight.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleLeft,
            this.rectangleRight});
            // 
            // polyline1
            // 
            this.polyline1.Closed = true;
            this.polyline1.DrawAction = Belvefen.Drawing.ShapeDrawAction.Auto;
            this.polyline1.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(0F, 1904F),
            new Belvefen.Drawing.Vector(565F, 1904F),
            new Belvefen.Drawing.Vector(565F, 1940F),
            new Belvefen.Drawing.Vector(0F, 1940F)});
            // 
            // group1
            // 
            this.group1.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle128,
            this.group3,
            this.polyline1});
            // 
            // groupVentilationXMCTBVBottom
            // 
            this.groupVentilationXMCTBVBottom.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle155,
            this.rectangle162,
            this.rectangle169,
            this.rectangle176,
            this.rectangle183,
            this.rectangle190,
            this.rectangle197,
            this.rectangle203,
            this.rectangle225,
            this.rectangle232,
            this.rectangle239,
            this.rectangle246,
            this.rectangle253,
            this.rectangle259,
            this.rectangle266,
            this.rectangle281,
            this.rectangle288,
            this.rectangle295,
            this.rectangle148,
            this.rectangle131,
            this.rectangle154,
            this.rectangle161,
            this.rectangle168,
            this.rectangle175,
            this.rectangle182,
            this.rectangle189,
            this.rectangle196,
            this.rectangle220,
            this.rectangle224,
            this.rectangle231,
            this.rectangle238,
            this.rectangle245,
            this.rectangle252,
            this.rectangle262,
            this.rectangle277,
            this.rectangle284,
            this.rectangle291,
            this.rectangle130,
            this.rectangle156,
            this.rectangle163,
            this.rectangle170,
            this.rectangle177,
            this.rectangle184,
            this.rectangle191,
            this.rectangle198,
            this.rectangle221,
            this.rectangle226,
            this.rectangle233,
            this.rectangle240,
            this.rectangle247,
            this.rectangle254,
            this.rectangle263,
            this.rectangle278,
            this.rectangle285,
            this.rectangle292,
            this.rectangle132,
            this.rectangle146,
            this.rectangle153,
            this.rectangle160,
            this.rectangle167,
            this.rectangle174,
            this.rectangle181,
            this.rectangle188,
            this.rectangle195,
            this.rectangle202,
            this.rectangle223,
            this.rectangle230,
            this.rectangle237,
            this.rectangle244,
            this.rectangle251,
            this.rectangle258,
            this.rectangle265,
            this.rectangle280,
            this.rectangle287,
            this.rectangle294,
            this.rectangle129,
            this.rectangle302,
            this.rectangle301,
            this.group2});
            // 
            // groupXMCTBBottom
            // 
            this.groupXMCTBBottom.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.group1,
            this.groupVentilationXMCTBVBottom});
            // 
            // rectangleBottomRow2
            // 
            this.rectangleBottomRow2.Location = new Belvefen.Drawing.Vector(0F, 322.5F);
            this.rectangleBottomRow2.Size = new Belvefen.Drawing.FSize(590F, 77.5F);
            this.rectangleBottomRow2.Style = "CabinetClosedStyle";
            // 
            // rectangleTopRow2
            // 
            this.rectangleTopRow2.Location = new Belvefen.Drawing.Vector(0F, 122.5F);
            this.rectangleTopRow2.Size = new Belvefen.Drawing.FSize(590F, 155F);
            this.rectangleTopRow2.Style = "CabinetClosedStyle";
            // 
            // rectangleOpenRow2
            // 
            this.rectangleOpenRow2.Location = new Belvefen.Drawing.Vector(50F, 277.5F);
            this.rectangleOpenRow2.Size = new Belvefen.Drawing.FSize(490F, 45F);
            this.rectangleOpenRow2.Style = "CabinetOpenStyle";
            // 
            // groupWidthRow2
            // 
            this.groupWidthRow2.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleTopRow2,
            this.rectangleBottomRow2});
            // 
            // groupRow2
            // 
            this.groupRow2.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.groupWidthRow2,
            this.rectangleOpenRow2});
            // 
            // rectangleLeftColumn2
            // 
            this.rectangleLeftColumn2.Location = new Belvefen.Drawing.Vector(590F, 0F);
            this.rectangleLeftColumn2.Size = new Belvefen.Drawing.FSize(50F, 400F);
            this.rectangleLeftColumn2.Style = "CabinetClosedStyle";
            // 
            // rectangleRightColumn2
            // 
            this.rectangleRightColumn2.Location = new Belvefen.Drawing.Vector(1130F, 0F);
            this.rectangleRightColumn2.Size = new Belvefen.Drawing.FSize(50F, 400F);
            this.rectangleRightColumn2.Style = "CabinetClosedStyle";
            // 
            // rectangleBottomColumn2
            // 
            this.rectangleBottomColumn2.Location = new Belvefen.Drawing.Vector(590F, 300F);
            this.rectangleBottomColumn2.Size = new Belvefen.Drawing.FSize(590F, 100F);
            this.rectangleBottomColumn2.Style = "CabinetClosedStyle";
            // 
            // rectangleTopColumn2
            // 
            this.rectangleTopColumn2.Location = new Belvefen.Drawing.Vector(590F, 0F);
            this.rectangleTopColumn2.Size = new Belvefen.Drawing.FSize(590F, 77.5F);
            this.rectangleTopColumn2.Style = "CabinetClosedStyle";
            // 
            // rectangleOpenColumn2
            // 
            this.rectangleOpenColumn2.Location = new Belvefen.Drawing.Vector(640F, 77.5F);
            this.rectangleOpenColumn2.Size = new Belvefen.Drawing.FSize(490F, 223.5F);
            this.rectangleOpenColumn2.Style = "CabinetOpenStyle";
            // 
            // ellipse35
            // 
            this.ellipse35.Location = new Belvefen.Drawing.Vector(600F, 25F);
            this.ellipse35.Size = new Belvefen.Drawing.FSize(12F, 12F);
            this.ellipse35.Style = "SilverStyle";
            // 
            // rectangle528
            // 
            this.rectangle528.Fill = new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.LightGray);
            this.rectangle528.Location = new Belvefen.Drawing.Vector(604.8F, 25F);
            this.rectangle528.Size = new Belvefen.Drawing.FSize(2.4F, 12F);
            // 
            // groupScrewTopLeftColumn2
            // 
            this.groupScrewTopLeftColumn2.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.ellipse35,
            this.rectangle528});
            this.groupScrewTopLeftColumn2.Rotation = 45F;
            // 
            // ellipse36
            // 
            this.ellipse36.Location = new Belvefen.Drawing.Vector(600F, 113F);
            this.ellipse36.Size = new Belvefen.Drawing.FSize(12F, 12F);
            this.ellipse36.Style = "SilverStyle";
            // 
            // rectangle529
            // 
            this.rectangle529.Fill = new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.LightGray);
            this.rectangle529.Location = new Belvefen.Drawing.Vector(604.8F, 113F);
            this.rectangle529.Size = new Belvefen.Drawing.FSize(2.4F, 12F);
            // 
            // groupScrewBottomLeftColumn2
            // 
            this.groupScrewBottomLeftColumn2.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.ellipse36,
            this.rectangle529});
            this.groupScrewBottomLeftColumn2.Rotation = 45F;
            // 
            // ellipse37
            // 
            this.ellipse37.Location = new Belvefen.Drawing.Vector(1068F, 25F);
            this.ellipse37.Size = new Belvefen.Drawing.FSize(12F, 12F);
            this.ellipse37.Style = "SilverStyle";
            // 
            // rectangle530
            // 
            this.rectangle530.Fill = new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.LightGray);
            this.rectangle530.Location = new Belvefen.Drawing.Vector(1072.8F, 25F);
            this.rectangle530.Size = new Belvefen.Drawing.FSize(2.4F, 12F);
            // 
            // groupScrewTopRightColumn2
            // 
            this.groupScrewTopRightColumn2.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.ellipse37,
            this.rectangle530});
            this.groupScrewTopRightColumn2.Rotation = 45F;
            // 
            // ellipse38
            // 
            this.ellipse38.Location = new Belvefen.Drawing.Vector(1068F, 113F);
            this.ellipse38.Size = new Belvefen.Drawing.FSize(12F, 12F);
            this.ellipse38.Style = "SilverStyle";
            // 
            // rectangle531
            // 
            this.rectangle531.Fill = new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.LightGray);
            this.rectangle531.Location = new Belvefen.Drawing.Vector(1072.8F, 113F);
            this.rectangle531.Size = new Belvefen.Drawing.FSize(2.4F, 12F);
            // 
            // groupScrewBottomRightColumn2
            // 
            this.groupScrewBottomRightColumn2.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.ellipse38,
            this.rectangle531});
            this.groupScrewBottomRightColumn2.Rotation = 45F;
            // 
            // polylineRanderColumn2
            // 
            this.polylineRanderColumn2.Closed = true;
            this.polylineRanderColumn2.DrawAction = Belvefen.Drawing.ShapeDrawAction.Auto;
            this.polylineRanderColumn2.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(590F, 0F),
            new Belvefen.Drawing.Vector(1180F, 0F),
            new Belvefen.Drawing.Vector(1180F, 400F),
            new Belvefen.Drawing.Vector(590F, 400F)});
            // 
            // groupHeightColumn2
            // 
            this.groupHeightColumn2.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleLeftColumn2,
            this.rectangleRightColumn2});
            // 
            // groupWidthColumn2
            // 
            this.groupWidthColumn2.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleBottomColumn2,
            this.rectangleTopColumn2});
            // 
            // groupScrewsRightColumn2
            // 
            this.groupScrewsRightColumn2.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.groupScrewTopRightColumn2,
            this.groupScrewBottomRightColumn2});
            // 
            // rectangleHandle
            // 
            this.rectangleHandle.Fill = new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.FromArgb(64, 64, 64));
            this.rectangleHandle.Location = new Belvefen.Drawing.Vector(540F, 15F);
            this.rectangleHandle.Size = new Belvefen.Drawing.FSize(25F, 170F);
            // 
            // rectangleHandleColumn2
            // 
            this.rectangleHandleColumn2.Fill = new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.FromArgb(64, 64, 64));
            this.rectangleHandleColumn2.Location = new Belvefen.Drawing.Vector(1130F, 15F);
            this.rectangleHandleColumn2.Size = new Belvefen.Drawing.FSize(25F, 170F);
            // 
            // groupColumn1
            // 
            this.groupColumn1.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.groupHeight,
            this.groupRow2,
            this.groupWidth,
            this.rectangleOpen,
            this.groupVentilationXMCTBTop,
            this.groupScrewCL,
            this.groupVentilation,
            this.groupCI,
            this.groupScrewsC,
            this.polylineRander,
            this.rectangleHandle});
            // 
            // groupColumn2
            // 
            this.groupColumn2.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.groupHeightColumn2,
            this.groupWidthColumn2,
            this.rectangleOpenColumn2,
            this.groupScrewTopLeftColumn2,
            this.polylineRanderColumn2,
            this.groupScrewsRightColumn2,
            this.rectangleHandleColumn2,
            this.groupScrewBottomLeftColumn2});
            // 
            // rectangle1046
            // 
            this.rectangle1046.Location = new Belvefen.Drawing.Vector(0F, 487.5F);
            this.rectangle1046.Size = new Belvefen.Drawing.FSize(20F, 40F);
            this.rectangle1046.Style = "BlackStyle";
            // 
            // rectangle1047
            // 
            this.rectangle1047.Location = new Belvefen.Drawing.Vector(0F, 497.5F);
            this.rectangle1047.Size = new Belvefen.Drawing.FSize(20F, 20F);
            this.rectangle1047.Style = "BlackStyle";
            // 
            // groupHingeBottom
            // 
            this.groupHingeBottom.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle1046,
            this.rectangle1047});
            // 
            // rectangle1044
            // 
            this.rectangle1044.Location = new Belvefen.Drawing.Vector(0F, 112.5F);
            this.rectangle1044.Size = new Belvefen.Drawing.FSize(20F, 40F);
            this.rectangle1044.Style = "BlackStyle";
            // 
            // rectangle1045
            // 
            this.rectangle1045.Location = new Belvefen.Drawing.Vector(0F, 122.5F);
            this.rectangle1045.Size = new Belvefen.Drawing.FSize(20F, 20F);
            this.rectangle1045.Style = "BlackStyle";
            // 
            // groupHingeTop
            // 
            this.groupHingeTop.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle1044,
            this.rectangle1045});
            // 
            // groupHinge
            // 
            this.groupHinge.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.groupHingeBottom,
            this.groupHingeTop});
            // 
            // rectangleLeftCM
            // 
            this.rectangleLeftCM.Location = new Belvefen.Drawing.Vector(0F, 0F);
            this.rectangleLeftCM.Size = new Belvefen.Drawing.FSize(35F, 200F);
            this.rectangleLeftCM.Style = "CabinetClosedStyle";
            // 
            // rectangleRightCM
            // 
            this.rectangleRightCM.Location = new Belvefen.Drawing.Vector(290F, 0F);
            this.rectangleRightCM.Size = new Belvefen.Drawing.FSize(35F, 200F);
            this.rectangleRightCM.Style = "CabinetClosedStyle";
            // 
            // rectangleOpenBottomLeftCM
            // 
            this.rectangleOpenBottomLeftCM.Location = new Belvefen.Drawing.Vector(35F, 131F);
            this.rectangleOpenBottomLeftCM.Size = new Belvefen.Drawing.FSize(68F, 68F);
            this.rectangleOpenBottomLeftCM.Style = "CabinetOpenStyle";
            // 
            // rectangleBottomCM
            // 
            this.rectangleBottomCM.Location = new Belvefen.Drawing.Vector(0F, 159F);
            this.rectangleBottomCM.Size = new Belvefen.Drawing.FSize(325F, 41F);
            this.rectangleBottomCM.Style = "CabinetClosedStyle";
            // 
            // rectangleTopCM
            // 
            this.rectangleTopCM.Location = new Belvefen.Drawing.Vector(0F, 0F);
            this.rectangleTopCM.Size = new Belvefen.Drawing.FSize(325F, 41F);
            this.rectangleTopCM.Style = "CabinetClosedStyle";
            // 
            // rectangleOpenTopLeftCM
            // 
            this.rectangleOpenTopLeftCM.Location = new Belvefen.Drawing.Vector(35F, 41F);
            this.rectangleOpenTopLeftCM.Size = new Belvefen.Drawing.FSize(68F, 68F);
            this.rectangleOpenTopLeftCM.Style = "CabinetOpenStyle";
            // 
            // ellipse39
            // 
            this.ellipse39.Location = new Belvefen.Drawing.Vector(10F, 25F);
            this.ellipse39.Size = new Belvefen.Drawing.FSize(12F, 12F);
            this.ellipse39.Style = "SilverStyle";
            // 
            // rectangle532
            // 
            this.rectangle532.Fill = new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.LightGray);
            this.rectangle532.Location = new Belvefen.Drawing.Vector(14.80005F, 25F);
            this.rectangle532.Size = new Belvefen.Drawing.FSize(2.4F, 12F);
            // 
            // groupScrewTopLeftCM
            // 
            this.groupScrewTopLeftCM.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.ellipse39,
            this.rectangle532});
            this.groupScrewTopLeftCM.Rotation = 45F;
            // 
            // ellipse40
            // 
            this.ellipse40.Location = new Belvefen.Drawing.Vector(10F, 113F);
            this.ellipse40.Size = new Belvefen.Drawing.FSize(12F, 12F);
            this.ellipse40.Style = "SilverStyle";
            // 
            // rectangle533
            // 
            this.rectangle533.Fill = new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.LightGray);
            this.rectangle533.Location = new Belvefen.Drawing.Vector(14.80005F, 113F);
            this.rectangle533.Size = new Belvefen.Drawing.FSize(2.4F, 12F);
            // 
            // groupScrewBottomLeftCM
            // 
            this.groupScrewBottomLeftCM.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.ellipse40,
            this.rectangle533});
            this.groupScrewBottomLeftCM.Rotation = 45F;
            // 
            // ellipse41
            // 
            this.ellipse41.Location = new Belvefen.Drawing.Vector(303F, 25F);
            this.ellipse41.Size = new Belvefen.Drawing.FSize(12F, 12F);
            this.ellipse41.Style = "SilverStyle";
            // 
            // rectangle534
            // 
            this.rectangle534.Fill = new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.LightGray);
            this.rectangle534.Location = new Belvefen.Drawing.Vector(307.8F, 25F);
            this.rectangle534.Size = new Belvefen.Drawing.FSize(2.4F, 12F);
            // 
            // groupScrewTopRigthCM
            // 
            this.groupScrewTopRigthCM.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.ellipse41,
            this.rectangle534});
            this.groupScrewTopRigthCM.Rotation = 45F;
            // 
            // ellipse42
            // 
            this.ellipse42.Location = new Belvefen.Drawing.Vector(303F, 113F);
            this.ellipse42.Size = new Belvefen.Drawing.FSize(12F, 12F);
            this.ellipse42.Style = "SilverStyle";
            // 
            // rectangle535
            // 
            this.rectangle535.Fill = new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.LightGray);
            this.rectangle535.Location = new Belvefen.Drawing.Vector(307.8F, 113F);
            this.rectangle535.Size = new Belvefen.Drawing.FSize(2.4F, 12F);
            // 
            // groupScrewBottomRightCM
            // 
            this.groupScrewBottomRightCM.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.ellipse42,
            this.rectangle535});
            this.groupScrewBottomRightCM.Rotation = 45F;
            // 
            // polylineRanderCM
            // 
            this.polylineRanderCM.Closed = true;
            this.polylineRanderCM.DrawAction = Belvefen.Drawing.ShapeDrawAction.Auto;
            this.polylineRanderCM.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(0F, 0F),
            new Belvefen.Drawing.Vector(325F, 0F),
            new Belvefen.Drawing.Vector(325F, 200F),
            new Belvefen.Drawing.Vector(0F, 200F)});
            // 
            // rectangleOpenTopRightCM
            // 
            this.rectangleOpenTopRightCM.Location = new Belvefen.Drawing.Vector(222F, 41F);
            this.rectangleOpenTopRightCM.Size = new Belvefen.Drawing.FSize(68F, 68F);
            this.rectangleOpenTopRightCM.Style = "CabinetOpenStyle";
            // 
            // rectangleOpenBottomRightCM
            // 
            this.rectangleOpenBottomRightCM.Location = new Belvefen.Drawing.Vector(222F, 131F);
            this.rectangleOpenBottomRightCM.Size = new Belvefen.Drawing.FSize(68F, 68F);
            this.rectangleOpenBottomRightCM.Style = "CabinetOpenStyle";
            // 
            // ellipseLeft
            // 
            this.ellipseLeft.Location = new Belvefen.Drawing.Vector(124.75F, 63.75F);
            this.ellipseLeft.Size = new Belvefen.Drawing.FSize(22.5F, 22.5F);
            this.ellipseLeft.Style = "HoleStyle";
            // 
            // ellipseRight
            // 
            this.ellipseRight.Location = new Belvefen.Drawing.Vector(177.75F, 63.75F);
            this.ellipseRight.Size = new Belvefen.Drawing.FSize(22.5F, 22.5F);
            this.ellipseRight.Style = "HoleStyle";
            // 
            // rectangleMiddleCM
            // 
            this.rectangleMiddleCM.Location = new Belvefen.Drawing.Vector(103F, 0F);
            this.rectangleMiddleCM.Size = new Belvefen.Drawing.FSize(119F, 200F);
            this.rectangleMiddleCM.Style = "CabinetClosedStyle";
            // 
            // rectangleRow2CM
            // 
            this.rectangleRow2CM.Location = new Belvefen.Drawing.Vector(0F, 109F);
            this.rectangleRow2CM.Size = new Belvefen.Drawing.FSize(325F, 22F);
            this.rectangleRow2CM.Style = "CabinetClosedStyle";
            // 
            // groupOpenBottomCM
            // 
            this.groupOpenBottomCM.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleRow2CM,
            this.rectangleOpenBottomLeftCM,
            this.rectangleOpenBottomRightCM});
            // 
            // groupScrewsBottomCM
            // 
            this.groupScrewsBottomCM.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.groupScrewBottomLeftCM,
            this.groupScrewBottomRightCM});
            // 
            // groupHoles
            // 
            this.groupHoles.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.ellipseLeft,
            this.ellipseRight});
            // 
            // groupHeightCM
            // 
            this.groupHeightCM.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleLeftCM,
            this.rectangleRightCM,
            this.rectangleMiddleCM});
            // 
            // groupOpenTopCM
            // 
            this.groupOpenTopCM.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleOpenTopLeftCM,
            this.rectangleOpenTopRightCM});
            // 
            // groupCM
            // 
            this.groupCM.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.groupHeightCM,
            this.rectangleBottomCM,
            this.rectangleTopCM,
            this.groupScrewTopLeftCM,
            this.groupOpenBottomCM,
            this.polylineRanderCM,
            this.groupScrewTopRigthCM,
            this.groupScrewsBottomCM,
            this.groupHoles,
            this.groupOpenTopCM});
            // 
            // main group
			// 
            this.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.groupXMCTBBottom, this.groupColumn1, this.groupColumn2, this.groupHinge, this.groupCM});
            // 
			// CabinetClosedStyle
			// 
            base.Styles.Add(new Belvefen.Drawing.Styles.Style("CabinetClosedStyle", new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.Gainsboro), 
                new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.Gainsboro), null, null));
            // 
            // SilverStyle
            // 
            var blueGray = new LinearGradientFill() { StartColor = Color.Gainsboro, EndColor = Color.Silver };
            base.Styles.Add(new Belvefen.Drawing.Styles.Style("SilverStyle", null, blueGray, null, null));
            // 
            // BlackScrewStyle
            // 
            var blackGray = new LinearGradientFill { StartColor = Color.FromArgb(64, 64, 64), EndColor = Color.Gray, Angle = 162.0F };
            base.Styles.Add(new Belvefen.Drawing.Styles.Style("BlackScrewStyle", null, blackGray, null, null));
            // 
            // HoleVentilationStyle
            // 
            base.Styles.Add(new Belvefen.Drawing.Styles.Style("HoleVentilationStyle", new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.FromArgb(64, 64, 64)),
                new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.FromArgb(82, 82, 82)), null, null));
            // 
            // HoleStyle
            // 
            base.Styles.Add(new Belvefen.Drawing.Styles.Style("HoleStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.WhiteSmoke), null, null));
            // 
            // CabinetOpenStyle
            // 
            base.Styles.Add(new Belvefen.Drawing.Styles.Style("CabinetOpenStyle", null, new Belvefen.Drawing.Styles.SolidFill(0F), null, null));
            // 
            // DallatiaBlueStyle
            // 
            base.Styles.Add(new Belvefen.Drawing.Styles.Style("DallatiaBlueStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.DodgerBlue), null, null));
            // 
            // TransparentStyle
            // 
            base.Styles.Add(new Belvefen.Drawing.Styles.Style("TransparentStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.FromArgb(128, 220, 220, 220)), null, null));
            // 
            // BlackStyle
            // 
            base.Styles.Add(new Belvefen.Drawing.Styles.Style("BlackStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.FromArgb(64, 64, 64)), null, null));
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
	}
}
