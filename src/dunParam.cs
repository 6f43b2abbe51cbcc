/*
 * Holds dungeon tuning values and debug switches as a serializable class. The inspector edits the
 * private fields, while code uses get/set properties that pass values straight through without
 * checks. Because it is a class, dunManager.Create keeps a reference to the dungeon component's
 * own instance, and setting a property through it changes that same object.
 */
using System;
using UnityEngine;

[Serializable]
public sealed class dunParam{
	/// <summary>
	/// pos0 to pos5 are six delays that all start at 0.
	/// </summary>
	[Serializable]
	public class moveDelays{
		/// <summary>
		/// Range only bounds the inspector slider to 0–5; values assigned from code are not
		/// clamped.
		/// </summary>
		[Range(0,5)]
		public float pos0 = 0f;
		[Range(0,5)]
		public float pos1 = 0f;
		[Range(0,5)]
		public float pos2 = 0f;
		[Range(0,5)]
		public float pos3 = 0f;
		[Range(0,5)]
		public float pos4 = 0f;
		[Range(0,5)]
		public float pos5 = 0f;
	}
	[Serializable]
	public class bulletSpeeds{
		public float item  = 0f;
		public float arrow = 0f;
		public float spell = 0f;
	}
	[SerializeField] private string m_mapId;
	[SerializeField] private DUN_OPERATION m_operation;
	/// <summary>
	/// Path visibility, camera movement and camera chasing of magic start true; every other flag
	/// here starts false.
	/// </summary>
	[SerializeField] private bool m_pathVisible = true;
	[SerializeField] private bool m_MoveStraightEnable;
	[SerializeField] private bool m_forceVisible;
	[SerializeField] private bsTween.EaseType m_moveEase = bsTween.EaseType.linear;
	/// <summary>
	/// Both nested objects are created with the instance, so MoveDelays and BulletSpeeds return a
	/// zeroed object on a new dunParam rather than null.
	/// </summary>
	[SerializeField] private moveDelays m_moveDelays = new moveDelays();
	[SerializeField] private bulletSpeeds m_bulletSpeeds = new bulletSpeeds();
	[SerializeField] private bool m_cameraMoveEnable = true;
	[SerializeField] private bool m_cameraChaseMagic = true;
	[SerializeField] private bool m_enemyFreeze;
	[SerializeField] private bool m_playerUndead;
	[SerializeField] private bool m_playerForceCritical;
	[SerializeField] private bool m_isSpellDebug;
	[SerializeField] private bool m_isTrapForceFail;
	/// <summary>
	/// The damage factors default to 1, so a scene that never sets them deals damage unscaled.
	/// </summary>
	[SerializeField] private float m_playerDamageFac = 1.0f;
	[SerializeField] private float m_monsterDamageFac = 1.0f;
	[SerializeField] private float m_monsterBreathDamageFac = 1.0f;
	[SerializeField] private bool m_isTapStraight;
	[SerializeField] private float m_straightTime;
	[SerializeField] private float m_reactionWaitSec;
	/// <summary>
	/// Player and enemy each have a switch and two integers, the shield and armor parts, which
	/// start at false and 0.
	/// </summary>
	[SerializeField] private bool m_isDebugFixedPlayerAc;
	[SerializeField] private int  m_debugFixedPlayerAcShield;
	[SerializeField] private int  m_debugFixedPlayerAcArmor;
	[SerializeField] private bool m_isDebugFixedEnemyAc;
	[SerializeField] private int  m_debugFixedEnemyAcShield;
	[SerializeField] private int  m_debugFixedEnemyAcArmor;

	[SerializeField] private dunParamLogColor m_logColorParam;

	/// <summary>
	/// No property validates or notifies, so a new value takes effect wherever it is next read.
	/// </summary>
	public string MapId{get{return m_mapId;} set{m_mapId=value;}}
	public DUN_OPERATION Operation{get{return m_operation;} set{m_operation=value;}}
	public bool MoveStraightEnable{get{return m_MoveStraightEnable;} set{m_MoveStraightEnable=value;}}
	public bool ForceVisible{get{return m_forceVisible;} set{m_forceVisible=value;}}
	public bool PathVisible{get{return m_pathVisible;} set{m_pathVisible=value;}}
	public bool CameraMoveEnable{get{return m_cameraMoveEnable;} set{m_cameraMoveEnable=value;}}
	public bool CameraChaseMagic{get{return m_cameraChaseMagic;} set{m_cameraChaseMagic=value;}}
	public bsTween.EaseType MoveEase{get{return m_moveEase;} set{m_moveEase=value;}}
	/// <summary>
	/// Returns the nested object itself, so writing to its fields changes this dunParam directly.
	/// </summary>
	public moveDelays MoveDelays{get{return m_moveDelays;} set{m_moveDelays=value;}}
	public bulletSpeeds BulletSpeeds{get{return m_bulletSpeeds;} set{m_bulletSpeeds=value;}}
	public bool EnemyFreeze{get{return m_enemyFreeze;} set{m_enemyFreeze=value;}}
	public bool PlayerUndead{get{return m_playerUndead;} set{m_playerUndead=value;}}
	public bool PlayerForceCritical{get{return m_playerForceCritical;} set{m_playerForceCritical=value;}}
	public bool IsSpellDebug{get{return m_isSpellDebug;} set{m_isSpellDebug=value;}}
	public bool IsTrapForceFail{get{return m_isTrapForceFail;} set{m_isTrapForceFail=value;}}
	public float PlayerDamageFac{get{return m_playerDamageFac;} set{m_playerDamageFac=value;}}
	public float MonsterDamageFac{get{return m_monsterDamageFac;} set{m_monsterDamageFac=value;}}
	public float MonsterBreathDamageFac{get { return m_monsterBreathDamageFac; } set { m_monsterBreathDamageFac = value; }}
	public bool IsTapStraight{get{return m_isTapStraight;} set{m_isTapStraight=value;}}
	public float StraightTime{get{return m_straightTime;} set{m_straightTime=value;}}
	public float ReactionWaitSec{get{return m_reactionWaitSec;} set{m_reactionWaitSec=value;}}
	public bool IsDebugFixedPlayerAc{get{return m_isDebugFixedPlayerAc;} set{m_isDebugFixedPlayerAc=value;}}
	public int DebugFixedPlayerAcShield{get{return m_debugFixedPlayerAcShield;} set{m_debugFixedPlayerAcShield=value;}}
	public int DebugFixedPlayerAcArmor{get{return m_debugFixedPlayerAcArmor;} set{m_debugFixedPlayerAcArmor=value;}}
	public bool IsDebugFixedEnemyAc{get{return m_isDebugFixedEnemyAc;} set{m_isDebugFixedEnemyAc=value;}}
	public int DebugFixedEnemyAcShield{get{return m_debugFixedEnemyAcShield;} set{m_debugFixedEnemyAcShield=value;}}
	public int DebugFixedEnemyAcArmor{get{return m_debugFixedEnemyAcArmor;} set{m_debugFixedEnemyAcArmor=value;}}

	public dunParamLogColor LogColorParam { get{return m_logColorParam;} set{m_logColorParam=value;} }
}
