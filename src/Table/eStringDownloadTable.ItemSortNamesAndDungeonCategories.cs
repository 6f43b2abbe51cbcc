/*
 * Exposes many static, read-only int properties, and each one returns the member of the same name
 * on `table` at the moment it is read. Nothing is stored in this part of the class: every getter
 * evaluates `table.<Name>` again, so callers get the value held when the getter runs. If `table`
 * is a null reference at that moment, the read throws. The properties are grouped by name prefix:
 * Desc_Item, SortName_Item, NAME_DunCate, NAME_NMLD, NAME_EVED, Edgeoftown, Boltac, CMN,
 * GIFT_TYPE, Rarity, Personality and Attribute. The `using static` directive applies only to this
 * file and not to other parts of the partial class, and no call order between the properties is
 * needed.
 */
using static MasterConstTbResultProtocol;

namespace Table
{
	public static partial class eStringDownloadTable
	{ 

		/// <summary>
		/// Every getter here declares int as its type, so the member it reads on `table` must be an
		/// int or implicitly convertible to int. Changing that member to long or string makes this
		/// line fail to compile, so the problem shows up here and not at a caller. The value passes
		/// through with no range check, so zero or negative values reach callers unchanged.
		/// </summary>
		public static int Desc_Item_088 { get { return table.Desc_Item_088; } }

		public static int Desc_Item_089 { get { return table.Desc_Item_089; } }

		/// <summary>
		/// The Desc_Item run in this part spans suffixes 088 to 151 inclusive, which is 151 − 88 +
		/// 1 = 64 properties. Adding or removing one shifts no other, because each property reads
		/// its own named member and not a position or index.
		/// </summary>
		public static int Desc_Item_090 { get { return table.Desc_Item_090; } }

		public static int Desc_Item_091 { get { return table.Desc_Item_091; } }

		public static int Desc_Item_092 { get { return table.Desc_Item_092; } }

		public static int Desc_Item_093 { get { return table.Desc_Item_093; } }

		public static int Desc_Item_094 { get { return table.Desc_Item_094; } }

		public static int Desc_Item_095 { get { return table.Desc_Item_095; } }

		public static int Desc_Item_096 { get { return table.Desc_Item_096; } }

		public static int Desc_Item_097 { get { return table.Desc_Item_097; } }

		public static int Desc_Item_098 { get { return table.Desc_Item_098; } }

		public static int Desc_Item_099 { get { return table.Desc_Item_099; } }

		/// <summary>
		/// Suffixes in this run are written with three digits, so Desc_Item_099 still sorts before
		/// Desc_Item_100 when names are ordered as text. Keeping the same width for a new entry,
		/// such as Desc_Item_152, keeps that order.
		/// </summary>
		public static int Desc_Item_100 { get { return table.Desc_Item_100; } }

		public static int Desc_Item_101 { get { return table.Desc_Item_101; } }

		public static int Desc_Item_102 { get { return table.Desc_Item_102; } }

		public static int Desc_Item_103 { get { return table.Desc_Item_103; } }

		public static int Desc_Item_104 { get { return table.Desc_Item_104; } }

		public static int Desc_Item_105 { get { return table.Desc_Item_105; } }

		public static int Desc_Item_106 { get { return table.Desc_Item_106; } }

		public static int Desc_Item_107 { get { return table.Desc_Item_107; } }

		public static int Desc_Item_108 { get { return table.Desc_Item_108; } }

		public static int Desc_Item_109 { get { return table.Desc_Item_109; } }

		public static int Desc_Item_110 { get { return table.Desc_Item_110; } }

		public static int Desc_Item_111 { get { return table.Desc_Item_111; } }

		public static int Desc_Item_112 { get { return table.Desc_Item_112; } }

		public static int Desc_Item_113 { get { return table.Desc_Item_113; } }

		public static int Desc_Item_114 { get { return table.Desc_Item_114; } }

		public static int Desc_Item_115 { get { return table.Desc_Item_115; } }

		/// <summary>
		/// Because eStringDownloadTable is static and partial, a property name used here must not
		/// be declared again in any other part of the class. A duplicate is a compile error, not an
		/// override or a hidden member.
		/// </summary>
		public static int Desc_Item_116 { get { return table.Desc_Item_116; } }

