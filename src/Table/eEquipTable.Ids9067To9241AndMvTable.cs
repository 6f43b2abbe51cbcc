/*
 * Exposes equipment-table values as static int properties of eEquipTable. Each getter forwards to
 * the member with the same name on the shared table field, reading it at call time, so nothing is
 * cached or computed here. MvTable_EquipTable is a separate ScriptableObject that holds a
 * serialized list of ParamSeri rows, each carrying a lot type, an equip ratio, a weapon id and a
 * shield id. Its static AssetName supplies the asset name. The two types share no fields, so a
 * property value and a row are tied together only by whatever code reads both.
 */
using UnityEngine;
using System.Collections.Generic;


namespace Table
{
	/// <summary>
	/// ConstEquipTable
	/// 装備テーブル
	/// </summary>
	public static partial class eEquipTable
	{

		//装備5%
		public static int EQUIPTABLE_9067
		{
			// Like every getter in eEquipTable, this reads table on each call with no null check,
			// so table must already be set up before any property is read. The percentage in the
			// label above is not applied by this code; only the stored int is returned, and the
			// same holds for the falling percentages labelled on 9068 to 9082.
			get { return table.EQUIPTABLE_9067; }
		}

		//装備3%
		public static int EQUIPTABLE_9068
		{
			get { return table.EQUIPTABLE_9068; }
		}

		//装備2%
		public static int EQUIPTABLE_9069
		{
			get { return table.EQUIPTABLE_9069; }
		}

		//装備1.2%
		public static int EQUIPTABLE_9070
		{
			get { return table.EQUIPTABLE_9070; }
		}

		//装備1%
		public static int EQUIPTABLE_9071
		{
			get { return table.EQUIPTABLE_9071; }
		}

		//装備0.8%
		public static int EQUIPTABLE_9072
		{
			get { return table.EQUIPTABLE_9072; }
		}

		//装備0.5%
		public static int EQUIPTABLE_9073
		{
			get { return table.EQUIPTABLE_9073; }
		}

		//装備0.3%
		public static int EQUIPTABLE_9074
		{
			get { return table.EQUIPTABLE_9074; }
		}

		//装備0.2%
		public static int EQUIPTABLE_9075
		{
			get { return table.EQUIPTABLE_9075; }
		}

		//装備0.13%
		public static int EQUIPTABLE_9076
		{
			get { return table.EQUIPTABLE_9076; }
		}

		//装備0.1%
		public static int EQUIPTABLE_9077
		{
			get { return table.EQUIPTABLE_9077; }
		}

		//装備0.08%
		public static int EQUIPTABLE_9078
		{
			get { return table.EQUIPTABLE_9078; }
		}

		//装備0.05%
		public static int EQUIPTABLE_9079
		{
			get { return table.EQUIPTABLE_9079; }
		}

		//装備0.03%
		public static int EQUIPTABLE_9080
		{
			get { return table.EQUIPTABLE_9080; }
		}

		//装備0.02%
		public static int EQUIPTABLE_9081
		{
			get { return table.EQUIPTABLE_9081; }
		}

		//装備0.013%
		public static int EQUIPTABLE_9082
		{
			get { return table.EQUIPTABLE_9082; }
		}

		//eナイト,シールド3%
		public static int EQUIPTABLE_9083
		{
			// From 9083 on, each label names a group and a number. The labels are the only hint of
			// grouping, because each property reads its own member of table and none derives its
			// value from another property.
			get { return table.EQUIPTABLE_9083; }
		}

		//eナイト5
		public static int EQUIPTABLE_9084
		{
			get { return table.EQUIPTABLE_9084; }
		}

		//eナイト10
		public static int EQUIPTABLE_9085
		{
			get { return table.EQUIPTABLE_9085; }
		}

		//eナイト15
		public static int EQUIPTABLE_9086
		{
			get { return table.EQUIPTABLE_9086; }
		}

		//eナイト20
		public static int EQUIPTABLE_9087
		{
			get { return table.EQUIPTABLE_9087; }
		}

