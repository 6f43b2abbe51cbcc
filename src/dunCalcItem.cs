/*
 * Runs the sequence of an item used or thrown at the receiving party. The user is taken from the
 * acting party's serial and attack index.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Table;

public class dunCalcItem
{
	/// <summary>
	/// 計算: 道具を受けたパーティ側で、道具 (使用か投擲) のシーケンスを流す.
	/// </summary>
	public static void Calc(
		ref List<dunCalcCommand> list,
		dunOpeParty party)
	{
		dunEventReacItem recv_ev = party.RecvEvent as dunEventReacItem;
		if (recv_ev == null)
		{
			return;
		}

		//使った側
		dunOpeParty holder_ev = bsSingleton<dunManager>.Instance.Holder.FindFromSerial(recv_ev.ActionSerial) as dunOpeParty;
		if (holder_ev == null)
		{
			return;
		}
		dunOpePartyMember user = holder_ev.GetZoneMemberFromIndex(recv_ev.AttackIndex);
		// A user that cannot be found does not abort the run; the sequence runs with a null
		// source.
		dunCalcMember src = (user != null) ? new dunCalcMember(holder_ev, user.NowPos) : null;

		MvTable_SequenceTable.Param param_seq = dunInputAdapter.GetItemSequence(recv_ev.ItemId, recv_ev.ItemType, recv_ev.IsThrowMode);
		if (param_seq == null)
		{
			return;
		}
		// 投擲なら対象を変更
		if (recv_ev.IsThrowMode)
		{
			// Thrown items keep the item's sequence but with its target replaced. The mode set
			// below tells dunCalcSequence which case it is.
			param_seq = dunInputAdapter.ChangeItemThrowTarget(param_seq);
		}

		dunCalcSequence.mode = recv_ev.IsThrowMode ? dunCalcSequence.MODE.ITEM_THROW : dunCalcSequence.MODE.ITEM_USE;
		dunCalcSequence.Calc(ref list, src, party, recv_ev.TargetZone, param_seq, 100, null);
	}
}
