namespace Table
{
	
	public static partial class eEquipTable
	{
		/// <summary>
		/// This class holds no setting values of its own. Every property below reads straight
		/// through this one field at the moment it is called. The field is public and static, so
		/// whatever assigns it replaces the source for every reader at once, and nothing here
		/// checks or copies what was assigned. Before the first assignment the field holds its
		/// default value. If MASTER_ConstEquipTable_a is a reference type, that default is null and
		/// reading any property throws NullReferenceException. If it is a struct, every property
		/// returns 0. Either way, a read made before the table is assigned does not report that the
		/// table is absent.
		/// </summary>
		public static MasterConstTbResultProtocol.MASTER_ConstEquipTable_a table;
		
        /// <summary>
        /// Each property returns the member with the identical name on table, unchanged. There is
        /// no range check, no fallback value and no conversion, so a zero or negative setting
        /// reaches the caller as it is. The pairing of property number and field number has to stay
        /// exact. A getter that names the wrong field still compiles as long as that field exists,
        /// and it quietly returns a different setting, so only the numbers in the name tell the
        /// settings apart. Because the field is read on every call, a caller that stores the
        /// returned int keeps the old value after table is reassigned, while a caller that reads
        /// the property again sees the new one. Two reads made one after the other can also fall on
        /// either side of a reassignment and return values from two different tables. Code that
        /// needs several settings to come from the same load can take table into a local once and
        /// read the members from that local.
        /// </summary>
        public static int EQUIPTABLE_1171{get{return table.EQUIPTABLE_1171;}}
        public static int EQUIPTABLE_1172{get{return table.EQUIPTABLE_1172;}}
        public static int EQUIPTABLE_1173{get{return table.EQUIPTABLE_1173;}}
        public static int EQUIPTABLE_1174{get{return table.EQUIPTABLE_1174;}}
        public static int EQUIPTABLE_1175{get{return table.EQUIPTABLE_1175;}}
        public static int EQUIPTABLE_1176{get{return table.EQUIPTABLE_1176;}}
        public static int EQUIPTABLE_1177{get{return table.EQUIPTABLE_1177;}}
        public static int EQUIPTABLE_1178{get{return table.EQUIPTABLE_1178;}}
        public static int EQUIPTABLE_1179{get{return table.EQUIPTABLE_1179;}}
        public static int EQUIPTABLE_1180{get{return table.EQUIPTABLE_1180;}}
        public static int EQUIPTABLE_1181{get{return table.EQUIPTABLE_1181;}}
        public static int EQUIPTABLE_1182{get{return table.EQUIPTABLE_1182;}}
        public static int EQUIPTABLE_1183{get{return table.EQUIPTABLE_1183;}}
        public static int EQUIPTABLE_1184{get{return table.EQUIPTABLE_1184;}}
        public static int EQUIPTABLE_1185{get{return table.EQUIPTABLE_1185;}}
        public static int EQUIPTABLE_1186{get{return table.EQUIPTABLE_1186;}}
        public static int EQUIPTABLE_1187{get{return table.EQUIPTABLE_1187;}}
        public static int EQUIPTABLE_1188{get{return table.EQUIPTABLE_1188;}}
        public static int EQUIPTABLE_1189{get{return table.EQUIPTABLE_1189;}}
        public static int EQUIPTABLE_1190{get{return table.EQUIPTABLE_1190;}}
        public static int EQUIPTABLE_1191{get{return table.EQUIPTABLE_1191;}}
        public static int EQUIPTABLE_1192{get{return table.EQUIPTABLE_1192;}}
        public static int EQUIPTABLE_1193{get{return table.EQUIPTABLE_1193;}}
        public static int EQUIPTABLE_1194{get{return table.EQUIPTABLE_1194;}}
        public static int EQUIPTABLE_1195{get{return table.EQUIPTABLE_1195;}}
        public static int EQUIPTABLE_1196{get{return table.EQUIPTABLE_1196;}}
        public static int EQUIPTABLE_1197{get{return table.EQUIPTABLE_1197;}}
        public static int EQUIPTABLE_1198{get{return table.EQUIPTABLE_1198;}}
        public static int EQUIPTABLE_1199{get{return table.EQUIPTABLE_1199;}}
        public static int EQUIPTABLE_1200{get{return table.EQUIPTABLE_1200;}}
        public static int EQUIPTABLE_1201{get{return table.EQUIPTABLE_1201;}}
        public static int EQUIPTABLE_1202{get{return table.EQUIPTABLE_1202;}}
        public static int EQUIPTABLE_1203{get{return table.EQUIPTABLE_1203;}}
        public static int EQUIPTABLE_1204{get{return table.EQUIPTABLE_1204;}}
        public static int EQUIPTABLE_1205{get{return table.EQUIPTABLE_1205;}}
        public static int EQUIPTABLE_1206{get{return table.EQUIPTABLE_1206;}}
        public static int EQUIPTABLE_1207{get{return table.EQUIPTABLE_1207;}}
        public static int EQUIPTABLE_1208{get{return table.EQUIPTABLE_1208;}}
        public static int EQUIPTABLE_1209{get{return table.EQUIPTABLE_1209;}}
        public static int EQUIPTABLE_1210{get{return table.EQUIPTABLE_1210;}}
        public static int EQUIPTABLE_1211{get{return table.EQUIPTABLE_1211;}}
        public static int EQUIPTABLE_1212{get{return table.EQUIPTABLE_1212;}}
        public static int EQUIPTABLE_1213{get{return table.EQUIPTABLE_1213;}}
        public static int EQUIPTABLE_1214{get{return table.EQUIPTABLE_1214;}}
        public static int EQUIPTABLE_1215{get{return table.EQUIPTABLE_1215;}}
        public static int EQUIPTABLE_1216{get{return table.EQUIPTABLE_1216;}}
        public static int EQUIPTABLE_1217{get{return table.EQUIPTABLE_1217;}}
        public static int EQUIPTABLE_1218{get{return table.EQUIPTABLE_1218;}}
        public static int EQUIPTABLE_1219{get{return table.EQUIPTABLE_1219;}}
        public static int EQUIPTABLE_1220{get{return table.EQUIPTABLE_1220;}}
        public static int EQUIPTABLE_1221{get{return table.EQUIPTABLE_1221;}}
        public static int EQUIPTABLE_1222{get{return table.EQUIPTABLE_1222;}}
        public static int EQUIPTABLE_1223{get{return table.EQUIPTABLE_1223;}}
        public static int EQUIPTABLE_1224{get{return table.EQUIPTABLE_1224;}}
        public static int EQUIPTABLE_1225{get{return table.EQUIPTABLE_1225;}}
        public static int EQUIPTABLE_1226{get{return table.EQUIPTABLE_1226;}}
        public static int EQUIPTABLE_1227{get{return table.EQUIPTABLE_1227;}}
        public static int EQUIPTABLE_1228{get{return table.EQUIPTABLE_1228;}}
        public static int EQUIPTABLE_1229{get{return table.EQUIPTABLE_1229;}}
        public static int EQUIPTABLE_1230{get{return table.EQUIPTABLE_1230;}}
        public static int EQUIPTABLE_1231{get{return table.EQUIPTABLE_1231;}}
        public static int EQUIPTABLE_1232{get{return table.EQUIPTABLE_1232;}}
        public static int EQUIPTABLE_1233{get{return table.EQUIPTABLE_1233;}}
        public static int EQUIPTABLE_1234{get{return table.EQUIPTABLE_1234;}}
        public static int EQUIPTABLE_1235{get{return table.EQUIPTABLE_1235;}}
        public static int EQUIPTABLE_1236{get{return table.EQUIPTABLE_1236;}}
        public static int EQUIPTABLE_1237{get{return table.EQUIPTABLE_1237;}}
        public static int EQUIPTABLE_1238{get{return table.EQUIPTABLE_1238;}}
        public static int EQUIPTABLE_1239{get{return table.EQUIPTABLE_1239;}}
        public static int EQUIPTABLE_1240{get{return table.EQUIPTABLE_1240;}}
        public static int EQUIPTABLE_1241{get{return table.EQUIPTABLE_1241;}}
        public static int EQUIPTABLE_1242{get{return table.EQUIPTABLE_1242;}}
        public static int EQUIPTABLE_1243{get{return table.EQUIPTABLE_1243;}}
        public static int EQUIPTABLE_1244{get{return table.EQUIPTABLE_1244;}}
        public static int EQUIPTABLE_1245{get{return table.EQUIPTABLE_1245;}}
        public static int EQUIPTABLE_1246{get{return table.EQUIPTABLE_1246;}}
        public static int EQUIPTABLE_1247{get{return table.EQUIPTABLE_1247;}}
        public static int EQUIPTABLE_1248{get{return table.EQUIPTABLE_1248;}}
        public static int EQUIPTABLE_1249{get{return table.EQUIPTABLE_1249;}}
        public static int EQUIPTABLE_1250{get{return table.EQUIPTABLE_1250;}}
        public static int EQUIPTABLE_1251{get{return table.EQUIPTABLE_1251;}}
        public static int EQUIPTABLE_1252{get{return table.EQUIPTABLE_1252;}}
        public static int EQUIPTABLE_1253{get{return table.EQUIPTABLE_1253;}}
        public static int EQUIPTABLE_1254{get{return table.EQUIPTABLE_1254;}}
        public static int EQUIPTABLE_1255{get{return table.EQUIPTABLE_1255;}}
        public static int EQUIPTABLE_1256{get{return table.EQUIPTABLE_1256;}}
        public static int EQUIPTABLE_1257{get{return table.EQUIPTABLE_1257;}}
        public static int EQUIPTABLE_1258{get{return table.EQUIPTABLE_1258;}}
        public static int EQUIPTABLE_1259{get{return table.EQUIPTABLE_1259;}}
        public static int EQUIPTABLE_1260{get{return table.EQUIPTABLE_1260;}}
        public static int EQUIPTABLE_1261{get{return table.EQUIPTABLE_1261;}}
        public static int EQUIPTABLE_1262{get{return table.EQUIPTABLE_1262;}}
        public static int EQUIPTABLE_1263{get{return table.EQUIPTABLE_1263;}}
        public static int EQUIPTABLE_1264{get{return table.EQUIPTABLE_1264;}}
        public static int EQUIPTABLE_1265{get{return table.EQUIPTABLE_1265;}}
        public static int EQUIPTABLE_1266{get{return table.EQUIPTABLE_1266;}}
        public static int EQUIPTABLE_1267{get{return table.EQUIPTABLE_1267;}}
        public static int EQUIPTABLE_1268{get{return table.EQUIPTABLE_1268;}}
        public static int EQUIPTABLE_1269{get{return table.EQUIPTABLE_1269;}}
        public static int EQUIPTABLE_1270{get{return table.EQUIPTABLE_1270;}}
        public static int EQUIPTABLE_1271{get{return table.EQUIPTABLE_1271;}}
        public static int EQUIPTABLE_1272{get{return table.EQUIPTABLE_1272;}}
        public static int EQUIPTABLE_1273{get{return table.EQUIPTABLE_1273;}}
        public static int EQUIPTABLE_1274{get{return table.EQUIPTABLE_1274;}}
        public static int EQUIPTABLE_1275{get{return table.EQUIPTABLE_1275;}}
        public static int EQUIPTABLE_1276{get{return table.EQUIPTABLE_1276;}}
        public static int EQUIPTABLE_1277{get{return table.EQUIPTABLE_1277;}}
        public static int EQUIPTABLE_1278{get{return table.EQUIPTABLE_1278;}}
        public static int EQUIPTABLE_1279{get{return table.EQUIPTABLE_1279;}}
        public static int EQUIPTABLE_1280{get{return table.EQUIPTABLE_1280;}}
        public static int EQUIPTABLE_1281{get{return table.EQUIPTABLE_1281;}}
        public static int EQUIPTABLE_1282{get{return table.EQUIPTABLE_1282;}}
        public static int EQUIPTABLE_1283{get{return table.EQUIPTABLE_1283;}}
        public static int EQUIPTABLE_1284{get{return table.EQUIPTABLE_1284;}}
        public static int EQUIPTABLE_1285{get{return table.EQUIPTABLE_1285;}}
        public static int EQUIPTABLE_1286{get{return table.EQUIPTABLE_1286;}}
        public static int EQUIPTABLE_1287{get{return table.EQUIPTABLE_1287;}}
        public static int EQUIPTABLE_1288{get{return table.EQUIPTABLE_1288;}}
        public static int EQUIPTABLE_1289{get{return table.EQUIPTABLE_1289;}}
        public static int EQUIPTABLE_1290{get{return table.EQUIPTABLE_1290;}}
        public static int EQUIPTABLE_1291{get{return table.EQUIPTABLE_1291;}}
        public static int EQUIPTABLE_1292{get{return table.EQUIPTABLE_1292;}}
        public static int EQUIPTABLE_1293{get{return table.EQUIPTABLE_1293;}}
        public static int EQUIPTABLE_1294{get{return table.EQUIPTABLE_1294;}}
        public static int EQUIPTABLE_1295{get{return table.EQUIPTABLE_1295;}}
        public static int EQUIPTABLE_1296{get{return table.EQUIPTABLE_1296;}}
        public static int EQUIPTABLE_1297{get{return table.EQUIPTABLE_1297;}}
        public static int EQUIPTABLE_1298{get{return table.EQUIPTABLE_1298;}}
        public static int EQUIPTABLE_1299{get{return table.EQUIPTABLE_1299;}}
        public static int EQUIPTABLE_1300{get{return table.EQUIPTABLE_1300;}}
        public static int EQUIPTABLE_1301{get{return table.EQUIPTABLE_1301;}}
        public static int EQUIPTABLE_1302{get{return table.EQUIPTABLE_1302;}}
        public static int EQUIPTABLE_1303{get{return table.EQUIPTABLE_1303;}}
        public static int EQUIPTABLE_1304{get{return table.EQUIPTABLE_1304;}}
        public static int EQUIPTABLE_1305{get{return table.EQUIPTABLE_1305;}}
        public static int EQUIPTABLE_1306{get{return table.EQUIPTABLE_1306;}}
        public static int EQUIPTABLE_1307{get{return table.EQUIPTABLE_1307;}}
        public static int EQUIPTABLE_1308{get{return table.EQUIPTABLE_1308;}}
        public static int EQUIPTABLE_1309{get{return table.EQUIPTABLE_1309;}}
        public static int EQUIPTABLE_1310{get{return table.EQUIPTABLE_1310;}}
        public static int EQUIPTABLE_1311{get{return table.EQUIPTABLE_1311;}}
        public static int EQUIPTABLE_1312{get{return table.EQUIPTABLE_1312;}}
        public static int EQUIPTABLE_1313{get{return table.EQUIPTABLE_1313;}}
        public static int EQUIPTABLE_1314{get{return table.EQUIPTABLE_1314;}}
        public static int EQUIPTABLE_1315{get{return table.EQUIPTABLE_1315;}}
        public static int EQUIPTABLE_1316{get{return table.EQUIPTABLE_1316;}}
        public static int EQUIPTABLE_1317{get{return table.EQUIPTABLE_1317;}}
        public static int EQUIPTABLE_1318{get{return table.EQUIPTABLE_1318;}}
        public static int EQUIPTABLE_1319{get{return table.EQUIPTABLE_1319;}}
        public static int EQUIPTABLE_1320{get{return table.EQUIPTABLE_1320;}}
        public static int EQUIPTABLE_1321{get{return table.EQUIPTABLE_1321;}}
        public static int EQUIPTABLE_1322{get{return table.EQUIPTABLE_1322;}}
        public static int EQUIPTABLE_1323{get{return table.EQUIPTABLE_1323;}}
        public static int EQUIPTABLE_1324{get{return table.EQUIPTABLE_1324;}}
        public static int EQUIPTABLE_1325{get{return table.EQUIPTABLE_1325;}}
        public static int EQUIPTABLE_1326{get{return table.EQUIPTABLE_1326;}}
        public static int EQUIPTABLE_1327{get{return table.EQUIPTABLE_1327;}}
        public static int EQUIPTABLE_1328{get{return table.EQUIPTABLE_1328;}}
        public static int EQUIPTABLE_1329{get{return table.EQUIPTABLE_1329;}}
        public static int EQUIPTABLE_1330{get{return table.EQUIPTABLE_1330;}}
        public static int EQUIPTABLE_1331{get{return table.EQUIPTABLE_1331;}}
        public static int EQUIPTABLE_1332{get{return table.EQUIPTABLE_1332;}}
        public static int EQUIPTABLE_1333{get{return table.EQUIPTABLE_1333;}}
        public static int EQUIPTABLE_1334{get{return table.EQUIPTABLE_1334;}}
        public static int EQUIPTABLE_1335{get{return table.EQUIPTABLE_1335;}}
        public static int EQUIPTABLE_1336{get{return table.EQUIPTABLE_1336;}}
        public static int EQUIPTABLE_1337{get{return table.EQUIPTABLE_1337;}}
        public static int EQUIPTABLE_1338{get{return table.EQUIPTABLE_1338;}}
        public static int EQUIPTABLE_1339{get{return table.EQUIPTABLE_1339;}}
        public static int EQUIPTABLE_1340{get{return table.EQUIPTABLE_1340;}}
        public static int EQUIPTABLE_1341{get{return table.EQUIPTABLE_1341;}}
        public static int EQUIPTABLE_1342{get{return table.EQUIPTABLE_1342;}}
        public static int EQUIPTABLE_1343{get{return table.EQUIPTABLE_1343;}}
        public static int EQUIPTABLE_1344{get{return table.EQUIPTABLE_1344;}}
        public static int EQUIPTABLE_1345{get{return table.EQUIPTABLE_1345;}}
        public static int EQUIPTABLE_1346{get{return table.EQUIPTABLE_1346;}}
        public static int EQUIPTABLE_1347{get{return table.EQUIPTABLE_1347;}}
        public static int EQUIPTABLE_1348{get{return table.EQUIPTABLE_1348;}}
        public static int EQUIPTABLE_1349{get{return table.EQUIPTABLE_1349;}}
        public static int EQUIPTABLE_1350{get{return table.EQUIPTABLE_1350;}}
        public static int EQUIPTABLE_1351{get{return table.EQUIPTABLE_1351;}}
        public static int EQUIPTABLE_1352{get{return table.EQUIPTABLE_1352;}}
        public static int EQUIPTABLE_1353{get{return table.EQUIPTABLE_1353;}}
        public static int EQUIPTABLE_1354{get{return table.EQUIPTABLE_1354;}}
        public static int EQUIPTABLE_1355{get{return table.EQUIPTABLE_1355;}}
        public static int EQUIPTABLE_1356{get{return table.EQUIPTABLE_1356;}}
        public static int EQUIPTABLE_1357{get{return table.EQUIPTABLE_1357;}}
        public static int EQUIPTABLE_1358{get{return table.EQUIPTABLE_1358;}}
        public static int EQUIPTABLE_1359{get{return table.EQUIPTABLE_1359;}}
        public static int EQUIPTABLE_1360{get{return table.EQUIPTABLE_1360;}}
        public static int EQUIPTABLE_1361{get{return table.EQUIPTABLE_1361;}}
        public static int EQUIPTABLE_1362{get{return table.EQUIPTABLE_1362;}}
        public static int EQUIPTABLE_1363{get{return table.EQUIPTABLE_1363;}}
        public static int EQUIPTABLE_1364{get{return table.EQUIPTABLE_1364;}}
        public static int EQUIPTABLE_1365{get{return table.EQUIPTABLE_1365;}}
        public static int EQUIPTABLE_1366{get{return table.EQUIPTABLE_1366;}}
        public static int EQUIPTABLE_1367{get{return table.EQUIPTABLE_1367;}}
        public static int EQUIPTABLE_1368{get{return table.EQUIPTABLE_1368;}}
        public static int EQUIPTABLE_1369{get{return table.EQUIPTABLE_1369;}}
        public static int EQUIPTABLE_1370{get{return table.EQUIPTABLE_1370;}}
        public static int EQUIPTABLE_1371{get{return table.EQUIPTABLE_1371;}}
        public static int EQUIPTABLE_1372{get{return table.EQUIPTABLE_1372;}}
        public static int EQUIPTABLE_1373{get{return table.EQUIPTABLE_1373;}}
        public static int EQUIPTABLE_1374{get{return table.EQUIPTABLE_1374;}}
        public static int EQUIPTABLE_1375{get{return table.EQUIPTABLE_1375;}}
        public static int EQUIPTABLE_1376{get{return table.EQUIPTABLE_1376;}}
        public static int EQUIPTABLE_1377{get{return table.EQUIPTABLE_1377;}}
        public static int EQUIPTABLE_1378{get{return table.EQUIPTABLE_1378;}}
        public static int EQUIPTABLE_1379{get{return table.EQUIPTABLE_1379;}}
        public static int EQUIPTABLE_1380{get{return table.EQUIPTABLE_1380;}}
        public static int EQUIPTABLE_1381{get{return table.EQUIPTABLE_1381;}}
        public static int EQUIPTABLE_1382{get{return table.EQUIPTABLE_1382;}}
        public static int EQUIPTABLE_1383{get{return table.EQUIPTABLE_1383;}}
        public static int EQUIPTABLE_1384{get{return table.EQUIPTABLE_1384;}}
        public static int EQUIPTABLE_1385{get{return table.EQUIPTABLE_1385;}}
        public static int EQUIPTABLE_1386{get{return table.EQUIPTABLE_1386;}}
        public static int EQUIPTABLE_1387{get{return table.EQUIPTABLE_1387;}}
        public static int EQUIPTABLE_1388{get{return table.EQUIPTABLE_1388;}}
        public static int EQUIPTABLE_1389{get{return table.EQUIPTABLE_1389;}}
        public static int EQUIPTABLE_1390{get{return table.EQUIPTABLE_1390;}}
        public static int EQUIPTABLE_1391{get{return table.EQUIPTABLE_1391;}}
        public static int EQUIPTABLE_1392{get{return table.EQUIPTABLE_1392;}}
        public static int EQUIPTABLE_1393{get{return table.EQUIPTABLE_1393;}}
        public static int EQUIPTABLE_1394{get{return table.EQUIPTABLE_1394;}}
        public static int EQUIPTABLE_1395{get{return table.EQUIPTABLE_1395;}}
        public static int EQUIPTABLE_1396{get{return table.EQUIPTABLE_1396;}}
        public static int EQUIPTABLE_1397{get{return table.EQUIPTABLE_1397;}}
        public static int EQUIPTABLE_1398{get{return table.EQUIPTABLE_1398;}}
        public static int EQUIPTABLE_1399{get{return table.EQUIPTABLE_1399;}}
        public static int EQUIPTABLE_1400{get{return table.EQUIPTABLE_1400;}}
        public static int EQUIPTABLE_1401{get{return table.EQUIPTABLE_1401;}}
        public static int EQUIPTABLE_1402{get{return table.EQUIPTABLE_1402;}}
        public static int EQUIPTABLE_1403{get{return table.EQUIPTABLE_1403;}}
        public static int EQUIPTABLE_1404{get{return table.EQUIPTABLE_1404;}}
        public static int EQUIPTABLE_1405{get{return table.EQUIPTABLE_1405;}}
        public static int EQUIPTABLE_1406{get{return table.EQUIPTABLE_1406;}}
        public static int EQUIPTABLE_1407{get{return table.EQUIPTABLE_1407;}}
        public static int EQUIPTABLE_1408{get{return table.EQUIPTABLE_1408;}}
        public static int EQUIPTABLE_1409{get{return table.EQUIPTABLE_1409;}}
        public static int EQUIPTABLE_1410{get{return table.EQUIPTABLE_1410;}}
        public static int EQUIPTABLE_1411{get{return table.EQUIPTABLE_1411;}}
        public static int EQUIPTABLE_1412{get{return table.EQUIPTABLE_1412;}}
        public static int EQUIPTABLE_1413{get{return table.EQUIPTABLE_1413;}}
        public static int EQUIPTABLE_1414{get{return table.EQUIPTABLE_1414;}}
        public static int EQUIPTABLE_1415{get{return table.EQUIPTABLE_1415;}}
        public static int EQUIPTABLE_1416{get{return table.EQUIPTABLE_1416;}}
        public static int EQUIPTABLE_1417{get{return table.EQUIPTABLE_1417;}}
        public static int EQUIPTABLE_1418{get{return table.EQUIPTABLE_1418;}}
        public static int EQUIPTABLE_1419{get{return table.EQUIPTABLE_1419;}}
        public static int EQUIPTABLE_1420{get{return table.EQUIPTABLE_1420;}}
        public static int EQUIPTABLE_1421{get{return table.EQUIPTABLE_1421;}}
        public static int EQUIPTABLE_1422{get{return table.EQUIPTABLE_1422;}}
        public static int EQUIPTABLE_1423{get{return table.EQUIPTABLE_1423;}}
        public static int EQUIPTABLE_1424{get{return table.EQUIPTABLE_1424;}}
        public static int EQUIPTABLE_1425{get{return table.EQUIPTABLE_1425;}}
        public static int EQUIPTABLE_1426{get{return table.EQUIPTABLE_1426;}}
        public static int EQUIPTABLE_1427{get{return table.EQUIPTABLE_1427;}}
        public static int EQUIPTABLE_1428{get{return table.EQUIPTABLE_1428;}}
        public static int EQUIPTABLE_1429{get{return table.EQUIPTABLE_1429;}}
        public static int EQUIPTABLE_1430{get{return table.EQUIPTABLE_1430;}}
        public static int EQUIPTABLE_1431{get{return table.EQUIPTABLE_1431;}}
        public static int EQUIPTABLE_1432{get{return table.EQUIPTABLE_1432;}}
        public static int EQUIPTABLE_1433{get{return table.EQUIPTABLE_1433;}}
        public static int EQUIPTABLE_1434{get{return table.EQUIPTABLE_1434;}}
        public static int EQUIPTABLE_1435{get{return table.EQUIPTABLE_1435;}}
        public static int EQUIPTABLE_1436{get{return table.EQUIPTABLE_1436;}}
        public static int EQUIPTABLE_1437{get{return table.EQUIPTABLE_1437;}}
        public static int EQUIPTABLE_1438{get{return table.EQUIPTABLE_1438;}}
        public static int EQUIPTABLE_1439{get{return table.EQUIPTABLE_1439;}}
        public static int EQUIPTABLE_1440{get{return table.EQUIPTABLE_1440;}}
        public static int EQUIPTABLE_1441{get{return table.EQUIPTABLE_1441;}}
        public static int EQUIPTABLE_1442{get{return table.EQUIPTABLE_1442;}}
        public static int EQUIPTABLE_1443{get{return table.EQUIPTABLE_1443;}}
        public static int EQUIPTABLE_1444{get{return table.EQUIPTABLE_1444;}}
        public static int EQUIPTABLE_1445{get{return table.EQUIPTABLE_1445;}}
        public static int EQUIPTABLE_1446{get{return table.EQUIPTABLE_1446;}}
        public static int EQUIPTABLE_1447{get{return table.EQUIPTABLE_1447;}}
        public static int EQUIPTABLE_1448{get{return table.EQUIPTABLE_1448;}}
        public static int EQUIPTABLE_1449{get{return table.EQUIPTABLE_1449;}}
        public static int EQUIPTABLE_1450{get{return table.EQUIPTABLE_1450;}}
        public static int EQUIPTABLE_1451{get{return table.EQUIPTABLE_1451;}}
        /// <summary>
        /// The numbering runs without gaps from 1171 to 1452, so this block exposes 1452 − 1171 + 1
        /// = 282 settings, all typed int. A setting added after this line keeps the same form: one
        /// read-only static property whose name and whose field on table carry the same number.
        /// </summary>
        public static int EQUIPTABLE_1452{get{return table.EQUIPTABLE_1452;}}
	}
}
