/*
 * Keeps one shared object of named id numbers in a static field and exposes each number as a
 * read-only static property. The object comes either from Create(_table), which adopts one built
 * elsewhere, or from Create(), which builds the defaults below. Whichever runs last wins, because
 * both overwrite the same field. Every property reads table at the moment it is called, so values
 * follow later Create calls, and any read before the first Create throws NullReferenceException.
 * MAX is the bound that MvTable_GimmickTable.Item checks its index against.
 */
namespace Table
{
public static class eGimmickTable
{
        /// <summary>
        /// Shared by every reader in the process and null until a Create method runs. It is public,
        /// so code outside this class can also replace it directly.
        /// </summary>
        public static MasterConstTbResultProtocol.MASTER_ConstGimmickTable_a table = null;
        /// <summary>
        /// Stores the given object as it is, with no copy and no check. Passing null returns the
        /// class to its unset state, which IsNull then reports.
        /// </summary>
        public static void Create(MasterConstTbResultProtocol.MASTER_ConstGimmickTable_a _table)
        {
            table = _table;
        }
        /// <summary>
        /// Casting to object forces a reference test, so any == operator defined on the table type
        /// cannot change the result.
        /// </summary>
        public static bool IsNull { get { return null == (object)table; } }

		/// <summary>
		/// Builds the default numbering. Ids run without gaps from 0 to 98 in the order written,
		/// and MAX is set to 99, one past the last, so 0 &lt;= id &lt; MAX covers each id exactly
		/// once.
		/// </summary>
		public static void Create()
        {
            // Creates a new object each time, so a table adopted earlier through Create(_table) is
            // dropped rather than edited.
            table = new MasterConstTbResultProtocol.MASTER_ConstGimmickTable_a();
            
			 // 0 goes to NULL, so the first named entry gets 1.
			 table.NULL = 0;
             // First group, 1 to 32: the named trap_ entries take 1 to 23, and the nine
             // trap_reserve entries take 24 to 32.
             table.trap_prickle = 1; // 棘トラップ. 
             table.trap_chute = 2; // シュートトラップ. 
             table.trap_mine = 3; // 不吉な地雷トラップ. 
             table.trap_magicclear = 4; // まほうけしけしトラップ. 
             table.trap_vitaldrain = 5; // 吸血トラップ. 
             table.trap_gasbomb = 6; // ガス爆弾トラップ. 
             table.trap_teleporter = 7; // 転送トラップ. 
             table.trap_summon = 8; // トランペットトラップ. 
             table.trap_curseofcobra = 9; // コブラの呪い. 
             table.trap_highvoltage = 10; // 高圧電線トラップ. 
             table.trap_rotgas = 11; // 腐り消し. 
             table.trap_blunt = 12; // 弱体化なまくら. 
             table.trap_weaken = 13; // 弱体化ぱーうぇ
             table.trap_itemcurse = 14; // アイテム呪い. 
             table.trap_teleporterMutual = 15; // 相互転送トラップ1. 
             table.trap_teleporterMutual2 = 16; // 相互転送トラップ2. 
             table.trap_teleporterMutual3 = 17; // 相互転送トラップ3. 
             table.trap_teleporterMutual4 = 18; // 相互転送トラップ4. 
             table.trap_teleporterMutual5 = 19; // 相互転送トラップ5. 
             table.trap_teleporterMutual6 = 20; // 相互転送トラップ6. 
             table.trap_teleporterMutual7 = 21; // 相互転送トラップ7. 
             table.trap_teleporterMutual8 = 22; // 相互転送トラップ8. 
             table.trap_teleporterVisible = 23; // 転送トラップ(監視状態). 
             table.trap_reserve10 = 24; // 予約10. 
             table.trap_reserve11 = 25; // 予約11. 
             table.trap_reserve12 = 26; // 予約12. 
             table.trap_reserve13 = 27; // 予約13. 
             table.trap_reserve14 = 28; // 予約14. 
             table.trap_reserve15 = 29; // 予約15. 
             table.trap_reserve16 = 30; // 予約16. 
             table.trap_reserve17 = 31; // 予約17. 
             table.trap_reserve18 = 32; // 予約18. 
             // The numbering runs straight on after trap_reserve18 at 32, so this group begins at
             // 33. Every number is written out by hand, so adding an entry earlier means
             // renumbering all later lines and raising MAX to match.
             table.mgigate00 = 33; // 侵入不可扉ビジュアルギミック00(4か所固定タイプが入れ替わるようにする). 
             table.mgistairs00 = 34; // 侵入不可階段ビジュアルギミック00(4か所固定タイプが入れ替わるようにする). 
             // The mgidoor entries take 35 to 48: six named ones at 35 to 40, then eight
             // mgidoor_reserve entries at 41 to 48.
             table.mgidoorc00 = 35; // 扉ギミック_扉. 
             table.mgidoorc01 = 36; // さび扉ギミック_扉. 
             table.mgidoorc02 = 37; // きし扉ギミック_扉. 
             table.mgidoore00 = 38; // 縦扉ギミック_扉. 
             table.mgidoorm00 = 39; // フェードアウト扉ギミック_扉. 
             table.mgidoorn00 = 40; // オリエント扉ギミック_扉. 
             table.mgidoor_reserve08 = 41; // 扉ギミック_予約８. 
             table.mgidoor_reserve09 = 42; // 扉ギミック_予約９. 
             table.mgidoor_reserve10 = 43; // 扉ギミック_予約１０. 
             table.mgidoor_reserve11 = 44; // 扉ギミック_予約１１. 
             table.mgidoor_reserve12 = 45; // 扉ギミック_予約１２. 
             table.mgidoor_reserve13 = 46; // 扉ギミック_予約１３. 
             table.mgidoor_reserve14 = 47; // 扉ギミック_予約１４. 
             table.mgidoor_reserve15 = 48; // 扉ギミック_予約１５. 
             // The gi_switch entries take 49 to 64: ten named ones at 49 to 58, then six
             // gi_switch_reserve entries at 59 to 64. gi_switchc00 is 49 because mgidoor_reserve15
             // holds 48.
             table.gi_switchc00 = 49; // スイッチギミック_床スイッチ. 
             table.gi_switchc01 = 50; // さび床スイッチギミック_床スイッチ. 
             table.gi_switchc02 = 51; // きし床スイッチギミック_床スイッチ. 
             table.gi_switchm00 = 52; // フェードアウト床スイッチギミック_床スイッチ. 
             table.gi_switchn00 = 53; // オリエント床スイッチギミック_床スイッチ. 
             table.gi_switchn01 = 54; // オリエント足元スイッチギミック_足元スイッチ. 
             table.gi_switchn02 = 55; // オリエント頭上スイッチギミック_頭上スイッチ. 
             table.gi_switchn03 = 56; // オリエントたいまつスイッチギミック_鍵(横向きトーチ). 
             table.gi_switchn04 = 57; // オリエント土鍵スイッチギミック_鍵(横向き土器). 
             table.gi_switchl00 = 58; // ぺったん状態異常罠ギミック. 
             table.gi_switch_reserve10 = 59; // スイッチギミック_予約１０. 
             table.gi_switch_reserve11 = 60; // スイッチギミック_予約１１. 
             table.gi_switch_reserve12 = 61; // スイッチギミック_予約１２. 
             table.gi_switch_reserve13 = 62; // スイッチギミック_予約１３. 
             table.gi_switch_reserve14 = 63; // スイッチギミック_予約１４. 
             table.gi_switch_reserve15 = 64; // スイッチギミック_予約１５. 
             // The tb_ entries take 65 to 84: fourteen named ones at 65 to 78, then six
             // tb_trap_reserve entries at 79 to 84.
             table.tb_recoveryHp = 65; // 宝箱ギミック回復_液体. 
             table.tb_recoveryStamina = 66; // 宝箱ギミック回復_回復値. 
             table.tb_key = 67; // 宝箱ギミック_鍵. 
             table.tb_item = 68; // 宝箱ギミック_アイテム. 
             table.tb_trap_poison = 69; // 宝箱ギミック_毒針罠. 
             table.tb_trap_poisonbomb = 70; // 宝箱ギミック_毒爆弾罠. 
             table.tb_trap_arrow = 71; // 宝箱ギミック_矢罠. 
             table.tb_trap_bomb = 72; // 宝箱ギミック_爆弾罠. 
             table.tb_trap_stunner = 73; // 宝箱ギミック_スタナー罠. 
             table.tb_trap_teleporter = 74; // 宝箱ギミック_テレポーター罠(敵付近ワープ). 
             table.tb_trap_ararm = 75; // 宝箱ギミック_あらーむ罠. 
             table.tb_trap_devileye = 76; // 宝箱ギミック_ぷるぷる地獄の目玉箱. 
             table.tb_trap_curseofcobra = 77; // 宝箱ギミック_コブラの呪い. 
             table.tb_trap_highvoltage = 78; // 宝箱ギミック_高圧電線罠. 
             table.tb_trap_reserve10 = 79; // 宝箱ギミック_予約１０. 
             table.tb_trap_reserve11 = 80; // 宝箱ギミック_予約１１. 
             table.tb_trap_reserve12 = 81; // 宝箱ギミック_予約１２. 
             table.tb_trap_reserve13 = 82; // 宝箱ギミック_予約１３. 
             table.tb_trap_reserve14 = 83; // 宝箱ギミック_予約１４. 
             table.tb_trap_reserve15 = 84; // 宝箱ギミック_予約１５. 
             // mgitem00 sits alone at 85, between the tb_trap_reserve entries and the mimic
             // entries.
             table.mgitem00 = 85; // 見た目アイテムギミック. 
             // Four tb_trap_mimic entries, at 86 to 89.
             table.tb_trap_mimic00 = 86; // 偽宝箱君0. 
             table.tb_trap_mimic01 = 87; // 偽宝箱君1. 
             table.tb_trap_mimic02 = 88; // 偽宝箱君2. 
             table.tb_trap_mimic03 = 89; // 偽宝箱君3. 
             // The EX12, EX15 and EX20 sets have three entries each, at 90 to 92, 93 to 95 and 96
             // to 98.
             table.EX12_trap_mimic00 = 90; // イベント12偽宝箱君0. 
             table.EX12_trap_mimic01 = 91; // イベント12偽宝箱君1. 
             table.EX12_trap_mimic02 = 92; // イベント12偽宝箱君2. 
             table.EX15_trap_mimic00 = 93; // イベント15偽宝箱君0. 
             table.EX15_trap_mimic01 = 94; // イベント15偽宝箱君1. 
             table.EX15_trap_mimic02 = 95; // イベント15偽宝箱君2. 
             table.EX20_trap_mimic00 = 96; // イベント20偽宝箱君0. 
             table.EX20_trap_mimic01 = 97; // イベント20偽宝箱君1. 
             table.EX20_trap_mimic02 = 98; // イベント20偽宝箱君2. 

            // Must stay one more than the last id (98 + 1 = 99). It is also the count of ids,
            // including NULL at 0.
            table.MAX = 99;   
        }

