/*
 * Keeps a client-side cache of the player's cooperative dungeons and pending invites, built from
 * world-table server records, plus a diff list of floor unlocks newly seen from other players.
 * AddCoopData has to register a dungeon in CoopInfo.user first. The Update methods then find that
 * dungeon by record id and replace or extend its unlock, damage and participant lists, logging or
 * returning quietly when it is missing. Read-side helpers derive the remaining boss HP from summed
 * damage and count unlocked keys as distinct floor bits, capped by the bit count of the table's
 * unlock flag.
 */
using System;
using System.Collections.Generic;

using UnityEngine;

public class gdUserDataCoop
{
    public gdUserDataCoop()
    {
        // Calling Clear here means CoopInfo and DiffInfo are never null after construction.
        Clear();
    }

    public Coop CoopInfo
    {
        get;
        set;
    }

    public class UnlockKey
    {
        public int userId;
        public int floor;
    }
    public class BossDamage
    {
        public int userId;
        public int damage;
    }
    public class JoinUser
    {
        public int userId;
    }

    public class Dungeon
    {
        public long recId;
        public int dungeonId;
        public int dungeonCoopId;
        public int seed;
        public long recOwnerId;
        public int state;
        public DTWrap endTime;
    }

    public class User : Dungeon
    {
        public int userState;
        /// <summary>
        /// Holds one entry per distinct (userId, floor) pair; UpdateCoopUnlock only appends to it
        /// and never removes.
        /// </summary>
        public List<UnlockKey>  unlock = new List<UnlockKey>();     
        public List<BossDamage> damage = new List<BossDamage>();    
        public List<JoinUser>   otherUser = new List<JoinUser>();    
    }

    public class Invite : Dungeon
    {
        public long inviteId;
        public DTWrap date;
    }

    public class Coop
    {
        public List<User>   user = new List<User>();
        public List<Invite> invite = new List<Invite>();
    }

    /// <summary>
    /// 差分に使用するクラス
    /// </summary>
    public class Diff
    {
        public List<UnlockKey> list = new List<UnlockKey>();
    }

    public Diff DiffInfo
    {
        get;
        set;
    }

    /// <summary>
    /// finalize.
    /// </summary>
    ~gdUserDataCoop()
    {
    }


    public void Clear()
    {
        CoopInfo = new Coop();
        DiffInfo = new Diff();
    }


    /// <summary>
    /// Empties the user and invite lists but leaves DiffInfo as it is; the protocol parameter is
    /// not read.
    /// </summary>
    public void Init(ref UserDataGetResultProtocol _resultUserDataGet)
    {
        CoopInfo.user.Clear();
        CoopInfo.invite.Clear();
    }



    public void ClearDiff()
    {
        DiffInfo.list.Clear();
    }

    public void UpdateCoopUser(WorldTbResultProtocol.WORLD_RECORD_coop_dungeon cd)
    {
        if (cd != null)
        {
            User user = CoopInfo.user.Find(e => e.recId == cd.id);
            if (user == null)
            {
                Debug.LogError("協力の迷宮がgdUserDataCoopに見つからない");
            }
            else
            {
                SetDungeon(user, cd);
            }
        }
    }

    /// <summary>
    /// Rebuilds the invite list from scratch, but only when both lists are non-null; otherwise the
    /// old invites stay. An invite whose coop_dungeon_id matches no dungeon is still added, with
    /// only inviteId and date set, because SetDungeon logs and returns on null.
    /// </summary>
    public void UpdateCoopInvite(List<WorldTbResultProtocol.WORLD_RECORD_coop_dungeon> dungeons, List<WorldTbResultProtocol.WORLD_RECORD_coop_dungeon_invite> invites)
    {
        if (dungeons == null || invites == null)
        {
            return;
        }
        CoopInfo.invite.Clear();
        foreach (WorldTbResultProtocol.WORLD_RECORD_coop_dungeon_invite invite in invites)
        {
            Invite InviteD = new Invite();
            SetDungeon(InviteD, GetDungeon(dungeons, invite.coop_dungeon_id));
            InviteD.inviteId = invite.id;
            InviteD.date = gdUserData.ConvertDateFromString(invite.insert_date);
            CoopInfo.invite.Add(InviteD);
        }
    }


