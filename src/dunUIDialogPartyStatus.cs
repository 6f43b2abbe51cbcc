/*
 * Fills the party status modal dialog. Awake sets the fixed title labels. Open opens the PARTY
 * dialog, then fills in the extra experience, the coffin count, the party info built by
 * cmnUIVisibleCtrl.CreatePartyInfo, the party skill row and the status list. The status list
 * checks a fixed set of twenty party statuses and shows at most 14 of them, using icons eff_ic_00
 * through eff_ic_13 plus a newline-separated text label.
 */
using UnityEngine;

/// <summary>
/// ダンジョン 編成・状態確認ダイアログ
/// </summary>
public class dunUIDialogPartyStatus : MonoBehaviour
{
	private static dunUIDialogPartyStatus _instance = null;
	/// <summary>
	/// インスタンス取得
	/// </summary>
	public static dunUIDialogPartyStatus GetInstance()
	{
		return _instance;
	}

	private void Awake()
	{
		_instance = gameObject.GetComponent<dunUIDialogPartyStatus>();

		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(gameObject,"Label_titile_skill"), cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_PartyInfoSkill));
		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(gameObject,"Label_titile_magic_priest"), cmnUIString.GetStringDL(Table.eStringDownloadTable.CMN_Equip_Job_PRIEST));
		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(gameObject,"Label_titile_magic_atk"), cmnUIString.GetStringDL(Table.eStringDownloadTable.CMN_Equip_Job_MAGICIAN));
		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(gameObject,"Label_titile_maxatk"), cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_PartyInfoAttackA));
		// This title is a literal string, not one taken from the download table.
		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(gameObject,"Label_titile_maxdef"), "Avg. Front AC");
	}
	/// <summary>
	/// Both strings are fields, so text from an earlier Open stays in them; if a later call finds
	/// nothing new, the old text remains and the skill row stays visible.
	/// </summary>
	private string s_name=string.Empty;
	private string s_skill=string.Empty;
	
	private void OnDestroy()
	{
		_instance = null;
	}

	/// <summary>
	/// ダンジョン 編成・状態確認 OPEN
	/// </summary>
	public void Open()
	{
		cmnUIDialogCtrl.GetInstance().OpenModalDialog(cmnUIDialog.eTYPE.PARTY, cmnUIString.GetStringDL(Table.eStringDownloadTable.DUN_UI_BASE_MENU_STATUS), false);
		cmnUIDialogCtrl.GetInstance().SetCaption(cmnUIString.GetStringDL(Table.eStringDownloadTable.DUN_UI_BASE_MENU_STATUS));
		cmnUIDialog.GetInstance().SetButton(cmnUIDialog.eBUTTON.BUTTON00, cmnUIString.GetString(Table.eStringTable.BUTTONclose));

		GameObject go = cmnUIDialog.GetInstance().GetDialogObject();

		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(go , "Label_get_exp_num"), bsSingleton<dunManager>.Instance.Holder.m_player.AdditinalExp.ToString());
		dunUIInfoStatus.UpdateHitsugi(bsExtensionGameObject.FindInChildren(go , "Label_get_coffin_num"));


		GameObject partyStatus = bsExtensionGameObject.FindInChildren(go , "party_status");
		
		gdUserDataParty.PartyInfo pInfo = bsSingleton<gdUserData>.Instance.Party.ActiveParty;

		cmnUIVisibleCtrl.CreatePartyInfo(ref partyStatus , ref pInfo);
		UpdatePartySkill(bsExtensionGameObject.FindInChildren(go , "party_status3"));


		// 状態異常一覧
		GameObject subStatus = bsExtensionGameObject.FindInChildren(go , "party_status2");
		
		// The effect label's pivot is set to the top left before UpdateState writes the multi-line
		// list.
		bsExtensionGameObject.FindInChildren(subStatus , "Label_party_eff").GetComponent<UILabel>().pivot = UIWidget.Pivot.TopLeft;
		UpdateState(subStatus);
	}
	
	private void UpdatePartySkill(GameObject go)
	{
		GameObject label = bsExtensionGameObject.FindInChildren(go, "Label_name");
		GameObject label_s = bsExtensionGameObject.FindInChildren(go, "Label_pt_skill");
		int skill_id = Table.eSkillTable.NULL;
		if(null != bsSingleton<dunManager>.Instance && null != bsSingleton<dunManager>.Instance.Holder.m_player)
		{
			gdUserDataParty.PartyInfo party = bsSingleton<gdUserData>.Instance.Party.ActiveParty;
			foreach( dunOpePartyMember mem in bsSingleton<dunManager>.Instance.Holder.m_player.Members )
			{ 
				// The first member, in Members order, with a non-NULL skill at the default index
				// supplies the skill name. If no member has one, skill_id ends as NULL.
				skill_id = mem.SkillIds[cmnDefine.PLAYER_SKILL_DEFAULT_INDEX];
				if(Table.eSkillTable.NULL != skill_id)
				{
					s_skill = cmnUIString.GetStringDL(bsSingleton<gdTableHolder>.Instance.Skill.Item(skill_id).m_nameId);
					cmnUIVisibleCtrl.SetLabel(label_s, s_skill);
					break;
				}
			}
		}
		// Looks for an NPC helper entry on the current floor whose skill matches skill_id; a
		// non-empty name is wrapped in the header format, and an empty one is used as it is.
		gdUserDataDungeon.UserNpc.Party skill_user = bsSingleton<gdUserData>.Instance.Dungeon.UserNpcInfo.m_list.Find((gdUserDataDungeon.UserNpc.Party x)=>x.m_floor == bsSingleton<gdUserData>.Instance.Dungeon.Floor.m_floorNum && skill_id == x.m_skill);
		if(null != skill_user)
		{
			if(0<skill_user.m_user.m_name.Length)
			{
				s_name = string.Format(cmnUIString.GetStringDL(Table.eStringDownloadTable.DUN_Party_Status_Skill_Header), skill_user.m_user.m_name);
			}else{
				s_name = skill_user.m_user.m_name;
			}
			cmnUIVisibleCtrl.SetLabel(label, s_name);
		}
		
		// The row's labels and sprites are shown only if either string has text.
		if(0 < s_name.Length || 0 < s_skill.Length)
		{
			cmnUIVisibleCtrl.SetLabelEnable(go, true);
			cmnUIVisibleCtrl.SetSpriteEnable(go, true);
		}else{
			cmnUIVisibleCtrl.SetLabelEnable(go, false);
			cmnUIVisibleCtrl.SetSpriteEnable(go, false);
		}
	}
	
	private void UpdateState(GameObject go)
	{
		if(null == go){ return; }
		
		// Without a dungeon manager, the list falls back to the normal-state text.
		if(bsSingleton<dunManager>.Instance == null)
		{
			ClearState(go);
			return;
		}
		// Counts the icons filled so far and picks the next eff_ic_NN name.
		int disp = 0;
		string s_list = string.Empty;
		dunOpePartyPlayer player = bsSingleton<dunManager>.Instance.Holder.m_player;
		// 表示対象の状態
		int[] stss = new int[]{Table.eStatusTable.SILENCE,   // 封魔  
			Table.eStatusTable.SLEEP,     // 睡眠
			Table.eStatusTable.AWAKE,     // 覚醒
			Table.eStatusTable.DRAGON,    // 竜
			Table.eStatusTable.WEAK,      // 弱化
			Table.eStatusTable.QUICK,     // 加速
			Table.eStatusTable.SLOW,      // 減速
			Table.eStatusTable.ENDURE,    // 不屈
			Table.eStatusTable.SAVE,      // 慎重
			Table.eStatusTable.WASTE,     // 無謀
			Table.eStatusTable.BERSERKER, // バーサーカー
			Table.eStatusTable.IRON_WALL, // 鉄壁
			Table.eStatusTable.TELL,      // 察知
			Table.eStatusTable.FLOAT,     // フロート
			Table.eStatusTable.LAMP,      // ランプ
			Table.eStatusTable.SURVEY,    // サーヴェイ
			Table.eStatusTable.SEARCH,    // 探索
			Table.eStatusTable.HAWK_EYE,  // 鷹の目
			Table.eStatusTable.WEARINESS, // 疲労
			Table.eStatusTable.SECRET     // 潜伏
		};
		for(int i=0; i<stss.Length; ++i)
		{
			if(player.Apply.IsSts(stss[i]))
			{
				Table.MvTable_StatusTable.Param stTbl = bsSingleton<gdTableHolder>.Instance.Status.Item(stss[i]);
				s_list += cmnUIString.GetStringDL(stTbl.m_nameId) + "\n";
				GameObject go_ic = bsExtensionGameObject.FindInChildren(go, string.Format("eff_ic_{0:D2}",disp));
				cmnUIVisibleCtrl.SetSpriteEnable(go_ic, true);
				go_ic.GetComponent<UISprite>().spriteName = stTbl.m_party_icon;
				++disp;
				// Once 14 statuses are shown, the loop stops, so any later active statuses get
				// neither an icon nor a text line.
				if(13 < disp)
				{
					break;
				}
			}
		}
		// With no active status, ClearState shows the normal text instead of an empty list.
		if(disp == 0)
		{
			ClearState(go);
			return;
		}
		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(go , "Label_party_eff"), s_list);

		// Hides the unused icons from index disp through 13.
		for( ; disp <= 13; ++disp )
		{
			cmnUIVisibleCtrl.SetSpriteEnable(bsExtensionGameObject.FindInChildren(go, string.Format("eff_ic_{0:D2}",disp)), false);
		}
	}
	
	private void ClearState(GameObject go)
	{
		if(null == go){ return; }
		
		// Shows the normal-state text and hides all 14 icons.
		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(go , "Label_party_eff"), cmnUIString.GetStringDL(Table.eStringDownloadTable.CMN_STATE_Normal));
		
		// 状態異常アイコン	
		for( int i = 0; i <= 13; ++i ) 
		{
			cmnUIVisibleCtrl.SetSpriteEnable(bsExtensionGameObject.FindInChildren(go, string.Format("eff_ic_{0:D2}",i)), false);
		}
	}
}
