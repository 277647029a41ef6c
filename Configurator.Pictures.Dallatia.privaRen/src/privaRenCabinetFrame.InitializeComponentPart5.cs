/*
 * Sets positions, sizes and hole styles on circles and squares, then adds them to drawing groups.
 */
namespace Configurator.Pictures.Dallatia.privaRen
{
    public partial class privaRenCabinetFrame : Configurator.Business.AssemblyPlan.BoundsPicture
    {
        private void InitializeComponentPart5()
        {
            ellipse340.Location = new Belvefen.Drawing.Vector(405.5F, 786.5F);
            ellipse340.Size = new Belvefen.Drawing.FSize(5F, 5F);
            ellipse340.Style = "HoleStyle";
            ellipse341.Location = new Belvefen.Drawing.Vector(405.5F, 806.5F);
            ellipse341.Size = new Belvefen.Drawing.FSize(5F, 5F);
            ellipse341.Style = "HoleStyle";
            rectangle348.Location = new Belvefen.Drawing.Vector(404F, 795F);
            rectangle348.Size = new Belvefen.Drawing.FSize(8F, 8F);
            rectangle348.Style = "HoleStyle";
            rectangle349.Location = new Belvefen.Drawing.Vector(404F, 815F);
            rectangle349.Size = new Belvefen.Drawing.FSize(8F, 8F);
            rectangle349.Style = "HoleStyle";
            ellipse342.Location = new Belvefen.Drawing.Vector(405.5F, 826.5F);
            ellipse342.Size = new Belvefen.Drawing.FSize(5F, 5F);
            ellipse342.Style = "HoleStyle";
            ellipse343.Location = new Belvefen.Drawing.Vector(405.5F, 846.5F);
            ellipse343.Size = new Belvefen.Drawing.FSize(5F, 5F);
            ellipse343.Style = "HoleStyle";
            rectangle350.Location = new Belvefen.Drawing.Vector(404F, 835F);
            rectangle350.Size = new Belvefen.Drawing.FSize(8F, 8F);
            rectangle350.Style = "HoleStyle";
            rectangle351.Location = new Belvefen.Drawing.Vector(404F, 855F);
            rectangle351.Size = new Belvefen.Drawing.FSize(8F, 8F);
            rectangle351.Style = "HoleStyle";
            ellipse344.Location = new Belvefen.Drawing.Vector(405.5F, 866.5F);
            ellipse344.Size = new Belvefen.Drawing.FSize(5F, 5F);
            ellipse344.Style = "HoleStyle";
            ellipse345.Location = new Belvefen.Drawing.Vector(405.5F, 886.5F);
            ellipse345.Size = new Belvefen.Drawing.FSize(5F, 5F);
            ellipse345.Style = "HoleStyle";
            rectangle352.Location = new Belvefen.Drawing.Vector(404F, 875F);
            rectangle352.Size = new Belvefen.Drawing.FSize(8F, 8F);
            rectangle352.Style = "HoleStyle";
            rectangle353.Location = new Belvefen.Drawing.Vector(404F, 895F);
            rectangle353.Size = new Belvefen.Drawing.FSize(8F, 8F);
            rectangle353.Style = "HoleStyle";
            ellipse346.Location = new Belvefen.Drawing.Vector(405.5F, 906.5F);
            ellipse346.Size = new Belvefen.Drawing.FSize(5F, 5F);
            ellipse346.Style = "HoleStyle";
            ellipse347.Location = new Belvefen.Drawing.Vector(405.5F, 926.5F);
            ellipse347.Size = new Belvefen.Drawing.FSize(5F, 5F);
            ellipse347.Style = "HoleStyle";
            rectangle354.Location = new Belvefen.Drawing.Vector(404F, 915F);
            rectangle354.Size = new Belvefen.Drawing.FSize(8F, 8F);
            rectangle354.Style = "HoleStyle";
            rectangle355.Location = new Belvefen.Drawing.Vector(404F, 935F);
            rectangle355.Size = new Belvefen.Drawing.FSize(8F, 8F);
            rectangle355.Style = "HoleStyle";
            ellipse348.Location = new Belvefen.Drawing.Vector(405.5F, 946.5F);
            ellipse348.Size = new Belvefen.Drawing.FSize(5F, 5F);
            ellipse348.Style = "HoleStyle";
            ellipse349.Location = new Belvefen.Drawing.Vector(405.5F, 966.5F);
            ellipse349.Size = new Belvefen.Drawing.FSize(5F, 5F);
            ellipse349.Style = "HoleStyle";
            rectangle356.Location = new Belvefen.Drawing.Vector(404F, 955F);
            rectangle356.Size = new Belvefen.Drawing.FSize(8F, 8F);
            rectangle356.Style = "HoleStyle";
            rectangle357.Location = new Belvefen.Drawing.Vector(404F, 975F);
            rectangle357.Size = new Belvefen.Drawing.FSize(8F, 8F);
            rectangle357.Style = "HoleStyle";
            ellipse350.Location = new Belvefen.Drawing.Vector(405.5F, 986.5F);
            ellipse350.Size = new Belvefen.Drawing.FSize(5F, 5F);
            ellipse350.Style = "HoleStyle";
            ellipse351.Location = new Belvefen.Drawing.Vector(405.5F, 1006.5F);
            ellipse351.Size = new Belvefen.Drawing.FSize(5F, 5F);
            ellipse351.Style = "HoleStyle";
            rectangle358.Location = new Belvefen.Drawing.Vector(404F, 995F);
            rectangle358.Size = new Belvefen.Drawing.FSize(8F, 8F);
            rectangle358.Style = "HoleStyle";
            rectangle359.Location = new Belvefen.Drawing.Vector(404F, 1015F);
            rectangle359.Size = new Belvefen.Drawing.FSize(8F, 8F);
            rectangle359.Style = "HoleStyle";
            ellipse352.Location = new Belvefen.Drawing.Vector(405.5F, 1026.5F);
            ellipse352.Size = new Belvefen.Drawing.FSize(5F, 5F);
            ellipse352.Style = "HoleStyle";
            ellipse353.Location = new Belvefen.Drawing.Vector(405.5F, 1046.5F);
            ellipse353.Size = new Belvefen.Drawing.FSize(5F, 5F);
            ellipse353.Style = "HoleStyle";
            rectangle360.Location = new Belvefen.Drawing.Vector(404F, 1035F);
            rectangle360.Size = new Belvefen.Drawing.FSize(8F, 8F);
            rectangle360.Style = "HoleStyle";
            rectangle361.Location = new Belvefen.Drawing.Vector(404F, 1055F);
            rectangle361.Size = new Belvefen.Drawing.FSize(8F, 8F);
            rectangle361.Style = "HoleStyle";
            ellipse354.Location = new Belvefen.Drawing.Vector(405.5F, 1066.5F);
            ellipse354.Size = new Belvefen.Drawing.FSize(5F, 5F);
            ellipse354.Style = "HoleStyle";
            ellipse355.Location = new Belvefen.Drawing.Vector(405.5F, 1086.5F);
            ellipse355.Size = new Belvefen.Drawing.FSize(5F, 5F);
            ellipse355.Style = "HoleStyle";
            rectangle362.Location = new Belvefen.Drawing.Vector(404F, 1075F);
            rectangle362.Size = new Belvefen.Drawing.FSize(8F, 8F);
            rectangle362.Style = "HoleStyle";
            rectangle363.Location = new Belvefen.Drawing.Vector(404F, 1095F);
            rectangle363.Size = new Belvefen.Drawing.FSize(8F, 8F);
            rectangle363.Style = "HoleStyle";
            ellipse356.Location = new Belvefen.Drawing.Vector(405.5F, 1106.5F);
            ellipse356.Size = new Belvefen.Drawing.FSize(5F, 5F);
            ellipse356.Style = "HoleStyle";
            ellipse357.Location = new Belvefen.Drawing.Vector(405.5F, 1126.5F);
            ellipse357.Size = new Belvefen.Drawing.FSize(5F, 5F);
            ellipse357.Style = "HoleStyle";
            rectangle364.Location = new Belvefen.Drawing.Vector(404F, 1115F);
            rectangle364.Size = new Belvefen.Drawing.FSize(8F, 8F);
            rectangle364.Style = "HoleStyle";
            rectangle365.Location = new Belvefen.Drawing.Vector(404F, 1135F);
            rectangle365.Size = new Belvefen.Drawing.FSize(8F, 8F);
            rectangle365.Style = "HoleStyle";
            ellipse358.Location = new Belvefen.Drawing.Vector(405.5F, 1146.5F);
            ellipse358.Size = new Belvefen.Drawing.FSize(5F, 5F);
            ellipse358.Style = "HoleStyle";
            ellipse359.Location = new Belvefen.Drawing.Vector(405.5F, 1166.5F);
            ellipse359.Size = new Belvefen.Drawing.FSize(5F, 5F);
            ellipse359.Style = "HoleStyle";
            rectangle366.Location = new Belvefen.Drawing.Vector(404F, 1155F);
            rectangle366.Size = new Belvefen.Drawing.FSize(8F, 8F);
            rectangle366.Style = "HoleStyle";
            rectangle367.Location = new Belvefen.Drawing.Vector(404F, 1175F);
            rectangle367.Size = new Belvefen.Drawing.FSize(8F, 8F);
            rectangle367.Style = "HoleStyle";
            ellipse360.Location = new Belvefen.Drawing.Vector(405.5F, 1186.5F);
            ellipse360.Size = new Belvefen.Drawing.FSize(5F, 5F);
            ellipse360.Style = "HoleStyle";
            ellipse361.Location = new Belvefen.Drawing.Vector(405.5F, 1206.5F);
            ellipse361.Size = new Belvefen.Drawing.FSize(5F, 5F);
            ellipse361.Style = "HoleStyle";
            rectangle368.Location = new Belvefen.Drawing.Vector(404F, 1195F);
            rectangle368.Size = new Belvefen.Drawing.FSize(8F, 8F);
            rectangle368.Style = "HoleStyle";
            rectangle369.Location = new Belvefen.Drawing.Vector(404F, 1215F);
            rectangle369.Size = new Belvefen.Drawing.FSize(8F, 8F);
            rectangle369.Style = "HoleStyle";
            ellipse362.Location = new Belvefen.Drawing.Vector(405.5F, 1226.5F);
            ellipse362.Size = new Belvefen.Drawing.FSize(5F, 5F);
            ellipse362.Style = "HoleStyle";
            ellipse363.Location = new Belvefen.Drawing.Vector(405.5F, 1246.5F);
            ellipse363.Size = new Belvefen.Drawing.FSize(5F, 5F);
            ellipse363.Style = "HoleStyle";
            rectangle370.Location = new Belvefen.Drawing.Vector(404F, 1235F);
            rectangle370.Size = new Belvefen.Drawing.FSize(8F, 8F);
            rectangle370.Style = "HoleStyle";
            rectangle371.Location = new Belvefen.Drawing.Vector(404F, 1255F);
            rectangle371.Size = new Belvefen.Drawing.FSize(8F, 8F);
            rectangle371.Style = "HoleStyle";
            ellipse364.Location = new Belvefen.Drawing.Vector(405.5F, 1266.5F);
            ellipse364.Size = new Belvefen.Drawing.FSize(5F, 5F);
            ellipse364.Style = "HoleStyle";
            ellipse365.Location = new Belvefen.Drawing.Vector(405.5F, 1286.5F);
            ellipse365.Size = new Belvefen.Drawing.FSize(5F, 5F);
            ellipse365.Style = "HoleStyle";
            rectangle372.Location = new Belvefen.Drawing.Vector(404F, 1275F);
            rectangle372.Size = new Belvefen.Drawing.FSize(8F, 8F);
            rectangle372.Style = "HoleStyle";
            rectangle373.Location = new Belvefen.Drawing.Vector(404F, 1295F);
            rectangle373.Size = new Belvefen.Drawing.FSize(8F, 8F);
            rectangle373.Style = "HoleStyle";
            ellipse366.Location = new Belvefen.Drawing.Vector(405.5F, 1306.5F);
            ellipse366.Size = new Belvefen.Drawing.FSize(5F, 5F);
            ellipse366.Style = "HoleStyle";
            ellipse367.Location = new Belvefen.Drawing.Vector(405.5F, 1326.5F);
            ellipse367.Size = new Belvefen.Drawing.FSize(5F, 5F);
            ellipse367.Style = "HoleStyle";
            rectangle374.Location = new Belvefen.Drawing.Vector(404F, 1315F);
            rectangle374.Size = new Belvefen.Drawing.FSize(8F, 8F);
            rectangle374.Style = "HoleStyle";
            rectangle375.Location = new Belvefen.Drawing.Vector(404F, 1335F);
            rectangle375.Size = new Belvefen.Drawing.FSize(8F, 8F);
            rectangle375.Style = "HoleStyle";
            ellipse368.Location = new Belvefen.Drawing.Vector(405.5F, 1346.5F);
            ellipse368.Size = new Belvefen.Drawing.FSize(5F, 5F);
            ellipse368.Style = "HoleStyle";
            ellipse369.Location = new Belvefen.Drawing.Vector(405.5F, 1366.5F);
            ellipse369.Size = new Belvefen.Drawing.FSize(5F, 5F);
            ellipse369.Style = "HoleStyle";
            rectangle376.Location = new Belvefen.Drawing.Vector(404F, 1355F);
            rectangle376.Size = new Belvefen.Drawing.FSize(8F, 8F);
            rectangle376.Style = "HoleStyle";
            rectangle377.Location = new Belvefen.Drawing.Vector(404F, 1375F);
            rectangle377.Size = new Belvefen.Drawing.FSize(8F, 8F);
            rectangle377.Style = "HoleStyle";
            ellipse370.Location = new Belvefen.Drawing.Vector(405.5F, 1386.5F);
            ellipse370.Size = new Belvefen.Drawing.FSize(5F, 5F);
            ellipse370.Style = "HoleStyle";
            ellipse371.Location = new Belvefen.Drawing.Vector(405.5F, 1406.5F);
            ellipse371.Size = new Belvefen.Drawing.FSize(5F, 5F);
            ellipse371.Style = "HoleStyle";
            rectangle378.Location = new Belvefen.Drawing.Vector(404F, 1395F);
            rectangle378.Size = new Belvefen.Drawing.FSize(8F, 8F);
            rectangle378.Style = "HoleStyle";
            rectangle379.Location = new Belvefen.Drawing.Vector(404F, 1415F);
            rectangle379.Size = new Belvefen.Drawing.FSize(8F, 8F);
            rectangle379.Style = "HoleStyle";
            ellipse372.Location = new Belvefen.Drawing.Vector(405.5F, 1426.5F);
            ellipse372.Size = new Belvefen.Drawing.FSize(5F, 5F);
            ellipse372.Style = "HoleStyle";
            ellipse373.Location = new Belvefen.Drawing.Vector(405.5F, 1446.5F);
            ellipse373.Size = new Belvefen.Drawing.FSize(5F, 5F);
            ellipse373.Style = "HoleStyle";
            rectangle380.Location = new Belvefen.Drawing.Vector(404F, 1435F);
            rectangle380.Size = new Belvefen.Drawing.FSize(8F, 8F);
            rectangle380.Style = "HoleStyle";
            rectangle381.Location = new Belvefen.Drawing.Vector(404F, 1455F);
            rectangle381.Size = new Belvefen.Drawing.FSize(8F, 8F);
            rectangle381.Style = "HoleStyle";
            ellipse374.Location = new Belvefen.Drawing.Vector(405.5F, 1466.5F);
            ellipse374.Size = new Belvefen.Drawing.FSize(5F, 5F);
            ellipse374.Style = "HoleStyle";
            ellipse375.Location = new Belvefen.Drawing.Vector(405.5F, 1486.5F);
            ellipse375.Size = new Belvefen.Drawing.FSize(5F, 5F);
            ellipse375.Style = "HoleStyle";
            rectangle382.Location = new Belvefen.Drawing.Vector(404F, 1475F);
            rectangle382.Size = new Belvefen.Drawing.FSize(8F, 8F);
            rectangle382.Style = "HoleStyle";
            rectangle383.Location = new Belvefen.Drawing.Vector(404F, 1495F);
            rectangle383.Size = new Belvefen.Drawing.FSize(8F, 8F);
            rectangle383.Style = "HoleStyle";
            ellipse376.Location = new Belvefen.Drawing.Vector(405.5F, 1506.5F);
            ellipse376.Size = new Belvefen.Drawing.FSize(5F, 5F);
            ellipse376.Style = "HoleStyle";
            ellipse377.Location = new Belvefen.Drawing.Vector(405.5F, 1526.5F);
            ellipse377.Size = new Belvefen.Drawing.FSize(5F, 5F);
            ellipse377.Style = "HoleStyle";
            rectangle384.Location = new Belvefen.Drawing.Vector(404F, 1515F);
            rectangle384.Size = new Belvefen.Drawing.FSize(8F, 8F);
            rectangle384.Style = "HoleStyle";
            rectangle385.Location = new Belvefen.Drawing.Vector(404F, 1535F);
            rectangle385.Size = new Belvefen.Drawing.FSize(8F, 8F);
            rectangle385.Style = "HoleStyle";
            ellipse378.Location = new Belvefen.Drawing.Vector(405.5F, 1546.5F);
            ellipse378.Size = new Belvefen.Drawing.FSize(5F, 5F);
            ellipse378.Style = "HoleStyle";
            ellipse379.Location = new Belvefen.Drawing.Vector(405.5F, 1566.5F);
            ellipse379.Size = new Belvefen.Drawing.FSize(5F, 5F);
            ellipse379.Style = "HoleStyle";
            rectangle386.Location = new Belvefen.Drawing.Vector(404F, 1555F);
            rectangle386.Size = new Belvefen.Drawing.FSize(8F, 8F);
            rectangle386.Style = "HoleStyle";
            rectangle387.Location = new Belvefen.Drawing.Vector(404F, 1575F);
            rectangle387.Size = new Belvefen.Drawing.FSize(8F, 8F);
            rectangle387.Style = "HoleStyle";
            ellipse380.Location = new Belvefen.Drawing.Vector(405.5F, 1586.5F);
            ellipse380.Size = new Belvefen.Drawing.FSize(5F, 5F);
            ellipse380.Style = "HoleStyle";
            ellipse381.Location = new Belvefen.Drawing.Vector(405.5F, 1606.5F);
            ellipse381.Size = new Belvefen.Drawing.FSize(5F, 5F);
            ellipse381.Style = "HoleStyle";
            rectangle388.Location = new Belvefen.Drawing.Vector(404F, 1595F);
            rectangle388.Size = new Belvefen.Drawing.FSize(8F, 8F);
            rectangle388.Style = "HoleStyle";
            rectangle389.Location = new Belvefen.Drawing.Vector(404F, 1615F);
            rectangle389.Size = new Belvefen.Drawing.FSize(8F, 8F);
            rectangle389.Style = "HoleStyle";
            ellipse382.Location = new Belvefen.Drawing.Vector(405.5F, 1626.5F);
            ellipse382.Size = new Belvefen.Drawing.FSize(5F, 5F);
            ellipse382.Style = "HoleStyle";
            ellipse383.Location = new Belvefen.Drawing.Vector(405.5F, 1646.5F);
            ellipse383.Size = new Belvefen.Drawing.FSize(5F, 5F);
            ellipse383.Style = "HoleStyle";
            rectangle390.Location = new Belvefen.Drawing.Vector(404F, 1635F);
            rectangle390.Size = new Belvefen.Drawing.FSize(8F, 8F);
            rectangle390.Style = "HoleStyle";
            rectangle391.Location = new Belvefen.Drawing.Vector(404F, 1655F);
            rectangle391.Size = new Belvefen.Drawing.FSize(8F, 8F);
            rectangle391.Style = "HoleStyle";
            ellipse384.Location = new Belvefen.Drawing.Vector(405.5F, 1666.5F);
            ellipse384.Size = new Belvefen.Drawing.FSize(5F, 5F);
            ellipse384.Style = "HoleStyle";
            ellipse385.Location = new Belvefen.Drawing.Vector(405.5F, 1686.5F);
            ellipse385.Size = new Belvefen.Drawing.FSize(5F, 5F);
            ellipse385.Style = "HoleStyle";
            rectangle392.Location = new Belvefen.Drawing.Vector(404F, 1675F);
            rectangle392.Size = new Belvefen.Drawing.FSize(8F, 8F);
            rectangle392.Style = "HoleStyle";
            rectangle393.Location = new Belvefen.Drawing.Vector(404F, 1695F);
            rectangle393.Size = new Belvefen.Drawing.FSize(8F, 8F);
            rectangle393.Style = "HoleStyle";
            ellipse386.Location = new Belvefen.Drawing.Vector(405.5F, 1706.5F);
            ellipse386.Size = new Belvefen.Drawing.FSize(5F, 5F);
            ellipse386.Style = "HoleStyle";
            ellipse387.Location = new Belvefen.Drawing.Vector(405.5F, 1726.5F);
            ellipse387.Size = new Belvefen.Drawing.FSize(5F, 5F);
            ellipse387.Style = "HoleStyle";
            rectangle394.Location = new Belvefen.Drawing.Vector(404F, 1715F);
            rectangle394.Size = new Belvefen.Drawing.FSize(8F, 8F);
            rectangle394.Style = "HoleStyle";
            rectangle395.Location = new Belvefen.Drawing.Vector(404F, 1735F);
            rectangle395.Size = new Belvefen.Drawing.FSize(8F, 8F);
            rectangle395.Style = "HoleStyle";
            ellipse388.Location = new Belvefen.Drawing.Vector(405.5F, 1746.5F);
            ellipse388.Size = new Belvefen.Drawing.FSize(5F, 5F);
            ellipse388.Style = "HoleStyle";
            ellipse389.Location = new Belvefen.Drawing.Vector(405.5F, 1766.5F);
            ellipse389.Size = new Belvefen.Drawing.FSize(5F, 5F);
            ellipse389.Style = "HoleStyle";
            rectangle396.Location = new Belvefen.Drawing.Vector(404F, 1755F);
            rectangle396.Size = new Belvefen.Drawing.FSize(8F, 8F);
            rectangle396.Style = "HoleStyle";
            rectangle397.Location = new Belvefen.Drawing.Vector(404F, 1775F);
            rectangle397.Size = new Belvefen.Drawing.FSize(8F, 8F);
            rectangle397.Style = "HoleStyle";
            ellipse390.Location = new Belvefen.Drawing.Vector(405.5F, 1786.5F);
            ellipse390.Size = new Belvefen.Drawing.FSize(5F, 5F);
            ellipse390.Style = "HoleStyle";
            ellipse391.Location = new Belvefen.Drawing.Vector(405.5F, 1806.5F);
            ellipse391.Size = new Belvefen.Drawing.FSize(5F, 5F);
            ellipse391.Style = "HoleStyle";
            rectangle398.Location = new Belvefen.Drawing.Vector(404F, 1795F);
            rectangle398.Size = new Belvefen.Drawing.FSize(8F, 8F);
            rectangle398.Style = "HoleStyle";
            rectangle399.Location = new Belvefen.Drawing.Vector(404F, 1815F);
            rectangle399.Size = new Belvefen.Drawing.FSize(8F, 8F);
            rectangle399.Style = "HoleStyle";
            ellipse392.Location = new Belvefen.Drawing.Vector(405.5F, 1826.5F);
            ellipse392.Size = new Belvefen.Drawing.FSize(5F, 5F);
            ellipse392.Style = "HoleStyle";
            ellipse393.Location = new Belvefen.Drawing.Vector(405.5F, 1846.5F);
            ellipse393.Size = new Belvefen.Drawing.FSize(5F, 5F);
            ellipse393.Style = "HoleStyle";
            rectangle400.Location = new Belvefen.Drawing.Vector(404F, 1835F);
            rectangle400.Size = new Belvefen.Drawing.FSize(8F, 8F);
            rectangle400.Style = "HoleStyle";
            rectangle401.Location = new Belvefen.Drawing.Vector(404F, 1855F);
            rectangle401.Size = new Belvefen.Drawing.FSize(8F, 8F);
            rectangle401.Style = "HoleStyle";
            ellipse394.Location = new Belvefen.Drawing.Vector(405.5F, 1866.5F);
            ellipse394.Size = new Belvefen.Drawing.FSize(5F, 5F);
            ellipse394.Style = "HoleStyle";
            ellipse395.Location = new Belvefen.Drawing.Vector(405.5F, 1886.5F);
            ellipse395.Size = new Belvefen.Drawing.FSize(5F, 5F);
            ellipse395.Style = "HoleStyle";
            rectangle402.Location = new Belvefen.Drawing.Vector(404F, 1875F);
            rectangle402.Size = new Belvefen.Drawing.FSize(8F, 8F);
            rectangle402.Style = "HoleStyle";
            rectangle403.Location = new Belvefen.Drawing.Vector(404F, 1895F);
            rectangle403.Size = new Belvefen.Drawing.FSize(8F, 8F);
            rectangle403.Style = "HoleStyle";
            ellipse396.Location = new Belvefen.Drawing.Vector(405.5F, 1906.5F);
            ellipse396.Size = new Belvefen.Drawing.FSize(5F, 5F);
            ellipse396.Style = "HoleStyle";
            rectangle404.Location = new Belvefen.Drawing.Vector(404F, 1915F);
            rectangle404.Size = new Belvefen.Drawing.FSize(8F, 8F);
            rectangle404.Style = "HoleStyle";
            rectangle405.Location = new Belvefen.Drawing.Vector(404F, 515F);
            rectangle405.Size = new Belvefen.Drawing.FSize(8F, 8F);
            rectangle405.Style = "HoleStyle";
            rectangle285.Location = new Belvefen.Drawing.Vector(424F, 50F);
            rectangle285.Size = new Belvefen.Drawing.FSize(37F, 1900F);
            rectangle285.Style = "CabinetStyle";
            groupSeparatingStripVertical.Elements.AddRange(new Belvefen.Drawing.Element[] {
            rectangle286,
            ellipse305,
            rectangle313,
            rectangle314,
            ellipse306,
            ellipse307,
            rectangle315,
            rectangle316,
            ellipse308,
            ellipse309,
            rectangle317,
            rectangle318,
            ellipse310,
            ellipse311,
            rectangle319,
            rectangle320,
            ellipse312,
            ellipse313,
            rectangle321,
            rectangle322,
            ellipse314,
            ellipse315,
            rectangle323,
            rectangle324,
            ellipse316,
            ellipse317,
            rectangle325,
            rectangle326,
            ellipse318,
            ellipse319,
            rectangle327,
            rectangle328,
            ellipse320,
            ellipse321,
            rectangle329,
            rectangle330,
            ellipse322,
            ellipse323,
            rectangle331,
            rectangle332,
            ellipse324,
            ellipse325,
            rectangle333,
            rectangle334,
            ellipse326,
            ellipse327,
            rectangle335,
            ellipse328,
            ellipse329,
            rectangle336,
            rectangle337,
            ellipse330,
            ellipse331,
            rectangle338,
            rectangle339,
            ellipse332,
            ellipse333,
            rectangle340,
            rectangle341,
            ellipse334,
            ellipse335,
            rectangle342,
            rectangle343,
            ellipse336,
            ellipse337,
            rectangle344,
            rectangle345,
            ellipse338,
            ellipse339,
            rectangle346,
            rectangle347,
            ellipse340,
            ellipse341,
            rectangle348,
            rectangle349,
            ellipse342,
            ellipse343,
            rectangle350,
            rectangle351,
            ellipse344,
            ellipse345,
            rectangle352,
            rectangle353,
            ellipse346,
            ellipse347,
            rectangle354,
            rectangle355,
            ellipse348,
            ellipse349,
            rectangle356,
            rectangle357,
            ellipse350,
            ellipse351,
            rectangle358,
            rectangle359,
            ellipse352,
            ellipse353,
            rectangle360,
            rectangle361,
            ellipse354,
            ellipse355,
            rectangle362,
            rectangle363,
            ellipse356,
            ellipse357,
            rectangle364,
            rectangle365,
            ellipse358,
            ellipse359,
            rectangle366,
            rectangle367,
            ellipse360,
            ellipse361,
            rectangle368,
            rectangle369,
            ellipse362,
            ellipse363,
            rectangle370,
            rectangle371,
            ellipse364,
            ellipse365,
            rectangle372,
            rectangle373,
            ellipse366,
            ellipse367,
            rectangle374,
            rectangle375,
            ellipse368,
            ellipse369,
            rectangle376,
            rectangle377,
            ellipse370,
            ellipse371,
            rectangle378,
            rectangle379,
            ellipse372,
            ellipse373,
            rectangle380,
            rectangle381,
            ellipse374,
            ellipse375,
            rectangle382,
            rectangle383,
            ellipse376,
            ellipse377,
            rectangle384,
            rectangle385,
            ellipse378,
            ellipse379,
            rectangle386,
            rectangle387,
            ellipse380,
            ellipse381,
            rectangle388,
            rectangle389,
            ellipse382,
            ellipse383,
            rectangle390,
            rectangle391,
            ellipse384,
            ellipse385,
            rectangle392,
            rectangle393,
            ellipse386,
            ellipse387,
            rectangle394,
            rectangle395,
            ellipse388,
            ellipse389,
            rectangle396,
            rectangle397,
            ellipse390,
            ellipse391,
            rectangle398,
            rectangle399,
            ellipse392,
            ellipse393,
            rectangle400,
            rectangle401,
            ellipse394,
            ellipse395,
            rectangle402,
            rectangle403,
            ellipse396,
            rectangle404,
            rectangle405,
            rectangle285});
            rectangle24.Location = new Belvefen.Drawing.Vector(62F, 495F);
            rectangle24.Size = new Belvefen.Drawing.FSize(8F, 8F);
            rectangle24.Style = "HoleStyle";
            groupHeight.Elements.AddRange(new Belvefen.Drawing.Element[] {
            rectangleCabinetRight,
            rectangleCabinetLeft});
            ellipse274.Location = new Belvefen.Drawing.Vector(926.5F, 1931.5F);
            ellipse274.Size = new Belvefen.Drawing.FSize(5F, 5F);
            ellipse274.Style = "HoleStyle";
            rectangle2147.Location = new Belvefen.Drawing.Vector(935F, 1930F);
            rectangle2147.Size = new Belvefen.Drawing.FSize(8F, 8F);
            rectangle2147.Style = "HoleStyle";
            ellipse275.Location = new Belvefen.Drawing.Vector(946.5F, 1931.5F);
            ellipse275.Size = new Belvefen.Drawing.FSize(5F, 5F);
            ellipse275.Style = "HoleStyle";
            rectangle2148.Location = new Belvefen.Drawing.Vector(955F, 1930F);
            rectangle2148.Size = new Belvefen.Drawing.FSize(8F, 8F);
            rectangle2148.Style = "HoleStyle";
            ellipse276.Location = new Belvefen.Drawing.Vector(966.5F, 1931.5F);
            ellipse276.Size = new Belvefen.Drawing.FSize(5F, 5F);
            ellipse276.Style = "HoleStyle";
            rectangle2149.Location = new Belvefen.Drawing.Vector(975F, 1930F);
            rectangle2149.Size = new Belvefen.Drawing.FSize(8F, 8F);
            rectangle2149.Style = "HoleStyle";
            ellipse292.Location = new Belvefen.Drawing.Vector(986.5F, 1931.5F);
            ellipse292.Size = new Belvefen.Drawing.FSize(5F, 5F);
            ellipse292.Style = "HoleStyle";
            rectangle2150.Location = new Belvefen.Drawing.Vector(995F, 1930F);
            rectangle2150.Size = new Belvefen.Drawing.FSize(8F, 8F);
            rectangle2150.Style = "HoleStyle";
            ellipse293.Location = new Belvefen.Drawing.Vector(1006.5F, 1931.5F);
            ellipse293.Size = new Belvefen.Drawing.FSize(5F, 5F);
            ellipse293.Style = "HoleStyle";
            rectangle2151.Location = new Belvefen.Drawing.Vector(1015F, 1930F);
            rectangle2151.Size = new Belvefen.Drawing.FSize(8F, 8F);
            rectangle2151.Style = "HoleStyle";
            group88.Elements.AddRange(new Belvefen.Drawing.Element[] {
            ellipse274,
            rectangle2147,
            ellipse275,
            rectangle2148,
            ellipse276,
            rectangle2149,
            ellipse292,
            rectangle2150,
            ellipse293,
            rectangle2151});
            ellipse122.Location = new Belvefen.Drawing.Vector(926.5F, 63.5F);
            ellipse122.Size = new Belvefen.Drawing.FSize(5F, 5F);
            ellipse122.Style = "HoleStyle";
            rectangle2132.Location = new Belvefen.Drawing.Vector(935F, 62F);
            rectangle2132.Size = new Belvefen.Drawing.FSize(8F, 8F);
            rectangle2132.Style = "HoleStyle";
            ellipse123.Location = new Belvefen.Drawing.Vector(946.5F, 63.5F);
            ellipse123.Size = new Belvefen.Drawing.FSize(5F, 5F);
            ellipse123.Style = "HoleStyle";
            rectangle2133.Location = new Belvefen.Drawing.Vector(955F, 62F);
            rectangle2133.Size = new Belvefen.Drawing.FSize(8F, 8F);
            rectangle2133.Style = "HoleStyle";
            ellipse124.Location = new Belvefen.Drawing.Vector(966.5F, 63.5F);
            ellipse124.Size = new Belvefen.Drawing.FSize(5F, 5F);
            ellipse124.Style = "HoleStyle";
            rectangle2134.Location = new Belvefen.Drawing.Vector(975F, 62F);
            rectangle2134.Size = new Belvefen.Drawing.FSize(8F, 8F);
            rectangle2134.Style = "HoleStyle";
            ellipse125.Location = new Belvefen.Drawing.Vector(986.5F, 63.5F);
            ellipse125.Size = new Belvefen.Drawing.FSize(5F, 5F);
            ellipse125.Style = "HoleStyle";
            rectangle2135.Location = new Belvefen.Drawing.Vector(995F, 62F);
            rectangle2135.Size = new Belvefen.Drawing.FSize(8F, 8F);
            rectangle2135.Style = "HoleStyle";
            ellipse126.Location = new Belvefen.Drawing.Vector(1006.5F, 63.5F);
            ellipse126.Size = new Belvefen.Drawing.FSize(5F, 5F);
            ellipse126.Style = "HoleStyle";
            rectangle2136.Location = new Belvefen.Drawing.Vector(1015F, 62F);
            rectangle2136.Size = new Belvefen.Drawing.FSize(8F, 8F);
            rectangle2136.Style = "HoleStyle";
            group87.Elements.AddRange(new Belvefen.Drawing.Element[] {
            ellipse122,
            rectangle2132,
            ellipse123,
            rectangle2133,
            ellipse124,
            rectangle2134,
            ellipse125,
            rectangle2135,
            ellipse126,
            rectangle2136});
            groupMounting1100.Elements.AddRange(new Belvefen.Drawing.Element[] {
            group88,
            group87});
            ellipse265.Location = new Belvefen.Drawing.Vector(746.5F, 1931.5F);
            ellipse265.Size = new Belvefen.Drawing.FSize(5F, 5F);
            ellipse265.Style = "HoleStyle";
            rectangle2138.Location = new Belvefen.Drawing.Vector(755F, 1930F);
            rectangle2138.Size = new Belvefen.Drawing.FSize(8F, 8F);
            rectangle2138.Style = "HoleStyle";
            ellipse266.Location = new Belvefen.Drawing.Vector(766.5F, 1931.5F);
            ellipse266.Size = new Belvefen.Drawing.FSize(5F, 5F);
            ellipse266.Style = "HoleStyle";
            rectangle2139.Location = new Belvefen.Drawing.Vector(775F, 1930F);
            rectangle2139.Size = new Belvefen.Drawing.FSize(8F, 8F);
            rectangle2139.Style = "HoleStyle";
            ellipse267.Location = new Belvefen.Drawing.Vector(786.5F, 1931.5F);
            ellipse267.Size = new Belvefen.Drawing.FSize(5F, 5F);
            ellipse267.Style = "HoleStyle";
            rectangle2140.Location = new Belvefen.Drawing.Vector(795F, 1930F);
            rectangle2140.Size = new Belvefen.Drawing.FSize(8F, 8F);
            rectangle2140.Style = "HoleStyle";
            ellipse268.Location = new Belvefen.Drawing.Vector(806.5F, 1931.5F);
            ellipse268.Size = new Belvefen.Drawing.FSize(5F, 5F);
            ellipse268.Style = "HoleStyle";
            rectangle2141.Location = new Belvefen.Drawing.Vector(815F, 1930F);
            rectangle2141.Size = new Belvefen.Drawing.FSize(8F, 8F);
            rectangle2141.Style = "HoleStyle";
            ellipse269.Location = new Belvefen.Drawing.Vector(826.5F, 1931.5F);
            ellipse269.Size = new Belvefen.Drawing.FSize(5F, 5F);
            ellipse269.Style = "HoleStyle";
            rectangle2142.Location = new Belvefen.Drawing.Vector(835F, 1930F);
            rectangle2142.Size = new Belvefen.Drawing.FSize(8F, 8F);
            rectangle2142.Style = "HoleStyle";
            ellipse270.Location = new Belvefen.Drawing.Vector(846.5F, 1931.5F);
            ellipse270.Size = new Belvefen.Drawing.FSize(5F, 5F);
            ellipse270.Style = "HoleStyle";
            rectangle2143.Location = new Belvefen.Drawing.Vector(855F, 1930F);
            rectangle2143.Size = new Belvefen.Drawing.FSize(8F, 8F);
            rectangle2143.Style = "HoleStyle";
            ellipse271.Location = new Belvefen.Drawing.Vector(866.5F, 1931.5F);
            ellipse271.Size = new Belvefen.Drawing.FSize(5F, 5F);
            ellipse271.Style = "HoleStyle";
            rectangle2144.Location = new Belvefen.Drawing.Vector(875F, 1930F);
            rectangle2144.Size = new Belvefen.Drawing.FSize(8F, 8F);
            rectangle2144.Style = "HoleStyle";
            ellipse272.Location = new Belvefen.Drawing.Vector(886.5F, 1931.5F);
            ellipse272.Size = new Belvefen.Drawing.FSize(5F, 5F);
            ellipse272.Style = "HoleStyle";
            rectangle2145.Location = new Belvefen.Drawing.Vector(895F, 1930F);
            rectangle2145.Size = new Belvefen.Drawing.FSize(8F, 8F);
            rectangle2145.Style = "HoleStyle";
            ellipse273.Location = new Belvefen.Drawing.Vector(906.5F, 1931.5F);
            ellipse273.Size = new Belvefen.Drawing.FSize(5F, 5F);
            ellipse273.Style = "HoleStyle";
            rectangle2146.Location = new Belvefen.Drawing.Vector(915F, 1930F);
            rectangle2146.Size = new Belvefen.Drawing.FSize(8F, 8F);
            rectangle2146.Style = "HoleStyle";
            ellipse264.Location = new Belvefen.Drawing.Vector(726.5F, 1931.5F);
            ellipse264.Size = new Belvefen.Drawing.FSize(5F, 5F);
            ellipse264.Style = "HoleStyle";
            rectangle2152.Location = new Belvefen.Drawing.Vector(735F, 1930F);
            rectangle2152.Size = new Belvefen.Drawing.FSize(8F, 8F);
            rectangle2152.Style = "HoleStyle";
            group95.Elements.AddRange(new Belvefen.Drawing.Element[] {
            ellipse265,
            rectangle2138,
            ellipse266,
            rectangle2139,
            ellipse267,
            rectangle2140,
            ellipse268,
            rectangle2141,
            ellipse269,
            rectangle2142,
            ellipse270,
            rectangle2143,
            ellipse271,
            rectangle2144,
            ellipse272,
            rectangle2145,
            ellipse273,
            rectangle2146,
            ellipse264,
            rectangle2152});
            ellipse113.Location = new Belvefen.Drawing.Vector(746.5F, 63.5F);
            ellipse113.Size = new Belvefen.Drawing.FSize(5F, 5F);
            ellipse113.Style = "HoleStyle";
            rectangle2123.Location = new Belvefen.Drawing.Vector(755F, 62F);
            rectangle2123.Size = new Belvefen.Drawing.FSize(8F, 8F);
            rectangle2123.Style = "HoleStyle";
            ellipse114.Location = new Belvefen.Drawing.Vector(766.5F, 63.5F);
            ellipse114.Size = new Belvefen.Drawing.FSize(5F, 5F);
            ellipse114.Style = "HoleStyle";
            rectangle2124.Location = new Belvefen.Drawing.Vector(775F, 62F);
            rectangle2124.Size = new Belvefen.Drawing.FSize(8F, 8F);
            rectangle2124.Style = "HoleStyle";
            ellipse115.Location = new Belvefen.Drawing.Vector(786.5F, 63.5F);
            ellipse115.Size = new Belvefen.Drawing.FSize(5F, 5F);
            ellipse115.Style = "HoleStyle";
            rectangle2125.Location = new Belvefen.Drawing.Vector(795F, 62F);
            rectangle2125.Size = new Belvefen.Drawing.FSize(8F, 8F);
            rectangle2125.Style = "HoleStyle";
            ellipse116.Location = new Belvefen.Drawing.Vector(806.5F, 63.5F);
            ellipse116.Size = new Belvefen.Drawing.FSize(5F, 5F);
            ellipse116.Style = "HoleStyle";
            rectangle2126.Location = new Belvefen.Drawing.Vector(815F, 62F);
            rectangle2126.Size = new Belvefen.Drawing.FSize(8F, 8F);
            rectangle2126.Style = "HoleStyle";
            ellipse117.Location = new Belvefen.Drawing.Vector(826.5F, 63.5F);
            ellipse117.Size = new Belvefen.Drawing.FSize(5F, 5F);
            ellipse117.Style = "HoleStyle";
            rectangle2127.Location = new Belvefen.Drawing.Vector(835F, 62F);
            rectangle2127.Size = new Belvefen.Drawing.FSize(8F, 8F);
            rectangle2127.Style = "HoleStyle";
            ellipse118.Location = new Belvefen.Drawing.Vector(846.5F, 63.5F);
            ellipse118.Size = new Belvefen.Drawing.FSize(5F, 5F);
            ellipse118.Style = "HoleStyle";
            rectangle2128.Location = new Belvefen.Drawing.Vector(855F, 62F);
            rectangle2128.Size = new Belvefen.Drawing.FSize(8F, 8F);
            rectangle2128.Style = "HoleStyle";
            ellipse119.Location = new Belvefen.Drawing.Vector(866.5F, 63.5F);
            ellipse119.Size = new Belvefen.Drawing.FSize(5F, 5F);
            ellipse119.Style = "HoleStyle";
            rectangle2129.Location = new Belvefen.Drawing.Vector(875F, 62F);
            rectangle2129.Size = new Belvefen.Drawing.FSize(8F, 8F);
            rectangle2129.Style = "HoleStyle";
            ellipse120.Location = new Belvefen.Drawing.Vector(886.5F, 63.5F);
            ellipse120.Size = new Belvefen.Drawing.FSize(5F, 5F);
            ellipse120.Style = "HoleStyle";
            rectangle2130.Location = new Belvefen.Drawing.Vector(895F, 62F);
            rectangle2130.Size = new Belvefen.Drawing.FSize(8F, 8F);
            rectangle2130.Style = "HoleStyle";
            ellipse121.Location = new Belvefen.Drawing.Vector(906.5F, 63.5F);
            ellipse121.Size = new Belvefen.Drawing.FSize(5F, 5F);
        }
    }
}
