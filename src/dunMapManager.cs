/*
 * Runs a dungeon session as one long coroutine. StartMap applies any retry, ready or suspend
 * state, builds the first floor with CreateFloor, then polls flags raised by FloorClear and
 * SetClearType. On each request it tears the floor down with DestroyFloor and either builds the
 * next floor or leaves for the return scene. CreateFloor picks table rows from the user's
 * zero-based floor number and configures one of three map generators. It then spawns the player,
 * an optional visiting NPC party and monsters, and plays intro sequences before turns and input
 * resume. Equipment asset bundle ids are tracked across floors so unused ones can be unloaded.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Table;

/// <summary>
/// Dungeon map manager.
/// </summary>
public class dunMapManager : MonoBehaviour
{
	/// <summary>
	/// Gets the simulator.
	/// </summary>
	public dunMapSimulator Simulator { get; private set; }

	/// <summary>
	/// Gets the minimap manager.
	/// </summary>
	public dunMinimapManager MinimapManager { get; private set; }

	/// <summary>
	/// Gets the A star.
	/// </summary>
	public dunAStar AStar { get; private set; }
	
	/// <summary>
	/// Gets or sets the tutorial.
	/// </summary>
	public dunTutoEventBase Tutorial { get; set; }
	
	/// <summary>
	/// Gets the dungeon prm.
	/// </summary>
	public MvTable_DungeonTable.Param DungeonParam { get; private set; }
	/// <summary>
	/// Holds the coop dungeon row, or null when the user's coop id is negative; CreateFloor
	/// refreshes it on every floor.
	/// </summary>
	public MvTable_DungeonCoopTable.Param DungeonCoopParam { get; private set; }

	/// <summary>
	/// Gets the floor prm.
	/// </summary>
	public MvTable_FloorTable.Param FloorParam { get; private set; }

	/// <summary>
	/// Gets the gimmick prm.
	/// </summary>
	public MvTable_GimmickTable.Param GimmickParam { get; private set; }

	/// <summary>
	/// Gets the floor rouge prm.
	/// </summary>
	public MvTable_FloorRougeTable.Param RougeParam { get; private set; }

	/// <summary>
	/// Gets the floor siren prm.
	/// </summary>
	public MvTable_FloorSirenTable.Param SirenParam { get; private set; }

	/// <summary>
	/// Gets the floor text prm.
	/// </summary>
	public MvTable_FloorTextTable.Param TextParam { get; private set; }
	
	/// <summary>
	/// Gets the generator.
	/// </summary>
	public dunMapGenerator Generator { get; private set; }
	
	/// <summary>
	/// The user npc.
	/// </summary>
	private GameObject UserNpc { get; set; }

	/// <summary>
	/// The mini map.
	/// </summary>
	public GameObject MiniMap;
	
	/// <summary>
	/// Gets the type of the clear.
	/// </summary>
	public CLEAR_TYPE ClearType { get; private set; }
	
	/// <summary>
	/// Gets a value indicating whether this instance is enable.
	/// </summary>
	public bool IsEnable { get; private set; }

	/// <summary>
	/// Gets a value indicating whether this instance is exit.
	/// </summary>
	public bool IsExit { get; private set; }

	/// <summary>
	/// Gets a value indicating whether this instance is change floor.
	/// </summary>
	public bool IsChangeFloor { get; private set; }
	
	/// <summary>
	/// Gets a value indicating whether this instance is destroy floor.
	/// </summary>
	public bool IsDestroyFloor { get; private set; }
	
	/// <summary>
	/// Gets or sets a value indicating whether this instance is force term.
	/// </summary>
	public bool IsForceTerm { get; set; }
	
	/// <summary>
	/// Gets or sets a value indicating whether this instance is event.
	/// </summary>
	public bool IsEvent { get; set; }
	
	/// <summary>
	/// Gets the return scene identifier.
	/// </summary>
	public bsSCENEID ReturnSceneId { get; private set; }
	
	/// <summary>
	/// Gets or sets the temporary load.
	/// </summary>
	public dunTemporary TempLoad { get; set; }

	/// <summary>
	/// Sets a value indicating whether this <see cref="dunMapManager"/> vignette.
	/// </summary>
	/// <value><c>true</c> if vignette; otherwise, <c>false</c>.</value>
	public bool Vignette { set {
			// The value is only forwarded when a generator with an environment exists. Before the
			// first CreateFloor, or after Destroy has cleared Generator, the setting is dropped
			// rather than stored.
			if (Generator != null && Generator.Enviroment) {
				Generator.Enviroment.ChangeAmbient(value);
			}
		} }

	/// <summary>
	/// The m_data.
	/// </summary>
	private dunMapData	m_data;
	
	/// <summary>
	/// grid condition
	/// </summary>
	private static GridCondition s_gridCondition;
	
	/// <summary>
	/// each floor will change the equip.
	/// </summary>
	private List<int> LoadedEquip = new List<int>();


	/// <summary>
	/// The awake.
	/// </summary>
	void Awake ()
	{
		// IsEnable stays false through the whole of CreateFloor's setup and only turns true after
		// the monster demo step.
		IsEnable = false;
	}
	
	/// <summary>
	/// The start.
	/// </summary>
	void Start ()
	{
		// The whole session, from the first floor to the scene request on exit, lives inside this
		// one coroutine.
		StartCoroutine(StartMap());
	}
	
	/// <summary>
	/// Raises the destroy event.
	/// </summary>
	public void Destroy ()
	{
		// This parameterless overload only releases the map generator. Calls such as
		// Destroy(UserNpc) elsewhere resolve to Unity's Object.Destroy instead. Nulling Generator
		// makes a second call and the Vignette setter do nothing.
		if (Generator != null) {
			Generator.Destroy();
			Generator = null;
		}
	}
	
	/// <summary>
	/// The update.
	/// </summary>
	void Update ()
	{
	}
	
	/// <summary>
	/// Gets the data.
	/// </summary>
	/// <returns>The data.</returns>
	public dunMapData GetData ()
	{
		// CreateFloor assigns a new dunMapData on every floor, so a reference taken here belongs
		// to the floor that was current when it was fetched.
		return m_data;
	}
	
	/// <summary>
	/// Starts the map.
	/// </summary>
	/// <returns>The map.</returns>
	public IEnumerator StartMap ()
	{
		// DestroyFloor maps NULL to an ESCAPE result. Any exit that never went through
		// SetClearType or FloorClear with an outcome is therefore reported as a surrender.
		ClearType = CLEAR_TYPE.NULL;
		bool is_continue = false;
		
		// TempLoad is rebuilt per session; Restore(false) loads the saved temporary data, and
		// IsRestore then says whether a retry is being resumed.
		TempLoad = new dunTemporary();
		TempLoad.Restore(false);
		//再挑戦
		if (TempLoad.IsRestore) {
			// Marking the floor RESTORE keeps CreateFloor from resetting the turn counter and is
			// checked again in CreatePlayerPos.
			bsSingleton<gdUserData>.Instance.Dungeon.Floor.m_type = gdUserDataDungeon.FloorInfo.CREATE_TYPE.RESTORE;
		}
		//挑戦準備
		if (bsSingleton<gdUserData>.Instance.Dungeon.IsReady) {
			TempLoad.Restored = true; //ダウン状態からの挑戦で２重ダウンを通さない対策
		}
		// is_continue records whether any resume path (retry, ready, suspend) applied; only a
		// plain fresh entry plays the start jingle below.
		if (TempLoad.IsRestore) {
			TempLoad.Distribute();
			is_continue = true;
			Debug.Log(string.Empty);
		}
		if (TempLoad.IsReady()) {
			TempLoad.Restored = true;
			is_continue = true;
			Debug.Log(string.Empty);
		}
		//再ダイブ
		if (bsSingleton<gdUserData>.Instance.Dungeon.Resume == gdUserDataDungeon.RESUME.SUSPEND) {
			// Suspend state is restored in two steps: stamina and arrows here before the floor
			// exists, and per-character state later in SuspendUpdatePlayer once CreateFloor has
			// built the party.
			SuspendDistribute();
			is_continue = true;
			Debug.Log(string.Empty);
		}
		//初回のみ
		if (!is_continue) {
			bsSingleton<bsSoundManager>.Instance.SE.Play(eSoundSETable.JINGLE_DUN_START);
		}
		
		// CITY is the default exit target; DestroyFloor switches it to RESULT whenever a clear
		// type ends the dungeon.
		ReturnSceneId = bsSCENEID.CITY;
		IsEnable = false;
		IsExit = false;
		
		// 自動セーブ
		bsSingleton<gdUserData>.Instance.Local.AutoSave();

		// The first floor is built before the loop, so the loop only has to react to teardown
		// requests.
		yield return StartCoroutine(CreateFloor());

		// Polls once per frame. FloorClear and SetClearType raise IsDestroyFloor. It is lowered
		// again only at the start of CreateFloor, so the next floor is built before the flag can
		// be seen as set twice. When no floor change is pending, the loop ends.
		while (!IsExit) {
			if (IsDestroyFloor) {
				// フロア削除
				yield return StartCoroutine(DestroyFloor());
				if (IsChangeFloor) {
					// フロア生成
					bsSingleton<dunManager>.Instance.ViewUpdater.Create();
					yield return StartCoroutine(CreateFloor());
				} else {
					// 終了
					IsExit = true;
				}
			}

			yield return null;
		}

		// ダンジョンを抜けるタイミングでチュートリアルフラグを削除
		if (bsSingleton<dunManager>.Instance.IsTutorial) {
			if( ReturnSceneId != bsSCENEID.RESULT ) {
				bsSingleton<gdUserData>.Instance.Dungeon.UpdateRemoveTutorialCharacter();
			} else {
				//初回クリア報酬を受け取らせる。
				bsSingleton<gdUserData>.Instance.Result.UpdateReward(bsSingleton<gdUserData>.Instance.Dungeon.DungeonId);
			}
		}

		// BGMを停止して破棄
		bsSingleton<bsSoundManager>.Instance.BGM.Stop(1.5f);
		// Waits out the 1.5 second BGM stop, so the generator release and scene request happen
		// only after playback has ended.
		while (bsSingleton<bsSoundManager>.Instance.BGM.IsPlaying()) {
			yield return null;
		}
		
		Destroy();

		// Hands control to the scene manager; ReturnSceneId is CITY or the RESULT value
		// DestroyFloor chose.
		bsSingleton<bsSceneManager>.Instance.Request(ReturnSceneId);		
	}

	
	/// <summary>
	/// Creates the floor.
	/// </summary>
	/// <returns>The floor.</returns>
	public IEnumerator CreateFloor ()
	{
		// Input, touch and turn updates are all locked for the duration of floor creation. They
		// are released near the end of this method, in the order touch, mask, then operation.
		cmnUIVisibleCtrl.SetTransparentMask (true);
		
		bsSingleton<dunManager>.Instance.InputAdapter.OperationDisable = true;
		bsSingleton<dunManager>.Instance.TurnUpdater.IsUpdate = false;
		bsSingleton<dunManager>.Instance.InputTouch.IsEnable = false;
		bsSingleton<dunManager>.Instance.TurnUpdater.ModeReset();
		// Clearing the floor flags here stops the StartMap loop from acting on the previous
		// floor's request while this floor is built.
		IsChangeFloor = false;
		IsDestroyFloor = false;
		IsForceTerm = false;
		IsEnable = false;
		
		dunUIFloorInfo.GetInstance().Open();
		// Generation waits until the floor info panel is fully open and one more frame has passed,
		// so the panel covers the screen during the heavy setup below.
		while (!dunUIFloorInfo.GetInstance().IsOpened()) {
			yield return null;
		}
		
		yield return null;
		
		// The simulator is bound to this floor's fresh data object, so it must be created after
		// m_data is replaced and before GeneratorSetup fills that data.
		m_data = new dunMapData();
		Simulator = new dunMapSimulator(m_data);
		AStar = new dunAStar();
		
		int dungeonId = bsSingleton<gdUserData>.Instance.Dungeon.DungeonId;
		DungeonParam = bsSingleton<gdTableHolder>.Instance.Dungeon.Item(dungeonId);
		
		// A negative coop id means no coop row; DungeonCoopParam stays null for this floor.
		int dungeonCoopId = bsSingleton<gdUserData>.Instance.Dungeon.DungeonCoopId;
		if (dungeonCoopId < 0) {
			DungeonCoopParam = null;
		} else {
			DungeonCoopParam = bsSingleton<gdTableHolder>.Instance.DungeonCoop.Item(dungeonCoopId);
		}
		
		// m_floorNum is a zero-based offset from the dungeon's first floor row. For example,
		// m_floorStart 100 and floor 2 select floor row 102.
		int floorId = bsSingleton<gdUserData>.Instance.Dungeon.Floor.m_floorNum;
		
		FloorParam = bsSingleton<gdTableHolder>.Instance.Floor.Item(DungeonParam.m_floorStart + floorId);
		
		// ボス部屋対応
		if (DungeonParam.m_floorBoss > 0) {
			// With m_floorStart 100 and m_floorEnd 104, floors 0 to 4 are normal rows 100 to 104.
			// Floor 5 exceeds 4 and uses the boss row instead.
			if (floorId > DungeonParam.m_floorEnd - DungeonParam.m_floorStart) {
				FloorParam = bsSingleton<gdTableHolder>.Instance.Floor.Item(DungeonParam.m_floorBoss);
			}
		}

		// イベント部屋対応
		if (DungeonParam.m_floorEvent > 0 ) {
			// This test uses the same threshold as the boss check and runs after it, so a dungeon
			// with both a boss and an event floor ends on the event row.
			if (floorId > DungeonParam.m_floorEnd - DungeonParam.m_floorStart) {
				FloorParam = bsSingleton<gdTableHolder>.Instance.Floor.Item(DungeonParam.m_floorEvent);
			}
		}

		// フロアシード値決定
		bsSingleton<gdUserData>.Instance.Dungeon.SetSeedFromFloor(bsSingleton<gdUserData>.Instance.Dungeon.Floor.m_floorNum);
		
		if (FloorParam == null) {
			Debug.LogError("FloorParam == null \n");
		}
		
		// The order matters here. GeneratorSetup fills m_data through setup(generator), and
		// Simulator.Setup and the view start then work on that data. AStar is sized from
		// m_data.Size, which is only known after generation.
		GeneratorSetup ();
		Simulator.Setup ();
		bsSingleton<dunManager>.Instance.ViewUpdater.StartFloor();
		AStar.Setup(m_data.Size);

		// 最初の生成時はターン数を初期化
		if (bsSingleton<gdUserData>.Instance.Dungeon.Floor.m_type != gdUserDataDungeon.FloorInfo.CREATE_TYPE.RESTORE) {
			bsSingleton<gdUserData>.Instance.Dungeon.Floor.m_turn = 0;
		}
		
		// 疑似スタートフラグ ダウン中にフロア移動し続ける対策
		if (TempLoad.data != null) {
			// Raising the turn past zero on a revival load means the turn-0 checks later in this
			// method, the monster demo and the skill demo, do not run.
			if (TempLoad.data.Type == dunTemporaryData.TYPE.REVIVAL) {
				bsSingleton<gdUserData>.Instance.Dungeon.Floor.m_turn++;
			}
		}
		

		// ライト生成
		bsSingleton<dunManager>.Instance.LightManager.Create();
		// BGM再生
		bsSingleton<dunManager>.Instance.Bgm.Play(dunSoundBGM.KIND.NORMAL);
		
		// Captured before CreatePlayerStart, this records whether the party object carried over
		// from an earlier floor; only a freshly built party can trigger the skill demo.
		bool player_created = false;
		if (bsSingleton<dunManager>.Instance.Holder.m_player != null) {
			player_created = true;
		}
		
		// プレイヤー生成
		dunOpePartyPlayer player = CreatePlayerStart();
		
		// Turns the party to face 180 degrees around the vertical axis at the start of the floor.
		Vector3 euler = new Vector3(0, 180f, 0);
		player.Position.transform.eulerAngles = euler;

		// Any exception from NPC creation is swallowed so the floor still loads. UserNpc is
		// assigned only at the end of CreateUserNpc, so it stays null after a failure.
		try {
			// UserNpc生成
			CreateUserNpc(player);
		} catch {}
		
		// For a revival retry, each member's saved status bits for DEAD, ASH and EXTINCT are
		// compared with the live applied state. The || short-circuits, so a member with any
		// mismatch is reported to the server once, and each report finishes before the next member
		// is checked.
		if (TempLoad.data != null && TempLoad.data.Type == dunTemporaryData.TYPE.REVIVAL) {
			if (TempLoad.IsRestore) {
				//ダウン状態逆転
				gdUserDataParty.PartyInfo pi = bsSingleton<gdUserData>.Instance.Party.ActiveParty;
				foreach (dunOpePartyMember member in player.Members) {
					// The character is looked up through the member's default slot in the active
					// party, not its current formation position.
					gdCharacter ch = bsSingleton<gdUserData>.Instance.Character.Character[pi.CharaId[member.DefPos]];
					bool is_send = false;
					//死亡の逆 SEND_FLAG_DEAD_ENABLE
					if (IsStatusMismatch(ch, member, eStatusTable.DEAD) ||
						IsStatusMismatch(ch, member, eStatusTable.ASH) ||
						IsStatusMismatch(ch, member, eStatusTable.EXTINCT))
					{
						yield return StartCoroutine(Routine_StatusMismatch(ch, member));
					}
				}
			}
		}

		// The tutorial component is added only on the first floor and then reused on later floors.
		// Tutorial ids other than 0, 1 or 2 leave it null.
		if (Tutorial == null) {
			switch (DungeonParam.m_tutorialId) {
			case 0:
				Tutorial = gameObject.AddComponent<dunTutoEvent00>();
				break;
			case 1:
				Tutorial = gameObject.AddComponent<dunTutoEvent01>();
				break;
			case 2:
				Tutorial = gameObject.AddComponent<dunTutoEvent02>();
				break;
			}
		}
		if (Tutorial != null) {
			// OnFloorStart runs on every floor while a tutorial component exists.
			Tutorial.OnFloorStart(player);
		}
		
		// モンスター生成
		CreateEnemyStart ();
		
		// ミニマップ生成
		GameObject goMiniMap = Instantiate(MiniMap) as GameObject;
		// A new minimap instance is created from the MiniMap prefab on each floor and parented
		// under this object.
		if( null != goMiniMap)
		{
			goMiniMap.transform.parent = gameObject.transform;
		
			// ミニマップ生成
			MinimapManager = goMiniMap.GetComponent<dunMinimapManager>();
			// MinimapManager is read later, in the darkness check and in MosnterDemo, without its
			// own null test, so the prefab has to carry a dunMinimapManager.
			MinimapManager.Create();
		}

		// Saved map visibility is applied only after the minimap exists. The recalc flag then
		// makes the view updater redraw with those visibility results.
		if (TempLoad.IsRestore) {
			TempLoad.UpdateMapVisible();
			
			//visible判定済みの表示更新をかける
			bsSingleton<dunManager>.Instance.ViewUpdater.IsRecalcVisible = true;
		}
		
		// 一時中断来てたら、中断データ読み込み
		if (bsSingleton<gdUserData>.Instance.Dungeon.Resume == gdUserDataDungeon.RESUME.SUSPEND) {
			// Per-character suspend state can only be applied now that the party exists;
			// SuspendDistribute handled the party-wide values earlier.
			SuspendUpdatePlayer(player);
		}
		
		// UIパラメータ更新
		dunUIMain.UpdateParam(player);
		
		// 主観ビュー開始
		bsSingleton<dunManager>.Instance.CamCtrl.Type = dunCamCtrl.TYPE.NORMAL;
		
		dunUIFloorInfo.GetInstance().Close();
		
		// The monster introduction plays only on a floor whose turn count is still zero. Restore
		// entries keep their saved count and revival loads were bumped to 1, so neither plays it.
		if (bsSingleton<gdUserData>.Instance.Dungeon.Floor.m_turn == 0) {
			yield return StartCoroutine(MosnterDemo(player));
		}
		
		// From here on, other code reading IsEnable sees the floor as ready, even though intro
		// sequences below may still be running.
		IsEnable = true;
		
		// ボス部屋BGM
		if (bsSingleton<dunManager>.Instance.Bgm.GetPlayKind() != dunSoundBGM.KIND.BOSS &&
			bsSingleton<dunManager>.Instance.Bgm.GetReserveKind() != dunSoundBGM.KIND.BOSS)
		{
			foreach (dunOpeParty party in bsSingleton<dunManager>.Instance.Holder.m_party) {
				if (party.IsBoss) {
				}
			}
		}
		
		// The skill demo needs all of these: a newly built party, turn 0, no retry restore, a
		// start skill to play, and the first floor (floor number 0).
		bool is_skill_demo = !player_created &&
							bsSingleton<gdUserData>.Instance.Dungeon.Floor.m_turn == 0 &&
							!TempLoad.IsRestore &&
							player.IsPlaySkillStart() &&
							bsSingleton<gdUserData>.Instance.Dungeon.Floor.m_floorNum == 0;
		
		if (UserNpc != null || is_skill_demo) {
			// フレンドイベントか、スキル発動イベント中は表示更新を抑制し、
			// 操作無効期間中のモンスター動作を見えなくする
			bsSingleton<dunManager>.Instance.ViewUpdater.IsMonsterForceInvisible = true;
		}
		
		// Fades in; when a visiting NPC is present, a second fade-in follows after it leaves.
		bsSingleton<bsFadeManager>.Instance.Play(true);
		
		// ターンの進みを通常に戻す
		bsSingleton<dunManager>.Instance.TurnUpdater.IsMoveFast = false;	// 仲間キャラが入れ替わったとき用
		
		// Marks the temporary data as applied for this floor.
		TempLoad.Restored = true;
		
		// ここはイベントダンジョン並行時限定の処理
		if (IsEvent) {
			// An event dungeon ends here with a SUCCESS result. The event sequence runs as its own
			// component, then the RESULT scene is requested.
			bsSingleton<gdUserData>.Instance.Result.Type = gdUserDataResult.TYPE.SUCCESS;
			dunUIInfoStatus.SetVisible( false );
			MvTable_NpcEventTable.Param evp = bsSingleton<gdTableHolder>.Instance.NpcEvent.Item( DungeonParam.m_npcEventId );
			dunMapEventSequence seq = bsSingleton<dunManager>.Instance.MapManager.gameObject.AddComponent<dunMapEventSequence>();
			yield return StartCoroutine( seq.EventSequence( evp ) );
			
			//リザルトにいく
			bsSingleton<bsSceneManager>.Instance.Request(bsSCENEID.RESULT);

			// This loop never ends, so nothing after it runs for this floor. StartMap, which is
			// waiting on CreateFloor, stays suspended until the scene change.
			bool is_true = true;
			while( is_true ) { yield return null; }
		}
		
		// 挑戦準備
		if (bsSingleton<gdUserData>.Instance.Dungeon.IsReady) {
			// Waits until the party is registered in the holder, since the READY temporary save
			// below records it.
			while(bsSingleton<dunManager>.Instance.Holder.m_player == null) {
				yield return null;
			}

			//セーブデータ作成
			bsSingleton<dunManager>.Instance.TurnUpdater.TempSave.Store(dunTemporaryData.TYPE.READY);

			//チュートリアルとイベントダンジョン並行用ウインドウ準備時の分岐
			if (!bsSingleton<dunManager>.Instance.IsTutorial) {
				// Tutorial dungeons skip the server notice. If the server asks for a scene change,
				// yield break ends CreateFloor early. Input then stays locked and turns stay
				// stopped, while StartMap resumes polling.
				cmnNetDungeonUpdate ndu = new cmnNetDungeonUpdate(null, cmnNetDungeonUpdate.SEND_TYPE.READY);
				while (!ndu.IsFinished()) { yield return null; }
				//500エラーの場合UnlockScene
				if (ndu.IsChangeScene()) {
					ndu.ChangeDefaultScene();
					yield break;
				}
			}

			//挑戦準備フラグを下げる
			bsSingleton<gdUserData>.Instance.Dungeon.IsReady = false;

		}
		else if (bsSingleton<gdUserData>.Instance.Dungeon.Resume == gdUserDataDungeon.RESUME.SUSPEND) {
			//ターン情報（テンポラリ）を保存
			bsSingleton<dunManager>.Instance.TurnUpdater.TempSave.Store(dunTemporaryData.TYPE.DURING, player);
			
			//チュートリアルとイベントダンジョン並行用ウインドウ準備時の分岐
			if (!bsSingleton<dunManager>.Instance.IsTutorial) {
				// The resume notice carries the suspend record's ResumeId; it is sent only after
				// the DURING save above has stored the restored party.
				cmnNetDungeonResume ndr = new cmnNetDungeonResume(null, bsSingleton<gdUserData>.Instance.Dungeon.ResumeId);
				while (!ndr.IsFinished()) { yield return null; }
				//500エラーの場合UnlockScene
				if (ndr.IsChangeScene()) {
					ndr.ChangeDefaultScene ();
					yield break;
				}
			}
		}
		
		// UserNpc退場
		if (UserNpc) {
			
			// Touch stays disabled for the whole NPC scene and is turned back on at the end of
			// this block.
			bsSingleton<dunManager>.Instance.InputTouch.IsEnable = false;
			
			// UserNpc視線
			if (bsSingleton<dunManager>.Instance.CamCtrl.IsNewCamera) {

				// After a half-second pause, the camera zooms to frame the visiting party, with
				// the player as the second target.
				yield return new WaitForSeconds(0.5f);

				bsSingleton<dunManager>.Instance.CamCtrl.Type = dunCamCtrl.TYPE.ZOOM;
				bsSingleton<dunManager>.Instance.CamCtrl.Target = UserNpc.gameObject;
				bsSingleton<dunManager>.Instance.CamCtrl.Target2 = player.gameObject;
				bsSingleton<dunManager>.Instance.CamCtrl.Interporate = dunCamCtrl.INTERPORATE.NORMAL;
				bsSingleton<dunManager>.Instance.CamCtrl.Rotation = dunCamCtrl.ROTATION.NORMAL;
				bsSingleton<dunManager>.Instance.CamCtrl.Angle = dunCamCtrl.ANGLE.NORMAL;
				bsSingleton<dunManager>.Instance.CamCtrl.Zoom = dunCamCtrl.ZOOM.LEVEL1;
			}
			
			// オフライン確認
			if( ! bsSingleton<bsNetworkManager>.Instance.IsOfflineMode ) {
				
				// UserNpcフレンドイベント
				gameObject.AddComponent<dunMapFriendSequence>();
				dunMapFriendSequence _instance = gameObject.GetComponent<dunMapFriendSequence>();
				if( _instance != null ) {
					yield return StartCoroutine( _instance.FriendSequence( player, floorId ) );
					Destroy(_instance);
				}
				
			}
			
			// 主観ビュー再開
			if (bsSingleton<dunManager>.Instance.CamCtrl.IsNewCamera) {
				bsSingleton<dunManager>.Instance.CamCtrl.Type = dunCamCtrl.TYPE.NORMAL;
				bsSingleton<dunManager>.Instance.CamCtrl.Target = player.gameObject;
				bsSingleton<dunManager>.Instance.CamCtrl.Target2 = null;
				bsSingleton<dunManager>.Instance.CamCtrl.Rotation = dunCamCtrl.ROTATION.NONE;
				bsSingleton<dunManager>.Instance.CamCtrl.Zoom = dunCamCtrl.ZOOM.NORMAL;
			}
			
			// UserNpc廃棄
			bsSingleton<dunManager>.Instance.Holder.Remove(UserNpc.GetComponent<dunOpePartyNpc>());
			Destroy(UserNpc);
			UserNpc = null;
			
			// When a skill demo follows, monsters stay forced invisible here.
			if (!is_skill_demo) {
				// モンスター表示再開
				bsSingleton<dunManager>.Instance.ViewUpdater.IsMonsterForceInvisible = false;
			}
			
			bsSingleton<bsFadeManager>.Instance.Play(true);
			
			bsSingleton<dunManager>.Instance.InputTouch.IsEnable = true;
		}
		
		if (is_skill_demo) {
			// The start skill plays after the NPC has left, so the two scenes never overlap.
			yield return StartCoroutine(player.ApplySkillStart());
		}

		//これから入るフロアが暗闇フロアの場合はミニマップは出さない。
		if(dunUtil.IsDarknessFloor(FloorParam)) {	
			MinimapManager.MinimapCamera.Visible = false;
		}
		
		// フロア入場メッセージ
		yield return StartCoroutine( FloorStartMessage() );
		
		// 仲間のダンジョンを開ける案内
		if (bsSingleton<gdUserData>.Instance.Coop.DiffInfo.list.Count > 0) {
			foreach (gdUserDataCoop.UnlockKey key in bsSingleton<gdUserData>.Instance.Coop.DiffInfo.list) {
				cmnUIDialogCtrl.GetInstance().OpenModalDialog(cmnUIDialog.eTYPE.OK, string.Format(dunUtil.GetDlString(eStringDownloadTable.DUNDialog_CoopNotifyOpenAnybody),
					bsSingleton<gdUserData>.Instance.Common.UserRefPool[key.userId].m_name, (key.floor + 1)), false);
				while (cmnUIDialog.GetInstance().GetResult() != cmnUIDialog.eRESULT.YES) {
					yield return null;
				}
			}
		}
		

		//☆教えるがまだ教えていないので、ここでロストハンデを通してしまっていた。(2014/07/10)
		// ロスト中に入場
		if (bsSingleton<dunManager>.Instance.Holder.m_player.IsLost) {
			// After a lost or downed dialog, a DURING temporary save is stored so the saved state
			// includes what the dialog left behind.
			yield return StartCoroutine( bsSingleton<dunManager>.Instance.TurnUpdater.UpdateDialog.PlayerLosted() );
			bsSingleton<dunManager>.Instance.TurnUpdater.TempSave.Store(dunTemporaryData.TYPE.DURING, player);
		}
		
		// ダウン中に入場
		if (bsSingleton<dunManager>.Instance.Holder.m_player.IsDowned) {
			yield return StartCoroutine( bsSingleton<dunManager>.Instance.TurnUpdater.UpdateDialog.PlayerDowned( true ) );
			bsSingleton<dunManager>.Instance.TurnUpdater.TempSave.Store(dunTemporaryData.TYPE.DURING, player);
		}
		
		// 再開フラグを下ろす
		bsSingleton<gdUserData>.Instance.Dungeon.Resume = gdUserDataDungeon.RESUME.NULL;
		
		yield return null;
		
		//再挑戦時の処理
		if (TempLoad.data != null) {
			// A DURING retry restores the saved turn state now that the floor is fully built.
			if (TempLoad.data.Type == dunTemporaryData.TYPE.DURING) {
				TempLoad.UpdateTurn();
			}
		}
		
		//ダウンしていなければターン更新開始
		if (bsSingleton<dunManager>.Instance.Holder.m_player.IsDowned == false)
		{
			// A downed party leaves turn updates stopped when the floor opens.
			bsSingleton<dunManager>.Instance.TurnUpdater.IsUpdate = true;
		}

		// Re-enable touch input.
		bsSingleton<dunManager>.Instance.InputTouch.IsEnable = true;
		cmnUIVisibleCtrl.SetTransparentMask(false);
		
		// In tutorial dungeons OperationDisable stays true after floor creation.
		if (!bsSingleton<dunManager>.Instance.IsTutorial) {
			bsSingleton<dunManager>.Instance.InputAdapter.OperationDisable = false;
		}

		yield return null;
	}

	/// <summary>
	/// Destroys the floor.
	/// </summary>
	/// <returns>The floor.</returns>
	public IEnumerator DestroyFloor ()
	{
		// サーバに送るタイプ
		cmnNetDungeonUpdate.SEND_TYPE type = cmnNetDungeonUpdate.SEND_TYPE.QUEST;
		
		// Results are only worked out when leaving the dungeon; a floor change skips straight to
		// the fade.
		if (!IsChangeFloor) {
			// クリア結果
			gdUserDataResult.TYPE dtype = gdUserDataResult.TYPE.NONE;
			// dtype chooses the demo panel, and rtype the stored result. NULL, UNLOCK and BOSSTURN
			// leave dtype at NONE, so no demo panel opens even though rtype becomes ESCAPE or
			// SUCCESS.
			switch (ClearType) {
			case CLEAR_TYPE.NULL:
			case CLEAR_TYPE.UNLOCK:
			case CLEAR_TYPE.BOSSTURN:
				break;
			case CLEAR_TYPE.RESCUE:
			case CLEAR_TYPE.ESCAPE:
			case CLEAR_TYPE.TIMEOUT:
				dtype = gdUserDataResult.TYPE.FAIL;
				break;
			case CLEAR_TYPE.RETURN:
			case CLEAR_TYPE.RETURN_J:
			case CLEAR_TYPE.RETURN_L:
				dtype = gdUserDataResult.TYPE.ESCAPE;
				break;
			case CLEAR_TYPE.CLEAR:
				dtype = gdUserDataResult.TYPE.SUCCESS;
				break;
			}
			
			gdUserDataResult.TYPE rtype = gdUserDataResult.TYPE.NONE;
			switch (ClearType)
			{
			case CLEAR_TYPE.NULL:		// 降参で終了した場合 ESCAPEリザルトへ行く　チュートリアルの時もよーし
				rtype = gdUserDataResult.TYPE.ESCAPE;
				ReturnSceneId = bsSCENEID.RESULT;
				break;

			case CLEAR_TYPE.RESCUE:		// 全滅で終了した場合 FAILリザルトへ行く
			case CLEAR_TYPE.ESCAPE:
			case CLEAR_TYPE.TIMEOUT:
				Debug.Log("ResultFail");
				rtype = gdUserDataResult.TYPE.FAIL;
				ReturnSceneId = bsSCENEID.RESULT;
				break;

			case CLEAR_TYPE.RETURN:		// 帰還ルーンで終了した場合 ESCAPEリザルトへ行く
			case CLEAR_TYPE.RETURN_J:
			case CLEAR_TYPE.RETURN_L:
				Debug.Log("ResultEscape");
				rtype = gdUserDataResult.TYPE.ESCAPE;
				ReturnSceneId = bsSCENEID.RESULT;
				break;

			case CLEAR_TYPE.UNLOCK:		// ダンジョン開放で終了した場合　SUCCESSリザルトへ行く
			case CLEAR_TYPE.BOSSTURN:	// ボス出現ターン経過で終了した場合　SUCCESSリザルトへ行く
			case CLEAR_TYPE.CLEAR:		// クリアして終了した場合 SUCCESSリザルトへ行く
				Debug.Log("ResultClear");
				rtype = gdUserDataResult.TYPE.SUCCESS;
				ReturnSceneId = bsSCENEID.RESULT;
				break;
			}
			
			// クリア結果
			bsSingleton<gdUserData>.Instance.Result.Type = rtype;
			
			// DEMO画面での表示
			if (dunUIDungeonResultDemo.GetInstance() != null)
			{
				Debug.Log(" dunUIDungeonResultDemo SUCCESS=====Start============================");
				
				// 表示するタイプ  
				if( dtype != gdUserDataResult.TYPE.NONE )
				{
					dunUIDungeonResultDemo.GetInstance().Open(dtype);
					Debug.Log("dunUIDungeonResultdemoOpen");
					while (dunUIDungeonResultDemo.GetInstance().IsOpen()) {
						yield return null;
					}
				}
				Debug.Log(" dunUIDungeonResultDemo SUCCESS=====End============================");
			}
		}
		
		// フェードアウト開始
		bsSingleton<bsFadeManager>.Instance.Play(false);
		if (!IsChangeFloor) {
			bsSingleton<dunManager>.Instance.Bgm.Stop(0.5f);
			bsSingleton<dunManager>.Instance.Bgm.Destroy();
		}
		
		// フェードアウト終了を待つ
		while (!bsSingleton<bsFadeManager>.Instance.IsFinish()) {
			yield return null;
		}
		
		// 上り→後退　下り→前進
		switch (bsSingleton<gdUserData>.Instance.Dungeon.Floor.m_type) {
		case gdUserDataDungeon.FloorInfo.CREATE_TYPE.BACK:
			// 後退
			bsSingleton<gdUserData>.Instance.Dungeon.Floor.m_floorNum--;
			break;
		case gdUserDataDungeon.FloorInfo.CREATE_TYPE.FORWARD:
			// 前進
			bsSingleton<gdUserData>.Instance.Dungeon.Floor.m_floorNum++;
			break;
		}
		
		// A forced termination skips the server report entirely. Outcomes without a case below,
		// such as NULL, UNLOCK, BOSSTURN and TIMEOUT, are sent as QUEST.
		if (!IsForceTerm) {
			switch (ClearType) {

			// 帰還ルーン
			case CLEAR_TYPE.RETURN:
				type = cmnNetDungeonUpdate.SEND_TYPE.RETURN;
				break;
			
			// 上帰還ルーン
			case CLEAR_TYPE.RETURN_J:
				type = cmnNetDungeonUpdate.SEND_TYPE.RETURN_J;
				break;

			// 下帰還ルーン
			case CLEAR_TYPE.RETURN_L:
				type = cmnNetDungeonUpdate.SEND_TYPE.RETURN_L;
				break;

			// 全員ダウン
			case CLEAR_TYPE.RESCUE:
				type = cmnNetDungeonUpdate.SEND_TYPE.RESCUE;
				break;
			
			// 降参
			case CLEAR_TYPE.ESCAPE:	//もう失敗してもキャラの身ぐるみははがれないよ
				type = cmnNetDungeonUpdate.SEND_TYPE.FAIL;
				break;
			
			// クリア
			case CLEAR_TYPE.CLEAR:
				type = cmnNetDungeonUpdate.SEND_TYPE.CLEAR;
				break;
			}

			//チュートリアルとイベントダンジョン並行用ウインドウ準備時の分岐
			if (!bsSingleton<dunManager>.Instance.IsTutorial) {
				// As in CreateFloor, tutorials send nothing. A server-requested scene change ends
				// teardown here, skipping the save clear, bundle release and object removal below.
				cmnNetDungeonUpdate ndu = new cmnNetDungeonUpdate(null, type);
				while (!ndu.IsFinished()) { yield return null; }
				//500エラーの場合UnlockScene
				if (ndu.IsChangeScene()) {
					ndu.ChangeDefaultScene();
					yield break;
				}
			}
		}
		
		// セーブデータ消す
		bsSingleton<dunManager>.Instance.TurnUpdater.TempSaveClear();		

		// 今回不要なAssetBundleデータを解放し、プロパティ解放を促す
		UpdateAssetBundleUnuseEquip();
		
		if (IsChangeFloor)
		{
			// 対象となる道づれキャラ
			dunOpePartyPlayer player = bsSingleton<dunManager>.Instance.Holder.m_player;
			// Each HIGH_THIEF member adds the recover amount to the shared arrow count. For
			// example, 10 arrows with a recover value of 5 and two such members gives 20.
			foreach( dunOpePartyMember member in player.Members ) {
				
				dunCalcMember cm = new dunCalcMember(player,member.NowPos);
				
				// 職業:盗賊
				if( cm.player.figure.job == eJobTable.HIGH_THIEF ) {
					bsSingleton<gdUserData>.Instance.Dungeon.Player.SetArrow(
						bsSingleton<gdUserData>.Instance.Dungeon.Player.Arrow + bsSingleton<gdTableHolder>.Instance.ConstTable.HI_THIEF_ARROW_RECOVER
					);
				}
			}
		}
		
		
		// Floor objects are removed only on a floor change; when leaving the dungeon they remain
		// until the scene switch.
		if (IsChangeFloor) {
			// ライトデストロイ
			bsSingleton<dunManager>.Instance.LightManager.Destroy();
			
			// シミュレータデストロイ
			Simulator.Clean();
			
			// ライト削除
			GameObject go_parent;
			go_parent = bsSingleton<dunManager>.Instance.Light;
			// Unity defers Object.Destroy to the end of the frame, so childCount and the child
			// indices stay stable while these loops run.
			for (int i = 0; i < go_parent.transform.childCount; i++) {
				GameObject go = go_parent.transform.GetChild(i).gameObject;
				Destroy(go);
			}
			
			// キャラ削除	プレイヤー削除しちゃだめ
			go_parent = bsSingleton<dunManager>.Instance.Character;
			// The player party's object stays under the Character root for the next floor. Every
			// other party is unregistered from the holder before it is destroyed.
			for (int i = 0; i < go_parent.transform.childCount; i++) {
				GameObject go = go_parent.transform.GetChild(i).gameObject;
				dunOpePartyPlayer player = go.GetComponent<dunOpePartyPlayer>();
				if( player == null ) {
					bsSingleton<dunManager>.Instance.Holder.Remove(go.GetComponent<dunOpeParty>());
					Destroy(go);
				}
			}
			
			// ギミック削除
			go_parent = bsSingleton<dunManager>.Instance.Gimmick;
			for (int i = 0; i < go_parent.transform.childCount; i++) {
				GameObject go = go_parent.transform.GetChild(i).gameObject;
				// Gimmicks are unregistered from the holder first, like parties, so the holder
				// lists nothing that is about to be destroyed.
				bsSingleton<dunManager>.Instance.Holder.Remove(go.GetComponent<dunOpeObject>());
				Destroy(go);
			}
			
			// マップ削除
			go_parent = bsSingleton<dunManager>.Instance.Map;
			for (int i = 0; i < go_parent.transform.childCount; i++) {
				GameObject go = go_parent.transform.GetChild(i).gameObject;
				Destroy(go);
			}
		}
	}

	/// <summary>
	/// Checks the stair.
	/// </summary>
	/// <returns>The stair.</returns>
	public STAIR_TYPE CheckStair ()

	{
		// Judges the stair under the player's current grid; without a player, or off any stair,
		// the result is NULL.
		dunOpePartyPlayer player = bsSingleton<dunManager>.Instance.Holder.m_player;
		
		if (player) {			
			// max is the last playable floor index, one higher when a boss floor exists. For
			// example, start 100, end 104 and a boss give max 5.
			bool is_down = (DungeonParam.m_stairType == eDungeonTable_StairType.DOWN);
			int max = DungeonParam.m_floorEnd - DungeonParam.m_floorStart;
			if (DungeonParam.m_floorBoss != eFloorTable.NULL) {
				max++;
			}
			// In a descending dungeon up stairs lead back, and on floor 0 out to town. In an
			// ascending dungeon they lead forward, and CLEAR once the floor number reaches max.
			switch (player.Grid.Grid.GetType()) {
			case GRID_TYPE.STAIRS_U:
				if (is_down) {
					if (bsSingleton<gdUserData>.Instance.Dungeon.Floor.m_floorNum == 0) {
						return STAIR_TYPE.TOWN;
					} else {
						return STAIR_TYPE.BACK;
					}
				} else {
					if (bsSingleton<gdUserData>.Instance.Dungeon.Floor.m_floorNum >= max) {
						return STAIR_TYPE.CLEAR;
					} else {
						return STAIR_TYPE.FORWARD;
					}
				}
			// Down stairs mirror the up-stair case: they go forward in a descending dungeon and
			// back in an ascending one.
			case GRID_TYPE.STAIRS_D:
				if (is_down) {
					if (bsSingleton<gdUserData>.Instance.Dungeon.Floor.m_floorNum >= max) {
						return STAIR_TYPE.CLEAR;
					} else {
						return STAIR_TYPE.FORWARD;
					}
				} else {
					if (bsSingleton<gdUserData>.Instance.Dungeon.Floor.m_floorNum == 0) {
						return STAIR_TYPE.TOWN;
					} else {
						return STAIR_TYPE.BACK;
					}
				}
			}
		}
		
		return STAIR_TYPE.NULL;
	}

	/// <summary>
	/// Floors the clear.
	/// </summary>
	public void FloorClear (STAIR_TYPE type)
	{
		// Raising IsDestroyFloor is what the StartMap loop reacts to; IsChangeFloor then decides
		// whether a new floor follows.
		IsEnable = false;
		IsDestroyFloor = true;
		
		// 自動セーブ
		bsSingleton<gdUserData>.Instance.Local.AutoSave();
		
		switch (type) {
		case STAIR_TYPE.FORWARD:
		case STAIR_TYPE.CLEAR:
			// With max 5, floor 5 gives CLEAR with no floor change, and floor 3 gives a floor
			// change forward. Both set m_type FORWARD, so DestroyFloor still increments the floor
			// number on a final clear.
			int max = DungeonParam.m_floorEnd - DungeonParam.m_floorStart;
			if (DungeonParam.m_floorBoss > 0) {
				max++;
			}
			if (max <= bsSingleton<gdUserData>.Instance.Dungeon.Floor.m_floorNum) {
				bsSingleton<gdUserData>.Instance.Dungeon.Floor.m_type = gdUserDataDungeon.FloorInfo.CREATE_TYPE.FORWARD;
				ClearType = CLEAR_TYPE.CLEAR;
			} else {
				bsSingleton<gdUserData>.Instance.Dungeon.Floor.m_type = gdUserDataDungeon.FloorInfo.CREATE_TYPE.FORWARD;
				IsChangeFloor = true;
			}
			break;
		case STAIR_TYPE.BACK:
			bsSingleton<gdUserData>.Instance.Dungeon.Floor.m_type = gdUserDataDungeon.FloorInfo.CREATE_TYPE.BACK;
			IsChangeFloor = true;
			break;
		// Leaving through the town stair sets RETURN and no floor change, so DestroyFloor produces
		// an ESCAPE result.
		case STAIR_TYPE.TOWN:
			ClearType = CLEAR_TYPE.RETURN;
			break;
		}

		// イベント階とは違う階での階段ならその時点でイベント終了
		if( DungeonParam.m_npcEventId != eNpcEventTable.NULL ) {
			if( ! IsChangeFloor ) {
				IsEvent = true;
				IsChangeFloor = true;
				
			}
		}
	}
	
	/// <summary>
	/// Gets the stair type.
	/// </summary>
	/// <returns>The stair type.</returns>
	public STAIR_TYPE GetStairType (bool is_down)
	{
		// is_descending (m_stairType DOWN) decides which stair direction moves forward.
		bool is_descending = (DungeonParam.m_stairType == eDungeonTable_StairType.DOWN);
		// Answers for a requested direction rather than the tile under the player; max uses the
		// same boss adjustment as FloorClear.
		int max = DungeonParam.m_floorEnd - DungeonParam.m_floorStart;
		
		if (DungeonParam.m_floorBoss > 0) {
			max++;
		}
		
		// For example, in a descending dungeon with max 5, going down from floor 2 gives FORWARD
		// and going up from floor 0 gives TOWN.
		if (is_down) {
			// 下り
			if (is_descending) {
				if (bsSingleton<gdUserData>.Instance.Dungeon.Floor.m_floorNum == max) {
					return STAIR_TYPE.CLEAR;
				} else {
					return STAIR_TYPE.FORWARD;
				}
			} else {
				if (bsSingleton<gdUserData>.Instance.Dungeon.Floor.m_floorNum == 0) {
					return STAIR_TYPE.TOWN;
				} else {
					return STAIR_TYPE.BACK;
				}
			}
		} else {
			// 上り
			if (is_descending) {
				if (bsSingleton<gdUserData>.Instance.Dungeon.Floor.m_floorNum == 0) {
					return STAIR_TYPE.TOWN;
				} else {
					return STAIR_TYPE.BACK;
				}
			} else {
				if (bsSingleton<gdUserData>.Instance.Dungeon.Floor.m_floorNum == max) {
					return STAIR_TYPE.CLEAR;
				} else {
					return STAIR_TYPE.FORWARD;
				}
			}
		}
	}
	
	/// <summary>
	/// Sets the type of the clear.
	/// </summary>
	/// <param name="type">Type.</param>
	public void SetClearType(CLEAR_TYPE type)
	{
		// Ends the dungeon with the given outcome. Clearing IsChangeFloor overrides any floor
		// change requested earlier in the same frame, so DestroyFloor takes its result path.
		IsEnable = false;
		IsDestroyFloor = true;
		IsChangeFloor = false;
		ClearType = type;

	}


	/// <summary>
	/// Determines whether this instance is destroy.
	/// </summary>
	/// <returns><c>true</c> if this instance is destroy; otherwise, <c>false</c>.</returns>
	bool IsDestroy ()
	{
		return true;
	}
	
	/// <summary>
	/// Determines whether this instance is loaded.
	/// </summary>
	/// <returns><c>true</c> if this instance is loaded; otherwise, <c>false</c>.</returns>
	bool IsLoaded ()
	{
		return true;
	}
	
	/// <summary>
	/// Waits the destroy.
	/// </summary>
	/// <returns>The destroy.</returns>
	IEnumerator WaitDestroy()
	{
		while (IsDestroy()) {
			yield return null;
		}
	}
	
	/// <summary>
	/// Waits the load.
	/// </summary>
	/// <returns>The load.</returns>
	IEnumerator WaitLoad()
	{
		while (IsLoaded()) {
			yield return null;
		}
	}
	
	/// <summary>
	/// Chips to world.
	/// </summary>
	/// <returns>The to world.</returns>
	/// <param name="x">The x coordinate.</param>
	/// <param name="z">The z coordinate.</param>
	public Vector3 ChipToWorld (int x, int z)
	{
		// Grid rows grow along negative world z and height is always 0; for example, chip (3, 4)
		// maps to (3, 0, -4).
		return new Vector3 (x, 0, - z);
	}
	
	/// <summary>
	/// Worlds to chip.
	/// </summary>
	/// <returns>The to chip.</returns>
	/// <param name="x">The x coordinate.</param>
	/// <param name="z">The z coordinate.</param>
	public bsPoint WorldToChip(float x, float z)
	{
		// The casts truncate toward zero, so (2.7, 5.9) becomes (2, 5).
		return new bsPoint((int)x, (int)z);
	}

	/// <summary>
	/// 次の階の座標を取得する.
	/// </summary>
	/// <returns>The stairs next.</returns>
	public bsPoint GetStairsNext()
	{
		// In an ascending dungeon the way on is the up stair; otherwise it is the down stair.
		// GetStairsPrev returns the opposite one.
		return DungeonParam.m_stairType == eDungeonTable_StairType.UP ? Generator.StairsUpPos : Generator.StairsDownPos;
	}

	/// <summary>
	/// 前の階段の座標を取得する
	/// </summary>
	/// <returns>The stairs previous.</returns>
	public bsPoint GetStairsPrev()
	{
		return DungeonParam.m_stairType == eDungeonTable_StairType.UP ? Generator.StairsDownPos : Generator.StairsUpPos;
	}

	/// <summary>
	/// Creates the player start.
	/// </summary>
	/// <returns>The player start.</returns>
	dunOpePartyPlayer CreatePlayerStart()
	{
		// A party object that survived the previous floor's teardown is reused. Only when none
		// exists is a new party built from the active party.
		dunOpePartyPlayer player = bsSingleton<dunManager>.Instance.Holder.m_player;
		
		GameObject player_go = player == null ? null : player.gameObject;
		
		bool is_change = true;
		if (player_go == null) {
			
			gdUserDataParty.PartyInfo p = bsSingleton<gdUserData>.Instance.Party.ActiveParty;
			gdUserDataCharacter ch_data = bsSingleton<gdUserData>.Instance.Character;
			
			// Six slots follow the active party order; invalid ids leave a null slot.
			gdCharacter[] chs = new gdCharacter[6] {
				gdUserDataParty.IsInvalid(p.CharaId[0]) ? null : ch_data.Character[p.CharaId[0]],
				gdUserDataParty.IsInvalid(p.CharaId[1]) ? null : ch_data.Character[p.CharaId[1]],
				gdUserDataParty.IsInvalid(p.CharaId[2]) ? null : ch_data.Character[p.CharaId[2]],
				gdUserDataParty.IsInvalid(p.CharaId[3]) ? null : ch_data.Character[p.CharaId[3]],
				gdUserDataParty.IsInvalid(p.CharaId[4]) ? null : ch_data.Character[p.CharaId[4]],
				gdUserDataParty.IsInvalid(p.CharaId[5]) ? null : ch_data.Character[p.CharaId[5]]
			};
			
			player_go = dunOpePartyFactory.GetProduct<dunOpePartyPlayer>(bsSingleton<dunManager>.Instance.SerialGen(), chs);
			player = player_go.GetComponent<dunOpePartyPlayer>();
			
			// Only a fresh entry takes member status from user data; suspend and temporary resumes
			// get their state from the saved records instead.
			switch (bsSingleton<gdUserData>.Instance.Dungeon.Resume) {
			case gdUserDataDungeon.RESUME.SUSPEND:
			case gdUserDataDungeon.RESUME.TEMPORARY:
				break;
			default:
				player.SetupUserDataStatus();
				break;
			}
			
			// 装備品リストを更新 (AssetBundle)
			AddEquipList(ref LoadedEquip, p.CharaId);
			
			// is_change false marks a newly built party; the retry restore below applies only to
			// such a party.
			is_change = false;
			
			// ロングレンジマナバースト制限の再計算を促す
			// キャラクターを復元するとき呼び出さないのは、特殊効果でのデクリメント/インクリメントの整合性を保つため
			foreach(dunOpePartyMember member in player.Members) {
				member.ReflushLongRangeSpellCount();
			}
			
		} else {
			// A carried-over party gets its floor-end callback instead of being rebuilt.
			player.CallbackFloorEnd();
		}

		// The party sits under the Character root, where DestroyFloor keeps player objects and
		// removes every other child.
		player_go.transform.parent = bsSingleton<dunManager>.Instance.Character.transform;
		player.Point = CreatePlayerPos();
		
		// 再挑戦
		if (!is_change) {

			// Restore data reaches only a newly built party; carried-over parties already hold
			// their state.
			if (TempLoad.IsRestore) {
				TempLoad.UpdatePlayer(player);
				TempLoad.UpdatePlayerStatus(player);
			}

			if (TempLoad.data != null) {
				if (TempLoad.data.Type == dunTemporaryData.TYPE.CLEAR ||
					TempLoad.data.Type == dunTemporaryData.TYPE.READY) {
					TempLoad.UpdatePlayerStatus(player);
				}
			}
		}
		
		// Registers the party on its grid cell, which later placement uses through
		// GridConditionOnGridParty.
		player.Grid.SetParty(player, GridSimu.VER.MAX);
		
		// The camera jumps straight to the player instead of interpolating from its previous
		// target.
		bsSingleton<dunManager>.Instance.CamCtrl.Target = player_go;
		bsSingleton<dunManager>.Instance.CamCtrl.IsInterporate = false;

		// Events and inputs queued on the previous floor are dropped.
		player.ClearEvent();
		player.ClearInputEvent();
		
		// パーティ復活
		if( player.IsDowned && bsSingleton<gdUserData>.Instance.Dungeon.RevivalAllTurn == bsSingleton<gdUserData>.Instance.Dungeon.TotalTurn )
		{
			// Party-wide revival fires only when the recorded revival turn equals the dungeon's
			// total turn count.
			player.RevivalAllPre(false, player.Point);
		}
		
		// ロスト復活
		if( player.IsLost && bsSingleton<gdUserData>.Instance.Dungeon.RevivalLostTurn == bsSingleton<gdUserData>.Instance.Dungeon.TotalTurn)
		{
			// A lost party is revived under the same rule, using the lost revival turn.
			player.Revival();
		}
		
		return player;
	}
	
	/// <summary>
	/// Creates UserNpc at the start of the map.
	/// </summary>
	void CreateUserNpc(dunOpePartyPlayer p)
	{
		// No visiting party appears on a retry restore or a suspend resume.
		if (TempLoad.IsRestore) {
			return;
		}
		
		if (bsSingleton<gdUserData>.Instance.Dungeon.Resume == gdUserDataDungeon.RESUME.SUSPEND) {
			return;
		}
		
		int floor = bsSingleton<gdUserData>.Instance.Dungeon.Floor.m_floorNum;
		
		GameObject go = null;
		
		// Takes the first visiting party recorded for the current floor number; none means no NPC
		// on this floor.
		gdUserDataDungeon.UserNpc.Party up =  bsSingleton<gdUserData>.Instance.Dungeon.UserNpcInfo.m_list.Find(e => e.m_floor == floor);
		
		if (up == null) {
			return;
		}
		
		// One character without equipment info cancels the whole visiting party.
		foreach(gdCharacter ch in up.m_list) {
			if (ch.equip.info == null) {
				Debug.LogWarning("==================== CreateUserNpc ERROR! (ch.equip.info == null), Player: " + up.m_user.m_name);
				return;
			}
		}
		
		// The list must hold at most six characters; unused slots stay null and are skipped later.
		gdCharacter[] chs = new gdCharacter[6];
		
		int i = 0;
		foreach(gdCharacter ch in up.m_list) {
			chs[i] = ch;
			i = i + 1;
		}

		go = dunOpePartyFactory.GetProduct<dunOpePartyNpc>(bsSingleton<dunManager>.Instance.SerialGen(), chs);
		dunOpePartyNpc player = go.GetComponent<dunOpePartyNpc>();

		// 装備品リストを更新 (AssetBundle)
		AddEquipList(ref LoadedEquip, chs);
		
		go.transform.parent = bsSingleton<dunManager>.Instance.Character.transform;
		// The NPC stands beside the player, and each party turns to face the other.
		player.Point = CreateUserNpcPos(p);
		player.Grid.SetParty(player, GridSimu.VER.MAX);
		player.ClearEvent();
		
		p.LookAt(player.Point);
		player.LookAt(p.Point);
		
		// UserNpc is assigned last, so a failure anywhere above leaves it null.
		UserNpc = go;
		
	}
	
	/// <summary>
	/// Creates the enemy start.
	/// </summary>
	void CreateEnemyStart () {
		
		// A retry restores enemies and gimmicks from the saved data; otherwise the spawner fills
		// the floor from scratch.
		if (TempLoad.IsRestore) {
			
			TempLoad.UpdateEnemy();
			TempLoad.UpdateGimmick();
			
		} else {
			
			bsSingleton<dunManager>.Instance.Spawn.FloorStart();

		}
	}

	/// <summary>
	/// Creates the player pos.
	/// </summary>
	/// <returns>The player pos.</returns>
	public bsPoint CreatePlayerPos()
	{
		// Start on the stair leading to the previous floor: down stairs in an ascending dungeon,
		// up stairs otherwise.
		GRID_TYPE grid = (DungeonParam.m_stairType == eDungeonTable_StairType.UP ? GRID_TYPE.STAIRS_D : GRID_TYPE.STAIRS_U);
		
		switch (bsSingleton<gdUserData>.Instance.Dungeon.Floor.m_type) {
		case gdUserDataDungeon.FloorInfo.CREATE_TYPE.NEW:
			break;
		case gdUserDataDungeon.FloorInfo.CREATE_TYPE.RESTORE:
			break;
		case gdUserDataDungeon.FloorInfo.CREATE_TYPE.BACK:
			break;
		case gdUserDataDungeon.FloorInfo.CREATE_TYPE.FORWARD:
			break;
		}

		// A position set by the generator wins, with (0, 0) meaning none was set.
		bsPoint p = Generator.PlayerPos;
		if (p.X != 0 || p.Y != 0) {
			return p;
		}
		
		if (grid == GRID_TYPE.MAX) {
			return new bsPoint(0, 0);
		}

		// Falls back to a random free stair of that kind, then to a random free room grid, and
		// finally to (0, 0) with an error logged.
		GridSimu g = bsSingleton<dunManager>.Instance.MapManager.Simulator.RandomStairFreeGrid(grid);
		if (g == null) {
			// if doesn't have any stairs, search for others.
			List<GridSimu> used = null;
			GridSimu g2 = Simulator.RandomRoomFreeGrid(used);
			if (g2 == null) {
				Debug.LogError("配置可能なグリッドがありません。");
				return new bsPoint(0, 0);
			}
			return g2.Grid.GetPoint();
		}
		
		return g.Grid.GetPoint();
	}
	
	/// <summary>
	/// Creates the user npc position.
	/// </summary>
	/// <returns>The user npc position.</returns>
	bsPoint CreateUserNpcPos(dunOpePartyPlayer p)
	{
		List<GridSimu> peripheral = new List<GridSimu>();
		
		// Collects grids around the player that pass the party-placement condition and are not
		// stairs.
		bsSingleton<dunManager>.Instance.MapManager.Simulator.GetPeripheral(ref peripheral, p.Point,
			new GridCondition((GridSimu e, bsPoint b) => {
				return dunMapSimulator.GridConditionOnGridParty(e, b) &&
					e.Grid.GetType() != GRID_TYPE.STAIRS_D &&
					e.Grid.GetType() != GRID_TYPE.STAIRS_U;
		}));

		// When no neighbouring grid qualifies, the NPC uses the player's own start rule instead.
		if (peripheral.Count <= 0) {
			Debug.Log("pPoint.");
			return CreatePlayerPos();
		}
		
		// The integer Random.Range excludes its upper bound, so the index runs from 0 to Count -
		// 1.
		return peripheral[UnityEngine.Random.Range(0, peripheral.Count)].Grid.GetPoint();
	}
	
	/// <summary>
	/// 次フロアの座標を返す
	/// </summary>
	/// <returns>次フロアの座標</returns>
	bsPoint GetNextFloorPos()
	{
		// Picks a free stair leading onward; (0, 0) is returned when none is free.
		GRID_TYPE grid = (DungeonParam.m_stairType == eDungeonTable_StairType.UP ? GRID_TYPE.STAIRS_U : GRID_TYPE.STAIRS_D);
		
		// 空き階段検索
		GridSimu g = bsSingleton<dunManager>.Instance.MapManager.Simulator.RandomStairFreeGrid(grid);
		return g == null ? new bsPoint(0,0) : g.Grid.GetPoint();
	}
	
	/// <summary>
	/// Sets the next floor position.
	/// </summary>
	public void SetNextFloorPos()
	{
		// A (0, 0) result leaves the player where it is.
		bsPoint p = GetNextFloorPos();
		if (p.X == 0 && p.Y == 0) {
			return;
		}
		
		Debug.Log("Point = " + p.X + "," + p.Y + "\n");
		
		// 主人公
		dunOpePartyPlayer player = bsSingleton<dunManager>.Instance.Holder.m_player;
		// Setting Point and NextPoint together leaves no pending move, and the grid registration
		// follows the new position.
		player.Point = player.NextPoint = p;
		player.Grid.SetParty(player, GridSimu.VER.MAX);
	}

	/// <summary>
	/// Determines whether this instance is gate the specified grid obj.
	/// </summary>
	/// <returns><c>true</c> if this instance is gate the specified grid obj; otherwise, <c>false</c>.</returns>
	/// <param name="obj">Object.</param>
	public bool IsGate(dunOpeBase obj)
	{
		// Only gate objects whose SceneLeave is false count as gates.
		if ((obj is dunOpeObjectGate) && ! obj.SceneLeave) {
			return true;
		}
		return false;
	}
	
	/// <summary>
	/// Adds the equip list.
	/// </summary>
	/// <param name="list">List.</param>
	/// <param name="ids">identifiers.</param>
	void AddEquipList(ref List<int> list, List<long> ids) {
		
		// Valid ids are packed to the front of the array and invalid ones are skipped, so trailing
		// slots stay null for the array overload to ignore.
		gdCharacter[] chs = new gdCharacter[ids.Count];
		
		int i = 0;
		foreach(long id in ids) {
			if (gdUserDataParty.IsInvalid(id)) {
				continue;
			}
			chs[i] = bsSingleton<gdUserData>.Instance.Character.Character[id];
			i++;
		}
		
		AddEquipList(ref list, chs);
	}
	
	
	void AddEquipList(ref List<int> list, gdCharacter[] chs) {
		foreach(gdCharacter ch in chs) {
			if (ch == null)
				continue;
			
			// Each character's equipment resource ids come from dunUnitFigureFactory and are
			// merged into the list without duplicates.
			List<int> equips = dunUnitFigureFactory.GetResources(ch);
			AddEquipListInternal(list, equips);
		}
	}
	
	
	void AddEquipListInternal(List<int> list, List<int> res_ids) {
		foreach(int res_id in res_ids) {
			AddEquipListInternal(list, res_id);
		}
	}
	
	/// <summary>
	/// Adds the equip list internal.
	/// </summary>
	/// <param name="list">List.</param>
	/// <param name="res_id">Res identifier.</param>
	void AddEquipListInternal(List<int> list, int res_id) {
		// The duplicate check is a linear Contains, so adding n ids costs O(n²) in the worst case.
		if (list.Contains(res_id))
			return;
		list.Add(res_id);
	}
	
	/// <summary>
	/// Updates the asset bundle unuse equip.
	/// </summary>
	public void UpdateAssetBundleUnuseEquip() {
		// For example, LoadedEquip {10, 11, 12} and the next party needing {11, 12, 13} unload
		// bundle 10 and make {11, 12, 13} the tracked list. Id 13 is only recorded here, not
		// loaded.
		gdUserDataParty.PartyInfo p = bsSingleton<gdUserData>.Instance.Party.ActiveParty;
		
		List<int> next_equips = new List<int>();
		AddEquipList(ref next_equips, p.CharaId);
		
		List<int> diff = DiffAssetBundleList(LoadedEquip, next_equips);
		
		// Unload
		bsSingleton<gdAssetBundleHolder>.Instance.UnloadAssetBundle(diff);
		
		// Copy next
		LoadedEquip = next_equips;
		
		// Unload Asset
		Resources.UnloadUnusedAssets();
		
	}
	
	/// <summary>
	/// Updates the asset bundle load list.
	/// </summary>
	/// <returns>The asset bundle load list.</returns>
	public List<int> DiffAssetBundleList(List<int> before, List<int> after) {
		// Returns the ids in before that are absent from after, in before's order.
		List<int> diff = new List<int>();
		
		foreach(int resId in before) {
			if (!after.Contains(resId)) {
				diff.Add(resId);
			}
		}
		
		return diff;
	}

	/// <summary>
	/// フロアのジェネレータ設定
	/// </summary>
	void GeneratorSetup ()
	{
		// Rouge settings win over siren, and siren over text; a row with none of them only logs an
		// error.
		if (FloorParam.m_rouge != eFloorRougeTable.NULL) {
			// ローグ生成
			MvTable_FloorRougeTable.Param prm = bsSingleton<gdTableHolder>.Instance.FloorRouge.Item(FloorParam.m_rouge);
			GeneratorSetupRouge(prm);
		} else if (FloorParam.m_siren != eFloorSirenTable.NULL) {
			// シレン生成
			MvTable_FloorSirenTable.Param prm = bsSingleton<gdTableHolder>.Instance.FloorSiren.Item(FloorParam.m_siren);
			GeneratorSetupSiren(prm);
		} else if (FloorParam.m_text != eFloorTextTable.NULL) {
			// 文書生成
			int id = FloorParam.m_text;
			
			// ２つ以上あるときがある
			if( FloorParam.m_textEnd != eFloorTextTable.NULL ) {
				
				// The integer Random.Range excludes its upper bound, hence the +1. Text 10 and end
				// 12 pick from 10, 11 and 12.
				id = UnityEngine.Random.Range(FloorParam.m_text, FloorParam.m_textEnd+1);
			}
			
			MvTable_FloorTextTable.Param prm = bsSingleton<gdTableHolder>.Instance.FloorText.Item(id);
			GeneratorSetupText(prm);
		} else {
			Debug.LogError("floor generate type not found\n");
		}
	}
	
	/// <summary>
	/// ローグ生成のジェネレータ設定
	/// </summary>
	void GeneratorSetupRouge (MvTable_FloorRougeTable.Param param)
	{
		// Every floor gets a new generator object with only the matching sub-generator filled in.
		Generator = new dunMapGenerator();
		Generator.m_rouge = new dunMapGeneratorRouge();
		Generator.Type = dunMapGenerator.TYPE.ROUGE;
		
		Generator.m_rouge.m_mapH = param.m_height;
		Generator.m_rouge.m_mapW = param.m_width;
		Generator.m_rouge.m_minRoom = param.m_min;
		Generator.m_rouge.m_mrgRoom = param.m_margin;
		
		GeneratorSetupCommon(Generator);
	}
	
	/// <summary>
	/// シレン生成のジェネレータ設定
	/// </summary>
	void GeneratorSetupSiren (MvTable_FloorSirenTable.Param param)
	{
		Generator = new dunMapGenerator();
		Generator.m_siren = new dunMapGeneratorSiren();
		Generator.Type = dunMapGenerator.TYPE.SIREN;
		
		Generator.m_siren.m_blockCH = param.m_blockCH;
		Generator.m_siren.m_blockCW = param.m_blockCW;
		Generator.m_siren.m_blockH = param.m_blockH;
		Generator.m_siren.m_blockW = param.m_blockW;
		Generator.m_siren.m_joinDepth = param.m_joinDepth;
		Generator.m_siren.m_joinRate = param.m_joinRate;
		Generator.m_siren.m_joinTest = param.m_joinTest;
		Generator.m_siren.m_linkTest = param.m_linkTest;
		Generator.m_siren.m_maxRoomC = param.m_roomMaxC;
		Generator.m_siren.m_minRoomC = param.m_roomMinC;
		Generator.m_siren.m_minRoomS = param.m_roomMinS;
		Generator.m_siren.m_mrgRoom = param.m_roomMargin;
		Generator.m_siren.m_rndLink = param.m_randLink;
		
		GeneratorSetupCommon(Generator);
	}
	
	/// <summary>
	/// 文書生成のジェネレーダ設定
	/// </summary>
	void GeneratorSetupText (MvTable_FloorTextTable.Param param)
	{
		// param2 is looked up but not used further in this method.
		MvTable_ResourceTable.Param param2 = bsSingleton<gdTableHolder>.Instance.Resource.Item(param.m_resId);

		Generator = new dunMapGenerator();
		Generator.m_text = new dunMapGeneratorText();
		Generator.Type = dunMapGenerator.TYPE.TEXT;
		
		Generator.m_text.m_loadFile = string.Empty;
		Generator.m_text.m_loadResId = param.m_resId;
		Generator.m_text.m_monPtPtnId = param.m_monTextPtnId;
		
		GeneratorSetupCommon(Generator);
	}
	
	/// <summary>
	/// 共通ジェネレータ設定
	/// </summary>
	void GeneratorSetupCommon (dunMapGenerator generator)
	{
		// The seed comes from the value CreateFloor set from the floor number just before
		// GeneratorSetup. A darkness value of -1 means a lit floor.
		Generator.m_randSeed = bsSingleton<gdUserData>.Instance.Dungeon.GetSeed();
		Generator.MapId = FloorParam.m_chipId;
		Generator.ColorId = FloorParam.m_colorId;
		Generator.IsDarkness = (FloorParam.m_darkness == -1) ? false : true;
		
		// プラグイン対応
		GeneratorSetupPlugin(generator);
		
		// 情報クリア
		m_data.clean();
		
		// 情報セットアップ
		m_data.setup(generator);
	}
	
	/// <summary>
	/// 生成プラグイン設定
	/// </summary>
	/// <param name="generator">Generator.</param>
	void GeneratorSetupPlugin(dunMapGenerator generator)
	{
		// 通路に階段付与
		if (FloorParam.m_plugIsStair != 0) {
			// Each plugin is enabled by a nonzero table flag, and its options are copied from the
			// same floor row.
			generator.m_usePluginStair = true;
			generator.m_plStair = new dunMapGenPluginStair();
			generator.m_plStair.AddStairDown = FloorParam.m_plugStairDown == 0 ? false : true;
			generator.m_plStair.AddStairUp = FloorParam.m_plugStairUp == 0 ? false : true;
		}
		
		// 通路に光源生成
		if (FloorParam.m_plugIsTorch != 0) {
			generator.m_usePluginTorch = true;
			generator.m_plTorch = new dunMapGenPluginTorch();
		}
		
		// タイルパターンテスト００
		if (FloorParam.m_plugIsTilePt00 != 0) {
			generator.m_usePluginTilePt00 = true;
			generator.m_plTilePt00 = new dunMapGenPluginTilePattern00();
			generator.m_plTilePt00.m_randomChipRate = FloorParam.m_plugTilePt00Rand;
		}
		
		// 扉にマーク
		if (FloorParam.m_pluginIsDoorMark != 0) {
			generator.m_usePluginDoorMark = true;
			generator.m_plDoorMark = new dunMapGenPluginDoorMark();
			generator.m_plDoorMark.m_markCount = FloorParam.m_pluginDoorMarkCount;
		}
		
	}
	
	/// <summary>
	/// Suspends the distribute.
	/// </summary>
	void SuspendDistribute () {

		// The suspend record is read before ResumeDungeon runs, and the stamina maximum is set
		// before the stamina value.
		gdUserDataDungeon.Suspend sp = bsSingleton<gdUserData>.Instance.Dungeon.SuspendInfo;
		
		bsSingleton<gdUserData>.Instance.Dungeon.ResumeDungeon();
		bsSingleton<gdUserData>.Instance.Dungeon.Player.SetStaminaMax(sp.m_staminaMax);
		bsSingleton<gdUserData>.Instance.Dungeon.Player.SetStamina(sp.m_stamina);
		bsSingleton<gdUserData>.Instance.Dungeon.Player.SetArrow(sp.m_arrwow);
	}
	
	/// <summary>
	/// Suspends the update player.
	/// </summary>
	/// <param name="player">Player.</param>
	void SuspendUpdatePlayer(dunOpePartyPlayer player) {
		
		// Party-wide applied state is restored first, then each character's saved spell counts and
		// member state.
		gdUserDataDungeon.Suspend sp = bsSingleton<gdUserData>.Instance.Dungeon.SuspendInfo;
		player.Apply.Restore(sp.m_state);
		
		List<KeyValuePair<int, int>> fm = new List<KeyValuePair<int, int>>();
		gdUserDataParty.PartyInfo p = bsSingleton<gdUserData>.Instance.Party.ActiveParty;
		
		for(int i = 0; i < p.CharaId.Count; i++) {
			long id = p.CharaId[i];
			// Slots holding -1 are empty, and characters without a suspend record are skipped.
			if (id == -1)
				continue;
			gdCharacter ch = bsSingleton<gdUserData>.Instance.Character.Character[id];
			if (ch == null)
				continue;
			gdUserDataDungeon.Suspend.Chara chsp = sp.m_chara[ch.id];
			
			if (chsp == null)
				continue;
			
			// party position was changed during in dungeon by skill 'HeroTactics'
			fm.Add(new KeyValuePair<int, int>(i, chsp.m_partyNum));
			
			ch.spell.mage = chsp.m_mage;
			ch.spell.pri = chsp.m_pri;
			ch.spell.spe = chsp.m_spe;
			
			// Members are matched by default slot, as in the status check in CreateFloor.
			dunOpePartyMember member = player.Members.Find(e => e.DefPos == i);
			if (member == null)
				continue;
			
			member.Apply.Restore(chsp.m_state);
		}
		
		player.UpdateFormationWithDeadStatus();
		player.ResetFormation(fm);
	}
	
	/// <summary>
	/// フロア開始時のメッセージ
	/// </summary>
	/// <returns></returns>
	IEnumerator	FloorStartMessage()
	{
		// 文章
		int start_id = FloorParam.m_floorTextStart;
		int end_id = FloorParam.m_floorTextEnd;

		// Both ends of the text range must be set; otherwise no floor message is shown.
		if( start_id == eStringDownloadTable.NULL || end_id == eStringDownloadTable.NULL ) {
			yield break;
		}

		yield return StartCoroutine( GuideMessage(MakeStringList(start_id, end_id)) );
	}

	/// <summary>
	/// ガイドメッセージ(ダンジョン内用)
	/// </summary>
	/// <param name="msg">表示するメッセージリスト.</param>
	protected IEnumerator GuideMessage(List<string> msg) {
				
		// next is set by the window's tap callback; each caption waits for one tap, and the flag
		// is then lowered for the next string.
		bool next = false;

		if( cmnUIMessageWindow.GetInstance() == null ) {
			Debug.Log ("cmnUIMessageWindow.GetInstance() == null");
		}
		
		// 会話開始
		cmnUIMessageWindow.GetInstance().Open(()=>{next = true;});

		//会話開始オープン
		cmnUIMessageWindow.GetInstance().SetMode(cmnUIMessageWindow.eMode.EVENT);
		
		cmnUIMessageWindow.GetInstance().SetTapIcon(true);
		
		foreach(string str in msg) {

			cmnUIMessageWindow.GetInstance().SetCaption( str );
			
			while(!next) {
				yield return null;
			}
			next = false;
		}
		
		// The window is closed only once it is idle, and the coroutine finishes when it reports
		// closed.
		while (!cmnUIMessageWindow.GetInstance().IsIdle()) {
			yield return null;
		}
		
		cmnUIMessageWindow.GetInstance().Close();
		
		while (!cmnUIMessageWindow.GetInstance().IsClose()) {
			yield return null;
		}
	}
	
	/// <summary>
	/// メッセージリスト作成
	/// </summary>
	/// <param name="start_id">格納開始.</param>
	/// <param name="end_id">格納終了.</param>
	List<string> MakeStringList(int start_id, int end_id) {
		
		List<string> ret = new List<string>();
		
		// The range is inclusive and skips the NULL id. For example, 200 to 202 yields three
		// strings.
		for(int i=start_id; i <= end_id; ++i) {
			// ない番場合はリストに含まなさい
			if( i == eStringDownloadTable.NULL ) {
				continue;
			}
			
			ret.Add( dunUtil.GetDlString(i)  );
		}

		return ret;
	}
	
	/// <summary>
	/// モンスターのデモ
	/// </summary>
	IEnumerator MosnterDemo(dunOpePartyPlayer player)
	{
		yield return new WaitForSeconds(0.5f);
		
		bool is_demo = false;
		bool is_boss = false;
		int num_demo = 0;

		Table.MvTable_DungeonTable.Param dungeon_p = bsSingleton<dunManager>.Instance.MapManager.DungeonParam;
		// The final floor is one less than the dungeon's floor maximum, so a 5-floor dungeon's
		// final floor is number 4.
		bool is_final_floor = (dunUtil.GetDungeonFloorMax(dungeon_p) -1 == bsSingleton<gdUserData>.Instance.Dungeon.Floor.m_floorNum ) ? true : false;

		// Enemy-destroy dungeons show up to five monster parties, and only on their final floor.
		if (dungeon_p.m_objective == eDungeonObjectiveTable.ENEMY_DESTROY) {
			
			if (is_final_floor == true) {
				is_demo = true;
				num_demo = 5;//モンスターに部屋内からクリアできると思わせる　モンスター倒しの最終フロアだけでた。
			}
			
		} else {
			// The first monster party whose table row is not boss-disabled decides the result. A
			// living member there starts a one-party boss demo; if all are dead, the search stops
			// with no demo.
			foreach (dunOpeParty party in bsSingleton<dunManager>.Instance.Holder.m_party) {
				if (party is dunOpePartyMonster) {
					Table.MvTable_MonsterPartyTable.Param pt_param = bsSingleton<gdTableHolder>.Instance.MonsterParty.Item(party.PartyId);
					if (pt_param.m_boss == eMonsterPartyTable_Boss.DISABLE) {
						continue;
					}
					
					foreach (dunOpePartyMember member in party.Members) {
						if (member.NowHP <= 0) {
							continue;
						}
						
						is_demo = true;
						is_boss = true;
						num_demo = 1;
						break;
					}
					break;
				}
			}
		}
		
		if (is_demo) {
			
			// The minimap and the player are hidden so only monsters are shown during the demo.
			MinimapManager.MinimapCamera.Visible = false;
			player.SetVisible(false);
			
			// ボスBGM
			if (is_boss) {
				bsSingleton<dunManager>.Instance.Bgm.Play(dunSoundBGM.KIND.BOSS);
			} else {
				bsSingleton<dunManager>.Instance.Bgm.Play(dunSoundBGM.KIND.BOSS);
			}
			
			// The whole map is revealed, and the recalc flag makes the view updater redraw it.
			bsSingleton<dunManager>.Instance.MapManager.Simulator.AllVisible(true);
			bsSingleton<dunManager>.Instance.ViewUpdater.IsRecalcVisible = true;
			
			// Every monster party is shown and its living members are marked detected; each party
			// turns to 180 degrees.
			foreach (dunOpeParty party in bsSingleton<dunManager>.Instance.Holder.m_party) {
				if (party is dunOpePartyMonster) {
					party.SetVisible(true);
					
					foreach (dunOpePartyMember member in party.Members) {
						//表示切り替え失敗不具合修正対応
						if (member.NowHP <= 0) {
							continue;
						}
						
						if (member.Detected == false) {
							member.Detected = true;
						}
						Vector3 euler = new Vector3(0, 180f, 0);
						party.Position.transform.eulerAngles = euler;
					}
					
					// モンスターパンチダメージフレームを非表示にする
					GameObject mpdf = party.Frame;
					if (mpdf) {
						mpdf.SetActive(false);
					}
				}
			}
			
			// フェードイン
			bsSingleton<bsFadeManager>.Instance.Play(false);
			while (! bsSingleton<bsFadeManager>.Instance.IsFinish()) {
				yield return null;
			}
			
			// A tap on the transparent mask sets the skip flag once and then unregisters the
			// callback.
			bool skip_Boss_Presentation = false;

			cmnUIVisibleCtrl.SetTransparentMaskCallback(
				delegate() {
					skip_Boss_Presentation = true;
					cmnUIVisibleCtrl.SetTransparentMaskCallback(null);
				}
			);
			
			int _count = 0;
			
			// In boss mode only boss parties are shown; otherwise every monster party is shown
			// until num_demo is reached.
			foreach (dunOpeParty party in bsSingleton<dunManager>.Instance.Holder.m_party) {
				if (party is dunOpePartyMonster) {
					Table.MvTable_MonsterPartyTable.Param pt_param = bsSingleton<gdTableHolder>.Instance.MonsterParty.Item(party.PartyId);
					if (is_boss == true && pt_param.m_boss == eMonsterPartyTable_Boss.DISABLE) {
						continue;
					}
					
					// カメラ視線変更要求
					if (bsSingleton<dunManager>.Instance.CamCtrl.IsNewCamera) {
						bsSingleton<dunManager>.Instance.CamCtrl.Type = dunCamCtrl.TYPE.ZOOM;
						bsSingleton<dunManager>.Instance.CamCtrl.Target = party.gameObject;
						bsSingleton<dunManager>.Instance.CamCtrl.Target2 = null;
						bsSingleton<dunManager>.Instance.CamCtrl.Interporate = dunCamCtrl.INTERPORATE.NONE;
						bsSingleton<dunManager>.Instance.CamCtrl.Rotation = dunCamCtrl.ROTATION.SLOW;
						bsSingleton<dunManager>.Instance.CamCtrl.Angle = dunCamCtrl.ANGLE.LOW;
						bsSingleton<dunManager>.Instance.CamCtrl.Zoom = dunCamCtrl.ZOOM.NORMAL;
					}

					if (skip_Boss_Presentation) {
						break;
					}
					
					float time;
					// Only the first party shown gets a half-second hold before the fade-in.
					if (_count == 0) {
						// 数秒間モンスターだけを見せて、
						time = Time.realtimeSinceStartup;
						while (Time.realtimeSinceStartup - time < 0.5f) {
							yield return null;
							if (skip_Boss_Presentation) {
								break;
							}
						}
						
						bsSingleton<bsFadeManager>.Instance.Play(true);
					}
					
					if (skip_Boss_Presentation) {
						break;
					}
					
					// A boss is held 3 seconds, then the howl plays, then 5 more seconds. Every
					// wait stops early on a skip tap.
					if (is_boss) {
						// ワォーン
						time = Time.realtimeSinceStartup;
						while (Time.realtimeSinceStartup - time < 3.0f) {
							yield return null;
							if (skip_Boss_Presentation) {
								break;
							}
						}
						
						if (skip_Boss_Presentation) {
							break;
						}

						bsSingleton<bsSoundManager>.Instance.SE.Play(eSoundSETable.GIMMICK_BOSS_HOWLING);

						time = Time.realtimeSinceStartup;
						while (Time.realtimeSinceStartup - time < 5.0f) {
							yield return null;
							if (skip_Boss_Presentation) {
								break;
							}
						}
					} else {
						// 通常フロアの場合 見せる時間を減らす
						time = Time.realtimeSinceStartup;
						// Real time is used, so Time.timeScale does not stretch the waits. With
						// num_demo 5, each party is shown for 2 seconds.
						while (Time.realtimeSinceStartup - time < 10.0f / num_demo) {
							yield return null;
							if (skip_Boss_Presentation) {
								break;
							}
						}
					}
					
					if (skip_Boss_Presentation) {
						break;
					}
					
					// The demo stops after num_demo parties have been shown.
					_count++;
					if (_count >= num_demo) {
						break;
					}
				}
			}
			
			// フェードアウト
			bsSingleton<bsFadeManager>.Instance.Play(false);
			while (! bsSingleton<bsFadeManager>.Instance.IsFinish()) {
				yield return null;
			}
			
			// The normal first-person camera is restored on the player once the screen has faded
			// out.
			if (bsSingleton<dunManager>.Instance.CamCtrl.IsNewCamera) {
				// 主観ビュー再開	
				bsSingleton<dunManager>.Instance.CamCtrl.Type = dunCamCtrl.TYPE.NORMAL;
				bsSingleton<dunManager>.Instance.CamCtrl.Target = player.gameObject;
				bsSingleton<dunManager>.Instance.CamCtrl.Target2 = null;
				bsSingleton<dunManager>.Instance.CamCtrl.Interporate = dunCamCtrl.INTERPORATE.NORMAL;
				bsSingleton<dunManager>.Instance.CamCtrl.Rotation = dunCamCtrl.ROTATION.NONE;
				bsSingleton<dunManager>.Instance.CamCtrl.Angle = dunCamCtrl.ANGLE.NORMAL;
				bsSingleton<dunManager>.Instance.CamCtrl.Zoom = dunCamCtrl.ZOOM.NORMAL;
			}
			
			// Monster parties are hidden again before the view returns to the player.
			foreach (dunOpeParty party in bsSingleton<dunManager>.Instance.Holder.m_party) {
				if (party is dunOpePartyMonster) {
					party.SetVisible(false);
					
					foreach (dunOpePartyMember member in party.Members) {
						//表示切り替え失敗不具合修正対応
						if (member.NowHP <= 0) {
							continue;
						}
						
						if (member.Detected == false) {
							member.Detected = false;
						}
					}
				}
			}
			
			yield return new WaitForSeconds(0.5f);
			
			// After the fade, the player and minimap come back and full map visibility is turned
			// off. On a retry, saved visibility is reapplied before the redraw.
			bsSingleton<bsFadeManager>.Instance.Play(true);
			player.SetVisible(true);
			bsSingleton<dunManager>.Instance.MapManager.Simulator.AllVisible(false);
			if (TempLoad.IsRestore) {
				TempLoad.UpdateMapVisible();
			}
			bsSingleton<dunManager>.Instance.ViewUpdater.IsRecalcVisible = true;
			
			MinimapManager.MinimapCamera.Visible = true;
		}
	}
	
	/// <summary>
	/// Determines whether this instance is status mismatch the specified ch, ch_buff and status_id.
	/// </summary>
	/// <returns><c>true</c> if this instance is status mismatch the specified ch ch_buff status_id; otherwise, <c>false</c>.</returns>
	/// <param name="ch">Ch.</param>
	/// <param name="member">Member.</param>
	/// <param name="status_id">Status_id.</param>
	bool IsStatusMismatch(gdCharacter ch, dunOpePartyMember member, int status_id) {
		// Tests one bit of the saved status mask. For status_id 3 the mask is 8, and a saved value
		// of 10 (binary 1010) has it set. A mismatch means the saved bit and the live applied
		// status disagree.
		bool sender = (ch.potential.status & (1 << status_id)) == (1 << status_id);
		
		if (sender) {
			if (!member.Apply.IsSts(status_id)) {
				return true;
			}
		} else {
			if (member.Apply.IsSts(status_id)) {
				return true;
			}
		}
		
		return false;
	}
	
	/// <summary>
	/// Routines the status dismatch.
	/// </summary>
	/// <returns>The status dismatch.</returns>
	/// <param name="ch">Ch.</param>
	/// <param name="member">Member.</param>
	IEnumerator Routine_StatusMismatch(gdCharacter ch, dunOpePartyMember member) {
		// Sends the member's live status flags as the revival result for that character.
		long status = cmnNetDungeonUpdate.SendFlag(member.Apply);
		
		cmnNetRevivalResult cnrr = new cmnNetRevivalResult(null, bsSingleton<gdUserData>.Instance.Dungeon.RecId, ch.id, (int)status, ch.potential.day_old, -1);
		while (!cnrr.IsFinished()) {
			yield return null;
		}
		
		// If the server asks for a scene change, this coroutine waits forever, so the caller in
		// CreateFloor never resumes.
		if (cnrr.IsChangeScene()) {
			cnrr.ChangeDefaultScene();
			while (true) {
				yield return null;
			}
		}
	}
	
	/// <summary>
	/// Clears the type.
	/// </summary>
	public enum CLEAR_TYPE : int
	{
		/// <summary>
		/// The nul.
		/// </summary>
		NULL = 0,	// NULLは降参に当たるらしい
		/// <summary>
		/// The return.
		/// </summary>
		RETURN,
		/// <summary>
		/// The j return.
		/// </summary>
		RETURN_J,
		/// <summary>
		/// The l return.
		/// </summary>
		RETURN_L,
		/// <summary>
		/// The rescue.
		/// </summary>
		RESCUE,
		/// <summary>
		/// The escape.
		/// </summary>
		ESCAPE,
		/// <summary>
		/// The unloc.
		/// </summary>
		UNLOCK,
		/// <summary>
		/// The bossturn.
		/// </summary>
		BOSSTURN,
		/// <summary>
		/// The timeout.
		/// </summary>
		TIMEOUT,
		/// <summary>
		/// The clear.
		/// </summary>
		CLEAR,
		/// <summary>
		/// The max.
		/// </summary>
		MAX,
	}

	/// <summary>
	/// Stair type.
	/// </summary>
	public enum STAIR_TYPE : int
	{
		/// <summary>
		/// The nul.
		/// </summary>
		NULL = 0,
		/// <summary>
		/// The forward.
		/// </summary>
		FORWARD,
		/// <summary>
		/// The back.
		/// </summary>
		BACK,
		/// <summary>
		/// The town.
		/// </summary>
		TOWN,
		/// <summary>
		/// The clear.
		/// </summary>
		CLEAR,
		/// <summary>
		/// The max.
		/// </summary>
		MAX,
	}
}
