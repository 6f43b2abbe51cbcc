/*
 * Rotating banner that cycles through web-view table entries that are active at server time.
 * UpdateBanner rebuilds the list of qualifying table indices and either shows the first or hides
 * the object. Update advances after a frame count or a NextBanner request. Each switch starts
 * RoutineDownload, which fetches the image into the child UITexture. Downloaded textures are
 * destroyed when replaced and, after Dispose, on destroy.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// バナー
/// </summary>
public class cmnUIBanner : MonoBehaviour, IDisposable
{
		private List<int> _banner = new List<int> ();
		private int _banner_id;
		/// <summary>
		/// Frames since the last switch; Update moves on once this exceeds COUNT_MAX, about every
		/// 302 frames counting from zero.
		/// </summary>
		private int _banner_count;
		private int _table_min;
		private int _table_max;
		private readonly int COUNT_MAX = 300;
		private float _delta = 1;
		
		private bool DoDispose;
		private bool _is_load_texture;
		private UITexture _texture;

		private static cmnUIBanner _instance = null;
		public static cmnUIBanner GetInstance ()
		{
				return(_instance);
		}
		
		public int GetTableID ()
		{
				if (0 <= _banner_id) {
						return(_banner [_banner_id]);
				}
			
				return(0);
		}
		
		#region Mono
		
		~cmnUIBanner ()
		{
				Dispose ();	
		}
		
		void Awake ()
		{
				_instance = gameObject.GetComponent<cmnUIBanner> ();
		}
		
		void Update ()
		{
				if (1 < _banner.Count) {
						if (COUNT_MAX < _banner_count++) {
								// A delta of zero or above moves forward, wrapping from the last
								// entry to index 0; a negative delta moves back, wrapping to the
								// last entry. With 3 banners, forward from 2 goes to 0 and back
								// from 0 goes to 2. The delta is then reset to forward.
								ResetBanner (0 <= _delta ? (_banner_id + 1 < _banner.Count ? (_banner_id + 1) : 0) : (_banner_id - 1 >= 0 ? (_banner_id - 1) : (_banner.Count - 1)));
								_delta = 1;
								_banner_count = 0;
						}
				}
		}
		
		public void Dispose ()
		{	
				DoDispose = true;
		}
		
		void OnDestroy ()
		{
				if (DoDispose) {
						TextureRelease ();
				}
				
				_instance = null;
		}
		
		private void TextureRelease ()
		{
				// Only textures this component downloaded are destroyed, so a texture assigned in
				// the scene is left alone.
				if (!object.ReferenceEquals (_texture.mainTexture, null) && _is_load_texture) {
						Destroy (_texture.mainTexture);
						_texture.mainTexture = null;
				}
		}
		#endregion
		
		public bool IsActive ()
		{
				return(gameObject.activeSelf);
		}
	
		public void Invisible ()
		{
				if (gameObject.activeSelf) {
						gameObject.SetActive (false);
				}
		}
	
		public void UpdateBanner (int table_min, int table_max)
		{			
				_table_min = table_min;
				_table_max = table_max;
				InitBanner ();
				ResetBanner (0 < _banner.Count ? 0 : -1);
		}
		
		private void InitBanner ()
		{
				_banner.Clear ();
		
				DateTime time_now = bsSingleton<bsNetworkManager>.Instance.ServerTime.GetDateTimeNow ();
				if ((0 < _table_min) && (0 < _table_max)) {
						// Walks inclusively from min to max, stopping at the table size. Both
						// bounds must be positive, or the list stays empty.
						for (int i = _table_min; (_table_max >= i) && (bsSingleton<gdTableHolder>.Instance.WebView.Count () > i); i++) {
								Table.MvTable_WebViewTable.Param param_web = bsSingleton<gdTableHolder>.Instance.WebView.Item (i);
								if (null == param_web) {
										continue;	
								}
					
								if (0 != param_web.m_invalid) {
										continue;	
								}
						
								// Date fields are clamped (year 1 to 9999, month 1 to 12, day 1 to
								// 31, hour 0 to 23), with minutes and seconds zero. An entry
								// counts when start <= now < end.
								DateTime time_start = new DateTime (Mathf.Clamp ((int)param_web.m_startY, 1, 9999), Mathf.Clamp ((int)param_web.m_startM, 1, 12), Mathf.Clamp ((int)param_web.m_startD, 1, 31), Mathf.Clamp ((int)param_web.m_startH, 0, 23), 0, 0);
								DateTime time_end = new DateTime (Mathf.Clamp ((int)param_web.m_endY, 1, 9999), Mathf.Clamp ((int)param_web.m_endM, 1, 12), Mathf.Clamp ((int)param_web.m_endD, 1, 31), Mathf.Clamp ((int)param_web.m_endH, 0, 23), 0, 0);
								if ((time_start <= time_now) && time_end > time_now) {
										if (null == param_web.m_bannerUrl) {
												Debug.Log ("WebViewTable:" + i + " no bannerUrl");
												continue;
										}
					
										if (0 >= param_web.m_bannerUrl.Length) {
												Debug.Log ("WebViewTable:" + i + " bannerUrl error");
												continue;
										}
						
										_banner.Add (i);
								}
						}
				}
		}
		
		/// <summary>
		/// バナー切り替え
		/// </summary>
		/// <param name='value'>
		/// 方向
		/// 負の値：前へ
		/// 正の値：後ろへ
		/// </param>
		public void NextBanner (float value)
		{
				_delta = value;
				// Setting the counter to COUNT_MAX makes the second following Update switch in the
				// given direction.
				_banner_count = COUNT_MAX;
		}
		
		private void ResetBanner (int id)
		{
				_banner_id = id;
				if (0 > id) {
						Invisible ();
				} else {
						if (!gameObject.activeSelf) {
								gameObject.SetActive (true);
						}
			
						StartCoroutine ("RoutineDownload");
				}
		}
		
		public static string GetBannerUrl (int id)
		{
				Table.MvTable_WebViewTable.Param param_web = bsSingleton<gdTableHolder>.Instance.WebView.Item (id);
				if ((null != param_web.m_bannerUrl) && (0 < param_web.m_bannerUrl.Length)) {
			
						// URLs beginning with the plain HTTP scheme are used as they are; others
						// are treated as relative paths and joined onto bsNetDefine.WEB_ROOT.
						if (0 == param_web.m_bannerUrl.IndexOf ("http://")) {
								return(param_web.m_bannerUrl);
						} else {
				
								string url = bsNetDefine.WEB_ROOT + param_web.m_bannerUrl;
								return(url);
						}
				}
		
				return(null);
		}
		
		private IEnumerator RoutineDownload ()
		{
				if ((null != bsSingleton<gdTableHolder>.Instance) && (null != bsSingleton<gdTableHolder>.Instance.WebView) && (0 < _banner.Count)) {
						string url = GetBannerUrl (_banner [_banner_id]);
						if (null != url) {
								using (WWW www = new WWW(url)) {
									
										yield return www;

										// On success the UITexture is looked up once, the
										// previously downloaded texture is freed, and the new one
										// is assigned. On error the old image stays.
										if (null == www.error) {
												if (null == _texture) {
														_texture = gameObject.GetComponentInChildren<UITexture> ();
												}
					
												TextureRelease ();
												_texture.mainTexture = www.texture;
												_is_load_texture = true;
										}
								}
						}
				}
		}
}
