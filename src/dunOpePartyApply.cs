/*
 * Tracks timed effects on a party in three lists: numeric stat modifiers, numeric resistances and
 * status conditions. Every change is reported through caller-supplied callbacks. The context's
 * Append, Remove, RemoveKey, RemoveAll, Interrupt and UpdateTurnEnd edit the lists and invoke the
 * matching callback with a last argument of true when an entry takes effect and false when it is
 * dropped. Any false callback fires before the entry leaves its list. Each entry counts down its
 * own turns in UpdateTurnEnd, and the context discards disabled entries after its loops. Store and
 * Restore convert the lists to and from suspend-state records tagged with a category number.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

using Table;

/// <summary>
/// Base for every effect entry: it holds an owner Key, a turn counter, and the Mutual and Voidable
/// values, which it only stores. A nonzero Voidable makes the context's Interrupt drop the entry.
/// </summary>
public abstract class dunOpePartyApply
{
	public dunOpePartyApply(Int32 Key_, Int32 RestTurn_, Int32 Mutual_, Int32 Voidable_)
	{
		this.Enable = true;
		this.Key = Key_;
		// With RestTurn_ 3 the counter starts at 4 and reaches 0, disabling the entry, on the
		// fourth UpdateTurnEnd call. Values of 0 or below are kept as they are and never count
		// down.
		this.RestTurn = (RestTurn_ > 0) ? (RestTurn_ + 1) : RestTurn_;	// ターンエンド時の減算を相殺する。パッシブは負値。
		this.Mutual = Mutual_;
		this.Voidable = Voidable_;
	}

	/// <summary>
	/// Leaves Enable false and every number 0, so the context's next UpdateTurnEnd removes such an
	/// entry unless Extend is first called with a positive turn.
	/// </summary>
	public dunOpePartyApply()
	{
	}

	public Boolean Enable { get; private set; }
	public Int32 Key { get; private set; }
	public Int32 RestTurn { get; private set; }
	public Int32 Voidable { get; private set; }
	/// <summary>
	/// Pending extension, folded into RestTurn at the next UpdateTurnEnd; Extend keeps only the
	/// largest request.
	/// </summary>
	private Int32 ExtendTurn { get; set; }
	public Int32 Mutual { get; private set; }

	/// <summary>
	/// Runs once per turn end. Example: RestTurn 2 with a pending extension of 3 becomes 2 + 4 = 6,
	/// and the decrement then leaves 5.
	/// </summary>
	public void UpdateTurnEnd()
	{
		if (this.ExtendTurn > 0)
		{
			this.RestTurn += (ExtendTurn + 1);
			this.ExtendTurn = 0;
		}

		// Counters at 0 or below (passive, or already expired) are left untouched, so Enable is
		// not changed here.
		if (this.RestTurn <= 0)
		{
			return;
		}

		// Enable goes false when the decrement reaches 0, e.g. from 1 to 0. The context removes
		// the entry afterwards.
		if ((--this.RestTurn) <= 0)
		{
			this.Enable = false;
		}
	}

	/// <summary>
	/// A request not larger than the pending one is ignored, so calls with 2 and then 5 leave 5,
	/// not 7. A larger request also re-enables the entry.
	/// </summary>
	public void Extend(Int32 turn)
	{
		if (this.ExtendTurn < turn)
		{
			this.ExtendTurn = turn;
			this.Enable = true;
		}
	}
}

/// <summary>
/// Adds a numeric Value and a Calc mode, which this class stores but does not interpret.
/// </summary>
public abstract class dunOpePartyApplyValue : dunOpePartyApply
{
	public dunOpePartyApplyValue(Int32 Key_, Int32 Value_, Int32 RestTurn_, Int32 Calc_, Int32 Mutual_, Int32 Voidable_)
		: base(Key_, RestTurn_, Mutual_, Voidable_)
	{
		this.Value = Value_;
		this.Calc = Calc_;
	}

	public dunOpePartyApplyValue()
	{
	}

	public Int32 Value { get; private set; }
	public Int32 Calc { get; private set; }
}

public sealed class dunOpePartyApplyRev : dunOpePartyApplyValue
{
	public dunOpePartyApplyRev(Int32 Key_, TYPE Type_, Int32 Value_, Int32 RestTurn_, Int32 Calc_, Int32 Mutual_, Int32 Voidable_)
		: base(Key_, Value_, RestTurn_, Calc_, Mutual_, Voidable_)
	{
		this.Type = Type_;
	}

	public dunOpePartyApplyRev()
	{
	}

	public TYPE Type { get; private set; }

	/// <summary>
	/// Values from MEM_B up to MEM_E form one range and PTY_B up to PTY_E a second. Each *_MAX is
	/// one more than its range's count: 76 entries give MEM_MAX 77, and 7 give PTY_MAX 8.
	/// </summary>
	public enum TYPE
	{
		NULL = 0,
		MEM_B = 1,
		STR			= 1,		//:STR
		INT			= 2,		//:INT
		PIE			= 3,		//:PIE
		VIT			= 4,		//:VIT
		AGL			= 5,		//:AGL
		LUC			= 6,		//:LUC
		AC_A		= 7,	//:アクション成功率
		AC_S		= 8,	//:スペシャルアクション成功率
		PHY_ATK,//:物理攻撃力
		SPE_ATK,//:属性攻撃力
		PHY_DEF,//:物理防御力
		ALL_ATK,//:攻撃力
		ALL_DMG,//:被ダメージ
		PHY_SELF_DMG,//物理攻撃被ダメージ
		SPE_AVO_FIRE,//:属性攻撃回避(火)
		SPE_AVO_ICE,//:属性攻撃回避(氷)
		SPE_AVO_THUNDER,//:属性攻撃回避(雷)
		SPE_AVO_DARK,//:属性攻撃回避(闇)
		SPE_AVO_LIGHT,//:属性攻撃回避(光)
		PHY_AVO,//:物理攻撃回避
		CRITICAL,//:ｸﾘﾃｨｶﾙ
		ENE_AVO_FIG,//:敵対特効回避(格闘)
		ENE_AVO_MAG,//:敵対特効回避(魔道)
		ENE_AVO_PRI,//:敵対特効回避(神官)
		ENE_AVO_THI,//:敵対特効回避(盗賊)
		ENE_AVO_GIA,//:敵対特効回避(巨躯)
		ENE_AVO_MID,//:敵対特効回避(紳士)
		ENE_AVO_MIT,//:敵対特効回避(戦士)
		ENE_AVO_DRA,//:敵対特効回避(竜)
		ENE_AVO_ANI,//:敵対特効回避(愛玩)
		ENE_AVO_LYC,//:敵対特効回避(ルー)
		ENE_AVO_UND,//:敵対特効回避(不死)
		ENE_AVO_DEM,//:敵対特効回避(悪魔)
		ENE_AVO_INC,//:敵対特効回避(無機)
		ENE_AVO_ENC,//:敵対特効回避(毒牙)
		ENE_CRI_FIG,//:敵対特効ｸﾘﾃｨｶﾙ(格闘)
		ENE_CRI_MAG,//:敵対特効ｸﾘﾃｨｶﾙ(魔道)
		ENE_CRI_PRI,//:敵対特効ｸﾘﾃｨｶﾙ(神官)
		ENE_CRI_THI,//:敵対特効ｸﾘﾃｨｶﾙ(盗賊)
		ENE_CRI_GIA,//:敵対特効ｸﾘﾃｨｶﾙ(巨躯)
		ENE_CRI_MID,//:敵対特効ｸﾘﾃｨｶﾙ(紳士)
		ENE_CRI_MIT,//:敵対特効ｸﾘﾃｨｶﾙ(戦士)
		ENE_CRI_DRA,//:敵対特効ｸﾘﾃｨｶﾙ(竜)
		ENE_CRI_ANI,//:敵対特効ｸﾘﾃｨｶﾙ(愛玩)
		ENE_CRI_LYC,//:敵対特効ｸﾘﾃｨｶﾙ(ルー)
		ENE_CRI_UND,//:敵対特効ｸﾘﾃｨｶﾙ(不死)
		ENE_CRI_DEM,//:敵対特効ｸﾘﾃｨｶﾙ(悪魔)
		ENE_CRI_INC,//:敵対特効ｸﾘﾃｨｶﾙ(無機)
		ENE_CRI_ENC,//:敵対特効ｸﾘﾃｨｶﾙ(毒牙)
		ENE_ATK_FIG,//:⇒敵(格闘)攻撃
		ENE_ATK_MAG,//:⇒敵(魔道)攻撃
		ENE_ATK_PRI,//:⇒敵(神官)攻撃
		ENE_ATK_THI,//:⇒敵(盗賊)攻撃
		ENE_ATK_GIA,//:⇒敵(巨躯)攻撃
		ENE_ATK_MID,//:⇒敵(紳士)攻撃
		ENE_ATK_MIT,//:⇒敵(戦士)攻撃
		ENE_ATK_DRA,//:⇒敵(竜)攻撃
		ENE_ATK_ANI,//:⇒敵(愛玩)攻撃
		ENE_ATK_LYC,//:⇒敵(ルー)攻撃
		ENE_ATK_UND,//:⇒敵(不死)攻撃
		ENE_ATK_DEM,//:⇒敵(悪魔)攻撃
		ENE_ATK_INC,//:⇒敵(無機)攻撃
		ENE_ATK_ENC,//:⇒敵(毒牙)攻撃
		ARROW_CRI,//:弱点Cr
		AUTO_RECOVER,//:自動回復
		SPE_RECOVER,//:スペシャル回復
		SPE_ATK_FIRE,//:属性攻撃(火)
		SPE_ATK_ICE,//:属性攻撃(氷)
		SPE_ATK_THUNDER,//:属性攻撃(雷)
		SPE_ATK_LIGHT,//:属性攻撃(光)
		SPE_ATK_DARK,//:属性攻撃(闇)
		SPE_DMG_FIRE,//:⇒属性(火)ダメージ
		SPE_DMG_ICE,//:⇒属性(氷)ダメージ
		SPE_DMG_THUNDER,//:⇒属性(雷)ダメージ
		SPE_DMG_LIGHT,//:⇒属性(光)ダメージ
		SPE_DMG_DARK,//:⇒属性(闇)ダメージ
		/// <summary>
		/// MEM_E lands on 77 only by counting on from AC_S = 8, which is why it equals MEM_MAX and
		/// EXP. Adding a member entry moves MEM_E but not the fixed 77 values.
		/// </summary>
		MEM_E,
		MEM_MAX = 77,
		PTY_B = 77,
		EXP = 77,//:経験値増加
		GOLD,//:獲得金額増加
		DROP,//:ドロップ増加
		ST_WASTE,//:ST消費量の増減値
		EXP_STONE,//:パーティ徴収対象以外の経験値
		GOLD_STONE,//:パーティ徴収対象外の獲得金額
		DROP_STONE,//:パーティ徴収対象外のドロップ増加
		PTY_E,
		PTY_MAX = 8,
		MAX,
		// 範囲を読む側の名前
		ATK = MEM_B,
		TOTAL = MEM_E,
		MEM_U = MEM_E,
		PARTY_F = PTY_B,
		PTY_U = PTY_E,
	}
}

public sealed class dunOpePartyApplyAnt : dunOpePartyApplyValue
{
	public dunOpePartyApplyAnt(Int32 Key_, TYPE Type_, Int32 Value_, Int32 RestTurn_, Int32 Calc_, Int32 Mutual_, Int32 Voidable_)
		: base(Key_, Value_, RestTurn_, Calc_, Mutual_, Voidable_)
	{
		this.Type = Type_;
	}

	public dunOpePartyApplyAnt()
	{
	}

	public TYPE Type { get; private set; }

	/// <summary>
	/// The member range POISON to ANOXIA (1 to 10) and the party range SLOW to WASTE (11 to 16)
	/// meet at 11. Each *_MAX is its range's count plus one.
	/// </summary>
	public enum TYPE
	{
		NULL = 0,
		MEM_B = 1,
		POISON			= 1,
		PARALYSIS		= 2,
		STONE			= 3,
		DECLINE			= 4,
		FIRE			= 5,
		ICE				= 6,
		THUNDER			= 7,
		LIGHT			= 8,
		DARK			= 9,
		ANOXIA			= 10,
		/// <summary>
		/// Evaluates to 11 by counting on from ANOXIA = 10, matching MEM_MAX, PTY_B and SLOW.
		/// </summary>
		MEM_E,
		MEM_MAX = 11,
		PTY_B = 11,
		SLOW			= 11,
		SLEEP			= 12,
		SILENCE			= 13,
		WEAK			= 14,
		DRAGON			= 15,
		WASTE			= 16,
		PTY_E,
		PTY_MAX = 7,
		// 範囲を読む側の名前
		DEF = MEM_B,
		TOTAL = MEM_E,
		MEM_U = MEM_E,
		SP = PTY_B,
		PTY_U = PTY_E,
	}
}

/// <summary>
/// A status entry carries a plain integer Type and no value. The context compares Type against
/// eStatusTable constants in its conflict tables.
/// </summary>
public sealed class dunOpePartyApplySts : dunOpePartyApply
{
	public dunOpePartyApplySts(Int32 Key_, Int32 Type_, Int32 RestTurn_, Int32 Mutual_, Int32 Voidable_)
		: base(Key_, RestTurn_, Mutual_, Voidable_)
	{
		this.Type = Type_;
	}

	public dunOpePartyApplySts()
	{
	}

	public Int32 Type { get; private set; }
}

/// <summary>
/// Owns the three lists. Each stored callback may be null, in which case lists change without
/// notification.
/// </summary>
public sealed class dunOpePartyApplyContext
{
	public const Int32 APPLY_APPEND_DEFAULT_KEY = 0x0FFFFFFF;
	public const Int32 APPLY_APPEND_ENEMY_KEY = 2;
	public const Int32 APPLY_APPEND_APD_SKILL_KEY = 11;
	public const Int32 APPLY_APPEND_NRM_SKILL_KEY = 10;

	/// <summary>
	/// These numbers are written to and read back from the category field of suspend records, so
	/// reordering them would misread saved data.
	/// </summary>
	private enum CATEGORY
	{
		REV,
		ANT,
		STS,
		MAX,
	}

	/// <summary>
	/// Callbacks receive the init flag chosen by the caller, the entry, and true for applied or
	/// false for removed. Restore passes init true; the Interrupt, Remove, RemoveKey and
	/// UpdateTurnEnd paths pass false.
	/// </summary>
	public dunOpePartyApplyContext(Action<Boolean, dunOpePartyApplyRev, Boolean> CallbackApplyRev_, Action<Boolean, dunOpePartyApplyAnt, Boolean> CallbackApplyAnt_, Action<Boolean, dunOpePartyApplySts, Boolean> CallbackApplySts_)
	{
		this.Rev = new List<dunOpePartyApplyRev>();
		this.Ant = new List<dunOpePartyApplyAnt>();
		this.Sts = new List<dunOpePartyApplySts>();

		this.CallbackApplyRev = CallbackApplyRev_;
		this.CallbackApplyAnt = CallbackApplyAnt_;
		this.CallbackApplySts = CallbackApplySts_;
	}

	public List<dunOpePartyApplyRev> Rev { get; private set; }
	public List<dunOpePartyApplyAnt> Ant { get; private set; }
	public List<dunOpePartyApplySts> Sts { get; private set; }

	private Action<Boolean, dunOpePartyApplyRev, Boolean> CallbackApplyRev { get; set; }
	private Action<Boolean, dunOpePartyApplyAnt, Boolean> CallbackApplyAnt { get; set; }
	private Action<Boolean, dunOpePartyApplySts, Boolean> CallbackApplySts { get; set; }

	/// <summary>
	/// Fires removal callbacks for the current entries, then adopts the given lists themselves
	/// rather than copies, so later edits by either side are shared. It then fires apply callbacks
	/// with init true. Unlike the other Restore, entries here skip the status ignore and override
	/// tables and same-key merging. None of the lists may be null.
	/// </summary>
	public void Restore(List<dunOpePartyApplyRev> Rev_, List<dunOpePartyApplyAnt> Ant_, List<dunOpePartyApplySts> Sts_)
	{
		this.RemoveAll(true);

		this.Rev = Rev_;
		this.Ant = Ant_;
		this.Sts = Sts_;

		foreach (dunOpePartyApplyRev wk in this.Rev)
		{
			if (this.CallbackApplyRev != null)
			{
				this.CallbackApplyRev(true, wk, true);
			}
		}

		foreach (dunOpePartyApplyAnt wk in this.Ant)
		{
			if (this.CallbackApplyAnt != null)
			{
				this.CallbackApplyAnt(true, wk, true);
			}
		}

		foreach (dunOpePartyApplySts wk in this.Sts)
		{
			if (this.CallbackApplySts != null)
			{
				this.CallbackApplySts(true, wk, true);
			}
		}
	}

	/// <summary>
	/// Rebuilds entries through Append, so status records pass through the ignore and override
	/// tables and same key-and-type merging. Records with an unknown category are skipped, and a
	/// null list leaves the context empty.
	/// </summary>
	public void Restore(List<gdUserDataDungeon.Suspend.State> state)
	{
		this.RemoveAll(true);

		if (state == null)
		{
			return;
		}

		foreach (gdUserDataDungeon.Suspend.State wk in state)
		{
			switch ((CATEGORY)wk.m_category)
			{
			case CATEGORY.REV: this.Append(true, new dunOpePartyApplyRev(wk.m_key, (dunOpePartyApplyRev.TYPE)wk.m_type, wk.m_value, wk.m_restTurn, wk.m_calc, wk.m_mutual, wk.m_voidable)); break;
			case CATEGORY.ANT: this.Append(true, new dunOpePartyApplyAnt(wk.m_key, (dunOpePartyApplyAnt.TYPE)wk.m_type, wk.m_value, wk.m_restTurn, wk.m_calc, wk.m_mutual, wk.m_voidable)); break;
			case CATEGORY.STS: this.Append(true, new dunOpePartyApplySts(wk.m_key, wk.m_type, wk.m_restTurn, wk.m_mutual, wk.m_voidable)); break;
			}
		}
	}

	/// <summary>
	/// Replaces the caller's list with a new one holding Rev, then Ant, then Sts records; status
	/// records do not set value.
	/// </summary>
	public void Store(ref List<bsNetReqDungeonSuspend.State> state)
	{
		state = new List<bsNetReqDungeonSuspend.State>();

		foreach (dunOpePartyApplyRev wk in this.Rev)
		{
			bsNetReqDungeonSuspend.State info = new bsNetReqDungeonSuspend.State();

			info.rest_turn = wk.RestTurn;
			info.type = (Int32)wk.Type;
			info.value = wk.Value;
			info.voidable = wk.Voidable;
			info.key = wk.Key;
			info.category = (Int32)CATEGORY.REV;

			state.Add(info);
		}

		foreach (dunOpePartyApplyAnt wk in this.Ant)
		{
			bsNetReqDungeonSuspend.State info = new bsNetReqDungeonSuspend.State();

			info.rest_turn = wk.RestTurn;
			info.type = (Int32)wk.Type;
			info.value = wk.Value;
			info.voidable = wk.Voidable;
			info.key = wk.Key;
			info.category = (Int32)CATEGORY.ANT;

			state.Add(info);
		}

		foreach (dunOpePartyApplySts wk in this.Sts)
		{
			bsNetReqDungeonSuspend.State info = new bsNetReqDungeonSuspend.State();

			info.rest_turn = wk.RestTurn;
			info.type = wk.Type;
			info.voidable = wk.Voidable;
			info.key = wk.Key;
			info.category = (Int32)CATEGORY.STS;

			state.Add(info);
		}
	}

	/// <summary>
	/// Drops every entry with a nonzero Voidable, firing removal callbacks first; entries with
	/// Voidable 0 survive.
	/// </summary>
	public void Interrupt()
	{
		foreach (dunOpePartyApplyRev wk in this.Rev)
		{
			if (wk.Voidable == 0) continue;

			if (this.CallbackApplyRev != null)
			{
				this.CallbackApplyRev(false, wk, false);
			}
		}

		foreach (dunOpePartyApplyAnt wk in this.Ant)
		{
			if (wk.Voidable == 0) continue;

			if (this.CallbackApplyAnt != null)
			{
				this.CallbackApplyAnt(false, wk, false);
			}
		}

		foreach (dunOpePartyApplySts wk in this.Sts)
		{
			if (wk.Voidable == 0) continue;

			if (this.CallbackApplySts != null)
			{
				this.CallbackApplySts(false, wk, false);
			}
		}

		// Removal waits until after the loops because changing a List during foreach throws
		// InvalidOperationException.
		this.Rev.RemoveAll(n => n.Voidable != 0);
		this.Ant.RemoveAll(n => n.Voidable != 0);
		this.Sts.RemoveAll(n => n.Voidable != 0);
	}

	/// <summary>
	/// Rev and Ant appends have no merge or conflict rules. Entries with the same key and type are
	/// both kept, and each gets an apply callback.
	/// </summary>
	public void Append(Boolean init, dunOpePartyApplyRev info)
	{
		this.Rev.Add(info);

		if (this.CallbackApplyRev != null)
		{
			this.CallbackApplyRev(init, info, true);
		}
	}

	public void Append(Boolean init, dunOpePartyApplyAnt info)
	{
		this.Ant.Add(info);

		if (this.CallbackApplyAnt != null)
		{
			this.CallbackApplyAnt(init, info, true);
		}
	}

	/// <summary>
	/// Blocking table: a status on the left is refused while any listed status is present. For
	/// example, POISON is refused while STONE, DEAD, ASH or EXTINCT is active.
	/// </summary>
	private static readonly Dictionary<Int32, Int32[]> sts2ignores = new Dictionary<Int32, Int32[]>() {
		{ eStatusTable.PARALYSIS,	new Int32[] { eStatusTable.STONE, eStatusTable.DEAD, eStatusTable.ASH, eStatusTable.EXTINCT } },
		{ eStatusTable.POISON,		new Int32[] { eStatusTable.STONE, eStatusTable.DEAD, eStatusTable.ASH, eStatusTable.EXTINCT } },
		{ eStatusTable.STONE,		new Int32[] { eStatusTable.DEAD, eStatusTable.ASH, eStatusTable.EXTINCT } },
		{ eStatusTable.DEAD,		new Int32[] { eStatusTable.ASH, eStatusTable.EXTINCT } },
		{ eStatusTable.ASH,			new Int32[] { eStatusTable.EXTINCT } },
		{ eStatusTable.DECLINE,		new Int32[] { eStatusTable.STONE, eStatusTable.DEAD, eStatusTable.ASH, eStatusTable.EXTINCT } },
		{ eStatusTable.REINFORCE,	new Int32[] { eStatusTable.STONE, eStatusTable.DEAD, eStatusTable.ASH, eStatusTable.EXTINCT } },
		{ eStatusTable.SILENCE,		new Int32[] { eStatusTable.SLEEP } },
		{ eStatusTable.SLEEP,		new Int32[] { eStatusTable.AWAKE } },
		{ eStatusTable.SAVE,		new Int32[] { eStatusTable.ENDURE } },
	};
	/// <summary>
	/// Replacement table: once a status on the left is added or renewed, every listed status is
	/// removed with removal callbacks. For example, DEAD clears PARALYSIS, POISON, STONE, DECLINE
	/// and REINFORCE. No type lists itself.
	/// </summary>
	private static readonly Dictionary<Int32, Int32[]> sts2overrides = new Dictionary<Int32, Int32[]>() {
		{ eStatusTable.STONE,		new Int32[] { eStatusTable.PARALYSIS, eStatusTable.POISON, eStatusTable.REINFORCE } },
		{ eStatusTable.DEAD,		new Int32[] { eStatusTable.PARALYSIS, eStatusTable.POISON, eStatusTable.STONE, eStatusTable.DECLINE, eStatusTable.REINFORCE } },
		{ eStatusTable.ASH,			new Int32[] { eStatusTable.PARALYSIS, eStatusTable.POISON, eStatusTable.STONE, eStatusTable.DEAD, eStatusTable.DECLINE, eStatusTable.REINFORCE } },
		{ eStatusTable.EXTINCT,		new Int32[] { eStatusTable.PARALYSIS, eStatusTable.POISON, eStatusTable.STONE, eStatusTable.DEAD, eStatusTable.ASH, eStatusTable.DECLINE, eStatusTable.REINFORCE } },
		{ eStatusTable.SLEEP,		new Int32[] { eStatusTable.SILENCE } },
		{ eStatusTable.AWAKE,		new Int32[] { eStatusTable.SLEEP } },
		{ eStatusTable.WEAK,		new Int32[] { eStatusTable.DRAGON } },
		{ eStatusTable.DRAGON,		new Int32[] { eStatusTable.WEAK } },
		{ eStatusTable.QUICK,		new Int32[] { eStatusTable.SLOW } },
		{ eStatusTable.SLOW,		new Int32[] { eStatusTable.QUICK } },
		{ eStatusTable.ENDURE,		new Int32[] { eStatusTable.SAVE, eStatusTable.WASTE } },
		{ eStatusTable.SAVE,		new Int32[] { eStatusTable.WASTE } },
		{ eStatusTable.WASTE,		new Int32[] { eStatusTable.ENDURE, eStatusTable.SAVE } },
		{ eStatusTable.BERSERKER,	new Int32[] { eStatusTable.IRON_WALL } },
		{ eStatusTable.IRON_WALL,	new Int32[] { eStatusTable.BERSERKER } },
	};
	public void Append(Boolean init, dunOpePartyApplySts info)
	{
		Int32[] cancels = null;
		// A refused status returns here with no list change and no callback.
		if (sts2ignores.TryGetValue(info.Type, out cancels))
		{
			foreach (Int32 wk in cancels)
			{
				if (this.IsSts(wk) == true)
				{
					return;
				}
			}
		}

		// Same key and type means a renewal: the existing entry receives info's RestTurn as an
		// extension, and info itself is discarded. The same type from another key is added as a
		// second entry.
		Int32 sameIndex = this.Sts.FindIndex(n => n.Key == info.Key && n.Type == info.Type);
		if (sameIndex >= 0)
		{
			this.Sts[sameIndex].Extend(info.RestTurn);
		}
		else
		{
			this.Sts.Add(info);
		}

		// Overrides run for renewals too, and Remove deletes by type regardless of key.
		if (sts2overrides.TryGetValue(info.Type, out cancels))
		{
			foreach (Int32 wk in cancels)
			{
				this.Remove(wk);
			}
		}

		if (sameIndex >= 0)	// 同じ要素がいた場合は有効期間の延長処理なので全エフェクトのセットアップが走らないために回しておく
		{
			return;
		}
		// Count includes info itself, so a result above 1 means an entry of this type from another
		// key is already applied, and a second apply callback is skipped.
		if (this.Sts.Count(e => e.Type == info.Type) > 1)
		{
			return;
		}

		if (this.CallbackApplySts != null)
		{
			this.CallbackApplySts(init, info, true);
		}
	}

	/// <summary>
	/// Removes every status entry of this type, whatever its key.
	/// </summary>
	public void Remove(Int32 type)
	{
		foreach (dunOpePartyApplySts wk in this.Sts)
		{
			if (wk.Type != type) continue;

			if (this.CallbackApplySts != null)
			{
				this.CallbackApplySts(false, wk, false);
			}
		}

		this.Sts.RemoveAll(n => (n.Type == type));
	}

	/// <summary>
	/// With func null this acts like Remove(type). Otherwise func is called once in the loop and
	/// again in RemoveAll for each match, so it must give the same answer both times.
	/// </summary>
	public void Remove(Int32 type, Func<dunOpePartyApplySts, Boolean> func)
	{
		foreach (dunOpePartyApplySts wk in this.Sts)
		{
			if (wk.Type != type) continue;

			if (func != null && !func(wk)) continue;	// funcを渡しているのに続行条件を満たさない場合

			if (this.CallbackApplySts != null)
			{
				this.CallbackApplySts(false, wk, false);
			}
		}

		this.Sts.RemoveAll(n => (n.Type == type) && (func == null || (func != null && func(n))));
	}

	public Boolean IsSts(Int32 type)
	{
		return (this.Sts.Exists(n => (n.Type == type)));
	}

	/// <summary>
	/// Removes entries of all three kinds whose Key matches, firing removal callbacks first.
	/// </summary>
	public void RemoveKey(Int32 key)
	{
		foreach (dunOpePartyApplyRev wk in this.Rev)
		{
			if (wk.Key != key) continue;

			if (this.CallbackApplyRev != null)
			{
				this.CallbackApplyRev(false, wk, false);
			}
		}

		foreach (dunOpePartyApplyAnt wk in this.Ant)
		{
			if (wk.Key != key) continue;

			if (this.CallbackApplyAnt != null)
			{
				this.CallbackApplyAnt(false, wk, false);
			}
		}

		foreach (dunOpePartyApplySts wk in this.Sts)
		{
			if (wk.Key != key) continue;

			if (this.CallbackApplySts != null)
			{
				this.CallbackApplySts(false, wk, false);
			}
		}

		this.Rev.RemoveAll(n => (n.Key == key));
		this.Ant.RemoveAll(n => (n.Key == key));
		this.Sts.RemoveAll(n => (n.Key == key));
	}

	/// <summary>
	/// Passes the caller's init flag to every removal callback; Restore calls it with true.
	/// </summary>
	public void RemoveAll(Boolean init)
	{
		foreach (dunOpePartyApplyRev wk in this.Rev)
		{
			if (this.CallbackApplyRev != null)
			{
				this.CallbackApplyRev(init, wk, false);
			}
		}

		foreach (dunOpePartyApplyAnt wk in this.Ant)
		{
			if (this.CallbackApplyAnt != null)
			{
				this.CallbackApplyAnt(init, wk, false);
			}
		}

		foreach (dunOpePartyApplySts wk in this.Sts)
		{
			if (this.CallbackApplySts != null)
			{
				this.CallbackApplySts(init, wk, false);
			}
		}

		this.Rev.Clear();
		this.Ant.Clear();
		this.Sts.Clear();
	}

	/// <summary>
	/// Each entry counts down first, and only entries that have just become disabled get a removal
	/// callback. Removal waits until after the loops.
	/// </summary>
	public void UpdateTurnEnd()
	{
		foreach (dunOpePartyApplyRev wk in this.Rev)
		{
			wk.UpdateTurnEnd();

			if (!wk.Enable)
			{
				if (this.CallbackApplyRev != null)
				{
					this.CallbackApplyRev(false, wk, false);
				}
			}
		}

		foreach (dunOpePartyApplyAnt wk in this.Ant)
		{
			wk.UpdateTurnEnd();

			if (!wk.Enable)
			{
				if (this.CallbackApplyAnt != null)
				{
					this.CallbackApplyAnt(false, wk, false);
				}
			}
		}

		foreach (dunOpePartyApplySts wk in this.Sts)
		{
			wk.UpdateTurnEnd();

			if (!wk.Enable)
			{
				// Only entries of the same type that are still enabled are counted, so when several
				// of one type expire together, the last one processed triggers the callback.
				if (this.CallbackApplySts != null && this.Sts.Count(e => e.Type == wk.Type && e.Enable) == 0)	// 要素が重複していてまだ残っている場合は実行しない。
				{
					this.CallbackApplySts(false, wk, false);
				}
			}
		}

		this.Rev.RemoveAll(n => !n.Enable);
		this.Ant.RemoveAll(n => !n.Enable);
		this.Sts.RemoveAll(n => !n.Enable);
	}
}
