/*
 * Holds one table of figure category ids in a static field and exposes each id as a read-only
 * static int property. The table is set in one of two ways: Create(_table) stores a ready-made
 * object, and Create() with no argument builds a default table with ids 0 to 107. Every property
 * reads straight from the current table, so a Create overload has to run before any property is
 * read. IsNull tells callers whether that has happened. Calling either Create again replaces the
 * table for all later reads.
 */
namespace Table {
public static class eFigureCategoryTable
{
    /// <summary>
    /// This field is shared by every accessor below and is null until a Create overload runs. It is
    /// public, so code outside this class can also read it or swap it directly.
    /// </summary>
    public static MasterConstTbResultProtocol.MASTER_ConstFigureCategoryTable_a table = null;

    /// <summary>
    /// Keeps the reference it is given instead of copying its fields, so later changes to that
    /// object show up in every property. Passing null puts the class back into the unloaded state
    /// that IsNull reports.
    /// </summary>
    public static void Create(MasterConstTbResultProtocol.MASTER_ConstFigureCategoryTable_a _table)
    {
        table = _table;
    }

    /// <summary>
    /// True until a Create overload has stored a table, or again after Create(null). Check it
    /// before reading ids, since each accessor dereferences table and would throw
    /// NullReferenceException while it is null.
    /// </summary>
    public static bool IsNull
    {
        get{ return (null == table);}
    }

