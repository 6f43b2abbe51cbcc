/*
 * Stores armor rows as a Unity ScriptableObject asset and serves them as Param copies. The
 * serialized list of ParamSeri is the only store. Copy builds a new Param from one row, passing
 * m_KeyReference through MvTableFunc.ConvProxyChar and collapsing the one-byte m_invalid array to
 * an sbyte, while the int columns are copied unchanged. Item, GetList and EnumerateNum all read
 * through Copy. Item first reads eArmorTable.MAX, so eArmorTable.Create must have run before any
 * call to Item or EnumerateNum. A row here has no id field and is identified only by its list
 * position.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using TableFunc;

/// <summary>
/// MvTable_ArmorTable
/// </summary>
namespace Table
{
	/// <summary>テーブルデータ</summary>
	public class MvTable_ArmorTable : ScriptableObject
	{
		/// <summary>
		/// Rows in asset order. The index passed to Item is a position in this list, because no row
		/// stores an id.
		/// </summary>
		public List<ParamSeri> list = new List<ParamSeri>();

		/// <summary>
		/// Only readable from outside through AssetName.
		/// </summary>
		private static string assetName = "ArmorTable.asset";
		public static string AssetName
		{
			get{ return assetName;}
		}
		
		/// <summary>
		/// Marked Serializable so Unity writes these public fields into the asset along with the
		/// list.
		/// </summary>
		[Serializable]
		public class ParamSeri
		{
			// キーの名前
			public string m_KeyLabel;
			
			// キー参照する値
			public string m_KeyReference;
			
			/// <summary>
			/// Stored as a one-element byte array in the asset. Copy turns it into the sbyte
			/// Param.m_invalid with MvTableFunc.ConvByteArrayToSbyte.
			/// </summary>
			public byte[] m_invalid = new byte[1];
			
			// 名前ID
			public int m_nameId = 0;
			
			// 男メッシュID0
			public int m_meshMId0 = 0;
			
			// 男マテリアルID
			public int m_materialMId = 0;
			
			// 女メッシュID0
			public int m_meshFId0 = 0;
			
			// 女マテリアルID
			public int m_materialFId = 0;
			
			// アクセサリメッシュID0
			public int m_helmId = 0;
			
			// シーンID（3D表示に利用する）
			public int m_sceneId = 0;
			
			// growth_Figure_SortCategoryを参照
			public int m_growth = 0;
			
			// このキャラクターのランク(※必要経験値とHP、MPに影響)
			public int m_rank = 0;
			
			// 効力のあるclass(0武戦士1魔術師2僧侶3忍者4レンジャー5料理人6ファイター7サムライ)
			public int m_equipRace = 0;
			
			// 呪われる
			public int m_isCurse = 0;
			
			// 有効なゴブリンを指定する
			public int m_acGoo = 0;
			
			// 有効なヌエを指定する
			public int m_acNue = 0;
			
			// 有効なエビルを指定する
			public int m_acEvi = 0;
			
			// 攻撃力加算
			public int m_addSt = 0;
			
			// 有効なFigureの指定する
			public int m_acHiFig = 0;
			
			// 火属性　(specialList参照)
			public int m_resFire = 0;
			
			// 氷属性　(specialList参照)
			public int m_resIce = 0;
			
			// 雷属性　(specialList参照)
			public int m_resThunder = 0;
			
			// 光属性　(specialList参照)
			public int m_resLight = 0;
			
			// 闇属性　(specialList参照)
			public int m_resDark = 0;
			
			// 死者　(specialList参照)
			public int m_resDead = 0;
			
			// 僧侶属性　(specialList参照)
			public int m_resPriest = 0;
			
			// 魔術師属性　(specialList参照)
			public int m_resMagician = 0;
			
			// 毒攻撃　(specialList参照)
			public int m_resPoison = 0;
			
			// 石化攻撃　(specialList参照)
			public int m_resStone = 0;
			
			// 衰弱攻撃　(specialList参照)
			public int m_resDecline = 0;
			
			// 麻痺攻撃　(specialList参照)
			public int m_resParalysis = 0;
			
			// 睡眠攻撃　(specialList参照)
			public int m_resSleep = 0;
			
			// 沈黙攻撃　(specialList参照)
			public int m_resSilence = 0;
			
			// クリティカル　(specialList参照)
			public int m_resCritical = 0;
			
			// 窒息攻撃　(specialList参照)
			public int m_resAnoxia = 0;
			
			// 武器の弱点属性　(specialList参照)
			public int m_weak = 0;
			
			/// <summary>
			/// Has no note in the data. Like the other int columns, Copy and Param(Param) copy it
			/// unchanged.
			/// </summary>
			public int m_priceBuy = 0;
			
			//	ID1_キャラクター１
			public int m_fateWeaponId0 = 0;
			
			//	ID2_キャラクター１
			public int m_fateWeaponId1 = 0;
			
			//	ID3_キャラクター１
			public int m_fateWeaponId2 = 0;
			
			//	ID1_キャラクター１
			public int m_fateArmorId0 = 0;
			
			//	ID2_キャラクター１
			public int m_fateArmorId1 = 0;
			
			//	ID3_キャラクター１
			public int m_fateArmorId2 = 0;
			
			//マスタでSpecielList209と205
			public int m_fateDmgRateSelf = 0;
			
			//マスタでSpecielList208と204
			public int m_fateDmgRateParty = 0;
		}

		/// <summary>レコード数取得</summary>
		public int Count()
		{
			// Counts the rows actually stored in the asset, which need not equal eArmorTable.MAX.
			return list.Count;
		}

		/// <summary>コピー作成</summary>
		private Param Copy(ParamSeri i)
		{
			// Builds a detached Param. Each int column is assigned one to one, and m_KeyReference
			// and m_invalid go through the MvTableFunc converters.
			Param param	= new Param(){
				m_KeyReference = MvTableFunc.ConvProxyChar(i.m_KeyReference), 
				m_invalid = MvTableFunc.ConvByteArrayToSbyte(i.m_invalid), 
				m_nameId = i.m_nameId,
				m_meshMId0 = i.m_meshMId0,
				m_materialMId = i.m_materialMId,
				m_meshFId0 = i.m_meshFId0,
				m_materialFId = i.m_materialFId,
				m_helmId = i.m_helmId,
				m_sceneId = i.m_sceneId,
				m_growth = i.m_growth,
				m_rank = i.m_rank,
				m_equipRace = i.m_equipRace,
				m_isCurse = i.m_isCurse,
				m_acGoo = i.m_acGoo,
				m_acNue = i.m_acNue,
				m_acEvi = i.m_acEvi,
				m_addSt = i.m_addSt,
				m_acHiFig = i.m_acHiFig,
				m_resFire = i.m_resFire,
				m_resIce = i.m_resIce,
				m_resThunder = i.m_resThunder,
				m_resLight = i.m_resLight,
				m_resDark = i.m_resDark,
				m_resDead = i.m_resDead,
				m_resPriest = i.m_resPriest,
				m_resMagician = i.m_resMagician,
				m_resPoison = i.m_resPoison,
				m_resStone = i.m_resStone,
				m_resDecline = i.m_resDecline,
				m_resParalysis = i.m_resParalysis,
				m_resSleep = i.m_resSleep,
				m_resSilence = i.m_resSilence,
				m_resCritical = i.m_resCritical,
				m_resAnoxia = i.m_resAnoxia,
				m_weak = i.m_weak,
				m_priceBuy = i.m_priceBuy,
				m_fateWeaponId0 = i.m_fateWeaponId0,
				m_fateWeaponId1 = i.m_fateWeaponId1,
				m_fateWeaponId2 = i.m_fateWeaponId2,
				m_fateArmorId0 = i.m_fateArmorId0,
				m_fateArmorId1 = i.m_fateArmorId1,
				m_fateArmorId2 = i.m_fateArmorId2,
				m_fateDmgRateSelf = i.m_fateDmgRateSelf,
				m_fateDmgRateParty = i.m_fateDmgRateParty,
			};

			return param;
		}

		/// <summary>インデックスから実体取得</summary>
		private ParamSeri ItemSeri(int index)
		{
			// Returns the stored row itself, not a copy, so edits to the result change the asset's
			// in-memory data.
			return list[index];
		}

		/// <summary>インデックスから実体取得</summary>
		public Param Item(int index)
		{		
			// Reading eArmorTable.MAX throws NullReferenceException if eArmorTable.Create has not
			// been called. An out-of-range index is only logged. With the default MAX of 989 and a
			// list of 1000 rows, Item(989) logs an error and still returns row 989. Item(-1) logs
			// and then throws ArgumentOutOfRangeException at list[-1].
			if(0 > index || eArmorTable.MAX <= index) {
				Debug.LogError("インデックスが範囲外:" + index);
			}

			// Each call returns a new Param, so two calls for the same index give distinct objects
			// with equal values.
			return Copy(list[index]);
		}

		/// <summary>リスト全体</summary>
		public List<Param> GetList()
		{
			// Builds copies directly rather than through Item, so it skips the MAX check and does
			// not depend on eArmorTable. An empty list gives an empty, non-null result.
			List<Param> res = new List<Param>();
			for(int l_ite=0; l_ite<list.Count; l_ite++) {
				res.Add(Copy(list[l_ite]));
			}
			return res;
		}
		
		/// <summary>列挙型用(削除等が無い場合)</summary>
		public IEnumerable<Param> EnumerateNum()
		{
			// Unlike GetList, this goes through Item. It therefore needs eArmorTable set up and
			// logs for any position at or above MAX. It runs lazily and rereads list.Count on
			// every step.
			for(int i=0; i<list.Count; i++) 
			{
				Param retP = Item(i);
				yield return retP;
			}
		}
		/// <summary>
		/// Property bag returned to callers. All properties are virtual and settable, and changing
		/// them never writes back to the asset.
		/// </summary>
		public class Param
		{
			public Param()
			{
			}
			/// <summary>
			/// Copies every property one by one. Each is an int, an sbyte or an immutable string,
			/// so the result shares no mutable state with p.
			/// </summary>
			public Param(Param p)
			{
				m_KeyLabel = p.m_KeyLabel;
				m_KeyReference = p.m_KeyReference;
				m_invalid = p.m_invalid;
				m_nameId = p.m_nameId;
				m_meshMId0 = p.m_meshMId0;
				m_materialMId = p.m_materialMId;
				m_meshFId0 = p.m_meshFId0;
				m_materialFId = p.m_materialFId;
				m_helmId = p.m_helmId;
				m_sceneId = p.m_sceneId;
				m_growth = p.m_growth;
				m_rank = p.m_rank;
				m_equipRace = p.m_equipRace;
				m_isCurse = p.m_isCurse;
				m_acGoo = p.m_acGoo;
				m_acNue = p.m_acNue;
				m_acEvi = p.m_acEvi;
				m_addSt = p.m_addSt;
				m_acHiFig = p.m_acHiFig;
				m_resFire = p.m_resFire;
				m_resIce = p.m_resIce;
				m_resThunder = p.m_resThunder;
				m_resLight = p.m_resLight;
				m_resDark = p.m_resDark;
				m_resDead = p.m_resDead;
				m_resPriest = p.m_resPriest;
				m_resMagician = p.m_resMagician;
				m_resPoison = p.m_resPoison;
				m_resStone = p.m_resStone;
				m_resDecline = p.m_resDecline;
				m_resParalysis = p.m_resParalysis;
				m_resSleep = p.m_resSleep;
				m_resSilence = p.m_resSilence;
				m_resCritical = p.m_resCritical;
				m_resAnoxia = p.m_resAnoxia;
				m_weak = p.m_weak;
				m_priceBuy = p.m_priceBuy;
				m_fateWeaponId0 = p.m_fateWeaponId0;
				m_fateWeaponId1 = p.m_fateWeaponId1;
				m_fateWeaponId2 = p.m_fateWeaponId2;
				m_fateArmorId0 = p.m_fateArmorId0;
				m_fateArmorId1 = p.m_fateArmorId1;
				m_fateArmorId2 = p.m_fateArmorId2;
				m_fateDmgRateSelf = p.m_fateDmgRateSelf;
				m_fateDmgRateParty = p.m_fateDmgRateParty;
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
			/// <summary>
			/// Holds the single sbyte that Copy produces from ParamSeri.m_invalid.
			/// </summary>
			public virtual sbyte m_invalid
			{
				get;set;
			}
			/// <summary>名前ID</summary>
			public virtual int m_nameId
			{
				get;set;
			}
			/// <summary>男メッシュID0</summary>
			public virtual int m_meshMId0
			{
				get;set;
			}
			/// <summary>男マテリアルID</summary>
			public virtual int m_materialMId
			{
				get;set;
			}
			/// <summary>女メッシュID0</summary>
			public virtual int m_meshFId0
			{
				get;set;
			}
			/// <summary>女マテリアルID</summary>
			public virtual int m_materialFId
			{
				get;set;
			}
			/// <summary>アクセサリメッシュID0</summary>
			public virtual int m_helmId
			{
				get;set;
			}
			/// <summary>シーンID（3D表示に利用する）</summary>
			public virtual int m_sceneId
			{
				get;set;
			}
			/// <summary>growth_Figure_SortCategoryを参照</summary>
			public virtual int m_growth
			{
				get;set;
			}
			/// <summary>このキャラクターのランク(※必要経験値とHP、MPに影響)</summary>
			public virtual int m_rank
			{
				get;set;
			}
			/// <summary>効力のあるclass(0武戦士1魔術師2僧侶3忍者4レンジャー5料理人6ファイター7サムライ)</summary>
			public virtual int m_equipRace
			{
				get;set;
			}
			/// <summary>呪われる</summary>
			public virtual int m_isCurse
			{
				get;set;
			}
			/// <summary>有効なゴブリンを指定する</summary>
			public virtual int m_acGoo
			{
				get;set;
			}
			/// <summary>有効なヌエを指定する</summary>
			public virtual int m_acNue
			{
				get;set;
			}
			/// <summary>有効なエビルを指定する</summary>
			public virtual int m_acEvi
			{
				get;set;
			}
			/// <summary>攻撃力加算</summary>
			public virtual int m_addSt
			{
				get;set;
			}
			/// <summary>有効なFigureの指定する</summary>
			public virtual int m_acHiFig
			{
				get;set;
			}
			/// <summary>火属性　(specialList参照)</summary>
			public virtual int m_resFire
			{
				get;set;
			}
			/// <summary>氷属性　(specialList参照)</summary>
			public virtual int m_resIce
			{
				get;set;
			}
			/// <summary>雷属性　(specialList参照)</summary>
			public virtual int m_resThunder
			{
				get;set;
			}
			/// <summary>光属性　(specialList参照)</summary>
			public virtual int m_resLight
			{
				get;set;
			}
			/// <summary>闇属性　(specialList参照)</summary>
			public virtual int m_resDark
			{
				get;set;
			}
			/// <summary>死者　(specialList参照)</summary>
			public virtual int m_resDead
			{
				get;set;
			}
			/// <summary>僧侶属性　(specialList参照)</summary>
			public virtual int m_resPriest
			{
				get;set;
			}
			/// <summary>魔術師属性　(specialList参照)</summary>
			public virtual int m_resMagician
			{
				get;set;
			}
			/// <summary>毒攻撃　(specialList参照)</summary>
			public virtual int m_resPoison
			{
				get;set;
			}
			/// <summary>石化攻撃　(specialList参照)</summary>
			public virtual int m_resStone
			{
				get;set;
			}
			/// <summary>衰弱攻撃　(specialList参照)</summary>
			public virtual int m_resDecline
			{
				get;set;
			}
			/// <summary>麻痺攻撃　(specialList参照)</summary>
			public virtual int m_resParalysis
			{
				get;set;
			}
			/// <summary>睡眠攻撃　(specialList参照)</summary>
			public virtual int m_resSleep
			{
				get;set;
			}
			/// <summary>沈黙攻撃　(specialList参照)</summary>
			public virtual int m_resSilence
			{
				get;set;
			}
			/// <summary>クリティカル　(specialList参照)</summary>
			public virtual int m_resCritical
			{
				get;set;
			}
			/// <summary>窒息攻撃　(specialList参照)</summary>
			public virtual int m_resAnoxia
			{
				get;set;
			}
			/// <summary>武器の弱点属性　(specialList参照)</summary>
			public virtual int m_weak
			{
				get;set;
			}
			/// <summary>
			/// Copied straight from ParamSeri.m_priceBuy, with no conversion.
			/// </summary>
			public virtual int m_priceBuy
			{
				get;set;
			}
			/// <summary>ID1_キャラクター１</summary>
			public virtual int m_fateWeaponId0
			{
				get;set;
			}
			/// <summary>ID2_キャラクター１</summary>
			public virtual int m_fateWeaponId1
			{
				get;set;
			}
			/// <summary>ID3_キャラクター１</summary>
			public virtual int m_fateWeaponId2
			{
				get;set;
			}
			/// <summary>ID1_キャラクター１</summary>
			public virtual int m_fateArmorId0
			{
				get;set;
			}
			/// <summary>ID2_キャラクター１</summary>
			public virtual int m_fateArmorId1
			{
				get;set;
			}
			/// <summary>ID3_キャラクター１</summary>
			public virtual int m_fateArmorId2
			{
				get;set;
			}
			/// <summary>マスタでSpecielList209と205</summary>
			public virtual int m_fateDmgRateSelf
			{
				get;set;
			}
			/// <summary>マスタでSpecielList208と204</summary>
			public virtual int m_fateDmgRateParty
			{
				get;set;
			}
			
			/// <summary>
			/// Allows if (param) as a null test: it is true for any non-null Param and false for
			/// null.
			/// </summary>
			public static implicit operator bool(Param b)
			{
				return !(null == b);
			}
		}

	}
}
