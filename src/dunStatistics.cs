/*
 * Declarations with no state and no logic: event identifiers for the input, action and reaction
 * phases, callback delegate signatures for dungeon object and party notifications, a two-value
 * operation enum, platform bit flags, string constants for achievements and one leaderboard, grid
 * attribute flags, grid tile kinds and point light kinds. Every member is a type or a compile-time
 * constant, so nothing here depends on call order. Where an enum value is not written, it is one
 * more than the member before it. Inserting a member therefore renumbers every later member of
 * that enum.
 */
using System;

//--------------------------------------------------------------------------
//---イベントID---
public enum EventId
{
	//全てのアクション開始前にquestEventIDを初期化
	NULL				=0,

    //------------------------------
	//----入力フェーズ
	//向く
	INP_MOVE,
	/// <summary>
	/// Input-phase members run from INP_MOVE = 1 (NULL holds 0) to INP_EQUIP = 11. The numbering
	/// then continues without a break into the action and reaction phases, so the phases fill the
	/// ranges 1-11, 12-21 and 22-36. A value's phase can be found by comparing it with the first
	/// member of the next phase.
	/// </summary>
	INP_TURN,
	INP_PHYSIC,
	INP_LONGRANGE,
	INP_ARROW,
	INP_ITEM,
	INP_SPELL,
	INP_OPENTB,
	INP_OPENST,
	INP_PICKUP,
	INP_EQUIP,

	//------------------------------
	//----アクションフェーズ
	//移動
	ACT_MOVE,
	/// <summary>
	/// Action values start at ACT_MOVE = 12, but spells, items and arrows are listed in a different
	/// order than in the input phase. INP_MOVE = 1 maps to ACT_MOVE = 12 (11 apart), while
	/// INP_ARROW = 5 maps to ACT_ARROW = 17 (12 apart). Adding a fixed offset to an input event
	/// does not give its action, so match members by name.
	/// </summary>
	ACT_PHYSIC,
	ACT_LONGRANGE,
	ACT_SPELL,
	ACT_ITEM,
	ACT_ARROW,
	ACT_OPENTB,
	ACT_OPENST,
	ACT_PICKUP,
	ACT_EQUIP,

	//------------------------------
	//----リアクションフェーズ
	//攻撃外した
	REAC_PHYSIC,
	/// <summary>
	/// Reaction values start at REAC_PHYSIC = 22, and this step-back variant is 23. The reaction
	/// phase has no member for move, turn or equip. It adds skill, gimmick, trap, switch and
	/// turn-end members that have no input or action counterpart, so the phases do not pair one to
	/// one.
	/// </summary>
	REAC_PHYSIC_STEP_BACK,
	//対象外射撃
	REAC_LONGRANGE,
	//矢で攻撃
	REAC_ARROW,
	//スペル外した
	REAC_SPELL,
	//アイテム使用
	REAC_ITEM,
	//スキル使用
	REAC_SKILL,
	//宝箱開けた
	REAC_OPENTB,
	//扉開けた
	REAC_OPENST,
	//ギミック反応
	REAC_GIMMICK,
	//トラップ作動（不可視→可視トラップ）
	REAC_TRAP_VISIBLE,
	//トラップ作動（可視→不可視トラップ）
	REAC_TRAP_INVISIBLE,
	//アイテム拾った
	REAC_PICKUP,
	//スイッチ入った
	REAC_SWITCH,
	//ターン終了
	REAC_TURNEND,
	/// <summary>
	/// MAX is 37, one past REAC_TURNEND, so it fits as the length of an array indexed by event id,
	/// with slot 0 for NULL. Any member added above it raises MAX and shifts every later value.
	/// </summary>
	MAX,
}
//--------------------------------------------------------------------------
public delegate void DunOpeBaseOnRemoveBase();
/// <summary>
/// Several of these delegates share a parameter list, such as the member-level and party-level Ant,
/// Rev and Sts popups. C# still treats each delegate as its own type, so an instance of one cannot
/// be stored in a variable of the other. A method or lambda, however, can be bound to either.
/// </summary>
public delegate void DunOpeBaseOnVisibleChange( bool visible );
public delegate void DunPartyOnHPChange( int memberIndex, int amount,bool disp,int attr,bool critical );
public delegate void DunPartyOnPopupTextStole( dunCalcCommand_STOLE cc );
public delegate void DunPartyOnPopupTextStm( dunCalcCommand_STAMINA cc, bool enable, bool disp );
public delegate void DunPartyOnPopupTextStmMax( dunCalcCommand_STAMINAMAX cc, bool enable, bool disp );
public delegate void DunPartyMemberOnPopupTextAnt( dunOpePartyApplyAnt info, bool enable, bool disp );
public delegate void DunPartyMemberOnPopupTextRev( dunOpePartyApplyRev info, bool enable, bool disp );
public delegate void DunPartyMemberOnPopupTextSts( dunOpePartyApplySts info, bool enable, bool disp );
public delegate void DunPartyOnPopupTextAnt( dunOpePartyApplyAnt info, bool enable, bool disp );
public delegate void DunPartyOnPopupTextRev( dunOpePartyApplyRev info, bool enable, bool disp );
public delegate void DunPartyOnPopupTextSts( dunOpePartyApplySts info, bool enable, bool disp );

