/*
 * Runs the dungeon party formation screen through a cmnUIFigureLocate component that Awake adds to
 * this object. SetVisible(true) shows that component for the active party, fills its six slots
 * from where members currently stand, labels the toggle with the party's name and wires the close
 * button, slot and update callbacks. SetVisible(false) hides it. The close button resets the
 * formation and hides the screen, but only when no drag is in progress.
 */
using UnityEngine;

public class dunUIReorganization : MonoBehaviour
{
	private static dunUIReorganization	_instance = null;

	///////////////////////////////////////////////////////////////////////////
	// Accessor
	///////////////////////////////////////////////////////////////////////////
	public static dunUIReorganization GetInstance()
	{
		return _instance;
	}

	///////////////////////////////////////////////////////////////////////////
	// Unity Event
	///////////////////////////////////////////////////////////////////////////
	private void Awake()
	{
		_instance = this.gameObject.GetComponent<dunUIReorganization>();

		// Added in Awake so the component exists before SetVisible calls cmnUIFigureLocate.
		this.gameObject.AddComponent<cmnUIFigureLocate>();
	}

	private void OnDestroy()
	{
		_instance = null;
	}

	///////////////////////////////////////////////////////////////////////////
	// public method
	///////////////////////////////////////////////////////////////////////////
	// 表示をセットする
	public void SetVisible(bool disp)
	{
		if (disp == true)
		{
			cmnUIFigureLocate.GetInstance().Visible( bsSingleton<gdUserData>.Instance.Party.ActivePartyIndex );

			UpdateList();

			gameObject.FindInChildren( "Label_toggle_00" ).SetLabel(cmnUIString.GetStringParty( bsSingleton<gdUserData>.Instance.Party.ActivePartyIndex ) );
			
			cmnUIFigureLocate.GetInstance().SetCenterButtonLabel( cmnUIString.GetString(Table.eStringTable.BUTTONclose) );
			cmnUIFigureLocate.GetInstance().SetCallBackCenterButton( CallbackOK );
			cmnUIFigureLocate.GetInstance().SetCallBackSlot( CallbackOpen );
			// The update callback refreshes the face info from the dungeon player whenever the
			// figure screen invokes it.
			cmnUIFigureLocate.GetInstance().SetCallBackUpdate( delegate() { cmnInitFaces.GetInstance().UpdatePartyInfo( bsSingleton<dunManager>.Instance.Holder.m_player ); }  );
			cmnUIFigureLocate.GetInstance().SetIconType( cmnUIDragItem.eType.PARTY_EDIT );
		}
		else
		{
			cmnUIFigureLocate.GetInstance().Invisible();
		}
	}

	///////////////////////////////////////////////////////////////////////////
	// private method
	///////////////////////////////////////////////////////////////////////////
	private void UpdateList()
	{
		gdUserDataParty.PartyInfo	party_active = bsSingleton<gdUserData>.Instance.Party.ActiveParty;
        dunOpePartyPlayer	player = bsSingleton<dunManager>.Instance.Holder.m_player;

        // Slots 0 to 5 are matched by NowPos. A slot is filled only when a member stands there
        // with a non-negative DefPos, which indexes the active party's CharaId; for example, a
        // member at NowPos 3 with DefPos 1 shows CharaId[1] in slot 3. Every other slot is
        // disabled.
        for(int i=0; i < 6; i++ )
        {
        	dunOpePartyMember member = player.Members.Find(x => x.NowPos == i);
			bool visible = false;
			if( member != null )
			{
				if( 0 <= member.DefPos )
				{
					cmnUIFigureLocate.GetInstance().UpdateList(i, party_active.CharaId[member.DefPos]);
					visible = true;
				}
			}

			if( !visible )
			{
				cmnUIFigureLocate.GetInstance().DisableSlot(i);
			}
        }
	}

	///////////////////////////////////////////////////////////////////////////
	// Callback Event
	///////////////////////////////////////////////////////////////////////////
	private void CallbackOK()
	{
		// Ignored while a drag item is in use, so the screen does not reset or close mid-drag.
		if( !cmnUIDragItem.IsUse() )
		{
			cmnUIFigureLocate.GetInstance().ResetFormation();
			cmnUIFigureLocate.GetInstance().Invisible();
		}
	}

	private void CallbackOpen( long chara )
	{
	}
}
