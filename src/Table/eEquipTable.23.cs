using UnityEngine;

namespace Table
{
	public static partial class eEquipTable
	{
		/// <summary>
		/// This one static field is the only storage behind every accessor in this file. The whole
		/// game shares it, so only one equipment table is active at a time. Assigning a new table
		/// replaces all values at once, and no accessor keeps a copy of an earlier one. The field
		/// is public and writable, so whatever code loads the master data sets it directly, with no
		/// step in between. If the field's type is a reference type and nothing has been assigned
		/// yet, every accessor below throws a NullReferenceException. Read these values only after
		/// the equipment constants have been loaded.
		/// </summary>
		public static MasterConstTbResultProtocol.MASTER_ConstEquipTable_a table;

		/// <summary>
		/// Each accessor reads the field of the same name through table at the moment it is called.
		/// Nothing is cached, and no value is checked, clamped or defaulted here, so a caller gets
		/// exactly what the loaded table holds. Because the reads are not cached, two reads with an
		/// assignment to table between them can come from two different tables. A caller that needs
		/// several of these values from the same load should copy table to a local first and read
		/// from that. The accessor names match the field names one for one. Renaming, removing or
		/// adding a field in the table type means changing the matching line here too, or this file
		/// stops compiling or leaves the new field without an accessor. The numbers run from 5965
		/// to 6246 with none skipped, which makes 6246 - 5965 + 1 = 282 accessors.
		/// </summary>
		public static int EQUIPTABLE_5965 {get {return table.EQUIPTABLE_5965;}}
		public static int EQUIPTABLE_5966 {get {return table.EQUIPTABLE_5966;}}
		public static int EQUIPTABLE_5967 {get {return table.EQUIPTABLE_5967;}}
		public static int EQUIPTABLE_5968 {get {return table.EQUIPTABLE_5968;}}
		public static int EQUIPTABLE_5969 {get {return table.EQUIPTABLE_5969;}}
		public static int EQUIPTABLE_5970 {get {return table.EQUIPTABLE_5970;}}
		public static int EQUIPTABLE_5971 {get {return table.EQUIPTABLE_5971;}}
		public static int EQUIPTABLE_5972 {get {return table.EQUIPTABLE_5972;}}
		public static int EQUIPTABLE_5973 {get {return table.EQUIPTABLE_5973;}}
		public static int EQUIPTABLE_5974 {get {return table.EQUIPTABLE_5974;}}
		public static int EQUIPTABLE_5975 {get {return table.EQUIPTABLE_5975;}}
		public static int EQUIPTABLE_5976 {get {return table.EQUIPTABLE_5976;}}
		public static int EQUIPTABLE_5977 {get {return table.EQUIPTABLE_5977;}}
		public static int EQUIPTABLE_5978 {get {return table.EQUIPTABLE_5978;}}
		public static int EQUIPTABLE_5979 {get {return table.EQUIPTABLE_5979;}}
		public static int EQUIPTABLE_5980 {get {return table.EQUIPTABLE_5980;}}
		public static int EQUIPTABLE_5981 {get {return table.EQUIPTABLE_5981;}}
		public static int EQUIPTABLE_5982 {get {return table.EQUIPTABLE_5982;}}
		public static int EQUIPTABLE_5983 {get {return table.EQUIPTABLE_5983;}}
		public static int EQUIPTABLE_5984 {get {return table.EQUIPTABLE_5984;}}
		public static int EQUIPTABLE_5985 {get {return table.EQUIPTABLE_5985;}}
		public static int EQUIPTABLE_5986 {get {return table.EQUIPTABLE_5986;}}
		public static int EQUIPTABLE_5987 {get {return table.EQUIPTABLE_5987;}}
		public static int EQUIPTABLE_5988 {get {return table.EQUIPTABLE_5988;}}
		public static int EQUIPTABLE_5989 {get {return table.EQUIPTABLE_5989;}}
		public static int EQUIPTABLE_5990 {get {return table.EQUIPTABLE_5990;}}
		public static int EQUIPTABLE_5991 {get {return table.EQUIPTABLE_5991;}}
		public static int EQUIPTABLE_5992 {get {return table.EQUIPTABLE_5992;}}
		public static int EQUIPTABLE_5993 {get {return table.EQUIPTABLE_5993;}}
		public static int EQUIPTABLE_5994 {get {return table.EQUIPTABLE_5994;}}
		public static int EQUIPTABLE_5995 {get {return table.EQUIPTABLE_5995;}}
		public static int EQUIPTABLE_5996 {get {return table.EQUIPTABLE_5996;}}
		public static int EQUIPTABLE_5997 {get {return table.EQUIPTABLE_5997;}}
		public static int EQUIPTABLE_5998 {get {return table.EQUIPTABLE_5998;}}
		public static int EQUIPTABLE_5999 {get {return table.EQUIPTABLE_5999;}}
		public static int EQUIPTABLE_6000 {get {return table.EQUIPTABLE_6000;}}
		public static int EQUIPTABLE_6001 {get {return table.EQUIPTABLE_6001;}}
		public static int EQUIPTABLE_6002 {get {return table.EQUIPTABLE_6002;}}
		public static int EQUIPTABLE_6003 {get {return table.EQUIPTABLE_6003;}}
		public static int EQUIPTABLE_6004 {get {return table.EQUIPTABLE_6004;}}
		public static int EQUIPTABLE_6005 {get {return table.EQUIPTABLE_6005;}}
		public static int EQUIPTABLE_6006 {get {return table.EQUIPTABLE_6006;}}
		public static int EQUIPTABLE_6007 {get {return table.EQUIPTABLE_6007;}}
		public static int EQUIPTABLE_6008 {get {return table.EQUIPTABLE_6008;}}
		public static int EQUIPTABLE_6009 {get {return table.EQUIPTABLE_6009;}}
		public static int EQUIPTABLE_6010 {get {return table.EQUIPTABLE_6010;}}
		public static int EQUIPTABLE_6011 {get {return table.EQUIPTABLE_6011;}}
		public static int EQUIPTABLE_6012 {get {return table.EQUIPTABLE_6012;}}
		public static int EQUIPTABLE_6013 {get {return table.EQUIPTABLE_6013;}}
		public static int EQUIPTABLE_6014 {get {return table.EQUIPTABLE_6014;}}
		public static int EQUIPTABLE_6015 {get {return table.EQUIPTABLE_6015;}}
		public static int EQUIPTABLE_6016 {get {return table.EQUIPTABLE_6016;}}
		public static int EQUIPTABLE_6017 {get {return table.EQUIPTABLE_6017;}}
		public static int EQUIPTABLE_6018 {get {return table.EQUIPTABLE_6018;}}
		public static int EQUIPTABLE_6019 {get {return table.EQUIPTABLE_6019;}}
		public static int EQUIPTABLE_6020 {get {return table.EQUIPTABLE_6020;}}
		public static int EQUIPTABLE_6021 {get {return table.EQUIPTABLE_6021;}}
		public static int EQUIPTABLE_6022 {get {return table.EQUIPTABLE_6022;}}
		public static int EQUIPTABLE_6023 {get {return table.EQUIPTABLE_6023;}}
		public static int EQUIPTABLE_6024 {get {return table.EQUIPTABLE_6024;}}
		public static int EQUIPTABLE_6025 {get {return table.EQUIPTABLE_6025;}}
		public static int EQUIPTABLE_6026 {get {return table.EQUIPTABLE_6026;}}
		public static int EQUIPTABLE_6027 {get {return table.EQUIPTABLE_6027;}}
		public static int EQUIPTABLE_6028 {get {return table.EQUIPTABLE_6028;}}
		public static int EQUIPTABLE_6029 {get {return table.EQUIPTABLE_6029;}}
		public static int EQUIPTABLE_6030 {get {return table.EQUIPTABLE_6030;}}
		public static int EQUIPTABLE_6031 {get {return table.EQUIPTABLE_6031;}}
		public static int EQUIPTABLE_6032 {get {return table.EQUIPTABLE_6032;}}
		public static int EQUIPTABLE_6033 {get {return table.EQUIPTABLE_6033;}}
		public static int EQUIPTABLE_6034 {get {return table.EQUIPTABLE_6034;}}
		public static int EQUIPTABLE_6035 {get {return table.EQUIPTABLE_6035;}}
		public static int EQUIPTABLE_6036 {get {return table.EQUIPTABLE_6036;}}
		public static int EQUIPTABLE_6037 {get {return table.EQUIPTABLE_6037;}}
		public static int EQUIPTABLE_6038 {get {return table.EQUIPTABLE_6038;}}
		public static int EQUIPTABLE_6039 {get {return table.EQUIPTABLE_6039;}}
		public static int EQUIPTABLE_6040 {get {return table.EQUIPTABLE_6040;}}
		public static int EQUIPTABLE_6041 {get {return table.EQUIPTABLE_6041;}}
		public static int EQUIPTABLE_6042 {get {return table.EQUIPTABLE_6042;}}
		public static int EQUIPTABLE_6043 {get {return table.EQUIPTABLE_6043;}}
		public static int EQUIPTABLE_6044 {get {return table.EQUIPTABLE_6044;}}
		public static int EQUIPTABLE_6045 {get {return table.EQUIPTABLE_6045;}}
		public static int EQUIPTABLE_6046 {get {return table.EQUIPTABLE_6046;}}
		public static int EQUIPTABLE_6047 {get {return table.EQUIPTABLE_6047;}}
		public static int EQUIPTABLE_6048 {get {return table.EQUIPTABLE_6048;}}
		public static int EQUIPTABLE_6049 {get {return table.EQUIPTABLE_6049;}}
		public static int EQUIPTABLE_6050 {get {return table.EQUIPTABLE_6050;}}
		public static int EQUIPTABLE_6051 {get {return table.EQUIPTABLE_6051;}}
		public static int EQUIPTABLE_6052 {get {return table.EQUIPTABLE_6052;}}
		public static int EQUIPTABLE_6053 {get {return table.EQUIPTABLE_6053;}}
		public static int EQUIPTABLE_6054 {get {return table.EQUIPTABLE_6054;}}
		public static int EQUIPTABLE_6055 {get {return table.EQUIPTABLE_6055;}}
		public static int EQUIPTABLE_6056 {get {return table.EQUIPTABLE_6056;}}
		public static int EQUIPTABLE_6057 {get {return table.EQUIPTABLE_6057;}}
		public static int EQUIPTABLE_6058 {get {return table.EQUIPTABLE_6058;}}
		public static int EQUIPTABLE_6059 {get {return table.EQUIPTABLE_6059;}}
		public static int EQUIPTABLE_6060 {get {return table.EQUIPTABLE_6060;}}
		public static int EQUIPTABLE_6061 {get {return table.EQUIPTABLE_6061;}}
		public static int EQUIPTABLE_6062 {get {return table.EQUIPTABLE_6062;}}
		public static int EQUIPTABLE_6063 {get {return table.EQUIPTABLE_6063;}}
		public static int EQUIPTABLE_6064 {get {return table.EQUIPTABLE_6064;}}
		public static int EQUIPTABLE_6065 {get {return table.EQUIPTABLE_6065;}}
		public static int EQUIPTABLE_6066 {get {return table.EQUIPTABLE_6066;}}
		public static int EQUIPTABLE_6067 {get {return table.EQUIPTABLE_6067;}}
		public static int EQUIPTABLE_6068 {get {return table.EQUIPTABLE_6068;}}
		public static int EQUIPTABLE_6069 {get {return table.EQUIPTABLE_6069;}}
		public static int EQUIPTABLE_6070 {get {return table.EQUIPTABLE_6070;}}
		public static int EQUIPTABLE_6071 {get {return table.EQUIPTABLE_6071;}}
		public static int EQUIPTABLE_6072 {get {return table.EQUIPTABLE_6072;}}
		public static int EQUIPTABLE_6073 {get {return table.EQUIPTABLE_6073;}}
		public static int EQUIPTABLE_6074 {get {return table.EQUIPTABLE_6074;}}
		public static int EQUIPTABLE_6075 {get {return table.EQUIPTABLE_6075;}}
		public static int EQUIPTABLE_6076 {get {return table.EQUIPTABLE_6076;}}
		public static int EQUIPTABLE_6077 {get {return table.EQUIPTABLE_6077;}}
		public static int EQUIPTABLE_6078 {get {return table.EQUIPTABLE_6078;}}
		public static int EQUIPTABLE_6079 {get {return table.EQUIPTABLE_6079;}}
		public static int EQUIPTABLE_6080 {get {return table.EQUIPTABLE_6080;}}
		public static int EQUIPTABLE_6081 {get {return table.EQUIPTABLE_6081;}}
		public static int EQUIPTABLE_6082 {get {return table.EQUIPTABLE_6082;}}
		public static int EQUIPTABLE_6083 {get {return table.EQUIPTABLE_6083;}}
		public static int EQUIPTABLE_6084 {get {return table.EQUIPTABLE_6084;}}
		public static int EQUIPTABLE_6085 {get {return table.EQUIPTABLE_6085;}}
		public static int EQUIPTABLE_6086 {get {return table.EQUIPTABLE_6086;}}
		public static int EQUIPTABLE_6087 {get {return table.EQUIPTABLE_6087;}}
		public static int EQUIPTABLE_6088 {get {return table.EQUIPTABLE_6088;}}
		public static int EQUIPTABLE_6089 {get {return table.EQUIPTABLE_6089;}}
		public static int EQUIPTABLE_6090 {get {return table.EQUIPTABLE_6090;}}
		public static int EQUIPTABLE_6091 {get {return table.EQUIPTABLE_6091;}}
		public static int EQUIPTABLE_6092 {get {return table.EQUIPTABLE_6092;}}
		public static int EQUIPTABLE_6093 {get {return table.EQUIPTABLE_6093;}}
		public static int EQUIPTABLE_6094 {get {return table.EQUIPTABLE_6094;}}
		public static int EQUIPTABLE_6095 {get {return table.EQUIPTABLE_6095;}}
		public static int EQUIPTABLE_6096 {get {return table.EQUIPTABLE_6096;}}
		public static int EQUIPTABLE_6097 {get {return table.EQUIPTABLE_6097;}}
		public static int EQUIPTABLE_6098 {get {return table.EQUIPTABLE_6098;}}
		public static int EQUIPTABLE_6099 {get {return table.EQUIPTABLE_6099;}}
		public static int EQUIPTABLE_6100 {get {return table.EQUIPTABLE_6100;}}
		public static int EQUIPTABLE_6101 {get {return table.EQUIPTABLE_6101;}}
		public static int EQUIPTABLE_6102 {get {return table.EQUIPTABLE_6102;}}
		public static int EQUIPTABLE_6103 {get {return table.EQUIPTABLE_6103;}}
		public static int EQUIPTABLE_6104 {get {return table.EQUIPTABLE_6104;}}
		public static int EQUIPTABLE_6105 {get {return table.EQUIPTABLE_6105;}}
		public static int EQUIPTABLE_6106 {get {return table.EQUIPTABLE_6106;}}
		public static int EQUIPTABLE_6107 {get {return table.EQUIPTABLE_6107;}}
		public static int EQUIPTABLE_6108 {get {return table.EQUIPTABLE_6108;}}
		public static int EQUIPTABLE_6109 {get {return table.EQUIPTABLE_6109;}}
		public static int EQUIPTABLE_6110 {get {return table.EQUIPTABLE_6110;}}
		public static int EQUIPTABLE_6111 {get {return table.EQUIPTABLE_6111;}}
		public static int EQUIPTABLE_6112 {get {return table.EQUIPTABLE_6112;}}
		public static int EQUIPTABLE_6113 {get {return table.EQUIPTABLE_6113;}}
		public static int EQUIPTABLE_6114 {get {return table.EQUIPTABLE_6114;}}
		public static int EQUIPTABLE_6115 {get {return table.EQUIPTABLE_6115;}}
		public static int EQUIPTABLE_6116 {get {return table.EQUIPTABLE_6116;}}
		public static int EQUIPTABLE_6117 {get {return table.EQUIPTABLE_6117;}}
		public static int EQUIPTABLE_6118 {get {return table.EQUIPTABLE_6118;}}
		public static int EQUIPTABLE_6119 {get {return table.EQUIPTABLE_6119;}}
		public static int EQUIPTABLE_6120 {get {return table.EQUIPTABLE_6120;}}
		public static int EQUIPTABLE_6121 {get {return table.EQUIPTABLE_6121;}}
		public static int EQUIPTABLE_6122 {get {return table.EQUIPTABLE_6122;}}
		public static int EQUIPTABLE_6123 {get {return table.EQUIPTABLE_6123;}}
		public static int EQUIPTABLE_6124 {get {return table.EQUIPTABLE_6124;}}
		public static int EQUIPTABLE_6125 {get {return table.EQUIPTABLE_6125;}}
		public static int EQUIPTABLE_6126 {get {return table.EQUIPTABLE_6126;}}
		public static int EQUIPTABLE_6127 {get {return table.EQUIPTABLE_6127;}}
		public static int EQUIPTABLE_6128 {get {return table.EQUIPTABLE_6128;}}
		public static int EQUIPTABLE_6129 {get {return table.EQUIPTABLE_6129;}}
		public static int EQUIPTABLE_6130 {get {return table.EQUIPTABLE_6130;}}
		public static int EQUIPTABLE_6131 {get {return table.EQUIPTABLE_6131;}}
		public static int EQUIPTABLE_6132 {get {return table.EQUIPTABLE_6132;}}
		public static int EQUIPTABLE_6133 {get {return table.EQUIPTABLE_6133;}}
		public static int EQUIPTABLE_6134 {get {return table.EQUIPTABLE_6134;}}
		public static int EQUIPTABLE_6135 {get {return table.EQUIPTABLE_6135;}}
		public static int EQUIPTABLE_6136 {get {return table.EQUIPTABLE_6136;}}
		public static int EQUIPTABLE_6137 {get {return table.EQUIPTABLE_6137;}}
		public static int EQUIPTABLE_6138 {get {return table.EQUIPTABLE_6138;}}
		public static int EQUIPTABLE_6139 {get {return table.EQUIPTABLE_6139;}}
		public static int EQUIPTABLE_6140 {get {return table.EQUIPTABLE_6140;}}
		public static int EQUIPTABLE_6141 {get {return table.EQUIPTABLE_6141;}}
		public static int EQUIPTABLE_6142 {get {return table.EQUIPTABLE_6142;}}
		public static int EQUIPTABLE_6143 {get {return table.EQUIPTABLE_6143;}}
		public static int EQUIPTABLE_6144 {get {return table.EQUIPTABLE_6144;}}
		public static int EQUIPTABLE_6145 {get {return table.EQUIPTABLE_6145;}}
		public static int EQUIPTABLE_6146 {get {return table.EQUIPTABLE_6146;}}
		public static int EQUIPTABLE_6147 {get {return table.EQUIPTABLE_6147;}}
		public static int EQUIPTABLE_6148 {get {return table.EQUIPTABLE_6148;}}
		public static int EQUIPTABLE_6149 {get {return table.EQUIPTABLE_6149;}}
		public static int EQUIPTABLE_6150 {get {return table.EQUIPTABLE_6150;}}
		public static int EQUIPTABLE_6151 {get {return table.EQUIPTABLE_6151;}}
		public static int EQUIPTABLE_6152 {get {return table.EQUIPTABLE_6152;}}
		public static int EQUIPTABLE_6153 {get {return table.EQUIPTABLE_6153;}}
		public static int EQUIPTABLE_6154 {get {return table.EQUIPTABLE_6154;}}
		public static int EQUIPTABLE_6155 {get {return table.EQUIPTABLE_6155;}}
		public static int EQUIPTABLE_6156 {get {return table.EQUIPTABLE_6156;}}
		public static int EQUIPTABLE_6157 {get {return table.EQUIPTABLE_6157;}}
		public static int EQUIPTABLE_6158 {get {return table.EQUIPTABLE_6158;}}
		public static int EQUIPTABLE_6159 {get {return table.EQUIPTABLE_6159;}}
		public static int EQUIPTABLE_6160 {get {return table.EQUIPTABLE_6160;}}
		public static int EQUIPTABLE_6161 {get {return table.EQUIPTABLE_6161;}}
		public static int EQUIPTABLE_6162 {get {return table.EQUIPTABLE_6162;}}
		public static int EQUIPTABLE_6163 {get {return table.EQUIPTABLE_6163;}}
		public static int EQUIPTABLE_6164 {get {return table.EQUIPTABLE_6164;}}
		public static int EQUIPTABLE_6165 {get {return table.EQUIPTABLE_6165;}}
		public static int EQUIPTABLE_6166 {get {return table.EQUIPTABLE_6166;}}
		public static int EQUIPTABLE_6167 {get {return table.EQUIPTABLE_6167;}}
		public static int EQUIPTABLE_6168 {get {return table.EQUIPTABLE_6168;}}
		public static int EQUIPTABLE_6169 {get {return table.EQUIPTABLE_6169;}}
		public static int EQUIPTABLE_6170 {get {return table.EQUIPTABLE_6170;}}
		public static int EQUIPTABLE_6171 {get {return table.EQUIPTABLE_6171;}}
		public static int EQUIPTABLE_6172 {get {return table.EQUIPTABLE_6172;}}
		public static int EQUIPTABLE_6173 {get {return table.EQUIPTABLE_6173;}}
		public static int EQUIPTABLE_6174 {get {return table.EQUIPTABLE_6174;}}
		public static int EQUIPTABLE_6175 {get {return table.EQUIPTABLE_6175;}}
		public static int EQUIPTABLE_6176 {get {return table.EQUIPTABLE_6176;}}
		public static int EQUIPTABLE_6177 {get {return table.EQUIPTABLE_6177;}}
		public static int EQUIPTABLE_6178 {get {return table.EQUIPTABLE_6178;}}
		public static int EQUIPTABLE_6179 {get {return table.EQUIPTABLE_6179;}}
		public static int EQUIPTABLE_6180 {get {return table.EQUIPTABLE_6180;}}
		public static int EQUIPTABLE_6181 {get {return table.EQUIPTABLE_6181;}}
		public static int EQUIPTABLE_6182 {get {return table.EQUIPTABLE_6182;}}
		public static int EQUIPTABLE_6183 {get {return table.EQUIPTABLE_6183;}}
		public static int EQUIPTABLE_6184 {get {return table.EQUIPTABLE_6184;}}
		public static int EQUIPTABLE_6185 {get {return table.EQUIPTABLE_6185;}}
		public static int EQUIPTABLE_6186 {get {return table.EQUIPTABLE_6186;}}
		public static int EQUIPTABLE_6187 {get {return table.EQUIPTABLE_6187;}}
		public static int EQUIPTABLE_6188 {get {return table.EQUIPTABLE_6188;}}
		public static int EQUIPTABLE_6189 {get {return table.EQUIPTABLE_6189;}}
		public static int EQUIPTABLE_6190 {get {return table.EQUIPTABLE_6190;}}
		public static int EQUIPTABLE_6191 {get {return table.EQUIPTABLE_6191;}}
		public static int EQUIPTABLE_6192 {get {return table.EQUIPTABLE_6192;}}
		public static int EQUIPTABLE_6193 {get {return table.EQUIPTABLE_6193;}}
		public static int EQUIPTABLE_6194 {get {return table.EQUIPTABLE_6194;}}
		public static int EQUIPTABLE_6195 {get {return table.EQUIPTABLE_6195;}}
		public static int EQUIPTABLE_6196 {get {return table.EQUIPTABLE_6196;}}
		public static int EQUIPTABLE_6197 {get {return table.EQUIPTABLE_6197;}}
		public static int EQUIPTABLE_6198 {get {return table.EQUIPTABLE_6198;}}
		public static int EQUIPTABLE_6199 {get {return table.EQUIPTABLE_6199;}}
		public static int EQUIPTABLE_6200 {get {return table.EQUIPTABLE_6200;}}
		public static int EQUIPTABLE_6201 {get {return table.EQUIPTABLE_6201;}}
		public static int EQUIPTABLE_6202 {get {return table.EQUIPTABLE_6202;}}
		public static int EQUIPTABLE_6203 {get {return table.EQUIPTABLE_6203;}}
		public static int EQUIPTABLE_6204 {get {return table.EQUIPTABLE_6204;}}
		public static int EQUIPTABLE_6205 {get {return table.EQUIPTABLE_6205;}}
		public static int EQUIPTABLE_6206 {get {return table.EQUIPTABLE_6206;}}
		public static int EQUIPTABLE_6207 {get {return table.EQUIPTABLE_6207;}}
		public static int EQUIPTABLE_6208 {get {return table.EQUIPTABLE_6208;}}
		public static int EQUIPTABLE_6209 {get {return table.EQUIPTABLE_6209;}}
		public static int EQUIPTABLE_6210 {get {return table.EQUIPTABLE_6210;}}
		public static int EQUIPTABLE_6211 {get {return table.EQUIPTABLE_6211;}}
		public static int EQUIPTABLE_6212 {get {return table.EQUIPTABLE_6212;}}
		public static int EQUIPTABLE_6213 {get {return table.EQUIPTABLE_6213;}}
		public static int EQUIPTABLE_6214 {get {return table.EQUIPTABLE_6214;}}
		public static int EQUIPTABLE_6215 {get {return table.EQUIPTABLE_6215;}}
		public static int EQUIPTABLE_6216 {get {return table.EQUIPTABLE_6216;}}
		public static int EQUIPTABLE_6217 {get {return table.EQUIPTABLE_6217;}}
		public static int EQUIPTABLE_6218 {get {return table.EQUIPTABLE_6218;}}
		public static int EQUIPTABLE_6219 {get {return table.EQUIPTABLE_6219;}}
		public static int EQUIPTABLE_6220 {get {return table.EQUIPTABLE_6220;}}
		public static int EQUIPTABLE_6221 {get {return table.EQUIPTABLE_6221;}}
		public static int EQUIPTABLE_6222 {get {return table.EQUIPTABLE_6222;}}
		public static int EQUIPTABLE_6223 {get {return table.EQUIPTABLE_6223;}}
		public static int EQUIPTABLE_6224 {get {return table.EQUIPTABLE_6224;}}
		public static int EQUIPTABLE_6225 {get {return table.EQUIPTABLE_6225;}}
		public static int EQUIPTABLE_6226 {get {return table.EQUIPTABLE_6226;}}
		public static int EQUIPTABLE_6227 {get {return table.EQUIPTABLE_6227;}}
		public static int EQUIPTABLE_6228 {get {return table.EQUIPTABLE_6228;}}
		public static int EQUIPTABLE_6229 {get {return table.EQUIPTABLE_6229;}}
		public static int EQUIPTABLE_6230 {get {return table.EQUIPTABLE_6230;}}
		public static int EQUIPTABLE_6231 {get {return table.EQUIPTABLE_6231;}}
		public static int EQUIPTABLE_6232 {get {return table.EQUIPTABLE_6232;}}
		public static int EQUIPTABLE_6233 {get {return table.EQUIPTABLE_6233;}}
		public static int EQUIPTABLE_6234 {get {return table.EQUIPTABLE_6234;}}
		public static int EQUIPTABLE_6235 {get {return table.EQUIPTABLE_6235;}}
		public static int EQUIPTABLE_6236 {get {return table.EQUIPTABLE_6236;}}
		public static int EQUIPTABLE_6237 {get {return table.EQUIPTABLE_6237;}}
		public static int EQUIPTABLE_6238 {get {return table.EQUIPTABLE_6238;}}
		public static int EQUIPTABLE_6239 {get {return table.EQUIPTABLE_6239;}}
		public static int EQUIPTABLE_6240 {get {return table.EQUIPTABLE_6240;}}
		public static int EQUIPTABLE_6241 {get {return table.EQUIPTABLE_6241;}}
		public static int EQUIPTABLE_6242 {get {return table.EQUIPTABLE_6242;}}
		public static int EQUIPTABLE_6243 {get {return table.EQUIPTABLE_6243;}}
		public static int EQUIPTABLE_6244 {get {return table.EQUIPTABLE_6244;}}
		public static int EQUIPTABLE_6245 {get {return table.EQUIPTABLE_6245;}}
		/// <summary>
		/// This is the last accessor in the contiguous range. A field numbered after 6246 needs a
		/// new line added below this one. The class is partial, so other parts of eEquipTable may
		/// declare more members, and no name used here can be declared again in those parts.
		/// </summary>
		public static int EQUIPTABLE_6246 {get {return table.EQUIPTABLE_6246;}}
	}
}
