/*
 * Builds and runs the home-screen mailbox, which merges operator gifts and pending friend requests
 * from user data into one list sorted newest first and shows it through a UiListController,
 * filtered by the current tab. SetVisible(true) wires the button callbacks, CreateList rebuilds
 * _list, and UpdateList renders the filtered rows and counts how many can be received or deleted.
 * Row clicks capture indices into _list and into the controller's parts, so any change to _list
 * must be followed by UpdateList before the next click. Receiving and deleting run as coroutines
 * that poll a network request, abandon on a scene change, and then refresh the rows or rebuild
 * them. The response callback writes _net_error, and StartMsgCoroutine then shows each reward in
 * its own modal dialog.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class cityUIHomeMail : MonoBehaviour {
	/// <summary>
	/// Row categories. As a filter in _type, ALL shows every row kind, and the OPERATOR tab also
	/// shows COOP rows.
	/// </summary>
	private enum eType {
		OPERATOR,
		FRIEND,
		COOP,
		ALL,
		MAX
	}

	//===========================================================================================
	//
	// メンバー変数
	//
	//===========================================================================================
	//リストに登録する情報をまとめたクラス
	private class CListInfo
	{
		/// <summary>
		/// One row of the list. Only SetOperator fills the _op_ fields and _end_date, so rows built
		/// for friend requests keep zero in them and DateTime.MinValue as their end date.
		/// </summary>
		public eType						_type;
		/// <summary>
		/// For friend rows this is the requesting user's id, which StartFellowsCoroutine uses as a
		/// key into UserRefPool.
		/// </summary>
		public long							_id;				//TBL.gift.idまたはフレンドならUser.idで識別する


		/// <summary>
		/// Copies of the gift element's type, contents kind, contents id, count and received flag;
		/// zero in _op_is_received means not yet received.
		/// </summary>
		public int							_op_type;
		public int							_op_contents;
		public long							_op_contents_id;
		public int							_op_count;
		public int							_op_is_received;

		/// <summary>
		/// _text is the row caption: the gift type caption for operator rows, or the user name for
		/// friend rows. _msg is the full body shown in the dialog; the row shows only its first
		/// line.
		/// </summary>
		public string						_text;
		public string						_msg;
		public System.DateTime				_end_date;
		public System.DateTime				_date;


		public CListInfo(eType typ, string text, System.DateTime date, long id)
		{
			_type = typ;
			_id = id;
			_text = text;
			_date = date;
		}

		/// <summary>
		/// Builds _msg in one of three forms. An achievement reward formats the gift string
		/// followed by the reward string. Any other gift that carries contents formats the reward
		/// string followed by the gift string. A gift with no contents uses the gift string alone.
		/// msg is a string id, not text.
		/// </summary>
		public void SetOperator(int typ, int contents, long contents_id, int count, int is_received, int msg, System.DateTime end_date)
		{
			_op_type = typ;
			_op_contents = contents;
			_op_contents_id = contents_id;
			_op_count = count;
			_op_is_received = is_received;
			if (typ == Table.eGiftTypeTable.ACHIEVEMENT_REWARD)
			{
				_msg = string.Format(cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_HomeDialogMessage00), cmnUIString.GetStringGift(msg), cmnUIString.GetStringGiftReward(_op_contents, _op_contents_id, _op_count));
			}
			else if (Table.eGiftContentsTypeTable.NONE != contents)
			{
				_msg = string.Format(cmnUIString.GetStringDL(Table.eStringDownloadTable.MAIL_INFO), 
									  cmnUIString.GetStringGiftReward(_op_contents, _op_contents_id, _op_count), cmnUIString.GetStringGift(msg));
			}
			else
			{
				_msg = cmnUIString.GetStringGift(msg);
			}
			_end_date = end_date;
		}
	};
	/// <summary>
	/// Rebuilt by CreateList; row click closures and StartOperatorCoroutine index into it.
	/// </summary>
	private List<CListInfo>	_list;
	/// <summary>
	/// Current tab filter. It stays set across hide and show, so SetVisible reselects the matching
	/// toggle.
	/// </summary>
	private eType			_type = eType.ALL;
	/// <summary>
	/// Row template, detached in Awake and handed to the list controller.
	/// </summary>
	private GameObject		_prefab;

	private UiListController _lc;
	/// <summary>
	/// Counted by UpdateList over the rows rendered under the current tab; they decide whether the
	/// bulk buttons act or show a "nothing to do" message.
	/// </summary>
	private int				_receive_num;
	private int				_delete_num;
	/// <summary>
	/// Cleared before each receive request and set by ResponseGiftReceive when the server result is
	/// not 1.
	/// </summary>
	private bool			_net_error;


	//===========================================================================================
	//
	// メンバー関数
	//
	//===========================================================================================

	static private cityUIHomeMail _instance = null;
	/// <summary>
	/// Returns null before Awake has run and after the object is destroyed.
	/// </summary>
	public static cityUIHomeMail GetInstance()
	{
		return _instance;
	}

	/// <summary>
	/// Keeps the first template row, removes every remaining copy, and then sets up the list
	/// controller and the static labels.
	/// </summary>
	void Awake()
	{
		_list = new List<CListInfo>();
		_instance = gameObject.GetComponent<cityUIHomeMail>();

		// 表示見本を保管して、orgは削除しておく
		_prefab = gameObject.FindInChildren("mail_list_parts_a");
		// Moving the template to the parent takes it out of this object's children, so the loop
		// below cannot find or destroy it.
		_prefab.transform.parent = gameObject.transform.parent;
		_prefab.SetActive(false);
		// Destroy is deferred to the end of the frame, so each copy is detached first; otherwise
		// FindInChildren would keep returning the same object and the loop would never end.
		for (GameObject org = gameObject.FindInChildren("mail_list_parts_a");null != org; org = gameObject.FindInChildren("mail_list_parts_a"))
		{
			org.transform.parent = null;
			org.SetActive(false);
			Destroy(org);
		}

		//リスト制御
		_lc = gameObject.FindInChildren("list_scroll").AddComponent<UiListController>();
		_lc.rootGoName = "mail_list";
		_lc.partsPrefab = _prefab;

		// Initialises and empties the controller only when it is not already on standby.
		if (!_lc.isStandby())
		{
			_lc.Init();
			_lc.ItemClear();
		}

		SetButtonLabel();

		// Starts with the "all" tab on, which matches the default _type of ALL.
		cmnUIVisibleCtrl.SetToggle(gameObject.FindInChildren("Toggle_00"), true);
	}

	void Start()
	{
		// Awake has already run by now, so the panel can be hidden with its fields ready.
		SetVisible(false);
	}

	void OnDestroy()
	{
		_instance = null;
	}

	/// <summary>
	/// Showing the panel activates it, selects the toggle for _type (COOP and ALL both map to
	/// Toggle_00), reattaches the callbacks, rebuilds the data and renders it. Hiding clears every
	/// onClick first, so no handler fires while the panel is inactive.
	/// </summary>
	public void SetVisible(bool disp)
	{
		if (disp)
		{
			gameObject.SetActive(disp);
			switch (_type)
			{
			case eType.OPERATOR:
				cmnUIVisibleCtrl.InitToggleOn(gameObject.FindInChildren("Toggle_01"));
				break;
			case eType.FRIEND:
				cmnUIVisibleCtrl.InitToggleOn(gameObject.FindInChildren("Toggle_02"));
				break;
			default:
				cmnUIVisibleCtrl.InitToggleOn(gameObject.FindInChildren("Toggle_00"));
				break;
			}

			SetCallback();

			CreateList();
			UpdateList();
		}
		else
		{
			UIEventTrigger[] trigeers = gameObject.GetComponentsInChildren<UIEventTrigger>(true);
			foreach (UIEventTrigger trg in trigeers)
			{
				trg.onClick.Clear();
			}
			gameObject.SetActive(disp);
		}
	}

	/// <summary>
	/// Sets button and tab labels from the downloaded string table. If the table is null, it logs
	/// and leaves the labels unchanged.
	/// </summary>
	private void SetButtonLabel()
	{
		Table.MvTable_StringDownloadTable table = bsSingleton<gdTableHolder>.Instance.StringDl;

		if(table == null)
		{
			Debug.Log(table);
			return;
		}

		Table.MvTable_StringDownloadTable.Param param = table.Item(Table.eStringDownloadTable.CITY_HomeInfoButtonAllRecv);
		cmnUIVisibleCtrl.SetLabel(gameObject.FindInChildren("Label_list_btn00"), param.m_strA0);

		param = table.Item(Table.eStringDownloadTable.CITY_HomeInfoButtonAllRemove);
		cmnUIVisibleCtrl.SetLabel(gameObject.FindInChildren("Label_list_btn01"), param.m_strA0);

		param = table.Item(Table.eStringDownloadTable.CITY_HomeInfoTabAll);
		cmnUIVisibleCtrl.SetLabel(gameObject.FindInChildren("Label_toggle_00"), param.m_strA0);

		param = table.Item(Table.eStringDownloadTable.CITY_HomeInfoTabManagement);
		cmnUIVisibleCtrl.SetLabel(gameObject.FindInChildren("Label_toggle_01"), param.m_strA0);

		param = table.Item(Table.eStringDownloadTable.CITY_HomeInfoTabFriend);
		cmnUIVisibleCtrl.SetLabel(gameObject.FindInChildren("Label_toggle_02"), param.m_strA0);
	}


	/// <summary>
	/// Matches triggers by GameObject name, so the scene names must stay as written here.
	/// EventDelegate.Set replaces the existing handler list, so showing the panel again does not
	/// stack duplicate handlers. The tabs only change _type and re-render; they do not rebuild
	/// _list.
	/// </summary>
	private void SetCallback()
	{
		UIEventTrigger[] trigeers = gameObject.GetComponentsInChildren<UIEventTrigger>(true);
		foreach (UIEventTrigger trg in trigeers)
		{

			switch (trg.gameObject.name)
			{
				/*--------------------------------*/
				case "Toggle_00"://全て
					EventDelegate.Set(trg.onClick, delegate
					{
						bsSingleton<bsSoundManager>.Instance.SE.Play(Table.eSoundSETable.SYS_TAP_SMALL);
						_type = eType.ALL;
						UpdateList();
					});
					break;
				/*--------------------------------*/
				case "Toggle_01"://運営からのお知らせ
					EventDelegate.Set(trg.onClick, delegate
					{
						bsSingleton<bsSoundManager>.Instance.SE.Play(Table.eSoundSETable.SYS_TAP_SMALL);
						_type = eType.OPERATOR;
						UpdateList();
					});
					break;
				/*--------------------------------*/
				case "Toggle_02"://フレンドからのお知らせ
					EventDelegate.Set(trg.onClick, delegate
					{
						bsSingleton<bsSoundManager>.Instance.SE.Play(Table.eSoundSETable.SYS_TAP_SMALL);
						_type = eType.FRIEND;
						UpdateList();
					});
					break;
				/*--------------------------------*/
				case "list_btn00"://一括受け取り
					EventDelegate.Set(trg.onClick, delegate
					{
						bsSingleton<bsSoundManager>.Instance.SE.Play(Table.eSoundSETable.SYS_TAP);
						CallbackRecieve();
					});
					break;
				/*--------------------------------*/
				case "list_btn01"://一括削除
					EventDelegate.Set(trg.onClick, delegate
					{
						bsSingleton<bsSoundManager>.Instance.SE.Play(Table.eSoundSETable.SYS_TAP);
						CallbackDelete();
					});
					break;
			}
		}
	}

	/// <summary>
	/// Rebuilds _list from user data: every operator gift, received or expired, and then the friend
	/// requests. Expiry is filtered later, when the list is rendered.
	/// </summary>
	private void CreateList()
	{
		int i = 0;

		//リストを記録領域を作る
		_list.Clear();

		//まずは運営プレゼント情報を入れる
		gdUserDataGift.Gift gift = bsSingleton<gdUserData>.Instance.Gift.GiftInfo;
		CListInfo info = null;

		// i is declared outside the loop and reset before the friend loop below.
		for (; gift.m_list.Count > i; i++)
		{
			gdUserDataGift.Gift.Element param = gift.m_list[i];

			info = new CListInfo(eType.OPERATOR, GetCaptionName(param.m_type), param.m_date.dt, param.m_id);
			info.SetOperator(param.m_type, param.m_contents, param.m_contentsId, param.m_count, param.m_is_received, param.m_string_gift_id, param.m_end_date.dt);
			_list.Add(info);
									  	  
		}
		//次にフレンドからの承認リクエスト
		for (i = 0; bsSingleton<gdUserData>.Instance.Friend.FriendInfo.m_request.Count > i; i++)
		{
			gdUserDataFriend.Friend.Request param = bsSingleton<gdUserData>.Instance.Friend.FriendInfo.m_request[i];
			if (!bsSingleton<gdUserData>.Instance.Common.UserRefPool.ContainsKey(param.m_id))
			{
				continue;
			}
			gdUserDataCommon.UserRef user = bsSingleton<gdUserData>.Instance.Common.UserRefPool[param.m_id];
			info = new CListInfo(eType.FRIEND, user.m_name, param.m_date.dt, param.m_id);
			_list.Add(info);
		}
		// 日付順にソートする
		CListInfo[] order = _list.ToArray();
		System.Array.Sort(
			order,
			delegate(CListInfo x, CListInfo y) { return -x._date.CompareTo(y._date); }
		);
		_list.Clear();
		foreach (CListInfo val in order)
		{
			_list.Add(val);
		}

	}

	/// <summary>
	/// Runs two passes over _list. The first counts the rows that pass the tab filter and have not
	/// expired, so the controller can be sized. The second fills the controller's parts in order
	/// and counts the rows that can be received or deleted.
	/// </summary>
	private void UpdateList()
	{
		int i = 0;
		int num = 0;

		for (i = 0; _list.Count > i; i++)
		{
			//表示フィルタ確認
			if ((_list[i]._type == eType.OPERATOR) && (_type == eType.OPERATOR || _type == eType.ALL))
			{
				// A gift expires when end date minus server time is zero hours or less. Such a row
				// is neither counted nor rendered.
				System.TimeSpan ts = _list[i]._end_date - bsSingleton<bsNetworkManager>.Instance.ServerTime.GetDateTimeNow();
				if(0 >= ts.TotalHours)
				{
					continue;
				}
				num++;
			}
			else if ((_list[i]._type == eType.FRIEND) && (_type == eType.FRIEND || _type == eType.ALL))
			{
				num++;
			}
			else if ((_list[i]._type == eType.COOP) && (_type == eType.OPERATOR || _type == eType.ALL))
			{
				num++;
			}
		}

		// Shows the empty-list message only when no row passed the filter.
		if(0 < num)
		{
			cmnUIVisibleCtrl.SetLabelEnable(gameObject.FindInChildren("Label_empty"), false);
		}
		else
		{
			cmnUIVisibleCtrl.SetLabel(gameObject.FindInChildren("Label_empty"), cmnUIString.GetStringDL(Table.eStringDownloadTable.CityKey07));
			cmnUIVisibleCtrl.SetLabelEnable(gameObject.FindInChildren("Label_empty"), true);
		}


		// From here on, i walks _list while index walks PartsList and advances only when a part is
		// filled. The two indices diverge whenever rows are filtered out.
		_lc.PartsReset(num);
		_lc.UpdateScrollBar(0);

		// The counters are rebuilt from scratch on every render, so they always describe what the
		// current tab shows.
		_receive_num = 0;
		_delete_num = 0;
		int index = 0;
		for (i = 0; _list.Count > i && _lc.PartsList.Count > index; i++)
		{
			GameObject prf = _lc.PartsList[index];

			// 運営からの通知
			if ((_list[i]._type == eType.OPERATOR) && (_type == eType.OPERATOR || _type == eType.ALL))
			{
				cmnUIVisibleCtrl.SetLabel(prf.FindInChildren("Label_list00"), _list[i]._text);

				// Shows only the text before the first newline. If the newline is at position 0,
				// the whole message is used instead.
				int idx1 = _list[i]._msg.IndexOf("\n");
				string str = string.Empty;
				if (idx1 > 0)
				{
					str = _list[i]._msg.Substring(0, idx1);
				}
				else
				{
					str = _list[i]._msg;
				}

				// A line of 35 or more characters is cut to its first 34 and gets "..." appended;
				// for example, a 40-character line shows 34 characters plus "...". Shorter lines
				// are shown unchanged.
				if (35 <= str.Length)
				{
					str = str.Substring(0, 34);
					str += "...";
					cmnUIVisibleCtrl.SetLabel(prf.FindInChildren("Label_list01"), str);
				}
				else
				{
					cmnUIVisibleCtrl.SetLabel(prf.FindInChildren("Label_list01"), str);					
				}
				cmnUIVisibleCtrl.SetLabel(prf.FindInChildren("Label_list02"), string.Format(cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_HomeInfoMessageYYMMDD), _list[i]._date.Year, _list[i]._date.Month, _list[i]._date.Day));

				// Picks the remaining-time text. More than DAYS_OF_YEAR days shows the no-limit
				// string. More than one day shows whole days, truncated, so 2.9 days shows 2.
				// Anything down to just above zero hours shows the hours truncated but at least 1,
				// so 0.4 hours shows 1, and exactly 1.0 day shows 24 hours.
				System.TimeSpan dt = _list[i]._end_date - bsSingleton<bsNetworkManager>.Instance.ServerTime.GetDateTimeNow();
				prf.FindInChildren("Label_list03").GetComponent<UILabel>().enabled = true;
				if (bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().DAYS_OF_YEAR < dt.TotalDays)
				{
					cmnUIVisibleCtrl.SetLabel(prf.FindInChildren("Label_list03"), cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_HomeInfoMessageNonDaysAfter));
		 		}
				else if (1 < dt.TotalDays)
				{
					int day = (int)dt.TotalDays;
					cmnUIVisibleCtrl.SetLabel(prf.FindInChildren("Label_list03"), string.Format(cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_HomeInfoMessageDaysAfter), day.ToString()));
				}
				else if (0 < dt.TotalHours)
				{
					int hour = (int)((1 > dt.TotalHours) ? 1 : dt.TotalHours);
					cmnUIVisibleCtrl.SetLabel(prf.FindInChildren("Label_list03"), string.Format(cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_HomeInfoMessageHouresAfter), hour.ToString()));
				}
				else
				{
					// 有効期限が切れた
					continue;
				}
				
				// 受け取り済みかどうか
				if (_list[i]._op_is_received == 0)
				{
					cmnUIVisibleCtrl.SetSpriteEnable(prf.FindInChildren("base_win_b"), false);
					if (Table.eGiftContentsTypeTable.NONE == _list[i]._op_contents)
					{
						cmnUIVisibleCtrl.SetSprite(prf.FindInChildren("ic_00"), "item_ic19_s");
					}
					else
					{
						cmnUIVisibleCtrl.SetSprite(prf.FindInChildren("ic_00"), "item_ic21_s");
					}
					_receive_num++;
					cmnUIVisibleCtrl.SetSpriteEnable(prf.FindInChildren("new_ic"), true);
				}
				else
				{
					if (Table.eGiftContentsTypeTable.NONE == _list[i]._op_contents)
					{
						cmnUIVisibleCtrl.SetSprite(prf.FindInChildren("ic_00"), "item_ic20_s");
					}
					else
					{
						cmnUIVisibleCtrl.SetSprite(prf.FindInChildren("ic_00"), "item_ic22_s");
					}
					_delete_num++;
					cmnUIVisibleCtrl.SetSpriteEnable(prf.FindInChildren("new_ic"), false);
				}
				index++;

				// 選択イベント登録
				int select_index = i;
				int select_parts = index - 1;
				EventDelegate.Set(prf.GetComponent<UIEventTrigger>().onClick, 
									delegate
									{
										funcSelect(select_index, select_parts);
									}
								);

			}
			//フレンド申請リスト
			else if ((_list[i]._type == eType.FRIEND) && (_type == eType.FRIEND || _type == eType.ALL))
			{
				// Here index is advanced before the row is filled, so select_parts is still index
				// - 1 and points at this part.
				index++;
				cmnUIVisibleCtrl.SetLabel(prf.FindInChildren("Label_list00"), _list[i]._text); 
				cmnUIVisibleCtrl.SetLabel(prf.FindInChildren("Label_list01"), cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_HomeInfoMessageFriend));
				cmnUIVisibleCtrl.SetLabel(prf.FindInChildren("Label_list02"), string.Format(cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_HomeInfoMessageYYMMDD), _list[i]._date.Year, _list[i]._date.Month, _list[i]._date.Day));

				//残り時間表示 フレンドにはないので非表示にする
				prf.FindInChildren("Label_list03").GetComponent<UILabel>().enabled = false;

				//新着アイコン非表示
				cmnUIVisibleCtrl.SetSpriteEnable(prf.FindInChildren("base_win_b"), false);
				//受け取り済みかどうか
				if (_list[i]._op_is_received == 0)
				{
					cmnUIVisibleCtrl.SetSprite(prf.FindInChildren("ic_00"), "item_ic19_s");
				}
				else
				{
					cmnUIVisibleCtrl.SetSprite(prf.FindInChildren("ic_00"), "item_ic20_s");
				}

				// 選択イベント登録
				int select_index = i;
				int select_parts = index - 1;
				EventDelegate.Set(prf.GetComponent<UIEventTrigger>().onClick,
									delegate
									{
										funcSelect(select_index, select_parts);
									}
								);
			}
			// 救出結果
			else if ((_list[i]._type == eType.COOP) && (_type == eType.OPERATOR || _type == eType.ALL))
			{
				index++;
				prf.SetActive(true);
				cmnUIVisibleCtrl.SetLabel(prf.FindInChildren("Label_list00"), _list[i]._text); 
				cmnUIVisibleCtrl.SetLabel(prf.FindInChildren("Label_list01"), "協力　てすと");
				cmnUIVisibleCtrl.SetLabel(prf.FindInChildren("Label_list02"), string.Format(cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_HomeInfoMessageYYMMDD), _list[i]._date.Year, _list[i]._date.Month, _list[i]._date.Day));

				//残り時間表示 フレンドにはないので非表示にする
				prf.FindInChildren("Label_list03").GetComponent<UILabel>().enabled = false;

				SetIcon(prf.FindInChildren("ic_00"), _list[i]._op_contents);
																  
				//新着アイコン非表示
				cmnUIVisibleCtrl.SetSpriteEnable(prf.FindInChildren("base_win_a"), false);

				// 選択イベント登録
				int select_index = i;
				int select_parts = index - 1;
				EventDelegate.Set(prf.GetComponent<UIEventTrigger>().onClick,
									delegate
									{
										funcSelect(select_index, select_parts);
									}
								);
			}
		}
		return;
	}

	/// <summary>
	/// Resolves a gift type id to its caption through the gift type record's caption string id.
	/// </summary>
	private string GetCaptionName(int id)
	{
		Table.GiftTypeTable.Record work = bsSingleton<gdTableHolder>.Instance.GiftType.Item(id);

		return cmnUIString.GetStringDL(work.m_captionStrId);
	}

	/// <summary>
	/// Takes the sprite name from the contents type table. A null or empty name hides the sprite
	/// instead of setting it.
	/// </summary>
	private void SetIcon(GameObject go, int id)
	{
		UISprite work = go.GetComponent<UISprite>();
		string  spr = bsSingleton<gdTableHolder>.Instance.GiftContentsType.Item(id).m_mailIcon;
		if (null != spr && 0 < spr.Length)
		{
			cmnUIVisibleCtrl.SetSpriteEnable(go, true);
			work.spriteName = spr;
		}
		else
		{
			cmnUIVisibleCtrl.SetSpriteEnable(go, false);
		}
	}

	/// <summary>
	/// An unreceived operator gift opens a yes/no modal whose right button starts the receive. A
	/// received one opens an OK-only modal with the same text. A friend row opens the request
	/// dialog. A COOP row does nothing.
	/// </summary>
	private void funcSelect(int select_index, int select_parts)
	{
		bsSingleton<bsSoundManager>.Instance.SE.Play(Table.eSoundSETable.SYS_MAIL_OPEN);

		CListInfo info = _list[select_index];
		switch (info._type)
		{
			case eType.OPERATOR:
				if (info._op_is_received == 0)
				{
					cmnUIDialogCtrl.GetInstance().OpenModalDialog(cmnUIDialog.eTYPE.CAP_L_NOYES, info._msg, false);
					cmnUIDialogCtrl.GetInstance().SetCaption(info._text);
					cmnUIDialogCtrl.GetInstance().SetDialogButton(cmnUIDialog.eBUTTON.LEFT, cmnUIString.GetString(Table.eStringTable.BUTTONclose));
					
					if (Table.eGiftContentsTypeTable.NONE == info._op_contents)
					{
						//なにもなし
						cmnUIDialogCtrl.GetInstance().SetDialogButton(cmnUIDialog.eBUTTON.RIGHT, cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_HomeInfoButtonRecv));
					}
					else
					{	
						cmnUIDialogCtrl.GetInstance().SetDialogButton(cmnUIDialog.eBUTTON.RIGHT, cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_HomeInfoButtonRecv));
					}
					// The callback passes the gift id rather than select_index, because
					// funcOperator and the receive coroutine look the row up by id.
					cmnUIDialog.GetInstance().SetCallback(cmnUIDialog.eBUTTON.RIGHT, (cmnUIDialog.eRESULT result) =>
					{
						funcOperator(info._id, select_parts);
					}
					);
				}
				else
				{
					cmnUIDialogCtrl.GetInstance().OpenModalDialog(cmnUIDialog.eTYPE.CAP_L_OK, info._msg, false);
					cmnUIDialogCtrl.GetInstance().SetCaption(info._text);

					cmnUIDialogCtrl.GetInstance().SetDialogButton(cmnUIDialog.eBUTTON.CENTER, cmnUIString.GetString(Table.eStringTable.BUTTONok));
				}

				break;
			case eType.FRIEND:
				StartCoroutine(StartFellowsCoroutine(info._id));
				break;
			case eType.COOP:
				break;
		}

		return;
	}

	/// <summary>
	/// Free character slots as max minus count. The result is negative when the player already
	/// holds more than the max.
	/// </summary>
	private int GetNumRestChara()
	{
		int num = bsSingleton<gdUserData>.Instance.Character.Character.Count;
		int max = bsSingleton<gdUserData>.Instance.Character.CharacterMax;
		return max - num;
	}

	/// <summary>
	/// Checks capacity before a single receive. A figure gift needs no more than the free character
	/// slots. An item, weapon or shield gift needs no more than the free storage; for example,
	/// StorageMax 100 with 98 stored blocks a count of 3. If the id is not in _list, the checks are
	/// skipped and the request is still sent.
	/// </summary>
	private void funcOperator(long id, int select_parts)
	{
		CListInfo work = _list.Find(delegate(CListInfo x) { return x._id == id; });

		if (work != null)
		{
			if (work._op_contents == Table.eGiftContentsTypeTable.FIGURE)
			{//フィギュアは空きチェック
				if (work._op_count > GetNumRestChara())
				{
					cmnUIDialogCtrl.GetInstance().OpenDialog(cmnUIDialog.eTYPE.OK, cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_Dungeon_Msg_FigureNum), false);
					return;
				}
			}
			else if (work._op_contents == Table.eGiftContentsTypeTable.ITEM || work._op_contents == Table.eGiftContentsTypeTable.WEAPON || work._op_contents == Table.eGiftContentsTypeTable.SHIELD)
			{//アイテムは空きチェック
				int num = bsSingleton<gdUserData>.Instance.Common.ItemInfo.StorageMax - bsSingleton<gdUserData>.Instance.Common.ItemInfo.m_storage.Count;
				if (work._op_count > num)
				{
					cmnUIDialogCtrl.GetInstance().OpenDialog(cmnUIDialog.eTYPE.OK, cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_HomeInfoMessageOverItem), false);
					return;
				}
			}
		}
		StartCoroutine(StartOperatorCoroutine(id, select_parts));


	}

	private void CallbackRecieve()
	{
		if (0 < _receive_num)
		{
			// The coroutine is started by its name string, so this string must match the method
			// name.
			StartCoroutine("StartOperatorRecieve");
		}
		else
		{
			cmnUIDialogCtrl.GetInstance().OpenDialog(cmnUIDialog.eTYPE.NONE, cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_HomeInfoMessageNonGift), false);
		}
	}
	/// <summary>
	/// Asks for confirmation first; only the right (yes) button starts the bulk delete.
	/// </summary>
	private void CallbackDelete()
	{
		if (0 < _delete_num)
		{
			cmnUIDialogCtrl.GetInstance().OpenModalDialog(cmnUIDialog.eTYPE.CAP_S_NOYES, cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_HomeInfoMessageRemove), false);
			cmnUIDialogCtrl.GetInstance().SetCaption(cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_HomeInfoCaptionAllRemove));
			cmnUIDialog.GetInstance().SetCallback(cmnUIDialog.eBUTTON.RIGHT, (cmnUIDialog.eRESULT result) =>
			{
				StartCoroutine("StartOperatorDelete");
			}
			);
		}
		else
		{
			cmnUIDialogCtrl.GetInstance().OpenDialog(cmnUIDialog.eTYPE.NONE, cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_HomeInfoMessageNonRemove), false);
		}
	}

	//======================================================================
	//		通信コールバック
	private bool ResponseGiftReceive(GiftReceiveResultProtocol result)
	{
		if (result.header.result != 1)
		{
			_net_error = true;
		}
		else
		{
			_net_error = false;
		}
		return true;
	}

	//.....................................................................
	//		運営プレゼント受け取り（個別）
	private IEnumerator StartOperatorCoroutine(long id, int select_parts)
	{
		bsNetReqGiftReceive.RequestData req = new bsNetReqGiftReceive.RequestData();
		req.is_all = false;
		req.gift_id = id;
		_net_error = false;

		cmnNetGiftReceive nr = new cmnNetGiftReceive(new cmnNetGiftReceive.ResponseGiftReceive(ResponseGiftReceive), req);

		while (!nr.IsFinished())
			yield return null;

		if (nr.IsChangeScene())
		{
			nr.ChangeDefaultScene();
			yield break;
		}

		// On a server error the row stays unchanged and no reward dialog is shown.
		if (_net_error)
		{
			yield break;
		}

		StartCoroutine(StartMsgCoroutine(nr));

		//受け取ったら表示を非読み状態に変更する
		CListInfo info = _list.Find(delegate(CListInfo x) { return x._id == id; });
		if (info._type == eType.OPERATOR)
		{
			// Marks the row as received in both the data and the part, and moves it into the
			// deletable count.
			GameObject prf = _lc.PartsList[select_parts];
			cmnUIVisibleCtrl.SetSpriteEnable(prf.FindInChildren("base_win_b"), true);
			info._op_is_received = 1;
			if (Table.eGiftContentsTypeTable.NONE == info._op_contents)
			{
				cmnUIVisibleCtrl.SetSprite(prf.FindInChildren("ic_00"), "item_ic20_s");
			}
			else
			{
				cmnUIVisibleCtrl.SetSprite(prf.FindInChildren("ic_00"), "item_ic22_s");
			}
			cmnUIVisibleCtrl.SetSpriteEnable(prf.FindInChildren("new_ic"), false);
			_delete_num++;
		}
		// Refreshes the header after the receive.
		cityUIHeader.GetInstance().StartBuff();
		cityUIHeader.GetInstance().UpdateState();
	}

	/// <summary>
	/// Shows one modal dialog per reward and waits for each to close before the next, in this
	/// order: gold, jewel, the requested gift's item-type reward, each character, dice, maps, and
	/// finally the review prompt.
	/// </summary>
	private IEnumerator StartMsgCoroutine(cmnNetGiftReceive nr)
	{
		if (0 < nr._gold)
		{
			bsSingleton<bsSoundManager>.Instance.SE.Play(Table.eSoundSETable.SYS_TAP_BIG);
			string str = nr._gold.ToString() + " " + cmnUIString.GetStringDL(Table.eStringDownloadTable.CMN_Gold);
			string msg = string.Format(cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_HomeInfoMessageGetGift), str);
			cmnUIDialogCtrl.GetInstance().OpenModalDialog(cmnUIDialog.eTYPE.NONE, msg, false);
			while (cmnUIDialogCtrl.GetInstance().IsOpenDialog())
			{
				yield return null;
			}
		}
		if (0 < nr._jewel)
		{
			bsSingleton<bsSoundManager>.Instance.SE.Play(Table.eSoundSETable.SYS_TAP_BIG);
			string str = nr._jewel.ToString() + " " + cmnUIString.GetStringDL(Table.eStringDownloadTable.CMN_Jewel);
			string msg = string.Format(cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_HomeInfoMessageGetGift), str);
			cmnUIDialogCtrl.GetInstance().OpenModalDialog(cmnUIDialog.eTYPE.NONE, msg, false);
			while (cmnUIDialogCtrl.GetInstance().IsOpenDialog())
			{
				yield return null;
			}
		}
		if (null != nr._result.gift_array)
		{
			// Looks up the gift that was requested by its id in the server's result, to word the
			// item-type reward from its contents.
			UserDataTbResultProtocol.USER_DATA_RECORD_gift gift = nr._result.gift_array.Find(delegate(UserDataTbResultProtocol.USER_DATA_RECORD_gift x) { return x.id == nr._req.gift_id; });
			if (null != gift)
			{
				if (Table.eGiftContentsTypeTable.ITEM == gift.contents_type ||
					Table.eGiftContentsTypeTable.WEAPON == gift.contents_type ||
					Table.eGiftContentsTypeTable.GOODS_EFFECT == gift.contents_type ||
					Table.eGiftContentsTypeTable.SHIELD == gift.contents_type)
				{
					bsSingleton<bsSoundManager>.Instance.SE.Play(Table.eSoundSETable.SYS_TAP_BIG);
					string str = cmnUIString.GetStringGiftReward(gift.contents_type, gift.variable_id, gift.count);
					string msg = string.Format(cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_HomeInfoMessageGetGift), str);
					cmnUIDialogCtrl.GetInstance().OpenModalDialog(cmnUIDialog.eTYPE.NONE, msg, false);
					while (cmnUIDialogCtrl.GetInstance().IsOpenDialog())
					{
						yield return null;
					}
				}
			}
		}

		if ((null != nr._result.chara_data_array) && (0 < nr._result.chara_data_array.Count))
		{
			foreach (bsNetCharaData chara in nr._result.chara_data_array)
			{
				bsSingleton<bsSoundManager>.Instance.SE.Play(Table.eSoundSETable.SYS_TAP_BIG);
				string str = chara.chara.name;
				string msg = string.Format(cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_HomeInfoMessageGetGift), str);
				cmnUIDialogCtrl.GetInstance().OpenModalDialog(cmnUIDialog.eTYPE.NONE, msg, false);
				while (cmnUIDialogCtrl.GetInstance().IsOpenDialog())
				{
					yield return null;
				}
			}
		}

		// For each dice kind from RECRUITING_NORMAL_AUXILIARY up to MAX, shows the amount by which
		// the user data count exceeds the matching nr._dice entry; for example, 5 now against 3
		// shows 2. Kinds with no positive difference are skipped.
		for (int i = Table.eDiceTable.RECRUITING_NORMAL_AUXILIARY; Table.eDiceTable.MAX > i; i++)
		{
			int num = bsSingleton<gdUserData>.Instance.Common.DiceInfo.GetNum(i) - nr._dice[i];
			if (0 < num)
			{
				bsSingleton<bsSoundManager>.Instance.SE.Play(Table.eSoundSETable.SYS_TAP_BIG);
				string str = string.Format(cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_HomeGiftMsg00), cmnUIString.GetStringDice(i), num);
				string msg = string.Format(cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_HomeInfoMessageGetGift), str);
				cmnUIDialogCtrl.GetInstance().OpenModalDialog(cmnUIDialog.eTYPE.NONE, msg, false);
				while (cmnUIDialogCtrl.GetInstance().IsOpenDialog())
				{
					yield return null;
				}
			}
		}

		foreach (int map_id in nr._map)
		{
			bsSingleton<bsSoundManager>.Instance.SE.Play(Table.eSoundSETable.SYS_TAP_BIG);
			// Goes from the map id to its dungeon id, and from that to the dungeon's name string,
			// for the message.
			int id = bsSingleton<gdTableHolder>.Instance.DungeonMap.Item(map_id).m_dungeonId;
			string msg = string.Format(cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_HomeMessageDungeonMap), cmnUIString.GetStringDL(bsSingleton<gdTableHolder>.Instance.Dungeon.Item(id).m_name));
			cmnUIDialogCtrl.GetInstance().OpenModalDialog(cmnUIDialog.eTYPE.NONE, msg, false);
			while (cmnUIDialogCtrl.GetInstance().IsOpenDialog())
			{
				yield return null;
			}
		}

		// レビューのお願い
		if (null != nr._result.gift_array)
		{
			UserDataTbResultProtocol.USER_DATA_RECORD_gift gift = nr._result.gift_array.Find(delegate(UserDataTbResultProtocol.USER_DATA_RECORD_gift x) { return x.id == nr._req.gift_id; });
			if (null != gift)
			{
				if (Table.eGiftTypeTable.PLEASE_REVIEW == gift.gift_type)
				{
					// Only a review-type gift gets this prompt. The right button opens the link
					// from the string table once the dialog has closed.
					cmnUIDialogCtrl.GetInstance().OpenModalDialog(cmnUIDialog.eTYPE.CANCELOK, cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_HomeMessagePleaseReview), false);
					cmnUIDialogCtrl.GetInstance().SetDialogButton(cmnUIDialog.eBUTTON.LEFT, cmnUIString.GetString(Table.eStringTable.BUTTONclose));
					cmnUIDialogCtrl.GetInstance().SetDialogButton(cmnUIDialog.eBUTTON.RIGHT, cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_HomeButtonLabelReview));
					while (cmnUIDialogCtrl.GetInstance().IsOpenDialog())
					{
						yield return null;
					}

					if(cmnUIDialog.eRESULT.RIGHT == cmnUIDialog.GetInstance().GetResult())
					{
						Application.OpenURL(cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_HomeReviewUrlAndroid));
					}
				}
			}
		}
	}
	//.....................................................................
	//		フレンドリクエスト絡み
	private IEnumerator StartFellowsCoroutine(long id)
	{
		// Reads the pool with its indexer, so the id must be present; CreateList only makes friend
		// rows for ids that are in the pool.
		gdUserDataCommon.UserRef li = bsSingleton<gdUserData>.Instance.Common.UserRefPool[id];
		cmnUIVisibleCtrl.Element element = new cmnUIVisibleCtrl.Element();
		element._attack		= li.m_attack;
		element._defence	= li.m_defense;
		element._icon_id	= li.m_face;
		element._lastLogin	= li.m_lastUpdate.dt;
		element._level		= li.m_level;
		element._name		= li.m_name;
		element._user_id	= id;

		cityUIHomeRequestDlg.GetInstance().OpenRes(element);
		// Waits for the request dialog to close and then rebuilds, because the dialog may have
		// changed the pending requests.
		while (cityUIHomeRequestDlg.GetInstance().IsOpen())
		{
			yield return null;
		}

		CreateList();
		UpdateList();
	}

	//.....................................................................
	//		フレンドリクエスト受諾
	private IEnumerator StartReceiptCoroutine(long id)
	{
		if (bsSingleton<bsNetworkManager>.Instance.IsOfflineMode)
		{
			cmnUIErrorDialog.Open(cmnUIErrorDialog.eType.OK, "This operation is only available in [ff0000]online[ffffff] mode.\n");
			while (cmnUIErrorDialog.eResult.RESULT_NONE == cmnUIErrorDialog.Result())
				yield return null;
			yield break;
		}
		gdUserDataFriend.Friend.Request req = bsSingleton<gdUserData>.Instance.Friend.FriendInfo.m_request.Find(delegate(gdUserDataFriend.Friend.Request x) { return x.m_id == id; });
		if (null == req)
		{
			cmnUIDialogCtrl.GetInstance().OpenDialog(cmnUIDialog.eTYPE.NONE, cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_HomeInfoMessageNonRequest), false);
		}
		else
		{
			cmnNetFriendReceipt nfr = new cmnNetFriendReceipt(null, req.m_reqId);
			while (!nfr.IsFinished())
				yield return null;

			if (nfr.IsChangeScene())
			{
				nfr.ChangeDefaultScene();
				yield break;
			}

			bsSingleton<bsSoundManager>.Instance.SE.Play(Table.eSoundSETable.SYS_TAP_BIG);
			cmnUIDialogCtrl.GetInstance().OpenDialog(cmnUIDialog.eTYPE.NONE, cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_HomeInfoMessageRecognize), false);
			CreateList();
			UpdateList();
		}
	}

	//.....................................................................
	//		フレンドリクエスト拒否
	private IEnumerator StartRemoveCoroutine(long id)
	{
		if (bsSingleton<bsNetworkManager>.Instance.IsOfflineMode)
		{
			cmnUIErrorDialog.Open(cmnUIErrorDialog.eType.OK, "This operation is only available in [ff0000]online[ffffff] mode.\n");
			while (cmnUIErrorDialog.eResult.RESULT_NONE == cmnUIErrorDialog.Result())
				yield return null;
			yield break;
		}
		gdUserDataFriend.Friend.Request req = bsSingleton<gdUserData>.Instance.Friend.FriendInfo.m_request.Find(delegate(gdUserDataFriend.Friend.Request x) { return x.m_id == id; });
		if (null == req)
		{
			cmnUIDialogCtrl.GetInstance().OpenDialog(cmnUIDialog.eTYPE.NONE, cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_HomeInfoMessageNonRequest), false);
		}
		else
		{
			cmnNetFriendRefuse nfr = new cmnNetFriendRefuse(null, req.m_reqId);
			while (!nfr.IsFinished())
				yield return null;

			if (nfr.IsChangeScene())
			{
				nfr.ChangeDefaultScene();
				yield break;
			}
			cmnUIDialogCtrl.GetInstance().OpenDialog(cmnUIDialog.eTYPE.NONE, cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_HomeInfoMessageRefuse), false);
			CreateList();
			UpdateList();
		}
	}

	//.....................................................................
	//		運営プレゼント受け取り（一括）
	private IEnumerator StartOperatorRecieve()
	{
		int f_num = 0;
		int i_num = 0;
		bool is_review = false;

		foreach (CListInfo info in _list)
		{
			if (info._op_is_received != 0)
			{
				continue;
			}
			System.TimeSpan ts = info._end_date - bsSingleton<bsNetworkManager>.Instance.ServerTime.GetDateTimeNow();
			if (0 >= ts.TotalHours)
			{
				continue;
			}
			if (info._op_contents == Table.eGiftContentsTypeTable.FIGURE)
			{//フィギュアの空きチェック用
				f_num += info._op_count;
			}
			else if (info._op_contents == Table.eGiftContentsTypeTable.ITEM || info._op_contents == Table.eGiftContentsTypeTable.WEAPON || info._op_contents == Table.eGiftContentsTypeTable.SHIELD)
			{//アイテムの空きチェック用
				i_num += info._op_count;
			}

			// Remembers whether any included gift asks for a review, so the prompt is shown once
			// after the summary.
			if (Table.eGiftTypeTable.PLEASE_REVIEW == info._op_type)
			{
				is_review = true;
			}
		}

		// The checks use the totals; for example, three figure gifts of 2 each need 6 free
		// character slots.
		if (f_num > GetNumRestChara())
		{
			cmnUIDialogCtrl.GetInstance().OpenDialog(cmnUIDialog.eTYPE.OK, cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_Dungeon_Msg_FigureNum), false);
			yield break;
		}
		if (i_num > bsSingleton<gdUserData>.Instance.Common.ItemInfo.StorageMax - bsSingleton<gdUserData>.Instance.Common.ItemInfo.m_storage.Count)
		{
			cmnUIDialogCtrl.GetInstance().OpenDialog(cmnUIDialog.eTYPE.OK, cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_HomeInfoMessageOverItem), false);

			yield break;
		}

		bsNetReqGiftReceive.RequestData req = new bsNetReqGiftReceive.RequestData();
		// A bulk receive sends is_all with gift_id 0; the server result is not used to word
		// individual rewards here.
		req.is_all = true;
		req.gift_id = 0;
		_net_error = false;

		cmnNetGiftReceive nr = new cmnNetGiftReceive(new cmnNetGiftReceive.ResponseGiftReceive(ResponseGiftReceive), req);

		while (!nr.IsFinished())
			yield return null;

		if (nr.IsChangeScene())
		{
			nr.ChangeDefaultScene();
			yield break;
		}

		if (_net_error)
		{
			yield break;
		}

		// Only a SUCCESS result shows the summary, optionally asks for a review, rebuilds the list
		// and refreshes the header.
		if (nr.Result == cmnNetBase.RESULT.SUCCESS)
		{
			bsSingleton<bsSoundManager>.Instance.SE.Play(Table.eSoundSETable.SYS_TAP_BIG);
			cmnUIDialogCtrl.GetInstance().OpenDialog(cmnUIDialog.eTYPE.NONE, cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_HomeInfoMessageAllItem), false);
			while (cmnUIDialogCtrl.GetInstance().IsOpenDialog())
			{
				yield return null;
			}

			// レビューのお願い
			if (is_review)
			{
				cmnUIDialogCtrl.GetInstance().OpenModalDialog(cmnUIDialog.eTYPE.CANCELOK, cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_HomeMessagePleaseReview), false);
				cmnUIDialogCtrl.GetInstance().SetDialogButton(cmnUIDialog.eBUTTON.LEFT, cmnUIString.GetString(Table.eStringTable.BUTTONclose));
				cmnUIDialogCtrl.GetInstance().SetDialogButton(cmnUIDialog.eBUTTON.RIGHT, cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_HomeButtonLabelReview));
				while (cmnUIDialogCtrl.GetInstance().IsOpenDialog())
				{
					yield return null;
				}

				if(cmnUIDialog.eRESULT.RIGHT == cmnUIDialog.GetInstance().GetResult())
				{
					Application.OpenURL(cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_HomeReviewUrlAndroid));
				}
			}

			CreateList();
			UpdateList();
			cityUIHeader.GetInstance().StartBuff();
			cityUIHeader.GetInstance().UpdateState();
		}
	}

	//.....................................................................
	//		運営プレゼント削除（一括）
	private IEnumerator StartOperatorDelete()
	{
		cmnNetGiftDelete ng = new cmnNetGiftDelete(null);
		while (!ng.IsFinished())
			yield return null;

		if (ng.IsChangeScene())
		{
			ng.ChangeDefaultScene();
			yield break;
		}

		cmnUIDialogCtrl.GetInstance().OpenDialog(cmnUIDialog.eTYPE.NONE, cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_HomeInfoMessageAllRemove), false);
		CreateList();
		UpdateList();
	}


}
