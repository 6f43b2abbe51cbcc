/*
 * Holds the player's account data as a singleton made of one part object per area: characters,
 * party, common, dungeon, co-op, achievements, results, friends, gifts, options, local data and
 * gacha bonus. Create must run first, because every part field stays null until then and Update
 * and the receive methods call straight into the parts. The server's user-data reply goes to
 * SetRecvUserData, which hands it to most parts; the online-only reply goes to
 * SetRecvUserOnlineData. gdUserDataAchievement turns server bit flags into a per-achievement bool
 * list with counters, and gdUserDataCharacter keeps characters by id, rebuilding them from network
 * character records.
 */
using System;
using System.Collections.Generic;
using Debug = UnityEngine.Debug;

/// <summary>
/// Singleton root of all user data; the parts are serialized fields reached through read-only
/// properties, and only character, dungeon, party and common can be swapped from outside through
/// setters.
/// </summary>
[Serializable]
public sealed class gdUserData : bsSingleton<gdUserData>
{
    public string UserName { get; set; }
    public int FriendCode { get; set; }
    public int UserId { get; set; }

    [UnityEngine.SerializeField]
    private gdUserDataCharacter m_character;
    public gdUserDataCharacter Character { get { return m_character; } }
    [UnityEngine.SerializeField]
    private gdUserDataDungeon m_dungeon;
    public gdUserDataDungeon Dungeon { get { return m_dungeon; } }
    [UnityEngine.SerializeField]
    private gdUserDataCoop m_coop;
    public gdUserDataCoop Coop { get { return m_coop; } }
    [UnityEngine.SerializeField]
    private gdUserDataParty m_party;
    public gdUserDataParty Party { get { return m_party; } }
    [UnityEngine.SerializeField]
    private gdUserDataCommon m_common;
    public gdUserDataCommon Common { get { return m_common; } }
    [UnityEngine.SerializeField]
    private gdUserDataAchievement m_achieve;
    public gdUserDataAchievement Achieve { get { return m_achieve; } }
    [UnityEngine.SerializeField]
    private gdUserDataResult m_result;
    public gdUserDataResult Result { get { return m_result; } }
    [UnityEngine.SerializeField]
    private gdUserDataFriend m_friend;
    public gdUserDataFriend Friend { get { return m_friend; } }
    [UnityEngine.SerializeField]
    private gdUserDataGift m_gift;
    public gdUserDataGift Gift { get { return m_gift; } }
    [UnityEngine.SerializeField]
    private gdUserDataOption m_option;
    public gdUserDataOption Option { get { return m_option; } }
    [UnityEngine.SerializeField]
    private gdUserDataLocal m_local;
    public gdUserDataLocal Local { get { return m_local; } }
    [UnityEngine.SerializeField]
    private gdUserDataGachaBonus m_bonus;
    public gdUserDataGachaBonus Bonus { get { return m_bonus; } }

    /// <summary>
    /// Replaces the whole character part; later calls reach the new object.
    /// </summary>
    public void SetCharacter(gdUserDataCharacter character)
    {
        m_character = character;
    }

    public void SetDungeon(gdUserDataDungeon dungeon)
    {
        m_dungeon = dungeon;
    }

    public void SetParty(gdUserDataParty party)
    {
        m_party = party;
    }

    public void SetCommon(gdUserDataCommon common)
    {
        m_common = common;
    }

    /// <summary>
    /// 生成
    /// </summary>
    public void Create()
    {
        // Drops any existing parts first, so calling Create again discards all held data rather
        // than merging it.
        Destroy();
        {
            m_character = new gdUserDataCharacter();
            m_party = new gdUserDataParty();
            m_common = new gdUserDataCommon();
            m_dungeon = new gdUserDataDungeon();
            m_coop = new gdUserDataCoop();
            m_achieve = new gdUserDataAchievement();
            m_result = new gdUserDataResult();
            m_friend = new gdUserDataFriend();
            m_gift = new gdUserDataGift();
            m_option = new gdUserDataOption();
            m_local = new gdUserDataLocal();
            m_bonus = new gdUserDataGachaBonus();

            // Each part is cleared right after construction, so all twelve start from their Clear
            // state before any server data arrives.
            m_character.Clear();
            m_party.Clear();
            m_common.Clear();
            m_dungeon.Clear();
            m_coop.Clear();
            m_achieve.Clear();
            m_result.Clear();
            m_friend.Clear();
            m_gift.Clear();
            m_option.Clear();
            m_local.Clear();
            m_bonus.Clear();
        }
    }

