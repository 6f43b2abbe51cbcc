/*
 * Runs a trap's sequence on the party that triggered it, using the event's own sequence id when
 * positive and otherwise the first sequence of the gimmick row. The run has no source member,
 * targets zone -1 and uses a success rate of 100.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Table;

public class dunCalcGimmick
{
	/// <summary>
	/// 計算: 罠にかかったパーティ側で、罠のシーケンスを流す. イベントにシーケンスが無ければギミックの
	/// シーケンス. 仕掛けた者はいない (発動元 null).
	/// </summary>
	public static void Calc(
		ref List<dunCalcCommand> list,
		dunOpeParty party)
	{
		dunEventReacTrap recv_ev = party.RecvEvent as dunEventReacTrap;
		if (recv_ev == null)
		{
			return;
		}

		int sequence_id = recv_ev.SequenceId;
		if (sequence_id <= 0)
		{
			MvTable_GimmickTable.Param param_gim = bsSingleton<gdTableHolder>.Instance.Gimmick.Item(recv_ev.GimmickId);
			if (param_gim == null)
			{
				return;
			}
			sequence_id = param_gim.m_sequenceId1;
		}
		if (sequence_id == eSequenceTable.NULL)
		{
			return;
		}
		MvTable_SequenceTable.Param param_seq = bsSingleton<gdTableHolder>.Instance.Sequence.Item(sequence_id);
		if (param_seq == null)
		{
			return;
		}

		// mode is static and is read by dunCalcSequence.Calc, so it must be set right before the
		// call.
		dunCalcSequence.mode = dunCalcSequence.MODE.GIMMICK;
		dunCalcSequence.Calc(ref list, null, party, -1, param_seq, 100, null);
	}
}
