/*
 * Holds the gacha bonus constant ids and the rows of the GachaBonusTable asset. eGachaBonusTable
 * keeps one shared static constants object, filled either from a supplied
 * MASTER_ConstGachaBonusTable_a or from built-in defaults, and its properties read through to it,
 * so one of the Create overloads must run before any property is read. MvTable_GachaBonusTable is
 * a Unity ScriptableObject whose list of ParamSeri rows holds raw serialized values. Item, GetList
 * and EnumerateNum turn those rows into fresh Param objects through Copy, and Item checks indexes
 * against eGachaBonusTable.MAX.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace Table
{
	public static class eGachaBonusTable
	{
		/// <summary>
		/// Shared by every reader of the properties below; while it is null, IsNull is true and
		/// each property getter throws a NullReferenceException.
		/// </summary>
		public static MasterConstTbResultProtocol.MASTER_ConstGachaBonusTable_a table = null;
		/// <summary>
		/// Keeps the given object itself rather than copying it, so later changes to that object
		/// show through the properties; passing null puts the class back into the IsNull state.
		/// </summary>
		public static void	Create(MasterConstTbResultProtocol.MASTER_ConstGachaBonusTable_a _table)
		{
			table = _table;
		}

		static public bool	IsNull
		{
			get {return (null == table);}
		}
	
		/// <summary>
		/// Builds default values: NULL is 0, the twenty entries run 1 to 20 in order, and MAX is
		/// 21, one past the last entry; calling it replaces whatever object Create(_table) stored.
		/// </summary>
		public static void	Create()
		{
			table				= new MasterConstTbResultProtocol.MASTER_ConstGachaBonusTable_a();

			table.NULL = 0;
			table.GACHABONOUSTABLE_000 = 1;
			table.GACHABONOUSTABLE_001 = 2;
			table.GACHABONOUSTABLE_002 = 3;
			table.GACHABONOUSTABLE_003 = 4;
			table.GACHABONOUSTABLE_004 = 5;
			table.GACHABONOUSTABLE_005 = 6;
			table.GACHABONOUSTABLE_006 = 7;
			table.GACHABONOUSTABLE_007 = 8;
			table.GACHABONOUSTABLE_008 = 9;
			table.GACHABONOUSTABLE_009 = 10;
			table.GACHABONOUSTABLE_010 = 11;
			table.GACHABONOUSTABLE_011 = 12;
			table.GACHABONOUSTABLE_012 = 13;
			table.GACHABONOUSTABLE_013 = 14;
			table.GACHABONOUSTABLE_014 = 15;
			table.GACHABONOUSTABLE_015 = 16;
			table.GACHABONOUSTABLE_016 = 17;
			table.GACHABONOUSTABLE_017 = 18;
			table.GACHABONOUSTABLE_018 = 19;
			table.GACHABONOUSTABLE_019 = 20;
			table.MAX = 21;
		}
		public static int NULL { get { return table.NULL; } }
		public static int GACHABONOUSTABLE_000 { get { return table.GACHABONOUSTABLE_000; } }
		public static int GACHABONOUSTABLE_001 { get { return table.GACHABONOUSTABLE_001; } }
		public static int GACHABONOUSTABLE_002 { get { return table.GACHABONOUSTABLE_002; } }
		public static int GACHABONOUSTABLE_003 { get { return table.GACHABONOUSTABLE_003; } }
		public static int GACHABONOUSTABLE_004 { get { return table.GACHABONOUSTABLE_004; } }
		public static int GACHABONOUSTABLE_005 { get { return table.GACHABONOUSTABLE_005; } }
		public static int GACHABONOUSTABLE_006 { get { return table.GACHABONOUSTABLE_006; } }
		public static int GACHABONOUSTABLE_007 { get { return table.GACHABONOUSTABLE_007; } }
		public static int GACHABONOUSTABLE_008 { get { return table.GACHABONOUSTABLE_008; } }
		public static int GACHABONOUSTABLE_009 { get { return table.GACHABONOUSTABLE_009; } }
		public static int GACHABONOUSTABLE_010 { get { return table.GACHABONOUSTABLE_010; } }
		public static int GACHABONOUSTABLE_011 { get { return table.GACHABONOUSTABLE_011; } }
		public static int GACHABONOUSTABLE_012 { get { return table.GACHABONOUSTABLE_012; } }
		public static int GACHABONOUSTABLE_013 { get { return table.GACHABONOUSTABLE_013; } }
		public static int GACHABONOUSTABLE_014 { get { return table.GACHABONOUSTABLE_014; } }
		public static int GACHABONOUSTABLE_015 { get { return table.GACHABONOUSTABLE_015; } }
		public static int GACHABONOUSTABLE_016 { get { return table.GACHABONOUSTABLE_016; } }
		public static int GACHABONOUSTABLE_017 { get { return table.GACHABONOUSTABLE_017; } }
		public static int GACHABONOUSTABLE_018 { get { return table.GACHABONOUSTABLE_018; } }
		public static int GACHABONOUSTABLE_019 { get { return table.GACHABONOUSTABLE_019; } }
		public static int MAX { get { return table.MAX; } }
	}

	public class	MvTable_GachaBonusTable : ScriptableObject
	{
		[System.Serializable]
		public class	ParamSeri
		{
			public string	m_KeyLabel;
			public string	m_KeyReference;
			public int	m_group_;
			public int	m_count;
			public int	m_item;
			public int	m_figure;
			public int	m_weapon;
			public int	m_shield;
			public int	m_dice;
			public int	m_dungeonMap;
			public int	m_gold;
			public int	m_jewel;
			public int	m_rewardCount;
			public int	m_giftMsg;
			/// <summary>
			/// A one-byte array that Copy turns into the sbyte m_invalid of Param.
			/// </summary>
			public byte[] m_invalid = new byte[1];
		}

		/// <summary>
		/// Rows in asset order; the index used by Item, GetList and EnumerateNum is the position in
		/// this list.
		/// </summary>
		public List<ParamSeri>	list = new List<ParamSeri>();

		static private string	assetName = "GachaBonusTable.asset";
		static	public	string	AssetName
		{
			get {return assetName;}
		}

		/// <summary>
		/// Runtime form of a row, with the byte array turned into a number; the copy constructor
		/// copies every property, m_KeyLabel included.
		/// </summary>
		public class	Param
		{
			public Param(){}
			public Param( Param p )
			{
				m_KeyLabel	= p.m_KeyLabel;
				m_KeyReference	= p.m_KeyReference;
				m_invalid	= p.m_invalid;
				m_group_	= p.m_group_;
				m_count	= p.m_count;
				m_item	= p.m_item;
				m_figure	= p.m_figure;
				m_weapon	= p.m_weapon;
				m_shield	= p.m_shield;
				m_dice	= p.m_dice;
				m_dungeonMap	= p.m_dungeonMap;
				m_gold	= p.m_gold;
				m_jewel	= p.m_jewel;
				m_rewardCount	= p.m_rewardCount;
				m_giftMsg	= p.m_giftMsg;
			}
			public	virtual	string	m_KeyLabel { get; set; }
			public	virtual	string	m_KeyReference { get; set; }
			public	virtual	sbyte	m_invalid { get; set; }
			public	virtual	int	m_group_ { get; set; }
			public	virtual	int	m_count { get; set; }
			public	virtual	int	m_item { get; set; }
			public	virtual	int	m_figure { get; set; }
			public	virtual	int	m_weapon { get; set; }
			public	virtual	int	m_shield { get; set; }
			public	virtual	int	m_dice { get; set; }
			public	virtual	int	m_dungeonMap { get; set; }
			public	virtual	int	m_gold { get; set; }
			public	virtual	int	m_jewel { get; set; }
			public	virtual	int	m_rewardCount { get; set; }
			public	virtual	int	m_giftMsg { get; set; }

			/// <summary>
			/// Lets a Param be tested as a condition: true for any non-null instance, false for
			/// null.
			/// </summary>
			static public implicit operator bool( Param b )
			{
				return !( null == b );
			}
		}
		/// <summary>
		/// Builds a new Param on each call, so changing the result leaves the row in list
		/// untouched; m_KeyReference passes through ConvProxyChar and the byte array through
		/// ConvByteArrayToSbyte, while the ints are copied as they are.
		/// </summary>
		Param	Copy( ParamSeri i )
		{
			return new Param{
			m_KeyReference = TableFunc.MvTableFunc.ConvProxyChar(i.m_KeyReference),
			m_invalid = TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_invalid),
			m_group_ = i.m_group_,
			m_count = i.m_count,
			m_item = i.m_item,
			m_figure = i.m_figure,
			m_weapon = i.m_weapon,
			m_shield = i.m_shield,
			m_dice = i.m_dice,
			m_dungeonMap = i.m_dungeonMap,
			m_gold = i.m_gold,
			m_jewel = i.m_jewel,
			m_rewardCount = i.m_rewardCount,
			m_giftMsg = i.m_giftMsg,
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
		/// The range check only logs an error and does not return: with the defaults, index 21
		/// fails 21 &lt; MAX and is logged, yet list[index] is still read, so an index at or past
		/// list.Count throws from the List indexer.
		/// </summary>
		public	Param	Item( int index )
		{
			if( 0 > index || eGachaBonusTable.MAX <= index )
			{
				Debug.LogError( "インデックスが範囲外:"+index );
			}
			return Copy( list[index] );
		}

		/// <summary>
		/// Returns a new list holding one fresh Param per row, in row order; an empty asset gives
		/// an empty list.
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
		/// Lazy: rows are converted one at a time as the caller iterates, each through Item, so
		/// each index also goes through Item's check against MAX.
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
