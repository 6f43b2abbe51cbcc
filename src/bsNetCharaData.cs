/*
 * Bundles one character's chara record with its equipment, spell/skill learning flag records and
 * spell/skill count records, and answers questions about that bundle or changes it. Static loaders
 * fill it by character id or by party, either from LocalUserData or from tables passed in. Non-NPC
 * loads then build ss_cnt_ary_key_genre_level from the count list, and that lookup must be rebuilt
 * whenever the count list is replaced. Flag checks read constants from bsNetworkManager's
 * DBMasterConst and master data from gdTableHolder. Loaders given is_npc leave both spell lists
 * and the lookup null, so methods that walk those lists need non-NPC data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

[Serializable]
public class bsNetCharaData {
    public UserDataTbResultProtocol.USER_DATA_RECORD_chara chara;
    public List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip> equip_array;
    public List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_spell_skill_lerning_flag> spell_skill_lerning_flag_array;
    public List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_spell_skill_count> spell_skill_count_array;
    /// <summary>
    /// Lookup from spell genre (the count record's type) to level to count record, built by
    /// CreateSpellSkillCcountArrayKeyTypeLevel; it stays null until that runs.
    /// </summary>
    public Dictionary<int, Dictionary<int, UserDataTbResultProtocol.USER_DATA_RECORD_chara_spell_skill_count>> ss_cnt_ary_key_genre_level;


    /// <summary>
    /// True when monster_id differs from the master table's NULL constant.
    /// </summary>
    public bool IsMonster() {
        return this.chara.monster_id != bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstMonsterTable_a().NULL;
    }

    /// <summary>
    /// IsRarityUp, IsExp and IsAge each compare race with one RaceTable constant, and
    /// IsEquipChangeEnable refuses all three.
    /// </summary>
    public bool IsRarityUp() {
        return this.chara.race == bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstRaceTable_a().RARITYUP;
    }

    public bool IsExp() {
        return this.chara.race == bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstRaceTable_a().EXP;
    }

    public bool IsAge() {
        return this.chara.race == bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstRaceTable_a().AGE;
    }

    /// <summary>
    /// Looks the job up in gdTableHolder; an unknown job counts as not high class rather than
    /// failing.
    /// </summary>
    public bool IsHighClass() {
        var jobItem = bsSingleton<gdTableHolder>.Instance.Job.Item(this.chara.job);
        if (jobItem == null)
            return false;
        return 0 != jobItem.m_isHigh;
    }

    /// <summary>
    /// Equipment may change only for a non-monster whose race is none of RARITYUP, EXP or AGE and
    /// whose equip-disable condition bit is clear.
    /// </summary>
    public bool IsEquipChangeEnable() {
        if (this.IsMonster())
            return false;

        if (this.IsRarityUp() ||
            this.IsExp() ||
            this.IsAge()) {
            return false;
        }

        // EQUIP_CHANGE_DISABLE is a bit position, not a mask: if it were 3, the test would check
        // 1L << 3 = 8 in condition_flag. The 64-bit shift keeps positions above 31 usable.
        var EQUIP_CHANGE_DISABLE = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstFigureConditionTable_a().EQUIP_CHANGE_DISABLE;
        if (0 != (this.chara.condition_flag & (1L << EQUIP_CHANGE_DISABLE)))
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Refills HP to hp_max and every spell/skill count to count_max, then clears state_flag.
    /// update_date is stamped before the town-remain check, so a refused call still changes it.
    /// Needs spell_skill_count_array to be loaded.
    /// </summary>
    public bool RecoverHpMp(string datetime_now) {
        this.chara.update_date = datetime_now;

        //-----> town remainチェック
        var state_flag_town_remain = CharaUtil.GetStateFlagTownRemain();
        if (0 != (this.chara.state_flag & state_flag_town_remain)) {
            Debug.LogWarning("ERROR: (chara.state_flag & state_flag_town_remain) != 0)");
            return false;
        }

        this.chara.hp_cur = this.chara.hp_max;

        foreach (var spell_skill_count in this.spell_skill_count_array) {
            spell_skill_count.count_cur = spell_skill_count.count_max;
            spell_skill_count.update_date = datetime_now;
        }

        //state_flag_town_remain以外をクリア（0にする）
        this.chara.state_flag = this.chara.state_flag & state_flag_town_remain;

        return true;
    }

    /// <summary>
    /// A spell counts as learned only if some flag record of the genre both covers spell_id and has
    /// its bit set. A covering record with the bit clear does not end the search, so later records
    /// are still tried.
    /// </summary>
    public bool IsSpellLearning(int spell_genre, int spell_id) {
        foreach (var spell_skill_lerning_flag in this.spell_skill_lerning_flag_array) {
            if (spell_skill_lerning_flag.type != spell_genre) continue;

            if (!CharaSpellSkillLerningFlagTable.IsContainId(spell_skill_lerning_flag, spell_id)) continue;

            if (!CharaSpellSkillLerningFlagTable.IsFlag(spell_skill_lerning_flag, spell_id)) continue;

            return true;
        }
        return false;
    }

    /// <summary>
    /// Sets the bit in the first record of this genre that covers spell_id. If no record covers it,
    /// a new record is created for the BIT_COUNT-wide block holding spell_id and appended, so later
    /// calls find it. Returns false when SetFlag returns false on an existing record, or when
    /// spell_id lies outside the first 100 blocks.
    /// </summary>
    public bool SetSpellLearning(int spell_genre, int spell_id, string date_now) {
        foreach (var spell_skill_lerning_flag in this.spell_skill_lerning_flag_array) {
            if (spell_skill_lerning_flag.type != spell_genre) continue;

            if (!CharaSpellSkillLerningFlagTable.IsContainId(spell_skill_lerning_flag, spell_id)) continue;

            if (!CharaSpellSkillLerningFlagTable.SetFlag(spell_skill_lerning_flag, spell_id)) {
                return false;
            }
            return true;
        }

        // Finds the block start by stepping in BIT_COUNT strides: if BIT_COUNT were 32, spell_id
        // 70 would miss at 0 and 32 and match at 64. A negative spell_id matches no block.
        int bit_offset_start = 0;
        int bit_count = CharaSpellSkillLerningFlagTable.BIT_COUNT;
        bool is_found = false;
        for (var i = 0; i < 100; ++i) {
            if (bit_offset_start <= spell_id && spell_id < bit_offset_start + bit_count) {
                is_found = true;
                break;
            }
            bit_offset_start += bit_count;
        }
        if (!is_found)
            return false;

        var new_spell_skill_lerning_flag = new UserDataTbResultProtocol.USER_DATA_RECORD_chara_spell_skill_lerning_flag();

        // The counter is advanced before LastId is read, and the value read becomes the new
        // record's id.
        bsSingleton<LocalUserData>.Instance.CharaSpellSkillLerningFlag.IncrementId();
        new_spell_skill_lerning_flag.id = bsSingleton<LocalUserData>.Instance.CharaSpellSkillLerningFlag.LastId;

        new_spell_skill_lerning_flag.user_id = bsSingleton<LocalUserData>.Instance.User.user_id;
        new_spell_skill_lerning_flag.chara_id = this.chara.id;
        new_spell_skill_lerning_flag.type = spell_genre;
        new_spell_skill_lerning_flag.bit_offset = bit_offset_start;
        new_spell_skill_lerning_flag.bit_count = bit_count;
        // The record starts with no bits set; the SetFlag call below sets the one requested bit,
        // and its result is not checked.
        new_spell_skill_lerning_flag.bit_flag = 0;
        new_spell_skill_lerning_flag.insert_date = date_now;
        new_spell_skill_lerning_flag.update_date = date_now;

        CharaSpellSkillLerningFlagTable.SetFlag(new_spell_skill_lerning_flag, spell_id);

        this.spell_skill_lerning_flag_array.Add(new_spell_skill_lerning_flag);

        return true;
    }

    /// <summary>
    /// Loads one character from LocalUserData, always including both spell lists and the lookup.
    /// </summary>
    public static bsNetCharaData CreateByCharaID(long chara_id) {
        var chara_data = new bsNetCharaData();
        chara_data.chara = bsSingleton<LocalUserData>.Instance.Chara.GetById(chara_id);
        chara_data.equip_array = bsSingleton<LocalUserData>.Instance.CharaEquip.GetByCharaId(chara_id);
        chara_data.spell_skill_count_array = bsSingleton<LocalUserData>.Instance.CharaSpellSkillCount.GetByCharaId(chara_id);
        chara_data.spell_skill_lerning_flag_array = bsSingleton<LocalUserData>.Instance.CharaSpellSkillLerningFlag.GetByCharaId(chara_id);

        CreateSpellSkillCcountArrayKeyTypeLevel(chara_data);

        return chara_data;
    }

    /// <summary>
    /// Same steps as the LocalUserData overload below, but reads from the tables passed in.
    /// </summary>
    public static List<bsNetCharaData> GetCharaDataArrayByCharaID(List<long> chara_id_array, CharaTable charaTable, CharaEquipTable charaEquip, CharaSpellSkillCountTable charaSpellSkillCountTable, CharaSpellSkillLerningFlagTable charaSpellSkillLerningFlag, bool is_npc = false) {
        // Ids pass through CharaUtil.CorrectCharaIdArray first, and the result follows that
        // method's order.
        var id_array = CharaUtil.CorrectCharaIdArray(chara_id_array);

        var chara_data_array = new List<bsNetCharaData>();
        foreach (var chara_id in id_array) {
            var chara_data = new bsNetCharaData();
            chara_data.chara = charaTable.GetById(chara_id);
            chara_data.equip_array = charaEquip.GetByCharaId(chara_id);

            // NPC characters get only chara and equipment; their spell lists and lookup stay null.
            if (!is_npc) {
                chara_data.spell_skill_count_array = charaSpellSkillCountTable.GetByCharaId(chara_id);
                chara_data.spell_skill_lerning_flag_array = charaSpellSkillLerningFlag.GetByCharaId(chara_id);
                CreateSpellSkillCcountArrayKeyTypeLevel(chara_data);
            }

            chara_data_array.Add(chara_data);
        }
        return chara_data_array;
    }
    public static List<bsNetCharaData> GetCharaDataArrayByCharaID(List<long> chara_id_array, bool is_npc = false) {
        var id_array = CharaUtil.CorrectCharaIdArray(chara_id_array);

        var chara_data_array = new List<bsNetCharaData>();
        foreach (var chara_id in id_array) {
            var chara_data = new bsNetCharaData();
            chara_data.chara = bsSingleton<LocalUserData>.Instance.Chara.GetById(chara_id);
            chara_data.equip_array = bsSingleton<LocalUserData>.Instance.CharaEquip.GetByCharaId(chara_id);

            if (!is_npc) {
                chara_data.spell_skill_count_array = bsSingleton<LocalUserData>.Instance.CharaSpellSkillCount.GetByCharaId(chara_id);
                chara_data.spell_skill_lerning_flag_array = bsSingleton<LocalUserData>.Instance.CharaSpellSkillLerningFlag.GetByCharaId(chara_id);
                CreateSpellSkillCcountArrayKeyTypeLevel(chara_data);
            }

            chara_data_array.Add(chara_data);
        }
        return chara_data_array;
    }

    /// <summary>
    /// Member ids still come from LocalUserData's party records even when tables are passed; each
    /// character is then loaded from those tables as a non-NPC.
    /// </summary>
    public static List<bsNetCharaData> GetCharaDataArrayByPartyId(long party_id, CharaTable charaTable, CharaEquipTable charaEquip, CharaSpellSkillCountTable charaSpellSkillCountTable, CharaSpellSkillLerningFlagTable charaSpellSkillLerningFlag) {
        var id_array = bsNetCharaData.GetCharaIdArrayByPartyId(party_id);
        return bsNetCharaData.GetCharaDataArrayByCharaID(id_array, charaTable, charaEquip, charaSpellSkillCountTable, charaSpellSkillLerningFlag);
    }
    public static List<bsNetCharaData> GetCharaDataArrayByPartyId(long party_id) {
        var id_array = bsNetCharaData.GetCharaIdArrayByPartyId(party_id);
        return bsNetCharaData.GetCharaDataArrayByCharaID(id_array);
    }

    /// <summary>
    /// Returns null, not an empty list, when the party has no member records.
    /// </summary>
    public static List<long> GetCharaIdArrayByPartyId(long party_id) {
        List<UserDataTbResultProtocol.USER_DATA_RECORD_party_member> party_member_table_array = bsSingleton<LocalUserData>.Instance.PartyMember.GetPartyMemberTableArrayByPartyId(party_id);
        if (party_member_table_array == null)
            return null;
        if (party_member_table_array.Count <= 0)
            return null;

        return bsNetCharaData.GetCharaIdArrayByPartyMemberTableArray(party_member_table_array);
    }

    public static List<long> GetCharaIdArrayByPartyMemberTableArray(List<UserDataTbResultProtocol.USER_DATA_RECORD_party_member> partyMemberTableArray) {
        // Empty slots hold CHARA_ID_INVALID and are skipped; the remaining ids keep member-table
        // order.
        var CHARA_ID_INVALID = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().CHARA_ID_INVALID;
        var id_array = new List<long>();
        foreach (var data in partyMemberTableArray) {
            if (data.chara_id != CHARA_ID_INVALID) {
                id_array.Add(data.chara_id);
            }
        }
        return id_array;
    }

    //職業スキル管理用ハッシュ作成
    public static void CreateSpellSkillCcountArrayKeyTypeLevel(bsNetCharaData chara_data) {
        // The lookup is rebuilt from scratch on each call, so stale entries never survive; a later
        // record with the same type and level replaces the earlier one.
        chara_data.ss_cnt_ary_key_genre_level = new Dictionary<int, Dictionary<int, UserDataTbResultProtocol.USER_DATA_RECORD_chara_spell_skill_count>>();
        foreach (var spell_skill_count in chara_data.spell_skill_count_array) {
            if (!chara_data.ss_cnt_ary_key_genre_level.ContainsKey(spell_skill_count.type)) {
                chara_data.ss_cnt_ary_key_genre_level.Add(spell_skill_count.type, new Dictionary<int, UserDataTbResultProtocol.USER_DATA_RECORD_chara_spell_skill_count>());
            }
            if (!chara_data.ss_cnt_ary_key_genre_level[spell_skill_count.type].ContainsKey(spell_skill_count.level)) {
                chara_data.ss_cnt_ary_key_genre_level[spell_skill_count.type].Add(spell_skill_count.level, spell_skill_count);
            }
            else {
                chara_data.ss_cnt_ary_key_genre_level[spell_skill_count.type][spell_skill_count.level] = spell_skill_count;
            }
        }
    }

    //職業スキル回数初期化
    public static void InitSpellSkillCountTable(bsNetCharaData chara_data, string datetime_now) {
        // Replaces any existing count list with fresh zeroed records for the Mage, Priest and
        // SpecialSkill genres, each with a new id, then rebuilds the lookup.
        var spell_skill_count_array = new List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_spell_skill_count>();
        int[] ary = new int[] {
            bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstSpellGenreTable_a().Mage,
            bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstSpellGenreTable_a().Priest,
            bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstSpellGenreTable_a().SpecialSkill
        };
        var spell_skill_level_max = CharaUtil.GetSpellSkillLevelMax();
        foreach (var v in ary) {
            // Levels run from 1 up to one below GetSpellSkillLevelMax: if that were 8, each genre
            // would get levels 1 to 7, seven records, 21 in all.
            for (var i = 1; i < spell_skill_level_max; ++i) {
                var spell_skill_count = new UserDataTbResultProtocol.USER_DATA_RECORD_chara_spell_skill_count();

                bsSingleton<LocalUserData>.Instance.CharaSpellSkillCount.IncrementId();
                spell_skill_count.id = bsSingleton<LocalUserData>.Instance.CharaSpellSkillCount.LastId;

                spell_skill_count.user_id = bsSingleton<LocalUserData>.Instance.User.user_id;
                spell_skill_count.chara_id = chara_data.chara.id;
                spell_skill_count.type = v;
                spell_skill_count.level = i;
                spell_skill_count.count_cur = 0;
                spell_skill_count.count_max = 0;
                spell_skill_count.insert_date = datetime_now;
                spell_skill_count.update_date = datetime_now;

                spell_skill_count_array.Add(spell_skill_count);
            }
        }
        chara_data.spell_skill_count_array = spell_skill_count_array;
        bsNetCharaData.CreateSpellSkillCcountArrayKeyTypeLevel(chara_data);
    }

    /// <summary>
    /// Counts learned spells per genre and level into two rows, Mage then Priest, each LEVEL_MAX
    /// long. Returns false with an empty list when the spell master table is empty.
    /// </summary>
    public bool GetSpellGenreLevelCountArray(out List<List<int>> out_spell_genre_level_count_array) {
        out_spell_genre_level_count_array = new List<List<int>>();

        List < Table.MvTable_SpellTable.Param> spellRecordArray = bsSingleton<gdTableHolder>.Instance.Spell.GetList();
        if (spellRecordArray.Count <= 0)
            return false;

        //各ジャンルを0クリア
        int GENRE_MAGE = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstSpellGenreTable_a().Mage;
        int GENRE_PRIEST = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstSpellGenreTable_a().Priest;
        int MAGE_ID_START = CharaUtil.GetSpellIdStart(GENRE_MAGE);
        int PRIEST_ID_START = CharaUtil.GetSpellIdStart(GENRE_PRIEST);

        var GENRE_ID_START_ARRAY = new List<int> { MAGE_ID_START, PRIEST_ID_START };//ジャンル順に要素を作る
        var LEVEL_MAX = CharaUtil.GetSpellSkillLevelMax();
        foreach (var pair in GENRE_ID_START_ARRAY.Select((value, index) => new { index, value })) {
            out_spell_genre_level_count_array.Add(new List<int>());
            for (var i = 0; i < LEVEL_MAX; ++i) {
                out_spell_genre_level_count_array[pair.index].Add(0);
            }
        }

        foreach (var spellRecord in spellRecordArray) {
            var spell_id = spellRecord.m_id;
            var spell_level = spellRecord.m_level;
            var spell_genre = spellRecord.m_spellGenre;

            // Converts the master id to an offset from its genre's first id, the form
            // IsSpellLearning expects: with a start of 100, id 103 becomes 3. Spells of other
            // genres are skipped.
            int spell_id_1origin = -1;
            if (spell_genre == GENRE_MAGE) {
                spell_id_1origin = spell_id - MAGE_ID_START;
            }
            else if (spell_genre == GENRE_PRIEST) {
                spell_id_1origin = spell_id - PRIEST_ID_START;
            }
            else
                continue;
            if (this.IsSpellLearning(spell_genre, spell_id_1origin)) {
                // The row index is the genre value minus one, so each genre value must be one more
                // than its row's position in GENRE_ID_START_ARRAY, and spell_level must be below
                // LEVEL_MAX.
                out_spell_genre_level_count_array[spell_genre-1][spell_level] += 1;
            }
        }
        return true;
    }

    /// <summary>
    /// Replaces equip_array with a new list built from new_equip_array and returns the previous
    /// list. Each record goes through CharaEquipTable.CreateByOtherTable, and the wrapper's Data is
    /// stamped with this chara's user_id and id before it is stored. An empty input leaves an empty
    /// list.
    /// </summary>
    public List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip> ChangeEquip(List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip> new_equip_array) {
        var old_equip_array = this.equip_array;
        this.equip_array = new List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip>();

        if (new_equip_array.Count > 0) {
            var charaEquipTableArray = new List<CharaEquipTable>();
            foreach (var data in new_equip_array) {
                var charaEquipTable = new CharaEquipTable();
                charaEquipTable.CreateByOtherTable(data);
                charaEquipTableArray.Add(charaEquipTable);
            }
            for (int i = charaEquipTableArray.Count, n = 0; n < i; ++n) {
                CharaEquipTable charaEquip = charaEquipTableArray[n];
                charaEquip.Data.user_id = this.chara.user_id;
                charaEquip.Data.chara_id = this.chara.id;
                this.equip_array.Add(charaEquip.Data);
            }
        }

        return old_equip_array;
    }

}
