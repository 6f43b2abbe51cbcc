/*
 * Loads the game's data tables, each a ScriptableObject asset reached by a Resources path, and
 * exposes them as properties of a singleton holder built on bsSingleton. Create is the entry point
 * and must run before any table is read. It first runs CreateDownloadTable, which fills every
 * property through CreateTable and LoadPackage and ends by calling
 * Table.ConstTable.UpdateConstTable. It then calls Create on several Table types and sets up the
 * bsEffectUiManager singleton. The properties have private setters, so only this class assigns
 * them; they are null until Create runs, and Destroy sets the references it lists back to null.
 * LoadTableFromDownload is a separate static route that reads an .asset file under a fixed Assets
 * folder through LoadDownload.
 */
using System;

[Serializable]
public class gdTableHolder : bsSingleton<gdTableHolder>
{
	/// <summary>
	/// Does no loading, so every table property keeps its default null until Create is called;
	/// reading one before that returns null.
	/// </summary>
	public gdTableHolder()
	{
	}
	
	/// <summary>
	/// Each table property here is a read-only auto-property with a private setter.
	/// CreateDownloadTable assigns it from a Resources path under Table/, Destroy may set it back
	/// to null, and no code outside this class can write it.
	/// </summary>
	public Table.MvTable_ResponseCodeTable ResponseCode { get; private set; }
	/// <summary>
	/// Like the others, this holds whatever CreateTable returned, so a missing asset at
	/// Table/ResourceTable leaves it null rather than failing the load.
	/// </summary>
	public Table.MvTable_ResourceTable Resource { get; private set; }
	
	public Table.MvTable_AchievementTable Achievement { get; private set; }
	public Table.MvTable_VitalityBonusTable VitalityBonus { get; private set; }
	public Table.MvTable_ArmorTable Armor { get; private set; }
	public Table.MvTable_AssetBundleTable AssetBundle { get; private set; }
	public Table.MvTable_BoxDropPatternTable BoxDropPattern { get; private set; }
	public Table.MvTable_BoxTrapPatternTable BoxTrapPattern { get; private set; }
	public Table.MvTable_CustomUrlSchemeTable CustomUrlScheme { get; private set; }
	public Table.MvTable_DiceTable Dice { get; private set; }
	/// <summary>
	/// DungeonCate has the same type as DungeonCategory below and is loaded from the same
	/// Table/DungeonCategoryTable path; the two are filled by separate loads at different points in
	/// CreateDownloadTable.
	/// </summary>
	public Table.MvTable_DungeonCategoryTable DungeonCate { get; private set; }
	public Table.MvTable_DungeonCoopTable DungeonCoop { get; private set; }
	public Table.MvTable_DungeonDrawingTable DungeonDrawing { get; private set; }
	public Table.MvTable_DungeonRewardTable DungeonReward { get; private set; }
	public Table.MvTable_DungeonTable Dungeon { get; private set; }
	public Table.MvTable_DungeonChallengePointTable DungeonChallengePoint { get; private set; }
	public Table.MvTable_DungeonDifficultyTable DungeonDifficulty { get; private set; }
	/// <summary>
	/// Filled near the end of CreateDownloadTable, long after DungeonCate; code reading either
	/// property gets the result of loading Table/DungeonCategoryTable.
	/// </summary>
	public Table.MvTable_DungeonCategoryTable DungeonCategory { get; private set; }
	public Table.MvTable_FaceTable Face { get; private set; }
	public Table.MvTable_FloorTable Floor { get; private set; }
	public Table.MvTable_FloorRougeTable FloorRouge { get; private set; }
	public Table.MvTable_FloorSirenTable FloorSiren { get; private set; }
	public Table.MvTable_FloorTextTable FloorText { get; private set; }
	public Table.MvTable_GimmickTable Gimmick { get; private set; }
	public Table.MvTable_GimmickPatternTable GimmickPattern { get; private set; }
	public Table.MvTable_HelmTable Helm { get; private set; }
	public Table.MvTable_ItemTable Item { get; private set; }
	public Table.MvTable_ItemPlacePatternTable ItemPlacePattern { get; private set; }
	public Table.MvTable_JobTable Job { get; private set; }
	public Table.MvTable_LevelUpExpTable LevelUpExp { get; private set; }
	public Table.MvTable_LevelUpSpellTable LevelUpSpell { get; private set; }
	public Table.MvTable_LoginBonusTable LoginBonus { get; private set; }
	public Table.MvTable_LoginBonusGroupTable LoginBonusGroup { get; private set; }
	public Table.MvTable_MapChipTable MapChip { get; private set; }
	public Table.MvTable_MapColorTable MapColor { get; private set; }
	public Table.MvTable_MonsterTable Monster { get; private set; }
	public Table.MvTable_MonsterPartyTable MonsterParty { get; private set; }
	public Table.MvTable_MonsterPlacePatternTable MonsterPlacePattern { get; private set; }
	public Table.MvTable_MonsterSpellPatternTable MonsterSpellPattern { get; private set; }
	public Table.MvTable_MonsterTextPatternTable MonsterTextPattern { get; private set; }
	public Table.MvTable_MonsterTypeTable MonsterType { get; private set; }
	public Table.MvTable_MonsterBehaviorTable MonsterBehavior { get; private set; }
	public Table.MvTable_NpcEventTable NpcEvent { get; private set; }
	public Table.MvTable_NpcPartyTable NpcParty { get; private set; }
	public Table.MvTable_RaceTable Race { get; private set; }
	public Table.MvTable_ShieldTable Shield { get; private set; }
	public Table.MvTable_SpellTable Spell { get; private set; }
	public Table.MvTable_SpellGenreTable SpellGenre { get; private set; }
	public Table.MvTable_SpellMPRarityTable SpellMPRarity { get; private set; }
	public Table.MvTable_WeaponTable Weapon { get; private set; }
	public Table.MvTable_PedestalTable Pedestal { get; private set; }
	public Table.MvTable_SoundTable Sound { get; private set; }
	public Table.MvTable_SoundBGMTable SoundBGM { get; private set; }
	public Table.MvTable_SoundSETable SoundSE { get; private set; }
	
