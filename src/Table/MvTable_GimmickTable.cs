/*
 * Holds the rows of a Unity ScriptableObject asset and gives callers copies of them. Each
 * serializable ParamSeri row carries many integer fields plus two strings and a one-byte array.
 * Copy maps a row onto a new Param, sending m_KeyReference and m_textMap through ConvProxyChar and
 * m_invalid through ConvByteArrayToSbyte. Item copies one row after checking its index against
 * eGimmickTable.MAX, GetList copies all rows, and EnumerateNum yields them one by one through
 * Item. The static eGimmickTable holder must be filled by one of its Create methods before Item or
 * EnumerateNum runs, since the bound is read from it.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;


namespace Table
{
    public class MvTable_GimmickTable : ScriptableObject
    {
        /// <summary>
        /// Row layout as stored in the asset. Copy maps each field to the Param property of the
        /// same name.
        /// </summary>
        [Serializable]
        public class ParamSeri
        {
            public string m_KeyLabel;
           public string  m_KeyReference;
          public  int  m_assetsId;
          public  int  m_chipId;
          public  int  m_effectIdWait;
          public  int  m_effectIdExecute;
          /// <summary>
          /// Copy passes these integer codes through unchanged with no range check, so any value
          /// stored in the asset reaches callers exactly as it is.
          /// </summary>
          public  int  m_category;
          public  int  m_trapId;
          public  int  m_onGridType;
          public  int  m_visibleType;
          public  int  m_sequenceId1;
          public  int  m_awakeSoundId;
          public  int  m_sequenceId2;
          public  int  m_visibleRate;
          public  int  m_invisibleRate;
          public  int  m_name;
          public  int  m_msgId;
          public  int  m_logId;
          public  int  m_challengePoint;
            /// <summary>
            /// Second string field that Copy converts with ConvProxyChar, the same way as
            /// m_KeyReference.
            /// </summary>
            public string m_textMap;
          public  int  m_monsterPtId;
          /// <summary>
          /// A new row starts with a one-element array rather than null. Copy reduces it to the
          /// single sbyte Param.m_invalid.
          /// </summary>
          public  byte[] m_invalid= new  byte[1];
        }

        /// <summary>
        /// Rows in stored order. Every index taken by Item, GetList and EnumerateNum is a position
        /// in this list.
        /// </summary>
        public List<ParamSeri> list = new List<ParamSeri>();
		
 
        public static string AssetName{
            get{return "GimmickTable.asset";}
        }
	
        /// <summary>
        /// Builds a fresh Param on each call, so edits to the result never reach list. Every int is
        /// copied by value, and the three converted fields come from the TableFunc.MvTableFunc
        /// helpers.
        /// </summary>
        Param Copy(ParamSeri i){
            return new Param(){
                m_KeyReference = TableFunc.MvTableFunc.ConvProxyChar(i.m_KeyReference),
            m_assetsId = i.m_assetsId,
            m_chipId = i.m_chipId,
            m_effectIdWait = i.m_effectIdWait,
            m_effectIdExecute = i.m_effectIdExecute,
            m_category = i.m_category,
            m_trapId = i.m_trapId,
            m_onGridType = i.m_onGridType,
            m_visibleType = i.m_visibleType,
            m_sequenceId1 = i.m_sequenceId1,
            m_awakeSoundId = i.m_awakeSoundId,
            m_sequenceId2 = i.m_sequenceId2,
            m_visibleRate = i.m_visibleRate,
            m_invisibleRate = i.m_invisibleRate,
            m_name = i.m_name,
            m_msgId = i.m_msgId,
            m_logId = i.m_logId,
            m_challengePoint = i.m_challengePoint,
                m_textMap = TableFunc.MvTableFunc.ConvProxyChar(i.m_textMap),
            m_monsterPtId = i.m_monsterPtId,
            m_invalid = TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_invalid),
            };
        }
        ///-----------------------------------------------
        public int Count(){
            return list.Count;
        }
        /// <summary>
        /// Returns the stored row itself rather than a copy, so changes made through it change
        /// list.
        /// </summary>
        ParamSeri ItemSeri(int index){
            return (list[index]);
        }
        //-----------------------------------------------
        public Param Item(int index){
            // Reads eGimmickTable.MAX, so eGimmickTable.table must already be set or this line
            // throws NullReferenceException. With the defaults from eGimmickTable.Create(), MAX is
            // 99. Index 99 logs the error, yet list[99] is still read and succeeds if list holds
            // 100 or more rows. Index -1 logs and then throws ArgumentOutOfRangeException.
            if(0>index || eGimmickTable.MAX<=index){
                Debug.LogError("インデックスが範囲外:"+index);
            }
            return Copy(list[index]);
        }
        //-----------------------------------------------
        public List<Param> GetList(){
            // Copies every row in order. Changing the returned list or its items leaves the asset
            // untouched, and an empty list gives an empty result.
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
            /// Field-by-field copy of another Param, including m_KeyLabel. p must not be null.
            /// </summary>
            public Param(Param p){
                                            m_KeyLabel=p.m_KeyLabel;
                                            m_KeyReference=p.m_KeyReference;
                                            m_assetsId=p.m_assetsId;
                                            m_chipId=p.m_chipId;
                                            m_effectIdWait=p.m_effectIdWait;
                                            m_effectIdExecute=p.m_effectIdExecute;
                                            m_category=p.m_category;
                                            m_trapId=p.m_trapId;
                                            m_onGridType=p.m_onGridType;
                                            m_visibleType=p.m_visibleType;
                                            m_sequenceId1=p.m_sequenceId1;
                                            m_awakeSoundId=p.m_awakeSoundId;
                                            m_sequenceId2=p.m_sequenceId2;
                                            m_visibleRate=p.m_visibleRate;
                                            m_invisibleRate=p.m_invisibleRate;
                                            m_name=p.m_name;
                                            m_msgId=p.m_msgId;
                                            m_logId=p.m_logId;
                                            m_challengePoint=p.m_challengePoint;
                                            m_textMap=p.m_textMap;
                                            m_monsterPtId=p.m_monsterPtId;
                                            m_invalid=p.m_invalid;
                                        }
        	
                                               public virtual string m_KeyLabel{get; set;}
                                        
                                               public virtual string m_KeyReference{get; set;}
                                        
                                               public virtual int m_assetsId{get; set;}
                                        
                                               public virtual int m_chipId{get; set;}
                                        
                                               public virtual int m_effectIdWait{get; set;}
                                        
                                               public virtual int m_effectIdExecute{get; set;}
                                        
                                               public virtual int m_category{get; set;}
                                        
                                               public virtual int m_trapId{get; set;}
                                        
                                               public virtual int m_onGridType{get; set;}
                                        
                                               public virtual int m_visibleType{get; set;}
                                        
                                               public virtual int m_sequenceId1{get; set;}
                                        
                                               public virtual int m_awakeSoundId{get; set;}
                                        
                                               public virtual int m_sequenceId2{get; set;}
                                        
                                               public virtual int m_visibleRate{get; set;}
                                        
                                               public virtual int m_invisibleRate{get; set;}
                                        
                                               public virtual int m_name{get; set;}
                                        
                                               public virtual int m_msgId{get; set;}
                                        
                                               public virtual int m_logId{get; set;}
                                        
                                               public virtual int m_challengePoint{get; set;}
                                        
                                               public virtual string m_textMap{get; set;}
                                        
                                               public virtual int m_monsterPtId{get; set;}
                                        
                                               public virtual sbyte m_invalid{get; set;}
                                
			
            /// <summary>
            /// Allows if (p) checks, true for any non-null instance. The test inside compares
            /// references, since Param defines no == of its own, so the operator does not call
            /// itself.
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
				// Lazy: each element is copied through Item only when requested. list.Count is
				// read anew before each step, so the eGimmickTable.MAX check and its log run once
				// per element.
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
