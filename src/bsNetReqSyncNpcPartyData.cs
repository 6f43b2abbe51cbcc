/*
 * Exchanges NPC party data with sync_npc_online.php. Request packs the three values into a
 * RequestData, and AddParam sends that as one field. Recv decodes every returned party string into
 * bsNetNpcPartyData and stores the list in LocalUserData.TempNPCPartyData before RunCallback calls
 * back. RecvLocal returns Success with an empty list and leaves TempNPCPartyData untouched.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

/// <summary>
/// Sends the user's own NPC party and reference data, and receives other users' NPC parties for
/// floor_count floors. They are kept in LocalUserData.TempNPCPartyData for the next dungeon start.
/// </summary>
public class bsNetReqSyncNpcPartyData : bsNetReqBase {
    private Action<SyncNpcPartyDataResultProtocol> m_callback;
    private SyncNpcPartyDataResultProtocol    m_result;

    private RequestData m_requestData;

    public class RequestData {
        public string party_data;
        public string ref_data;
        public int    floor_count;
    }

    public bsNetReqSyncNpcPartyData(Action<SyncNpcPartyDataResultProtocol> callback,
                                    string party_data, string ref_data, int floor_count) {
        m_callback = callback;
        m_result = bsNetUtil.CreateResultProtocol<SyncNpcPartyDataResultProtocol>();
        m_requestData = new RequestData();
        m_requestData.party_data  = party_data;
        m_requestData.ref_data    = ref_data;
        m_requestData.floor_count = floor_count;
    }

    public static void Request(Action<SyncNpcPartyDataResultProtocol> callback,
                               string party_data, string ref_data, int floor_count) {
        bsSingleton<bsNetworkManager>.Instance.Request(new bsNetReqSyncNpcPartyData(callback, party_data, ref_data, floor_count));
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
    public string GetPhpName() { return "sync_npc_online.php"; }

    public bool AddParam(bsJsonForm form) {
        // The two strings are JSON themselves, so they go inside an object the mapper escapes.
        form.AddField("request_data", m_requestData);
        return true;
    }

    public void Recv(UnityEngine.WWW www, int version, string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header) {
        m_result.header = header;
        m_result.body = bsJsonMapper.ToObject<SyncNpcPartyDataResultProtocol.BODY>(jsonHeader);

        // A new list is built on every Recv, and null or empty data strings are skipped, so two
        // entries with one empty string yield one party.
        m_result.npc_party_data_array = new List<bsNetNpcPartyData>();
        if (m_result.body.npc_party_data_array != null) {
            foreach (bsNetNpcPartyDataString v in m_result.body.npc_party_data_array) {
                if (!string.IsNullOrEmpty(v.data)) {
                    m_result.npc_party_data_array.Add(bsJsonMapper.ToObject<bsNetNpcPartyData>(v.data));
                }
            }
        }
        // TempNPCPartyData is replaced on every Recv, even with an empty list when the server
        // sends no parties.
        bsSingleton<LocalUserData>.Instance.TempNPCPartyData = m_result.npc_party_data_array;
    }
    public void Err(BaseResultProtocol.HEADER header) {
        // Only the header is stored, so TempNPCPartyData keeps whatever an earlier Recv put there.
        m_result.header = header;
        Debug.Log("bsNetReqSyncNpcPartyData.Err (NPC party sync failure)");
    }
    public void RunCallback() {
        if(m_callback != null) m_callback(m_result);
    }

    //実機シミュレータ向けローカル処理
    public void RecvLocal() {
        // Offline there are no other users, so no NPC parties arrive.
        m_result         = bsNetUtil.CreateResultProtocol<SyncNpcPartyDataResultProtocol>();
        m_result.header  = new BaseResultProtocol.HEADER();
        m_result.body    = new SyncNpcPartyDataResultProtocol.BODY();
        // The list is non-null, as it is after Recv, so the callback can iterate it without a null
        // check.
        m_result.npc_party_data_array = new List<bsNetNpcPartyData>();

        m_result.header.result = Table.eResponseCodeTable.Success;
    }
};
