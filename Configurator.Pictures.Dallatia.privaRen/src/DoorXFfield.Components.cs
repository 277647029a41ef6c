/*
 * Declares the drawing-element fields of the DoorXFfield picture class: Belvefen.Drawing
 * Rectangle, Polyline, Ellipse, PointText and Group fields, plus one bool. Only declarations
 * appear, and none has an initializer. Each field therefore holds its type's default value until
 * it is assigned, and deviceDoor holds false. The fields are declared in runs of shape fields,
 * each run followed by one or more Group fields. Many of the Rectangle runs that come just before
 * a Group hold exactly 21 fields. Four blocks with the same field layout end in a groupHandle
 * field, and those blocks come last.
 */
using System.Drawing;
using Configurator.Business.AssemblyPlan;
using Belvefen.Drawing;

namespace Configurator.Pictures.Dallatia.privaRen
{
  public partial class DoorXFfield : BoundsPicture
  {
    /// <summary>
    /// Rectangle fields spell out Belvefen.Drawing in full because System.Drawing is also imported
    /// and declares its own Rectangle. The short name Rectangle would be ambiguous and would not
    /// compile. Group, Polyline, Ellipse and PointText are qualified the same way, though
    /// System.Drawing has no types with those names.
    /// </summary>
    private Belvefen.Drawing.Rectangle rectangleDoor2Transparent;

    private Belvefen.Drawing.Rectangle rectangleDoor2Top;

    private Belvefen.Drawing.Rectangle rectangleDoor2Bottom;

    /// <summary>
    /// Follows three Rectangle fields: rectangleDoor2Transparent, rectangleDoor2Top and
    /// rectangleDoor2Bottom. groupWidth, declared further down, follows the matching three fields
    /// that have no Door2 suffix.
    /// </summary>
    private Belvefen.Drawing.Group groupWidthDoor2;

    /// <summary>
    /// Unlike the other Door2 fields in this opening section, rectangleDoor2 has no counterpart
    /// without the suffix. groupHeight follows only rectangleDoorLeft, rectangleDoorRight and
    /// polylineSize.
    /// </summary>
    private Belvefen.Drawing.Rectangle rectangleDoor2;

    private Belvefen.Drawing.Rectangle rectangleDoor2Left;

    private Belvefen.Drawing.Rectangle rectangleDoor2Right;

    private Belvefen.Drawing.Polyline polylineSizeDoor2;

    /// <summary>
    /// Follows four fields: rectangleDoor2, rectangleDoor2Left, rectangleDoor2Right and
    /// polylineSizeDoor2. Its counterpart groupHeight follows three.
    /// </summary>
    private Belvefen.Drawing.Group groupHeightDoor2;

    private Belvefen.Drawing.Rectangle rectangle1053;

    private Belvefen.Drawing.Rectangle rectangle1054;

    /// <summary>
    /// The three hinge Group fields that end in Door2 each follow a pair of Rectangle fields. The
    /// pairs are 1053/1054 for the bottom, 1055/1056 for the top and 1057/1058 for the middle.
    /// </summary>
    private Belvefen.Drawing.Group groupHingeBottomDoor2;

    private Belvefen.Drawing.Rectangle rectangle1055;

    private Belvefen.Drawing.Rectangle rectangle1056;

    private Belvefen.Drawing.Group groupHingeTopDoor2;

    private Belvefen.Drawing.Rectangle rectangle1057;

    private Belvefen.Drawing.Rectangle rectangle1058;

    private Belvefen.Drawing.Group groupHingeMiddleDoor2;

    /// <summary>
    /// Declared directly after the three Door2 hinge groups (bottom, top, middle), in the same
    /// order that groupHinge uses after its own three groups.
    /// </summary>
    private Belvefen.Drawing.Group groupHingeDoor2;

    private Belvefen.Drawing.Rectangle rectangleTransparent;

    private Belvefen.Drawing.Rectangle rectangleDoorTop;

    private Belvefen.Drawing.Rectangle rectangleDoorBottom;

    private Belvefen.Drawing.Group groupWidth;

    private Belvefen.Drawing.Rectangle rectangleDoorLeft;

    private Belvefen.Drawing.Rectangle rectangleDoorRight;

    private Belvefen.Drawing.Polyline polylineSize;

    private Belvefen.Drawing.Group groupHeight;

    private Belvefen.Drawing.Rectangle rectangle1046;

    private Belvefen.Drawing.Rectangle rectangle1047;

    /// <summary>
    /// The numbers in the rectangle names do not follow declaration order. The pair 1046/1047
    /// before groupHingeBottom is declared ahead of 1044/1045 before groupHingeTop. A field's
    /// number therefore says nothing about where it is declared.
    /// </summary>
    private Belvefen.Drawing.Group groupHingeBottom;

    private Belvefen.Drawing.Rectangle rectangle1044;

    private Belvefen.Drawing.Rectangle rectangle1045;

    private Belvefen.Drawing.Group groupHingeTop;

    private Belvefen.Drawing.Rectangle rectangle1048;

    private Belvefen.Drawing.Rectangle rectangle1049;

    private Belvefen.Drawing.Group groupHingeMiddle;

    private Belvefen.Drawing.Group groupHinge;

    /// <summary>
    /// pointText4 is the only PointText field in the class. Every other drawing field is a
    /// Rectangle, Polyline, Ellipse or Group.
    /// </summary>
    private Belvefen.Drawing.PointText pointText4;

    /// <summary>
    /// A run of 137 Rectangle fields starts here: rectangle1124 through rectangle1260, numbered one
    /// after another. It ends just before group42 and group43.
    /// </summary>
    private Belvefen.Drawing.Rectangle rectangle1124;

    private Belvefen.Drawing.Rectangle rectangle1125;

    private Belvefen.Drawing.Rectangle rectangle1126;

    private Belvefen.Drawing.Rectangle rectangle1127;

    private Belvefen.Drawing.Rectangle rectangle1128;

    private Belvefen.Drawing.Rectangle rectangle1129;

    private Belvefen.Drawing.Rectangle rectangle1130;

    private Belvefen.Drawing.Rectangle rectangle1131;

    private Belvefen.Drawing.Rectangle rectangle1132;

    private Belvefen.Drawing.Rectangle rectangle1133;

    private Belvefen.Drawing.Rectangle rectangle1134;

    private Belvefen.Drawing.Rectangle rectangle1135;

    private Belvefen.Drawing.Rectangle rectangle1136;

    private Belvefen.Drawing.Rectangle rectangle1137;

    private Belvefen.Drawing.Rectangle rectangle1138;

    private Belvefen.Drawing.Rectangle rectangle1139;

    private Belvefen.Drawing.Rectangle rectangle1140;

    private Belvefen.Drawing.Rectangle rectangle1141;

    private Belvefen.Drawing.Rectangle rectangle1142;

    private Belvefen.Drawing.Rectangle rectangle1143;

    private Belvefen.Drawing.Rectangle rectangle1144;

    private Belvefen.Drawing.Rectangle rectangle1145;

    private Belvefen.Drawing.Rectangle rectangle1146;

    private Belvefen.Drawing.Rectangle rectangle1147;

    private Belvefen.Drawing.Rectangle rectangle1148;

    private Belvefen.Drawing.Rectangle rectangle1149;

    private Belvefen.Drawing.Rectangle rectangle1150;

    private Belvefen.Drawing.Rectangle rectangle1151;

    private Belvefen.Drawing.Rectangle rectangle1152;

    private Belvefen.Drawing.Rectangle rectangle1153;

    private Belvefen.Drawing.Rectangle rectangle1154;

    private Belvefen.Drawing.Rectangle rectangle1155;

    private Belvefen.Drawing.Rectangle rectangle1156;

    private Belvefen.Drawing.Rectangle rectangle1157;

    private Belvefen.Drawing.Rectangle rectangle1158;

    private Belvefen.Drawing.Rectangle rectangle1159;

    private Belvefen.Drawing.Rectangle rectangle1160;

    private Belvefen.Drawing.Rectangle rectangle1161;

    private Belvefen.Drawing.Rectangle rectangle1162;

    private Belvefen.Drawing.Rectangle rectangle1163;

    private Belvefen.Drawing.Rectangle rectangle1164;

    private Belvefen.Drawing.Rectangle rectangle1165;

    private Belvefen.Drawing.Rectangle rectangle1166;

    private Belvefen.Drawing.Rectangle rectangle1167;

    private Belvefen.Drawing.Rectangle rectangle1168;

    private Belvefen.Drawing.Rectangle rectangle1169;

    private Belvefen.Drawing.Rectangle rectangle1170;

    private Belvefen.Drawing.Rectangle rectangle1171;

    private Belvefen.Drawing.Rectangle rectangle1172;

    private Belvefen.Drawing.Rectangle rectangle1173;

    private Belvefen.Drawing.Rectangle rectangle1174;

    private Belvefen.Drawing.Rectangle rectangle1175;

    private Belvefen.Drawing.Rectangle rectangle1176;

    private Belvefen.Drawing.Rectangle rectangle1177;

    private Belvefen.Drawing.Rectangle rectangle1178;

    private Belvefen.Drawing.Rectangle rectangle1179;

    private Belvefen.Drawing.Rectangle rectangle1180;

    private Belvefen.Drawing.Rectangle rectangle1181;

    private Belvefen.Drawing.Rectangle rectangle1182;

    private Belvefen.Drawing.Rectangle rectangle1183;

    private Belvefen.Drawing.Rectangle rectangle1184;

    private Belvefen.Drawing.Rectangle rectangle1185;

    private Belvefen.Drawing.Rectangle rectangle1186;

    private Belvefen.Drawing.Rectangle rectangle1187;

    private Belvefen.Drawing.Rectangle rectangle1188;

    private Belvefen.Drawing.Rectangle rectangle1189;

    private Belvefen.Drawing.Rectangle rectangle1190;

    private Belvefen.Drawing.Rectangle rectangle1191;

    private Belvefen.Drawing.Rectangle rectangle1192;

    private Belvefen.Drawing.Rectangle rectangle1193;

    private Belvefen.Drawing.Rectangle rectangle1194;

    private Belvefen.Drawing.Rectangle rectangle1195;

    private Belvefen.Drawing.Rectangle rectangle1196;

    private Belvefen.Drawing.Rectangle rectangle1197;

    private Belvefen.Drawing.Rectangle rectangle1198;

    private Belvefen.Drawing.Rectangle rectangle1199;

    private Belvefen.Drawing.Rectangle rectangle1200;

    private Belvefen.Drawing.Rectangle rectangle1201;

    private Belvefen.Drawing.Rectangle rectangle1202;

    private Belvefen.Drawing.Rectangle rectangle1203;

    private Belvefen.Drawing.Rectangle rectangle1204;

    private Belvefen.Drawing.Rectangle rectangle1205;

    private Belvefen.Drawing.Rectangle rectangle1206;

    private Belvefen.Drawing.Rectangle rectangle1207;

    private Belvefen.Drawing.Rectangle rectangle1208;

    private Belvefen.Drawing.Rectangle rectangle1209;

    private Belvefen.Drawing.Rectangle rectangle1210;

    private Belvefen.Drawing.Rectangle rectangle1211;

    private Belvefen.Drawing.Rectangle rectangle1212;

    private Belvefen.Drawing.Rectangle rectangle1213;

    private Belvefen.Drawing.Rectangle rectangle1214;

    private Belvefen.Drawing.Rectangle rectangle1215;

    private Belvefen.Drawing.Rectangle rectangle1216;

    private Belvefen.Drawing.Rectangle rectangle1217;

    private Belvefen.Drawing.Rectangle rectangle1218;

    private Belvefen.Drawing.Rectangle rectangle1219;

    private Belvefen.Drawing.Rectangle rectangle1220;

    private Belvefen.Drawing.Rectangle rectangle1221;

    private Belvefen.Drawing.Rectangle rectangle1222;

    private Belvefen.Drawing.Rectangle rectangle1223;

    private Belvefen.Drawing.Rectangle rectangle1224;

    private Belvefen.Drawing.Rectangle rectangle1225;

    private Belvefen.Drawing.Rectangle rectangle1226;

    private Belvefen.Drawing.Rectangle rectangle1227;

    private Belvefen.Drawing.Rectangle rectangle1228;

    private Belvefen.Drawing.Rectangle rectangle1229;

    private Belvefen.Drawing.Rectangle rectangle1230;

    private Belvefen.Drawing.Rectangle rectangle1231;

    private Belvefen.Drawing.Rectangle rectangle1232;

    private Belvefen.Drawing.Rectangle rectangle1233;

    private Belvefen.Drawing.Rectangle rectangle1234;

    private Belvefen.Drawing.Rectangle rectangle1235;

    private Belvefen.Drawing.Rectangle rectangle1236;

    private Belvefen.Drawing.Rectangle rectangle1237;

    private Belvefen.Drawing.Rectangle rectangle1238;

    private Belvefen.Drawing.Rectangle rectangle1239;

    private Belvefen.Drawing.Rectangle rectangle1240;

    private Belvefen.Drawing.Rectangle rectangle1241;

    private Belvefen.Drawing.Rectangle rectangle1242;

    private Belvefen.Drawing.Rectangle rectangle1243;

    private Belvefen.Drawing.Rectangle rectangle1244;

    private Belvefen.Drawing.Rectangle rectangle1245;

    private Belvefen.Drawing.Rectangle rectangle1246;

    private Belvefen.Drawing.Rectangle rectangle1247;

    private Belvefen.Drawing.Rectangle rectangle1248;

    private Belvefen.Drawing.Rectangle rectangle1249;

    private Belvefen.Drawing.Rectangle rectangle1250;

    private Belvefen.Drawing.Rectangle rectangle1251;

    private Belvefen.Drawing.Rectangle rectangle1252;

    private Belvefen.Drawing.Rectangle rectangle1253;

    private Belvefen.Drawing.Rectangle rectangle1254;

    private Belvefen.Drawing.Rectangle rectangle1255;

    private Belvefen.Drawing.Rectangle rectangle1256;

    private Belvefen.Drawing.Rectangle rectangle1257;

    private Belvefen.Drawing.Rectangle rectangle1258;

    private Belvefen.Drawing.Rectangle rectangle1259;

    private Belvefen.Drawing.Rectangle rectangle1260;

    /// <summary>
    /// group42 and group43 are declared back to back after the 137-field run. No Rectangle field
    /// lies between them.
    /// </summary>
    private Belvefen.Drawing.Group group42;

    private Belvefen.Drawing.Group group43;

