/*
 * Performs a character gacha. RecvLocal checks the gacha row, the possession limit, the tutorial
 * flag and the dice stock. It then rolls three dice per draw, maps the sum to a rarity and picks a
 * character of that rarity by weighted lottery. The first m_rarityMinCount draws can instead take
 * a precomputed dice combination that reaches a minimum rarity. Dice use and the tutorial flag are
 * applied to working tables, which are written back to LocalUserData only after every draw and
 * both achievement counts succeed. The new characters, their equipment and spell data, and the
 * bonus records are added at the same point.
 */
using System.Collections.Generic;
using Table;
using UnityEngine;

public class CharaGachaResultProtocol : BaseResultProtocol
{
    /// <summary>
    /// One draw: the generated character data and the three dice values that decided its rarity.
    /// </summary>
    public class CharaResult
    {
        public bsNetCharaData chara_data;
        public List<int> dice_result_array;
    }

    public class BODY
    {
        public List<CharaResult> chara_result_array;
        public List<UserDataTbResultProtocol.USER_DATA_RECORD_gacha_bonus> gacha_bonus_array;
    }

    public BODY body { get; set; }

    public CharaGachaResultProtocol()
    {
    }
}

public class bsNetReqCharaGacha : bsNetReqBase
{
    /// <summary>
    /// master_gacha_id selects the gacha master row. master_dice_id selects the dice row that sets
    /// the cost and the roll range. The dice row's cost and stock are not checked for the tutorial
    /// gacha.
    /// </summary>
    public class RequestData
    {
        public int master_gacha_id;
        public int master_dice_id;
    }


    private System.Action<CharaGachaResultProtocol> m_callback;
    private CharaGachaResultProtocol m_result;
    private RequestData m_requestData;

    public bsNetReqCharaGacha(System.Action<CharaGachaResultProtocol> callback, RequestData requestData)
    {
        m_callback = callback;
        // Created up front so GetResultBase and RunCallback always have an object to hand out.
        // RecvLocal replaces it with a fresh one.
        m_result = bsNetUtil.CreateResultProtocol<CharaGachaResultProtocol>();
        m_requestData = requestData;
    }

    /// <summary>
    /// Wraps the callback and the data in a new request and passes it to the network manager
    /// singleton.
    /// </summary>
    public static void Request(System.Action<CharaGachaResultProtocol> callback, RequestData requestData)
    {
        bsSingleton<bsNetworkManager>.Instance.Request(new bsNetReqCharaGacha(callback, requestData));
    }

    /// <summary>
    /// 結果プロトコル取得
    /// </summary>
    /// <returns></returns>
    public BaseResultProtocol GetResultBase()
    {
        return m_result;
    }

    /// <summary>
    /// SSKeyリクエスト
    /// </summary>
    /// <returns>true:リクエストの時にSSKeyを含める/false:リクエストの時にSSKeyを含めない</returns>
    public bool IsSSKeyRequest()
    {
        return true;
    }

    /// <summary>
    /// SSKeyリクエストレスポンス
    /// </summary>
    /// <returns>true:レスポンスの時にSSKeyを含める/false:レスポンスの時にSSKeyを含めない</returns>
    public bool IsSSKeyResponse()
    {
        return true;
    }

    /// <summary>
    /// ローカルだけで対応するかどうか
    /// </summary>
    /// <returns>true:ローカルだけで対応する/false:サーバへのリクエストを行う</returns>	
    public bool IsOnlyLocal()
    {
        return true;
    }

    /// <summary>
    /// 処理が終了するのか
    /// </summary>
    /// <returns>true:レスポンスを受け取っても処理を続ける/false:レスポンスを受け取ると処理を終了する</returns>	
    public bool IsFinished()
    {
        return true;
    }

    /// <summary>
    /// サーバのPHP名取得
    /// </summary>
    /// <returns></returns>
    public string GetPhpName()
    {
        return "chara_gacha.php";
    }

