/*
 * Base for scene sections that drive NGUI screens; Update dispatches on m_state to Update_open,
 * Update_normal or Update_close, which subclasses override. The helpers build prefabs from
 * resource table ids and parent them under the object at the path formed from bs.gui2D and
 * bs.cam2D. When the static delGoList exists, they also record each new prefab in it. A loaded
 * screen's root is found by the m_KeyLabel of its table row. Load_Item_infor and
 * Load_item_shop_list assemble an item dialog by moving pieces out of newly built prefabs and
 * destroying what is left.
 */
using System.Collections.Generic;
using UnityEngine;

public abstract class UiSubScene_Base : MonoBehaviour
{
    //-----
	public enum eSTATE
	{
		NULL    = 0 ,            //無し
		OPEN    = 1,             //オープン
		NORMAL  = 2,             //通常
		CLOSE   = 3,             //クローズ
		MAX     = 4              //MAX
	}
	//-----
	public UiSubScene_Base m_nextSubScene;
	public bool			   m_bFinish;
    /// <summary>
    /// Starts in OPEN, so the first Update calls Update_open.
    /// </summary>
    protected eSTATE 	   m_state = eSTATE.OPEN;// 状態

    /// <summary>
    /// Shared by every instance; the loaders add to it only when it is non-null, and destroying any
    /// instance sets it back to null.
    /// </summary>
    public static List<GameObject> delGoList = null;

    void OnDestroy()
    {
        delGoList = null;
    }

	//
	void Awake()
	{
        m_nextSubScene=null;
	}

	//
	void  Start()
	{
        
	}

	protected virtual void Update()
	{
		// NULL and MAX fall to default and run nothing.
		switch( m_state )
		{
		case eSTATE.OPEN:
			Update_open();
			break;
		case eSTATE.NORMAL:
			Update_normal();
			break;
		case eSTATE.CLOSE:
			Update_close();
			break;
		default:
			break;
		}
	}

	//-----------------------

    protected virtual GameObject GetNguiRootGo( int eResourceTableId )
    {
        // Reads the resource table row to get m_KeyLabel, the name searched for beneath the GUI
        // camera object.
        Table.MvTable_ResourceTable.Param resourceTableParam = bsSingleton<gdTableHolder>.Instance.Resource.Item(eResourceTableId);

        GameObject guiGo = GameObject.Find( "/" + bs.gui2D + "/" + bs.cam2D);
        return bsExtensionGameObject.FindInChildren( guiGo, resourceTableParam.m_KeyLabel );
    }
    
    protected virtual bool CheckNguiResource( int eResourceTableId )
    {
        Table.MvTable_ResourceTable.Param resourceTableParam = bsSingleton<gdTableHolder>.Instance.Resource.Item(eResourceTableId);

        // True when an object named by the row's key label already exists beneath the GUI camera
        // object.
        if( null != GetNguiRootGo( eResourceTableId ) )
        {
            return true;
        }
        //---
        return false;
    }
    
    //---コンテナ登録
    protected virtual void LoadNguiResource( int eResourceTableId )
    {
        GameObject loadPrefab = cmnUIUtility.CreatePrefab( eResourceTableId, false );
        GameObject guiGo = GameObject.Find( "/" + bs.gui2D + "/" + bs.cam2D);
        // Parents the new instance under the GUI camera object and resets its scale to one.
        loadPrefab.transform.parent = guiGo.transform;
        loadPrefab.transform.localScale = Vector3.one;

        // Records the instance for bulk deletion only when the shared list has been created.
        if(null != delGoList)
        {
            delGoList.Add(loadPrefab);
        }
    }

    /// <summary>
    /// Same steps as LoadNguiResource, but returns the instance so the caller can edit it further.
    /// </summary>
    protected virtual GameObject LoadNguiResourceGO( int eResourceTableId ){
        GameObject loadPrefab = cmnUIUtility.CreatePrefab( eResourceTableId, false );
        GameObject guiGo = GameObject.Find( "/" + bs.gui2D + "/" + bs.cam2D);
        loadPrefab.transform.parent = guiGo.transform;
        loadPrefab.transform.localScale = Vector3.one;

        if(null != delGoList){
            delGoList.Add(loadPrefab);
        }

        return loadPrefab;
    }

