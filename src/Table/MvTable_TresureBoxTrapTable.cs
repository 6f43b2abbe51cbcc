/*
 * Keeps trap table rows in a serialized list inside a ScriptableObject asset and hands out
 * converted copies. Each stored row is a ParamSeri with raw strings, an int and a byte array. Copy
 * builds a Param from a row, passing the reference string through ConvProxyChar and the byte array
 * through ConvByteArrayToSbyte. Item, GetList and EnumerateNum all return rows through Copy, so
 * changing a returned Param leaves the stored row as it was.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections;

namespace Table
{
	public class MvTable_TresureBoxTrapTable : ScriptableObject {
		[System.Serializable]
		public class ParamSeri {
			public string 	m_KeyLabel;
			public string 	m_KeyReference;
			public int 	m_name;
			/// <summary>
			/// Starts as a one-element array holding zero, so a new row has a byte for Copy to
			/// convert.
			/// </summary>
			public byte[] 	m_invalid = new byte[1]{0};

		}
		public class Param {
			public Param() {}
			public Param(Param p) {
				m_KeyLabel = p.m_KeyLabel;
				m_KeyReference = p.m_KeyReference;
				m_name = p.m_name;
				m_invalid = p.m_invalid;

			}
			public virtual string 	m_KeyLabel { get; set; }
			public virtual string 	m_KeyReference { get; set; }
			public virtual int 	m_name { get; set; }
			public virtual sbyte 	m_invalid { get; set; }
			/// <summary>
			/// Lets callers write if (p) as a null test.
			/// </summary>
			public static implicit operator bool(Param b) {
				return (null != b);
			}
		}
 		public List<ParamSeri>	list = new List<ParamSeri>();
		private static string	assetName = "TresureBoxTrapTable.asset";
		public static string AssetName {
		    get { return( assetName );}
		}
		private Param Copy(ParamSeri i) {
			return( new Param() {
m_KeyReference = TableFunc.MvTableFunc.ConvProxyChar(i.m_KeyReference),
m_name = (i.m_name),
m_invalid = TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_invalid),
			 }
			);
		}

		public int Count() {
			return( list.Count);
		}
		private ParamSeri ItemSeri(int index) {
			return( list[index] );
		}
		public Param Item(int index) {
			// The error is only logged; the lookup below still runs with the same index.
			if (0 > index || eTresureBoxTrapTable.MAX <= index) {
				Debug.LogError( "インデックスが範囲外:" + index);
			}
		    return( Copy(list[index]) );
		}
		public System.Collections.Generic.List<Param> GetList() {
			System.Collections.Generic.List<Param> returnList = new System.Collections.Generic.List<Param>();
			for(int i=0; i<list.Count; ++i) { 
				returnList.Add( Copy(list[i]) );
			}
			return( returnList );
		}
		// Loop Start...IEnumerator ver
		public System.Collections.Generic.IEnumerable<Param> EnumerateNum() {
			bool bSwitch = false;
			if ( bSwitch == false ) {
				for (int i = 0; i < list.Count; ++i) {
					// Rows come through Item, so each copy is made only when the caller asks for
					// the next element.
					Param retP = Item(i);
					yield return( retP );
				}
			}
				else
			{
				for (int i = 0; i < list.Count; ++i) {
					Param retP = Item(i);
					if ( retP == null ) { continue; }
					yield return( retP );
				}
			}
		}
	}		// Class end...
}
