/*
 * Shows the rank point list on the result screen. Awake takes the first "result_list_parts" row
 * out of the grid to serve as a template and removes every other copy left in the grid.
 * SetVisible(true) stores the callback and then branches. If rank points are enabled, it builds
 * one row per entry of the user's result rank point list and fills in the totals. If not, it opens
 * an OK dialog whose center and back buttons both run the stored callback. SetVisible(false) only
 * hides the panel.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Table;

public class resultUIRankingList : MonoBehaviour
{
	private static resultUIRankingList _instance = null;

	public static resultUIRankingList GetInstance(){ return _instance;}

	public delegate void Callback();
	/// <summary>
	/// Stored only when showing. It is invoked solely from the dialog buttons opened when rank
	/// points are disabled.
	/// </summary>
	private Callback _callback = null;

	private GameObject result_list_parts;

	void Awake( )
	{
		_instance = gameObject.GetComponent<resultUIRankingList>();
		GameObject list_scroll = bsExtensionGameObject.FindInChildren( gameObject,"list_scroll" );
		GameObject grid = bsExtensionGameObject.FindInChildren( list_scroll,"uigrid" );
		// The first row found becomes the template. Moving it under this object takes it out of
		// the grid, so the cleanup loop below cannot find and destroy it.
		result_list_parts = bsExtensionGameObject.FindInChildren( grid, "result_list_parts" );
		result_list_parts.transform.parent = gameObject.transform;
		cmnUIVisibleCtrl.SetObjectDeactive( result_list_parts );
		
		// Each leftover row is reparented out of the grid before DestroyObject, because Unity
		// destroys objects only at the end of the frame. Without the move, FindInChildren would
		// return the same row again and the loop would never end.
		GameObject pts = bsExtensionGameObject.FindInChildren( grid, "result_list_parts" );
		while( null != pts )
		{
			pts.transform.parent = grid.transform.parent;
			cmnUIVisibleCtrl.SetObjectDeactive( pts );
			DestroyObject( pts );
			pts = bsExtensionGameObject.FindInChildren( grid, "result_list_parts" );
		}
	}

	void Start()
	{
		// The panel starts hidden and stays so until SetVisible(true) is called.
		cmnUIVisibleCtrl.SetObjectDeactive( gameObject );
	}

	public void SetVisible( bool flag, Callback cb = null )
	{
		if( flag )
		{
			_callback = cb;
			Debug.Log(bsSingleton<gdUserData>.Instance.Result.RankPointEnable);
			if(bsSingleton<gdUserData>.Instance.Result.RankPointEnable)
			{
				cmnUIVisibleCtrl.SetObjectActive( gameObject );
				GameObject list_scroll = bsExtensionGameObject.FindInChildren( gameObject,"list_scroll" );
				GameObject grid = bsExtensionGameObject.FindInChildren( list_scroll,"uigrid" );
				GameObject scroll = bsExtensionGameObject.FindInChildren( list_scroll,"scrollview" );
				GameObject scrollBar = bsExtensionGameObject.FindInChildren ( list_scroll,"scrollbar" );
				int cnt = 0;
				// PartsReset is given the entry count, and the loop below indexes the returned
				// list with each entry's position, so it relies on one row per entry.
				List<GameObject> parts = MvItemUtil.CityItemUtil.PartsReset( ref grid, ref scroll, ref result_list_parts, bsSingleton<gdUserData>.Instance.Result.RankPointList.Count );
				MvItemUtil.CityItemUtil.UpdateScrollBar( ref scrollBar, 0f );
				
				for( int i=0; bsSingleton<gdUserData>.Instance.Result.RankPointList.Count > i; i++ )
				{
					// cnt sums the points of each row. For example, rows worth 30 and 50 give 80.
					cnt += SetParts( parts[i], bsSingleton<gdUserData>.Instance.Result.RankPointList[i] );
				}

				GameObject total = bsExtensionGameObject.FindInChildren ( gameObject,"Label_set" );
				// Label_list02 shows the sum computed here. Label_list05 shows RankPointTotal as
				// stored in the result data, which is not recomputed from the rows.
				cmnUIVisibleCtrl.SetLabel( bsExtensionGameObject.FindInChildren( total, "Label_list02" ), cnt.ToString() );
				cmnUIVisibleCtrl.SetLabel( bsExtensionGameObject.FindInChildren( total, "Label_list05" ), bsSingleton<gdUserData>.Instance.Result.RankPointTotal.ToString() );
			}
			else
			{
				cmnUIDialogCtrl.GetInstance().OpenModalDialog( cmnUIDialog.eTYPE.OK,
				                                              cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_HomeRanking_End ), false );
				// The center button and the back action both run the same stored callback, so
				// either way of closing continues the flow. A null callback does nothing.
				cmnUIDialog.GetInstance().SetCallback( cmnUIDialog.eBUTTON.CENTER, (cmnUIDialog.eRESULT result)=>{
					if(_callback != null)
					{
						_callback.Invoke();
					}
				});

				cmnUIDialog.GetInstance().SetCallbackBack( (cmnUIDialog.eRESULT result)=>{
					if(_callback != null)
					{
						_callback.Invoke();
					}
				});
			}
		}
		else
		{
			cmnUIVisibleCtrl.SetObjectDeactive( gameObject );
		}
	}

	/// <summary>
	/// Fills one row with the item name, the count and the points, and returns the points for
	/// summing. Points are the per-item point times num: 5 per item with num 3 gives 15.
	/// </summary>
	private int SetParts( GameObject go, gdUserDataResult.RankPoint point )
	{
		cmnUIVisibleCtrl.SetLabel( bsExtensionGameObject.FindInChildren( go,"Label_list00" ), cmnUIString.GetStringAllItem( point.id, point.type, true ) );
		cmnUIVisibleCtrl.SetLabel( bsExtensionGameObject.FindInChildren( go,"Label_list02" ), point.num.ToString() );
		int pt = cmnUIUtility.GetItemPoint( point.id, point.type ) * point.num;
		cmnUIVisibleCtrl.SetLabel( bsExtensionGameObject.FindInChildren( go,"Label_list03" ), pt.ToString() );
		return( pt );
	}
}
