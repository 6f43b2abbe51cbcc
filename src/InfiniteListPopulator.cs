using System.Collections;
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Keeps a fixed pool of row objects under table and reuses them for data rows as the list scrolls.
/// </summary>
public class InfiniteListPopulator : MonoBehaviour
{
	
	#region event handlers
	public delegate void InfiniteItemIsClicked( int itemDataIndex );

	public delegate void InfiniteItemIsPressed( int itemDataIndex, bool isDown );

	public event InfiniteItemIsPressed InfiniteItemIsPressedEvent;

	public event InfiniteItemIsClicked InfiniteItemIsClickedEvent;


	#endregion
	
	/// <summary>
	/// The enable log.
	/// </summary>
	public bool enableLog = false;

	/// <summary>
	/// The cells pool should be the size of : Paenl height / Cell height + 2
	/// The extra two cells will allow for the appearance and disappearence of the cells as the user scrolls
	/// </summary>
	private int						poolSize = 6;

	/// <summary>
	/// The height of each cell.
	/// </summary>
	public float					cellHeight = 94f;
	
	/// <summary>
	/// The items pool.
	/// </summary>
	private List<Transform>			itemsPool = new List<Transform>();
	
	/// <summary>
	/// The item prefab.
	/// </summary>
	public 	Transform				itemPrefab;
	
	/// <summary>
	/// The extra buffer is used to make sure ItemIsInvisible(..) gets executed on time so we dont end up swapping the first
	/// few cells before they disappear from view.
	/// </summary>
	private int extraBuffer							= 10;

	/// <summary>
	/// Key is a data index, value is the pool slot (itemNumber) showing it. Hashtable.Add throws on
	/// a duplicate key, so each data index is tracked at most once.
	/// </summary>
	private Hashtable dataTracker 					= new Hashtable();

	
	/// <summary>
	/// The table.
	/// </summary>
	public UITable	table;
	
	/// <summary>
	/// The draggable panel.
	/// </summary>
	public UIScrollView	draggablePanel;

	/// <summary>
	/// The original data.
	/// 初期データか、追加データかわかりません
	/// </summary>
	public ArrayList originalData 					= new ArrayList();
	
	/// <summary>
	/// The data list.
	/// </summary>
	private ArrayList			dataList = new ArrayList();
	
	/// <summary>
	/// The scroll cursor.
	/// </summary>
	private int scrollCursor 						= 0;

	/// <summary>
	/// The start index.
	/// </summary>
	private int startIndex 							= 0;
	
	/// <summary>
	/// 表示個数(行数).
	/// </summary>
	private int dispDataNum= 1;			// 表示個数

	private UIScrollBar sb;			// UIScrollBar
	private float SbValueOld;		// Scroll Bar old
	private float scrollOffset;		// Scroll Offset
	private float RepositionListOffset; // Reposition before offset

	private bool bCancelListMove = false;// スクロール移動はキャンセルする処理

	/// <summary>
	/// 指定位置へ強制ジャンプ
	/// </summary>
	/// <param name="index"></param>
	/// <param name="offset"></param>
	public void Jump(int index, float offset)
	{
		// The new start index takes effect only through the rebuild that follows.
		SetStartIndex(index);
		RefreshTableView(offset);
	}

	/// <summary>
	/// スクロールの移動
	/// </summary>
	/// <param name="fScroll"></param>
	public void Scroll(float fScroll)
	{
		Vector3 v = new Vector3(0, fScroll, 0);
		draggablePanel.MoveRelative(v);
	}

	/// <summary>
	/// 初期化用パラメータ設定
	/// </summary>
	/// <param name="itemPrefab">ゲームする項目</param>
	/// <param name="table">タブルオブジェクト</param>
	/// <param name="draggablePanel">スクロールビュー</param>
	/// <param name="sb">スクロールバー</param>
	/// <param name="cellHeight">セルの高さ</param>
	/// <param name="dispDataNum">表示データ数(行数)</param>
	public void Init(Transform itemPrefab, UITable table, UIScrollView draggablePanel, UIScrollBar sb, float cellHeight, int dispDataNum)
	{
		this.itemPrefab = itemPrefab;
		this.table = table;
		this.draggablePanel = draggablePanel;
		this.sb = sb;
		this.cellHeight = cellHeight;
		this.dispDataNum = dispDataNum;
	}
	
