namespace Configurator.Pictures.Dallatia.privaRen {
    
    
    public partial class FrontPanelXWModularSystem  : Configurator.Business.AssemblyPlan.EngineeringElementPicture
    {
        
        #region private InitializeComponentPart4()


        /// <summary>
        /// Calls EndInit last; the "HoleVentilationStyle" string must match the style name
        /// registered here.
        /// </summary>
        private void InitializeComponentPart4()
        {
            Belvefen.Drawing.Styles.LinearGradientFill linearGradientFill45 = new Belvefen.Drawing.Styles.LinearGradientFill();
            this.rectangle375.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle375.Location = new Belvefen.Drawing.Vector(372.5F, 206.5F);
            this.rectangle375.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle375.Style = "HoleVentilationStyle";
            this.rectangle376.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle376.Location = new Belvefen.Drawing.Vector(397.5F, 188.5F);
            this.rectangle376.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle376.Style = "HoleVentilationStyle";
            this.rectangle377.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle377.Location = new Belvefen.Drawing.Vector(397.5F, 206.5F);
            this.rectangle377.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle377.Style = "HoleVentilationStyle";
            this.rectangle378.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle378.Location = new Belvefen.Drawing.Vector(410F, 197.5F);
            this.rectangle378.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle378.Style = "HoleVentilationStyle";
            this.rectangle379.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle379.Location = new Belvefen.Drawing.Vector(422.5F, 188.5F);
            this.rectangle379.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle379.Style = "HoleVentilationStyle";
            this.rectangle380.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle380.Location = new Belvefen.Drawing.Vector(422.5F, 206.5F);
            this.rectangle380.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle380.Style = "HoleVentilationStyle";
            this.rectangle381.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle381.Location = new Belvefen.Drawing.Vector(435F, 197.5F);
            this.rectangle381.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle381.Style = "HoleVentilationStyle";
            this.rectangle382.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle382.Location = new Belvefen.Drawing.Vector(447.5F, 188.5F);
            this.rectangle382.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle382.Style = "HoleVentilationStyle";
            this.rectangle383.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle383.Location = new Belvefen.Drawing.Vector(447.5F, 206.5F);
            this.rectangle383.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle383.Style = "HoleVentilationStyle";
            this.rectangle384.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle384.Location = new Belvefen.Drawing.Vector(460F, 197.5F);
            this.rectangle384.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle384.Style = "HoleVentilationStyle";
            this.rectangle385.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle385.Location = new Belvefen.Drawing.Vector(472.5F, 188.5F);
            this.rectangle385.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle385.Style = "HoleVentilationStyle";
            this.rectangle386.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle386.Location = new Belvefen.Drawing.Vector(472.5F, 206.5F);
            this.rectangle386.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle386.Style = "HoleVentilationStyle";
            this.rectangle387.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle387.Location = new Belvefen.Drawing.Vector(485F, 197.5F);
            this.rectangle387.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle387.Style = "HoleVentilationStyle";
            this.rectangle388.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle388.Location = new Belvefen.Drawing.Vector(497.5F, 188.5F);
            this.rectangle388.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle388.Style = "HoleVentilationStyle";
            this.rectangle389.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle389.Location = new Belvefen.Drawing.Vector(497.5F, 206.5F);
            this.rectangle389.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle389.Style = "HoleVentilationStyle";
            this.rectangle393.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle393.Location = new Belvefen.Drawing.Vector(60F, 179.5F);
            this.rectangle393.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle393.Style = "HoleVentilationStyle";
            this.rectangle394.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle394.Location = new Belvefen.Drawing.Vector(85F, 179.5F);
            this.rectangle394.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle394.Style = "HoleVentilationStyle";
            this.rectangle395.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle395.Location = new Belvefen.Drawing.Vector(110F, 179.5F);
            this.rectangle395.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle395.Style = "HoleVentilationStyle";
            this.rectangle396.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle396.Location = new Belvefen.Drawing.Vector(135F, 179.5F);
            this.rectangle396.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle396.Style = "HoleVentilationStyle";
            this.rectangle397.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle397.Location = new Belvefen.Drawing.Vector(160F, 179.5F);
            this.rectangle397.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle397.Style = "HoleVentilationStyle";
            this.rectangle398.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle398.Location = new Belvefen.Drawing.Vector(185F, 179.5F);
            this.rectangle398.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle398.Style = "HoleVentilationStyle";
            this.rectangle399.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle399.Location = new Belvefen.Drawing.Vector(210F, 179.5F);
            this.rectangle399.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle399.Style = "HoleVentilationStyle";
            this.rectangle400.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle400.Location = new Belvefen.Drawing.Vector(235F, 179.5F);
            this.rectangle400.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle400.Style = "HoleVentilationStyle";
            this.rectangle401.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle401.Location = new Belvefen.Drawing.Vector(260F, 179.5F);
            this.rectangle401.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle401.Style = "HoleVentilationStyle";
            this.rectangle402.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle402.Location = new Belvefen.Drawing.Vector(285F, 179.5F);
            this.rectangle402.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle402.Style = "HoleVentilationStyle";
            this.rectangle403.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle403.Location = new Belvefen.Drawing.Vector(310F, 179.5F);
            this.rectangle403.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle403.Style = "HoleVentilationStyle";
            this.rectangle404.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle404.Location = new Belvefen.Drawing.Vector(335F, 179.5F);
            this.rectangle404.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle404.Style = "HoleVentilationStyle";
            this.rectangle405.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle405.Location = new Belvefen.Drawing.Vector(360F, 179.5F);
            this.rectangle405.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle405.Style = "HoleVentilationStyle";
            this.rectangle406.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle406.Location = new Belvefen.Drawing.Vector(385F, 179.5F);
            this.rectangle406.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle406.Style = "HoleVentilationStyle";
            this.rectangle407.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle407.Location = new Belvefen.Drawing.Vector(410F, 179.5F);
            this.rectangle407.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle407.Style = "HoleVentilationStyle";
            this.rectangle408.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle408.Location = new Belvefen.Drawing.Vector(435F, 179.5F);
            this.rectangle408.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle408.Style = "HoleVentilationStyle";
            this.rectangle409.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle409.Location = new Belvefen.Drawing.Vector(460F, 179.5F);
            this.rectangle409.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle409.Style = "HoleVentilationStyle";
            this.rectangle410.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle410.Location = new Belvefen.Drawing.Vector(485F, 179.5F);
            this.rectangle410.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle410.Style = "HoleVentilationStyle";
            this.groupVentilation75.Elements.AddRange(new Belvefen.Drawing.Element[] {
                        this.groupVentilation425h75,
                        this.groupVentilation600h75,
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
                        this.rectangle117});
            this.groupVentilation150.Elements.AddRange(new Belvefen.Drawing.Element[] {
                        this.rectangle3,
                        this.rectangle14,
                        this.rectangle40,
                        this.rectangle49,
                        this.rectangle68,
                        this.rectangle77,
                        this.rectangle100,
                        this.rectangle109,
                        this.rectangle128,
                        this.rectangle130,
                        this.rectangle135,
                        this.rectangle137,
                        this.rectangle142,
                        this.rectangle144,
                        this.rectangle149,
                        this.rectangle151,
                        this.rectangle156,
                        this.rectangle157,
                        this.rectangle163,
                        this.rectangle165,
                        this.rectangle170,
                        this.rectangle172,
                        this.rectangle177,
                        this.rectangle179,
                        this.rectangle184,
                        this.rectangle186,
                        this.rectangle191,
                        this.rectangle193,
                        this.rectangle198,
                        this.rectangle199,
                        this.rectangle205,
                        this.rectangle206,
                        this.rectangle212,
                        this.rectangle213,
                        this.rectangle219,
                        this.rectangle220,
                        this.rectangle226,
                        this.rectangle227,
                        this.rectangle13,
                        this.rectangle41,
                        this.rectangle76,
                        this.rectangle104,
                        this.rectangle129,
                        this.rectangle136,
                        this.rectangle143,
                        this.rectangle150,
                        this.rectangle160,
                        this.rectangle164,
                        this.rectangle171,
                        this.rectangle178,
                        this.rectangle185,
                        this.rectangle192,
                        this.rectangle202,
                        this.rectangle209,
                        this.rectangle216,
                        this.rectangle223,
                        this.rectangle237,
                        this.rectangle238,
                        this.rectangle239,
                        this.rectangle240,
                        this.rectangle241,
                        this.rectangle242,
                        this.rectangle243,
                        this.rectangle244,
                        this.rectangle245,
                        this.rectangle246,
                        this.rectangle247,
                        this.rectangle248,
                        this.rectangle249,
                        this.rectangle250,
                        this.rectangle251,
                        this.rectangle252,
                        this.rectangle253,
                        this.rectangle254});
            this.groupVentilation225.Elements.AddRange(new Belvefen.Drawing.Element[] {
                        this.rectangle23,
                        this.rectangle31,
                        this.rectangle32,
                        this.rectangle58,
                        this.rectangle59,
                        this.rectangle67,
                        this.rectangle86,
                        this.rectangle94,
                        this.rectangle95,
                        this.rectangle118,
                        this.rectangle122,
                        this.rectangle127,
                        this.rectangle132,
                        this.rectangle133,
                        this.rectangle134,
                        this.rectangle139,
                        this.rectangle140,
                        this.rectangle141,
                        this.rectangle146,
                        this.rectangle147,
                        this.rectangle148,
                        this.rectangle153,
                        this.rectangle154,
                        this.rectangle155,
                        this.rectangle158,
                        this.rectangle159,
                        this.rectangle162,
                        this.rectangle167,
                        this.rectangle168,
                        this.rectangle169,
                        this.rectangle174,
                        this.rectangle175,
                        this.rectangle176,
                        this.rectangle181,
                        this.rectangle182,
                        this.rectangle183,
                        this.rectangle188,
                        this.rectangle189,
                        this.rectangle190,
                        this.rectangle195,
                        this.rectangle196,
                        this.rectangle197,
                        this.rectangle200,
                        this.rectangle201,
                        this.rectangle204,
                        this.rectangle207,
                        this.rectangle208,
                        this.rectangle211,
                        this.rectangle214,
                        this.rectangle215,
                        this.rectangle218,
                        this.rectangle221,
                        this.rectangle222,
                        this.rectangle225,
                        this.rectangle228,
                        this.rectangle229,
                        this.rectangle22,
                        this.rectangle50,
                        this.rectangle85,
                        this.rectangle113,
                        this.rectangle131,
                        this.rectangle138,
                        this.rectangle145,
                        this.rectangle152,
                        this.rectangle161,
                        this.rectangle166,
                        this.rectangle173,
                        this.rectangle180,
                        this.rectangle187,
                        this.rectangle194,
                        this.rectangle203,
                        this.rectangle210,
                        this.rectangle217,
                        this.rectangle224});
            this.groupVentilation300.Elements.AddRange(new Belvefen.Drawing.Element[] {
                        this.rectangle256,
                        this.rectangle257,
                        this.rectangle258,
                        this.rectangle259,
                        this.rectangle260,
                        this.rectangle261,
                        this.rectangle262,
                        this.rectangle263,
                        this.rectangle264,
                        this.rectangle265,
                        this.rectangle266,
                        this.rectangle267,
                        this.rectangle268,
                        this.rectangle269,
                        this.rectangle270,
                        this.rectangle271,
                        this.rectangle272,
                        this.rectangle273,
                        this.rectangle274,
                        this.rectangle275,
                        this.rectangle276,
                        this.rectangle277,
                        this.rectangle278,
                        this.rectangle279,
                        this.rectangle280,
                        this.rectangle281,
                        this.rectangle282,
                        this.rectangle283,
                        this.rectangle284,
                        this.rectangle285,
                        this.rectangle286,
                        this.rectangle287,
                        this.rectangle288,
                        this.rectangle289,
                        this.rectangle290,
                        this.rectangle291,
                        this.rectangle292,
                        this.rectangle293,
                        this.rectangle294,
                        this.rectangle295,
                        this.rectangle296,
                        this.rectangle297,
                        this.rectangle298,
                        this.rectangle299,
                        this.rectangle300,
                        this.rectangle301,
                        this.rectangle302,
                        this.rectangle303,
                        this.rectangle304,
                        this.rectangle305,
                        this.rectangle306,
                        this.rectangle307,
                        this.rectangle308,
                        this.rectangle309,
                        this.rectangle310,
                        this.rectangle311,
                        this.rectangle315,
                        this.rectangle316,
                        this.rectangle317,
                        this.rectangle318,
                        this.rectangle319,
                        this.rectangle320,
                        this.rectangle321,
                        this.rectangle322,
                        this.rectangle323,
                        this.rectangle324,
                        this.rectangle325,
                        this.rectangle326,
                        this.rectangle327,
                        this.rectangle328,
                        this.rectangle329,
                        this.rectangle330,
                        this.rectangle331,
                        this.rectangle332});
            this.rectangle488.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle488.Location = new Belvefen.Drawing.Vector(485F, 215.5F);
            this.rectangle488.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle488.Style = "HoleVentilationStyle";
            this.rectangle487.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle487.Location = new Belvefen.Drawing.Vector(460F, 215.5F);
            this.rectangle487.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle487.Style = "HoleVentilationStyle";
            this.rectangle486.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle486.Location = new Belvefen.Drawing.Vector(435F, 215.5F);
            this.rectangle486.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle486.Style = "HoleVentilationStyle";
            this.rectangle485.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle485.Location = new Belvefen.Drawing.Vector(410F, 215.5F);
            this.rectangle485.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle485.Style = "HoleVentilationStyle";
            this.rectangle484.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle484.Location = new Belvefen.Drawing.Vector(385F, 215.5F);
            this.rectangle484.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle484.Style = "HoleVentilationStyle";
            this.rectangle483.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle483.Location = new Belvefen.Drawing.Vector(360F, 215.5F);
            this.rectangle483.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle483.Style = "HoleVentilationStyle";
            this.rectangle482.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle482.Location = new Belvefen.Drawing.Vector(335F, 215.5F);
            this.rectangle482.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle482.Style = "HoleVentilationStyle";
            this.rectangle481.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle481.Location = new Belvefen.Drawing.Vector(310F, 215.5F);
            this.rectangle481.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle481.Style = "HoleVentilationStyle";
            this.rectangle480.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle480.Location = new Belvefen.Drawing.Vector(285F, 215.5F);
            this.rectangle480.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle480.Style = "HoleVentilationStyle";
            this.rectangle479.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle479.Location = new Belvefen.Drawing.Vector(260F, 215.5F);
            this.rectangle479.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle479.Style = "HoleVentilationStyle";
            this.rectangle478.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle478.Location = new Belvefen.Drawing.Vector(235F, 215.5F);
            this.rectangle478.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle478.Style = "HoleVentilationStyle";
            this.rectangle477.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle477.Location = new Belvefen.Drawing.Vector(210F, 215.5F);
            this.rectangle477.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle477.Style = "HoleVentilationStyle";
            this.rectangle476.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle476.Location = new Belvefen.Drawing.Vector(185F, 215.5F);
            this.rectangle476.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle476.Style = "HoleVentilationStyle";
            this.rectangle475.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle475.Location = new Belvefen.Drawing.Vector(160F, 215.5F);
            this.rectangle475.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle475.Style = "HoleVentilationStyle";
            this.rectangle474.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle474.Location = new Belvefen.Drawing.Vector(135F, 215.5F);
            this.rectangle474.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle474.Style = "HoleVentilationStyle";
            this.rectangle473.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle473.Location = new Belvefen.Drawing.Vector(110F, 215.5F);
            this.rectangle473.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle473.Style = "HoleVentilationStyle";
            this.rectangle472.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle472.Location = new Belvefen.Drawing.Vector(85F, 215.5F);
            this.rectangle472.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle472.Style = "HoleVentilationStyle";
            this.rectangle471.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle471.Location = new Belvefen.Drawing.Vector(60F, 215.5F);
            this.rectangle471.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle471.Style = "HoleVentilationStyle";
            this.rectangle467.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle467.Location = new Belvefen.Drawing.Vector(497.5F, 242.5F);
            this.rectangle467.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle467.Style = "HoleVentilationStyle";
            this.rectangle466.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle466.Location = new Belvefen.Drawing.Vector(497.5F, 224.5F);
            this.rectangle466.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle466.Style = "HoleVentilationStyle";
            this.rectangle465.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle465.Location = new Belvefen.Drawing.Vector(485F, 233.5F);
            this.rectangle465.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle465.Style = "HoleVentilationStyle";
            this.rectangle464.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle464.Location = new Belvefen.Drawing.Vector(472.5F, 242.5F);
            this.rectangle464.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle464.Style = "HoleVentilationStyle";
            this.rectangle463.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle463.Location = new Belvefen.Drawing.Vector(472.5F, 224.5F);
            this.rectangle463.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle463.Style = "HoleVentilationStyle";
            this.rectangle462.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle462.Location = new Belvefen.Drawing.Vector(460F, 233.5F);
            this.rectangle462.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle462.Style = "HoleVentilationStyle";
            this.rectangle461.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle461.Location = new Belvefen.Drawing.Vector(447.5F, 242.5F);
            this.rectangle461.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle461.Style = "HoleVentilationStyle";
            this.rectangle460.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle460.Location = new Belvefen.Drawing.Vector(447.5F, 224.5F);
            this.rectangle460.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle460.Style = "HoleVentilationStyle";
            this.rectangle459.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle459.Location = new Belvefen.Drawing.Vector(435F, 233.5F);
            this.rectangle459.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle459.Style = "HoleVentilationStyle";
            this.rectangle458.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle458.Location = new Belvefen.Drawing.Vector(422.5F, 242.5F);
            this.rectangle458.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle458.Style = "HoleVentilationStyle";
            this.rectangle457.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle457.Location = new Belvefen.Drawing.Vector(422.5F, 224.5F);
            this.rectangle457.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle457.Style = "HoleVentilationStyle";
            this.rectangle456.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle456.Location = new Belvefen.Drawing.Vector(410F, 233.5F);
            this.rectangle456.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle456.Style = "HoleVentilationStyle";
            this.rectangle455.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle455.Location = new Belvefen.Drawing.Vector(397.5F, 242.5F);
            this.rectangle455.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle455.Style = "HoleVentilationStyle";
            this.rectangle454.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle454.Location = new Belvefen.Drawing.Vector(397.5F, 224.5F);
            this.rectangle454.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle454.Style = "HoleVentilationStyle";
            this.rectangle453.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle453.Location = new Belvefen.Drawing.Vector(372.5F, 242.5F);
            this.rectangle453.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle453.Style = "HoleVentilationStyle";
            this.rectangle452.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle452.Location = new Belvefen.Drawing.Vector(385F, 233.5F);
            this.rectangle452.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle452.Style = "HoleVentilationStyle";
            this.rectangle451.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle451.Location = new Belvefen.Drawing.Vector(372.5F, 224.5F);
            this.rectangle451.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle451.Style = "HoleVentilationStyle";
            this.rectangle450.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle450.Location = new Belvefen.Drawing.Vector(347.5F, 242.5F);
            this.rectangle450.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle450.Style = "HoleVentilationStyle";
            this.rectangle449.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle449.Location = new Belvefen.Drawing.Vector(360F, 233.5F);
            this.rectangle449.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle449.Style = "HoleVentilationStyle";
            this.rectangle448.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle448.Location = new Belvefen.Drawing.Vector(347.5F, 224.5F);
            this.rectangle448.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle448.Style = "HoleVentilationStyle";
            this.rectangle447.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle447.Location = new Belvefen.Drawing.Vector(322.5F, 242.5F);
            this.rectangle447.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle447.Style = "HoleVentilationStyle";
            this.rectangle446.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle446.Location = new Belvefen.Drawing.Vector(335F, 233.5F);
            this.rectangle446.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle446.Style = "HoleVentilationStyle";
            this.rectangle445.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle445.Location = new Belvefen.Drawing.Vector(322.5F, 224.5F);
            this.rectangle445.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle445.Style = "HoleVentilationStyle";
            this.rectangle444.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle444.Location = new Belvefen.Drawing.Vector(297.5F, 242.5F);
            this.rectangle444.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle444.Style = "HoleVentilationStyle";
            this.rectangle443.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle443.Location = new Belvefen.Drawing.Vector(310F, 233.5F);
            this.rectangle443.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle443.Style = "HoleVentilationStyle";
            this.rectangle442.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle442.Location = new Belvefen.Drawing.Vector(297.5F, 224.5F);
            this.rectangle442.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle442.Style = "HoleVentilationStyle";
            this.rectangle441.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle441.Location = new Belvefen.Drawing.Vector(272.5F, 242.5F);
            this.rectangle441.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle441.Style = "HoleVentilationStyle";
            this.rectangle440.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle440.Location = new Belvefen.Drawing.Vector(285F, 233.5F);
            this.rectangle440.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle440.Style = "HoleVentilationStyle";
            this.rectangle439.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle439.Location = new Belvefen.Drawing.Vector(272.5F, 224.5F);
            this.rectangle439.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle439.Style = "HoleVentilationStyle";
            this.rectangle438.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle438.Location = new Belvefen.Drawing.Vector(260F, 233.5F);
            this.rectangle438.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle438.Style = "HoleVentilationStyle";
            this.rectangle437.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle437.Location = new Belvefen.Drawing.Vector(247.5F, 242.5F);
            this.rectangle437.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle437.Style = "HoleVentilationStyle";
            this.rectangle436.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle436.Location = new Belvefen.Drawing.Vector(247.5F, 224.5F);
            this.rectangle436.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle436.Style = "HoleVentilationStyle";
            this.rectangle435.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle435.Location = new Belvefen.Drawing.Vector(222.5F, 242.5F);
            this.rectangle435.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle435.Style = "HoleVentilationStyle";
            this.rectangle434.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle434.Location = new Belvefen.Drawing.Vector(235F, 233.5F);
            this.rectangle434.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle434.Style = "HoleVentilationStyle";
            this.rectangle433.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle433.Location = new Belvefen.Drawing.Vector(222.5F, 224.5F);
            this.rectangle433.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle433.Style = "HoleVentilationStyle";
            this.rectangle432.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle432.Location = new Belvefen.Drawing.Vector(197.5F, 242.5F);
            this.rectangle432.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle432.Style = "HoleVentilationStyle";
            this.rectangle431.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle431.Location = new Belvefen.Drawing.Vector(210F, 233.5F);
            this.rectangle431.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle431.Style = "HoleVentilationStyle";
            this.rectangle430.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle430.Location = new Belvefen.Drawing.Vector(197.5F, 224.5F);
            this.rectangle430.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle430.Style = "HoleVentilationStyle";
            this.rectangle429.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle429.Location = new Belvefen.Drawing.Vector(172.5F, 242.5F);
            this.rectangle429.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle429.Style = "HoleVentilationStyle";
            this.rectangle428.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle428.Location = new Belvefen.Drawing.Vector(185F, 233.5F);
            this.rectangle428.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle428.Style = "HoleVentilationStyle";
            this.rectangle427.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle427.Location = new Belvefen.Drawing.Vector(172.5F, 224.5F);
            this.rectangle427.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle427.Style = "HoleVentilationStyle";
            this.rectangle426.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle426.Location = new Belvefen.Drawing.Vector(147.5F, 242.5F);
            this.rectangle426.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle426.Style = "HoleVentilationStyle";
            this.rectangle425.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle425.Location = new Belvefen.Drawing.Vector(160F, 233.5F);
            this.rectangle425.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle425.Style = "HoleVentilationStyle";
            this.rectangle424.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle424.Location = new Belvefen.Drawing.Vector(147.5F, 224.5F);
            this.rectangle424.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle424.Style = "HoleVentilationStyle";
            this.rectangle423.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle423.Location = new Belvefen.Drawing.Vector(122.5F, 242.5F);
            this.rectangle423.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle423.Style = "HoleVentilationStyle";
            this.rectangle422.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle422.Location = new Belvefen.Drawing.Vector(135F, 233.5F);
            this.rectangle422.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle422.Style = "HoleVentilationStyle";
            this.rectangle421.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle421.Location = new Belvefen.Drawing.Vector(122.5F, 224.5F);
            this.rectangle421.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle421.Style = "HoleVentilationStyle";
            this.rectangle420.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle420.Location = new Belvefen.Drawing.Vector(97.5F, 242.5F);
            this.rectangle420.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle420.Style = "HoleVentilationStyle";
            this.rectangle419.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle419.Location = new Belvefen.Drawing.Vector(110F, 233.5F);
            this.rectangle419.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle419.Style = "HoleVentilationStyle";
            this.rectangle418.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle418.Location = new Belvefen.Drawing.Vector(97.5F, 224.5F);
            this.rectangle418.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle418.Style = "HoleVentilationStyle";
            this.rectangle417.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle417.Location = new Belvefen.Drawing.Vector(72.5F, 242.5F);
            this.rectangle417.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle417.Style = "HoleVentilationStyle";
            this.rectangle416.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle416.Location = new Belvefen.Drawing.Vector(85F, 233.5F);
            this.rectangle416.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle416.Style = "HoleVentilationStyle";
            this.rectangle415.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle415.Location = new Belvefen.Drawing.Vector(72.5F, 224.5F);
            this.rectangle415.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle415.Style = "HoleVentilationStyle";
            this.rectangle414.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle414.Location = new Belvefen.Drawing.Vector(47.5F, 242.5F);
            this.rectangle414.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle414.Style = "HoleVentilationStyle";
            this.rectangle413.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle413.Location = new Belvefen.Drawing.Vector(60F, 233.5F);
            this.rectangle413.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle413.Style = "HoleVentilationStyle";
            this.rectangle412.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle412.Location = new Belvefen.Drawing.Vector(47.5F, 224.5F);
            this.rectangle412.Size = new Belvefen.Drawing.FSize(20F, 4F);
            this.rectangle412.Style = "HoleVentilationStyle";
            this.groupVentilation450.Elements.AddRange(new Belvefen.Drawing.Element[] {
                        this.rectangle334,
                        this.rectangle335,
                        this.rectangle336,
                        this.rectangle337,
                        this.rectangle338,
                        this.rectangle339,
                        this.rectangle340,
                        this.rectangle341,
                        this.rectangle342,
                        this.rectangle343,
                        this.rectangle344,
                        this.rectangle345,
                        this.rectangle346,
                        this.rectangle347,
                        this.rectangle348,
                        this.rectangle349,
                        this.rectangle350,
                        this.rectangle351,
                        this.rectangle352,
                        this.rectangle353,
                        this.rectangle354,
                        this.rectangle355,
                        this.rectangle356,
                        this.rectangle357,
                        this.rectangle358,
                        this.rectangle359,
                        this.rectangle360,
                        this.rectangle361,
                        this.rectangle362,
                        this.rectangle363,
                        this.rectangle364,
                        this.rectangle365,
                        this.rectangle366,
                        this.rectangle367,
                        this.rectangle368,
                        this.rectangle369,
                        this.rectangle370,
                        this.rectangle371,
                        this.rectangle372,
                        this.rectangle373,
                        this.rectangle374,
                        this.rectangle375,
                        this.rectangle376,
                        this.rectangle377,
                        this.rectangle378,
                        this.rectangle379,
                        this.rectangle380,
                        this.rectangle381,
                        this.rectangle382,
                        this.rectangle383,
                        this.rectangle384,
                        this.rectangle385,
                        this.rectangle386,
                        this.rectangle387,
                        this.rectangle388,
                        this.rectangle389,
                        this.rectangle393,
                        this.rectangle394,
                        this.rectangle395,
                        this.rectangle396,
                        this.rectangle397,
                        this.rectangle398,
                        this.rectangle399,
                        this.rectangle400,
                        this.rectangle401,
                        this.rectangle402,
                        this.rectangle403,
                        this.rectangle404,
                        this.rectangle405,
                        this.rectangle406,
                        this.rectangle407,
                        this.rectangle408,
                        this.rectangle409,
                        this.rectangle410,
                        this.rectangle412,
                        this.rectangle413,
                        this.rectangle414,
                        this.rectangle415,
                        this.rectangle416,
                        this.rectangle417,
                        this.rectangle418,
                        this.rectangle419,
                        this.rectangle420,
                        this.rectangle421,
                        this.rectangle422,
                        this.rectangle423,
                        this.rectangle424,
                        this.rectangle425,
                        this.rectangle426,
                        this.rectangle427,
                        this.rectangle428,
                        this.rectangle429,
                        this.rectangle430,
                        this.rectangle431,
                        this.rectangle432,
                        this.rectangle433,
                        this.rectangle434,
                        this.rectangle435,
                        this.rectangle436,
                        this.rectangle437,
                        this.rectangle438,
                        this.rectangle439,
                        this.rectangle440,
                        this.rectangle441,
                        this.rectangle442,
                        this.rectangle443,
                        this.rectangle444,
                        this.rectangle445,
                        this.rectangle446,
                        this.rectangle447,
                        this.rectangle448,
                        this.rectangle449,
                        this.rectangle450,
                        this.rectangle451,
                        this.rectangle452,
                        this.rectangle453,
                        this.rectangle454,
                        this.rectangle455,
                        this.rectangle456,
                        this.rectangle457,
                        this.rectangle458,
                        this.rectangle459,
                        this.rectangle460,
                        this.rectangle461,
                        this.rectangle462,
                        this.rectangle463,
                        this.rectangle464,
                        this.rectangle465,
                        this.rectangle466,
                        this.rectangle467,
                        this.rectangle471,
                        this.rectangle472,
                        this.rectangle473,
                        this.rectangle474,
                        this.rectangle475,
                        this.rectangle476,
                        this.rectangle477,
                        this.rectangle478,
                        this.rectangle479,
                        this.rectangle480,
                        this.rectangle481,
                        this.rectangle482,
                        this.rectangle483,
                        this.rectangle484,
                        this.rectangle485,
                        this.rectangle486,
                        this.rectangle487,
                        this.rectangle488});
            this.groupVentilation.Elements.AddRange(new Belvefen.Drawing.Element[] {
                        this.groupVentilation75,
                        this.groupVentilation150,
                        this.groupVentilation225,
                        this.groupVentilation300,
                        this.groupVentilation450});
            this.Elements.AddRange(new Belvefen.Drawing.Element[] {
                        this.rectangleSize,
                        this.groupScrewsBottom,
                        this.groupScrewsTop,
                        this.groupVentilation});
            linearGradientFill45.EndColor = System.Drawing.Color.Silver;
            linearGradientFill45.StartColor = System.Drawing.Color.Gainsboro;
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("CabinetClosedStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.Gainsboro), null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("HoleVentilationStyle", new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.FromArgb(64, 64, 64)), new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.FromArgb(82, 82, 82)), null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("SilverStyle", null, linearGradientFill45, null, null));
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }



        #endregion
    }
}