    /// <summary>
    /// Builds the default table in code and overwrites any table stored before. Ids read from a
    /// previously supplied table need not match the ones read after this call.
    /// </summary>
    public static void Create()
    {
        table = new MasterConstTbResultProtocol.MASTER_ConstFigureCategoryTable_a();
        // NULL takes 0, so an id of 0 compares equal to NULL, and the named categories start at 1.
        table.NULL	= 0;
        table.C_BASE	= 1;
        table.UC_BASE	= 2;
        // In the base groups the same class sits five ids apart per rarity step. For example,
        // UC_BISHOP is 3, R_BISHOP 8 and SR_BISHOP 13, because the UC, R and SR groups each list
        // BASE, BISHOP, SAMURAI, LORD and NINJA in the same order. C has only BASE.
        table.UC_BISHOP	= 3;
        table.UC_SAMURAI	= 4;
        table.UC_LORD	= 5;
        table.UC_NINJA	= 6;
        table.R_BASE	= 7;
        table.R_BISHOP	= 8;
        table.R_SAMURAI	= 9;
        table.R_LORD	= 10;
        table.R_NINJA	= 11;
        table.SR_BASE	= 12;
        table.SR_BISHOP	= 13;
        table.SR_SAMURAI	= 14;
        table.SR_LORD	= 15;
        table.SR_NINJA	= 16;
        // The EXP, RARITYUP and AGE groups step by one per rarity, from C_EXP at 17 through SR_EXP
        // at 20. The groups differ in length: RARITYUP starts at UC and AGE stops at R.
        table.C_EXP	= 17;
        table.UC_EXP	= 18;
        table.R_EXP	= 19;
        table.SR_EXP	= 20;
        table.UC_RARITYUP	= 21;
        table.R_RARITYUP	= 22;
        table.SR_RARITYUP	= 23;
        table.C_AGE	= 24;
        table.UC_AGE	= 25;
        table.R_AGE	= 26;
        // FORWARD and BACK alternate within each rarity, so BACK is always FORWARD plus one, for
        // example C at 27 and 28 and SR at 33 and 34.
        table.C_BASE_FORWARD	= 27;
        table.C_BASE_BACK	= 28;
        table.UC_BASE_FORWARD	= 29;
        table.UC_BASE_BACK	= 30;
        table.R_BASE_FORWARD	= 31;
        table.R_BASE_BACK	= 32;
        table.SR_BASE_FORWARD	= 33;
        table.SR_BASE_BACK	= 34;
        // Each _B class takes four consecutive ids in the order C, UC, R, SR. FIGHTER_B covers 35
        // to 38, and THIEF_B ends at 50.
        table.C_FIGHTER_B	= 35;
        table.UC_FIGHTER_B	= 36;
        table.R_FIGHTER_B	= 37;
        table.SR_FIGHTER_B	= 38;
        table.C_PRIEST_B	= 39;
        table.UC_PRIEST_B	= 40;
        table.R_PRIEST_B	= 41;
        table.SR_PRIEST_B	= 42;
        table.C_MAGICIAN_B	= 43;
        table.UC_MAGICIAN_B	= 44;
        table.R_MAGICIAN_B	= 45;
        table.SR_MAGICIAN_B	= 46;
        table.C_THIEF_B	= 47;
        table.UC_THIEF_B	= 48;
        table.R_THIEF_B	= 49;
        table.SR_THIEF_B	= 50;
        // From here the order no longer follows rarity. SR_MUMU_LV10 is 51 while R_MUMU_LV10 is
        // 53, and SR comes before R again at 79, 81, 83 and 85, so a larger id does not mean a
        // higher rarity.
        table.SR_MUMU_LV10	= 51;
        table.SR_MUMU_LV1	= 52;
        table.R_MUMU_LV10	= 53;
        table.R_MUMU_LV1	= 54;
        table.R_SALLY	= 55;
        table.SR_SALLY	= 56;
        table.R_BUNNY	= 57;
        table.SR_BUNNY	= 58;
        table.R_FEMALE_THIEF	= 59;
        table.SR_FEMALE_THIEF	= 60;
        table.R_FEMALE_LORD	= 61;
        table.SR_FEMALE_LORD	= 62;
        table.R_FEMALE_NINJA	= 63;
        table.SR_FEMALE_NINJA	= 64;
        table.SR_MIYU	= 65;
        table.SR_MIYU_LV20	= 66;
        table.R_DWARF_FIGHTER	= 67;
        table.SR_DWARF_FIGHTER	= 68;
        table.R_GLASSES__BISHOP	= 69;
        table.SR_GLASSES__BISHOP	= 70;
        table.SR_ARIA	= 71;
        table.SR_ARIA_LV20	= 72;
        table.R_ZEN_BISHOP	= 73;
        table.SR_ZEN_BISHOP	= 74;
        table.R_CLAUDIA	= 75;
        table.SR_CLAUDIA	= 76;
        table.R_FIGHTER_GLEN	= 77;
        table.SR_FIGHTER_GLEN	= 78;
        table.SR_MUMU_LV20	= 79;
        table.R_MUMU_LV20	= 80;
        table.SR_KAGURA	= 81;
        table.R_KAGURA	= 82;
        table.SR_HERENA	= 83;
        table.R_HERENA	= 84;
        table.SR_BISHOP_CHRIS	= 85;
        table.R_BISHOP_CHRIS	= 86;
        table.R_ROSA	= 87;
        table.SR_ROSA	= 88;
        table.R_AKATSUKI	= 89;
        table.SR_AKATSUKI	= 90;
        table.SR_Kod	= 91;
        table.SR_RaRa	= 92;
        // SR_MuMu (93) differs from SR_MUMU_LV1, SR_MUMU_LV10 and SR_MUMU_LV20 only in letter
        // case. C# treats them as separate members with separate values.
        table.SR_MuMu	= 93;
        table.R_Mets	= 94;
        table.SR_Mets	= 95;
        table.R_Langy	= 96;
        table.SR_Langy	= 97;
        table.R_Rishe	= 98;
        table.SR_Rishe	= 99;
        table.R_Jannu	= 100;
        table.SR_Jannu	= 101;
        table.R_Vivi	= 102;
        table.SR_Vivi	= 103;
        // Some entries in this stretch have only one rarity: SR_Rosearind and SR_Unfini exist only
        // as SR, and R_ImperialGuard at 106 exists only as R.
        table.SR_Rosearind	= 104;
        table.SR_Unfini	= 105;
        table.R_ImperialGuard	= 106;
        // MAX is one past the highest id, 106. In the default table ids run from 0 to MAX - 1, so
        // an array of length MAX can be indexed by any of them, including NULL.
        table.MAX	= 107;
 
    }

