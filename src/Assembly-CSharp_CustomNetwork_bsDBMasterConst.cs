/*
 * Keeps the client's Const master tables in one MasterConstTbResultProtocol and refreshes them
 * from the server. The constructor fills m_result with the tables currently held in the Table
 * classes and marks it successful, so a failed update still leaves usable data. Request or
 * RequestFirst stores the caller's callback and builds a cmnNetMasterConstTable that reports back
 * to OnResponse. OnResponse drops the reply if the scene changed; otherwise it merges the reply
 * into m_result, sets IsEnable on success and hands the raw reply to the callback.
 * KeepTableUpdateDateConst separately keeps only the Const entries of a table update-date list,
 * the counterpart of bsDBMaster.KeepTableUpdateDate.
 */
using System;
using System.Collections.Generic;
using UnityEngine;


/// <summary>
/// マスター用DB
/// </summary>
public class bsDBMasterConst : bsDBMasterConstSub
{
	/// <summary>
	/// Set by Request to true for a first fetch or an empty table list and to false otherwise;
	/// Clear resets it to false.
	/// </summary>
	private bool m_isNoSave;		// 保存しない
	/// <summary>
	/// OnResponse lowers this by one on each successful reply but never below zero, and Clear
	/// resets it to zero; the value decides which progress message is logged.
	/// </summary>
	private int m_secondRequestCount;	// 分割リクエスト回数
	/// <summary>
	/// Holds the callback from the latest Request only, so a later Request replaces it; OnResponse
	/// passes it the raw reply rather than the merged m_result.
	/// </summary>
	private Action<MasterConstTbResultProtocol> m_callback;


	/// <summary>
	/// 受信マスター解放オブジェクト
	/// </summary>
	private cmnNetMasterConstTable cmnNetMasterConst;

	/// <summary>
	/// テーブル更新日時リスト（Const系
	/// </summary>
	private MASTER_RECORD_LIST_TableUpdateDateConst_saved TableUpdateDateConst_saved;


