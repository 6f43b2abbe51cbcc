/*
 * Builds and drives a recycling scroll list. The static Setup creates a host object that carries
 * this controller and an InfiniteListPopulator, loads the row prefab as an inactive template, and
 * adds one row behaviour component chosen by componentType. Each frame, Update calls Init, which
 * does its work once. Init finds the root, grid, scroll bar and scroll view by name beneath the
 * GUI camera object, works out how many rows fit on screen, hands everything to the populator and
 * then sets bStandby. Before that flag is set, every public operation returns early or returns a
 * default; after it, each one forwards to the populator or to MvItemUtil.CityItemUtil.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;


//-----------------------------------------------
//UiListControllerと異なりダミーパーツを調整する必要がないリストコントローラー
//-----------------------------------------------
public class UiInfiniteListController : MonoBehaviour 
{
    /// <summary>
    /// Selects which row behaviour component Setup adds to the row prefab; each value maps to one
    /// branch there.
    /// </summary>
    public enum componentType{
        sale,
        tidy,
        quest,
        dunItem,
        ranking
    };
    
    /// <summary>
    /// These scene objects are resolved by name in Init, stay null until the first Init pass, and
    /// are used by every later call.
    /// </summary>
    private GameObject RootGo = null;
    private GameObject scrollBarGo = null;
    private GameObject scrollViewGo = null;
    private GameObject gridGo = null;
    
    /// <summary>
    /// Row template that Setup creates and keeps inactive; Init passes its transform to the
    /// populator as the item to clone.
    /// </summary>
    public GameObject partsPrefab = null;

    /// <summary>
    /// Names searched for in Init: the root beneath the GUI camera object first, then the other
    /// three beneath that root.
    /// </summary>
    public string rootGoName = string.Empty;
    public string scrollBarGoName = "scrollbar";
    public string scrollViewGoName = "scrollview";
    public string gridGoName = "uigrid";

    /// <summary>
    /// Set once Init has wired the populator; it gates every public operation below.
    /// </summary>
    protected bool bStandby = false;

    /// <summary>
    /// Static, so all controllers share one list; each Setup call replaces it with a new empty
    /// ArrayList, and Init and PartsReset pass it to the populator.
    /// </summary>
    private static ArrayList dataList = null;

    public bool isStandby()
    {
        return bStandby;
    }

    void Start()
    {
    }
    
    void Update()
    {
        // Init does nothing once bStandby is set, so the setup only runs until the first pass
        // succeeds.
        Init();
    }

    void OnDestroy()
    {
        if(null != gridGo){
            // Children are collected first and destroyed afterwards so that the grid's children
            // are not changed while being enumerated; only children that carry an
            // InfiniteItemBehaviorBase are removed.
            List<Transform> delList = new List<Transform>();
            foreach(Transform childTs in gridGo.transform){
                InfiniteItemBehaviorBase chilBehaviorScript = childTs.GetComponent< InfiniteItemBehaviorBase >();
                if(null != chilBehaviorScript){
                    delList.Add(childTs);
                }
            }
            foreach(Transform delTs in delList){
                GameObject.Destroy(delTs.gameObject);
            }
            delList = null;
        }
    }
    
    public void Init()
    {
        // The whole lookup and wiring sequence runs only while bStandby is false.
        if( !bStandby == true )
        {
            // The root is searched for beneath the object at the path built from bs.gui2D and
            // bs.cam2D.
            GameObject guiGo = GameObject.Find( "/" + bs.gui2D + "/" + bs.cam2D);
            RootGo = bsExtensionGameObject.FindInChildren( guiGo, rootGoName );

            if( null == RootGo )
            {
                Debug.LogError( "error Not found:" + rootGoName );
            }
            
            // The grid, scroll bar and scroll view must all be found here, because the lines below
            // read components from them directly.
            gridGo = FindGo( gridGoName );
            scrollBarGo = FindGo( scrollBarGoName );
            scrollViewGo = FindGo( scrollViewGoName );

            //scrollView viewSizeからパーツ数を推測
             float cellHeight = gridGo.GetComponent<UIGrid>().cellHeight;
            Vector2 viewSize = scrollViewGo.GetComponent<UIPanel>().GetViewSize();
            // Number of rows that fit in the visible panel, truncated: a view height of 400 with a
            // cell height of 90 gives 4.44, so 4.
            int     viewPartsNum = (int)(viewSize.y/cellHeight);
            
            GameObject scrollViewGameObject = FindGo( scrollViewGoName);
            InfiniteListPopulator infiniteListPopulator=null;
			infiniteListPopulator=gameObject.GetComponent<InfiniteListPopulator>();
			
            UIScrollBar uiScrollBar = scrollBarGo.GetComponent<UIScrollBar>();
            // Replaces the scroll bar's onChange handlers with an empty delegate before the
            // populator is given the bar.
            EventDelegate.Set(uiScrollBar.onChange, delegate(){});
			// The populator receives the template, the UITable on the grid object, the scroll
			// view, the bar, the row height and the visible row count.
			infiniteListPopulator.Init( partsPrefab.transform, 
                                         gridGo.GetComponent<UITable>(),
                                         scrollViewGameObject.GetComponent<UIScrollView>(),
                                         uiScrollBar,
                                         cellHeight,
                                         viewPartsNum );
            
            //削除
            MvItemUtil.CityItemUtil.ClearList(ref gridGo,ref scrollViewGo);
            // After the grid is cleared, the table view is built from the shared static dataList,
            // with both start arguments 0.
            InfiniteListPopulator listPopulater = gameObject.GetComponent<InfiniteListPopulator>();
            listPopulater.InitTableView(UiInfiniteListController.dataList,0,0);

            // Set last, so the public methods stay inert until the populator is ready.
            bStandby = true;
        }
    }
    
    public void ItemClear()
    {
        if( !isStandby() )
        {
            return;
        }
        MvItemUtil.CityItemUtil.ClearList(ref gridGo,ref scrollViewGo);
       
    }
    
    public void PartsReset( int count )
    {
        if( !isStandby() )
        {
            return;
        }
        InfiniteListPopulator listPopulater = gameObject.GetComponent<InfiniteListPopulator>();
        // Rebuilds the table view from the shared dataList, again with both start arguments 0.
        listPopulater.InitTableView(UiInfiniteListController.dataList,0,0);
    }
    
    
    public void UpdateScrollBar( float val )
    {
        if( !isStandby() )
        {
            return;
        }
        // Setting the bar position is delegated to the shared utility, which receives the bar
        // object by reference.
        MvItemUtil.CityItemUtil.UpdateScrollBar(ref scrollBarGo,val);
    }

    public float GetScrollBarValue()
    {
        if( !isStandby() )
        {
            // Before setup this reports 0 rather than reading the unresolved scroll bar.
            return 0.0f;
        }
        UIScrollBar uiSCrollBar = scrollBarGo.GetComponent<UIScrollBar>();
        if( null == uiSCrollBar )
        {
            Debug.LogError( "Error not found UIScrollBar in " + scrollBarGo.name );
        }


        return uiSCrollBar.value;
    }

    public bool CheckScrollBarValue( float targetValue )
    {
        if( !isStandby() )
        {
            return false;
        }

        float nowValue = GetScrollBarValue();
        // Compares with == on floats, so the target must equal the stored bar value exactly;
        // before setup the method returns false.
        if( targetValue == nowValue )
        {
            return true;
        }
        return false;
    }

    
    protected GameObject FindGo( string name )
    {
        // Searches beneath RootGo, so Init must resolve RootGo before any call; a miss is logged
        // and null is returned.
        GameObject findGo = bsExtensionGameObject.FindInChildren( RootGo, name );
        if( null == findGo )
        {
            Debug.LogError( "error Not found:" + name );
        }
        return findGo;
    }

    /// <summary>
    /// Only creates and configures objects; the scene lookups and populator wiring wait for the
    /// first Init on Update.
    /// </summary>
    static public UiInfiniteListController Setup( string  controllGoName , GameObject parentGo, string RootGoName, string ScrollBarGoName,
                                                  string ScrollViewGoName, string GridGoName,
                                                  int PartsPrefabResId, componentType type )
    {

        Debug.Log ("UiInfiniteListController.Setup (Initialization you do not want to use the imoto list controller pre-fab)");

        // 処理用のゲームオブジェクトを作成します。
        GameObject go = new GameObject();
        go.name = controllGoName;
        go.transform.parent = parentGo.transform;
        go.transform.localScale = UnityEngine.Vector3.one;
        
        // コンポーネントを設定します。
        UiInfiniteListController infiniteListControllerScript = go.AddComponent< UiInfiniteListController >();
        infiniteListControllerScript.rootGoName = RootGoName;
        infiniteListControllerScript.scrollBarGoName = ScrollBarGoName;
        infiniteListControllerScript.scrollViewGoName = ScrollViewGoName;
        infiniteListControllerScript.gridGoName = GridGoName;
        // The prefab instance is parented to parentGo rather than to the controller object, and
        // stays inactive as a template.
        infiniteListControllerScript.partsPrefab = cmnUIUtility.CreatePrefab( PartsPrefabResId, false );
        infiniteListControllerScript.partsPrefab.transform.parent = parentGo.transform;
        infiniteListControllerScript.transform.localScale = UnityEngine.Vector3.one;
        infiniteListControllerScript.partsPrefab.SetActive( false );

        // コンポーネントを設定します。
        GameObject partsGo = infiniteListControllerScript.partsPrefab;

        //コンポーネント追加
        if(type == componentType.tidy) //もの整理
        {
            // Each branch adds its row behaviour and binds labelName to the child Label_list00 and
            // backgroundSprite to the child Background, so the prefab must contain those children.
            InfiniteItemBehavior_Item_tidy itemTidyList = partsGo.AddComponent<InfiniteItemBehavior_Item_tidy>();
            itemTidyList.labelName = partsGo.transform.FindChild("Label_list00").gameObject.GetComponent<UILabel>();
            itemTidyList.backgroundSprite = partsGo.transform.FindChild("Background").gameObject.GetComponent<UISprite>();
        }
        else if(type == componentType.sale) //もの売却
        {   
            InfiniteItemBehavior_Item_sale itemSaleList = partsGo.AddComponent<InfiniteItemBehavior_Item_sale>();
            itemSaleList.labelName = partsGo.transform.FindChild("Label_list00").gameObject.GetComponent<UILabel>();
            itemSaleList.backgroundSprite = partsGo.transform.FindChild("Background").gameObject.GetComponent<UISprite>();
        }
        else if(type == componentType.quest) //クエスト
        {   
            InfiniteItemBehavior_Dungeon_quest dunQuestList = partsGo.AddComponent<InfiniteItemBehavior_Dungeon_quest>();
            dunQuestList.labelName = partsGo.transform.FindChild("Label_list00").gameObject.GetComponent<UILabel>();
            dunQuestList.backgroundSprite = partsGo.transform.FindChild("Background").gameObject.GetComponent<UISprite>();
        }
        else if(type == componentType.dunItem) //クエストウィンドウ選択アイテム
        { 
            InfiniteItemBehavior_Dun_Item dummy = partsGo.AddComponent<InfiniteItemBehavior_Dun_Item>();
            dummy.labelName = partsGo.transform.FindChild("Label_list00").gameObject.GetComponent<UILabel>();
            dummy.backgroundSprite = partsGo.transform.FindChild("Background").gameObject.GetComponent<UISprite>();
        }
        else if(type == componentType.ranking) //ランキングウィンドウ
        { 
            InfiniteItemBehavior_Ranking dummy = partsGo.AddComponent<InfiniteItemBehavior_Ranking>();
            dummy.labelName = partsGo.transform.FindChild("Label_list00").gameObject.GetComponent<UILabel>();
            // The ranking row binds its background sprite to the child crown_ic instead of
            // Background.
            dummy.backgroundSprite = partsGo.transform.FindChild("crown_ic").gameObject.GetComponent<UISprite>();
        }
        else{
            // An unknown type only logs; setup then continues with no row behaviour on the prefab.
            Debug.LogError("illegal type");
        }

        // ウレタンガエル対策
        UIButtonScale scaleChange = partsGo.GetComponent<UIButtonScale>();
        // Removes the prefab's UIButtonScale; Unity defers the Destroy to the end of the frame.
        GameObject.Destroy(scaleChange);
        
        // ウレタンガエル対策
        partsGo.transform.Translate(Vector3.down * -5 );
        // The translate above moves the prefab by Vector3.down * -5, which is (0, 5, 0), so 5
        // units up along its own axes; scale is then reset to one.
        partsGo.transform.localScale = UnityEngine.Vector3.one;
        
        //inactive
        partsGo.SetActive(false);

        //--------------------アイテム売却　満タンチェック用変数
        dataList = new ArrayList();

        // InfiniteListPopulatorGUIコンポーネントを設定します。
        InfiniteListPopulator infiniteListPopulatorGUI=null;
        // The populator sits on the same object as the controller, which is how Init, Jump and the
        // other methods reach it with GetComponent.
        infiniteListPopulatorGUI = go.AddComponent<InfiniteListPopulator>();

        return infiniteListControllerScript;
    }
    
    public void Jump(int index)
    {
        if( !bStandby )
        {
            return;
        }
        InfiniteListPopulator listPopulater = gameObject.GetComponent<InfiniteListPopulator>();
        // Asks the populator to jump to the given row index, passing 0 as the second argument.
        listPopulater.Jump(index,0);
    }
    
    public void RefreshTableView(float offset)
    {
        if( !bStandby )
        {
            return;
        }
        InfiniteListPopulator listPopulater = gameObject.GetComponent<InfiniteListPopulator>();
        // The offset goes straight through to the populator's refresh.
        listPopulater.RefreshTableView(offset);
    }
    
    public InfiniteListPopulator GetInfiniteListPopulator()
    {
        if( !bStandby )
        {
            // Returns null before setup, so callers cannot get hold of a populator that Init has
            // not yet configured.
            return null;
        }
        return gameObject.GetComponent<InfiniteListPopulator>();
    }
    
}