    /// <summary>
    /// A second, shorter run starts here: 105 Rectangle fields, rectangle1261 through
    /// rectangle1365. groupVentilation395Door2 follows it directly, with no intermediate Group.
    /// </summary>
    private Belvefen.Drawing.Rectangle rectangle1261;

    private Belvefen.Drawing.Rectangle rectangle1262;

    private Belvefen.Drawing.Rectangle rectangle1263;

    private Belvefen.Drawing.Rectangle rectangle1264;

    private Belvefen.Drawing.Rectangle rectangle1265;

    private Belvefen.Drawing.Rectangle rectangle1266;

    private Belvefen.Drawing.Rectangle rectangle1267;

    private Belvefen.Drawing.Rectangle rectangle1268;

    private Belvefen.Drawing.Rectangle rectangle1269;

    private Belvefen.Drawing.Rectangle rectangle1270;

    private Belvefen.Drawing.Rectangle rectangle1271;

    private Belvefen.Drawing.Rectangle rectangle1272;

    private Belvefen.Drawing.Rectangle rectangle1273;

    private Belvefen.Drawing.Rectangle rectangle1274;

    private Belvefen.Drawing.Rectangle rectangle1275;

    private Belvefen.Drawing.Rectangle rectangle1276;

    private Belvefen.Drawing.Rectangle rectangle1277;

    private Belvefen.Drawing.Rectangle rectangle1278;

    private Belvefen.Drawing.Rectangle rectangle1279;

    private Belvefen.Drawing.Rectangle rectangle1280;

    private Belvefen.Drawing.Rectangle rectangle1281;

    private Belvefen.Drawing.Rectangle rectangle1282;

    private Belvefen.Drawing.Rectangle rectangle1283;

    private Belvefen.Drawing.Rectangle rectangle1284;

    private Belvefen.Drawing.Rectangle rectangle1285;

    private Belvefen.Drawing.Rectangle rectangle1286;

    private Belvefen.Drawing.Rectangle rectangle1287;

    private Belvefen.Drawing.Rectangle rectangle1288;

    private Belvefen.Drawing.Rectangle rectangle1289;

    private Belvefen.Drawing.Rectangle rectangle1290;

    private Belvefen.Drawing.Rectangle rectangle1291;

    private Belvefen.Drawing.Rectangle rectangle1292;

    private Belvefen.Drawing.Rectangle rectangle1293;

    private Belvefen.Drawing.Rectangle rectangle1294;

    private Belvefen.Drawing.Rectangle rectangle1295;

    private Belvefen.Drawing.Rectangle rectangle1296;

    private Belvefen.Drawing.Rectangle rectangle1297;

    private Belvefen.Drawing.Rectangle rectangle1298;

    private Belvefen.Drawing.Rectangle rectangle1299;

    private Belvefen.Drawing.Rectangle rectangle1300;

    private Belvefen.Drawing.Rectangle rectangle1301;

    private Belvefen.Drawing.Rectangle rectangle1302;

    private Belvefen.Drawing.Rectangle rectangle1303;

    private Belvefen.Drawing.Rectangle rectangle1304;

    private Belvefen.Drawing.Rectangle rectangle1305;

    private Belvefen.Drawing.Rectangle rectangle1306;

    private Belvefen.Drawing.Rectangle rectangle1307;

    private Belvefen.Drawing.Rectangle rectangle1308;

    private Belvefen.Drawing.Rectangle rectangle1309;

    private Belvefen.Drawing.Rectangle rectangle1310;

    private Belvefen.Drawing.Rectangle rectangle1311;

    private Belvefen.Drawing.Rectangle rectangle1312;

    private Belvefen.Drawing.Rectangle rectangle1313;

    private Belvefen.Drawing.Rectangle rectangle1314;

    private Belvefen.Drawing.Rectangle rectangle1315;

    private Belvefen.Drawing.Rectangle rectangle1316;

    private Belvefen.Drawing.Rectangle rectangle1317;

    private Belvefen.Drawing.Rectangle rectangle1318;

    private Belvefen.Drawing.Rectangle rectangle1319;

    private Belvefen.Drawing.Rectangle rectangle1320;

    private Belvefen.Drawing.Rectangle rectangle1321;

    private Belvefen.Drawing.Rectangle rectangle1322;

    private Belvefen.Drawing.Rectangle rectangle1323;

    private Belvefen.Drawing.Rectangle rectangle1324;

    private Belvefen.Drawing.Rectangle rectangle1325;

    private Belvefen.Drawing.Rectangle rectangle1326;

    private Belvefen.Drawing.Rectangle rectangle1327;

    private Belvefen.Drawing.Rectangle rectangle1328;

    private Belvefen.Drawing.Rectangle rectangle1329;

    private Belvefen.Drawing.Rectangle rectangle1330;

    private Belvefen.Drawing.Rectangle rectangle1331;

    private Belvefen.Drawing.Rectangle rectangle1332;

    private Belvefen.Drawing.Rectangle rectangle1333;

    private Belvefen.Drawing.Rectangle rectangle1334;

    private Belvefen.Drawing.Rectangle rectangle1335;

    private Belvefen.Drawing.Rectangle rectangle1336;

    private Belvefen.Drawing.Rectangle rectangle1337;

    private Belvefen.Drawing.Rectangle rectangle1338;

    private Belvefen.Drawing.Rectangle rectangle1339;

    private Belvefen.Drawing.Rectangle rectangle1340;

    private Belvefen.Drawing.Rectangle rectangle1341;

    private Belvefen.Drawing.Rectangle rectangle1342;

    private Belvefen.Drawing.Rectangle rectangle1343;

    private Belvefen.Drawing.Rectangle rectangle1344;

    private Belvefen.Drawing.Rectangle rectangle1345;

    private Belvefen.Drawing.Rectangle rectangle1346;

    private Belvefen.Drawing.Rectangle rectangle1347;

    private Belvefen.Drawing.Rectangle rectangle1348;

    private Belvefen.Drawing.Rectangle rectangle1349;

    private Belvefen.Drawing.Rectangle rectangle1350;

    private Belvefen.Drawing.Rectangle rectangle1351;

    private Belvefen.Drawing.Rectangle rectangle1352;

    private Belvefen.Drawing.Rectangle rectangle1353;

    private Belvefen.Drawing.Rectangle rectangle1354;

    private Belvefen.Drawing.Rectangle rectangle1355;

    private Belvefen.Drawing.Rectangle rectangle1356;

    private Belvefen.Drawing.Rectangle rectangle1357;

    private Belvefen.Drawing.Rectangle rectangle1358;

    private Belvefen.Drawing.Rectangle rectangle1359;

    private Belvefen.Drawing.Rectangle rectangle1360;

    private Belvefen.Drawing.Rectangle rectangle1361;

    private Belvefen.Drawing.Rectangle rectangle1362;

    private Belvefen.Drawing.Rectangle rectangle1363;

    private Belvefen.Drawing.Rectangle rectangle1364;

    private Belvefen.Drawing.Rectangle rectangle1365;

    /// <summary>
    /// Of the Door2 Group fields with names starting groupVentilation, only this one is preceded by
    /// the 137-field and 105-field runs rather than by Group fields over runs of 21 rectangles.
    /// </summary>
    private Belvefen.Drawing.Group groupVentilation395Door2;

    private Belvefen.Drawing.Rectangle rectangle1082;

    private Belvefen.Drawing.Rectangle rectangle1083;

    private Belvefen.Drawing.Rectangle rectangle1084;

    private Belvefen.Drawing.Rectangle rectangle1085;

    private Belvefen.Drawing.Rectangle rectangle1086;

    private Belvefen.Drawing.Rectangle rectangle1087;

    private Belvefen.Drawing.Rectangle rectangle1088;

    private Belvefen.Drawing.Rectangle rectangle1089;

    private Belvefen.Drawing.Rectangle rectangle1090;

    private Belvefen.Drawing.Rectangle rectangle1091;

    private Belvefen.Drawing.Rectangle rectangle1092;

    private Belvefen.Drawing.Rectangle rectangle1093;

    private Belvefen.Drawing.Rectangle rectangle1094;

    private Belvefen.Drawing.Rectangle rectangle1095;

    private Belvefen.Drawing.Rectangle rectangle1096;

    private Belvefen.Drawing.Rectangle rectangle1097;

    private Belvefen.Drawing.Rectangle rectangle1098;

    private Belvefen.Drawing.Rectangle rectangle1099;

    private Belvefen.Drawing.Rectangle rectangle1100;

    private Belvefen.Drawing.Rectangle rectangle1101;

    private Belvefen.Drawing.Rectangle rectangle1102;

    /// <summary>
    /// group40 follows 21 Rectangle fields, rectangle1082 through rectangle1102. This 21-field
    /// layout repeats for group47, group48 and group50.
    /// </summary>
    private Belvefen.Drawing.Group group40;

    private Belvefen.Drawing.Rectangle rectangle1366;

    private Belvefen.Drawing.Rectangle rectangle1367;

    private Belvefen.Drawing.Rectangle rectangle1368;

    private Belvefen.Drawing.Rectangle rectangle1369;

    private Belvefen.Drawing.Rectangle rectangle1370;

    private Belvefen.Drawing.Rectangle rectangle1371;

    private Belvefen.Drawing.Rectangle rectangle1372;

    private Belvefen.Drawing.Rectangle rectangle1373;

    private Belvefen.Drawing.Rectangle rectangle1374;

    private Belvefen.Drawing.Rectangle rectangle1375;

    private Belvefen.Drawing.Rectangle rectangle1376;

    private Belvefen.Drawing.Rectangle rectangle1377;

    private Belvefen.Drawing.Rectangle rectangle1378;

    private Belvefen.Drawing.Rectangle rectangle1379;

    private Belvefen.Drawing.Rectangle rectangle1380;

    private Belvefen.Drawing.Rectangle rectangle1381;

    private Belvefen.Drawing.Rectangle rectangle1382;

    private Belvefen.Drawing.Rectangle rectangle1383;

    private Belvefen.Drawing.Rectangle rectangle1384;

    private Belvefen.Drawing.Rectangle rectangle1385;

    private Belvefen.Drawing.Rectangle rectangle1386;

    private Belvefen.Drawing.Group group47;

    private Belvefen.Drawing.Rectangle rectangle1387;

    private Belvefen.Drawing.Rectangle rectangle1388;

    private Belvefen.Drawing.Rectangle rectangle1389;

    private Belvefen.Drawing.Rectangle rectangle1390;

    private Belvefen.Drawing.Rectangle rectangle1391;

    private Belvefen.Drawing.Rectangle rectangle1392;

    private Belvefen.Drawing.Rectangle rectangle1393;

    private Belvefen.Drawing.Rectangle rectangle1394;

    private Belvefen.Drawing.Rectangle rectangle1395;

    private Belvefen.Drawing.Rectangle rectangle1396;

    private Belvefen.Drawing.Rectangle rectangle1397;

    private Belvefen.Drawing.Rectangle rectangle1398;

    private Belvefen.Drawing.Rectangle rectangle1399;

    private Belvefen.Drawing.Rectangle rectangle1400;

    private Belvefen.Drawing.Rectangle rectangle1401;

    private Belvefen.Drawing.Rectangle rectangle1402;

    private Belvefen.Drawing.Rectangle rectangle1403;

    private Belvefen.Drawing.Rectangle rectangle1404;

    private Belvefen.Drawing.Rectangle rectangle1405;

    private Belvefen.Drawing.Rectangle rectangle1406;

    private Belvefen.Drawing.Rectangle rectangle1407;

    private Belvefen.Drawing.Group group48;

    private Belvefen.Drawing.Rectangle rectangle1408;

    private Belvefen.Drawing.Rectangle rectangle1409;

    private Belvefen.Drawing.Rectangle rectangle1410;

    private Belvefen.Drawing.Rectangle rectangle1411;

    private Belvefen.Drawing.Rectangle rectangle1412;

    private Belvefen.Drawing.Rectangle rectangle1413;

    private Belvefen.Drawing.Rectangle rectangle1414;

    private Belvefen.Drawing.Rectangle rectangle1415;

    private Belvefen.Drawing.Rectangle rectangle1416;

    private Belvefen.Drawing.Rectangle rectangle1417;

    private Belvefen.Drawing.Rectangle rectangle1418;

    private Belvefen.Drawing.Rectangle rectangle1419;

    private Belvefen.Drawing.Rectangle rectangle1420;

    private Belvefen.Drawing.Rectangle rectangle1421;

    private Belvefen.Drawing.Rectangle rectangle1422;

    private Belvefen.Drawing.Rectangle rectangle1423;

    private Belvefen.Drawing.Rectangle rectangle1424;

    private Belvefen.Drawing.Rectangle rectangle1425;

    private Belvefen.Drawing.Rectangle rectangle1426;

    private Belvefen.Drawing.Rectangle rectangle1427;

    private Belvefen.Drawing.Rectangle rectangle1428;

    private Belvefen.Drawing.Group group50;

    /// <summary>
    /// Follows four Group fields (group40, group47, group48, group50), each of which follows 21
    /// Rectangle fields. That makes 84 Rectangle fields declared since groupVentilation395Door2.
    /// </summary>
    private Belvefen.Drawing.Group groupVentilation495Door2;

    private Belvefen.Drawing.Rectangle rectangle1429;

    private Belvefen.Drawing.Rectangle rectangle1430;

    private Belvefen.Drawing.Rectangle rectangle1431;

    private Belvefen.Drawing.Rectangle rectangle1432;

    private Belvefen.Drawing.Rectangle rectangle1433;

    private Belvefen.Drawing.Rectangle rectangle1434;

    private Belvefen.Drawing.Rectangle rectangle1435;

    private Belvefen.Drawing.Rectangle rectangle1436;

    private Belvefen.Drawing.Rectangle rectangle1437;

    private Belvefen.Drawing.Rectangle rectangle1438;

    private Belvefen.Drawing.Rectangle rectangle1439;

    private Belvefen.Drawing.Rectangle rectangle1440;

    private Belvefen.Drawing.Rectangle rectangle1441;

    private Belvefen.Drawing.Rectangle rectangle1442;

    private Belvefen.Drawing.Rectangle rectangle1443;

    private Belvefen.Drawing.Rectangle rectangle1444;

    private Belvefen.Drawing.Rectangle rectangle1445;

    private Belvefen.Drawing.Rectangle rectangle1446;

    private Belvefen.Drawing.Rectangle rectangle1447;

    private Belvefen.Drawing.Rectangle rectangle1448;

    private Belvefen.Drawing.Rectangle rectangle1449;

