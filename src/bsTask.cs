/*
 * Wraps an enumerator-producing function as a steppable task. A Wait status becomes Running on the
 * first step and Complete when the enumerator ends, and Cancel stops any further steps.
 */
using System;
using System.Collections;

/** タスク */
public class bsTask
{
	protected bsTask(){}
	public bsTask(Func<IEnumerator> function)
	{
		// The function runs here, at construction, to obtain the enumerator.
		Routine = function.Invoke();
	}
    
	public bsTaskStatus Status { get; private set; }
	protected IEnumerator Routine { get; set; }

	public void Cancel()
	{
		Status = bsTaskStatus.Canceled;
	}

	public bool MoveNext()
	{
		if (Status == bsTaskStatus.Wait)
		{
			Status = bsTaskStatus.Running;
		}

		if (Status != bsTaskStatus.Running)
		{
			return false;
		}

		if (Routine == null)
		{
			return false;
		}

		if (!Routine.MoveNext())
		{
			Status = bsTaskStatus.Complete;
			return false;
		}

		return true;
	}
}

/** 引数あり */
public class bsTask<T_> : bsTask
{
	public bsTask(Func<T_, IEnumerator> function, T_ argument)
	{
		Routine = function.Invoke(argument);
	}
}