	private void Start ()
	{
		if( this.itemPrefab == null)
		{
			Debug.LogError("InfiniteListPopulator:: itemPrefab is not assigned");
		}
	}
	
	private void Update ()
	{
		UpdateScrollBar();
	}

	/// <summary>
	/// スクロールバー更新
	/// </summary>
	private void UpdateScrollBar()
	{
		#region スクロールバー関連
		if( sb )
		{
			// 画面に対するデータ割合で、バーを伸縮させる
			float v = CalcScrollBarSize( originalData.Count, dispDataNum );
			// The bar fades in at 6 and out at 3 alpha per second. At 60 fps that is about +0.1 or
			// -0.05 a frame.
			const float SBSPEED_POP = 6f;				// ScrollBar Speed Pop
			const float SBSPEED_HIDE = 3f;				// ScrollBar Speed Hide
			bool bVisible = false;
			float delta = RealTime.deltaTime;
			
			// 変化があれば値を更新し、スクロールバーを浮きでさせる。
			if( 1f != v )
			{
				bVisible = true;
				sb.barSize = v;
			}
			
			// スクロールバーを伸縮させる
			float alpha = sb.alpha;
			alpha += bVisible ? delta * SBSPEED_POP : -delta * SBSPEED_HIDE;
			alpha = Mathf.Clamp01( alpha );
			if( sb.alpha != alpha )
			{
				sb.alpha = alpha;
			}
		}
		#endregion

		#region 移動されているなら、リストの移動処理を行う
		// スクロール状態なので、リストの移動処理を行う
		if( !sb ) return;
		float val = sb.value;
		// draggablePanel is read from here without a check, so Init must have set it. A
		// bar value that changed since last frame counts as a scroll.
		bool bScroll = ( SbValueOld != val );
		// 値記憶
		SbValueOld = val;

		// ドラッグキネシス
		float	kinesis = Mathf.Abs( draggablePanel.currentMomentum.y );
		// With no momentum, a changed bar value means the bar itself was moved. The list is then
		// rebuilt at the bar position, unless a recycle pass is running.
		if( 0 == kinesis )
		{
			// キネシスがないなら、移動してないということにする。
			if( bScroll ) 
			{
				if( false == isUpdatingList )
					ListMove();
			}
			return;
		}
		
		// 非常に動かしたが、ラインに到着していないので、処理する
		const float	NEGNUM = 0.1f;	// 否定

		// このラインをすぎていないなら、処理は行わない
		if( NEGNUM < kinesis )
		{
			// Momentum above 0.1 means the list is still coasting. The bar is synced only once
			// momentum is 0.1 or less.
			return;
		}

		// スクロールバーの移動処理を半締めする(ListMoveはスクロールバーの値の更新でコールバックを呼んでるので)
		bCancelListMove = true;

		// なんとか移動しきっているなら、リストを移動する
		int indexMin = GetTopItemDataIndex();
		// -1 means no row is visible, and the bar is left as it is.
		if( 0 <= indexMin )
		{
			// SbValueOld is not updated here. If momentum is zero next frame, the new value reads
			// as a scroll and ListMove runs once.
			sb.value = CalcScrollBarValue( indexMin, originalData.Count );
		}

		// スクロールバーの移動処理を半締め解除
		bCancelListMove = false;
		#endregion
	}


	/// <summary>
	/// 使われていない関数
	/// </summary>
	/// <param name="i"></param>
	/// <returns></returns>
	private string GetTitleForSection(int i)
	{
		return "Section " + i;
	}
	
	/// <summary>
	/// Populates the list item with index.
	/// </summary>
	/// <param name="item">Item.</param>
	/// <param name="dataIndex">Data index.</param>
	private void PopulateListItemWithIndex( Transform item, int dataIndex )
	{
		// The row prefab must carry an InfiniteItemBehaviorBase. The row gets the whole list plus
		// its own index.
		item.GetComponent<InfiniteItemBehaviorBase>().PopulateListItemWithIndex( dataList, dataIndex );
	}
	
	/// <summary>
	/// Sets the index of the start.
	/// </summary>
	/// <param name="inStartIndex">In start index.</param>
	public void SetStartIndex(int inStartIndex)
	{
		startIndex = inStartIndex;
	}

