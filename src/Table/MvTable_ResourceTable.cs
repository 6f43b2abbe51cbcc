/*
 * Stores the rows of a resource table as a Unity asset and hands out converted copies of them.
 * Rows sit in list as ParamSeri; Copy builds a new Param from one row, passing the three strings
 * through ConvProxyChar and the byte array through ConvByteArrayToSbyte. Item, GetList and
 * EnumerateNum all go through Copy, so callers get fresh Param objects and changing them never
 * alters list.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
/// <summary>
/// ファイルリソーステーブル
/// </summary>
namespace Table
{
	public class MvTable_ResourceTable : ScriptableObject
	{
		/// <summary>
		/// シリアライズ用
		/// </summary>
		[System.Serializable]
		public class ParamSeri
		{
			public string m_KeyLabel = default(string); 
			public string m_KeyReference = default(string); 
			public string m_path = default(string); 
			public int m_assetBundleId = default(int); 
			public int m_isPackage = default(int); 
			/// <summary>
			/// Starts as a one-element array holding 0; Copy reduces it to the single sbyte kept in
			/// Param.m_invalid.
			/// </summary>
			public byte[] m_invalid = new byte[1];
		}
		/// <summary>
		/// Runtime form of a row, holding m_invalid as one sbyte in place of the serialized byte
		/// array.
		/// </summary>
		public class Param
		{
			public  Param(){}
			/// <summary>
			/// Copies each property as it stands, so strings already converted by Copy are not
			/// converted again.
			/// </summary>
			public  Param( Param p)
			{
				m_KeyLabel = p.m_KeyLabel;
				m_KeyReference = p.m_KeyReference;
				m_path = p.m_path;
				m_assetBundleId = p.m_assetBundleId;
				m_isPackage = p.m_isPackage;
				m_invalid = p.m_invalid;
			}
			public virtual string m_KeyLabel{get; set;}

			public virtual string m_KeyReference{get; set;}

			public virtual string m_path{get; set;}

			public virtual int m_assetBundleId{get; set;}

			public virtual int m_isPackage{get; set;}

			public virtual sbyte m_invalid{get; set;}

			/// <summary>
			/// Lets a Param be tested directly in a condition: any instance gives true and null
			/// gives false.
			/// </summary>
			public static implicit operator bool(Param b)
			{
				return !(null == b);
			}
		}

		public List<ParamSeri> list = new List<ParamSeri>();

		public MvTable_ResourceTable()
		{}
		
		/// <summary>
		/// Private and static, so AssetName exposes it read-only and the same name is shared by
		/// every instance.
		/// </summary>
		private static string assetName = "ResourceTable.asset";
		/// <summary>
		/// アセットデータベース格納時の名称
		/// </summary>
		public static string AssetName{ get { return assetName; } }
		/// <summary>
		/// コピー
		/// </summary>
		/// <param name="i">コピー元</param>
		Param Copy(ParamSeri i)
		{
			return new Param()
			{
				m_KeyLabel      = TableFunc.MvTableFunc.ConvProxyChar(i.m_KeyLabel                   ) ,
				m_KeyReference  = TableFunc.MvTableFunc.ConvProxyChar(i.m_KeyReference               ) ,
				m_path          = TableFunc.MvTableFunc.ConvProxyChar(i.m_path                       ) ,
				m_assetBundleId = i.m_assetBundleId                                                    ,
				m_isPackage     = i.m_isPackage                                                        ,
				m_invalid       = TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_invalid              ) 
			};
		}
		/// <summary>
		/// 数を取得
		/// </summary>
		public int Count() { return list.Count; }

		/// <summary>
		/// 指定インデックス情報を取得
		/// </summary>
		/// <param name="index">指定インデックス</param>
		ParamSeri ItemSeri(int index) { return list[index]; }
		/// <summary>
		/// 指定インデックス情報を取得
		/// </summary>
		/// <param name="index">指定インデックス</param>
		public Param Item(int index) 
		{
			// The check only logs and does not return, so list[index] still runs; index -1, for
			// example, is logged and then makes the indexer throw ArgumentOutOfRangeException.
			if(0 > index || eResourceTable.MAX <= index)
			{
				Debug.LogError("インデックスが範囲外:"+index);
			}
			return Copy(list[index]); 
		}

		/// <summary>
		/// リストを取得
		/// </summary>
		public List<Param> GetList()
		{
			List<Param> GetList = new List<Param>();
			// Builds a new list on every call, converting every row, so the cost grows with
			// list.Count.
			for(int i = 0;i < list.Count; ++i)
			{
				GetList.Add(Copy(list[i]));
			}
			return GetList;
		}

		/// <summary>
		/// 列挙子
		/// </summary>
		public IEnumerable<Param> EnumerateNum()
		{
			for(int i=0; i<list.Count; ++i)
			{
				// Goes through Item, so each row also passes the MAX check, and rows are converted
				// lazily, one per step of the caller's loop.
				Param retP = Item(i);
				yield return retP;
			}
		}

	}
}
