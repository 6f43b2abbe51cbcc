/*
 * Exposes a contiguous run of integer entries, numbered 1237 through 1477, as static read-only
 * properties of eMonsterPartyTable. Each getter passes a value straight through: it reads the
 * member of table that has the same numeric suffix and returns it unchanged, with no arithmetic,
 * validation or caching. The getter runs on every access, so the result depends entirely on what
 * table holds at the moment of the call. The class is declared partial, which means every member
 * name must be unique across all of its declarations.
 */
using UnityEngine;
using static MasterConstTbResultProtocol;

namespace Table
{
	public static partial class eMonsterPartyTable
	{
		/// <summary>
		/// First entry of the run. There is no setter, so outside code can't assign
		/// MONSTERPARTYTABLE_1237. Any change has to be made on table itself, and it appears here
		/// on the next read.
		/// </summary>
		public static int MONSTERPARTYTABLE_1237 { get { return table.MONSTERPARTYTABLE_1237; } }
		public static int MONSTERPARTYTABLE_1238 { get { return table.MONSTERPARTYTABLE_1238; } }
		public static int MONSTERPARTYTABLE_1239 { get { return table.MONSTERPARTYTABLE_1239; } }
		public static int MONSTERPARTYTABLE_1240 { get { return table.MONSTERPARTYTABLE_1240; } }
		public static int MONSTERPARTYTABLE_1241 { get { return table.MONSTERPARTYTABLE_1241; } }
		public static int MONSTERPARTYTABLE_1242 { get { return table.MONSTERPARTYTABLE_1242; } }
		public static int MONSTERPARTYTABLE_1243 { get { return table.MONSTERPARTYTABLE_1243; } }
		/// <summary>
		/// None of these getters keeps a local copy. Two reads of MONSTERPARTYTABLE_1244 that are
		/// separated by a change to table.MONSTERPARTYTABLE_1244 return different numbers.
		/// </summary>
		public static int MONSTERPARTYTABLE_1244 { get { return table.MONSTERPARTYTABLE_1244; } }
		public static int MONSTERPARTYTABLE_1245 { get { return table.MONSTERPARTYTABLE_1245; } }
		public static int MONSTERPARTYTABLE_1246 { get { return table.MONSTERPARTYTABLE_1246; } }
		public static int MONSTERPARTYTABLE_1247 { get { return table.MONSTERPARTYTABLE_1247; } }
		public static int MONSTERPARTYTABLE_1248 { get { return table.MONSTERPARTYTABLE_1248; } }
		public static int MONSTERPARTYTABLE_1249 { get { return table.MONSTERPARTYTABLE_1249; } }
		/// <summary>
		/// The same naming rule holds on every line: the property's suffix equals the suffix of the
		/// member it reads, so MONSTERPARTYTABLE_1250 returns table.MONSTERPARTYTABLE_1250. If a
		/// line is copied and only one of the two numbers is changed, it still compiles but returns
		/// a neighbouring entry, so both numbers must be edited together.
		/// </summary>
		public static int MONSTERPARTYTABLE_1250 { get { return table.MONSTERPARTYTABLE_1250; } }
		public static int MONSTERPARTYTABLE_1251 { get { return table.MONSTERPARTYTABLE_1251; } }
		public static int MONSTERPARTYTABLE_1252 { get { return table.MONSTERPARTYTABLE_1252; } }
		public static int MONSTERPARTYTABLE_1253 { get { return table.MONSTERPARTYTABLE_1253; } }
		public static int MONSTERPARTYTABLE_1254 { get { return table.MONSTERPARTYTABLE_1254; } }
		public static int MONSTERPARTYTABLE_1255 { get { return table.MONSTERPARTYTABLE_1255; } }
		public static int MONSTERPARTYTABLE_1256 { get { return table.MONSTERPARTYTABLE_1256; } }
		public static int MONSTERPARTYTABLE_1257 { get { return table.MONSTERPARTYTABLE_1257; } }
		public static int MONSTERPARTYTABLE_1258 { get { return table.MONSTERPARTYTABLE_1258; } }
		public static int MONSTERPARTYTABLE_1259 { get { return table.MONSTERPARTYTABLE_1259; } }
		public static int MONSTERPARTYTABLE_1260 { get { return table.MONSTERPARTYTABLE_1260; } }
		public static int MONSTERPARTYTABLE_1261 { get { return table.MONSTERPARTYTABLE_1261; } }
		public static int MONSTERPARTYTABLE_1262 { get { return table.MONSTERPARTYTABLE_1262; } }
		public static int MONSTERPARTYTABLE_1263 { get { return table.MONSTERPARTYTABLE_1263; } }
		public static int MONSTERPARTYTABLE_1264 { get { return table.MONSTERPARTYTABLE_1264; } }
		public static int MONSTERPARTYTABLE_1265 { get { return table.MONSTERPARTYTABLE_1265; } }
		public static int MONSTERPARTYTABLE_1266 { get { return table.MONSTERPARTYTABLE_1266; } }
		public static int MONSTERPARTYTABLE_1267 { get { return table.MONSTERPARTYTABLE_1267; } }
		/// <summary>
		/// Each access is a fresh read rather than a value captured at startup. Code that stores
		/// the result of MONSTERPARTYTABLE_1268 in its own variable holds a snapshot, and that
		/// snapshot won't follow later changes to table.
		/// </summary>
		public static int MONSTERPARTYTABLE_1268 { get { return table.MONSTERPARTYTABLE_1268; } }
		public static int MONSTERPARTYTABLE_1269 { get { return table.MONSTERPARTYTABLE_1269; } }
		public static int MONSTERPARTYTABLE_1270 { get { return table.MONSTERPARTYTABLE_1270; } }
		public static int MONSTERPARTYTABLE_1271 { get { return table.MONSTERPARTYTABLE_1271; } }
		public static int MONSTERPARTYTABLE_1272 { get { return table.MONSTERPARTYTABLE_1272; } }
		public static int MONSTERPARTYTABLE_1273 { get { return table.MONSTERPARTYTABLE_1273; } }
		public static int MONSTERPARTYTABLE_1274 { get { return table.MONSTERPARTYTABLE_1274; } }
		public static int MONSTERPARTYTABLE_1275 { get { return table.MONSTERPARTYTABLE_1275; } }
		public static int MONSTERPARTYTABLE_1276 { get { return table.MONSTERPARTYTABLE_1276; } }
		public static int MONSTERPARTYTABLE_1277 { get { return table.MONSTERPARTYTABLE_1277; } }
		public static int MONSTERPARTYTABLE_1278 { get { return table.MONSTERPARTYTABLE_1278; } }
		public static int MONSTERPARTYTABLE_1279 { get { return table.MONSTERPARTYTABLE_1279; } }
		public static int MONSTERPARTYTABLE_1280 { get { return table.MONSTERPARTYTABLE_1280; } }
		public static int MONSTERPARTYTABLE_1281 { get { return table.MONSTERPARTYTABLE_1281; } }
		public static int MONSTERPARTYTABLE_1282 { get { return table.MONSTERPARTYTABLE_1282; } }
		/// <summary>
		/// The declared return type is int, so the value handed back is always a plain number and
		/// never null.
		/// </summary>
		public static int MONSTERPARTYTABLE_1283 { get { return table.MONSTERPARTYTABLE_1283; } }
		public static int MONSTERPARTYTABLE_1284 { get { return table.MONSTERPARTYTABLE_1284; } }
		public static int MONSTERPARTYTABLE_1285 { get { return table.MONSTERPARTYTABLE_1285; } }
		public static int MONSTERPARTYTABLE_1286 { get { return table.MONSTERPARTYTABLE_1286; } }
		public static int MONSTERPARTYTABLE_1287 { get { return table.MONSTERPARTYTABLE_1287; } }
		public static int MONSTERPARTYTABLE_1288 { get { return table.MONSTERPARTYTABLE_1288; } }
		public static int MONSTERPARTYTABLE_1289 { get { return table.MONSTERPARTYTABLE_1289; } }
		public static int MONSTERPARTYTABLE_1290 { get { return table.MONSTERPARTYTABLE_1290; } }
		public static int MONSTERPARTYTABLE_1291 { get { return table.MONSTERPARTYTABLE_1291; } }
		public static int MONSTERPARTYTABLE_1292 { get { return table.MONSTERPARTYTABLE_1292; } }
		public static int MONSTERPARTYTABLE_1293 { get { return table.MONSTERPARTYTABLE_1293; } }
		public static int MONSTERPARTYTABLE_1294 { get { return table.MONSTERPARTYTABLE_1294; } }
		public static int MONSTERPARTYTABLE_1295 { get { return table.MONSTERPARTYTABLE_1295; } }
		public static int MONSTERPARTYTABLE_1296 { get { return table.MONSTERPARTYTABLE_1296; } }
		public static int MONSTERPARTYTABLE_1297 { get { return table.MONSTERPARTYTABLE_1297; } }
		public static int MONSTERPARTYTABLE_1298 { get { return table.MONSTERPARTYTABLE_1298; } }
		public static int MONSTERPARTYTABLE_1299 { get { return table.MONSTERPARTYTABLE_1299; } }
		/// <summary>
		/// For example, reading eMonsterPartyTable.MONSTERPARTYTABLE_1300 evaluates
		/// table.MONSTERPARTYTABLE_1300 and returns that int as it is. If table holds 5 there, the
		/// caller gets 5, with no offset or scaling applied.
		/// </summary>
		public static int MONSTERPARTYTABLE_1300 { get { return table.MONSTERPARTYTABLE_1300; } }
		public static int MONSTERPARTYTABLE_1301 { get { return table.MONSTERPARTYTABLE_1301; } }
		public static int MONSTERPARTYTABLE_1302 { get { return table.MONSTERPARTYTABLE_1302; } }
		public static int MONSTERPARTYTABLE_1303 { get { return table.MONSTERPARTYTABLE_1303; } }
		public static int MONSTERPARTYTABLE_1304 { get { return table.MONSTERPARTYTABLE_1304; } }
		public static int MONSTERPARTYTABLE_1305 { get { return table.MONSTERPARTYTABLE_1305; } }
		public static int MONSTERPARTYTABLE_1306 { get { return table.MONSTERPARTYTABLE_1306; } }
		public static int MONSTERPARTYTABLE_1307 { get { return table.MONSTERPARTYTABLE_1307; } }
		public static int MONSTERPARTYTABLE_1308 { get { return table.MONSTERPARTYTABLE_1308; } }
		public static int MONSTERPARTYTABLE_1309 { get { return table.MONSTERPARTYTABLE_1309; } }
		public static int MONSTERPARTYTABLE_1310 { get { return table.MONSTERPARTYTABLE_1310; } }
		public static int MONSTERPARTYTABLE_1311 { get { return table.MONSTERPARTYTABLE_1311; } }
		public static int MONSTERPARTYTABLE_1312 { get { return table.MONSTERPARTYTABLE_1312; } }
		/// <summary>
		/// Because the getter only forwards, reading MONSTERPARTYTABLE_1313 costs whatever reading
		/// the matching member on table costs, and nothing more.
		/// </summary>
		public static int MONSTERPARTYTABLE_1313 { get { return table.MONSTERPARTYTABLE_1313; } }
		public static int MONSTERPARTYTABLE_1314 { get { return table.MONSTERPARTYTABLE_1314; } }
		public static int MONSTERPARTYTABLE_1315 { get { return table.MONSTERPARTYTABLE_1315; } }
		public static int MONSTERPARTYTABLE_1316 { get { return table.MONSTERPARTYTABLE_1316; } }
		public static int MONSTERPARTYTABLE_1317 { get { return table.MONSTERPARTYTABLE_1317; } }
		public static int MONSTERPARTYTABLE_1318 { get { return table.MONSTERPARTYTABLE_1318; } }
		public static int MONSTERPARTYTABLE_1319 { get { return table.MONSTERPARTYTABLE_1319; } }
		public static int MONSTERPARTYTABLE_1320 { get { return table.MONSTERPARTYTABLE_1320; } }
		public static int MONSTERPARTYTABLE_1321 { get { return table.MONSTERPARTYTABLE_1321; } }
		public static int MONSTERPARTYTABLE_1322 { get { return table.MONSTERPARTYTABLE_1322; } }
		public static int MONSTERPARTYTABLE_1323 { get { return table.MONSTERPARTYTABLE_1323; } }
		public static int MONSTERPARTYTABLE_1324 { get { return table.MONSTERPARTYTABLE_1324; } }
		public static int MONSTERPARTYTABLE_1325 { get { return table.MONSTERPARTYTABLE_1325; } }
		public static int MONSTERPARTYTABLE_1326 { get { return table.MONSTERPARTYTABLE_1326; } }
		public static int MONSTERPARTYTABLE_1327 { get { return table.MONSTERPARTYTABLE_1327; } }
		/// <summary>
		/// Each property reaches table by name, not by position, so adding or removing a line needs
		/// no renumbering of the others. The numbers are part of the identifiers, not indexes.
		/// </summary>
		public static int MONSTERPARTYTABLE_1328 { get { return table.MONSTERPARTYTABLE_1328; } }
		public static int MONSTERPARTYTABLE_1329 { get { return table.MONSTERPARTYTABLE_1329; } }
		public static int MONSTERPARTYTABLE_1330 { get { return table.MONSTERPARTYTABLE_1330; } }
		public static int MONSTERPARTYTABLE_1331 { get { return table.MONSTERPARTYTABLE_1331; } }
		public static int MONSTERPARTYTABLE_1332 { get { return table.MONSTERPARTYTABLE_1332; } }
		public static int MONSTERPARTYTABLE_1333 { get { return table.MONSTERPARTYTABLE_1333; } }
		public static int MONSTERPARTYTABLE_1334 { get { return table.MONSTERPARTYTABLE_1334; } }
		public static int MONSTERPARTYTABLE_1335 { get { return table.MONSTERPARTYTABLE_1335; } }
		public static int MONSTERPARTYTABLE_1336 { get { return table.MONSTERPARTYTABLE_1336; } }
		public static int MONSTERPARTYTABLE_1337 { get { return table.MONSTERPARTYTABLE_1337; } }
		public static int MONSTERPARTYTABLE_1338 { get { return table.MONSTERPARTYTABLE_1338; } }
		public static int MONSTERPARTYTABLE_1339 { get { return table.MONSTERPARTYTABLE_1339; } }
		public static int MONSTERPARTYTABLE_1340 { get { return table.MONSTERPARTYTABLE_1340; } }
		public static int MONSTERPARTYTABLE_1341 { get { return table.MONSTERPARTYTABLE_1341; } }
		public static int MONSTERPARTYTABLE_1342 { get { return table.MONSTERPARTYTABLE_1342; } }
		public static int MONSTERPARTYTABLE_1343 { get { return table.MONSTERPARTYTABLE_1343; } }
		public static int MONSTERPARTYTABLE_1344 { get { return table.MONSTERPARTYTABLE_1344; } }
		public static int MONSTERPARTYTABLE_1345 { get { return table.MONSTERPARTYTABLE_1345; } }
		public static int MONSTERPARTYTABLE_1346 { get { return table.MONSTERPARTYTABLE_1346; } }
		public static int MONSTERPARTYTABLE_1347 { get { return table.MONSTERPARTYTABLE_1347; } }
		public static int MONSTERPARTYTABLE_1348 { get { return table.MONSTERPARTYTABLE_1348; } }
		public static int MONSTERPARTYTABLE_1349 { get { return table.MONSTERPARTYTABLE_1349; } }
		public static int MONSTERPARTYTABLE_1350 { get { return table.MONSTERPARTYTABLE_1350; } }
		public static int MONSTERPARTYTABLE_1351 { get { return table.MONSTERPARTYTABLE_1351; } }
		public static int MONSTERPARTYTABLE_1352 { get { return table.MONSTERPARTYTABLE_1352; } }
		public static int MONSTERPARTYTABLE_1353 { get { return table.MONSTERPARTYTABLE_1353; } }
		public static int MONSTERPARTYTABLE_1354 { get { return table.MONSTERPARTYTABLE_1354; } }
		public static int MONSTERPARTYTABLE_1355 { get { return table.MONSTERPARTYTABLE_1355; } }
		public static int MONSTERPARTYTABLE_1356 { get { return table.MONSTERPARTYTABLE_1356; } }
		public static int MONSTERPARTYTABLE_1357 { get { return table.MONSTERPARTYTABLE_1357; } }
		/// <summary>
		/// The properties are static, so callers reach them through the class name, as in
		/// eMonsterPartyTable.MONSTERPARTYTABLE_1358. No instance is involved, and all of them read
		/// through the same name, table.
		/// </summary>
		public static int MONSTERPARTYTABLE_1358 { get { return table.MONSTERPARTYTABLE_1358; } }
		public static int MONSTERPARTYTABLE_1359 { get { return table.MONSTERPARTYTABLE_1359; } }
		public static int MONSTERPARTYTABLE_1360 { get { return table.MONSTERPARTYTABLE_1360; } }
		public static int MONSTERPARTYTABLE_1361 { get { return table.MONSTERPARTYTABLE_1361; } }
		public static int MONSTERPARTYTABLE_1362 { get { return table.MONSTERPARTYTABLE_1362; } }
		public static int MONSTERPARTYTABLE_1363 { get { return table.MONSTERPARTYTABLE_1363; } }
		public static int MONSTERPARTYTABLE_1364 { get { return table.MONSTERPARTYTABLE_1364; } }
		public static int MONSTERPARTYTABLE_1365 { get { return table.MONSTERPARTYTABLE_1365; } }
		public static int MONSTERPARTYTABLE_1366 { get { return table.MONSTERPARTYTABLE_1366; } }
		public static int MONSTERPARTYTABLE_1367 { get { return table.MONSTERPARTYTABLE_1367; } }
		public static int MONSTERPARTYTABLE_1368 { get { return table.MONSTERPARTYTABLE_1368; } }
		public static int MONSTERPARTYTABLE_1369 { get { return table.MONSTERPARTYTABLE_1369; } }
		public static int MONSTERPARTYTABLE_1370 { get { return table.MONSTERPARTYTABLE_1370; } }
		public static int MONSTERPARTYTABLE_1371 { get { return table.MONSTERPARTYTABLE_1371; } }
		public static int MONSTERPARTYTABLE_1372 { get { return table.MONSTERPARTYTABLE_1372; } }
		public static int MONSTERPARTYTABLE_1373 { get { return table.MONSTERPARTYTABLE_1373; } }
		public static int MONSTERPARTYTABLE_1374 { get { return table.MONSTERPARTYTABLE_1374; } }
		public static int MONSTERPARTYTABLE_1375 { get { return table.MONSTERPARTYTABLE_1375; } }
		public static int MONSTERPARTYTABLE_1376 { get { return table.MONSTERPARTYTABLE_1376; } }
		public static int MONSTERPARTYTABLE_1377 { get { return table.MONSTERPARTYTABLE_1377; } }
		/// <summary>
		/// The compiler gives no meaning to the order of these lines. With the suffixes ascending,
		/// a skipped or doubled number stands out when scanning down the column.
		/// </summary>
		public static int MONSTERPARTYTABLE_1378 { get { return table.MONSTERPARTYTABLE_1378; } }
		public static int MONSTERPARTYTABLE_1379 { get { return table.MONSTERPARTYTABLE_1379; } }
		public static int MONSTERPARTYTABLE_1380 { get { return table.MONSTERPARTYTABLE_1380; } }
		public static int MONSTERPARTYTABLE_1381 { get { return table.MONSTERPARTYTABLE_1381; } }
		public static int MONSTERPARTYTABLE_1382 { get { return table.MONSTERPARTYTABLE_1382; } }
		public static int MONSTERPARTYTABLE_1383 { get { return table.MONSTERPARTYTABLE_1383; } }
		public static int MONSTERPARTYTABLE_1384 { get { return table.MONSTERPARTYTABLE_1384; } }
		public static int MONSTERPARTYTABLE_1385 { get { return table.MONSTERPARTYTABLE_1385; } }
		public static int MONSTERPARTYTABLE_1386 { get { return table.MONSTERPARTYTABLE_1386; } }
		public static int MONSTERPARTYTABLE_1387 { get { return table.MONSTERPARTYTABLE_1387; } }
		public static int MONSTERPARTYTABLE_1388 { get { return table.MONSTERPARTYTABLE_1388; } }
		public static int MONSTERPARTYTABLE_1389 { get { return table.MONSTERPARTYTABLE_1389; } }
		public static int MONSTERPARTYTABLE_1390 { get { return table.MONSTERPARTYTABLE_1390; } }
		public static int MONSTERPARTYTABLE_1391 { get { return table.MONSTERPARTYTABLE_1391; } }
		public static int MONSTERPARTYTABLE_1392 { get { return table.MONSTERPARTYTABLE_1392; } }
		public static int MONSTERPARTYTABLE_1393 { get { return table.MONSTERPARTYTABLE_1393; } }
		public static int MONSTERPARTYTABLE_1394 { get { return table.MONSTERPARTYTABLE_1394; } }
		public static int MONSTERPARTYTABLE_1395 { get { return table.MONSTERPARTYTABLE_1395; } }
		public static int MONSTERPARTYTABLE_1396 { get { return table.MONSTERPARTYTABLE_1396; } }
		public static int MONSTERPARTYTABLE_1397 { get { return table.MONSTERPARTYTABLE_1397; } }
		public static int MONSTERPARTYTABLE_1398 { get { return table.MONSTERPARTYTABLE_1398; } }
		public static int MONSTERPARTYTABLE_1399 { get { return table.MONSTERPARTYTABLE_1399; } }
		/// <summary>
		/// Both sides of each line are identifiers checked at compile time. Renaming
		/// MONSTERPARTYTABLE_1400 here or on table without renaming the other makes the build fail
		/// at this line, instead of producing a wrong value at run time.
		/// </summary>
		public static int MONSTERPARTYTABLE_1400 { get { return table.MONSTERPARTYTABLE_1400; } }
		public static int MONSTERPARTYTABLE_1401 { get { return table.MONSTERPARTYTABLE_1401; } }
		public static int MONSTERPARTYTABLE_1402 { get { return table.MONSTERPARTYTABLE_1402; } }
		public static int MONSTERPARTYTABLE_1403 { get { return table.MONSTERPARTYTABLE_1403; } }
		public static int MONSTERPARTYTABLE_1404 { get { return table.MONSTERPARTYTABLE_1404; } }
		public static int MONSTERPARTYTABLE_1405 { get { return table.MONSTERPARTYTABLE_1405; } }
		public static int MONSTERPARTYTABLE_1406 { get { return table.MONSTERPARTYTABLE_1406; } }
		public static int MONSTERPARTYTABLE_1407 { get { return table.MONSTERPARTYTABLE_1407; } }
		public static int MONSTERPARTYTABLE_1408 { get { return table.MONSTERPARTYTABLE_1408; } }
		public static int MONSTERPARTYTABLE_1409 { get { return table.MONSTERPARTYTABLE_1409; } }
		public static int MONSTERPARTYTABLE_1410 { get { return table.MONSTERPARTYTABLE_1410; } }
		public static int MONSTERPARTYTABLE_1411 { get { return table.MONSTERPARTYTABLE_1411; } }
		public static int MONSTERPARTYTABLE_1412 { get { return table.MONSTERPARTYTABLE_1412; } }
		/// <summary>
		/// Nothing in this file is written to. There are no fields and no setters, so the file
		/// holds no state of its own and has no initialisation order to respect.
		/// </summary>
		public static int MONSTERPARTYTABLE_1413 { get { return table.MONSTERPARTYTABLE_1413; } }
		public static int MONSTERPARTYTABLE_1414 { get { return table.MONSTERPARTYTABLE_1414; } }
		public static int MONSTERPARTYTABLE_1415 { get { return table.MONSTERPARTYTABLE_1415; } }
		public static int MONSTERPARTYTABLE_1416 { get { return table.MONSTERPARTYTABLE_1416; } }
		public static int MONSTERPARTYTABLE_1417 { get { return table.MONSTERPARTYTABLE_1417; } }
		public static int MONSTERPARTYTABLE_1418 { get { return table.MONSTERPARTYTABLE_1418; } }
		public static int MONSTERPARTYTABLE_1419 { get { return table.MONSTERPARTYTABLE_1419; } }
		public static int MONSTERPARTYTABLE_1420 { get { return table.MONSTERPARTYTABLE_1420; } }
		public static int MONSTERPARTYTABLE_1421 { get { return table.MONSTERPARTYTABLE_1421; } }
		public static int MONSTERPARTYTABLE_1422 { get { return table.MONSTERPARTYTABLE_1422; } }
		public static int MONSTERPARTYTABLE_1423 { get { return table.MONSTERPARTYTABLE_1423; } }
		public static int MONSTERPARTYTABLE_1424 { get { return table.MONSTERPARTYTABLE_1424; } }
		public static int MONSTERPARTYTABLE_1425 { get { return table.MONSTERPARTYTABLE_1425; } }
		public static int MONSTERPARTYTABLE_1426 { get { return table.MONSTERPARTYTABLE_1426; } }
		public static int MONSTERPARTYTABLE_1427 { get { return table.MONSTERPARTYTABLE_1427; } }
		/// <summary>
		/// A member name can appear only once across all declarations of a partial class.
		/// MONSTERPARTYTABLE_1428 therefore cannot be declared a second time anywhere in
		/// eMonsterPartyTable without a compile error.
		/// </summary>
		public static int MONSTERPARTYTABLE_1428 { get { return table.MONSTERPARTYTABLE_1428; } }
		public static int MONSTERPARTYTABLE_1429 { get { return table.MONSTERPARTYTABLE_1429; } }
		public static int MONSTERPARTYTABLE_1430 { get { return table.MONSTERPARTYTABLE_1430; } }
		public static int MONSTERPARTYTABLE_1431 { get { return table.MONSTERPARTYTABLE_1431; } }
		public static int MONSTERPARTYTABLE_1432 { get { return table.MONSTERPARTYTABLE_1432; } }
		public static int MONSTERPARTYTABLE_1433 { get { return table.MONSTERPARTYTABLE_1433; } }
		public static int MONSTERPARTYTABLE_1434 { get { return table.MONSTERPARTYTABLE_1434; } }
		public static int MONSTERPARTYTABLE_1435 { get { return table.MONSTERPARTYTABLE_1435; } }
		public static int MONSTERPARTYTABLE_1436 { get { return table.MONSTERPARTYTABLE_1436; } }
		public static int MONSTERPARTYTABLE_1437 { get { return table.MONSTERPARTYTABLE_1437; } }
		public static int MONSTERPARTYTABLE_1438 { get { return table.MONSTERPARTYTABLE_1438; } }
		public static int MONSTERPARTYTABLE_1439 { get { return table.MONSTERPARTYTABLE_1439; } }
		public static int MONSTERPARTYTABLE_1440 { get { return table.MONSTERPARTYTABLE_1440; } }
		public static int MONSTERPARTYTABLE_1441 { get { return table.MONSTERPARTYTABLE_1441; } }
		public static int MONSTERPARTYTABLE_1442 { get { return table.MONSTERPARTYTABLE_1442; } }
		/// <summary>
		/// Compare entries by their returned ints, not by their names. The 1443 in
		/// MONSTERPARTYTABLE_1443 is only part of an identifier and says nothing about the value
		/// stored there.
		/// </summary>
		public static int MONSTERPARTYTABLE_1443 { get { return table.MONSTERPARTYTABLE_1443; } }
		public static int MONSTERPARTYTABLE_1444 { get { return table.MONSTERPARTYTABLE_1444; } }
		public static int MONSTERPARTYTABLE_1445 { get { return table.MONSTERPARTYTABLE_1445; } }
		public static int MONSTERPARTYTABLE_1446 { get { return table.MONSTERPARTYTABLE_1446; } }
		public static int MONSTERPARTYTABLE_1447 { get { return table.MONSTERPARTYTABLE_1447; } }
		public static int MONSTERPARTYTABLE_1448 { get { return table.MONSTERPARTYTABLE_1448; } }
		public static int MONSTERPARTYTABLE_1449 { get { return table.MONSTERPARTYTABLE_1449; } }
		public static int MONSTERPARTYTABLE_1450 { get { return table.MONSTERPARTYTABLE_1450; } }
		public static int MONSTERPARTYTABLE_1451 { get { return table.MONSTERPARTYTABLE_1451; } }
		public static int MONSTERPARTYTABLE_1452 { get { return table.MONSTERPARTYTABLE_1452; } }
		public static int MONSTERPARTYTABLE_1453 { get { return table.MONSTERPARTYTABLE_1453; } }
		public static int MONSTERPARTYTABLE_1454 { get { return table.MONSTERPARTYTABLE_1454; } }
		public static int MONSTERPARTYTABLE_1455 { get { return table.MONSTERPARTYTABLE_1455; } }
		public static int MONSTERPARTYTABLE_1456 { get { return table.MONSTERPARTYTABLE_1456; } }
		public static int MONSTERPARTYTABLE_1457 { get { return table.MONSTERPARTYTABLE_1457; } }
		/// <summary>
		/// There is no range check between callers and table. A caller selects an entry by choosing
		/// a property, so no number outside 1237 to 1477 can be requested through this file, and no
		/// fallback value is ever produced.
		/// </summary>
		public static int MONSTERPARTYTABLE_1458 { get { return table.MONSTERPARTYTABLE_1458; } }
		public static int MONSTERPARTYTABLE_1459 { get { return table.MONSTERPARTYTABLE_1459; } }
		public static int MONSTERPARTYTABLE_1460 { get { return table.MONSTERPARTYTABLE_1460; } }
		public static int MONSTERPARTYTABLE_1461 { get { return table.MONSTERPARTYTABLE_1461; } }
		public static int MONSTERPARTYTABLE_1462 { get { return table.MONSTERPARTYTABLE_1462; } }
		public static int MONSTERPARTYTABLE_1463 { get { return table.MONSTERPARTYTABLE_1463; } }
		public static int MONSTERPARTYTABLE_1464 { get { return table.MONSTERPARTYTABLE_1464; } }
		public static int MONSTERPARTYTABLE_1465 { get { return table.MONSTERPARTYTABLE_1465; } }
		public static int MONSTERPARTYTABLE_1466 { get { return table.MONSTERPARTYTABLE_1466; } }
		public static int MONSTERPARTYTABLE_1467 { get { return table.MONSTERPARTYTABLE_1467; } }
		/// <summary>
		/// Every line from here to the end follows the same pattern exactly. Any getter that needs
		/// extra logic, such as a default or a conversion, would be a different kind of member from
		/// all of its neighbours.
		/// </summary>
		public static int MONSTERPARTYTABLE_1468 { get { return table.MONSTERPARTYTABLE_1468; } }
		public static int MONSTERPARTYTABLE_1469 { get { return table.MONSTERPARTYTABLE_1469; } }
		public static int MONSTERPARTYTABLE_1470 { get { return table.MONSTERPARTYTABLE_1470; } }
		public static int MONSTERPARTYTABLE_1471 { get { return table.MONSTERPARTYTABLE_1471; } }
		public static int MONSTERPARTYTABLE_1472 { get { return table.MONSTERPARTYTABLE_1472; } }
		public static int MONSTERPARTYTABLE_1473 { get { return table.MONSTERPARTYTABLE_1473; } }
		public static int MONSTERPARTYTABLE_1474 { get { return table.MONSTERPARTYTABLE_1474; } }
		public static int MONSTERPARTYTABLE_1475 { get { return table.MONSTERPARTYTABLE_1475; } }
		public static int MONSTERPARTYTABLE_1476 { get { return table.MONSTERPARTYTABLE_1476; } }
		/// <summary>
		/// Last entry of the run. The suffixes rise by exactly one per line from 1237, giving 241
		/// properties with no gaps or repeats. To extend the run, add a matching line after this
		/// one and a matching member on table, or the build will not compile.
		/// </summary>
		public static int MONSTERPARTYTABLE_1477 { get { return table.MONSTERPARTYTABLE_1477; } }
	}
}
