/*
 * Sends an inn-stay request for a set of characters and works out, per active-party member, how
 * much each stat rose, for display. The parameterless constructor sends nothing and only seeds a
 * LevelupDiff with the Id for each occupied active-party slot. The callback constructor sends the
 * request, and OnResponseStay fills LevelupCharactrer by comparing each returned character with
 * the locally cached one before the cache is updated. CheckNewSpell and IsNewSpellDiff find
 * whether a response grants a spell the character does not yet have.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;


public class cmnNetStay : cmnNetBase
{
	/// <summary>
	/// One character's changes; every field except Id and NewSpell holds a difference, not an
	/// absolute value.
	/// </summary>
	public class LevelupDiff
	{
		public long		Id{ get; set; }	
		public int		AddExp{ get; set; }
		public int		Level{ get; set; }
		public int		Hp{ get; set; }
		public int		Str{ get; set; }
		public int		Itl{ get; set; }
		public int		Pie{ get; set; }
		public int		Vit{ get; set; }
		public int		Agi{ get; set; }
		public int		Luc{ get; set; }
		public int		Age{ get; set; }
		public bool		NewSpell{ get; set; }

	};

	public cmnNetStay()
	{
		LevelupCharactrer = new List<LevelupDiff> ();
		gdUserDataParty.PartyInfo party = bsSingleton<gdUserData>.Instance.Party.ActiveParty;
		foreach(long id in party.CharaId){
			// Negative ids mark empty party slots.
			if(id<0)continue;
			gdCharacter ch = bsSingleton<gdUserData>.Instance.Character.Character[id];
			LevelupDiff diff = new LevelupDiff ();
			diff.Id = ch.id;
			LevelupCharactrer.Add (diff);
		}
	}

	public cmnNetStay(ResponseStay callback, List<long> list)
	{
		LevelupCharactrer = new List<LevelupDiff> ();
		bsNetReqStayAtInn.RequestData reqData = new bsNetReqStayAtInn.RequestData();
		reqData.is_senility = true;
		// With a null list, the ids come from every party not waiting for rescue, skipping ids
		// that gdUserDataParty.IsInvalid rejects.
		if (list != null) {
			reqData.chara_id_array = list;
		} else {
			list = new List<long> ();
			var sendlist = bsSingleton<gdUserData> .Instance.Party.Info.Where (p => p.RescueWait != true);
			foreach (var party in sendlist) {
				foreach (var id in party.CharaId) {
                    if (gdUserDataParty.IsInvalid(id))
                    {
                        continue;
                    }

					list.Add (id);
				}
			}
			reqData.chara_id_array = list;
		}
		this.m_callback = callback;
		// When no character is left, no request is sent and Result is set to SUCCESS at once, so
		// OnResponseStay never runs and LevelupCharactrer stays empty.
		if (list.Count > 0) {
			bsNetReqStayAtInn.Request(OnResponseStay, reqData);
		} else {
			StayAtInnResultProtocol result = new StayAtInnResultProtocol ();
			BaseResultProtocol.HEADER header = new BaseResultProtocol.HEADER ();
			header.result = 1;
			result.header = header;
			StayAtInnResultProtocol.BODY body = new StayAtInnResultProtocol.BODY ();
			body.chara_data_array = null;
			result.body = body;
			Result = RESULT.SUCCESS;
			return;
		}
	}

	private ResponseStay m_callback = null;
	public List<LevelupDiff> LevelupCharactrer {
		get;
		set;
	}

	public void OnResponseStay(StayAtInnResultProtocol result)
	{
		cmnUINetGuide.Close();
		if (this.m_callback != null)
		{
			if (this.m_callback(result) != true) return; 
		}

		if(result.header.result == BaseResultProtocol.RESULT_SUCCESS)
		{
			Result = RESULT.SUCCESS;
		}
		else
		{
			ErrorHandling(result);
		}

		// These entries are added even when the result failed, unless the callback stopped
		// handling earlier. AddExp is taken from the cached aexp before it is reset below.
		gdUserDataParty.PartyInfo party = bsSingleton<gdUserData>.Instance.Party.ActiveParty;
		foreach(long id in party.CharaId){
			if(id == -1)continue;
			gdCharacter ch = bsSingleton<gdUserData>.Instance.Character.Character[id];
			LevelupDiff diff = new LevelupDiff ();
			diff.Id = ch.id;
			diff.AddExp = ch.potential.aexp;
			LevelupCharactrer.Add (diff);
		}
		if (result.body.chara_data_array != null) {			
			foreach (var bsch in result.body.chara_data_array) {				
				gdCharacter gdch = bsSingleton<gdUserData> .Instance.Character.Character [bsch.chara.id];
				// Find returns the first entry with this Id. Characters outside the active party
				// get no diff, but their aexp is still reset and their data is updated.
				LevelupDiff lvupChara = LevelupCharactrer.Find (d => d.Id == bsch.chara.id);
				if (lvupChara != null) {
					// Deltas subtract the cached values from the new ones, so this must run before
					// UpdateCharacter. For example, a cached level of 5 and a returned level of 7
					// give Level 2.
					lvupChara.Level = bsch.chara.level - gdch.potential.level;
					lvupChara.Hp = bsch.chara.hp_max - gdch.potential.hp_max;
					lvupChara.Str = bsch.chara.strength - gdch.potential.str;
					lvupChara.Itl = bsch.chara.iq - gdch.potential.itl;
					lvupChara.Pie = bsch.chara.piety - gdch.potential.pie;
					lvupChara.Agi = bsch.chara.agility - gdch.potential.agi;
					lvupChara.Vit = bsch.chara.vitality - gdch.potential.vit;
					lvupChara.Luc = bsch.chara.luck - gdch.potential.luc;
					lvupChara.Age = 0;
					lvupChara.NewSpell = CheckNewSpell (bsch, gdch);
				}
				gdch.potential.aexp = 0;
			}
			bsSingleton<gdUserData>.Instance.Character.UpdateCharacter (result.body.chara_data_array);
		}
	}

	protected override bool ErrorHandlingUnique(BaseResultProtocol result)
	{
		Debug.Log("ErrorHandlingUnique\n");
		return(false);
	}

	/// <summary>
	/// Looks at each learning-flag entry of type Mage, Priest or SpecialSkill, takes that genre's
	/// first spell index from the table, and returns true at the first new spell found. Entries of
	/// other types are ignored, and a null array gives false.
	/// </summary>
	public static bool CheckNewSpell(bsNetCharaData bsch , gdCharacter gdch){
		if (bsch.spell_skill_lerning_flag_array != null) {
			foreach(var f in bsch.spell_skill_lerning_flag_array){
				if(f.type == Table.eSpellGenreTable.Mage){
					Table.MvTable_SpellGenreTable.Param mage = bsSingleton<gdTableHolder>.Instance.SpellGenre.Item(Table.eSpellGenreTable.Mage);
					if(IsNewSpellDiff(gdch, mage.m_spellStart, f.bit_flag, f.bit_offset, f.bit_count))
						return true;
				}else if(f.type == Table.eSpellGenreTable.Priest){
					Table.MvTable_SpellGenreTable.Param priest = bsSingleton<gdTableHolder>.Instance.SpellGenre.Item(Table.eSpellGenreTable.Priest);
					if(IsNewSpellDiff(gdch, priest.m_spellStart, f.bit_flag, f.bit_offset, f.bit_count))
						return true;
				}else if(f.type == Table.eSpellGenreTable.SpecialSkill){
					Table.MvTable_SpellGenreTable.Param skill = bsSingleton<gdTableHolder>.Instance.SpellGenre.Item(Table.eSpellGenreTable.SpecialSkill);
					if(IsNewSpellDiff(gdch, skill.m_spellStart, f.bit_flag, f.bit_offset, f.bit_count))
						return true;
				}
			}
		}
		return false;
	}

	/// <summary>
	/// Checks the lowest ler_c bits of ler_f; a set bit i stands for spell index spell_start +
	/// ler_o + i. For example, start 10, offset 3, flags 0b101 and count 3 check spells 13 and 15,
	/// and give true if the character lacks either.
	/// </summary>
	private static bool IsNewSpellDiff(gdCharacter ch , int spell_start, long ler_f, int ler_o, int ler_c)
	{
		for( int i = 0; i < ler_c; i++){
			if( ( ler_f & ( 1L << i ) ) == ( 1L << i ) )
			{
				//	習得したスキルが現在観測しているスキルにない場合
				if( false == cmnUIUtility.IsSpellExist(ch, spell_start + ler_o + i)) return true;
			}
		}
		return false;
	}


	/// <summary>
	/// Returns the job's next experience value, with any negative value clamped to 0.
	/// </summary>
	private int GetJobNextExp(int job_id, Table.MvTable_LevelUpExpTable.Param p)
	{
		int exp = cmnUIUtility.GetJobNextExp(job_id, p);
		if (exp < 0){ return 0; }
		return(exp);
	}


	#region Callback

	public delegate bool ResponseStay(StayAtInnResultProtocol _result);

	#endregion //Callback
}