    /// <summary>
    /// Returns false when no request data exists. Otherwise the whole RequestData goes in as
    /// request_data.
    /// </summary>
    public bool AddParam(bsJsonForm form)
    {
        if (m_requestData == null)
        {
            Debug.LogWarning("m_requestData null");
            return false;
        }

        form.AddField("request_data", m_requestData);

        return true;
    }

    /// <summary>
    /// レスポンスを受信した時
    /// </summary>
    /// <param name="www">WWW</param>
    /// <param name="version">スキーマバージョン</param>
    /// <param name="jsonHeader">JsonObject文字列</param>
    /// <param name="bodyTop">Bodyの開始位置</param>
    /// <param name="header">ヘッダ情報</param>
    public void Recv(WWW www, int version, string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header)
    {
        m_result.header = header;
        // The body is parsed from the JSON string received as jsonHeader.
        m_result.body = bsJsonMapper.ToObject<CharaGachaResultProtocol.BODY>(jsonHeader);
        Debug.Log("bsNetReqCharaGacha.Recv -> Success!");
    }

    /// <summary>
    /// レスポンスエラー受信時
    /// </summary>
    /// <param name="header">ヘッダ情報</param>
    public void Err(BaseResultProtocol.HEADER header)
    {
        m_result.header = header;
        // Only the header is stored and logged through debug_log; the body keeps its constructed
        // value.
        Debug.Log("bsNetReqCharaGacha.Err -> Header: " + header.debug_log);
    }

    /// <summary>
    /// リクエスト側から呼ばれるコールバック実行
    /// </summary>
    public void RunCallback()
    {
        // Skipped when no callback was given. Otherwise it receives the current result, local or
        // received.
        if (m_callback != null)
            m_callback(m_result);
    }

