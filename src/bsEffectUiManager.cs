/*
 * Keeps a cache of effect prefabs keyed by effect-table id and spawns instances of them for the 2D
 * UI. Create subscribes the touch handler to the input singleton, and Destroy unsubscribes it and
 * empties the cache. Each Create…Effect and Destroy…Effect pair loads or drops a contiguous id
 * range. Each id is resolved through the EffUi table to a resource id, then through the Resource
 * table to a path that is loaded synchronously. The Put methods and the touch handler instantiate
 * a cached prefab and pass it to SetScale, which rescales its particle systems and returns a
 * handle; most of them first attach a helper component that sets layer and render queue.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;

 // 2D用EffectManager
public class bsEffectUiManager : bsSingleton<bsEffectUiManager>
{
    /// <summary>
    /// Render queue values handed to the helper components of spawned effects; a higher value draws
    /// later, so touch ripples (4002) draw over key-get effects (4001).
    /// </summary>
    public enum eRenderQueue
    {
        Background  = 1000,			///< 1000. This render queue is rendered before any others. You'd typically use this for a skybox or custom-drawn background object.
        Geometry    = 2000,			///< 2000. This is the default render queue, and is used for most objects. Opaque geometry uses this queue.
        AlphaTest   = 2450,			///< 2450. Alpha tested geometry uses this queue.

        /** \brief Queue 3000 is the queue for Transparent objects (A render queue absolutely used for Particles), drawn in back-to-front order after all opaque geometry.
         * 
         * In theory, if you wish to draw a transparent object before the background or opaque layer, you can draw it at any queue from 1 to 1999, though in practice Unity tends to use 1 to 5000 for its internal 
         * operations
         */
        Transparent = 3000,		///< 3000. This render queue is rendered after Geometry and AlphaTest, in back-to-front order.

        Overlay     = 4000,                                                 ///<4000. これ以降は2D背景との重なるものは描画しないエフェクト
        Overlay_keyGetEffect = 4001,                                        ///<4001. 鍵取得のエフェクト
        Overlay_touchEffect = 4002,                                         ///<4002. タッチエフェクト
    };

    /// <summary>
    /// Layer name turned into a layer index with LayerMask.NameToLayer at spawn time; only effects
    /// that get a helper component are moved to it.
    /// </summary>
    const string strLayer = "Gui2DDai";	// bs.gui2Dと間違えるので、目的を明確に
    // 描画を行わない画面のリスト
    private bsSCENEID[] aryNotDrawSCENEID = new bsSCENEID[] {
        bsSCENEID.NULL,
        bsSCENEID.COPYRIGHT,
        bsSCENEID.DOWNLOAD,
    };

    /// エフェクト格納用配列
    Dictionary<int, GameObject> aryEffect = new Dictionary<int, GameObject>();
	
	/// 作成
	public void Create()
	{
		// Only wires the touch handler; the ripple prefab itself is loaded lazily on the first
		// touch that reaches OnTouchBeginEffect.
		Debug.Log("bsEffectUiManager Create begin");

        //InputTouchのイベント設定
        bsSingleton<bsInputTouch>.Instance.OnTouchBegin += bsSingleton<bsEffectUiManager>.Instance.OnTouchBeginEffect;

		Debug.Log("bsEffectUiManager Create end");
	}

    // 実験時に高速化をするために開くときに使う処理。上記のInputTouchのイベント設定は常に使うので注意。
    public void CreateResultEffect()
    {
        Debug.Log("bsEffectUiManager Create begin");

        int resUIID;
        //resUIID	        name	uiEffIdKey
        //1	            open_coffin	        C4	出現長方体開ける(開け始め)
        resUIID = Table.eEffUiTable.open_coffin;
        // The EffUi row gives a resource id, and the Resource row for that id gives the load path;
        // assigning through the indexer replaces an earlier entry, so calling this again reloads
        // rather than throwing.
        Table.MvTable_ResourceTable.Param uiResource = bsSingleton<gdTableHolder>.Instance.Resource.Item(bsSingleton<gdTableHolder>.Instance.EffUi.Item(resUIID).m_resID);
        aryEffect[resUIID] = bsResourceManager.LoadSyncResource<GameObject>(uiResource.m_path);
    }

    // 実験時に高速化をするために開くときに使う処理。上記のInputTouchのイベント設定は常に使うので注意。
    public void CreateTrainingEffect()
    {
        Debug.Log("bsEffectUiManager Create begin");

        int resUIID;
        // Loads every id from magiccircle_levelup through training_fade inclusive, so the ids in
        // this range must stay contiguous and match the loop in DestroyTrainingEffect.
        for (resUIID = Table.eEffUiTable.magiccircle_levelup; resUIID <= Table.eEffUiTable.training_fade; ++resUIID)
        {
            Table.MvTable_ResourceTable.Param uiResource = bsSingleton<gdTableHolder>.Instance.Resource.Item(bsSingleton<gdTableHolder>.Instance.EffUi.Item(resUIID).m_resID);
            aryEffect[resUIID] = bsResourceManager.LoadSyncResource<GameObject>(uiResource.m_path);
        }

        Debug.Log("bsEffectUiManager Create end");
    }

    // 実験時に高速化をするために開くときに使う処理。上記のInputTouchのイベント設定は常に使うので注意。
    public void CreateDungeonEffect()
    {
        Debug.Log("bsEffectUiManager Create begin");

        int resUIID;
        // Loads getkey through get_coffin inclusive; PutDungeonEffect checks the key, so ids
        // outside this loaded range give null there.
        for (resUIID = Table.eEffUiTable.getkey; resUIID <= Table.eEffUiTable.get_coffin; ++resUIID)
        {
            Table.MvTable_ResourceTable.Param uiResource = bsSingleton<gdTableHolder>.Instance.Resource.Item(bsSingleton<gdTableHolder>.Instance.EffUi.Item(resUIID).m_resID);
            aryEffect[resUIID] = bsResourceManager.LoadSyncResource<GameObject>(uiResource.m_path);
        }

        Debug.Log("bsEffectUiManager Create end");
    }

