using UnityEngine;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using Table;
using System.Security.Cryptography;
using System;
using System.Text;

public class gdAssetBundleHolder : bsSingleton<gdAssetBundleHolder>
{
 #pragma warning disable

	private GameObject	root = null;
	private GameObject	ShaderObject;
	private int			waitTask = 0;
	public bool IsNeedDownload = false;

	private Dictionary<int, UnityEngine.Object> m_abo = new Dictionary<int, UnityEngine.Object>();
	private Dictionary<int, gdAssetBundleLoader> m_abl = new Dictionary<int, gdAssetBundleLoader>();
	private Dictionary<SCOPE, List<int>> m_scope = new Dictionary<SCOPE, List<int>>();

	private Dictionary<string, string>	DownloadHash = new Dictionary<string, string>();

	// ダウンロード関連
	public UrlList						UrlInfo = new UrlList();
	private List<Task>					tempTasks = new List<Task>();
	public List<gdAssetBundleDownloader>	ActiveDownload = new List<gdAssetBundleDownloader>();
	// 更新すべきリソースのリスト

	public class Url
	{
		public string		path;	// ex) iphone/13yHrT0Wr6Gwv9RObRgKRPMwXbZ5Ubgd.ab
		public string		md5;	// md5
		public int			size;	// リソース容量
		public bool			needDownload;

		public Url() {}
	}

	public class UrlList
	{
		public int			sizeTotal;	// 更新すべきリソースの総容量
		public int			sizeNow;	// 更新が必要で、すでにダウンロード済みのリソースの総容量
		public int			countTotal;
		public int			countNow;

		public List<Url>	list = new List<Url>();	// 更新すべきリソースのリスト

		public UrlList(){}
	}

#pragma warning restore



	public static string	WINDOWS_PATH = "windows";
	public static string	IOS_PATH = "iphone";
	public static string	ANDROID_PATH = "android";
	static readonly string	ASSET_BUNDLE_ROOT_NAME = "asset_bundle_root";


	static readonly string	PATH_IOS = "ios/";
	static readonly string	PATH_ANDROID = "android/";
	static readonly string	PATH_WINDOWS = "windows/";
	static readonly int		TASK_MAX = 10;

	static public string	DownloadLocalPath { get { return Application.streamingAssetsPath + "/AssetBundle/"; } }

	static public string	DownloadKey = "YOUR_DOWNLOAD_KEY";

	public static bool		IsAppleReviewVersion { get { return !string.IsNullOrEmpty(bsNetDefine.REDIRECT_WIZ_SERVER); } }

	static public string	DownloadServerRoot
	{
		get
		{
			if ( bsNetDefine.WIZ_ENV == "prd" ) { return "http://cache.assets.example/asset_bundle/";	}
			else								{ return bsNetDefine.WIZ_SERVER + "data/asset/";	}
		}
	}
	static public string	DownloadServerPath
	{
		get
		{
			string path = WINDOWS_PATH;
#if UNITY_ANDROID
			path = ANDROID_PATH;
#elif UNITY_IOS
			path = IOS_PATH;
#endif
			return DownloadServerRoot + path + "/";
		}
	}
	public bool IsFailExecute { get; private set; }	// ダウンロードが失敗してタイトルに強制送還
	public bool IsReturnTitle { get; private set; }	// ダウンロードが失敗してタイトルに強制送還

	public void Create()
	{
		Clear();
		root = GameObject.Find(bs.sys + "/" + ASSET_BUNDLE_ROOT_NAME);
		if ( null == root )
		{
			root		= new GameObject();
			root.name	= ASSET_BUNDLE_ROOT_NAME;
			root.transform.parent = GameObject.Find(bs.sys).transform;
		}
	}

	//----------------------------------------------
	public void Clear()
	{
		m_abo.Clear();
		m_abl.Clear();
		tempTasks.Clear();
		DownloadHash.Clear();
		ActiveDownload.Clear();

		UrlInfo		= new UrlList();
		waitTask	= 0;
		IsNeedDownload = false;
		DoFail = false;
		IsFailExecute = false;
		IsReturnTitle = false;
	}
	//----------------------------------------------
	public void Destroy()
	{
	}

