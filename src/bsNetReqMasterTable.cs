/*
 * Requests master tables from the server and parses the reply into a MasterTbResultProtocol, which
 * RunCallback passes to the caller. The IsFirst flag is fixed at construction and does three
 * things: it switches the PHP endpoint, turns off the session key in both directions, and picks
 * which local file RecvLocal reads. AddParam marks each table name in m_list with "1". Recv takes
 * the header fields from jsonHeader and parses the bytes after bodyTop as the master body.
 * RecvLocal instead fills tables from a line-based file through SetData.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
using UnityEngine;





/// <summary>
/// マスター更新のリクエスト
/// </summary>
public class bsNetReqMasterTable : bsNetReqBase {
	private Action<MasterTbResultProtocol> m_callback;
	private MasterTbResultProtocol m_result;
	
	/// <summary>
	/// Table names to send to the server. AddParam loops over this list, so it must be non-null; an
	/// empty list sends only the is_const and is_dynamic flags.
	/// </summary>
	private List<string> m_list;
	
	public bool IsFirst { get; private set; }
	
	/// <summary>
	/// 通信リクエストを作成して、リクエスト開始
	/// </summary>
	public bsNetReqMasterTable( Action<MasterTbResultProtocol> callback,int cmn_net_master_index,bool isFirst,List<string> list ) {
		m_callback = callback;
		
		m_result = bsNetUtil.CreateResultProtocol<MasterTbResultProtocol>();
		// The master index is stored on the result, so the callback receives it together with the
		// parsed tables.
		m_result.m_cmn_net_master_index = cmn_net_master_index;
		
		m_list = list;
		
		IsFirst = isFirst;
	}
	
	/// <summary>
	/// リクエスト
	/// </summary>
	public static void Request( Action<MasterTbResultProtocol> callback,int cmn_net_master_index,bool isFirst,List<string> list ) 
	{
		bsSingleton<bsNetworkManager>.Instance.Request(new bsNetReqMasterTable( callback,cmn_net_master_index,isFirst,list ) );
	}
	
	//--------------------------------------------------------.
	//	bsNetReqRequestInterface
	//--------------------------------------------------------.
	
	/// <summary>
	/// 実行結果を取得.
	/// </summary>
	public BaseResultProtocol GetResultBase() {
		return m_result;
	}
	
	/// <summary>
	/// SSKEYをリクエストに付加するか.
	/// </summary>
	public bool IsSSKeyRequest() {
		// The first master request goes out without the session key and expects none back; every
		// later one sends it and expects it.
		if ( IsFirst ) {
			return false;
		}
		return true;
	}
	
	/// <summary>
	/// SSKeyをレスポンスに期待するか.
	/// </summary>
	public bool IsSSKeyResponse() {
		if ( IsFirst ) {
			return false;
		}
		return true;
	}
	
	/// <summary>
	/// 端末の保存先から取得するか？
	/// </summary>
	public bool IsOnlyLocal() {
		return false;
	}
	
	/// <summary>
	/// 一連の処理が終了しているか.
	/// </summary>
	public bool IsFinished() {
		return true;
	}
	
	/// <summary>
	/// 対象プロトコルのPHP-API名を取得
	/// </summary>
	public string GetPhpName() {
		if ( IsFirst ) {
			return "post_master_tb_first.php";
		}
		
		return "post_master_tb.php";
	}
	
	/// <summary>
	/// パラメータの登録
	/// </summary>
	public bool AddParam( bsJsonForm form ) {
		form.AddField( "is_const", "0" );
		form.AddField( "is_dynamic", "0" );
		
		string logText = String.Empty;
		
		// マスターを参照が必要なテーブルのリストを設定
		foreach( var name in m_list ) {
			form.AddField( name, "1" );
			logText += name + ", ";
		}

		return true;
	}
	
	/// <summary>
	/// 成功した時の処理
	/// </summary>
	public void Recv( WWW www, int version,string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header ) {
		// ゲーム処理はここから
		
		NativeLog.nPrintM( "bsNetReqMasterTable Recv Start" );
		
		m_result.header	= header;
		m_result.body	= bsJsonMapper.ToObject<MasterTbResultProtocol.BODY>( jsonHeader );
		
		// The reply has a JSON part, already split out as jsonHeader, and a body that starts at
		// byte offset bodyTop; only that tail is decoded here as UTF-8.
		string body = Encoding.UTF8.GetString( www.bytes, bodyTop, www.bytes.Length - bodyTop );
		
		// 文字列の宣言と初期化
		TextReader textReader = new StringReader( body );
		string strTemp = string.Empty;

		// １行ずつ変数に書き込み
		while( textReader.Peek() >= 0 ) {
			strTemp += textReader.ReadLine();
		}
		
		

		// realtimeSinceStartup is unscaled real time, so the logged elapsed seconds cover only the
		// ToObjectMaster parse.
		float start = Time.realtimeSinceStartup;

		Debug.Log("bsNetReqMasterTable.Recv ========================== START");

		
		m_result._body = bsJsonMapper.ToObjectMaster<MasterTbResultProtocol._BODY>( strTemp );

		float elapsed = Time.realtimeSinceStartup - start;

		Debug.Log("bsNetReqMasterTable.Recv ========================== END, elapsed: " + elapsed);

		NativeLog.nPrintM( "bsNetReqMasterTable Recv End" );
	}
	
	/// <summary>
	/// 失敗した時の処理
	/// </summary>
	public void Err( BaseResultProtocol.HEADER header ) {
		m_result.header = header;
		Debug.Log( "マスターDBの取得失敗" );
	}
	
	/// <summary>
	/// 成功していたら呼ばれる処理
	/// </summary>
	public void RunCallback() {
		if( m_callback != null ) {
			m_callback( m_result );
		}
	}
	
	/// <summary>
	/// Reads a chunked format: one JSON line holding kind, record_num and tb_name, followed by
	/// record_num raw lines. Example: a header with record_num 2 clears table kind and adds the
	/// next two lines to it. A header with record_num 0 reads no record lines and leaves that table
	/// as it was. The loop runs until Peek reports the end of input.
	/// </summary>
	private void SetData( TextReader textReader ) {
		
		while( textReader.Peek() >= 0 ) {
			
			int kind = 0;
			int rec_num = 0;
			string tbName = string.Empty;
			string strTemp = textReader.ReadLine();
			MasterTbResultProtocol.CHUNK_DATA  chunkData = bsJsonMapper.ToObject<MasterTbResultProtocol.CHUNK_DATA>( strTemp );
			
			kind = chunkData.kind;
			rec_num = chunkData.record_num;
			tbName = chunkData.tb_name;
			
			// レコード数に1以上の値があるならテーブルの詰めなおし
			if( rec_num > 0 ) {
				
				// 受け取ったテーブルの中身をクリアする
				m_result.ClearTb( kind );
				
				for( int i = 0; i < rec_num; ++i ) {
					string str = textReader.ReadLine();
				
					// テーブルに格納
					m_result.AddTb( kind,str );
				}
			}
		}
	}


	//	ローカルからDBを読み込み
	public void RecvLocal() {
		
		BaseResultProtocol.HEADER header = m_result.header;
		// ファイルの存在判定用をパラメーターで指定する
		if( File.Exists( GetFilePath() ) ) {
			// Result 1 is the success code the other local paths also use; 3 is set when the file
			// is missing, and the tables are left untouched in that case.
			header.result = 1;
			StreamReader reader = new StreamReader( GetFilePath() );
			SetData( reader );
		} else {
			header.result = 3;
			Debug.LogWarning( "file not found:" + GetFilePath() );
		}
		m_result.header = header;
	}
	
	private string GetFilePath() {
		// First and later masters use separate files, both under the directory from
		// bsNetUtil.GetDataDirectory.
		return bsNetUtil.GetDataDirectory() + ((IsFirst) ? "/master_db_first.tb" : "/master_db.tb");
	}
}
