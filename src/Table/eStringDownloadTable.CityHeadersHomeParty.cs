/*
 * Exposes a long set of named integer entries from table as static, read-only properties of
 * eStringDownloadTable, so callers can write eStringDownloadTable.CITY_HeaderTown instead of
 * reaching into table themselves. Each getter is a single expression that reads the member of
 * table with exactly the same name at the moment of the call and returns that System.Int32
 * unchanged. No value is stored, computed, converted or checked here. The class is static and
 * partial, so no instance is needed, and other parts of the same class can add more properties of
 * this shape. Every property is independent of the others, so their order in the file does not
 * affect the program.
 */
using System;
using UnityEngine;

namespace Table
{
	/// <summary>
	/// アセットでdataを持たないテーブルからの参照用クラス
	/// </summary>
	public static partial class eStringDownloadTable
	{

		/// <summary>
		/// NULL is an ordinary identifier, not the null literal, because C# keywords are lower
		/// case. Like every entry here it returns an int, which can never be null. A caller
		/// comparing against NULL is comparing two numbers, not testing a reference.
		/// </summary>
		public static System.Int32 NULL { get { return (table.NULL); } }
		/// <summary>
		/// Every name from here through CITY_HeaderReserve19 carries the CITY_Header prefix. Each
		/// getter evaluates table.&lt;same name&gt; again on every access rather than keeping a
		/// copy, so a change to that member inside table appears on the next read. A caller that
		/// saves the result in a local keeps the value from the moment it read it.
		/// </summary>
		public static System.Int32 CITY_HeaderButtonBack { get { return (table.CITY_HeaderButtonBack); } }
		public static System.Int32 CITY_HeaderTown { get { return (table.CITY_HeaderTown); } }
		public static System.Int32 CITY_HeaderMail { get { return (table.CITY_HeaderMail); } }
		/// <summary>
		/// The property name and the table member it reads are written out separately in each line.
		/// Renaming CITY_HeaderGilgamesh on one side only leaves the other name unresolved or
		/// pointing elsewhere, and the file then fails to compile or forwards the wrong entry.
		/// </summary>
		public static System.Int32 CITY_HeaderGilgamesh { get { return (table.CITY_HeaderGilgamesh); } }
		public static System.Int32 CITY_HeaderQuest { get { return (table.CITY_HeaderQuest); } }
		public static System.Int32 CITY_HeaderItem { get { return (table.CITY_HeaderItem); } }
		/// <summary>
		/// These properties have getters and no setters, so code outside can read
		/// CITY_HeaderBuyItem and its neighbours but cannot assign them through this class. Any
		/// different value has to come from table itself.
		/// </summary>
		public static System.Int32 CITY_HeaderBuyItem { get { return (table.CITY_HeaderBuyItem); } }
		public static System.Int32 CITY_HeaderManageItem { get { return (table.CITY_HeaderManageItem); } }
		public static System.Int32 CITY_HeaderBuyEffect { get { return (table.CITY_HeaderBuyEffect); } }
		public static System.Int32 CITY_HeaderBuyExtension { get { return (table.CITY_HeaderBuyExtension); } }
		public static System.Int32 CITY_HeaderBuyRg { get { return (table.CITY_HeaderBuyRg); } }
		public static System.Int32 CITY_HeaderFellows { get { return (table.CITY_HeaderFellows); } }
		/// <summary>
		/// System.Int32 is spelled out in full on each line and is the same type as int. A caller
		/// may store the result in an int variable or pass it where an int is expected with no
		/// conversion.
		/// </summary>
		public static System.Int32 CITY_HeaderDungeonSelect { get { return (table.CITY_HeaderDungeonSelect); } }
		public static System.Int32 CITY_HeaderFellowsList { get { return (table.CITY_HeaderFellowsList); } }
		public static System.Int32 CITY_HeaderFellowsSearch { get { return (table.CITY_HeaderFellowsSearch); } }
		public static System.Int32 CITY_HeaderFellowsMyId { get { return (table.CITY_HeaderFellowsMyId); } }
		/// <summary>
		/// CITY_HeaderRanking and the later CITY_HeaderRankingTop, CITY_HeaderRankingDaily,
		/// CITY_HeaderRankingWeekly and CITY_HeaderRankingPastEvents are five separate properties.
		/// Declaring them apart has no effect, because C# does not tie the order of static
		/// properties in a class to how they are resolved or read.
		/// </summary>
		public static System.Int32 CITY_HeaderRanking { get { return (table.CITY_HeaderRanking); } }
		public static System.Int32 CITY_HeaderTraining { get { return (table.CITY_HeaderTraining); } }
		public static System.Int32 CITY_HeaderClassChange { get { return (table.CITY_HeaderClassChange); } }
		public static System.Int32 CITY_HeaderEtc { get { return (table.CITY_HeaderEtc); } }
		public static System.Int32 CITY_HeaderScout { get { return (table.CITY_HeaderScout); } }
		public static System.Int32 CITY_HeaderTrainingPowerup { get { return (table.CITY_HeaderTrainingPowerup); } }
		public static System.Int32 CITY_HeaderTrainingRankup { get { return (table.CITY_HeaderTrainingRankup); } }
		public static System.Int32 CITY_HeaderRecoveryNextLC { get { return (table.CITY_HeaderRecoveryNextLC); } }
		public static System.Int32 CITY_HeaderRankingTop { get { return (table.CITY_HeaderRankingTop); } }
		public static System.Int32 CITY_HeaderRankingDaily { get { return (table.CITY_HeaderRankingDaily); } }
		public static System.Int32 CITY_HeaderRankingWeekly { get { return (table.CITY_HeaderRankingWeekly); } }
		public static System.Int32 CITY_HeaderRankingPastEvents { get { return (table.CITY_HeaderRankingPastEvents); } }
		/// <summary>
		/// CITY_HeaderReserve04 through CITY_HeaderReserve19 forward sixteen more entries in
		/// exactly the same way. Each one compiles only while table has a member of the identical
		/// name that converts to int.
		/// </summary>
		public static System.Int32 CITY_HeaderReserve04 { get { return (table.CITY_HeaderReserve04); } }
		public static System.Int32 CITY_HeaderReserve05 { get { return (table.CITY_HeaderReserve05); } }
		public static System.Int32 CITY_HeaderReserve06 { get { return (table.CITY_HeaderReserve06); } }
		public static System.Int32 CITY_HeaderReserve07 { get { return (table.CITY_HeaderReserve07); } }
		public static System.Int32 CITY_HeaderReserve08 { get { return (table.CITY_HeaderReserve08); } }
		public static System.Int32 CITY_HeaderReserve09 { get { return (table.CITY_HeaderReserve09); } }
		public static System.Int32 CITY_HeaderReserve10 { get { return (table.CITY_HeaderReserve10); } }
		public static System.Int32 CITY_HeaderReserve11 { get { return (table.CITY_HeaderReserve11); } }
		public static System.Int32 CITY_HeaderReserve12 { get { return (table.CITY_HeaderReserve12); } }
		public static System.Int32 CITY_HeaderReserve13 { get { return (table.CITY_HeaderReserve13); } }
		public static System.Int32 CITY_HeaderReserve14 { get { return (table.CITY_HeaderReserve14); } }
		public static System.Int32 CITY_HeaderReserve15 { get { return (table.CITY_HeaderReserve15); } }
		public static System.Int32 CITY_HeaderReserve16 { get { return (table.CITY_HeaderReserve16); } }
		public static System.Int32 CITY_HeaderReserve17 { get { return (table.CITY_HeaderReserve17); } }
		public static System.Int32 CITY_HeaderReserve18 { get { return (table.CITY_HeaderReserve18); } }
		public static System.Int32 CITY_HeaderReserve19 { get { return (table.CITY_HeaderReserve19); } }
		/// <summary>
		/// The six CITY_Button entries, Home, Dungeon, Party, Scout, Recovery and Item, behave
		/// exactly like the header entries. The grouping exists only in the names and in where the
		/// lines sit, not in any code path.
		/// </summary>
		public static System.Int32 CITY_ButtonHome { get { return (table.CITY_ButtonHome); } }
		public static System.Int32 CITY_ButtonDungeon { get { return (table.CITY_ButtonDungeon); } }
		public static System.Int32 CITY_ButtonParty { get { return (table.CITY_ButtonParty); } }
		public static System.Int32 CITY_ButtonScout { get { return (table.CITY_ButtonScout); } }
		public static System.Int32 CITY_ButtonRecovery { get { return (table.CITY_ButtonRecovery); } }
		public static System.Int32 CITY_ButtonItem { get { return (table.CITY_ButtonItem); } }
		/// <summary>
		/// Five CITY_HomeTopButton entries follow. There is no indexer, array or enumeration over
		/// them, so code that needs to walk a whole group must list the properties by hand. Adding
		/// an entry to a group does not make it reachable from such a list.
		/// </summary>
		public static System.Int32 CITY_HomeTopButtonInfo { get { return (table.CITY_HomeTopButtonInfo); } }
		public static System.Int32 CITY_HomeTopButtonQuest { get { return (table.CITY_HomeTopButtonQuest); } }
		public static System.Int32 CITY_HomeTopButtonFriend { get { return (table.CITY_HomeTopButtonFriend); } }
		public static System.Int32 CITY_HomeTopButtonRanking { get { return (table.CITY_HomeTopButtonRanking); } }
		public static System.Int32 CITY_HomeTopButtonOthers { get { return (table.CITY_HomeTopButtonOthers); } }
		/// <summary>
		/// The three CITY_HomeInfoTab entries and the five CITY_HomeInfoButton entries after them
		/// forward unchanged. Reading one has no side effect in this class beyond the read of
		/// table.
		/// </summary>
		public static System.Int32 CITY_HomeInfoTabAll { get { return (table.CITY_HomeInfoTabAll); } }
		public static System.Int32 CITY_HomeInfoTabManagement { get { return (table.CITY_HomeInfoTabManagement); } }
		public static System.Int32 CITY_HomeInfoTabFriend { get { return (table.CITY_HomeInfoTabFriend); } }
		public static System.Int32 CITY_HomeInfoButtonAllRecv { get { return (table.CITY_HomeInfoButtonAllRecv); } }
		public static System.Int32 CITY_HomeInfoButtonAllRemove { get { return (table.CITY_HomeInfoButtonAllRemove); } }
		public static System.Int32 CITY_HomeInfoButtonRecv { get { return (table.CITY_HomeInfoButtonRecv); } }
		public static System.Int32 CITY_HomeInfoButtonRefuse { get { return (table.CITY_HomeInfoButtonRefuse); } }
		public static System.Int32 CITY_HomeInfoButtonRecognize { get { return (table.CITY_HomeInfoButtonRecognize); } }
		/// <summary>
		/// The seven CITY_HomeInfoCaption entries, from Friend to Unknown, use their names exactly
		/// as table spells them. Each getter expression must name an existing member of table for
		/// the file to compile.
		/// </summary>
		public static System.Int32 CITY_HomeInfoCaptionFriend { get { return (table.CITY_HomeInfoCaptionFriend); } }
		public static System.Int32 CITY_HomeInfoCaptionAllRemove { get { return (table.CITY_HomeInfoCaptionAllRemove); } }
		public static System.Int32 CITY_HomeInfoCaptionManagement { get { return (table.CITY_HomeInfoCaptionManagement); } }
		public static System.Int32 CITY_HomeInfoCaptionLogin { get { return (table.CITY_HomeInfoCaptionLogin); } }
		public static System.Int32 CITY_HomeInfoCaptionMaintenance { get { return (table.CITY_HomeInfoCaptionMaintenance); } }
		public static System.Int32 CITY_HomeInfoCaptionReword { get { return (table.CITY_HomeInfoCaptionReword); } }
		public static System.Int32 CITY_HomeInfoCaptionUnknown { get { return (table.CITY_HomeInfoCaptionUnknown); } }
		/// <summary>
		/// The CITY_HomeInfoMessage run holds fifteen entries, from GetGift to OverItem. Each
		/// returns only the int that table holds. Nothing here formats, combines or chooses between
		/// them, so any choice among them is made by the caller.
		/// </summary>
		public static System.Int32 CITY_HomeInfoMessageGetGift { get { return (table.CITY_HomeInfoMessageGetGift); } }
		public static System.Int32 CITY_HomeInfoMessageRemove { get { return (table.CITY_HomeInfoMessageRemove); } }
		public static System.Int32 CITY_HomeInfoMessageAllRemove { get { return (table.CITY_HomeInfoMessageAllRemove); } }
		public static System.Int32 CITY_HomeInfoMessageAllItem { get { return (table.CITY_HomeInfoMessageAllItem); } }
		public static System.Int32 CITY_HomeInfoMessageRefuse { get { return (table.CITY_HomeInfoMessageRefuse); } }
		public static System.Int32 CITY_HomeInfoMessageRecognize { get { return (table.CITY_HomeInfoMessageRecognize); } }
		public static System.Int32 CITY_HomeInfoMessageYYMMDD { get { return (table.CITY_HomeInfoMessageYYMMDD); } }
		public static System.Int32 CITY_HomeInfoMessageDaysAfter { get { return (table.CITY_HomeInfoMessageDaysAfter); } }
		public static System.Int32 CITY_HomeInfoMessageHouresAfter { get { return (table.CITY_HomeInfoMessageHouresAfter); } }
		public static System.Int32 CITY_HomeInfoMessageFriend { get { return (table.CITY_HomeInfoMessageFriend); } }
		public static System.Int32 CITY_HomeInfoMessageFriendText { get { return (table.CITY_HomeInfoMessageFriendText); } }
		public static System.Int32 CITY_HomeInfoMessageNonRequest { get { return (table.CITY_HomeInfoMessageNonRequest); } }
		public static System.Int32 CITY_HomeInfoMessageNonRemove { get { return (table.CITY_HomeInfoMessageNonRemove); } }
		public static System.Int32 CITY_HomeInfoMessageNonGift { get { return (table.CITY_HomeInfoMessageNonGift); } }
		public static System.Int32 CITY_HomeInfoMessageOverItem { get { return (table.CITY_HomeInfoMessageOverItem); } }
		/// <summary>
		/// CITY_HomeQuestList, CITY_HomeQuestSortAll and CITY_HomeQuestFilterAll are three
		/// independent reads of table with nothing shared between them.
		/// </summary>
		public static System.Int32 CITY_HomeQuestList { get { return (table.CITY_HomeQuestList); } }
		public static System.Int32 CITY_HomeQuestSortAll { get { return (table.CITY_HomeQuestSortAll); } }
		public static System.Int32 CITY_HomeQuestFilterAll { get { return (table.CITY_HomeQuestFilterAll); } }
		/// <summary>
		/// The fifteen CITY_HomeFellows entries, from ButtonList to Cancel, forward one to one. Two
		/// properties here may return the same int if table holds the same value for both, since no
		/// check for distinct values exists in this class.
		/// </summary>
		public static System.Int32 CITY_HomeFellowsButtonList { get { return (table.CITY_HomeFellowsButtonList); } }
		public static System.Int32 CITY_HomeFellowsButtonSearch { get { return (table.CITY_HomeFellowsButtonSearch); } }
		public static System.Int32 CITY_HomeFellowsButtonCheck { get { return (table.CITY_HomeFellowsButtonCheck); } }
		public static System.Int32 CITY_HomeFellowsSearchCap { get { return (table.CITY_HomeFellowsSearchCap); } }
		public static System.Int32 CITY_HomeFellowsSearchMsg { get { return (table.CITY_HomeFellowsSearchMsg); } }
		public static System.Int32 CITY_HomeFellowsSearchResMsg { get { return (table.CITY_HomeFellowsSearchResMsg); } }
		public static System.Int32 CITY_HomeFellowsSearchSendMsg { get { return (table.CITY_HomeFellowsSearchSendMsg); } }
		public static System.Int32 CITY_HomeFellowsRemoveMsg { get { return (table.CITY_HomeFellowsRemoveMsg); } }
		public static System.Int32 CITY_HomeFellowsRemove { get { return (table.CITY_HomeFellowsRemove); } }
		public static System.Int32 CITY_HomeFellowsRemoveSendMsg { get { return (table.CITY_HomeFellowsRemoveSendMsg); } }
		public static System.Int32 CITY_HomeFellowsMyIdCap { get { return (table.CITY_HomeFellowsMyIdCap); } }
		public static System.Int32 CITY_HomeFellowsMyIdCopy { get { return (table.CITY_HomeFellowsMyIdCopy); } }
		public static System.Int32 CITY_HomeFellowsMyIdCopyMsg { get { return (table.CITY_HomeFellowsMyIdCopyMsg); } }
		public static System.Int32 CITY_HomeFellowsMyIdCopyMsgExec { get { return (table.CITY_HomeFellowsMyIdCopyMsgExec); } }
		public static System.Int32 CITY_HomeFellowsCancel { get { return (table.CITY_HomeFellowsCancel); } }
		/// <summary>
		/// CITY_HomeInputError stands on its own between the fellows and login bonus runs. Its
		/// position has no effect on how it is read.
		/// </summary>
		public static System.Int32 CITY_HomeInputError { get { return (table.CITY_HomeInputError); } }
		/// <summary>
		/// The login bonus run begins with Gold and Item, continues with the numbered text entries,
		/// and ends with Jewel. The numbers are part of each identifier only, so nothing here turns
		/// a number into an entry at run time.
		/// </summary>
		public static System.Int32 CITY_HomeLoginBonusGold { get { return (table.CITY_HomeLoginBonusGold); } }
		public static System.Int32 CITY_HomeLoginBonusItem { get { return (table.CITY_HomeLoginBonusItem); } }
		public static System.Int32 CITY_HomeLoginBonustext10 { get { return (table.CITY_HomeLoginBonustext10); } }
		public static System.Int32 CITY_HomeLoginBonustext11 { get { return (table.CITY_HomeLoginBonustext11); } }
		public static System.Int32 CITY_HomeLoginBonustext12 { get { return (table.CITY_HomeLoginBonustext12); } }
		public static System.Int32 CITY_HomeLoginBonustext13 { get { return (table.CITY_HomeLoginBonustext13); } }
		public static System.Int32 CITY_HomeLoginBonustext14 { get { return (table.CITY_HomeLoginBonustext14); } }
		public static System.Int32 CITY_HomeLoginBonustext20 { get { return (table.CITY_HomeLoginBonustext20); } }
		public static System.Int32 CITY_HomeLoginBonustext21 { get { return (table.CITY_HomeLoginBonustext21); } }
		public static System.Int32 CITY_HomeLoginBonustext30 { get { return (table.CITY_HomeLoginBonustext30); } }
		public static System.Int32 CITY_HomeLoginBonustext31 { get { return (table.CITY_HomeLoginBonustext31); } }
		public static System.Int32 CITY_HomeLoginBonustext32 { get { return (table.CITY_HomeLoginBonustext32); } }
		public static System.Int32 CITY_HomeLoginBonustext33 { get { return (table.CITY_HomeLoginBonustext33); } }
		public static System.Int32 CITY_HomeLoginBonustext34 { get { return (table.CITY_HomeLoginBonustext34); } }
		public static System.Int32 CITY_HomeLoginBonustext35 { get { return (table.CITY_HomeLoginBonustext35); } }
		public static System.Int32 CITY_HomeLoginBonustext36 { get { return (table.CITY_HomeLoginBonustext36); } }
		public static System.Int32 CITY_HomeLoginBonustext40 { get { return (table.CITY_HomeLoginBonustext40); } }
		/// <summary>
		/// CITY_HomeLoginBonustext41_0 and CITY_HomeLoginBonustext41 are two distinct identifiers.
		/// The _0 suffix makes a separate name, so table must provide both, and removing one does
		/// not affect the other.
		/// </summary>
		public static System.Int32 CITY_HomeLoginBonustext41_0 { get { return (table.CITY_HomeLoginBonustext41_0); } }
		public static System.Int32 CITY_HomeLoginBonustext41 { get { return (table.CITY_HomeLoginBonustext41); } }
		public static System.Int32 CITY_HomeLoginBonustext42 { get { return (table.CITY_HomeLoginBonustext42); } }
		public static System.Int32 CITY_HomeLoginBonustext43 { get { return (table.CITY_HomeLoginBonustext43); } }
		public static System.Int32 CITY_HomeLoginBonustext50 { get { return (table.CITY_HomeLoginBonustext50); } }
		public static System.Int32 CITY_HomeLoginBonusJewel { get { return (table.CITY_HomeLoginBonusJewel); } }
		/// <summary>
		/// CITY_HomeAchievementText0 through CITY_HomeAchievementText4 are five entries. Code that
		/// picks one from a computed index has to map that index to a property itself, because this
		/// class exposes no lookup by number.
		/// </summary>
		public static System.Int32 CITY_HomeAchievementText0 { get { return (table.CITY_HomeAchievementText0); } }
		public static System.Int32 CITY_HomeAchievementText1 { get { return (table.CITY_HomeAchievementText1); } }
		public static System.Int32 CITY_HomeAchievementText2 { get { return (table.CITY_HomeAchievementText2); } }
		public static System.Int32 CITY_HomeAchievementText3 { get { return (table.CITY_HomeAchievementText3); } }
		public static System.Int32 CITY_HomeAchievementText4 { get { return (table.CITY_HomeAchievementText4); } }
		/// <summary>
		/// The ten CITY_HomeRanking_Mes_NoData entries, TopRanker, NearestUser_Daily,
		/// NearestUser_Total and Dummy03 through Dummy09, all forward in the same way. The Dummy
		/// entries read table just as the others do.
		/// </summary>
		public static System.Int32 CITY_HomeRanking_Mes_NoData_TopRanker { get { return (table.CITY_HomeRanking_Mes_NoData_TopRanker); } }
		public static System.Int32 CITY_HomeRanking_Mes_NoData_NearestUser_Daily { get { return (table.CITY_HomeRanking_Mes_NoData_NearestUser_Daily); } }
		public static System.Int32 CITY_HomeRanking_Mes_NoData_NearestUser_Total { get { return (table.CITY_HomeRanking_Mes_NoData_NearestUser_Total); } }
		public static System.Int32 CITY_HomeRanking_Mes_NoData_Dummy03 { get { return (table.CITY_HomeRanking_Mes_NoData_Dummy03); } }
		public static System.Int32 CITY_HomeRanking_Mes_NoData_Dummy04 { get { return (table.CITY_HomeRanking_Mes_NoData_Dummy04); } }
		public static System.Int32 CITY_HomeRanking_Mes_NoData_Dummy05 { get { return (table.CITY_HomeRanking_Mes_NoData_Dummy05); } }
		public static System.Int32 CITY_HomeRanking_Mes_NoData_Dummy06 { get { return (table.CITY_HomeRanking_Mes_NoData_Dummy06); } }
		public static System.Int32 CITY_HomeRanking_Mes_NoData_Dummy07 { get { return (table.CITY_HomeRanking_Mes_NoData_Dummy07); } }
		public static System.Int32 CITY_HomeRanking_Mes_NoData_Dummy08 { get { return (table.CITY_HomeRanking_Mes_NoData_Dummy08); } }
		public static System.Int32 CITY_HomeRanking_Mes_NoData_Dummy09 { get { return (table.CITY_HomeRanking_Mes_NoData_Dummy09); } }
		/// <summary>
		/// CityKey28, CityKey04, CityKey27 and CityKey05 appear out of numeric order and are
		/// interleaved with STRINGDOWNLOADTABLE_000 to _004. Each property stands alone, so this
		/// order has no meaning to the program, and sorting these lines leaves behaviour unchanged.
		/// </summary>
		public static System.Int32 CityKey28 { get { return (table.CityKey28); } }
		public static System.Int32 CityKey04 { get { return (table.CityKey04); } }
		public static System.Int32 STRINGDOWNLOADTABLE_000 { get { return (table.STRINGDOWNLOADTABLE_000); } }
		public static System.Int32 STRINGDOWNLOADTABLE_001 { get { return (table.STRINGDOWNLOADTABLE_001); } }
		public static System.Int32 CityKey27 { get { return (table.CityKey27); } }
		public static System.Int32 CityKey05 { get { return (table.CityKey05); } }
		public static System.Int32 STRINGDOWNLOADTABLE_002 { get { return (table.STRINGDOWNLOADTABLE_002); } }
		public static System.Int32 STRINGDOWNLOADTABLE_003 { get { return (table.STRINGDOWNLOADTABLE_003); } }
		public static System.Int32 STRINGDOWNLOADTABLE_004 { get { return (table.STRINGDOWNLOADTABLE_004); } }
		/// <summary>
		/// The CMN_ prefix on CMN_UserRank, CMN_UserLastLoginInfo and CMN_UserPartyInfo, and later
		/// on CMN_CountWJ, does not change how they work. They belong to this class and forward to
		/// table exactly like the CITY_ entries.
		/// </summary>
		public static System.Int32 CMN_UserRank { get { return (table.CMN_UserRank); } }
		public static System.Int32 CMN_UserLastLoginInfo { get { return (table.CMN_UserLastLoginInfo); } }
		public static System.Int32 CMN_UserPartyInfo { get { return (table.CMN_UserPartyInfo); } }
		/// <summary>
		/// The CITY_Dungeon_ConfirmDia run holds eleven entries: str0 through str7, then
		/// MembersWanted, mes and mes_Rejection. Like the other numbered groups, a caller chooses
		/// among them by name.
		/// </summary>
		public static System.Int32 CITY_Dungeon_ConfirmDia_str0 { get { return (table.CITY_Dungeon_ConfirmDia_str0); } }
		public static System.Int32 CITY_Dungeon_ConfirmDia_str1 { get { return (table.CITY_Dungeon_ConfirmDia_str1); } }
		public static System.Int32 CITY_Dungeon_ConfirmDia_str2 { get { return (table.CITY_Dungeon_ConfirmDia_str2); } }
		public static System.Int32 CITY_Dungeon_ConfirmDia_str3 { get { return (table.CITY_Dungeon_ConfirmDia_str3); } }
		public static System.Int32 CITY_Dungeon_ConfirmDia_str4 { get { return (table.CITY_Dungeon_ConfirmDia_str4); } }
		public static System.Int32 CITY_Dungeon_ConfirmDia_str5 { get { return (table.CITY_Dungeon_ConfirmDia_str5); } }
		public static System.Int32 CITY_Dungeon_ConfirmDia_str6 { get { return (table.CITY_Dungeon_ConfirmDia_str6); } }
		public static System.Int32 CITY_Dungeon_ConfirmDia_str7 { get { return (table.CITY_Dungeon_ConfirmDia_str7); } }
		public static System.Int32 CITY_Dungeon_ConfirmDia_MembersWanted { get { return (table.CITY_Dungeon_ConfirmDia_MembersWanted); } }
		public static System.Int32 CITY_Dungeon_ConfirmDia_mes { get { return (table.CITY_Dungeon_ConfirmDia_mes); } }
		public static System.Int32 CITY_Dungeon_ConfirmDia_mes_Rejection { get { return (table.CITY_Dungeon_ConfirmDia_mes_Rejection); } }
		/// <summary>
		/// STRINGDOWNLOADTABLE_005 through _019 continue the numbered run, with
		/// DUNGEON_UI_GOAL_LABEL placed between _009 and _010. Nothing here checks that the numbers
		/// are contiguous or maps a number to an entry.
		/// </summary>
		public static System.Int32 STRINGDOWNLOADTABLE_005 { get { return (table.STRINGDOWNLOADTABLE_005); } }
		public static System.Int32 STRINGDOWNLOADTABLE_006 { get { return (table.STRINGDOWNLOADTABLE_006); } }
		public static System.Int32 STRINGDOWNLOADTABLE_007 { get { return (table.STRINGDOWNLOADTABLE_007); } }
		public static System.Int32 STRINGDOWNLOADTABLE_008 { get { return (table.STRINGDOWNLOADTABLE_008); } }
		public static System.Int32 STRINGDOWNLOADTABLE_009 { get { return (table.STRINGDOWNLOADTABLE_009); } }
		public static System.Int32 DUNGEON_UI_GOAL_LABEL { get { return (table.DUNGEON_UI_GOAL_LABEL); } }
		public static System.Int32 STRINGDOWNLOADTABLE_010 { get { return (table.STRINGDOWNLOADTABLE_010); } }
		public static System.Int32 STRINGDOWNLOADTABLE_011 { get { return (table.STRINGDOWNLOADTABLE_011); } }
		public static System.Int32 STRINGDOWNLOADTABLE_012 { get { return (table.STRINGDOWNLOADTABLE_012); } }
		public static System.Int32 STRINGDOWNLOADTABLE_013 { get { return (table.STRINGDOWNLOADTABLE_013); } }
		public static System.Int32 STRINGDOWNLOADTABLE_014 { get { return (table.STRINGDOWNLOADTABLE_014); } }
		public static System.Int32 STRINGDOWNLOADTABLE_015 { get { return (table.STRINGDOWNLOADTABLE_015); } }
		public static System.Int32 STRINGDOWNLOADTABLE_016 { get { return (table.STRINGDOWNLOADTABLE_016); } }
		public static System.Int32 STRINGDOWNLOADTABLE_017 { get { return (table.STRINGDOWNLOADTABLE_017); } }
		public static System.Int32 STRINGDOWNLOADTABLE_018 { get { return (table.STRINGDOWNLOADTABLE_018); } }
		public static System.Int32 STRINGDOWNLOADTABLE_019 { get { return (table.STRINGDOWNLOADTABLE_019); } }
		/// <summary>
		/// CITY_DungeonRewardKurai, CITY_DungeonRewardWin_Random and
		/// CITY_DungeonRewardWin_RandomSlashRandom are plain reads. Their names are used exactly as
		/// they stand, and the getter adds no randomness or choice of its own.
		/// </summary>
		public static System.Int32 CITY_DungeonRewardKurai { get { return (table.CITY_DungeonRewardKurai); } }
		public static System.Int32 CITY_DungeonRewardWin_Random { get { return (table.CITY_DungeonRewardWin_Random); } }
		public static System.Int32 CITY_DungeonRewardWin_RandomSlashRandom { get { return (table.CITY_DungeonRewardWin_RandomSlashRandom); } }
		/// <summary>
		/// The eight CITY_Dungeon_info entries, from rank to label_difficulty, mix upper and lower
		/// case in their suffixes. C# identifiers are case sensitive, so each suffix must match the
		/// table member letter for letter.
		/// </summary>
		public static System.Int32 CITY_Dungeon_info_rank { get { return (table.CITY_Dungeon_info_rank); } }
		public static System.Int32 CITY_Dungeon_info_label_Objective { get { return (table.CITY_Dungeon_info_label_Objective); } }
		public static System.Int32 CITY_Dungeon_info_label_kaisou { get { return (table.CITY_Dungeon_info_label_kaisou); } }
		public static System.Int32 CITY_Dungeon_info_label_B { get { return (table.CITY_Dungeon_info_label_B); } }
		public static System.Int32 CITY_Dungeon_info_label_F { get { return (table.CITY_Dungeon_info_label_F); } }
		public static System.Int32 CITY_Dungeon_info_reward { get { return (table.CITY_Dungeon_info_reward); } }
		public static System.Int32 CITY_Dungeon_info_obtaining { get { return (table.CITY_Dungeon_info_obtaining); } }
		public static System.Int32 CITY_Dungeon_info_label_difficulty { get { return (table.CITY_Dungeon_info_label_difficulty); } }
		/// <summary>
		/// The party run starts here and runs through CITY_PartyTabSrc. CITY_PartyDammy00 and
		/// CITY_PartyDammy01 are forwarded like every other entry, so a caller gets whatever int
		/// table holds for them.
		/// </summary>
		public static System.Int32 CITY_PartyName { get { return (table.CITY_PartyName); } }
		public static System.Int32 CITY_PartyDammy00 { get { return (table.CITY_PartyDammy00); } }
		public static System.Int32 CITY_PartyDammy01 { get { return (table.CITY_PartyDammy01); } }
		public static System.Int32 CITY_PartyButtonView { get { return (table.CITY_PartyButtonView); } }
		public static System.Int32 CITY_PartyButtonEdit { get { return (table.CITY_PartyButtonEdit); } }
		public static System.Int32 CITY_PartyButtonMagic { get { return (table.CITY_PartyButtonMagic); } }
		public static System.Int32 CITY_PartyButtonChange { get { return (table.CITY_PartyButtonChange); } }
		public static System.Int32 CITY_PartyButtonTraining { get { return (table.CITY_PartyButtonTraining); } }
		public static System.Int32 CITY_PartyButtonName { get { return (table.CITY_PartyButtonName); } }
		public static System.Int32 CITY_PartyButtonSell { get { return (table.CITY_PartyButtonSell); } }
		public static System.Int32 CITY_PartyButtonRemove { get { return (table.CITY_PartyButtonRemove); } }
		public static System.Int32 CITY_PartyButtonRecovery { get { return (table.CITY_PartyButtonRecovery); } }
		public static System.Int32 CITY_PartyButtonAllremove { get { return (table.CITY_PartyButtonAllremove); } }
		/// <summary>
		/// CITY_PartyInfoAttackA, CITY_PartyInfoAttackB, CITY_PartyInfoMagicA, CITY_PartyInfoMagicB
		/// and CITY_PartyInfoSkill are five separate reads. The A and B pairs share nothing beyond
		/// the prefix of their names.
		/// </summary>
		public static System.Int32 CITY_PartyInfoAttackA { get { return (table.CITY_PartyInfoAttackA); } }
		public static System.Int32 CITY_PartyInfoAttackB { get { return (table.CITY_PartyInfoAttackB); } }
		public static System.Int32 CITY_PartyInfoMagicA { get { return (table.CITY_PartyInfoMagicA); } }
		public static System.Int32 CITY_PartyInfoMagicB { get { return (table.CITY_PartyInfoMagicB); } }
		public static System.Int32 CITY_PartyInfoSkill { get { return (table.CITY_PartyInfoSkill); } }
		/// <summary>
		/// The ten CITY_PartyLocate entries, from Message to AC, each return the current value of
		/// their table member on every call. None of them reads or depends on any other property in
		/// this class.
		/// </summary>
		public static System.Int32 CITY_PartyLocateMessage { get { return (table.CITY_PartyLocateMessage); } }
		public static System.Int32 CITY_PartyLocateAdvance { get { return (table.CITY_PartyLocateAdvance); } }
		public static System.Int32 CITY_PartyLocateBack { get { return (table.CITY_PartyLocateBack); } }
		public static System.Int32 CITY_PartyLocateLevel { get { return (table.CITY_PartyLocateLevel); } }
		public static System.Int32 CITY_PartyLocateLevelLabel { get { return (table.CITY_PartyLocateLevelLabel); } }
		public static System.Int32 CITY_PartyLocateLevelMax { get { return (table.CITY_PartyLocateLevelMax); } }
		public static System.Int32 CITY_PartyLocateNextExp { get { return (table.CITY_PartyLocateNextExp); } }
		public static System.Int32 CITY_PartyLocateAttack { get { return (table.CITY_PartyLocateAttack); } }
		public static System.Int32 CITY_PartyLocateDefense { get { return (table.CITY_PartyLocateDefense); } }
		public static System.Int32 CITY_PartyLocateAC { get { return (table.CITY_PartyLocateAC); } }
		/// <summary>
		/// CITY_PartyFigureNum and the four FigureMsgSell variants after it are independent
		/// entries. Which variant applies in a situation is decided by the code that reads them,
		/// not here.
		/// </summary>
		public static System.Int32 CITY_PartyFigureNum { get { return (table.CITY_PartyFigureNum); } }
		public static System.Int32 CITY_PartyFigureMsgSell { get { return (table.CITY_PartyFigureMsgSell); } }
		public static System.Int32 CITY_PartyRareFigureMsgSell { get { return (table.CITY_PartyRareFigureMsgSell); } }
		public static System.Int32 CITY_PartyLastFigureMsgSell { get { return (table.CITY_PartyLastFigureMsgSell); } }
		public static System.Int32 CITY_PartyRareEquipFigureMsgSell { get { return (table.CITY_PartyRareEquipFigureMsgSell); } }
		/// <summary>
		/// The five CITY_PartyTab entries, View, Select, Treatment, Training and Src, close the
		/// party run.
		/// </summary>
		public static System.Int32 CITY_PartyTabView { get { return (table.CITY_PartyTabView); } }
		public static System.Int32 CITY_PartyTabSelect { get { return (table.CITY_PartyTabSelect); } }
		public static System.Int32 CITY_PartyTabTreatment { get { return (table.CITY_PartyTabTreatment); } }
		public static System.Int32 CITY_PartyTabTraining { get { return (table.CITY_PartyTabTraining); } }
		public static System.Int32 CITY_PartyTabSrc { get { return (table.CITY_PartyTabSrc); } }
		/// <summary>
		/// Four CITY_ScoutButton entries, ScoutGood, ScoutGoodBuy, ScoutGoodUse and ScoutGoodNon,
		/// follow with the same forwarding shape.
		/// </summary>
		public static System.Int32 CITY_ScoutButtonScoutGood { get { return (table.CITY_ScoutButtonScoutGood); } }
		public static System.Int32 CITY_ScoutButtonScoutGoodBuy { get { return (table.CITY_ScoutButtonScoutGoodBuy); } }
		public static System.Int32 CITY_ScoutButtonScoutGoodUse { get { return (table.CITY_ScoutButtonScoutGoodUse); } }
		public static System.Int32 CITY_ScoutButtonScoutGoodNon { get { return (table.CITY_ScoutButtonScoutGoodNon); } }
		/// <summary>
		/// CITY_CountNum and CMN_CountWJ sit side by side despite their different prefixes. Both
		/// are plain int reads from table.
		/// </summary>
		public static System.Int32 CITY_CountNum { get { return (table.CITY_CountNum); } }
		public static System.Int32 CMN_CountWJ { get { return (table.CMN_CountWJ); } }
		/// <summary>
		/// The training run holds thirteen entries, from CITY_TrainingButtonTopPowerUp to
		/// CITY_TrainingMsgNoMoneyClassChange. As everywhere in this class, each getter returns its
		/// table member and nothing more.
		/// </summary>
		public static System.Int32 CITY_TrainingButtonTopPowerUp { get { return (table.CITY_TrainingButtonTopPowerUp); } }
		public static System.Int32 CITY_TrainingButtonTopRankUp { get { return (table.CITY_TrainingButtonTopRankUp); } }
		public static System.Int32 CITY_TrainingButtonTopJobChange { get { return (table.CITY_TrainingButtonTopJobChange); } }
		public static System.Int32 CITY_TrainingButtonExePowerUp { get { return (table.CITY_TrainingButtonExePowerUp); } }
		public static System.Int32 CITY_TrainingButtonExeRankUp { get { return (table.CITY_TrainingButtonExeRankUp); } }
		public static System.Int32 CITY_TrainingButtonExeJobChange { get { return (table.CITY_TrainingButtonExeJobChange); } }
		public static System.Int32 CITY_TrainingButtonJobChangeCancel { get { return (table.CITY_TrainingButtonJobChangeCancel); } }
		public static System.Int32 CITY_TrainingButtonJobChangeOk { get { return (table.CITY_TrainingButtonJobChangeOk); } }
		public static System.Int32 CITY_TrainingButtonJobChangeOkNonEquip { get { return (table.CITY_TrainingButtonJobChangeOkNonEquip); } }
		public static System.Int32 CITY_TrainingButtonJobChangeOkEquip { get { return (table.CITY_TrainingButtonJobChangeOkEquip); } }
		public static System.Int32 CITY_TrainingMsgClassChange { get { return (table.CITY_TrainingMsgClassChange); } }
		public static System.Int32 CITY_TrainingMsgNoMoneyTraining { get { return (table.CITY_TrainingMsgNoMoneyTraining); } }
		/// <summary>
		/// This is the last entry. Adding another means declaring one more static getter of the
		/// same shape that reads a matching member of table. Its name must be unique across every
		/// partial part of eStringDownloadTable, because C# rejects two members of one class with
		/// the same name even when they sit in different files.
		/// </summary>
		public static System.Int32 CITY_TrainingMsgNoMoneyClassChange { get { return (table.CITY_TrainingMsgNoMoneyClassChange); } }
	}
}
