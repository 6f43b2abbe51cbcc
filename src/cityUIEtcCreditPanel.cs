using UnityEngine;
using Table;

public class cityUIEtcCreditPanel : MonoBehaviour
{
	Vector3		_from;
	Vector3		_to;
	float		_duration;

    //--------------------------------
    //関数
    //--------------------------------
    private void Awake()
    {
		// The credit text, target and duration are computed once here, so later changes to the
		// string table are not picked up until the object is recreated.
		SetLabel();

		//アニメーションの初期値をキャッシュ
		TweenPosition tween = this.gameObject.GetComponentInChildren<TweenPosition>();
		// The start position set on the tween is kept so each showing can reset to it.
		_from = tween.from;
    }

	///-------------------------------------------
	///ラベルの文字列設定
	///-------------------------------------------
	void SetLabel()
	{
		//ロゴタイトルの下限位置
		float vertOffset = (this.gameObject.GetComponentInChildren<UIPanel>().height / 2) + 126;

		//ロゴタイトルの高さ
		vertOffset += bsExtensionGameObject.FindInChildren(this.gameObject, "logo_title").GetComponent<UITexture>().height;

		//スタッフロール（1行毎に38.75ピクセル加算）
		string staffRoll = bsSingleton<gdTableHolder>.Instance.StringCredit.Item( (int)eStringCreditTable.CreditText ).m_strA0;
		// Line breaks are counted as the length lost by removing "\n", e.g. 10 breaks give 24 + 10
		// × 38.75 = 411.5 pixels.
		var cr_cnt = (staffRoll.Length - staffRoll.Replace("\n", string.Empty).Length);
		float staffRollHeight = 24 + ( cr_cnt * 38.75f );
		//スタッフロールラベル
		UILabel label = bsExtensionGameObject.FindInChildren(this.gameObject ,"Label_txt_a").GetComponent<UILabel>();
		label.text = staffRoll;
		// The bottom anchor is set to the negative height, truncated by the int cast (411.5
		// becomes -411), so the label extends that far below its top.
		label.bottomAnchor.absolute = 0 - (int)staffRollHeight;
		
		// The scroll distance adds the untruncated height.
		vertOffset += staffRollHeight;
		
		//認証ロゴ
		vertOffset += bsExtensionGameObject.FindInChildren(this.gameObject, "logo_WR").GetComponent<UITexture>().height;

		//著作権表記（位置はアンカーの中央から）
		vertOffset -= bsExtensionGameObject.FindInChildren(this.gameObject, "logo_DRAMEVIO").GetComponent<UITexture>().topAnchor.absolute;
		vertOffset += (bsExtensionGameObject.FindInChildren(this.gameObject, "logo_DRAMEVIO").GetComponent<UITexture>().height + bsExtensionGameObject.FindInChildren(this.gameObject, "Label_txt_b").GetComponent<UIWidget>().height) / 2;

		// The target keeps x at -1 and moves y by the whole distance; z is 0.
		_to = new Vector3(-1, vertOffset);

		//アニメーション時間
		TweenPosition tween = this.gameObject.GetComponentInChildren<TweenPosition>();
		// The duration is the distance divided by 80, a speed of 80 units per second, e.g. 1600
		// units take 20 seconds.
		_duration = vertOffset / 80;
	}

	//----------------------------------
	// 表示
	//----------------------------------
	public void SetVisible(bool flag)
	{
		// False does nothing here; the credit screen hides by deactivating its own object.
		if( flag == true )
		{
			//アニメーションを現在の文字列にあわせる
			TweenPosition tween = this.gameObject.GetComponentInChildren<TweenPosition>();
			tween.from	= _from;
			tween.to	= _to; 

			//初期位置に移動
			tween.gameObject.transform.localPosition = _from;

			// TweenPosition.Begin starts from the object's current localPosition, which is why the
			// position is reset to _from just before.
			TweenPosition.Begin( tween.gameObject, _duration, _to );
		}
	}


}