		public static int Desc_Item_117 { get { return table.Desc_Item_117; } }

		public static int Desc_Item_118 { get { return table.Desc_Item_118; } }

		public static int Desc_Item_119 { get { return table.Desc_Item_119; } }

		public static int Desc_Item_120 { get { return table.Desc_Item_120; } }

		public static int Desc_Item_121 { get { return table.Desc_Item_121; } }

		public static int Desc_Item_122 { get { return table.Desc_Item_122; } }

		public static int Desc_Item_123 { get { return table.Desc_Item_123; } }

		public static int Desc_Item_124 { get { return table.Desc_Item_124; } }

		public static int Desc_Item_125 { get { return table.Desc_Item_125; } }

		public static int Desc_Item_126 { get { return table.Desc_Item_126; } }

		public static int Desc_Item_127 { get { return table.Desc_Item_127; } }

		public static int Desc_Item_128 { get { return table.Desc_Item_128; } }

		public static int Desc_Item_129 { get { return table.Desc_Item_129; } }

		public static int Desc_Item_130 { get { return table.Desc_Item_130; } }

		public static int Desc_Item_131 { get { return table.Desc_Item_131; } }

		public static int Desc_Item_132 { get { return table.Desc_Item_132; } }

		/// <summary>
		/// Reading a property twice can give two different values if `table`, or its member,
		/// changes between the reads. A caller that needs one consistent value across several uses
		/// should read it once into a local.
		/// </summary>
		public static int Desc_Item_133 { get { return table.Desc_Item_133; } }

		public static int Desc_Item_134 { get { return table.Desc_Item_134; } }

		public static int Desc_Item_135 { get { return table.Desc_Item_135; } }

		public static int Desc_Item_136 { get { return table.Desc_Item_136; } }

		public static int Desc_Item_137 { get { return table.Desc_Item_137; } }

		public static int Desc_Item_138 { get { return table.Desc_Item_138; } }

		public static int Desc_Item_139 { get { return table.Desc_Item_139; } }

		public static int Desc_Item_140 { get { return table.Desc_Item_140; } }

		public static int Desc_Item_141 { get { return table.Desc_Item_141; } }

		public static int Desc_Item_142 { get { return table.Desc_Item_142; } }

		public static int Desc_Item_143 { get { return table.Desc_Item_143; } }

		public static int Desc_Item_144 { get { return table.Desc_Item_144; } }

		public static int Desc_Item_145 { get { return table.Desc_Item_145; } }

		public static int Desc_Item_146 { get { return table.Desc_Item_146; } }

		public static int Desc_Item_147 { get { return table.Desc_Item_147; } }

		public static int Desc_Item_148 { get { return table.Desc_Item_148; } }

		public static int Desc_Item_149 { get { return table.Desc_Item_149; } }

		public static int Desc_Item_150 { get { return table.Desc_Item_150; } }

		/// <summary>
		/// Desc_Item_151 ends the Desc_Item run. Its suffix is the same as the last SortName_Item
		/// suffix below, so both runs stop at 151.
		/// </summary>
		public static int Desc_Item_151 { get { return table.Desc_Item_151; } }

		/// <summary>
		/// The SortName_Item run starts at 000 and ends at 151. That gives 151 − 0 + 1 = 152
		/// properties, which is 88 more than the 64 in the Desc_Item run above.
		/// </summary>
		public static int SortName_Item_000 { get { return table.SortName_Item_000; } }

		public static int SortName_Item_001 { get { return table.SortName_Item_001; } }

		public static int SortName_Item_002 { get { return table.SortName_Item_002; } }

		public static int SortName_Item_003 { get { return table.SortName_Item_003; } }

		public static int SortName_Item_004 { get { return table.SortName_Item_004; } }

		public static int SortName_Item_005 { get { return table.SortName_Item_005; } }

		public static int SortName_Item_006 { get { return table.SortName_Item_006; } }

		public static int SortName_Item_007 { get { return table.SortName_Item_007; } }

		public static int SortName_Item_008 { get { return table.SortName_Item_008; } }

		public static int SortName_Item_009 { get { return table.SortName_Item_009; } }

		public static int SortName_Item_010 { get { return table.SortName_Item_010; } }

		public static int SortName_Item_011 { get { return table.SortName_Item_011; } }

