/*
 * Wraps a ScriptableObject asset of serialized rows that carry strings, an int and a run of small
 * numeric fields, and returns them as typed Param objects. Copy builds a new Param per row. It
 * passes strings through ConvProxyChar and converts two-byte arrays to short and one-byte arrays
 * to sbyte with TableFunc.MvTableFunc. Item checks the index against eCustomUrlSchemeTable.MAX, so
 * that static table must exist before Item or EnumerateNum is called. GetList copies every row
 * without that check.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;

namespace Table
{
	public class MvTable_CustomUrlSchemeTable : ScriptableObject
	{
		public List<ParamSeri> list = new List<ParamSeri>();
		
		static string assetName = "CustomUrlSchemeTable.asset";
		public static string AssetName
		{
			get { return assetName; }
		}
		
		/// <summary>
		/// Each call allocates a fresh Param, so changes made to the result never reach the
		/// serialized list.
		/// </summary>
		private  Param Copy(ParamSeri i)
		{
			return new Param(){
								m_KeyReference = TableFunc.MvTableFunc.ConvProxyChar(i.m_KeyReference),
								m_receiveId = TableFunc.MvTableFunc.ConvProxyChar(i.m_receiveId),
								m_serialId = TableFunc.MvTableFunc.ConvProxyChar(i.m_serialId),
								m_webviewId = i.m_webviewId,
								m_startY = TableFunc.MvTableFunc.ConvByteArrayToShort(i.m_startY),
								m_startM = TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_startM),
								m_startD = TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_startD),
								m_startH = TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_startH),
								m_endY = TableFunc.MvTableFunc.ConvByteArrayToShort(i.m_endY),
								m_endM = TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_endM),
								m_endD = TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_endD),
								m_endH = TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_endH),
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
			// Only logs on a bad index and goes on. With the fallback from
			// eCustomUrlSchemeTable.Create(), MAX is 2, so index 2 logs, and list[2] then succeeds
			// only if the list holds at least three rows.
			if(0 > index || eCustomUrlSchemeTable.MAX <= index){ Debug.LogError("インデックスが範囲外:" + index); }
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
        /// Deferred, so nothing is read until enumeration starts. Each row goes through Item, so a
        /// list longer than MAX logs once for every row past it.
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
    		public string m_receiveId;
    		public string m_serialId;
    		public int m_webviewId;
    		/// <summary>
    		/// Two-byte arrays such as this one become short in Copy, and the one-byte arrays
    		/// become sbyte, which limits each field to the range of that type.
    		/// </summary>
    		public byte[] m_startY = new byte[2]{0, 0};
    		public byte[] m_startM = new byte[1]{0};
    		public byte[] m_startD = new byte[1]{0};
    		public byte[] m_startH = new byte[1]{0};
    		public byte[] m_endY = new byte[2]{0, 0};
    		public byte[] m_endM = new byte[1]{0};
    		public byte[] m_endD = new byte[1]{0};
    		public byte[] m_endH = new byte[1]{0};
    		public byte[] m_invalid = new byte[1]{0};


		};

		public class Param
		{
			public Param()
			{}
			/// <summary>
			/// Copies every property of another Param one by one; all of them are value types or
			/// strings.
			/// </summary>
			public Param(Param p)
			{
    			m_KeyLabel = p.m_KeyLabel;
    			m_KeyReference = p.m_KeyReference;
    			m_receiveId = p.m_receiveId;
    			m_serialId = p.m_serialId;
    			m_webviewId = p.m_webviewId;
    			m_startY = p.m_startY;
    			m_startM = p.m_startM;
    			m_startD = p.m_startD;
    			m_startH = p.m_startH;
    			m_endY = p.m_endY;
    			m_endM = p.m_endM;
    			m_endD = p.m_endD;
    			m_endH = p.m_endH;
    			m_invalid = p.m_invalid;
			}
			
    		public virtual string m_KeyLabel { get; set; }
    		public virtual string m_KeyReference { get; set; }
    		public virtual string m_receiveId { get; set; }
    		public virtual string m_serialId { get; set; }
    		public virtual int m_webviewId { get; set; }
    		public virtual short m_startY { get; set; }
    		public virtual sbyte m_startM { get; set; }
    		public virtual sbyte m_startD { get; set; }
    		public virtual sbyte m_startH { get; set; }
    		public virtual short m_endY { get; set; }
    		public virtual sbyte m_endM { get; set; }
    		public virtual sbyte m_endD { get; set; }
    		public virtual sbyte m_endH { get; set; }
    		public virtual sbyte m_invalid { get; set; }

			/// <summary>
			/// Null-check shortcut: true for any non-null Param.
			/// </summary>
			public static implicit operator bool(Param b)
			{
				return !(null == b);
			}
		};
	}
}
