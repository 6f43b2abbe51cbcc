/*
 * Shows a tappable banner image for one gacha table entry and opens the matching info view when it
 * is tapped. ResetBanner stores the id and either hides the GameObject or activates it and starts
 * RoutineDownload. RoutineDownload fetches the image URL from cmnUIBanner.GetBannerUrl and puts
 * the texture on the first child UITexture. CallbackClick is wired to the UIEventTrigger in Awake
 * and does nothing while the static SetEnable flag is off or a gacha effect is playing. A
 * downloaded texture is destroyed on OnDestroy only if Dispose ran first.
 */
using UnityEngine;
using System.Collections;

//=====================================================================
//cityUIScoutBanner
//ガチャバナークラス
//=====================================================================
public class cityUIScoutBanner : MonoBehaviour, System.IDisposable
{
    //=========================================================================
    /**
    * @brief	破棄処理フラグ
    */
    //=========================================================================
    private bool DoDispose = false;

    //=========================================================================
    /**
    * @brief	テクスチャフラグ
    */
    //=========================================================================
    private bool _is_load_texture = false;

    //=========================================================================
    /**
    * @brief	バナー画像
    */
    //=========================================================================
    private UITexture _texture = null;

    //=========================================================================
    /**
    * @brief	ガチャID
    */
    //=========================================================================
    private int _banner_id = Table.eGachaTable.NULL;

    //=========================================================================
    /**
    * @brief	ボタンが押せるかどうか
    */
    //=========================================================================
    private bool _enabled = true;

    //=========================================================================
    //Instance
    //=========================================================================
    private static cityUIScoutBanner _instance = null;
    /// <summary>
    /// Returns the banner that awoke most recently, or null before any Awake and after OnDestroy.
    /// </summary>
    public static cityUIScoutBanner GetInstance()
    {
        return _instance;
    }

    //=========================================================================
    //!	自分（cityUIScoutBanner.cs）のEnabledを変更します
    /**
    * @param	flag true : 有効 / false : 無効
    * @return	なし
    */
    //=========================================================================
    public static void SetEnable(bool flag)
    {
        // With no live banner the flag is dropped rather than kept for a later instance.
        if(null == GetInstance())
        {
            return;
        }

        //---------------------------------
        GetInstance()._enabled = flag;
    }

    //=========================================================================
    //!	デストラクタ
    /**
    * @param	なし
    * @return	なし
    */
    //=========================================================================
    ~cityUIScoutBanner()
    {
        // The finalizer only raises the flag, so it touches no Unity object.
        Dispose();
    }

    //=========================================================================
    //!	起動
    /**
    * MonoBehaviourメソッド
    * @param	なし
    * @return	なし
    */
    //=========================================================================
    void Awake()
    {
        // A second banner awakening later replaces this shared reference.
        _instance = gameObject.GetComponent<cityUIScoutBanner>();

        // A UIEventTrigger must sit on the same GameObject.
        UIEventTrigger trigger = gameObject.GetComponent<UIEventTrigger>();
        // EventDelegate.Set replaces any delegates already on onClick, so CallbackClick becomes
        // the only click handler.
        EventDelegate.Set(trigger.onClick, CallbackClick);
    }
    
    //=========================================================================
    //!	開始
    /**
    * MonoBehaviourメソッド
    * @param	なし
    * @return	なし
    */
    //=========================================================================
    void Start () {
    }

    //=========================================================================
    //!	破棄処理
    /**
    * @param	なし
    * @return	なし
    */
    //=========================================================================
    public void Dispose()
    {
        // Only marks the banner, and the texture is freed later in OnDestroy; without this call
        // OnDestroy leaves the downloaded texture alive.
        DoDispose = true;
    }
    
    //=========================================================================
    //!	開放処理
    /**
    * MonoBehaviourメソッド
    * @param	なし
    * @return	なし
    */
    //=========================================================================
	void OnDestroy()
    {
        if(DoDispose)
        {
            TextureRelease();
        }

        // Clears the static reference so SetEnable and GetInstance see no banner after
        // destruction.
        _instance = null;
    }

