/*
 * Same layout as the gift table, here for the general string table. Serialized ParamSeri rows
 * become fresh Param objects through Copy. Item bounds its index with eStringTable.MAX, which ties
 * that table's positions to the numbers declared in eStringTable.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using TableFunc;


namespace Table
{
[CustomEditorClass("文字列テーブル")]
public class MvTable_StringTable : ScriptableObject
{
	public List<ParamSeri> list = new List<ParamSeri>();
[CustomEditorClass("文字列テーブル/ParamSeri")]
[System.Serializable]
	public class ParamSeri
	{
		public string m_KeyLabel; //  キーのラベル
		public string m_KeyReference;
		public string m_strA0; //  文字列
		public byte[] m_invalid = new byte[1]; //  有効状態
	}

[CustomEditorClass("文字列テーブル/Param")]
	public class Param
	{
		public Param()
		{
			;
		}
		public Param(Param p)
		{
			m_KeyLabel = p.m_KeyLabel;
			m_KeyReference = p.m_KeyReference;
			m_strA0 = p.m_strA0;
			m_invalid = p.m_invalid;
		}
		[CustomEditorClass("文字列テーブル/Param/m_KeyLabel")]
		public virtual string m_KeyLabel // [key]  キーのラベル
		{
			get;
			set;
		}
		[CustomEditorClass("文字列テーブル/Param/m_KeyReference")]
		public virtual string m_KeyReference
		{
			get;
			set;
		}
		[CustomEditorClass("文字列テーブル/Param/m_strA0")]
		public virtual string m_strA0 // [string]  文字列
		{
			get;
			set;
		}
		[CustomEditorClass("文字列テーブル/Param/m_invalid")]
		public virtual sbyte m_invalid // [byte]  有効状態
		{
			get;
			set;
		}
		
		/// <summary>
		/// Makes a test such as if (param) work. The null != b test compares references, because
		/// Param defines no equality operators.
		/// </summary>
		public static implicit operator bool (Param b)
		{
			return null != b;
		}
	}
	Param Copy(ParamSeri i){
		return new Param{m_KeyReference = MvTableFunc.ConvProxyChar(i.m_KeyReference), m_strA0 = MvTableFunc.ConvProxyChar(i.m_strA0), m_invalid = MvTableFunc.ConvByteArrayToSbyte(i.m_invalid), };}	
	public int Count(){ return list.Count; }
	ParamSeri ItemSeri(int index){ return list[index]; }	

    private static string assetName = "StringTable.asset";
    public static string AssetName { get { return assetName; } }
	public Param Item(int index)
	{
        // Example: Item(eStringTable.BUTTONok) passes 0 <= 26 < 191 and copies list[26]. Item(191)
        // only logs here, so the list indexer decides what happens next.
        if (0 > index || eStringTable.MAX <= index)
        {
            Debug.LogError("インデックスが範囲外:" + index);
        }
		return Copy(list[index]);
	}

	/// <summary>
	/// Builds a new list of new Param objects on every call. Its length follows list.Count, not
	/// eStringTable.MAX.
	/// </summary>
	public List<Param> GetList()
	{
		var res = new List<Param>();
		for(int i=0; i<list.Count; ++i){
		 	res.Add(Copy(list[i]) );
		}
		return res;
	}
	
	/// <summary>
	/// Goes through Item, so each row past MAX logs an error as it is reached.
	/// </summary>
	public IEnumerable<Param> EnumerateNum()
	{
		for(int i=0; i<list.Count; ++i){
				var retP = Item (i);
				yield return retP;
		}
	}
	
}
}
