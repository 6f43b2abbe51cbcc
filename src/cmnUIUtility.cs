/*
 * Static helpers used across the UI. They build prefabs and fill in missing sprite materials and
 * label fonts, and they map party characters to dungeon positions. They also compute levels from
 * experience tables, read item names, descriptions, icons and event points from the master tables,
 * test spell-ownership bit flags, and classify jobs, races and attack targets. Nearly every helper
 * reads shared singletons, chiefly the table holder, user data and dungeon manager, so those must
 * exist before a call. The only state is a cache from atlas name to resource table index, kept by
 * the material filler until ClearMaterialResId empties it. Both CreatePrefab overloads fill
 * materials before fonts on the new object.
 */
using UnityEngine;
using Table;
using System;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// cmnUIUtilites の概要の説明です
/// </summary>
public class cmnUIUtility
{
    #region キャッシュ

    /// <summary>
    /// Maps an atlas name to the index of the first resource table row whose path contains that
    /// name. Only successful searches are stored, so a name that matched nothing is scanned for
    /// again on each use. Entries stay until ClearMaterialResId.
    /// </summary>
    static private Dictionary<string, int> MaterialResId = new Dictionary<string, int>();

    #endregion


    // キャッシュ初期化
    static public void ClearMaterialResId()
    {
        // After clearing, each atlas name is found again by a full table scan on its next use.
        MaterialResId.Clear();
    }

