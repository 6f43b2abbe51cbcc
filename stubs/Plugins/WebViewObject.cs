// Stands in for the unity-webview plug-in's WebViewObject: a native web view laid over the game screen.
// Headless there is no browser: the view keeps the page it was asked to load, whether it is shown, and its margins.
using UnityEngine;

public class WebViewObject : MonoBehaviour
{
	/// <summary>Receives messages that the page sends to the game.</summary>
	public delegate void Callback(string msg);

	Callback mCallback;
	string mUrl;
	bool mVisible;
	int mMarginLeft, mMarginTop, mMarginRight, mMarginBottom;

	public void Init(Callback cb)
	{
		mCallback = cb;
		mVisible = false;
	}

	public void LoadURL(string url)
	{
		if (string.IsNullOrEmpty(url)) return;
		mUrl = url;
		Debug.Log("WebViewObject: load " + url);
	}

	public void SetVisibility(bool v)
	{
		mVisible = v;
	}

	public void SetMargins(int left, int top, int right, int bottom)
	{
		mMarginLeft = left;
		mMarginTop = top;
		mMarginRight = right;
		mMarginBottom = bottom;
	}
}
