/*
 * Holds co-op dungeon rows as a Unity asset and hands them out as detached Param copies. Rows are
 * stored as serializable ParamSeri entries in list. Copy turns one into a Param: it runs the key
 * reference through ConvProxyChar, turns the one-byte invalid array into an sbyte with
 * ConvByteArrayToSbyte, and moves the ints across unchanged. Item, GetList and EnumerateNum all
 * build their results through Copy, so a caller editing a returned Param never touches the asset's
 * stored rows. Item checks its index against eDungeonCoopTable.MAX before reading.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using TableFunc;
using System;

namespace Table
{

public class MvTable_DungeonCoopTable : ScriptableObject
{
	/// <summary>
	/// Unity serializes this public list with the asset. Its order is the index that Item, GetList
	/// and EnumerateNum use, and Count reports its length.
	/// </summary>
	public List<ParamSeri> list = new List<ParamSeri>();

	[System.Serializable]
	public class ParamSeri
	{
		public string m_KeyLabel;
		public string m_KeyReference;
		public int m_dungeonId;
		public int m_level;
		public int m_exp;
		public int m_weight;
		public int m_unlockFlag;
		public int m_bossPtId;
		public int m_bossPtHP;
		public int m_bossTurn;
		public int m_coopRewordStart;
		public int m_coopRewordEnd;
		public int m_timeLimit;
		public int m_inviteCount;
		public int m_inviteLevelRange;
		/// <summary>
		/// The asset keeps this as a one-element byte array, and Copy turns it into a single sbyte.
		/// </summary>
		public byte[] m_invalid = new byte[1];
	}

	public class Param
	{
		public Param() { }
		/// <summary>
		/// Copies every property of p. Each one is a string or a value type, so the new Param
		/// shares no mutable state with p.
		/// </summary>
		public Param(Param p) {
			m_KeyLabel = p.m_KeyLabel;
			m_KeyReference = p.m_KeyReference;
			m_dungeonId = p.m_dungeonId;
			m_level = p.m_level;
			m_exp = p.m_exp;
			m_weight = p.m_weight;
			m_unlockFlag = p.m_unlockFlag;
			m_bossPtId = p.m_bossPtId;
			m_bossPtHP = p.m_bossPtHP;
			m_bossTurn = p.m_bossTurn;
			m_coopRewordStart = p.m_coopRewordStart;
			m_coopRewordEnd = p.m_coopRewordEnd;
			m_timeLimit = p.m_timeLimit;
			m_inviteCount = p.m_inviteCount;
			m_inviteLevelRange = p.m_inviteLevelRange;
			m_invalid = p.m_invalid;
		}
		public virtual string m_KeyLabel { get; set; }
		public virtual string m_KeyReference { get; set; }
		public virtual int m_dungeonId { get; set; }
		public virtual int m_level { get; set; }
		public virtual int m_exp { get; set; }
		public virtual int m_weight { get; set; }
		public virtual int m_unlockFlag { get; set; }
		public virtual int m_bossPtId { get; set; }
		public virtual int m_bossPtHP { get; set; }
		public virtual int m_bossTurn { get; set; }
		public virtual int m_coopRewordStart { get; set; }
		public virtual int m_coopRewordEnd { get; set; }
		public virtual int m_timeLimit { get; set; }
		public virtual int m_inviteCount { get; set; }
		public virtual int m_inviteLevelRange { get; set; }
		public virtual sbyte m_invalid { get; set; }

		/// <summary>
		/// Lets a Param be used as a condition: if (p) is true exactly when p is not null.
		/// </summary>
		public static implicit operator bool(Param b)
		{
			return !(null == b);
		}
	}
	private static string assetName = "DungeonCoopTable.asset";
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
		ret_par.m_level = i.m_level;
		ret_par.m_exp = i.m_exp;
		ret_par.m_weight = i.m_weight;
		ret_par.m_unlockFlag = i.m_unlockFlag;
		ret_par.m_bossPtId = i.m_bossPtId;
		ret_par.m_bossPtHP = i.m_bossPtHP;
		ret_par.m_bossTurn = i.m_bossTurn;
		ret_par.m_coopRewordStart = i.m_coopRewordStart;
		ret_par.m_coopRewordEnd = i.m_coopRewordEnd;
		ret_par.m_timeLimit = i.m_timeLimit;
		ret_par.m_inviteCount = i.m_inviteCount;
		ret_par.m_inviteLevelRange = i.m_inviteLevelRange;
		// The serialized one-byte array becomes a single sbyte here.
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
		// Returns the stored row itself, so a change made through it shows up in every later Copy
		// of that index.
		return this.list[index];
	}

	//-----------------------------------------------------
	/**
	 * インスタンス取得(外部用)
	 */
	//-----------------------------------------------------
	public Param Item(int index)
	{
		// This check only logs and does not stop the read. The list indexer still runs and throws
		// ArgumentOutOfRangeException for an index outside list. The bound comes from
		// eDungeonCoopTable.MAX, a value kept apart from list.Count.
		if(0 > index || eDungeonCoopTable.MAX <= index) {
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
			// Each element is a fresh Copy, so the returned list can be sorted or edited without
			// affecting list. An empty table gives an empty list.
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
			// The method is lazy: nothing runs until the caller iterates, and list.Count is
			// re-read on every step. Each row goes through Item, so Item's range log applies row
			// by row.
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
