/*
 * Lays out a fixed number of row instances in a grid under a scroll view. Setup creates the host
 * object, loads the row prefab as an inactive template and records the part count. On the first
 * Update, Init finds the root, grid, scroll bar and scroll view by name, sets the grid's cell
 * height from the prefab's BoxCollider, and builds the rows through
 * MvItemUtil.CityItemUtil.PartsReset. GetGo and FindGoinPartsList index into the resulting
 * PartsList, and the other public methods do nothing or return a default until bStandby is set.
 */
using System.Collections.Generic;
using UnityEngine;


//-----------------------------------------------
//パーツを並べて表示するリストコントローラー
//-----------------------------------------------
public class UiListController : MonoBehaviour 
{
    private GameObject RootGo = null;
    private GameObject scrollBarGo = null;
    private GameObject scrollViewGo = null;
    private GameObject gridGo = null;
    
    public GameObject partsPrefab = null;
    /// <summary>
    /// Number of rows built when Init runs; Setup copies PartsNum here.
    /// </summary>
    public int        partsNum;
    /// <summary>
    /// Rows returned by the last PartsReset; null until Init has run.
    /// </summary>
    public List<GameObject> PartsList=null;

    public string rootGoName = string.Empty;
    public string scrollBarGoName = "scrollbar";
    public string scrollViewGoName = "scrollview";
    public string gridGoName = "uigrid";

    protected bool bStandby = false;

    public bool isStandby()
    {
        return bStandby;
    }

    void Start()
    {
    }
    
    void Update()
    {
        // Init does work only while bStandby is false, so setup happens once.
        Init();
    }
    
    public void Init()
    {
        if( !bStandby == true )
        {
            GameObject guiGo = GameObject.Find( "/" + bs.gui2D + "/" + bs.cam2D);
            RootGo = bsExtensionGameObject.FindInChildren( guiGo, rootGoName );

            if( null == RootGo )
            {
                Debug.LogError( "error Not found:" + rootGoName );
            }
            
            gridGo = FindGo( gridGoName );
            scrollBarGo = FindGo( scrollBarGoName );
            scrollViewGo = FindGo( scrollViewGoName );
            
            // The prefab must have a BoxCollider, whose height becomes the grid's row spacing; a
            // collider 80 units tall spaces the rows 80 apart.
            BoxCollider bcCol = partsPrefab.GetComponent< BoxCollider >();
            
            UIGrid uiGrid = gridGo.GetComponent<UIGrid>();
            uiGrid.cellHeight = bcCol.size.y;
            
            // 削除
            bStandby = true;
            // bStandby must already be true here, because PartsReset returns at once while it is
            // false.
            PartsReset( partsNum );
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
        
        // Replaces PartsList with the rows the utility builds from partsPrefab for the given
        // count.
        PartsList = MvItemUtil.CityItemUtil.PartsReset(ref gridGo,ref scrollViewGo,ref partsPrefab,count);
    }
    
    
    public void UpdateScrollBar( float val )
    {
        if( !isStandby() )
        {
            return;
        }
        
        MvItemUtil.CityItemUtil.UpdateScrollBar(ref scrollBarGo,val);
    }

    public float GetScrollBarValue()
    {
        if( !isStandby() )
        {
            // Before setup this returns 0 without reading the scroll bar.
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
        // Uses exact float equality with the current bar value.
        if( targetValue == nowValue )
        {
            return true;
        }

        return false;

    }
    
    public GameObject GetGo(int index)
    {
        GameObject findGo=null;
        if(PartsList.Count <= index)
        {
            Debug.LogError("Error notfound index["+index+"]");
        }
        
        findGo = PartsList[index];
        return findGo;
    }
    
    protected GameObject FindGo( string name )
    {
        // Searches beneath RootGo, which Init sets first; a miss is logged and null is returned.
        GameObject findGo = bsExtensionGameObject.FindInChildren( RootGo, name );
        if( null == findGo )
        {
            Debug.LogError( "error Not found:" + name );
        }
        return findGo;
    }
    
    public GameObject FindGoinPartsList( string GoName, int index)
    {
        if(index >= PartsList.Count)
        {
            Debug.LogError("Error range over index[" + index + "]");
        }
        GameObject findGo=null;
        // Searches only within the row at index, for a descendant named GoName.
        findGo = bsExtensionGameObject.FindInChildren( PartsList[index], GoName );
        if(null == findGo)
        {
            Debug.LogError("Error NotFind "+ GoName + " index[" + index + "]");
        }
        return findGo;
    }

    
    /// <summary>
    /// Only creates and configures the object; the scene lookups and row creation wait for the
    /// first Update.
    /// </summary>
    static public UiListController Setup( string  controllGoName , GameObject parentGo, string RootGoName, string ScrollBarGoName,
                                         string ScrollViewGoName, string GridGoName,
                                         int PartsPrefabResId, int PartsNum)
    {
        // 処理用のゲームオブジェクトを作成します。
        GameObject go = new GameObject();
        go.name = controllGoName;
        go.transform.parent = parentGo.transform;
        go.transform.localScale = UnityEngine.Vector3.one;
        
        // コンポーネントを設定します。
        UiListController listControllerScript = go.AddComponent< UiListController >();
        listControllerScript.rootGoName = RootGoName;
        listControllerScript.scrollBarGoName = ScrollBarGoName;
        listControllerScript.scrollViewGoName = ScrollViewGoName;
        listControllerScript.gridGoName = GridGoName;
        listControllerScript.partsPrefab = cmnUIUtility.CreatePrefab( PartsPrefabResId, false );
        listControllerScript.partsPrefab.transform.parent = parentGo.transform;
        listControllerScript.transform.localScale = UnityEngine.Vector3.one;
        // The template stays parented to parentGo and inactive, so the template itself is never
        // shown.
        listControllerScript.partsPrefab.SetActive( false );
        listControllerScript.partsNum = PartsNum;
        
        return listControllerScript;
    }
}