    /// <summary>
    /// 破棄
    /// </summary>
    public void Destroy()
    {
        // Nulls every part; any later Update or receive call will then fail until Create runs
        // again.
        m_character = null;
        m_dungeon = null;
        m_coop = null;
        m_common = null;
        m_party = null;
        m_achieve = null;
        m_result = null;
        m_friend = null;
        m_gift = null;
        m_option = null;
        m_local = null;
        m_bonus = null;
    }

    /// <summary>
    /// 更新
    /// </summary>
    public void Update()
    {
        // Only the dungeon part gets a per-frame update; it throws if Create has not run.
        m_dungeon.Update();
    }

    /// <summary>
    /// サーバーから送信されてきたユーザーデータを設定
    /// </summary>
    /// <param name="_resultUserDataGet"></param>
    public void SetRecvUserData(UserDataGetResultProtocol _resultUserDataGet
        , List<bsNetCharaData> listNetCharaData)
    {
        // Characters are filled first and separately, because they also need the network character
        // list, which the other parts do not take.
        m_character.Init(ref _resultUserDataGet, listNetCharaData);

        //ver.2
        {
            // Option, local and friend are not filled here: option and local keep their Clear
            // state, and friend comes from the online reply.
            m_party.Init(ref _resultUserDataGet);
            m_common.Init(ref _resultUserDataGet);
            m_coop.Init(ref _resultUserDataGet);
            m_dungeon.Init(ref _resultUserDataGet);
           
            //章解除フラグ
            m_achieve.Init(ref _resultUserDataGet);
            //過去の冒険結果データ
            m_result.Init(ref _resultUserDataGet);

            // ギフト
            m_gift.Init(ref _resultUserDataGet);
            //ガチャボーナス
            m_bonus.Init(ref _resultUserDataGet);
        }
    }

    /// <summary>
    /// オンラインのみのユーザーデータ
    /// </summary>
    /// <param name="_resultUserDataGet"></param>
    public void SetRecvUserOnlineData(UserOnlineDataGetResultProtocol _resultUserDataGet)
    {
        // Friend data exists only in the online reply, so this is its only fill point in this
        // class.
        m_friend.Init(ref _resultUserDataGet);
        m_common.UpdateUserReferenceData(_resultUserDataGet);

        // Relies on the dungeon part already holding server state, so SetRecvUserData should run
        // first; NPC members are refreshed only for a suspended dungeon, using that dungeon's id.
        if (m_dungeon.Resume == gdUserDataDungeon.RESUME.SUSPEND)
        {
            m_dungeon.UpdateUserNpc(_resultUserDataGet.npc_party_data_array, m_dungeon.DungeonId);
        }
    }

    /// <summary>
    /// Returns a wrapper with false and the default DateTime when the text does not parse;
    /// otherwise it parses again with the fixed "yyyy-MM-dd HH:mm:ss" layout and returns true with
    /// that value.
    /// </summary>
    public static DTWrap ConvertDateFromString(string str)
    {
        DTWrap dt = new DTWrap(false, default(DateTime));
        bool success = DateTime.TryParse(str, out dt.dt);
        return success == false ? dt : new DTWrap(true, DateTime.ParseExact(str, "yyyy-MM-dd HH:mm:ss", null));
    }

    /// パスワードを返します
    public static string GetPassword()
    {
        // Concatenates fixed substrings of three build stamps after one character replacement
        // each, so the result changes whenever any stamp changes; each Substring needs its stamp
        // to be long enough.
        return gd.BuildStamp.Replace('2', 'a').Substring(3, 12)
            + bsDispose.BuildStamp.Replace("M", "7").Substring(5, 14)
            + bsApplication.BuildStamp.Replace("p", "q").Substring(1, 10);
    }

