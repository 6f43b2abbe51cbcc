/*
 * Fetches two ranking lists from ranking_list.php, one of top rankers and one of users nearest the
 * player. The rank type is 0 (total) or 1 (daily), and the constants RANK_TYPE_TOTAL and
 * RANK_TYPE_DAILY name those two values. IsFinished reads the isFinished field, and only RecvLocal
 * sets that field to true.
 */
using System;
using System.Collections.Generic;
using UnityEngine;


//	ランキングの結果
public class RankingListResultProtocol : BaseResultProtocol
{
	public BODY body {
		get; set;
	}
	
	public class BODY {
		public List<bsRankingListData> ranking_list_top_ranker;
		public List<bsRankingListData> ranking_list_nearest_user;
	}
}

//	ランキング
public class bsNetReqRankingList : bsNetReqBase
{
	public static readonly int RANK_TYPE_TOTAL	= 0;
	
	private Action<RankingListResultProtocol> m_callback;
	private RankingListResultProtocol m_result;
	
	/// <summary>
	/// AddParam sends this value as it is; values other than the two constants are not checked
	/// here.
	/// </summary>
	private int m_rank_type;			// ランキングの種類 0:全体, 1:日次
	private bool isFinished;			// 処理が終了したか
	
	public bsNetReqRankingList(
		Action<RankingListResultProtocol> callback, 
		int rank_type
	 ) {
		 // Starts false; Recv and Err leave it unchanged, and only RecvLocal sets it to true.
		 isFinished = false;
		m_callback	= callback;
		m_result	= bsNetUtil.CreateResultProtocol<RankingListResultProtocol>();
		
		m_rank_type	= rank_type;
	}

	public static readonly int RANK_TYPE_DAILY	= 1;

	//	リクエスト
	public static void Request(
		Action<RankingListResultProtocol> callback,
		int rank_type
	)
	{
		bsSingleton<bsNetworkManager>.Instance.Request(
			new bsNetReqRankingList(
				callback
				, rank_type ) );
	}
	
	public BaseResultProtocol GetResultBase() { return m_result; }
	public bool IsSSKeyRequest()	{ return true; }
	public bool IsSSKeyResponse()	{ return true; }
	public bool IsOnlyLocal()		{ return true; }
	public bool IsFinished()		{ return isFinished; }
	public string GetPhpName() { return "ranking_list.php"; }

	//	パラメータの登録
	public bool AddParam( bsJsonForm form ) {
		form.AddField( "rank_type", m_rank_type );
		return true;
	}
	public void Recv( WWW www, int version,string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header ) {
		// Both lists are read from jsonHeader; this request does not use the bytes after bodyTop.
		m_result.header	= header;
		m_result.body	= bsJsonMapper.ToObject<RankingListResultProtocol.BODY>( jsonHeader );
	}
	public void Err( BaseResultProtocol.HEADER header ) {
		m_result.header = header;
		Debug.Log( "RankingList failed" );
	}
	public void RunCallback() {
		if( m_callback != null ) {
			m_callback( m_result );
		}
	}
	
	//	サーバから受け取ったように見せる
	public void RecvLocal() {
		// Replaces the result with a success and a BODY whose two lists are empty: no ranking is
		// kept on the device.
		m_result			= bsNetUtil.CreateResultProtocol<RankingListResultProtocol>();
		
		m_result.header 	= new BaseResultProtocol.HEADER();
		// The local result uses RESULT_SUCCESS rather than the literal 1 that the other local
		// paths write.
		m_result.header.result	= BaseResultProtocol.RESULT_SUCCESS;
		m_result.body		= new RankingListResultProtocol.BODY();
		m_result.body.ranking_list_top_ranker	= new List<bsRankingListData>();
		m_result.body.ranking_list_nearest_user	= new List<bsRankingListData>();
		isFinished			= true;
	}
	
	//	Top20 選択
	private bool IsTop20() {
		// True only for RANK_TYPE_TOTAL, so the daily type returns false.
		return ( m_rank_type == RANK_TYPE_TOTAL );
	}
}
