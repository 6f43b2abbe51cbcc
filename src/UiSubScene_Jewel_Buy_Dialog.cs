/*
 * Runs one jewel purchase as a coroutine: a buy confirmation dialog, then a network purchase, then
 * the result message. Awake clears m_bFinish, Update_open moves straight to NORMAL, and the
 * coroutine sets CLOSE on cancel or when done. Update_close then sets m_bFinish, which the list
 * screen polls before destroying this component. If the purchase reports a scene change, the
 * coroutine hands off to ChangeDefaultScene and does not set CLOSE.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// 購入ウィンドウ
/// </summary>
public sealed class UiSubScene_Jewel_Buy_dialog : UiSubScene_Base
{
	private void Awake()
	{
		this.m_bFinish = false;
	}

	private void Start()
	{
	}

	protected override void Update_open()
	{
		this.m_state = UiSubScene_Base.eSTATE.NORMAL;
	}

	protected override void Update_normal()
	{
	}

	protected override void Update_close()
	{
		this.m_bFinish = true;
	}

	//最初に呼び出してからコルーチン実施
	public void funcItemSelectNumWindow(UiSubScene_Jewel_Buy.JewelItem ItemData)
	{
		// Started by name, with ItemData passed as the coroutine's single argument.
		base.StartCoroutine("Routine_ItemSelectNumWindow", ItemData);
	}

	/// <summary>
	/// 購入する所持ジュエル選択ウィンドウ作成処理
	/// </summary>
	private IEnumerator Routine_ItemSelectNumWindow(UiSubScene_Jewel_Buy.JewelItem ItemData)
	{
	
		//データから文字を生成
		string strMes1 = cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_Item_SelectNumWindow_Mes1);
		string strMes2 = cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_Item_SelectNumWindow_Mes2);
		string strMes3 = cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_JewelBuy_Caution_Mes);
		// Message lines: the name formatted into Mes1, then the price, the yen unit and the
		// caution text.
		string strMsg = string.Format(strMes1, ItemData.name) + "\n" 
			+ MvItemUtil.CityItemUtil.NumberToString(ItemData.price) + "\n"
			+ MvItemUtil.CityItemUtil.CurrencyUnit_Yen
			+ "\n" + strMes3;

		// ダイアログ背景を変更する
		if( null != cmnUIWizJewelWindow.GetInstance()
		 && null != cmnUIWizJewelWindow.GetInstance().dialog_e_Bk_Go )
		{
			// The dialog background is swapped only when the wiz jewel window and its
			// dialog_e_Bk_Go both exist.
			cmnUIDialog.GetInstance().SetBK(cmnUIWizJewelWindow.GetInstance().dialog_e_Bk_Go);
		}

		cmnUIDialogCtrl.GetInstance().OpenDialog(cmnUIDialog.eTYPE.BUY, strMsg, false);

		//押下待ち
		while(cmnUIDialog.GetInstance().GetResult()<=cmnUIDialog.eRESULT.NONE){
			yield return null;
		}
		
		cmnUIDialog.eRESULT retId = cmnUIDialog.GetInstance().GetResult();
		
		// Any result other than RIGHT counts as cancel: the state goes to CLOSE and nothing is
		// bought.
		if(cmnUIDialog.eRESULT.RIGHT != retId ){
			//キャンセルの場合そのまま戻る
	        m_state  = eSTATE.CLOSE;
			yield break;
		}

        Debug.Log( "ジュエル購入:" + ItemData.name + ", jewel=" + ItemData.price + " productID=" + ItemData.m_productId);

		//ジュエル購入済みの場合は、苗字登録済なども判定できるが、UI側で参照するデータが面倒なということで、
		//サーバ側での判定に任せている

        // 購入中の表示
        cmnUIVisibleCtrl.SetTransparentMask(true);

        // The transparent mask stays up while this request runs; IsFinished is polled once a
        // frame.
        cmnNetPurchase coNetwork = new cmnNetPurchase(null, ItemData.m_productId, false);
        while ( !(coNetwork.IsFinished( )) ){
            yield return null;
        }

        // 上にmessageがすべて表示されていた場合は、次を表示しない
        while (cmnUIDialogCtrl.GetInstance().IsOpenDialog()){
            Debug.Log( "ウィンドウ状態:" + cmnUIDialogCtrl.GetInstance().IsOpenDialog());
            yield return null;
        }

		// 表示を消す
        cmnUIVisibleCtrl.SetTransparentMask(false);
        
		// On a scene change the coroutine ends here, without setting CLOSE.
		if( coNetwork.IsChangeScene( ) )
		{
			coNetwork.ChangeDefaultScene( );
			yield break;
		}

		cmnNetBase.RESULT ret = coNetwork.Result;
        Debug.Log( "dev アイテム購入の処理が完了。result= " + ret);

        switch( ret ){
            // Only SUCCESS shows the done message, plays the money sound and refreshes the header
            // state. Other results go on directly to the final wait.
            case cmnNetBase.RESULT.SUCCESS:
			string strMsgOk = string.Format(strMes2, ItemData.name);
			cmnUIDialogCtrl.GetInstance().OpenDialog(cmnUIDialog.eTYPE.NONE, strMsgOk, false);
			MvItemUtil.CityItemUtil.PlaySE_MONEY();
			if (null != cityUIHeader.GetInstance ()) {
				cityUIHeader.GetInstance ().UpdateState ();
			}
            break;
            default:
            break;
        }
        
		//上にすべてのmessageが表示されていた場合は、次を表示しない
		while(cmnUIDialogCtrl.GetInstance().IsOpenDialog()){
                        Debug.Log( "ウィンドウ状態:" + cmnUIDialogCtrl.GetInstance().IsOpenDialog());
			yield return null;
		}
		
        m_state  = eSTATE.CLOSE;
    }

}
