/*
 * Turns server-supplied text entry numbers into fixed names. Each static getter reads the field of
 * the same name from the shared table object and returns that int unchanged. Nothing is stored in
 * the class itself, so every read goes back to the table, and replacing the table makes later
 * reads return the new numbers. The properties have no setters, so no ID can be changed through
 * this class.
 */
using UnityEngine;

namespace Table
{
	/// <summary>
	/// Every property reads through the static table field, so it must be assigned from the
	/// server's constant table before any text ID is read; until then each getter throws a null
	/// reference exception.
	/// </summary>
	public static partial class eStringDownloadTable {
		/// <summary>
		/// Material name IDs are grouped by element, and within each element by UC, R and SR prefix
		/// and by SUN, MOON and STAR. Adding an element means adding all nine names here and the
		/// matching fields in the table type.
		/// </summary>
		static public int R_ADV_MAT_MOON_FIRE	{ get{ return table.R_ADV_MAT_MOON_FIRE;	}  }
		static public int R_ADV_MAT_STAR_FIRE	{ get{ return table.R_ADV_MAT_STAR_FIRE;	}  }
		/// <summary>
		/// These three lines are the SR row of the fire grid, in SUN, MOON, STAR order. The ice,
		/// storm, light and dark blocks below repeat the same nine-slot layout.
		/// </summary>
		static public int SR_ADV_MAT_SUN_FIRE	{ get{ return table.SR_ADV_MAT_SUN_FIRE;	}  }
		static public int SR_ADV_MAT_MOON_FIRE	{ get{ return table.SR_ADV_MAT_MOON_FIRE;	}  }
		static public int SR_ADV_MAT_STAR_FIRE	{ get{ return table.SR_ADV_MAT_STAR_FIRE;	}  }
		/// <summary>
		/// The ice block is a full nine-slot grid. The prefix gives the row (UC 0, R 1, SR 2) and
		/// SUN, MOON, STAR give the column (0, 1, 2). So R_ADV_MAT_MOON_ICE, at row 1, column 1, is
		/// slot 1 × 3 + 1 = 4, the fifth of nine.
		/// </summary>
		static public int UC_ADV_MAT_SUN_ICE	{ get{ return table.UC_ADV_MAT_SUN_ICE;	}  }
		static public int UC_ADV_MAT_MOON_ICE	{ get{ return table.UC_ADV_MAT_MOON_ICE;	}  }
		static public int UC_ADV_MAT_STAR_ICE	{ get{ return table.UC_ADV_MAT_STAR_ICE;	}  }
		static public int R_ADV_MAT_SUN_ICE	{ get{ return table.R_ADV_MAT_SUN_ICE;	}  }
		static public int R_ADV_MAT_MOON_ICE	{ get{ return table.R_ADV_MAT_MOON_ICE;	}  }
		static public int R_ADV_MAT_STAR_ICE	{ get{ return table.R_ADV_MAT_STAR_ICE;	}  }
		static public int SR_ADV_MAT_SUN_ICE	{ get{ return table.SR_ADV_MAT_SUN_ICE;	}  }
		static public int SR_ADV_MAT_MOON_ICE	{ get{ return table.SR_ADV_MAT_MOON_ICE;	}  }
		static public int SR_ADV_MAT_STAR_ICE	{ get{ return table.SR_ADV_MAT_STAR_ICE;	}  }
		/// <summary>
		/// Storm, light and dark keep the same UC, R, SR by SUN, MOON, STAR order as ice, with nine
		/// getters each. A block can be checked by counting nine lines from its UC_SUN entry. The
		/// spacing differs from the lines above, but the getters behave the same.
		/// </summary>
		static public int UC_ADV_MAT_SUN_STORM { get { return table.UC_ADV_MAT_SUN_STORM; } }
		static public int UC_ADV_MAT_MOON_STORM { get { return table.UC_ADV_MAT_MOON_STORM; } }
		static public int UC_ADV_MAT_STAR_STORM { get { return table.UC_ADV_MAT_STAR_STORM; } }
		static public int R_ADV_MAT_SUN_STORM { get { return table.R_ADV_MAT_SUN_STORM; } }
		static public int R_ADV_MAT_MOON_STORM { get { return table.R_ADV_MAT_MOON_STORM; } }
		static public int R_ADV_MAT_STAR_STORM { get { return table.R_ADV_MAT_STAR_STORM; } }
		static public int SR_ADV_MAT_SUN_STORM { get { return table.SR_ADV_MAT_SUN_STORM; } }
		static public int SR_ADV_MAT_MOON_STORM { get { return table.SR_ADV_MAT_MOON_STORM; } }
		static public int SR_ADV_MAT_STAR_STORM { get { return table.SR_ADV_MAT_STAR_STORM; } }
		/// <summary>
		/// Each getter is evaluated on every access and returns whatever the table holds at that
		/// moment. A caller that keeps the int it got keeps the old number even if the table is
		/// replaced later.
		/// </summary>
		static public int UC_ADV_MAT_SUN_LIGHT { get { return table.UC_ADV_MAT_SUN_LIGHT; } }
		static public int UC_ADV_MAT_MOON_LIGHT { get { return table.UC_ADV_MAT_MOON_LIGHT; } }
		static public int UC_ADV_MAT_STAR_LIGHT { get { return table.UC_ADV_MAT_STAR_LIGHT; } }
		static public int R_ADV_MAT_SUN_LIGHT { get { return table.R_ADV_MAT_SUN_LIGHT; } }
		static public int R_ADV_MAT_MOON_LIGHT { get { return table.R_ADV_MAT_MOON_LIGHT; } }
		static public int R_ADV_MAT_STAR_LIGHT { get { return table.R_ADV_MAT_STAR_LIGHT; } }
		static public int SR_ADV_MAT_SUN_LIGHT { get { return table.SR_ADV_MAT_SUN_LIGHT; } }
		static public int SR_ADV_MAT_MOON_LIGHT { get { return table.SR_ADV_MAT_MOON_LIGHT; } }
		static public int SR_ADV_MAT_STAR_LIGHT { get { return table.SR_ADV_MAT_STAR_LIGHT; } }
		/// <summary>
		/// The dark block closes the name grid. Its last getter, SR_ADV_MAT_STAR_DARK, is the
		/// bottom-right slot, 2 × 3 + 2 = 8.
		/// </summary>
		static public int UC_ADV_MAT_SUN_DARK { get { return table.UC_ADV_MAT_SUN_DARK; } }
		static public int UC_ADV_MAT_MOON_DARK { get { return table.UC_ADV_MAT_MOON_DARK; } }
		static public int UC_ADV_MAT_STAR_DARK { get { return table.UC_ADV_MAT_STAR_DARK; } }
		static public int R_ADV_MAT_SUN_DARK { get { return table.R_ADV_MAT_SUN_DARK; } }
		static public int R_ADV_MAT_MOON_DARK { get { return table.R_ADV_MAT_MOON_DARK; } }
		static public int R_ADV_MAT_STAR_DARK { get { return table.R_ADV_MAT_STAR_DARK; } }
		static public int SR_ADV_MAT_SUN_DARK { get { return table.SR_ADV_MAT_SUN_DARK; } }
		static public int SR_ADV_MAT_MOON_DARK { get { return table.SR_ADV_MAT_MOON_DARK; } }
		static public int SR_ADV_MAT_STAR_DARK { get { return table.SR_ADV_MAT_STAR_DARK; } }
		/// <summary>
		/// The _DES entries repeat the same element, prefix and SUN, MOON or STAR grid as the name
		/// entries above. Each name should keep a matching _DES entry so the lookups stay paired.
		/// </summary>
		static public int UC_ADV_MAT_SUN_FIRE_DES { get { return table.UC_ADV_MAT_SUN_FIRE_DES; } }
		static public int UC_ADV_MAT_MOON_FIRE_DES { get { return table.UC_ADV_MAT_MOON_FIRE_DES; } }
		static public int UC_ADV_MAT_STAR_FIRE_DES { get { return table.UC_ADV_MAT_STAR_FIRE_DES; } }
		static public int R_ADV_MAT_SUN_FIRE_DES { get { return table.R_ADV_MAT_SUN_FIRE_DES; } }
		/// <summary>
		/// R_ADV_MAT_MOON_FIRE above and this getter form one name and description pair. They read
		/// two separate table fields, so each must hold its own ID, and changing one leaves the
		/// other untouched.
		/// </summary>
		static public int R_ADV_MAT_MOON_FIRE_DES { get { return table.R_ADV_MAT_MOON_FIRE_DES; } }
		static public int R_ADV_MAT_STAR_FIRE_DES { get { return table.R_ADV_MAT_STAR_FIRE_DES; } }
		static public int SR_ADV_MAT_SUN_FIRE_DES { get { return table.SR_ADV_MAT_SUN_FIRE_DES; } }
		static public int SR_ADV_MAT_MOON_FIRE_DES { get { return table.SR_ADV_MAT_MOON_FIRE_DES; } }
		static public int SR_ADV_MAT_STAR_FIRE_DES { get { return table.SR_ADV_MAT_STAR_FIRE_DES; } }
		/// <summary>
		/// Five elements times nine slots gives forty-five _DES getters. They run from the fire
		/// block through the dark block, each block nine lines long in the same row and column
		/// order as the names.
		/// </summary>
		static public int UC_ADV_MAT_SUN_ICE_DES { get { return table.UC_ADV_MAT_SUN_ICE_DES; } }
		static public int UC_ADV_MAT_MOON_ICE_DES { get { return table.UC_ADV_MAT_MOON_ICE_DES; } }
		static public int UC_ADV_MAT_STAR_ICE_DES { get { return table.UC_ADV_MAT_STAR_ICE_DES; } }
		static public int R_ADV_MAT_SUN_ICE_DES { get { return table.R_ADV_MAT_SUN_ICE_DES; } }
		static public int R_ADV_MAT_MOON_ICE_DES { get { return table.R_ADV_MAT_MOON_ICE_DES; } }
		static public int R_ADV_MAT_STAR_ICE_DES { get { return table.R_ADV_MAT_STAR_ICE_DES; } }
		static public int SR_ADV_MAT_SUN_ICE_DES { get { return table.SR_ADV_MAT_SUN_ICE_DES; } }
		static public int SR_ADV_MAT_MOON_ICE_DES { get { return table.SR_ADV_MAT_MOON_ICE_DES; } }
		static public int SR_ADV_MAT_STAR_ICE_DES { get { return table.SR_ADV_MAT_STAR_ICE_DES; } }
		static public int UC_ADV_MAT_SUN_STORM_DES { get { return table.UC_ADV_MAT_SUN_STORM_DES; } }
		static public int UC_ADV_MAT_MOON_STORM_DES { get { return table.UC_ADV_MAT_MOON_STORM_DES; } }
		static public int UC_ADV_MAT_STAR_STORM_DES { get { return table.UC_ADV_MAT_STAR_STORM_DES; } }
		static public int R_ADV_MAT_SUN_STORM_DES { get { return table.R_ADV_MAT_SUN_STORM_DES; } }
		static public int R_ADV_MAT_MOON_STORM_DES { get { return table.R_ADV_MAT_MOON_STORM_DES; } }
		static public int R_ADV_MAT_STAR_STORM_DES { get { return table.R_ADV_MAT_STAR_STORM_DES; } }
		static public int SR_ADV_MAT_SUN_STORM_DES { get { return table.SR_ADV_MAT_SUN_STORM_DES; } }
		static public int SR_ADV_MAT_MOON_STORM_DES { get { return table.SR_ADV_MAT_MOON_STORM_DES; } }
		static public int SR_ADV_MAT_STAR_STORM_DES { get { return table.SR_ADV_MAT_STAR_STORM_DES; } }
		static public int UC_ADV_MAT_SUN_LIGHT_DES { get { return table.UC_ADV_MAT_SUN_LIGHT_DES; } }
		static public int UC_ADV_MAT_MOON_LIGHT_DES { get { return table.UC_ADV_MAT_MOON_LIGHT_DES; } }
		static public int UC_ADV_MAT_STAR_LIGHT_DES { get { return table.UC_ADV_MAT_STAR_LIGHT_DES; } }
		static public int R_ADV_MAT_SUN_LIGHT_DES { get { return table.R_ADV_MAT_SUN_LIGHT_DES; } }
		static public int R_ADV_MAT_MOON_LIGHT_DES { get { return table.R_ADV_MAT_MOON_LIGHT_DES; } }
		static public int R_ADV_MAT_STAR_LIGHT_DES { get { return table.R_ADV_MAT_STAR_LIGHT_DES; } }
		static public int SR_ADV_MAT_SUN_LIGHT_DES { get { return table.SR_ADV_MAT_SUN_LIGHT_DES; } }
		static public int SR_ADV_MAT_MOON_LIGHT_DES { get { return table.SR_ADV_MAT_MOON_LIGHT_DES; } }
		static public int SR_ADV_MAT_STAR_LIGHT_DES { get { return table.SR_ADV_MAT_STAR_LIGHT_DES; } }
		/// <summary>
		/// Dark descriptions end the _DES grid. SR_ADV_MAT_STAR_DARK_DES, the last line of this
		/// block, is slot 8 of the dark nine and the pair of SR_ADV_MAT_STAR_DARK.
		/// </summary>
		static public int UC_ADV_MAT_SUN_DARK_DES { get { return table.UC_ADV_MAT_SUN_DARK_DES; } }
		static public int UC_ADV_MAT_MOON_DARK_DES { get { return table.UC_ADV_MAT_MOON_DARK_DES; } }
		static public int UC_ADV_MAT_STAR_DARK_DES { get { return table.UC_ADV_MAT_STAR_DARK_DES; } }
		static public int R_ADV_MAT_SUN_DARK_DES { get { return table.R_ADV_MAT_SUN_DARK_DES; } }
		static public int R_ADV_MAT_MOON_DARK_DES { get { return table.R_ADV_MAT_MOON_DARK_DES; } }
		static public int R_ADV_MAT_STAR_DARK_DES { get { return table.R_ADV_MAT_STAR_DARK_DES; } }
		static public int SR_ADV_MAT_SUN_DARK_DES { get { return table.SR_ADV_MAT_SUN_DARK_DES; } }
		static public int SR_ADV_MAT_MOON_DARK_DES { get { return table.SR_ADV_MAT_MOON_DARK_DES; } }
		static public int SR_ADV_MAT_STAR_DARK_DES { get { return table.SR_ADV_MAT_STAR_DARK_DES; } }
		/// <summary>
		/// Experience items have four ranks, C, UC, R and SR, with a description and a name for
		/// each. Age items below have only C, UC and R, so no SR age ID can be read here.
		/// </summary>
		static public int C_EXP_DES { get { return table.C_EXP_DES; } }
		/// <summary>
		/// The experience group lists descriptions first for all four ranks in C, UC, R, SR order,
		/// then names in the same order. So UC_EXP_DES and UC_EXP_NAME are exactly four lines
		/// apart.
		/// </summary>
		static public int UC_EXP_DES { get { return table.UC_EXP_DES; } }
		static public int R_EXP_DES { get { return table.R_EXP_DES; } }
		static public int SR_EXP_DES { get { return table.SR_EXP_DES; } }
		static public int C_EXP_NAME { get { return table.C_EXP_NAME; } }
		static public int UC_EXP_NAME { get { return table.UC_EXP_NAME; } }
		static public int R_EXP_NAME { get { return table.R_EXP_NAME; } }
		static public int SR_EXP_NAME { get { return table.SR_EXP_NAME; } }
		/// <summary>
		/// Age entries repeat the description-then-name order of the experience entries with three
		/// ranks each. So UC_AGE_DES and UC_AGE_NAME are three lines apart.
		/// </summary>
		static public int C_AGE_DES { get { return table.C_AGE_DES; } }
		static public int UC_AGE_DES { get { return table.UC_AGE_DES; } }
		static public int R_AGE_DES { get { return table.R_AGE_DES; } }
		static public int C_AGE_NAME { get { return table.C_AGE_NAME; } }
		static public int UC_AGE_NAME { get { return table.UC_AGE_NAME; } }
		/// <summary>
		/// No getter checks the number it returns, against MAX or anything else. Whatever int the
		/// table holds for a field is passed straight to the caller.
		/// </summary>
		static public int R_AGE_NAME { get { return table.R_AGE_NAME; } }
		/// <summary>
		/// MAX is the upper bound that MvTable_StringDownloadTable.Item checks indexes against. If
		/// MAX is larger than the stored list, that check passes and the list indexer throws
		/// instead.
		/// </summary>
		static public int MAX { get { return table.MAX; } }

	}
}
