/*
 * Exposes a contiguous run of read-only static integer properties, STRINGDOWNLOADTABLE_1330
 * through STRINGDOWNLOADTABLE_1550, plus FIGURE_CATEGORY_61 to FIGURE_CATEGORY_64 placed among
 * them. Each property forwards to the member of the same name on table. A getter holds no state
 * and keeps no cached copy, so it returns whatever that member yields at the moment it is read.
 * None of the properties has a setter, so callers cannot assign a value through this class.
 * Because the class is static and partial, these members sit beside the class's other members
 * under the single name eStringDownloadTable.
 */
namespace Table
{
    public static partial class eStringDownloadTable
    {

        /// <summary>
        /// Every property below follows this shape: a getter with no setter that reads the
        /// identically named member on table. Adding an entry means mirroring that name on table,
        /// because a misspelled member there stops the class from compiling rather than returning a
        /// default.
        /// </summary>
        public static int STRINGDOWNLOADTABLE_1330
        {
            // The lookup runs on each read instead of once at startup. Code that reads the value
            // twice can therefore see two different results if table's member changes between the
            // reads.
            get { return table.STRINGDOWNLOADTABLE_1330; }
        }

        public static int STRINGDOWNLOADTABLE_1331
        {
            get { return table.STRINGDOWNLOADTABLE_1331; }
        }

        public static int STRINGDOWNLOADTABLE_1332
        {
            get { return table.STRINGDOWNLOADTABLE_1332; }
        }

        public static int STRINGDOWNLOADTABLE_1333
        {
            get { return table.STRINGDOWNLOADTABLE_1333; }
        }

        public static int STRINGDOWNLOADTABLE_1334
        {
            get { return table.STRINGDOWNLOADTABLE_1334; }
        }

        public static int STRINGDOWNLOADTABLE_1335
        {
            get { return table.STRINGDOWNLOADTABLE_1335; }
        }

        public static int STRINGDOWNLOADTABLE_1336
        {
            get { return table.STRINGDOWNLOADTABLE_1336; }
        }

        public static int STRINGDOWNLOADTABLE_1337
        {
            get { return table.STRINGDOWNLOADTABLE_1337; }
        }

        public static int STRINGDOWNLOADTABLE_1338
        {
            get { return table.STRINGDOWNLOADTABLE_1338; }
        }

        public static int STRINGDOWNLOADTABLE_1339
        {
            get { return table.STRINGDOWNLOADTABLE_1339; }
        }

        public static int STRINGDOWNLOADTABLE_1340
        {
            get { return table.STRINGDOWNLOADTABLE_1340; }
        }

        public static int STRINGDOWNLOADTABLE_1341
        {
            get { return table.STRINGDOWNLOADTABLE_1341; }
        }

        public static int STRINGDOWNLOADTABLE_1342
        {
            get { return table.STRINGDOWNLOADTABLE_1342; }
        }

        public static int STRINGDOWNLOADTABLE_1343
        {
            get { return table.STRINGDOWNLOADTABLE_1343; }
        }

        public static int STRINGDOWNLOADTABLE_1344
        {
            get { return table.STRINGDOWNLOADTABLE_1344; }
        }

        public static int STRINGDOWNLOADTABLE_1345
        {
            get { return table.STRINGDOWNLOADTABLE_1345; }
        }

        public static int STRINGDOWNLOADTABLE_1346
        {
            get { return table.STRINGDOWNLOADTABLE_1346; }
        }

        public static int STRINGDOWNLOADTABLE_1347
        {
            get { return table.STRINGDOWNLOADTABLE_1347; }
        }

        public static int STRINGDOWNLOADTABLE_1348
        {
            get { return table.STRINGDOWNLOADTABLE_1348; }
        }

        public static int STRINGDOWNLOADTABLE_1349
        {
            get { return table.STRINGDOWNLOADTABLE_1349; }
        }

        public static int STRINGDOWNLOADTABLE_1350
        {
            get { return table.STRINGDOWNLOADTABLE_1350; }
        }

        public static int STRINGDOWNLOADTABLE_1351
        {
            get { return table.STRINGDOWNLOADTABLE_1351; }
        }

        public static int STRINGDOWNLOADTABLE_1352
        {
            get { return table.STRINGDOWNLOADTABLE_1352; }
        }

