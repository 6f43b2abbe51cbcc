using UnityEngine;

/// <summary>
/// Holds a target and a colour but does nothing in Start or Update.
/// </summary>
public class cityUIScoutGachaShadow : MonoBehaviour
{
	GameObject targetGo;
	Color alpha = new Color(0f, 0f, 0f, 0.01f);

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
	
	}

}