    /// <summary>
    /// Like every accessor below, this returns the field of whatever table is current at the moment
    /// of the call, not a value captured when the class was first set up.
    /// </summary>
    public static int NULL
    {
        get{ return table.NULL;}
    }
    public static int C_BASE
    {
        get{ return table.C_BASE;}
    }
    public static int UC_BASE
    {
        get{ return table.UC_BASE;}
    }
    public static int UC_BISHOP
    {
        get{ return table.UC_BISHOP;}
    }
    public static int UC_SAMURAI
    {
        get{ return table.UC_SAMURAI;}
    }
    public static int UC_LORD
    {
        get{ return table.UC_LORD;}
    }
    public static int UC_NINJA
    {
        get{ return table.UC_NINJA;}
    }
    public static int R_BASE
    {
        get{ return table.R_BASE;}
    }
    public static int R_BISHOP
    {
        get{ return table.R_BISHOP;}
    }
    public static int R_SAMURAI
    {
        get{ return table.R_SAMURAI;}
    }
    public static int R_LORD
    {
        get{ return table.R_LORD;}
    }
    public static int R_NINJA
    {
        get{ return table.R_NINJA;}
    }
    public static int SR_BASE
    {
        get{ return table.SR_BASE;}
    }
    public static int SR_BISHOP
    {
        get{ return table.SR_BISHOP;}
    }
    public static int SR_SAMURAI
    {
        get{ return table.SR_SAMURAI;}
    }
    public static int SR_LORD
    {
        get{ return table.SR_LORD;}
    }
    public static int SR_NINJA
    {
        get{ return table.SR_NINJA;}
    }
    public static int C_EXP
    {
        get{ return table.C_EXP;}
    }
    public static int UC_EXP
    {
        get{ return table.UC_EXP;}
    }
    public static int R_EXP
    {
        get{ return table.R_EXP;}
    }
    public static int SR_EXP
    {
        get{ return table.SR_EXP;}
    }
    public static int UC_RARITYUP
    {
        get{ return table.UC_RARITYUP;}
    }
    public static int R_RARITYUP
    {
        get{ return table.R_RARITYUP;}
    }
    public static int SR_RARITYUP
    {
        get{ return table.SR_RARITYUP;}
    }
    public static int C_AGE
    {
        get{ return table.C_AGE;}
    }
    public static int UC_AGE
    {
        get{ return table.UC_AGE;}
    }
    public static int R_AGE
    {
        get{ return table.R_AGE;}
    }
    public static int C_BASE_FORWARD
    {
        get{ return table.C_BASE_FORWARD;}
    }
    public static int C_BASE_BACK
    {
        get{ return table.C_BASE_BACK;}
    }
    public static int UC_BASE_FORWARD
    {
        get{ return table.UC_BASE_FORWARD;}
    }
    public static int UC_BASE_BACK
    {
        get{ return table.UC_BASE_BACK;}
    }
    public static int R_BASE_FORWARD
    {
        get{ return table.R_BASE_FORWARD;}
    }
    public static int R_BASE_BACK
    {
        get{ return table.R_BASE_BACK;}
    }
    public static int SR_BASE_FORWARD
    {
        get{ return table.SR_BASE_FORWARD;}
    }
    public static int SR_BASE_BACK
    {
        get{ return table.SR_BASE_BACK;}
    }
    public static int C_FIGHTER_B
    {
        get{ return table.C_FIGHTER_B;}
    }
    public static int UC_FIGHTER_B
    {
        get{ return table.UC_FIGHTER_B;}
    }
    public static int R_FIGHTER_B
    {
        get{ return table.R_FIGHTER_B;}
    }
    public static int SR_FIGHTER_B
    {
        get{ return table.SR_FIGHTER_B;}
    }
    public static int C_PRIEST_B
    {
        get{ return table.C_PRIEST_B;}
    }
    public static int UC_PRIEST_B
    {
        get{ return table.UC_PRIEST_B;}
    }
    public static int R_PRIEST_B
    {
        get{ return table.R_PRIEST_B;}
    }
    public static int SR_PRIEST_B
    {
        get{ return table.SR_PRIEST_B;}
    }
    public static int C_MAGICIAN_B
    {
        get{ return table.C_MAGICIAN_B;}
    }
    public static int UC_MAGICIAN_B
    {
        get{ return table.UC_MAGICIAN_B;}
    }
    public static int R_MAGICIAN_B
    {
        get{ return table.R_MAGICIAN_B;}
    }
    public static int SR_MAGICIAN_B
    {
        get{ return table.SR_MAGICIAN_B;}
    }
    public static int C_THIEF_B
    {
        get{ return table.C_THIEF_B;}
    }
    public static int UC_THIEF_B
    {
        get{ return table.UC_THIEF_B;}
    }
    public static int R_THIEF_B
    {
        get{ return table.R_THIEF_B;}
    }
    public static int SR_THIEF_B
    {
        get{ return table.SR_THIEF_B;}
    }
    /// <summary>
    /// The accessors follow the same order as Create(). A new category needs a field on the table
    /// type, a default value in Create() and a matching property here, because each property reads
    /// that field by name.
    /// </summary>
    public static int SR_MUMU_LV10
    {
        get{ return table.SR_MUMU_LV10;}
    }
    public static int SR_MUMU_LV1
    {
        get{ return table.SR_MUMU_LV1;}
    }
    public static int R_MUMU_LV10
    {
        get{ return table.R_MUMU_LV10;}
    }
    public static int R_MUMU_LV1
    {
        get{ return table.R_MUMU_LV1;}
    }
    public static int R_SALLY
    {
        get{ return table.R_SALLY;}
    }
    public static int SR_SALLY
    {
        get{ return table.SR_SALLY;}
    }
    public static int R_BUNNY
    {
        get{ return table.R_BUNNY;}
    }
    public static int SR_BUNNY
    {
        get{ return table.SR_BUNNY;}
    }
    public static int R_FEMALE_THIEF
    {
        get{ return table.R_FEMALE_THIEF;}
    }
    public static int SR_FEMALE_THIEF
    {
        get{ return table.SR_FEMALE_THIEF;}
    }
    public static int R_FEMALE_LORD
    {
        get{ return table.R_FEMALE_LORD;}
    }
    public static int SR_FEMALE_LORD
    {
        get{ return table.SR_FEMALE_LORD;}
    }
    public static int R_FEMALE_NINJA
    {
        get{ return table.R_FEMALE_NINJA;}
    }
    public static int SR_FEMALE_NINJA
    {
        get{ return table.SR_FEMALE_NINJA;}
    }
    public static int SR_MIYU
    {
        get{ return table.SR_MIYU;}
    }
    public static int SR_MIYU_LV20
    {
        get{ return table.SR_MIYU_LV20;}
    }
    public static int R_DWARF_FIGHTER
    {
        get{ return table.R_DWARF_FIGHTER;}
    }
    public static int SR_DWARF_FIGHTER
    {
        get{ return table.SR_DWARF_FIGHTER;}
    }
    public static int R_GLASSES__BISHOP
    {
        get{ return table.R_GLASSES__BISHOP;}
    }
    public static int SR_GLASSES__BISHOP
    {
        get{ return table.SR_GLASSES__BISHOP;}
    }
    public static int SR_ARIA
    {
        get{ return table.SR_ARIA;}
    }
    public static int SR_ARIA_LV20
    {
        get{ return table.SR_ARIA_LV20;}
    }
    public static int R_ZEN_BISHOP
    {
        get{ return table.R_ZEN_BISHOP;}
    }
    public static int SR_ZEN_BISHOP
    {
        get{ return table.SR_ZEN_BISHOP;}
    }
    public static int R_CLAUDIA
    {
        get{ return table.R_CLAUDIA;}
    }
    public static int SR_CLAUDIA
    {
        get{ return table.SR_CLAUDIA;}
    }
    public static int R_FIGHTER_GLEN
    {
        get{ return table.R_FIGHTER_GLEN;}
    }
    public static int SR_FIGHTER_GLEN
    {
        get{ return table.SR_FIGHTER_GLEN;}
    }
    /// <summary>
    /// SR_MUMU_LV20 (79) and R_MUMU_LV20 (80) come right after the FIGHTER_GLEN pair, far from the
    /// LV1 and LV10 ids at 51 to 54. Look each one up by name rather than deriving it from its
    /// neighbours.
    /// </summary>
    public static int SR_MUMU_LV20
    {
        get{ return table.SR_MUMU_LV20;}
    }
    public static int R_MUMU_LV20
    {
        get{ return table.R_MUMU_LV20;}
    }
    public static int SR_KAGURA
    {
        get{ return table.SR_KAGURA;}
    }
    public static int R_KAGURA
    {
        get{ return table.R_KAGURA;}
    }
    public static int SR_HERENA
    {
        get{ return table.SR_HERENA;}
    }
    public static int R_HERENA
    {
        get{ return table.R_HERENA;}
    }
    public static int SR_BISHOP_CHRIS
    {
        get{ return table.SR_BISHOP_CHRIS;}
    }
    public static int R_BISHOP_CHRIS
    {
        get{ return table.R_BISHOP_CHRIS;}
    }
    public static int R_ROSA
    {
        get{ return table.R_ROSA;}
    }
    public static int SR_ROSA
    {
        get{ return table.SR_ROSA;}
    }
    public static int R_AKATSUKI
    {
        get{ return table.R_AKATSUKI;}
    }
    public static int SR_AKATSUKI
    {
        get{ return table.SR_AKATSUKI;}
    }
    public static int SR_Kod
    {
        get{ return table.SR_Kod;}
    }
    public static int SR_RaRa
    {
        get{ return table.SR_RaRa;}
    }
    public static int SR_MuMu
    {
        get{ return table.SR_MuMu;}
    }
    public static int R_Mets
    {
        get{ return table.R_Mets;}
    }
    public static int SR_Mets
    {
        get{ return table.SR_Mets;}
    }
    public static int R_Langy
    {
        get{ return table.R_Langy;}
    }
    public static int SR_Langy
    {
        get{ return table.SR_Langy;}
    }
    public static int R_Rishe
    {
        get{ return table.R_Rishe;}
    }
    public static int SR_Rishe
    {
        get{ return table.SR_Rishe;}
    }
    public static int R_Jannu
    {
        get{ return table.R_Jannu;}
    }
    public static int SR_Jannu
    {
        get{ return table.SR_Jannu;}
    }
    public static int R_Vivi
    {
        get{ return table.R_Vivi;}
    }
    public static int SR_Vivi
    {
        get{ return table.SR_Vivi;}
    }
    public static int SR_Rosearind
    {
        get{ return table.SR_Rosearind;}
    }
    public static int SR_Unfini
    {
        get{ return table.SR_Unfini;}
    }
    /// <summary>
    /// R_ImperialGuard holds the highest default id, 106, one below MAX.
    /// </summary>
    public static int R_ImperialGuard
    {
        get{ return table.R_ImperialGuard;}
    }
    /// <summary>
    /// Read MAX from here rather than writing 107, since a table passed to Create(_table) carries
    /// its own MAX value.
    /// </summary>
    public static int MAX
    {
        get{ return table.MAX;}
    }
}
}
