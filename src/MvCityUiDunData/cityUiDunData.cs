using System;
using System.Collections.Generic;

namespace MvCityUiDunData
{
	/// <summary>
	/// Builds the dungeon-select categories from the category and dungeon tables and the player's
	/// progress.
	/// </summary>
	public static class cityUiDunData
	{
		private const string LEVEL_MARK = "★";

		/// <summary>
		/// Fills cate with category index and every valid dungeon of it whose m_dispCondition dungeon
		/// is cleared. Returns false, with cate null, for a missing or invalid category row.
		/// </summary>
		public static bool GetDunCateData(int index, int userLevel, out DunCateObj cate)
		{
			cate = null;
			// Categories past the rows of the table do not exist.
			if (bsSingleton<gdTableHolder>.Instance.DungeonCate.Count() <= index)
			{
				return false;
			}
			Table.MvTable_DungeonCategoryTable.Param row = bsSingleton<gdTableHolder>.Instance.DungeonCate.Item(index);
			if (row == null || row.m_invalid != 0)
			{
				return false;
			}

			int coopType = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstDungeonCategoryTable_Type().COOP;
			string title = cmnUIString.GetStringDL(row.m_name);
			string info = cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_Dungeon_info_rank) + row.m_rank;
			cate = new DunCateObj(
				title,
				true,
				info,
				row.m_rank,
				(row.m_type == coopType) ? 1 : 0,
				row.m_type,
				row.m_category,
				row.m_weekBit,
				index,
				ToDateTime(row.m_startY, row.m_startM, row.m_startD, row.m_startH),
				ToDateTime(row.m_endY, row.m_endM, row.m_endD, row.m_endH));

			long partyId = bsSingleton<gdUserData>.Instance.Party.ActiveParty.party_id;
			List<gdUserDataCommon.Progress.Element> progress = bsSingleton<gdUserData>.Instance.Common.ProgressInfo.m_list;
			foreach (Table.MvTable_DungeonTable.Param d in bsSingleton<gdTableHolder>.Instance.Dungeon.GetList())
			{
				int i = d.m_id;
				if (d.m_invalid != 0 || d.m_category != index)
				{
					continue;
				}
				// A dungeon named in m_dispCondition must be cleared first, as the dungeon insert checks.
				if (d.m_dispCondition != bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstDungeonTable_a().NULL
					&& !(d.m_dispCondition < progress.Count && progress[d.m_dispCondition].m_clear))
				{
					continue;
				}

				cate.AddDunInfo(DunInfo(cate, d, new InNetDungeonObj(row.m_type, i, partyId, row.m_type)));
			}
			return true;
		}

		/// <summary>
		/// Tutorial dungeons (dunUtil.IsTutorial: a dungeon of a TUTORIAL category; m_tutorialId 0 to 2, finished with
		/// OPTION_01 to OPTION_03): the first unfinished one joins the list, entered as a tutorial.
		/// </summary>
		public static void ExceptionTutorial(ref DunCateObj cate)
		{
			if (cate == null)
			{
				return;
			}
			int[] flags = { Table.eTutorialTable.OPTION_01, Table.eTutorialTable.OPTION_02, Table.eTutorialTable.OPTION_03 };
			int tutorialType = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstDungeonCategoryTable_Type().TUTORIAL;
			foreach (Table.MvTable_DungeonTable.Param d in bsSingleton<gdTableHolder>.Instance.Dungeon.GetList())
			{
				if (d.m_invalid != 0 || !dunUtil.IsTutorial(d.m_id) || d.m_tutorialId < 0 || flags.Length <= d.m_tutorialId
					|| bsSingleton<gdUserData>.Instance.Common.TutorialInfo.IsEnable(flags[d.m_tutorialId]))
				{
					continue;
				}
				long partyId = bsSingleton<gdUserData>.Instance.Party.ActiveParty.party_id;
				cate.AddDunInfo(DunInfo(cate, d, new InNetDungeonObj(tutorialType, d.m_id, partyId, tutorialType)));
				return;
			}
		}

		/// <summary>
		/// Dungeons open one after another in display order: every cleared one and the first one
		/// not yet cleared are shown. A category left with nothing is disabled.
		/// </summary>
		public static void SelectLevel(ref DunCateObj cate)
		{
			List<DunInfoObj> list = new List<DunInfoObj>();
			foreach (DunInfoObj info in cate.GetList_SortLevel())
			{
				list.Add(info);
				if (!info.bClear)
				{
					break;
				}
			}
			cate.listDunInfo = list;
			cate.enable = (0 < list.Count);
		}

		// A dungeon's entry of the list, with the player's progress on it.
		private static DunInfoObj DunInfo(DunCateObj cate, Table.MvTable_DungeonTable.Param d, InNetDungeonObj net)
		{
			int i = d.m_id;
			List<gdUserDataCommon.Progress.Element> progress = bsSingleton<gdUserData>.Instance.Common.ProgressInfo.m_list;
			bool bPlay = (i < progress.Count) && progress[i].m_play;
			bool bClear = (i < progress.Count) && progress[i].m_clear;
			MvDungeonUtil.CityDungeonUtil.eStateIcon stateIcon = MvDungeonUtil.CityDungeonUtil.eStateIcon.NEW;
			if (bClear)
			{
				stateIcon = MvDungeonUtil.CityDungeonUtil.eStateIcon.SUCCESS;
			}
			else if (bPlay)
			{
				stateIcon = MvDungeonUtil.CityDungeonUtil.eStateIcon.TRY;
			}
			// 消費なしの迷宮
			MvDungeonUtil.CityDungeonUtil.eRightStateIcon rightStateIcon = (0 == d.m_costDp)
				? MvDungeonUtil.CityDungeonUtil.eRightStateIcon.FREE
				: MvDungeonUtil.CityDungeonUtil.eRightStateIcon.NONE;

			string levelStar = MvDungeonUtil.CityDungeonUtil.GetLevelString(d.m_difficulty, LEVEL_MARK);
			string status = cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_Dungeon_info_label_Objective) + MvDungeonUtil.CityDungeonUtil.GetObjectiveString(d.m_objective) + "\n"
				+ cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_Dungeon_info_label_difficulty) + levelStar + "\n"
				+ cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_Dungeon_info_label_kaisou) + MvDungeonUtil.CityDungeonUtil.GetKaisou(d) + cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_Dungeon_info_label_F) + "\n"
				+ cmnUIString.GetStringDL(d.m_noteId);
			string reward = cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_Dungeon_info_obtaining)
				+ MvDungeonUtil.CityDungeonUtil.GetReWard(d.m_rewardIdStart, d.m_rewardIdEnd, "\n");

			return new DunInfoObj(
				net,
				cate.cateTitle,
				cmnUIString.GetStringDL(d.m_name),
				levelStar,
				cate.endTime,
				MvDungeonUtil.CityDungeonUtil.GetScenarioString(d.m_scenarioId),
				status,
				reward,
				false,
				null,
				d.m_costDp,
				string.Empty,
				bPlay,
				bClear,
				stateIcon,
				rightStateIcon,
				d.m_dispCondition,
				d.m_level,
				i);
		}

		// テーブルの日時（範囲外は丸める）
		private static DateTime ToDateTime(int y, int m, int d, int h)
		{
			y = UnityEngine.Mathf.Clamp(y, 1, 9999);
			m = UnityEngine.Mathf.Clamp(m, 1, 12);
			return new DateTime(y, m, UnityEngine.Mathf.Clamp(d, 1, DateTime.DaysInMonth(y, m)), UnityEngine.Mathf.Clamp(h, 0, 23), 0, 0);
		}
	}
}