    /// UDIDを返します
    public static string GetDeviceId()
    {
        return UUID.Identifier();
    }
}

/// <summary>
/// アチーブメント
/// </summary>
public class gdUserDataAchievement
{
    //進行state管理
    public Achieve AchieveInfo = new Achieve();

    public gdUserDataAchievement()
    {
    }
    ~gdUserDataAchievement()
    {
    }

    /// <summary>
    /// Empties both the counters and the flag list in place; the Achieve object itself is kept.
    /// </summary>
    public void Clear()
    {
        AchieveInfo.counter.Clear();
        AchieveInfo.achieve.Clear();
    }

    /// <summary>
    /// Takes the flag records and counter records from the reply body and rebuilds both
    /// collections.
    /// </summary>
    public void Init(ref UserDataGetResultProtocol result)
    {
        UpdateAchievement(result.body.achievement_flag_array
            , result.body.achieve_type_counter_array);
    }

    /// <summary>
    /// Rebuilds the flags from scratch and mirrors each one to the platform, then replaces all
    /// counters with the server counts; a null list leaves its collection empty.
    /// </summary>
    public void UpdateAchievement(List<UserDataTbResultProtocol.USER_DATA_RECORD_achievement_flag> flags
        , List<UserDataTbResultProtocol.USER_DATA_RECORD_achieve_type_counter> counters)
    {
        AchieveInfo.achieve.Clear();
        if (flags != null)
        {
            // Pre-fills one false entry per achievement, counting up to MAX from the constant
            // table, so indexing by achievement id works; flags beyond that size are dropped
            // below.
            for (int i = 0; i < bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstAchievementTable_a().MAX; i++)
            {
                AchieveInfo.achieve.Add(false);
            }

            // Each record packs up to bit_count flags starting at bit_offset; for example offset
            // 32, count 8 and bit_flag 5 set entries 32 and 34 and leave 33 and 35 to 39 false.
            foreach (var it in flags)
            {
                for (int i = 0; i < it.bit_count; i++)
                {
                    int bit = i + it.bit_offset;
                    // The list never grows here, so the first bit past its end stops the rest of
                    // that record.
                    if (AchieveInfo.achieve.Count <= bit)
                    {
                        break;
                    }

                    if ((it.bit_flag & (1L << i)) == (1L << i))
                    {
                        // Entry 0 is never sent to the platform, and platform ids are one less
                        // than the entry index, so entry 32 maps to platform achievement 31.
                        if (bit > 0)
                        {
                            Platform.Current.UnlockAchievement(bit - 1);
                        }
                        AchieveInfo.achieve[bit] = true;
                    }
                    else
                    {
                        // Cleared bits actively reset the platform achievement, so the platform
                        // follows the server's state in both directions.
                        if (bit > 0)
                        {
                            Platform.Current.ResetAchievement(bit - 1);
                        }
                    }
                }
            }
        }

        // Server counts become the base value with nothing pending; a repeated master_achieve_type
        // makes Dictionary.Add throw.
        AchieveInfo.counter.Clear();
        if (counters != null)
        {
            foreach (var it in counters)
            {
                Achieve.Counter c = new Achieve.Counter();
                c.now = it.count;
                AchieveInfo.counter.Add(it.master_achieve_type, c);
            }
        }
    }

    /// <summary>
    /// Folds pending local increments into the base count, for example now 4 and add 2 become now 6
    /// and add 0.
    /// </summary>
    public void ClearCount()
    {
        if (AchieveInfo.counter != null)
        {
            foreach (var it in AchieveInfo.counter)
            {
                it.Value.now += it.Value.add;
                it.Value.add = 0;
            }
        }
    }

    //------------------------------

