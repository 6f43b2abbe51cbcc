/*
 * Runs queued server requests one at a time. AddRequest enqueues, and each Update calls
 * TryRequest, which acts only in WAIT: it peeks the head and starts the StartRequest coroutine.
 * That coroutine answers offline or local-only requests locally. Otherwise it checks maintenance
 * and session unless the request is exempt, builds the form, marks REQUEST, sends through
 * SendRequest and then sorts the result. Success dequeues and returns to WAIT, listed connection
 * errors switch the game to offline mode, and any other error sets ERROR and keeps the request at
 * the head. In ERROR nothing is sent until ResumeRequestQueue retries the head, ResetState drops
 * it or ClearRequestQueue empties the queue.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/*====================================================================================================*/
/*  public                                                                                            */
/*====================================================================================================*/

public class bsNetClient : bsSession
{

    //============================================================//
    public enum STATE
    {
        NONE,
        WAIT,        //待機中
        REQUEST,    //リクエスト送信中
        ERROR,        //リクエスト送信中にエラー発生

    };

    /// <summary>
    /// TryRequest acts only in WAIT, so NONE, REQUEST and ERROR all hold back the queue.
    /// </summary>
    public STATE State { get; private set; }

    //------------------------------------------------------------//
    /** @class @for コンストラクタ(publicでは隠蔽)
     */
    private bsNetClient()
    {
        State = STATE.NONE;
        m_queueRequest = new Queue<bsNetReqBase>();
    }

    /*======================================================================*/

    public void ResetState()
    {
        // Drops the request at the head, which is the one that failed or is in flight, and reopens
        // the queue, except while a send is in flight, whose end sets the state. An empty queue only resets the state.
        if (m_queueRequest != null && m_queueRequest.Count > 0)
        {
            m_queueRequest.Dequeue();
        }
        if (State != STATE.REQUEST)
        {
            State = STATE.WAIT;
        }
    }

    /*====================================================================================*/
    /*  private                                                                            */
    /*====================================================================================*/
    int m_sendRequestCount;
    /// <summary>
    /// Requests in order. The head stays queued while it is sent and is removed only after its
    /// result, except on the offline path, which removes it before the result.
    /// </summary>
    Queue<bsNetReqBase> m_queueRequest;


    /// <summary>
    /// Stamped by the error handling in StartRequest. A bridge login waits until
    /// LOGIN_WAIT_AFTER_ERROR seconds have passed since this time.
    /// </summary>
    public DateTime DateTimeLastError
    {
        get;
        private set;
    }
    /// <summary>
    /// One-shot delay before the next send: StartRequest waits this many seconds, then resets it to
    /// 0. Zero or a negative value sends at once.
    /// </summary>
    public float SendWaitSec
    {
        get;
        set;
    }

    //------------------------------------------------------------//
    //------------------------------------------------------------//
    //    リクエストの追加                                        //
    //------------------------------------------------------------//
    //------------------------------------------------------------//
    public bool AddRequest(bsNetReqBase requestBase)
    {
        // Only a null queue is refused; the same request can be queued more than once.
        if (m_queueRequest == null)
        {
            /* @@@ error @@@ */
            return false;
        }
        //新しいリクエストをキューに追加
        m_queueRequest.Enqueue(requestBase);
        return true;
    }

    /*======================================================================*/

    //------------------------------------------------------------//
    /** @brief  リクエスト・キューのクリア
     */
    public bool ClearRequestQueue()
    {
        if (m_queueRequest == null)
        {
            /* @@@ error @@@ */
            return false;
        }
        // Clearing while a send is in flight only logs a warning. That coroutine then finds its
        // request gone from the head and dequeues nothing.
        if (State == STATE.REQUEST)
        {
            Debug.LogWarning("NetClient STATE REQUEST");
        }
        m_queueRequest.Clear();

        Debug.Log("bsNetClient.ClearRequestQueue");

        ResumeRequestQueue();
        return true;
    }

    /** @brief  リクエスト・キューの再開
     */
    public bool ResumeRequestQueue()
    {
        // Only moves out of ERROR. The failed request is still at the head, so the next TryRequest
        // sends it again; in any other state nothing changes and false is returned.
        if (State != STATE.ERROR)
        {
            return false;
        }
        State = STATE.WAIT;
        Debug.Log("bsNetClient.ResumeRequestQueue = " + m_queueRequest.Count);
        return true;
    }

