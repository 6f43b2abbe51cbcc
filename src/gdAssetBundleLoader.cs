/*
 * Loads a given list of assets from one AssetBundle that is already open, in the background, then
 * hands the results to gdAssetBundleHolder.LoadedASync and destroys its own GameObject. Init must
 * run before Unity calls Start. Start launches the Load coroutine, which reads Parent, AssetBundle
 * and AbReqList.
 */
using UnityEngine;
using System.Collections;
using Table;
using System.Collections.Generic;

public class gdAssetBundleLoader : MonoBehaviour
{
#pragma warning disable

    public class AbReq
    {
        public int    res_id;
        public string name;
    }
    public class AbReqInfo
    {
        public AbReq              req;
        public AssetBundleRequest ab;
        public Object             obj;
    }

	private gdAssetBundleHolder Parent { get; set; }
	public int AbId { get; set; }
	private AssetBundle AssetBundle { get; set; }
	public List<AbReqInfo> AbReqList { get; set; }
	public gdAssetBundleHolder.SCOPE Scope { get; set; }

#pragma warning restore


	void Start()
	{
		StartCoroutine(Load());
	}
	// Update is called once per frame
	void Update () {
	}
	//----------------------------------------------
	private void OnDestroy()
	{
	}
	//----------------------------------------------
	public void Init(gdAssetBundleHolder parent,
		AssetBundle ab, int ab_id, List<AbReq> list, gdAssetBundleHolder.SCOPE scope)
	{
		Parent = parent;
		AssetBundle = ab;
		AbId = ab_id;
		Scope = scope;
		AbReqList = new List<AbReqInfo>();

		// The GameObject takes the path of the first request as its name. With an empty list the
		// name stays as it was.
		if ( list != null && list.Count > 0 ) name = list[0].name;

		foreach ( AbReq req in list )
		{
			AbReqInfo info = new AbReqInfo();
			info.req = req;
			info.ab = null;
			AbReqList.Add(info);
		}
	}
	//----------------------------------------------
	public IEnumerator Load()
	{
		foreach ( AbReqInfo info in AbReqList )
		{
			// Each request waits for its own async load before the next one starts, so loads run
			// one at a time in list order.
			info.ab = AssetBundle.LoadAsync(info.req.name, typeof(Object));
			yield return info.ab;
			info.obj = info.ab.asset;
		}

		Parent.LoadedASync(this, Scope);

		// Destroy runs only after the holder has taken the objects and dropped this loader's AbId
		// entry.
		Destroy(this.gameObject);
		yield break;
	}

}
