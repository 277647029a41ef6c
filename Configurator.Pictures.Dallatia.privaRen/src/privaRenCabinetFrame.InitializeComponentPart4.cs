using System.Drawing;
using Belvefen.Drawing;

namespace Configurator.Pictures.Dallatia.privaRen
{
	public partial class privaRenCabinetFrame
	{
        /// <summary>
        /// Squares and circles share center x 1284 (1280+4 = 1281.5+2.5), alternating every 20
        /// units.
        /// </summary>
        private void InitializeComponentPart4()
        {
            rectangle223.Location = new Belvefen.Drawing.Vector(1280f, 1295f);
            rectangle223.Size = new Belvefen.Drawing.FSize(8f, 8f);
            rectangle223.Style = "HoleStyle";
            ellipse222.Location = new Belvefen.Drawing.Vector(1281.5f, 1306.5f);
            ellipse222.Size = new Belvefen.Drawing.FSize(5f, 5f);
            ellipse222.Style = "HoleStyle";
            ellipse223.Location = new Belvefen.Drawing.Vector(1281.5f, 1326.5f);
            ellipse223.Size = new Belvefen.Drawing.FSize(5f, 5f);
            ellipse223.Style = "HoleStyle";
            rectangle224.Location = new Belvefen.Drawing.Vector(1280f, 1315f);
            rectangle224.Size = new Belvefen.Drawing.FSize(8f, 8f);
            rectangle224.Style = "HoleStyle";
            rectangle225.Location = new Belvefen.Drawing.Vector(1280f, 1335f);
            rectangle225.Size = new Belvefen.Drawing.FSize(8f, 8f);
            rectangle225.Style = "HoleStyle";
            ellipse224.Location = new Belvefen.Drawing.Vector(1281.5f, 1346.5f);
            ellipse224.Size = new Belvefen.Drawing.FSize(5f, 5f);
            ellipse224.Style = "HoleStyle";
            ellipse225.Location = new Belvefen.Drawing.Vector(1281.5f, 1366.5f);
            ellipse225.Size = new Belvefen.Drawing.FSize(5f, 5f);
            ellipse225.Style = "HoleStyle";
            rectangle226.Location = new Belvefen.Drawing.Vector(1280f, 1355f);
            rectangle226.Size = new Belvefen.Drawing.FSize(8f, 8f);
            rectangle226.Style = "HoleStyle";
            rectangle227.Location = new Belvefen.Drawing.Vector(1280f, 1375f);
            rectangle227.Size = new Belvefen.Drawing.FSize(8f, 8f);
            rectangle227.Style = "HoleStyle";
            ellipse226.Location = new Belvefen.Drawing.Vector(1281.5f, 1386.5f);
            ellipse226.Size = new Belvefen.Drawing.FSize(5f, 5f);
            ellipse226.Style = "HoleStyle";
            ellipse227.Location = new Belvefen.Drawing.Vector(1281.5f, 1406.5f);
            ellipse227.Size = new Belvefen.Drawing.FSize(5f, 5f);
            ellipse227.Style = "HoleStyle";
            rectangle228.Location = new Belvefen.Drawing.Vector(1280f, 1395f);
            rectangle228.Size = new Belvefen.Drawing.FSize(8f, 8f);
            rectangle228.Style = "HoleStyle";
            rectangle229.Location = new Belvefen.Drawing.Vector(1280f, 1415f);
            rectangle229.Size = new Belvefen.Drawing.FSize(8f, 8f);
            rectangle229.Style = "HoleStyle";
            ellipse228.Location = new Belvefen.Drawing.Vector(1281.5f, 1426.5f);
            ellipse228.Size = new Belvefen.Drawing.FSize(5f, 5f);
            ellipse228.Style = "HoleStyle";
            ellipse229.Location = new Belvefen.Drawing.Vector(1281.5f, 1446.5f);
            ellipse229.Size = new Belvefen.Drawing.FSize(5f, 5f);
            ellipse229.Style = "HoleStyle";
            rectangle230.Location = new Belvefen.Drawing.Vector(1280f, 1435f);
            rectangle230.Size = new Belvefen.Drawing.FSize(8f, 8f);
            rectangle230.Style = "HoleStyle";
            rectangle231.Location = new Belvefen.Drawing.Vector(1280f, 1455f);
            rectangle231.Size = new Belvefen.Drawing.FSize(8f, 8f);
            rectangle231.Style = "HoleStyle";
            ellipse230.Location = new Belvefen.Drawing.Vector(1281.5f, 1466.5f);
            ellipse230.Size = new Belvefen.Drawing.FSize(5f, 5f);
            ellipse230.Style = "HoleStyle";
            ellipse231.Location = new Belvefen.Drawing.Vector(1281.5f, 1486.5f);
            ellipse231.Size = new Belvefen.Drawing.FSize(5f, 5f);
            ellipse231.Style = "HoleStyle";
            rectangle232.Location = new Belvefen.Drawing.Vector(1280f, 1475f);
            rectangle232.Size = new Belvefen.Drawing.FSize(8f, 8f);
            rectangle232.Style = "HoleStyle";
            rectangle233.Location = new Belvefen.Drawing.Vector(1280f, 1495f);
            rectangle233.Size = new Belvefen.Drawing.FSize(8f, 8f);
            rectangle233.Style = "HoleStyle";
            ellipse247.Location = new Belvefen.Drawing.Vector(1281.5f, 1506.5f);
            ellipse247.Size = new Belvefen.Drawing.FSize(5f, 5f);
            ellipse247.Style = "HoleStyle";
            ellipse248.Location = new Belvefen.Drawing.Vector(1281.5f, 1526.5f);
            ellipse248.Size = new Belvefen.Drawing.FSize(5f, 5f);
            ellipse248.Style = "HoleStyle";
            rectangle234.Location = new Belvefen.Drawing.Vector(1280f, 1515f);
            rectangle234.Size = new Belvefen.Drawing.FSize(8f, 8f);
            rectangle234.Style = "HoleStyle";
            rectangle250.Location = new Belvefen.Drawing.Vector(1280f, 1535f);
            rectangle250.Size = new Belvefen.Drawing.FSize(8f, 8f);
            rectangle250.Style = "HoleStyle";
            ellipse249.Location = new Belvefen.Drawing.Vector(1281.5f, 1546.5f);
            ellipse249.Size = new Belvefen.Drawing.FSize(5f, 5f);
            ellipse249.Style = "HoleStyle";
            ellipse250.Location = new Belvefen.Drawing.Vector(1281.5f, 1566.5f);
            ellipse250.Size = new Belvefen.Drawing.FSize(5f, 5f);
            ellipse250.Style = "HoleStyle";
            rectangle251.Location = new Belvefen.Drawing.Vector(1280f, 1555f);
            rectangle251.Size = new Belvefen.Drawing.FSize(8f, 8f);
            rectangle251.Style = "HoleStyle";
            rectangle252.Location = new Belvefen.Drawing.Vector(1280f, 1575f);
            rectangle252.Size = new Belvefen.Drawing.FSize(8f, 8f);
            rectangle252.Style = "HoleStyle";
            ellipse251.Location = new Belvefen.Drawing.Vector(1281.5f, 1586.5f);
            ellipse251.Size = new Belvefen.Drawing.FSize(5f, 5f);
            ellipse251.Style = "HoleStyle";
            ellipse252.Location = new Belvefen.Drawing.Vector(1281.5f, 1606.5f);
            ellipse252.Size = new Belvefen.Drawing.FSize(5f, 5f);
            ellipse252.Style = "HoleStyle";
            rectangle253.Location = new Belvefen.Drawing.Vector(1280f, 1595f);
            rectangle253.Size = new Belvefen.Drawing.FSize(8f, 8f);
            rectangle253.Style = "HoleStyle";
            rectangle254.Location = new Belvefen.Drawing.Vector(1280f, 1615f);
            rectangle254.Size = new Belvefen.Drawing.FSize(8f, 8f);
            rectangle254.Style = "HoleStyle";
            ellipse253.Location = new Belvefen.Drawing.Vector(1281.5f, 1626.5f);
            ellipse253.Size = new Belvefen.Drawing.FSize(5f, 5f);
            ellipse253.Style = "HoleStyle";
            ellipse254.Location = new Belvefen.Drawing.Vector(1281.5f, 1646.5f);
            ellipse254.Size = new Belvefen.Drawing.FSize(5f, 5f);
            ellipse254.Style = "HoleStyle";
            rectangle255.Location = new Belvefen.Drawing.Vector(1280f, 1635f);
            rectangle255.Size = new Belvefen.Drawing.FSize(8f, 8f);
            rectangle255.Style = "HoleStyle";
            rectangle256.Location = new Belvefen.Drawing.Vector(1280f, 1655f);
            rectangle256.Size = new Belvefen.Drawing.FSize(8f, 8f);
            rectangle256.Style = "HoleStyle";
            ellipse255.Location = new Belvefen.Drawing.Vector(1281.5f, 1666.5f);
            ellipse255.Size = new Belvefen.Drawing.FSize(5f, 5f);
            ellipse255.Style = "HoleStyle";
            ellipse256.Location = new Belvefen.Drawing.Vector(1281.5f, 1686.5f);
            ellipse256.Size = new Belvefen.Drawing.FSize(5f, 5f);
            ellipse256.Style = "HoleStyle";
            rectangle257.Location = new Belvefen.Drawing.Vector(1280f, 1675f);
            rectangle257.Size = new Belvefen.Drawing.FSize(8f, 8f);
            rectangle257.Style = "HoleStyle";
            rectangle258.Location = new Belvefen.Drawing.Vector(1280f, 1695f);
            rectangle258.Size = new Belvefen.Drawing.FSize(8f, 8f);
            rectangle258.Style = "HoleStyle";
            ellipse257.Location = new Belvefen.Drawing.Vector(1281.5f, 1706.5f);
            ellipse257.Size = new Belvefen.Drawing.FSize(5f, 5f);
            ellipse257.Style = "HoleStyle";
            ellipse258.Location = new Belvefen.Drawing.Vector(1281.5f, 1726.5f);
            ellipse258.Size = new Belvefen.Drawing.FSize(5f, 5f);
            ellipse258.Style = "HoleStyle";
            rectangle259.Location = new Belvefen.Drawing.Vector(1280f, 1715f);
            rectangle259.Size = new Belvefen.Drawing.FSize(8f, 8f);
            rectangle259.Style = "HoleStyle";
            rectangle260.Location = new Belvefen.Drawing.Vector(1280f, 1735f);
            rectangle260.Size = new Belvefen.Drawing.FSize(8f, 8f);
            rectangle260.Style = "HoleStyle";
            ellipse259.Location = new Belvefen.Drawing.Vector(1281.5f, 1746.5f);
            ellipse259.Size = new Belvefen.Drawing.FSize(5f, 5f);
            ellipse259.Style = "HoleStyle";
            ellipse260.Location = new Belvefen.Drawing.Vector(1281.5f, 1766.5f);
            ellipse260.Size = new Belvefen.Drawing.FSize(5f, 5f);
            ellipse260.Style = "HoleStyle";
            rectangle261.Location = new Belvefen.Drawing.Vector(1280f, 1755f);
            rectangle261.Size = new Belvefen.Drawing.FSize(8f, 8f);
            rectangle261.Style = "HoleStyle";
            rectangle262.Location = new Belvefen.Drawing.Vector(1280f, 1775f);
            rectangle262.Size = new Belvefen.Drawing.FSize(8f, 8f);
            rectangle262.Style = "HoleStyle";
            ellipse261.Location = new Belvefen.Drawing.Vector(1281.5f, 1786.5f);
            ellipse261.Size = new Belvefen.Drawing.FSize(5f, 5f);
            ellipse261.Style = "HoleStyle";
            ellipse277.Location = new Belvefen.Drawing.Vector(1281.5f, 1806.5f);
            ellipse277.Size = new Belvefen.Drawing.FSize(5f, 5f);
            ellipse277.Style = "HoleStyle";
            rectangle263.Location = new Belvefen.Drawing.Vector(1280f, 1795f);
            rectangle263.Size = new Belvefen.Drawing.FSize(8f, 8f);
            rectangle263.Style = "HoleStyle";
            rectangle264.Location = new Belvefen.Drawing.Vector(1280f, 1815f);
            rectangle264.Size = new Belvefen.Drawing.FSize(8f, 8f);
            rectangle264.Style = "HoleStyle";
            ellipse278.Location = new Belvefen.Drawing.Vector(1281.5f, 1826.5f);
            ellipse278.Size = new Belvefen.Drawing.FSize(5f, 5f);
            ellipse278.Style = "HoleStyle";
            ellipse279.Location = new Belvefen.Drawing.Vector(1281.5f, 1846.5f);
            ellipse279.Size = new Belvefen.Drawing.FSize(5f, 5f);
            ellipse279.Style = "HoleStyle";
            rectangle280.Location = new Belvefen.Drawing.Vector(1280f, 1835f);
            rectangle280.Size = new Belvefen.Drawing.FSize(8f, 8f);
            rectangle280.Style = "HoleStyle";
            rectangle281.Location = new Belvefen.Drawing.Vector(1280f, 1855f);
            rectangle281.Size = new Belvefen.Drawing.FSize(8f, 8f);
            rectangle281.Style = "HoleStyle";
            ellipse280.Location = new Belvefen.Drawing.Vector(1281.5f, 1866.5f);
            ellipse280.Size = new Belvefen.Drawing.FSize(5f, 5f);
            ellipse280.Style = "HoleStyle";
            ellipse281.Location = new Belvefen.Drawing.Vector(1281.5f, 1886.5f);
            ellipse281.Size = new Belvefen.Drawing.FSize(5f, 5f);
            ellipse281.Style = "HoleStyle";
            rectangle282.Location = new Belvefen.Drawing.Vector(1280f, 1875f);
            rectangle282.Size = new Belvefen.Drawing.FSize(8f, 8f);
            rectangle282.Style = "HoleStyle";
            rectangle283.Location = new Belvefen.Drawing.Vector(1280f, 1895f);
            rectangle283.Size = new Belvefen.Drawing.FSize(8f, 8f);
            rectangle283.Style = "HoleStyle";
            ellipse282.Location = new Belvefen.Drawing.Vector(1281.5f, 1906.5f);
            ellipse282.Size = new Belvefen.Drawing.FSize(5f, 5f);
            ellipse282.Style = "HoleStyle";
            rectangle284.Location = new Belvefen.Drawing.Vector(1280f, 1915f);
            rectangle284.Size = new Belvefen.Drawing.FSize(8f, 8f);
            rectangle284.Style = "HoleStyle";
            group12.Elements.AddRange(new Belvefen.Drawing.Element[] {
                ellipse146,
                rectangle148,
                rectangle149,
                ellipse147,
                ellipse148,
                rectangle150,
                rectangle151,
                ellipse149,
                ellipse150,
                rectangle152,
                rectangle153,
                ellipse151,
                ellipse152,
                rectangle154,
                rectangle155,
                ellipse153,
                ellipse154,
                rectangle156,
                rectangle157,
                ellipse155,
                ellipse156,
                rectangle158,
                rectangle159,
                ellipse157,
                ellipse158,
                rectangle160,
                rectangle161,
                ellipse159,
                ellipse160,
                rectangle162,
                rectangle163,
                ellipse161,
                ellipse162,
                rectangle164,
                rectangle165,
                ellipse163,
                ellipse164,
                rectangle166,
                rectangle167,
                ellipse165,
                ellipse166,
                rectangle168,
                rectangle169,
                ellipse167,
                ellipse168,
                rectangle170,
                ellipse169,
                ellipse170,
                rectangle171,
                rectangle172,
                ellipse171,
                ellipse172,
                rectangle173,
                rectangle174,
                ellipse173,
                ellipse174,
                rectangle175,
                rectangle176,
                ellipse175,
                ellipse176,
                rectangle177,
                rectangle178,
                ellipse177,
                ellipse178,
                rectangle179,
                rectangle180,
                ellipse179,
                ellipse180,
                rectangle181,
                rectangle182,
                ellipse181,
                ellipse182,
                rectangle183,
                rectangle184,
                ellipse183,
                ellipse184,
                rectangle185,
                rectangle186,
                ellipse185,
                ellipse186,
                rectangle187,
                rectangle188,
                ellipse187,
                ellipse188,
                rectangle189,
                rectangle190,
                ellipse189,
                ellipse190,
                rectangle191,
                rectangle192,
                ellipse191,
                ellipse192,
                rectangle193,
                rectangle194,
                ellipse193,
                ellipse194,
                rectangle195,
                rectangle196,
                ellipse195,
                ellipse196,
                rectangle197,
                rectangle198,
                ellipse197,
                ellipse198,
                rectangle199,
                rectangle200,
                ellipse199,
                ellipse200,
                rectangle201,
                rectangle202,
                ellipse201,
                ellipse217,
                rectangle203,
                rectangle204,
                ellipse218,
                ellipse219,
                rectangle220,
                rectangle221,
                ellipse220,
                ellipse221,
                rectangle222,
                rectangle223,
                ellipse222,
                ellipse223,
                rectangle224,
                rectangle225,
                ellipse224,
                ellipse225,
                rectangle226,
                rectangle227,
                ellipse226,
                ellipse227,
                rectangle228,
                rectangle229,
                ellipse228,
                ellipse229,
                rectangle230,
                rectangle231,
                ellipse230,
                ellipse231,
                rectangle232,
                rectangle233,
                ellipse247,
                ellipse248,
                rectangle234,
                rectangle250,
                ellipse249,
                ellipse250,
                rectangle251,
                rectangle252,
                ellipse251,
                ellipse252,
                rectangle253,
                rectangle254,
                ellipse253,
                ellipse254,
                rectangle255,
                rectangle256,
                ellipse255,
                ellipse256,
                rectangle257,
                rectangle258,
                ellipse257,
                ellipse258,
                rectangle259,
                rectangle260,
                ellipse259,
                ellipse260,
                rectangle261,
                rectangle262,
                ellipse261,
                ellipse277,
                rectangle263,
                rectangle264,
                ellipse278,
                ellipse279,
                rectangle280,
                rectangle281,
                ellipse280,
                ellipse281,
                rectangle282,
                rectangle283,
                ellipse282,
                rectangle284});
            polyline3.DrawAction = Belvefen.Drawing.ShapeDrawAction.Draw;
            polyline3.Points.AddRange(new Belvefen.Drawing.Vector[] {
                new Belvefen.Drawing.Vector(1275f, 1925f),
                new Belvefen.Drawing.Vector(1300f, 1950f)});
            polyline6.DrawAction = Belvefen.Drawing.ShapeDrawAction.Draw;
            polyline6.Points.AddRange(new Belvefen.Drawing.Vector[] {
                new Belvefen.Drawing.Vector(1300f, 50f),
                new Belvefen.Drawing.Vector(1275f, 75f)});
            group4.Elements.AddRange(new Belvefen.Drawing.Element[] {
                rectangle205,
                ellipse202,
                rectangle206,
                ellipse203,
                rectangle207,
                ellipse204,
                rectangle208,
                ellipse205,
                rectangle209,
                ellipse206,
                rectangle210,
                ellipse207,
                rectangle211,
                ellipse208,
                rectangle212,
                ellipse209,
                rectangle213,
                ellipse210,
                rectangle214,
                ellipse211,
                rectangle215,
                ellipse212,
                rectangle216,
                ellipse213,
                rectangle217,
                ellipse214,
                rectangle218,
                ellipse215});
            group1.Elements.AddRange(new Belvefen.Drawing.Element[] {
                rectangle2,
                ellipse17,
                rectangle3,
                ellipse94,
                rectangle96,
                ellipse95,
                rectangle97,
                ellipse96,
                rectangle98,
                ellipse97,
                rectangle99,
                ellipse98,
                rectangle100,
                ellipse99,
                rectangle101,
                ellipse100,
                rectangle102,
                ellipse101,
                rectangle103,
                ellipse102,
                rectangle104,
                ellipse103,
                rectangle105,
                ellipse104,
                rectangle106,
                ellipse105,
                rectangle107,
                ellipse106});
            groupMounting425.Elements.AddRange(new Belvefen.Drawing.Element[] {
                group4,
                group1});
            groupMountingWidth.Elements.AddRange(new Belvefen.Drawing.Element[] {
                rectangleMountingTop,
                rectangleMountingBottom});
            groupMountingStoke.Elements.AddRange(new Belvefen.Drawing.Element[] {
                polyline1,
                polyline4});
            group3.Elements.AddRange(new Belvefen.Drawing.Element[] {
                ellipse108,
                rectangle109,
                ellipse109,
                rectangle110,
                ellipse110,
                rectangle111,
                ellipse111,
                rectangle112,
                ellipse127,
                rectangle128});
            group5.Elements.AddRange(new Belvefen.Drawing.Element[] {
                ellipse295,
                rectangle299,
                ellipse296,
                rectangle300,
                ellipse297,
                rectangle301,
                ellipse298,
                rectangle302,
                ellipse294,
                rectangle298});
            groupMounting1200.Elements.AddRange(new Belvefen.Drawing.Element[] {
                group3,
                group5});
            group8.Elements.AddRange(new Belvefen.Drawing.Element[] {
                ellipse240,
                rectangle244,
                ellipse241,
                rectangle245,
                ellipse242,
                rectangle246,
                ellipse243,
                rectangle247,
                ellipse244,
                rectangle248,
                ellipse245,
                rectangle249,
                ellipse246,
                rectangle265,
                ellipse262,
                rectangle266,
                ellipse263,
                rectangle267,
                ellipse239,
                rectangle243});
            group9.Elements.AddRange(new Belvefen.Drawing.Element[] {
                ellipse128,
                rectangle129,
                ellipse129,
                rectangle130,
                ellipse130,
                rectangle131,
                ellipse131,
                rectangle132,
                ellipse132,
                rectangle133,
                ellipse133,
                rectangle134,
                ellipse134,
                rectangle135,
                ellipse135,
                rectangle136,
                ellipse136,
                rectangle137,
                ellipse145,
                rectangle147});
            groupMounting800.Elements.AddRange(new Belvefen.Drawing.Element[] {
                group8,
                group9});
            group10.Elements.AddRange(new Belvefen.Drawing.Element[] {
                rectangle219,
                ellipse216,
                rectangle235,
                ellipse232,
                rectangle236,
                ellipse233,
                rectangle237,
                ellipse234,
                rectangle238,
                ellipse235,
                rectangle239,
                ellipse236,
                rectangle240,
                ellipse237,
                rectangle241,
                ellipse238,
                rectangle242});
            group11.Elements.AddRange(new Belvefen.Drawing.Element[] {
                rectangle108,
                ellipse107,
                rectangle139,
                ellipse138,
                rectangle140,
                ellipse139,
                rectangle141,
                ellipse140,
                rectangle142,
                ellipse141,
                rectangle143,
                ellipse142,
                rectangle144,
                ellipse143,
                rectangle145,
                ellipse144,
                rectangle146});
            groupMounting600.Elements.AddRange(new Belvefen.Drawing.Element[] {
                group10,
                group11});
            rectangle113.Location = new Belvefen.Drawing.Vector(1280f, 515f);
            rectangle113.Size = new Belvefen.Drawing.FSize(8f, 8f);
            rectangle113.Style = "HoleStyle";
            group2.Elements.AddRange(new Belvefen.Drawing.Element[] {
                rectangle25,
                ellipse1,
                rectangle5,
                rectangle1,
                ellipse75,
                ellipse2,
                rectangle4,
                rectangle6,
                ellipse3,
                ellipse4,
                rectangle7,
                rectangle8,
                ellipse5,
                ellipse6,
                rectangle9,
                rectangle10,
                ellipse7,
                ellipse8,
                rectangle11,
                rectangle12,
                ellipse9,
                ellipse10,
                rectangle13,
                rectangle14,
                ellipse11,
                ellipse12,
                rectangle15,
                rectangle16,
                ellipse13,
                ellipse14,
                rectangle17,
                rectangle18,
                ellipse15,
                ellipse16,
                rectangle19,
                rectangle20,
                ellipse18,
                ellipse19,
                rectangle21,
                rectangle22,
                ellipse20,
                ellipse21,
                rectangle23,
                ellipse27,
                rectangle29,
                rectangle30,
                ellipse28,
                ellipse29,
                rectangle31,
                rectangle32,
                ellipse30,
                ellipse31,
                rectangle33,
                rectangle34,
                ellipse32,
                ellipse33,
                rectangle35,
                rectangle36,
                ellipse34,
                ellipse35,
                rectangle37,
                rectangle38,
                ellipse36,
                ellipse37,
                rectangle39,
                rectangle40,
                ellipse38,
                ellipse39,
                rectangle41,
                rectangle42,
                ellipse40,
                ellipse41,
                rectangle43,
                rectangle44,
                ellipse42,
                ellipse43,
                rectangle45,
                rectangle46,
                ellipse44,
                ellipse45,
                rectangle47,
                rectangle48,
                ellipse46,
                ellipse47,
                rectangle49,
                rectangle50,
                ellipse48,
                ellipse49,
                rectangle51,
                rectangle52,
                ellipse50,
                ellipse51,
                rectangle53,
                rectangle54,
                ellipse52,
                ellipse53,
                rectangle55,
                rectangle56,
                ellipse54,
                ellipse55,
                rectangle57,
                rectangle58,
                ellipse56,
                ellipse57,
                rectangle59,
                rectangle60,
                ellipse58,
                ellipse59,
                rectangle61,
                rectangle62,
                ellipse60,
                ellipse61,
                rectangle63,
                rectangle64,
                ellipse62,
                ellipse63,
                rectangle65,
                rectangle66,
                ellipse64,
                ellipse65,
                rectangle67,
                rectangle68,
                ellipse66,
                ellipse67,
                rectangle69,
                rectangle70,
                ellipse68,
                ellipse69,
                rectangle71,
                rectangle72,
                ellipse70,
                ellipse71,
                rectangle73,
                rectangle74,
                ellipse72,
                ellipse73,
                rectangle75,
                rectangle76,
                ellipse74,
                ellipse76,
                rectangle77,
                rectangle78,
                ellipse77,
                ellipse78,
                rectangle79,
                rectangle80,
                ellipse79,
                ellipse80,
                rectangle81,
                rectangle82,
                ellipse81,
                ellipse82,
                rectangle83,
                rectangle84,
                ellipse83,
                ellipse84,
                rectangle85,
                rectangle86,
                ellipse85,
                ellipse86,
                rectangle87,
                rectangle88,
                ellipse87,
                ellipse88,
                rectangle89,
                rectangle90,
                ellipse89,
                ellipse90,
                rectangle91,
                rectangle92,
                ellipse91,
                ellipse92,
                rectangle93,
                rectangle94,
                ellipse93,
                rectangle95});
            groupMountingRight.Elements.AddRange(new Belvefen.Drawing.Element[] {
                group12,
                polyline3,
                polyline6,
                rectangle113});
            rectangle286.Location = new Belvefen.Drawing.Vector(399f, 50f);
            rectangle286.Size = new Belvefen.Drawing.FSize(25f, 1900f);
            rectangle286.Style = "CabinetStyle";
            ellipse305.Location = new Belvefen.Drawing.Vector(405.5f, 86.5f);
            ellipse305.Size = new Belvefen.Drawing.FSize(5f, 5f);
            ellipse305.Style = "HoleStyle";
            rectangle313.Location = new Belvefen.Drawing.Vector(404f, 75f);
            rectangle313.Size = new Belvefen.Drawing.FSize(8f, 8f);
            rectangle313.Style = "HoleStyle";
            rectangle314.Location = new Belvefen.Drawing.Vector(404f, 95f);
            rectangle314.Size = new Belvefen.Drawing.FSize(8f, 8f);
            rectangle314.Style = "HoleStyle";
            ellipse306.Location = new Belvefen.Drawing.Vector(405.5f, 106.5f);
            ellipse306.Size = new Belvefen.Drawing.FSize(5f, 5f);
            ellipse306.Style = "HoleStyle";
            ellipse307.Location = new Belvefen.Drawing.Vector(405.5f, 126.5f);
            ellipse307.Size = new Belvefen.Drawing.FSize(5f, 5f);
            ellipse307.Style = "HoleStyle";
            rectangle315.Location = new Belvefen.Drawing.Vector(404f, 115f);
            rectangle315.Size = new Belvefen.Drawing.FSize(8f, 8f);
            rectangle315.Style = "HoleStyle";
            rectangle316.Location = new Belvefen.Drawing.Vector(404f, 135f);
            rectangle316.Size = new Belvefen.Drawing.FSize(8f, 8f);
            rectangle316.Style = "HoleStyle";
            ellipse308.Location = new Belvefen.Drawing.Vector(405.5f, 146.5f);
            ellipse308.Size = new Belvefen.Drawing.FSize(5f, 5f);
            ellipse308.Style = "HoleStyle";
            ellipse309.Location = new Belvefen.Drawing.Vector(405.5f, 166.5f);
            ellipse309.Size = new Belvefen.Drawing.FSize(5f, 5f);
            ellipse309.Style = "HoleStyle";
            rectangle317.Location = new Belvefen.Drawing.Vector(404f, 155f);
            rectangle317.Size = new Belvefen.Drawing.FSize(8f, 8f);
            rectangle317.Style = "HoleStyle";
            rectangle318.Location = new Belvefen.Drawing.Vector(404f, 175f);
            rectangle318.Size = new Belvefen.Drawing.FSize(8f, 8f);
            rectangle318.Style = "HoleStyle";
            ellipse310.Location = new Belvefen.Drawing.Vector(405.5f, 186.5f);
            ellipse310.Size = new Belvefen.Drawing.FSize(5f, 5f);
            ellipse310.Style = "HoleStyle";
            ellipse311.Location = new Belvefen.Drawing.Vector(405.5f, 206.5f);
            ellipse311.Size = new Belvefen.Drawing.FSize(5f, 5f);
            ellipse311.Style = "HoleStyle";
            rectangle319.Location = new Belvefen.Drawing.Vector(404f, 195f);
            rectangle319.Size = new Belvefen.Drawing.FSize(8f, 8f);
            rectangle319.Style = "HoleStyle";
            rectangle320.Location = new Belvefen.Drawing.Vector(404f, 215f);
            rectangle320.Size = new Belvefen.Drawing.FSize(8f, 8f);
            rectangle320.Style = "HoleStyle";
            ellipse312.Location = new Belvefen.Drawing.Vector(405.5f, 226.5f);
            ellipse312.Size = new Belvefen.Drawing.FSize(5f, 5f);
            ellipse312.Style = "HoleStyle";
            ellipse313.Location = new Belvefen.Drawing.Vector(405.5f, 246.5f);
            ellipse313.Size = new Belvefen.Drawing.FSize(5f, 5f);
            ellipse313.Style = "HoleStyle";
            rectangle321.Location = new Belvefen.Drawing.Vector(404f, 235f);
            rectangle321.Size = new Belvefen.Drawing.FSize(8f, 8f);
            rectangle321.Style = "HoleStyle";
            rectangle322.Location = new Belvefen.Drawing.Vector(404f, 255f);
            rectangle322.Size = new Belvefen.Drawing.FSize(8f, 8f);
            rectangle322.Style = "HoleStyle";
            ellipse314.Location = new Belvefen.Drawing.Vector(405.5f, 266.5f);
            ellipse314.Size = new Belvefen.Drawing.FSize(5f, 5f);
            ellipse314.Style = "HoleStyle";
            ellipse315.Location = new Belvefen.Drawing.Vector(405.5f, 286.5f);
            ellipse315.Size = new Belvefen.Drawing.FSize(5f, 5f);
            ellipse315.Style = "HoleStyle";
            rectangle323.Location = new Belvefen.Drawing.Vector(404f, 275f);
            rectangle323.Size = new Belvefen.Drawing.FSize(8f, 8f);
            rectangle323.Style = "HoleStyle";
            rectangle324.Location = new Belvefen.Drawing.Vector(404f, 295f);
            rectangle324.Size = new Belvefen.Drawing.FSize(8f, 8f);
            rectangle324.Style = "HoleStyle";
            ellipse316.Location = new Belvefen.Drawing.Vector(405.5f, 306.5f);
            ellipse316.Size = new Belvefen.Drawing.FSize(5f, 5f);
            ellipse316.Style = "HoleStyle";
            ellipse317.Location = new Belvefen.Drawing.Vector(405.5f, 326.5f);
            ellipse317.Size = new Belvefen.Drawing.FSize(5f, 5f);
            ellipse317.Style = "HoleStyle";
            rectangle325.Location = new Belvefen.Drawing.Vector(404f, 315f);
            rectangle325.Size = new Belvefen.Drawing.FSize(8f, 8f);
            rectangle325.Style = "HoleStyle";
            rectangle326.Location = new Belvefen.Drawing.Vector(404f, 335f);
            rectangle326.Size = new Belvefen.Drawing.FSize(8f, 8f);
            rectangle326.Style = "HoleStyle";
            ellipse318.Location = new Belvefen.Drawing.Vector(405.5f, 346.5f);
            ellipse318.Size = new Belvefen.Drawing.FSize(5f, 5f);
            ellipse318.Style = "HoleStyle";
            ellipse319.Location = new Belvefen.Drawing.Vector(405.5f, 366.5f);
            ellipse319.Size = new Belvefen.Drawing.FSize(5f, 5f);
            ellipse319.Style = "HoleStyle";
            rectangle327.Location = new Belvefen.Drawing.Vector(404f, 355f);
            rectangle327.Size = new Belvefen.Drawing.FSize(8f, 8f);
            rectangle327.Style = "HoleStyle";
            rectangle328.Location = new Belvefen.Drawing.Vector(404f, 375f);
            rectangle328.Size = new Belvefen.Drawing.FSize(8f, 8f);
            rectangle328.Style = "HoleStyle";
            ellipse320.Location = new Belvefen.Drawing.Vector(405.5f, 386.5f);
            ellipse320.Size = new Belvefen.Drawing.FSize(5f, 5f);
            ellipse320.Style = "HoleStyle";
            ellipse321.Location = new Belvefen.Drawing.Vector(405.5f, 406.5f);
            ellipse321.Size = new Belvefen.Drawing.FSize(5f, 5f);
            ellipse321.Style = "HoleStyle";
            rectangle329.Location = new Belvefen.Drawing.Vector(404f, 395f);
            rectangle329.Size = new Belvefen.Drawing.FSize(8f, 8f);
            rectangle329.Style = "HoleStyle";
            rectangle330.Location = new Belvefen.Drawing.Vector(404f, 415f);
            rectangle330.Size = new Belvefen.Drawing.FSize(8f, 8f);
            rectangle330.Style = "HoleStyle";
            ellipse322.Location = new Belvefen.Drawing.Vector(405.5f, 426.5f);
            ellipse322.Size = new Belvefen.Drawing.FSize(5f, 5f);
            ellipse322.Style = "HoleStyle";
            ellipse323.Location = new Belvefen.Drawing.Vector(405.5f, 446.5f);
            ellipse323.Size = new Belvefen.Drawing.FSize(5f, 5f);
            ellipse323.Style = "HoleStyle";
            rectangle331.Location = new Belvefen.Drawing.Vector(404f, 435f);
            rectangle331.Size = new Belvefen.Drawing.FSize(8f, 8f);
            rectangle331.Style = "HoleStyle";
            rectangle332.Location = new Belvefen.Drawing.Vector(404f, 455f);
            rectangle332.Size = new Belvefen.Drawing.FSize(8f, 8f);
            rectangle332.Style = "HoleStyle";
            ellipse324.Location = new Belvefen.Drawing.Vector(405.5f, 466.5f);
            ellipse324.Size = new Belvefen.Drawing.FSize(5f, 5f);
            ellipse324.Style = "HoleStyle";
            ellipse325.Location = new Belvefen.Drawing.Vector(405.5f, 486.5f);
            ellipse325.Size = new Belvefen.Drawing.FSize(5f, 5f);
            ellipse325.Style = "HoleStyle";
            rectangle333.Location = new Belvefen.Drawing.Vector(404f, 475f);
            rectangle333.Size = new Belvefen.Drawing.FSize(8f, 8f);
            rectangle333.Style = "HoleStyle";
            rectangle334.Location = new Belvefen.Drawing.Vector(404f, 495f);
            rectangle334.Size = new Belvefen.Drawing.FSize(8f, 8f);
            rectangle334.Style = "HoleStyle";
            ellipse326.Location = new Belvefen.Drawing.Vector(405.5f, 506.5f);
            ellipse326.Size = new Belvefen.Drawing.FSize(5f, 5f);
            ellipse326.Style = "HoleStyle";
            ellipse327.Location = new Belvefen.Drawing.Vector(405.5f, 526.5f);
            ellipse327.Size = new Belvefen.Drawing.FSize(5f, 5f);
            ellipse327.Style = "HoleStyle";
            rectangle335.Location = new Belvefen.Drawing.Vector(404f, 535f);
            rectangle335.Size = new Belvefen.Drawing.FSize(8f, 8f);
            rectangle335.Style = "HoleStyle";
            ellipse328.Location = new Belvefen.Drawing.Vector(405.5f, 546.5f);
            ellipse328.Size = new Belvefen.Drawing.FSize(5f, 5f);
            ellipse328.Style = "HoleStyle";
            ellipse329.Location = new Belvefen.Drawing.Vector(405.5f, 566.5f);
            ellipse329.Size = new Belvefen.Drawing.FSize(5f, 5f);
            ellipse329.Style = "HoleStyle";
            rectangle336.Location = new Belvefen.Drawing.Vector(404f, 555f);
            rectangle336.Size = new Belvefen.Drawing.FSize(8f, 8f);
            rectangle336.Style = "HoleStyle";
            rectangle337.Location = new Belvefen.Drawing.Vector(404f, 575f);
            rectangle337.Size = new Belvefen.Drawing.FSize(8f, 8f);
            rectangle337.Style = "HoleStyle";
            ellipse330.Location = new Belvefen.Drawing.Vector(405.5f, 586.5f);
            ellipse330.Size = new Belvefen.Drawing.FSize(5f, 5f);
            ellipse330.Style = "HoleStyle";
            ellipse331.Location = new Belvefen.Drawing.Vector(405.5f, 606.5f);
            ellipse331.Size = new Belvefen.Drawing.FSize(5f, 5f);
            ellipse331.Style = "HoleStyle";
            rectangle338.Location = new Belvefen.Drawing.Vector(404f, 595f);
            rectangle338.Size = new Belvefen.Drawing.FSize(8f, 8f);
            rectangle338.Style = "HoleStyle";
            rectangle339.Location = new Belvefen.Drawing.Vector(404f, 615f);
            rectangle339.Size = new Belvefen.Drawing.FSize(8f, 8f);
            rectangle339.Style = "HoleStyle";
            ellipse332.Location = new Belvefen.Drawing.Vector(405.5f, 626.5f);
            ellipse332.Size = new Belvefen.Drawing.FSize(5f, 5f);
            ellipse332.Style = "HoleStyle";
            ellipse333.Location = new Belvefen.Drawing.Vector(405.5f, 646.5f);
            ellipse333.Size = new Belvefen.Drawing.FSize(5f, 5f);
            ellipse333.Style = "HoleStyle";
            rectangle340.Location = new Belvefen.Drawing.Vector(404f, 635f);
            rectangle340.Size = new Belvefen.Drawing.FSize(8f, 8f);
            rectangle340.Style = "HoleStyle";
            rectangle341.Location = new Belvefen.Drawing.Vector(404f, 655f);
            rectangle341.Size = new Belvefen.Drawing.FSize(8f, 8f);
            rectangle341.Style = "HoleStyle";
            ellipse334.Location = new Belvefen.Drawing.Vector(405.5f, 666.5f);
            ellipse334.Size = new Belvefen.Drawing.FSize(5f, 5f);
            ellipse334.Style = "HoleStyle";
            ellipse335.Location = new Belvefen.Drawing.Vector(405.5f, 686.5f);
            ellipse335.Size = new Belvefen.Drawing.FSize(5f, 5f);
            ellipse335.Style = "HoleStyle";
            rectangle342.Location = new Belvefen.Drawing.Vector(404f, 675f);
            rectangle342.Size = new Belvefen.Drawing.FSize(8f, 8f);
            rectangle342.Style = "HoleStyle";
            rectangle343.Location = new Belvefen.Drawing.Vector(404f, 695f);
            rectangle343.Size = new Belvefen.Drawing.FSize(8f, 8f);
            rectangle343.Style = "HoleStyle";
            ellipse336.Location = new Belvefen.Drawing.Vector(405.5f, 706.5f);
            ellipse336.Size = new Belvefen.Drawing.FSize(5f, 5f);
            ellipse336.Style = "HoleStyle";
            ellipse337.Location = new Belvefen.Drawing.Vector(405.5f, 726.5f);
            ellipse337.Size = new Belvefen.Drawing.FSize(5f, 5f);
            ellipse337.Style = "HoleStyle";
            rectangle344.Location = new Belvefen.Drawing.Vector(404f, 715f);
            rectangle344.Size = new Belvefen.Drawing.FSize(8f, 8f);
            rectangle344.Style = "HoleStyle";
            rectangle345.Location = new Belvefen.Drawing.Vector(404f, 735f);
            rectangle345.Size = new Belvefen.Drawing.FSize(8f, 8f);
            rectangle345.Style = "HoleStyle";
            ellipse338.Location = new Belvefen.Drawing.Vector(405.5f, 746.5f);
            ellipse338.Size = new Belvefen.Drawing.FSize(5f, 5f);
            ellipse338.Style = "HoleStyle";
            ellipse339.Location = new Belvefen.Drawing.Vector(405.5f, 766.5f);
            ellipse339.Size = new Belvefen.Drawing.FSize(5f, 5f);
            ellipse339.Style = "HoleStyle";
            rectangle346.Location = new Belvefen.Drawing.Vector(404f, 755f);
            rectangle346.Size = new Belvefen.Drawing.FSize(8f, 8f);
            rectangle346.Style = "HoleStyle";
            rectangle347.Location = new Belvefen.Drawing.Vector(404f, 775f);
            rectangle347.Size = new Belvefen.Drawing.FSize(8f, 8f);
            rectangle347.Style = "HoleStyle";
        }
	}
}
