/*
 * Holds the gift type constant ids and the rows of the GiftTypeTable asset. eGiftTypeTable keeps
 * one shared static constants object, set from a supplied MASTER_ConstGiftTypeTable_a or from
 * defaults, and its properties read through it, so Create must be called before any property.
 * MvTable_GiftTypeTable is a Unity ScriptableObject holding ParamSeri rows. Copy turns each row
 * into a new Param, which Item, GetList and EnumerateNum return.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace Table
{
	public static class eGiftTypeTable
	{
		/// <summary>
		/// Every property below reads this object; while it is null, IsNull is true and the getters
		/// throw a NullReferenceException.
		/// </summary>
		public static MasterConstTbResultProtocol.MASTER_ConstGiftTypeTable_a table = null;
		public static void	Create(MasterConstTbResultProtocol.MASTER_ConstGiftTypeTable_a _table)
		{
			table = _table;
		}

		static public bool	IsNull
		{
			get {return (null == table);}
		}
	
		/// <summary>
		/// Unlike the other tables here, the defaults have no NULL entry: MESSAGE takes 0, so all
		/// values 0 to 12 are named, and MAX is 13; this replaces any object stored by
		/// Create(_table).
		/// </summary>
		public static void	Create()
		{
			table				= new MasterConstTbResultProtocol.MASTER_ConstGiftTypeTable_a();

			table.MESSAGE = 0;
			table.SUPPORT = 1;
			table.EMERGENCY_MAINTENANCE = 2;
			table.LOGIN_BONUS = 3;
			table.ACHIEVEMENT_REWARD = 4;
			table.SERIAL_PRIVILEGE = 5;
			table.DUNGEON_SUCCESS_REWARD = 6;
			table.COOP_DUNGEON_REWARD = 7;
			table.RANK_EVENT_POINT_REWARD = 8;
			table.LOST_CHARA_COMPENSATION = 9;
			table.GACHA_BONUS = 10;
			table.PLEASE_REVIEW = 11;
			table.RANK_EVENT_ORDER_REWARD = 12;
			table.MAX = 13;
		}
		public static int MESSAGE { get { return table.MESSAGE; } }
		public static int SUPPORT { get { return table.SUPPORT; } }
		public static int EMERGENCY_MAINTENANCE { get { return table.EMERGENCY_MAINTENANCE; } }
		public static int LOGIN_BONUS { get { return table.LOGIN_BONUS; } }
		public static int ACHIEVEMENT_REWARD { get { return table.ACHIEVEMENT_REWARD; } }
		public static int SERIAL_PRIVILEGE { get { return table.SERIAL_PRIVILEGE; } }
		public static int DUNGEON_SUCCESS_REWARD { get { return table.DUNGEON_SUCCESS_REWARD; } }
		public static int COOP_DUNGEON_REWARD { get { return table.COOP_DUNGEON_REWARD; } }
		public static int RANK_EVENT_POINT_REWARD { get { return table.RANK_EVENT_POINT_REWARD; } }
		public static int LOST_CHARA_COMPENSATION { get { return table.LOST_CHARA_COMPENSATION; } }
		public static int GACHA_BONUS { get { return table.GACHA_BONUS; } }
		public static int PLEASE_REVIEW { get { return table.PLEASE_REVIEW; } }
		public static int RANK_EVENT_ORDER_REWARD { get { return table.RANK_EVENT_ORDER_REWARD; } }
		public static int MAX { get { return table.MAX; } }
	}

	public class	MvTable_GiftTypeTable : ScriptableObject
	{
		[System.Serializable]
		public class	ParamSeri
		{
			public string	m_KeyLabel;
			public string	m_KeyReference;
			/// <summary>
			/// Copied to Param unchanged as an int.
			/// </summary>
			public int	m_captionStrId;
			public byte[] m_invalid = new byte[1];
		}

		public List<ParamSeri>	list = new List<ParamSeri>();

		static private string	assetName = "GiftTypeTable.asset";
		static	public	string	AssetName
		{
			get {return assetName;}
		}

		public class	Param
		{
			public Param(){}
			public Param( Param p )
			{
				m_KeyLabel	= p.m_KeyLabel;
				m_KeyReference	= p.m_KeyReference;
				m_captionStrId	= p.m_captionStrId;
				m_invalid	= p.m_invalid;
			}
			public	virtual	string	m_KeyLabel { get; set; }
			public	virtual	string	m_KeyReference { get; set; }
			public	virtual	int	m_captionStrId { get; set; }
			public	virtual	sbyte	m_invalid { get; set; }

			static public implicit operator bool( Param b )
			{
				return !( null == b );
			}
		}
		/// <summary>
		/// Builds a new Param on each call, so edits to it never reach list; m_KeyReference passes
		/// through ConvProxyChar and the one-byte m_invalid array becomes an sbyte.
		/// </summary>
		Param	Copy( ParamSeri i )
		{
			return new Param{
			m_KeyReference = TableFunc.MvTableFunc.ConvProxyChar(i.m_KeyReference),
			m_captionStrId = i.m_captionStrId,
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
		/// The range check only logs: with the defaults, index 13 is logged, then list[index] is
		/// still read and throws if it is at or past list.Count.
		/// </summary>
		public	Param	Item( int index )
		{
			if( 0 > index || eGiftTypeTable.MAX <= index )
			{
				Debug.LogError( "インデックスが範囲外:"+index );
			}
			return Copy( list[index] );
		}

		/// <summary>
		/// Returns a new list with one fresh Param per row, in row order; empty when the asset has
		/// no rows.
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
		/// Lazy: each row goes through Item only when the caller reaches it, so the MAX check runs
		/// for every index.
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
