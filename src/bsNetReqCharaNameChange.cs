/*
 * Renames one character. AddParam sends chara_id and chara_name, while RecvLocal checks the local
 * record and writes the new name and update date into it. The character must fail all three
 * CharaTable state checks and must not carry the name-change-disable condition bit. The name must
 * also be no longer than CHARA_NAME_MAX.
 */
using Table;
using UnityEngine;

public class CharaNameChangeResultProtocol : BaseResultProtocol
{
    public class BODY
    {
        public int val { get; set; }
    }

    public BODY body { get; set; }
}

public class bsNetReqCharaNameChange : bsNetReqBase
{
    private System.Action<CharaNameChangeResultProtocol> m_callback;
    private CharaNameChangeResultProtocol m_result;
    private long m_charaId;
    private string m_charaName;

    /// <summary>
    /// The id and name are stored as given. They are checked later, in AddParam and RecvLocal.
    /// </summary>
    public bsNetReqCharaNameChange(System.Action<CharaNameChangeResultProtocol> callback, long charaId, string name)
    {
        m_callback = callback;
        m_result = bsNetUtil.CreateResultProtocol<CharaNameChangeResultProtocol>();
        m_charaId = charaId;
        m_charaName = name;
    }

    public static void Request(System.Action<CharaNameChangeResultProtocol> callback, long charaId, string name)
    {
        bsSingleton<bsNetworkManager>.Instance.Request(new bsNetReqCharaNameChange(callback, charaId, name));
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
        return "chara_name_change.php";
    }

    public bool AddParam(bsJsonForm form)
    {
        // A null or empty name stops the request before any field is added.
        if (m_charaName == null || m_charaName.Length <= 0)
        {
            Debug.Log("キャラクター名未設定");
            return false;
        }

        form.AddField("chara_id", m_charaId);
        form.AddField("chara_name", m_charaName);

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
        m_result.body = bsJsonMapper.ToObject<CharaNameChangeResultProtocol.BODY>(jsonHeader);
        Debug.Log("キャラクター名変更成功");
    }

    /// <summary>
    /// レスポンスエラー受信時
    /// </summary>
    /// <param name="header">ヘッダ情報</param>
    public void Err(BaseResultProtocol.HEADER header)
    {
        m_result.header = header;
        Debug.Log("キャラクター名変更失敗");
    }

    /// <summary>
    /// リクエスト側から呼ばれるコールバック実行
    /// </summary>
    public void RunCallback()
    {
        if (m_callback != null)
            m_callback(m_result);
    }

    public void RecvLocal()
    {
        m_result = bsNetUtil.CreateResultProtocol<CharaNameChangeResultProtocol>();
        m_result.header = new BaseResultProtocol.HEADER();
        m_result.body = new CharaNameChangeResultProtocol.BODY();

        CharaTable charaTable = new CharaTable(bsSingleton<LocalUserData>.Instance.Chara.List);
        UserDataTbResultProtocol.USER_DATA_RECORD_chara chara = charaTable.GetById(m_charaId);

        // If IsRarityUp, IsExp or IsAge returns true for the record, the rename is refused with
        // the chara-invalid code.
        if (CharaTable.IsRarityUp(chara) || CharaTable.IsExp(chara) || CharaTable.IsAge(chara))
        {
            m_result.header.result = Table.eResponseCodeTable.CHARA_NAME_CHANGE_ERROR_CHARA_INVALID;
            return;
        }

        // Example: a disable index of 3 gives mask 8, so a condition_flag of 10 (binary 1010) has
        // the bit set and the rename is refused.
        int charaNameChangeDisableFlag = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstFigureConditionTable_a().NAME_CHANGE_DISABLE;
        // The disable constant is a bit index into condition_flag, as for the other conditions.
        if ((chara.condition_flag & (1 << charaNameChangeDisableFlag)) != 0)
        {
            m_result.header.result = Table.eResponseCodeTable.CHARA_NAME_CHANGE_ERROR_CHARA_INVALID;
            return;
        }

        int charaNameMax = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().CHARA_NAME_MAX;
        int charaNameLength = m_charaName.Length;
        // Length counts UTF-16 code units, and a name exactly CHARA_NAME_MAX long is accepted.
        // Example: with a maximum of 8, a 9-character name fails with the name-over code.
        if (charaNameLength > charaNameMax)
        {
            m_result.header.result = Table.eResponseCodeTable.CHARA_NAME_CHANGE_ERROR_CHARA_NAME_OVER;
            return;
        }

        // The record from GetById is updated in place. Unlike the equipment and gacha requests, no
        // table is reassigned to LocalUserData afterwards.
        chara.name = m_charaName;
        chara.update_date = LocalUserData.DateNow();

        m_result.header.result = 1;
    }
}
