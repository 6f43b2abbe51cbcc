/*
 * Holds rows of ten integer ids, two key strings and a one-byte array in a Unity ScriptableObject,
 * and hands them out only as copies. The serializable ParamSeri rows in list are what the asset
 * stores. Copy turns one row into a new Param, sending the key reference and the byte array
 * through TableFunc.MvTableFunc conversions on the way. Item copies one row after checking its
 * index against eGimmickPatternTable.MAX, GetList copies every row at once, and EnumerateNum
 * yields the rows one at a time through Item. Because each call builds a fresh Param, callers may
 * change what they get without altering list.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;


namespace Table
{
    public class MvTable_GimmickPatternTable : ScriptableObject
    {
        /// <summary>
        /// One stored row as Unity serializes it. The fields are public so the serializer reads and
        /// writes them, while Param is the form handed to callers.
        /// </summary>
        [Serializable]
        public class ParamSeri
        {
            public string m_KeyLabel;
           public string  m_KeyReference;
          public  int  m_id00;
          public  int  m_id01;
          public  int  m_id02;
          public  int  m_id03;
          public  int  m_id04;
          public  int  m_id05;
          public  int  m_id06;
          public  int  m_id07;
          public  int  m_id08;
          public  int  m_id09;
          /// <summary>
          /// A new row starts with a one-element array rather than null. Copy turns the array into
          /// the single sbyte Param.m_invalid through ConvByteArrayToSbyte.
          /// </summary>
          public  byte[] m_invalid= new  byte[1];
        }

        /// <summary>
        /// The rows in stored order. Every index taken by Item, GetList and EnumerateNum is a
        /// position in this list.
        /// </summary>
        public List<ParamSeri> list = new List<ParamSeri>();
		
 
        /// <summary>
        /// Fixed file name of the asset, the same for every instance.
        /// </summary>
        public static string AssetName{
            get{return "GimmickPatternTable.asset";}
        }
	
        /// <summary>
        /// Builds a new Param from one row. The ints are copied by value and the two converted
        /// fields come from the TableFunc.MvTableFunc helpers, so the result can be edited without
        /// touching the stored row.
        /// </summary>
        Param Copy(ParamSeri i){
            return new Param(){
                m_KeyReference = TableFunc.MvTableFunc.ConvProxyChar(i.m_KeyReference),
            m_id00 = i.m_id00,
            m_id01 = i.m_id01,
            m_id02 = i.m_id02,
            m_id03 = i.m_id03,
            m_id04 = i.m_id04,
            m_id05 = i.m_id05,
            m_id06 = i.m_id06,
            m_id07 = i.m_id07,
            m_id08 = i.m_id08,
            m_id09 = i.m_id09,
            m_invalid = TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_invalid),
            };
        }
        ///-----------------------------------------------
        public int Count(){
            return list.Count;
        }
        /// <summary>
        /// Returns the stored row itself, not a copy, so changes made through it change list.
        /// </summary>
        ParamSeri ItemSeri(int index){
            return (list[index]);
        }
        //-----------------------------------------------
        public Param Item(int index){
            // The allowed range is 0 to eGimmickPatternTable.MAX - 1, but the check only logs.
            // Execution goes on to list[index], which throws ArgumentOutOfRangeException if index
            // is negative or not below list.Count.
            if(0>index || eGimmickPatternTable.MAX<=index){
                Debug.LogError("インデックスが範囲外:"+index);
            }
            return Copy(list[index]);
        }
        //-----------------------------------------------
        public List<Param> GetList(){
            // Each row is copied on its own, so the returned list and its items can be changed
            // freely. An empty list gives an empty result.
            List<Param> ret = new List<Param>();
            for(int i = 0;i<list.Count;i++){
                ret.Add(Copy(list[i]));
            }
            return ret;
        }
        //-----------------------------
        public class Param
        {
            public Param(){}
            /// <summary>
            /// Copies every property from p into the new object, m_KeyLabel included. p must not be
            /// null.
            /// </summary>
            public Param(Param p){
                                            m_KeyLabel=p.m_KeyLabel;
                                            m_KeyReference=p.m_KeyReference;
                                            m_id00=p.m_id00;
                                            m_id01=p.m_id01;
                                            m_id02=p.m_id02;
                                            m_id03=p.m_id03;
                                            m_id04=p.m_id04;
                                            m_id05=p.m_id05;
                                            m_id06=p.m_id06;
                                            m_id07=p.m_id07;
                                            m_id08=p.m_id08;
                                            m_id09=p.m_id09;
                                            m_invalid=p.m_invalid;
                                        }
        	
                                               public virtual string m_KeyLabel{get; set;}
                                        
                                               public virtual string m_KeyReference{get; set;}
                                        
                                               public virtual int m_id00{get; set;}
                                        
                                               public virtual int m_id01{get; set;}
                                        
                                               public virtual int m_id02{get; set;}
                                        
                                               public virtual int m_id03{get; set;}
                                        
                                               public virtual int m_id04{get; set;}
                                        
                                               public virtual int m_id05{get; set;}
                                        
                                               public virtual int m_id06{get; set;}
                                        
                                               public virtual int m_id07{get; set;}
                                        
                                               public virtual int m_id08{get; set;}
                                        
                                               public virtual int m_id09{get; set;}
                                        
                                               /// <summary>
                                               /// Single signed byte that Copy makes from the stored
                                               /// byte array.
                                               /// </summary>
                                               public virtual sbyte m_invalid{get; set;}
                                
			
            /// <summary>
            /// Lets a Param be tested directly, as in if (p), which is true for any non-null
            /// instance. The comparison inside is by reference, since Param defines no == of its
            /// own.
            /// </summary>
            public static implicit operator bool(Param b) {
                return !(null == b);
            }		
        }
        //-----------------------------
        public IEnumerable<Param> EnumerateNum(){
        	bool bSwitch = false;
			if(bSwitch){
				for(int i=0;i<list.Count;i++){
					Param retP=Item(i);
					if(null == retP) continue;

					yield return retP;	
				}
			}else{
				// Yields lazily: each row is copied through Item only when the caller asks for the
				// next element. list.Count is read again before each step, and Item's MAX check
				// runs once per element.
				int i=0;
				while(i<list.Count){
					Param retP=Item(i);
					
					yield return retP;	
					i++;
				}
			}	
		}
    }
}
