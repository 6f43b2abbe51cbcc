/*
 * Runs one shared paged tutorial explanation window with a title, a body caption, a page counter,
 * a screenshot texture, left and right page arrows and a close button (btn_00). OpenExplanation
 * either builds the page list from the TutorialPagePattern, TutorialPage and StringDl tables or
 * takes a ready list. It then fills the first page, wires the three buttons and starts the window
 * tween. Update moves OPEN_REQUEST through OPEN_ANIM to NOMAL once the tweens stop. On close it
 * disarms the buttons, waits for the tweens, hides explainGo and runs the one-shot close callback.
 * Paging keeps currentDataIndex inside the list and hides the arrow at either end.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class cmnUITutorialWindow : cmnUITutorialWindowBase {

	public class tagExplanationInfo{
		public int texResId;
		public string text;
		
		public tagExplanationInfo(int _texResId,string _text){
			texResId = _texResId;
			text = _text;
		}
	}
	
	public delegate void OnClick();
	
	// Win用ステート
	public enum eSTATE {
		NULL = 0,
		STANBY,
		OPEN_REQUEST,
		OPEN_ANIM,
		NOMAL,
		CLOSE_REQUESET,
		CLOSE_ANIM,
	}
	
	// クローズ用のコールバック情報
	OnClick _callbackClose = null;
	
	// 説明文のデータ
	private List<tagExplanationInfo> dataList;
	/// <summary>
	/// Zero-based index into dataList of the page on screen. ButtonClick_Callback keeps it in
	/// 0..Count-1.
	/// </summary>
	private int currentDataIndex;

	eSTATE state;
	
	GameObject mes_winGo;
	
	GameObject titleCaptionGo;
	UILabel titleCaptionLabel;
	GameObject captionGo;
	UILabel captionLabel;
	GameObject pageGo;
	UILabel pageLabel;
	
	GameObject buttonLGo;
	UIEventTrigger buttonTrigL;
	OnClick buttonLOnClick;
	GameObject buttonRGo;
	UIEventTrigger buttonTrigR;
	OnClick buttonROnClick;
	GameObject buttonCGo;
	UIEventTrigger buttonTrigC;
	OnClick buttonCOnClick;
	
	GameObject cgGo;
	UITexture cgTexture;
	
	TweenAlpha tweenAlpha;
	TweenScale tweenScale;

	//-------------------------------------------------------------
	public cmnUITutorialWindow() {}
	
	//-----------------------------------------
	private static cmnUITutorialWindow _instance = null;
	public static cmnUITutorialWindow GetInstance() { return _instance; }
	
	/// <summary> アイドル状態か? </summary>
	public bool IsIdle() { return (state == eSTATE.NOMAL); }
	/// <summary> クローズ状態か? </summary>
	public bool IsClose() { return (state == eSTATE.STANBY); }
	
	/// <summary>
	/// Only one close callback is held, so a second call before the window closes replaces the
	/// first.
	/// </summary>
	public void SetCallbackClose(OnClick Callback)
	{
		_callbackClose = Callback;
	}
	
	//-------------------------------------------------------------
	// 初期化処理( リソース読み込み ) ※１回だけ
	//-------------------------------------------------------------
	void Awake () 
	{
		if( null != _instance ) {
			Debug.Log( "既にリソースがロードされている" );
			return;
		}
		_instance = this.gameObject.GetComponent<cmnUITutorialWindow>();

		GameObject go = cmnUITutorialWindowBase.LoadPrefab();
	
		// Every window part is found by name under the explain_win child of explainGo.
		mes_winGo      = bsExtensionGameObject.FindInChildren( cmnUITutorialWindowBase.explainGo , "explain_win"     );
		// チュートリアルタイトル
		titleCaptionGo = bsExtensionGameObject.FindInChildren( mes_winGo           , "Label_tutorial_title"   );
		titleCaptionLabel   = titleCaptionGo.GetComponent<UILabel>();
		// チュートリアル本文
		captionGo      = bsExtensionGameObject.FindInChildren( mes_winGo           , "Label_tutorial_txt"     );
		captionLabel   = captionGo.GetComponent<UILabel>();
		// ページ数
		pageGo         = bsExtensionGameObject.FindInChildren( mes_winGo           , "Label_page_num"         );
		pageLabel      = pageGo.GetComponent<UILabel>();
		
		buttonLGo     = bsExtensionGameObject.FindInChildren( mes_winGo           , "btn_cur_l"              );
		buttonTrigL   = buttonLGo.GetComponent<UIEventTrigger>();
		buttonRGo     = bsExtensionGameObject.FindInChildren( mes_winGo           , "btn_cur_r"              );
		buttonTrigR   = buttonRGo.GetComponent<UIEventTrigger>();
		buttonCGo     = bsExtensionGameObject.FindInChildren( mes_winGo           , "btn_00"                 );
		buttonTrigC   = buttonCGo.GetComponent<UIEventTrigger>();
		
		// ダンジョンポーズ画面に戻る
		GameObject closeButtonGO = bsExtensionGameObject.FindInChildren(mes_winGo, "btn_close");
		GameObject buttonLabel0 = bsExtensionGameObject.FindInChildren(closeButtonGO, "Label_btn00");
		// 「もどる」に変更
		cmnUIVisibleCtrl.SetLabel(buttonLabel0, cmnUIString.GetStringDL(Table.eStringDownloadTable.DUNDialog_DoungeonSuspendB));
		// The close button's label is changed first, then the button itself is hidden. The window
		// closes through btn_00 instead.
		if (null != closeButtonGO) {
			closeButtonGO.SetActive(false);
		}
		
		// The alpha tween is read from explainGo and the scale tween from explain_win.
		// IsPlayingWindowAnim waits on both.
		tweenAlpha = cmnUITutorialWindowBase.explainGo.GetComponent<TweenAlpha>();
		tweenScale = mes_winGo.GetComponent<TweenScale>();
		cgGo       = bsExtensionGameObject.FindInChildren( mes_winGo         , "tutorial_sc_cg"  );
		cgTexture  = cgGo.GetComponent<UITexture>();

		state = eSTATE.STANBY;
	}
	
	// Use this for initialization
	void Start () {
	}
	
	//-------------------------------------------------------------
	// 毎フレーム更新
	//-------------------------------------------------------------
	void Update () {
		switch (state) {
			case eSTATE.STANBY:
				break;
				
			case eSTATE.OPEN_REQUEST:
				// No tween starts here, because OpenExplanation has already called StartTween.
				// This state only moves on to OPEN_ANIM.
				state = eSTATE.OPEN_ANIM;
				break;
				
			case eSTATE.OPEN_ANIM:
				// OPEN_ANIM ends once neither tweenAlpha nor tweenScale is enabled. That depends
				// on the NGUI tweens disabling themselves when they finish.
				if (IsPlayingWindowAnim() == false ) {
					state = eSTATE.NOMAL;
					//フェードイン
					dunUIAction.ExecMask( false );
				}
				break;
				
			case eSTATE.NOMAL:
				break;
				
			case eSTATE.CLOSE_REQUESET :
				cmnUIVisibleCtrl.StartTween(mes_winGo,null,true,false);
				// Empty handlers replace the page and close actions. Clicks during the closing
				// animation then neither turn a page nor request a second close.
				EventDelegate.Set(buttonTrigL.onClick, ()=>{});
				EventDelegate.Set(buttonTrigR.onClick, ()=>{});
				EventDelegate.Set(buttonTrigC.onClick, ()=>{});
				state = eSTATE.CLOSE_ANIM;
				// ExecMask(true) here pairs with the ExecMask(false) call made when an opening
				// animation ends.
				dunUIAction.ExecMask( true );
				break;
				
			case eSTATE.CLOSE_ANIM:
				if (IsPlayingWindowAnim() == false ) {
					// explainGo is deactivated here, and OpenExplanation reactivates it through
					// SetObjectActive.
					cmnUITutorialWindowBase.explainGo.SetActive(false);
					state = eSTATE.STANBY;
					
					// The callback is cleared before it runs, so it fires once per
					// SetCallbackClose. It is called after the state is STANBY, so it may reopen
					// the window and set a new one.
					if(_callbackClose != null)
					{
						OnClick callbackClose = _callbackClose;
						_callbackClose = null;
						callbackClose();
					}
				}
				break;
			default: {
				break;
			}
		}
	}
	
	//-------------------------------------------------------------
	// 終了時に呼ばれる ※１回だけ
	//-------------------------------------------------------------
	void OnDestroy () {
		if( this != _instance ) return;
		cmnUITutorialWindowBase.UnLoadPrefab();
		
		Debug.Log( this.name + " OnDestroy" );
		
		if( null != _instance ) { 
			_instance = null;
			Debug.Log( "Clear " + this.name + "._instance" );
		}
	}
	
	//-------------------------------------------------------------
	//TutorialPagePatternTableIDからTutorialPageTableのMesIdを取り出し、displayImageから画像リソースを取り出し
	//-------------------------------------------------------------
	/// <summary>
	/// チュートリアル説明ウィンドウを開く
	/// </summary>
	/// <returns><c>true</c>, if explanation was opend, <c>false</c> otherwise.</returns>
	/// <param name="TutorialPagePatternTableID">Tutorial page pattern table I.</param>
	public bool OpenExplanation(int TutorialPagePatternTableID){
		var tutorialPagePatternTable = bsSingleton<gdTableHolder>.Instance.TutorialPagePattern;
		var tutorialPagePatternTableItem = tutorialPagePatternTable.Item(TutorialPagePatternTableID);
		var stringDLTable = bsSingleton<gdTableHolder>.Instance.StringDl;
		// The title string comes from the pattern's m_titleId and is looked up before the page
		// loop.
		var stringDLCaptionTableItem = stringDLTable.Item(tutorialPagePatternTableItem.m_titleId);
		var tutorialPageTable = bsSingleton<gdTableHolder>.Instance.TutorialPage;
		
		var list = new List<tagExplanationInfo>();
		// Reads at most five pages, from m_id00 to m_id04 in order, and the first ID of zero or
		// less ends the list. For example, IDs 12, 13, 0, 20, 21 give two pages, 12 and 13.
		for (int i=0;i<5;i++){
			int tempPageID = -1;
			switch(i){
			case 0:
				tempPageID = tutorialPagePatternTableItem.m_id00;break;
			case 1:
				tempPageID = tutorialPagePatternTableItem.m_id01;break;
			case 2:
				tempPageID = tutorialPagePatternTableItem.m_id02;break;
			case 3:
				tempPageID = tutorialPagePatternTableItem.m_id03;break;
			case 4:
				tempPageID = tutorialPagePatternTableItem.m_id04;break;
			}
			if (tempPageID <= 0){
				break;
			}
			var tutorialPageEntry = tutorialPageTable.Item(tempPageID);
			var stringDLItem = stringDLTable.Item(tutorialPageEntry.m_mesId);
			
			// Each page pairs its screenshot resource ID with the m_strA0 text of its m_mesId
			// string entry.
			var infoEntry = new tagExplanationInfo(tutorialPageEntry.m_screenShotId,stringDLItem.m_strA0);
			list.Add (infoEntry);
		}
		
		// The inner call's result is not passed on, so this overload returns true even when the
		// window was not in STANBY.
		OpenExplanation(stringDLCaptionTableItem.m_strA0,ref list);
		return true;
	}
	
	/// <summary>
	/// チュートリアル説明ウィンドウを開く
	/// </summary>
	/// <returns><c>true</c>, if explanation was opend, <c>false</c> otherwise.</returns>
	/// <param name="strCaption">String caption.</param>
	/// <param name="_dataList">Data list.</param>
	public bool OpenExplanation( string strCaption , ref List<tagExplanationInfo> _dataList ){
		// Only opens from STANBY. A call while opening, open or closing logs and returns false.
		if( state != eSTATE.STANBY ){
			Debug.Log( "Error ウィンドウをオープンできない" );
			return false;
		}
		
		// The list object is stored by reference, so later changes the caller makes to its
		// contents show up when paging.
		dataList = _dataList;
		currentDataIndex = 0;
		// explainGo is made active before its labels and texture are filled.
		cmnUIVisibleCtrl.SetObjectActive(cmnUITutorialWindowBase.explainGo);
		
		state = eSTATE.OPEN_REQUEST;

		SetTitle( strCaption );
		
		SetPageData( currentDataIndex );

		// EventDelegate.Set replaces any earlier handler on each trigger, so reopening does not
		// stack handlers. Left and right step the page by -1 and +1, and the centre button asks to
		// close.
		EventDelegate.Set(buttonTrigL.onClick, () => {
			MvItemUtil.CityItemUtil.PlaySE_TAP_SMALL();
			this.ButtonClick_Callback(-1);
		});
		EventDelegate.Set(buttonTrigR.onClick, () => {
			MvItemUtil.CityItemUtil.PlaySE_TAP_SMALL();
			this.ButtonClick_Callback(+1);
		});
		EventDelegate.Set(buttonTrigC.onClick, () => {
			MvItemUtil.CityItemUtil.PlaySE_TAP_SMALL();
			this.CloseExplanation();
		});
		
		// A zero step redraws page 0 and sets the arrows for it. With one page both arrows hide;
		// with several, only the right one shows.
		ButtonClick_Callback(0);
		
		cmnUIVisibleCtrl.StartTween(mes_winGo,null,false,false); 
		
		return true;
	}
	
	// ページの設定をする
	private void SetPageData(int index)
	{
		SetCaption(dataList[index].text);
		// The counter is 1-based, so index 0 of three pages reads 1/3.
		SetPage(index + 1, dataList.Count);
		// CGの表示
		int texResId = dataList[index].texResId;
		// The screenshot is loaded synchronously, with SCENE scope, each time a page is shown.
		if (null != cgTexture) {
			var table = bsSingleton<gdTableHolder>.Instance.Resource.Item(texResId);
			cgTexture.mainTexture	= bsResourceManager.LoadSyncDownload<Texture>(texResId, gdAssetBundleHolder.SCOPE.SCENE);
		}
	}
	
	//-------------------------------------------------------------
	// 閉じるボタンが押下された
	//-------------------------------------------------------------
	public bool CloseExplanation(){
		// Only an open window can start closing, so btn_00 clicks during opening are ignored.
		if (state != eSTATE.NOMAL) {
			return false;
		}
		
		state = eSTATE.CLOSE_REQUESET;
		return true;		
	}
	
	//-------------------------------------------------------------
	//-------------------------------------------------------------
	private void BeginWindowAnim(bool bOpen){
		if( bOpen ){
		
			tweenAlpha.PlayForward();
			tweenScale.PlayForward();
			
		}else{
		
			tweenAlpha.PlayReverse();
			tweenScale.PlayReverse();	
		}
	}
	
	private bool IsPlayingWindowAnim(){
	
		if( tweenAlpha.enabled ){
			return true;	
		}
		
		if( tweenScale.enabled ){
			return true;	
		}
		
		return false;
	}

	//-------------------------------------------------------------
	// タイトル
	//-------------------------------------------------------------
	public void SetTitle( string msg ) {
		titleCaptionLabel.text = msg;
	}

	//-------------------------------------------------------------
	// ページ数表示
	//-------------------------------------------------------------
	public void SetPage( int now , int total){
		pageLabel.text = now.ToString() + "/" + total.ToString();
	}

	//-------------------------------------------------------------
	// チュートリアル本文
	//-------------------------------------------------------------
	public void SetCaption( string str ){
		captionLabel.text = str;
	}

	private IEnumerator RoutineWaitInitialize( cmnUIDialog dialog ) {

		Debug.Log( "RoutineWaitInitialize start" );

		// Used as a coroutine, this polls once per frame until the dialog's result is no longer
		// NONE.
		while( dialog.GetResult() == cmnUIDialog.eRESULT.NONE ) {
			yield return null;
		}

		Debug.Log( "RoutineWaitInitialize end" );
	}
	
	private void ButtonClick_Callback( int incNum ){

		currentDataIndex += incNum;
		// The end flags come from the unclamped index, so stepping past either end still counts as
		// being at that end.
		bool isFirst = (currentDataIndex<=0);
		bool isLast  = (currentDataIndex>=dataList.Count-1);

		SetButtonEnable( buttonLGo , !isFirst );
		SetButtonEnable( buttonRGo , !isLast  );
		
		// With three pages at index 2, +1 gives 3. isLast is true, so the right arrow hides, and
		// the clamp brings the index back to 2. From index 0, -1 gives -1, isFirst is true and the
		// index clamps to 0.
		currentDataIndex = Mathf.Clamp( currentDataIndex , 0 , dataList.Count-1 );
		
		SetPageData( currentDataIndex );
	}
	
	private void SetButtonEnable(GameObject go,bool flag){
		// A missing button is skipped. An arrow that cannot be used is hidden rather than greyed.
		if( null == go ) return;
		go.SetActive( flag );
	}
	
}
