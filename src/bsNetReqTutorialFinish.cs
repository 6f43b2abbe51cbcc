/*
 * Carries a list of finished tutorial ids through the request queue; the static Request builds an
 * instance and hands it to the network manager. RecvLocal applies each id to copies of the saved
 * tutorial flag and dice tables through TutorialFlagManagerUtil.SetFlag. It writes both tables
 * back only when every id succeeds, and returns the resulting dice list in the body. Recv fills
 * the result from the server reply, Err keeps only the header, and RunCallback passes whichever
 * result was built to the caller.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Reports finished tutorials. When IsOnlyLocal is true, RecvLocal sets each flag on the saved
/// data and grants the die tied to it.
/// </summary>
public class bsNetReqTutorialFinish : bsNetReqBase
{
	Action<TutorialFinishResultProtocol> m_callback;
	TutorialFinishResultProtocol m_result;
	RequestData m_requestData;

	public bsNetReqTutorialFinish(Action<TutorialFinishResultProtocol> callback, RequestData requestData)
	{
		m_callback = callback;
		// The result exists from construction, so GetResultBase and RunCallback never hand out
		// null; RecvLocal replaces it with a fresh one.
		m_result = bsNetUtil.CreateResultProtocol<TutorialFinishResultProtocol>();

		m_requestData = requestData;
	}

	public static void Request(Action<TutorialFinishResultProtocol> callback, RequestData requestData)
	{
		bsSingleton<bsNetworkManager>.Instance.Request(
			new bsNetReqTutorialFinish(callback, requestData) );
	}

	#region アクセサ
	public BaseResultProtocol GetResultBase()
	{
		return m_result;
	}

	public bool IsSSKeyRequest()
	{
		return true;
	}

	public bool IsSSKeyResponse()
	{
		return true;
	}

	public bool IsOnlyLocal()
	{
		return true;
	}

	public bool IsFinished()
	{
		return true;
	}

	public string GetPhpName()
	{
		return "tutorial_finish.php";
	}
	#endregion

	public bool AddParam(bsJsonForm form)
	{
		// Without request data nothing is added to the form and AddParam reports false.
		if(m_requestData == null)
		{
			UnityEngine.Debug.LogWarning("m_requestData null");
			return false;
		}

		form.AddField("request_data", m_requestData);

		return true;
	}

	public void Recv(UnityEngine.WWW www,int version,string jsonHeader,int bodyTop,BaseResultProtocol.HEADER header)
	{
		m_result.header = header;

		// The string named jsonHeader is the body line of the reply, which bsSession.SendRequest
		// replaces with "{}" when it is empty.
		m_result.body = bsJsonMapper.ToObject<TutorialFinishResultProtocol.BODY>(jsonHeader);

		UnityEngine.Debug.Log("チュートリアル終了成功");
	}

	public void Err(BaseResultProtocol.HEADER header)
	{
		m_result.header = header;
		UnityEngine.Debug.Log("チュートリアル終了失敗");
	}

	public void RunCallback()
	{
		if(m_callback != null)
		{
			m_callback(m_result);
		}
	}

	public void RecvLocal()
	{
		// レスポンス初期化
		m_result = bsNetUtil.CreateResultProtocol<TutorialFinishResultProtocol>();
		m_result.header = new BaseResultProtocol.HEADER();
		m_result.body   = new TutorialFinishResultProtocol.BODY();

		// Copies, so a failed flag leaves the saved data untouched.
		TutorialFlagTable tutorialFlagTable = new TutorialFlagTable(bsSingleton<LocalUserData>.Instance.TutorialFlag.List);
		DiceTable diceTable = new DiceTable(bsSingleton<LocalUserData>.Instance.Dice.List);

		// A null id array skips the loop, so the unchanged copies are saved and the result is
		// Success.
		if(m_requestData.tutorial_id_array != null)
		{
			foreach(int tutorial_id in m_requestData.tutorial_id_array)
			{
				// The first failing id returns ERROR. Ids set before it exist only on the copies,
				// so none of them reach the saved data; with ids [1, 2, 3] and 2 failing, flag 1
				// is not saved either.
				if(!TutorialFlagManagerUtil.SetFlag(tutorial_id, tutorialFlagTable, diceTable))
				{
					m_result.header.result = Table.eResponseCodeTable.ERROR;
					return;
				}
			}
		}

		// The saved tables are replaced as a whole, built from the lists of the working copies.
		bsSingleton<LocalUserData>.Instance.TutorialFlag = new TutorialFlagTable(tutorialFlagTable.List);
		bsSingleton<LocalUserData>.Instance.Dice = new DiceTable(diceTable.List);

		m_result.header.result = Table.eResponseCodeTable.Success;
		// The dice list is read back from the saved data after the write, so it includes any die
		// granted by the flags.
		m_result.body.dice_array = bsSingleton<LocalUserData>.Instance.Dice.List;
	}

	public class RequestData
	{
		public List<int> tutorial_id_array;
	}
}