	/// <summary>
	/// コンストラクタ
	/// </summary>
	public bsDBMasterConst()
	{
		// Clear runs first so every field starts from its reset state; the lines after it then
		// replace the fresh m_result that Clear created.
		this.Clear();

		// 更新失敗に備えてテーブルを保存
		this.m_result = new MasterConstTbResultProtocol();
		// Result code 1 is what OnResponse and the rest of this file treat as success, so this
		// result counts as valid data before any reply arrives.
		this.m_result.header.result = 1;
		// ゴミがたまってしまうテーブルだけ保存
		this.m_result.ConstAchievementTable_a = Table.eAchievementTable.table;
		// Fields ending in _a are filled from the table of the same name without a suffix, for
		// example ConstAchievementTable_a from Table.eAchievementTable; other suffixes carry over,
		// for example ConstAchievementTable_AchieveType from Table.eAchievementTable_AchieveType.
		this.m_result.ConstAchievementTable_AchieveType = Table.eAchievementTable_AchieveType.table;
		this.m_result.ConstArmorTable_a = Table.eArmorTable.table;
		this.m_result.ConstAssetBundleTable_a = Table.eAssetBundleTable.table;
		this.m_result.ConstAttributeTable_a = Table.eAttributeTable.table;
		this.m_result.ConstBoltacItemListTable_Currency = Table.eBoltacItemListTable_Currency.table;
		this.m_result.ConstBoltacItemListTable_a = Table.eBoltacItemListTable.table;
		this.m_result.ConstBoxDropPatternTable_a = Table.eBoxDropPatternTable.table;
		this.m_result.ConstBoxTrapPatternTable_a = Table.eBoxTrapPatternTable.table;
		this.m_result.ConstBuffEffectTable_a = Table.eBuffEffectTable.table;
		this.m_result.ConstCampaignTable_Category = Table.eCampaignTable_Category.table;
		this.m_result.ConstCampaignTable_a = Table.eCampaignTable.table;
		this.m_result.ConstCharaNameTable_a = Table.eCharaNameTable.table;
		this.m_result.ConstCoopLevelUpExpTable_a = Table.eCoopLevelUpExpTable.table;
		this.m_result.ConstCoopRewardTable_Category = Table.eCoopRewardTable_Category.table;
		this.m_result.ConstCoopRewardTable_a = Table.eCoopRewardTable.table;
		this.m_result.ConstCustomUrlSchemeTable_a = Table.eCustomUrlSchemeTable.table;
		this.m_result.ConstDiceTable_a = Table.eDiceTable.table;
		this.m_result.ConstDownloadPagePatternTable_a = Table.eDownloadPagePatternTable.table;
		this.m_result.ConstDungeonCategoryTable_Category = Table.eDungeonCategoryTable_Category.table;
		this.m_result.ConstDungeonCategoryTable_Type = Table.eDungeonCategoryTable_Type.table;
		this.m_result.ConstDungeonCategoryTable_a = Table.eDungeonCategoryTable.table;
		this.m_result.ConstDungeonChallengeBossTable_a = Table.eDungeonChallengeBossTable.table;
		this.m_result.ConstDungeonChallengeBoxRewardTable_a = Table.eDungeonChallengeBoxRewardTable.table;
		this.m_result.ConstDungeonChallengeBoxTable_a = Table.eDungeonChallengeBoxTable.table;
		this.m_result.ConstDungeonChallengePointTable_a = Table.eDungeonChallengePointTable.table;
		this.m_result.ConstDungeonCoopTable_a = Table.eDungeonCoopTable.table;
		this.m_result.ConstDungeonDifficultyTable_a = Table.eDungeonDifficultyTable.table;
		this.m_result.ConstDungeonDrawingTable_ObtainType = Table.eDungeonDrawingTable_ObtainType.table;
		this.m_result.ConstDungeonDrawingTable_a = Table.eDungeonDrawingTable.table;
		this.m_result.ConstDungeonMapTable_DeleteType = Table.eDungeonMapTable_DeleteType.table;
		this.m_result.ConstDungeonMapTable_a = Table.eDungeonMapTable.table;
		this.m_result.ConstDungeonObjectiveTable_a = Table.eDungeonObjectiveTable.table;
		this.m_result.ConstDungeonRewardTable_a = Table.eDungeonRewardTable.table;
		this.m_result.ConstDungeonScenarioStringTable_a = Table.eDungeonScenarioStringTable.table;
		this.m_result.ConstDungeonTable_RankEventType = Table.eDungeonTable_RankEventType.table;
		this.m_result.ConstDungeonTable_StairType = Table.eDungeonTable_StairType.table;
		this.m_result.ConstDungeonTable_a = Table.eDungeonTable.table;
		this.m_result.ConstEffBattleTable_ExtType = Table.eEffBattleTable_ExtType.table;
		this.m_result.ConstEffBattleTable_GenType = Table.eEffBattleTable_GenType.table;
		this.m_result.ConstEffBattleTable_a = Table.eEffBattleTable.table;
		this.m_result.ConstEffUiTable_a = Table.eEffUiTable.table;
		this.m_result.ConstEquipGrowthTable_a = Table.eEquipGrowthTable.table;
		this.m_result.ConstEquipLotTable_a = Table.eEquipLotTable.table;
		this.m_result.ConstEquipTable_a = Table.eEquipTable.table;
		this.m_result.ConstExtensionTable_a = Table.eExtensionTable.table;
		this.m_result.ConstFaceTable_a = Table.eFaceTable.table;
		this.m_result.ConstFigureCategoryTable_a = Table.eFigureCategoryTable.table;
		this.m_result.ConstFigureConditionTable_a = Table.eFigureConditionTable.table;
		this.m_result.ConstFigureLotTable_a = Table.eFigureLotTable.table;
		this.m_result.ConstFigureTable_a = Table.eFigureTable.table;
		this.m_result.ConstFloorRougeTable_a = Table.eFloorRougeTable.table;
		this.m_result.ConstFloorSirenTable_a = Table.eFloorSirenTable.table;
		this.m_result.ConstFloorTable_a = Table.eFloorTable.table;
		this.m_result.ConstFloorTextTable_a = Table.eFloorTextTable.table;
		this.m_result.ConstGachaBonusGroupTable_a = Table.eGachaBonusGroupTable.table;
		this.m_result.ConstGachaBonusPointTable_a = Table.eGachaBonusPointTable.table;
		this.m_result.ConstGachaBonusTable_a = Table.eGachaBonusTable.table;
		this.m_result.ConstGachaTable_Category = Table.eGachaTable_Category.table;
		this.m_result.ConstGachaTable_a = Table.eGachaTable.table;
		this.m_result.ConstGiftContentsTypeTable_a = Table.eGiftContentsTypeTable.table;
		this.m_result.ConstGiftTypeTable_a = Table.eGiftTypeTable.table;
		this.m_result.ConstGimmickPatternTable_a = Table.eGimmickPatternTable.table;
		this.m_result.ConstGimmickTable_Category = Table.eGimmickTable_Category.table;
		this.m_result.ConstGimmickTable_VisibleType = Table.eGimmickTable_VisibleType.table;
		this.m_result.ConstGimmickTable_a = Table.eGimmickTable.table;
		this.m_result.ConstGimmickTable_onGridType = Table.eGimmickTable_onGridType.table;
		this.m_result.ConstGoodsEffectTable_a = Table.eGoodsEffectTable.table;
		this.m_result.ConstGoodsExtensionTable_a = Table.eGoodsExtensionTable.table;
		this.m_result.ConstGoodsJewelAndroidTable_a = Table.eGoodsJewelAndroidTable.table;
		this.m_result.ConstGoodsJewelTable_a = Table.eGoodsJewelTable.table;
		this.m_result.ConstGoodsReliefTable_a = Table.eGoodsReliefTable.table;
		this.m_result.ConstGoodsRgTable_a = Table.eGoodsRgTable.table;
		this.m_result.ConstHelmTable_a = Table.eHelmTable.table;
		this.m_result.ConstIconTable_a = Table.eIconTable.table;
		this.m_result.ConstItemPlacePatternTable_a = Table.eItemPlacePatternTable.table;
		this.m_result.ConstItemStatusTable_a = Table.eItemStatusTable.table;
		this.m_result.ConstItemTable_Currency = Table.eItemTable_Currency.table;
		this.m_result.ConstItemTable_Type = Table.eItemTable_Type.table;
		this.m_result.ConstItemTable_a = Table.eItemTable.table;
		this.m_result.ConstJobTable_a = Table.eJobTable.table;
		this.m_result.ConstLevelUpExpTable_a = Table.eLevelUpExpTable.table;
		this.m_result.ConstLevelUpSpellTable_a = Table.eLevelUpSpellTable.table;
		this.m_result.ConstLoginBonusGroupTable_Type = Table.eLoginBonusGroupTable_Type.table;
		this.m_result.ConstLoginBonusGroupTable_a = Table.eLoginBonusGroupTable.table;
		this.m_result.ConstLoginBonusTable_a = Table.eLoginBonusTable.table;
		this.m_result.ConstMapChipTable_a = Table.eMapChipTable.table;
		this.m_result.ConstMapColorTable_a = Table.eMapColorTable.table;
		this.m_result.ConstMessageWindowFaceTable_a = Table.eMessageWindowFaceTable.table;
		this.m_result.ConstMonsterBehaviorTable_MoveType = Table.eMonsterBehaviorTable_MoveType.table;
		this.m_result.ConstMonsterBehaviorTable_TriggerOccasion = Table.eMonsterBehaviorTable_TriggerOccasion.table;
		this.m_result.ConstMonsterBehaviorTable_TriggerType = Table.eMonsterBehaviorTable_TriggerType.table;
		this.m_result.ConstMonsterBehaviorTable_a = Table.eMonsterBehaviorTable.table;
		this.m_result.ConstMonsterPartyTable_a = Table.eMonsterPartyTable.table;
		this.m_result.ConstMonsterPlacePatternTable_a = Table.eMonsterPlacePatternTable.table;
		this.m_result.ConstMonsterSpellPatternTable_a = Table.eMonsterSpellPatternTable.table;
		this.m_result.ConstMonsterTable_a = Table.eMonsterTable.table;
		this.m_result.ConstMonsterTextPatternTable_a = Table.eMonsterTextPatternTable.table;
		this.m_result.ConstMonsterTypeTable_a = Table.eMonsterTypeTable.table;
		this.m_result.ConstNpcEventTable_a = Table.eNpcEventTable.table;
		this.m_result.ConstNpcPartyTable_a = Table.eNpcPartyTable.table;
		this.m_result.ConstPedestalTable_a = Table.ePedestalTable.table;
		this.m_result.ConstPersonalityTable_a = Table.ePersonalityTable.table;
		this.m_result.ConstPoseTable_a = Table.ePoseTable.table;
		this.m_result.ConstRaceTable_a = Table.eRaceTable.table;
		this.m_result.ConstRankEventPointRewardTable_a = Table.eRankEventPointRewardTable.table;
		this.m_result.ConstRankEventTable_a = Table.eRankEventTable.table;
		this.m_result.ConstRarityTable_a = Table.eRarityTable.table;
		this.m_result.ConstRarityUpTable_a = Table.eRarityUpTable.table;
		this.m_result.ConstResourceTable_a = Table.eResourceTable.table;
		this.m_result.ConstResponseCodeTable_BehaviorType = Table.eResponseCodeTable_BehaviorType.table;
		this.m_result.ConstResponseCodeTable_a = Table.eResponseCodeTable.table;
		this.m_result.ConstSenilityTable_a = Table.eSenilityTable.table;
		this.m_result.ConstSequenceTable_Calc = Table.eSequenceTable_Calc.table;
		this.m_result.ConstSequenceTable_Category = Table.eSequenceTable_Category.table;
		this.m_result.ConstSequenceTable_Exception = Table.eSequenceTable_Exception.table;
		this.m_result.ConstSequenceTable_Fortune = Table.eSequenceTable_Fortune.table;
		this.m_result.ConstSequenceTable_Move = Table.eSequenceTable_Move.table;
		this.m_result.ConstSequenceTable_Mutual = Table.eSequenceTable_Mutual.table;
		this.m_result.ConstSequenceTable_Point = Table.eSequenceTable_Point.table;
		this.m_result.ConstSequenceTable_Range = Table.eSequenceTable_Range.table;
		this.m_result.ConstSequenceTable_Target = Table.eSequenceTable_Target.table;
		this.m_result.ConstSequenceTable_Type = Table.eSequenceTable_Type.table;
		this.m_result.ConstSequenceTable_a = Table.eSequenceTable.table;
		this.m_result.ConstSexTable_a = Table.eSexTable.table;
		this.m_result.ConstShieldTable_a = Table.eShieldTable.table;
		this.m_result.ConstSkillTable_Target = Table.eSkillTable_Target.table;
		this.m_result.ConstSkillTable_Timing = Table.eSkillTable_Timing.table;
		this.m_result.ConstSkillTable_a = Table.eSkillTable.table;
		this.m_result.ConstSoundBGMTable_a = Table.eSoundBGMTable.table;
		this.m_result.ConstSoundSETable_GroupID = Table.eSoundSETable_GroupID.table;
		this.m_result.ConstSoundSETable_PlayType = Table.eSoundSETable_PlayType.table;
		this.m_result.ConstSoundSETable_a = Table.eSoundSETable.table;
		this.m_result.ConstSoundTable_a = Table.eSoundTable.table;
		this.m_result.ConstSpellGenreTable_a = Table.eSpellGenreTable.table;
		this.m_result.ConstSpellMPRarityTable_a = Table.eSpellMPRarityTable.table;
		this.m_result.ConstSpellTable_a = Table.eSpellTable.table;
		this.m_result.ConstStatusTable_Target = Table.eStatusTable_Target.table;
		this.m_result.ConstStatusTable_Term = Table.eStatusTable_Term.table;
		this.m_result.ConstStatusTable_a = Table.eStatusTable.table;
		this.m_result.ConstStringCreditTable_a = Table.eStringCreditTable.table;
		this.m_result.ConstStringDownloadTable_a = Table.eStringDownloadTable.table;
		this.m_result.ConstStripLabelTable_a = Table.eStripLabelTable.table;
		this.m_result.ConstTransTrapPatternTable_a = Table.eTransTrapPatternTable.table;
		this.m_result.ConstTreatmentCorrectTable_a = Table.eTreatmentCorrectTable.table;
		this.m_result.ConstTreatmentTable_a = Table.eTreatmentTable.table;
		this.m_result.ConstTresureBoxTrapTable_a = Table.eTresureBoxTrapTable.table;
		this.m_result.ConstTutorialGuideTable_Type = Table.eTutorialGuideTable_Type.table;
		this.m_result.ConstTutorialGuideTable_a = Table.eTutorialGuideTable.table;
		this.m_result.ConstTutorialPagePatternTable_a = Table.eTutorialPagePatternTable.table;
		this.m_result.ConstTutorialPageTable_a = Table.eTutorialPageTable.table;
		this.m_result.ConstTutorialRefIdTable_a = Table.eTutorialRefIdTable.table;
		this.m_result.ConstTutorialSequenceTable_AreaType = Table.eTutorialSequenceTable_AreaType.table;
		this.m_result.ConstTutorialSequenceTable_CommandType = Table.eTutorialSequenceTable_CommandType.table;
		this.m_result.ConstTutorialSequenceTable_a = Table.eTutorialSequenceTable.table;
		this.m_result.ConstTutorialTable_a = Table.eTutorialTable.table;
		this.m_result.ConstUserLevelUpExpTable_a = Table.eUserLevelUpExpTable.table;
		this.m_result.ConstVitalityBonusTable_a = Table.eVitalityBonusTable.table;
		this.m_result.ConstWeaponTable_AtkType = Table.eWeaponTable_AtkType.table;
		this.m_result.ConstWeaponTable_Type = Table.eWeaponTable_Type.table;
		this.m_result.ConstWeaponTable_a = Table.eWeaponTable.table;
		this.m_result.ConstWebViewTable_Category = Table.eWebViewTable_Category.table;
		this.m_result.ConstWebViewTable_a = Table.eWebViewTable.table;

		// Unlike the fields above, ConstTable is not taken from an existing Table field; it starts
		// as a new MASTER_ConstTable and is then passed to Table.MvTable_ConstTable.SetTable.
		this.m_result.ConstTable = new MasterConstTbResultProtocol.MASTER_ConstTable();
		Table.MvTable_ConstTable.SetTable(this.m_result.ConstTable);
	}