    private Belvefen.Drawing.Group group51;

    private Belvefen.Drawing.Rectangle rectangle1450;

    private Belvefen.Drawing.Rectangle rectangle1451;

    private Belvefen.Drawing.Rectangle rectangle1452;

    private Belvefen.Drawing.Rectangle rectangle1453;

    private Belvefen.Drawing.Rectangle rectangle1454;

    private Belvefen.Drawing.Rectangle rectangle1455;

    private Belvefen.Drawing.Rectangle rectangle1456;

    private Belvefen.Drawing.Rectangle rectangle1457;

    private Belvefen.Drawing.Rectangle rectangle1458;

    private Belvefen.Drawing.Rectangle rectangle1459;

    private Belvefen.Drawing.Rectangle rectangle1460;

    private Belvefen.Drawing.Rectangle rectangle1461;

    private Belvefen.Drawing.Rectangle rectangle1462;

    private Belvefen.Drawing.Rectangle rectangle1463;

    private Belvefen.Drawing.Rectangle rectangle1464;

    private Belvefen.Drawing.Rectangle rectangle1465;

    private Belvefen.Drawing.Rectangle rectangle1466;

    private Belvefen.Drawing.Rectangle rectangle1467;

    private Belvefen.Drawing.Rectangle rectangle1468;

    private Belvefen.Drawing.Rectangle rectangle1469;

    private Belvefen.Drawing.Rectangle rectangle1470;

    private Belvefen.Drawing.Group group52;

    /// <summary>
    /// Follows two Group fields, group51 and group52, each after 21 Rectangle fields numbered in
    /// sequence: 1429 to 1449 and 1450 to 1470.
    /// </summary>
    private Belvefen.Drawing.Group groupVentilation545Door2;

    private Belvefen.Drawing.Rectangle rectangle1103;

    private Belvefen.Drawing.Rectangle rectangle1104;

    private Belvefen.Drawing.Rectangle rectangle1105;

    private Belvefen.Drawing.Rectangle rectangle1106;

    private Belvefen.Drawing.Rectangle rectangle1107;

    private Belvefen.Drawing.Rectangle rectangle1108;

    private Belvefen.Drawing.Rectangle rectangle1109;

    private Belvefen.Drawing.Rectangle rectangle1110;

    private Belvefen.Drawing.Rectangle rectangle1111;

    private Belvefen.Drawing.Rectangle rectangle1112;

    private Belvefen.Drawing.Rectangle rectangle1113;

    private Belvefen.Drawing.Rectangle rectangle1114;

    private Belvefen.Drawing.Rectangle rectangle1115;

    private Belvefen.Drawing.Rectangle rectangle1116;

    private Belvefen.Drawing.Rectangle rectangle1117;

    private Belvefen.Drawing.Rectangle rectangle1118;

    private Belvefen.Drawing.Rectangle rectangle1119;

    private Belvefen.Drawing.Rectangle rectangle1120;

    private Belvefen.Drawing.Rectangle rectangle1121;

    private Belvefen.Drawing.Rectangle rectangle1122;

    private Belvefen.Drawing.Rectangle rectangle1123;

    /// <summary>
    /// group41 follows rectangle1103 through rectangle1123. This range lies inside the 1082 to 1123
    /// span that group40 also draws from, even though the two are declared far apart.
    /// </summary>
    private Belvefen.Drawing.Group group41;

    private Belvefen.Drawing.Rectangle rectangle1471;

    private Belvefen.Drawing.Rectangle rectangle1472;

    private Belvefen.Drawing.Rectangle rectangle1473;

    private Belvefen.Drawing.Rectangle rectangle1474;

    private Belvefen.Drawing.Rectangle rectangle1475;

    private Belvefen.Drawing.Rectangle rectangle1476;

    private Belvefen.Drawing.Rectangle rectangle1477;

    private Belvefen.Drawing.Rectangle rectangle1478;

    private Belvefen.Drawing.Rectangle rectangle1479;

    private Belvefen.Drawing.Rectangle rectangle1480;

    private Belvefen.Drawing.Rectangle rectangle1481;

    private Belvefen.Drawing.Rectangle rectangle1482;

    private Belvefen.Drawing.Rectangle rectangle1483;

    private Belvefen.Drawing.Rectangle rectangle1484;

    private Belvefen.Drawing.Rectangle rectangle1485;

    private Belvefen.Drawing.Rectangle rectangle1486;

    private Belvefen.Drawing.Rectangle rectangle1487;

    private Belvefen.Drawing.Rectangle rectangle1488;

    private Belvefen.Drawing.Rectangle rectangle1489;

    private Belvefen.Drawing.Rectangle rectangle1490;

    private Belvefen.Drawing.Rectangle rectangle1491;

    private Belvefen.Drawing.Group group53;

    /// <summary>
    /// Follows group41 and group53, each after 21 Rectangle fields, which is the same two-group
    /// layout as groupVentilation545Door2.
    /// </summary>
    private Belvefen.Drawing.Group groupVentilation595Door2;

    /// <summary>
    /// This run holds 42 Rectangle fields with no Group between them: rectangle1061 through
    /// rectangle1081, then rectangle1492 through rectangle1512. group55 is the first Group after
    /// all 42.
    /// </summary>
    private Belvefen.Drawing.Rectangle rectangle1061;

    private Belvefen.Drawing.Rectangle rectangle1062;

    private Belvefen.Drawing.Rectangle rectangle1063;

    private Belvefen.Drawing.Rectangle rectangle1064;

    private Belvefen.Drawing.Rectangle rectangle1065;

    private Belvefen.Drawing.Rectangle rectangle1066;

    private Belvefen.Drawing.Rectangle rectangle1067;

    private Belvefen.Drawing.Rectangle rectangle1068;

    private Belvefen.Drawing.Rectangle rectangle1069;

    private Belvefen.Drawing.Rectangle rectangle1070;

    private Belvefen.Drawing.Rectangle rectangle1071;

    private Belvefen.Drawing.Rectangle rectangle1072;

    private Belvefen.Drawing.Rectangle rectangle1073;

    private Belvefen.Drawing.Rectangle rectangle1074;

    private Belvefen.Drawing.Rectangle rectangle1075;

    private Belvefen.Drawing.Rectangle rectangle1076;

    private Belvefen.Drawing.Rectangle rectangle1077;

    private Belvefen.Drawing.Rectangle rectangle1078;

    private Belvefen.Drawing.Rectangle rectangle1079;

    private Belvefen.Drawing.Rectangle rectangle1080;

    private Belvefen.Drawing.Rectangle rectangle1081;

    private Belvefen.Drawing.Rectangle rectangle1492;

    private Belvefen.Drawing.Rectangle rectangle1493;

    private Belvefen.Drawing.Rectangle rectangle1494;

    private Belvefen.Drawing.Rectangle rectangle1495;

    private Belvefen.Drawing.Rectangle rectangle1496;

    private Belvefen.Drawing.Rectangle rectangle1497;

    private Belvefen.Drawing.Rectangle rectangle1498;

    private Belvefen.Drawing.Rectangle rectangle1499;

    private Belvefen.Drawing.Rectangle rectangle1500;

    private Belvefen.Drawing.Rectangle rectangle1501;

    private Belvefen.Drawing.Rectangle rectangle1502;

    private Belvefen.Drawing.Rectangle rectangle1503;

    private Belvefen.Drawing.Rectangle rectangle1504;

    private Belvefen.Drawing.Rectangle rectangle1505;

    private Belvefen.Drawing.Rectangle rectangle1506;

    private Belvefen.Drawing.Rectangle rectangle1507;

    private Belvefen.Drawing.Rectangle rectangle1508;

    private Belvefen.Drawing.Rectangle rectangle1509;

    private Belvefen.Drawing.Rectangle rectangle1510;

    private Belvefen.Drawing.Rectangle rectangle1511;

    private Belvefen.Drawing.Rectangle rectangle1512;

    private Belvefen.Drawing.Group group55;

    private Belvefen.Drawing.Rectangle rectangle1513;

    private Belvefen.Drawing.Rectangle rectangle1514;

    private Belvefen.Drawing.Rectangle rectangle1515;

    private Belvefen.Drawing.Rectangle rectangle1516;

    private Belvefen.Drawing.Rectangle rectangle1517;

    private Belvefen.Drawing.Rectangle rectangle1518;

    private Belvefen.Drawing.Rectangle rectangle1519;

    private Belvefen.Drawing.Rectangle rectangle1520;

    private Belvefen.Drawing.Rectangle rectangle1521;

    private Belvefen.Drawing.Rectangle rectangle1522;

    private Belvefen.Drawing.Rectangle rectangle1523;

    private Belvefen.Drawing.Rectangle rectangle1524;

    private Belvefen.Drawing.Rectangle rectangle1525;

    private Belvefen.Drawing.Rectangle rectangle1526;

    private Belvefen.Drawing.Rectangle rectangle1527;

    private Belvefen.Drawing.Rectangle rectangle1528;

    private Belvefen.Drawing.Rectangle rectangle1529;

    private Belvefen.Drawing.Rectangle rectangle1530;

    private Belvefen.Drawing.Rectangle rectangle1531;

    private Belvefen.Drawing.Rectangle rectangle1532;

    private Belvefen.Drawing.Rectangle rectangle1533;

    private Belvefen.Drawing.Group group56;

    /// <summary>
    /// Follows group55 and group56. group55 sits after the 42-field run and group56 after 21
    /// Rectangle fields (1513 to 1533).
    /// </summary>
    private Belvefen.Drawing.Group groupVentilation672Door2;

    /// <summary>
    /// Declared directly after groupVentilation672Door2. The Group fields in the Door2 sections
    /// that have names starting groupVentilation end here.
    /// </summary>
    private Belvefen.Drawing.Group groupVentilationDoor2;

    /// <summary>
    /// From here through groupVentilation1342 there are six Group fields: group30, group33,
    /// group34, group35, group37 and group38. Each follows 21 Rectangle fields, numbered in
    /// sequence from rectangle915 to rectangle1040.
    /// </summary>
    private Belvefen.Drawing.Rectangle rectangle915;

    private Belvefen.Drawing.Rectangle rectangle916;

    private Belvefen.Drawing.Rectangle rectangle917;

    private Belvefen.Drawing.Rectangle rectangle918;

    private Belvefen.Drawing.Rectangle rectangle919;

    private Belvefen.Drawing.Rectangle rectangle920;

    private Belvefen.Drawing.Rectangle rectangle921;

    private Belvefen.Drawing.Rectangle rectangle922;

    private Belvefen.Drawing.Rectangle rectangle923;

    private Belvefen.Drawing.Rectangle rectangle924;

    private Belvefen.Drawing.Rectangle rectangle925;

    private Belvefen.Drawing.Rectangle rectangle926;

    private Belvefen.Drawing.Rectangle rectangle927;

    private Belvefen.Drawing.Rectangle rectangle928;

    private Belvefen.Drawing.Rectangle rectangle929;

    private Belvefen.Drawing.Rectangle rectangle930;

    private Belvefen.Drawing.Rectangle rectangle931;

    private Belvefen.Drawing.Rectangle rectangle932;

    private Belvefen.Drawing.Rectangle rectangle933;

    private Belvefen.Drawing.Rectangle rectangle934;

    private Belvefen.Drawing.Rectangle rectangle935;

    private Belvefen.Drawing.Group group30;

    private Belvefen.Drawing.Rectangle rectangle936;

    private Belvefen.Drawing.Rectangle rectangle937;

    private Belvefen.Drawing.Rectangle rectangle938;

    private Belvefen.Drawing.Rectangle rectangle939;

    private Belvefen.Drawing.Rectangle rectangle940;

    private Belvefen.Drawing.Rectangle rectangle941;

    private Belvefen.Drawing.Rectangle rectangle942;

    private Belvefen.Drawing.Rectangle rectangle943;

    private Belvefen.Drawing.Rectangle rectangle944;

    private Belvefen.Drawing.Rectangle rectangle945;

    private Belvefen.Drawing.Rectangle rectangle946;

    private Belvefen.Drawing.Rectangle rectangle947;

    private Belvefen.Drawing.Rectangle rectangle948;

    private Belvefen.Drawing.Rectangle rectangle949;

    private Belvefen.Drawing.Rectangle rectangle950;

    private Belvefen.Drawing.Rectangle rectangle951;

    private Belvefen.Drawing.Rectangle rectangle952;

    private Belvefen.Drawing.Rectangle rectangle953;

    private Belvefen.Drawing.Rectangle rectangle954;

    private Belvefen.Drawing.Rectangle rectangle955;

    private Belvefen.Drawing.Rectangle rectangle956;

    private Belvefen.Drawing.Group group33;

    private Belvefen.Drawing.Rectangle rectangle957;

    private Belvefen.Drawing.Rectangle rectangle958;

    private Belvefen.Drawing.Rectangle rectangle959;

    private Belvefen.Drawing.Rectangle rectangle960;

    private Belvefen.Drawing.Rectangle rectangle961;

    private Belvefen.Drawing.Rectangle rectangle962;

    private Belvefen.Drawing.Rectangle rectangle963;

    private Belvefen.Drawing.Rectangle rectangle964;

    private Belvefen.Drawing.Rectangle rectangle965;

    private Belvefen.Drawing.Rectangle rectangle966;

    private Belvefen.Drawing.Rectangle rectangle967;

    private Belvefen.Drawing.Rectangle rectangle968;

    private Belvefen.Drawing.Rectangle rectangle969;

    private Belvefen.Drawing.Rectangle rectangle970;

    private Belvefen.Drawing.Rectangle rectangle971;

    private Belvefen.Drawing.Rectangle rectangle972;

    private Belvefen.Drawing.Rectangle rectangle973;

    private Belvefen.Drawing.Rectangle rectangle974;

    private Belvefen.Drawing.Rectangle rectangle975;

    private Belvefen.Drawing.Rectangle rectangle976;

    private Belvefen.Drawing.Rectangle rectangle977;

    private Belvefen.Drawing.Group group34;

    private Belvefen.Drawing.Rectangle rectangle978;

    private Belvefen.Drawing.Rectangle rectangle979;

    private Belvefen.Drawing.Rectangle rectangle980;

    private Belvefen.Drawing.Rectangle rectangle981;

    private Belvefen.Drawing.Rectangle rectangle982;

    private Belvefen.Drawing.Rectangle rectangle983;

    private Belvefen.Drawing.Rectangle rectangle984;

    private Belvefen.Drawing.Rectangle rectangle985;

    private Belvefen.Drawing.Rectangle rectangle986;