		public static int SortName_Item_012 { get { return table.SortName_Item_012; } }

		public static int SortName_Item_013 { get { return table.SortName_Item_013; } }

		public static int SortName_Item_014 { get { return table.SortName_Item_014; } }

		public static int SortName_Item_015 { get { return table.SortName_Item_015; } }

		public static int SortName_Item_016 { get { return table.SortName_Item_016; } }

		public static int SortName_Item_017 { get { return table.SortName_Item_017; } }

		public static int SortName_Item_018 { get { return table.SortName_Item_018; } }

		public static int SortName_Item_019 { get { return table.SortName_Item_019; } }

		public static int SortName_Item_020 { get { return table.SortName_Item_020; } }

		public static int SortName_Item_021 { get { return table.SortName_Item_021; } }

		public static int SortName_Item_022 { get { return table.SortName_Item_022; } }

		public static int SortName_Item_023 { get { return table.SortName_Item_023; } }

		public static int SortName_Item_024 { get { return table.SortName_Item_024; } }

		public static int SortName_Item_025 { get { return table.SortName_Item_025; } }

		public static int SortName_Item_026 { get { return table.SortName_Item_026; } }

		public static int SortName_Item_027 { get { return table.SortName_Item_027; } }

		public static int SortName_Item_028 { get { return table.SortName_Item_028; } }

		public static int SortName_Item_029 { get { return table.SortName_Item_029; } }

		public static int SortName_Item_030 { get { return table.SortName_Item_030; } }

		public static int SortName_Item_031 { get { return table.SortName_Item_031; } }

		/// <summary>
		/// Like every property in this part, this one has only a getter, so callers cannot assign
		/// through eStringDownloadTable. Any change to the value has to be made on `table` itself.
		/// </summary>
		public static int SortName_Item_032 { get { return table.SortName_Item_032; } }

		public static int SortName_Item_033 { get { return table.SortName_Item_033; } }

		public static int SortName_Item_034 { get { return table.SortName_Item_034; } }

		public static int SortName_Item_035 { get { return table.SortName_Item_035; } }

		public static int SortName_Item_036 { get { return table.SortName_Item_036; } }

		public static int SortName_Item_037 { get { return table.SortName_Item_037; } }

		public static int SortName_Item_038 { get { return table.SortName_Item_038; } }

		public static int SortName_Item_039 { get { return table.SortName_Item_039; } }

		public static int SortName_Item_040 { get { return table.SortName_Item_040; } }

		public static int SortName_Item_041 { get { return table.SortName_Item_041; } }

		public static int SortName_Item_042 { get { return table.SortName_Item_042; } }

		public static int SortName_Item_043 { get { return table.SortName_Item_043; } }

		public static int SortName_Item_044 { get { return table.SortName_Item_044; } }

		public static int SortName_Item_045 { get { return table.SortName_Item_045; } }

		public static int SortName_Item_046 { get { return table.SortName_Item_046; } }

		public static int SortName_Item_047 { get { return table.SortName_Item_047; } }

		public static int SortName_Item_048 { get { return table.SortName_Item_048; } }

		public static int SortName_Item_049 { get { return table.SortName_Item_049; } }

		public static int SortName_Item_050 { get { return table.SortName_Item_050; } }

		public static int SortName_Item_051 { get { return table.SortName_Item_051; } }

		public static int SortName_Item_052 { get { return table.SortName_Item_052; } }

		public static int SortName_Item_053 { get { return table.SortName_Item_053; } }

		public static int SortName_Item_054 { get { return table.SortName_Item_054; } }

		public static int SortName_Item_055 { get { return table.SortName_Item_055; } }

		public static int SortName_Item_056 { get { return table.SortName_Item_056; } }

		public static int SortName_Item_057 { get { return table.SortName_Item_057; } }

		public static int SortName_Item_058 { get { return table.SortName_Item_058; } }

		public static int SortName_Item_059 { get { return table.SortName_Item_059; } }

		public static int SortName_Item_060 { get { return table.SortName_Item_060; } }

		public static int SortName_Item_061 { get { return table.SortName_Item_061; } }

		public static int SortName_Item_062 { get { return table.SortName_Item_062; } }

		public static int SortName_Item_063 { get { return table.SortName_Item_063; } }

