/*
 * Exposes resource ids as static int properties of the partial class eResourceTable, each reading
 * the member of the same name from table and returning it unchanged. Nothing is cached here, so
 * every access goes back to table and reflects whatever it holds at that moment. Because the class
 * is static and partial, these properties join the members declared in its other parts and share
 * the same table. MAX closes the run and is the bound MvTable_ResourceTable.Item compares indexes
 * against.
 */
using System.Security.Cryptography;


/// <summary>
/// 各種テーブル
/// </summary>
namespace Table
{
	public static partial class eResourceTable
	{

						/// <summary>
						/// Each id comes from table under the getter's own name, so the order of
						/// declarations in this file sets no values and reordering them changes
						/// nothing.
						/// </summary>
						public static int scout_dice_skip {
								get { return table.scout_dice_skip; }
						}
					
						public static int scout_shadow_c {
								get { return table.scout_shadow_c; }
						}
					
						public static int scout_shadow_d {
								get { return table.scout_shadow_d; }
						}
					
						/// <summary>
						/// These are properties and not constants, so their values exist only at
						/// run time; they cannot be used as switch case labels or attribute
						/// arguments, and comparisons must use if/else or a local copy.
						/// </summary>
						public static int download {
								get { return table.download; }
						}
					
						public static int figure_loading {
								get { return table.figure_loading; }
						}
					
						public static int input_win {
								get { return table.input_win; }
						}
					
						public static int item_shop_list {
								get { return table.item_shop_list; }
						}
					
						/// <summary>
						/// The _Atlas_mat getters differ only in their middle part; a new one must
						/// use exactly the member name that table has, since each getter does
						/// nothing but forward that name.
						/// </summary>
						public static int ui_base_Atlas_mat {
								get { return table.ui_base_Atlas_mat; }
						}
					
						public static int ui_cmn_Atlas_mat {
								get { return table.ui_cmn_Atlas_mat; }
						}
					
						public static int ui_cmn2_Atlas_mat {
								get { return table.ui_cmn2_Atlas_mat; }
						}
					
						public static int ui_cmn_jp_Atlas_mat {
								get { return table.ui_cmn_jp_Atlas_mat; }
						}
					
						public static int ui_dungeon_Atlas_mat {
								get { return table.ui_dungeon_Atlas_mat; }
						}
					
						public static int ui_dungeon_jp_Atlas_mat {
								get { return table.ui_dungeon_jp_Atlas_mat; }
						}
					
						public static int ui_item_ic_Atlas_mat {
								get { return table.ui_item_ic_Atlas_mat; }
						}
					
						/// <summary>
						/// sound_acf and sound_root_acb stand alone, while first02 to first04 below
						/// each appear as an _acb and _awb pair read as two separate ids.
						/// </summary>
						public static int sound_acf {
								get { return table.sound_acf; }
						}
					
						public static int sound_root_acb {
								get { return table.sound_root_acb; }
						}
					
						/// <summary>
						/// Each half of a pair is looked up on its own, so a caller needing both
						/// must read both properties; nothing here ties their two values together.
						/// </summary>
						public static int sound_first02_acb {
								get { return table.sound_first02_acb; }
						}
					
						public static int sound_first02_awb {
								get { return table.sound_first02_awb; }
						}
					
						public static int sound_first03_acb {
								get { return table.sound_first03_acb; }
						}
					
						public static int sound_first03_awb {
								get { return table.sound_first03_awb; }
						}
					
						public static int sound_first04_acb {
								get { return table.sound_first04_acb; }
						}
					
						public static int sound_first04_awb {
								get { return table.sound_first04_awb; }
						}
					
						/// <summary>
						/// Getters return plain ints with no check; if such a value is passed to
						/// MvTable_ResourceTable.Item, that method logs an error only when it is
						/// negative or not below MAX.
						/// </summary>
						public static int town_bg {
								get { return table.town_bg; }
						}
					
						public static int lost_menu {
								get { return table.lost_menu; }
						}
					
						public static int tutorial_win {
								get { return table.tutorial_win; }
						}
					
						/// <summary>
						/// The tut_sc getters come in numbered runs (0000 to 0002, 0010 to 0012,
						/// 0100 to 0101, 0200 to 0207, 0210 to 0215) with gaps between them; ids
						/// are not computed from the digits, each is read from table by name.
						/// </summary>
						public static int tut_sc0000 {
								get { return table.tut_sc0000; }
						}
					
						public static int tut_sc0001 {
								get { return table.tut_sc0001; }
						}
					