        public static int STRINGDOWNLOADTABLE_1353
        {
            get { return table.STRINGDOWNLOADTABLE_1353; }
        }

        public static int STRINGDOWNLOADTABLE_1354
        {
            get { return table.STRINGDOWNLOADTABLE_1354; }
        }

        public static int STRINGDOWNLOADTABLE_1355
        {
            get { return table.STRINGDOWNLOADTABLE_1355; }
        }

        public static int STRINGDOWNLOADTABLE_1356
        {
            get { return table.STRINGDOWNLOADTABLE_1356; }
        }

        public static int STRINGDOWNLOADTABLE_1357
        {
            get { return table.STRINGDOWNLOADTABLE_1357; }
        }

        public static int STRINGDOWNLOADTABLE_1358
        {
            get { return table.STRINGDOWNLOADTABLE_1358; }
        }

        public static int STRINGDOWNLOADTABLE_1359
        {
            get { return table.STRINGDOWNLOADTABLE_1359; }
        }

        public static int STRINGDOWNLOADTABLE_1360
        {
            get { return table.STRINGDOWNLOADTABLE_1360; }
        }

        public static int STRINGDOWNLOADTABLE_1361
        {
            get { return table.STRINGDOWNLOADTABLE_1361; }
        }

        public static int STRINGDOWNLOADTABLE_1362
        {
            get { return table.STRINGDOWNLOADTABLE_1362; }
        }

        public static int STRINGDOWNLOADTABLE_1363
        {
            get { return table.STRINGDOWNLOADTABLE_1363; }
        }

        public static int STRINGDOWNLOADTABLE_1364
        {
            get { return table.STRINGDOWNLOADTABLE_1364; }
        }

        public static int STRINGDOWNLOADTABLE_1365
        {
            get { return table.STRINGDOWNLOADTABLE_1365; }
        }

        public static int STRINGDOWNLOADTABLE_1366
        {
            get { return table.STRINGDOWNLOADTABLE_1366; }
        }

        public static int STRINGDOWNLOADTABLE_1367
        {
            get { return table.STRINGDOWNLOADTABLE_1367; }
        }

        public static int STRINGDOWNLOADTABLE_1368
        {
            get { return table.STRINGDOWNLOADTABLE_1368; }
        }

        public static int STRINGDOWNLOADTABLE_1369
        {
            get { return table.STRINGDOWNLOADTABLE_1369; }
        }

        public static int STRINGDOWNLOADTABLE_1370
        {
            get { return table.STRINGDOWNLOADTABLE_1370; }
        }

        public static int STRINGDOWNLOADTABLE_1371
        {
            get { return table.STRINGDOWNLOADTABLE_1371; }
        }

        public static int STRINGDOWNLOADTABLE_1372
        {
            get { return table.STRINGDOWNLOADTABLE_1372; }
        }

        public static int STRINGDOWNLOADTABLE_1373
        {
            get { return table.STRINGDOWNLOADTABLE_1373; }
        }

        public static int STRINGDOWNLOADTABLE_1374
        {
            get { return table.STRINGDOWNLOADTABLE_1374; }
        }

        public static int STRINGDOWNLOADTABLE_1375
        {
            get { return table.STRINGDOWNLOADTABLE_1375; }
        }

        /// <summary>
        /// FIGURE_CATEGORY_61 sits between STRINGDOWNLOADTABLE_1375 and STRINGDOWNLOADTABLE_1376,
        /// yet the STRINGDOWNLOADTABLE numbering continues unbroken across it. Member order in a C#
        /// class does not affect lookups by name, so moving the entry would change nothing for
        /// callers.
        /// </summary>
        public static int FIGURE_CATEGORY_61
        {
            get { return table.FIGURE_CATEGORY_61; }
        }

        public static int STRINGDOWNLOADTABLE_1376
        {
            get { return table.STRINGDOWNLOADTABLE_1376; }
        }

        public static int STRINGDOWNLOADTABLE_1377
        {
            get { return table.STRINGDOWNLOADTABLE_1377; }
        }

        public static int STRINGDOWNLOADTABLE_1378
        {
            get { return table.STRINGDOWNLOADTABLE_1378; }
        }

