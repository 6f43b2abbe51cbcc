/*
 * Wraps a ScriptableObject asset of serialized rows and returns them as Param objects whose byte
 * arrays have been converted to sbyte or short through TableFunc.MvTableFunc. Unlike the sibling
 * tables, Copy takes the row's position as an extra argument and stores it as m_id, so a Param's
 * id always equals its index in list. Item bounds-checks against eDiceTable.MAX, so eDiceTable
 * must be created first. GetList skips that check, while EnumerateNum goes through Item.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;

namespace Table
{
	public class MvTable_DiceTable : ScriptableObject
	{
		public List<ParamSeri> list = new List<ParamSeri>();
		
		static string assetName = "DiceTable.asset";
		public static string AssetName
		{
			get { return assetName; }
		}
		
		/// <summary>
		/// m_id is filled from the id argument and never from ParamSeri.m_id. For example, the row
		/// at list[3] yields m_id 3 whatever its serialized m_id holds.
		/// </summary>
		private  Param Copy(ParamSeri i, int id)
		{
			return new Param(){
								m_KeyReference = TableFunc.MvTableFunc.ConvProxyChar(i.m_KeyReference),
								m_id = id,
								m_gachaNeedCount = TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_gachaNeedCount),
								m_face = TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_face),
								m_add_ = TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_add_),
								m_itemId = i.m_itemId,
								m_price = i.m_price,
								m_addCharaMax = i.m_addCharaMax,
								m_salePrice = i.m_salePrice,
								m_saleLimitPerDay = TableFunc.MvTableFunc.ConvByteArrayToShort(i.m_saleLimitPerDay),
								m_saleStartY = TableFunc.MvTableFunc.ConvByteArrayToShort(i.m_saleStartY),
								m_saleStartM = TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_saleStartM),
								m_saleStartD = TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_saleStartD),
								m_saleStartH = TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_saleStartH),
								m_saleEndY = TableFunc.MvTableFunc.ConvByteArrayToShort(i.m_saleEndY),
								m_saleEndM = TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_saleEndM),
								m_saleEndD = TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_saleEndD),
								m_saleEndH = TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_saleEndH),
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
			// Logs and continues; the indexer on the next line is what throws when index is
			// negative or reaches list.Count. With the fallback eDiceTable values, MAX is 5, so
			// indexes 0 to 4 pass without a log.
			if(0 > index || eDiceTable.MAX <= index){ Debug.LogError("インデックスが範囲外:" + index); }
			// Passes index as the id, so the returned Param's m_id matches the position asked for.
			return Copy(list[index], index);
		}

		public List<Param> GetList()
		{
			List<Param> retlist = new List<Param>();
			for(int i = 0 ; i < list.Count ; ++i)
			{
				// Same id rule as Item: the loop counter becomes m_id, giving ids 0, 1, 2 and so
				// on in list order.
				retlist.Add(Copy(list[i], i));
			}
			return retlist;
		}

        /// <summary>
        /// Yields rows one at a time through Item, so stopping early avoids copying the rest.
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
    		/// <summary>
    		/// Kept in the serialized row but not read by Copy, which takes the id from the list
    		/// position instead.
    		/// </summary>
    		public int m_id;
    		public string m_KeyLabel;
    		public string m_KeyReference;
    		public byte[] m_gachaNeedCount = new byte[1]{0};
    		public byte[] m_face = new byte[1]{0};
    		public byte[] m_add_ = new byte[1]{0};
    		public int m_itemId;
    		public int m_price;
    		public int m_addCharaMax;
    		public int m_salePrice;
    		/// <summary>
    		/// Two-byte arrays become short in Copy and one-byte arrays become sbyte, which caps
    		/// those fields at the ranges of those types.
    		/// </summary>
    		public byte[] m_saleLimitPerDay = new byte[2]{0, 0};
    		public byte[] m_saleStartY = new byte[2]{0, 0};
    		public byte[] m_saleStartM = new byte[1]{0};
    		public byte[] m_saleStartD = new byte[1]{0};
    		public byte[] m_saleStartH = new byte[1]{0};
    		public byte[] m_saleEndY = new byte[2]{0, 0};
    		public byte[] m_saleEndM = new byte[1]{0};
    		public byte[] m_saleEndD = new byte[1]{0};
    		public byte[] m_saleEndH = new byte[1]{0};
    		public byte[] m_invalid = new byte[1]{0};


		};

		public class Param
		{
			public Param()
			{}
			public Param(Param p)
			{
    			m_id = p.m_id;
    			m_KeyLabel = p.m_KeyLabel;
    			m_KeyReference = p.m_KeyReference;
    			m_gachaNeedCount = p.m_gachaNeedCount;
    			m_face = p.m_face;
    			m_add_ = p.m_add_;
    			m_itemId = p.m_itemId;
    			m_price = p.m_price;
    			m_addCharaMax = p.m_addCharaMax;
    			m_salePrice = p.m_salePrice;
    			m_saleLimitPerDay = p.m_saleLimitPerDay;
    			m_saleStartY = p.m_saleStartY;
    			m_saleStartM = p.m_saleStartM;
    			m_saleStartD = p.m_saleStartD;
    			m_saleStartH = p.m_saleStartH;
    			m_saleEndY = p.m_saleEndY;
    			m_saleEndM = p.m_saleEndM;
    			m_saleEndD = p.m_saleEndD;
    			m_saleEndH = p.m_saleEndH;
    			m_invalid = p.m_invalid;
			}
			
    		public virtual int m_id { get; set; }
    		public virtual string m_KeyLabel { get; set; }
    		public virtual string m_KeyReference { get; set; }
    		public virtual sbyte m_gachaNeedCount { get; set; }
    		public virtual sbyte m_face { get; set; }
    		public virtual sbyte m_add_ { get; set; }
    		public virtual int m_itemId { get; set; }
    		public virtual int m_price { get; set; }
    		public virtual int m_addCharaMax { get; set; }
    		public virtual int m_salePrice { get; set; }
    		public virtual short m_saleLimitPerDay { get; set; }
    		public virtual short m_saleStartY { get; set; }
    		public virtual sbyte m_saleStartM { get; set; }
    		public virtual sbyte m_saleStartD { get; set; }
    		public virtual sbyte m_saleStartH { get; set; }
    		public virtual short m_saleEndY { get; set; }
    		public virtual sbyte m_saleEndM { get; set; }
    		public virtual sbyte m_saleEndD { get; set; }
    		public virtual sbyte m_saleEndH { get; set; }
    		public virtual sbyte m_invalid { get; set; }

			/// <summary>
			/// Allows a Param to be used directly as a condition, true whenever it is non-null.
			/// </summary>
			public static implicit operator bool(Param b)
			{
				return !(null == b);
			}
		};
	}
}