	/// <summary>
	/// False after Clear; it becomes true through SetEnable or a successful OnResponse, and only
	/// Clear sets it back to false.
	/// </summary>
	public bool IsEnable { get; private set; }
	/// <summary>
	/// Marks the data usable without waiting for a successful OnResponse.
	/// </summary>
	public void SetEnable() { this.IsEnable = true; }

	/// <summary>
	/// クリア
	/// </summary>
	public void Clear()
	{
		this.m_isNoSave = false;
		this.m_secondRequestCount = 0;
		// Calling Clear after construction therefore drops the tables the constructor assigned,
		// and later replies merge into this new object instead.
		this.m_result = bsNetUtil.CreateResultProtocol<MasterConstTbResultProtocol>();
		this.IsEnable = false;
		// With no callback left, a reply arriving after Clear is still merged but reported to no
		// one.
		this.m_callback = null;


		// Without this reference, OnResponse skips its scene-change check for a reply that is
		// still in flight.
		this.cmnNetMasterConst = null;

		// A new list object replaces the old one, so a list returned earlier by
		// GetKeepedTableUpdateDateConst stops being updated.
		this.TableUpdateDateConst_saved = new MASTER_RECORD_LIST_TableUpdateDateConst_saved();
	}



	/// <summary>
	/// リクエスト
	/// </summary>
	/// <param name="isFirst"></param>
	/// <param name="update_table_list"></param>
	public void Request(bool isFirst, List<string> update_table_list, Action<MasterConstTbResultProtocol> callback)
	{
		// A null update_table_list throws a NullReferenceException here, before any state changes.
		// Example: RequestFirst passes true with an empty list, giving m_isNoSave true; isFirst
		// false with two table names gives false.
		if (update_table_list.Count == 0 || isFirst) {
			this.m_isNoSave = true;
		} else {
			this.m_isNoSave = false;
		}
		this.m_callback = callback;

		// OnResponse becomes the completion callback; keeping the object lets OnResponse ask it
		// whether the scene changed. A second Request before the first reply replaces both this
		// reference and m_callback.
		this.cmnNetMasterConst = new cmnNetMasterConstTable(new Action<MasterConstTbResultProtocol>(this.OnResponse), isFirst, update_table_list);
	}

