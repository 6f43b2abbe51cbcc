/*
 * Holds the state of one dungeon run as plain properties: its stage, ids, seed, counters and
 * resources. Nested records cover party characters, monsters, gimmicks, spawn data, items and the
 * floor. The only logic is the constructor, which creates every top-level list and info object, so
 * those are non-null on a new instance while everything inside them starts at its default.
 */
using System.Collections.Generic;

public class dunTemporaryData{

    /// <summary>
    /// MAX follows the five stages, so its value 5 equals their count.
    /// </summary>
    public enum TYPE{
		READY,				// ディスクリストから選んだまだ始まっていない
		DURING,				// 冒険開始中
		CLEAR,				// 冒険終了
		RETIRE,				// 冒険リタイヤ
		REVIVAL,			// 復活中
		MAX,
	}
	public dunTemporaryData(){
		Player = new PlayerInfo();
		Enemy = new List<EnemyInfo>();
		Gimmick = new List<GimmickInfo>();
		Spawn = new SpawnInfo();
		Items = new List<ItemInfo>();
		Floor = new FloorInfo();
		Npc = new gdUserDataDungeon.UserNpc();
		Drawing = new gdUserDataDungeon.Drawing();
	}

	/// <summary>
	/// Type starts as READY, the enum's first value.
	/// </summary>
	public TYPE Type{ get;set; }
	public int DungeonId{ get;set; }
	public long DungeonRecId{ get;set; }
	public long MapRecId{ get;set; }
	public int Seed{ get;set; }
	public int Stamina{ get;set; }
	public int StaminaMax{ get;set; }
	public int Arrow{ get;set; }
	public int Gold{ get;set; }
	public int Jewel{ get;set; }
	/// <summary>
	/// JewelStart and Jewel are independent; nothing here copies one into the other.
	/// </summary>
	public int JewelStart{ get; set; }
	public bool IsKeyGet{ get;set; }
	public int BossDamage{ get;set; }

	// 3.15.0 下画面変更
	public bool FastTurn{ get;set; } // 高速モードかどうか

    // 14.2.1 ボス戦状態のターンもサーバーから送って貰い保持する
    public int BossTurn { get; set; }
    // 16.2.1 バクダンダルマ戦の入手物一覧表示のために序盤からのターン数も保持する（バクダンダルマに限らずボス戦中はBossTurnが再計算されてしまうので
    public int TotalTurn { get; set; }
    // 15.3.18 迷宮に出現するライト
    public int LightTurn { get; set; }

	public PlayerInfo Player{ get;set; }
	public List<EnemyInfo> Enemy{ get;set; }
	public List<GimmickInfo> Gimmick{ get;set; }
	public SpawnInfo Spawn { get;set; }
	public List<ItemInfo> Items { get;set; }
	public FloorInfo Floor{ get;set; }
    public gdUserDataDungeon.UserNpc Npc { get; set; }
    public gdUserDataDungeon.Drawing Drawing { get; set; }

	/// <summary>
	/// The three lists start null. Characters, monsters and both party infos each carry one Apply,
	/// which is also null until set.
	/// </summary>
	public class Apply{
		public List<dunOpePartyApplyRev> rev{ get;set; }
		public List<dunOpePartyApplyAnt> ant{ get;set; }
		public List<dunOpePartyApplySts> sts{ get;set; }
	}
	public class Equip{
		public int id{ get;set; }
		public long dbid{ get;set; }
		public int state{ get;set; }
		public int type{ get;set; }
	}
	public class Character{
		public long id{ get;set; }
		public int dpos{ get;set; }
		public int pos{ get;set; }
		public int hp{ get;set; }
		public int exp{ get;set; }
		public int aexp{ get;set; }
		public int old{ get;set; }
		public int defeat{ get;set; }
		public int dead{ get;set; }
		/// <summary>
		/// These arrays, like equip, stay null until assigned, and no length is fixed here.
		/// </summary>
		public sbyte[] mage{ get;set; }
		public sbyte[] pri{ get;set; }
		public sbyte[] spe{ get;set; }
		public Apply apply{ get;set; }
		public Equip[] equip{ get;set; }
	}
	public class Monster{
		public	int index{ get;set; }
		public int id{ get;set; }
		public int hp_max{ get;set; }
		public int hp{ get;set; }
		public bool detect{ get;set; }
		public Apply apply{ get;set; }
	}
	public class Steal{
		public int serial{ get;set; }
		public int item_id{ get;set; }
		public int uniq_id { get; set; }
		public int status{ get;set; }
		public long dbid{ get;set; }
		public int type{ get;set; }
	}
	public class PlayerInfo{
		/// <summary>
		/// The constructor creates Player, but its list stays null until assigned.
		/// </summary>
		public List<Character> list{ get;set; }
		public bsPoint point{ get;set; }
		public Apply apply{ get;set; }
	}
	public class EnemyInfo{
		public List<Monster> list{ get;set; }
		public bsPoint point{ get;set; }
		public Apply apply{ get;set; }

		public int id{ get;set; }
        // 13.10.29 盗んだ金額追加
		public int stealmoney { get; set; }
        // 13.10.29 盗んだフラグ追加
        public bool is_steal { get; set; }
        // 13.10.31 残AC/命令
        public dunOpePartyMonster.Behavior activeBehavior { get; set; }
        /// <summary>
        /// behaviors and activeBehavior are separate properties; nothing here keeps activeBehavior
        /// inside that list.
        /// </summary>
        public List<dunOpePartyMonster.Behavior> behaviors { get; set; }
        public dunOpePartyMonster.PATTERN pattern { get; set; }
        public dunOpePartyMonsterState.TYPE stateType { get; set; }
	}
	public class GimmickInfo{
		public bsPoint point{ get;set; }
		public long dbid{ get;set; }
		public int id{ get;set; }
		public int param{ get;set; }
        public int param2 { get; set; } //16.7.19 期間限定宝箱加算約
		public int uniq{ get;set; }
		public bool visible{ get;set; }
		public bool locked{ get;set; }
		public int type{ get;set; }
		public int index{ get;set; }
	}
	public class SpawnInfo{
		public int Turn{ get;set; }
		public int Count{ get;set; }
		/// <summary>
		/// Steal starts null even though the constructor creates Spawn itself.
		/// </summary>
		public List<Steal> Steal{ get;set; }
	}
	public class ItemInfo{
		public long dbid{ get;set; }
		public int id{ get;set; }
		public int uniq{ get;set; }
		public int count{ get;set; }
		public int status{ get;set; }
		public int type{ get;set; }
	}
	public class FloorInfo{
		public int num{ get;set; }
		/// <summary>
		/// visible has no fixed length and stays null until assigned; num and turn start at 0.
		/// </summary>
		public bool[] visible{ get;set; }
	    public int turn{get;set;}
	}
}
