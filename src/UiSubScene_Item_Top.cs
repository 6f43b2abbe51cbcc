using UnityEngine;
using System.Collections.Generic;
using MvItemUtil;

public sealed class UiSubScene_Item_Top : UiSubScene_Base
{
	/// <summary>
	/// Frame counter shared by the open, normal and close phases. It is never reset, so it keeps
	/// rising across phase changes.
	/// </summary>
	int debugCounter				= 0;
	
	List<GameObject>	buttonGoList;
		
	/// <summary>
	/// Dialog sub scene polled each frame. Once it reports m_bFinish, it is destroyed and the field
	/// is set back to null.
	/// </summary>
	UiSubScene_Base		SelectDia = null;

	public static bool beginBuyLC = false;

	//-----------------------------------------------
	void Awake()
	{
	}

	// Use this for initialization
	void Start ()
	{
		// The NGUI resource is loaded only when the check reports it missing, so returning to this
		// screen reuses an already loaded UI.
		int NguiResId = Table.eResourceTable.town_item_top;

		if(false == CheckNguiResource(NguiResId))
		{
			LoadNguiResource(NguiResId);
		}

		// The root is looked up by the same id after the load. The town_item_top panel under it is
		// shown here and hidden again by each navigation handler below.
		GameObject root = GetNguiRootGo(NguiResId) as GameObject;
		GameObject go = bsExtensionGameObject.FindInChildren(root, "town_item_top");
		go.SetActive(true);

		// The order of the Add calls matters. The click handlers index this list, so index 1 opens
		// buy, 2 opens sale and 3 opens tidy. Index 0 gets its label and tap sound but no handler
		// in this method.
		buttonGoList = new List<GameObject>(4);
		GameObject btn;

		btn = MvItemUtil.CityItemUtil.SetButtonText_NguiLabel(root, "btn_item_menu_00", 
																"Label_btn00",
																cmnUIString.GetStringDL(Table.eStringDownloadTable.CityKey12),
																Table.eSoundSETable.SYS_TAP);
		buttonGoList .Add(btn);

		btn = MvItemUtil.CityItemUtil.SetButtonText_NguiLabel(root, "btn_item_menu_01", 
																"Label_btn00",
																cmnUIString.GetStringDL(Table.eStringDownloadTable.CityKey09),
																Table.eSoundSETable.SYS_TAP);
		buttonGoList .Add(btn);

		btn = MvItemUtil.CityItemUtil.SetButtonText_NguiLabel(root, "btn_item_menu_02", 
																"Label_btn00",
																cmnUIString.GetStringDL(Table.eStringDownloadTable.CityKey11),
																Table.eSoundSETable.SYS_TAP);
		buttonGoList .Add(btn);

		btn = MvItemUtil.CityItemUtil.SetButtonText_NguiLabel(root, "btn_item_menu_03", 
																"Label_btn00",
																cmnUIString.GetStringDL(Table.eStringDownloadTable.CityKey10),
																Table.eSoundSETable.SYS_TAP);
		buttonGoList .Add(btn);

		int xz_price = MvItemUtil.CityItemUtil.GetPriceGoodsRelief(Table.eGoodsReliefTable.DUNGEON_POINT_RECOVER);

		//-------------------------------
		MvItemUtil.CityItemUtil.SetText_NguiLabel( root, "Label_data_list_title00", 
													cmnUIString.GetStringDL(Table.eStringDownloadTable.CityKey15) );
		// Titles for the two data rows set below: baggage first, storage second.
		MvItemUtil.CityItemUtil.SetText_NguiLabel( root, "Label_data_list_title01", 
													cmnUIString.GetStringDL(Table.eStringDownloadTable.CityKey21) );

		//-------------------------------
		MvItemUtil.CityItemUtil.SetButtonText_NguiLabel( root, "data_list_00",
															"Label_num00",
															MvItemUtil.CityItemUtil.GetItemBaggageCountAndMax(), 0);
		// Both rows reuse the button helper only to write the count-and-max text into Label_num00.
		MvItemUtil.CityItemUtil.SetButtonText_NguiLabel( root, "data_list_01",
															"Label_num00",
															MvItemUtil.CityItemUtil.GetItemStorageCountAndMax(), 0);

		//going sub scene
		EventDelegate.Set(buttonGoList[1].GetComponent<UIEventTrigger>().onClick, delegate() {

			GameObject root2 = GetNguiRootGo(NguiResId) as GameObject;
			GameObject go2 = bsExtensionGameObject.FindInChildren(root2, "town_item_top");
			go2.SetActive(false);

			var nextGo = new GameObject("NextSubScene");
			// The new object is parented to this object's parent, so the next sub scene becomes a
			// sibling of this one, not a child.
			nextGo.transform.parent = this.transform.parent;
			nextGo.AddComponent<UiSubScene_Item_Buy>();
			// Storing the component in m_nextSubScene is how the handler passes the chosen screen
			// to the base class.
			m_nextSubScene = nextGo.GetComponent<UiSubScene_Base>();
		});

		//going sub scene
		EventDelegate.Set(buttonGoList[2].GetComponent<UIEventTrigger>().onClick, delegate() {
			
			GameObject root2 = GetNguiRootGo(NguiResId) as GameObject;
			GameObject go2 = bsExtensionGameObject.FindInChildren(root2, "town_item_top");
			go2.SetActive(false);
			
			var nextGo = new GameObject("NextSubScene");
			nextGo.transform.parent = this.transform.parent;
			nextGo.AddComponent<UiSubScene_Item_Sale>();
			m_nextSubScene = nextGo.GetComponent<UiSubScene_Base>();
		});

		// going sub scene			新アイテム整理
		EventDelegate.Set(buttonGoList[3].GetComponent<UIEventTrigger>().onClick, delegate() {
			// Debug text kept as written; it only logs that the tidy (baggage/storage) screen was
			// chosen.
			Debug.Log("新アイテム整理（荷物／倉庫）");
			
			GameObject root2 = GetNguiRootGo(NguiResId) as GameObject;
			GameObject go2 = bsExtensionGameObject.FindInChildren(root2, "town_item_top");
			go2.SetActive(false);
			
			var nextGo = new GameObject("NextSubScene");
			nextGo.transform.parent = this.transform.parent;
			nextGo.AddComponent<UiSubScene_Item_tidy>();
			m_nextSubScene = nextGo.GetComponent<UiSubScene_Base>();
		});

		// The header and footer are switched to the item screen only after every button has been
		// set up.
		cityUIHeader.GetInstance().DisableHeaderButton();
		cityUIHeader.GetInstance().SetHeaderLabel(cityUIHeader.eHeader.ITEM);

		cityUIFooter.GetInstance().SetFooterLabel(cityUIFooter.eFooter.ITEM_TOP);

	}
	