        public static int STRINGDOWNLOADTABLE_1379
        {
            get { return table.STRINGDOWNLOADTABLE_1379; }
        }

        public static int STRINGDOWNLOADTABLE_1380
        {
            get { return table.STRINGDOWNLOADTABLE_1380; }
        }

        public static int STRINGDOWNLOADTABLE_1381
        {
            get { return table.STRINGDOWNLOADTABLE_1381; }
        }

        public static int STRINGDOWNLOADTABLE_1382
        {
            get { return table.STRINGDOWNLOADTABLE_1382; }
        }

        public static int STRINGDOWNLOADTABLE_1383
        {
            get { return table.STRINGDOWNLOADTABLE_1383; }
        }

        public static int STRINGDOWNLOADTABLE_1384
        {
            get { return table.STRINGDOWNLOADTABLE_1384; }
        }

        public static int STRINGDOWNLOADTABLE_1385
        {
            get { return table.STRINGDOWNLOADTABLE_1385; }
        }

        public static int STRINGDOWNLOADTABLE_1386
        {
            get { return table.STRINGDOWNLOADTABLE_1386; }
        }

        public static int STRINGDOWNLOADTABLE_1387
        {
            get { return table.STRINGDOWNLOADTABLE_1387; }
        }

        public static int STRINGDOWNLOADTABLE_1388
        {
            get { return table.STRINGDOWNLOADTABLE_1388; }
        }

        public static int STRINGDOWNLOADTABLE_1389
        {
            get { return table.STRINGDOWNLOADTABLE_1389; }
        }

        public static int STRINGDOWNLOADTABLE_1390
        {
            get { return table.STRINGDOWNLOADTABLE_1390; }
        }

        public static int STRINGDOWNLOADTABLE_1391
        {
            get { return table.STRINGDOWNLOADTABLE_1391; }
        }

        public static int STRINGDOWNLOADTABLE_1392
        {
            get { return table.STRINGDOWNLOADTABLE_1392; }
        }

        /// <summary>
        /// FIGURE_CATEGORY_62 appears between STRINGDOWNLOADTABLE_1392 and
        /// STRINGDOWNLOADTABLE_1393. It forwards the same way as its neighbours, reading
        /// table.FIGURE_CATEGORY_62 on each access.
        /// </summary>
        public static int FIGURE_CATEGORY_62
        {
            get { return table.FIGURE_CATEGORY_62; }
        }

        public static int STRINGDOWNLOADTABLE_1393
        {
            get { return table.STRINGDOWNLOADTABLE_1393; }
        }

        /// <summary>
        /// FIGURE_CATEGORY_63 and FIGURE_CATEGORY_64 sit together between STRINGDOWNLOADTABLE_1393
        /// and STRINGDOWNLOADTABLE_1394. Both keep the name-for-name forwarding used throughout the
        /// class.
        /// </summary>
        public static int FIGURE_CATEGORY_63
        {
            get { return table.FIGURE_CATEGORY_63; }
        }

        public static int FIGURE_CATEGORY_64
        {
            get { return table.FIGURE_CATEGORY_64; }
        }

        public static int STRINGDOWNLOADTABLE_1394
        {
            get { return table.STRINGDOWNLOADTABLE_1394; }
        }

        public static int STRINGDOWNLOADTABLE_1395
        {
            get { return table.STRINGDOWNLOADTABLE_1395; }
        }

        public static int STRINGDOWNLOADTABLE_1396
        {
            get { return table.STRINGDOWNLOADTABLE_1396; }
        }

        public static int STRINGDOWNLOADTABLE_1397
        {
            get { return table.STRINGDOWNLOADTABLE_1397; }
        }

        public static int STRINGDOWNLOADTABLE_1398
        {
            get { return table.STRINGDOWNLOADTABLE_1398; }
        }

        public static int STRINGDOWNLOADTABLE_1399
        {
            get { return table.STRINGDOWNLOADTABLE_1399; }
        }

        public static int STRINGDOWNLOADTABLE_1400
        {
            get { return table.STRINGDOWNLOADTABLE_1400; }
        }

        public static int STRINGDOWNLOADTABLE_1401
        {
            get { return table.STRINGDOWNLOADTABLE_1401; }
        }

