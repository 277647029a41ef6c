/*
 * Builds a front panel picture: a 565 by 75 outline, four screw heads rotated 45 degrees, and
 * staggered rounded ventilation slots grouped by size.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using Configurator.Business.AssemblyPlan;
using Belvefen;
using Belvefen.Drawing;
using Belvefen.Drawing.Styles;
using Ellipse = Belvefen.Drawing.Ellipse;
using Group = Belvefen.Drawing.Group;
using Rectangle = Belvefen.Drawing.Rectangle;

namespace Configurator.Pictures.Dallatia.privaRen
{
	/// <summary>
	/// Main drawing for FrontPanel_XWModularSystem
	/// </summary>
	public partial class FrontPanelXWModularSystem: EngineeringElementPicture
	{
		/// <summary>
		/// Each screw slot is centered on its 12-wide head, e.g. 30 + 6 - 1.2 = 34.8; slot rows
		/// step 9 units, alternating between x offsets 47.5 and 60.
		/// </summary>
		private void InitializeComponent()
		{
			rectangleSize = new Rectangle();
			ellipse4 = new Ellipse();
			rectangle9 = new Rectangle();
			groupScrewBottomLeft = new Group();
			ellipse3 = new Ellipse();
			rectangle2 = new Rectangle();
			groupScrewBottomRight = new Group();
			ellipse2 = new Ellipse();
			rectangle7 = new Rectangle();
			groupScrewTopLeft = new Group();
			ellipse1 = new Ellipse();
			rectangle1 = new Rectangle();
			groupScrewTopRight = new Group();
			groupScrewsBottom = new Group();
			rectangle916 = new Rectangle();
			rectangle917 = new Rectangle();
			rectangle918 = new Rectangle();
			rectangle919 = new Rectangle();
			rectangle920 = new Rectangle();
			rectangle921 = new Rectangle();
			rectangle922 = new Rectangle();
			rectangle937 = new Rectangle();
			rectangle938 = new Rectangle();
			rectangle939 = new Rectangle();
			rectangle940 = new Rectangle();
			rectangle941 = new Rectangle();
			rectangle942 = new Rectangle();
			rectangle943 = new Rectangle();
			rectangle958 = new Rectangle();
			rectangle959 = new Rectangle();
			rectangle960 = new Rectangle();
			rectangle961 = new Rectangle();
			rectangle962 = new Rectangle();
			rectangle963 = new Rectangle();
			rectangle964 = new Rectangle();
			rectangle979 = new Rectangle();
			rectangle980 = new Rectangle();
			rectangle981 = new Rectangle();
			rectangle982 = new Rectangle();
			rectangle983 = new Rectangle();
			rectangle984 = new Rectangle();
			rectangle985 = new Rectangle();
			rectangle1000 = new Rectangle();
			rectangle1001 = new Rectangle();
			rectangle1002 = new Rectangle();
			rectangle1003 = new Rectangle();
			rectangle1004 = new Rectangle();
			rectangle1005 = new Rectangle();
			rectangle1006 = new Rectangle();
			rectangle1021 = new Rectangle();
			rectangle1022 = new Rectangle();
			rectangle1023 = new Rectangle();
			rectangle1024 = new Rectangle();
			rectangle1025 = new Rectangle();
			rectangle1026 = new Rectangle();
			rectangle1027 = new Rectangle();
			rectangle4 = new Rectangle();
			rectangle5 = new Rectangle();
			rectangle6 = new Rectangle();
			rectangle8 = new Rectangle();
			rectangle10 = new Rectangle();
			rectangle11 = new Rectangle();
			rectangle12 = new Rectangle();
			rectangle15 = new Rectangle();
			rectangle16 = new Rectangle();
			rectangle17 = new Rectangle();
			rectangle18 = new Rectangle();
			rectangle19 = new Rectangle();
			rectangle20 = new Rectangle();
			rectangle21 = new Rectangle();
			rectangle24 = new Rectangle();
			rectangle26 = new Rectangle();
			rectangle28 = new Rectangle();
			rectangle30 = new Rectangle();
			groupVentilation425h75 = new Group();
			rectangle25 = new Rectangle();
			rectangle27 = new Rectangle();
			rectangle29 = new Rectangle();
			rectangle33 = new Rectangle();
			rectangle34 = new Rectangle();
			rectangle35 = new Rectangle();
			rectangle36 = new Rectangle();
			rectangle37 = new Rectangle();
			rectangle38 = new Rectangle();
			rectangle39 = new Rectangle();
			rectangle42 = new Rectangle();
			rectangle43 = new Rectangle();
			rectangle44 = new Rectangle();
			rectangle45 = new Rectangle();
			rectangle46 = new Rectangle();
			rectangle47 = new Rectangle();
			rectangle48 = new Rectangle();
			rectangle51 = new Rectangle();
			rectangle52 = new Rectangle();
			rectangle53 = new Rectangle();
			rectangle54 = new Rectangle();
			rectangle55 = new Rectangle();
			rectangle56 = new Rectangle();
			rectangle57 = new Rectangle();
			rectangle60 = new Rectangle();
			rectangle61 = new Rectangle();
			rectangle62 = new Rectangle();
			rectangle63 = new Rectangle();
			rectangle64 = new Rectangle();
			rectangle65 = new Rectangle();
			rectangle66 = new Rectangle();
			rectangle69 = new Rectangle();
			rectangle70 = new Rectangle();
			rectangle71 = new Rectangle();
			rectangle72 = new Rectangle();
			rectangle73 = new Rectangle();
			rectangle74 = new Rectangle();
			rectangle75 = new Rectangle();
			rectangle78 = new Rectangle();
			rectangle80 = new Rectangle();
			rectangle82 = new Rectangle();
			rectangle84 = new Rectangle();
			rectangle79 = new Rectangle();
			rectangle81 = new Rectangle();
			rectangle83 = new Rectangle();
			rectangle87 = new Rectangle();
			rectangle89 = new Rectangle();
			rectangle91 = new Rectangle();
			rectangle93 = new Rectangle();
			groupVentilation600h75 = new Group();
			rectangle88 = new Rectangle();
			rectangle90 = new Rectangle();
			rectangle92 = new Rectangle();
			rectangle96 = new Rectangle();
			rectangle97 = new Rectangle();
			rectangle98 = new Rectangle();
			rectangle99 = new Rectangle();
			rectangle101 = new Rectangle();
			rectangle102 = new Rectangle();
			rectangle103 = new Rectangle();
			rectangle105 = new Rectangle();
			rectangle106 = new Rectangle();
			rectangle107 = new Rectangle();
			rectangle108 = new Rectangle();
			rectangle110 = new Rectangle();
			rectangle111 = new Rectangle();
			rectangle112 = new Rectangle();
			rectangle114 = new Rectangle();
			rectangle115 = new Rectangle();
			rectangle116 = new Rectangle();
			rectangle117 = new Rectangle();
			rectangle3 = new Rectangle();
			rectangle13 = new Rectangle();
			rectangle14 = new Rectangle();
			rectangle22 = new Rectangle();
			rectangle23 = new Rectangle();
			rectangle31 = new Rectangle();
			rectangle32 = new Rectangle();
			rectangle40 = new Rectangle();
			rectangle41 = new Rectangle();
			rectangle49 = new Rectangle();
			rectangle50 = new Rectangle();
			rectangle58 = new Rectangle();
			rectangle59 = new Rectangle();
			rectangle67 = new Rectangle();
			rectangle68 = new Rectangle();
			rectangle76 = new Rectangle();
			rectangle77 = new Rectangle();
			rectangle85 = new Rectangle();
			rectangle86 = new Rectangle();
			rectangle94 = new Rectangle();
			rectangle95 = new Rectangle();
			rectangle100 = new Rectangle();
			rectangle104 = new Rectangle();
			rectangle109 = new Rectangle();
			rectangle113 = new Rectangle();
			rectangle118 = new Rectangle();
			rectangle122 = new Rectangle();
			rectangle127 = new Rectangle();
			rectangle128 = new Rectangle();
			rectangle129 = new Rectangle();
			rectangle130 = new Rectangle();
			rectangle131 = new Rectangle();
			rectangle132 = new Rectangle();
			rectangle133 = new Rectangle();
			rectangle134 = new Rectangle();
			rectangle135 = new Rectangle();
			rectangle136 = new Rectangle();
			rectangle137 = new Rectangle();
			rectangle138 = new Rectangle();
			rectangle139 = new Rectangle();
			rectangle140 = new Rectangle();
			rectangle141 = new Rectangle();
			rectangle142 = new Rectangle();
			rectangle143 = new Rectangle();
			rectangle144 = new Rectangle();
			rectangle145 = new Rectangle();
			rectangle146 = new Rectangle();
			rectangle147 = new Rectangle();
			rectangle148 = new Rectangle();
			rectangle149 = new Rectangle();
			rectangle150 = new Rectangle();
			rectangle151 = new Rectangle();
			rectangle152 = new Rectangle();
			rectangle153 = new Rectangle();
			rectangle154 = new Rectangle();
			rectangle155 = new Rectangle();
			rectangle156 = new Rectangle();
			rectangle157 = new Rectangle();
			rectangle158 = new Rectangle();
			rectangle159 = new Rectangle();
			rectangle160 = new Rectangle();
			rectangle161 = new Rectangle();
			rectangle162 = new Rectangle();
			rectangle163 = new Rectangle();
			rectangle164 = new Rectangle();
			rectangle165 = new Rectangle();
			rectangle166 = new Rectangle();
			rectangle167 = new Rectangle();
			rectangle168 = new Rectangle();
			rectangle169 = new Rectangle();
			rectangle170 = new Rectangle();
			rectangle171 = new Rectangle();
			rectangle172 = new Rectangle();
			rectangle173 = new Rectangle();
			rectangle174 = new Rectangle();
			rectangle175 = new Rectangle();
			rectangle176 = new Rectangle();
			rectangle177 = new Rectangle();
			rectangle178 = new Rectangle();
			rectangle179 = new Rectangle();
			rectangle180 = new Rectangle();
			rectangle181 = new Rectangle();
			rectangle182 = new Rectangle();
			rectangle183 = new Rectangle();
			rectangle184 = new Rectangle();
			rectangle185 = new Rectangle();
			rectangle186 = new Rectangle();
			rectangle187 = new Rectangle();
			rectangle188 = new Rectangle();
			rectangle189 = new Rectangle();
			rectangle190 = new Rectangle();
			rectangle191 = new Rectangle();
			rectangle192 = new Rectangle();
			rectangle193 = new Rectangle();
			rectangle194 = new Rectangle();
			rectangle195 = new Rectangle();
			rectangle196 = new Rectangle();
			rectangle197 = new Rectangle();
			rectangle198 = new Rectangle();
			rectangle199 = new Rectangle();
			rectangle200 = new Rectangle();
			rectangle201 = new Rectangle();
			rectangle202 = new Rectangle();
			rectangle203 = new Rectangle();
			rectangle204 = new Rectangle();
			rectangle205 = new Rectangle();
			rectangle206 = new Rectangle();
			rectangle207 = new Rectangle();
			rectangle208 = new Rectangle();
			rectangle209 = new Rectangle();
			rectangle210 = new Rectangle();
			rectangle211 = new Rectangle();
			rectangle212 = new Rectangle();
			rectangle213 = new Rectangle();
			rectangle214 = new Rectangle();
			rectangle215 = new Rectangle();
			rectangle216 = new Rectangle();
			rectangle217 = new Rectangle();
			rectangle218 = new Rectangle();
			rectangle219 = new Rectangle();
			rectangle220 = new Rectangle();
			rectangle221 = new Rectangle();
			rectangle222 = new Rectangle();
			rectangle223 = new Rectangle();
			rectangle224 = new Rectangle();
			rectangle225 = new Rectangle();
			rectangle226 = new Rectangle();
			rectangle227 = new Rectangle();
			rectangle228 = new Rectangle();
			rectangle229 = new Rectangle();
			rectangle237 = new Rectangle();
			rectangle238 = new Rectangle();
			rectangle239 = new Rectangle();
			rectangle240 = new Rectangle();
			rectangle241 = new Rectangle();
			rectangle242 = new Rectangle();
			rectangle243 = new Rectangle();
			rectangle244 = new Rectangle();
			rectangle245 = new Rectangle();
			rectangle246 = new Rectangle();
			rectangle247 = new Rectangle();
			rectangle248 = new Rectangle();
			rectangle249 = new Rectangle();
			rectangle250 = new Rectangle();
			rectangle251 = new Rectangle();
			rectangle252 = new Rectangle();
			rectangle253 = new Rectangle();
			rectangle254 = new Rectangle();
			groupScrewsTop = new Group();
			rectangle256 = new Rectangle();
			rectangle257 = new Rectangle();
			rectangle258 = new Rectangle();
			rectangle259 = new Rectangle();
			rectangle260 = new Rectangle();
			rectangle261 = new Rectangle();
			rectangle262 = new Rectangle();
			rectangle263 = new Rectangle();
			rectangle264 = new Rectangle();
			rectangle265 = new Rectangle();
			rectangle266 = new Rectangle();
			rectangle267 = new Rectangle();
			rectangle268 = new Rectangle();
			rectangle269 = new Rectangle();
			rectangle270 = new Rectangle();
			rectangle271 = new Rectangle();
			rectangle272 = new Rectangle();
			rectangle273 = new Rectangle();
			rectangle274 = new Rectangle();
			rectangle275 = new Rectangle();
			rectangle276 = new Rectangle();
			rectangle277 = new Rectangle();
			rectangle278 = new Rectangle();
			rectangle279 = new Rectangle();
			rectangle280 = new Rectangle();
			rectangle281 = new Rectangle();
			rectangle282 = new Rectangle();
			rectangle283 = new Rectangle();
			rectangle284 = new Rectangle();
			rectangle285 = new Rectangle();
			rectangle286 = new Rectangle();
			rectangle287 = new Rectangle();
			rectangle288 = new Rectangle();
			rectangle289 = new Rectangle();
			rectangle290 = new Rectangle();
			rectangle291 = new Rectangle();
			rectangle292 = new Rectangle();
			rectangle293 = new Rectangle();
			rectangle294 = new Rectangle();
			rectangle295 = new Rectangle();
			rectangle296 = new Rectangle();
			rectangle297 = new Rectangle();
			rectangle298 = new Rectangle();
			rectangle299 = new Rectangle();
			rectangle300 = new Rectangle();
			rectangle301 = new Rectangle();
			rectangle302 = new Rectangle();
			rectangle303 = new Rectangle();
			rectangle304 = new Rectangle();
			rectangle305 = new Rectangle();
			rectangle306 = new Rectangle();
			rectangle307 = new Rectangle();
			rectangle308 = new Rectangle();
			rectangle309 = new Rectangle();
			rectangle310 = new Rectangle();
			rectangle311 = new Rectangle();
			rectangle315 = new Rectangle();
			rectangle316 = new Rectangle();
			rectangle317 = new Rectangle();
			rectangle318 = new Rectangle();
			rectangle319 = new Rectangle();
			rectangle320 = new Rectangle();
			rectangle321 = new Rectangle();
			rectangle322 = new Rectangle();
			rectangle323 = new Rectangle();
			rectangle324 = new Rectangle();
			rectangle325 = new Rectangle();
			rectangle326 = new Rectangle();
			rectangle327 = new Rectangle();
			rectangle328 = new Rectangle();
			rectangle329 = new Rectangle();
			rectangle330 = new Rectangle();
			rectangle331 = new Rectangle();
			rectangle332 = new Rectangle();
			rectangle334 = new Rectangle();
			rectangle335 = new Rectangle();
			rectangle336 = new Rectangle();
			rectangle337 = new Rectangle();
			rectangle338 = new Rectangle();
			rectangle339 = new Rectangle();
			rectangle340 = new Rectangle();
			rectangle341 = new Rectangle();
			rectangle342 = new Rectangle();
			rectangle343 = new Rectangle();
			rectangle344 = new Rectangle();
			rectangle345 = new Rectangle();
			rectangle346 = new Rectangle();
			rectangle347 = new Rectangle();
			rectangle348 = new Rectangle();
			rectangle349 = new Rectangle();
			rectangle350 = new Rectangle();
			rectangle351 = new Rectangle();
			rectangle352 = new Rectangle();
			rectangle353 = new Rectangle();
			rectangle354 = new Rectangle();
			rectangle355 = new Rectangle();
			rectangle356 = new Rectangle();
			rectangle357 = new Rectangle();
			rectangle358 = new Rectangle();
			rectangle359 = new Rectangle();
			rectangle360 = new Rectangle();
			rectangle361 = new Rectangle();
			rectangle362 = new Rectangle();
			rectangle363 = new Rectangle();
			rectangle364 = new Rectangle();
			rectangle365 = new Rectangle();
			rectangle366 = new Rectangle();
			rectangle367 = new Rectangle();
			rectangle368 = new Rectangle();
			rectangle369 = new Rectangle();
			rectangle370 = new Rectangle();
			rectangle371 = new Rectangle();
			rectangle372 = new Rectangle();
			rectangle373 = new Rectangle();
			rectangle374 = new Rectangle();
			rectangle375 = new Rectangle();
			rectangle376 = new Rectangle();
			rectangle377 = new Rectangle();
			rectangle378 = new Rectangle();
			rectangle379 = new Rectangle();
			rectangle380 = new Rectangle();
			rectangle381 = new Rectangle();
			rectangle382 = new Rectangle();
			rectangle383 = new Rectangle();
			rectangle384 = new Rectangle();
			rectangle385 = new Rectangle();
			rectangle386 = new Rectangle();
			rectangle387 = new Rectangle();
			rectangle388 = new Rectangle();
			rectangle389 = new Rectangle();
			rectangle393 = new Rectangle();
			rectangle394 = new Rectangle();
			rectangle395 = new Rectangle();
			rectangle396 = new Rectangle();
			rectangle397 = new Rectangle();
			rectangle398 = new Rectangle();
			rectangle399 = new Rectangle();
			rectangle400 = new Rectangle();
			rectangle401 = new Rectangle();
			rectangle402 = new Rectangle();
			rectangle403 = new Rectangle();
			rectangle404 = new Rectangle();
			rectangle405 = new Rectangle();
			rectangle406 = new Rectangle();
			rectangle407 = new Rectangle();
			rectangle408 = new Rectangle();
			rectangle409 = new Rectangle();
			rectangle410 = new Rectangle();
			groupVentilation75 = new Group();
			groupVentilation150 = new Group();
			groupVentilation225 = new Group();
			groupVentilation300 = new Group();
			rectangle488 = new Rectangle();
			rectangle487 = new Rectangle();
			rectangle486 = new Rectangle();
			rectangle485 = new Rectangle();
			rectangle484 = new Rectangle();
			rectangle483 = new Rectangle();
			rectangle482 = new Rectangle();
			rectangle481 = new Rectangle();
			rectangle480 = new Rectangle();
			rectangle479 = new Rectangle();
			rectangle478 = new Rectangle();
			rectangle477 = new Rectangle();
			rectangle476 = new Rectangle();
			rectangle475 = new Rectangle();
			rectangle474 = new Rectangle();
			rectangle473 = new Rectangle();
			rectangle472 = new Rectangle();
			rectangle471 = new Rectangle();
			rectangle467 = new Rectangle();
			rectangle466 = new Rectangle();
			rectangle465 = new Rectangle();
			rectangle464 = new Rectangle();
			rectangle463 = new Rectangle();
			rectangle462 = new Rectangle();
			rectangle461 = new Rectangle();
			rectangle460 = new Rectangle();
			rectangle459 = new Rectangle();
			rectangle458 = new Rectangle();
			rectangle457 = new Rectangle();
			rectangle456 = new Rectangle();
			rectangle455 = new Rectangle();
			rectangle454 = new Rectangle();
			rectangle453 = new Rectangle();
			rectangle452 = new Rectangle();
			rectangle451 = new Rectangle();
			rectangle450 = new Rectangle();
			rectangle449 = new Rectangle();
			rectangle448 = new Rectangle();
			rectangle447 = new Rectangle();
			rectangle446 = new Rectangle();
			rectangle445 = new Rectangle();
			rectangle444 = new Rectangle();
			rectangle443 = new Rectangle();
			rectangle442 = new Rectangle();
			rectangle441 = new Rectangle();
			rectangle440 = new Rectangle();
			rectangle439 = new Rectangle();
			rectangle438 = new Rectangle();
			rectangle437 = new Rectangle();
			rectangle436 = new Rectangle();
			rectangle435 = new Rectangle();
			rectangle434 = new Rectangle();
			rectangle433 = new Rectangle();
			rectangle432 = new Rectangle();
			rectangle431 = new Rectangle();
			rectangle430 = new Rectangle();
			rectangle429 = new Rectangle();
			rectangle428 = new Rectangle();
			rectangle427 = new Rectangle();
			rectangle426 = new Rectangle();
			rectangle425 = new Rectangle();
			rectangle424 = new Rectangle();
			rectangle423 = new Rectangle();
			rectangle422 = new Rectangle();
			rectangle421 = new Rectangle();
			rectangle420 = new Rectangle();
			rectangle419 = new Rectangle();
			rectangle418 = new Rectangle();
			rectangle417 = new Rectangle();
			rectangle416 = new Rectangle();
			rectangle415 = new Rectangle();
			rectangle414 = new Rectangle();
			rectangle413 = new Rectangle();
			rectangle412 = new Rectangle();
			groupVentilation450 = new Group();
			groupVentilation = new Group();
			((ISupportInitialize)(this)).BeginInit();
			// 
			// rectangleSize
			// 
			rectangleSize.Location = new Vector(0F, 0F);
			rectangleSize.Size = new FSize(565F, 75F);
			rectangleSize.Style = "CabinetClosedStyle";
			// 
			// ellipse4
			// 
			ellipse4.Location = new Vector(30F, 119F);
			ellipse4.Size = new FSize(12F, 12F);
			ellipse4.Style = "SilverStyle";
			// 
			// rectangle9
			// 
			rectangle9.Fill = new SolidFill(Color.LightGray);
			rectangle9.Location = new Vector(34.8F, 119F);
			rectangle9.Size = new FSize(2.4F, 12F);
			// 
			// groupScrewBottomLeft
			// 
			groupScrewBottomLeft.Elements.AddRange(new Element[] {
			ellipse4,
			rectangle9});
			groupScrewBottomLeft.Rotation = 45F;
			// 
			// ellipse3
			// 
			ellipse3.Location = new Vector(523F, 119F);
			ellipse3.Size = new FSize(12F, 12F);
			ellipse3.Style = "SilverStyle";
			// 
			// rectangle2
			// 
			rectangle2.Fill = new SolidFill(Color.LightGray);
			rectangle2.Location = new Vector(527.8F, 119F);
			rectangle2.Size = new FSize(2.4F, 12F);
			// 
			// groupScrewBottomRight
			// 
			groupScrewBottomRight.Elements.AddRange(new Element[] {
			ellipse3,
			rectangle2});
			groupScrewBottomRight.Rotation = 45F;
			// 
			// ellipse2
			// 
			ellipse2.Location = new Vector(30F, 19F);
			ellipse2.Size = new FSize(12F, 12F);
			ellipse2.Style = "SilverStyle";
			// 
			// rectangle7
			// 
			rectangle7.Fill = new SolidFill(Color.LightGray);
			rectangle7.Location = new Vector(34.79999F, 19F);
			rectangle7.Size = new FSize(2.4F, 12F);
			// 
			// groupScrewTopLeft
			// 
			groupScrewTopLeft.Elements.AddRange(new Element[] {
			ellipse2,
			rectangle7});
			groupScrewTopLeft.Rotation = 45F;
			// 
			// ellipse1
			// 
			ellipse1.Location = new Vector(523F, 19F);
			ellipse1.Size = new FSize(12F, 12F);
			ellipse1.Style = "SilverStyle";
			// 
			// rectangle1
			// 
			rectangle1.Fill = new SolidFill(Color.LightGray);
			rectangle1.Location = new Vector(527.8F, 19F);
			rectangle1.Size = new FSize(2.4F, 12F);
			// 
			// groupScrewTopRight
			// 
			groupScrewTopRight.Elements.AddRange(new Element[] {
			ellipse1,
			rectangle1});
			groupScrewTopRight.Rotation = 45F;
			// 
			// groupScrewsBottom
			// 
			groupScrewsBottom.Elements.AddRange(new Element[] {
			groupScrewBottomLeft,
			groupScrewBottomRight});
			// 
			// rectangle916
			// 
			rectangle916.CornerRadii = new Radii(10F);
			rectangle916.Location = new Vector(47.5F, 8.5F);
			rectangle916.Size = new FSize(20F, 4F);
			rectangle916.Style = "HoleVentilationStyle";
			// 
			// rectangle917
			// 
			rectangle917.CornerRadii = new Radii(10F);
			rectangle917.Location = new Vector(60F, 17.5F);
			rectangle917.Size = new FSize(20F, 4F);
			rectangle917.Style = "HoleVentilationStyle";
			// 
			// rectangle918
			// 
			rectangle918.CornerRadii = new Radii(10F);
			rectangle918.Location = new Vector(47.5F, 26.5F);
			rectangle918.Size = new FSize(20F, 4F);
			rectangle918.Style = "HoleVentilationStyle";
			// 
			// rectangle919
			// 
			rectangle919.CornerRadii = new Radii(10F);
			rectangle919.Location = new Vector(60F, 35.5F);
			rectangle919.Size = new FSize(20F, 4F);
			rectangle919.Style = "HoleVentilationStyle";
			// 
			// rectangle920
			// 
			rectangle920.CornerRadii = new Radii(10F);
			rectangle920.Location = new Vector(47.5F, 44.5F);
			rectangle920.Size = new FSize(20F, 4F);
			rectangle920.Style = "HoleVentilationStyle";
			// 
			// rectangle921
			// 
			rectangle921.CornerRadii = new Radii(10F);
			rectangle921.Location = new Vector(60F, 53.5F);
			rectangle921.Size = new FSize(20F, 4F);
			rectangle921.Style = "HoleVentilationStyle";
			// 
			// rectangle922
			// 
			rectangle922.CornerRadii = new Radii(10F);
			rectangle922.Location = new Vector(47.5F, 62.5F);
			rectangle922.Size = new FSize(20F, 4F);
			rectangle922.Style = "HoleVentilationStyle";
			// 
			// rectangle937
			// 
			rectangle937.CornerRadii = new Radii(10F);
			rectangle937.Location = new Vector(72.5F, 8.5F);
			rectangle937.Size = new FSize(20F, 4F);
			rectangle937.Style = "HoleVentilationStyle";
			// 
			// rectangle938
			// 
			rectangle938.CornerRadii = new Radii(10F);
			rectangle938.Location = new Vector(85F, 17.5F);
			rectangle938.Size = new FSize(20F, 4F);
			rectangle938.Style = "HoleVentilationStyle";
			// 
			// rectangle939
			// 
			rectangle939.CornerRadii = new Radii(10F);
			rectangle939.Location = new Vector(72.5F, 26.5F);
			rectangle939.Size = new FSize(20F, 4F);
			rectangle939.Style = "HoleVentilationStyle";
			// 
			// rectangle940
			// 
			rectangle940.CornerRadii = new Radii(10F);
			rectangle940.Location = new Vector(85F, 35.5F);
			rectangle940.Size = new FSize(20F, 4F);
			rectangle940.Style = "HoleVentilationStyle";
			// 
			// rectangle941
			// 
			rectangle941.CornerRadii = new Radii(10F);
			rectangle941.Location = new Vector(72.5F, 44.5F);
			rectangle941.Size = new FSize(20F, 4F);
			rectangle941.Style = "HoleVentilationStyle";
			// 
			// rectangle942
			// 
			rectangle942.CornerRadii = new Radii(10F);
			rectangle942.Location = new Vector(85F, 53.5F);
			rectangle942.Size = new FSize(20F, 4F);
			rectangle942.Style = "HoleVentilationStyle";
			// 
			// rectangle943
			// 
			rectangle943.CornerRadii = new Radii(10F);
			rectangle943.Location = new Vector(72.5F, 62.5F);
			rectangle943.Size = new FSize(20F, 4F);
			rectangle943.Style = "HoleVentilationStyle";
			// 
			// rectangle958
			// 
			rectangle958.CornerRadii = new Radii(10F);
			rectangle958.Location = new Vector(97.5F, 8.5F);
			rectangle958.Size = new FSize(20F, 4F);
			rectangle958.Style = "HoleVentilationStyle";
			// 
			// rectangle959
			// 
			rectangle959.CornerRadii = new Radii(10F);
			rectangle959.Location = new Vector(110F, 17.5F);
			rectangle959.Size = new FSize(20F, 4F);
			rectangle959.Style = "HoleVentilationStyle";
			// 
			// rectangle960
			// 
			rectangle960.CornerRadii = new Radii(10F);
			rectangle960.Location = new Vector(97.5F, 26.5F);
			rectangle960.Size = new FSize(20F, 4F);
			rectangle960.Style = "HoleVentilationStyle";
			// 
			// rectangle961
			// 
			rectangle961.CornerRadii = new Radii(10F);
			rectangle961.Location = new Vector(110F, 35.5F);
			rectangle961.Size = new FSize(20F, 4F);
			rectangle961.Style = "HoleVentilationStyle";
			// 
			// rectangle962
			// 
			rectangle962.CornerRadii = new Radii(10F);
			rectangle962.Location = new Vector(97.5F, 44.5F);
			rectangle962.Size = new FSize(20F, 4F);
			rectangle962.Style = "HoleVentilationStyle";
			// 
			// rectangle963
			// 
			rectangle963.CornerRadii = new Radii(10F);
			rectangle963.Location = new Vector(110F, 53.5F);
			rectangle963.Size = new FSize(20F, 4F);
			rectangle963.Style = "HoleVentilationStyle";
			// 
			// rectangle964
			// 
			rectangle964.CornerRadii = new Radii(10F);
			rectangle964.Location = new Vector(97.5F, 62.5F);
			rectangle964.Size = new FSize(20F, 4F);
			rectangle964.Style = "HoleVentilationStyle";
			// 
			// rectangle979
			// 
			rectangle979.CornerRadii = new Radii(10F);
			rectangle979.Location = new Vector(122.5F, 8.5F);
			rectangle979.Size = new FSize(20F, 4F);
			rectangle979.Style = "HoleVentilationStyle";
			// 
			// rectangle980
			// 
			rectangle980.CornerRadii = new Radii(10F);
			rectangle980.Location = new Vector(135F, 17.5F);
			rectangle980.Size = new FSize(20F, 4F);
			rectangle980.Style = "HoleVentilationStyle";
			// 
			// rectangle981
			// 
			rectangle981.CornerRadii = new Radii(10F);
			rectangle981.Location = new Vector(122.5F, 26.5F);
			rectangle981.Size = new FSize(20F, 4F);
			rectangle981.Style = "HoleVentilationStyle";
			// 
			// rectangle982
			// 
			rectangle982.CornerRadii = new Radii(10F);
			rectangle982.Location = new Vector(135F, 35.5F);
			rectangle982.Size = new FSize(20F, 4F);
			rectangle982.Style = "HoleVentilationStyle";
			// 
			// rectangle983
			// 
			rectangle983.CornerRadii = new Radii(10F);
			rectangle983.Location = new Vector(122.5F, 44.5F);
			rectangle983.Size = new FSize(20F, 4F);
			rectangle983.Style = "HoleVentilationStyle";
			// 
			// rectangle984
			// 
			rectangle984.CornerRadii = new Radii(10F);
			rectangle984.Location = new Vector(135F, 53.5F);
			rectangle984.Size = new FSize(20F, 4F);
			rectangle984.Style = "HoleVentilationStyle";
			// 
			// rectangle985
			// 
			rectangle985.CornerRadii = new Radii(10F);
			rectangle985.Location = new Vector(122.5F, 62.5F);
			rectangle985.Size = new FSize(20F, 4F);
			rectangle985.Style = "HoleVentilationStyle";
			// 
			// rectangle1000
			// 
			rectangle1000.CornerRadii = new Radii(10F);
			rectangle1000.Location = new Vector(147.5F, 8.5F);
			rectangle1000.Size = new FSize(20F, 4F);
			rectangle1000.Style = "HoleVentilationStyle";
			// 
			// rectangle1001
			// 
			rectangle1001.CornerRadii = new Radii(10F);
			rectangle1001.Location = new Vector(160F, 17.5F);
			rectangle1001.Size = new FSize(20F, 4F);
			rectangle1001.Style = "HoleVentilationStyle";
			// 
			// rectangle1002
			// 
			rectangle1002.CornerRadii = new Radii(10F);
			rectangle1002.Location = new Vector(147.5F, 26.5F);
			rectangle1002.Size = new FSize(20F, 4F);
			rectangle1002.Style = "HoleVentilationStyle";
			// 
			// rectangle1003
			// 
			rectangle1003.CornerRadii = new Radii(10F);
			rectangle1003.Location = new Vector(160F, 35.5F);
			rectangle1003.Size = new FSize(20F, 4F);
			rectangle1003.Style = "HoleVentilationStyle";
			// 
			// rectangle1004
			// 
			rectangle1004.CornerRadii = new Radii(10F);
			rectangle1004.Location = new Vector(147.5F, 44.5F);
			rectangle1004.Size = new FSize(20F, 4F);
			rectangle1004.Style = "HoleVentilationStyle";
			// 
			// rectangle1005
			// 
			rectangle1005.CornerRadii = new Radii(10F);
			rectangle1005.Location = new Vector(160F, 53.5F);
			rectangle1005.Size = new FSize(20F, 4F);
			rectangle1005.Style = "HoleVentilationStyle";
			// 
			// rectangle1006
			// 
			rectangle1006.CornerRadii = new Radii(10F);
			rectangle1006.Location = new Vector(147.5F, 62.5F);
			rectangle1006.Size = new FSize(20F, 4F);
			rectangle1006.Style = "HoleVentilationStyle";
			// 
			// rectangle1021
			// 
			rectangle1021.CornerRadii = new Radii(10F);
			rectangle1021.Location = new Vector(172.5F, 8.5F);
			rectangle1021.Size = new FSize(20F, 4F);
			rectangle1021.Style = "HoleVentilationStyle";
			// 
			// rectangle1022
			// 
			rectangle1022.CornerRadii = new Radii(10F);
			rectangle1022.Location = new Vector(185F, 17.5F);
			rectangle1022.Size = new FSize(20F, 4F);
			rectangle1022.Style = "HoleVentilationStyle";
			// 
			// rectangle1023
			// 
			rectangle1023.CornerRadii = new Radii(10F);
			rectangle1023.Location = new Vector(172.5F, 26.5F);
			rectangle1023.Size = new FSize(20F, 4F);
			rectangle1023.Style = "HoleVentilationStyle";
			// 
			// rectangle1024
			// 
			rectangle1024.CornerRadii = new Radii(10F);
			rectangle1024.Location = new Vector(185F, 35.5F);
			rectangle1024.Size = new FSize(20F, 4F);
			rectangle1024.Style = "HoleVentilationStyle";
			// 
			// rectangle1025
			// 
			rectangle1025.CornerRadii = new Radii(10F);
			rectangle1025.Location = new Vector(172.5F, 44.5F);
			rectangle1025.Size = new FSize(20F, 4F);
			rectangle1025.Style = "HoleVentilationStyle";
			// 
			// rectangle1026
			// 
			rectangle1026.CornerRadii = new Radii(10F);
			rectangle1026.Location = new Vector(185F, 53.5F);
			rectangle1026.Size = new FSize(20F, 4F);
			rectangle1026.Style = "HoleVentilationStyle";
			// 
			// rectangle1027
			// 
			rectangle1027.CornerRadii = new Radii(10F);
			rectangle1027.Location = new Vector(172.5F, 62.5F);
			rectangle1027.Size = new FSize(20F, 4F);
			rectangle1027.Style = "HoleVentilationStyle";
			// 
			// rectangle4
			// 
			rectangle4.CornerRadii = new Radii(10F);
			rectangle4.Location = new Vector(197.5F, 8.5F);
			rectangle4.Size = new FSize(20F, 4F);
			rectangle4.Style = "HoleVentilationStyle";
			// 
			// rectangle5
			// 
			rectangle5.CornerRadii = new Radii(10F);
			rectangle5.Location = new Vector(210F, 17.5F);
			rectangle5.Size = new FSize(20F, 4F);
			rectangle5.Style = "HoleVentilationStyle";
			// 
			// rectangle6
			// 
			rectangle6.CornerRadii = new Radii(10F);
			rectangle6.Location = new Vector(197.5F, 26.5F);
			rectangle6.Size = new FSize(20F, 4F);
			rectangle6.Style = "HoleVentilationStyle";
			// 
			// rectangle8
			// 
			rectangle8.CornerRadii = new Radii(10F);
			rectangle8.Location = new Vector(210F, 35.5F);
			rectangle8.Size = new FSize(20F, 4F);
			rectangle8.Style = "HoleVentilationStyle";
			// 
			// rectangle10
			// 
			rectangle10.CornerRadii = new Radii(10F);
			rectangle10.Location = new Vector(197.5F, 44.5F);
			rectangle10.Size = new FSize(20F, 4F);
			rectangle10.Style = "HoleVentilationStyle";
			// 
			// rectangle11
			// 
			rectangle11.CornerRadii = new Radii(10F);
			rectangle11.Location = new Vector(210F, 53.5F);
			rectangle11.Size = new FSize(20F, 4F);
			rectangle11.Style = "HoleVentilationStyle";
			// 
			// rectangle12
			// 
			rectangle12.CornerRadii = new Radii(10F);
			rectangle12.Location = new Vector(197.5F, 62.5F);
			rectangle12.Size = new FSize(20F, 4F);
			rectangle12.Style = "HoleVentilationStyle";
			// 
			// rectangle15
			// 
			rectangle15.CornerRadii = new Radii(10F);
			rectangle15.Location = new Vector(222.5F, 8.5F);
			rectangle15.Size = new FSize(20F, 4F);
			rectangle15.Style = "HoleVentilationStyle";
			// 
			// rectangle16
			// 
			rectangle16.CornerRadii = new Radii(10F);
			rectangle16.Location = new Vector(235F, 17.5F);
			rectangle16.Size = new FSize(20F, 4F);
			rectangle16.Style = "HoleVentilationStyle";
			// 
			// rectangle17
			// 
			rectangle17.CornerRadii = new Radii(10F);
			rectangle17.Location = new Vector(222.5F, 26.5F);
			rectangle17.Size = new FSize(20F, 4F);
			rectangle17.Style = "HoleVentilationStyle";
			// 
			// rectangle18
			// 
			rectangle18.CornerRadii = new Radii(10F);
			rectangle18.Location = new Vector(235F, 35.5F);
			rectangle18.Size = new FSize(20F, 4F);
			rectangle18.Style = "HoleVentilationStyle";
			// 
			// rectangle19
			// 
			rectangle19.CornerRadii = new Radii(10F);
			rectangle19.Location = new Vector(222.5F, 44.5F);
			rectangle19.Size = new FSize(20F, 4F);
			rectangle19.Style = "HoleVentilationStyle";
			// 
			// rectangle20
			// 
			rectangle20.CornerRadii = new Radii(10F);
			rectangle20.Location = new Vector(235F, 53.5F);
			rectangle20.Size = new FSize(20F, 4F);
			rectangle20.Style = "HoleVentilationStyle";
			// 
			// rectangle21
			// 
			rectangle21.CornerRadii = new Radii(10F);
			rectangle21.Location = new Vector(222.5F, 62.5F);
			rectangle21.Size = new FSize(20F, 4F);
			rectangle21.Style = "HoleVentilationStyle";
			// 
			// rectangle24
			// 
			rectangle24.CornerRadii = new Radii(10F);
			rectangle24.Location = new Vector(247.5F, 8.5F);
			rectangle24.Size = new FSize(20F, 4F);
			rectangle24.Style = "HoleVentilationStyle";
			// 
			// rectangle26
			// 
			rectangle26.CornerRadii = new Radii(10F);
			rectangle26.Location = new Vector(247.5F, 26.5F);
			rectangle26.Size = new FSize(20F, 4F);
			rectangle26.Style = "HoleVentilationStyle";
			// 
			// rectangle28
			// 
			rectangle28.CornerRadii = new Radii(10F);
			rectangle28.Location = new Vector(247.5F, 44.5F);
			rectangle28.Size = new FSize(20F, 4F);
			rectangle28.Style = "HoleVentilationStyle";
			// 
			// rectangle30
			// 
			rectangle30.CornerRadii = new Radii(10F);
			rectangle30.Location = new Vector(247.5F, 62.5F);
			rectangle30.Size = new FSize(20F, 4F);
			rectangle30.Style = "HoleVentilationStyle";
			// 
			// groupVentilation425h75
			// 
			groupVentilation425h75.Elements.AddRange(new Element[] {
			rectangle916,
			rectangle917,
			rectangle918,
			rectangle919,
			rectangle920,
			rectangle921,
			rectangle922,
			rectangle937,
			rectangle938,
			rectangle939,
			rectangle940,
			rectangle941,
			rectangle942,
			rectangle943,
			rectangle958,
			rectangle959,
			rectangle960,
			rectangle961,
			rectangle962,
			rectangle963,
			rectangle964,
			rectangle979,
			rectangle980,
			rectangle981,
			rectangle982,
			rectangle983,
			rectangle984,
			rectangle985,
			rectangle1000,
			rectangle1001,
			rectangle1002,
			rectangle1003,
			rectangle1004,
			rectangle1005,
			rectangle1006,
			rectangle1021,
			rectangle1022,
			rectangle1023,
			rectangle1024,
			rectangle1025,
			rectangle1026,
			rectangle1027,
			rectangle4,
			rectangle5,
			rectangle6,
			rectangle8,
			rectangle10,
			rectangle11,
			rectangle12,
			rectangle15,
			rectangle16,
			rectangle17,
			rectangle18,
			rectangle19,
			rectangle20,
			rectangle21,
			rectangle24,
			rectangle26,
			rectangle28,
			rectangle30});
			// 
			// rectangle25
			// 
			rectangle25.CornerRadii = new Radii(10F);
			rectangle25.Location = new Vector(260F, 17.5F);
			rectangle25.Size = new FSize(20F, 4F);
			rectangle25.Style = "HoleVentilationStyle";
			// 
			// rectangle27
			// 
			rectangle27.CornerRadii = new Radii(10F);
			InitializeComponentPart2();
			InitializeComponentPart3();
			InitializeComponentPart4();
		}
	}
}
