/*
 * Exposes a long set of integer values as read-only static properties, and each getter simply
 * returns the member of `table` that has the same name at the moment it is read. Nothing is
 * cached, computed, validated or defaulted, so a caller always sees whatever `table` currently
 * holds, including zero or any unexpected value, and a change to `table` shows up on the next read
 * with no refresh step. No setters exist, so these values cannot be changed through this class.
 * Because the class is static and partial, the compiler merges these properties with any other
 * declarations of eStringDownloadTable into one class, and callers reach them as
 * eStringDownloadTable.Name with no instance.
 */
using UnityEngine;
using static MasterConstTbResultProtocol;


namespace Table
{
    public static partial class eStringDownloadTable
    {
        /// <summary>
        /// Every property follows this shape: the property name matches the `table` member it
        /// reads. If a member of `table` is renamed or removed, the matching getter stops
        /// compiling. If a property here is renamed, its callers must change too, even though
        /// `table` is unaffected.
        /// </summary>
        public static int CITY_TrainingMsgLvup
        {
            get { return table.CITY_TrainingMsgLvup; }
        }
        public static int CITY_TrainingMsgParamup
        {
            get { return table.CITY_TrainingMsgParamup; }
        }
        public static int CITY_TrainingMsgParamdown
        {
            get { return table.CITY_TrainingMsgParamdown; }
        }
        public static int CITY_TrainingMsgGetMagic
        {
            get { return table.CITY_TrainingMsgGetMagic; }
        }
        public static int CITY_TrainingMsgNextexp
        {
            get { return table.CITY_TrainingMsgNextexp; }
        }
        public static int CITY_TrainingMsgClassChangeEquip
        {
            get { return table.CITY_TrainingMsgClassChangeEquip; }
        }
        public static int CITY_TrainingMsgRareFigure
        {
            get { return table.CITY_TrainingMsgRareFigure; }
        }
        public static int CITY_TrainingMsgCantTraining
        {
            get { return table.CITY_TrainingMsgCantTraining; }
        }
        public static int CITY_TrainingMsgError
        {
            get { return table.CITY_TrainingMsgError; }
        }
        public static int CITY_TrainingMsgRareEquip
        {
            get { return table.CITY_TrainingMsgRareEquip; }
        }
        public static int CITY_PartyTreatment_NoCharacter
        {
            get { return table.CITY_PartyTreatment_NoCharacter; }
        }
        public static int CITY_PartyTreatment_Result_Success
        {
            get { return table.CITY_PartyTreatment_Result_Success; }
        }
        public static int CITY_PartyTreatment_Result_ASH
        {
            get { return table.CITY_PartyTreatment_Result_ASH; }
        }
        public static int CITY_PartyTreatment_Result_EXTINCT
        {
            get { return table.CITY_PartyTreatment_Result_EXTINCT; }
        }
        /// <summary>
        /// ResultDemoStr0 through ResultDemoStr3 are four separate properties with no indexer or
        /// array behind them. Code that picks one by number has to map the number to the property
        /// itself, and adding a fifth entry means adding another getter here along with the
        /// matching member in `table`.
        /// </summary>
        public static int CITY_PartyTreatment_ResultDemoStr0
        {
            get { return table.CITY_PartyTreatment_ResultDemoStr0; }
        }
        public static int CITY_PartyTreatment_ResultDemoStr1
        {
            get { return table.CITY_PartyTreatment_ResultDemoStr1; }
        }
        public static int CITY_PartyTreatment_ResultDemoStr2
        {
            get { return table.CITY_PartyTreatment_ResultDemoStr2; }
        }
        public static int CITY_PartyTreatment_ResultDemoStr3
        {
            get { return table.CITY_PartyTreatment_ResultDemoStr3; }
        }
        public static int CITY_PartyTreatment_ReviveMenu_Title
        {
            get { return table.CITY_PartyTreatment_ReviveMenu_Title; }
        }
        public static int CITY_PartyTreatment_ReviveMenu_ratio
        {
            get { return table.CITY_PartyTreatment_ReviveMenu_ratio; }
        }
        public static int CITY_PartyTreatment_ReviveMenu_gold
        {
            get { return table.CITY_PartyTreatment_ReviveMenu_gold; }
        }
        public static int CITY_PartyTreatment_ReviveMenu_btn00
        {
            get { return table.CITY_PartyTreatment_ReviveMenu_btn00; }
        }
        public static int CITY_PartyTreatment_ReviveMenu_btn01
        {
            get { return table.CITY_PartyTreatment_ReviveMenu_btn01; }
        }
        public static int CITY_PartyTreatment_ReviveMenu_btn02
        {
            get { return table.CITY_PartyTreatment_ReviveMenu_btn02; }
        }
        public static int CITY_PartyTreatment_ReviveMenu_btn03
        {
            get { return table.CITY_PartyTreatment_ReviveMenu_btn03; }
        }
        public static int CITY_PartyTreatment_AddGold_guide
        {
            get { return table.CITY_PartyTreatment_AddGold_guide; }
        }
        public static int CITY_PartyTreatment_AddGold_totalgold
        {
            get { return table.CITY_PartyTreatment_AddGold_totalgold; }
        }
        public static int CITY_PartyTreatment_AddGold_btn00
        {
            get { return table.CITY_PartyTreatment_AddGold_btn00; }
        }
        public static int CITY_PartyTreatment_AddGold_btn01
        {
            get { return table.CITY_PartyTreatment_AddGold_btn01; }
        }
        public static int CITY_PartyTreatment_AddGold_max
        {
            get { return table.CITY_PartyTreatment_AddGold_max; }
        }
        public static int CITY_PartyTreatment_AddGold_reset
        {
            get { return table.CITY_PartyTreatment_AddGold_reset; }
        }
        public static int CITY_PartyTreatment_GoldWalletShortage
        {
            get { return table.CITY_PartyTreatment_GoldWalletShortage; }
        }
        public static int CITY_PartyTreatment_TreatmentConfirm_Title
        {
            get { return table.CITY_PartyTreatment_TreatmentConfirm_Title; }
        }
        public static int CITY_PartyTreatment_TreatmentConfirm_mesgold
        {
            get { return table.CITY_PartyTreatment_TreatmentConfirm_mesgold; }
        }
        public static int CITY_PartyTreatment_DialogMsg00
        {
            get { return table.CITY_PartyTreatment_DialogMsg00; }
        }
        public static int CITY_PartyTreatment_DialogMsg01
        {
            get { return table.CITY_PartyTreatment_DialogMsg01; }
        }
        public static int CITY_PartyTreatment_DialogMsg02
        {
            get { return table.CITY_PartyTreatment_DialogMsg02; }
        }
        public static int CITY_PartyTreatment_DialogMsg03
        {
            get { return table.CITY_PartyTreatment_DialogMsg03; }
        }
        public static int CITY_PartyTreatment_DialogMsg04
        {
            get { return table.CITY_PartyTreatment_DialogMsg04; }
        }
        public static int CITY_PartyTreatment_DialogMsg05
        {
            get { return table.CITY_PartyTreatment_DialogMsg05; }
        }
        public static int CITY_PartyTreatment_DialogMsg06
        {
            get { return table.CITY_PartyTreatment_DialogMsg06; }
        }
        public static int CITY_PartyTreatment_DialogMsg07
        {
            get { return table.CITY_PartyTreatment_DialogMsg07; }
        }
        public static int CITY_PartyTreatment_DialogMsg08
        {
            get { return table.CITY_PartyTreatment_DialogMsg08; }
        }
        /// <summary>
        /// The STRINGDOWNLOADTABLE_ properties run from 020 to 046 across this class, interleaved
        /// with other names. The suffix is part of the name only and does not set a position or an
        /// order; each one is read independently from `table`.
        /// </summary>
        public static int STRINGDOWNLOADTABLE_020
        {
            get { return table.STRINGDOWNLOADTABLE_020; }
        }
        public static int STRINGDOWNLOADTABLE_021
        {
            get { return table.STRINGDOWNLOADTABLE_021; }
        }
        public static int STRINGDOWNLOADTABLE_022
        {
            get { return table.STRINGDOWNLOADTABLE_022; }
        }
        public static int STRINGDOWNLOADTABLE_023
        {
            get { return table.STRINGDOWNLOADTABLE_023; }
        }
        public static int CITY_Item_LcRecover
        {
            get { return table.CITY_Item_LcRecover; }
        }
        public static int STRINGDOWNLOADTABLE_024
        {
            get { return table.STRINGDOWNLOADTABLE_024; }
        }
        public static int STRINGDOWNLOADTABLE_025
        {
            get { return table.STRINGDOWNLOADTABLE_025; }
        }
        public static int STRINGDOWNLOADTABLE_026
        {
            get { return table.STRINGDOWNLOADTABLE_026; }
        }
        public static int STRINGDOWNLOADTABLE_027
        {
            get { return table.STRINGDOWNLOADTABLE_027; }
        }
        public static int CITY_Item_Shouhin
        {
            get { return table.CITY_Item_Shouhin; }
        }
        public static int CITY_Item_Nimotsu
        {
            get { return table.CITY_Item_Nimotsu; }
        }
        public static int CITY_Item_Souko
        {
            get { return table.CITY_Item_Souko; }
        }
        public static int CITY_Item_Filter
        {
            get { return table.CITY_Item_Filter; }
        }
        public static int CITY_Item_FilterAll
        {
            get { return table.CITY_Item_FilterAll; }
        }
        public static int CITY_Item_FilterG
        {
            get { return table.CITY_Item_FilterG; }
        }
        public static int CITY_Item_FilterWP
        {
            get { return table.CITY_Item_FilterWP; }
        }
        public static int CITY_Item_Sort
        {
            get { return table.CITY_Item_Sort; }
        }
        public static int CITY_Item_SortType
        {
            get { return table.CITY_Item_SortType; }
        }
        public static int CITY_Item_SortName
        {
            get { return table.CITY_Item_SortName; }
        }
        public static int CITY_Item_SortPrice
        {
            get { return table.CITY_Item_SortPrice; }
        }
        public static int CITY_Item_SortOldest
        {
            get { return table.CITY_Item_SortOldest; }
        }
        /// <summary>
        /// The CityKey properties appear out of numeric order (06, then 12, 09, 11 and so on).
        /// Declaration order has no effect in C#, so the suffix is not an index, and reordering
        /// these getters changes nothing for callers.
        /// </summary>
        public static int CityKey06
        {
            get { return table.CityKey06; }
        }
        public static int STRINGDOWNLOADTABLE_028
        {
            get { return table.STRINGDOWNLOADTABLE_028; }
        }
        public static int STRINGDOWNLOADTABLE_029
        {
            get { return table.STRINGDOWNLOADTABLE_029; }
        }
        public static int STRINGDOWNLOADTABLE_030
        {
            get { return table.STRINGDOWNLOADTABLE_030; }
        }
        public static int STRINGDOWNLOADTABLE_031
        {
            get { return table.STRINGDOWNLOADTABLE_031; }
        }
        public static int STRINGDOWNLOADTABLE_032
        {
            get { return table.STRINGDOWNLOADTABLE_032; }
        }
        public static int STRINGDOWNLOADTABLE_033
        {
            get { return table.STRINGDOWNLOADTABLE_033; }
        }
        public static int STRINGDOWNLOADTABLE_034
        {
            get { return table.STRINGDOWNLOADTABLE_034; }
        }
        public static int STRINGDOWNLOADTABLE_035
        {
            get { return table.STRINGDOWNLOADTABLE_035; }
        }
        public static int STRINGDOWNLOADTABLE_036
        {
            get { return table.STRINGDOWNLOADTABLE_036; }
        }
        public static int STRINGDOWNLOADTABLE_037
        {
            get { return table.STRINGDOWNLOADTABLE_037; }
        }
        public static int STRINGDOWNLOADTABLE_038
        {
            get { return table.STRINGDOWNLOADTABLE_038; }
        }
        public static int STRINGDOWNLOADTABLE_039
        {
            get { return table.STRINGDOWNLOADTABLE_039; }
        }
        public static int STRINGDOWNLOADTABLE_040
        {
            get { return table.STRINGDOWNLOADTABLE_040; }
        }
        public static int CityKey12
        {
            get { return table.CityKey12; }
        }
        public static int CityKey09
        {
            get { return table.CityKey09; }
        }
        public static int CityKey11
        {
            get { return table.CityKey11; }
        }
        public static int CityKey10
        {
            get { return table.CityKey10; }
        }
        public static int CityKey15
        {
            get { return table.CityKey15; }
        }
        public static int CityKey21
        {
            get { return table.CityKey21; }
        }
        public static int STRINGDOWNLOADTABLE_041
        {
            get { return table.STRINGDOWNLOADTABLE_041; }
        }
        public static int CITY_Item_numSelect_cancel
        {
            get { return table.CITY_Item_numSelect_cancel; }
        }
        public static int CITY_Item_numSelect_buy_nimotsu
        {
            get { return table.CITY_Item_numSelect_buy_nimotsu; }
        }
        public static int CITY_Item_numSelect_buy_souko
        {
            get { return table.CITY_Item_numSelect_buy_souko; }
        }
        public static int CityKey26
        {
            get { return table.CityKey26; }
        }
        public static int CityKey16
        {
            get { return table.CityKey16; }
        }
        public static int CityKey08
        {
            get { return table.CityKey08; }
        }
        public static int CityKey22
        {
            get { return table.CityKey22; }
        }
        public static int CityKey17
        {
            get { return table.CityKey17; }
        }
        public static int CityKey14
        {
            get { return table.CityKey14; }
        }
        public static int CityKey20
        {
            get { return table.CityKey20; }
        }
        public static int STRINGDOWNLOADTABLE_042
        {
            get { return table.STRINGDOWNLOADTABLE_042; }
        }
        public static int STRINGDOWNLOADTABLE_043
        {
            get { return table.STRINGDOWNLOADTABLE_043; }
        }
        public static int CityKey13
        {
            get { return table.CityKey13; }
        }
        public static int CityKey19
        {
            get { return table.CityKey19; }
        }
        public static int STRINGDOWNLOADTABLE_044
        {
            get { return table.STRINGDOWNLOADTABLE_044; }
        }
        public static int STRINGDOWNLOADTABLE_045
        {
            get { return table.STRINGDOWNLOADTABLE_045; }
        }
        public static int CityKey24
        {
            get { return table.CityKey24; }
        }
        public static int CMN_Gold
        {
            get { return table.CMN_Gold; }
        }
        public static int CMN_Jewel
        {
            get { return table.CMN_Jewel; }
        }
        public static int CityKey23
        {
            get { return table.CityKey23; }
        }
        public static int CityKey25
        {
            get { return table.CityKey25; }
        }
        public static int CityKey07
        {
            get { return table.CityKey07; }
        }
        public static int CityKey29
        {
            get { return table.CityKey29; }
        }
        public static int CityKey18
        {
            get { return table.CityKey18; }
        }
        public static int CityKey01
        {
            get { return table.CityKey01; }
        }
        public static int CityKey02
        {
            get { return table.CityKey02; }
        }
        public static int CityKey03
        {
            get { return table.CityKey03; }
        }
        public static int CITY_Item_kyoudousakusenLabel
        {
            get { return table.CITY_Item_kyoudousakusenLabel; }
        }
        public static int CITY_Item_Judgment_bishop
        {
            get { return table.CITY_Item_Judgment_bishop; }
        }
        public static int CITY_Item_Judgment_bishop_Sccess
        {
            get { return table.CITY_Item_Judgment_bishop_Sccess; }
        }
        public static int CITY_Item_Judgment_G_ErrorMes1
        {
            get { return table.CITY_Item_Judgment_G_ErrorMes1; }
        }
        public static int CITY_Item_Judgment_G_Mes1
        {
            get { return table.CITY_Item_Judgment_G_Mes1; }
        }
        public static int CITY_Item_Judgment_G_Success
        {
            get { return table.CITY_Item_Judgment_G_Success; }
        }
        public static int CITY_Item_Judgment_bishop_Failure
        {
            get { return table.CITY_Item_Judgment_bishop_Failure; }
        }
        public static int CITY_Item_Judgment_bishop_Already_Failure
        {
            get { return table.CITY_Item_Judgment_bishop_Already_Failure; }
        }
        public static int CITY_Item_WizJewel
        {
            get { return table.CITY_Item_WizJewel; }
        }
        public static int CITY_Item_SelectNumWindow_Mes1
        {
            get { return table.CITY_Item_SelectNumWindow_Mes1; }
        }
        public static int CITY_Item_SelectNumWindow_Mes2
        {
            get { return table.CITY_Item_SelectNumWindow_Mes2; }
        }
        public static int CITY_Item_SelectNumWindow_ErrorMes2
        {
            get { return table.CITY_Item_SelectNumWindow_ErrorMes2; }
        }
        public static int CITY_Item_BuyEffect_ErrorMes2
        {
            get { return table.CITY_Item_BuyEffect_ErrorMes2; }
        }
        public static int CITY_Item_Buy_ErrorMes1
        {
            get { return table.CITY_Item_Buy_ErrorMes1; }
        }
        public static int CITY_Item_Buy_ErrorMes2
        {
            get { return table.CITY_Item_Buy_ErrorMes2; }
        }
        public static int CITY_Dungeon_Msg_EnabledParty
        {
            get { return table.CITY_Dungeon_Msg_EnabledParty; }
        }
        public static int CITY_Dungeon_Msg_FigureNum
        {
            get { return table.CITY_Dungeon_Msg_FigureNum; }
        }
        public static int CITY_Dungeon_ConfirmDia_CancelButton
        {
            get { return table.CITY_Dungeon_ConfirmDia_CancelButton; }
        }
        public static int CITY_Dungeon_ConfirmDia_OK_Button
        {
            get { return table.CITY_Dungeon_ConfirmDia_OK_Button; }
        }
        public static int CITY_Dungeon_Msg_LC_Shortage
        {
            get { return table.CITY_Dungeon_Msg_LC_Shortage; }
        }
        public static int CITY_Item_LcRecover_Confirm
        {
            get { return table.CITY_Item_LcRecover_Confirm; }
        }
        public static int CITY_Item_LcRecover_Sccess
        {
            get { return table.CITY_Item_LcRecover_Sccess; }
        }
        public static int CITY_Dungeon_LcRecover_Confirm
        {
            get { return table.CITY_Dungeon_LcRecover_Confirm; }
        }
        public static int CITY_Item_btn_Shikinkessai
        {
            get { return table.CITY_Item_btn_Shikinkessai; }
        }
        public static int CITY_Dungeon_Msg_AdmissionLimit
        {
            get { return table.CITY_Dungeon_Msg_AdmissionLimit; }
        }
        public static int CITY_Dungeon_Msg_WJ_Shortage
        {
            get { return table.CITY_Dungeon_Msg_WJ_Shortage; }
        }
        public static int CITY_Dungeon_Msg_WJ_Shortage2
        {
            get { return table.CITY_Dungeon_Msg_WJ_Shortage2; }
        }
        public static int CITY_JewelBuy_Caution_Mes
        {
            get { return table.CITY_JewelBuy_Caution_Mes; }
        }
        public static int CITY_Item_numSelect_inc
        {
            get { return table.CITY_Item_numSelect_inc; }
        }
        public static int CITY_Item_numSelect_dec
        {
            get { return table.CITY_Item_numSelect_dec; }
        }
        public static int CITY_Item_numSelect_ItemNameAndNum
        {
            get { return table.CITY_Item_numSelect_ItemNameAndNum; }
        }
        public static int CITY_Item_numSelect_LabelTotal
        {
            get { return table.CITY_Item_numSelect_LabelTotal; }
        }
        public static int CITY_Item_sell_RareItem_Caution_Mes
        {
            get { return table.CITY_Item_sell_RareItem_Caution_Mes; }
        }
        public static int CITY_Item_Judgment_caption
        {
            get { return table.CITY_Item_Judgment_caption; }
        }
        public static int CITY_Item_Judgment_Gold
        {
            get { return table.CITY_Item_Judgment_Gold; }
        }
        public static int CITY_Item_Judgment_Bishop
        {
            get { return table.CITY_Item_Judgment_Bishop; }
        }
        public static int CITY_Item_Judgment_Cancel
        {
            get { return table.CITY_Item_Judgment_Cancel; }
        }
        public static int CITY_Item_MoveStorage_caption
        {
            get { return table.CITY_Item_MoveStorage_caption; }
        }
        public static int CITY_Item_MoveStorage_no
        {
            get { return table.CITY_Item_MoveStorage_no; }
        }
        public static int CITY_Item_MoveStorage_yes
        {
            get { return table.CITY_Item_MoveStorage_yes; }
        }
        public static int CITY_Item_MoveStorage_success
        {
            get { return table.CITY_Item_MoveStorage_success; }
        }
        public static int STRINGDOWNLOADTABLE_046
        {
            get { return table.STRINGDOWNLOADTABLE_046; }
        }
        public static int CITY_Dungeon_Msg_AdmissionLimit_c1
        {
            get { return table.CITY_Dungeon_Msg_AdmissionLimit_c1; }
        }
        public static int CITY_Dungeon_Msg_AdmissionLimit_c2
        {
            get { return table.CITY_Dungeon_Msg_AdmissionLimit_c2; }
        }
        public static int CITY_Dungeon_Msg_AdmissionLimit_personality
        {
            get { return table.CITY_Dungeon_Msg_AdmissionLimit_personality; }
        }
        public static int CITY_Dungeon_Msg_AdmissionLimit_attr
        {
            get { return table.CITY_Dungeon_Msg_AdmissionLimit_attr; }
        }
        public static int CITY_Dungeon_Msg_AdmissionLimit_race
        {
            get { return table.CITY_Dungeon_Msg_AdmissionLimit_race; }
        }
        public static int CITY_Dungeon_Msg_AdmissionLimit_job
        {
            get { return table.CITY_Dungeon_Msg_AdmissionLimit_job; }
        }
        public static int CITY_Dungeon_Msg_AdmissionLimit_LevelMin
        {
            get { return table.CITY_Dungeon_Msg_AdmissionLimit_LevelMin; }
        }
        public static int CITY_Dungeon_Msg_AdmissionLimit_LevelMax
        {
            get { return table.CITY_Dungeon_Msg_AdmissionLimit_LevelMax; }
        }
        public static int CITY_Dungeon_Msg_AdmissionLimit_CountMax
        {
            get { return table.CITY_Dungeon_Msg_AdmissionLimit_CountMax; }
        }
        public static int CITY_EtcMenuUserInfo
        {
            get { return table.CITY_EtcMenuUserInfo; }
        }
        public static int CITY_EtcMenuConfig
        {
            get { return table.CITY_EtcMenuConfig; }
        }
        public static int CITY_EtcMenuHelp
        {
            get { return table.CITY_EtcMenuHelp; }
        }
        public static int CITY_EtcMenuContact
        {
            get { return table.CITY_EtcMenuContact; }
        }
        public static int CITY_EtcMenuTerms
        {
            get { return table.CITY_EtcMenuTerms; }
        }
        public static int CITY_EtcMenuTitle
        {
            get { return table.CITY_EtcMenuTitle; }
        }
        public static int CITY_EtcMenuOfficial
        {
            get { return table.CITY_EtcMenuOfficial; }
        }
        public static int CITY_EtcMenuCredit
        {
            get { return table.CITY_EtcMenuCredit; }
        }
        public static int CITY_EtcMenuPictorialbook
        {
            get { return table.CITY_EtcMenuPictorialbook; }
        }
        public static int CITY_EtcMenuCampaign
        {
            get { return table.CITY_EtcMenuCampaign; }
        }
        public static int CITY_EtcMenuInputSirial
        {
            get { return table.CITY_EtcMenuInputSirial; }
        }
        public static int CITY_EtcMenuInputInvitation
        {
            get { return table.CITY_EtcMenuInputInvitation; }
        }
        public static int CITY_EtcMsgReturnTitle
        {
            get { return table.CITY_EtcMsgReturnTitle; }
        }
        public static int CITY_EtcMsgNonCampaignInfo
        {
            get { return table.CITY_EtcMsgNonCampaignInfo; }
        }
        public static int CITY_EtcMsgInputResultOK
        {
            get { return table.CITY_EtcMsgInputResultOK; }
        }
        public static int CITY_EtcMsgInfo00
        {
            get { return table.CITY_EtcMsgInfo00; }
        }
        public static int CITY_EtcMsgInfo01
        {
            get { return table.CITY_EtcMsgInfo01; }
        }
        public static int CITY_EtcMsgInfo02
        {
            get { return table.CITY_EtcMsgInfo02; }
        }
        public static int CITY_EtcMsgInfo03
        {
            get { return table.CITY_EtcMsgInfo03; }
        }
        public static int CITY_EtcMenuCampaignInfo00
        {
            get { return table.CITY_EtcMenuCampaignInfo00; }
        }
        public static int CITY_EtcMenuCampaignInfo01
        {
            get { return table.CITY_EtcMenuCampaignInfo01; }
        }
        public static int CITY_EtcMenuCampaignInfo02
        {
            get { return table.CITY_EtcMenuCampaignInfo02; }
        }
        public static int CITY_EtcMenuCampaignInfo03
        {
            get { return table.CITY_EtcMenuCampaignInfo03; }
        }
        public static int CITY_EtcMenuCampaignInfo04
        {
            get { return table.CITY_EtcMenuCampaignInfo04; }
        }
        /// <summary>
        /// Despite names such as Slash, Space, Colon or Percent, these CMN_VALUE_ properties return
        /// int like every other property here. They are not characters or strings, so anything that
        /// shows them must turn the number into text itself.
        /// </summary>
        public static int CMN_VALUE_XXslashXX
        {
            get { return table.CMN_VALUE_XXslashXX; }
        }
        public static int CMN_VALUE_Slash
        {
            get { return table.CMN_VALUE_Slash; }
        }
        public static int CMN_VALUE_Value
        {
            get { return table.CMN_VALUE_Value; }
        }
        public static int CMN_VALUE_Space
        {
            get { return table.CMN_VALUE_Space; }
        }
        public static int CMN_VALUE_Colon
        {
            get { return table.CMN_VALUE_Colon; }
        }
        public static int CMN_VALUE_Percent
        {
            get { return table.CMN_VALUE_Percent; }
        }
        public static int CMN_VALUE_Exp
        {
            get { return table.CMN_VALUE_Exp; }
        }
        public static int CMN_VALUE_Hp
        {
            get { return table.CMN_VALUE_Hp; }
        }
        public static int CMN_VALUE_Attack
        {
            get { return table.CMN_VALUE_Attack; }
        }
        public static int CMN_VALUE_Defense
        {
            get { return table.CMN_VALUE_Defense; }
        }
        public static int CMN_VALUE_AC
        {
            get { return table.CMN_VALUE_AC; }
        }
        public static int CMN_VALUE_Kill
        {
            get { return table.CMN_VALUE_Kill; }
        }
        public static int CMN_VALUE_Dead
        {
            get { return table.CMN_VALUE_Dead; }
        }
        public static int CMN_VALUE_Skill
        {
            get { return table.CMN_VALUE_Skill; }
        }
        public static int CMN_VALUE_ValueDetails
        {
            get { return table.CMN_VALUE_ValueDetails; }
        }
        public static int CMN_VALUE_Magician
        {
            get { return table.CMN_VALUE_Magician; }
        }
        public static int CMN_VALUE_Priest
        {
            get { return table.CMN_VALUE_Priest; }
        }
        public static int CMN_VALUE_Special
        {
            get { return table.CMN_VALUE_Special; }
        }
        public static int CMN_VALUE_Age
        {
            get { return table.CMN_VALUE_Age; }
        }
        public static int CMN_VALUE_Slot
        {
            get { return table.CMN_VALUE_Slot; }
        }
        public static int CMN_VALUE_SlotXX
        {
            get { return table.CMN_VALUE_SlotXX; }
        }
        public static int CMN_VALUE_Parameter
        {
            get { return table.CMN_VALUE_Parameter; }
        }
        /// <summary>
        /// Six parameter properties, STR, INT, PIE, VIT, AGI and LUC, each read separately. Code
        /// that walks over all six must name each one, because no collection here groups them.
        /// </summary>
        public static int CMN_VALUE_Param_STR
        {
            get { return table.CMN_VALUE_Param_STR; }
        }
        public static int CMN_VALUE_Param_INT
        {
            get { return table.CMN_VALUE_Param_INT; }
        }
        public static int CMN_VALUE_Param_PIE
        {
            get { return table.CMN_VALUE_Param_PIE; }
        }
        public static int CMN_VALUE_Param_VIT
        {
            get { return table.CMN_VALUE_Param_VIT; }
        }
        public static int CMN_VALUE_Param_AGI
        {
            get { return table.CMN_VALUE_Param_AGI; }
        }
        public static int CMN_VALUE_Param_LUC
        {
            get { return table.CMN_VALUE_Param_LUC; }
        }
        public static int CMN_VALUE_Hyphen
        {
            get { return table.CMN_VALUE_Hyphen; }
        }
        public static int CMN_ALIGNMENT_Good
        {
            get { return table.CMN_ALIGNMENT_Good; }
        }
        public static int CMN_ALIGNMENT_Neutral
        {
            get { return table.CMN_ALIGNMENT_Neutral; }
        }
        public static int CMN_ALIGNMENT_Evil
        {
            get { return table.CMN_ALIGNMENT_Evil; }
        }
        public static int CMN_RACE_Human
        {
            get { return table.CMN_RACE_Human; }
        }
        public static int CMN_RACE_Elf
        {
            get { return table.CMN_RACE_Elf; }
        }
        public static int CMN_RACE_Dwarf
        {
            get { return table.CMN_RACE_Dwarf; }
        }
        public static int CMN_RACE_Gnome
        {
            get { return table.CMN_RACE_Gnome; }
        }
        public static int CMN_RACE_Hobbit
        {
            get { return table.CMN_RACE_Hobbit; }
        }
        public static int CMN_SEX_Male
        {
            get { return table.CMN_SEX_Male; }
        }
        public static int CMN_SEX_Female
        {
            get { return table.CMN_SEX_Female; }
        }
        public static int CMN_STATE_State
        {
            get { return table.CMN_STATE_State; }
        }
        public static int CMN_STATE_Normal
        {
            get { return table.CMN_STATE_Normal; }
        }
        public static int CMN_SKILL_Name
        {
            get { return table.CMN_SKILL_Name; }
        }
        public static int CMN_SKILL_None
        {
            get { return table.CMN_SKILL_None; }
        }
        public static int CMN_BUY_msg
        {
            get { return table.CMN_BUY_msg; }
        }
        public static int CMN_BUY_cancel
        {
            get { return table.CMN_BUY_cancel; }
        }
        public static int CMN_BUY_buy
        {
            get { return table.CMN_BUY_buy; }
        }
        public static int CMN_Dummy00
        {
            get { return table.CMN_Dummy00; }
        }
        public static int CMN_Dummy01
        {
            get { return table.CMN_Dummy01; }
        }
        public static int CMN_Dummy02
        {
            get { return table.CMN_Dummy02; }
        }
        public static int CMN_Dummy03
        {
            get { return table.CMN_Dummy03; }
        }
        public static int CMN_Dummy04
        {
            get { return table.CMN_Dummy04; }
        }
        /// <summary>
        /// Name_Icon_ALL is followed by nineteen numbered properties, 000 through 017 inclusive.
        /// None is derived from another, and nothing here enumerates them, so extending the series
        /// means adding a getter here and the same-named member to `table`.
        /// </summary>
        public static int Name_Icon_ALL
        {
            get { return table.Name_Icon_ALL; }
        }
        public static int Name_Icon_000
        {
            get { return table.Name_Icon_000; }
        }
        public static int Name_Icon_001
        {
            get { return table.Name_Icon_001; }
        }
        public static int Name_Icon_002
        {
            get { return table.Name_Icon_002; }
        }
        public static int Name_Icon_003
        {
            get { return table.Name_Icon_003; }
        }
        public static int Name_Icon_004
        {
            get { return table.Name_Icon_004; }
        }
        public static int Name_Icon_005
        {
            get { return table.Name_Icon_005; }
        }
        public static int Name_Icon_006
        {
            get { return table.Name_Icon_006; }
        }
        public static int Name_Icon_007
        {
            get { return table.Name_Icon_007; }
        }
        public static int Name_Icon_008
        {
            get { return table.Name_Icon_008; }
        }
        public static int Name_Icon_009
        {
            get { return table.Name_Icon_009; }
        }
        public static int Name_Icon_010
        {
            get { return table.Name_Icon_010; }
        }
        public static int Name_Icon_011
        {
            get { return table.Name_Icon_011; }
        }
        public static int Name_Icon_012
        {
            get { return table.Name_Icon_012; }
        }
        public static int Name_Icon_013
        {
            get { return table.Name_Icon_013; }
        }
        public static int Name_Icon_014
        {
            get { return table.Name_Icon_014; }
        }
        public static int Name_Icon_015
        {
            get { return table.Name_Icon_015; }
        }
        public static int Name_Icon_016
        {
            get { return table.Name_Icon_016; }
        }
        public static int Name_Icon_017
        {
            get { return table.Name_Icon_017; }
        }
    }
}
