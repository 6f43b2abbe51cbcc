/*
 * Serializable set of colors for log text: character names for the player, enemies and NPCs, and
 * the names of spells, traps, status events, items and gold.
 */
using UnityEngine;

[System.Serializable]
public sealed class dunParamLogColor {
	[SerializeField]	public Color	m_colorPlayer;		//	キャラ名の色[プレイヤー]
	[SerializeField]	public Color	m_colorEnemy;		//	キャラ名の色[敵]
	[SerializeField]	public Color	m_colorNpc;			//	キャラ名の色[NPC]
	[SerializeField]	public Color	m_colorSpell;		//	スペル名の色
	[SerializeField]	public Color	m_colorTrap;		//	トラップ名の色
	[SerializeField]	public Color	m_colorStatus;		//	イベント[ステータス変化]色
	[SerializeField]	public Color	m_colorItem;		//	アイテム名の色
	[SerializeField]	public Color	m_colorGold;		//	ゴールドの色
}
