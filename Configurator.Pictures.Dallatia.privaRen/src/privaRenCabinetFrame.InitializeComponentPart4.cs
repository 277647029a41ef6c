using System.Drawing;
using Belvefen.Drawing;

namespace Configurator.Pictures.Dallatia.privaRen
{
	public partial class privaRenCabinetFrame
	{
        private void InitializeComponentPart4()
        {
            ((Belvefen.Drawing.Element)rectangle223).Location = new Belvefen.Drawing.Vector(1280f, 1295f);
            ((Belvefen.Drawing.Element)rectangle223).Size = new Belvefen.Drawing.FSize(8f, 8f);
            ((Belvefen.Drawing.Element)rectangle223).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)ellipse222).Location = new Belvefen.Drawing.Vector(1281.5f, 1306.5f);
            ((Belvefen.Drawing.Element)ellipse222).Size = new Belvefen.Drawing.FSize(5f, 5f);
            ((Belvefen.Drawing.Element)ellipse222).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)ellipse223).Location = new Belvefen.Drawing.Vector(1281.5f, 1326.5f);
            ((Belvefen.Drawing.Element)ellipse223).Size = new Belvefen.Drawing.FSize(5f, 5f);
            ((Belvefen.Drawing.Element)ellipse223).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)rectangle224).Location = new Belvefen.Drawing.Vector(1280f, 1315f);
            ((Belvefen.Drawing.Element)rectangle224).Size = new Belvefen.Drawing.FSize(8f, 8f);
            ((Belvefen.Drawing.Element)rectangle224).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)rectangle225).Location = new Belvefen.Drawing.Vector(1280f, 1335f);
            ((Belvefen.Drawing.Element)rectangle225).Size = new Belvefen.Drawing.FSize(8f, 8f);
            ((Belvefen.Drawing.Element)rectangle225).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)ellipse224).Location = new Belvefen.Drawing.Vector(1281.5f, 1346.5f);
            ((Belvefen.Drawing.Element)ellipse224).Size = new Belvefen.Drawing.FSize(5f, 5f);
            ((Belvefen.Drawing.Element)ellipse224).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)ellipse225).Location = new Belvefen.Drawing.Vector(1281.5f, 1366.5f);
            ((Belvefen.Drawing.Element)ellipse225).Size = new Belvefen.Drawing.FSize(5f, 5f);
            ((Belvefen.Drawing.Element)ellipse225).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)rectangle226).Location = new Belvefen.Drawing.Vector(1280f, 1355f);
            ((Belvefen.Drawing.Element)rectangle226).Size = new Belvefen.Drawing.FSize(8f, 8f);
            ((Belvefen.Drawing.Element)rectangle226).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)rectangle227).Location = new Belvefen.Drawing.Vector(1280f, 1375f);
            ((Belvefen.Drawing.Element)rectangle227).Size = new Belvefen.Drawing.FSize(8f, 8f);
            ((Belvefen.Drawing.Element)rectangle227).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)ellipse226).Location = new Belvefen.Drawing.Vector(1281.5f, 1386.5f);
            ((Belvefen.Drawing.Element)ellipse226).Size = new Belvefen.Drawing.FSize(5f, 5f);
            ((Belvefen.Drawing.Element)ellipse226).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)ellipse227).Location = new Belvefen.Drawing.Vector(1281.5f, 1406.5f);
            ((Belvefen.Drawing.Element)ellipse227).Size = new Belvefen.Drawing.FSize(5f, 5f);
            ((Belvefen.Drawing.Element)ellipse227).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)rectangle228).Location = new Belvefen.Drawing.Vector(1280f, 1395f);
            ((Belvefen.Drawing.Element)rectangle228).Size = new Belvefen.Drawing.FSize(8f, 8f);
            ((Belvefen.Drawing.Element)rectangle228).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)rectangle229).Location = new Belvefen.Drawing.Vector(1280f, 1415f);
            ((Belvefen.Drawing.Element)rectangle229).Size = new Belvefen.Drawing.FSize(8f, 8f);
            ((Belvefen.Drawing.Element)rectangle229).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)ellipse228).Location = new Belvefen.Drawing.Vector(1281.5f, 1426.5f);
            ((Belvefen.Drawing.Element)ellipse228).Size = new Belvefen.Drawing.FSize(5f, 5f);
            ((Belvefen.Drawing.Element)ellipse228).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)ellipse229).Location = new Belvefen.Drawing.Vector(1281.5f, 1446.5f);
            ((Belvefen.Drawing.Element)ellipse229).Size = new Belvefen.Drawing.FSize(5f, 5f);
            ((Belvefen.Drawing.Element)ellipse229).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)rectangle230).Location = new Belvefen.Drawing.Vector(1280f, 1435f);
            ((Belvefen.Drawing.Element)rectangle230).Size = new Belvefen.Drawing.FSize(8f, 8f);
            ((Belvefen.Drawing.Element)rectangle230).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)rectangle231).Location = new Belvefen.Drawing.Vector(1280f, 1455f);
            ((Belvefen.Drawing.Element)rectangle231).Size = new Belvefen.Drawing.FSize(8f, 8f);
            ((Belvefen.Drawing.Element)rectangle231).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)ellipse230).Location = new Belvefen.Drawing.Vector(1281.5f, 1466.5f);
            ((Belvefen.Drawing.Element)ellipse230).Size = new Belvefen.Drawing.FSize(5f, 5f);
            ((Belvefen.Drawing.Element)ellipse230).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)ellipse231).Location = new Belvefen.Drawing.Vector(1281.5f, 1486.5f);
            ((Belvefen.Drawing.Element)ellipse231).Size = new Belvefen.Drawing.FSize(5f, 5f);
            ((Belvefen.Drawing.Element)ellipse231).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)rectangle232).Location = new Belvefen.Drawing.Vector(1280f, 1475f);
            ((Belvefen.Drawing.Element)rectangle232).Size = new Belvefen.Drawing.FSize(8f, 8f);
            ((Belvefen.Drawing.Element)rectangle232).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)rectangle233).Location = new Belvefen.Drawing.Vector(1280f, 1495f);
            ((Belvefen.Drawing.Element)rectangle233).Size = new Belvefen.Drawing.FSize(8f, 8f);
            ((Belvefen.Drawing.Element)rectangle233).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)ellipse247).Location = new Belvefen.Drawing.Vector(1281.5f, 1506.5f);
            ((Belvefen.Drawing.Element)ellipse247).Size = new Belvefen.Drawing.FSize(5f, 5f);
            ((Belvefen.Drawing.Element)ellipse247).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)ellipse248).Location = new Belvefen.Drawing.Vector(1281.5f, 1526.5f);
            ((Belvefen.Drawing.Element)ellipse248).Size = new Belvefen.Drawing.FSize(5f, 5f);
            ((Belvefen.Drawing.Element)ellipse248).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)rectangle234).Location = new Belvefen.Drawing.Vector(1280f, 1515f);
            ((Belvefen.Drawing.Element)rectangle234).Size = new Belvefen.Drawing.FSize(8f, 8f);
            ((Belvefen.Drawing.Element)rectangle234).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)rectangle250).Location = new Belvefen.Drawing.Vector(1280f, 1535f);
            ((Belvefen.Drawing.Element)rectangle250).Size = new Belvefen.Drawing.FSize(8f, 8f);
            ((Belvefen.Drawing.Element)rectangle250).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)ellipse249).Location = new Belvefen.Drawing.Vector(1281.5f, 1546.5f);
            ((Belvefen.Drawing.Element)ellipse249).Size = new Belvefen.Drawing.FSize(5f, 5f);
            ((Belvefen.Drawing.Element)ellipse249).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)ellipse250).Location = new Belvefen.Drawing.Vector(1281.5f, 1566.5f);
            ((Belvefen.Drawing.Element)ellipse250).Size = new Belvefen.Drawing.FSize(5f, 5f);
            ((Belvefen.Drawing.Element)ellipse250).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)rectangle251).Location = new Belvefen.Drawing.Vector(1280f, 1555f);
            ((Belvefen.Drawing.Element)rectangle251).Size = new Belvefen.Drawing.FSize(8f, 8f);
            ((Belvefen.Drawing.Element)rectangle251).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)rectangle252).Location = new Belvefen.Drawing.Vector(1280f, 1575f);
            ((Belvefen.Drawing.Element)rectangle252).Size = new Belvefen.Drawing.FSize(8f, 8f);
            ((Belvefen.Drawing.Element)rectangle252).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)ellipse251).Location = new Belvefen.Drawing.Vector(1281.5f, 1586.5f);
            ((Belvefen.Drawing.Element)ellipse251).Size = new Belvefen.Drawing.FSize(5f, 5f);
            ((Belvefen.Drawing.Element)ellipse251).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)ellipse252).Location = new Belvefen.Drawing.Vector(1281.5f, 1606.5f);
            ((Belvefen.Drawing.Element)ellipse252).Size = new Belvefen.Drawing.FSize(5f, 5f);
            ((Belvefen.Drawing.Element)ellipse252).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)rectangle253).Location = new Belvefen.Drawing.Vector(1280f, 1595f);
            ((Belvefen.Drawing.Element)rectangle253).Size = new Belvefen.Drawing.FSize(8f, 8f);
            ((Belvefen.Drawing.Element)rectangle253).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)rectangle254).Location = new Belvefen.Drawing.Vector(1280f, 1615f);
            ((Belvefen.Drawing.Element)rectangle254).Size = new Belvefen.Drawing.FSize(8f, 8f);
            ((Belvefen.Drawing.Element)rectangle254).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)ellipse253).Location = new Belvefen.Drawing.Vector(1281.5f, 1626.5f);
            ((Belvefen.Drawing.Element)ellipse253).Size = new Belvefen.Drawing.FSize(5f, 5f);
            ((Belvefen.Drawing.Element)ellipse253).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)ellipse254).Location = new Belvefen.Drawing.Vector(1281.5f, 1646.5f);
            ((Belvefen.Drawing.Element)ellipse254).Size = new Belvefen.Drawing.FSize(5f, 5f);
            ((Belvefen.Drawing.Element)ellipse254).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)rectangle255).Location = new Belvefen.Drawing.Vector(1280f, 1635f);
            ((Belvefen.Drawing.Element)rectangle255).Size = new Belvefen.Drawing.FSize(8f, 8f);
            ((Belvefen.Drawing.Element)rectangle255).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)rectangle256).Location = new Belvefen.Drawing.Vector(1280f, 1655f);
            ((Belvefen.Drawing.Element)rectangle256).Size = new Belvefen.Drawing.FSize(8f, 8f);
            ((Belvefen.Drawing.Element)rectangle256).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)ellipse255).Location = new Belvefen.Drawing.Vector(1281.5f, 1666.5f);
            ((Belvefen.Drawing.Element)ellipse255).Size = new Belvefen.Drawing.FSize(5f, 5f);
            ((Belvefen.Drawing.Element)ellipse255).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)ellipse256).Location = new Belvefen.Drawing.Vector(1281.5f, 1686.5f);
            ((Belvefen.Drawing.Element)ellipse256).Size = new Belvefen.Drawing.FSize(5f, 5f);
            ((Belvefen.Drawing.Element)ellipse256).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)rectangle257).Location = new Belvefen.Drawing.Vector(1280f, 1675f);
            ((Belvefen.Drawing.Element)rectangle257).Size = new Belvefen.Drawing.FSize(8f, 8f);
            ((Belvefen.Drawing.Element)rectangle257).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)rectangle258).Location = new Belvefen.Drawing.Vector(1280f, 1695f);
            ((Belvefen.Drawing.Element)rectangle258).Size = new Belvefen.Drawing.FSize(8f, 8f);
            ((Belvefen.Drawing.Element)rectangle258).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)ellipse257).Location = new Belvefen.Drawing.Vector(1281.5f, 1706.5f);
            ((Belvefen.Drawing.Element)ellipse257).Size = new Belvefen.Drawing.FSize(5f, 5f);
            ((Belvefen.Drawing.Element)ellipse257).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)ellipse258).Location = new Belvefen.Drawing.Vector(1281.5f, 1726.5f);
            ((Belvefen.Drawing.Element)ellipse258).Size = new Belvefen.Drawing.FSize(5f, 5f);
            ((Belvefen.Drawing.Element)ellipse258).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)rectangle259).Location = new Belvefen.Drawing.Vector(1280f, 1715f);
            ((Belvefen.Drawing.Element)rectangle259).Size = new Belvefen.Drawing.FSize(8f, 8f);
            ((Belvefen.Drawing.Element)rectangle259).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)rectangle260).Location = new Belvefen.Drawing.Vector(1280f, 1735f);
            ((Belvefen.Drawing.Element)rectangle260).Size = new Belvefen.Drawing.FSize(8f, 8f);
            ((Belvefen.Drawing.Element)rectangle260).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)ellipse259).Location = new Belvefen.Drawing.Vector(1281.5f, 1746.5f);
            ((Belvefen.Drawing.Element)ellipse259).Size = new Belvefen.Drawing.FSize(5f, 5f);
            ((Belvefen.Drawing.Element)ellipse259).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)ellipse260).Location = new Belvefen.Drawing.Vector(1281.5f, 1766.5f);
            ((Belvefen.Drawing.Element)ellipse260).Size = new Belvefen.Drawing.FSize(5f, 5f);
            ((Belvefen.Drawing.Element)ellipse260).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)rectangle261).Location = new Belvefen.Drawing.Vector(1280f, 1755f);
            ((Belvefen.Drawing.Element)rectangle261).Size = new Belvefen.Drawing.FSize(8f, 8f);
            ((Belvefen.Drawing.Element)rectangle261).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)rectangle262).Location = new Belvefen.Drawing.Vector(1280f, 1775f);
            ((Belvefen.Drawing.Element)rectangle262).Size = new Belvefen.Drawing.FSize(8f, 8f);
            ((Belvefen.Drawing.Element)rectangle262).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)ellipse261).Location = new Belvefen.Drawing.Vector(1281.5f, 1786.5f);
            ((Belvefen.Drawing.Element)ellipse261).Size = new Belvefen.Drawing.FSize(5f, 5f);
            ((Belvefen.Drawing.Element)ellipse261).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)ellipse277).Location = new Belvefen.Drawing.Vector(1281.5f, 1806.5f);
            ((Belvefen.Drawing.Element)ellipse277).Size = new Belvefen.Drawing.FSize(5f, 5f);
            ((Belvefen.Drawing.Element)ellipse277).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)rectangle263).Location = new Belvefen.Drawing.Vector(1280f, 1795f);
            ((Belvefen.Drawing.Element)rectangle263).Size = new Belvefen.Drawing.FSize(8f, 8f);
            ((Belvefen.Drawing.Element)rectangle263).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)rectangle264).Location = new Belvefen.Drawing.Vector(1280f, 1815f);
            ((Belvefen.Drawing.Element)rectangle264).Size = new Belvefen.Drawing.FSize(8f, 8f);
            ((Belvefen.Drawing.Element)rectangle264).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)ellipse278).Location = new Belvefen.Drawing.Vector(1281.5f, 1826.5f);
            ((Belvefen.Drawing.Element)ellipse278).Size = new Belvefen.Drawing.FSize(5f, 5f);
            ((Belvefen.Drawing.Element)ellipse278).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)ellipse279).Location = new Belvefen.Drawing.Vector(1281.5f, 1846.5f);
            ((Belvefen.Drawing.Element)ellipse279).Size = new Belvefen.Drawing.FSize(5f, 5f);
            ((Belvefen.Drawing.Element)ellipse279).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)rectangle280).Location = new Belvefen.Drawing.Vector(1280f, 1835f);
            ((Belvefen.Drawing.Element)rectangle280).Size = new Belvefen.Drawing.FSize(8f, 8f);
            ((Belvefen.Drawing.Element)rectangle280).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)rectangle281).Location = new Belvefen.Drawing.Vector(1280f, 1855f);
            ((Belvefen.Drawing.Element)rectangle281).Size = new Belvefen.Drawing.FSize(8f, 8f);
            ((Belvefen.Drawing.Element)rectangle281).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)ellipse280).Location = new Belvefen.Drawing.Vector(1281.5f, 1866.5f);
            ((Belvefen.Drawing.Element)ellipse280).Size = new Belvefen.Drawing.FSize(5f, 5f);
            ((Belvefen.Drawing.Element)ellipse280).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)ellipse281).Location = new Belvefen.Drawing.Vector(1281.5f, 1886.5f);
            ((Belvefen.Drawing.Element)ellipse281).Size = new Belvefen.Drawing.FSize(5f, 5f);
            ((Belvefen.Drawing.Element)ellipse281).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)rectangle282).Location = new Belvefen.Drawing.Vector(1280f, 1875f);
            ((Belvefen.Drawing.Element)rectangle282).Size = new Belvefen.Drawing.FSize(8f, 8f);
            ((Belvefen.Drawing.Element)rectangle282).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)rectangle283).Location = new Belvefen.Drawing.Vector(1280f, 1895f);
            ((Belvefen.Drawing.Element)rectangle283).Size = new Belvefen.Drawing.FSize(8f, 8f);
            ((Belvefen.Drawing.Element)rectangle283).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)ellipse282).Location = new Belvefen.Drawing.Vector(1281.5f, 1906.5f);
            ((Belvefen.Drawing.Element)ellipse282).Size = new Belvefen.Drawing.FSize(5f, 5f);
            ((Belvefen.Drawing.Element)ellipse282).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)rectangle284).Location = new Belvefen.Drawing.Vector(1280f, 1915f);
            ((Belvefen.Drawing.Element)rectangle284).Size = new Belvefen.Drawing.FSize(8f, 8f);
            ((Belvefen.Drawing.Element)rectangle284).Style = "HoleStyle";
            Belvefen.Drawing.ChildCollection ar = ((Belvefen.Drawing.Composite)group12).Elements;

            Belvefen.Drawing.Element[] f = new Belvefen.Drawing.Element[184] {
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
                rectangle284}; ((Belvefen.Drawing.ElementCollection)ar).AddRange(f);
            ((Belvefen.Drawing.Shape)polyline3).DrawAction = Belvefen.Drawing.ShapeDrawAction.Draw;
            Belvefen.Drawing.PointCollection @as = ((Belvefen.Drawing.SimpleMultiPointShape)polyline3).Points;

            Belvefen.Drawing.Vector[] g = new Belvefen.Drawing.Vector[2] {
                new Belvefen.Drawing.Vector(1275f, 1925f),
                new Belvefen.Drawing.Vector(1300f, 1950f)}; @as.AddRange(g);
            ((Belvefen.Drawing.Shape)polyline6).DrawAction = Belvefen.Drawing.ShapeDrawAction.Draw;
            Belvefen.Drawing.PointCollection at = ((Belvefen.Drawing.SimpleMultiPointShape)polyline6).Points;

            Belvefen.Drawing.Vector[] h = new Belvefen.Drawing.Vector[2] {
                new Belvefen.Drawing.Vector(1300f, 50f),
                new Belvefen.Drawing.Vector(1275f, 75f)}; at.AddRange(h);
            Belvefen.Drawing.ChildCollection au = ((Belvefen.Drawing.Composite)group4).Elements;

            Belvefen.Drawing.Element[] i = new Belvefen.Drawing.Element[28] {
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
                ellipse215}; ((Belvefen.Drawing.ElementCollection)au).AddRange(i);
            Belvefen.Drawing.ChildCollection av = ((Belvefen.Drawing.Composite)group1).Elements;

            Belvefen.Drawing.Element[] j = new Belvefen.Drawing.Element[28] {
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
                ellipse106}; ((Belvefen.Drawing.ElementCollection)av).AddRange(j);
            Belvefen.Drawing.ChildCollection aw = ((Belvefen.Drawing.Composite)groupMounting425).Elements;

            Belvefen.Drawing.Element[] k = new Belvefen.Drawing.Element[2] {
                group4,
                group1}; ((Belvefen.Drawing.ElementCollection)aw).AddRange(k);
            Belvefen.Drawing.ChildCollection ax = ((Belvefen.Drawing.Composite)groupMountingWidth).Elements;

            Belvefen.Drawing.Element[] l = new Belvefen.Drawing.Element[2] {
                rectangleMountingTop,
                rectangleMountingBottom}; ((Belvefen.Drawing.ElementCollection)ax).AddRange(l);
            Belvefen.Drawing.ChildCollection ay = ((Belvefen.Drawing.Composite)groupMountingStoke).Elements;

            Belvefen.Drawing.Element[] m = new Belvefen.Drawing.Element[2] {
                polyline1,
                polyline4}; ((Belvefen.Drawing.ElementCollection)ay).AddRange(m);
            Belvefen.Drawing.ChildCollection az = ((Belvefen.Drawing.Composite)group3).Elements;

            Belvefen.Drawing.Element[] n = new Belvefen.Drawing.Element[10] {
                ellipse108,
                rectangle109,
                ellipse109,
                rectangle110,
                ellipse110,
                rectangle111,
                ellipse111,
                rectangle112,
                ellipse127,
                rectangle128}; ((Belvefen.Drawing.ElementCollection)az).AddRange(n);
            Belvefen.Drawing.ChildCollection ba = ((Belvefen.Drawing.Composite)group5).Elements;

            Belvefen.Drawing.Element[] o = new Belvefen.Drawing.Element[10] {
                ellipse295,
                rectangle299,
                ellipse296,
                rectangle300,
                ellipse297,
                rectangle301,
                ellipse298,
                rectangle302,
                ellipse294,
                rectangle298}; ((Belvefen.Drawing.ElementCollection)ba).AddRange(o);
            Belvefen.Drawing.ChildCollection bb = ((Belvefen.Drawing.Composite)groupMounting1200).Elements;

            Belvefen.Drawing.Element[] p = new Belvefen.Drawing.Element[2] {
                group3,
                group5}; ((Belvefen.Drawing.ElementCollection)bb).AddRange(p);
            Belvefen.Drawing.ChildCollection bc = ((Belvefen.Drawing.Composite)group8).Elements;

            Belvefen.Drawing.Element[] q = new Belvefen.Drawing.Element[20] {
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
                rectangle243}; ((Belvefen.Drawing.ElementCollection)bc).AddRange(q);
            Belvefen.Drawing.ChildCollection bd = ((Belvefen.Drawing.Composite)group9).Elements;

            Belvefen.Drawing.Element[] r = new Belvefen.Drawing.Element[20] {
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
                rectangle147}; ((Belvefen.Drawing.ElementCollection)bd).AddRange(r);
            Belvefen.Drawing.ChildCollection be = ((Belvefen.Drawing.Composite)groupMounting800).Elements;

            Belvefen.Drawing.Element[] s = new Belvefen.Drawing.Element[2] {
                group8,
                group9}; ((Belvefen.Drawing.ElementCollection)be).AddRange(s);
            Belvefen.Drawing.ChildCollection bf = ((Belvefen.Drawing.Composite)group10).Elements;

            Belvefen.Drawing.Element[] t = new Belvefen.Drawing.Element[17] {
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
                rectangle242}; ((Belvefen.Drawing.ElementCollection)bf).AddRange(t);
            Belvefen.Drawing.ChildCollection bg = ((Belvefen.Drawing.Composite)group11).Elements;

            Belvefen.Drawing.Element[] u = new Belvefen.Drawing.Element[17] {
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
                rectangle146}; ((Belvefen.Drawing.ElementCollection)bg).AddRange(u);
            Belvefen.Drawing.ChildCollection bh = ((Belvefen.Drawing.Composite)groupMounting600).Elements;

            Belvefen.Drawing.Element[] v = new Belvefen.Drawing.Element[2] {
                group10,
                group11}; ((Belvefen.Drawing.ElementCollection)bh).AddRange(v);
            ((Belvefen.Drawing.Element)rectangle113).Location = new Belvefen.Drawing.Vector(1280f, 515f);
            ((Belvefen.Drawing.Element)rectangle113).Size = new Belvefen.Drawing.FSize(8f, 8f);
            ((Belvefen.Drawing.Element)rectangle113).Style = "HoleStyle";
            Belvefen.Drawing.ChildCollection bi = ((Belvefen.Drawing.Composite)group2).Elements;

            Belvefen.Drawing.Element[] w = new Belvefen.Drawing.Element[176] {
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
                rectangle95}; ((Belvefen.Drawing.ElementCollection)bi).AddRange(w);
            Belvefen.Drawing.ChildCollection bj = ((Belvefen.Drawing.Composite)groupMountingRight).Elements;

            Belvefen.Drawing.Element[] x = new Belvefen.Drawing.Element[4] {
                group12,
                polyline3,
                polyline6,
                rectangle113}; ((Belvefen.Drawing.ElementCollection)bj).AddRange(x);
            ((Belvefen.Drawing.Element)rectangle286).Location = new Belvefen.Drawing.Vector(399f, 50f);
            ((Belvefen.Drawing.Element)rectangle286).Size = new Belvefen.Drawing.FSize(25f, 1900f);
            ((Belvefen.Drawing.Element)rectangle286).Style = "CabinetStyle";
            ((Belvefen.Drawing.Element)ellipse305).Location = new Belvefen.Drawing.Vector(405.5f, 86.5f);
            ((Belvefen.Drawing.Element)ellipse305).Size = new Belvefen.Drawing.FSize(5f, 5f);
            ((Belvefen.Drawing.Element)ellipse305).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)rectangle313).Location = new Belvefen.Drawing.Vector(404f, 75f);
            ((Belvefen.Drawing.Element)rectangle313).Size = new Belvefen.Drawing.FSize(8f, 8f);
            ((Belvefen.Drawing.Element)rectangle313).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)rectangle314).Location = new Belvefen.Drawing.Vector(404f, 95f);
            ((Belvefen.Drawing.Element)rectangle314).Size = new Belvefen.Drawing.FSize(8f, 8f);
            ((Belvefen.Drawing.Element)rectangle314).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)ellipse306).Location = new Belvefen.Drawing.Vector(405.5f, 106.5f);
            ((Belvefen.Drawing.Element)ellipse306).Size = new Belvefen.Drawing.FSize(5f, 5f);
            ((Belvefen.Drawing.Element)ellipse306).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)ellipse307).Location = new Belvefen.Drawing.Vector(405.5f, 126.5f);
            ((Belvefen.Drawing.Element)ellipse307).Size = new Belvefen.Drawing.FSize(5f, 5f);
            ((Belvefen.Drawing.Element)ellipse307).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)rectangle315).Location = new Belvefen.Drawing.Vector(404f, 115f);
            ((Belvefen.Drawing.Element)rectangle315).Size = new Belvefen.Drawing.FSize(8f, 8f);
            ((Belvefen.Drawing.Element)rectangle315).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)rectangle316).Location = new Belvefen.Drawing.Vector(404f, 135f);
            ((Belvefen.Drawing.Element)rectangle316).Size = new Belvefen.Drawing.FSize(8f, 8f);
            ((Belvefen.Drawing.Element)rectangle316).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)ellipse308).Location = new Belvefen.Drawing.Vector(405.5f, 146.5f);
            ((Belvefen.Drawing.Element)ellipse308).Size = new Belvefen.Drawing.FSize(5f, 5f);
            ((Belvefen.Drawing.Element)ellipse308).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)ellipse309).Location = new Belvefen.Drawing.Vector(405.5f, 166.5f);
            ((Belvefen.Drawing.Element)ellipse309).Size = new Belvefen.Drawing.FSize(5f, 5f);
            ((Belvefen.Drawing.Element)ellipse309).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)rectangle317).Location = new Belvefen.Drawing.Vector(404f, 155f);
            ((Belvefen.Drawing.Element)rectangle317).Size = new Belvefen.Drawing.FSize(8f, 8f);
            ((Belvefen.Drawing.Element)rectangle317).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)rectangle318).Location = new Belvefen.Drawing.Vector(404f, 175f);
            ((Belvefen.Drawing.Element)rectangle318).Size = new Belvefen.Drawing.FSize(8f, 8f);
            ((Belvefen.Drawing.Element)rectangle318).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)ellipse310).Location = new Belvefen.Drawing.Vector(405.5f, 186.5f);
            ((Belvefen.Drawing.Element)ellipse310).Size = new Belvefen.Drawing.FSize(5f, 5f);
            ((Belvefen.Drawing.Element)ellipse310).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)ellipse311).Location = new Belvefen.Drawing.Vector(405.5f, 206.5f);
            ((Belvefen.Drawing.Element)ellipse311).Size = new Belvefen.Drawing.FSize(5f, 5f);
            ((Belvefen.Drawing.Element)ellipse311).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)rectangle319).Location = new Belvefen.Drawing.Vector(404f, 195f);
            ((Belvefen.Drawing.Element)rectangle319).Size = new Belvefen.Drawing.FSize(8f, 8f);
            ((Belvefen.Drawing.Element)rectangle319).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)rectangle320).Location = new Belvefen.Drawing.Vector(404f, 215f);
            ((Belvefen.Drawing.Element)rectangle320).Size = new Belvefen.Drawing.FSize(8f, 8f);
            ((Belvefen.Drawing.Element)rectangle320).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)ellipse312).Location = new Belvefen.Drawing.Vector(405.5f, 226.5f);
            ((Belvefen.Drawing.Element)ellipse312).Size = new Belvefen.Drawing.FSize(5f, 5f);
            ((Belvefen.Drawing.Element)ellipse312).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)ellipse313).Location = new Belvefen.Drawing.Vector(405.5f, 246.5f);
            ((Belvefen.Drawing.Element)ellipse313).Size = new Belvefen.Drawing.FSize(5f, 5f);
            ((Belvefen.Drawing.Element)ellipse313).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)rectangle321).Location = new Belvefen.Drawing.Vector(404f, 235f);
            ((Belvefen.Drawing.Element)rectangle321).Size = new Belvefen.Drawing.FSize(8f, 8f);
            ((Belvefen.Drawing.Element)rectangle321).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)rectangle322).Location = new Belvefen.Drawing.Vector(404f, 255f);
            ((Belvefen.Drawing.Element)rectangle322).Size = new Belvefen.Drawing.FSize(8f, 8f);
            ((Belvefen.Drawing.Element)rectangle322).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)ellipse314).Location = new Belvefen.Drawing.Vector(405.5f, 266.5f);
            ((Belvefen.Drawing.Element)ellipse314).Size = new Belvefen.Drawing.FSize(5f, 5f);
            ((Belvefen.Drawing.Element)ellipse314).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)ellipse315).Location = new Belvefen.Drawing.Vector(405.5f, 286.5f);
            ((Belvefen.Drawing.Element)ellipse315).Size = new Belvefen.Drawing.FSize(5f, 5f);
            ((Belvefen.Drawing.Element)ellipse315).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)rectangle323).Location = new Belvefen.Drawing.Vector(404f, 275f);
            ((Belvefen.Drawing.Element)rectangle323).Size = new Belvefen.Drawing.FSize(8f, 8f);
            ((Belvefen.Drawing.Element)rectangle323).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)rectangle324).Location = new Belvefen.Drawing.Vector(404f, 295f);
            ((Belvefen.Drawing.Element)rectangle324).Size = new Belvefen.Drawing.FSize(8f, 8f);
            ((Belvefen.Drawing.Element)rectangle324).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)ellipse316).Location = new Belvefen.Drawing.Vector(405.5f, 306.5f);
            ((Belvefen.Drawing.Element)ellipse316).Size = new Belvefen.Drawing.FSize(5f, 5f);
            ((Belvefen.Drawing.Element)ellipse316).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)ellipse317).Location = new Belvefen.Drawing.Vector(405.5f, 326.5f);
            ((Belvefen.Drawing.Element)ellipse317).Size = new Belvefen.Drawing.FSize(5f, 5f);
            ((Belvefen.Drawing.Element)ellipse317).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)rectangle325).Location = new Belvefen.Drawing.Vector(404f, 315f);
            ((Belvefen.Drawing.Element)rectangle325).Size = new Belvefen.Drawing.FSize(8f, 8f);
            ((Belvefen.Drawing.Element)rectangle325).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)rectangle326).Location = new Belvefen.Drawing.Vector(404f, 335f);
            ((Belvefen.Drawing.Element)rectangle326).Size = new Belvefen.Drawing.FSize(8f, 8f);
            ((Belvefen.Drawing.Element)rectangle326).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)ellipse318).Location = new Belvefen.Drawing.Vector(405.5f, 346.5f);
            ((Belvefen.Drawing.Element)ellipse318).Size = new Belvefen.Drawing.FSize(5f, 5f);
            ((Belvefen.Drawing.Element)ellipse318).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)ellipse319).Location = new Belvefen.Drawing.Vector(405.5f, 366.5f);
            ((Belvefen.Drawing.Element)ellipse319).Size = new Belvefen.Drawing.FSize(5f, 5f);
            ((Belvefen.Drawing.Element)ellipse319).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)rectangle327).Location = new Belvefen.Drawing.Vector(404f, 355f);
            ((Belvefen.Drawing.Element)rectangle327).Size = new Belvefen.Drawing.FSize(8f, 8f);
            ((Belvefen.Drawing.Element)rectangle327).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)rectangle328).Location = new Belvefen.Drawing.Vector(404f, 375f);
            ((Belvefen.Drawing.Element)rectangle328).Size = new Belvefen.Drawing.FSize(8f, 8f);
            ((Belvefen.Drawing.Element)rectangle328).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)ellipse320).Location = new Belvefen.Drawing.Vector(405.5f, 386.5f);
            ((Belvefen.Drawing.Element)ellipse320).Size = new Belvefen.Drawing.FSize(5f, 5f);
            ((Belvefen.Drawing.Element)ellipse320).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)ellipse321).Location = new Belvefen.Drawing.Vector(405.5f, 406.5f);
            ((Belvefen.Drawing.Element)ellipse321).Size = new Belvefen.Drawing.FSize(5f, 5f);
            ((Belvefen.Drawing.Element)ellipse321).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)rectangle329).Location = new Belvefen.Drawing.Vector(404f, 395f);
            ((Belvefen.Drawing.Element)rectangle329).Size = new Belvefen.Drawing.FSize(8f, 8f);
            ((Belvefen.Drawing.Element)rectangle329).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)rectangle330).Location = new Belvefen.Drawing.Vector(404f, 415f);
            ((Belvefen.Drawing.Element)rectangle330).Size = new Belvefen.Drawing.FSize(8f, 8f);
            ((Belvefen.Drawing.Element)rectangle330).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)ellipse322).Location = new Belvefen.Drawing.Vector(405.5f, 426.5f);
            ((Belvefen.Drawing.Element)ellipse322).Size = new Belvefen.Drawing.FSize(5f, 5f);
            ((Belvefen.Drawing.Element)ellipse322).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)ellipse323).Location = new Belvefen.Drawing.Vector(405.5f, 446.5f);
            ((Belvefen.Drawing.Element)ellipse323).Size = new Belvefen.Drawing.FSize(5f, 5f);
            ((Belvefen.Drawing.Element)ellipse323).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)rectangle331).Location = new Belvefen.Drawing.Vector(404f, 435f);
            ((Belvefen.Drawing.Element)rectangle331).Size = new Belvefen.Drawing.FSize(8f, 8f);
            ((Belvefen.Drawing.Element)rectangle331).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)rectangle332).Location = new Belvefen.Drawing.Vector(404f, 455f);
            ((Belvefen.Drawing.Element)rectangle332).Size = new Belvefen.Drawing.FSize(8f, 8f);
            ((Belvefen.Drawing.Element)rectangle332).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)ellipse324).Location = new Belvefen.Drawing.Vector(405.5f, 466.5f);
            ((Belvefen.Drawing.Element)ellipse324).Size = new Belvefen.Drawing.FSize(5f, 5f);
            ((Belvefen.Drawing.Element)ellipse324).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)ellipse325).Location = new Belvefen.Drawing.Vector(405.5f, 486.5f);
            ((Belvefen.Drawing.Element)ellipse325).Size = new Belvefen.Drawing.FSize(5f, 5f);
            ((Belvefen.Drawing.Element)ellipse325).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)rectangle333).Location = new Belvefen.Drawing.Vector(404f, 475f);
            ((Belvefen.Drawing.Element)rectangle333).Size = new Belvefen.Drawing.FSize(8f, 8f);
            ((Belvefen.Drawing.Element)rectangle333).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)rectangle334).Location = new Belvefen.Drawing.Vector(404f, 495f);
            ((Belvefen.Drawing.Element)rectangle334).Size = new Belvefen.Drawing.FSize(8f, 8f);
            ((Belvefen.Drawing.Element)rectangle334).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)ellipse326).Location = new Belvefen.Drawing.Vector(405.5f, 506.5f);
            ((Belvefen.Drawing.Element)ellipse326).Size = new Belvefen.Drawing.FSize(5f, 5f);
            ((Belvefen.Drawing.Element)ellipse326).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)ellipse327).Location = new Belvefen.Drawing.Vector(405.5f, 526.5f);
            ((Belvefen.Drawing.Element)ellipse327).Size = new Belvefen.Drawing.FSize(5f, 5f);
            ((Belvefen.Drawing.Element)ellipse327).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)rectangle335).Location = new Belvefen.Drawing.Vector(404f, 535f);
            ((Belvefen.Drawing.Element)rectangle335).Size = new Belvefen.Drawing.FSize(8f, 8f);
            ((Belvefen.Drawing.Element)rectangle335).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)ellipse328).Location = new Belvefen.Drawing.Vector(405.5f, 546.5f);
            ((Belvefen.Drawing.Element)ellipse328).Size = new Belvefen.Drawing.FSize(5f, 5f);
            ((Belvefen.Drawing.Element)ellipse328).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)ellipse329).Location = new Belvefen.Drawing.Vector(405.5f, 566.5f);
            ((Belvefen.Drawing.Element)ellipse329).Size = new Belvefen.Drawing.FSize(5f, 5f);
            ((Belvefen.Drawing.Element)ellipse329).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)rectangle336).Location = new Belvefen.Drawing.Vector(404f, 555f);
            ((Belvefen.Drawing.Element)rectangle336).Size = new Belvefen.Drawing.FSize(8f, 8f);
            ((Belvefen.Drawing.Element)rectangle336).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)rectangle337).Location = new Belvefen.Drawing.Vector(404f, 575f);
            ((Belvefen.Drawing.Element)rectangle337).Size = new Belvefen.Drawing.FSize(8f, 8f);
            ((Belvefen.Drawing.Element)rectangle337).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)ellipse330).Location = new Belvefen.Drawing.Vector(405.5f, 586.5f);
            ((Belvefen.Drawing.Element)ellipse330).Size = new Belvefen.Drawing.FSize(5f, 5f);
            ((Belvefen.Drawing.Element)ellipse330).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)ellipse331).Location = new Belvefen.Drawing.Vector(405.5f, 606.5f);
            ((Belvefen.Drawing.Element)ellipse331).Size = new Belvefen.Drawing.FSize(5f, 5f);
            ((Belvefen.Drawing.Element)ellipse331).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)rectangle338).Location = new Belvefen.Drawing.Vector(404f, 595f);
            ((Belvefen.Drawing.Element)rectangle338).Size = new Belvefen.Drawing.FSize(8f, 8f);
            ((Belvefen.Drawing.Element)rectangle338).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)rectangle339).Location = new Belvefen.Drawing.Vector(404f, 615f);
            ((Belvefen.Drawing.Element)rectangle339).Size = new Belvefen.Drawing.FSize(8f, 8f);
            ((Belvefen.Drawing.Element)rectangle339).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)ellipse332).Location = new Belvefen.Drawing.Vector(405.5f, 626.5f);
            ((Belvefen.Drawing.Element)ellipse332).Size = new Belvefen.Drawing.FSize(5f, 5f);
            ((Belvefen.Drawing.Element)ellipse332).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)ellipse333).Location = new Belvefen.Drawing.Vector(405.5f, 646.5f);
            ((Belvefen.Drawing.Element)ellipse333).Size = new Belvefen.Drawing.FSize(5f, 5f);
            ((Belvefen.Drawing.Element)ellipse333).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)rectangle340).Location = new Belvefen.Drawing.Vector(404f, 635f);
            ((Belvefen.Drawing.Element)rectangle340).Size = new Belvefen.Drawing.FSize(8f, 8f);
            ((Belvefen.Drawing.Element)rectangle340).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)rectangle341).Location = new Belvefen.Drawing.Vector(404f, 655f);
            ((Belvefen.Drawing.Element)rectangle341).Size = new Belvefen.Drawing.FSize(8f, 8f);
            ((Belvefen.Drawing.Element)rectangle341).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)ellipse334).Location = new Belvefen.Drawing.Vector(405.5f, 666.5f);
            ((Belvefen.Drawing.Element)ellipse334).Size = new Belvefen.Drawing.FSize(5f, 5f);
            ((Belvefen.Drawing.Element)ellipse334).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)ellipse335).Location = new Belvefen.Drawing.Vector(405.5f, 686.5f);
            ((Belvefen.Drawing.Element)ellipse335).Size = new Belvefen.Drawing.FSize(5f, 5f);
            ((Belvefen.Drawing.Element)ellipse335).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)rectangle342).Location = new Belvefen.Drawing.Vector(404f, 675f);
            ((Belvefen.Drawing.Element)rectangle342).Size = new Belvefen.Drawing.FSize(8f, 8f);
            ((Belvefen.Drawing.Element)rectangle342).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)rectangle343).Location = new Belvefen.Drawing.Vector(404f, 695f);
            ((Belvefen.Drawing.Element)rectangle343).Size = new Belvefen.Drawing.FSize(8f, 8f);
            ((Belvefen.Drawing.Element)rectangle343).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)ellipse336).Location = new Belvefen.Drawing.Vector(405.5f, 706.5f);
            ((Belvefen.Drawing.Element)ellipse336).Size = new Belvefen.Drawing.FSize(5f, 5f);
            ((Belvefen.Drawing.Element)ellipse336).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)ellipse337).Location = new Belvefen.Drawing.Vector(405.5f, 726.5f);
            ((Belvefen.Drawing.Element)ellipse337).Size = new Belvefen.Drawing.FSize(5f, 5f);
            ((Belvefen.Drawing.Element)ellipse337).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)rectangle344).Location = new Belvefen.Drawing.Vector(404f, 715f);
            ((Belvefen.Drawing.Element)rectangle344).Size = new Belvefen.Drawing.FSize(8f, 8f);
            ((Belvefen.Drawing.Element)rectangle344).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)rectangle345).Location = new Belvefen.Drawing.Vector(404f, 735f);
            ((Belvefen.Drawing.Element)rectangle345).Size = new Belvefen.Drawing.FSize(8f, 8f);
            ((Belvefen.Drawing.Element)rectangle345).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)ellipse338).Location = new Belvefen.Drawing.Vector(405.5f, 746.5f);
            ((Belvefen.Drawing.Element)ellipse338).Size = new Belvefen.Drawing.FSize(5f, 5f);
            ((Belvefen.Drawing.Element)ellipse338).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)ellipse339).Location = new Belvefen.Drawing.Vector(405.5f, 766.5f);
            ((Belvefen.Drawing.Element)ellipse339).Size = new Belvefen.Drawing.FSize(5f, 5f);
            ((Belvefen.Drawing.Element)ellipse339).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)rectangle346).Location = new Belvefen.Drawing.Vector(404f, 755f);
            ((Belvefen.Drawing.Element)rectangle346).Size = new Belvefen.Drawing.FSize(8f, 8f);
            ((Belvefen.Drawing.Element)rectangle346).Style = "HoleStyle";
            ((Belvefen.Drawing.Element)rectangle347).Location = new Belvefen.Drawing.Vector(404f, 775f);
            ((Belvefen.Drawing.Element)rectangle347).Size = new Belvefen.Drawing.FSize(8f, 8f);
            ((Belvefen.Drawing.Element)rectangle347).Style = "HoleStyle";
        }
	}
}
