/*
 * Holds the gift contents type constant ids and the rows of the GiftContentsTypeTable asset.
 * eGiftContentsTypeTable keeps one shared static constants object, set by either Create overload,
 * and its properties read through it, so Create must run first. MvTable_GiftContentsTypeTable
 * stores ParamSeri rows in a Unity ScriptableObject and hands out fresh Param copies of them
 * through Item, GetList and EnumerateNum.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace Table
{
	public static class eGiftContentsTypeTable
	{
		/// <summary>
		/// While this is null, IsNull is true and every property getter throws a
		/// NullReferenceException; Create(_table) stores the given object itself, not a copy.
		/// </summary>
		public static MasterConstTbResultProtocol.MASTER_ConstGiftContentsTypeTable_a table = null;
		public static void	Create(MasterConstTbResultProtocol.MASTER_ConstGiftContentsTypeTable_a _table)
		{
			table = _table;
		}

		static public bool	IsNull
		{
			get {return (null == table);}
		}
	
		/// <summary>
		/// Defaults: NONE is 0, ITEM through GOODS_EFFECT run 1 to 9 in the order listed, and MAX
		/// is 10; this replaces any object stored earlier.
		/// </summary>
		public static void	Create()
		{
			table				= new MasterConstTbResultProtocol.MASTER_ConstGiftContentsTypeTable_a();

			table.NONE = 0;
			table.ITEM = 1;
			table.FIGURE = 2;
			table.DICE = 3;
			table.GOLD = 4;
			table.JEWEL = 5;
			table.DUNGEON_MAP = 6;
			table.WEAPON = 7;
			table.SHIELD = 8;
			table.GOODS_EFFECT = 9;
			table.MAX = 10;
		}
		public static int NONE { get { return table.NONE; } }
		public static int ITEM { get { return table.ITEM; } }
		public static int FIGURE { get { return table.FIGURE; } }
		public static int DICE { get { return table.DICE; } }
		public static int GOLD { get { return table.GOLD; } }
		public static int JEWEL { get { return table.JEWEL; } }
		public static int DUNGEON_MAP { get { return table.DUNGEON_MAP; } }
		public static int WEAPON { get { return table.WEAPON; } }
		public static int SHIELD { get { return table.SHIELD; } }
		public static int GOODS_EFFECT { get { return table.GOODS_EFFECT; } }
		public static int MAX { get { return table.MAX; } }
	}

	public class	MvTable_GiftContentsTypeTable : ScriptableObject
	{
		[System.Serializable]
		public class	ParamSeri
		{
			public string	m_KeyLabel;
			public string	m_KeyReference;
			/// <summary>
			/// A string that Copy passes through ConvProxyChar, like m_KeyReference.
			/// </summary>
			public string	m_mailIcon;
			public byte[] m_invalid = new byte[1];
		}

		public List<ParamSeri>	list = new List<ParamSeri>();

		static private string	assetName = "GiftContentsTypeTable.asset";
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
				m_mailIcon	= p.m_mailIcon;
				m_invalid	= p.m_invalid;
			}
			public	virtual	string	m_KeyLabel { get; set; }
			public	virtual	string	m_KeyReference { get; set; }
			public	virtual	string	m_mailIcon { get; set; }
			public	virtual	sbyte	m_invalid { get; set; }

			static public implicit operator bool( Param b )
			{
				return !( null == b );
			}
		}
		/// <summary>
		/// Each call builds a new Param, so changing it leaves list unchanged; the one-byte
		/// m_invalid array becomes an sbyte.
		/// </summary>
		Param	Copy( ParamSeri i )
		{
			return new Param{
			m_KeyReference = TableFunc.MvTableFunc.ConvProxyChar(i.m_KeyReference),
			m_mailIcon = TableFunc.MvTableFunc.ConvProxyChar(i.m_mailIcon),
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
		/// Only logs for an index outside 0 to MAX - 1, so with the defaults index 10 is logged;
		/// list[index] is still read and throws if it is at or past list.Count.
		/// </summary>
		public	Param	Item( int index )
		{
			if( 0 > index || eGiftContentsTypeTable.MAX <= index )
			{
				Debug.LogError( "インデックスが範囲外:"+index );
			}
			return Copy( list[index] );
		}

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
		/// Lazy: rows are converted one at a time through Item as the caller iterates, yielding a
		/// fresh Param each.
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