    //---コンテナ登録，bk削除
    protected virtual void LoadNguiResourceWithDeleteBk( int eResourceTableId )
    {
        //コンテナ登録
        LoadNguiResource( eResourceTableId );
        
        //bk削除
        DeleteBkGo("/" + bs.gui2D + "/" + bs.cam2D);
    }
    
    protected virtual void DeleteBkGo( string strPath )
    {
        //bk削除
        GameObject guiGo = GameObject.Find( strPath );
        // Looks for item_dialog and then its child bk; bk is renamed to bkdel before Destroy, so
        // name searches later in the same frame miss it even though Destroy is deferred.
        GameObject backGo = bsExtensionGameObject.FindInChildren(guiGo,"item_dialog");
        GameObject deleBkGo = bsExtensionGameObject.FindInChildren(backGo,"bk");
        if(deleBkGo!= null){
            deleBkGo.name = "bkdel";
            GameObject.Destroy(deleBkGo);
        }
    }
    
    protected virtual void Load_Item_infor( int NguiResId )
    {
		// Finds item_dialog inside the screen already loaded for NguiResId.
		GameObject itemDialogGo = bsExtensionGameObject.FindInChildren(GetNguiRootGo( NguiResId ),"item_dialog");

        GameObject prefabInstance = LoadNguiResourceGO(Table.eResourceTable.item_magic_dialog);
        GameObject item_infor = bsExtensionGameObject.FindInChildren(prefabInstance,"item_infor");
        // Moves item_infor out of a new item_magic_dialog instance into that dialog; the
        // magic_infor and bk parts left in the instance are then destroyed.
        item_infor.transform.parent = itemDialogGo.transform;

        GameObject.Destroy(bsExtensionGameObject.FindInChildren(prefabInstance,"magic_infor"));
        GameObject.Destroy(bsExtensionGameObject.FindInChildren(prefabInstance,"bk"));

        Load_item_shop_list();
    }
    