/// <summary>
/// FLICK is 0 and TAP is 1, so a field of this type left at its default value reads as FLICK.
/// </summary>
public enum DUN_OPERATION
{
	FLICK,
	TAP,
}
//--------------------------------------------------------------------------
public delegate void ErrorCallback(BaseResultProtocol.HEADER baseHeader);
//--------------------------------------------------------------------------

/*
 * ゲームプラットフォーム
 */
[System.FlagsAttribute]
public enum GamePlatform
{
	/// <summary>
	/// Standalone is bit 0 (value 1), and PC, Mac and Linux each add one more bit on top of it: PC
	/// = 1|2, Mac = 1|4, Linux = 1|8. The lone bits 2, 4 and 8 have no names of their own. As a
	/// result, HasFlag(Standalone) is true for all three desktop values.
	/// </summary>
	Standalone = 1,
	/// <summary>
	/// HasFlag needs every bit of its argument. Mac (5) &amp; PC (3) gives 1, not 3, so
	/// Mac.HasFlag(PC) is false even though both carry the Standalone bit.
	/// </summary>
	PC = 3,
	Mac = 5,
	Linux = 9,
  	/// <summary>
  	/// Android through AppleTV are single bits from 16 up to 512 and hold no Standalone bit, so
  	/// they can be OR-ed with any desktop value without overlapping it.
  	/// </summary>
  	Android = 16,
	IOS = 32,
	WP8 = 64,
	Windows8 = 128,
	/// <summary>
	/// Steam (256) is a bit of its own and is combined with desktop values below. Steam alone
	/// carries no Standalone bit.
	/// </summary>
	Steam = 256,
	AppleTV = 512,

	//---組み合わせ---
	SteamPC		= PC | Steam,		//259
	/// <summary>
	/// Each combination keeps the desktop bits, so SteamMac passes both HasFlag(Mac) and
	/// HasFlag(Steam). SteamMac &amp; ~Steam gives back Mac (5).
	/// </summary>
	SteamMac	= Mac | Steam,		//261
	SteamLinux	= Linux | Steam,	//265
}

