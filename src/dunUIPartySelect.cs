/*
 * Shows focus cursors over party member face icons while a spell, item or trap target is being
 * picked, and remembers which kind of pick is pending and with which option id. SetVisible(true,
 * ...) destroys any existing cursors, stores the type and option id in static fields, then
 * UpdateForcus clones the hidden focus_01 template onto the slot of each member that qualifies;
 * SetVisible(false, ...) destroys the cursors. Because type and option id are static,
 * GetSelectType and GetOptionID work without an instance, and SetPartySelect changes them without
 * rebuilding cursors. SetPartySelectSetChar uses the same stored type to set which characters the
 * shared dialog lets the player pick.
 */
using System.Collections.Generic;
using UnityEngine;

public class dunUIPartySelect : MonoBehaviour
{
	/// <summary>
	/// MAX is the starting value of _type; neither switch has a case for it, so with MAX no cursors
	/// are made and no characters are toggled.
	/// </summary>
	public enum eType
	{
		MAGIC_M = 0,
		MAGIC_P,
		ITEM,
		TRAP_KALFO,
		MAX
	}

	// Member
	private Dictionary<int, GameObject> _Dic = new Dictionary<int, GameObject>();

	/// <summary>
	/// Static, so IsVisible reports the last SetVisible call no matter which instance it is called
	/// on.
	/// </summary>
	private static bool	_disp = false;
	private static eType _type = eType.MAX;
	private static long	_option_id = -1;
	private static GameObject _focus01;

	private static dunUIPartySelect	_instance = null;

	// Accessor
	public bool IsVisible()
	{
		return _disp;
	}

	public static dunUIPartySelect GetInstance()
	{
		return _instance;
	}

	///////////////////////////////////////////////////////////////////////////
	// Unity Event
	///////////////////////////////////////////////////////////////////////////
	private void Awake()
	{
		// The object is found by absolute path, and the component stored as the instance is the
		// one on pt_win.
		GameObject	ui = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D + "/dungeon_menu/pt_win");

		_instance = ui.GetComponent<dunUIPartySelect>();