		public static int SortName_Item_064 { get { return table.SortName_Item_064; } }

		public static int SortName_Item_065 { get { return table.SortName_Item_065; } }

		public static int SortName_Item_066 { get { return table.SortName_Item_066; } }

		public static int SortName_Item_067 { get { return table.SortName_Item_067; } }

		public static int SortName_Item_068 { get { return table.SortName_Item_068; } }

		public static int SortName_Item_069 { get { return table.SortName_Item_069; } }

		public static int SortName_Item_070 { get { return table.SortName_Item_070; } }

		public static int SortName_Item_071 { get { return table.SortName_Item_071; } }

		public static int SortName_Item_072 { get { return table.SortName_Item_072; } }

		public static int SortName_Item_073 { get { return table.SortName_Item_073; } }

		public static int SortName_Item_074 { get { return table.SortName_Item_074; } }

		public static int SortName_Item_075 { get { return table.SortName_Item_075; } }

		public static int SortName_Item_076 { get { return table.SortName_Item_076; } }

		public static int SortName_Item_077 { get { return table.SortName_Item_077; } }

		public static int SortName_Item_078 { get { return table.SortName_Item_078; } }

		public static int SortName_Item_079 { get { return table.SortName_Item_079; } }

		public static int SortName_Item_080 { get { return table.SortName_Item_080; } }

		public static int SortName_Item_081 { get { return table.SortName_Item_081; } }

		public static int SortName_Item_082 { get { return table.SortName_Item_082; } }

		public static int SortName_Item_083 { get { return table.SortName_Item_083; } }

		public static int SortName_Item_084 { get { return table.SortName_Item_084; } }

		public static int SortName_Item_085 { get { return table.SortName_Item_085; } }

		public static int SortName_Item_086 { get { return table.SortName_Item_086; } }

		public static int SortName_Item_087 { get { return table.SortName_Item_087; } }

		/// <summary>
		/// SortName_Item_088 is the first suffix that also appears in the Desc_Item run above. From
		/// here through 151, the two runs share every suffix one for one.
		/// </summary>
		public static int SortName_Item_088 { get { return table.SortName_Item_088; } }

		public static int SortName_Item_089 { get { return table.SortName_Item_089; } }

		public static int SortName_Item_090 { get { return table.SortName_Item_090; } }

		public static int SortName_Item_091 { get { return table.SortName_Item_091; } }

		public static int SortName_Item_092 { get { return table.SortName_Item_092; } }

		public static int SortName_Item_093 { get { return table.SortName_Item_093; } }

		public static int SortName_Item_094 { get { return table.SortName_Item_094; } }

		public static int SortName_Item_095 { get { return table.SortName_Item_095; } }

		public static int SortName_Item_096 { get { return table.SortName_Item_096; } }

		public static int SortName_Item_097 { get { return table.SortName_Item_097; } }

		public static int SortName_Item_098 { get { return table.SortName_Item_098; } }

		public static int SortName_Item_099 { get { return table.SortName_Item_099; } }

		/// <summary>
		/// The three-digit suffix keeps SortName_Item_099 ahead of SortName_Item_100 in text order,
		/// the same as in the Desc_Item run.
		/// </summary>
		public static int SortName_Item_100 { get { return table.SortName_Item_100; } }

		public static int SortName_Item_101 { get { return table.SortName_Item_101; } }

		public static int SortName_Item_102 { get { return table.SortName_Item_102; } }

		public static int SortName_Item_103 { get { return table.SortName_Item_103; } }

		public static int SortName_Item_104 { get { return table.SortName_Item_104; } }

		public static int SortName_Item_105 { get { return table.SortName_Item_105; } }

		public static int SortName_Item_106 { get { return table.SortName_Item_106; } }

		public static int SortName_Item_107 { get { return table.SortName_Item_107; } }

		public static int SortName_Item_108 { get { return table.SortName_Item_108; } }

		public static int SortName_Item_109 { get { return table.SortName_Item_109; } }

		public static int SortName_Item_110 { get { return table.SortName_Item_110; } }

		public static int SortName_Item_111 { get { return table.SortName_Item_111; } }

		public static int SortName_Item_112 { get { return table.SortName_Item_112; } }

		public static int SortName_Item_113 { get { return table.SortName_Item_113; } }

