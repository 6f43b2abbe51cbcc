/*
 * Stores client-side state on disk as separate JSON files under the save root's System folder:
 * item, weapon and shield ids already seen, achievements already read, item list filter and sort
 * settings, the active party index, and named flags. Clear resets each record and loads its file
 * when one exists, falling back to a fresh record if loading fails. The mutators raise IsChange,
 * and the AutoSave methods write only changed records; the party record is instead compared with
 * gdUserData's live index. CacheClear resets records and deletes their files from its second call
 * on. The accessors recreate null records or lists before use.
 */
using System;
using System.IO;
using System.Collections.Generic;
using UnityEngine;

public class gdUserDataLocal
{
	//クラス定義==============================================================
	private class History
	{
		public History(){}
		/// <summary>
		/// These lists can be null after a load or a CacheClear, so the readers and writers below
		/// create them on demand.
		/// </summary>
		public List<int> ItemObtain{ get; set; }
		public List<int> WeaponObtain{ get; set; }
		public List<int> ShieldObtain{ get; set; }
		/// <summary>
		/// ObtainItem sets this only when it adds a new id, and Save clears it; AutoSave writes
		/// only while it is true.
		/// </summary>
		public Boolean IsChange{ get; set; }
	};
	
	private class AchieveHistory
	{
		public AchieveHistory(){}
		public List<int> AchieveRead{ get; set; }
		public Boolean IsChange{ get; set; }
	};
	
	private class ItemListFilter
	{
		/// <summary>
		/// One slot for each eItemListFilter value before Max, so every enum value indexes param
		/// directly; with 15 entries, PARAM_MAX is 15.
		/// </summary>
		public const int PARAM_MAX = (int)eItemListFilter.Max;
		public int[] param;
		
		public ItemListFilter()
		{
			Clear();
		}
		
		public Boolean IsChange{ get; set; }
		
		public void Clear()
		{
			// Replaces any loaded array with a fresh one in which every filter and sort setting is
			// 0.
			param	= new int[PARAM_MAX];
			for (int i = 0; i < PARAM_MAX; i++) {
				param[i] = 0;
			}
		}
	};
	
	private class PartyHistory
	{
		public PartyHistory(){}
		/// <summary>
		/// Copy of gdUserData's Party.ActivePartyIndex as last loaded or saved; AutoSavePartyInfo
		/// compares the live value against it.
		/// </summary>
		public int ActivePartyIndex{ get; set; }
	};
	
	public class FlagHistroy
	{
		public FlagHistroy(){}
		public List<string> Flags{ get; set; }
		public Boolean IsChange{ get; set; }
	};
	
	//Privateメンバ変数========================================================
	private History HistoryInfo = new History();
	private AchieveHistory AchieveHistoryInfo	= new AchieveHistory();
	private ItemListFilter ItemListFilterInfo	= new ItemListFilter();
	private PartyHistory PartyInfo				= new PartyHistory();
	private FlagHistroy FlagInfo				= new FlagHistroy();
	
	//Publicメンバ変数=========================================================
	public int CacheClearCount{ get; set; } //!< キャッシュ破棄回数
	
	//Publicメンバ関数=========================================================
	//ctor
	public gdUserDataLocal(){}
	
	//Destructor
	~gdUserDataLocal(){}
	
	//セーブファイルのパス
	private String Path {
		// Each record has its own fixed file name under the save root, and existing saves are
		// found only while that name stays unchanged.
		get { return System.IO.Path.Combine(bsSaveLoad.GetRootDirectory(), "System/histroy.json"); }
	}
	
	//実績画面セーブファイルのパス
	private String AchievePath {
		get { return System.IO.Path.Combine(bsSaveLoad.GetRootDirectory(), "System/Achievehistroy.json"); }
	}
	
	//アイテムリストセーブファイルのパス
	private String ItemListFilterPath {
		get { return System.IO.Path.Combine(bsSaveLoad.GetRootDirectory(), "System/ItemListFilter.json"); }
	}
	
