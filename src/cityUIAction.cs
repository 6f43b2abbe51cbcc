/*
 * Keeps one pending callback that doubles as a wait flag. SetWait arms it, IsWait reports it, and
 * the static ExecAction runs it. Through SetActionEnd, that clears the input restriction, hides
 * the tutorial finger and disarms the callback. SetGuideAction runs cmnUIAction's enable-area
 * coroutine for the given object.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class cityUIAction : MonoBehaviour
{
	private delegate void Callback();
	private Callback	_cb		= null;

	private static cityUIAction	_instance	= null;

	/// <summary>
	/// Does nothing when no instance exists or no wait is armed.
	/// </summary>
	public static void ExecAction() {
		if( null == GetInstance())
			return;
		if( GetInstance()._cb != null )
			GetInstance()._cb();
	}

	public static cityUIAction GetInstance()	{ return _instance; }

	void Awake()
	{
		_instance = gameObject.GetComponent<cityUIAction>();
		gameObject.AddComponent<cmnUIAction>();
	}

	void OnDestroy()
	{
		_instance = null;
	}

	public bool IsWait()
	{
		return _cb != null ? true : false;
	}
	
	public void SetWait()
	{
		_cb = SetActionEnd;
	}
	
	public void SetGuideAction(GameObject go)
	{
		StartCoroutine( "StartGuideAction", go);
	}
	
	private IEnumerator StartGuideAction(GameObject go)
	{
		if( null != go )
		{
			yield return StartCoroutine( cmnUIAction.GetInstance().StartEnableArea( go, true));
		}
		else
		{
			Debug.Log("SetGuideAction error");
		}
		yield break;
	}
	
	private void SetActionEnd()
	{
		UICamera.mInputRestrict		= Vector4.zero;
			// カットインを解除
		if( null != cmnUITutorialFinger.GetInstance() )
		{
			cmnUITutorialFinger.GetInstance().Visible(false);
		}
		_cb = null;
	}
}
