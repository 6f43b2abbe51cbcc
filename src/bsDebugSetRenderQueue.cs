using UnityEngine;

public class bsDebugSetRenderQueue : MonoBehaviour
{
	public	int	QueueId;
	
	void Awake()
	{
		this.QueueId	= 1000;
	}
	
	// Use this for initialization
	void Start ()
	{
	
	}
	
	// Update is called once per frame
	void Update ()
	{
		// Reapplied every frame. Awake forces 1000, overriding any Inspector value.
		renderer.material.renderQueue	= QueueId;
	}
}
