/*
 * Loads master constant tables into a MasterConstTbResultProtocol, from the server or from a local
 * .tb file. IsFirst selects the first-time endpoint and file and turns off the sskey in both
 * directions. m_list names the tables to request. Recv and RecvLocal both feed line-based text to
 * SetData, which reads a JSON chunk header and then that chunk's records.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

using System.IO;

//.
// リクエスト版WEBマスタDBのURL取得.
//.
/// <summary>
/// マスタ定数テーブル取得.
/// </summary>
public class bsNetReqMasterConstTable : bsNetReqBase
{
	//.
	// 値.
	//.
	/// <summary>
	/// コールバック.
	/// </summary>
	private Action<MasterConstTbResultProtocol> m_callback;
	
	/// <summary>
	/// 結果.
	/// </summary>
	private MasterConstTbResultProtocol m_result;

	/// <summary>
	/// クライアントで利用するリスト.
	/// </summary>
	private List<string> m_list;
	
	/// <summary>
	/// 初回のURLを取得するか
	/// </summary>
	public bool IsFirst { get; private set; }

	//.
	// 生成.
	//.
	/// <summary>
	/// コンストラクタ.
	/// </summary>
	/// <param name="callback">コールバック.</param>
	public bsNetReqMasterConstTable(Action<MasterConstTbResultProtocol> callback, bool isFirst, List<string> list)
	{
		m_callback = callback;
		m_result = bsNetUtil.CreateResultProtocol<MasterConstTbResultProtocol >();
		m_list = list;
		IsFirst = isFirst;
	}

	/// <summary>
	/// マスタ定数テーブル取得リクエスト.
	/// </summary>
	/// <param name="callback">コールバック.</param>
	/// <param name="isFirst">初回か.</param>
	/// <param name="list">クライアントで必要なテーブルの種別.</param>
	public static void Request(Action<MasterConstTbResultProtocol> callback, bool isFirst, List<string> list)
	{
		bsSingleton<bsNetworkManager>.Instance.Request(new bsNetReqMasterConstTable(callback, isFirst, list));
	}

	//.
	// 共通インターフェイス.
	//.
	#region 共通インターフェイス
	/// @cond
	/// <summary>
	/// 結果取得.
	/// </summary>
	public BaseResultProtocol GetResultBase()
	{
		return m_result;
	}

	/// <summary>
	/// サーバのsskeyを送信するか.
	/// </summary>
	public bool IsSSKeyRequest()
	{
		// 初回なのでSSKeyは使わない.
		return IsFirst ? false : true;
	}

	/// <summary>
	/// サーバからのレスポンスにsskeyが含まれるか.
	/// </summary>
	public bool IsSSKeyResponse()
	{
		// 初回なのでSSKeyは使わない.
		return IsFirst ? false : true;
	}

	/// <summary>
	/// サーバに通信しないか.
	/// </summary>
	public bool IsOnlyLocal()
	{
		return false;
	}

	/// <summary>
	/// リクエスト終了してよいか.
	/// </summary>
	public bool IsFinished()
	{
		return true;
	}

	/// <summary>
	/// php名を取得.
	/// </summary>
	public string GetPhpName()
	{
		return IsFirst ? "post_master_tb_first.php" : "post_master_tb.php";
	}

	/// <summary>
	/// パラメータを追加.
	/// </summary>
	public bool AddParam(bsJsonForm form)
	{
		// NOTE. 取得するのは const だけなので固定.
		form.AddField("is_const", "1");
		// Each name in m_list becomes its own field set to "1", so m_list must not be null. The
		// names are also joined with ", " for the log.
		form.AddField("is_dynamic", "0");
		
		// 変動リストで直リFIXで対応する.
		string str = string.Empty;
		foreach (string str_work in m_list) {
			form.AddField(str_work, "1");
			str = str + str_work + ", ";
		}
		Debug.Log("bsNetReqMasterConstTable.AddParam -> DebugLog: " + str);
		
		return true;
	}

	/// <summary>
	/// データ受信.
	/// </summary>
	public void Recv(WWW www, int version, string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header)
	{
		NativeLog.nPrintM("bsNetReqMasterConstTable Recv Start");
		
		m_result.header = header;
		m_result.body = bsJsonMapper.ToObject<MasterConstTbResultProtocol.BODY>( jsonHeader );
		// The JSON header ends at bodyTop. The remaining bytes are UTF-8 table text passed to
		// SetData.
		string theData = System.Text.Encoding.UTF8.GetString( www.bytes, bodyTop, (www.bytes.Length - bodyTop));
		
		// データ保存処理の時間計測.
		float t3 = Time.realtimeSinceStartup;
		
		SetData(new StringReader(theData));
		
		// データ保存処理の時間計測.
		float t4 = Time.realtimeSinceStartup;
		float t34 = t4 - t3;
		
		NativeLog.nPrintM("bsNetReqMasterConstTable Recv End");
	}

	/// <summary>
	/// エラー.
	/// </summary>
	public void Err(BaseResultProtocol.HEADER header)
	{
		m_result.header = header;
		Debug.Log( "マスターConstDBの取得失敗" );
	}

	/// <summary>
	/// コールバック実行.
	/// </summary>
	public void RunCallback()
	{
		if (m_callback != null) {
			m_callback (m_result);
		}
	}
	#endregion // 共通インターフェイス.

	//.
	// その他.
	//.
	/// <summary>
	/// データをセットして.
	/// </summary>
	/// <param name="textReader">tp.</param>
	private void SetData(TextReader textReader)
	{
		// Previous chunks are cleared, so the result holds only this stream's data.
		m_result.ClearChunkDataList();
		// Layout is one JSON header line (kind, record_num, tb_name), then exactly record_num
		// record lines stored under that kind. A header with record_num 2 consumes the next two
		// lines before the next header. A record_num of 0 or less adds only the chunk entry.
		while (textReader.Peek() >= 0) {
			int kind = 0;
			int recordNum = 0;
			string tbName = string.Empty;
			
			// マスターDBからだとヘッダーを読み込み.
			string str = textReader.ReadLine();
			MasterConstTbResultProtocol.CHUNK_DATA chunk_data
				= bsJsonMapper.ToObject<MasterConstTbResultProtocol.CHUNK_DATA>( str );
			kind = chunk_data.kind;
			recordNum = chunk_data.record_num;
			tbName = chunk_data.tb_name;
			m_result.AddChunkData( chunk_data );
			
			//.
			// レコード分を回す.
			//.
			if (recordNum <= 0) {
				continue;
			}
			
			for (int recordIdx = 0; recordIdx < recordNum; recordIdx++) {
				// レコードを保存する.
				string record_line = textReader.ReadLine();
				m_result.SetTb( kind, record_line );
			}
		}
	}
	
	/// <summary>
	/// ローカル用のレスポンスを受信（実際にリクエストはしない）.
	/// </summary>
	public void RecvLocal()
	{
		BaseResultProtocol.HEADER header = m_result.header;
		string url = GetFilePath();
		// A missing file sets the DUMMY result code instead of NO_ERROR and loads nothing.
		if (File.Exists(url)) {
			header.result = Table.eResponseCodeTable.NO_ERROR;
			StreamReader reader = new StreamReader(url);
			SetData(reader);	
		} else {
			header.result = Table.eResponseCodeTable.DUMMY;
			Debug.LogWarning("file not found:" + url);
		}
		m_result.header = header;
	}
	
	/// <summary>
	/// ファイルパスを取得.
	/// </summary>
	/// <returns>ローカルファイルのパス.</returns>
	private string GetFilePath()
	{
		return bsNetUtil.GetDataDirectory() + (IsFirst ? "/master_const_db_first.tb" : "/master_const_db.tb");
	}
}
