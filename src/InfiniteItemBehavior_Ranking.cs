/*
 * Fills one row of the ranking list. PopulateListItemWithIndex stores the row's tagData and writes
 * three labels: rank with an English ordinal suffix, name, and score. It also picks a crown sprite
 * for ranks 1 to 3. SetCurrency then recolours the labels and swaps two background frames
 * depending on whether the row is the player's own. Clicks go to the populator, while press and
 * drag do nothing.
 */
using UnityEngine;

/// <summary>
/// UiSubScene_Ranking用 InfiniteList.
/// </summary>
public sealed class InfiniteItemBehavior_Ranking : InfiniteItemBehaviorBase
{
	public struct tagData
	{
		public cityUIHomeRankingList.tagRankingInfo userItem;

		public tagData( cityUIHomeRankingList.tagRankingInfo userItem )
		{
			this.userItem = userItem;
		}
	}
	
	#region Scene parts.
	public UILabel labelName;
	/// <summary>
	/// Child label names in the row prefab: index 0 receives the rank, 1 the name, 2 the score, and
	/// SetCurrency restyles every one it finds.
	/// </summary>
	private string[] aryTexGotName = new string[]
	{		// 表示用UILabelの名前
		"Label_list00",
		"Label_list01",
		"Label_list02",
	};
	#endregion

	// データ
	private tagData data;

	/// <summary>
	/// Gets the orgdinal.
	/// </summary>
	/// <returns>The orgdinal.</returns>
	/// <param name="num">Number.</param>
	public string GetOrdinal(int num)
	{
		// Zero and negative ranks get no suffix. The remainder by 100 is tested first, so 11, 12,
		// 13 and 112 give th; otherwise the last digit decides, e.g. 22 gives nd and 104 gives th.
		if (num <= 0) return string.Empty;
		switch (num % 100)
		{
		case 11:
		case 12:
		case 13:
			return "th";
		}

		switch (num % 10)
		{
		case 1:
			return "st";
		case 2:
			return "nd";
		case 3:
			return "rd";
		default:
			return "th";
		}
	}

	public override void PopulateListItemWithIndex (System.Collections.ArrayList dataList, int dataIndex)
	{
		string strEn = "st";
		string strP = "P";

		// Read data
		tagData _data = (tagData)dataList[dataIndex];
		data = _data;

		cityUIHomeRankingList.tagRankingInfo rank = data.userItem;
		GameObject go = gameObject;

		strEn = GetOrdinal(rank.ranking);

		MvItemUtil.CityItemUtil.SetText_NguiLabel( go, aryTexGotName[ 0 ],rank.ranking.ToString() + strEn );
		MvItemUtil.CityItemUtil.SetText_NguiLabel( go, aryTexGotName[ 1 ],rank.name );
		// The format inserts group separators with no decimals, e.g. 1234567 becomes 1,234,567
		// followed by P.
		MvItemUtil.CityItemUtil.SetText_NguiLabel( go, aryTexGotName[ 2 ], string.Format("{0:#,0}",rank.score) + strP );

		string texName = string.Empty;
		// Ranks outside 1 to 3 keep texName empty, and that empty name is passed to the crown
		// sprite as is.
		switch( rank.ranking )
		{
		case 1:
			texName = "list_rank_ic00";
			break;
		case 2:
			texName = "list_rank_ic01";
			break;
		case 3:
			texName = "list_rank_ic02";
			break;
		}

		MvItemUtil.CityItemUtil.SetGraphic_NguiSprite( go, "crown_ic", texName );
		SetCurrency( go, rank.bOwnData );

	}
	
	protected override void Start () {
		base.Start();
	}

	protected override void Update () {
		base.Update();

	}


	/// <summary>
	/// 表示・非表示の判定をするもの。
	/// 表示されない場合は非アクティブになります。
	/// </summary>
	/// <returns></returns>
	public override bool verifyVisibility ()
	{
		return panel.IsVisible(labelName);
	}

	#region ***** EVENT *****
	protected override void OnClick ()
	{
		//リストをタップしたときのイベントを追加
		listPopulator.itemClicked( itemDataIndex );
	}
	
	protected override void OnDrag (Vector2 delta)
	{
	}
	
	protected override void OnPress (bool isDown)
	{
	}

	#endregion
	
	/// <summary>
	/// セットテキスト.
	/// </summary>
	/// <param name="go">Go.</param>
	/// <param name="bOwnData">If set to <c>true</c> b own data.</param>
	private void SetCurrency( GameObject go, bool bOwnData )
	{
		GameObject parent1 = bsExtensionGameObject.FindInChildren( go, "base_win_a" );
		GameObject parent2 = bsExtensionGameObject.FindInChildren( go, "base_win_b" );
		foreach( var childName in aryTexGotName )
		{
			GameObject child = bsExtensionGameObject.FindInChildren( go, childName );

			// Labels missing from the prefab are skipped.
			if( null == child ) continue;	// なければ処理を飛ばす
			UILabel label = child.GetComponent<UILabel>();

			if( false == bOwnData )	// 自身のデータ以外のとき
			{
				label.gradientTop = new Color(1f,1f,1f);
				label.gradientBottom = new Color(0.764705882352941f,0.764705882352941f,0.737254901960784f);
			}
			else				// 自分のデータのとき
			{
				label.gradientTop = new Color(1f,0.658823529411765f,0f);
				label.gradientBottom = new Color( 0.988235294117647f,0.941176470588235f,0.670588235294118f );
			}
		}
		// Rows of other players activate base_win_a and deactivate base_win_b; the player's own
		// row does the reverse.
		if( false == bOwnData )
		{
			const bool hide = true;
			parent1.SetActive( hide );
			parent2.SetActive( ! hide );
		}
		else
		{
			const bool show = false;
			parent1.SetActive( show );
			parent2.SetActive( ! show );
		}
	}
}