	//パーティ情報セーブファイルのパス
	private String PartyInfoPath {
		get { return System.IO.Path.Combine(bsSaveLoad.GetRootDirectory(), "System/PartyInfo.json"); }
	}
	
	//フラグ情報セーブファイルのパス
	private String FlagInfoPath {
		get { return System.IO.Path.Combine(bsSaveLoad.GetRootDirectory(), "System/FlagInfo.json"); }
	}
	
	//クリア
	public void Clear()
	{
		// Lists are reset first so they are non-null even when no file exists; a successful Load
		// replaces the whole record.
		HistoryInfo.ItemObtain	= new List<int>();
		HistoryInfo.WeaponObtain= new List<int>();
		HistoryInfo.ShieldObtain= new List<int>();
		if( File.Exists(Path) ) {  //ファイルが存在していた場合
			//アイテム入手履歴情報読み込み
			if( Load() == false ) {  //データの読み込みを行ったが失敗した場合
				//アイテム入手情報を初期化
				HistoryInfo				= new History();
				// A failed load may already have replaced HistoryInfo through its out parameter,
				// so a new record with empty lists is built instead of relying on the reset above.
				HistoryInfo.ItemObtain	= new List<int>();
				HistoryInfo.WeaponObtain= new List<int>();
				HistoryInfo.ShieldObtain= new List<int>();
			}
		}
		AchieveHistoryInfo.AchieveRead	= new List<int>();
		if( File.Exists(AchievePath) ) {  //ファイルが存在していた場合
			//実績画面情報読み込み
			if( LoadAchieve () == false ) {  //データの読み込みを行ったが失敗した場合
				//既読実績リストを初期化
				AchieveHistoryInfo				= new AchieveHistory();
				AchieveHistoryInfo.AchieveRead	= new List<int>();
			}
		}
		
		//アイテムリストフィルター情報クリア
		ItemListFilterInfo.Clear();
		// The filter was zeroed just above, so a missing file leaves every setting at 0, and a
		// failed load swaps in a new zeroed filter.
		if( File.Exists(ItemListFilterPath) ) {  //ファイルが存在していた場合
			//アイテムリストフィルター情報読み込み
			if( LoadItemListFilter () == false ){  //データの読み込みを行ったが失敗した場合
				//アイテムリストフィルター情報を初期化
				ItemListFilterInfo	= new ItemListFilter();
			}
		}
		
		//パーティ情報クリア
		//※Party.ActivePartyIndexに読み込んだアクティブパーティのindexをセットするためここで初期化する
		if( File.Exists(PartyInfoPath) ) {  //ファイルが存在していた場合
			//パーティ情報読み込み
			if( LoadPartyInfo () == false ){  //データの読み込みを行ったが失敗した場合
				//パーティ情報を初期化
				PartyInfo	= new PartyHistory();
			}
		}
		
		//フラグ情報クリア
		FlagInfo.Flags	= new List<string>();
		// PartyInfo, handled just above, is not reset, so it keeps its current value when no file
		// exists. Flags start empty and are replaced by the loaded list on success.
		if( File.Exists(FlagInfoPath) ) {  //ファイルが存在していた場合
			//フラグ情報読み込み
			if( LoadFlagInfo () == false ){  //データの読み込みを行ったが失敗した場合
				//フラグ情報を初期化
				FlagInfo	= new FlagHistroy();
				FlagInfo.Flags	= new List<string>();
			}
		}
	}
	
