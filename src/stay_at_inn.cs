/*
 * Holds the result of an inn stay, whose body lists character data records.
 */
using System;
using System.Collections.Generic;
using UnityEngine;


//	宿泊の結果
public class StayAtInnResultProtocol : BaseResultProtocol
{
	public BODY body {
		get; set;
	}
	
	public class BODY {
		public List<bsNetCharaData> chara_data_array;
	}
}