	/// <summary>
	/// リフレッシュ処理。
	/// データの位置づけは担当していないので、
	/// サイズや位置が正しくてもデータがまずい場合では、まずいデータで処理される。
	/// </summary>
	/// <param name="offset">リセットさせるオフセット値</param>
	public void RefreshTableView(float offset)
	{
		if (enableLog)
		{
			if(originalData == null || originalData.Count == 0 )
			{
				Debug.LogWarning("InfiniteListPopulator.InitTableView() trying to refresh with no data");
			}
		}
		
		// Rebuilds from originalData at the stored startIndex. The empty-data warning appears only
		// with enableLog.
		InitTableView(originalData, startIndex, offset);
	}

	public InfiniteItemBehaviorBase GetInfiniteItemBehaviorByItemDataIndex( int index )
	{
		InfiniteItemBehaviorBase ret = null;
		for( int i=0; i<itemsPool.Count; i++ )
		{
			ret = itemsPool[i].GetComponent<InfiniteItemBehaviorBase>();
			if( null == ret ) continue;

			if( index == ret.itemDataIndex )
			{
				return ret;
			}
		}

		return null;
	}

	/// <summary>
	/// params1 == itemsPool個数以内の数字なら OK.
	/// </summary>
	/// <returns>The infinite item behavior.</returns>
	/// <param name="index">Index.</param>
	public InfiniteItemBehaviorBase GetInfiniteItemBehavior( int index )
	{
		// index is a pool slot, not a data index. Anything outside 0 to pool count - 1 gives null.
		if( index >= itemsPool.Count || 0 > index )
		{
			return null;
		}

		InfiniteItemBehaviorBase ret = itemsPool[index].GetComponent<InfiniteItemBehaviorBase>();
		
		return ret;
	}

	/// <summary>
	/// Gets the items pool count.
	/// </summary>
	/// <returns>The items pool count.</returns>
	public int GetItemsPoolCount()
	{
		return itemsPool.Count;
	}

	/// <summary>
	/// Inits the table view.
	/// </summary>
	/// <param name="inDataList">In data list.</param>
	/// <param name="inStartIndex">In start index.</param>
	/// <param name="offset">In offset.</param>
	public void InitTableView( ArrayList inDataList, int inStartIndex, float offset = 0.0f)
	{
		InitTableViewImp( inDataList, inStartIndex, offset );
	}

	/// <summary>
	/// リストを移動する
	/// </summary>
	public void ListMove()
	{
		// Set while UpdateScrollBar writes sb.value, so that write does not rebuild the list.
		if( true == bCancelListMove )
		{
			Debug.Log("リストを動かす処理をキャンセル");
			return;
		}

		// スクロール割合
		float scrollRatio = sb.value;

		// スクロール後の見える先頭位置を算出
		int total = originalData.Count;
		int area = total - dispDataNum;
		// Example: 20 items, 5 rows, 15 pool rows, bar at 0.5. viewBegin is 7.5, chapIndex 7,
		// remainer 0.5.
		float viewBegin = scrollRatio * area;

		// 描画に使われている最大数を取得する
		int itemMax = itemsPool.Count;

		// あまりをとる
		int chapIndex = (int)viewBegin;
		float remainer = viewBegin - chapIndex;

		#region 表示で使われているカウント数分だけリストを移動させる処理
		//　中央に置いて、どのくらいあまるか。処理はアンダーフローしない。
		int nItemextra = System.Math.Max( total - itemMax, 0 );
		//　オーバーしても処理は止めておく。
		int nSelect = System.Math.Min( chapIndex, nItemextra );

		scrollOffset = System.Math.Max( chapIndex - nItemextra, 0 ) * cellHeight;

		scrollOffset += remainer * cellHeight;

		Jump(nSelect, scrollOffset);
		#endregion
	}


	/// <summary>
	/// スクロールバーサイズを計算する
	/// </summary>
	/// <param name="dataHight">データの項目数</param>
	/// <param name="dispHight">表示項目数</param>
	/// <returns>スクロールバーのサイズ</returns>
	private float CalcScrollBarSize( int dataHight, int dispHight )
	{
		// 0対策
		int total = dataHight < dispHight ? dispHight : dataHight;
			
		// データ数。
		float size = (float)dispHight / (float)(total);

		// Fewer items than rows count as one full page, giving 1. For example, 20 items over 5
		// rows give 0.25.
		return size;
	}

