/*
 * Keeps the client's copy of a player's common data (wallets, dungeon points, carried and stored
 * items, dice, buffs, login bonuses, products, dungeon maps, dungeon progress and tutorial flags)
 * and rebuilds it from server protocol records. Init takes a full user-data response, reads the
 * gold cap from the master constant table first, then passes each part to an Update or Init method
 * that clears the matching nested container and refills it; later responses call those same
 * methods one at a time. Several values are worked out on each read from server time: dungeon
 * points regenerate, buffs expire and the daily dice sale count resets. While the dungeon manager
 * reports a tutorial, carried items and gold switch to separate tutorial copies.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using MvItemUtil;
using Table;
/// <summary>
/// The outer class owns one instance of each nested container from construction on; the update
/// methods empty and refill those instances rather than replacing them, except
/// UpdateBuffEffectDataLocal, which assigns a new buff list.
/// </summary>
public class gdUserDataCommon {

#region export fileld

    /// <summary>
    /// Gold outside and inside a tutorial; GoldWallet picks one by dunManager.IsTutorial on every
    /// access and clamps writes to 0..GOLD_WALLET_MAX.
    /// </summary>
    private int goldWallet;
    private int goldWalletT;
    private int jewel;
    private int dungeonPointMax;
    /// <summary>
    /// Dungeon points as of DungeonPointLastUpdate; the DungeonPoint getter adds the regeneration
    /// since that time on every read.
    /// </summary>
    private float dungeonPointLast;
    public DTWrap DungeonPointLastUpdate;
    public DTWrap LoktofeitLastUse;
    bool isDispInfomationWebView = false;
    /// <summary>
    /// Holds the map record id for checkRemoveID, because a RemoveAll predicate method only
    /// receives the element; RemoveDungeonMap(Int64) sets it just before the removal.
    /// </summary>
    private long DunMapID;

	/// <summary>
	/// Caps used by the clamping setters of GoldWallet and Jewel; Init replaces the gold cap with
	/// the constant table's value before any gold is loaded.
	/// </summary>
	private int _goldWalletMax = 9999999;
	private int _jewelMax = 9999999;

    #endregion

    /// <summary>
    /// Keeps carried and stored items as flat lists of Element. Lookups match on both database id
    /// and TYPE, so the same id under two types names two different entries.
    /// </summary>
    public class Item
    {
        public class Element
        {
            public Int64	m_dbId;		//武器id
            public int		m_itemId;	//装備品マスターid
            public int		m_num;		//数
            public int      m_uniqId;   //装備品ユニークマスターid
            /// <summary>
            /// Bit set read by IsUnknown, IsCurse, IsJudgeFail and IsJudge and written through
            /// MakeStatus.
            /// </summary>
            public int      m_status;   //装備品ステータス(鑑定＆呪い属性)
            public TYPE     m_type;     //装備品タイプ
        };

        /// <summary>
        /// MAX serves as a count and is also what GetEquipType(int) returns for an equip type that
        /// matches no constant.
        /// </summary>
        public enum TYPE
        {
            ITEM = 0,
            WEAPON,
            SHIELD,
            ARMOR,

            MAX
        };

        /// <summary>
        /// Normal and tutorial carry lists; they are only reached through m_carry, which picks one
        /// by the tutorial state at each access.
        /// </summary>
        private List<Element> _carry = new List<Element>();
        private List<Element> _carryT = new List<Element>();
        public List<Element> m_storage = new List<Element>();

        /// <summary>
        /// Because the list is chosen per access, a caller holding the returned reference across a
        /// tutorial change keeps the old list; Clear and the item update methods likewise affect
        /// only the list selected at that moment.
        /// </summary>
        public List<Element> m_carry
        {
            get
            {
                if (bsSingleton<dunManager>.Instance != null && bsSingleton<dunManager>.Instance.IsTutorial)
                {
                    return _carryT;
                }

                return _carry;
            }
        }

        /// <summary>
        /// Capacity checked by AddCarryLocal and IsAddLocal and set from the server's baggage max;
        /// StorageMax is set alongside it from the cloakroom max.
        /// </summary>
        public Int32 CarryMax { get; set; }
        public Int32 StorageMax { get; set; }

        public Boolean IsMoveStorageDialog { get; set; }

        /// <summary>
        /// 持ち物の中に内容があるかどうか
        /// </summary>
        /// <param name="DbId">鑑定Idのdb</param>
        /// <returns> 内容が見つ かれば内容が返ってくる。 見つからなければnullが返ってくる</returns>
        public Element FindCarryDbId(Int64 dbId , TYPE type)
        {
            // List.Find returns the first match or null, so a second entry with the same id and
            // type is never returned.
            Element result = m_carry.Find((Element x) =>
                {
                    return x.m_dbId == dbId && x.m_type == type;
                });

            return result;
        }

        /// <summary>
        /// 持ち物の中にある内容の削除を行う
        /// </summary>
        /// <param name="DbId">鑑定Idのdb</param>
        public void RemoveCarryDbId(Int64 dbId , TYPE type)
        {
            // Removes only the first entry matching both id and type; an id that is not present is
            // ignored without any log.
            Element item = FindCarryDbId(dbId , type);
            if (item == null) return;

            m_carry.Remove(item);
        }

        /// <summary>
        /// ローカル持ち物への追加
        /// </summary>
        public void AddLocalCarry(Element data)
        {
            // Copies field by field so the list gets a new object independent of data; MoveItem
            // relies on this when it removes the source element right after adding the copy.
            Element item			= new Element();
            item.m_dbId				= data.m_dbId;
            item.m_itemId			= data.m_itemId;
            item.m_num				= data.m_num;
            item.m_uniqId           = data.m_uniqId;
            item.m_status           = data.m_status;
            item.m_type             = data.m_type;

            // No capacity check here, unlike AddCarryLocal, so CarryMax can be exceeded.
            m_carry.Add(item);
        }

        /// <summary>
        /// 預かり所の中に内容があるかどうか
        /// </summary>
        /// <param name="DbId">鑑定Idのdb</param>
        /// <returns> 内容が見つ かれば内容が返ってくる。 見つからなければnullが返ってくる</returns>
        public Element FindStorageDbId(Int64 dbId, TYPE type)
        {
            // Same first-match lookup as FindCarryDbId, on the storage list.
            Element result = m_storage.Find((Element x) =>
                {
                    return x.m_dbId == dbId && x.m_type == type;
                });

            return result;
        }

        /// <summary>
        /// 預かり所の中にある内容の削除を行う
        /// </summary>
        /// <param name="DbId">鑑定Idのdb</param>
        public void RemoveStorageDbId(Int64 dbId, TYPE type)
        {
            Element item = FindStorageDbId(dbId, type);
            if (item == null) return;

            m_storage.Remove(item);
        }

        /// <summary>
        /// ローカル預かり所への追加
        /// </summary>
        public void AddLocalStorage(Element data)
        {
            // Field-by-field copy as in AddLocalCarry; the storage list is not checked against
            // StorageMax.
            Element item			= new Element();
            item.m_dbId				= data.m_dbId;
            item.m_itemId			= data.m_itemId;
            item.m_num				= data.m_num;
            item.m_uniqId           = data.m_uniqId;
            item.m_status           = data.m_status;
            item.m_type             = data.m_type;

            m_storage.Add(item);
        }

        /// <summary>
        /// Each key is removed from the carry list when isCarry is true, otherwise from storage;
        /// keys that match nothing are skipped.
        /// </summary>
        public void RemoveItem(List<MvItemUtil.CityItemUtil.tagUserItemKey>	listItemData ,bool isCarry)
        {
            if (true == isCarry) {
                foreach (MvItemUtil.CityItemUtil.tagUserItemKey value in listItemData) {
                    RemoveCarryDbId(value.dbId, value.type);
                }
            } else {
                foreach (MvItemUtil.CityItemUtil.tagUserItemKey value in listItemData) {
                    RemoveStorageDbId(value.dbId, value.type);
                }
            }
        }

        /// <summary>
        /// isCarry names the source: true moves carry to storage, false storage to carry. Keys that
        /// match nothing are skipped, and neither CarryMax nor StorageMax is checked, so a move
        /// always succeeds for found items.
        /// </summary>
        public void MoveItem(List<MvItemUtil.CityItemUtil.tagUserItemKey>	listItemData ,bool isCarry)
        {
            if (true == isCarry) {
                foreach (MvItemUtil.CityItemUtil.tagUserItemKey value in listItemData) {
                    Element item = FindCarryDbId(value.dbId , value.type); if (item == null) continue;

                    // The copy is added before the removal; the removal then matches the first
                    // entry with this id and type, which is the element just found.
                    AddLocalStorage( item);
                    RemoveCarryDbId(item.m_dbId, item.m_type);
                }
            } else {
                foreach (MvItemUtil.CityItemUtil.tagUserItemKey value in listItemData) {
                    Element item = FindStorageDbId(value.dbId , value.type); if (item == null) continue;

                    AddLocalCarry( item);
                    RemoveStorageDbId(item.m_dbId, item.m_type);
                }
            }
        }

        /// <summary>
        /// Adds a fresh entry with count 1 to the active carry list, returning false when the list
        /// already holds CarryMax entries.
        /// </summary>
        public bool AddCarryLocal(int item_id, int uniq_id, Int64 dbid, bool is_unknown, bool is_curse, bool is_judgefail, TYPE type)
        {
            return AddLocal(m_carry, this.CarryMax, item_id, uniq_id, dbid, is_unknown, is_curse, is_judgefail, type);
        }

        /// <summary>
        /// List.RemoveAt throws ArgumentOutOfRangeException for an index outside the list, so the
        /// returned true only ever follows a successful removal.
        /// </summary>
        public bool RemoveCarryLocal(int index)
        {
            m_carry.RemoveAt(index);
            return true;
        }

        /// <summary>
        /// ローカル持ち物の「指定したIDを持っている」数を返す
        /// </summary>
        public int GetCarryLocalNum(int item_id)
        {
            // Counts entries, not m_num: one ITEM entry with m_num 5 counts as 1. Equipment with
            // the same master id is not counted.
            int count = 0;
            foreach (Element elm in m_carry)
            {
                if (elm.m_itemId == item_id && elm.m_type == TYPE.ITEM)
                    count++;
            }
            return count;
        }

		/// <summary>
		/// Same counting rule as GetCarryLocalNum, over the storage list.
		/// </summary>
		public int GetStorageLocalNum(int item_id)
		{
			int count = 0;
			foreach (Element elm in m_storage)
			{
				if (elm.m_itemId == item_id && elm.m_type == TYPE.ITEM)
					count++;
			}
			return count;
		}

        /// <summary>
        /// ローカル持ち物を指定したインデックスで鑑定する
        /// </summary>
        public void JudgeCarryLocal(int index)
        {
            // Rebuilds the status with the unknown bit cleared while carrying over the curse and
            // judge-failure bits; any other bits in m_status are dropped because MakeStatus sets
            // only those three.
            this.m_carry[index].m_status = MakeStatus(false, IsCurse(this.m_carry[index].m_status), IsJudgeFail(this.m_carry[index].m_status));
        }

        /// <summary>
        /// 持ち物が一杯かどうかを返す
        /// </summary>
        public bool IsAddLocal()
        {
            // True while there is room: with CarryMax 20, a count of 19 gives true and a count of
            // 20 gives false.
            return this.m_carry.Count < this.CarryMax;
        }

        /// <summary>
        /// アイテム鑑定済み処理
        /// </summary>
        /// <param name="item_id"></param>
        public void SetJudged( Int64 item_id, gdUserDataCommon.Item.TYPE type)
        {
            // Records whether any entry had this db id, even under another type, so the error is
            // logged only when the id is absent from both lists.
            bool s = false;
            foreach (Element elm in m_carry)
            {
                if (elm.m_dbId == item_id)
                {
                    s = true;
                    // A matching id with another type is skipped and the search goes on.
                    if (type != elm.m_type)
                        continue;
                    // Clears the unknown and judge-failure bits and keeps the curse bit; the first
                    // full match ends the method, so storage is not searched after a carry hit.
                    elm.m_status = MakeStatus(false, IsCurse(elm.m_status), false);
                    return;
                }
            }
            foreach (Element elm in m_storage)
            {
                if (elm.m_dbId == item_id)
                {
                    s = true;
                    if (type != elm.m_type)
                        continue;
                    elm.m_status = MakeStatus(false, IsCurse(elm.m_status), false);
                    return;
                }
            }
            if (s == false) Debug.LogError("Error not existance item_Id");
        }

        /// <summary>
        /// 不確定名前付きのローカルアイテムを加える。
        /// </summary>
        bool AddLocal(List<Element> list, int max, int item_id, int uniq_id, Int64 dbid, bool is_unknown, bool is_curse, bool is_judgefail, TYPE type)
        {
            // A full list logs the counts and returns false; nothing is added and ObtainItem is
            // not called.
            if( list.Count >= max)
            {
                Debug.Log(string.Format("ItemCount = {0}, ItemMax = {1}\n", list.Count, max));
                return false;
            }
            Element elm     = new Element();
            elm.m_dbId      = dbid;
            elm.m_itemId    = item_id;
            // Entries made here always hold a count of 1.
            elm.m_num       = 1;
            elm.m_uniqId    = uniq_id;
            elm.m_status    = MakeStatus(is_unknown, is_curse, is_judgefail);
            elm.m_type      = type;
            list.Add(elm);
            // Reports the item to gdUserData's Local object only after it is in the list.
            bsSingleton<gdUserData>.Instance.Local.ObtainItem(item_id, type);

            return true;
        }

        /// <summary>
        /// Each true flag sets the bit at the position given by its eItemStatusTable value; all
        /// three false gives 0.
        /// </summary>
        static public int MakeStatus(bool is_unknown, bool is_curse, bool is_judgefail)
        {
            int flags = 0;
            if (is_unknown) flags |= 1 << (int)eItemStatusTable.UNKNOWN;
            if (is_curse) flags |= 1 << (int)eItemStatusTable.CURSE;
            if (is_judgefail) flags |= 1 << (int)eItemStatusTable.JUDGMENT_FAILURE;
            return flags;
        }

        /// <summary>
        /// OR-ing a bit that is already set leaves the value unchanged, so equality means the bit
        /// is set; IsCurse and IsJudgeFail use the same test.
        /// </summary>
        static public bool IsUnknown(int flag)
        {
            return flag == ((int)(flag | 1 << (int)eItemStatusTable.UNKNOWN));
        }

        static public bool IsCurse(int flag)
        {
            return flag == ((int)(flag | 1 << (int)eItemStatusTable.CURSE));
        }

        static public bool IsJudgeFail(int flag)
        {
            return flag == ((int)(flag | 1 << (int)eItemStatusTable.JUDGMENT_FAILURE));
        }

        /// <summary>
        /// Masks the status down to the unknown and judge-failure bits; the item counts as judged
        /// only when both are clear, and the curse bit does not matter. MakeStatus(false, true,
        /// false) gives true; MakeStatus(true, false, false) gives false.
        /// </summary>
        static public bool IsJudge(int flag)
        {
            int f = 0;
            f |= 1 << (int)eItemStatusTable.UNKNOWN;
            f |= 1 << (int)eItemStatusTable.JUDGMENT_FAILURE;
            f &= flag;
            return 0 == f;
        }
    }

    /// <summary>
    /// Counts owned dice per dice id, together with the last known sale count and sale date that
    /// GetSaleCount uses for the daily limit.
    /// </summary>
    public class Dice
    {
        public class DiceInfo
        {
            public Int32    dice_num;
            public Int32    sale_count;
            public DateTime sale_date;

            public DiceInfo()
            {
                dice_num    = 0;
                sale_count  = 0;
                sale_date   = DateTime.MinValue;
            }
        }

        /// <summary>
        /// Keyed by dice id; UpdateDiceData refills it from server records.
        /// </summary>
        public Dictionary<Int32, DiceInfo> m_list = new Dictionary<int, DiceInfo>();
        public Dice()
        {
        }
        public void Init()
        {
            m_list.Clear();
        }

        /// <summary>
        /// An existing id adds num to its count but overwrites sale count and date with the values
        /// passed; a new id gets a new entry. The result is always true.
        /// </summary>
        public bool Add(int dice_id, int num, int sale, DateTime date )
        {
            if (m_list.ContainsKey(dice_id))
            {
                m_list[dice_id].dice_num    = m_list[dice_id].dice_num + num;
                m_list[dice_id].sale_count  = sale;
                m_list[dice_id].sale_date   = date;
            }
            else
            {
                DiceInfo info               = new DiceInfo();
                info.dice_num               = num;
                info.sale_count             = sale;
                info.sale_date              = date;
                m_list.Add(dice_id, info);
            }

            return true;
        }

        /// <summary>
        /// A missing id returns false. Going below zero logs an error and floors the count at 0:
        /// holding 2 and removing 5 leaves 0.
        /// </summary>
        public bool Remove(int dice_id, int num)
        {
            if (m_list.ContainsKey(dice_id) == false) return false;  /// エラー

            m_list[dice_id].dice_num -= num;
            if (m_list[dice_id].dice_num < 0) //num は正数で渡されてくる
            {
                Debug.LogError("持っている数より多く減らそうとした");
                m_list[dice_id].dice_num = 0;
            }

            return true;
        }

        /// <summary>
        /// Unknown ids read as 0 rather than throwing.
        /// </summary>
        public int GetNum(int dice_id)
        {
            return m_list.ContainsKey(dice_id) ? m_list[dice_id].dice_num : 0;
        }

		/// <summary>
		/// 本日の残り販売数を計算する
		/// </summary>
		/// <param name="dice_id"></param>
		/// <returns></returns>
		public int GetSaleCount(int dice_id)
		{
			// Returns how many can still be bought today under the dice table's per-day limit: -1
			// when the limit is 0, 0 outside the sale window, otherwise the limit minus today's
			// sale_count, never below 0.
			DateTime current = bsSingleton<bsNetworkManager>.Instance.ServerTime.GetDateTimeNow();
			MvTable_DiceTable.Param param = bsSingleton<gdTableHolder>.Instance.Dice.Item(dice_id);
			// Table fields are clamped into ranges DateTime accepts, with minutes and seconds
			// fixed at 0; the window includes its start hour and excludes its end hour.
			DateTime start = new DateTime(Mathf.Clamp(param.m_saleStartY, 1, 9999), Mathf.Clamp(param.m_saleStartM, 1, 12), Mathf.Clamp(param.m_saleStartD, 1, 31), Mathf.Clamp(param.m_saleStartH, 0, 23), 0, 0);
			DateTime end = new DateTime(Mathf.Clamp(param.m_saleEndY, 1, 9999), Mathf.Clamp(param.m_saleEndM, 1, 12), Mathf.Clamp(param.m_saleEndD, 1, 31), Mathf.Clamp(param.m_saleEndH, 0, 23), 0, 0);
			if (start <= current && end > current)
			{
				// No record for this dice yet, so nothing sold and the full limit remains.
				if (!m_list.ContainsKey(dice_id))
					return param.m_saleLimitPerDay == 0 ? -1 : param.m_saleLimitPerDay;
				// sale_count only counts when the stored sale date is today's server date. With a
				// limit of 3: sold 1 today gives 2, sold 4 today gives 0, sold 2 on another day
				// gives 3.
				if (current.Date == m_list[dice_id].sale_date.Date)
					return param.m_saleLimitPerDay == 0 ? -1 : (param.m_saleLimitPerDay > m_list[dice_id].sale_count ? param.m_saleLimitPerDay - m_list[dice_id].sale_count : 0);
				else
					return param.m_saleLimitPerDay == 0 ? -1 : param.m_saleLimitPerDay;
			}
			return 0;
		}
    }

    /// <summary>
    /// Snapshot of another user's public data, filled by AssignUserRef and stored in UserRefPool by
    /// user id.
    /// </summary>
    public class UserRef
    {
        public string m_name;
        public Int32 m_level;
        public Int32 m_face;
        public Int32 m_attack;
        public Int32 m_defense;
        public DTWrap m_lastUpdate;
    }

    /// <summary>
    /// One Element per dungeon index, created blank by InitProgress; the play and clear flags come
    /// from bit fields in UpdateProgress.
    /// </summary>
    public class Progress
    {
        public class Element
        {
            public bool m_play = false;
            public bool m_clear = false;
            public bool m_clear2 = false;
        }

        public List<Element> m_list = new List<Element>();

        public void Clear()
        {
            m_list.Clear();
        }
    }

    /// <summary>
    /// Active buffs with their end dates; expiry is judged against server time by the outer class.
    /// </summary>
    public class BuffEffect
    {
        public class Element
        {
            public Int32 m_master_buff_effect_id;
            public DTWrap m_end_date;
            public DTWrap m_insert_date;
            public DTWrap m_update_date;
        }

        public List<Element> m_list = new List<Element>();

        public void Clear()
        {
            m_list.Clear();
        }

        /// <summary>
        /// Checks only that an entry with this id exists, not its end date;
        /// gdUserDataCommon.IsBuffEffectExist also checks expiry.
        /// </summary>
        public bool IsEnable(int id)
        {
            return (null != m_list.Find(e => e.m_master_buff_effect_id == id));
        }
    }

    /// <summary>
    /// Login bonus records with their dates kept as the raw strings from the server, unlike
    /// BuffEffect, which converts them.
    /// </summary>
    public class LoginBonus
    {
        public class Element
        {
            public Int64 id;
            public int user_id;
            public int m_bonus_group;
            public int m_count;
            public string m_insert_date;
            public string m_update_date;

        }

        public List<Element> m_list = new List<Element>();

        public void Clear()
        {
            m_list.Clear();
        }
    }

    /// <summary>
    /// Shop products filled by UpdateProductData; Init only clears it.
    /// </summary>
    public class Product
    {
        public class Element
        {
            public String m_product_id;
            public Int32 m_price;
        }

        public List<Element> m_list = new List<Element>();

        public void Clear()
        {
            m_list.Clear();
        }
    }

    /// <summary>
    /// m_dbId is the server record id that the removal and play-flag methods match on;
    /// m_dungeonMapId keys the DungeonMap table.
    /// </summary>
    public class DungeonMap
    {
        public class Element
        {
            public Int64	m_dbId;					///DBテーブル用id
            public Int32	m_dungeonMapId;			/// ダンジョンマップID
            public Int32	m_play_flag; 			/// プレイフラグ
        }
        public List<Element> m_list = new List<Element>();

        public void Clear()
        {
            m_list.Clear();
        }

        /// <summary>
        /// Appends without checking for an existing entry with the same record id.
        /// </summary>
        public void Add(UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_map map)
        {
            Element e = new Element();
            e.m_dbId = map.id;
            e.m_dungeonMapId = map.master_dungeon_map_id;
            e.m_play_flag = map.play_flag;
            m_list.Add(e);
        }
    }
    /// <summary>
    /// Holds 31 tutorial flags plus a snapshot; Override takes the snapshot and GetDiff lists the
    /// indices that changed since then.
    /// </summary>
    public class Tutorial
    {
        /// <summary>
        /// Size 31 matches the loops below and the index cutoff in UpdateTutorial; ids outside
        /// 0..30 throw IndexOutOfRangeException.
        /// </summary>
        public bool[] m_flag = new bool[31];
        public bool[] m_backup = new bool[31];

        /// <summary>
        /// フラグ更新
        /// </summary>
        /// <param name="id">更新するID</param>
        /// <param name="enable">更新する結果</param>
        /// <returns>今回のフラグ更新は正常処理だったか？(true:正常 false:異常)</returns>
        public bool UpdateFlag(int id, bool enable)
        {
            if (m_flag[id] = enable) { return false; }

            m_flag[id] = enable;
            return true;
        }

        /// <summary>
        /// 現在のフラグをバックアップする
        /// </summary>
        public void Override()
        {
            // Call before applying new flags so that GetDiff can report which ones changed.
            for (int i = 0; i < 31; ++i)
            {
                m_backup[i] = m_flag[i];
            }
        }

        /// <summary>
        /// 前回のOverrideでバックアップされた情報と現在の情報に差分があるフラグを返す
        /// </summary>
        /// <returns>差分があるフラグ</returns>
        public List<int> GetDiff()
        {
            // Example: the snapshot has only index 5 set and now indices 2 and 5 are set, so the
            // result is [2].
            List<int> diff = new List<int>();
            for (int i = 0; i < 31; ++i)
            {
                if (m_flag[i] == m_backup[i]) { continue; }
                diff.Add(i);
            }
            return diff;
        }

        public bool IsEnable(int id)
        {
            return m_flag[id];
        }

        public void Clear()
        {
            // Resets both arrays together, so GetDiff right after Clear is empty.
            for (int i = 0; i < 31; ++i)
            {
                m_flag[i] = false;
                m_backup[i] = false;
            }
        }
    }


    /// <summary>
    /// The setter is private; Init assigns it from the constant table before the wallet is loaded.
    /// </summary>
    public Int32 GOLD_WALLET_MAX
    {
        get
        {
            return _goldWalletMax;
        }

        private set
        {
            _goldWalletMax = value;
        }
    }
    public Int32 JEWEL_MAX
    {
        get
        {
            return _jewelMax;
        }

        private set
        {
            _jewelMax = value;
        }
    }
    /// <summary>
    /// Reads and writes use the tutorial wallet while dunManager reports a tutorial, else the main
    /// one; with no dunManager instance the main wallet is used. Writes clamp to
    /// 0..GOLD_WALLET_MAX: -50 becomes 0 and, under the default cap, 12000000 becomes 9999999.
    /// </summary>
    public Int32 GoldWallet
    {
        get
        {
            if (bsSingleton<dunManager>.Instance != null && bsSingleton<dunManager>.Instance.IsTutorial)
            {
                return goldWalletT;
            }

            return goldWallet;
        }
        set
        {
            if (bsSingleton<dunManager>.Instance != null && bsSingleton<dunManager>.Instance.IsTutorial)
            {
                goldWalletT = Mathf.Clamp(value, 0, GOLD_WALLET_MAX);
                return;
            }

            goldWallet = Mathf.Clamp(value, 0, GOLD_WALLET_MAX);
        }
    }
    /// <summary>
    /// Single wallet regardless of tutorial state, clamped to 0..JEWEL_MAX on every write.
    /// </summary>
    public Int32 Jewel
    {
        get { return jewel; }
        set { jewel = Mathf.Clamp(value, 0, JEWEL_MAX);  }
    }
    public Int32 Level { get; set; }
    public DateTime LevelUpDate { get; set; }

    /// <summary>
    /// Stored max plus the DP_MAX_ADD buff's table value while that buff is active; the buff is
    /// only checked once the master constants are loaded. A stored 50 with a buff value of 10 reads
    /// as 60.
    /// </summary>
    public Int32 DungeonPointMax
    {
        get 
        {
            Int32 add = 0;
            // IsBuffEffectExist may queue an expired buff into toRemoveList as a side effect of
            // this read.
            if (bsSingleton<bsNetworkManager>.Instance.DBMasterConst != null && IsBuffEffectExist(eBuffEffectTable.DP_MAX_ADD))
            {
                MvTable_BuffEffectTable.Param p = bsSingleton<gdTableHolder>.Instance.BuffEffect.Item(eBuffEffectTable.DP_MAX_ADD);
                if (p) add += (int)p.m_value;
            }
            return this.dungeonPointMax + add;
            
        }
        set { this.dungeonPointMax = value; }
    }
    /// <summary>
    /// Regenerates one point per recovery_time seconds since DungeonPointLastUpdate. Example: a
    /// stored 10, 600 s elapsed and a recovery time of 300 give 12, which is then clamped between
    /// the stored value and DungeonPointMax, so a read never drops below the stored value.
    /// </summary>
    public float DungeonPoint 
    { 
        get 
        {
            TimeSpan diff = bsSingleton<bsNetworkManager>.Instance.ServerTime.GetDateTimeNow() - this.DungeonPointLastUpdate.dt;
            // Without a session the recovery time falls back to 1, which means one point per
            // elapsed second.
            Int32 recovery_time = bsSingleton<bsNetworkManager>.Instance.IsSessionEnable() ? bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().DUNGEON_POINT_RECOVERY_TIME : 1;

            float dungeon_point = (float)diff.TotalSeconds;
            return Mathf.Clamp(this.dungeonPointLast + (dungeon_point / recovery_time), this.dungeonPointLast, DungeonPointMax);
        }
    }
    /// <summary>
    /// True when no use is recorded or the last use fell on a different calendar date than server
    /// now, so it becomes available again after the server's date changes.
    /// </summary>
    public bool IsLoktofeitUse
    {
        get
        {
            if (!LoktofeitLastUse.enable) return true;
            DateTime last = LoktofeitLastUse.dt;
            DateTime current = bsSingleton<bsNetworkManager>.Instance.ServerTime.GetDateTimeNow();

            if (last.Date != current.Date) return true;

            return false;
        }
    }
    public bool IsDispInfomationWebView
    {
      get
      {              
        //仕様変更
        return true;
      }
      set
      {
          isDispInfomationWebView = value;
      }
    }


    /// <summary>
    /// Each container is created once in the constructor below; Clear and the update methods empty
    /// and refill them in place.
    /// </summary>
    public Item ItemInfo        { get; set; }
    public Dice DiceInfo        { get; set; }
    public Dictionary<Int64, UserRef> UserRefPool { get; set; }
    public Progress ProgressInfo { get; set; }
    public BuffEffect BuffEffectInfo { get; set; }
    public LoginBonus LoginBonusInfo { get; set; }
    public Product ProductInfo { get; set; }
    public DungeonMap DungeonMapInfo { get; set; }
    public Tutorial TutorialInfo { get; set; }

    public gdUserDataCommon()
    {
        this.ItemInfo   = new Item();
        this.DiceInfo   = new Dice();
        this.UserRefPool = new Dictionary<long, UserRef>();
        this.ProgressInfo = new Progress();
        this.BuffEffectInfo = new BuffEffect();
        this.LoginBonusInfo = new LoginBonus();
        this.ProductInfo    = new Product();
        this.DungeonMapInfo = new DungeonMap();
        this.TutorialInfo   = new Tutorial();

    }
    ~gdUserDataCommon()
    {
    }

    /// <summary>
    /// ユーザーデータをクリアします。
    /// </summary>
    public void Clear()
    {
        // Clears only the carry list chosen by the current tutorial state, plus storage;
        // ProgressInfo, UserRefPool and the wallet and dungeon fields keep their values.
        this.ItemInfo.m_carry.Clear();
        this.ItemInfo.m_storage.Clear();

        this.DiceInfo.Init();

        this.BuffEffectInfo.Clear();
        this.LoginBonusInfo.Clear();
        this.ProductInfo.Clear();
        this.DungeonMapInfo.Clear();
        this.TutorialInfo.Clear();
    }

    /// <summary>
    /// ユーザーデータを初期化します。
    /// </summary>
    public void Init( ref UserDataGetResultProtocol _resultUserDataGet)
    {
        // Needs DBMasterConst loaded and server time available, since the steps below read the
        // constant table and the current time.
        Debug.Log("gdUserDataCommon.Init");
        MasterConstTbResultProtocol.MASTER_ConstTable const_ = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable();
        // Must come before UpdateUserParamData so the wallet is clamped against the server cap
        // rather than the default.
        GOLD_WALLET_MAX = const_.GOLD_WALLET_MAX;

        //プレイヤー情報
        UpdateUserParamData(_resultUserDataGet.body.user_param);

        UpdateUserDungeonData(_resultUserDataGet.body.user_dungeon);

        //所持品・預かり所
        this.ItemInfo.CarryMax = _resultUserDataGet.body.user_max.item_baggage_max;
        // Capacities are set before the lists are rebuilt; the rebuild itself does not check them.
        this.ItemInfo.StorageMax = _resultUserDataGet.body.user_max.item_cloakroom_max;
        // Rebuilds carry from town baggage records and storage from cloakroom records.
        InitItemEquipData(_resultUserDataGet.body.item_array, _resultUserDataGet.body.chara_equip_array);

        //ダイス
        this.DiceInfo.Init();
        // The Init call just before leaves dice empty when the array is null, because
        // UpdateDiceData returns early on null.
        UpdateDiceData(_resultUserDataGet.body.dice_array);

        //進行状況
        InitProgress(_resultUserDataGet.body.dungeon_flag_array);

        //バフ・イベント
        UpdateBuffEffectData(_resultUserDataGet.body.buff_effect_array);

        //ログインボーナス
        if (null != _resultUserDataGet.body.login_bonus_array)
        {
            // Same mapping as UpdateLoginBonusData; a null array keeps the previous bonuses.
            this.LoginBonusInfo.Clear();
            foreach (UserDataTbResultProtocol.USER_DATA_RECORD_login_bonus data in _resultUserDataGet.body.login_bonus_array)
            {
                gdUserDataCommon.LoginBonus.Element e = new LoginBonus.Element();
                e.id = data.id;
                e.user_id = data.user_id;
                e.m_bonus_group = data.bonus_group;
                e.m_count = data.count;
                e.m_insert_date = data.insert_date;
                e.m_update_date = data.update_date;
                this.LoginBonusInfo.m_list.Add(e);
            }
        }

        //ショップ商品リスト
        this.ProductInfo.Clear();

        // Cleared here so a null map array still leaves the list empty, since UpdateDungeonMapData
        // returns early on null.
        DungeonMapInfo.Clear();
        UpdateDungeonMapData(_resultUserDataGet.body.dungeon_map_array);

        //チュートリアル
        UpdateTutorial(_resultUserDataGet.body.tutorial_flag_array);

    }
    /// <summary>
    /// ユーザー情報更新
    /// </summary>
    public void UpdateUserReferenceData(UserOnlineDataGetResultProtocol result)
    {
        // When the array is present the pool is rebuilt from it; a repeated user_id makes
        // Dictionary.Add throw ArgumentException.
        if (result.body.user_reference_data_array != null)
        {
            this.UserRefPool.Clear();
            foreach (bsNetUserReferenceData list in result.user_reference_data_array)
            {
                UserRef @out = new gdUserDataCommon.UserRef();
                gdUserDataCommon.AssignUserRef(ref @out, list);
                this.UserRefPool.Add(list.user_id, @out);
            }
        }
    }

    /// <summary>
    /// 1)会話イベント 3)宿屋泊まる 9)賞品交換 16)支払い → ユーザーパラメーター情報が更新される。
    /// </summary>
    public void UpdateUserParamData(UserDataTbResultProtocol.USER_DATA_RECORD_user_param param)
    {
        // level_up_date must match the exact pattern or ParseExact throws FormatException, after
        // gold, jewel and level have already been assigned.
        if( param == null)return;
        this.GoldWallet     = param.gold_wallet;
        this.Jewel = param.jewel_wallet;
        this.Level = param.level;
        this.LevelUpDate = DateTime.ParseExact(param.level_up_date, "yyyy-MM-dd HH:mm:ss", null);
    }

    public void UpdateUserMaxData(UserDataTbResultProtocol.USER_DATA_RECORD_user_max param)
    {
        if (param == null)return;
        this.ItemInfo.CarryMax = param.item_baggage_max;
        this.ItemInfo.StorageMax = param.item_cloakroom_max;
    }
    /// <summary>
    /// 22)ダンジョン開始 → ユーザーパラメーター, ダンジョンプレイ情報が更新される。
    /// 23)ダンジョン再開 → ユーザーパラメーター, ダンジョンプレイ情報が更新される。 
    /// </summary>
    public void UpdateUserDungeonData(UserDataTbResultProtocol.USER_DATA_RECORD_user_dungeon dungeon)
    {
        // Stores the server's current points and timestamp as the base for DungeonPoint's
        // regeneration; DungeonPointMax goes through its setter, so the buff bonus is added only
        // on read.
        if (dungeon == null) return;
        this.DungeonPointMax    = dungeon.dun_point_max;
        this.dungeonPointLast   = dungeon.dun_point_cur;
        this.DungeonPointLastUpdate = gdUserData.ConvertDateFromString(dungeon.dun_point_last_update_date);
        this.LoktofeitLastUse       = gdUserData.ConvertDateFromString(dungeon.loktofeito_last_use_date);

    }

    /// <summary>
    /// A record with is_enable false leaves the jewel count unchanged.
    /// </summary>
    public void UpdateJewelData(bsNetJewelData jewel)
    {
        if (jewel == null) return;
        if (!jewel.is_enable) return;
        this.Jewel = jewel.jewel;
    }

    /// <summary>
    /// 1)会話イベント 3)宿屋泊まる 16)支払い 18)カジノ → バフ・イベント情報が更新される。
    /// </summary>
    public void UpdateBuffEffectData(List<UserDataTbResultProtocol.USER_DATA_RECORD_buff_effect> buff_effect_array)
    {
        // A null array keeps the existing buffs; otherwise the list is replaced with converted
        // records and then passed through UpdateBuffEffectDataAll.
        if (buff_effect_array == null) return;
        this.BuffEffectInfo.Clear();
        foreach (UserDataTbResultProtocol.USER_DATA_RECORD_buff_effect data in buff_effect_array)
        {
            BuffEffect.Element info 	= new BuffEffect.Element();
            info.m_master_buff_effect_id= data.master_buff_effect_id;
            info.m_end_date 			= gdUserData.ConvertDateFromString(data.end_date);
            info.m_insert_date 			= gdUserData.ConvertDateFromString(data.insert_date);
            info.m_update_date 			= gdUserData.ConvertDateFromString(data.update_date);
            this.BuffEffectInfo.m_list.Add(info);
        }
        UpdateBuffEffectDataAll();
    }
    /// <summary>
    /// Removes expired buffs, then, if all seven listed buffs are active, adds NO_AGING and
    /// DP_NO_DECREMENT entries that end together with the earliest of them.
    /// </summary>
    private void UpdateBuffEffectDataAll()
    {
        // Starts disabled so the first active buff's end date seeds it; later ones replace it only
        // when they end earlier, so it ends up as the earliest end date of the seven.
        DTWrap maxDate = new DTWrap(false, bsSingleton<bsNetworkManager>.Instance.ServerTime.GetDateTimeNow());
        // Reset so that only expiries found in this pass are removed.
        toRemoveList = new List<BuffEffect.Element>();
        foreach (BuffEffect.Element element in BuffEffectInfo.m_list)
        {
            // Called only for its side effect: an expired buff gets all its entries queued in
            // toRemoveList.
            IsBuffEffectExist(element.m_master_buff_effect_id);
        }
        if (toRemoveList.Count > 0)
        {
            Debug.LogWarning("UpdateBuffEffectDataAll! Remove of count: " + toRemoveList.Count);
            for (int i = 0; i < toRemoveList.Count; ++i)
            {
                // An id with two entries is queued twice, once per entry; the Contains check skips
                // copies that were already removed.
                if (BuffEffectInfo.m_list.Contains(toRemoveList[i]))
                    BuffEffectInfo.m_list.Remove(toRemoveList[i]);
            }
        }

        // Stays true only if every one of the seven listed buffs is active; the first missing one
        // ends the loop.
        bool flag = true;
        foreach (int buff in new int[] {
            eBuffEffectTable.EXP,
            eBuffEffectTable.GOLD,
            eBuffEffectTable.STAMINA,
            eBuffEffectTable.HP_RECOVER,
            eBuffEffectTable.TBOX,
            eBuffEffectTable.TRAINING_EXP,
            eBuffEffectTable.DP_MAX_ADD
        })
        {
            if (!IsBuffEffectExist(buff))
            {
                flag = false;
                break;
            }

            BuffEffect.Element ele = BuffEffectInfo.m_list.Find(e => e.m_master_buff_effect_id == buff);

            if (maxDate.enable)
            {
                // CompareTo above 0 means the current pick ends later than this buff, so the
                // earlier end date is taken.
                if (0 < maxDate.dt.CompareTo(ele.m_end_date.dt))
                {
                    maxDate = ele.m_end_date;
                    maxDate.enable = true;
                }
            }
            else
            {
                maxDate = ele.m_end_date;
                maxDate.enable = true;
            }
        }

        // The two derived entries get that earliest end date for all three dates, so they lapse
        // together with the first of the seven.
        if (flag)
        {
            BuffEffect.Element noAging = new BuffEffect.Element();
            noAging.m_master_buff_effect_id = eBuffEffectTable.NO_AGING;
            noAging.m_end_date = maxDate;
            noAging.m_insert_date = maxDate;
            noAging.m_update_date = maxDate;

            BuffEffectInfo.m_list.Add(noAging);

            noAging = new BuffEffect.Element();
            noAging.m_master_buff_effect_id = eBuffEffectTable.DP_NO_DECREMENT;
            noAging.m_end_date = maxDate;
            noAging.m_insert_date = maxDate;
            noAging.m_update_date = maxDate;

            BuffEffectInfo.m_list.Add(noAging);
        }
    }
    // ローカルで期限切れのバフを取り除く
    public void UpdateBuffEffectDataLocal()
    {
        // Keeps only buffs with an enabled end date later than server now; entries without an
        // enabled end date are dropped here, while IsBuffEffectExist treats them as active. The
        // filtered list replaces m_list as a new object.
        List<BuffEffect.Element> newlist = new List<BuffEffect.Element>();
        DateTime currentTime = bsSingleton<bsNetworkManager>.Instance.ServerTime.GetDateTimeNow();
        foreach (BuffEffect.Element data in BuffEffectInfo.m_list)
        {
            if (!data.m_end_date.enable || data.m_end_date.dt <= currentTime)
                continue;
            newlist.Add(data);
        }
        BuffEffectInfo.Clear();
        BuffEffectInfo.m_list = newlist;
    }
    /// <summary>
    /// Shared with IsBuffEffectExist, which appends to it on each expired lookup;
    /// UpdateBuffEffectDataAll resets and consumes it.
    /// </summary>
    List<BuffEffect.Element> toRemoveList = new List<BuffEffect.Element>();
    /// <summary>
    /// The first entry with the id decides; an end date that is not enabled counts as never
    /// expiring, and null containers give false.
    /// </summary>
    public bool IsBuffEffectExist(int id)
    {
        if (BuffEffectInfo == null)  { return false; }
        if (BuffEffectInfo.m_list == null)  { return false; }
        BuffEffect.Element e = BuffEffectInfo.m_list.Find(e1 => e1.m_master_buff_effect_id == id);
        if (e == null) { return false; }

        DateTime currentTime = bsSingleton<bsNetworkManager>.Instance.ServerTime.GetDateTimeNow();

        // An end date equal to now already counts as expired.
        if (e.m_end_date.enable && e.m_end_date.dt <= currentTime)
        {
            toRemoveList.AddRange(BuffEffectInfo.m_list.FindAll(e1 => e1.m_master_buff_effect_id == id));
            return false;
        }

        return true;
    }

    /// <summary>
    /// ログインボーナス情報更新
    /// </summary>
    public void UpdateLoginBonusData(List<UserDataTbResultProtocol.USER_DATA_RECORD_login_bonus> login_bonus_array)
    {
        // A null array keeps the current bonuses; otherwise the list is replaced with one element
        // per record.
        if (login_bonus_array == null) return;

        this.LoginBonusInfo.Clear();

        foreach (UserDataTbResultProtocol.USER_DATA_RECORD_login_bonus data in login_bonus_array)
        {
            LoginBonus.Element e = new LoginBonus.Element();
            e.id = data.id;
            e.user_id = data.user_id;
            e.m_bonus_group = data.bonus_group;
            e.m_count = data.count;
            e.m_insert_date = data.insert_date;
            e.m_update_date = data.update_date;
            this.LoginBonusInfo.m_list.Add(e);
        }
    }

    /// <summary>
    /// 商品リスト更新
    /// </summary>
    public void UpdateProductData(List<ProductInfo> product_array)
    {
        // A null array keeps the current products; otherwise the list is replaced.
        if (product_array == null) return;

        this.ProductInfo.Clear();

        foreach (ProductInfo data in product_array)
        {
            Product.Element info = new Product.Element();
            info.m_price = data.price;
            info.m_product_id = data.product_id;

            this.ProductInfo.m_list.Add(info);
        }
    }

    /// <summary>
    /// A null array leaves the list as is; otherwise it is replaced by the records in order.
    /// </summary>
    public void UpdateDungeonMapData(List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_map> buff_map_array)
    {

        if (buff_map_array == null) return;

        DungeonMapInfo.Clear();

        foreach (UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_map map in buff_map_array)
        {
            DungeonMapInfo.Add(map);
        }
    }

    /// <summary>
    /// Appends without clearing, so a record already present is listed twice.
    /// </summary>
    public void AddDungeonMapData(List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_map> buff_map_array)
    {

        if (buff_map_array == null) return;

        foreach (UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_map map in buff_map_array)
        {
            DungeonMapInfo.Add(map);
        }
    }

    public void RemoveDungeonMap()
    {
        // Removes every map entry whose record id equals the current dungeon's MapRecId, whatever
        // its delete type; -1 means no map record and removes nothing.
        long id = bsSingleton<gdUserData>.Instance.Dungeon.MapRecId;
        if ((DungeonMapInfo != null) && (id != -1))
        {

            int t = DungeonMapInfo.m_list.RemoveAll(e => (e.m_dbId == id));
            if (t == 0)Debug.Log("マップがない");
                
        }
    }
    /// <summary>
    /// 削除タイプが離脱のみ(236)の場合のみ削除する
    /// </summary>
    public void RemoveDungeonMap_CheckDeleteType()
    {
        // Same match as RemoveDungeonMap, but an entry is removed only when its table row's delete
        // type is END_ALL; entries without a table row are kept.
        if (DungeonMapInfo != null)
        {
            int t = DungeonMapInfo.m_list.RemoveAll(checkRemove);
            if (t == 0)Debug.Log("マップがない");                
        }
        else {
            Debug.LogWarning("DungeonMapInfo is NULL!");
        }
    }
    /// <summary>
    /// Runs once per element inside RemoveAll and reads MapRecId on each call.
    /// </summary>
    bool checkRemove(DungeonMap.Element e)
    {
        // DBのprimary_idと違ってた場合は終了
        long mapRecId = bsSingleton<gdUserData>.Instance.Dungeon.MapRecId;
        if (mapRecId == -1)
        {
            return false;
        }

        if (e.m_dbId != mapRecId) return false;

        MvTable_DungeonMapTable.Param mapParam = bsSingleton<gdTableHolder>.Instance.DungeonMap.Item(e.m_dungeonMapId);
        if( null == mapParam ) return false;

        if (mapParam.m_deleteType == eDungeonMapTable_DeleteType.END_ALL)
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Sets the flag to 1 on each entry with this record id; nothing changes if none match.
    /// </summary>
    public void SetPlayFlagInDungeonMap(Int64 id)
    {
        if (DungeonMapInfo != null)
        {

            foreach (var item in DungeonMapInfo.m_list)
            {
                if (item.m_dbId == id)
                {
                    item.m_play_flag = 1;
                }
            }
        }
    }

    /// <summary>
    /// Stores id in DunMapID first because checkRemoveID reads it from there; removal also needs
    /// the END_ALL delete type, and the removed count is not returned.
    /// </summary>
    public void RemoveDungeonMap(Int64 id)
    {
        if (DungeonMapInfo != null)
        {
            DunMapID = id;
            int t = DungeonMapInfo.m_list.RemoveAll(checkRemoveID);
        }
    }
    /// <summary>
    /// Mirrors checkRemove but compares against DunMapID and logs each removal.
    /// </summary>
    bool checkRemoveID(DungeonMap.Element e)
    {

        // DBのprimary_idと違ってた場合は終了
        Int64 dunMapId = DunMapID;

        if (e.m_dbId != dunMapId) return false;

        MvTable_DungeonMapTable.Param mapParam = bsSingleton<gdTableHolder>.Instance.DungeonMap.Item(e.m_dungeonMapId);
        if (null == mapParam) return false;

        if (mapParam.m_deleteType == eDungeonMapTable_DeleteType.END_ALL)
        {
            Debug.Log("地図ダンジョンデータを削除 id:"+dunMapId);

            return true;
        }

        return false;
    }

    /// <summary>
    /// アイテム情報・装備情報初期化
    /// </summary>
    /// <param name="items">アイテム情報</param>
    /// <param name="equips">装備情報</param>
    public void InitItemEquipData(List<UserDataTbResultProtocol.USER_DATA_RECORD_item> items, List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip> equips)
    {
        // Empties carry (the list chosen by tutorial state) and storage, then adds town baggage
        // items and equipment to carry and cloakroom ones to storage.
        this.ItemInfo.m_carry.Clear();
		this.ItemInfo.m_storage.Clear();
		MasterConstTbResultProtocol.MASTER_ConstTable const_ = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable();
        if (items != null)
        {
            AddItemListInternal(items);
        }
        if (equips != null)
        {
            AddEquipListInternal(equips);
        }
    }
    /// <summary>
    /// アイテム入手・鑑定・破壊・ゴミ箱・装備変更・アイテム選択
    /// </summary>
    /// <param name="items">アイテム情報</param>
    /// <param name="equips">装備情報</param>
    public void UpdateItemData(List<UserDataTbResultProtocol.USER_DATA_RECORD_item> items, List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip> equips)
    {
        // Same rebuild as InitItemEquipData, and also sets IsMoveStorageDialog.
        this.ItemInfo.m_carry.Clear();
		this.ItemInfo.m_storage.Clear();
        this.ItemInfo.IsMoveStorageDialog = true;

        if (items != null)
        {
            AddItemListInternal(items);
        }
        if (equips != null)
        {
            AddEquipListInternal(equips);
        }
    }

    /// <summary>
    /// アイテム情報更新(装備以外のアイテムのみ)
    /// </summary>
    /// <param name="items">アイテム情報</param>
    public void UpdateItemDataWithoutEquips(List<UserDataTbResultProtocol.USER_DATA_RECORD_item> items)
    {
        // Drops only ITEM entries from carry, then re-adds town baggage items; equipment in carry
        // and all of storage stay. Cloakroom records are ignored because is_carry_only is true.
        this.ItemInfo.m_carry.RemoveAll(e => e.m_type == Item.TYPE.ITEM);

        if (items != null)
        {
            AddItemListInternal(items, false, true);
        }
    }

    /// <summary>
    /// アイテム情報更新情報初期化
    /// </summary>
    /// <param name="items">アイテム情報</param>
    /// <param name="equips">装備情報</param>
    public void UpdateItemData( List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_item> items, List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_suspend_chara_equip> equips)
    {
        // Rebuilds only the carry list from dungeon records; storage is not touched.
        this.ItemInfo.m_carry.Clear();
        // With both lists null the carry list stays empty.
        if (items == null && equips == null) return;

        if (items != null)
        {
            foreach (var item in items)
            {
                Item.Element itemElement 	= new Item.Element();
                itemElement.m_itemId 		= item.master_item_id;
                itemElement.m_dbId 			= item.item_id;
                itemElement.m_num 			= item.count;
                itemElement.m_status 		= item.state_flag;
                itemElement.m_type 			= Item.TYPE.ITEM;
                this.ItemInfo.m_carry.Add(itemElement);
            }
        }

        if (equips != null)
        {
            foreach (var item in equips)
            {
                // Only equipment records whose chara_id is -1 are added; each becomes one entry
                // with count 1.
                if (item.chara_id == -1)
                {
                    Item.Element itemElement 	= new Item.Element();
                    itemElement.m_itemId 		= item.master_tb_id;
                    itemElement.m_dbId 			= item.chara_equip_id;
                    itemElement.m_num 			= 1;
                    itemElement.m_status 		= item.state_flag;
					// An equip_type matching no constant gives TYPE.MAX here.
					itemElement.m_type 			= GetEquipType(item.equip_type);
                    this.ItemInfo.m_carry.Add(itemElement);
                }
            }
        }
    }

	/// <summary>
	/// 装備タイプを返す
	/// </summary>
	/// <param name="equip_type"></param>
	/// <returns></returns>
	public static Item.TYPE GetEquipType(int equip_type)
	{
		// Compares against the three constants in order and returns the first match, otherwise
		// MAX.
		MasterConstTbResultProtocol.MASTER_ConstTable const_ = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable();

		if( equip_type == const_.EQUIP_TYPE_WEAPON )
		{
			return Item.TYPE.WEAPON;
		}
		else if( equip_type == const_.EQUIP_TYPE_SHIELD )
		{
			return Item.TYPE.SHIELD;
		}
		else if( equip_type == const_.EQUIP_TYPE_ARMOR )
		{
			return Item.TYPE.ARMOR;
		}

		return Item.TYPE.MAX;
	}

    /// <summary>
    /// レンタル倉庫情報更新(ダンジョンセット前)
    /// </summary>
    /// <param name="items">アイテム情報</param>
    public void UpdateItemDungeonReady(List<UserDataTbResultProtocol.USER_DATA_RECORD_item> items, List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip> equips)
    {
        // Carry is rebuilt from dungeon baggage records only, both items and equipment; storage
        // keeps its contents and null lists add nothing.
        this.ItemInfo.m_carry.Clear();

        AddItemListInternal(items, true);
        AddEquipListInternal(equips, true);
    }

    /// <summary>
    /// 持ち物・預かり所に持っているアイテム情報を追加
    /// </summary>
    /// <param name="items">追加アイテム</param>
    public void AddItemData(List<UserDataTbResultProtocol.USER_DATA_RECORD_item> items)
    {
        // Appends without clearing, so records already present are added again.
        AddItemListInternal(items);
    }
    /// <summary>
    /// 持ち物・預かり所に持っている装備情報を追加
    /// </summary>
    /// <param name="items">追加装備</param>
    public void AddEquipData(List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip> equips)
    {
        // Appends without clearing, as AddItemData does.
        AddEquipListInternal(equips);
    }

    /// <summary>
    /// 持ち物・预かり所に持っているアイテム情報を追加(一気に追加する用)
    /// </summary>
    /// <param name="items">追加アイテム</param>
    /// <param name="is_carry_only">持ち物しか追加しないか？(True/持ち物のみ False/預かり所にも追加)</param>
    private void AddItemListInternal(List<UserDataTbResultProtocol.USER_DATA_RECORD_item> items, bool is_dungeon = false, bool is_carry_only = false)
    {
        // Routes each record by location_type: in dungeon mode only dungeon baggage goes to carry;
        // otherwise town baggage goes to carry and cloakroom to storage unless is_carry_only.
        // Records at other locations are dropped, and is_carry_only has no effect in dungeon mode.
        if (items == null) return;

		MasterConstTbResultProtocol.MASTER_ConstTable const_ = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable();

        foreach (var item in items)
        {
            if (is_dungeon)
            {
                if (item.location_type == const_.ITEM_LOCATION_TYPE_DUN_BAGGAGE)
                    AddItemItemInternal(this.ItemInfo.m_carry, item);
            }
            else
            {
                if (item.location_type == const_.ITEM_LOCATION_TYPE_TOWN_BAGGAGE)
                    AddItemItemInternal(this.ItemInfo.m_carry, item);
                if (item.location_type == const_.ITEM_LOCATION_TYPE_CLOAKROOM && !is_carry_only)
                    AddItemItemInternal(this.ItemInfo.m_storage, item);
            }
        }
    }

    /// <summary>
    /// Dungeon item records carry no location check; all of them go to carry.
    /// </summary>
    private void AddItemListInternal(List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_item> items)
    {
        if (items == null) return;

		MasterConstTbResultProtocol.MASTER_ConstTable const_ = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable();

        foreach (var item in items)
        {
            AddItemItemInternal(this.ItemInfo.m_carry, item);
        }
    }


    /// <summary>
    /// 持ち物・预かり所に持っている装備情報を追加(一気に追加する用)
    /// </summary>
    /// <param name="equips">追加装備</param>
    /// <param name="is_dungeon">ダンジョンの持ち物のみ追加するか？</param>
    private void AddEquipListInternal(List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip> equips, bool is_dungeon = false)
    {
        // equip_type is matched against the three constants; a record matching none keeps
        // TYPE.ITEM and is skipped, so equipment entries always get WEAPON, SHIELD or ARMOR.
        // Routing mirrors AddItemListInternal without the carry-only option.
        if (equips == null) return;

		MasterConstTbResultProtocol.MASTER_ConstTable const_ = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable();

        foreach (var item in equips)
        {
            Item.TYPE type = Item.TYPE.ITEM;
			if( item.equip_type == const_.EQUIP_TYPE_WEAPON ) 	type = Item.TYPE.WEAPON;
			if( item.equip_type == const_.EQUIP_TYPE_SHIELD )	type = Item.TYPE.SHIELD;
			if( item.equip_type == const_.EQUIP_TYPE_ARMOR ) 	type = Item.TYPE.ARMOR;
			if( type != Item.TYPE.ITEM ) 
			{
                if (is_dungeon)
                {
                    if (item.location_type == const_.ITEM_LOCATION_TYPE_DUN_BAGGAGE)
                        AddItemEquipInternal(this.ItemInfo.m_carry, item, type);
                }
                else
                {
	                if (item.location_type == const_.ITEM_LOCATION_TYPE_TOWN_BAGGAGE)
	                    AddItemEquipInternal(this.ItemInfo.m_carry, item, type);
	                if (item.location_type == const_.ITEM_LOCATION_TYPE_CLOAKROOM)
	                    AddItemEquipInternal(this.ItemInfo.m_storage, item, type);
				}
            }
        }
    }

    /// <summary>
    /// アイテム追加
    /// </summary>
    /// <param name="list"></param>
    /// <param name="item"></param>
    private void AddItemItemInternal(List<Item.Element> list, UserDataTbResultProtocol.USER_DATA_RECORD_item item)
    {
        // The record's id becomes m_dbId and the unique id is passed as 0.
        AddItemElementInternal(list, item.master_item_id, item.id, item.count, item.state_flag, 0, Item.TYPE.ITEM);
    }

    private void AddItemItemInternal(List<Item.Element> list, UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_item item)
    {
        AddItemElementInternal(list, item.master_item_id, item.id, item.count, item.state_flag, 0, Item.TYPE.ITEM);
    }
    /// <summary>
    /// equipment追加
    /// </summary>
    /// <param name="list"></param>
    /// <param name="equip"></param>
    /// <param name="type"></param>
    private void AddItemEquipInternal(List<Item.Element> list, UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip equip, Item.TYPE type)
    {
        // Equipment counts as a single piece, so the count is 1.
        AddItemElementInternal(list, equip.master_tb_id, equip.id, 1, equip.state_flag, 0, type);
    }

    /// <summary>
    /// アイテム情報追加
    /// </summary>
    private void AddItemElementInternal(List<Item.Element> list, Int32 item_id, Int64 dbid, Int32 num, Int32 status, Int32 uniq_id, Item.TYPE type)
    {
        // Appends without a duplicate or capacity check.
        Item.Element item	= new Item.Element();
        item.m_itemId 		= item_id;
        item.m_dbId 		= dbid;
        item.m_num 			= num;
        item.m_uniqId 		= uniq_id;
        item.m_status 		= status;
        item.m_type 		= type;

        list.Add(item);
    }

    /// <summary>
    /// ダイス情報更新・追加
    /// </summary>
    public void UpdateDiceData(List<UserDataTbResultProtocol.USER_DATA_RECORD_dice> param)
    {
        // A null list keeps the current dice; otherwise the dictionary is reset and refilled.
        // Repeated master_dice_id records add their counts, while the last one's sale count and
        // date win, following Dice.Add.
        if (param == null) return;

        this.DiceInfo.Init();

        foreach (UserDataTbResultProtocol.USER_DATA_RECORD_dice item in param)
        {
            this.DiceInfo.Add(item.master_dice_id, item.count, item.sale_count, gdUserData.ConvertDateFromString(item.sale_date).dt);
        }
    }

    /// <summary>
    /// 進行状況初期化
    /// </summary>
    /// <param name="data">データ</param>
    public void InitProgress(List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_flag> data)
    {
        // Creates eDungeonTable.MAX blank elements first, because UpdateProgress only writes into
        // indices that already exist.
        this.ProgressInfo.Clear();
        for (int i = 0; i < eDungeonTable.MAX; ++i)
        {
            Progress.Element e = new Progress.Element();
            this.ProgressInfo.m_list.Add(e);
        }
        UpdateProgress(data);
    }

    /// <summary>
    /// 進行状況更新
    /// リストのサイズが合わなかったら抜ける
    /// </summary>
    /// <param name="data">データ</param>
    public void UpdateProgress(List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_flag> data)
    {
		// Each record packs bit_count flags starting at list index bit_offset: bit i of bit_flag
		// sets index bit_offset + i. Example: offset 4, count 3, flag 5 (binary 101) sets indices
		// 4 and 6 true and 5 false. An index past the list end stops that record; records of other
		// types are ignored.
		MasterConstTbResultProtocol.MASTER_ConstTable const_ = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable();

        if (data == null) return;
        foreach (var item in data)
        {
            if (item.type == const_.DUNGEON_FLAG_TYPE_PLAY)
            {
               for (int i = 0; i < item.bit_count; ++i)
               {
                   Int32 list_index = (i + item.bit_offset);
                   if (this.ProgressInfo.m_list.Count <= list_index)
                   {
                       break;
                   }
                   // 1L makes the mask 64-bit, so i up to 63 still selects its own bit.
                   this.ProgressInfo.m_list[list_index].m_play = ((item.bit_flag & (1L << i)) == (1L << i));
               }
            }
            if (item.type == const_.DUNGEON_FLAG_TYPE_CLEAR1 || item.type == const_.DUNGEON_FLAG_TYPE_CLEAR2)
            {
                for (int i = 0; i < item.bit_count; ++i)
                {
                    Int32 list_index = (i + item.bit_offset);
                    if (this.ProgressInfo.m_list.Count <= list_index)
                    {
                        break;
                    }
                    // Both clear kinds share this loop and write separate fields, m_clear and
                    // m_clear2.
                    if (item.type == const_.DUNGEON_FLAG_TYPE_CLEAR1)
                        this.ProgressInfo.m_list[list_index].m_clear = ((item.bit_flag & (1L << i)) == (1L << i));
                    if (item.type == const_.DUNGEON_FLAG_TYPE_CLEAR2)
                        this.ProgressInfo.m_list[list_index].m_clear2 = ((item.bit_flag & (1L << i)) == (1L << i));
                }
            }
        }
    }

    /// <summary>
    /// ユーザー情報更新
    /// </summary>
    public void UpdateUserRef( List<bsNetUserReferenceData> list , bool init)
    {
        // With init the pool is emptied and every entry added fresh; without it an existing entry
        // for the id is updated in place and new ids are added. The user id is cast to int for the
        // key, and a repeated id in one list with init true makes Dictionary.Add throw.
        if (list == null) return;

        if (init)
        {
            this.UserRefPool.Clear();
        }

        foreach (var elm in list)
        {
            UserRef info        = new UserRef();
            bool isAlreadyExist = false;
            Int32 id            = (int)elm.user_id;

            if ((init == false) && (this.UserRefPool.ContainsKey(id)))
            {
                info            = this.UserRefPool[id];
                isAlreadyExist  = true;
            }

            AssignUserRef(ref info, elm);

            if (!isAlreadyExist)
            {
                this.UserRefPool.Add(id, info);
            }
        }
    }

    /// <summary>
    /// Overwrites every field, resets m_lastUpdate to a disabled default date, and returns the user
    /// id narrowed to int.
    /// </summary>
    static public int AssignUserRef(ref UserRef @out, bsNetUserReferenceData @in)
    {
        @out.m_name     = @in.name;
        @out.m_level    = @in.level;
        @out.m_face     = @in.face;
        @out.m_attack   = @in.total_attack;
        @out.m_defense  = @in.total_defense;
        @out.m_lastUpdate = new DTWrap(false, default(DateTime));
        return (int)@in.user_id;
    }

    /// <summary>
    /// Bit i of bit_flag maps to flag index bit_offset + i, and a record stops once it reaches
    /// index 31. Example: offset 28, count 8 updates indices 28 to 30 and then breaks. A null list
    /// or missing bits leave the current flags unchanged.
    /// </summary>
    public void UpdateTutorial(List<UserDataTbResultProtocol.USER_DATA_RECORD_tutorial_flag> list)
    {
        if (null == list) return;

        foreach (UserDataTbResultProtocol.USER_DATA_RECORD_tutorial_flag elm in list)
        {
            for (int i = 0; i < elm.bit_count; ++i)
            {
                int index = elm.bit_offset + i;
                if (31 <= index)
                {
                    // フラグがMAX以降にある場合はどこか別の機能で利用されている可能性がある…抜ける
                    break;
                }
                // The mask is a 32-bit int shift, unlike the 64-bit one in UpdateProgress.
                TutorialInfo.UpdateFlag(index, 0 != (elm.bit_flag & (1 << i)));
            }
        }
    }

    /// <summary>
    /// Zeroes the tutorial wallet directly without going through the clamp; the main wallet is not
    /// touched.
    /// </summary>
    public void StartTutorial()
    {
        goldWalletT = 0;
    }
    /// <summary>
    /// アイテムのタイプから装備タテーブルテーブルのID
    /// 
    /// </summary>
    /// <param name="type"></param>
    /// <returns></returns>
	public static int GetEquipType(Item.TYPE type)
	{
		// Reverse of GetEquipType(int) for equipment; ITEM and MAX give 0.
		MasterConstTbResultProtocol.MASTER_ConstTable const_ = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable();

		switch( type )
		{
		case Item.TYPE.WEAPON:	return const_.EQUIP_TYPE_WEAPON;
		case Item.TYPE.SHIELD:	return const_.EQUIP_TYPE_SHIELD;
		case Item.TYPE.ARMOR:	return const_.EQUIP_TYPE_ARMOR;
		}
		
		return 0;
	}
	
	
	/// <summary>
	/// Casts index to gdEquip.TYPE and returns the matching part constant; left hand, right hand
	/// and armor are the only mapped cases, and anything else returns 0.
	/// </summary>
	public static int GetEquipPartsType(int index)
	{
		MasterConstTbResultProtocol.MASTER_ConstTable const_ = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable();
		switch((gdEquip.TYPE)index)
		{
		case gdEquip.TYPE.LEFT_HAND:	return const_.EQUIP_PART_TYPE_LEFT_HAND;
		case gdEquip.TYPE.RIGHT_HAND:return const_.EQUIP_PART_TYPE_RIGHT_HAND;
		case gdEquip.TYPE.ARMOR:	return const_.EQUIP_PART_TYPE_BODY;
		}
		return 0;
	}

}
