/*
 * Runs a training request on the client that either strengthens one character or promotes it one
 * rarity step, and uses up a set of material characters. RecvLocal runs a fixed chain: CreateData,
 * PayGold, Promotion, Strengthen, UpdatePartyMember, TryLevelup, then Transaction. Each step
 * returns a response code, and the first code that is not OK is stored in the result header, which
 * ends the chain. Gold, party, achievement-flag and achievement-counter changes go into working
 * tables, and only Transaction puts them back into LocalUserData. The caller's callback gets the
 * result through RunCallback.
 */
using Message;
using UnityEngine;
using System;
using System.Collections.Generic;


//強化/昇級訓練
public class bsNetReqStrengthenPromotion : bsNetReqBase {
    //------------------------------------------------------------
    // member...
    //------------------------------------------------------------
    private Action<StrengthenPromotionResultProtocol> m_callback;

    /// <summary>
    /// Created in the constructor and filled by Recv or Err; RecvLocal replaces it with a fresh
    /// instance. RunCallback passes whichever instance is current to the callback.
    /// </summary>
    private StrengthenPromotionResultProtocol    m_result;

    /// <summary>
    /// Holds the inputs that CreateData copies into the fields below. AddParam refuses to send when
    /// it is null.
    /// </summary>
    private RequestData m_requestData;


    //強化or昇級
    private bool is_promotion;
    //強化になる場合のベースキャラID
    private long base_chara_id = -1;
    //強化に使うキャラIDの配列(合成に使うキャラIDの配列)
    private List<long> material_chara_id_array;
    //強化に使う合計経費
    private int gold_total_client;
    //素材キャラに年齢キャラが含まれているか
    private bool is_exist_material_chara_age;
    //ベースキャラがレベルアップしたか
    private bool is_base_chara_level_up;


    //------------------------------------------------------------
    // param...
    //------------------------------------------------------------
    private UserParamTable tempUserParamTable;
    /// <summary>
    /// Like tempUserParamTable, these working tables are built in CreateData from LocalUserData
    /// records. The steps edit them, and Transaction alone installs them back into LocalUserData.
    /// </summary>
    private AchievementFlagTable tempAchievementFlagTable;
    private AchieveTypeCounterTable tempAchieveTypeCounterTable;
    private PartyMemberTable tempPartyMemberTable;
    /// <summary>
    /// The current-rarity row gives Promotion its level cap. The next-rarity row, looked up only
    /// when promoting, gives PayGold the promotion cost.
    /// </summary>
    private Table.MvTable_RarityTable.Param master_rarity_record_cur;
    private Table.MvTable_RarityTable.Param master_rarity_record_next;
    /// <summary>
    /// Built in CreateData over the two working achievement tables; a failed Create aborts with the
    /// achievement error code.
    /// </summary>
    private AchievementManagerUtil achievement_manager_util;
    /// <summary>
    /// Loaded in CreateData, then changed in place by Promotion (rarity, body equipment),
    /// Strengthen (exp, day_old) and TryLevelup. At the end it is returned in the result body.
    /// </summary>
    private bsNetCharaData base_chara_data;
    /// <summary>
    /// Matches material_chara_id_array in count; CreateData rejects any mismatch. Every entry is
    /// removed from LocalUserData in Transaction.
    /// </summary>
    private List<bsNetCharaData> material_chara_data_array;
    /// <summary>
    /// Both stay null unless Promotion's figure draw picks a record. Transaction swaps the
    /// equipment only when promotion_equip_new is set.
    /// </summary>
    private UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip promotion_equip_old;
    private UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip promotion_equip_new;


    //------------------------------------------------------------
    // constructor...
    //------------------------------------------------------------
    public bsNetReqStrengthenPromotion(Action<StrengthenPromotionResultProtocol> callback, RequestData requestData) {
        // The result object is built here as well, so RunCallback never passes null even if no
        // reply or local run has filled it.
        m_callback = callback;
        m_result = bsNetUtil.CreateResultProtocol<StrengthenPromotionResultProtocol>();
        m_requestData = requestData;
    }

    /// <summary>
    /// Wraps the callback and request data in a new instance and hands it to the network manager
    /// singleton.
    /// </summary>
    public static void Request(Action<StrengthenPromotionResultProtocol> callback, RequestData requestData) {
        bsSingleton<bsNetworkManager>.Instance.Request(new bsNetReqStrengthenPromotion(callback, requestData));
    }

    //------------------------------------------------------------
    // override...
    //------------------------------------------------------------
    public BaseResultProtocol GetResultBase() { return m_result; }
    /// <summary>
    /// Answers to the bsNetReqBase members; this request reports itself as local-only and uses the
    /// session key both ways.
    /// </summary>
    public bool IsSSKeyRequest()   { return true; }
    public bool IsSSKeyResponse()  { return true; }
    public bool IsOnlyLocal()      { return true;  }
    public bool IsFinished()       { return true; }
    public string GetPhpName() { return "strengthen_promotion.php"; }

    //------------------------------------------------------------
    // in...
    //------------------------------------------------------------
    public bool AddParam(bsJsonForm form) {

        //強化or昇級訓練する場合
        if (m_requestData == null) {
            // A null request leaves the form without request_data and returns false.
            Debug.LogWarning("m_requestData null");
            return false;
        }
        // The whole RequestData object goes into the form under one key, request_data.
        form.AddField("request_data", m_requestData);

        return true;
    }