/// 破棄
public void Destroy () {
		Debug.Log("bsEffectUiManager Destroy begin");

        // InputTouchのイベント解除
        bsSingleton<bsInputTouch>.Instance.OnTouchBegin -= bsSingleton<bsEffectUiManager>.Instance.OnTouchBeginEffect;

        // Drops every cached prefab reference, the touch ripple included; effect instances already
        // in the scene are left alone, and after a later Create the first touch loads the ripple
        // again.
        aryEffect.Clear();

        Debug.Log("bsEffectUiManager Destroy end");
	}

    /// <summary>
    /// ガチャ用のエフェクトを生成
    /// </summary>
    public void CreateGachaEffect()
    {
        Debug.Log("bsEffectUiManager.CreateGachaEffect = Begin");

        // Loads gacha_sr_twinkle through gacha_r_twinkle inclusive; DestroyGachaEffect walks the
        // same range.
        for ( int resUIID = Table.eEffUiTable.gacha_sr_twinkle; resUIID <= Table.eEffUiTable.gacha_r_twinkle; resUIID++ )
        {
            Table.MvTable_ResourceTable.Param uiResource = bsSingleton<gdTableHolder>.Instance.Resource.Item( bsSingleton<gdTableHolder>.Instance.EffUi.Item( resUIID ).m_resID );
            aryEffect[ resUIID ] = bsResourceManager.LoadSyncResource<GameObject>( uiResource.m_path );
        }
        Debug.Log("bsEffectUiManager.CreateGachaEffect = End");
    }

    /// <summary>
    /// ガチャ用のエフェクトを破棄
    /// </summary>
    public void DestroyGachaEffect()
    {
        Debug.Log("bsEffectUiManager.DestroyGachaEffect = Begin");
        for (int resUIID = Table.eEffUiTable.gacha_sr_twinkle; resUIID <= Table.eEffUiTable.gacha_r_twinkle; resUIID++)
        {
            // Remove on an id that was never loaded just returns false, so destroying a range that
            // was not created raises no error.
            aryEffect.Remove(resUIID);
        }
        Debug.Log("bsEffectUiManager.DestroyGachaEffect = End");
    }

    public void DestroyResultEffect()
    {
        aryEffect.Remove(Table.eEffUiTable.open_coffin);
    }

    public void DestroyTrainingEffect()
    {
        Debug.Log("bsEffectUiManager.DestroyTrainingEffect = Begin");
        for (int resUIID = Table.eEffUiTable.magiccircle_levelup; resUIID <= Table.eEffUiTable.training_fade; resUIID++)
        {
            aryEffect.Remove(resUIID);
        }
        Debug.Log("bsEffectUiManager.DestroyTrainingEffect = End");
    }

    public void DestroyDungeonEffect()
    {
        Debug.Log("bsEffectUiManager.DestroyDungeonEffect = Begin");
        for (int resUIID = Table.eEffUiTable.getkey; resUIID <= Table.eEffUiTable.get_coffin; resUIID++)
        {
            aryEffect.Remove(resUIID);
        }
        Debug.Log("bsEffectUiManager.DestroyDungeonEffect = End");
    }

    /// 更新
    public void Update () {
	}

	/// <summary>
	/// タッチの波紋を出すかどうか
	/// </summary>
	protected bool CheckTouchEffectNeed()
	{
		// Returns false while the current scene is one of the no-draw scenes, or while a fade
		// manager exists and its fade has not finished. OnTouchBeginEffect and PutEffect consult
		// it; the other Put methods do not.
		foreach ( bsSCENEID scnId in aryNotDrawSCENEID )
		{
			if ( scnId == bsSingleton<bsSceneManager>.Instance.Current )
			{	
				return false;
			}
		}
		
		// フェードチェック。デバッグロード中でもないならフェードインまで実行しないように
		if( ( null != bsSingleton<bsFadeManager>.Instance ) && 
			( false == bsSingleton<bsFadeManager>.Instance.IsFinish() ) )
		{
			return false;
		}
		
		return true;
	}

	/// タッチの開始
	public void OnTouchBeginEffect( bsTouchData touchData )
	{
        // 指定Effキーが見つからない場合にはエラーなので追加し（たいが一旦薄のキー）
        int resUIID = Table.eEffUiTable.touch;
		// On the first touch the ripple prefab is loaded on demand; later touches find it cached
		// and go straight to the spawn checks.
		if ( false == aryEffect.ContainsKey( resUIID ) )
		{
			// A missing or empty EffUi table means the tables are not ready. The touch is ignored
			// without caching anything, so the load is tried again on the next touch.
			if ( null == bsSingleton<gdTableHolder>.Instance.EffUi || bsSingleton<gdTableHolder>.Instance.EffUi.Count() == 0 )
            {
				return;
			}
			
			// 初回はリソース読んで格納してアーカイブ化していないのでlist汚す
			int resId = bsSingleton<gdTableHolder>.Instance.EffUi.Item(resUIID).m_resID;
			// If the resource file is absent the touch is dropped and nothing is cached, so this
			// check repeats on every touch.
			if ( bsResourceManager.IsFileExist( resId ) )
			{
				Table.MvTable_ResourceTable.Param resParam = bsSingleton<gdTableHolder>.Instance.Resource.Item (resId);
				aryEffect[resUIID] = bsResourceManager.LoadSyncResource<GameObject>(resParam.m_path);
				// A failed load leaves the key present with a null value, so later touches no
				// longer retry the load.
				if ( null == aryEffect[resUIID] )
				{
					Debug.LogError("null");
					aryEffect[resUIID] = null;
					return;
				}
			} else {
				return;
			}
		}
		
		// ロード待機中とかはワザワザ作らない
		if ( false == CheckTouchEffectNeed() )
		{
			return;
		}

		// Checked again because the earlier table check only runs on the load path, and SetScale
		// below reads EffUi.
		if( null == bsSingleton<gdTableHolder>.Instance.EffUi )
		{
			return;
		}
		
		// The touch start point is in screen pixels; ScreenToWorldPoint takes the z of -1 as the
		// distance in front of the camera.
		Vector3 pos		= new Vector3(touchData.PositionStart.x, touchData.PositionStart.y, -1.0f );
        // The 2D UI camera is found by its hierarchy path on every touch, so renaming either
        // object makes GameObject.Find return null here.
        Camera uiCamera = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D).GetComponent<Camera>();
        Vector3 worldPos = uiCamera.ScreenToWorldPoint(pos);
        Quaternion angle = Quaternion.Euler( Vector3.zero );
		GameObject particleObject = (GameObject)GameObject.Instantiate( aryEffect[resUIID], worldPos, angle );
		
		// Layer and render queue are applied through the helper; the handle returned by SetScale
		// is discarded, and touch callers get nothing back.
		bsEffectTouchEffect toucheff = particleObject.AddComponent("bsEffectTouchEffect") as bsEffectTouchEffect;
		toucheff.SetLayer( LayerMask.NameToLayer( bsEffectUiManager.strLayer ) );
		toucheff.SetRenderQueue( (int)bsEffectUiManager.eRenderQueue.Overlay_touchEffect );
		this.SetScale( particleObject, resUIID );
		
		return;
	}

	/// <summary>
	/// 親以下にぶら下げるタイプのエフェクトを生成
	/// </summary>
	public bsEffectHandle PutEffect( int uiEffectId, GameObject parentObj ) 
	{
        // Returns null when the parent is missing, when the cached prefab is null, or while
        // CheckTouchEffectNeed refuses.
        if (null == parentObj)
        {
            return null;
        }

		int resUIID = uiEffectId;
		// The id must already have been loaded by a Create method: reading an absent key throws
		// instead of reaching this null check.
		if ( null == aryEffect[ resUIID ] )
		{
			return null;
		}
		
		// ロード待機中とかはワザワザ作らない
		if ( false == CheckTouchEffectNeed() )
		{
			return null;
		}
		
		// 親の場所に作成
		Vector3 pos		= parentObj.transform.position;
		Quaternion angle =  Quaternion.Euler( Vector3.zero );
		// Only the parent's position is used; the instance is spawned at that point without being
		// parented.
		GameObject particleObject = (GameObject)GameObject.Instantiate( aryEffect[ resUIID ], pos, angle );
		
		// クラス追加
		bsEffectTouchEffect toucheff = particleObject.AddComponent("bsEffectTouchEffect") as bsEffectTouchEffect;
		toucheff.SetLayer( LayerMask.NameToLayer( bsEffectUiManager.strLayer ) );
		toucheff.SetRenderQueue( (int)bsEffectUiManager.eRenderQueue.Overlay_keyGetEffect );
		
		return this.SetScale( particleObject, resUIID );
	}

	/// <summary>
	/// 指定位置にエフェクトを生成
	/// </summary>
	public bsEffectHandle PutResultEffect(int uiEffectId, Vector3 pos)
	{

		int resUIID = uiEffectId;
		// The id must already be cached, as in PutEffect. There is no scene or fade check and no
		// helper component, so the prefab keeps its own layer and render queue.
		if (null == aryEffect[resUIID])
		{
            return null;
		}

        Quaternion angle = Quaternion.Euler(Vector3.zero);
		GameObject particleObject = (GameObject)GameObject.Instantiate(aryEffect[resUIID], pos, angle);

		return this.SetScale(particleObject, resUIID);
    }

	/// <summary>
	/// 指定位置にエフェクトを生成
	/// </summary>
	public bsEffectHandle PutTrainingEffect(int uiEffectId, Vector3 pos)
	{

		int resUIID = uiEffectId;
		// Same steps as PutResultEffect: cached-prefab check, spawn at pos with no rotation, then
		// scaling.
		if (null == aryEffect[resUIID])
		{
			return null;
		}

		Quaternion angle = Quaternion.Euler(Vector3.zero);
		GameObject particleObject = (GameObject)GameObject.Instantiate(aryEffect[resUIID], pos, angle);

		return this.SetScale(particleObject, resUIID);
    }

	/// <summary>
	/// 親以下にぶら下げるタイプのエフェクトを生成
	/// </summary>
	public bsEffectHandle PutDungeonEffect(int uiEffectId, Transform t, Vector3 pos, eRenderQueue queue = eRenderQueue.Overlay_keyGetEffect )
    {

        int resUIID = uiEffectId;
        // This is the only Put method that checks for the key first, so an unloaded id returns
        // null here instead of throwing.
        if (!aryEffect.ContainsKey(resUIID))
        {
            return null;
        }

        if (null == aryEffect[resUIID])
        {
            return null;
        }

        Quaternion angle = Quaternion.Euler(Vector3.zero);
        GameObject particleObject = (GameObject)GameObject.Instantiate(aryEffect[resUIID], pos, angle);

        // 鍵取得エフェクトコンポーネント追加
        dunUIEffect toucheff = particleObject.AddComponent<dunUIEffect>();
        // The parent transform is passed to the helper rather than set here; the queue defaults to
        // the key-get value.
        toucheff.SetParent(t);
        toucheff.SetLayer(LayerMask.NameToLayer(bsEffectUiManager.strLayer));
        toucheff.SetRenderQueue((int)queue);

        // UI上にあるから強制的にすべて、
        // エフェクト用ローカルスケール化
        // (Prefabでスケールが1以外だったとみたらその作ったUI鍵エフェクトのオブジェを作った人が
        // おかしいから調整してもらう)
        particleObject.transform.localScale = Vector3.one;
        // Position is written again after SetParent and the scale reset, so the instance ends at
        // pos in world space.
        particleObject.transform.position = pos;
        
        return this.SetScale(particleObject, resUIID);
    }

	/// <summary>
	/// ガチャ親以下にぶら下げるタイプのエフェクトを生成
	/// </summary>
	public bsEffectHandle PutGachaEffect(int uiEffectId , Transform t , Vector3 pos ,eRenderQueue queue = eRenderQueue.Overlay_keyGetEffect )
    {
        int resUIID = uiEffectId;

        // Same steps as PutDungeonEffect but without the key check, so an id that
        // CreateGachaEffect did not load throws from the indexer.
        if (null == aryEffect[resUIID])
        {
            return null;
        }

        Quaternion angle = Quaternion.Euler(Vector3.zero);
        GameObject particleObject = (GameObject)GameObject.Instantiate(aryEffect[resUIID], pos, angle);

        // 鍵取得エフェクトコンポーネント追加
        dunUIEffect toucheff = particleObject.AddComponent<dunUIEffect>();
        toucheff.SetParent(t);
        toucheff.SetLayer(LayerMask.NameToLayer(bsEffectUiManager.strLayer));
        toucheff.SetRenderQueue((int)queue);

        // UI上にあるから強制的にすべて、
        // エフェクト用ローカルスケール化
        // (Prefabでスケールが1以外だったとみたらその作ったUI鍵エフェクトのオブジェを作った人が
        // おかしいから調整してもらう)
        particleObject.transform.localScale = Vector3.one;
        particleObject.transform.position = pos;

        return this.SetScale(particleObject, resUIID);
    }

	private bsEffectHandle SetScale( GameObject obj, int id ) 
	{
        // The EffUi row gives the factor; scale.z stays 1 but only scale.x is used below, so each
        // particle transform is scaled on all three axes.
        Table.MvTable_EffUiTable.Param param = bsSingleton<gdTableHolder>.Instance.EffUi.Item(id);
        Vector3 scale = new Vector3( param.m_scale, param.m_scale, 1.0f );
        ParticleSystem[] particleSys = obj.GetComponentsInChildren<ParticleSystem>();
        foreach( ParticleSystem p in particleSys ) {
            Vector3 localScale = p.transform.localScale;
            // Example: m_scale 2 turns local scale (1,1,1), start size 0.5, start speed 3 and
            // gravity 0.1 into (2,2,2), 1, 6 and 0.2.
            localScale *= scale.x;
            p.transform.localScale = localScale;
            p.startSize = p.startSize * scale.x;
            p.startSpeed = p.startSpeed * scale.x;
            p.gravityModifier = p.gravityModifier * scale.x;
            NativeLog.nPrint("=================== p.name: " + p.name + ", param.m_scale: " + param.m_scale + ", scale.x: " + scale.x + ", new startSize: " + p.startSize);
        }
        // 拡縮のスケール調整
        bsEffectHandle eHande = obj.AddComponent<bsEffectHandle>();
        // The handle's Scale is set only when the factor differs from 1, and otherwise keeps its
        // default; follow_target is cleared on every handle.
        if( param.m_scale != 1.0f ) {
            eHande.Scale = Vector3.one * param.m_scale;
        }
        eHande.follow_target = null;
        return  eHande;
	}
}
