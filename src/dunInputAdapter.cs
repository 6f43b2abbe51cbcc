/*
 * Turns player taps and holds on the dungeon map into input events for the player party: moves,
 * straight dashes, turns, physical and long-range attacks, pickups, and item or spell uses. Simple
 * actions write an event straight to the player's InputEvent, or to InputEventSenko while an
 * action is still running. Items, spells and arrows that need a target take two steps. SetItemUse,
 * SetItemThrow, SetSpell or SetArrow store the choice in element and Range and switch touch input
 * to RANGE mode; a later SelectPoint call rebuilds the sequence data for that choice and builds
 * the event from the tapped cell. Dir and HoldStTime carry state between SetMove calls, so holding
 * one direction long enough starts a straight dash.
 */
using UnityEngine;
using System.Collections.Generic;
using Table;
using TBL = Table;

public class dunInputAdapter
{
	/// <summary>
	/// The pending choice made by SetElement, PhysicParty or SetTouchPointLimit. SelectPoint reads
	/// its type, id, operator, target and slot when the target cell is tapped, so it must be filled
	/// before that call.
	/// </summary>
	public UseElement element;
	
	/// <summary>
	/// Select starts empty. element and Range are created once here and reused for every later
	/// choice, so each setter overwrites only the fields it needs.
	/// </summary>
	public dunInputAdapter()
	{
		Select = null;
		element = new UseElement();
		Range = new RangeInput();
	}

	public class UseElement
	{
		public TYPE type;
		public int id;
		public int @operator;
		public int target;
		public int slot;
		public DIR dir;

		/// <summary>
		/// ENEMY, SELF, OBJECT and MOVE make SelectPoint dispatch to PhysicParty, SelectObject or
		/// SetMove; every other value goes down the sequence-based path.
		/// </summary>
		public enum TYPE
		{
			SPELL,
			ITEM_USE,
			ITEM_THROW,
			ARROW,
			LONGRANGE,
			ENEMY,
			SELF,
			OBJECT,
			MOVE,
			MAX,
		};
	}

	/// <summary>
	/// Describes the selectable area while a target is chosen. point is the origin, either the
	/// player's cell or a single allowed cell; length is how many cells SelectPoint walks along a
	/// straight line; range holds the sequence's m_firingRange or 1.
	/// </summary>
	public class RangeInput
	{
		public int length;
		public int range;
		public bsPoint point;
		public dunInputRange.TYPE type;
	}

	/// <summary>
	/// Eight directions in clockwise order after NULL. In map cells U is Y-1, D is Y+1, R is X+1
	/// and L is X-1, as the step table in SetMove shows.
	/// </summary>
	public enum DIR
	{
		NULL,
		U,
		RU,
		R,
		RD,
		D,
		LD,
		L,
		LU
	};

	/// <summary>
	/// Direction recorded when the current touch started or when its drag direction last changed;
	/// SetMove compares each new drag direction with it.
	/// </summary>
	private DIR Dir{get;set;}
	/// <summary>
	/// Maps an angle from Mathf.Atan2(x, z), measured from world +z toward +x, into eight sectors
	/// of PI/4, each centred on one direction. For example PI/2, pointing along +x, fails the 3PI/8
	/// test and passes 5PI/8, giving R; -PI/2 gives L; anything beyond plus or minus 7PI/8 falls to
	/// D from both ends.
	/// </summary>
	private DIR RadToDir(float rad)
	{
		if(rad < -(float)Mathf.PI*7.0f/8.0f) return DIR.D;
		if(rad < -(float)Mathf.PI*5.0f/8.0f) return DIR.LD;
		if(rad < -(float)Mathf.PI*3.0f/8.0f) return DIR.L;
		if(rad < -(float)Mathf.PI*1.0f/8.0f) return DIR.LU;
		
		// Angles between -PI/8 and PI/8, straight along +z, count as U.
		if(rad < +(float)Mathf.PI*1.0f/8.0f) return DIR.U;
		if(rad < +(float)Mathf.PI*3.0f/8.0f) return DIR.RU;
		if(rad < +(float)Mathf.PI*5.0f/8.0f) return DIR.R;
		if(rad < +(float)Mathf.PI*7.0f/8.0f) return DIR.RD;
		
		return DIR.D;
	}

	/// <summary>
	/// Time.time at which the current direction began to be held; reset whenever a touch starts or
	/// the drag direction changes.
	/// </summary>
	private float HoldStTime{get;set;}
	public GameObject Select{get;set;}
	public UseElement.TYPE ElementType{get{return element.type;}}
	public RangeInput Range{get;private set;}
	/// <summary>
	/// When true, IsOperation fails and the move, turn, straight, attack, object and party
	/// selection entry points return without doing anything.
	/// </summary>
	public bool OperationDisable{get;set;}

	/// <summary>
	/// The finalizer only drops the reference to the selected object.
	/// </summary>
	~dunInputAdapter()
	{
		Select = null;
	}

