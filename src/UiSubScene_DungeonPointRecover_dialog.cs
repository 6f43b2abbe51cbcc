/*
 * Handles buying a dungeon point recovery paid in jewels (RG). funcItemSelectNumWindow starts a
 * coroutine that shows a shortage, already-full or buy dialog and waits for the answer. With
 * UseCommonWindow set, a shortage can lead to the jewel purchase window. The coroutine then locks
 * input, sends the purchase request and waits for it. CallBack_cmnNet records success and restores
 * the saved input restriction. The coroutine ends the scene by setting m_state to CLOSE, which
 * IsClose reports.
 */
using System.Collections;
using UnityEngine;

/// <summary>
/// ダンジョン回復管理
/// </summary>
public sealed class UiSubScene_DungeonPointRecover_dialog : UiSubScene_Base
{
	// 共通ウィンドウを常に使う
	public bool UseCommonWindow;
	/// <summary>
	/// _is_mask and _rect_mask keep the UICamera input restriction that was in force before the
	/// request, so the callback can put it back.
	/// </summary>
	protected bool _is_mask;
	/// <summary>
	/// Cleared before each request and set only by CallBack_cmnNet, so it stays false if the
	/// response never arrives through the callback.
	/// </summary>
	private bool CallBack_cmnNet_success;
	protected Vector4 _rect_mask = Vector4.zero;

	// 物品の詳細情報
	public struct tagInputParam
	{
		public string	name;					// 物品の名前
		public int		price;					// 物品の値段

		public tagInputParam( string name, int price )
		{
			this.name	= name;
			this.price	= price;
		}
	}

	#region 初期化/更新
	private void Awake()
	{
		// m_bFinish stays false until Update_close runs.
		m_bFinish = false;
	}

	private void Start()
	{
	}

	protected override void Update_open()
	{
		// No opening animation is run; the first open update moves straight to NORMAL.
		m_state = eSTATE.NORMAL;
	}

	protected override void Update_normal()
	{
	}

	protected override void Update_close()
	{
		m_bFinish = true;
	}
	#endregion

	#region ボルタック商品 個数指定ウィンドウ

	/// <summary>
	/// 決定時に物品のデータウィンドウを呼びだします
	/// </summary>
	/// <param name="ItemData"></param>
	public void funcItemSelectNumWindow( tagInputParam ItemData )
	{
		// The coroutine is started by its name string, so renaming Routine_ItemSelectNumWindow
		// breaks this call.
		StartCoroutine( "Routine_ItemSelectNumWindow", ItemData );
	}
	
