using UnityEngine;
using System;
using System.Collections.Generic;

/// <summary>
/// Yes/no dialogs of the device (bsApplication derives from it).
/// ShowSelectDialog shows the message with the labels last set and returns the dialog's handle;
/// the callback gets true for the decide button and false for cancel when the player answers.
/// </summary>
public class DialogManager : MonoBehaviour
{
	private static DialogManager instance;
	public static DialogManager Instance
	{
		get
		{
			if( instance == null )
			{
				instance = FindObjectOfType( typeof( DialogManager ) ) as DialogManager;
			}
			return instance;
		}
	}

	private string decideLabel = string.Empty;
	private string cancelLabel = string.Empty;
	private string closeLabel = string.Empty;
	private int lastHandle = 0;
	private Dictionary<int, Action<bool>> selectCallbacks = new Dictionary<int, Action<bool>>();

	/// <summary>
	/// ボタンの表示文字列を設定
	/// </summary>
	public void SetLabel( string decide, string cancel, string close )
	{
		decideLabel = decide;
		cancelLabel = cancel;
		closeLabel = close;
	}

	/// <summary>
	/// 選択ダイアログを表示
	/// </summary>
	public int ShowSelectDialog( string msg, Action<bool> del )
	{
		int handle = ++lastHandle;
		selectCallbacks[handle] = del;
		Debug.Log( string.Format( "Dialog({0}): {1} [{2}] [{3}]", handle, msg, decideLabel, cancelLabel ) );
		return handle;
	}

	/// <summary>
	/// The device's answer, sent as a message "handle,result" (result 1 = decide, 0 = cancel).
	/// </summary>
	void OnSelect( string message )
	{
		string[] part = message.Split( ',' );
		int handle = int.Parse( part[0] );
		Action<bool> del;
		if( selectCallbacks.TryGetValue( handle, out del ) )
		{
			selectCallbacks.Remove( handle );
			if( del != null )
			{
				del( part[1] == "1" );
			}
		}
	}
}
