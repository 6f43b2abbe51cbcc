using System;
using UnityEngine;
using UnityEngine.EventSystems;
using Random = System.Random;
using ValvarenUtil;
using MvUtilScript;

namespace MvItemUtil {
	//--------------------------------------
	public enum StatusBit{
		// failed  Btl individual judge
		nagativeJudgmentBit = 0,
		// GC curse
		CurseBit,
		// missState miss Attack and UnderStatus
		missBit,
	}
}
