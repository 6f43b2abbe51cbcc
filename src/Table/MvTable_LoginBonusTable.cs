/*
 * Holds login bonus reward rows in a Unity ScriptableObject asset and hands them out as Param
 * objects. Each serialized ParamSeri row carries a group number and reward fields as ints, plus a
 * one-byte m_invalid. Copy builds a fresh Param from a row: the ints pass unchanged,
 * m_KeyReference goes through MvTableFunc.ConvProxyChar, and m_invalid becomes an sbyte. Item,
 * GetList and EnumerateNum all go through Copy, so callers never hold references into list. Item
 * checks its index against eLoginBonusTable.MAX, which must be set up first.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using TableFunc;	

namespace Table
{
	public class MvTable_LoginBonusTable : ScriptableObject
	{

		/// <summary>
		/// データの元となるクラスのフォーマット
		/// </summary>
		[Serializable]
		public class ParamSeri
		{
		
			public string m_KeyLabel;
			/// <summary>キー文字列 </summary>
			public string m_KeyReference;
			/// <summary>グループNo</summary>
			public int m_group_;
			/// <summary>個数</summary>
			public int m_count;
			/// <summary>アイテム</summary>
			public int m_item;
			/// <summary>フィギュア</summary>
			public int m_figure;
			/// <summary>武器</summary>
			public int m_weapon;
			/// <summary>盾</summary>
			public int m_shield;
			/// <summary>サイコロ</summary>
			public int m_dice;
			/// <summary>作成済ダンジョン</summary>
			public int m_dungeonMap;
			/// <summary>ダンジョン加速アイテム</summary>
			public int m_goodsEffect;
			/// <summary>ゴールド</summary>
			public int m_gold;
			/// <summary>宝石</summary>
			public int m_jewel;
			/// <summary>景品件数</summary>
			public int m_rewardCount;
			/// <summary>ギフト送信時メッセージ</summary>
			public int m_giftMsg;
			/// <summary>
			/// This single byte comes back as an sbyte in Copy. Every other field is an int copied
			/// as-is.
			/// </summary>
			public byte[] m_invalid = new byte[1];
		
		}
		/// <summary>
		/// Serialized rows in asset order. The index into this list is the only key Item accepts.
		/// </summary>
		public List<ParamSeri> list = new List<ParamSeri>();
		public MvTable_LoginBonusTable(){}	
	
		/// <summary>AssetBundle ファイル名</summary>
		private static string assetName = "LoginBonusTable.asset";
		/// <summary>AssetBundle ファイル名</summary>
		public static string AssetName
		{ 
			get { return assetName ; }
		}

		/// <summary>
		/// パラメータクラスへコピーする。
		/// </summary>
		private Param Copy(ParamSeri i)
		{ 
			// This Param has no m_id, so a Param from Copy does not record which row it came from.
			// A caller that needs the position must keep the index it passed.
			return new Param() {
				m_KeyReference = MvTableFunc.ConvProxyChar(i.m_KeyReference),
				m_invalid = MvTableFunc.ConvByteArrayToSbyte(i.m_invalid),
				m_group_ = i.m_group_,
				m_count = i.m_count,
				m_item = i.m_item,
				m_figure = i.m_figure,
				m_weapon = i.m_weapon,
				m_shield = i.m_shield,
				m_dice = i.m_dice,
				m_dungeonMap = i.m_dungeonMap,
				m_goodsEffect = i.m_goodsEffect,
				m_gold = i.m_gold,
				m_jewel = i.m_jewel,
				m_rewardCount = i.m_rewardCount,
				m_giftMsg = i.m_giftMsg};	
	
		}

		/// <summary>
		/// 個数を返す。
		/// </summary>
		public int Count()
		{
			// Counts the serialized rows, and GetList and EnumerateNum loop up to it. It is
			// independent of eLoginBonusTable.MAX.
			return list.Count;
		}

		private ParamSeri ItemSeri(int index)
		{ 
			return list[index];
		}

		/// <summary>
		/// intで指定する。
		/// </summary>
		public Param Item(int index)
		{ 
			// Logs when index is negative or at least eLoginBonusTable.MAX (578 under the default
			// constants, so 0 to 577 pass), then indexes list anyway. Whether the call throws
			// depends on list.Count, not on MAX.
			if((0 > index)||(eLoginBonusTable.MAX <= index)){
				Debug.LogError("インデックスが範囲外:" + index);
			}
			return Copy(list[index]);
		}

		/// <summary>
		/// リストを取得する。
		/// </summary>
		public List<Param> GetList()
		{
			// Nothing is logged here. The output order matches list, and an empty list gives an
			// empty List.
			List<Param> _list = new List<Param>();
			for (int i = 0;i < list.Count;i++) {
				_list.Add(Copy(list[i]));
			}
			return _list;
		}

		public IEnumerable<Param> EnumerateNum()
		{
			// Deferred: nothing is copied until the caller iterates. Each step goes through Item,
			// so rows at or past MAX log an error but are still yielded.
			for (int i = 0; i < list.Count; i++) {
				Param retP =Item(i);
				yield return retP;
			}
		}

		/// <summary>
		/// パラメータのクラス。
		/// フォーマットは場合に応じて可変。
		/// </summary>
		public class Param
		{ 
			public Param(){}
			/// <summary>
			/// Copies each property one by one. All of them are ints, an sbyte or strings, so the
			/// copy is independent of p. A field added to Param must also be added here and in
			/// Copy, or it stays at its default.
			/// </summary>
			public Param(Param p)
			{ 
				this.m_KeyLabel = p.m_KeyLabel;
				this.m_KeyReference = p.m_KeyReference;
				this.m_invalid = p.m_invalid;
				this.m_group_ = p.m_group_;
				this.m_count = p.m_count;
				this.m_item = p.m_item;
				this.m_figure = p.m_figure;
				this.m_weapon = p.m_weapon;
				this.m_shield = p.m_shield;
				this.m_dice = p.m_dice;
				this.m_dungeonMap = p.m_dungeonMap;
				this.m_goodsEffect = p.m_goodsEffect;
				this.m_gold = p.m_gold;
				this.m_jewel = p.m_jewel;
				this.m_rewardCount = p.m_rewardCount;
				this.m_giftMsg = p.m_giftMsg;
			}
		
			public virtual string m_KeyLabel { get; set; }
			public virtual string m_KeyReference { get; set; }
			public virtual sbyte m_invalid { get; set; }
			/// <summary>グループNo</summary>
			public virtual int m_group_ { get; set; }
			/// <summary>個数</summary>
			public virtual int m_count { get; set; }
			/// <summary>アイテム</summary>
			public virtual int m_item { get; set; }
			/// <summary>フィギュア</summary>
			public virtual int m_figure { get; set; }
			/// <summary>武器</summary>
			public virtual int m_weapon { get; set; }
			/// <summary>盾</summary>
			public virtual int m_shield { get; set; }
			/// <summary>サイコロ</summary>
			public virtual int m_dice { get; set; }
			/// <summary>作成済ダンジョン</summary>
			public virtual int m_dungeonMap { get; set; }
			/// <summary>ダンジョン加速アイテム</summary>
			public virtual int m_goodsEffect { get; set; }
			/// <summary>ゴールド</summary>
			public virtual int m_gold { get; set; }
			/// <summary>宝石</summary>
			public virtual int m_jewel { get; set; }
			/// <summary>景品件数</summary>
			public virtual int m_rewardCount { get; set; }
			/// <summary>ギフト送信時メッセージ</summary>
			public virtual int m_giftMsg { get; set; }
		
			/// <summary>
			/// ブール型の値を返す。
			/// </summary>
			public static implicit operator bool(Param b)
			{
				// A null reference is false and any instance is true, so an Item result tests true
				// whatever its values.
				return (null != b);
			}
		}
	}

}
