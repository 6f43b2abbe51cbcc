/*
 * Scene singleton that forwards Open calls to the shared cmnUIListMage instance, adding two fixed
 * flags, true and false.
 */
using UnityEngine;

public class dunUIListMage : MonoBehaviour 
{
	private static dunUIListMage _instance = null;
	public static dunUIListMage GetInstance()
	{
		return _instance;
	}

	void Awake()
	{
		_instance = gameObject.GetComponent<dunUIListMage>();
	}

	void OnDestroy()
	{
		_instance = null;
	}

    public void Open(cmnUIListMage.eType mgc_type, long chara_id)
    {
		cmnUIListMage.GetInstance().Open(mgc_type, chara_id, true, false);
    }
}
