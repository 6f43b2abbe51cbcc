/*
 * Exposes a contiguous run of integer entries, numbered 1478 through 1718, as read-only static
 * properties on eMonsterPartyTable. Each getter returns the field with the identical name on the
 * class's static `table` member. Nothing is computed, cached or checked here, so every read
 * reflects whatever `table` holds at that moment. There are no setters, so values cannot be
 * changed through these properties.
 */
namespace Table
{
	public static partial class eMonsterPartyTable
	{

		/// <summary>
		/// First entry of the run. All getters that follow share this shape: a property named
		/// MONSTERPARTYTABLE_N whose getter returns table.MONSTERPARTYTABLE_N with the same N. The
		/// run is contiguous, one property per number from 1478 to 1718, which makes 241
		/// properties.
		/// </summary>
		public static int MONSTERPARTYTABLE_1478
		{
			// Getter only, with no setter. Callers can read the value but never assign through
			// this property, so any change has to be made on `table` itself.
			get
			{
				// Reads through to `table` on every call instead of copying the value into a field
				// of its own. If `table` or its field changes between two reads, the second read
				// returns the new value. The language runs type initialization for
				// eMonsterPartyTable before this static member is first used.
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1478;
			}
		}

		/// <summary>
		/// The numeric suffix is fixed text in the name and is not computed. Entries are bound to
		/// each other only by matching names, never by position or arithmetic. Adding or removing
		/// one entry therefore does not shift the value that any other entry returns.
		/// </summary>
		public static int MONSTERPARTYTABLE_1479
		{
			get
			{
				// Both sides have type int, so a getter whose suffix does not match its field's
				// suffix still compiles. It would quietly return another entry's value. When
				// editing or copying a getter, check that the number in the property name matches
				// the number in the returned field.
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1479;
			}
		}