	/// <summary>
	/// Called with is_first true when a touch begins (and from SelectPoint for MOVE) and with false
	/// while it is held. A new touch resets the hold timer and records the direction. A touch held
	/// in the same direction for longer than Param.StraightTime becomes a straight dash through
	/// SetStraight. Otherwise, when go maps to a grid cell, the player's InputEvent becomes a
	/// NORMAL INP_MOVE to that cell, replacing any earlier input.
	/// </summary>
	public void SetMove(GameObject go, bool is_first)	// 指定マスまで移動
	{
		dunOpePartyPlayer player = bsSingleton<dunManager>.Instance.Holder.m_player;
		if(player == null) return;
		if(IsOperation() == false) return;

		// Select is updated before the remaining checks, so it tracks the touched object even when
		// no event is issued.
		Select = go;

		// While held, an input that is already queued is left alone; only a fresh touch may
		// replace it.
		if(player.InputEvent != null && is_first == false) return;

		// No move input is accepted while the camera is in its MOVE mode.
		if(bsSingleton<dunManager>.Instance.CamCtrl.Type == dunCamCtrl.TYPE.MOVE) return;
		// タッチ中
		if(is_first == false && go != null){
			
			// While dragging, nothing is queued as long as an action is still running.
			if(player.ActionEvent != null) return;
			
			// 直進かの判定
			if(bsSingleton<dunManager>.Instance.Param.IsTapStraight){
				Vector3 posFrom = player.transform.position;
				Vector3 posTo	= go.transform.position;
				Vector3 dir = posTo-posFrom;
				dir.Normalize();
				float rad = Mathf.Atan2(dir.x, dir.z);
				DIR c_dir = RadToDir(rad);
				// Example: with HoldStTime 10.0 and StraightTime 0.5, a dash starts once Time.time
				// passes 10.5 with the drag still in the same sector.
				if(c_dir == this.Dir){
					if(this.HoldStTime + bsSingleton<dunManager>.Instance.Param.StraightTime < Time.time){
						// ここまで移動した場合直進、その際の移動先を求める
						bsPoint end_point = player.Point;
						// Takes the cell next to the player in the held direction; SetStraight
						// then uses its offset as the step to repeat.
						switch(c_dir)
						{
						case dunInputAdapter.DIR.U : end_point.Y--; break;
						case dunInputAdapter.DIR.RU: end_point.X++; end_point.Y--; break;
						case dunInputAdapter.DIR.R : end_point.X++; break;
						case dunInputAdapter.DIR.RD: end_point.X++; end_point.Y++; break;
						case dunInputAdapter.DIR.D : end_point.Y++; break;
						case dunInputAdapter.DIR.LD: end_point.X--; end_point.Y++; break;
						case dunInputAdapter.DIR.L : end_point.X--; break;
						case dunInputAdapter.DIR.LU: end_point.X--; end_point.Y--; break;
						}
						GridSimu grid = bsSingleton<dunManager>.Instance.MapManager.Simulator.GetGrid(end_point);
						if(grid == null){
							Debug.LogError("GridSimu not found(" + end_point.X + "," +end_point.Y + ")\n");
							return;
						}
						// SetStraight queues the FAST move itself, so returning here skips the
						// NORMAL move below.
						SetStraight(grid.Grid.GetObjct());
						return;
					}
				}
				else{
					this.HoldStTime = Time.time;	// 時間をリセット
					this.Dir = c_dir;
				}
			}
		}
		else{
			// A new touch starts the hold timer from now, even if the checks below reject it.
			this.HoldStTime = Time.time;

			bool sts = false;
			if(player.RecvEvent != null)								sts = true;
			// A pending received event or a running non-move action blocks a new touch, but a
			// running ACT_MOVE does not, so a new touch is accepted while the player is walking.
			if(player.ActionEvent != null && player.ActionEvent.EventId != EventId.ACT_MOVE) sts = true;
			if(sts) return;

			// 直進かの判定
			if(bsSingleton<dunManager>.Instance.Param.IsTapStraight){
				Vector3 posFrom = player.transform.position;
				Vector3 posTo	= go.transform.position;
				Vector3 dir = posTo-posFrom;
				dir.Normalize();
				float rad = Mathf.Atan2(dir.x, dir.z);
				// Records the touch direction so later held calls can tell whether it stayed the
				// same.
				this.Dir = RadToDir(rad);
			}
		}
		if(go != null){
			// An object that FindGrid does not map to a cell produces no move.
			IGrid grid = bsSingleton<dunManager>.Instance.MapManager.GetData().FindGrid(go);
			if(grid != null){
				bsPoint point= grid.GetPoint();
				
				// 移動
				dunEventInpMove eve = new dunEventInpMove();
				eve.EventId = EventId.INP_MOVE;
				eve.Serial	= player.Serial;
				eve.Point	= point;
				eve.Type	= dunEventInpMove.TYPE.NORMAL;
				player.InputEvent = eve;
			}
		}
	}

	/// <summary>
	/// Drops the queued input only if it is a FAST move from SetStraight, and clears the turn
	/// updater's fast flag; any other queued input stays.
	/// </summary>
	public void SetFastMoveCancel()
	{
		dunOpePartyPlayer player = bsSingleton<dunManager>.Instance.Holder.m_player;
		dunEventInpMove ive = player.InputEvent as dunEventInpMove;
		if(ive != null){
			if(ive.Type == dunEventInpMove.TYPE.FAST){
				dunEventInpMove eve = null;
				player.InputEvent = eve;

				bsSingleton<dunManager>.Instance.TurnUpdater.IsMoveFast = false;
			}
		}
	}

	/// <summary>
	/// Queues an INP_TURN toward go's cell, which must be one of the eight cells around the player;
	/// the player's own cell and anything farther away are ignored.
	/// </summary>
	public void SetTurn(GameObject go)			// 向き
	{
		dunOpePartyPlayer player = bsSingleton<dunManager>.Instance.Holder.m_player;
		if(player == null) return;
		if(IsOperation() == false) return;

		if(go != null){
			IGrid grid = bsSingleton<dunManager>.Instance.MapManager.GetData().FindGrid(go);
			bsPoint point= grid.GetPoint();
			if(point == player.Point) return;
			bsPoint diff = point-player.Point;
			if(Mathf.Abs(diff.X) > 1 || Mathf.Abs(diff.Y) > 1) return;

			dunEventInpTurn eve = new dunEventInpTurn();
			eve.EventId = EventId.INP_TURN;
			eve.Serial	= player.Serial;
			eve.Point	= point;
			player.InputEvent = eve;
		}
	}

