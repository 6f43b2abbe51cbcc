/*
 * Result shape for an NPC party sync: the body carries string-form NPC party records, and a
 * separate field holds a typed list.
 */
using UnityEngine;
using System.Collections.Generic;

public class SyncNpcPartyDataResultProtocol : BaseResultProtocol {
    public List<bsNetNpcPartyData> npc_party_data_array;

    public class BODY {
        public List<bsNetNpcPartyDataString> npc_party_data_array;
    }
    public SyncNpcPartyDataResultProtocol() { }

    public BODY body {
        get;
        set;
    }
}