    //------------------------------------------------------------//
    /** @brief  初期化処理
     */
    void Start()
    {
        bsNetLog.Log("<< NET_CLIENT 開始 >>");
        // State stays NONE until this runs, so requests added earlier wait until then.
        State = STATE.WAIT;
    }

    //------------------------------------------------------------//
    /** @brief  メイン処理
     */
    void Update()
    {
        TryRequest();
    }

    //------------------------------------------------------------//
    /** @brief  リクエストをトライする
     */
    void TryRequest()
    {
        // Nothing starts while a send is in flight (REQUEST), after an error (ERROR) or before
        // Start has run (NONE).
        if (State != STATE.WAIT)
        {//処理中

            return;
        }
        if(m_queueRequest == null)
        {
            return;
        }
        if(	0 >= m_queueRequest.Count)
        {
            return;
        }

        //次のリクエストをキューから取り出す
        bsNetReqBase requestBase = m_queueRequest.Peek();

        //------------------------//
        //        送信開始        //
        //------------------------//
        Debug.Log("bsNetClient.TryRequest (Start communication request) m_sendRequestCount = " + m_sendRequestCount);
        // When a previous send has not ended, Debug.Break pauses the editor to catch the overlap,
        // and the new request is still started.
        if (0 < m_sendRequestCount)
        {
            Debug.LogError("bsNetClient.TryRequest (But before the communication is not ended, next communication is started) m_sendRequestCount = " + m_sendRequestCount);
            Debug.Break();

        }
        // On the online path StartRequest does not yield before it sets REQUEST or ERROR, so State
        // has already left WAIT when StartCoroutine returns and the next Update starts nothing.
        StartCoroutine(StartRequest(requestBase));


        //※この後の処理
        //リクエストの送信と応答を受け取ったのち
        //応答が成功ならキューを取り出し、失敗なら取り出さず、
        //コールバック関数を呼出す処理が走る
    }



    string m_debugPhpNameLast;

