/*
 * Binds one row of the tidy item list in the same way as the sale list. The boxed tagData at the
 * row's index supplies the user item and the tidy screen that fills the row's parts. Clicks play a
 * small tap sound and go to the populator, and presses are forwarded with the row's data index.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// UiSubScene_Item_tidy.cs用 InfiniteList.
/// </summary>
public sealed class InfiniteItemBehavior_Item_tidy : InfiniteItemBehaviorBase
{
	/// <summary>
	/// Entries added to this list's ArrayList must be this struct, because
	/// PopulateListItemWithIndex unboxes each one directly.
	/// </summary>
	public struct tagData
	{
		public MvItemUtil.CityItemUtil.tagUserItem userItem;
		public UiSubScene_Item_tidy obj;
		private Dictionary<MvItemUtil.CityItemUtil.tagUserItemKey, MvItemUtil.CityItemUtil.tagUserItem> dicC;

		public tagData(MvItemUtil.CityItemUtil.tagUserItem userItem, UiSubScene_Item_tidy obj, Dictionary<MvItemUtil.CityItemUtil.tagUserItemKey, MvItemUtil.CityItemUtil.tagUserItem> dicC)
		{
			this.userItem = userItem;
			this.obj = obj;
			this.dicC = dicC;
		}
	}

	#region Scene parts.
	public UILabel labelName;
	#endregion
	// UIキー.
	public MvItemUtil.CityItemUtil.tagUserItemKey key;

	public override void PopulateListItemWithIndex (System.Collections.ArrayList dataList, int dataIndex)
	{
		tagData data = (tagData)dataList[dataIndex];
		
		// 商品UIパーツ更新
		data.obj.SetParts( data.userItem, gameObject );
	}

	protected override void Start ()
	{
		base.Start();
	}

	protected override void Update ()
	{
		base.Update();
		
	}

	/// <summary>
	/// 表示・非表示の判定をするもの。
	/// 表示されない場合は非アクティブになります。
	/// </summary>
	/// <returns></returns>
	public override bool verifyVisibility ()
	{
		// Visibility rests on labelName alone, checked against the panel the populator assigns to
		// the row.
		return panel.IsVisible(labelName);
	}



	#region ***** EVENT *****
	protected override void OnClick ()
	{
		//リストをタップしたときのイベントを追加
		listPopulator.itemClicked( itemDataIndex );
		// The sound follows the click notification, so listeners run before it plays.
		MvItemUtil.CityItemUtil.PlaySE_TAP_SMALL();
	}

	protected override void OnDrag (Vector2 delta)
	{
	}

	protected override void OnPress (bool isDown)
	{
		// itemDataIndex is whatever data index the populator last assigned, not the row's pool
		// slot.
		listPopulator.itemIsPressed( itemDataIndex, isDown );
	}

	#endregion

}