		//eナイト30
		public static int EQUIPTABLE_9088
		{
			get { return table.EQUIPTABLE_9088; }
		}

		//eナイト45
		public static int EQUIPTABLE_9089
		{
			get { return table.EQUIPTABLE_9089; }
		}

		//eナイト60
		public static int EQUIPTABLE_9090
		{
			get { return table.EQUIPTABLE_9090; }
		}

		//eナイト80
		public static int EQUIPTABLE_9091
		{
			get { return table.EQUIPTABLE_9091; }
		}

		//eナイト99 eナイト95
		public static int EQUIPTABLE_9092
		{
			// The same label appears again on 9190 and 9223. These are distinct properties backed
			// by distinct table members, so their values can differ, and callers must pick the
			// property by its number rather than by its label.
			get { return table.EQUIPTABLE_9092; }
		}

		//eナイト97 e wァイター74
		public static int EQUIPTABLE_9093
		{
			get { return table.EQUIPTABLE_9093; }
		}

		//eナイト98 e wァイター72
		public static int EQUIPTABLE_9094
		{
			get { return table.EQUIPTABLE_9094; }
		}

		//eナイト100
		public static int EQUIPTABLE_9095
		{
			get { return table.EQUIPTABLE_9095; }
		}

		//e wァイター5
		public static int EQUIPTABLE_9096
		{
			get { return table.EQUIPTABLE_9096; }
		}

		//e wァイター10
		public static int EQUIPTABLE_9097
		{
			get { return table.EQUIPTABLE_9097; }
		}

		//e wァイター15
		public static int EQUIPTABLE_9098
		{
			get { return table.EQUIPTABLE_9098; }
		}

		//e wァイター20
		public static int EQUIPTABLE_9099
		{
			get { return table.EQUIPTABLE_9099; }
		}

		//e wァイター30
		public static int EQUIPTABLE_9100
		{
			get { return table.EQUIPTABLE_9100; }
		}

		//e wァイター45
		public static int EQUIPTABLE_9101
		{
			get { return table.EQUIPTABLE_9101; }
		}

		//e wァイター60
		public static int EQUIPTABLE_9102
		{
			get { return table.EQUIPTABLE_9102; }
		}

		//e wァイター80
		public static int EQUIPTABLE_9103
		{
			get { return table.EQUIPTABLE_9103; }
		}

		//e wァイター99 e wァイター95
		public static int EQUIPTABLE_9104
		{
			get { return table.EQUIPTABLE_9104; }
		}

		//e wァイター100
		public static int EQUIPTABLE_9105
		{
			get { return table.EQUIPTABLE_9105; }
		}

		//eクレリック5
		public static int EQUIPTABLE_9106
		{
			get { return table.EQUIPTABLE_9106; }
		}

		//eクレリック10
		public static int EQUIPTABLE_9107
		{
			get { return table.EQUIPTABLE_9107; }
		}

		//eクレリック15
		public static int EQUIPTABLE_9108
		{
			get { return table.EQUIPTABLE_9108; }
		}

		//eクレリック20
		public static int EQUIPTABLE_9109
		{
			get { return table.EQUIPTABLE_9109; }
		}

		//eクレリック30
		public static int EQUIPTABLE_9110
		{
			get { return table.EQUIPTABLE_9110; }
		}

		//eクレリック45
		public static int EQUIPTABLE_9111
		{
			get { return table.EQUIPTABLE_9111; }
		}

		//eクレリック60
		public static int EQUIPTABLE_9112
		{
			get { return table.EQUIPTABLE_9112; }
		}

		//eクレリック80
		public static int EQUIPTABLE_9113
		{
			get { return table.EQUIPTABLE_9113; }
		}

		//eクレリック99 eクレリック95
		public static int EQUIPTABLE_9114
		{
			get { return table.EQUIPTABLE_9114; }
		}

		//eクレリック100
		public static int EQUIPTABLE_9115
		{
			get { return table.EQUIPTABLE_9115; }
		}

		//et-フ5
		public static int EQUIPTABLE_9116
		{
			get { return table.EQUIPTABLE_9116; }
		}

