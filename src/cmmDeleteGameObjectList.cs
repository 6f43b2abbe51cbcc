/*
 * Collects GameObjects through Add and destroys them all in one UnloadGameObject call, after which
 * the list starts empty for new additions.
 */
using System.Collections.Generic;
using UnityEngine;

//-----------------------------------------------
//リソースの解放を一括で行うクラス
//コンテナとして登録したGameObjectの破棄を行う
//-----------------------------------------------
public class cmmDeleteGameObjectList : MonoBehaviour {

    private List<GameObject> deleteGoList = new List<GameObject>();
    
    //---生成
    void Awake()
    {
    }
    
    void Start()
    {
    }

    void Update()
    {
    }

	//追加
    public void Add( GameObject go )
    {
        deleteGoList.Add( go );
    }
    
    //---コンテナ破棄
    public void UnloadGameObject()
    {
        // Walks from the end and skips entries already destroyed, which Unity's null comparison
        // reports as null.
        for(int i = deleteGoList.Count-1 ; i >= 0 ; i--)
        {
            if(null != deleteGoList[i])
            {
                Debug.Log("Destroy GO:"+deleteGoList[i].name);
                GameObject.Destroy( deleteGoList[i] );
            }
        }
        
        //新規に作成し直し、Addに対応する。
        deleteGoList = new List<GameObject>();
    }
    
}