    public void UpdateCoopOtherUser(WorldTbResultProtocol.WORLD_RECORD_coop_dungeon cd, List<WorldTbResultProtocol.WORLD_RECORD_coop_dungeon_user> list)
    {
        if (cd != null)
        {
            User user = CoopInfo.user.Find(e => e.recId == cd.id);
            if (user == null)
            {
                Debug.LogError("協力の迷宮がgdUserDataCoopに見つからない");
            }
            else
            {
                // Replaces the participant list instead of appending, so afterwards it mirrors
                // exactly the records passed in.
                user.otherUser = new List<JoinUser>();
                foreach (WorldTbResultProtocol.WORLD_RECORD_coop_dungeon_user item in list)
                {
                    JoinUser UserItem = new JoinUser();
                    UserItem.userId = item.user_id;
                    user.otherUser.Add(UserItem);
                }
            }
        }
    }

    /// <summary>
    /// Merges unlock records into a single cached dungeon. The dungeon is chosen from the first
    /// record's coop_dungeon_id, so every record is treated as belonging to it.
    /// </summary>
    public void UpdateCoopUnlock(List<WorldTbResultProtocol.WORLD_RECORD_coop_dungeon_unlock> dun,bool diff)
    {
        // DiffInfo is reset before any early return, so after the call it holds only keys that
        // this call added.
        DiffInfo = new Diff();

        if (dun == null)
        {
            Debug.Log("UpdatCoopUnlock = null");
        }
        else
        {
            Debug.Log("UpdatCoopUnlock.Count" + dun.Count);
        }

        if (dun == null)
        {
            return;
        }

        if (dun.Count <= 0)
        {
            return;
        }

        long recid = dun[0].coop_dungeon_id;
        User user = CoopInfo.user.Find(e => e.recId == recid);

        if (user == null)
        {
            return;
        }

        foreach (WorldTbResultProtocol.WORLD_RECORD_coop_dungeon_unlock data in dun)
        {
            var item = data;
            UnlockKey key = user.unlock.Find(p => p.userId == item.user_id && p.floor == item.floor_no);
            if (key == null)
            {
                key = new UnlockKey();
                key.userId = item.user_id;
                key.floor = item.floor_no;
                user.unlock.Add(key);
                // A key enters the diff only if it is new to the cache and belongs to another
                // player. For example, a second call with the same user and floor adds nothing.
                if (diff && item.user_id != gdUserData.Instance.UserId)
                {
                    DiffInfo.list.Add(key);
                }
            }
        }
    }

    /// <summary>
    /// Replaces the damage list wholesale for the first record's dungeon. A null or empty input
    /// keeps the existing damage.
    /// </summary>
    public void UpdateCoopDamage(List<WorldTbResultProtocol.WORLD_RECORD_coop_dungeon_boss_damage> dun)
    {
        if (dun == null)
        {
            return;
        }

        if (dun.Count <= 0)
        {
            return;
        }

        long recid = dun[0].coop_dungeon_id;
        User user = CoopInfo.user.Find(e => e.recId == recid);

        if (user == null)
        {
            return;
        }
        user.damage = new List<BossDamage>();
        foreach (WorldTbResultProtocol.WORLD_RECORD_coop_dungeon_boss_damage item in dun)
        {
            BossDamage key = new BossDamage();
            key.userId = item.user_id;
            key.damage = item.boss_damage;
            user.damage.Add(key);
        }
    }

    /// <summary>
    /// userState comes from the participant record. Nothing checks for an existing entry with the
    /// same recId before adding.
    /// </summary>
    public void AddCoopData(WorldTbResultProtocol.WORLD_RECORD_coop_dungeon dun, WorldTbResultProtocol.WORLD_RECORD_coop_dungeon_user user)
    {
        if ((dun != null) && (user != null))
        {
            User User = new User();
            SetDungeon(User, dun);
            User.userState = user.state;
            CoopInfo.user.Add(User);
        }
    }


    public void RemoveInvite(long invite_id)
    {
        Invite invite = CoopInfo.invite.Find(e => e.inviteId == invite_id);
        if (invite == null)
        {
            return;
        }
        CoopInfo.invite.Remove(invite);
    }

