/*
 * Represents a dropped item on the dungeon map. Setup starts the wait animation, and Reaction runs
 * Routine_Get inside Routine, whose Busy flag is what IsPlayingAction reports. Routine_Get plays
 * the pickup animation, and for a REPLACE pickup it first takes the carried item out of the chosen
 * slot. It then tries to add this item. On success it plays feedback, shows the item window, drops
 * the replaced item where this one lay and marks this object to leave; otherwise a first-seen item
 * only has its status rewritten. UpdateItemUV shifts mesh UVs to the icon's cell in a shared
 * texture sheet.
 */
using System.Collections;
using System.Collections.Generic;
 using System;

using Table;
using UnityEngine;


//=============================================================================
/**
 *	アクション	ドロップアイテム
 */
//=============================================================================
public	class		dunOpeObjectItem		: dunOpeObject
{
	/// <summary>
	/// new hides the eSTATE member inherited from dunOpeObject.
	/// </summary>
	public	new	enum	eSTATE
	{
		NULL	= 0,

		WAIT,
		GET,

		MAX,
	};
	
	static readonly Dictionary<eSTATE, string>	dicAnim = new Dictionary<eSTATE, string>()
	{
		 {eSTATE.WAIT, "item_wait"}
		,{eSTATE.GET, "item_lost"}
	};
	
	//----------------------------------------- プロパティ
	public	bool		Busy				{ get; private set; }

	
	//-------------------------------------------------------------------------
	/**
	 *  アクションの動作中かチェック
	 */
	//-------------------------------------------------------------------------
	public	override bool	IsPlayingAction()
	{
		return	Busy;
	}
	
	public	override bool	IsOverlapParty()
	{
		return	true;
	}

	public	override void		Setup()
	{
		base.Setup();

		if(gameObject.animation == null)
		{
			Debug.LogError("gameObject.animation == null");
		}
		gameObject.animation.Play(dicAnim[eSTATE.WAIT]);
	}
	
	public	void		UpdateItemMesh()
	{
		UpdateItemUV(this.gameObject, cmnUIUtility.GetItemIconId(Param, ElementType), cmnUIUtility.GetItemIsImportant(Param, ElementType));
	}

	public	override void		Reaction()
	{
		dunEventReacPickup event_ = (dunEventReacPickup)RecvEvent;

		StartCoroutine(Routine(new List<IEnumerator>(){Routine_Get(event_)}));
	}