        public static int STRINGDOWNLOADTABLE_1402
        {
            get { return table.STRINGDOWNLOADTABLE_1402; }
        }

        public static int STRINGDOWNLOADTABLE_1403
        {
            get { return table.STRINGDOWNLOADTABLE_1403; }
        }

        public static int STRINGDOWNLOADTABLE_1404
        {
            get { return table.STRINGDOWNLOADTABLE_1404; }
        }

        public static int STRINGDOWNLOADTABLE_1405
        {
            get { return table.STRINGDOWNLOADTABLE_1405; }
        }

        public static int STRINGDOWNLOADTABLE_1406
        {
            get { return table.STRINGDOWNLOADTABLE_1406; }
        }

        public static int STRINGDOWNLOADTABLE_1407
        {
            get { return table.STRINGDOWNLOADTABLE_1407; }
        }

        public static int STRINGDOWNLOADTABLE_1408
        {
            get { return table.STRINGDOWNLOADTABLE_1408; }
        }

        public static int STRINGDOWNLOADTABLE_1409
        {
            get { return table.STRINGDOWNLOADTABLE_1409; }
        }

        public static int STRINGDOWNLOADTABLE_1410
        {
            get { return table.STRINGDOWNLOADTABLE_1410; }
        }

        public static int STRINGDOWNLOADTABLE_1411
        {
            get { return table.STRINGDOWNLOADTABLE_1411; }
        }

        public static int STRINGDOWNLOADTABLE_1412
        {
            get { return table.STRINGDOWNLOADTABLE_1412; }
        }

        public static int STRINGDOWNLOADTABLE_1413
        {
            get { return table.STRINGDOWNLOADTABLE_1413; }
        }

        public static int STRINGDOWNLOADTABLE_1414
        {
            get { return table.STRINGDOWNLOADTABLE_1414; }
        }

        public static int STRINGDOWNLOADTABLE_1415
        {
            get { return table.STRINGDOWNLOADTABLE_1415; }
        }

        public static int STRINGDOWNLOADTABLE_1416
        {
            get { return table.STRINGDOWNLOADTABLE_1416; }
        }

        public static int STRINGDOWNLOADTABLE_1417
        {
            get { return table.STRINGDOWNLOADTABLE_1417; }
        }

        public static int STRINGDOWNLOADTABLE_1418
        {
            get { return table.STRINGDOWNLOADTABLE_1418; }
        }

        public static int STRINGDOWNLOADTABLE_1419
        {
            get { return table.STRINGDOWNLOADTABLE_1419; }
        }

        public static int STRINGDOWNLOADTABLE_1420
        {
            get { return table.STRINGDOWNLOADTABLE_1420; }
        }

        public static int STRINGDOWNLOADTABLE_1421
        {
            get { return table.STRINGDOWNLOADTABLE_1421; }
        }

        public static int STRINGDOWNLOADTABLE_1422
        {
            get { return table.STRINGDOWNLOADTABLE_1422; }
        }

        public static int STRINGDOWNLOADTABLE_1423
        {
            get { return table.STRINGDOWNLOADTABLE_1423; }
        }

        public static int STRINGDOWNLOADTABLE_1424
        {
            get { return table.STRINGDOWNLOADTABLE_1424; }
        }

        public static int STRINGDOWNLOADTABLE_1425
        {
            get { return table.STRINGDOWNLOADTABLE_1425; }
        }

        public static int STRINGDOWNLOADTABLE_1426
        {
            get { return table.STRINGDOWNLOADTABLE_1426; }
        }

        public static int STRINGDOWNLOADTABLE_1427
        {
            get { return table.STRINGDOWNLOADTABLE_1427; }
        }

        public static int STRINGDOWNLOADTABLE_1428
        {
            get { return table.STRINGDOWNLOADTABLE_1428; }
        }

        public static int STRINGDOWNLOADTABLE_1429
        {
            get { return table.STRINGDOWNLOADTABLE_1429; }
        }

        public static int STRINGDOWNLOADTABLE_1430
        {
            get { return table.STRINGDOWNLOADTABLE_1430; }
        }

        public static int STRINGDOWNLOADTABLE_1431
        {
            get { return table.STRINGDOWNLOADTABLE_1431; }
        }