						public static int tut_sc0002 {
								get { return table.tut_sc0002; }
						}
					
						public static int tut_sc0010 {
								get { return table.tut_sc0010; }
						}
					
						public static int tut_sc0011 {
								get { return table.tut_sc0011; }
						}
					
						public static int tut_sc0012 {
								get { return table.tut_sc0012; }
						}
					
						public static int tut_sc0100 {
								get { return table.tut_sc0100; }
						}
					
						public static int tut_sc0101 {
								get { return table.tut_sc0101; }
						}
					
						public static int tut_sc0200 {
								get { return table.tut_sc0200; }
						}
					
						public static int tut_sc0201 {
								get { return table.tut_sc0201; }
						}
					
						public static int tut_sc0202 {
								get { return table.tut_sc0202; }
						}
					
						public static int tut_sc0203 {
								get { return table.tut_sc0203; }
						}
					
						public static int tut_sc0204 {
								get { return table.tut_sc0204; }
						}
					
						public static int tut_sc0205 {
								get { return table.tut_sc0205; }
						}
					
						public static int tut_sc0206 {
								get { return table.tut_sc0206; }
						}
					
						public static int tut_sc0207 {
								get { return table.tut_sc0207; }
						}
					
						public static int tut_sc0210 {
								get { return table.tut_sc0210; }
						}
					
						public static int tut_sc0211 {
								get { return table.tut_sc0211; }
						}
					
						public static int tut_sc0212 {
								get { return table.tut_sc0212; }
						}
					
						public static int tut_sc0213 {
								get { return table.tut_sc0213; }
						}
					
						public static int tut_sc0214 {
								get { return table.tut_sc0214; }
						}
					
						public static int tut_sc0215 {
								get { return table.tut_sc0215; }
						}
					
						/// <summary>
						/// The 1000 series continues in short runs, 1000 to 1002, 1010 to 1013,
						/// 1020 to 1022 and 1030 to 1032, and ends with a lone 1040.
						/// </summary>
						public static int tut_sc1000 {
								get { return table.tut_sc1000; }
						}
					
						public static int tut_sc1001 {
								get { return table.tut_sc1001; }
						}
					
						public static int tut_sc1002 {
								get { return table.tut_sc1002; }
						}
					
						public static int tut_sc1010 {
								get { return table.tut_sc1010; }
						}
					
						public static int tut_sc1011 {
								get { return table.tut_sc1011; }
						}
					
						public static int tut_sc1012 {
								get { return table.tut_sc1012; }
						}
					
						public static int tut_sc1013 {
								get { return table.tut_sc1013; }
						}
					
						public static int tut_sc1020 {
								get { return table.tut_sc1020; }
						}
					
						public static int tut_sc1021 {
								get { return table.tut_sc1021; }
						}
					
						public static int tut_sc1022 {
								get { return table.tut_sc1022; }
						}
					
						public static int tut_sc1030 {
								get { return table.tut_sc1030; }
						}
					
						public static int tut_sc1031 {
								get { return table.tut_sc1031; }
						}
					
						public static int tut_sc1032 {
								get { return table.tut_sc1032; }
						}
					
						public static int tut_sc1040 {
								get { return table.tut_sc1040; }
						}
					
						/// <summary>
						/// dl_sc00 to dl_sc13 are fourteen getters with two-digit suffixes; nothing
						/// here maps a number to a getter, so code that walks them must name each
						/// property in turn.
						/// </summary>
						public static int dl_sc00 {
								get { return table.dl_sc00; }
						}
					
						public static int dl_sc01 {
								get { return table.dl_sc01; }
						}
					
						public static int dl_sc02 {
								get { return table.dl_sc02; }
						}
					
						public static int dl_sc03 {
								get { return table.dl_sc03; }
						}
					
						public static int dl_sc04 {
								get { return table.dl_sc04; }
						}
					
						public static int dl_sc05 {
								get { return table.dl_sc05; }
						}
					
						public static int dl_sc06 {
								get { return table.dl_sc06; }
						}
					
						public static int dl_sc07 {
								get { return table.dl_sc07; }
						}
					
						public static int dl_sc08 {
								get { return table.dl_sc08; }
						}
					
						public static int dl_sc09 {
								get { return table.dl_sc09; }
						}
					
						public static int dl_sc10 {
								get { return table.dl_sc10; }
						}
					
						public static int dl_sc11 {
								get { return table.dl_sc11; }
						}
					
						public static int dl_sc12 {
								get { return table.dl_sc12; }
						}
					
