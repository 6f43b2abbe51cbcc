/*
 * Sends a full-sync request to sync_all_online.php, carrying a list of data names and a list of
 * user ids inside one request_data object. The reply's body has no fields, so only its header
 * matters. The local path builds an empty result and marks it as success.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Table;

public class SyncAllDataResultProtocol : BaseResultProtocol {

    public class BODY {
    }

    public SyncAllDataResultProtocol() { }

    public BODY body { get; set; }
}

public class bsNetReqSyncAllData : bsNetReqBase {
    /// <summary>
    /// Invoked from RunCallback with the current result, and skipped when null.
    /// </summary>
    private Action<SyncAllDataResultProtocol> m_callback;
    private SyncAllDataResultProtocol    m_result;

    private RequestData m_requestData;

    public class RequestData {
        public List<string> ref_data_array;
        public List<long>   ref_user_id_array;
    }

    public bsNetReqSyncAllData(Action<SyncAllDataResultProtocol> callback,
                               List<string> ref_data_array, List<long> user_id_array) {
        m_callback = callback;
        m_result = bsNetUtil.CreateResultProtocol<SyncAllDataResultProtocol>();
        // The two lists are stored as passed.
        m_requestData = new RequestData();
        m_requestData.ref_data_array    = ref_data_array;
        m_requestData.ref_user_id_array = user_id_array;
    }

    public static void Request(Action<SyncAllDataResultProtocol> callback,
                               List<string> ref_data_array, List<long> user_id_array) {
        bsSingleton<bsNetworkManager>.Instance.Request(new bsNetReqSyncAllData(callback, ref_data_array, user_id_array));
    }

    public BaseResultProtocol GetResultBase() {
        return m_result;
    }
    
    public bool IsSSKeyRequest() {
        return true; }
    public bool IsSSKeyResponse() {
        return true; }
    public bool IsOnlyLocal() {
        // This request is not marked local-only, unlike the strengthen request.
        return false; }
    public bool IsFinished() {
        return true; }
    public string GetPhpName() { return "sync_all_online.php"; }

    public bool AddParam(bsJsonForm form) {
        // No null check is made here, since the constructor always creates the request object.
        form.AddField("request_data", m_requestData);
        return true;
    }

    public void Recv(UnityEngine.WWW www, int version, string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header) {
        m_result.header = header;
        m_result.body = bsJsonMapper.ToObject<SyncAllDataResultProtocol.BODY>(jsonHeader);
    }
    public void Err(BaseResultProtocol.HEADER header) {
        m_result.header = header;
        Debug.Log("bsNetReqVersionCheck.Err (Version check failure)");
    }
    public void RunCallback() {
        if(m_callback != null) m_callback(m_result);
    }



    //実機シミュレータ向けローカル処理
    public void RecvLocal() {

        //リザルト構造体インスタンス生成
        m_result         = bsNetUtil.CreateResultProtocol<SyncAllDataResultProtocol>();
        // A new header and an empty body are created so that the callback receives a complete
        // object.
        m_result.header  = new BaseResultProtocol.HEADER();
        m_result.body    = new SyncAllDataResultProtocol.BODY();

        //とりあえず戻しておく
        m_result.header.result = 1;
    }
};
