/*
 * The training top screen. It binds the three training buttons and the character button, then
 * shows either the character set by SetCharaID or the character select. Each training hides this
 * screen and opens a select or list screen, with callbacks that lead back here through
 * SetCharacter, which also resets the header and footer. The public offsets, scale and frame waits
 * are tuning values for the training effects and are not read in this class.
 */
using UnityEngine;

/// <summary>
/// Training top: shows the chosen character and the three trainings (power up, rank up, class
/// change), and holds the positions and waits (in frames) of the training effects.
/// </summary>
public class cityUITrainingTop : MonoBehaviour
{
	// 演出オフセット
	public Vector3	ofs_euix0006		= new Vector3( 0.0f, 0.0f, 0.0f );
	public Vector3	ofs_euix0007		= new Vector3( 0.0f, 0.0f, 0.0f );
	public Vector3	ofs_euix0009		= new Vector3( 0.0f, 0.5f, 0.0f );
	public Vector3	ofs_euix0010		= new Vector3( 0.0f, 0.5f, 0.0f );
	public Vector3	ofs_euix0014		= new Vector3( 0.0f, 0.0f, 0.0f );
	public Vector3	figure_scale		= Vector3.one;

	// 演出の待ち（フレーム）
	public int		powerup_start_wait	= 30;
	public int		powerup_fade_wait	= 30;
	public int		rankup_start_wait	= 30;
	public int		rankup_fade_wait	= 30;
	public int		classchg_start_wait	= 30;
	public int		classchg_fade_wait	= 30;
	public int		start_circle		= 20;
	public int		white_wait			= 10;
	public int		white_fade_wait		= 20;
	public int		face_anim_cnt		= 30;
	public int		figure_delete_wait	= 20;

	private static cityUITrainingTop	_instance		= null;
	// 画面を開いたときに選ぶキャラ（-1 で選択から）
	private static long					_set_chara_id	= -1;
	private long						_chara_id		= -1;

	public static cityUITrainingTop GetInstance()
	{
		return _instance;
	}

	/// <summary>
	/// This must be called before the screen's Start runs, because Start reads the value.
	/// </summary>
	public static void SetCharaID( long id )
	{
		_set_chara_id		= id;
	}

	void Awake()
	{
		_instance			= gameObject.GetComponent<cityUITrainingTop>();
	}

	void OnDestroy()
	{
		_instance			= null;
	}

	void Start()
	{
		SetButton( "btn_training_00", Table.eStringDownloadTable.CITY_TrainingButtonTopPowerUp, CallBackPowerup );
		SetButton( "btn_training_01", Table.eStringDownloadTable.CITY_TrainingButtonTopRankUp, CallBackRankup );
		SetButton( "btn_training_02", Table.eStringDownloadTable.CITY_TrainingButtonTopJobChange, CallBackClassChange );
		{
			UIEventTrigger trigger = bsExtensionGameObject.FindInChildren( gameObject, "btn_figure" ).GetComponent<UIEventTrigger>();
			EventDelegate.Set( trigger.onClick, delegate() {
				PlaySE();
				CallBackSelect();
			});
		}

		// A character handed over by the party screen is shown at once; otherwise the player
		// chooses one first.
		long id				= _set_chara_id;
		// The value is cleared at once, so a later opening without SetCharaID starts from the
		// select screen.
		_set_chara_id		= -1;
		if( 0 <= id )
		{
			SetCharacter( id );
		}
		else
		{
			CallBackSelect();
		}
	}

	/// <summary>
	/// Sets the button's label from the string table and binds a tap that plays the tap sound
	/// before calling cb.
	/// </summary>
	void SetButton( string name, int label, EventDelegate.Callback cb )
	{
		GameObject btn		= bsExtensionGameObject.FindInChildren( gameObject, name );
		cmnUIVisibleCtrl.SetLabel( bsExtensionGameObject.FindInChildren( btn, "Label_btn00" ), cmnUIString.GetStringDL( label ) );
		UIEventTrigger trigger = btn.GetComponent<UIEventTrigger>();
		EventDelegate.Set( trigger.onClick, delegate() {
			PlaySE();
			cb();
		});
	}

	void PlaySE()
	{
		bsSingleton<bsSoundManager>.Instance.SE.Play( Table.eSoundSETable.SYS_TAP );
	}

