/*
 * Draws a figure record by weighted lottery and builds a character from it with CharaFigureUtil.
 * Each public run method clears chara_data, stores its mode and filters in fields, then calls
 * DecideFigureRecord and then CreateCharaData. Those helpers read the fields, so they must run
 * after them. Fields persist between runs on the same instance.
 */
using System.Collections.Generic;
using Table;

public class CharaGachaUtil
{
	/// <summary>
	/// gacha_type holds one of these codes; the run methods assign the matching literal and the
	/// filter switches on it.
	/// </summary>
	private const int GACHA_TYPE_SCOUT = 0;

	private const int GACHA_TYPE_COFFIN = 1;

	private const int GACHA_TYPE_CLASS_CHANGE = 2;

	private int gacha_type;

	/// <summary>
	/// -1 marks a filter not set by the current run.
	/// </summary>
	private int lot_type = -1;

	private int rarity = -1;

	private int job = -1;

	private MvTable_FigureTable.Param figure_record;

	private MvTable_JobTable.Param job_record;

	/// <summary>
	/// Holds the last built character, or null after a failed run.
	/// </summary>
	public bsNetCharaData chara_data;
	
	/// <summary>
	/// The job must exist, and the figure must match lot type, rarity and job. The job record is
	/// passed on so the character takes this job. On success the result is in chara_data.
	/// </summary>
	public bool RunClassChangeGacha(int lot_type, int rarity, int job)
	{
		chara_data = null;
		gacha_type = 2;
		this.lot_type = lot_type;
		this.rarity = rarity;
		this.job = job;
		job_record = gdTableHolder.Instance.Job.Item(this.job);
		if (job_record == null)
		{
			return false;
		}
		if (!DecideFigureRecord())
		{
			return false;
		}
		if (!CreateCharaData())
		{
			return false;
		}
		return true;
	}

	/// <summary>
	/// Filters by lot type only, with any rarity or job. Returns the built character, or null when
	/// no figure qualifies.
	/// </summary>
	public bsNetCharaData RunCoffinGacha(int _lot_type, int user_level)
	{
		chara_data = null;
		gacha_type = 1;
		lot_type = _lot_type;
		if (!DecideFigureRecord())
		{
			return null;
		}
		if (!CreateCharaData(user_level))
		{
			return null;
		}
		return chara_data;
	}

	private bool CreateCharaData(int user_level)
	{
		chara_data = CharaFigureUtil.CreateCharaDataByFigureRecord(figure_record, job_record);
		return true;
	}
	
	/// <summary>
	/// Eligible figures are valid, non-NULL, in the current lot type and have a positive ratio.
	/// Class change also needs matching rarity and job. Weighted draw: ratios 2 and 6 give a total
	/// of 8, and a roll of 3 passes the first (sum 2) and picks the second (sum 8).
	/// </summary>
	private bool DecideFigureRecord()
	{
		List<MvTable_FigureTable.Param> all_figures = gdTableHolder.Instance.Figure.GetList();
		if (all_figures == null || all_figures.Count <= 0)
		{
			UnityEngine.Debug.LogWarning(string.Concat("ERROR! Table.eResponseCodeTable.CHARA_GACHA_ERROR_DICE"));
			return false;
		}
		int ratio_total = 0;
		List<MvTable_FigureTable.Param> figure_array = new List<MvTable_FigureTable.Param>();
		List<int> ratio_array = new List<int>();
		int null_figure_id = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstFigureTable_a().NULL;
		foreach (MvTable_FigureTable.Param figure in all_figures)
		{
			if (figure.m_id == null_figure_id)
				continue;
			if (figure.m_invalid != 0)
				continue;
			if (figure.m_lotType != lot_type)
			{
				continue;
			}
			switch (gacha_type)
			{
			case 0:
				if (rarity != figure.m_rarity)
				{
					continue;
				}
				break;
			case 1:
				break;
			case 2:
				if (rarity != figure.m_rarity || job != figure.m_job)
				{
					continue;
				}
				break;
			}
			int m_figureRatio = figure.m_figureRatio;
			if (0 >= m_figureRatio)
			{
				continue;
			}
			ratio_total += m_figureRatio;
			figure_array.Add(figure);
			ratio_array.Add(m_figureRatio);
		}
		if (figure_array.Count <= 0)
		{
			UnityEngine.Debug.LogWarning(string.Concat("ERROR! Table.eResponseCodeTable.CHARA_GACHA_ERROR_DICE"));
			return false;
		}
		int roll = UnityEngine.Random.Range(1, ratio_total + 1);
		int ratio_sum = 0;
		for (int i = 0; i < figure_array.Count; i++)
		{
			ratio_sum += ratio_array[i];
			if (roll <= ratio_sum)
			{
				figure_record = figure_array[i];
				return true;
			}
		}
		return true;
	}

	/// <summary>
	/// Fails when the builder returns null.
	/// </summary>
	private bool CreateCharaData()
	{
		chara_data = CharaFigureUtil.CreateCharaDataByFigureRecord(figure_record, job_record);
		return chara_data != null;
	}
}