	/// <summary>
	/// Walks from player.NextPoint in steps equal to the offset of go's cell from it until the
	/// simulator reports a WALL, then queues a FAST move to the last open cell. Example: NextPoint
	/// (5,5) and go at (6,5) give step (1,0); with (6,5) and (7,5) open and (8,5) a wall, the
	/// target is (8,5)-(1,0) = (7,5).
	/// </summary>
	public void SetStraight(GameObject go)		// 直進
	{
		dunOpePartyPlayer player = bsSingleton<dunManager>.Instance.Holder.m_player;
		if(player == null) return;
		if(IsOperation() == false) return;

		if(go != null){
			IGrid grid = bsSingleton<dunManager>.Instance.MapManager.GetData().FindGrid(go);
			bsPoint point= grid.GetPoint() - player.NextPoint;
			if(point.X == 0 && point.Y == 0) return;	// 現在地
			bsPoint stop = player.NextPoint;
			bool sts = false;
			// sts becomes true after the first open cell, so a wall directly ahead ends the loop
			// with no event.
			while(true){
				GridSimu grid_sim = bsSingleton<dunManager>.Instance.MapManager.Simulator.GetGrid(stop.X + point.X, stop.Y + point.Y);
				if(grid_sim.Grid.GetType() == GRID_TYPE.WALL){
					if(sts){
						dunEventInpMove eve = new dunEventInpMove();
						eve.EventId = EventId.INP_MOVE;
						eve.Serial	= player.Serial;
						eve.Point	= grid_sim.Grid.GetPoint() - point;
						eve.Type	= dunEventInpMove.TYPE.FAST;
						player.InputEvent = eve;
					}
					break;
				}
				sts = true;
				stop += point;
			}
		}
	}
	
	/// <summary>
	/// Attacks the party on go. An adjacent party the simulator allows to be hit physically, or the
	/// player's own cell, gets an INP_PHYSIC. A distant party, or one that cannot be hit
	/// physically, falls back to a long-range shot through SelectPoint, if no action is running and
	/// the player can fire one.
	/// </summary>
	public void PhysicParty(GameObject go)		// パーティに対して物理攻撃
	{
		dunOpePartyPlayer player = bsSingleton<dunManager>.Instance.Holder.m_player;
		if(player == null) return;
		if(IsOperation() == false) return;

		dunOpeParty party = go.GetComponent<dunOpeParty>();
		if(party){
			bsPoint diff = party.Point - player.Point;
			// The long-range fallback sets a LONGRANGE element with a 10-cell DIRECTION range from
			// the player and passes the party's cell to SelectPoint, which checks the line of fire
			// before queuing anything.
			if(Mathf.Abs(diff.X) > 1 || Mathf.Abs(diff.Y) > 1){	// 距離が遠すぎ
				if(player.ActionEvent == null){
					if(player.IsFireLongRange()){
						element.type = UseElement.TYPE.LONGRANGE;
						element.@operator = -1;
						Range.length = 10;
						Range.range  = 1;
						Range.point = player.Point;
						Range.type = dunInputRange.TYPE.DIRECTION;
						SelectPoint(party.Point);
					}
				}
				return;
			}

			bsPoint point = party.Point;
			// A zero offset means the player's own cell; the attack then goes to the cell in front
			// of that party's Position transform, converted from world space with WorldToChip.
			if(diff.X == 0 && diff.Y == 0){
				Vector3 w_pos = party.Position.transform.position + party.Position.transform.forward;
				point = dunOpeBase.WorldToChip(w_pos);
			}
			else{
				if(bsSingleton<dunManager>.Instance.MapManager.Simulator.IsPhysicAttack(player, party) == false){
					if(player.ActionEvent == null){
						if(player.IsFireLongRange()){
							element.type = UseElement.TYPE.LONGRANGE;
							element.@operator = -1;
							Range.length = 10;
							Range.range  = 1;
							Range.point = player.Point;
							Range.type = dunInputRange.TYPE.DIRECTION;
							SelectPoint(party.Point);
						}
					}
					return;
				}
			}


			// While an action runs, the attack is stored in InputEventSenko as a queued follow-up
			// and the target marker is shown on that cell in ATTACK mode; in the tutorial it is
			// dropped instead.
			if(player.ActionEvent != null){
				if(bsSingleton<dunManager>.Instance.IsTutorial == false){

					dunEventInpPhysic eve = new dunEventInpPhysic();
					eve.EventId = EventId.INP_PHYSIC;
					eve.Serial	= player.Serial;
					eve.Point	= point;
					player.InputEventSenko = eve;
					// ターゲットを設定
					GameObject target = player.GetTargetMarker();
					// With no parent, the localPosition set next is the marker's world position.
					target.transform.parent = null;
					target.transform.localPosition = dunOpeBase.ChipToWorld(eve.Point.X, eve.Point.Y);
					target.transform.localScale = Vector3.one;
					player.TargetMarkerMode = dunOpePartyPlayer.TARGETMARKER_MODE.ATTACK;
					target.SetActive(true);
				}
			}
			else{
				dunEventInpPhysic eve = new dunEventInpPhysic();
				eve.EventId = EventId.INP_PHYSIC;
				eve.Serial	= player.Serial;
				eve.Point	= point;
				player.InputEvent = eve;
			}
		}
	}
	
