using System;
using UnityEngine;
using Random = System.Random;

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