    //------------------------------------------------------------
    // out...
    //------------------------------------------------------------
    public void Recv(UnityEngine.WWW www, int version, string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header) {
        // The header comes in already parsed; the body is mapped from the jsonHeader string.
        m_result.header = header;
        m_result.body = bsJsonMapper.ToObject<StrengthenPromotionResultProtocol.BODY>(jsonHeader);
        Debug.Log("bsNetReqStrengthenPromotion.Recv -> Success!");
    }
    public void Err(BaseResultProtocol.HEADER header) {
        // Only the header is kept on error, so body stays as it was.
        m_result.header = header;
        Debug.Log("強化昇級訓練失敗");
    }
    public void RunCallback() {
        if(m_callback != null) m_callback(m_result);
    }

    //------------------------------------------------------------
    // Local...
    //------------------------------------------------------------
    public void RecvLocal() {

        //初期化
        m_result                 = bsNetUtil.CreateResultProtocol<StrengthenPromotionResultProtocol>();
        // Header and body are new here, so the steps can set result codes and fields on them.
        m_result.header          = new BaseResultProtocol.HEADER();
        m_result.body            = new StrengthenPromotionResultProtocol.BODY();

        //初期化結果
        int result_code_temp = CreateData();
        // Returning at this point leaves every LocalUserData table untouched, because only
        // Transaction replaces them.
        if (result_code_temp != Table.eResponseCodeTable.OK) {
            Debug.LogWarning("ERROR! CreateData FAIL");
            m_result.header.result = result_code_temp;
            return;
        }

        //経費処理
        result_code_temp = PayGold();
        // PayGold depends on CreateData: it reads the material list and, when promoting,
        // master_rarity_record_next.
        if (result_code_temp != Table.eResponseCodeTable.OK) {
            Debug.LogWarning("ERROR! PayGold FAIL");
            m_result.header.result = result_code_temp;
            return;
        }

        //昇級処理
        result_code_temp = Promotion();
        // Promotion runs before Strengthen so that the level cap Strengthen looks up already uses
        // the raised rarity.
        if (result_code_temp != Table.eResponseCodeTable.OK) {
            Debug.LogWarning("ERROR! Promotion FAIL");
            m_result.header.result = result_code_temp;
            return;
        }



        //強化処理
        result_code_temp = Strengthen();
        if (result_code_temp != Table.eResponseCodeTable.OK) {
            Debug.LogWarning("ERROR! Strengthen FAIL");
            m_result.header.result = result_code_temp;
            return;
        }


        //パーティメンバー更新
        result_code_temp = UpdatePartyMember();
        // Takes the consumed materials out of the working party table before anything is
        // committed.
        if (result_code_temp != Table.eResponseCodeTable.OK) {
            Debug.LogWarning("ERROR! UpdatePartyMember FAIL");
            m_result.header.result = result_code_temp;
            return;
        }

        //LvUp処理
        result_code_temp = TryLevelup();
        // Runs after Strengthen because it turns the exp just added into levels.
        if (result_code_temp != Table.eResponseCodeTable.OK) {
            Debug.LogWarning("ERROR! TryLevelup FAIL");
            m_result.header.result = result_code_temp;
            return;
        }

        //クライアントに反映
        Transaction();



        //最後に成功した返事
        m_result.header.result = 1;
        // The body returns the edited base character and the user params that Transaction just
        // installed.
        m_result.body.base_chara_data = base_chara_data;
        m_result.body.user_param      = LocalUserData.Instance.UserParam.Data;
    }
    /// <summary>
    /// Copies the request into fields, makes the working tables, and checks the base and material
    /// characters. It also loads the rarity rows. Any failure returns an error code and builds
    /// nothing more.
    /// </summary>
    private int CreateData() {

        is_promotion                = m_requestData.is_promotion;
        base_chara_id               = m_requestData.base_chara_id;
        material_chara_id_array     = m_requestData.material_chara_id_array;
        gold_total_client           = m_requestData.gold_total;
        // Both are reset because Transaction decides on the equipment swap from
        // promotion_equip_new.
        promotion_equip_old         = null;
        promotion_equip_new         = null;

        //LocalUserDataのコピー
        tempUserParamTable          = new UserParamTable(LocalUserData.Instance.UserParam.CopyRecords());
        // The later steps all work on these four tables, and LocalUserData keeps its own until
        // Transaction runs.
        tempPartyMemberTable        = new PartyMemberTable(LocalUserData.Instance.PartyMember.CopyRecords());
        tempAchievementFlagTable    = new AchievementFlagTable(LocalUserData.Instance.AchievementFlag.CopyRecords());
        tempAchieveTypeCounterTable = new AchieveTypeCounterTable(LocalUserData.Instance.AchieveTypeCounter.CopyRecords());

        //----------------------------------------
        // ベースキャラを取得する。
        //----------------------------------------

        //キャラを作成。
        base_chara_data = bsNetCharaData.CreateByCharaID(base_chara_id);
        //存在しないならダメー
        if (base_chara_data == null) {
            Debug.LogWarning("ERROR: base_chara_data == null");
            return Table.eResponseCodeTable.STRENGTHEN_PROMOTION_ERROR_BASE_CHARA_INVALID;
        }
        //レアリティ昇華中のキャラはベースキャラには選べない。
        if (base_chara_data.IsRarityUp() || base_chara_data.IsExp() || base_chara_data.IsAge()) {
            // A base character that is mid-rarity-up, gaining exp, or of the age type is refused.
            Debug.LogWarning("ERROR: base_chara_data.IsRarityUp() || base_chara_data.IsExp() || base_chara_data.IsAge()");
            return Table.eResponseCodeTable.STRENGTHEN_PROMOTION_ERROR_BASE_CHARA_INVALID;
        }

        //----------------------------------------
        // ベースキャラが素材キャラに含まれているか、または、ベースキャラと同じIDの素材キャラがあるかチェック
        //----------------------------------------

        int material_chara_count = material_chara_id_array.Count;
        // Each id is compared with the base id and with every later id. For example, [3, 7, 3]
        // fails at i=0, j=2, and [5, 8] with base 5 fails at i=0. An empty list passes this loop.
        for (int i = 0; i < material_chara_count; ++i) {
            long chara_id_temp = material_chara_id_array[i];

            if (base_chara_id == chara_id_temp) {
                Debug.LogWarning("ERROR: base_chara_id == chara_id_temp");
                return Table.eResponseCodeTable.STRENGTHEN_PROMOTION_ERROR_MATERIAL_CHARA_INVALID;
            }

            for (int j = i + 1; j < material_chara_count; ++j) {
                if (chara_id_temp == material_chara_id_array[j]) {
                    Debug.LogWarning("ERROR: chara_id_temp == material_chara_id_array[j]");
                    return Table.eResponseCodeTable.STRENGTHEN_PROMOTION_ERROR_MATERIAL_CHARA_INVALID;
                }
            }
        }

        //----------------------------------------
        // 素材キャラを取得する。
        //----------------------------------------

        bool is_create_equip_array = true;
        // Equipment arrays are requested here because Strengthen adds each material's equipment
        // exp.
        material_chara_data_array = bsNetCharaData.GetCharaDataArrayByCharaID(material_chara_id_array, is_create_equip_array);
        //素材キャラが１つでも存在しないなら、ダメー。
        if (material_chara_data_array == null) {
            Debug.LogWarning("ERROR: material_chara_data_array == null");
            return Table.eResponseCodeTable.STRENGTHEN_PROMOTION_ERROR_MATERIAL_CHARA_INVALID;
        }
        //素材キャラが１つでも存在しないなら、ダメー。
        if (material_chara_data_array.Count != material_chara_id_array.Count) {
            Debug.LogWarning("ERROR: material_chara_data_array.Count != material_chara_id_array.Count");
            return Table.eResponseCodeTable.STRENGTHEN_PROMOTION_ERROR_MATERIAL_CHARA_INVALID;
        }

        //素材キャラの中に年齢タイプのキャラがあるかチェック
        foreach (var value in material_chara_data_array) {
            if (value.chara.id == base_chara_id) {
                Debug.LogWarning("ERROR: value.chara.id != base_chara_id");
                return Table.eResponseCodeTable.STRENGTHEN_PROMOTION_ERROR_MATERIAL_CHARA_INVALID;
            }

            // The flag lets Strengthen skip its cap check. In that case age material can still be
            // fed to a base character whose exp is already at the cap.
            if (value.IsAge()) {
                is_exist_material_chara_age = true;
            }
        }

        //ダンジョン編成で使用されているキャラがあるかチェック
        {
            // A copy is made so that adding the base id does not change material_chara_id_array.
            // If any of these characters is placed in a dungeon, the request is rejected.
            List<long> chara_id_array = new List<long>(material_chara_id_array);
            chara_id_array.Add(base_chara_id);
            long out_chara_id = -1;
            if (CharaUtil.IsValidDungeonChara(LocalUserData.Instance.Dungeon, LocalUserData.Instance.DungeonChara, chara_id_array, out out_chara_id)) {
                Debug.LogWarning("ERROR: CharaUtil.IsValidDungeonChara(LocalUserData.Instance.Dungeon, LocalUserData.Instance.DungeonChara, chara_id_array, out out_chara_id) == true");
                return Table.eResponseCodeTable.STRENGTHEN_PROMOTION_ERROR_MATERIAL_CHARA_INVALID;
            }
        }//scope


        //----------------------------------------
        //実績データ生成
        //----------------------------------------
        achievement_manager_util = new AchievementManagerUtil();
        // Create must succeed before the achievement counters are touched later.
        if (!achievement_manager_util.Create(tempAchievementFlagTable, tempAchieveTypeCounterTable)) {
            Debug.LogWarning("ERROR: achievement_manager_util.Create(tempAchievementFlagTable, tempAchieveTypeCounterTable) == false");
            return Table.eResponseCodeTable.STRENGTHEN_PROMOTION_ERROR_ACHIEVEMENT;
        }



        //----------------------------------------
        // ベースキャラのレアリティ情報を取得
        //----------------------------------------
        master_rarity_record_cur = bsSingleton<gdTableHolder>.Instance.Rarity.Item(base_chara_data.chara.rarity);
        // Looked up for every request, so a base rarity with no master row fails even for plain
        // strengthening.
        if (master_rarity_record_cur == null) {
            Debug.LogWarning("ERROR: master_rarity_record_cur == null");
            return Table.eResponseCodeTable.ERROR;
        }

        //昇級による強化なら
        if (IsPromotion()) {

            //次のレアリティ情報を取得
            int rarity_next = base_chara_data.chara.rarity + 1;
            // The row for rarity + 1 has to exist in the master table. Promotion checks the rarity
            // limit separately.
            master_rarity_record_next = bsSingleton<gdTableHolder>.Instance.Rarity.Item(rarity_next);
            if (master_rarity_record_next == null) {
                Debug.LogWarning("ERROR: master_rarity_record_next == null");
                return Table.eResponseCodeTable.ERROR;
            }
        }

        return Table.eResponseCodeTable.OK;
    }

