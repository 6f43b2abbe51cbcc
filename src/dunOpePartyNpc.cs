/// <summary>
/// NPC party member with the NPC log name color and an empty Think, whose Leave sets SceneLeave to
/// end its sequence.
/// </summary>
public sealed class dunOpePartyNpc : dunOpePartyPlayerBase
{
    public dunOpePartyNpc()
    {
        NameColor = dunOpeBase.GetHEXFromColor(bsSingleton<dunManager>.Instance.Param.LogColorParam.m_colorNpc);
    }

    public override void Think()
    {
    }

    //シーケンスの終了を、Looperへ通知する
    public void Leave()
    {
        SceneLeave = true;
    }
}
