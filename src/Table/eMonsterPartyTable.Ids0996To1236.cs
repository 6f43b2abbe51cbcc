/*
 * Exposes one contiguous block of monster-party table entries, with suffixes 996 through 1236, as
 * static read-only int properties on eMonsterPartyTable. Each property only passes a value
 * through: its getter reads the member of `table` with the same name and returns it. The class
 * keeps no state of its own, so a caller sees whatever `table` holds at the moment of the read. No
 * property depends on another, and the only thing a getter needs is that `table` can be read when
 * it runs.
 */
namespace Table
{
	public static partial class eMonsterPartyTable
	{
		/// <summary>
		/// Every property below follows one pattern, one per integer suffix with no gaps, 241 in
		/// all: MONSTERPARTYTABLE_N returns table.MONSTERPARTYTABLE_N for the same N. When adding
		/// or editing one, keep the two suffixes identical. The code still builds if they differ,
		/// for example MONSTERPARTYTABLE_997 returning table.MONSTERPARTYTABLE_998, and callers
		/// would then get the neighbouring entry without any error.
		/// </summary>
		public static int MONSTERPARTYTABLE_996
		{
			// Only a getter is declared, so callers cannot assign through eMonsterPartyTable. The
			// value they read changes only with what `table` holds.
			get
			{
				// There is no backing field and no caching. Each access reads
				// table.MONSTERPARTYTABLE_996 again, so two reads return different results if
				// `table` changes between them.
				return table.MONSTERPARTYTABLE_996;
			}
		}
		public static int MONSTERPARTYTABLE_997
		{
			get
			{
				return table.MONSTERPARTYTABLE_997;
			}
		}
		public static int MONSTERPARTYTABLE_998
		{
			get
			{
				return table.MONSTERPARTYTABLE_998;
			}
		}
		public static int MONSTERPARTYTABLE_999
		{
			get
			{
				return table.MONSTERPARTYTABLE_999;
			}
		}
		/// <summary>
		/// From here on the suffix has four digits. The names are not zero-padded, so an
		/// alphabetical sort puts MONSTERPARTYTABLE_1000 before MONSTERPARTYTABLE_996. To find an
		/// entry, go by the numeric suffix rather than the text order of the names.
		/// </summary>
		public static int MONSTERPARTYTABLE_1000
		{
			get
			{
				return table.MONSTERPARTYTABLE_1000;
			}
		}
		public static int MONSTERPARTYTABLE_1001
		{
			get
			{
				return table.MONSTERPARTYTABLE_1001;
			}
		}
		public static int MONSTERPARTYTABLE_1002
		{
			get
			{
				return table.MONSTERPARTYTABLE_1002;
			}
		}
		public static int MONSTERPARTYTABLE_1003
		{
			get
			{
				return table.MONSTERPARTYTABLE_1003;
			}
		}
		public static int MONSTERPARTYTABLE_1004
		{
			get
			{
				return table.MONSTERPARTYTABLE_1004;
			}
		}
		public static int MONSTERPARTYTABLE_1005
		{
			get
			{
				return table.MONSTERPARTYTABLE_1005;
			}
		}
		public static int MONSTERPARTYTABLE_1006
		{
			get
			{
				return table.MONSTERPARTYTABLE_1006;
			}
		}
		public static int MONSTERPARTYTABLE_1007
		{
			get
			{
				return table.MONSTERPARTYTABLE_1007;
			}
		}
		public static int MONSTERPARTYTABLE_1008
		{
			get
			{
				return table.MONSTERPARTYTABLE_1008;
			}
		}
		public static int MONSTERPARTYTABLE_1009
		{
			get
			{
				return table.MONSTERPARTYTABLE_1009;
			}
		}
		public static int MONSTERPARTYTABLE_1010
		{
			get
			{
				return table.MONSTERPARTYTABLE_1010;
			}
		}
		public static int MONSTERPARTYTABLE_1011
		{
			get
			{
				return table.MONSTERPARTYTABLE_1011;
			}
		}
		public static int MONSTERPARTYTABLE_1012
		{
			get
			{
				return table.MONSTERPARTYTABLE_1012;
			}
		}
		public static int MONSTERPARTYTABLE_1013
		{
			get
			{
				return table.MONSTERPARTYTABLE_1013;
			}
		}
		public static int MONSTERPARTYTABLE_1014
		{
			get
			{
				return table.MONSTERPARTYTABLE_1014;
			}
		}
		public static int MONSTERPARTYTABLE_1015
		{
			get
			{
				return table.MONSTERPARTYTABLE_1015;
			}
		}
		public static int MONSTERPARTYTABLE_1016
		{
			get
			{
				return table.MONSTERPARTYTABLE_1016;
			}
		}
		public static int MONSTERPARTYTABLE_1017
		{
			get
			{
				return table.MONSTERPARTYTABLE_1017;
			}
		}
		public static int MONSTERPARTYTABLE_1018
		{
			get
			{
				return table.MONSTERPARTYTABLE_1018;
			}
		}
		public static int MONSTERPARTYTABLE_1019
		{
			get
			{
				return table.MONSTERPARTYTABLE_1019;
			}
		}
		public static int MONSTERPARTYTABLE_1020
		{
			get
			{
				return table.MONSTERPARTYTABLE_1020;
			}
		}
		public static int MONSTERPARTYTABLE_1021
		{
			get
			{
				return table.MONSTERPARTYTABLE_1021;
			}
		}
		public static int MONSTERPARTYTABLE_1022
		{
			get
			{
				return table.MONSTERPARTYTABLE_1022;
			}
		}
		public static int MONSTERPARTYTABLE_1023
		{
			get
			{
				return table.MONSTERPARTYTABLE_1023;
			}
		}
		public static int MONSTERPARTYTABLE_1024
		{
			get
			{
				return table.MONSTERPARTYTABLE_1024;
			}
		}
		public static int MONSTERPARTYTABLE_1025
		{
			get
			{
				return table.MONSTERPARTYTABLE_1025;
			}
		}
		public static int MONSTERPARTYTABLE_1026
		{
			get
			{
				return table.MONSTERPARTYTABLE_1026;
			}
		}
		public static int MONSTERPARTYTABLE_1027
		{
			get
			{
				return table.MONSTERPARTYTABLE_1027;
			}
		}
		public static int MONSTERPARTYTABLE_1028
		{
			get
			{
				return table.MONSTERPARTYTABLE_1028;
			}
		}
		public static int MONSTERPARTYTABLE_1029
		{
			get
			{
				return table.MONSTERPARTYTABLE_1029;
			}
		}
		public static int MONSTERPARTYTABLE_1030
		{
			get
			{
				return table.MONSTERPARTYTABLE_1030;
			}
		}
		public static int MONSTERPARTYTABLE_1031
		{
			get
			{
				return table.MONSTERPARTYTABLE_1031;
			}
		}
		public static int MONSTERPARTYTABLE_1032
		{
			get
			{
				return table.MONSTERPARTYTABLE_1032;
			}
		}
		public static int MONSTERPARTYTABLE_1033
		{
			get
			{
				return table.MONSTERPARTYTABLE_1033;
			}
		}
		public static int MONSTERPARTYTABLE_1034
		{
			get
			{
				return table.MONSTERPARTYTABLE_1034;
			}
		}
		public static int MONSTERPARTYTABLE_1035
		{
			get
			{
				return table.MONSTERPARTYTABLE_1035;
			}
		}
		public static int MONSTERPARTYTABLE_1036
		{
			get
			{
				return table.MONSTERPARTYTABLE_1036;
			}
		}
		public static int MONSTERPARTYTABLE_1037
		{
			get
			{
				return table.MONSTERPARTYTABLE_1037;
			}
		}
		public static int MONSTERPARTYTABLE_1038
		{
			get
			{
				return table.MONSTERPARTYTABLE_1038;
			}
		}
		public static int MONSTERPARTYTABLE_1039
		{
			get
			{
				return table.MONSTERPARTYTABLE_1039;
			}
		}
		public static int MONSTERPARTYTABLE_1040
		{
			get
			{
				return table.MONSTERPARTYTABLE_1040;
			}
		}
		public static int MONSTERPARTYTABLE_1041
		{
			get
			{
				return table.MONSTERPARTYTABLE_1041;
			}
		}
		public static int MONSTERPARTYTABLE_1042
		{
			get
			{
				return table.MONSTERPARTYTABLE_1042;
			}
		}
		public static int MONSTERPARTYTABLE_1043
		{
			get
			{
				return table.MONSTERPARTYTABLE_1043;
			}
		}
		public static int MONSTERPARTYTABLE_1044
		{
			get
			{
				return table.MONSTERPARTYTABLE_1044;
			}
		}
		public static int MONSTERPARTYTABLE_1045
		{
			get
			{
				return table.MONSTERPARTYTABLE_1045;
			}
		}
		public static int MONSTERPARTYTABLE_1046
		{
			get
			{
				return table.MONSTERPARTYTABLE_1046;
			}
		}
		public static int MONSTERPARTYTABLE_1047
		{
			get
			{
				return table.MONSTERPARTYTABLE_1047;
			}
		}
		public static int MONSTERPARTYTABLE_1048
		{
			get
			{
				return table.MONSTERPARTYTABLE_1048;
			}
		}
		public static int MONSTERPARTYTABLE_1049
		{
			get
			{
				return table.MONSTERPARTYTABLE_1049;
			}
		}
		public static int MONSTERPARTYTABLE_1050
		{
			get
			{
				return table.MONSTERPARTYTABLE_1050;
			}
		}
		public static int MONSTERPARTYTABLE_1051
		{
			get
			{
				return table.MONSTERPARTYTABLE_1051;
			}
		}
		public static int MONSTERPARTYTABLE_1052
		{
			get
			{
				return table.MONSTERPARTYTABLE_1052;
			}
		}
		public static int MONSTERPARTYTABLE_1053
		{
			get
			{
				return table.MONSTERPARTYTABLE_1053;
			}
		}
		public static int MONSTERPARTYTABLE_1054
		{
			get
			{
				return table.MONSTERPARTYTABLE_1054;
			}
		}
		public static int MONSTERPARTYTABLE_1055
		{
			get
			{
				return table.MONSTERPARTYTABLE_1055;
			}
		}
		public static int MONSTERPARTYTABLE_1056
		{
			get
			{
				return table.MONSTERPARTYTABLE_1056;
			}
		}
		public static int MONSTERPARTYTABLE_1057
		{
			get
			{
				return table.MONSTERPARTYTABLE_1057;
			}
		}
		public static int MONSTERPARTYTABLE_1058
		{
			get
			{
				return table.MONSTERPARTYTABLE_1058;
			}
		}
		public static int MONSTERPARTYTABLE_1059
		{
			get
			{
				return table.MONSTERPARTYTABLE_1059;
			}
		}
		public static int MONSTERPARTYTABLE_1060
		{
			get
			{
				return table.MONSTERPARTYTABLE_1060;
			}
		}
		public static int MONSTERPARTYTABLE_1061
		{
			get
			{
				return table.MONSTERPARTYTABLE_1061;
			}
		}
		public static int MONSTERPARTYTABLE_1062
		{
			get
			{
				return table.MONSTERPARTYTABLE_1062;
			}
		}
		public static int MONSTERPARTYTABLE_1063
		{
			get
			{
				return table.MONSTERPARTYTABLE_1063;
			}
		}
		public static int MONSTERPARTYTABLE_1064
		{
			get
			{
				return table.MONSTERPARTYTABLE_1064;
			}
		}
		public static int MONSTERPARTYTABLE_1065
		{
			get
			{
				return table.MONSTERPARTYTABLE_1065;
			}
		}
		public static int MONSTERPARTYTABLE_1066
		{
			get
			{
				return table.MONSTERPARTYTABLE_1066;
			}
		}
		public static int MONSTERPARTYTABLE_1067
		{
			get
			{
				return table.MONSTERPARTYTABLE_1067;
			}
		}
		public static int MONSTERPARTYTABLE_1068
		{
			get
			{
				return table.MONSTERPARTYTABLE_1068;
			}
		}
		public static int MONSTERPARTYTABLE_1069
		{
			get
			{
				return table.MONSTERPARTYTABLE_1069;
			}
		}
		public static int MONSTERPARTYTABLE_1070
		{
			get
			{
				return table.MONSTERPARTYTABLE_1070;
			}
		}
		public static int MONSTERPARTYTABLE_1071
		{
			get
			{
				return table.MONSTERPARTYTABLE_1071;
			}
		}
		public static int MONSTERPARTYTABLE_1072
		{
			get
			{
				return table.MONSTERPARTYTABLE_1072;
			}
		}
		public static int MONSTERPARTYTABLE_1073
		{
			get
			{
				return table.MONSTERPARTYTABLE_1073;
			}
		}
		public static int MONSTERPARTYTABLE_1074
		{
			get
			{
				return table.MONSTERPARTYTABLE_1074;
			}
		}
		public static int MONSTERPARTYTABLE_1075
		{
			get
			{
				return table.MONSTERPARTYTABLE_1075;
			}
		}
		public static int MONSTERPARTYTABLE_1076
		{
			get
			{
				return table.MONSTERPARTYTABLE_1076;
			}
		}
		public static int MONSTERPARTYTABLE_1077
		{
			get
			{
				return table.MONSTERPARTYTABLE_1077;
			}
		}
		public static int MONSTERPARTYTABLE_1078
		{
			get
			{
				return table.MONSTERPARTYTABLE_1078;
			}
		}
		public static int MONSTERPARTYTABLE_1079
		{
			get
			{
				return table.MONSTERPARTYTABLE_1079;
			}
		}
		public static int MONSTERPARTYTABLE_1080
		{
			get
			{
				return table.MONSTERPARTYTABLE_1080;
			}
		}
		public static int MONSTERPARTYTABLE_1081
		{
			get
			{
				return table.MONSTERPARTYTABLE_1081;
			}
		}
		public static int MONSTERPARTYTABLE_1082
		{
			get
			{
				return table.MONSTERPARTYTABLE_1082;
			}
		}
		public static int MONSTERPARTYTABLE_1083
		{
			get
			{
				return table.MONSTERPARTYTABLE_1083;
			}
		}
		public static int MONSTERPARTYTABLE_1084
		{
			get
			{
				return table.MONSTERPARTYTABLE_1084;
			}
		}
		public static int MONSTERPARTYTABLE_1085
		{
			get
			{
				return table.MONSTERPARTYTABLE_1085;
			}
		}
		public static int MONSTERPARTYTABLE_1086
		{
			get
			{
				return table.MONSTERPARTYTABLE_1086;
			}
		}
		public static int MONSTERPARTYTABLE_1087
		{
			get
			{
				return table.MONSTERPARTYTABLE_1087;
			}
		}
		public static int MONSTERPARTYTABLE_1088
		{
			get
			{
				return table.MONSTERPARTYTABLE_1088;
			}
		}
		public static int MONSTERPARTYTABLE_1089
		{
			get
			{
				return table.MONSTERPARTYTABLE_1089;
			}
		}
		public static int MONSTERPARTYTABLE_1090
		{
			get
			{
				return table.MONSTERPARTYTABLE_1090;
			}
		}
		public static int MONSTERPARTYTABLE_1091
		{
			get
			{
				return table.MONSTERPARTYTABLE_1091;
			}
		}
		public static int MONSTERPARTYTABLE_1092
		{
			get
			{
				return table.MONSTERPARTYTABLE_1092;
			}
		}
		public static int MONSTERPARTYTABLE_1093
		{
			get
			{
				return table.MONSTERPARTYTABLE_1093;
			}
		}
		public static int MONSTERPARTYTABLE_1094
		{
			get
			{
				return table.MONSTERPARTYTABLE_1094;
			}
		}
		public static int MONSTERPARTYTABLE_1095
		{
			get
			{
				return table.MONSTERPARTYTABLE_1095;
			}
		}
		public static int MONSTERPARTYTABLE_1096
		{
			get
			{
				return table.MONSTERPARTYTABLE_1096;
			}
		}
		public static int MONSTERPARTYTABLE_1097
		{
			get
			{
				return table.MONSTERPARTYTABLE_1097;
			}
		}
		public static int MONSTERPARTYTABLE_1098
		{
			get
			{
				return table.MONSTERPARTYTABLE_1098;
			}
		}
		public static int MONSTERPARTYTABLE_1099
		{
			get
			{
				return table.MONSTERPARTYTABLE_1099;
			}
		}
		/// <summary>
		/// As a worked example, eMonsterPartyTable.MONSTERPARTYTABLE_1100 is the 105th property
		/// here (1100 − 996 + 1). It returns exactly table.MONSTERPARTYTABLE_1100, with no offset
		/// applied to the suffix in either direction.
		/// </summary>
		public static int MONSTERPARTYTABLE_1100
		{
			get
			{
				return table.MONSTERPARTYTABLE_1100;
			}
		}
		public static int MONSTERPARTYTABLE_1101
		{
			get
			{
				return table.MONSTERPARTYTABLE_1101;
			}
		}
		public static int MONSTERPARTYTABLE_1102
		{
			get
			{
				return table.MONSTERPARTYTABLE_1102;
			}
		}
		public static int MONSTERPARTYTABLE_1103
		{
			get
			{
				return table.MONSTERPARTYTABLE_1103;
			}
		}
		public static int MONSTERPARTYTABLE_1104
		{
			get
			{
				return table.MONSTERPARTYTABLE_1104;
			}
		}
		public static int MONSTERPARTYTABLE_1105
		{
			get
			{
				return table.MONSTERPARTYTABLE_1105;
			}
		}
		public static int MONSTERPARTYTABLE_1106
		{
			get
			{
				return table.MONSTERPARTYTABLE_1106;
			}
		}
		public static int MONSTERPARTYTABLE_1107
		{
			get
			{
				return table.MONSTERPARTYTABLE_1107;
			}
		}
		public static int MONSTERPARTYTABLE_1108
		{
			get
			{
				return table.MONSTERPARTYTABLE_1108;
			}
		}
		public static int MONSTERPARTYTABLE_1109
		{
			get
			{
				return table.MONSTERPARTYTABLE_1109;
			}
		}
		public static int MONSTERPARTYTABLE_1110
		{
			get
			{
				return table.MONSTERPARTYTABLE_1110;
			}
		}
		public static int MONSTERPARTYTABLE_1111
		{
			get
			{
				return table.MONSTERPARTYTABLE_1111;
			}
		}
		public static int MONSTERPARTYTABLE_1112
		{
			get
			{
				return table.MONSTERPARTYTABLE_1112;
			}
		}
		public static int MONSTERPARTYTABLE_1113
		{
			get
			{
				return table.MONSTERPARTYTABLE_1113;
			}
		}
		public static int MONSTERPARTYTABLE_1114
		{
			get
			{
				return table.MONSTERPARTYTABLE_1114;
			}
		}
		public static int MONSTERPARTYTABLE_1115
		{
			get
			{
				return table.MONSTERPARTYTABLE_1115;
			}
		}
		public static int MONSTERPARTYTABLE_1116
		{
			get
			{
				return table.MONSTERPARTYTABLE_1116;
			}
		}
		public static int MONSTERPARTYTABLE_1117
		{
			get
			{
				return table.MONSTERPARTYTABLE_1117;
			}
		}
		public static int MONSTERPARTYTABLE_1118
		{
			get
			{
				return table.MONSTERPARTYTABLE_1118;
			}
		}
		public static int MONSTERPARTYTABLE_1119
		{
			get
			{
				return table.MONSTERPARTYTABLE_1119;
			}
		}
		public static int MONSTERPARTYTABLE_1120
		{
			get
			{
				return table.MONSTERPARTYTABLE_1120;
			}
		}
		public static int MONSTERPARTYTABLE_1121
		{
			get
			{
				return table.MONSTERPARTYTABLE_1121;
			}
		}
		public static int MONSTERPARTYTABLE_1122
		{
			get
			{
				return table.MONSTERPARTYTABLE_1122;
			}
		}
		public static int MONSTERPARTYTABLE_1123
		{
			get
			{
				return table.MONSTERPARTYTABLE_1123;
			}
		}
		public static int MONSTERPARTYTABLE_1124
		{
			get
			{
				return table.MONSTERPARTYTABLE_1124;
			}
		}
		public static int MONSTERPARTYTABLE_1125
		{
			get
			{
				return table.MONSTERPARTYTABLE_1125;
			}
		}
		public static int MONSTERPARTYTABLE_1126
		{
			get
			{
				return table.MONSTERPARTYTABLE_1126;
			}
		}
		public static int MONSTERPARTYTABLE_1127
		{
			get
			{
				return table.MONSTERPARTYTABLE_1127;
			}
		}
		public static int MONSTERPARTYTABLE_1128
		{
			get
			{
				return table.MONSTERPARTYTABLE_1128;
			}
		}
		public static int MONSTERPARTYTABLE_1129
		{
			get
			{
				return table.MONSTERPARTYTABLE_1129;
			}
		}
		public static int MONSTERPARTYTABLE_1130
		{
			get
			{
				return table.MONSTERPARTYTABLE_1130;
			}
		}
		public static int MONSTERPARTYTABLE_1131
		{
			get
			{
				return table.MONSTERPARTYTABLE_1131;
			}
		}
		public static int MONSTERPARTYTABLE_1132
		{
			get
			{
				return table.MONSTERPARTYTABLE_1132;
			}
		}
		public static int MONSTERPARTYTABLE_1133
		{
			get
			{
				return table.MONSTERPARTYTABLE_1133;
			}
		}
		public static int MONSTERPARTYTABLE_1134
		{
			get
			{
				return table.MONSTERPARTYTABLE_1134;
			}
		}
		public static int MONSTERPARTYTABLE_1135
		{
			get
			{
				return table.MONSTERPARTYTABLE_1135;
			}
		}
		public static int MONSTERPARTYTABLE_1136
		{
			get
			{
				return table.MONSTERPARTYTABLE_1136;
			}
		}
		public static int MONSTERPARTYTABLE_1137
		{
			get
			{
				return table.MONSTERPARTYTABLE_1137;
			}
		}
		public static int MONSTERPARTYTABLE_1138
		{
			get
			{
				return table.MONSTERPARTYTABLE_1138;
			}
		}
		public static int MONSTERPARTYTABLE_1139
		{
			get
			{
				return table.MONSTERPARTYTABLE_1139;
			}
		}
		public static int MONSTERPARTYTABLE_1140
		{
			get
			{
				return table.MONSTERPARTYTABLE_1140;
			}
		}
		public static int MONSTERPARTYTABLE_1141
		{
			get
			{
				return table.MONSTERPARTYTABLE_1141;
			}
		}
		public static int MONSTERPARTYTABLE_1142
		{
			get
			{
				return table.MONSTERPARTYTABLE_1142;
			}
		}
		public static int MONSTERPARTYTABLE_1143
		{
			get
			{
				return table.MONSTERPARTYTABLE_1143;
			}
		}
		public static int MONSTERPARTYTABLE_1144
		{
			get
			{
				return table.MONSTERPARTYTABLE_1144;
			}
		}
		public static int MONSTERPARTYTABLE_1145
		{
			get
			{
				return table.MONSTERPARTYTABLE_1145;
			}
		}
		public static int MONSTERPARTYTABLE_1146
		{
			get
			{
				return table.MONSTERPARTYTABLE_1146;
			}
		}
		public static int MONSTERPARTYTABLE_1147
		{
			get
			{
				return table.MONSTERPARTYTABLE_1147;
			}
		}
		public static int MONSTERPARTYTABLE_1148
		{
			get
			{
				return table.MONSTERPARTYTABLE_1148;
			}
		}
		public static int MONSTERPARTYTABLE_1149
		{
			get
			{
				return table.MONSTERPARTYTABLE_1149;
			}
		}
		public static int MONSTERPARTYTABLE_1150
		{
			get
			{
				return table.MONSTERPARTYTABLE_1150;
			}
		}
		public static int MONSTERPARTYTABLE_1151
		{
			get
			{
				return table.MONSTERPARTYTABLE_1151;
			}
		}
		public static int MONSTERPARTYTABLE_1152
		{
			get
			{
				return table.MONSTERPARTYTABLE_1152;
			}
		}
		public static int MONSTERPARTYTABLE_1153
		{
			get
			{
				return table.MONSTERPARTYTABLE_1153;
			}
		}
		public static int MONSTERPARTYTABLE_1154
		{
			get
			{
				return table.MONSTERPARTYTABLE_1154;
			}
		}
		public static int MONSTERPARTYTABLE_1155
		{
			get
			{
				return table.MONSTERPARTYTABLE_1155;
			}
		}
		public static int MONSTERPARTYTABLE_1156
		{
			get
			{
				return table.MONSTERPARTYTABLE_1156;
			}
		}
		public static int MONSTERPARTYTABLE_1157
		{
			get
			{
				return table.MONSTERPARTYTABLE_1157;
			}
		}
		public static int MONSTERPARTYTABLE_1158
		{
			get
			{
				return table.MONSTERPARTYTABLE_1158;
			}
		}
		public static int MONSTERPARTYTABLE_1159
		{
			get
			{
				return table.MONSTERPARTYTABLE_1159;
			}
		}
		public static int MONSTERPARTYTABLE_1160
		{
			get
			{
				return table.MONSTERPARTYTABLE_1160;
			}
		}
		public static int MONSTERPARTYTABLE_1161
		{
			get
			{
				return table.MONSTERPARTYTABLE_1161;
			}
		}
		public static int MONSTERPARTYTABLE_1162
		{
			get
			{
				return table.MONSTERPARTYTABLE_1162;
			}
		}
		public static int MONSTERPARTYTABLE_1163
		{
			get
			{
				return table.MONSTERPARTYTABLE_1163;
			}
		}
		public static int MONSTERPARTYTABLE_1164
		{
			get
			{
				return table.MONSTERPARTYTABLE_1164;
			}
		}
		public static int MONSTERPARTYTABLE_1165
		{
			get
			{
				return table.MONSTERPARTYTABLE_1165;
			}
		}
		public static int MONSTERPARTYTABLE_1166
		{
			get
			{
				return table.MONSTERPARTYTABLE_1166;
			}
		}
		public static int MONSTERPARTYTABLE_1167
		{
			get
			{
				return table.MONSTERPARTYTABLE_1167;
			}
		}
		public static int MONSTERPARTYTABLE_1168
		{
			get
			{
				return table.MONSTERPARTYTABLE_1168;
			}
		}
		public static int MONSTERPARTYTABLE_1169
		{
			get
			{
				return table.MONSTERPARTYTABLE_1169;
			}
		}
		public static int MONSTERPARTYTABLE_1170
		{
			get
			{
				return table.MONSTERPARTYTABLE_1170;
			}
		}
		public static int MONSTERPARTYTABLE_1171
		{
			get
			{
				return table.MONSTERPARTYTABLE_1171;
			}
		}
		public static int MONSTERPARTYTABLE_1172
		{
			get
			{
				return table.MONSTERPARTYTABLE_1172;
			}
		}
		public static int MONSTERPARTYTABLE_1173
		{
			get
			{
				return table.MONSTERPARTYTABLE_1173;
			}
		}
		public static int MONSTERPARTYTABLE_1174
		{
			get
			{
				return table.MONSTERPARTYTABLE_1174;
			}
		}
		public static int MONSTERPARTYTABLE_1175
		{
			get
			{
				return table.MONSTERPARTYTABLE_1175;
			}
		}
		public static int MONSTERPARTYTABLE_1176
		{
			get
			{
				return table.MONSTERPARTYTABLE_1176;
			}
		}
		public static int MONSTERPARTYTABLE_1177
		{
			get
			{
				return table.MONSTERPARTYTABLE_1177;
			}
		}
		public static int MONSTERPARTYTABLE_1178
		{
			get
			{
				return table.MONSTERPARTYTABLE_1178;
			}
		}
		public static int MONSTERPARTYTABLE_1179
		{
			get
			{
				return table.MONSTERPARTYTABLE_1179;
			}
		}
		public static int MONSTERPARTYTABLE_1180
		{
			get
			{
				return table.MONSTERPARTYTABLE_1180;
			}
		}
		public static int MONSTERPARTYTABLE_1181
		{
			get
			{
				return table.MONSTERPARTYTABLE_1181;
			}
		}
		public static int MONSTERPARTYTABLE_1182
		{
			get
			{
				return table.MONSTERPARTYTABLE_1182;
			}
		}
		public static int MONSTERPARTYTABLE_1183
		{
			get
			{
				return table.MONSTERPARTYTABLE_1183;
			}
		}
		public static int MONSTERPARTYTABLE_1184
		{
			get
			{
				return table.MONSTERPARTYTABLE_1184;
			}
		}
		public static int MONSTERPARTYTABLE_1185
		{
			get
			{
				return table.MONSTERPARTYTABLE_1185;
			}
		}
		public static int MONSTERPARTYTABLE_1186
		{
			get
			{
				return table.MONSTERPARTYTABLE_1186;
			}
		}
		public static int MONSTERPARTYTABLE_1187
		{
			get
			{
				return table.MONSTERPARTYTABLE_1187;
			}
		}
		public static int MONSTERPARTYTABLE_1188
		{
			get
			{
				return table.MONSTERPARTYTABLE_1188;
			}
		}
		public static int MONSTERPARTYTABLE_1189
		{
			get
			{
				return table.MONSTERPARTYTABLE_1189;
			}
		}
		public static int MONSTERPARTYTABLE_1190
		{
			get
			{
				return table.MONSTERPARTYTABLE_1190;
			}
		}
		public static int MONSTERPARTYTABLE_1191
		{
			get
			{
				return table.MONSTERPARTYTABLE_1191;
			}
		}
		public static int MONSTERPARTYTABLE_1192
		{
			get
			{
				return table.MONSTERPARTYTABLE_1192;
			}
		}
		public static int MONSTERPARTYTABLE_1193
		{
			get
			{
				return table.MONSTERPARTYTABLE_1193;
			}
		}
		public static int MONSTERPARTYTABLE_1194
		{
			get
			{
				return table.MONSTERPARTYTABLE_1194;
			}
		}
		public static int MONSTERPARTYTABLE_1195
		{
			get
			{
				return table.MONSTERPARTYTABLE_1195;
			}
		}
		public static int MONSTERPARTYTABLE_1196
		{
			get
			{
				return table.MONSTERPARTYTABLE_1196;
			}
		}
		public static int MONSTERPARTYTABLE_1197
		{
			get
			{
				return table.MONSTERPARTYTABLE_1197;
			}
		}
		public static int MONSTERPARTYTABLE_1198
		{
			get
			{
				return table.MONSTERPARTYTABLE_1198;
			}
		}
		public static int MONSTERPARTYTABLE_1199
		{
			get
			{
				return table.MONSTERPARTYTABLE_1199;
			}
		}
		public static int MONSTERPARTYTABLE_1200
		{
			get
			{
				return table.MONSTERPARTYTABLE_1200;
			}
		}
		public static int MONSTERPARTYTABLE_1201
		{
			get
			{
				return table.MONSTERPARTYTABLE_1201;
			}
		}
		public static int MONSTERPARTYTABLE_1202
		{
			get
			{
				return table.MONSTERPARTYTABLE_1202;
			}
		}
		public static int MONSTERPARTYTABLE_1203
		{
			get
			{
				return table.MONSTERPARTYTABLE_1203;
			}
		}
		public static int MONSTERPARTYTABLE_1204
		{
			get
			{
				return table.MONSTERPARTYTABLE_1204;
			}
		}
		public static int MONSTERPARTYTABLE_1205
		{
			get
			{
				return table.MONSTERPARTYTABLE_1205;
			}
		}
		public static int MONSTERPARTYTABLE_1206
		{
			get
			{
				return table.MONSTERPARTYTABLE_1206;
			}
		}
		public static int MONSTERPARTYTABLE_1207
		{
			get
			{
				return table.MONSTERPARTYTABLE_1207;
			}
		}
		public static int MONSTERPARTYTABLE_1208
		{
			get
			{
				return table.MONSTERPARTYTABLE_1208;
			}
		}
		public static int MONSTERPARTYTABLE_1209
		{
			get
			{
				return table.MONSTERPARTYTABLE_1209;
			}
		}
		public static int MONSTERPARTYTABLE_1210
		{
			get
			{
				return table.MONSTERPARTYTABLE_1210;
			}
		}
		public static int MONSTERPARTYTABLE_1211
		{
			get
			{
				return table.MONSTERPARTYTABLE_1211;
			}
		}
		public static int MONSTERPARTYTABLE_1212
		{
			get
			{
				return table.MONSTERPARTYTABLE_1212;
			}
		}
		public static int MONSTERPARTYTABLE_1213
		{
			get
			{
				return table.MONSTERPARTYTABLE_1213;
			}
		}
		public static int MONSTERPARTYTABLE_1214
		{
			get
			{
				return table.MONSTERPARTYTABLE_1214;
			}
		}
		public static int MONSTERPARTYTABLE_1215
		{
			get
			{
				return table.MONSTERPARTYTABLE_1215;
			}
		}
		public static int MONSTERPARTYTABLE_1216
		{
			get
			{
				return table.MONSTERPARTYTABLE_1216;
			}
		}
		public static int MONSTERPARTYTABLE_1217
		{
			get
			{
				return table.MONSTERPARTYTABLE_1217;
			}
		}
		public static int MONSTERPARTYTABLE_1218
		{
			get
			{
				return table.MONSTERPARTYTABLE_1218;
			}
		}
		public static int MONSTERPARTYTABLE_1219
		{
			get
			{
				return table.MONSTERPARTYTABLE_1219;
			}
		}
		public static int MONSTERPARTYTABLE_1220
		{
			get
			{
				return table.MONSTERPARTYTABLE_1220;
			}
		}
		public static int MONSTERPARTYTABLE_1221
		{
			get
			{
				return table.MONSTERPARTYTABLE_1221;
			}
		}
		public static int MONSTERPARTYTABLE_1222
		{
			get
			{
				return table.MONSTERPARTYTABLE_1222;
			}
		}
		public static int MONSTERPARTYTABLE_1223
		{
			get
			{
				return table.MONSTERPARTYTABLE_1223;
			}
		}
		public static int MONSTERPARTYTABLE_1224
		{
			get
			{
				return table.MONSTERPARTYTABLE_1224;
			}
		}
		public static int MONSTERPARTYTABLE_1225
		{
			get
			{
				return table.MONSTERPARTYTABLE_1225;
			}
		}
		public static int MONSTERPARTYTABLE_1226
		{
			get
			{
				return table.MONSTERPARTYTABLE_1226;
			}
		}
		public static int MONSTERPARTYTABLE_1227
		{
			get
			{
				return table.MONSTERPARTYTABLE_1227;
			}
		}
		public static int MONSTERPARTYTABLE_1228
		{
			get
			{
				return table.MONSTERPARTYTABLE_1228;
			}
		}
		public static int MONSTERPARTYTABLE_1229
		{
			get
			{
				return table.MONSTERPARTYTABLE_1229;
			}
		}
		public static int MONSTERPARTYTABLE_1230
		{
			get
			{
				return table.MONSTERPARTYTABLE_1230;
			}
		}
		public static int MONSTERPARTYTABLE_1231
		{
			get
			{
				return table.MONSTERPARTYTABLE_1231;
			}
		}
		public static int MONSTERPARTYTABLE_1232
		{
			get
			{
				return table.MONSTERPARTYTABLE_1232;
			}
		}
		public static int MONSTERPARTYTABLE_1233
		{
			get
			{
				return table.MONSTERPARTYTABLE_1233;
			}
		}
		public static int MONSTERPARTYTABLE_1234
		{
			get
			{
				return table.MONSTERPARTYTABLE_1234;
			}
		}
		public static int MONSTERPARTYTABLE_1235
		{
			get
			{
				return table.MONSTERPARTYTABLE_1235;
			}
		}
		/// <summary>
		/// This is the last property of the block, with 1236 as the highest suffix. From 996 the
		/// count is 1236 − 996 + 1 = 241 properties, each returning the `table` member with its own
		/// suffix.
		/// </summary>
		public static int MONSTERPARTYTABLE_1236
		{
			get
			{
				return table.MONSTERPARTYTABLE_1236;
			}
		}
	}
}