	//----------------------------------------------
	struct	Task
	{
		public string								name;
		public string								hash;
		public int									size;
		public gdAssetBundleDownloader.OnDownloaded	cbdl;
		public gdAssetBundleDownloader.OnFail		cbfl;
	};
	//----------------------------------------------
	public void	Update()
	{
		if ( (tempTasks.Count > 0) && ( waitTask < TASK_MAX ) )
		{
			Task	task = tempTasks[0];
			AssetBundleRequestImm(
				task.name,
				task.hash,
				task.size,
				task.cbdl,
				task.cbfl);
			tempTasks.RemoveAt(0);
		}
	}
	//----------------------------------------------
	public void	ClearDownloadRequest()
	{
		tempTasks.Clear();
		gdAssetBundleDownloader[]	dl = root.GetComponentsInChildren<gdAssetBundleDownloader>();
		if ( null != dl )
		{
			foreach( gdAssetBundleDownloader d in dl )
			{
				d.Cancel();
			}
		}

		IsFailExecute = true;


		GameObject go	= GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D);

		string name = "NetEasyLoginMes";
		GameObject	obj	= bsExtensionGameObject.FindInChildren(go, name);
		if ( null == obj )
		{
			obj			= new GameObject();
			obj.name	= "NetEasyLoginMes";
			obj.transform.parent	= go.transform;
			obj.transform.localScale= Vector2.one;
			obj.AddComponent<cmnUINetEasyLoginWindow>();
		}

