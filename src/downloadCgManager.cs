/*
 * Shows a timed slideshow of images with captions. SetPatternTableId reads one pattern row for its
 * wait time, its resource flag and up to ten image and message ids. It builds the page list and
 * backdates the timer so that the first page change starts at once. Update then starts a page
 * change whenever the wait has passed or skip was called, unless a change is still fading. Each
 * change fades the image out, swaps caption and texture, and fades it back in. isDispAllData turns
 * true when the page index wraps.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class downloadCgManager : MonoBehaviour {

	public class tagPageInfo
    {
		public int cgId;
		
		public string text;
		
		public tagPageInfo(int _cgId, string _text)
        {
			cgId	= _cgId;
			
			text	= _text;
		}
	}
	
	private List<tagPageInfo>		dataList;
	
	/// <summary>
	/// Index of the page the next change will show, not the one on screen.
	/// </summary>
	private int						currentDataIndex;
	
	private GameObject	cgGo;
	private UITexture		cgTexture;
	private TweenAlpha		tweenAlpha;
	
	private GameObject	captionGo;
	private UILabel		captionLabel;
	
	
	/// <summary>
	/// True while Coroutine_SetPage runs. Update returns early during that time, so a pending skip
	/// waits until the fade ends.
	/// </summary>
	private bool bFade;
	private bool bSkip;
	
	/// <summary>
	/// Taken when a change starts, so the wait includes the fade time.
	/// </summary>
	private float lastCgUpdateTime;
	
	private float waitTime = 5.0f;


	/// <summary>
	/// Nonzero means captions come from the String table and textures are loaded by resource-table
	/// path. Zero means captions come from StringDl and textures come from downloaded bundles.
	/// </summary>
	private int useResource = 1;

	private static GameObject s_rootGo = null;
	
	
	// Use this for initialization
	void Awake()
    {
		GameObject	root;
		root				=	GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D);
		
		this.cgGo			=	root.FindInChildren("sc_cg");
		this.cgTexture		= 	this.cgGo.GetComponent<UITexture>();
		this.tweenAlpha		= 	this.cgTexture.GetComponent<TweenAlpha>();
		
		this.captionGo		=	root.FindInChildren("Label_download_txt");
		this.captionLabel	=	this.captionGo.GetComponent<UILabel>();
		
		this.isDispAllData	= false;
		
		this.lastCgUpdateTime	= Time.time;
	}
	
	void OnDestroy()
    {
		Debug.Log  (this.name + " OnDestroy");
		s_rootGo = null;
	}
	
	void Start()
    {
	}
	
	
	// Update is called once per frame
	void Update() {
		if ((this.dataList == null) || this.bFade)
        {
			return;
		}
		
		float timeNow = Time.time;
		float timeSa  = timeNow - this.lastCgUpdateTime;
		
		// The comparison is strict. With waitTime 5 and the last change at 10.0, a frame at 15.0
		// does not advance and a frame at 15.1 does.
		bool bTimeOver = (timeSa > this.waitTime);
		
		//時間経過orタップされたかもでの更新
		if (bTimeOver || this.bSkip)
        {
			this.bSkip = false;
			
			//現在座標を更新
			this.SetPage(currentDataIndex);
			
			//CG更新時刻を更新
			this.lastCgUpdateTime = timeNow;
			
			//一周したか確認
			this.currentDataIndex ++;
			// With three pages, the change that shows index 2 raises the index to 3. That wraps to
			// 0 and marks all pages as shown just as the last change begins.
			if (this.currentDataIndex >= this.dataList.Count)
            {
				this.isDispAllData		= true;
				this.currentDataIndex	= 0;
			}
		}
	}
	
	//--------------------------------
	// 全データ表示できたかどうかを返す
	//--------------------------------
	public bool isDispAllData
    {
		get;
		private set;
	}
	
	//-----------------------------
	// パターンIDを登録。シーケンス変更
	//-----------------------------
	public bool SetPatternTableId(int pagePatternTableID)
    {
		this.bFade			=	false;
		this.isDispAllData	=	false;

		dataList = new List<tagPageInfo>();
		
		// パターンテーブルを参照
		Table.MvTable_DownloadPagePatternTable dlpatternTable		= bsSingleton<gdTableHolder>.Instance.DownloadPagePattern;
		Table.MvTable_DownloadPagePatternTable.Param patternParam	= dlpatternTable.Item(pagePatternTableID);
		
		this.waitTime = patternParam.m_wait;

		this.useResource = patternParam.m_useResource;

		if( this.useResource != 0) {
			
			Table.MvTable_StringTable stringTable = bsSingleton<gdTableHolder>.Instance.String;
			
			// Pairs are read in order, and the list ends at the first pair where either id is 0 or
			// less. With cg00=12, mes00=5 and cg01=0 there is one page, and later pairs are
			// ignored.
			for (int i = 0; i< 10; i++)
			{
				int cgid	= -1;
				int stringid = -1;
				
				if (i == 0) 			{
					cgid	 = patternParam.m_cgId00;
					stringid = patternParam.m_mesId00;
				} else if (i == 1)	{
					cgid	 = patternParam.m_cgId01;
					stringid = patternParam.m_mesId01;
				} else if (i == 2)	{
					cgid	 = patternParam.m_cgId02;
					stringid = patternParam.m_mesId02;
				} else if (i == 3)	{
					cgid	 = patternParam.m_cgId03;
					stringid = patternParam.m_mesId03;
				} else if (i == 4)	{
					cgid	 = patternParam.m_cgId04;
					stringid = patternParam.m_mesId04;
				} else if (i == 5)	{
					cgid	 = patternParam.m_cgId05;
					stringid = patternParam.m_mesId05;
				} else if (i == 6)	{
					cgid	 = patternParam.m_cgId06;
					stringid = patternParam.m_mesId06;
				} else if (i == 7)	{
					cgid	 = patternParam.m_cgId07;
					stringid = patternParam.m_mesId07;
				} else if (i == 8)	{
					cgid	 = patternParam.m_cgId08;
					stringid = patternParam.m_mesId08;
				} else if (i == 9)	{
					cgid	 = patternParam.m_cgId09;
					stringid = patternParam.m_mesId09;
				}
				
				if ((cgid <= 0) || (stringid <= 0))
					break;
				
				Table.MvTable_StringTable.Param	dlparam = stringTable.Item(stringid);
				tagPageInfo		info	= new tagPageInfo(cgid , dlparam.m_strA0);
				
				dataList.Add(info);
			}
		} else {
			// Same pair walk, but it uses the download-string ids and the StringDl table.
			Table.MvTable_StringDownloadTable stringTable	= bsSingleton<gdTableHolder>.Instance.StringDl;
			
			for (int i = 0; i< 10; i++) {
				int cgid	= -1;
				int stringid = -1;
				
				if (i == 0) 			{
					cgid	 = patternParam.m_cgId00;
					stringid = patternParam.m_mesDlId00;
				} else if (i == 1)	{
					cgid	 = patternParam.m_cgId01;
					stringid = patternParam.m_mesDlId01;
				} else if (i == 2)	{
					cgid	 = patternParam.m_cgId02;
					stringid = patternParam.m_mesDlId02;
				} else if (i == 3)	{
					cgid	 = patternParam.m_cgId03;
					stringid = patternParam.m_mesDlId03;
				} else if (i == 4)	{
					cgid	 = patternParam.m_cgId04;
					stringid = patternParam.m_mesDlId04;
				} else if (i == 5)	{
					cgid	 = patternParam.m_cgId05;
					stringid = patternParam.m_mesDlId05;
				} else if (i == 6)	{
					cgid	 = patternParam.m_cgId06;
					stringid = patternParam.m_mesDlId06;
				} else if (i == 7)	{
					cgid	 = patternParam.m_cgId07;
					stringid = patternParam.m_mesDlId07;
				} else if (i == 8)	{
					cgid	 = patternParam.m_cgId08;
					stringid = patternParam.m_mesDlId08;
				} else if (i == 9)	{
					cgid	 = patternParam.m_cgId09;
					stringid = patternParam.m_mesDlId09;
				}
				
				if ((cgid <= 0) || (stringid <= 0))
					break;
				
				Table.MvTable_StringDownloadTable.Param	dlparam = stringTable.Item(stringid);
				tagPageInfo		info	= new tagPageInfo(cgid , dlparam.m_strA0);
				
				dataList.Add(info);
			}
		}

		this.currentDataIndex	= 0;
		// Backdating by waitTime makes the elapsed time equal waitTime, which is not greater. An
		// Update in this frame therefore waits, and the first page change starts on the next
		// frame.
		this.lastCgUpdateTime	= Time.time - this.waitTime;

		return true;
	}

	/// <summary>
	/// Checks, in order, the image ids of the DL_NORMAL pattern up to the first id of 0 or less.
	/// Returns false if the StringDl table is null or on the first missing file, and true when no
	/// ids are listed.
	/// </summary>
	public bool IsExistNormalDownloadBG()
	{


		// 文字テーブル参照
		Table.MvTable_StringDownloadTable stringTable	= bsSingleton<gdTableHolder>.Instance.StringDl;
		if( null == stringTable ) {
			Debug.Log("Not Existance stringDlTbl");
			return false;
		}
		
		// パターンテーブル参照
		Table.MvTable_DownloadPagePatternTable dlpatternTable = bsSingleton<gdTableHolder>.Instance.DownloadPagePattern;
		Table.MvTable_DownloadPagePatternTable.Param patternParam	= dlpatternTable.Item(Table.eDownloadPagePatternTable.DL_NORMAL);
		
		for( int ii=0;ii<10;ii++) {
			int cgid	= -1;
			if( ii == 0 ) {
				cgid	 = patternParam.m_cgId00;
			} else if( ii == 1) {
				cgid	 = patternParam.m_cgId01;
			} else if( ii == 2) {
				cgid	 = patternParam.m_cgId02;
			} else if( ii == 3) {
				cgid	 = patternParam.m_cgId03;
			} else if( ii == 4) {
				cgid	 = patternParam.m_cgId04;
			} else if( ii == 5) {
				cgid	 = patternParam.m_cgId05;
			} else if( ii == 6) {
				cgid	 = patternParam.m_cgId06;
			} else if( ii == 7) {
				cgid	 = patternParam.m_cgId07;
			} else if( ii == 8) {
				cgid	 = patternParam.m_cgId08;
			} else if( ii == 9) {
				cgid	 = patternParam.m_cgId09;
			}
			if( cgid <= 0 ) {
				break;
			}
			
			if( !bsResourceManager.IsFileExist(cgid)){
				Debug.Log("Not Existance BG:" + cgid);
				return false;
			} else {
				Debug.Log("Existance BG:" + cgid);
			}
		}
		Debug.Log("IsExistNormalDownloadBG true" );
		return true;
	}


	//-----------------------------
	// 座標を変更
	//-----------------------------
	public void SetPage(int index)
    {
		StartCoroutine("Coroutine_SetPage", index);
	}
	
	//------------------------------
	private IEnumerator Coroutine_SetPage(int index)
    {
		this.bFade = true;
		this.tweenAlpha.PlayReverse();
		// NGUI tweens disable themselves when finished, so this wait ends when the fade-out
		// completes.
		while (this.tweenAlpha.enabled)
        {
			yield return null;
		}
		
		//キャプション切り替え
		this.SetCaption(dataList[index].text);
		
		//CG切り替え
		if (this.cgTexture)
        {
			int resid = dataList[index].cgId;
			
			if( this.useResource != 0 ) {
				Table.MvTable_ResourceTable.Param rparam = bsSingleton<gdTableHolder>.Instance.Resource.Item(resid);
				this.cgTexture.mainTexture = bsResourceManager.LoadSyncResource<Texture>(rparam.m_path);
			} else {
				this.cgTexture.mainTexture = bsResourceManager.LoadSyncDownload<Texture>(resid , gdAssetBundleHolder.SCOPE.SCENE);
			}
		}
		
		
		this.tweenAlpha.PlayForward();
		while (this.tweenAlpha.enabled)
        {
			yield return null;
		}
		
		this.bFade = false;
	}
	
	//----
	public void SetCaption(string str)
    {
		captionLabel.text = str;
	}
	
	//----
	public void skip()
    {
		// Consumed by the next Update that is not in a fade.
		this.bSkip = true;
	}
}
