/** タスクの状態 */
public enum bsTaskStatus
{
	Wait = 0,	// 未実行.
	Running,	// 実行中.
	Complete,	// 完了.
	Canceled,	// 中断.
}