    public class Achieve
    {
        /// <summary>
        /// Keyed by achievement type; now is the last known base count and add is local progress
        /// not yet folded in.
        /// </summary>
        public Dictionary<int, Counter> counter = new Dictionary<int, Counter>();
        /// <summary>
        /// Indexed by achievement id, sized from the constant table in UpdateAchievement.
        /// </summary>
        public List<bool> achieve = new List<bool>();

        public Achieve()
        {
        }

        public void Apply()
        {
        }

        //------------------------------

        public void Inc(int type)
        {
            // The first increment for an unknown type creates a counter with base 0 and one
            // pending.
            if (counter.ContainsKey(type))
            {
                counter[type].add++;
            }
            else
            {
                Counter c = new Counter();
                c.now = 0;
                c.add = 1;
                counter.Add(type, c);
            }
        }

        /// <summary>
        /// Reports base plus pending, so local progress shows up before ClearCount runs; an unknown
        /// type gives 0.
        /// </summary>
        public int GetCount(int type)
        {
            if (counter.ContainsKey(type))
            {
                return counter[type].now + counter[type].add;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns an all-default result (false, 0, 0) while no flags are loaded or when the
        /// achievement table has no row for the id.
        /// </summary>
        public GetParam GetAchieve(int id)
        {
            if (achieve.Count == 0)
            {
                return new GetParam();
            }

            Table.MvTable_AchievementTable.Param t = bsSingleton<gdTableHolder>.Instance.Achievement.Item(id);
            if (t == null)
            {
                return new GetParam();
            }

            // The progress value is read through the row's type, so achievements that share a type
            // share one counter, each with its own target.
            return new GetParam
            {
                isAchieve = achieve[id],
                now = GetCount(t.m_type),
                target = t.m_count
            };
        }

        //------------------------------

        public class Counter
        {
            /// <summary>
            /// Count already known to the server, or folded in by ClearCount.
            /// </summary>
            public int now = 0;
            public int add = 0;
        }

        //------------------------------

        public class Element
        {
            public bool isAchieve;
        }

        //------------------------------

        public struct GetParam
        {
            /// <summary>
            /// Whether the flag is set, current progress (base plus pending), and the table's
            /// target count.
            /// </summary>
            public bool isAchieve;
            public int now;
            public int target;
        }
    }
}

/// <summary>
/// One owned character: identity, creation time, and its stats, equipment, look and spells, filled
/// by gdUserDataCharacter.InitCharacter.
/// </summary>
public class gdCharacter
{
    public string name;
    public long id;
    /// <summary>
    /// Stored as DateTime ticks; an unparsable date gives the ticks of default(DateTime).
    /// </summary>
    public long insert_date;
    
    public gdPotential potential;
    public gdEquip equip;
    public gdFigure figure;
    public gdSpell spell;
}

/// <summary>
/// Owns the character collection: a dictionary by id that holds the objects, plus a list snapshot
/// of the same objects for ordered access.
/// </summary>
[Serializable]
public class gdUserDataCharacter
{
    public gdUserDataCharacter()
    {
        Character = null;
        // Slot limit used until the server's chara_max arrives in Init or UpdateCharacterMax.
        CharacterMax = 30;
        // Clear replaces the null set just above, so both collections exist after construction.
        Clear();
    }

    /// <summary>
    /// Authoritative store keyed by character id; all lookups and removals go through it.
    /// </summary>
    public Dictionary<long, gdCharacter> Character { get; private set; }
    /// <summary>
    /// A copy of the dictionary's values in its enumeration order; it is rebuilt only by Init,
    /// AddCharacter and RemoveCharacter.
    /// </summary>
    public List<gdCharacter> CharacterList { get; private set; }
    public int CharacterMax { get; set;}

    /// <summary>
    /// Allocates new collections instead of clearing, so lists handed out earlier keep their old
    /// contents.
    /// </summary>
    public void Clear()
    {
        Character = new Dictionary<long, gdCharacter>();
        CharacterList = new List<gdCharacter>();
    }

