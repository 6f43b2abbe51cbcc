using static MasterConstTbResultProtocol;

namespace Table
{
	public static partial class eEquipTable
	{
		/// <summary>
		/// Every property below reads through this field when it is called, and keeps no value of
		/// its own. Whatever instance is assigned here is the only source. Replacing it changes
		/// every later read at once. Reads already returned keep the old numbers.
		/// </summary>
		public static MASTER_ConstEquipTable_a table;

	/// <summary>
	/// Each property forwards to the member of the table with exactly the same name and suffix. For
	/// example, EQUIPTABLE_3991 returns table.EQUIPTABLE_3991 and nothing else. The suffix carries
	/// no arithmetic here; it is only matched by name. When adding, removing or renaming a
	/// property, keep the pair in step, or the property will read a different member or fail to
	/// compile.
	/// </summary>
	public static int EQUIPTABLE_3991 { get { return table.EQUIPTABLE_3991; } }
	public static int EQUIPTABLE_3992 { get { return table.EQUIPTABLE_3992; } }
	public static int EQUIPTABLE_3993 { get { return table.EQUIPTABLE_3993; } }
	public static int EQUIPTABLE_3994 { get { return table.EQUIPTABLE_3994; } }
	public static int EQUIPTABLE_3995 { get { return table.EQUIPTABLE_3995; } }
	public static int EQUIPTABLE_3996 { get { return table.EQUIPTABLE_3996; } }
	public static int EQUIPTABLE_3997 { get { return table.EQUIPTABLE_3997; } }
	public static int EQUIPTABLE_3998 { get { return table.EQUIPTABLE_3998; } }
	public static int EQUIPTABLE_3999 { get { return table.EQUIPTABLE_3999; } }
	/// <summary>
	/// There is no clamping, scaling or fallback on any getter. A zero, a negative number or any
	/// other int in the delivered table reaches callers unchanged. Range checks, if a caller needs
	/// them, have to happen at the point of use.
	/// </summary>
	public static int EQUIPTABLE_4000 { get { return table.EQUIPTABLE_4000; } }
	public static int EQUIPTABLE_4001 { get { return table.EQUIPTABLE_4001; } }
	public static int EQUIPTABLE_4002 { get { return table.EQUIPTABLE_4002; } }
	public static int EQUIPTABLE_4003 { get { return table.EQUIPTABLE_4003; } }
	public static int EQUIPTABLE_4004 { get { return table.EQUIPTABLE_4004; } }
	public static int EQUIPTABLE_4005 { get { return table.EQUIPTABLE_4005; } }
	public static int EQUIPTABLE_4006 { get { return table.EQUIPTABLE_4006; } }
	public static int EQUIPTABLE_4007 { get { return table.EQUIPTABLE_4007; } }
	public static int EQUIPTABLE_4008 { get { return table.EQUIPTABLE_4008; } }
	public static int EQUIPTABLE_4009 { get { return table.EQUIPTABLE_4009; } }
	public static int EQUIPTABLE_4010 { get { return table.EQUIPTABLE_4010; } }
	public static int EQUIPTABLE_4011 { get { return table.EQUIPTABLE_4011; } }
	public static int EQUIPTABLE_4012 { get { return table.EQUIPTABLE_4012; } }
	public static int EQUIPTABLE_4013 { get { return table.EQUIPTABLE_4013; } }
	public static int EQUIPTABLE_4014 { get { return table.EQUIPTABLE_4014; } }
	public static int EQUIPTABLE_4015 { get { return table.EQUIPTABLE_4015; } }
	public static int EQUIPTABLE_4016 { get { return table.EQUIPTABLE_4016; } }
	public static int EQUIPTABLE_4017 { get { return table.EQUIPTABLE_4017; } }
	public static int EQUIPTABLE_4018 { get { return table.EQUIPTABLE_4018; } }
	public static int EQUIPTABLE_4019 { get { return table.EQUIPTABLE_4019; } }
	public static int EQUIPTABLE_4020 { get { return table.EQUIPTABLE_4020; } }
	public static int EQUIPTABLE_4021 { get { return table.EQUIPTABLE_4021; } }
	public static int EQUIPTABLE_4022 { get { return table.EQUIPTABLE_4022; } }
	public static int EQUIPTABLE_4023 { get { return table.EQUIPTABLE_4023; } }
	public static int EQUIPTABLE_4024 { get { return table.EQUIPTABLE_4024; } }
	public static int EQUIPTABLE_4025 { get { return table.EQUIPTABLE_4025; } }
	public static int EQUIPTABLE_4026 { get { return table.EQUIPTABLE_4026; } }
	public static int EQUIPTABLE_4027 { get { return table.EQUIPTABLE_4027; } }
	public static int EQUIPTABLE_4028 { get { return table.EQUIPTABLE_4028; } }
	public static int EQUIPTABLE_4029 { get { return table.EQUIPTABLE_4029; } }
	public static int EQUIPTABLE_4030 { get { return table.EQUIPTABLE_4030; } }
	public static int EQUIPTABLE_4031 { get { return table.EQUIPTABLE_4031; } }
	public static int EQUIPTABLE_4032 { get { return table.EQUIPTABLE_4032; } }
	public static int EQUIPTABLE_4033 { get { return table.EQUIPTABLE_4033; } }
	public static int EQUIPTABLE_4034 { get { return table.EQUIPTABLE_4034; } }
	public static int EQUIPTABLE_4035 { get { return table.EQUIPTABLE_4035; } }
	public static int EQUIPTABLE_4036 { get { return table.EQUIPTABLE_4036; } }
	public static int EQUIPTABLE_4037 { get { return table.EQUIPTABLE_4037; } }
	public static int EQUIPTABLE_4038 { get { return table.EQUIPTABLE_4038; } }
	public static int EQUIPTABLE_4039 { get { return table.EQUIPTABLE_4039; } }
	public static int EQUIPTABLE_4040 { get { return table.EQUIPTABLE_4040; } }
	public static int EQUIPTABLE_4041 { get { return table.EQUIPTABLE_4041; } }
	public static int EQUIPTABLE_4042 { get { return table.EQUIPTABLE_4042; } }
	public static int EQUIPTABLE_4043 { get { return table.EQUIPTABLE_4043; } }
	public static int EQUIPTABLE_4044 { get { return table.EQUIPTABLE_4044; } }
	public static int EQUIPTABLE_4045 { get { return table.EQUIPTABLE_4045; } }
	public static int EQUIPTABLE_4046 { get { return table.EQUIPTABLE_4046; } }
	public static int EQUIPTABLE_4047 { get { return table.EQUIPTABLE_4047; } }
	public static int EQUIPTABLE_4048 { get { return table.EQUIPTABLE_4048; } }
	public static int EQUIPTABLE_4049 { get { return table.EQUIPTABLE_4049; } }
	public static int EQUIPTABLE_4050 { get { return table.EQUIPTABLE_4050; } }
	public static int EQUIPTABLE_4051 { get { return table.EQUIPTABLE_4051; } }
	public static int EQUIPTABLE_4052 { get { return table.EQUIPTABLE_4052; } }
	public static int EQUIPTABLE_4053 { get { return table.EQUIPTABLE_4053; } }
	public static int EQUIPTABLE_4054 { get { return table.EQUIPTABLE_4054; } }
	public static int EQUIPTABLE_4055 { get { return table.EQUIPTABLE_4055; } }
	public static int EQUIPTABLE_4056 { get { return table.EQUIPTABLE_4056; } }
	public static int EQUIPTABLE_4057 { get { return table.EQUIPTABLE_4057; } }
	public static int EQUIPTABLE_4058 { get { return table.EQUIPTABLE_4058; } }
	public static int EQUIPTABLE_4059 { get { return table.EQUIPTABLE_4059; } }
	public static int EQUIPTABLE_4060 { get { return table.EQUIPTABLE_4060; } }
	public static int EQUIPTABLE_4061 { get { return table.EQUIPTABLE_4061; } }
	public static int EQUIPTABLE_4062 { get { return table.EQUIPTABLE_4062; } }
	public static int EQUIPTABLE_4063 { get { return table.EQUIPTABLE_4063; } }
	public static int EQUIPTABLE_4064 { get { return table.EQUIPTABLE_4064; } }
	public static int EQUIPTABLE_4065 { get { return table.EQUIPTABLE_4065; } }
	public static int EQUIPTABLE_4066 { get { return table.EQUIPTABLE_4066; } }
	public static int EQUIPTABLE_4067 { get { return table.EQUIPTABLE_4067; } }
	public static int EQUIPTABLE_4068 { get { return table.EQUIPTABLE_4068; } }
	public static int EQUIPTABLE_4069 { get { return table.EQUIPTABLE_4069; } }
	public static int EQUIPTABLE_4070 { get { return table.EQUIPTABLE_4070; } }
	public static int EQUIPTABLE_4071 { get { return table.EQUIPTABLE_4071; } }
	public static int EQUIPTABLE_4072 { get { return table.EQUIPTABLE_4072; } }
	public static int EQUIPTABLE_4073 { get { return table.EQUIPTABLE_4073; } }
	public static int EQUIPTABLE_4074 { get { return table.EQUIPTABLE_4074; } }
	public static int EQUIPTABLE_4075 { get { return table.EQUIPTABLE_4075; } }
	public static int EQUIPTABLE_4076 { get { return table.EQUIPTABLE_4076; } }
	public static int EQUIPTABLE_4077 { get { return table.EQUIPTABLE_4077; } }
	public static int EQUIPTABLE_4078 { get { return table.EQUIPTABLE_4078; } }
	public static int EQUIPTABLE_4079 { get { return table.EQUIPTABLE_4079; } }
	public static int EQUIPTABLE_4080 { get { return table.EQUIPTABLE_4080; } }
	public static int EQUIPTABLE_4081 { get { return table.EQUIPTABLE_4081; } }
	public static int EQUIPTABLE_4082 { get { return table.EQUIPTABLE_4082; } }
	public static int EQUIPTABLE_4083 { get { return table.EQUIPTABLE_4083; } }
	public static int EQUIPTABLE_4084 { get { return table.EQUIPTABLE_4084; } }
	public static int EQUIPTABLE_4085 { get { return table.EQUIPTABLE_4085; } }
	public static int EQUIPTABLE_4086 { get { return table.EQUIPTABLE_4086; } }
	public static int EQUIPTABLE_4087 { get { return table.EQUIPTABLE_4087; } }
	public static int EQUIPTABLE_4088 { get { return table.EQUIPTABLE_4088; } }
	public static int EQUIPTABLE_4089 { get { return table.EQUIPTABLE_4089; } }
	public static int EQUIPTABLE_4090 { get { return table.EQUIPTABLE_4090; } }
	public static int EQUIPTABLE_4091 { get { return table.EQUIPTABLE_4091; } }
	public static int EQUIPTABLE_4092 { get { return table.EQUIPTABLE_4092; } }
	public static int EQUIPTABLE_4093 { get { return table.EQUIPTABLE_4093; } }
	public static int EQUIPTABLE_4094 { get { return table.EQUIPTABLE_4094; } }
	public static int EQUIPTABLE_4095 { get { return table.EQUIPTABLE_4095; } }
	public static int EQUIPTABLE_4096 { get { return table.EQUIPTABLE_4096; } }
	public static int EQUIPTABLE_4097 { get { return table.EQUIPTABLE_4097; } }
	public static int EQUIPTABLE_4098 { get { return table.EQUIPTABLE_4098; } }
	public static int EQUIPTABLE_4099 { get { return table.EQUIPTABLE_4099; } }
	public static int EQUIPTABLE_4100 { get { return table.EQUIPTABLE_4100; } }
	public static int EQUIPTABLE_4101 { get { return table.EQUIPTABLE_4101; } }
	public static int EQUIPTABLE_4102 { get { return table.EQUIPTABLE_4102; } }
	public static int EQUIPTABLE_4103 { get { return table.EQUIPTABLE_4103; } }
	public static int EQUIPTABLE_4104 { get { return table.EQUIPTABLE_4104; } }
	public static int EQUIPTABLE_4105 { get { return table.EQUIPTABLE_4105; } }
	public static int EQUIPTABLE_4106 { get { return table.EQUIPTABLE_4106; } }
	public static int EQUIPTABLE_4107 { get { return table.EQUIPTABLE_4107; } }
	public static int EQUIPTABLE_4108 { get { return table.EQUIPTABLE_4108; } }
	public static int EQUIPTABLE_4109 { get { return table.EQUIPTABLE_4109; } }
	public static int EQUIPTABLE_4110 { get { return table.EQUIPTABLE_4110; } }
	public static int EQUIPTABLE_4111 { get { return table.EQUIPTABLE_4111; } }
	public static int EQUIPTABLE_4112 { get { return table.EQUIPTABLE_4112; } }
	public static int EQUIPTABLE_4113 { get { return table.EQUIPTABLE_4113; } }
	public static int EQUIPTABLE_4114 { get { return table.EQUIPTABLE_4114; } }
	public static int EQUIPTABLE_4115 { get { return table.EQUIPTABLE_4115; } }
	public static int EQUIPTABLE_4116 { get { return table.EQUIPTABLE_4116; } }
	public static int EQUIPTABLE_4117 { get { return table.EQUIPTABLE_4117; } }
	public static int EQUIPTABLE_4118 { get { return table.EQUIPTABLE_4118; } }
	public static int EQUIPTABLE_4119 { get { return table.EQUIPTABLE_4119; } }
	public static int EQUIPTABLE_4120 { get { return table.EQUIPTABLE_4120; } }
	public static int EQUIPTABLE_4121 { get { return table.EQUIPTABLE_4121; } }
	public static int EQUIPTABLE_4122 { get { return table.EQUIPTABLE_4122; } }
	public static int EQUIPTABLE_4123 { get { return table.EQUIPTABLE_4123; } }
	public static int EQUIPTABLE_4124 { get { return table.EQUIPTABLE_4124; } }
	public static int EQUIPTABLE_4125 { get { return table.EQUIPTABLE_4125; } }
	public static int EQUIPTABLE_4126 { get { return table.EQUIPTABLE_4126; } }
	public static int EQUIPTABLE_4127 { get { return table.EQUIPTABLE_4127; } }
	public static int EQUIPTABLE_4128 { get { return table.EQUIPTABLE_4128; } }
	public static int EQUIPTABLE_4129 { get { return table.EQUIPTABLE_4129; } }
	public static int EQUIPTABLE_4130 { get { return table.EQUIPTABLE_4130; } }
	public static int EQUIPTABLE_4131 { get { return table.EQUIPTABLE_4131; } }
	public static int EQUIPTABLE_4132 { get { return table.EQUIPTABLE_4132; } }
	public static int EQUIPTABLE_4133 { get { return table.EQUIPTABLE_4133; } }
	public static int EQUIPTABLE_4134 { get { return table.EQUIPTABLE_4134; } }
	public static int EQUIPTABLE_4135 { get { return table.EQUIPTABLE_4135; } }
	public static int EQUIPTABLE_4136 { get { return table.EQUIPTABLE_4136; } }
	public static int EQUIPTABLE_4137 { get { return table.EQUIPTABLE_4137; } }
	public static int EQUIPTABLE_4138 { get { return table.EQUIPTABLE_4138; } }
	public static int EQUIPTABLE_4139 { get { return table.EQUIPTABLE_4139; } }
	public static int EQUIPTABLE_4140 { get { return table.EQUIPTABLE_4140; } }
	public static int EQUIPTABLE_4141 { get { return table.EQUIPTABLE_4141; } }
	public static int EQUIPTABLE_4142 { get { return table.EQUIPTABLE_4142; } }
	public static int EQUIPTABLE_4143 { get { return table.EQUIPTABLE_4143; } }
	public static int EQUIPTABLE_4144 { get { return table.EQUIPTABLE_4144; } }
	public static int EQUIPTABLE_4145 { get { return table.EQUIPTABLE_4145; } }
	public static int EQUIPTABLE_4146 { get { return table.EQUIPTABLE_4146; } }
	public static int EQUIPTABLE_4147 { get { return table.EQUIPTABLE_4147; } }
	public static int EQUIPTABLE_4148 { get { return table.EQUIPTABLE_4148; } }
	public static int EQUIPTABLE_4149 { get { return table.EQUIPTABLE_4149; } }
	public static int EQUIPTABLE_4150 { get { return table.EQUIPTABLE_4150; } }
	public static int EQUIPTABLE_4151 { get { return table.EQUIPTABLE_4151; } }
	public static int EQUIPTABLE_4152 { get { return table.EQUIPTABLE_4152; } }
	public static int EQUIPTABLE_4153 { get { return table.EQUIPTABLE_4153; } }
	public static int EQUIPTABLE_4154 { get { return table.EQUIPTABLE_4154; } }
	public static int EQUIPTABLE_4155 { get { return table.EQUIPTABLE_4155; } }
	public static int EQUIPTABLE_4156 { get { return table.EQUIPTABLE_4156; } }
	public static int EQUIPTABLE_4157 { get { return table.EQUIPTABLE_4157; } }
	public static int EQUIPTABLE_4158 { get { return table.EQUIPTABLE_4158; } }
	public static int EQUIPTABLE_4159 { get { return table.EQUIPTABLE_4159; } }
	public static int EQUIPTABLE_4160 { get { return table.EQUIPTABLE_4160; } }
	public static int EQUIPTABLE_4161 { get { return table.EQUIPTABLE_4161; } }
	public static int EQUIPTABLE_4162 { get { return table.EQUIPTABLE_4162; } }
	public static int EQUIPTABLE_4163 { get { return table.EQUIPTABLE_4163; } }
	public static int EQUIPTABLE_4164 { get { return table.EQUIPTABLE_4164; } }
	public static int EQUIPTABLE_4165 { get { return table.EQUIPTABLE_4165; } }
	public static int EQUIPTABLE_4166 { get { return table.EQUIPTABLE_4166; } }
	public static int EQUIPTABLE_4167 { get { return table.EQUIPTABLE_4167; } }
	public static int EQUIPTABLE_4168 { get { return table.EQUIPTABLE_4168; } }
	public static int EQUIPTABLE_4169 { get { return table.EQUIPTABLE_4169; } }
	public static int EQUIPTABLE_4170 { get { return table.EQUIPTABLE_4170; } }
	public static int EQUIPTABLE_4171 { get { return table.EQUIPTABLE_4171; } }
	public static int EQUIPTABLE_4172 { get { return table.EQUIPTABLE_4172; } }
	public static int EQUIPTABLE_4173 { get { return table.EQUIPTABLE_4173; } }
	public static int EQUIPTABLE_4174 { get { return table.EQUIPTABLE_4174; } }
	public static int EQUIPTABLE_4175 { get { return table.EQUIPTABLE_4175; } }
	public static int EQUIPTABLE_4176 { get { return table.EQUIPTABLE_4176; } }
	public static int EQUIPTABLE_4177 { get { return table.EQUIPTABLE_4177; } }
	public static int EQUIPTABLE_4178 { get { return table.EQUIPTABLE_4178; } }
	public static int EQUIPTABLE_4179 { get { return table.EQUIPTABLE_4179; } }
	public static int EQUIPTABLE_4180 { get { return table.EQUIPTABLE_4180; } }
	public static int EQUIPTABLE_4181 { get { return table.EQUIPTABLE_4181; } }
	public static int EQUIPTABLE_4182 { get { return table.EQUIPTABLE_4182; } }
	public static int EQUIPTABLE_4183 { get { return table.EQUIPTABLE_4183; } }
	public static int EQUIPTABLE_4184 { get { return table.EQUIPTABLE_4184; } }
	public static int EQUIPTABLE_4185 { get { return table.EQUIPTABLE_4185; } }
	public static int EQUIPTABLE_4186 { get { return table.EQUIPTABLE_4186; } }
	public static int EQUIPTABLE_4187 { get { return table.EQUIPTABLE_4187; } }
	public static int EQUIPTABLE_4188 { get { return table.EQUIPTABLE_4188; } }
	public static int EQUIPTABLE_4189 { get { return table.EQUIPTABLE_4189; } }
	public static int EQUIPTABLE_4190 { get { return table.EQUIPTABLE_4190; } }
	public static int EQUIPTABLE_4191 { get { return table.EQUIPTABLE_4191; } }
	public static int EQUIPTABLE_4192 { get { return table.EQUIPTABLE_4192; } }
	public static int EQUIPTABLE_4193 { get { return table.EQUIPTABLE_4193; } }
	public static int EQUIPTABLE_4194 { get { return table.EQUIPTABLE_4194; } }
	public static int EQUIPTABLE_4195 { get { return table.EQUIPTABLE_4195; } }
	public static int EQUIPTABLE_4196 { get { return table.EQUIPTABLE_4196; } }
	public static int EQUIPTABLE_4197 { get { return table.EQUIPTABLE_4197; } }
	public static int EQUIPTABLE_4198 { get { return table.EQUIPTABLE_4198; } }
	public static int EQUIPTABLE_4199 { get { return table.EQUIPTABLE_4199; } }
	public static int EQUIPTABLE_4200 { get { return table.EQUIPTABLE_4200; } }
	public static int EQUIPTABLE_4201 { get { return table.EQUIPTABLE_4201; } }
	public static int EQUIPTABLE_4202 { get { return table.EQUIPTABLE_4202; } }
	public static int EQUIPTABLE_4203 { get { return table.EQUIPTABLE_4203; } }
	public static int EQUIPTABLE_4204 { get { return table.EQUIPTABLE_4204; } }
	public static int EQUIPTABLE_4205 { get { return table.EQUIPTABLE_4205; } }
	public static int EQUIPTABLE_4206 { get { return table.EQUIPTABLE_4206; } }
	public static int EQUIPTABLE_4207 { get { return table.EQUIPTABLE_4207; } }
	public static int EQUIPTABLE_4208 { get { return table.EQUIPTABLE_4208; } }
	public static int EQUIPTABLE_4209 { get { return table.EQUIPTABLE_4209; } }
	public static int EQUIPTABLE_4210 { get { return table.EQUIPTABLE_4210; } }
	public static int EQUIPTABLE_4211 { get { return table.EQUIPTABLE_4211; } }
	public static int EQUIPTABLE_4212 { get { return table.EQUIPTABLE_4212; } }
	public static int EQUIPTABLE_4213 { get { return table.EQUIPTABLE_4213; } }
	public static int EQUIPTABLE_4214 { get { return table.EQUIPTABLE_4214; } }
	public static int EQUIPTABLE_4215 { get { return table.EQUIPTABLE_4215; } }
	public static int EQUIPTABLE_4216 { get { return table.EQUIPTABLE_4216; } }
	public static int EQUIPTABLE_4217 { get { return table.EQUIPTABLE_4217; } }
	public static int EQUIPTABLE_4218 { get { return table.EQUIPTABLE_4218; } }
	public static int EQUIPTABLE_4219 { get { return table.EQUIPTABLE_4219; } }
	public static int EQUIPTABLE_4220 { get { return table.EQUIPTABLE_4220; } }
	public static int EQUIPTABLE_4221 { get { return table.EQUIPTABLE_4221; } }
	public static int EQUIPTABLE_4222 { get { return table.EQUIPTABLE_4222; } }
	public static int EQUIPTABLE_4223 { get { return table.EQUIPTABLE_4223; } }
	public static int EQUIPTABLE_4224 { get { return table.EQUIPTABLE_4224; } }
	public static int EQUIPTABLE_4225 { get { return table.EQUIPTABLE_4225; } }
	public static int EQUIPTABLE_4226 { get { return table.EQUIPTABLE_4226; } }
	public static int EQUIPTABLE_4227 { get { return table.EQUIPTABLE_4227; } }
	public static int EQUIPTABLE_4228 { get { return table.EQUIPTABLE_4228; } }
	public static int EQUIPTABLE_4229 { get { return table.EQUIPTABLE_4229; } }
	public static int EQUIPTABLE_4230 { get { return table.EQUIPTABLE_4230; } }
	public static int EQUIPTABLE_4231 { get { return table.EQUIPTABLE_4231; } }
	public static int EQUIPTABLE_4232 { get { return table.EQUIPTABLE_4232; } }
	public static int EQUIPTABLE_4233 { get { return table.EQUIPTABLE_4233; } }
	public static int EQUIPTABLE_4234 { get { return table.EQUIPTABLE_4234; } }
	public static int EQUIPTABLE_4235 { get { return table.EQUIPTABLE_4235; } }
	public static int EQUIPTABLE_4236 { get { return table.EQUIPTABLE_4236; } }
	public static int EQUIPTABLE_4237 { get { return table.EQUIPTABLE_4237; } }
	public static int EQUIPTABLE_4238 { get { return table.EQUIPTABLE_4238; } }
	public static int EQUIPTABLE_4239 { get { return table.EQUIPTABLE_4239; } }
	public static int EQUIPTABLE_4240 { get { return table.EQUIPTABLE_4240; } }
	public static int EQUIPTABLE_4241 { get { return table.EQUIPTABLE_4241; } }
	public static int EQUIPTABLE_4242 { get { return table.EQUIPTABLE_4242; } }
	public static int EQUIPTABLE_4243 { get { return table.EQUIPTABLE_4243; } }
	public static int EQUIPTABLE_4244 { get { return table.EQUIPTABLE_4244; } }
	public static int EQUIPTABLE_4245 { get { return table.EQUIPTABLE_4245; } }
	public static int EQUIPTABLE_4246 { get { return table.EQUIPTABLE_4246; } }
	public static int EQUIPTABLE_4247 { get { return table.EQUIPTABLE_4247; } }
	public static int EQUIPTABLE_4248 { get { return table.EQUIPTABLE_4248; } }
	public static int EQUIPTABLE_4249 { get { return table.EQUIPTABLE_4249; } }
	public static int EQUIPTABLE_4250 { get { return table.EQUIPTABLE_4250; } }
	public static int EQUIPTABLE_4251 { get { return table.EQUIPTABLE_4251; } }
	public static int EQUIPTABLE_4252 { get { return table.EQUIPTABLE_4252; } }
	public static int EQUIPTABLE_4253 { get { return table.EQUIPTABLE_4253; } }
	public static int EQUIPTABLE_4254 { get { return table.EQUIPTABLE_4254; } }
	public static int EQUIPTABLE_4255 { get { return table.EQUIPTABLE_4255; } }
	public static int EQUIPTABLE_4256 { get { return table.EQUIPTABLE_4256; } }
	public static int EQUIPTABLE_4257 { get { return table.EQUIPTABLE_4257; } }
	public static int EQUIPTABLE_4258 { get { return table.EQUIPTABLE_4258; } }
	public static int EQUIPTABLE_4259 { get { return table.EQUIPTABLE_4259; } }
	public static int EQUIPTABLE_4260 { get { return table.EQUIPTABLE_4260; } }
	public static int EQUIPTABLE_4261 { get { return table.EQUIPTABLE_4261; } }
	public static int EQUIPTABLE_4262 { get { return table.EQUIPTABLE_4262; } }
	public static int EQUIPTABLE_4263 { get { return table.EQUIPTABLE_4263; } }
	public static int EQUIPTABLE_4264 { get { return table.EQUIPTABLE_4264; } }
	public static int EQUIPTABLE_4265 { get { return table.EQUIPTABLE_4265; } }
	public static int EQUIPTABLE_4266 { get { return table.EQUIPTABLE_4266; } }
	public static int EQUIPTABLE_4267 { get { return table.EQUIPTABLE_4267; } }
	public static int EQUIPTABLE_4268 { get { return table.EQUIPTABLE_4268; } }
	public static int EQUIPTABLE_4269 { get { return table.EQUIPTABLE_4269; } }
	public static int EQUIPTABLE_4270 { get { return table.EQUIPTABLE_4270; } }
	public static int EQUIPTABLE_4271 { get { return table.EQUIPTABLE_4271; } }
	/// <summary>
	/// This is the last forwarding property. A new member of the table is only reachable through
	/// this class after a matching line is added here with the same name.
	/// </summary>
	public static int EQUIPTABLE_4272 { get { return table.EQUIPTABLE_4272; } }

	}
}
