/*
 * Holds dungeon reward rows as a Unity asset and hands them out as Param copies. A row holds ints
 * for dice, item, figure, weapon, shield, gold, count and gift message, which Copy moves across
 * unchanged. Copy also runs the key reference through ConvProxyChar and turns the one-byte invalid
 * array into an sbyte. Item, GetList and EnumerateNum all return copies from Copy, and Item bounds
 * its index by eDungeonRewardTable.MAX.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using TableFunc;
using System;

namespace Table
{

public class MvTable_DungeonRewardTable : ScriptableObject
{
	public List<ParamSeri> list = new List<ParamSeri>();

	[System.Serializable]
	public class ParamSeri
	{
		public string m_KeyLabel;
		public string m_KeyReference;
		public int m_dice;
		public int m_item;
		public int m_figure;
		public int m_weapon;
		public int m_shield;
		public int m_gold;
		public int m_count;
		public int m_giftMsg;
		public byte[] m_invalid = new byte[1];
	}

	/// <summary>
	/// Detached form of a row. Edits to it never reach the asset's list.
	/// </summary>
	public class Param
	{
		public Param() { }
		/// <summary>
		/// Copies every property; each is a string or a value type, so the copy shares nothing
		/// mutable with p.
		/// </summary>
		public Param(Param p) {
			m_KeyLabel = p.m_KeyLabel;
			m_KeyReference = p.m_KeyReference;
			m_invalid = p.m_invalid;
			m_dice = p.m_dice;
			m_item = p.m_item;
			m_figure = p.m_figure;
			m_weapon = p.m_weapon;
			m_shield = p.m_shield;
			m_gold = p.m_gold;
			m_count = p.m_count;
			m_giftMsg = p.m_giftMsg;
		}
		public virtual string m_KeyLabel { get; set; }
		public virtual string m_KeyReference { get; set; }
		public virtual sbyte m_invalid { get; set; }
		public virtual int m_dice { get; set; }
		public virtual int m_item { get; set; }
		public virtual int m_figure { get; set; }
		public virtual int m_weapon { get; set; }
		public virtual int m_shield { get; set; }
		public virtual int m_gold { get; set; }
		public virtual int m_count { get; set; }
		public virtual int m_giftMsg { get; set; }

		/// <summary>
		/// Lets a Param be used as a condition: if (p) is true exactly when p is not null.
		/// </summary>
		public static implicit operator bool(Param b)
		{
			return !(null == b);
		}
	}
	private static string assetName = "DungeonRewardTable.asset";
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
		// The one-byte serialized array becomes a single sbyte.
		ret_par.m_invalid = TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_invalid);
		ret_par.m_dice = i.m_dice;
		ret_par.m_item = i.m_item;
		ret_par.m_figure = i.m_figure;
		ret_par.m_weapon = i.m_weapon;
		ret_par.m_shield = i.m_shield;
		ret_par.m_gold = i.m_gold;
		ret_par.m_count = i.m_count;
		ret_par.m_giftMsg = i.m_giftMsg;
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
		// Returns the stored row itself, so writes through it change every later copy of that
		// index.
		return this.list[index];
	}

	//-----------------------------------------------------
	/**
	 * インスタンス取得(外部用)
	 */
	//-----------------------------------------------------
	public Param Item(int index)
	{
		// This check only logs. With the defaults from eDungeonRewardTable.Create(), MAX is 289,
		// so any index from 289 up logs, and the list indexer still throws for an index outside
		// list.
		if(0 > index || eDungeonRewardTable.MAX <= index) {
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
			// Each row becomes a fresh Param, so the returned list can be changed freely; an empty
			// table yields an empty list.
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
			// The method is lazy: it re-reads list.Count each step and yields Item's copy of each
			// row in order.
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
