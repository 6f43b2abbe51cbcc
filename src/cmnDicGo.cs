/*
 * Maps integer keys to GameObjects, either given directly or found by name beneath a root, and
 * toggles their visibility by key. SetActiveExclusive shows one key and hides every other
 * registered object.
 */
using System.Collections.Generic;
using UnityEngine;

//-----------------------------------------------
//GameObjectのリストを管理する
//-----------------------------------------------
public class cmnDicGo {

	private Dictionary< int , GameObject > dict = new Dictionary< int , GameObject >() ;

    //---登録
    public      bool        Add( int        key     ,
                                 GameObject value   )
    {
        // Duplicate keys are rejected with a log and false, and the first registration stays.
        if( dict.ContainsKey( key ) )
        {
            Debug.LogError("Error キーが重複");
            return false;
        }
        
        dict.Add( key , value );
        
        return true;
    }

    //---登録
    public      bool        Add( GameObject    findRootGo  ,
                                 int           key         ,
                                 string        goName      )
    {
        //---検索登録

        GameObject findGo = bsExtensionGameObject.FindInChildren( findRootGo , goName );
        // A name not found beneath the root is logged, and nothing is registered.
        if( null == findGo )
        {
            Debug.LogError( "Error 登録失敗 "+goName+"が発見できなかった" );
            return false;
        }

        return Add( key , findGo ); 
    }
    
    //---取得
    public		GameObject	GetValue( int key )
    {
        GameObject go ;

		// A missing key logs and returns null, which SetActive treats as nothing to do.
		bool    result  = dict.TryGetValue( key , out go );
		if( result == false )
		{
		    Debug.LogError("Error 発見できなかった キー:"+key.ToString());
			return null;
		}
	    
		return go;
    }
    
    //---表示非表示
    public		void		SetActive( int key , bool value )
    {
    	GameObject go = GetValue(key);
    	if( null == go )
    	{
    		return ;
    	}
    	
        // Skips SetActive when the object's own active flag already matches the requested value.
        if( value == go.activeSelf )
        {
            //既に指定の状態になっている場合
            return;
        }
            
        go.SetActive( value );
    }
    
    //---排他表示
    public 		void		SetActiveExclusive( int key )
    {
        // Iterates the registered keys only, so passing a key that is not registered hides every
        // object.
        foreach( int itrKey in dict.Keys )
        {
            bool value = ( itrKey == key );
            SetActive( itrKey , value );
        }
    }
}
