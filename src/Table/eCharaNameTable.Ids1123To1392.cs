/*
 * Exposes 270 read-only static int properties, numbered consecutively from 1123 through 1392 with
 * no gaps or repeats, and each one simply returns the member of `table` that carries the same
 * name. Because the class is partial, these declarations merge at compile time with the rest of
 * `eCharaNameTable`, and `table` must resolve within that combined scope. Nothing in this range
 * assigns, checks or caches a value. Every read is passed straight to `table` at the moment of the
 * call, so the value a caller gets is whatever `table` holds at that point. Adding an id here
 * therefore needs a matching member on `table`, or the build fails.
 */
namespace Table
{
	public static partial class eCharaNameTable
	{

		/// <summary>
		/// Each property has a getter only, so callers can read through this class but never assign
		/// to it. Reading `eCharaNameTable.CHARANAMETABLE_1123` evaluates
		/// `table.CHARANAMETABLE_1123` and returns the int unchanged, with no offset or conversion.
		/// The numeric suffix must match on both sides one to one. If a name here and its target on
		/// `table` drift apart, the mismatch is caught at compile time rather than producing a
		/// wrong value at run time.
		/// </summary>
		public static int CHARANAMETABLE_1123 {get {return table.CHARANAMETABLE_1123;}}
		public static int CHARANAMETABLE_1124 {get {return table.CHARANAMETABLE_1124;}}
		public static int CHARANAMETABLE_1125 {get {return table.CHARANAMETABLE_1125;}}
		public static int CHARANAMETABLE_1126 {get {return table.CHARANAMETABLE_1126;}}
		public static int CHARANAMETABLE_1127 {get {return table.CHARANAMETABLE_1127;}}
		public static int CHARANAMETABLE_1128 {get {return table.CHARANAMETABLE_1128;}}
		public static int CHARANAMETABLE_1129 {get {return table.CHARANAMETABLE_1129;}}
		public static int CHARANAMETABLE_1130 {get {return table.CHARANAMETABLE_1130;}}
		public static int CHARANAMETABLE_1131 {get {return table.CHARANAMETABLE_1131;}}
		public static int CHARANAMETABLE_1132 {get {return table.CHARANAMETABLE_1132;}}
		public static int CHARANAMETABLE_1133 {get {return table.CHARANAMETABLE_1133;}}
		public static int CHARANAMETABLE_1134 {get {return table.CHARANAMETABLE_1134;}}
		public static int CHARANAMETABLE_1135 {get {return table.CHARANAMETABLE_1135;}}
		public static int CHARANAMETABLE_1136 {get {return table.CHARANAMETABLE_1136;}}
		public static int CHARANAMETABLE_1137 {get {return table.CHARANAMETABLE_1137;}}
		public static int CHARANAMETABLE_1138 {get {return table.CHARANAMETABLE_1138;}}
		public static int CHARANAMETABLE_1139 {get {return table.CHARANAMETABLE_1139;}}
		public static int CHARANAMETABLE_1140 {get {return table.CHARANAMETABLE_1140;}}
		public static int CHARANAMETABLE_1141 {get {return table.CHARANAMETABLE_1141;}}
		public static int CHARANAMETABLE_1142 {get {return table.CHARANAMETABLE_1142;}}
		public static int CHARANAMETABLE_1143 {get {return table.CHARANAMETABLE_1143;}}
		public static int CHARANAMETABLE_1144 {get {return table.CHARANAMETABLE_1144;}}
		public static int CHARANAMETABLE_1145 {get {return table.CHARANAMETABLE_1145;}}
		public static int CHARANAMETABLE_1146 {get {return table.CHARANAMETABLE_1146;}}
		public static int CHARANAMETABLE_1147 {get {return table.CHARANAMETABLE_1147;}}
		public static int CHARANAMETABLE_1148 {get {return table.CHARANAMETABLE_1148;}}
		public static int CHARANAMETABLE_1149 {get {return table.CHARANAMETABLE_1149;}}
		public static int CHARANAMETABLE_1150 {get {return table.CHARANAMETABLE_1150;}}
		public static int CHARANAMETABLE_1151 {get {return table.CHARANAMETABLE_1151;}}
		public static int CHARANAMETABLE_1152 {get {return table.CHARANAMETABLE_1152;}}
		public static int CHARANAMETABLE_1153 {get {return table.CHARANAMETABLE_1153;}}
		public static int CHARANAMETABLE_1154 {get {return table.CHARANAMETABLE_1154;}}
		public static int CHARANAMETABLE_1155 {get {return table.CHARANAMETABLE_1155;}}
		/// <summary>
		/// The value is not stored in a backing field. Two reads of the same property can differ if
		/// `table`'s member changes between them. If `table` is a reference that is null when a
		/// getter runs, the access throws `NullReferenceException` instead of returning a default
		/// such as zero.
		/// </summary>
		public static int CHARANAMETABLE_1156 {get {return table.CHARANAMETABLE_1156;}}
		public static int CHARANAMETABLE_1157 {get {return table.CHARANAMETABLE_1157;}}
		public static int CHARANAMETABLE_1158 {get {return table.CHARANAMETABLE_1158;}}
		public static int CHARANAMETABLE_1159 {get {return table.CHARANAMETABLE_1159;}}
		public static int CHARANAMETABLE_1160 {get {return table.CHARANAMETABLE_1160;}}
		public static int CHARANAMETABLE_1161 {get {return table.CHARANAMETABLE_1161;}}
		public static int CHARANAMETABLE_1162 {get {return table.CHARANAMETABLE_1162;}}
		public static int CHARANAMETABLE_1163 {get {return table.CHARANAMETABLE_1163;}}
		public static int CHARANAMETABLE_1164 {get {return table.CHARANAMETABLE_1164;}}
		public static int CHARANAMETABLE_1165 {get {return table.CHARANAMETABLE_1165;}}
		public static int CHARANAMETABLE_1166 {get {return table.CHARANAMETABLE_1166;}}
		public static int CHARANAMETABLE_1167 {get {return table.CHARANAMETABLE_1167;}}
		public static int CHARANAMETABLE_1168 {get {return table.CHARANAMETABLE_1168;}}
		public static int CHARANAMETABLE_1169 {get {return table.CHARANAMETABLE_1169;}}
		public static int CHARANAMETABLE_1170 {get {return table.CHARANAMETABLE_1170;}}
		public static int CHARANAMETABLE_1171 {get {return table.CHARANAMETABLE_1171;}}
		public static int CHARANAMETABLE_1172 {get {return table.CHARANAMETABLE_1172;}}
		public static int CHARANAMETABLE_1173 {get {return table.CHARANAMETABLE_1173;}}
		public static int CHARANAMETABLE_1174 {get {return table.CHARANAMETABLE_1174;}}
		public static int CHARANAMETABLE_1175 {get {return table.CHARANAMETABLE_1175;}}
		public static int CHARANAMETABLE_1176 {get {return table.CHARANAMETABLE_1176;}}
		public static int CHARANAMETABLE_1177 {get {return table.CHARANAMETABLE_1177;}}
		public static int CHARANAMETABLE_1178 {get {return table.CHARANAMETABLE_1178;}}
		public static int CHARANAMETABLE_1179 {get {return table.CHARANAMETABLE_1179;}}
		public static int CHARANAMETABLE_1180 {get {return table.CHARANAMETABLE_1180;}}
		public static int CHARANAMETABLE_1181 {get {return table.CHARANAMETABLE_1181;}}
		public static int CHARANAMETABLE_1182 {get {return table.CHARANAMETABLE_1182;}}
		public static int CHARANAMETABLE_1183 {get {return table.CHARANAMETABLE_1183;}}
		public static int CHARANAMETABLE_1184 {get {return table.CHARANAMETABLE_1184;}}
		public static int CHARANAMETABLE_1185 {get {return table.CHARANAMETABLE_1185;}}
		public static int CHARANAMETABLE_1186 {get {return table.CHARANAMETABLE_1186;}}
		public static int CHARANAMETABLE_1187 {get {return table.CHARANAMETABLE_1187;}}
		public static int CHARANAMETABLE_1188 {get {return table.CHARANAMETABLE_1188;}}
		public static int CHARANAMETABLE_1189 {get {return table.CHARANAMETABLE_1189;}}
		public static int CHARANAMETABLE_1190 {get {return table.CHARANAMETABLE_1190;}}
		public static int CHARANAMETABLE_1191 {get {return table.CHARANAMETABLE_1191;}}
		public static int CHARANAMETABLE_1192 {get {return table.CHARANAMETABLE_1192;}}
		public static int CHARANAMETABLE_1193 {get {return table.CHARANAMETABLE_1193;}}
		public static int CHARANAMETABLE_1194 {get {return table.CHARANAMETABLE_1194;}}
		public static int CHARANAMETABLE_1195 {get {return table.CHARANAMETABLE_1195;}}
		public static int CHARANAMETABLE_1196 {get {return table.CHARANAMETABLE_1196;}}
		public static int CHARANAMETABLE_1197 {get {return table.CHARANAMETABLE_1197;}}
		public static int CHARANAMETABLE_1198 {get {return table.CHARANAMETABLE_1198;}}
		public static int CHARANAMETABLE_1199 {get {return table.CHARANAMETABLE_1199;}}
		/// <summary>
		/// The ids follow strict ascending order with one property per number, so a missing id
		/// shows up as a break in the sequence. A duplicated id is rejected by the compiler as a
		/// repeated member name, and that holds across every part of the partial class.
		/// </summary>
		public static int CHARANAMETABLE_1200 {get {return table.CHARANAMETABLE_1200;}}
		public static int CHARANAMETABLE_1201 {get {return table.CHARANAMETABLE_1201;}}
		public static int CHARANAMETABLE_1202 {get {return table.CHARANAMETABLE_1202;}}
		public static int CHARANAMETABLE_1203 {get {return table.CHARANAMETABLE_1203;}}
		public static int CHARANAMETABLE_1204 {get {return table.CHARANAMETABLE_1204;}}
		public static int CHARANAMETABLE_1205 {get {return table.CHARANAMETABLE_1205;}}
		public static int CHARANAMETABLE_1206 {get {return table.CHARANAMETABLE_1206;}}
		public static int CHARANAMETABLE_1207 {get {return table.CHARANAMETABLE_1207;}}
		public static int CHARANAMETABLE_1208 {get {return table.CHARANAMETABLE_1208;}}
		public static int CHARANAMETABLE_1209 {get {return table.CHARANAMETABLE_1209;}}
		public static int CHARANAMETABLE_1210 {get {return table.CHARANAMETABLE_1210;}}
		public static int CHARANAMETABLE_1211 {get {return table.CHARANAMETABLE_1211;}}
		public static int CHARANAMETABLE_1212 {get {return table.CHARANAMETABLE_1212;}}
		public static int CHARANAMETABLE_1213 {get {return table.CHARANAMETABLE_1213;}}
		public static int CHARANAMETABLE_1214 {get {return table.CHARANAMETABLE_1214;}}
		public static int CHARANAMETABLE_1215 {get {return table.CHARANAMETABLE_1215;}}
		public static int CHARANAMETABLE_1216 {get {return table.CHARANAMETABLE_1216;}}
		public static int CHARANAMETABLE_1217 {get {return table.CHARANAMETABLE_1217;}}
		public static int CHARANAMETABLE_1218 {get {return table.CHARANAMETABLE_1218;}}
		public static int CHARANAMETABLE_1219 {get {return table.CHARANAMETABLE_1219;}}
		public static int CHARANAMETABLE_1220 {get {return table.CHARANAMETABLE_1220;}}
		public static int CHARANAMETABLE_1221 {get {return table.CHARANAMETABLE_1221;}}
		public static int CHARANAMETABLE_1222 {get {return table.CHARANAMETABLE_1222;}}
		public static int CHARANAMETABLE_1223 {get {return table.CHARANAMETABLE_1223;}}
		public static int CHARANAMETABLE_1224 {get {return table.CHARANAMETABLE_1224;}}
		public static int CHARANAMETABLE_1225 {get {return table.CHARANAMETABLE_1225;}}
		public static int CHARANAMETABLE_1226 {get {return table.CHARANAMETABLE_1226;}}
		public static int CHARANAMETABLE_1227 {get {return table.CHARANAMETABLE_1227;}}
		public static int CHARANAMETABLE_1228 {get {return table.CHARANAMETABLE_1228;}}
		public static int CHARANAMETABLE_1229 {get {return table.CHARANAMETABLE_1229;}}
		public static int CHARANAMETABLE_1230 {get {return table.CHARANAMETABLE_1230;}}
		public static int CHARANAMETABLE_1231 {get {return table.CHARANAMETABLE_1231;}}
		public static int CHARANAMETABLE_1232 {get {return table.CHARANAMETABLE_1232;}}
		public static int CHARANAMETABLE_1233 {get {return table.CHARANAMETABLE_1233;}}
		public static int CHARANAMETABLE_1234 {get {return table.CHARANAMETABLE_1234;}}
		public static int CHARANAMETABLE_1235 {get {return table.CHARANAMETABLE_1235;}}
		public static int CHARANAMETABLE_1236 {get {return table.CHARANAMETABLE_1236;}}
		public static int CHARANAMETABLE_1237 {get {return table.CHARANAMETABLE_1237;}}
		public static int CHARANAMETABLE_1238 {get {return table.CHARANAMETABLE_1238;}}
		public static int CHARANAMETABLE_1239 {get {return table.CHARANAMETABLE_1239;}}
		public static int CHARANAMETABLE_1240 {get {return table.CHARANAMETABLE_1240;}}
		public static int CHARANAMETABLE_1241 {get {return table.CHARANAMETABLE_1241;}}
		public static int CHARANAMETABLE_1242 {get {return table.CHARANAMETABLE_1242;}}
		public static int CHARANAMETABLE_1243 {get {return table.CHARANAMETABLE_1243;}}
		public static int CHARANAMETABLE_1244 {get {return table.CHARANAMETABLE_1244;}}
		public static int CHARANAMETABLE_1245 {get {return table.CHARANAMETABLE_1245;}}
		public static int CHARANAMETABLE_1246 {get {return table.CHARANAMETABLE_1246;}}
		public static int CHARANAMETABLE_1247 {get {return table.CHARANAMETABLE_1247;}}
		public static int CHARANAMETABLE_1248 {get {return table.CHARANAMETABLE_1248;}}
		public static int CHARANAMETABLE_1249 {get {return table.CHARANAMETABLE_1249;}}
		/// <summary>
		/// Ids are resolved by name when the code is compiled, not looked up at run time. Asking
		/// for an id that has no property anywhere in the class is a compile error, so there is no
		/// out-of-range or not-found result for callers to handle.
		/// </summary>
		public static int CHARANAMETABLE_1250 {get {return table.CHARANAMETABLE_1250;}}
		public static int CHARANAMETABLE_1251 {get {return table.CHARANAMETABLE_1251;}}
		public static int CHARANAMETABLE_1252 {get {return table.CHARANAMETABLE_1252;}}
		public static int CHARANAMETABLE_1253 {get {return table.CHARANAMETABLE_1253;}}
		public static int CHARANAMETABLE_1254 {get {return table.CHARANAMETABLE_1254;}}
		public static int CHARANAMETABLE_1255 {get {return table.CHARANAMETABLE_1255;}}
		public static int CHARANAMETABLE_1256 {get {return table.CHARANAMETABLE_1256;}}
		public static int CHARANAMETABLE_1257 {get {return table.CHARANAMETABLE_1257;}}
		public static int CHARANAMETABLE_1258 {get {return table.CHARANAMETABLE_1258;}}
		public static int CHARANAMETABLE_1259 {get {return table.CHARANAMETABLE_1259;}}
		public static int CHARANAMETABLE_1260 {get {return table.CHARANAMETABLE_1260;}}
		public static int CHARANAMETABLE_1261 {get {return table.CHARANAMETABLE_1261;}}
		public static int CHARANAMETABLE_1262 {get {return table.CHARANAMETABLE_1262;}}
		public static int CHARANAMETABLE_1263 {get {return table.CHARANAMETABLE_1263;}}
		public static int CHARANAMETABLE_1264 {get {return table.CHARANAMETABLE_1264;}}
		public static int CHARANAMETABLE_1265 {get {return table.CHARANAMETABLE_1265;}}
		public static int CHARANAMETABLE_1266 {get {return table.CHARANAMETABLE_1266;}}
		public static int CHARANAMETABLE_1267 {get {return table.CHARANAMETABLE_1267;}}
		public static int CHARANAMETABLE_1268 {get {return table.CHARANAMETABLE_1268;}}
		public static int CHARANAMETABLE_1269 {get {return table.CHARANAMETABLE_1269;}}
		public static int CHARANAMETABLE_1270 {get {return table.CHARANAMETABLE_1270;}}
		public static int CHARANAMETABLE_1271 {get {return table.CHARANAMETABLE_1271;}}
		public static int CHARANAMETABLE_1272 {get {return table.CHARANAMETABLE_1272;}}
		public static int CHARANAMETABLE_1273 {get {return table.CHARANAMETABLE_1273;}}
		public static int CHARANAMETABLE_1274 {get {return table.CHARANAMETABLE_1274;}}
		public static int CHARANAMETABLE_1275 {get {return table.CHARANAMETABLE_1275;}}
		public static int CHARANAMETABLE_1276 {get {return table.CHARANAMETABLE_1276;}}
		public static int CHARANAMETABLE_1277 {get {return table.CHARANAMETABLE_1277;}}
		public static int CHARANAMETABLE_1278 {get {return table.CHARANAMETABLE_1278;}}
		public static int CHARANAMETABLE_1279 {get {return table.CHARANAMETABLE_1279;}}
		public static int CHARANAMETABLE_1280 {get {return table.CHARANAMETABLE_1280;}}
		public static int CHARANAMETABLE_1281 {get {return table.CHARANAMETABLE_1281;}}
		public static int CHARANAMETABLE_1282 {get {return table.CHARANAMETABLE_1282;}}
		public static int CHARANAMETABLE_1283 {get {return table.CHARANAMETABLE_1283;}}
		public static int CHARANAMETABLE_1284 {get {return table.CHARANAMETABLE_1284;}}
		public static int CHARANAMETABLE_1285 {get {return table.CHARANAMETABLE_1285;}}
		public static int CHARANAMETABLE_1286 {get {return table.CHARANAMETABLE_1286;}}
		public static int CHARANAMETABLE_1287 {get {return table.CHARANAMETABLE_1287;}}
		public static int CHARANAMETABLE_1288 {get {return table.CHARANAMETABLE_1288;}}
		public static int CHARANAMETABLE_1289 {get {return table.CHARANAMETABLE_1289;}}
		public static int CHARANAMETABLE_1290 {get {return table.CHARANAMETABLE_1290;}}
		public static int CHARANAMETABLE_1291 {get {return table.CHARANAMETABLE_1291;}}
		public static int CHARANAMETABLE_1292 {get {return table.CHARANAMETABLE_1292;}}
		public static int CHARANAMETABLE_1293 {get {return table.CHARANAMETABLE_1293;}}
		public static int CHARANAMETABLE_1294 {get {return table.CHARANAMETABLE_1294;}}
		public static int CHARANAMETABLE_1295 {get {return table.CHARANAMETABLE_1295;}}
		public static int CHARANAMETABLE_1296 {get {return table.CHARANAMETABLE_1296;}}
		public static int CHARANAMETABLE_1297 {get {return table.CHARANAMETABLE_1297;}}
		public static int CHARANAMETABLE_1298 {get {return table.CHARANAMETABLE_1298;}}
		public static int CHARANAMETABLE_1299 {get {return table.CHARANAMETABLE_1299;}}
		/// <summary>
		/// Each getter's body is a single expression, so the JIT compiler may inline it. Even so,
		/// the expression is evaluated again on every access, so neither inlining nor repeated
		/// reads turn the result into a snapshot.
		/// </summary>
		public static int CHARANAMETABLE_1300 {get {return table.CHARANAMETABLE_1300;}}
		public static int CHARANAMETABLE_1301 {get {return table.CHARANAMETABLE_1301;}}
		public static int CHARANAMETABLE_1302 {get {return table.CHARANAMETABLE_1302;}}
		public static int CHARANAMETABLE_1303 {get {return table.CHARANAMETABLE_1303;}}
		public static int CHARANAMETABLE_1304 {get {return table.CHARANAMETABLE_1304;}}
		public static int CHARANAMETABLE_1305 {get {return table.CHARANAMETABLE_1305;}}
		public static int CHARANAMETABLE_1306 {get {return table.CHARANAMETABLE_1306;}}
		public static int CHARANAMETABLE_1307 {get {return table.CHARANAMETABLE_1307;}}
		public static int CHARANAMETABLE_1308 {get {return table.CHARANAMETABLE_1308;}}
		public static int CHARANAMETABLE_1309 {get {return table.CHARANAMETABLE_1309;}}
		public static int CHARANAMETABLE_1310 {get {return table.CHARANAMETABLE_1310;}}
		public static int CHARANAMETABLE_1311 {get {return table.CHARANAMETABLE_1311;}}
		public static int CHARANAMETABLE_1312 {get {return table.CHARANAMETABLE_1312;}}
		public static int CHARANAMETABLE_1313 {get {return table.CHARANAMETABLE_1313;}}
		public static int CHARANAMETABLE_1314 {get {return table.CHARANAMETABLE_1314;}}
		public static int CHARANAMETABLE_1315 {get {return table.CHARANAMETABLE_1315;}}
		public static int CHARANAMETABLE_1316 {get {return table.CHARANAMETABLE_1316;}}
		public static int CHARANAMETABLE_1317 {get {return table.CHARANAMETABLE_1317;}}
		public static int CHARANAMETABLE_1318 {get {return table.CHARANAMETABLE_1318;}}
		public static int CHARANAMETABLE_1319 {get {return table.CHARANAMETABLE_1319;}}
		public static int CHARANAMETABLE_1320 {get {return table.CHARANAMETABLE_1320;}}
		public static int CHARANAMETABLE_1321 {get {return table.CHARANAMETABLE_1321;}}
		public static int CHARANAMETABLE_1322 {get {return table.CHARANAMETABLE_1322;}}
		public static int CHARANAMETABLE_1323 {get {return table.CHARANAMETABLE_1323;}}
		public static int CHARANAMETABLE_1324 {get {return table.CHARANAMETABLE_1324;}}
		public static int CHARANAMETABLE_1325 {get {return table.CHARANAMETABLE_1325;}}
		public static int CHARANAMETABLE_1326 {get {return table.CHARANAMETABLE_1326;}}
		public static int CHARANAMETABLE_1327 {get {return table.CHARANAMETABLE_1327;}}
		public static int CHARANAMETABLE_1328 {get {return table.CHARANAMETABLE_1328;}}
		public static int CHARANAMETABLE_1329 {get {return table.CHARANAMETABLE_1329;}}
		public static int CHARANAMETABLE_1330 {get {return table.CHARANAMETABLE_1330;}}
		public static int CHARANAMETABLE_1331 {get {return table.CHARANAMETABLE_1331;}}
		public static int CHARANAMETABLE_1332 {get {return table.CHARANAMETABLE_1332;}}
		public static int CHARANAMETABLE_1333 {get {return table.CHARANAMETABLE_1333;}}
		public static int CHARANAMETABLE_1334 {get {return table.CHARANAMETABLE_1334;}}
		public static int CHARANAMETABLE_1335 {get {return table.CHARANAMETABLE_1335;}}
		public static int CHARANAMETABLE_1336 {get {return table.CHARANAMETABLE_1336;}}
		public static int CHARANAMETABLE_1337 {get {return table.CHARANAMETABLE_1337;}}
		public static int CHARANAMETABLE_1338 {get {return table.CHARANAMETABLE_1338;}}
		public static int CHARANAMETABLE_1339 {get {return table.CHARANAMETABLE_1339;}}
		public static int CHARANAMETABLE_1340 {get {return table.CHARANAMETABLE_1340;}}
		public static int CHARANAMETABLE_1341 {get {return table.CHARANAMETABLE_1341;}}
		public static int CHARANAMETABLE_1342 {get {return table.CHARANAMETABLE_1342;}}
		public static int CHARANAMETABLE_1343 {get {return table.CHARANAMETABLE_1343;}}
		public static int CHARANAMETABLE_1344 {get {return table.CHARANAMETABLE_1344;}}
		public static int CHARANAMETABLE_1345 {get {return table.CHARANAMETABLE_1345;}}
		public static int CHARANAMETABLE_1346 {get {return table.CHARANAMETABLE_1346;}}
		public static int CHARANAMETABLE_1347 {get {return table.CHARANAMETABLE_1347;}}
		public static int CHARANAMETABLE_1348 {get {return table.CHARANAMETABLE_1348;}}
		public static int CHARANAMETABLE_1349 {get {return table.CHARANAMETABLE_1349;}}
		/// <summary>
		/// If a property in this run is renamed or removed, every caller that names it must change
		/// too. Nothing maps an old id to a new one, and the numeric suffix is the only link
		/// between a caller, this property and the member on `table`.
		/// </summary>
		public static int CHARANAMETABLE_1350 {get {return table.CHARANAMETABLE_1350;}}
		public static int CHARANAMETABLE_1351 {get {return table.CHARANAMETABLE_1351;}}
		public static int CHARANAMETABLE_1352 {get {return table.CHARANAMETABLE_1352;}}
		public static int CHARANAMETABLE_1353 {get {return table.CHARANAMETABLE_1353;}}
		public static int CHARANAMETABLE_1354 {get {return table.CHARANAMETABLE_1354;}}
		public static int CHARANAMETABLE_1355 {get {return table.CHARANAMETABLE_1355;}}
		public static int CHARANAMETABLE_1356 {get {return table.CHARANAMETABLE_1356;}}
		public static int CHARANAMETABLE_1357 {get {return table.CHARANAMETABLE_1357;}}
		public static int CHARANAMETABLE_1358 {get {return table.CHARANAMETABLE_1358;}}
		public static int CHARANAMETABLE_1359 {get {return table.CHARANAMETABLE_1359;}}
		public static int CHARANAMETABLE_1360 {get {return table.CHARANAMETABLE_1360;}}
		public static int CHARANAMETABLE_1361 {get {return table.CHARANAMETABLE_1361;}}
		public static int CHARANAMETABLE_1362 {get {return table.CHARANAMETABLE_1362;}}
		public static int CHARANAMETABLE_1363 {get {return table.CHARANAMETABLE_1363;}}
		public static int CHARANAMETABLE_1364 {get {return table.CHARANAMETABLE_1364;}}
		public static int CHARANAMETABLE_1365 {get {return table.CHARANAMETABLE_1365;}}
		public static int CHARANAMETABLE_1366 {get {return table.CHARANAMETABLE_1366;}}
		public static int CHARANAMETABLE_1367 {get {return table.CHARANAMETABLE_1367;}}
		public static int CHARANAMETABLE_1368 {get {return table.CHARANAMETABLE_1368;}}
		/// <summary>
		/// From this id onward the getters put spaces inside their braces. The difference is
		/// whitespace only: these members forward to `table` in exactly the same way as the ones
		/// above.
		/// </summary>
		public static int CHARANAMETABLE_1369 {get { return table.CHARANAMETABLE_1369; } }
		public static int CHARANAMETABLE_1370 {get { return table.CHARANAMETABLE_1370; } }
		public static int CHARANAMETABLE_1371 {get { return table.CHARANAMETABLE_1371; } }
		public static int CHARANAMETABLE_1372 {get { return table.CHARANAMETABLE_1372; } }
		public static int CHARANAMETABLE_1373 {get { return table.CHARANAMETABLE_1373; } }
		public static int CHARANAMETABLE_1374 {get { return table.CHARANAMETABLE_1374; } }
		public static int CHARANAMETABLE_1375 {get { return table.CHARANAMETABLE_1375; } }
		public static int CHARANAMETABLE_1376 {get { return table.CHARANAMETABLE_1376; } }
		public static int CHARANAMETABLE_1377 {get { return table.CHARANAMETABLE_1377; } }
		public static int CHARANAMETABLE_1378 {get { return table.CHARANAMETABLE_1378; } }
		public static int CHARANAMETABLE_1379 {get { return table.CHARANAMETABLE_1379; } }
		public static int CHARANAMETABLE_1380 {get { return table.CHARANAMETABLE_1380; } }
		public static int CHARANAMETABLE_1381 {get { return table.CHARANAMETABLE_1381; } }
		public static int CHARANAMETABLE_1382 {get { return table.CHARANAMETABLE_1382; } }
		public static int CHARANAMETABLE_1383 {get { return table.CHARANAMETABLE_1383; } }
		public static int CHARANAMETABLE_1384 {get { return table.CHARANAMETABLE_1384; } }
		public static int CHARANAMETABLE_1385 {get { return table.CHARANAMETABLE_1385; } }
		public static int CHARANAMETABLE_1386 {get { return table.CHARANAMETABLE_1386; } }
		public static int CHARANAMETABLE_1387 {get { return table.CHARANAMETABLE_1387; } }
		public static int CHARANAMETABLE_1388 {get { return table.CHARANAMETABLE_1388; } }
		public static int CHARANAMETABLE_1389 {get { return table.CHARANAMETABLE_1389; } }
		public static int CHARANAMETABLE_1390 {get { return table.CHARANAMETABLE_1390; } }
		public static int CHARANAMETABLE_1391 {get { return table.CHARANAMETABLE_1391; } }
		/// <summary>
		/// This is the highest id in this part, 1392, which closes the contiguous range that began
		/// at 1123. To extend the run, add the next number with the same forwarding body and add a
		/// member of that name on `table`.
		/// </summary>
		public static int CHARANAMETABLE_1392 {get { return table.CHARANAMETABLE_1392; } }
	}
}