    private Belvefen.Drawing.Rectangle rectangle987;

    private Belvefen.Drawing.Rectangle rectangle988;

    private Belvefen.Drawing.Rectangle rectangle989;

    private Belvefen.Drawing.Rectangle rectangle990;

    private Belvefen.Drawing.Rectangle rectangle991;

    private Belvefen.Drawing.Rectangle rectangle992;

    private Belvefen.Drawing.Rectangle rectangle993;

    private Belvefen.Drawing.Rectangle rectangle994;

    private Belvefen.Drawing.Rectangle rectangle995;

    private Belvefen.Drawing.Rectangle rectangle996;

    private Belvefen.Drawing.Rectangle rectangle997;

    private Belvefen.Drawing.Rectangle rectangle998;

    private Belvefen.Drawing.Group group35;

    private Belvefen.Drawing.Rectangle rectangle999;

    private Belvefen.Drawing.Rectangle rectangle1000;

    private Belvefen.Drawing.Rectangle rectangle1001;

    private Belvefen.Drawing.Rectangle rectangle1002;

    private Belvefen.Drawing.Rectangle rectangle1003;

    private Belvefen.Drawing.Rectangle rectangle1004;

    private Belvefen.Drawing.Rectangle rectangle1005;

    private Belvefen.Drawing.Rectangle rectangle1006;

    private Belvefen.Drawing.Rectangle rectangle1007;

    private Belvefen.Drawing.Rectangle rectangle1008;

    private Belvefen.Drawing.Rectangle rectangle1009;

    private Belvefen.Drawing.Rectangle rectangle1010;

    private Belvefen.Drawing.Rectangle rectangle1011;

    private Belvefen.Drawing.Rectangle rectangle1012;

    private Belvefen.Drawing.Rectangle rectangle1013;

    private Belvefen.Drawing.Rectangle rectangle1014;

    private Belvefen.Drawing.Rectangle rectangle1015;

    private Belvefen.Drawing.Rectangle rectangle1016;

    private Belvefen.Drawing.Rectangle rectangle1017;

    private Belvefen.Drawing.Rectangle rectangle1018;

    private Belvefen.Drawing.Rectangle rectangle1019;

    private Belvefen.Drawing.Group group37;

    private Belvefen.Drawing.Rectangle rectangle1020;

    private Belvefen.Drawing.Rectangle rectangle1021;

    private Belvefen.Drawing.Rectangle rectangle1022;

    private Belvefen.Drawing.Rectangle rectangle1023;

    private Belvefen.Drawing.Rectangle rectangle1024;

    private Belvefen.Drawing.Rectangle rectangle1025;

    private Belvefen.Drawing.Rectangle rectangle1026;

    private Belvefen.Drawing.Rectangle rectangle1027;

    private Belvefen.Drawing.Rectangle rectangle1028;

    private Belvefen.Drawing.Rectangle rectangle1029;

    private Belvefen.Drawing.Rectangle rectangle1030;

    private Belvefen.Drawing.Rectangle rectangle1031;

    private Belvefen.Drawing.Rectangle rectangle1032;

    private Belvefen.Drawing.Rectangle rectangle1033;

    private Belvefen.Drawing.Rectangle rectangle1034;

    private Belvefen.Drawing.Rectangle rectangle1035;

    private Belvefen.Drawing.Rectangle rectangle1036;

    private Belvefen.Drawing.Rectangle rectangle1037;

    private Belvefen.Drawing.Rectangle rectangle1038;

    private Belvefen.Drawing.Rectangle rectangle1039;

    private Belvefen.Drawing.Rectangle rectangle1040;

    private Belvefen.Drawing.Group group38;

    /// <summary>
    /// Follows six groups of 21 Rectangle fields, 126 rectangles in all. That is the largest number
    /// of intermediate groups before any field whose name starts with groupVentilation.
    /// </summary>
    private Belvefen.Drawing.Group groupVentilation1342;

    private Belvefen.Drawing.Rectangle rectangle831;

    private Belvefen.Drawing.Rectangle rectangle832;

    private Belvefen.Drawing.Rectangle rectangle833;

    private Belvefen.Drawing.Rectangle rectangle834;

    private Belvefen.Drawing.Rectangle rectangle835;

    private Belvefen.Drawing.Rectangle rectangle836;

    private Belvefen.Drawing.Rectangle rectangle837;

    private Belvefen.Drawing.Rectangle rectangle838;

    private Belvefen.Drawing.Rectangle rectangle839;

    private Belvefen.Drawing.Rectangle rectangle840;

    private Belvefen.Drawing.Rectangle rectangle841;

    private Belvefen.Drawing.Rectangle rectangle842;

    private Belvefen.Drawing.Rectangle rectangle843;

    private Belvefen.Drawing.Rectangle rectangle844;

    private Belvefen.Drawing.Rectangle rectangle845;

    private Belvefen.Drawing.Rectangle rectangle846;

    private Belvefen.Drawing.Rectangle rectangle847;

    private Belvefen.Drawing.Rectangle rectangle848;

    private Belvefen.Drawing.Rectangle rectangle849;

    private Belvefen.Drawing.Rectangle rectangle850;

    private Belvefen.Drawing.Rectangle rectangle851;

    private Belvefen.Drawing.Group group28;

    private Belvefen.Drawing.Rectangle rectangle852;

    private Belvefen.Drawing.Rectangle rectangle853;

    private Belvefen.Drawing.Rectangle rectangle854;

    private Belvefen.Drawing.Rectangle rectangle855;

    private Belvefen.Drawing.Rectangle rectangle856;

    private Belvefen.Drawing.Rectangle rectangle857;

    private Belvefen.Drawing.Rectangle rectangle858;

    private Belvefen.Drawing.Rectangle rectangle859;

    private Belvefen.Drawing.Rectangle rectangle860;

    private Belvefen.Drawing.Rectangle rectangle861;

    private Belvefen.Drawing.Rectangle rectangle862;

    private Belvefen.Drawing.Rectangle rectangle863;

    private Belvefen.Drawing.Rectangle rectangle864;

    private Belvefen.Drawing.Rectangle rectangle865;

    private Belvefen.Drawing.Rectangle rectangle866;

    private Belvefen.Drawing.Rectangle rectangle867;

    private Belvefen.Drawing.Rectangle rectangle868;

    private Belvefen.Drawing.Rectangle rectangle869;

    private Belvefen.Drawing.Rectangle rectangle870;

    private Belvefen.Drawing.Rectangle rectangle871;

    private Belvefen.Drawing.Rectangle rectangle872;

    private Belvefen.Drawing.Group group29;

    private Belvefen.Drawing.Rectangle rectangle873;

    private Belvefen.Drawing.Rectangle rectangle874;

    private Belvefen.Drawing.Rectangle rectangle875;

    private Belvefen.Drawing.Rectangle rectangle876;

    private Belvefen.Drawing.Rectangle rectangle877;

    private Belvefen.Drawing.Rectangle rectangle878;

    private Belvefen.Drawing.Rectangle rectangle879;

    private Belvefen.Drawing.Rectangle rectangle880;

    private Belvefen.Drawing.Rectangle rectangle881;

    private Belvefen.Drawing.Rectangle rectangle882;

    private Belvefen.Drawing.Rectangle rectangle883;

    private Belvefen.Drawing.Rectangle rectangle884;

    private Belvefen.Drawing.Rectangle rectangle885;

    private Belvefen.Drawing.Rectangle rectangle886;

    private Belvefen.Drawing.Rectangle rectangle887;

    private Belvefen.Drawing.Rectangle rectangle888;

    private Belvefen.Drawing.Rectangle rectangle889;

    private Belvefen.Drawing.Rectangle rectangle890;

    private Belvefen.Drawing.Rectangle rectangle891;

    private Belvefen.Drawing.Rectangle rectangle892;

    private Belvefen.Drawing.Rectangle rectangle893;

    private Belvefen.Drawing.Group group31;

    private Belvefen.Drawing.Rectangle rectangle894;

    private Belvefen.Drawing.Rectangle rectangle895;

    private Belvefen.Drawing.Rectangle rectangle896;

    private Belvefen.Drawing.Rectangle rectangle897;

    private Belvefen.Drawing.Rectangle rectangle898;

    private Belvefen.Drawing.Rectangle rectangle899;

    private Belvefen.Drawing.Rectangle rectangle900;

    private Belvefen.Drawing.Rectangle rectangle901;

    private Belvefen.Drawing.Rectangle rectangle902;

    private Belvefen.Drawing.Rectangle rectangle903;

    private Belvefen.Drawing.Rectangle rectangle904;

    private Belvefen.Drawing.Rectangle rectangle905;

    private Belvefen.Drawing.Rectangle rectangle906;

    private Belvefen.Drawing.Rectangle rectangle907;

    private Belvefen.Drawing.Rectangle rectangle908;

    private Belvefen.Drawing.Rectangle rectangle909;

    private Belvefen.Drawing.Rectangle rectangle910;

    private Belvefen.Drawing.Rectangle rectangle911;

    private Belvefen.Drawing.Rectangle rectangle912;

    private Belvefen.Drawing.Rectangle rectangle913;

    private Belvefen.Drawing.Rectangle rectangle914;

    private Belvefen.Drawing.Group group32;

    /// <summary>
    /// Follows four groups (group28, group29, group31, group32), each after 21 Rectangle fields,
    /// rectangle831 to rectangle914.
    /// </summary>
    private Belvefen.Drawing.Group groupVentilation1192;

    private Belvefen.Drawing.Rectangle rectangle747;

    private Belvefen.Drawing.Rectangle rectangle748;

    private Belvefen.Drawing.Rectangle rectangle749;

    private Belvefen.Drawing.Rectangle rectangle750;

    private Belvefen.Drawing.Rectangle rectangle751;

    private Belvefen.Drawing.Rectangle rectangle752;

    private Belvefen.Drawing.Rectangle rectangle753;

    private Belvefen.Drawing.Rectangle rectangle754;

    private Belvefen.Drawing.Rectangle rectangle755;

    private Belvefen.Drawing.Rectangle rectangle756;

    private Belvefen.Drawing.Rectangle rectangle757;

    private Belvefen.Drawing.Rectangle rectangle758;

    private Belvefen.Drawing.Rectangle rectangle759;

    private Belvefen.Drawing.Rectangle rectangle760;

    private Belvefen.Drawing.Rectangle rectangle761;

    private Belvefen.Drawing.Rectangle rectangle762;

    private Belvefen.Drawing.Rectangle rectangle763;

    private Belvefen.Drawing.Rectangle rectangle764;

    private Belvefen.Drawing.Rectangle rectangle765;

    private Belvefen.Drawing.Rectangle rectangle766;

    private Belvefen.Drawing.Rectangle rectangle767;

    private Belvefen.Drawing.Group group24;

    private Belvefen.Drawing.Rectangle rectangle768;

    private Belvefen.Drawing.Rectangle rectangle769;

    private Belvefen.Drawing.Rectangle rectangle770;

    private Belvefen.Drawing.Rectangle rectangle771;

    private Belvefen.Drawing.Rectangle rectangle772;

    private Belvefen.Drawing.Rectangle rectangle773;

    private Belvefen.Drawing.Rectangle rectangle774;

    private Belvefen.Drawing.Rectangle rectangle775;

    private Belvefen.Drawing.Rectangle rectangle776;

    private Belvefen.Drawing.Rectangle rectangle777;

    private Belvefen.Drawing.Rectangle rectangle778;

    private Belvefen.Drawing.Rectangle rectangle779;

    private Belvefen.Drawing.Rectangle rectangle780;

    private Belvefen.Drawing.Rectangle rectangle781;

    private Belvefen.Drawing.Rectangle rectangle782;

    private Belvefen.Drawing.Rectangle rectangle783;

    private Belvefen.Drawing.Rectangle rectangle784;

    private Belvefen.Drawing.Rectangle rectangle785;

    private Belvefen.Drawing.Rectangle rectangle786;

    private Belvefen.Drawing.Rectangle rectangle787;

    private Belvefen.Drawing.Rectangle rectangle788;

    private Belvefen.Drawing.Group group25;

    private Belvefen.Drawing.Rectangle rectangle789;

    private Belvefen.Drawing.Rectangle rectangle790;

    private Belvefen.Drawing.Rectangle rectangle791;

    private Belvefen.Drawing.Rectangle rectangle792;

    private Belvefen.Drawing.Rectangle rectangle793;

    private Belvefen.Drawing.Rectangle rectangle794;

    private Belvefen.Drawing.Rectangle rectangle795;

    private Belvefen.Drawing.Rectangle rectangle796;

    private Belvefen.Drawing.Rectangle rectangle797;

    private Belvefen.Drawing.Rectangle rectangle798;

    private Belvefen.Drawing.Rectangle rectangle799;

    private Belvefen.Drawing.Rectangle rectangle800;

    private Belvefen.Drawing.Rectangle rectangle801;

    private Belvefen.Drawing.Rectangle rectangle802;

    private Belvefen.Drawing.Rectangle rectangle803;

    private Belvefen.Drawing.Rectangle rectangle804;

    private Belvefen.Drawing.Rectangle rectangle805;

    private Belvefen.Drawing.Rectangle rectangle806;

    private Belvefen.Drawing.Rectangle rectangle807;

    private Belvefen.Drawing.Rectangle rectangle808;

    private Belvefen.Drawing.Rectangle rectangle809;

    private Belvefen.Drawing.Group group26;

    private Belvefen.Drawing.Rectangle rectangle810;

    private Belvefen.Drawing.Rectangle rectangle811;

    private Belvefen.Drawing.Rectangle rectangle812;

    private Belvefen.Drawing.Rectangle rectangle813;

    private Belvefen.Drawing.Rectangle rectangle814;

    private Belvefen.Drawing.Rectangle rectangle815;

    private Belvefen.Drawing.Rectangle rectangle816;

    private Belvefen.Drawing.Rectangle rectangle817;

    private Belvefen.Drawing.Rectangle rectangle818;

    private Belvefen.Drawing.Rectangle rectangle819;

    private Belvefen.Drawing.Rectangle rectangle820;

    private Belvefen.Drawing.Rectangle rectangle821;

    private Belvefen.Drawing.Rectangle rectangle822;

    private Belvefen.Drawing.Rectangle rectangle823;

    private Belvefen.Drawing.Rectangle rectangle824;

    private Belvefen.Drawing.Rectangle rectangle825;

    private Belvefen.Drawing.Rectangle rectangle826;

    private Belvefen.Drawing.Rectangle rectangle827;

    private Belvefen.Drawing.Rectangle rectangle828;

