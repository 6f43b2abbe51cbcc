using UnityEngine;

//+---------------------------------------------------------------------------
//! @~Japanese	@brief		タッチエフェクトスクリプト
//! @~English	@brief		Touch Effect Script
//+---------------------------------------------------------------------------
public class bsEffectTouchEffect : MonoBehaviour
{
	private int		layer;
	
	public int		renderQueueId;

	// Use this for initialization
	void Start()
	{
		layer				= 0;
		// Start overwrites both fields, so values set before Start are lost.
		renderQueueId		= 4001;
	}
	
	// Update is called once per frame
	void Update()
	{
		// Only the particle system on this object decides removal; child systems are not checked.
		if(!particleSystem.isPlaying)
		{
			Destroy(gameObject);
		}
	}
	
	//! Layerをセットする
	public void SetLayer( int _layer )
	{
		layer		= _layer;
		
		// The list includes this object itself but skips inactive children.
		foreach( var trans in transform.GetComponentsInChildren<Transform>() )
		{
			trans.gameObject.layer	= layer;
		}
	}
	
	//! RenderQueueIdをセットする
	public void SetRenderQueue( int queue )
	{
		renderQueueId	= queue;
		
		foreach( var trans in transform.GetComponentsInChildren<Transform>() )
		{
			if( trans.gameObject.renderer != null )
				trans.gameObject.renderer.material.renderQueue	= renderQueueId;
		}
	}
}
