/*
 * Holds the per-floor settings table (tiles, gimmicks, monsters, items, texts) as a Unity asset
 * and returns its rows as converted copies. Unity serializes the ParamSeri rows in list, and every
 * public reader turns a row into a new Param through Copy. Copy passes the integers straight
 * across, runs m_KeyReference through ConvProxyChar and reduces the m_invalid byte array to an
 * sbyte. Item checks its index against eFloorTable.MAX, so eFloorTable must have a table from one
 * of its Create calls before Item or EnumerateNum runs.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Table
{
	public class MvTable_FloorTable : ScriptableObject
	{
		[System.Serializable]
		public class ParamSeri
		{
			public	string	m_KeyLabel;	/* ラベル */
			public	string	m_KeyReference;	/* 参照キー */
			public	int	m_chipId	= 0;	/* 床の種類[ 0:通路|1:樹の床 ] */
			public	int	m_colorId	= 0;	/* カラーパレットID */
			public	int	m_rouge	= 0;	/* ダンジョン:ローグ */
			public	int	m_siren	= 0;	/* ダンジョン:サイレン */
			public	int	m_text	= 0;	/* テキスト読み込みID */
			public	int	m_textEnd	= 0;	/* テキスト終了ID */
			public	int	m_plugIsStair	= 0;	/* ギミック:階段設置する */
			public	int	m_plugStairUp	= 0;	/* ギミック:上昇階段の数 */
			public	int	m_plugStairDown	= 0;	/* ギミック:降下階段の数 */
			public	int	m_plugIsTorch	= 0;	/* ギミック:松明設置する */
			public	int	m_plugIsTilePt00	= 0;	/* ギミック:Pt00設置する */
			public	int	m_plugTilePt00Rand	= 0;	/* ギミック:Pt00設置する抽選 */
			public	int	m_pluginIsDoorMark	= 0;	/* ギミック:扉マーク設置する */
			public	int	m_pluginDoorMarkCount	= 0;	/* ギミック:扉マーク設置数 */
			public	int	m_darkness	= 0;	/* ギミック:暗くなる抽選 */
			public	int	m_switch_turn	= 0;	/* ギミック:切り替わるターン数 */
			public	int	m_monterPtId	= 0;	/* モンスターの種類[ 0:通常モンスター|1:弱モンスター ] */
			public	int	m_monsterFirst	= 0;	/* モンスター:初期配置 */
			public	int	m_monsterPop	= 0;	/* モンスター:1歩にどれだけちかづいておしたしら再配置するか */
			public	int	m_monsterMax	= 0;	/* モンスター:1フロアの最大値 */
			public	int	m_monsterPopMax	= 0;	/* モンスター:1領域での最大とする */
			public	int	m_gimmickPtnId	= 0;	/* ギミックパターン[ 0:通常|1:樹 ] */
			public	int	m_gimmickMin	= 0;	/* ギミック:最小 */
			public	int	m_gimmickMax	= 0;	/* ギミック:最大 */
			public	int	m_itemPlacePtnId	= 0;	/* アイテム設置パターンID */
			public	int	m_itemPlaceMax	= 0;	/* アイテム:設置最大値 */
			public	int	m_floorTextStart	= 0;	/* フロアに踏み入ったとき表示するイベントフラグ */
			public	int	m_floorTextEnd	= 0;	/* ラスト階のフロア突入メッセージ */
			/// <summary>
			/// One-element byte array by default; readers only ever see the sbyte that
			/// ConvByteArrayToSbyte makes of it.
			/// </summary>
			public byte[] m_invalid = new byte[ 1 ];	/* 無効フラグ */
		}

		/// <summary>
		/// The rows Unity saves with the asset. Their order in this list is the index that Item,
		/// GetList and EnumerateNum use.
		/// </summary>
		public List< ParamSeri > list = new List< ParamSeri >();

		/// <summary>
		/// Asset file name, exposed read-only through AssetName; nothing in this class loads the
		/// file.
		/// </summary>
		static string	assetName = "FloorTable.asset";

		public static string AssetName{
			get{ return assetName; }
		}

		public class Param
		{
			public Param()
			{
			}

			/// <summary>
			/// Copies another Param field by field. p must not be null, or the first read throws.
			/// </summary>
			public Param( Param p )
			{
				m_KeyLabel = p.m_KeyLabel;
				m_KeyReference = p.m_KeyReference;
				m_chipId = p.m_chipId;
				m_colorId = p.m_colorId;
				m_rouge = p.m_rouge;
				m_siren = p.m_siren;
				m_text = p.m_text;
				m_textEnd = p.m_textEnd;
				m_plugIsStair = p.m_plugIsStair;
				m_plugStairUp = p.m_plugStairUp;
				m_plugStairDown = p.m_plugStairDown;
				m_plugIsTorch = p.m_plugIsTorch;
				m_plugIsTilePt00 = p.m_plugIsTilePt00;
				m_plugTilePt00Rand = p.m_plugTilePt00Rand;
				m_pluginIsDoorMark = p.m_pluginIsDoorMark;
				m_pluginDoorMarkCount = p.m_pluginDoorMarkCount;
				m_darkness = p.m_darkness;
				m_switch_turn = p.m_switch_turn;
				m_monterPtId = p.m_monterPtId;
				m_monsterFirst = p.m_monsterFirst;
				m_monsterPop = p.m_monsterPop;
				m_monsterMax = p.m_monsterMax;
				m_monsterPopMax = p.m_monsterPopMax;
				m_gimmickPtnId = p.m_gimmickPtnId;
				m_gimmickMin = p.m_gimmickMin;
				m_gimmickMax = p.m_gimmickMax;
				m_itemPlacePtnId = p.m_itemPlacePtnId;
				m_itemPlaceMax = p.m_itemPlaceMax;
				m_floorTextStart = p.m_floorTextStart;
				m_floorTextEnd = p.m_floorTextEnd;
				m_invalid = p.m_invalid;
			}

			public virtual string m_KeyLabel { get; set; }		/* ラベル */
			public virtual string m_KeyReference { get; set; }		/* 参照キー */
			public virtual int m_chipId { get; set; }		/* 床の種類[ 0:通路|1:樹の床 ] */
			public virtual int m_colorId { get; set; }		/* カラーパレットID */
			public virtual int m_rouge { get; set; }		/* ダンジョン:ローグ */
			public virtual int m_siren { get; set; }		/* ダンジョン:サイレン */
			public virtual int m_text { get; set; }		/* テキスト読み込みID */
			public virtual int m_textEnd { get; set; }		/* テキスト終了ID */
			public virtual int m_plugIsStair { get; set; }		/* ギミック:階段設置する */
			public virtual int m_plugStairUp { get; set; }		/* ギミック:上昇階段の数 */
			public virtual int m_plugStairDown { get; set; }		/* ギミック:降下階段の数 */
			public virtual int m_plugIsTorch { get; set; }		/* ギミック:松明設置する */
			public virtual int m_plugIsTilePt00 { get; set; }		/* ギミック:Pt00設置する */
			public virtual int m_plugTilePt00Rand { get; set; }		/* ギミック:Pt00設置する抽選 */
			public virtual int m_pluginIsDoorMark { get; set; }		/* ギミック:扉マーク設置する */
			public virtual int m_pluginDoorMarkCount { get; set; }		/* ギミック:扉マーク設置数 */
			public virtual int m_darkness { get; set; }		/* ギミック:暗くなる抽選 */
			public virtual int m_switch_turn { get; set; }		/* ギミック:切り替わるターン数 */
			public virtual int m_monterPtId { get; set; }		/* モンスターの種類[ 0:通常モンスター|1:弱モンスター ] */
			public virtual int m_monsterFirst { get; set; }		/* モンスター:初期配置 */
			public virtual int m_monsterPop { get; set; }		/* モンスター:1歩にどれだけちかづいておしたしら再配置するか */
			public virtual int m_monsterMax { get; set; }		/* モンスター:1フロアの最大値 */
			public virtual int m_monsterPopMax { get; set; }		/* モンスター:1領域での最大とする */
			public virtual int m_gimmickPtnId { get; set; }		/* ギミックパターン[ 0:通常|1:樹 ] */
			public virtual int m_gimmickMin { get; set; }		/* ギミック:最小 */
			public virtual int m_gimmickMax { get; set; }		/* ギミック:最大 */
			public virtual int m_itemPlacePtnId { get; set; }		/* アイテム設置パターンID */
			public virtual int m_itemPlaceMax { get; set; }		/* アイテム:設置最大値 */
			public virtual int m_floorTextStart { get; set; }		/* フロアに踏み入ったとき表示するイベントフラグ */
			public virtual int m_floorTextEnd { get; set; }		/* ラスト階のフロア突入メッセージ */
			public virtual sbyte m_invalid { get; set; }		/* 無効フラグ */
			/// <summary>
			/// Converts to true for any non-null reference, so if( p ) tests only for null and says
			/// nothing about m_invalid.
			/// </summary>
			public static implicit operator bool( Param b ) {
				return !( null == b );
			}
		}

		/// <summary>
		/// Creates a separate Param on each call from one stored row, so edits to the result never
		/// reach list. The flag and the reference string pass through MvTableFunc conversions;
		/// every int is copied as is.
		/// </summary>
		Param Copy( ParamSeri i )
		{
			return new Param
			{
				m_KeyReference = TableFunc.MvTableFunc.ConvProxyChar( i.m_KeyReference ),
				m_chipId = i.m_chipId,
				m_colorId = i.m_colorId,
				m_rouge = i.m_rouge,
				m_siren = i.m_siren,
				m_text = i.m_text,
				m_textEnd = i.m_textEnd,
				m_plugIsStair = i.m_plugIsStair,
				m_plugStairUp = i.m_plugStairUp,
				m_plugStairDown = i.m_plugStairDown,
				m_plugIsTorch = i.m_plugIsTorch,
				m_plugIsTilePt00 = i.m_plugIsTilePt00,
				m_plugTilePt00Rand = i.m_plugTilePt00Rand,
				m_pluginIsDoorMark = i.m_pluginIsDoorMark,
				m_pluginDoorMarkCount = i.m_pluginDoorMarkCount,
				m_darkness = i.m_darkness,
				m_switch_turn = i.m_switch_turn,
				m_monterPtId = i.m_monterPtId,
				m_monsterFirst = i.m_monsterFirst,
				m_monsterPop = i.m_monsterPop,
				m_monsterMax = i.m_monsterMax,
				m_monsterPopMax = i.m_monsterPopMax,
				m_gimmickPtnId = i.m_gimmickPtnId,
				m_gimmickMin = i.m_gimmickMin,
				m_gimmickMax = i.m_gimmickMax,
				m_itemPlacePtnId = i.m_itemPlacePtnId,
				m_itemPlaceMax = i.m_itemPlaceMax,
				m_floorTextStart = i.m_floorTextStart,
				m_floorTextEnd = i.m_floorTextEnd,
				m_invalid = TableFunc.MvTableFunc.ConvByteArrayToSbyte( i.m_invalid )
			};
		}

		/// <summary>
		/// Reports the stored row count, which need not equal eFloorTable.MAX. The loops in this
		/// class use this count, while Item's check uses MAX.
		/// </summary>
		public int Count()
		{
			return list.Count;
		}

		/// <summary>
		/// Returns the stored row itself rather than a copy, with no check beyond the list's own
		/// indexer.
		/// </summary>
		private ParamSeri ItemSeri( int index )
		{
			return list[ index ];
		}

		public Param Item( int index )
		{
			// With the defaults from eFloorTable.Create(), MAX is 1085, so index 1085 logs an
			// error. The check only logs, and list[ index ] then throws if the list holds fewer
			// rows.
			if( 0 > index || eFloorTable.MAX <= index ) {
				Debug.LogError( "インデックスが範囲外:" + index );
			}
			return Copy( list[ index ] );
		}

		/// <summary>
		/// Copies every row in list order into a new list, skipping Item and its MAX check. An
		/// empty asset yields an empty list, not null.
		/// </summary>
		public List< Param > GetList()
		{
			List< Param > l = new List< Param >();

			for( int i = 0; i < list.Count; i++ ) {
				l.Add( Copy( list[ i ] ) );
			}

			return l;
		}

		/// <summary>
		/// Deferred: rows are produced one by one as the caller iterates, each through Item, so
		/// every step reads eFloorTable.MAX and may log.
		/// </summary>
		public System.Collections.Generic.IEnumerable< Param > EnumerateNum()
		{
			for( int i = 0; i < list.Count; i++ ) {
				var retP = Item( i );
				yield return retP;
			}
		}

	}
}
