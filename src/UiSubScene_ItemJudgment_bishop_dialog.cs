using System.Collections;
using UnityEngine;

public sealed class UiSubScene_ItemJudgment_bishop_dialog : UiSubScene_Base
{
	//secritnetから帰ってくる時にcallbackを使っている処理で、その時はもう次のSEQに移った後なので
    //クラス内で通信のsccessのみ保存する
    private bool CallBack_cmnNet_success;

    public struct tagInputParam
    {
        public long item_id ;
        public gdUserDataCommon.Item.TYPE type;
        public string name;
        public long chara_id;
        public string charaName;

        public tagInputParam(
            long item_id
            , gdUserDataCommon.Item.TYPE type
            , string name
            , long chara_id
            , string charaName
            )
        {
            this.item_id  = item_id;
            this.type     = type;
            this.name     = name;
            this.chara_id = chara_id;
            this.charaName= charaName;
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
        string strMes1 = cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_Item_Judgment_bishop); //「{0}を{1}に鑑定しますか？」
        string msg = string.Format(strMes1, ItemData.name, ItemData.charaName);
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
            yield break;
        }

        Debug.Log("キャラで鑑定:" + ItemData.name + " キャラ名=" + ItemData.charaName);

        //通信鑑定 ItemJudgmentProtocol
        bsNetReqItemJudgment.ItemData inputParam = new bsNetReqItemJudgment.ItemData();
        inputParam.item_id = ItemData.item_id;
        inputParam.gold = 0;
        inputParam.chara_id = ItemData.chara_id;

        //鑑定を試みる前のデータ取得
        gdUserDataCommon.Item.Element beforeElement = GetItemElement(new MvItemUtil.CityItemUtil.tagUserItemKey(ItemData.type, inputParam.item_id));
        int beforeStatus = beforeElement.m_status;

        Debug.Log("アイテムID " + inputParam.item_id + " ゴールド " + inputParam.gold + " キャラId " + inputParam.chara_id);
        CallBack_cmnNet_success = false;
        cmnNetItemJudgment request = new cmnNetItemJudgment(CallBack_cmnNet, inputParam, ItemData.type);
        while (request.IsFinished() == false)
        {
            yield return null;
        }
        if (request.IsChangeScene())
        {
            request.ChangeDefaultScene();
            yield break;
        }

        cmnNetBase.RESULT result = request.Result;
        Debug.Log("zendaza キャラで鑑定の処理が完了。result= " + result.ToString());

        if (CallBack_cmnNet_success == false)
        {
            Debug.Log("Error処理に失敗した");
            m_state = eSTATE.CLOSE;
            yield break;
        }
        switch (result)
        {
            case cmnNetBase.RESULT.SUCCESS:
                //鑑定後のデータ取得
                gdUserDataCommon.Item.Element AfterElement = GetItemElement(new MvItemUtil.CityItemUtil.tagUserItemKey(ItemData.type, inputParam.item_id));
                int afterStatus = AfterElement.m_status;
                //皆伝前後のステータス同じだったら失敗してる
                bool bKanteiMiss = (beforeStatus == afterStatus);
                string msg2 = string.Empty;
                if (bKanteiMiss)
                {//失敗
                    msg2 = cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_Item_Judgment_bishop_Failure);
                    SetItemKanteiSippaiFlag(new MvItemUtil.CityItemUtil.tagUserItemKey(ItemData.type, inputParam.item_id));
                }
                else
                {//鑑定完了した
#if true
                    //DB値更新
                    SetItemKanteiSeikouFlag(new MvItemUtil.CityItemUtil.tagUserItemKey(ItemData.type, inputParam.item_id));
#endif
                    string strSuccess = cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_Item_Judgment_bishop_Sccess);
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

                    msg2 = string.Format(strSuccess, ItemData.charaName, ItemData.name, name);
                }
                cmnUIDialogCtrl.GetInstance().OpenDialog(cmnUIDialog.eTYPE.OK, msg2, false);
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

    private gdUserDataCommon.Item.Element GetItemElement(MvItemUtil.CityItemUtil.tagUserItemKey key)
    {
        gdUserDataCommon.Item.Element retElement = null;
        foreach (gdUserDataCommon.Item.Element element in bsSingleton<gdUserData>.Instance.Common.ItemInfo.m_storage)
        {
            if (element.m_dbId == key.dbId && element.m_type == key.type)
            {
                retElement = element;
                return retElement;
            }
        }
        foreach (gdUserDataCommon.Item.Element element in bsSingleton<gdUserData>.Instance.Common.ItemInfo.m_carry)
        {
            if (element.m_dbId == key.dbId && element.m_type == key.type)
            {
                retElement = element;
                return retElement;
            }
        }

        Debug.LogError("not found dbid=" + key.dbId);
        return retElement;
    }

    private void SetItemKanteiSippaiFlag(MvItemUtil.CityItemUtil.tagUserItemKey key)
    {
        int targetStatus = gdUserDataCommon.Item.MakeStatus(false, false, true);
        foreach (gdUserDataCommon.Item.Element element in bsSingleton<gdUserData>.Instance.Common.ItemInfo.m_storage)
        {
            if (element.m_dbId == key.dbId && element.m_type == key.type)
            {
                element.m_status |= targetStatus;
                //関数コールを足す
                SetOriginalData(key.dbId, element.m_status);
                return;
            }
        }
        foreach (gdUserDataCommon.Item.Element element in bsSingleton<gdUserData>.Instance.Common.ItemInfo.m_carry)
        {
            if (element.m_dbId == key.dbId && element.m_type == key.type)
            {
                element.m_status |= targetStatus;
                //関数コールを足す
                SetOriginalData(key.dbId, element.m_status);
                return;
            }
        }
        Debug.LogError("not found dbid=" + key.dbId);
        return;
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
