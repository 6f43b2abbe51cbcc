/*
 * Table of NPC party records with only the behaviour of the base table.
 */
using UnityEngine;
using System;
 
[System.Serializable]
public class DungeonNpcPartyTable : DataTable<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_npc_party>
{
    public DungeonNpcPartyTable() : base()
    {
    }
}
