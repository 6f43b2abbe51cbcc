/*
 * Holds one shared instance of the constant table type MASTER_ConstDungeonCategoryTable_a and
 * exposes each of its integer fields as a static read-only property. The instance is set in one of
 * two ways: Create(_table) takes a table that was already built, and Create() builds one with
 * fixed values counting up from 0 in the order they are assigned. Every getter reads its field
 * from whichever instance is current when it is called, so a Create call has to come before the
 * first property read. IsNull lets callers check for that. A later Create call replaces the
 * instance, which changes what every later read returns.
 */
namespace Table {
/// <summary>
/// The class has no instance state of its own; everything lives in the single static field below,
/// so every caller reads the same table.
/// </summary>
public static class eDungeonCategoryTable
{
    /// <summary>
    /// Starts out null, so until one of the Create overloads runs, IsNull is true and any getter
    /// below dereferences null and throws NullReferenceException. The field is public and writable,
    /// so code can also replace it directly without going through Create.
    /// </summary>
    public static MasterConstTbResultProtocol.MASTER_ConstDungeonCategoryTable_a table = null;

    /// <summary>
    /// Keeps the reference passed in without copying or checking it. Passing null puts the class
    /// back into the empty state that IsNull reports. Later changes made to the passed object
    /// through other references show up in every getter here. Calling this again replaces whatever
    /// instance an earlier call of either overload had set.
    /// </summary>
    public static void Create(MasterConstTbResultProtocol.MASTER_ConstDungeonCategoryTable_a _table)
    {
        table = _table;
    }

    /// <summary>
    /// Lets callers test for a table before reading any property, since the getters do no null
    /// check themselves. It only looks at whether the reference is set, not at the field values. A
    /// table that was constructed but never filled would still report false here.
    /// </summary>
    public static bool IsNull
    {
        get
        {
            return null == table;
        }
    }