        //-------------------------------
      public static int NULL { get{ return table.NULL; } }
      /// <summary>
      /// Each getter returns the matching field of table at call time. Because these are properties
      /// rather than const, they cannot serve as case labels in a switch, and each use costs a
      /// field read.
      /// </summary>
      public static int trap_prickle { get{ return table.trap_prickle; } }// 棘トラップ. 
      public static int trap_chute { get{ return table.trap_chute; } }// シュートトラップ. 
      public static int trap_mine { get{ return table.trap_mine; } }// 不吉な地雷トラップ. 
      public static int trap_magicclear { get{ return table.trap_magicclear; } }// まほうけしけしトラップ. 
      public static int trap_vitaldrain { get{ return table.trap_vitaldrain; } }// 吸血トラップ. 
      public static int trap_gasbomb { get{ return table.trap_gasbomb; } }// ガス爆弾トラップ. 
      public static int trap_teleporter { get{ return table.trap_teleporter; } }// 転送トラップ. 
      public static int trap_summon { get{ return table.trap_summon; } }// トランペットトラップ. 
      public static int trap_curseofcobra { get{ return table.trap_curseofcobra; } }// コブラの呪い. 
      public static int trap_highvoltage { get{ return table.trap_highvoltage; } }// 高圧電線トラップ. 
      public static int trap_rotgas { get{ return table.trap_rotgas; } }// 腐り消し. 
      public static int trap_blunt { get{ return table.trap_blunt; } }// 弱体化なまくら. 
      public static int trap_weaken { get{ return table.trap_weaken; } }// 弱体化ぱーうぇー. 
      public static int trap_itemcurse { get{ return table.trap_itemcurse; } }// アイテム呪い. 
      public static int trap_teleporterMutual { get{ return table.trap_teleporterMutual; } }// 相互転送トラップ1. 
      public static int trap_teleporterMutual2 { get{ return table.trap_teleporterMutual2; } }// 相互転送トラップ2. 
      public static int trap_teleporterMutual3 { get{ return table.trap_teleporterMutual3; } }// 相互転送トラップ3. 
      public static int trap_teleporterMutual4 { get{ return table.trap_teleporterMutual4; } }// 相互転送トラップ4. 
      public static int trap_teleporterMutual5 { get{ return table.trap_teleporterMutual5; } }// 相互転送トラップ5. 
      public static int trap_teleporterMutual6 { get{ return table.trap_teleporterMutual6; } }// 相互転送トラップ6. 
      public static int trap_teleporterMutual7 { get{ return table.trap_teleporterMutual7; } }// 相互転送トラップ7. 
      public static int trap_teleporterMutual8 { get{ return table.trap_teleporterMutual8; } }// 相互転送トラップ8. 
      public static int trap_teleporterVisible { get{ return table.trap_teleporterVisible; } }// 転送トラップ(監視状態). 
      public static int trap_reserve10 { get{ return table.trap_reserve10; } }// 予約10. 
      public static int trap_reserve11 { get{ return table.trap_reserve11; } }// 予約11. 
      public static int trap_reserve12 { get{ return table.trap_reserve12; } }// 予約12. 
      public static int trap_reserve13 { get{ return table.trap_reserve13; } }// 予約13. 
      public static int trap_reserve14 { get{ return table.trap_reserve14; } }// 予約14. 
      public static int trap_reserve15 { get{ return table.trap_reserve15; } }// 予約15. 
      public static int trap_reserve16 { get{ return table.trap_reserve16; } }// 予約16. 
      public static int trap_reserve17 { get{ return table.trap_reserve17; } }// 予約17. 
      public static int trap_reserve18 { get{ return table.trap_reserve18; } }// 予約18. 
      /// <summary>
      /// The same pattern continues with one getter per field assigned in Create(), named
      /// identically. A field added there needs a matching getter here to appear in this class.
      /// </summary>
      public static int mgigate00 { get{ return table.mgigate00; } }// 侵入不可扉ビジュアルギミック00 (4か所固定タイプが入れ替わるようにする). 
      public static int mgistairs00 { get{ return table.mgistairs00; } }// 侵入不可階段ビジュアルギミック00 (4か所固定タイプが入れ替わるようにする). 
      public static int mgidoorc00 { get{ return table.mgidoorc00; } }// 扉ギミック_扉. 
      public static int mgidoorc01 { get{ return table.mgidoorc01; } }// さび扉ギミック_扉. 
      public static int mgidoorc02 { get{ return table.mgidoorc02; } }// きし扉ギミック_扉. 
      public static int mgidoore00 { get{ return table.mgidoore00; } }// 縦扉ギミック_扉. 
      public static int mgidoorm00 { get{ return table.mgidoorm00; } }// フェードアウト扉ギミック_扉. 
      public static int mgidoorn00 { get{ return table.mgidoorn00; } }// オリエント扉ギミック_扉. 
      public static int mgidoor_reserve08 { get{ return table.mgidoor_reserve08; } }// 扉ギミック_予約８. 
      public static int mgidoor_reserve09 { get{ return table.mgidoor_reserve09; } }// 扉ギミック_予約９. 
      public static int mgidoor_reserve10 { get{ return table.mgidoor_reserve10; } }// 扉ギミック_予約１０. 
      public static int mgidoor_reserve11 { get{ return table.mgidoor_reserve11; } }// 扉ギミック_予約１１. 
      public static int mgidoor_reserve12 { get{ return table.mgidoor_reserve12; } }// 扉ギミック_予約１２. 
      public static int mgidoor_reserve13 { get{ return table.mgidoor_reserve13; } }// 扉ギミック_予約１３. 
      public static int mgidoor_reserve14 { get{ return table.mgidoor_reserve14; } }// 扉ギミック_予約１４. 
      public static int mgidoor_reserve15 { get{ return table.mgidoor_reserve15; } }// 扉ギミック_予約１５. 
      public static int gi_switchc00 { get{ return table.gi_switchc00; } }// スイッチギミック_床スイッチ. 
      public static int gi_switchc01 { get{ return table.gi_switchc01; } }// さび床スイッチギミック_床スイッチ. 
      public static int gi_switchc02 { get{ return table.gi_switchc02; } }// きし床スイッチギミック_床スイッチ. 
      public static int gi_switchm00 { get{ return table.gi_switchm00; } }// フェードアウト床スイッチギミック_床スイッチ. 
      public static int gi_switchn00 { get{ return table.gi_switchn00; } }// オリエント床スイッチギミック_床スイッチ. 
      public static int gi_switchn01 { get{ return table.gi_switchn01; } }// オリエント足元スイッチギミック_足元スイッチ. 
      public static int gi_switchn02 { get{ return table.gi_switchn02; } }// オリエント頭上スイッチギミック_頭上スイッチ. 
      public static int gi_switchn03 { get{ return table.gi_switchn03; } }// オリエントたいまつスイッチギミック_鍵 (横向きトーチ). 
      public static int gi_switchn04 { get{ return table.gi_switchn04; } }// オリエント土鍵スイッチギミック_鍵 (横向き土器). 
      public static int gi_switchl00 { get{ return table.gi_switchl00; } }// ぺったん状態異常罠ギミック. 
      public static int gi_switch_reserve10 { get{ return table.gi_switch_reserve10; } }// スイッチギミック_予約１０. 
      public static int gi_switch_reserve11 { get{ return table.gi_switch_reserve11; } }// スイッチギミック_予約１１. 
      public static int gi_switch_reserve12 { get{ return table.gi_switch_reserve12; } }// スイッチギミック_予約１２. 
      public static int gi_switch_reserve13 { get{ return table.gi_switch_reserve13; } }// スイッチギミック_予約１３. 
      public static int gi_switch_reserve14 { get{ return table.gi_switch_reserve14; } }// スイッチギミック_予約１４. 
      public static int gi_switch_reserve15 { get{ return table.gi_switch_reserve15; } }// スイッチギミック_予約１５. 
      public static int tb_recoveryHp { get{ return table.tb_recoveryHp; } }// 宝箱ギミック回復_液体. 
      public static int tb_recoveryStamina { get{ return table.tb_recoveryStamina; } }// 宝箱ギミック回復_回復値. 
      public static int tb_key { get{ return table.tb_key; } }// 宝箱ギミック_鍵. 
      public static int tb_item { get{ return table.tb_item; } }// 宝箱ギミック_アイテム. 
      public static int tb_trap_poison { get{ return table.tb_trap_poison; } }// 宝箱ギミック_毒針罠. 
      public static int tb_trap_poisonbomb { get{ return table.tb_trap_poisonbomb; } }// 宝箱ギミック_毒爆弾罠. 
      public static int tb_trap_arrow { get{ return table.tb_trap_arrow; } }// 宝箱ギミック_矢罠. 
      public static int tb_trap_bomb { get{ return table.tb_trap_bomb; } }// 宝箱ギミック_爆弾罠. 
      public static int tb_trap_stunner { get{ return table.tb_trap_stunner; } }// 宝箱ギミック_スタナー罠. 
      public static int tb_trap_teleporter { get{ return table.tb_trap_teleporter; } }// 宝箱ギミック_テレポーター罠 (敵付近ワープ). 
      public static int tb_trap_ararm { get{ return table.tb_trap_ararm; } }// 宝箱ギミック_あらーむ罠. 
      public static int tb_trap_devileye { get{ return table.tb_trap_devileye; } }// 宝箱ギミック_ぷるぷる地獄の目玉箱. 
      public static int tb_trap_curseofcobra { get{ return table.tb_trap_curseofcobra; } }// 宝箱ギミック_コブラの呪い. 
      public static int tb_trap_highvoltage { get{ return table.tb_trap_highvoltage; } }// 宝箱ギミック_高圧電線罠. 
      public static int tb_trap_reserve10 { get{ return table.tb_trap_reserve10; } }// 宝箱ギミック_予約１０. 
      public static int tb_trap_reserve11 { get{ return table.tb_trap_reserve11; } }// 宝箱ギミック_予約１１. 
      public static int tb_trap_reserve12 { get{ return table.tb_trap_reserve12; } }// 宝箱ギミック_予約１２. 
      public static int tb_trap_reserve13 { get{ return table.tb_trap_reserve13; } }// 宝箱ギミック_予約１３. 
      public static int tb_trap_reserve14 { get{ return table.tb_trap_reserve14; } }// 宝箱ギミック_予約１４. 
      public static int tb_trap_reserve15 { get{ return table.tb_trap_reserve15; } }// 宝箱ギミック_予約１５. 
      /// <summary>
      /// When table came from Create(_table), these getters return that object's values, which need
      /// not equal the defaults written in Create().
      /// </summary>
      public static int mgitem00 { get{ return table.mgitem00; } }// 見た目アイテムギミック. 
      public static int tb_trap_mimic00 { get{ return table.tb_trap_mimic00; } }// 偽宝箱君0. 
      public static int tb_trap_mimic01 { get{ return table.tb_trap_mimic01; } }// 偽宝箱君1. 
      public static int tb_trap_mimic02 { get{ return table.tb_trap_mimic02; } }// 偽宝箱君2. 
      public static int tb_trap_mimic03 { get{ return table.tb_trap_mimic03; } }// 偽宝箱君3. 
      public static int EX12_trap_mimic00 { get{ return table.EX12_trap_mimic00; } }// イベント12偽宝箱君0. 
      public static int EX12_trap_mimic01 { get{ return table.EX12_trap_mimic01; } }// イベント12偽宝箱君1. 
      public static int EX12_trap_mimic02 { get{ return table.EX12_trap_mimic02; } }// イベント12偽宝箱君2. 
      public static int EX15_trap_mimic00 { get{ return table.EX15_trap_mimic00; } }// イベント15偽宝箱君0. 
      public static int EX15_trap_mimic01 { get{ return table.EX15_trap_mimic01; } }// イベント15偽宝箱君1. 
      public static int EX15_trap_mimic02 { get{ return table.EX15_trap_mimic02; } }// イベント15偽宝箱君2. 
      public static int EX20_trap_mimic00 { get{ return table.EX20_trap_mimic00; } }// イベント20偽宝箱君0. 
      public static int EX20_trap_mimic01 { get{ return table.EX20_trap_mimic01; } }// イベント20偽宝箱君1. 
      public static int EX20_trap_mimic02 { get{ return table.EX20_trap_mimic02; } }// イベント20偽宝箱君2. 

    /// <summary>
    /// The bound used by MvTable_GimmickTable.Item. It is read from table like the others, so it
    /// follows whichever object Create last stored.
    /// </summary>
    public static int MAX { get{ return table.MAX; } }	
}
}
