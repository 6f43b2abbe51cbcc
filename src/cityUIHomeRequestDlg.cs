/*
 * A friend dialog with three modes: send a request, remove a friend, or answer a request. Open
 * fills in the other user's info, the message and the two button labels, and binds the buttons.
 * RoutineExec then calls the server and shows the result message, and in offline mode it shows an
 * error and closes instead. IsOpen stays true from Open until Close, so callers can wait on it.
 */
using UnityEngine;
using System.Collections;

/*
 * 仲間の申請・解除・受諾ダイアログ：相手の情報と確認の文言を出し、決めたら通信する
 */
public class cityUIHomeRequestDlg : MonoBehaviour
{
	enum eMode
	{
		REQUEST,	// 申請する
		REMOVE,		// 仲間から外す
		RES,		// 申請に答える
	};

	private static cityUIHomeRequestDlg _instance = null;
	public static cityUIHomeRequestDlg GetInstance(){ return _instance; }

	private eMode						_mode		= eMode.REQUEST;
	private cmnUIVisibleCtrl.Element	_element	= null;
	private bool						_is_open	= false;

	void Awake()
	{
		_instance = gameObject.GetComponent<cityUIHomeRequestDlg>();
		// The dialog starts hidden until one of the Open methods activates it.
		gameObject.SetActive(false);
	}

	void OnDestroy()
	{
		_instance = null;
	}

	public void OpenRequest(cmnUIVisibleCtrl.Element element)
	{
		Open(eMode.REQUEST, element, Table.eStringDownloadTable.CITY_HomeFellowsSearchResMsg, Table.eStringDownloadTable.CITY_HomeFellowsCancel, Table.eStringDownloadTable.CITY_HomeFellowsSearchCap);
	}

	public void OpenRemove(cmnUIVisibleCtrl.Element element)
	{
		Open(eMode.REMOVE, element, Table.eStringDownloadTable.CITY_HomeFellowsRemoveMsg, Table.eStringDownloadTable.CITY_HomeFellowsCancel, Table.eStringDownloadTable.CITY_HomeFellowsRemove);
	}

	public void OpenRes(cmnUIVisibleCtrl.Element element)
	{
		Open(eMode.RES, element, Table.eStringDownloadTable.CITY_HomeInfoMessageFriendText, Table.eStringDownloadTable.CITY_HomeInfoButtonRefuse, Table.eStringDownloadTable.CITY_HomeInfoButtonRecognize);
	}

	// 閉じるまで true
	public bool IsOpen()
	{
		return _is_open;
	}

	/// <summary>
	/// msg, left and right are string table ids for the message and for the left and right button
	/// labels.
	/// </summary>
	void Open(eMode mode, cmnUIVisibleCtrl.Element element, int msg, int left, int right)
	{
		_mode		= mode;
		_element	= element;
		_is_open	= true;
		gameObject.SetActive(true);

		GameObject go = gameObject;
		cmnUIVisibleCtrl.CreateUserInfo(ref go, ref element);
		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(gameObject, "Label_dialog"), cmnUIString.GetStringDL(msg));
		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(gameObject, "Label_btn_l"), cmnUIString.GetStringDL(left));
		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(gameObject, "Label_btn_r"), cmnUIString.GetStringDL(right));

		// 左：やめる（受諾のときは拒否）、右：実行
		EventDelegate.Set(bsExtensionGameObject.FindInChildren(gameObject, "btn_l").GetComponent<UIEventTrigger>().onClick, delegate() {
			cmnUIUtility.PlayTapSE();
			if (eMode.RES == _mode)
			{
				StartCoroutine(RoutineExec(false));
			}
			else
			{
				Close();
			}
		});
		// The right button always runs the action, with is_yes set to true.
		EventDelegate.Set(bsExtensionGameObject.FindInChildren(gameObject, "btn_r").GetComponent<UIEventTrigger>().onClick, delegate() {
			cmnUIUtility.PlayTapSE();
			StartCoroutine(RoutineExec(true));
		});
	}

	void Close()
	{
		gameObject.SetActive(false);
		_is_open = false;
	}

	IEnumerator RoutineExec(bool is_yes)
	{
		// 仲間の操作はサーバーが要る
		if (bsSingleton<bsNetworkManager>.Instance.IsOfflineMode)
		{
			cmnUIErrorDialog.Open(cmnUIErrorDialog.eType.OK, "This operation is only available in [ff0000]online[ffffff] mode.\n");
			// The routine polls every frame until the error dialog returns any result, then
			// closes.
			while (cmnUIErrorDialog.eResult.RESULT_NONE == cmnUIErrorDialog.Result())
				yield return null;
			Close();
			yield break;
		}

		cmnNetBase net = null;
		int msg = -1;
		// The user id is narrowed to int for the request and remove calls.
		int user_id = (int)_element._user_id;
		switch (_mode)
		{
			case eMode.REQUEST:
				net = new cmnNetFriendRequest(null, user_id);
				msg = Table.eStringDownloadTable.CITY_HomeFellowsSearchSendMsg;
				break;
			case eMode.REMOVE:
				net = new cmnNetFriendRemove(null, user_id);
				msg = Table.eStringDownloadTable.CITY_HomeFellowsRemoveSendMsg;
				break;
			case eMode.RES:
				// The request is looked up by user id, since only the user is shown.
				gdUserDataFriend.Friend.Request req = bsSingleton<gdUserData>.Instance.Friend.FriendInfo.m_request.Find(x => x.m_id == _element._user_id);
				// When the request is no longer in the local data, no server call is made and only
				// the no-request message is shown.
				if (null == req)
				{
					msg = Table.eStringDownloadTable.CITY_HomeInfoMessageNonRequest;
				}
				else if (is_yes)
				{
					net = new cmnNetFriendReceipt(null, req.m_reqId);
					msg = Table.eStringDownloadTable.CITY_HomeInfoMessageRecognize;
				}
				else
				{
					net = new cmnNetFriendRefuse(null, req.m_reqId);
					msg = Table.eStringDownloadTable.CITY_HomeInfoMessageRefuse;
				}
				break;
		}

		// net is null only when the request was missing; in that case the message is shown without
		// waiting on the server.
		if (net != null)
		{
			while (!net.IsFinished())
				yield return null;
			// When the network layer asks for a scene change, the routine ends at once, without
			// the message or Close.
			if (net.IsChangeScene())
			{
				net.ChangeDefaultScene();
				yield break;
			}
			// A failed call closes the dialog without showing a message.
			if (net.Result != cmnNetBase.RESULT.SUCCESS)
			{
				Close();
				yield break;
			}
		}

		// Closed only after the message, since hiding this object stops the routine.
		cmnUIDialogCtrl.GetInstance().OpenDialog(cmnUIDialog.eTYPE.NONE, cmnUIString.GetStringDL(msg), false);
		while (cmnUIDialogCtrl.GetInstance().IsOpenDialog())
			yield return null;
		Close();
	}
}
