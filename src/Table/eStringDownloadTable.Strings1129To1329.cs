/*
 * Exposes 225 read-only static int properties, each of which returns the member of the same name
 * on table, so callers can write eStringDownloadTable.X instead of reaching into table themselves.
 * The 201 entries named STRINGDOWNLOADTABLE_n run from 1129 to 1329 with no gap. Four
 * FIGURE_CATEGORY entries and twenty NAME_EVTD and DUNGEON_NOTE_EVTD entries are placed among
 * them, and these do not use up any of those numbers. Nothing is stored or computed here: each
 * value is whatever table holds for that name at the moment of the read.
 */
namespace Table {
	public static partial class eStringDownloadTable {
		/// <summary>
		/// Every property in this class part has the same form as this one. It is static and has
		/// only a getter, and its body reads table.STRINGDOWNLOADTABLE_1129 again each time it is
		/// accessed, so no copy is kept on this side. The name here and the name on table must
		/// match exactly: if a member on table is renamed or removed, this line stops compiling,
		/// and if this property is renamed, every caller must change with it. With no setter,
		/// callers cannot assign through this class, so any change to a value has to be made on
		/// table.
		/// </summary>
		public static int STRINGDOWNLOADTABLE_1129 {get{return table.STRINGDOWNLOADTABLE_1129;}}
		public static int STRINGDOWNLOADTABLE_1130 {get{return table.STRINGDOWNLOADTABLE_1130;}}
		public static int STRINGDOWNLOADTABLE_1131 {get{return table.STRINGDOWNLOADTABLE_1131;}}
		public static int STRINGDOWNLOADTABLE_1132 {get{return table.STRINGDOWNLOADTABLE_1132;}}
		public static int STRINGDOWNLOADTABLE_1133 {get{return table.STRINGDOWNLOADTABLE_1133;}}
		public static int STRINGDOWNLOADTABLE_1134 {get{return table.STRINGDOWNLOADTABLE_1134;}}
		public static int STRINGDOWNLOADTABLE_1135 {get{return table.STRINGDOWNLOADTABLE_1135;}}
		/// <summary>
		/// FIGURE_CATEGORY_57 and FIGURE_CATEGORY_58 come between STRINGDOWNLOADTABLE_1135 and
		/// STRINGDOWNLOADTABLE_1136, and the numbered sequence goes on at 1136 as though they were
		/// not there. The numeric suffix is therefore part of the name only: it does not count
		/// declarations, and you cannot work out an entry's position from it. For example, 1136 is
		/// the ninth property in this part, not the eighth.
		/// </summary>
		public static int FIGURE_CATEGORY_57 {get{return table.FIGURE_CATEGORY_57;}}
		public static int FIGURE_CATEGORY_58 {get{return table.FIGURE_CATEGORY_58;}}
		/// <summary>
		/// The numbered run picks up again at 1136 and goes to 1146 before the next FIGURE_CATEGORY
		/// pair. Moving a declaration within the class has no effect on any value, because each
		/// getter looks up its member on table by name.
		/// </summary>
		public static int STRINGDOWNLOADTABLE_1136 {get{return table.STRINGDOWNLOADTABLE_1136;}}
		public static int STRINGDOWNLOADTABLE_1137 {get{return table.STRINGDOWNLOADTABLE_1137;}}
		public static int STRINGDOWNLOADTABLE_1138 {get{return table.STRINGDOWNLOADTABLE_1138;}}
		public static int STRINGDOWNLOADTABLE_1139 {get{return table.STRINGDOWNLOADTABLE_1139;}}
		public static int STRINGDOWNLOADTABLE_1140 {get{return table.STRINGDOWNLOADTABLE_1140;}}
		public static int STRINGDOWNLOADTABLE_1141 {get{return table.STRINGDOWNLOADTABLE_1141;}}
		public static int STRINGDOWNLOADTABLE_1142 {get{return table.STRINGDOWNLOADTABLE_1142;}}
		public static int STRINGDOWNLOADTABLE_1143 {get{return table.STRINGDOWNLOADTABLE_1143;}}
		public static int STRINGDOWNLOADTABLE_1144 {get{return table.STRINGDOWNLOADTABLE_1144;}}
		public static int STRINGDOWNLOADTABLE_1145 {get{return table.STRINGDOWNLOADTABLE_1145;}}
		public static int STRINGDOWNLOADTABLE_1146 {get{return table.STRINGDOWNLOADTABLE_1146;}}
		/// <summary>
		/// FIGURE_CATEGORY_59 and FIGURE_CATEGORY_60 take up the numbers right after 57 and 58
		/// above. Like the earlier pair, they sit between two consecutive numbered entries, 1146
		/// and 1147, without taking a number in that sequence. Any new FIGURE_CATEGORY entry needs
		/// a name that no other part of this partial class already uses, or the build fails.
		/// </summary>
		public static int FIGURE_CATEGORY_59 {get{return table.FIGURE_CATEGORY_59;}}
		public static int FIGURE_CATEGORY_60 {get{return table.FIGURE_CATEGORY_60;}}
		/// <summary>
		/// STRINGDOWNLOADTABLE_1147 begins the longest unbroken stretch in this part, which runs to
		/// 1234 with no other names mixed in. When adding or checking entries in this stretch, make
		/// sure each number appears once and only once. A repeated name will not compile, and a
		/// skipped number is not flagged by anything here.
		/// </summary>
		public static int STRINGDOWNLOADTABLE_1147 {get{return table.STRINGDOWNLOADTABLE_1147;}}
		public static int STRINGDOWNLOADTABLE_1148 {get{return table.STRINGDOWNLOADTABLE_1148;}}
		public static int STRINGDOWNLOADTABLE_1149 {get{return table.STRINGDOWNLOADTABLE_1149;}}
		public static int STRINGDOWNLOADTABLE_1150 {get{return table.STRINGDOWNLOADTABLE_1150;}}
		public static int STRINGDOWNLOADTABLE_1151 {get{return table.STRINGDOWNLOADTABLE_1151;}}
		public static int STRINGDOWNLOADTABLE_1152 {get{return table.STRINGDOWNLOADTABLE_1152;}}
		public static int STRINGDOWNLOADTABLE_1153 {get{return table.STRINGDOWNLOADTABLE_1153;}}
		public static int STRINGDOWNLOADTABLE_1154 {get{return table.STRINGDOWNLOADTABLE_1154;}}
		public static int STRINGDOWNLOADTABLE_1155 {get{return table.STRINGDOWNLOADTABLE_1155;}}
		public static int STRINGDOWNLOADTABLE_1156 {get{return table.STRINGDOWNLOADTABLE_1156;}}
		public static int STRINGDOWNLOADTABLE_1157 {get{return table.STRINGDOWNLOADTABLE_1157;}}
		public static int STRINGDOWNLOADTABLE_1158 {get{return table.STRINGDOWNLOADTABLE_1158;}}
		public static int STRINGDOWNLOADTABLE_1159 {get{return table.STRINGDOWNLOADTABLE_1159;}}
		public static int STRINGDOWNLOADTABLE_1160 {get{return table.STRINGDOWNLOADTABLE_1160;}}
		public static int STRINGDOWNLOADTABLE_1161 {get{return table.STRINGDOWNLOADTABLE_1161;}}
		public static int STRINGDOWNLOADTABLE_1162 {get{return table.STRINGDOWNLOADTABLE_1162;}}
		public static int STRINGDOWNLOADTABLE_1163 {get{return table.STRINGDOWNLOADTABLE_1163;}}
		public static int STRINGDOWNLOADTABLE_1164 {get{return table.STRINGDOWNLOADTABLE_1164;}}
		public static int STRINGDOWNLOADTABLE_1165 {get{return table.STRINGDOWNLOADTABLE_1165;}}
		public static int STRINGDOWNLOADTABLE_1166 {get{return table.STRINGDOWNLOADTABLE_1166;}}
		public static int STRINGDOWNLOADTABLE_1167 {get{return table.STRINGDOWNLOADTABLE_1167;}}
		public static int STRINGDOWNLOADTABLE_1168 {get{return table.STRINGDOWNLOADTABLE_1168;}}
		public static int STRINGDOWNLOADTABLE_1169 {get{return table.STRINGDOWNLOADTABLE_1169;}}
		public static int STRINGDOWNLOADTABLE_1170 {get{return table.STRINGDOWNLOADTABLE_1170;}}
		public static int STRINGDOWNLOADTABLE_1171 {get{return table.STRINGDOWNLOADTABLE_1171;}}
		public static int STRINGDOWNLOADTABLE_1172 {get{return table.STRINGDOWNLOADTABLE_1172;}}
		public static int STRINGDOWNLOADTABLE_1173 {get{return table.STRINGDOWNLOADTABLE_1173;}}
		public static int STRINGDOWNLOADTABLE_1174 {get{return table.STRINGDOWNLOADTABLE_1174;}}
		public static int STRINGDOWNLOADTABLE_1175 {get{return table.STRINGDOWNLOADTABLE_1175;}}
		public static int STRINGDOWNLOADTABLE_1176 {get{return table.STRINGDOWNLOADTABLE_1176;}}
		public static int STRINGDOWNLOADTABLE_1177 {get{return table.STRINGDOWNLOADTABLE_1177;}}
		public static int STRINGDOWNLOADTABLE_1178 {get{return table.STRINGDOWNLOADTABLE_1178;}}
		public static int STRINGDOWNLOADTABLE_1179 {get{return table.STRINGDOWNLOADTABLE_1179;}}
		public static int STRINGDOWNLOADTABLE_1180 {get{return table.STRINGDOWNLOADTABLE_1180;}}
		public static int STRINGDOWNLOADTABLE_1181 {get{return table.STRINGDOWNLOADTABLE_1181;}}
		public static int STRINGDOWNLOADTABLE_1182 {get{return table.STRINGDOWNLOADTABLE_1182;}}
		public static int STRINGDOWNLOADTABLE_1183 {get{return table.STRINGDOWNLOADTABLE_1183;}}
		public static int STRINGDOWNLOADTABLE_1184 {get{return table.STRINGDOWNLOADTABLE_1184;}}
		public static int STRINGDOWNLOADTABLE_1185 {get{return table.STRINGDOWNLOADTABLE_1185;}}
		public static int STRINGDOWNLOADTABLE_1186 {get{return table.STRINGDOWNLOADTABLE_1186;}}
		public static int STRINGDOWNLOADTABLE_1187 {get{return table.STRINGDOWNLOADTABLE_1187;}}
		public static int STRINGDOWNLOADTABLE_1188 {get{return table.STRINGDOWNLOADTABLE_1188;}}
		public static int STRINGDOWNLOADTABLE_1189 {get{return table.STRINGDOWNLOADTABLE_1189;}}
		public static int STRINGDOWNLOADTABLE_1190 {get{return table.STRINGDOWNLOADTABLE_1190;}}
		public static int STRINGDOWNLOADTABLE_1191 {get{return table.STRINGDOWNLOADTABLE_1191;}}
		public static int STRINGDOWNLOADTABLE_1192 {get{return table.STRINGDOWNLOADTABLE_1192;}}
		public static int STRINGDOWNLOADTABLE_1193 {get{return table.STRINGDOWNLOADTABLE_1193;}}
		public static int STRINGDOWNLOADTABLE_1194 {get{return table.STRINGDOWNLOADTABLE_1194;}}
		public static int STRINGDOWNLOADTABLE_1195 {get{return table.STRINGDOWNLOADTABLE_1195;}}
		public static int STRINGDOWNLOADTABLE_1196 {get{return table.STRINGDOWNLOADTABLE_1196;}}
		public static int STRINGDOWNLOADTABLE_1197 {get{return table.STRINGDOWNLOADTABLE_1197;}}
		public static int STRINGDOWNLOADTABLE_1198 {get{return table.STRINGDOWNLOADTABLE_1198;}}
		public static int STRINGDOWNLOADTABLE_1199 {get{return table.STRINGDOWNLOADTABLE_1199;}}
		/// <summary>
		/// These are properties and not const fields, so their values are not compile-time
		/// constants. They cannot be used as case labels in a switch, as attribute arguments or as
		/// default values of optional parameters. Code that branches on them has to compare at run
		/// time, for example with if/else or with a dictionary filled from these properties.
		/// </summary>
		public static int STRINGDOWNLOADTABLE_1200 {get{return table.STRINGDOWNLOADTABLE_1200;}}
		public static int STRINGDOWNLOADTABLE_1201 {get{return table.STRINGDOWNLOADTABLE_1201;}}
		public static int STRINGDOWNLOADTABLE_1202 {get{return table.STRINGDOWNLOADTABLE_1202;}}
		public static int STRINGDOWNLOADTABLE_1203 {get{return table.STRINGDOWNLOADTABLE_1203;}}
		public static int STRINGDOWNLOADTABLE_1204 {get{return table.STRINGDOWNLOADTABLE_1204;}}
		public static int STRINGDOWNLOADTABLE_1205 {get{return table.STRINGDOWNLOADTABLE_1205;}}
		public static int STRINGDOWNLOADTABLE_1206 {get{return table.STRINGDOWNLOADTABLE_1206;}}
		public static int STRINGDOWNLOADTABLE_1207 {get{return table.STRINGDOWNLOADTABLE_1207;}}
		public static int STRINGDOWNLOADTABLE_1208 {get{return table.STRINGDOWNLOADTABLE_1208;}}
		public static int STRINGDOWNLOADTABLE_1209 {get{return table.STRINGDOWNLOADTABLE_1209;}}
		public static int STRINGDOWNLOADTABLE_1210 {get{return table.STRINGDOWNLOADTABLE_1210;}}
		public static int STRINGDOWNLOADTABLE_1211 {get{return table.STRINGDOWNLOADTABLE_1211;}}
		public static int STRINGDOWNLOADTABLE_1212 {get{return table.STRINGDOWNLOADTABLE_1212;}}
		public static int STRINGDOWNLOADTABLE_1213 {get{return table.STRINGDOWNLOADTABLE_1213;}}
		public static int STRINGDOWNLOADTABLE_1214 {get{return table.STRINGDOWNLOADTABLE_1214;}}
		public static int STRINGDOWNLOADTABLE_1215 {get{return table.STRINGDOWNLOADTABLE_1215;}}
		public static int STRINGDOWNLOADTABLE_1216 {get{return table.STRINGDOWNLOADTABLE_1216;}}
		public static int STRINGDOWNLOADTABLE_1217 {get{return table.STRINGDOWNLOADTABLE_1217;}}
		public static int STRINGDOWNLOADTABLE_1218 {get{return table.STRINGDOWNLOADTABLE_1218;}}
		public static int STRINGDOWNLOADTABLE_1219 {get{return table.STRINGDOWNLOADTABLE_1219;}}
		public static int STRINGDOWNLOADTABLE_1220 {get{return table.STRINGDOWNLOADTABLE_1220;}}
		public static int STRINGDOWNLOADTABLE_1221 {get{return table.STRINGDOWNLOADTABLE_1221;}}
		public static int STRINGDOWNLOADTABLE_1222 {get{return table.STRINGDOWNLOADTABLE_1222;}}
		public static int STRINGDOWNLOADTABLE_1223 {get{return table.STRINGDOWNLOADTABLE_1223;}}
		public static int STRINGDOWNLOADTABLE_1224 {get{return table.STRINGDOWNLOADTABLE_1224;}}
		public static int STRINGDOWNLOADTABLE_1225 {get{return table.STRINGDOWNLOADTABLE_1225;}}
		public static int STRINGDOWNLOADTABLE_1226 {get{return table.STRINGDOWNLOADTABLE_1226;}}
		public static int STRINGDOWNLOADTABLE_1227 {get{return table.STRINGDOWNLOADTABLE_1227;}}
		public static int STRINGDOWNLOADTABLE_1228 {get{return table.STRINGDOWNLOADTABLE_1228;}}
		public static int STRINGDOWNLOADTABLE_1229 {get{return table.STRINGDOWNLOADTABLE_1229;}}
		public static int STRINGDOWNLOADTABLE_1230 {get{return table.STRINGDOWNLOADTABLE_1230;}}
		public static int STRINGDOWNLOADTABLE_1231 {get{return table.STRINGDOWNLOADTABLE_1231;}}
		public static int STRINGDOWNLOADTABLE_1232 {get{return table.STRINGDOWNLOADTABLE_1232;}}
		public static int STRINGDOWNLOADTABLE_1233 {get{return table.STRINGDOWNLOADTABLE_1233;}}
		public static int STRINGDOWNLOADTABLE_1234 {get{return table.STRINGDOWNLOADTABLE_1234;}}
		/// <summary>
		/// The NAME_EVTD block holds ten entries whose suffixes pair a three-letter group (MON,
		/// TUE, WED, FRI, SAS) with 06 or 07, all ending in _01. Within each group the 06 entry
		/// comes just before the 07 entry. These names follow the same forwarding pattern as the
		/// numbered entries, and they do not shift the numbering: STRINGDOWNLOADTABLE_1235 comes
		/// straight after this block and the next one.
		/// </summary>
		public static int NAME_EVTD_MON06_01 {get{return table.NAME_EVTD_MON06_01;}}
		public static int NAME_EVTD_MON07_01 {get{return table.NAME_EVTD_MON07_01;}}
		public static int NAME_EVTD_TUE06_01 {get{return table.NAME_EVTD_TUE06_01;}}
		public static int NAME_EVTD_TUE07_01 {get{return table.NAME_EVTD_TUE07_01;}}
		public static int NAME_EVTD_WED06_01 {get{return table.NAME_EVTD_WED06_01;}}
		public static int NAME_EVTD_WED07_01 {get{return table.NAME_EVTD_WED07_01;}}
		public static int NAME_EVTD_FRI06_01 {get{return table.NAME_EVTD_FRI06_01;}}
		public static int NAME_EVTD_FRI07_01 {get{return table.NAME_EVTD_FRI07_01;}}
		public static int NAME_EVTD_SAS06_01 {get{return table.NAME_EVTD_SAS06_01;}}
		public static int NAME_EVTD_SAS07_01 {get{return table.NAME_EVTD_SAS07_01;}}
		/// <summary>
		/// The DUNGEON_NOTE_EVTD block repeats the same ten suffixes, in the same order, as the
		/// NAME_EVTD block just above. So the entry at a given place in one block has the same
		/// suffix as the entry at that place in the other; for example, MON06_01 is first in both.
		/// When adding or removing a suffix, change both blocks so that each NAME_EVTD entry still
		/// has a DUNGEON_NOTE_EVTD entry with the same suffix.
		/// </summary>
		public static int DUNGEON_NOTE_EVTD_MON06_01 {get{return table.DUNGEON_NOTE_EVTD_MON06_01;}}
		public static int DUNGEON_NOTE_EVTD_MON07_01 {get{return table.DUNGEON_NOTE_EVTD_MON07_01;}}
		public static int DUNGEON_NOTE_EVTD_TUE06_01 {get{return table.DUNGEON_NOTE_EVTD_TUE06_01;}}
		public static int DUNGEON_NOTE_EVTD_TUE07_01 {get{return table.DUNGEON_NOTE_EVTD_TUE07_01;}}
		public static int DUNGEON_NOTE_EVTD_WED06_01 {get{return table.DUNGEON_NOTE_EVTD_WED06_01;}}
		public static int DUNGEON_NOTE_EVTD_WED07_01 {get{return table.DUNGEON_NOTE_EVTD_WED07_01;}}
		public static int DUNGEON_NOTE_EVTD_FRI06_01 {get{return table.DUNGEON_NOTE_EVTD_FRI06_01;}}
		public static int DUNGEON_NOTE_EVTD_FRI07_01 {get{return table.DUNGEON_NOTE_EVTD_FRI07_01;}}
		public static int DUNGEON_NOTE_EVTD_SAS06_01 {get{return table.DUNGEON_NOTE_EVTD_SAS06_01;}}
		public static int DUNGEON_NOTE_EVTD_SAS07_01 {get{return table.DUNGEON_NOTE_EVTD_SAS07_01;}}
		/// <summary>
		/// The numbered sequence resumes at 1235, directly after 1234, before the twenty named
		/// entries. From here to the end of the class part the numbers rise by one on each line,
		/// with no other names in between.
		/// </summary>
		public static int STRINGDOWNLOADTABLE_1235 {get{return table.STRINGDOWNLOADTABLE_1235;}}
		public static int STRINGDOWNLOADTABLE_1236 {get{return table.STRINGDOWNLOADTABLE_1236;}}
		public static int STRINGDOWNLOADTABLE_1237 {get{return table.STRINGDOWNLOADTABLE_1237;}}
		public static int STRINGDOWNLOADTABLE_1238 {get{return table.STRINGDOWNLOADTABLE_1238;}}
		public static int STRINGDOWNLOADTABLE_1239 {get{return table.STRINGDOWNLOADTABLE_1239;}}
		public static int STRINGDOWNLOADTABLE_1240 {get{return table.STRINGDOWNLOADTABLE_1240;}}
		public static int STRINGDOWNLOADTABLE_1241 {get{return table.STRINGDOWNLOADTABLE_1241;}}
		public static int STRINGDOWNLOADTABLE_1242 {get{return table.STRINGDOWNLOADTABLE_1242;}}
		public static int STRINGDOWNLOADTABLE_1243 {get{return table.STRINGDOWNLOADTABLE_1243;}}
		public static int STRINGDOWNLOADTABLE_1244 {get{return table.STRINGDOWNLOADTABLE_1244;}}
		public static int STRINGDOWNLOADTABLE_1245 {get{return table.STRINGDOWNLOADTABLE_1245;}}
		public static int STRINGDOWNLOADTABLE_1246 {get{return table.STRINGDOWNLOADTABLE_1246;}}
		public static int STRINGDOWNLOADTABLE_1247 {get{return table.STRINGDOWNLOADTABLE_1247;}}
		public static int STRINGDOWNLOADTABLE_1248 {get{return table.STRINGDOWNLOADTABLE_1248;}}
		public static int STRINGDOWNLOADTABLE_1249 {get{return table.STRINGDOWNLOADTABLE_1249;}}
		public static int STRINGDOWNLOADTABLE_1250 {get{return table.STRINGDOWNLOADTABLE_1250;}}
		public static int STRINGDOWNLOADTABLE_1251 {get{return table.STRINGDOWNLOADTABLE_1251;}}
		public static int STRINGDOWNLOADTABLE_1252 {get{return table.STRINGDOWNLOADTABLE_1252;}}
		public static int STRINGDOWNLOADTABLE_1253 {get{return table.STRINGDOWNLOADTABLE_1253;}}
		public static int STRINGDOWNLOADTABLE_1254 {get{return table.STRINGDOWNLOADTABLE_1254;}}
		public static int STRINGDOWNLOADTABLE_1255 {get{return table.STRINGDOWNLOADTABLE_1255;}}
		public static int STRINGDOWNLOADTABLE_1256 {get{return table.STRINGDOWNLOADTABLE_1256;}}
		public static int STRINGDOWNLOADTABLE_1257 {get{return table.STRINGDOWNLOADTABLE_1257;}}
		public static int STRINGDOWNLOADTABLE_1258 {get{return table.STRINGDOWNLOADTABLE_1258;}}
		public static int STRINGDOWNLOADTABLE_1259 {get{return table.STRINGDOWNLOADTABLE_1259;}}
		public static int STRINGDOWNLOADTABLE_1260 {get{return table.STRINGDOWNLOADTABLE_1260;}}
		public static int STRINGDOWNLOADTABLE_1261 {get{return table.STRINGDOWNLOADTABLE_1261;}}
		public static int STRINGDOWNLOADTABLE_1262 {get{return table.STRINGDOWNLOADTABLE_1262;}}
		public static int STRINGDOWNLOADTABLE_1263 {get{return table.STRINGDOWNLOADTABLE_1263;}}
		public static int STRINGDOWNLOADTABLE_1264 {get{return table.STRINGDOWNLOADTABLE_1264;}}
		public static int STRINGDOWNLOADTABLE_1265 {get{return table.STRINGDOWNLOADTABLE_1265;}}
		public static int STRINGDOWNLOADTABLE_1266 {get{return table.STRINGDOWNLOADTABLE_1266;}}
		public static int STRINGDOWNLOADTABLE_1267 {get{return table.STRINGDOWNLOADTABLE_1267;}}
		public static int STRINGDOWNLOADTABLE_1268 {get{return table.STRINGDOWNLOADTABLE_1268;}}
		public static int STRINGDOWNLOADTABLE_1269 {get{return table.STRINGDOWNLOADTABLE_1269;}}
		public static int STRINGDOWNLOADTABLE_1270 {get{return table.STRINGDOWNLOADTABLE_1270;}}
		public static int STRINGDOWNLOADTABLE_1271 {get{return table.STRINGDOWNLOADTABLE_1271;}}
		public static int STRINGDOWNLOADTABLE_1272 {get{return table.STRINGDOWNLOADTABLE_1272;}}
		public static int STRINGDOWNLOADTABLE_1273 {get{return table.STRINGDOWNLOADTABLE_1273;}}
		public static int STRINGDOWNLOADTABLE_1274 {get{return table.STRINGDOWNLOADTABLE_1274;}}
		public static int STRINGDOWNLOADTABLE_1275 {get{return table.STRINGDOWNLOADTABLE_1275;}}
		public static int STRINGDOWNLOADTABLE_1276 {get{return table.STRINGDOWNLOADTABLE_1276;}}
		public static int STRINGDOWNLOADTABLE_1277 {get{return table.STRINGDOWNLOADTABLE_1277;}}
		public static int STRINGDOWNLOADTABLE_1278 {get{return table.STRINGDOWNLOADTABLE_1278;}}
		public static int STRINGDOWNLOADTABLE_1279 {get{return table.STRINGDOWNLOADTABLE_1279;}}
		public static int STRINGDOWNLOADTABLE_1280 {get{return table.STRINGDOWNLOADTABLE_1280;}}
		public static int STRINGDOWNLOADTABLE_1281 {get{return table.STRINGDOWNLOADTABLE_1281;}}
		public static int STRINGDOWNLOADTABLE_1282 {get{return table.STRINGDOWNLOADTABLE_1282;}}
		public static int STRINGDOWNLOADTABLE_1283 {get{return table.STRINGDOWNLOADTABLE_1283;}}
		public static int STRINGDOWNLOADTABLE_1284 {get{return table.STRINGDOWNLOADTABLE_1284;}}
		public static int STRINGDOWNLOADTABLE_1285 {get{return table.STRINGDOWNLOADTABLE_1285;}}
		public static int STRINGDOWNLOADTABLE_1286 {get{return table.STRINGDOWNLOADTABLE_1286;}}
		public static int STRINGDOWNLOADTABLE_1287 {get{return table.STRINGDOWNLOADTABLE_1287;}}
		public static int STRINGDOWNLOADTABLE_1288 {get{return table.STRINGDOWNLOADTABLE_1288;}}
		public static int STRINGDOWNLOADTABLE_1289 {get{return table.STRINGDOWNLOADTABLE_1289;}}
		public static int STRINGDOWNLOADTABLE_1290 {get{return table.STRINGDOWNLOADTABLE_1290;}}
		public static int STRINGDOWNLOADTABLE_1291 {get{return table.STRINGDOWNLOADTABLE_1291;}}
		public static int STRINGDOWNLOADTABLE_1292 {get{return table.STRINGDOWNLOADTABLE_1292;}}
		public static int STRINGDOWNLOADTABLE_1293 {get{return table.STRINGDOWNLOADTABLE_1293;}}
		public static int STRINGDOWNLOADTABLE_1294 {get{return table.STRINGDOWNLOADTABLE_1294;}}
		public static int STRINGDOWNLOADTABLE_1295 {get{return table.STRINGDOWNLOADTABLE_1295;}}
		public static int STRINGDOWNLOADTABLE_1296 {get{return table.STRINGDOWNLOADTABLE_1296;}}
		public static int STRINGDOWNLOADTABLE_1297 {get{return table.STRINGDOWNLOADTABLE_1297;}}
		public static int STRINGDOWNLOADTABLE_1298 {get{return table.STRINGDOWNLOADTABLE_1298;}}
		public static int STRINGDOWNLOADTABLE_1299 {get{return table.STRINGDOWNLOADTABLE_1299;}}
		/// <summary>
		/// eStringDownloadTable is a static partial class, so members declared anywhere else in the
		/// class share one namespace with these. A second declaration of, say,
		/// STRINGDOWNLOADTABLE_1300 in another part is a duplicate-member compile error, not an
		/// override. Because the class is static, it cannot be instantiated, and these properties
		/// are always reached through the class name.
		/// </summary>
		public static int STRINGDOWNLOADTABLE_1300 {get{return table.STRINGDOWNLOADTABLE_1300;}}
		public static int STRINGDOWNLOADTABLE_1301 {get{return table.STRINGDOWNLOADTABLE_1301;}}
		public static int STRINGDOWNLOADTABLE_1302 {get{return table.STRINGDOWNLOADTABLE_1302;}}
		public static int STRINGDOWNLOADTABLE_1303 {get{return table.STRINGDOWNLOADTABLE_1303;}}
		public static int STRINGDOWNLOADTABLE_1304 {get{return table.STRINGDOWNLOADTABLE_1304;}}
		public static int STRINGDOWNLOADTABLE_1305 {get{return table.STRINGDOWNLOADTABLE_1305;}}
		public static int STRINGDOWNLOADTABLE_1306 {get{return table.STRINGDOWNLOADTABLE_1306;}}
		public static int STRINGDOWNLOADTABLE_1307 {get{return table.STRINGDOWNLOADTABLE_1307;}}
		public static int STRINGDOWNLOADTABLE_1308 {get{return table.STRINGDOWNLOADTABLE_1308;}}
		public static int STRINGDOWNLOADTABLE_1309 {get{return table.STRINGDOWNLOADTABLE_1309;}}
		public static int STRINGDOWNLOADTABLE_1310 {get{return table.STRINGDOWNLOADTABLE_1310;}}
		public static int STRINGDOWNLOADTABLE_1311 {get{return table.STRINGDOWNLOADTABLE_1311;}}
		public static int STRINGDOWNLOADTABLE_1312 {get{return table.STRINGDOWNLOADTABLE_1312;}}
		public static int STRINGDOWNLOADTABLE_1313 {get{return table.STRINGDOWNLOADTABLE_1313;}}
		public static int STRINGDOWNLOADTABLE_1314 {get{return table.STRINGDOWNLOADTABLE_1314;}}
		public static int STRINGDOWNLOADTABLE_1315 {get{return table.STRINGDOWNLOADTABLE_1315;}}
		public static int STRINGDOWNLOADTABLE_1316 {get{return table.STRINGDOWNLOADTABLE_1316;}}
		public static int STRINGDOWNLOADTABLE_1317 {get{return table.STRINGDOWNLOADTABLE_1317;}}
		public static int STRINGDOWNLOADTABLE_1318 {get{return table.STRINGDOWNLOADTABLE_1318;}}
		public static int STRINGDOWNLOADTABLE_1319 {get{return table.STRINGDOWNLOADTABLE_1319;}}
		public static int STRINGDOWNLOADTABLE_1320 {get{return table.STRINGDOWNLOADTABLE_1320;}}
		public static int STRINGDOWNLOADTABLE_1321 {get{return table.STRINGDOWNLOADTABLE_1321;}}
		public static int STRINGDOWNLOADTABLE_1322 {get{return table.STRINGDOWNLOADTABLE_1322;}}
		public static int STRINGDOWNLOADTABLE_1323 {get{return table.STRINGDOWNLOADTABLE_1323;}}
		public static int STRINGDOWNLOADTABLE_1324 {get{return table.STRINGDOWNLOADTABLE_1324;}}
		public static int STRINGDOWNLOADTABLE_1325 {get{return table.STRINGDOWNLOADTABLE_1325;}}
		public static int STRINGDOWNLOADTABLE_1326 {get{return table.STRINGDOWNLOADTABLE_1326;}}
		public static int STRINGDOWNLOADTABLE_1327 {get{return table.STRINGDOWNLOADTABLE_1327;}}
		public static int STRINGDOWNLOADTABLE_1328 {get{return table.STRINGDOWNLOADTABLE_1328;}}
		/// <summary>
		/// STRINGDOWNLOADTABLE_1329 is the highest numbered entry in this part. An entry added
		/// after it has to have a matching member on table with the same name, and it must not
		/// repeat a number already declared in another part of the class.
		/// </summary>
		public static int STRINGDOWNLOADTABLE_1329 {get{return table.STRINGDOWNLOADTABLE_1329;}}
	}
}
