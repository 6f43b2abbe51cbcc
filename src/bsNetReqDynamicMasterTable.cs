/*
 * Fetches the requested non-const master tables from the server, or from a local file, and
 * rebuilds the matching tables in the result. AddParam posts is_const=0 and is_dynamic=1, plus one
 * field set to 1 for each table name. Recv maps the JSON header into the body and passes the
 * remaining bytes to SetData, which RecvLocal also runs on the cached file. For each chunk that
 * has records, SetData clears that kind's table and then adds the record lines one by one.
 */
using System.Collections.Generic;


// マスターデータの動的取得
public class bsNetReqDynamicMasterTable : bsNetReqBase
{
    private System.Action<DynamicMasterTbResultProtocol> m_callback;
    private DynamicMasterTbResultProtocol m_result;
    /// <summary>
    /// Table names to request; each one becomes a form field with the value 1.
    /// </summary>
    private List<string> m_list;

    public bsNetReqDynamicMasterTable(System.Action<DynamicMasterTbResultProtocol> callback, List<string> list)
    {
        m_callback = callback;
        m_result = bsNetUtil.CreateResultProtocol<DynamicMasterTbResultProtocol>();
        m_list = list;
    }

    public static void Request(System.Action<DynamicMasterTbResultProtocol> callback, List<string> list)
    {
        bsSingleton<bsNetworkManager>.Instance.Request(new bsNetReqDynamicMasterTable(callback, list));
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
        form.AddField("is_const", "0");
        form.AddField("is_dynamic", "1");
        string logData = string.Empty;
        foreach(string data in m_list)
        {
            form.AddField(data, "1");
            logData += data + ", ";
        }

        UnityEngine.Debug.Log("○post dynamic master tbname=" + logData);

        return true;
    }

    // responceの解析
    public void Recv(UnityEngine.WWW www, int version, string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header)
    {
        m_result.header = header;
        m_result.body = bsJsonMapper.ToObject<DynamicMasterTbResultProtocol.BODY>(jsonHeader);
        // The text after bodyTop holds the chunk lines; the header part before it has already been
        // given as jsonHeader.
        string strBuff = System.Text.Encoding.UTF8.GetString(www.bytes, bodyTop, www.bytes.Length - bodyTop);
        this.SetData(new System.IO.StringReader(strBuff));
        UnityEngine.Debug.Log("動的マスターDBの取得成功");
    }

    // エラー
    public void Err(BaseResultProtocol.HEADER header)
    {
        m_result.header = header;
        UnityEngine.Debug.Log("動的マスターDBの取得失敗");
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
    /// Reads a JSON chunk header line with kind and record_num, then exactly record_num record
    /// lines, and repeats while the reader has more text.
    /// </summary>
    private void SetData(System.IO.TextReader textReader)
    {
        while (textReader.Peek() >= 0)
        {
            int kind = 0;
            int record_num = 0;
            string tb_name = string.Empty;

            string buffer = textReader.ReadLine();
            DynamicMasterTbResultProtocol.CHUNK_DATA chunkData = bsJsonMapper.ToObject<DynamicMasterTbResultProtocol.CHUNK_DATA>(buffer);
            kind = chunkData.kind;
            record_num = chunkData.record_num;
            tb_name = chunkData.tb_name;

            if (record_num > 0)
            {
                // The table is cleared only when the chunk carries records. For example, a chunk
                // of 3 records empties that kind's table and refills it with those 3 lines, while
                // a chunk of 0 records leaves existing rows as they were.
                m_result.ClearTb(kind);

                for (int i = 0; i < record_num; i++)
                {
                    string strBuff = textReader.ReadLine();

                    m_result.AddTb(kind, strBuff);
                }
            }
        }
    }

    /// <summary>
    /// Sets the result to 1 and loads the cache file when it exists, or sets it to 3 and logs the
    /// missing path. The header is then stored back into the result.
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
    /// Cache file for non-const tables in the shared data directory.
    /// </summary>
    private string GetFilePath()
    {
        return bsNetUtil.GetDataDirectory() + "/dynamic_master_db.tb";
    }
}