    /// <summary>
    /// Only the true value counts as promotion.
    /// </summary>
    private bool IsPromotion() {
        bool true_bool = true;
        return (is_promotion == true_bool);
    }

    /// <summary>
    /// Compares the client's total with a cost worked out here, then takes the gold from the
    /// working wallet. Promotion costs a flat m_promotionCost from the next rarity row.
    /// Strengthening costs base level × STRENGTHEN_COST_BASE × number of materials.
    /// </summary>
    private int PayGold() {

        //通常の強化時の経費を計算。
        int gold_total_server = 0;
        if (IsPromotion()) {
            gold_total_server = master_rarity_record_next.m_promotionCost;
        } else {
            //強化に掛かる経費の加算(１体につきstrength_cost_base * キャラのレベル)
            int constValue_strength_cost    = bsNetworkManager.Instance.DBMasterConst.Get_ConstTable().STRENGTHEN_COST_BASE;
            int value_size_temp             = material_chara_data_array.Count;
            // Example: a base at level 10, a cost base of 50 and 3 materials gives 10 × 50 × 3 =
            // 1500, which must equal gold_total exactly. With an empty material list the cost is
            // 0.
            gold_total_server               = base_chara_data.chara.level * constValue_strength_cost * value_size_temp;
        }

        //通信した経費と実際に計算した経費を比較
        if (gold_total_client != gold_total_server) {
            Debug.LogWarning("ERROR: gold_total_client != gold_total_server");
            return Table.eResponseCodeTable.STRENGTHEN_PROMOTION_ERROR_GOLD_TOTAL_INVALID;
        }
        //所持金が足りなかったらダメー
        if (tempUserParamTable.Data.gold_wallet < gold_total_server) {
            Debug.LogWarning("ERROR: tempUserParamTable.Data.gold_wallet < gold_total_server");
            return Table.eResponseCodeTable.STRENGTHEN_PROMOTION_ERROR_GOLD_WALLET_SHORTAGE;
        }
        //お金を減らす
        tempUserParamTable.RemoveGold(gold_total_server);

        return Table.eResponseCodeTable.OK;
    }

