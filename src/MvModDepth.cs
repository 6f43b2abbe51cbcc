/// <summary>
/// 魔法・アイテム画面の UIPanel の深度. 一覧、スクロール、プルダウン、対象選択ダイアログの順に重なる
/// (cmnInitFaces と同じ並び).
/// </summary>
public enum MvModDepth
{
	MAGIC_WINDOW		= 22,
	MAGIC_WINDOW_SCROLL	= 23,
	MAGIC_WINDOW_DOWN	= 24,
	MAGIC_WINDOW_BUTTON	= 25,
}