	/// <summary>
	/// 物品のデータウィンドウ
	/// </summary>
	/// <param name="ItemData">物品の名前と値段</param>
	/// <returns></returns>
	private IEnumerator Routine_ItemSelectNumWindow( tagInputParam ItemData )
	{
		// 表示文字列の取得
		string strErrorMes1 = cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_ScountErrorMsg00 );
		string strMes2 = cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_Item_SelectNumWindow_Mes2 );
		string strErrorMes2 = cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_Item_SelectNumWindow_ErrorMes2 );

		// ダンジョンポイント回復が既に満タンかどうかを確認
		bool bNowDpMax = MvItemUtil.CityItemUtil.IsDpMax();
		// リアルマネーが足りているか確認
		bool bShortageRG = ItemData.price > bsSingleton<gdUserData>.Instance.Common.Jewel;

		// Windowを開く
		if( false == UseCommonWindow && bShortageRG )
		{	// リアルマネー不足時はエラー表示
			// With UseCommonWindow off, a shortage ends at this error dialog. With it on, the buy
			// dialog is shown and the shortage is handled after the player confirms.
			string msg = strErrorMes1;
			cmnUIDialogCtrl.GetInstance().OpenDialog( cmnUIDialog.eTYPE.OK, msg, false );
		}
		else if( bNowDpMax )
		{	// 溢れている場合は溢れているというウィンドウ
			string msg = strErrorMes2;
			cmnUIDialogCtrl.GetInstance().OpenDialog( cmnUIDialog.eTYPE.OK, msg, false );
		}
		else
		{	// RG消費して回復する商品。
		
			// The confirmation text puts the name, the formatted price and the RG unit string on
			// three lines.
			string msg = ItemData.name + "\n" + MvItemUtil.CityItemUtil.NumberToString( ItemData.price ) + "\n" + MvItemUtil.CityItemUtil.GetCurrencyUnitString( Table.eBoltacItemListTable_Currency.RG );
			cmnUIDialogCtrl.GetInstance().OpenDialog( cmnUIDialog.eTYPE.BUY, msg, false );
		}

		// 回答まで待つ
		while( ( cmnUIDialog.GetInstance().GetResult() <= cmnUIDialog.eRESULT.NULL) )
		{
			yield return null;
		}
		
		var retId = cmnUIDialog.GetInstance().GetResult();

		// Any result other than RIGHT closes the scene without buying.
		if( retId != cmnUIDialog.eRESULT.RIGHT )
		{
			m_state = eSTATE.CLOSE;
			yield break;
		}
		
		Debug.Log("ダンジョンポイント回復 購入:" + ItemData.name + " jewel=" + ItemData.price );
		// RG不足のために購入できない
		if( UseCommonWindow && bShortageRG )
		{
			cmnUIDialogCtrl.GetInstance().OpenModalDialog(
				cmnUIDialog.eTYPE.OK,
				cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_Dungeon_Msg_WJ_Shortage ),
				false );
			
			while( ( cmnUIDialog.GetInstance().GetResult() <= cmnUIDialog.eRESULT.NULL) )
			{
				yield return null;
			}
			
			// 再確認
			cmnUIDialogCtrl.GetInstance().OpenModalDialog(
				cmnUIDialog.eTYPE.NOYES,
				cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_Dungeon_Msg_WJ_Shortage2 ),
				false );
			
			while( ( cmnUIDialog.GetInstance().GetResult() <= cmnUIDialog.eRESULT.NULL) )
			{
				yield return null;
			}
			
			// 「はい」「いいえ」後処理
			if( cmnUIDialog.GetInstance().GetResult() == cmnUIDialog.eRESULT.RIGHT )
			{
				// A temporary child GameObject hosts the jewel window; the component and the
				// object are both destroyed once the window reports closed.
				GameObject go = new GameObject();
				go.transform.parent = this.gameObject.transform;
				go.transform.localScale = Vector3.one;
				go.transform.localPosition = Vector3.zero;
				
				cmnUIWizJewelWindow wnd = go.AddComponent<cmnUIWizJewelWindow>();
				wnd.OpenExplanation();
				
				while( !wnd.IsClose() ) 	yield return null;
				
				Destroy( wnd );
				go.transform.parent = null;
				Destroy( go );
			}
			
			// The balance is read again because the jewel window may have changed it; if it is
			// still short the scene closes without a request.
			bShortageRG = ItemData.price > bsSingleton<gdUserData>.Instance.Common.Jewel;
			if( bShortageRG )
			{
				m_state = eSTATE.CLOSE;
				yield break;
			}
		}
		
		// 通信時は操作を禁止する
		_is_mask = UICamera.enableInputRestrict;
		// The current restriction is copied before input is locked with a zero rectangle;
		// CallBack_cmnNet restores the copy.
		_rect_mask = new Vector4( UICamera.mInputRestrict.x, UICamera.mInputRestrict.y, UICamera.mInputRestrict.z, UICamera.mInputRestrict.w );
		UICamera.enableInputRestrict = true;
		UICamera.mInputRestrict = Vector4.zero;
		
		// ダンジョンポイント回復の購入通信
		CallBack_cmnNet_success = false;
		var cmnNetObj = new cmnNetDungeonPointRecover( CallBack_cmnNet,  ItemData.price );
		while( ! cmnNetObj.IsFinished() ) yield return null;
		
		// 強制シーン切り替え
		if( cmnNetObj.IsChangeScene() ) {
			// On a forced scene change the coroutine stops without setting CLOSE.
			cmnNetObj.ChangeDefaultScene();
			yield break;
		}
		
		// The flag is true only when the callback saw a header result of 1.
		if( ! CallBack_cmnNet_success ) {
			Debug.Log("Error処理に失敗した");
			m_state = eSTATE.CLOSE;
			yield break;
		}
		
		cmnNetBase.RESULT result =  cmnNetObj.Result;
		Debug.Log("devuser ダンジョンポイント回復 購入の処理が完了。result= " + result.ToString() );
		
		switch( result )
		{
		// Only SUCCESS shows the success dialog, plays the OK sound and refreshes the header here;
		// other results fall through to the wait and close.
		case cmnNetBase.RESULT.SUCCESS:
			// 通常時は、ウィンドウで成功通知、ウィンドウを終了する
			string s = cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_Item_LcRecover_Sccess );
			cmnUIDialogCtrl.GetInstance().OpenDialog( cmnUIDialog.eTYPE.NONE, s, false );		// 購入できました
			
			MvItemUtil.CityItemUtil.PlaySE_OK();

			cityUIHeader.GetInstance().UpdateState();
			break;
		}
		
		// ウィンドウを閉じるまで待つ
		while( cmnUIDialogCtrl.GetInstance().IsOpenDialog() )
		{
			Debug.Log("ウィンドウ状態:" + cmnUIDialogCtrl.GetInstance().IsOpenDialog() );
			yield return null;
		}
		// Refreshed again so every path that reaches this point updates the header after the
		// dialog closes.
		cityUIHeader.GetInstance().UpdateState();
		m_state = eSTATE.CLOSE;
	}

	/// <summary>
	/// RG使用で回復 購入時に表示されるウィンドウのレスポンス
	/// </summary>
	/// <param name="result"></param>
	/// <returns></returns>
	private bool CallBack_cmnNet( DungeonPointRecoverResultProtocol result )
	{
		// Success means a header result of exactly 1; input is restored whatever the result.
		CallBack_cmnNet_success = ( 1 == result.header.result );
		// 操作を再開する
		UICamera.enableInputRestrict = _is_mask;
		UICamera.mInputRestrict = new Vector4( _rect_mask.x, _rect_mask.y, _rect_mask.z, _rect_mask.w );

		// The callback returns true for every response.
		return true;
	}
	

	public bool IsClose()
	{
		// Callers poll this to learn that the purchase flow has finished.
		bool ret = ( m_state == eSTATE.CLOSE );
		
		return ret;
	}

	#endregion
}