	/// <summary>
	/// Uses a treasure box or gate next to the player. It only works during the turn updater's
	/// thinking phase with no action, received or input event pending; the object must be within
	/// one cell and report canSelect.
	/// </summary>
	public void SelectObject(GameObject go)		// 宝箱等の仕掛け
	{
		dunOpePartyPlayer player = bsSingleton<dunManager>.Instance.Holder.m_player;
		if(player == null) return;
		if(IsOperation() == false) return;

		if(bsSingleton<dunManager>.Instance.TurnUpdater.IsThinking == false) return;	// 行動中
		if(player.ActionEvent != null || player.RecvEvent != null || player.InputEvent != null) return;

		dunOpeObject obj = go.GetComponent<dunOpeObject>();
		if(obj ){
			bsPoint diff = obj.Point - player.Point;
			if(Mathf.Abs(diff.X) > 1 || Mathf.Abs(diff.Y) > 1) return;	// 距離が遠すぎ

			if(obj.canSelect()){
				// The two tests are independent, so an object answering true to both would open
				// the dialog and also be selected as a gate.
				if(obj.isTresureBox()){
					SelectObjectTresureBox(obj);
				}
				if(obj.isGate()){
					SelectObjectGate(obj);
				}
			}
		}
	}

	/// <summary>
	/// Hands the box to the trap dialog; no input event is queued here.
	/// </summary>
	public void SelectObjectTresureBox(dunOpeObject obj)
	{
		dunUIDialogTrap inst = dunUIDialogTrap.GetInstance();
		inst.Open(obj);
	}

	public void SelectObjectGate(dunOpeObject obj)
	{
		if(obj){
			obj.Select(bsSingleton<dunManager>.Instance.Holder.m_player, 0, 0);
		}
	}
	
	/// <summary>
	/// Queues a PICKUP for an item lying on the player's cell. The event's Serial is the item
	/// object's, not the player's. Nothing happens when there is no item there.
	/// </summary>
	public void PickupObject()						// アイテムの拾得
	{
		dunOpePartyPlayer player = bsSingleton<dunManager>.Instance.Holder.m_player;
		if(player){
			GridSimu grid = bsSingleton<dunManager>.Instance.MapManager.Simulator.GetGrid(player.Point);
			if (grid.Object != null && grid.Object.isItem()) {
				dunEventInpPickup eve = new dunEventInpPickup();
				eve.EventId = EventId.INP_PICKUP;
				eve.Serial = grid.Object.Serial;
				eve.Type = dunEventActPickup.TYPE.PICKUP;
				player.InputEvent = eve;
			}
		}

	}

	/// <summary>
	/// With an item on the player's cell, queues a REPLACE that involves carry slot slot_id; with
	/// none, queues a PLACE for that slot with Serial -1, since no object is involved.
	/// </summary>
	public void ReplaceObject(int slot_id)			// 交換
	{
		dunOpePartyPlayer player = bsSingleton<dunManager>.Instance.Holder.m_player;
		if (player) {
			GridSimu grid = bsSingleton<dunManager>.Instance.MapManager.Simulator.GetGrid(player.Point);
			if (grid.Object != null && grid.Object.isItem()) {
				dunEventInpPickup eve = new dunEventInpPickup();
				eve.EventId = EventId.INP_PICKUP;
				eve.Serial = grid.Object.Serial;
				eve.Type = dunEventActPickup.TYPE.REPLACE;
				eve.Slot = slot_id;
				player.InputEvent = eve;
				Debug.Log("replace");
			} else {
				dunEventInpPickup eve = new dunEventInpPickup();
				eve.EventId = EventId.INP_PICKUP;
				eve.Serial = -1;
				eve.Type = dunEventActPickup.TYPE.PLACE;
				eve.Slot = slot_id;
				player.InputEvent = eve;
				Debug.Log("place");
			}
		}
	}

	/// <summary>
	/// Only records go as Select; no event is queued.
	/// </summary>
	public void SelectParty(GameObject go)
	{
		dunOpePartyPlayer player = bsSingleton<dunManager>.Instance.Holder.m_player;
		if(player == null) return;
		if(IsOperation() == false) return;

		// 仮のセレクト
		this.Select = go;
	}
	/// <summary>
	/// Limits the next range choice to one cell: a POINT range of length 1 at point, with element
	/// type type. SelectPoint then routes ENEMY, SELF, OBJECT or MOVE to the matching handler.
	/// </summary>
	public void SetTouchPointLimit(bsPoint point, UseElement.TYPE type)
	{
		Range.type = dunInputRange.TYPE.POINT;
		Range.point = point;
		Range.length = 1;
		Range.range = 1;
		element.type = type;
		bsSingleton<dunManager>.Instance.InputTouch.RequestMode = dunInputTouch.MODE.RANGE;
	}
	public void SetRangeElementDir(DIR dir)
	{
		element.dir = dir;
	}

	/// <summary>
	/// Looks up the carried item in slot to learn its type, fetches its use sequence and passes it
	/// to SetElement. Returns false when the slot is empty or there is no use sequence, which
	/// GetItemSequence gives for shields and weapons; otherwise returns SetElement's result.
	/// </summary>
	public bool SetItemUse(int itemId, int @operator, int target, int slot)
	{
		gdUserDataCommon.Item.Element e = bsSingleton<gdUserData>.Instance.Common.ItemInfo.m_carry[slot];
		if(null == e)
		{
			Debug.LogError("notfound_item_element");
			return false;
		}

		TBL.MvTable_SequenceTable.Param seq_p = GetItemSequence(itemId, e.m_type, false);
		if(seq_p == null){
			Debug.LogError("seq_p = null");
			return false;
		}

		return SetElement(itemId,@operator,target,seq_p,UseElement.TYPE.ITEM_USE,slot);
	}
	/// <summary>
	/// Like SetItemUse but with the throw sequence, rewritten by ChangeItemThrowTarget so it always
	/// aims STRAIGHT at an enemy. The target is passed as -1 and is chosen later from the tapped
	/// cell in SelectPoint.
	/// </summary>
	public bool SetItemThrow(int itemId, int @operator, int target, int slot)
	{
		gdUserDataCommon.Item.Element e = bsSingleton<gdUserData>.Instance.Common.ItemInfo.m_carry[slot];
		if(null == e)
		{
			Debug.LogError("notfound_item_element");
			return false;
		}
		TBL.MvTable_SequenceTable.Param seq_p = GetItemSequence(itemId, e.m_type, true);
		if(seq_p == null){
			Debug.LogError("seq_p = null");
			return false;
		}
		seq_p = ChangeItemThrowTarget(seq_p);

		return SetElement(itemId,@operator,-1,seq_p,UseElement.TYPE.ITEM_THROW,slot);
	}