    private Belvefen.Drawing.Rectangle rectangle829;

    private Belvefen.Drawing.Rectangle rectangle830;

    private Belvefen.Drawing.Group group27;

    /// <summary>
    /// Follows group24, group25, group26 and group27. Each follows 21 Rectangle fields, covering
    /// rectangle747 through rectangle830.
    /// </summary>
    private Belvefen.Drawing.Group groupVentilation1092;

    private Belvefen.Drawing.Rectangle rectangle411;

    private Belvefen.Drawing.Rectangle rectangle412;

    private Belvefen.Drawing.Rectangle rectangle413;

    private Belvefen.Drawing.Rectangle rectangle414;

    private Belvefen.Drawing.Rectangle rectangle415;

    private Belvefen.Drawing.Rectangle rectangle416;

    private Belvefen.Drawing.Rectangle rectangle417;

    private Belvefen.Drawing.Rectangle rectangle418;

    private Belvefen.Drawing.Rectangle rectangle419;

    private Belvefen.Drawing.Rectangle rectangle420;

    private Belvefen.Drawing.Rectangle rectangle421;

    private Belvefen.Drawing.Rectangle rectangle422;

    private Belvefen.Drawing.Rectangle rectangle423;

    private Belvefen.Drawing.Rectangle rectangle424;

    private Belvefen.Drawing.Rectangle rectangle425;

    private Belvefen.Drawing.Rectangle rectangle426;

    private Belvefen.Drawing.Rectangle rectangle427;

    private Belvefen.Drawing.Rectangle rectangle428;

    private Belvefen.Drawing.Rectangle rectangle429;

    private Belvefen.Drawing.Rectangle rectangle430;

    private Belvefen.Drawing.Rectangle rectangle431;

    /// <summary>
    /// Follows 21 Rectangle fields (rectangle411 to rectangle431) directly, with no Group in
    /// between, unlike the groupVentilation fields declared above it.
    /// </summary>
    private Belvefen.Drawing.Group groupVentilation617;

    /// <summary>
    /// The 21 Rectangle fields here have numbers that jump, not run in sequence: rectangle24, 49,
    /// 74 and onward to rectangle263. groupVentilation417 follows them directly.
    /// </summary>
    private Belvefen.Drawing.Rectangle rectangle24;

    private Belvefen.Drawing.Rectangle rectangle49;

    private Belvefen.Drawing.Rectangle rectangle74;

    private Belvefen.Drawing.Rectangle rectangle99;

    private Belvefen.Drawing.Rectangle rectangle124;

    private Belvefen.Drawing.Rectangle rectangle149;

    private Belvefen.Drawing.Rectangle rectangle174;

    private Belvefen.Drawing.Rectangle rectangle199;

    private Belvefen.Drawing.Rectangle rectangle225;

    private Belvefen.Drawing.Rectangle rectangle250;

    private Belvefen.Drawing.Rectangle rectangle12;

    private Belvefen.Drawing.Rectangle rectangle37;

    private Belvefen.Drawing.Rectangle rectangle62;

    private Belvefen.Drawing.Rectangle rectangle87;

    private Belvefen.Drawing.Rectangle rectangle112;

    private Belvefen.Drawing.Rectangle rectangle137;

    private Belvefen.Drawing.Rectangle rectangle162;

    private Belvefen.Drawing.Rectangle rectangle187;

    private Belvefen.Drawing.Rectangle rectangle213;

    private Belvefen.Drawing.Rectangle rectangle238;

    private Belvefen.Drawing.Rectangle rectangle263;

    private Belvefen.Drawing.Group groupVentilation417;

    private Belvefen.Drawing.Rectangle rectangle390;

    private Belvefen.Drawing.Rectangle rectangle391;

    private Belvefen.Drawing.Rectangle rectangle392;

    private Belvefen.Drawing.Rectangle rectangle393;

    private Belvefen.Drawing.Rectangle rectangle394;

    private Belvefen.Drawing.Rectangle rectangle395;

    private Belvefen.Drawing.Rectangle rectangle396;

    private Belvefen.Drawing.Rectangle rectangle397;

    private Belvefen.Drawing.Rectangle rectangle398;

    private Belvefen.Drawing.Rectangle rectangle399;

    private Belvefen.Drawing.Rectangle rectangle400;

    private Belvefen.Drawing.Rectangle rectangle401;

    private Belvefen.Drawing.Rectangle rectangle402;

    private Belvefen.Drawing.Rectangle rectangle403;

    private Belvefen.Drawing.Rectangle rectangle404;

    private Belvefen.Drawing.Rectangle rectangle405;

    private Belvefen.Drawing.Rectangle rectangle406;

    private Belvefen.Drawing.Rectangle rectangle407;

    private Belvefen.Drawing.Rectangle rectangle408;

    private Belvefen.Drawing.Rectangle rectangle409;

    private Belvefen.Drawing.Rectangle rectangle410;

    /// <summary>
    /// Like groupVentilation617 and groupVentilation417, it follows a single run of 21 Rectangle
    /// fields (rectangle390 to rectangle410) with no intermediate Group.
    /// </summary>
    private Belvefen.Drawing.Group groupVentilation592;

    /// <summary>
    /// A run of 137 Rectangle fields starts here, matching in count the run that ends at group42.
    /// The numbers in this run skip and are not sorted. It ends just before group8 and group36.
    /// </summary>
    private Belvefen.Drawing.Rectangle rectangle204;

    private Belvefen.Drawing.Rectangle rectangle2;

    private Belvefen.Drawing.Rectangle rectangle3;

    private Belvefen.Drawing.Rectangle rectangle4;

    private Belvefen.Drawing.Rectangle rectangle5;

    private Belvefen.Drawing.Rectangle rectangle6;

    private Belvefen.Drawing.Rectangle rectangle14;

    private Belvefen.Drawing.Rectangle rectangle15;

    private Belvefen.Drawing.Rectangle rectangle16;

    private Belvefen.Drawing.Rectangle rectangle17;

    private Belvefen.Drawing.Rectangle rectangle18;

    private Belvefen.Drawing.Rectangle rectangle26;

    private Belvefen.Drawing.Rectangle rectangle27;

    private Belvefen.Drawing.Rectangle rectangle28;

    private Belvefen.Drawing.Rectangle rectangle29;

    private Belvefen.Drawing.Rectangle rectangle30;

    private Belvefen.Drawing.Rectangle rectangle31;

    private Belvefen.Drawing.Rectangle rectangle39;

    private Belvefen.Drawing.Rectangle rectangle40;

    private Belvefen.Drawing.Rectangle rectangle41;

    private Belvefen.Drawing.Rectangle rectangle42;

    private Belvefen.Drawing.Rectangle rectangle43;

    private Belvefen.Drawing.Rectangle rectangle51;

    private Belvefen.Drawing.Rectangle rectangle52;

    private Belvefen.Drawing.Rectangle rectangle53;

    private Belvefen.Drawing.Rectangle rectangle54;

    private Belvefen.Drawing.Rectangle rectangle55;

    private Belvefen.Drawing.Rectangle rectangle56;

    private Belvefen.Drawing.Rectangle rectangle64;

    private Belvefen.Drawing.Rectangle rectangle65;

    private Belvefen.Drawing.Rectangle rectangle66;

    private Belvefen.Drawing.Rectangle rectangle67;

    private Belvefen.Drawing.Rectangle rectangle68;

    private Belvefen.Drawing.Rectangle rectangle76;

    private Belvefen.Drawing.Rectangle rectangle77;

    private Belvefen.Drawing.Rectangle rectangle78;

    private Belvefen.Drawing.Rectangle rectangle79;

    private Belvefen.Drawing.Rectangle rectangle80;

    private Belvefen.Drawing.Rectangle rectangle81;

    private Belvefen.Drawing.Rectangle rectangle89;

    private Belvefen.Drawing.Rectangle rectangle90;

    private Belvefen.Drawing.Rectangle rectangle91;

    private Belvefen.Drawing.Rectangle rectangle92;

    private Belvefen.Drawing.Rectangle rectangle93;

    private Belvefen.Drawing.Rectangle rectangle101;

    private Belvefen.Drawing.Rectangle rectangle102;

    private Belvefen.Drawing.Rectangle rectangle103;

    private Belvefen.Drawing.Rectangle rectangle104;

    private Belvefen.Drawing.Rectangle rectangle105;

    private Belvefen.Drawing.Rectangle rectangle106;

    private Belvefen.Drawing.Rectangle rectangle114;

    private Belvefen.Drawing.Rectangle rectangle115;

    private Belvefen.Drawing.Rectangle rectangle116;

    private Belvefen.Drawing.Rectangle rectangle117;

    private Belvefen.Drawing.Rectangle rectangle118;

    private Belvefen.Drawing.Rectangle rectangle126;

    private Belvefen.Drawing.Rectangle rectangle127;

    private Belvefen.Drawing.Rectangle rectangle128;

    private Belvefen.Drawing.Rectangle rectangle129;

    private Belvefen.Drawing.Rectangle rectangle130;

    private Belvefen.Drawing.Rectangle rectangle131;

    private Belvefen.Drawing.Rectangle rectangle139;

    private Belvefen.Drawing.Rectangle rectangle140;

    private Belvefen.Drawing.Rectangle rectangle141;

    private Belvefen.Drawing.Rectangle rectangle142;

    private Belvefen.Drawing.Rectangle rectangle143;

    private Belvefen.Drawing.Rectangle rectangle151;

    private Belvefen.Drawing.Rectangle rectangle152;

    private Belvefen.Drawing.Rectangle rectangle153;

    private Belvefen.Drawing.Rectangle rectangle154;

    private Belvefen.Drawing.Rectangle rectangle155;

    private Belvefen.Drawing.Rectangle rectangle156;

    private Belvefen.Drawing.Rectangle rectangle164;

    private Belvefen.Drawing.Rectangle rectangle165;

    private Belvefen.Drawing.Rectangle rectangle166;

    private Belvefen.Drawing.Rectangle rectangle167;

    private Belvefen.Drawing.Rectangle rectangle168;

    private Belvefen.Drawing.Rectangle rectangle176;

    private Belvefen.Drawing.Rectangle rectangle177;

    private Belvefen.Drawing.Rectangle rectangle178;

    private Belvefen.Drawing.Rectangle rectangle179;

    private Belvefen.Drawing.Rectangle rectangle180;

    private Belvefen.Drawing.Rectangle rectangle181;

    private Belvefen.Drawing.Rectangle rectangle189;

    private Belvefen.Drawing.Rectangle rectangle190;

    private Belvefen.Drawing.Rectangle rectangle191;

    private Belvefen.Drawing.Rectangle rectangle192;

    private Belvefen.Drawing.Rectangle rectangle193;

    private Belvefen.Drawing.Rectangle rectangle201;

    private Belvefen.Drawing.Rectangle rectangle202;

    private Belvefen.Drawing.Rectangle rectangle203;

    private Belvefen.Drawing.Rectangle rectangle205;

    private Belvefen.Drawing.Rectangle rectangle206;

    private Belvefen.Drawing.Rectangle rectangle207;

    private Belvefen.Drawing.Rectangle rectangle218;

    private Belvefen.Drawing.Rectangle rectangle219;

    private Belvefen.Drawing.Rectangle rectangle220;

    private Belvefen.Drawing.Rectangle rectangle221;

    private Belvefen.Drawing.Rectangle rectangle222;

    private Belvefen.Drawing.Rectangle rectangle230;

    private Belvefen.Drawing.Rectangle rectangle231;

    private Belvefen.Drawing.Rectangle rectangle232;

    private Belvefen.Drawing.Rectangle rectangle233;

    private Belvefen.Drawing.Rectangle rectangle234;

    private Belvefen.Drawing.Rectangle rectangle235;

    private Belvefen.Drawing.Rectangle rectangle243;

    private Belvefen.Drawing.Rectangle rectangle244;

    private Belvefen.Drawing.Rectangle rectangle245;

    private Belvefen.Drawing.Rectangle rectangle246;

    private Belvefen.Drawing.Rectangle rectangle247;

    private Belvefen.Drawing.Rectangle rectangle255;

    private Belvefen.Drawing.Rectangle rectangle256;

    private Belvefen.Drawing.Rectangle rectangle257;

    private Belvefen.Drawing.Rectangle rectangle258;

    private Belvefen.Drawing.Rectangle rectangle259;

    private Belvefen.Drawing.Rectangle rectangle260;

    private Belvefen.Drawing.Rectangle rectangle13;

    private Belvefen.Drawing.Rectangle rectangle38;

    private Belvefen.Drawing.Rectangle rectangle63;

    private Belvefen.Drawing.Rectangle rectangle88;

    private Belvefen.Drawing.Rectangle rectangle113;

    private Belvefen.Drawing.Rectangle rectangle138;

    private Belvefen.Drawing.Rectangle rectangle163;

    private Belvefen.Drawing.Rectangle rectangle188;

    private Belvefen.Drawing.Rectangle rectangle217;

    private Belvefen.Drawing.Rectangle rectangle242;

    private Belvefen.Drawing.Rectangle rectangle1;

    private Belvefen.Drawing.Rectangle rectangle25;

    private Belvefen.Drawing.Rectangle rectangle50;

    private Belvefen.Drawing.Rectangle rectangle75;

    private Belvefen.Drawing.Rectangle rectangle100;

    private Belvefen.Drawing.Rectangle rectangle125;

    private Belvefen.Drawing.Rectangle rectangle150;

    private Belvefen.Drawing.Rectangle rectangle175;

    private Belvefen.Drawing.Rectangle rectangle200;

    private Belvefen.Drawing.Rectangle rectangle229;

    private Belvefen.Drawing.Rectangle rectangle254;

    /// <summary>
    /// group8 and group36 follow the 137-field run back to back, the same layout as group42 and
    /// group43 in the Door2 section.
    /// </summary>
    private Belvefen.Drawing.Group group8;

    private Belvefen.Drawing.Group group36;

    /// <summary>
    /// Declared after group8 and group36 with no Rectangle field between. It is the third of three
    /// consecutive Group declarations.
    /// </summary>
    private Belvefen.Drawing.Group groupVentilation269;

    /// <summary>
    /// An 84-field Rectangle run starts here and ends at rectangle1042, with numbers out of order.
    /// groupVentilation369 follows it directly.
    /// </summary>
    private Belvefen.Drawing.Rectangle rectangle7;

    private Belvefen.Drawing.Rectangle rectangle8;

    private Belvefen.Drawing.Rectangle rectangle9;

