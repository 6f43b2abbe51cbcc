/*
 * Wraps a ScriptableObject asset whose list holds serialized rows and hands them out as Param
 * objects. Copy turns each ParamSeri into a fresh Param, converting the one-byte arrays to sbyte
 * through TableFunc.MvTableFunc, so callers can change a Param without touching the asset's list.
 * Item checks its index against eCoopRewardTable.MAX, so that static table must be created before
 * Item or EnumerateNum is used. GetList reads the list directly and has no such need.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;

namespace Table
{
	public class MvTable_CoopRewardTable : ScriptableObject
	{
		public List<ParamSeri> list = new List<ParamSeri>();
		
		static string assetName = "CoopRewardTable.asset";
		public static string AssetName
		{
			get { return assetName; }
		}
		
		/// <summary>
		/// Builds a new Param on every call, so two calls for the same row give distinct objects.
		/// </summary>
		private  Param Copy(ParamSeri i)
		{
			return new Param(){
								m_KeyReference = TableFunc.MvTableFunc.ConvProxyChar(i.m_KeyReference),
								m_category = TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_category),
								m_categoryNameId = i.m_categoryNameId,
								m_rank = TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_rank),
								m_item = i.m_item,
								m_figure = i.m_figure,
								m_weapon = i.m_weapon,
								m_shield = i.m_shield,
								m_dice = i.m_dice,
								m_giftMsg = i.m_giftMsg,
								m_invalid = TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_invalid),
			};
		}

		public int Count()
		{
			return list.Count;
		}
		
		private  ParamSeri ItemSeri(int index)
		{
			return list[index];
		}
		
		public Param Item(int index)
		{
			// The check only logs. list[index] below still throws ArgumentOutOfRangeException when
			// index is negative or not below list.Count. Reading eCoopRewardTable.MAX throws
			// NullReferenceException if that table was never created.
			if(0 > index || eCoopRewardTable.MAX <= index){ Debug.LogError("インデックスが範囲外:" + index); }
			return Copy(list[index]);
		}

		public List<Param> GetList()
		{
			List<Param> retlist = new List<Param>();
			for(int i = 0 ; i < list.Count ; ++i)
			{
				retlist.Add(Copy(list[i]));
			}
			return retlist;
		}

        /// <summary>
        /// Lazily yields one Param per row in list order through Item, so each step also runs
        /// Item's range check and its MAX lookup.
        /// </summary>
        public IEnumerable<Param> EnumerateNum()
        {
            for(int i = 0 ; i < list.Count ; i++)
            {
                Param retP = Item(i);
                yield return retP;
            }
        }

		[System.Serializable] 
		public class ParamSeri
		{
    		public string m_KeyLabel;
    		public string m_KeyReference;
    		/// <summary>
    		/// One-byte arrays like this one become sbyte in Copy; the default is a single zero
    		/// byte.
    		/// </summary>
    		public byte[] m_category = new byte[1]{0};
    		public int m_categoryNameId;
    		public byte[] m_rank = new byte[1]{0};
    		public int m_item;
    		public int m_figure;
    		public int m_weapon;
    		public int m_shield;
    		public int m_dice;
    		public int m_giftMsg;
    		public byte[] m_invalid = new byte[1]{0};


		};

		public class Param
		{
			public Param()
			{}
			public Param(Param p)
			{
    			m_KeyLabel = p.m_KeyLabel;
    			m_KeyReference = p.m_KeyReference;
    			m_category = p.m_category;
    			m_categoryNameId = p.m_categoryNameId;
    			m_rank = p.m_rank;
    			m_item = p.m_item;
    			m_figure = p.m_figure;
    			m_weapon = p.m_weapon;
    			m_shield = p.m_shield;
    			m_dice = p.m_dice;
    			m_giftMsg = p.m_giftMsg;
    			m_invalid = p.m_invalid;
			}
			
    		public virtual string m_KeyLabel { get; set; }
    		public virtual string m_KeyReference { get; set; }
    		public virtual sbyte m_category { get; set; }
    		public virtual int m_categoryNameId { get; set; }
    		public virtual sbyte m_rank { get; set; }
    		public virtual int m_item { get; set; }
    		public virtual int m_figure { get; set; }
    		public virtual int m_weapon { get; set; }
    		public virtual int m_shield { get; set; }
    		public virtual int m_dice { get; set; }
    		public virtual int m_giftMsg { get; set; }
    		public virtual sbyte m_invalid { get; set; }

			/// <summary>
			/// Lets a Param be tested as a condition: true for any non-null reference and false for
			/// null.
			/// </summary>
			public static implicit operator bool(Param b)
			{
				return !(null == b);
			}
		};
	}
}
