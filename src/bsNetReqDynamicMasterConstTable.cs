/*
 * Fetches the requested constant master tables, either from the server or from a local file, and
 * loads their rows into the result. AddParam posts is_const=1 and is_dynamic=1, plus one field set
 * to 1 for each requested table name. Recv maps the JSON header into the body and passes the
 * remaining response bytes to SetData; RecvLocal runs SetData on a cached file instead. SetData
 * reads chunks of a header line followed by record lines and gives each record to SetTb under the
 * chunk's kind.
 */
using System.Collections.Generic;


// 動的Const
public class bsNetReqDynamicMasterConstTable : bsNetReqBase
{
    private System.Action<DynamicMasterConstTbResultProtocol> m_callback;
    private DynamicMasterConstTbResultProtocol m_result;
    /// <summary>
    /// Table names to request; each one becomes a form field with the value 1 and is also joined
    /// into the log text.
    /// </summary>
    private List<string> m_list;

    public bsNetReqDynamicMasterConstTable(System.Action<DynamicMasterConstTbResultProtocol> callback,List<string> list)
    {
        m_callback = callback;
        m_result = bsNetUtil.CreateResultProtocol<DynamicMasterConstTbResultProtocol>();
        m_list = list;
    }

    public static void Request(System.Action<DynamicMasterConstTbResultProtocol> callback, List<string> list)
    {
        bsSingleton<bsNetworkManager>.Instance.Request(new bsNetReqDynamicMasterConstTable(callback, list));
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

    // リクエストURLを返す
    public string GetPhpName()
    {
        return "post_master_tb.php";
    }

    // このプロトコルがサーバに保存する場合はtrueを返しデータをフォームに登録すること
    public bool AddParam(bsJsonForm form)
    {
        form.AddField("is_const", "1");
        form.AddField("is_dynamic", "1");
        string logData = string.Empty;
        foreach(string data in m_list)
        {
            form.AddField(data, "1");
            logData += data + ", ";
        }

        UnityEngine.Debug.Log("○post dynamic const master tbname=" + logData);

        return true;
    }

    // responceの解析
    public void Recv(UnityEngine.WWW www, int version, string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header)
    {
        m_result.header = header;
        m_result.body = bsJsonMapper.ToObject<DynamicMasterConstTbResultProtocol.BODY>(jsonHeader);
        // The bytes from bodyTop to the end are decoded as UTF-8 record text. For example, a
        // 1000-byte response with bodyTop 120 decodes 880 bytes.
        string strBuff = System.Text.Encoding.UTF8.GetString(www.bytes, bodyTop, www.bytes.Length - bodyTop);
        this.SetData(new System.IO.StringReader(strBuff));
        UnityEngine.Debug.Log("動的マスターConstDBの取得成功");
    }

    // エラー
    public void Err(BaseResultProtocol.HEADER header)
    {
        m_result.header = header;
        UnityEngine.Debug.Log("動的マスターConstDBの取得失敗");
    }

    // レスポンス時に実行したいコールバックがあれば記載
    public void RunCallback()
    {
        if (null != m_callback)
        {
            m_callback(m_result);
        }
    }

    /// <summary>
    /// Each chunk is a JSON line giving kind and record_num, followed by that many record lines. A
    /// chunk with record_num 0 uses up only its header line. Records go through SetTb without the
    /// table being cleared first, unlike the ClearTb and AddTb pair in the non-const request.
    /// </summary>
    private void SetData(System.IO.TextReader textReader)
    {
        while (textReader.Peek() >= 0)
        {
            int kind = 0;
            int record_num = 0;
            string tb_name = string.Empty;

            string buffer = textReader.ReadLine();
            DynamicMasterConstTbResultProtocol.CHUNK_DATA chunkData = bsJsonMapper.ToObject<DynamicMasterConstTbResultProtocol.CHUNK_DATA>(buffer);
            kind = chunkData.kind;
            record_num = chunkData.record_num;
            tb_name = chunkData.tb_name;

            if (record_num > 0)
            {
                for (int i = 0; i < record_num; i++)
                {
                    string strBuff = textReader.ReadLine();

                    m_result.SetTb(kind, strBuff);
                }
            }
        }
    }

    /// <summary>
    /// Sets the result to 1 and parses the cache file when it exists, or sets it to 3 and logs the
    /// path when it is missing. The modified header is then written back to the result.
    /// </summary>
    public void RecvLocal()
    {
        BaseResultProtocol.HEADER header = m_result.header;

        if (System.IO.File.Exists(GetFilePath()))
        {
            header.result = 1;
            using (System.IO.StreamReader streamReader = new System.IO.StreamReader(GetFilePath()))
            {
                this.SetData(streamReader);
            }
        }
        else
        {
            header.result = 3;
            UnityEngine.Debug.LogWarning("file not found:" + GetFilePath());
        }

        m_result.header = header;
    }


    /// <summary>
    /// Cache file for constant tables, kept apart from the non-const file in the same data
    /// directory.
    /// </summary>
    private string GetFilePath()
    {
        return bsNetUtil.GetDataDirectory() + "/dynamic_master_const_db.tb";
    }
}
