/*
 * Sends an empty form to user_ref_data_get.php with the shared-key flags set. Recv takes the
 * reply's reference list and saves it as the local NetUserReference. RecvLocal returns a copy of
 * the stored references with Success.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

/// <summary>
/// Fetches the reference data of the users the current user knows (friends and requesters) and
/// replaces the local reference data with it.
/// </summary>
public class bsNetReqUserRefDataGet : bsNetReqBase {
    private Action<UserRefDataGetResultProtocol> m_callback;
    private UserRefDataGetResultProtocol    m_result;

    public bsNetReqUserRefDataGet(Action<UserRefDataGetResultProtocol> callback) {
        m_callback = callback;
        m_result = bsNetUtil.CreateResultProtocol<UserRefDataGetResultProtocol>();
    }

    public static void Request(Action<UserRefDataGetResultProtocol> callback) {
        bsSingleton<bsNetworkManager>.Instance.Request(new bsNetReqUserRefDataGet(callback));
    }

    public BaseResultProtocol GetResultBase() {
        return m_result;
    }

    public bool IsSSKeyRequest() {
        return true; }
    public bool IsSSKeyResponse() {
        return true; }
    public bool IsOnlyLocal() {
        return false; }
    public bool IsFinished() {
        return true; }
    public string GetPhpName() { return "user_ref_data_get.php"; }

    /// <summary>
    /// The request has no parameters and always reports the form as ready.
    /// </summary>
    public bool AddParam(bsJsonForm form) {
        return true;
    }

    public void Recv(UnityEngine.WWW www, int version, string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header) {
        m_result.header = header;
        m_result.body = bsJsonMapper.ToObject<UserRefDataGetResultProtocol.BODY>(jsonHeader);
        // A reply without the array becomes an empty list, so the stored references are cleared
        // rather than kept.
        if (m_result.body.user_reference_data_array == null) {
            m_result.body.user_reference_data_array = new List<bsNetUserReferenceData>();
        }
        // The body's own list is both handed to NetUserReference.Set and returned in the result.
        bsSingleton<LocalUserData>.Instance.NetUserReference.Set(m_result.body.user_reference_data_array);
    }
    public void Err(BaseResultProtocol.HEADER header) {
        m_result.header = header;
        Debug.Log("bsNetReqUserRefDataGet.Err (User reference data acquisition failure)");
    }
    public void RunCallback() {
        if(m_callback != null) m_callback(m_result);
    }

    //実機シミュレータ向けローカル処理
    public void RecvLocal() {
        // Offline the references kept on the device are returned.
        m_result         = bsNetUtil.CreateResultProtocol<UserRefDataGetResultProtocol>();
        m_result.header  = new BaseResultProtocol.HEADER();
        m_result.body    = new UserRefDataGetResultProtocol.BODY();
        // A copy of the stored list is returned, and the result is always Success.
        m_result.body.user_reference_data_array = new List<bsNetUserReferenceData>(bsSingleton<LocalUserData>.Instance.NetUserReference.Get());

        m_result.header.result = Table.eResponseCodeTable.Success;
    }
};