	public Table.MvTable_EffBattleTable EffBattle { get; private set; }
	public Table.MvTable_EquipTable Equip { get; private set; }
	public Table.MvTable_EffUiTable EffUi { get; private set; }
	
	/// <summary>
	/// Loaded from Table/StringTable in CreateDownloadTable, after the gift, buff and sex tables.
	/// </summary>
	public Table.MvTable_StringTable String { get; private set; }
	/// <summary>
	/// Despite Download in its type and path, this table is loaded through CreateTable and
	/// Resources.Load like the rest, not through LoadDownload.
	/// </summary>
	public Table.MvTable_StringDownloadTable StringDl { get; private set; }
	public Table.MvTable_StringGiftTable StringGift { get; private set; }
	public Table.MvTable_StringCreditTable StringCredit { get; private set; }
	public Table.MvTable_CharaNameTable CharaName { get; private set; }
	/// <summary>
	/// This property holds the loaded asset and is distinct from the Table.ConstTable name that
	/// CreateDownloadTable calls UpdateConstTable on; that call is made only after this property
	/// and the other tables have been assigned.
	/// </summary>
	public Table.MvTable_ConstTable ConstTable { get; private set; }
	public Table.MvTable_StatusTable Status { get; private set; }
	public Table.MvTable_SequenceTable Sequence { get; private set; }
	/// <summary>
	/// Senility and VitalityBonus are loaded near the end of CreateDownloadTable, after RankEvent,
	/// though they are declared among the earlier tables.
	/// </summary>
	public Table.MvTable_SenilityTable Senility { get; private set; }
	public Table.MvTable_BoltacItemListTable BoltacItemList { get; private set; }
	
	public Table.MvTable_IconTable Icon { get; private set; }
	public Table.MvTable_PoseTable Pose { get; private set; }
	public Table.MvTable_SkillTable Skill { get; private set; }
	
	public Table.MvTable_RarityTable Rarity { get; private set; }
	public Table.MvTable_RarityUpTable RarityUp { get; private set; }
	public Table.MvTable_AttributeTable Attribute { get; private set; }
	public Table.MvTable_GoodsReliefTable GoodsRelief { get; private set; }
	public Table.MvTable_GoodsEffectTable GoodsEffect { get; private set; }
	public Table.MvTable_GoodsExtensionTable GoodsExtension { get; private set; }
    /// <summary>
    /// The property name drops the Exp found in its type name and in its load path
    /// Table/UserLevelUpExpTable, so search by either form when tracing uses.
    /// </summary>
    public Table.MvTable_UserLevelUpExpTable UserLevelUp { get; private set; }
	
    public Table.MvTable_DungeonScenarioStringTable DungeonScenario { get; private set; }
	public Table.MvTable_DungeonObjectiveTable DungeonObjective { get; private set; }
	/// <summary>
	/// Keeps the spelling Tresure used by its type and by the path Table/TresureBoxTrapTable, so
	/// renaming the path alone would make the load return null.
	/// </summary>
	public Table.MvTable_TresureBoxTrapTable TresureBoxTrap { get; private set; }

