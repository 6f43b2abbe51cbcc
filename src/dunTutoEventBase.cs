/*
 * Base MonoBehaviour for dungeon tutorial scripts. Awake builds three tutorial UI objects under
 * the 2D UI camera and then calls the subclass's OnAwake, while Update just forwards to OnUpdate.
 * The turn hooks pick the Command at index GetProg() from the Start or End array, test its
 * condition and run its routine through Routine. Routine holds Busy true for the whole run, so
 * OnTurnUpdate starts nothing else until that routine ends. The protected helpers are coroutines
 * and calls that show message, dialog, objective and tutorial windows and poll their state, place
 * the pointing cursor, spawn the guide NPC, monsters, items, boxes and traps, and limit input
 * until the player raises a given action event.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using UnityEngine;

using Message = cmnUIMessageWindow;
using Cursor = cmnUITutorialFinger;
using Tutorial = cmnUITutorialWindow;

public abstract class dunTutoEventBase : MonoBehaviour {
	/// <summary>
	/// One tutorial step. A null condition counts as met, and a null routine means the step starts
	/// nothing.
	/// </summary>
	public class Command {
		public delegate bool ConditionFunc();
		public delegate IEnumerator RoutineFunc();          // IEnumerator ex: StartCoroutine(RoutineFunc())
		
		public ConditionFunc	condition;
		public RoutineFunc		routine;

		public Command(ConditionFunc _condition, RoutineFunc _routine) {
			this.condition = _condition;
			this.routine = _routine;
		}

		// An empty step: no condition and no routine, so the turn update passes it by.
		public Command() : this(null, null) {
		}
	}

	/// <summary>
	/// Used by CreateAraHawi to choose the adjacent cell the NPC faces. MAX matches no case there,
	/// so it leaves both offsets at 0.
	/// </summary>
	protected enum DIRCHAR : int {
		DIR_UP = 0,
		DIR_DOWN = 1,
		DIR_LEFT = 2,
		DIR_RIGHT = 3,
		MAX = 4,
	}

	// ------------
	// abstract
	public	abstract void OnAwake();
	public	abstract void OnUpdate();
	public	abstract void OnFloorStart(dunOpePartyPlayer player);

	/// <summary>
	/// Index into Start or End for the current step. OnTurnUpdate never changes it, so the subclass
	/// must advance it itself. Any value at or past the array length makes the turn hooks do
	/// nothing.
	/// </summary>
	protected abstract int GetProg();

	// ------------
	// property
	protected	dunOpePartyNpc	AraHawi { get; set; }
	/// <summary>
	/// Set by Routine for as long as a step's coroutine runs. OnTurnUpdate returns at once while it
	/// is true.
	/// </summary>
	public bool Busy {
			get;
		protected set;
	}		// セリフ表示中等

	/// <summary>
	/// Both arrays must be assigned before either turn hook runs, because OnTurnUpdate reads
	/// command.Length with no null check.
	/// </summary>
	protected	Command[]	Start;
	protected	Command[]	End;

	// ------------
	// fields
	protected GameObject	Finger;
	protected GameObject	ObjWin;
	protected GameObject	TutWin;
	/// <summary>
	/// Static, so every instance shares one value. SetTouchIcon resets it to false.
	/// </summary>
	public static bool TutorialDisableIcon{ get; protected set; } = false;

	// ------------
	// public methods
	void Awake() {
		// GameObject.Find returns null if nothing exists at the gui2D/cam2D path, and
		// goCamUI.transform would then throw. The UI camera must therefore exist before this
		// component wakes.
		Finger = new GameObject();
		GameObject goCamUI = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D);
		Finger.transform.parent = goCamUI.transform;
		Finger.AddComponent<cmnUITutorialFinger>();

		ObjWin = new GameObject();
		ObjWin.transform.parent = goCamUI.transform;
		ObjWin.AddComponent<cmnUITutorialObjectiveWindow>();

		TutWin = new GameObject();
		TutWin.transform.parent = goCamUI.transform;
		TutWin.AddComponent<cmnUITutorialWindow>();
		// Runs last, so a subclass's OnAwake can rely on the three window objects already
		// existing.
		OnAwake();
	}

	void Update() {
		OnUpdate();
	}

	public void OnTurnStartUpdate() {
		OnTurnUpdate(Start);
	}
	
	public void OnTurnEndUpdate() {
		OnTurnUpdate(End);
	}

	/// <summary>
	/// Starts at most one step per call. If the condition is false nothing happens, and the same
	/// step is tested again on the next call. For example, with GetProg() at 1 and a three-entry
	/// Start, only Start[1] is checked. The routine delegate is called here to create its iterator,
	/// which Routine then drives.
	/// </summary>
	public void OnTurnUpdate(Command[] command) {
		if(Busy) return;
		if(command.Length <= GetProg()) return;

		if ((command[GetProg()].condition == null) || ((command[GetProg()].condition != null) && command[GetProg()].condition())) {
			if(command[GetProg()].routine != null) {
				StartCoroutine(Routine(new IEnumerator[] { command[GetProg()].routine() }));
			}
		}
	}

	// ------------
	// protected methods
	protected IEnumerator Routine(IEnumerable<IEnumerator> routines) {
		Busy = true;

		foreach(IEnumerator i in routines) {
			yield return StartCoroutine(i);
		}

		Busy = false;
	}

	/// <summary>
	/// Shows each string as a caption in TUTOREAL mode, with the speaker name and the arahawi face.
	/// The callback given to Open sets next, and each caption waits for one callback before moving
	/// on. After the last caption it waits for the window to go idle, then calls Close without
	/// waiting for it to finish closing.
	/// </summary>
	protected IEnumerator GuideMessage(String name, List<string> msg) {
		bool next = false;

		if (cmnUIMessageWindow.GetInstance() == null) {
			// Only logs; the calls below still run.
			Debug.Log("cmnUIMessageWindow.GetInstance() == null");
		}

		// cmnUIMessageWindow.GetInstance()で開く
		cmnUIMessageWindow.GetInstance().Open(delegate { next = true; });
		cmnUIMessageWindow.GetInstance().SetMode(cmnUIMessageWindow.eMode.TUTOREAL);	// モードを設定
		cmnUIMessageWindow.GetInstance().SetCharName(name);
		cmnUIMessageWindow.GetInstance().SetTapIcon(true);
		cmnUIMessageWindow.GetInstance().SetFace(Table.eMessageWindowFaceTable.arahawi);

		foreach (string i in msg) {
			cmnUIMessageWindow.GetInstance().SetCaption(i);

			// next is reset after each wait, so one callback advances exactly one caption. An
			// empty list skips straight to the idle wait and Close.
			while (!next) {
				yield return null;
			}

			next = false;
		}

		while (!cmnUIMessageWindow.GetInstance().IsIdle()) {
			yield return null;
		}

		cmnUIMessageWindow.GetInstance().Close();
	}

	/// <summary>
	/// Same caption loop as GuideMessage, but in EVENT mode with no name or face set on the window.
	/// After Close it also waits until the window reports IsClose.
	/// </summary>
	protected IEnumerator GuideMessageEvent(String name, List<string> msg) {
		bool next = false;

		if (cmnUIMessageWindow.GetInstance() == null) {
			Debug.Log("cmnUIMessageWindow.GetInstance() == null");
		}

		// cmnUIMessageWindow.GetInstance()で開く
		cmnUIMessageWindow.GetInstance().Open(delegate { next = true; });
		cmnUIMessageWindow.GetInstance().SetMode(cmnUIMessageWindow.eMode.EVENT);	// モードを設定
		cmnUIMessageWindow.GetInstance().SetTapIcon(true);

		foreach (string i in msg) {
			cmnUIMessageWindow.GetInstance().SetCaption(i);

			while (!next) {
				yield return null;
			}

			next = false;
		}

		while (!cmnUIMessageWindow.GetInstance().IsIdle()){
			yield return null;
		}

		cmnUIMessageWindow.GetInstance().Close();

		while (!cmnUIMessageWindow.GetInstance().IsClose()) {
			yield return null;
		}
	}

	/// <summary>
	/// Opens one modal OK dialog per string. It goes through cmnUIDialogCtrl but polls cmnUIDialog
	/// until the result is no longer NONE.
	/// </summary>
	protected IEnumerator GuideDialog(List<string> msg) {
		// debug素材(Prefab)使用中
		foreach (string i in msg) {
			cmnUIDialogCtrl.GetInstance().OpenModalDialog(cmnUIDialog.eTYPE.OK, i, false);

			while (cmnUIDialog.GetInstance().GetResult() == cmnUIDialog.eRESULT.NONE) {
				yield return null;
			}
		}
	}

	/// <summary>
	/// Looks up a guide row and dispatches on its type. ARAHAWI and GUIDE show the range of message
	/// ids through the two message coroutines, and PAGE opens the tutorial window. TARGET opens a
	/// non-modal objective window and waits only until it is idle, so the window stays open.
	/// SetTouchPointLimit or SetTouchIcon with bClose can close it later. Any other type does
	/// nothing.
	/// </summary>
	protected IEnumerator Guide(int guide_id) {
		if (guide_id == Table.eTutorialGuideTable.NULL) {
			yield break;
		}

		var gp = bsSingleton<gdTableHolder>.Instance.TutorialGuide.Item(guide_id);

		if (gp.m_type == Table.eTutorialGuideTable_Type.ARAHAWI) {
			yield return StartCoroutine(GuideMessage(dunUtil.GetDlString(gp.m_titleId), MakeStringList(gp.m_msgStartId, gp.m_msgEndId)));
		} else if (gp.m_type == Table.eTutorialGuideTable_Type.GUIDE) {
			yield return StartCoroutine(GuideMessageEvent(dunUtil.GetDlString(gp.m_titleId), MakeStringList(gp.m_msgStartId, gp.m_msgEndId)));
		} else if (gp.m_type == Table.eTutorialGuideTable_Type.PAGE) {
			yield return StartCoroutine( SetTutorialWindow(gp.m_pagePtId) );
		} else if (gp.m_type == Table.eTutorialGuideTable_Type.TARGET) {
			// m_msgPos selects the position: 0 is Default and 1 is Lower. Any other value would
			// index outside this two-entry array.
			cmnUITutorialObjectiveWindow.AlignedY[] align = { cmnUITutorialObjectiveWindow.AlignedY.Default, cmnUITutorialObjectiveWindow.AlignedY.Lower };
			cmnUITutorialObjectiveWindow.GetInstance().OpenObjective(dunUtil.GetDlString(gp.m_titleId), dunUtil.GetDlString(gp.m_msgStartId), false, align[(int)gp.m_msgPos], false);
			while (!cmnUITutorialObjectiveWindow.GetInstance().IsIdle()) {
				yield return null;
			}
		}
	}

	/// <summary>
	/// The id range is inclusive and skips the NULL id. For example, 10 to 12 gives three strings,
	/// and an end below the start gives an empty list.
	/// </summary>
	List<string> MakeStringList(int start_id, int end_id) {
		var ret = new List<string>();

		for(int i = start_id; i <= end_id; i++) {
			if(i == Table.eStringDownloadTable.NULL) continue;
			ret.Add(dunUtil.GetDlString(i));
		}

		return ret;
	}

	// 動く矢印を出す（ガイドのポインティング）
	// (fx, fy, fz): 座標
	// bRipple: ripple表示/矢表示
	protected void SetFinger(bool TF, float fx = 0, float fy = 0, float fz = 0, bool bRipple = true) {
		Cursor.GetInstance().Visible(TF);
		Cursor.GetInstance().Ripple(bRipple);
		if (TF == true) {
			if (bRipple == true)
				Cursor.GetInstance().Shape(Cursor.eSHAPE.FINGER);
			else
				Cursor.GetInstance().Shape(Cursor.eSHAPE.ARROW);

			Cursor.GetInstance().SetPos(fx, fy, fz);
		}
	}

	// 指定の座標に飛ばす
	// vpos: SetFingerで与えるものとは、yz軸の絶対座標が逆になる
	protected void SetFinger(bool TF, Vector3 vpos) {
		// Leaves the shape and ripple state as they were and only shows or hides the cursor and
		// moves it.
		Cursor.GetInstance().Visible(TF);
		if (TF == true) {
			Cursor.GetInstance().SetPos(vpos);
		}
	}

	// 指定の座標に飛ばす
	// vpos: SetFingerで与えるものとは、yz軸の絶対座標が逆になる
	protected void SetFinger(bool TF, bsPoint bspos, bool bRipple = true) {
		Cursor.GetInstance().Visible(TF);
		Cursor.GetInstance().Ripple(bRipple);
		if (TF == true) {
			if (bRipple == true)
				Cursor.GetInstance().Shape(Cursor.eSHAPE.FINGER);
			else
				Cursor.GetInstance().Shape(Cursor.eSHAPE.ARROW);

			// Grid X maps to world x and grid Y to negative z, with y at 0. For example, point
			// (3,5) becomes (3,0,-5).
			Vector3 pos = new Vector3(bspos.X, 0, -bspos.Y);
			Cursor.GetInstance().SetPos(pos);
		}
	}

	/// <summary>
	/// Chooses a party face slot by action type. ARROW takes the first THIEF and ITEM the first
	/// FIGHTER. PRIEST takes the first member with PRIEST_000, and any other type the first with
	/// MAGE_000. If no member matches, slot 0 is used. The cursor is then put at the slot's top or
	/// bottom edge in screen coordinates.
	/// </summary>
	protected void SetFinger(dunUIAction.eType type) {
		gdUserDataParty.PartyInfo Party = bsSingleton<gdUserData>.Instance.Party.ActiveParty;
		gdUserDataCharacter characters = bsSingleton<gdUserData>.Instance.Character;
		float fingerrot = 180;
		int t_slot = 0;
		int type_job = Table.eJobTable.THIEF;
		if (type == dunUIAction.eType.ARROW || type == dunUIAction.eType.ITEM) {
			if (type == dunUIAction.eType.ITEM) {
				type_job = Table.eJobTable.FIGHTER;
				// fingerrot is applied last through SetFingerRot, so it overrides the rotation set
				// by the edge choice below. The final rotation is 0 for ITEM and 180 for all other
				// types.
				fingerrot = 0;
			}
			foreach (dunOpePartyMember player in bsSingleton<dunManager>.Instance.Holder.m_player.Members) {
				if (type_job == characters.Character[Party.CharaId[player.DefPos]].figure.job) {
						t_slot = player.NowPos;
						break;
				}
			}
		} else {
			foreach (dunOpePartyMember player in bsSingleton<dunManager>.Instance.Holder.m_player.Members) {
				UInt64 magic_f = characters.Character[Party.CharaId[player.DefPos]].spell.mage_f;	//習得 mage:bit0=mage000,bit2=mage001...
				UInt64 dummy = (UInt64)(1 << (int)(Table.eSpellTable.MAGE_000 - Table.eSpellTable.MAGE_000));	//MAGE_000
				if (type == dunUIAction.eType.PRIEST) {
					if (cmnUIUtility.IsSpellExist(characters.Character[Party.CharaId[player.DefPos]], Table.eSpellTable.PRIEST_000)) {
						t_slot = player.NowPos;
						break;
					}
				} else {
					if (cmnUIUtility.IsSpellExist(characters.Character[Party.CharaId[player.DefPos]], Table.eSpellTable.MAGE_000)) {
						t_slot = player.NowPos;
						break;
					}
				}
			}
		}
		GameObject goslot = cmnInitFaces.GetInstance().GetSlot(t_slot);
		GameObject goCamUI = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D);
		Camera cam = goCamUI.GetComponent<Camera>();
		BoxCollider col = goslot.GetComponent<BoxCollider>();
		//生成座標にオブジェクトを表示
		//2Dメニューだけオブジェクトがカメラに向いてない
		GameObject go = new GameObject("goCT");
		// A temporary child at the slot's origin gives the slot's world position. It is then moved
		// half the collider height up or down to reach the chosen edge.
		go.transform.parent = goslot.transform;
		go.transform.localScale = Vector3.one;
		go.transform.localPosition = Vector3.zero;
		Vector3 vp = cam.WorldToViewportPoint(go.transform.position);	//ビューポート座標
		// Viewport x runs from 0 at the left of the camera to 1 at the right. A slot beyond 0.75
		// gets the finger below it, and any other slot gets it above.
		if (0.75 < vp.x) {  //`is 2 Down line
			cmnUITutorialFinger.GetInstance().SetRot(180);
			go.transform.localPosition = new Vector3(0, -col.size.y / 2, 0);
		} else {            //`is 2 Up line
			cmnUITutorialFinger.GetInstance().SetRot(0);
			go.transform.localPosition = new Vector3(0, +col.size.y / 2, 0);
		}
		Vector3 vpos = cam.WorldToScreenPoint(go.transform.position);    //スクリーン座標
		cmnUITutorialFinger.GetInstance().SetPos(vpos.x, vpos.y, vpos.z);
		cmnUITutorialFinger.GetInstance().Visible(true);
		cmnUITutorialFinger.GetInstance().Shape(cmnUITutorialFinger.eSHAPE.FINGER);
		// Detached first because Destroy takes effect only at the end of the frame.
		go.transform.parent = null;
		GameObject.Destroy(go);
		SetFingerRot(fingerrot);
	}

	protected void SetFingerRot(float rot) {
		cmnUITutorialFinger.GetInstance().SetRot(rot);
	}

	protected bool IsFingerclose() {
		return cmnUITutorialFinger.GetInstance().IsClose();
	}

	/// <summary>
	/// Opens a modal objective window and waits until it reports IsClose. This coroutine never
	/// closes the window itself.
	/// </summary>
	protected IEnumerator SetObjWindow(string str0, string str1, cmnUITutorialObjectiveWindow.AlignedY align, bool bg = false) {
		bool bModaldialog = true;
		cmnUITutorialObjectiveWindow.GetInstance().OpenObjective(str0, str1, bg, align, bModaldialog);
		while (!cmnUITutorialObjectiveWindow.GetInstance().IsClose()) {
			yield return null;
		}
	}

	//タイトルとボディキャプションを繰り返し設定
	protected IEnumerator SetObjWindow(string title, List<string> msg, cmnUITutorialObjectiveWindow.AlignedY align) {
		bool is_first = true;
		bool next = false;

		foreach (string i in msg) {
			if (is_first == true) {
				bool bModaldialog = true;
				cmnUITutorialObjectiveWindow.GetInstance().OpenObjective(title, i, false, align, bModaldialog);
				cmnUITutorialObjectiveWindow.GetInstance().SetCallback(delegate { next = true; });
				is_first = false;
			} else {
				cmnUITutorialObjectiveWindow.GetInstance().SetText(i);
			}

			while (!next) {
				yield return null;
			}

			next = false;
		}

		while (!cmnUITutorialObjectiveWindow.GetInstance().IsIdle()) {
			yield return null;
		}

		cmnUITutorialObjectiveWindow.GetInstance().CloseObjectieve();
		while (!cmnUITutorialObjectiveWindow.GetInstance().IsClose()) {
			yield return null;
		}
		Debug.Log("out");
	}

	/// <summary>
	/// Opens the explanation page with this id and waits until the tutorial window reports closed.
	/// </summary>
	protected IEnumerator SetTutorialWindow(int id) {
		Tutorial.GetInstance().OpenExplanation(id);
		while (!cmnUITutorialWindow.GetInstance().IsClose()) {
			yield return null;
		}
	}

	/// <summary>
	/// Builds the guide NPC from the figure row named by the EV_NPC reference id and copies its
	/// stats. Age is turned into days, so an age of 20 gives 7300. The NPC is placed at point,
	/// registered on its grid cell and turned to face the neighbour in dir. With the default LEFT
	/// it faces (X-1, Y).
	/// </summary>
	protected void CreateAraHawi(bsPoint point, DIRCHAR dir = DIRCHAR.DIR_LEFT) {
		var api = bsSingleton<gdTableHolder>.Instance.TutorialRefId.Item(Table.eTutorialRefIdTable.EV_NPC).m_figureId;
		var fig = bsSingleton<gdTableHolder>.Instance.Figure.Item(api);

		gdCharacter araha = new gdCharacter();
		araha.name = fig.m_name;
		araha.id = 0;
		araha.potential.personality = fig.m_personality;
		araha.potential.level = 1;
		araha.potential.hp = fig.m_hp;
		araha.potential.hp_max = fig.m_hp;
		araha.potential.str = fig.m_strength;
		araha.potential.itl = fig.m_iq;
		araha.potential.pie = fig.m_piety;
		araha.potential.vit = fig.m_vitality;
		araha.potential.agi = fig.m_agility;
		araha.potential.luc = fig.m_luck;
		araha.potential.exp = fig.m_exp;
		araha.potential.aexp = 0;
		araha.potential.skill = fig.m_skill;
		araha.potential.attr = 0;
		araha.potential.status = 0;
		araha.potential.defeat = 0;
		araha.potential.dead = 0;
		araha.potential.day_old = fig.m_age*365;

		araha.equip.info=CreateTutorialCharacterEquio(fig);
		araha.figure.race = fig.m_race;
		araha.figure.sex = fig.m_sex;
		araha.figure.job = fig.m_job;
		araha.figure.face = fig.m_face;
		araha.figure.pose = fig.m_pose;
		araha.figure.rarity = fig.m_rarity;
		araha.figure.monster_id = -1;
		araha.figure.rarity_up_id = 0;
		araha.figure.condition_flag = 0;
		araha.spell.mage_f = 0;
		araha.spell.pri_f = 0;
		araha.spell.spe_f = 0;
		araha.spell.mage_fa = null;
		araha.spell.pri_fa = null;
		araha.spell.spe_fa = null;
		// Each chained assignment makes the max and current arrays the same nine-entry instance.
		araha.spell.mage_max = araha.spell.mage = new sbyte[9];
		araha.spell.pri_max = araha.spell.pri = new sbyte[9];
		araha.spell.spe_max = araha.spell.spe = new sbyte[9];
		// A party holds six slots, and only the first is filled.
		gdCharacter[] chars = new gdCharacter[6] { araha, null, null, null, null, null };
		GameObject go = dunOpePartyFactory.GetProduct<dunOpePartyNpc>(bsSingleton<dunManager>.Instance.SerialGen(), chars);
		AraHawi = go.GetComponent<dunOpePartyNpc>();

		AraHawi.transform.parent = bsSingleton<dunManager>.Instance.Character.transform;
		AraHawi.Point = point;

		AraHawi.Grid.SetParty(AraHawi, GridSimu.VER.MAX);
		AraHawi.ClearEvent();

		int dbx_=0;
		int dby_=0;
		// UP decreases Y and DOWN increases it. LEFT and RIGHT change X the same way.
		switch (dir) {
			case DIRCHAR.DIR_UP:
				dby_ = -1;
				break;
			case DIRCHAR.DIR_DOWN:
				dby_ = 1;
				break;
			case DIRCHAR.DIR_LEFT:
				dbx_ = -1;
				break;
			case DIRCHAR.DIR_RIGHT:
				dbx_ = 1;
				break;
		}
		bsPoint dst = new bsPoint(point.X + dbx_, point.Y + dby_);
		AraHawi.LookAt(dst);
	}

	/// <summary>
	/// Renderers are hidden first, so the NPC vanishes at once. It is then removed from the grid
	/// and told to Leave. AraHawi keeps its reference afterwards.
	/// </summary>
	protected void DestroyAraHawi() {
		Renderer[] renderers = AraHawi.GetComponentsInChildren<Renderer>();
		foreach(Renderer r in renderers) {
			r.enabled = false;
		}

		AraHawi.Grid.SetParty(null, GridSimu.VER.MAX);
		AraHawi.Leave();
	}

	/// <summary>
	/// Grid is read once before and once after Point changes. The party is released from the grid
	/// first and then set again at the new point.
	/// </summary>
	public void MoveAraHawi(bsPoint point) {
		AraHawi.Grid.SetParty(null, GridSimu.VER.MAX);
		AraHawi.Point = point;
		AraHawi.Grid.SetParty(AraHawi, GridSimu.VER.MAX);
	}
	/// <summary>
	/// Slot 0 is the right hand, slot 1 the left hand and slot 2 armor. A hand takes its weapon
	/// when the weapon id is above 0, otherwise its shield when that id is above 0, and otherwise
	/// keeps default values. Armor is always written, even with id 0.
	/// </summary>
	private gdEquipInfo[] CreateTutorialCharacterEquio(Table.MvTable_FigureTable.Param p) {
		gdEquipInfo[] equipinfos=new gdEquipInfo[3];

		//右手：武器優先
		if (p.m_weaponRight > 0) {      // 武器優先
			equipinfos[0].type = bsSingleton<gdTableHolder>.Instance.ConstTable.EQUIP_TYPE_WEAPON;
			equipinfos[0].id = p.m_weaponRight;
		} else if (p.m_shieldRight > 0) {   // シールド
			equipinfos[0].type = bsSingleton<gdTableHolder>.Instance.ConstTable.EQUIP_TYPE_SHIELD;
			equipinfos[0].id = p.m_shieldRight;
		}

		//左手：武器優先
		if (p.m_weaponLeft > 0) {       // 武器優先
			equipinfos[1].type = bsSingleton<gdTableHolder>.Instance.ConstTable.EQUIP_TYPE_WEAPON;
			equipinfos[1].id = p.m_weaponLeft;
		} else if (p.m_shieldLeft > 0) {    // シールド
			equipinfos[1].type = bsSingleton<gdTableHolder>.Instance.ConstTable.EQUIP_TYPE_SHIELD;
			equipinfos[1].id = p.m_shieldLeft;
		}

		equipinfos[2].type= bsSingleton<gdTableHolder>.Instance.ConstTable.EQUIP_TYPE_ARMOR;
		equipinfos[2].id=p.m_armor;
		return equipinfos;
	}

	// 見るその1
	protected void LookAt(dunOpeParty p0, dunOpeParty p1) {
	}

	/// <summary>
	/// pt_id is passed straight to the spawner, and the result is the spawned object's monster
	/// component.
	/// </summary>
	protected dunOpePartyMonster CreateMonster(bsPoint point, int pt_id) {
		GameObject go = bsSingleton<dunManager>.Instance.Spawn.CreateEnemy(pt_id, point);
		return go.GetComponent<dunOpePartyMonster>();
	}

	// item_id指定
	// filter		0	モンスターidをtableIDに変更したもの未使用
	// index		0	モンスターindex未使用
	// parts_id	-1	未使用
	// summon_percent	0	モンスター召喚時にドロップ確定確率未使用
	// level	-1	未使用
	protected dunOpeObjectItem CreateItem(bsPoint point, int item_id) {
		 GameObject go = bsSingleton<dunManager>.Instance.Spawn.CreateDropItem(item_id, -1, 0, -1, gdUserDataCommon.Item.TYPE.ITEM, point, true);
		return go.GetComponent<dunOpeObjectItem>();
	}

	// TreasureBox ギミックタイプ0x1000
	// item tableID指定
	// level !!Not use(item_level)
	// move_count 宝箱移動回数
	// 宝箱移動回数はCreateTresureBoxで設定済み
	//gimmick_id ギミックマスタ確認用。tableから確認
	//item_idマスタ不要の属性代入用
	protected dunOpeObjectTbox CreateTresureBox(bsPoint point, int gimmick_id, int item_id) {
		GameObject go = bsSingleton<dunManager>.Instance.Spawn.CreateGimmick(gimmick_id, item_id, 0, -1, point);
		return go.GetComponent<dunOpeObjectTbox>();
	}

	//----------------------
	//トラップ生成----------
	//----------------------
	protected dunOpeObjectTrap CreateTrap(bsPoint point, int gimmick_id) {
		// Uses the same gimmick spawn as CreateTresureBox, with 0 as the item id.
		GameObject go = bsSingleton<dunManager>.Instance.Spawn.CreateGimmick(gimmick_id, 0, 0, -1, point);     
		return go.GetComponent<dunOpeObjectTrap>();
	}

	protected void OpenPicture(int res_id) {
	}

	/// <summary>
	/// OpenPicture does nothing and this always returns true, so any wait on it ends at once.
	/// </summary>
	protected bool IsClosedPicture() {
		return true;
	}

	//アラハウィオープニング ガイドから台詞表示
	protected IEnumerator OpeningAraHawiTalk(int guideid) {
		yield return StartCoroutine(Guide(guideid));

		if (bsSingleton<dunManager>.Instance.CamCtrl.IsNewCamera) {
			bsSingleton<dunManager>.Instance.CamCtrl.Type = dunCamCtrl.TYPE.NORMAL;
			bsSingleton<dunManager>.Instance.CamCtrl.Target = bsSingleton<dunManager>.Instance.Holder.m_player.gameObject;
			bsSingleton<dunManager>.Instance.CamCtrl.Target2 = null;
			bsSingleton<dunManager>.Instance.CamCtrl.Interporate = dunCamCtrl.INTERPORATE.NORMAL;
			bsSingleton<dunManager>.Instance.CamCtrl.Rotation = dunCamCtrl.ROTATION.NONE;
			bsSingleton<dunManager>.Instance.CamCtrl.Angle = dunCamCtrl.ANGLE.NORMAL;
			bsSingleton<dunManager>.Instance.CamCtrl.Zoom = dunCamCtrl.ZOOM.NORMAL;
		}
		bsSingleton<bsFadeManager>.Instance.Play(false);
		while(!bsSingleton<bsFadeManager>.Instance.IsFinish()) yield return null;
		DestroyAraHawi();
		bsSingleton<bsFadeManager>.Instance.Play(true);
	}

	/// <summary>
	/// Suitable as a Command condition. On the call that finds the player at pos, it also cancels
	/// movement, disables operation and sets UICamera.enableInputRestrict. While the player is
	/// elsewhere it has no side effects.
	/// </summary>
	protected bool ConditionMoveAction(bsPoint pos) {
		dunOpePartyPlayer player = bsSingleton<dunManager>.Instance.Holder.m_player;
		if (player.Point == pos) {
			PlayerMoveCancel();
			UICamera.enableInputRestrict = true;  //全開放
			return true;
		}
		return false;
	}

	protected void PlayerMoveCancel() {
		dunOpePartyPlayer player= bsSingleton<dunManager>.Instance.Holder.m_player;
		bsSingleton<dunManager>.Instance.InputAdapter.SetFastMoveCancel();
		bsSingleton<dunManager>.Instance.InputAdapter.OperationDisable = true;
		if (player.InputEvent != null)
			player.InputEvent = null;
	}

	//指定のポイントまでのタッチのみ有効の状態にする
	//使用例：LTurnStart.condition = GetProg() == 0;
	protected IEnumerator SetTouchPointLimit(bsPoint pos, dunInputAdapter.UseElement.TYPE type, EventId eventid,bool bClose = false) {
		// 置物のタッチイベントを取得出来るようにする
		bsSingleton<dunManager>.Instance.InputTouch.IsEnable = true;
		// 移動操作だけ禁止
		bsSingleton<dunManager>.Instance.InputAdapter.OperationDisable = false;
		dunOpePartyPlayer player = bsSingleton<dunManager>.Instance.Holder.m_player;
		long lCnt = 0;

		while (true) {
			if ((player.ActionEvent != null) && (player.ActionEvent.EventId == eventid)) {
				// 操作禁止
				bsSingleton<dunManager>.Instance.InputAdapter.OperationDisable = true;
				SetFinger(false);
				while (!IsFingerclose())
					yield return null;

				if (bClose) {
					cmnUITutorialObjectiveWindow.GetInstance().CloseObjectieve();
					while (!cmnUITutorialObjectiveWindow.GetInstance().IsClose()) {
						yield return null;
					}
				}
				break;
			}
			lCnt++;
			yield return null;
		}
		bsSingleton<dunManager>.Instance.InputAdapter.OperationDisable = true;
	}

	/// <summary>
	/// Waits for any slide in progress. If the face panel is out, it shows it and waits for that
	/// movement to end too.
	/// </summary>
	protected IEnumerator SetFaceIconVisible() {
		GameObject go = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D + "/dungeon_menu");
		dunUIFaceManager face = go.GetComponent<dunUIFaceManager>();

		while (face.IsMove()) {
			yield return null;
		}

		if (face.IsOut()) {
			face.SetVisible(true);
			while (face.IsMove()) {
				yield return null;
			}
		}
	}

	/// <summary>
	/// Disables operation, shows the action button for type and waits for the matching event. With
	/// bClose it closes the objective window. It then waits until ActionEvent is null again, so the
	/// caller resumes only after the action has been handled.
	/// </summary>
	protected IEnumerator SetTouchIcon(dunUIAction.eType type, EventId eventid,bool bClose = false) {
		bsSingleton<dunManager>.Instance.InputAdapter.OperationDisable = true;
		TutorialDisableIcon = false;
		dunUIAction.GetInstance().SetAction(type);

		dunOpePartyPlayer player = bsSingleton<dunManager>.Instance.Holder.m_player;

		while (true) {
			if ((player.ActionEvent != null) && (player.ActionEvent.EventId == eventid)) break;
			yield return null;
		}

		if (bClose) {
			cmnUITutorialObjectiveWindow.GetInstance().CloseObjectieve();
			while (!cmnUITutorialObjectiveWindow.GetInstance().IsClose()) {
				yield return null;
			}
		}

		while (true) {
			if (player.ActionEvent == null) break;
			yield return null;
		}
	}

	/// <summary>
	/// The NPC faces down, and the player turns toward the NPC's cell.
	/// </summary>
	protected void InitExitFloor(bsPoint pos) {
		CreateAraHawi(pos, DIRCHAR.DIR_DOWN);

		dunOpePartyPlayer player = bsSingleton<dunManager>.Instance.Holder.m_player;

		player.LookAt(pos);
	}

	/// <summary>
	/// Needs AraHawi to exist, because the new camera path zooms between it and the player. After
	/// the guide it restores the normal camera and clears the floor forward.
	/// </summary>
	protected IEnumerator ExecExitFloor(int guideid) {
		if (bsSingleton<dunManager>.Instance.CamCtrl.IsNewCamera) {
			yield return new WaitForSeconds(0.5f);
			bsSingleton<dunManager>.Instance.CamCtrl.Type = dunCamCtrl.TYPE.ZOOM;
			bsSingleton<dunManager>.Instance.CamCtrl.Target = AraHawi.gameObject;
			bsSingleton<dunManager>.Instance.CamCtrl.Target2 = bsSingleton<dunManager>.Instance.Holder.m_player.gameObject;
			bsSingleton<dunManager>.Instance.CamCtrl.Interporate = dunCamCtrl.INTERPORATE.SLOW;
			bsSingleton<dunManager>.Instance.CamCtrl.Rotation = dunCamCtrl.ROTATION.SLOW;
			bsSingleton<dunManager>.Instance.CamCtrl.Angle = dunCamCtrl.ANGLE.LOW;
			bsSingleton<dunManager>.Instance.CamCtrl.Zoom = dunCamCtrl.ZOOM.LEVEL1;
		}

		yield return StartCoroutine(Guide(guideid));

		if (bsSingleton<dunManager>.Instance.CamCtrl.IsNewCamera) {
			bsSingleton<dunManager>.Instance.CamCtrl.Type = dunCamCtrl.TYPE.NORMAL;
			bsSingleton<dunManager>.Instance.CamCtrl.Target = bsSingleton<dunManager>.Instance.Holder.m_player.gameObject;
			bsSingleton<dunManager>.Instance.CamCtrl.Target2 = null;
			bsSingleton<dunManager>.Instance.CamCtrl.Interporate = dunCamCtrl.INTERPORATE.NORMAL;
			bsSingleton<dunManager>.Instance.CamCtrl.Rotation = dunCamCtrl.ROTATION.NONE;
			bsSingleton<dunManager>.Instance.CamCtrl.Angle = dunCamCtrl.ANGLE.NORMAL;
			bsSingleton<dunManager>.Instance.CamCtrl.Zoom = dunCamCtrl.ZOOM.NORMAL;
		}

		// シーンを終了
		bsSingleton<dunManager>.Instance.MapManager.FloorClear(dunMapManager.STAIR_TYPE.FORWARD);
	}

	/// <summary>
	/// Plans an A* path to target and gives the monster one move event. When a plan is found and
	/// the monster can step to index 1 of it, the event moves there; otherwise the monster stays in
	/// place. It returns whether a step was taken. If the flag from GetPlan is false, the plan is
	/// not indexed.
	/// </summary>
	protected bool SetMonsterThink_Move(dunOpePartyMonster monster, bsPoint target) {
		if (monster.Point != target) {
			dunMapSimulator sim = bsSingleton<dunManager>.Instance.MapManager.Simulator;
			dunAStar astar = bsSingleton<dunManager>.Instance.MapManager.AStar;
			bool dummy = false;

			bsPoint[] points = astar.GetPlan(monster.Point, target, null, (sp, dp) => {
				return sim.IsObstacle(sp, dp, x => {
					// The target cell is never an obstacle. Any other cell blocks when it is a
					// stairs cell, holds a party that cannot overlap, or holds an object that
					// cannot overlap an enemy.
					return target != x.Grid.GetPoint() ?
						(x.Grid.GetType() == GRID_TYPE.STAIRS_D || x.Grid.GetType() == GRID_TYPE.STAIRS_U) ? true :
						x.Party != null && !x.Party.IsOverlapParty() ? true :
						x.Object != null && !x.Object.IsOverlapEnemy() : false;
				});
			}, ref dummy);

			bool t_move = dummy && monster.IsMove(points[1]);
			dunEventActMove prot = new dunEventActMove();
			prot.EventId = EventId.ACT_MOVE;
			prot.Serial = monster.Serial;
			prot.Point = t_move ? points[1] : monster.Point;
			monster.ActionEvent = prot;

			return t_move;
		} else {
			dunEventActMove prot = new dunEventActMove();
			prot.EventId = EventId.ACT_MOVE;
			prot.Serial = monster.Serial;
			prot.Point = monster.Point;
			monster.ActionEvent = prot;
			return true;
		}
	}

	/// <summary>
	/// Returns false without setting an event when no party is at dst_point. Otherwise both zone
	/// arguments are turned into member indices on their own parties.
	/// </summary>
	protected bool SetMonsterThink_Spell(dunOpePartyMonster monster, int spellId, int src_zone, bsPoint dst_point, int dst_zone) {
		dunOpeParty p = bsSingleton<dunManager>.Instance.MapManager.Simulator.GetGrid(dst_point).Party;
		if (p == null) {
			return false;
		}

		dunEventActSpell prot = new dunEventActSpell();
		prot.EventId = EventId.ACT_SPELL;
		prot.Serial = monster.Serial;
		prot.Point = dst_point;
		prot.SpellId = spellId;
		prot.TargetIndex = p.GetZoneMemberIndex(dst_zone);
		prot.Index = monster.GetZoneMemberIndex(src_zone);
		monster.ActionEvent = prot;

		return true;

	}
}
