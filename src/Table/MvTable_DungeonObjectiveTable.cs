/*
 * Holds dungeon objective rows as a Unity asset and hands them out as Param copies. Each row
 * carries two text ids, which Copy moves across unchanged, along with the key reference run
 * through ConvProxyChar and the one-byte invalid array turned into an sbyte. Item, GetList and
 * EnumerateNum all return copies made by Copy. Item checks its index against
 * eDungeonObjectiveTable.MAX, which throws until that class's table has been created.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using TableFunc;
using System;

namespace Table
{

public class MvTable_DungeonObjectiveTable : ScriptableObject
{
	public List<ParamSeri> list = new List<ParamSeri>();

	[System.Serializable]
	public class ParamSeri
	{
		public string m_KeyLabel;
		public string m_KeyReference;
		public int m_textId;
		public int m_textIdshort;
		public byte[] m_invalid = new byte[1];
	}

	public class Param
	{
		public Param() { }
		/// <summary>
		/// Copies every property; each is a string or a value type, so nothing mutable is shared.
		/// </summary>
		public Param(Param p) {
			m_KeyLabel = p.m_KeyLabel;
			m_KeyReference = p.m_KeyReference;
			m_textId = p.m_textId;
			m_textIdshort = p.m_textIdshort;
			m_invalid = p.m_invalid;
		}
		public virtual string m_KeyLabel { get; set; }
		public virtual string m_KeyReference { get; set; }
		public virtual int m_textId { get; set; }
		public virtual int m_textIdshort { get; set; }
		public virtual sbyte m_invalid { get; set; }

		/// <summary>
		/// Lets a Param be used as a condition: if (p) is true exactly when p is not null.
		/// </summary>
		public static implicit operator bool(Param b)
		{
			return !(null == b);
		}
	}
	private static string assetName = "DungeonObjectiveTable.asset";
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
		ret_par.m_textId = i.m_textId;
		ret_par.m_textIdshort = i.m_textIdshort;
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
		// Returns the stored row, not a copy, so writes through it persist in list.
		return this.list[index];
	}

	//-----------------------------------------------------
	/**
	 * インスタンス取得(外部用)
	 */
	//-----------------------------------------------------
	public Param Item(int index)
	{
		// This check only logs. With the defaults from eDungeonObjectiveTable.Create(), MAX is 5,
		// so index 5 logs, and the indexer below still throws if list has no such element.
		if(0 > index || eDungeonObjectiveTable.MAX <= index) {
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
			// Builds a new Param per row, so the returned list is independent of list and is empty
			// when list is empty.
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
			// The method is lazy: each step calls Item and yields its copy, so iteration order is
			// list order.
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
