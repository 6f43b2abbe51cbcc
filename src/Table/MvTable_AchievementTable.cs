/*
 * Keeps the achievement rows in a Unity ScriptableObject asset and hands them out as Param copies.
 * Every public read goes through Copy, which builds a new Param, sets m_id to the row's list
 * position, passes m_KeyReference through MvTableFunc.ConvProxyChar and turns the one-byte
 * m_invalid array into an sbyte. Callers can therefore change the rows they get back without
 * touching the asset. Item also checks its index against eAchievementTable.MAX, but only logs when
 * the check fails.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using TableFunc;

/// <summary>
/// MvTable_AchievementTable
/// </summary>
namespace Table
{
	/// <summary>テーブルデータ</summary>
	public class MvTable_AchievementTable : ScriptableObject
	{
		/// <summary>
		/// Rows in asset order. A row's position here is the id that Copy writes into Param.m_id,
		/// so reordering rows changes their ids.
		/// </summary>
		public List<ParamSeri> list = new List<ParamSeri>();

		private static string assetName = "AchievementTable.asset";
		public static string AssetName
		{
			get{ return assetName;}
		}
		
		[Serializable]
		public class ParamSeri
		{
			// キーの名前
			public string m_KeyLabel;
			
			// キー参照する値
			public string m_KeyReference;
			
			// 実績名id
			public int m_name = 0;
			
			// ギフトで送られるメッセージ(msgid)
			public int m_giftMsg = 0;
			
			// 種別
			public int m_type = 0;
			
			// カウント
			public int m_count = 0;
			
			// use_disp_conditions
			public int m_dispCondition = 0;
			
			// アイテム
			public int m_item = 0;
			
			// 賞品キャラ
			public int m_figure = 0;
			
			// 賞品武器
			public int m_weapon = 0;
			
			// 賞品防具
			public int m_shield = 0;
			
			// 賞品ダイス
			public int m_dice = 0;
			
			// 賞品ゴールド
			public int m_gold = 0;
			
			// 賞品グッズ効果
			public int m_goods_effect = 0;
			
			// 賞品数
			public int m_rewardCount = 0;
			
			// ソート用キー
			public int m_sortKey = 0;
			
			// ↓の条件を反転する(使用しない)
			public int m_negative = 0;

			/// <summary>
			/// Stored as a one-element array in the asset. Copy converts it with
			/// MvTableFunc.ConvByteArrayToSbyte into the single sbyte Param.m_invalid.
			/// </summary>
			public byte[] m_invalid = new byte[1];

		}

		/// <summary>レコード数取得</summary>
		public int Count()
		{
			return list.Count;
		}

		/// <summary>コピー作成</summary>
		private Param Copy(ParamSeri i, int id)
		{
			// The id argument fills m_id because the stored rows carry no id. The int columns are
			// copied as they are.
			Param param	= new Param(){
				m_KeyReference = MvTableFunc.ConvProxyChar(i.m_KeyReference), 
				m_id = id, 
				m_name = i.m_name,
				m_giftMsg = i.m_giftMsg,
				m_type = i.m_type,
				m_count = i.m_count,
				m_dispCondition = i.m_dispCondition,
				m_item = i.m_item,
				m_figure = i.m_figure,
				m_weapon = i.m_weapon,
				m_shield = i.m_shield,
				m_dice = i.m_dice,
				m_gold = i.m_gold,
				m_goods_effect = i.m_goods_effect,
				m_rewardCount = i.m_rewardCount,
				m_sortKey = i.m_sortKey,
				m_negative = i.m_negative,
				m_invalid = MvTableFunc.ConvByteArrayToSbyte(i.m_invalid),
			};

			return param;
		}

		/// <summary>インデックスから実体取得</summary>
		private ParamSeri ItemSeri(int index)
		{
			return list[index];
		}

		/// <summary>インデックスから実体取得</summary>
		public Param Item(int index)
		{		
			// The check only logs. list[index] still runs: it throws ArgumentOutOfRangeException
			// for an index below 0 or at or beyond list.Count, and it returns a row for an index
			// at or above MAX when the list is that long.
			if(0 > index || eAchievementTable.MAX <= index) {
				Debug.LogError("インデックスが範囲外:" + index);
			}

			return Copy(list[index], index);
		}

		/// <summary>リスト全体</summary>
		public List<Param> GetList()
		{
			List<Param> res = new List<Param>();
			for(int l_ite=0; l_ite<list.Count; l_ite++) {
				// Passes the loop index as the id, which matches Item(l_ite). An empty list gives
				// an empty, non-null result.
				res.Add(Copy(list[l_ite], l_ite));
			}
			return res;
		}
		
		/// <summary>列挙型用(削除等が無い場合)</summary>
		public IEnumerable<Param> EnumerateNum()
		{
			for(int i=0; i<list.Count; i++) 
			{
				// Going through Item makes each yielded row a new copy and runs the MAX check. The
				// loop runs lazily as the caller iterates and rereads list.Count on every step.
				Param retP = Item(i);
				yield return retP;
			}
		}

		public class Param
		{
			public Param()
			{
			}
			/// <summary>
			/// Copies every property, m_id included. Strings are immutable and the rest are value
			/// types, so the result shares no mutable state with p.
			/// </summary>
			public Param(Param p)
			{
				m_id = p.m_id;
				m_KeyLabel = p.m_KeyLabel;
				m_KeyReference = p.m_KeyReference;
				m_name = p.m_name;
				m_giftMsg = p.m_giftMsg;
				m_type = p.m_type;
				m_count = p.m_count;
				m_dispCondition = p.m_dispCondition;
				m_item = p.m_item;
				m_figure = p.m_figure;
				m_weapon = p.m_weapon;
				m_shield = p.m_shield;
				m_dice = p.m_dice;
				m_gold = p.m_gold;
				m_goods_effect = p.m_goods_effect;
				m_rewardCount = p.m_rewardCount;
				m_sortKey = p.m_sortKey;
				m_negative = p.m_negative;
				m_invalid = p.m_invalid;
			}
			/// <summary>ID</summary>
			public virtual int m_id
			{
				get;set;
			}
			/// <summary>キーの名前</summary>
			public virtual string m_KeyLabel
			{
				get;set;
			}
			/// <summary>キー参照する値</summary>
			public virtual string m_KeyReference
			{
				get;set;
			}
			/// <summary>実績名id</summary>
			public virtual int m_name
			{
				get;set;
			}
			/// <summary>ギフトで送られるメッセージ(msgid)</summary>
			public virtual int m_giftMsg
			{
				get;set;
			}
			/// <summary>種別</summary>
			public virtual int m_type
			{
				get;set;
			}
			/// <summary>カウント</summary>
			public virtual int m_count
			{
				get;set;
			}
			/// <summary>use_disp_conditions</summary>
			public virtual int m_dispCondition
			{
				get;set;
			}
			/// <summary>アイテム</summary>
			public virtual int m_item
			{
				get;set;
			}
			/// <summary>賞品キャラ</summary>
			public virtual int m_figure
			{
				get;set;
			}
			/// <summary>賞品武器</summary>
			public virtual int m_weapon
			{
				get;set;
			}
			/// <summary>賞品防具</summary>
			public virtual int m_shield
			{
				get;set;
			}
			/// <summary>賞品ダイス</summary>
			public virtual int m_dice
			{
				get;set;
			}
			/// <summary>賞品ゴールド</summary>
			public virtual int m_gold
			{
				get;set;
			}
			/// <summary>賞品グッズ効果</summary>
			public virtual int m_goods_effect
			{
				get;set;
			}
			/// <summary>賞品数</summary>
			public virtual int m_rewardCount
			{
				get;set;
			}
			/// <summary>ソート用キー</summary>
			public virtual int m_sortKey
			{
				get;set;
			}
			/// <summary>↓の条件を反転する(使用しない)</summary>
			public virtual int m_negative
			{
				get;set;
			}
			/// <summary>1:無効</summary>
			public virtual sbyte m_invalid
			{
				get;set;
			}
			
			/// <summary>
			/// Makes if (param) work as a null test: it is true for any non-null Param and false
			/// for null.
			/// </summary>
			public static implicit operator bool(Param b)
			{
				return !(null == b);
			}
		}

	}
}