	//キャッシュ削除
	public void CacheClear()
	{
		//アイテムリストフィルタ情報はファイルを削除せず初期化のみ行う
		if( ItemListFilterInfo != null ){
			// Filter settings are reset in memory on every call, but their file stays on disk, so
			// the next Clear reloads it.
			ItemListFilterInfo	= new ItemListFilter();
		}
		
		//CacheClearCount==0の時点では
		//ローカルファイル読んでいないのでデフォルト値のままだから破棄しない
		if( CacheClearCount > 0 ) {
			// The replacement records have null lists, which the accessors recreate on demand; the
			// files are deleted so the next Clear cannot reload the old data.
			HistoryInfo			= new History();
			AchieveHistoryInfo	= new AchieveHistory();
			PartyInfo			= new PartyHistory();
			FlagInfo			= new FlagHistroy();
			
			DeleteFile(Path);			//アイテム入手履歴情報削除
			DeleteFile(AchievePath);	//実績画面情報削除
			DeleteFile(PartyInfoPath);	//パーティ情報削除
			DeleteFile(FlagInfoPath);	//フラグ情報削除
		}
		
		// Counts every call, including the first one, which deletes nothing.
		CacheClearCount++;	//キャッシュ破棄回数を増やす
	}
	
	//ファイルの削除
	private void DeleteFile(string path)
	{
		// Missing files are skipped, so deleting the same path twice does no harm.
		if (File.Exists(path)) {
			File.Delete(path);
		}
	}
	
	//アイテム入手履歴情報読み込み
	private bool Load()
	{
		// The out parameter replaces HistoryInfo whatever the result is; the bool tells Clear
		// whether to fall back to a fresh record.
		bool ret	= bsSaveLoad.Load<History>(out HistoryInfo, Path);
		return ret;
	}
	
	//実績画面情報読み込み
	private bool LoadAchieve()
	{
		bool ret	= bsSaveLoad.Load<AchieveHistory>(out AchieveHistoryInfo, AchievePath);
		return ret;
	}
	
	//アイテムリストフィルター情報読み込み
	private bool LoadItemListFilter()
	{
		bool ret	= bsSaveLoad.Load<ItemListFilter>(out ItemListFilterInfo, ItemListFilterPath);
		return ret;
	}
	
	//パーティ情報読み込み
	private bool LoadPartyInfo()
	{
		bool ret	= bsSaveLoad.Load<PartyHistory>(out PartyInfo, PartyInfoPath);
		// On success the loaded index is copied into gdUserData's live party data, so it takes
		// effect there and not only in this record.
		if( ret == true ) {
			//ロードしたパーティ情報を反映
			bsSingleton<gdUserData>.Instance.Party.ActivePartyIndex = PartyInfo.ActivePartyIndex;
		}
		return ret;
	}
	
	//フラグ情報読み込み
	private bool LoadFlagInfo()
	{
		bool ret	= bsSaveLoad.Load<FlagHistroy>(out FlagInfo, FlagInfoPath);
		return ret;
	}
	
	//アイテム入手履歴情報セーブ
	private void Save()
	{
		// The flag is cleared before writing, so a change made afterwards sets it again and
		// triggers the next AutoSave.
		HistoryInfo.IsChange	= false;
		bsSaveLoad.Save<History>(HistoryInfo, Path);
	}
	
	//実績画面情報セーブ
	private void SaveAchieve()
	{
		AchieveHistoryInfo.IsChange	= false;
		bsSaveLoad.Save<AchieveHistory>(AchieveHistoryInfo, AchievePath);
	}
	
	//フィルター情報セーブ
	private void SaveItemListFilter()
	{
		ItemListFilterInfo.IsChange	= false;
		bsSaveLoad.Save<ItemListFilter>(ItemListFilterInfo, ItemListFilterPath);
	}
	
	//パーティ情報セーブ
	private void SavePartyInfo()
	{
		// The live index is copied in before writing, so the file and the comparison in
		// AutoSavePartyInfo agree after the save; this record has no IsChange flag.
		PartyInfo.ActivePartyIndex	= bsSingleton<gdUserData>.Instance.Party.ActivePartyIndex;
		bsSaveLoad.Save<PartyHistory>(PartyInfo, PartyInfoPath);
	}
	
	//フラグ情報セーブ
	private void SaveFlagInfo()
	{
		FlagInfo.IsChange	= false;
		bsSaveLoad.Save<FlagHistroy>(FlagInfo, FlagInfoPath);
	}
	