        public static int STRINGDOWNLOADTABLE_1432
        {
            get { return table.STRINGDOWNLOADTABLE_1432; }
        }

        public static int STRINGDOWNLOADTABLE_1433
        {
            get { return table.STRINGDOWNLOADTABLE_1433; }
        }

        public static int STRINGDOWNLOADTABLE_1434
        {
            get { return table.STRINGDOWNLOADTABLE_1434; }
        }

        public static int STRINGDOWNLOADTABLE_1435
        {
            get { return table.STRINGDOWNLOADTABLE_1435; }
        }

        public static int STRINGDOWNLOADTABLE_1436
        {
            get { return table.STRINGDOWNLOADTABLE_1436; }
        }

        public static int STRINGDOWNLOADTABLE_1437
        {
            get { return table.STRINGDOWNLOADTABLE_1437; }
        }

        public static int STRINGDOWNLOADTABLE_1438
        {
            get { return table.STRINGDOWNLOADTABLE_1438; }
        }

        public static int STRINGDOWNLOADTABLE_1439
        {
            get { return table.STRINGDOWNLOADTABLE_1439; }
        }

        public static int STRINGDOWNLOADTABLE_1440
        {
            get { return table.STRINGDOWNLOADTABLE_1440; }
        }

        public static int STRINGDOWNLOADTABLE_1441
        {
            get { return table.STRINGDOWNLOADTABLE_1441; }
        }

        public static int STRINGDOWNLOADTABLE_1442
        {
            get { return table.STRINGDOWNLOADTABLE_1442; }
        }

        public static int STRINGDOWNLOADTABLE_1443
        {
            get { return table.STRINGDOWNLOADTABLE_1443; }
        }

        public static int STRINGDOWNLOADTABLE_1444
        {
            get { return table.STRINGDOWNLOADTABLE_1444; }
        }

        public static int STRINGDOWNLOADTABLE_1445
        {
            get { return table.STRINGDOWNLOADTABLE_1445; }
        }

        public static int STRINGDOWNLOADTABLE_1446
        {
            get { return table.STRINGDOWNLOADTABLE_1446; }
        }

        public static int STRINGDOWNLOADTABLE_1447
        {
            get { return table.STRINGDOWNLOADTABLE_1447; }
        }

        public static int STRINGDOWNLOADTABLE_1448
        {
            get { return table.STRINGDOWNLOADTABLE_1448; }
        }

        public static int STRINGDOWNLOADTABLE_1449
        {
            get { return table.STRINGDOWNLOADTABLE_1449; }
        }

        public static int STRINGDOWNLOADTABLE_1450
        {
            get { return table.STRINGDOWNLOADTABLE_1450; }
        }

        public static int STRINGDOWNLOADTABLE_1451
        {
            get { return table.STRINGDOWNLOADTABLE_1451; }
        }

        public static int STRINGDOWNLOADTABLE_1452
        {
            get { return table.STRINGDOWNLOADTABLE_1452; }
        }

        public static int STRINGDOWNLOADTABLE_1453
        {
            get { return table.STRINGDOWNLOADTABLE_1453; }
        }

        public static int STRINGDOWNLOADTABLE_1454
        {
            get { return table.STRINGDOWNLOADTABLE_1454; }
        }

        public static int STRINGDOWNLOADTABLE_1455
        {
            get { return table.STRINGDOWNLOADTABLE_1455; }
        }

        public static int STRINGDOWNLOADTABLE_1456
        {
            get { return table.STRINGDOWNLOADTABLE_1456; }
        }

        public static int STRINGDOWNLOADTABLE_1457
        {
            get { return table.STRINGDOWNLOADTABLE_1457; }
        }

        public static int STRINGDOWNLOADTABLE_1458
        {
            get { return table.STRINGDOWNLOADTABLE_1458; }
        }

        public static int STRINGDOWNLOADTABLE_1459
        {
            get { return table.STRINGDOWNLOADTABLE_1459; }
        }

        public static int STRINGDOWNLOADTABLE_1460
        {
            get { return table.STRINGDOWNLOADTABLE_1460; }
        }

        public static int STRINGDOWNLOADTABLE_1461
        {
            get { return table.STRINGDOWNLOADTABLE_1461; }
        }

