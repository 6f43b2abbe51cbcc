/*
 * Gives a spawned UI effect a layer and render queue that can be pushed down to its child objects,
 * and it removes the effect once a registered parent object becomes inactive in the hierarchy.
 */
using UnityEngine;

//====================================================================================================
/// <summary>
/// [ダンジョンのUIエフェクト] エフェクトの生成をする.
/// </summary>
public class dunUIEffect : MonoBehaviour
{
	private int layer;
	public int renderQueueId;
	
	GameObject _parent; // エフェクトを作成した親

	private void Awake()
	{
		layer = 0;
		// This is the render queue used until SetRenderQueue is called; changing it here does not
		// alter any material by itself.
		renderQueueId = 4001;	
	}
	
	//----------------------------------------------------------------------------------------------------
	/// <summary>
	/// エフェクトの親の設定.
	/// （これが破棄された時にエフェクトも一緒に破棄する）
	/// </summary>
	/// <param name="t"> 親オブジェクト.</param>
	public void SetParent( Transform t )
	{			
		_parent = t.gameObject;
	}
	
	//----------------------------------------------------------------------------------------------------
	/// <summary>
	/// エフェクトが利用するレイヤーを設定する.
	/// </summary>
	/// <param name="_layer"> レイヤー.</param>
	public void SetLayer( int _layer )
	{
		layer = _layer;
		
		// GetComponentsInChildren includes this object's own Transform, so the root takes the
		// layer as well as its children.
		foreach ( Transform child in transform.GetComponentsInChildren< Transform >() )
		{
			child.gameObject.layer = layer;
		}
	}

	public void SetRenderQueue( int queue )
	{
		renderQueueId = queue;

		foreach ( Transform child in transform.GetComponentsInChildren< Transform >() )
		{
			// Children without a renderer are skipped; each renderer found gets the queue on its
			// material.
			if( null != child.gameObject.renderer )
			{
				child.gameObject.renderer.material.renderQueue = renderQueueId;
			}
		}
	}

	void Update()
	{
		// 親が非アクティブになったら破棄する
		if( null != _parent && !_parent.activeInHierarchy )
		{
			gameObject.SetActive(false);
			GameObject.Destroy( gameObject );
		}
		
	}
}