    public void Init(ref UserDataGetResultProtocol udgrp, List<bsNetCharaData> listNetCharaData)
    {
        // A null reply leaves the characters and the slot limit unchanged.
        if (udgrp == null)
        {
            return;
        }

        //ver.2
        CharacterMax = udgrp.body.user_max.chara_max;
        // Init replaces the whole set; characters missing from the list disappear.
        Character.Clear();
        foreach (bsNetCharaData cd in listNetCharaData)
        {
            // On a duplicate id in the list the first record wins and later ones are skipped.
            if (!Character.ContainsKey(cd.chara.id))
            {
                gdCharacter t = new gdCharacter();
                InitCharacter(ref t, cd, true);
                Character.Add(cd.chara.id, t);
            }
        }
        UpdateCharacterList();
    }

    /// <summary>
    /// 保有キャラクター数を更新
    /// </summary>
    /// <param name="param"></param>
    public void UpdateCharacterMax(UserDataTbResultProtocol.USER_DATA_RECORD_user_max param)
    {
        // A null record keeps the current limit.
        if (param == null)
        {
            return;
        }
        CharacterMax = param.chara_max;
    }

    /// <summary>
    /// Refreshes characters that are already held and never adds any; pass init true to also zero
    /// their pending dungeon experience.
    /// </summary>
    public void UpdateCharacter(List<bsNetCharaData> chara, bool init = false)
    {
        if (chara == null)
        {
            return;
        }

        foreach (bsNetCharaData cd in chara)
        {
            // Negative ids are logged and skipped before the dictionary lookup.
            if (cd.chara.id < 0)
            {
                Debug.LogError("知らないキャラクター\n");
                continue;
            }

            if (!Character.ContainsKey(cd.chara.id))
            {
                Debug.LogError("知らないキャラクター\n");
            }
            else
            {
                // The stored object is updated in place, so CharacterList and other holders of it
                // see the new values without a rebuild.
                gdCharacter t = Character[cd.chara.id];
                InitCharacter(ref t, cd, init);
            }
        }
    }

    /// <summary>
    /// Applies dungeon-progress records to held characters, overwriting counters, HP and pending
    /// experience and, when equipment records are given, the three equipment slots.
    /// </summary>
    public void UpdateCharacter(List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_chara> list
        , List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_suspend_chara_equip> equips)
    {
        if (list == null)
        {
            return;
        }

        foreach (UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_chara chara in list)
        {
            // Records for characters not held here are skipped silently.
            if (!Character.ContainsKey(chara.chara_id))
            {
                continue;
            }

            gdCharacter c = Character[chara.chara_id];
            c.potential.defeat = chara.defeat_count;
            c.potential.dead = chara.death_count;
            c.potential.day_old = chara.day_old;
            c.potential.exp = c.potential.exp;
            // Pending experience is the dungeon total minus the stored base; for example base 1000
            // and dungeon exp 1250 give aexp 250, while the base stays unchanged.
            c.potential.aexp = chara.exp - c.potential.exp;
            c.potential.hp = chara.hp_cur;

            // Without equipment records the slots keep their current values.
            if (equips == null)
            {
                continue;
            }
            
            // Slot index i matches the order in InitCharacterEquip, with GetEquipPartsType giving
            // the part type of each slot.
            for (int i = 0; i < 3; i++)
            {
                UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_suspend_chara_equip equip = equips.Find(
                    e => e.chara_id == chara.chara_id && e.part_type == gdUserDataCommon.GetEquipPartsType(i));
                if (equip != null)
                {
                    c.equip.info[i].id = equip.master_tb_id;
                    c.equip.info[i].dbId = equip.chara_equip_id;
                    c.equip.info[i].type = equip.equip_type;
                    c.equip.info[i].state = equip.state_flag;
                }
                else
                {
                    // An empty slot zeroes id and type only, so dbId and state keep their previous
                    // values.
                    c.equip.info[i].id = 0;
                    c.equip.info[i].type = 0;
                }
            }
        }
    }