	//アイテム入手履歴情報自動セーブ
	public void AutoSave()
	{
		if (HistoryInfo.IsChange)
		{
			Save();
		}
	}
	
	//実績画面情報自動セーブ
	public void AutoSaveAchieve()
	{
		if (AchieveHistoryInfo.IsChange)
		{
			SaveAchieve();
		}
	}
	
	//フィルター情報自動セーブ
	public void AutoSaveItemListFilter()
	{
		if (ItemListFilterInfo.IsChange)
		{
			SaveItemListFilter();
		}
	}
	
	//パーティ情報自動セーブ
	public void AutoSavePartyInfo()
	{
		// For example, with a stored 0 and a live 2, the file is written and 2 is stored, so the
		// next call does nothing until the index changes again.
		if( PartyInfo.ActivePartyIndex != bsSingleton<gdUserData>.Instance.Party.ActivePartyIndex )
		{
			SavePartyInfo();
		}
	}
	
	//フラグ情報自動セーブ
	public void AutoSaveFlagInfo()
	{
		if (FlagInfo.IsChange)
		{
			SaveFlagInfo();
		}
	}
	
	//アイテム初見チェック(初見ならtrue)
	public bool IsFirstLookItem(int item_id, gdUserDataCommon.Item.TYPE type )
	{
		//ローカル保存データがクリアされていたらイニシャライズ
		if( HistoryInfo == null ){
			HistoryInfo = new History();
		}
		
		//条件を確認し初見かどうかを返す
		switch (type)
		{
		case gdUserDataCommon.Item.TYPE.ITEM:
			if(HistoryInfo.ItemObtain == null) {
				HistoryInfo.ItemObtain	= new List<int>();
			}
			// True when the id is not yet recorded for its type; any type other than ITEM, WEAPON
			// or SHIELD returns false, so it never counts as new.
			return HistoryInfo.ItemObtain.Exists(e => e == item_id) ? false : true;
		case gdUserDataCommon.Item.TYPE.WEAPON:
			if(HistoryInfo.WeaponObtain == null) {
				HistoryInfo.WeaponObtain	= new List<int>();
			}
			return HistoryInfo.WeaponObtain.Exists(e => e == item_id) ? false : true;
		case gdUserDataCommon.Item.TYPE.SHIELD:
			if (HistoryInfo.ShieldObtain == null) {
				HistoryInfo.ShieldObtain	= new List<int>();
			}
			return HistoryInfo.ShieldObtain.Exists(e => e == item_id) ? false : true;
		default:
			return false;
		}
	}
	
	//実績読み(初見ならtrue)
	public bool IsFirstLookAchieve(int a_id)
	{
		//ローカル保存データがクリアされていたらイニシャライズ
		if( AchieveHistoryInfo == null ){
			AchieveHistoryInfo	= new AchieveHistory();
		}
		if( AchieveHistoryInfo.AchieveRead == null ){
			AchieveHistoryInfo.AchieveRead	= new List<int>();
		}
		// Linear search; true while a_id has not been recorded as read.
		return AchieveHistoryInfo.AchieveRead.Exists(e => e == a_id) ? false : true;
	}
	
	//フィルター情報制御
	public int GetItemListInfo(eItemListFilter id)
	{
		//ローカル保存データがクリアされていたらイニシャライズ
		if( ItemListFilterInfo == null 
			|| ItemListFilterInfo.param.Length <= (int)id ){
			ItemListFilterInfo	= new ItemListFilter();
		}
		return ItemListFilterInfo.param[ (int)id ];
	}
	
	//フィルター情報制御
	public void SetItemListInfo(eItemListFilter id, int value)
	{
		ItemListFilterInfo.IsChange	= true;
		// A too-short array, such as one loaded from an older file, is replaced by a zeroed filter
		// before the value is written.
		if( ItemListFilterInfo.param.Length <= (int)id ){
			ItemListFilterInfo	= new ItemListFilter();
		}
		ItemListFilterInfo.param[ (int)id ] = value;
	}
	
