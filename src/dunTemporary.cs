/*
 * Saves the running dungeon state to disk and brings it back on resume. Store has Collect copy the
 * party, enemies, gimmicks, spawn state, carried items, floor visibility and user-data values into
 * the shared data field, then writes it to one of two JSON slots in turn. Restore picks the newer
 * existing slot, loads it into data and checks its Type. Distribute then writes data back into
 * gdUserData, and the Update* methods rebuild scene objects from it, so Restore must have loaded
 * data before any of them is called.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

public class dunTemporary
{
	/// <summary>
	/// Format string for a save slot; {0} receives the slot id (0 or 1), and GetPath puts the
	/// bsSaveLoad root directory in front of it.
	/// </summary>
	public static string Path = "/Dun/Temp_{0}.json";
	/// <summary>
	/// Set to true only by Restore, and only when a loaded snapshot has an accepted Type.
	/// </summary>
	public bool IsRestore { get; private set; }
	public bool Restored
	{
		// Inverted on purpose: assigning Restored = true clears IsRestore, and assigning false
		// sets it.
		set { IsRestore = !value; }
	}

	/// <summary>
	/// Snapshot shared by every method here: Collect and Restore replace it, while Distribute and
	/// the Update* methods read it.
	/// </summary>
	public dunTemporaryData data;

	/// <summary>
	/// Used only by GetLoadId and GetFileInfo; time_stamp is filled only when is_exist is true.
	/// </summary>
	private struct File
	{
		public bool				is_exist;		// ファイルあるか
		public DateTime			time_stamp;		// 時刻
	};

	/// <summary>
	/// Slot written by the next Store. It starts at 0, so writes go 0, 1, 0, 1 and the previous
	/// snapshot is kept in the other file.
	/// </summary>
	private long WritePos;

	~dunTemporary()
	{
	}

	public bool Store(dunTemporaryData.TYPE type, dunOpePartyPlayer player = null)
	{
		// データ更新
		Collect(type, player);
		// Writes to the current slot before toggling it, and returns the bsSaveLoad result as it
		// is.
		bool ret = bsSaveLoad.Save<dunTemporaryData>(this.data, GetPath((int)WritePos));
		// (WritePos ^ 1) & 1 turns 0 into 1 and 1 into 0. The toggle happens even when the save
		// fails.
		WritePos = (WritePos ^ 1) & 1;
		return ret;
	}

	/// <summary>
	/// Returns false when neither slot exists, or when is_force is false and the dungeon resume
	/// mode is not TEMPORARY; otherwise it returns the load result.
	/// </summary>
	public bool Restore(bool is_force)
	{
		// 外部から復帰するよていのやつ
		int id = GetLoadId();
		if (id == -1)
		{
			return false;
		}

		// dungeonUserdataのresumeが外部データでないなら勝手に実行しないように
		if (!is_force && bsSingleton<gdUserData>.Instance.Dungeon.Resume != gdUserDataDungeon.RESUME.TEMPORARY)
		{
			return false;
		}

		this.data = new dunTemporaryData();
		// Load assigns data through the out parameter, so the instance created just above is
		// replaced.
		bool ret = bsSaveLoad.Load<dunTemporaryData>(out this.data, GetPath(id));

		// 有効データかチェックする
		if (ret)
		{
			switch (this.data.Type)
			{
			case dunTemporaryData.TYPE.READY:
			case dunTemporaryData.TYPE.DURING:
			case dunTemporaryData.TYPE.CLEAR:
			case dunTemporaryData.TYPE.REVIVAL:
			{
				// 復帰する
				IsRestore = true;
				break;
			}
			// An unrecognised Type resets data to an empty snapshot, but ret stays true and
			// IsRestore is left unchanged. A true return alone therefore does not mean the data
			// can be resumed.
			default:
			{
				this.data = new dunTemporaryData();
				break;
			}
			}
		}

		return ret;
	}

	/// <summary>
	/// データの集金
	/// </summary>
	private void Collect(dunTemporaryData.TYPE type, dunOpePartyPlayer player)
	{
		// Starts from a fresh snapshot each time. Only Player.list, Player.apply and Spawn.Steal
		// are created below; Enemy, Gimmick, Items, Floor and the rest are filled as new
		// dunTemporaryData() provides them.
		this.data = new dunTemporaryData();
		this.data.Type = type;

		this.data.Seed			= UnityEngine.Random.seed;
		this.data.DungeonId		= bsSingleton<gdUserData>.Instance.Dungeon.DungeonId;
		this.data.DungeonRecId	= bsSingleton<gdUserData>.Instance.Dungeon.RecId;
		this.data.MapRecId		= bsSingleton<gdUserData>.Instance.Dungeon.MapRecId;
		this.data.Stamina		= bsSingleton<gdUserData>.Instance.Dungeon.Player.Stamina;
		this.data.StaminaMax	= bsSingleton<gdUserData>.Instance.Dungeon.Player.StaminaMax;
		this.data.Arrow			= bsSingleton<gdUserData>.Instance.Dungeon.Player.Arrow;
		this.data.Gold			= bsSingleton<gdUserData>.Instance.Common.GoldWallet;
		this.data.Jewel			= bsSingleton<gdUserData>.Instance.Common.Jewel;
		this.data.JewelStart	= bsSingleton<gdUserData>.Instance.Dungeon.JewelStart;
		this.data.IsKeyGet		= bsSingleton<gdUserData>.Instance.Dungeon.IsKeyGet;
		this.data.BossDamage	= bsSingleton<gdUserData>.Instance.Dungeon.BossDamage;
		this.data.BossTurn		= bsSingleton<gdUserData>.Instance.Dungeon.BossTurn;
		this.data.TotalTurn		= bsSingleton<gdUserData>.Instance.Dungeon.TotalTurn;
		this.data.LightTurn		= bsSingleton<dunManager>.Instance.ViewUpdater.LightSwitchTurn;
		this.data.FastTurn		= bsSingleton<dunManager>.Instance.TurnUpdater.FastTurn;

		// When no player is passed in, the holder's current player party is saved.
		if (player == null)
		{
			player = bsSingleton<dunManager>.Instance.Holder.m_player;
		}

		{// プレイヤー
			// Six null slots keep list index i equal to Members index i. With four members, slots
			// 4 and 5 stay null, and any members past the sixth are ignored.
			this.data.Player.list = new List<dunTemporaryData.Character>();
			// 追加時は必ず６人にする。ユーザーデータのパーティと位置が違う場合があるため
			for (int i = 0; i < 6; i++)
			{
				this.data.Player.list.Add(null);
			}
			// セーブするときパーティすげ替わりないが念のためバトル開始時のパーティを記録
			// 復帰時にパーティ情報を参照したくないならここに入れる
			gdUserDataParty.PartyInfo pi = bsSingleton<gdUserData>.Instance.Party.ActiveParty;
			{
				for (int i = 0; i < 6 && i < player.Members.Count; i++)
				{
					dunOpePartyMember member = player.Members[i];
					if (member != null)
					{
						dunTemporaryData.Character ch = new dunTemporaryData.Character();
						// DefPos indexes the active party's CharaId array. The id found there
						// becomes the character key that SetCharacter looks up.
						SetCharacter(ch, member, pi.CharaId[member.DefPos]);
						this.data.Player.list[i] = ch;
					}
				}
			}

			this.data.Player.apply = new dunTemporaryData.Apply();
			this.data.Player.apply.rev = player.Apply.Rev;
			this.data.Player.apply.ant = player.Apply.Ant;
			this.data.Player.apply.sts = player.Apply.Sts;

			this.data.Player.point = player.Point;
		}

		{// 敵
			List<dunOpeBase> list = new List<dunOpeBase>();
			// The filter keeps only monster parties that have not left the scene; the loop below
			// repeats the same check.
			bsSingleton<dunManager>.Instance.Holder.GetParty(ref list, (dunOpeBase e) =>
			{
				return (e as dunOpePartyMonster) && !e.SceneLeave;
			});
			foreach (dunOpeBase it in list)
			{
				dunOpePartyMonster party = it as dunOpePartyMonster;
				if (party && !party.SceneLeave)
				{
					dunTemporaryData.EnemyInfo enemy = new dunTemporaryData.EnemyInfo();
					enemy.list = new List<dunTemporaryData.Monster>();
					enemy.apply = new dunTemporaryData.Apply();
					enemy.apply.rev = party.Apply.Rev;
					enemy.apply.ant = party.Apply.Ant;
					enemy.apply.sts = party.Apply.Sts;

					// 追加時は必ず６人にする。ユーザーデータのパーティと位置が違う場合があるため
					for (int i = 0; i < 6; i++)
					{
						enemy.list.Add(null);
					}

					foreach (dunOpePartyMember member in party.Members)
					{
						dunTemporaryData.Monster mn = new dunTemporaryData.Monster();
						this.SetMonster(mn, member);
						enemy.list[member.DefPos] = mn;
					}

					enemy.id				= party.PartyId;
					enemy.point				= party.Point;
					enemy.activeBehavior	= party.ActiveBehavior;
					enemy.behaviors			= party.Behaviors;
					enemy.pattern			= party.Pattern;
					enemy.stateType			= party.StateType;
					enemy.is_steal			= party.IsStole;
					enemy.stealmoney		= party.StealMoney;

					this.data.Enemy.Add(enemy);
				}
			}
		}

		{// ギミック
			List<dunOpeBase> list = new List<dunOpeBase>();
			// CondGimmick accepts any dunOpeObject, so traps, gates, switches and item objects are
			// all collected.
			bsSingleton<dunManager>.Instance.Holder.GetObject(ref list, CondGimmick);
			foreach (dunOpeBase it in list)
			{
				// シーンを離れていない有効なギミックを指定
				dunOpeObject obj = it as dunOpeObject;
				if (obj && !obj.SceneLeave)
				{
					dunTemporaryData.GimmickInfo gimmi = new dunTemporaryData.GimmickInfo();
					gimmi.id		= obj.GimmickID;
					gimmi.dbid		= obj.DbId;
					gimmi.point		= obj.Point;
					gimmi.param		= obj.Param;
					gimmi.param2	= obj.Param2;
					gimmi.uniq		= obj.DrawingId;
					gimmi.type		= (int)obj.ElementType;
					// For traps, the saved visibility is the Detect flag rather than Visible.
					// UpdateGimmick writes this single value back to both.
					gimmi.visible	= obj.isTrap() ? (obj as dunOpeObjectTrap).Detect : obj.Visible;
					// locked means Rock for gates and the ON state for switches; for other objects
					// it keeps its default.
					if (obj as dunOpeObjectGate)
					{
						gimmi.locked = (obj as dunOpeObjectGate).Rock;
					}
					else if (obj as dunOpeObjectSwitch)
					{
						gimmi.locked = (obj as dunOpeObjectSwitch).State == dunOpeObjectSwitch.eSTATE.ON;
					}

					this.data.Gimmick.Add(gimmi);
				}
			}
		}

		{// 湧き
			this.data.Spawn.Turn	= bsSingleton<dunManager>.Instance.Spawn.MonsterSpawnTurn;
			this.data.Spawn.Count	= bsSingleton<dunManager>.Instance.Spawn.MonsterSpawnCount;

			this.data.Spawn.Steal = new List<dunTemporaryData.Steal>();
			// Steal entries are copied field by field, with the enum item type stored as an int.
			foreach (dunOpeSpawn.StealItem it in bsSingleton<dunManager>.Instance.Spawn.Steal)
			{
				dunTemporaryData.Steal steal = new dunTemporaryData.Steal();
				steal.serial	= it.serial;
				steal.item_id	= it.itemId;
				steal.uniq_id	= it.uniqId;
				steal.status	= it.state;
				steal.dbid		= it.dbid;
				steal.type		= (int)it.type;

				this.data.Spawn.Steal.Add(steal);
			}
		}

		{// アイテム
			// Copies every carried item. Distribute later clears the carry list and rebuilds it
			// from these entries.
			foreach (gdUserDataCommon.Item.Element it in bsSingleton<gdUserData>.Instance.Common.ItemInfo.m_carry)
			{
				dunTemporaryData.ItemInfo item = new dunTemporaryData.ItemInfo();
				item.dbid	= it.m_dbId;
				item.id		= it.m_itemId;
				item.count	= it.m_num;
				item.uniq	= it.m_uniqId;
				item.status	= it.m_status;
				item.type	= (int)it.m_type;
				this.data.Items.Add(item);
			}
		}

		{// フロア
			this.data.Floor.num		= bsSingleton<gdUserData>.Instance.Dungeon.Floor.m_floorNum;
			this.data.Floor.turn	= bsSingleton<gdUserData>.Instance.Dungeon.Floor.m_turn;
			bsSize size = bsSingleton<dunManager>.Instance.MapManager.GetData().Size;
			// Visibility is stored row-major as index y * W + x. With W = 10, grid (x 3, y 2) is
			// stored at 23, and UpdateMapVisible reverses this with i % W and i / W.
			this.data.Floor.visible = new bool[size.H * size.W];
			for (int i = 0; i < size.H; i++)
			{
				for (int j = 0; j < size.W; j++)
				{
					this.data.Floor.visible[i * size.W + j] = (bsSingleton<dunManager>.Instance.MapManager.Simulator.GetGrid(j, i).Attr & GRID_ATTR.DETECT) == GRID_ATTR.DETECT;
				}
			}
		}

		{// NPC
			this.data.Npc = bsSingleton<gdUserData>.Instance.Dungeon.UserNpcInfo;
		}

		{// 絵画
			this.data.Drawing = bsSingleton<gdUserData>.Instance.Dungeon.DrawingInfo;
		}
	}

	/// <summary>
	/// Writes the loaded snapshot back into gdUserData, and restores the light switch turn on the
	/// view updater.
	/// </summary>
	public void Distribute()
	{
		{// プレイヤー
			gdUserDataParty.PartyInfo pi = bsSingleton<gdUserData>.Instance.Party.ActiveParty;
			foreach (dunTemporaryData.Character ch in this.data.Player.list)
			{
				// Empty slots, and characters whose id no longer exists in the character table,
				// are skipped without changes.
				if (ch == null)
				{
				}
				// キャラクターが途中で倒れて消えている可能性がある
				else if (bsSingleton<gdUserData>.Instance.Character.Character.ContainsKey(ch.id))
				{
					gdCharacter character = bsSingleton<gdUserData>.Instance.Character.Character[ch.id];
					character.potential.exp    = ch.exp;
					character.potential.aexp   = ch.aexp;
					character.potential.day_old= ch.old;
					character.potential.defeat = ch.defeat;
					character.potential.dead   = ch.dead;
					character.spell.mage       = ch.mage;
					character.spell.pri        = ch.pri;
					character.spell.spe        = ch.spe;
					// セーブのときパーティ情報をセーブし,全員生存チェックを行いこちらにきている
					// 装備情報(data.Equip)があることを確認
					character.equip            = this.MakeCharacterEquip(ch);
				}
				// 消えてる可能性がある
				else
				{
				}
			}
		}

		{// アイテム
			List<gdUserDataCommon.Item.Element> carry = bsSingleton<gdUserData>.Instance.Common.ItemInfo.m_carry;
			// Clearing before refilling makes the carried items exactly match the snapshot.
			carry.Clear();
			foreach (dunTemporaryData.ItemInfo item in this.data.Items)
			{
				gdUserDataCommon.Item.Element work = new gdUserDataCommon.Item.Element();
				work.m_dbId		= item.dbid;
				work.m_itemId	= item.id;
				work.m_num		= item.count;
				work.m_uniqId	= item.uniq;
				work.m_status	= item.status;
				work.m_type		= (gdUserDataCommon.Item.TYPE)item.type;

				carry.Add(work);
			}
		}

		{// フロア
			bsSingleton<gdUserData>.Instance.Dungeon.Floor.m_floorNum	= this.data.Floor.num;
			bsSingleton<gdUserData>.Instance.Dungeon.Floor.m_turn		= this.data.Floor.turn;
		}

		{// ダンジョン
			bsSingleton<gdUserData>.Instance.Dungeon.MapRecId	= this.data.MapRecId;
			bsSingleton<gdUserData>.Instance.Common.GoldWallet	= this.data.Gold;
			bsSingleton<gdUserData>.Instance.Common.Jewel		= this.data.Jewel;
			bsSingleton<gdUserData>.Instance.Dungeon.JewelStart = this.data.JewelStart;
			// The maximum is raised to at least the saved stamina before the stamina is set. For
			// example, Stamina 120 with Max 100 sets the maximum to 120 and then the stamina to
			// 120.
			bsSingleton<gdUserData>.Instance.Dungeon.Player.SetStaminaMax( (this.data.Stamina > this.data.StaminaMax)? this.data.Stamina : this.data.StaminaMax);
			bsSingleton<gdUserData>.Instance.Dungeon.Player.SetStamina(this.data.Stamina);
			bsSingleton<gdUserData>.Instance.Dungeon.Player.SetArrow(this.data.Arrow);
			bsSingleton<gdUserData>.Instance.Dungeon.TotalTurn	= this.data.TotalTurn;
			bsSingleton<dunManager>.Instance.ViewUpdater.LightSwitchTurn = this.data.LightTurn;
			bsSingleton<gdUserData>.Instance.Dungeon.BossDamage	= this.data.BossDamage;
			bsSingleton<gdUserData>.Instance.Dungeon.BossTurn	= this.data.BossTurn;
			bsSingleton<gdUserData>.Instance.Dungeon.IsKeyGet	= this.data.IsKeyGet;
		}

		{// NPC
			bsSingleton<gdUserData>.Instance.Dungeon.UserNpcInfo = this.data.Npc;
		}

		{// 絵画
			bsSingleton<gdUserData>.Instance.Dungeon.DrawingInfo = this.data.Drawing;

			// npcと同じ方式で
			if (this.data.Drawing == null || this.data.Drawing.m_list == null)
			{
				bsSingleton<gdUserData>.Instance.Dungeon.DrawingInfo = new gdUserDataDungeon.Drawing();
				bsSingleton<gdUserData>.Instance.Dungeon.DrawingInfo.Clear();
			}
			else if (this.data.Drawing.m_equip == null)
			{
				// 絵画情報に装備情報がないときはつくる
				bsSingleton<gdUserData>.Instance.Dungeon.DrawingInfo.m_equip = new List<gdUserDataDungeon.Drawing.Equip>();
			}
		}
	}

	// ターンマネージャ更新==============================================================================================
	public void UpdateTurn()
	{
		// Only FastTurn is restored here.
		bsSingleton<dunManager>.Instance.TurnUpdater.FastTurn = this.data.FastTurn;
	}

	// プレイヤー更新====================================================================================================
	public void UpdatePlayer(dunOpePartyPlayer player)
	{
		// Keeps the saved point when its grid is a passage or stairs. If the grid is missing or of
		// any other type, MapManager chooses a new position.
		player.Point = data.Player.point;
		GridSimu simu = bsSingleton<dunManager>.Instance.MapManager.Simulator.GetGrid(player.Point);
		if (simu != null)
		{
			switch (simu.Grid.GetType())
			{
			case GRID_TYPE.PASS:
			case GRID_TYPE.STAIRS_U:
			case GRID_TYPE.STAIRS_D:
				{
					// 存在できるようなら何もしない
					break;
				}
			default:
				{
					player.Point = bsSingleton<dunManager>.Instance.MapManager.CreatePlayerPos();
					break;
				}
			}
		}
		else
		{
			player.Point = bsSingleton<dunManager>.Instance.MapManager.CreatePlayerPos();
		}
	}

	/// <summary>
	/// Matches each saved character to its live member through the active party, restores that
	/// member's HP, and collects (default position, current position) pairs for ResetFormation.
	/// </summary>
	public void UpdatePlayerStatus(dunOpePartyPlayer player)
	{
		List<KeyValuePair<int, int>> member_form = new List<KeyValuePair<int, int>>();
		int num_pc = 0;
		foreach (dunTemporaryData.Character ch in this.data.Player.list)
		{
			if (ch == null)
			{
				// なし
			}
			else
			{
				// gdCharacter.id を指定して、キャラクターを取得する
				dunOpePartyMember member = GetMemberFromGdCharacter(player, ch.id);
				// Characters with no matching live member are left out of both the HP restore and
				// the formation list.
				if (member != null)
				{
					member.NowHP = ch.hp;
					member_form.Add(new KeyValuePair<int, int>(ch.dpos, ch.pos));
				}
				else
				{
					// データの上ではまだ生きているが存在しない場合がある
					// キャラクターのない状態で戻すため、エンカウント時に
					// 状態の保存をかけている
					// かつ、ストアする直前でパーティチェックを行うので本来ないはず
				}
				num_pc++;
			}
		}

		// Party-wide effects are restored first, then per-member effects in active-party slot
		// order from GetMemberAppliesList.
		player.Restore(this.data.Player.apply, this.GetMemberAppliesList(this.data.Player));
		player.ResetFormation(member_form);
	}

	// 敵更新============================================================================================================
	public void UpdateEnemy()
	{
		// Each saved enemy party is recreated at its saved point and then patched with the saved
		// state. Parties whose component or table row is missing keep the values from creation.
		foreach (dunTemporaryData.EnemyInfo info in this.data.Enemy)
		{
			// モンスター生成（装備込みモンスターパーティ）
			GameObject enemy_obj = bsSingleton<dunManager>.Instance.Spawn.CreateEnemy(info.id, info.point);
			// 作成したモンスターに値を設定して、新規作成する
			dunOpePartyMonster enemy = enemy_obj.GetComponent<dunOpePartyMonster>();
			Table.MvTable_MonsterPartyTable.Param mp = bsSingleton<gdTableHolder>.Instance.MonsterParty.Item(info.id);
			if (enemy && mp)
			{
				for (int i = 0; i < enemy.Members.Count; i++)
				{
					// listが無い時はモンスターのデータを作ってない
					if (info.list != null)
					{
						// Saved monsters are matched by DefPos against Monster.index, not by list
						// position, so null slots do not matter.
						dunTemporaryData.Monster member = info.list.Find((e) => { return e != null && enemy.Members[i].DefPos == e.index; });
						if (member != null)
						{
							enemy.Members[i].MaxHP = member.hp_max;
							enemy.Members[i].NowHP = member.hp;
							enemy.Members[i].Detected = member.detect;
						}
					}
				}
				enemy.RestoreMonster(info.activeBehavior, info.behaviors, info.pattern, info.stateType);
				enemy.Restore(info.apply, this.GetMemberAppliesList(info));
				enemy.IsStole = info.is_steal;
				enemy.StealMoney = info.stealmoney;
				// Boss status comes from the monster party table, not from the snapshot.
				enemy.IsBoss = (mp.m_boss != 0) ? true : false;
			}
		}
		
		bsSingleton<dunManager>.Instance.Spawn.MonsterSpawnTurn= this.data.Spawn.Turn;
		bsSingleton<dunManager>.Instance.Spawn.MonsterSpawnCount = this.data.Spawn.Count;

		// 湧きで盗みをはたらいた後のアイテムの保存
		if (this.data.Spawn.Steal != null)
		{
			foreach (dunTemporaryData.Steal it in this.data.Spawn.Steal)
			{
				dunOpeSpawn.StealItem item = new dunOpeSpawn.StealItem();
				item.serial	= it.serial;
				item.itemId	= it.item_id;
				item.uniqId	= it.uniq_id;
				item.state	= it.status;
				item.dbid	= it.dbid;
				item.type	= (gdUserDataCommon.Item.TYPE)it.type;

				// Saved steal items are appended to the spawn manager's existing list, which is
				// not cleared first.
				bsSingleton<dunManager>.Instance.Spawn.Steal.Add(item);
			}
		}
	}

	// ギミック更新======================================================================================================
	public void UpdateGimmick()
	{
		// Gimmicks whose id is missing from the gimmick table are skipped. For treasure boxes and
		// items, the param must also exist in the item, weapon or shield table that matches the
		// stored type.
		foreach (dunTemporaryData.GimmickInfo info in this.data.Gimmick)
		{
			// テーブルからデータ取得
			Table.MvTable_GimmickTable.Param param = bsSingleton<gdTableHolder>.Instance.Gimmick.Item(info.id);
			if (param == null)
			{
				Debug.LogWarning("テーブルから消えたギミック");
				continue;
			}

			// 宝箱かつアイテム
			if (param.m_category == Table.eGimmickTable_Category.TBOX || param.m_category == Table.eGimmickTable_Category.ITEM)
			{
				// The continue statements inside these cases skip to the next gimmick in the
				// foreach, not just out of the switch. Other item types are not checked.
				switch ((gdUserDataCommon.Item.TYPE)info.type)
				{
				case gdUserDataCommon.Item.TYPE.ITEM:
				{
					Table.MvTable_ItemTable.Param pm = bsSingleton<gdTableHolder>.Instance.Item.Item(info.param);
					if (pm == null)
					{
						Debug.LogWarning("テーブルから消えたアイテム");
						continue;
					}
					break;
				}
				case gdUserDataCommon.Item.TYPE.WEAPON:
				{
					Table.MvTable_WeaponTable.Param pm = bsSingleton<gdTableHolder>.Instance.Weapon.Item(info.param);
					if (pm == null)
					{
						Debug.LogWarning("テーブルから消えたアイテム");
						continue;
					}
					break;
				}
				case gdUserDataCommon.Item.TYPE.SHIELD:
				{
					Table.MvTable_ShieldTable.Param pm = bsSingleton<gdTableHolder>.Instance.Shield.Item(info.param);
					if (pm == null)
					{
						Debug.LogWarning("テーブルから消えたアイテム");
						continue;
					}
					break;
				}
				}
			}

			// ギミック生成
			GameObject gimmic_obj = bsSingleton<dunManager>.Instance.Spawn.CreateGimmick(info.id, info.param, info.param2, info.dbid, info.point);
			// ギミック生成→初期値を設定
			dunOpeObject gimmic = gimmic_obj.GetComponent<dunOpeObject>();
			if (gimmic)
			{
				// Trap Detect, gate Rock and switch state are set back from the same visible and
				// locked values that Collect derived.
				gimmic.SetVisible(info.visible);
				if (gimmic.isTrap())
				{
					(gimmic as dunOpeObjectTrap).Detect = info.visible;
				}
				if (gimmic as dunOpeObjectGate)
				{
					(gimmic as dunOpeObjectGate).Rock = info.locked;
				}
				if (gimmic as dunOpeObjectSwitch)
				{
					(gimmic as dunOpeObjectSwitch).State = info.locked ? dunOpeObjectSwitch.eSTATE.ON : dunOpeObjectSwitch.eSTATE.OFF;
				}
				
				gimmic.DrawingId = info.uniq;
				gimmic.ElementType = (gdUserDataCommon.Item.TYPE)info.type;
				if (gimmic is dunOpeObjectItem)
				{
					(gimmic as dunOpeObjectItem).UpdateItemMesh();
				}
			}
			// Every created gimmick is registered first, and doors are linked to switches once
			// afterwards, so each pair can be found whatever order the gimmicks were saved in.
			bsSingleton<dunManager>.Instance.Spawn.RegistDoorSwitchPair(gimmic_obj, gimmic.GimmickID);
		}
		bsSingleton<dunManager>.Instance.Spawn.AssociationDoorSwitchPair();
	}

	// 現在表示状態を更新================================================================================================
	public void UpdateMapVisible()
	{
		// Does nothing when no visibility was saved or when its length differs from the current
		// map's H * W. It only adds DETECT and never clears it.
		if (data.Floor.visible == null)
		{
			return;
		}
		bsSize size = bsSingleton<dunManager>.Instance.MapManager.GetData().Size;
		// s_sizeが違うとき
		if (data.Floor.visible.Length != (size.H * size.W))
		{
			return;
		}
		for (int i = 0; i < (size.H * size.W); i++)
		{
			if (data.Floor.visible[i])
			{
				// Reverses Collect's row-major layout; with W = 10, index 23 is grid (x 3, y 2).
				GridSimu grid = bsSingleton<dunManager>.Instance.MapManager.Simulator.GetGrid(i % size.W, i / size.W);
				if (grid == null)
				{
					Debug.LogError(string.Format("grid == null {0},{1}\n", i % size.W, i / size.W));
				}
				else
				{
					grid.AddAttr(GRID_ATTR.DETECT);
				}
			}
		}
	}

	// privateメソッド=================================================================================================================
	// キャラクター状態を設定
	void SetCharacter( dunTemporaryData.Character ch, dunOpePartyMember member, long id)
	{
		// Combines live battle values from the member (positions, HP, applied effects) with the
		// stored character's growth, spell and equipment data.
		gdCharacter c = bsSingleton<gdUserData>.Instance.Character.Character[id];

		ch.id		= id;
		ch.dpos		= member.DefPos;
		ch.pos		= member.NowPos;
		ch.hp		= member.NowHP;

		ch.exp		= c.potential.exp;
		ch.aexp		= c.potential.aexp;
		ch.old		= c.potential.day_old;
		ch.defeat	= c.potential.defeat;
		ch.dead		= c.potential.dead;
		ch.mage		= c.spell.mage;
		ch.pri		= c.spell.pri;
		ch.spe		= c.spell.spe;

		ch.apply = new dunTemporaryData.Apply();
		ch.apply.rev = member.Apply.Rev;
		ch.apply.ant = member.Apply.Ant;
		ch.apply.sts = member.Apply.Sts;
		// 装備情報設定
		ch.equip = this.MakeMemberEquip(c);
	}
	// モンスター状態を設定
	void SetMonster(dunTemporaryData.Monster mn, dunOpePartyMember member)
	{
		// index stores DefPos, which UpdateEnemy uses to match monsters after they are recreated.
		mn.index	= member.DefPos;
		mn.id		= member.MonsterId;
		mn.hp		= member.NowHP;
		mn.hp_max	= member.OriMaxHP;
		mn.detect	= member.Detected;
		// 付与
		mn.apply = new dunTemporaryData.Apply();
		mn.apply.rev = member.Apply.Rev;
		mn.apply.ant = member.Apply.Ant;
		mn.apply.sts = member.Apply.Sts;
	}
	// キャラクター装備設定
	dunTemporaryData.Equip[] MakeMemberEquip( gdCharacter ch )
	{
		// Copies exactly the first three equipment slots; MakeCharacterEquip rebuilds the same
		// three.
		dunTemporaryData.Equip[] array = new dunTemporaryData.Equip[3];
		for (int i = 0; i < 3; ++i)
		{
			array[i] = new dunTemporaryData.Equip();
			array[i].id		= ch.equip.info[i].id;
			array[i].state	= ch.equip.info[i].state;
			array[i].dbid	= ch.equip.info[i].dbId;
			array[i].type	= ch.equip.info[i].type;
		}
		return array;
	}
	// キャラクター装備設定
	gdEquip MakeCharacterEquip(dunTemporaryData.Character ch)
	{
		// Snapshots without equip data fall back to the character's current equipment.
		if (ch.equip == null)
		{
			// 古いセーブデータ用のフォロー
			gdCharacter character = bsSingleton<gdUserData>.Instance.Character.Character[ch.id];
			return character.equip;
		}
		gdEquip equip = new gdEquip();
		equip.info = new gdEquipInfo[3];
		for ( int i = 0; i < 3; ++i)
		{
			equip.info[i]			= new gdEquipInfo();
			equip.info[i].id		= ch.equip[i].id;
			equip.info[i].dbId		= ch.equip[i].dbid;
			equip.info[i].state		= ch.equip[i].state;
			equip.info[i].type		= ch.equip[i].type;
		}
		return equip;
	}
	// gdCharacter.idからキャラクター取得
	dunOpePartyMember GetMemberFromGdCharacter(dunOpePartyPlayer ope, long ch_id)
	{
		// Logs an error and then continues into the lookup.
		if (ope == null)
		{
			Debug.LogError("ope == null\n");
		}

		gdUserDataParty.PartyInfo pi = bsSingleton<gdUserData>.Instance.Party.ActiveParty;
		// Finds the active-party slot holding ch_id and returns the member whose DefPos equals
		// that slot. It returns null if the id is not in the first six slots or no member is at
		// that position.
		for (int i = 0; i < 6; ++i)
		{
			if (pi.CharaId[i] == ch_id)
			{
				return ope.Members.Find((e) => { return e.DefPos == i; });
			}
		}
		return null;
	}
	/// <summary>
	/// Collects the saved effects in active-party slot order, up to PARTY_CHARA_MAX. Saved
	/// characters not in the active party are left out.
	/// </summary>
	List<dunTemporaryData.Apply> GetMemberAppliesList(dunTemporaryData.PlayerInfo info)
	{
		List<dunTemporaryData.Apply> setant = new List<dunTemporaryData.Apply>();
		gdUserDataParty.PartyInfo pi = bsSingleton<gdUserData>.Instance.Party.ActiveParty;
		for (int i = 0; i < bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().PARTY_CHARA_MAX; ++i)
		{
			dunTemporaryData.Character character = info.list.Find((e) => { return e != null && e.id == pi.CharaId[i]; });
			if (character != null)
			{
				setant.Add(character.apply);
			}
		}
		return setant;
	}
	/// <summary>
	/// Keeps list order but drops null slots, so monsters at slots 0 and 3 produce a list of two.
	/// </summary>
	List<dunTemporaryData.Apply> GetMemberAppliesList(dunTemporaryData.EnemyInfo info)
	{
		List<dunTemporaryData.Apply> setant = new List<dunTemporaryData.Apply>();
		foreach (dunTemporaryData.Monster member in info.list)
		{
			if (member == null)
			{
				// のちに追加できる要素を切り捨てない
				continue;
			}
			setant.Add(member.apply);
		}
		return setant;
	}

	public static string GetPath(int id)
	{
		// The root directory is concatenated into the format string itself, so Path's {0} receives
		// id.
		return string.Format(bsSaveLoad.GetRootDirectory() + Path, id);
	}
	/// <summary>
	/// Returns -1 when neither slot exists, and the single existing slot when only one does. When
	/// both exist it returns the one with the later last-write time, and slot 1 on a tie.
	/// </summary>
	private int GetLoadId()
	{
		File[] gets = new File[2];
		// どっちもダメー
		this.GetFileInfo(ref gets[0], 0);
		this.GetFileInfo(ref gets[1], 1);
		if (!gets[0].is_exist && !gets[1].is_exist)
		{
			return -1;
		}
		// 1だけ
		if (gets[0].is_exist && !gets[1].is_exist)
		{
			return 0;
		}
		if (!gets[0].is_exist && gets[1].is_exist)
		{
			return 1;
		}
		// 読み込めそうなやつあったから新しいの探す
		if (gets[0].time_stamp > gets[1].time_stamp)
		{
			return 0;
		}
		return 1;
	}
	private void GetFileInfo(ref File file, int id)
	{
		// ファイルの存在確認
		file.is_exist = System.IO.File.Exists(GetPath(id));
		// ファイルの更新日時取得
		if (file.is_exist)
		{
			// The write time is read only for existing files, so a missing slot keeps the default
			// time_stamp.
			file.time_stamp = System.IO.File.GetLastWriteTime(GetPath(id));
		}
	}

	bool CondGimmick(dunOpeBase ope)
	{
		// Accepts any dunOpeObject; Collect then filters out objects that have left the scene.
		return ((ope as dunOpeObject) != null) ;
	}

	public bool IsReady()
	{
		if (this.data == null)
		{
			return false;
		}
		// True only for READY or CLEAR; DURING, REVIVAL, other types and a null snapshot all give
		// false.
		return this.data.Type == dunTemporaryData.TYPE.READY || this.data.Type == dunTemporaryData.TYPE.CLEAR;
	}
}