    /// <summary>
    /// Builds a fresh table with hard-coded values, for use when no table is handed in through the
    /// other overload. Each call allocates a new object and discards any table set earlier,
    /// including one passed to Create(_table).
    /// </summary>
    public static void Create()
    {
        // The constructor takes no arguments; every field that the getters read gets its value
        // from the assignments that follow, in the order written.
        table = new MasterConstTbResultProtocol.MASTER_ConstDungeonCategoryTable_a();

        // Values are assigned one after another starting at 0, in the order the lines appear, with
        // no gaps and no repeats, so each name maps to a distinct integer. For example, the
        // thirteenth assignment, CAT_NML_TEST__00, gets 12.
        table.NULL = 0;
        // ST_DUMMY05 to ST_DUMMY15 are eleven names taking 1 to 11 in a row, right after 0.
        table.ST_DUMMY05 = 1;
        table.ST_DUMMY06 = 2;
        table.ST_DUMMY07 = 3;
        table.ST_DUMMY08 = 4;
        table.ST_DUMMY09 = 5;
        table.ST_DUMMY10 = 6;
        table.ST_DUMMY11 = 7;
        table.ST_DUMMY12 = 8;
        table.ST_DUMMY13 = 9;
        table.ST_DUMMY14 = 10;
        table.ST_DUMMY15 = 11;
        // The two TEST-named entries take 12 and 13, between the ST_ run and the CAT_NML_R run, so
        // values are not grouped by name prefix alone.
        table.CAT_NML_TEST__00 = 12;
        table.CAT_EVT_TEST__00 = 13;
        // CAT_NML_R00 to CAT_NML_R10 take 14 to 24. R11 to R15 are assigned much later, at 165 to
        // 169, so an R entry's value cannot be computed as 14 plus its suffix beyond R10. That
        // formula would give 25 for R11, and 25 is EV_COOPERATION.
        table.CAT_NML_R00 = 14;
        table.CAT_NML_R01 = 15;
        table.CAT_NML_R02 = 16;
        table.CAT_NML_R03 = 17;
        table.CAT_NML_R04 = 18;
        table.CAT_NML_R05 = 19;
        table.CAT_NML_R06 = 20;
        table.CAT_NML_R07 = 21;
        table.CAT_NML_R08 = 22;
        table.CAT_NML_R09 = 23;
        table.CAT_NML_R10 = 24;
        // EV_COOPERATION, EV_OPERATION and EV_RESCUE take 25 to 27, directly after CAT_NML_R10 at
        // 24.
        table.EV_COOPERATION = 25;
        table.EV_OPERATION = 26;
        table.EV_RESCUE = 27;
        // The six day-named entries from EV_MONDAY to EV_SUNDAY take the consecutive values 28 to
        // 33, in the order written.
        table.EV_MONDAY = 28;
        table.EV_TUESDAY = 29;
        table.EV_WEDNESDAY = 30;
        table.EV_FRIDAY = 31;
        table.EV_SATURDAY = 32;
        table.EV_SUNDAY = 33;
        table.EV_MAP_DMY = 34;
        table.EV_MAP = 35;
        table.EV_RANK_201410 = 36;
        // EV_DUMMY11 to EV_DUMMY15 take 37 to 41.
        table.EV_DUMMY11 = 37;
        table.EV_DUMMY12 = 38;
        table.EV_DUMMY13 = 39;
        table.EV_DUMMY14 = 40;
        table.EV_DUMMY15 = 41;
        // EV_EXD_08 is assigned before EV_EXD_01, so it gets 42, and EV_EXD_01 to EV_EXD_07 get 43
        // to 49. The numeric suffix does not give the value order.
        table.EV_EXD_08 = 42;
        table.EV_EXD_01 = 43;
        table.EV_EXD_02 = 44;
        table.EV_EXD_03 = 45;
        table.EV_EXD_04 = 46;
        table.EV_EXD_05 = 47;
        table.EV_EXD_06 = 48;
        table.EV_EXD_07 = 49;
        // EV_MAP01 gets 50, far from EV_MAP at 35, because values follow line order rather than
        // name similarity.
        table.EV_MAP01 = 50;
        // EXD02_01 and EXD04_01 get 51 and 52, before the EXD03 run, which starts at 53.
        table.EXD02_01 = 51;
        table.EXD04_01 = 52;
        // EXD03_00 is 53 and EXD03_11 follows at 54, with no entries numbered 01 to 10 between
        // them. So EXD03_nn is not 53 plus nn; EXD03_25 ends up at 68.
        table.EXD03_00 = 53;
        table.EXD03_11 = 54;
        table.EXD03_12 = 55;
        table.EXD03_13 = 56;
        table.EXD03_14 = 57;
        table.EXD03_15 = 58;
        table.EXD03_16 = 59;
        table.EXD03_17 = 60;
        table.EXD03_18 = 61;
        table.EXD03_19 = 62;
        table.EXD03_20 = 63;
        table.EXD03_21 = 64;
        table.EXD03_22 = 65;
        table.EXD03_23 = 66;
        table.EXD03_24 = 67;
        table.EXD03_25 = 68;
        // EXD05_01 at 69 sits between the EXD03 and EXD06 runs.
        table.EXD05_01 = 69;
        // EXD06_00 to EXD06_05 take 70 to 75, and here the suffix does line up: EXD06_nn equals 70
        // plus nn.
        table.EXD06_00 = 70;
        table.EXD06_01 = 71;
        table.EXD06_02 = 72;
        table.EXD06_03 = 73;
        table.EXD06_04 = 74;
        table.EXD06_05 = 75;
        // EXD07_00 to EXD07_21 take 76 to 97, so EXD07_nn equals 76 plus nn; EXD07_10, for
        // example, is 86.
        table.EXD07_00 = 76;
        table.EXD07_01 = 77;
        table.EXD07_02 = 78;
        table.EXD07_03 = 79;
        table.EXD07_04 = 80;
        table.EXD07_05 = 81;
        table.EXD07_06 = 82;
        table.EXD07_07 = 83;
        table.EXD07_08 = 84;
        table.EXD07_09 = 85;
        table.EXD07_10 = 86;
        table.EXD07_11 = 87;
        table.EXD07_12 = 88;
        table.EXD07_13 = 89;
        table.EXD07_14 = 90;
        table.EXD07_15 = 91;
        table.EXD07_16 = 92;
        table.EXD07_17 = 93;
        table.EXD07_18 = 94;
        table.EXD07_19 = 95;
        table.EXD07_20 = 96;
        table.EXD07_21 = 97;
        // EXD08_01 is 98, right after EXD07_21 at 97.
        table.EXD08_01 = 98;
        // EXD11_01, EXD10_01 and EXD09_01 get 99, 100 and 101, the reverse of their numeric order.
        table.EXD11_01 = 99;
        table.EXD10_01 = 100;
        table.EXD09_01 = 101;
        // The 29 entries DUNGEONCATEGORYTABLE_000 to _028 take 102 to 130, so each is 102 plus its
        // suffix; _028 gives 130.
        table.DUNGEONCATEGORYTABLE_000 = 102;
        table.DUNGEONCATEGORYTABLE_001 = 103;
        table.DUNGEONCATEGORYTABLE_002 = 104;
        table.DUNGEONCATEGORYTABLE_003 = 105;
        table.DUNGEONCATEGORYTABLE_004 = 106;
        table.DUNGEONCATEGORYTABLE_005 = 107;
        table.DUNGEONCATEGORYTABLE_006 = 108;
        table.DUNGEONCATEGORYTABLE_007 = 109;
        table.DUNGEONCATEGORYTABLE_008 = 110;
        table.DUNGEONCATEGORYTABLE_009 = 111;
        table.DUNGEONCATEGORYTABLE_010 = 112;
        table.DUNGEONCATEGORYTABLE_011 = 113;
        table.DUNGEONCATEGORYTABLE_012 = 114;
        table.DUNGEONCATEGORYTABLE_013 = 115;
        table.DUNGEONCATEGORYTABLE_014 = 116;
        table.DUNGEONCATEGORYTABLE_015 = 117;
        table.DUNGEONCATEGORYTABLE_016 = 118;
        table.DUNGEONCATEGORYTABLE_017 = 119;
        table.DUNGEONCATEGORYTABLE_018 = 120;
        table.DUNGEONCATEGORYTABLE_019 = 121;
        table.DUNGEONCATEGORYTABLE_020 = 122;
        table.DUNGEONCATEGORYTABLE_021 = 123;
        table.DUNGEONCATEGORYTABLE_022 = 124;
        table.DUNGEONCATEGORYTABLE_023 = 125;
        table.DUNGEONCATEGORYTABLE_024 = 126;
        table.DUNGEONCATEGORYTABLE_025 = 127;
        table.DUNGEONCATEGORYTABLE_026 = 128;
        table.DUNGEONCATEGORYTABLE_027 = 129;
        table.DUNGEONCATEGORYTABLE_028 = 130;
        // EXD_RANKING, EXD12_01 and EXD13_01 follow at 131 to 133.
        table.EXD_RANKING = 131;
        table.EXD12_01 = 132;
        table.EXD13_01 = 133;
        // The 24 entries from EV_FRIDAY_A_AM to EV_WEDNESDAY_B_PM take 134 to 157 in AM/PM pairs,
        // with the A set before the B set. The AM entry of each pair is even and the PM entry odd;
        // for example, EV_MONDAY_B_AM is 152 and EV_MONDAY_B_PM is 153.
        table.EV_FRIDAY_A_AM = 134;
        table.EV_FRIDAY_A_PM = 135;
        table.EV_SATURDAY_A1_AM = 136;
        table.EV_SATURDAY_A1_PM = 137;
        table.EV_SATURDAY_A2_AM = 138;
        table.EV_SATURDAY_A2_PM = 139;
        table.EV_MONDAY_A_AM = 140;
        table.EV_MONDAY_A_PM = 141;
        table.EV_TUESDAY_A_AM = 142;
        table.EV_TUESDAY_A_PM = 143;
        table.EV_WEDNESDAY_A_AM = 144;
        table.EV_WEDNESDAY_A_PM = 145;
        table.EV_FRIDAY_B_AM = 146;
        table.EV_FRIDAY_B_PM = 147;
        table.EV_SATURDAY_B1_AM = 148;
        table.EV_SATURDAY_B1_PM = 149;
        table.EV_SATURDAY_B2_AM = 150;
        table.EV_SATURDAY_B2_PM = 151;
        table.EV_MONDAY_B_AM = 152;
        table.EV_MONDAY_B_PM = 153;
        table.EV_TUESDAY_B_AM = 154;
        table.EV_TUESDAY_B_PM = 155;
        table.EV_WEDNESDAY_B_AM = 156;
        table.EV_WEDNESDAY_B_PM = 157;
        // The five test-suffixed entries take 158 to 162, in the same day order as EV_MONDAY to
        // EV_SATURDAY at 28 to 32 rather than the Friday-first order of the AM/PM sets.
        table.EV_MONDAY_test = 158;
        table.EV_TUESDAY_test = 159;
        table.EV_WEDNESDAY_test = 160;
        table.EV_FRIDAY_test = 161;
        table.EV_SATURDAY_test = 162;
        // EXD15_01 comes before EXD14_01, giving 163 and 164.
        table.EXD15_01 = 163;
        table.EXD14_01 = 164;
        // The second CAT_NML_R run, R11 to R15, takes 165 to 169, continuing from the end of the
        // list rather than from R10 at 24.
        table.CAT_NML_R11 = 165;
        table.CAT_NML_R12 = 166;
        table.CAT_NML_R13 = 167;
        table.CAT_NML_R14 = 168;
        table.CAT_NML_R15 = 169;
        // EXD16_01 to EXD24_01 take 170 to 178 in suffix order, so within this run only, EXDnn_01
        // is 154 plus nn; EXD20_01 gives 174.
        table.EXD16_01 = 170;
        table.EXD17_01 = 171;
        table.EXD18_01 = 172;
        table.EXD19_01 = 173;
        table.EXD20_01 = 174;
        table.EXD21_01 = 175;
        table.EXD22_01 = 176;
        table.EXD23_01 = 177;
        table.EXD24_01 = 178;
        // MAX is 179, one above the last value used (178), and equals the count of entries before
        // it, 0 through 178. A new entry added above this line would take 179 under the same
        // numbering, and MAX would then need 180 to stay one above the highest value.
        table.MAX = 179;
    }
    
