using System.Collections;
using UnityEngine;

public sealed class UiSubScene_ItemJudgment_dialog : UiSubScene_Base
{
	//secritnetから帰ってくる時にcallbackを使っている処理で、その時はもう次のSEQに移った後なので
    //クラス内で通信のsccessのみ保存する
    private bool CallBack_cmnNet_success;

    public struct tagInputParam
    {
        public long item_id ;
        public gdUserDataCommon.Item.TYPE type;
        public string name;
        public int appraisalFee;

        public tagInputParam(
            long item_id
            , gdUserDataCommon.Item.TYPE type
            , string name
            , int price
            )
        {
            this.item_id      = item_id;
            this.type         = type;
            this.name         = name;
            this.appraisalFee = price;
        }
    }
	
    //secritnetから帰ってくる時にcallbackを使っている処理
    private bool CallBack_cmnNet(ItemJudgmentResultProtocol result)
    {
        CallBack_cmnNet_success = (result.header.result == 1);
        return true;
    }


	
    private void Awake()
    {
        m_bFinish = false;
    }
	
    // Use this for initialization
    private void Start()
    {
    }

    protected override void Update_open()
    {
        m_state = eSTATE.NORMAL;
    }

    protected override void Update_normal()
    {
    }

    protected override void Update_close()
    {
        m_bFinish = true;
    }

    public void funcItemSelectNumWindow(tagInputParam ItemData )
    {
        base.StartCoroutine("Routine_ItemSelectNumWindow", ItemData);
    }

