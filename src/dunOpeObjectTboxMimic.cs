/*
 * Replaces the box opening with a mimic reveal. Whatever the Release result, it plays the open
 * clip and swaps the box effect for the mimic effect. After 0.9 s it hides the box and spawns the
 * gimmick's monster party at Point.
 */
using UnityEngine;
using System.Collections;

public class dunOpeObjectTboxMimic : dunOpeObjectTbox
{
    // 外部からのイベント通知
    public override void Reaction()
    {
        dunEventReacOpenTB ev_in = (dunEventReacOpenTB)RecvEvent;
        StartCoroutine(Routine(new IEnumerator[] { Routine_OpenTbox(ev_in.Release) }));
    }

    // トレジャーボックス開ける
    protected override IEnumerator Routine_OpenTbox(dunEventReacOpenTB.TYPE type)
    {
        // トレジャーボックス開ける
        this.gameObject.animation.Play(dicAnim[eSTATE.OPEN]);
        bsSingleton<bsSoundManager>.Instance.SE.Play(Table.eSoundSETable.GIMMICK_TBOX_OPEN);
        while (this.gameObject.animation.IsPlaying(dicAnim[eSTATE.OPEN]))
        {
            yield return null;
        }

        // モンスターハウスのエフェクトを箱に重ねて表示する
        PlayEffect( Table.eEffBattleTable.TRANSFORM_MONSTER, false);

        ReleaseEffect();
        Effect = bsEffectFactory.GetProduct(Table.eEffBattleTable.MIMIC, transform.position, Quaternion.identity, 1.0f);
        Effect.Stop2Destroy = true;
        Effect.Loop = false;

        yield return new WaitForSeconds(0.9f);

        // 非表示に
        Detect = false;
        SetVisible(false);

        SceneLeave = true;

        // SceneLeave is already set before the spawn. A spawned object without dunOpeParty is not
        // added to the turn order.
        GameObject go = bsSingleton<dunManager>.Instance.Spawn.CreateEnemy(this.GetGimmickParam().m_monsterPtId, this.Point);
        dunOpeParty monster = go.GetComponent<dunOpeParty>();

        if (monster != null)
        {
            bsSingleton<dunManager>.Instance.TurnUpdater.ForceAddMonster(monster);
        }
    }
}