	//-----------------------------------------
	/**
	 * ルーチン
	 */
	//-----------------------------------------
	protected IEnumerator	Routine(IEnumerable<IEnumerator> routines)
	{
		Busy	= true;
		foreach(IEnumerator e in routines)
		{
			yield return	StartCoroutine(e);
		}
		Busy	= false;
	}
	
	
	private IEnumerator	Routine_Get(dunEventReacPickup e)
	{
		gameObject.animation.Play(dicAnim[eSTATE.GET]);
		while(gameObject.animation.IsPlaying(dicAnim[eSTATE.GET]))
		{
			yield return null;
		}
		
		int del_idx		= e.Slot;
		int	item_id		= -1;
		int	uniq_id		= -1;
		int	state		= 0;
		long dbid		= -1;
		gdUserDataCommon.Item.TYPE	type  = gdUserDataCommon.Item.TYPE.MAX;
		
		gdUserDataCommon.Item	ii	= bsSingleton<gdUserData>.Instance.Common.ItemInfo;

		if(e.Type == dunEventActPickup.TYPE.REPLACE)
		{
			// The slot's fields are saved before RemoveCarryLocal so the replaced item can be
			// dropped back onto the map later.
			gdUserDataCommon.Item.Element el	= ii.m_carry[e.Slot];
			item_id		= el.m_itemId;
			uniq_id		= el.m_uniqId;
			state		= el.m_status;
			dbid		= el.m_dbId;
			type		= el.m_type;
			
			ii.RemoveCarryLocal(e.Slot);

			dunUIInfoStatus.GetInstance().UpdateParam();
		}

		bool is_first = bsSingleton<gdUserData>.Instance.Local.IsFirstLookItem(Param, ElementType);

		bool	is_add		= dunUtil.AddCarryLocal(Param, DrawingId, Param2, DbId, false,//点滅出土で新規や再入手を見分けるため不定状態の鑑定状態を入れ替え
		                                       ElementType);
		if(is_add)
		{
			// アイテム取得SE
			bool is_important = cmnUIUtility.GetItemIsImportant(Param, ElementType);
			if(!is_important)
			{
				bsSingleton<bsSoundManager>.Instance.SE.Play(eSoundSETable.DUN_GET_ITEM);
			}
			else
			{
				bsSingleton<bsSoundManager>.Instance.SE.Play(eSoundSETable.DUN_GET_ITEM_RARE);
			}
			
			MvItemUtil.CityItemUtil.tagUserItem ui;
			ui	= new MvItemUtil.CityItemUtil.tagUserItem();

			bool is_judge = gdUserDataCommon.Item.IsJudge(Param2);
			// The third argument is true only when the item is unjudged and has not been seen
			// before.
			ui.name		= cmnUIUtility.GetItemName(Param, ElementType, !is_judge && !is_first);		// 個々では鑑定してステータス定義するまでもない
			ui.dest		= cmnUIUtility.GetItemDesc(Param, ElementType, !is_judge && !is_first);		// 鑑定している場合鑑定結果と一致
			ui.iconId	= cmnUIUtility.GetItemIconId(Param, ElementType);

			yield return StartCoroutine(dunUIListItem.GetInstance()._Routine_ItemInfoWindow(
				ui,
				is_important == true ? eEffUiTable.getitem_large : eEffUiTable.getitem_small));
			
			// アイテムをもらった時、棺桶だったらミミック化のエフェクトをかけます。
			if( is_important == true )
			{
				//ステータスバーのエフェクト
				if( Param >= eItemTable.Coffin && Param <= eItemTable.CoffinReserved05 )
				{
					dunUIInfoStatus.GetInstance().StartEffectCoffinAction();
				}
			}
			
			// モーダルが出てたらダイアログ閉じるの待つ
			while(cmnUIDialogMagicAndItem.IsOpenItemDialog())
			{
				yield return null;
			}

			if(e.Type == dunEventActPickup.TYPE.REPLACE)
			{
				// The replaced item is created at this item's Point, not at the player's position.
				bsSingleton<dunManager>.Instance.Spawn.CreateDropItem(
				                                                      item_id, uniq_id, state, dbid, type, 
				                                                      Point,	//アイテムのいた位置に、置く。// プレイヤー位置ではダメだった
				                                                      true
				                                                      );
				bsSingleton<bsSoundManager>.Instance.SE.Play(eSoundSETable.DUN_PUT_ITEM);
			}
			// SceneLeave is set only when the add succeeded, so an item that could not be added
			// stays on the map.
			SceneLeave	= true;
		}else if(is_first){
			// Rebuilds Param2 through MakeStatus, passing false first and carrying over the
			// IsCurse and IsJudgeFail bits.
			Param2 = gdUserDataCommon.Item.MakeStatus(false, gdUserDataCommon.Item.IsCurse(Param2), gdUserDataCommon.Item.IsJudgeFail(Param2));
		}
	}

	public	override bool		isItem()
	{
		return true;
	}

	public	static	void		UpdateItemUV(GameObject go, int icon_id, bool is_important)
	{
		//注意！！　このメソッドを他のモデルに使わないで下さい。アイコン画像の場所が共通になっています。

		//「obj」が湧いている子供を指定する事
		Transform transform = go.transform.FindChild("obj");
		
		if(transform != null)
		{
			icon_id = (icon_id - eIconTable.ITEM_STONE);

			// The sheet has 8 columns of 1/8 each, indexed from ITEM_STONE. For example, an index
			// of 10 gives column 2 and row 1, so offset_x = 0.25 and offset_y = 0.125. Important
			// items add 0.5 to offset_y, moving the lookup to the lower half.
			float offset_x = (float)(icon_id % 8) * 0.125f;
			float offset_y = (float)(icon_id / 8) * 0.125f;
			
			//必要なら下のアイテムを表示する
			if (is_important==true)
			{
				offset_y += 0.5f;
			}
			
			MeshFilter[] dbc = transform.GetComponentsInChildren<MeshFilter>();
			
			foreach (MeshFilter db in dbc)
			{
				Mesh m = db.mesh;
				Vector2[] v = new Vector2[m.uv.Length];
				for(int i=0;i<m.uv.Length;i++)
				{
					// Y is subtracted, so higher rows move down the texture.
					v[i]	= new Vector2(m.uv[i].x+offset_x, m.uv[i].y-offset_y);
				}
				m.uv = v;
			}
		}
		else
		{
			Debug.Log("not find obj");
		}
	}
}