    /// <summary>
    /// Remaining HP is the table's m_bossPtHP minus all recorded damage, clamped to the range from
    /// 0 to that maximum. For example, with a maximum of 1000 and damages of 300 and 900, 1000 -
    /// 1200 = -200 gives 0. Invites get full HP.
    /// </summary>
    public int GetBossHp(Dungeon dun)
    {
        if (dun == null)
        {
            return 0;
        }
        Table.MvTable_DungeonCoopTable.Param CoopMap = gdTableHolder.Instance.DungeonCoop.Item(dun.dungeonCoopId);
        User user = dun as User;
        if (user != null)
        {
            if (user.damage == null)
            {
                return CoopMap.m_bossPtHP;
            }
            else
            {
                int damage = 0;
                foreach (BossDamage item in user.damage)
                {
                    damage += item.damage;
                }
                return Mathf.Clamp(CoopMap.m_bossPtHP - damage, 0, CoopMap.m_bossPtHP);
            }
        }
        return CoopMap.m_bossPtHP;
    }
    public int GetUnlockKeyNum(Dungeon dun)
    {
        return GetUnlockKeyNum(dun, false, 0);
    }

    /// <summary>
    /// Each unlock sets bit (floor &amp; 31), so duplicate floors count once, and floors 1 and 33
    /// share a bit. For example, floors 1, 1 and 3 give 0b1010, which counts as 2. The result is
    /// capped at GetKeyMax, and with bUserIdCheck only keys of userId are counted. Invites return
    /// 0.
    /// </summary>
    public int GetUnlockKeyNum(Dungeon dun, bool bUserIdCheck, int userId)
    {
        if (dun == null)
        {
            return 0;
        }
        if (dun is gdUserDataCoop.Invite)
        {
            return 0;
        }
        gdUserDataCoop.User user = dun as gdUserDataCoop.User;
        if (user.unlock == null)
        {
            return 0;
        }
        int bit = 0;
        foreach (UnlockKey item in user.unlock)
        {
            if (bUserIdCheck)
            {
                if (userId != item.userId)
                {
                    continue;
                }
            }
            bit |= (1 << (item.floor & 31));
        }
        return Mathf.Clamp(GetBitCount((uint)bit), 0, GetKeyMax(dun));
    }

    /// <summary>
    /// The key maximum is the number of set bits in the table's m_unlockFlag, so 0x7 gives 3.
    /// </summary>
    public int GetKeyMax(Dungeon dun)
    {
        if (dun == null)
        {
            return 0;
        }
        Table.MvTable_DungeonCoopTable.Param CoopMap = gdTableHolder.Instance.DungeonCoop.Item(dun.dungeonCoopId);
        return GetBitCount((uint)CoopMap.m_unlockFlag);
    }

    /// <summary>
    /// Parallel population count of set bits. For example, 0xF0 returns 4.
    /// </summary>
    private int GetBitCount(uint val)
    {
        // 2bitずつに分けてそれぞれのユニット内のbit数を計算します
        val = val - ((val >> 1) & 0x55555555);      //0x5 = (0101)2
        // 4bitずつに分けてそれぞれのユニット内のbit数を計算します
        val = (val & 0x33333333) + ((val >> 2) & 0x33333333); //0x3 = (0011)2
        // 8bitずつに分けてそれぞれのユニット内のbit数を計算します
        val = (val + (val >> 4)) & 0x0F0F0F0F;
        // 隣り合う8bitユニットのbit数を足し合わせる
        val = val + (val >> 8);
        //上記と同様
        val = val + (val >> 16);
        // 最終的に下位ビットに全bit数が求まっているので、それをとりだす
        return (int)val & 0x3f;
    }


    /// <summary>
    /// Returns null when no record has the id; SetDungeon then logs it and skips filling.
    /// </summary>
    private WorldTbResultProtocol.WORLD_RECORD_coop_dungeon GetDungeon(List<WorldTbResultProtocol.WORLD_RECORD_coop_dungeon> list, long recId)
    {
        return list.Find(e => e.id == recId);
    }
    /// <summary>
    /// Copies the server record into the cached dungeon and resolves dungeonId through the
    /// DungeonCoop table by its master id. If dun is null, the target is left unchanged.
    /// </summary>
    private void SetDungeon(Dungeon p, WorldTbResultProtocol.WORLD_RECORD_coop_dungeon dun)
    {
        if (dun == null)
        {
            Debug.LogError("not fount coop_dungeon_record_id\n");
            return;
        }
        p.recId = dun.id;
        p.dungeonCoopId = dun.master_dungeon_coop_id;
        p.dungeonId = gdTableHolder.Instance.DungeonCoop.Item(p.dungeonCoopId).m_dungeonId;
        p.seed = dun.seed;
        p.recOwnerId = dun.owner_user_id;
        p.state = dun.state;
        p.endTime = gdUserData.ConvertDateFromString(dun.end_date);

    }

}