	/// <summary>
	/// リクエスト（マスター初取得用）
	/// </summary>
	public void RequestFirst(Action<MasterConstTbResultProtocol> callback)
	{
		List<string> update_table_list = new List<string>();

		// The empty list together with isFirst true makes Request set m_isNoSave to true.
		this.Request(true, update_table_list, callback);
	}

	/// <summary>
	/// レスポンス
	/// </summary>
	/// <param name="result"></param>
	private void OnResponse(MasterConstTbResultProtocol result)
	{
	    // Logs the raw result code first, even for replies that the scene check below then drops.
	    Debug.LogWarning("bsDBMasterConst OnResponse Start " + result.header.result);
		
		//===================================================
		//  マスター解放オブジェクト削除
		//===================================================
		if (this.cmnNetMasterConst != null && this.cmnNetMasterConst.IsChangeScene()) {
			// 受信後にシーンが変わっているので、マスター解放オブジェクト移行中止
			this.cmnNetMasterConst.ChangeDefaultScene();
			// The reference is released on both paths; on this one the method returns without
			// merging the reply, touching IsEnable or calling m_callback.
			this.cmnNetMasterConst = null;
			return ;
		} else {
			// Released before the merge, so a repeated reply for the same request finds it null
			// and skips the scene check.
			this.cmnNetMasterConst = null;
		}

		//===================================================
		//  マスター受信
		//===================================================
		if (this.m_result != null) {
			// UpdateWithResult merges the reply into the tables kept in m_result and returns how
			// many tables it updated; that count is only logged.
			int updates = this.m_result.UpdateWithResult(result);
			Debug.LogWarning("bsDBMasterConst.OnResponse (Master ConstDB update: " + updates + " was table updated)");
			// The header is copied after the merge, so the success check below reads the reply's
			// result code rather than the 1 set in the constructor.
			this.m_result.header = result.header;
            // CopyChunk is a separate step from the table merge and runs whenever m_result exists,
            // whatever the result code.
            this.m_result.CopyChunk(result);
        }
		else {
			// With no earlier result, the reply itself becomes m_result, so later merges modify
			// the same object the callback receives.
			this.m_result = result;
			Debug.LogWarning("bsDBMasterConst.OnResponse Result is NULL!");
		}

		//===================================================
		//  後始末
		//===================================================
		// マスターの保存
		bool isMasterSave = false;
		// On both branches above, m_result.header now equals the reply's header.
		if (this.m_result.header.result != 1) {
			// マスター取得失敗
            Debug.LogWarning("bsDBMasterConst.OnResponse ERROR!");
        } else {
			// マスター取得成功
			this.IsEnable = true;

			// 保存チェック＆実行
			isMasterSave = true;	// 常時保存設定
			// The guard keeps the count from going negative; at zero it stays zero and the
			// completion message is logged.
			if (this.m_secondRequestCount > 0) {
				this.m_secondRequestCount--;
			}
			// Example: with the count at 1, a success takes it to 0 and logs completion; at 3, a
			// success takes it to 2 and logs the split message with 2.
			if (this.m_secondRequestCount == 0) {
                Debug.LogWarning("bsDBMasterConst.OnResponse (It completed the acquisition of master ConstDB)");
            } else {
                Debug.LogWarning("bsDBMasterConst.OnResponse (Split acquisition of master ConstDB: " + this.m_secondRequestCount + " )" );
            }
		}
		
		
		// Runs on success and on failure, but not after the scene-change early return; it receives
		// the reply as it arrived, not the merged m_result.
		if (this.m_callback != null) {
			this.m_callback(result);
		}
	}