	/// <summary>
	/// Rejects the spell while the player has SILENCE or DECLINE status; otherwise looks up its
	/// sequence through the spell table and hands it to SetElement.
	/// </summary>
	public bool SetSpell(int spellId, int @operator, int target)
	{
		dunOpePartyPlayer player = bsSingleton<dunManager>.Instance.Holder.m_player;
		dunOpePartyMember member = player.GetZoneMember(@operator );
		if(player.Apply.IsSts(eStatusTable.SILENCE)){
			return false;
		}
		if(player.Apply.IsSts(eStatusTable.DECLINE)) {
			return false;
		}
		TBL.MvTable_SpellTable.Param s_param = bsSingleton<gdTableHolder>.Instance.Spell.Item(spellId);
		TBL.MvTable_SequenceTable.Param seq_p = bsSingleton<gdTableHolder>.Instance.Sequence.Item(s_param.m_sequenceId);
		
		return	SetElement(spellId,@operator,target,seq_p,UseElement.TYPE.SPELL,-1);
	}
	/// <summary>
	/// Fails when the operator cannot shoot an arrow. Otherwise it calls SetElement with no
	/// sequence, which always sets up a 10-cell DIRECTION range and returns false.
	/// </summary>
	public bool SetArrow(int @operator, int target)
	{
		dunOpePartyPlayer player = bsSingleton<dunManager>.Instance.Holder.m_player;
		if (player.IsShootArrow(@operator) == false) return false;
		dunOpePartyMember member = player.GetZoneMember(@operator);

		return	SetElement(-1,@operator,target,null,UseElement.TYPE.ARROW,-1);
	}

	/// <summary>
	/// Returns true only when the sequence targets the user (SELF, SELF_UNIT or SELF_GROUP); the
	/// item or spell event is then queued at once on the player's cell. For an enemy target it
	/// stores the choice in element and Range, sizes the range from m_length and m_firingRange,
	/// switches touch to RANGE mode and returns false, leaving SelectPoint to finish. Any other
	/// target stores nothing and returns false. In every case the camera goes back to NORMAL.
	/// </summary>
	private bool SetElement(int id, int @operator, int target, TBL.MvTable_SequenceTable.Param seq_p, UseElement.TYPE type, int slot)
	{
		dunOpePartyPlayer player = bsSingleton<dunManager>.Instance.Holder.m_player;
		if(seq_p == null){
			element.type       = type;
			element.id = id;
			element.target     = target;
			element.@operator  = @operator;
			element.slot       = slot;
			Range.length   = 10;
			Range.range    = 1;
			Range.point    = player.Point;
			Range.type     = dunInputRange.TYPE.DIRECTION;
			bsSingleton<dunManager>.Instance.InputTouch.RequestMode = dunInputTouch.MODE.RANGE;
			bsSingleton<dunManager>.Instance.CamCtrl.Type = dunCamCtrl.TYPE.NORMAL;
			return false;
		}
		// ターゲットが自身の場合
		bool auto_sel = false;
		// A thrown item never reaches this branch because ChangeItemThrowTarget has already turned
		// self targets into enemy ones; the else branch therefore serves spells.
		if(seq_p.m_target == TBL.eSequenceTable_Target.SELF		||
		   seq_p.m_target == TBL.eSequenceTable_Target.SELF_UNIT||
		   seq_p.m_target == TBL.eSequenceTable_Target.SELF_GROUP){
			if (type == UseElement.TYPE.ITEM_USE) {
				SetEventItem(id, @operator, target, player.Point, slot, false, player);
			} else {
				SetEventSpell(id, @operator, target, player.Point, player);
			}
			auto_sel = true;
		}
		// ターゲットが敵の場合
		else if(cmnUIUtility.IsSequenceTargetEnemy(seq_p)){
			element.type       = type;
			element.id = id;
			element.target     = target;
			element.@operator  = @operator;
			element.slot       = slot;
			Range.length   = seq_p.m_length;
			Range.range    = seq_p.m_firingRange;
			Range.point    = player.Point;
			Range.type     = dunInputRange.TYPE.DIRECTION;
			// DIRECT sequences use the DIRECTION_EVEMY range type; SelectPoint later rejects a
			// DIRECT tap on a cell with no party.
			if(seq_p.m_pointType == TBL.eSequenceTable_Point.DIRECT){
				Range.type = dunInputRange.TYPE.DIRECTION_EVEMY;
			}
			bsSingleton<dunManager>.Instance.InputTouch.RequestMode = dunInputTouch.MODE.RANGE;
		}
		bsSingleton<dunManager>.Instance.CamCtrl.Type = dunCamCtrl.TYPE.NORMAL;
		return auto_sel;
	}




	/// <summary>
	/// Builds an INP_ITEM event. The operator becomes a zone index in the player party, and the
	/// target becomes a zone index in dst_party, or -1 when dst_party is null.
	/// </summary>
	private void SetEventItem(int id, int @operator, int target, bsPoint point, int slot, bool isthrow, dunOpeParty dst_party)
	{
		dunOpePartyPlayer player = bsSingleton<dunManager>.Instance.Holder.m_player;
		dunEventInpItem eve = new dunEventInpItem();
		eve.EventId = EventId.INP_ITEM;
		eve.ItemId = id;
		eve.OperatorIndex = player.GetZoneMemberIndex(@operator);
		eve.TargetIndex   = dst_party == null ? -1 : dst_party.GetZoneMemberIndex(target);
		eve.Point = point;
		eve.Slot = slot;
		eve.IsThrowMode = isthrow;

		player.InputEvent = eve;

	}
	