		//et-フ10
		public static int EQUIPTABLE_9117
		{
			get { return table.EQUIPTABLE_9117; }
		}

		//et-フ15
		public static int EQUIPTABLE_9118
		{
			get { return table.EQUIPTABLE_9118; }
		}

		//et-フ20
		public static int EQUIPTABLE_9119
		{
			get { return table.EQUIPTABLE_9119; }
		}

		//et-フ30
		public static int EQUIPTABLE_9120
		{
			get { return table.EQUIPTABLE_9120; }
		}

		//et-フ45
		public static int EQUIPTABLE_9121
		{
			get { return table.EQUIPTABLE_9121; }
		}

		//et-フ60
		public static int EQUIPTABLE_9122
		{
			get { return table.EQUIPTABLE_9122; }
		}

		//et-フ80
		public static int EQUIPTABLE_9123
		{
			get { return table.EQUIPTABLE_9123; }
		}

		//et-フ99 et-フ95
		public static int EQUIPTABLE_9124
		{
			get { return table.EQUIPTABLE_9124; }
		}

		//et-フ100
		public static int EQUIPTABLE_9125
		{
			get { return table.EQUIPTABLE_9125; }
		}

		//eナイト武器
		public static int EQUIPTABLE_9126
		{
			// The four properties 9126 to 9129 carry one label per group with no number attached.
			// Like the rest, each returns a single int taken from table.
			get { return table.EQUIPTABLE_9126; }
		}

		//e wァイター武器
		public static int EQUIPTABLE_9127
		{
			get { return table.EQUIPTABLE_9127; }
		}

		//eクレリック武器
		public static int EQUIPTABLE_9128
		{
			get { return table.EQUIPTABLE_9128; }
		}

		//et-フ武器
		public static int EQUIPTABLE_9129
		{
			get { return table.EQUIPTABLE_9129; }
		}

		//eナイト防御 eナイト99,97
		public static int EQUIPTABLE_9130
		{
			get { return table.EQUIPTABLE_9130; }
		}

		//eクレリック
		public static int EQUIPTABLE_9131
		{
			get { return table.EQUIPTABLE_9131; }
		}

		//eナイト防御 eナイト98
		public static int EQUIPTABLE_9132
		{
			get { return table.EQUIPTABLE_9132; }
		}

		//e wァイター防御 e wァイター99,98,97
		public static int EQUIPTABLE_9133
		{
			get { return table.EQUIPTABLE_9133; }
		}

		//eクレリック防御 eクレリック99,98,97
		public static int EQUIPTABLE_9134
		{
			get { return table.EQUIPTABLE_9134; }
		}

		//et-フ防御 eナイト99,98,97
		public static int EQUIPTABLE_9135
		{
			get { return table.EQUIPTABLE_9135; }
		}

		//eナイト防御低い方 eナイト95
		public static int EQUIPTABLE_9136
		{
			get { return table.EQUIPTABLE_9136; }
		}

		//e wァイター防御 e wァイター74,72
		public static int EQUIPTABLE_9137
		{
			get { return table.EQUIPTABLE_9137; }
		}

		//eクレリック防御低い方 eクレリック95
		public static int EQUIPTABLE_9138
		{
			get { return table.EQUIPTABLE_9138; }
		}

		//et-フ防御低い方 eナイト95
		public static int EQUIPTABLE_9139
		{
			get { return table.EQUIPTABLE_9139; }
		}

		//eクレリック装備杖1 eクレリック99
		public static int EQUIPTABLE_9140
		{
			// The labels on 9140 and 9141 divide one group's 99, 97 and 98 entries between two
			// properties. Each property still forwards only its own member.
			get { return table.EQUIPTABLE_9140; }
		}

		//eクレリック装備杖3 eクレリック97,98
		public static int EQUIPTABLE_9141
		{
			get { return table.EQUIPTABLE_9141; }
		}

		//e sorce1%
		public static int EQUIPTABLE_9142
		{
			// The run 9142 to 9146 repeats the percentage pattern seen earlier. As on 9067 to
			// 9082, the figure in the label plays no part in the getter.
			get { return table.EQUIPTABLE_9142; }
		}

