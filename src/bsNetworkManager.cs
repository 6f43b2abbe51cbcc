/*
 * Singleton that owns the bsNetClient component on a "_net" GameObject kept across scene loads. It
 * creates the client on first Request or Update, and again after the client is destroyed. Queue,
 * session and key calls are forwarded to the client; each does nothing, or returns false, when no
 * client exists. It also holds the offline flag, the server clock and master DBs that are created
 * on first use.
 */
using System;
using UnityEngine;

/// <summary>
/// サーバ通信管理
/// 通信クライアント(bsNetClient)をシーンを跨いで残るオブジェクトに付けて持ち、
/// リクエストの受け付け、オフラインモード、セッション、サーバー時刻、マスターDBをまとめる
/// </summary>
public class bsNetworkManager : bsSingleton<bsNetworkManager>
{
	/// <summary>
	/// サーバー時刻 (ゲーム内の時刻と同じく UTC+1)
	/// </summary>
	public class SERVER_TIME
	{
		/// <summary>
		/// Stays false until a positive unix time arrives, so GetDateTimeNow uses the device clock
		/// until then.
		/// </summary>
		private bool m_isSet;
		private DateTime m_serverTime;		// 最後に受け取ったサーバー時刻
		private DateTime m_receiveTime;		// それを受け取った時の端末時刻

		public void SetServerUnixTime(long unixTime)
		{
			// Zero or negative times are ignored and the previous values are kept.
			if (unixTime <= 0)
			{
				return;
			}
			// Example: a unix time of 3600 gives 1970-01-01 01:00 UTC, stored as 02:00 after the
			// +1 hour shift.
			m_serverTime = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(unixTime).AddHours(+1);
			// The device time is taken in UTC, so a change of local time zone does not alter the
			// elapsed time.
			m_receiveTime = DateTime.UtcNow;
			m_isSet = true;
		}

		/// <summary>
		/// サーバー時刻に受信後の経過時間を足したもの (未受信なら端末時刻)
		/// </summary>
		public DateTime GetDateTimeNow()
		{
			if (!m_isSet)
			{
				return DateTime.UtcNow.AddHours(+1);
			}
			// Example: with 12:00:00 received and 90 seconds of device time since, this returns
			// 12:01:30; changing the device clock shifts the result by the same amount.
			return m_serverTime + (DateTime.UtcNow - m_receiveTime);
		}
	}

	private bsDBMaster m_dbMaster;
	private bsDBMasterConst m_dbMasterConst;

	public bsNetworkManager()
	{
		// ServerTime is built in the constructor, so it is never null.
		ServerTime = new SERVER_TIME();
	}

	/// <summary>
	/// 通信クライアント
	/// </summary>
	public bsNetClient NetClient { get; private set; }

	/// <summary>
	/// オフラインモード (全リクエストを端末内で処理)
	/// </summary>
	public bool IsOfflineMode { get; set; }

	public SERVER_TIME ServerTime { get; private set; }

	/// <summary>
	/// マスターDB (初めて使う時に作る)
	/// </summary>
	public bsDBMaster DBMaster
	{
		get
		{
			if (m_dbMaster == null)
			{
				m_dbMaster = new bsDBMaster();
			}
			return m_dbMaster;
		}
	}

	/// <summary>
	/// 定数マスターDB (初めて使う時に、読み込み済みの定数テーブルから作る)
	/// </summary>
	public bsDBMasterConst DBMasterConst
	{
		get
		{
			if (m_dbMasterConst == null)
			{
				m_dbMasterConst = new bsDBMasterConst();
			}
			return m_dbMasterConst;
		}
	}

	//------------------------------------------------------------//
	/** @brief  作成: 通信クライアントをシーン切替で消えないオブジェクトに付ける
	 */
	public void Create()
	{
		// Create does nothing while a client exists, so calling it more than once is harmless.
		if (NetClient != null)
		{
			return;
		}
		GameObject go = new GameObject("_net");
		// The object survives scene loads; without this, the client and its queue would be lost on
		// every scene change.
		UnityEngine.Object.DontDestroyOnLoad(go);
		NetClient = go.AddComponent<bsNetClient>();
	}

	//------------------------------------------------------------//
	/** @brief  更新: 通信クライアントが消されていたら作り直す
	 */
	public void Update()
	{
		// Unity's == null is also true for a destroyed component, so a client destroyed with its
		// object is rebuilt here.
		if (NetClient == null)
		{
			Create();
		}
	}

	//------------------------------------------------------------//
	/** @brief  クリア: 待ちのリクエストを捨てて、キューを待機状態に戻す
	 */
	public void Clear()
	{
		if (NetClient == null)
		{
			return;
		}
		NetClient.ClearRequestQueue();
		NetClient.ResetState();
	}

	/// <summary>
	/// リクエストをキューに積む
	/// </summary>
	public void Request(bsNetReqBase request)
	{
		if (NetClient == null)
		{
			Create();
		}
		NetClient.AddRequest(request);
	}

	public bool ClearRequestQueue()
	{
		// The && short-circuits, so with no client the result is false and nothing is called.
		return NetClient != null && NetClient.ClearRequestQueue();
	}

	public bool ResumeRequestQueue()
	{
		return NetClient != null && NetClient.ResumeRequestQueue();
	}

	public bool IsSessionEnable()
	{
		return NetClient != null && NetClient.IsSessionEnable;
	}

	public void SetSessionEnable(bool isEnable)
	{
		if (NetClient != null)
		{
			NetClient.IsSessionEnable = isEnable;
		}
	}

	public void SetSharedSecurityKey(string key)
	{
		if (NetClient != null)
		{
			NetClient.SharedSecurityKey = key;
		}
	}
}