		public static int SortName_Item_114 { get { return table.SortName_Item_114; } }

		public static int SortName_Item_115 { get { return table.SortName_Item_115; } }

		public static int SortName_Item_116 { get { return table.SortName_Item_116; } }

		public static int SortName_Item_117 { get { return table.SortName_Item_117; } }

		public static int SortName_Item_118 { get { return table.SortName_Item_118; } }

		public static int SortName_Item_119 { get { return table.SortName_Item_119; } }

		public static int SortName_Item_120 { get { return table.SortName_Item_120; } }

		public static int SortName_Item_121 { get { return table.SortName_Item_121; } }

		public static int SortName_Item_122 { get { return table.SortName_Item_122; } }

		public static int SortName_Item_123 { get { return table.SortName_Item_123; } }

		public static int SortName_Item_124 { get { return table.SortName_Item_124; } }

		public static int SortName_Item_125 { get { return table.SortName_Item_125; } }

		public static int SortName_Item_126 { get { return table.SortName_Item_126; } }

		public static int SortName_Item_127 { get { return table.SortName_Item_127; } }

		public static int SortName_Item_128 { get { return table.SortName_Item_128; } }

		public static int SortName_Item_129 { get { return table.SortName_Item_129; } }

		public static int SortName_Item_130 { get { return table.SortName_Item_130; } }

		public static int SortName_Item_131 { get { return table.SortName_Item_131; } }

		public static int SortName_Item_132 { get { return table.SortName_Item_132; } }

		public static int SortName_Item_133 { get { return table.SortName_Item_133; } }

		public static int SortName_Item_134 { get { return table.SortName_Item_134; } }

		public static int SortName_Item_135 { get { return table.SortName_Item_135; } }

		public static int SortName_Item_136 { get { return table.SortName_Item_136; } }

		public static int SortName_Item_137 { get { return table.SortName_Item_137; } }

		public static int SortName_Item_138 { get { return table.SortName_Item_138; } }

		public static int SortName_Item_139 { get { return table.SortName_Item_139; } }

		public static int SortName_Item_140 { get { return table.SortName_Item_140; } }

		public static int SortName_Item_141 { get { return table.SortName_Item_141; } }

		public static int SortName_Item_142 { get { return table.SortName_Item_142; } }

		public static int SortName_Item_143 { get { return table.SortName_Item_143; } }

		public static int SortName_Item_144 { get { return table.SortName_Item_144; } }

		public static int SortName_Item_145 { get { return table.SortName_Item_145; } }

		public static int SortName_Item_146 { get { return table.SortName_Item_146; } }

		public static int SortName_Item_147 { get { return table.SortName_Item_147; } }

		public static int SortName_Item_148 { get { return table.SortName_Item_148; } }

		public static int SortName_Item_149 { get { return table.SortName_Item_149; } }

		public static int SortName_Item_150 { get { return table.SortName_Item_150; } }

		/// <summary>
		/// SortName_Item_151 is the last property in this part with a running number. The
		/// properties after it mostly use descriptive suffixes, except for the NAME_NMLD and
		/// NAME_EVED entries.
		/// </summary>
		public static int SortName_Item_151 { get { return table.SortName_Item_151; } }

		/// <summary>
		/// The NAME_DunCateSt run has four named properties, Legend, Devil, Ordeal and Rouge,
		/// followed by Dummy04 through Dummy15. That is 15 − 4 + 1 = 12 dummies, for 16 properties
		/// in all.
		/// </summary>
		public static int NAME_DunCateStLegend { get { return table.NAME_DunCateStLegend; } }

		public static int NAME_DunCateStDevil { get { return table.NAME_DunCateStDevil; } }

		public static int NAME_DunCateStOrdeal { get { return table.NAME_DunCateStOrdeal; } }

		public static int NAME_DunCateStRouge { get { return table.NAME_DunCateStRouge; } }

		/// <summary>
		/// The Dummy properties are read exactly like the named ones. The getter does not treat
		/// them differently, so whatever `table` holds for NAME_DunCateStDummy04 is returned as it
		/// is.
		/// </summary>
		public static int NAME_DunCateStDummy04 { get { return table.NAME_DunCateStDummy04; } }

