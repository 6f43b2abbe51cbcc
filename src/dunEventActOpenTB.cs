/*
 * Resolves opening a TB object at Point. A disarm attempt succeeds only when the selected trap
 * equals the box's trap id and the investigate check passes. An armed box that was not disarmed
 * fires on a roll above 25, and tutorials force it to fire. The outcome becomes a
 * dunEventReacOpenTB.TYPE sent to the box, and a fired trap also sends the actor a REAC_GIMMICK
 * event carrying the box's item. It always returns true.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public sealed class dunEventActOpenTB : dunEventAct
{
	public bsPoint Point;	// プレイヤーの座標
	public int SelectTrap;	// プレイヤーの選択した解除するトラップ　セッター掛けてないのは直接参照しているので

	public override bool Reaction(ref List<dunOpeBase> list)
	{
		var box = bsSingleton<dunManager>.Instance.MapManager.Simulator.GetGrid(Point).Object;
		var actor = bsSingleton<dunManager>.Instance.Holder.FindFromSerial(Serial) as dunOpeParty;

		if (box != null && actor != null)
		{
			// 解除トラップ存在確認
			bool exsitTrap = box.GetGimmickParam().m_trapId != 0;
			// プレイヤー選択解除トラップ確認
			bool selectTrap = SelectTrap != 0;

			//解除成功反映用フラグ
			bool isSuccessReleaseTrap = false;
			// セレクタから送られた解除トラップとグリッドデータから引っ張った解除トラップが一致していれば解除判定
			if (exsitTrap && selectTrap && SelectTrap == box.GetGimmickParam().m_trapId)
			{
				var party = bsSingleton<gdUserData>.Instance.Party.ActiveParty;
				//memRealPosから名前取っていくと、
				var mem = actor.GetZoneMemberFromIndex(Index);
				//名前からキャラクター情報反映していく
				var cha = bsSingleton<gdUserData>.Instance.Character.Character[party.CharaId[mem.DefPos]];
				if (cha != null)
				{
					var isSuccXD = false;
					// The investigate check runs on the object held by the trap dialog. Without
					// one, the attempt counts as failed.
					var tbox = dunUIDialogTrap.GetDunOpeObject();
					if (tbox != null)
					{
						int pos = actor.GetZoneMemberPositionFromIndex(Index);
						isSuccXD = tbox.IsInvestigateSuccess(bsSingleton<dunManager>.Instance.Holder.m_player, pos, false);
					}
					if (isSuccXD)
					{
						isSuccessReleaseTrap = true;
						Debug.Log("罠解除成功");
					}
					else
					{
						Debug.Log("罠感知は成功したが解除に失敗");
					}
				}
			}

			// トラップ発動フラグ？
			bool isTrapFire = false;
			// 解除成功しなかったら発動判定
			if (exsitTrap && isSuccessReleaseTrap == false)
			{
				// The int bounds give values 1 to 99, and 26 to 99 fire the trap. A roll of 25 is
				// a dud; 26 fires.
				var rand = UnityEngine.Random.Range(1, 100);
				if (rand > 25)
				{
					isTrapFire = true;
					Debug.Log("罠発動 rand=" + rand);
				}
				else
					Debug.Log("罠不発 rand=" + rand);
			}

			// チュートリアル時
			if (bsSingleton<dunManager>.Instance.IsTutorial == true)
			{
				isSuccessReleaseTrap = false;	// 解除確定
				isTrapFire = true;				// 解除失敗
			}

			//トラップ関連制御用EventTypeの格納
			dunEventReacOpenTB.TYPE reacOpenTBType = dunEventReacOpenTB.TYPE.NONE;
			// Firing outranks success: TRAP_FIRE_TRY when a trap was selected, otherwise
			// TRAP_FIRE_OPEN. With no firing, no success and no selection, the type stays NONE.
			if (isTrapFire)
			{
				if (selectTrap == true)	// トラップ解除トライだった
					reacOpenTBType = dunEventReacOpenTB.TYPE.TRAP_FIRE_TRY;
				else
					reacOpenTBType = dunEventReacOpenTB.TYPE.TRAP_FIRE_OPEN;
			}
			else if (isSuccessReleaseTrap == true)
			{
				reacOpenTBType = dunEventReacOpenTB.TYPE.RELEASE_SUCCESS;
			}
			else if (selectTrap == true) // トラップ解除トライだった
			{
				// A selection that neither fired nor succeeded also lands here, including a
				// selection on a box with no trap.
				reacOpenTBType = dunEventReacOpenTB.TYPE.RELEASE_NO_TRAP;
			}

			var react = new dunEventReacOpenTB();
			react.EventId = EventId.REAC_OPENTB;
			react.Serial = box.Serial;
			react.ActionSerial = actor.Serial;
			react.Index = Index;
			react.Release = reacOpenTBType;
			box.RecvEvent = (react);
			list.Add(box);

			if (isTrapFire == true)
			{
				// 持ち出しをコモンのデータに限定する
				bool isCommon = bsSingleton<gdUserData>.Instance.Common.ItemInfo.IsAddLocal();

				// 鑑定フラグ確認
				int status = box.Param2;
				// On first sight of the item, MakeStatus clears the first flag and keeps the curse
				// and judge-fail bits.
				if (bsSingleton<gdUserData>.Instance.Local.IsFirstLookItem(box.Param, box.ElementType) == true)
				{
					status = gdUserDataCommon.Item.MakeStatus(false, gdUserDataCommon.Item.IsCurse(status), gdUserDataCommon.Item.IsJudgeFail(status));
				}

				gdUserDataCommon.Item.TYPE type = box.ElementType;
				var rep = new dunEventReacTrap();
				rep.EventId = EventId.REAC_GIMMICK;
				rep.Serial = box.Serial;
				rep.GimmickId = box.GimmickID;
				rep.SequenceId = 0;
				rep.Index = Index;
				// When IsAddLocal is false, the event carries no item: id 0, status 0 and type
				// MAX.
				rep.ItemId = isCommon ? box.Param : 0;
				rep.Status = isCommon ? status : 0;
				rep.Type = isCommon ? type : gdUserDataCommon.Item.TYPE.MAX;
				actor.RecvEvent = (rep);
				list.Add(actor);
			}
		}
		return true;
	}
}
