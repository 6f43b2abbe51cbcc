

/*
 * Names positions in the string table as integers from 0 to 190, with MAX as the bound after them.
 * Each name is a read-only static property returning a fixed number. The numbers rise by one in
 * declaration order, with no gaps and no repeats. MvTable_StringTable.Item accepts only indexes
 * from 0 up to but not including MAX, so these numbers and that table's row order have to stay in
 * step. Entries that share a name prefix are mostly grouped, but some prefixes come back further
 * down.
 */
namespace Table {
/// <summary>
/// These are properties, not const fields, so each value is read through a getter at run time. A
/// value here cannot be a switch case label or an attribute argument. Code that uses it picks up a
/// changed number without being recompiled.
/// </summary>
[CustomEditorClass("文字列番号")]
public static class eStringTable
{
    /// <summary>
    /// Zero is still an ordinary position. Item(NULL) passes the range check and returns a copy of
    /// list[0], so code that uses NULL to mean "no string" must test for it before calling Item.
    /// </summary>
    [CustomEditorClass("入力が有効出ないことを示す")]
	public static int NULL { get { return 0  ; } }

	/// <summary>
	/// TITLE entries take 1 to 9, starting right after NULL. From here on, each entry is the
	/// previous one plus one.
	/// </summary>
	public static int TITLEStartAccount { get { return 1  ; } }
	public static int TITLEStartOther { get { return 2  ; } }
	public static int TITLECopyright { get { return 3  ; } }
	public static int TITLEDungeonRemoveConfirm { get { return 4  ; } }
	public static int TITLEDungeonRemoveTitle { get { return 5  ; } }
	public static int TITLEDungeonRemoveIgnore { get { return 6  ; } }
	public static int TITLEDungeonSuspendConfirm { get { return 7  ; } }
	public static int TITLEDungeonSuspendCity { get { return 8  ; } }
	public static int TITLEDUngeonSuspendResume { get { return 9  ; } }
	/// <summary>
	/// LOGIN_ entries come in two runs, 10 to 12 here and 165 to 169 later. Select them by name,
	/// not by one numeric range.
	/// </summary>
	public static int LOGIN_Connection { get { return 10  ; } }
	public static int LOGIN_UserDataCreate { get { return 11  ; } }
	public static int LOGIN_UserDataGet { get { return 12  ; } }
	public static int NET_GUIDE_DEFAULT { get { return 13  ; } }
	public static int APP_BACK_CONFIRM { get { return 14  ; } }
	public static int APP_BACK_YES { get { return 15  ; } }
	public static int APP_BACK_NO { get { return 16  ; } }
	/// <summary>
	/// BUTTON entries fill 17 to 33, seventeen values. For example, BUTTONok is 26 and BUTTONno is
	/// 33.
	/// </summary>
	public static int BUTTONquery { get { return 17  ; } }
	public static int BUTTONtrade { get { return 18  ; } }
	public static int BUTTONemploy_explorer { get { return 19  ; } }
	public static int BUTTONemploy_upperExplorer { get { return 20  ; } }
	public static int BUTTONdungeon_enter { get { return 21  ; } }
	public static int BUTTONdungeon_escape { get { return 22  ; } }
	public static int BUTTONdungeon_revival { get { return 23  ; } }
	public static int BUTTONdungeon_item { get { return 24  ; } }
	public static int BUTTONhp_max { get { return 25  ; } }
	public static int BUTTONok { get { return 26  ; } }
	public static int BUTTONcancel { get { return 27  ; } }
	public static int BUTTONdecide { get { return 28  ; } }
	public static int BUTTONclose { get { return 29  ; } }
	public static int BUTTONrefuse { get { return 30  ; } }
	public static int BUTTONrecognize { get { return 31  ; } }
	public static int BUTTONyes { get { return 32  ; } }
	public static int BUTTONno { get { return 33  ; } }
	/// <summary>
	/// INHERIT_ entries fill 34 to 39. The block right after it starts at 40.
	/// </summary>
	public static int INHERIT_MES0 { get { return 34  ; } }
	public static int INHERIT_MES1 { get { return 35  ; } }
	public static int INHERIT_MES2 { get { return 36  ; } }
	public static int INHERIT_CANCEL { get { return 37  ; } }
	public static int INHERIT_OK { get { return 38  ; } }
	public static int INHERIT_BUTTON { get { return 39  ; } }
	/// <summary>
	/// Error_Mes_Com_ entries are split into 40 to 47 here, 143 to 149 further down, and 190 at the
	/// end. A test such as 40 &lt;= n &lt;= 47 misses two of those three parts.
	/// </summary>
	public static int Error_Mes_Com_SYSTEM { get { return 40  ; } }
	public static int Error_Mes_Com_MAINTENANCE { get { return 41  ; } }
	public static int Error_Mes_Com_NETWORK_ERROR { get { return 42  ; } }
	public static int Error_Mes_Com_RETRY { get { return 43  ; } }
	public static int Error_Mes_Com_INVLID_VER { get { return 44  ; } }
	public static int Error_Mes_Com_ERROR_USER_INVALID { get { return 45  ; } }
	public static int Error_Mes_Com_ERROR_CHARA_INVALID { get { return 46  ; } }
	public static int Error_Mes_Com_ERROR_ITEM_INVALID { get { return 47  ; } }
	/// <summary>
	/// Every entry from 48 through 142 is named Error_Mes_Req, then a request name, then a
	/// condition, grouped by request. ReqItemBuy takes 48 to 54, ReqItemSell 55 to 62,
	/// ReqItemJudgment 63 to 66 and ReqItemCloakroom 67 to 72.
	/// </summary>
	public static int Error_Mes_ReqItemBuy_ERROR_BAGGAGE_OVER { get { return 48  ; } }
	public static int Error_Mes_ReqItemBuy_ERROR_CLOAKROOM_OVER { get { return 49  ; } }
	public static int Error_Mes_ReqItemBuy_ERROR_GOLD_WALLET_SHORTAGE { get { return 50  ; } }
	public static int Error_Mes_ReqItemBuy_ERROR_MASTER_SHOP_ITEM_ID_INVALID { get { return 51  ; } }
	public static int Error_Mes_ReqItemBuy_ERROR_USER_LEVEL { get { return 52  ; } }
	public static int Error_Mes_ReqItemBuy_ERROR_DAY_OF_THE_WEEK { get { return 53  ; } }
	public static int Error_Mes_ReqItemBuy_ERROR_GOLD_TOTAL_INVALID { get { return 54  ; } }
	public static int Error_Mes_ReqItemSell_ERROR_ITEM_ID_INVALID { get { return 55  ; } }
	public static int Error_Mes_ReqItemSell_ERROR_USER_ID_UNMATCH { get { return 56  ; } }
	public static int Error_Mes_ReqItemSell_ERROR_ITEM_COUNT_SHORTAGE { get { return 57  ; } }
	public static int Error_Mes_ReqItemSell_ERROR_LOCATION_TYPE_INVALID { get { return 58  ; } }
	public static int Error_Mes_ReqItemSell_ERROR_NOT_SALE { get { return 59  ; } }
	public static int Error_Mes_ReqItemSell_ERROR_GOLD_WALLET_FULL { get { return 60  ; } }
	public static int Error_Mes_ReqItemSell_ERROR_GOLD_TOTAL_INVALID { get { return 61  ; } }
	public static int Error_Mes_ReqItemSell_ERROR_ACHIEVEMENT { get { return 62  ; } }
	public static int Error_Mes_ReqItemJudgment_ERROR_ITEM_ALREADY_JUDGMENT { get { return 63  ; } }
	public static int Error_Mes_ReqItemJudgment_ERROR_CHARA_INVALID { get { return 64  ; } }
	public static int Error_Mes_ReqItemJudgment_ERROR_GOLD_WALLET_SHORTAGE { get { return 65  ; } }
	public static int Error_Mes_ReqItemJudgment_ERROR_GOLD_INVALID { get { return 66  ; } }
	public static int Error_Mes_ReqItemCloakroom_ERROR_ITEM_ID_NOT_FOUND { get { return 67  ; } }
	public static int Error_Mes_ReqItemCloakroom_ERROR_ITEM_COUNT_SHORTAGE { get { return 68  ; } }
	public static int Error_Mes_ReqItemCloakroom_ERROR_ITEM_LOCATION_TYPE_INVALID { get { return 69  ; } }
	public static int Error_Mes_ReqItemCloakroom_ERROR_USER_ID_UNMATCH { get { return 70  ; } }
	public static int Error_Mes_ReqItemCloakroom_ERROR_BAGGAGE_OVER { get { return 71  ; } }
	public static int Error_Mes_ReqItemCloakroom_ERROR_CLOAKROOM_OVER { get { return 72  ; } }
	/// <summary>
	/// One condition name can appear under several requests with a different number each time.
	/// ERROR_GIFT_INVAILD is 73 under ReqGiftDelete and 74 under ReqGiftReceive, and ReqGiftReceive
	/// runs to 77.
	/// </summary>
	public static int Error_Mes_ReqGiftDelete_ERROR_GIFT_INVAILD { get { return 73  ; } }
	public static int Error_Mes_ReqGiftReceive_ERROR_GIFT_INVAILD { get { return 74  ; } }
	public static int Error_Mes_ReqGiftReceive_ERROR_ITEM_CLOAKROOM_OVER { get { return 75  ; } }
	public static int Error_Mes_ReqGiftReceive_ERROR_CHARA_MAX_OVER { get { return 76  ; } }
	public static int Error_Mes_ReqGiftReceive_ERROR_EXPIRATION { get { return 77  ; } }
	/// <summary>
	/// The Friend requests take 78 to 92: ReqFriendSearch, ReqFriendRequest,
	/// ReqFriendAcceptRequest, ReqFriendRefuseRequest, then ReqFriendRemove at 92.
	/// </summary>
	public static int Error_Mes_ReqFriendSearch_USER_NOT_FOUND { get { return 78  ; } }
	public static int Error_Mes_ReqFriendSearch_FRIEND_ALREADY { get { return 79  ; } }
	public static int Error_Mes_ReqFriendRequest_FRIEND_MAX_EXCESS_SELF { get { return 80  ; } }
	public static int Error_Mes_ReqFriendRequest_FRIEND_MAX_EXCESS_TARGET { get { return 81  ; } }
	public static int Error_Mes_ReqFriendRequest_ALREADY_FRIEND { get { return 82  ; } }
	public static int Error_Mes_ReqFriendRequest_ALREADY_REQUESTED { get { return 83  ; } }
	public static int Error_Mes_ReqFriendRequest_REQUEST_TO_ONESELF { get { return 84  ; } }
	public static int Error_Mes_ReqFriendRequest_ALREADY_REQUESTED_FROM_TARGET { get { return 85  ; } }
	public static int Error_Mes_ReqFriendAcceptRequest_USER_NOT_EXIST { get { return 86  ; } }
	public static int Error_Mes_ReqFriendAcceptRequest_REQUEST_NOT_EXIST { get { return 87  ; } }
	public static int Error_Mes_ReqFriendAcceptRequest_FRIEND_MAX_EXCESS_SELF { get { return 88  ; } }
	public static int Error_Mes_ReqFriendAcceptRequest_FRIEND_MAX_EXCESS_TARGET { get { return 89  ; } }
	public static int Error_Mes_ReqFriendRefuseRequest_REQUEST_NOT_EXIST { get { return 90  ; } }
	public static int Error_Mes_ReqFriendRefuseRequest_REQUEST_NOT_OWN { get { return 91  ; } }
	public static int Error_Mes_ReqFriendRemove_NOT_FRIEND { get { return 92  ; } }
	/// <summary>
	/// ReqLogin takes 93 to 96, followed by ReqBuffEffectBuy at 97 and 98.
	/// </summary>
	public static int Error_Mes_ReqLogin_LOGIN_FAILED { get { return 93  ; } }
	public static int Error_Mes_ReqLogin_LOGIN_SESSION_MAX { get { return 94  ; } }
	public static int Error_Mes_ReqLogin_USER_NAME_NONE { get { return 95  ; } }
	public static int Error_Mes_ReqLogin_NG_WORD { get { return 96  ; } }
	public static int Error_Mes_ReqBuffEffectBuy_ERROR_GOODS_INVALID { get { return 97  ; } }
	public static int Error_Mes_ReqBuffEffectBuy_ERROR_OVER_PERIOD { get { return 98  ; } }
	/// <summary>
	/// The Chara and ClassChange requests run from 99 to 111. ReqClassChange alone holds seven
	/// values, 105 to 111.
	/// </summary>
	public static int Error_Mes_ReqCharaGacha_ERROR_GACHA_FAILED { get { return 99  ; } }
	public static int Error_Mes_ReqCharaGacha_ERROR_ACHIEVEMENT { get { return 100  ; } }
	public static int Error_Mes_ReqCharaNameChange_ERROR_CHARA_NAME_INVALID { get { return 101  ; } }
	public static int Error_Mes_ReqCharaNameChange_ERROR_NG_WORD { get { return 102  ; } }
	public static int Error_Mes_ReqCharaSell_ERROR_GOLD_TOTAL_INVALID { get { return 103  ; } }
	public static int Error_Mes_ReqCharaSell_ERROR_ACHIEVEMENT { get { return 104  ; } }
	public static int Error_Mes_ReqClassChange_ERROR_JOB_INVALID { get { return 105  ; } }
	public static int Error_Mes_ReqClassChange_ERROR_CHARACTERISTIC_INVALID { get { return 106  ; } }
	public static int Error_Mes_ReqClassChange_ERROR_AGE_LIMIT { get { return 107  ; } }
	public static int Error_Mes_ReqClassChange_ERROR_ACHIEVEMENT { get { return 108  ; } }
	public static int Error_Mes_ReqClassChange_ERROR_CLASS_CHANGE_GACHA { get { return 109  ; } }
	public static int Error_Mes_ReqClassChange_ERROR_GOLD_INVALID { get { return 110  ; } }
	public static int Error_Mes_ReqClassChange_ERROR_GOLD_WALLET_SHORTAGE { get { return 111  ; } }
	/// <summary>
	/// ReqCoopInviteReply takes 112 to 114. The dungeon requests follow, with ReqDungeonInsert at
	/// 115 to 121 and ReqDungeonUpdate at 122 to 126.
	/// </summary>
	public static int Error_Mes_ReqCoopInviteReply_ERROR_COOP_INVITE_ID_INVALID { get { return 112  ; } }
	public static int Error_Mes_ReqCoopInviteReply_ERROR_COOP_ENTRY_OVER { get { return 113  ; } }
	public static int Error_Mes_ReqCoopInviteReply_ERROR_ACHIEVEMENT { get { return 114  ; } }
	public static int Error_Mes_ReqDungeonInsert_ERROR_DUNGEON_POINT_SHORTAGE { get { return 115  ; } }
	public static int Error_Mes_ReqDungeonInsert_ERROR_PARTY_ID_INVALID { get { return 116  ; } }
	public static int Error_Mes_ReqDungeonInsert_ERROR_COOP_DUNGEON_NOT_FOUND { get { return 117  ; } }
	public static int Error_Mes_ReqDungeonInsert_ERROR_COOP_DUNGEON_CLOSED { get { return 118  ; } }
	public static int Error_Mes_ReqDungeonInsert_ERROR_COOP_DUNGEON { get { return 119  ; } }
	public static int Error_Mes_ReqDungeonInsert_ERROR_COOP_DUNGEON_APPEAR { get { return 120  ; } }
	public static int Error_Mes_ReqDungeonInsert_ERROR_AlREADY_IN_DUNGEON { get { return 121  ; } }
	public static int Error_Mes_ReqDungeonUpdate_ERROR_COOP_DUNGEON { get { return 122  ; } }
	public static int Error_Mes_ReqDungeonUpdate_ERROR_REWARD { get { return 123  ; } }
	public static int Error_Mes_ReqDungeonUpdate_ERROR_TREASURE { get { return 124  ; } }
	public static int Error_Mes_ReqDungeonUpdate_ERROR_ACHIEVEMENT { get { return 125  ; } }
	public static int Error_Mes_ReqDungeonUpdate_ERROR_DUNGEON_FLAG { get { return 126  ; } }
	/// <summary>
	/// ReqExtensionBuy takes 127 and 128, ReqPartyFormation 129 and 130, and ReqStayAtInn the
	/// single value 131.
	/// </summary>
	public static int Error_Mes_ReqExtensionBuy_ERROR_GOODS_INVALID { get { return 127  ; } }
	public static int Error_Mes_ReqExtensionBuy_ERROR_OVER_MAX_EXT { get { return 128  ; } }
	public static int Error_Mes_ReqPartyFormation_ERROR_MEMBER_NOT_FOUND { get { return 129  ; } }
	public static int Error_Mes_ReqPartyFormation_ERROR_MEMBER_NO_NOT_FOUND { get { return 130  ; } }
	public static int Error_Mes_ReqStayAtInn_ERROR_ACHIEVEMENT { get { return 131  ; } }
	public static int Error_Mes_ReqStrengthenPromotion_ERROR_BASE_CHARA_INVALID { get { return 132  ; } }
	public static int Error_Mes_ReqStrengthenPromotion_ERROR_MATERIAL_CHARA_INVAL { get { return 133  ; } }
	public static int Error_Mes_ReqStrengthenPromotion_ERROR_GOLD_WALLET_SHORTAGE { get { return 134  ; } }
	public static int Error_Mes_ReqStrengthenPromotion_ERROR_GOLD_TOTAL_INVALID { get { return 135  ; } }
	public static int Error_Mes_ReqStrengthenPromotion_ERROR_ACHIEVEMENT { get { return 136  ; } }
	/// <summary>
	/// ReqTreatment, 137 to 142, is the last request group. The next value, 143, goes back to the
	/// Error_Mes_Com_ prefix.
	/// </summary>
	public static int Error_Mes_ReqTreatment_ERROR_ABNORMAL_STATE_NONE { get { return 137  ; } }
	public static int Error_Mes_ReqTreatment_ERROR_GOLD_TOTAL_INVALID { get { return 138  ; } }
	public static int Error_Mes_ReqTreatment_ERROR_CORRECT_GOLD_INVALID { get { return 139  ; } }
	public static int Error_Mes_ReqTreatment_ERROR_CORRECT_RATIO_OVER { get { return 140  ; } }
	public static int Error_Mes_ReqTreatment_ERROR_GOLD_WALLET_SHORTAGE { get { return 141  ; } }
	public static int Error_Mes_ReqTreatment_ERROR_ACHIEVEMENT { get { return 142  ; } }
	public static int Error_Mes_Com_EXCEPTION { get { return 143  ; } }
	public static int Error_Mes_Com_WWW_ERROR { get { return 144  ; } }
	public static int Error_Mes_Com_TIME_OUT { get { return 145  ; } }
	public static int Error_Mes_Com_SESSION_DISABLE { get { return 146  ; } }
	public static int Error_Mes_Com_EXCEPTION2 { get { return 147  ; } }
	public static int Error_Mes_Com_SSKEY_ERROR_SERVER { get { return 148  ; } }
	public static int Error_Mes_Com_SSKEY_ERROR_CLIENT { get { return 149  ; } }
	/// <summary>
	/// 150 to 154 use the prefix Error_Msg_ rather than Error_Mes_. A search for one spelling will
	/// not find the other.
	/// </summary>
	public static int Error_Msg_Com_UserName { get { return 150  ; } }
	public static int Error_Msg_Com_ButtonRetry { get { return 151  ; } }
	public static int Error_Msg_Com_ButtonTitle { get { return 152  ; } }
	public static int Error_Msg_Com_ButtonDownload { get { return 153  ; } }
	public static int Error_Msg_Chara_Max_Over { get { return 154  ; } }
	/// <summary>
	/// HELP_ entries take 155 to 164, ten values, and the second LOGIN_ run starts at 165.
	/// </summary>
	public static int HELP_caption { get { return 155  ; } }
	public static int HELP_button_option { get { return 156  ; } }
	public static int HELP_button_help { get { return 157  ; } }
	public static int HELP_button_contact_us { get { return 158  ; } }
	public static int HELP_OptionVolumeLow { get { return 159  ; } }
	public static int HELP_OptionVolumeNormal { get { return 160  ; } }
	public static int HELP_OptionVolumeHigh { get { return 161  ; } }
	public static int HELP_OptionCaution { get { return 162  ; } }
	public static int HELP_MsgClear { get { return 163  ; } }
	public static int HELP_MsgExecClear { get { return 164  ; } }
	public static int LOGIN_MsgSELECT_NEW_OR_CONTINUE { get { return 165  ; } }
	public static int LOGIN_MsgSELECT_NEW_OR_CONTINUE_btnCONTINUE { get { return 166  ; } }
	public static int LOGIN_MsgSELECT_NEW_OR_CONTINUE_btnNEW { get { return 167  ; } }
	public static int LOGIN_MsgBRIDGE { get { return 168  ; } }
	public static int LOGIN_MsgBRIDGE_BUTTTON { get { return 169  ; } }
	/// <summary>
	/// TERMS_ takes 170 and 171, and 172 to 174 return to the Error_Msg_ prefix.
	/// </summary>
	public static int TERMS_Consent_BUTTTON { get { return 170  ; } }
	public static int TERMS_MesUserNameChange { get { return 171  ; } }
	public static int Error_Msg_PurchaseVerify_LimitExcess { get { return 172  ; } }
	public static int Error_Msg_PurchaseVerify_PurchaseSusspension { get { return 173  ; } }
	public static int Error_Msg_BridgeLogin_AccessRefused { get { return 174  ; } }
	/// <summary>
	/// DOWNLOAD_ takes 175 to 181. 182 is spelled DOWNLAOD_ERROR, so a search for the DOWNLOAD_
	/// prefix misses it.
	/// </summary>
	public static int DOWNLOAD_MesLoading { get { return 175  ; } }
	public static int DOWNLOAD_MesCompletion { get { return 176  ; } }
	public static int DOWNLOAD_MesPercent { get { return 177  ; } }
	public static int DOWNLOAD_MesSeparator { get { return 178  ; } }
	public static int DOWNLOAD_TEXT00 { get { return 179  ; } }
	public static int DOWNLOAD_TEXT01 { get { return 180  ; } }
	public static int DOWNLOAD_TEXT02 { get { return 181  ; } }
	public static int DOWNLAOD_ERROR { get { return 182  ; } }
	public static int DISABLE_INPUT_CODE { get { return 183  ; } }
	public static int TITLE_TermsCancelMes { get { return 184  ; } }
	public static int TITLE_TermsCancelBtn { get { return 185  ; } }
	/// <summary>
	/// 186 to 189 are error entries whose names do not follow the Error_Mes_Req pattern.
	/// </summary>
	public static int Error_Mes_SERIAL_INPUT_INVALID_SERIAL { get { return 186  ; } }
	public static int Error_Mes_SERIAL_INPUT_USED_SERIAL { get { return 187  ; } }
	public static int Error_Mes_CHARA_GACHA_ERROR_POSSESION_OVER { get { return 188  ; } }
	public static int Error_Msg_Purchase_DEFERRED { get { return 189  ; } }
	/// <summary>
	/// 190 is the highest position. A new entry would take 191, and MAX would then have to become
	/// 192, or Item logs an out-of-range error for the new entry.
	/// </summary>
	public static int Error_Mes_Com_INVLID_VER_Premature { get { return 190  ; } }
	/// <summary>
	/// MAX equals the count of values from NULL to 190, which is 191, and it is also the first
	/// index Item rejects. It does not name a row, because Item accepts only 0 &lt;= index &lt;
	/// MAX.
	/// </summary>
	public static int MAX { get { return 191  ; } } //  = 文字列総数
}
}