		//e sorce10%
		public static int EQUIPTABLE_9143
		{
			get { return table.EQUIPTABLE_9143; }
		}

		//e sorce30%
		public static int EQUIPTABLE_9144
		{
			get { return table.EQUIPTABLE_9144; }
		}

		//e sorce99%
		public static int EQUIPTABLE_9145
		{
			get { return table.EQUIPTABLE_9145; }
		}

		//e sorce100%
		public static int EQUIPTABLE_9146
		{
			get { return table.EQUIPTABLE_9146; }
		}

		//eアタッカー3つ e狩人1
		public static int EQUIPTABLE_9147
		{
			// This single label names two groups at once, so a caller cannot assume that one
			// property matches exactly one group.
			get { return table.EQUIPTABLE_9147; }
		}

		//e橙1
		public static int EQUIPTABLE_9148
		{
			get { return table.EQUIPTABLE_9148; }
		}

		//e橙2
		public static int EQUIPTABLE_9149
		{
			get { return table.EQUIPTABLE_9149; }
		}

		//e狩人1
		public static int EQUIPTABLE_9150
		{
			get { return table.EQUIPTABLE_9150; }
		}

		//e狩人2
		public static int EQUIPTABLE_9151
		{
			get { return table.EQUIPTABLE_9151; }
		}

		//e賢者1
		public static int EQUIPTABLE_9152
		{
			get { return table.EQUIPTABLE_9152; }
		}

		//e賢者2
		public static int EQUIPTABLE_9153
		{
			get { return table.EQUIPTABLE_9153; }
		}

		//e踊り子1
		public static int EQUIPTABLE_9154
		{
			get { return table.EQUIPTABLE_9154; }
		}

		//e踊り子2
		public static int EQUIPTABLE_9155
		{
			get { return table.EQUIPTABLE_9155; }
		}

		//e魔術師1
		public static int EQUIPTABLE_9156
		{
			get { return table.EQUIPTABLE_9156; }
		}

		//e魔術師2
		public static int EQUIPTABLE_9157
		{
			get { return table.EQUIPTABLE_9157; }
		}

		//eナイト1
		public static int EQUIPTABLE_9158
		{
			get { return table.EQUIPTABLE_9158; }
		}

		//eナイト2
		public static int EQUIPTABLE_9159
		{
			get { return table.EQUIPTABLE_9159; }
		}

		//eヒーラー1に近い人
		public static int EQUIPTABLE_9160
		{
			get { return table.EQUIPTABLE_9160; }
		}

		//eヒーラー2に近い人
		public static int EQUIPTABLE_9161
		{
			get { return table.EQUIPTABLE_9161; }
		}

		//e盾持ち
		public static int EQUIPTABLE_9162
		{
			get { return table.EQUIPTABLE_9162; }
		}

		//e5
		public static int EQUIPTABLE_9163
		{
			// The run 9163 to 9177 uses bare numbers as labels and repeats some of them: 80 twice,
			// 95 twice and 100 four times. Repeated labels do not mean repeated values, since each
			// property reads its own member of table.
			get { return table.EQUIPTABLE_9163; }
		}

		//e10
		public static int EQUIPTABLE_9164
		{
			get { return table.EQUIPTABLE_9164; }
		}

		//e15
		public static int EQUIPTABLE_9165
		{
			get { return table.EQUIPTABLE_9165; }
		}

		//e20
		public static int EQUIPTABLE_9166
		{
			get { return table.EQUIPTABLE_9166; }
		}

		//e30
		public static int EQUIPTABLE_9167
		{
			get { return table.EQUIPTABLE_9167; }
		}

		//e45
		public static int EQUIPTABLE_9168
		{
			get { return table.EQUIPTABLE_9168; }
		}

		//e60
		public static int EQUIPTABLE_9169
		{
			get { return table.EQUIPTABLE_9169; }
		}

		//e80
		public static int EQUIPTABLE_9170
		{
			get { return table.EQUIPTABLE_9170; }
		}