	/// <summary>
	/// 表示で一番上にあるアイテムのデータインデックスを取得
	/// </summary>
	/// <returns></returns>
	private int GetTopItemDataIndex()
	{
		int index = -1;					// 取得するデータインデックス
		bool bIndex = false; /* 値チェック済みフラグ */
		foreach( Transform tra in itemsPool )
		{
			var infi = tra.gameObject.GetComponent<InfiniteItemBehaviorBase>();
			if( null == infi ) continue;

			// Hidden rows do not count. The smallest data index among visible rows wins.
			if( false == infi.isVisible ) continue;
			
			if( false == bIndex )
			{
				index = infi.itemDataIndex;
				bIndex = true;
			}
			else
			{
				index = Mathf.Min( index, infi.itemDataIndex );
			}
		}

		// 表示がない場合、仕方がないので-1とする。
		if( false == bIndex ) index = -1;

		return index;
	}


	/// <summary>
	/// 0..1 の割合を返すことで、スクロールバー用の値を取得する
	/// </summary>
	/// <param name="dataBeginIndex">表示している一番のデータ位置</param>
	/// <param name="dataCount">データ数</param>
	/// <returns>0 〜 1 の割合</returns>
	private float CalcScrollBarValue( int dataBeginIndex, int dataCount )
	{
		if( 0 == dataCount ) return 0f;

		// 描画数分減らした位置の最大値を設定
		int dataBeginMax = dataCount - dispDataNum;
		
		// Floored at 1 so data no longer than the view cannot divide by zero. For example, index 5
		// of 20 items with 5 rows gives 5/15, about 0.33.
		if( 1 > dataBeginMax ) dataBeginMax = 1;
		
		float pos = (float)dataBeginIndex / (float)(dataBeginMax);
		
		return pos;
	}

	private void InitListItemWithIndex( Transform item, int dataIndex, int poolIndex, float offset )
	{
		item.GetComponent<InfiniteItemBehaviorBase>().itemDataIndex = dataIndex;
		item.GetComponent<InfiniteItemBehaviorBase>().listPopulator = this;
		item.GetComponent<InfiniteItemBehaviorBase>().panel = draggablePanel.panel;
		item.name = "item"+dataIndex;
		PopulateListItemWithIndex( item, dataIndex );
		// Records the data index against this row's pool slot. dataTracker must have been cleared
		// first, or Add throws.
		dataTracker.Add(itemsPool[poolIndex].GetComponent<InfiniteItemBehaviorBase>().itemDataIndex,itemsPool[poolIndex].GetComponent<InfiniteItemBehaviorBase>().itemNumber);
	}

	private bool isUpdatingList = false;

	/// <summary>
	/// Prepares the list item with index.
	/// </summary>
	/// <param name="item">Item.</param>
	/// <param name="newIndex">New index.</param>
	/// <param name="oldIndex">Old index.</param>
	private void PrepareListItemWithIndex( Transform item, int newIndex, int oldIndex)
	{
		if( newIndex < oldIndex )
		{
			// Moving to an earlier index lifts the row over the rest of the pool, and a later one
			// drops it below. For example, 15 rows of 94 move 1410.
			item.localPosition += new Vector3(0, poolSize*cellHeight, 0);
		}
		else
		{
			item.localPosition -= new Vector3(0, poolSize*cellHeight, 0);
		}
		
		item.GetComponent<InfiniteItemBehaviorBase>().itemDataIndex = newIndex;
		item.name = "item"+newIndex;
		
		PopulateListItemWithIndex( item, newIndex );
		
		// The new index takes over the old index's pool slot. Add comes first, so newIndex must
		// not already be tracked.
		dataTracker.Add(newIndex,dataTracker[oldIndex]);
		dataTracker.Remove(oldIndex);
		
	}