        public static int STRINGDOWNLOADTABLE_1462
        {
            get { return table.STRINGDOWNLOADTABLE_1462; }
        }

        public static int STRINGDOWNLOADTABLE_1463
        {
            get { return table.STRINGDOWNLOADTABLE_1463; }
        }

        public static int STRINGDOWNLOADTABLE_1464
        {
            get { return table.STRINGDOWNLOADTABLE_1464; }
        }

        public static int STRINGDOWNLOADTABLE_1465
        {
            get { return table.STRINGDOWNLOADTABLE_1465; }
        }

        public static int STRINGDOWNLOADTABLE_1466
        {
            get { return table.STRINGDOWNLOADTABLE_1466; }
        }

        public static int STRINGDOWNLOADTABLE_1467
        {
            get { return table.STRINGDOWNLOADTABLE_1467; }
        }

        public static int STRINGDOWNLOADTABLE_1468
        {
            get { return table.STRINGDOWNLOADTABLE_1468; }
        }

        public static int STRINGDOWNLOADTABLE_1469
        {
            get { return table.STRINGDOWNLOADTABLE_1469; }
        }

        public static int STRINGDOWNLOADTABLE_1470
        {
            get { return table.STRINGDOWNLOADTABLE_1470; }
        }

        public static int STRINGDOWNLOADTABLE_1471
        {
            get { return table.STRINGDOWNLOADTABLE_1471; }
        }

        public static int STRINGDOWNLOADTABLE_1472
        {
            get { return table.STRINGDOWNLOADTABLE_1472; }
        }

        public static int STRINGDOWNLOADTABLE_1473
        {
            get { return table.STRINGDOWNLOADTABLE_1473; }
        }

        public static int STRINGDOWNLOADTABLE_1474
        {
            get { return table.STRINGDOWNLOADTABLE_1474; }
        }

        public static int STRINGDOWNLOADTABLE_1475
        {
            get { return table.STRINGDOWNLOADTABLE_1475; }
        }

        public static int STRINGDOWNLOADTABLE_1476
        {
            get { return table.STRINGDOWNLOADTABLE_1476; }
        }

        public static int STRINGDOWNLOADTABLE_1477
        {
            get { return table.STRINGDOWNLOADTABLE_1477; }
        }

        public static int STRINGDOWNLOADTABLE_1478
        {
            get { return table.STRINGDOWNLOADTABLE_1478; }
        }

        public static int STRINGDOWNLOADTABLE_1479
        {
            get { return table.STRINGDOWNLOADTABLE_1479; }
        }

        public static int STRINGDOWNLOADTABLE_1480
        {
            get { return table.STRINGDOWNLOADTABLE_1480; }
        }

        public static int STRINGDOWNLOADTABLE_1481
        {
            get { return table.STRINGDOWNLOADTABLE_1481; }
        }

        public static int STRINGDOWNLOADTABLE_1482
        {
            get { return table.STRINGDOWNLOADTABLE_1482; }
        }

        public static int STRINGDOWNLOADTABLE_1483
        {
            get { return table.STRINGDOWNLOADTABLE_1483; }
        }

        public static int STRINGDOWNLOADTABLE_1484
        {
            get { return table.STRINGDOWNLOADTABLE_1484; }
        }

        public static int STRINGDOWNLOADTABLE_1485
        {
            get { return table.STRINGDOWNLOADTABLE_1485; }
        }

        public static int STRINGDOWNLOADTABLE_1486
        {
            get { return table.STRINGDOWNLOADTABLE_1486; }
        }

        public static int STRINGDOWNLOADTABLE_1487
        {
            get { return table.STRINGDOWNLOADTABLE_1487; }
        }

        public static int STRINGDOWNLOADTABLE_1488
        {
            get { return table.STRINGDOWNLOADTABLE_1488; }
        }

        public static int STRINGDOWNLOADTABLE_1489
        {
            get { return table.STRINGDOWNLOADTABLE_1489; }
        }

        public static int STRINGDOWNLOADTABLE_1490
        {
            get { return table.STRINGDOWNLOADTABLE_1490; }
        }

        public static int STRINGDOWNLOADTABLE_1491
        {
            get { return table.STRINGDOWNLOADTABLE_1491; }
        }