	/// <summary>
	/// Same as SetEventItem but for spells, without a slot or a throw flag.
	/// </summary>
	private void SetEventSpell(int id, int @operator, int target, bsPoint point, dunOpeParty dst_party)
	{
		dunOpePartyPlayer player = bsSingleton<dunManager>.Instance.Holder.m_player;
		dunEventInpSpell eve = new dunEventInpSpell();
		eve.EventId   = EventId.INP_SPELL;
		eve.SpellId   = id;
		eve.OperatorIndex = player.GetZoneMemberIndex(@operator);
		eve.TargetIndex   = dst_party == null ? -1 : dst_party.GetZoneMemberIndex(target);
		eve.Point		  = point;
		
		player.InputEvent = eve;
	}

	/// <summary>
	/// Queues an INP_LONGRANGE shot from the operator toward point using the arrow event type; id
	/// and target are not carried.
	/// </summary>
	private void SetEventLongRange(int id, int @operator, int target, bsPoint point)
	{
		dunOpePartyPlayer player = bsSingleton<dunManager>.Instance.Holder.m_player;
		dunEventInpArrow eve = new dunEventInpArrow();
		eve.EventId = EventId.INP_LONGRANGE;
		eve.OperatorIndex = player.GetZoneMemberIndex(@operator);
		eve.Point = point;
		player.InputEvent = eve;
		Debug.Log("SetInputEventLongRange");
	}
	
	/// <summary>
	/// Queues an INP_ARROW toward point; only the operator index and the point are carried.
	/// </summary>
	private void SetEventArrow(int id, int @operator, int target, bsPoint point)
	{
		dunOpePartyPlayer player = bsSingleton<dunManager>.Instance.Holder.m_player;
		dunEventInpArrow eve = new dunEventInpArrow();
		eve.EventId = EventId.INP_ARROW;
		eve.OperatorIndex = player.GetZoneMemberIndex(@operator);
		eve.Point = point;
		player.InputEvent = eve;
		
		Debug.Log("SetInputEventArraw");
	}