	//処置
	public Table.MvTable_TreatmentTable Treatment { get; private set; }
	public Table.MvTable_TreatmentCorrectTable TreatmentCorrect { get; private set; }

	// チュートリアル
	public Table.MvTable_TutorialTable Tutorial { get; private set; }
	public Table.MvTable_TutorialGuideTable TutorialGuide { get; private set; }
	public Table.MvTable_TutorialRefIdTable TutorialRefId { get; private set; }
	public Table.MvTable_TutorialSequenceTable TutorialSequence { get; private set; }

	//協力プレイ
	public Table.MvTable_CoopRewardTable CoopReward { get; private set; }
	
	// ギフト
	public Table.MvTable_GiftTypeTable GiftType { get; private set; }
	public Table.MvTable_GiftContentsTypeTable GiftContentsType { get; private set; }
	
	// 加減率
	public Table.MvTable_BuffEffectTable BuffEffect { get; private set; }

	// フィギュア
	public Table.MvTable_FigureTable Figure { get; private set; }
	public Table.MvTable_FigureLotTable FigureLot { get; private set; }

	// サンプル
    public Table.MvTable_WebViewTable WebView { get; private set; }

    // ガチャ
	public Table.MvTable_GachaTable Gacha { get; private set; }
	public Table.MvTable_GachaBonusGroupTable GachaBonusGroup { get; private set; }
	public Table.MvTable_GachaBonusTable GachaBonus { get; private set; }
	public Table.MvTable_GachaBonusPointTable GachaBonusPoint { get; private set; }
	public Table.MvTable_PersonalityTable Personality { get; private set; }

    /* s--> [商品購入ウインドウテーブルデータ取得追加] */
    //! JEWEL関係のパラメータ
    public Table.MvTable_GoodsJewelTable GoodsJewel { get; private set; }
    /// <summary>
    /// CreateDownloadTable loads both this and GoodsJewel with no platform check, so both
    /// properties are filled on every platform where the assets exist.
    /// </summary>
    public Table.MvTable_GoodsJewelAndroidTable GoodsJewelAndroid { get; private set; }
    /* e--> [商品購入ウインドウテーブルデータ取得追加] */

	/* DB追加 */ 
	public Table.MvTable_SexTable Sex { get; private set; }

	/* s--> 「新ユーザエリア」チュートリアル対応 */
	// ページ表示系
	public Table.MvTable_TutorialPageTable TutorialPage { get; private set; }
	public Table.MvTable_TutorialPagePatternTable TutorialPagePattern { get; private set; }
	/* e--> 「新ユーザエリア」チュートリアル対応 */

	/* s--> ダンジョンマップテーブル追加 */
	public Table.MvTable_DungeonMapTable DungeonMap { get; private set; }
	/* e--> ダンジョンマップテーブル追加 */

	/* s--> DB追加 */
	// キャンペーンテーブル
	public Table.MvTable_CampaignTable Campaign { get; private set; }

    // メッセージウインドウ表示キャラクターテーブル
    public Table.MvTable_MessageWindowFaceTable MesWinFaceTable { get; private set; }
    //!< ダウンロード演出パターンテーブル
    public Table.MvTable_DownloadPagePatternTable DownloadPagePattern { get; private set; }

	/* s--> 拡張コンテンツ対応テーブル追加 */
	public Table.MvTable_ExtensionTable ExtensionTable { get; private set; }

	// 落とし穴トラップ
	public Table.MvTable_TransTrapPatternTable TransTrapPattern { get; private set; }
	/* e--> 拡張コンテンツ対応テーブル追加 */

    /* s--> 「ランキングイベント」対応 */
    // ランキングイベントテーブル
    public Table.MvTable_RankEventTable RankEvent { get; private set; }
    /* e--> 「ランキングイベント」対応 */

	//------------------------------------
	/// テーブル作成
	public void Create()
	{
		// Runs first so that every property is assigned from its Resources asset before the Table
		// Create calls and the UI effect manager below are set up.
		CreateDownloadTable();

		/* テーブル作成 */
		Table.eResponseCodeTable.Create();
		// The response-code Create calls come after the table load above, so ResponseCode is
		// already assigned when either of them runs.
		Table.eResponseCodeTable_BehaviorType.Create();

		// SoundBGM and SoundSE have already been loaded by the time these two Create calls run.
		Table.eSoundBGMTable.Create();
		Table.eSoundSETable.Create();

		// UI演出テーブルの作成
		bsSingleton<bsEffectUiManager>.CreateInstance();
		// CreateInstance is called on the bsSingleton type before Instance is read, so the manager
		// exists when its Create runs; this is the last step of Create.
		bsSingleton<bsEffectUiManager>.Instance.Create();
	}

