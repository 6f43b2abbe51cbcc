/*
 * Exposes a long flat list of read-only static int properties, each of which returns the member of
 * the same name on table and does nothing else. No value is stored or computed in this part of the
 * class: every get re-evaluates table.<name>, so a caller sees whatever table holds at the moment
 * of the call, and two reads can differ if table is replaced or changed between them. Because the
 * class is static and partial, these members join those of its other parts into one type, and
 * every name here must be unique across all parts. Members fall into runs that share a prefix and
 * a numeric or descriptive suffix, and the order of lines has no effect on behavior.
 */
namespace Table
{
public static partial class eResourceTable
{

	/// <summary>
	/// Each getter is a pure pass-through with no setter, so outside code cannot assign through
	/// eResourceTable. There is also no null check, range check or fallback value, so the result is
	/// exactly the int held by the same-named member of table. Because these are properties rather
	/// than const fields, their values cannot appear in switch case labels, attribute arguments or
	/// any other place that requires a compile-time constant; compare them with if/else or similar
	/// runtime checks.
	/// </summary>
	public static int mmnx000386{ get{return table.mmnx000386;} }
	/// <summary>
	/// The mmnx suffixes are irregular here: 386, 400, 401, 411, 429, 440, 450, 452 and 460 appear
	/// singly. Code that builds a name from a number, for example through reflection, must expect
	/// GetProperty to return null for a suffix such as 402.
	/// </summary>
	public static int mmnx000400{ get{return table.mmnx000400;} }
	public static int mmnx000401{ get{return table.mmnx000401;} }
	public static int mmnx000411{ get{return table.mmnx000411;} }
	public static int mmnx000429{ get{return table.mmnx000429;} }
	public static int mmnx000440{ get{return table.mmnx000440;} }
	public static int mmnx000450{ get{return table.mmnx000450;} }
	public static int mmnx000452{ get{return table.mmnx000452;} }
	public static int mmnx000460{ get{return table.mmnx000460;} }
	/// <summary>
	/// From 466 through 475 the mmnx suffixes follow without a gap, ten members, so a loop over 466
	/// to 475 inclusive finds each one.
	/// </summary>
	public static int mmnx000466{ get{return table.mmnx000466;} }
	public static int mmnx000467{ get{return table.mmnx000467;} }
	public static int mmnx000468{ get{return table.mmnx000468;} }
	public static int mmnx000469{ get{return table.mmnx000469;} }
	public static int mmnx000470{ get{return table.mmnx000470;} }
	public static int mmnx000471{ get{return table.mmnx000471;} }
	public static int mmnx000472{ get{return table.mmnx000472;} }
	public static int mmnx000473{ get{return table.mmnx000473;} }
	public static int mmnx000474{ get{return table.mmnx000474;} }
	public static int mmnx000475{ get{return table.mmnx000475;} }
	/// <summary>
	/// From 499 to 531 the mmnx suffixes are contiguous again, 33 properties. Together with the
	/// entries above, this gives 52 mmnx members, each a separate property with no shared lookup.
	/// </summary>
	public static int mmnx000499{ get{return table.mmnx000499;} }
	public static int mmnx000500{ get{return table.mmnx000500;} }
	public static int mmnx000501{ get{return table.mmnx000501;} }
	public static int mmnx000502{ get{return table.mmnx000502;} }
	public static int mmnx000503{ get{return table.mmnx000503;} }
	public static int mmnx000504{ get{return table.mmnx000504;} }
	public static int mmnx000505{ get{return table.mmnx000505;} }
	public static int mmnx000506{ get{return table.mmnx000506;} }
	public static int mmnx000507{ get{return table.mmnx000507;} }
	public static int mmnx000508{ get{return table.mmnx000508;} }
	public static int mmnx000509{ get{return table.mmnx000509;} }
	public static int mmnx000510{ get{return table.mmnx000510;} }
	public static int mmnx000511{ get{return table.mmnx000511;} }
	public static int mmnx000512{ get{return table.mmnx000512;} }
	public static int mmnx000513{ get{return table.mmnx000513;} }
	public static int mmnx000514{ get{return table.mmnx000514;} }
	public static int mmnx000515{ get{return table.mmnx000515;} }
	public static int mmnx000516{ get{return table.mmnx000516;} }
	public static int mmnx000517{ get{return table.mmnx000517;} }
	public static int mmnx000518{ get{return table.mmnx000518;} }
	public static int mmnx000519{ get{return table.mmnx000519;} }
	public static int mmnx000520{ get{return table.mmnx000520;} }
	public static int mmnx000521{ get{return table.mmnx000521;} }
	public static int mmnx000522{ get{return table.mmnx000522;} }
	public static int mmnx000523{ get{return table.mmnx000523;} }
	public static int mmnx000524{ get{return table.mmnx000524;} }
	public static int mmnx000525{ get{return table.mmnx000525;} }
	public static int mmnx000526{ get{return table.mmnx000526;} }
	public static int mmnx000527{ get{return table.mmnx000527;} }
	public static int mmnx000528{ get{return table.mmnx000528;} }
	public static int mmnx000529{ get{return table.mmnx000529;} }
	public static int mmnx000530{ get{return table.mmnx000530;} }
	public static int mmnx000531{ get{return table.mmnx000531;} }
	/// <summary>
	/// mmnb uses 13 scattered suffixes from 000000 to 000469. Some numbers, such as 000400 and
	/// 000469, also occur in the mmnx run, yet mmnb000400 and mmnx000400 are distinct members of
	/// table and need not hold the same value.
	/// </summary>
	public static int mmnb000000{ get{return table.mmnb000000;} }
	public static int mmnb000009{ get{return table.mmnb000009;} }
	public static int mmnb000014{ get{return table.mmnb000014;} }
	public static int mmnb000035{ get{return table.mmnb000035;} }
	public static int mmnb000059{ get{return table.mmnb000059;} }
	public static int mmnb000070{ get{return table.mmnb000070;} }
	public static int mmnb000080{ get{return table.mmnb000080;} }
	public static int mmnb000081{ get{return table.mmnb000081;} }
	public static int mmnb000087{ get{return table.mmnb000087;} }
	public static int mmnb000327{ get{return table.mmnb000327;} }
	public static int mmnb000344{ get{return table.mmnb000344;} }
	public static int mmnb000400{ get{return table.mmnb000400;} }
	public static int mmnb000469{ get{return table.mmnb000469;} }
	/// <summary>
	/// The mmnu run has 13 members with sparse suffixes, so as with the runs above, the next or
	/// previous number cannot be assumed to exist.
	/// </summary>
	public static int mmnu000008{ get{return table.mmnu000008;} }
	public static int mmnu000009{ get{return table.mmnu000009;} }
	public static int mmnu000013{ get{return table.mmnu000013;} }
	public static int mmnu000014{ get{return table.mmnu000014;} }
	public static int mmnu000019{ get{return table.mmnu000019;} }
	public static int mmnu000020{ get{return table.mmnu000020;} }
	public static int mmnu000033{ get{return table.mmnu000033;} }
	public static int mmnu000039{ get{return table.mmnu000039;} }
	public static int mmnu000058{ get{return table.mmnu000058;} }
	public static int mmnu000059{ get{return table.mmnu000059;} }
	public static int mmnu000066{ get{return table.mmnu000066;} }
	public static int mmnu000080{ get{return table.mmnu000080;} }
	/// <summary>
	/// mmnu010059 differs from mmnu000059 in a single digit yet is a separate member. A
	/// one-character slip when editing either name would compile and silently read the other value,
	/// since both names exist.
	/// </summary>
	public static int mmnu010059{ get{return table.mmnu010059;} }
	/// <summary>
	/// The nine cp_ members mix a numeric suffix (cp_0000) with word suffixes. Each is forwarded
	/// the same way, and the words in the names play no part in what value comes back; that is set
	/// wholly by table.
	/// </summary>
	public static int cp_0000{ get{return table.cp_0000;} }
	public static int cp_dragon_puppy{ get{return table.cp_dragon_puppy;} }
	public static int cp_green_dragon{ get{return table.cp_green_dragon;} }
	public static int cp_fire_giant{ get{return table.cp_fire_giant;} }
	public static int cp_frost_giant{ get{return table.cp_frost_giant;} }
	public static int cp_fire_dragon{ get{return table.cp_fire_dragon;} }
	public static int cp_copper_daemon{ get{return table.cp_copper_daemon;} }
	public static int cp_ice_dragon{ get{return table.cp_ice_dragon;} }
	public static int cp_greater_demon{ get{return table.cp_greater_demon;} }
	/// <summary>
	/// tutorial000 to tutorial004 are five contiguous entries, so a caller indexing them by 0 to 4
	/// finds every one; this run stops at 004.
	/// </summary>
	public static int tutorial000{ get{return table.tutorial000;} }
	public static int tutorial001{ get{return table.tutorial001;} }
	public static int tutorial002{ get{return table.tutorial002;} }
	public static int tutorial003{ get{return table.tutorial003;} }
	public static int tutorial004{ get{return table.tutorial004;} }
	/// <summary>
	/// ev_exd000 through ev_exd030 form an unbroken run of 31 properties. A loop from 0 to 30
	/// inclusive covers them all, while an exclusive upper bound of 30 would skip ev_exd030.
	/// </summary>
	public static int ev_exd000{ get{return table.ev_exd000;} }
	public static int ev_exd001{ get{return table.ev_exd001;} }
	public static int ev_exd002{ get{return table.ev_exd002;} }
	public static int ev_exd003{ get{return table.ev_exd003;} }
	public static int ev_exd004{ get{return table.ev_exd004;} }
	public static int ev_exd005{ get{return table.ev_exd005;} }
	public static int ev_exd006{ get{return table.ev_exd006;} }
	public static int ev_exd007{ get{return table.ev_exd007;} }
	public static int ev_exd008{ get{return table.ev_exd008;} }
	public static int ev_exd009{ get{return table.ev_exd009;} }
	public static int ev_exd010{ get{return table.ev_exd010;} }
	public static int ev_exd011{ get{return table.ev_exd011;} }
	public static int ev_exd012{ get{return table.ev_exd012;} }
	public static int ev_exd013{ get{return table.ev_exd013;} }
	public static int ev_exd014{ get{return table.ev_exd014;} }
	public static int ev_exd015{ get{return table.ev_exd015;} }
	public static int ev_exd016{ get{return table.ev_exd016;} }
	public static int ev_exd017{ get{return table.ev_exd017;} }
	public static int ev_exd018{ get{return table.ev_exd018;} }
	public static int ev_exd019{ get{return table.ev_exd019;} }
	public static int ev_exd020{ get{return table.ev_exd020;} }
	public static int ev_exd021{ get{return table.ev_exd021;} }
	public static int ev_exd022{ get{return table.ev_exd022;} }
	public static int ev_exd023{ get{return table.ev_exd023;} }
	public static int ev_exd024{ get{return table.ev_exd024;} }
	public static int ev_exd025{ get{return table.ev_exd025;} }
	public static int ev_exd026{ get{return table.ev_exd026;} }
	public static int ev_exd027{ get{return table.ev_exd027;} }
	public static int ev_exd028{ get{return table.ev_exd028;} }
	public static int ev_exd029{ get{return table.ev_exd029;} }
	public static int ev_exd030{ get{return table.ev_exd030;} }
	/// <summary>
	/// The ex_mv members come in three blocks with their own ranges: 000 to 015 (16 members), 100
	/// to 149 (50) and 200 to 209 (10). Suffixes between the blocks, such as 016 or 150, have no
	/// property in this file, so code that turns a number into a name must respect these block
	/// edges.
	/// </summary>
	public static int ex_mv000{ get{return table.ex_mv000;} }
	public static int ex_mv001{ get{return table.ex_mv001;} }
	public static int ex_mv002{ get{return table.ex_mv002;} }
	public static int ex_mv003{ get{return table.ex_mv003;} }
	public static int ex_mv004{ get{return table.ex_mv004;} }
	public static int ex_mv005{ get{return table.ex_mv005;} }
	public static int ex_mv006{ get{return table.ex_mv006;} }
	public static int ex_mv007{ get{return table.ex_mv007;} }
	public static int ex_mv008{ get{return table.ex_mv008;} }
	public static int ex_mv009{ get{return table.ex_mv009;} }
	public static int ex_mv010{ get{return table.ex_mv010;} }
	public static int ex_mv011{ get{return table.ex_mv011;} }
	public static int ex_mv012{ get{return table.ex_mv012;} }
	public static int ex_mv013{ get{return table.ex_mv013;} }
	public static int ex_mv014{ get{return table.ex_mv014;} }
	public static int ex_mv015{ get{return table.ex_mv015;} }
	/// <summary>
	/// The second ex_mv block restarts its numbering at 100 instead of continuing from 015. So
	/// ex_mv105 and ex_mv005 share their last digits while remaining independent values.
	/// </summary>
	public static int ex_mv100{ get{return table.ex_mv100;} }
	public static int ex_mv101{ get{return table.ex_mv101;} }
	public static int ex_mv102{ get{return table.ex_mv102;} }
	public static int ex_mv103{ get{return table.ex_mv103;} }
	public static int ex_mv104{ get{return table.ex_mv104;} }
	public static int ex_mv105{ get{return table.ex_mv105;} }
	public static int ex_mv106{ get{return table.ex_mv106;} }
	public static int ex_mv107{ get{return table.ex_mv107;} }
	public static int ex_mv108{ get{return table.ex_mv108;} }
	public static int ex_mv109{ get{return table.ex_mv109;} }
	public static int ex_mv110{ get{return table.ex_mv110;} }
	public static int ex_mv111{ get{return table.ex_mv111;} }
	public static int ex_mv112{ get{return table.ex_mv112;} }
	public static int ex_mv113{ get{return table.ex_mv113;} }
	public static int ex_mv114{ get{return table.ex_mv114;} }
	public static int ex_mv115{ get{return table.ex_mv115;} }
	public static int ex_mv116{ get{return table.ex_mv116;} }
	public static int ex_mv117{ get{return table.ex_mv117;} }
	public static int ex_mv118{ get{return table.ex_mv118;} }
	public static int ex_mv119{ get{return table.ex_mv119;} }
	public static int ex_mv120{ get{return table.ex_mv120;} }
	public static int ex_mv121{ get{return table.ex_mv121;} }
	public static int ex_mv122{ get{return table.ex_mv122;} }
	public static int ex_mv123{ get{return table.ex_mv123;} }
	public static int ex_mv124{ get{return table.ex_mv124;} }
	public static int ex_mv125{ get{return table.ex_mv125;} }
	public static int ex_mv126{ get{return table.ex_mv126;} }
	public static int ex_mv127{ get{return table.ex_mv127;} }
	public static int ex_mv128{ get{return table.ex_mv128;} }
	public static int ex_mv129{ get{return table.ex_mv129;} }
	public static int ex_mv130{ get{return table.ex_mv130;} }
	public static int ex_mv131{ get{return table.ex_mv131;} }
	public static int ex_mv132{ get{return table.ex_mv132;} }
	public static int ex_mv133{ get{return table.ex_mv133;} }
	public static int ex_mv134{ get{return table.ex_mv134;} }
	public static int ex_mv135{ get{return table.ex_mv135;} }
	public static int ex_mv136{ get{return table.ex_mv136;} }
	public static int ex_mv137{ get{return table.ex_mv137;} }
	public static int ex_mv138{ get{return table.ex_mv138;} }
	public static int ex_mv139{ get{return table.ex_mv139;} }
	public static int ex_mv140{ get{return table.ex_mv140;} }
	public static int ex_mv141{ get{return table.ex_mv141;} }
	public static int ex_mv142{ get{return table.ex_mv142;} }
	public static int ex_mv143{ get{return table.ex_mv143;} }
	public static int ex_mv144{ get{return table.ex_mv144;} }
	public static int ex_mv145{ get{return table.ex_mv145;} }
	public static int ex_mv146{ get{return table.ex_mv146;} }
	public static int ex_mv147{ get{return table.ex_mv147;} }
	public static int ex_mv148{ get{return table.ex_mv148;} }
	public static int ex_mv149{ get{return table.ex_mv149;} }
	/// <summary>
	/// This third and shortest ex_mv block has ten members, 200 to 209 inclusive.
	/// </summary>
	public static int ex_mv200{ get{return table.ex_mv200;} }
	public static int ex_mv201{ get{return table.ex_mv201;} }
	public static int ex_mv202{ get{return table.ex_mv202;} }
	public static int ex_mv203{ get{return table.ex_mv203;} }
	public static int ex_mv204{ get{return table.ex_mv204;} }
	public static int ex_mv205{ get{return table.ex_mv205;} }
	public static int ex_mv206{ get{return table.ex_mv206;} }
	public static int ex_mv207{ get{return table.ex_mv207;} }
	public static int ex_mv208{ get{return table.ex_mv208;} }
	public static int ex_mv209{ get{return table.ex_mv209;} }
	/// <summary>
	/// develop000 to develop003 are four plain forwards with the same pattern; nothing
	/// distinguishes them in behavior from the other runs.
	/// </summary>
	public static int develop000{ get{return table.develop000;} }
	public static int develop001{ get{return table.develop001;} }
	public static int develop002{ get{return table.develop002;} }
	public static int develop003{ get{return table.develop003;} }
	/// <summary>
	/// The m001_A run holds 25 members. Since C# identifiers are case-sensitive, the casing shown
	/// matters: ground is lower-case while Wall and Stairway start with a capital letter, so a name
	/// typed as m001_A_wall_a00 would not resolve.
	/// </summary>
	public static int m001_A_ground_00{ get{return table.m001_A_ground_00;} }
	public static int m001_A_Wall_a00{ get{return table.m001_A_Wall_a00;} }
	public static int m001_A_Wall_b00{ get{return table.m001_A_Wall_b00;} }
	/// <summary>
	/// The Wall entries pair a letter with a number. Some h-forms have more than one index (bh00
	/// and bh01, th00 and th01, xh00 to xh02), while ch00 and sh00 have a single index.
	/// </summary>
	public static int m001_A_Wall_bh00{ get{return table.m001_A_Wall_bh00;} }
	public static int m001_A_Wall_bh01{ get{return table.m001_A_Wall_bh01;} }
	public static int m001_A_Wall_c00{ get{return table.m001_A_Wall_c00;} }
	public static int m001_A_Wall_ch00{ get{return table.m001_A_Wall_ch00;} }
	public static int m001_A_Wall_s00{ get{return table.m001_A_Wall_s00;} }
	public static int m001_A_Wall_sh00{ get{return table.m001_A_Wall_sh00;} }
	public static int m001_A_Wall_th00{ get{return table.m001_A_Wall_th00;} }
	public static int m001_A_Wall_th01{ get{return table.m001_A_Wall_th01;} }
	public static int m001_A_Wall_xh00{ get{return table.m001_A_Wall_xh00;} }
	public static int m001_A_Wall_xh01{ get{return table.m001_A_Wall_xh01;} }
	public static int m001_A_Wall_xh02{ get{return table.m001_A_Wall_xh02;} }
	/// <summary>
	/// The remaining ground entries (01 to 04 and the l_1s and l_2s forms) sit after the Wall
	/// entries rather than next to ground_00. Source order has no effect, so entries can be
	/// regrouped without changing any value.
	/// </summary>
	public static int m001_A_ground_01{ get{return table.m001_A_ground_01;} }
	public static int m001_A_ground_02{ get{return table.m001_A_ground_02;} }
	public static int m001_A_ground_03{ get{return table.m001_A_ground_03;} }
	public static int m001_A_ground_04{ get{return table.m001_A_ground_04;} }
	public static int m001_A_ground_l_1s{ get{return table.m001_A_ground_l_1s;} }
	public static int m001_A_ground_l_2s{ get{return table.m001_A_ground_l_2s;} }
	/// <summary>
	/// Two stairway members, 00 and 01, are indexed from zero like the ground entries.
	/// </summary>
	public static int m001_A_Stairway_00{ get{return table.m001_A_Stairway_00;} }
	public static int m001_A_Stairway_01{ get{return table.m001_A_Stairway_01;} }
	/// <summary>
	/// The s00 wall also has three suffixed forms, _lc, _ll and _lr, each its own member beside
	/// plain m001_A_Wall_s00.
	/// </summary>
	public static int m001_A_Wall_s00_lc{ get{return table.m001_A_Wall_s00_lc;} }
	public static int m001_A_Wall_s00_ll{ get{return table.m001_A_Wall_s00_ll;} }
	public static int m001_A_Wall_s00_lr{ get{return table.m001_A_Wall_s00_lr;} }
	/// <summary>
	/// The m002_B run follows the m001_A layout but has 16 members. It keeps the a00, b00, c00 and
	/// s00 walls, the grounds, the stairways and the s00 suffixed forms, but has none of the h-form
	/// walls. Code that picks a name by swapping the m001_A prefix for m002_B therefore fails for
	/// names such as Wall_bh00.
	/// </summary>
	public static int m002_B_ground_00{ get{return table.m002_B_ground_00;} }
	public static int m002_B_Wall_a00{ get{return table.m002_B_Wall_a00;} }
	public static int m002_B_Wall_b00{ get{return table.m002_B_Wall_b00;} }
	public static int m002_B_Wall_c00{ get{return table.m002_B_Wall_c00;} }
	public static int m002_B_Wall_s00{ get{return table.m002_B_Wall_s00;} }
	public static int m002_B_ground_01{ get{return table.m002_B_ground_01;} }
	public static int m002_B_ground_02{ get{return table.m002_B_ground_02;} }
	public static int m002_B_ground_03{ get{return table.m002_B_ground_03;} }
	public static int m002_B_ground_04{ get{return table.m002_B_ground_04;} }
	public static int m002_B_ground_l_1s{ get{return table.m002_B_ground_l_1s;} }
	public static int m002_B_ground_l_2s{ get{return table.m002_B_ground_l_2s;} }
	public static int m002_B_Stairway_00{ get{return table.m002_B_Stairway_00;} }
	public static int m002_B_Stairway_01{ get{return table.m002_B_Stairway_01;} }
	public static int m002_B_Wall_s00_lc{ get{return table.m002_B_Wall_s00_lc;} }
	public static int m002_B_Wall_s00_ll{ get{return table.m002_B_Wall_s00_ll;} }
	public static int m002_B_Wall_s00_lr{ get{return table.m002_B_Wall_s00_lr;} }
	/// <summary>
	/// room_A is a lone member with no numbered siblings.
	/// </summary>
	public static int room_A{ get{return table.room_A;} }
	/// <summary>
	/// Six m001 members, c00 to c05, and a single m002 c00 member share this suffix. The same
	/// c-index pattern repeats in the MapLightChara, MapLightMap, normal and lightmap runs below,
	/// so code that goes over c-indices should use 0 to 5 for m001 and only 0 for m002.
	/// </summary>
	public static int m001_c00_MapEnviroment{ get{return table.m001_c00_MapEnviroment;} }
	public static int m001_c01_MapEnviroment{ get{return table.m001_c01_MapEnviroment;} }
	public static int m001_c02_MapEnviroment{ get{return table.m001_c02_MapEnviroment;} }
	public static int m001_c03_MapEnviroment{ get{return table.m001_c03_MapEnviroment;} }
	public static int m001_c04_MapEnviroment{ get{return table.m001_c04_MapEnviroment;} }
	public static int m001_c05_MapEnviroment{ get{return table.m001_c05_MapEnviroment;} }
	public static int m002_c00_MapEnviroment{ get{return table.m002_c00_MapEnviroment;} }
	/// <summary>
	/// MapLightMagic carries no map or c-index prefix, unlike every other Map-suffixed member
	/// around it.
	/// </summary>
	public static int MapLightMagic{ get{return table.MapLightMagic;} }
	/// <summary>
	/// Each c-index has two members here, Chara and Map, giving 14 in all: six pairs for m001 and
	/// one for m002.
	/// </summary>
	public static int m001_c00_MapLightChara{ get{return table.m001_c00_MapLightChara;} }
	public static int m001_c00_MapLightMap{ get{return table.m001_c00_MapLightMap;} }
	public static int m001_c01_MapLightChara{ get{return table.m001_c01_MapLightChara;} }
	public static int m001_c01_MapLightMap{ get{return table.m001_c01_MapLightMap;} }
	public static int m001_c02_MapLightChara{ get{return table.m001_c02_MapLightChara;} }
	public static int m001_c02_MapLightMap{ get{return table.m001_c02_MapLightMap;} }
	public static int m001_c03_MapLightChara{ get{return table.m001_c03_MapLightChara;} }
	public static int m001_c03_MapLightMap{ get{return table.m001_c03_MapLightMap;} }
	public static int m001_c04_MapLightChara{ get{return table.m001_c04_MapLightChara;} }
	public static int m001_c04_MapLightMap{ get{return table.m001_c04_MapLightMap;} }
	public static int m001_c05_MapLightChara{ get{return table.m001_c05_MapLightChara;} }
	public static int m001_c05_MapLightMap{ get{return table.m001_c05_MapLightMap;} }
	public static int m002_c00_MapLightChara{ get{return table.m002_c00_MapLightChara;} }
	public static int m002_c00_MapLightMap{ get{return table.m002_c00_MapLightMap;} }
	/// <summary>
	/// Three members per c-index, normal00, normal01 and lightmap, give 21 members: 18 for m001 c00
	/// to c05 and 3 for m002 c00.
	/// </summary>
	public static int m001_c00_normal00{ get{return table.m001_c00_normal00;} }
	public static int m001_c00_normal01{ get{return table.m001_c00_normal01;} }
	public static int m001_c00_lightmap{ get{return table.m001_c00_lightmap;} }
	public static int m001_c01_normal00{ get{return table.m001_c01_normal00;} }
	public static int m001_c01_normal01{ get{return table.m001_c01_normal01;} }
	public static int m001_c01_lightmap{ get{return table.m001_c01_lightmap;} }
	public static int m001_c02_normal00{ get{return table.m001_c02_normal00;} }
	public static int m001_c02_normal01{ get{return table.m001_c02_normal01;} }
	public static int m001_c02_lightmap{ get{return table.m001_c02_lightmap;} }
	public static int m001_c03_normal00{ get{return table.m001_c03_normal00;} }
	public static int m001_c03_normal01{ get{return table.m001_c03_normal01;} }
	public static int m001_c03_lightmap{ get{return table.m001_c03_lightmap;} }
	public static int m001_c04_normal00{ get{return table.m001_c04_normal00;} }
	public static int m001_c04_normal01{ get{return table.m001_c04_normal01;} }
	public static int m001_c04_lightmap{ get{return table.m001_c04_lightmap;} }
	public static int m001_c05_normal00{ get{return table.m001_c05_normal00;} }
	public static int m001_c05_normal01{ get{return table.m001_c05_normal01;} }
	public static int m001_c05_lightmap{ get{return table.m001_c05_lightmap;} }
	public static int m002_c00_normal00{ get{return table.m002_c00_normal00;} }
	public static int m002_c00_normal01{ get{return table.m002_c00_normal01;} }
	public static int m002_c00_lightmap{ get{return table.m002_c00_lightmap;} }
	/// <summary>
	/// Each of m001 and m002 has only material1 and material2. These counts start at 1, not at 0
	/// like the c-indices above.
	/// </summary>
	public static int m001_material1{ get{return table.m001_material1;} }
	public static int m001_material2{ get{return table.m001_material2;} }
	public static int m002_material1{ get{return table.m002_material1;} }
	public static int m002_material2{ get{return table.m002_material2;} }
	/// <summary>
	/// The ebtx members use four-digit suffixes starting at 0001, and 0001 to 0048 run without a
	/// gap.
	/// </summary>
	public static int ebtx0001{ get{return table.ebtx0001;} }
	public static int ebtx0002{ get{return table.ebtx0002;} }
	public static int ebtx0003{ get{return table.ebtx0003;} }
	public static int ebtx0004{ get{return table.ebtx0004;} }
	public static int ebtx0005{ get{return table.ebtx0005;} }
	public static int ebtx0006{ get{return table.ebtx0006;} }
	public static int ebtx0007{ get{return table.ebtx0007;} }
	public static int ebtx0008{ get{return table.ebtx0008;} }
	public static int ebtx0009{ get{return table.ebtx0009;} }
	public static int ebtx0010{ get{return table.ebtx0010;} }
	public static int ebtx0011{ get{return table.ebtx0011;} }
	public static int ebtx0012{ get{return table.ebtx0012;} }
	public static int ebtx0013{ get{return table.ebtx0013;} }
	public static int ebtx0014{ get{return table.ebtx0014;} }
	public static int ebtx0015{ get{return table.ebtx0015;} }
	public static int ebtx0016{ get{return table.ebtx0016;} }
	public static int ebtx0017{ get{return table.ebtx0017;} }
	public static int ebtx0018{ get{return table.ebtx0018;} }
	public static int ebtx0019{ get{return table.ebtx0019;} }
	public static int ebtx0020{ get{return table.ebtx0020;} }
	public static int ebtx0021{ get{return table.ebtx0021;} }
	public static int ebtx0022{ get{return table.ebtx0022;} }
	public static int ebtx0023{ get{return table.ebtx0023;} }
	public static int ebtx0024{ get{return table.ebtx0024;} }
	public static int ebtx0025{ get{return table.ebtx0025;} }
	public static int ebtx0026{ get{return table.ebtx0026;} }
	public static int ebtx0027{ get{return table.ebtx0027;} }
	public static int ebtx0028{ get{return table.ebtx0028;} }
	public static int ebtx0029{ get{return table.ebtx0029;} }
	public static int ebtx0030{ get{return table.ebtx0030;} }
	public static int ebtx0031{ get{return table.ebtx0031;} }
	public static int ebtx0032{ get{return table.ebtx0032;} }
	public static int ebtx0033{ get{return table.ebtx0033;} }
	public static int ebtx0034{ get{return table.ebtx0034;} }
	public static int ebtx0035{ get{return table.ebtx0035;} }
	public static int ebtx0036{ get{return table.ebtx0036;} }
	public static int ebtx0037{ get{return table.ebtx0037;} }
	public static int ebtx0038{ get{return table.ebtx0038;} }
	public static int ebtx0039{ get{return table.ebtx0039;} }
	public static int ebtx0040{ get{return table.ebtx0040;} }
	public static int ebtx0041{ get{return table.ebtx0041;} }
	public static int ebtx0042{ get{return table.ebtx0042;} }
	public static int ebtx0043{ get{return table.ebtx0043;} }
	public static int ebtx0044{ get{return table.ebtx0044;} }
	public static int ebtx0045{ get{return table.ebtx0045;} }
	public static int ebtx0046{ get{return table.ebtx0046;} }
	public static int ebtx0047{ get{return table.ebtx0047;} }
	public static int ebtx0048{ get{return table.ebtx0048;} }
	/// <summary>
	/// The run jumps from 0048 to 0051, so 0049 and 0050 have no property in this file. Counting
	/// entries by subtracting the first suffix from the last overstates the total: 65 members span
	/// 0001 to 0069.
	/// </summary>
	public static int ebtx0051{ get{return table.ebtx0051;} }
	public static int ebtx0052{ get{return table.ebtx0052;} }
	/// <summary>
	/// After another jump from 0052 to 0055, the suffixes run contiguously to 0069, fifteen
	/// members.
	/// </summary>
	public static int ebtx0055{ get{return table.ebtx0055;} }
	public static int ebtx0056{ get{return table.ebtx0056;} }
	public static int ebtx0057{ get{return table.ebtx0057;} }
	public static int ebtx0058{ get{return table.ebtx0058;} }
	public static int ebtx0059{ get{return table.ebtx0059;} }
	public static int ebtx0060{ get{return table.ebtx0060;} }
	public static int ebtx0061{ get{return table.ebtx0061;} }
	public static int ebtx0062{ get{return table.ebtx0062;} }
	public static int ebtx0063{ get{return table.ebtx0063;} }
	public static int ebtx0064{ get{return table.ebtx0064;} }
	public static int ebtx0065{ get{return table.ebtx0065;} }
	public static int ebtx0066{ get{return table.ebtx0066;} }
	public static int ebtx0067{ get{return table.ebtx0067;} }
	public static int ebtx0068{ get{return table.ebtx0068;} }
	/// <summary>
	/// ebtx0069 is the last member of the class in this file. A new entry added after it must also
	/// exist under the same name on table, since each getter here reads that member directly.
	/// </summary>
	public static int ebtx0069{ get{return table.ebtx0069;} }
}
}