    /// <summary>
    /// シーン最初にする必要があるもの
    /// </summary>
    static public void SceneInitialize()
    {
        // タイトルシーン、ダウンロードはダイアログを発生されない
        switch (bsSingleton<bsSceneManager>.Instance.Current)
        {
            case bsSCENEID.TITLE:
            case bsSCENEID.COPYRIGHT:
            case bsSCENEID.DOWNLOAD:
                break;
            default:
                {
                    // Every other scene gets a dialog object loaded from Resources, given the
                    // dialog controller component and parented under the 2D camera.
                    GameObject dialog = CreatePrefab("UI/Prefab/dialog", "dialog");
                    dialog.AddComponent<cmnUIDialogCtrl>();
                    dialog.transform.parent = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D).transform;
                }
                break;
        }
        // This runs in every scene, including those without a dialog, so all sprites already under
        // the 2D camera get their atlas material filled in.
        SetEmptyMaterialFromGameObject(GameObject.Find(bs.gui2D + "/" + bs.cam2D));
    }

    // ---------------------------------------------------------------------------
    /// <summary>
    /// [path] プレハブ作成
    /// </summary>
    static public GameObject CreatePrefab(string path, string name)
    {
        // Loads synchronously from Resources and instantiates. The copy takes the given name in
        // place of Unity's clone suffix, and then its sprites and labels are completed.
        GameObject go = UnityEngine.Object.Instantiate(bsResourceManager.LoadSyncResource<GameObject>(path)) as GameObject;
        go.name = name;

        SetEmptyMaterialFromGameObject(go);
        SetEmptyFontFromGameObject(go);
        return go;
    }

    /// <summary>
	/// [res_id] プレハブ作成
	/// </summary>
    static public GameObject CreatePrefab(int res_id, bool is_download = true)
    {
        // Both bounds are exclusive, so NULL and MAX themselves are rejected; the caller gets null
        // and nothing is loaded.
        if (Table.eResourceTable.NULL >= res_id || Table.eResourceTable.MAX <= res_id)
        {
            return null;
        }

        // The table row supplies both the Resources path and the name given to the instance.
        Table.MvTable_ResourceTable.Param p = bsSingleton<gdTableHolder>.Instance.Resource.Item(res_id);

        GameObject go = null;

        // With is_download the asset comes from an asset bundle held for the current scene scope;
        // otherwise the row's path is loaded from Resources.
        if (is_download)
        {
            go = UnityEngine.Object.Instantiate(bsResourceManager.LoadSyncDownload<GameObject>(res_id, gdAssetBundleHolder.SCOPE.SCENE)) as GameObject;
        }
        else
        {
            go = UnityEngine.Object.Instantiate(bsResourceManager.LoadSyncResource<GameObject>(p.m_path)) as GameObject;
        }

        go.name = p.m_KeyLabel;

        SetEmptyMaterialFromGameObject(go);
        SetEmptyFontFromGameObject(go);

        return go;
    }


    /// <summary>
    /// シーンに新規追加されたラベルに対してフォントを設定する
    /// trueTypeFontに値が入っていなかったらtrueTypeFontNameに文字列から作成
    /// </summary>
	static public void SetEmptyFontFromGameObject(GameObject go)
	{
        // Inactive children are included. A label is changed only when it has no font object but
        // does have a non-empty font name, so a font already set is never replaced.
        UILabel[] uilabels = go.GetComponentsInChildren<UILabel>(true);
        foreach(UILabel u in uilabels){
			if(u.trueTypeFont == null && u.trueTypeFontName != null && u.trueTypeFontName != string.Empty){
				u.trueTypeFont = bs.App.GetFont(u.trueTypeFontName);
			}
		}

        // Popup lists carry their own font pair and are filled by the same rule.
        UIPopupList[] uipopuplists = go.GetComponentsInChildren<UIPopupList>(true);
        foreach (UIPopupList u in uipopuplists)
        {
            if (u.trueTypeFont == null && u.trueTypeFontName != null && u.trueTypeFontName != string.Empty)
            {
                u.trueTypeFont = bs.App.GetFont(u.trueTypeFontName);
            }
        }
	}

	/// <summary>
	/// シーンに新規追加されたスプライトに対してマテリアルを設定する
	/// </summary>
	static public void SetEmptyMaterialFromGameObject(GameObject go)
    {
        // Only sprites whose atlas exists but lacks a material are touched. The app's UI material
        // lookup by atlas name is tried first; the resource table is used only when that yields
        // null and the table holder and its resource table exist.
        UISprite[] sprite = go.GetComponentsInChildren<UISprite>(true);
        foreach (UISprite p in sprite) {
			if(null != p.atlas && p.atlas.spriteMaterial == null){
                Material mat = bs.App.GetUIMaterial(p.atlas.name);

                if (mat == null &&
                    bsSingleton<gdTableHolder>.Instance != null &&
                    bsSingleton<gdTableHolder>.Instance.Resource != null)
                {
                    int no = -1;

                    // 存在すればキャッシュから
                    if (MaterialResId.ContainsKey(p.atlas.name))
                    {
                        no = MaterialResId[p.atlas.name];
                    }
                    // なければテーブル検索してキャッシュに追加
                    else
                    {
                        // The scan walks every row by index, skips null rows and takes the first
                        // whose path contains the atlas name anywhere as a substring. That row
                        // index is then the resource id passed to the download loader.
                        int len = bsSingleton<gdTableHolder>.Instance.Resource.Count();
                        for (int i = 0; i < len; i++)
                        {
                            Table.MvTable_ResourceTable.Param t = bsSingleton<gdTableHolder>.Instance.Resource.Item(i);

                            if (t == null)
                            {
                                continue;
                            }

                            if (t.m_path.IndexOf(p.atlas.name) > -1)
                            {
                                no = i;

                                // Only a hit is cached; the key was just found absent, so Add
                                // meets no duplicate.
                                MaterialResId.Add(p.atlas.name, no);
                                break;
                            }
                        }
                    }

                    // no stays -1 when neither the cache nor the scan found a row, and then
                    // nothing is loaded.
                    if (no > -1)
                    {
                        mat = bsResourceManager.LoadSyncDownload<Material>(no, gdAssetBundleHolder.SCOPE.SCENE);
                    }
                }

                // The null is still assigned after the warning, so any later call on a sprite of
                // this atlas tries the whole lookup again.
                if (mat == null)
                {
                    Debug.LogWarning("マテリアルが見つからない。:" + p.atlas.name);
                }
                p.atlas.spriteMaterial = mat;
            }
        }
    }

    /// <summary>
    /// キャラID→メンバーオブジェ取得
    /// </summary>
    /// <param name="chara">キャラID</param>
    static public dunOpePartyMember CharaToMember(long chara)
    {
        // Finds the character's index in the active party, which is its original slot, then
        // returns the dungeon member whose DefPos is that slot. Gives null when the character is
        // not in the party or no dungeon player exists.
        gdUserDataParty.PartyInfo party = bsSingleton<gdUserData>.Instance.Party.ActiveParty;

        int pos = -1;

        for (int i = 0; party.CharaId.Count > i; i++)
        {
            if (party.CharaId[i] == chara)
            {
                pos = i;
                break;
            }
        }

        if (0 > pos)
        {
            return null;
        }

        if (bsSingleton<dunManager>.Instance != null && 
            bsSingleton<dunManager>.Instance.Holder != null && 
            null != bsSingleton<dunManager>.Instance.Holder.m_player)
        {
            // List.Find yields null when no member has that original slot.
            return bsSingleton<dunManager>.Instance.Holder.m_player.Members.Find(x => x.DefPos == pos);
        }

        return null;
    }

    /// <summary>
    /// キャラIDからポジション
    /// 初期ポジと最新ポジが異なる場合は、最新ポジが戻る
    /// </summary>
    /// <param name="chara">キャラID</param>
    static public int CharaToPosition(long chara)
    {
        // pos becomes the character's index in the active party, the slot it started in; -1 means
        // not found.
        gdUserDataParty.PartyInfo party = bsSingleton<gdUserData>.Instance.Party.ActiveParty;

        int pos = -1;

        for (int i = 0; party.CharaId.Count > i; i++)
        {
            if (party.CharaId[i] == chara)
            {
                pos = i;
                break;
            }
        }

        if (0 > pos)
        {
            return -1;
        }

        // In a dungeon the member may have moved. For example, a character at party index 2 whose
        // member now stands at position 4 yields 4. Without a dungeon player, or with no matching
        // member, the party index is returned unchanged.
        if (bsSingleton<dunManager>.Instance != null && 
            null != bsSingleton<dunManager>.Instance.Holder.m_player)
        {
            dunOpePartyMember member = bsSingleton<dunManager>.Instance.Holder.m_player.Members.Find(x => x.DefPos == pos);

            if (null != member)
            {
                return member.NowPos;
            }
        }

        return pos;
    }

    /// <summary>
    /// ポジションからキャラIDを取得する
    /// </summary>
    /// <param name="pos">0～5</param>
    /// <returns>キャラID</returns>
    /// <remarks>キャラIDがなければ-1を返す </remarks>
    static public long PositionToChara(int pos)
    {
        // Reverses CharaToPosition: the current position is turned back into the original slot
        // through the member standing there. When there is no dungeon player or no member at that
        // position, pos itself is used as the slot.
        int no = pos;

        if (bsSingleton<dunManager>.Instance != null && 
            null != bsSingleton<dunManager>.Instance.Holder.m_player)
        {
            dunOpePartyMember member = bsSingleton<dunManager>.Instance.Holder.m_player.Members.Find(x => x.NowPos == pos);

            if (null != member)
            {
                no = member.DefPos;
            }
        }

        gdUserDataParty.PartyInfo party = bsSingleton<gdUserData>.Instance.Party.ActiveParty;

        // A slot past the end of the party list gives -1.
        if (party.CharaId.Count > no)
        {
            return party.CharaId[no];
        }

        return (long)-1;
    }

    /// <summary>
    /// キャラIDからパーティ番号またはパーティ位置を取得する
    /// </summary>
    /// <param name="chara">キャラID</param>
    /// <param name="type">0:パーティ番号 1:パーティ位置</param>
    /// <returns>-1:なし 0～:パーティ番号 0-5:パーティ位置</returns>
    static public int GetPartyNo(long chara, int type)
    {
        // Searches parties in list order and returns the first match, so a character listed in two
        // parties reports the earlier one. Each party's CharaId is read at indices 0 to 5, so each
        // must hold at least six entries. Example: the character in slot 3 of party 1 gives 1 for
        // type 0 and 3 for any other type.
        int len = bsSingleton<gdUserData>.Instance.Party.Info.Count;
        for (int i = 0; len > i; i++)
        {
            gdUserDataParty.PartyInfo info = bsSingleton<gdUserData>.Instance.Party.Info[i];

            for (int j = 0; 6 > j; j++)
            {
                if (chara == info.CharaId[j])
                {
                    return (type == 0) ? i : j;
                }
            }
        }

        return -1;
    }

	static public bool IsTraining(long chara){
		// True only for a character entry that exists and is not in one of the states IsDead
		// checks; a null entry gives false.
		gdCharacter ch = bsSingleton<gdUserData>.Instance.Character.Character[chara];
		if (null != ch) {
			return !IsDead (ch.potential.status);
		}
		return false;
	}

    /// <summary>
    /// 死亡した状態かどうか
    /// </summary>
    static public bool IsDead(long status)
    {
        // 死亡
        if ((1 << Table.eStatusTable.STONE & status) != 0)
        {
            return true;
        }
        // Each status table id is a bit index: the shift binds tighter than the AND, so the test
        // reads (1 << id) & status. Stone, dead and ash each count as dead, and all other bits are
        // ignored.
        if ((1 << Table.eStatusTable.DEAD & status) != 0)
        {
            return true;
        }
        if ((1 << Table.eStatusTable.ASH & status) != 0)
        {
            return true;
        }
        return false;
    }

    static public int GetLevelMax(int rare)
    {
        // The cap comes from the rarity table row for rare.
        return bsSingleton<gdTableHolder>.Instance.Rarity.Item(rare).m_levelCap;
    }

    //念のため全探索で計算して返す
    static public int GetLevel(int job, int rare, int exp)
    {
        // Starts at level 1 and tries each level from 2 upward. It stops at the first level the
        // experience doesn't reach, past the rarity cap, or at the level table's MAX. Example: cap
        // 5, with exp meeting the thresholds for levels 2 and 3 but not 4, gives 3, and level 5 is
        // never examined.
        int nextLv = 1;
        int MaxLv = GetLevelMax(rare);
        for (int i = 2; i < Table.eLevelUpExpTable.MAX; i++)
        {
            if (i <= MaxLv)
            {
                if (IsLevelup(job, i, exp))
                {
                    nextLv = i;
                    continue;
                }
            }
            break;
        }
        return nextLv;
    }

    static public bool IsLevelup(int job, int lv, int exp)
    {
        // A negative threshold, from a missing table row or an unlisted job, means the level is
        // never reached.
        int nextExp = GetNextExp(job, lv);
        if (0 > nextExp)
        {
            return false;
        }
        if (exp >= nextExp)
        {
            return true;
        }
        return false;
    }

    static public int GetJobNextExp(int job_id, MvTable_LevelUpExpTable.Param p)
    {
        // Picks this job's column of the level row; each base job, its high variant and the five
        // monster kinds have their own column.
        if (job_id == Table.eJobTable.FIGHTER)
        {
            return p.m_fighter;
        }
        else if (job_id == Table.eJobTable.PRIEST)
        {
            return p.m_priest;
        }
        else if (job_id == Table.eJobTable.MAGICIAN)
        {
            return p.m_magician;
        }
        else if (job_id == Table.eJobTable.THIEF)
        {
            return p.m_thief;
        }
        else if (job_id == Table.eJobTable.BISHOP)
        {
            return p.m_bishop;
        }
        else if (job_id == Table.eJobTable.SAMURAI)
        {
            return p.m_samurai;
        }
        else if (job_id == Table.eJobTable.LORD)
        {
            return p.m_lord;
        }
        else if (job_id == Table.eJobTable.NINJA)
        {
            return p.m_ninja;
        }
        else if (job_id == Table.eJobTable.HIGH_FIGHTER)
        {
            return p.m_high_fighter;
        }
        else if (job_id == Table.eJobTable.HIGH_PRIEST)
        {
            return p.m_high_priest;
        }
        else if (job_id == Table.eJobTable.HIGH_MAGICIAN)
        {
            return p.m_high_magician;
        }
        else if (job_id == Table.eJobTable.HIGH_THIEF)
        {
            return p.m_high_thief;
        }
        else if (job_id == Table.eJobTable.HIGH_BISHOP)
        {
            return p.m_high_bishop;
        }
        else if (job_id == Table.eJobTable.HIGH_SAMURAI)
        {
            return p.m_high_samurai;
        }
        else if (job_id == Table.eJobTable.HIGH_LORD)
        {
            return p.m_high_lord;
        }
        else if (job_id == Table.eJobTable.HIGH_NINJA)
        {
            return p.m_high_ninja;
        }
        else if (job_id == Table.eJobTable.MONSTER0)
        {
            return p.m_monster0;
        }
        else if (job_id == Table.eJobTable.MONSTER1)
        {
            return p.m_monster1;
        }
        else if (job_id == Table.eJobTable.MONSTER2)
        {
            return p.m_monster2;
        }
        else if (job_id == Table.eJobTable.MONSTER3)
        {
            return p.m_monster3;
        }
        else if (job_id == Table.eJobTable.MONSTER4)
        {
            return p.m_monster4;
        }

        // Any job id not listed gives -1, which IsLevelup treats as unreachable.
        return (-1);
    }
    
    static public int GetNextExp(int job, int lv)
    {
        // Row lv of the level-up table holds, per job, the experience GetLevel compares against to
        // decide whether level lv is reached; a missing row gives -1.
        MvTable_LevelUpExpTable.Param p = bsSingleton<gdTableHolder>.Instance.LevelUpExp.Item(lv);
        if (null == p)
        {
            return -1;
        }
        return GetJobNextExp(job, p);
    }

    /// <summary>
    /// ローディング表示/非表示
    /// </summary>
    /// <returns>コルーチンかどうか</returns>
    static public bool SetVisibleLoadingIcon(bool flag, Transform tf)
    {
        // The 2D camera is looked up by absolute path; without it nothing is shown or hidden and
        // the result is false.
        GameObject o = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D);
        if (null == o)
        {
            return false;
        }
        GameObject loading = o.FindInChildren("go_loading");
        if (flag)
        {
            // Showing creates the go_loading holder under the camera the first time, at unit scale
            // and the origin. It also adds the loading component if missing, so repeated calls
            // reuse both.
            if (null == loading)
            {
                loading = new GameObject("go_loading");
                loading.transform.parent = o.transform;
                loading.transform.localScale = Vector3.one;
                loading.transform.localPosition = Vector3.zero;
            }
            var u = loading.GetComponent<cmnUILoading>();
            if (null == u)
            {
                u = loading.AddComponent<cmnUILoading>();
            }
            // The result is whatever the loading component's SetVisible reports.
            return u.SetVisible(true, tf);
        }
        else
        {
            // Hiding never creates anything: without the holder or its component the result is
            // false.
            if (null != loading)
            {
                var u = loading.GetComponent<cmnUILoading>();
                if (null != u)
                {
                    return u.SetVisible(false, tf);
                }
            }
        }
        return false;
    }

    /// <summary>
    /// 決定音再生
    /// </summary>
    static public void PlayTapSE()
    {
        bsSingleton<bsSoundManager>.Instance.SE.PlayFirst("se_system_008");
    }

    /// <summary>
    /// 年齢取得
    /// </summary>
    static public int GetAge(gdCharacter Chara)
    {
        // A null character counts as age 0.
        if (Chara == null)
        {
            return 0;
        }

        // Integer division truncates: 800 days with a year length of 365 gives 2.
        return Chara.potential.day_old / bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().DAYS_OF_YEAR;       // 365 は セーブの項目に入っていないため、DB切った
    }

    /// <summary>
    /// 一般種族か確認
    /// 人間,エルフ,ドワーフ,ホビット,ノーム
    /// </summary>
    static public bool IsNormalRace(int race)
    {
        // These are the five ordinary races; IsNormalAndMonsterRace accepts the same five plus
        // MONSTER.
        if (eRaceTable.HUMAN == race ||
            eRaceTable.ELF == race ||
            eRaceTable.DWARF == race ||
            eRaceTable.HOBBIT == race ||
            eRaceTable.GNOME == race)
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// 一般種族か確認
    /// 人間,エルフ,ドワーフ,ホビット,ノーム,モンスター
    /// </summary>
    static public bool IsNormalAndMonsterRace(int race)
    {
        if (eRaceTable.HUMAN == race ||
            eRaceTable.ELF == race ||
            eRaceTable.DWARF == race ||
            eRaceTable.HOBBIT == race ||
            eRaceTable.GNOME == race ||
            eRaceTable.MONSTER == race)
        {
            return true;
        }

        return false;
    }

    #region CheckNGWord　NG語句チェックで使用できる関数
    /// <summary>
    /// チェックする文字列の文字数を取得
    /// </summary>
    /// <param name="s">文字列</param>
    /// <param name="c">文字</param>
    static public int GetNumChar(string s, char c)
    {
        // Counts occurrences by removing every copy of c and comparing lengths: "a,b,,c" with ','
        // gives 6 - 3 = 3. An empty string gives 0.
        return s.Length - s.Replace(c.ToString(), string.Empty).Length;
    }

    #endregion

    #region アイテム・レアアイテム系
    //==================================================================
    /// <summary>
    /// === アイテムポイント取得 =========================================
    /// 
    /// 処理内容
    ///     指定した id のアイテムがイベントポイントをいくつ持っているかを取得する
    /// </summary>
    static public int GetItemPoint(int id, gdUserDataCommon.Item.TYPE kind)
    {
        // Weapons, shields and armor each go to their own reader. Every other kind, plain items
        // included, falls through to the item table below.
        if (kind == gdUserDataCommon.Item.TYPE.WEAPON)
        {
            return GetWeaponPoint(id);
        }
        else if (kind == gdUserDataCommon.Item.TYPE.SHIELD)
        {
            return GetShieldPointint(id);
        }
        else if (kind == gdUserDataCommon.Item.TYPE.ARMOR)
        {
            // The armor table has no event points, so GetArmorPoint returns 0 for every id.
            return GetArmorPoint(id);
        }

        // 存在しなければスキップ
        if (Table.eItemTable.MAX <= id || Table.eItemTable.NULL >= id)
        {
            return 0;
        }


        // Reached only for ids strictly between the item table's NULL and MAX; other ids already
        // gave 0.
        return bsSingleton<gdTableHolder>.Instance.Item.Item(id).m_eventPoint;
    }

    /// <summary>
    /// === 武器ポイント取得 =========================================
    /// </summary>
    static public int GetWeaponPoint(int id)
    {
        // 存在しなければスキップ
        if (Table.eWeaponTable.MAX <= id || Table.eWeaponTable.NULL >= id)
        {
            return 0;
        }


        // As with the item table, both bounds are exclusive and an out-of-range id yields 0; the
        // shield reader follows the same rule.
        return bsSingleton<gdTableHolder>.Instance.Weapon.Item(id).m_eventPoint;
    }

    /// <summary>
    /// === 鎧ポイント取得 =========================================
    /// </summary>
    static public int GetArmorPoint(int id)
    {
        // 存在しなければスキップ
        if (Table.eArmorTable.MAX <= id || Table.eArmorTable.NULL >= id)
        {
            return 0;
        }


        return 0;
    }

    /// <summary>
    /// === 盾ポイント取得 =========================================
    /// </summary>
    static public int GetShieldPointint(int id)
    {
        // 存在しなければスキップ
        if (Table.eShieldTable.MAX <= id || Table.eShieldTable.NULL >= id)
        {
            return 0;
        }


        return bsSingleton<gdTableHolder>.Instance.Shield.Item(id).m_eventPoint;
    }

    /// <summary>
    /// === アイテム名取得 =========================================
    /// 
    /// 処理内容
    ///     指定した element のアイテム名を取得する
    /// </summary>
    static public string GetItemName(gdUserDataCommon.Item.Element el)
    {
        // Treats the element as unknown when IsJudge is false for its status. The element
        // overloads of the Id methods use IsUnknown instead.
        return cmnUIUtility.GetItemName(el.m_itemId, el.m_type, !gdUserDataCommon.Item.IsJudge(el.m_status));
    }

    /// <summary>
    /// === ソートアイテム名取得 =========================================
    /// 
    /// 処理内容
    ///     指定した element のソートアイテム名を取得する
    /// </summary>
    static public string GetItemSortName(gdUserDataCommon.Item.Element el)
    {
        // Uses the same IsJudge-based unknown rule as GetItemName.
        return cmnUIUtility.GetItemSortName(el.m_itemId, el.m_type, !gdUserDataCommon.Item.IsJudge(el.m_status));
    }

    /// <summary>
    /// === アイテム名取得 =========================================
    /// 
    /// 処理内容
    ///     指定した id のアイテム名を取得する
    /// </summary>
    static public string GetItemName(int id, gdUserDataCommon.Item.TYPE type, bool is_unknown)
    {
        // The id from GetItemNameId is resolved through the download string table; a type with no
        // name column passes 0.
        return cmnUIString.GetStringDL(GetItemNameId(id, type, is_unknown));
    }

    /// <summary>
    /// === ソートアイテム名取得 =========================================
    /// 
    /// 処理内容
    ///     指定した id のソートアイテム名を取得する
    /// </summary>
    static public string GetItemSortName(int id, gdUserDataCommon.Item.TYPE type, bool is_unknown)
    {
        return cmnUIString.GetStringDL(GetItemSortNameId(id, type, is_unknown));
    }

    /// <summary>
    /// === アイテム名ID取得 =========================================
    /// 
    /// 処理内容
    ///     指定した element のアイテム名IDを取得する
    /// </summary>
    static public int GetItemNameId(gdUserDataCommon.Item.Element el)
    {
        // Here an element is unknown when IsUnknown is true for its status.
        return cmnUIUtility.GetItemNameId(el.m_itemId, el.m_type, gdUserDataCommon.Item.IsUnknown(el.m_status));
    }

    /// <summary>
    /// === ソートアイテム名ID取得 =========================================
    /// 
    /// 処理内容
    ///     指定した element のアイテム名IDを取得する
    /// </summary>
    static public int GetItemSortNameId(gdUserDataCommon.Item.Element el)
    {
        return cmnUIUtility.GetItemSortNameId(el.m_itemId, el.m_type, gdUserDataCommon.Item.IsUnknown(el.m_status));
    }

    /// <summary>
    /// === アイテム名ID取得 =========================================
    /// 
    /// 処理内容
    ///     指定した id のアイテムのアイテム名IDを取得する
    /// </summary>
    static public int GetItemNameId(int id, gdUserDataCommon.Item.TYPE type, bool is_unknown)
    {
        // Only items, weapons and shields have name columns; any other type, armor included,
        // leaves 0. Unknown entries read the unidentified-name column in place of the real one.
        int name = 0;

        switch (type)
        {
            case gdUserDataCommon.Item.TYPE.ITEM:
                if (is_unknown)
                {
                    name = bsSingleton<gdTableHolder>.Instance.Item.Item(id).m_unknownnameId;
                }
                else
                {
                    name = bsSingleton<gdTableHolder>.Instance.Item.Item(id).m_nameId;
                }
                break;

            case gdUserDataCommon.Item.TYPE.WEAPON:
                if (is_unknown)
                {
                    name = bsSingleton<gdTableHolder>.Instance.Weapon.Item(id).m_unknownnameId;
                }
                else
                {
                    name = bsSingleton<gdTableHolder>.Instance.Weapon.Item(id).m_nameId;
                }
                break;

            case gdUserDataCommon.Item.TYPE.SHIELD:
                if (is_unknown)
                {
                    name = bsSingleton<gdTableHolder>.Instance.Shield.Item(id).m_unknownnameId;
                }
                else
                {
                    name = bsSingleton<gdTableHolder>.Instance.Shield.Item(id).m_nameId;
                }
                break;
        }
        return name;
    }

    /// <summary>
    /// === ソートアイテム名ID取得 =========================================
    /// 
    /// 処理内容
    ///     指定した id のアイテムのソートアイテム名IDを取得する
    /// </summary>
    static public int GetItemSortNameId(int id, gdUserDataCommon.Item.TYPE type, bool is_unknown)
    {
        // Same layout as GetItemNameId, except that known entries read the sort-name column.
        // Unknown entries still get the unidentified display name, so they sort under it.
        int name = 0;

        switch (type)
        {
            case gdUserDataCommon.Item.TYPE.ITEM:
                if (is_unknown)
                {
                    name = bsSingleton<gdTableHolder>.Instance.Item.Item(id).m_unknownnameId;
                }
                else
                {
                    name = bsSingleton<gdTableHolder>.Instance.Item.Item(id).m_sortnameid;
                }
                break;

            case gdUserDataCommon.Item.TYPE.WEAPON:
                if (is_unknown)
                {
                    name = bsSingleton<gdTableHolder>.Instance.Weapon.Item(id).m_unknownnameId;
                }
                else
                {
                    name = bsSingleton<gdTableHolder>.Instance.Weapon.Item(id).m_sortnameid;
                }
                break;

            case gdUserDataCommon.Item.TYPE.SHIELD:
                if (is_unknown)
                {
                    name = bsSingleton<gdTableHolder>.Instance.Shield.Item(id).m_unknownnameId;
                }
                else
                {
                    name = bsSingleton<gdTableHolder>.Instance.Shield.Item(id).m_sortnameid;
                }
                break;
        }

        return name;
    }

    /// <summary>
    /// === アイテム名説明取得 =========================================
    /// 
    /// 処理内容
    ///     指定した element のアイテム名説明を取得する
    /// </summary>
    static public string GetItemDesc(gdUserDataCommon.Item.Element el)
    {
        // Uses IsUnknown, like the Id overloads.
        return cmnUIUtility.GetItemDesc(el.m_itemId, el.m_type, gdUserDataCommon.Item.IsUnknown(el.m_status));
    }

    /// <summary>
    /// === アイテム名説明取得 =========================================
    /// 
    /// 処理内容
    ///     指定した id のアイテム名説明を取得する
    /// </summary>
    static public string GetItemDesc(int id, gdUserDataCommon.Item.TYPE type, bool is_unknown)
    {
        return cmnUIString.GetStringDL(GetItemDescId(id, type, is_unknown));
    }

    /// <summary>
    /// === アイテム名説明ID取得 =========================================
    /// 
    /// 処理内容
    ///     指定した element のアイテム名説明IDを取得する
    /// </summary>
    static public int GetItemDescId(gdUserDataCommon.Item.Element el)
    {
        return cmnUIUtility.GetItemDescId(el.m_itemId, el.m_type, gdUserDataCommon.Item.IsUnknown(el.m_status));
    }

    /// <summary>
    /// === アイテム名説明ID取得 =========================================
    /// 
    /// 処理内容
    ///     指定した id のアイテムのアイテム名説明IDを取得する
    /// </summary>
    static public int GetItemDescId(int id, gdUserDataCommon.Item.TYPE type, bool is_unknown)
    {
        int name = Table.eStringDownloadTable.DUN_DialogMessageItemUnidentified;       // 未識別の説明にしておく

        // Only known items, weapons and shields replace the default with their description column;
        // unknown entries and any other type keep the unidentified message.
        switch (type)
        {
            case gdUserDataCommon.Item.TYPE.ITEM:
                if (!is_unknown)
                {
                    name = bsSingleton<gdTableHolder>.Instance.Item.Item(id).m_destId;
                }
                break;
            case gdUserDataCommon.Item.TYPE.WEAPON:
                if (!is_unknown)
                {
                    name = bsSingleton<gdTableHolder>.Instance.Weapon.Item(id).m_destId;
                }
                break;

            case gdUserDataCommon.Item.TYPE.SHIELD:
                if (!is_unknown)
                {
                    name = bsSingleton<gdTableHolder>.Instance.Shield.Item(id).m_destId;
                }
                break;
        }
        return name;
    }

    /// <summary>
    /// === アイテム丸金アイコン取得 =========================================
    /// 
    /// 処理内容
    ///     指定した element のアイテム丸金アイコンを取得する
    /// </summary>
    static public int GetItemIconId(gdUserDataCommon.Item.Element el)
    {
        return cmnUIUtility.GetItemIconId(el.m_itemId, el.m_type);
    }

    /// <summary>
    /// === アイコン取得 =========================================
    /// </summary>
    static public int GetItemIconId(int id, gdUserDataCommon.Item.TYPE type)
    {
        // The icon column is read whether or not the item is identified; types other than item,
        // weapon and shield give 0.
        int icon = 0;

        switch (type)
        {
            case gdUserDataCommon.Item.TYPE.ITEM:
                icon = bsSingleton<gdTableHolder>.Instance.Item.Item(id).m_iconId;
                break;

            case gdUserDataCommon.Item.TYPE.WEAPON:
                icon = bsSingleton<gdTableHolder>.Instance.Weapon.Item(id).m_iconId;
                break;

            case gdUserDataCommon.Item.TYPE.SHIELD:
                icon = bsSingleton<gdTableHolder>.Instance.Shield.Item(id).m_iconId;
                break;
        }

        return icon;
    }

    /// <summary>
    /// === アイテムが大事かどうか判定 =========================================
    /// 
    /// 処理内容
    ///     アイテムが大事かどうかを判定する
    /// </summary>
    static public bool GetItemIsImportant(gdUserDataCommon.Item.Element el)
    {
        return cmnUIUtility.GetItemIsImportant(el.m_itemId, el.m_type);
    }

    /// <summary>
    /// === アイテムが大事かどうか判定 =========================================
    /// </summary>
    static public bool GetItemIsImportant(int id, gdUserDataCommon.Item.TYPE type)
    {
        // Only the item table has an importance flag, and any nonzero value counts as important;
        // weapons, shields and every other type are never important.
        switch (type)
        {
            case gdUserDataCommon.Item.TYPE.ITEM:
                return (bsSingleton<gdTableHolder>.Instance.Item.Item(id).m_isImportant != 0);

            case gdUserDataCommon.Item.TYPE.WEAPON:
                return false;

            case gdUserDataCommon.Item.TYPE.SHIELD:
                return false;

            default:
                return false;
        }
    }
    #endregion

    #region サーバから取得されたサーバ時刻から期間内判定
    /// <summary>
    /// dateTimeで指定された期間内に現在時刻が入っているか。
    /// </summary>
    static public bool IsWithinThePeriod(
            int stY, int stM, int stD, int stH,
            int edY, int edM, int edD, int edH)
    {
        // Compares against the server clock, not the device clock. Bounds are whole hours with
        // zero minutes and seconds, and both ends count as inside: with an end hour of 12, exactly
        // 12:00:00 passes and one second later fails. Components that form no valid date make the
        // DateTime constructor throw ArgumentOutOfRangeException.
        DateTime serverTime = bsSingleton<bsNetworkManager>.Instance.ServerTime.GetDateTimeNow();
        DateTime startDayAndTime = new DateTime(stY, stM, stD, stH, 0, 0);
        DateTime endDayAndTime = new DateTime(edY, edM, edD, edH, 0, 0);
        if (serverTime < startDayAndTime ||
                    serverTime > endDayAndTime)
        {
            return false;
        }
        return true;
    }
    #endregion

    #region 魔法・呪文系
    /// <summary>
    /// ジャンルIDが存在するかどうか確認する
    /// </summary>
    static public bool IsSpellGenreExist(gdCharacter ch, int genre_id)
    {
        // A null character has no genres.
        if (null == ch)
        {
            return false;
        }

        // Each genre is stored either as one 64-bit flag or as a list of them. When the list
        // exists, the single flag is not read and any nonzero word means the genre is present.
        // Priest and special skills follow the same rule, and any other genre id gives false.
        if (genre_id == eSpellGenreTable.Mage)
        {
            // 複数の配列の１つでもある場合は、存在判定True
            if (null == ch.spell.mage_fa)
            {
                return (ch.spell.mage_f != 0);
            }
            foreach (var it in ch.spell.mage_fa)
            {
                if (it != 0)
                {
                    return true;
                }
            }
        }
        else if (genre_id == eSpellGenreTable.Priest)
        {
            // 複数の配列の１つでもある場合は、存在判定True
            if (null == ch.spell.pri_fa)
            {
                return (ch.spell.pri_f != 0);
            }
            foreach (var it in ch.spell.pri_fa)
            {
                if (it != 0)
                {
                    return true;
                }
            }
        }
        else if (genre_id == eSpellGenreTable.SpecialSkill)
        {
            // 複数の配列の１つでもある場合は、存在判定True
            if (null == ch.spell.spe_fa)
            {
                return (ch.spell.spe_f != 0);
            }
            foreach (var it in ch.spell.spe_fa)
            {
                if (it != 0)
                {
                    return true;
                }
            }
        }
        return false;
    }
    
    /// <summary>
    /// 魔法・呪文が存在しているかどうか判定する
    /// 特殊スキルは無所属になるため、ジャンルを調べる代わりに、ジャンルのスタート値を調べている。
    /// </summary>
	static public bool IsSpellExist(gdCharacter ch, int spell_id)
    {
        if (null == ch)
        {
            return false;
        }

        // [spell_id]がNULLなら存在判定取れない
        if (spell_id == (int)eSpellTable.NULL)
        {
            return false;
        }

        // [spell_id]にセットされたスキルのスペルテーブル
        var spell_p = bsSingleton<gdTableHolder>.Instance.Spell.Item(spell_id);

        // [spell_id]に対してのスキルが存在していない場合は存在判定取れない
        if (null == spell_p)
        {
            return false;
        }

        // Genre comes from the three genre start ids. Mage covers mage start up to but not
        // including priest start, and priest covers priest start up to but not including special
        // start. Every other id, even one below the mage start, is treated as a special skill.
        var mage_g = bsSingleton<gdTableHolder>.Instance.SpellGenre.Item(eSpellGenreTable.Mage);
        var priest_g = bsSingleton<gdTableHolder>.Instance.SpellGenre.Item(eSpellGenreTable.Priest);
        var special_g = bsSingleton<gdTableHolder>.Instance.SpellGenre.Item(eSpellGenreTable.SpecialSkill);

        // ジャンル確認
        if (mage_g.m_spellStart <= spell_id && spell_id < priest_g.m_spellStart)
        {
            // 対象のジャンル確認
            // 先頭スペルIDで引き算して、base(=0)からの値を計算
            int mage_target_spell_id = spell_id - mage_g.m_spellStart;

            return IsSpellExistInternal(mage_target_spell_id, ch.spell.mage_f, ch.spell.mage_fa);
        }
        else if (priest_g.m_spellStart <= spell_id && spell_id < special_g.m_spellStart)
        {
            // 対象のジャンル確認
            // 先頭スペルIDで引き算して、base(=0)からの値を計算
            int pri_target_spell_id = spell_id - priest_g.m_spellStart;

            // Example: with a priest start of 100, spell 130 becomes offset 30 and is checked at
            // word 0, bit 30 of the priest flags.
            return IsSpellExistInternal(pri_target_spell_id, ch.spell.pri_f, ch.spell.pri_fa);
        }
        else
        {
            // 対象のジャンル確認
            // 先頭スペルIDで引き算して、base(=0)からの値を計算
            int spe_target_spell_id = spell_id - special_g.m_spellStart;

            return IsSpellExistInternal(spe_target_spell_id, ch.spell.spe_f, ch.spell.spe_fa);
        }
    }

    /// <summary>
    /// Tests bit spell_id of a flag set spread over 64-bit words: word spell_id / 64, bit spell_id
    /// % 64, so offset 70 is word 1, bit 6. With no list only word 0 exists, so offsets of 64 and
    /// above count as absent; with a list, a word index past its end counts as absent.
    /// </summary>
    static private bool IsSpellExistInternal(int spell_id, ulong f, List<ulong> fa)
    {
        // どの配列に属するかを計算
        int target_array_no = spell_id / 64;

        // 配列のどのビットのスペルなのかを計算
        int target_bit_no = spell_id % 64;

        // ビット判定
        if (null == fa)
        {
            // 配列１つだけ
            // 計算したビット位置に対応した配列のデータが
            // ビット演算結果が一致すればあり
            // 一致しなければない
            if (target_array_no != 0)
            {
                return false;
            }
            // The word is reinterpreted as long so a long mask can be shifted; the test compares
            // the masked value with the mask itself, so it holds exactly when that one bit is set.
            return ((long)f & ((long)0x1 << target_bit_no)) == ((long)0x1 << target_bit_no);
        }

        // 計算した配列番号が、指定した配列サイズより多い場合はない
        if (fa.Count <= target_array_no)
        {
            return false;
        }

        // 計算したビット位置に対応した配列のデータが
        // ビット演算結果が一致すればあり
        // 一致しなければない
        return ((long)fa[target_array_no] & ((long)0x1 << target_bit_no)) == ((long)0x1 << target_bit_no);
    }
    #endregion

    #region バトルアタック系

    /// <summary>
    /// 攻撃対象が敵かどうか
    /// </summary>
    public static bool IsSequenceTargetEnemy(MvTable_SequenceTable.Param p)
    {
        // A null row is not an enemy target.
        if (null == p)
        {
            return false;
        }

        // Only the four enemy target kinds count: single unit, group, horizontal line and vertical
        // line. Every other target kind gives false.
        if (p.m_target == Table.eSequenceTable_Target.ENEMY_UNIT ||
            p.m_target == Table.eSequenceTable_Target.ENEMY_GROUP ||
            p.m_target == Table.eSequenceTable_Target.ENEMY_LINE_HOR ||
            p.m_target == Table.eSequenceTable_Target.ENEMY_LINE_VER)
        {
            // 敵
            return true;
        }

        return false;
    }
    #endregion

    #region job系

    /// <summary>
    /// ファイター
    /// </summary>
    public static bool IsFighter(int job)
    {
        // Each job test matches exactly two ids, the base job and its high variant.
        if (job == Table.eJobTable.FIGHTER ||
            job == Table.eJobTable.HIGH_FIGHTER)
        {
            return true;
        }
        return false;
    }
    /// <summary>
    /// メイジ
    /// </summary>
    public static bool IsMagican(int job)
    {
        if (job == Table.eJobTable.MAGICIAN ||
            job == Table.eJobTable.HIGH_MAGICIAN)
        {
            return true;
        }
        return false;
    }
    /// <summary>
    /// プリースト
    /// </summary>
    public static bool IsPriest(int job)
    {
        if (job == Table.eJobTable.PRIEST ||
            job == Table.eJobTable.HIGH_PRIEST)
        {
            return true;
        }
        return false;
    }
    /// <summary>
    /// シーフ
    /// </summary>
    public static bool IsThief(int job)
    {
        if (job == Table.eJobTable.THIEF ||
            job == Table.eJobTable.HIGH_THIEF)
        {
            return true;
        }
        return false;
    }
    /// <summary>
    /// ビショップ
    /// </summary>
    public static bool IsBishop(int job)
    {
        if (job == Table.eJobTable.BISHOP ||
            job == Table.eJobTable.HIGH_BISHOP)
        {
            return true;
        }
        return false;
    }
    /// <summary>
    /// サムライ
    /// </summary>
    public static bool IsSamurai(int job)
    {
        if (job == Table.eJobTable.SAMURAI ||
            job == Table.eJobTable.HIGH_SAMURAI)
        {
            return true;
        }
        return false;
    }
    /// <summary>
    /// ロード
    /// </summary>
    public static bool IsLord(int job)
    {
        if (job == Table.eJobTable.LORD ||
            job == Table.eJobTable.HIGH_LORD)
        {
            return true;
        }
        return false;
    }
    /// <summary>
    /// ニンジャ
    /// </summary>
    public static bool IsNinja(int job)
    {
        // As with the other job tests, only the base and high ninja ids match.
        if (job == Table.eJobTable.NINJA ||
            job == Table.eJobTable.HIGH_NINJA)
        {
            return true;
        }
        return false;
    }

    #endregion
}