    //=========================================================================
    //!	テクスチャの開放
    /**
    * @param	なし
    * @return	なし
    */
    //=========================================================================
    private void TextureRelease()
    {
        // Only textures this component downloaded are destroyed. A texture assigned in the scene
        // keeps _is_load_texture false and is left alone. ReferenceEquals tests the plain C#
        // reference instead of Unity's overloaded null check.
        if(!object.ReferenceEquals(_texture.mainTexture, null) && _is_load_texture)
        {
            Object.Destroy(_texture.mainTexture);
            
            // Dropping the reference keeps a later release from destroying the same texture twice.
            _texture.mainTexture = null;
        }
    }

    //=========================================================================
    //!	データの更新
    /**
    * @param	id ガチャID
    * @return	なし
    */
    //=========================================================================
    public void ResetBanner(int id)
    {
        // Repeating the current id does nothing, so no second download starts. Because _banner_id
        // starts at NULL, a first call with NULL returns here and does not hide the object.
        if(_banner_id == id)
        {
            return;//同一
        }

        //---------------------------------
        _banner_id = id;

        // The id is already stored, so calling again with the same invalid id returns at the check
        // above.
        if(Table.eGachaTable.NULL >= id)
        {
            if(gameObject.activeSelf)
            {
                gameObject.SetActive(false);
            }

            return;
        }

        //---------------------------------
        Table.MvTable_GachaTable.Param gacha = bsSingleton<gdTableHolder>.Instance.Gacha.Item(id);
        // An entry whose m_bannerId is below SCOUT_BUNNER_00 has no banner to show, so the object
        // is hidden instead.
        if(Table.eWebViewTable.SCOUT_BUNNER_00 > gacha.m_bannerId)
        {
            if(gameObject.activeSelf)
            {
                gameObject.SetActive(false);
            }

            return;
        }

        // The object must be active before StartCoroutine, because Unity cannot start a coroutine
        // on an inactive GameObject.
        if(!gameObject.activeSelf)
        {
            gameObject.SetActive(true);
        }
        
        // Each id change starts another download by name, and downloads already running are not
        // stopped here.
        StartCoroutine("RoutineDownload");
    }

    //=========================================================================
    //!	バナータップ時のコールバック
    /**
    * @param	なし
    * @return	なし
    */
    //=========================================================================
    private void CallbackClick()
    {
        if(!_enabled)
        {
            return;
        }

        // Taps are ignored while the gacha effect is playing.
        if(cityUIScoutGachaEffectController.GetInstance().IsEffect())
        {
            return;
        }

        if(Table.eGachaTable.NULL < _banner_id)
        {
            Table.MvTable_GachaTable.Param gacha = bsSingleton<gdTableHolder>.Instance.Gacha.Item(_banner_id);
            // These checks repeat those in ResetBanner because _banner_id is stored even when the
            // banner was hidden.
            if(Table.eWebViewTable.SCOUT_BUNNER_00 <= gacha.m_bannerId)
            {
                cityUIHomeInfo.GetInstance().SetVisible(true, gacha.m_bannerId);
            }
        }
    }

    //=========================================================================
    //!	ダウンロード振り分け
    /**
    * @param	なし
    * @return	なし
    */
    //=========================================================================
    IEnumerator RoutineDownload()
    {
        if(Table.eGachaTable.NULL < _banner_id)
        {
            Table.MvTable_GachaTable.Param gacha = bsSingleton<gdTableHolder>.Instance.Gacha.Item(_banner_id);
            if(Table.eWebViewTable.SCOUT_BUNNER_00 <= gacha.m_bannerId)
            {
                string url = cmnUIBanner.GetBannerUrl(gacha.m_bannerId);
                // The using block disposes the WWW request once the coroutine leaves it, on
                // success or on error.
                using(WWW www = new WWW(url))
                {
                    yield return www;

                    // On a download error nothing is changed, and the previous image stays.
                    if(null == www.error)
                    {
                        // The UITexture is looked up once, on the first successful download, and
                        // then cached.
                        if(null == _texture)
                        {
                            _texture = gameObject.GetComponentInChildren<UITexture>();
                        }
                        
                        // The previous downloaded texture is destroyed before it is replaced, so
                        // switching ids does not leave textures behind.
                        TextureRelease();

                        _texture.mainTexture = www.texture;
                        // Marking the texture as downloaded lets TextureRelease destroy it later.
                        _is_load_texture = true;
                    }
                }
            }
        }
        yield break;
    }
}