	/// <summary>
	/// Items the is invisible.
	/// </summary>
	/// <returns>The is invisible.</returns>
	/// <param name="itemNumber">Item number.</param>
	public IEnumerator ItemIsInvisible( int itemNumber )
	{
		// Updateリスト更新
		if( true == isUpdatingList ) yield return null;
		isUpdatingList = true;

		// With no more data than pool rows, every row is already placed and nothing is recycled.
		if( dataList.Count > poolSize )
		{
			Transform item = itemsPool[itemNumber];
			int itemDataIndex = 0;
			itemDataIndex = item.GetComponent<InfiniteItemBehaviorBase>().itemDataIndex;
			int indexToCheck = 0;
			InfiniteItemBehaviorBase infItem = null;

			
			// If the row after this one is still visible, rows well above it are recycled to below
			// the list.
			if(dataTracker.ContainsKey(itemDataIndex + 1))
			{
				infItem = itemsPool[(int)dataTracker[itemDataIndex + 1] ].GetComponent<InfiniteItemBehaviorBase>();
				if(infItem != null && infItem.verifyVisibility() == true)
				{
					// The search starts extraBuffer/2 rows back (5 by default), so rows near the
					// view edge are not moved before they are out of sight.
					indexToCheck = itemDataIndex - extraBuffer / 2;
					if (dataTracker.ContainsKey(indexToCheck))
					{
						for( int i=indexToCheck; i>=0;i--)
						{
							if( dataTracker.ContainsKey(i) )
							{
								infItem = itemsPool[ (int)dataTracker[i] ].GetComponent<InfiniteItemBehaviorBase>();
								if(infItem != null && infItem.verifyVisibility() == false)
								{
									item = itemsPool[ (int)dataTracker[i] ];
									// A row is moved only when its new index lies inside the data.
									if( i + poolSize < dataList.Count && i > -1)
									{
										PrepareListItemWithIndex( item, i + poolSize, i );
									}
								}
								
							}
							else
							{
								// A data index with no row ends the search, and the cursor is set
								// next to this row.
								scrollCursor = itemDataIndex - 1;
								break;
							}
						}
					}
				}
			}
			
			// Mirror of the case above: rows well below are moved up above the list.
			if( dataTracker.ContainsKey(itemDataIndex-1) )
			{
				infItem = itemsPool[(int)dataTracker[(itemDataIndex-1)]].GetComponent<InfiniteItemBehaviorBase>();
				if( infItem != null && infItem.verifyVisibility() == true )
				{
					indexToCheck = itemDataIndex + extraBuffer / 2;
					if (dataTracker.ContainsKey(indexToCheck))
					{
						for( int i=indexToCheck; i<dataList.Count; i++ )
						{
							if( dataTracker.ContainsKey(i) )
							{
								infItem = itemsPool[(int)dataTracker[i]].GetComponent<InfiniteItemBehaviorBase>();
								if(infItem != null && infItem.verifyVisibility() == false)
								{
									item = itemsPool[ (int)dataTracker[i] ];
									// Same bounds check as above, for the upward move.
									if( i-poolSize > -1 && i < dataList.Count )
									{
										PrepareListItemWithIndex( item, i - poolSize, i );
									}
								}
							}
							else
							{
								scrollCursor = itemDataIndex + 1;
								break;
							}
						}
					}
				}
			}
		}
		// Updateリスト更新
		isUpdatingList = false;
	}

	#region InfiniteItemIsPressed(Clicked) Events

	/// <summary>
	/// Items the is pressed.
	/// </summary>
	/// <param name="itemDataIndex">Item data index.</param>
	/// <param name="isDown">If set to <c>true</c> is down.</param>
	public void itemIsPressed( int itemDataIndex, bool isDown )
	{
		if(enableLog)
		{
			if(isDown)
				Debug.Log("押された item "+itemDataIndex);
			else
				Debug.Log("離された item "+itemDataIndex);
		}
		// call the event receiver
		if( InfiniteItemIsPressedEvent != null )
			InfiniteItemIsPressedEvent( itemDataIndex, isDown );
	}

	/// <summary>
	/// Items the clicked.
	/// </summary>
	/// <param name="itemDataIndex">Item data index.</param>
	public void itemClicked( int itemDataIndex )
	{
		if(enableLog)
			Debug.Log("クリックされた Clicked item "+itemDataIndex);
		// call the event receiver
		if( InfiniteItemIsClickedEvent != null )
			InfiniteItemIsClickedEvent( itemDataIndex );
	}

	#endregion
	
	/// <summary>
	/// Gets the item from pool.
	/// </summary>
	/// <returns>The item from pool.</returns>
	/// <param name="i">The index.</param>
	private Transform GetItemFromPool( int i )
	{
		// A slot is activated only when handed out, so slots past the data stay hidden. A slot
		// past poolSize returns null, which ends the fill loop.
		if( i >= 0 && i < poolSize )
		{
			itemsPool[i].gameObject.SetActive(true);
			return itemsPool[i];
		}
		
		return null;
	}
	
