/*
 * Quest row for the dungeon achievement list. PopulateListItemWithIndex unboxes a tagData, sets
 * the text, and shows either the completion icon or the rate text. A click notifies the populator,
 * hides the new marker, opens the achievement popup for the row's index and plays the tap sound.
 */
using System.Collections;
using UnityEngine;
using MvDungeonUtil;

public sealed class InfiniteItemBehavior_Dungeon_quest : InfiniteItemBehaviorBase
{
	public struct tagData {
		public MvDungeonUtil.CityDungeonUtil.tagQuestItem userItem;
		public tagData(MvDungeonUtil.CityDungeonUtil.tagQuestItem userItem)
		{
			 this.userItem = userItem; 
		}
	};
	private tagData		data;

	public UILabel		labelName;

	public override void PopulateListItemWithIndex(ArrayList dataList, int dataIndex)
	{
	// Unboxing; any other element type throws InvalidCastException.
	data = (tagData)dataList[dataIndex];
		
	MvDungeonUtil.CityDungeonUtil.tagQuestItem src = data.userItem;
		
	GameObject partyItemRoot  = this.gameObject;
	cmnUIVisibleCtrl.SetLabel( bsExtensionGameObject.FindInChildren( partyItemRoot, "Label_list00"), src.text);
	GameObject rateObj = bsExtensionGameObject.FindInChildren( partyItemRoot, "Label_list01");
	GameObject compIcon = bsExtensionGameObject.FindInChildren( partyItemRoot, "comp_ic");
            
	// 表示初期化 ///////////////////////////////
	bool	isNew = bsSingleton<gdUserData>.Instance.Local.IsFirstLookAchieve( src.index );
	// An achieved entry never shows the new marker, even when its first-look flag is still set.
	if(bsSingleton<gdUserData>.Instance.Achieve.AchieveInfo.GetAchieve( src.index ).isAchieve) {
		isNew = false;
	}
	cmnUIVisibleCtrl.SetSpriteEnable( bsExtensionGameObject.FindInChildren( partyItemRoot, "new_ic"), isNew);
	
	// A cleared entry hides the rate label and shows the completion icon; otherwise the rate text
	// is written and the icon hidden.
	if(src.bClear ) {
		rateObj.GetComponent<UILabel>().enabled = false;
		compIcon.GetComponent<UISprite>().enabled = true;
	} else {
		rateObj.GetComponent<UILabel>().enabled = true;
		cmnUIVisibleCtrl.SetLabel(rateObj, src.rateText);
		compIcon.GetComponent<UISprite>().enabled = false;
	}
}

protected override void Start ()
{
	base.Start ();
}

protected override void Update ()
{
	base.Update ();
}

public override bool verifyVisibility ()
{
	return panel.IsVisible(labelName);
}

protected override void OnClick ()
{
	listPopulator.itemClicked(itemDataIndex);

	// Hides the marker only on this row; the first-look flag itself is not changed here.
	cmnUIVisibleCtrl.SetSpriteEnable( bsExtensionGameObject.FindInChildren( this.gameObject, "new_ic"), false);

	CityDungeonUtil.funcAchievementPopupWindowt( data.userItem.index );
	MvItemUtil.CityItemUtil.PlaySE_TAP_SMALL();
}

protected override void OnDrag (Vector2 delta)
{
}

protected override void OnPress (bool isDown)
{
listPopulator.itemIsPressed(itemDataIndex, isDown);
}
}
