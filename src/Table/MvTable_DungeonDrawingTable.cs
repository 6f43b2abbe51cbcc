/*
 * Holds dungeon drawing rows as a Unity asset and hands them out as detached Param copies. Copy
 * also takes the row's position and stores it as m_id, so each copy carries its own index. Item,
 * GetList and EnumerateNum all go through Copy and pass index i. Item checks that index against
 * eDungeonDrawingTable.MAX, which is read from that class's static table, so one of its Create
 * methods must have run first.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using TableFunc;
using System;

namespace Table
{

public class MvTable_DungeonDrawingTable : ScriptableObject
{
	public List<ParamSeri> list = new List<ParamSeri>();

	[System.Serializable]
	public class ParamSeri
	{
		public string m_KeyLabel;
		public string m_KeyReference;
		public int m_figureId;
		public int m_figureLotId;
		public int m_weaponId;
		public int m_shieldId;
		public int m_equipLotId;
		public int m_itemId;
		public int m_diceId;
		public int m_challengeBoxFlag;
		public int m_drawRate;
		public int m_floorStart;
		public int m_floorEnd;
		public int m_obtainType;
		public int m_dropMonsterPtId;
		public int m_dropRate;
		public int m_trapPtnId;
		public byte[] m_invalid = new byte[1];
	}

	/// <summary>
	/// Detached form of a row. It adds m_id, which is not in the asset and is filled from the row's
	/// position.
	/// </summary>
	public class Param
	{
		public Param() { }
		/// <summary>
		/// Copies every property including m_id, so a copy keeps the row index of its source.
		/// </summary>
		public Param(Param p) {
			m_id = p.m_id;
			m_KeyLabel = p.m_KeyLabel;
			m_KeyReference = p.m_KeyReference;
			m_invalid = p.m_invalid;
			m_figureId = p.m_figureId;
			m_figureLotId = p.m_figureLotId;
			m_weaponId = p.m_weaponId;
			m_shieldId = p.m_shieldId;
			m_equipLotId = p.m_equipLotId;
			m_itemId = p.m_itemId;
			m_diceId = p.m_diceId;
			m_challengeBoxFlag = p.m_challengeBoxFlag;
			m_drawRate = p.m_drawRate;
			m_floorStart = p.m_floorStart;
			m_floorEnd = p.m_floorEnd;
			m_obtainType = p.m_obtainType;
			m_dropMonsterPtId = p.m_dropMonsterPtId;
			m_dropRate = p.m_dropRate;
			m_trapPtnId = p.m_trapPtnId;
		}
		/// <summary>
		/// This value is not serialized; Copy sets it from the id argument. For example, Item(5)
		/// yields m_id 5.
		/// </summary>
		public virtual int m_id { get; set; }
		public virtual string m_KeyLabel { get; set; }
		public virtual string m_KeyReference { get; set; }
		public virtual sbyte m_invalid { get; set; }
		public virtual int m_figureId { get; set; }
		public virtual int m_figureLotId { get; set; }
		public virtual int m_weaponId { get; set; }
		public virtual int m_shieldId { get; set; }
		public virtual int m_equipLotId { get; set; }
		public virtual int m_itemId { get; set; }
		public virtual int m_diceId { get; set; }
		public virtual int m_challengeBoxFlag { get; set; }
		public virtual int m_drawRate { get; set; }
		public virtual int m_floorStart { get; set; }
		public virtual int m_floorEnd { get; set; }
		public virtual int m_obtainType { get; set; }
		public virtual int m_dropMonsterPtId { get; set; }
		public virtual int m_dropRate { get; set; }
		public virtual int m_trapPtnId { get; set; }

		/// <summary>
		/// Lets a Param be used as a condition: if (p) is true exactly when p is not null.
		/// </summary>
		public static implicit operator bool(Param b)
		{
			return !(null == b);
		}
	}
	private static string assetName = "DungeonDrawingTable.asset";
	public static string AssetName { get { return assetName; } }
	//-----------------------------------------------------
	/**
	 * 構造体コピー
	 */
	//-----------------------------------------------------
	Param Copy(ParamSeri i, int id)
	{
		Param ret_par = new Param();
		ret_par.m_KeyReference = TableFunc.MvTableFunc.ConvProxyChar(i.m_KeyReference);
		ret_par.m_id = id;
		// The one-byte serialized array becomes a single sbyte through ConvByteArrayToSbyte.
		ret_par.m_invalid = TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_invalid);
		ret_par.m_figureId = i.m_figureId;
		ret_par.m_figureLotId = i.m_figureLotId;
		ret_par.m_weaponId = i.m_weaponId;
		ret_par.m_shieldId = i.m_shieldId;
		ret_par.m_equipLotId = i.m_equipLotId;
		ret_par.m_itemId = i.m_itemId;
		ret_par.m_diceId = i.m_diceId;
		ret_par.m_challengeBoxFlag = i.m_challengeBoxFlag;
		ret_par.m_drawRate = i.m_drawRate;
		ret_par.m_floorStart = i.m_floorStart;
		ret_par.m_floorEnd = i.m_floorEnd;
		ret_par.m_obtainType = i.m_obtainType;
		ret_par.m_dropMonsterPtId = i.m_dropMonsterPtId;
		ret_par.m_dropRate = i.m_dropRate;
		ret_par.m_trapPtnId = i.m_trapPtnId;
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
		// This check only logs for a negative index or one at or past eDungeonDrawingTable.MAX;
		// the list indexer still runs and throws if the index is outside list. Reading MAX throws
		// NullReferenceException while eDungeonDrawingTable has no table.
		if(0 > index || eDungeonDrawingTable.MAX <= index) {
			Debug.LogError("インデックスが範囲外:" + index);
		}
		// Passes index as the id, so m_id always equals the argument.
		return Copy(this.list[index], index);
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
			// Passing i keeps m_id in step with list position, so the third element gets m_id 2.
			// Each element is a fresh copy.
			pList.Add(Copy(this.list[i], i));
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
			// The method is lazy: nothing runs until the caller iterates. Each row goes through
			// Item, so m_id matches i and Item's range log applies row by row.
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
