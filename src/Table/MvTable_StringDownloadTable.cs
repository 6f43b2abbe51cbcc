/*
 * Keeps the rows of a string download table as a Unity asset and hands them out as converted Param
 * objects. Item, GetList and EnumerateNum each build new Param values from the serialized list
 * through Copy. Copy runs the strings through ConvProxyChar and turns the byte array into a single
 * sbyte.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace Table
{
  public class MvTable_StringDownloadTable : ScriptableObject
  {
    private static string assetName = "StringDownloadTable.asset";
    public static string AssetName { get { return assetName; } }

    /// <summary>
    /// Serialized rows; Count, Item, GetList and EnumerateNum all read from this list.
    /// </summary>
    public List<ParamSeri> list = new List<ParamSeri>();

    [System.Serializable]
    public class ParamSeri
    {
      public string m_KeyLabel;
      public string m_KeyReference;
      public string m_strA0;
      /// <summary>
      /// Starts as a one-element array; Copy turns it into one sbyte through ConvByteArrayToSbyte.
      /// </summary>
      public byte[] m_invalid = new byte[1];
    }

    private Param Copy(ParamSeri i)
    {
      return new Param()
      {
      m_KeyReference = TableFunc.MvTableFunc.ConvProxyChar(i.m_KeyReference),
      m_strA0 = TableFunc.MvTableFunc.ConvProxyChar(i.m_strA0),
      m_invalid = TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_invalid),
      };
    }

    public int Count() { return list.Count; }

    private ParamSeri ItemSeri(int index)
    {
      return list[index];
    }

    public Param Item(int index)
    {
      // The index is checked against eStringDownloadTable.MAX, not list.Count, and a failed check
      // is only logged.
      if (0 > index || eStringDownloadTable.MAX <= index)
      { Debug.LogError("インデックスが範囲外:" + index); }

      return Copy(list[index]);
    }

    public class Param
    {
    	public Param()
    	{
    	}

    	public Param(Param p)
    	{
    		m_KeyLabel=p.m_KeyLabel;
    		m_KeyReference=p.m_KeyReference;
		m_strA0=p.m_strA0;
		m_invalid=p.m_invalid;
	}

      public virtual string m_KeyLabel {get ; set; }
      public virtual string m_KeyReference {get ; set; }
      public virtual string m_strA0 {get ; set; }
      public virtual sbyte m_invalid {get ; set; }
      // bool
      public static implicit operator bool(Param b)
      {
        // True for any non-null Param, so a row can be tested directly in a condition.
        return !(null==b);
      }
    }

    public List<Param> GetList()
    {
      // Builds a new list of converted copies, so changes to it do not reach the serialized rows.
      List<Param> rList = new List<Param>();
      for(int i=0 ; i<list.Count ; i++){
        rList.Add(Copy(list[i]));
      }
      return rList;
    }

    public IEnumerable<Param> EnumerateNum()
    {
      for (int i = 0; i < list.Count; i++)
      {
        // Goes through Item, so each row also passes the MAX check, and rows are converted only as
        // the caller iterates.
        Param retP = Item(i);
        yield return retP;
      }
    }
  }
}
