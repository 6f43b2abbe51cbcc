/*
 * Holds dungeon map rows as a Unity asset and hands them out as Param copies. Copy passes each
 * row's dungeon id straight through and narrows the two serialized byte arrays: the two-byte
 * delete type becomes a short via ConvByteArrayToShort, and the one-byte invalid array becomes an
 * sbyte. Item, GetList and EnumerateNum all produce their results through Copy, and Item checks
 * its index against eDungeonMapTable.MAX.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using TableFunc;
using System;

namespace Table
{

public class MvTable_DungeonMapTable : ScriptableObject
{
	public List<ParamSeri> list = new List<ParamSeri>();

	[System.Serializable]
	public class ParamSeri
	{
		public string m_KeyLabel;
		public string m_KeyReference;
		public int m_dungeonId;
		/// <summary>
		/// Two bytes in the asset, which Copy reads back as one short.
		/// </summary>
		public byte[] m_deleteType = new byte[2];
		public byte[] m_invalid = new byte[1];
	}

	public class Param
	{
		public Param() { }
		/// <summary>
		/// Copies every property. Each one is a string or a value type, so the copy shares nothing
		/// mutable with p.
		/// </summary>
		public Param(Param p) {
			m_KeyLabel = p.m_KeyLabel;
			m_KeyReference = p.m_KeyReference;
			m_dungeonId = p.m_dungeonId;
			m_deleteType = p.m_deleteType;
			m_invalid = p.m_invalid;
		}
		public virtual string m_KeyLabel { get; set; }
		public virtual string m_KeyReference { get; set; }
		public virtual int m_dungeonId { get; set; }
		public virtual short m_deleteType { get; set; }
		public virtual sbyte m_invalid { get; set; }

		/// <summary>
		/// Lets a Param be used as a condition: if (p) is true exactly when p is not null.
		/// </summary>
		public static implicit operator bool(Param b)
		{
			return !(null == b);
		}
	}
	private static string assetName = "DungeonMapTable.asset";
	public static string AssetName { get { return assetName; } }
	//-----------------------------------------------------
	/**
	 * 構造体コピー
	 */
	//-----------------------------------------------------
	Param Copy(ParamSeri i)
	{
		Param ret_par = new Param();
		ret_par.m_KeyReference = TableFunc.MvTableFunc.ConvProxyChar(i.m_KeyReference);
		ret_par.m_dungeonId = i.m_dungeonId;
		ret_par.m_deleteType = TableFunc.MvTableFunc.ConvByteArrayToShort(i.m_deleteType);
		ret_par.m_invalid = TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_invalid);
		return ret_par;
	}
	//-----------------------------------------------------
	/**
	 * テーブル数取得
	 */
	//-----------------------------------------------------
	public int Count() { return this.list.Count; }

	//-----------------------------------------------------
	/**
	 * インスタンス取得(内部用) ※ここでは参照型なので注意
	 */
	//-----------------------------------------------------
	ParamSeri ItemSeri(int index)
	{
		// Returns the stored row itself, so edits made through it change what later copies of that
		// index contain.
		return this.list[index];
	}

	//-----------------------------------------------------
	/**
	 * インスタンス取得(外部用)
	 */
	//-----------------------------------------------------
	public Param Item(int index)
	{
		// This check only logs. With the defaults from eDungeonMapTable.Create(), MAX is 17, so
		// index 17 logs, and if list holds 17 rows or fewer the indexer then throws.
		if(0 > index || eDungeonMapTable.MAX <= index) {
			Debug.LogError("インデックスが範囲外:" + index);
		}
		return Copy(this.list[index]);
	}

	//-----------------------------------------------------
	/**
	 * ListにParamを入れて取得
	 */
	//-----------------------------------------------------
	public List<Param> GetList()
	{
		List<Param> pList = new List<Param>();
		for(int i=0; i<this.list.Count; i++) {
			// Each element is a new Param built by Copy, so editing the result leaves list
			// unchanged.
			pList.Add(Copy(this.list[i]));
		}
		return pList;
	}

	//-----------------------------------------------------
	/**
	 * 全loopのEnumerator
	 */
	//-----------------------------------------------------
	public IEnumerable<Param> EnumerateNum()
	{
		bool bAll = false;
		if(!bAll)
		{
			// The method is lazy: it runs as the caller iterates, re-reads list.Count each step,
			// and yields Item's copy for each row in order.
			for (int i = 0; i < this.list.Count; i++)
			{
				Param retP = this.Item(i);
				yield return retP;
			}
		}
		else
		{
			for (int i = 0; i < this.list.Count; i++)
			{
				Param retP = this.Item(i);
				//NULL編集中は弾く
				if(null == retP){
					continue;
				}
				yield return retP;
			}
		}
	}
}
}