    //------------------------------------------------------------//
    /** @brief  リクエストを開始する
     */
    IEnumerator StartRequest(bsNetReqBase requestBase)
    {
        if (requestBase == null)
        {
            //退避
            yield break;
        }

        //------------------------//
        //  オフラインモード時    //
        //------------------------//
        if (bsSingleton<bsNetworkManager>.Instance.IsOfflineMode || requestBase.IsOnlyLocal())
        {
            // Offline mode and local-only requests take their result from RecvLocal and never use
            // the network, and State is not changed here. The callback runs only once IsFinished
            // is true.
            Debug.LogWarning("StartRequest in OfflineMode: " + requestBase.GetType().ToString());

            requestBase.RecvLocal();

            //キューから退避(呼び出し先でエラーになっても、キューは処理しない
            m_queueRequest.Dequeue();

            //待ち
            while (requestBase.IsFinished() == false)
            {
                yield return null;
            }

            requestBase.RunCallback();
            yield break;
        }


        //------------------------//
        //      初期チェック      //
        //------------------------//
        //セッション・チェックを無視するコマンドか、
        //このケースでは、リクエスト生成クラス内に
        //セッションチェックを無視するコマンドかどうかの処理があるため
        //正確には、セッションチェックを「必要」としないコマンド
        bool isIgnoreSession = false;
        // Version check, bridge token, bridge login and remove-user requests skip the maintenance
        // and session checks; master and master-const requests skip them only when IsFirst is set.
        if (requestBase is bsNetReqVersionCheck || requestBase is bsNetReqBridgeToken || requestBase is bsNetReqBridgeLogin || requestBase is bsNetReqRemoveUser
            )
        {
            isIgnoreSession = true;
        }
        else
        {
            bsNetReqMasterTable reqMaster = requestBase as bsNetReqMasterTable;
            if (reqMaster != null)
            {
                isIgnoreSession = reqMaster.IsFirst;
            }
            bsNetReqMasterConstTable reqMasterConst = requestBase as bsNetReqMasterConstTable;
            if (reqMasterConst != null)
            {
                isIgnoreSession = reqMasterConst.IsFirst;
            }
        }


        if (isIgnoreSession)
        {
            //セッション・チェック必要なし
        }
        else
        {
            //メンテナンス判定
            if (IsMaintenance)
            {
                // Pre-send failures never reach the network: RequestErrorBeforeSend sets ERROR and
                // runs the callback, and the request stays at the head.
                RequestErrorBeforeSend(requestBase, (int)eProtocolResult.FOR_CLIENT_MAINTANANCE);
                //退避
                yield break;
            }
            //セッション判定
            if (!IsSessionEnable)
            {
                RequestErrorBeforeSend(requestBase, (int)eProtocolResult.FOR_CLIENT_SESSION_ERROR);
                //退避
                yield break;
            }

        }





        //------------------------//
        //    リクエスト前処理    //
        //------------------------//
        bsJsonForm form = new bsJsonForm();
        // AddParam fills the form, and false aborts with a client-side error before anything is
        // sent.
        bool bAddParam = requestBase.AddParam(form);
        if( bAddParam == false )
        {
            RequestErrorBeforeSend(requestBase,(int)eProtocolResult.FOR_CLIENT_REQUEST_BEFORE_ERROR);
            yield break;	//退避
        }



        //============================//
        //      リクエスト送信        //
        //============================//

        State = STATE.REQUEST;
        m_debugPhpNameLast = requestBase.GetPhpName();
        // Paired with the decrement after SendRequest returns, so the count is above zero only
        // while a send is open.
        m_sendRequestCount++;
        bsNetLog.LogFile("リクエスト 送信開始:" + m_debugPhpNameLast + ", m_sendRequestCount=" + m_sendRequestCount, true);

        if (0 < SendWaitSec)
        {
            Debug.Log("送信待ち:" + SendWaitSec);
            DateTime datetimeStat = DateTime.Now;
            while (true)
            {
                TimeSpan timespan = DateTime.Now - datetimeStat;
                if (SendWaitSec < timespan.TotalSeconds)
                {
                    break;
                }
                yield return null;
            }
            SendWaitSec = 0;
        }

        //------------+
        //  処理実行  |
        //------------+
        yield return StartCoroutine(SendRequest(form, bsNetDefine.WIZ_SERVER + requestBase.GetPhpName(), requestBase.Recv, requestBase.Err, isIgnoreSession, requestBase.IsSSKeyRequest(), requestBase.IsSSKeyResponse()));

        //リクエスト終了
        m_sendRequestCount--;
        m_debugPhpNameLast += " (end)";
        bsNetLog.LogFile("リクエスト 受信完了:" + m_debugPhpNameLast + ", m_sendRequestCount=" + m_sendRequestCount , true);
        // After a bridge login, the result is held until LOGIN_WAIT_AFTER_ERROR seconds have
        // passed since DateTimeLastError. With no earlier error that time is DateTime.MinValue, so
        // the wait passes at once; it is skipped while ConstTable is not loaded.
        if (requestBase is bsNetReqBridgeLogin &&
            bsSingleton<gdTableHolder>.Instance.ConstTable != null)
        {
            //エラー後に指定時間待機する
            while (true)
            {
                TimeSpan timespan = DateTime.Now - DateTimeLastError;
                if (bsSingleton<gdTableHolder>.Instance.ConstTable.LOGIN_WAIT_AFTER_ERROR < timespan.TotalSeconds)
                {
                    break;
                }
                yield return null;
            }
        }



        //コールバック呼出前処理
        bool bResultSuccess = false;

        //成功か失敗かで、リクエスト・キューの処理が変わる
        BaseResultProtocol result = requestBase.GetResultBase();
        // The result header decides the queue step; OK also records the server's unix time.
        if (result.header.result == (int)eProtocolResult.OK)
        {
            Debug.Log("bsNetClient (Communication end of the request remaining: " + m_queueRequest.Count + " )");
            //成功
            State = STATE.WAIT;
            bResultSuccess = true;
            // Dequeues only if this request is still at the head, because ClearRequestQueue or
            // ResetState may have removed it during the send.
            if (m_queueRequest.Count > 0 && m_queueRequest.Peek() == requestBase)
            {
                bsNetReqBase requestBaseTemp = m_queueRequest.Dequeue();
            }
            bsSingleton<bsNetworkManager>.Instance.ServerTime.SetServerUnixTime(result.header.unix_time);
        }
        else    //eProtocolResult.OK 以外
        {
            switch (result.header.result)
            {
                //メンテナンス中
                case (int)eProtocolResult.FOR_CLIENT_MAINTANANCE:
                //通信エラー
                case (int)eProtocolResult.FOR_CLIENT_NETWORK_ERROR:
                //受信データが異常
                case (int)eProtocolResult.FOR_CLIENT_RECV_DATA_ERROR:
                //セッションエラー
                case (int)eProtocolResult.FOR_CLIENT_SESSION_ERROR:
                //pw不一致
                case (int)eProtocolResult.LOGIN_PW_ERROR:
                    // Maintenance, network, bad-data, session and password errors drop to offline
                    // mode. After the player closes the dialog, the request is answered locally
                    // and its callback runs here. The method then exits, so the callback below
                    // does not run a second time.
                    cmnUIErrorDialog.Open(cmnUIErrorDialog.eType.OK, "There was connection problem! Continuing in [ff0000]offline[ffffff] mode.");                    
                    while (cmnUIErrorDialog.Result() == cmnUIErrorDialog.eResult.NONE)
                    {
                        yield return null;
                    }
                 
                    bsSingleton<bsNetworkManager>.Instance.IsOfflineMode = true;
                    State = STATE.WAIT;
                    bResultSuccess = true;
                    requestBase.RecvLocal();

                    //コールバック処理
                    requestBase.RunCallback();


                    //リクエスト処理継続のためにDequeue
                    if (m_queueRequest.Count > 0 && m_queueRequest.Peek() == requestBase)
                    {
                        m_queueRequest.Dequeue();
                    }



                    yield break;
                default:    //上記以外のエラー
                    break;
            }

            // Any other error keeps the request at the head and stops the queue until it is
            // resumed, reset or cleared; the callback still runs below.
            State = STATE.ERROR;

            //エラー判定で、  タイムアウトしない用にしたので
            //エラーが出た場合、
            //エラー後再送までの時間を記録する
            switch (result.header.result)
            {
                case (int)eProtocolResult.FOR_CLIENT_TIMEOUT:
                //通信エラー
                case (int)eProtocolResult.FOR_CLIENT_NETWORK_ERROR:
                //受信データが異常
                case (int)eProtocolResult.FOR_CLIENT_RECV_DATA_ERROR:
                //セッションエラー
                case (int)eProtocolResult.FOR_CLIENT_SESSION_ERROR:
                //pw不一致
                case (int)eProtocolResult.LOGIN_PW_ERROR:
                    DateTimeLastError = DateTime.Now;
                    break;
            }

        }

        bool isSuspendThrough = isIgnoreSession ||
                                !IsSessionEnable ||
                                !bResultSuccess ||
                                requestBase is bsNetReqMasterTable ||
                                requestBase is bsNetReqMasterConstTable ||
                                requestBase is bsNetReqDynamicMasterTable ||
                                requestBase is bsNetReqDynamicMasterConstTable;

        bool isSuspendRequest = false;

        if (!isSuspendThrough)
        {
        }


        //このフレーム内でリクエスト停止判定済みなら
        //コールバックを呼ばない
        if (!isSuspendRequest)
        {
            // Runs for success and for errors that set ERROR; the offline branches above run their
            // own callback and return before this.
            requestBase.RunCallback();
            bsNetLog.LogFile("リクエスト コールバック呼び出し:" + m_debugPhpNameLast, true);
        }

    }

    /// <summary>
    /// The header carries only the client-side result code, and Err receives it before RunCallback,
    /// so the callback can read the failure.
    /// </summary>
    void RequestErrorBeforeSend(bsNetReqBase requestBase, int result)
    {
        State = STATE.ERROR;
        //クライアント内部エラー
        BaseResultProtocol.HEADER header = new BaseResultProtocol.HEADER();
        header.result = result;
        requestBase.Err(header);
        requestBase.RunCallback();
    }

}
