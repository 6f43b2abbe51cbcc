/*
 * Shows one window at a time from the window scripts named in windowScriptList, all of which sit
 * on this object. Start runs each script's InitCallBack and queues the first script flagged
 * startupWindow. SetActive also only queues a GameObject. Update applies the queued request: it
 * activates the window whose GetGo matches NextGo, deactivates the others and makes that window
 * current. On the frame after the current window changes, Update calls SetRootUiCallBack on the
 * matching script.
 */
using UnityEngine;

//-----------------------------------------------
//AutoLayout用Prefab化されたGameObjectを
//表示非表示する働きを持つ
//-----------------------------------------------
public class UiPrefabController : MonoBehaviour {

    public GameObject rootGo;
    public bsSCENEID returnScene;
    public GameObject returnButtonGo = null;
    /// <summary>
    /// Component type names resolved with GetComponent(string) on this object; Start and Update
    /// fetch every entry by index.
    /// </summary>
    public string[]   windowScriptList;
    
    /// <summary>
    /// CurrentGo is the shown window, OldGo holds its value from the previous frame, and NextGo is
    /// a pending request that is cleared once applied.
    /// </summary>
    private GameObject CurrentGo = null;
    private GameObject OldGo = null;
    private GameObject NextGo = null;
    
//---Unity関数---
    void Start()
    {
        //-コールバック初期化---------------
        for( int i = 0 ; i < windowScriptList.Length; i++ )
        {
            // Every registered script's callbacks are initialised before any window is chosen.
            uiWindowScript script = GetUiWindowScript(i);
            script.InitCallBack();
        }

        int j=0;
        for( j = 0 ; j < windowScriptList.Length; j++ )
        {
            uiWindowScript script = GetUiWindowScript(j);
            // Only the first script with startupWindow set is queued; if none is set, nothing is
            // shown until SetActive is called.
            if(script.startupWindow){
                NextGo = GetUiWindowScript(j).GetGo();
                break;
            }
        }
    }
    
    void Update()
    {
        if(CurrentGo != OldGo)
        {
            for( int i = 0 ; i < windowScriptList.Length; i++ )
            {
                uiWindowScript winScript = GetUiWindowScript(i);
                bool sameGo = (winScript.GetGo() == CurrentGo);
                if(sameGo)
                {
                    //表示しているGOと同じだったらOnのみ
                    winScript.SetRootUiCallBack();
                    OldGo = CurrentGo;
                }
            }
            
        }
        // Records this frame's current window, so the callback above fires only on the frame after
        // a change.
        OldGo = CurrentGo;
        
        //表示非表示
        if( (null != NextGo) &&  ( CurrentGo != NextGo ) )
        {
            // A request equal to the current window is ignored; otherwise every window is toggled,
            // and only those whose GetGo equals NextGo stay active.
            for( int i = 0 ; i < windowScriptList.Length; i++ )
            {
                uiWindowScript winScript = GetUiWindowScript(i);
                bool nextGo = (winScript.GetGo() == NextGo);
                winScript.SetActive(nextGo);
            }
            
            CurrentGo = NextGo;
            NextGo = null;
        }
    }
    
    public void SetActive(GameObject go)
    {
        // The change takes effect in the next Update, not immediately.
        NextGo = go;
    }
    
    
    //-WindowScript取得---
    // 登録されているWindowScriptを取得する
    //--
    
    //特定のUIWindowScriptを取得する
    public uiWindowScript GetUiWindowScript( int id )
    {
        // Casts the component found by its type name; a missing one gives null, which is logged
        // and returned.
        uiWindowScript targetScript = (uiWindowScript)GetComponent( windowScriptList[id] );
        
        if( null == targetScript )
        {
            Debug.Log( "error スクリプトが発見できなかった:" + windowScriptList[id] );
        }
        
        return targetScript;
    }
    
    //特定のUIWindowScriptを取得する
    public uiWindowScript FindUiWindowScript< T >( )
    {
        uiWindowScript findScript=null; 

        for( int i = 0 ; i < windowScriptList.Length; i++ )
        {
            findScript = GetUiWindowScript(i);
            if( findScript is T )
            {
                break;
            }
        }
        return findScript;
    }
    
    public GameObject FindGo( string s )
    {
        GameObject findGo=null;
        findGo = bsExtensionGameObject.FindInChildren( rootGo, s );
        
        if ( null == findGo )
        {
            Debug.LogError( "error 該当するGameObjectが発見できなかった:" + s );
        }
        
        return findGo;
    }
}
