/*
 * Holds a Unity asset of string rows and hands them out as converted copies. Rows are stored in
 * the serialized list as ParamSeri. Copy turns a row into a new Param, passing both strings
 * through MvTableFunc.ConvProxyChar and the byte array through ConvByteArrayToSbyte. Item, GetList
 * and EnumerateNum all go through Copy, so editing a Param they return leaves the asset's rows
 * unchanged.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using TableFunc;


namespace Table
{
[CustomEditorClass("文字列入れ替えデータテーブル")]
public class MvTable_StringGiftTable : ScriptableObject
{
	public List<ParamSeri> list = new List<ParamSeri>();
[CustomEditorClass("文字列入れ替えデータテーブル/ParamSeri")]
[System.Serializable]
	public class ParamSeri
	{
		public string m_KeyLabel; //  キーのラベル
		public string m_KeyReference;
		public string m_strA0; //  文字列
		/// <summary>
		/// Stored as a one-element byte array in the serialized row. Copy turns it into Param's
		/// sbyte m_invalid.
		/// </summary>
		public byte[] m_invalid = new byte[1]; //  有効状態
	}

[CustomEditorClass("文字列入れ替えデータテーブル/Param")]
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
		[CustomEditorClass("文字列入れ替えデータテーブル/Param/m_KeyLabel")]
		public virtual string m_KeyLabel // [key]  キーのラベル
		{
			get;
			set;
		}
		[CustomEditorClass("文字列入れ替えデータテーブル/Param/m_KeyReference")]
		public virtual string m_KeyReference
		{
			get;
			set;
		}
		[CustomEditorClass("文字列入れ替えデータテーブル/Param/m_strA0")]
		public virtual string m_strA0 // [string]  文字列
		{
			get;
			set;
		}
		[CustomEditorClass("文字列入れ替えデータテーブル/Param/m_invalid")]
		public virtual sbyte m_invalid // [byte]  有効状態
		{
			get;
			set;
		}
		
		/// <summary>
		/// Lets a Param be used directly as a condition. Param defines no == or != operator, so
		/// null != b is a plain reference test and does not call this operator again.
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

    private static string assetName = "StringGiftTable.asset";
    public static string AssetName { get { return assetName; } }
	public Param Item(int index)
	{
        // The bound is eStringGiftTable.MAX, not list.Count. An index outside it is only logged.
        // If the index is also outside the list, list[index] then throws
        // ArgumentOutOfRangeException.
        if (0 > index || eStringGiftTable.MAX <= index)
        {
            Debug.LogError("インデックスが範囲外:" + index);
        }
		return Copy(list[index]);
	}

	public List<Param> GetList()
	{
		var res = new List<Param>();
		for(int i=0; i<list.Count; ++i){
		 	res.Add(Copy(list[i]) );
		}
		return res;
	}
	
	/// <summary>
	/// Lazy: each element is built through Item only when the caller advances, so the MAX check and
	/// its log run once per element.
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