		//e80
		public static int EQUIPTABLE_9171
		{
			get { return table.EQUIPTABLE_9171; }
		}

		//e95
		public static int EQUIPTABLE_9172
		{
			get { return table.EQUIPTABLE_9172; }
		}

		//e95
		public static int EQUIPTABLE_9173
		{
			get { return table.EQUIPTABLE_9173; }
		}

		//e100
		public static int EQUIPTABLE_9174
		{
			get { return table.EQUIPTABLE_9174; }
		}

		//e100
		public static int EQUIPTABLE_9175
		{
			get { return table.EQUIPTABLE_9175; }
		}

		//e100
		public static int EQUIPTABLE_9176
		{
			get { return table.EQUIPTABLE_9176; }
		}

		//e100
		public static int EQUIPTABLE_9177
		{
			get { return table.EQUIPTABLE_9177; }
		}

		//e5
		public static int EQUIPTABLE_9178
		{
			// The run 9178 to 9189 follows the same label sequence as 9163 to 9177 but ends with a
			// single 100 entry. The two runs are separate members of table.
			get { return table.EQUIPTABLE_9178; }
		}

		//e10
		public static int EQUIPTABLE_9179
		{
			get { return table.EQUIPTABLE_9179; }
		}

		//e15
		public static int EQUIPTABLE_9180
		{
			get { return table.EQUIPTABLE_9180; }
		}

		//e20
		public static int EQUIPTABLE_9181
		{
			get { return table.EQUIPTABLE_9181; }
		}

		//e30
		public static int EQUIPTABLE_9182
		{
			get { return table.EQUIPTABLE_9182; }
		}

		//e45
		public static int EQUIPTABLE_9183
		{
			get { return table.EQUIPTABLE_9183; }
		}

		//e60
		public static int EQUIPTABLE_9184
		{
			get { return table.EQUIPTABLE_9184; }
		}

		//e80
		public static int EQUIPTABLE_9185
		{
			get { return table.EQUIPTABLE_9185; }
		}

		//e80
		public static int EQUIPTABLE_9186
		{
			get { return table.EQUIPTABLE_9186; }
		}

		//e95
		public static int EQUIPTABLE_9187
		{
			get { return table.EQUIPTABLE_9187; }
		}

		//e95
		public static int EQUIPTABLE_9188
		{
			get { return table.EQUIPTABLE_9188; }
		}

		//e100
		public static int EQUIPTABLE_9189
		{
			get { return table.EQUIPTABLE_9189; }
		}

		//eナイト99 eナイト95
		public static int EQUIPTABLE_9190
		{
			// The labels from 9190 to 9214 mostly name specific numbers such as 99, 98, 97 and 95
			// rather than full runs of 5 to 100. Several of them repeat labels used earlier in the
			// class.
			get { return table.EQUIPTABLE_9190; }
		}

		//eナイト97 e wァイター74
		public static int EQUIPTABLE_9191
		{
			get { return table.EQUIPTABLE_9191; }
		}

		//eナイト98 e wァイター72
		public static int EQUIPTABLE_9192
		{
			get { return table.EQUIPTABLE_9192; }
		}

		//et-フ99 et-フ95
		public static int EQUIPTABLE_9193
		{
			get { return table.EQUIPTABLE_9193; }
		}

		//eクレリック99 eクレリック95
		public static int EQUIPTABLE_9194
		{
			get { return table.EQUIPTABLE_9194; }
		}

		//eクレリック97
		public static int EQUIPTABLE_9195
		{
			get { return table.EQUIPTABLE_9195; }
		}

		//eクレリック98
		public static int EQUIPTABLE_9196
		{
			get { return table.EQUIPTABLE_9196; }
		}

		//eクレリック99 eクレリック97,98
		public static int EQUIPTABLE_9197
		{
			get { return table.EQUIPTABLE_9197; }
		}

		//eナイト99 eナイト97
		public static int EQUIPTABLE_9198
		{
			get { return table.EQUIPTABLE_9198; }
		}

		//eナイト98
		public static int EQUIPTABLE_9199
		{
			get { return table.EQUIPTABLE_9199; }
		}