    /// <summary>
    /// Adds new characters and rebuilds the list; negative ids are skipped, and ids already held
    /// are logged and left unchanged.
    /// </summary>
    public void AddCharacter(List<bsNetCharaData> chara)
    {
        if (chara == null)
        {
            return;
        }

        foreach (bsNetCharaData cd in chara)
        {
            if (cd.chara.id < 0)
            {
                continue;
            }
            if (!Character.ContainsKey(cd.chara.id))
            {
                gdCharacter t = new gdCharacter();
                InitCharacter(ref t, cd, true);
                Character.Add(cd.chara.id, t);
            }
            else
            {
                Debug.LogError("既存キャラクター\n");
            }
        }
        UpdateCharacterList();
    }

    /// <summary>
    /// Deletes characters by id and clears them from every party before the party formation and
    /// list are rebuilt; unknown ids are logged.
    /// </summary>
    public void RemoveCharacter(List<long> list)
    {
        foreach (long char_id in list)
        {
            if (Character.ContainsKey(char_id))
            {
                if (Character.Remove(char_id))
                {
                    //パーティーのメンバーから削除
                    foreach (var party in bsSingleton<gdUserData>.Instance.Party.Info)
                    {
                        for (int i = 0; i < party.CharaId.Count; i++)
                        {
                            if (party.CharaId[i] == char_id)
                            {
                                // -1 marks an empty party slot, keeping the slot count unchanged.
                                party.CharaId[i] = -1;
                            }
                        }
                    }
                }
                else
                {
                    Debug.LogError("キャラクターを削除できない:" + char_id);
                }
            }
            else
            {
                Debug.LogError("キャラクターを削除できない:" + char_id);
            }
        }

        // Runs once after all removals, so the formation sees every cleared slot together.
        bsSingleton<gdUserData>.Instance.Party.UpdatePartyFormation();

        UpdateCharacterList();
    }

    /// <summary>
    /// プレイヤーの順番を返します
    /// </summary>
    /// <param name="chara_id"></param>
    /// <returns></returns>
    public int GetCharacterLocalIndex(long chara_id)
    {
        // The dictionary check comes first; a character that is held but missing from a stale list
        // still gives -1.
        if (!Character.ContainsKey(chara_id))
        {
            return -1;
        }

        // Linear search, so the index is the position in the dictionary's enumeration order
        // captured at the last rebuild.
        for (int i = 0; i < CharacterList.Count; i++)
        {
            if (CharacterList[i].id == chara_id)
            {
                return i;
            }
        }
        return -1;
    }

    //=============================================

    public static void InitCharacter(ref gdCharacter c, bsNetCharaData cd, bool init)
    {
        // Fills every part of c from the network record; init is passed through only to the
        // potential step.
        c.name = cd.chara.name;
        c.id = cd.chara.id;
        c.insert_date = gdUserData.ConvertDateFromString(cd.chara.insert_date).dt.Ticks;
        InitCharacterPotential(ref c.potential, cd, init);
        InitCharacterEquip(ref c.equip, cd);
        InitCharacterFigure(ref c.figure, cd);
        InitCharacterSpell(ref c.spell, cd);
    }

    /// <summary>
    /// Kept as a wrapper so that both first load and updates go through UpdateCharacterPotential.
    /// </summary>
    private static void InitCharacterPotential(ref gdPotential p, bsNetCharaData cd, bool init)
    {
        UpdateCharacterPotential(ref p, cd.chara, init);
    }

    private static void InitCharacterEquip(ref gdEquip e, bsNetCharaData cd)
    {
        MasterConstTbResultProtocol.MASTER_ConstTable cons = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable();

        // Fixed three-slot layout: right hand, left hand, body, using the part-type values from
        // the constant table.
        e.info = new gdEquipInfo[3]{
            GetEquipInfo(cons.EQUIP_PART_TYPE_RIGHT_HAND, cd),
            GetEquipInfo(cons.EQUIP_PART_TYPE_LEFT_HAND, cd),
            GetEquipInfo(cons.EQUIP_PART_TYPE_BODY, cd)
        };
    }

