/*
 * Gives named, read-only int access to entries of the asset bundle table: every static getter here
 * returns the field of the same name on the static table object, read again on each call with
 * nothing cached, so results follow whatever table holds at that moment.
 * MvTable_AssetBundleTable.Item checks its index against MAX from here and logs an error when the
 * index is negative or not below it. The getters come in runs that share a prefix (ebtx, euix,
 * floor_cp, floor_t, floor_exd, floor_em, sound, ui, tut_sc, dl_sc, figure_status, mes_win_face).
 * The digits in a name are labels only, because each index comes from table and never from the
 * name.
 */
using UnityEngine;

namespace Table
{
	/// <summary>
	/// enum.
	/// Access index.
	/// インデックスアクセス
	/// </summary>
	public static partial class eAssetBundleTable
	{

		/// <summary>
		/// The ebtx run starts here and its suffixes skip numbers (0083, 0089 and 0096 to 0099 are
		/// among those absent). A new getter compiles only if table's type has a field with exactly
		/// the same name, so entries are added by name, not by filling a numeric gap.
		/// </summary>
		public static int ebtx0080 { get { return table.ebtx0080; } }
		public static int ebtx0081 { get { return table.ebtx0081; } }
		public static int ebtx0082 { get { return table.ebtx0082; } }
		public static int ebtx0084 { get { return table.ebtx0084; } }
		public static int ebtx0085 { get { return table.ebtx0085; } }
		public static int ebtx0086 { get { return table.ebtx0086; } }
		public static int ebtx0087 { get { return table.ebtx0087; } }
		public static int ebtx0088 { get { return table.ebtx0088; } }
		public static int ebtx0090 { get { return table.ebtx0090; } }
		public static int ebtx0091 { get { return table.ebtx0091; } }
		public static int ebtx0092 { get { return table.ebtx0092; } }
		public static int ebtx0093 { get { return table.ebtx0093; } }
		public static int ebtx0094 { get { return table.ebtx0094; } }
		public static int ebtx0095 { get { return table.ebtx0095; } }
		public static int ebtx0100 { get { return table.ebtx0100; } }
		public static int ebtx0101 { get { return table.ebtx0101; } }
		public static int ebtx0102 { get { return table.ebtx0102; } }
		public static int ebtx0103 { get { return table.ebtx0103; } }
		public static int ebtx0106 { get { return table.ebtx0106; } }
		public static int ebtx0107 { get { return table.ebtx0107; } }
		public static int ebtx0109 { get { return table.ebtx0109; } }
		public static int ebtx0111 { get { return table.ebtx0111; } }
		public static int ebtx0112 { get { return table.ebtx0112; } }
		public static int ebtx0113 { get { return table.ebtx0113; } }
		public static int ebtx0114 { get { return table.ebtx0114; } }
		public static int ebtx0115 { get { return table.ebtx0115; } }
		public static int ebtx0116 { get { return table.ebtx0116; } }
		public static int ebtx0117 { get { return table.ebtx0117; } }
		public static int ebtx0118 { get { return table.ebtx0118; } }
		public static int ebtx0119 { get { return table.ebtx0119; } }
		public static int ebtx0122 { get { return table.ebtx0122; } }
		public static int ebtx0124 { get { return table.ebtx0124; } }
		public static int ebtx0125 { get { return table.ebtx0125; } }
		public static int ebtx0126 { get { return table.ebtx0126; } }
		public static int ebtx0127 { get { return table.ebtx0127; } }
		public static int ebtx0128 { get { return table.ebtx0128; } }
		public static int ebtx0130 { get { return table.ebtx0130; } }
		public static int ebtx0131 { get { return table.ebtx0131; } }
		public static int ebtx0132 { get { return table.ebtx0132; } }
		public static int ebtx0133 { get { return table.ebtx0133; } }
		public static int ebtx0134 { get { return table.ebtx0134; } }
		public static int ebtx0135 { get { return table.ebtx0135; } }
		public static int ebtx0136 { get { return table.ebtx0136; } }
		public static int ebtx0139 { get { return table.ebtx0139; } }
		public static int ebtx0141 { get { return table.ebtx0141; } }
		/// <summary>
		/// The suffixes jump from 0141 to 0210 here. The value is whatever table.ebtx0210 holds, so
		/// nothing follows about its distance from the index of ebtx0141.
		/// </summary>
		public static int ebtx0210 { get { return table.ebtx0210; } }
		public static int ebtx0211 { get { return table.ebtx0211; } }
		public static int ebtx0214 { get { return table.ebtx0214; } }
		public static int ebtx0215 { get { return table.ebtx0215; } }
		public static int ebtx0216 { get { return table.ebtx0216; } }
		public static int ebtx0221 { get { return table.ebtx0221; } }
		public static int ebtx0226 { get { return table.ebtx0226; } }
		public static int ebtx0231 { get { return table.ebtx0231; } }
		public static int ebtx0232 { get { return table.ebtx0232; } }
		public static int ebtx0235 { get { return table.ebtx0235; } }
		public static int ebtx0236 { get { return table.ebtx0236; } }
		public static int ebtx0237 { get { return table.ebtx0237; } }
		public static int ebtx0238 { get { return table.ebtx0238; } }
		public static int ebtx0239 { get { return table.ebtx0239; } }
		public static int ebtx0240 { get { return table.ebtx0240; } }
		public static int ebtx0241 { get { return table.ebtx0241; } }
		public static int ebtx0242 { get { return table.ebtx0242; } }
		public static int ebtx0243 { get { return table.ebtx0243; } }
		public static int ebtx0244 { get { return table.ebtx0244; } }
		public static int ebtx0245 { get { return table.ebtx0245; } }
		public static int ebtx0246 { get { return table.ebtx0246; } }
		public static int ebtx0247 { get { return table.ebtx0247; } }
		public static int ebtx0248 { get { return table.ebtx0248; } }
		public static int ebtx0249 { get { return table.ebtx0249; } }
		public static int ebtx0250 { get { return table.ebtx0250; } }
		public static int ebtx0251 { get { return table.ebtx0251; } }
		public static int ebtx0252 { get { return table.ebtx0252; } }
		public static int ebtx0253 { get { return table.ebtx0253; } }
		public static int ebtx0254 { get { return table.ebtx0254; } }
		/// <summary>
		/// Start of the euix run, which ends at euix0019.
		/// </summary>
		public static int euix0000 { get { return table.euix0000; } }
		/// <summary>
		/// This sits where the euix numbering would put 0001, but its value comes from
		/// table.getkey_eff alone, so its place in this listing says nothing about its index.
		/// </summary>
		public static int getkey_eff { get { return table.getkey_eff; } }
		public static int euix0002 { get { return table.euix0002; } }
		public static int euix0003 { get { return table.euix0003; } }
		public static int euix0004 { get { return table.euix0004; } }
		public static int euix0005 { get { return table.euix0005; } }
		public static int euix0006 { get { return table.euix0006; } }
		public static int euix0007 { get { return table.euix0007; } }
		public static int euix0008 { get { return table.euix0008; } }
		public static int euix0009 { get { return table.euix0009; } }
		public static int euix0010 { get { return table.euix0010; } }
		public static int euix0011 { get { return table.euix0011; } }
		public static int euix0012 { get { return table.euix0012; } }
		public static int euix0013 { get { return table.euix0013; } }
		public static int euix0014 { get { return table.euix0014; } }
		public static int euix0015 { get { return table.euix0015; } }
		public static int euix0016 { get { return table.euix0016; } }
		public static int euix0017 { get { return table.euix0017; } }
		public static int euix0018 { get { return table.euix0018; } }
		public static int euix0019 { get { return table.euix0019; } }
		/// <summary>
		/// Nine entries, floor_cp000 to floor_cp008. For example, floor_cp003 returns
		/// table.floor_cp003, which need not equal floor_cp000 plus 3, so loops should not step
		/// from the first index.
		/// </summary>
		public static int floor_cp000 { get { return table.floor_cp000; } }
		public static int floor_cp001 { get { return table.floor_cp001; } }
		public static int floor_cp002 { get { return table.floor_cp002; } }
		public static int floor_cp003 { get { return table.floor_cp003; } }
		public static int floor_cp004 { get { return table.floor_cp004; } }
		public static int floor_cp005 { get { return table.floor_cp005; } }
		public static int floor_cp006 { get { return table.floor_cp006; } }
		public static int floor_cp007 { get { return table.floor_cp007; } }
		public static int floor_cp008 { get { return table.floor_cp008; } }
		/// <summary>
		/// Five entries, floor_t000 to floor_t004, read from table in the same way as the rest.
		/// </summary>
		public static int floor_t000 { get { return table.floor_t000; } }
		public static int floor_t001 { get { return table.floor_t001; } }
		public static int floor_t002 { get { return table.floor_t002; } }
		public static int floor_t003 { get { return table.floor_t003; } }
		public static int floor_t004 { get { return table.floor_t004; } }
		/// <summary>
		/// The floor_exd run covers 000 to 030 here, 31 entries, and continues further down at
		/// floor_exd031. The two stretches read separate table fields, so their order in this
		/// listing does not make the indexes contiguous.
		/// </summary>
		public static int floor_exd000 { get { return table.floor_exd000; } }
		public static int floor_exd001 { get { return table.floor_exd001; } }
		public static int floor_exd002 { get { return table.floor_exd002; } }
		public static int floor_exd003 { get { return table.floor_exd003; } }
		public static int floor_exd004 { get { return table.floor_exd004; } }
		public static int floor_exd005 { get { return table.floor_exd005; } }
		public static int floor_exd006 { get { return table.floor_exd006; } }
		public static int floor_exd007 { get { return table.floor_exd007; } }
		public static int floor_exd008 { get { return table.floor_exd008; } }
		public static int floor_exd009 { get { return table.floor_exd009; } }
		public static int floor_exd010 { get { return table.floor_exd010; } }
		public static int floor_exd011 { get { return table.floor_exd011; } }
		public static int floor_exd012 { get { return table.floor_exd012; } }
		public static int floor_exd013 { get { return table.floor_exd013; } }
		public static int floor_exd014 { get { return table.floor_exd014; } }
		public static int floor_exd015 { get { return table.floor_exd015; } }
		public static int floor_exd016 { get { return table.floor_exd016; } }
		public static int floor_exd017 { get { return table.floor_exd017; } }
		public static int floor_exd018 { get { return table.floor_exd018; } }
		public static int floor_exd019 { get { return table.floor_exd019; } }
		public static int floor_exd020 { get { return table.floor_exd020; } }
		public static int floor_exd021 { get { return table.floor_exd021; } }
		public static int floor_exd022 { get { return table.floor_exd022; } }
		public static int floor_exd023 { get { return table.floor_exd023; } }
		public static int floor_exd024 { get { return table.floor_exd024; } }
		public static int floor_exd025 { get { return table.floor_exd025; } }
		public static int floor_exd026 { get { return table.floor_exd026; } }
		public static int floor_exd027 { get { return table.floor_exd027; } }
		public static int floor_exd028 { get { return table.floor_exd028; } }
		public static int floor_exd029 { get { return table.floor_exd029; } }
		public static int floor_exd030 { get { return table.floor_exd030; } }
		/// <summary>
		/// The floor_em names fall into three numbered runs: 000 to 015 (16 entries), 100 to 149
		/// (50 entries) and 200 to 209 (10 entries).
		/// </summary>
		public static int floor_em000 { get { return table.floor_em000; } }
		public static int floor_em001 { get { return table.floor_em001; } }
		public static int floor_em002 { get { return table.floor_em002; } }
		public static int floor_em003 { get { return table.floor_em003; } }
		public static int floor_em004 { get { return table.floor_em004; } }
		public static int floor_em005 { get { return table.floor_em005; } }
		public static int floor_em006 { get { return table.floor_em006; } }
		public static int floor_em007 { get { return table.floor_em007; } }
		public static int floor_em008 { get { return table.floor_em008; } }
		public static int floor_em009 { get { return table.floor_em009; } }
		public static int floor_em010 { get { return table.floor_em010; } }
		public static int floor_em011 { get { return table.floor_em011; } }
		public static int floor_em012 { get { return table.floor_em012; } }
		public static int floor_em013 { get { return table.floor_em013; } }
		public static int floor_em014 { get { return table.floor_em014; } }
		public static int floor_em015 { get { return table.floor_em015; } }
		/// <summary>
		/// The suffix jumps from 015 to 100, but the index comes from table.floor_em100, so a gap
		/// of 85 in the names implies no gap in the returned values.
		/// </summary>
		public static int floor_em100 { get { return table.floor_em100; } }
		public static int floor_em101 { get { return table.floor_em101; } }
		public static int floor_em102 { get { return table.floor_em102; } }
		public static int floor_em103 { get { return table.floor_em103; } }
		public static int floor_em104 { get { return table.floor_em104; } }
		public static int floor_em105 { get { return table.floor_em105; } }
		public static int floor_em106 { get { return table.floor_em106; } }
		public static int floor_em107 { get { return table.floor_em107; } }
		public static int floor_em108 { get { return table.floor_em108; } }
		public static int floor_em109 { get { return table.floor_em109; } }
		public static int floor_em110 { get { return table.floor_em110; } }
		public static int floor_em111 { get { return table.floor_em111; } }
		public static int floor_em112 { get { return table.floor_em112; } }
		public static int floor_em113 { get { return table.floor_em113; } }
		public static int floor_em114 { get { return table.floor_em114; } }
		public static int floor_em115 { get { return table.floor_em115; } }
		public static int floor_em116 { get { return table.floor_em116; } }
		public static int floor_em117 { get { return table.floor_em117; } }
		public static int floor_em118 { get { return table.floor_em118; } }
		public static int floor_em119 { get { return table.floor_em119; } }
		public static int floor_em120 { get { return table.floor_em120; } }
		public static int floor_em121 { get { return table.floor_em121; } }
		public static int floor_em122 { get { return table.floor_em122; } }
		public static int floor_em123 { get { return table.floor_em123; } }
		public static int floor_em124 { get { return table.floor_em124; } }
		public static int floor_em125 { get { return table.floor_em125; } }
		public static int floor_em126 { get { return table.floor_em126; } }
		public static int floor_em127 { get { return table.floor_em127; } }
		public static int floor_em128 { get { return table.floor_em128; } }
		public static int floor_em129 { get { return table.floor_em129; } }
		public static int floor_em130 { get { return table.floor_em130; } }
		public static int floor_em131 { get { return table.floor_em131; } }
		public static int floor_em132 { get { return table.floor_em132; } }
		public static int floor_em133 { get { return table.floor_em133; } }
		public static int floor_em134 { get { return table.floor_em134; } }
		public static int floor_em135 { get { return table.floor_em135; } }
		public static int floor_em136 { get { return table.floor_em136; } }
		public static int floor_em137 { get { return table.floor_em137; } }
		public static int floor_em138 { get { return table.floor_em138; } }
		public static int floor_em139 { get { return table.floor_em139; } }
		public static int floor_em140 { get { return table.floor_em140; } }
		public static int floor_em141 { get { return table.floor_em141; } }
		public static int floor_em142 { get { return table.floor_em142; } }
		public static int floor_em143 { get { return table.floor_em143; } }
		public static int floor_em144 { get { return table.floor_em144; } }
		public static int floor_em145 { get { return table.floor_em145; } }
		public static int floor_em146 { get { return table.floor_em146; } }
		public static int floor_em147 { get { return table.floor_em147; } }
		public static int floor_em148 { get { return table.floor_em148; } }
		public static int floor_em149 { get { return table.floor_em149; } }
		/// <summary>
		/// Last floor_em run, 200 to 209. Like the others, each value is read from table when
		/// called.
		/// </summary>
		public static int floor_em200 { get { return table.floor_em200; } }
		public static int floor_em201 { get { return table.floor_em201; } }
		public static int floor_em202 { get { return table.floor_em202; } }
		public static int floor_em203 { get { return table.floor_em203; } }
		public static int floor_em204 { get { return table.floor_em204; } }
		public static int floor_em205 { get { return table.floor_em205; } }
		public static int floor_em206 { get { return table.floor_em206; } }
		public static int floor_em207 { get { return table.floor_em207; } }
		public static int floor_em208 { get { return table.floor_em208; } }
		public static int floor_em209 { get { return table.floor_em209; } }
		/// <summary>
		/// The sound entries follow. sound_acf and sound_root_acb stand alone, while first02,
		/// first03 and first04 each have an _acb and an _awb getter sharing one stem, so each pair
		/// is two separate indexes.
		/// </summary>
		public static int sound_acf { get { return table.sound_acf; } }
		/// <summary>
		/// A lone _acb with no matching _awb getter in this listing, unlike the first0N stems
		/// below.
		/// </summary>
		public static int sound_root_acb { get { return table.sound_root_acb; } }
		public static int sound_first02_acb { get { return table.sound_first02_acb; } }
		public static int sound_first02_awb { get { return table.sound_first02_awb; } }
		public static int sound_first03_acb { get { return table.sound_first03_acb; } }
		public static int sound_first03_awb { get { return table.sound_first03_awb; } }
		public static int sound_first04_acb { get { return table.sound_first04_acb; } }
		public static int sound_first04_awb { get { return table.sound_first04_awb; } }
		/// <summary>
		/// Seven ui_*_Atlas_mat getters. Those with and without _jp are separate fields on table,
		/// so each returns its own index.
		/// </summary>
		public static int ui_base_Atlas_mat { get { return table.ui_base_Atlas_mat; } }
		public static int ui_cmn_Atlas_mat { get { return table.ui_cmn_Atlas_mat; } }
		public static int ui_cmn2_Atlas_mat { get { return table.ui_cmn2_Atlas_mat; } }
		public static int ui_cmn_jp_Atlas_mat { get { return table.ui_cmn_jp_Atlas_mat; } }
		public static int ui_dungeon_Atlas_mat { get { return table.ui_dungeon_Atlas_mat; } }
		public static int ui_dungeon_jp_Atlas_mat { get { return table.ui_dungeon_jp_Atlas_mat; } }
		public static int ui_item_ic_Atlas_mat { get { return table.ui_item_ic_Atlas_mat; } }
		/// <summary>
		/// A single entry with no numbered siblings.
		/// </summary>
		public static int texture_town_bg { get { return table.texture_town_bg; } }
		/// <summary>
		/// Sixteen tut_sc entries with uneven steps (0000, 0010, 0100, 0200, 0210, 0300 to 0350 in
		/// tens, 1000 to 1040 in tens). Each reads its own field, so the steps carry no meaning for
		/// the values.
		/// </summary>
		public static int tut_sc0000 { get { return table.tut_sc0000; } }
		public static int tut_sc0010 { get { return table.tut_sc0010; } }
		public static int tut_sc0100 { get { return table.tut_sc0100; } }
		public static int tut_sc0200 { get { return table.tut_sc0200; } }
		public static int tut_sc0210 { get { return table.tut_sc0210; } }
		public static int tut_sc0300 { get { return table.tut_sc0300; } }
		public static int tut_sc0310 { get { return table.tut_sc0310; } }
		public static int tut_sc0320 { get { return table.tut_sc0320; } }
		public static int tut_sc0330 { get { return table.tut_sc0330; } }
		public static int tut_sc0340 { get { return table.tut_sc0340; } }
		public static int tut_sc0350 { get { return table.tut_sc0350; } }
		public static int tut_sc1000 { get { return table.tut_sc1000; } }
		public static int tut_sc1010 { get { return table.tut_sc1010; } }
		public static int tut_sc1020 { get { return table.tut_sc1020; } }
		public static int tut_sc1030 { get { return table.tut_sc1030; } }
		public static int tut_sc1040 { get { return table.tut_sc1040; } }
		/// <summary>
		/// Four entries, dl_sc10 to dl_sc13.
		/// </summary>
		public static int dl_sc10 { get { return table.dl_sc10; } }
		public static int dl_sc11 { get { return table.dl_sc11; } }
		public static int dl_sc12 { get { return table.dl_sc12; } }
		public static int dl_sc13 { get { return table.dl_sc13; } }
		/// <summary>
		/// Four entries, figure_status_3d_bg_00 to _03.
		/// </summary>
		public static int figure_status_3d_bg_00 { get { return table.figure_status_3d_bg_00; } }
		public static int figure_status_3d_bg_01 { get { return table.figure_status_3d_bg_01; } }
		public static int figure_status_3d_bg_02 { get { return table.figure_status_3d_bg_02; } }
		public static int figure_status_3d_bg_03 { get { return table.figure_status_3d_bg_03; } }
		/// <summary>
		/// Eleven entries, mes_win_face_ic00 to ic10.
		/// </summary>
		public static int mes_win_face_ic00 { get { return table.mes_win_face_ic00; } }
		public static int mes_win_face_ic01 { get { return table.mes_win_face_ic01; } }
		public static int mes_win_face_ic02 { get { return table.mes_win_face_ic02; } }
		public static int mes_win_face_ic03 { get { return table.mes_win_face_ic03; } }
		public static int mes_win_face_ic04 { get { return table.mes_win_face_ic04; } }
		public static int mes_win_face_ic05 { get { return table.mes_win_face_ic05; } }
		public static int mes_win_face_ic06 { get { return table.mes_win_face_ic06; } }
		public static int mes_win_face_ic07 { get { return table.mes_win_face_ic07; } }
		public static int mes_win_face_ic08 { get { return table.mes_win_face_ic08; } }
		public static int mes_win_face_ic09 { get { return table.mes_win_face_ic09; } }
		public static int mes_win_face_ic10 { get { return table.mes_win_face_ic10; } }
		/// <summary>
		/// The floor_exd run resumes after the earlier stretch that ended at floor_exd030.
		/// Placement in this listing has no effect on the index each getter returns.
		/// </summary>
		public static int floor_exd031 { get { return table.floor_exd031; } }
		public static int floor_exd032 { get { return table.floor_exd032; } }
		public static int floor_exd033 { get { return table.floor_exd033; } }
		public static int floor_exd034 { get { return table.floor_exd034; } }
		/// <summary>
		/// This getter sits between floor_exd034 and floor_exd035 in the listing. Its own field on
		/// table decides its index, not its position here.
		/// </summary>
		public static int weekday_ext01 { get { return table.weekday_ext01; } }
		/// <summary>
		/// The floor_exd run continues to floor_exd050.
		/// </summary>
		public static int floor_exd035 { get { return table.floor_exd035; } }
		public static int floor_exd036 { get { return table.floor_exd036; } }
		public static int floor_exd037 { get { return table.floor_exd037; } }
		public static int floor_exd038 { get { return table.floor_exd038; } }
		public static int floor_exd039 { get { return table.floor_exd039; } }
		public static int floor_exd040 { get { return table.floor_exd040; } }
		public static int floor_exd041 { get { return table.floor_exd041; } }
		public static int floor_exd042 { get { return table.floor_exd042; } }
		public static int floor_exd043 { get { return table.floor_exd043; } }
		public static int floor_exd044 { get { return table.floor_exd044; } }
		public static int floor_exd045 { get { return table.floor_exd045; } }
		public static int floor_exd046 { get { return table.floor_exd046; } }
		public static int floor_exd047 { get { return table.floor_exd047; } }
		public static int floor_exd048 { get { return table.floor_exd048; } }
		public static int floor_exd049 { get { return table.floor_exd049; } }
		public static int floor_exd050 { get { return table.floor_exd050; } }
		/// <summary>
		/// MvTable_AssetBundleTable.Item treats this value as the exclusive upper bound. For
		/// example, if table.MAX held 300, an index of 299 passes and 300 logs an error. The
		/// comparison is against this value rather than list.Count, so the log reflects what
		/// list[index] accepts only when the two agree.
		/// </summary>
		public static int MAX { get { return table.MAX; } }
	}
}