    protected virtual void Load_item_shop_list(){

        GameObject guiGo = GameObject.Find( "/" + bs.gui2D + "/" + bs.cam2D);

        int resId = Table.eResourceTable.item_shop_list;
        Table.MvTable_ResourceTable.Param resourceTableParam = bsSingleton<gdTableHolder>.Instance.
                                                                            Resource.Item(resId);
        string goNameWithSuffix = resourceTableParam.m_KeyLabel;
        string remainLabel = "town_item";
        
        // Any existing item_shop_list screen is destroyed before a new one is built under
        // town_item.
        GameObject itemListRootGo = GetNguiRootGo(resId);
        GameObject Item = bsExtensionGameObject.FindInChildren( guiGo, remainLabel );
        
        //destroy
        if(itemListRootGo != null){
            Destroy(itemListRootGo);
        }
        
        GameObject loadPrefab=null;
        GameObject findGoInSidePF=null;
        
        
        loadPrefab = cmnUIUtility.CreatePrefab(Table.eResourceTable.item_shop_list, false);
        loadPrefab.transform.parent = Item.transform;
        loadPrefab.transform.localScale = Vector3.one;
        // The temporary instance is renamed so that it no longer shares the key label name with
        // the piece pulled out of it.
        loadPrefab.name = "NotUse_" + resourceTableParam.m_KeyLabel;
        findGoInSidePF = bsExtensionGameObject.FindInChildren( loadPrefab, resourceTableParam.m_KeyLabel );
        // Only the child named by the key label moves under town_item; the rest of the instance
        // serves as a parts source and is destroyed at the end.
        findGoInSidePF.transform.parent = Item.transform;

        //Group管理
        GameObject itemDialogGo=null;
        itemDialogGo = bsExtensionGameObject.FindInChildren(Item,"item_dialog");
        // Creates an empty item_dialog group under town_item with an identity local transform if
        // none exists.
        if(itemDialogGo==null){
            itemDialogGo = new GameObject();
            itemDialogGo.name = "item_dialog";
            itemDialogGo.transform.parent = Item.transform;
            itemDialogGo.transform.localPosition = Vector3.zero;
            itemDialogGo.transform.localRotation = Quaternion.identity;
            itemDialogGo.transform.localScale = Vector3.one;
        }

        //買うボタンを非表示
        GameObject buyButtonGo = bsExtensionGameObject.FindInChildren(bsExtensionGameObject.FindInChildren( Item, "item_shop_list"),"btn_00");
        // Hides btn_00 inside the item_shop_list that now sits under town_item.
        buyButtonGo.SetActive(false);

        // Moves the item_select_num, item_buy_info and bk pieces from the temporary instance into
        // the dialog group.
        MvItemUtil.CityItemUtil.MoveGo( itemDialogGo, bsExtensionGameObject.FindInChildren(loadPrefab,"item_select_num"));
        MvItemUtil.CityItemUtil.MoveGo( itemDialogGo, bsExtensionGameObject.FindInChildren(loadPrefab,"item_buy_info"));
        MvItemUtil.CityItemUtil.MoveGo( itemDialogGo, bsExtensionGameObject.FindInChildren(loadPrefab,"bk"));
        //dialog_eが見つからない場合、新規生成
        GameObject guiDg = null;
        bool wishChangeDialogForVersionChange = false;
        if(wishChangeDialogForVersionChange){
            guiDg = bsExtensionGameObject.FindInChildren( guiGo, "dialog" );
        } else {
            guiDg = bsExtensionGameObject.FindInChildren( guiGo, "dialog" );
        }
        
        // If no object named dialog exists beneath the GUI camera object, a new group named
        // item_dialog is created under town_item.
        if(guiDg==null){
            
            guiDg = new GameObject();
            guiDg.name = "item_dialog";
            guiDg.transform.parent = Item.transform;
            guiDg.transform.localPosition = Vector3.zero;
            guiDg.transform.localRotation = Quaternion.identity;
            guiDg.transform.localScale = Vector3.one;
        }

		GameObject	DialogGo 	= bsExtensionGameObject.FindInChildren( guiDg, "dialog_e" );
        // dialog_e is moved from the temporary instance, and the dialog singleton is
        // reinitialised, only when the target has no dialog_e yet.
        if(null == DialogGo){
            GameObject itemdg = bsExtensionGameObject.FindInChildren( loadPrefab, "item_dialog" );
            GameObject dgGo = bsExtensionGameObject.FindInChildren( itemdg,"dialog_e" );
            MvItemUtil.CityItemUtil.MoveGo(guiDg,dgGo);
            cmnUIDialog.GetInstance().InitDialogE();
        }
        //メモリ開放
        GameObject.Destroy( loadPrefab );
    }
    
    //---オープン
    protected virtual void Update_open()
    {
    }
    
    //---通常
    protected virtual void Update_normal()
    {
    }
    
    //---クローズ
    protected virtual void Update_close()
    {
        
    }

    /// <summary>
    /// Destroys each of the six listed controller and parts objects found beneath targetGo,
    /// skipping names that are absent.
    /// </summary>
    protected void DestroyGameObject_support6739(GameObject targetGo){
        Debug.Log("DestroyGameObject_support6739");
        DestroyGo(targetGo, "item_tidy_list_controller");
        DestroyGo(targetGo, "item_sale_list_controller");
        DestroyGo(targetGo, "item_shop_list_controller");
        DestroyGo(targetGo, "item_shop_list_parts_a");
        DestroyGo(targetGo, "item_shop_list_parts_b");
        DestroyGo(targetGo, "item_list_parts_a");
    }
    protected void DestroyGo(GameObject targetGo, string goName){
        // Destroys only the first match that FindInChildren returns; a missing name does nothing.
        GameObject findGo = bsExtensionGameObject.FindInChildren( targetGo, goName );
        if(null != findGo){
            Debug.LogWarning("Destroy Go:" + goName);
            GameObject.Destroy(findGo);
        }
    }
}