    /// <summary>
    /// Each getter from here on reads its field from the instance that is current at the time of
    /// the call, so nothing is cached; after a later Create call the same property returns the new
    /// instance's value. With no instance set, it throws NullReferenceException instead of
    /// returning a default.
    /// </summary>
    public static int NULL
    {
        // Under the defaults from Create() this is 0, the lowest value assigned; after
        // Create(_table) it is whatever the passed table holds.
        get { return table.NULL; }
    }
    public static int ST_DUMMY05
    {
        get { return table.ST_DUMMY05; }
    }
    public static int ST_DUMMY06
    {
        get { return table.ST_DUMMY06; }
    }
    public static int ST_DUMMY07
    {
        get { return table.ST_DUMMY07; }
    }
    public static int ST_DUMMY08
    {
        get { return table.ST_DUMMY08; }
    }
    public static int ST_DUMMY09
    {
        get { return table.ST_DUMMY09; }
    }
    public static int ST_DUMMY10
    {
        get { return table.ST_DUMMY10; }
    }
    public static int ST_DUMMY11
    {
        get { return table.ST_DUMMY11; }
    }
    public static int ST_DUMMY12
    {
        get { return table.ST_DUMMY12; }
    }
    public static int ST_DUMMY13
    {
        get { return table.ST_DUMMY13; }
    }
    public static int ST_DUMMY14
    {
        get { return table.ST_DUMMY14; }
    }
    public static int ST_DUMMY15
    {
        get { return table.ST_DUMMY15; }
    }
    public static int CAT_NML_TEST__00
    {
        get { return table.CAT_NML_TEST__00; }
    }
    public static int CAT_EVT_TEST__00
    {
        get { return table.CAT_EVT_TEST__00; }
    }
    /// <summary>
    /// Returns 14 under Create()'s defaults; the later run, from CAT_NML_R11 onward, is exposed
    /// further down and starts at 165.
    /// </summary>
    public static int CAT_NML_R00
    {
        get { return table.CAT_NML_R00; }
    }
    public static int CAT_NML_R01
    {
        get { return table.CAT_NML_R01; }
    }
    public static int CAT_NML_R02
    {
        get { return table.CAT_NML_R02; }
    }
    public static int CAT_NML_R03
    {
        get { return table.CAT_NML_R03; }
    }
    public static int CAT_NML_R04
    {
        get { return table.CAT_NML_R04; }
    }
    public static int CAT_NML_R05
    {
        get { return table.CAT_NML_R05; }
    }
    public static int CAT_NML_R06
    {
        get { return table.CAT_NML_R06; }
    }
    public static int CAT_NML_R07
    {
        get { return table.CAT_NML_R07; }
    }
    public static int CAT_NML_R08
    {
        get { return table.CAT_NML_R08; }
    }
    public static int CAT_NML_R09
    {
        get { return table.CAT_NML_R09; }
    }
    public static int CAT_NML_R10
    {
        get { return table.CAT_NML_R10; }
    }
    public static int EV_COOPERATION
    {
        get { return table.EV_COOPERATION; }
    }
    public static int EV_OPERATION
    {
        get { return table.EV_OPERATION; }
    }
    public static int EV_RESCUE
    {
        get { return table.EV_RESCUE; }
    }
    public static int EV_MONDAY
    {
        get { return table.EV_MONDAY; }
    }
    public static int EV_TUESDAY
    {
        get { return table.EV_TUESDAY; }
    }
    public static int EV_WEDNESDAY
    {
        get { return table.EV_WEDNESDAY; }
    }
    public static int EV_FRIDAY
    {
        get { return table.EV_FRIDAY; }
    }
    public static int EV_SATURDAY
    {
        get { return table.EV_SATURDAY; }
    }
    public static int EV_SUNDAY
    {
        get { return table.EV_SUNDAY; }
    }
    public static int EV_MAP_DMY
    {
        get { return table.EV_MAP_DMY; }
    }
    public static int EV_MAP
    {
        get { return table.EV_MAP; }
    }
    public static int EV_RANK_201410
    {
        get { return table.EV_RANK_201410; }
    }
    public static int EV_DUMMY11
    {
        get { return table.EV_DUMMY11; }
    }
    public static int EV_DUMMY12
    {
        get { return table.EV_DUMMY12; }
    }
    public static int EV_DUMMY13
    {
        get { return table.EV_DUMMY13; }
    }
    public static int EV_DUMMY14
    {
        get { return table.EV_DUMMY14; }
    }
    public static int EV_DUMMY15
    {
        get { return table.EV_DUMMY15; }
    }
    /// <summary>
    /// Property order mirrors the assignment order in Create(), so EV_EXD_08 (42) is listed before
    /// EV_EXD_01 (43) here as well.
    /// </summary>
    public static int EV_EXD_08
    {
        get { return table.EV_EXD_08; }
    }
    public static int EV_EXD_01
    {
        get { return table.EV_EXD_01; }
    }
    public static int EV_EXD_02
    {
        get { return table.EV_EXD_02; }
    }
    public static int EV_EXD_03
    {
        get { return table.EV_EXD_03; }
    }
    public static int EV_EXD_04
    {
        get { return table.EV_EXD_04; }
    }
    public static int EV_EXD_05
    {
        get { return table.EV_EXD_05; }
    }
    public static int EV_EXD_06
    {
        get { return table.EV_EXD_06; }
    }
    public static int EV_EXD_07
    {
        get { return table.EV_EXD_07; }
    }
    public static int EV_MAP01
    {
        get { return table.EV_MAP01; }
    }
    public static int EXD02_01
    {
        get { return table.EXD02_01; }
    }
    public static int EXD04_01
    {
        get { return table.EXD04_01; }
    }
    /// <summary>
    /// EXD03_00 returns 53 under the defaults, and the next property, EXD03_11, returns 54.
    /// </summary>
    public static int EXD03_00
    {
        get { return table.EXD03_00; }
    }
    public static int EXD03_11
    {
        get { return table.EXD03_11; }
    }
    public static int EXD03_12
    {
        get { return table.EXD03_12; }
    }
    public static int EXD03_13
    {
        get { return table.EXD03_13; }
    }
    public static int EXD03_14
    {
        get { return table.EXD03_14; }
    }
    public static int EXD03_15
    {
        get { return table.EXD03_15; }
    }
    public static int EXD03_16
    {
        get { return table.EXD03_16; }
    }
    public static int EXD03_17
    {
        get { return table.EXD03_17; }
    }
    public static int EXD03_18
    {
        get { return table.EXD03_18; }
    }
    public static int EXD03_19
    {
        get { return table.EXD03_19; }
    }
    public static int EXD03_20
    {
        get { return table.EXD03_20; }
    }
    public static int EXD03_21
    {
        get { return table.EXD03_21; }
    }
    public static int EXD03_22
    {
        get { return table.EXD03_22; }
    }
    public static int EXD03_23
    {
        get { return table.EXD03_23; }
    }
    public static int EXD03_24
    {
        get { return table.EXD03_24; }
    }
    public static int EXD03_25
    {
        get { return table.EXD03_25; }
    }
    public static int EXD05_01
    {
        get { return table.EXD05_01; }
    }
    public static int EXD06_00
    {
        get { return table.EXD06_00; }
    }
    public static int EXD06_01
    {
        get { return table.EXD06_01; }
    }
    public static int EXD06_02
    {
        get { return table.EXD06_02; }
    }
    public static int EXD06_03
    {
        get { return table.EXD06_03; }
    }
    public static int EXD06_04
    {
        get { return table.EXD06_04; }
    }
    public static int EXD06_05
    {
        get { return table.EXD06_05; }
    }
    /// <summary>
    /// EXD07_00 defaults to 76, the start of the run whose default values equal 76 plus the suffix.
    /// </summary>
    public static int EXD07_00
    {
        get { return table.EXD07_00; }
    }
    public static int EXD07_01
    {
        get { return table.EXD07_01; }
    }
    public static int EXD07_02
    {
        get { return table.EXD07_02; }
    }
    public static int EXD07_03
    {
        get { return table.EXD07_03; }
    }
    public static int EXD07_04
    {
        get { return table.EXD07_04; }
    }
    public static int EXD07_05
    {
        get { return table.EXD07_05; }
    }
    public static int EXD07_06
    {
        get { return table.EXD07_06; }
    }
    public static int EXD07_07
    {
        get { return table.EXD07_07; }
    }
    public static int EXD07_08
    {
        get { return table.EXD07_08; }
    }
    public static int EXD07_09
    {
        get { return table.EXD07_09; }
    }
    public static int EXD07_10
    {
        get { return table.EXD07_10; }
    }
    public static int EXD07_11
    {
        get { return table.EXD07_11; }
    }
    public static int EXD07_12
    {
        get { return table.EXD07_12; }
    }
    public static int EXD07_13
    {
        get { return table.EXD07_13; }
    }
    public static int EXD07_14
    {
        get { return table.EXD07_14; }
    }
    public static int EXD07_15
    {
        get { return table.EXD07_15; }
    }
    public static int EXD07_16
    {
        get { return table.EXD07_16; }
    }
    public static int EXD07_17
    {
        get { return table.EXD07_17; }
    }
    public static int EXD07_18
    {
        get { return table.EXD07_18; }
    }
    public static int EXD07_19
    {
        get { return table.EXD07_19; }
    }
    public static int EXD07_20
    {
        get { return table.EXD07_20; }
    }
    public static int EXD07_21
    {
        get { return table.EXD07_21; }
    }
    public static int EXD08_01
    {
        get { return table.EXD08_01; }
    }
    /// <summary>
    /// As in Create(), these three properties appear with suffixes 11, 10 and 09 and default to 99,
    /// 100 and 101.
    /// </summary>
    public static int EXD11_01
    {
        get { return table.EXD11_01; }
    }
    public static int EXD10_01
    {
        get { return table.EXD10_01; }
    }
    public static int EXD09_01
    {
        get { return table.EXD09_01; }
    }
    /// <summary>
    /// DUNGEONCATEGORYTABLE_000 defaults to 102, the start of the 29-value run that ends at 130.
    /// </summary>
    public static int DUNGEONCATEGORYTABLE_000
    {
        get { return table.DUNGEONCATEGORYTABLE_000; }
    }
    public static int DUNGEONCATEGORYTABLE_001
    {
        get { return table.DUNGEONCATEGORYTABLE_001; }
    }
    public static int DUNGEONCATEGORYTABLE_002
    {
        get { return table.DUNGEONCATEGORYTABLE_002; }
    }
    public static int DUNGEONCATEGORYTABLE_003
    {
        get { return table.DUNGEONCATEGORYTABLE_003; }
    }
    public static int DUNGEONCATEGORYTABLE_004
    {
        get { return table.DUNGEONCATEGORYTABLE_004; }
    }
    public static int DUNGEONCATEGORYTABLE_005
    {
        get { return table.DUNGEONCATEGORYTABLE_005; }
    }
    public static int DUNGEONCATEGORYTABLE_006
    {
        get { return table.DUNGEONCATEGORYTABLE_006; }
    }
    public static int DUNGEONCATEGORYTABLE_007
    {
        get { return table.DUNGEONCATEGORYTABLE_007; }
    }
    public static int DUNGEONCATEGORYTABLE_008
    {
        get { return table.DUNGEONCATEGORYTABLE_008; }
    }
    public static int DUNGEONCATEGORYTABLE_009
    {
        get { return table.DUNGEONCATEGORYTABLE_009; }
    }
    public static int DUNGEONCATEGORYTABLE_010
    {
        get { return table.DUNGEONCATEGORYTABLE_010; }
    }
    public static int DUNGEONCATEGORYTABLE_011
    {
        get { return table.DUNGEONCATEGORYTABLE_011; }
    }
    public static int DUNGEONCATEGORYTABLE_012
    {
        get { return table.DUNGEONCATEGORYTABLE_012; }
    }
    public static int DUNGEONCATEGORYTABLE_013
    {
        get { return table.DUNGEONCATEGORYTABLE_013; }
    }
    public static int DUNGEONCATEGORYTABLE_014
    {
        get { return table.DUNGEONCATEGORYTABLE_014; }
    }
    public static int DUNGEONCATEGORYTABLE_015
    {
        get { return table.DUNGEONCATEGORYTABLE_015; }
    }
    public static int DUNGEONCATEGORYTABLE_016
    {
        get { return table.DUNGEONCATEGORYTABLE_016; }
    }
    public static int DUNGEONCATEGORYTABLE_017
    {
        get { return table.DUNGEONCATEGORYTABLE_017; }
    }
    public static int DUNGEONCATEGORYTABLE_018
    {
        get { return table.DUNGEONCATEGORYTABLE_018; }
    }
    public static int DUNGEONCATEGORYTABLE_019
    {
        get { return table.DUNGEONCATEGORYTABLE_019; }
    }
    public static int DUNGEONCATEGORYTABLE_020
    {
        get { return table.DUNGEONCATEGORYTABLE_020; }
    }
    public static int DUNGEONCATEGORYTABLE_021
    {
        get { return table.DUNGEONCATEGORYTABLE_021; }
    }
    public static int DUNGEONCATEGORYTABLE_022
    {
        get { return table.DUNGEONCATEGORYTABLE_022; }
    }
    public static int DUNGEONCATEGORYTABLE_023
    {
        get { return table.DUNGEONCATEGORYTABLE_023; }
    }
    public static int DUNGEONCATEGORYTABLE_024
    {
        get { return table.DUNGEONCATEGORYTABLE_024; }
    }
    public static int DUNGEONCATEGORYTABLE_025
    {
        get { return table.DUNGEONCATEGORYTABLE_025; }
    }
    public static int DUNGEONCATEGORYTABLE_026
    {
        get { return table.DUNGEONCATEGORYTABLE_026; }
    }
    public static int DUNGEONCATEGORYTABLE_027
    {
        get { return table.DUNGEONCATEGORYTABLE_027; }
    }
    public static int DUNGEONCATEGORYTABLE_028
    {
        get { return table.DUNGEONCATEGORYTABLE_028; }
    }
    public static int EXD_RANKING
    {
        get { return table.EXD_RANKING; }
    }
    public static int EXD12_01
    {
        get { return table.EXD12_01; }
    }
    public static int EXD13_01
    {
        get { return table.EXD13_01; }
    }
    /// <summary>
    /// Default values for the AM/PM properties run from 134 (this one) to 157 (EV_WEDNESDAY_B_PM).
    /// </summary>
    public static int EV_FRIDAY_A_AM
    {
        get { return table.EV_FRIDAY_A_AM; }
    }
    public static int EV_FRIDAY_A_PM
    {
        get { return table.EV_FRIDAY_A_PM; }
    }
    public static int EV_SATURDAY_A1_AM
    {
        get { return table.EV_SATURDAY_A1_AM; }
    }
    public static int EV_SATURDAY_A1_PM
    {
        get { return table.EV_SATURDAY_A1_PM; }
    }
    public static int EV_SATURDAY_A2_AM
    {
        get { return table.EV_SATURDAY_A2_AM; }
    }
    public static int EV_SATURDAY_A2_PM
    {
        get { return table.EV_SATURDAY_A2_PM; }
    }
    public static int EV_MONDAY_A_AM
    {
        get { return table.EV_MONDAY_A_AM; }
    }
    public static int EV_MONDAY_A_PM
    {
        get { return table.EV_MONDAY_A_PM; }
    }
    public static int EV_TUESDAY_A_AM
    {
        get { return table.EV_TUESDAY_A_AM; }
    }
    public static int EV_TUESDAY_A_PM
    {
        get { return table.EV_TUESDAY_A_PM; }
    }
    public static int EV_WEDNESDAY_A_AM
    {
        get { return table.EV_WEDNESDAY_A_AM; }
    }
    public static int EV_WEDNESDAY_A_PM
    {
        get { return table.EV_WEDNESDAY_A_PM; }
    }
    public static int EV_FRIDAY_B_AM
    {
        get { return table.EV_FRIDAY_B_AM; }
    }
    public static int EV_FRIDAY_B_PM
    {
        get { return table.EV_FRIDAY_B_PM; }
    }
    public static int EV_SATURDAY_B1_AM
    {
        get { return table.EV_SATURDAY_B1_AM; }
    }
    public static int EV_SATURDAY_B1_PM
    {
        get { return table.EV_SATURDAY_B1_PM; }
    }
    public static int EV_SATURDAY_B2_AM
    {
        get { return table.EV_SATURDAY_B2_AM; }
    }
    public static int EV_SATURDAY_B2_PM
    {
        get { return table.EV_SATURDAY_B2_PM; }
    }
    public static int EV_MONDAY_B_AM
    {
        get { return table.EV_MONDAY_B_AM; }
    }
    public static int EV_MONDAY_B_PM
    {
        get { return table.EV_MONDAY_B_PM; }
    }
    public static int EV_TUESDAY_B_AM
    {
        get { return table.EV_TUESDAY_B_AM; }
    }
    public static int EV_TUESDAY_B_PM
    {
        get { return table.EV_TUESDAY_B_PM; }
    }
    public static int EV_WEDNESDAY_B_AM
    {
        get { return table.EV_WEDNESDAY_B_AM; }
    }
    public static int EV_WEDNESDAY_B_PM
    {
        get { return table.EV_WEDNESDAY_B_PM; }
    }
    /// <summary>
    /// Defaults for the five test-suffixed properties are 158 to 162.
    /// </summary>
    public static int EV_MONDAY_test
    {
        get { return table.EV_MONDAY_test; }
    }
    public static int EV_TUESDAY_test
    {
        get { return table.EV_TUESDAY_test; }
    }
    public static int EV_WEDNESDAY_test
    {
        get { return table.EV_WEDNESDAY_test; }
    }
    public static int EV_FRIDAY_test
    {
        get { return table.EV_FRIDAY_test; }
    }
    public static int EV_SATURDAY_test
    {
        get { return table.EV_SATURDAY_test; }
    }
    public static int EXD15_01
    {
        get { return table.EXD15_01; }
    }
    public static int EXD14_01
    {
        get { return table.EXD14_01; }
    }
    /// <summary>
    /// CAT_NML_R11 defaults to 165, not 25, because its assignment in Create() comes after EXD14_01
    /// at 164.
    /// </summary>
    public static int CAT_NML_R11
    {
        get { return table.CAT_NML_R11; }
    }
    public static int CAT_NML_R12
    {
        get { return table.CAT_NML_R12; }
    }
    public static int CAT_NML_R13
    {
        get { return table.CAT_NML_R13; }
    }
    public static int CAT_NML_R14
    {
        get { return table.CAT_NML_R14; }
    }
    public static int CAT_NML_R15
    {
        get { return table.CAT_NML_R15; }
    }
    public static int EXD16_01
    {
        get { return table.EXD16_01; }
    }
    public static int EXD17_01
    {
        get { return table.EXD17_01; }
    }
    public static int EXD18_01
    {
        get { return table.EXD18_01; }
    }
    public static int EXD19_01
    {
        get { return table.EXD19_01; }
    }
    public static int EXD20_01
    {
        get { return table.EXD20_01; }
    }
    public static int EXD21_01
    {
        get { return table.EXD21_01; }
    }
    public static int EXD22_01
    {
        get { return table.EXD22_01; }
    }
    public static int EXD23_01
    {
        get { return table.EXD23_01; }
    }
    /// <summary>
    /// EXD24_01 defaults to 178, the largest value any named entry gets in Create(), one below MAX.
    /// </summary>
    public static int EXD24_01
    {
        get { return table.EXD24_01; }
    }
    /// <summary>
    /// Under the defaults MAX is 179, so a range from NULL (0) up to but not including MAX spans
    /// all 179 values assigned in Create(). Like every getter here, it throws
    /// NullReferenceException if no table has been set.
    /// </summary>
    public static int MAX
    {
        get { return table.MAX; }
    }

}
}