	/// <summary>
	/// ローカルファイル名を取得
	/// </summary>
	/// <returns></returns>
	private string GetLocalFilePath()
	{
		// Name of the file for the merged Const master inside the master directory; bsDBMaster
		// uses master_v2_0.json and master_v2_1.json for the other tables.
		return bsSaveLoad.GetMasterDirectory() + "/masterConst_v2.json";
	}

	/// <summary>
	/// テーブル更新ファイル名を取得
	/// </summary>
	/// <returns></returns>
	private string GetLocalFilePath_tableUpdateDateConst()
	{
		// Update-date file for the Const tables, kept beside TableUpdateDate.json, which
		// bsDBMaster uses for the rest.
		return bsSaveLoad.GetMasterDirectory() + "/TableUpdateDateConst.json";
	}

	/// <summary>
	/// テーブル更新リスト保存
	/// </summary>
	/// <param name="TableUpdateDate">Table update date.</param>
	public void KeepTableUpdateDateConst(List<MasterTbResultProtocol.MASTER_RECORD_TableUpdateDate> TableUpdateDate)
	{
		// The kept list is emptied first, so each call replaces its contents instead of adding to
		// them; a null argument throws in the loop after this clear, which leaves the list empty.
		this.TableUpdateDateConst_saved.body.Clear();
		foreach(MasterTbResultProtocol.MASTER_RECORD_TableUpdateDate rcd in TableUpdateDate) {
			// Keeps only names that begin with Const, the exact complement of
			// bsDBMaster.KeepTableUpdateDate. Example: from ConstItemTable and ItemTable only
			// ConstItemTable stays here. A record with a null table_name throws a
			// NullReferenceException.
			if (rcd.table_name.StartsWith("Const")) {
				this.TableUpdateDateConst_saved.body.Add(rcd);
			}
		}
	}

	/// <summary>
	/// キープしたテーブル更新リスト取得
	/// </summary>
	/// <returns></returns>
	public List<MasterTbResultProtocol.MASTER_RECORD_TableUpdateDate> GetKeepedTableUpdateDateConst()
	{
		// Returns the kept list itself, not a copy, so the next KeepTableUpdateDateConst call
		// clears and refills what the caller holds.
		return this.TableUpdateDateConst_saved.body;
	}
}

/// <summary>
/// テーブル更新日時Const
/// </summary>
public class MASTER_RECORD_LIST_TableUpdateDateConst_saved
{
	public MASTER_RECORD_LIST_TableUpdateDateConst_saved()
	{
		// The list starts empty, so the keep and get methods never see null unless the public
		// setter replaces it.
		this.body = new List<MasterTbResultProtocol.MASTER_RECORD_TableUpdateDate>();
	}

	/// <summary>
	/// テーブル更新日時リスト
	/// </summary>
	public List<MasterTbResultProtocol.MASTER_RECORD_TableUpdateDate> body { get; set; }

}
