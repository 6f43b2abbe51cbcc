/*
 * Holds the gacha constant ids and the rows of the GachaTable asset. eGachaTable keeps one shared
 * static constants object, set from a supplied MASTER_ConstGachaTable_a or from built-in defaults,
 * and its properties read through to it, so a Create overload must run before any property is
 * read. MvTable_GachaTable is a Unity ScriptableObject whose ParamSeri rows mix ints with two-byte
 * and one-byte arrays. Copy turns those arrays into the short and sbyte properties of a new Param,
 * which Item, GetList and EnumerateNum hand out.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace Table
{
	public static class eGachaTable
	{
		/// <summary>
		/// Shared by every reader of the properties below; while it is null, IsNull is true and
		/// every property getter throws a NullReferenceException.
		/// </summary>
		public static MasterConstTbResultProtocol.MASTER_ConstGachaTable_a table = null;
		/// <summary>
		/// Stores the given object itself, not a copy, so later changes to it show through the
		/// properties; passing null returns the class to the IsNull state.
		/// </summary>
		public static void	Create(MasterConstTbResultProtocol.MASTER_ConstGachaTable_a _table)
		{
			table = _table;
		}

		static public bool	IsNull
		{
			get {return (null == table);}
		}
	
		/// <summary>
		/// Builds default values: NULL is 0, the eighteen named entries run 1 to 18 in the order
		/// listed, and MAX is 19, one past the last; this replaces any object stored by
		/// Create(_table).
		/// </summary>
		public static void	Create()
		{
			table				= new MasterConstTbResultProtocol.MASTER_ConstGachaTable_a();

			table.NULL = 0;
			table.NORMAL_NULL = 1;
			table.NORMAL_GOOD = 2;
			table.NORMAL_NULL_2 = 3;
			table.NORMAL_GOOD_2 = 4;
			table.EVENT_A = 5;
			table.EVENT_A_GOOD = 6;
			table.EVENT_B = 7;
			table.EVENT_B_GOOD = 8;
			table.EVENT_C = 9;
			table.EVENT_C_GOOD = 10;
			table.MONSTER = 11;
			table.MONSTER_GOOD = 12;
			table.RARITYUP_EXP = 13;
			table.RARITYUP_EXP_GOOD = 14;
			table.TUTORIAL = 15;
			table.NORMAL_GOOD11 = 16;
			table.EVENT_A_GOOD11 = 17;
			table.EVENT_B_GOOD11 = 18;
			table.MAX = 19;
		}
		public static int NULL { get { return table.NULL; } }
		public static int NORMAL_NULL { get { return table.NORMAL_NULL; } }
		public static int NORMAL_GOOD { get { return table.NORMAL_GOOD; } }
		public static int NORMAL_NULL_2 { get { return table.NORMAL_NULL_2; } }
		public static int NORMAL_GOOD_2 { get { return table.NORMAL_GOOD_2; } }
		public static int EVENT_A { get { return table.EVENT_A; } }
		public static int EVENT_A_GOOD { get { return table.EVENT_A_GOOD; } }
		public static int EVENT_B { get { return table.EVENT_B; } }
		public static int EVENT_B_GOOD { get { return table.EVENT_B_GOOD; } }
		public static int EVENT_C { get { return table.EVENT_C; } }
		public static int EVENT_C_GOOD { get { return table.EVENT_C_GOOD; } }
		public static int MONSTER { get { return table.MONSTER; } }
		public static int MONSTER_GOOD { get { return table.MONSTER_GOOD; } }
		public static int RARITYUP_EXP { get { return table.RARITYUP_EXP; } }
		public static int RARITYUP_EXP_GOOD { get { return table.RARITYUP_EXP_GOOD; } }
		public static int TUTORIAL { get { return table.TUTORIAL; } }
		public static int NORMAL_GOOD11 { get { return table.NORMAL_GOOD11; } }
		public static int EVENT_A_GOOD11 { get { return table.EVENT_A_GOOD11; } }
		public static int EVENT_B_GOOD11 { get { return table.EVENT_B_GOOD11; } }
		public static int MAX { get { return table.MAX; } }
	}

	public class	MvTable_GachaTable : ScriptableObject
	{
		[System.Serializable]
		public class	ParamSeri
		{
			public string	m_KeyLabel;
			public string	m_KeyReference;
			public int	m_titleId;
			public int	m_guideId;
			public int	m_lotType;
			public int	m_diceLimit;
			public int	m_uncommon;
			public int	m_rare;
			public int	m_superRare;
			/// <summary>
			/// Two-byte arrays such as this one, m_rarityMinCount, m_startY and m_endY become short
			/// values in Param through ConvByteArrayToShort.
			/// </summary>
			public byte[] m_lotCount = new byte[2];
			public int	m_rarityMin;
			public byte[] m_rarityMinCount = new byte[2];
			public int	m_bonus;
			public int	m_category;
			public byte[] m_startY = new byte[2];
			/// <summary>
			/// One-byte arrays such as this one and the other month, day, hour, offset and
			/// m_invalid fields become sbyte values in Param, so each holds a number from -128 to
			/// 127.
			/// </summary>
			public byte[] m_startM = new byte[1];
			public byte[] m_startD = new byte[1];
			public byte[] m_startH = new byte[1];
			public byte[] m_endY = new byte[2];
			public byte[] m_endM = new byte[1];
			public byte[] m_endD = new byte[1];
			public byte[] m_endH = new byte[1];
			public byte[] m_endHourOffset = new byte[1];
			public int	m_bannerId;
			public int	m_eventId;
			public byte[] m_invalid = new byte[1];
		}

		/// <summary>
		/// Rows in asset order; Item, GetList and EnumerateNum index into this list by position.
		/// </summary>
		public List<ParamSeri>	list = new List<ParamSeri>();

		static private string	assetName = "GachaTable.asset";
		static	public	string	AssetName
		{
			get {return assetName;}
		}

		/// <summary>
		/// Runtime form of a row with every byte array turned into a number; the copy constructor
		/// copies all twenty-six properties one to one.
		/// </summary>
		public class	Param
		{
			public Param(){}
			public Param( Param p )
			{
				m_KeyLabel	= p.m_KeyLabel;
				m_KeyReference	= p.m_KeyReference;
				m_titleId	= p.m_titleId;
				m_guideId	= p.m_guideId;
				m_lotType	= p.m_lotType;
				m_diceLimit	= p.m_diceLimit;
				m_uncommon	= p.m_uncommon;
				m_rare	= p.m_rare;
				m_superRare	= p.m_superRare;
				m_lotCount	= p.m_lotCount;
				m_rarityMin	= p.m_rarityMin;
				m_rarityMinCount	= p.m_rarityMinCount;
				m_bonus	= p.m_bonus;
				m_category	= p.m_category;
				m_startY	= p.m_startY;
				m_startM	= p.m_startM;
				m_startD	= p.m_startD;
				m_startH	= p.m_startH;
				m_endY	= p.m_endY;
				m_endM	= p.m_endM;
				m_endD	= p.m_endD;
				m_endH	= p.m_endH;
				m_endHourOffset	= p.m_endHourOffset;
				m_bannerId	= p.m_bannerId;
				m_eventId	= p.m_eventId;
				m_invalid	= p.m_invalid;
			}
			public	virtual	string	m_KeyLabel { get; set; }
			public	virtual	string	m_KeyReference { get; set; }
			public	virtual	int	m_titleId { get; set; }
			public	virtual	int	m_guideId { get; set; }
			public	virtual	int	m_lotType { get; set; }
			public	virtual	int	m_diceLimit { get; set; }
			public	virtual	int	m_uncommon { get; set; }
			public	virtual	int	m_rare { get; set; }
			public	virtual	int	m_superRare { get; set; }
			public	virtual	short	m_lotCount { get; set; }
			public	virtual	int	m_rarityMin { get; set; }
			public	virtual	short	m_rarityMinCount { get; set; }
			public	virtual	int	m_bonus { get; set; }
			public	virtual	int	m_category { get; set; }
			public	virtual	short	m_startY { get; set; }
			public	virtual	sbyte	m_startM { get; set; }
			public	virtual	sbyte	m_startD { get; set; }
			public	virtual	sbyte	m_startH { get; set; }
			public	virtual	short	m_endY { get; set; }
			public	virtual	sbyte	m_endM { get; set; }
			public	virtual	sbyte	m_endD { get; set; }
			public	virtual	sbyte	m_endH { get; set; }
			public	virtual	sbyte	m_endHourOffset { get; set; }
			public	virtual	int	m_bannerId { get; set; }
			public	virtual	int	m_eventId { get; set; }
			public	virtual	sbyte	m_invalid { get; set; }

			/// <summary>
			/// Lets a Param be used as a condition: true for any non-null instance, false for null.
			/// </summary>
			static public implicit operator bool( Param b )
			{
				return !( null == b );
			}
		}
		/// <summary>
		/// Builds a new Param on each call, so edits to the result never reach list. Both key
		/// strings pass through ConvProxyChar, and each byte array goes through the converter that
		/// matches its width: the two bytes of m_startY give one short, the single byte of m_startM
		/// gives one sbyte.
		/// </summary>
		Param	Copy( ParamSeri i )
		{
			return new Param{
			m_KeyLabel = TableFunc.MvTableFunc.ConvProxyChar(i.m_KeyLabel),
			m_KeyReference = TableFunc.MvTableFunc.ConvProxyChar(i.m_KeyReference),
			m_titleId = i.m_titleId,
			m_guideId = i.m_guideId,
			m_lotType = i.m_lotType,
			m_diceLimit = i.m_diceLimit,
			m_uncommon = i.m_uncommon,
			m_rare = i.m_rare,
			m_superRare = i.m_superRare,
			m_lotCount = TableFunc.MvTableFunc.ConvByteArrayToShort(i.m_lotCount),
			m_rarityMin = i.m_rarityMin,
			m_rarityMinCount = TableFunc.MvTableFunc.ConvByteArrayToShort(i.m_rarityMinCount),
			m_bonus = i.m_bonus,
			m_category = i.m_category,
			m_startY = TableFunc.MvTableFunc.ConvByteArrayToShort(i.m_startY),
			m_startM = TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_startM),
			m_startD = TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_startD),
			m_startH = TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_startH),
			m_endY = TableFunc.MvTableFunc.ConvByteArrayToShort(i.m_endY),
			m_endM = TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_endM),
			m_endD = TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_endD),
			m_endH = TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_endH),
			m_endHourOffset = TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_endHourOffset),
			m_bannerId = i.m_bannerId,
			m_eventId = i.m_eventId,
			m_invalid = TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_invalid),
			}
			;
		}
		public	int	Count()
		{			return list.Count;		}
		ParamSeri ItemSeri( int index )
		{
			return list[index];
		}
		/// <summary>
		/// Out-of-range indexes are only logged: with the defaults, index 19 fails 19 &lt; MAX and
		/// is logged, then list[index] is still read and throws if it is at or past list.Count.
		/// </summary>
		public	Param	Item( int index )
		{
			if( 0 > index || eGachaTable.MAX <= index )
			{
				Debug.LogError( "インデックスが範囲外:"+index );
			}
			return Copy( list[index] );
		}

		/// <summary>
		/// Returns a new list with one fresh Param per row, in row order; an empty asset gives an
		/// empty list.
		/// </summary>
		public	List<Param>	GetList()
		{
			List<Param> listNew = new List<Param>();
			for( int i = 0; i < list.Count; i++ )
			{
				listNew.Add( Copy(list[i]) );
			}
			return listNew;
		}

		/// <summary>
		/// Lazy: each row is converted only when the caller reaches it, through Item, so the MAX
		/// check runs for every index.
		/// </summary>
		public	IEnumerable<Param>	EnumerateNum()
		{
			bool bSwitch = false;
			if(!bSwitch)
			{
				for( int i = 0; i < list.Count; i++ )
				{
					Param retP = Item(i);
					yield return retP;
				}
			}
			else
			{
				for( int i = 0; i < list.Count; i++ )
				{
					Param retP = Item(i);
					if( retP == null ) continue;
					yield return retP;
				}
			}
		}
	}
}