        public static int STRINGDOWNLOADTABLE_1492
        {
            get { return table.STRINGDOWNLOADTABLE_1492; }
        }

        public static int STRINGDOWNLOADTABLE_1493
        {
            get { return table.STRINGDOWNLOADTABLE_1493; }
        }

        public static int STRINGDOWNLOADTABLE_1494
        {
            get { return table.STRINGDOWNLOADTABLE_1494; }
        }

        public static int STRINGDOWNLOADTABLE_1495
        {
            get { return table.STRINGDOWNLOADTABLE_1495; }
        }

        public static int STRINGDOWNLOADTABLE_1496
        {
            get { return table.STRINGDOWNLOADTABLE_1496; }
        }

        public static int STRINGDOWNLOADTABLE_1497
        {
            get { return table.STRINGDOWNLOADTABLE_1497; }
        }

        public static int STRINGDOWNLOADTABLE_1498
        {
            get { return table.STRINGDOWNLOADTABLE_1498; }
        }

        public static int STRINGDOWNLOADTABLE_1499
        {
            get { return table.STRINGDOWNLOADTABLE_1499; }
        }

        public static int STRINGDOWNLOADTABLE_1500
        {
            get { return table.STRINGDOWNLOADTABLE_1500; }
        }

        public static int STRINGDOWNLOADTABLE_1501
        {
            get { return table.STRINGDOWNLOADTABLE_1501; }
        }

        public static int STRINGDOWNLOADTABLE_1502
        {
            get { return table.STRINGDOWNLOADTABLE_1502; }
        }

        public static int STRINGDOWNLOADTABLE_1503
        {
            get { return table.STRINGDOWNLOADTABLE_1503; }
        }

        public static int STRINGDOWNLOADTABLE_1504
        {
            get { return table.STRINGDOWNLOADTABLE_1504; }
        }

        public static int STRINGDOWNLOADTABLE_1505
        {
            get { return table.STRINGDOWNLOADTABLE_1505; }
        }

        public static int STRINGDOWNLOADTABLE_1506
        {
            get { return table.STRINGDOWNLOADTABLE_1506; }
        }

        public static int STRINGDOWNLOADTABLE_1507
        {
            get { return table.STRINGDOWNLOADTABLE_1507; }
        }

        public static int STRINGDOWNLOADTABLE_1508
        {
            get { return table.STRINGDOWNLOADTABLE_1508; }
        }

        public static int STRINGDOWNLOADTABLE_1509
        {
            get { return table.STRINGDOWNLOADTABLE_1509; }
        }

        public static int STRINGDOWNLOADTABLE_1510
        {
            get { return table.STRINGDOWNLOADTABLE_1510; }
        }

        public static int STRINGDOWNLOADTABLE_1511
        {
            get { return table.STRINGDOWNLOADTABLE_1511; }
        }

        public static int STRINGDOWNLOADTABLE_1512
        {
            get { return table.STRINGDOWNLOADTABLE_1512; }
        }

        public static int STRINGDOWNLOADTABLE_1513
        {
            get { return table.STRINGDOWNLOADTABLE_1513; }
        }

        public static int STRINGDOWNLOADTABLE_1514
        {
            get { return table.STRINGDOWNLOADTABLE_1514; }
        }

        public static int STRINGDOWNLOADTABLE_1515
        {
            get { return table.STRINGDOWNLOADTABLE_1515; }
        }

        public static int STRINGDOWNLOADTABLE_1516
        {
            get { return table.STRINGDOWNLOADTABLE_1516; }
        }

        public static int STRINGDOWNLOADTABLE_1517
        {
            get { return table.STRINGDOWNLOADTABLE_1517; }
        }

        public static int STRINGDOWNLOADTABLE_1518
        {
            get { return table.STRINGDOWNLOADTABLE_1518; }
        }

        public static int STRINGDOWNLOADTABLE_1519
        {
            get { return table.STRINGDOWNLOADTABLE_1519; }
        }

        public static int STRINGDOWNLOADTABLE_1520
        {
            get { return table.STRINGDOWNLOADTABLE_1520; }
        }

        public static int STRINGDOWNLOADTABLE_1521
        {
            get { return table.STRINGDOWNLOADTABLE_1521; }
        }

        public static int STRINGDOWNLOADTABLE_1522
        {
            get { return table.STRINGDOWNLOADTABLE_1522; }
        }