    /// <summary>
    /// Copies the appearance and class fields straight from the record.
    /// </summary>
    private static void InitCharacterFigure(ref gdFigure f, bsNetCharaData cd)
    {
        f.race = cd.chara.race;
        f.job = cd.chara.job;
        f.face = cd.chara.face;
        f.sex = cd.chara.sex;
        f.pose = cd.chara.pose;
        f.rarity = cd.chara.rarity;
        f.monster_id = cd.chara.monster_id;
        f.rarity_up_id = cd.chara.rarity_up_id;
        f.condition_flag = cd.chara.condition_flag;
    }

    private static void InitCharacterSpell(ref gdSpell s, bsNetCharaData cd)
    {
        //反映差分
        s.mage_f = 0;
        // All three difference counters start at zero on every rebuild.
        s.pri_f = 0;
        s.spe_f = 0;

        // Learned flags for mage, priest and special skills are rebuilt as packed 64-bit words
        // from the record's bit ranges.
        s.mage_fa = new List<ulong>();
        s.pri_fa = new List<ulong>();
        s.spe_fa = new List<ulong>();
        {
            if (cd.spell_skill_lerning_flag_array != null)
            {
                foreach (UserDataTbResultProtocol.USER_DATA_RECORD_chara_spell_skill_lerning_flag it in cd.spell_skill_lerning_flag_array)
                {
                    // Records of any other genre are ignored.
                    if (it.type == Table.eSpellGenreTable.Mage)
                    {
                        SetSpellFlag(s.mage_fa, it.bit_flag, it.bit_offset, it.bit_count);
                    }
                    else if (it.type == Table.eSpellGenreTable.Priest)
                    {
                        SetSpellFlag(s.pri_fa, it.bit_flag, it.bit_offset, it.bit_count);
                    }
                    else if (it.type == Table.eSpellGenreTable.SpecialSkill)
                    {
                        SetSpellFlag(s.spe_fa, it.bit_flag, it.bit_offset, it.bit_count);
                    }
                }
            }
        }
        // Each array has eight entries: index 0 is a placeholder and indexes 1 to 7 hold the
        // maximum count for that spell level; genre numbers 1, 2 and 3 select mage, priest and
        // special.
        s.mage = new sbyte[] {
            0,
            GetCharacterSpellCount(1,1, ref cd.spell_skill_count_array),
            GetCharacterSpellCount(1,2, ref cd.spell_skill_count_array),
            GetCharacterSpellCount(1,3, ref cd.spell_skill_count_array),
            GetCharacterSpellCount(1,4, ref cd.spell_skill_count_array),
            GetCharacterSpellCount(1,5, ref cd.spell_skill_count_array),
            GetCharacterSpellCount(1,6, ref cd.spell_skill_count_array),
            GetCharacterSpellCount(1,7, ref cd.spell_skill_count_array)
        };
        s.pri = new sbyte[] {
            0,
            GetCharacterSpellCount(2,1, ref cd.spell_skill_count_array),
            GetCharacterSpellCount(2,2, ref cd.spell_skill_count_array),
            GetCharacterSpellCount(2,3, ref cd.spell_skill_count_array),
            GetCharacterSpellCount(2,4, ref cd.spell_skill_count_array),
            GetCharacterSpellCount(2,5, ref cd.spell_skill_count_array),
            GetCharacterSpellCount(2,6, ref cd.spell_skill_count_array),
            GetCharacterSpellCount(2,7, ref cd.spell_skill_count_array)
        };
        s.spe = new sbyte[] {
            0,
            GetCharacterSpellCount(3,1, ref cd.spell_skill_count_array),
            GetCharacterSpellCount(3,2, ref cd.spell_skill_count_array),
            GetCharacterSpellCount(3,3, ref cd.spell_skill_count_array),
            GetCharacterSpellCount(3,4, ref cd.spell_skill_count_array),
            GetCharacterSpellCount(3,5, ref cd.spell_skill_count_array),
            GetCharacterSpellCount(3,6, ref cd.spell_skill_count_array),
            GetCharacterSpellCount(3,7, ref cd.spell_skill_count_array)
        };
        // The max arrays are copied before index 0 of mage is changed, so mage_max[0] stays 0.
        s.mage_max = new sbyte[s.mage.Length];
        s.pri_max = new sbyte[s.pri.Length];
        s.spe_max = new sbyte[s.spe.Length];
        s.mage.CopyTo(s.mage_max, 0);
        s.pri.CopyTo(s.pri_max, 0);
        s.spe.CopyTo(s.spe_max, 0);
        // Only the current mage array gets 100 at its placeholder index; priest and special keep
        // 0.
        s.mage[0] = 100;
    }

