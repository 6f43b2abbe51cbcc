/*
 * Publishes a long run of static, read-only int properties, each of which returns the member of
 * the same name on `table` every time it is read. Nothing is computed, stored or checked here, so
 * a caller sees whatever `table` holds at that moment; the class adds only a static access path
 * over it. The properties share no state beyond `table`, and there is no call order among them.
 * Because the class is partial, `table` is declared with the rest of eAssetBundleTable, and each
 * property name must match a member there exactly for the code to compile.
 */
namespace Table {
	public static partial class eAssetBundleTable {
		/// <summary>
		/// Every property in this declaration has this shape: a get-only static int whose body
		/// reads table.&lt;same name&gt;. There is no setter, so assigning through
		/// eAssetBundleTable fails to compile, and any change of value has to go through `table`
		/// itself. In this declaration, the //! comment on each line is the only description the
		/// entry carries.
		/// </summary>
		public static int mpdx500000{ //! 500:共通 500000:共通
			// The getter runs on each access and nothing is cached. If `table` or the member it
			// reads is replaced, the next read returns the new number.
			get{
				// This is a property read and not a const, so the result can't be used where C#
				// demands a compile-time constant, such as a switch case label, a const
				// initializer or an attribute argument. A caller that needs it there must branch
				// on the value at run time instead.
				return table.mpdx500000;
			}
		}
		/// <summary>
		/// Going by the //! comments, the two digits after mpdxr work as a grid. The first digit
		/// picks list (0, 1) or detail (4, 5) and armour-free or armoured. The second digit (0, 1,
		/// 2) picks the background variant. For example, mpdxr11_mat is list, armoured, second
		/// variant, and mpdxr51_mat is its detail counterpart.
		/// </summary>
		public static int mpdxr00_mat{ //! n:召喚獣一覧(鎧無し固定背景無し)h:用マテリアル
			get{
				return table.mpdxr00_mat;
			}
		}
		public static int mpdxr01_mat{ //! n:召喚獣一覧(鎧無し動的背景)h:用マテリアル
			get{
				return table.mpdxr01_mat;
			}
		}
		public static int mpdxr02_mat{ //! n:召喚獣一覧(鎧無し動的+エフェクト背景)h:用マテリアル
			get{
				return table.mpdxr02_mat;
			}
		}
		public static int mpdxr10_mat{ //! n:召喚獣一覧(鎧有り固定背景無し)h:用マテリアル
			get{
				return table.mpdxr10_mat;
			}
		}
		public static int mpdxr11_mat{ //! n:召喚獣一覧(鎧有り動的背景)h:用マテリアル
			get{
				return table.mpdxr11_mat;
			}
		}
		public static int mpdxr12_mat{ //! n:召喚獣一覧(鎧有り動的+エフェクト背景)h:用マテリアル
			get{
				return table.mpdxr12_mat;
			}
		}
		/// <summary>
		/// The detail entries mirror the list entries, with 0x paired to 4x and 1x to 5x. Nothing
		/// in the code ties a pair together: each is a separate read of `table`, so changing one
		/// leaves its twin untouched.
		/// </summary>
		public static int mpdxr40_mat{ //! n:召喚獣詳細(鎧無し固定背景無し)h:用マテリアル
			get{
				return table.mpdxr40_mat;
			}
		}
		public static int mpdxr41_mat{ //! n:召喚獣詳細(鎧無し動的背景)h:用マテリアル
			get{
				return table.mpdxr41_mat;
			}
		}
		public static int mpdxr42_mat{ //! n:召喚獣詳細(鎧無し動的+エフェクト背景)h:用マテリアル
			get{
				return table.mpdxr42_mat;
			}
		}
		public static int mpdxr50_mat{ //! n:召喚獣詳細(鎧有り固定背景無し)h:用マテリアル
			get{
				return table.mpdxr50_mat;
			}
		}
		public static int mpdxr51_mat{ //! n:召喚獣詳細(鎧有り動的背景)h:用マテリアル
			get{
				return table.mpdxr51_mat;
			}
		}
		public static int mpdxr52_mat{ //! n:召喚獣詳細(鎧有り動的+エフェクト背景)h:用マテリアル
			get{
				return table.mpdxr52_mat;
			}
		}
		/// <summary>
		/// The mpdxa block numbers its variants 00 through 05 with no gaps, and only the last digit
		/// changes. Which variant a number stands for is stated only by the //! comment on that
		/// line, not by anything the code does.
		/// </summary>
		public static int mpdxa00_mat{ //! n:勇者画面天候なし h:マテリアル
			get{
				return table.mpdxa00_mat;
			}
		}
		public static int mpdxa01_mat{ //! n:勇者画面天候雨 h:マテリアル
			get{
				return table.mpdxa01_mat;
			}
		}
		public static int mpdxa02_mat{ //! n:勇者画面天候曇り h:マテリアル
			get{
				return table.mpdxa02_mat;
			}
		}
		public static int mpdxa03_mat{ //! n:勇者画面天候晴れ h:マテリアル
			get{
				return table.mpdxa03_mat;
			}
		}
		public static int mpdxa04_mat{ //! n:勇者画面天候雪 h:マテリアル
			get{
				return table.mpdxa04_mat;
			}
		}
		public static int mpdxa05_mat{ //! n:勇者画面天候桜 h:マテリアル
			get{
				return table.mpdxa05_mat;
			}
		}
		/// <summary>
		/// From here the //! comments use a compact scheme. The first entry of a group spells out
		/// the three-digit group code and what 000 means, and each later entry gives only its last
		/// three digits. So mpdxj003004 reads as group 003, item 004, and the meaning of group 003
		/// comes from the comment on mpdxj003000.
		/// </summary>
		public static int mpdxj003000{ //! 003:カプセルモンスター 003000:ノマール h-new:画像 000:ベース
			get{
				return table.mpdxj003000;
			}
		}
		/// <summary>
		/// A short comment like this one only makes sense next to its group head above. If an entry
		/// is moved away from its group, its comment no longer says which group it belongs to,
		/// although the code behaves the same in any order.
		/// </summary>
		public static int mpdxj003001{ //! 001:ブロンズ
			get{
				return table.mpdxj003001;
			}
		}
		public static int mpdxj003002{ //! 002:シルバー
			get{
				return table.mpdxj003002;
			}
		}
		public static int mpdxj003003{ //! 003:ゴールド
			get{
				return table.mpdxj003003;
			}
		}
		public static int mpdxj003004{ //! 004:ダイヤ
			get{
				return table.mpdxj003004;
			}
		}
		public static int mpdxj003005{ //! 005:レインボー
			get{
				return table.mpdxj003005;
			}
		}
		public static int mpdxj003006{ //! 006:サファイヤ
			get{
				return table.mpdxj003006;
			}
		}
		public static int mpdxj003007{ //! 007:ペガサス
			get{
				return table.mpdxj003007;
			}
		}
		/// <summary>
		/// Group 013 restarts the item count at 000 because items are numbered per group. The same
		/// last three digits, such as 003 in mpdxj003003 and mpdxj013003, name unrelated entries
		/// that read different members of `table`.
		/// </summary>
		public static int mpdxj013000{ //! 013:カプセルモンスターメダル 013000:ブロンズ h-new:画像 000:ベース
			get{
				return table.mpdxj013000;
			}
		}
		public static int mpdxj013001{ //! 001:シルバー
			get{
				return table.mpdxj013001;
			}
		}
		public static int mpdxj013002{ //! 002:ゴールド
			get{
				return table.mpdxj013002;
			}
		}
		public static int mpdxj013003{ //! 003:レインボー
			get{
				return table.mpdxj013003;
			}
		}
		/// <summary>
		/// Group 023 also restarts at 000, and its items 002 to 004 differ only in the tier word
		/// inside their comments. The property names carry none of that text, so a search by tier
		/// word finds the comment, not the symbol.
		/// </summary>
		public static int mpdxj023000{ //! 023:その他メダル 023000:アイテムダイヤ
			get{
				return table.mpdxj023000;
			}
		}
		public static int mpdxj023001{ //! 001:プレミアムガチャ券
			get{
				return table.mpdxj023001;
			}
		}
		public static int mpdxj023002{ //! 002:BRONZE PLUS BOXメダル
			get{
				return table.mpdxj023002;
			}
		}
		public static int mpdxj023003{ //! 003:SILVER PLUS BOXメダル
			get{
				return table.mpdxj023003;
			}
		}
		public static int mpdxj023004{ //! 004:GOLD PLUS BOXメダル
			get{
				return table.mpdxj023004;
			}
		}
		/// <summary>
		/// Groups 033 and 043 both start at 000 with the same first variants. However, 043 stops at
		/// 003, and its 003 has a different comment from 033's 003. Indices in parallel groups
		/// can't be assumed to line up.
		/// </summary>
		public static int mpdxj033000{ //! 033:召喚獣一覧背景 033000:晴れ h-new:画像 000:ベース
			get{
				return table.mpdxj033000;
			}
		}
		public static int mpdxj033001{ //! 001:桜
			get{
				return table.mpdxj033001;
			}
		}
		public static int mpdxj033002{ //! 002:夕焼け
			get{
				return table.mpdxj033002;
			}
		}
		public static int mpdxj033003{ //! 003:夜
			get{
				return table.mpdxj033003;
			}
		}
		public static int mpdxj033004{ //! 004:雪
			get{
				return table.mpdxj033004;
			}
		}
		public static int mpdxj043000{ //! 043:召喚獣詳細背景 043000:晴れ h-new:画像 000:ベース
			get{
				return table.mpdxj043000;
			}
		}
		public static int mpdxj043001{ //! 001:桜
			get{
				return table.mpdxj043001;
			}
		}
		public static int mpdxj043002{ //! 002:夕焼け
			get{
				return table.mpdxj043002;
			}
		}
		public static int mpdxj043003{ //! 003:雪
			get{
				return table.mpdxj043003;
			}
		}
		/// <summary>
		/// Group 053 runs 000 to 005 without gaps, so its highest index is one above that of group
		/// 033 (000 to 004). The extra entry has no counterpart in the other background groups.
		/// </summary>
		public static int mpdxj053000{ //! 053:勇者画面背景 053000:晴れ h-new:画像 000:ベース
			get{
				return table.mpdxj053000;
			}
		}
		public static int mpdxj053001{ //! 001:桜
			get{
				return table.mpdxj053001;
			}
		}
		public static int mpdxj053002{ //! 002:夕焼け
			get{
				return table.mpdxj053002;
			}
		}
		public static int mpdxj053003{ //! 003:夜
			get{
				return table.mpdxj053003;
			}
		}
		public static int mpdxj053004{ //! 004:雪
			get{
				return table.mpdxj053004;
			}
		}
		public static int mpdxj053005{ //! 005:曇りから晴れ予約
			get{
				return table.mpdxj053005;
			}
		}
		/// <summary>
		/// Groups 063 and 073 share items 000 to 002, and 073 adds 003. As with 033 and 043, a
		/// shared number means a shared position within the group only, not a shared value.
		/// </summary>
		public static int mpdxj063000{ //! 063:セレクトボタン一覧H 063000:ペガサスノーマール h-new:画像 000:ベース
			get{
				return table.mpdxj063000;
			}
		}
		public static int mpdxj063001{ //! 001:ペガサスゴールド
			get{
				return table.mpdxj063001;
			}
		}
		public static int mpdxj063002{ //! 002:ペガサスペガサス
			get{
				return table.mpdxj063002;
			}
		}
		public static int mpdxj073000{ //! 073:セレクトボタン詳細H 073000:ペガサスノーマル h-new:画像 000:ベース
			get{
				return table.mpdxj073000;
			}
		}
		public static int mpdxj073001{ //! 001:ペガサスゴールド
			get{
				return table.mpdxj073001;
			}
		}
		public static int mpdxj073002{ //! 002:ペガサスペガサス
			get{
				return table.mpdxj073002;
			}
		}
		public static int mpdxj073003{ //! 003:二つ名進化ネームプレート抜け
			get{
				return table.mpdxj073003;
			}
		}
		/// <summary>
		/// The mcmx entries use another prefix, and `table` is read under these exact names. The
		/// first comment defines the two-letter parts, so the second comment gives only the
		/// six-digit id.
		/// </summary>
		public static int mcmx000000{ //! mc:カプセルモンスター mx:モデル 000000:共通
			get{
				return table.mcmx000000;
			}
		}
		public static int mcmx000001{ //! 000001:カプセルモンスター
			get{
				return table.mcmx000001;
			}
		}
		/// <summary>
		/// The msp families are split by the letter after msp (e, p, r, x), and each letter has its
		/// own counter starting at 000000. So mspe000001 and mspp000001 share digits but read
		/// different members of `table`.
		/// </summary>
		public static int mspe000000{ //! msp:召喚獣/エフェクト e:召喚獣エフェクト 000000:常設エフェクト
			get{
				return table.mspe000000;
			}
		}
		public static int mspe000001{ //! 000001:雷召喚獣エフェクト
			get{
				return table.mspe000001;
			}
		}
		public static int mspe000002{ //! 000002:特殊召喚獣撃破エフェクト
			get{
				return table.mspe000002;
			}
		}
		/// <summary>
		/// Items 000001 to 000008 of the p family run without gaps after the 000000 entry. A new
		/// item here would take the next free six-digit id, and must be added to `table` under that
		/// same name.
		/// </summary>
		public static int mspp000000{ //! msp:召喚獣/エフェクト p:召喚獣プレハブ 000000:共通
			get{
				return table.mspp000000;
			}
		}
		public static int mspp000001{ //! 000001:雷召喚獣
			get{
				return table.mspp000001;
			}
		}
		public static int mspp000002{ //! 000002:月召喚獣
			get{
				return table.mspp000002;
			}
		}
		public static int mspp000003{ //! 000003:盾召喚獣
			get{
				return table.mspp000003;
			}
		}
		public static int mspp000004{ //! 000004:男王冠召喚獣
			get{
				return table.mspp000004;
			}
		}
		public static int mspp000005{ //! 000005:女王冠召喚獣
			get{
				return table.mspp000005;
			}
		}
		public static int mspp000006{ //! 000006:大集団リーダー召喚獣
			get{
				return table.mspp000006;
			}
		}
		public static int mspp000007{ //! 000007:大集団ワールド召喚獣
			get{
				return table.mspp000007;
			}
		}
		public static int mspp000008{ //! 000008:隠し召喚獣
			get{
				return table.mspp000008;
			}
		}
		/// <summary>
		/// The r family has its own 000000 to 000002 range, which is independent of the e and p
		/// ranges above, even though the numbers coincide.
		/// </summary>
		public static int mspr000000{ //! msp:召喚獣/エフェクト r:召喚獣放射モデル 000000:ゲージ右
			get{
				return table.mspr000000;
			}
		}
		public static int mspr000001{ //! 000001:ゲージ左
			get{
				return table.mspr000001;
			}
		}
		public static int mspr000002{ //! 000002:ゲージ上
			get{
				return table.mspr000002;
			}
		}
		/// <summary>
		/// In the mspx block the six digits form two three-digit fields. Going by the //! comments,
		/// the first names a tier or category and the second an index within it. mspx003004 reads
		/// as 003 then 004, while mspx001001 pairs 001 with 001.
		/// </summary>
		public static int mspx003000{ //! msp:召喚獣/エフェクト x:召喚獣モデル 003:カプセルモンスター 003000:ノマール
			get{
				return table.mspx003000;
			}
		}
		/// <summary>
		/// The entries here are ordered by the second field rather than the first, so tiers
		/// interleave (001001, 003001, 002002, 003002, ...). To find an entry by tier, read the
		/// names rather than relying on position; the order has no effect on behaviour.
		/// </summary>
		public static int mspx001001{ //! 001:ブロンズ 001:進化段階1
			get{
				return table.mspx001001;
			}
		}
		public static int mspx003001{ //! 003:ゴールド 001:進化段階1
			get{
				return table.mspx003001;
			}
		}
		public static int mspx002002{ //! 002:シルバー 002:進化段階2
			get{
				return table.mspx002002;
			}
		}
		public static int mspx003002{ //! 003:ゴールド 002:進化段階2
			get{
				return table.mspx003002;
			}
		}
		public static int mspx002003{ //! 002:シルバー 003:進化段階3
			get{
				return table.mspx002003;
			}
		}
		public static int mspx003003{ //! 003:ゴールド 003:進化段階3
			get{
				return table.mspx003003;
			}
		}
		public static int mspx003004{ //! 003:ゴールド 004:進化段階4
			get{
				return table.mspx003004;
			}
		}
		/// <summary>
		/// The second field is a plain index. Going by these comments, 005 and 006 do not mean
		/// stages five and six, so the digits can't be treated as a count of anything.
		/// </summary>
		public static int mspx003005{ //! 003:ゴールド 005:レンタル進化段階3
			get{
				return table.mspx003005;
			}
		}
		public static int mspx002006{ //! 002:シルバー 006:レンタル進化段階4
			get{
				return table.mspx002006;
			}
		}
		public static int mspx003006{ //! 003:ゴールド 006:レンタル進化段階4
			get{
				return table.mspx003006;
			}
		}
		public static int mspx002007{ //! 002:シルバー 007:二つ名進化
			get{
				return table.mspx002007;
			}
		}
		public static int mspx003007{ //! 003:ゴールド 007:二つ名進化
			get{
				return table.mspx003007;
			}
		}
		public static int mspx013000{ //! 013:カプセルモンスターメダル 013000:ブロンズ
			get{
				return table.mspx013000;
			}
		}
		/// <summary>
		/// A trailing letter after the digits, as in mspx013000e, makes a property and a member of
		/// `table` that are distinct from mspx013000. Nothing in this code links the two, so
		/// changing one leaves the other untouched.
		/// </summary>
		public static int mspx013000e{ //! 013:カプセルモンスターメダル 013000:ブロンズ e:エディットカプセルモンスターメダル
			get{
				return table.mspx013000e;
			}
		}
		/// <summary>
		/// The first field here (011, and 012 below) differs from the 013 used by the neighbouring
		/// entries. The entries are kept in second-field order, so each entry's category has to be
		/// read from its own name.
		/// </summary>
		public static int mspx011001{ //! 011:スモールブロンズ 001:ブロンズ進化素材
			get{
				return table.mspx011001;
			}
		}
		public static int mspx013001{ //! 013:カプセルモンスターメダル 001:シルバー
			get{
				return table.mspx013001;
			}
		}
		public static int mspx012002{ //! 012:スモールシルバー 002:シルバー進化素材
			get{
				return table.mspx012002;
			}
		}
		public static int mspx013002{ //! 013:カプセルモンスターメダル 002:ゴールド
			get{
				return table.mspx013002;
			}
		}
		public static int mspx012003{ //! 012:スモールシルバー 003:ゴールド進化素材
			get{
				return table.mspx012003;
			}
		}
		public static int mspx013003{ //! 013:カプセルモンスターメダル 003:レインボー
			get{
				return table.mspx013003;
			}
		}
		public static int mspx023000{ //! 023:その他メダル 023000:アイテムダイヤ
			get{
				return table.mspx023000;
			}
		}
		/// <summary>
		/// mspx023000e follows the same rule as mspx013000e: the letter suffix makes it an
		/// independent member, read from `table` under its full name.
		/// </summary>
		public static int mspx023000e{ //! 023:その他メダル 023000:アイテムダイヤ e:e用ダミー
			get{
				return table.mspx023000e;
			}
		}
		public static int mspx023001{ //! 023:その他メダル 001:プレミアムガチャ券
			get{
				return table.mspx023001;
			}
		}
		/// <summary>
		/// Fields 022 and 023 interleave in the same second-field order as 012 and 013 above. For
		/// example, mspx022002 and mspx023002 share the second field 002 but are separate entries.
		/// </summary>
		public static int mspx022002{ //! 022:または　小ブロンズ 002:BRONZEPLUSBOXメダル
			get{
				return table.mspx022002;
			}
		}
		public static int mspx023002{ //! 023:その他メダル 002:BRONZEPLUSBOXメダル
			get{
				return table.mspx023002;
			}
		}
		public static int mspx022003{ //! 022:または　小シルバー 003:SILVERPLUSBOXメダル
			get{
				return table.mspx022003;
			}
		}
		public static int mspx023003{ //! 023:その他メダル 003:SILVERPLUSBOXメダル
			get{
				return table.mspx023003;
			}
		}
		/// <summary>
		/// From 032 onward, a first field ending in 2 sits next to one ending in 3 with the same
		/// tens digit, such as 032 and 033. Their comments name different categories even when the
		/// entries are adjacent.
		/// </summary>
		public static int mspx032000{ //! 032:フレーム 032000:スモールブロンズ
			get{
				return table.mspx032000;
			}
		}
		public static int mspx033000{ //! 033:カプセルフレーム 033000:ノマール
			get{
				return table.mspx033000;
			}
		}
		public static int mspx032001{ //! 032:フレーム 032001:スモールブロンズ
			get{
				return table.mspx032001;
			}
		}
		public static int mspx033001{ //! 033:カプセルフレーム 001:ブロンズ進化
			get{
				return table.mspx033001;
			}
		}
		public static int mspx033002{ //! 033:カプセルフレーム 002:シルバー
			get{
				return table.mspx033002;
			}
		}
		/// <summary>
		/// The background entries split across first fields 043, 052 and 053, ordered by the second
		/// field. As a result, mspx052002 falls between mspx053001 and mspx053002.
		/// </summary>
		public static int mspx043000{ //! 043:背景＿召喚獣背景 043000:晴れ
			get{
				return table.mspx043000;
			}
		}
		public static int mspx043001{ //! 043:背景＿召喚獣背景 001:桜
			get{
				return table.mspx043001;
			}
		}
		public static int mspx053000{ //! 053:背景＿カードオブジェクト 053000:晴れ
			get{
				return table.mspx053000;
			}
		}
		public static int mspx053001{ //! 053:背景＿カードオブジェクト 001:桜
			get{
				return table.mspx053001;
			}
		}
		public static int mspx052002{ //! 052:背景＿スモールブロンズ 002:シルバー雨
			get{
				return table.mspx052002;
			}
		}
		public static int mspx053002{ //! 053:背景＿カードオブジェクト 002:夕焼け
			get{
				return table.mspx053002;
			}
		}
		public static int mspx052003{ //! 052:背景＿スモールブロンズ 003:ゴールド雨
			get{
				return table.mspx052003;
			}
		}
		public static int mspx053003{ //! 053:背景＿カードオブジェクト 003:夜
			get{
				return table.mspx053003;
			}
		}
		public static int mspx053004{ //! 053:背景＿カードオブジェクト 004:雪
			get{
				return table.mspx053004;
			}
		}
		/// <summary>
		/// mspx062001 is the only entry with first field 062. It is placed by its second field,
		/// just before the 063 group that starts at 000.
		/// </summary>
		public static int mspx062001{ //! 062:スモールブロンズ 001:ブロンズ進化
			get{
				return table.mspx062001;
			}
		}
		public static int mspx063000{ //! 063:UIボタン 063000:ペガサスノーマール
			get{
				return table.mspx063000;
			}
		}
		public static int mspx063001{ //! 063:UIボタン 001:ペガサスゴールド
			get{
				return table.mspx063001;
			}
		}
		public static int mspx063002{ //! 063:UIボタン 002:ペガサスペガサス
			get{
				return table.mspx063002;
			}
		}
		/// <summary>
		/// The comment on mspx072000 gives 000 for the second field instead of a six-digit id as
		/// its neighbours do. The name still reads as field 072 followed by 000.
		/// </summary>
		public static int mspx072000{ //! 072:スモールブロンズ 000:ベース
			get{
				return table.mspx072000;
			}
		}
		public static int mspx073000{ //! 073:UIボタン 073000:ペガサスノーマル
			get{
				return table.mspx073000;
			}
		}
		public static int mspx073001{ //! 073:UIボタン 001:ペガサスゴールド
			get{
				return table.mspx073001;
			}
		}
		public static int mspx073002{ //! 073:UIボタン 002:ペガサスゴールド
			get{
				return table.mspx073002;
			}
		}
		/// <summary>
		/// Each mmnx comment carries a three-digit group, which is 000 for every mmnx entry, and a
		/// six-digit id followed by a lowercase label. The ids rise but skip many numbers (000000,
		/// 000002, 000003, 000007, ...), so don't assume an id exists because its neighbours do;
		/// look the property up by name.
		/// </summary>
		public static int mmnx000000{ //! 000:01_title 000000:title
			get{
				return table.mmnx000000;
			}
		}
		public static int mmnx000002{ //! 000:01_title 000002:title_action
			get{
				return table.mmnx000002;
			}
		}
		public static int mmnx000003{ //! 000:01_title 000003:title_bg
			get{
				return table.mmnx000003;
			}
		}
		/// <summary>
		/// The labels title_fire_1 to _3 sit at consecutive ids 000007 to 000009. That one-step
		/// pattern does not hold across the whole run.
		/// </summary>
		public static int mmnx000007{ //! 000:01_title 000007:title_fire_1
			get{
				return table.mmnx000007;
			}
		}
		public static int mmnx000008{ //! 000:01_title 000008:title_fire_2
			get{
				return table.mmnx000008;
			}
		}
		public static int mmnx000009{ //! 000:01_title 000009:title_fire_3
			get{
				return table.mmnx000009;
			}
		}
		public static int mmnx000010{ //! 000:01_title 000010:title_flash
			get{
				return table.mmnx000010;
			}
		}
		public static int mmnx000011{ //! 000:01_title 000011:title_front_1
			get{
				return table.mmnx000011;
			}
		}
		public static int mmnx000012{ //! 000:01_title 000012:title_front_2
			get{
				return table.mmnx000012;
			}
		}
		public static int mmnx000013{ //! 000:01_title 000013:title_light_1
			get{
				return table.mmnx000013;
			}
		}
		public static int mmnx000014{ //! 000:01_title 000014:title_light_2
			get{
				return table.mmnx000014;
			}
		}
		public static int mmnx000019{ //! 000:01_title 000019:title_pochi_flash
			get{
				return table.mmnx000019;
			}
		}
		public static int mmnx000020{ //! 000:01_title 000020:title_pochi_light
			get{
				return table.mmnx000020;
			}
		}
		public static int mmnx000022{ //! 000:01_title 000022:title_start_flash
			get{
				return table.mmnx000022;
			}
		}
		public static int mmnx000026{ //! 000:01_title 000026:title_touch
			get{
				return table.mmnx000026;
			}
		}
		public static int mmnx000028{ //! 000:01_title 000028:title_weapon_flash_1
			get{
				return table.mmnx000028;
			}
		}
		public static int mmnx000029{ //! 000:01_title 000029:title_weapon_flash_2
			get{
				return table.mmnx000029;
			}
		}
		public static int mmnx000033{ //! 000:01_title 000033:title_wind_flash
			get{
				return table.mmnx000033;
			}
		}
		public static int mmnx000034{ //! 000:01_title 000034:title_wind_light_1
			get{
				return table.mmnx000034;
			}
		}
		public static int mmnx000035{ //! 000:01_title 000035:title_wind_light_2
			get{
				return table.mmnx000035;
			}
		}
		public static int mmnx000036{ //! 000:01_title 000036:title_wind_light_3
			get{
				return table.mmnx000036;
			}
		}
		public static int mmnx000037{ //! 000:01_title 000037:title_wind_light_4
			get{
				return table.mmnx000037;
			}
		}
		public static int mmnx000038{ //! 000:01_title 000038:title_wind_light_5
			get{
				return table.mmnx000038;
			}
		}
		public static int mmnx000039{ //! 000:01_title 000039:title_wind_light_6
			get{
				return table.mmnx000039;
			}
		}
		public static int mmnx000040{ //! 000:01_title 000040:title_wind_light_7
			get{
				return table.mmnx000040;
			}
		}
		public static int mmnx000041{ //! 000:01_title 000041:title_wind_light_8
			get{
				return table.mmnx000041;
			}
		}
		/// <summary>
		/// The labels title_wind_light_bg_1, _2 and _3 sit at ids 000043, 000045 and 000047,
		/// stepping by two. The id does not follow the label's own trailing number.
		/// </summary>
		public static int mmnx000043{ //! 000:01_title 000043:title_wind_light_bg_1
			get{
				return table.mmnx000043;
			}
		}
		public static int mmnx000045{ //! 000:01_title 000045:title_wind_light_bg_2
			get{
				return table.mmnx000045;
			}
		}
		public static int mmnx000047{ //! 000:01_title 000047:title_wind_light_bg_3
			get{
				return table.mmnx000047;
			}
		}
		public static int mmnx000049{ //! 000:01_title 000049:title_wind_light_start_1
			get{
				return table.mmnx000049;
			}
		}
		public static int mmnx000050{ //! 000:01_title 000050:title_wind_light_start_2
			get{
				return table.mmnx000050;
			}
		}
		public static int mmnx000051{ //! 000:01_title 000051:title_wind_light_start_3
			get{
				return table.mmnx000051;
			}
		}
		public static int mmnx000052{ //! 000:01_title 000052:title_wind_light_start_4
			get{
				return table.mmnx000052;
			}
		}
		public static int mmnx000053{ //! 000:01_title 000053:title_wind_light_start_5
			get{
				return table.mmnx000053;
			}
		}
		public static int mmnx000056{ //! 000:01_title 000056:title_shadow_flash
			get{
				return table.mmnx000056;
			}
		}
		public static int mmnx000058{ //! 000:01_title 000058:title_time_flash
			get{
				return table.mmnx000058;
			}
		}
		public static int mmnx000059{ //! 000:01_title 000059:title_crash_light
			get{
				return table.mmnx000059;
			}
		}
		public static int mmnx000061{ //! 000:01_title 000061:title_1_flash
			get{
				return table.mmnx000061;
			}
		}
		public static int mmnx000063{ //! 000:01_title 000063:title_2_flash
			get{
				return table.mmnx000063;
			}
		}
		public static int mmnx000065{ //! 000:01_title 000065:title_bird_1
			get{
				return table.mmnx000065;
			}
		}
		public static int mmnx000066{ //! 000:01_title 000066:title_bird_2
			get{
				return table.mmnx000066;
			}
		}
		public static int mmnx000067{ //! 000:01_title 000067:title_bird_3
			get{
				return table.mmnx000067;
			}
		}
		public static int mmnx000068{ //! 000:01_title 000068:title_bird_4
			get{
				return table.mmnx000068;
			}
		}
		public static int mmnx000069{ //! 000:01_title 000069:title_bird_5
			get{
				return table.mmnx000069;
			}
		}
		public static int mmnx000070{ //! 000:01_title 000070:title_bird_6
			get{
				return table.mmnx000070;
			}
		}
		public static int mmnx000071{ //! 000:01_title 000071:title_bird_7
			get{
				return table.mmnx000071;
			}
		}
		public static int mmnx000072{ //! 000:01_title 000072:title_bird_8
			get{
				return table.mmnx000072;
			}
		}
		public static int mmnx000073{ //! 000:01_title 000073:title_bird_bg
			get{
				return table.mmnx000073;
			}
		}
		public static int mmnx000075{ //! 000:01_title 000075:title_pigeon_1
			get{
				return table.mmnx000075;
			}
		}
		public static int mmnx000076{ //! 000:01_title 000076:title_pigeon_2
			get{
				return table.mmnx000076;
			}
		}
		public static int mmnx000080{ //! 000:01_title 000080:title_sun_flash
			get{
				return table.mmnx000080;
			}
		}
		public static int mmnx000081{ //! 000:01_title 000081:title_thorn_flash
			get{
				return table.mmnx000081;
			}
		}
		public static int mmnx000083{ //! 000:01_title 000083:title_moon_flash
			get{
				return table.mmnx000083;
			}
		}
		public static int mmnx000085{ //! 000:01_title 000085:title_weapon_light_1
			get{
				return table.mmnx000085;
			}
		}
		public static int mmnx000086{ //! 000:01_title 000086:title_weapon_light_2
			get{
				return table.mmnx000086;
			}
		}
		public static int mmnx000087{ //! 000:01_title 000087:title_weapon_light_3
			get{
				return table.mmnx000087;
			}
		}
		public static int mmnx000088{ //! 000:01_title 000088:title_weapon_light_4
			get{
				return table.mmnx000088;
			}
		}
		public static int mmnx000089{ //! 000:01_title 000089:title_weapon_light_start_1
			get{
				return table.mmnx000089;
			}
		}
		public static int mmnx000090{ //! 000:01_title 000090:title_weapon_light_start_2
			get{
				return table.mmnx000090;
			}
		}
		public static int mmnx000095{ //! 000:01_title 000095:startbutton_clouds
			get{
				return table.mmnx000095;
			}
		}
		public static int mmnx000101{ //! 000:01_title 000101:title_grass
			get{
				return table.mmnx000101;
			}
		}
		public static int mmnx000104{ //! 000:01_title 000104:title_light
			get{
				return table.mmnx000104;
			}
		}
		public static int mmnx000108{ //! 000:01_title 000108:title_hand
			get{
				return table.mmnx000108;
			}
		}
		public static int mmnx000130{ //! 000:01_title 000130:title_sparkle
			get{
				return table.mmnx000130;
			}
		}
		public static int mmnx000134{ //! 000:01_title 000134:title_paw001
			get{
				return table.mmnx000134;
			}
		}
		public static int mmnx000135{ //! 000:01_title 000135:title_paw002
			get{
				return table.mmnx000135;
			}
		}
		public static int mmnx000147{ //! 000:01_title 000147:title_effect
			get{
				return table.mmnx000147;
			}
		}
		public static int mmnx000194{ //! 000:01_title 000194:title_bg_blur
			get{
				return table.mmnx000194;
			}
		}
		public static int mmnx000198{ //! 000:01_title 000198:title_bg_blur_light
			get{
				return table.mmnx000198;
			}
		}
		public static int mmnx000224{ //! 000:01_title 000224:fade_clear_anim
			get{
				return table.mmnx000224;
			}
		}
		public static int mmnx000225{ //! 000:01_title 000225:title_p001
			get{
				return table.mmnx000225;
			}
		}
		public static int mmnx000226{ //! 000:01_title 000226:title_p002
			get{
				return table.mmnx000226;
			}
		}
		public static int mmnx000227{ //! 000:01_title 000227:title101_light
			get{
				return table.mmnx000227;
			}
		}
		public static int mmnx000231{ //! 000:01_title 000231:title_wind_hand
			get{
				return table.mmnx000231;
			}
		}
		public static int mmnx000232{ //! 000:01_title 000232:title_count_stage
			get{
				return table.mmnx000232;
			}
		}
		/// <summary>
		/// In the comments, labels are not keys. flash0 (000237) and flash (000344) are different
		/// ids, and only the property name identifies an entry.
		/// </summary>
		public static int mmnx000237{ //! 000:01_title 000237:flash0
			get{
				return table.mmnx000237;
			}
		}
		public static int mmnx000243{ //! 000:01_title 000243:title_anten_1
			get{
				return table.mmnx000243;
			}
		}
		public static int mmnx000247{ //! 000:01_title 000247:title_star_effect
			get{
				return table.mmnx000247;
			}
		}
		public static int mmnx000251{ //! 000:01_title 000251:title201_copper_bg
			get{
				return table.mmnx000251;
			}
		}
		public static int mmnx000253{ //! 000:01_title 000253:title201_copper_light
			get{
				return table.mmnx000253;
			}
		}
		public static int mmnx000267{ //! 000:01_title 000267:scratch_2
			get{
				return table.mmnx000267;
			}
		}
		public static int mmnx000270{ //! 000:01_title 000270:touch_light
			get{
				return table.mmnx000270;
			}
		}
		public static int mmnx000272{ //! 000:01_title 000272:scratch_bg
			get{
				return table.mmnx000272;
			}
		}
		public static int mmnx000273{ //! 000:01_title 000273:scratch_base
			get{
				return table.mmnx000273;
			}
		}
		public static int mmnx000281{ //! 000:01_title 000281:title_drop_anim_2
			get{
				return table.mmnx000281;
			}
		}
		public static int mmnx000284{ //! 000:01_title 000284:title_pochi_default_cyclone
			get{
				return table.mmnx000284;
			}
		}
		public static int mmnx000285{ //! 000:01_title 000285:title_pochi_default_cyclone_pink
			get{
				return table.mmnx000285;
			}
		}
		public static int mmnx000295{ //! 000:01_title 000295:title301_roll_start
			get{
				return table.mmnx000295;
			}
		}
		public static int mmnx000300{ //! 000:01_title 000300:title301_wp_club
			get{
				return table.mmnx000300;
			}
		}
		public static int mmnx000302{ //! 000:01_title 000302:title301_wp_flash
			get{
				return table.mmnx000302;
			}
		}
		public static int mmnx000305{ //! 000:01_title 000305:title301_wp_s_pochi
			get{
				return table.mmnx000305;
			}
		}
		public static int mmnx000317{ //! 000:01_title 000317:title_wind_hand02
			get{
				return table.mmnx000317;
			}
		}
		public static int mmnx000327{ //! 000:01_title 000327:title_wind_effect_op2
			get{
				return table.mmnx000327;
			}
		}
		public static int mmnx000333{ //! 000:01_title 000333:light_on
			get{
				return table.mmnx000333;
			}
		}
		public static int mmnx000334{ //! 000:01_title 000334:light_off
			get{
				return table.mmnx000334;
			}
		}
		public static int mmnx000337{ //! 000:01_title 000337:kitchen_on
			get{
				return table.mmnx000337;
			}
		}
		public static int mmnx000344{ //! 000:01_title 000344:flash
			get{
				return table.mmnx000344;
			}
		}
		public static int mmnx000363{ //! 000:01_title 000363:title_cracked
			get{
				return table.mmnx000363;
			}
		}
		public static int mmnx000372{ //! 000:01_title 000372:gold_shine
			get{
				return table.mmnx000372;
			}
		}
		public static int mmnx000373{ //! 000:01_title 000373:start_mask
			get{
				return table.mmnx000373;
			}
		}
		public static int mmnx000374{ //! 000:01_title 000374:start2_gold
			get{
				return table.mmnx000374;
			}
		}
		public static int mmnx000386{ //! 000:01_title 000386:title_wave_light
			get{
				return table.mmnx000386;
			}
		}
		public static int mmnx000400{ //! 000:01_title 000400:tests
			get{
				return table.mmnx000400;
			}
		}
		public static int mmnx000401{ //! 000:01_title 000401:title_wind_bg
			get{
				return table.mmnx000401;
			}
		}
		public static int mmnx000411{ //! 000:01_title 000411:titlestart2anim
			get{
				return table.mmnx000411;
			}
		}
		public static int mmnx000429{ //! 000:01_title 000429:titlebg2_2
			get{
				return table.mmnx000429;
			}
		}
		public static int mmnx000440{ //! 000:01_title 000440:title_wind_bg_op2
			get{
				return table.mmnx000440;
			}
		}
		public static int mmnx000450{ //! 000:01_title 000450:intro1
			get{
				return table.mmnx000450;
			}
		}
		public static int mmnx000452{ //! 000:01_title 000452:wind_2
			get{
				return table.mmnx000452;
			}
		}
		public static int mmnx000460{ //! 000:01_title 000460:title_fade_out
			get{
				return table.mmnx000460;
			}
		}
		/// <summary>
		/// The labels seq_bg01 through seq_bg10 map one-to-one onto ids 000466 through 000475, so
		/// seq_bgNN is id 000465 + NN. For example, seq_bg04 is 000469.
		/// </summary>
		public static int mmnx000466{ //! 000:01_title 000466:seq_bg01
			get{
				return table.mmnx000466;
			}
		}
		public static int mmnx000467{ //! 000:01_title 000467:seq_bg02
			get{
				return table.mmnx000467;
			}
		}
		public static int mmnx000468{ //! 000:01_title 000468:seq_bg03
			get{
				return table.mmnx000468;
			}
		}
		public static int mmnx000469{ //! 000:01_title 000469:seq_bg04
			get{
				return table.mmnx000469;
			}
		}
		public static int mmnx000470{ //! 000:01_title 000470:seq_bg05
			get{
				return table.mmnx000470;
			}
		}
		public static int mmnx000471{ //! 000:01_title 000471:seq_bg06
			get{
				return table.mmnx000471;
			}
		}
		public static int mmnx000472{ //! 000:01_title 000472:seq_bg07
			get{
				return table.mmnx000472;
			}
		}
		public static int mmnx000473{ //! 000:01_title 000473:seq_bg08
			get{
				return table.mmnx000473;
			}
		}
		public static int mmnx000474{ //! 000:01_title 000474:seq_bg09
			get{
				return table.mmnx000474;
			}
		}
		public static int mmnx000475{ //! 000:01_title 000475:seq_bg10
			get{
				return table.mmnx000475;
			}
		}
		public static int mmnx000499{ //! 000:01_title 000499:pigion_front
			get{
				return table.mmnx000499;
			}
		}
		public static int mmnx000500{ //! 000:01_title 000500:pigion_back
			get{
				return table.mmnx000500;
			}
		}
		public static int mmnx000501{ //! 000:01_title 000501:pigion_fly
			get{
				return table.mmnx000501;
			}
		}
		/// <summary>
		/// The labels comb01 through comb15 run unbroken from 000502 to 000516, so combNN is id
		/// 000501 + NN. For example, comb15 gives 501 + 15 = 516.
		/// </summary>
		public static int mmnx000502{ //! 000:01_title 000502:comb01
			get{
				return table.mmnx000502;
			}
		}
		public static int mmnx000503{ //! 000:01_title 000503:comb02
			get{
				return table.mmnx000503;
			}
		}
		public static int mmnx000504{ //! 000:01_title 000504:comb03
			get{
				return table.mmnx000504;
			}
		}
		public static int mmnx000505{ //! 000:01_title 000505:comb04
			get{
				return table.mmnx000505;
			}
		}
		public static int mmnx000506{ //! 000:01_title 000506:comb05
			get{
				return table.mmnx000506;
			}
		}
		public static int mmnx000507{ //! 000:01_title 000507:comb06
			get{
				return table.mmnx000507;
			}
		}
		public static int mmnx000508{ //! 000:01_title 000508:comb07
			get{
				return table.mmnx000508;
			}
		}
		public static int mmnx000509{ //! 000:01_title 000509:comb08
			get{
				return table.mmnx000509;
			}
		}
		public static int mmnx000510{ //! 000:01_title 000510:comb09
			get{
				return table.mmnx000510;
			}
		}
		public static int mmnx000511{ //! 000:01_title 000511:comb10
			get{
				return table.mmnx000511;
			}
		}
		public static int mmnx000512{ //! 000:01_title 000512:comb11
			get{
				return table.mmnx000512;
			}
		}
		public static int mmnx000513{ //! 000:01_title 000513:comb12
			get{
				return table.mmnx000513;
			}
		}
		public static int mmnx000514{ //! 000:01_title 000514:comb13
			get{
				return table.mmnx000514;
			}
		}
		public static int mmnx000515{ //! 000:01_title 000515:comb14
			get{
				return table.mmnx000515;
			}
		}
		public static int mmnx000516{ //! 000:01_title 000516:comb15
			get{
				return table.mmnx000516;
			}
		}
		/// <summary>
		/// The base_ labels take ids 000517 to 000523 without gaps, and the hangar_ labels continue
		/// straight on from 000524.
		/// </summary>
		public static int mmnx000517{ //! 000:01_title 000517:base_top
			get{
				return table.mmnx000517;
			}
		}
		public static int mmnx000518{ //! 000:01_title 000518:base_under
			get{
				return table.mmnx000518;
			}
		}
		public static int mmnx000519{ //! 000:01_title 000519:base_left01
			get{
				return table.mmnx000519;
			}
		}
		public static int mmnx000520{ //! 000:01_title 000520:base_left02
			get{
				return table.mmnx000520;
			}
		}
		public static int mmnx000521{ //! 000:01_title 000521:base_left03
			get{
				return table.mmnx000521;
			}
		}
		public static int mmnx000522{ //! 000:01_title 000522:base_left04
			get{
				return table.mmnx000522;
			}
		}
		public static int mmnx000523{ //! 000:01_title 000523:base_left05
			get{
				return table.mmnx000523;
			}
		}
		public static int mmnx000524{ //! 000:01_title 000524:hangar_base
			get{
				return table.mmnx000524;
			}
		}
		/// <summary>
		/// The hangar ids stay consecutive from 000524 to 000531 whatever the label text says. The
		/// number inside a label plays no part in the id.
		/// </summary>
		public static int mmnx000525{ //! 000:01_title 000525:hangar_left298
			get{
				return table.mmnx000525;
			}
		}
		public static int mmnx000526{ //! 000:01_title 000526:hangar_left1_waku
			get{
				return table.mmnx000526;
			}
		}
		public static int mmnx000527{ //! 000:01_title 000527:hangar_left02
			get{
				return table.mmnx000527;
			}
		}
		public static int mmnx000528{ //! 000:01_title 000528:hangar_left03
			get{
				return table.mmnx000528;
			}
		}
		public static int mmnx000529{ //! 000:01_title 000529:hangar_left04
			get{
				return table.mmnx000529;
			}
		}
		public static int mmnx000530{ //! 000:01_title 000530:hangar_left05
			get{
				return table.mmnx000530;
			}
		}
		public static int mmnx000531{ //! 000:01_title 000531:hangar_left06
			get{
				return table.mmnx000531;
			}
		}
		/// <summary>
		/// mmnb repeats ids and labels already used in the mmnx run (000000, 000009, 000014, ...).
		/// As a different prefix, each entry reads its own member of `table`, so an identical
		/// comment does not make mmnb000009 and mmnx000009 the same value.
		/// </summary>
		public static int mmnb000000{ //! 000:01_title 000000:title
			get{
				return table.mmnb000000;
			}
		}
		public static int mmnb000009{ //! 000:01_title 000009:title_fire_3
			get{
				return table.mmnb000009;
			}
		}
		public static int mmnb000014{ //! 000:01_title 000014:title_light_2
			get{
				return table.mmnb000014;
			}
		}
		public static int mmnb000035{ //! 000:01_title 000035:title_wind_light_2
			get{
				return table.mmnb000035;
			}
		}
		public static int mmnb000059{ //! 000:01_title 000059:title_crash_light
			get{
				return table.mmnb000059;
			}
		}
		public static int mmnb000070{ //! 000:01_title 000070:title_bird_6
			get{
				return table.mmnb000070;
			}
		}
		public static int mmnb000080{ //! 000:01_title 000080:title_sun_flash
			get{
				return table.mmnb000080;
			}
		}
		public static int mmnb000081{ //! 000:01_title 000081:title_thorn_flash
			get{
				return table.mmnb000081;
			}
		}
		public static int mmnb000087{ //! 000:01_title 000087:title_weapon_light_3
			get{
				return table.mmnb000087;
			}
		}
		public static int mmnb000327{ //! 000:01_title 000327:title_wind_effect_op2
			get{
				return table.mmnb000327;
			}
		}
		public static int mmnb000344{ //! 000:01_title 000344:flash
			get{
				return table.mmnb000344;
			}
		}
		public static int mmnb000400{ //! 000:01_title 000400:tests
			get{
				return table.mmnb000400;
			}
		}
		/// <summary>
		/// mmnb000469 carries the seq_bg04 label, which matches the id from the seq_bg rule above:
		/// 000465 + 04 = 000469.
		/// </summary>
		public static int mmnb000469{ //! 000:01_title 000469:seq_bg04
			get{
				return table.mmnb000469;
			}
		}
		/// <summary>
		/// mmnu reuses mmnx ids in the same way as mmnb. mmnu000059 and mmnb000059 carry the same
		/// label but are unrelated reads of `table`.
		/// </summary>
		public static int mmnu000008{ //! 000:01_title 000008:title_fire_2
			get{
				return table.mmnu000008;
			}
		}
		public static int mmnu000009{ //! 000:01_title 000009:title_fire_3
			get{
				return table.mmnu000009;
			}
		}
		public static int mmnu000013{ //! 000:01_title 000013:title_light_1
			get{
				return table.mmnu000013;
			}
		}
		public static int mmnu000014{ //! 000:01_title 000014:title_light_2
			get{
				return table.mmnu000014;
			}
		}
		public static int mmnu000019{ //! 000:01_title 000019:title_pochi_flash
			get{
				return table.mmnu000019;
			}
		}
		public static int mmnu000020{ //! 000:01_title 000020:title_pochi_light
			get{
				return table.mmnu000020;
			}
		}
		public static int mmnu000033{ //! 000:01_title 000033:title_wind_flash
			get{
				return table.mmnu000033;
			}
		}
		public static int mmnu000039{ //! 000:01_title 000039:title_wind_light_6
			get{
				return table.mmnu000039;
			}
		}
		public static int mmnu000058{ //! 000:01_title 000058:title_time_flash
			get{
				return table.mmnu000058;
			}
		}
		public static int mmnu000059{ //! 000:01_title 000059:title_crash_light
			get{
				return table.mmnu000059;
			}
		}
		public static int mmnu000066{ //! 000:01_title 000066:title_bird_2
			get{
				return table.mmnu000066;
			}
		}
		public static int mmnu000080{ //! 000:01_title 000080:title_sun_flash
			get{
				return table.mmnu000080;
			}
		}
		/// <summary>
		/// mmnu010059 is the only entry in the mmnx, mmnb and mmnu runs whose group field is 010
		/// rather than 000. Its label matches mmnu000059, but the different group digits make it a
		/// separate member of `table`.
		/// </summary>
		public static int mmnu010059{ //! 010:01_title 010059:title_crash_light
			get{
				return table.mmnu010059;
			}
		}
		/// <summary>
		/// The ebtx entries use a four-digit, zero-padded index: ebtx0001, not ebtx001. The first
		/// comment defines the ebt and x parts, so later comments give only the index and a text
		/// label. A new entry must keep the four-digit width so that its name matches the member on
		/// `table`.
		/// </summary>
		public static int ebtx0001{ //! ebt:編集可能に追加するテキスト x:読み込みテキスト 0001:zz_ウーーウィーーヴァーーー
			get{
				return table.ebtx0001;
			}
		}
		/// <summary>
		/// The labels after the index are free text, which may be long or contain punctuation. They
		/// live only in comments, so the code neither limits nor reads them.
		/// </summary>
		public static int ebtx0002{ //! 0002:zz_ヴゥゥーーーーンッッ！シュバーーーンッッ！ズガーンッッ！！
			get{
				return table.ebtx0002;
			}
		}
		public static int ebtx0003{ //! 0003:zz_シュィーーーンッッ
			get{
				return table.ebtx0003;
			}
		}
		public static int ebtx0004{ //! 0004:zz_ズドーーンッッ！
			get{
				return table.ebtx0004;
			}
		}
		public static int ebtx0005{ //! 0005:zz_ドッガーーーーンッッ！！！
			get{
				return table.ebtx0005;
			}
		}
		public static int ebtx0006{ //! 0006:zz_シュィーン、ガーーンッ！！
			get{
				return table.ebtx0006;
			}
		}
		public static int ebtx0007{ //! 0007:zz_ズガーーーンッッ！！ヴォーーーーーンッッ！
			get{
				return table.ebtx0007;
			}
		}
		public static int ebtx0008{ //! 0008:zz_シュバーーーンッ！
			get{
				return table.ebtx0008;
			}
		}
		public static int ebtx0009{ //! 0009:zz_ザキューーーンッ！
			get{
				return table.ebtx0009;
			}
		}
		public static int ebtx0010{ //! 0010:zz_キラキラキラヴィーーーーンッ！
			get{
				return table.ebtx0010;
			}
		}
		public static int ebtx0011{ //! 0011:zz_ガキーーンッ！、カチンカチンカチキチッ
			get{
				return table.ebtx0011;
			}
		}
		public static int ebtx0012{ //! 0012:zz_リィィィィィィィィィィィィン
			get{
				return table.ebtx0012;
			}
		}
		public static int ebtx0013{ //! 0013:zz_フワーーーー
			get{
				return table.ebtx0013;
			}
		}
		public static int ebtx0014{ //! 0014:zz_フワーー、フワン
			get{
				return table.ebtx0014;
			}
		}
		public static int ebtx0015{ //! 0015:zz_バサバサバサァッ
			get{
				return table.ebtx0015;
			}
		}
		public static int ebtx0016{ //! 0016:zz_バサッ、バサッ、バサッ、バサッ
			get{
				return table.ebtx0016;
			}
		}
		public static int ebtx0017{ //! 0017:zz_バッサ、バサバサバサバサバサバサッ！ガォーーーンッッ！
			get{
				return table.ebtx0017;
			}
		}
		public static int ebtx0018{ //! 0018:zz_バサァァァァ、バサバサバサバサバサバサバサバサッ！ガオォォォォンッ！
			get{
				return table.ebtx0018;
			}
		}
		public static int ebtx0019{ //! 0019:zz_バサバサバサバサァンッ、バサバサバサバサァンッ、バサバサバサバサバサァンッ、バサバサバサバサバサァンッ！ゴウンッ、ゴウンッ、ゴウンッ、ゴウンッ、ゴウンッ、ゴウンッ、ゴウンッ、ゴウンッ！
			get{
				return table.ebtx0019;
			}
		}
		public static int ebtx0020{ //! 0020:zz_バッサ！ドッガ！ドッガ！ド・ド・ド・ド・ド・ドッガ！
			get{
				return table.ebtx0020;
			}
		}
		public static int ebtx0021{ //! 0021:zz_バッサァッ
			get{
				return table.ebtx0021;
			}
		}
		public static int ebtx0022{ //! 0022:zz_ズゥドオーー、ズゥドオー、ズゥドォー、ズドォーンッ、ズゥドォーー、ズドォーー、ズドォーン
			get{
				return table.ebtx0022;
			}
		}
		public static int ebtx0023{ //! 0023:zz_バ、バッサァァァッッ
			get{
				return table.ebtx0023;
			}
		}
		public static int ebtx0024{ //! 0024:zz_バ、バッサァァァァンッ
			get{
				return table.ebtx0024;
			}
		}
		public static int ebtx0025{ //! 0025:zz_バ、バサバサバサバサバサバサバサァァァンッ！
			get{
				return table.ebtx0025;
			}
		}
		public static int ebtx0026{ //! 0026:zz_カッカッ、バチバチャッ、ピキャキャンッ
			get{
				return table.ebtx0026;
			}
		}
		public static int ebtx0027{ //! 0027:zz_ゴ、ゴゴゴ、ゴゴゴゴゴゴ、ゴ、ゴガガガガガ、ドゴーンッ、ドドドドド、ズガーンッ
			get{
				return table.ebtx0027;
			}
		}
		public static int ebtx0028{ //! 0028:zz_ドゴッ。ドゴッ。
			get{
				return table.ebtx0028;
			}
		}
		public static int ebtx0029{ //! 0029:zz_ズドオォーーン。
			get{
				return table.ebtx0029;
			}
		}
		public static int ebtx0030{ //! 0030:zz_ドゴドゴドゴズドオォーーン。
			get{
				return table.ebtx0030;
			}
		}
		public static int ebtx0031{ //! 0031:zz_ドゴ。ズドーンッッ。
			get{
				return table.ebtx0031;
			}
		}
		public static int ebtx0032{ //! 0032:zz_ザリッ、ガラッ、ガラリ、ガラ、ガラ、ザラッ
			get{
				return table.ebtx0032;
			}
		}
		public static int ebtx0033{ //! 0033:zz_ズゴゴゴゴ、ザドドド、ザ、ザワワワワワ
			get{
				return table.ebtx0033;
			}
		}
		public static int ebtx0034{ //! 0034:zz_カサカサカサァ、ガサバサドォーンッ、ガサバサガサバサドォーンッ
			get{
				return table.ebtx0034;
			}
		}
		public static int ebtx0035{ //! 0035:zz_ザ、ザザザザザ、ザァァッ
			get{
				return table.ebtx0035;
			}
		}
		public static int ebtx0036{ //! 0036:zz_シュバッ
			get{
				return table.ebtx0036;
			}
		}
		public static int ebtx0037{ //! 0037:zz_シュバッシュバッバッバッバッバババババ
			get{
				return table.ebtx0037;
			}
		}
		public static int ebtx0038{ //! 0038:zz_スパッ！
			get{
				return table.ebtx0038;
			}
		}
		public static int ebtx0039{ //! 0039:zz_ガン！
			get{
				return table.ebtx0039;
			}
		}
		public static int ebtx0040{ //! 0040:zz_ドゴォォンッ！
			get{
				return table.ebtx0040;
			}
		}
		public static int ebtx0041{ //! 0041:zz_シュ、シュバババババババババ
			get{
				return table.ebtx0041;
			}
		}
		public static int ebtx0042{ //! 0042:zz_スパーンッ！
			get{
				return table.ebtx0042;
			}
		}
		public static int ebtx0043{ //! 0043:zz_ドッガァァンッ！
			get{
				return table.ebtx0043;
			}
		}
		public static int ebtx0044{ //! 0044:zz_シュシュボォォンッ！
			get{
				return table.ebtx0044;
			}
		}
		public static int ebtx0045{ //! 0045:zz_カチャカチャ・・カチャ
			get{
				return table.ebtx0045;
			}
		}
		public static int ebtx0046{ //! 0046:zz_バサバサ・・・パサッ
			get{
				return table.ebtx0046;
			}
		}
		public static int ebtx0047{ //! 0047:zz_シュィーーンッッ
			get{
				return table.ebtx0047;
			}
		}
		public static int ebtx0048{ //! 0048:zz_キランッ
			get{
				return table.ebtx0048;
			}
		}
		/// <summary>
		/// The index jumps from 0048 to 0051 here, and later from 0076 to 0078. ebtx indices are
		/// not a dense range, so there is no property for every number between the first and the
		/// last.
		/// </summary>
		public static int ebtx0051{ //! 0051:zz_ディスプレイ画面の起動音
			get{
				return table.ebtx0051;
			}
		}
		public static int ebtx0052{ //! 0052:zz_スマートフォンアプリのロゴ表示
			get{
				return table.ebtx0052;
			}
		}
		/// <summary>
		/// Some ebtx comments list two labels separated by a comma (0055, 0059, 0067, 0069). Both
		/// labels describe the one index, and the property still returns a single int.
		/// </summary>
		public static int ebtx0055{ //! 0055:zz_刀の納刀音, 刀の納刀音
			get{
				return table.ebtx0055;
			}
		}
		public static int ebtx0056{ //! 0056:zz_ゲームが始まる
			get{
				return table.ebtx0056;
			}
		}
		public static int ebtx0057{ //! 0057:zzシュッ_降下
			get{
				return table.ebtx0057;
			}
		}
		public static int ebtx0058{ //! 0058:zzシュッ_フレーム
			get{
				return table.ebtx0058;
			}
		}
		public static int ebtx0059{ //! 0059:zz「GO!」とバズーカ音, 剣_vs
			get{
				return table.ebtx0059;
			}
		}
		/// <summary>
		/// Labels from 0060 on carry a bracketed duration in seconds, such as [7秒]. That number is
		/// part of the comment text only; the getter neither returns nor checks it.
		/// </summary>
		public static int ebtx0060{ //! 0060:zz舞1[7秒]
			get{
				return table.ebtx0060;
			}
		}
		public static int ebtx0061{ //! 0061:zz舞2[7秒]
			get{
				return table.ebtx0061;
			}
		}
		public static int ebtx0062{ //! 0062:zz部屋※[30秒]
			get{
				return table.ebtx0062;
			}
		}
		public static int ebtx0063{ //! 0063:zz夕焼け[7秒]
			get{
				return table.ebtx0063;
			}
		}
		public static int ebtx0064{ //! 0064:zz夜[7秒]
			get{
				return table.ebtx0064;
			}
		}
		public static int ebtx0065{ //! 0065:zz雪以外[7秒]
			get{
				return table.ebtx0065;
			}
		}
		public static int ebtx0066{ //! 0066:zz夢[7秒]
			get{
				return table.ebtx0066;
			}
		}
		public static int ebtx0067{ //! 0067:zz夢（部屋）[7秒], zz部屋[25秒]
			get{
				return table.ebtx0067;
			}
		}
		public static int ebtx0068{ //! 0068:zz夢（部屋）[14秒]
			get{
				return table.ebtx0068;
			}
		}
		public static int ebtx0069{ //! 0069:zz部屋[20秒], z厨房
			get{
				return table.ebtx0069;
			}
		}
		public static int ebtx0070{ //! 0070:zz部屋※２鳥かごなし
			get{
				return table.ebtx0070;
			}
		}
		public static int ebtx0071{ //! 0071:zz夜２
			get{
				return table.ebtx0071;
			}
		}
		public static int ebtx0072{ //! 0072:zz困り顔 菱形変形
			get{
				return table.ebtx0072;
			}
		}
		public static int ebtx0073{ //! 0073:zz夜雪
			get{
				return table.ebtx0073;
			}
		}
		public static int ebtx0074{ //! 0074:zz[ガチャ結果が装備品]
			get{
				return table.ebtx0074;
			}
		}
		public static int ebtx0075{ //! 0075:zz[ガチャ結果の爆発]
			get{
				return table.ebtx0075;
			}
		}
		public static int ebtx0076{ //! 0076:zz「ガチャ決定ボタン」
			get{
				return table.ebtx0076;
			}
		}
		public static int ebtx0078{ //! 0078:zz[キラァーン]
			get{
				return table.ebtx0078;
			}
		}
		/// <summary>
		/// ebtx0079 is the last property in this declaration. To add an entry, add a property with
		/// the same get-only shape plus a member of that exact name on `table`; otherwise the build
		/// fails on the unknown member.
		/// </summary>
		public static int ebtx0079{ //! 0079:zz[獲得した装備枠出現]
			get{
				return table.ebtx0079;
			}
		}
	}
}
