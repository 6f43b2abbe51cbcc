/*
 * Revives the player party's members that carry the EXTINCT status. For each one it queues a
 * command clearing that status and an HP command for the member's max HP, and refills the
 * character's spell points in the user data. Only the HP and status changes are queued; the spell
 * refill is written directly.
 */
using UnityEngine;
using System.Collections.Generic;

using Table;


public class dunCalcRevival
{
	public dunCalcRevival(){}
	
	public static void Calc(ref List<dunCalcCommand> list,dunOpeParty party)
	{
		if( party as dunOpePartyPlayer )
		{
			gdUserDataParty.PartyInfo partyInfo = bsSingleton<gdUserData>.Instance.Party.ActiveParty;
			
			foreach( dunOpePartyMember member in party.Members )
			{
				if( member.Apply.IsSts(eStatusTable.EXTINCT) )
				{
					list.Add( new dunCalcCommand_STATUS(member.NowPos,0x0FFFFFFF,eStatusTable.EXTINCT,
					                                    0,0,false,0) );	// 消滅を解除し
					
					list.Add( new dunCalcCommand_HP(member.NowPos,member.MaxHP,true,-1) );
					
					//SPなどの残量データを回復
					if( bsSingleton<gdUserData>.Instance.Character.Character.ContainsKey(partyInfo.CharaId[member.DefPos]) )
					{
						gdCharacter tar = bsSingleton<gdUserData>.Instance.Character.Character[partyInfo.CharaId[member.DefPos]];
						
						SpellFullRecover(tar);
					}
				}
			}
		}
	}
	
	public static void SpellFullRecover(gdCharacter ch)
	{
		if( ch == null )
		{
			return;
		}
		
		// MPをフル回復させる

		SpellFullRecoverElement(ref ch.spell.mage,ref ch.spell.mage_max);
		SpellFullRecoverElement(ref ch.spell.pri,ref ch.spell.pri_max);
		SpellFullRecoverElement(ref ch.spell.spe,ref ch.spell.spe_max);
	}
	
	/// <summary>
	/// Copies each max value into the current value, up to the shorter array's length; a null array
	/// makes it do nothing.
	/// </summary>
	private static void SpellFullRecoverElement(ref sbyte[] mp,ref sbyte[] mpm)
	{
		if( mp == null || mpm == null ) return;
		
		for( int i = 0; i < mp.Length && i < mpm.Length; ++i )
		{
			mp[i] = mpm[i];
		}
	}
}