    /// <summary>
    /// Passes straight through when strengthening. Otherwise it checks the base character, matches
    /// the materials against the rarity-up master, may draw new body armour, and raises the rarity
    /// by one.
    /// </summary>
    private int Promotion() {

        //昇級でなければすり抜ける。
        if (!IsPromotion()) return Table.eResponseCodeTable.OK;

        //----------------------------------------
        // 基礎情報チェック
        //----------------------------------------

        //ベースキャラがモンスターなら、ダメー
        if (base_chara_data.IsMonster()) {
            Debug.LogWarning("ERROR: base_chara_data.IsMonster() == true");
            return Table.eResponseCodeTable.STRENGTHEN_PROMOTION_ERROR_BASE_CHARA_INVALID;
        }

        //レアリティ引き上げなので、レアリティをあげられないものはダメー
        int rarity_max = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstRarityTable_a().MAX;
        int rarity_next = base_chara_data.chara.rarity + 1;
        // The next rarity has to stay strictly below MAX. For example, with MAX 6 a rarity-4 base
        // can go to 5, and a rarity-5 base is refused.
        if (rarity_max <= rarity_next) {
            Debug.LogWarning("ERROR: rarity_max <= rarity_next");
            return Table.eResponseCodeTable.STRENGTHEN_PROMOTION_ERROR_BASE_CHARA_INVALID;
        }

        //レアリティ引き上げなので、レベルキャップまで育てていないキャラはダメー
        int level_cap = master_rarity_record_cur.m_levelCap;
        // The cap comes from the current rarity row, so the base must reach it before promoting.
        if (base_chara_data.chara.level < level_cap) {
            Debug.LogWarning("ERROR: base_chara_data.chara.level < level_cap");
            return Table.eResponseCodeTable.STRENGTHEN_PROMOTION_ERROR_BASE_CHARA_INVALID;
        }

        //----------------------------------------
        // 昇級素材チェック
        //----------------------------------------
        List<Table.MvTable_RarityUpTable.Param> master_rarity_up_record_array = bsSingleton<gdTableHolder>.Instance.RarityUp.GetList();
        // An empty master table is a general error, not a material error.
        if (master_rarity_up_record_array.Count <= 0) {
            Debug.LogWarning("ERROR: master_rarity_up_record_array.Count <= 0");
            return Table.eResponseCodeTable.ERROR;
        }

        // Maps each rarity_up_id to the count needed for this target rarity. If rows repeat an id,
        // the last row's count wins.
        Dictionary<int, int> rarity_up_id_count_array = new Dictionary<int, int>();
        foreach (var master_rarity_up_record in master_rarity_up_record_array) {
            //昇級後のレアリティが現在想定しているレアリティパターンでない場合は飛ばす。
            if (rarity_next != master_rarity_up_record.m_rarity_dst) continue;

            int    rarity_up_id    = master_rarity_up_record.m_id;
            int    rarity_up_count = master_rarity_up_record.m_count;
            if (!rarity_up_id_count_array.ContainsKey(rarity_up_id)) {
                rarity_up_id_count_array.Add(rarity_up_id, rarity_up_count);
            } else {
                rarity_up_id_count_array[rarity_up_id] = rarity_up_count;
            }
        }

        //取得した固有素材の数を比較。
        foreach (var value in material_chara_data_array) {

            //属性が違う場合はダメー。
            if (base_chara_data.chara.attribute != value.chara.attribute) {
                // Each material must share the base's attribute and carry a needed rarity_up_id
                // that still has count left; each one then uses up one unit.
                Debug.LogWarning("ERROR: base_chara_data.chara.attribute != value_chara.chara.attribute");
                return Table.eResponseCodeTable.STRENGTHEN_PROMOTION_ERROR_MATERIAL_CHARA_INVALID;
            }

            //必要な素材IDでなければダメー
            if (!rarity_up_id_count_array.ContainsKey(value.chara.rarity_up_id)) {
                Debug.LogWarning("ERROR: rarity_up_id_count_array.ContainsKey(value_chara.chara.rarity_up_id) == false");
                return Table.eResponseCodeTable.STRENGTHEN_PROMOTION_ERROR_MATERIAL_CHARA_INVALID;
            }
            //必要な素材の数が過剰ならダメー
            if (rarity_up_id_count_array[value.chara.rarity_up_id] <= 0) {
                // Example: needed {5: 2}. Two materials with id 5 bring it to 0 and pass; a third
                // finds 0 here and fails.
                Debug.LogWarning("ERROR: rarity_up_id_count_array[value_chara.chara.rarity_up_id] <= 0");
                return Table.eResponseCodeTable.STRENGTHEN_PROMOTION_ERROR_MATERIAL_CHARA_INVALID;
            }

            //一体消費することを通知
            rarity_up_id_count_array[value.chara.rarity_up_id] -= 1;
        }

        //必要素材数に不足がある場合はダメー
        foreach (var rarity_up_count in rarity_up_id_count_array.Values) {
            // Any count still above zero means materials are missing. For example, one material
            // against {5: 2} leaves 1, and the request fails.
            if (0 < rarity_up_count) {
                Debug.LogWarning("ERROR: STRENGTHEN_PROMOTION_ERROR_MATERIAL_CHARA_INVALID");
                return Table.eResponseCodeTable.STRENGTHEN_PROMOTION_ERROR_MATERIAL_CHARA_INVALID;
            }
        }

        //----------------------------------------
        // フィギュア変化チェック
        //----------------------------------------
        int lot_type = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstFigureLotTable_a().CLASS_CHANGE;
        // Draws a class-change figure record for the new rarity and the base's job. A null draw
        // leaves the equipment as it is.
        Table.MvTable_FigureTable.Param master_figure_record = DecideFigureRecord(lot_type, rarity_next, base_chara_data.chara.job);
        if (master_figure_record != null) {
            int equip_type = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().EQUIP_TYPE_ARMOR;
            int equip_part_type = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().EQUIP_PART_TYPE_BODY;
            CharaFigureEquipInfo info = new CharaFigureEquipInfo(equip_part_type, equip_type, master_figure_record.m_armor);
            // The new body-armour record is built from the drawn record's armour id and gets the
            // base character's id.
            UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip value_equip_new = LocalUserData.Instance.CharaEquip.CharaEquip(info);

            // If no equipped item has the armour type, the old record stays this empty instance,
            // and it is still what Transaction passes to RemoveCharaEquip.
            UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip value_equip_old = new UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip();
            foreach (var value in base_chara_data.equip_array) {
                if (value.equip_type == equip_type) {
                    value_equip_old = value;
                    break;
                }
            }
            if (base_chara_data.equip_array.Contains(value_equip_old)) {
                base_chara_data.equip_array.Remove(value_equip_old);
            }
            //装備を外して新装備をつける
            value_equip_new.chara_id = base_chara_data.chara.id;
            base_chara_data.equip_array.Add(value_equip_new);
            // Stored so that Transaction can swap the same pair in LocalUserData.
            promotion_equip_old = value_equip_old;
            promotion_equip_new = value_equip_new;
        }

        //----------------------------------------
        // 値を変更する。
        //----------------------------------------
        base_chara_data.chara.rarity = rarity_next;
        // The rarity changes only after every check has passed.
        base_chara_data.chara.update_date = LocalUserData.DateNow();


        //実績用にフィギュア昇華の回数もカウントアップ
        tempAchieveTypeCounterTable.AddCountName(bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstAchievementTable_AchieveType().FIGURE_RARITYUP, 1);

        return Table.eResponseCodeTable.OK;
    }

