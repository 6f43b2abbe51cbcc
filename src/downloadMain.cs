using System.Collections;
using UnityEngine;

/// <summary>
/// ダウンロード画面. 待ち時間に画像と説明を順に見せ (タップで次へ)、アセットバンドルのダウンロードが
/// 終わるか失敗するとタイトルへ戻る.
/// </summary>
public class downloadMain : MonoBehaviour
{
	private downloadCgManager	_cg;
	private bool				_end;

	void Start()
	{
		this._cg = this.gameObject.GetComponent<downloadCgManager>();
		if (null == this._cg)
		{
			this._cg = this.gameObject.AddComponent<downloadCgManager>();
		}
		this._cg.SetPatternTableId(Table.eDownloadPagePatternTable.DL_NORMAL);

		bsSingleton<bsInputTouch>.Instance.OnTouchBegin += OnTouchBegin;

		// ダウンロード開始
		bsSingleton<gdAssetBundleHolder>.Instance.AssetBundleRequestStart();

		bsSingleton<bsFadeManager>.Instance.Play(true);
	}

	void Update()
	{
		if (this._end)
		{
			return;
		}

		gdAssetBundleHolder holder = bsSingleton<gdAssetBundleHolder>.Instance;
		if (holder.IsClearDownloadRequest())
		{
			// 失敗: ダイアログが閉じられ、残りのダウンロードが止まった
			this._end = true;
			StartCoroutine(ToTitle(false));
		}
		else if (!holder.IsNeedDownload)
		{
			// 完了
			this._end = true;
			holder.ShaderBuild();
			StartCoroutine(ToTitle(true));
		}
	}

	void OnDestroy()
	{
		if (bsSingleton<bsInputTouch>.Instance != null)
		{
			bsSingleton<bsInputTouch>.Instance.OnTouchBegin -= OnTouchBegin;
		}
	}

	// タイトルへ
	private IEnumerator ToTitle(bool success)
	{
		bsSingleton<bsInputTouch>.Instance.OnTouchBegin -= OnTouchBegin;

		// フェードアウト
		bsSingleton<bsFadeManager>.Instance.Play(false);
		while (bsSingleton<bsFadeManager>.Instance.IsFinish() == false)
		{
			yield return null;
		}

		if (success)
		{
			bsSingleton<bsSceneManager>.Instance.Request(bsSCENEID.TITLE);
		}
		else
		{
			bsSingleton<gdAssetBundleHolder>.Instance.ReturnTitle();
		}
	}

	// タップで次の画像へ
	private void OnTouchBegin(bsTouchData touchData)
	{
		this._cg.skip();
	}
}