	//------------------------------------
	// テーブル作成
	private void CreateDownloadTable()
	{
		// Each line hands a Resources path to CreateTable and stores the result in its property. A
		// load that finds nothing, or finds an asset of another type, yields null without an
		// exception, so a bad path shows up only when the property is later used.
		ResponseCode = CreateTable<Table.MvTable_ResponseCodeTable>(false, "Table/ResponseCodeTable");
		Resource = CreateTable<Table.MvTable_ResourceTable>(false, "Table/ResourceTable");

		// These loads read separate assets and none uses another's result, so their relative order
		// is free; the UpdateConstTable call stays at the end, after every property has been set.
		Achievement = CreateTable<Table.MvTable_AchievementTable>(false, "Table/AchievementTable");
		Armor = CreateTable<Table.MvTable_ArmorTable>(false, "Table/ArmorTable");
		AssetBundle = CreateTable<Table.MvTable_AssetBundleTable>(false, "Table/AssetBundleTable");
		BoxDropPattern = CreateTable<Table.MvTable_BoxDropPatternTable>(false, "Table/BoxDropPatternTable");
		BoxTrapPattern = CreateTable<Table.MvTable_BoxTrapPatternTable>(false, "Table/BoxTrapPatternTable");
		CustomUrlScheme = CreateTable<Table.MvTable_CustomUrlSchemeTable>(false, "Table/CustomUrlSchemeTable");
		Dice = CreateTable<Table.MvTable_DiceTable>(false, "Table/DiceTable");
		// Loads the same path as DungeonCategory later on, so changing the asset at
		// Table/DungeonCategoryTable affects both properties.
		DungeonCate = CreateTable<Table.MvTable_DungeonCategoryTable>(false, "Table/DungeonCategoryTable");
		DungeonCoop = CreateTable<Table.MvTable_DungeonCoopTable>(false, "Table/DungeonCoopTable");
		DungeonDrawing = CreateTable<Table.MvTable_DungeonDrawingTable>(false, "Table/DungeonDrawingTable");
		DungeonReward = CreateTable<Table.MvTable_DungeonRewardTable>(false, "Table/DungeonRewardTable");
		Dungeon = CreateTable<Table.MvTable_DungeonTable>(false, "Table/DungeonTable");
		Face = CreateTable<Table.MvTable_FaceTable>(false, "Table/FaceTable");
		Floor = CreateTable<Table.MvTable_FloorTable>(false, "Table/FloorTable");
		FloorRouge = CreateTable<Table.MvTable_FloorRougeTable>(false, "Table/FloorRougeTable");
		FloorSiren = CreateTable<Table.MvTable_FloorSirenTable>(false, "Table/FloorSirenTable");
		FloorText = CreateTable<Table.MvTable_FloorTextTable>(false, "Table/FloorTextTable");
		Gimmick = CreateTable<Table.MvTable_GimmickTable>(false, "Table/GimmickTable");
		GimmickPattern = CreateTable<Table.MvTable_GimmickPatternTable>(false, "Table/GimmickPatternTable");
		Helm = CreateTable<Table.MvTable_HelmTable>(false, "Table/HelmTable");
		Item = CreateTable<Table.MvTable_ItemTable>(false, "Table/ItemTable");
		ItemPlacePattern = CreateTable<Table.MvTable_ItemPlacePatternTable>(false, "Table/ItemPlacePatternTable");
		Job = CreateTable<Table.MvTable_JobTable>(false, "Table/JobTable");
		LevelUpExp = CreateTable<Table.MvTable_LevelUpExpTable>(false, "Table/LevelUpExpTable");
		LevelUpSpell = CreateTable<Table.MvTable_LevelUpSpellTable>(false, "Table/LevelUpSpellTable");
		LoginBonus = CreateTable<Table.MvTable_LoginBonusTable>(false, "Table/LoginBonusTable");
		LoginBonusGroup = CreateTable<Table.MvTable_LoginBonusGroupTable>(false, "Table/LoginBonusGroupTable");
		MapChip = CreateTable<Table.MvTable_MapChipTable>(false, "Table/MapChipTable");
		MapColor = CreateTable<Table.MvTable_MapColorTable>(false, "Table/MapColorTable");
		Monster = CreateTable<Table.MvTable_MonsterTable>(false, "Table/MonsterTable");
		MonsterParty = CreateTable<Table.MvTable_MonsterPartyTable>(false, "Table/MonsterPartyTable");
		MonsterPlacePattern = CreateTable<Table.MvTable_MonsterPlacePatternTable>(false, "Table/MonsterPlacePatternTable");
		MonsterSpellPattern = CreateTable<Table.MvTable_MonsterSpellPatternTable>(false, "Table/MonsterSpellPatternTable");
		MonsterTextPattern = CreateTable<Table.MvTable_MonsterTextPatternTable>(false, "Table/MonsterTextPatternTable");
		MonsterType = CreateTable<Table.MvTable_MonsterTypeTable>(false, "Table/MonsterTypeTable");
		MonsterBehavior = CreateTable<Table.MvTable_MonsterBehaviorTable>(false, "Table/MonsterBehaviorTable");
		NpcEvent = CreateTable<Table.MvTable_NpcEventTable>(false, "Table/NpcEventTable");
		NpcParty = CreateTable<Table.MvTable_NpcPartyTable>(false, "Table/NpcPartyTable");
		Race = CreateTable<Table.MvTable_RaceTable>(false, "Table/RaceTable");
		Shield = CreateTable<Table.MvTable_ShieldTable>(false, "Table/ShieldTable");
		Spell = CreateTable<Table.MvTable_SpellTable>(false, "Table/SpellTable");
		SpellGenre = CreateTable<Table.MvTable_SpellGenreTable>(false, "Table/SpellGenreTable");
		SpellMPRarity = CreateTable<Table.MvTable_SpellMPRarityTable>(false, "Table/SpellMPRarityTable");
		Weapon = CreateTable<Table.MvTable_WeaponTable>(false, "Table/WeaponTable");
		Pedestal = CreateTable<Table.MvTable_PedestalTable>(false, "Table/PedestalTable");
		
		EffBattle = CreateTable<Table.MvTable_EffBattleTable>(false, "Table/EffBattleTable");
		EffUi = CreateTable<Table.MvTable_EffUiTable>(false, "Table/EffUiTable");
		// Equip, EffUi and EffBattle are loaded here; EffUi is assigned well before Create sets up
		// bsEffectUiManager.
		Equip = CreateTable<Table.MvTable_EquipTable>(false, "Table/EquipTable");
		
		// StringDl, StringGift and StringCredit are separate string tables, loaded before the main
		// String table that comes later in this method.
		StringDl = CreateTable<Table.MvTable_StringDownloadTable>(false, "Table/StringDownloadTable");
		StringGift = CreateTable<Table.MvTable_StringGiftTable>(false, "Table/StringGiftTable");
		StringCredit = CreateTable<Table.MvTable_StringCreditTable>(false, "Table/StringCreditTable");
		CharaName = CreateTable<Table.MvTable_CharaNameTable>(false, "Table/CharaNameTable");
		// ConstTable is assigned here, before Table.ConstTable.UpdateConstTable runs at the end of
		// this method.
		ConstTable = CreateTable<Table.MvTable_ConstTable>(false, "Table/ConstTable");
		Status = CreateTable<Table.MvTable_StatusTable>(false, "Table/StatusTable");
		Sequence = CreateTable<Table.MvTable_SequenceTable>(false, "Table/SequenceTable");
		Sound = CreateTable<Table.MvTable_SoundTable>(false, "Table/SoundTable");
		SoundBGM = CreateTable<Table.MvTable_SoundBGMTable>(false, "Table/SoundBGMTable");
		SoundSE = CreateTable<Table.MvTable_SoundSETable>(false, "Table/SoundSETable");
		BoltacItemList = CreateTable<Table.MvTable_BoltacItemListTable>(false, "Table/BoltacItemListTable");
		
		Icon = CreateTable<Table.MvTable_IconTable>(false, "Table/IconTable");
		Pose = CreateTable<Table.MvTable_PoseTable>(false, "Table/PoseTable");
		Skill = CreateTable<Table.MvTable_SkillTable>(false, "Table/SkillTable");
		
		Rarity = CreateTable<Table.MvTable_RarityTable>(false, "Table/RarityTable");
		RarityUp = CreateTable<Table.MvTable_RarityUpTable>(false, "Table/RarityUpTable");
		Attribute = CreateTable<Table.MvTable_AttributeTable>(false, "Table/AttributeTable");
		GoodsEffect = CreateTable<Table.MvTable_GoodsEffectTable>(false, "Table/GoodsEffectTable");
		GoodsExtension = CreateTable<Table.MvTable_GoodsExtensionTable>(false, "Table/GoodsExtensionTable");
        GoodsRelief = CreateTable<Table.MvTable_GoodsReliefTable>(false, "Table/GoodsReliefTable");
        UserLevelUp = CreateTable<Table.MvTable_UserLevelUpExpTable>(false, "Table/UserLevelUpExpTable");

        DungeonScenario = CreateTable<Table.MvTable_DungeonScenarioStringTable>(false, "Table/DungeonScenarioStringTable");
		DungeonObjective = CreateTable<Table.MvTable_DungeonObjectiveTable>(false, "Table/DungeonObjectiveTable");
		TresureBoxTrap = CreateTable<Table.MvTable_TresureBoxTrapTable>(false, "Table/TresureBoxTrapTable");

		// 処置
		Treatment = CreateTable<Table.MvTable_TreatmentTable>(false, "Table/TreatmentTable");
		TreatmentCorrect = CreateTable<Table.MvTable_TreatmentCorrectTable>(false, "Table/TreatmentCorrectTable");

		// チュートリアル
		Tutorial = CreateTable<Table.MvTable_TutorialTable>(false, "Table/TutorialTable");
		TutorialGuide = CreateTable<Table.MvTable_TutorialGuideTable>(false, "Table/TutorialGuideTable");
		TutorialRefId = CreateTable<Table.MvTable_TutorialRefIdTable>(false, "Table/TutorialRefIdTable");

		// 協力プレイ
		CoopReward = CreateTable<Table.MvTable_CoopRewardTable>(false, "Table/CoopRewardTable");

		// フィギュア
		Figure = CreateTable<Table.MvTable_FigureTable>(false, "Table/FigureTable");
		// フィギュアロットテーブル	
		FigureLot = CreateTable<Table.MvTable_FigureLotTable>( false, "Table/FigureLotTable" );

		WebView = CreateTable<Table.MvTable_WebViewTable>(false, "Table/WebViewTable");

		// ガチャ
		Gacha = CreateTable<Table.MvTable_GachaTable>(false, "Table/GachaTable");
		GachaBonusGroup = CreateTable<Table.MvTable_GachaBonusGroupTable>(false, "Table/GachaBonusGroupTable");
		GachaBonus = CreateTable<Table.MvTable_GachaBonusTable>(false, "Table/GachaBonusTable");
		GachaBonusPoint = CreateTable<Table.MvTable_GachaBonusPointTable>(false, "Table/GachaBonusPointTable");
		// Personality is loaded among the gacha tables and cleared with them in Destroy.
		Personality = CreateTable<Table.MvTable_PersonalityTable>(false, "Table/PersonalityTable");
		// GiftContentsType is loaded before GiftType, the reverse of their declaration order;
		// since the loads are independent, either order gives the same properties.
		GiftContentsType = CreateTable<Table.MvTable_GiftContentsTypeTable>(false, "Table/GiftContentsTypeTable");
		GiftType = CreateTable<Table.MvTable_GiftTypeTable>(false, "Table/GiftTypeTable");

		// 加減率
		BuffEffect = CreateTable<Table.MvTable_BuffEffectTable>(false, "Table/BuffEffectTable");

		/* DB追加 */
		Sex = CreateTable<Table.MvTable_SexTable>(false, "Table/SexTable");

		// テーブルテーブル。
		String = CreateTable<Table.MvTable_StringTable>(true, "Table/StringTable");

		// チュートリアルシーケンス
		TutorialSequence = CreateTable<Table.MvTable_TutorialSequenceTable>(false, "Table/TutorialSequenceTable");

		/* s--> [商品購入ウインドウテーブルデータ取得追加] */
		//! JEWEL
		GoodsJewel = CreateTable<Table.MvTable_GoodsJewelTable>( false, "Table/GoodsJewelTable" );
		GoodsJewelAndroid = CreateTable<Table.MvTable_GoodsJewelAndroidTable>( false, "Table/GoodsJewelAndroidTable" );
		/* e--> [商品購入ウインドウテーブルデータ取得追加] */

		/* s--> 「新ユーザエリア」チュートリアル対応 */
		TutorialPage = CreateTable<Table.MvTable_TutorialPageTable>(false, "Table/TutorialPageTable");
		TutorialPagePattern = CreateTable<Table.MvTable_TutorialPagePatternTable>(false, "Table/TutorialPagePatternTable");
		/* e--> 「新ユーザエリア」チュートリアル対応 */

		/* s--> ダンジョンマップテーブル追加 */
		DungeonMap = CreateTable<Table.MvTable_DungeonMapTable>(false, "Table/DungeonMapTable");
		/* s--> DB追加 */
		//キャンペーンテーブル
		Campaign = CreateTable<Table.MvTable_CampaignTable>(false, "Table/CampaignTable");
        //メッセージウインドウ表示キャラクターテーブル
        MesWinFaceTable = CreateTable<Table.MvTable_MessageWindowFaceTable>(false, "Table/MessageWindowFaceTable");
        //ダウンロード演出パターンテーブル
        DownloadPagePattern = CreateTable<Table.MvTable_DownloadPagePatternTable>(false, "Table/DownloadPagePatternTable");

		/* s--> 拡張コンテンツ対応テーブル追加 */
		ExtensionTable = CreateTable<Table.MvTable_ExtensionTable>(false, "Table/ExtensionTable");

		// 落とし穴トラップ
		TransTrapPattern = CreateTable<Table.MvTable_TransTrapPatternTable>(false, "Table/TransTrapPatternTable");
		/* e--> 拡張コンテンツ対応テーブル追加 */

		/* s--> 「ランキングイベント」対応 */
		//ランキングテーブル
		RankEvent = CreateTable<Table.MvTable_RankEventTable>(false, "Table/RankEventTable");
		/* e--> 「ランキングイベント」対応 */

		// 正気度テーブル
		Senility = CreateTable<Table.MvTable_SenilityTable>(false, "Table/SenilityTable");

		//活力テーブル
		VitalityBonus = CreateTable<Table.MvTable_VitalityBonusTable>(false, "Table/VitalityBonusTable");

		//DB追加/変更 シナリオ、チュートリアルリワード処理復活 <ダンジョンテーブル>
		DungeonCategory = CreateTable<Table.MvTable_DungeonCategoryTable>(false, "Table/DungeonCategoryTable");

        //DB追加/変更 変動するダンジョンチャレンジポイントのテーブルを追加
        DungeonChallengePoint = CreateTable<Table.MvTable_DungeonChallengePointTable>( false, "Table/DungeonChallengePointTable" );

        // ダンジョン難易度テーブル
        DungeonDifficulty = CreateTable<Table.MvTable_DungeonDifficultyTable>( false, "Table/DungeonDifficultyTable" );

		// 定数テーブルを読み込みへ書き換えする
		Table.ConstTable.UpdateConstTable();
	}

