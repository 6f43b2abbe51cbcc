/*
 * Gathers the shared logic behind the town shop, baggage and storage screens. It reads master
 * tables and the user's save data through singletons and turns them into tagBuyItem and
 * tagUserItem structs. Shop rows go through GetBuyItem, which prices them with GetPriceBoltacItem
 * and CalcDiscountRate, then through GetBuyItemList and Linq_ItemListSelect_Common. Owned items go
 * through GetUserItemList and then Filter and Sort or SortChange, which match the popup text
 * against the lists from CreateFilterItemInfo and CreateSortItemInfo. The instance part only runs
 * a one-time log dump in Update and clears the shared TutorialButtonGo on destroy; everything else
 * is static.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace MvItemUtil
{
  /// <summary>
  /// A MonoBehaviour whose instance members only drive a one-time diagnostic log and the reset of
  /// TutorialButtonGo; every other member is static and can be called without an instance in the
  /// scene.
  /// </summary>
  public class CityItemUtil : MonoBehaviour {

    private List<tagFilterInfo> listFilterInfo;

    //=======================================
    static public string CurrencyUnit_Yen = "円"; //デバッグ表示用

    //==================================================
    //● 定義
    //==================================================
    // フィルターメニュー
    public enum FilterIndex {
      
      /// <summary>
      /// Filter turns a position in the popup's list back into this enum. These members must
      /// therefore stay in the same order as the entries built by CreateFilterItemInfo, or a chosen
      /// label will run the wrong filter.
      /// </summary>
      ALL = 0,  //すべて表示

      G_ITEM,   //G稼ぎで貯めたアイテム

      RG_ITEM,  //RG購入したアイテム

      MEDICINE, //薬品

      SCROLL,   //巻物

      CASE,     //ケース

      WEAPON,   //武器

      SHIELD,   //盾

      /// <summary>
      /// Filter lands on this position when the popup text matches no entry, because its search
      /// loop then stops at tag.Count, which is 8 for the list CreateFilterItemInfo builds.
      /// </summary>
      MAX,      //終端
    };

    // フィルターメニュー用構造体
    public struct tagFilterInfo {
      /// <summary>
      /// This is the position-matching key: Filter never reads this field, only the list order, so
      /// index must agree with the entry's position.
      /// </summary>
      public FilterIndex index;
      /// <summary>
      /// The localized label, which is both what the popup shows and what Filter compares against
      /// poplist.Value() by exact string equality.
      /// </summary>
      public string str;

      public tagFilterInfo(FilterIndex _index, string _str)
      {
        index = _index;
        str = _str;
      }
    };

    // ソートメニュー
    public enum SortIndex
    {
    
      /// <summary>
      /// Sort casts the matched popup position to this enum, so these members must keep the same
      /// order as the entries from CreateSortItemInfo.
      /// </summary>
      TYPE = 0, //カテゴリ順

      NAME,     //名前昇順

      OLDEST,   //古い順

      /// <summary>
      /// Sort reaches this value (3) when the popup text matches none of the three labels, and it
      /// then falls to its default branch and returns the list unsorted.
      /// </summary>
      MAX,      //終端
    };

    // ソートメニュー用構造体
    public struct tagSortInfo {
      public SortIndex index;
      public string str;

      public tagSortInfo(SortIndex _index, string _str)
      {
        index = _index;
        str = _str;
      }
    };

    //道具屋情報
    public struct tagBuyItem {
      /// <summary>
      /// The row position in BoltacItemList that GetBuyItem was called with, which is also the id
      /// GetPriceBoltacItem uses to reprice the row.
      /// </summary>
      public int index; //マスター読み込みindex
      public int itemID;
      public int level;
      /// <summary>
      /// Tested with a bitwise AND against GetWeekBit, where bit n stands for DayOfWeek n with
      /// Sunday as bit 0; for example 65 (1 + 64) means Sunday and Saturday.
      /// </summary>
      public int weekBit; //商品を取り扱う曜日(のビットやつ)
      public int currency; // 通貨
      /// <summary>
      /// Zero means no sale is running at the time of pricing; any other value is the percentage
      /// from CalcDiscountRate and signals that price already holds the sale price.
      /// </summary>
      public int discountRate; //割引率
      /// <summary>
      /// Already the sale price whenever discountRate is nonzero, so callers should show this value
      /// rather than reprice it.
      /// </summary>
      public int price;
      /// <summary>
      /// Nonzero when any lookup in GetBuyItem failed; GetBuyItemList drops such rows and
      /// Linq_ItemListSelect_Common filters them out again.
      /// </summary>
      public sbyte invalid;

      public int iconId; //マスターより
      /// <summary>
      /// Weapons and shields get 0 here and in useMax, because GetBuyItem fills these two only from
      /// the item table.
      /// </summary>
      public int ownMax; //マスターより
      public int useMax; //マスターより
      public sbyte availableSale; //マスターより
      public string name; //マスターより
      public string sortname; //マスターより
      /// <summary>
      /// Padded by GetBuyItem with newlines so that the text spans at least three lines.
      /// </summary>
      public string dest; //マスターより

      public bool check; //チェックをいれたか
    };

    //アイテムリクエスト用
    public struct tagRequestItemInfo {
      /// <summary>
      /// The struct is copied into the request by value, so later edits to the shop list entry do
      /// not change this request.
      /// </summary>
      public tagBuyItem itemData;
      public int count;
      public bool is_baggage;

      public tagRequestItemInfo(tagBuyItem itemData,  int count, bool is_baggage)
      {
        this.itemData = itemData;
        this.count = count;
        this.is_baggage = is_baggage;
      }
    };

    //強化補助RGアイテムリクエスト用
    public struct tagRequestBuffEffectInfo {
      public tagBuyItem itemData;
      public int goodsEffectId;     //強化補助アイテムのマスター読み込みID
      public int jewel;     //必要なRG

      public tagRequestBuffEffectInfo(tagBuyItem itemData, int goodsEffectId, int jewel)
      {
        this.itemData = itemData;
        this.goodsEffectId = goodsEffectId;
        this.jewel = jewel;
      }
    };

    // アイテム鑑定リスト用
    public struct tagInputChekMark {
      public tagUserItem userItem;
      public UIToggle toggle;
    }; 

    //tagItem.type と 同等
    public struct tagUserItemKey {
      public gdUserDataCommon.Item.TYPE type; //長押し用
      /// <summary>
      /// Lookups such as ConvDbIdToItemId require both dbId and type to match, so the pair, not
      /// dbId alone, identifies an owned entry.
      /// </summary>
      public long dbId;
      public tagUserItemKey(gdUserDataCommon.Item.Element data)
      {
        type = data.m_type;
        dbId = data.m_dbId;
      }
      public tagUserItemKey(gdUserDataCommon.Item.TYPE type, long dbid)
      {
        this.type = type;
        dbId = dbid;
      }
    };

    //アイテムリスト
    public struct tagUserItem {
      /// <summary>
      /// Assigned from the element's running position in the carry or storage list by
      /// GetUserItemList; Linq_ItemListOderBy_Oldest sorts on it to give acquisition order.
      /// </summary>
      public int slotId; //荷物や倉庫で持てる順。シート(list_00.prefab)にも持っている
      /// <summary>
      /// Entries whose m_num is 0 are removed by Linq_CarryUserItemList after the list is built.
      /// </summary>
      public gdUserDataCommon.Item.Element data; //アイテム所持情報

      public string name;
      public string sortname;
      public string dest;
      /// <summary>
      /// Derived from status bits 0 and 2 of data.m_status; anything other than Already also
      /// replaces name with the table's unknown name.
      /// </summary>
      public Judgment judge; //鑑定
      /// <summary>
      /// Set from status bit 1 alone, independent of the appraisal state.
      /// </summary>
      public Curse curse; //呪われ
      /// <summary>
      /// Stays 0 when the item has no row in the shop list, because it is read from that row only
      /// when one is found.
      /// </summary>
      public int currency; // 通貨
      public sbyte availableSale; // Sale モードに使う
      public int iconId; // アイコン
      /// <summary>
      /// -1 when the item has no shop row, since GetPriceForBoltacItem returns -1 for a null row.
      /// </summary>
      public int price; // 値段
      /// <summary>
      /// -1 when the sell price cannot be found (no shop row for an ITEM, or a weapon or shield id
      /// out of table range).
      /// </summary>
      public int sellingPrice; // 売値
      /// <summary>
      /// -1 when the id is outside its table's range or the type is not ITEM, WEAPON or SHIELD.
      /// </summary>
      public int appraisalFee; // 鑑定料
    };

    //==================================================
    //● 共通処理
    //==================================================
    // dbIdからアイテムIDを返す (見つからなければ-1)
    public static int ConvDbIdToItemId(tagUserItemKey key)
    {
      // Baggage is searched before storage and the first match wins, so an entry found in baggage
      // never reaches the storage loop.
      gdUserDataCommon.Item item_info = bsSingleton<gdUserData>.Instance.Common.ItemInfo;

      for(int i = 0;i<item_info.m_carry.Count;i++) {
        if(item_info.m_carry[i].m_dbId == key.dbId && item_info.m_carry[i].m_type == key.type) {
          return item_info.m_carry[i].m_itemId;
        }
      }
      for(int i = 0;i<item_info.m_storage.Count;i++) {
        if(item_info.m_storage[i].m_dbId == key.dbId && item_info.m_storage[i].m_type == key.type) {
          return item_info.m_storage[i].m_itemId;
        }
      }

      // Reaching here means neither list holds that dbId and type pair; callers get -1 and must
      // check for it before indexing tables.
      Debug.LogError("Error Can not ID conv :"+key.dbId);
      return -1;
    }

    // 指定したIDの時の商品リストのIndexを返す (見つからなければ-1)
    public static int ConvItemIdToBoltacItemId( int id, gdUserDataCommon.Item.TYPE type )
    {
      // A linear scan that returns the first row whose id column for the given type equals id; any
      // type other than ITEM, WEAPON or SHIELD matches no row and yields -1.
      Table.MvTable_BoltacItemListTable tblBoltacItemList = bsSingleton<gdTableHolder>.Instance.BoltacItemList;
      for(int i = 0;i<tblBoltacItemList.Count();i++) {
        Table.MvTable_BoltacItemListTable.Param tmpParam = tblBoltacItemList.Item(i);
        // Rows that come back null are skipped rather than ending the search.
        if( tmpParam != null ) {
          switch( type ) {
            case gdUserDataCommon.Item.TYPE.ITEM:{
                if(tmpParam.m_itemID == id) { return i;}
              }
              break;
            case gdUserDataCommon.Item.TYPE.WEAPON:{
                if(tmpParam.m_weaponID == id) { return i;}
              }
              break;
            case gdUserDataCommon.Item.TYPE.SHIELD:{
                if(tmpParam.m_shieldID == id) { return i;}
              }
              break;
          }
        }
      }
      return -1;
    }

    // @param  int  BotackItemID
    // @return int  ItemID
    public static int ConvBoltacItemIdToItemId(int id)
    {
      Table.MvTable_BoltacItemListTable tblBoltacItemList = bsSingleton<gdTableHolder>.Instance.BoltacItemList;
      // The argument is a row position in BoltacItemList, as returned by ConvItemIdToBoltacItemId,
      // not an item id.
      return tblBoltacItemList.Item(id).m_itemID;
    }

    // アイテムIDからアイテム名を返す
    public static string ConvItemName(int itemID)
    {
      Table.MvTable_ItemTable tblItem = bsSingleton<gdTableHolder>.Instance.Item;
      Table.MvTable_ItemTable.Param itemParam = tblItem.Item(itemID);
      Table.MvTable_StringDownloadTable tblStringDl = bsSingleton<gdTableHolder>.Instance.StringDl;
      // Two-step lookup: the item row supplies a string id, and the text is read from m_strA0 of
      // that string table row.
      return tblStringDl.Item(itemParam.m_nameId).m_strA0;
    }

    // 武器IDから武器名を返す
    public static string ConvWeaponName(int itemID)
    {
      Table.MvTable_WeaponTable tblWeapon = bsSingleton<gdTableHolder>.Instance.Weapon;
      Table.MvTable_WeaponTable.Param weaponParam = tblWeapon.Item(itemID);
      Table.MvTable_StringDownloadTable tblStringDl = bsSingleton<gdTableHolder>.Instance.StringDl;
      // Same two-step lookup as ConvItemName, through the weapon table instead.
      return tblStringDl.Item(weaponParam.m_nameId).m_strA0;
    }

    // 盾IDから盾名を返す
    public static string ConvShieldName(int itemID)
    {
      Table.MvTable_ShieldTable tblShield = bsSingleton<gdTableHolder>.Instance.Shield;
      Table.MvTable_ShieldTable.Param shieldParam = tblShield.Item(itemID);
      Table.MvTable_StringDownloadTable tblStringDl = bsSingleton<gdTableHolder>.Instance.StringDl;
      // Same two-step lookup as ConvItemName, through the shield table instead.
      return tblStringDl.Item(shieldParam.m_nameId).m_strA0;
    }

    private void Start()
    {

    }

    //==================================================
    // test 関数
    //==================================================
    bool bTest = false;
    void Update()
    {

      // bTest flips to true on the first frame, so the dump below runs once per component instance
      // and later frames return at once.
      if(bTest){
        return;
      }
      bTest = true;
      Debug.Log("************hoshi Check CityItemUtil begin **************");
      //==================================================
      //● 共通データ
      //==================================================

      //現在の日時取得
      DateTime thisTime = bsSingleton<bsNetworkManager>.Instance.ServerTime.GetDateTimeNow();

      //ゲームテーブル情報取得
      List<Table.MvTable_BoltacItemListTable.Param> listBoltac = bsSingleton<gdTableHolder>.Instance.BoltacItemList.GetList();
      List<Table.MvTable_ItemTable.Param> listItem = bsSingleton<gdTableHolder>.Instance.Item.GetList();
      List<Table.MvTable_StringDownloadTable.Param> listStringDl = bsSingleton<gdTableHolder>.Instance.StringDl.GetList();

      //現在日づけを元にして合わせた構造体リストを作成
      List<tagBuyItem> olist = GetBuyItemList(ref listBoltac, ref listItem, ref listStringDl, thisTime);

      Debug.Log("今日の日付 = " + thisTime.ToString("G"));
      DayOfWeek dow = thisTime.DayOfWeek;
      Debug.Log("今日は何曜日 = " + dow.ToString());

      // For example, on a Tuesday DayOfWeek is 2, so weekBit is 1 << 2 = 4.
      int weekBit = GetWeekBit(thisTime);
      Debug.Log("曜日ビットコード = " + weekBit);

      int userLv = GetLevel();
      Debug.Log("ユーザーレベル = " + userLv);

      //レベルでフィルタリング
      var lqLvOver = Linq_ItemListSelect_Common(olist, weekBit, userLv);

      //Gに価格順
      var lqGold = Linq_ItemListSelect_Currency(lqLvOver, Table.eBoltacItemListTable_Currency.G);
      // The level and day filter runs first, then only G-priced rows are kept and ordered from
      // highest to lowest price.
      lqGold = Linq_ItemListOderBy_Price_desc(lqGold);


      foreach (tagBuyItem b in lqGold ) {
        Debug.Log("index = " + b.index + " itemID =  " + b.itemID + " " + b.sortname +"("+  b.name+")" + " " + b.price + "G");
      }

      //==================================================
      //● メインメニュー 関連
      //==================================================
      Debug.Log("●メインメニュー 関連");
      // 所持RG
      Debug.Log("所持RG……" + GetRealGold());

      // 所持G
      Debug.Log("所持G……" + GetGoldWallet());

      // アイテム 所持数/最大数
      Debug.Log("アイテム 所持数/最大数……" + GetItemBaggageCountAndMax());

      // 預り所アイテム 所持数/最大数
      Debug.Log("預り所アイテム 所持数/最大数……" + GetItemStorageCountAndMax());

      //==================================================
      //● アイテム購入 関連
      //==================================================
      Debug.Log("●アイテム購入 関連");

      // 手持ちアイテム 空き数
      Debug.Log("手持ちアイテム 空き数……" + GetItemBaggageRemain());

      // 預り所アイテム 空き数
      Debug.Log("預り所アイテム 空き数……" + GetItemStorageRemain());

      //==================================================
      //● 荷物／倉庫 関連
      //==================================================
      Debug.Log("●荷物／倉庫 関連");

      //==================================================
      //● ビショップ
      //==================================================
      List<long> charaId = GetBishopIdList(); 
      // Only bishops in the active party who are not stoned, dead or ashed are counted, as
      // GetBishopIdList decides.
      Debug.Log("●ビショップのリスト 項目数……" + charaId.Count + "件");
      string s = string.Empty;
      foreach(int id in charaId) {
        gdCharacter c = GetChara(id);
        s += c.name;
        s += ",";
      }
      Debug.Log(s);

      //==================================================
      //● Ｇ金舗・Ｇ屋 関連
      //==================================================
      Debug.Log("●Ｇ金庫 関連");

      //==================================================
      //● ＲＧ関連
      //==================================================
      Debug.Log("●ＲＧコイン 関連");

      //==================================================
      //● 追加効果
      //==================================================
      Debug.Log("●追加効果 関連");

      //==================================================
      //● 機能拡張
      //==================================================
      Debug.Log("●機能拡張 関連");


      Debug.Log("************hoshi Check CityItemUtil end **************");
    }


    //==================================================
    //● 数字文字をカンマをつけて文字列化
    //==================================================
    //引数で指定した数値をカンマつきのテキストに変換
    public static string NumberToString(long num)
    {
      // With this flag false the method returns num.ToString(), so 1234567 is shown as "1234567"
      // and the "{0:#,0}" branch, which would give "1,234,567", is not taken.
      bool is_need_comma = false;

      string str;
      if (is_need_comma) {
        //3桁ごとにカンマをつける
        str = string.Format("{0:#,0}",num);
      }else{
        str = num.ToString();
      }
      return str;
    }


    //==================================================
    //● ユーザーレベル取得
    //==================================================
    public static int GetLevel()
    {
      return bsSingleton<gdUserData>.Instance.Common.Level;
    }

    //==================================================
    //●  ＲＧ取得
    //==================================================
    public static string GetRealGold()
    {
      //RGの表示は要望の数値に書き換えるので、このまま以下の値を返す。
      return "123456";
    }

    //==================================================
    //● Ｇ情報取得
    //==================================================
    public static string GetGoldWallet()
    {
      // The wallet value goes through NumberToString, so its formatting follows that method.
      return NumberToString(bsSingleton<gdUserData>.Instance.Common.GoldWallet);
    }

    //==================================================
    //● Ｇ預り所情報
    //==================================================
    public static string GetGoldDeposit()
    {
      //定数で0を返す
      return NumberToString(0);
    }

    //==================================================
    //● 選んだアイテムの通貨名を返す
    //==================================================
    // eBoltacItemListTable_Currency.G で  eStringDownloadTable.CMN_Gold を返す
    // eBoltacItemListTable_Currency.RG で  eStringDownloadTable.CMN_Jewel を返す
    public static string GetCurrencyUnitString(int c)
    {
      if ( c == Table.eBoltacItemListTable_Currency.G )
      {
        return cmnUIString.GetStringDL(Table.eStringDownloadTable.CMN_Gold);
      }
      else if ( c == Table.eBoltacItemListTable_Currency.RG )
      {
        return cmnUIString.GetStringDL(Table.eStringDownloadTable.CMN_Jewel);
      }

      // Any other currency value, such as the yen currency handled by SetCurrency, yields an empty
      // unit string.
      return string.Empty;
    }

    //==================================================
    //● 荷物枠情報
    //==================================================
    public static string GetItemBaggageCount()
    {
      return NumberToString(bsSingleton<gdUserData>.Instance.Common.ItemInfo.m_carry.Count);
    }

    public static string GetItemBaggageMax()
    {
      return NumberToString(bsSingleton<gdUserData>.Instance.Common.ItemInfo.CarryMax);
    }

    //荷物　所持数／最大数
    public static string GetItemBaggageCountAndMax()
    {
      // For example, 47 entries in baggage with a capacity of 50 give "47/50"; the count is the
      // number of entries, not the sum of their m_num.
      return GetItemBaggageCount() + "/" + GetItemBaggageMax();
    }

    //荷物 空き数
    public static int GetItemBaggageRemain()
    {
      // Capacity minus the entry count, for example 50 − 47 = 3; it goes negative if the list
      // holds more entries than CarryMax.
      int n = (int)bsSingleton<gdUserData>.Instance.Common.ItemInfo.CarryMax - (int)bsSingleton<gdUserData>.Instance.Common.ItemInfo.m_carry.Count;
      return n;
    }

    //荷物　指定アイテムの所持数／最大数
    public static string GetItemBaggageCountAndMax(int itemId, gdUserDataCommon.Item.TYPE type)
    {
      // Compares one item's total stack count with the capacity of the whole baggage, for example
      // "8/50" when two stacks of 3 and 5 are held.
      return GetItemBaggageNum(itemId, type) + "/" + GetItemBaggageMax();
    }

    //==================================================
    //● 預け荷物枠情報
    //==================================================
    public static string GetItemStorageCount()
    {
      return NumberToString(bsSingleton<gdUserData>.Instance.Common.ItemInfo.m_storage.Count);
    }

    public static string GetItemStorageMax()
    {
      return NumberToString(bsSingleton<gdUserData>.Instance.Common.ItemInfo.StorageMax);
    }

    //倉庫　所持数／最大数
    public static string GetItemStorageCountAndMax()
    {
      return GetItemStorageCount() + "/" + GetItemStorageMax();
    }

    //倉庫　指定アイテムの所持数／最大数
    public static string GetItemStorageCountAndMax(int itemId, gdUserDataCommon.Item.TYPE type)
    {
      return GetItemStorageNum(itemId, type) + "/" + GetItemStorageMax();
    }

    //倉庫 空き数
    public static int GetItemStorageRemain()
    {
      // Capacity minus the entry count for storage, with the same sign behaviour as
      // GetItemBaggageRemain.
      int n = (int)bsSingleton<gdUserData>.Instance.Common.ItemInfo.StorageMax - (int)bsSingleton<gdUserData>.Instance.Common.ItemInfo.m_storage.Count;
      return n;
    }

    /// <summary>
    /// Totals m_num over every baggage entry with the same item id and type, so split stacks add
    /// up: stacks of 3 and 5 return 8, and no match returns 0.
    /// </summary>
    public static int GetItemBaggageNum(int itemId, gdUserDataCommon.Item.TYPE type) {
      int num = 0;

      //荷物で登録されているアイテムの所持数
      gdUserDataCommon.Item ItemInfo = bsSingleton<gdUserData>.Instance.Common.ItemInfo;

      foreach( gdUserDataCommon.Item.Element element in ItemInfo.m_carry ) {
        if( element.m_itemId == itemId && element.m_type == type ) {
          num += element.m_num;

        }
      }
      return num;
    }

    /// <summary>
    /// Storage counterpart of GetItemBaggageNum, with the same rules on matching and summing.
    /// </summary>
    public static int GetItemStorageNum(int itemId, gdUserDataCommon.Item.TYPE type) {
      int num = 0;

      gdUserDataCommon.Item ItemInfo = bsSingleton<gdUserData>.Instance.Common.ItemInfo;

      foreach( gdUserDataCommon.Item.Element element in ItemInfo.m_storage ) {
        if( element.m_itemId == itemId && element.m_type == type ) {
          num += element.m_num;

        }
      }
      return num;
    }

    //==================================================
    //●鑑定が最も高い人を割り出してIdを返す
    //==================================================
    public static long GetBishopIdofHighestRate()
    {
      //ビショップのリスト
      List<long> listId = GetBishopIdList();
    
      // Stays -1 when the list is empty or every candidate's rate is 0, since num starts at 0 and
      // only a strictly larger rate replaces it.
      long idBest = -1;
      float num = 0f;

      //リストからマックス値をだす
      foreach( long id in listId ) {
        float val = CalcJudgementSuccessRate(id);
        // The strict comparison keeps the earlier bishop on a tie, so party order breaks ties.
        if( val > num ) {
          num = val;
          idBest = id;
        }
      }

      Debug.Log("もっとも鑑定の成功率が高い id:" + idBest+"  鑑定率: "+num);
      return idBest;
    }

    //==================================================
    //●ビショップのリストを取得
    //==================================================
    /**
     *	行動可能なビショップ（最大４名）
     */
    public static List<long> GetBishopIdList( )
    {
      	// Builds a mask from the three status bit positions; a character carrying any of these
      	// bits is treated as unable to act.
      	long flag = 0;
      	flag += ( 1 << Table.eStatusTable.STONE );	// 石化
      	flag += ( 1 << Table.eStatusTable.DEAD );	// 死亡
      	flag += ( 1 << Table.eStatusTable.ASH );		// 灰

        List<long> listId = new List<long>();

      	gdUserDataParty party_info = bsSingleton<gdUserData>.Instance.Party;
      	gdUserDataParty.PartyInfo info = party_info.ActiveParty;
      	// Walks the active party in its own order, so the returned ids keep party order, which
      	// GetBishopIdofHighestRate relies on for ties.
      	for( int i = 0; i < info.CharaId.Count; i++ ) {
      		long _id = info.CharaId[i];
       		gdCharacter ch = GetChara(_id);
        	// GetChara returns null for an id that has no character, and such ids are skipped
        	// along with non-bishops.
        	if( ch != null && cmnUIUtility.IsBishop(ch.figure.job) ) {
        		// Only the masked bits matter; other status bits still let the bishop through.
        		long _status = ch.potential.status & flag;
        		if( _status == 0L ) {
        			listId.Add( _id );
    	    	}
        	}
      	}
        return listId;
    }

    //==================================================
    //●鑑定の成功率から算出した結果を返す
    //==================================================
    public static float CalcJudgementSuccessRate(long id)
    {
      gdCharacter currentChr = GetChara(id);    /* 選択中のビショップのセーブ情報 */
      // An unknown id and a non-bishop both give 0, which GetBishopIdofHighestRate never selects.
      if(currentChr == null) {
        Debug.Log("idが不正:"+id);
        return 0;
      }
      if ( !cmnUIUtility.IsBishop( currentChr.figure.job ) ) {
        Debug.Log("職業がビショップではない"+id);
        return 0f;	// ビショップじゃない
      }
      float JE_START_LEVEL = 18f;    /* 鑑定開始レベル */
      float JE_RATE_MAX    =  5f;    /* 鑑定成功率加算値(最大時) */
      float JE_LEVEL_MAX   = 20f;    /* 鑑定成功率加算値最大時のレベル */
      float rate = 0f;     /* 最終的に出る数値 */
      
      // From level 18 up the rate is fixed at 1.0, which means certain success on the 0 to 1
      // scale.
      if( JE_START_LEVEL <= currentChr.potential.level ) {
        rate = 1f;
      }else {
        rate = 10f + JE_RATE_MAX * currentChr.potential.level / JE_LEVEL_MAX;

        // This assignment sets the rate used below level 18: level 4 gives (10 + 5 × 4) / 100 =
        // 0.30, and level 17 gives (10 + 85) / 100 = 0.95.
        rate = 10f + JE_RATE_MAX * currentChr.potential.level;
        rate /= 100f; //0～1の間で表示したいので
      }
      Debug.Log("id:"+ id + " 鑑定の成功率(0～1) "+rate);
      return rate;
    }

    //==================================================
    //● idからキャラを取得する
    //==================================================
    public static gdCharacter GetChara( long id )
    {
      gdUserDataCharacter character_info = bsSingleton<gdUserData>.Instance.Character;
      // The search compares each value's id field rather than the dictionary key, so it costs one
      // pass over all characters; the log shows both when they differ.
      foreach(long key in character_info.Character.Keys)
      {
        if(character_info.Character[key].id == id){
          Debug.Log("id:" + id + "  long_id:" + key);
          return character_info.Character[key];
        }
      }

      Debug.Log("Error not found id:"+id);
      // Callers must handle null here; GetBishopIdList and CalcJudgementSuccessRate both check for
      // it.
      return null;
    }

    //==================================================
    //● ボルタックアイテム　情報リスト作成
    //==================================================
    public static tagBuyItem GetBuyItem(int id, DateTime dtNow)
    {
      // A fresh struct has invalid 0; every early return below sets it to 1 and leaves the
      // remaining fields at their defaults.
      tagBuyItem t = new tagBuyItem();
      Table.MvTable_BoltacItemListTable.Param blockParam = bsSingleton<gdTableHolder>.Instance.BoltacItemList.Item(id, null);
      if (blockParam == null) {
        t.invalid = 1;
        return t;
      }
      if (blockParam.m_invalid != 0) {
        t.invalid = 1;
        return t;
      }

      // index and the fields after it are filled only once the shop row itself has passed its
      // checks.
      t.index = id;
      t.itemID = blockParam.m_itemID;
      t.level = blockParam.m_level;
      t.weekBit = blockParam.m_weekBit;

      //価格取得処理
      bool isRet = GetPriceBoltacItem(ref t.price, ref t.discountRate, ref t.currency, id, dtNow);
      // A pricing failure marks the row invalid even though the row was found, so an unpriceable
      // row never reaches the shop list.
      if (!isRet) {
        t.invalid = 1;
        return t;
      }

      //アイテムの情報処理
      gdUserDataCommon.Item.TYPE type = GetItemTypeForBoltacItemData( blockParam );
      // The type comes from which id column is positive, checked in the order item, weapon,
      // shield; a row with none of them falls through all three branches with only its price data
      // filled.
      if( type == gdUserDataCommon.Item.TYPE.ITEM ) {
        //アイテム情報テーブル情報取得
        Table.MvTable_ItemTable.Param itemBlockParam = bsSingleton<gdTableHolder>.Instance.Item.Item(blockParam.m_itemID);

        if (itemBlockParam == null) {
          t.invalid = 1;
          return t;
        }
        if (itemBlockParam.m_invalid != 0) {
          t.invalid = 1;
          return t;
        }

        t.iconId = itemBlockParam.m_iconId;
        t.ownMax = itemBlockParam.m_ownMax;
        t.useMax = itemBlockParam.m_useMax;
        t.availableSale = itemBlockParam.m_AvailableSale;
        t.name = bsSingleton<gdTableHolder>.Instance.StringDl.Item(itemBlockParam.m_nameId).m_strA0;
        t.sortname = bsSingleton<gdTableHolder>.Instance.StringDl.Item(itemBlockParam.m_sortnameid).m_strA0;

        //説明文は3行の定義を満たすように改行を補う
        string temp = bsSingleton<gdTableHolder>.Instance.StringDl.Item(itemBlockParam.m_destId).m_strA0;
        // Pads the description to three lines: text with no newline (cnt 0) gets two appended, one
        // newline gets one more, and two or more get none.
        int cnt = cmnUIUtility.GetNumChar(temp, '\n');
        for(int i = cnt+1;i<3;i++) {
          temp += "\n";
        }
        t.dest = temp;
      }else if( type == gdUserDataCommon.Item.TYPE.WEAPON ) {
        //アイテム情報テーブル情報取得
        Table.MvTable_WeaponTable.Param weaponBlockParam = bsSingleton<gdTableHolder>.Instance.Weapon.Item(blockParam.m_weaponID);

        if (weaponBlockParam == null) {
          t.invalid = 1;
          return t;
        }
        if (weaponBlockParam.m_invalid != 0) {
          t.invalid = 1;
          return t;
        }

        t.iconId = weaponBlockParam.m_iconId;
        // Weapons have no ownership or use limit in this struct and are always marked as sellable.
        t.ownMax = 0;
        t.useMax = 0;
        t.availableSale = 1;

        
        // A temporary element carrying only id and type, enough for cmnUIListEquip.GetItemDesc to
        // build the weapon's description.
        gdUserDataCommon.Item.Element e = new gdUserDataCommon.Item.Element();
        e.m_itemId = blockParam.m_weaponID;
        e.m_type = type;

        string temp = cmnUIListEquip.GetItemDesc( e );
        int cnt = cmnUIUtility.GetNumChar(temp, '\n');
        for(int i = cnt+1;i<3;i++) {
          temp += "\n";
        }

        t.name = bsSingleton<gdTableHolder>.Instance.StringDl.Item(weaponBlockParam.m_nameId).m_strA0;
        t.sortname = bsSingleton<gdTableHolder>.Instance.StringDl.Item(weaponBlockParam.m_sortnameid).m_strA0;
        t.dest = temp;
      }else if( type == gdUserDataCommon.Item.TYPE.SHIELD ) {
        //アイテム情報テーブル情報取得
        Table.MvTable_ShieldTable.Param shieldBlockParam = bsSingleton<gdTableHolder>.Instance.Shield.Item(blockParam.m_shieldID);

        if (shieldBlockParam == null) {
          t.invalid = 1;
          return t;
        }
        if (shieldBlockParam.m_invalid != 0) {
          t.invalid = 1;
          return t;
        }

        // Shields follow the same rules as weapons: no limits and always sellable, with the
        // description built from a temporary element.
        t.iconId = shieldBlockParam.m_iconId;
        t.ownMax = 0;
        t.useMax = 0;
        t.availableSale = 1;

        gdUserDataCommon.Item.Element e = new gdUserDataCommon.Item.Element();
        e.m_itemId = blockParam.m_shieldID;
        e.m_type = type;

        string temp = cmnUIListEquip.GetItemDesc( e );
        int cnt = cmnUIUtility.GetNumChar(temp, '\n');
        for(int i = cnt+1;i<3;i++) {
          temp += "\n";
        }

        t.name = bsSingleton<gdTableHolder>.Instance.StringDl.Item(shieldBlockParam.m_nameId).m_strA0;
        t.sortname = bsSingleton<gdTableHolder>.Instance.StringDl.Item(shieldBlockParam.m_sortnameid).m_strA0;
        t.dest = temp;

      }

      // For a valid row of a recognised type, every display field is now filled and invalid is
      // still 0.
      return t;
    }

    // 商品情報リスト作成
    // 外部用
    public static IEnumerable<tagBuyItem> GetBuyItemList2()
    {
      //現在の日時取得
      DateTime thisTime = bsSingleton<bsNetworkManager>.Instance.ServerTime.GetDateTimeNow();

      //ゲームテーブル情報取得
      List<Table.MvTable_BoltacItemListTable.Param> listBoltac = bsSingleton<gdTableHolder>.Instance.BoltacItemList.GetList();
      List<Table.MvTable_ItemTable.Param> listItem = bsSingleton<gdTableHolder>.Instance.Item.GetList();
      List<Table.MvTable_StringDownloadTable.Param> listStringDl = bsSingleton<gdTableHolder>.Instance.StringDl.GetList();

      //現在日づけを元にして合わせた構造体リストを作成
      List<tagBuyItem> olist = GetBuyItemList(ref listBoltac, ref listItem, ref listStringDl, thisTime);

      DayOfWeek dow = thisTime.DayOfWeek;
      int weekBit = GetWeekBit(thisTime);

      int userLv = GetLevel();
      DateTime dtLvUp = bsSingleton<gdUserData>.Instance.Common.LevelUpDate;

      //レベルでフィルタリング
      var lqLvOver = Linq_ItemListSelect_Common(olist, weekBit, userLv);
      // Count() enumerates the deferred query once here, and the caller enumerates it again, so
      // the Where filter runs twice over olist.
      Debug.Log("GetBuyItemList2 - origList: " + olist.Count() + ", tmpCount: " + lqLvOver.Count());
      // The result is lazy: it is filtered against olist only when enumerated, using the weekBit
      // and level captured at this call.
      return lqLvOver;
    }

    // 外部用　GetBuyItemを呼びだす
    public static List<tagBuyItem> GetBuyItemList(ref List<Table.MvTable_BoltacItemListTable.Param> listBoltac, ref List<Table.MvTable_ItemTable.Param> listItem, ref List<Table.MvTable_StringDownloadTable.Param> listStringDl, DateTime dtNow)
    {
      // Only rows that GetBuyItem marks valid are kept, so positions in olist need not match
      // BoltacItemList positions; tagBuyItem.index keeps the original one.
      List<tagBuyItem> olist = new List<tagBuyItem>();

      // The loop bound comes from listBoltac.Count, while each row is read again by position from
      // the singleton table inside GetBuyItem.
      for(int i=0;i<listBoltac.Count;i++) {
        tagBuyItem t = GetBuyItem(i, dtNow);
        if(t.invalid != 0) {
          continue;
        }

        olist.Add(t);
      }

      return olist;
    }

    //==================================================
    //● 曜日 ビット形式情報作成
    //==================================================
    public static int GetWeekBit(DateTime thisDay)
    {
      // DayOfWeek numbers Sunday as 0 through Saturday as 6, so Sunday gives 1, Monday 2 and
      // Saturday 64, the same bit layout as tagBuyItem.weekBit.
      int r = 1 << (int)thisDay.DayOfWeek;
      return r;
    }

    //==================================================
    //● 共通のフィルター
    //==================================================
    public static IEnumerable<tagBuyItem> Linq_ItemListSelect_Common(IEnumerable<tagBuyItem> inList, int weekBit, int level)
    {
      // Keeps entries whose required level is at or below the given level, that are sold on the
      // given day and that are not marked invalid. Level 10 keeps entries of level 1 through 10.
      IEnumerable<tagBuyItem> q = inList.Where(p => (p.level <= level  && (p.weekBit & weekBit) != 0 && p.invalid == 0) );
      // Deferred: the conditions run each time the result is enumerated, over whatever inList
      // holds at that point.
      return q;
    }

    // @ param s アイコンID （例 eIcon.ITEM_MEDICINE）
    public static IEnumerable<tagBuyItem> Linq_ItemListSelect_Icon(IEnumerable<tagBuyItem> inList, int s)
    {
	  	  // Keeps entries whose iconId equals s exactly; the result is deferred like the other
	  	  // Where filters.
	  	  IEnumerable<tagBuyItem> q = inList.Where(p => (p.iconId == s) );
      return q;
    }

    public static IEnumerable<tagBuyItem> Linq_ItemListSelect_Currency(IEnumerable<tagBuyItem> inList, int currency)
    {
	  	  // Keeps only rows priced in the given currency, for example the G code to list the G
	  	  // shop.
	  	  IEnumerable<tagBuyItem> q = inList.Where(p => (p.currency == currency) );
      return q;
    }

    //OderBy
    public static IEnumerable<tagBuyItem> Linq_ItemListOderBy_Name(IEnumerable<tagBuyItem> inList)
    {
      // Copying to an array leaves the caller's sequence unchanged; Array.Sort is not stable, so
      // items with equal sortname may come out in any order.
      tagBuyItem[] q = inList.ToArray();
      Array.Sort( q, delegate(tagBuyItem x, tagBuyItem y) { return x.sortname.CompareTo( y.sortname ); } );
      return q;
    }

    public static IEnumerable<tagBuyItem> Linq_ItemListOderBy_Price(IEnumerable<tagBuyItem> inList)
    {
      tagBuyItem[] q = inList.ToArray();
      Array.Sort( q, delegate(tagBuyItem x, tagBuyItem y) { return x.price.CompareTo( y.price ); } );
      return q;
    }

    public static IEnumerable<tagBuyItem> Linq_ItemListOderBy_Price_desc(IEnumerable<tagBuyItem> inList)
    {
      tagBuyItem[] q = inList.ToArray();
      // Negating the comparison reverses the order, so prices 100, 500 and 300 come out as 500,
      // 300, 100.
      Array.Sort( q, delegate(tagBuyItem x, tagBuyItem y) { return -(x.price.CompareTo( y.price )); } );
      return q;
    }

    public static IEnumerable<tagBuyItem> Linq_ItemListOderBy_Icon(IEnumerable<tagBuyItem> inList)
    {
      tagBuyItem[] q = inList.ToArray();
      // Sorts by the numeric icon id in ascending order, with no ordering inside a group of equal
      // ids.
      Array.Sort( q, delegate(tagBuyItem x, tagBuyItem y) { return x.iconId.CompareTo( y.iconId ); } );
      return q;
    }

    //==================================================
    //● 表示用関数　その他便利関数
    //==================================================
    public static void SetToggleValue( GameObject rootGo, string GoName, bool value )
    {
      GameObject go = bsExtensionGameObject.FindInChildren(rootGo, GoName);
      // A missing child is logged and the call does nothing; the same guard is used in the helpers
      // below, which then assume the component exists.
      if( null == go ) { Debug.LogError("Error Not found GameObject:"+GoName); return;}
      UIToggle tgl = go.GetComponent<UIToggle>();
      tgl.value = value;
    }

    public static void SetText_NguiLabel( GameObject rootGo, string GoName, string text )
    {
      GameObject go = bsExtensionGameObject.FindInChildren(rootGo, GoName);
      if( null == go ) { Debug.LogError("Error Not found GameObject:"+GoName); return;}
      UILabel label = go.GetComponent<UILabel>();
      label.text = text;
    }

    public static void SetActiveChildren( GameObject rootGo, string GoName, bool state )
    {
      GameObject go = bsExtensionGameObject.FindInChildren(rootGo, GoName);
      if( null == go ) { Debug.LogError("Error Not found GameObject:"+GoName); return;}
      go.SetActive(state);
    }

    public static void SetGraphic_NguiSprite( GameObject rootGo, string GoName, string graphicName )
    {
      GameObject go = bsExtensionGameObject.FindInChildren(rootGo, GoName);
      if( null == go ) { Debug.LogError("Error Not found GameObject:"+GoName); return;}
      UISprite sprite = go.GetComponent<UISprite>();
      // An empty name hides the object instead of assigning a blank sprite, and a non-empty one
      // reactivates it before setting the sprite.
      if( 0 < graphicName.Length){

        if(!go.activeSelf) {
          go.SetActive(true);
        }

        sprite.spriteName = graphicName;
      }else{
        if(go.activeSelf){
          go.SetActive(false);
        }
      }
    }

    public static GameObject SetButtonText_NguiLabel( GameObject rootGo, string GoButtonName, string GoLabelName, string text, int SEId )
    {
      GameObject goButton = bsExtensionGameObject.FindInChildren(rootGo, GoButtonName);
      if( null == goButton ) { Debug.LogError("Error Not found GameObject:"+GoButtonName);}
      GameObject goLabel = bsExtensionGameObject.FindInChildren(goButton, GoLabelName);
      if( null == goLabel ) { Debug.LogError("Error Not found GameObject:"+GoLabelName);}
      UILabel label = goLabel.GetComponent<UILabel>();
      label.text = text;
      // The returned button gets a release sound unless SEId is 0, subject to the rules in
      // EventDelegateAdd_onRelease_SE.
      EventDelegateAdd_onRelease_SE(goButton, SEId);
      return goButton;
    }

    public static IEnumerable<tagUserItem> Linq_CarryUserItemList(IEnumerable<tagUserItem> inList)
    {
      // Drops entries whose count is 0, so emptied stacks left in the save lists are not shown.
      IEnumerable<tagUserItem> q = inList.Where(p => (p.data.m_num != 0));
      return q;
    }

    /// <summary>
    /// Builds one tagUserItem the same way GetUserItemList does, but the caller chooses slotId; it
    /// returns false when the id is past its table's end or the table row is null.
    /// </summary>
    public static bool makeItemParam( gdUserDataCommon.Item.Element e, ref tagUserItem tmp, int id)
    {

      List<Table.MvTable_ItemTable.Param> listItemParam = bsSingleton<gdTableHolder>.Instance.Item.GetList();
      List<Table.MvTable_StringDownloadTable.Param> listStringDlParam = bsSingleton<gdTableHolder>.Instance.StringDl.GetList();
      List<Table.MvTable_BoltacItemListTable.Param> listBoltacParam = bsSingleton<gdTableHolder>.Instance.BoltacItemList.GetList();
      List<Table.MvTable_WeaponTable.Param> listWeaponParam = bsSingleton<gdTableHolder>.Instance.Weapon.GetList();
      List<Table.MvTable_ShieldTable.Param> listShieldParam = bsSingleton<gdTableHolder>.Instance.Shield.GetList();

      // The shop row is needed only for currency and prices; an item the shop does not list gets
      // currency 0 and price -1.
      Table.MvTable_BoltacItemListTable.Param bitem = GetBoltacItemData(e.m_itemId, e.m_type);
      int currency = 0;
      if(bitem != null) {
        currency = bitem.m_currency;
      }
      int itemPrice = GetPriceForBoltacItem(bitem);
      int itemSellPrice = GetSellPriceForItem(bitem, e.m_itemId, e.m_type);
      int itemAppraisalFee = GetAppraisalFeePriceForItem(bitem, e.m_itemId, e.m_type);

      // data is stored before any check, so on a false return the caller's tmp already holds this
      // element.
      tmp.data = e;

      //アイテムの情報処理
      if( e.m_type == gdUserDataCommon.Item.TYPE.ITEM ) {
        //アイテム情報テーブル情報取得

        if(listItemParam.Count <= tmp.data.m_itemId) {
          Debug.LogError("itemID Error id="+tmp.data.m_itemId);
          return false;
        }
        // The bounds check above allows direct indexing by item id, so the ids are treated as row
        // positions.
        Table.MvTable_ItemTable.Param itemBlockParam = listItemParam[(tmp.data.m_itemId)];
        if(itemBlockParam == null) {
          return false;
        }

        tmp.name = listStringDlParam[itemBlockParam.m_nameId].m_strA0;
        tmp.sortname = listStringDlParam[itemBlockParam.m_sortnameid].m_strA0;
        tmp.dest = cmnUIUtility.GetItemDesc( e );

        // 鑑定判定
        if( (e.m_status & (int)1 ) == 0 ) {
          // 鑑定済
          tmp.judge = Judgment.Already;
        }else if( (e.m_status & 4 ) != 0 ) {
          // 鑑定失敗
          tmp.judge = Judgment.miss;
        }else {
          // 未鑑定
          tmp.judge = Judgment.Not; 
        }

        // 未鑑定と鑑定に失敗した場合は、item_unknown のアイテム名を表示する
        switch( tmp.judge ) {
          // The status bits decide judge: bit 0 clear means appraised whatever the other bits are;
          // with bit 0 set, bit 2 marks a failed appraisal. So status 1 gives Not, 5 gives miss
          // and 4 gives Already. Both non-appraised states replace the name with the table's
          // unknown name.
          case Judgment.miss:
          case Judgment.Not:
            {
              tmp.name = cmnUIString.GetStringDL( itemBlockParam.m_unknownnameId );
            }
            break;
        }
        
        //呪い状態判定
        tmp.curse = ( ( (e.m_status & (int)2 ) != 0 ) ? Curse.Effective : Curse.Ineffective );
        // The curse set just above reads status bit 1 on its own, so status 3 is both unappraised
        // and cursed.
        tmp.currency = currency;
        // Only ordinary items take their sale flag from the table; the weapon and shield branches
        // below fix it at 1.
        tmp.availableSale = itemBlockParam.m_AvailableSale;
        tmp.iconId = itemBlockParam.m_iconId;
        tmp.price = itemPrice;
        tmp.sellingPrice = itemSellPrice;
        tmp.appraisalFee = itemAppraisalFee;

      } else if( e.m_type == gdUserDataCommon.Item.TYPE.WEAPON ) {
        //武器情報テーブル情報取得

        if(listWeaponParam.Count <= tmp.data.m_itemId) {
          Debug.LogError("weaponID Error id="+tmp.data.m_itemId);
          return false;
        }
        Table.MvTable_WeaponTable.Param weaponBlockParam = listWeaponParam[(tmp.data.m_itemId)];
        if(weaponBlockParam == null) {
          return false;
        }

        tmp.name = listStringDlParam[weaponBlockParam.m_nameId].m_strA0;
        tmp.sortname = listStringDlParam[weaponBlockParam.m_sortnameid].m_strA0;
        tmp.dest = cmnUIListEquip.GetItemDesc( e );

        // 鑑定判定
        if( (e.m_status & (int)1 ) == 0 ) {
          // 鑑定済
          tmp.judge = Judgment.Already;
        }else if( (e.m_status & 4 ) != 0 ) {
          // 鑑定失敗
          tmp.judge = Judgment.miss;
        }else {
          // 未鑑定
          tmp.judge = Judgment.Not; 
        }

        // 未鑑定と鑑定に失敗した場合は、item_unknown のアイテム名を表示する
        switch( tmp.judge ) {
          case Judgment.miss:
          case Judgment.Not:
            {
              tmp.name = cmnUIString.GetStringDL( weaponBlockParam.m_unknownnameId );
            }
            break;
        }
        
        tmp.curse = ( ( (e.m_status & (int)2 ) != 0 ) ? Curse.Effective : Curse.Ineffective );

        tmp.currency = currency;
        // Weapons are always marked as sellable, the same as in GetBuyItem.
        tmp.availableSale = 1;
        tmp.iconId = weaponBlockParam.m_iconId;
        tmp.price = itemPrice;
        tmp.sellingPrice = itemSellPrice;
        tmp.appraisalFee = itemAppraisalFee;
      
      } else if( e.m_type == gdUserDataCommon.Item.TYPE.SHIELD ) {
        //盾情報テーブル情報取得

        if(listShieldParam.Count <= tmp.data.m_itemId) {
          Debug.LogError("weaponID Error id="+tmp.data.m_itemId);
          return false;
        }

        // The bounds check above compares against the shield table, even though the logged message
        // mentions weapons.
        Table.MvTable_ShieldTable.Param shieldBlockParam = listShieldParam[(tmp.data.m_itemId)];
        if(shieldBlockParam == null) {
          return false;
        }

        tmp.name = listStringDlParam[shieldBlockParam.m_nameId].m_strA0;
        tmp.sortname = listStringDlParam[shieldBlockParam.m_sortnameid].m_strA0;
        tmp.dest = cmnUIListEquip.GetItemDesc( e );

        // 鑑定判定
        if( (e.m_status & (int)1 ) == 0 ) {
          // 鑑定済
          tmp.judge = Judgment.Already;
        }else if( (e.m_status & 4 ) != 0 ) {
          // 鑑定失敗
          tmp.judge = Judgment.miss;
        }else {
          // 未鑑定
          tmp.judge = Judgment.Not; 
        }

        // 未鑑定と鑑定に失敗した場合は、item_unknown のアイテム名を表示する
        switch( tmp.judge ) {
          case Judgment.miss:
          case Judgment.Not:
            {
              tmp.name = cmnUIString.GetStringDL( shieldBlockParam.m_unknownnameId );
            }
            break;
        }
        
        tmp.curse = ( ( (e.m_status & (int)2 ) != 0 ) ? Curse.Effective : Curse.Ineffective );

        tmp.currency = currency;
        tmp.availableSale = 1;
        tmp.iconId = shieldBlockParam.m_iconId;
        tmp.price = itemPrice;
        tmp.sellingPrice = itemSellPrice;
        tmp.appraisalFee = itemAppraisalFee;
      }else {
        // An unknown type is only logged: name and prices stay unset, while slotId is still
        // assigned and true is returned.
        Debug.LogError("GetUserItemList TItemInfo.TYPE");
      }

      //slotIDを引数より初期化
      tmp.slotId = id;
      // slotId is assigned only on success or for an unknown type; the early returns above leave
      // it unchanged.
      return true;
    }

    //==================================================
    //● ユーザーのアイテムリスト
    //==================================================

    public static IEnumerable<tagUserItem> GetUserItemList(bool bNimotsu)
    {
      List<Table.MvTable_BoltacItemListTable.Param> listBoltac = bsSingleton<gdTableHolder>.Instance.BoltacItemList.GetList();
      List<Table.MvTable_ItemTable.Param> listItem = bsSingleton<gdTableHolder>.Instance.Item.GetList();
      List<Table.MvTable_StringDownloadTable.Param> listStringDl = bsSingleton<gdTableHolder>.Instance.StringDl.GetList();
      List<Table.MvTable_BoltacItemListTable.Param> listBoltacParam = bsSingleton<gdTableHolder>.Instance.BoltacItemList.GetList();
      List<Table.MvTable_WeaponTable.Param> listWeaponParam = bsSingleton<gdTableHolder>.Instance.Weapon.GetList();
      List<Table.MvTable_ShieldTable.Param> listShieldParam = bsSingleton<gdTableHolder>.Instance.Shield.GetList();

      List<tagUserItem> dat = new List<tagUserItem>();
      int id = 0;
      // True selects the baggage list and false the storage list; no other source is read.
      List<gdUserDataCommon.Item.Element> carry = ( bNimotsu ) ? bsSingleton<gdUserData>.Instance.Common.ItemInfo.m_carry : bsSingleton<gdUserData>.Instance.Common.ItemInfo.m_storage;
      foreach( gdUserDataCommon.Item.Element e in carry ) {
        // The shop row is looked up once per element and feeds currency, price, sell price and
        // appraisal fee.
        Table.MvTable_BoltacItemListTable.Param bitem = GetBoltacItemData(e.m_itemId, e.m_type);
        int currency = 0;
        if(bitem != null) {
          currency = bitem.m_currency;
        }
        int itemPrice = GetPriceForBoltacItem(bitem);
        int itemSellPrice = GetSellPriceForItem(bitem, e.m_itemId, e.m_type);
        int itemAppraisalFee = GetAppraisalFeePriceForItem(bitem, e.m_itemId, e.m_type);

        if( e.m_type == gdUserDataCommon.Item.TYPE.ITEM ) {
          //アイテム情報テーブル情報取得
          tagUserItem tmp = new tagUserItem();
          tmp.data = e;
          // The slot counter advances before validation, so an element skipped by the checks below
          // still uses up its number: elements a, bad, c get slots 0 and 2. Slots thus follow list
          // position, which the oldest-first sort depends on.
          tmp.slotId = id;
          id++;

          if(listItem.Count <= tmp.data.m_itemId) {
            Debug.LogError("itemID Error id="+tmp.data.m_itemId);
            // A bad id skips the element without failing the whole list.
            continue;
          }
          Table.MvTable_ItemTable.Param itemBlockParam = listItem[(tmp.data.m_itemId)];
          if(itemBlockParam == null) {
            continue;
          }

          tmp.name = listStringDl[itemBlockParam.m_nameId].m_strA0;
          tmp.sortname = listStringDl[itemBlockParam.m_sortnameid].m_strA0;
          tmp.dest = cmnUIUtility.GetItemDesc( e );

          // 鑑定判定
          if( (e.m_status & (int)1 ) == 0 ) {
            // 鑑定済
            tmp.judge = Judgment.Already;
          }else if( (e.m_status & 4 ) != 0 ) {
            // 鑑定失敗
            tmp.judge = Judgment.miss;
          }else {
            // 未鑑定
            tmp.judge = Judgment.Not; 
          }

          // 未鑑定と鑑定に失敗した場合は、item_unknown のアイテム名を表示する
          switch( tmp.judge ) {
            case Judgment.miss:
            case Judgment.Not:
              {
                tmp.name = cmnUIString.GetStringDL( itemBlockParam.m_unknownnameId );
              }
              break;
          }
          
          //呪い状態判定
          tmp.curse = ( ( (e.m_status & (int)2 ) != 0 ) ? Curse.Effective : Curse.Ineffective );
          tmp.currency = currency;
          tmp.availableSale = itemBlockParam.m_AvailableSale;
          tmp.iconId = itemBlockParam.m_iconId;
          tmp.price = itemPrice;
          tmp.sellingPrice = itemSellPrice;
          tmp.appraisalFee = itemAppraisalFee;

          // Only entries that passed every check are added; the judge, curse and name rules match
          // makeItemParam.
          dat.Add(tmp);
        } else if( e.m_type == gdUserDataCommon.Item.TYPE.WEAPON ) {
          //武器情報テーブル情報取得
          tagUserItem tmp = new tagUserItem();
          tmp.data = e;
          tmp.slotId = id;
          id++;

          if(listWeaponParam.Count <= tmp.data.m_itemId) {
            Debug.LogError("weaponID Error id="+tmp.data.m_itemId);
            continue;
          }
          Table.MvTable_WeaponTable.Param weaponBlockParam = listWeaponParam[(tmp.data.m_itemId)];
          if(weaponBlockParam == null) {
            continue;
          }

          tmp.name = listStringDl[weaponBlockParam.m_nameId].m_strA0;
          tmp.sortname = listStringDl[weaponBlockParam.m_sortnameid].m_strA0;
          tmp.dest = cmnUIListEquip.GetItemDesc( e );

          // 鑑定判定
          if( (e.m_status & (int)1 ) == 0 ) {
            // 鑑定済
            tmp.judge = Judgment.Already;
          }else if( (e.m_status & 4 ) != 0 ) {
            // 鑑定失敗
            tmp.judge = Judgment.miss;
          }else {
            // 未鑑定
            tmp.judge = Judgment.Not; 
          }

          // 未鑑定と鑑定に失敗した場合は、item_unknown のアイテム名を表示する
          switch( tmp.judge ) {
            case Judgment.miss:
            case Judgment.Not:
              {
                tmp.name = cmnUIString.GetStringDL( weaponBlockParam.m_unknownnameId );
              }
              break;
          }
          
          tmp.curse = ( ( (e.m_status & (int)2 ) != 0 ) ? Curse.Effective : Curse.Ineffective );

          tmp.currency = currency;
          tmp.availableSale = 1;
          tmp.iconId = weaponBlockParam.m_iconId;
          tmp.price = itemPrice;
          tmp.sellingPrice = itemSellPrice;
          tmp.appraisalFee = itemAppraisalFee;
          dat.Add(tmp);
        } else if( e.m_type == gdUserDataCommon.Item.TYPE.SHIELD ) {

          //盾情報テーブル情報取得
          tagUserItem tmp = new tagUserItem();
          tmp.data = e;
          tmp.slotId = id;
          id++;

          if(listShieldParam.Count <= tmp.data.m_itemId) {
            Debug.LogError("weaponID Error id="+tmp.data.m_itemId);
            continue;
          }
          Table.MvTable_ShieldTable.Param shieldBlockParam = listShieldParam[(tmp.data.m_itemId)];

          if(shieldBlockParam == null) {
            continue;
          }

          tmp.name = listStringDl[shieldBlockParam.m_nameId].m_strA0;
          tmp.sortname = listStringDl[shieldBlockParam.m_sortnameid].m_strA0;
          tmp.dest = cmnUIListEquip.GetItemDesc( e );

          // 鑑定判定
          if( (e.m_status & (int)1 ) == 0 ) {
            // 鑑定済
            tmp.judge = Judgment.Already;
          }else if( (e.m_status & 4 ) != 0 ) {
            // 鑑定失敗
            tmp.judge = Judgment.miss;
          }else {
            // 未鑑定
            tmp.judge = Judgment.Not; 
          }

          // 未鑑定と鑑定に失敗した場合は、item_unknown のアイテム名を表示する
          switch( tmp.judge ) {
            case Judgment.miss:
            case Judgment.Not:
              {
                tmp.name = cmnUIString.GetStringDL( shieldBlockParam.m_unknownnameId );
              }
              break;
          }
          
          tmp.curse = ( ( (e.m_status & (int)2 ) != 0 ) ? Curse.Effective : Curse.Ineffective );

          tmp.currency = currency;
          tmp.availableSale = 1;
          tmp.iconId = shieldBlockParam.m_iconId;
          tmp.price = itemPrice;
          tmp.sellingPrice = itemSellPrice;
          tmp.appraisalFee = itemAppraisalFee;

        
          dat.Add(tmp);
        } else {
          // An unknown type is logged and skipped without taking a slot number, unlike entries
          // that fail the table checks.
          Debug.LogError("GetUserItemList TItemInfo.TYPE");
        }

      }

      // The zero-count filter runs after slots are numbered, so an emptied stack still counts
      // toward the slot numbers that follow it.
      IEnumerable<tagUserItem> filterCarryOnly = Linq_CarryUserItemList(dat);

      return filterCarryOnly;
    }


    //名前取得
    //鑑定済ならソート名、未鑑定ならアイコンIDから作った名前を返す
    public static string ConvMikanteiName( tagUserItem x )
    {
      string hensu= "ヺ";
      // Appraised items use their sortname. Others get the fixed prefix plus the icon id padded to
      // five digits, so icon 12 gives prefix + "00012"; the padding makes 12 sort before 100 as
      // text.
      string name = (x.judge==Judgment.Already)?x.sortname:hensu+String.Format("{0:D5}",x.iconId);
      return name;
    }

    //==================================================
    //● スピナー開いた時のリスト
    //==================================================
    public static IEnumerable<tagUserItem> Linq_ItemListSelect_ItemType(IEnumerable<tagUserItem> inList, gdUserDataCommon.Item.TYPE type)
    {
      // Filters on the element's own type, which is how the weapon and shield filters are applied.
      IEnumerable<tagUserItem> q = inList.Where(p => (p.data.m_type == type) );
      return q;
    }
    //==================================================
    //● 表示用IconIndex 0,1,2,3,4
    //==================================================
    public static IEnumerable<tagUserItem> Linq_ItemListSelect_IconId(IEnumerable<tagUserItem> inList, int iconId)
    {
      // Exact icon id match, used by Filter for the medicine, scroll and case categories.
      IEnumerable<tagUserItem> q = inList.Where(p => (p.iconId == iconId) );
      return q;
    }

    public static IEnumerable<tagUserItem> Linq_ItemListSelect_Currency(IEnumerable<tagUserItem> inList, int currency)
    {
      // Compares against the currency taken from the shop row; items with no shop row carry 0.
      IEnumerable<tagUserItem> q = inList.Where(p => (p.currency == currency) );
      return q;
    }

    public static IEnumerable<tagUserItem> Linq_ItemListOderBy_Name(IEnumerable<tagUserItem> inList)
    {
      tagUserItem[] q = inList.ToArray();
      // The sort keys come from ConvMikanteiName, so unappraised items sort by their icon code and
      // their true names cannot be inferred from their place in the list.
      Array.Sort( q, delegate(tagUserItem x, tagUserItem y) { return ConvMikanteiName( x ).CompareTo( ConvMikanteiName( y ) ); } );
      return q;
    }
    public static IEnumerable<tagUserItem> Linq_ItemListSelect_Icon(IEnumerable<tagUserItem> inList, int iconId)
    {
      IEnumerable<tagUserItem> q = inList.Where(p => (p.iconId == iconId) );
      return q;
    }

    public static IEnumerable<tagUserItem> Linq_ItemListOderBy_Icon(IEnumerable<tagUserItem> inList)
    {
      // One group is built for each icon table row, with icon ids 0 through count − 1.
      int count = (int)bsSingleton<gdTableHolder>.Instance.Icon.Count();
      List<IEnumerable<tagUserItem>> listIEnumerable = new List<IEnumerable<tagUserItem>>();
      for(int i = 0; i < count; i++){
        // Each group is a deferred Where over the same input, so the input is scanned once per
        // icon when the result is enumerated.
        IEnumerable<tagUserItem> tmp = Linq_ItemListSelect_Icon(inList, i);
        listIEnumerable.Add(tmp);
      }

      //名前昇順で並べる
      for(int i = 0; i < count; i++){
        // Sorting each group by name gives category order first and name order inside each
        // category.
        listIEnumerable[i] = Linq_ItemListOderBy_Name( listIEnumerable[i] );
      }

      // Icon 0's group starts the output; the loop then appends groups 1 through count − 1 in
      // order.
      IEnumerable<tagUserItem> outList = listIEnumerable[0];
      for(int i = 1; i < count; i++){
        // Union keeps the group order. Items whose iconId lies outside 0 to count − 1 belong to no
        // group and do not appear, and entries whose fields are all equal come out once.
        outList = outList.Union(listIEnumerable[i]);
      }

      return outList;
    }

    //==================================================
    //● sort リスト
    //==================================================
    public static IEnumerable<tagUserItem> Linq_ItemListOderBy_Oldest(IEnumerable<tagUserItem> inList)
    {
      Debug.LogWarning("荷物、倉庫画面 アイテムリストの並べ替え(入手した順）");
      tagUserItem[] q = inList.ToArray();
      // Ascending slotId restores list position order, for example slots 4, 0, 2 become 0, 2, 4.
      Array.Sort( q, delegate(tagUserItem x, tagUserItem y) { return x.slotId.CompareTo( y.slotId ); } );
      return q;
    }

    //==================================================
    //● スピナー選択肢リスト作成
    //==================================================
    //フィルター
    public static List<tagFilterInfo> CreateFilterItemInfo()
    {
      // The order of this list defines the FilterIndex mapping that Filter uses, so entries must
      // stay in enum order.
      List<tagFilterInfo> listFilterInfo = new List<tagFilterInfo> {
        new tagFilterInfo(FilterIndex.ALL , cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_Item_FilterAll )  ), //すべて表示 
        new tagFilterInfo(FilterIndex.G_ITEM , cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_Item_FilterG )  ), //G稼ぎで貯めたアイテム
        new tagFilterInfo(FilterIndex.RG_ITEM , cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_Item_FilterWP )  ), //RG購入したアイテム
        new tagFilterInfo(FilterIndex.MEDICINE , cmnUIString.GetStringDL( Table.eStringDownloadTable.Name_Icon_002 )  ), //薬品
        new tagFilterInfo(FilterIndex.SCROLL , cmnUIString.GetStringDL( Table.eStringDownloadTable.Name_Icon_008 )  ), //巻物
        new tagFilterInfo(FilterIndex.CASE , cmnUIString.GetStringDL( Table.eStringDownloadTable.Name_Icon_010 )  ), //ケース
        new tagFilterInfo(FilterIndex.WEAPON , cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_Item_FilterWeapon )  ), //武器
        new tagFilterInfo(FilterIndex.SHIELD , cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_Item_FilterShield )  ), //盾
      };

      return listFilterInfo;
    }

    //ソート
    public static List<tagSortInfo> CreateSortItemInfo()
    {
      // The position of each entry here is what Sort casts to SortIndex, so this order must match
      // the enum.
      List<tagSortInfo> listSortInfo = new List<tagSortInfo> {
        new tagSortInfo(SortIndex.TYPE , cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_Item_SortType )  ), //カテゴリ順
        new tagSortInfo(SortIndex.NAME , cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_Item_SortName )  ), //名前昇順
        new tagSortInfo(SortIndex.OLDEST , cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_Item_SortOldest )  ), //古い順
      };

      return listSortInfo;
    }

    public static void AddFillterItem(ref cmnUIPopuplist list, ref List<tagFilterInfo> tag)
    {
      // Clearing first keeps the popup entries identical to tag, in the same order as the
      // positions Filter and Sort rely on.
      list.Clear();
      foreach( tagFilterInfo sortItem in tag ) {
        list.Add( sortItem.str );
      }
    }

    public static void AddSortItem(ref cmnUIPopuplist list, ref List<tagSortInfo> tag)
    {
      // Same rebuild as AddFillterItem, using the sort labels.
      list.Clear();
      foreach( tagSortInfo sortItem in tag ) {
        list.Add( sortItem.str );
      }
    }

    public static IEnumerable<tagUserItem> Filter(ref cmnUIPopuplist poplist, ref List<tagFilterInfo> tag, ref IEnumerable<tagUserItem> inlist)
    {
      string target = poplist.Value();

      //どれに一致しているか探す
      int i = 0;
      // Finds the first label equal to the popup's current text; if two labels were identical, the
      // later one could never be chosen.
      for(i = 0;i < tag.Count;i++) {
        if(target == tag[i].str){
          break;
        }
      }

      // No match leaves i at tag.Count (8), which is FilterIndex.MAX, so the default branch
      // returns the input unchanged; ALL (0) also takes the default.
      switch((FilterIndex)i) {
        case FilterIndex.G_ITEM:{
          // Owned items whose shop row is priced in G.
          return Linq_ItemListSelect_Currency(inlist, Table.eBoltacItemListTable_Currency.G);
        }
        case FilterIndex.RG_ITEM:{
          return Linq_ItemListSelect_Currency(inlist, Table.eBoltacItemListTable_Currency.RG);
        }
        case FilterIndex.MEDICINE:{
          return Linq_ItemListSelect_IconId( inlist, Table.eIconTable.ITEM_MEDICINE);
        }
        case FilterIndex.SCROLL:{
          return Linq_ItemListSelect_IconId( inlist, Table.eIconTable.ITEM_SCROLL);
        }
        case FilterIndex.CASE:{
          return Linq_ItemListSelect_IconId( inlist, Table.eIconTable.ITEM_CASE);
        }
        case FilterIndex.WEAPON:{
          return Linq_ItemListSelect_ItemType(inlist, gdUserDataCommon.Item.TYPE.WEAPON);
        }
        case FilterIndex.SHIELD:{
          return Linq_ItemListSelect_ItemType(inlist, gdUserDataCommon.Item.TYPE.SHIELD);
        }
        default:{
          return inlist;
        }
      }
    }

    public static IEnumerable<tagUserItem> Sort(ref cmnUIPopuplist poplist, ref List<tagSortInfo> tag, ref IEnumerable<tagUserItem> inlist)
    {
      string target = poplist.Value();
      //どれに一致しているか探す
      int i = 0;
      // Same lookup as in Filter, over the sort labels.
      for( i = 0; i < tag.Count; i++ ) {
        if( target == tag[i].str ) {
          break;
        }
      }

      // The matched position is cast to SortIndex, so OLDEST, TYPE and NAME rely on the order from
      // CreateSortItemInfo.
      switch( (SortIndex)i ) {
        case SortIndex.OLDEST: {
          return Linq_ItemListOderBy_Oldest( inlist );
        }
        case SortIndex.TYPE: {
          return Linq_ItemListOderBy_Icon( inlist );
        }
        case SortIndex.NAME: {
          return Linq_ItemListOderBy_Name( inlist );
        }
        default:{
          // Reached when the popup text matched no label (i = 3); the input comes back unsorted.
          Debug.Log("hoshi Error ");
          return inlist;
        }
      }
    }

    public static IEnumerable<tagUserItem> SortChange(ref cmnUIPopuplist poplist, ref List<tagSortInfo> tag, ref IEnumerable<tagUserItem> inlist)
    {
      // The items are split by currency, each part is sorted on its own, and the G part always
      // comes before the RG part; items with any other currency value are left out entirely.
      IEnumerable<tagUserItem> qG = Linq_ItemListSelect_Currency(inlist, Table.eBoltacItemListTable_Currency.G);
      IEnumerable<tagUserItem> qR = Linq_ItemListSelect_Currency(inlist, Table.eBoltacItemListTable_Currency.RG);
      IEnumerable<tagUserItem> qGold = Sort(ref poplist, ref tag, ref qG);
      IEnumerable<tagUserItem> qReal = Sort(ref poplist, ref tag, ref qR);

      IEnumerable<tagUserItem> outList = qGold;
      // Union appends the RG items after the G items and keeps each part's sorted order.
      outList = qGold.Union(qReal);
      return outList;
    }

    //==================================================
    //● リスト クリア ・ リセット
    //==================================================
    public static void ClearList(ref GameObject gridGo, ref GameObject scrollViewGo)
    {
      // With a null grid nothing is removed and the scroll view is not reset either.
      if( null == gridGo ) {
        Debug.LogError("Error hoshi ItemClear");
        return;
      }

      // The array includes the grid's own transform, which the name check below skips; any
      // descendant that shares the grid's name is kept as well.
      Transform[] tf = gridGo.GetComponentsInChildren<Transform>();

      string n = gridGo.name;
      foreach(Transform o in tf) {
        
        if(o.gameObject.name == n) {
          continue;
        }
        // Unity's Destroy only takes effect at the end of the frame, so detaching first takes the
        // item out of the grid at once and later layout passes in this frame no longer see it.
        o.gameObject.transform.parent = null;
        UnityEngine.Object.Destroy( o.gameObject );

      }

      //スクロールの中身をリセットしたらトップにもってくる。
      UIScrollView scrollView = scrollViewGo.GetComponent<UIScrollView>();
      if( null == scrollView ) { Debug.LogError("Error not found UIScrollView in "+scrollViewGo.name);}
      // Resets the scroll view to its start after the content is emptied.
      scrollView.ResetPosition();
    }

    //スクロールバーリセットしたらボタンを外見上の１からにするべき
    public static List<GameObject> PartsReset(ref GameObject gridGo, ref GameObject scrollViewGo, ref GameObject partsPrefab, int count)
    {
      //とにかくすべて消す！
      ClearList(ref gridGo, ref scrollViewGo);

      //グリッドの高さ取得
      UIGrid grid = gridGo.GetComponent<UIGrid>();
      // The row pitch, used both to count how many rows fit the view and to place each row.
      float perH = grid.cellHeight;

      //表示領域の高さ取得
      UIPanel panel = scrollViewGo.GetComponent<UIPanel>();
      if( null == panel ) { Debug.LogError("Error not found UIPanel");}
      // The panel's visible size; only its height is used below.
      Vector2 size = panel.GetViewSize();

      //表示領域に収まるグリッドの個数計算
      int availableCnt = (int)(size.y / perH);

      //表示領域分と指定数の多いほうを作る
      int makeCount = Mathf.Max(availableCnt, count);

      //個数分部品作り！
      List<GameObject> outList = new List<GameObject>();
      // Builds max(rows that fit, count). A 500-high view with 100-high cells fits 5, so count 3
      // builds 5 and the loop at the end trims to 3, while count 8 builds 8.
      for(int i = 0;i<makeCount;i++) {
        //これで一つのGridGoを作る
        outList.Add((GameObject)UnityEngine.Object.Instantiate(partsPrefab));
        // Each row gets a cmnUIScrollItem component added here, after instantiation.
        outList[i].AddComponent<cmnUIScrollItem>();
        outList[i].SetActive(true);

        //はじめに配置してから初期化したほうがパーティクルの挙動がちょっと違うように見える。
        outList[i].transform.parent = gridGo.transform;

        //末端から書き出す
        float perPos = perH*(makeCount - i); //　※ここでマイナスにしないでUIGrid.CS の　public bool sorted がないとだめ
        // Rows are placed from the top down: with makeCount 5, row 0 sits at y = 500 and row 4 at
        // y = 100.
        outList[i].transform.localPosition = new Vector3(0, perPos, 1.0f);
        outList[i].transform.localScale =  new Vector3(1, 1, 1); //ここで指定しないとスクロールのスケールが確定してくれない。

        string s = outList[i].name;
        // Appends a three-digit index to the clone's name, such as "row(Clone)000" for a prefab
        // named "row" (Unity adds "(Clone)" on Instantiate), so rows are ordered and found by
        // name.
        outList[i].name = s + i.ToString("D3");

        // Each row gets the small tap sound on release.
        PlaySEonRelease_TAP_SMALL(outList[i]);
      }

      //必要以上に生成してしまったものは削除する。
      while(true) {
        // Removes rows from the end until exactly count remain; the extra rows exist only for the
        // layout pass above and are destroyed here.
        if((int)outList.Count <= count){
          break;
        }
        GameObject Go0 = outList[outList.Count-1];
        outList.RemoveAt(outList.Count-1);
        UnityEngine.Object.Destroy(Go0);
      }

      //スクロール位置をリセット
      UIScrollView scrollView = scrollViewGo.GetComponent<UIScrollView>();
      if( null == scrollView ) { Debug.LogError("Error not found UIScrollView in "+scrollViewGo.name);}
      scrollView.ResetPosition();
      // The returned list holds exactly count rows, in top-down order.
      return outList;
    }
    //==================================================
    //● ScrollBarの実質的な変更値を変える
    //==================================================
    public static void UpdateScrollBar(ref GameObject scrollBarGo, float val)
    {
      UIScrollBar scrollBar = scrollBarGo.GetComponent<UIScrollBar>();
      if( null == scrollBar ) { Debug.LogError("Error not found UIScrollBar in "+scrollBarGo.name);}
      scrollBar.value = val;
      // ForceUpdate applies the new value at once instead of waiting for the bar's next update.
      scrollBar.ForceUpdate();
    }

    //==================================================
    //● rootの_win を通貨で切り替える
    //==================================================
    public static void SetCurrency(GameObject go, int c)
    {
      // G shows base_win_a and enables its list_frame01_a sprite, hides base_win_b, and shows the
      // price label Label_list02 instead of Label_list02a.
      if(c == Table.eBoltacItemListTable_Currency.G){
        bool state = true;
        GameObject baseA = bsExtensionGameObject.FindInChildren(go, "base_win_a");
        GameObject baseB = bsExtensionGameObject.FindInChildren(go, "base_win_b");
        baseA.SetActive(state);

        UISprite mySprite = bsExtensionGameObject.FindInChildren(baseA, "list_frame01_a").GetComponent<UISprite>();
        mySprite.enabled = true;

        baseB.SetActive(!state);

        //G
        GameObject lab1a = bsExtensionGameObject.FindInChildren(go, "Label_list02a");
        if(null != lab1a){
          lab1a.SetActive(false);
        }
        GameObject lab1b = bsExtensionGameObject.FindInChildren(go, "Label_list02");
        if(null != lab1b){
          lab1b.SetActive(true);
        }
      }else if(c == Table.eBoltacItemListTable_Currency.RG){
        // RG hides base_win_a and shows base_win_b, with the same label choice as G.
        bool state = false;
        GameObject baseA = bsExtensionGameObject.FindInChildren(go, "base_win_a");
        GameObject baseB = bsExtensionGameObject.FindInChildren(go, "base_win_b");
        baseA.SetActive(state);
        baseB.SetActive(!state);

        //R
        GameObject lab1a = bsExtensionGameObject.FindInChildren(go, "Label_list02a");
        if(null != lab1a){
          lab1a.SetActive(false);
        }
        GameObject lab1b = bsExtensionGameObject.FindInChildren(go, "Label_list02");
        if(null != lab1b){
          lab1b.SetActive(true);
        }

      }else if ( c == Table.eBoltacItemListTable_Currency.MONEY_YEN ){
        // Yen swaps only the labels, showing Label_list02a, and leaves both windows as they were;
        // any other currency value changes nothing.
        GameObject lab1a = bsExtensionGameObject.FindInChildren(go, "Label_list02a");
        if(null != lab1a){
          lab1a.SetActive(true);
        }
        GameObject lab1b = bsExtensionGameObject.FindInChildren(go, "Label_list02");
        if(null != lab1b){
          lab1b.SetActive(false);
        }
      }

    }

    //==================================================
    //● 割引率
    //==================================================

    //与えられた価格情報が、今現在有効期限にあるかを判定し,その結果を％で返す
    public static int CalcDiscountRate(int price, DateTime dtNow, int salePrice, DateTime dtSaleStart, DateTime dtSaleEnd)
    {
      int retDiscountRate = 0;

      // A sale is active only when salePrice is nonzero and dtNow lies in the half-open window
      // from start up to, but not including, end.
      if (salePrice != 0 && dtSaleStart <= dtNow && dtSaleEnd > dtNow) {

        // Integer division truncates the result: price 1000 with salePrice 800 gives 100 × 200 /
        // 1000 = 20.
        int percent = (100 * (price - salePrice)) / price;
        if(percent == 0){
          //だめもとで
          percent = 1;
        }
        // A sale too small to reach 1% (price 1000, salePrice 999, giving 100 / 1000 = 0) is
        // raised to 1, so any active sale returns a nonzero rate; callers treat 0 as "use the
        // regular price".
        retDiscountRate = percent;
      }

      return retDiscountRate;
    }

    public static bool CheckPeriod(DateTime dtNow, DateTime dtSaleStart, DateTime dtSaleEnd)
    {
      bool isRetPeriod = false;
      // The same half-open window as in CalcDiscountRate: the end instant itself is already
      // outside the period.
      if (dtSaleStart <= dtNow && dtSaleEnd > dtNow) {
        isRetPeriod = true;
      }
      return isRetPeriod;
    }

    //==================================================
    // DPが現在の残量が余裕かを判定
    //==================================================
    public static bool IsDpMax()
    {
      int max = (int)bsSingleton<gdUserData>.Instance.Common.DungeonPointMax;
      int now = (int)bsSingleton<gdUserData>.Instance.Common.DungeonPoint;

      // True only when the current points equal the maximum exactly.
      bool checkedDp = max == now;
      return checkedDp;
    }

    //DPの判定（常に可）
    public static bool CheckDp( int LPoint, bool bCostMinusOne )
    {
      return true;
    }


    //==================================================
    // RG購入タブでのＵＩ切替
    //==================================================

    public static bool SwitchTabJwelel(GameObject rootGo, bool bUseJweleTab){
        // Each object is looked up by name under its parent, and none of the results is
        // null-checked before use.
        GameObject goTabList =          bsExtensionGameObject.FindInChildren(rootGo, "tab_list");
        GameObject goTabListNotJwel =   bsExtensionGameObject.FindInChildren(goTabList, "Toggle_00");
        GameObject goTabListUsebleJwe = bsExtensionGameObject.FindInChildren(goTabList, "Toggle_01");
        GameObject goTabListUnusableJwe = bsExtensionGameObject.FindInChildren(goTabList, "Toggle_02");
        GameObject goTabListEquip   =   bsExtensionGameObject.FindInChildren(goTabList, "Toggle_03");
        GameObject goTabListHelp    =   bsExtensionGameObject.FindInChildren(goTabList, "Toggle_04");

        // Turning the RG tab on hides all five standard tabs, Toggle_00 to Toggle_04; turning it
        // off shows them again.
        goTabListNotJwel.SetActive(!bUseJweleTab);
        goTabListUsebleJwe.SetActive(!bUseJweleTab);
        goTabListUnusableJwe.SetActive(!bUseJweleTab);
        goTabListEquip.SetActive(!bUseJweleTab);
        goTabListHelp.SetActive(!bUseJweleTab);

        GameObject goTgblist00 =        bsExtensionGameObject.FindInChildren(rootGo, "tab_list_00");
        GameObject goTgblistButtJwel =  bsExtensionGameObject.FindInChildren(goTgblist00, "Toggle_00");

        //常に購入にしてください。
        GameObject goTabListButton =    bsExtensionGameObject.FindInChildren(rootGo, "button_root");
        GameObject goTabListBuyButton = bsExtensionGameObject.FindInChildren(goTabListButton, "btn_10");

        // The RG tab's toggle and the buy button btn_10 are shown exactly when the standard tabs
        // are hidden, and hidden when they are shown.
        goTgblistButtJwel.SetActive(bUseJweleTab);
        goTabListBuyButton.SetActive(bUseJweleTab);
        return true;
    }


    //==================================================
    // オブジェクトを指定フォルダへ移動
    //==================================================
    public static void MoveGo(GameObject toFoloder, GameObject srcGo)
    {
      //既存のオブジェクトがあったら消す
      GameObject tmpGo = bsExtensionGameObject.FindInChildren(toFoloder, srcGo.name);
      // A same-named child is destroyed first; because Destroy is deferred to the end of the
      // frame, both objects sit under the folder until then.
      if(null != tmpGo){
        UnityEngine.Object.Destroy(tmpGo);
      }

      // The move keeps srcGo's name, so a later MoveGo of an object with the same name will
      // replace it.
      srcGo.transform.parent = toFoloder.transform;
    }


    //==================================================
    // アイテム情報の変換に役立つ関数
    //==================================================

    //id でテーブルを検索して、このテーブルの情報を返す
    static public Table.MvTable_BoltacItemListTable.Param GetBoltacItemData(int id, gdUserDataCommon.Item.TYPE type) {
      Table.MvTable_BoltacItemListTable.Param ret = null; 
      // Returns null when no shop row lists this id under this type, because the index is then
      // negative.
      int index = ConvItemIdToBoltacItemId(id, type);
      if( index < 0){
        return ret;
      }

      ret = bsSingleton<gdTableHolder>.Instance.BoltacItemList.Item(index);
      return ret;
    }

    static public gdUserDataCommon.Item.TYPE GetItemTypeForBoltacItemData(Table.MvTable_BoltacItemListTable.Param p) {
      // A null row and a row with no positive id both give TYPE.MAX, which the price getters turn
      // into -1.
      if(p == null){ return gdUserDataCommon.Item.TYPE.MAX;}

      // A positive item id wins over the weapon and shield ids, and an id of 0 counts as absent.
      if(0 < p.m_itemID) {
        return gdUserDataCommon.Item.TYPE.ITEM;
      }else if(0 < p.m_weaponID) {
        return gdUserDataCommon.Item.TYPE.WEAPON;
      }else if(0 < p.m_shieldID) {
        return gdUserDataCommon.Item.TYPE.SHIELD;
      }
      return gdUserDataCommon.Item.TYPE.MAX;
    }


    static public bool GetPriceItem(ref int retPrice, ref int retDiscountRate, ref int retCurrency, int id, gdUserDataCommon.Item.TYPE type, DateTime dtNow) {
      // The outputs are reset first, so on failure the caller still sees price 0, rate 0 and
      // currency G.
      retPrice = 0;
      retDiscountRate = 0;
      retCurrency = Table.eBoltacItemListTable_Currency.G;

      // The item id and type are mapped to a shop row position before pricing, and a negative
      // position ends the call.
      int boltacItemId = ConvItemIdToBoltacItemId(id, type);
      if( 0 > boltacItemId ) { 
        Debug.LogError("ID error");
        return false;
      }
      return GetPriceBoltacItem(ref retPrice, ref retDiscountRate, ref retCurrency, boltacItemId, dtNow);
    }


    //値段情報取得
    static public int GetPriceForBoltacItem(Table.MvTable_BoltacItemListTable.Param p) {

      // All three known types read the same m_price column; a null row or a row with no id returns
      // -1.
      gdUserDataCommon.Item.TYPE type = GetItemTypeForBoltacItemData(p);

      if( type == gdUserDataCommon.Item.TYPE.ITEM )   {
        return p.m_price;
      }else if( type == gdUserDataCommon.Item.TYPE.WEAPON ){
        return p.m_price;
      }else if( type == gdUserDataCommon.Item.TYPE.SHIELD ){
        return p.m_price;
      }
      return -1;
    }


    //売却値段情報取得 
    static public int GetSellPriceForBoltacItem(Table.MvTable_BoltacItemListTable.Param p) {

      // Ordinary items take the shop row's sell price, while weapons and shields take it from
      // their own tables.
      gdUserDataCommon.Item.TYPE type = GetItemTypeForBoltacItemData(p);

      if( type == gdUserDataCommon.Item.TYPE.ITEM )   {
        return p.m_sellPrice;
      }else if( type == gdUserDataCommon.Item.TYPE.WEAPON ){
        Table.MvTable_WeaponTable.Param tblParam = bsSingleton<gdTableHolder>.Instance.Weapon.Item(p.m_weaponID);
        return tblParam.m_sellPrice;
      }else if( type == gdUserDataCommon.Item.TYPE.SHIELD ){
        Table.MvTable_ShieldTable.Param tblParam = bsSingleton<gdTableHolder>.Instance.Shield.Item(p.m_shieldID);
        return tblParam.m_sellPrice;
      }
      return -1;
    }
    /// <summary>
    /// Looks up by the owned item's id rather than the shop row's, so weapons and shields get a
    /// sell price even without a shop row; an ordinary item needs one, or -1 is returned.
    /// </summary>
    static public int GetSellPriceForItem(Table.MvTable_BoltacItemListTable.Param p, int item_id, gdUserDataCommon.Item.TYPE type) {
      if( type == gdUserDataCommon.Item.TYPE.ITEM )   {
        if(p) {
          return p.m_sellPrice;
        }
      }else if( type == gdUserDataCommon.Item.TYPE.WEAPON ){
        // The range check keeps an id past the table's end from being looked up; it yields null
        // and then -1.
        Table.MvTable_WeaponTable.Param tblParam = (item_id < bsSingleton<gdTableHolder>.Instance.Weapon.Count()) ? bsSingleton<gdTableHolder>.Instance.Weapon.Item(item_id) : null;
        if(tblParam){
          return tblParam.m_sellPrice;
        }
      }else if( type == gdUserDataCommon.Item.TYPE.SHIELD ){
        Table.MvTable_ShieldTable.Param tblParam = (item_id < bsSingleton<gdTableHolder>.Instance.Shield.Count()) ? bsSingleton<gdTableHolder>.Instance.Shield.Item(item_id) : null;
        if(tblParam){
          return tblParam.m_sellPrice;
        }
      }
      // -1 means no sell price was found, for example an ordinary item the shop does not list.
      return -1;
    }


    //鑑定料 取得
    static public int GetAppraisalFeePriceForBoltacItem(Table.MvTable_BoltacItemListTable.Param p) {

      // Each type reads its appraisal fee from its own table, looked up through the shop row's id
      // column.
      gdUserDataCommon.Item.TYPE type = GetItemTypeForBoltacItemData(p);

      if( type == gdUserDataCommon.Item.TYPE.ITEM )   {
        Table.MvTable_ItemTable.Param tblParam = bsSingleton<gdTableHolder>.Instance.Item.Item(p.m_itemID);
        if(tblParam){
          return tblParam.m_appraisalFee;
        }
      }else if( type == gdUserDataCommon.Item.TYPE.WEAPON ){
        Table.MvTable_WeaponTable.Param tblParam = bsSingleton<gdTableHolder>.Instance.Weapon.Item(p.m_weaponID);
        if(tblParam){
          return tblParam.m_appraisalFee;
        }
      }else if( type == gdUserDataCommon.Item.TYPE.SHIELD ){
        Table.MvTable_ShieldTable.Param tblParam = bsSingleton<gdTableHolder>.Instance.Shield.Item(p.m_shieldID);
        if(tblParam){
          return tblParam.m_appraisalFee;
        }
      }
      return -1;
    }

    /// <summary>
    /// p is not read: the fee comes from the item, weapon or shield table by item_id with a range
    /// check, so an item without a shop row still has a fee.
    /// </summary>
    static public int GetAppraisalFeePriceForItem(Table.MvTable_BoltacItemListTable.Param p, int item_id, gdUserDataCommon.Item.TYPE type) {

      if( type == gdUserDataCommon.Item.TYPE.ITEM )   {
        Table.MvTable_ItemTable.Param tblParam = (item_id < bsSingleton<gdTableHolder>.Instance.Item.Count()) ? bsSingleton<gdTableHolder>.Instance.Item.Item(item_id) : null;
        if(tblParam){
          return tblParam.m_appraisalFee;
        }
      }else if( type == gdUserDataCommon.Item.TYPE.WEAPON ){
        Table.MvTable_WeaponTable.Param tblParam = (item_id < bsSingleton<gdTableHolder>.Instance.Weapon.Count()) ? bsSingleton<gdTableHolder>.Instance.Weapon.Item(item_id) : null;
        if(tblParam){
          return tblParam.m_appraisalFee;
        }
      }else if( type == gdUserDataCommon.Item.TYPE.SHIELD ){
        Table.MvTable_ShieldTable.Param tblParam = (item_id < bsSingleton<gdTableHolder>.Instance.Shield.Count()) ? bsSingleton<gdTableHolder>.Instance.Shield.Item(item_id) : null;
        if(tblParam){
          return tblParam.m_appraisalFee;
        }
      }
      return -1;
    }


    //現在の日時がセール期間中なら割引価格を返す
    static public bool GetPriceBoltacItem(ref int retPrice, ref int retDiscountRate, ref int retCurrency, int boltacItemId, DateTime dtNow) {
      // Reset first, so a missing row leaves price 0, rate 0 and currency G.
      retPrice = 0;
      retDiscountRate = 0;
      retCurrency = Table.eBoltacItemListTable_Currency.G;

      Table.MvTable_BoltacItemListTable.Param blockParam = bsSingleton<gdTableHolder>.Instance.BoltacItemList.Item(boltacItemId);
      if(blockParam == null) { 
        Debug.LogError("ID error");
        return false;
      }

      // The regular price from the row, used for the discount calculation and as the fallback
      // below.
      int price = GetPriceForBoltacItem(blockParam);

      //Discount
      DateTime saleStart = new DateTime(blockParam.m_saleStartY, blockParam.m_saleStartM, blockParam.m_saleStartD, blockParam.m_saleStartH, 0, 0);
      // The sale window is built from the row's date and hour fields; the DateTime constructor
      // throws for out-of-range parts, such as month 0, so every row needs a valid date.
      DateTime saleEnd = new DateTime(blockParam.m_saleEndY, blockParam.m_saleEndM, blockParam.m_saleEndD, blockParam.m_saleEndH, 0, 0);
      retDiscountRate = CalcDiscountRate(price, dtNow, blockParam.m_salePrice, saleStart, saleEnd);
      // A nonzero rate means the sale is active, and the row's sale price is returned in place of
      // the regular price.
      retPrice = ((retDiscountRate == 0)? price:blockParam.m_salePrice);
      retCurrency = blockParam.m_currency;

      return true;
    }

    // @param id   アイテムのマスタ参照用ID
    static public int GetPriceGoodsEffect(int id) {
      // The -1 values are overwritten to 0 by the overload on entry, so a missing row returns 0
      // rather than -1.
      DateTime ret = bsSingleton<bsNetworkManager>.Instance.ServerTime.GetDateTimeNow();
      int retPrice = -1;
      int retDiscountRate = -1;
      GetPriceGoodsEffect(ref retPrice, ref retDiscountRate, id, ret);
      return retPrice;
    }

    static public bool GetPriceGoodsEffect(ref int retPrice, ref int retDiscountRate, int id, DateTime dtNow) {
      retPrice = 0;
      retDiscountRate = 0;

      Table.MvTable_GoodsEffectTable.Param blockParam = bsSingleton<gdTableHolder>.Instance.GoodsEffect.Item(id);
      if(blockParam == null) { 
        Debug.LogError("ID error");
        return false;
      }

      //Discount
      DateTime saleStart = new DateTime(blockParam.m_saleStartY, blockParam.m_saleStartM, blockParam.m_saleStartD, blockParam.m_saleStartH, 0, 0);
      DateTime saleEnd = new DateTime(blockParam.m_saleEndY, blockParam.m_saleEndM, blockParam.m_saleEndD, blockParam.m_saleEndH, 0, 0);
      retDiscountRate = CalcDiscountRate(blockParam.m_price, dtNow, blockParam.m_salePrice, saleStart, saleEnd);
      // Same rule as for shop rows: the sale price is returned only while CalcDiscountRate reports
      // a nonzero rate.
      retPrice = ((retDiscountRate == 0)? blockParam.m_price:blockParam.m_salePrice);
      return true;
    }

  // @param id   アイテムのマスタ参照用ID
  static public int GetPriceGoodsExtension(int id) {
      // Works like GetPriceGoodsEffect(int): a missing row returns 0, since the overload resets
      // retPrice first.
      DateTime ret = bsSingleton<bsNetworkManager>.Instance.ServerTime.GetDateTimeNow();
      int retPrice = -1;
      int retDiscountRate = -1;
      GetPriceGoodsExtension(ref retPrice, ref retDiscountRate, id, ret);
      return retPrice;
    }

    static public bool GetPriceGoodsExtension(ref int retPrice, ref int retDiscountRate, int id, DateTime dtNow) {
      retPrice = 0;
      retDiscountRate = 0;

      Table.MvTable_GoodsExtensionTable.Param blockParam = bsSingleton<gdTableHolder>.Instance.GoodsExtension.Item(id);
      if(blockParam == null) { 
        Debug.LogError("ID error");
        return false;
      }

      //Discount
      DateTime saleStart = new DateTime(blockParam.m_saleStartY, blockParam.m_saleStartM, blockParam.m_saleStartD, blockParam.m_saleStartH, 0, 0);
      DateTime saleEnd = new DateTime(blockParam.m_saleEndY, blockParam.m_saleEndM, blockParam.m_saleEndD, blockParam.m_saleEndH, 0, 0);
      retDiscountRate = CalcDiscountRate(blockParam.m_price, dtNow, blockParam.m_salePrice, saleStart, saleEnd);
      // The sale price is returned only while the sale window is active.
      retPrice = ((retDiscountRate == 0)? blockParam.m_price:blockParam.m_salePrice);
      return true;
    }

  // @param id   アイテムのマスタ参照用ID
  static public int GetPriceGoodsRelief(int id) {
      // Works like GetPriceGoodsEffect(int), with the relief goods table.
      DateTime ret = bsSingleton<bsNetworkManager>.Instance.ServerTime.GetDateTimeNow();
      int retPrice = -1;
      int retDiscountRate = -1;
      GetPriceGoodsRelief(ref retPrice, ref retDiscountRate, id, ret);
      return retPrice;
    }

    static public bool GetPriceGoodsRelief(ref int retPrice, ref int retDiscountRate, int id, DateTime dtNow) {
      retPrice = 0;
      retDiscountRate = 0;

      Table.MvTable_GoodsReliefTable.Param blockParam = bsSingleton<gdTableHolder>.Instance.GoodsRelief.Item(id);
      if(blockParam == null) { 
        Debug.LogError("ID error");
        return false;
      }

      //Discount
      DateTime saleStart = new DateTime(blockParam.m_saleStartY, blockParam.m_saleStartM, blockParam.m_saleStartD, blockParam.m_saleStartH, 0, 0);
      DateTime saleEnd = new DateTime(blockParam.m_saleEndY, blockParam.m_saleEndM, blockParam.m_saleEndD, blockParam.m_saleEndH, 0, 0);
      retDiscountRate = CalcDiscountRate(blockParam.m_price, dtNow, blockParam.m_salePrice, saleStart, saleEnd);
      // The sale price is returned only while the sale window is active.
      retPrice = ((retDiscountRate == 0)? blockParam.m_price:blockParam.m_salePrice);
      return true;
    }

    //==================================================
    //●  SE再生
    //==================================================
    public static void PlaySE_MONEY()
    {
      bsSingleton<bsSoundManager>.Instance.SE.Play(Table.eSoundSETable.SYS_MONEY);
    }

    public static void PlaySE_TAP()
    {
      bsSingleton<bsSoundManager>.Instance.SE.Play(Table.eSoundSETable.SYS_TAP);
    }

    public static void PlaySEonRelease_TAP(GameObject go)
    {
      EventDelegateAdd_onRelease_SE(go, Table.eSoundSETable.SYS_TAP);
    }

    public static void PlaySE_TAP_SMALL()
    {
      bsSingleton<bsSoundManager>.Instance.SE.Play(Table.eSoundSETable.SYS_TAP_SMALL);
    }

    public static void PlaySEonRelease_TAP_SMALL(GameObject go)
    {
      EventDelegateAdd_onRelease_SE(go, Table.eSoundSETable.SYS_TAP_SMALL);
    }

    public static void PlaySE_OK()
    {
      bsSingleton<bsSoundManager>.Instance.SE.Play(Table.eSoundSETable.SYS_OK);
    }

    public static void PlaySEonRelease_OK(GameObject go)
    {
      EventDelegateAdd_onRelease_SE(go, Table.eSoundSETable.SYS_OK);
    }

    public static void PlaySE_CANCEL()
    {
      bsSingleton<bsSoundManager>.Instance.SE.Play(Table.eSoundSETable.SYS_CANCEL);
    }

    public static void PlaySEonRelease_CANCEL(GameObject go)
    {
      EventDelegateAdd_onRelease_SE(go, Table.eSoundSETable.SYS_CANCEL);
    }

    //onRelease でSEを鳴らす
    public static void EventDelegateAdd_onRelease_SE(GameObject go, int SEId)
    {

      // An id of 0 means "no sound", so nothing is attached.
      if(SEId == 0) return;

      UIEventTrigger evtTrigger = go.GetComponent<UIEventTrigger>();
      if( null==evtTrigger ){
        Debug.Log("GameObject:" + go.name+" not find UIEventTrigger.");
        return;
      }

      // The sound is added only when onRelease holds no valid delegate yet, so repeated calls do
      // not stack sounds; a button with any other release handler already attached gets no sound
      // this way.
      if(!EventDelegate.IsValid(evtTrigger.onRelease))
      {
        EventDelegate.Add(evtTrigger.onRelease, delegate()
        {
          // The closure captures SEId, so each button plays the id it was registered with.
          bsSingleton<bsSoundManager>.Instance.SE.Play(SEId);
        });
      }
    }

    private void OnDestroy()
    {
      Debug.Log(gameObject.name+" OnDestroy");
      // TutorialButtonGo is static and shared by every instance, so destroying any CityItemUtil
      // component clears it for all.
      TutorialButtonGo = null;
    }

    //==================================================
    //● 遷移用 広域関数
    //==================================================
    public static GameObject TutorialButtonGo;
  }//class
}//namespace
