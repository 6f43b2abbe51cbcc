/// <summary>
/// Scene ids. Each label is the level name that Application.LoadLevel takes and
/// Application.loadedLevelName reports (bsSceneManager matches them with ToLabel).
/// </summary>
public enum bsSCENEID
{
	[bsEnumLabel("")]
	NULL = 0,		// シーンなし.
	[bsEnumLabel("copyright")]
	COPYRIGHT,		// 著作権表示.
	[bsEnumLabel("title")]
	TITLE,			// タイトル.
	[bsEnumLabel("download")]
	DOWNLOAD,		// ダウンロード.
	[bsEnumLabel("city")]
	CITY,			// 街.
	[bsEnumLabel("dungeon")]
	DUNGEON,		// ダンジョン.
	[bsEnumLabel("result")]
	RESULT,			// リザルト.
	[bsEnumLabel("tutorial")]
	TUTORIAL,		// チュートリアル.
}
