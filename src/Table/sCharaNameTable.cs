/*
 * Stores character name rows as a Unity ScriptableObject asset: each row holds key strings, a
 * numeric name ID, a family name and separate male and female given names, and the asset's file
 * name is exposed through a read-only static property.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;

using UnityEngine;


namespace Table
{
public class MvTable_CharaNameTable : ScriptableObject
{
/// <summary>
/// Marked serializable so Unity can save each row inside the list field.
/// </summary>
[Serializable]
public class ParamSeri
{
  public	string							m_KeyLabel                    = default(string);
  public	string							m_KeyReference                = default(string);
  public	int								m_nameID                      = default(int);									// 名前ID
  public	string							m_nameFamily                  = default(string);								// 苗字
  public	string							m_nameMan                     = default(string);								// 名前(男性)
  public	string							m_nameWoman                   = default(string);								// 名前(女性)
    public byte[]                           m_invalid                     = new byte[1] {0};
}
public List<ParamSeri>							list = new List<ParamSeri>();
private static string							assetName = "CharaNameTable.asset";
static		public							string AssetName                                                                                        { get { return assetName; } }
}
}
