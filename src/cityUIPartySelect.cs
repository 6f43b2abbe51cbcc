/*
 * Drives the town party-selection panel. It labels and wires the panel's buttons, shows the active
 * party's info, and keeps a 3D party model in step with that party. SetParty refreshes the info
 * and sets the Update state machine to START. Update asks SetPartyModelCheck whether the model
 * must be rebuilt; if so it loads models, runs the mesh transducer, builds the new model, disposes
 * of the transducer and finally hides the loading icon. The _member cache holds the ids and status
 * bits last shown, so a pure reordering only reshuffles the existing model.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

public class cityUIPartySelect : MonoBehaviour
{
  /// <summary>
  /// Edit button found under the panel in Awake, handed out by GetButtonEdit and cleared in
  /// OnDestroy.
  /// </summary>
  private static GameObject _btn_cmn_01;
  /// <summary>
  /// Taken from the component on the panel object found by path in Awake, not from this; cleared in
  /// OnDestroy.
  /// </summary>
  private static cityUIPartySelect _instance;
  private Action<int> _callback;
  /// <summary>
  /// Model-loading state stepped once per frame in Update; the default IDLE means there is nothing
  /// to do.
  /// </summary>
  private cityUIPartySelect.eState _load_state;
  /// <summary>
  /// Per-slot cache of the character id and status bits last used to build the model; an id of -1
  /// marks an empty slot.
  /// </summary>
  private cityUIPartySelect.CMember[] _member = new cityUIPartySelect.CMember[6];
  /// <summary>
  /// Character to open straight in the figure view when Start runs; -1 means none.
  /// </summary>
  private long _chara_id = -1L;
  /// <summary>
  /// Characters waiting to be preloaded; PRELOAD fills it and PRELOAD_RUNNING takes one out per
  /// completed download.
  /// </summary>
  private Queue<gdCharacter> loadRequests = new Queue<gdCharacter>();
  /// <summary>
  /// Ids of characters whose equipment changed; UpdateEquip applies and clears them, and the view
  /// and edit buttons discard them.
  /// </summary>
  private List<long> _change_equip = new List<long>();
  /// <summary>
  /// Panel root found by absolute scene path in Awake; every child lookup in this class searches
  /// under it.
  /// </summary>
  private static GameObject _party_select = null;

  /// <summary>
  /// Index of the party shown; Start and CallbackChange keep it equal to the user data's
  /// ActivePartyIndex.
  /// </summary>
  public int _active_party_no { get; set; }

  public static cityUIPartySelect GetInstance()
  {
    return _instance;
  }

  public static GameObject GetButtonEdit()
  {
    return _btn_cmn_01;
  }

  /// <summary>
  /// Writes only while an instance exists, after Awake and before OnDestroy; to change the opening
  /// view it must come before Start reads _chara_id.
  /// </summary>
  public static void SetCharaID(long id)
  {
    if(null != GetInstance())
      GetInstance()._chara_id = id;
  }

  public void SetCharaEquipChange(long id)
  {
    // Find returns the matching id, or the long default 0 when nothing matches; an id equal to
    // that result counts as present and is not added again.
    if(id == this._change_equip.Find(x => x == id))
      return;
    this._change_equip.Add(id);
  }

  private void Awake()
  {
    this._active_party_no = 0;
    // CMember is a struct, so indexing the array writes into each element in place. The -1 ids
    // make the first model check treat every party member as new.
    for(int index = 0; 6 > index; ++index)
    {
      this._member[index].id = -1L;
      this._member[index].status = 0L;
    }
    _party_select = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D + "/town_party/party_select");
    _btn_cmn_01 = bsExtensionGameObject.FindInChildren(_party_select, "btn_cmn_01");
    _instance = _party_select.GetComponent<cityUIPartySelect>();
    // Runs after _party_select is set because every label lookup searches under it.
    this.SetButtonLabel();
    this._change_equip.Clear();
  }

  private void Start()
  {
    this.SetCamera(true);
    this._active_party_no = bsSingleton<gdUserData>.Instance.Party.ActivePartyIndex;
    // Pads the party list to three entries before SetParty reads the active party, so the arrows
    // always cycle through at least three.
    if(3 > bsSingleton<gdUserData>.Instance.Party.Info.Count)
      this.AddParty();
    this.SetParty();
    this.SetCallBack();
    // An id given through SetCharaID before Start hides this panel and opens the figure view for
    // that character at once.
    if(0L <= this._chara_id)
    {
      this.SetVisible(false);
      cityUIPartyFigureSelect.GetInstance().VisibleNormal(this._chara_id);
    }
  }

  private void OnDestroy()
  {
    this.SetCamera(false);
    cmnUIUtility.SetVisibleLoadingIcon(false, null);
    // Clearing the statics stops GetInstance and GetButtonEdit from returning a destroyed panel.
    _party_select = null;
    _btn_cmn_01 = null;
    _instance = null;
  }

  private void Update()
  {
    // START decides whether to rebuild. A rebuild starts loading and the transducer in that same
    // frame; TRANSFORM then waits, LOAD builds, and LOAD_RUNNING ends one frame later. PRELOAD
    // queues the party and feeds requests one at a time before TRANSFORM.
    switch(this._load_state)
    {
      case cityUIPartySelect.eState.START:
        if(this.SetPartyModelCheck())
        {
          this._load_state = cityUIPartySelect.eState.TRANSFORM;
          this.SetPartyModelLoad();
          this.AwakeTransducer();
        }
        else
        {
          // No rebuild: the existing model is kept, possibly reordered by the check, and the
          // loading icon is hidden.
          this._load_state = cityUIPartySelect.eState.IDLE;
          cmnUIUtility.SetVisibleLoadingIcon(false, null);
        }
        break;
      case cityUIPartySelect.eState.PRELOAD:
        // The state moves on first so the queue is built once, and the first request goes out at
        // once.
        this._load_state = cityUIPartySelect.eState.PRELOAD_RUNNING;
        this.SetPartyModelPreload();
        if(this.loadRequests.Count > 0)
          cmnUIFigureStatus.SetModelPreload(this.loadRequests.Dequeue());
        break;
      case cityUIPartySelect.eState.PRELOAD_RUNNING:
        // The next preload is sent only after the resource manager reports all downloads complete;
        // an empty queue moves on to TRANSFORM and starts the transducer.
        if(bsSingleton<bsResourceManager>.Instance.IsCompleteLoadDownload())
        {
          if(this.loadRequests.Count > 0)
          {
            cmnUIFigureStatus.SetModelPreload(this.loadRequests.Dequeue());
          }
          else
          {
            this._load_state = cityUIPartySelect.eState.TRANSFORM;
            this.AwakeTransducer();
          }
        }
        break;
      case cityUIPartySelect.eState.TRANSFORM:
        if(bsSingleton<dunUnitMeshTransducer>.Instance.IsFinish())
          this._load_state = cityUIPartySelect.eState.LOAD;
        break;
      case cityUIPartySelect.eState.LOAD:
        this._load_state = cityUIPartySelect.eState.LOAD_RUNNING;
        this.SetPartyModel();
        // The transducer serves one rebuild only: it is torn down right after the model is built,
        // and AwakeTransducer creates it again next time.
        bsSingleton<dunUnitMeshTransducer>.Instance.Destroy();
        bsSingleton<dunUnitMeshTransducer>.DestroyInstance();
        break;
      case cityUIPartySelect.eState.LOAD_RUNNING:
        this._load_state = cityUIPartySelect.eState.IDLE;
        cmnUIUtility.SetVisibleLoadingIcon(false, null);
        break;
    }
  }

  private void SetButtonLabel()
  {
    Table.MvTable_StringDownloadTable stringTable = bsSingleton<gdTableHolder>.Instance.StringDl;
    // Without the download string table no label is set; the null is only logged.
    if(null == stringTable)
    {
      Debug.Log(stringTable);
      return;
    }
    Table.MvTable_StringDownloadTable.Param param = stringTable.Item(Table.eStringDownloadTable.CITY_PartyButtonView);
    cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(_party_select, "Label_btn_trlist"), param.m_strA0);
    param = stringTable.Item(Table.eStringDownloadTable.CITY_PartyButtonEdit);
    cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(_party_select, "Label_btn_organize"), param.m_strA0);
    // Two labels use fixed English text instead of table strings.
    cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(_party_select, "Label_btn_heal"), "Healing");
    cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(_party_select, "Label_titile_skill"), cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_PartyInfoSkill));
    cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(_party_select, "Label_titile_magic_priest"), cmnUIString.GetStringDL(Table.eStringDownloadTable.CMN_Equip_Job_PRIEST));
    cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(_party_select, "Label_titile_magic_atk"), cmnUIString.GetStringDL(Table.eStringDownloadTable.CMN_Equip_Job_MAGICIAN));
    cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(_party_select, "Label_titile_maxatk"), cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_PartyInfoAttackA));
    cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(_party_select, "Label_titile_maxdef"), "Avg. Front AC");
  }

  private void SetParty()
  {
    cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(_party_select, "Label_party_name"), cmnUIString.GetStringParty(this._active_party_no));
    gdUserDataParty.PartyInfo partyInfo = bsSingleton<gdUserData>.Instance.Party.ActiveParty;
    cmnUIVisibleCtrl.CreatePartyInfo(ref _party_select, ref partyInfo);
    // Every refresh restarts the state machine; Update then decides whether the model needs
    // rebuilding.
    this._load_state = cityUIPartySelect.eState.START;
    cmnUIUtility.SetVisibleLoadingIcon(true, bsExtensionGameObject.FindInChildren(_party_select, "3d_aria").transform);
  }

  /// <summary>
  /// Returns true when the model must be rebuilt: a party id is missing from the cache, the member
  /// count changed, a status differs from the cached status at the same slot, or no "pl0" object
  /// exists under the panel. Whatever it returns, _member matches the party afterwards.
  /// </summary>
  private bool SetPartyModelCheck()
  {
    gdUserDataParty.PartyInfo partyInfo = bsSingleton<gdUserData>.Instance.Party.ActiveParty;
    bool checkedChange = false;
    bool flag1 = false;
    int index1 = 0;
    int newMemberCount = 0;
    for(; 6 > index1; ++index1)
    {
      if(0L <= partyInfo.CharaId[index1])
      {
        ++newMemberCount;
        if(partyInfo.CharaId[index1] != this._member[index1].id)
        {
          checkedChange = true;
          // Searches only while no new character has been found. A mismatched id that appears
          // elsewhere in the cache counts as moved, not new, and resets the flag.
          if(!flag1)
          {
            flag1 = true;
            foreach(cityUIPartySelect.CMember cmember in this._member)
            {
              if(partyInfo.CharaId[index1] == cmember.id)
              {
                flag1 = false;
                break;
              }
            }
          }
        }
      }
    }
    if(!flag1)
    {
      int oldMemberCount = 0;
      int index2 = 0;
      for(; 6 > index2; ++index2)
      {
        if(0L <= this._member[index2].id)
          ++oldMemberCount;
      }
      // Same ids but a different count, such as a member removed, forces a rebuild.
      if(newMemberCount != oldMemberCount)
        flag1 = true;
    }
    if(!flag1)
    {
      int index2 = 0;
      for(; 6 > index2; ++index2)
      {
        // Compared with the cached status at the same slot index, not with the character's old
        // slot.
        if(0L <= partyInfo.CharaId[index2] && bsSingleton<gdUserData>.Instance.Character.Character[partyInfo.CharaId[index2]].potential.status != this._member[index2].status)
        {
          flag1 = true;
          break;
        }
      }
    }
    GameObject gameObject = bsExtensionGameObject.FindInChildren(_party_select, "pl0");
    if(!flag1 && null != gameObject)
    {
      // Members only moved: the existing model is reordered instead of rebuilt.
      if(checkedChange)
      {
        List<KeyValuePair<int,int>> keyValuePairList = new List<KeyValuePair<int,int>>();
        int index2 = 0;
        for(; 6 > index2; ++index2)
        {
          if(0L <= partyInfo.CharaId[index2])
          {
            for(int index3 = 0; 6 > index3; ++index3)
            {
              if(partyInfo.CharaId[index2] == this._member[index3].id)
              {
                // Pairs are (old slot, new slot). Example: cache [A,B], party [B,A] gives (1,0)
                // and (0,1).
                keyValuePairList.Add(new KeyValuePair<int,int>(index3, index2));
                break;
              }
            }
          }
        }
        gameObject.GetComponent<dunOpePartyPlayer>().ResetFormationForEditor(keyValuePairList);
        int index4 = 0;
        for(; 6 > index4; ++index4)
        {
          this._member[index4].id = partyInfo.CharaId[index4];
          this._member[index4].status = 0L <= partyInfo.CharaId[index4] ? bsSingleton<gdUserData>.Instance.Character.Character[partyInfo.CharaId[index4]].potential.status : 0L;
        }
      }
      return false;
    }
    // Rebuild path: stores the new ids and statuses so the next check compares against them.
    int index5 = 0;
    for(; 6 > index5; ++index5)
    {
      this._member[index5].id = partyInfo.CharaId[index5];
      this._member[index5].status = 0L <= partyInfo.CharaId[index5] ? bsSingleton<gdUserData>.Instance.Character.Character[partyInfo.CharaId[index5]].potential.status : 0L;
    }
    return true;
  }

  private void SetPartyModelPreload()
  {
    this.loadRequests.Clear();
    gdUserDataParty.PartyInfo partyInfo = bsSingleton<gdUserData>.Instance.Party.ActiveParty;
    foreach(long charaId in partyInfo.CharaId)
    {
      if(0L <= charaId)
      {
        gdCharacter character = bsSingleton<gdUserData>.Instance.Character.Character[charaId];
        if(character != null)
          this.loadRequests.Enqueue(character);
      }
    }
  }

  private void SetPartyModelLoad()
  {
    GameObject oldModel = bsExtensionGameObject.FindInChildren(_party_select, "pl0");
    if(null != oldModel)
    {
      // Unparenting takes the old model out of the panel hierarchy at once, because Object.Destroy
      // only takes effect after the current frame's update.
      oldModel.transform.parent = null;
      oldModel.SetActive(false);
      UnityEngine.Object.Destroy(oldModel);
    }
    gdUserDataParty.PartyInfo partyInfo = bsSingleton<gdUserData>.Instance.Party.ActiveParty;
    foreach(long charaId in partyInfo.CharaId)
    {
      if(0L <= charaId)
      {
        gdCharacter character = bsSingleton<gdUserData>.Instance.Character.Character[charaId];
        if(character != null)
          cmnUIFigureStatus.SetModelLoad(character);
      }
    }
  }

  private void SetPartyModel()
  {
    gdUserDataParty.PartyInfo partyInfo = bsSingleton<gdUserData>.Instance.Party.ActiveParty;
    gdUserDataCharacter characterData = bsSingleton<gdUserData>.Instance.Character;
    // Always six slots; an id of -1 becomes null, and null slots are skipped below.
    gdCharacter[] characters = new gdCharacter[]
    {
      partyInfo.CharaId[0] == -1L ? null : characterData.Character[partyInfo.CharaId[0]],
      partyInfo.CharaId[1] == -1L ? null : characterData.Character[partyInfo.CharaId[1]],
      partyInfo.CharaId[2] == -1L ? null : characterData.Character[partyInfo.CharaId[2]],
      partyInfo.CharaId[3] == -1L ? null : characterData.Character[partyInfo.CharaId[3]],
      partyInfo.CharaId[4] == -1L ? null : characterData.Character[partyInfo.CharaId[4]],
      partyInfo.CharaId[5] == -1L ? null : characterData.Character[partyInfo.CharaId[5]]
    };
    GameObject partyObject = dunOpePartyFactory.GetProduct<dunOpePartyPlayer>(0, characters);
    for(int i = 0; 6 > i; ++i)
    {
      if(characters[i] == null)
        continue;
      long status = characters[i].potential.status;
      // ASH outranks DEAD, and both switch the slot's model type. Any other nonzero status applies
      // only the lowest set bit below MAX as an effect. Example: bits 2 and 5 set gives index 2.
      if(0L != (status & (1 << (int)Table.eStatusTable.ASH)))
      {
        partyObject.GetComponent<dunOpePartyPlayer>().SetOutGameModelStatus(i, dunUnitCommonFactory.TYPE.ASH);
      }
      else if(0L != (status & (1 << (int)Table.eStatusTable.DEAD)))
      {
        partyObject.GetComponent<dunOpePartyPlayer>().SetOutGameModelStatus(i, dunUnitCommonFactory.TYPE.GRAVE);
      }
      else if(0L != status)
      {
        for(int statusIndex = 0; statusIndex < (int)Table.eStatusTable.MAX; ++statusIndex)
        {
          if((status & (1 << statusIndex)) == (1 << statusIndex))
          {
            int pos = i;
            // The member is matched by its current position NowPos; pos is a per-iteration copy
            // captured by the lambda.
            dunOpePartyMember member = partyObject.GetComponent<dunOpePartyPlayer>().Members.Find(x => x.NowPos == pos);
            if(member != null)
            {
              dunOpePartyApplySts applySts = new dunOpePartyApplySts(268435455, statusIndex, -1, 0, 0);
              member.Apply.Append(true, applySts);
              break;
            }
          }
        }
      }
    }
    // The root and all its children get the same layer so the whole model draws together.
    partyObject.layer = LayerMask.NameToLayer("RenderTexture");
    Transform[] children = partyObject.GetComponentsInChildren<Transform>();
    foreach(Transform child in children)
      child.gameObject.layer = partyObject.layer;
    partyObject.transform.parent = _party_select.transform;
    partyObject.transform.localPosition = Vector3.zero;
    partyObject.transform.localScale = new Vector3(260f, 260f, 260f);
  }

  private void AddParty()
  {
    // Example: one saved party gives addCount 2, so two parties are appended with all six slots
    // set to -1 after Create.
    for(int addCount = 3 - bsSingleton<gdUserData>.Instance.Party.Info.Count, index = 0; addCount > index; ++index)
    {
      gdUserDataParty.PartyInfo partyInfo = new gdUserDataParty.PartyInfo();
      partyInfo.Create();
      partyInfo.CharaId[0] = -1L;
      partyInfo.CharaId[1] = -1L;
      partyInfo.CharaId[2] = -1L;
      partyInfo.CharaId[3] = -1L;
      partyInfo.CharaId[4] = -1L;
      partyInfo.CharaId[5] = -1L;
      bsSingleton<gdUserData>.Instance.Party.Info.Add(partyInfo);
    }
  }

  /// <summary>
  /// Applies pending equipment changes to the built model without a rebuild. If the model or its
  /// player component is missing, it returns early and the pending list is kept.
  /// </summary>
  public void UpdateEquip()
  {
    gdUserDataParty.PartyInfo info = bsSingleton<gdUserData>.Instance.Party.ActiveParty;
    GameObject modelObject = bsExtensionGameObject.FindInChildren(_party_select, "pl0");
    if(null == modelObject)
      return;
    dunOpePartyPlayer player = modelObject.GetComponent<dunOpePartyPlayer>();
    if(null == player)
      return;
    for(int i = 0; 6 > i; ++i)
    {
      int pos = i;
      // Uses the same Find test as SetCharaEquipChange to see whether this slot's id is pending.
      if(0L <= info.CharaId[pos] && info.CharaId[pos] == this._change_equip.Find(x => x == info.CharaId[pos]))
      {
        Debug.Log("equip change member:" + pos.ToString());
        // EquipChange is set just before ChangeEquip and cleared just after, one member at a time.
        player.EquipChange = new dunOpePartyPlayer.EquipChangeInfo(pos, bsSingleton<gdUserData>.Instance.Character.Character[info.CharaId[pos]]);
        player.ChangeEquip();
        player.EquipChange = null;
      }
    }
    this._change_equip.Clear();
  }

  public void SetVisible(bool flag)
  {
    // Active state and camera change only on a real change, but showing always refreshes the party
    // and the faces.
    if(this.gameObject.activeSelf != flag)
    {
      this.gameObject.SetActive(flag);
      this.SetCamera(flag);
    }
    if(flag)
    {
      this.SetParty();
      cmnInitFaces.GetInstance().UpdatePartyInfo(null);
    }
    else
    {
      cmnUIUtility.SetVisibleLoadingIcon(false, null);
    }
  }

  public void SetCamera(bool flag)
  {
    if(flag)
    {
      // The camera's party area is bounded by the TopLeft and BottomRight objects under "win01".
      GameObject window = bsExtensionGameObject.FindInChildren(this.gameObject, "win01");
      cmnUICamera.GetInstance().SetVisibleNormalParty(flag, bsExtensionGameObject.FindInChildren(window, "TopLeft").transform, bsExtensionGameObject.FindInChildren(window, "BottomRight").transform);
    }
    else if(cmnUICamera.GetInstance() != null)
    {
      // Hiding checks the camera for null because OnDestroy also calls this.
      cmnUICamera.GetInstance().SetVisibleNormalParty(flag, null, null);
    }
  }

  private void SetCallBack()
  {
    // Handlers are bound by child object name and each plays the tap sound first;
    // EventDelegate.Set replaces the trigger's earlier handlers, so wiring again does not stack
    // them.
    UIEventTrigger[] triggers = _party_select.GetComponentsInChildren<UIEventTrigger>();
    foreach(UIEventTrigger trigger in triggers)
    {
      switch(trigger.gameObject.name)
      {
        case "btn_cmn_00":
          EventDelegate.Set(trigger.onClick, new EventDelegate.Callback(() =>
          {
            this.PlaySE();
            this.CallbackView();
          }));
          break;
        case "btn_cmn_01":
          EventDelegate.Set(trigger.onClick, new EventDelegate.Callback(() =>
          {
            this.PlaySE();
            this.CallbackEdit();
          }));
          break;
        case "btn_cmn_02":
          EventDelegate.Set(trigger.onClick, new EventDelegate.Callback(() =>
          {
            this.PlaySE();
            this.CallbackRecovery();
          }));
          break;
        case "btn_cmn_arrow_l":
          EventDelegate.Set(trigger.onClick, new EventDelegate.Callback(() =>
          {
            this.PlaySE();
            this.CallbackChange(-1);
          }));
          break;
        case "btn_cmn_arrow_r":
          EventDelegate.Set(trigger.onClick, new EventDelegate.Callback(() =>
          {
            this.PlaySE();
            this.CallbackChange(1);
          }));
          break;
      }
    }
  }

  private void CallbackView()
  {
    this._change_equip.Clear();
    this.SetVisible(false);
    // Passes -1, while Start passes _chara_id when opening this view.
    cityUIPartyFigureSelect.GetInstance().VisibleNormal(-1L);
  }

  private void CallbackEdit()
  {
    this._change_equip.Clear();
    this.SetVisible(false);
    cityUIPartyEdit.GetInstance().SetVisible(true, this._active_party_no);
  }

  private void CallbackRecovery()
  {
    // Started by name, so the coroutine method must stay named Routine_Treatment.
    this.StartCoroutine("Routine_Treatment");
  }

  private void CallbackChange(int shift)
  {
    // Wraps around both ways. Example with three parties: 2 plus 1 gives 0, and 0 minus 1 gives 2.
    if(0 < shift)
    {
      ++this._active_party_no;
      if(this._active_party_no >= bsSingleton<gdUserData>.Instance.Party.Info.Count)
        this._active_party_no = 0;
    }
    else if(0 < this._active_party_no)
    {
      --this._active_party_no;
    }
    else
    {
      this._active_party_no = bsSingleton<gdUserData>.Instance.Party.Info.Count - 1;
    }
    // Written back so the user data's active party follows the panel before SetParty reads it.
    bsSingleton<gdUserData>.Instance.Party.ActivePartyIndex = this._active_party_no;
    this.SetParty();
    cmnInitFaces.GetInstance().UpdatePartyInfo(null);
  }

  public IEnumerator Routine_Treatment()
  {
    // No character needs treatment. If no tutorial is running, the treatment tutorial may start,
    // and the routine waits frame by frame until it ends before showing the OK dialog.
    if(!cityUIPartyTreatment.IsTreatmentCharacter())
    {
      if(!tutorialSequence.GetInstance().IsEnable())
      {
        cityUITutorial.CheckAndStart(cityUITutorial.eType.TREATMENT);
        while(tutorialSequence.GetInstance().IsEnable())
          yield return null;
      }
      cmnUIDialogCtrl.GetInstance().OpenModalDialog(cmnUIDialog.eTYPE.OK, cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_PartyTreatment_NoCharacter), false);
    }
    else
    {
      // The panel hides while the treatment screen runs; its callback shows the panel again, and
      // SetVisible(true) refreshes the party.
      this.SetVisible(false);
      cityUIPartyTreatment.GetInstance().StartPartyTreatment(new cityUIPartyTreatment.Callback(() =>
      {
        this.SetVisible(true);
      }));
      cityMain.GetInstance().SoundManager.PlayReserve(Table.eSoundBGMTable.BGM_TOWN_TEMPLE);
      if(!tutorialSequence.GetInstance().IsEnable())
        cityUITutorial.CheckAndStart(cityUITutorial.eType.TREATMENT);
    }
  }

  private void AwakeTransducer()
  {
    // Creates the singleton when it is missing, for example after LOAD destroyed it.
    if(bsSingleton<dunUnitMeshTransducer>.Instance == null)
    {
      bsSingleton<dunUnitMeshTransducer>.CreateInstance();
      bsSingleton<dunUnitMeshTransducer>.Instance.Create();
    }
    gdUserDataParty.PartyInfo partyInfo = bsSingleton<gdUserData>.Instance.Party.ActiveParty;
    foreach(long charaId in partyInfo.CharaId)
    {
      // Empty slots are filtered here by IsInvalid, where the other methods test for non-negative
      // ids.
      if(!gdUserDataParty.IsInvalid(charaId))
        bsSingleton<dunUnitMeshTransducer>.Instance.AppendRequest(bsSingleton<gdUserData>.Instance.Character.Character[charaId]);
    }
  }

  private void PlaySE()
  {
    bsSingleton<bsSoundManager>.Instance.SE.Play(Table.eSoundSETable.SYS_TAP_SMALL);
  }

  /// <summary>
  /// Cached per-slot entry; being a struct, copies taken out of _member are independent of the
  /// array.
  /// </summary>
  public struct CMember
  {
    public long id;
    public long status;
  }

  private enum eState
  {
    IDLE,
    START,
    PRELOAD,
    PRELOAD_RUNNING,
    TRANSFORM,
    LOAD,
    LOAD_RUNNING,
    MAX,
  }
}
