/*
 * Pairs a dungeon table row with its row index.
 */
namespace MvCityUiDunData
{
	//! ダンジョンテーブルの行と、その番号
	public struct tagDungeonInfo
	{
		public Table.MvTable_DungeonTable.Param data;
		public int index;
	}
}
