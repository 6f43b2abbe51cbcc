/*
 * Wraps a list of user reference entries; Set copies the given list and turns null into an empty
 * list, so Get returns a non-null list after any Set call.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class NetUserReferenceTable
{
    public List<bsNetUserReferenceData> NetUserReferenceData;

    public NetUserReferenceTable()
    {
        this.NetUserReferenceData = new List<bsNetUserReferenceData>();
    }

    public void Set(List<bsNetUserReferenceData> data)
    {
        if (data != null)
            this.NetUserReferenceData = new List<bsNetUserReferenceData>(data);
        else
            this.NetUserReferenceData = new List<bsNetUserReferenceData>();
    }

    public List<bsNetUserReferenceData> Get()
    {
        return this.NetUserReferenceData;
    }
}
