using UnityEngine;

namespace Table
{
    public static partial class eCharaNameTable
    {
        /// <summary>
        /// Every accessor in this class reads from this one field. It is public and writable, so
        /// any caller can replace it, and nothing here loads or checks it. Assign it before the
        /// first property is read, because the getters read it as it stands.
        /// </summary>
        public static MasterConstTbResultProtocol.MASTER_ConstCharaNameTable_a table;
        /// <summary>
        /// Each property reads `table` at the moment it is called and stores nothing. Assigning a
        /// new `table` changes every value from the next read on. Two reads in one expression can
        /// come from different tables if `table` is replaced between them.
        /// </summary>
        public static int CHARANAMETABLE_1393 { get { return table.CHARANAMETABLE_1393; } }
        /// <summary>
        /// Each property returns the field of `table` with the same numeric suffix. Every value is
        /// an int, so pointing a property at the wrong suffix still compiles and returns a
        /// different constant. Keep each name paired with its own field when editing.
        /// </summary>
        public static int CHARANAMETABLE_1394 { get { return table.CHARANAMETABLE_1394; } }
        /// <summary>
        /// The declared type is int. A table field with no implicit conversion to int fails to
        /// compile here. A narrower integral field widens to int without any warning.
        /// </summary>
        public static int CHARANAMETABLE_1395 { get { return table.CHARANAMETABLE_1395; } }
        public static int CHARANAMETABLE_1396 { get { return table.CHARANAMETABLE_1396; } }
        public static int CHARANAMETABLE_1397 { get { return table.CHARANAMETABLE_1397; } }
        public static int CHARANAMETABLE_1398 { get { return table.CHARANAMETABLE_1398; } }
        public static int CHARANAMETABLE_1399 { get { return table.CHARANAMETABLE_1399; } }
        public static int CHARANAMETABLE_1400 { get { return table.CHARANAMETABLE_1400; } }
        public static int CHARANAMETABLE_1401 { get { return table.CHARANAMETABLE_1401; } }
        public static int CHARANAMETABLE_1402 { get { return table.CHARANAMETABLE_1402; } }
        public static int CHARANAMETABLE_1403 { get { return table.CHARANAMETABLE_1403; } }
        public static int CHARANAMETABLE_1404 { get { return table.CHARANAMETABLE_1404; } }
        public static int CHARANAMETABLE_1405 { get { return table.CHARANAMETABLE_1405; } }
        public static int CHARANAMETABLE_1406 { get { return table.CHARANAMETABLE_1406; } }
        public static int CHARANAMETABLE_1407 { get { return table.CHARANAMETABLE_1407; } }
        public static int CHARANAMETABLE_1408 { get { return table.CHARANAMETABLE_1408; } }
        public static int CHARANAMETABLE_1409 { get { return table.CHARANAMETABLE_1409; } }
        public static int CHARANAMETABLE_1410 { get { return table.CHARANAMETABLE_1410; } }
        public static int CHARANAMETABLE_1411 { get { return table.CHARANAMETABLE_1411; } }
        public static int CHARANAMETABLE_1412 { get { return table.CHARANAMETABLE_1412; } }
        public static int CHARANAMETABLE_1413 { get { return table.CHARANAMETABLE_1413; } }
        public static int CHARANAMETABLE_1414 { get { return table.CHARANAMETABLE_1414; } }
        public static int CHARANAMETABLE_1415 { get { return table.CHARANAMETABLE_1415; } }
        public static int CHARANAMETABLE_1416 { get { return table.CHARANAMETABLE_1416; } }
        public static int CHARANAMETABLE_1417 { get { return table.CHARANAMETABLE_1417; } }
        public static int CHARANAMETABLE_1418 { get { return table.CHARANAMETABLE_1418; } }
        public static int CHARANAMETABLE_1419 { get { return table.CHARANAMETABLE_1419; } }
        public static int CHARANAMETABLE_1420 { get { return table.CHARANAMETABLE_1420; } }
        public static int CHARANAMETABLE_1421 { get { return table.CHARANAMETABLE_1421; } }
        public static int CHARANAMETABLE_1422 { get { return table.CHARANAMETABLE_1422; } }
        public static int CHARANAMETABLE_1423 { get { return table.CHARANAMETABLE_1423; } }
        public static int CHARANAMETABLE_1424 { get { return table.CHARANAMETABLE_1424; } }
        public static int CHARANAMETABLE_1425 { get { return table.CHARANAMETABLE_1425; } }
        public static int CHARANAMETABLE_1426 { get { return table.CHARANAMETABLE_1426; } }
        public static int CHARANAMETABLE_1427 { get { return table.CHARANAMETABLE_1427; } }
        public static int CHARANAMETABLE_1428 { get { return table.CHARANAMETABLE_1428; } }
        public static int CHARANAMETABLE_1429 { get { return table.CHARANAMETABLE_1429; } }
        public static int CHARANAMETABLE_1430 { get { return table.CHARANAMETABLE_1430; } }
        public static int CHARANAMETABLE_1431 { get { return table.CHARANAMETABLE_1431; } }
        public static int CHARANAMETABLE_1432 { get { return table.CHARANAMETABLE_1432; } }
        public static int CHARANAMETABLE_1433 { get { return table.CHARANAMETABLE_1433; } }
        public static int CHARANAMETABLE_1434 { get { return table.CHARANAMETABLE_1434; } }
        public static int CHARANAMETABLE_1435 { get { return table.CHARANAMETABLE_1435; } }
        public static int CHARANAMETABLE_1436 { get { return table.CHARANAMETABLE_1436; } }
        public static int CHARANAMETABLE_1437 { get { return table.CHARANAMETABLE_1437; } }
        public static int CHARANAMETABLE_1438 { get { return table.CHARANAMETABLE_1438; } }
        public static int CHARANAMETABLE_1439 { get { return table.CHARANAMETABLE_1439; } }
        public static int CHARANAMETABLE_1440 { get { return table.CHARANAMETABLE_1440; } }
        public static int CHARANAMETABLE_1441 { get { return table.CHARANAMETABLE_1441; } }
        public static int CHARANAMETABLE_1442 { get { return table.CHARANAMETABLE_1442; } }
        public static int CHARANAMETABLE_1443 { get { return table.CHARANAMETABLE_1443; } }
        public static int CHARANAMETABLE_1444 { get { return table.CHARANAMETABLE_1444; } }
        public static int CHARANAMETABLE_1445 { get { return table.CHARANAMETABLE_1445; } }
        public static int CHARANAMETABLE_1446 { get { return table.CHARANAMETABLE_1446; } }
        public static int CHARANAMETABLE_1447 { get { return table.CHARANAMETABLE_1447; } }
        public static int CHARANAMETABLE_1448 { get { return table.CHARANAMETABLE_1448; } }
        public static int CHARANAMETABLE_1449 { get { return table.CHARANAMETABLE_1449; } }
        public static int CHARANAMETABLE_1450 { get { return table.CHARANAMETABLE_1450; } }
        public static int CHARANAMETABLE_1451 { get { return table.CHARANAMETABLE_1451; } }
        public static int CHARANAMETABLE_1452 { get { return table.CHARANAMETABLE_1452; } }
        public static int CHARANAMETABLE_1453 { get { return table.CHARANAMETABLE_1453; } }
        public static int CHARANAMETABLE_1454 { get { return table.CHARANAMETABLE_1454; } }
        public static int CHARANAMETABLE_1455 { get { return table.CHARANAMETABLE_1455; } }
        public static int CHARANAMETABLE_1456 { get { return table.CHARANAMETABLE_1456; } }
        public static int CHARANAMETABLE_1457 { get { return table.CHARANAMETABLE_1457; } }
        public static int CHARANAMETABLE_1458 { get { return table.CHARANAMETABLE_1458; } }
        public static int CHARANAMETABLE_1459 { get { return table.CHARANAMETABLE_1459; } }
        public static int CHARANAMETABLE_1460 { get { return table.CHARANAMETABLE_1460; } }
        public static int CHARANAMETABLE_1461 { get { return table.CHARANAMETABLE_1461; } }
        public static int CHARANAMETABLE_1462 { get { return table.CHARANAMETABLE_1462; } }
        public static int CHARANAMETABLE_1463 { get { return table.CHARANAMETABLE_1463; } }
        public static int CHARANAMETABLE_1464 { get { return table.CHARANAMETABLE_1464; } }
        public static int CHARANAMETABLE_1465 { get { return table.CHARANAMETABLE_1465; } }
        public static int CHARANAMETABLE_1466 { get { return table.CHARANAMETABLE_1466; } }
        public static int CHARANAMETABLE_1467 { get { return table.CHARANAMETABLE_1467; } }
        public static int CHARANAMETABLE_1468 { get { return table.CHARANAMETABLE_1468; } }
        public static int CHARANAMETABLE_1469 { get { return table.CHARANAMETABLE_1469; } }
        public static int CHARANAMETABLE_1470 { get { return table.CHARANAMETABLE_1470; } }
        public static int CHARANAMETABLE_1471 { get { return table.CHARANAMETABLE_1471; } }
        public static int CHARANAMETABLE_1472 { get { return table.CHARANAMETABLE_1472; } }
        public static int CHARANAMETABLE_1473 { get { return table.CHARANAMETABLE_1473; } }
        public static int CHARANAMETABLE_1474 { get { return table.CHARANAMETABLE_1474; } }
        public static int CHARANAMETABLE_1475 { get { return table.CHARANAMETABLE_1475; } }
        public static int CHARANAMETABLE_1476 { get { return table.CHARANAMETABLE_1476; } }
        public static int CHARANAMETABLE_1477 { get { return table.CHARANAMETABLE_1477; } }
        public static int CHARANAMETABLE_1478 { get { return table.CHARANAMETABLE_1478; } }
        public static int CHARANAMETABLE_1479 { get { return table.CHARANAMETABLE_1479; } }
        public static int CHARANAMETABLE_1480 { get { return table.CHARANAMETABLE_1480; } }
        public static int CHARANAMETABLE_1481 { get { return table.CHARANAMETABLE_1481; } }
        public static int CHARANAMETABLE_1482 { get { return table.CHARANAMETABLE_1482; } }
        public static int CHARANAMETABLE_1483 { get { return table.CHARANAMETABLE_1483; } }
        public static int CHARANAMETABLE_1484 { get { return table.CHARANAMETABLE_1484; } }
        public static int CHARANAMETABLE_1485 { get { return table.CHARANAMETABLE_1485; } }
        public static int CHARANAMETABLE_1486 { get { return table.CHARANAMETABLE_1486; } }
        public static int CHARANAMETABLE_1487 { get { return table.CHARANAMETABLE_1487; } }
        public static int CHARANAMETABLE_1488 { get { return table.CHARANAMETABLE_1488; } }
        public static int CHARANAMETABLE_1489 { get { return table.CHARANAMETABLE_1489; } }
        public static int CHARANAMETABLE_1490 { get { return table.CHARANAMETABLE_1490; } }
        public static int CHARANAMETABLE_1491 { get { return table.CHARANAMETABLE_1491; } }
        public static int CHARANAMETABLE_1492 { get { return table.CHARANAMETABLE_1492; } }
        public static int CHARANAMETABLE_1493 { get { return table.CHARANAMETABLE_1493; } }
        public static int CHARANAMETABLE_1494 { get { return table.CHARANAMETABLE_1494; } }
        public static int CHARANAMETABLE_1495 { get { return table.CHARANAMETABLE_1495; } }
        public static int CHARANAMETABLE_1496 { get { return table.CHARANAMETABLE_1496; } }
        public static int CHARANAMETABLE_1497 { get { return table.CHARANAMETABLE_1497; } }
        public static int CHARANAMETABLE_1498 { get { return table.CHARANAMETABLE_1498; } }
        public static int CHARANAMETABLE_1499 { get { return table.CHARANAMETABLE_1499; } }
        public static int CHARANAMETABLE_1500 { get { return table.CHARANAMETABLE_1500; } }
        public static int CHARANAMETABLE_1501 { get { return table.CHARANAMETABLE_1501; } }
        public static int CHARANAMETABLE_1502 { get { return table.CHARANAMETABLE_1502; } }
        public static int CHARANAMETABLE_1503 { get { return table.CHARANAMETABLE_1503; } }
        public static int CHARANAMETABLE_1504 { get { return table.CHARANAMETABLE_1504; } }
        public static int CHARANAMETABLE_1505 { get { return table.CHARANAMETABLE_1505; } }
        public static int CHARANAMETABLE_1506 { get { return table.CHARANAMETABLE_1506; } }
        public static int CHARANAMETABLE_1507 { get { return table.CHARANAMETABLE_1507; } }
        public static int CHARANAMETABLE_1508 { get { return table.CHARANAMETABLE_1508; } }
        public static int CHARANAMETABLE_1509 { get { return table.CHARANAMETABLE_1509; } }
        public static int CHARANAMETABLE_1510 { get { return table.CHARANAMETABLE_1510; } }
        public static int CHARANAMETABLE_1511 { get { return table.CHARANAMETABLE_1511; } }
        public static int CHARANAMETABLE_1512 { get { return table.CHARANAMETABLE_1512; } }
        public static int CHARANAMETABLE_1513 { get { return table.CHARANAMETABLE_1513; } }
        public static int CHARANAMETABLE_1514 { get { return table.CHARANAMETABLE_1514; } }
        public static int CHARANAMETABLE_1515 { get { return table.CHARANAMETABLE_1515; } }
        public static int CHARANAMETABLE_1516 { get { return table.CHARANAMETABLE_1516; } }
        public static int CHARANAMETABLE_1517 { get { return table.CHARANAMETABLE_1517; } }
        public static int CHARANAMETABLE_1518 { get { return table.CHARANAMETABLE_1518; } }
        public static int CHARANAMETABLE_1519 { get { return table.CHARANAMETABLE_1519; } }
        public static int CHARANAMETABLE_1520 { get { return table.CHARANAMETABLE_1520; } }
        public static int CHARANAMETABLE_1521 { get { return table.CHARANAMETABLE_1521; } }
        public static int CHARANAMETABLE_1522 { get { return table.CHARANAMETABLE_1522; } }
        public static int CHARANAMETABLE_1523 { get { return table.CHARANAMETABLE_1523; } }
        public static int CHARANAMETABLE_1524 { get { return table.CHARANAMETABLE_1524; } }
        public static int CHARANAMETABLE_1525 { get { return table.CHARANAMETABLE_1525; } }
        public static int CHARANAMETABLE_1526 { get { return table.CHARANAMETABLE_1526; } }
        public static int CHARANAMETABLE_1527 { get { return table.CHARANAMETABLE_1527; } }
        public static int CHARANAMETABLE_1528 { get { return table.CHARANAMETABLE_1528; } }
        public static int CHARANAMETABLE_1529 { get { return table.CHARANAMETABLE_1529; } }
        public static int CHARANAMETABLE_1530 { get { return table.CHARANAMETABLE_1530; } }
        public static int CHARANAMETABLE_1531 { get { return table.CHARANAMETABLE_1531; } }
        public static int CHARANAMETABLE_1532 { get { return table.CHARANAMETABLE_1532; } }
        public static int CHARANAMETABLE_1533 { get { return table.CHARANAMETABLE_1533; } }
        public static int CHARANAMETABLE_1534 { get { return table.CHARANAMETABLE_1534; } }
        public static int CHARANAMETABLE_1535 { get { return table.CHARANAMETABLE_1535; } }
        public static int CHARANAMETABLE_1536 { get { return table.CHARANAMETABLE_1536; } }
        public static int CHARANAMETABLE_1537 { get { return table.CHARANAMETABLE_1537; } }
        public static int CHARANAMETABLE_1538 { get { return table.CHARANAMETABLE_1538; } }
        public static int CHARANAMETABLE_1539 { get { return table.CHARANAMETABLE_1539; } }
        public static int CHARANAMETABLE_1540 { get { return table.CHARANAMETABLE_1540; } }
        public static int CHARANAMETABLE_1541 { get { return table.CHARANAMETABLE_1541; } }
        public static int CHARANAMETABLE_1542 { get { return table.CHARANAMETABLE_1542; } }
        public static int CHARANAMETABLE_1543 { get { return table.CHARANAMETABLE_1543; } }
        public static int CHARANAMETABLE_1544 { get { return table.CHARANAMETABLE_1544; } }
        public static int CHARANAMETABLE_1545 { get { return table.CHARANAMETABLE_1545; } }
        public static int CHARANAMETABLE_1546 { get { return table.CHARANAMETABLE_1546; } }
        public static int CHARANAMETABLE_1547 { get { return table.CHARANAMETABLE_1547; } }
        public static int CHARANAMETABLE_1548 { get { return table.CHARANAMETABLE_1548; } }
        public static int CHARANAMETABLE_1549 { get { return table.CHARANAMETABLE_1549; } }
        public static int CHARANAMETABLE_1550 { get { return table.CHARANAMETABLE_1550; } }
        public static int CHARANAMETABLE_1551 { get { return table.CHARANAMETABLE_1551; } }
        public static int CHARANAMETABLE_1552 { get { return table.CHARANAMETABLE_1552; } }
        public static int CHARANAMETABLE_1553 { get { return table.CHARANAMETABLE_1553; } }
        public static int CHARANAMETABLE_1554 { get { return table.CHARANAMETABLE_1554; } }
        public static int CHARANAMETABLE_1555 { get { return table.CHARANAMETABLE_1555; } }
        public static int CHARANAMETABLE_1556 { get { return table.CHARANAMETABLE_1556; } }
        public static int CHARANAMETABLE_1557 { get { return table.CHARANAMETABLE_1557; } }
        public static int CHARANAMETABLE_1558 { get { return table.CHARANAMETABLE_1558; } }
        public static int CHARANAMETABLE_1559 { get { return table.CHARANAMETABLE_1559; } }
        public static int CHARANAMETABLE_1560 { get { return table.CHARANAMETABLE_1560; } }
        public static int CHARANAMETABLE_1561 { get { return table.CHARANAMETABLE_1561; } }
        public static int CHARANAMETABLE_1562 { get { return table.CHARANAMETABLE_1562; } }
        public static int CHARANAMETABLE_1563 { get { return table.CHARANAMETABLE_1563; } }
        public static int CHARANAMETABLE_1564 { get { return table.CHARANAMETABLE_1564; } }
        public static int CHARANAMETABLE_1565 { get { return table.CHARANAMETABLE_1565; } }
        public static int CHARANAMETABLE_1566 { get { return table.CHARANAMETABLE_1566; } }
        public static int CHARANAMETABLE_1567 { get { return table.CHARANAMETABLE_1567; } }
        public static int CHARANAMETABLE_1568 { get { return table.CHARANAMETABLE_1568; } }
        public static int CHARANAMETABLE_1569 { get { return table.CHARANAMETABLE_1569; } }
        public static int CHARANAMETABLE_1570 { get { return table.CHARANAMETABLE_1570; } }
        public static int CHARANAMETABLE_1571 { get { return table.CHARANAMETABLE_1571; } }
        public static int CHARANAMETABLE_1572 { get { return table.CHARANAMETABLE_1572; } }
        public static int CHARANAMETABLE_1573 { get { return table.CHARANAMETABLE_1573; } }
        public static int CHARANAMETABLE_1574 { get { return table.CHARANAMETABLE_1574; } }
        public static int CHARANAMETABLE_1575 { get { return table.CHARANAMETABLE_1575; } }
        public static int CHARANAMETABLE_1576 { get { return table.CHARANAMETABLE_1576; } }
        public static int CHARANAMETABLE_1577 { get { return table.CHARANAMETABLE_1577; } }
        public static int CHARANAMETABLE_1578 { get { return table.CHARANAMETABLE_1578; } }
        public static int CHARANAMETABLE_1579 { get { return table.CHARANAMETABLE_1579; } }
        public static int CHARANAMETABLE_1580 { get { return table.CHARANAMETABLE_1580; } }
        public static int CHARANAMETABLE_1581 { get { return table.CHARANAMETABLE_1581; } }
        public static int CHARANAMETABLE_1582 { get { return table.CHARANAMETABLE_1582; } }
        public static int CHARANAMETABLE_1583 { get { return table.CHARANAMETABLE_1583; } }
        public static int CHARANAMETABLE_1584 { get { return table.CHARANAMETABLE_1584; } }
        public static int CHARANAMETABLE_1585 { get { return table.CHARANAMETABLE_1585; } }
        public static int CHARANAMETABLE_1586 { get { return table.CHARANAMETABLE_1586; } }
        public static int CHARANAMETABLE_1587 { get { return table.CHARANAMETABLE_1587; } }
        public static int CHARANAMETABLE_1588 { get { return table.CHARANAMETABLE_1588; } }
        public static int CHARANAMETABLE_1589 { get { return table.CHARANAMETABLE_1589; } }
        public static int CHARANAMETABLE_1590 { get { return table.CHARANAMETABLE_1590; } }
        public static int CHARANAMETABLE_1591 { get { return table.CHARANAMETABLE_1591; } }
        public static int CHARANAMETABLE_1592 { get { return table.CHARANAMETABLE_1592; } }
        public static int CHARANAMETABLE_1593 { get { return table.CHARANAMETABLE_1593; } }
        public static int CHARANAMETABLE_1594 { get { return table.CHARANAMETABLE_1594; } }
        public static int CHARANAMETABLE_1595 { get { return table.CHARANAMETABLE_1595; } }
        public static int CHARANAMETABLE_1596 { get { return table.CHARANAMETABLE_1596; } }
        public static int CHARANAMETABLE_1597 { get { return table.CHARANAMETABLE_1597; } }
        public static int CHARANAMETABLE_1598 { get { return table.CHARANAMETABLE_1598; } }
        public static int CHARANAMETABLE_1599 { get { return table.CHARANAMETABLE_1599; } }
        public static int CHARANAMETABLE_1600 { get { return table.CHARANAMETABLE_1600; } }
        public static int CHARANAMETABLE_1601 { get { return table.CHARANAMETABLE_1601; } }
        public static int CHARANAMETABLE_1602 { get { return table.CHARANAMETABLE_1602; } }
        public static int CHARANAMETABLE_1603 { get { return table.CHARANAMETABLE_1603; } }
        public static int CHARANAMETABLE_1604 { get { return table.CHARANAMETABLE_1604; } }
        public static int CHARANAMETABLE_1605 { get { return table.CHARANAMETABLE_1605; } }
        public static int CHARANAMETABLE_1606 { get { return table.CHARANAMETABLE_1606; } }
        public static int CHARANAMETABLE_1607 { get { return table.CHARANAMETABLE_1607; } }
        public static int CHARANAMETABLE_1608 { get { return table.CHARANAMETABLE_1608; } }
        public static int CHARANAMETABLE_1609 { get { return table.CHARANAMETABLE_1609; } }
        public static int CHARANAMETABLE_1610 { get { return table.CHARANAMETABLE_1610; } }
        public static int CHARANAMETABLE_1611 { get { return table.CHARANAMETABLE_1611; } }
        public static int CHARANAMETABLE_1612 { get { return table.CHARANAMETABLE_1612; } }
        public static int CHARANAMETABLE_1613 { get { return table.CHARANAMETABLE_1613; } }
        public static int CHARANAMETABLE_1614 { get { return table.CHARANAMETABLE_1614; } }
        public static int CHARANAMETABLE_1615 { get { return table.CHARANAMETABLE_1615; } }
        public static int CHARANAMETABLE_1616 { get { return table.CHARANAMETABLE_1616; } }
        public static int CHARANAMETABLE_1617 { get { return table.CHARANAMETABLE_1617; } }
        public static int CHARANAMETABLE_1618 { get { return table.CHARANAMETABLE_1618; } }
        public static int CHARANAMETABLE_1619 { get { return table.CHARANAMETABLE_1619; } }
        public static int CHARANAMETABLE_1620 { get { return table.CHARANAMETABLE_1620; } }
        public static int CHARANAMETABLE_1621 { get { return table.CHARANAMETABLE_1621; } }
        public static int CHARANAMETABLE_1622 { get { return table.CHARANAMETABLE_1622; } }
        public static int CHARANAMETABLE_1623 { get { return table.CHARANAMETABLE_1623; } }
        public static int CHARANAMETABLE_1624 { get { return table.CHARANAMETABLE_1624; } }
        public static int CHARANAMETABLE_1625 { get { return table.CHARANAMETABLE_1625; } }
        public static int CHARANAMETABLE_1626 { get { return table.CHARANAMETABLE_1626; } }
        public static int CHARANAMETABLE_1627 { get { return table.CHARANAMETABLE_1627; } }
        public static int CHARANAMETABLE_1628 { get { return table.CHARANAMETABLE_1628; } }
        public static int CHARANAMETABLE_1629 { get { return table.CHARANAMETABLE_1629; } }
        public static int CHARANAMETABLE_1630 { get { return table.CHARANAMETABLE_1630; } }
        public static int CHARANAMETABLE_1631 { get { return table.CHARANAMETABLE_1631; } }
        public static int CHARANAMETABLE_1632 { get { return table.CHARANAMETABLE_1632; } }
        public static int CHARANAMETABLE_1633 { get { return table.CHARANAMETABLE_1633; } }
        public static int CHARANAMETABLE_1634 { get { return table.CHARANAMETABLE_1634; } }
        public static int CHARANAMETABLE_1635 { get { return table.CHARANAMETABLE_1635; } }
        public static int CHARANAMETABLE_1636 { get { return table.CHARANAMETABLE_1636; } }
        public static int CHARANAMETABLE_1637 { get { return table.CHARANAMETABLE_1637; } }
        public static int CHARANAMETABLE_1638 { get { return table.CHARANAMETABLE_1638; } }
        public static int CHARANAMETABLE_1639 { get { return table.CHARANAMETABLE_1639; } }
        public static int CHARANAMETABLE_1640 { get { return table.CHARANAMETABLE_1640; } }
        public static int CHARANAMETABLE_1641 { get { return table.CHARANAMETABLE_1641; } }
        public static int CHARANAMETABLE_1642 { get { return table.CHARANAMETABLE_1642; } }
        public static int CHARANAMETABLE_1643 { get { return table.CHARANAMETABLE_1643; } }
        public static int CHARANAMETABLE_1644 { get { return table.CHARANAMETABLE_1644; } }
        public static int CHARANAMETABLE_1645 { get { return table.CHARANAMETABLE_1645; } }
        public static int CHARANAMETABLE_1646 { get { return table.CHARANAMETABLE_1646; } }
        public static int CHARANAMETABLE_1647 { get { return table.CHARANAMETABLE_1647; } }
        public static int CHARANAMETABLE_1648 { get { return table.CHARANAMETABLE_1648; } }
        public static int CHARANAMETABLE_1649 { get { return table.CHARANAMETABLE_1649; } }
        public static int CHARANAMETABLE_1650 { get { return table.CHARANAMETABLE_1650; } }
        public static int CHARANAMETABLE_1651 { get { return table.CHARANAMETABLE_1651; } }
        public static int CHARANAMETABLE_1652 { get { return table.CHARANAMETABLE_1652; } }
        public static int CHARANAMETABLE_1653 { get { return table.CHARANAMETABLE_1653; } }
        public static int CHARANAMETABLE_1654 { get { return table.CHARANAMETABLE_1654; } }
        public static int CHARANAMETABLE_1655 { get { return table.CHARANAMETABLE_1655; } }
        public static int CHARANAMETABLE_1656 { get { return table.CHARANAMETABLE_1656; } }
        public static int CHARANAMETABLE_1657 { get { return table.CHARANAMETABLE_1657; } }
        public static int CHARANAMETABLE_1658 { get { return table.CHARANAMETABLE_1658; } }
        public static int CHARANAMETABLE_1659 { get { return table.CHARANAMETABLE_1659; } }
        public static int CHARANAMETABLE_1660 { get { return table.CHARANAMETABLE_1660; } }
        public static int CHARANAMETABLE_1661 { get { return table.CHARANAMETABLE_1661; } }
        /// <summary>
        /// The names run from 1393 to 1662 with no gaps, which is 1662 - 1393 + 1 = 270 accessors.
        /// A new accessor needs a field of the same name on the table type, or this file stops
        /// compiling.
        /// </summary>
        public static int CHARANAMETABLE_1662 { get { return table.CHARANAMETABLE_1662; } }
    }
}
