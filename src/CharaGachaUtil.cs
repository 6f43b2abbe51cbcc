using System.Collections.Generic;
using Table;

/// <summary>
/// Picks a figure template by weighted chance for one gacha type and builds a chara from it. The
/// result is left in chara_data.
/// </summary>
public class CharaGachaUtil
{
	private const int GACHA_TYPE_SCOUT = 0;

	private const int GACHA_TYPE_COFFIN = 1;

	private const int GACHA_TYPE_CLASS_CHANGE = 2;

	private int gacha_type;

	private int lot_type = -1;

	private int rarity = -1;

	private int job = -1;

	private MvTable_FigureTable.Param figure_record;

	private MvTable_JobTable.Param job_record;

	public bsNetCharaData chara_data;
	
	/// <summary>
	/// Class-change gacha: candidates must match the lot type, rarity and job. Returns false when
	/// the job is unknown, no figure qualifies, or the chara cannot be built.
	/// </summary>
	public bool RunClassChangeGacha(int lot_type, int rarity, int job)
	{
		chara_data = null;
		gacha_type = 2;
		this.lot_type = lot_type;
		this.rarity = rarity;
		this.job = job;
		// The job record is kept so that the built chara uses this job rather than the figure's.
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
	/// Coffin gacha filters by lot type only. job_record is whatever this instance already holds;
	/// when it is null, the figure's own job is used.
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
	
	private bool DecideFigureRecord()
	{
		List<MvTable_FigureTable.Param> list = gdTableHolder.Instance.Figure.GetList();
		if (list == null || list.Count <= 0)
		{
			UnityEngine.Debug.LogWarning(string.Concat("ERROR! Table.eResponseCodeTable.CHARA_GACHA_ERROR_DICE"));
			return false;
		}
		int num = 0;
		List<MvTable_FigureTable.Param> list2 = new List<MvTable_FigureTable.Param>();
		List<int> list3 = new List<int>();
		int nULL = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstFigureTable_a().NULL;
		foreach (MvTable_FigureTable.Param item in list)
		{
			if (item.m_id == nULL)
				continue;
			if (item.m_invalid != 0)
				continue;
			if (item.m_lotType != lot_type)
			{
				continue;
			}
			// Scout filters on rarity, coffin adds no filter, and class change filters on rarity
			// and job.
			switch (gacha_type)
			{
			case 0:
				if (rarity != item.m_rarity)
				{
					continue;
				}
				break;
			case 1:
				break;
			case 2:
				if (rarity != item.m_rarity || job != item.m_job)
				{
					continue;
				}
				break;
			}
			int m_figureRatio = item.m_figureRatio;
			// Zero or negative weights are excluded so they can never be drawn.
			if (0 >= m_figureRatio)
			{
				continue;
			}
			num += m_figureRatio;
			list2.Add(item);
			list3.Add(m_figureRatio);
		}
		if (list2.Count <= 0)
		{
			UnityEngine.Debug.LogWarning(string.Concat("ERROR! Table.eResponseCodeTable.CHARA_GACHA_ERROR_DICE"));
			return false;
		}
		// Roll 1 to total inclusive and take the first entry whose running sum reaches it. For
		// example, weights 2 and 5 give rolls 1–2 for the first entry and 3–7 for the second.
		int num2 = UnityEngine.Random.Range(1, num + 1);
		int num3 = 0;
		for (int i = 0; i < list2.Count; i++)
		{
			num3 += list3[i];
			if (num2 <= num3)
			{
				figure_record = list2[i];
				return true;
			}
		}
		return true;
	}

	private bool CreateCharaData()
	{
		chara_data = CharaFigureUtil.CreateCharaDataByFigureRecord(figure_record, job_record);
		return chara_data != null;
	}
}
