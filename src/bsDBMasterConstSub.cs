/// <summary>
/// Base of bsDBMasterConst: keeps the constant tables in m_result and hands out each of them.
/// </summary>
public class bsDBMasterConstSub
{
	/// <summary>
	/// The kept constant tables. bsDBMasterConst starts it from the built-in tables and merges
	/// every answer into it.
	/// </summary>
	protected MasterConstTbResultProtocol m_result;

	/// <summary>
	/// Each getter hands back the matching field of m_result as it stands at the call, with no
	/// lookup or check. So a table replaced when an answer is merged in is seen by the next call,
	/// and a table never filled comes back as the default value the field holds. m_result is a
	/// reference that bsJsonMapper also tests for null, so calling any getter before it is assigned
	/// throws a NullReferenceException. bsNetReqCharaSell reads GOLD_TOTAL from this first table as
	/// the achievement type that a sale's gold counts toward.
	/// </summary>
	public MasterConstTbResultProtocol.MASTER_ConstAchievementTable_AchieveType Get_ConstAchievementTable_AchieveType() { return this.m_result.ConstAchievementTable_AchieveType; }
	public MasterConstTbResultProtocol.MASTER_ConstAchievementTable_a Get_ConstAchievementTable_a() { return this.m_result.ConstAchievementTable_a; }
	public MasterConstTbResultProtocol.MASTER_ConstArmorTable_a Get_ConstArmorTable_a() { return this.m_result.ConstArmorTable_a; }
	public MasterConstTbResultProtocol.MASTER_ConstAttributeTable_a Get_ConstAttributeTable_a() { return this.m_result.ConstAttributeTable_a; }
	public MasterConstTbResultProtocol.MASTER_ConstBoltacItemListTable_Currency Get_ConstBoltacItemListTable_Currency() { return this.m_result.ConstBoltacItemListTable_Currency; }
	public MasterConstTbResultProtocol.MASTER_ConstBuffEffectTable_a Get_ConstBuffEffectTable_a() { return this.m_result.ConstBuffEffectTable_a; }
	public MasterConstTbResultProtocol.MASTER_ConstCharaNameTable_a Get_ConstCharaNameTable_a() { return this.m_result.ConstCharaNameTable_a; }
	public MasterConstTbResultProtocol.MASTER_ConstDiceTable_a Get_ConstDiceTable_a() { return this.m_result.ConstDiceTable_a; }
	/// <summary>
	/// The dungeon category master is split over two fields, Category and Type, and each has its
	/// own getter. The item table below is split the same way.
	/// </summary>
	public MasterConstTbResultProtocol.MASTER_ConstDungeonCategoryTable_Category Get_ConstDungeonCategoryTable_Category() { return this.m_result.ConstDungeonCategoryTable_Category; }
	public MasterConstTbResultProtocol.MASTER_ConstDungeonCategoryTable_Type Get_ConstDungeonCategoryTable_Type() { return this.m_result.ConstDungeonCategoryTable_Type; }
	public MasterConstTbResultProtocol.MASTER_ConstDungeonMapTable_a Get_ConstDungeonMapTable_a() { return this.m_result.ConstDungeonMapTable_a; }
	public MasterConstTbResultProtocol.MASTER_ConstDungeonTable_RankEventType Get_ConstDungeonTable_RankEventType() { return this.m_result.ConstDungeonTable_RankEventType; }
	public MasterConstTbResultProtocol.MASTER_ConstDungeonTable_a Get_ConstDungeonTable_a() { return this.m_result.ConstDungeonTable_a; }
	public MasterConstTbResultProtocol.MASTER_ConstEquipLotTable_a Get_ConstEquipLotTable_a() { return this.m_result.ConstEquipLotTable_a; }
	public MasterConstTbResultProtocol.MASTER_ConstExtensionTable_a Get_ConstExtensionTable_a() { return this.m_result.ConstExtensionTable_a; }
	public MasterConstTbResultProtocol.MASTER_ConstFaceTable_a Get_ConstFaceTable_a() { return this.m_result.ConstFaceTable_a; }
	public MasterConstTbResultProtocol.MASTER_ConstFigureConditionTable_a Get_ConstFigureConditionTable_a() { return this.m_result.ConstFigureConditionTable_a; }
	public MasterConstTbResultProtocol.MASTER_ConstFigureLotTable_a Get_ConstFigureLotTable_a() { return this.m_result.ConstFigureLotTable_a; }
	public MasterConstTbResultProtocol.MASTER_ConstFigureTable_a Get_ConstFigureTable_a() { return this.m_result.ConstFigureTable_a; }
	public MasterConstTbResultProtocol.MASTER_ConstGachaBonusGroupTable_a Get_ConstGachaBonusGroupTable_a() { return this.m_result.ConstGachaBonusGroupTable_a; }
	public MasterConstTbResultProtocol.MASTER_ConstGachaBonusPointTable_a Get_ConstGachaBonusPointTable_a() { return this.m_result.ConstGachaBonusPointTable_a; }
	public MasterConstTbResultProtocol.MASTER_ConstGachaTable_a Get_ConstGachaTable_a() { return this.m_result.ConstGachaTable_a; }
	public MasterConstTbResultProtocol.MASTER_ConstGiftContentsTypeTable_a Get_ConstGiftContentsTypeTable_a() { return this.m_result.ConstGiftContentsTypeTable_a; }
	public MasterConstTbResultProtocol.MASTER_ConstGiftTypeTable_a Get_ConstGiftTypeTable_a() { return this.m_result.ConstGiftTypeTable_a; }
	public MasterConstTbResultProtocol.MASTER_ConstGoodsEffectTable_a Get_ConstGoodsEffectTable_a() { return this.m_result.ConstGoodsEffectTable_a; }
	public MasterConstTbResultProtocol.MASTER_ConstGoodsReliefTable_a Get_ConstGoodsReliefTable_a() { return this.m_result.ConstGoodsReliefTable_a; }
	/// <summary>
	/// Returns the item status table, which is a separate field from the two item table fields
	/// further down.
	/// </summary>
	public MasterConstTbResultProtocol.MASTER_ConstItemStatusTable_a Get_ConstItemStatusTable_a() { return this.m_result.ConstItemStatusTable_a; }
	public MasterConstTbResultProtocol.MASTER_ConstItemTable_Type Get_ConstItemTable_Type() { return this.m_result.ConstItemTable_Type; }
	public MasterConstTbResultProtocol.MASTER_ConstItemTable_a Get_ConstItemTable_a() { return this.m_result.ConstItemTable_a; }
	public MasterConstTbResultProtocol.MASTER_ConstJobTable_a Get_ConstJobTable_a() { return this.m_result.ConstJobTable_a; }
	public MasterConstTbResultProtocol.MASTER_ConstLevelUpExpTable_a Get_ConstLevelUpExpTable_a() { return this.m_result.ConstLevelUpExpTable_a; }
	public MasterConstTbResultProtocol.MASTER_ConstLoginBonusGroupTable_a Get_ConstLoginBonusGroupTable_a() { return this.m_result.ConstLoginBonusGroupTable_a; }
	public MasterConstTbResultProtocol.MASTER_ConstMonsterTable_a Get_ConstMonsterTable_a() { return this.m_result.ConstMonsterTable_a; }
	public MasterConstTbResultProtocol.MASTER_ConstPersonalityTable_a Get_ConstPersonalityTable_a() { return this.m_result.ConstPersonalityTable_a; }
	public MasterConstTbResultProtocol.MASTER_ConstRaceTable_a Get_ConstRaceTable_a() { return this.m_result.ConstRaceTable_a; }
	public MasterConstTbResultProtocol.MASTER_ConstRarityTable_a Get_ConstRarityTable_a() { return this.m_result.ConstRarityTable_a; }
	public MasterConstTbResultProtocol.MASTER_ConstSenilityTable_a Get_ConstSenilityTable_a() { return this.m_result.ConstSenilityTable_a; }
	public MasterConstTbResultProtocol.MASTER_ConstSexTable_a Get_ConstSexTable_a() { return this.m_result.ConstSexTable_a; }
	public MasterConstTbResultProtocol.MASTER_ConstShieldTable_a Get_ConstShieldTable_a() { return this.m_result.ConstShieldTable_a; }
	public MasterConstTbResultProtocol.MASTER_ConstSkillTable_a Get_ConstSkillTable_a() { return this.m_result.ConstSkillTable_a; }
	public MasterConstTbResultProtocol.MASTER_ConstSpellGenreTable_a Get_ConstSpellGenreTable_a() { return this.m_result.ConstSpellGenreTable_a; }
	public MasterConstTbResultProtocol.MASTER_ConstSpellMPRarityTable_a Get_ConstSpellMPRarityTable_a() { return this.m_result.ConstSpellMPRarityTable_a; }
	public MasterConstTbResultProtocol.MASTER_ConstStatusTable_a Get_ConstStatusTable_a() { return this.m_result.ConstStatusTable_a; }
	/// <summary>
	/// The only getter whose table name has no suffix. bsNetReqCharaSell reads GOLD_WALLET_MAX from
	/// it to cap the gold wallet after a sale.
	/// </summary>
	public MasterConstTbResultProtocol.MASTER_ConstTable Get_ConstTable() { return this.m_result.ConstTable; }
	public MasterConstTbResultProtocol.MASTER_ConstTutorialTable_a Get_ConstTutorialTable_a() { return this.m_result.ConstTutorialTable_a; }
	/// <summary>
	/// The getters mirror the Const fields of MasterConstTbResultProtocol.
	/// bsJsonMapper.ToJsonMasterConst numbers those fields by their order there, not by the order
	/// here, so a new table needs a field there and a getter here.
	/// </summary>
	public MasterConstTbResultProtocol.MASTER_ConstWeaponTable_a Get_ConstWeaponTable_a() { return this.m_result.ConstWeaponTable_a; }
}