	// Update is called once per frame
	void Update ()
	{
		// Delegates to the base Update; the Update_open, Update_normal and Update_close overrides
		// below are the per-phase hooks.
		base.Update();
	}

	protected override void Update_open()
	{
		debugCounter++;

		// Same dialog poll as in the normal phase, so a dialog that finishes while opening is
		// still released.
		if(null != SelectDia)
		{
			if(SelectDia.m_bFinish)
			{
				GameObject.Destroy(SelectDia);
				SelectDia = null;
			}
		}
		
		if(30 < debugCounter)
		{
			
		}

	}
	
	protected override void Update_normal()
	{
		// After a finished dialog is released, SelectDia is null, so the second check below finds
		// nothing for that frame.
		if(null != SelectDia)
		{
			if(SelectDia.m_bFinish)
			{
				GameObject.Destroy(SelectDia);
				SelectDia = null;
			}
		}

		debugCounter++;

		if(null != SelectDia)
		{
			if(SelectDia.m_bFinish)
			{
				GameObject.Destroy(SelectDia);
				SelectDia = null;
			}
		}
		
		if(60 < debugCounter)
		{
			
		}
	}

	protected override void Update_close()
	{
		// In the close phase, only the frame counter advances; no dialog is polled here.
		debugCounter++;
		
		if(90 < debugCounter)
		{
			
		}
	}
}