		//eナイト99,98,97
		public static int EQUIPTABLE_9200
		{
			get { return table.EQUIPTABLE_9200; }
		}

		//e wァイター74
		public static int EQUIPTABLE_9201
		{
			get { return table.EQUIPTABLE_9201; }
		}

		//e wァイター72
		public static int EQUIPTABLE_9202
		{
			get { return table.EQUIPTABLE_9202; }
		}

		//e wァイター99,98,97
		public static int EQUIPTABLE_9203
		{
			get { return table.EQUIPTABLE_9203; }
		}

		//et-フ99
		public static int EQUIPTABLE_9204
		{
			get { return table.EQUIPTABLE_9204; }
		}

		//et-フ98
		public static int EQUIPTABLE_9205
		{
			get { return table.EQUIPTABLE_9205; }
		}

		//et-フ99 eナイト97,98
		public static int EQUIPTABLE_9206
		{
			get { return table.EQUIPTABLE_9206; }
		}

		//eクレリック99
		public static int EQUIPTABLE_9207
		{
			get { return table.EQUIPTABLE_9207; }
		}

		//eクレリック98
		public static int EQUIPTABLE_9208
		{
			get { return table.EQUIPTABLE_9208; }
		}

		//eナイト99
		public static int EQUIPTABLE_9209
		{
			get { return table.EQUIPTABLE_9209; }
		}

		//eナイト98
		public static int EQUIPTABLE_9210
		{
			get { return table.EQUIPTABLE_9210; }
		}

		//et-フ99,98,97
		public static int EQUIPTABLE_9211
		{
			get { return table.EQUIPTABLE_9211; }
		}

		//eナイト95
		public static int EQUIPTABLE_9212
		{
			get { return table.EQUIPTABLE_9212; }
		}

		//eクレリック95
		public static int EQUIPTABLE_9213
		{
			get { return table.EQUIPTABLE_9213; }
		}

		//e wァイター95
		public static int EQUIPTABLE_9214
		{
			get { return table.EQUIPTABLE_9214; }
		}

		//eナイト5
		public static int EQUIPTABLE_9215
		{
			// Starting here, the label sequence seen at 9084 begins again (5, 10, 15 and so on up
			// to 100). These are new properties, not aliases of the earlier ones. Note that 9224
			// and 9225 carry the 98 and 97 labels in the reverse order from 9093 and 9094.
			get { return table.EQUIPTABLE_9215; }
		}

		//eナイト10
		public static int EQUIPTABLE_9216
		{
			get { return table.EQUIPTABLE_9216; }
		}

		//eナイト15
		public static int EQUIPTABLE_9217
		{
			get { return table.EQUIPTABLE_9217; }
		}

		//eナイト20
		public static int EQUIPTABLE_9218
		{
			get { return table.EQUIPTABLE_9218; }
		}

		//eナイト30
		public static int EQUIPTABLE_9219
		{
			get { return table.EQUIPTABLE_9219; }
		}

		//eナイト45
		public static int EQUIPTABLE_9220
		{
			get { return table.EQUIPTABLE_9220; }
		}

		//eナイト60
		public static int EQUIPTABLE_9221
		{
			get { return table.EQUIPTABLE_9221; }
		}

		//eナイト80
		public static int EQUIPTABLE_9222
		{
			get { return table.EQUIPTABLE_9222; }
		}

		//eナイト99 eナイト95
		public static int EQUIPTABLE_9223
		{
			get { return table.EQUIPTABLE_9223; }
		}

		//eナイト98 e wァイター72
		public static int EQUIPTABLE_9224
		{
			get { return table.EQUIPTABLE_9224; }
		}

		//eナイト97 e wァイター74
		public static int EQUIPTABLE_9225
		{
			get { return table.EQUIPTABLE_9225; }
		}

		//eナイト100
		public static int EQUIPTABLE_9226
		{
			get { return table.EQUIPTABLE_9226; }
		}

		//e wァイター5
		public static int EQUIPTABLE_9227
		{
			get { return table.EQUIPTABLE_9227; }
		}

