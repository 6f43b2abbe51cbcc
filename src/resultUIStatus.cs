/*
 * Opens a character's status view on the result screen, delegating the display to the
 * cmnUIFigureStatus component added in Start. VisibleView stores the character and close callback,
 * turns on the character camera framed by win00's corners, and opens the view. The rename button
 * appears only for races other than RARITYUP, EXP and AGE whose NAME_CHANGE_DISABLE condition bit
 * is clear. Mage and priest list buttons are enabled according to the character's spell genres.
 * Rename and the spell lists turn the camera off while they are open and back on when they return.
 * Closing runs the close callback once and tweens the view out.
 */
using UnityEngine;
using System.Collections.Generic;
using Table;

public class resultUIStatus : MonoBehaviour
{
	/// <summary>
	/// Static, so it is shared by all instances and reset in OnDestroy. The rename, mage and priest
	/// callbacks read its id.
	/// </summary>
	private static gdCharacter _chara = null;

	private static resultUIStatus _instance = null;

	private static int _now_state = Table.eStatusTable.NULL;

	public static resultUIStatus GetInstance(){ return _instance;}

	public delegate void Callback();
	private Callback _close = null;

	void Start()
	{
		_instance = gameObject.GetComponent<resultUIStatus>();

		GameObject win00 = bsExtensionGameObject.FindInChildren(gameObject, "win00" );
		GameObject win01 = bsExtensionGameObject.FindInChildren(gameObject, "win01" );

		// The view starts with win00 shown and win01 hidden. SetCamera later takes its framing
		// corners from win00.
		win00.SetActive(true);
		win01.SetActive(false);

		// VisibleView and the other methods reach this component through
		// cmnUIFigureStatus.GetInstance, so they depend on Start having run.
		gameObject.AddComponent<cmnUIFigureStatus>();
	}

	void OnDestroy()
	{
		_chara = null;
		_instance = null;
	}

	public void VisibleView(gdCharacter chara, Callback close)
	{
		// A call made while the view is already active is ignored, so the stored character and
		// close callback are not replaced.
		if(gameObject.activeSelf == true)	return;

		SetCamera(true);

		_chara = chara;
		_close = close;

		gdCharacter figure = chara;
		// For allowed races, the rename callback is passed only when bit number
		// NAME_CHANGE_DISABLE of condition_flag is zero. Otherwise null hides the button.
		if(	(Table.eRaceTable.RARITYUP != figure.figure.race) &&
		   (Table.eRaceTable.EXP != figure.figure.race) && 
		   (Table.eRaceTable.AGE != figure.figure.race) ) // レアリティアップと経験値稼ぎではいじらせない
		{
			// 他のお仲間の名前が変更しても大丈夫なキャラ
			if( 0 == ( (1 << Table.eFigureConditionTable.NAME_CHANGE_DISABLE) & figure.figure.condition_flag ) )
			{
				cmnUIFigureStatus.GetInstance().OpenOneButton( chara, null, CallbackRename, CallbackClose, true );
			}
			// 前のリザルトで名前の変更をしたキャラを使い続けている場合はボタンを表示しても意味がないのでボタンを表示しない
			else
			{
				cmnUIFigureStatus.GetInstance().OpenOneButton( chara, null, null, CallbackClose, true );
			}
		}
		else
		{
			cmnUIFigureStatus.GetInstance().OpenOneButton( chara, null, null, CallbackClose, true );
		}

		// An empty list is passed, so no party-applied condition entries are shown.
		List<dunOpePartyApplySts> list = new List<dunOpePartyApplySts>();
		cmnUIFigureStatus.GetInstance().UpdateCondition( list );
		InitCallback();
	}

	private void Invisible()
	{
		SetCamera(false);

		// The camera is turned off first, and the status component is hidden only when the tween
		// finishes.
		cmnUIVisibleCtrl.StartTween( bsExtensionGameObject.FindInChildren( gameObject, "figure_status_a" ),
		                        ()=>{
		 	cmnUIFigureStatus.GetInstance().Invisible();
		         },
		         true, false );
	}

	private void SetCamera(bool flag)
	{
		if(flag)
		{
			GameObject win00 = bsExtensionGameObject.FindInChildren(gameObject, "win00" );
			cmnUICamera.GetInstance().SetVisibleNormalChara( flag, bsExtensionGameObject.FindInChildren(win00, "TopLeft").transform,
			                                  bsExtensionGameObject.FindInChildren(win00, "BottomRight").transform );
		}
		else
		{
			cmnUICamera.GetInstance().SetVisibleNormalChara( flag, null, null );
		}
	}

	private void InitCallback()
	{
		gdCharacter chara = _chara;
		// The mage button is active only when the character has a Mage spell genre. The same rule
		// applies to Priest below.
		if( true == cmnUIUtility.IsSpellGenreExist( chara, Table.eSpellGenreTable.Mage ) )
		{
			cmnUIFigureStatus.GetInstance().SetCallbackMag( true, CallbackMag );
		}
		else
		{
			cmnUIFigureStatus.GetInstance().SetCallbackMag( false, null );
		}
		if( true == cmnUIUtility.IsSpellGenreExist( chara, Table.eSpellGenreTable.Priest ) )
		{
			cmnUIFigureStatus.GetInstance().SetCallbackPri( true, CallbackPri );
		}
		else
		{
			cmnUIFigureStatus.GetInstance().SetCallbackPri( false, null );
		}
	}

	private void CallbackClose()
	{
		if(_close != null)
		{
			_close.Invoke();
			// The callback is cleared after use, so a repeated close still tweens out but does not
			// run it twice.
			_close = null;
		}

		Invisible();
	}

	public void Hide(bool is_hide)
	{
		// Hiding turns the character camera off, and unhiding turns it back on.
		bool is_hide_reverse = !is_hide;
		SetCamera(is_hide_reverse);
		cmnUIFigureStatus.GetInstance().Hide(is_hide);
	}

	private void ReturnRename()
	{
		Hide(false);
	}

	private void CallbackRename()
	{
		Hide(true);
		// The rename input receives the character id and ReturnRename, which unhides the view when
		// input ends.
		cityUIPartyInput.GetInstance().Visible( _chara.id, ReturnRename );
	}
	private void CallbackMag()
	{
		// A negative id opens no spell list and leaves the camera as it is.
		if( 0 <= _chara.id )
		{
			cityUIPartyMagic.GetInstance().Open( cmnUIListMage.eType.MAGE, _chara.id );

			SetCamera(false);
			// Closing the spell list brings the character camera back.
			cmnUIListBaseMagicAndItem.GetInstance().SetCallbackClose( ()=>{
				SetCamera(true);
			});
		}
	}
	private void CallbackPri()
	{
		if( 0 <= _chara.id )
		{
			cityUIPartyMagic.GetInstance().Open( cmnUIListMage.eType.PRI, _chara.id );

			SetCamera(false);
			cmnUIListBaseMagicAndItem.GetInstance().SetCallbackClose( ()=>{
				SetCamera(true);
			});
		}
	}
}