/// <summary>
/// String constants named after achievements, plus one leaderboard constant. Because they are
/// const, each value is copied into referencing code at compile time. Changing a value therefore
/// means recompiling every assembly that uses it. The constants can also serve as case labels in a
/// switch on a string.
/// </summary>
public static class GPGSIds
{
	/// <summary>
	/// The members are in no sorted order, so find a constant by its name rather than by its
	/// position.
	/// </summary>
	public const string achievement_oh_no_again = "<gpgs-id:achievement_oh_no_again>";
	public const string achievement_professional_killer = "<gpgs-id:achievement_professional_killer>";
	public const string achievement_champion_of_champions = "<gpgs-id:achievement_champion_of_champions>";
	public const string achievement_alahwis_gift = "<gpgs-id:achievement_alahwis_gift>";
	public const string achievement_magical_child = "<gpgs-id:achievement_magical_child>";
	public const string achievement_nothing_is_happened = "<gpgs-id:achievement_nothing_is_happened>";
	public const string achievement_expert_on_teleporter_chest_traps = "<gpgs-id:achievement_expert_on_teleporter_chest_traps>";
	public const string achievement_master_of_stun_device_chest_traps = "<gpgs-id:achievement_master_of_stun_device_chest_traps>";
	public const string achievement_i_dont_like_cobra_curse_chest_traps = "<gpgs-id:achievement_i_dont_like_cobra_curse_chest_traps>";
	public const string achievement_poor_adventurer = "<gpgs-id:achievement_poor_adventurer>";
	public const string achievement_i_dont_like_gas_bomb_chest_traps = "<gpgs-id:achievement_i_dont_like_gas_bomb_chest_traps>";
	public const string achievement_efficient_killer = "<gpgs-id:achievement_efficient_killer>";
	public const string achievement_beginner_killer = "<gpgs-id:achievement_beginner_killer>";
	public const string achievement_the_terror_of_possessed_monsters = "<gpgs-id:achievement_the_terror_of_possessed_monsters>";
	public const string achievement_the_terror_of_undead = "<gpgs-id:achievement_the_terror_of_undead>";
	public const string achievement_beginner_of_fortification = "<gpgs-id:achievement_beginner_of_fortification>";
	public const string achievement_amateur_of_progress = "<gpgs-id:achievement_amateur_of_progress>";
	/// <summary>
	/// Numbered families are scattered through the list as well: labyrinth visits run 10, 50, 100,
	/// 200, 500 and 1000, and adventurers acquired run 10, 50, 100, 500, 1000 and 2000. The number
	/// in each name is the only ordering.
	/// </summary>
	public const string achievement_10_visits_in_a_labyrinth = "<gpgs-id:achievement_10_visits_in_a_labyrinth>";
	public const string achievement_expert_on_cobra_curse_chest_traps = "<gpgs-id:achievement_expert_on_cobra_curse_chest_traps>";
	public const string achievement_keep_away_from_electric_shock_chest_traps = "<gpgs-id:achievement_keep_away_from_electric_shock_chest_traps>";
	public const string achievement_expert_on_possessed_monsters = "<gpgs-id:achievement_expert_on_possessed_monsters>";
	public const string achievement_i_can_not_decide = "<gpgs-id:achievement_i_can_not_decide>";
	public const string achievement_the_terror_of_animals = "<gpgs-id:achievement_the_terror_of_animals>";
	public const string achievement_gods_hand = "<gpgs-id:achievement_gods_hand>";
	public const string achievement_expert_of_fortification = "<gpgs-id:achievement_expert_of_fortification>";
	public const string achievement_to_the_dust_we_shall_return = "<gpgs-id:achievement_to_the_dust_we_shall_return>";
	public const string achievement_legend_of_fortification = "<gpgs-id:achievement_legend_of_fortification>";
	public const string achievement_i_have_problems_with_gas_bomb_chest_traps = "<gpgs-id:achievement_i_have_problems_with_gas_bomb_chest_traps>";
	public const string achievement_novice_of_fortification = "<gpgs-id:achievement_novice_of_fortification>";
	public const string achievement_expert_on_gas_bomb_chest_traps = "<gpgs-id:achievement_expert_on_gas_bomb_chest_traps>";
	public const string achievement_knock_out = "<gpgs-id:achievement_knock_out>";
	public const string achievement_master_of_stone_arrow_chest_traps = "<gpgs-id:achievement_master_of_stone_arrow_chest_traps>";
	public const string achievement_the_terror_of_mages = "<gpgs-id:achievement_the_terror_of_mages>";
	public const string achievement_professional_explorer = "<gpgs-id:achievement_professional_explorer>";
	public const string achievement_novice_bargain_hunter = "<gpgs-id:achievement_novice_bargain_hunter>";
	public const string achievement_amateur_of_gas_bomb_chest_traps = "<gpgs-id:achievement_amateur_of_gas_bomb_chest_traps>";
	public const string achievement_expert_on_mythic_monsters = "<gpgs-id:achievement_expert_on_mythic_monsters>";
	public const string achievement_animal_slayer = "<gpgs-id:achievement_animal_slayer>";
	public const string achievement_i_dont_like_teleporter_chest_traps = "<gpgs-id:achievement_i_dont_like_teleporter_chest_traps>";
	public const string achievement_the_terror_of_insects = "<gpgs-id:achievement_the_terror_of_insects>";
	public const string achievement_2000_adventurers_acquired = "<gpgs-id:achievement_2000_adventurers_acquired>";
	public const string achievement_fight_is_very_tiring = "<gpgs-id:achievement_fight_is_very_tiring>";
	public const string achievement_ash_ash_and_ash_again = "<gpgs-id:achievement_ash_ash_and_ash_again>";
	public const string achievement_expert_on_demons = "<gpgs-id:achievement_expert_on_demons>";
	public const string achievement_nothing_lasts_forever = "<gpgs-id:achievement_nothing_lasts_forever>";
	public const string achievement_arise_from_the_dead = "<gpgs-id:achievement_arise_from_the_dead>";
	public const string achievement_expert_on_animals = "<gpgs-id:achievement_expert_on_animals>";
	public const string achievement_come_back = "<gpgs-id:achievement_come_back>";
	public const string achievement_mages_slayer = "<gpgs-id:achievement_mages_slayer>";
	public const string achievement_precision_hit = "<gpgs-id:achievement_precision_hit>";
	public const string achievement_be_quiet = "<gpgs-id:achievement_be_quiet>";
	public const string achievement_help_i_cant_move = "<gpgs-id:achievement_help_i_cant_move>";
	public const string achievement_50_adventurers_acquired = "<gpgs-id:achievement_50_adventurers_acquired>";
	public const string achievement_2_months_in_game = "<gpgs-id:achievement_2_months_in_game>";
	public const string achievement_expert_on_thieves = "<gpgs-id:achievement_expert_on_thieves>";
	public const string achievement_amateur_explorer = "<gpgs-id:achievement_amateur_explorer>";
	public const string achievement_master_of_cobra_curse_chest_traps = "<gpgs-id:achievement_master_of_cobra_curse_chest_traps>";
	public const string achievement_expert_on_undead = "<gpgs-id:achievement_expert_on_undead>";
	public const string achievement_dont_cry_its_only_game = "<gpgs-id:achievement_dont_cry_its_only_game>";
	public const string achievement_possessed_monsters_slayer = "<gpgs-id:achievement_possessed_monsters_slayer>";
	public const string achievement_i_am_not_poor = "<gpgs-id:achievement_i_am_not_poor>";
	public const string achievement_famous_explorer = "<gpgs-id:achievement_famous_explorer>";
	public const string achievement_expert_on_poison_chest_traps = "<gpgs-id:achievement_expert_on_poison_chest_traps>";
	public const string achievement_i_dont_like_electric_shock_chest_traps = "<gpgs-id:achievement_i_dont_like_electric_shock_chest_traps>";
	public const string achievement_priests_slayer = "<gpgs-id:achievement_priests_slayer>";
	public const string achievement_another_hero_is_turned_into_dust = "<gpgs-id:achievement_another_hero_is_turned_into_dust>";
	public const string achievement_watch_your_steps = "<gpgs-id:achievement_watch_your_steps>";
	public const string achievement_easy_learning = "<gpgs-id:achievement_easy_learning>";
	public const string achievement_keep_away_from_alarm_chest_traps = "<gpgs-id:achievement_keep_away_from_alarm_chest_traps>";
	public const string achievement_i_can_buy_everything = "<gpgs-id:achievement_i_can_buy_everything>";
	public const string achievement_undead_slayer = "<gpgs-id:achievement_undead_slayer>";
	/// <summary>
	/// The reach_rank constants cover ranks 2 to 13, but rank 6 and rank 9 are declared much
	/// further down.
	/// </summary>
	public const string achievement_reach_rank_2 = "<gpgs-id:achievement_reach_rank_2>";
	public const string achievement_reach_rank_3 = "<gpgs-id:achievement_reach_rank_3>";
	public const string achievement_reach_rank_4 = "<gpgs-id:achievement_reach_rank_4>";
	public const string achievement_reach_rank_5 = "<gpgs-id:achievement_reach_rank_5>";
	public const string achievement_expert_on_stone_arrow_chest_traps = "<gpgs-id:achievement_expert_on_stone_arrow_chest_traps>";
	public const string achievement_reach_rank_7 = "<gpgs-id:achievement_reach_rank_7>";
	public const string achievement_reach_rank_8 = "<gpgs-id:achievement_reach_rank_8>";
	public const string achievement_the_terror_of_fighters = "<gpgs-id:achievement_the_terror_of_fighters>";
	public const string achievement_10_adventurers_acquired = "<gpgs-id:achievement_10_adventurers_acquired>";
	public const string achievement_the_terror_of_giants = "<gpgs-id:achievement_the_terror_of_giants>";
	public const string achievement_1000_visits_in_a_labyrinth = "<gpgs-id:achievement_1000_visits_in_a_labyrinth>";
	public const string achievement_death_is_not_scary = "<gpgs-id:achievement_death_is_not_scary>";
	public const string achievement_more_deaths_its_mean_nothing = "<gpgs-id:achievement_more_deaths_its_mean_nothing>";
	public const string achievement_amateur_of_devil_eye_chest_traps = "<gpgs-id:achievement_amateur_of_devil_eye_chest_traps>";
	public const string achievement_expert_on_fighters = "<gpgs-id:achievement_expert_on_fighters>";
	public const string achievement_amateur_of_stun_device_chest_traps = "<gpgs-id:achievement_amateur_of_stun_device_chest_traps>";
	public const string achievement_expert_on_mages = "<gpgs-id:achievement_expert_on_mages>";
	public const string achievement_oops = "<gpgs-id:achievement_oops>";
	public const string achievement_the_terror_of_mythic_monsters = "<gpgs-id:achievement_the_terror_of_mythic_monsters>";
	public const string achievement_1000_adventurers_acquired = "<gpgs-id:achievement_1000_adventurers_acquired>";
	public const string achievement_reach_rank_10 = "<gpgs-id:achievement_reach_rank_10>";
	public const string achievement_reach_rank_11 = "<gpgs-id:achievement_reach_rank_11>";
	public const string achievement_reach_rank_12 = "<gpgs-id:achievement_reach_rank_12>";
	public const string achievement_reach_rank_13 = "<gpgs-id:achievement_reach_rank_13>";
	public const string achievement_expert_on_bomb_chest_traps = "<gpgs-id:achievement_expert_on_bomb_chest_traps>";
	public const string achievement_amateur_of_alarm_chest_traps = "<gpgs-id:achievement_amateur_of_alarm_chest_traps>";
	public const string achievement_the_terror_of_warewolves = "<gpgs-id:achievement_the_terror_of_warewolves>";
	public const string achievement_my_revenge_will_be_sweet = "<gpgs-id:achievement_my_revenge_will_be_sweet>";
	public const string achievement_i_feel_better = "<gpgs-id:achievement_i_feel_better>";
	public const string achievement_oh_no_im_dead_again = "<gpgs-id:achievement_oh_no_im_dead_again>";
	public const string achievement_amateur_killer = "<gpgs-id:achievement_amateur_killer>";
	public const string achievement_purse_full_of_gold = "<gpgs-id:achievement_purse_full_of_gold>";
	public const string achievement_turned_into_ashes = "<gpgs-id:achievement_turned_into_ashes>";
	public const string achievement_bow__extension_of_the_arm = "<gpgs-id:achievement_bow__extension_of_the_arm>";
	public const string achievement_50_visits_in_a_labyrinth = "<gpgs-id:achievement_50_visits_in_a_labyrinth>";
	public const string achievement_you_only_live_once = "<gpgs-id:achievement_you_only_live_once>";
	public const string achievement_im_the_best = "<gpgs-id:achievement_im_the_best>";
	public const string achievement_expert_on_electric_shock_chest_traps = "<gpgs-id:achievement_expert_on_electric_shock_chest_traps>";
	public const string achievement_stand_in_front_of_the_fear = "<gpgs-id:achievement_stand_in_front_of_the_fear>";
	/// <summary>
	/// This is the only member whose name starts with leaderboard_. Every other member starts with
	/// achievement_, so the prefix tells the two kinds apart.
	/// </summary>
	public const string leaderboard_gameplay_stats = "<gpgs-id:leaderboard_gameplay_stats>";
	public const string achievement_where_am_i = "<gpgs-id:achievement_where_am_i>";
	public const string achievement_i_lost_all_my_party = "<gpgs-id:achievement_i_lost_all_my_party>";
	public const string achievement_invincible_killer = "<gpgs-id:achievement_invincible_killer>";
	public const string achievement_professional_of_fortification = "<gpgs-id:achievement_professional_of_fortification>";
	public const string achievement_warevolves_slayer = "<gpgs-id:achievement_warevolves_slayer>";
	public const string achievement_i_dont_like_devil_eye_chest_traps = "<gpgs-id:achievement_i_dont_like_devil_eye_chest_traps>";
	public const string achievement_i_have_problems_with_posion_dark_chest_traps = "<gpgs-id:achievement_i_have_problems_with_posion_dark_chest_traps>";
	public const string achievement_beginner_bargain_hunter = "<gpgs-id:achievement_beginner_bargain_hunter>";
	public const string achievement_master_of_bomb_chest_traps = "<gpgs-id:achievement_master_of_bomb_chest_traps>";
	public const string achievement_basilisk_gaze = "<gpgs-id:achievement_basilisk_gaze>";
	public const string achievement_the_terror_of_thieves = "<gpgs-id:achievement_the_terror_of_thieves>";
	public const string achievement_its_a_little_time_till_morning = "<gpgs-id:achievement_its_a_little_time_till_morning>";
	public const string achievement_thieves_slayer = "<gpgs-id:achievement_thieves_slayer>";
	public const string achievement_one_more_death = "<gpgs-id:achievement_one_more_death>";
	public const string achievement_expert_on_dragons = "<gpgs-id:achievement_expert_on_dragons>";
	public const string achievement_famous_bargain_hunter = "<gpgs-id:achievement_famous_bargain_hunter>";
	public const string achievement_expert_on_priests = "<gpgs-id:achievement_expert_on_priests>";
	public const string achievement_master_of_magic = "<gpgs-id:achievement_master_of_magic>";
	public const string achievement_200_visits_in_a_labyrinth = "<gpgs-id:achievement_200_visits_in_a_labyrinth>";
	public const string achievement_master_of_gas_bomb_chest_traps = "<gpgs-id:achievement_master_of_gas_bomb_chest_traps>";
	public const string achievement_100_adventurers_acquired = "<gpgs-id:achievement_100_adventurers_acquired>";
	public const string achievement_legendary_killer = "<gpgs-id:achievement_legendary_killer>";
	public const string achievement_i_dont_like_alarm_chest_traps = "<gpgs-id:achievement_i_dont_like_alarm_chest_traps>";
	public const string achievement_i_have_problems_with_alarm_chest_traps = "<gpgs-id:achievement_i_have_problems_with_alarm_chest_traps>";
	public const string achievement_nothing_is_unknown_for_me = "<gpgs-id:achievement_nothing_is_unknown_for_me>";
	public const string achievement_amateur_of_fortification = "<gpgs-id:achievement_amateur_of_fortification>";
	public const string achievement_gold_gold_gold = "<gpgs-id:achievement_gold_gold_gold>";
	public const string achievement_legendary_bargain_hunter = "<gpgs-id:achievement_legendary_bargain_hunter>";
	public const string achievement_expert_on_giants = "<gpgs-id:achievement_expert_on_giants>";
	public const string achievement_i_have_problems_with_stun_device_chest_traps = "<gpgs-id:achievement_i_have_problems_with_stun_device_chest_traps>";
	public const string achievement_to_be_or_not_to_be = "<gpgs-id:achievement_to_be_or_not_to_be>";
	public const string achievement_novice_killer = "<gpgs-id:achievement_novice_killer>";
	public const string achievement_500_adventurers_acquired = "<gpgs-id:achievement_500_adventurers_acquired>";
	public const string achievement_lets_go_sleep = "<gpgs-id:achievement_lets_go_sleep>";
	public const string achievement_expert_on_alarm_chest_traps = "<gpgs-id:achievement_expert_on_alarm_chest_traps>";
	public const string achievement_what_a_sweet_lullaby = "<gpgs-id:achievement_what_a_sweet_lullaby>";
	public const string achievement_dragons_slayer = "<gpgs-id:achievement_dragons_slayer>";
	public const string achievement_novice_of_progress = "<gpgs-id:achievement_novice_of_progress>";
	public const string achievement_smart_student = "<gpgs-id:achievement_smart_student>";
	public const string achievement_insects_slayer = "<gpgs-id:achievement_insects_slayer>";
	public const string achievement_reach_rank_6 = "<gpgs-id:achievement_reach_rank_6>";
	public const string achievement_master_of_devil_eye_chest_traps = "<gpgs-id:achievement_master_of_devil_eye_chest_traps>";
	public const string achievement_reach_rank_9 = "<gpgs-id:achievement_reach_rank_9>";
	public const string achievement_novice_explorer = "<gpgs-id:achievement_novice_explorer>";
	public const string achievement_demons_slayer = "<gpgs-id:achievement_demons_slayer>";
	public const string achievement_im_a_legend = "<gpgs-id:achievement_im_a_legend>";
	public const string achievement_500_visits_in_a_labyrinth = "<gpgs-id:achievement_500_visits_in_a_labyrinth>";
	public const string achievement_i_like_to_be_petrified = "<gpgs-id:achievement_i_like_to_be_petrified>";
	public const string achievement_amateur_of_electric_shock_chest_traps = "<gpgs-id:achievement_amateur_of_electric_shock_chest_traps>";
	public const string achievement_amateur_of_bomb_chest_traps = "<gpgs-id:achievement_amateur_of_bomb_chest_traps>";
	public const string achievement_i_dont_like_stun_device_chest_traps = "<gpgs-id:achievement_i_dont_like_stun_device_chest_traps>";
	public const string achievement_its_hard_to_move = "<gpgs-id:achievement_its_hard_to_move>";
	public const string achievement_beginner_of_progress = "<gpgs-id:achievement_beginner_of_progress>";
	public const string achievement_expert_on_devil_eye_chest_traps = "<gpgs-id:achievement_expert_on_devil_eye_chest_traps>";
	public const string achievement_giants_slayer = "<gpgs-id:achievement_giants_slayer>";
	public const string achievement_only_5_minutes_more_please = "<gpgs-id:achievement_only_5_minutes_more_please>";
	public const string achievement_hard_to_approach = "<gpgs-id:achievement_hard_to_approach>";
	public const string achievement_know_how_to_hit = "<gpgs-id:achievement_know_how_to_hit>";
	public const string achievement_professional_bargain_hunter = "<gpgs-id:achievement_professional_bargain_hunter>";
	public const string achievement_nobody_can_beat_me = "<gpgs-id:achievement_nobody_can_beat_me>";
	public const string achievement_amateur_of_stone_arrow_chest_traps = "<gpgs-id:achievement_amateur_of_stone_arrow_chest_traps>";
	public const string achievement_famous_killer = "<gpgs-id:achievement_famous_killer>";
	public const string achievement_amateur_bargain_hunter = "<gpgs-id:achievement_amateur_bargain_hunter>";
	public const string achievement_i_dont_like_posion_dart_chest_traps = "<gpgs-id:achievement_i_dont_like_posion_dart_chest_traps>";
	public const string achievement_the_terror_of_dragons = "<gpgs-id:achievement_the_terror_of_dragons>";
	public const string achievement_beginner_explorer = "<gpgs-id:achievement_beginner_explorer>";
	public const string achievement_expert_on_stun_device_chest_traps = "<gpgs-id:achievement_expert_on_stun_device_chest_traps>";
	public const string achievement_the_terror_of_priests = "<gpgs-id:achievement_the_terror_of_priests>";
	public const string achievement_1_month_in_game = "<gpgs-id:achievement_1_month_in_game>";
	public const string achievement_amateur_of_poison_chest_traps = "<gpgs-id:achievement_amateur_of_poison_chest_traps>";
	public const string achievement_expert_on_warewolves = "<gpgs-id:achievement_expert_on_warewolves>";
	public const string achievement_keep_away_from_cobra_curse_chest_traps = "<gpgs-id:achievement_keep_away_from_cobra_curse_chest_traps>";
	public const string achievement_im_made_of_stone = "<gpgs-id:achievement_im_made_of_stone>";
	public const string achievement_100_visits_in_a_labyrinth = "<gpgs-id:achievement_100_visits_in_a_labyrinth>";
	public const string achievement_there_are_so_many_possibilities = "<gpgs-id:achievement_there_are_so_many_possibilities>";
	public const string achievement_i_am_at_full_strength = "<gpgs-id:achievement_i_am_at_full_strength>";
	public const string achievement_amateur_of_cobra_curse_chest_traps = "<gpgs-id:achievement_amateur_of_cobra_curse_chest_traps>";
	public const string achievement_i_have_problems_with_cobra_curse_chest_traps = "<gpgs-id:achievement_i_have_problems_with_cobra_curse_chest_traps>";
	public const string achievement_from_ashes_you_are_created = "<gpgs-id:achievement_from_ashes_you_are_created>";
	public const string achievement_the_sorcerers_apprentice = "<gpgs-id:achievement_the_sorcerers_apprentice>";
	public const string achievement_brave_warrior = "<gpgs-id:achievement_brave_warrior>";
	public const string achievement_master_of_revitalization = "<gpgs-id:achievement_master_of_revitalization>";
	public const string achievement_amateur_of_teleporter_chest_traps = "<gpgs-id:achievement_amateur_of_teleporter_chest_traps>";
	public const string achievement_more_experience = "<gpgs-id:achievement_more_experience>";
	public const string achievement_expert_on_insects = "<gpgs-id:achievement_expert_on_insects>";
	public const string achievement_fighters_slayer = "<gpgs-id:achievement_fighters_slayer>";
	public const string achievement_like_a_phoenix = "<gpgs-id:achievement_like_a_phoenix>";
	public const string achievement_gold_rush = "<gpgs-id:achievement_gold_rush>";
	public const string achievement_mythic_monsters_slayer = "<gpgs-id:achievement_mythic_monsters_slayer>";
	public const string achievement_the_terror_of_demons = "<gpgs-id:achievement_the_terror_of_demons>";
}
//--------------------------------------------------------------------------
public delegate bool GridCondition(GridSimu grid, bsPoint point);