    private IEnumerator Routine_ItemSelectNumWindow(tagInputParam ItemData)
    {
        string strErrorMes1 = cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_Item_Judgment_G_ErrorMes1); //「所持金額が足りません。」
        string strMes1      = cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_Item_Judgment_G_Mes1); //「{0}を{1}Gで鑑定しますか？」
        string strSuccess   = cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_Item_Judgment_G_Success);//「パーティー{0}の\n\n{1}が皆伝しました！」

        string msg = string.Format(strMes1, ItemData.name, ItemData.appraisalFee);
        cmnUIDialogCtrl.GetInstance().OpenDialog(cmnUIDialog.eTYPE.NOYES, msg, false);
        while (((int)cmnUIDialog.GetInstance().GetResult()) <= 1)//選択されるまで待つ
        {
            yield return null;
        }
        //がどっちが選択されたか
        cmnUIDialog.eRESULT retId = cmnUIDialog.GetInstance().GetResult();
        if (retId != cmnUIDialog.eRESULT.RIGHT)//左右逆だが仕方ない
        {//キャンセルを選んでいたら
            m_state = eSTATE.CLOSE;
            MvItemUtil.CityItemUtil.PlaySE_CANCEL();
            yield break;
        }

        bool bError = (ItemData.appraisalFee > bsSingleton<gdUserData>.Instance.Common.GoldWallet);
        string errorMsg = strErrorMes1;
        if (bError == true)
        {
            //エラーが出たらOKボタンだけ
            cmnUIDialogCtrl.GetInstance().OpenDialog(cmnUIDialog.eTYPE.OK, errorMsg, false);
            while (((int)cmnUIDialog.GetInstance().GetResult()) <= 1)//選択されるまで待つ
            {
                yield return null;
            }
            m_state = eSTATE.CLOSE;
            MvItemUtil.CityItemUtil.PlaySE_CANCEL();
            yield break;
        }

        Debug.Log("お金で鑑定:" + ItemData.name + " 鑑定額=" + ItemData.appraisalFee);


        //通信鑑定 ItemJudgmentProtocol
        bsNetReqItemJudgment.ItemData inputParam = new bsNetReqItemJudgment.ItemData();
        inputParam.item_id = ItemData.item_id;
        inputParam.gold = ItemData.appraisalFee;
        inputParam.chara_id = -1;


        Debug.Log("アイテムID " + inputParam.item_id + " ゴールド " + inputParam.gold + " キャラId " + inputParam.chara_id);
        CallBack_cmnNet_success = false;
        cmnNetItemJudgment request = new cmnNetItemJudgment(CallBack_cmnNet, inputParam,ItemData.type);
        while (request.IsFinished() == false)
        {
            yield return null;
        }
        if (request.IsChangeScene())
        {
            request.ChangeDefaultScene();
            yield break;
        }
        if (CallBack_cmnNet_success == false)
        {
            Debug.Log("Error処理に失敗した");
            m_state = eSTATE.CLOSE;
            yield break;
        }
        cmnNetBase.RESULT result = request.Result;
        Debug.Log("zendaza お金で鑑定の処理が完了。result= " + result.ToString());

        switch (result)
        {
            case cmnNetBase.RESULT.SUCCESS:
#if true
                //DB値更新
                SetItemKanteiSeikouFlag(new MvItemUtil.CityItemUtil.tagUserItemKey(ItemData.type, inputParam.item_id));
#endif
                int tmpId = MvItemUtil.CityItemUtil.ConvDbIdToItemId(new MvItemUtil.CityItemUtil.tagUserItemKey(ItemData.type, inputParam.item_id));
                string name = string.Empty;
                if (ItemData.type == gdUserDataCommon.Item.TYPE.ITEM)
                {
                    name = MvItemUtil.CityItemUtil.ConvItemName(tmpId);
                }
                else if (ItemData.type == gdUserDataCommon.Item.TYPE.WEAPON)
                {
                    name = MvItemUtil.CityItemUtil.ConvWeaponName(tmpId);
                }
                else if (ItemData.type == gdUserDataCommon.Item.TYPE.SHIELD)
                {
                    name = MvItemUtil.CityItemUtil.ConvShieldName(tmpId);
                }

                msg = string.Format(strSuccess, ItemData.name, name);
                cmnUIDialogCtrl.GetInstance().OpenDialog(cmnUIDialog.eTYPE.OK, msg, false);
                MvItemUtil.CityItemUtil.PlaySE_OK();
                cityUIHeader.GetInstance().UpdateState();
                break;
            case cmnNetBase.RESULT.FAIL:
                break;
            case cmnNetBase.RESULT.ERROR:
                break;
        }

        while (cmnUIDialogCtrl.GetInstance().IsOpenDialog() == true)
        {
            yield return null;
        }

        //DB値ではなく描画で値を表示しているところがあるので描画の値も更新する
        cityUIHeader.GetInstance().UpdateState();
        GameObject rootGo = GameObject.Find("_gui2D");
        GameObject targetGo = bsExtensionGameObject.FindInChildren(rootGo, "CurrentSubScene");
        UiSubScene_Item_tidy parentScript = targetGo.GetComponent<UiSubScene_Item_tidy>();

        parentScript.ResetJudgedItemDisplay(new MvItemUtil.CityItemUtil.tagUserItemKey(ItemData.type, inputParam.item_id));
        

        m_state = eSTATE.CLOSE;
    }


    private void SetItemKanteiSeikouFlag(MvItemUtil.CityItemUtil.tagUserItemKey key)
    {
        int targetStatus = gdUserDataCommon.Item.MakeStatus(false, true, true);
        foreach (gdUserDataCommon.Item.Element element in bsSingleton<gdUserData>.Instance.Common.ItemInfo.m_storage)
        {
            if (element.m_dbId == key.dbId && element.m_type == key.type)
            {
                element.m_status &= targetStatus;
                //関数コールを足す
                SetOriginalData(key.dbId, element.m_status);
                return;
            }
        }
        foreach (gdUserDataCommon.Item.Element element in bsSingleton<gdUserData>.Instance.Common.ItemInfo.m_carry)
        {
            if (element.m_dbId == key.dbId && element.m_type == key.type)
            {
                element.m_status &= targetStatus;
                //関数コールを足す
                SetOriginalData(key.dbId, element.m_status);
                return;
            }
        }
        Debug.LogError("not found dbid=" + key.dbId);
        return;
    }

    private void SetOriginalData(long dbId, int status)
    {
        GameObject rootGo = GameObject.Find("_gui2D");
        if (null == rootGo)
        {
            return;
        }
        string baseName = "item_tidy_list_controller";
        GameObject listGo = bsExtensionGameObject.FindInChildren(rootGo, baseName);
        if (null == listGo)
        {
            return;
        }
        UiInfiniteListController listController = listGo.GetComponent<UiInfiniteListController>();
        if (null == listController)
        {
            return;
        }
        InfiniteListPopulator populator = listController.GetInfiniteListPopulator();
        if (null == populator)
        {
            return;
        }

        for (int index = 0; index < populator.originalData.Count; index++)
        {
            InfiniteItemBehavior_Item_tidy.tagData cellData = (InfiniteItemBehavior_Item_tidy.tagData)populator.originalData[index];
            if (dbId != cellData.userItem.data.m_dbId)
            {
                continue;
            }
            Debug.Log("m_status 更新前:" + cellData.userItem.data.m_status + "更新後:" + status);
            cellData.userItem.data.m_status = status;
            int slotId = cellData.userItem.slotId;
            bool ret = MvItemUtil.CityItemUtil.makeItemParam(cellData.userItem.data, ref cellData.userItem, slotId);
            populator.originalData[index] = cellData;
        }
    }
}