	/// <summary>
	/// Shows the top with this character; the trainings are enabled only with a character.
	/// </summary>
	public void SetCharacter( long id )
	{
		_chara_id			= id;
		gameObject.SetActive( true );

		// A negative id gives no character, which blanks the name and disables all three
		// trainings. For example, a cancel while nothing is chosen calls SetCharacter(-1) and
		// shows an empty top.
		gdCharacter chara	= ( 0 <= id ) ? bsSingleton<gdUserData>.Instance.Character.Character[id] : null;
		bool enable			= null != chara;
		cmnUIVisibleCtrl.SetLabel( bsExtensionGameObject.FindInChildren( gameObject, "Label_name" ), enable ? chara.name : string.Empty );
		cmnUIVisibleCtrl.SetButtonEnable( bsExtensionGameObject.FindInChildren( gameObject, "btn_training_00" ), enable, true );
		cmnUIVisibleCtrl.SetButtonEnable( bsExtensionGameObject.FindInChildren( gameObject, "btn_training_01" ), enable, true );
		cmnUIVisibleCtrl.SetButtonEnable( bsExtensionGameObject.FindInChildren( gameObject, "btn_training_02" ), enable, true );

		// The header back button is turned off and the labels are reset, because each training
		// changes them.
		cityUIHeader.GetInstance().DisableHeaderButton();
		cityUIHeader.GetInstance().SetHeaderLabel( cityUIHeader.eHeader.TRAINING );
		cityUIFooter.GetInstance().SetFooterLabel( cityUIFooter.eFooter.TRAINING_TOP );
	}

	// 一覧から戻る
	public void CallBackTop( long id )
	{
		// The list is hidden before the top shows again, using the id the list passes back.
		cityUITrainingList.GetInstance().SetVisible( false );
		SetCharacter( id );
	}

	// 強化の素材を追加で選ぶ
	public void CallBackPowerupContinue()
	{
		// Both the decide and the alternate callbacks go to the power up list, and cancel returns
		// to the top with the same character.
		cityUITrainingFigureSelect.GetInstance().VisibleAddExpContinue( CallBackMaterial, CallBackMaterial, CallBackCancel, _chara_id );
	}

	void CallBackSelect()
	{
		gameObject.SetActive( false );
		cityUIFooter.GetInstance().SetFooterLabel( cityUIFooter.eFooter.TRAINING_SEL );
		// SetCharacter is the choose callback, so the picked id becomes the current character.
		cityUITrainingFigureSelect.GetInstance().VisibleNormal( SetCharacter, CallBackCancel );
	}

	void CallBackPowerup()
	{
		gdCharacter chara	= bsSingleton<gdUserData>.Instance.Character.Character[_chara_id];
		// 最大レベルでは強化できない
		if( cmnUIUtility.GetLevelMax( chara.figure.rarity ) <= chara.potential.level )
		{
			// The top stays open behind the message, and nothing else changes.
			cmnUIDialogCtrl.GetInstance().OpenDialog( cmnUIDialog.eTYPE.OK, cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_TrainingMsgPowerUpLevelMax ), false );
			return;
		}
		gameObject.SetActive( false );
		cityUIHeader.GetInstance().SetHeaderLabel( cityUIHeader.eHeader.POWERUP );
		cityUIFooter.GetInstance().SetFooterLabel( cityUIFooter.eFooter.TRAINING_PUP );
		cityUITrainingFigureSelect.GetInstance().VisibleAddExp( CallBackMaterial, CallBackMaterial, CallBackCancel, _chara_id );
	}

	void CallBackRankup()
	{
		gameObject.SetActive( false );
		cityUIHeader.GetInstance().SetHeaderLabel( cityUIHeader.eHeader.RANKUP );
		cityUIFooter.GetInstance().SetFooterLabel( cityUIFooter.eFooter.TRAINING_RUP );
		// Rank up and class change open the list directly, with no material selection.
		cityUITrainingList.GetInstance().VisibleRankUpNew( _chara_id );
	}

	void CallBackClassChange()
	{
		gameObject.SetActive( false );
		cityUIHeader.GetInstance().SetHeaderLabel( cityUIHeader.eHeader.CLASSCHANGE );
		cityUIFooter.GetInstance().SetFooterLabel( cityUIFooter.eFooter.TRAINING_CC );
		cityUITrainingList.GetInstance().VisibleClassChange( _chara_id );
	}

	// 素材選択の決定：一覧で強化内容を確認
	void CallBackMaterial( long id )
	{
		// The chosen material id is ignored here; the list is opened for the current character.
		cityUITrainingList.GetInstance().VisiblePowerUp( _chara_id );
	}

	// 選択の取り消し：トップへ
	void CallBackCancel( long id )
	{
		// The current id is reused, so the top shows the same character as before the training.
		SetCharacter( _chara_id );
	}
}
