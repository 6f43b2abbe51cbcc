/*
 * Holds one category row of the dungeon list and the dungeon entries under it. The constructor
 * copies the row's values, listDunInfo starts empty, and AddDunInfo appends in call order. The two
 * sorted views build new lists and leave the order of listDunInfo as it was.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace MvCityUiDunData
{
	//! 迷宮カテゴリーひとつ分（一覧の一行）と、その中の迷宮
	public class DunCateObj
	{
		public string cateTitle;
		public bool enable;
		public string info;
		public int rank;		// 入場できるユーザーレベル
		public int isCoop;
		public int type;		// eDungeonCategoryTable_Type
		public int cate;		// eDungeonCategoryTable_Category
		public int weekBit;
		public int categoryId;
		public DateTime startTime;
		public DateTime endTime;
		public List<DunInfoObj> listDunInfo = new List<DunInfoObj>();

		public DunCateObj(string cateTitle, bool enable, string info, int rank, int isCoop, int type, int cate,
		                  int weekBit, int categoryId, DateTime startTime, DateTime endTime)
		{
			this.cateTitle = cateTitle;
			this.enable = enable;
			this.info = info;
			this.rank = rank;
			this.isCoop = isCoop;
			this.type = type;
			this.cate = cate;
			this.weekBit = weekBit;
			this.categoryId = categoryId;
			this.startTime = startTime;
			this.endTime = endTime;
		}

		public void AddDunInfo(DunInfoObj dunInfo)
		{
			listDunInfo.Add(dunInfo);
		}

		// 未挑戦の迷宮があるか
		public bool IsNeedNewIcon()
		{
			// False for an empty list. True as soon as one entry's icon is NEW.
			return listDunInfo.Exists(e => e.stateIcon == MvDungeonUtil.CityDungeonUtil.eStateIcon.NEW);
		}

		// 表示順（レベル）に並べたもの
		public List<DunInfoObj> GetList_SortLevel()
		{
			// OrderBy is a stable sort, so entries of equal level keep the order they were added
			// in.
			return listDunInfo.OrderBy(e => e.level).ToList();
		}

		// 終了の遅いものから並べたもの
		public List<DunInfoObj> GetList_SortEndTime()
		{
			// Latest endTime first. Ties also keep their insertion order.
			return listDunInfo.OrderByDescending(e => e.endTime).ToList();
		}
	}
}
