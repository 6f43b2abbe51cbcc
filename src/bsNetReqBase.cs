using UnityEngine;

/// <summary>
/// 通信リクエストの共通インターフェース
/// bsNetClient がキューから取り出して、送信(AddParam → Recv/Err)かローカル処理(RecvLocal)を行い、
/// 最後に RunCallback を呼ぶ
/// </summary>
public interface bsNetReqBase
{
	//結果
	BaseResultProtocol GetResultBase();
	//共通鍵で暗号化して送るか
	bool IsSSKeyRequest();
	//共通鍵で暗号化された応答か
	bool IsSSKeyResponse();
	//端末内だけで処理するか
	bool IsOnlyLocal();
	//ローカル処理の完了
	bool IsFinished();
	//送信先
	string GetPhpName();
	//送信パラメータ設定 (falseで送信しない)
	bool AddParam(bsJsonForm form);
	//受信成功
	void Recv(WWW www, int version, string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header);
	//受信失敗
	void Err(BaseResultProtocol.HEADER header);
	//コールバック実行
	void RunCallback();
	//端末内での応答
	void RecvLocal();
}