		public static int NAME_DunCateStDummy05 { get { return table.NAME_DunCateStDummy05; } }

		public static int NAME_DunCateStDummy06 { get { return table.NAME_DunCateStDummy06; } }

		public static int NAME_DunCateStDummy07 { get { return table.NAME_DunCateStDummy07; } }

		public static int NAME_DunCateStDummy08 { get { return table.NAME_DunCateStDummy08; } }

		public static int NAME_DunCateStDummy09 { get { return table.NAME_DunCateStDummy09; } }

		public static int NAME_DunCateStDummy10 { get { return table.NAME_DunCateStDummy10; } }

		public static int NAME_DunCateStDummy11 { get { return table.NAME_DunCateStDummy11; } }

		public static int NAME_DunCateStDummy12 { get { return table.NAME_DunCateStDummy12; } }

		public static int NAME_DunCateStDummy13 { get { return table.NAME_DunCateStDummy13; } }

		public static int NAME_DunCateStDummy14 { get { return table.NAME_DunCateStDummy14; } }

		public static int NAME_DunCateStDummy15 { get { return table.NAME_DunCateStDummy15; } }

		/// <summary>
		/// The NAME_DunCateEvDummy run covers only 09 through 15, which is 15 − 9 + 1 = 7
		/// properties. The St dummies above start at 04 instead.
		/// </summary>
		public static int NAME_DunCateEvDummy09 { get { return table.NAME_DunCateEvDummy09; } }

		public static int NAME_DunCateEvDummy10 { get { return table.NAME_DunCateEvDummy10; } }

		public static int NAME_DunCateEvDummy11 { get { return table.NAME_DunCateEvDummy11; } }

		public static int NAME_DunCateEvDummy12 { get { return table.NAME_DunCateEvDummy12; } }

		public static int NAME_DunCateEvDummy13 { get { return table.NAME_DunCateEvDummy13; } }

		public static int NAME_DunCateEvDummy14 { get { return table.NAME_DunCateEvDummy14; } }

		public static int NAME_DunCateEvDummy15 { get { return table.NAME_DunCateEvDummy15; } }

		/// <summary>
		/// NAME_DunCateNmlTest and NAME_DunCateEvtTest are plain getters like the rest. Nothing
		/// here limits who reads them, so any code that can see this public class can read them.
		/// </summary>
		public static int NAME_DunCateNmlTest { get { return table.NAME_DunCateNmlTest; } }

		public static int NAME_DunCateEvtTest { get { return table.NAME_DunCateEvtTest; } }

		/// <summary>
		/// The NAME_NMLD run spans R000 to R020, which is 20 − 0 + 1 = 21 properties, each with a
		/// three-digit number after the letter R.
		/// </summary>
		public static int NAME_NMLD_R000 { get { return table.NAME_NMLD_R000; } }

		public static int NAME_NMLD_R001 { get { return table.NAME_NMLD_R001; } }

		public static int NAME_NMLD_R002 { get { return table.NAME_NMLD_R002; } }

		public static int NAME_NMLD_R003 { get { return table.NAME_NMLD_R003; } }

		public static int NAME_NMLD_R004 { get { return table.NAME_NMLD_R004; } }

		public static int NAME_NMLD_R005 { get { return table.NAME_NMLD_R005; } }

		public static int NAME_NMLD_R006 { get { return table.NAME_NMLD_R006; } }

		public static int NAME_NMLD_R007 { get { return table.NAME_NMLD_R007; } }

		public static int NAME_NMLD_R008 { get { return table.NAME_NMLD_R008; } }

		public static int NAME_NMLD_R009 { get { return table.NAME_NMLD_R009; } }

		public static int NAME_NMLD_R010 { get { return table.NAME_NMLD_R010; } }

		public static int NAME_NMLD_R011 { get { return table.NAME_NMLD_R011; } }

		public static int NAME_NMLD_R012 { get { return table.NAME_NMLD_R012; } }

		public static int NAME_NMLD_R013 { get { return table.NAME_NMLD_R013; } }

		public static int NAME_NMLD_R014 { get { return table.NAME_NMLD_R014; } }

		public static int NAME_NMLD_R015 { get { return table.NAME_NMLD_R015; } }

		public static int NAME_NMLD_R016 { get { return table.NAME_NMLD_R016; } }

