/*
 * Base class for disposable objects. Dispose and the finalizer both go through DoDispose, which
 * runs the OnDispose override only while IsDisposed is false and then sets it.
 */
using UnityEngine;
using System;

public abstract class bsDispose  : IDisposable
{
	public static string BuildStamp = "GcJv4saieWMZnKQX3nZ4O7mI7MkiyOJ9";
	public bool IsDisposed {get; set; }

	protected bsDispose(){}

	~bsDispose(){ DoDispose(false);}

	public void Dispose()
	{
		DoDispose(true);
		GC.SuppressFinalize(this);
	}

	private void DoDispose( bool flag)
	{
		if(!IsDisposed)
		{
			OnDispose();
		}

		IsDisposed = true;
	}

	protected virtual void OnDispose(){}
}