    //フィギュア変化でついでに変更する、結晶体(舌)部分を抽選する機構
    private Table.MvTable_FigureTable.Param DecideFigureRecord(int lot_type, int rarity, int job) {
        // Weighted draw over figure rows that are not the NULL id, are valid, and match lot type,
        // rarity and job, with a positive m_figureRatio. It returns null if the table is missing,
        // empty, or no row qualifies.
        List<Table.MvTable_FigureTable.Param> record_array = bsSingleton<gdTableHolder>.Instance.Figure.GetList();
        if (record_array == null) {
            Debug.LogWarning("ERROR! Table.eResponseCodeTable.CHARA_GACHA_ERROR_DICE");
            return null;
        }
        if (record_array.Count <= 0) {
            Debug.LogWarning("ERROR! Table.eResponseCodeTable.CHARA_GACHA_ERROR_DICE");
            return null;
        }

        int dice_max = 0;
        List<Table.MvTable_FigureTable.Param> record_list = new List<Table.MvTable_FigureTable.Param>();
        List<int> ratio_list = new List<int>();
        int null_id = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstFigureTable_a().NULL;
        foreach (var record in record_array) {

            //NULL UP
            if (record.m_id == null_id) continue;

            //INVALID DATA
            if (record.m_invalid != 0) continue;

            //指定の抽選でないならスルー
            if (record.m_lotType != lot_type) continue;

            //条件を持たないレコードにはスルー
            if (rarity != record.m_rarity || job != record.m_job) continue;

            //レートが0以下ならスルー
            int figure_ratio = record.m_figureRatio;
            if (figure_ratio <= 0) continue;

            //抽選対象のレコードは格納する。
            dice_max += figure_ratio;
            record_list.Add(record);
            ratio_list.Add(figure_ratio);
        }

        if (record_list.Count <= 0) {
            Debug.LogWarning("ERROR! Table.eResponseCodeTable.CHARA_GACHA_ERROR_DICE");
            return null;
        }

        // Random.Range with ints leaves out the top value, hence + 1. Example: ratios 30 and 70
        // give dice 1..100; 1..30 picks the first row and 31..100 the second.
        int dice_out = UnityEngine.Random.Range(1, dice_max + 1);
        int ratio_current = 0;
        for (int index = 0; index < record_list.Count; ++index) {
            ratio_current += ratio_list[index];
            if (dice_out <= ratio_current) {
                return record_list[index];
            }
        }

        return null;
    }

