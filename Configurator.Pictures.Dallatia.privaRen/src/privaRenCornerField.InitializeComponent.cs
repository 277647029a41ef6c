/*
 * Builds a fixed drawing of a framed field with mounting rails and rows of holes, nested in
 * groups.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

using Belvefen.Drawing;
using Belvefen.Drawing.Styles;

using Configurator.Business;
using Configurator.Business.AssemblyPlan;

namespace Configurator.Pictures.Dallatia.privaRen
{
	public partial class privaRenCornerField : EngineeringElementPicture
	{
		/// <summary>
		/// Elements refer to styles by name as strings, and all four styles are registered only at
		/// the end.
		/// </summary>
		private void InitializeComponent()
		{
            this.rectangleMountingRight = new Belvefen.Drawing.Rectangle();
            this.rectangleMountingLeft = new Belvefen.Drawing.Rectangle();
            this.rectangleMountingTop = new Belvefen.Drawing.Rectangle();
            this.rectangleMountingBottom = new Belvefen.Drawing.Rectangle();
            this.rectangleCabinetRight = new Belvefen.Drawing.Rectangle();
            this.rectangleCabinetLeft = new Belvefen.Drawing.Rectangle();
            this.rectangleCabinetTop = new Belvefen.Drawing.Rectangle();
            this.rectangleCabinetBottom = new Belvefen.Drawing.Rectangle();
            this.rectangleBlueTop = new Belvefen.Drawing.Rectangle();
            this.polyline2 = new Belvefen.Drawing.Polyline();
            this.polyline5 = new Belvefen.Drawing.Polyline();
            this.rectangle24 = new Belvefen.Drawing.Rectangle();
            this.ellipse22 = new Belvefen.Drawing.Ellipse();
            this.ellipse23 = new Belvefen.Drawing.Ellipse();
            this.rectangle26 = new Belvefen.Drawing.Rectangle();
            this.ellipse24 = new Belvefen.Drawing.Ellipse();
            this.ellipse25 = new Belvefen.Drawing.Ellipse();
            this.rectangle27 = new Belvefen.Drawing.Rectangle();
            this.rectangle28 = new Belvefen.Drawing.Rectangle();
            this.ellipse26 = new Belvefen.Drawing.Ellipse();
            this.rectangle205 = new Belvefen.Drawing.Rectangle();
            this.ellipse202 = new Belvefen.Drawing.Ellipse();
            this.rectangle206 = new Belvefen.Drawing.Rectangle();
            this.ellipse203 = new Belvefen.Drawing.Ellipse();
            this.rectangle207 = new Belvefen.Drawing.Rectangle();
            this.ellipse204 = new Belvefen.Drawing.Ellipse();
            this.rectangle208 = new Belvefen.Drawing.Rectangle();
            this.ellipse205 = new Belvefen.Drawing.Ellipse();
            this.rectangle209 = new Belvefen.Drawing.Rectangle();
            this.ellipse206 = new Belvefen.Drawing.Ellipse();
            this.rectangle210 = new Belvefen.Drawing.Rectangle();
            this.ellipse207 = new Belvefen.Drawing.Ellipse();
            this.rectangle211 = new Belvefen.Drawing.Rectangle();
            this.ellipse208 = new Belvefen.Drawing.Ellipse();
            this.rectangle212 = new Belvefen.Drawing.Rectangle();
            this.ellipse209 = new Belvefen.Drawing.Ellipse();
            this.rectangle213 = new Belvefen.Drawing.Rectangle();
            this.ellipse210 = new Belvefen.Drawing.Ellipse();
            this.rectangle214 = new Belvefen.Drawing.Rectangle();
            this.ellipse211 = new Belvefen.Drawing.Ellipse();
            this.rectangle215 = new Belvefen.Drawing.Rectangle();
            this.ellipse212 = new Belvefen.Drawing.Ellipse();
            this.rectangle216 = new Belvefen.Drawing.Rectangle();
            this.ellipse213 = new Belvefen.Drawing.Ellipse();
            this.rectangle217 = new Belvefen.Drawing.Rectangle();
            this.ellipse214 = new Belvefen.Drawing.Ellipse();
            this.rectangle218 = new Belvefen.Drawing.Rectangle();
            this.ellipse215 = new Belvefen.Drawing.Ellipse();
            this.group4 = new Belvefen.Drawing.Group();
            this.rectangle2 = new Belvefen.Drawing.Rectangle();
            this.ellipse17 = new Belvefen.Drawing.Ellipse();
            this.rectangle3 = new Belvefen.Drawing.Rectangle();
            this.ellipse94 = new Belvefen.Drawing.Ellipse();
            this.rectangle96 = new Belvefen.Drawing.Rectangle();
            this.ellipse95 = new Belvefen.Drawing.Ellipse();
            this.rectangle97 = new Belvefen.Drawing.Rectangle();
            this.ellipse96 = new Belvefen.Drawing.Ellipse();
            this.rectangle98 = new Belvefen.Drawing.Rectangle();
            this.ellipse97 = new Belvefen.Drawing.Ellipse();
            this.rectangle99 = new Belvefen.Drawing.Rectangle();
            this.ellipse98 = new Belvefen.Drawing.Ellipse();
            this.rectangle100 = new Belvefen.Drawing.Rectangle();
            this.ellipse99 = new Belvefen.Drawing.Ellipse();
            this.rectangle101 = new Belvefen.Drawing.Rectangle();
            this.ellipse100 = new Belvefen.Drawing.Ellipse();
            this.rectangle102 = new Belvefen.Drawing.Rectangle();
            this.ellipse101 = new Belvefen.Drawing.Ellipse();
            this.rectangle103 = new Belvefen.Drawing.Rectangle();
            this.ellipse102 = new Belvefen.Drawing.Ellipse();
            this.rectangle104 = new Belvefen.Drawing.Rectangle();
            this.ellipse103 = new Belvefen.Drawing.Ellipse();
            this.rectangle105 = new Belvefen.Drawing.Rectangle();
            this.ellipse104 = new Belvefen.Drawing.Ellipse();
            this.rectangle106 = new Belvefen.Drawing.Rectangle();
            this.ellipse105 = new Belvefen.Drawing.Ellipse();
            this.rectangle107 = new Belvefen.Drawing.Rectangle();
            this.ellipse106 = new Belvefen.Drawing.Ellipse();
            this.group1 = new Belvefen.Drawing.Group();
            this.groupMounting425 = new Belvefen.Drawing.Group();
            this.polyline1 = new Belvefen.Drawing.Polyline();
            this.polyline4 = new Belvefen.Drawing.Polyline();
            this.groupMountingStoke = new Belvefen.Drawing.Group();
            this.ellipse240 = new Belvefen.Drawing.Ellipse();
            this.rectangle244 = new Belvefen.Drawing.Rectangle();
            this.ellipse241 = new Belvefen.Drawing.Ellipse();
            this.rectangle245 = new Belvefen.Drawing.Rectangle();
            this.ellipse242 = new Belvefen.Drawing.Ellipse();
            this.rectangle246 = new Belvefen.Drawing.Rectangle();
            this.ellipse243 = new Belvefen.Drawing.Ellipse();
            this.rectangle247 = new Belvefen.Drawing.Rectangle();
            this.ellipse244 = new Belvefen.Drawing.Ellipse();
            this.rectangle248 = new Belvefen.Drawing.Rectangle();
            this.ellipse245 = new Belvefen.Drawing.Ellipse();
            this.rectangle249 = new Belvefen.Drawing.Rectangle();
            this.ellipse246 = new Belvefen.Drawing.Ellipse();
            this.rectangle265 = new Belvefen.Drawing.Rectangle();
            this.ellipse262 = new Belvefen.Drawing.Ellipse();
            this.rectangle266 = new Belvefen.Drawing.Rectangle();
            this.ellipse263 = new Belvefen.Drawing.Ellipse();
            this.rectangle267 = new Belvefen.Drawing.Rectangle();
            this.ellipse239 = new Belvefen.Drawing.Ellipse();
            this.rectangle243 = new Belvefen.Drawing.Rectangle();
            this.group8 = new Belvefen.Drawing.Group();
            this.ellipse128 = new Belvefen.Drawing.Ellipse();
            this.rectangle129 = new Belvefen.Drawing.Rectangle();
            this.ellipse129 = new Belvefen.Drawing.Ellipse();
            this.rectangle130 = new Belvefen.Drawing.Rectangle();
            this.ellipse130 = new Belvefen.Drawing.Ellipse();
            this.rectangle131 = new Belvefen.Drawing.Rectangle();
            this.ellipse131 = new Belvefen.Drawing.Ellipse();
            this.rectangle132 = new Belvefen.Drawing.Rectangle();
            this.ellipse132 = new Belvefen.Drawing.Ellipse();
            this.rectangle133 = new Belvefen.Drawing.Rectangle();
            this.ellipse133 = new Belvefen.Drawing.Ellipse();
            this.rectangle134 = new Belvefen.Drawing.Rectangle();
            this.ellipse134 = new Belvefen.Drawing.Ellipse();
            this.rectangle135 = new Belvefen.Drawing.Rectangle();
            this.ellipse135 = new Belvefen.Drawing.Ellipse();
            this.rectangle136 = new Belvefen.Drawing.Rectangle();
            this.ellipse136 = new Belvefen.Drawing.Ellipse();
            this.rectangle137 = new Belvefen.Drawing.Rectangle();
            this.ellipse145 = new Belvefen.Drawing.Ellipse();
            this.rectangle147 = new Belvefen.Drawing.Rectangle();
            this.group9 = new Belvefen.Drawing.Group();
            this.groupMounting800 = new Belvefen.Drawing.Group();
            this.rectangle219 = new Belvefen.Drawing.Rectangle();
            this.ellipse216 = new Belvefen.Drawing.Ellipse();
            this.rectangle235 = new Belvefen.Drawing.Rectangle();
            this.ellipse232 = new Belvefen.Drawing.Ellipse();
            this.rectangle236 = new Belvefen.Drawing.Rectangle();
            this.ellipse233 = new Belvefen.Drawing.Ellipse();
            this.rectangle237 = new Belvefen.Drawing.Rectangle();
            this.ellipse234 = new Belvefen.Drawing.Ellipse();
            this.rectangle238 = new Belvefen.Drawing.Rectangle();
            this.ellipse235 = new Belvefen.Drawing.Ellipse();
            this.rectangle239 = new Belvefen.Drawing.Rectangle();
            this.ellipse236 = new Belvefen.Drawing.Ellipse();
            this.rectangle240 = new Belvefen.Drawing.Rectangle();
            this.ellipse237 = new Belvefen.Drawing.Ellipse();
            this.rectangle241 = new Belvefen.Drawing.Rectangle();
            this.ellipse238 = new Belvefen.Drawing.Ellipse();
            this.rectangle242 = new Belvefen.Drawing.Rectangle();
            this.group10 = new Belvefen.Drawing.Group();
            this.rectangle108 = new Belvefen.Drawing.Rectangle();
            this.ellipse107 = new Belvefen.Drawing.Ellipse();
            this.rectangle139 = new Belvefen.Drawing.Rectangle();
            this.ellipse138 = new Belvefen.Drawing.Ellipse();
            this.rectangle140 = new Belvefen.Drawing.Rectangle();
            this.ellipse139 = new Belvefen.Drawing.Ellipse();
            this.rectangle141 = new Belvefen.Drawing.Rectangle();
            this.ellipse140 = new Belvefen.Drawing.Ellipse();
            this.rectangle142 = new Belvefen.Drawing.Rectangle();
            this.ellipse141 = new Belvefen.Drawing.Ellipse();
            this.rectangle143 = new Belvefen.Drawing.Rectangle();
            this.ellipse142 = new Belvefen.Drawing.Ellipse();
            this.rectangle144 = new Belvefen.Drawing.Rectangle();
            this.ellipse143 = new Belvefen.Drawing.Ellipse();
            this.rectangle145 = new Belvefen.Drawing.Rectangle();
            this.ellipse144 = new Belvefen.Drawing.Ellipse();
            this.rectangle146 = new Belvefen.Drawing.Rectangle();
            this.group11 = new Belvefen.Drawing.Group();
            this.groupMounting600 = new Belvefen.Drawing.Group();
            this.rectangle25 = new Belvefen.Drawing.Rectangle();
            this.ellipse1 = new Belvefen.Drawing.Ellipse();
            this.rectangle5 = new Belvefen.Drawing.Rectangle();
            this.rectangle1 = new Belvefen.Drawing.Rectangle();
            this.ellipse75 = new Belvefen.Drawing.Ellipse();
            this.ellipse2 = new Belvefen.Drawing.Ellipse();
            this.rectangle4 = new Belvefen.Drawing.Rectangle();
            this.rectangle6 = new Belvefen.Drawing.Rectangle();
            this.ellipse3 = new Belvefen.Drawing.Ellipse();
            this.ellipse4 = new Belvefen.Drawing.Ellipse();
            this.rectangle7 = new Belvefen.Drawing.Rectangle();
            this.rectangle8 = new Belvefen.Drawing.Rectangle();
            this.ellipse5 = new Belvefen.Drawing.Ellipse();
            this.ellipse6 = new Belvefen.Drawing.Ellipse();
            this.rectangle9 = new Belvefen.Drawing.Rectangle();
            this.rectangle10 = new Belvefen.Drawing.Rectangle();
            this.ellipse7 = new Belvefen.Drawing.Ellipse();
            this.ellipse8 = new Belvefen.Drawing.Ellipse();
            this.rectangle11 = new Belvefen.Drawing.Rectangle();
            this.rectangle12 = new Belvefen.Drawing.Rectangle();
            this.ellipse9 = new Belvefen.Drawing.Ellipse();
            this.ellipse10 = new Belvefen.Drawing.Ellipse();
            this.rectangle13 = new Belvefen.Drawing.Rectangle();
            this.rectangle14 = new Belvefen.Drawing.Rectangle();
            this.ellipse11 = new Belvefen.Drawing.Ellipse();
            this.ellipse12 = new Belvefen.Drawing.Ellipse();
            this.rectangle15 = new Belvefen.Drawing.Rectangle();
            this.rectangle16 = new Belvefen.Drawing.Rectangle();
            this.ellipse13 = new Belvefen.Drawing.Ellipse();
            this.ellipse14 = new Belvefen.Drawing.Ellipse();
            this.rectangle17 = new Belvefen.Drawing.Rectangle();
            this.rectangle18 = new Belvefen.Drawing.Rectangle();
            this.ellipse15 = new Belvefen.Drawing.Ellipse();
            this.ellipse16 = new Belvefen.Drawing.Ellipse();
            this.rectangle19 = new Belvefen.Drawing.Rectangle();
            this.rectangle20 = new Belvefen.Drawing.Rectangle();
            this.ellipse18 = new Belvefen.Drawing.Ellipse();
            this.ellipse19 = new Belvefen.Drawing.Ellipse();
            this.rectangle21 = new Belvefen.Drawing.Rectangle();
            this.rectangle22 = new Belvefen.Drawing.Rectangle();
            this.ellipse20 = new Belvefen.Drawing.Ellipse();
            this.ellipse21 = new Belvefen.Drawing.Ellipse();
            this.rectangle23 = new Belvefen.Drawing.Rectangle();
            this.ellipse27 = new Belvefen.Drawing.Ellipse();
            this.rectangle29 = new Belvefen.Drawing.Rectangle();
            this.rectangle30 = new Belvefen.Drawing.Rectangle();
            this.ellipse28 = new Belvefen.Drawing.Ellipse();
            this.ellipse29 = new Belvefen.Drawing.Ellipse();
            this.rectangle31 = new Belvefen.Drawing.Rectangle();
            this.rectangle32 = new Belvefen.Drawing.Rectangle();
            this.ellipse30 = new Belvefen.Drawing.Ellipse();
            this.ellipse31 = new Belvefen.Drawing.Ellipse();
            this.rectangle33 = new Belvefen.Drawing.Rectangle();
            this.rectangle34 = new Belvefen.Drawing.Rectangle();
            this.ellipse32 = new Belvefen.Drawing.Ellipse();
            this.ellipse33 = new Belvefen.Drawing.Ellipse();
            this.rectangle35 = new Belvefen.Drawing.Rectangle();
            this.rectangle36 = new Belvefen.Drawing.Rectangle();
            this.ellipse34 = new Belvefen.Drawing.Ellipse();
            this.ellipse35 = new Belvefen.Drawing.Ellipse();
            this.rectangle37 = new Belvefen.Drawing.Rectangle();
            this.rectangle38 = new Belvefen.Drawing.Rectangle();
            this.ellipse36 = new Belvefen.Drawing.Ellipse();
            this.ellipse37 = new Belvefen.Drawing.Ellipse();
            this.rectangle39 = new Belvefen.Drawing.Rectangle();
            this.rectangle40 = new Belvefen.Drawing.Rectangle();
            this.ellipse38 = new Belvefen.Drawing.Ellipse();
            this.ellipse39 = new Belvefen.Drawing.Ellipse();
            this.rectangle41 = new Belvefen.Drawing.Rectangle();
            this.rectangle42 = new Belvefen.Drawing.Rectangle();
            this.ellipse40 = new Belvefen.Drawing.Ellipse();
            this.ellipse41 = new Belvefen.Drawing.Ellipse();
            this.rectangle43 = new Belvefen.Drawing.Rectangle();
            this.rectangle44 = new Belvefen.Drawing.Rectangle();
            this.ellipse42 = new Belvefen.Drawing.Ellipse();
            this.ellipse43 = new Belvefen.Drawing.Ellipse();
            this.rectangle45 = new Belvefen.Drawing.Rectangle();
            this.rectangle46 = new Belvefen.Drawing.Rectangle();
            this.ellipse44 = new Belvefen.Drawing.Ellipse();
            this.ellipse45 = new Belvefen.Drawing.Ellipse();
            this.rectangle47 = new Belvefen.Drawing.Rectangle();
            this.rectangle48 = new Belvefen.Drawing.Rectangle();
            this.ellipse46 = new Belvefen.Drawing.Ellipse();
            this.ellipse47 = new Belvefen.Drawing.Ellipse();
            this.rectangle49 = new Belvefen.Drawing.Rectangle();
            this.rectangle50 = new Belvefen.Drawing.Rectangle();
            this.ellipse48 = new Belvefen.Drawing.Ellipse();
            this.ellipse49 = new Belvefen.Drawing.Ellipse();
            this.rectangle51 = new Belvefen.Drawing.Rectangle();
            this.rectangle52 = new Belvefen.Drawing.Rectangle();
            this.ellipse50 = new Belvefen.Drawing.Ellipse();
            this.ellipse51 = new Belvefen.Drawing.Ellipse();
            this.rectangle53 = new Belvefen.Drawing.Rectangle();
            this.rectangle54 = new Belvefen.Drawing.Rectangle();
            this.ellipse52 = new Belvefen.Drawing.Ellipse();
            this.ellipse53 = new Belvefen.Drawing.Ellipse();
            this.rectangle55 = new Belvefen.Drawing.Rectangle();
            this.rectangle56 = new Belvefen.Drawing.Rectangle();
            this.ellipse54 = new Belvefen.Drawing.Ellipse();
            this.ellipse55 = new Belvefen.Drawing.Ellipse();
            this.rectangle57 = new Belvefen.Drawing.Rectangle();
            this.rectangle58 = new Belvefen.Drawing.Rectangle();
            this.ellipse56 = new Belvefen.Drawing.Ellipse();
            this.ellipse57 = new Belvefen.Drawing.Ellipse();
            this.rectangle59 = new Belvefen.Drawing.Rectangle();
            this.rectangle60 = new Belvefen.Drawing.Rectangle();
            this.ellipse58 = new Belvefen.Drawing.Ellipse();
            this.ellipse59 = new Belvefen.Drawing.Ellipse();
            this.rectangle61 = new Belvefen.Drawing.Rectangle();
            this.rectangle62 = new Belvefen.Drawing.Rectangle();
            this.ellipse60 = new Belvefen.Drawing.Ellipse();
            this.ellipse61 = new Belvefen.Drawing.Ellipse();
            this.rectangle63 = new Belvefen.Drawing.Rectangle();
            this.rectangle64 = new Belvefen.Drawing.Rectangle();
            this.ellipse62 = new Belvefen.Drawing.Ellipse();
            this.ellipse63 = new Belvefen.Drawing.Ellipse();
            this.rectangle65 = new Belvefen.Drawing.Rectangle();
            this.rectangle66 = new Belvefen.Drawing.Rectangle();
            this.ellipse64 = new Belvefen.Drawing.Ellipse();
            this.ellipse65 = new Belvefen.Drawing.Ellipse();
            this.rectangle67 = new Belvefen.Drawing.Rectangle();
            this.rectangle68 = new Belvefen.Drawing.Rectangle();
            this.ellipse66 = new Belvefen.Drawing.Ellipse();
            this.ellipse67 = new Belvefen.Drawing.Ellipse();
            this.rectangle69 = new Belvefen.Drawing.Rectangle();
            this.rectangle70 = new Belvefen.Drawing.Rectangle();
            this.ellipse68 = new Belvefen.Drawing.Ellipse();
            this.ellipse69 = new Belvefen.Drawing.Ellipse();
            this.rectangle71 = new Belvefen.Drawing.Rectangle();
            this.rectangle72 = new Belvefen.Drawing.Rectangle();
            this.ellipse70 = new Belvefen.Drawing.Ellipse();
            this.ellipse71 = new Belvefen.Drawing.Ellipse();
            this.rectangle73 = new Belvefen.Drawing.Rectangle();
            this.rectangle74 = new Belvefen.Drawing.Rectangle();
            this.ellipse72 = new Belvefen.Drawing.Ellipse();
            this.ellipse73 = new Belvefen.Drawing.Ellipse();
            this.rectangle75 = new Belvefen.Drawing.Rectangle();
            this.rectangle76 = new Belvefen.Drawing.Rectangle();
            this.ellipse74 = new Belvefen.Drawing.Ellipse();
            this.ellipse76 = new Belvefen.Drawing.Ellipse();
            this.rectangle77 = new Belvefen.Drawing.Rectangle();
            this.rectangle78 = new Belvefen.Drawing.Rectangle();
            this.ellipse77 = new Belvefen.Drawing.Ellipse();
            this.ellipse78 = new Belvefen.Drawing.Ellipse();
            this.rectangle79 = new Belvefen.Drawing.Rectangle();
            this.rectangle80 = new Belvefen.Drawing.Rectangle();
            this.ellipse79 = new Belvefen.Drawing.Ellipse();
            this.ellipse80 = new Belvefen.Drawing.Ellipse();
            this.rectangle81 = new Belvefen.Drawing.Rectangle();
            this.rectangle82 = new Belvefen.Drawing.Rectangle();
            this.ellipse81 = new Belvefen.Drawing.Ellipse();
            this.ellipse82 = new Belvefen.Drawing.Ellipse();
            this.rectangle83 = new Belvefen.Drawing.Rectangle();
            this.rectangle84 = new Belvefen.Drawing.Rectangle();
            this.ellipse83 = new Belvefen.Drawing.Ellipse();
            this.ellipse84 = new Belvefen.Drawing.Ellipse();
            this.rectangle85 = new Belvefen.Drawing.Rectangle();
            this.rectangle86 = new Belvefen.Drawing.Rectangle();
            this.ellipse85 = new Belvefen.Drawing.Ellipse();
            this.ellipse86 = new Belvefen.Drawing.Ellipse();
            this.rectangle87 = new Belvefen.Drawing.Rectangle();
            this.rectangle88 = new Belvefen.Drawing.Rectangle();
            this.ellipse87 = new Belvefen.Drawing.Ellipse();
            this.ellipse88 = new Belvefen.Drawing.Ellipse();
            this.rectangle89 = new Belvefen.Drawing.Rectangle();
            this.rectangle90 = new Belvefen.Drawing.Rectangle();
            this.ellipse89 = new Belvefen.Drawing.Ellipse();
            this.ellipse90 = new Belvefen.Drawing.Ellipse();
            this.rectangle91 = new Belvefen.Drawing.Rectangle();
            this.rectangle92 = new Belvefen.Drawing.Rectangle();
            this.ellipse91 = new Belvefen.Drawing.Ellipse();
            this.ellipse92 = new Belvefen.Drawing.Ellipse();
            this.rectangle93 = new Belvefen.Drawing.Rectangle();
            this.rectangle94 = new Belvefen.Drawing.Rectangle();
            this.ellipse93 = new Belvefen.Drawing.Ellipse();
            this.rectangle95 = new Belvefen.Drawing.Rectangle();
            this.group2 = new Belvefen.Drawing.Group();
            this.ellipse146 = new Belvefen.Drawing.Ellipse();
            this.rectangle148 = new Belvefen.Drawing.Rectangle();
            this.rectangle149 = new Belvefen.Drawing.Rectangle();
            this.ellipse147 = new Belvefen.Drawing.Ellipse();
            this.ellipse148 = new Belvefen.Drawing.Ellipse();
            this.rectangle150 = new Belvefen.Drawing.Rectangle();
            this.rectangle151 = new Belvefen.Drawing.Rectangle();
            this.ellipse149 = new Belvefen.Drawing.Ellipse();
            this.ellipse150 = new Belvefen.Drawing.Ellipse();
            this.rectangle152 = new Belvefen.Drawing.Rectangle();
            this.rectangle153 = new Belvefen.Drawing.Rectangle();
            this.ellipse151 = new Belvefen.Drawing.Ellipse();
            this.ellipse152 = new Belvefen.Drawing.Ellipse();
            this.rectangle154 = new Belvefen.Drawing.Rectangle();
            this.rectangle155 = new Belvefen.Drawing.Rectangle();
            this.ellipse153 = new Belvefen.Drawing.Ellipse();
            this.ellipse154 = new Belvefen.Drawing.Ellipse();
            this.rectangle156 = new Belvefen.Drawing.Rectangle();
            this.rectangle157 = new Belvefen.Drawing.Rectangle();
            this.ellipse155 = new Belvefen.Drawing.Ellipse();
            this.ellipse156 = new Belvefen.Drawing.Ellipse();
            this.rectangle158 = new Belvefen.Drawing.Rectangle();
            this.rectangle159 = new Belvefen.Drawing.Rectangle();
            this.ellipse157 = new Belvefen.Drawing.Ellipse();
            this.ellipse158 = new Belvefen.Drawing.Ellipse();
            this.rectangle160 = new Belvefen.Drawing.Rectangle();
            this.rectangle161 = new Belvefen.Drawing.Rectangle();
            this.ellipse159 = new Belvefen.Drawing.Ellipse();
            this.ellipse160 = new Belvefen.Drawing.Ellipse();
            this.rectangle162 = new Belvefen.Drawing.Rectangle();
            this.rectangle163 = new Belvefen.Drawing.Rectangle();
            this.ellipse161 = new Belvefen.Drawing.Ellipse();
            this.ellipse162 = new Belvefen.Drawing.Ellipse();
            this.rectangle164 = new Belvefen.Drawing.Rectangle();
            this.rectangle165 = new Belvefen.Drawing.Rectangle();
            this.ellipse163 = new Belvefen.Drawing.Ellipse();
            this.ellipse164 = new Belvefen.Drawing.Ellipse();
            this.rectangle166 = new Belvefen.Drawing.Rectangle();
            this.rectangle167 = new Belvefen.Drawing.Rectangle();
            this.ellipse165 = new Belvefen.Drawing.Ellipse();
            this.ellipse166 = new Belvefen.Drawing.Ellipse();
            this.rectangle168 = new Belvefen.Drawing.Rectangle();
            this.rectangle169 = new Belvefen.Drawing.Rectangle();
            this.ellipse167 = new Belvefen.Drawing.Ellipse();
            this.ellipse168 = new Belvefen.Drawing.Ellipse();
            this.rectangle170 = new Belvefen.Drawing.Rectangle();
            this.ellipse169 = new Belvefen.Drawing.Ellipse();
            this.ellipse170 = new Belvefen.Drawing.Ellipse();
            this.rectangle171 = new Belvefen.Drawing.Rectangle();
            this.rectangle172 = new Belvefen.Drawing.Rectangle();
            this.ellipse171 = new Belvefen.Drawing.Ellipse();
            this.ellipse172 = new Belvefen.Drawing.Ellipse();
            this.rectangle173 = new Belvefen.Drawing.Rectangle();
            this.rectangle174 = new Belvefen.Drawing.Rectangle();
            this.ellipse173 = new Belvefen.Drawing.Ellipse();
            this.ellipse174 = new Belvefen.Drawing.Ellipse();
            this.rectangle175 = new Belvefen.Drawing.Rectangle();
            this.rectangle176 = new Belvefen.Drawing.Rectangle();
            this.ellipse175 = new Belvefen.Drawing.Ellipse();
            this.ellipse176 = new Belvefen.Drawing.Ellipse();
            this.rectangle177 = new Belvefen.Drawing.Rectangle();
            this.rectangle178 = new Belvefen.Drawing.Rectangle();
            this.ellipse177 = new Belvefen.Drawing.Ellipse();
            this.ellipse178 = new Belvefen.Drawing.Ellipse();
            this.rectangle179 = new Belvefen.Drawing.Rectangle();
            this.rectangle180 = new Belvefen.Drawing.Rectangle();
            this.ellipse179 = new Belvefen.Drawing.Ellipse();
            this.ellipse180 = new Belvefen.Drawing.Ellipse();
            this.rectangle181 = new Belvefen.Drawing.Rectangle();
            this.rectangle182 = new Belvefen.Drawing.Rectangle();
            this.ellipse181 = new Belvefen.Drawing.Ellipse();
            this.ellipse182 = new Belvefen.Drawing.Ellipse();
            this.rectangle183 = new Belvefen.Drawing.Rectangle();
            this.rectangle184 = new Belvefen.Drawing.Rectangle();
            this.ellipse183 = new Belvefen.Drawing.Ellipse();
            this.ellipse184 = new Belvefen.Drawing.Ellipse();
            this.rectangle185 = new Belvefen.Drawing.Rectangle();
            this.rectangle186 = new Belvefen.Drawing.Rectangle();
            this.ellipse185 = new Belvefen.Drawing.Ellipse();
            this.ellipse186 = new Belvefen.Drawing.Ellipse();
            this.rectangle187 = new Belvefen.Drawing.Rectangle();
            this.rectangle188 = new Belvefen.Drawing.Rectangle();
            this.ellipse187 = new Belvefen.Drawing.Ellipse();
            this.ellipse188 = new Belvefen.Drawing.Ellipse();
            this.rectangle189 = new Belvefen.Drawing.Rectangle();
            this.rectangle190 = new Belvefen.Drawing.Rectangle();
            this.ellipse189 = new Belvefen.Drawing.Ellipse();
            this.ellipse190 = new Belvefen.Drawing.Ellipse();
            this.rectangle191 = new Belvefen.Drawing.Rectangle();
            this.rectangle192 = new Belvefen.Drawing.Rectangle();
            this.ellipse191 = new Belvefen.Drawing.Ellipse();
            this.ellipse192 = new Belvefen.Drawing.Ellipse();
            this.rectangle193 = new Belvefen.Drawing.Rectangle();
            this.rectangle194 = new Belvefen.Drawing.Rectangle();
            this.ellipse193 = new Belvefen.Drawing.Ellipse();
            this.ellipse194 = new Belvefen.Drawing.Ellipse();
            this.rectangle195 = new Belvefen.Drawing.Rectangle();
            this.rectangle196 = new Belvefen.Drawing.Rectangle();
            this.ellipse195 = new Belvefen.Drawing.Ellipse();
            this.ellipse196 = new Belvefen.Drawing.Ellipse();
            this.rectangle197 = new Belvefen.Drawing.Rectangle();
            this.rectangle198 = new Belvefen.Drawing.Rectangle();
            this.ellipse197 = new Belvefen.Drawing.Ellipse();
            this.ellipse198 = new Belvefen.Drawing.Ellipse();
            this.rectangle199 = new Belvefen.Drawing.Rectangle();
            this.rectangle200 = new Belvefen.Drawing.Rectangle();
            this.ellipse199 = new Belvefen.Drawing.Ellipse();
            this.ellipse200 = new Belvefen.Drawing.Ellipse();
            this.rectangle201 = new Belvefen.Drawing.Rectangle();
            this.rectangle202 = new Belvefen.Drawing.Rectangle();
            this.ellipse201 = new Belvefen.Drawing.Ellipse();
            this.ellipse217 = new Belvefen.Drawing.Ellipse();
            this.rectangle203 = new Belvefen.Drawing.Rectangle();
            this.rectangle204 = new Belvefen.Drawing.Rectangle();
            this.ellipse218 = new Belvefen.Drawing.Ellipse();
            this.ellipse219 = new Belvefen.Drawing.Ellipse();
            this.rectangle220 = new Belvefen.Drawing.Rectangle();
            this.rectangle221 = new Belvefen.Drawing.Rectangle();
            this.ellipse220 = new Belvefen.Drawing.Ellipse();
            this.ellipse221 = new Belvefen.Drawing.Ellipse();
            this.rectangle222 = new Belvefen.Drawing.Rectangle();
            this.rectangle223 = new Belvefen.Drawing.Rectangle();
            this.ellipse222 = new Belvefen.Drawing.Ellipse();
            this.ellipse223 = new Belvefen.Drawing.Ellipse();
            this.rectangle224 = new Belvefen.Drawing.Rectangle();
            this.rectangle225 = new Belvefen.Drawing.Rectangle();
            this.ellipse224 = new Belvefen.Drawing.Ellipse();
            this.ellipse225 = new Belvefen.Drawing.Ellipse();
            this.rectangle226 = new Belvefen.Drawing.Rectangle();
            this.rectangle227 = new Belvefen.Drawing.Rectangle();
            this.ellipse226 = new Belvefen.Drawing.Ellipse();
            this.ellipse227 = new Belvefen.Drawing.Ellipse();
            this.rectangle228 = new Belvefen.Drawing.Rectangle();
            this.rectangle229 = new Belvefen.Drawing.Rectangle();
            this.ellipse228 = new Belvefen.Drawing.Ellipse();
            this.ellipse229 = new Belvefen.Drawing.Ellipse();
            this.rectangle230 = new Belvefen.Drawing.Rectangle();
            this.rectangle231 = new Belvefen.Drawing.Rectangle();
            this.ellipse230 = new Belvefen.Drawing.Ellipse();
            this.ellipse231 = new Belvefen.Drawing.Ellipse();
            this.rectangle232 = new Belvefen.Drawing.Rectangle();
            this.rectangle233 = new Belvefen.Drawing.Rectangle();
            this.ellipse247 = new Belvefen.Drawing.Ellipse();
            this.ellipse248 = new Belvefen.Drawing.Ellipse();
            this.rectangle234 = new Belvefen.Drawing.Rectangle();
            this.rectangle250 = new Belvefen.Drawing.Rectangle();
            this.ellipse249 = new Belvefen.Drawing.Ellipse();
            this.ellipse250 = new Belvefen.Drawing.Ellipse();
            this.rectangle251 = new Belvefen.Drawing.Rectangle();
            this.rectangle252 = new Belvefen.Drawing.Rectangle();
            this.ellipse251 = new Belvefen.Drawing.Ellipse();
            this.ellipse252 = new Belvefen.Drawing.Ellipse();
            this.rectangle253 = new Belvefen.Drawing.Rectangle();
            this.rectangle254 = new Belvefen.Drawing.Rectangle();
            this.ellipse253 = new Belvefen.Drawing.Ellipse();
            this.ellipse254 = new Belvefen.Drawing.Ellipse();
            this.rectangle255 = new Belvefen.Drawing.Rectangle();
            this.rectangle256 = new Belvefen.Drawing.Rectangle();
            this.ellipse255 = new Belvefen.Drawing.Ellipse();
            this.ellipse256 = new Belvefen.Drawing.Ellipse();
            this.rectangle257 = new Belvefen.Drawing.Rectangle();
            this.rectangle258 = new Belvefen.Drawing.Rectangle();
            this.ellipse257 = new Belvefen.Drawing.Ellipse();
            this.ellipse258 = new Belvefen.Drawing.Ellipse();
            this.rectangle259 = new Belvefen.Drawing.Rectangle();
            this.rectangle260 = new Belvefen.Drawing.Rectangle();
            this.ellipse259 = new Belvefen.Drawing.Ellipse();
            this.ellipse260 = new Belvefen.Drawing.Ellipse();
            this.rectangle261 = new Belvefen.Drawing.Rectangle();
            this.rectangle262 = new Belvefen.Drawing.Rectangle();
            this.ellipse261 = new Belvefen.Drawing.Ellipse();
            this.ellipse277 = new Belvefen.Drawing.Ellipse();
            this.rectangle263 = new Belvefen.Drawing.Rectangle();
            this.rectangle264 = new Belvefen.Drawing.Rectangle();
            this.ellipse278 = new Belvefen.Drawing.Ellipse();
            this.ellipse279 = new Belvefen.Drawing.Ellipse();
            this.rectangle280 = new Belvefen.Drawing.Rectangle();
            this.rectangle281 = new Belvefen.Drawing.Rectangle();
            this.ellipse280 = new Belvefen.Drawing.Ellipse();
            this.ellipse281 = new Belvefen.Drawing.Ellipse();
            this.rectangle282 = new Belvefen.Drawing.Rectangle();
            this.rectangle283 = new Belvefen.Drawing.Rectangle();
            this.ellipse282 = new Belvefen.Drawing.Ellipse();
            this.rectangle284 = new Belvefen.Drawing.Rectangle();
            this.group12 = new Belvefen.Drawing.Group();
            this.polyline3 = new Belvefen.Drawing.Polyline();
            this.polyline6 = new Belvefen.Drawing.Polyline();
            this.rectangle113 = new Belvefen.Drawing.Rectangle();
            this.groupMountingRight = new Belvefen.Drawing.Group();
            this.rectangle287 = new Belvefen.Drawing.Rectangle();
            this.rectangle288 = new Belvefen.Drawing.Rectangle();
            this.rectangle289 = new Belvefen.Drawing.Rectangle();
            this.rectangleBack = new Belvefen.Drawing.Rectangle();
            this.groupCorner = new Belvefen.Drawing.Group();
            this.groupWidth = new Belvefen.Drawing.Group();
            this.groupMountingWidth = new Belvefen.Drawing.Group();
            this.groupField = new Belvefen.Drawing.Group();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // rectangleMountingRight
            // 
            this.rectangleMountingRight.Location = new Belvefen.Drawing.Vector(775F, 0F);
            this.rectangleMountingRight.Size = new Belvefen.Drawing.FSize(25F, 2000F);
            this.rectangleMountingRight.Style = "CabinetCornerStyle";
            // 
            // rectangleMountingLeft
            // 
            this.rectangleMountingLeft.Location = new Belvefen.Drawing.Vector(100F, 0F);
            this.rectangleMountingLeft.Size = new Belvefen.Drawing.FSize(25F, 2000F);
            this.rectangleMountingLeft.Style = "CabinetCornerStyle";
            // 
            // rectangleMountingTop
            // 
            this.rectangleMountingTop.Location = new Belvefen.Drawing.Vector(50F, 50F);
            this.rectangleMountingTop.Size = new Belvefen.Drawing.FSize(800F, 25F);
            this.rectangleMountingTop.Stroke = new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.Silver);
            this.rectangleMountingTop.Style = "CabinetCornerStyle";
            // 
            // rectangleMountingBottom
            // 
            this.rectangleMountingBottom.Location = new Belvefen.Drawing.Vector(50F, 1925F);
            this.rectangleMountingBottom.Size = new Belvefen.Drawing.FSize(800F, 25F);
            this.rectangleMountingBottom.Stroke = new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.Silver);
            this.rectangleMountingBottom.Style = "CabinetCornerStyle";
            // 
            // rectangleCabinetRight
            // 
            this.rectangleCabinetRight.Location = new Belvefen.Drawing.Vector(800F, 0F);
            this.rectangleCabinetRight.Size = new Belvefen.Drawing.FSize(50F, 2000F);
            this.rectangleCabinetRight.Style = "CabinetCornerStyle";
            // 
            // rectangleCabinetLeft
            // 
            this.rectangleCabinetLeft.Location = new Belvefen.Drawing.Vector(0F, 0F);
            this.rectangleCabinetLeft.Size = new Belvefen.Drawing.FSize(50F, 2000F);
            this.rectangleCabinetLeft.Style = "CabinetStyle";
            // 
            // rectangleCabinetTop
            // 
            this.rectangleCabinetTop.Location = new Belvefen.Drawing.Vector(50F, 0F);
            this.rectangleCabinetTop.Size = new Belvefen.Drawing.FSize(800F, 50F);
            this.rectangleCabinetTop.Style = "CabinetCornerStyle";
            // 
            // rectangleCabinetBottom
            // 
            this.rectangleCabinetBottom.Location = new Belvefen.Drawing.Vector(50F, 1950F);
            this.rectangleCabinetBottom.Size = new Belvefen.Drawing.FSize(800F, 50F);
            this.rectangleCabinetBottom.Style = "CabinetCornerStyle";
            // 
            // rectangleBlueTop
            // 
            this.rectangleBlueTop.Location = new Belvefen.Drawing.Vector(0F, -30F);
            this.rectangleBlueTop.Size = new Belvefen.Drawing.FSize(50F, 52F);
            this.rectangleBlueTop.Style = "DallatiaBlueStyle";
            // 
            // polyline2
            // 
            this.polyline2.DrawAction = Belvefen.Drawing.ShapeDrawAction.Stroke;
            this.polyline2.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(100F, 50F),
            new Belvefen.Drawing.Vector(125F, 75F)});
            // 
            // polyline5
            // 
            this.polyline5.DrawAction = Belvefen.Drawing.ShapeDrawAction.Stroke;
            this.polyline5.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(100F, 1950F),
            new Belvefen.Drawing.Vector(125F, 1925F)});
            // 
            // rectangle24
            // 
            this.rectangle24.Location = new Belvefen.Drawing.Vector(112F, 495F);
            this.rectangle24.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle24.Style = "HoleStyle";
            // 
            // ellipse22
            // 
            this.ellipse22.Location = new Belvefen.Drawing.Vector(113.5F, 506.5F);
            this.ellipse22.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse22.Style = "HoleStyle";
            // 
            // ellipse23
            // 
            this.ellipse23.Location = new Belvefen.Drawing.Vector(113.5F, 526.5F);
            this.ellipse23.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse23.Style = "HoleStyle";
            // 
            // rectangle26
            // 
            this.rectangle26.Location = new Belvefen.Drawing.Vector(112F, 535F);
            this.rectangle26.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle26.Style = "HoleStyle";
            // 
            // ellipse24
            // 
            this.ellipse24.Location = new Belvefen.Drawing.Vector(113.5F, 546.5F);
            this.ellipse24.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse24.Style = "HoleStyle";
            // 
            // ellipse25
            // 
            this.ellipse25.Location = new Belvefen.Drawing.Vector(113.5F, 566.5F);
            this.ellipse25.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse25.Style = "HoleStyle";
            // 
            // rectangle27
            // 
            this.rectangle27.Location = new Belvefen.Drawing.Vector(112F, 555F);
            this.rectangle27.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle27.Style = "HoleStyle";
            // 
            // rectangle28
            // 
            this.rectangle28.Location = new Belvefen.Drawing.Vector(112F, 575F);
            this.rectangle28.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle28.Style = "HoleStyle";
            // 
            // ellipse26
            // 
            this.ellipse26.Location = new Belvefen.Drawing.Vector(113.5F, 586.5F);
            this.ellipse26.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse26.Style = "HoleStyle";
            // 
            // rectangle205
            // 
            this.rectangle205.Location = new Belvefen.Drawing.Vector(125F, 1930F);
            this.rectangle205.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle205.Style = "HoleStyle";
            // 
            // ellipse202
            // 
            this.ellipse202.Location = new Belvefen.Drawing.Vector(136.5F, 1931.5F);
            this.ellipse202.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse202.Style = "HoleStyle";
            // 
            // rectangle206
            // 
            this.rectangle206.Location = new Belvefen.Drawing.Vector(145F, 1930F);
            this.rectangle206.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle206.Style = "HoleStyle";
            // 
            // ellipse203
            // 
            this.ellipse203.Location = new Belvefen.Drawing.Vector(156.5F, 1931.5F);
            this.ellipse203.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse203.Style = "HoleStyle";
            // 
            // rectangle207
            // 
            this.rectangle207.Location = new Belvefen.Drawing.Vector(165F, 1930F);
            this.rectangle207.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle207.Style = "HoleStyle";
            // 
            // ellipse204
            // 
            this.ellipse204.Location = new Belvefen.Drawing.Vector(176.5F, 1931.5F);
            this.ellipse204.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse204.Style = "HoleStyle";
            // 
            // rectangle208
            // 
            this.rectangle208.Location = new Belvefen.Drawing.Vector(185F, 1930F);
            this.rectangle208.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle208.Style = "HoleStyle";
            // 
            // ellipse205
            // 
            this.ellipse205.Location = new Belvefen.Drawing.Vector(196.5F, 1931.5F);
            this.ellipse205.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse205.Style = "HoleStyle";
            // 
            // rectangle209
            // 
            this.rectangle209.Location = new Belvefen.Drawing.Vector(205F, 1930F);
            this.rectangle209.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle209.Style = "HoleStyle";
            // 
            // ellipse206
            // 
            this.ellipse206.Location = new Belvefen.Drawing.Vector(216.5F, 1931.5F);
            this.ellipse206.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse206.Style = "HoleStyle";
            // 
            // rectangle210
            // 
            this.rectangle210.Location = new Belvefen.Drawing.Vector(225F, 1930F);
            this.rectangle210.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle210.Style = "HoleStyle";
            // 
            // ellipse207
            // 
            this.ellipse207.Location = new Belvefen.Drawing.Vector(236.5F, 1931.5F);
            this.ellipse207.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse207.Style = "HoleStyle";
            // 
            // rectangle211
            // 
            this.rectangle211.Location = new Belvefen.Drawing.Vector(245F, 1930F);
            this.rectangle211.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle211.Style = "HoleStyle";
            // 
            // ellipse208
            // 
            this.ellipse208.Location = new Belvefen.Drawing.Vector(256.5F, 1931.5F);
            this.ellipse208.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse208.Style = "HoleStyle";
            // 
            // rectangle212
            // 
            this.rectangle212.Location = new Belvefen.Drawing.Vector(265F, 1930F);
            this.rectangle212.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle212.Style = "HoleStyle";
            // 
            // ellipse209
            // 
            this.ellipse209.Location = new Belvefen.Drawing.Vector(276.5F, 1931.5F);
            this.ellipse209.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse209.Style = "HoleStyle";
            // 
            // rectangle213
            // 
            this.rectangle213.Location = new Belvefen.Drawing.Vector(285F, 1930F);
            this.rectangle213.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle213.Style = "HoleStyle";
            // 
            // ellipse210
            // 
            this.ellipse210.Location = new Belvefen.Drawing.Vector(296.5F, 1931.5F);
            this.ellipse210.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse210.Style = "HoleStyle";
            // 
            // rectangle214
            // 
            this.rectangle214.Location = new Belvefen.Drawing.Vector(305F, 1930F);
            this.rectangle214.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle214.Style = "HoleStyle";
            // 
            // ellipse211
            // 
            this.ellipse211.Location = new Belvefen.Drawing.Vector(316.5F, 1931.5F);
            this.ellipse211.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse211.Style = "HoleStyle";
            // 
            // rectangle215
            // 
            this.rectangle215.Location = new Belvefen.Drawing.Vector(325F, 1930F);
            this.rectangle215.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle215.Style = "HoleStyle";
            // 
            // ellipse212
            // 
            this.ellipse212.Location = new Belvefen.Drawing.Vector(336.5F, 1931.5F);
            this.ellipse212.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse212.Style = "HoleStyle";
            // 
            // rectangle216
            // 
            this.rectangle216.Location = new Belvefen.Drawing.Vector(345F, 1930F);
            this.rectangle216.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle216.Style = "HoleStyle";
            // 
            // ellipse213
            // 
            this.ellipse213.Location = new Belvefen.Drawing.Vector(356.5F, 1931.5F);
            this.ellipse213.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse213.Style = "HoleStyle";
            // 
            // rectangle217
            // 
            this.rectangle217.Location = new Belvefen.Drawing.Vector(365F, 1930F);
            this.rectangle217.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle217.Style = "HoleStyle";
            // 
            // ellipse214
            // 
            this.ellipse214.Location = new Belvefen.Drawing.Vector(376.5F, 1931.5F);
            this.ellipse214.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse214.Style = "HoleStyle";
            // 
            // rectangle218
            // 
            this.rectangle218.Location = new Belvefen.Drawing.Vector(385F, 1930F);
            this.rectangle218.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle218.Style = "HoleStyle";
            // 
            // ellipse215
            // 
            this.ellipse215.Location = new Belvefen.Drawing.Vector(396.5F, 1931.5F);
            this.ellipse215.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse215.Style = "HoleStyle";
            // 
            // group4
            // 
            this.group4.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle205,
            this.ellipse202,
            this.rectangle206,
            this.ellipse203,
            this.rectangle207,
            this.ellipse204,
            this.rectangle208,
            this.ellipse205,
            this.rectangle209,
            this.ellipse206,
            this.rectangle210,
            this.ellipse207,
            this.rectangle211,
            this.ellipse208,
            this.rectangle212,
            this.ellipse209,
            this.rectangle213,
            this.ellipse210,
            this.rectangle214,
            this.ellipse211,
            this.rectangle215,
            this.ellipse212,
            this.rectangle216,
            this.ellipse213,
            this.rectangle217,
            this.ellipse214,
            this.rectangle218,
            this.ellipse215});
            // 
            // rectangle2
            // 
            this.rectangle2.Location = new Belvefen.Drawing.Vector(125F, 62F);
            this.rectangle2.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle2.Style = "HoleStyle";
            // 
            // ellipse17
            // 
            this.ellipse17.Location = new Belvefen.Drawing.Vector(136.5F, 63.5F);
            this.ellipse17.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse17.Style = "HoleStyle";
            // 
            // rectangle3
            // 
            this.rectangle3.Location = new Belvefen.Drawing.Vector(145F, 62F);
            this.rectangle3.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle3.Style = "HoleStyle";
            // 
            // ellipse94
            // 
            this.ellipse94.Location = new Belvefen.Drawing.Vector(156.5F, 63.5F);
            this.ellipse94.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse94.Style = "HoleStyle";
            // 
            // rectangle96
            // 
            this.rectangle96.Location = new Belvefen.Drawing.Vector(165F, 62F);
            this.rectangle96.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle96.Style = "HoleStyle";
            // 
            // ellipse95
            // 
            this.ellipse95.Location = new Belvefen.Drawing.Vector(176.5F, 63.5F);
            this.ellipse95.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse95.Style = "HoleStyle";
            // 
            // rectangle97
            // 
            this.rectangle97.Location = new Belvefen.Drawing.Vector(185F, 62F);
            this.rectangle97.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle97.Style = "HoleStyle";
            // 
            // ellipse96
            // 
            this.ellipse96.Location = new Belvefen.Drawing.Vector(196.5F, 63.5F);
            this.ellipse96.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse96.Style = "HoleStyle";
            // 
            // rectangle98
            // 
            this.rectangle98.Location = new Belvefen.Drawing.Vector(205F, 62F);
            this.rectangle98.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle98.Style = "HoleStyle";
            // 
            // ellipse97
            // 
            this.ellipse97.Location = new Belvefen.Drawing.Vector(216.5F, 63.5F);
            this.ellipse97.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse97.Style = "HoleStyle";
            // 
            // rectangle99
            // 
            this.rectangle99.Location = new Belvefen.Drawing.Vector(225F, 62F);
            this.rectangle99.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle99.Style = "HoleStyle";
            // 
            // ellipse98
            // 
            this.ellipse98.Location = new Belvefen.Drawing.Vector(236.5F, 63.5F);
            this.ellipse98.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse98.Style = "HoleStyle";
            // 
            // rectangle100
            // 
            this.rectangle100.Location = new Belvefen.Drawing.Vector(245F, 62F);
            this.rectangle100.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle100.Style = "HoleStyle";
            // 
            // ellipse99
            // 
            this.ellipse99.Location = new Belvefen.Drawing.Vector(256.5F, 63.5F);
            this.ellipse99.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse99.Style = "HoleStyle";
            // 
            // rectangle101
            // 
            this.rectangle101.Location = new Belvefen.Drawing.Vector(265F, 62F);
            this.rectangle101.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle101.Style = "HoleStyle";
            // 
            // ellipse100
            // 
            this.ellipse100.Location = new Belvefen.Drawing.Vector(276.5F, 63.5F);
            this.ellipse100.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse100.Style = "HoleStyle";
            // 
            // rectangle102
            // 
            this.rectangle102.Location = new Belvefen.Drawing.Vector(285F, 62F);
            this.rectangle102.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle102.Style = "HoleStyle";
            // 
            // ellipse101
            // 
            this.ellipse101.Location = new Belvefen.Drawing.Vector(296.5F, 63.5F);
            this.ellipse101.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse101.Style = "HoleStyle";
            // 
            // rectangle103
            // 
            this.rectangle103.Location = new Belvefen.Drawing.Vector(305F, 62F);
            this.rectangle103.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle103.Style = "HoleStyle";
            // 
            // ellipse102
            // 
            this.ellipse102.Location = new Belvefen.Drawing.Vector(316.5F, 63.5F);
            this.ellipse102.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse102.Style = "HoleStyle";
            // 
            // rectangle104
            // 
            this.rectangle104.Location = new Belvefen.Drawing.Vector(325F, 62F);
            this.rectangle104.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle104.Style = "HoleStyle";
            // 
            // ellipse103
            // 
            this.ellipse103.Location = new Belvefen.Drawing.Vector(336.5F, 63.5F);
            this.ellipse103.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse103.Style = "HoleStyle";
            // 
            // rectangle105
            // 
            this.rectangle105.Location = new Belvefen.Drawing.Vector(345F, 62F);
            this.rectangle105.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle105.Style = "HoleStyle";
            // 
            // ellipse104
            // 
            this.ellipse104.Location = new Belvefen.Drawing.Vector(356.5F, 63.5F);
            this.ellipse104.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse104.Style = "HoleStyle";
            // 
            // rectangle106
            // 
            this.rectangle106.Location = new Belvefen.Drawing.Vector(365F, 62F);
            this.rectangle106.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle106.Style = "HoleStyle";
            // 
            // ellipse105
            // 
            this.ellipse105.Location = new Belvefen.Drawing.Vector(376.5F, 63.5F);
            this.ellipse105.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse105.Style = "HoleStyle";
            // 
            // rectangle107
            // 
            this.rectangle107.Location = new Belvefen.Drawing.Vector(385F, 62F);
            this.rectangle107.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle107.Style = "HoleStyle";
            // 
            // ellipse106
            // 
            this.ellipse106.Location = new Belvefen.Drawing.Vector(396.5F, 63.5F);
            this.ellipse106.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse106.Style = "HoleStyle";
            // 
            // group1
            // 
            this.group1.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle2,
            this.ellipse17,
            this.rectangle3,
            this.ellipse94,
            this.rectangle96,
            this.ellipse95,
            this.rectangle97,
            this.ellipse96,
            this.rectangle98,
            this.ellipse97,
            this.rectangle99,
            this.ellipse98,
            this.rectangle100,
            this.ellipse99,
            this.rectangle101,
            this.ellipse100,
            this.rectangle102,
            this.ellipse101,
            this.rectangle103,
            this.ellipse102,
            this.rectangle104,
            this.ellipse103,
            this.rectangle105,
            this.ellipse104,
            this.rectangle106,
            this.ellipse105,
            this.rectangle107,
            this.ellipse106});
            // 
            // groupMounting425
            // 
            this.groupMounting425.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.group4,
            this.group1});
            // 
            // polyline1
            // 
            this.polyline1.DrawAction = Belvefen.Drawing.ShapeDrawAction.Stroke;
            this.polyline1.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(125F, 75F),
            new Belvefen.Drawing.Vector(775F, 75F)});
            // 
            // polyline4
            // 
            this.polyline4.DrawAction = Belvefen.Drawing.ShapeDrawAction.Stroke;
            this.polyline4.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(125F, 1925F),
            new Belvefen.Drawing.Vector(775F, 1925F)});
            // 
            // groupMountingStoke
            // 
            this.groupMountingStoke.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.polyline1,
            this.polyline4});
            // 
            // ellipse240
            // 
            this.ellipse240.Location = new Belvefen.Drawing.Vector(596.5F, 1931.5F);
            this.ellipse240.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse240.Style = "HoleStyle";
            // 
            // rectangle244
            // 
            this.rectangle244.Location = new Belvefen.Drawing.Vector(605F, 1930F);
            this.rectangle244.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle244.Style = "HoleStyle";
            // 
            // ellipse241
            // 
            this.ellipse241.Location = new Belvefen.Drawing.Vector(616.5F, 1931.5F);
            this.ellipse241.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse241.Style = "HoleStyle";
            // 
            // rectangle245
            // 
            this.rectangle245.Location = new Belvefen.Drawing.Vector(625F, 1930F);
            this.rectangle245.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle245.Style = "HoleStyle";
            // 
            // ellipse242
            // 
            this.ellipse242.Location = new Belvefen.Drawing.Vector(636.5F, 1931.5F);
            this.ellipse242.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse242.Style = "HoleStyle";
            // 
            // rectangle246
            // 
            this.rectangle246.Location = new Belvefen.Drawing.Vector(645F, 1930F);
            this.rectangle246.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle246.Style = "HoleStyle";
            // 
            // ellipse243
            // 
            this.ellipse243.Location = new Belvefen.Drawing.Vector(656.5F, 1931.5F);
            this.ellipse243.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse243.Style = "HoleStyle";
            // 
            // rectangle247
            // 
            this.rectangle247.Location = new Belvefen.Drawing.Vector(665F, 1930F);
            this.rectangle247.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle247.Style = "HoleStyle";
            // 
            // ellipse244
            // 
            this.ellipse244.Location = new Belvefen.Drawing.Vector(676.5F, 1931.5F);
            this.ellipse244.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse244.Style = "HoleStyle";
            // 
            // rectangle248
            // 
            this.rectangle248.Location = new Belvefen.Drawing.Vector(685F, 1930F);
            this.rectangle248.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle248.Style = "HoleStyle";
            // 
            // ellipse245
            // 
            this.ellipse245.Location = new Belvefen.Drawing.Vector(696.5F, 1931.5F);
            this.ellipse245.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse245.Style = "HoleStyle";
            // 
            // rectangle249
            // 
            this.rectangle249.Location = new Belvefen.Drawing.Vector(705F, 1930F);
            this.rectangle249.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle249.Style = "HoleStyle";
            // 
            // ellipse246
            // 
            this.ellipse246.Location = new Belvefen.Drawing.Vector(716.5F, 1931.5F);
            this.ellipse246.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse246.Style = "HoleStyle";
            // 
            // rectangle265
            // 
            this.rectangle265.Location = new Belvefen.Drawing.Vector(725F, 1930F);
            this.rectangle265.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle265.Style = "HoleStyle";
            // 
            // ellipse262
            // 
            this.ellipse262.Location = new Belvefen.Drawing.Vector(736.5F, 1931.5F);
            this.ellipse262.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse262.Style = "HoleStyle";
            // 
            // rectangle266
            // 
            this.rectangle266.Location = new Belvefen.Drawing.Vector(745F, 1930F);
            this.rectangle266.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle266.Style = "HoleStyle";
            // 
            // ellipse263
            // 
            this.ellipse263.Location = new Belvefen.Drawing.Vector(756.5F, 1931.5F);
            this.ellipse263.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse263.Style = "HoleStyle";
            // 
            // rectangle267
            // 
            this.rectangle267.Location = new Belvefen.Drawing.Vector(765F, 1930F);
            this.rectangle267.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle267.Style = "HoleStyle";
            // 
            // ellipse239
            // 
            this.ellipse239.Location = new Belvefen.Drawing.Vector(576.5F, 1931.5F);
            this.ellipse239.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse239.Style = "HoleStyle";
            // 
            // rectangle243
            // 
            this.rectangle243.Location = new Belvefen.Drawing.Vector(585F, 1930F);
            this.rectangle243.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle243.Style = "HoleStyle";
            // 
            // group8
            // 
            this.group8.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.ellipse240,
            this.rectangle244,
            this.ellipse241,
            this.rectangle245,
            this.ellipse242,
            this.rectangle246,
            this.ellipse243,
            this.rectangle247,
            this.ellipse244,
            this.rectangle248,
            this.ellipse245,
            this.rectangle249,
            this.ellipse246,
            this.rectangle265,
            this.ellipse262,
            this.rectangle266,
            this.ellipse263,
            this.rectangle267,
            this.ellipse239,
            this.rectangle243});
            // 
            // ellipse128
            // 
            this.ellipse128.Location = new Belvefen.Drawing.Vector(596.5F, 63.5F);
            this.ellipse128.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse128.Style = "HoleStyle";
            // 
            // rectangle129
            // 
            this.rectangle129.Location = new Belvefen.Drawing.Vector(605F, 62F);
            this.rectangle129.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle129.Style = "HoleStyle";
            // 
            // ellipse129
            // 
            this.ellipse129.Location = new Belvefen.Drawing.Vector(616.5F, 63.5F);
            this.ellipse129.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse129.Style = "HoleStyle";
            // 
            // rectangle130
            // 
            this.rectangle130.Location = new Belvefen.Drawing.Vector(625F, 62F);
            this.rectangle130.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle130.Style = "HoleStyle";
            // 
            // ellipse130
            // 
            this.ellipse130.Location = new Belvefen.Drawing.Vector(636.5F, 63.5F);
            this.ellipse130.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse130.Style = "HoleStyle";
            // 
            // rectangle131
            // 
            this.rectangle131.Location = new Belvefen.Drawing.Vector(645F, 62F);
            this.rectangle131.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle131.Style = "HoleStyle";
            // 
            // ellipse131
            // 
            this.ellipse131.Location = new Belvefen.Drawing.Vector(656.5F, 63.5F);
            this.ellipse131.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse131.Style = "HoleStyle";
            // 
            // rectangle132
            // 
            this.rectangle132.Location = new Belvefen.Drawing.Vector(665F, 62F);
            this.rectangle132.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle132.Style = "HoleStyle";
            // 
            // ellipse132
            // 
            this.ellipse132.Location = new Belvefen.Drawing.Vector(676.5F, 63.5F);
            this.ellipse132.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse132.Style = "HoleStyle";
            // 
            // rectangle133
            // 
            this.rectangle133.Location = new Belvefen.Drawing.Vector(685F, 62F);
            this.rectangle133.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle133.Style = "HoleStyle";
            // 
            // ellipse133
            // 
            this.ellipse133.Location = new Belvefen.Drawing.Vector(696.5F, 63.5F);
            this.ellipse133.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse133.Style = "HoleStyle";
            // 
            // rectangle134
            // 
            this.rectangle134.Location = new Belvefen.Drawing.Vector(705F, 62F);
            this.rectangle134.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle134.Style = "HoleStyle";
            // 
            // ellipse134
            // 
            this.ellipse134.Location = new Belvefen.Drawing.Vector(716.5F, 63.5F);
            this.ellipse134.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse134.Style = "HoleStyle";
            // 
            // rectangle135
            // 
            this.rectangle135.Location = new Belvefen.Drawing.Vector(725F, 62F);
            this.rectangle135.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle135.Style = "HoleStyle";
            // 
            // ellipse135
            // 
            this.ellipse135.Location = new Belvefen.Drawing.Vector(736.5F, 63.5F);
            this.ellipse135.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse135.Style = "HoleStyle";
            // 
            // rectangle136
            // 
            this.rectangle136.Location = new Belvefen.Drawing.Vector(745F, 62F);
            this.rectangle136.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle136.Style = "HoleStyle";
            // 
            // ellipse136
            // 
            this.ellipse136.Location = new Belvefen.Drawing.Vector(756.5F, 63.5F);
            this.ellipse136.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse136.Style = "HoleStyle";
            // 
            // rectangle137
            // 
            this.rectangle137.Location = new Belvefen.Drawing.Vector(765F, 62F);
            this.rectangle137.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle137.Style = "HoleStyle";
            // 
            // ellipse145
            // 
            this.ellipse145.Location = new Belvefen.Drawing.Vector(576.5F, 63.5F);
            this.ellipse145.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse145.Style = "HoleStyle";
            // 
            // rectangle147
            // 
            this.rectangle147.Location = new Belvefen.Drawing.Vector(585F, 62F);
            this.rectangle147.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle147.Style = "HoleStyle";
            // 
            // group9
            // 
            this.group9.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.ellipse128,
            this.rectangle129,
            this.ellipse129,
            this.rectangle130,
            this.ellipse130,
            this.rectangle131,
            this.ellipse131,
            this.rectangle132,
            this.ellipse132,
            this.rectangle133,
            this.ellipse133,
            this.rectangle134,
            this.ellipse134,
            this.rectangle135,
            this.ellipse135,
            this.rectangle136,
            this.ellipse136,
            this.rectangle137,
            this.ellipse145,
            this.rectangle147});
            // 
            // groupMounting800
            // 
            this.groupMounting800.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.group8,
            this.group9});
            // 
            // rectangle219
            // 
            this.rectangle219.Location = new Belvefen.Drawing.Vector(405F, 1930F);
            this.rectangle219.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle219.Style = "HoleStyle";
            // 
            // ellipse216
            // 
            this.ellipse216.Location = new Belvefen.Drawing.Vector(416.5F, 1931.5F);
            this.ellipse216.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse216.Style = "HoleStyle";
            // 
            // rectangle235
            // 
            this.rectangle235.Location = new Belvefen.Drawing.Vector(425F, 1930F);
            this.rectangle235.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle235.Style = "HoleStyle";
            // 
            // ellipse232
            // 
            this.ellipse232.Location = new Belvefen.Drawing.Vector(436.5F, 1931.5F);
            this.ellipse232.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse232.Style = "HoleStyle";
            // 
            // rectangle236
            // 
            this.rectangle236.Location = new Belvefen.Drawing.Vector(445F, 1930F);
            this.rectangle236.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle236.Style = "HoleStyle";
            // 
            // ellipse233
            // 
            this.ellipse233.Location = new Belvefen.Drawing.Vector(456.5F, 1931.5F);
            this.ellipse233.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse233.Style = "HoleStyle";
            // 
            // rectangle237
            // 
            this.rectangle237.Location = new Belvefen.Drawing.Vector(465F, 1930F);
            this.rectangle237.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle237.Style = "HoleStyle";
            // 
            // ellipse234
            // 
            this.ellipse234.Location = new Belvefen.Drawing.Vector(476.5F, 1931.5F);
            this.ellipse234.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse234.Style = "HoleStyle";
            // 
            // rectangle238
            // 
            this.rectangle238.Location = new Belvefen.Drawing.Vector(485F, 1930F);
            this.rectangle238.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle238.Style = "HoleStyle";
            // 
            // ellipse235
            // 
            this.ellipse235.Location = new Belvefen.Drawing.Vector(496.5F, 1931.5F);
            this.ellipse235.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse235.Style = "HoleStyle";
            // 
            // rectangle239
            // 
            this.rectangle239.Location = new Belvefen.Drawing.Vector(505F, 1930F);
            this.rectangle239.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle239.Style = "HoleStyle";
            // 
            // ellipse236
            // 
            this.ellipse236.Location = new Belvefen.Drawing.Vector(516.5F, 1931.5F);
            this.ellipse236.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse236.Style = "HoleStyle";
            // 
            // rectangle240
            // 
            this.rectangle240.Location = new Belvefen.Drawing.Vector(525F, 1930F);
            this.rectangle240.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle240.Style = "HoleStyle";
            // 
            // ellipse237
            // 
            this.ellipse237.Location = new Belvefen.Drawing.Vector(536.5F, 1931.5F);
            this.ellipse237.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse237.Style = "HoleStyle";
            // 
            // rectangle241
            // 
            this.rectangle241.Location = new Belvefen.Drawing.Vector(545F, 1930F);
            this.rectangle241.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle241.Style = "HoleStyle";
            // 
            // ellipse238
            // 
            this.ellipse238.Location = new Belvefen.Drawing.Vector(556.5F, 1931.5F);
            this.ellipse238.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse238.Style = "HoleStyle";
            // 
            // rectangle242
            // 
            this.rectangle242.Location = new Belvefen.Drawing.Vector(565F, 1930F);
            this.rectangle242.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle242.Style = "HoleStyle";
            // 
            // group10
            // 
            this.group10.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle219,
            this.ellipse216,
            this.rectangle235,
            this.ellipse232,
            this.rectangle236,
            this.ellipse233,
            this.rectangle237,
            this.ellipse234,
            this.rectangle238,
            this.ellipse235,
            this.rectangle239,
            this.ellipse236,
            this.rectangle240,
            this.ellipse237,
            this.rectangle241,
            this.ellipse238,
            this.rectangle242});
            // 
            // rectangle108
            // 
            this.rectangle108.Location = new Belvefen.Drawing.Vector(405F, 62F);
            this.rectangle108.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle108.Style = "HoleStyle";
            // 
            // ellipse107
            // 
            this.ellipse107.Location = new Belvefen.Drawing.Vector(416.5F, 63.5F);
            this.ellipse107.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse107.Style = "HoleStyle";
            // 
            // rectangle139
            // 
            this.rectangle139.Location = new Belvefen.Drawing.Vector(425F, 62F);
            this.rectangle139.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle139.Style = "HoleStyle";
            // 
            // ellipse138
            // 
            this.ellipse138.Location = new Belvefen.Drawing.Vector(436.5F, 63.5F);
            this.ellipse138.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse138.Style = "HoleStyle";
            // 
            // rectangle140
            // 
            this.rectangle140.Location = new Belvefen.Drawing.Vector(445F, 62F);
            this.rectangle140.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle140.Style = "HoleStyle";
            // 
            // ellipse139
            // 
            this.ellipse139.Location = new Belvefen.Drawing.Vector(456.5F, 63.5F);
            this.ellipse139.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse139.Style = "HoleStyle";
            // 
            // rectangle141
            // 
            this.rectangle141.Location = new Belvefen.Drawing.Vector(465F, 62F);
            this.rectangle141.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle141.Style = "HoleStyle";
            // 
            // ellipse140
            // 
            this.ellipse140.Location = new Belvefen.Drawing.Vector(476.5F, 63.5F);
            this.ellipse140.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse140.Style = "HoleStyle";
            // 
            // rectangle142
            // 
            this.rectangle142.Location = new Belvefen.Drawing.Vector(485F, 62F);
            this.rectangle142.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle142.Style = "HoleStyle";
            // 
            // ellipse141
            // 
            this.ellipse141.Location = new Belvefen.Drawing.Vector(496.5F, 63.5F);
            this.ellipse141.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse141.Style = "HoleStyle";
            // 
            // rectangle143
            // 
            this.rectangle143.Location = new Belvefen.Drawing.Vector(505F, 62F);
            this.rectangle143.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle143.Style = "HoleStyle";
            // 
            // ellipse142
            // 
            this.ellipse142.Location = new Belvefen.Drawing.Vector(516.5F, 63.5F);
            this.ellipse142.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse142.Style = "HoleStyle";
            // 
            // rectangle144
            // 
            this.rectangle144.Location = new Belvefen.Drawing.Vector(525F, 62F);
            this.rectangle144.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle144.Style = "HoleStyle";
            // 
            // ellipse143
            // 
            this.ellipse143.Location = new Belvefen.Drawing.Vector(536.5F, 63.5F);
            this.ellipse143.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse143.Style = "HoleStyle";
            // 
            // rectangle145
            // 
            this.rectangle145.Location = new Belvefen.Drawing.Vector(545F, 62F);
            this.rectangle145.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle145.Style = "HoleStyle";
            // 
            // ellipse144
            // 
            this.ellipse144.Location = new Belvefen.Drawing.Vector(556.5F, 63.5F);
            this.ellipse144.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse144.Style = "HoleStyle";
            // 
            // rectangle146
            // 
            this.rectangle146.Location = new Belvefen.Drawing.Vector(565F, 62F);
            this.rectangle146.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle146.Style = "HoleStyle";
            // 
            // group11
            // 
            this.group11.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle108,
            this.ellipse107,
            this.rectangle139,
            this.ellipse138,
            this.rectangle140,
            this.ellipse139,
            this.rectangle141,
            this.ellipse140,
            this.rectangle142,
            this.ellipse141,
            this.rectangle143,
            this.ellipse142,
            this.rectangle144,
            this.ellipse143,
            this.rectangle145,
            this.ellipse144,
            this.rectangle146});
            // 
            // groupMounting600
            // 
            this.groupMounting600.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.group10,
            this.group11});
            // 
            // rectangle25
            // 
            this.rectangle25.Location = new Belvefen.Drawing.Vector(112F, 515F);
            this.rectangle25.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle25.Style = "HoleStyle";
            // 
            // ellipse1
            // 
            this.ellipse1.Location = new Belvefen.Drawing.Vector(113.5F, 86.5F);
            this.ellipse1.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse1.Style = "HoleStyle";
            // 
            // rectangle5
            // 
            this.rectangle5.Location = new Belvefen.Drawing.Vector(112F, 75F);
            this.rectangle5.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle5.Style = "HoleStyle";
            // 
            // rectangle1
            // 
            this.rectangle1.Location = new Belvefen.Drawing.Vector(112F, 95F);
            this.rectangle1.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle1.Style = "HoleStyle";
            // 
            // ellipse75
            // 
            this.ellipse75.Location = new Belvefen.Drawing.Vector(113.5F, 106.5F);
            this.ellipse75.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse75.Style = "HoleStyle";
            // 
            // ellipse2
            // 
            this.ellipse2.Location = new Belvefen.Drawing.Vector(113.5F, 126.5F);
            this.ellipse2.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse2.Style = "HoleStyle";
            // 
            // rectangle4
            // 
            this.rectangle4.Location = new Belvefen.Drawing.Vector(112F, 115F);
            this.rectangle4.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle4.Style = "HoleStyle";
            // 
            // rectangle6
            // 
            this.rectangle6.Location = new Belvefen.Drawing.Vector(112F, 135F);
            this.rectangle6.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle6.Style = "HoleStyle";
            // 
            // ellipse3
            // 
            this.ellipse3.Location = new Belvefen.Drawing.Vector(113.5F, 146.5F);
            this.ellipse3.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse3.Style = "HoleStyle";
            // 
            // ellipse4
            // 
            this.ellipse4.Location = new Belvefen.Drawing.Vector(113.5F, 166.5F);
            this.ellipse4.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse4.Style = "HoleStyle";
            // 
            // rectangle7
            // 
            this.rectangle7.Location = new Belvefen.Drawing.Vector(112F, 155F);
            this.rectangle7.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle7.Style = "HoleStyle";
            // 
            // rectangle8
            // 
            this.rectangle8.Location = new Belvefen.Drawing.Vector(112F, 175F);
            this.rectangle8.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle8.Style = "HoleStyle";
            // 
            // ellipse5
            // 
            this.ellipse5.Location = new Belvefen.Drawing.Vector(113.5F, 186.5F);
            this.ellipse5.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse5.Style = "HoleStyle";
            // 
            // ellipse6
            // 
            this.ellipse6.Location = new Belvefen.Drawing.Vector(113.5F, 206.5F);
            this.ellipse6.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse6.Style = "HoleStyle";
            // 
            // rectangle9
            // 
            this.rectangle9.Location = new Belvefen.Drawing.Vector(112F, 195F);
            this.rectangle9.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle9.Style = "HoleStyle";
            // 
            // rectangle10
            // 
            this.rectangle10.Location = new Belvefen.Drawing.Vector(112F, 215F);
            this.rectangle10.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle10.Style = "HoleStyle";
            // 
            // ellipse7
            // 
            this.ellipse7.Location = new Belvefen.Drawing.Vector(113.5F, 226.5F);
            this.ellipse7.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse7.Style = "HoleStyle";
            // 
            // ellipse8
            // 
            this.ellipse8.Location = new Belvefen.Drawing.Vector(113.5F, 246.5F);
            this.ellipse8.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse8.Style = "HoleStyle";
            // 
            // rectangle11
            // 
            this.rectangle11.Location = new Belvefen.Drawing.Vector(112F, 235F);
            this.rectangle11.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle11.Style = "HoleStyle";
            // 
            // rectangle12
            // 
            this.rectangle12.Location = new Belvefen.Drawing.Vector(112F, 255F);
            this.rectangle12.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle12.Style = "HoleStyle";
            // 
            // ellipse9
            // 
            this.ellipse9.Location = new Belvefen.Drawing.Vector(113.5F, 266.5F);
            this.ellipse9.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse9.Style = "HoleStyle";
            // 
            // ellipse10
            // 
            this.ellipse10.Location = new Belvefen.Drawing.Vector(113.5F, 286.5F);
            this.ellipse10.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse10.Style = "HoleStyle";
            // 
            // rectangle13
            // 
            this.rectangle13.Location = new Belvefen.Drawing.Vector(112F, 275F);
            this.rectangle13.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle13.Style = "HoleStyle";
            // 
            // rectangle14
            // 
            this.rectangle14.Location = new Belvefen.Drawing.Vector(112F, 295F);
            this.rectangle14.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle14.Style = "HoleStyle";
            // 
            // ellipse11
            // 
            this.ellipse11.Location = new Belvefen.Drawing.Vector(113.5F, 306.5F);
            this.ellipse11.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse11.Style = "HoleStyle";
            // 
            // ellipse12
            // 
            this.ellipse12.Location = new Belvefen.Drawing.Vector(113.5F, 326.5F);
            this.ellipse12.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse12.Style = "HoleStyle";
            // 
            // rectangle15
            // 
            this.rectangle15.Location = new Belvefen.Drawing.Vector(112F, 315F);
            this.rectangle15.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle15.Style = "HoleStyle";
            // 
            // rectangle16
            // 
            this.rectangle16.Location = new Belvefen.Drawing.Vector(112F, 335F);
            this.rectangle16.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle16.Style = "HoleStyle";
            // 
            // ellipse13
            // 
            this.ellipse13.Location = new Belvefen.Drawing.Vector(113.5F, 346.5F);
            this.ellipse13.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse13.Style = "HoleStyle";
            // 
            // ellipse14
            // 
            this.ellipse14.Location = new Belvefen.Drawing.Vector(113.5F, 366.5F);
            this.ellipse14.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse14.Style = "HoleStyle";
            // 
            // rectangle17
            // 
            this.rectangle17.Location = new Belvefen.Drawing.Vector(112F, 355F);
            this.rectangle17.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle17.Style = "HoleStyle";
            // 
            // rectangle18
            // 
            this.rectangle18.Location = new Belvefen.Drawing.Vector(112F, 375F);
            this.rectangle18.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle18.Style = "HoleStyle";
            // 
            // ellipse15
            // 
            this.ellipse15.Location = new Belvefen.Drawing.Vector(113.5F, 386.5F);
            this.ellipse15.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse15.Style = "HoleStyle";
            // 
            // ellipse16
            // 
            this.ellipse16.Location = new Belvefen.Drawing.Vector(113.5F, 406.5F);
            this.ellipse16.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse16.Style = "HoleStyle";
            // 
            // rectangle19
            // 
            this.rectangle19.Location = new Belvefen.Drawing.Vector(112F, 395F);
            this.rectangle19.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle19.Style = "HoleStyle";
            // 
            // rectangle20
            // 
            this.rectangle20.Location = new Belvefen.Drawing.Vector(112F, 415F);
            this.rectangle20.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle20.Style = "HoleStyle";
            // 
            // ellipse18
            // 
            this.ellipse18.Location = new Belvefen.Drawing.Vector(113.5F, 426.5F);
            this.ellipse18.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse18.Style = "HoleStyle";
            // 
            // ellipse19
            // 
            this.ellipse19.Location = new Belvefen.Drawing.Vector(113.5F, 446.5F);
            this.ellipse19.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse19.Style = "HoleStyle";
            // 
            // rectangle21
            // 
            this.rectangle21.Location = new Belvefen.Drawing.Vector(112F, 435F);
            this.rectangle21.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle21.Style = "HoleStyle";
            // 
            // rectangle22
            // 
            this.rectangle22.Location = new Belvefen.Drawing.Vector(112F, 455F);
            this.rectangle22.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle22.Style = "HoleStyle";
            // 
            // ellipse20
            // 
            this.ellipse20.Location = new Belvefen.Drawing.Vector(113.5F, 466.5F);
            this.ellipse20.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse20.Style = "HoleStyle";
            // 
            // ellipse21
            // 
            this.ellipse21.Location = new Belvefen.Drawing.Vector(113.5F, 486.5F);
            this.ellipse21.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse21.Style = "HoleStyle";
            // 
            // rectangle23
            // 
            this.rectangle23.Location = new Belvefen.Drawing.Vector(112F, 475F);
            this.rectangle23.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle23.Style = "HoleStyle";
            // 
            // ellipse27
            // 
            this.ellipse27.Location = new Belvefen.Drawing.Vector(113.5F, 606.5F);
            this.ellipse27.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse27.Style = "HoleStyle";
            // 
            // rectangle29
            // 
            this.rectangle29.Location = new Belvefen.Drawing.Vector(112F, 595F);
            this.rectangle29.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle29.Style = "HoleStyle";
            // 
            // rectangle30
            // 
            this.rectangle30.Location = new Belvefen.Drawing.Vector(112F, 615F);
            this.rectangle30.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle30.Style = "HoleStyle";
            // 
            // ellipse28
            // 
            this.ellipse28.Location = new Belvefen.Drawing.Vector(113.5F, 626.5F);
            this.ellipse28.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse28.Style = "HoleStyle";
            // 
            // ellipse29
            // 
            this.ellipse29.Location = new Belvefen.Drawing.Vector(113.5F, 646.5F);
            this.ellipse29.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse29.Style = "HoleStyle";
            // 
            // rectangle31
            // 
            this.rectangle31.Location = new Belvefen.Drawing.Vector(112F, 635F);
            this.rectangle31.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle31.Style = "HoleStyle";
            // 
            // rectangle32
            // 
            this.rectangle32.Location = new Belvefen.Drawing.Vector(112F, 655F);
            this.rectangle32.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle32.Style = "HoleStyle";
            // 
            // ellipse30
            // 
            this.ellipse30.Location = new Belvefen.Drawing.Vector(113.5F, 666.5F);
            this.ellipse30.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse30.Style = "HoleStyle";
            // 
            // ellipse31
            // 
            this.ellipse31.Location = new Belvefen.Drawing.Vector(113.5F, 686.5F);
            this.ellipse31.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse31.Style = "HoleStyle";
            // 
            // rectangle33
            // 
            this.rectangle33.Location = new Belvefen.Drawing.Vector(112F, 675F);
            this.rectangle33.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle33.Style = "HoleStyle";
            // 
            // rectangle34
            // 
            this.rectangle34.Location = new Belvefen.Drawing.Vector(112F, 695F);
            this.rectangle34.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle34.Style = "HoleStyle";
            // 
            // ellipse32
            // 
            this.ellipse32.Location = new Belvefen.Drawing.Vector(113.5F, 706.5F);
            this.ellipse32.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse32.Style = "HoleStyle";
            // 
            // ellipse33
            // 
            this.ellipse33.Location = new Belvefen.Drawing.Vector(113.5F, 726.5F);
            this.ellipse33.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse33.Style = "HoleStyle";
            // 
            // rectangle35
            // 
            this.rectangle35.Location = new Belvefen.Drawing.Vector(112F, 715F);
            this.rectangle35.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle35.Style = "HoleStyle";
            // 
            // rectangle36
            // 
            this.rectangle36.Location = new Belvefen.Drawing.Vector(112F, 735F);
            this.rectangle36.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle36.Style = "HoleStyle";
            // 
            // ellipse34
            // 
            this.ellipse34.Location = new Belvefen.Drawing.Vector(113.5F, 746.5F);
            this.ellipse34.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse34.Style = "HoleStyle";
            // 
            // ellipse35
            // 
            this.ellipse35.Location = new Belvefen.Drawing.Vector(113.5F, 766.5F);
            this.ellipse35.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse35.Style = "HoleStyle";
            // 
            // rectangle37
            // 
            this.rectangle37.Location = new Belvefen.Drawing.Vector(112F, 755F);
            this.rectangle37.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle37.Style = "HoleStyle";
            // 
            // rectangle38
            // 
            this.rectangle38.Location = new Belvefen.Drawing.Vector(112F, 775F);
            this.rectangle38.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle38.Style = "HoleStyle";
            // 
            // ellipse36
            // 
            this.ellipse36.Location = new Belvefen.Drawing.Vector(113.5F, 786.5F);
            this.ellipse36.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse36.Style = "HoleStyle";
            // 
            // ellipse37
            // 
            this.ellipse37.Location = new Belvefen.Drawing.Vector(113.5F, 806.5F);
            this.ellipse37.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse37.Style = "HoleStyle";
            // 
            // rectangle39
            // 
            this.rectangle39.Location = new Belvefen.Drawing.Vector(112F, 795F);
            this.rectangle39.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle39.Style = "HoleStyle";
            // 
            // rectangle40
            // 
            this.rectangle40.Location = new Belvefen.Drawing.Vector(112F, 815F);
            this.rectangle40.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle40.Style = "HoleStyle";
            // 
            // ellipse38
            // 
            this.ellipse38.Location = new Belvefen.Drawing.Vector(113.5F, 826.5F);
            this.ellipse38.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse38.Style = "HoleStyle";
            // 
            // ellipse39
            // 
            this.ellipse39.Location = new Belvefen.Drawing.Vector(113.5F, 846.5F);
            this.ellipse39.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse39.Style = "HoleStyle";
            // 
            // rectangle41
            // 
            this.rectangle41.Location = new Belvefen.Drawing.Vector(112F, 835F);
            this.rectangle41.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle41.Style = "HoleStyle";
            // 
            // rectangle42
            // 
            this.rectangle42.Location = new Belvefen.Drawing.Vector(112F, 855F);
            this.rectangle42.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle42.Style = "HoleStyle";
            // 
            // ellipse40
            // 
            this.ellipse40.Location = new Belvefen.Drawing.Vector(113.5F, 866.5F);
            this.ellipse40.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse40.Style = "HoleStyle";
            // 
            // ellipse41
            // 
            this.ellipse41.Location = new Belvefen.Drawing.Vector(113.5F, 886.5F);
            this.ellipse41.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse41.Style = "HoleStyle";
            // 
            // rectangle43
            // 
            this.rectangle43.Location = new Belvefen.Drawing.Vector(112F, 875F);
            this.rectangle43.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle43.Style = "HoleStyle";
            // 
            // rectangle44
            // 
            this.rectangle44.Location = new Belvefen.Drawing.Vector(112F, 895F);
            this.rectangle44.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle44.Style = "HoleStyle";
            // 
            // ellipse42
            // 
            this.ellipse42.Location = new Belvefen.Drawing.Vector(113.5F, 906.5F);
            this.ellipse42.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse42.Style = "HoleStyle";
            // 
            // ellipse43
            // 
            this.ellipse43.Location = new Belvefen.Drawing.Vector(113.5F, 926.5F);
            this.ellipse43.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse43.Style = "HoleStyle";
            // 
            // rectangle45
            // 
            this.rectangle45.Location = new Belvefen.Drawing.Vector(112F, 915F);
            this.rectangle45.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle45.Style = "HoleStyle";
            // 
            // rectangle46
            // 
            this.rectangle46.Location = new Belvefen.Drawing.Vector(112F, 935F);
            this.rectangle46.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle46.Style = "HoleStyle";
            // 
            // ellipse44
            // 
            this.ellipse44.Location = new Belvefen.Drawing.Vector(113.5F, 946.5F);
            this.ellipse44.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse44.Style = "HoleStyle";
            // 
            // ellipse45
            // 
            this.ellipse45.Location = new Belvefen.Drawing.Vector(113.5F, 966.5F);
            this.ellipse45.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse45.Style = "HoleStyle";
            // 
            // rectangle47
            // 
            this.rectangle47.Location = new Belvefen.Drawing.Vector(112F, 955F);
            this.rectangle47.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle47.Style = "HoleStyle";
            // 
            // rectangle48
            // 
            this.rectangle48.Location = new Belvefen.Drawing.Vector(112F, 975F);
            this.rectangle48.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle48.Style = "HoleStyle";
            // 
            // ellipse46
            // 
            this.ellipse46.Location = new Belvefen.Drawing.Vector(113.5F, 986.5F);
            this.ellipse46.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse46.Style = "HoleStyle";
            // 
            // ellipse47
            // 
            this.ellipse47.Location = new Belvefen.Drawing.Vector(113.5F, 1006.5F);
            this.ellipse47.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse47.Style = "HoleStyle";
            // 
            // rectangle49
            // 
            this.rectangle49.Location = new Belvefen.Drawing.Vector(112F, 995F);
            this.rectangle49.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle49.Style = "HoleStyle";
            // 
            // rectangle50
            // 
            this.rectangle50.Location = new Belvefen.Drawing.Vector(112F, 1015F);
            this.rectangle50.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle50.Style = "HoleStyle";
            // 
            // ellipse48
            // 
            this.ellipse48.Location = new Belvefen.Drawing.Vector(113.5F, 1026.5F);
            this.ellipse48.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse48.Style = "HoleStyle";
            // 
            // ellipse49
            // 
            this.ellipse49.Location = new Belvefen.Drawing.Vector(113.5F, 1046.5F);
            this.ellipse49.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse49.Style = "HoleStyle";
            // 
            // rectangle51
            // 
            this.rectangle51.Location = new Belvefen.Drawing.Vector(112F, 1035F);
            this.rectangle51.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle51.Style = "HoleStyle";
            // 
            // rectangle52
            // 
            this.rectangle52.Location = new Belvefen.Drawing.Vector(112F, 1055F);
            this.rectangle52.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle52.Style = "HoleStyle";
            // 
            // ellipse50
            // 
            this.ellipse50.Location = new Belvefen.Drawing.Vector(113.5F, 1066.5F);
            this.ellipse50.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse50.Style = "HoleStyle";
            // 
            // ellipse51
            // 
            this.ellipse51.Location = new Belvefen.Drawing.Vector(113.5F, 1086.5F);
            this.ellipse51.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse51.Style = "HoleStyle";
            // 
            // rectangle53
            // 
            this.rectangle53.Location = new Belvefen.Drawing.Vector(112F, 1075F);
            this.rectangle53.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle53.Style = "HoleStyle";
            // 
            // rectangle54
            // 
            this.rectangle54.Location = new Belvefen.Drawing.Vector(112F, 1095F);
            this.rectangle54.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle54.Style = "HoleStyle";
            // 
            // ellipse52
            // 
            this.ellipse52.Location = new Belvefen.Drawing.Vector(113.5F, 1106.5F);
            this.ellipse52.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse52.Style = "HoleStyle";
            // 
            // ellipse53
            // 
            this.ellipse53.Location = new Belvefen.Drawing.Vector(113.5F, 1126.5F);
            this.ellipse53.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse53.Style = "HoleStyle";
            // 
            // rectangle55
            // 
            this.rectangle55.Location = new Belvefen.Drawing.Vector(112F, 1115F);
            this.rectangle55.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle55.Style = "HoleStyle";
            // 
            // rectangle56
            // 
            this.rectangle56.Location = new Belvefen.Drawing.Vector(112F, 1135F);
            this.rectangle56.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle56.Style = "HoleStyle";
            // 
            // ellipse54
            // 
            this.ellipse54.Location = new Belvefen.Drawing.Vector(113.5F, 1146.5F);
            this.ellipse54.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse54.Style = "HoleStyle";
            // 
            // ellipse55
            // 
            this.ellipse55.Location = new Belvefen.Drawing.Vector(113.5F, 1166.5F);
            this.ellipse55.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse55.Style = "HoleStyle";
            // 
            // rectangle57
            // 
            this.rectangle57.Location = new Belvefen.Drawing.Vector(112F, 1155F);
            this.rectangle57.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle57.Style = "HoleStyle";
            // 
            // rectangle58
            // 
            this.rectangle58.Location = new Belvefen.Drawing.Vector(112F, 1175F);
            this.rectangle58.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle58.Style = "HoleStyle";
            // 
            // ellipse56
            // 
            this.ellipse56.Location = new Belvefen.Drawing.Vector(113.5F, 1186.5F);
            this.ellipse56.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse56.Style = "HoleStyle";
            // 
            // ellipse57
            // 
            this.ellipse57.Location = new Belvefen.Drawing.Vector(113.5F, 1206.5F);
            this.ellipse57.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse57.Style = "HoleStyle";
            // 
            // rectangle59
            // 
            this.rectangle59.Location = new Belvefen.Drawing.Vector(112F, 1195F);
            this.rectangle59.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle59.Style = "HoleStyle";
            // 
            // rectangle60
            // 
            this.rectangle60.Location = new Belvefen.Drawing.Vector(112F, 1215F);
            this.rectangle60.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle60.Style = "HoleStyle";
            // 
            // ellipse58
            // 
            this.ellipse58.Location = new Belvefen.Drawing.Vector(113.5F, 1226.5F);
            this.ellipse58.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse58.Style = "HoleStyle";
            // 
            // ellipse59
            // 
            this.ellipse59.Location = new Belvefen.Drawing.Vector(113.5F, 1246.5F);
            this.ellipse59.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse59.Style = "HoleStyle";
            // 
            // rectangle61
            // 
            this.rectangle61.Location = new Belvefen.Drawing.Vector(112F, 1235F);
            this.rectangle61.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle61.Style = "HoleStyle";
            // 
            // rectangle62
            // 
            this.rectangle62.Location = new Belvefen.Drawing.Vector(112F, 1255F);
            this.rectangle62.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle62.Style = "HoleStyle";
            // 
            // ellipse60
            // 
            this.ellipse60.Location = new Belvefen.Drawing.Vector(113.5F, 1266.5F);
            this.ellipse60.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse60.Style = "HoleStyle";
            // 
            // ellipse61
            // 
            this.ellipse61.Location = new Belvefen.Drawing.Vector(113.5F, 1286.5F);
            this.ellipse61.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse61.Style = "HoleStyle";
            // 
            // rectangle63
            // 
            this.rectangle63.Location = new Belvefen.Drawing.Vector(112F, 1275F);
            this.rectangle63.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle63.Style = "HoleStyle";
            // 
            // rectangle64
            // 
            this.rectangle64.Location = new Belvefen.Drawing.Vector(112F, 1295F);
            this.rectangle64.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle64.Style = "HoleStyle";
            // 
            // ellipse62
            // 
            this.ellipse62.Location = new Belvefen.Drawing.Vector(113.5F, 1306.5F);
            this.ellipse62.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse62.Style = "HoleStyle";
            // 
            // ellipse63
            // 
            this.ellipse63.Location = new Belvefen.Drawing.Vector(113.5F, 1326.5F);
            this.ellipse63.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse63.Style = "HoleStyle";
            // 
            // rectangle65
            // 
            this.rectangle65.Location = new Belvefen.Drawing.Vector(112F, 1315F);
            this.rectangle65.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle65.Style = "HoleStyle";
            // 
            // rectangle66
            // 
            this.rectangle66.Location = new Belvefen.Drawing.Vector(112F, 1335F);
            this.rectangle66.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle66.Style = "HoleStyle";
            // 
            // ellipse64
            // 
            this.ellipse64.Location = new Belvefen.Drawing.Vector(113.5F, 1346.5F);
            this.ellipse64.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse64.Style = "HoleStyle";
            // 
            // ellipse65
            // 
            this.ellipse65.Location = new Belvefen.Drawing.Vector(113.5F, 1366.5F);
            this.ellipse65.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse65.Style = "HoleStyle";
            // 
            // rectangle67
            // 
            this.rectangle67.Location = new Belvefen.Drawing.Vector(112F, 1355F);
            this.rectangle67.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle67.Style = "HoleStyle";
            // 
            // rectangle68
            // 
            this.rectangle68.Location = new Belvefen.Drawing.Vector(112F, 1375F);
            this.rectangle68.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle68.Style = "HoleStyle";
            // 
            // ellipse66
            // 
            this.ellipse66.Location = new Belvefen.Drawing.Vector(113.5F, 1386.5F);
            this.ellipse66.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse66.Style = "HoleStyle";
            // 
            // ellipse67
            // 
            this.ellipse67.Location = new Belvefen.Drawing.Vector(113.5F, 1406.5F);
            this.ellipse67.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse67.Style = "HoleStyle";
            // 
            // rectangle69
            // 
            this.rectangle69.Location = new Belvefen.Drawing.Vector(112F, 1395F);
            this.rectangle69.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle69.Style = "HoleStyle";
            // 
            // rectangle70
            // 
            this.rectangle70.Location = new Belvefen.Drawing.Vector(112F, 1415F);
            this.rectangle70.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle70.Style = "HoleStyle";
            // 
            // ellipse68
            // 
            this.ellipse68.Location = new Belvefen.Drawing.Vector(113.5F, 1426.5F);
            this.ellipse68.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse68.Style = "HoleStyle";
            // 
            // ellipse69
            // 
            this.ellipse69.Location = new Belvefen.Drawing.Vector(113.5F, 1446.5F);
            this.ellipse69.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse69.Style = "HoleStyle";
            // 
            // rectangle71
            // 
            this.rectangle71.Location = new Belvefen.Drawing.Vector(112F, 1435F);
            this.rectangle71.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle71.Style = "HoleStyle";
            // 
            // rectangle72
            // 
            this.rectangle72.Location = new Belvefen.Drawing.Vector(112F, 1455F);
            this.rectangle72.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle72.Style = "HoleStyle";
            // 
            // ellipse70
            // 
            this.ellipse70.Location = new Belvefen.Drawing.Vector(113.5F, 1466.5F);
            this.ellipse70.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse70.Style = "HoleStyle";
            // 
            // ellipse71
            // 
            this.ellipse71.Location = new Belvefen.Drawing.Vector(113.5F, 1486.5F);
            this.ellipse71.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse71.Style = "HoleStyle";
            // 
            // rectangle73
            // 
            this.rectangle73.Location = new Belvefen.Drawing.Vector(112F, 1475F);
            this.rectangle73.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle73.Style = "HoleStyle";
            // 
            // rectangle74
            // 
            this.rectangle74.Location = new Belvefen.Drawing.Vector(112F, 1495F);
            this.rectangle74.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle74.Style = "HoleStyle";
            // 
            // ellipse72
            // 
            this.ellipse72.Location = new Belvefen.Drawing.Vector(113.5F, 1506.5F);
            this.ellipse72.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse72.Style = "HoleStyle";
            // 
            // ellipse73
            // 
            this.ellipse73.Location = new Belvefen.Drawing.Vector(113.5F, 1526.5F);
            this.ellipse73.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse73.Style = "HoleStyle";
            // 
            // rectangle75
            // 
            this.rectangle75.Location = new Belvefen.Drawing.Vector(112F, 1515F);
            this.rectangle75.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle75.Style = "HoleStyle";
            // 
            // rectangle76
            // 
            this.rectangle76.Location = new Belvefen.Drawing.Vector(112F, 1535F);
            this.rectangle76.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle76.Style = "HoleStyle";
            // 
            // ellipse74
            // 
            this.ellipse74.Location = new Belvefen.Drawing.Vector(113.5F, 1546.5F);
            this.ellipse74.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse74.Style = "HoleStyle";
            // 
            // ellipse76
            // 
            this.ellipse76.Location = new Belvefen.Drawing.Vector(113.5F, 1566.5F);
            this.ellipse76.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse76.Style = "HoleStyle";
            // 
            // rectangle77
            // 
            this.rectangle77.Location = new Belvefen.Drawing.Vector(112F, 1555F);
            this.rectangle77.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle77.Style = "HoleStyle";
            // 
            // rectangle78
            // 
            this.rectangle78.Location = new Belvefen.Drawing.Vector(112F, 1575F);
            this.rectangle78.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle78.Style = "HoleStyle";
            // 
            // ellipse77
            // 
            this.ellipse77.Location = new Belvefen.Drawing.Vector(113.5F, 1586.5F);
            this.ellipse77.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse77.Style = "HoleStyle";
            // 
            // ellipse78
            // 
            this.ellipse78.Location = new Belvefen.Drawing.Vector(113.5F, 1606.5F);
            this.ellipse78.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse78.Style = "HoleStyle";
            // 
            // rectangle79
            // 
            this.rectangle79.Location = new Belvefen.Drawing.Vector(112F, 1595F);
            this.rectangle79.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle79.Style = "HoleStyle";
            // 
            // rectangle80
            // 
            this.rectangle80.Location = new Belvefen.Drawing.Vector(112F, 1615F);
            this.rectangle80.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle80.Style = "HoleStyle";
            // 
            // ellipse79
            // 
            this.ellipse79.Location = new Belvefen.Drawing.Vector(113.5F, 1626.5F);
            this.ellipse79.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse79.Style = "HoleStyle";
            // 
            // ellipse80
            // 
            this.ellipse80.Location = new Belvefen.Drawing.Vector(113.5F, 1646.5F);
            this.ellipse80.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse80.Style = "HoleStyle";
            // 
            // rectangle81
            // 
            this.rectangle81.Location = new Belvefen.Drawing.Vector(112F, 1635F);
            this.rectangle81.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle81.Style = "HoleStyle";
            // 
            // rectangle82
            // 
            this.rectangle82.Location = new Belvefen.Drawing.Vector(112F, 1655F);
            this.rectangle82.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle82.Style = "HoleStyle";
            // 
            // ellipse81
            // 
            this.ellipse81.Location = new Belvefen.Drawing.Vector(113.5F, 1666.5F);
            this.ellipse81.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse81.Style = "HoleStyle";
            // 
            // ellipse82
            // 
            this.ellipse82.Location = new Belvefen.Drawing.Vector(113.5F, 1686.5F);
            this.ellipse82.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse82.Style = "HoleStyle";
            // 
            // rectangle83
            // 
            this.rectangle83.Location = new Belvefen.Drawing.Vector(112F, 1675F);
            this.rectangle83.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle83.Style = "HoleStyle";
            // 
            // rectangle84
            // 
            this.rectangle84.Location = new Belvefen.Drawing.Vector(112F, 1695F);
            this.rectangle84.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle84.Style = "HoleStyle";
            // 
            // ellipse83
            // 
            this.ellipse83.Location = new Belvefen.Drawing.Vector(113.5F, 1706.5F);
            this.ellipse83.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse83.Style = "HoleStyle";
            // 
            // ellipse84
            // 
            this.ellipse84.Location = new Belvefen.Drawing.Vector(113.5F, 1726.5F);
            this.ellipse84.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse84.Style = "HoleStyle";
            // 
            // rectangle85
            // 
            this.rectangle85.Location = new Belvefen.Drawing.Vector(112F, 1715F);
            this.rectangle85.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle85.Style = "HoleStyle";
            // 
            // rectangle86
            // 
            this.rectangle86.Location = new Belvefen.Drawing.Vector(112F, 1735F);
            this.rectangle86.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle86.Style = "HoleStyle";
            // 
            // ellipse85
            // 
            this.ellipse85.Location = new Belvefen.Drawing.Vector(113.5F, 1746.5F);
            this.ellipse85.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse85.Style = "HoleStyle";
            // 
            // ellipse86
            // 
            this.ellipse86.Location = new Belvefen.Drawing.Vector(113.5F, 1766.5F);
            this.ellipse86.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse86.Style = "HoleStyle";
            // 
            // rectangle87
            // 
            this.rectangle87.Location = new Belvefen.Drawing.Vector(112F, 1755F);
            this.rectangle87.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle87.Style = "HoleStyle";
            // 
            // rectangle88
            // 
            this.rectangle88.Location = new Belvefen.Drawing.Vector(112F, 1775F);
            this.rectangle88.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle88.Style = "HoleStyle";
            // 
            // ellipse87
            // 
            this.ellipse87.Location = new Belvefen.Drawing.Vector(113.5F, 1786.5F);
            this.ellipse87.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse87.Style = "HoleStyle";
            // 
            // ellipse88
            // 
            this.ellipse88.Location = new Belvefen.Drawing.Vector(113.5F, 1806.5F);
            this.ellipse88.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse88.Style = "HoleStyle";
            // 
            // rectangle89
            // 
            this.rectangle89.Location = new Belvefen.Drawing.Vector(112F, 1795F);
            this.rectangle89.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle89.Style = "HoleStyle";
            // 
            // rectangle90
            // 
            this.rectangle90.Location = new Belvefen.Drawing.Vector(112F, 1815F);
            this.rectangle90.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle90.Style = "HoleStyle";
            // 
            // ellipse89
            // 
            this.ellipse89.Location = new Belvefen.Drawing.Vector(113.5F, 1826.5F);
            this.ellipse89.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse89.Style = "HoleStyle";
            // 
            // ellipse90
            // 
            this.ellipse90.Location = new Belvefen.Drawing.Vector(113.5F, 1846.5F);
            this.ellipse90.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse90.Style = "HoleStyle";
            // 
            // rectangle91
            // 
            this.rectangle91.Location = new Belvefen.Drawing.Vector(112F, 1835F);
            this.rectangle91.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle91.Style = "HoleStyle";
            // 
            // rectangle92
            // 
            this.rectangle92.Location = new Belvefen.Drawing.Vector(112F, 1855F);
            this.rectangle92.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle92.Style = "HoleStyle";
            // 
            // ellipse91
            // 
            this.ellipse91.Location = new Belvefen.Drawing.Vector(113.5F, 1866.5F);
            this.ellipse91.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse91.Style = "HoleStyle";
            // 
            // ellipse92
            // 
            this.ellipse92.Location = new Belvefen.Drawing.Vector(113.5F, 1886.5F);
            this.ellipse92.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse92.Style = "HoleStyle";
            // 
            // rectangle93
            // 
            this.rectangle93.Location = new Belvefen.Drawing.Vector(112F, 1875F);
            this.rectangle93.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle93.Style = "HoleStyle";
            // 
            // rectangle94
            // 
            this.rectangle94.Location = new Belvefen.Drawing.Vector(112F, 1895F);
            this.rectangle94.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle94.Style = "HoleStyle";
            // 
            // ellipse93
            // 
            this.ellipse93.Location = new Belvefen.Drawing.Vector(113.5F, 1906.5F);
            this.ellipse93.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse93.Style = "HoleStyle";
            // 
            // rectangle95
            // 
            this.rectangle95.Location = new Belvefen.Drawing.Vector(112F, 1915F);
            this.rectangle95.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle95.Style = "HoleStyle";
            // 
            // group2
            // 
            this.group2.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle25,
            this.ellipse1,
            this.rectangle5,
            this.rectangle1,
            this.ellipse75,
            this.ellipse2,
            this.rectangle4,
            this.rectangle6,
            this.ellipse3,
            this.ellipse4,
            this.rectangle7,
            this.rectangle8,
            this.ellipse5,
            this.ellipse6,
            this.rectangle9,
            this.rectangle10,
            this.ellipse7,
            this.ellipse8,
            this.rectangle11,
            this.rectangle12,
            this.ellipse9,
            this.ellipse10,
            this.rectangle13,
            this.rectangle14,
            this.ellipse11,
            this.ellipse12,
            this.rectangle15,
            this.rectangle16,
            this.ellipse13,
            this.ellipse14,
            this.rectangle17,
            this.rectangle18,
            this.ellipse15,
            this.ellipse16,
            this.rectangle19,
            this.rectangle20,
            this.ellipse18,
            this.ellipse19,
            this.rectangle21,
            this.rectangle22,
            this.ellipse20,
            this.ellipse21,
            this.rectangle23,
            this.ellipse27,
            this.rectangle29,
            this.rectangle30,
            this.ellipse28,
            this.ellipse29,
            this.rectangle31,
            this.rectangle32,
            this.ellipse30,
            this.ellipse31,
            this.rectangle33,
            this.rectangle34,
            this.ellipse32,
            this.ellipse33,
            this.rectangle35,
            this.rectangle36,
            this.ellipse34,
            this.ellipse35,
            this.rectangle37,
            this.rectangle38,
            this.ellipse36,
            this.ellipse37,
            this.rectangle39,
            this.rectangle40,
            this.ellipse38,
            this.ellipse39,
            this.rectangle41,
            this.rectangle42,
            this.ellipse40,
            this.ellipse41,
            this.rectangle43,
            this.rectangle44,
            this.ellipse42,
            this.ellipse43,
            this.rectangle45,
            this.rectangle46,
            this.ellipse44,
            this.ellipse45,
            this.rectangle47,
            this.rectangle48,
            this.ellipse46,
            this.ellipse47,
            this.rectangle49,
            this.rectangle50,
            this.ellipse48,
            this.ellipse49,
            this.rectangle51,
            this.rectangle52,
            this.ellipse50,
            this.ellipse51,
            this.rectangle53,
            this.rectangle54,
            this.ellipse52,
            this.ellipse53,
            this.rectangle55,
            this.rectangle56,
            this.ellipse54,
            this.ellipse55,
            this.rectangle57,
            this.rectangle58,
            this.ellipse56,
            this.ellipse57,
            this.rectangle59,
            this.rectangle60,
            this.ellipse58,
            this.ellipse59,
            this.rectangle61,
            this.rectangle62,
            this.ellipse60,
            this.ellipse61,
            this.rectangle63,
            this.rectangle64,
            this.ellipse62,
            this.ellipse63,
            this.rectangle65,
            this.rectangle66,
            this.ellipse64,
            this.ellipse65,
            this.rectangle67,
            this.rectangle68,
            this.ellipse66,
            this.ellipse67,
            this.rectangle69,
            this.rectangle70,
            this.ellipse68,
            this.ellipse69,
            this.rectangle71,
            this.rectangle72,
            this.ellipse70,
            this.ellipse71,
            this.rectangle73,
            this.rectangle74,
            this.ellipse72,
            this.ellipse73,
            this.rectangle75,
            this.rectangle76,
            this.ellipse74,
            this.ellipse76,
            this.rectangle77,
            this.rectangle78,
            this.ellipse77,
            this.ellipse78,
            this.rectangle79,
            this.rectangle80,
            this.ellipse79,
            this.ellipse80,
            this.rectangle81,
            this.rectangle82,
            this.ellipse81,
            this.ellipse82,
            this.rectangle83,
            this.rectangle84,
            this.ellipse83,
            this.ellipse84,
            this.rectangle85,
            this.rectangle86,
            this.ellipse85,
            this.ellipse86,
            this.rectangle87,
            this.rectangle88,
            this.ellipse87,
            this.ellipse88,
            this.rectangle89,
            this.rectangle90,
            this.ellipse89,
            this.ellipse90,
            this.rectangle91,
            this.rectangle92,
            this.ellipse91,
            this.ellipse92,
            this.rectangle93,
            this.rectangle94,
            this.ellipse93,
            this.rectangle95});
            // 
            // ellipse146
            // 
            this.ellipse146.Location = new Belvefen.Drawing.Vector(781.5F, 86.5F);
            this.ellipse146.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse146.Style = "HoleStyle";
            // 
            // rectangle148
            // 
            this.rectangle148.Location = new Belvefen.Drawing.Vector(780F, 75F);
            this.rectangle148.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle148.Style = "HoleStyle";
            // 
            // rectangle149
            // 
            this.rectangle149.Location = new Belvefen.Drawing.Vector(780F, 95F);
            this.rectangle149.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle149.Style = "HoleStyle";
            // 
            // ellipse147
            // 
            this.ellipse147.Location = new Belvefen.Drawing.Vector(781.5F, 106.5F);
            this.ellipse147.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse147.Style = "HoleStyle";
            // 
            // ellipse148
            // 
            this.ellipse148.Location = new Belvefen.Drawing.Vector(781.5F, 126.5F);
            this.ellipse148.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse148.Style = "HoleStyle";
            // 
            // rectangle150
            // 
            this.rectangle150.Location = new Belvefen.Drawing.Vector(780F, 115F);
            this.rectangle150.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle150.Style = "HoleStyle";
            // 
            // rectangle151
            // 
            this.rectangle151.Location = new Belvefen.Drawing.Vector(780F, 135F);
            this.rectangle151.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle151.Style = "HoleStyle";
            // 
            // ellipse149
            // 
            this.ellipse149.Location = new Belvefen.Drawing.Vector(781.5F, 146.5F);
            this.ellipse149.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse149.Style = "HoleStyle";
            // 
            // ellipse150
            // 
            this.ellipse150.Location = new Belvefen.Drawing.Vector(781.5F, 166.5F);
            this.ellipse150.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse150.Style = "HoleStyle";
            // 
            // rectangle152
            // 
            this.rectangle152.Location = new Belvefen.Drawing.Vector(780F, 155F);
            this.rectangle152.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle152.Style = "HoleStyle";
            // 
            // rectangle153
            // 
            this.rectangle153.Location = new Belvefen.Drawing.Vector(780F, 175F);
            this.rectangle153.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle153.Style = "HoleStyle";
            // 
            // ellipse151
            // 
            this.ellipse151.Location = new Belvefen.Drawing.Vector(781.5F, 186.5F);
            this.ellipse151.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse151.Style = "HoleStyle";
            // 
            // ellipse152
            // 
            this.ellipse152.Location = new Belvefen.Drawing.Vector(781.5F, 206.5F);
            this.ellipse152.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse152.Style = "HoleStyle";
            // 
            // rectangle154
            // 
            this.rectangle154.Location = new Belvefen.Drawing.Vector(780F, 195F);
            this.rectangle154.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle154.Style = "HoleStyle";
            // 
            // rectangle155
            // 
            this.rectangle155.Location = new Belvefen.Drawing.Vector(780F, 215F);
            this.rectangle155.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle155.Style = "HoleStyle";
            // 
            // ellipse153
            // 
            this.ellipse153.Location = new Belvefen.Drawing.Vector(781.5F, 226.5F);
            this.ellipse153.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse153.Style = "HoleStyle";
            // 
            // ellipse154
            // 
            this.ellipse154.Location = new Belvefen.Drawing.Vector(781.5F, 246.5F);
            this.ellipse154.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse154.Style = "HoleStyle";
            // 
            // rectangle156
            // 
            this.rectangle156.Location = new Belvefen.Drawing.Vector(780F, 235F);
            this.rectangle156.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle156.Style = "HoleStyle";
            // 
            // rectangle157
            // 
            this.rectangle157.Location = new Belvefen.Drawing.Vector(780F, 255F);
            this.rectangle157.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle157.Style = "HoleStyle";
            // 
            // ellipse155
            // 
            this.ellipse155.Location = new Belvefen.Drawing.Vector(781.5F, 266.5F);
            this.ellipse155.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse155.Style = "HoleStyle";
            // 
            // ellipse156
            // 
            this.ellipse156.Location = new Belvefen.Drawing.Vector(781.5F, 286.5F);
            this.ellipse156.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse156.Style = "HoleStyle";
            // 
            // rectangle158
            // 
            this.rectangle158.Location = new Belvefen.Drawing.Vector(780F, 275F);
            this.rectangle158.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle158.Style = "HoleStyle";
            // 
            // rectangle159
            // 
            this.rectangle159.Location = new Belvefen.Drawing.Vector(780F, 295F);
            this.rectangle159.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle159.Style = "HoleStyle";
            // 
            // ellipse157
            // 
            this.ellipse157.Location = new Belvefen.Drawing.Vector(781.5F, 306.5F);
            this.ellipse157.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse157.Style = "HoleStyle";
            // 
            // ellipse158
            // 
            this.ellipse158.Location = new Belvefen.Drawing.Vector(781.5F, 326.5F);
            this.ellipse158.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse158.Style = "HoleStyle";
            // 
            // rectangle160
            // 
            this.rectangle160.Location = new Belvefen.Drawing.Vector(780F, 315F);
            this.rectangle160.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle160.Style = "HoleStyle";
            // 
            // rectangle161
            // 
            this.rectangle161.Location = new Belvefen.Drawing.Vector(780F, 335F);
            this.rectangle161.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle161.Style = "HoleStyle";
            // 
            // ellipse159
            // 
            this.ellipse159.Location = new Belvefen.Drawing.Vector(781.5F, 346.5F);
            this.ellipse159.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse159.Style = "HoleStyle";
            // 
            // ellipse160
            // 
            this.ellipse160.Location = new Belvefen.Drawing.Vector(781.5F, 366.5F);
            this.ellipse160.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse160.Style = "HoleStyle";
            // 
            // rectangle162
            // 
            this.rectangle162.Location = new Belvefen.Drawing.Vector(780F, 355F);
            this.rectangle162.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle162.Style = "HoleStyle";
            // 
            // rectangle163
            // 
            this.rectangle163.Location = new Belvefen.Drawing.Vector(780F, 375F);
            this.rectangle163.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle163.Style = "HoleStyle";
            // 
            // ellipse161
            // 
            this.ellipse161.Location = new Belvefen.Drawing.Vector(781.5F, 386.5F);
            this.ellipse161.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse161.Style = "HoleStyle";
            // 
            // ellipse162
            // 
            this.ellipse162.Location = new Belvefen.Drawing.Vector(781.5F, 406.5F);
            this.ellipse162.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse162.Style = "HoleStyle";
            // 
            // rectangle164
            // 
            this.rectangle164.Location = new Belvefen.Drawing.Vector(780F, 395F);
            this.rectangle164.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle164.Style = "HoleStyle";
            // 
            // rectangle165
            // 
            this.rectangle165.Location = new Belvefen.Drawing.Vector(780F, 415F);
            this.rectangle165.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle165.Style = "HoleStyle";
            // 
            // ellipse163
            // 
            this.ellipse163.Location = new Belvefen.Drawing.Vector(781.5F, 426.5F);
            this.ellipse163.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse163.Style = "HoleStyle";
            // 
            // ellipse164
            // 
            this.ellipse164.Location = new Belvefen.Drawing.Vector(781.5F, 446.5F);
            this.ellipse164.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse164.Style = "HoleStyle";
            // 
            // rectangle166
            // 
            this.rectangle166.Location = new Belvefen.Drawing.Vector(780F, 435F);
            this.rectangle166.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle166.Style = "HoleStyle";
            // 
            // rectangle167
            // 
            this.rectangle167.Location = new Belvefen.Drawing.Vector(780F, 455F);
            this.rectangle167.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle167.Style = "HoleStyle";
            // 
            // ellipse165
            // 
            this.ellipse165.Location = new Belvefen.Drawing.Vector(781.5F, 466.5F);
            this.ellipse165.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse165.Style = "HoleStyle";
            // 
            // ellipse166
            // 
            this.ellipse166.Location = new Belvefen.Drawing.Vector(781.5F, 486.5F);
            this.ellipse166.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse166.Style = "HoleStyle";
            // 
            // rectangle168
            // 
            this.rectangle168.Location = new Belvefen.Drawing.Vector(780F, 475F);
            this.rectangle168.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle168.Style = "HoleStyle";
            // 
            // rectangle169
            // 
            this.rectangle169.Location = new Belvefen.Drawing.Vector(780F, 495F);
            this.rectangle169.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle169.Style = "HoleStyle";
            // 
            // ellipse167
            // 
            this.ellipse167.Location = new Belvefen.Drawing.Vector(781.5F, 506.5F);
            this.ellipse167.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse167.Style = "HoleStyle";
            // 
            // ellipse168
            // 
            this.ellipse168.Location = new Belvefen.Drawing.Vector(781.5F, 526.5F);
            this.ellipse168.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse168.Style = "HoleStyle";
            // 
            // rectangle170
            // 
            this.rectangle170.Location = new Belvefen.Drawing.Vector(780F, 535F);
            this.rectangle170.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle170.Style = "HoleStyle";
            // 
            // ellipse169
            // 
            this.ellipse169.Location = new Belvefen.Drawing.Vector(781.5F, 546.5F);
            this.ellipse169.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse169.Style = "HoleStyle";
            // 
            // ellipse170
            // 
            this.ellipse170.Location = new Belvefen.Drawing.Vector(781.5F, 566.5F);
            this.ellipse170.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse170.Style = "HoleStyle";
            // 
            // rectangle171
            // 
            this.rectangle171.Location = new Belvefen.Drawing.Vector(780F, 555F);
            this.rectangle171.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle171.Style = "HoleStyle";
            // 
            // rectangle172
            // 
            this.rectangle172.Location = new Belvefen.Drawing.Vector(780F, 575F);
            this.rectangle172.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle172.Style = "HoleStyle";
            // 
            // ellipse171
            // 
            this.ellipse171.Location = new Belvefen.Drawing.Vector(781.5F, 586.5F);
            this.ellipse171.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse171.Style = "HoleStyle";
            // 
            // ellipse172
            // 
            this.ellipse172.Location = new Belvefen.Drawing.Vector(781.5F, 606.5F);
            this.ellipse172.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse172.Style = "HoleStyle";
            // 
            // rectangle173
            // 
            this.rectangle173.Location = new Belvefen.Drawing.Vector(780F, 595F);
            this.rectangle173.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle173.Style = "HoleStyle";
            // 
            // rectangle174
            // 
            this.rectangle174.Location = new Belvefen.Drawing.Vector(780F, 615F);
            this.rectangle174.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle174.Style = "HoleStyle";
            // 
            // ellipse173
            // 
            this.ellipse173.Location = new Belvefen.Drawing.Vector(781.5F, 626.5F);
            this.ellipse173.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse173.Style = "HoleStyle";
            // 
            // ellipse174
            // 
            this.ellipse174.Location = new Belvefen.Drawing.Vector(781.5F, 646.5F);
            this.ellipse174.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse174.Style = "HoleStyle";
            // 
            // rectangle175
            // 
            this.rectangle175.Location = new Belvefen.Drawing.Vector(780F, 635F);
            this.rectangle175.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle175.Style = "HoleStyle";
            // 
            // rectangle176
            // 
            this.rectangle176.Location = new Belvefen.Drawing.Vector(780F, 655F);
            this.rectangle176.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle176.Style = "HoleStyle";
            // 
            // ellipse175
            // 
            this.ellipse175.Location = new Belvefen.Drawing.Vector(781.5F, 666.5F);
            this.ellipse175.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse175.Style = "HoleStyle";
            // 
            // ellipse176
            // 
            this.ellipse176.Location = new Belvefen.Drawing.Vector(781.5F, 686.5F);
            this.ellipse176.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse176.Style = "HoleStyle";
            // 
            // rectangle177
            // 
            this.rectangle177.Location = new Belvefen.Drawing.Vector(780F, 675F);
            this.rectangle177.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle177.Style = "HoleStyle";
            // 
            // rectangle178
            // 
            this.rectangle178.Location = new Belvefen.Drawing.Vector(780F, 695F);
            this.rectangle178.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle178.Style = "HoleStyle";
            // 
            // ellipse177
            // 
            this.ellipse177.Location = new Belvefen.Drawing.Vector(781.5F, 706.5F);
            this.ellipse177.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse177.Style = "HoleStyle";
            // 
            // ellipse178
            // 
            this.ellipse178.Location = new Belvefen.Drawing.Vector(781.5F, 726.5F);
            this.ellipse178.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse178.Style = "HoleStyle";
            // 
            // rectangle179
            // 
            this.rectangle179.Location = new Belvefen.Drawing.Vector(780F, 715F);
            this.rectangle179.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle179.Style = "HoleStyle";
            // 
            // rectangle180
            // 
            this.rectangle180.Location = new Belvefen.Drawing.Vector(780F, 735F);
            this.rectangle180.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle180.Style = "HoleStyle";
            // 
            // ellipse179
            // 
            this.ellipse179.Location = new Belvefen.Drawing.Vector(781.5F, 746.5F);
            this.ellipse179.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse179.Style = "HoleStyle";
            // 
            // ellipse180
            // 
            this.ellipse180.Location = new Belvefen.Drawing.Vector(781.5F, 766.5F);
            this.ellipse180.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse180.Style = "HoleStyle";
            // 
            // rectangle181
            // 
            this.rectangle181.Location = new Belvefen.Drawing.Vector(780F, 755F);
            this.rectangle181.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle181.Style = "HoleStyle";
            // 
            // rectangle182
            // 
            this.rectangle182.Location = new Belvefen.Drawing.Vector(780F, 775F);
            this.rectangle182.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle182.Style = "HoleStyle";
            // 
            // ellipse181
            // 
            this.ellipse181.Location = new Belvefen.Drawing.Vector(781.5F, 786.5F);
            this.ellipse181.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse181.Style = "HoleStyle";
            // 
            // ellipse182
            // 
            this.ellipse182.Location = new Belvefen.Drawing.Vector(781.5F, 806.5F);
            this.ellipse182.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse182.Style = "HoleStyle";
            // 
            // rectangle183
            // 
            this.rectangle183.Location = new Belvefen.Drawing.Vector(780F, 795F);
            this.rectangle183.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle183.Style = "HoleStyle";
            // 
            // rectangle184
            // 
            this.rectangle184.Location = new Belvefen.Drawing.Vector(780F, 815F);
            this.rectangle184.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle184.Style = "HoleStyle";
            // 
            // ellipse183
            // 
            this.ellipse183.Location = new Belvefen.Drawing.Vector(781.5F, 826.5F);
            this.ellipse183.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse183.Style = "HoleStyle";
            // 
            // ellipse184
            // 
            this.ellipse184.Location = new Belvefen.Drawing.Vector(781.5F, 846.5F);
            this.ellipse184.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse184.Style = "HoleStyle";
            // 
            // rectangle185
            // 
            this.rectangle185.Location = new Belvefen.Drawing.Vector(780F, 835F);
            this.rectangle185.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle185.Style = "HoleStyle";
            // 
            // rectangle186
            // 
            this.rectangle186.Location = new Belvefen.Drawing.Vector(780F, 855F);
            this.rectangle186.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle186.Style = "HoleStyle";
            // 
            // ellipse185
            // 
            this.ellipse185.Location = new Belvefen.Drawing.Vector(781.5F, 866.5F);
            this.ellipse185.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse185.Style = "HoleStyle";
            // 
            // ellipse186
            // 
            this.ellipse186.Location = new Belvefen.Drawing.Vector(781.5F, 886.5F);
            this.ellipse186.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse186.Style = "HoleStyle";
            // 
            // rectangle187
            // 
            this.rectangle187.Location = new Belvefen.Drawing.Vector(780F, 875F);
            this.rectangle187.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle187.Style = "HoleStyle";
            // 
            // rectangle188
            // 
            this.rectangle188.Location = new Belvefen.Drawing.Vector(780F, 895F);
            this.rectangle188.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle188.Style = "HoleStyle";
            // 
            // ellipse187
            // 
            this.ellipse187.Location = new Belvefen.Drawing.Vector(781.5F, 906.5F);
            this.ellipse187.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse187.Style = "HoleStyle";
            // 
            // ellipse188
            // 
            this.ellipse188.Location = new Belvefen.Drawing.Vector(781.5F, 926.5F);
            this.ellipse188.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse188.Style = "HoleStyle";
            // 
            // rectangle189
            // 
            this.rectangle189.Location = new Belvefen.Drawing.Vector(780F, 915F);
            this.rectangle189.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle189.Style = "HoleStyle";
            // 
            // rectangle190
            // 
            this.rectangle190.Location = new Belvefen.Drawing.Vector(780F, 935F);
            this.rectangle190.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle190.Style = "HoleStyle";
            // 
            // ellipse189
            // 
            this.ellipse189.Location = new Belvefen.Drawing.Vector(781.5F, 946.5F);
            this.ellipse189.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse189.Style = "HoleStyle";
            // 
            // ellipse190
            // 
            this.ellipse190.Location = new Belvefen.Drawing.Vector(781.5F, 966.5F);
            this.ellipse190.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse190.Style = "HoleStyle";
            // 
            // rectangle191
            // 
            this.rectangle191.Location = new Belvefen.Drawing.Vector(780F, 955F);
            this.rectangle191.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle191.Style = "HoleStyle";
            // 
            // rectangle192
            // 
            this.rectangle192.Location = new Belvefen.Drawing.Vector(780F, 975F);
            this.rectangle192.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle192.Style = "HoleStyle";
            // 
            // ellipse191
            // 
            this.ellipse191.Location = new Belvefen.Drawing.Vector(781.5F, 986.5F);
            this.ellipse191.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse191.Style = "HoleStyle";
            // 
            // ellipse192
            // 
            this.ellipse192.Location = new Belvefen.Drawing.Vector(781.5F, 1006.5F);
            this.ellipse192.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse192.Style = "HoleStyle";
            // 
            // rectangle193
            // 
            this.rectangle193.Location = new Belvefen.Drawing.Vector(780F, 995F);
            this.rectangle193.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle193.Style = "HoleStyle";
            // 
            // rectangle194
            // 
            this.rectangle194.Location = new Belvefen.Drawing.Vector(780F, 1015F);
            this.rectangle194.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle194.Style = "HoleStyle";
            // 
            // ellipse193
            // 
            this.ellipse193.Location = new Belvefen.Drawing.Vector(781.5F, 1026.5F);
            this.ellipse193.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse193.Style = "HoleStyle";
            // 
            // ellipse194
            // 
            this.ellipse194.Location = new Belvefen.Drawing.Vector(781.5F, 1046.5F);
            this.ellipse194.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse194.Style = "HoleStyle";
            // 
            // rectangle195
            // 
            this.rectangle195.Location = new Belvefen.Drawing.Vector(780F, 1035F);
            this.rectangle195.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle195.Style = "HoleStyle";
            // 
            // rectangle196
            // 
            this.rectangle196.Location = new Belvefen.Drawing.Vector(780F, 1055F);
            this.rectangle196.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle196.Style = "HoleStyle";
            // 
            // ellipse195
            // 
            this.ellipse195.Location = new Belvefen.Drawing.Vector(781.5F, 1066.5F);
            this.ellipse195.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse195.Style = "HoleStyle";
            // 
            // ellipse196
            // 
            this.ellipse196.Location = new Belvefen.Drawing.Vector(781.5F, 1086.5F);
            this.ellipse196.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse196.Style = "HoleStyle";
            // 
            // rectangle197
            // 
            this.rectangle197.Location = new Belvefen.Drawing.Vector(780F, 1075F);
            this.rectangle197.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle197.Style = "HoleStyle";
            // 
            // rectangle198
            // 
            this.rectangle198.Location = new Belvefen.Drawing.Vector(780F, 1095F);
            this.rectangle198.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle198.Style = "HoleStyle";
            // 
            // ellipse197
            // 
            this.ellipse197.Location = new Belvefen.Drawing.Vector(781.5F, 1106.5F);
            this.ellipse197.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse197.Style = "HoleStyle";
            // 
            // ellipse198
            // 
            this.ellipse198.Location = new Belvefen.Drawing.Vector(781.5F, 1126.5F);
            this.ellipse198.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse198.Style = "HoleStyle";
            // 
            // rectangle199
            // 
            this.rectangle199.Location = new Belvefen.Drawing.Vector(780F, 1115F);
            this.rectangle199.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle199.Style = "HoleStyle";
            // 
            // rectangle200
            // 
            this.rectangle200.Location = new Belvefen.Drawing.Vector(780F, 1135F);
            this.rectangle200.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle200.Style = "HoleStyle";
            // 
            // ellipse199
            // 
            this.ellipse199.Location = new Belvefen.Drawing.Vector(781.5F, 1146.5F);
            this.ellipse199.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse199.Style = "HoleStyle";
            // 
            // ellipse200
            // 
            this.ellipse200.Location = new Belvefen.Drawing.Vector(781.5F, 1166.5F);
            this.ellipse200.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse200.Style = "HoleStyle";
            // 
            // rectangle201
            // 
            this.rectangle201.Location = new Belvefen.Drawing.Vector(780F, 1155F);
            this.rectangle201.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle201.Style = "HoleStyle";
            // 
            // rectangle202
            // 
            this.rectangle202.Location = new Belvefen.Drawing.Vector(780F, 1175F);
            this.rectangle202.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle202.Style = "HoleStyle";
            // 
            // ellipse201
            // 
            this.ellipse201.Location = new Belvefen.Drawing.Vector(781.5F, 1186.5F);
            this.ellipse201.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse201.Style = "HoleStyle";
            // 
            // ellipse217
            // 
            this.ellipse217.Location = new Belvefen.Drawing.Vector(781.5F, 1206.5F);
            this.ellipse217.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse217.Style = "HoleStyle";
            // 
            // rectangle203
            // 
            this.rectangle203.Location = new Belvefen.Drawing.Vector(780F, 1195F);
            this.rectangle203.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle203.Style = "HoleStyle";
            // 
            // rectangle204
            // 
            this.rectangle204.Location = new Belvefen.Drawing.Vector(780F, 1215F);
            this.rectangle204.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle204.Style = "HoleStyle";
            // 
            // ellipse218
            // 
            this.ellipse218.Location = new Belvefen.Drawing.Vector(781.5F, 1226.5F);
            this.ellipse218.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse218.Style = "HoleStyle";
            // 
            // ellipse219
            // 
            this.ellipse219.Location = new Belvefen.Drawing.Vector(781.5F, 1246.5F);
            this.ellipse219.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse219.Style = "HoleStyle";
            // 
            // rectangle220
            // 
            this.rectangle220.Location = new Belvefen.Drawing.Vector(780F, 1235F);
            this.rectangle220.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle220.Style = "HoleStyle";
            // 
            // rectangle221
            // 
            this.rectangle221.Location = new Belvefen.Drawing.Vector(780F, 1255F);
            this.rectangle221.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle221.Style = "HoleStyle";
            // 
            // ellipse220
            // 
            this.ellipse220.Location = new Belvefen.Drawing.Vector(781.5F, 1266.5F);
            this.ellipse220.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse220.Style = "HoleStyle";
            // 
            // ellipse221
            // 
            this.ellipse221.Location = new Belvefen.Drawing.Vector(781.5F, 1286.5F);
            this.ellipse221.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse221.Style = "HoleStyle";
            // 
            // rectangle222
            // 
            this.rectangle222.Location = new Belvefen.Drawing.Vector(780F, 1275F);
            this.rectangle222.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle222.Style = "HoleStyle";
            // 
            // rectangle223
            // 
            this.rectangle223.Location = new Belvefen.Drawing.Vector(780F, 1295F);
            this.rectangle223.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle223.Style = "HoleStyle";
            // 
            // ellipse222
            // 
            this.ellipse222.Location = new Belvefen.Drawing.Vector(781.5F, 1306.5F);
            this.ellipse222.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse222.Style = "HoleStyle";
            // 
            // ellipse223
            // 
            this.ellipse223.Location = new Belvefen.Drawing.Vector(781.5F, 1326.5F);
            this.ellipse223.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse223.Style = "HoleStyle";
            // 
            // rectangle224
            // 
            this.rectangle224.Location = new Belvefen.Drawing.Vector(780F, 1315F);
            this.rectangle224.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle224.Style = "HoleStyle";
            // 
            // rectangle225
            // 
            this.rectangle225.Location = new Belvefen.Drawing.Vector(780F, 1335F);
            this.rectangle225.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle225.Style = "HoleStyle";
            // 
            // ellipse224
            // 
            this.ellipse224.Location = new Belvefen.Drawing.Vector(781.5F, 1346.5F);
            this.ellipse224.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse224.Style = "HoleStyle";
            // 
            // ellipse225
            // 
            this.ellipse225.Location = new Belvefen.Drawing.Vector(781.5F, 1366.5F);
            this.ellipse225.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse225.Style = "HoleStyle";
            // 
            // rectangle226
            // 
            this.rectangle226.Location = new Belvefen.Drawing.Vector(780F, 1355F);
            this.rectangle226.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle226.Style = "HoleStyle";
            // 
            // rectangle227
            // 
            this.rectangle227.Location = new Belvefen.Drawing.Vector(780F, 1375F);
            this.rectangle227.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle227.Style = "HoleStyle";
            // 
            // ellipse226
            // 
            this.ellipse226.Location = new Belvefen.Drawing.Vector(781.5F, 1386.5F);
            this.ellipse226.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse226.Style = "HoleStyle";
            // 
            // ellipse227
            // 
            this.ellipse227.Location = new Belvefen.Drawing.Vector(781.5F, 1406.5F);
            this.ellipse227.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse227.Style = "HoleStyle";
            // 
            // rectangle228
            // 
            this.rectangle228.Location = new Belvefen.Drawing.Vector(780F, 1395F);
            this.rectangle228.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle228.Style = "HoleStyle";
            // 
            // rectangle229
            // 
            this.rectangle229.Location = new Belvefen.Drawing.Vector(780F, 1415F);
            this.rectangle229.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle229.Style = "HoleStyle";
            // 
            // ellipse228
            // 
            this.ellipse228.Location = new Belvefen.Drawing.Vector(781.5F, 1426.5F);
            this.ellipse228.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse228.Style = "HoleStyle";
            // 
            // ellipse229
            // 
            this.ellipse229.Location = new Belvefen.Drawing.Vector(781.5F, 1446.5F);
            this.ellipse229.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse229.Style = "HoleStyle";
            // 
            // rectangle230
            // 
            this.rectangle230.Location = new Belvefen.Drawing.Vector(780F, 1435F);
            this.rectangle230.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle230.Style = "HoleStyle";
            // 
            // rectangle231
            // 
            this.rectangle231.Location = new Belvefen.Drawing.Vector(780F, 1455F);
            this.rectangle231.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle231.Style = "HoleStyle";
            // 
            // ellipse230
            // 
            this.ellipse230.Location = new Belvefen.Drawing.Vector(781.5F, 1466.5F);
            this.ellipse230.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse230.Style = "HoleStyle";
            // 
            // ellipse231
            // 
            this.ellipse231.Location = new Belvefen.Drawing.Vector(781.5F, 1486.5F);
            this.ellipse231.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse231.Style = "HoleStyle";
            // 
            // rectangle232
            // 
            this.rectangle232.Location = new Belvefen.Drawing.Vector(780F, 1475F);
            this.rectangle232.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle232.Style = "HoleStyle";
            // 
            // rectangle233
            // 
            this.rectangle233.Location = new Belvefen.Drawing.Vector(780F, 1495F);
            this.rectangle233.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle233.Style = "HoleStyle";
            // 
            // ellipse247
            // 
            this.ellipse247.Location = new Belvefen.Drawing.Vector(781.5F, 1506.5F);
            this.ellipse247.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse247.Style = "HoleStyle";
            // 
            // ellipse248
            // 
            this.ellipse248.Location = new Belvefen.Drawing.Vector(781.5F, 1526.5F);
            this.ellipse248.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse248.Style = "HoleStyle";
            // 
            // rectangle234
            // 
            this.rectangle234.Location = new Belvefen.Drawing.Vector(780F, 1515F);
            this.rectangle234.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle234.Style = "HoleStyle";
            // 
            // rectangle250
            // 
            this.rectangle250.Location = new Belvefen.Drawing.Vector(780F, 1535F);
            this.rectangle250.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle250.Style = "HoleStyle";
            // 
            // ellipse249
            // 
            this.ellipse249.Location = new Belvefen.Drawing.Vector(781.5F, 1546.5F);
            this.ellipse249.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse249.Style = "HoleStyle";
            // 
            // ellipse250
            // 
            this.ellipse250.Location = new Belvefen.Drawing.Vector(781.5F, 1566.5F);
            this.ellipse250.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse250.Style = "HoleStyle";
            // 
            // rectangle251
            // 
            this.rectangle251.Location = new Belvefen.Drawing.Vector(780F, 1555F);
            this.rectangle251.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle251.Style = "HoleStyle";
            // 
            // rectangle252
            // 
            this.rectangle252.Location = new Belvefen.Drawing.Vector(780F, 1575F);
            this.rectangle252.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle252.Style = "HoleStyle";
            // 
            // ellipse251
            // 
            this.ellipse251.Location = new Belvefen.Drawing.Vector(781.5F, 1586.5F);
            this.ellipse251.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse251.Style = "HoleStyle";
            // 
            // ellipse252
            // 
            this.ellipse252.Location = new Belvefen.Drawing.Vector(781.5F, 1606.5F);
            this.ellipse252.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse252.Style = "HoleStyle";
            // 
            // rectangle253
            // 
            this.rectangle253.Location = new Belvefen.Drawing.Vector(780F, 1595F);
            this.rectangle253.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle253.Style = "HoleStyle";
            // 
            // rectangle254
            // 
            this.rectangle254.Location = new Belvefen.Drawing.Vector(780F, 1615F);
            this.rectangle254.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle254.Style = "HoleStyle";
            // 
            // ellipse253
            // 
            this.ellipse253.Location = new Belvefen.Drawing.Vector(781.5F, 1626.5F);
            this.ellipse253.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse253.Style = "HoleStyle";
            // 
            // ellipse254
            // 
            this.ellipse254.Location = new Belvefen.Drawing.Vector(781.5F, 1646.5F);
            this.ellipse254.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse254.Style = "HoleStyle";
            // 
            // rectangle255
            // 
            this.rectangle255.Location = new Belvefen.Drawing.Vector(780F, 1635F);
            this.rectangle255.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle255.Style = "HoleStyle";
            // 
            // rectangle256
            // 
            this.rectangle256.Location = new Belvefen.Drawing.Vector(780F, 1655F);
            this.rectangle256.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle256.Style = "HoleStyle";
            // 
            // ellipse255
            // 
            this.ellipse255.Location = new Belvefen.Drawing.Vector(781.5F, 1666.5F);
            this.ellipse255.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse255.Style = "HoleStyle";
            // 
            // ellipse256
            // 
            this.ellipse256.Location = new Belvefen.Drawing.Vector(781.5F, 1686.5F);
            this.ellipse256.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse256.Style = "HoleStyle";
            // 
            // rectangle257
            // 
            this.rectangle257.Location = new Belvefen.Drawing.Vector(780F, 1675F);
            this.rectangle257.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle257.Style = "HoleStyle";
            // 
            // rectangle258
            // 
            this.rectangle258.Location = new Belvefen.Drawing.Vector(780F, 1695F);
            this.rectangle258.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle258.Style = "HoleStyle";
            // 
            // ellipse257
            // 
            this.ellipse257.Location = new Belvefen.Drawing.Vector(781.5F, 1706.5F);
            this.ellipse257.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse257.Style = "HoleStyle";
            // 
            // ellipse258
            // 
            this.ellipse258.Location = new Belvefen.Drawing.Vector(781.5F, 1726.5F);
            this.ellipse258.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse258.Style = "HoleStyle";
            // 
            // rectangle259
            // 
            this.rectangle259.Location = new Belvefen.Drawing.Vector(780F, 1715F);
            this.rectangle259.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle259.Style = "HoleStyle";
            // 
            // rectangle260
            // 
            this.rectangle260.Location = new Belvefen.Drawing.Vector(780F, 1735F);
            this.rectangle260.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle260.Style = "HoleStyle";
            // 
            // ellipse259
            // 
            this.ellipse259.Location = new Belvefen.Drawing.Vector(781.5F, 1746.5F);
            this.ellipse259.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse259.Style = "HoleStyle";
            // 
            // ellipse260
            // 
            this.ellipse260.Location = new Belvefen.Drawing.Vector(781.5F, 1766.5F);
            this.ellipse260.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse260.Style = "HoleStyle";
            // 
            // rectangle261
            // 
            this.rectangle261.Location = new Belvefen.Drawing.Vector(780F, 1755F);
            this.rectangle261.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle261.Style = "HoleStyle";
            // 
            // rectangle262
            // 
            this.rectangle262.Location = new Belvefen.Drawing.Vector(780F, 1775F);
            this.rectangle262.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle262.Style = "HoleStyle";
            // 
            // ellipse261
            // 
            this.ellipse261.Location = new Belvefen.Drawing.Vector(781.5F, 1786.5F);
            this.ellipse261.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse261.Style = "HoleStyle";
            // 
            // ellipse277
            // 
            this.ellipse277.Location = new Belvefen.Drawing.Vector(781.5F, 1806.5F);
            this.ellipse277.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse277.Style = "HoleStyle";
            // 
            // rectangle263
            // 
            this.rectangle263.Location = new Belvefen.Drawing.Vector(780F, 1795F);
            this.rectangle263.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle263.Style = "HoleStyle";
            // 
            // rectangle264
            // 
            this.rectangle264.Location = new Belvefen.Drawing.Vector(780F, 1815F);
            this.rectangle264.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle264.Style = "HoleStyle";
            // 
            // ellipse278
            // 
            this.ellipse278.Location = new Belvefen.Drawing.Vector(781.5F, 1826.5F);
            this.ellipse278.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse278.Style = "HoleStyle";
            // 
            // ellipse279
            // 
            this.ellipse279.Location = new Belvefen.Drawing.Vector(781.5F, 1846.5F);
            this.ellipse279.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse279.Style = "HoleStyle";
            // 
            // rectangle280
            // 
            this.rectangle280.Location = new Belvefen.Drawing.Vector(780F, 1835F);
            this.rectangle280.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle280.Style = "HoleStyle";
            // 
            // rectangle281
            // 
            this.rectangle281.Location = new Belvefen.Drawing.Vector(780F, 1855F);
            this.rectangle281.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle281.Style = "HoleStyle";
            // 
            // ellipse280
            // 
            this.ellipse280.Location = new Belvefen.Drawing.Vector(781.5F, 1866.5F);
            this.ellipse280.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse280.Style = "HoleStyle";
            // 
            // ellipse281
            // 
            this.ellipse281.Location = new Belvefen.Drawing.Vector(781.5F, 1886.5F);
            this.ellipse281.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse281.Style = "HoleStyle";
            // 
            // rectangle282
            // 
            this.rectangle282.Location = new Belvefen.Drawing.Vector(780F, 1875F);
            this.rectangle282.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle282.Style = "HoleStyle";
            // 
            // rectangle283
            // 
            this.rectangle283.Location = new Belvefen.Drawing.Vector(780F, 1895F);
            this.rectangle283.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle283.Style = "HoleStyle";
            // 
            // ellipse282
            // 
            this.ellipse282.Location = new Belvefen.Drawing.Vector(781.5F, 1906.5F);
            this.ellipse282.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse282.Style = "HoleStyle";
            // 
            // rectangle284
            // 
            this.rectangle284.Location = new Belvefen.Drawing.Vector(780F, 1915F);
            this.rectangle284.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle284.Style = "HoleStyle";
            // 
            // group12
            // 
            this.group12.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.ellipse146,
            this.rectangle148,
            this.rectangle149,
            this.ellipse147,
            this.ellipse148,
            this.rectangle150,
            this.rectangle151,
            this.ellipse149,
            this.ellipse150,
            this.rectangle152,
            this.rectangle153,
            this.ellipse151,
            this.ellipse152,
            this.rectangle154,
            this.rectangle155,
            this.ellipse153,
            this.ellipse154,
            this.rectangle156,
            this.rectangle157,
            this.ellipse155,
            this.ellipse156,
            this.rectangle158,
            this.rectangle159,
            this.ellipse157,
            this.ellipse158,
            this.rectangle160,
            this.rectangle161,
            this.ellipse159,
            this.ellipse160,
            this.rectangle162,
            this.rectangle163,
            this.ellipse161,
            this.ellipse162,
            this.rectangle164,
            this.rectangle165,
            this.ellipse163,
            this.ellipse164,
            this.rectangle166,
            this.rectangle167,
            this.ellipse165,
            this.ellipse166,
            this.rectangle168,
            this.rectangle169,
            this.ellipse167,
            this.ellipse168,
            this.rectangle170,
            this.ellipse169,
            this.ellipse170,
            this.rectangle171,
            this.rectangle172,
            this.ellipse171,
            this.ellipse172,
            this.rectangle173,
            this.rectangle174,
            this.ellipse173,
            this.ellipse174,
            this.rectangle175,
            this.rectangle176,
            this.ellipse175,
            this.ellipse176,
            this.rectangle177,
            this.rectangle178,
            this.ellipse177,
            this.ellipse178,
            this.rectangle179,
            this.rectangle180,
            this.ellipse179,
            this.ellipse180,
            this.rectangle181,
            this.rectangle182,
            this.ellipse181,
            this.ellipse182,
            this.rectangle183,
            this.rectangle184,
            this.ellipse183,
            this.ellipse184,
            this.rectangle185,
            this.rectangle186,
            this.ellipse185,
            this.ellipse186,
            this.rectangle187,
            this.rectangle188,
            this.ellipse187,
            this.ellipse188,
            this.rectangle189,
            this.rectangle190,
            this.ellipse189,
            this.ellipse190,
            this.rectangle191,
            this.rectangle192,
            this.ellipse191,
            this.ellipse192,
            this.rectangle193,
            this.rectangle194,
            this.ellipse193,
            this.ellipse194,
            this.rectangle195,
            this.rectangle196,
            this.ellipse195,
            this.ellipse196,
            this.rectangle197,
            this.rectangle198,
            this.ellipse197,
            this.ellipse198,
            this.rectangle199,
            this.rectangle200,
            this.ellipse199,
            this.ellipse200,
            this.rectangle201,
            this.rectangle202,
            this.ellipse201,
            this.ellipse217,
            this.rectangle203,
            this.rectangle204,
            this.ellipse218,
            this.ellipse219,
            this.rectangle220,
            this.rectangle221,
            this.ellipse220,
            this.ellipse221,
            this.rectangle222,
            this.rectangle223,
            this.ellipse222,
            this.ellipse223,
            this.rectangle224,
            this.rectangle225,
            this.ellipse224,
            this.ellipse225,
            this.rectangle226,
            this.rectangle227,
            this.ellipse226,
            this.ellipse227,
            this.rectangle228,
            this.rectangle229,
            this.ellipse228,
            this.ellipse229,
            this.rectangle230,
            this.rectangle231,
            this.ellipse230,
            this.ellipse231,
            this.rectangle232,
            this.rectangle233,
            this.ellipse247,
            this.ellipse248,
            this.rectangle234,
            this.rectangle250,
            this.ellipse249,
            this.ellipse250,
            this.rectangle251,
            this.rectangle252,
            this.ellipse251,
            this.ellipse252,
            this.rectangle253,
            this.rectangle254,
            this.ellipse253,
            this.ellipse254,
            this.rectangle255,
            this.rectangle256,
            this.ellipse255,
            this.ellipse256,
            this.rectangle257,
            this.rectangle258,
            this.ellipse257,
            this.ellipse258,
            this.rectangle259,
            this.rectangle260,
            this.ellipse259,
            this.ellipse260,
            this.rectangle261,
            this.rectangle262,
            this.ellipse261,
            this.ellipse277,
            this.rectangle263,
            this.rectangle264,
            this.ellipse278,
            this.ellipse279,
            this.rectangle280,
            this.rectangle281,
            this.ellipse280,
            this.ellipse281,
            this.rectangle282,
            this.rectangle283,
            this.ellipse282,
            this.rectangle284});
            // 
            // polyline3
            // 
            this.polyline3.DrawAction = Belvefen.Drawing.ShapeDrawAction.Stroke;
            this.polyline3.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(775F, 1925F),
            new Belvefen.Drawing.Vector(800F, 1950F)});
            // 
            // polyline6
            // 
            this.polyline6.DrawAction = Belvefen.Drawing.ShapeDrawAction.Stroke;
            this.polyline6.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(800F, 50F),
            new Belvefen.Drawing.Vector(775F, 75F)});
            // 
            // rectangle113
            // 
            this.rectangle113.Location = new Belvefen.Drawing.Vector(780F, 515F);
            this.rectangle113.Size = new Belvefen.Drawing.FSize(8F, 8F);
            this.rectangle113.Style = "HoleStyle";
            // 
            // groupMountingRight
            // 
            this.groupMountingRight.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.group12,
            this.polyline3,
            this.polyline6,
            this.rectangle113});
            // 
            // rectangle287
            // 
            this.rectangle287.Location = new Belvefen.Drawing.Vector(50F, 0F);
            this.rectangle287.Size = new Belvefen.Drawing.FSize(50F, 2000F);
            this.rectangle287.Style = "CabinetCornerStyle";
            // 
            // rectangle288
            // 
            this.rectangle288.Location = new Belvefen.Drawing.Vector(0F, 0F);
            this.rectangle288.Size = new Belvefen.Drawing.FSize(50F, 50F);
            this.rectangle288.Style = "CabinetStyle";
            // 
            // rectangle289
            // 
            this.rectangle289.Location = new Belvefen.Drawing.Vector(0F, 1950F);
            this.rectangle289.Size = new Belvefen.Drawing.FSize(50F, 50F);
            this.rectangle289.Style = "CabinetStyle";
            // 
            // rectangleBack
            // 
            this.rectangleBack.Location = new Belvefen.Drawing.Vector(50F, 0F);
            this.rectangleBack.Size = new Belvefen.Drawing.FSize(800F, 2000F);
            this.rectangleBack.Style = "CabinetCornerStyle";
            // 
            // groupCorner
            // 
            this.groupCorner.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleCabinetLeft,
            this.rectangleBlueTop,
            this.rectangle288,
            this.rectangle289});
            // 
            // groupWidth
            // 
            this.groupWidth.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleCabinetBottom,
            this.rectangleCabinetTop});
            // 
            // groupMountingWidth
            // 
            this.groupMountingWidth.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleMountingTop,
            this.rectangleMountingBottom});
            // 
            // groupField
            // 
            this.groupField.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleBack,
            this.rectangleMountingRight,
            this.rectangleMountingLeft,
            this.groupMountingWidth,
            this.rectangle287,
            this.rectangleCabinetRight,
            this.polyline2,
            this.polyline5,
            this.rectangle24,
            this.ellipse22,
            this.ellipse23,
            this.rectangle26,
            this.ellipse24,
            this.ellipse25,
            this.rectangle27,
            this.rectangle28,
            this.ellipse26,
            this.groupMounting425,
            this.groupMountingStoke,
            this.groupMounting800,
            this.groupMounting600,
            this.group2,
            this.groupMountingRight,
            this.groupWidth});
            // 
            // privaRenCornerField
            // 
            this.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.groupCorner,
            this.groupField});
            // 
            // Stile
            // 
            this.Styles.Add(new Style("CabinetStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.Gainsboro), null, null));
            this.Styles.Add(new Style("DallatiaBlueStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.DodgerBlue), null, null));
            this.Styles.Add(new Style("HoleStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.DarkGray), null, null));
            this.Styles.Add(new Style("CabinetCornerStyle", null, new Belvefen.Drawing.Styles.HatchFill(System.Drawing.Drawing2D.HatchStyle.BackwardDiagonal, System.Drawing.Color.Gray, System.Drawing.Color.Silver), null, null));
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
	}
}