		cmnUINetEasyLoginWindow.GetInstance()
		.Open(dunUtil.GetString(Table.eStringTable.DOWNLAOD_ERROR), dunUtil.GetString(Table.eStringTable.BUTTONok), () => {
			IsReturnTitle = true;
		} );
	}
	//----------------------------------------------
	public bool	IsClearDownloadRequest()
	{
		gdAssetBundleDownloader[]	dl = root.GetComponentsInChildren<gdAssetBundleDownloader>();
		if ( !IsReturnTitle )    return false;

		return ( null == dl ) || ( dl.Length == 0 );
	}
	//----------------------------------------------
	public void	ReturnTitle()
	{
		bsSingleton<bsSceneManager>.Instance.Request(bsSCENEID.TITLE);
	}
	//----------------------------------------------
	public void OnGUI()
	{
	}

	//----------------------------------------------
	public void	ShaderBuild()
	{
	}


	//----------------------------------------------
    public UnityEngine.Object	Get(int res_id)
	{
		return FindAssetBundleObject(res_id);
	}

	//----------------------------------------------
	// このResourceに対応している場所にファイルが実体としてあるか
	public bool	IsExistAssetBundle(int res_id)
	{
		MvTable_ResourceTable.Param		t_resource	= bsSingleton<gdTableHolder>.Instance.Resource.Item(res_id);
		MvTable_AssetBundleTable.Param	t_ab		= bsSingleton<gdTableHolder>.Instance.AssetBundle.Item(t_resource.m_assetBundleId);

		if ( DownloadHash.ContainsKey(t_ab.m_url) && File.Exists(DownloadLocalPath + DownloadHash[t_ab.m_url]) )
		{
			return true;
		}
		return false;
	}
	//----------------------------------------------
	public UnityEngine.Object	LoadSync(int res_id, SCOPE scope = SCOPE.SCENE)
	{
		MvTable_ResourceTable.Param		t_resource	= bsSingleton<gdTableHolder>.Instance.Resource.Item(res_id);
		MvTable_AssetBundleTable.Param	t_ab		= bsSingleton<gdTableHolder>.Instance.AssetBundle.Item(t_resource.m_assetBundleId);

		UnityEngine.Object obj = FindAssetBundleObject(res_id);
		if ( obj )    return obj;
		if ( DownloadHash.ContainsKey(t_ab.m_url) )
		{
			UnityEngine.Object ret = null;
			AssetBundle a	= AssetBundle.CreateFromFile(DownloadLocalPath + DownloadHash[t_ab.m_url]);
			if ( null == a )
			{
				Debug.Log("file not found : " + DownloadLocalPath + DownloadHash[t_ab.m_url]);
				return null;
			}
			for ( int idx = 0; idx < bsSingleton<gdTableHolder>.Instance.Resource.Count(); idx++ )
			{
				MvTable_ResourceTable.Param t = bsSingleton<gdTableHolder>.Instance.Resource.Item(idx);
				if ( null == t || null == t_resource )    continue;
				if ( t.m_assetBundleId == t_resource.m_assetBundleId )
				{
					UnityEngine.Object o = a.Load(t.m_path);
					if ( o == null ) Debug.LogError("file not found : " + t.m_path);
					AddScope(idx, scope);
					m_abo[idx] = o;
					if ( idx == res_id ) ret = o;
				}
			}

			if ( eAssetBundleTable.Shader != t_resource.m_assetBundleId ) a.Unload(false);
			return ret;
		}
		Debug.Log("error");
		return null;
	}
	//----------------------------------------------
	public void	LoadASync(int res_id, SCOPE scope = SCOPE.SCENE)
	{
		MvTable_ResourceTable.Param t_resource = bsSingleton<gdTableHolder>.Instance.Resource.Item(res_id);
		MvTable_AssetBundleTable.Param t_ab	= bsSingleton<gdTableHolder>.Instance.AssetBundle.Item(t_resource.m_assetBundleId);

		UnityEngine.Object obj = FindAssetBundleObject(res_id);
		if ( obj )													return;
		if ( m_abl.ContainsKey(t_resource.m_assetBundleId) )		return;

		AssetBundle ab = null;
		if ( DownloadHash.ContainsKey(t_ab.m_url) )
		{
			ab = AssetBundle.CreateFromFile(DownloadLocalPath + DownloadHash[t_ab.m_url]);
		}
		if ( ab )
		{
			GameObject	go	= new GameObject();
			go.transform.parent	= root.transform;

			gdAssetBundleLoader	loader	= go.AddComponent<gdAssetBundleLoader>();

			List<gdAssetBundleLoader.AbReq>	reqList	= new List<gdAssetBundleLoader.AbReq>();
			for ( int idx = 0; idx < bsSingleton<gdTableHolder>.Instance.Resource.Count(); idx++ )
			{
				MvTable_ResourceTable.Param t = bsSingleton<gdTableHolder>.Instance.Resource.Item(idx);
				if ( null == t || null == t_resource )    continue;
				if ( t.m_assetBundleId == t_resource.m_assetBundleId )
				{
					gdAssetBundleLoader.AbReq	req	= new gdAssetBundleLoader.AbReq();
					req.res_id	= idx;
					req.name	= t.m_path;
					reqList.Add(req);
				}
			}
			loader.Init(this, ab, t_resource.m_assetBundleId, reqList, scope);

			m_abl.Add(t_resource.m_assetBundleId, loader);
		}
	}
	//----------------------------------------------
	public void	LoadedASync(gdAssetBundleLoader abl, SCOPE scope)
	{
		foreach( var info in abl.AbReqList )
		{
			if ( !m_abo.ContainsKey(info.req.res_id) )
			{
				if ( info.obj == null ) Debug.LogError("not loaded " + info.req.name);
				m_abo.Add(info.req.res_id, info.obj);
				AddScope(info.req.res_id, abl.Scope);
			}
		}
		m_abl.Remove(abl.AbId);
	}
	//----------------------------------------------
	public bool	IsFinishedLoadASync()
	{
		return m_abl.Count == 0;
	}
	//----------------------------------------------
	public string	GetSoundFilePath(int res_id)
	{
		MvTable_ResourceTable.Param t_resource = bsSingleton<gdTableHolder>.Instance.Resource.Item(res_id);
		MvTable_AssetBundleTable.Param t_ab	= bsSingleton<gdTableHolder>.Instance.AssetBundle.Item(t_resource.m_assetBundleId);

		if ( DownloadHash.ContainsKey(t_ab.m_url) )
		{
			return DownloadLocalPath + DownloadHash[t_ab.m_url];
		}
		return string.Empty;
	}
	//----------------------------------------------
	public enum	SCOPE
	{
		RESIDENT,
		SCENE,
		USER,

		MAX,
	}
	//----------------------------------------------
	public void ClearCache(SCOPE scope)
	{
		for ( var i = scope; i < SCOPE.MAX; ++i )
		{
			if ( m_scope.ContainsKey(i) && m_scope[i] != null )
			{
				foreach ( var res_id in m_scope[i] )
				{
					m_abo.Remove(res_id);
				}
				m_scope[i].Clear();
			}
		}
	}
	//----------------------------------------------
	private UnityEngine.Object	FindAssetBundleObject(int res_id)
	{
		if ( !m_abo.ContainsKey(res_id) ) return null;
		return m_abo[res_id];
	}
	//----------------------------------------------
	private SCOPE FindScopeFromResId(int res_id)
	{
		foreach( var s in m_scope )
		{
			if ( s.Value == null )                                       continue;
			if ( s.Value.Exists(e => e == res_id) )    return s.Key;
		}
		return SCOPE.MAX;
	}
	//----------------------------------------------
	private void AddScope(int res_id, SCOPE scope)
	{
		SCOPE cur_scope = FindScopeFromResId(res_id);
		if ( cur_scope == SCOPE.MAX )
		{
		}
		else if ( cur_scope <= scope )
		{
			return;
		}
		else if ( cur_scope > scope )
		{
			m_scope[cur_scope].Remove(res_id);
		}

		if ( !m_scope.ContainsKey(scope) ) m_scope.Add(scope, new List<int>());
		m_scope[scope].Add(res_id);
	}
	//----------------------------------------------
	public void UnloadAssetBundle(List<int> res_ids)
	{
		foreach ( int res_id in res_ids )
		{
			MvTable_ResourceTable.Param t_resource = bsSingleton<gdTableHolder>.Instance.Resource.Item(res_id);
			if ( null == t_resource || t_resource.m_assetBundleId == 0 )
			{
				continue;
			}
			for ( var scope = SCOPE.RESIDENT; scope < SCOPE.MAX; ++scope )
			{
				if ( m_scope.ContainsKey(scope) && m_scope[scope] != null && m_scope[scope].Contains(res_id) )
				{
					m_scope[scope].RemoveAll(e => res_id == e);

					m_abo.Remove(res_id);
					break;
				}
			}
		}
	}

	// ダウンロードの進捗状態を取得する
	// ダウンロードカウントの総数
	public int  DownloadCountTotal    { get { return UrlInfo.countTotal;   } }
	// ダウンロードカウントの進捗状況
	public int  DownloadCountNow      { get { return UrlInfo.countNow;     } }
	// ダウンロードサイズの総数
	public int  DownloadSizeTotal     { get { return UrlInfo.sizeTotal;    } }
	// ダウンロードサイズの進捗状況
	public int	DownloadSizeNow       { get
	{
		int sizeNow = UrlInfo.sizeNow;
		foreach ( gdAssetBundleDownloader asset in ActiveDownload )
		{
			sizeNow += asset.LoadedSize;
		}
		return sizeNow;
	} }

	public bool	DoFail { get; private set; }

	//----------------------------------------------
	// アクティブなダウンロードの数を計算
	// ダウンロード数を制限してダウンロードの開始を制御する
	public void	DecWait()
	{
		waitTask --;
		if ( 0 == tempTasks.Count + waitTask )
		{
			Debug.Log("IsNeedDownload = false");
			IsNeedDownload = false;
		}
	}

	//==============================================
	// アセットバンドル更新リスト取得
	public IEnumerator	AssetBundleListRequest(bool is_login)
	{
		yield break;
	}
	//----------------------------------------------
	public void	AssetBundleRequestStart()
	{
		float	s	= Time.realtimeSinceStartup;
		Debug.LogWarning("================================== AssetBundleRequestStart -> Top");

		Debug.LogWarning("================================== AssetBundleRequestStart -> Start AssetBundleRequests " + (Time.realtimeSinceStartup - s));

		foreach ( Url info in UrlInfo.list )
		{
			if ( info.needDownload )
			{
				UrlInfo.sizeTotal += info.size;
				UrlInfo.countTotal ++;
				AssetBundleRequest(info.path, info.md5, info.size, null, OnDownloadFail);
			}
		}
	}

	//----------------------------------------------
	private bool IsDownloaded(Url info)
	{
		bool ret = File.Exists(DownloadLocalPath + info.path + "." + info.md5);
		return ret;
	}

	//----------------------------------------------
	// ダウンロード開始
	private GameObject AssetBundleRequest(string	name,
											string	hash,
											int		size,
											gdAssetBundleDownloader.OnDownloaded	cbdl,
											gdAssetBundleDownloader.OnFail			cbfl )
	{
		if ( waitTask >= TASK_MAX )
		{
			Task	task;
			task		= new Task();
			task.name	= name;
			task.hash	= hash;
			task.size	= size;
			task.cbdl	= cbdl;
			task.cbfl	= cbfl;
			tempTasks.Add(task);
			return null;
		}

		if (!Directory.Exists(DownloadLocalPath))
		{
			Directory.CreateDirectory(DownloadLocalPath);
		}
		return AssetBundleRequestImm(
			name,
			hash,
			size,
			cbdl,
			cbfl);
	}
	//----------------------------------------------
	private GameObject AssetBundleRequestImm(string	name,
											string	hash,
											int		size,
											gdAssetBundleDownloader.OnDownloaded	cbdl,
											gdAssetBundleDownloader.OnFail			cbfl )
	{
		GameObject	down	= new GameObject();
		gdAssetBundleDownloader	abd = down.AddComponent<gdAssetBundleDownloader>();
		abd.Init(this,
			name,
			hash,
			size,
			cbdl,
			cbfl);

		down.transform.parent = root.transform;
		waitTask ++;
		return down;
	}
	//----------------------------------------------
	public bool	OnDownloadFail(GameObject go, string name)
	{
		DoFail	= true;
		return true;
	}
}
