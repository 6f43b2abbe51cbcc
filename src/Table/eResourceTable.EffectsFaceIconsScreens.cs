/*
 * Exposes 341 named int values as read-only static properties, and each one returns the member of
 * `table` that has exactly the same name. Nothing is stored, computed or checked here. Each getter
 * reads `table` again on every access, so the result is whatever `table` holds at that moment, and
 * no earlier answer is cached. Callers write `eResourceTable.name` with no instance, because the
 * class is static. Grouping comes only from name prefixes and numeric suffixes, so callers must
 * spell each name exactly as declared here.
 */
namespace Table
{
public static partial class eResourceTable{
  /// <summary>
  /// The ebtx entries pass values straight through, so a changed value must be changed in `table`,
  /// not here. There is no setter, so `eResourceTable.ebtx0070 = x` does not compile. Because the
  /// getters are plain properties, the value also cannot be used where C# requires a compile-time
  /// constant, such as a `case` label or an attribute argument.
  /// </summary>
  public static int ebtx0070{ get{return table.ebtx0070;}} 
  public static int ebtx0071{ get{return table.ebtx0071;}} 
  public static int ebtx0072{ get{return table.ebtx0072;}} 
  public static int ebtx0073{ get{return table.ebtx0073;}} 
  public static int ebtx0074{ get{return table.ebtx0074;}} 
  public static int ebtx0075{ get{return table.ebtx0075;}} 
  public static int ebtx0076{ get{return table.ebtx0076;}} 
  /// <summary>
  /// The sequence skips 0077, and later skips 0083 and 0089. Code that builds a name by adding one
  /// to a suffix, say from ebtx0076 to ebtx0077, has no property to reach. Each id has to be named
  /// explicitly or looked up through a name that exists here.
  /// </summary>
  public static int ebtx0078{ get{return table.ebtx0078;}} 
  public static int ebtx0079{ get{return table.ebtx0079;}} 
  public static int ebtx0080{ get{return table.ebtx0080;}} 
  public static int ebtx0081{ get{return table.ebtx0081;}} 
  public static int ebtx0082{ get{return table.ebtx0082;}} 
  public static int ebtx0084{ get{return table.ebtx0084;}} 
  public static int ebtx0085{ get{return table.ebtx0085;}} 
  public static int ebtx0086{ get{return table.ebtx0086;}} 
  public static int ebtx0087{ get{return table.ebtx0087;}} 
  public static int ebtx0088{ get{return table.ebtx0088;}} 
  /// <summary>
  /// A similar gap: ebtx0089 has no entry, so the run goes from 0088 straight to 0090.
  /// </summary>
  public static int ebtx0090{ get{return table.ebtx0090;}} 
  public static int ebtx0091{ get{return table.ebtx0091;}} 
  public static int ebtx0092{ get{return table.ebtx0092;}} 
  public static int ebtx0093{ get{return table.ebtx0093;}} 
  public static int ebtx0094{ get{return table.ebtx0094;}} 
  public static int ebtx0095{ get{return table.ebtx0095;}} 
  /// <summary>
  /// The suffixes jump from 0095 to 0100, and inside this run 0104, 0105, 0108 and 0110 are also
  /// absent. The numeric part of a name therefore cannot be used as a dense array index into this
  /// list.
  /// </summary>
  public static int ebtx0100{ get{return table.ebtx0100;}} 
  public static int ebtx0101{ get{return table.ebtx0101;}} 
  public static int ebtx0102{ get{return table.ebtx0102;}} 
  public static int ebtx0103{ get{return table.ebtx0103;}} 
  public static int ebtx0106{ get{return table.ebtx0106;}} 
  public static int ebtx0107{ get{return table.ebtx0107;}} 
  public static int ebtx0109{ get{return table.ebtx0109;}} 
  public static int ebtx0111{ get{return table.ebtx0111;}} 
  public static int ebtx0112{ get{return table.ebtx0112;}} 
  public static int ebtx0113{ get{return table.ebtx0113;}} 
  public static int ebtx0114{ get{return table.ebtx0114;}} 
  public static int ebtx0115{ get{return table.ebtx0115;}} 
  public static int ebtx0116{ get{return table.ebtx0116;}} 
  public static int ebtx0117{ get{return table.ebtx0117;}} 
  public static int ebtx0118{ get{return table.ebtx0118;}} 
  public static int ebtx0119{ get{return table.ebtx0119;}} 
  /// <summary>
  /// Between 0119 and 0141 the entries are sparse: 0120, 0121, 0123, 0129, 0137, 0138 and 0140 have
  /// no property. Anyone adding one must also add the matching member to `table`, or the getter
  /// will not compile.
  /// </summary>
  public static int ebtx0122{ get{return table.ebtx0122;}} 
  public static int ebtx0124{ get{return table.ebtx0124;}} 
  public static int ebtx0125{ get{return table.ebtx0125;}} 
  public static int ebtx0126{ get{return table.ebtx0126;}} 
  public static int ebtx0127{ get{return table.ebtx0127;}} 
  public static int ebtx0128{ get{return table.ebtx0128;}} 
  public static int ebtx0130{ get{return table.ebtx0130;}} 
  public static int ebtx0131{ get{return table.ebtx0131;}} 
  public static int ebtx0132{ get{return table.ebtx0132;}} 
  public static int ebtx0133{ get{return table.ebtx0133;}} 
  public static int ebtx0134{ get{return table.ebtx0134;}} 
  public static int ebtx0135{ get{return table.ebtx0135;}} 
  public static int ebtx0136{ get{return table.ebtx0136;}} 
  public static int ebtx0139{ get{return table.ebtx0139;}} 
  public static int ebtx0141{ get{return table.ebtx0141;}} 
  /// <summary>
  /// After ebtx0141 the next suffix is 0210, so the block falls into two separate ranges, 0070–0141
  /// and 0210–0253. Only part of the second range, 0235 through 0253, is unbroken.
  /// </summary>
  public static int ebtx0210{ get{return table.ebtx0210;}} 
  public static int ebtx0211{ get{return table.ebtx0211;}} 
  public static int ebtx0214{ get{return table.ebtx0214;}} 
  public static int ebtx0215{ get{return table.ebtx0215;}} 
  public static int ebtx0216{ get{return table.ebtx0216;}} 
  public static int ebtx0221{ get{return table.ebtx0221;}} 
  public static int ebtx0226{ get{return table.ebtx0226;}} 
  public static int ebtx0231{ get{return table.ebtx0231;}} 
  public static int ebtx0232{ get{return table.ebtx0232;}} 
  public static int ebtx0235{ get{return table.ebtx0235;}} 
  public static int ebtx0236{ get{return table.ebtx0236;}} 
  public static int ebtx0237{ get{return table.ebtx0237;}} 
  public static int ebtx0238{ get{return table.ebtx0238;}} 
  public static int ebtx0239{ get{return table.ebtx0239;}} 
  public static int ebtx0240{ get{return table.ebtx0240;}} 
  public static int ebtx0241{ get{return table.ebtx0241;}} 
  public static int ebtx0242{ get{return table.ebtx0242;}} 
  public static int ebtx0243{ get{return table.ebtx0243;}} 
  public static int ebtx0244{ get{return table.ebtx0244;}} 
  public static int ebtx0245{ get{return table.ebtx0245;}} 
  public static int ebtx0246{ get{return table.ebtx0246;}} 
  public static int ebtx0247{ get{return table.ebtx0247;}} 
  public static int ebtx0248{ get{return table.ebtx0248;}} 
  public static int ebtx0249{ get{return table.ebtx0249;}} 
  public static int ebtx0250{ get{return table.ebtx0250;}} 
  public static int ebtx0251{ get{return table.ebtx0251;}} 
  public static int ebtx0252{ get{return table.ebtx0252;}} 
  public static int ebtx0253{ get{return table.ebtx0253;}} 
  /// <summary>
  /// RESOURCETABLE_000 sits between the ebtx and euix runs, but it works like every other entry
  /// here. It is a getter that returns `table.RESOURCETABLE_000`, with no special handling.
  /// </summary>
  public static int RESOURCETABLE_000{ get{return table.RESOURCETABLE_000;}} 
  /// <summary>
  /// Unlike the ebtx run, euix0000 through euix0019 is contiguous, 20 entries with no gaps. A
  /// caller selecting one of them by a 0–19 index still has to map that index to a property itself,
  /// for example with a switch, because this class offers no indexed access.
  /// </summary>
  public static int euix0000{ get{return table.euix0000;}} 
  public static int euix0001{ get{return table.euix0001;}} 
  public static int euix0002{ get{return table.euix0002;}} 
  public static int euix0003{ get{return table.euix0003;}} 
  public static int euix0004{ get{return table.euix0004;}} 
  public static int euix0005{ get{return table.euix0005;}} 
  public static int euix0006{ get{return table.euix0006;}} 
  public static int euix0007{ get{return table.euix0007;}} 
  public static int euix0008{ get{return table.euix0008;}} 
  public static int euix0009{ get{return table.euix0009;}} 
  public static int euix0010{ get{return table.euix0010;}} 
  public static int euix0011{ get{return table.euix0011;}} 
  public static int euix0012{ get{return table.euix0012;}} 
  public static int euix0013{ get{return table.euix0013;}} 
  public static int euix0014{ get{return table.euix0014;}} 
  public static int euix0015{ get{return table.euix0015;}} 
  public static int euix0016{ get{return table.euix0016;}} 
  public static int euix0017{ get{return table.euix0017;}} 
  public static int euix0018{ get{return table.euix0018;}} 
  public static int euix0019{ get{return table.euix0019;}} 
  /// <summary>
  /// These two names have no m001_/m002_ prefix and no gap-free numbering. They are read from
  /// `table` the same way as the prefixed entries that follow.
  /// </summary>
  public static int mgitbox00{ get{return table.mgitbox00;}} 
  public static int mgitem00{ get{return table.mgitem00;}} 
  /// <summary>
  /// The m001_ block holds 14 mgi names (prickle through stairgate), then 7 gate and door names,
  /// then 10 switch names. Names are matched one to one with `table`, so renaming any of them
  /// requires the same rename there.
  /// </summary>
  public static int m001_mgiprickle00{ get{return table.m001_mgiprickle00;}} 
  public static int m001_mgichute00{ get{return table.m001_mgichute00;}} 
  public static int m001_mgimine00{ get{return table.m001_mgimine00;}} 
  public static int m001_mgimclear00{ get{return table.m001_mgimclear00;}} 
  public static int m001_mgivdrain00{ get{return table.m001_mgivdrain00;}} 
  public static int m001_mgigasbomb00{ get{return table.m001_mgigasbomb00;}} 
  public static int m001_mgisummon00{ get{return table.m001_mgisummon00;}} 
  public static int m001_mgicurseofcobra00{ get{return table.m001_mgicurseofcobra00;}} 
  public static int m001_mgihighvoltage00{ get{return table.m001_mgihighvoltage00;}} 
  public static int m001_mgirotgas00{ get{return table.m001_mgirotgas00;}} 
  public static int m001_mgiblunt00{ get{return table.m001_mgiblunt00;}} 
  public static int m001_mgiweaken00{ get{return table.m001_mgiweaken00;}} 
  public static int m001_mgiitemcurse00{ get{return table.m001_mgiitemcurse00;}} 
  public static int m001_mgistairgate00{ get{return table.m001_mgistairgate00;}} 
  /// <summary>
  /// The gate and door entries, mgigate00 and the mgidoor names, exist only with the m001_ prefix.
  /// m002_mgidoorc00, for instance, is not declared, so code written for one prefix may not compile
  /// for the other.
  /// </summary>
  public static int m001_mgigate00{ get{return table.m001_mgigate00;}} 
  public static int m001_mgidoorc00{ get{return table.m001_mgidoorc00;}} 
  public static int m001_mgidoorc01{ get{return table.m001_mgidoorc01;}} 
  public static int m001_mgidoorc02{ get{return table.m001_mgidoorc02;}} 
  public static int m001_mgidoore00{ get{return table.m001_mgidoore00;}} 
  public static int m001_mgidoorm00{ get{return table.m001_mgidoorm00;}} 
  public static int m001_mgidoorn00{ get{return table.m001_mgidoorn00;}} 
  /// <summary>
  /// The switch suffixes come in uneven runs: c00–c02, a single m00, n00–n04, and a single l00. A
  /// loop over a letter and a fixed count would hit names that do not exist.
  /// </summary>
  public static int m001_switchc00{ get{return table.m001_switchc00;}} 
  public static int m001_switchc01{ get{return table.m001_switchc01;}} 
  public static int m001_switchc02{ get{return table.m001_switchc02;}} 
  public static int m001_switchm00{ get{return table.m001_switchm00;}} 
  public static int m001_switchn00{ get{return table.m001_switchn00;}} 
  public static int m001_switchn01{ get{return table.m001_switchn01;}} 
  public static int m001_switchn02{ get{return table.m001_switchn02;}} 
  public static int m001_switchn03{ get{return table.m001_switchn03;}} 
  public static int m001_switchn04{ get{return table.m001_switchn04;}} 
  public static int m001_switchl00{ get{return table.m001_switchl00;}} 
  /// <summary>
  /// The m002_ block repeats only the first 14 mgi names of the m001_ block, in the same order,
  /// ending at mgistairgate00. Swapping the m001_ prefix for m002_ yields a valid name only for
  /// those 14.
  /// </summary>
  public static int m002_mgiprickle00{ get{return table.m002_mgiprickle00;}} 
  public static int m002_mgichute00{ get{return table.m002_mgichute00;}} 
  public static int m002_mgimine00{ get{return table.m002_mgimine00;}} 
  public static int m002_mgimclear00{ get{return table.m002_mgimclear00;}} 
  public static int m002_mgivdrain00{ get{return table.m002_mgivdrain00;}} 
  public static int m002_mgigasbomb00{ get{return table.m002_mgigasbomb00;}} 
  public static int m002_mgisummon00{ get{return table.m002_mgisummon00;}} 
  public static int m002_mgicurseofcobra00{ get{return table.m002_mgicurseofcobra00;}} 
  public static int m002_mgihighvoltage00{ get{return table.m002_mgihighvoltage00;}} 
  public static int m002_mgirotgas00{ get{return table.m002_mgirotgas00;}} 
  public static int m002_mgiblunt00{ get{return table.m002_mgiblunt00;}} 
  public static int m002_mgiweaken00{ get{return table.m002_mgiweaken00;}} 
  public static int m002_mgiitemcurse00{ get{return table.m002_mgiitemcurse00;}} 
  public static int m002_mgistairgate00{ get{return table.m002_mgistairgate00;}} 
  /// <summary>
  /// The face_ic entries with stems human, elf, dwarf, gnome and porkul each have exactly m00–m09,
  /// ten per stem and fifty in all. For these stems, stem plus a digit 0–9 always names a declared
  /// property.
  /// </summary>
  public static int face_ic_human_m00{ get{return table.face_ic_human_m00;}} 
  public static int face_ic_human_m01{ get{return table.face_ic_human_m01;}} 
  public static int face_ic_human_m02{ get{return table.face_ic_human_m02;}} 
  public static int face_ic_human_m03{ get{return table.face_ic_human_m03;}} 
  public static int face_ic_human_m04{ get{return table.face_ic_human_m04;}} 
  public static int face_ic_human_m05{ get{return table.face_ic_human_m05;}} 
  public static int face_ic_human_m06{ get{return table.face_ic_human_m06;}} 
  public static int face_ic_human_m07{ get{return table.face_ic_human_m07;}} 
  public static int face_ic_human_m08{ get{return table.face_ic_human_m08;}} 
  public static int face_ic_human_m09{ get{return table.face_ic_human_m09;}} 
  public static int face_ic_elf_m00{ get{return table.face_ic_elf_m00;}} 
  public static int face_ic_elf_m01{ get{return table.face_ic_elf_m01;}} 
  public static int face_ic_elf_m02{ get{return table.face_ic_elf_m02;}} 
  public static int face_ic_elf_m03{ get{return table.face_ic_elf_m03;}} 
  public static int face_ic_elf_m04{ get{return table.face_ic_elf_m04;}} 
  public static int face_ic_elf_m05{ get{return table.face_ic_elf_m05;}} 
  public static int face_ic_elf_m06{ get{return table.face_ic_elf_m06;}} 
  public static int face_ic_elf_m07{ get{return table.face_ic_elf_m07;}} 
  public static int face_ic_elf_m08{ get{return table.face_ic_elf_m08;}} 
  public static int face_ic_elf_m09{ get{return table.face_ic_elf_m09;}} 
  public static int face_ic_dwarf_m00{ get{return table.face_ic_dwarf_m00;}} 
  public static int face_ic_dwarf_m01{ get{return table.face_ic_dwarf_m01;}} 
  public static int face_ic_dwarf_m02{ get{return table.face_ic_dwarf_m02;}} 
  public static int face_ic_dwarf_m03{ get{return table.face_ic_dwarf_m03;}} 
  public static int face_ic_dwarf_m04{ get{return table.face_ic_dwarf_m04;}} 
  public static int face_ic_dwarf_m05{ get{return table.face_ic_dwarf_m05;}} 
  public static int face_ic_dwarf_m06{ get{return table.face_ic_dwarf_m06;}} 
  public static int face_ic_dwarf_m07{ get{return table.face_ic_dwarf_m07;}} 
  public static int face_ic_dwarf_m08{ get{return table.face_ic_dwarf_m08;}} 
  public static int face_ic_dwarf_m09{ get{return table.face_ic_dwarf_m09;}} 
  public static int face_ic_gnome_m00{ get{return table.face_ic_gnome_m00;}} 
  public static int face_ic_gnome_m01{ get{return table.face_ic_gnome_m01;}} 
  public static int face_ic_gnome_m02{ get{return table.face_ic_gnome_m02;}} 
  public static int face_ic_gnome_m03{ get{return table.face_ic_gnome_m03;}} 
  public static int face_ic_gnome_m04{ get{return table.face_ic_gnome_m04;}} 
  public static int face_ic_gnome_m05{ get{return table.face_ic_gnome_m05;}} 
  public static int face_ic_gnome_m06{ get{return table.face_ic_gnome_m06;}} 
  public static int face_ic_gnome_m07{ get{return table.face_ic_gnome_m07;}} 
  public static int face_ic_gnome_m08{ get{return table.face_ic_gnome_m08;}} 
  public static int face_ic_gnome_m09{ get{return table.face_ic_gnome_m09;}} 
  public static int face_ic_porkul_m00{ get{return table.face_ic_porkul_m00;}} 
  public static int face_ic_porkul_m01{ get{return table.face_ic_porkul_m01;}} 
  public static int face_ic_porkul_m02{ get{return table.face_ic_porkul_m02;}} 
  public static int face_ic_porkul_m03{ get{return table.face_ic_porkul_m03;}} 
  public static int face_ic_porkul_m04{ get{return table.face_ic_porkul_m04;}} 
  public static int face_ic_porkul_m05{ get{return table.face_ic_porkul_m05;}} 
  public static int face_ic_porkul_m06{ get{return table.face_ic_porkul_m06;}} 
  public static int face_ic_porkul_m07{ get{return table.face_ic_porkul_m07;}} 
  public static int face_ic_porkul_m08{ get{return table.face_ic_porkul_m08;}} 
  public static int face_ic_porkul_m09{ get{return table.face_ic_porkul_m09;}} 
  /// <summary>
  /// The exp and age groups (below) each have only suffixes 00–02, three entries apiece.
  /// </summary>
  public static int face_ic_exp_00{ get{return table.face_ic_exp_00;}} 
  public static int face_ic_exp_01{ get{return table.face_ic_exp_01;}} 
  public static int face_ic_exp_02{ get{return table.face_ic_exp_02;}} 
  /// <summary>
  /// The rank entries are declared in the order 00, 03, 06, 01, 04, 07, 02, 05, 08. Declaration
  /// order has no effect on any value, because each getter reads `table` by name, and suffixes
  /// 00–08 are all present.
  /// </summary>
  public static int face_ic_rank_00{ get{return table.face_ic_rank_00;}} 
  public static int face_ic_rank_03{ get{return table.face_ic_rank_03;}} 
  public static int face_ic_rank_06{ get{return table.face_ic_rank_06;}} 
  public static int face_ic_rank_01{ get{return table.face_ic_rank_01;}} 
  public static int face_ic_rank_04{ get{return table.face_ic_rank_04;}} 
  public static int face_ic_rank_07{ get{return table.face_ic_rank_07;}} 
  public static int face_ic_rank_02{ get{return table.face_ic_rank_02;}} 
  public static int face_ic_rank_05{ get{return table.face_ic_rank_05;}} 
  public static int face_ic_rank_08{ get{return table.face_ic_rank_08;}} 
  /// <summary>
  /// Like exp, age has three entries, 00 through 02, with no gaps.
  /// </summary>
  public static int face_ic_age_00{ get{return table.face_ic_age_00;}} 
  public static int face_ic_age_01{ get{return table.face_ic_age_01;}} 
  public static int face_ic_age_02{ get{return table.face_ic_age_02;}} 
  /// <summary>
  /// The sp_x run spans x00 through x70, 71 entries with two-digit suffixes and no gaps. A name
  /// such as face_ic_sp_x7 without the leading zero is not declared, and neither is x71.
  /// </summary>
  public static int face_ic_sp_x00{ get{return table.face_ic_sp_x00;}} 
  public static int face_ic_sp_x01{ get{return table.face_ic_sp_x01;}} 
  public static int face_ic_sp_x02{ get{return table.face_ic_sp_x02;}} 
  public static int face_ic_sp_x03{ get{return table.face_ic_sp_x03;}} 
  public static int face_ic_sp_x04{ get{return table.face_ic_sp_x04;}} 
  public static int face_ic_sp_x05{ get{return table.face_ic_sp_x05;}} 
  public static int face_ic_sp_x06{ get{return table.face_ic_sp_x06;}} 
  public static int face_ic_sp_x07{ get{return table.face_ic_sp_x07;}} 
  public static int face_ic_sp_x08{ get{return table.face_ic_sp_x08;}} 
  public static int face_ic_sp_x09{ get{return table.face_ic_sp_x09;}} 
  public static int face_ic_sp_x10{ get{return table.face_ic_sp_x10;}} 
  public static int face_ic_sp_x11{ get{return table.face_ic_sp_x11;}} 
  public static int face_ic_sp_x12{ get{return table.face_ic_sp_x12;}} 
  public static int face_ic_sp_x13{ get{return table.face_ic_sp_x13;}} 
  public static int face_ic_sp_x14{ get{return table.face_ic_sp_x14;}} 
  public static int face_ic_sp_x15{ get{return table.face_ic_sp_x15;}} 
  public static int face_ic_sp_x16{ get{return table.face_ic_sp_x16;}} 
  public static int face_ic_sp_x17{ get{return table.face_ic_sp_x17;}} 
  public static int face_ic_sp_x18{ get{return table.face_ic_sp_x18;}} 
  public static int face_ic_sp_x19{ get{return table.face_ic_sp_x19;}} 
  public static int face_ic_sp_x20{ get{return table.face_ic_sp_x20;}} 
  public static int face_ic_sp_x21{ get{return table.face_ic_sp_x21;}} 
  public static int face_ic_sp_x22{ get{return table.face_ic_sp_x22;}} 
  public static int face_ic_sp_x23{ get{return table.face_ic_sp_x23;}} 
  public static int face_ic_sp_x24{ get{return table.face_ic_sp_x24;}} 
  public static int face_ic_sp_x25{ get{return table.face_ic_sp_x25;}} 
  public static int face_ic_sp_x26{ get{return table.face_ic_sp_x26;}} 
  public static int face_ic_sp_x27{ get{return table.face_ic_sp_x27;}} 
  public static int face_ic_sp_x28{ get{return table.face_ic_sp_x28;}} 
  public static int face_ic_sp_x29{ get{return table.face_ic_sp_x29;}} 
  public static int face_ic_sp_x30{ get{return table.face_ic_sp_x30;}} 
  public static int face_ic_sp_x31{ get{return table.face_ic_sp_x31;}} 
  public static int face_ic_sp_x32{ get{return table.face_ic_sp_x32;}} 
  public static int face_ic_sp_x33{ get{return table.face_ic_sp_x33;}} 
  public static int face_ic_sp_x34{ get{return table.face_ic_sp_x34;}} 
  public static int face_ic_sp_x35{ get{return table.face_ic_sp_x35;}} 
  public static int face_ic_sp_x36{ get{return table.face_ic_sp_x36;}} 
  public static int face_ic_sp_x37{ get{return table.face_ic_sp_x37;}} 
  public static int face_ic_sp_x38{ get{return table.face_ic_sp_x38;}} 
  public static int face_ic_sp_x39{ get{return table.face_ic_sp_x39;}} 
  public static int face_ic_sp_x40{ get{return table.face_ic_sp_x40;}} 
  public static int face_ic_sp_x41{ get{return table.face_ic_sp_x41;}} 
  public static int face_ic_sp_x42{ get{return table.face_ic_sp_x42;}} 
  public static int face_ic_sp_x43{ get{return table.face_ic_sp_x43;}} 
  public static int face_ic_sp_x44{ get{return table.face_ic_sp_x44;}} 
  public static int face_ic_sp_x45{ get{return table.face_ic_sp_x45;}} 
  public static int face_ic_sp_x46{ get{return table.face_ic_sp_x46;}} 
  public static int face_ic_sp_x47{ get{return table.face_ic_sp_x47;}} 
  public static int face_ic_sp_x48{ get{return table.face_ic_sp_x48;}} 
  public static int face_ic_sp_x49{ get{return table.face_ic_sp_x49;}} 
  public static int face_ic_sp_x50{ get{return table.face_ic_sp_x50;}} 
  public static int face_ic_sp_x51{ get{return table.face_ic_sp_x51;}} 
  public static int face_ic_sp_x52{ get{return table.face_ic_sp_x52;}} 
  public static int face_ic_sp_x53{ get{return table.face_ic_sp_x53;}} 
  public static int face_ic_sp_x54{ get{return table.face_ic_sp_x54;}} 
  public static int face_ic_sp_x55{ get{return table.face_ic_sp_x55;}} 
  public static int face_ic_sp_x56{ get{return table.face_ic_sp_x56;}} 
  public static int face_ic_sp_x57{ get{return table.face_ic_sp_x57;}} 
  public static int face_ic_sp_x58{ get{return table.face_ic_sp_x58;}} 
  public static int face_ic_sp_x59{ get{return table.face_ic_sp_x59;}} 
  public static int face_ic_sp_x60{ get{return table.face_ic_sp_x60;}} 
  public static int face_ic_sp_x61{ get{return table.face_ic_sp_x61;}} 
  public static int face_ic_sp_x62{ get{return table.face_ic_sp_x62;}} 
  public static int face_ic_sp_x63{ get{return table.face_ic_sp_x63;}} 
  public static int face_ic_sp_x64{ get{return table.face_ic_sp_x64;}} 
  public static int face_ic_sp_x65{ get{return table.face_ic_sp_x65;}} 
  public static int face_ic_sp_x66{ get{return table.face_ic_sp_x66;}} 
  public static int face_ic_sp_x67{ get{return table.face_ic_sp_x67;}} 
  public static int face_ic_sp_x68{ get{return table.face_ic_sp_x68;}} 
  public static int face_ic_sp_x69{ get{return table.face_ic_sp_x69;}} 
  public static int face_ic_sp_x70{ get{return table.face_ic_sp_x70;}} 
  /// <summary>
  /// From here on the names have no numeric suffix. They are still one-line pass-throughs, each
  /// returning the identically named member of `table`.
  /// </summary>
  public static int mail_list_parts_a{ get{return table.mail_list_parts_a;}} 
  public static int town_home{ get{return table.town_home;}} 
  public static int town_party{ get{return table.town_party;}} 
  public static int figure_locate{ get{return table.figure_locate;}} 
  public static int figure_slot{ get{return table.figure_slot;}} 
  /// <summary>
  /// figure_slot has a plain entry plus four lettered variants a–d. Only the a variant has a
  /// further `_result` form, declared separately further down.
  /// </summary>
  public static int figure_slot_a{ get{return table.figure_slot_a;}} 
  public static int figure_slot_b{ get{return table.figure_slot_b;}} 
  public static int figure_slot_c{ get{return table.figure_slot_c;}} 
  public static int figure_slot_d{ get{return table.figure_slot_d;}} 
  public static int figure_select{ get{return table.figure_select;}} 
  public static int figure_status{ get{return table.figure_status;}} 
  public static int figure_status_rank{ get{return table.figure_status_rank;}} 
  /// <summary>
  /// The list and parts names here do not share a single pattern: some end in `_a`, some in
  /// `_parts`, some have neither. Each must be matched exactly to its `table` member.
  /// </summary>
  public static int item_magic_list{ get{return table.item_magic_list;}} 
  public static int magic_dun_list_parts{ get{return table.magic_dun_list_parts;}} 
  public static int item_dun_list_parts_a{ get{return table.item_dun_list_parts_a;}} 
  public static int item_magic_dialog{ get{return table.item_magic_dialog;}} 
  public static int equip_list_parts{ get{return table.equip_list_parts;}} 
  public static int quest_list{ get{return table.quest_list;}} 
  public static int quest_list_parts{ get{return table.quest_list_parts;}} 
  public static int ch_plt_01{ get{return table.ch_plt_01;}} 
  public static int result{ get{return table.result;}} 
  /// <summary>
  /// This `_result` variant exists for slot a only. There is no figure_slot_b_result through
  /// figure_slot_d_result.
  /// </summary>
  public static int figure_slot_a_result{ get{return table.figure_slot_a_result;}} 
  /// <summary>
  /// Like RESOURCETABLE_000, this entry appears partway through the list with no other handling,
  /// and returns `table.RESOURCETABLE_001`.
  /// </summary>
  public static int RESOURCETABLE_001{ get{return table.RESOURCETABLE_001;}} 
  public static int training{ get{return table.training;}} 
  public static int training_execute{ get{return table.training_execute;}} 
  public static int scout{ get{return table.scout;}} 
  public static int etc{ get{return table.etc;}} 
  public static int lv_up_dialog{ get{return table.lv_up_dialog;}} 
  public static int message_win{ get{return table.message_win;}} 
  public static int friend_request_dialog{ get{return table.friend_request_dialog;}} 
  public static int town_item{ get{return table.town_item;}} 
  public static int item_list_parts_a{ get{return table.item_list_parts_a;}} 
  /// <summary>
  /// item_shop_list_parts comes in a and b variants, while item_list_parts and mail_list_parts
  /// appear only with `_a`.
  /// </summary>
  public static int item_shop_list_parts_a{ get{return table.item_shop_list_parts_a;}} 
  public static int item_shop_list_parts_b{ get{return table.item_shop_list_parts_b;}} 
  public static int town_dungeon{ get{return table.town_dungeon;}} 
  public static int dun_list_parts{ get{return table.dun_list_parts;}} 
  public static int dun_multi_player_infor_win{ get{return table.dun_multi_player_infor_win;}} 
  public static int multi_item_set{ get{return table.multi_item_set;}} 
  public static int town_item_top{ get{return table.town_item_top;}} 
  /// <summary>
  /// The success and lose variants are separate properties. Choosing between them is left to the
  /// caller, since nothing here selects one.
  /// </summary>
  public static int multi_result_success{ get{return table.multi_result_success;}} 
  public static int multi_result_lose{ get{return table.multi_result_lose;}} 
  public static int option{ get{return table.option;}} 
  public static int dialog{ get{return table.dialog;}} 
  public static int login_bonus{ get{return table.login_bonus;}} 
  public static int town_ranking{ get{return table.town_ranking;}} 
  public static int town_ranking_list_parts{ get{return table.town_ranking_list_parts;}} 
  /// <summary>
  /// The scout entries are listed together, but each still depends only on its same-named member of
  /// `table`. Reordering or removing one does not affect the others.
  /// </summary>
  public static int scout_gacha_table{ get{return table.scout_gacha_table;}} 
  public static int scout_cup{ get{return table.scout_cup;}} 
  /// <summary>
  /// The dice names come as pairs for 10 and 12, each with a plain and an `e`-suffixed form. No
  /// other counts are declared.
  /// </summary>
  public static int scout_dice_10{ get{return table.scout_dice_10;}} 
  public static int scout_dice_10e{ get{return table.scout_dice_10e;}} 
  public static int scout_dice_12{ get{return table.scout_dice_12;}} 
  public static int scout_dice_12e{ get{return table.scout_dice_12e;}} 
  public static int scout_vec_normal{ get{return table.scout_vec_normal;}} 
  public static int scout_dice_anim{ get{return table.scout_dice_anim;}} 
  /// <summary>
  /// This is the last property in the block. New entries follow the same one-line form, and a name
  /// added here compiles only if `table` already has a member with that exact name and an
  /// int-compatible type.
  /// </summary>
  public static int scout_dice_total{ get{return table.scout_dice_total;}} 

}}