	/// <summary>
	/// Refreshs the pool.
	/// </summary>
	private void RefreshPool()
	{
		// For example, clip height 470 and cellHeight 94 give 5 + 10 = 15 rows.
		poolSize = (int)((draggablePanel.panel.baseClipRegion.w)/ cellHeight ) + extraBuffer;
		if(enableLog)
			Debug.Log("REFRESH POOL SIZE:::"+poolSize);
		// Rows are rebuilt only when the size changed. Otherwise the existing rows are deactivated
		// and reused.
		if( itemsPool.Count == 0 || itemsPool.Count != poolSize )
		{
			#region 描画プールを作成
			for ( int i = 0; i < itemsPool.Count; i++ )
			{
				Destroy(itemsPool[i].gameObject);
			}
			
			itemsPool.Clear();
			
			for ( int i = 0; i < poolSize; i++ )
			{
				Transform newItem = Instantiate( itemPrefab ) as Transform;
				newItem.gameObject.SetActive(false);
				// itemNumber is the pool slot that dataTracker stores for this row.
				newItem.GetComponent<InfiniteItemBehaviorBase>().itemNumber = i;
				newItem.name = "itemXXX" + i;
				
				// NGUIの階層調整
				newItem.parent = table.transform;
				
				itemsPool.Add( newItem );
				newItem.GetComponent<InfiniteItemBehaviorBase>().Refresh();	// リフレッシュで呼ばれてない処理を呼ぶ
			}
			#endregion
		}
		else
		{
			// 再利用
					
			#region アイテムのアクティブ切切替、Reposテーブル
			for ( int i=0; i < itemsPool.Count; i++ )
			{
				Transform item = itemsPool[i];

				item.gameObject.SetActive(false);
				item.GetComponent<InfiniteItemBehaviorBase>().Refresh();
			}
			#endregion
		}
	}

	/// <summary>
	/// リストの再設定
	/// </summary>
	private void RepositionList()
	{
		// The loop below overwrites where the table placed the rows.
		table.Reposition();


		// スクロールされてないのでドラッグ量を変えていない。
		draggablePanel.SetDragAmount(0,0,false );
		
		// 上から並ぶので、ずれを解消するために項目分をシフトさせる
		for ( int i=0; i < itemsPool.Count; i++ )
		{
			Transform item = itemsPool[i];
			// Row i sits at -(cellHeight/2 + i*cellHeight) + offset. With 94 and offset 0 that is
			// -47, -141, -235 and so on.
			item.localPosition = new Vector3( item.localPosition.x,  -( (cellHeight/2) + (i*cellHeight) ) + RepositionListOffset, item.localPosition.z);
		}


		// The offset applies to one layout only.
		RepositionListOffset = 0;

		// Matches the stored bar value, so the next Update does not take the rebuild for a user
		// scroll.
		SbValueOld = sb.value;
	}

	/// <summary>
	/// Inits the table view imp.
	/// </summary>
	/// <param name="inDataList">In data list.</param>
	/// <param name="inStartIndex">In start index.</param>
	/// <param name="offset">オフセット</param>
	private void InitTableViewImp( ArrayList inDataList, int inStartIndex, float offset )
	{
		// RefreshPool deactivates every row first, so only rows filled below are shown.
		RefreshPool();
		
		startIndex = inStartIndex;
		scrollCursor = inStartIndex;
		// Cleared before InitListItemWithIndex adds entries, because a leftover key would make Add
		// throw.
		dataTracker.Clear();
		
		// Both lists are copies, so later changes to the caller's list are not seen until the next
		// init.
		originalData = new ArrayList(inDataList);
		dataList = new ArrayList(inDataList);

		int idx = 0;
		// Fills from startIndex until the data or the pool runs out. A startIndex past the end
		// shows no rows.
		for ( int i=startIndex; i< dataList.Count; i++ )
		{

			Transform item = GetItemFromPool(idx);
			if ( item != null )
			{
				// 一番最初の表示をする
				InitListItemWithIndex( item, i, idx, offset );
				if(enableLog)
					Debug.Log(item.name + "::" + item.tag);
				idx++;
			}
			else
			{
				break;
			}
		}

		RepositionListOffset = offset;
		// Layout is deferred through Invoke rather than run inline. The offset is handed over in
		// RepositionListOffset.
		Invoke("RepositionList", 0);
	}
}