    private Belvefen.Drawing.Rectangle rectangle10;

    private Belvefen.Drawing.Rectangle rectangle19;

    private Belvefen.Drawing.Rectangle rectangle20;

    private Belvefen.Drawing.Rectangle rectangle21;

    private Belvefen.Drawing.Rectangle rectangle22;

    private Belvefen.Drawing.Rectangle rectangle32;

    private Belvefen.Drawing.Rectangle rectangle33;

    private Belvefen.Drawing.Rectangle rectangle34;

    private Belvefen.Drawing.Rectangle rectangle35;

    private Belvefen.Drawing.Rectangle rectangle44;

    private Belvefen.Drawing.Rectangle rectangle45;

    private Belvefen.Drawing.Rectangle rectangle46;

    private Belvefen.Drawing.Rectangle rectangle47;

    private Belvefen.Drawing.Rectangle rectangle57;

    private Belvefen.Drawing.Rectangle rectangle58;

    private Belvefen.Drawing.Rectangle rectangle59;

    private Belvefen.Drawing.Rectangle rectangle60;

    private Belvefen.Drawing.Rectangle rectangle69;

    private Belvefen.Drawing.Rectangle rectangle70;

    private Belvefen.Drawing.Rectangle rectangle71;

    private Belvefen.Drawing.Rectangle rectangle72;

    private Belvefen.Drawing.Rectangle rectangle82;

    private Belvefen.Drawing.Rectangle rectangle83;

    private Belvefen.Drawing.Rectangle rectangle84;

    private Belvefen.Drawing.Rectangle rectangle85;

    private Belvefen.Drawing.Rectangle rectangle94;

    private Belvefen.Drawing.Rectangle rectangle95;

    private Belvefen.Drawing.Rectangle rectangle96;

    private Belvefen.Drawing.Rectangle rectangle97;

    private Belvefen.Drawing.Rectangle rectangle107;

    private Belvefen.Drawing.Rectangle rectangle108;

    private Belvefen.Drawing.Rectangle rectangle109;

    private Belvefen.Drawing.Rectangle rectangle110;

    private Belvefen.Drawing.Rectangle rectangle119;

    private Belvefen.Drawing.Rectangle rectangle120;

    private Belvefen.Drawing.Rectangle rectangle121;

    private Belvefen.Drawing.Rectangle rectangle122;

    private Belvefen.Drawing.Rectangle rectangle132;

    private Belvefen.Drawing.Rectangle rectangle133;

    private Belvefen.Drawing.Rectangle rectangle134;

    private Belvefen.Drawing.Rectangle rectangle135;

    private Belvefen.Drawing.Rectangle rectangle144;

    private Belvefen.Drawing.Rectangle rectangle145;

    private Belvefen.Drawing.Rectangle rectangle146;

    private Belvefen.Drawing.Rectangle rectangle147;

    private Belvefen.Drawing.Rectangle rectangle157;

    private Belvefen.Drawing.Rectangle rectangle158;

    private Belvefen.Drawing.Rectangle rectangle159;

    private Belvefen.Drawing.Rectangle rectangle160;

    private Belvefen.Drawing.Rectangle rectangle169;

    private Belvefen.Drawing.Rectangle rectangle170;

    private Belvefen.Drawing.Rectangle rectangle171;

    private Belvefen.Drawing.Rectangle rectangle172;

    private Belvefen.Drawing.Rectangle rectangle182;

    private Belvefen.Drawing.Rectangle rectangle183;

    private Belvefen.Drawing.Rectangle rectangle184;

    private Belvefen.Drawing.Rectangle rectangle185;

    private Belvefen.Drawing.Rectangle rectangle194;

    private Belvefen.Drawing.Rectangle rectangle195;

    private Belvefen.Drawing.Rectangle rectangle196;

    private Belvefen.Drawing.Rectangle rectangle197;

    private Belvefen.Drawing.Rectangle rectangle211;

    private Belvefen.Drawing.Rectangle rectangle212;

    private Belvefen.Drawing.Rectangle rectangle214;

    private Belvefen.Drawing.Rectangle rectangle215;

    private Belvefen.Drawing.Rectangle rectangle223;

    private Belvefen.Drawing.Rectangle rectangle224;

    private Belvefen.Drawing.Rectangle rectangle226;

    private Belvefen.Drawing.Rectangle rectangle227;

    private Belvefen.Drawing.Rectangle rectangle236;

    private Belvefen.Drawing.Rectangle rectangle237;

    private Belvefen.Drawing.Rectangle rectangle239;

    private Belvefen.Drawing.Rectangle rectangle240;

    private Belvefen.Drawing.Rectangle rectangle248;

    private Belvefen.Drawing.Rectangle rectangle249;

    private Belvefen.Drawing.Rectangle rectangle251;

    private Belvefen.Drawing.Rectangle rectangle252;

    private Belvefen.Drawing.Rectangle rectangle261;

    private Belvefen.Drawing.Rectangle rectangle262;

    private Belvefen.Drawing.Rectangle rectangle1041;

    private Belvefen.Drawing.Rectangle rectangle1042;

    private Belvefen.Drawing.Group groupVentilation369;

    /// <summary>
    /// A 21-field Rectangle run with numbers out of order, from rectangle11 to rectangle1043.
    /// groupVentilation393 follows it directly.
    /// </summary>
    private Belvefen.Drawing.Rectangle rectangle11;

    private Belvefen.Drawing.Rectangle rectangle23;

    private Belvefen.Drawing.Rectangle rectangle36;

    private Belvefen.Drawing.Rectangle rectangle48;

    private Belvefen.Drawing.Rectangle rectangle61;

    private Belvefen.Drawing.Rectangle rectangle73;

    private Belvefen.Drawing.Rectangle rectangle86;

    private Belvefen.Drawing.Rectangle rectangle98;

    private Belvefen.Drawing.Rectangle rectangle111;

    private Belvefen.Drawing.Rectangle rectangle123;

    private Belvefen.Drawing.Rectangle rectangle136;

    private Belvefen.Drawing.Rectangle rectangle148;

    private Belvefen.Drawing.Rectangle rectangle161;

    private Belvefen.Drawing.Rectangle rectangle173;

    private Belvefen.Drawing.Rectangle rectangle186;

    private Belvefen.Drawing.Rectangle rectangle198;

    private Belvefen.Drawing.Rectangle rectangle216;

    private Belvefen.Drawing.Rectangle rectangle228;

    private Belvefen.Drawing.Rectangle rectangle241;

    private Belvefen.Drawing.Rectangle rectangle253;

    private Belvefen.Drawing.Rectangle rectangle1043;

    private Belvefen.Drawing.Group groupVentilation393;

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

    private Belvefen.Drawing.Group group2;

    private Belvefen.Drawing.Rectangle rectangle285;

    private Belvefen.Drawing.Rectangle rectangle286;

    private Belvefen.Drawing.Rectangle rectangle287;

    private Belvefen.Drawing.Rectangle rectangle288;

    private Belvefen.Drawing.Rectangle rectangle289;

    private Belvefen.Drawing.Rectangle rectangle290;

    private Belvefen.Drawing.Rectangle rectangle291;

    private Belvefen.Drawing.Rectangle rectangle292;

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

    private Belvefen.Drawing.Group group3;

    /// <summary>
    /// Follows group2 and group3, each after 21 Rectangle fields in sequence, rectangle264 through
    /// rectangle305.
    /// </summary>
    private Belvefen.Drawing.Group groupVentilation469;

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

    /// <summary>
    /// groupVentilation492 and groupVentilation568 each follow a single run of 21 Rectangle fields
    /// with no intermediate Group: rectangle306 to rectangle326, and rectangle369 to rectangle389.
    /// </summary>
    private Belvefen.Drawing.Group groupVentilation492;

    private Belvefen.Drawing.Rectangle rectangle369;

    private Belvefen.Drawing.Rectangle rectangle370;

    private Belvefen.Drawing.Rectangle rectangle371;

    private Belvefen.Drawing.Rectangle rectangle372;

    private Belvefen.Drawing.Rectangle rectangle373;

    private Belvefen.Drawing.Rectangle rectangle374;

    private Belvefen.Drawing.Rectangle rectangle375;

    private Belvefen.Drawing.Rectangle rectangle376;

    private Belvefen.Drawing.Rectangle rectangle377;

    private Belvefen.Drawing.Rectangle rectangle378;

    private Belvefen.Drawing.Rectangle rectangle379;

    private Belvefen.Drawing.Rectangle rectangle380;

    private Belvefen.Drawing.Rectangle rectangle381;

    private Belvefen.Drawing.Rectangle rectangle382;

    private Belvefen.Drawing.Rectangle rectangle383;

    private Belvefen.Drawing.Rectangle rectangle384;

    private Belvefen.Drawing.Rectangle rectangle385;

    private Belvefen.Drawing.Rectangle rectangle386;

    private Belvefen.Drawing.Rectangle rectangle387;

    private Belvefen.Drawing.Rectangle rectangle388;

    private Belvefen.Drawing.Rectangle rectangle389;

    private Belvefen.Drawing.Group groupVentilation568;

    private Belvefen.Drawing.Rectangle rectangle579;

    private Belvefen.Drawing.Rectangle rectangle580;

    private Belvefen.Drawing.Rectangle rectangle581;

    private Belvefen.Drawing.Rectangle rectangle582;

    private Belvefen.Drawing.Rectangle rectangle583;

    private Belvefen.Drawing.Rectangle rectangle584;

    private Belvefen.Drawing.Rectangle rectangle585;

    private Belvefen.Drawing.Rectangle rectangle586;

    private Belvefen.Drawing.Rectangle rectangle587;

    private Belvefen.Drawing.Rectangle rectangle588;

    private Belvefen.Drawing.Rectangle rectangle589;

    private Belvefen.Drawing.Rectangle rectangle590;

    private Belvefen.Drawing.Rectangle rectangle591;

    private Belvefen.Drawing.Rectangle rectangle592;

    private Belvefen.Drawing.Rectangle rectangle593;

    private Belvefen.Drawing.Rectangle rectangle594;

    private Belvefen.Drawing.Rectangle rectangle595;

    private Belvefen.Drawing.Rectangle rectangle596;

    private Belvefen.Drawing.Rectangle rectangle597;

    private Belvefen.Drawing.Rectangle rectangle598;

    private Belvefen.Drawing.Rectangle rectangle599;

    private Belvefen.Drawing.Group group16;

    private Belvefen.Drawing.Rectangle rectangle600;

    private Belvefen.Drawing.Rectangle rectangle601;

    private Belvefen.Drawing.Rectangle rectangle602;

    private Belvefen.Drawing.Rectangle rectangle603;

    private Belvefen.Drawing.Rectangle rectangle604;

    private Belvefen.Drawing.Rectangle rectangle605;

    private Belvefen.Drawing.Rectangle rectangle606;

    private Belvefen.Drawing.Rectangle rectangle607;

    private Belvefen.Drawing.Rectangle rectangle608;

    private Belvefen.Drawing.Rectangle rectangle609;

    private Belvefen.Drawing.Rectangle rectangle610;

    private Belvefen.Drawing.Rectangle rectangle611;

    private Belvefen.Drawing.Rectangle rectangle612;

    private Belvefen.Drawing.Rectangle rectangle613;

    private Belvefen.Drawing.Rectangle rectangle614;

    private Belvefen.Drawing.Rectangle rectangle615;

    private Belvefen.Drawing.Rectangle rectangle616;

    private Belvefen.Drawing.Rectangle rectangle617;

    private Belvefen.Drawing.Rectangle rectangle618;

    private Belvefen.Drawing.Rectangle rectangle619;

    private Belvefen.Drawing.Rectangle rectangle620;

    private Belvefen.Drawing.Group group17;

    /// <summary>
    /// Follows group16 and group17, each after 21 Rectangle fields, rectangle579 through
    /// rectangle620.
    /// </summary>
    private Belvefen.Drawing.Group groupVentilation842;

    private Belvefen.Drawing.Rectangle rectangle621;

    private Belvefen.Drawing.Rectangle rectangle622;

    private Belvefen.Drawing.Rectangle rectangle623;

    private Belvefen.Drawing.Rectangle rectangle624;

    private Belvefen.Drawing.Rectangle rectangle625;

    private Belvefen.Drawing.Rectangle rectangle626;

    private Belvefen.Drawing.Rectangle rectangle627;

    private Belvefen.Drawing.Rectangle rectangle628;

    private Belvefen.Drawing.Rectangle rectangle629;

    private Belvefen.Drawing.Rectangle rectangle630;

    private Belvefen.Drawing.Rectangle rectangle631;

    private Belvefen.Drawing.Rectangle rectangle632;

    private Belvefen.Drawing.Rectangle rectangle633;

    private Belvefen.Drawing.Rectangle rectangle634;

    private Belvefen.Drawing.Rectangle rectangle635;

    private Belvefen.Drawing.Rectangle rectangle636;

    private Belvefen.Drawing.Rectangle rectangle637;

    private Belvefen.Drawing.Rectangle rectangle638;

    private Belvefen.Drawing.Rectangle rectangle639;

    private Belvefen.Drawing.Rectangle rectangle640;

    private Belvefen.Drawing.Rectangle rectangle641;

    private Belvefen.Drawing.Group group18;

    private Belvefen.Drawing.Rectangle rectangle642;

    private Belvefen.Drawing.Rectangle rectangle643;

    private Belvefen.Drawing.Rectangle rectangle644;

    private Belvefen.Drawing.Rectangle rectangle645;

    private Belvefen.Drawing.Rectangle rectangle646;

    private Belvefen.Drawing.Rectangle rectangle647;

    private Belvefen.Drawing.Rectangle rectangle648;

    private Belvefen.Drawing.Rectangle rectangle649;

    private Belvefen.Drawing.Rectangle rectangle650;

    private Belvefen.Drawing.Rectangle rectangle651;

    private Belvefen.Drawing.Rectangle rectangle652;

    private Belvefen.Drawing.Rectangle rectangle653;

    private Belvefen.Drawing.Rectangle rectangle654;

    private Belvefen.Drawing.Rectangle rectangle655;

    private Belvefen.Drawing.Rectangle rectangle656;

    private Belvefen.Drawing.Rectangle rectangle657;

    private Belvefen.Drawing.Rectangle rectangle658;

    private Belvefen.Drawing.Rectangle rectangle659;

    private Belvefen.Drawing.Rectangle rectangle660;

    private Belvefen.Drawing.Rectangle rectangle661;

    private Belvefen.Drawing.Rectangle rectangle662;

    private Belvefen.Drawing.Group group19;