    /// <summary>
    /// Adds the exp of every material to the base character, capped at its level cap. It also
    /// reduces the base's day_old by the age-type materials' days and counts the strengthen
    /// achievement.
    /// </summary>
    private int Strengthen() {

        //レベルキャップを取得
        int level_cap = -1;
        int level_cap_exp = -1;
        // The cap depends on job, on the rarity (possibly just raised by Promotion) and on the
        // player level. A plain strengthen without age material fails when the base's exp is
        // already at or over level_cap_exp.
        CharaUtil.GetLevelCapLevelExp(base_chara_data.chara.job, base_chara_data.chara.rarity, tempUserParamTable.Data.level, out level_cap, out level_cap_exp);

        //昇級でなく、年齢素材も含まないなら
        if (!IsPromotion() && !is_exist_material_chara_age) {

            //現在の経験値がレベルキャップを超えているならダメー
            if (level_cap_exp <= base_chara_data.chara.exp) {
                Debug.LogWarning("ERROR: level_cap_exp <= base_chara_data.chara.exp");
                return Table.eResponseCodeTable.STRENGTHEN_PROMOTION_ERROR_BASE_CHARA_INVALID;
            }
        }//scope

        //キャラの強化による経験値の増減値
        float exp_total_server = 0;

        //強化訓練レベル2での経験値のレコードを格納する。
        Table.MvTable_LevelUpExpTable.Param master_level_up_exp_record_lv2 = null;

        //上記の各ボーナス補正値を取得する。
        Table.MvTable_JobTable.Param master_job_record = bsSingleton<gdTableHolder>.Instance.Job.Item(base_chara_data.chara.job);
        if (master_job_record == null || master_job_record.m_invalid != 0) {
            Debug.LogWarning("ERROR: master_job_record == null || master_job_record.m_invalid != 0");
            return Table.eResponseCodeTable.ERROR;
        }
        // similar_job is a bitmask over job ids that CalcExpBonus tests.
        int similar_job   = master_job_record.m_similarJob;
        float exp_bonus_match      = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().STRENGTHEN_EXP_BONUS_MATCH;
        float exp_bonus_similar    = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().STRENGTHEN_EXP_BONUS_SIMILAR;
        float exp_bonus_attribute  = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().STRENGTHEN_EXP_BONUS_ATTRIBUTE;
        // The constants are percentages; for example, 150 becomes a 1.5 multiplier.
        exp_bonus_match     /= 100.0f;
        exp_bonus_similar   /= 100.0f;
        exp_bonus_attribute /= 100.0f;

        //モンスターのタイプを取得
        int monster_type_base = -1;
        // Only a monster base gets a monster type; -1 stays for the others. CalcExpBonus compares
        // monster types only when both characters are monsters.
        if (base_chara_data.IsMonster()) {
            Table.MvTable_MonsterTable.Param master_monster_record = bsSingleton<gdTableHolder>.Instance.Monster.Item(base_chara_data.chara.monster_id);
            if (master_monster_record == null || master_monster_record.m_invalid != 0) {
                Debug.LogWarning("ERROR: master_monster_record == null || master_monster_record.m_invalid != 0");
                return Table.eResponseCodeTable.STRENGTHEN_PROMOTION_ERROR_BASE_CHARA_INVALID;
            }
            monster_type_base = master_monster_record.m_type;
        }

        // Collects day_old from age-type materials, to be taken off the base's age below.
        int age_down = 0;
        //経験値計算
        foreach (var value in material_chara_data_array) {

            float exp_temp1 = 0;
            float exp_temp2 = 0;
            float exp_temp3 = 0;
            //変身中or経験値入手中なら経験値はそのまま
            if (value.IsRarityUp() || value.IsExp() || value.IsAge()) {
                // A material that is mid-rarity-up, gaining exp or of the age type passes on its
                // stored exp, without the rarity or equipment parts.
                exp_temp1 = value.chara.exp;

                if (value.IsAge()) {
                    age_down += value.chara.day_old;
                }
            }
            //それ以外なら平均取得経験値を算出
            else {

                //平均取得経験値1.0が最大にしてLv1の場合の最低数値を避けるためにメモリ参照共有を行う。
                if (value.chara.level <= 1) {
                    // The level-2 row is read at most once per request and shared by every level-1
                    // material.
                    if (master_level_up_exp_record_lv2 == null) {
                        master_level_up_exp_record_lv2 = bsSingleton<gdTableHolder>.Instance.LevelUpExp.Item(2);
                        if (master_level_up_exp_record_lv2 == null) {
                            Debug.LogWarning("ERROR: master_level_up_exp_record_lv2 == null");
                            return Table.eResponseCodeTable.ERROR;
                        }
                    }
                    int exp_per_level_max = 0;
                    CharaUtil.GetLevelUpExpColumnName(value.chara.job, master_level_up_exp_record_lv2, out exp_per_level_max);
                    // Example: a level-1 material whose job column in the level-2 row holds 80
                    // gives 8.0.
                    exp_temp1 = (exp_per_level_max / 10.0f);
                }//以下は通常の計算
                else {
                    // The exp per level gained so far; for example, level 4 with 200 exp gives 50.
                    exp_temp1 = (float)value.chara.exp / value.chara.level;
                }

                //レアリティ経験値
                Table.MvTable_RarityTable.Param record = bsSingleton<gdTableHolder>.Instance.Rarity.Item(value.chara.rarity);
                // Flat exp for the material's rarity, added to the per-level value and the
                // equipment sum.
                exp_temp2 = record.m_strengthenExp;

                //キャラに付いてる装備経験値該当分
                if (value.equip_array.Count > 0) {
                    foreach (var value_equip in value.equip_array) {

                        int equip_exp_temp = 0;
                        if (CharaEquipTable.GetStrengthenExp(value_equip, out equip_exp_temp) == false) {
                            Debug.LogWarning("ERROR: CharaEquipTable.GetStrengthenExp(value_equip, out equip_exp_temp) == false");
                            return Table.eResponseCodeTable.STRENGTHEN_PROMOTION_ERROR_EQUIP_INVALID;
                        }

                        exp_temp3 += equip_exp_temp;
                    }
                }//scope
            }


            //ボーナス補正値を加算(該当ボーナスがあるかチェックを行う)
            float exp_bonus = CalcExpBonus(exp_bonus_match, exp_bonus_similar, exp_bonus_attribute, value.chara, similar_job, monster_type_base);
            // CalcExpBonus returns -1 only when a material's monster row is missing. Example: 50 +
            // 20 + 30 = 100 at a bonus of 1.5 adds 150.
            if (exp_bonus < 0) {
                Debug.LogWarning("ERROR: exp_bonus < 0");
                return Table.eResponseCodeTable.ERROR;
            }

            //取得経験値に加算
            exp_total_server += ((exp_temp1 + exp_temp2 + exp_temp3) * exp_bonus);
        }//foreach

        //強化訓練強化量アップバフがあった場合、訓練で上昇するExpにボーナスがかかる。
        float buff_value_exp_ratio     = GetBuffEffectExpRatio();
        // Multiplied by 1.0 when no training-exp buff is active.
        exp_total_server              *= buff_value_exp_ratio;

        //----------------------------------------
        // exp_up_ratioからexp_gainsを算出する。
        //----------------------------------------

        //基礎经验初始数值
        int exp_before = base_chara_data.chara.exp;
        // Rounded up, so a total of 150.2 adds 151.
        base_chara_data.chara.exp += Mathf.CeilToInt(exp_total_server);
        //経験値上限下限チェック
        base_chara_data.chara.exp = Mathf.Min(base_chara_data.chara.exp, level_cap_exp);
        base_chara_data.chara.exp = Mathf.Max(base_chara_data.chara.exp, exp_before);

        //年齢素材をくっつけていたので加齢する
        if (0 < age_down) {
            int age_chara_random_min = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().CHARA_AGE_RANDOM_MIN;
            int days_of_year = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().DAYS_OF_YEAR;
            // Example: a minimum of 2 and 365 days give 730; day_old 1000 minus 400 is 600, raised
            // to 730.
            int age_min = age_chara_random_min * days_of_year;
            base_chara_data.chara.day_old -= age_down;
            base_chara_data.chara.day_old = Mathf.Max(base_chara_data.chara.day_old, age_min);
        }

        //更新日時を記録
        base_chara_data.chara.update_date = LocalUserData.DateNow();

        //実績用にフィギュア強化の回数もカウントアップ(昇段訓練に変身を使った場合は、強化加算処理も入るのでこの処理だけで問題ない。)
        if (IsPromotion() == false) {
            // Counted only for plain strengthening; a promotion already counted the rarity-up
            // counter.
            tempAchieveTypeCounterTable.AddCountName(bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstAchievementTable_AchieveType().FIGURE_COMBINE, 1);
        }

        return Table.eResponseCodeTable.OK;
    }