		public static int MONSTERPARTYTABLE_1480
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1480;
			}
		}

		public static int MONSTERPARTYTABLE_1481
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1481;
			}
		}

		public static int MONSTERPARTYTABLE_1482
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1482;
			}
		}

		public static int MONSTERPARTYTABLE_1483
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1483;
			}
		}

		public static int MONSTERPARTYTABLE_1484
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1484;
			}
		}

		public static int MONSTERPARTYTABLE_1485
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1485;
			}
		}

		public static int MONSTERPARTYTABLE_1486
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1486;
			}
		}

		public static int MONSTERPARTYTABLE_1487
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1487;
			}
		}

		public static int MONSTERPARTYTABLE_1488
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1488;
			}
		}

		public static int MONSTERPARTYTABLE_1489
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1489;
			}
		}

		public static int MONSTERPARTYTABLE_1490
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1490;
			}
		}

		public static int MONSTERPARTYTABLE_1491
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1491;
			}
		}

		public static int MONSTERPARTYTABLE_1492
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1492;
			}
		}

		public static int MONSTERPARTYTABLE_1493
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1493;
			}
		}

		public static int MONSTERPARTYTABLE_1494
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1494;
			}
		}

		public static int MONSTERPARTYTABLE_1495
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1495;
			}
		}

		public static int MONSTERPARTYTABLE_1496
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1496;
			}
		}

		public static int MONSTERPARTYTABLE_1497
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1497;
			}
		}

		public static int MONSTERPARTYTABLE_1498
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1498;
			}
		}

		public static int MONSTERPARTYTABLE_1499
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1499;
			}
		}

		/// <summary>
		/// Crossing from 1499 to 1500 leaves the pattern unchanged. Only the text of the suffix
		/// differs, and the suffix has no padding rules of its own.
		/// </summary>
		public static int MONSTERPARTYTABLE_1500
		{
			// These are properties, not const fields, so their values exist only at run time. They
			// cannot appear in switch case labels, const initializers, attribute arguments or
			// optional parameter defaults. Code that needs one of these values in such a place has
			// to use an if chain or compare at run time instead.
			get
			{
				// The result is an int returned by value. A caller that keeps the value holds a
				// snapshot and does not see later changes to `table`.
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1500;
			}
		}

		public static int MONSTERPARTYTABLE_1501
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1501;
			}
		}

		public static int MONSTERPARTYTABLE_1502
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1502;
			}
		}

		public static int MONSTERPARTYTABLE_1503
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1503;
			}
		}

		public static int MONSTERPARTYTABLE_1504
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1504;
			}
		}

		public static int MONSTERPARTYTABLE_1505
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1505;
			}
		}

		public static int MONSTERPARTYTABLE_1506
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1506;
			}
		}

		public static int MONSTERPARTYTABLE_1507
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1507;
			}
		}

		public static int MONSTERPARTYTABLE_1508
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1508;
			}
		}

		public static int MONSTERPARTYTABLE_1509
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1509;
			}
		}

		public static int MONSTERPARTYTABLE_1510
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1510;
			}
		}

		public static int MONSTERPARTYTABLE_1511
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1511;
			}
		}

		public static int MONSTERPARTYTABLE_1512
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1512;
			}
		}

		public static int MONSTERPARTYTABLE_1513
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1513;
			}
		}

		public static int MONSTERPARTYTABLE_1514
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1514;
			}
		}

		public static int MONSTERPARTYTABLE_1515
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1515;
			}
		}

		public static int MONSTERPARTYTABLE_1516
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1516;
			}
		}

		public static int MONSTERPARTYTABLE_1517
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1517;
			}
		}

		public static int MONSTERPARTYTABLE_1518
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1518;
			}
		}

		public static int MONSTERPARTYTABLE_1519
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1519;
			}
		}

		public static int MONSTERPARTYTABLE_1520
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1520;
			}
		}

		public static int MONSTERPARTYTABLE_1521
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1521;
			}
		}

		public static int MONSTERPARTYTABLE_1522
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1522;
			}
		}

		public static int MONSTERPARTYTABLE_1523
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1523;
			}
		}

		public static int MONSTERPARTYTABLE_1524
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1524;
			}
		}

		public static int MONSTERPARTYTABLE_1525
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1525;
			}
		}

		public static int MONSTERPARTYTABLE_1526
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1526;
			}
		}

		public static int MONSTERPARTYTABLE_1527
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1527;
			}
		}

		public static int MONSTERPARTYTABLE_1528
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1528;
			}
		}

		public static int MONSTERPARTYTABLE_1529
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1529;
			}
		}

		public static int MONSTERPARTYTABLE_1530
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1530;
			}
		}

		public static int MONSTERPARTYTABLE_1531
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1531;
			}
		}

		public static int MONSTERPARTYTABLE_1532
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1532;
			}
		}

		public static int MONSTERPARTYTABLE_1533
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1533;
			}
		}

		public static int MONSTERPARTYTABLE_1534
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1534;
			}
		}

		public static int MONSTERPARTYTABLE_1535
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1535;
			}
		}

		public static int MONSTERPARTYTABLE_1536
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1536;
			}
		}

		public static int MONSTERPARTYTABLE_1537
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1537;
			}
		}

		public static int MONSTERPARTYTABLE_1538
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1538;
			}
		}

		public static int MONSTERPARTYTABLE_1539
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1539;
			}
		}

		public static int MONSTERPARTYTABLE_1540
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1540;
			}
		}

		public static int MONSTERPARTYTABLE_1541
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1541;
			}
		}

		public static int MONSTERPARTYTABLE_1542
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1542;
			}
		}

		public static int MONSTERPARTYTABLE_1543
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1543;
			}
		}

		public static int MONSTERPARTYTABLE_1544
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1544;
			}
		}

		public static int MONSTERPARTYTABLE_1545
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1545;
			}
		}

		public static int MONSTERPARTYTABLE_1546
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1546;
			}
		}

		public static int MONSTERPARTYTABLE_1547
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1547;
			}
		}

		public static int MONSTERPARTYTABLE_1548
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1548;
			}
		}

		public static int MONSTERPARTYTABLE_1549
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1549;
			}
		}

		/// <summary>
		/// No locking is done around the read. What a reader on another thread sees depends only on
		/// how `table` and its fields are written elsewhere.
		/// </summary>
		public static int MONSTERPARTYTABLE_1550
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1550;
			}
		}

		public static int MONSTERPARTYTABLE_1551
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1551;
			}
		}

		public static int MONSTERPARTYTABLE_1552
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1552;
			}
		}

		public static int MONSTERPARTYTABLE_1553
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1553;
			}
		}

		public static int MONSTERPARTYTABLE_1554
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1554;
			}
		}

		public static int MONSTERPARTYTABLE_1555
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1555;
			}
		}

		public static int MONSTERPARTYTABLE_1556
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1556;
			}
		}

		public static int MONSTERPARTYTABLE_1557
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1557;
			}
		}

		public static int MONSTERPARTYTABLE_1558
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1558;
			}
		}

		public static int MONSTERPARTYTABLE_1559
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1559;
			}
		}

		public static int MONSTERPARTYTABLE_1560
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1560;
			}
		}

		public static int MONSTERPARTYTABLE_1561
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1561;
			}
		}

		public static int MONSTERPARTYTABLE_1562
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1562;
			}
		}

		public static int MONSTERPARTYTABLE_1563
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1563;
			}
		}

		public static int MONSTERPARTYTABLE_1564
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1564;
			}
		}

		public static int MONSTERPARTYTABLE_1565
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1565;
			}
		}

		public static int MONSTERPARTYTABLE_1566
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1566;
			}
		}

		public static int MONSTERPARTYTABLE_1567
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1567;
			}
		}

		public static int MONSTERPARTYTABLE_1568
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1568;
			}
		}

		public static int MONSTERPARTYTABLE_1569
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1569;
			}
		}

		public static int MONSTERPARTYTABLE_1570
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1570;
			}
		}

		public static int MONSTERPARTYTABLE_1571
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1571;
			}
		}

		public static int MONSTERPARTYTABLE_1572
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1572;
			}
		}

		public static int MONSTERPARTYTABLE_1573
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1573;
			}
		}

		public static int MONSTERPARTYTABLE_1574
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1574;
			}
		}

		public static int MONSTERPARTYTABLE_1575
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1575;
			}
		}

		public static int MONSTERPARTYTABLE_1576
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1576;
			}
		}

		public static int MONSTERPARTYTABLE_1577
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1577;
			}
		}

		public static int MONSTERPARTYTABLE_1578
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1578;
			}
		}

		public static int MONSTERPARTYTABLE_1579
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1579;
			}
		}

		public static int MONSTERPARTYTABLE_1580
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1580;
			}
		}

		public static int MONSTERPARTYTABLE_1581
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1581;
			}
		}

		public static int MONSTERPARTYTABLE_1582
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1582;
			}
		}

		public static int MONSTERPARTYTABLE_1583
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1583;
			}
		}

		public static int MONSTERPARTYTABLE_1584
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1584;
			}
		}

		public static int MONSTERPARTYTABLE_1585
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1585;
			}
		}

		public static int MONSTERPARTYTABLE_1586
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1586;
			}
		}

		public static int MONSTERPARTYTABLE_1587
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1587;
			}
		}

		public static int MONSTERPARTYTABLE_1588
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1588;
			}
		}

		public static int MONSTERPARTYTABLE_1589
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1589;
			}
		}

		public static int MONSTERPARTYTABLE_1590
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1590;
			}
		}

		public static int MONSTERPARTYTABLE_1591
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1591;
			}
		}

		public static int MONSTERPARTYTABLE_1592
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1592;
			}
		}

		public static int MONSTERPARTYTABLE_1593
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1593;
			}
		}

		public static int MONSTERPARTYTABLE_1594
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1594;
			}
		}

		public static int MONSTERPARTYTABLE_1595
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1595;
			}
		}

		public static int MONSTERPARTYTABLE_1596
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1596;
			}
		}

		public static int MONSTERPARTYTABLE_1597
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1597;
			}
		}

		public static int MONSTERPARTYTABLE_1598
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1598;
			}
		}

		public static int MONSTERPARTYTABLE_1599
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1599;
			}
		}

		/// <summary>
		/// The run continues through 1600 with the same one-to-one mapping. Each property still
		/// reads its single like-named field and combines no other entries.
		/// </summary>
		public static int MONSTERPARTYTABLE_1600
		{
			get
			{
				// A single field read like this has no branching, so the getter has no empty, zero
				// or out-of-range case of its own. Whatever int the field holds, including zero or
				// a negative number, is returned unchanged.
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1600;
			}
		}

		public static int MONSTERPARTYTABLE_1601
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1601;
			}
		}

		public static int MONSTERPARTYTABLE_1602
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1602;
			}
		}

		public static int MONSTERPARTYTABLE_1603
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1603;
			}
		}

		public static int MONSTERPARTYTABLE_1604
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1604;
			}
		}

		public static int MONSTERPARTYTABLE_1605
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1605;
			}
		}

		public static int MONSTERPARTYTABLE_1606
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1606;
			}
		}

		public static int MONSTERPARTYTABLE_1607
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1607;
			}
		}

		public static int MONSTERPARTYTABLE_1608
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1608;
			}
		}

		public static int MONSTERPARTYTABLE_1609
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1609;
			}
		}

		public static int MONSTERPARTYTABLE_1610
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1610;
			}
		}

		public static int MONSTERPARTYTABLE_1611
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1611;
			}
		}

		public static int MONSTERPARTYTABLE_1612
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1612;
			}
		}

		public static int MONSTERPARTYTABLE_1613
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1613;
			}
		}

		public static int MONSTERPARTYTABLE_1614
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1614;
			}
		}

		public static int MONSTERPARTYTABLE_1615
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1615;
			}
		}

		public static int MONSTERPARTYTABLE_1616
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1616;
			}
		}

		public static int MONSTERPARTYTABLE_1617
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1617;
			}
		}

		public static int MONSTERPARTYTABLE_1618
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1618;
			}
		}

		public static int MONSTERPARTYTABLE_1619
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1619;
			}
		}

		public static int MONSTERPARTYTABLE_1620
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1620;
			}
		}

		public static int MONSTERPARTYTABLE_1621
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1621;
			}
		}

		public static int MONSTERPARTYTABLE_1622
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1622;
			}
		}

		public static int MONSTERPARTYTABLE_1623
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1623;
			}
		}

		public static int MONSTERPARTYTABLE_1624
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1624;
			}
		}

		public static int MONSTERPARTYTABLE_1625
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1625;
			}
		}

		public static int MONSTERPARTYTABLE_1626
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1626;
			}
		}

		public static int MONSTERPARTYTABLE_1627
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1627;
			}
		}

		public static int MONSTERPARTYTABLE_1628
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1628;
			}
		}

		public static int MONSTERPARTYTABLE_1629
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1629;
			}
		}

		public static int MONSTERPARTYTABLE_1630
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1630;
			}
		}

		public static int MONSTERPARTYTABLE_1631
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1631;
			}
		}

		public static int MONSTERPARTYTABLE_1632
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1632;
			}
		}

		public static int MONSTERPARTYTABLE_1633
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1633;
			}
		}

		public static int MONSTERPARTYTABLE_1634
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1634;
			}
		}

		public static int MONSTERPARTYTABLE_1635
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1635;
			}
		}

		public static int MONSTERPARTYTABLE_1636
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1636;
			}
		}

		public static int MONSTERPARTYTABLE_1637
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1637;
			}
		}

		public static int MONSTERPARTYTABLE_1638
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1638;
			}
		}

		public static int MONSTERPARTYTABLE_1639
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1639;
			}
		}

		public static int MONSTERPARTYTABLE_1640
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1640;
			}
		}

		public static int MONSTERPARTYTABLE_1641
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1641;
			}
		}

		public static int MONSTERPARTYTABLE_1642
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1642;
			}
		}

		public static int MONSTERPARTYTABLE_1643
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1643;
			}
		}

		public static int MONSTERPARTYTABLE_1644
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1644;
			}
		}

		public static int MONSTERPARTYTABLE_1645
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1645;
			}
		}

		public static int MONSTERPARTYTABLE_1646
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1646;
			}
		}

		public static int MONSTERPARTYTABLE_1647
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1647;
			}
		}

		public static int MONSTERPARTYTABLE_1648
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1648;
			}
		}

		public static int MONSTERPARTYTABLE_1649
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1649;
			}
		}

		/// <summary>
		/// Past 1650 the shape is still identical. A search for a number's text finds both the
		/// property and the field it reads, which helps confirm that they match.
		/// </summary>
		public static int MONSTERPARTYTABLE_1650
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1650;
			}
		}

		public static int MONSTERPARTYTABLE_1651
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1651;
			}
		}

		public static int MONSTERPARTYTABLE_1652
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1652;
			}
		}

		public static int MONSTERPARTYTABLE_1653
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1653;
			}
		}

		public static int MONSTERPARTYTABLE_1654
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1654;
			}
		}

		public static int MONSTERPARTYTABLE_1655
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1655;
			}
		}

		public static int MONSTERPARTYTABLE_1656
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1656;
			}
		}

		public static int MONSTERPARTYTABLE_1657
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1657;
			}
		}

		public static int MONSTERPARTYTABLE_1658
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1658;
			}
		}

		public static int MONSTERPARTYTABLE_1659
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1659;
			}
		}

		public static int MONSTERPARTYTABLE_1660
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1660;
			}
		}

		public static int MONSTERPARTYTABLE_1661
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1661;
			}
		}

		public static int MONSTERPARTYTABLE_1662
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1662;
			}
		}

		public static int MONSTERPARTYTABLE_1663
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1663;
			}
		}

		public static int MONSTERPARTYTABLE_1664
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1664;
			}
		}

		public static int MONSTERPARTYTABLE_1665
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1665;
			}
		}

		public static int MONSTERPARTYTABLE_1666
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1666;
			}
		}

		public static int MONSTERPARTYTABLE_1667
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1667;
			}
		}

		public static int MONSTERPARTYTABLE_1668
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1668;
			}
		}

		public static int MONSTERPARTYTABLE_1669
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1669;
			}
		}

		public static int MONSTERPARTYTABLE_1670
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1670;
			}
		}

		public static int MONSTERPARTYTABLE_1671
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1671;
			}
		}

		public static int MONSTERPARTYTABLE_1672
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1672;
			}
		}

		public static int MONSTERPARTYTABLE_1673
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1673;
			}
		}

		public static int MONSTERPARTYTABLE_1674
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1674;
			}
		}

		public static int MONSTERPARTYTABLE_1675
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1675;
			}
		}

		public static int MONSTERPARTYTABLE_1676
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1676;
			}
		}

		public static int MONSTERPARTYTABLE_1677
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1677;
			}
		}

		public static int MONSTERPARTYTABLE_1678
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1678;
			}
		}

		public static int MONSTERPARTYTABLE_1679
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1679;
			}
		}

		public static int MONSTERPARTYTABLE_1680
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1680;
			}
		}

		public static int MONSTERPARTYTABLE_1681
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1681;
			}
		}

		public static int MONSTERPARTYTABLE_1682
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1682;
			}
		}

		public static int MONSTERPARTYTABLE_1683
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1683;
			}
		}

		public static int MONSTERPARTYTABLE_1684
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1684;
			}
		}

		public static int MONSTERPARTYTABLE_1685
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1685;
			}
		}

		public static int MONSTERPARTYTABLE_1686
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1686;
			}
		}

		public static int MONSTERPARTYTABLE_1687
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1687;
			}
		}

		public static int MONSTERPARTYTABLE_1688
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1688;
			}
		}

		public static int MONSTERPARTYTABLE_1689
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1689;
			}
		}

		public static int MONSTERPARTYTABLE_1690
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1690;
			}
		}

		public static int MONSTERPARTYTABLE_1691
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1691;
			}
		}

		public static int MONSTERPARTYTABLE_1692
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1692;
			}
		}

		public static int MONSTERPARTYTABLE_1693
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1693;
			}
		}

		public static int MONSTERPARTYTABLE_1694
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1694;
			}
		}

		public static int MONSTERPARTYTABLE_1695
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1695;
			}
		}

		public static int MONSTERPARTYTABLE_1696
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1696;
			}
		}

		public static int MONSTERPARTYTABLE_1697
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1697;
			}
		}

		public static int MONSTERPARTYTABLE_1698
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1698;
			}
		}

		public static int MONSTERPARTYTABLE_1699
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1699;
			}
		}

		/// <summary>
		/// At 1700 the suffix gains no new digit, so the names stay the same length across this
		/// whole run.
		/// </summary>
		public static int MONSTERPARTYTABLE_1700
		{
			get
			{
				// This getter, like every other in the run, qualifies `table` with the class name.
				// Inside this class that resolves to the same static member that a bare `table`
				// would.
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1700;
			}
		}

		public static int MONSTERPARTYTABLE_1701
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1701;
			}
		}

		public static int MONSTERPARTYTABLE_1702
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1702;
			}
		}

		public static int MONSTERPARTYTABLE_1703
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1703;
			}
		}

		public static int MONSTERPARTYTABLE_1704
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1704;
			}
		}

		public static int MONSTERPARTYTABLE_1705
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1705;
			}
		}

		public static int MONSTERPARTYTABLE_1706
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1706;
			}
		}

		public static int MONSTERPARTYTABLE_1707
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1707;
			}
		}

		public static int MONSTERPARTYTABLE_1708
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1708;
			}
		}

		public static int MONSTERPARTYTABLE_1709
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1709;
			}
		}

		public static int MONSTERPARTYTABLE_1710
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1710;
			}
		}

		public static int MONSTERPARTYTABLE_1711
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1711;
			}
		}

		public static int MONSTERPARTYTABLE_1712
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1712;
			}
		}

		public static int MONSTERPARTYTABLE_1713
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1713;
			}
		}

		public static int MONSTERPARTYTABLE_1714
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1714;
			}
		}

		public static int MONSTERPARTYTABLE_1715
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1715;
			}
		}

		public static int MONSTERPARTYTABLE_1716
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1716;
			}
		}

		public static int MONSTERPARTYTABLE_1717
		{
			get
			{
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1717;
			}
		}

		/// <summary>
		/// Last entry of the run, at 1718. A new entry added after it keeps the same three parts:
		/// the property name, a getter with no setter, and a return of the field whose suffix is
		/// identical.
		/// </summary>
		public static int MONSTERPARTYTABLE_1718
		{
			get
			{
				// As with every getter here, this line is the only place the property touches
				// `table`. Renaming the field on `table` requires updating this line, or the build
				// fails.
				return eMonsterPartyTable.table.MONSTERPARTYTABLE_1718;
			}
		}
	}
}