	//アイテム取得
	public void ObtainItem(int item_id, gdUserDataCommon.Item.TYPE type)
	{
		//ローカル保存データがクリアされていたらイニシャライズ
		if( HistoryInfo == null ){
			HistoryInfo = new History();
		}
		
		//初見アイテム処理
		if (IsFirstLookItem(item_id, type)) {
			HistoryInfo.IsChange = true;
			switch (type) {
			case gdUserDataCommon.Item.TYPE.ITEM:
				if (HistoryInfo.ItemObtain == null) {
					HistoryInfo.ItemObtain = new List<int>();
				}
				HistoryInfo.ItemObtain.Add (item_id);
				break;
			case gdUserDataCommon.Item.TYPE.WEAPON:
				if (HistoryInfo.WeaponObtain == null) {
					HistoryInfo.WeaponObtain = new List<int>();
				}
				HistoryInfo.WeaponObtain.Add (item_id);
				break;
			case gdUserDataCommon.Item.TYPE.SHIELD:
				if (HistoryInfo.ShieldObtain == null) {
					HistoryInfo.ShieldObtain = new List<int>();
				}
				HistoryInfo.ShieldObtain.Add (item_id);
				break;
			default:
				break;
			}
		}
	}
	
	//実績読み
	public void ReadAchieve(int a_id)
	{
		//ローカル保存データがクリアされていたらイニシャライズ
		if( AchieveHistoryInfo == null ){
			AchieveHistoryInfo	= new AchieveHistory();
		}
		if( AchieveHistoryInfo.AchieveRead == null ){
			AchieveHistoryInfo.AchieveRead	= new List<int>();
		}
		
		//初見実績処理
		if (IsFirstLookAchieve(a_id)) {
			AchieveHistoryInfo.IsChange = true;
			AchieveHistoryInfo.AchieveRead.Add (a_id);
		}
	}
	
	//フラグ
	public void SetFlag(string name)
	{
		// Null or empty names are ignored and never stored.
		if (string.IsNullOrEmpty(name))
		{
			return;
		}
		
		if (FlagInfo == null)
		{
			FlagInfo = new FlagHistroy();
		}
		
		if (FlagInfo.Flags == null)
		{
			FlagInfo.Flags = new List<string>();
		}
		
		// A name that is already set returns early, so IsChange is raised only when the list
		// grows.
		if (FlagInfo.Flags.Contains(name))
		{
			return;
		}
		
		FlagInfo.Flags.Add(name);
		FlagInfo.IsChange = true;
	}
	
	//フラグ
	public bool IsFlag(string name)
	{
		if (string.IsNullOrEmpty(name))
		{
			return false;
		}
		
		if (FlagInfo == null)
		{
			return false;
		}
		
		if (FlagInfo.Flags == null)
		{
			return false;
		}
		
		// A null record or list counts as unset and is not created here.
		return FlagInfo.Flags.Contains(name);
	}
	
	//フィルター情報定義
	public enum eItemListFilter
	{
		/// <summary>
		/// Values index ItemListFilter.param, and Max must stay last because it sizes the array;
		/// reordering would move saved settings onto other entries.
		/// </summary>
		TidyFilter = 0,		//!< 整理の絞込み
		TidySort,			//!< 整理のソート
		SaleFilter,			//!< 売却の絞込み
		SaleSort,			//!< 売却のソート
		AchievementFilter,	//!< 達成する武器の絞込み
		AchievementSort,	//!< 達成する武器のソート
		FigureFilter,		//!< 図解の絞込み
		FigureSort,			//!< 図解のソート
		TreatmentFilter,	//!< 治療の絞込み
		TreatmentSort,		//!< 治療のソート
		EquipFilter,		//!< 武器の絞込み
		EquipSort,			//!< 武器のソート
		UseItemFilter,		//!< 消費アイテムの絞込み
		UseItemSort,		//!< 消費アイテムのソート
		FellowsSort,		//!< 仲間選択のソート
		Max,
	};
}