	/// <summary>
	/// Completes a range choice on the tapped cell. Simple element types dispatch to PhysicParty,
	/// SelectObject or SetMove when the cell holds the right kind of thing. Other types rebuild the
	/// sequence from element. Only for enemy-targeted sequences does it then find the aim cell and
	/// the first party hit, queue the item, spell, long-range or arrow event, and hide the top bar.
	/// </summary>
	public void SelectPoint(bsPoint point)				// Range指定時
	{
		GridSimu grid = bsSingleton<dunManager>.Instance.MapManager.Simulator.GetGrid(point);
		switch(element.type){
		case UseElement.TYPE.ENEMY:
			// ENEMY only reacts to a monster party on the cell; otherwise the tap is ignored.
			if(grid.Party is dunOpePartyMonster){
				PhysicParty(grid.Party.gameObject);
			}
			return;

		case UseElement.TYPE.SELF:
			if(grid.Party is dunOpePartyPlayer){
				PhysicParty(grid.Party.gameObject);
			}
			return;

		case UseElement.TYPE.OBJECT:
			if(grid.Object is dunOpeObjectTbox){
				SelectObject(grid.Object.gameObject);
			}
			return;

		case UseElement.TYPE.MOVE:
			SetMove(grid.Grid.GetObjct(), true);
			return;

		default:

			dunOpePartyPlayer player = bsSingleton<dunManager>.Instance.Holder.m_player;
			TBL.MvTable_SequenceTable.Param seq_p = null;
			// The sequence is looked up again from element rather than kept from SetElement, so
			// element.id and element.slot must still describe the chosen item or spell.
			if (element.type == UseElement.TYPE.ITEM_USE) {
				gdUserDataCommon.Item.Element e = bsSingleton<gdUserData>.Instance.Common.ItemInfo.m_carry[element.slot];
				seq_p = GetItemSequence(element.id, e.m_type, false);

			} else if (element.type == UseElement.TYPE.ITEM_THROW) {
				gdUserDataCommon.Item.Element e = bsSingleton<gdUserData>.Instance.Common.ItemInfo.m_carry[element.slot];
				seq_p = ChangeItemThrowTarget(GetItemSequence(element.id, e.m_type, true));
			} else if (element.type == UseElement.TYPE.LONGRANGE) {
				// Long-range and arrow shots both start from sequence 0, which ChangeArrowTarget
				// rewrites to a 10-cell STRAIGHT shot at an ENEMY_UNIT.
				seq_p = ChangeArrowTarget(bsSingleton<gdTableHolder>.Instance.Sequence.Item(0));
			} else if (element.type == UseElement.TYPE.ARROW) {
				seq_p = ChangeArrowTarget(bsSingleton<gdTableHolder>.Instance.Sequence.Item(0));
			} else {
				TBL.MvTable_SpellTable.Param s_param = bsSingleton<gdTableHolder>.Instance.Spell.Item(element.id);
				seq_p = bsSingleton<gdTableHolder>.Instance.Sequence.Item(s_param.m_sequenceId);
			}

			// ターゲットが敵の場合 
			if(cmnUIUtility.IsSequenceTargetEnemy(seq_p)){
				// ダイレクトの時何もないところをタップしたら無効
				if(seq_p.m_pointType == TBL.eSequenceTable_Point.DIRECT){
					GridSimu grid_sim = bsSingleton<dunManager>.Instance.MapManager.Simulator.GetGrid(point);
					if(grid_sim.Party == null){
						if(null != dunUITopBar.GetInstance())
						{
							dunUITopBar.GetInstance().Invisible();
						}
						return; 			// 対象無し
					}
				}

				// 範囲を計算
				bsPoint target_pos = point;
				GridSimu corr_pos = null;
				// STRAIGHT walks Range.length cells from the player in the tapped direction, each
				// axis clamped to -1..1, so a tap at offset (3,-1) walks along (1,-1). Example:
				// player (2,2), tap (5,2), length 3: cells (3,2), (4,2) and (5,2) are visited, a
				// party on (4,2) becomes corr_pos, and target_pos ends at (5,2). Walls are not
				// checked here.
				if(seq_p.m_pointType == TBL.eSequenceTable_Point.STRAIGHT){
					target_pos = player.Point;
					bsPoint dir = point - player.Point;
					dir.X = Mathf.Clamp(dir.X, -1, 1);
					dir.Y = Mathf.Clamp(dir.Y, -1, 1);
					for (int idx = 0; idx < Range.length; idx++) {

						GridSimu grid_sim = bsSingleton<dunManager>.Instance.MapManager.Simulator.GetGrid(target_pos + dir);
						if(grid_sim != null && grid_sim.Party != null && corr_pos == null){
							corr_pos = grid_sim;
						}
						// A missing cell leaves target_pos where it was, so later steps test the
						// same cell again.
						if(grid_sim != null){
							target_pos += dir;
						}
					}
				}
				if(seq_p.m_pointType == TBL.eSequenceTable_Point.STRAIGHT_STOP){
					target_pos = player.Point;
					bsPoint dir = point - player.Point;
					dir.X = Mathf.Clamp(dir.X, -1, 1);
					dir.Y = Mathf.Clamp(dir.Y, -1, 1);
					for (int idx = 0; idx < Range.length; idx++) {
						GridSimu grid_sim = bsSingleton<dunManager>.Instance.MapManager.Simulator.GetGrid(target_pos + dir);
						if(grid_sim != null && grid_sim.Party != null && corr_pos == null){
							corr_pos = grid_sim;
						}
						if(grid_sim != null){
							target_pos += dir;
						}
						// STRAIGHT_STOP additionally stops at the tapped square.
						if(grid_sim != null && grid_sim.Grid.GetPoint() == point) break;	// 止点に到達
					}
				}
				// Direct sequences aim at the tapped cell itself, which is also the hit cell when
				// it exists; target_pos keeps the tapped point.
				if(seq_p.m_pointType == TBL.eSequenceTable_Point.DIRECT ||
				   seq_p.m_pointType == TBL.eSequenceTable_Point.DIRECT_MAP){
					GridSimu grid_sim = bsSingleton<dunManager>.Instance.MapManager.Simulator.GetGrid(point);
					if(grid_sim != null){
						corr_pos = grid_sim;
					}
				}
	
				// 物理攻撃は別途で、なおかつマップによるターゲット変更はないと仮定
				if(element.type == UseElement.TYPE.ITEM_USE)
				{
					dunOpeParty dst_party = null;
					if (corr_pos != null && corr_pos.Party != null ) {
						// Only single-unit and line targets pick a victim. dst_party becomes the
						// hit party, and element.target becomes the position of a random living
						// member from GetReactionZone. Other enemy targets, such as whole groups,
						// leave dst_party null, so the event carries target index -1.
						if (seq_p.m_target == eSequenceTable_Target.ENEMY_UNIT ||
							seq_p.m_target == eSequenceTable_Target.ENEMY_LINE_VER ||
							seq_p.m_target == eSequenceTable_Target.ENEMY_LINE_HOR) {
							dst_party = corr_pos.Party;
							if (null != corr_pos) {
								element.target = GetReactionZone(seq_p, corr_pos.Party);
							}
						}
					}
					SetEventItem(element.id, element.@operator, element.target, target_pos, element.slot, false, dst_party);
				}
				else if(element.type == UseElement.TYPE.ITEM_THROW)
				{
					// A thrown item picks its victim party the same way, from the first party
					// found on its straight path.
					dunOpeParty dst_party = null;
					if (seq_p.m_target == eSequenceTable_Target.ENEMY_UNIT ||
						seq_p.m_target == eSequenceTable_Target.ENEMY_LINE_VER ||
						seq_p.m_target == eSequenceTable_Target.ENEMY_LINE_HOR) {
						if (corr_pos != null) {
							dst_party = corr_pos.Party;
							element.target = GetReactionZone(seq_p, corr_pos.Party);
						}
					}
					SetEventItem(element.id, element.@operator, -1, target_pos, element.slot, true, dst_party);
				}else if(element.type == UseElement.TYPE.LONGRANGE)
				{
					// A long-range shot is queued only if a party other than the player stands on
					// the straight line from the player to target_pos before any wall; otherwise
					// the log shows the cannot-fire message.
					bool sts = false;
					List<GridSimu> list = new List<GridSimu>();
					bsSingleton<dunManager>.Instance.MapManager.Simulator.GetGridStraight(ref list, player.Point, target_pos, null);
					foreach(GridSimu grid_l in list){
						if(grid_l.Grid.GetType() == GRID_TYPE.WALL) break;
						if(grid_l.Party != null){
							if(grid_l.Party == player) continue;
							sts = true;
							break;
						}
					}
					if(sts){
						SetEventLongRange(element.id, element.@operator, element.target, target_pos);
					}
					else{
						bsSingleton<dunManager>.Instance.UILog.SetString(dunUtil.GetDlString(eStringDownloadTable.DUNLog_CannotLongRange));
					}
				}else if(element.type == UseElement.TYPE.ARROW)
				{
					// Arrows are queued without checking the line.
					SetEventArrow(element.id, element.@operator, element.target, target_pos);
				}
				else
				{
					// Spells choose their victim the same way items do.
					dunOpeParty dst_party = null;
					if (seq_p.m_target == eSequenceTable_Target.ENEMY_UNIT ||
						seq_p.m_target == eSequenceTable_Target.ENEMY_LINE_VER ||
						seq_p.m_target == eSequenceTable_Target.ENEMY_LINE_HOR) {
						if (corr_pos != null) {
							dst_party = corr_pos.Party;
							element.target = GetReactionZone(seq_p, corr_pos.Party);
						}
					}
					SetEventSpell(element.id, element.@operator, element.target, target_pos, dst_party);
				}
				// The top bar is hidden once an enemy-targeted choice has been handled.
				if(null != dunUITopBar.GetInstance())
				{
					dunUITopBar.GetInstance().Invisible();
				}
			}
			return;
		}
	}
	
	
	
	
	private bool IsOperation()
	{
		return !OperationDisable;
	}

