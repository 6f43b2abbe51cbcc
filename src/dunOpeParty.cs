/*
 * Runs one dungeon party, a group of member units drawn as figure and pedestal models, through its
 * turns. Action carries out the party's own queued event, such as a move, melee, long range shot,
 * spell, item or arrow, and Reaction handles an event that another party or object aimed at it.
 * Both paths get dunCalc* classes to fill a list of dunCalcCommand and run it through
 * ExecuteCommand, which changes HP, effects, position and stamina and collects (zone, effect,
 * knockback) entries for playback. Routine runs these playback coroutines one sequence at a time
 * through the Busy flag. Routine_Reaction then records deaths and either re-sorts the zone and
 * formation or calls CallbackDefeat. Party and member effect contexts report every change through
 * the CallbackApply overloads, which keep the revs/ants totals, logs, popups and visuals in step.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Linq;
using System.Collections.Generic;

public abstract class dunOpeParty : dunOpeBase
{
	/// <summary>
	/// Count of zone positions scanned by the line queries; positions 0-2 form row 0 and 3-5 row 1
	/// (i / 3), and i % 3 gives the column.
	/// </summary>
	public const int MEMBER_NUMS = 6;

	/// <summary>
	/// Per-party bits set by ExecuteCommand and read by the routines. The RETURN, RETURN_L and FALL
	/// commands assign the whole field rather than OR-ing, so they clear every other bit, including
	/// SLOW and REVEAL.
	/// </summary>
	[Flags]
	public enum STATUS_FLAG
	{
		FALL	= 1 << 0x00,
		SLOW	= 1 << 0x01,
		RETURN	= 1 << 0x02,
		RETURN_L	= 1 << 0x03,
		SPELL_W	= 1 << 0x04,
		REVEAL = 1 << 0x05,

		MASK	= 0xffff,
	}

	/// <summary>
	/// Static, so every party instance shares it. CallbackTurnStart clears it, and Routine sets
	/// MIMESIS the first time a mimic reveal pauses, so the one-second pause happens at most once
	/// until the next turn start, even when several parties reveal.
	/// </summary>
	[Flags]
	enum TURN_DELAY
	{
		MIMESIS = 1<<0
	}
	static TURN_DELAY TurnDelayFlags { get; set; }

	/// <summary>
	/// Reaction stores the kind of hit received last: PHYSIC, ARROW or SPELL. Step-back, item,
	/// gimmick and skill reactions reset it to NULL.
	/// </summary>
	public enum LAST_DAMAGE
	{
		NULL,
		PHYSIC,
		ARROW,
		SPELL,

		MAX,
	};

	/// <summary>
	/// Pairs a member's figure with its pedestal; Models keys these by the member's index in
	/// Members, the same index that Zone.Key returns.
	/// </summary>
	public sealed class Model
	{
		public Model( dunUnitFigure figure, dunUnitPedestal pedestal )
		{
			Figure = figure;
			Pedestal = pedestal;
		}

		public dunUnitFigure Figure { get; private set; }
		public dunUnitPedestal Pedestal { get; private set; }
	}

	public event DunPartyOnHPChange		EventOnHPChange;
	public event DunPartyOnPopupTextRev	EventOnPopupTextRev;
	public event DunPartyOnPopupTextAnt	EventOnPopupTextAnt;
	public event DunPartyOnPopupTextSts	EventOnPopupTextSts;
	public event DunPartyOnPopupTextStm	EventOnPopupTextStm;
	public event DunPartyOnPopupTextStmMax	EventOnPopupTextStmMax;
	public event DunPartyOnPopupTextStole EventOnPopupTextStole;

	/// <summary>
	/// Member index is the shared key: Models, TurnDeadIndexs and Zone.Key all refer to members by
	/// their position in this list.
	/// </summary>
	public List<dunOpePartyMember> Members { get; protected set; }
	public Dictionary<int,Model> Models { get; protected set; } // ある程度抽象化

	// partyID
	public int PartyId { get; protected set; }
	/// <summary>
	/// Set by the TELEPORT command; Routine_Reaction commits NextPoint, waits 1.5 seconds and then
	/// clears it.
	/// </summary>
	bool IsTeleport { get; set; }

	public bool IsBoss { get; set; }

	// 盗んだフラグ
	public bool IsStole { get; set; }


	// ﾓﾝｽﾀｰからすると親になっているﾊﾟｰﾃｨ、ﾊﾟｰﾃｨなので子になっているﾓﾝｽﾀｰ
	public GameObject Position { get; private set; }

	GameObject frame;
	/// <summary>
	/// Returns null while the party has MIMESIS, so callers such as the defeat handling in
	/// Routine_Reaction leave the frame alone; code that must reach the frame in that state uses
	/// the field.
	/// </summary>
	public GameObject Frame
	{
		get{
			if( Apply.IsSts(Table.eStatusTable.MIMESIS) )	return null;
			return frame;
		}
		private set{ frame = value; }
	}

	/// <summary>
	/// revs holds a running total per party-level revision type, offset from PARTY_F, so type
	/// PARTY_F + 2 reads revs[2]. The array has eight slots, which covers the eight types starting
	/// at PARTY_F. CallbackApply adds to or subtracts from these totals.
	/// </summary>
	public int GetRev( dunOpePartyApplyRev.TYPE type )
	{
		if( type == dunOpePartyApplyRev.TYPE.NULL )	return 0;
		return revs[(int)type - (int)dunOpePartyApplyRev.TYPE.PARTY_F];
	}

	/// <summary>
	/// Same scheme as GetRev for the seven anti types counted from SP, read from ants.
	/// </summary>
	public int GetAnt( dunOpePartyApplyAnt.TYPE type )
	{
		if( type == dunOpePartyApplyAnt.TYPE.NULL )	return 0;
		return ants[(int)type - (int)dunOpePartyApplyAnt.TYPE.SP];
	}

	/// <summary>
	/// Party-wide effect context; Awake builds it with the three CallbackApply overloads, so every
	/// rev, ant or status appended or removed here reports back to this class.
	/// </summary>
	public dunOpePartyApplyContext Apply { get; private set; }
	public STATUS_FLAG StatusFlag { get; set; }

	public dunEvent LastRecvEvent { get; private set; }

	/// <summary>
	/// Tween is true while a bsTweenMove or bsTweenRotate runs and is cleared by that tween's
	/// completion callback; Busy is held by Routine for a whole sequence. IsPlayingAction reports
	/// either one.
	/// </summary>
	bool Tween { get; set; }
	bool Busy { get; set; }
	public LAST_DAMAGE LastDamage { get; set; } // 複数キャラを対象にした時、最初のダメージだけ分割する等に使う
	public List<int> TurnDeadIndexs { get; set; } // 死んだキャラをため込んでいく、このターン最後に OnDead をコールする

	
	/// <summary>
	/// Maps zone positions to member indices (Key) and member indices to positions (Index);
	/// SetFormation rebuilds it, and Shift re-sorts it after deaths.
	/// </summary>
	protected dunOpePartyZone Zone = new dunOpePartyZone();

	bool warp_move;
	/// <summary>
	/// Setting true hides the party and locks the renderer list; setting false shows it again.
	/// Routine_Reaction turns it off after a warp unless a RETURN or RETURN_L bit is set.
	/// </summary>
	public bool WarpMove { get { return warp_move; } set { SetVisible( !value ); Render.Lock = value; warp_move = value; } }

	/// <summary>
	/// Sizes match the eight revision types from PARTY_F and the seven anti types from SP that
	/// GetRev, GetAnt and CallbackApply index.
	/// </summary>
	int[] revs = new int[8];
	int[] ants = new int[7];

	/// <summary>
	/// Held only for monsters that are asleep and visible; SetVisible and the SLEEP status callback
	/// create and delete it.
	/// </summary>
	bsEffectHandle SleepEffectHandle { get; set; }
	static readonly string GO_MIMESIS = "mimesis";

	void SetSleepEffect()
	{
		// Deleting first keeps at most one sleep effect on the party when SLEEP is applied again
		// or visibility toggles.
		DeleteSleepEffect();

		SleepEffectHandle = bsEffectFactory.GetProduct( Table.eEffBattleTable.PARTY_SLEEPING, this.transform, 1.0f );
		// With Stop2Destroy off the effect stays until DeleteSleepEffect destroys it; parenting it
		// under the party moves it with the group.
		SleepEffectHandle.Stop2Destroy = false;
		SleepEffectHandle.transform.parent = this.transform;

		// The renderer list is rebuilt from the party's children, so the new effect's renderers
		// join the darkness and visibility handling.
		Render.ResetRenderers();
	}

	void DeleteSleepEffect()
	{
		if( SleepEffectHandle != null )
		{
			GameObject.Destroy( SleepEffectHandle.gameObject );
			Render.ResetRenderers();
			SleepEffectHandle = null;
		}
	}

	/// <summary>
	/// Sets up the two tween components that Routine_Move and Routine_Turn later fetch with
	/// GetComponent: bsTweenMove on the root, bsTweenRotate on the "pos" child.
	/// </summary>
	void Awake()
	{
		gameObject.AddComponent< bsTweenMove >();

		// LookAt and Routine_Turn rotate this "pos" child rather than the root; the mimic status
		// also hides it while the party is disguised.
		Position = bsExtensionGameObject.FindInChildren( gameObject, "pos" );
		Position.AddComponent< bsTweenRotate >();

		if( bsSingleton< dunManager >.Instance != null )
		{
			// Registration is skipped when no dunManager exists.
			bsSingleton< dunManager >.Instance.Holder.AddReserve( this );
		}

		Apply = new dunOpePartyApplyContext( CallbackApply, CallbackApply, CallbackApply );

		// Starting state: no status bits, no last damage and no pending dead members.
		StatusFlag = 0;
		LastDamage = LAST_DAMAGE.NULL;
		TurnDeadIndexs = new List< int >();

		Render = new Renderable( gameObject, ( ren, game ) => {
		} );

		// The list is rebuilt from scratch each time: first every renderer under each pedestal,
		// then every renderer under the party, inactive ones included. Pedestals are collected
		// separately because Routine_Move and SetFormation detach them from the party while they
		// move.
		Render.SetRenderersFunc( ( ren, game ) => {
			if( ren.renderers == null)	return;
			ren.renderers.Clear();
			foreach( KeyValuePair< int, Model > pair in Models )
			{
				Renderer[] colls = pair.Value.Pedestal.GetComponentsInChildren<Renderer>(true);
				foreach( Renderer o in colls ){
					ren.renderers.Add( o );
				}

			}
			Renderer[] selfs = gameObject.GetComponentsInChildren<Renderer>( true );
			foreach( var self in selfs ){
				ren.renderers.Add( self );
			}

		} );

		// The player's party is always drawn. On a darkness turn other parties are drawn only
		// within one chip of the player on both axes: with the player at (5,5), a party at (6,4)
		// gives v = (-1,1), max 1, drawn; a party at (7,5) gives 2, hidden.
		Render.SetIsRenderersFunc( ( ren, game ) => 
			{
				if( this as dunOpePartyPlayer )
				{
					return true;
				}
				if( bsSingleton< dunManager >.Instance.ViewUpdater.IsDarknessTurn )
				{
					var pt = bsSingleton< dunManager >.Instance.Holder.m_player.Point;
					var v = pt - Point;
					return ( Mathf.Max( Mathf.Abs( v.X ), Mathf.Abs( v.Y ) ) <= 1 );
				}

				return true;
			} );
	}

	void OnDestroy()
	{
		DeleteSleepEffect();
	}

	public void SetupParty()
	{
		// One table of multiplier functions indexed by eSequenceTable_Calc is shared by every
		// member; entries left unset stay null. Members must already be filled when this runs.
		dunOpePartyMember.MulFunc[] funcs = new dunOpePartyMember.MulFunc[Table.eSequenceTable_Calc.MAX];
		funcs[ Table.eSequenceTable_Calc.NULL ]           = MulFuncNull;
		funcs[ Table.eSequenceTable_Calc.MEM_PERSONALITY ]= MulFuncSamePersonality;
		funcs[ Table.eSequenceTable_Calc.MEM_DEAD ]       = MulFuncMemberDead;
		funcs[ Table.eSequenceTable_Calc.MEM_ALIVE ]      = MulFuncMemberAlive;
		funcs[ Table.eSequenceTable_Calc.SELF_HP_5PEROVER ]= MulFuncSelfHp5PerOver;
		funcs[ Table.eSequenceTable_Calc.SELF_HP_DYING ]  = MulFuncSelfDying;
		

		foreach( var m in Members )
		{
			m.SetupMember( this ); // party info

			m.SetMulFunc( funcs );
		}

		// The frame is looked up by name under the party. It is then hidden at once if the party
		// already has MIMESIS, using the field because the Frame getter returns null in that
		// state.
		Frame = bsExtensionGameObject.FindInChildren( gameObject, dunOpePartyFactory.GO_FRAME );

		//ミーミス出て行った時の行動
		if( Apply.IsSts(Table.eStatusTable.MIMESIS) )
		{
			frame.SetActive(false);
		}
	}

	public void SetupSkill()
	{
		foreach( dunOpePartyMember mem in Members )
		{
			mem.SetupSkill( null );
		}
	}

	public virtual void CalcSpeed()
	{
	}

	public override bool	IsPlayingAction()
	{
		return Tween || Busy;
	}

	/// <summary>
	/// A turn is skipped only when the SLOW status and the SLOW bit are both set.
	/// </summary>
	public bool	IsTurn()
	{
		if( Apply.IsSts( Table.eStatusTable.SLOW ) &&
		    ( StatusFlag & STATUS_FLAG.SLOW ) == STATUS_FLAG.SLOW ){
			return false;
		}

		return true;
	}

	public void	UpdateSlow()
	{
		// Toggles the SLOW bit: a set bit is cleared whatever the status, and a clear bit is set
		// only under the SLOW status. Under SLOW the bit goes clear, set, clear, and so on, and
		// IsTurn alternates with it.
		if( ( StatusFlag & STATUS_FLAG.SLOW ) == STATUS_FLAG.SLOW ){
			StatusFlag &= ~STATUS_FLAG.SLOW;
		}
		else if( Apply.IsSts( Table.eStatusTable.SLOW ) ){
			StatusFlag |= STATUS_FLAG.SLOW;
		}
	}

	//	行動できるか
	public bool	CanAction( dunOpePartyMember mem )
	{
		//死んでたら・◆石化していたら
		if( mem.NowHP == 0 )	return false;
		// A member can act only when alive (HP exactly 0 means dead here), not stoned and not
		// paralysed.
		if( mem.Apply.IsSts( Table.eStatusTable.STONE ) )	return false;
		//◆まひしていたら行動不能
		if( mem.Apply.IsSts( Table.eStatusTable.PARALYSIS ) )	return false;
		return true;
	}
	//	射撃できるか
	public bool	CanLongRangeArrow( dunOpePartyMember mem )
	{
		if( CanAction(mem) == false )	return false;
		//矢をもってるか
		Table.MvTable_WeaponTable.Param param =  bsSingleton< gdTableHolder >.Instance.Weapon.Item( mem.WeaponId );
		// The weapon type must be BOW; arrow stock is not checked here but in UpdateLongRange.
		if( param.m_type != Table.eWeaponTable_Type.BOW )	return false;
		return true;
	}
	//	呪文射撃できるか
	public bool	CanLongRangeSpell( dunOpePartyMember mem )
	{
		if( CanAction(mem) == false )	return false;
		//沈黙してたら
		if( CanSpell( mem ) == false )	return false;
		// Needs the party not silenced, the member alive and not declined, and a weapon whose long
		// range spell id is positive.
		if( GetLongRangeSpell(mem) <= 0 )	return false;
		//呪文を打てるか
		return true;
	}
	//	射撃できるか
	public bool	CanLongRangeArrowNow( dunOpePartyMember mem )
	{
		// Reads the flag computed by UpdateLongRange, which must run first for the answer to be
		// current.
		if( CanLongRangeArrow( mem ) == false )	return false;
		//今撃つ権利をもっているか
		return mem.IsCanLongRangeArrowNow;
	}
	//	呪文射撃できるか
	public bool	CanLongRangeSpellNow( dunOpePartyMember mem )
	{
		if( CanLongRangeSpell( mem ) == false )	return false;
		// Like CanLongRangeArrowNow, this reads a flag that only UpdateLongRange sets.
		return mem.IsCanLongRangeSpellNow;
	}
	//	遠距離攻撃ができるか
	public bool	IsFireLongRange()
	{
		// Answers whether the party may fire at range now. The master constant table can disable
		// long range entirely; otherwise flags are refreshed and any member able to shoot or cast
		// now makes it true. When none can, one log line is written per member who carries a bow
		// or staff but cannot use it, then a summary line, and the result is false.
		MasterConstTbResultProtocol.MASTER_ConstTable m = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable();

		if( m.DISABLE_LONGRANGE_ATTACK != 0 )	return false;

		//フラグを更新
		UpdateLongRange();
		//今矢を使えるか
		for( int i = 0; i < Members.Count; i++ )
		{
			dunOpePartyMember mem = Members[i];
			if( CanLongRangeArrowNow( mem ) )		return true;
			if( CanLongRangeSpellNow( mem ) )		return true;
		}

		//打てないと判定。
		foreach( dunOpePartyMember mem in Members )
		{
			//武器装備できるか
			if( CanLongRangeArrow( mem ) )
			{
				//装備できるけど攻撃できない状態  
				bsSingleton< dunManager >.Instance.UILog.SetString(
					dunUtil.GetDlString( Table.eStringDownloadTable.DUNLog_CannotLongRangeArrow ),
					GetLogName( mem.NowPos )
					);
			}
			//杖装備できるか
			else if( CanLongRangeSpell( mem ) )
			{
				dunCalcMember memCalc = new dunCalcMember( this, mem.NowPos );
				// Whether the equipped weapon is still unidentified decides which item name the
				// log shows.
				bool isU = gdUserDataCommon.Item.IsUnknown( memCalc.GetEquipInfoFromType( bsSingleton< gdTableHolder >.Instance.ConstTable.EQUIP_TYPE_WEAPON ).state );
				bsSingleton< dunManager >.Instance.UILog.SetString(
					dunUtil.GetDlString( Table.eStringDownloadTable.DUNLog_CannotLongRangeStaff ),
					GetLogName( mem.NowPos ),
					dunUtil.GetLogItemName( mem.WeaponId, gdUserDataCommon.Item.TYPE.WEAPON, isU)
					);
			}
		}
		bsSingleton< dunManager >.Instance.UILog.SetString(
			dunUtil.GetDlString( Table.eStringDownloadTable.DUNLog_CannotLongRange2 )
			);
		return false;
	}

	/// <summary>
	/// Recomputes each member's IsCanLongRangeArrowNow and IsCanLongRangeSpellNow. Arrows come from
	/// one shared stock handed out in member order: with 2 arrows and bow users at indices 0, 2 and
	/// 4, indices 0 and 2 get the right and 4 does not. A staff user qualifies when its character's
	/// first mage charge slot is above zero.
	/// </summary>
	public void UpdateLongRange()
	{
		//フラグを更新
		int nowArror = bsSingleton< gdUserData >.Instance.Dungeon.Player.Arrow;
		for( int i = 0; i < Members.Count; i++ )
		{
			dunOpePartyMember mem = Members[i];
			mem.IsCanLongRangeArrowNow = false;
			mem.IsCanLongRangeSpellNow = false;
			//矢を撃てるか（あと矢が残っているか）
			if(CanLongRangeArrow( mem ))
			{
				if( nowArror > 0 )
				{
					nowArror--;
					mem.IsCanLongRangeArrowNow = true;
				}
			}
			//杖で魔法を打てるか
			else if(CanLongRangeSpell( mem ))
			{
				var p = bsSingleton< gdUserData >.Instance.Party.ActiveParty;
				// The character record is looked up through the active party's character id at the
				// member's DefPos.
				var c = bsSingleton< gdUserData >.Instance.Character.Character[ p.CharaId[ mem.DefPos ] ];
				// The member refreshes its long range spell count before the charge slot is read.
				mem.ReflushLongRangeSpellCount();
				//魔道が残っているか
				if( 0 < c.spell.mage[0] )
				{
					mem.IsCanLongRangeSpellNow = true;
				}
			}
		}
	}

	/// <summary>
	/// Counts members who can act and carry a bow, whatever the arrow stock.
	/// </summary>
	public int GetNumActiveArchar()
	{
		int armNum = 0;
		//矢を撃てるか（あと矢が残っているか）
		for( int i = 0; i < Members.Count; i++ )
		{
			dunOpePartyMember mem = Members[i];
			if(CanLongRangeArrow( mem ))
			{
				armNum++;
			}
		}
		return armNum;
	}

	//	使える魔法取得
	public int GetLongRangeSpell( dunOpePartyMember mem )
	{
		// Returns the equipped weapon's long range spell id, or 0 when the active party has no
		// character record for this member's DefPos.
		var p = bsSingleton< gdUserData >.Instance.Party.ActiveParty;
		var c = bsSingleton< gdUserData >.Instance.Character.Character[ p.CharaId[ mem.DefPos ] ];

		if( c == null )	return 0;
		var p_Weapon = bsSingleton< gdTableHolder >.Instance.Weapon.Item( mem.WeaponId );
		return p_Weapon.m_longRangeSpellId;
	}
	
	//使える魔法ならtrue
	public bool	CanSpell( dunOpePartyMember mem )
	{
		//沈黙しているか？
		if( Apply.IsSts( Table.eStatusTable.SILENCE ) )	return false;
		//死んでいるか？
		if( mem.NowHP == 0 )	return false;
		//呪紋が衰弱してる
		if( mem.Apply.IsSts( Table.eStatusTable.DECLINE ) )	return false;
		// Reached only when the party is not silenced and the member is alive and not declined.
		return true;
	}

	public override void SetVisible( bool visible )
	{
		// For a sleeping monster the sleep effect follows visibility, so it is removed while the
		// party is hidden and recreated when it shows again.
		base.SetVisible( visible );
		
		if( Apply.IsSts( Table.eStatusTable.SLEEP ) &&
		    this as dunOpePartyMonster )
		{
			if( Visible ){
				SetSleepEffect();
			}
			else{
				DeleteSleepEffect();
			}
		}
	}

	public override void Action()
	{
		// Runs the queued ActionEvent. Any event other than ACT_EQUIP first applies a pending
		// equipment change, which ActionEquip only does for the player's party.
		if( ActionEvent == null )	return;

		if( ActionEvent.EventId != EventId.ACT_EQUIP ){ ActionEquip(); }

		switch( ActionEvent.EventId )
		{
			case EventId.ACT_MOVE:
			{
				var sea = ( ( dunEventActMove )ActionEvent );
				NextPoint = sea.Point;

				// Fast mode snaps the party to the destination without a coroutine, so Tween and
				// Busy are never raised for this move.
				if( bsSingleton< dunManager >.Instance.TurnUpdater.IsMoveFast )
				{
					//移動演出は飛ばして即座に移動する。常用ﾀｰﾝの加速ならこちらを使う
					if( Point != sea.Point )
					{
						LookAt( sea.Point );
						transform.position = ChipToWorld( sea.Point.X, sea.Point.Y );
						Point = sea.Point;
					}
				}
				else{
					// The normal move animates through Routine_Move and faces the destination
					// first.
					StartCoroutine( Routine( new IEnumerator[]{ Routine_Move(sea.Point,true) } ) );
				}
			}
			break;

			case EventId.ACT_PHYSIC:
			{
				bsPoint target = ( ( dunEventActPhysic )ActionEvent ).Point;

				// Turns at speed 4, then starts the attack animations; damage is computed later by
				// the target's REAC_PHYSIC reaction.
				StartCoroutine( Routine( new IEnumerator[]{ Routine_Turn( target, 4 ),	
				                         Routine_Attack( target ) }
				                       ) );
			}
			break;


			case EventId.ACT_LONGRANGE:
			{
				dunEventActLongRange e = ( dunEventActLongRange )ActionEvent;
				// Flags are recomputed here so the ...Now checks below reflect the current arrow
				// stock and spell charges.
				UpdateLongRange();
				int posZone = GetZoneMemberPositionFromIndex( e.Index );
				// When the event's index maps to no zone position, every member with a bow or
				// staff takes part: each able one logs its shot and spends an arrow or a charge,
				// and each unable one logs why not.
				if( posZone == -1)
				{
					//エフェクト表示用
					foreach( var mem in Members )
					{
						if( CanLongRangeArrow(mem) )
						{
							if(CanLongRangeArrowNow( mem ) )
							{
								dunCalcMember memCalc = new dunCalcMember( this, mem.NowPos );
								gdEquipInfo einfo = memCalc.GetEquipInfoFromType( bsSingleton< gdTableHolder >.Instance.ConstTable.EQUIP_TYPE_WEAPON );
								bool isU = gdUserDataCommon.Item.IsUnknown( einfo.state );
								bsSingleton< dunManager >.Instance.UILog.SetString(
									dunUtil.GetDlString( Table.eStringDownloadTable.DUNLog_FireLongRangeArrow ),
									GetLogName( mem.NowPos ),
									dunUtil.GetLogItemName( mem.WeaponId, gdUserDataCommon.Item.TYPE.WEAPON, isU)
									);
								bsSingleton< gdUserData >.Instance.Dungeon.Player.DecArrow();
							}else
							{ 
								bsSingleton< dunManager >.Instance.UILog.SetString(
									dunUtil.GetDlString( Table.eStringDownloadTable.DUNLog_CannotLongRangeArrow ),
									GetLogName( mem.NowPos )
									);
							}
						}
						else if(CanLongRangeSpell( mem ))
						{
							// SPELL_W is cleared for every staff user, whether or not it can fire
							// now.
							StatusFlag &= ~STATUS_FLAG.SPELL_W;
							if(CanLongRangeSpellNow( mem ))
							{
								dunCalcMember memCalc = new dunCalcMember( this, mem.NowPos );
								gdEquipInfo einfo = memCalc.GetEquipInfoFromType( bsSingleton< gdTableHolder >.Instance.ConstTable.EQUIP_TYPE_WEAPON );
								bool isU = gdUserDataCommon.Item.IsUnknown( einfo.state );
								bsSingleton< dunManager >.Instance.UILog.SetString(
									dunUtil.GetDlString( Table.eStringDownloadTable.DUNLog_FireLongRangeStaff ),
									GetLogName( mem.NowPos ),
									dunUtil.GetLogItemName( mem.WeaponId, gdUserDataCommon.Item.TYPE.WEAPON, isU)
									);
								//呪文消費
								var p = bsSingleton< gdUserData >.Instance.Party.ActiveParty;
								var c = bsSingleton< gdUserData >.Instance.Character.Character[ p.CharaId[ mem.DefPos ] ];
								// One charge is spent from the first mage slot, clamped to [0,
								// mage_max[0]], so a slot already at 0 stays 0.
								c.spell.mage[ 0 ] = (sbyte)Mathf.Clamp( (c.spell.mage[ 0 ] - 1), 0, c.spell.mage_max[ 0 ] );
								//自動回復開始
								mem.AutoRecoverLongRangeSpell = 0;
							}else
							{
								dunCalcMember memCalc = new dunCalcMember( this, mem.NowPos );
								gdEquipInfo einfo = memCalc.GetEquipInfoFromType( bsSingleton< gdTableHolder >.Instance.ConstTable.EQUIP_TYPE_WEAPON );
								bool isU = gdUserDataCommon.Item.IsUnknown( einfo.state );
								bsSingleton< dunManager >.Instance.UILog.SetString(
									dunUtil.GetDlString( Table.eStringDownloadTable.DUNLog_CannotLongRangeStaff ),
									GetLogName( mem.NowPos ),
									dunUtil.GetLogItemName( mem.WeaponId, gdUserDataCommon.Item.TYPE.WEAPON, isU)
									);
							}
						}
					}
				}
				else
				{
					// A single-member shot spends one arrow.
					bsSingleton< gdUserData >.Instance.Dungeon.Player.DecArrow();
				}
				// The same animation routine serves both paths; Routine_LongRange decides per
				// model from the ...Now flags.
				StartCoroutine( Routine( new IEnumerator[]{ Routine_Turn( e.Point, 2 ),
				                        Routine_LongRange( posZone, e.Point ) }
				                       ) );
				
			}
			break;

			case EventId.ACT_SPELL:
			{
				var e = ( dunEventActSpell )ActionEvent;
				var p = bsSingleton< gdTableHolder >.Instance.Spell.Item( e.SpellId );
				// When no member is found at the event's index, the caster died before acting and
				// the spell only writes a debug line.
				int s_zone = GetZoneMemberPositionFromIndex( e.Index );
				//攻撃者が先に死ぬ
				if( GetZoneMemberFromIndex( e.Index ) == null )	Debug.Log("Dead throuth");
				else
				{
					if( this as dunOpePartyPlayer )
					{
						var p2 = bsSingleton< gdUserData >.Instance.Party.ActiveParty;
						var s = Members.Find(m => m.NowPos == s_zone);
						var c = bsSingleton< gdUserData >.Instance.Character.Character[ p2.CharaId[ s.DefPos ] ];
						// Charge cost is 2 when the caster has SPELL_WASTE and the spell's
						// m_isTwice is nonzero. SPELL_W is set only when the slot holds more than
						// one charge: mage[3] = 3 with cost 2 sets the flag and leaves 1, while
						// mage[3] = 1 leaves the flag clear and clamps to 0.
						int costSpell = 1;
						StatusFlag &= ~STATUS_FLAG.SPELL_W;
						if( s.Apply.IsSts( Table.eStatusTable.SPELL_WASTE ) && p.m_isTwice != 0)	costSpell = 2;
						//呪文の消費を計算する
						if( p.m_spellGenre == Table.eSpellGenreTable.Mage )
						{
							if( costSpell == 2 && c.spell.mage[ p.m_level ] > 1 )						StatusFlag |= STATUS_FLAG.SPELL_W;		
							c.spell.mage[ p.m_level ] = (sbyte)Mathf.Clamp( (c.spell.mage[ p.m_level ] - costSpell), 0, c.spell.mage_max[ p.m_level ] );
						}
						else if( p.m_spellGenre == Table.eSpellGenreTable.Priest )
						{
							if( costSpell == 2 && c.spell.pri[ p.m_level ] > 1 )						StatusFlag |= STATUS_FLAG.SPELL_W;
							c.spell.pri[ p.m_level ] = (sbyte)Mathf.Clamp( (c.spell.pri[ p.m_level ] - costSpell) , 0, c.spell.pri_max[ p.m_level ] );
						}
						else if( p.m_spellGenre == Table.eSpellGenreTable.SpecialSkill )
						{
							if( costSpell == 2 && c.spell.spe[ p.m_level ] > 1 )						StatusFlag |= STATUS_FLAG.SPELL_W;
							c.spell.spe[ p.m_level ] = (sbyte)Mathf.Clamp( (c.spell.spe[ p.m_level ] - costSpell) , 0, c.spell.spe_max[ p.m_level ] );
						}
					}

					if( p.m_baseLogId != Table.eStringDownloadTable.NULL )
					{
						bsSingleton< dunManager >.Instance.UILog.SetString( dunUtil.GetDlString( p.m_baseLogId ), GetLogName( s_zone ), dunUtil.GetLogSpellName( p ) );
					}

					Debug.Log(string.Format("e.TargetZone : {0}", s_zone ));
					var s_sequence = bsSingleton< gdTableHolder >.Instance.Sequence.Item( p.m_sequenceId );
					// t_zone stays -1 for group targets. Self, single and line targets resolve the
					// target member's zone position in whichever party stands on the target grid.
					int t_zone = -1;
					if( s_sequence.m_target == Table.eSequenceTable_Target.SELF      ||
						s_sequence.m_target == Table.eSequenceTable_Target.SELF_UNIT ||
						s_sequence.m_target == Table.eSequenceTable_Target.ENEMY_UNIT ||
						s_sequence.m_target == Table.eSequenceTable_Target.ENEMY_LINE_VER ||
						s_sequence.m_target == Table.eSequenceTable_Target.ENEMY_LINE_HOR)
					{
						//対象の詳細を取得する
						dunOpeParty t_party = bsSingleton< dunManager >.Instance.MapManager.Simulator.GetGrid( e.Point ).Party;
						if( t_party != null )	t_zone = t_party.GetZoneMemberPositionFromIndex( e.TargetIndex );
					}

					// The battle camera zooms on the caster with the player as second target; the
					// second target is dropped when the two are 4 units or more apart.
					if( bsSingleton< dunManager >.Instance.CamCtrl.IsBattleCamera )
					{
						bsSingleton< dunManager >.Instance.CamCtrl.Type = dunCamCtrl.TYPE.ZOOM;
						bsSingleton< dunManager >.Instance.CamCtrl.Target = this.gameObject;
						bsSingleton< dunManager >.Instance.CamCtrl.Target2 = bsSingleton< dunManager >.Instance.Holder.m_player.gameObject;

						var v = bsSingleton< dunManager >.Instance.CamCtrl.Target.transform.position - bsSingleton< dunManager >.Instance.CamCtrl.Target2.transform.position;
						if( v.magnitude >= 4.0f )	bsSingleton< dunManager >.Instance.CamCtrl.Target2 = null;

						bsSingleton< dunManager >.Instance.CamCtrl.Interporate = dunCamCtrl.INTERPORATE.NORMAL;
						bsSingleton< dunManager >.Instance.CamCtrl.Rotation = dunCamCtrl.ROTATION.NONE;
						bsSingleton< dunManager >.Instance.CamCtrl.Angle = dunCamCtrl.ANGLE.LOW;
						bsSingleton< dunManager >.Instance.CamCtrl.Zoom = dunCamCtrl.ZOOM.LEVEL1;
						bsSingleton< dunManager >.Instance.CamCtrl.m_target2_length_max = 500.0f;
					}
					else
					{
						bsSingleton< dunManager >.Instance.CamCtrl.Type = dunCamCtrl.TYPE.ZOOM;
						bsSingleton< dunManager >.Instance.CamCtrl.Angle = dunCamCtrl.ANGLE.NORMAL;
						bsSingleton< dunManager >.Instance.CamCtrl.SetZoomTarget( this.gameObject );
					}

					//単体への呪文は振り向いて呪文そして戻ってくる
					if( s_sequence.m_target == Table.eSequenceTable_Target.ENEMY_UNIT )
					{
						StartCoroutine( Routine( new IEnumerator[]{ Routine_Turn( e.Point, 2 ),
						                        Routine_Spell( e.SpellId, s_zone, e.Point, t_zone ) } ) );
					}
					else{
						//振り向かなくても全体魔法
						StartCoroutine( Routine( new IEnumerator[]{ Routine_Spell( e.SpellId, s_zone, e.Point, t_zone ) } ) );
					}
					// Ends the switch from inside the live-caster branch.
					break;
				}
			}
			break;

			case EventId.ACT_ITEM:
			{
				var e = ( dunEventActItem )ActionEvent;

				// The slot's fields are copied before RemoveCarryLocal empties it, because
				// Routine_Item needs them later to recreate a dropped item.
				var st = bsSingleton< gdUserData >.Instance.Common.ItemInfo.m_carry[ e.Slot ];
				int item_id = st.m_itemId;
				int uniq_id = st.m_uniqId;
				int itemStatus = st.m_status;
				long dbid = st.m_dbId;
				gdUserDataCommon.Item.TYPE type = st.m_type;
				bool isItemUnknown = gdUserDataCommon.Item.IsUnknown( itemStatus );

				// Throwing and using share this flow but log with different templates.
				int dlLogId = e.IsThrowMode ? Table.eStringDownloadTable.DUNLog_BaseThrow : Table.eStringDownloadTable.DUNLog_BaseUse;
				int posAc = GetZoneMemberPositionFromIndex( e.Index );

				bsSingleton< dunManager >.Instance.UILog.SetString( dunUtil.GetDlString( dlLogId ), GetLogName( posAc ), dunUtil.GetLogItemName( e.ItemId, st.m_type, isItemUnknown ) );
				

				bsSingleton< gdUserData >.Instance.Common.ItemInfo.RemoveCarryLocal( e.Slot );

				var sequence = dunInputAdapter.GetItemSequence( item_id, type, e.IsThrowMode );

				// As with spells, t_zone resolves only for self, single and line targets and stays
				// -1 otherwise.
				int t_zone = -1;
				//単体はターゲットをセットしにいく
				if( sequence.m_target == Table.eSequenceTable_Target.SELF      ||
				    sequence.m_target == Table.eSequenceTable_Target.SELF_UNIT ||
				    sequence.m_target == Table.eSequenceTable_Target.ENEMY_UNIT ||
				    sequence.m_target == Table.eSequenceTable_Target.ENEMY_LINE_VER ||
				    sequence.m_target == Table.eSequenceTable_Target.ENEMY_LINE_HOR)
				{
					//対象の詳細を取得する
					dunOpeParty t_party = bsSingleton< dunManager >.Instance.MapManager.Simulator.GetGrid( e.Point ).Party;
					if( t_party != null )	t_zone = t_party.GetZoneMemberPositionFromIndex( e.TargetIndex );
				}

				int s_zone = GetZoneMemberPositionFromIndex( e.Index );
				if( sequence.m_target == Table.eSequenceTable_Target.ENEMY_UNIT )
				{
					StartCoroutine( Routine( new IEnumerator[]{ Routine_Turn( e.Point, 2 ),
					                        Routine_Item( e.ItemId, s_zone, uniq_id, itemStatus, dbid, type, e.Point, t_zone, e.IsThrowMode, e.IsFall ) } ) );
				}
				else{
					StartCoroutine( Routine( new IEnumerator[]{ Routine_Item( e.ItemId, s_zone, uniq_id, itemStatus, dbid, type, e.Point, t_zone, e.IsThrowMode, e.IsFall ) } ) );
				}
				break;
			}

				//	弓を引く
			case EventId.ACT_ARROW:
			{
				var e = ( dunEventActArrow )ActionEvent;

				// The arrow is spent as soon as the animation is queued, not when it lands.
				int s_zone = GetZoneMemberPositionFromIndex( e.Index );

				StartCoroutine( Routine( new IEnumerator[]{ Routine_Turn( e.Point, 2 ),
				                        Routine_Arrow( s_zone, e.Point ) } ) );
				bsSingleton< gdUserData >.Instance.Dungeon.Player.DecArrow();
				break;
			}

			case EventId.ACT_OPENTB:
			{
				var e = ( dunEventActOpenTB )ActionEvent;
				// Opening a chest drops the party's own SECRET status through PenetrateSecret with
				// no target.
				PenetrateSecret( this, null );
				LookAt( e.Point );
				break;
			}

			case EventId.ACT_OPENST:
			{
				var e = ( dunEventActOpenST )ActionEvent;
				LookAt( e.Point );
				break;
			}

			case EventId.ACT_PICKUP:
			{
				Debug.Log("ACT_PICKUP");
				var e = ( dunEventActPickup )ActionEvent;
				// Only the PLACE type does anything here: the carried item leaves its slot and
				// reappears as a drop on the party's grid.
				if( e.Type == dunEventActPickup.TYPE.PLACE )
				{
					var item_info = bsSingleton< gdUserData >.Instance.Common.ItemInfo;

					gdUserDataCommon.Item.Element st = item_info.m_carry[ e.Slot ];
					int item_id = st.m_itemId;
					int uniq_id = st.m_uniqId;
					int status = st.m_status;
					long dbid = st.m_dbId;
					gdUserDataCommon.Item.TYPE type = st.m_type;

					item_info.RemoveCarryLocal( e.Slot );
					
					var go = bsSingleton< dunManager >.Instance.Spawn.CreateDropItem( item_id, uniq_id, status, dbid, type, Point, true );	
					
					bsSingleton<bsSoundManager>.Instance.SE.Play(Table.eSoundSETable.DUN_PUT_ITEM);
					
					dunUIInfoStatus.GetInstance().UpdateParam();
				}
				break;
			}

				//装備かえさせます
			case EventId.ACT_EQUIP:
			{
				// Equip events apply the pending change directly; the check before the switch
				// skips this case so it runs once.
				var e = ( dunEventActEquip )ActionEvent;
				ActionEquip();
				break;
			}
		}
	}

	//	アクションを受けた時の振る舞い
	public override void Reaction()
	{
		// Records the received event and cancels the party's own pending input. Each case then
		// turns the event into commands through a dunCalc* class and queues the playback.
		if( RecvEvent == null )	return;

		LastRecvEvent = RecvEvent;

		//相手の行動に対して自分のやりたいことがキャンセルされる
		ClearInputEvent();
		
		switch( RecvEvent.EventId )
		{
			//		攻撃を受けた時の反応
			case EventId.REAC_PHYSIC:
			{
				var e = ( dunEventReacPhysic )RecvEvent;
				dunOpeBase opeBase = bsSingleton< dunManager >.Instance.Holder.FindFromSerial( e.ActionSerial );
				dunOpeParty opeParty = opeBase as dunOpeParty;

				PenetrateSecret( opeParty, this );

				var recvs = new List< KeyValuePair< int, KeyValuePair< int, bool > > >();
				var commands = new List< dunCalcCommand >();
				// Melee commands are not executed here: the command list goes to Routine_Reaction,
				// which executes them one by one during playback so HP changes line up with each
				// hit effect.
				dunCalcPhysics.Calc( ref commands, this );

				LastDamage = LAST_DAMAGE.PHYSIC;

				// hit is fixed to true, so the turn-and-react branch is the one that runs.
				bool hit = true;

				if( hit )
				{
					StartCoroutine( Routine( new IEnumerator[]{	Routine_Turn( opeParty.Point, 4 ),
					                        	Routine_Reaction( opeParty.Point, commands ) } ) ); // const param
					// Only the player's party shakes the camera on melee hits.
					if( this as dunOpePartyPlayer )bsSingleton< dunManager >.Instance.CamCtrl.setJiggle( 1.0f , 0.3f );
				}
				else
				{
					StartCoroutine( Routine( new IEnumerator[]{	Routine_Reaction( opeParty.Point, recvs ) } ) ); // const param
				}

				break;
			}

			case EventId.REAC_PHYSIC_STEP_BACK:
			{
				var e = ( dunEventReacPhysicStepBack )RecvEvent;
				dunOpeBase opeBase = bsSingleton< dunManager >.Instance.Holder.FindFromSerial( e.Serial );
				dunOpeParty opeParty = opeBase as dunOpeParty;

				// Builds a one-step vector pointing away from the attacker: self (4,4) and
				// attacker (5,3) give v = (-1,1), negated per axis to (1,-1), so Point - v =
				// (3,5). Nothing happens when that grid is not walkable.
				bsPoint v = Point - opeParty.Point;
				v.X = ( v.X != 0 ? - ( v.X / Mathf.Abs( v.X ) ) : 0 );
				v.Y = ( v.Y != 0 ? - ( v.Y / Mathf.Abs( v.Y ) ) : 0 );
				if( IsMove( Point - v ) )
				{
					NextPoint = Point - v;

					// The reservation moves from the current grid to the destination before the
					// move is animated.
					Grid.SetParty( null, GridSimu.VER.RESERVE );
					GridSimu nextGird = bsSingleton< dunManager >.Instance.MapManager.Simulator.GetGrid( NextPoint.X, NextPoint.Y );
					if( nextGird != null )
					{
						nextGird.SetParty( this, GridSimu.VER.RESERVE );
						StartCoroutine( Routine( new IEnumerator[]{	
						                        Routine_Move( NextPoint, false ) }
						                        ) );
					}
					// Routine_Move already got the destination as its argument when the iterator
					// was created, so resetting NextPoint here does not change where it goes.
					NextPoint = Point;
				}

				LastDamage = LAST_DAMAGE.NULL;
				break;
			}

			//		遠距離攻撃を受けた時の反応
			case EventId.REAC_LONGRANGE:
			{
				var e = ( dunEventReacLongRange )RecvEvent;
				dunOpeBase opeBase = bsSingleton< dunManager >.Instance.Holder.FindFromSerial( e.ActionSerial );
				dunOpeParty opeParty = opeBase as dunOpeParty;
				Debug.Log("ReacLongRange\n");

				PenetrateSecret( opeParty, this );
				
				var recvs = new List< KeyValuePair< int, KeyValuePair< int, bool > > >();
				var commands = new List< dunCalcCommand >();

				// Like melee, long range commands are handed unexecuted to Routine_Reaction; an
				// empty or null list ends the case with no reaction.
				dunCalcLongRange.Calc( ref commands, this );

				if( commands == null )	break;
				if( commands.Count == 0 )	break;

				LastDamage = LAST_DAMAGE.ARROW;

				StartCoroutine( Routine( new IEnumerator[]{	Routine_Turn( opeParty.Point, 2 ),
				                        Routine_Reaction( opeParty.Point, commands ) } ) );
				bsSingleton< dunManager >.Instance.CamCtrl.setJiggle( 3.0f , 0.3f );
				break;
			}


			case EventId.REAC_SPELL:
			{
				var e = ( dunEventReacSpell )RecvEvent;
				dunOpeBase opeBase = bsSingleton< dunManager >.Instance.Holder.FindFromSerial( e.ActionSerial );
				dunOpeParty opeParty = opeBase as dunOpeParty;
				Debug.Log("ReacSpell\n");

				PenetrateSecret( opeParty, this );
				
				var recvs = new List< KeyValuePair< int, KeyValuePair< int, bool > > >();
				var commands = new List< dunCalcCommand >();

				dunCalcSpell.Calc( ref commands, this );

				// Spell commands run at once, and the collected entries decide the playback: any
				// knockback flag counts as a hit, and more than three entries get a longer,
				// gentler camera shake.
				ExecuteCommand( commands, recvs );

				LastDamage = LAST_DAMAGE.SPELL;

				bool hit = false;
				foreach( var p in recvs )
				{
					if( p.Value.Value ){
						hit = true;
					}
				}
				if( hit )
				{
					StartCoroutine( Routine( new IEnumerator[]{	Routine_Turn( opeParty.Point, 4 ),
					                        	Routine_Reaction( opeParty.Point, recvs ) } ) );
					if( recvs.Count > 3 ){
						bsSingleton< dunManager >.Instance.CamCtrl.setJiggle( 1.0f , 1.0f );
					}
					else{
						bsSingleton< dunManager >.Instance.CamCtrl.setJiggle( 3.0f , 0.3f );
					}
				}
				else
				{
					// wait only
					StartCoroutine( Routine( new IEnumerator[]{	Routine_Reaction( opeParty.Point, recvs ) } ) ); // const param
				}

				break;
			}
				
				//	アイテムを受けた時の反応
			case EventId.REAC_ITEM:
			{
				var e = ( dunEventReacItem )RecvEvent;
				dunOpeBase opeBase = bsSingleton< dunManager >.Instance.Holder.FindFromSerial( e.ActionSerial );
				dunOpeParty opeParty = opeBase as dunOpeParty;

				PenetrateSecret( opeParty, this );
				
				var recvs = new List< KeyValuePair< int, KeyValuePair< int, bool > > >();
				var commands = new List< dunCalcCommand >();

				// Item effects run at once and always play back without turning toward the user.
				dunCalcItem.Calc( ref commands, this );

				ExecuteCommand( commands, recvs );
				LastDamage = LAST_DAMAGE.NULL;

				StartCoroutine( Routine( new IEnumerator[]{	Routine_Reaction( opeParty.Point, recvs ) } ) ); // const param
				break;
			}

				
				//ここからトラップの追加
				
				
			case EventId.REAC_GIMMICK:
			{
				// The source is a map object rather than a party, so only this party's SECRET is
				// dropped. After the reaction, Routine_ItemInfo shows any item found (item id 0
				// shows nothing).
				var e = ( dunEventReacTrap )RecvEvent;
				dunOpeBase opeBase = bsSingleton< dunManager >.Instance.Holder.FindFromSerial( e.Serial );
				dunOpeObject opeObj = opeBase as dunOpeObject;
				
				Debug.Log("ReacGimmick\n");
				PenetrateSecret( null, this );

				var recvs = new List< KeyValuePair< int, KeyValuePair< int, bool > > >();
				var commands = new List< dunCalcCommand >();

				dunCalcGimmick.Calc( ref commands, this );

				ExecuteCommand( commands, recvs );
				LastDamage = LAST_DAMAGE.NULL;
				
				bool hit = false;
				foreach( var p in recvs )
				{
					if( p.Value.Value ){
						hit = true;
					}
				}

				if( hit )
				{
					bsSingleton< dunManager >.Instance.CamCtrl.setJiggle( 3.0f , 0.3f );
				}
				StartCoroutine( Routine( new IEnumerator[]{ Routine_Reaction( opeObj.Point, recvs ),
				                        Routine_ItemInfo( e.ItemId, e.Status, e.Type ) } ) );
				break;
			}
				
				
			case EventId.REAC_SKILL:
			{
				var e = ( dunEventReacSkill )RecvEvent;
				dunOpeBase opeBase = bsSingleton< dunManager >.Instance.Holder.FindFromSerial( e.Serial );
				dunOpeObject opeObj = opeBase as dunOpeObject;
				
				Debug.Log("ReacSkill\n");
				
				var recvs = new List< KeyValuePair< int, KeyValuePair< int, bool > > >();
				var commands = new List< dunCalcCommand >();

				// Skill reactions run the commands at once and, unlike the other cases, leave
				// SECRET untouched.
				dunCalcSkill.Calc( ref commands, this );

				ExecuteCommand( commands, recvs );
				LastDamage = LAST_DAMAGE.NULL;

				bool hit = false;
				foreach( var p in recvs )
				{
					if( p.Value.Value ){
						hit = true;
					}
				}

				if( hit )
				{
					StartCoroutine( Routine( new IEnumerator[]{	Routine_Turn( opeObj.Point, 4 ),
					                        	Routine_Reaction( opeObj.Point, recvs ) } ) ); // const param
					if( recvs.Count > 3 )	bsSingleton< dunManager >.Instance.CamCtrl.setJiggle( 1.0f , 1.0f );
					else	bsSingleton< dunManager >.Instance.CamCtrl.setJiggle( 3.0f , 0.3f );
				}
				else
				{
					// wait only
					StartCoroutine( Routine( new IEnumerator[]{	Routine_Reaction( opeObj.Point, recvs ) } ) ); // const param
				}
				
				break;
			}

				
			case EventId.REAC_ARROW:
			{
				var e = ( dunEventReacArrow )RecvEvent;
				dunOpeBase opeBase = bsSingleton< dunManager >.Instance.Holder.FindFromSerial( e.ActionSerial );
				dunOpeParty opeParty = opeBase as dunOpeParty;
				Debug.Log("ReacArrow\n");

				PenetrateSecret( opeParty, this );
				
				var recvs = new List< KeyValuePair< int, KeyValuePair< int, bool > > >();
				var commands = new List< dunCalcCommand >();

				// Arrow commands run at once, then the party turns at speed 2 and plays the
				// reactions with a fixed camera shake.
				dunCalcArrow.Calc( ref commands, this );

				ExecuteCommand( commands, recvs );
				LastDamage = LAST_DAMAGE.ARROW;

				StartCoroutine( Routine( new IEnumerator[]{	Routine_Turn( opeParty.Point, 2 ),
				                        	Routine_Reaction( opeParty.Point, recvs ) } ) );
				bsSingleton< dunManager >.Instance.CamCtrl.setJiggle( 3.0f , 0.3f );
				break;
			}


		}

	}

	/// <summary>
	/// Closes the party's turn. Members still alive fire the miss and damage callbacks that their
	/// TurnFlag bits collected during the turn, and flags are cleared for all members. Members that
	/// Routine_Reaction recorded as dead get OnDead if still DEAD, then turn-end commands run.
	/// Everything lands in one list played by a single Routine_Reaction.
	/// </summary>
	public void TurnEnd()
	{
		List< KeyValuePair< int, KeyValuePair< int, bool > > > recvs = new List< KeyValuePair< int, KeyValuePair< int, bool > > >();

		foreach( var mem in Members )
		{
			if( mem.NowHP > 0 )
			{
				if( ( mem.TurnFlag & dunOpePartyMember.TURN_FLAG.PHYSIC_MISS ) == dunOpePartyMember.TURN_FLAG.PHYSIC_MISS )
				{
					mem.OnAttackMiss( recvs );
				}

				if( ( mem.TurnFlag & dunOpePartyMember.TURN_FLAG.DAMAGE ) == dunOpePartyMember.TURN_FLAG.DAMAGE )
				{
					mem.OnDamage( recvs );
				}
			}

			mem.TurnFlag = (dunOpePartyMember.TURN_FLAG)0;
		}

		//	死亡ログを表示する処理
		foreach( var i in TurnDeadIndexs ){
			if( Members[ i ].Apply.IsSts( Table.eStatusTable.DEAD ) )
			{
				Members[ i ].OnDead( recvs );
			}
		}
		// Cleared so the next turn's deaths are reported once.
		TurnDeadIndexs.Clear();
		
		var commands = new List< dunCalcCommand >();
		dunCalcTurnEnd.Calc( ref commands, this );

		ExecuteCommand( commands, recvs );

		// wait only
		StartCoroutine( Routine( new IEnumerator[]{ Routine_Reaction( Point, recvs ) } ) ); // const param
	}

	public void Revival()
	{
		List< KeyValuePair< int, KeyValuePair< int, bool > > > recvs = new List< KeyValuePair< int, KeyValuePair< int, bool > > >();

		var commands = new List< dunCalcCommand >();
		// Revival commands run at once; the reaction only plays the collected effects.
		dunCalcRevival.Calc( ref commands, this );

		ExecuteCommand( commands, recvs );
		
		// wait only
		StartCoroutine( Routine( new IEnumerator[]{ Routine_Reaction( Point, recvs ) } ) ); // const param
	}

	public bool RevivalAllPre( ref bsPoint point )
	{
		//全体復活の後
		bool b = dunCalcRevivalAll.CalculateSafePoint( Point, ref point );
		if( b )
		{
			StartCoroutine( Routine( new IEnumerator[]{ Routine_Warp( Point ) } ) );
		}
		return b;
	}
	public void RevivalAllPre( bool is_warp, bsPoint point )
	{
		List< KeyValuePair< int, KeyValuePair< int, bool > > > recvs = new List< KeyValuePair< int, KeyValuePair< int, bool > > >();
		
		var commands = new List< dunCalcCommand >();
		// Runs the revive-all commands for the given warp choice and point; both branches below
		// queue the same playback.
		dunCalcRevivalAll.Calc( ref commands, this, is_warp, point );
		
		ExecuteCommand( commands, recvs );
		
		// wait only
		System.Collections.IEnumerator[] e = null;
		if( is_warp )
		{
			e = new System.Collections.IEnumerator[]{ Routine_Reaction( Point, recvs ) };
		}
		else
		{
			e = new System.Collections.IEnumerator[]{ Routine_Reaction( Point, recvs ) };
		}
		StartCoroutine( Routine( e ) );
	}

	public virtual bool IsMove( bsPoint point )
	{
		// A missing destination grid only logs an error; the answer still comes from IsMovePath.
		var s = bsSingleton< dunManager >.Instance.MapManager.Simulator;

		var grid_dst = s.GetGrid( point.X, point.Y );
		if( grid_dst == null )
		{
			Debug.LogError( "グリッド情報が見つからない\n" );
		}

		return s.IsMovePath( this, point );
	}
	public static bool IsObstacle( bsPoint src, bsPoint dst ) 
	{
		var s = bsSingleton< dunManager >.Instance.MapManager.Simulator;
		
		var grid_dst = s.GetGrid( dst.X, dst.Y );
		if( grid_dst == null )
		{
			Debug.LogError( "グリッド情報が見つからない\n" );
		}
		
		// Asks the simulator about an obstacle between two points, passing an extra predicate that
		// returns false for every grid.
		return s.IsObstacle( src, dst, (x) => { return false; } );
	}

	public string GetLogName( int position ){
		var mem = GetZoneMember( position );

		// Undetected members show their unknown name. The result wraps the name in a colour tag
		// built from NameColor in hex, e.g. 0xFF0000 gives "[FF0000]name[-]".
		string n = mem.Detected ? GetZoneMember( position ).Name : GetZoneMember( position ).UnknownName;

		return string.Format( "[{0}]{1}[-]", NameColor.ToString("X"), n );
	}
	
	public dunOpePartyMember GetZoneMember( int position )
	{
		// Zone.Key turns a zone position into a member index; a negative result means no member
		// there and gives null.
		int index = Zone.Key( position );
		if( index >= 0 )
		{
			return Members[ index ];
		}
		return null;
	}
	public int GetZoneMemberIndex( int position )
	{
		return Zone.Key( position );
	}
	public dunOpePartyMember GetZoneMemberFromIndex( int index )
	{
		// Members[index] is returned only when the zone gives that member a position.
		if( Zone.Index( index ) == -1 )
		{
			return null;
		}
		return Members[index];
	}
	public int GetZoneMemberPositionFromIndex( int index )
	{
		if( Zone.Index( index ) == -1 )
		{
			return -1;
		}
		// Returns the member's current zone position, or -1 when it has none.
		return Zone.Index( index );
	}

	public List< dunOpePartyMember > GetZoneMemberLineVertical( int ver_id )
	{
		int v = ver_id % 3; 
		var recvs = new List< dunOpePartyMember >();
		// Collects living members on positions whose column (i % 3) equals ver_id; ver_id 1 covers
		// positions 1 and 4. The Contains check keeps a member that answers for several positions
		// from being added twice.
		for( int i = 0; i < MEMBER_NUMS; i++ )
		{
			var mem = GetZoneMember( i );
			if( mem != null && i % 3 == ver_id && mem.NowHP > 0 && !recvs.Contains( mem ) )
			{
				recvs.Add( mem );
			}
		}

		return recvs;
	}

	public List< dunOpePartyMember > GetZoneMemberLineHorizone( int hor_id )
	{
		var recvs = new List< dunOpePartyMember >();
		// Collects living members on row hor_id: 0 covers positions 0-2 and 1 covers 3-5, again
		// without duplicates.
		for( int i = 0; i < MEMBER_NUMS; i++ )
		{
			var mem = GetZoneMember( i );
			if( mem != null && i / 3 == hor_id && mem.NowHP > 0 && !recvs.Contains( mem ) )
			{
				recvs.Add( mem );
			}
		}

		return recvs;
	}

	/// <summary>
	/// Base defaults for subclasses; GetHpLimit's 0 is the lowest HP an HP command can leave.
	/// </summary>
	public virtual int	GetDownedGold() { return 0; }
	public virtual int	GetDownedExp() { return 0; }
	public virtual void	AddGold( int value, int steal ){}
	public virtual void	AddJewel( int value ){}
	public virtual void	AddExp( int value ){}
	public virtual int	GetHpLimit() { return 0; }

	public void LookAt( bsPoint target )
	{
		// The offset is clamped to one chip on each axis and the party faces the adjacent chip
		// that way: Point (3,3) and target (7,2) give diffX = -1 and diffY = 1, so it faces chip
		// (4,2) at its own height.
		int diffX = Mathf.Clamp( Point.X - target.X, -1, 1 );
		int diffY = Mathf.Clamp( Point.Y - target.Y, -1, 1 );

		//方向キーの移動等、参照のポジションが変化していないかも
		if( diffX == 0 && diffY == 0 )	return;

		var tpos = dunOpeBase.ChipToWorld( Point.X - diffX, Point.Y - diffY );
		tpos.y = Position.transform.position.y;
		Position.transform.LookAt( tpos );
	}

	public void FullRecovery()
	{
		// Every member comes back alive at full HP: zone priority ALIVE, figure shown, the listed
		// death and ailment statuses removed, and an HP event with zero damage. Models[i] is read
		// for every member index.
		for( int i = 0; i < Members.Count; i++ )
		{
			Zone.SetPrio( i, dunOpePartyZone.PRIO.ALIVE );
			Models[i].Figure.gameObject.SetActive( true );

			Members[i].NowHP = Members[i].MaxHP;
			Members[i].OnAwake();

			Members[i].Apply.Remove( Table.eStatusTable.DEAD );
			Members[i].Apply.Remove( Table.eStatusTable.ASH );
			Members[i].Apply.Remove( Table.eStatusTable.EXTINCT );
			Members[i].Apply.Remove( Table.eStatusTable.STONE );
			Members[i].Apply.Remove( Table.eStatusTable.POISON );
			Members[i].Apply.Remove( Table.eStatusTable.PARALYSIS );

			if( EventOnHPChange != null )	EventOnHPChange( GetZoneMemberIndex( Members[i].NowPos ), 0, false, 0, false );
		}
	}

	public void FixedMemberAddHp( int value, int limit )
	{
		foreach( dunOpePartyMember mem in Members )
		{
			// Dead members are skipped. HP is clamped between limit and MaxHP, so limit acts as a
			// floor: NowHP 10, value -20, limit 1 gives 1.
			if( mem.NowHP == 0 )	continue;

			mem.NowHP = Mathf.Clamp( mem.NowHP + value, limit, mem.MaxHP );
			if( EventOnHPChange != null )	EventOnHPChange( GetZoneMemberIndex( mem.NowPos ), value, false, 0, false );		}
	}

	public void Restore( dunTemporaryData.Apply apply, List< dunTemporaryData.Apply > applies )
	{
		// Saved effects go back onto the party and onto each member whose saved entry exists;
		// applies is matched to Members by index.
		Apply.Restore( apply.rev, apply.ant, apply.sts );
		
		for( int i = 0; i < Members.Count; i++ )
		{
			if( Members[i] == null || applies[i] == null )	continue;

			Members[i].Apply.Restore( applies[i].rev, applies[i].ant, applies[i].sts );
		}

		List< int > keys = new List< int >();
		foreach( KeyValuePair< int, Model > pair in Models )
		{
			// Members at HP 0 or below and not asleep are treated as dead, as in Routine_Reaction.
			if( Members[ pair.Key ].NowHP <= 0 && Members[ pair.Key ].Sleep == false )
			{
				keys.Add( pair.Key );
			}
		}

		if( keys.Count > 0 )
		{
			// Dead members are handled with init true, then the zone is re-sorted and pedestals
			// jump straight to their new markers with no shift animation before the formation is
			// rebuilt.
			CallbackDead( keys, true );
			
			// sort
			Zone.Shift();
			
			// model
			foreach( KeyValuePair< int, Model > pair in Models )
			{
				Members[ pair.Key ].NowPos = Zone.Index( pair.Key );

				pair.Value.Pedestal.transform.position = GetPositionMarker( pair.Value.Pedestal.Shape, Members[pair.Key].NowPos ).transform.position;
			}

			// formation
			SetFormation();
			
			CallbackShift();
		}
	}

	public virtual void CallbackTurnStart()
	{
		// Clears the shared delay flags so the first mimic reveal of the turn pauses again. A
		// disguised party hides the map chip on its grid; the MIMESIS callback shows it again when
		// the disguise ends.
		TurnDelayFlags = 0;
		if( Apply.IsSts(Table.eStatusTable.MIMESIS) )
		{
			Grid gr = bsSingleton<dunManager>.Instance.MapManager.GetData().GetGrid(Point) as Grid;
			if( gr != null && gr.Chip != null )
			{	
				gr.Chip.SetActive(false);
			}
		}
	}
	public virtual void CallbackTurnEnd()
	{
		// TurnEnd runs before the effect counters tick, so turn-end calculations still see effects
		// that expire this turn.
		TurnEnd();
		if( Apply != null ){
			Apply.UpdateTurnEnd();
		}
		foreach( var m in Members ){
			if( m != null && m.Apply != null ){
				m.Apply.UpdateTurnEnd();
			}
		}
	}
	public virtual void CallbackFloorEnd()
	{
		// For each status row whose term is FLOOR, entries are removed from members or from the
		// party by the row's target, using a predicate that is true for entries whose Key is not
		// 10. Members then get OnFloorChange and the party's appended skill entries are removed.
		int count = bsSingleton< gdTableHolder >.Instance.Status.Count();
		for( int index = 0; index < count; index++ )
		{
			var param = bsSingleton< gdTableHolder >.Instance.Status.Item( index );
			if( param.m_term != Table.eStatusTable_Term.FLOOR )	continue;

			if( param.m_target == Table.eStatusTable_Target.UNIT )
			{
				foreach( var member in Members )
				{
					if( member == null || member.Apply == null ){
						continue;
					}

					member.Apply.Remove( index, ( e ) => { return e.Key != 10; } );
				}
			}
			else if( param.m_target == Table.eStatusTable_Target.GROUP && Apply != null )
			{
				Apply.Remove( index, ( e ) => { return e.Key != 10; } );
			}
		}

		foreach( var member in Members )
		{
			member.OnFloorChange();
		}

		RemoveAppendSkillApply();
	}
	public virtual void CallbackLost()
	{}

	public virtual void CallbackPhysicsEnd()
	{}

	protected virtual void CallbackReaction()
	{}

	/// <summary>
	/// Base versions do nothing; Restore passes init true and Routine_Reaction passes init false,
	/// with the member indices that died.
	/// </summary>
	protected virtual void CallbackDead( List< int > keys, bool init )
	{}

	protected virtual void CallbackDefeat()
	{}

	protected virtual void CallbackShift()
	{}

	protected virtual void CallbackMemberStatus( bool init, int index, dunOpePartyApplySts info, bool enable )
	{
		Model model = null;
		// Indices without a model are ignored.
		if( Models.TryGetValue( index, out model ) == false )	return;

		// Logs a status change for a living member unless this is initial setup, the status is
		// DEAD, it has no name id, or the entry's Key is 2; an optional extra text follows when
		// the status turns on.
		if( !init && info.Type != Table.eStatusTable.DEAD && Members[index].NowHP > 0 )
		{
			var st = bsSingleton<gdTableHolder>.Instance.Status.Item(info.Type);
			int nameId = st.m_nameId;
			if( nameId != Table.eStringDownloadTable.NULL && info.Key != 2 )
			{
				var statusName = dunUtil.GetLogStatusName( st );
				int dlLogId = enable ? Table.eStringDownloadTable.DUNLog_StatusOnPerson : Table.eStringDownloadTable.DUNLog_StatusOffPerson;
				string addEffText = string.Empty;
				if( enable && st.m_addEffText != Table.eStringDownloadTable.NULL )
				{
					addEffText = dunUtil.GetDlString( st.m_addEffText );
				}
				bsSingleton< dunManager >.Instance.UILog.SetString( string.Format( dunUtil.GetDlString( dlLogId ), GetLogName( Members[ index ].NowPos ), statusName, string.Empty ) );
				if( addEffText != string.Empty)
				{
					bsSingleton< dunManager >.Instance.UILog.SetString( addEffText );
				}
			}
		}

		if(this as dunOpePartyPlayer != null && cmnInitFaces.GetInstance() != null)
		{
			cmnInitFaces.GetInstance().UpdateStateIcons();
		}

		// Only STONE and POISON change the look: a status keyword when it turns on, otherwise
		// PS_NORMAL for detected members and PS_UNKNOWN for undetected ones. Other statuses return
		// here.
		List< string > keywords = null;
		if( info.Type == Table.eStatusTable.STONE )
		{
			keywords = new List< string >{ "PS_STONE" };
			
			if( !init && enable && this as dunOpePartyMonster )
			{
				bsSingleton<bsSoundManager>.Instance.SE.Play( Table.eSoundSETable.MAGIC_STONE );
			}
		}
		else if( info.Type == Table.eStatusTable.POISON )
		{
			keywords = new List< string >{ "PS_POISON" };
		}
		else{
			// nothing
			return;
		}
		
		List< string > keywordList = new List< string >{ enable ? keywords[ 0 ] : Members[index].Detected ? "PS_NORMAL" : "PS_UNKNOWN" };

		Renderer[] colls = model.Figure.gameObject.GetComponentsInChildren<Renderer>(true);
		foreach( var coll in colls )
		{
			// Unity's material property gives each renderer its own material instance, so the
			// keyword change affects only this figure.
			coll.material.shaderKeywords = keywordList.ToArray();
		}
		model.Pedestal.SetShaderKeywords( keywordList.ToArray() );
	}
	void CallbackApply( bool init, dunOpePartyApplyRev info, bool enable )
	{
		if( info.Type == dunOpePartyApplyRev.TYPE.NULL )	return;

		// Keeps revs as a running sum: enabling adds the value and disabling subtracts it. PARTY_F
		// + 1 enabled with value 3 adds 3 to revs[1], and removing it later takes the 3 back.
		int value = enable ? info.Value : - info.Value;
		int index = (int)info.Type - (int)dunOpePartyApplyRev.TYPE.PARTY_F;
		revs[ index ] += value;

		if( EventOnPopupTextRev != null )	EventOnPopupTextRev( info, enable, true );
	}
	void CallbackApply( bool init, dunOpePartyApplyAnt info, bool enable )
	{
		if( info.Type == dunOpePartyApplyAnt.TYPE.NULL )	return;

		// Same running sum for ants, offset from SP.
		int value = enable ? info.Value : - info.Value;
		int index = (int)info.Type - (int)dunOpePartyApplyAnt.TYPE.SP;
		ants[ index ] += value;
		
		if( EventOnPopupTextAnt != null )	EventOnPopupTextAnt( info, enable, true );
	}
	/// <summary>
	/// Routes party status changes to their side effects by type. Then, unless init, it logs the
	/// change with the player or enemy template and shows the popup, and for the player it
	/// refreshes the state icons.
	/// </summary>
	void CallbackApply( bool init, dunOpePartyApplySts info, bool enable )
	{
		if( info.Type == Table.eStatusTable.TELL )
		{
			CallbackApplyStsTell( enable );
		}
		else if( info.Type == Table.eStatusTable.SURVEY )
		{
			CallbackApplyStsSurvey( enable );
		}
		else if( info.Type == Table.eStatusTable.FLOAT )
		{
			CallbackApplyStsFloat( enable );
		}
		else if( info.Type == Table.eStatusTable.SEARCH )
		{
			CallbackApplyStsSearch( enable );
		}
		else if( info.Type == Table.eStatusTable.SECRET )
		{
			CallbackApplyStsSecret( enable );
		}
		else if( info.Type == Table.eStatusTable.SLEEP )
		{
			// Sleep visuals apply only to visible monster parties; SetVisible covers the case
			// where visibility changes later.
			if( this as dunOpePartyMonster && Visible )
			{
				if( enable ){
					SetSleepEffect();
				}
				else{
					DeleteSleepEffect();
				}
			}
		}
		else if( info.Type == Table.eStatusTable.MIMESIS )
		{
			//ミーミス生成と削除
			GameObject mim_obj = bsExtensionGameObject.FindInChildren( this.gameObject, GO_MIMESIS );
			// Any earlier disguise object is destroyed first, so enabling twice leaves one.
			if( mim_obj != null )
			{
				UnityEngine.Object.Destroy( mim_obj );
			}
			
			if(enable)
			{
				// The disguise is a copy of the S_01 map chip placed at the party and named
				// GO_MIMESIS, with the "pos" child hidden so the members vanish behind it.
				GameObject gobj = UnityEngine.Object.Instantiate( bsSingleton< dunManager >.Instance.MapManager.Generator.ChipSet.GetChipGameObject( dunMapGeneratorChipSet.ID.S_01 ) ) as GameObject;
				
				bsSingleton< dunManager >.Instance.MapManager.Generator.Place.SetMaterialCache( gobj, false );
				gobj.transform.position = this.gameObject.transform.position;
				gobj.transform.parent = this.gameObject.transform;
				gobj.name = GO_MIMESIS;
				Position.SetActive( false );
			}
			//ミミック消滅演出
			else
			{
				if( init == false )
				{
					// A reveal outside initial setup sets REVEAL, which makes the next Routine
					// pause one second so the reveal effect can be seen.
					StatusFlag |= STATUS_FLAG.REVEAL;
					bsEffectFactory.GetProduct( Table.eEffBattleTable.MIMIC, this.transform, 
					                           1.0f );
				}
				Position.SetActive( true );
				//消えた時にグリッド表示をONにする
				Grid gr = bsSingleton<dunManager>.Instance.MapManager.GetData().GetGrid(Point) as Grid;
				if( gr != null && gr.Chip != null )
				{	
					gr.Chip.SetActive(true);
				}
			}
		}
		
		if( init == false )
		{
			var st = bsSingleton<gdTableHolder>.Instance.Status.Item(info.Type);
			int nameId = st.m_nameId;
			if( nameId != Table.eStringDownloadTable.NULL && info.Key != 2 )
			{
				var statusName = dunUtil.GetLogStatusName( st );
				bool isParty = this as dunOpePartyPlayer;
				int dlLogId = 0;
				if( isParty)
				{
					dlLogId = enable ? Table.eStringDownloadTable.DUNLog_StatusOnParty : Table.eStringDownloadTable.DUNLog_StatusOffParty;
				}else
				{
					dlLogId = enable ? Table.eStringDownloadTable.DUNLog_StatusOnEnemyParty : Table.eStringDownloadTable.DUNLog_StatusOffEnemyParty;
				}
				string addEffText = string.Empty;
				if( enable && st.m_addEffText != Table.eStringDownloadTable.NULL )
				{
					addEffText = dunUtil.GetDlString( st.m_addEffText );
				}
				// The party-level template is filled with the status name and an empty string.
				bsSingleton< dunManager >.Instance.UILog.SetString( string.Format( dunUtil.GetDlString( dlLogId ), statusName, string.Empty ) );
				if( addEffText != string.Empty)
				{
					bsSingleton< dunManager >.Instance.UILog.SetString( addEffText );
				}
			}
		}
		
		if( EventOnPopupTextSts != null )	EventOnPopupTextSts( info, enable, true );

		if( this as dunOpePartyPlayer != null && dunUIPartyStateIcon.GetInstance() != null )
		{
			dunUIPartyStateIcon.GetInstance().UpdateStatus( this, info, enable );
		}
	}

	void CallbackSkillRemove( int index )
	{
		// Removes the party's entries keyed 0x0FFFFFFF.
		Apply.RemoveKey( 0x0FFFFFFF );
	}

	protected IEnumerator Routine( IEnumerable< IEnumerator > routines )
	{
		// Waits for any running sequence, then holds Busy for this one. The sub-iterators were
		// created when Action or Reaction built the array, but their bodies only run here, so they
		// read Point and Models as they are at that time.
		while( Busy )
		{
			yield return null;
		}

		Busy = true;

		if( ( StatusFlag & STATUS_FLAG.REVEAL ) != 0 )
		{
			StatusFlag &= ~STATUS_FLAG.REVEAL;

			if( ( TurnDelayFlags & TURN_DELAY.MIMESIS ) == 0 )
			{
				TurnDelayFlags |= TURN_DELAY.MIMESIS;

				yield return new WaitForSeconds( 1.0f );
			}
		}

		// Each sub-routine is stepped by hand and its yielded values passed on, so WaitForSeconds
		// inside them still takes effect; they run strictly one after another.
		foreach( var routine in routines )
		{
			while( routine.MoveNext() )
			{
				yield return routine.Current;
			}
		}
		Busy = false;
	}

	protected IEnumerator Routine_Turn( bsPoint target )
	{
		// Defaults to speed 1.0.
		return Routine_Turn( target, 1.0f );
	}
	protected IEnumerator Routine_Turn( bsPoint target, float speed )
	{
		CallbackReaction();

		bsPoint src = Point;
		// Yaw comes from atan2(dx, -dy) in degrees and is then made positive: a target at +X gives
		// 90, at -Y gives 0, at +Y gives 180, and at -X gives -90, which becomes 270. When it
		// matches the current yaw (as an int) there is no animation.
		int degree = (int)( Mathf.Atan2( (float)( target.X - src.X ), (float)( - ( target.Y - src.Y ) ) ) * Mathf.Rad2Deg );
		if( degree < 0 ){
			degree += 360;
		}

		//すでに同じ場所を向いている
		if( degree == (int)Position.transform.eulerAngles.y )	
		{
			yield break;
		}
		// Duration is the first pedestal's TURN length divided by speed; with no models it stays
		// 0.
		float length = 0.0f;
		foreach( var pair in Models ){
			length = pair.Value.Pedestal.GetLength( dunUnitPedestal.eSTATE.TURN );
			break;
		}
		
		
		Tween = true;
		
		bsTweenRotate tr = Position.GetComponent< bsTweenRotate >();
		tr.Play( new Vector3( 0.0f, (float)degree, 0.0f ), length / speed, 
		        bsSingleton< dunManager >.Instance.Param.MoveEase, 
		        () => {
			Tween = false;
		} );

		foreach( var pair in Models ){
			pair.Value.Pedestal.SetTurn( speed );
		}

		while( Tween )
		{
			yield return null;
		}

	}

	/// <summary>
	/// Moves the whole party one step. Each pedestal's destination is its parent marker shifted by
	/// the party's displacement. Pedestals are detached so they can trail the root with
	/// per-position delays, then reattached with their marker's rotation once all are done.
	/// </summary>
	IEnumerator Routine_Move( bsPoint target, bool lookAt )
	{
		if( Point == target )	yield break;

		if( lookAt )	LookAt( target );
		
		Vector3 nextGrid = ChipToWorld( target.X, target.Y );
		
		Vector3[] nextPositions = new Vector3[Models.Count];
		Transform[] parents = new Transform[Models.Count];
		int i = 0;
		foreach( var pair in Models ){
			parents[i] = pair.Value.Pedestal.transform.parent;
			if( parents[i] == null )
			{
				Debug.Log( name );
				Debug.LogError( i );
			}
			nextPositions [i] = parents[i].transform.position + ( nextGrid - this.transform.position );
			
			pair.Value.Pedestal.transform.parent = null;
			
			i++;
		}
		
		float length = 0.0f;
		foreach( var pair in Models ){
			length = pair.Value.Pedestal.GetLength( dunUnitPedestal.eSTATE.MOVE );
			break;
		}

		// Timing: a diagonal step scales the length by about 0.707 and adds 1 - 1.131 to
		// skipScale, giving about 0.169. A QUICK monster triples skipScale when the player lacks
		// QUICK and doubles it again when the player is SLOW. Final length = clamp(length × (1 -
		// skipScale - 0.3), 0, length): a straight step uses 0.4 of it, while a straight
		// QUICK-monster step gives 1 - 1.2 < 0, so it is instant.
		float skipScale = 0.3f;

		int diffX = Point.X - target.X;
		int diffY = Point.Y - target.Y;
		if( diffX != 0 && diffY != 0 ){
			length *= Mathf.Sqrt(2.0f) * 0.5f;
			skipScale += 1.0f - Mathf.Sqrt(2.0f) * 0.8f;
		}
		if( this as dunOpePartyMonster )
		{
			var p = bsSingleton< dunManager >.Instance.Holder.m_player;
			if( p != null )
			{
				if( Apply.IsSts( Table.eStatusTable.QUICK ) ){
					if( !p.Apply.IsSts( Table.eStatusTable.QUICK ) ){
						skipScale *= 3.0f;
					}
					if( p.Apply.IsSts( Table.eStatusTable.SLOW ) ){
						skipScale *= 2.0f;
					}
				}
			}
		}

		const float __skipbias = 0.3f;
		length = Mathf.Clamp( length - length * (skipScale + __skipbias), 0.0f, length );

		// Point changes before the tween starts, so grid logic already sees the party at the
		// destination.
		Point = target;

		Tween = true;
		
		bsTweenMove tm = gameObject.GetComponent< bsTweenMove >();
		tm.Play( nextGrid, length, bsSingleton< dunManager >.Instance.Param.MoveEase, () => {
			Tween = false;
		} );
		
		var delays = bsSingleton< dunManager >.Instance.Param.MoveDelays;
		// Delay per zone position 0-5, picked by each member's NowPos. Every delay is 0 when the
		// move length was clamped to 0.
		var moveDelays = new float[]{ delays.pos0, delays.pos1, delays.pos2, delays.pos3, delays.pos4, delays.pos5  };
		
		i = 0;
		foreach( var pair in Models ){
			// Only the first model plays a step sound, so a group move makes one footstep.
			pair.Value.Pedestal.SetMove( nextPositions[i], skipScale, ( length <= 0.0f ) ? 0.0f : moveDelays[ Members[pair.Key].NowPos ], ( i == 0 ) ? GetMoveSoundID( this, Members[pair.Key] ) : Table.eSoundSETable.NONE );
			i++;
		}
		
		while ( Tween ){
			yield return null;
		}
		
		while( true ){
			bool finish = true;
			foreach( var pair in Models ){
				finish &= !pair.Value.Pedestal.Busy;
			}
			
			if( finish )	break;
			yield return null;
		}
		
		i = 0;
		foreach( var pair in Models ){
			pair.Value.Pedestal.transform.localRotation = parents[i].rotation;
			pair.Value.Pedestal.transform.parent = parents[i];
			i++;
		}
		yield return null;
	}
	
	/// <summary>
	/// Starts attack animations without waiting for them. Back-row members (NowPos 3 or more)
	/// attack only when their weapon's m_isFromBackAtk is positive. Dead and stoned members are
	/// skipped, paralysed ones show the paralysis effect, and the rest start after a random 0-0.1 s
	/// stagger.
	/// </summary>
	IEnumerator Routine_Attack( bsPoint target )
	{
		LookAt( target );
		
		dunOpePartyMember member = null;
		Table.MvTable_WeaponTable.Param param = null;
		foreach( var pair in Models ){
			member = Members[pair.Key];
			
			if( member.NowPos >= 3  ){
				param = bsSingleton< gdTableHolder >.Instance.Weapon.Item( member.WeaponId );
				if( param.m_isFromBackAtk <= 0 )	continue;
			}
			
			if( member.NowHP <= 0 )
			{}
			else if( member.Apply.IsSts( Table.eStatusTable.PARALYSIS ) )
			{
				bsEffectFactory.GetProduct( Table.eEffBattleTable.STATUS_PARALYSIS, pair.Value.Figure );
			}
			else
			{
				if( member.Apply.IsSts( Table.eStatusTable.STONE ) )	continue;
				
				param = bsSingleton< gdTableHolder >.Instance.Weapon.Item( member.WeaponId );
				
				yield return new WaitForSeconds( UnityEngine.Random.Range( 0.0f, 0.1f ) );
				
				pair.Value.Pedestal.SetAttack();
				pair.Value.Figure.SetAttack( member.WeaponId );
			}
		}
		
		yield return null;
	}

	/// <summary>
	/// Plays a shot for each member flagged by UpdateLongRange: an arrow for archers, the weapon's
	/// spell for staff users, and an effect for paralysed members. It then waits on one figure, the
	/// last caster found or else the last archer, and clears IsSimpleSpell on every figure.
	/// </summary>
	IEnumerator Routine_LongRange( int zone, bsPoint target )
	{
		LookAt( target );

		dunOpePartyMember member = null;
		dunOpeParty.Model lmodel = null;
		dunOpeParty.Model mmodel = null;
		dunOpeParty.Model amodel = null;
		foreach( var pair in Models ){
			member = Members[ pair.Key ];

			if( member.Apply.IsSts( Table.eStatusTable.PARALYSIS ) )
			{
				bsEffectFactory.GetProduct( Table.eEffBattleTable.STATUS_PARALYSIS, pair.Value.Figure );
			}
			else if(CanLongRangeArrowNow( member ) )
			{
				amodel = pair.Value;

				yield return new WaitForSeconds(UnityEngine.Random.Range(0.0f,0.1f));
				pair.Value.Figure.IsSimpleSpell = true;
				pair.Value.Figure.SetArrow( Point, target );
			}
			else if(CanLongRangeSpellNow( member ) )
			{
				mmodel = pair.Value;

				yield return new WaitForSeconds(UnityEngine.Random.Range(0.0f,0.1f));
				pair.Value.Figure.IsSimpleSpell = true;
				//キャラの呪文なので関係無い値を入れる
				pair.Value.Figure.SetSpell( GetLongRangeSpell( member ), Point, target, 0 );
			}
		}

		lmodel = ( mmodel != null ) ? mmodel : amodel;
		if( lmodel != null )
		{
			while( lmodel.Figure.Busy )
			{
				yield return null;
			}
		}
		
		foreach( var pair in Models ){
			var p = Members[ pair.Key ];
			var m = pair.Value;
			m.Figure.IsSimpleSpell = false;
		}
		yield return null;
	}
	
	IEnumerator Routine_Arrow( int zone, bsPoint target )
	{
		LookAt( target );
		
		int key = GetZoneMemberIndex( zone );
		dunOpeParty.Model model = null;
		if( Models.TryGetValue( key, out model ) == false && Models.ContainsKey( key ) == false )	yield break;
		
		// Plays the arrow from the member at zone and waits until its figure is idle.
		model.Figure.SetArrow( Point, target );

		while( model.Figure.Busy )	yield return null;

		yield return null;
	}
	
	IEnumerator Routine_Spell( int spellId, int zone, bsPoint target, int t_zone )
	{
		LookAt( target );

		int key = GetZoneMemberIndex( zone );
		dunOpeParty.Model model = null;
		// A zone with no model ends the routine without casting.
		if( Models.TryGetValue( key, out model ) == false )	yield break;
		
		model.Figure.SetSpell( spellId, Point, target, t_zone );
		
		while( model.Figure.Busy )	yield return null;
	}

	IEnumerator Routine_Item( int itemId, int zone, int uniq_id, int state, long dbid, gdUserDataCommon.Item.TYPE type, bsPoint target, int t_zone, bool isThrow, bool isFall )
	{
		LookAt( target );
		
		int key = GetZoneMemberIndex( zone );
		dunOpeParty.Model model = null;
		if( Models.TryGetValue( key, out model ) == false )	yield break;

		model.Figure.SetItem( itemId, type, Point, target, t_zone, isThrow );
		
		while( model.Figure.Busy )	yield return null;

		// A fallen item reappears as a drop on the target grid after the animation.
		if( isFall )
		{
			var go = bsSingleton< dunManager >.Instance.Spawn.CreateDropItem( itemId, uniq_id, state, dbid, type, target, false );
		}
	}

	protected IEnumerator Routine_Warp( bsPoint target )
	{
		if( Models.Count > 0 )
		{
			// The warp animation plays on the model with key 0 only.
			Models[ 0 ].Figure.SetWarp( Point, target );

			while( Models[ 0 ].Figure.Busy )
			{
				yield return null;
			}
		}
	}
	
	IEnumerator Routine_Reaction( bsPoint target, List< KeyValuePair< int, KeyValuePair< int, bool > > > recvs )
	{
		return Routine_Reaction( target, recvs, null );
	}

	IEnumerator Routine_Reaction( bsPoint target, List< dunCalcCommand > commands )
	{
		return Routine_Reaction( target, null, commands );
	}

	/// <summary>
	/// Plays one round of reactions and settles the party afterwards. It waits for open dialogs,
	/// then plays the entries, dropping the party when FALL is set. Next it records deaths and
	/// checks for defeat, waits on the pedestals, commits any warp or teleport, and finally
	/// re-sorts the zone or calls CallbackDefeat.
	/// </summary>
	IEnumerator Routine_Reaction( bsPoint target, List< KeyValuePair< int, KeyValuePair< int, bool > > > recvs, List< dunCalcCommand > commands )
	{
		while( cmnUIDialogCtrl.GetInstance().IsOpenDialog() )
		{
			yield return null;
		}

		if( ( commands != null && commands.Count > 0 ) || ( recvs != null && recvs.Count > 0 ) )
		{
			CallbackReaction();
		}

		if( commands != null )
		{
			foreach( var command in commands )
			{
				List< KeyValuePair< int, KeyValuePair< int, bool > > > recvs_local = new  List< KeyValuePair< int, KeyValuePair< int, bool > > >();
				ExecuteCommand( command, recvs_local );

				// Commands that add no entry, such as LOG or HP, just execute; only the first
				// entry a command adds is played.
				if( recvs_local.Count == 0 )	continue;

				KeyValuePair< int, KeyValuePair< int, bool > > recv = recvs_local[ 0 ];
				recvs_local.Clear();
				
				// Entry keys are zone positions; Zone.Key turns them into the member index that
				// keys Models. Entries with no model play their effect on the party itself.
				var index = Zone.Key( recv.Key );
				var effect_id = recv.Value.Key;
				
				var effBattleTable = bsSingleton< gdTableHolder >.Instance.EffBattle.Item(effect_id);
				
				dunOpeParty.Model model = null;
				if( Models.TryGetValue( index, out model ) )
				{
					yield return new WaitForSeconds( UnityEngine.Random.Range( 0.0f, 0.1f ) );
					model.Pedestal.SetRecv( recv.Value.Key, model.Figure, recv.Value.Value );

				}
				else{
					var handle = bsEffectFactory.GetProduct( effect_id, Position.transform, 1.0f );
				}
				
				// The effect table's m_waitSec adds a pause after an effect, spacing out the next
				// one.
				if( effBattleTable.m_waitSec != (float)0f )
				{
					Debug.Log( string.Format("Wait Effect {0} sec", effBattleTable.m_waitSec ) );
					yield return new WaitForSeconds( effBattleTable.m_waitSec );
				}
			}
		}

		//落下アニメーション FALL FALL2
		if( (StatusFlag & STATUS_FLAG.FALL) != 0 )
		{
			var g_pos = this.gameObject.GetComponent< bsTweenMove >();
			//-2は完全に戦場から飛んでいく
			var pos = this.transform.position;
			// Sinking to y = -2 takes the party fully below the field over 0.5 s.
			pos.y = -2.0f;
			g_pos.Play( pos , 0.5f, bsTween.EaseType.easeInQuad, null );
		}


		List< int > deadKeys = new List< int >();
		List< int > stoneKeys = new List< int >();
		foreach( var pair in Models )
		{
			// Sleeping members at 0 HP are not counted as dead. The dead ones also go into
			// TurnDeadIndexs so TurnEnd can call OnDead for them.
			if( Members[ pair.Key ].NowHP <= 0 && Members[ pair.Key ].Sleep == false )
			{
				deadKeys.Add( pair.Key );
				TurnDeadIndexs.Add( pair.Key );
			}
			if( Members[ pair.Key ].Apply.IsSts( Table.eStatusTable.STONE ) )
			{
				stoneKeys.Add( pair.Key );
			}
		}

		// Defeat is only considered when someone is dead or stoned, and then needs every member at
		// HP 0 or below; a defeated party's frame renderer is turned off.
		bool defeat = deadKeys.Count > 0 || stoneKeys.Count > 0;
		
		if( defeat ){
			foreach( var m in Members ){
				defeat &= m.NowHP <= 0;
				if( this as dunOpePartyMonster == false ){
					defeat &= m.Apply.IsSts( Table.eStatusTable.STONE );
				}
			}
			
			if( defeat ){
				var mpdf = Frame;
				if( mpdf != null ){
					mpdf.GetComponent<Renderer>().enabled = false;
				}
			}
		}
		
		if( recvs != null ){
			foreach( var recv in recvs )
			{
				// Same playback as the command loop above, for entries already collected by the
				// caller.
				var index = Zone.Key( recv.Key );
				var effect_id = recv.Value.Key;
				
				var effBattleTable = bsSingleton< gdTableHolder >.Instance.EffBattle.Item(effect_id);
				
				dunOpeParty.Model model = null;
				if( Models.TryGetValue( index, out model ) )
				{
					yield return new WaitForSeconds( UnityEngine.Random.Range( 0.0f, 0.1f ) );
					model.Pedestal.SetRecv( recv.Value.Key, model.Figure, recv.Value.Value );
					
				}
				else{
					var handle = bsEffectFactory.GetProduct( effect_id, Position.transform, 1.0f );
				}
				
				if( effBattleTable.m_waitSec != (float)0f )
				{
					Debug.Log( string.Format("Wait Effect {0} sec", effBattleTable.m_waitSec ) );
					yield return new WaitForSeconds( effBattleTable.m_waitSec );
				}
			}
		}


		// Blocks until every pedestal has finished its reaction animation.
		while( true )
		{
			bool finish = true;
			foreach( var pair in Models )
			{
				finish &= !pair.Value.Pedestal.Busy;
			}
			
			if( finish )	break;
			yield return null;
		}

		// ワープ移動が終わったか、ワープ呪文で死んだ
		if( WarpMove || IsTeleport )
		{
			//移動アニメーションがない時用
			Point = NextPoint;
			
			yield return new WaitForSeconds( 1.5f );

			if( (StatusFlag & (STATUS_FLAG.RETURN | STATUS_FLAG.RETURN_L)) == 0 )
			{
				WarpMove = false;
			}
		}
		if( IsTeleport )
		{
			IsTeleport = false;
		} 

		// Runs when someone died, the party was defeated or the zone is flagged for update. A
		// non-monster party with deaths pauses 0.5 s. A defeated party goes to CallbackDefeat;
		// otherwise members shift into freed positions. A member whose position number drops logs
		// an advance, and pedestals slide to their new markers before the formation is rebuilt.
		if( deadKeys.Count > 0 || defeat || Zone.IsUpdate )	
		{
			// zoneupdate
			CallbackDead( deadKeys, false );

			if( this as dunOpePartyMonster == false && deadKeys.Count > 0 )
			{
				yield return new WaitForSeconds( 0.5f );
			}
			
			// destroy or hide
			if( defeat )
			{
				// command lost
				CallbackDefeat();
			}
			else{
				
				// sort
				Zone.Shift();

				// view
				foreach( var pair in Models )
				{
					if( Members[ pair.Key ].NowPos > Zone.Index( pair.Key ) )
					{
						bsSingleton< dunManager >.Instance.UILog.SetString( dunUtil.GetDlString( Table.eStringDownloadTable.DUNLog_Advance ) , GetLogName( Zone.Index( pair.Key ) ) );

					}
					
					Members[ pair.Key ].NowPos = Zone.Index( pair.Key );

					pair.Value.Pedestal.SetShift( GetPositionMarker( pair.Value.Pedestal.Shape, Members[pair.Key].NowPos ).transform.position );
				}
				
				while( true )
				{
					bool finish = true;
					foreach( var pair in Models )
					{
						finish &= !pair.Value.Pedestal.Busy;
					}
					
					if( finish )	break;
					yield return null;
				}
				
				// formation
				SetFormation();
				
				CallbackShift();
			}
		}
	}

	IEnumerator Routine_ItemInfo( int item_id, int status, gdUserDataCommon.Item.TYPE type )
	{
		// An item id of 0 means nothing was found.
		if( item_id == (int)0 )
		{
			yield break;
		}
		yield return new WaitForSeconds( 0.5f );

		MvItemUtil.CityItemUtil.tagUserItem ui;
		ui = new MvItemUtil.CityItemUtil.tagUserItem();
		// Unjudged items show their unidentified name and description. Important items use the
		// large pickup effect, and the routine waits until the item dialog closes.
		bool is_judge = gdUserDataCommon.Item.IsJudge( status );
		ui.name = cmnUIUtility.GetItemName( item_id, type, !is_judge );
		ui.dest = cmnUIUtility.GetItemDesc( item_id, type, !is_judge );
		ui.iconId = cmnUIUtility.GetItemIconId( item_id, type );

		StartCoroutine( dunUIListItem.GetInstance()._Routine_ItemInfoWindow( ui, cmnUIUtility.GetItemIsImportant( item_id, type ) ? Table.eEffUiTable.getitem_large : Table.eEffUiTable.getitem_small ) );

		while( cmnUIDialogMagicAndItem.IsOpenItemDialog() )
		{
			yield return null;
		}
	}

	void ExecuteCommand( List< dunCalcCommand > commands, List< KeyValuePair< int, KeyValuePair< int, bool > > > recvs )
	{
		// Runs the commands in list order; each one can add playback entries to recvs.
		foreach( var command in commands )
		{
			ExecuteCommand( command, recvs );
		}	
	}
	
	void ExecuteCommand( dunCalcCommand command, List< KeyValuePair< int, KeyValuePair< int, bool > > > recvs )
	{
		// Applies one calculated command. EFFECT is the only category that adds to recvs; the
		// others change state directly.
		switch( command.Category )
		{
			case dunCalcCommand.CATEGORY.LOG:
			{
				var c = command as dunCalcCommand_LOG;

				bsSingleton< dunManager >.Instance.UILog.SetString( c.String );
				break;
			}
			case dunCalcCommand.CATEGORY.EFFECT:
			{
				var c = command as dunCalcCommand_EFFECT;
				// Each entry is (zone position, (effect id, knockback)); Routine_Reaction and the
				// hit checks in Reaction read it back in that shape.
				recvs.Add( new KeyValuePair< int, KeyValuePair< int, bool > >( c.Zone, new KeyValuePair< int, bool >( c.Effect, c.Nockback ) ) );
				break;
			}
			case dunCalcCommand.CATEGORY.HP:
			{
				var c = command as dunCalcCommand_HP;
				
				var mem = GetZoneMember( c.Zone );
				// HP changes are skipped while the party as a whole is DEAD, ASH or EXTINCT. HP is
				// clamped to [GetHpLimit(), MaxHP]: NowHP 12 and Value -20 with limit 0 leave 0.
				bool isEnable = !Apply.IsSts( Table.eStatusTable.DEAD ) && !Apply.IsSts( Table.eStatusTable.ASH ) && !Apply.IsSts( Table.eStatusTable.EXTINCT );
				if( isEnable ){

					int old_hp = mem.NowHP;
					
					mem.NowHP = Mathf.Clamp( mem.NowHP + c.Value, GetHpLimit(), mem.MaxHP );

					// Coming back from 0 HP clears the member's reserved death.
					if( old_hp == 0 && mem.NowHP != 0 )	mem.IsDeadReserved = false;
					
					if( IsBoss && c.Value < 0 ){
						bsSingleton< gdUserData >.Instance.Dungeon.BossDamage += -c.Value;
					}

					if( EventOnHPChange != null && old_hp != mem.NowHP )
					{
						// Fired only when HP really changed; it gets -c.Value, so damage is
						// positive and is the requested amount rather than the clamped difference.
						EventOnHPChange( GetZoneMemberIndex( mem.NowPos ), -c.Value, c.Effect, c.Attr, c.Critical );
					}

					// Damage shown with an effect sets the DAMAGE turn flag that TurnEnd turns
					// into OnDamage and flashes the player's face. Damage without an effect gets
					// the slip effect instead.
					if( c.Value < 0 && c.Effect ){
						mem.TurnFlag |= dunOpePartyMember.TURN_FLAG.DAMAGE;
						if( this as dunOpePartyPlayer )
						{
							cmnInitFaces.GetInstance().SetEffect( mem.NowPos );
						}
					}
					else if( c.Value < 0 && this as dunOpePartyPlayer )
					{
						cmnInitFaces.GetInstance().SetSlipEffect( mem.NowPos );
					}

					// A kill with a valid source character adds one to that character's defeat
					// count.
					if( mem.NowHP == 0 && old_hp != mem.NowHP && !gdUserDataParty.IsInvalid( c.SrcChrId ) )
					{
						var chara = bsSingleton< gdUserData >.Instance.Character.Character[ c.SrcChrId ];
						chara.potential.defeat++;
					}
				}
				break;
			}
			case dunCalcCommand.CATEGORY.REVISE:
			{
				var c = command as dunCalcCommand_REVISE;
				
				// The entry is dropped when no member stands at c.Zone or the type is in neither
				// range. Appending with init false lets CallbackApply update revs and popups for
				// party types.
				dunOpePartyApplyContext applyTarget = null;

				// Types from ATK up to TOTAL affect one member; types from PARTY_F up to PTY_E
				// affect the party.
				if( c.Type >= dunOpePartyApplyRev.TYPE.ATK && c.Type < dunOpePartyApplyRev.TYPE.TOTAL )
				{
					if( c.Zone < 0 ){
						Debug.LogError( c.Zone );
					}
					var m = GetZoneMember( c.Zone );
					if( m != null ){
						applyTarget = m.Apply;
					}
				}
				else if( c.Type >= dunOpePartyApplyRev.TYPE.PARTY_F && c.Type < dunOpePartyApplyRev.TYPE.PTY_E )
				{
					applyTarget = Apply;
				}

				if( applyTarget != null )
				{
					applyTarget.Append( false, new dunOpePartyApplyRev( c.Key, c.Type, c.Value, c.RestTurn, c.Calc, 0, c.Voidable ) );
				}
				break;
			}
			case dunCalcCommand.CATEGORY.ANTI:
			{
				var c = command as dunCalcCommand_ANTI;
				
				dunOpePartyApplyContext applyTarget = null;

				// Same split as REVISE: member types from DEF up to TOTAL, party types from SP up
				// to PTY_E.
				if( c.Type >= dunOpePartyApplyAnt.TYPE.DEF && c.Type < dunOpePartyApplyAnt.TYPE.TOTAL )
				{
					if( c.Zone < 0 ){
						Debug.LogError( c.Zone );
					}
					var m = GetZoneMember( c.Zone );
					applyTarget = m.Apply;
				}
				else if( c.Type >= dunOpePartyApplyAnt.TYPE.SP && c.Type < dunOpePartyApplyAnt.TYPE.PTY_E )
				{
					applyTarget = Apply;
				}
				
				if( applyTarget != null )
				{
					applyTarget.Append( false, new dunOpePartyApplyAnt( c.Key, c.Type, c.Value, c.RestTurn, c.Calc, 0, c.Voidable ) );
				}
				break;
			}
			case dunCalcCommand.CATEGORY.STATUS:
			{
				var c = command as dunCalcCommand_STATUS;

				var sts = bsSingleton<gdTableHolder>.Instance.Status.Item(c.Type);

				dunOpePartyApplyContext applyTarget = null;
				// The status table's target says whether the status goes on the member at c.Zone
				// or on the whole party. Set appends a new entry; otherwise every entry of that
				// type is removed.
				if( sts.m_target == Table.eStatusTable_Target.UNIT )
				{
					var m = GetZoneMember( c.Zone );
					applyTarget = m.Apply;
				}
				else if( sts.m_target == Table.eStatusTable_Target.GROUP )
				{
					applyTarget = Apply;
				}

				Debug.Log(string.Format("EecuteCommand.Status = {0}, Set = {1}", c.Type, c.Set ));
				if( applyTarget != null )
				{
					if( c.Set ){
						applyTarget.Append( false, new dunOpePartyApplySts( c.Key, c.Type, c.RestTurn, c.Mutual, c.Voidable ) );
					}
					else{
						applyTarget.Remove( c.Type );
					}
				}

				break;
			}
			case dunCalcCommand.CATEGORY.ITEMJUDGE:
			{
				Debug.Log("dunOpeParty CATEGORY ITEM_JUDGE");
				var c = command as dunCalcCommand_ITEMJUDGE;

				// Every carried item with the command's item id is identified.
				for( int i = 0; i < bsSingleton< gdUserData >.Instance.Common.ItemInfo.m_carry.Count; i++ ){
					var st = bsSingleton< gdUserData >.Instance.Common.ItemInfo.m_carry[ i ];
					if( st.m_itemId == c.ItemId )
					{
						bsSingleton< gdUserData >.Instance.Common.ItemInfo.JudgeCarryLocal( i );
					}
				}
				break;
			}
				
			case dunCalcCommand.CATEGORY.SUMMON:
			{
				Debug.Log("dunOpeParty CATEGORY SUMMON");
				var c = command as dunCalcCommand_SUMMON;
				
				Debug.Log("召喚数が" + c.SummonCount + "体設定されました。");
				// New monsters spawn around this party when the count is nonzero, and then every
				// monster party gets CallbackReaction.
				if(c.SummonCount != 0)
				{
					bsSingleton< dunManager >.Instance.Spawn.SummonMonster( this.Point, c.SummonCount );
				}
				
				//コールリアクション
				var opes = new List< dunOpeBase >();
				bsSingleton< dunManager >.Instance.Holder.GetParty( ref opes, n => n is dunOpePartyMonster );
				
				foreach( dunOpeBase opeBase in opes )
				{
					dunOpePartyMonster opeMonsterParty = opeBase as dunOpePartyMonster;
					if( opeMonsterParty != null )
					{
						opeMonsterParty.CallbackReaction();
					}
				}
			}
			break;
				
			case dunCalcCommand.CATEGORY.RETURN:
			{
				Debug.Log("dunOpeParty CATEGORY RETURN");
				var c = command as dunCalcCommand_RETURN;
				
				// Assigns the whole flag field: a spell return sets RETURN_L, any other return
				// sets RETURN, and every other bit is cleared. Either bit keeps WarpMove on in
				// Routine_Reaction.
				if( c.Type == dunCalcCommand_RETURN.TYPE.SPELL )
				{
					StatusFlag = STATUS_FLAG.RETURN_L;
				}
				else
				{
					StatusFlag = STATUS_FLAG.RETURN;
				}
			}
			break;
			case dunCalcCommand.CATEGORY.TELEPORT:
			{
				Debug.Log("dunOpeParty CATEGORY TELEPORT");
				var c = command as dunCalcCommand_TELEPORT;

				// A fixed teleport jumps straight to c.Point. Otherwise it tries, in order,
				// another teleporter with the same gimmick id, a free grid in this room or a
				// reachable room (only when a gate other than mgistairs00 exists), and a random
				// free room grid anywhere.
				if( c.Fixed ){
					IsTeleport = true;
					Point = c.Point;
				}
				else{
					bool isFind = false;
					if(Grid.Object != null)
					{
						//相互テレポーターなら同じ種類の別の地点へ
						if( Grid.Object.GimmickID == Table.eGimmickTable.trap_teleporterMutual  ||
							Grid.Object.GimmickID == Table.eGimmickTable.trap_teleporterMutual2 ||
							Grid.Object.GimmickID == Table.eGimmickTable.trap_teleporterMutual3 ||
							Grid.Object.GimmickID == Table.eGimmickTable.trap_teleporterMutual4 ||
							Grid.Object.GimmickID == Table.eGimmickTable.trap_teleporterMutual5 ||
							Grid.Object.GimmickID == Table.eGimmickTable.trap_teleporterMutual6 ||
						    Grid.Object.GimmickID == Table.eGimmickTable.trap_teleporterMutual7 ||
							Grid.Object.GimmickID == Table.eGimmickTable.trap_teleporterMutual8
						   )
						{
							int gimmickId = Grid.Object.GimmickID;
							List< GridSimu > gridAll = new List<GridSimu>();
							List< GridSimu > gridSummon = new List<GridSimu>();
							
							bsSingleton< dunManager >.Instance.MapManager.Simulator.GetGridAll( ref gridAll, dunMapSimulator.GridConditionObject );
							
							foreach( GridSimu i in gridAll )
							{
								if( i.Object.GimmickID == gimmickId && Point != i.Object.Point ){
									gridSummon.Add( i );
								}
							}
							// With no other teleporter of the same id the party stays put, yet
							// isFind is still set, so the room search is skipped.
							if( gridSummon.Count >=1 )
							{
								Point = gridSummon[UnityEngine.Random.Range(0,gridSummon.Count)].Object.Point;
							}
							isFind = true;
						}
					}
					if( !isFind )
					{
						//部屋内からランダムにワープ
						bool isGate = false;
						if( bsSingleton< dunManager >.Instance.Holder.m_object.Find( ( e ) => { return e is dunOpeObjectGate && e.GimmickID != Table.eGimmickTable.mgistairs00; } ) != null )
						{
							isGate = true;
						}
						if( isGate )
						{
							var simu = bsSingleton< dunManager >.Instance.MapManager.Simulator;
							var gridAll = new List< GridSimu >();

							IRoom src_room = Grid.Grid.GetRoom();
							if( src_room != null )
							{
								// Inside a room, the candidates are free grids of that room.
								simu.GetGridAll( ref gridAll, ( g, p ) => { return g.Grid.GetRoom() == src_room && dunMapSimulator.GridConditionOnGridParty( g, p ); } );
							}
							else
							{
								// In a corridor, passes around every room are tried in random
								// order until A* finds a route to one whose room has a free grid.
								var roomsPasses = new List< FindTeleport >();

								foreach( var room in bsSingleton< dunManager >.Instance.MapManager.GetData().GetRooms() )
								{
									var around = room.GetAroundPass();
									foreach( var a in around )
									{
										roomsPasses.Add( new FindTeleport( a, room ) );
									}
								}

								bool success = false;
								while( !success && roomsPasses.Count != 0 )
								{
									var fp = roomsPasses[UnityEngine.Random.Range(0, roomsPasses.Count )];
									var g = fp.grid;
									bool isFind2 = false;
									var aStar = bsSingleton< dunManager >.Instance.MapManager.AStar;
									var route = aStar.GetPlan( Point, g.GetPoint(), null, 
									                           ( src, dst ) => { return simu.IsObstacle( src, dst, ( x ) => { return x.Object != null && ! x.IsOnGridParty(); } ); }, ref isFind2 );
									if( isFind2 )
									{
										simu.GetGridAll( ref gridAll, ( gs, p ) => { return gs.Grid.GetRoom() != null && gs.Grid.GetRoom().GetIndex() == fp.room.GetIndex() && dunMapSimulator.GridConditionOnGridParty( gs, p ); } );
										if( gridAll.Count > 0 )
										{
											success = true;
											break;
										}
									}
									// Every candidate at the tried grid's point is removed, since
									// one pass can border several rooms.
									roomsPasses.RemoveAll( ( e ) => { return e.grid.GetPoint() == g.GetPoint(); } );
								}
							}

							if( gridAll.Count > 0 )
							{
												
								Point = bsSingleton< dunManager >.Instance.MapManager.Simulator.RandomRoomFreeGrid( gridAll ).Grid.GetPoint();
							}
						}
						else{
							var gridAll = new List< GridSimu >();
							bsSingleton< dunManager >.Instance.MapManager.Simulator.GetGridAll( ref gridAll, dunMapSimulator.GridConditionRoomOnFreeGrid );
							Point = bsSingleton< dunManager >.Instance.MapManager.Simulator.RandomRoomFreeGrid( gridAll ).Grid.GetPoint();
						}
					}

					IsTeleport = true;
					// A pending move event is pointed at the new grid, so the move that follows
					// goes there.
					if( ActionEvent is dunEventActMove ) ( ( dunEventActMove )this.ActionEvent ).Point = Point;
				}

				break;
			}
			case dunCalcCommand.CATEGORY.FALL:
			{
				Debug.Log("dunOpeParty CATEGORY FALL");
				var c = command as dunCalcCommand_FALL;
				
				// Assigns the whole field, so FALL replaces every other bit; Routine_Reaction then
				// sinks the party.
				StatusFlag = STATUS_FLAG.FALL;
			}
			break;
			case dunCalcCommand.CATEGORY.SPCLEAR:
			{
				Debug.Log("dunOpeParty CATEGORY SPCLEAR");
				var c = command as dunCalcCommand_SPCLEAR;

				// A single-enemy target interrupts that member's effects; a group target
				// interrupts the party and every member.
				if( c.Target == Table.eSequenceTable_Target.ENEMY_UNIT )
				{
					var f = GetZoneMember( c.Zone ).Apply;
					if( f != null )
					{
						f.Interrupt();
					}
				}
				else if( c.Target == Table.eSequenceTable_Target.ENEMY_GROUP )
				{
					if( Apply != null )
					{
						Apply.Interrupt();
					}
					foreach( dunOpePartyMember m in Members )
					{
						if( m.Apply != null )
						{
							m.Apply.Interrupt();
						}
					}
				}
				break;
			}
			case dunCalcCommand.CATEGORY.STAMINA:
			{
				var c = command as dunCalcCommand_STAMINA;
				// Stamina changes by c.Value; in the tutorial it never ends at 0 or below and
				// stays at least 1.
				if( EventOnPopupTextStm != null )	EventOnPopupTextStm( c, true, c.Effect );
				{
					int befStamina = bsSingleton< dunManager >.Instance.PlayerInfo.Stamina;
					
					bsSingleton< gdUserData >.Instance.Dungeon.Player.AddStamina( c.Value );
					
					if( bsSingleton< dunManager >.Instance.IsTutorial && bsSingleton< gdUserData >.Instance.Dungeon.Player.Stamina <= 0 )
					{
						bsSingleton< gdUserData >.Instance.Dungeon.Player.SetStamina( 1 );
					}
					
					int aftStamina = bsSingleton< dunManager >.Instance.PlayerInfo.Stamina;
					if(  befStamina != aftStamina )
					{
						// Warnings fire only when stamina crosses a threshold from above. Caution
						// is at 20% of max and warning at 0.06667 of max, both truncated, plus
						// empty at 0. With max 300, caution is 60 and warning 20, so going from 65
						// to 55 triggers caution only. Outside the tutorial each one logs, opens a
						// dialog and stops fast movement.
						int caution = (int)( bsSingleton< dunManager >.Instance.PlayerInfo.StaminaMax * 0.2f );
						if( aftStamina <= caution && befStamina > caution )
						{
							if( bsSingleton< dunManager >.Instance.IsTutorial == false )
							{
								bsSingleton< dunManager >.Instance.UILog.SetString( dunUtil.GetDlString(Table.eStringDownloadTable.DUNLog_StaminaCaution) );
								cmnUIDialogCtrl.GetInstance().OpenModalDialog( cmnUIDialog.eTYPE.NONE, dunUtil.GetDlString( Table.eStringDownloadTable.DUNDialog_HwCoution ), false );
								bsSingleton< dunManager >.Instance.TurnUpdater.IsMoveFast = false;
							}
						}
						int warning = (int)( bsSingleton< dunManager >.Instance.PlayerInfo.StaminaMax * 0.06667f );
						if( aftStamina <= warning && befStamina > warning )
						{
							if( bsSingleton< dunManager >.Instance.IsTutorial == false )
							{
								bsSingleton< dunManager >.Instance.UILog.SetString( dunUtil.GetDlString(Table.eStringDownloadTable.DUNLog_StaminaWarning) );
								cmnUIDialogCtrl.GetInstance().OpenModalDialog( cmnUIDialog.eTYPE.NONE, dunUtil.GetDlString( Table.eStringDownloadTable.DUNDialog_HwWarning ), false );
								bsSingleton< dunManager >.Instance.TurnUpdater.IsMoveFast = false;
							}
						}
						if( aftStamina == 0 )
						{
							if( bsSingleton< dunManager >.Instance.IsTutorial == false )
							{
								bsSingleton< dunManager >.Instance.UILog.SetString( dunUtil.GetDlString(Table.eStringDownloadTable.DUNLog_StaminaEmergency) );
								cmnUIDialogCtrl.GetInstance().OpenModalDialog( cmnUIDialog.eTYPE.NONE, dunUtil.GetDlString( Table.eStringDownloadTable.DUNDialog_HwEmergency ), false );
								bsSingleton< dunManager >.Instance.TurnUpdater.IsMoveFast = false;
							}
						}
					}
				}
			}
			break;

			case dunCalcCommand.CATEGORY.STAMINAMAX:
			{
				Debug.Log("dunOpeParty CATEGORY STAMINA");
				var c = command as dunCalcCommand_STAMINAMAX;
				
				bsSingleton< gdUserData >.Instance.Dungeon.Player.ChangeStaminaMax( c.Value );
				
				if( EventOnPopupTextStmMax != null )	EventOnPopupTextStmMax( c, true, true );
				break;
			}
			case dunCalcCommand.CATEGORY.STOLE:
			{
				Debug.Log("dunOpeParty CATEGORY STOLE");
				var c = command as dunCalcCommand_STOLE;
				
				if( EventOnPopupTextStole != null )	EventOnPopupTextStole( c );
				break;
			}
			case dunCalcCommand.CATEGORY.CASTLING:
			{
				Debug.Log("dunOpeParty CATEGORY CASTLING");
				var c = command as dunCalcCommand_CASTLING;
				
				// Swaps destinations with the other party unless it is this party. This party is
				// then set to warp, and Routine_Reaction commits its NextPoint.
				var o = bsSingleton< dunManager >.Instance.Holder.FindFromSerial( c.Serial ) as dunOpeParty;

				if( o.Serial != Serial )
				{
					bsPoint giveP = o.Point;
					o.NextPoint = Point;
					NextPoint = giveP;
					
					CallbackReaction();
				}
				//自分(敵)をワープさせる
				WarpMove = true;
				break;
			}
			default:
			{
				Debug.LogError( string.Format( "invalid Category={0}", command.Category ) );
				break;
			}
		}
	}


	/// <summary>
	/// Pairs a pass grid next to a room with that room for the teleport room search.
	/// </summary>
	class FindTeleport
	{
		public Grid grid;
		public IRoom room;
		public FindTeleport( Grid g, IRoom r )
		{
			grid = g;
			room = r;
		}
	}
	
	
	// method
	protected void	SetFormation()
	{
		// Rebuilds the zone from scratch. Each pedestal is detached, given its marker's world
		// position, rotation and scale, and then parented to the marker. Zone priority is ALIVE
		// for living members, LOST for EXTINCT ones and DEAD for the rest.
		Zone.Reset();
		foreach( var pair in Models )
		{
			var marker = GetPositionMarker( pair.Value.Pedestal.Shape, Members[pair.Key].NowPos );
			if( marker == null )
			{
				Debug.LogError( "p == null, pos = " + Members[pair.Key].NowPos );
			}

			var transform = pair.Value.Pedestal.transform;
			transform.parent = null;
			transform.localPosition = marker.transform.position;
			transform.localRotation = marker.transform.rotation;
			transform.localScale = marker.transform.lossyScale;
			transform.parent = marker.transform;
			
			Zone.Append( Members[pair.Key].NowPos, pair.Value.Pedestal.Shape, pair.Key, (Members[pair.Key].NowHP > 0) ? dunOpePartyZone.PRIO.ALIVE : Members[pair.Key].Apply.IsSts(Table.eStatusTable.EXTINCT) ? dunOpePartyZone.PRIO.LOST : dunOpePartyZone.PRIO.DEAD );
		}
	}

	protected GameObject	GetPositionMarker( int shape, int position )
	{
		// Marker names combine a shape prefix with the position: s2x2 at position 1 gives "41a".
		// s2x1 and s1x2 share prefix 2 and differ by suffix, b or a. Unknown shapes log an error
		// and return null.
		if( shape == Table.ePedestalTable.s1x1 )
		{
			return bsExtensionGameObject.FindInChildren( gameObject, string.Format( "1{0}a", position ) );
		}
		else if( shape == Table.ePedestalTable.s2x1 )
		{
			return bsExtensionGameObject.FindInChildren( gameObject, string.Format( "2{0}b", position ) );
		}
		else if( shape == Table.ePedestalTable.s1x2 )
		{
			return bsExtensionGameObject.FindInChildren( gameObject, string.Format( "2{0}a", position ) );
		}
		else if( shape == Table.ePedestalTable.s3x1 )
		{
			return bsExtensionGameObject.FindInChildren( gameObject, string.Format( "3{0}a", position ) );
		}
		else if( shape == Table.ePedestalTable.s2x2 )
		{
			return bsExtensionGameObject.FindInChildren( gameObject, string.Format( "4{0}a", position ) );
		}
		else if( shape == Table.ePedestalTable.s3x2 )
		{
			return bsExtensionGameObject.FindInChildren( gameObject, string.Format( "6{0}a", position ) );
		}
		else{
			Debug.LogError( string.Format( "Invalid:{0},{1}", shape, position ) );
		}
		return null;
	}

	void CallbackApplyStsSurvey( bool enable )
	{
		if( bsSingleton< dunManager >.Instance.MapManager.IsEnable )
		{
			// 強制認識無効
			if( !enable )
				bsSingleton< dunManager >.Instance.ViewUpdater.UpdateForceDetect( false );
		}
	}
	void CallbackApplyStsTell( bool enable )
	{
		// monster detect
		foreach( var parties in bsSingleton< dunManager >.Instance.Holder.m_party )
		{
			if( parties as dunOpePartyMonster )
			{
				foreach( var mem in parties.Members )
				{
					if( !mem.Detected )
					{
						mem.Detected = true;
					}
				}
			}
		}
	}

	void CallbackApplyStsFloat( bool enable )
	{
		foreach( KeyValuePair< int, Model > pair in Models )
		{
			// Every pedestal follows the FLOAT status on or off; GetMoveSoundID also stays silent
			// while it is on.
			pair.Value.Pedestal.SetFloat( enable );
		}
	}

	void CallbackApplyStsSearch( bool enable )
	{
		// When the status ends, item and chest objects on grids not yet detected are hidden again.
		// The next stairs are forced invisible when both coordinates are nonzero and their room
		// has no detected PASS grid.
		if( !enable )
		{
			foreach( var obj in bsSingleton< dunManager >.Instance.Holder.m_object )
			{
				if( ( obj as dunOpeObjectItem ) || ( obj as dunOpeObjectTbox ) )
				{
					if( ( obj.Grid.Attr & GRID_ATTR.DETECT ) != GRID_ATTR.DETECT )
					{
						obj.SetVisible( false );
					}
				}
			}

			bsPoint point = bsSingleton< dunManager >.Instance.MapManager.GetStairsNext();
			if( point.X != 0 && point.Y != 0 )
			{
				var simu = bsSingleton< dunManager >.Instance.MapManager.Simulator;
				var grid = bsSingleton< dunManager >.Instance.MapManager.Simulator.GetGrid( point );
				IRoom room = grid.Grid.GetRoom();
				if( room != null )
				{
					bool findFloor = room.GetList().Find( ( e ) => { return ( simu.GetGrid( e.GetPoint() ).Attr & GRID_ATTR.DETECT ) == GRID_ATTR.DETECT && e.GetType() == GRID_TYPE.PASS; } ) != null;
					if( findFloor == false )
					{
						bsSingleton< dunManager >.Instance.ViewUpdater.UpdateForceInvisibleStairs();
					}
				}
			}
		}
	}

	void CallbackApplyStsSecret( bool enable )
	{
		// Figures turn half transparent while hidden. Gaining the status also calms every non-boss
		// monster party.
		foreach( KeyValuePair< int, Model > pair in Models )
		{
			Renderer[] colls = pair.Value.Figure.gameObject.GetComponentsInChildren<Renderer>(true);
			foreach( var coll in colls ){
				coll.material.SetFloat( "_Alpha", enable ? 0.5f : 1.0f );
			}

		}
		if( enable )
		{
			foreach( dunOpeParty p in bsSingleton< dunManager >.Instance.Holder.m_party )
			{
				dunOpePartyMonster r = p as dunOpePartyMonster;
				if( r != null )
				{
					if( r.IsBoss == false )
					{
						r.CallbackCalm();
					}
				}
			}
		}
	}
	
	public void ApplySkill( int zone, int skill, int key, List< KeyValuePair< int, KeyValuePair< int, bool > > > recvs )
	{
		// NPC parties ignore skills. With a recvs list the entries go to the caller to play;
		// without one the party plays them itself through Routine_Reaction.
		if( bsSingleton< dunManager >.Instance == null )	return;

		if( this as dunOpePartyNpc )	return;
		
		var m = GetZoneMember( zone );
		
		if( recvs != null )
		{
			var commands = new List< dunCalcCommand >();
			dunCalcSkill.Calc( key, ref commands, this, skill, zone );

			ExecuteCommand( commands, recvs );
		}
		else{
			var recvsLocal = new List< KeyValuePair< int, KeyValuePair< int, bool > > >();
			var commands = new List< dunCalcCommand >();
			dunCalcSkill.Calc( key, ref commands, this, skill, zone );
			
			ExecuteCommand( commands, recvsLocal );

			StartCoroutine( Routine( new IEnumerator[]{ Routine_Reaction( Point, recvsLocal ) } ) ); // const param
			Debug.Log( string.Format( "AppplSkill zone = {0}, skillid = {1}", zone, skill ) );
		}
	}

	public void RemoveAppendSkill()
	{
	}

	public void RemoveAppendSkillApply()
	{
		// Removes the party's entries keyed 11; CallbackFloorEnd does this on every floor change.
		Apply.RemoveKey( 11 );
	}

	public bool IsPlaySkillStart()
	{
		// True when any member has a self skill to play for the first time.
		foreach( var mem in Members )
		{
			if( mem.IsSelfSkillFirstPlay() )
			{
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// Plays the start-of-floor self skills. The UI is masked and, with the new camera, the camera
	/// zooms on the party. Each member's skill is applied and its reactions played one member at a
	/// time, then the screen fades out and back in. A tap on the mask skips the remaining playback;
	/// the skills themselves are still applied.
	/// </summary>
	public IEnumerator ApplySkillStart()
	{
		if( bsSingleton< dunManager >.Instance == null )	yield break;
		
		if( this as dunOpePartyNpc )	yield break;
		
		bool skill_skip = false;

		if( !IsPlaySkillStart() )
		{
			yield break;
		}
		cmnUIVisibleCtrl.SetTransparentMask( true );

		//カメラ演出を準備する
		if( bsSingleton< dunManager >.Instance.CamCtrl.IsNewCamera )
		{
			yield return new WaitForSeconds( 0.5f );
			bsSingleton< dunManager >.Instance.CamCtrl.Type = dunCamCtrl.TYPE.ZOOM;
			bsSingleton< dunManager >.Instance.CamCtrl.Target = this.gameObject;
			bsSingleton< dunManager >.Instance.CamCtrl.Target2 = this.gameObject;
			bsSingleton< dunManager >.Instance.CamCtrl.Rotation = dunCamCtrl.ROTATION.NORMAL;
			bsSingleton< dunManager >.Instance.CamCtrl.Angle = dunCamCtrl.ANGLE.NORMAL;
			bsSingleton< dunManager >.Instance.CamCtrl.Zoom = dunCamCtrl.ZOOM.LEVEL1;
		}

		//スキップを用意する
		cmnUIVisibleCtrl.SetTransparentMaskCallback( () => {
					skill_skip = true;
					cmnUIVisibleCtrl.SetTransparentMaskCallback( null );
					bsSingleton< bsFadeManager >.Instance.Play( false );
				} );

		//スキルの演出を開始する
		foreach( var mem in Members )
		{
			var recvsLocal = new List< KeyValuePair< int, KeyValuePair< int, bool > > >();
			mem.SetupSelfSkill( recvsLocal );

			if( skill_skip ){}
			else{
				// Waiting on the started coroutine keeps each member's playback apart.
				yield return StartCoroutine( Routine( new IEnumerator[]{ Routine_Reaction( Point, recvsLocal ) } ) );
			}
		}
		cmnUIVisibleCtrl.SetTransparentMaskCallback( null );
		if( !skill_skip )
		{
			bsSingleton< bsFadeManager >.Instance.Play( false );
		}
		while( !bsSingleton< bsFadeManager >.Instance.IsFinish() ){
			yield return null;
		}

		if( bsSingleton< dunManager >.Instance.CamCtrl.IsNewCamera )
		{
			bsSingleton< dunManager >.Instance.CamCtrl.Type = dunCamCtrl.TYPE.NORMAL;
			//もとの正面に向いて
			bsSingleton< dunManager >.Instance.CamCtrl.Rotation = dunCamCtrl.ROTATION.NONE;

		}
		bsSingleton< dunManager >.Instance.ViewUpdater.IsMonsterForceInvisible = false;
		
		bsSingleton< bsFadeManager >.Instance.Play( true );
		while( !bsSingleton< bsFadeManager >.Instance.IsFinish() ){
			yield return null;
		} 
	}

	public float MulFuncNull( dunOpePartyMember member )
	{
		return 1.0f;
	}

	/// <summary>
	/// Counts valid slots in the active party, the member included, whose personality matches this
	/// member's: with three of five alike the result is 3. Non-player parties get 0.
	/// </summary>
	public float MulFuncSamePersonality( dunOpePartyMember member )
	{
		if( this as dunOpePartyPlayer )
		{
			var p = bsSingleton< gdUserData >.Instance.Party.ActiveParty;
			long cid = p.CharaId[ member.DefPos ]; 
			var m = bsSingleton< gdUserData >.Instance.Character.Character[ cid ]; 
			int ps = m.potential.personality;
			
			int acc = 0;
			for( int i = 0; i < p.CharaId.Count; i++ )
			{
				var id = p.CharaId[ i ];
				if( gdUserDataParty.IsInvalid( id ) == false )
				{
					var c = bsSingleton< gdUserData >.Instance.Character.Character[ id ];
					if( c.potential.personality == ps ){
						acc++;
					}
				}
			}
			
			return acc;
		}
		return 0;
	}

	public float MulFuncMemberDead( dunOpePartyMember member )
	{
		// Number of members at exactly 0 HP.
		int acc = 0;
		foreach( var mem in Members ){
			if( mem.NowHP == 0 ){
				acc++;
			}
		}
		return acc;
	}

	public float MulFuncMemberAlive( dunOpePartyMember member )
	{
		// Number of members not at 0 HP.
		int acc = 0;
		foreach( var mem in Members ){
			if( mem.NowHP != 0 ){
				acc++;
			}
		}
		return acc;
	}

	public float MulFuncSelfHp5PerOver( dunOpePartyMember member )
	{
		// Threshold = int(MaxHP × GetSelfDamagePercent()). With MaxHP 200 and 0.05 it is 10, so HP
		// 11 gives 1 and HP 10 gives 0; a threshold below 1 always gives 0.
		int v = (int)(member.MaxHP * member.GetSelfDamagePercent());
		if( v < 1 ){
			return 0;
		}
		if( member.NowHP <= v ){
			return 0;
		}
		return 1;
	}

	public float MulFuncSelfDying( dunOpePartyMember member )
	{
		// Missing HP fraction: 30 of 120 HP gives 0.75.
		return 1.0f - ( float )member.NowHP / ( float )member.MaxHP;
	}
	
	static int GetMoveSoundID( dunOpeParty party, dunOpePartyMember member )
	{
		// Silent while floating. The player's party steps normally, or with the gravestone sound
		// when the member is dead. Other parties are silent when more than 3 chips from the player
		// on either axis. Big monsters (pedestal 4 or more) and boss parties use the boss step;
		// others are silent.
		if( party.Apply.IsSts( Table.eStatusTable.FLOAT ) )	return Table.eSoundSETable.NONE;
		
		if( party as dunOpePartyPlayer )
		{
			return ( member.NowHP <= 0 ) ? Table.eSoundSETable.DUN_MOVE_GRAVESTONE : Table.eSoundSETable.DUN_MOVE;
		}
		
		var player = bsSingleton< dunManager >.Instance.Holder.m_player;
		if( Math.Abs( player.Point.X - party.Point.X ) > 3 ||
			Math.Abs( player.Point.Y - party.Point.Y ) > 3 )
		{
			return Table.eSoundSETable.NONE;
		}
		
		if( party as dunOpePartyMonster )
		{
			var polateParam = bsSingleton< gdTableHolder >.Instance.Monster.Item( member.MonsterId );
			if( polateParam.m_pedestal >= 4 )	return Table.eSoundSETable.DUN_MOVE_BOSS;
		}
		
		return party.IsBoss ? Table.eSoundSETable.DUN_MOVE_BOSS : Table.eSoundSETable.NONE;
	}
	static void PenetrateSecret( dunOpeParty act_src, dunOpeParty act_dst )
	{
		//両方いる時は敵・味方かで潜伏を解除する
		if( act_src != null && act_dst != null )
		{
			// When both sides are known and of different concrete types, such as player against
			// monster, both lose SECRET; same-type pairs keep it. With one side known, that side
			// loses it.
			if( act_src.GetType() != act_dst.GetType() )
			{
				//どちらかが潜伏してたら隠遁を無効にする
				if( act_src.Apply.IsSts( Table.eStatusTable.SECRET ) )
				{
					act_src.Apply.Remove( Table.eStatusTable.SECRET );
				}
				
				if( act_dst.Apply.IsSts( Table.eStatusTable.SECRET ) )
				{
					act_dst.Apply.Remove( Table.eStatusTable.SECRET );
				}
			}
		}
		//自分が攻撃した時は潜伏を解除する
		else if( act_src != null )
		{
			if( act_src.Apply.IsSts( Table.eStatusTable.SECRET ) )
			{
				act_src.Apply.Remove( Table.eStatusTable.SECRET );
			}
		}
		//自分が攻撃された・何かしらのアクションを受けた時は潜伏を解除する
		else if( act_dst != null )
		{
			if( act_dst.Apply.IsSts( Table.eStatusTable.SECRET ) )
			{
				act_dst.Apply.Remove( Table.eStatusTable.SECRET );
			}
		}
	}

	public void EventOnHPChangeCall( int dmg, int now )
	{
		// `now` is used as a zone position. The HP event fires only for nonzero damage, while the
		// player's slip effect plays either way.
		if( EventOnHPChange != null && dmg != 0 )
		{
			EventOnHPChange( GetZoneMemberIndex( now ), dmg, true, 0, false );
		}
		if( this as dunOpePartyPlayer )
		{
			cmnInitFaces.GetInstance().SetSlipEffect( now );
		}
	}


	public void ActionEquip()
	{
		var p = this as dunOpePartyPlayer;
		if( p == null )	return;
		
		// Applies the player's pending equipment change, logs it for the member at the recorded
		// position, and clears the pending change.
		bool ret = p.ChangeEquip();
		if( ret )
		{
			var m = GetZoneMember( p.EquipChange.now_pos );
			if( m != null )
			{
				bsSingleton< dunManager >.Instance.UILog.SetString( dunUtil.GetDlString( Table.eStringDownloadTable.DUNLog_EquipChange ), GetLogName( p.EquipChange.now_pos ) ) ; 
			}
			p.EquipChange = null;
		}
	}
}
