/*
 * Downloads one file from the server and saves it locally. Request queues a bsNetReqFileDownload
 * whose RequestData is serialized into the form as request_data. Since IsOnlyLocal returns false,
 * the response reaches Recv, which copies the raw bytes after bodyTop into
 * FileDownloadResultProtocol.fileBin and writes them to output_dir_path joined with the first
 * requested path. Err only records the header, and RunCallback passes the result to the caller
 * either way.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.IO;

public class FileDownloadResultProtocol : BaseResultProtocol
{
	/// <summary>
	/// Filled by Recv with the response bytes from bodyTop to the end; RecvLocal leaves it unset.
	/// </summary>
	public byte[]							fileBin;				// 受け取ったファイルのバイナリ
}

public class bsNetReqFileDownload : bsNetReqBase
{
	//---- 内部クラス -------------------------------------------------------------

	//--------------------------------------------------------------------------
	// リクエストデータ
	// リクエスト時はこの内部クラスをJsonに変換する
	//--------------------------------------------------------------------------
	public class RequestData
	{
		public string						input_dir_path;			// ダウンロードファイルのパスディレクトリ
		public string						output_dir_path;		// 保存先ディレクトリ
		/// <summary>
		/// Recv reads only element 0 and joins it to output_dir_path with a slash, so the list
		/// needs at least one entry when the response arrives.
		/// </summary>
		public List<string>					file_path_array;		// ダウンロードファイルのパスリスト
	}

	//---- フィールド(リクエスト用)-----------------------------------------------------
	private RequestData					m_requestData;

	//---- フィールド(レスポンス用)-----------------------------------------------------
	private Action<FileDownloadResultProtocol> m_callback;
	/// <summary>
	/// Created in the constructor and never replaced; RecvLocal only updates its header.
	/// </summary>
	private FileDownloadResultProtocol	m_result;


	//---------------------------------------------------------------
	// リクエスト作成（コンストラクタ）
	//---------------------------------------------------------------
	public bsNetReqFileDownload(Action<FileDownloadResultProtocol> callback, RequestData requestData)
	{
		//---- リクエスト用フィールドに、指定された引数を設定する ----
		m_requestData	= requestData;

		//---- 引数で指定されたコールバック関数を登録する ----
		m_callback = callback;

		//---- レスポンス用フィールドを生成する ----
		m_result = bsNetUtil.CreateResultProtocol<FileDownloadResultProtocol>();
	}

	//---------------------------------------------------------------
	// リクエスト登録メソッド
	//---------------------------------------------------------------
	public static void Request(Action<FileDownloadResultProtocol> callback, RequestData requestData )
	{
		bsSingleton<bsNetworkManager>.Instance.Request(
			new bsNetReqFileDownload(callback, requestData));
	}


	//---------------------------------------------------------------
	// 応答結果取得
	//---------------------------------------------------------------
	public BaseResultProtocol GetResultBase()
	{
		return m_result;
	}

	//---------------------------------------------------------------
	// 常設フラグ
	//---------------------------------------------------------------
	public bool IsSSKeyRequest()
	{
		// サーバSS鍵付与HTTPヘッダを使用するかどうか
		return true;
	}

	public bool IsSSKeyResponse()
	{
		// サーバSS鍵付与HTTPヘッダを期待するかどうか
		return true;
	}

	public bool IsOnlyLocal()
	{
		// サーバにリクエストを送るかどうか
		// trueの場合RecvLocal()が、falseの場合Recv()が呼び出される
		return false;
	}

	public bool IsFinished()
	{
		return true;
	}

	//---------------------------------------------------------------
	// リクエストするPHP名を返します
	//---------------------------------------------------------------
	public string GetPhpName()
	{
		return "download_file.php";
	}

	//---------------------------------------------------------------
	// 送信json作成
	//---------------------------------------------------------------
	public bool AddParam( bsJsonForm form )
	{
		// Without request data, no field is added and false is returned to the manager.
		if(m_requestData == null)
		{
			Debug.LogWarning("m_requestData null");
			return false;
		}

		form.AddField<RequestData>("request_data",m_requestData);

		return true;
	}

	//---------------------------------------------------------------
	// 受信パース処理
	//---------------------------------------------------------------
	public void Recv ( WWW www, int version, string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header)
	{
		//---- リクエスト送信に成功した時の処理 ----
		//---- ヘッダー情報を保存する ----
		m_result.header = header;

		//---- 受け取ったファイルを保存 ----
		string filePath		= m_requestData.file_path_array[0];
		// Bytes before bodyTop are not part of the file: a 1000-byte response with bodyTop 200
		// yields an 800-byte file.
		int size = www.bytes.Length - bodyTop;

		m_result.fileBin	= new byte[size];
		Array.Copy(www.bytes, bodyTop, m_result.fileBin, 0,size);
		// File.WriteAllBytes creates or overwrites the target file but does not create missing
		// directories.
		File.WriteAllBytes(m_requestData.output_dir_path + "/" + filePath, m_result.fileBin );
		
		Debug.Log("[downloaded]  " + m_requestData.output_dir_path + "/" + filePath);
	}

	//---------------------------------------------------------------
	// エラーパース処理
	//---------------------------------------------------------------
	public void Err (BaseResultProtocol.HEADER header)
	{
		//---- リクエスト送信に失敗した時の処理 ----
		//---- ヘッダー情報を保存する ----
		m_result.header = header;

		Debug.Log("ファイル受取失敗");
	}

	//---------------------------------------------------------------
	// コールバック処理
	//---------------------------------------------------------------
	public void RunCallback()
	{
		//---- コールバック関数を実行する ----
		if (m_callback != null) {
			m_callback(m_result);
		}
	}

	//---------------------------------------------------------------
	// local server
	//---------------------------------------------------------------
	public void RecvLocal()
	{
		// Reading the header into a local, setting result and assigning it back works whether
		// HEADER is a class or a struct. No file bytes are produced on this path.
		BaseResultProtocol.HEADER header = m_result.header;
		header.result = Table.eResponseCodeTable.SUCCESS;
		m_result.header = header;
	}
}
