using UnityEngine;

/// <summary>
/// 通信ラッパーの基底
/// 派生クラスが bsNetReq* を投げ、応答で Result を決める。エラーは ErrorHandling が
/// 応答コードの振る舞いから Result を決める。
/// </summary>
public class cmnNetBase
{
	/// <summary>
	/// 結果
	/// </summary>
	public enum RESULT
	{
		NONE,		// 処理中
		SUCCESS,	// 成功
		ERROR,		// エラー (その場で続ける)
		FAIL,		// 失敗
		RETRY,		// 再試行
		TITLE,		// タイトルへ戻る
	}

	/// <summary>
	/// 応答コードの振る舞い (Table.eResponseCodeTable_BehaviorType と同じ番号)
	/// </summary>
	public enum BEHAVIOR
	{
		NULL,
		CONTINUE,			// 続行
		RETRY,				// 再試行
		AUTO_RETRY,			// 自動再試行
		TITLE,				// タイトルへ
		DISP_ERROR_MESSAGE,	// エラーメッセージ表示
		MAINTENANCE,		// メンテナンス
		INDIVIDUAL,			// 個別処理
		SESSION,			// セッション切れ
		MAX,
	}

	private RESULT m_result = RESULT.NONE;

	/// <summary>
	/// 変わった時に OnResultChange を呼ぶ
	/// </summary>
	public RESULT Result
	{
		get { return m_result; }
		set
		{
			if (m_result == value)
			{
				return;
			}
			m_result = value;
			OnResultChange();
		}
	}

	public virtual bool IsFinished()
	{
		return Result != RESULT.NONE;
	}

	/// <summary>
	/// シーンを切り替える結果か
	/// </summary>
	public bool IsChangeScene()
	{
		return Result == RESULT.TITLE;
	}

	/// <summary>
	/// エラー時の既定のシーン(タイトル)へ
	/// </summary>
	public void ChangeDefaultScene()
	{
		bsSingleton<bsNetworkManager>.Instance.ClearRequestQueue();
		bsSingleton<bsSceneManager>.Instance.Request(bsSCENEID.TITLE);
	}

	/// <summary>
	/// 応答コードの振る舞いで Result を決める
	/// </summary>
	public void ErrorHandling(BaseResultProtocol result)
	{
		BEHAVIOR behavior = BEHAVIOR.TITLE;
		MasterTbResultProtocol.MASTER_RECORD_ResponseCodeTable tb = result.GetResponseCodeTb();
		if (tb != null)
		{
			behavior = (BEHAVIOR)tb.behaviorType;
		}
		Debug.Log("cmnNetBase.ErrorHandling result=" + result.header.result + " behavior=" + behavior);

		RESULT next;
		switch (behavior)
		{
		case BEHAVIOR.CONTINUE:
		case BEHAVIOR.DISP_ERROR_MESSAGE:
			next = RESULT.ERROR;
			break;
		case BEHAVIOR.RETRY:
		case BEHAVIOR.AUTO_RETRY:
			next = RESULT.RETRY;
			break;
		case BEHAVIOR.INDIVIDUAL:
			// 個別処理: falseなら止める
			next = ErrorHandlingUnique(result) ? RESULT.ERROR : RESULT.FAIL;
			break;
		case BEHAVIOR.SESSION:
			next = SessionRetryAfterRequest() ? RESULT.RETRY : RESULT.TITLE;
			break;
		default:
			next = RESULT.TITLE;
			break;
		}
		// 個別処理で決まった結果はそのまま
		if (Result == RESULT.NONE)
		{
			Result = next;
		}
		// 画面が続けるなら、送って断られたリクエストをキューから捨てて次を送れるようにする
		bsNetClient client = bsSingleton<bsNetworkManager>.Instance.NetClient;
		if ((Result == RESULT.ERROR || Result == RESULT.FAIL) && client != null && client.State == bsNetClient.STATE.ERROR)
		{
			client.ResetState();
		}
	}

	/// <summary>
	/// 個別のエラー処理 (true:続ける false:止める)
	/// </summary>
	protected virtual bool ErrorHandlingUnique(BaseResultProtocol result)
	{
		return false;
	}

	/// <summary>
	/// セッション切れの後に再送するか
	/// </summary>
	public virtual bool SessionRetryAfterRequest()
	{
		return false;
	}

	protected virtual void OnResultChange()
	{
	}
}