    private Belvefen.Drawing.Rectangle rectangle663;

    private Belvefen.Drawing.Rectangle rectangle664;

    private Belvefen.Drawing.Rectangle rectangle665;

    private Belvefen.Drawing.Rectangle rectangle666;

    private Belvefen.Drawing.Rectangle rectangle667;

    private Belvefen.Drawing.Rectangle rectangle668;

    private Belvefen.Drawing.Rectangle rectangle669;

    private Belvefen.Drawing.Rectangle rectangle670;

    private Belvefen.Drawing.Rectangle rectangle671;

    private Belvefen.Drawing.Rectangle rectangle672;

    private Belvefen.Drawing.Rectangle rectangle673;

    private Belvefen.Drawing.Rectangle rectangle674;

    private Belvefen.Drawing.Rectangle rectangle675;

    private Belvefen.Drawing.Rectangle rectangle676;

    private Belvefen.Drawing.Rectangle rectangle677;

    private Belvefen.Drawing.Rectangle rectangle678;

    private Belvefen.Drawing.Rectangle rectangle679;

    private Belvefen.Drawing.Rectangle rectangle680;

    private Belvefen.Drawing.Rectangle rectangle681;

    private Belvefen.Drawing.Rectangle rectangle682;

    private Belvefen.Drawing.Rectangle rectangle683;

    private Belvefen.Drawing.Group group20;

    private Belvefen.Drawing.Rectangle rectangle684;

    private Belvefen.Drawing.Rectangle rectangle685;

    private Belvefen.Drawing.Rectangle rectangle686;

    private Belvefen.Drawing.Rectangle rectangle687;

    private Belvefen.Drawing.Rectangle rectangle688;

    private Belvefen.Drawing.Rectangle rectangle689;

    private Belvefen.Drawing.Rectangle rectangle690;

    private Belvefen.Drawing.Rectangle rectangle691;

    private Belvefen.Drawing.Rectangle rectangle692;

    private Belvefen.Drawing.Rectangle rectangle693;

    private Belvefen.Drawing.Rectangle rectangle694;

    private Belvefen.Drawing.Rectangle rectangle695;

    private Belvefen.Drawing.Rectangle rectangle696;

    private Belvefen.Drawing.Rectangle rectangle697;

    private Belvefen.Drawing.Rectangle rectangle698;

    private Belvefen.Drawing.Rectangle rectangle699;

    private Belvefen.Drawing.Rectangle rectangle700;

    private Belvefen.Drawing.Rectangle rectangle701;

    private Belvefen.Drawing.Rectangle rectangle702;

    private Belvefen.Drawing.Rectangle rectangle703;

    private Belvefen.Drawing.Rectangle rectangle704;

    private Belvefen.Drawing.Group group21;

    private Belvefen.Drawing.Rectangle rectangle705;

    private Belvefen.Drawing.Rectangle rectangle706;

    private Belvefen.Drawing.Rectangle rectangle707;

    private Belvefen.Drawing.Rectangle rectangle708;

    private Belvefen.Drawing.Rectangle rectangle709;

    private Belvefen.Drawing.Rectangle rectangle710;

    private Belvefen.Drawing.Rectangle rectangle711;

    private Belvefen.Drawing.Rectangle rectangle712;

    private Belvefen.Drawing.Rectangle rectangle713;

    private Belvefen.Drawing.Rectangle rectangle714;

    private Belvefen.Drawing.Rectangle rectangle715;

    private Belvefen.Drawing.Rectangle rectangle716;

    private Belvefen.Drawing.Rectangle rectangle717;

    private Belvefen.Drawing.Rectangle rectangle718;

    private Belvefen.Drawing.Rectangle rectangle719;

    private Belvefen.Drawing.Rectangle rectangle720;

    private Belvefen.Drawing.Rectangle rectangle721;

    private Belvefen.Drawing.Rectangle rectangle722;

    private Belvefen.Drawing.Rectangle rectangle723;

    private Belvefen.Drawing.Rectangle rectangle724;

    private Belvefen.Drawing.Rectangle rectangle725;

    private Belvefen.Drawing.Group group22;

    private Belvefen.Drawing.Rectangle rectangle726;

    private Belvefen.Drawing.Rectangle rectangle727;

    private Belvefen.Drawing.Rectangle rectangle728;

    private Belvefen.Drawing.Rectangle rectangle729;

    private Belvefen.Drawing.Rectangle rectangle730;

    private Belvefen.Drawing.Rectangle rectangle731;

    private Belvefen.Drawing.Rectangle rectangle732;

    private Belvefen.Drawing.Rectangle rectangle733;

    private Belvefen.Drawing.Rectangle rectangle734;

    private Belvefen.Drawing.Rectangle rectangle735;

    private Belvefen.Drawing.Rectangle rectangle736;

    private Belvefen.Drawing.Rectangle rectangle737;

    private Belvefen.Drawing.Rectangle rectangle738;

    private Belvefen.Drawing.Rectangle rectangle739;

    private Belvefen.Drawing.Rectangle rectangle740;

    private Belvefen.Drawing.Rectangle rectangle741;

    private Belvefen.Drawing.Rectangle rectangle742;

    private Belvefen.Drawing.Rectangle rectangle743;

    private Belvefen.Drawing.Rectangle rectangle744;

    private Belvefen.Drawing.Rectangle rectangle745;

    private Belvefen.Drawing.Rectangle rectangle746;

    private Belvefen.Drawing.Group group23;

    /// <summary>
    /// Follows six groups, group18 through group23, each after 21 Rectangle fields. That is 126
    /// rectangles, rectangle621 to rectangle746, the same total as before groupVentilation1342.
    /// </summary>
    private Belvefen.Drawing.Group groupVentilation992;

    private Belvefen.Drawing.Rectangle rectangle327;

    private Belvefen.Drawing.Rectangle rectangle328;

    private Belvefen.Drawing.Rectangle rectangle329;

    private Belvefen.Drawing.Rectangle rectangle330;

    private Belvefen.Drawing.Rectangle rectangle331;

    private Belvefen.Drawing.Rectangle rectangle332;

    private Belvefen.Drawing.Rectangle rectangle333;

    private Belvefen.Drawing.Rectangle rectangle334;

    private Belvefen.Drawing.Rectangle rectangle335;

    private Belvefen.Drawing.Rectangle rectangle336;

    private Belvefen.Drawing.Rectangle rectangle337;

    private Belvefen.Drawing.Rectangle rectangle338;

    private Belvefen.Drawing.Rectangle rectangle339;

    private Belvefen.Drawing.Rectangle rectangle340;

    private Belvefen.Drawing.Rectangle rectangle341;

    private Belvefen.Drawing.Rectangle rectangle342;

    private Belvefen.Drawing.Rectangle rectangle343;

    private Belvefen.Drawing.Rectangle rectangle344;

    private Belvefen.Drawing.Rectangle rectangle345;

    private Belvefen.Drawing.Rectangle rectangle346;

    private Belvefen.Drawing.Rectangle rectangle347;

    private Belvefen.Drawing.Group group5;

    private Belvefen.Drawing.Rectangle rectangle348;

    private Belvefen.Drawing.Rectangle rectangle349;

    private Belvefen.Drawing.Rectangle rectangle350;

    private Belvefen.Drawing.Rectangle rectangle351;

    private Belvefen.Drawing.Rectangle rectangle352;

    private Belvefen.Drawing.Rectangle rectangle353;

    private Belvefen.Drawing.Rectangle rectangle354;

    private Belvefen.Drawing.Rectangle rectangle355;

    private Belvefen.Drawing.Rectangle rectangle356;

    private Belvefen.Drawing.Rectangle rectangle357;

    private Belvefen.Drawing.Rectangle rectangle358;

    private Belvefen.Drawing.Rectangle rectangle359;

    private Belvefen.Drawing.Rectangle rectangle360;

    private Belvefen.Drawing.Rectangle rectangle361;

    private Belvefen.Drawing.Rectangle rectangle362;

    private Belvefen.Drawing.Rectangle rectangle363;

    private Belvefen.Drawing.Rectangle rectangle364;

    private Belvefen.Drawing.Rectangle rectangle365;

    private Belvefen.Drawing.Rectangle rectangle366;

    private Belvefen.Drawing.Rectangle rectangle367;

    private Belvefen.Drawing.Rectangle rectangle368;

    private Belvefen.Drawing.Group group6;

    /// <summary>
    /// Follows group5 and group6, each after 21 Rectangle fields, rectangle327 through
    /// rectangle368.
    /// </summary>
    private Belvefen.Drawing.Group groupVentilation542;

    private Belvefen.Drawing.Rectangle rectangle432;

    private Belvefen.Drawing.Rectangle rectangle433;

    private Belvefen.Drawing.Rectangle rectangle434;

    private Belvefen.Drawing.Rectangle rectangle435;

    private Belvefen.Drawing.Rectangle rectangle436;

    private Belvefen.Drawing.Rectangle rectangle437;

    private Belvefen.Drawing.Rectangle rectangle438;

    private Belvefen.Drawing.Rectangle rectangle439;

    private Belvefen.Drawing.Rectangle rectangle440;

    private Belvefen.Drawing.Rectangle rectangle441;

    private Belvefen.Drawing.Rectangle rectangle442;

    private Belvefen.Drawing.Rectangle rectangle443;

    private Belvefen.Drawing.Rectangle rectangle444;

    private Belvefen.Drawing.Rectangle rectangle445;

    private Belvefen.Drawing.Rectangle rectangle446;

    private Belvefen.Drawing.Rectangle rectangle447;

    private Belvefen.Drawing.Rectangle rectangle448;

    private Belvefen.Drawing.Rectangle rectangle449;

    private Belvefen.Drawing.Rectangle rectangle450;

    private Belvefen.Drawing.Rectangle rectangle451;

    private Belvefen.Drawing.Rectangle rectangle452;

    private Belvefen.Drawing.Group group9;

    private Belvefen.Drawing.Rectangle rectangle453;

    private Belvefen.Drawing.Rectangle rectangle454;

    private Belvefen.Drawing.Rectangle rectangle455;

    private Belvefen.Drawing.Rectangle rectangle456;

    private Belvefen.Drawing.Rectangle rectangle457;

    private Belvefen.Drawing.Rectangle rectangle458;

    private Belvefen.Drawing.Rectangle rectangle459;

    private Belvefen.Drawing.Rectangle rectangle460;

    private Belvefen.Drawing.Rectangle rectangle461;

    private Belvefen.Drawing.Rectangle rectangle462;

    private Belvefen.Drawing.Rectangle rectangle463;

    private Belvefen.Drawing.Rectangle rectangle464;

    private Belvefen.Drawing.Rectangle rectangle465;

    private Belvefen.Drawing.Rectangle rectangle466;

    private Belvefen.Drawing.Rectangle rectangle467;

    private Belvefen.Drawing.Rectangle rectangle468;

    private Belvefen.Drawing.Rectangle rectangle469;

    private Belvefen.Drawing.Rectangle rectangle470;

    private Belvefen.Drawing.Rectangle rectangle471;

    private Belvefen.Drawing.Rectangle rectangle472;

    private Belvefen.Drawing.Rectangle rectangle473;

    private Belvefen.Drawing.Group group10;

    /// <summary>
    /// Follows group9 and group10, each after 21 Rectangle fields, rectangle432 through
    /// rectangle473.
    /// </summary>
    private Belvefen.Drawing.Group groupVentilation667;

    private Belvefen.Drawing.Rectangle rectangle474;

    private Belvefen.Drawing.Rectangle rectangle475;

    private Belvefen.Drawing.Rectangle rectangle476;

    private Belvefen.Drawing.Rectangle rectangle477;

    private Belvefen.Drawing.Rectangle rectangle478;

    private Belvefen.Drawing.Rectangle rectangle479;

    private Belvefen.Drawing.Rectangle rectangle480;

    private Belvefen.Drawing.Rectangle rectangle481;

    private Belvefen.Drawing.Rectangle rectangle482;

    private Belvefen.Drawing.Rectangle rectangle483;

    private Belvefen.Drawing.Rectangle rectangle484;

    private Belvefen.Drawing.Rectangle rectangle485;

    private Belvefen.Drawing.Rectangle rectangle486;

    private Belvefen.Drawing.Rectangle rectangle487;

    private Belvefen.Drawing.Rectangle rectangle488;

    private Belvefen.Drawing.Rectangle rectangle489;

    private Belvefen.Drawing.Rectangle rectangle490;

    private Belvefen.Drawing.Rectangle rectangle491;

    private Belvefen.Drawing.Rectangle rectangle492;

    private Belvefen.Drawing.Rectangle rectangle493;

    private Belvefen.Drawing.Rectangle rectangle494;

    private Belvefen.Drawing.Group group11;

    private Belvefen.Drawing.Rectangle rectangle495;

    private Belvefen.Drawing.Rectangle rectangle496;

    private Belvefen.Drawing.Rectangle rectangle497;

    private Belvefen.Drawing.Rectangle rectangle498;

    private Belvefen.Drawing.Rectangle rectangle499;

    private Belvefen.Drawing.Rectangle rectangle500;

    private Belvefen.Drawing.Rectangle rectangle501;

    private Belvefen.Drawing.Rectangle rectangle502;

    private Belvefen.Drawing.Rectangle rectangle503;

    private Belvefen.Drawing.Rectangle rectangle504;

    private Belvefen.Drawing.Rectangle rectangle505;

    private Belvefen.Drawing.Rectangle rectangle506;

    private Belvefen.Drawing.Rectangle rectangle507;

    private Belvefen.Drawing.Rectangle rectangle508;

    private Belvefen.Drawing.Rectangle rectangle509;

    private Belvefen.Drawing.Rectangle rectangle510;

    private Belvefen.Drawing.Rectangle rectangle511;

    private Belvefen.Drawing.Rectangle rectangle512;

    private Belvefen.Drawing.Rectangle rectangle513;

    private Belvefen.Drawing.Rectangle rectangle514;

    private Belvefen.Drawing.Rectangle rectangle515;

    private Belvefen.Drawing.Group group12;

    /// <summary>
    /// Follows group11 and group12, each after 21 Rectangle fields, rectangle474 through
    /// rectangle515.
    /// </summary>
    private Belvefen.Drawing.Group groupVentilation719;

    private Belvefen.Drawing.Rectangle rectangle516;

    private Belvefen.Drawing.Rectangle rectangle517;

    private Belvefen.Drawing.Rectangle rectangle518;

    private Belvefen.Drawing.Rectangle rectangle519;