	/// <summary>
	/// Picks a random living member from zone slots 0 to 2 of party and returns that member's
	/// NowPos, not the slot number. Example: with slots 0 and 2 alive, zone_list is [0,2] and
	/// Random.Range(0, 2) picks index 0 or 1. Returns -1 for targets other than ENEMY_UNIT,
	/// ENEMY_LINE_VER or ENEMY_LINE_HOR, or when no member has HP left.
	/// </summary>
	private static int GetReactionZone(TBL.MvTable_SequenceTable.Param p, dunOpeParty party)
	{
		if (p.m_target == eSequenceTable_Target.ENEMY_UNIT ||
		    p.m_target == eSequenceTable_Target.ENEMY_LINE_VER ||
		    p.m_target == eSequenceTable_Target.ENEMY_LINE_HOR) {

			List<int> zone_list = new List<int>();
			for(int idx = 0; idx < 3; idx++)
			{
				dunOpePartyMember m = party.GetZoneMember(idx);
				if(m == null) continue;

				if(m.NowHP == 0) continue;

				zone_list.Add(idx );
			}
			
			if (zone_list.Count > 0) {
				int rnd = zone_list[UnityEngine.Random.Range(0, zone_list.Count)];
				dunOpePartyMember m = party.GetZoneMember(rnd);
				return m.NowPos;
			}
		}
		return -1;
	}

	/// <summary>
	/// Wraps seq_p in a SequenceParamExInput and turns it into a throw. SELF and SELF_UNIT become
	/// ENEMY_UNIT, SELF_GROUP becomes ENEMY_GROUP, and other targets stay. The point type is always
	/// STRAIGHT, and a length of 0 becomes 10 cells.
	/// </summary>
	public static SequenceParamExInput ChangeItemThrowTarget(TBL.MvTable_SequenceTable.Param seq_p)
	{
		SequenceParamExInput _seq_p = new SequenceParamExInput(seq_p);
		if (seq_p.m_target == eSequenceTable_Target.SELF ||
			seq_p.m_target == eSequenceTable_Target.SELF_UNIT) {
			_seq_p.m_target = eSequenceTable_Target.ENEMY_UNIT;
		} else if (seq_p.m_target == eSequenceTable_Target.SELF_GROUP) {
			_seq_p.m_target = eSequenceTable_Target.ENEMY_GROUP;
		}
		_seq_p.m_pointType = eSequenceTable_Point.STRAIGHT;
		if (seq_p.m_length == 0) {
			_seq_p.m_length = 10;	// 適当
		}
		return _seq_p;
	}

	/// <summary>
	/// Forces any sequence into a 10-cell STRAIGHT shot at one enemy unit. The wrapper's other
	/// fields are left as its constructor set them.
	/// </summary>
	public SequenceParamExInput ChangeArrowTarget(TBL.MvTable_SequenceTable.Param seq_p)
	{
		SequenceParamExInput _seq_p = new SequenceParamExInput(seq_p);
		
		_seq_p.m_target = eSequenceTable_Target.ENEMY_UNIT;
		_seq_p.m_pointType = eSequenceTable_Point.STRAIGHT;
		_seq_p.m_length = 10;	// 適当
		return _seq_p;
	}

	/// <summary>
	/// Finds the sequence for an item by its type. Ordinary items have separate use and throw
	/// sequences, while shields and weapons only have a throw sequence, so using them returns null.
	/// Unknown types log an error and also return null.
	/// </summary>
	public static MvTable_SequenceTable.Param GetItemSequence(int item_id, gdUserDataCommon.Item.TYPE type, bool is_throw)
	{
		MvTable_SequenceTable.Param seq_p = null;
		switch(type)
		{
		case gdUserDataCommon.Item.TYPE.ITEM:  ///<通常
		{
			TBL.MvTable_ItemTable.Param item_p = bsSingleton<gdTableHolder>.Instance.Item.Item(item_id);
			if(is_throw){
				seq_p = bsSingleton<gdTableHolder>.Instance.Sequence.Item(item_p.m_throwSeqId);
			}
			else{
				seq_p = bsSingleton<gdTableHolder>.Instance.Sequence.Item(item_p.m_useSeqId);
			}
		}
			break;
		case gdUserDataCommon.Item.TYPE.SHIELD:	///<盾
		{
			TBL.MvTable_ShieldTable.Param shield_p = bsSingleton<gdTableHolder>.Instance.Shield.Item(item_id);
			if(is_throw){
				seq_p = bsSingleton<gdTableHolder>.Instance.Sequence.Item(shield_p.m_throwSequenceId);
			}
		}
			break;
		case gdUserDataCommon.Item.TYPE.WEAPON:///<武器
		{
			TBL.MvTable_WeaponTable.Param weapon_p = bsSingleton<gdTableHolder>.Instance.Weapon.Item(item_id);
			if(is_throw){
				seq_p = bsSingleton<gdTableHolder>.Instance.Sequence.Item(weapon_p.m_throwSeqId);
			}
		}
			break;
		default:
			Debug.LogError("item type iregurer");
			break;
		}
		return seq_p;
	}
}