	/// <summary>
	/// Loads the asset at path through LoadPackage and casts it with as, so a missing asset or one
	/// whose type is not T returns null instead of throwing. T never appears in the parameters, so
	/// each caller must name it explicitly as the table type it expects.
	/// </summary>
	private T CreateTable<T>( bool regident, string path ) where T : UnityEngine.ScriptableObject
	{
		return LoadPackage( path ) as T;
	}

	//--------------------------------------------------
	/// <summary>
	/// Static内部にロードしておくパッケージデータ。
	/// </summary>
	/// <returns>The package.</returns>
	/// <param name="path">Path.</param>
	static UnityEngine.Object LoadPackage( string path )
	{
		// Resources.Load takes a path relative to a Resources folder with no file extension, so
		// Table/ItemTable maps to an asset named ItemTable in a Table folder under Resources; it
		// returns null when nothing is found.
		return UnityEngine.Resources.Load(path);
	}

	//--------------------------------------------------
	/// <summary>
	/// ダウンロードからロードするタイプ
	/// </summary>
	/// <returns>The download.</returns>
	/// <param name="path">Path.</param>
	static UnityEngine.Object LoadDownload( string path )
	{
		// Builds a project-relative asset path: for path Table/StringTable it asks for
		// Assets/PROJ/Download/Table/StringTable.asset, typed as ScriptableObject.
		return UnityEngine.Resources.LoadAssetAtPath("Assets/PROJ/Download/"+path+".asset",typeof(UnityEngine.ScriptableObject));
	}
	