		//e wァイター10
		public static int EQUIPTABLE_9228
		{
			get { return table.EQUIPTABLE_9228; }
		}

		//e wァイター15
		public static int EQUIPTABLE_9229
		{
			get { return table.EQUIPTABLE_9229; }
		}

		//e wァイター20
		public static int EQUIPTABLE_9230
		{
			get { return table.EQUIPTABLE_9230; }
		}

		//e wァイター30
		public static int EQUIPTABLE_9231
		{
			get { return table.EQUIPTABLE_9231; }
		}

		//e wァイター45
		public static int EQUIPTABLE_9232
		{
			get { return table.EQUIPTABLE_9232; }
		}

		//e wァイター60
		public static int EQUIPTABLE_9233
		{
			get { return table.EQUIPTABLE_9233; }
		}

		//e wァイター80
		public static int EQUIPTABLE_9234
		{
			get { return table.EQUIPTABLE_9234; }
		}

		//e wァイター99 e wァイター95
		public static int EQUIPTABLE_9235
		{
			get { return table.EQUIPTABLE_9235; }
		}

		//e wァイター100
		public static int EQUIPTABLE_9236
		{
			get { return table.EQUIPTABLE_9236; }
		}

		//eクレリック5
		public static int EQUIPTABLE_9237
		{
			// This run ends at 30 with 9241, whereas the earlier run 9106 to 9115 under the same
			// label continues to 100. 9241 is the last numbered property before MAX.
			get { return table.EQUIPTABLE_9237; }
		}

		//eクレリック10
		public static int EQUIPTABLE_9238
		{
			get { return table.EQUIPTABLE_9238; }
		}

		//eクレリック15
		public static int EQUIPTABLE_9239
		{
			get { return table.EQUIPTABLE_9239; }
		}

		//eクレリック20
		public static int EQUIPTABLE_9240
		{
			get { return table.EQUIPTABLE_9240; }
		}

		//eクレリック30
		public static int EQUIPTABLE_9241
		{
			get { return table.EQUIPTABLE_9241; }
		}

		//終端
		public static int MAX
		{
			// MAX is read from table like every other value; it is not counted from the properties
			// above. In eExtensionTable and eFaceTable the matching MAX serves as the exclusive
			// upper bound that Item checks an index against.
			get { return table.MAX; }
		}
	}

	/// <summary>
	/// A Unity asset type that Unity serializes through its public list. The class holds raw rows
	/// only and has no accessor that copies or range-checks them, unlike the other MvTable classes.
	/// </summary>
	public class MvTable_EquipTable : ScriptableObject
	{
		/// <summary>
		/// The Serializable attribute lets Unity store ParamSeri instances inside the list. Without
		/// it, the rows would not be saved with the asset.
		/// </summary>
		[System.Serializable]
		public class ParamSeri
		{
            /// <summary>
            /// The key strings are kept exactly as authored. The sibling tables pass m_KeyReference
            /// through ConvProxyChar only when copying a row into Param, and they do not copy
            /// m_KeyLabel at all.
            /// </summary>
            public string m_KeyLabel;

            public string m_KeyReference;

			/// <summary>
			/// The row payload is stored as plain ints. Nothing here checks their ranges or whether
			/// the weapon and shield ids exist.
			/// </summary>
			public int m_lotType;
			public int m_equipRatio;
			public int m_weaponId;
			public int m_shieldId;
            /// <summary>
            /// The array is preallocated with one element, so a newly created row never has a null
            /// array. The sibling tables reduce this array to a single sbyte with
            /// ConvByteArrayToSbyte.
            /// </summary>
            public byte[] m_invalid = new byte[1];
		};

		/// <summary>
		/// The list is initialized inline, so a new asset starts with an empty, non-null list. A
		/// row's position in the list is its index.
		/// </summary>
		public List<ParamSeri> list = new List<ParamSeri>();

	    /// <summary>
	    /// The field is static, so all instances share one name. AssetName only exposes it for
	    /// reading.
	    /// </summary>
	    static string assetName = "EquipTable.asset";
		static public string AssetName{get{return assetName;}}
	};
}
