/*
 * Holds monster spell pattern rows in a Unity ScriptableObject asset and hands them out as
 * converted copies. The serialized rows live in list as ParamSeri. Copy turns one row into a
 * Param, passing the reference key through TableFunc.MvTableFunc.ConvProxyChar and the byte array
 * through ConvByteArrayToSbyte. Item, GetList and EnumerateNum all read through Copy, so callers
 * get new Param objects rather than the stored rows. Each row carries six bank and rate pairs.
 */
using System;
using System.Collections.Generic;

using UnityEngine;

namespace Table
{
	public class MvTable_MonsterSpellPatternTable : ScriptableObject 
	{
		#region inclass

		/// <summary>
		/// Serialized form of one row as stored in the asset; m_invalid is kept as a byte array
		/// here and becomes a single sbyte on read.
		/// </summary>
		[System.Serializable]
		public class ParamSeri
		{
			public string m_KeyLabel;

			public string m_KeyReference;

			public int m_bank0;

			public int m_bankRate0;

			public int m_bank1;

			public int m_bankRate1;

			public int m_bank2;

			public int m_bankRate2;

			public int m_bank3;

			public int m_bankRate3;

			public int m_bank4;

			public int m_bankRate4;

			public int m_bank5;

			public int m_bankRate5;

			public byte[] m_invalid = new byte[1];

		}

		/// <summary>
		/// Runtime form of a row, built by Copy; the virtual properties can be overridden in
		/// subclasses.
		/// </summary>
		public class Param 
		{

			public Param()
			{
			}

			/// <summary>
			/// Copies each property value from p into the new object.
			/// </summary>
			public Param(MvTable_MonsterSpellPatternTable.Param p)
			{
				m_KeyLabel = p.m_KeyLabel;
				m_KeyReference = p.m_KeyReference;
				m_bank0 = p.m_bank0;
				m_bankRate0 = p.m_bankRate0;
				m_bank1 = p.m_bank1;
				m_bankRate1 = p.m_bankRate1;
				m_bank2 = p.m_bank2;
				m_bankRate2 = p.m_bankRate2;
				m_bank3 = p.m_bank3;
				m_bankRate3 = p.m_bankRate3;
				m_bank4 = p.m_bank4;
				m_bankRate4 = p.m_bankRate4;
				m_bank5 = p.m_bank5;
				m_bankRate5 = p.m_bankRate5;
				m_invalid = p.m_invalid;
			}

			public virtual string m_KeyLabel { get; set; }

			public virtual string m_KeyReference { get; set; }

			public virtual int m_bank0 { get; set; }

			public virtual int m_bankRate0 { get; set; }

			public virtual int m_bank1 { get; set; }

			public virtual int m_bankRate1 { get; set; }

			public virtual int m_bank2 { get; set; }

			public virtual int m_bankRate2 { get; set; }

			public virtual int m_bank3 { get; set; }

			public virtual int m_bankRate3 { get; set; }

			public virtual int m_bank4 { get; set; }

			public virtual int m_bankRate4 { get; set; }

			public virtual int m_bank5 { get; set; }

			public virtual int m_bankRate5 { get; set; }

			public virtual sbyte m_invalid { get; set; }

			/// Bool
			public static implicit operator bool( MvTable_MonsterSpellPatternTable.Param b ) { return !( null == b ); }
		}

		#endregion inclass
		
		/// <summary>
		/// Rows in asset order; the positions in this list are the indices that Item and
		/// EnumerateNum take.
		/// </summary>
		public List<MvTable_MonsterSpellPatternTable.ParamSeri> list = new List<MvTable_MonsterSpellPatternTable.ParamSeri> ();
		
		/// <summary>
		/// File name of the asset, exposed read-only through AssetName.
		/// </summary>
		static string assetName="MonsterSpellPatternTable.asset";
		public static string AssetName
		{
			get{ return assetName; }
		}

		MvTable_MonsterSpellPatternTable.Param Copy( MvTable_MonsterSpellPatternTable.ParamSeri i)
		{
			return new MvTable_MonsterSpellPatternTable.Param()
			{
				m_KeyReference = (TableFunc.MvTableFunc.ConvProxyChar( i.m_KeyReference)),
				m_bank0 = (i.m_bank0),
				m_bankRate0 = (i.m_bankRate0),
				m_bank1 = (i.m_bank1),
				m_bankRate1 = (i.m_bankRate1),
				m_bank2 = (i.m_bank2),
				m_bankRate2 = (i.m_bankRate2),
				m_bank3 = (i.m_bank3),
				m_bankRate3 = (i.m_bankRate3),
				m_bank4 = (i.m_bank4),
				m_bankRate4 = (i.m_bankRate4),
				m_bank5 = (i.m_bank5),
				m_bankRate5 = (i.m_bankRate5),
				m_invalid = ( TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_invalid) ),
			};
		}

		public int Count()
		{
			return list.Count;
		}
		
		MvTable_MonsterSpellPatternTable.ParamSeri ItemSeri(int index){ return list[index]; }

		public MvTable_MonsterSpellPatternTable.Param Item( int index)
		{
			// The bound is eMonsterSpellPatternTable.MAX, not list.Count, and the check only logs
			// without returning, so the list access below still runs.
			if( 0 > index || eMonsterSpellPatternTable.MAX <= index ) 
			{
				Debug.LogError( "インデックスが範囲外:" + index);
			}
			return Copy( list[index] );
		}		
		
		/// <summary>
		/// Builds a new list on each call and converts every row up front; EnumerateNum yields the
		/// same copies lazily.
		/// </summary>
		public List<MvTable_MonsterSpellPatternTable.Param> GetList()
		{
			List<MvTable_MonsterSpellPatternTable.Param> ret = new List<MvTable_MonsterSpellPatternTable.Param>();
			for( int i=0; i<list.Count; i++) 
			{
				ret.Add( Copy( list[i]) );
			}
			return ret;
		}

		public IEnumerable< MvTable_MonsterSpellPatternTable.Param> EnumerateNum()
		{
			bool bSwitch = false;	//自由に真偽を変えて処理を行える.
			// bSwitch is false, so the first loop runs and yields one Item copy per index as the
			// caller advances.
			if( !bSwitch)
			{
				for( int i=0; i<list.Count;i++)
				{
					var retP = Item( i);
					yield return retP;
				}				
			}else
			{
				for( int i=0; i<list.Count;i++)
				{
					var retP = Item( i);
					if( retP == null) continue;
					yield return retP;
				}				
			}
		}
	}
}