    private Belvefen.Drawing.Rectangle rectangle520;

    private Belvefen.Drawing.Rectangle rectangle521;

    private Belvefen.Drawing.Rectangle rectangle522;

    private Belvefen.Drawing.Rectangle rectangle523;

    private Belvefen.Drawing.Rectangle rectangle524;

    private Belvefen.Drawing.Rectangle rectangle525;

    private Belvefen.Drawing.Rectangle rectangle526;

    private Belvefen.Drawing.Rectangle rectangle527;

    private Belvefen.Drawing.Rectangle rectangle528;

    private Belvefen.Drawing.Rectangle rectangle529;

    private Belvefen.Drawing.Rectangle rectangle530;

    private Belvefen.Drawing.Rectangle rectangle531;

    private Belvefen.Drawing.Rectangle rectangle532;

    private Belvefen.Drawing.Rectangle rectangle533;

    private Belvefen.Drawing.Rectangle rectangle534;

    private Belvefen.Drawing.Rectangle rectangle535;

    private Belvefen.Drawing.Rectangle rectangle536;

    private Belvefen.Drawing.Group group13;

    private Belvefen.Drawing.Rectangle rectangle537;

    private Belvefen.Drawing.Rectangle rectangle538;

    private Belvefen.Drawing.Rectangle rectangle539;

    private Belvefen.Drawing.Rectangle rectangle540;

    private Belvefen.Drawing.Rectangle rectangle541;

    private Belvefen.Drawing.Rectangle rectangle542;

    private Belvefen.Drawing.Rectangle rectangle543;

    private Belvefen.Drawing.Rectangle rectangle544;

    private Belvefen.Drawing.Rectangle rectangle545;

    private Belvefen.Drawing.Rectangle rectangle546;

    private Belvefen.Drawing.Rectangle rectangle547;

    private Belvefen.Drawing.Rectangle rectangle548;

    private Belvefen.Drawing.Rectangle rectangle549;

    private Belvefen.Drawing.Rectangle rectangle550;

    private Belvefen.Drawing.Rectangle rectangle551;

    private Belvefen.Drawing.Rectangle rectangle552;

    private Belvefen.Drawing.Rectangle rectangle553;

    private Belvefen.Drawing.Rectangle rectangle554;

    private Belvefen.Drawing.Rectangle rectangle555;

    private Belvefen.Drawing.Rectangle rectangle556;

    private Belvefen.Drawing.Rectangle rectangle557;

    private Belvefen.Drawing.Group group14;

    private Belvefen.Drawing.Rectangle rectangle558;

    private Belvefen.Drawing.Rectangle rectangle559;

    private Belvefen.Drawing.Rectangle rectangle560;

    private Belvefen.Drawing.Rectangle rectangle561;

    private Belvefen.Drawing.Rectangle rectangle562;

    private Belvefen.Drawing.Rectangle rectangle563;

    private Belvefen.Drawing.Rectangle rectangle564;

    private Belvefen.Drawing.Rectangle rectangle565;

    private Belvefen.Drawing.Rectangle rectangle566;

    private Belvefen.Drawing.Rectangle rectangle567;

    private Belvefen.Drawing.Rectangle rectangle568;

    private Belvefen.Drawing.Rectangle rectangle569;

    private Belvefen.Drawing.Rectangle rectangle570;

    private Belvefen.Drawing.Rectangle rectangle571;

    private Belvefen.Drawing.Rectangle rectangle572;

    private Belvefen.Drawing.Rectangle rectangle573;

    private Belvefen.Drawing.Rectangle rectangle574;

    private Belvefen.Drawing.Rectangle rectangle575;

    private Belvefen.Drawing.Rectangle rectangle576;

    private Belvefen.Drawing.Rectangle rectangle577;

    private Belvefen.Drawing.Rectangle rectangle578;

    private Belvefen.Drawing.Group group15;

    /// <summary>
    /// Follows three groups (group13, group14, group15), each after 21 Rectangle fields,
    /// rectangle516 through rectangle578.
    /// </summary>
    private Belvefen.Drawing.Group groupVentilation792;

    /// <summary>
    /// Declared directly after groupVentilation792. This is where the Group fields with names
    /// starting groupVentilation that lack a Door2 suffix end, just as groupVentilationDoor2 ends
    /// the Door2 ones.
    /// </summary>
    private Belvefen.Drawing.Group groupVentilationDoor1;

    private Belvefen.Drawing.Rectangle rectangle1548;

    private Belvefen.Drawing.Polyline polylineSize640Bottom;

    /// <summary>
    /// Follows one Rectangle field and one Polyline field, the same shape as
    /// groupSize640BottomRight, which follows rectangle1534 and polylineSize640BottomDoor2.
    /// </summary>
    private Belvefen.Drawing.Group groupSize640BottomLeft;

    private Belvefen.Drawing.Rectangle rectangle1552;

    private Belvefen.Drawing.Rectangle rectangle1553;

    private Belvefen.Drawing.Group group60;

    private Belvefen.Drawing.Rectangle rectangle1554;

    private Belvefen.Drawing.Rectangle rectangle1555;

    private Belvefen.Drawing.Group group61;

    /// <summary>
    /// Follows group60 and group61. Each of these follows two Rectangle fields: 1552/1553 and
    /// 1554/1555.
    /// </summary>
    private Belvefen.Drawing.Group groupHinge640BottomLeft;

    private Belvefen.Drawing.Rectangle rectangle1534;

    private Belvefen.Drawing.Polyline polylineSize640BottomDoor2;

    private Belvefen.Drawing.Group groupSize640BottomRight;

    private Belvefen.Drawing.Rectangle rectangle1535;

    private Belvefen.Drawing.Rectangle rectangle1538;

    private Belvefen.Drawing.Rectangle rectangle1539;

    /// <summary>
    /// group44 follows three Rectangle fields (1535, 1538, 1539), whereas its counterpart on the
    /// BottomLeft side, group60, follows two.
    /// </summary>
    private Belvefen.Drawing.Group group44;

    private Belvefen.Drawing.Rectangle rectangle1540;

    private Belvefen.Drawing.Rectangle rectangle1541;

    private Belvefen.Drawing.Group group45;

    /// <summary>
    /// Follows group44 and group45. group45 follows the pair 1540/1541.
    /// </summary>
    private Belvefen.Drawing.Group groupHinge640BottomRight;

    /// <summary>
    /// Declared alone between the two bottom-hinge groups and the first block that ends in
    /// groupHandle. No shape field sits directly before it.
    /// </summary>
    private Belvefen.Drawing.Group groupVentilation;

    /// <summary>
    /// Four blocks with the same field layout start here and end at groupHandle, groupHandleDoor2,
    /// groupHandle640BottomLeft and groupHandle640BottomRight. Each holds 4 rectangles, 5
    /// polylines, a group, 5 polylines, a group, two more groups, a groupRollerLever field, 2
    /// rectangles, an ellipse, a polyline, an ellipse, a groupTwoWayKey field and the groupHandle
    /// field.
    /// </summary>
    private Belvefen.Drawing.Rectangle rectangle1059;

    private Belvefen.Drawing.Rectangle rectangle1536;

    private Belvefen.Drawing.Rectangle rectangle1060;

    private Belvefen.Drawing.Rectangle rectangle1537;

    /// <summary>
    /// The polyline names in this block are not in sequence: polyline2, 11, 16, 21, then 1.
    /// Searching by number will not find them in declaration order.
    /// </summary>
    private Belvefen.Drawing.Polyline polyline2;

    private Belvefen.Drawing.Polyline polyline11;

    private Belvefen.Drawing.Polyline polyline16;

    private Belvefen.Drawing.Polyline polyline21;

    private Belvefen.Drawing.Polyline polyline1;

    private Belvefen.Drawing.Group group1;

    private Belvefen.Drawing.Polyline polyline22;

    private Belvefen.Drawing.Polyline polyline23;

    private Belvefen.Drawing.Polyline polyline24;

    private Belvefen.Drawing.Polyline polyline25;

    private Belvefen.Drawing.Polyline polyline26;

    private Belvefen.Drawing.Group group4;

    private Belvefen.Drawing.Group group7;

    private Belvefen.Drawing.Group group39;

    /// <summary>
    /// Follows group1, group4, group7 and group39 with no shape fields between the last three. The
    /// same four-group lead-in comes before each of the other groupRollerLever fields.
    /// </summary>
    private Belvefen.Drawing.Group groupRollerLever;

    private Belvefen.Drawing.Rectangle rectangle1542;

    private Belvefen.Drawing.Rectangle rectangle1543;

    private Belvefen.Drawing.Ellipse ellipse5;

    private Belvefen.Drawing.Polyline polyline27;

    private Belvefen.Drawing.Ellipse ellipse6;

    /// <summary>
    /// Follows the ellipse, polyline, ellipse triple (ellipse5, polyline27, ellipse6) after two
    /// Rectangle fields. Each groupTwoWayKey field follows this same five-field layout.
    /// </summary>
    private Belvefen.Drawing.Group groupTwoWayKey;

    /// <summary>
    /// Only this handle block has no door Group after it. groupHandleDoor2,
    /// groupHandle640BottomLeft and groupHandle640BottomRight are each followed by a groupDoor
    /// field.
    /// </summary>
    private Belvefen.Drawing.Group groupHandle;

    private Belvefen.Drawing.Rectangle rectangle208;

    private Belvefen.Drawing.Rectangle rectangle209;

    private Belvefen.Drawing.Rectangle rectangle210;

    private Belvefen.Drawing.Rectangle rectangle1547;

    private Belvefen.Drawing.Polyline polyline3;

    private Belvefen.Drawing.Polyline polyline4;

    private Belvefen.Drawing.Polyline polyline5;

    private Belvefen.Drawing.Polyline polyline6;

    private Belvefen.Drawing.Polyline polyline28;

    private Belvefen.Drawing.Group group46;

    private Belvefen.Drawing.Polyline polyline29;

    private Belvefen.Drawing.Polyline polyline30;

    private Belvefen.Drawing.Polyline polyline31;

    private Belvefen.Drawing.Polyline polyline32;

    private Belvefen.Drawing.Polyline polyline33;

    private Belvefen.Drawing.Group group49;

    private Belvefen.Drawing.Group group54;

    private Belvefen.Drawing.Group group57;

    private Belvefen.Drawing.Group groupRollerLeverDoor2;

    private Belvefen.Drawing.Rectangle rectangle1549;

    private Belvefen.Drawing.Rectangle rectangle1550;

    private Belvefen.Drawing.Ellipse ellipse1;

    private Belvefen.Drawing.Polyline polyline34;

    private Belvefen.Drawing.Ellipse ellipse2;

    private Belvefen.Drawing.Group groupTwoWayKeyDoor2;

    private Belvefen.Drawing.Group groupHandleDoor2;

    /// <summary>
    /// Declared directly after groupHandleDoor2. Its name matches that of no other Door2 field, and
    /// it is the first of three groupDoor fields.
    /// </summary>
    private Belvefen.Drawing.Group groupDoor2;

    private Belvefen.Drawing.Rectangle rectangle1050;

    private Belvefen.Drawing.Rectangle rectangle1051;

    private Belvefen.Drawing.Rectangle rectangle1052;

    private Belvefen.Drawing.Rectangle rectangle1551;

    private Belvefen.Drawing.Polyline polyline7;

    private Belvefen.Drawing.Polyline polyline8;

    private Belvefen.Drawing.Polyline polyline9;

    private Belvefen.Drawing.Polyline polyline10;

    private Belvefen.Drawing.Polyline polyline35;

    private Belvefen.Drawing.Group group58;

    private Belvefen.Drawing.Polyline polyline36;

    private Belvefen.Drawing.Polyline polyline37;

    private Belvefen.Drawing.Polyline polyline38;

    private Belvefen.Drawing.Polyline polyline39;

    private Belvefen.Drawing.Polyline polyline40;

    private Belvefen.Drawing.Group group59;

    private Belvefen.Drawing.Group group62;

    private Belvefen.Drawing.Group group63;

    private Belvefen.Drawing.Group groupRollerLever640BottomLeft;

    private Belvefen.Drawing.Rectangle rectangle1556;

    private Belvefen.Drawing.Rectangle rectangle1557;

    private Belvefen.Drawing.Ellipse ellipse3;

    private Belvefen.Drawing.Polyline polyline41;

    private Belvefen.Drawing.Ellipse ellipse4;

    private Belvefen.Drawing.Group groupTwoWayKey640BottomLeft;

    private Belvefen.Drawing.Group groupHandle640BottomLeft;

    /// <summary>
    /// Like groupDoor2 and groupDoor640BottomRight, it comes directly after its block's groupHandle
    /// field.
    /// </summary>
    private Belvefen.Drawing.Group groupDoor640BottomLeft;

    private Belvefen.Drawing.Rectangle rectangle1558;

    private Belvefen.Drawing.Rectangle rectangle1559;

    private Belvefen.Drawing.Rectangle rectangle1560;

    private Belvefen.Drawing.Rectangle rectangle1561;

    private Belvefen.Drawing.Polyline polyline17;

    private Belvefen.Drawing.Polyline polyline18;

    private Belvefen.Drawing.Polyline polyline19;

    private Belvefen.Drawing.Polyline polyline20;

    private Belvefen.Drawing.Polyline polyline42;

    private Belvefen.Drawing.Group group64;

    private Belvefen.Drawing.Polyline polyline43;

    private Belvefen.Drawing.Polyline polyline44;

    private Belvefen.Drawing.Polyline polyline45;

    private Belvefen.Drawing.Polyline polyline46;

    private Belvefen.Drawing.Polyline polyline47;

    private Belvefen.Drawing.Group group65;

    private Belvefen.Drawing.Group group66;

    private Belvefen.Drawing.Group group67;

    private Belvefen.Drawing.Group groupRollerLever640BottomRight;

    private Belvefen.Drawing.Rectangle rectangle1562;

    private Belvefen.Drawing.Rectangle rectangle1563;

    private Belvefen.Drawing.Ellipse ellipse7;

    private Belvefen.Drawing.Polyline polyline48;

    private Belvefen.Drawing.Ellipse ellipse8;

    private Belvefen.Drawing.Group groupTwoWayKey640BottomRight;

    private Belvefen.Drawing.Group groupHandle640BottomRight;

    private Belvefen.Drawing.Group groupDoor640BottomRight;

    /// <summary>
    /// deviceDoor is the only field that is not a Belvefen.Drawing element. As a bool with no
    /// initializer, it is false until assigned.
    /// </summary>
    private bool deviceDoor;
  }
}