	//--------------------------------------------------
	/// <summary>
	/// テーブルテーブルをロードする
	/// </summary>
	/// <param name="path">Path.</param>
	public static UnityEngine.Object LoadTableFromDownload( string path )
	{
		// Public static wrapper over LoadDownload; the tables filled by CreateDownloadTable come
		// through LoadPackage, not this method, and this method assigns no property.
		return LoadDownload( path );
	}


	/// 破棄
	public void Destroy()
	{
		// Only drops references: the properties set to null below are not unloaded or destroyed,
		// and a later call to Create assigns them again from Resources.
		ResponseCode = null;
		Resource = null;
		Achievement = null;
		Armor = null;
		AssetBundle = null;
		BoxDropPattern = null;
		BoxTrapPattern = null;
		CustomUrlScheme = null;
		Dice = null;
		DungeonCate = null;
		DungeonCoop = null;
		DungeonDrawing = null;
		DungeonReward = null;
		Dungeon = null;
		Face = null;
		Floor = null;
		FloorRouge = null;
		FloorSiren = null;
		FloorText = null;
		Gimmick = null;
		GimmickPattern = null;
		Helm = null;
		Item = null;
		ItemPlacePattern = null;
		Job = null;
		LevelUpExp = null;
		LoginBonus = null;
		LoginBonusGroup = null;
		MapChip = null;
		MapColor = null;
		Monster = null;
		MonsterParty = null;
		MonsterPlacePattern = null;
		MonsterSpellPattern = null;
		MonsterTextPattern = null;
		MonsterType = null;
		MonsterBehavior = null;
		NpcEvent = null;
		NpcParty = null;
		Race = null;
		Shield = null;
		Spell = null;
		SpellGenre = null;
		Weapon = null;
		Pedestal = null;
		EffBattle = null;
		EffUi = null;
		
		// Setting these to null does not free the assets themselves; Unity releases
		// Resources-loaded assets only when they are unloaded, for example by
		// Resources.UnloadUnusedAssets once nothing else refers to them.
		StringDl = null;
		StringGift = null;
		StringCredit = null;
		CharaName = null;
		ConstTable = null;
		Status = null;
		Sequence = null;
		BoltacItemList = null;
		Sound = null;
		SoundBGM = null;
		SoundSE = null;
		
		Icon = null;
		Pose = null;
		Skill = null;
		
		Rarity = null;
		RarityUp = null;
		Attribute = null;
		GoodsEffect = null;
		GoodsExtension = null;
		GoodsRelief = null;
        UserLevelUp = null;
		
		// DungeonScenario, DungeonObjective and TresureBoxTrap are cleared as a group, just as
		// they are loaded together in CreateDownloadTable.
		DungeonScenario = null;
		DungeonObjective = null;
		TresureBoxTrap = null;

		Treatment = null;
		TreatmentCorrect = null;
		
		Tutorial = null;
		TutorialGuide = null;
		TutorialRefId = null;
		
		CoopReward = null;

		Figure = null;
		FigureLot = null;
		
		WebView = null;

		// ガチャ
		Gacha = null;
		GachaBonusGroup = null;
		GachaBonus = null;
		Personality = null;
		GiftContentsType = null;
		GiftType = null;

		BuffEffect = null;

		Sex = null;
		Senility = null;	
		VitalityBonus= null;	

		// DungeonCategory holds the result of loading the same path as DungeonCate, which is
		// cleared near the top of this method; clearing both drops this holder's references to
		// that table.
		DungeonCategory = null;

		TutorialSequence = null;

		/* s--> [商品購入ウインドウテーブルデータ取得追加] */
		 GoodsJewel = null;
		 GoodsJewelAndroid = null;
		/* e--> [商品購入ウインドウテーブルデータ取得追加] */
		
		 /* s--> 「新ユーザエリア」チュートリアル対応 */
		 TutorialPage = null;
		 // The tutorial page tables are cleared apart from the other tutorial tables above,
		 // mirroring their separate load block.
		 TutorialPagePattern = null;
		/* e--> 「新ユーザエリア」チュートリアル対応 */
		/* s--> ダンジョンマップテーブル追加 */ 
		DungeonMap = null;
		/* e--> ダンジョンマップテーブル追加 */ 
		
		/* s--> DB追加 */
		Campaign = null;
        // MesWinFaceTable is cleared alongside Campaign, matching the order in which
        // CreateDownloadTable loads them.
        MesWinFaceTable = null;
		/* s--> 拡張コンテンツ対応テーブル追加 */
		ExtensionTable = null;
		TransTrapPattern = null;
		RankEvent = null;
		/* e--> 拡張コンテンツ対応テーブル追加 */
        DungeonChallengePoint = null;
        // Last reference cleared here; code that reads a cleared property after Destroy gets null
        // until Create runs again, so it must check for null or call Create first.
        DungeonDifficulty = null;
	}
}
