/*
 * Steps every appended task once per Update call. Removals are queued and applied at the start of
 * the next Update, because the append list cannot change while it is being enumerated. A task that
 * returns false in Update N is dropped at the start of Update N+1.
 */
using System.Collections.Generic;

/** タスク管理 */
public sealed class bsTaskManager : bsSingleton<bsTaskManager>
{
	private List<bsTask> append = new List<bsTask>();
	private List<bsTask> remove = new List<bsTask>();
	
	// -------------------------------------------
	// 生成/破棄
	// -------------------------------------------
	public void Create()
	{
		Destroy();
	}
	
	public void Destroy()
	{
		remove.Clear();
		append.Clear();
	}
	
	// -------------------------------------------
	// タスク
	// -------------------------------------------
	public void Append(bsTask task)
	{
		if (task != null) {
			append.Add(task);
		}
	}
	
	public void Remove(bsTask task)
	{
		if (task != null) {
			remove.Add(task);
		}
	}
	
	// -------------------------------------------
	// 更新
	// -------------------------------------------
	/** 更新 */
	public void Update()
	{
		foreach( var task in remove ) {
			append.Remove(task);
		}
		remove.Clear();
		
		foreach (bsTask task in append)
		{
			if (!task.MoveNext())
			{
				remove.Add(task);
			}
		}
	}
}