    /// <summary>
    /// Starts at 1.0. The match or similar bonus applies only when race, sex and personality all
    /// match: monsters compare monster id, then monster type, and non-monsters compare job, then
    /// the similar-job mask. The attribute bonus multiplies on top. Example: 1.5 × 1.1 = 1.65.
    /// </summary>
    private float CalcExpBonus(float exp_bonus_match, float exp_bonus_similar, float exp_bonus_attribute, UserDataTbResultProtocol.USER_DATA_RECORD_chara material_chara, int similar_job, int monster_type_base) {
        //---------------------------
        // 同胞判定
        //---------------------------
        float exp_bonus = 1.0f;
        //種族、性別、固有人格が同一であるかどうか
        if (base_chara_data.chara.race == material_chara.race
            && base_chara_data.chara.sex == material_chara.sex
            && base_chara_data.chara.personality == material_chara.personality) {
            //モンスター同士
            if (base_chara_data.IsMonster() && CharaTable.IsMonster(material_chara)) {
                // The same monster id gives the match bonus straight away, with no master lookup.
                if (base_chara_data.chara.monster_id == material_chara.monster_id) {
                    exp_bonus = exp_bonus_match;
                }
                //同じモンスタータイプかを比較
                else {
                    Table.MvTable_MonsterTable.Param master_monster_record_material = bsSingleton<gdTableHolder>.Instance.Monster.Item(material_chara.monster_id);
                    if (master_monster_record_material == null) {
                        Debug.LogWarning("ERROR: master_monster_record == null");
                        // -1 is the error signal; Strengthen turns any negative result into ERROR.
                        return -1;

                    }
                    int monster_type_material = master_monster_record_material.m_type;
                    if (monster_type_base == monster_type_material) {
                        exp_bonus = exp_bonus_match;
                    }
                }
            }
            //固有職業による判定
            else if (!base_chara_data.IsMonster() && !CharaTable.IsMonster(material_chara)) {
                //同一職業
                if (base_chara_data.chara.job == material_chara.job) {
                    exp_bonus = exp_bonus_match;
                }
                //同系職業
                else if ((similar_job & (1 << material_chara.job)) != 0) {
                    // Bit n of similar_job marks job n. For example, 0b1010 gives jobs 1 and 3 the
                    // similar bonus.
                    exp_bonus = exp_bonus_similar;
                }
            }
        }

        //属性が同一であるかどうか
        if (base_chara_data.chara.attribute == material_chara.attribute) {
            // This multiplies whatever bonus was chosen above, including the default 1.0.
            exp_bonus *= exp_bonus_attribute;
        }

        return exp_bonus;
    }