    /// <summary>
    /// Sets the bits of f that are on, starting at bit offset o within a growable array of 64-bit
    /// words, growing the list with zero words as needed.
    /// </summary>
    private static void SetSpellFlag(List<ulong> fa, long f, int o, int c)
    {
        for (int i = 0; i < c; i++)
        {
            if ((f & (1L << i)) == 0)
            {
                continue;
            }

            // For example o 70 and i 3 give global bit 73, which is word 1, bit 9.
            int index = (o + i) / 64;
            int bit = (o + i) % 64;

            // Zero words are appended until the target word exists, so gaps between ranges stay
            // zero.
            while (fa.Count <= index)
            {
                fa.Add(0);
            }

            // OR keeps bits set by earlier records for the same word.
            fa[index] |= 1UL << (bit & 0x3f);
        }
    }

    /// <summary>
    /// Returns the count_max of the first record matching both genre and level, or 0 when none
    /// matches or the list is null.
    /// </summary>
    private static sbyte GetCharacterSpellCount(int type, int level, ref List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_spell_skill_count> array)
    {
        if (array == null)
        {
            return 0;
        }

        foreach (UserDataTbResultProtocol.USER_DATA_RECORD_chara_spell_skill_count it in array)
        {
            if (it.level == level
                && it.type == type)
            {
                // Cast to sbyte, so the stored count must fit in the sbyte range.
                return (sbyte)it.count_max;
            }
        }
        return 0;
    }

    private static gdEquipInfo GetEquipInfo(int part_type, bsNetCharaData cd)
    {
        gdEquipInfo ret = new gdEquipInfo();

        // Takes the first equipment record for the part type; other records of that part are
        // ignored.
        UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip data = cd.equip_array.Find(
            (e) => { return part_type == e.part_type; });
        if (data != null)
        {
            ret.type = data.equip_type;
            ret.id = data.master_tb_id;
            ret.dbId = data.id;
            ret.state = data.state_flag;
        }
        else
        {
            // An empty slot uses dbId -1, which differs from the 0 used for id and type.
            ret.type = 0;
            ret.id = 0;
            ret.dbId = -1;
            ret.state = 0;
        }

        return ret;
    }

    /// <summary>
    /// Copies stats, experience, state and counters from the record; pending experience is touched
    /// only when init is true.
    /// </summary>
    private static void UpdateCharacterPotential(ref gdPotential p, UserDataTbResultProtocol.USER_DATA_RECORD_chara ch, bool init)
    {
        p.personality = ch.personality;
        p.level = ch.level;
        p.hp = ch.hp_cur;
        p.hp_max = ch.hp_max;
        p.str = ch.strength;
        p.itl = ch.iq;
        p.pie = ch.piety;
        p.vit = ch.vitality;
        p.agi = ch.agility;
        p.luc = ch.luck;
        p.exp = ch.exp;
        p.attr = ch.attribute;

        p.skill = ch.skill;
        p.status = ch.state_flag;

        p.defeat = ch.defeat_count;
        p.dead = ch.death_count;
        p.day_old = ch.day_old;

        // A normal update keeps pending aexp, so dungeon experience gained since the last full
        // load survives a refresh.
        if (init)
        {
            p.aexp = 0;
        }
    }

    /// <summary>
    /// A new list is allocated each time, so copies taken earlier stay as they were.
    /// </summary>
    private void UpdateCharacterList()
    {
        CharacterList = new List<gdCharacter>(Character.Values);
    }
}
