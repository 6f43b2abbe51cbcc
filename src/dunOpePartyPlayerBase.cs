/// <summary>
/// Builds a player party from a sequence of characters and later rearranges its members by position
/// pairs. SetMembers replaces the Models dictionary and Members list with new ones. It pairs each
/// non-null character with a figure and a pedestal, and hands each member delegates to
/// CallbackMemberStatus, ApplySkill and RemoveAppendSkill. SetMembers, ResetFormation and
/// ResetFormationForEditor each end with SetFormation, and the two reset methods then pass the
/// party to the cmnInitFaces instance.
/// </summary>
public abstract class dunOpePartyPlayerBase : dunOpeParty
{
  protected dunOpePartyPlayerBase() : base()
  {
  }

  public void SetMembers(int serial, System.Collections.Generic.IEnumerable<gdCharacter> members)
  {
    this.Serial = serial;
    this.PartyId = Table.eMonsterPartyTable.NULL;
    this.Models = new System.Collections.Generic.Dictionary<int, dunOpeParty.Model>();
    this.Members = new System.Collections.Generic.List<dunOpePartyMember>();
    // memberIndex counts only non-null characters and keys Models, while defPos counts every slot
    // including null ones; for [A, null, B], A gets index 0 and defPos 0, and B gets index 1 and
    // defPos 2.
    int memberIndex = 0;
    int defPos = 0;
    foreach (gdCharacter character in members)
    {
      if (character == null)
      {
        defPos += 1;
      }
      else
      {
        dunUnitFigure figure = dunUnitFigureFactory.GetProduct(character);
        dunUnitPedestal pedestal = dunUnitPedestalFactory.GetProduct(character);
        pedestal.SetUnit(figure);
        this.Models.Add(memberIndex, new dunOpeParty.Model(figure, pedestal));
        this.Members.Add(new dunOpePartyMember(memberIndex, defPos, character.potential.hp, character.potential.hp_max, character.potential.skill, character.name, character.name, dunOpePartyPlayerBase.GetWeaponId(character), dunOpePartyPlayerBase.GetArmorId(character), -1, null, new System.Action<bool, int, dunOpePartyApplySts, bool>(base.CallbackMemberStatus), new System.Action<int, int, int, System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<int, System.Collections.Generic.KeyValuePair<int, bool>>>>(this.ApplySkill), new System.Action(this.RemoveAppendSkill)));
        memberIndex += 1;
        defPos += 1;
      }
    }
    this.SetFormation();
  }

  public void ResetFormation(System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<int, int>> members)
  {
    foreach (System.Collections.Generic.KeyValuePair<int, int> pair in members)
    {
      // Each pair maps a default position (Key) to a new current position (Value). Members with no
      // matching pair keep their current position, and a pair that matches no member is ignored.
      dunOpePartyMember dunOpePartyMember = this.Members.Find((dunOpePartyMember x) => x.DefPos == pair.Key);
      if (dunOpePartyMember != null)
      {
        dunOpePartyMember.NowPos = pair.Value;
      }
    }
    this.SetFormation();
    cmnInitFaces.GetInstance().UpdatePartyInfo(this);
  }

  public void ResetFormationForEditor(System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<int, int>> members)
  {
    foreach (dunOpePartyMember member in this.Members)
    {
      UnityEngine.Debug.Log("index:" + member.Index.ToString() + " def:" + member.DefPos.ToString() + " pos:" + member.NowPos.ToString());
    }
    foreach (System.Collections.Generic.KeyValuePair<int, int> pair in members)
    {
      // Unlike ResetFormation, pairs here are matched on the current position, and the Value is
      // stored through SetDefPos as the default position; every member then gets DefPos2NowPos
      // before the formation is rebuilt.
      dunOpePartyMember dunOpePartyMember = this.Members.Find((dunOpePartyMember x) => x.NowPos == pair.Key);
      if (dunOpePartyMember != null)
      {
        dunOpePartyMember.SetDefPos(pair.Value);
      }
    }
    foreach (dunOpePartyMember member in this.Members)
    {
      member.DefPos2NowPos();
      UnityEngine.Debug.Log(string.Concat(new object[]
      {
        "index:",
        member.Index.ToString(),
        " def:",
        member.DefPos.ToString(),
        " pos:",
        member.NowPos
      }));
    }
    this.SetFormation();
    // Calls InitPartyInfo here, where ResetFormation calls UpdatePartyInfo.
    cmnInitFaces.GetInstance().InitPartyInfo(this);
  }

  private static int GetWeaponId(gdCharacter c)
  {
    // Returns the id of the first equipment entry of weapon type; if there is no such entry,
    // including when the list is empty, it returns the weapon table's NULL value.
    foreach (gdEquipInfo info in c.equip.info)
    {
      if (info.type == bsSingleton<gdTableHolder>.Instance.ConstTable.EQUIP_TYPE_WEAPON)
      {
        return info.id;
      }
    }
    return Table.eWeaponTable.NULL;
  }

  private static int GetArmorId(gdCharacter c)
  {
    foreach (gdEquipInfo info in c.equip.info)
    {
      if (info.type == bsSingleton<gdTableHolder>.Instance.ConstTable.EQUIP_TYPE_ARMOR)
      {
        return info.id;
      }
    }
    return Table.eArmorTable.NULL;
  }
}
