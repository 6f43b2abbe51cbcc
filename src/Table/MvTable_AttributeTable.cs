/*
 * Holds the attribute rows of a Unity asset and returns them as Param copies with their string
 * fields converted. Each row carries display IDs, image file names, a weak attribute and one value
 * per attacking and per defending attribute, six of each. Item, GetList and EnumerateNum all
 * convert the serialized rows in list one at a time through Copy. Item logs an error for indexes
 * outside the range bounded by eAttributeTable.MAX, so that constant must be readable before any
 * row is read.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace Table
{
	///
	/// 属性相性テーブル
	///
	public class MvTable_AttributeTable : ScriptableObject
	{
		/// Asset名
		private static string assetName="AttributeTable.asset";
		public static string AssetName{get{ return assetName;}}
	
		/// <summary>
		/// Serializable so Unity keeps these rows in the asset's list; only m_invalid is held as
		/// raw bytes, and Copy turns it into an sbyte.
		/// </summary>
		[System.SerializableAttribute]
		public class ParamSeri {
			public string m_KeyLabel; ///<Key(文字列)
			public string m_KeyReference; ///<Key(文字列参照)【識別用】
			public  int	 m_nameId; ///<属性名テキストのID
			public  int	 m_pedestalMatId; ///<属性背景マテリアルのID
			public  string	 m_bgName; ///<属性背景画像のファイル名
			public  string	 m_bgNameLsize; ///<属性背景画像（大）のファイル名
			public  string	 m_iconName; ///<属性アイコン画像のファイル名
			public  int	 m_weakAttr; ///<弱点属性
			public  int	 m_atkNone; ///<攻撃側なし
			public  int	 m_atkFire; ///<攻撃側火
			public  int	 m_atkIce; ///<攻撃側氷
			public  int	 m_atkThunder; ///<攻撃側雷
			public  int	 m_atkLight; ///<攻撃側聖
			public  int	 m_atkDark; ///<攻撃側魔
			public  int	 m_defNone; ///<防御側なし
			public  int	 m_defFire; ///<防御側火
			public  int	 m_defIce; ///<防御側氷
			public  int	 m_defThunder; ///<防御側雷
			public  int	 m_defLight; ///<防御側聖
			public  int	 m_defDark; ///<防御側魔
			public  byte[]	 m_invalid = new byte [ 1]; ///<無効表示許可
		}

	
		///パラメーターのclass
		public class Param
		{
			public Param(){}
			/// <summary>
			/// Copies all properties, m_KeyLabel included; they are ints, one sbyte and strings, so
			/// the copy is independent of its source.
			/// </summary>
			public Param(Param p){
				m_KeyLabel = p.m_KeyLabel;
				m_KeyReference = p.m_KeyReference;
				m_nameId = p.m_nameId;
				m_pedestalMatId = p.m_pedestalMatId;
				m_bgName = p.m_bgName;
				m_bgNameLsize = p.m_bgNameLsize;
				m_iconName = p.m_iconName;
				m_weakAttr = p.m_weakAttr;
				m_atkNone = p.m_atkNone;
				m_atkFire = p.m_atkFire;
				m_atkIce = p.m_atkIce;
				m_atkThunder = p.m_atkThunder;
				m_atkLight = p.m_atkLight;
				m_atkDark = p.m_atkDark;
				m_defNone = p.m_defNone;
				m_defFire = p.m_defFire;
				m_defIce = p.m_defIce;
				m_defThunder = p.m_defThunder;
				m_defLight = p.m_defLight;
				m_defDark = p.m_defDark;
				m_invalid = p.m_invalid;
			}
			///<Key(文字列)
			public virtual string m_KeyLabel { get; set; }
			///<Key(文字列参照)【識別用】
			public virtual string m_KeyReference { get; set; }
			///<属性名テキストのID
			public virtual int m_nameId { get; set; }
			///<属性背景マテリアルのID
			public virtual int m_pedestalMatId { get; set; }
			///<属性背景画像のファイル名
			public virtual string m_bgName { get; set; }
			///<属性背景画像（大）のファイル名
			public virtual string m_bgNameLsize { get; set; }
			///<属性アイコン画像のファイル名
			public virtual string m_iconName { get; set; }
			///<弱点属性
			public virtual int m_weakAttr { get; set; }
			///<攻撃側なし
			public virtual int m_atkNone { get; set; }
			///<攻撃側火
			public virtual int m_atkFire { get; set; }
			///<攻撃側氷
			public virtual int m_atkIce { get; set; }
			///<攻撃側雷
			public virtual int m_atkThunder { get; set; }
			///<攻撃側聖
			public virtual int m_atkLight { get; set; }
			///<攻撃側魔
			public virtual int m_atkDark { get; set; }
			///<防御側なし
			public virtual int m_defNone { get; set; }
			///<防御側火
			public virtual int m_defFire { get; set; }
			///<防御側氷
			public virtual int m_defIce { get; set; }
			///<防御側雷
			public virtual int m_defThunder { get; set; }
			///<防御側聖
			public virtual int m_defLight { get; set; }
			///<防御側魔
			public virtual int m_defDark { get; set; }
			///<無効表示許可
			public virtual sbyte m_invalid { get; set; }
			// boolへの暗黙変換を実装する
			public static implicit operator bool( Param b ) { return ( null == b ) ? false : true ;} 
		}
			

		/// CSV構造体リスト
		public List<ParamSeri> list = new List<ParamSeri>();
	
		
		
		/// <summary>
		/// バイトのデータを変換して返す関数
		/// </summary>
		Param Copy(ParamSeri i)
		{
			// Creates a new Param on each call: the key reference and the three file-name strings
			// pass through ConvProxyChar, the numbers copy unchanged, and m_KeyLabel is left null
			// on the result.
			return new Param(){							
				m_KeyReference = TableFunc.MvTableFunc.ConvProxyChar( i.m_KeyReference), 
				m_nameId = i.m_nameId, 
				m_pedestalMatId = i.m_pedestalMatId, 
				m_bgName = TableFunc.MvTableFunc.ConvProxyChar( i.m_bgName), 
				m_bgNameLsize = TableFunc.MvTableFunc.ConvProxyChar( i.m_bgNameLsize), 
				m_iconName = TableFunc.MvTableFunc.ConvProxyChar( i.m_iconName), 
				m_weakAttr = i.m_weakAttr, 
				m_atkNone = i.m_atkNone, 
				m_atkFire = i.m_atkFire, 
				m_atkIce = i.m_atkIce, 
				m_atkThunder = i.m_atkThunder, 
				m_atkLight = i.m_atkLight, 
				m_atkDark = i.m_atkDark, 
				m_defNone = i.m_defNone, 
				m_defFire = i.m_defFire, 
				m_defIce = i.m_defIce, 
				m_defThunder = i.m_defThunder, 
				m_defLight = i.m_defLight, 
				m_defDark = i.m_defDark, 
				m_invalid =  TableFunc.MvTableFunc.ConvByteArrayToSbyte(i.m_invalid), 
			
			};
		}
		
		/// <summary>
		///  ※外部依存 値を返す ずっとバイト変換をしていない
		/// </summary>
		public int Count()
		{
			return list.Count;
		}
		
		ParamSeri ItemSeri(int index)
		{
			return list[index];
		}
		
		/// <summary>
		///  インデックスにある値を返す
		/// </summary>
		public Param Item(int index)
		{
			// Logs an out-of-range index but does not stop; list[index] then throws if the index
			// is outside the list, even when it is below MAX.
			if ( 0 > index || eAttributeTable.MAX <= index) {
				Debug.LogError( "インデックスが範囲外:"+index);
			}
			return Copy(list[index]);
		}
			
		
		/// <summary>
		/// listのコピーを返す
		/// </summary>
		public List<Param> GetList()
		{
			// One new Param per row, in list order; editing the returned list or its items leaves
			// the asset's rows as they are.
			List<Param> ret = new List<Param>();
			for(int i=0;i<list.Count;i++)
			{
				ret.Add(Copy(list[i]));
			}
			
			return ret;
		}
		
	   	/// for文と併用して使う関数
		/// <para> swtich が false = 全部  true = nullじゃない物</para>
		/// <para> (注意!!)foreach内で代入してしても結果は入らない、計算はできます</para>
		public IEnumerable<Param> EnumerateNum() {
			
			bool bSwitch = false; // この値で切り替える
			
			
			if(bSwitch == false)
			{
				// Converts lazily, one row per step of the caller's loop, through Item, so each
				// index is range-checked and copied before it is yielded.
				for ( int i = 0; i < list.Count ; i++)
				{
					Param retP=Item(i);
					yield return retP;
				}
			}
			
			if(bSwitch == true)
			{
				for ( int i = 0; i < list.Count ; i++)
				{
					Param retP=Item(i);
					if ( null==retP) { continue;}
					yield return retP;
				}
			}
			
			yield break;
		}	
	}
}