		public static int NAME_NMLD_R017 { get { return table.NAME_NMLD_R017; } }

		public static int NAME_NMLD_R018 { get { return table.NAME_NMLD_R018; } }

		public static int NAME_NMLD_R019 { get { return table.NAME_NMLD_R019; } }

		/// <summary>
		/// NAME_NMLD_R020 ends that run. The single NAME_EVED property that follows is numbered
		/// R001, not R000.
		/// </summary>
		public static int NAME_NMLD_R020 { get { return table.NAME_NMLD_R020; } }

		public static int NAME_EVED_R001 { get { return table.NAME_EVED_R001; } }

		/// <summary>
		/// The NAME_DunCateEv run below has ten properties: Cooperation, Rescue, one for each
		/// weekday from Monday to Sunday, and Map.
		/// </summary>
		public static int NAME_DunCateEvCooperation { get { return table.NAME_DunCateEvCooperation; } }

		public static int NAME_DunCateEvRescue { get { return table.NAME_DunCateEvRescue; } }

		/// <summary>
		/// Each of the seven weekday properties reads its own member on `table`. Nothing here maps
		/// a System.DayOfWeek value to one of them, so a caller that chooses by date has to do that
		/// mapping itself.
		/// </summary>
		public static int NAME_DunCateEvMonday { get { return table.NAME_DunCateEvMonday; } }

		public static int NAME_DunCateEvTuesday { get { return table.NAME_DunCateEvTuesday; } }

		public static int NAME_DunCateEvWednesday { get { return table.NAME_DunCateEvWednesday; } }

		public static int NAME_DunCateEvThursday { get { return table.NAME_DunCateEvThursday; } }

		public static int NAME_DunCateEvFriday { get { return table.NAME_DunCateEvFriday; } }

		public static int NAME_DunCateEvSaturday { get { return table.NAME_DunCateEvSaturday; } }

		public static int NAME_DunCateEvSunday { get { return table.NAME_DunCateEvSunday; } }

		public static int NAME_DunCateEvMap { get { return table.NAME_DunCateEvMap; } }

		/// <summary>
		/// Edgeoftown_Mes_Enter and Edgeoftown_Mes_Select are independent getters. Reading one
		/// neither reads nor changes the other.
		/// </summary>
		public static int Edgeoftown_Mes_Enter { get { return table.Edgeoftown_Mes_Enter; } }

		public static int Edgeoftown_Mes_Select { get { return table.Edgeoftown_Mes_Select; } }

		/// <summary>
		/// The Boltac properties form four sets of three: buy, buycloakroom, sell and watch. Each
		/// set has a list_title_win01 entry, an item_bag entry and a btn00 entry, 12 properties in
		/// all.
		/// </summary>
		public static int Boltac_buy_Label_list_title_win01 { get { return table.Boltac_buy_Label_list_title_win01; } }

		public static int Boltac_buy_Label_item_bag { get { return table.Boltac_buy_Label_item_bag; } }

		public static int Boltac_buy_Label_btn00 { get { return table.Boltac_buy_Label_btn00; } }

		public static int Boltac_buycloakroom_Label_list_title_win01 { get { return table.Boltac_buycloakroom_Label_list_title_win01; } }

		public static int Boltac_buycloakroom_Label_item_bag { get { return table.Boltac_buycloakroom_Label_item_bag; } }

		public static int Boltac_buycloakroom_Label_btn00 { get { return table.Boltac_buycloakroom_Label_btn00; } }

		public static int Boltac_sell_Label_list_title_win01 { get { return table.Boltac_sell_Label_list_title_win01; } }

		public static int Boltac_sell_Label_item_bag { get { return table.Boltac_sell_Label_item_bag; } }

		public static int Boltac_sell_Label_btn00 { get { return table.Boltac_sell_Label_btn00; } }

		public static int Boltac_watch_Label_list_title_win01 { get { return table.Boltac_watch_Label_list_title_win01; } }

		public static int Boltac_watch_Label_item_bag { get { return table.Boltac_watch_Label_item_bag; } }

		/// <summary>
		/// This getter reads the member with exactly this spelling on `table`. Renaming the
		/// property alone still compiles only if `table` has a member with the new name, and every
		/// caller has to be updated as well.
		/// </summary>
		public static int Boltac_watchLabel_btn00 { get { return table.Boltac_watchLabel_btn00; } }

