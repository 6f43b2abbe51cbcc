/*
 * Bundles a floor number, user reference data, member ids and character data, plus a class
 * wrapping one raw string.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class bsNetNpcPartyDataString
{
	public string data;
};

[Serializable]
public class bsNetNpcPartyData
{
	public int floor_no;
	public bsNetUserReferenceData user_reference_data;
	public List<long> party_member_table_array;
	public List<bsNetCharaData> chara_data_array;

};