						public static int dl_sc13 {
								get { return table.dl_sc13; }
						}
					
						/// <summary>
						/// Four getters, suffixes 00 to 03, each forwarding its own member of
						/// table.
						/// </summary>
						public static int figure_status_3d_bg_00 {
								get { return table.figure_status_3d_bg_00; }
						}
					
						public static int figure_status_3d_bg_01 {
								get { return table.figure_status_3d_bg_01; }
						}
					
						public static int figure_status_3d_bg_02 {
								get { return table.figure_status_3d_bg_02; }
						}
					
						public static int figure_status_3d_bg_03 {
								get { return table.figure_status_3d_bg_03; }
						}
					
						/// <summary>
						/// Eleven getters, ic00 through ic10; selecting one by number would need a
						/// separate mapping from suffix to property, as none is given here.
						/// </summary>
						public static int mes_win_face_ic00 {
								get { return table.mes_win_face_ic00; }
						}
					
						public static int mes_win_face_ic01 {
								get { return table.mes_win_face_ic01; }
						}
					
						public static int mes_win_face_ic02 {
								get { return table.mes_win_face_ic02; }
						}
					
						public static int mes_win_face_ic03 {
								get { return table.mes_win_face_ic03; }
						}
					
						public static int mes_win_face_ic04 {
								get { return table.mes_win_face_ic04; }
						}
					
						public static int mes_win_face_ic05 {
								get { return table.mes_win_face_ic05; }
						}
					
						public static int mes_win_face_ic06 {
								get { return table.mes_win_face_ic06; }
						}
					
						public static int mes_win_face_ic07 {
								get { return table.mes_win_face_ic07; }
						}
					
						public static int mes_win_face_ic08 {
								get { return table.mes_win_face_ic08; }
						}
					
						public static int mes_win_face_ic09 {
								get { return table.mes_win_face_ic09; }
						}
					
						public static int mes_win_face_ic10 {
								get { return table.mes_win_face_ic10; }
						}
					
						/// <summary>
						/// ev_exd031 to ev_exd034 are followed by weekday_ext01 before the run
						/// resumes at ev_exd035, so the ev_exd suffixes continue although the run
						/// is split in this file.
						/// </summary>
						public static int ev_exd031 {
								get { return table.ev_exd031; }
						}
					
						public static int ev_exd032 {
								get { return table.ev_exd032; }
						}
					
						public static int ev_exd033 {
								get { return table.ev_exd033; }
						}
					
						public static int ev_exd034 {
								get { return table.ev_exd034; }
						}
					
						/// <summary>
						/// The only getter with this prefix; its place between ev_exd034 and
						/// ev_exd035 affects neither neighbour's value.
						/// </summary>
						public static int weekday_ext01 {
								get { return table.weekday_ext01; }
						}
					
						public static int ev_exd035 {
								get { return table.ev_exd035; }
						}
					
						public static int ev_exd036 {
								get { return table.ev_exd036; }
						}
					
						public static int ev_exd037 {
								get { return table.ev_exd037; }
						}
					
						public static int ev_exd038 {
								get { return table.ev_exd038; }
						}
					
						public static int ev_exd039 {
								get { return table.ev_exd039; }
						}
					
						public static int ev_exd040 {
								get { return table.ev_exd040; }
						}
					
						public static int ev_exd041 {
								get { return table.ev_exd041; }
						}
					
						public static int ev_exd042 {
								get { return table.ev_exd042; }
						}
					
						public static int ev_exd043 {
								get { return table.ev_exd043; }
						}
					
						public static int ev_exd044 {
								get { return table.ev_exd044; }
						}
					
						public static int ev_exd045 {
								get { return table.ev_exd045; }
						}
					
						public static int ev_exd046 {
								get { return table.ev_exd046; }
						}
					
						public static int ev_exd047 {
								get { return table.ev_exd047; }
						}
					
						public static int ev_exd048 {
								get { return table.ev_exd048; }
						}
					
						public static int ev_exd049 {
								get { return table.ev_exd049; }
						}
					
						/// <summary>
						/// Last numbered getter before MAX.
						/// </summary>
						public static int ev_exd050 {
								get { return table.ev_exd050; }
						}
					
						/// <summary>
						/// Read from table like the rest; MvTable_ResourceTable.Item treats an
						/// index as in range only when 0 &lt;= index &lt; MAX, so with MAX = 200
						/// index 199 passes and 200 is logged as out of range.
						/// </summary>
						public static int MAX {
								get { return table.MAX; }
						}
					
	}


}