    public void RecvLocal()
    {
        // A fresh result is built, so every early return below leaves header.result at the error
        // code set just before it.
        m_result = bsNetUtil.CreateResultProtocol<CharaGachaResultProtocol>();
        m_result.header = new BaseResultProtocol.HEADER();
        m_result.body = new CharaGachaResultProtocol.BODY();

        List<CharaGachaResultProtocol.CharaResult> charaDataArray = new List<CharaGachaResultProtocol.CharaResult>();

        // チェック&代入用データ準備
        // DB
        TutorialFlagTable tutorialFlagTable = new TutorialFlagTable(bsSingleton<LocalUserData>.Instance.TutorialFlag.List);
        DiceTable diceTable = new DiceTable(bsSingleton<LocalUserData>.Instance.Dice.List);

        // パラメータ
        int gachaId = m_requestData.master_gacha_id;

        // ガチャデータ
        var masterGachaData = bsSingleton<gdTableHolder>.Instance.Gacha.Item(gachaId);
        // An unknown gacha id is refused before anything else is touched.
        if (masterGachaData == null)
        {
            Debug.LogWarning("ERROR! Table.eResponseCodeTable.CHARA_GACHA_ERROR_GACHA_FAILED");
            m_result.header.result = Table.eResponseCodeTable.CHARA_GACHA_ERROR_GACHA_FAILED;
            return;
        }
        // Every draw yields exactly one character, so the limit is checked up front against the
        // full lot count. Example: with a limit of 100, 95 owned and lotCount 10, 105 exceeds 100
        // and the gacha fails before any dice are spent. With 90 owned, 100 is allowed.
        int charaNum = bsSingleton<LocalUserData>.Instance.Chara.List.Count;
        int lotCount = masterGachaData.m_lotCount;
        int charaPossessionLimit = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().CHARA_POSSESION_LIMIT;
        if (charaPossessionLimit < charaNum + lotCount)
        {
            Debug.LogWarning("ERROR! Table.eResponseCodeTable.CHARA_GACHA_ERROR_POSSESION_OVER");
            m_result.header.result = Table.eResponseCodeTable.CHARA_GACHA_ERROR_POSSESION_OVER;
            return;
        }

        // チュートリアルガチャ
        int TUTORIAL_CONST_GACHA_TUTORIAL = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstGachaTable_a().TUTORIAL;
        // ダイスID
        int diceId = m_requestData.master_dice_id;
        ////////////////////////////////////////////////////////////////////////////
        // 判定
        ////////////////////////////////////////////////////////////////////////////
        // ダイスデータ
        Table.MvTable_DiceTable.Param diceTable_m = bsSingleton<gdTableHolder>.Instance.Dice.Item(diceId);
        // ガチャチュートリアル
        if (gachaId == TUTORIAL_CONST_GACHA_TUTORIAL)
        {
            // 詠唱術チュートリアル
            int DESC_SCOUT_CONST_TUTORIAL_CONST_TUTORIAL = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTutorialTable_a().DESC_SCOUT;
            // The tutorial gacha costs no dice but can run only once. If its flag is already set
            // the draw is refused; otherwise the flag is set on the working table.
            if (tutorialFlagTable.IsTutorialFlag(DESC_SCOUT_CONST_TUTORIAL_CONST_TUTORIAL))
            {
                Debug.LogWarning("ERROR! Table.eResponseCodeTable.CHARA_GACHA_ERROR_TUTORIAL_FLAG");
                m_result.header.result = Table.eResponseCodeTable.CHARA_GACHA_ERROR_TUTORIAL_FLAG;
                return;
            }
            // 詠唱術チュートリアルチュートリアルフラグ設定
            tutorialFlagTable.SetTutorialFlag(DESC_SCOUT_CONST_TUTORIAL_CONST_TUTORIAL);
        }
        else
        {
            // Paid draws need a dice master row with a positive cost and enough owned dice.
            // UseDice returning false means the stock was short. The deduction is made on the
            // working DiceTable only.
            if (diceTable_m == null)
            {
                Debug.LogWarning("ERROR! Table.eResponseCodeTable.CHARA_GACHA_ERROR_DICE");
                m_result.header.result = Table.eResponseCodeTable.CHARA_GACHA_ERROR_DICE;
                return;
            }
            int gachaNeedCountDice = diceTable_m.m_gachaNeedCount;
            if (gachaNeedCountDice <= 0)
            {
                Debug.LogWarning("ERROR! Table.eResponseCodeTable.CHARA_GACHA_ERROR_DICE");
                m_result.header.result = Table.eResponseCodeTable.CHARA_GACHA_ERROR_DICE;
                return;
            }
            // ダイスを使用
            if (!diceTable.UseDice(diceId, gachaNeedCountDice))
            {
                // ダイス不足
                Debug.LogWarning("ERROR! Table.eResponseCodeTable.CHARA_GACHA_ERROR_DICE");
                m_result.header.result = Table.eResponseCodeTable.CHARA_GACHA_ERROR_DICE;
                return;
            }
        }

        // 最低レア度保証用のダイス出目の候補
        List<List<int>> listDiceResult = new List<List<int>>();

        // 三つのサイコロを投げる
        int diceRollsMax = 3;

        // キャラの抽選タイプ
        int charaRarityMax = masterGachaData.m_lotType;

        // レア度
        int rarityCConst = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstRarityTable_a().C;
        int rarityUcConst = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstRarityTable_a().UC;

        int rarityRConst = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstRarityTable_a().R;
        int raritySrConst = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstRarityTable_a().SR;
        int gachaRarityMaxMinCount = masterGachaData.m_rarityMinCount;
        // When the gacha's minimum rarity is above C and the guarantee count is positive, that
        // rarity's dice-sum threshold becomes the lower bound for the guaranteed draws. A minimum
        // rarity other than UC, R or SR is an error.
        if (masterGachaData.m_rarityMin != rarityCConst && gachaRarityMaxMinCount > 0)
        {
            // 最低保証レア度を取得
            int tmpCharaRarityMax = masterGachaData.m_rarityMin;
            // 最低保証レア度に必要なダイスの合計値
            int tmpGachaRarityMaxMin = 0;
            if (tmpCharaRarityMax == rarityUcConst)
            {
                tmpGachaRarityMaxMin = masterGachaData.m_uncommon;
            }
            else if (tmpCharaRarityMax == rarityRConst)
            {
                tmpGachaRarityMaxMin = masterGachaData.m_rare;
            }
            else if (tmpCharaRarityMax == raritySrConst)
            {
                tmpGachaRarityMaxMin = masterGachaData.m_superRare;
            }
            else
            {
                Debug.LogWarning("ERROR! Table.eResponseCodeTable.CHARA_GACHA_ERROR_DICE");
                m_result.header.result = Table.eResponseCodeTable.CHARA_GACHA_ERROR_DICE;
                return;
            }

            // ダイスの出目の合計が「tmpGachaRarityMaxMin」以上になる組み合わせを集める
            int faceMax = diceTable_m.m_face;
            int addMax = diceTable_m.m_add_;
            // forの終わり判定に使用
            int forFaceMax = addMax + faceMax;
            // forの中で判定する開始値
            int forDiceValuMin = 1 + addMax;
            // Lists every ordered triple with each die between 1+add and face+add, and keeps those
            // whose sum reaches the threshold. Example: with face 6, add 0 and threshold 15, 20 of
            // the 216 triples are kept (sums 15 to 18), and each kept ordering is equally likely
            // to be picked later.
            for (int dice00 = forDiceValuMin; dice00 <= forFaceMax; dice00++)
            {
                for (int dice01 = forDiceValuMin; dice01 <= forFaceMax; dice01++)
                {
                    for (int dice02 = forDiceValuMin; dice02 <= forFaceMax; dice02++)
                    {
                        int sumDice = dice00 + dice01 + dice02;
                        // 合計が必要な値に満たない場合は飛ばす
                        if (tmpGachaRarityMaxMin > sumDice)
                        {
                            continue;
                        }
                        List<int> tmpDiceList = new List<int>();
                        tmpDiceList.Add(dice00);
                        tmpDiceList.Add(dice01);
                        tmpDiceList.Add(dice02);
                        listDiceResult.Add(tmpDiceList);
                    }
                }
            }

            // 候補が無い場合
            if (listDiceResult.Count <= 0)
            {
                // No triple can reach the threshold with this dice, so the guarantee cannot be
                // met.
                Debug.LogWarning("ERROR! Table.eResponseCodeTable.CHARA_GACHA_ERROR_DICE");
                m_result.header.result = Table.eResponseCodeTable.CHARA_GACHA_ERROR_DICE;
                return;
            }
        }
        else
        {
            // A count of 0 makes every draw below a plain roll.
            gachaRarityMaxMinCount = 0;
        }

        // 抽選回数分キャラを引く
        for (int i = 0; i < lotCount; i++)
        {
            // ダイス結果
            List<int> diceResult = new List<int>();

            // チャレンジするキャラのレア度
            int charaRarity = -1;
            // 引けるキャラ
            Table.MvTable_JobTable.Param jobTable_m = null;
            // 引けるキャラ
            Table.MvTable_FigureTable.Param figureTable_m = null;

            // 最低レア度保証フラグ
            bool chargeRarityMax = false;

            // 最初の「gachaRarityMaxMinCount」回は最低レア度を保証する
            if (i < gachaRarityMaxMinCount)
            {
                // 最低レア度保証フラグ
                chargeRarityMax = true;

                // 候補の出目から選ぶ
                int diceResultCount = listDiceResult.Count;
                if (diceResultCount <= 0)
                {
                    Debug.LogWarning("ERROR! Table.eResponseCodeTable.CHARA_GACHA_ERROR_DICE");
                    m_result.header.result = Table.eResponseCodeTable.CHARA_GACHA_ERROR_DICE;
                    return;
                }
                // listDiceResultの中から適当に選出
                int randomListCount = UnityEngine.Random.Range(0, diceResultCount);
                diceResult = listDiceResult[randomListCount];
                // 配列数違い
                if (diceResult.Count != diceRollsMax)
                {
                    Debug.LogWarning("ERROR! Table.eResponseCodeTable.CHARA_GACHA_ERROR_DICE");
                    m_result.header.result = Table.eResponseCodeTable.CHARA_GACHA_ERROR_DICE;
                    return;
                }
            }
            else
            {
                // ダイスを３つ投げる

                // ダイスのFace、Add_取得
                int faceMax = diceTable_m.m_face;
                int addMax = diceTable_m.m_add_;

                int faceMin = 1;

                // Draws past the guarantee roll three dice through LocalUserData.ThrowDice, using
                // this dice's face count, a minimum of 1 and its add value.
                for (int l = 0; l < diceRollsMax; l++)
                {
                    diceResult.Add(LocalUserData.ThrowDice(faceMax, faceMin, addMax));
                }
            }

            // ダイスの出目の合計
            int sumDiceResult = 0;
            foreach (int diceValue in diceResult)
            {
                sumDiceResult += diceValue;
            }

            // 決定したレア度
            int decideRarity = -1;

            // キャラ最大レアリティがSRなら最大値はt_superRare、キャラ最大レアリティがRareなら最大値はt_rare、キャラ最大レアリティがUCなら最大値はt_uncommon
            Dictionary<int, int> charcaRarityToGraphAreaDic = new Dictionary<int, int>()
            {
                {raritySrConst, masterGachaData.m_superRare},
                {rarityRConst, masterGachaData.m_rare},
                {rarityUcConst, masterGachaData.m_uncommon},
            };

            // キャラのレアリティ
            decideRarity = rarityCConst;
            // The thresholds are listed from SR down to UC, and the first one the sum reaches
            // decides the rarity. A sum below all three stays C. Example: with thresholds SR 16, R
            // 13 and UC 10, a sum of 14 misses SR and lands on R.
            foreach (var ele in charcaRarityToGraphAreaDic)
            {
                if (ele.Value <= sumDiceResult)
                {
                    decideRarity = ele.Key;
                    break;
                }
            }

            // The whole figure master list is filtered again on every draw. An empty or missing
            // list aborts the gacha.
            List<Table.MvTable_FigureTable.Param> figureArray = bsSingleton<gdTableHolder>.Instance.Figure.GetList();
            if (figureArray == null || figureArray.Count <= 0)
            {
                Debug.LogWarning("ERROR! Table.eResponseCodeTable.CHARA_GACHA_ERROR_DICE");
                m_result.header.result = Table.eResponseCodeTable.CHARA_GACHA_ERROR_DICE;
                return;
            }

            // 出現できるキャラデータ
            List<Table.MvTable_FigureTable.Param> charaFiguerArray = new List<MvTable_FigureTable.Param>();
            // キャラ出現確率
            List<int> charaProbCount = new List<int>();
            // 出現確率を合計する値
            int charaProbSumCount = 0;

            // A candidate must not be the NULL figure id, must have m_invalid at 0, must match the
            // gacha's lot type and the decided rarity, and must have a positive weight. If none
            // qualifies, the whole gacha fails.
            int skipJobNull = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstFigureTable_a().NULL;
            foreach (var ele in figureArray)
            {
                // Nullは対象から外す
                if (ele.m_id == skipJobNull)
                {
                    continue;
                }

                if (ele.m_invalid != 0)
                {
                    continue;
                }

                // 抽選タイプとレア度が一致するキャラのみ対象
                if (ele.m_lotType != charaRarityMax)
                {
                    continue;
                }
                if (decideRarity != ele.m_rarity)
                {
                    continue;
                }

                // 存在するキャラに割り当てる確率
                int figureRatio = ele.m_figureRatio;
               if (0 >= figureRatio)
                {
                    continue;
                }
                charaProbSumCount += figureRatio;
                charaFiguerArray.Add(ele);
                charaProbCount.Add(figureRatio);
            }
            if (charaFiguerArray.Count <= 0)
            {
                Debug.LogWarning("ERROR! Table.eResponseCodeTable.CHARA_GACHA_ERROR_DICE");
                m_result.header.result = Table.eResponseCodeTable.CHARA_GACHA_ERROR_DICE;
                return;
            }

            // 出現確率の合計の範囲内で当たりを決める
            // 当たりを格納する値
            int charaProbCountRandom = UnityEngine.Random.Range(1, charaProbSumCount + 1);
            // 排出するキャラを確認する値
            int charaProbCountSum = 0;
            // The roll runs from 1 to the weight sum inclusive, and weights are accumulated in
            // list order, so each candidate wins with chance weight/sum. Example: with weights 5,
            // 3 and 2 (sum 10) and a roll of 7, 5 < 7 and then 8 >= 7, so the second candidate is
            // drawn.
            for (int l = 0; l < charaProbCount.Count; l++)
            {
                // 確率を加算していき、当たりの値に達したキャラを引く
                charaProbCountSum += charaProbCount[l];
                if (charaProbCountRandom <= charaProbCountSum)
                {
                    // 排出するキャラを決定
                    figureTable_m = charaFiguerArray[l];
                    break;
                }
            }

            // 引いたキャラからキャラ情報を作成
            bsNetCharaData apiCharaData = CharaFigureUtil.CreateCharaDataByFigureRecord(figureTable_m, null);
            // Character data is built from the drawn figure record. If it cannot be built, the
            // gacha is aborted.
            if (apiCharaData == null)
            {
                Debug.LogWarning("ERROR! Table.eResponseCodeTable.CHARA_GACHA_ERROR_DICE");
                m_result.header.result = Table.eResponseCodeTable.CHARA_GACHA_ERROR_DICE;
                return;
            }

            // 抽選結果を追加
            CharaGachaResultProtocol.CharaResult chracterResult = new CharaGachaResultProtocol.CharaResult();
            chracterResult.chara_data = apiCharaData;
            chracterResult.dice_result_array = diceResult;
            // Draws are collected in order. Nothing from them reaches LocalUserData until every
            // draw has succeeded.
            charaDataArray.Add(chracterResult);

        }

        // ボーナスガチャ
        int bonusGachaId = masterGachaData.m_bonus;
        List<UserDataTbResultProtocol.USER_DATA_RECORD_gacha_bonus> gachaBonusTbResultRecords = new List<UserDataTbResultProtocol.USER_DATA_RECORD_gacha_bonus>();
        List<UserDataTbResultProtocol.USER_DATA_RECORD_gift> oneTimeBonus = new List<UserDataTbResultProtocol.USER_DATA_RECORD_gift>();
        // Bonus records returned here replace the whole GachaBonus table below (a draw without a
        // bonus group gets null and leaves it as it is). One-time rewards are appended to Gift.
        gachaBonusTbResultRecords = GachaBonusManagerUtil.Execute(bonusGachaId, out oneTimeBonus);

        // ガチャを引いた時の実績カウント
        int charaDataArrayCount = charaDataArray.Count;
        // Both achievement counters rise by the number of characters drawn. A false return from
        // AddCountName aborts with the achievement error, and the tutorial flag, dice and
        // characters are then not written back.
        if (!bsSingleton<LocalUserData>.Instance.AchieveTypeCounter.AddCountName(bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstAchievementTable_AchieveType().FIGURE_DICE, charaDataArrayCount))
        {
            m_result.header.result = Table.eResponseCodeTable.CHARA_GACHA_ERROR_ACHIEVEMENT;
            return;
        }

        // 図鑑を所持しているカウント
        if (!bsSingleton<LocalUserData>.Instance.AchieveTypeCounter.AddCountName(bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstAchievementTable_AchieveType().FIGURE_ALL, charaDataArrayCount))
        {
            m_result.header.result = Table.eResponseCodeTable.CHARA_GACHA_ERROR_ACHIEVEMENT;
            return;
        }

        // データ設定
        bsSingleton<LocalUserData>.Instance.TutorialFlag = new TutorialFlagTable(tutorialFlagTable.List);
        // From here the draw is committed. The working tutorial and dice tables replace
        // LocalUserData's, the one-time bonus gifts are appended, and the bonus table is replaced
        // only when Execute returned a list.
        bsSingleton<LocalUserData>.Instance.Dice = new DiceTable(diceTable.List);
        bsSingleton<LocalUserData>.Instance.Gift.AddRange(oneTimeBonus);
        if (gachaBonusTbResultRecords != null)
        {
            bsSingleton<LocalUserData>.Instance.GachaBonus = new GachaBonusTable(gachaBonusTbResultRecords);
        }

        // データ設定
        foreach (CharaGachaResultProtocol.CharaResult cr in charaDataArray)
        {
            // The LORD and BISHOP checks only write log lines and change no data.
            if (cr.chara_data.chara.job == bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstJobTable_a().LORD)
            {
                Debug.Log("LORD!");
            }
            if (cr.chara_data.chara.job == bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstJobTable_a().BISHOP)
            {
                Debug.Log("BISHOP!");
            }
            // Each drawn character, and any equipment it came with, is added to the local tables.
            if (cr.chara_data.chara != null)
            {
                bsSingleton<LocalUserData>.Instance.Chara.Add(cr.chara_data.chara);
            }
            if (cr.chara_data.equip_array != null)
            {
                bsSingleton<LocalUserData>.Instance.CharaEquip.AddRange(cr.chara_data.equip_array);
            }

            // スペルスキルのカウント最大値が設定されている属性キー
            List<int> spellSkillCountMaxs = new List<int>();

            // キャラのスペルカウントはここでいれておく
            if (cr.chara_data.ss_cnt_ary_key_genre_level != null)
            {
                // Current and maximum counts are copied from the lookup keyed first by skill type
                // and then by level. Entries with no match in that lookup keep their values.
                foreach (var ss_cnt in cr.chara_data.spell_skill_count_array)
                {
                    if (cr.chara_data.ss_cnt_ary_key_genre_level.ContainsKey(ss_cnt.type)
                        && cr.chara_data.ss_cnt_ary_key_genre_level[ss_cnt.type].ContainsKey(ss_cnt.level)
                    )
                    {
                        ss_cnt.count_cur = cr.chara_data.ss_cnt_ary_key_genre_level[ss_cnt.type][ss_cnt.level].count_cur;
                        ss_cnt.count_max = cr.chara_data.ss_cnt_ary_key_genre_level[ss_cnt.type][ss_cnt.level].count_max;

                        if (ss_cnt.count_max > 0 && !spellSkillCountMaxs.Contains(ss_cnt.type))
                        {
                            spellSkillCountMaxs.Add(ss_cnt.type);
                        }
                    }
                }
            }
            // All spell skill counts, whether updated above or not, are then added to the local
            // CharaSpellSkillCount table.
            if (cr.chara_data.spell_skill_count_array != null)
            {
                foreach (var ss_cnt in cr.chara_data.spell_skill_count_array)
                {
                    bsSingleton<LocalUserData>.Instance.CharaSpellSkillCount.Add(ss_cnt);
                }
            }

            // スペル学習フラグ追加
            if (cr.chara_data.spell_skill_lerning_flag_array != null)
            {
                foreach (var ss in cr.chara_data.spell_skill_lerning_flag_array)
                {
                    bsSingleton<LocalUserData>.Instance.CharaSpellSkillLerningFlag.Add(ss);
                }
            }
        }

        // Success: 1 plus the draws and the bonus records, all of which the callback receives.
        m_result.header.result = 1;
        m_result.body.chara_result_array = charaDataArray;
        m_result.body.gacha_bonus_array = gachaBonusTbResultRecords;
    }
}
