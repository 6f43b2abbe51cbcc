/*
 * Fetches the jewel balance from the server. The request sends no parameters, Recv parses total,
 * paid and free counts into the body, and RunCallback passes the result to the callback when one
 * was given.
 */
using UnityEngine;

/// <summary>
/// ジュエル詳細取得の通信プロトコル結果構造体.
/// </summary>
public class JewelDetailResultProtocol : BaseResultProtocol
{
    public class BODY
    {
        public uint jewel_total;
        public uint jewel_paid;
        public uint jewel_free;
    };
    public BODY body { get; set; }				// ジュエル詳細取得プロトコル
};

public class bsNetReqJewelDetail : bsNetReqBase
{
    private System.Action<JewelDetailResultProtocol> m_callback;
    private JewelDetailResultProtocol m_result;

    // コンストラクタ.
    public bsNetReqJewelDetail( System.Action<JewelDetailResultProtocol> callback )
    {
        m_callback = callback;
        m_result = bsNetUtil.CreateResultProtocol<JewelDetailResultProtocol>();
    }

    public static void Request( System.Action<JewelDetailResultProtocol> callback )
    {
        // インスタンス生成してリストに追加するだけ.
        bsSingleton<bsNetworkManager>.Instance.Request( new bsNetReqJewelDetail( callback ) );
    }

    public BaseResultProtocol GetResultBase()
    {
        return m_result;
    }

    public bool IsSSKeyRequest()
    {
        return true;
    }

    public bool IsSSKeyResponse()
    {
        return true;
    }

    public bool IsOnlyLocal()
    {
        return false;
    }

    public bool IsFinished()
    {
        return true;
    }

    public string GetPhpName()
    {
        return "jewel_detail.php";
    }

    public bool AddParam(bsJsonForm form)
    {
        // No parameters are needed, so the form is left as it is and the method returns true.
        return true;
    }

    /// <summary>
    /// 受信処理.レスポンスのパースなど.
    /// </summary>
    public void Recv(WWW www, int version, string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header)
    {
        m_result.header = header;
        // Parsed from the jsonHeader string; www, version and bodyTop are not read.
        m_result.body = bsJsonMapper.ToObject<JewelDetailResultProtocol.BODY>(jsonHeader);

        Debug.Log("ジュエル詳細取得成功");
    }

    /// <summary>
    /// 受信エラー処理.
    /// </summary>
	public void Err(BaseResultProtocol.HEADER header)
    {
        // The body is left as it was before the error.
        m_result.header = header;

        Debug.Log("ジュエル詳細取得失敗");
    }

    /// <summary>
    /// リクエスト完了時のコールバック実行.
    /// </summary>
    public void RunCallback()
    {
        if (m_callback != null)
        {
            m_callback(m_result);
        }
    }

    public void RecvLocal()
    {
        // Sets the header result to 1 and leaves the body untouched. Writing h back keeps the
        // change even if HEADER is a value type.
        var h = m_result.header;
        h.result = 1;
        m_result.header = h;
    }
}