        public static int STRINGDOWNLOADTABLE_1523
        {
            get { return table.STRINGDOWNLOADTABLE_1523; }
        }

        public static int STRINGDOWNLOADTABLE_1524
        {
            get { return table.STRINGDOWNLOADTABLE_1524; }
        }

        public static int STRINGDOWNLOADTABLE_1525
        {
            get { return table.STRINGDOWNLOADTABLE_1525; }
        }

        public static int STRINGDOWNLOADTABLE_1526
        {
            get { return table.STRINGDOWNLOADTABLE_1526; }
        }

        public static int STRINGDOWNLOADTABLE_1527
        {
            get { return table.STRINGDOWNLOADTABLE_1527; }
        }

        public static int STRINGDOWNLOADTABLE_1528
        {
            get { return table.STRINGDOWNLOADTABLE_1528; }
        }

        public static int STRINGDOWNLOADTABLE_1529
        {
            get { return table.STRINGDOWNLOADTABLE_1529; }
        }

        public static int STRINGDOWNLOADTABLE_1530
        {
            get { return table.STRINGDOWNLOADTABLE_1530; }
        }

        public static int STRINGDOWNLOADTABLE_1531
        {
            get { return table.STRINGDOWNLOADTABLE_1531; }
        }

        public static int STRINGDOWNLOADTABLE_1532
        {
            get { return table.STRINGDOWNLOADTABLE_1532; }
        }

        public static int STRINGDOWNLOADTABLE_1533
        {
            get { return table.STRINGDOWNLOADTABLE_1533; }
        }

        public static int STRINGDOWNLOADTABLE_1534
        {
            get { return table.STRINGDOWNLOADTABLE_1534; }
        }

        public static int STRINGDOWNLOADTABLE_1535
        {
            get { return table.STRINGDOWNLOADTABLE_1535; }
        }

        public static int STRINGDOWNLOADTABLE_1536
        {
            get { return table.STRINGDOWNLOADTABLE_1536; }
        }

        public static int STRINGDOWNLOADTABLE_1537
        {
            get { return table.STRINGDOWNLOADTABLE_1537; }
        }

        public static int STRINGDOWNLOADTABLE_1538
        {
            get { return table.STRINGDOWNLOADTABLE_1538; }
        }

        public static int STRINGDOWNLOADTABLE_1539
        {
            get { return table.STRINGDOWNLOADTABLE_1539; }
        }

        public static int STRINGDOWNLOADTABLE_1540
        {
            get { return table.STRINGDOWNLOADTABLE_1540; }
        }

        public static int STRINGDOWNLOADTABLE_1541
        {
            get { return table.STRINGDOWNLOADTABLE_1541; }
        }

        public static int STRINGDOWNLOADTABLE_1542
        {
            get { return table.STRINGDOWNLOADTABLE_1542; }
        }

        public static int STRINGDOWNLOADTABLE_1543
        {
            get { return table.STRINGDOWNLOADTABLE_1543; }
        }

        public static int STRINGDOWNLOADTABLE_1544
        {
            get { return table.STRINGDOWNLOADTABLE_1544; }
        }

        public static int STRINGDOWNLOADTABLE_1545
        {
            get { return table.STRINGDOWNLOADTABLE_1545; }
        }

        public static int STRINGDOWNLOADTABLE_1546
        {
            get { return table.STRINGDOWNLOADTABLE_1546; }
        }

        public static int STRINGDOWNLOADTABLE_1547
        {
            get { return table.STRINGDOWNLOADTABLE_1547; }
        }

        public static int STRINGDOWNLOADTABLE_1548
        {
            get { return table.STRINGDOWNLOADTABLE_1548; }
        }

        public static int STRINGDOWNLOADTABLE_1549
        {
            get { return table.STRINGDOWNLOADTABLE_1549; }
        }

        /// <summary>
        /// STRINGDOWNLOADTABLE_1550 is the highest-numbered entry in this range. Any entry added
        /// after it must also exist under the same name on table, or the class will not compile.
        /// </summary>
        public static int STRINGDOWNLOADTABLE_1550
        {
            get { return table.STRINGDOWNLOADTABLE_1550; }
        }
    }
}