    /// <summary>
    /// Returns the training-exp buff value when BuffEffectUtil finds one, and 1.0 otherwise.
    /// </summary>
    private float GetBuffEffectExpRatio() {
        int buff_effect_type = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstBuffEffectTable_a().TRAINING_EXP;
        float buff_value = 0.0f;
        if (BuffEffectUtil.GetBuffEffectValue(buff_effect_type, out buff_value)) {
            return buff_value;
        } else {
            return 1.0f;
        }
    }

    /// <summary>
    /// Takes the consumed materials out of the working party table; a false return becomes ERROR.
    /// </summary>
    private int UpdatePartyMember() {
        //パーティメンバー情報を更新
        if (PartyUtil.UpdatePartyMemberByDeleteChara(material_chara_id_array, tempPartyMemberTable)) {
            return Table.eResponseCodeTable.OK;
        }
        Debug.LogWarning("ERROR: PartyUtil.UpdatePartyMemberByDeleteChara(material_chara_id_array, tempPartyMemberTable) == true");
        return Table.eResponseCodeTable.ERROR;
    }

    /// <summary>
    /// Turns the base's exp into levels, using the player level and the current time. The number of
    /// levels gained is added to the LEVELUP achievement counter.
    /// </summary>
    private int TryLevelup() {
        //----------------------------------------
        // レベルを上昇させ、上昇回数を得る。
        //----------------------------------------
        int level_up_count = CharaLevelUpUtil.TryLevelUp(base_chara_data, tempUserParamTable.Data.level, LocalUserData.DateNow());

        //----------------------------------------
        // キャラのレベルが上昇していたら、実績をカウントする。
        //----------------------------------------
        if (0 < level_up_count) {
            // Saved in a field so that later code in this request can tell whether a level was
            // gained.
            is_base_chara_level_up = true;
            
            if (!tempAchieveTypeCounterTable.AddCountName(bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstAchievementTable_AchieveType().LEVELUP, level_up_count)) {
                Debug.LogWarning("ERROR: tempAchieveTypeCounterTable.AddCountName(bsNetworkManager.Instance.DBMasterConst.Get_ConstAchievementTable_AchieveType().LEVELUP, level_up_count) == false");
                return Table.eResponseCodeTable.STRENGTHEN_PROMOTION_ERROR_ACHIEVEMENT;
            }
        } else {
            is_base_chara_level_up = false;
        }
        return Table.eResponseCodeTable.OK;
    }

    //クライアントの持つデータベースに書き込む
    private void Transaction() {

        // Writes back to LocalUserData only after every step has returned OK. The figure equipment
        // is swapped only when Promotion drew a record.
        if (promotion_equip_new != null) {
            LocalUserData.Instance.CharaEquip.RemoveCharaEquip(promotion_equip_old);
            LocalUserData.Instance.CharaEquip.Add(promotion_equip_new);
        }

        //とりあえず強化素材のキャラを消す
        foreach (var value in material_chara_data_array) {
            // Each material character is removed together with its equipment, spell-skill counts
            // and learning flags.
            long    chara_id_temp = value.chara.id;

            LocalUserData.Instance.Chara.RemoveById(chara_id_temp);
            LocalUserData.Instance.CharaEquip.RemoveByCharaId(chara_id_temp);
            LocalUserData.Instance.CharaSpellSkillCount.RemoveByCharaId(chara_id_temp);
            LocalUserData.Instance.CharaSpellSkillLerningFlag.RemoveByCharaId(chara_id_temp);
        }

        //クライアントのデータにも変更
        foreach (var value in base_chara_data.spell_skill_lerning_flag_array) {
            // Learning flags of the base character are added only if LocalUserData does not hold
            // them yet.
            if (!LocalUserData.Instance.CharaSpellSkillLerningFlag.Contains(value)) {
                LocalUserData.Instance.CharaSpellSkillLerningFlag.Add(value);
            }
        }

        // The four LocalUserData tables are replaced by new tables built from the working copies.
        LocalUserData.Instance.UserParam = new UserParamTable(tempUserParamTable.Data);
        LocalUserData.Instance.PartyMember = new PartyMemberTable(tempPartyMemberTable.List);
        LocalUserData.Instance.AchievementFlag = new AchievementFlagTable(tempAchievementFlagTable.List);
        LocalUserData.Instance.AchieveTypeCounter = new AchieveTypeCounterTable(tempAchieveTypeCounterTable.List);
    }

    /// <summary>
    /// Sent as request_data. gold_total must match the cost PayGold works out exactly, and material
    /// ids must be distinct and must not include base_chara_id.
    /// </summary>
    public class RequestData {
        //強化or昇級
        public bool is_promotion;
        //強化になる場合のベースキャラID
        public long base_chara_id;
        //強化に使うキャラIDの配列(合成に使うキャラIDの配列)
        public List<long> material_chara_id_array;
        //強化に使う合計経費
        public int gold_total;
    }
}