		// focus_01 is the template that CreateFocus clones for each cursor; Start hides it so only
		// the clones show.
		_focus01 = ui.FindInChildren("focus_01");
	}

	private void Start()
	{
		_focus01.SetActive( false );
	}

	private void OnDestroy()
	{
		_focus01 = null;
		_instance = null;
	}

	///////////////////////////////////////////////////////////////////////////
	// public method
	///////////////////////////////////////////////////////////////////////////

	//罠発動ダイアログを開く
	public void OpenTrapKalfo()
	{
		SetVisible(true, eType.TRAP_KALFO, 0);
	}

	//閉じる
	public void Close()
	{
		SetVisible( false, eType.MAGIC_M, 0);
	}

	//表示変更
	public bool SetVisible(bool disp, eType type_id, long option_id)
	{
		// Stored before branching, so a close with no cursors still records false even though the
		// method returns false.
		_disp = disp;
		if (disp)
		{
			// Clearing first keeps the slot keys unique, because CreateFocus uses Dictionary.Add,
			// which throws on a duplicate key.
			ClearFocus();

			_type		= type_id;
			_option_id	= option_id;

			UpdateForcus();
	    }
		else if ( _Dic.Count <= 0 )
		{
			// False tells the caller there were no cursors to remove.
			return false;
		}
		else
		{
			ClearFocus();
		}

		return true;
	}

	public void SetPartySelect(eType type_id, long option_id )
	{
		_type = type_id;
		_option_id = option_id;
	}

	public void SetPartySelectSetChar()
	{
		// 対象者を変更可能にする
		dunOpePartyPlayer	player = bsSingleton<dunManager>.Instance.Holder.m_player;
		switch (_type)
		{
			case eType.MAGIC_M:
				for ( int i = 0;player.Members.Count>i; i++ )
				{
					cmnUIDialog.GetInstance().SetChrSelect( i, true );
				}
				break;
			case eType.MAGIC_P:
				for ( int i=0; player.Members.Count>i; i++ )
				{
					cmnUIDialog.GetInstance().SetChrSelect( i, true );
				}
				break;
			case eType.ITEM:
				for ( int i=0; player.Members.Count>i; i++ )
				{
					cmnUIDialog.GetInstance().SetChrSelect( i, true );
				}
				break;
			case eType.TRAP_KALFO:
				// In the trap case nothing is toggled if the party has SILENCE or DECLINE;
				// otherwise each member is enabled or disabled by NowPos. The other cases use the
				// loop index instead.
				if ( !player.Apply.IsSts( Table.eStatusTable.SILENCE ) && !player.Apply.IsSts( Table.eStatusTable.DECLINE ) )
				{
					for( int i=0; player.Members.Count>i; i++ )
					{
						dunOpePartyMember	member = player.Members[i];
						if( dunUIDialogTrap.IsKalfoAvailableChara( member ) )
						{
							cmnUIDialog.GetInstance().SetChrSelect( member.NowPos, true );
						}
						else
						{
							cmnUIDialog.GetInstance().SetChrSelect( member.NowPos, false );
						}
					}
				}
				break;
		}
	}

	public static eType GetSelectType()
    {
        return _type;
    }

    public static long GetOptionID()
    {
        return _option_id;
    }

    private void UpdateForcus()
    {
        gdUserDataParty.PartyInfo	party_active = bsSingleton<gdUserData>.Instance.Party.ActiveParty;
        dunOpePartyPlayer	player = bsSingleton<dunManager>.Instance.Holder.m_player;

        switch (_type)
		{
		case eType.MAGIC_M:
			{
	            Table.MvTable_SpellTable    spell_table = bsSingleton<gdTableHolder>.Instance.Spell;
	            Table.MvTable_SpellTable.Param spell = spell_table.Item((int)_option_id);
				for (int i = 0;player.Members.Count > i; i++)
				{
					dunOpePartyMember member = player.Members[i];
					// Cursors are keyed by NowPos, the slot the member stands in now.
					CreateFocus (member.NowPos);
				}
			}
			break;
		case eType.MAGIC_P:
			{
	            Table.MvTable_SpellTable    spell_table = bsSingleton<gdTableHolder>.Instance.Spell;
	            Table.MvTable_SpellTable.Param spell = spell_table.Item((int)_option_id);
				for (int i = 0;player.Members.Count > i; i++)
				{
					dunOpePartyMember member = player.Members[i];
					CreateFocus (member.NowPos);
				}
			}
			break;
		case eType.ITEM:
			{
				for (int i = 0;player.Members.Count > i; i++)
				{
					dunOpePartyMember member = player.Members[i];
					CreateFocus (member.NowPos);
				}
			}
			break;
		case eType.TRAP_KALFO:
			{
				if ( !player.Apply.IsSts( Table.eStatusTable.SILENCE ) && !player.Apply.IsSts( Table.eStatusTable.DECLINE ) )
				{
					for( int i=0; player.Members.Count>i; i++ )
					{
						dunOpePartyMember	member = player.Members[i];
						if( dunUIDialogTrap.IsKalfoAvailableChara( member ) )
						{
							// Members that fail IsKalfoAvailableChara get no cursor.
							CreateFocus( member.NowPos );
						}
					}
				}
			}
			break;
		}
    }

    // ------------------------------------------------------------
    // ------------------------------------------------------------
    // private
    // ------------------------------------------------------------
    // ------------------------------------------------------------
    private void CreateFocus(int  index)
    {
        GameObject	ui_parent = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D + "/dungeon_menu/pt_win");

        GameObject	ui_cursor = Instantiate(_focus01, new Vector3(0f, 0f, 0f), Quaternion.identity) as GameObject;

		// The slot name is built from the index, so index 2 gives pt_ic02; the cursor's local
		// position and scale are then reset so it sits at the slot's origin.
		ui_cursor.transform.parent = ui_parent.FindInChildren("pt_ic0" + index).transform;
        ui_cursor.transform.localPosition = Vector3.zero;
        ui_cursor.transform.localScale = new Vector3(1f, 1f, 1f);

        _Dic.Add(index, ui_cursor);
        ui_cursor.SetActive(true);
        ui_cursor.SetSpriteEnable(true);

        // Raises the face depth for this slot; ClearFocus lowers it again by passing false.
        cmnInitFaces.GetInstance().SetFaceDepth(index, true);
    }

    private void ClearFocus()
    {
    	foreach ( int index in _Dic.Keys )
        {
            cmnInitFaces.GetInstance().SetFaceDepth(index, false);
           
            _Dic[index].SetActive(false);
            Destroy(_Dic[index]);
        }

        // Cleared after the loop, since changing the dictionary inside the foreach would throw.
        _Dic.Clear();

    }

}