		/// <summary>
		/// CMNMes_Levelup and CMN_UI_LC_MS share the CMN prefix but no state. Each one reads only
		/// its own member.
		/// </summary>
		public static int CMNMes_Levelup { get { return table.CMNMes_Levelup; } }

		public static int CMN_UI_LC_MS { get { return table.CMN_UI_LC_MS; } }

		/// <summary>
		/// The GIFT_TYPE run has ten properties, from MESSAGE to LOST_CHARA_COMPENSATION. This part
		/// has no lookup from a gift kind to a property, so code that holds a kind must pick the
		/// property to read itself.
		/// </summary>
		public static int GIFT_TYPE_MESSAGE { get { return table.GIFT_TYPE_MESSAGE; } }

		public static int GIFT_TYPE_SUPPORT { get { return table.GIFT_TYPE_SUPPORT; } }

		public static int GIFT_TYPE_EMERGENCY_MAINTENANCE { get { return table.GIFT_TYPE_EMERGENCY_MAINTENANCE; } }

		public static int GIFT_TYPE_LOGIN_BONUS { get { return table.GIFT_TYPE_LOGIN_BONUS; } }

		public static int GIFT_TYPE_ACHIEVEMENT_REWARD { get { return table.GIFT_TYPE_ACHIEVEMENT_REWARD; } }

		public static int GIFT_TYPE_SERIAL_PRIVILEGE { get { return table.GIFT_TYPE_SERIAL_PRIVILEGE; } }

		public static int GIFT_TYPE_DUNGEON_SUCCESS_REWARD { get { return table.GIFT_TYPE_DUNGEON_SUCCESS_REWARD; } }

		public static int GIFT_TYPE_COOP_DUNGEON_REWARD { get { return table.GIFT_TYPE_COOP_DUNGEON_REWARD; } }

		public static int GIFT_TYPE_RANK_EVENT_POINT_REWARD { get { return table.GIFT_TYPE_RANK_EVENT_POINT_REWARD; } }

		public static int GIFT_TYPE_LOST_CHARA_COMPENSATION { get { return table.GIFT_TYPE_LOST_CHARA_COMPENSATION; } }

		/// <summary>
		/// The Rarity_Type run has four properties: C, UC, R and SR. Their order in this file has
		/// no effect on the values they return, because each one reads its own named member.
		/// </summary>
		public static int Rarity_Type_C { get { return table.Rarity_Type_C; } }

		public static int Rarity_Type_UC { get { return table.Rarity_Type_UC; } }

		public static int Rarity_Type_R { get { return table.Rarity_Type_R; } }

		public static int Rarity_Type_SR { get { return table.Rarity_Type_SR; } }

		/// <summary>
		/// Personality_Type has three properties, GOOD, NEUTRAL and EVIL, and each is read from
		/// `table` in the same way as every other property here.
		/// </summary>
		public static int Personality_Type_GOOD { get { return table.Personality_Type_GOOD; } }

		public static int Personality_Type_NEUTRAL { get { return table.Personality_Type_NEUTRAL; } }

		public static int Personality_Type_EVIL { get { return table.Personality_Type_EVIL; } }

		/// <summary>
		/// The Attribute_Type run has six properties: NONE, FIRE, ICE, THUNDER, LIGHT and DARK.
		/// NONE is a property like the others and is read from `table`; it is not a built-in
		/// default of zero.
		/// </summary>
		public static int Attribute_Type_NONE { get { return table.Attribute_Type_NONE; } }

		public static int Attribute_Type_FIRE { get { return table.Attribute_Type_FIRE; } }

		public static int Attribute_Type_ICE { get { return table.Attribute_Type_ICE; } }

		public static int Attribute_Type_THUNDER { get { return table.Attribute_Type_THUNDER; } }

		public static int Attribute_Type_LIGHT { get { return table.Attribute_Type_LIGHT; } }

		/// <summary>
		/// Attribute_Type_DARK is the last property in this part. A new entry added after it needs
		/// a member of the same name on `table` with an int-compatible type, or this part will not
		/// compile.
		/// </summary>
		public static int Attribute_Type_DARK { get { return table.Attribute_Type_DARK; } }
	}

}
