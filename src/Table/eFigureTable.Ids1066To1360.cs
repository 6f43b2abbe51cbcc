/*
 * Exposes a contiguous run of integer values, numbered 1066 through 1360, as static read-only
 * properties of eFigureTable. Each property forwards to the member of the same name on table.
 * Every getter reads table afresh on each access and returns its value unchanged, with no
 * arithmetic, check or caching, so callers always see what table currently holds. No getter
 * depends on another, and the getters themselves store nothing, so they can be read in any order.
 * Within this code the numbers mean nothing beyond pairing each property with its namesake member.
 */
using UnityEngine;
using static MasterConstTbResultProtocol;

namespace Table
{
    public static partial class eFigureTable
    {
		/// <summary>
		/// FIGURETABLE_1066 is the lowest number here, and the names rise by exactly one per
		/// property up to 1360, giving 295 properties with no gaps or repeats. Each is static and
		/// has only a get accessor, so other code can read but never assign through these names. A
		/// change to a value has to be made on table itself.
		/// </summary>
		public static int FIGURETABLE_1066
		{
			// table.FIGURETABLE_1066 is evaluated on every read, not once at startup, so if table
			// is replaced or its member changes, the next read returns the new value. The int
			// return type means the member on table must convert implicitly to int; widening it to
			// long, for instance, would stop this line from compiling.
			get { return table.FIGURETABLE_1066;}
		}
		public static int FIGURETABLE_1067
		{
			get { return table.FIGURETABLE_1067;}
		}
		public static int FIGURETABLE_1068
		{
			get { return table.FIGURETABLE_1068;}
		}
		public static int FIGURETABLE_1069
		{
			get { return table.FIGURETABLE_1069;}
		}
		public static int FIGURETABLE_1070
		{
			get { return table.FIGURETABLE_1070;}
		}
		public static int FIGURETABLE_1071
		{
			get { return table.FIGURETABLE_1071;}
		}
		public static int FIGURETABLE_1072
		{
			get { return table.FIGURETABLE_1072;}
		}
		public static int FIGURETABLE_1073
		{
			get { return table.FIGURETABLE_1073;}
		}
		public static int FIGURETABLE_1074
		{
			get { return table.FIGURETABLE_1074;}
		}
		public static int FIGURETABLE_1075
		{
			get { return table.FIGURETABLE_1075;}
		}
		public static int FIGURETABLE_1076
		{
			get { return table.FIGURETABLE_1076;}
		}
		public static int FIGURETABLE_1077
		{
			get { return table.FIGURETABLE_1077;}
		}
		public static int FIGURETABLE_1078
		{
			get { return table.FIGURETABLE_1078;}
		}
		/// <summary>
		/// These are properties, not const fields, so none of them can appear as a switch case
		/// label, an attribute argument or a default parameter value, since C# requires
		/// compile-time constants in all three places. Callers compare against them with if or
		/// equality tests instead.
		/// </summary>
		public static int FIGURETABLE_1079
		{
			get { return table.FIGURETABLE_1079;}
		}
		public static int FIGURETABLE_1080
		{
			get { return table.FIGURETABLE_1080;}
		}
		public static int FIGURETABLE_1081
		{
			get { return table.FIGURETABLE_1081;}
		}
		public static int FIGURETABLE_1082
		{
			get { return table.FIGURETABLE_1082;}
		}
		public static int FIGURETABLE_1083
		{
			get { return table.FIGURETABLE_1083;}
		}
		public static int FIGURETABLE_1084
		{
			get { return table.FIGURETABLE_1084;}
		}
		public static int FIGURETABLE_1085
		{
			get { return table.FIGURETABLE_1085;}
		}
		public static int FIGURETABLE_1086
		{
			get { return table.FIGURETABLE_1086;}
		}
		public static int FIGURETABLE_1087
		{
			get { return table.FIGURETABLE_1087;}
		}
		public static int FIGURETABLE_1088
		{
			get { return table.FIGURETABLE_1088;}
		}
		public static int FIGURETABLE_1089
		{
			get { return table.FIGURETABLE_1089;}
		}
		public static int FIGURETABLE_1090
		{
			get { return table.FIGURETABLE_1090;}
		}
		public static int FIGURETABLE_1091
		{
			get { return table.FIGURETABLE_1091;}
		}
		public static int FIGURETABLE_1092
		{
			get { return table.FIGURETABLE_1092;}
		}
		public static int FIGURETABLE_1093
		{
			get { return table.FIGURETABLE_1093;}
		}
		public static int FIGURETABLE_1094
		{
			get { return table.FIGURETABLE_1094;}
		}
		public static int FIGURETABLE_1095
		{
			get { return table.FIGURETABLE_1095;}
		}
		public static int FIGURETABLE_1096
		{
			get { return table.FIGURETABLE_1096;}
		}
		public static int FIGURETABLE_1097
		{
			get { return table.FIGURETABLE_1097;}
		}
		public static int FIGURETABLE_1098
		{
			get { return table.FIGURETABLE_1098;}
		}
		public static int FIGURETABLE_1099
		{
			get { return table.FIGURETABLE_1099;}
		}
		/// <summary>
		/// Worked example of the mapping: reading eFigureTable.FIGURETABLE_1100 returns exactly the
		/// int held by table.FIGURETABLE_1100. The suffix is copied as is, with no offset, so
		/// property 1100 never reads member 1099 or 1101. Adding or checking an entry only means
		/// matching the two names.
		/// </summary>
		public static int FIGURETABLE_1100
		{
			get { return table.FIGURETABLE_1100;}
		}
		public static int FIGURETABLE_1101
		{
			get { return table.FIGURETABLE_1101;}
		}
		public static int FIGURETABLE_1102
		{
			get { return table.FIGURETABLE_1102;}
		}
		public static int FIGURETABLE_1103
		{
			get { return table.FIGURETABLE_1103;}
		}
		public static int FIGURETABLE_1104
		{
			get { return table.FIGURETABLE_1104;}
		}
		public static int FIGURETABLE_1105
		{
			get { return table.FIGURETABLE_1105;}
		}
		public static int FIGURETABLE_1106
		{
			get { return table.FIGURETABLE_1106;}
		}
		public static int FIGURETABLE_1107
		{
			get { return table.FIGURETABLE_1107;}
		}
		public static int FIGURETABLE_1108
		{
			get { return table.FIGURETABLE_1108;}
		}
		public static int FIGURETABLE_1109
		{
			get { return table.FIGURETABLE_1109;}
		}
		public static int FIGURETABLE_1110
		{
			get { return table.FIGURETABLE_1110;}
		}
		public static int FIGURETABLE_1111
		{
			get { return table.FIGURETABLE_1111;}
		}
		public static int FIGURETABLE_1112
		{
			get { return table.FIGURETABLE_1112;}
		}
		public static int FIGURETABLE_1113
		{
			get { return table.FIGURETABLE_1113;}
		}
		/// <summary>
		/// Each name appears twice, once as the property and once as the member read on table. A
		/// typo on the right-hand side naming a member that does not exist is caught at compile
		/// time. A typo that matches a different existing member, such as writing 1115 inside
		/// FIGURETABLE_1114, compiles silently and returns the wrong value.
		/// </summary>
		public static int FIGURETABLE_1114
		{
			get { return table.FIGURETABLE_1114;}
		}
		public static int FIGURETABLE_1115
		{
			get { return table.FIGURETABLE_1115;}
		}
		public static int FIGURETABLE_1116
		{
			get { return table.FIGURETABLE_1116;}
		}
		public static int FIGURETABLE_1117
		{
			get { return table.FIGURETABLE_1117;}
		}
		public static int FIGURETABLE_1118
		{
			get { return table.FIGURETABLE_1118;}
		}
		public static int FIGURETABLE_1119
		{
			get { return table.FIGURETABLE_1119;}
		}
		public static int FIGURETABLE_1120
		{
			get { return table.FIGURETABLE_1120;}
		}
		public static int FIGURETABLE_1121
		{
			get { return table.FIGURETABLE_1121;}
		}
		public static int FIGURETABLE_1122
		{
			get { return table.FIGURETABLE_1122;}
		}
		public static int FIGURETABLE_1123
		{
			get { return table.FIGURETABLE_1123;}
		}
		public static int FIGURETABLE_1124
		{
			get { return table.FIGURETABLE_1124;}
		}
		public static int FIGURETABLE_1125
		{
			get { return table.FIGURETABLE_1125;}
		}
		public static int FIGURETABLE_1126
		{
			get { return table.FIGURETABLE_1126;}
		}
		public static int FIGURETABLE_1127
		{
			get { return table.FIGURETABLE_1127;}
		}
		/// <summary>
		/// Nothing here requires the returned values to be distinct, positive or non-zero. If table
		/// holds the same int for FIGURETABLE_1128 and another entry, both properties return it,
		/// and any range checks have to live in the code that uses the value.
		/// </summary>
		public static int FIGURETABLE_1128
		{
			get { return table.FIGURETABLE_1128;}
		}
		public static int FIGURETABLE_1129
		{
			get { return table.FIGURETABLE_1129;}
		}
		public static int FIGURETABLE_1130
		{
			get { return table.FIGURETABLE_1130;}
		}
		public static int FIGURETABLE_1131
		{
			get { return table.FIGURETABLE_1131;}
		}
		public static int FIGURETABLE_1132
		{
			get { return table.FIGURETABLE_1132;}
		}
		public static int FIGURETABLE_1133
		{
			get { return table.FIGURETABLE_1133;}
		}
		public static int FIGURETABLE_1134
		{
			get { return table.FIGURETABLE_1134;}
		}
		public static int FIGURETABLE_1135
		{
			get { return table.FIGURETABLE_1135;}
		}
		public static int FIGURETABLE_1136
		{
			get { return table.FIGURETABLE_1136;}
		}
		public static int FIGURETABLE_1137
		{
			get { return table.FIGURETABLE_1137;}
		}
		public static int FIGURETABLE_1138
		{
			get { return table.FIGURETABLE_1138;}
		}
		public static int FIGURETABLE_1139
		{
			get { return table.FIGURETABLE_1139;}
		}
		public static int FIGURETABLE_1140
		{
			get { return table.FIGURETABLE_1140;}
		}
		public static int FIGURETABLE_1141
		{
			get { return table.FIGURETABLE_1141;}
		}
		/// <summary>
		/// No arithmetic is done on the value, so these getters cannot overflow or round; the int
		/// passes unchanged from table to the caller.
		/// </summary>
		public static int FIGURETABLE_1142
		{
			get { return table.FIGURETABLE_1142;}
		}
		public static int FIGURETABLE_1143
		{
			get { return table.FIGURETABLE_1143;}
		}
		public static int FIGURETABLE_1144
		{
			get { return table.FIGURETABLE_1144;}
		}
		public static int FIGURETABLE_1145
		{
			get { return table.FIGURETABLE_1145;}
		}
		public static int FIGURETABLE_1146
		{
			get { return table.FIGURETABLE_1146;}
		}
		public static int FIGURETABLE_1147
		{
			get { return table.FIGURETABLE_1147;}
		}
		public static int FIGURETABLE_1148
		{
			get { return table.FIGURETABLE_1148;}
		}
		public static int FIGURETABLE_1149
		{
			get { return table.FIGURETABLE_1149;}
		}
		public static int FIGURETABLE_1150
		{
			get { return table.FIGURETABLE_1150;}
		}
		public static int FIGURETABLE_1151
		{
			get { return table.FIGURETABLE_1151;}
		}
		public static int FIGURETABLE_1152
		{
			get { return table.FIGURETABLE_1152;}
		}
		public static int FIGURETABLE_1153
		{
			get { return table.FIGURETABLE_1153;}
		}
		public static int FIGURETABLE_1154
		{
			get { return table.FIGURETABLE_1154;}
		}
		public static int FIGURETABLE_1155
		{
			get { return table.FIGURETABLE_1155;}
		}
		/// <summary>
		/// eFigureTable is a static class, so it has no instances and no per-object state. Readers
		/// anywhere in the program go through the one table referenced here when they read
		/// FIGURETABLE_1156 or any other entry.
		/// </summary>
		public static int FIGURETABLE_1156
		{
			get { return table.FIGURETABLE_1156;}
		}
		public static int FIGURETABLE_1157
		{
			get { return table.FIGURETABLE_1157;}
		}
		public static int FIGURETABLE_1158
		{
			get { return table.FIGURETABLE_1158;}
		}
		public static int FIGURETABLE_1159
		{
			get { return table.FIGURETABLE_1159;}
		}
		public static int FIGURETABLE_1160
		{
			get { return table.FIGURETABLE_1160;}
		}
		public static int FIGURETABLE_1161
		{
			get { return table.FIGURETABLE_1161;}
		}
		public static int FIGURETABLE_1162
		{
			get { return table.FIGURETABLE_1162;}
		}
		public static int FIGURETABLE_1163
		{
			get { return table.FIGURETABLE_1163;}
		}
		public static int FIGURETABLE_1164
		{
			get { return table.FIGURETABLE_1164;}
		}
		public static int FIGURETABLE_1165
		{
			get { return table.FIGURETABLE_1165;}
		}
		public static int FIGURETABLE_1166
		{
			get { return table.FIGURETABLE_1166;}
		}
		public static int FIGURETABLE_1167
		{
			get { return table.FIGURETABLE_1167;}
		}
		public static int FIGURETABLE_1168
		{
			get { return table.FIGURETABLE_1168;}
		}
		public static int FIGURETABLE_1169
		{
			get { return table.FIGURETABLE_1169;}
		}
		/// <summary>
		/// Removing or renaming any property in this run, such as FIGURETABLE_1170, breaks every
		/// caller that names it at compile time rather than at runtime. A rename should therefore
		/// be made together with all its uses.
		/// </summary>
		public static int FIGURETABLE_1170
		{
			get { return table.FIGURETABLE_1170;}
		}
		public static int FIGURETABLE_1171
		{
			get { return table.FIGURETABLE_1171;}
		}
		public static int FIGURETABLE_1172
		{
			get { return table.FIGURETABLE_1172;}
		}
		public static int FIGURETABLE_1173
		{
			get { return table.FIGURETABLE_1173;}
		}
		public static int FIGURETABLE_1174
		{
			get { return table.FIGURETABLE_1174;}
		}
		public static int FIGURETABLE_1175
		{
			get { return table.FIGURETABLE_1175;}
		}
		public static int FIGURETABLE_1176
		{
			get { return table.FIGURETABLE_1176;}
		}
		public static int FIGURETABLE_1177
		{
			get { return table.FIGURETABLE_1177;}
		}
		public static int FIGURETABLE_1178
		{
			get { return table.FIGURETABLE_1178;}
		}
		public static int FIGURETABLE_1179
		{
			get { return table.FIGURETABLE_1179;}
		}
		public static int FIGURETABLE_1180
		{
			get { return table.FIGURETABLE_1180;}
		}
		public static int FIGURETABLE_1181
		{
			get { return table.FIGURETABLE_1181;}
		}
		public static int FIGURETABLE_1182
		{
			get { return table.FIGURETABLE_1182;}
		}
		public static int FIGURETABLE_1183
		{
			get { return table.FIGURETABLE_1183;}
		}
		/// <summary>
		/// Keeping the properties in strict numeric order, as here around FIGURETABLE_1184, lets a
		/// reader confirm by eye that no number between 1066 and 1360 is skipped or doubled. An
		/// entry inserted out of order would still compile but could hide such a gap.
		/// </summary>
		public static int FIGURETABLE_1184
		{
			get { return table.FIGURETABLE_1184;}
		}
		public static int FIGURETABLE_1185
		{
			get { return table.FIGURETABLE_1185;}
		}
		public static int FIGURETABLE_1186
		{
			get { return table.FIGURETABLE_1186;}
		}
		public static int FIGURETABLE_1187
		{
			get { return table.FIGURETABLE_1187;}
		}
		public static int FIGURETABLE_1188
		{
			get { return table.FIGURETABLE_1188;}
		}
		public static int FIGURETABLE_1189
		{
			get { return table.FIGURETABLE_1189;}
		}
		public static int FIGURETABLE_1190
		{
			get { return table.FIGURETABLE_1190;}
		}
		public static int FIGURETABLE_1191
		{
			get { return table.FIGURETABLE_1191;}
		}
		public static int FIGURETABLE_1192
		{
			get { return table.FIGURETABLE_1192;}
		}
		public static int FIGURETABLE_1193
		{
			get { return table.FIGURETABLE_1193;}
		}
		public static int FIGURETABLE_1194
		{
			get { return table.FIGURETABLE_1194;}
		}
		public static int FIGURETABLE_1195
		{
			get { return table.FIGURETABLE_1195;}
		}
		public static int FIGURETABLE_1196
		{
			get { return table.FIGURETABLE_1196;}
		}
		public static int FIGURETABLE_1197
		{
			get { return table.FIGURETABLE_1197;}
		}
		public static int FIGURETABLE_1198
		{
			get { return table.FIGURETABLE_1198;}
		}
		public static int FIGURETABLE_1199
		{
			get { return table.FIGURETABLE_1199;}
		}
		/// <summary>
		/// From FIGURETABLE_1200 on, the pattern is unchanged: a get accessor with a single return
		/// statement and no logic. A breakpoint on one getter line therefore stops only on reads of
		/// that one number, which helps trace where a given entry is used.
		/// </summary>
		public static int FIGURETABLE_1200
		{
			get { return table.FIGURETABLE_1200;}
		}
		public static int FIGURETABLE_1201
		{
			get { return table.FIGURETABLE_1201;}
		}
		public static int FIGURETABLE_1202
		{
			get { return table.FIGURETABLE_1202;}
		}
		public static int FIGURETABLE_1203
		{
			get { return table.FIGURETABLE_1203;}
		}
		public static int FIGURETABLE_1204
		{
			get { return table.FIGURETABLE_1204;}
		}
		public static int FIGURETABLE_1205
		{
			get { return table.FIGURETABLE_1205;}
		}
		public static int FIGURETABLE_1206
		{
			get { return table.FIGURETABLE_1206;}
		}
		public static int FIGURETABLE_1207
		{
			get { return table.FIGURETABLE_1207;}
		}
		public static int FIGURETABLE_1208
		{
			get { return table.FIGURETABLE_1208;}
		}
		public static int FIGURETABLE_1209
		{
			get { return table.FIGURETABLE_1209;}
		}
		public static int FIGURETABLE_1210
		{
			get { return table.FIGURETABLE_1210;}
		}
		public static int FIGURETABLE_1211
		{
			get { return table.FIGURETABLE_1211;}
		}
		public static int FIGURETABLE_1212
		{
			get { return table.FIGURETABLE_1212;}
		}
		public static int FIGURETABLE_1213
		{
			get { return table.FIGURETABLE_1213;}
		}
		/// <summary>
		/// Only the get accessor exists, so expressions such as eFigureTable.FIGURETABLE_1214 = 5
		/// or ++eFigureTable.FIGURETABLE_1214 are compile errors. Callers that need a modified
		/// value take a local copy of the int.
		/// </summary>
		public static int FIGURETABLE_1214
		{
			get { return table.FIGURETABLE_1214;}
		}
		public static int FIGURETABLE_1215
		{
			get { return table.FIGURETABLE_1215;}
		}
		public static int FIGURETABLE_1216
		{
			get { return table.FIGURETABLE_1216;}
		}
		public static int FIGURETABLE_1217
		{
			get { return table.FIGURETABLE_1217;}
		}
		public static int FIGURETABLE_1218
		{
			get { return table.FIGURETABLE_1218;}
		}
		public static int FIGURETABLE_1219
		{
			get { return table.FIGURETABLE_1219;}
		}
		public static int FIGURETABLE_1220
		{
			get { return table.FIGURETABLE_1220;}
		}
		public static int FIGURETABLE_1221
		{
			get { return table.FIGURETABLE_1221;}
		}
		public static int FIGURETABLE_1222
		{
			get { return table.FIGURETABLE_1222;}
		}
		public static int FIGURETABLE_1223
		{
			get { return table.FIGURETABLE_1223;}
		}
		public static int FIGURETABLE_1224
		{
			get { return table.FIGURETABLE_1224;}
		}
		public static int FIGURETABLE_1225
		{
			get { return table.FIGURETABLE_1225;}
		}
		public static int FIGURETABLE_1226
		{
			get { return table.FIGURETABLE_1226;}
		}
		public static int FIGURETABLE_1227
		{
			get { return table.FIGURETABLE_1227;}
		}
		/// <summary>
		/// These getters have no parameters and no branches, so nothing about the caller, such as
		/// the order of earlier reads, changes what FIGURETABLE_1228 returns; only the state of
		/// table does.
		/// </summary>
		public static int FIGURETABLE_1228
		{
			get { return table.FIGURETABLE_1228;}
		}
		public static int FIGURETABLE_1229
		{
			get { return table.FIGURETABLE_1229;}
		}
		public static int FIGURETABLE_1230
		{
			get { return table.FIGURETABLE_1230;}
		}
		public static int FIGURETABLE_1231
		{
			get { return table.FIGURETABLE_1231;}
		}
		public static int FIGURETABLE_1232
		{
			get { return table.FIGURETABLE_1232;}
		}
		public static int FIGURETABLE_1233
		{
			get { return table.FIGURETABLE_1233;}
		}
		public static int FIGURETABLE_1234
		{
			get { return table.FIGURETABLE_1234;}
		}
		public static int FIGURETABLE_1235
		{
			get { return table.FIGURETABLE_1235;}
		}
		public static int FIGURETABLE_1236
		{
			get { return table.FIGURETABLE_1236;}
		}
		public static int FIGURETABLE_1237
		{
			get { return table.FIGURETABLE_1237;}
		}
		public static int FIGURETABLE_1238
		{
			get { return table.FIGURETABLE_1238;}
		}
		public static int FIGURETABLE_1239
		{
			get { return table.FIGURETABLE_1239;}
		}
		public static int FIGURETABLE_1240
		{
			get { return table.FIGURETABLE_1240;}
		}
		public static int FIGURETABLE_1241
		{
			get { return table.FIGURETABLE_1241;}
		}
		/// <summary>
		/// Each property body reads one member only, so reading FIGURETABLE_1242 does not touch any
		/// neighbouring entry. A change to how one entry is produced belongs on table and leaves
		/// the other 294 forwarding lines as they are.
		/// </summary>
		public static int FIGURETABLE_1242
		{
			get { return table.FIGURETABLE_1242;}
		}
		public static int FIGURETABLE_1243
		{
			get { return table.FIGURETABLE_1243;}
		}
		public static int FIGURETABLE_1244
		{
			get { return table.FIGURETABLE_1244;}
		}
		public static int FIGURETABLE_1245
		{
			get { return table.FIGURETABLE_1245;}
		}
		public static int FIGURETABLE_1246
		{
			get { return table.FIGURETABLE_1246;}
		}
		public static int FIGURETABLE_1247
		{
			get { return table.FIGURETABLE_1247;}
		}
		public static int FIGURETABLE_1248
		{
			get { return table.FIGURETABLE_1248;}
		}
		public static int FIGURETABLE_1249
		{
			get { return table.FIGURETABLE_1249;}
		}
		public static int FIGURETABLE_1250
		{
			get { return table.FIGURETABLE_1250;}
		}
		public static int FIGURETABLE_1251
		{
			get { return table.FIGURETABLE_1251;}
		}
		public static int FIGURETABLE_1252
		{
			get { return table.FIGURETABLE_1252;}
		}
		public static int FIGURETABLE_1253
		{
			get { return table.FIGURETABLE_1253;}
		}
		public static int FIGURETABLE_1254
		{
			get { return table.FIGURETABLE_1254;}
		}
		public static int FIGURETABLE_1255
		{
			get { return table.FIGURETABLE_1255;}
		}
		/// <summary>
		/// A new entry in this run copies the same four-line shape: public static int, the name,
		/// and a getter returning the matching member of table. Leaving out static would not
		/// compile, because a static class cannot declare instance members.
		/// </summary>
		public static int FIGURETABLE_1256
		{
			get { return table.FIGURETABLE_1256;}
		}
		public static int FIGURETABLE_1257
		{
			get { return table.FIGURETABLE_1257;}
		}
		public static int FIGURETABLE_1258
		{
			get { return table.FIGURETABLE_1258;}
		}
		public static int FIGURETABLE_1259
		{
			get { return table.FIGURETABLE_1259;}
		}
		public static int FIGURETABLE_1260
		{
			get { return table.FIGURETABLE_1260;}
		}
		public static int FIGURETABLE_1261
		{
			get { return table.FIGURETABLE_1261;}
		}
		public static int FIGURETABLE_1262
		{
			get { return table.FIGURETABLE_1262;}
		}
		public static int FIGURETABLE_1263
		{
			get { return table.FIGURETABLE_1263;}
		}
		public static int FIGURETABLE_1264
		{
			get { return table.FIGURETABLE_1264;}
		}
		public static int FIGURETABLE_1265
		{
			get { return table.FIGURETABLE_1265;}
		}
		public static int FIGURETABLE_1266
		{
			get { return table.FIGURETABLE_1266;}
		}
		public static int FIGURETABLE_1267
		{
			get { return table.FIGURETABLE_1267;}
		}
		public static int FIGURETABLE_1268
		{
			get { return table.FIGURETABLE_1268;}
		}
		public static int FIGURETABLE_1269
		{
			get { return table.FIGURETABLE_1269;}
		}
		/// <summary>
		/// The values are returned as plain int, not as an enum, so the compiler does not stop a
		/// caller from mixing a number read from FIGURETABLE_1270 with unrelated integers. The
		/// property name at the call site is the only sign of where the value came from.
		/// </summary>
		public static int FIGURETABLE_1270
		{
			get { return table.FIGURETABLE_1270;}
		}
		public static int FIGURETABLE_1271
		{
			get { return table.FIGURETABLE_1271;}
		}
		public static int FIGURETABLE_1272
		{
			get { return table.FIGURETABLE_1272;}
		}
		public static int FIGURETABLE_1273
		{
			get { return table.FIGURETABLE_1273;}
		}
		public static int FIGURETABLE_1274
		{
			get { return table.FIGURETABLE_1274;}
		}
		public static int FIGURETABLE_1275
		{
			get { return table.FIGURETABLE_1275;}
		}
		public static int FIGURETABLE_1276
		{
			get { return table.FIGURETABLE_1276;}
		}
		public static int FIGURETABLE_1277
		{
			get { return table.FIGURETABLE_1277;}
		}
		public static int FIGURETABLE_1278
		{
			get { return table.FIGURETABLE_1278;}
		}
		public static int FIGURETABLE_1279
		{
			get { return table.FIGURETABLE_1279;}
		}
		public static int FIGURETABLE_1280
		{
			get { return table.FIGURETABLE_1280;}
		}
		public static int FIGURETABLE_1281
		{
			get { return table.FIGURETABLE_1281;}
		}
		public static int FIGURETABLE_1282
		{
			get { return table.FIGURETABLE_1282;}
		}
		public static int FIGURETABLE_1283
		{
			get { return table.FIGURETABLE_1283;}
		}
		/// <summary>
		/// Reading the same property twice, for example FIGURETABLE_1284 inside a loop, repeats the
		/// read of table each time. A caller that needs one stable value across several steps
		/// should read it once into a local.
		/// </summary>
		public static int FIGURETABLE_1284
		{
			get { return table.FIGURETABLE_1284;}
		}
		public static int FIGURETABLE_1285
		{
			get { return table.FIGURETABLE_1285;}
		}
		public static int FIGURETABLE_1286
		{
			get { return table.FIGURETABLE_1286;}
		}
		public static int FIGURETABLE_1287
		{
			get { return table.FIGURETABLE_1287;}
		}
		public static int FIGURETABLE_1288
		{
			get { return table.FIGURETABLE_1288;}
		}
		public static int FIGURETABLE_1289
		{
			get { return table.FIGURETABLE_1289;}
		}
		public static int FIGURETABLE_1290
		{
			get { return table.FIGURETABLE_1290;}
		}
		public static int FIGURETABLE_1291
		{
			get { return table.FIGURETABLE_1291;}
		}
		public static int FIGURETABLE_1292
		{
			get { return table.FIGURETABLE_1292;}
		}
		public static int FIGURETABLE_1293
		{
			get { return table.FIGURETABLE_1293;}
		}
		public static int FIGURETABLE_1294
		{
			get { return table.FIGURETABLE_1294;}
		}
		public static int FIGURETABLE_1295
		{
			get { return table.FIGURETABLE_1295;}
		}
		public static int FIGURETABLE_1296
		{
			get { return table.FIGURETABLE_1296;}
		}
		public static int FIGURETABLE_1297
		{
			get { return table.FIGURETABLE_1297;}
		}
		public static int FIGURETABLE_1298
		{
			get { return table.FIGURETABLE_1298;}
		}
		public static int FIGURETABLE_1299
		{
			get { return table.FIGURETABLE_1299;}
		}
		/// <summary>
		/// Worked example: FIGURETABLE_1300 is the 235th property counted from FIGURETABLE_1066,
		/// since 1300 minus 1066 plus one gives 235. It still forwards to the member of the
		/// identical name, so its position in the file plays no part in the result.
		/// </summary>
		public static int FIGURETABLE_1300
		{
			get { return table.FIGURETABLE_1300;}
		}
		public static int FIGURETABLE_1301
		{
			get { return table.FIGURETABLE_1301;}
		}
		public static int FIGURETABLE_1302
		{
			get { return table.FIGURETABLE_1302;}
		}
		public static int FIGURETABLE_1303
		{
			get { return table.FIGURETABLE_1303;}
		}
		public static int FIGURETABLE_1304
		{
			get { return table.FIGURETABLE_1304;}
		}
		public static int FIGURETABLE_1305
		{
			get { return table.FIGURETABLE_1305;}
		}
		public static int FIGURETABLE_1306
		{
			get { return table.FIGURETABLE_1306;}
		}
		public static int FIGURETABLE_1307
		{
			get { return table.FIGURETABLE_1307;}
		}
		public static int FIGURETABLE_1308
		{
			get { return table.FIGURETABLE_1308;}
		}
		public static int FIGURETABLE_1309
		{
			get { return table.FIGURETABLE_1309;}
		}
		public static int FIGURETABLE_1310
		{
			get { return table.FIGURETABLE_1310;}
		}
		public static int FIGURETABLE_1311
		{
			get { return table.FIGURETABLE_1311;}
		}
		public static int FIGURETABLE_1312
		{
			get { return table.FIGURETABLE_1312;}
		}
		public static int FIGURETABLE_1313
		{
			get { return table.FIGURETABLE_1313;}
		}
		/// <summary>
		/// The getters write nothing back to table, so reading FIGURETABLE_1314 or any other entry
		/// has no effect on later reads of itself or of other entries.
		/// </summary>
		public static int FIGURETABLE_1314
		{
			get { return table.FIGURETABLE_1314;}
		}
		public static int FIGURETABLE_1315
		{
			get { return table.FIGURETABLE_1315;}
		}
		public static int FIGURETABLE_1316
		{
			get { return table.FIGURETABLE_1316;}
		}
		public static int FIGURETABLE_1317
		{
			get { return table.FIGURETABLE_1317;}
		}
		public static int FIGURETABLE_1318
		{
			get { return table.FIGURETABLE_1318;}
		}
		public static int FIGURETABLE_1319
		{
			get { return table.FIGURETABLE_1319;}
		}
		public static int FIGURETABLE_1320
		{
			get { return table.FIGURETABLE_1320;}
		}
		public static int FIGURETABLE_1321
		{
			get { return table.FIGURETABLE_1321;}
		}
		public static int FIGURETABLE_1322
		{
			get { return table.FIGURETABLE_1322;}
		}
		public static int FIGURETABLE_1323
		{
			get { return table.FIGURETABLE_1323;}
		}
		public static int FIGURETABLE_1324
		{
			get { return table.FIGURETABLE_1324;}
		}
		public static int FIGURETABLE_1325
		{
			get { return table.FIGURETABLE_1325;}
		}
		public static int FIGURETABLE_1326
		{
			get { return table.FIGURETABLE_1326;}
		}
		public static int FIGURETABLE_1327
		{
			get { return table.FIGURETABLE_1327;}
		}
		/// <summary>
		/// The suffix alone decides which member is read; there is no lookup by index or string. A
		/// wrong number at a call site therefore shows up only as another entry's value being
		/// returned, not as a failed search.
		/// </summary>
		public static int FIGURETABLE_1328
		{
			get { return table.FIGURETABLE_1328;}
		}
		public static int FIGURETABLE_1329
		{
			get { return table.FIGURETABLE_1329;}
		}
		public static int FIGURETABLE_1330
		{
			get { return table.FIGURETABLE_1330;}
		}
		public static int FIGURETABLE_1331
		{
			get { return table.FIGURETABLE_1331;}
		}
		public static int FIGURETABLE_1332
		{
			get { return table.FIGURETABLE_1332;}
		}
		public static int FIGURETABLE_1333
		{
			get { return table.FIGURETABLE_1333;}
		}
		public static int FIGURETABLE_1334
		{
			get { return table.FIGURETABLE_1334;}
		}
		public static int FIGURETABLE_1335
		{
			get { return table.FIGURETABLE_1335;}
		}
		public static int FIGURETABLE_1336
		{
			get { return table.FIGURETABLE_1336;}
		}
		public static int FIGURETABLE_1337
		{
			get { return table.FIGURETABLE_1337;}
		}
		public static int FIGURETABLE_1338
		{
			get { return table.FIGURETABLE_1338;}
		}
		public static int FIGURETABLE_1339
		{
			get { return table.FIGURETABLE_1339;}
		}
		public static int FIGURETABLE_1340
		{
			get { return table.FIGURETABLE_1340;}
		}
		public static int FIGURETABLE_1341
		{
			get { return table.FIGURETABLE_1341;}
		}
		/// <summary>
		/// As with every other entry, FIGURETABLE_1342 has no fallback: whatever
		/// table.FIGURETABLE_1342 yields is returned, including zero, with no substitute for a
		/// default value.
		/// </summary>
		public static int FIGURETABLE_1342
		{
			get { return table.FIGURETABLE_1342;}
		}
		public static int FIGURETABLE_1343
		{
			get { return table.FIGURETABLE_1343;}
		}
		public static int FIGURETABLE_1344
		{
			get { return table.FIGURETABLE_1344;}
		}
		public static int FIGURETABLE_1345
		{
			get { return table.FIGURETABLE_1345;}
		}
		public static int FIGURETABLE_1346
		{
			get { return table.FIGURETABLE_1346;}
		}
		public static int FIGURETABLE_1347
		{
			get { return table.FIGURETABLE_1347;}
		}
		public static int FIGURETABLE_1348
		{
			get { return table.FIGURETABLE_1348;}
		}
		public static int FIGURETABLE_1349
		{
			get { return table.FIGURETABLE_1349;}
		}
		public static int FIGURETABLE_1350
		{
			get { return table.FIGURETABLE_1350;}
		}
		public static int FIGURETABLE_1351
		{
			get { return table.FIGURETABLE_1351;}
		}
		public static int FIGURETABLE_1352
		{
			get { return table.FIGURETABLE_1352;}
		}
		public static int FIGURETABLE_1353
		{
			get { return table.FIGURETABLE_1353;}
		}
		public static int FIGURETABLE_1354
		{
			get { return table.FIGURETABLE_1354;}
		}
		public static int FIGURETABLE_1355
		{
			get { return table.FIGURETABLE_1355;}
		}
		public static int FIGURETABLE_1356
		{
			get { return table.FIGURETABLE_1356;}
		}
		public static int FIGURETABLE_1357
		{
			get { return table.FIGURETABLE_1357;}
		}
		public static int FIGURETABLE_1358
		{
			get { return table.FIGURETABLE_1358;}
		}
		public static int FIGURETABLE_1359
		{
			get { return table.FIGURETABLE_1359;}
		}
		/// <summary>
		/// FIGURETABLE_1360 closes the run as its highest number. An entry added after it keeps the
		/// ascending order only if its number is larger.
		/// </summary>
		public static int FIGURETABLE_1360
		{
			// Like every getter above it, this one returns the member of the same name on table
			// directly. Matching the last entry's two names confirms the run ends at 1360 with the
			// same number on both sides.
			get { return table.FIGURETABLE_1360;}
		}
    }
}