/// <summary>
/// TRAP, OBJECT and CHARA take bits 0 to 2 (values 1, 2 and 4). The values then skip 8 and resume
/// at DETECT = 16, TOUCH = 32 and AROUND = 64. Combine flags with | (for example TRAP | CHARA = 5)
/// and test them with &amp;. A value of 0 means no flag is set, and 0 has no name here.
/// </summary>
[System.FlagsAttribute]
public enum GRID_ATTR
{
	TRAP		= (1<<0),
	OBJECT		= (1<<1),
	CHARA		= (1<<2),
	/// <summary>
	/// The lower group TRAP | OBJECT | CHARA masks to 7 and the upper group DETECT | TOUCH | AROUND
	/// masks to 112. Because the groups do not overlap, value &amp; 7 and value &amp; 112 split a
	/// combined value cleanly.
	/// </summary>
	DETECT		= (1<<4),
	TOUCH		= (1<<5),
	AROUND		= (1<<6),
}
/// <summary>
/// Tile kinds run consecutively from WALL = 0 to STAIRS_D = 3, and MAX = 4 is their count. OUT,
/// NULL and NONE come after MAX and are set explicitly to WALL, so they add no slot and MAX remains
/// a valid array length.
/// </summary>
public enum GRID_TYPE
{
	WALL = 0,					// 壁
	/// <summary>
	/// Every non-wall kind is 1 to 3, so a test such as type != GRID_TYPE.WALL accepts passages and
	/// both stair kinds.
	/// </summary>
	PASS,						// 通路
	STAIRS_U,					// 上り階段
	STAIRS_D,					// 下り階段
	MAX,
	// 通れないグリッドを読む側の名前 (どれも壁)
	OUT = WALL,
	/// <summary>
	/// OUT, NULL and NONE share WALL's value of 0, so a switch may use only one of these four names
	/// as a case label, since two would be duplicate cases. ToString on 0 may return any of the
	/// four names, so code should not rely on the printed name.
	/// </summary>
	NULL = WALL,
	NONE = WALL,
}
/// <summary>
/// CHARA is 0, MAGIC is 1 and MAX = 2 is the count, on an explicit int base. A new kind belongs
/// above MAX so that the count stays right.
/// </summary>
public enum DUN_POINT_LIGHT_TYPE : int
{
	CHARA = 0,
	MAGIC,						// スペル
	
	MAX,
}
