namespace Table
{
	public static partial class eEquipTable
	{
		/// <summary>
		/// Holds the equipment constants received from the server's master data, and every property
		/// below reads from it. It is a public static field, so one assignment replaces the values
		/// seen by every getter across the game. Assign it before any getter runs. Until then a
		/// getter throws if the table type is a reference type, or returns the type's default if it
		/// is a value type; neither is a value the server sent.
		/// </summary>
		public	static	MasterConstTbResultProtocol.MASTER_ConstEquipTable_a	table;

		/// <summary>
		/// Each getter reads the field of the same name from table on every call and caches
		/// nothing. After table is reassigned, the next read returns the new value. A caller that
		/// copied an earlier result into its own variable keeps the old number until it reads
		/// again. The properties have no setters, so changing a value means changing what table
		/// holds, not writing through this class.
		/// </summary>
		public	static	int	EQUIPTABLE_3145	{ get { return( table.EQUIPTABLE_3145 ); } }
		/// <summary>
		/// Neighbouring numbers follow the same one-to-one rule. A property returns only its own
		/// field and never falls back to a nearby entry, so a mistyped number silently returns a
		/// different constant.
		/// </summary>
		public	static	int	EQUIPTABLE_3146	{ get { return( table.EQUIPTABLE_3146 ); } }
		public	static	int	EQUIPTABLE_3147	{ get { return( table.EQUIPTABLE_3147 ); } }
		public	static	int	EQUIPTABLE_3148	{ get { return( table.EQUIPTABLE_3148 ); } }
		public	static	int	EQUIPTABLE_3149	{ get { return( table.EQUIPTABLE_3149 ); } }
		public	static	int	EQUIPTABLE_3150	{ get { return( table.EQUIPTABLE_3150 ); } }
		public	static	int	EQUIPTABLE_3151	{ get { return( table.EQUIPTABLE_3151 ); } }
		public	static	int	EQUIPTABLE_3152	{ get { return( table.EQUIPTABLE_3152 ); } }
		public	static	int	EQUIPTABLE_3153	{ get { return( table.EQUIPTABLE_3153 ); } }
		public	static	int	EQUIPTABLE_3154	{ get { return( table.EQUIPTABLE_3154 ); } }
		public	static	int	EQUIPTABLE_3155	{ get { return( table.EQUIPTABLE_3155 ); } }
		public	static	int	EQUIPTABLE_3156	{ get { return( table.EQUIPTABLE_3156 ); } }
		public	static	int	EQUIPTABLE_3157	{ get { return( table.EQUIPTABLE_3157 ); } }
		public	static	int	EQUIPTABLE_3158	{ get { return( table.EQUIPTABLE_3158 ); } }
		public	static	int	EQUIPTABLE_3159	{ get { return( table.EQUIPTABLE_3159 ); } }
		public	static	int	EQUIPTABLE_3160	{ get { return( table.EQUIPTABLE_3160 ); } }
		public	static	int	EQUIPTABLE_3161	{ get { return( table.EQUIPTABLE_3161 ); } }
		public	static	int	EQUIPTABLE_3162	{ get { return( table.EQUIPTABLE_3162 ); } }
		public	static	int	EQUIPTABLE_3163	{ get { return( table.EQUIPTABLE_3163 ); } }
		public	static	int	EQUIPTABLE_3164	{ get { return( table.EQUIPTABLE_3164 ); } }
		public	static	int	EQUIPTABLE_3165	{ get { return( table.EQUIPTABLE_3165 ); } }
		public	static	int	EQUIPTABLE_3166	{ get { return( table.EQUIPTABLE_3166 ); } }
		public	static	int	EQUIPTABLE_3167	{ get { return( table.EQUIPTABLE_3167 ); } }
		public	static	int	EQUIPTABLE_3168	{ get { return( table.EQUIPTABLE_3168 ); } }
		public	static	int	EQUIPTABLE_3169	{ get { return( table.EQUIPTABLE_3169 ); } }
		public	static	int	EQUIPTABLE_3170	{ get { return( table.EQUIPTABLE_3170 ); } }
		public	static	int	EQUIPTABLE_3171	{ get { return( table.EQUIPTABLE_3171 ); } }
		public	static	int	EQUIPTABLE_3172	{ get { return( table.EQUIPTABLE_3172 ); } }
		public	static	int	EQUIPTABLE_3173	{ get { return( table.EQUIPTABLE_3173 ); } }
		public	static	int	EQUIPTABLE_3174	{ get { return( table.EQUIPTABLE_3174 ); } }
		public	static	int	EQUIPTABLE_3175	{ get { return( table.EQUIPTABLE_3175 ); } }
		public	static	int	EQUIPTABLE_3176	{ get { return( table.EQUIPTABLE_3176 ); } }
		public	static	int	EQUIPTABLE_3177	{ get { return( table.EQUIPTABLE_3177 ); } }
		public	static	int	EQUIPTABLE_3178	{ get { return( table.EQUIPTABLE_3178 ); } }
		public	static	int	EQUIPTABLE_3179	{ get { return( table.EQUIPTABLE_3179 ); } }
		public	static	int	EQUIPTABLE_3180	{ get { return( table.EQUIPTABLE_3180 ); } }
		public	static	int	EQUIPTABLE_3181	{ get { return( table.EQUIPTABLE_3181 ); } }
		public	static	int	EQUIPTABLE_3182	{ get { return( table.EQUIPTABLE_3182 ); } }
		public	static	int	EQUIPTABLE_3183	{ get { return( table.EQUIPTABLE_3183 ); } }
		public	static	int	EQUIPTABLE_3184	{ get { return( table.EQUIPTABLE_3184 ); } }
		public	static	int	EQUIPTABLE_3185	{ get { return( table.EQUIPTABLE_3185 ); } }
		public	static	int	EQUIPTABLE_3186	{ get { return( table.EQUIPTABLE_3186 ); } }
		public	static	int	EQUIPTABLE_3187	{ get { return( table.EQUIPTABLE_3187 ); } }
		public	static	int	EQUIPTABLE_3188	{ get { return( table.EQUIPTABLE_3188 ); } }
		public	static	int	EQUIPTABLE_3189	{ get { return( table.EQUIPTABLE_3189 ); } }
		public	static	int	EQUIPTABLE_3190	{ get { return( table.EQUIPTABLE_3190 ); } }
		public	static	int	EQUIPTABLE_3191	{ get { return( table.EQUIPTABLE_3191 ); } }
		public	static	int	EQUIPTABLE_3192	{ get { return( table.EQUIPTABLE_3192 ); } }
		public	static	int	EQUIPTABLE_3193	{ get { return( table.EQUIPTABLE_3193 ); } }
		public	static	int	EQUIPTABLE_3194	{ get { return( table.EQUIPTABLE_3194 ); } }
		public	static	int	EQUIPTABLE_3195	{ get { return( table.EQUIPTABLE_3195 ); } }
		public	static	int	EQUIPTABLE_3196	{ get { return( table.EQUIPTABLE_3196 ); } }
		public	static	int	EQUIPTABLE_3197	{ get { return( table.EQUIPTABLE_3197 ); } }
		public	static	int	EQUIPTABLE_3198	{ get { return( table.EQUIPTABLE_3198 ); } }
		public	static	int	EQUIPTABLE_3199	{ get { return( table.EQUIPTABLE_3199 ); } }
		public	static	int	EQUIPTABLE_3200	{ get { return( table.EQUIPTABLE_3200 ); } }
		public	static	int	EQUIPTABLE_3201	{ get { return( table.EQUIPTABLE_3201 ); } }
		public	static	int	EQUIPTABLE_3202	{ get { return( table.EQUIPTABLE_3202 ); } }
		public	static	int	EQUIPTABLE_3203	{ get { return( table.EQUIPTABLE_3203 ); } }
		public	static	int	EQUIPTABLE_3204	{ get { return( table.EQUIPTABLE_3204 ); } }
		public	static	int	EQUIPTABLE_3205	{ get { return( table.EQUIPTABLE_3205 ); } }
		public	static	int	EQUIPTABLE_3206	{ get { return( table.EQUIPTABLE_3206 ); } }
		public	static	int	EQUIPTABLE_3207	{ get { return( table.EQUIPTABLE_3207 ); } }
		public	static	int	EQUIPTABLE_3208	{ get { return( table.EQUIPTABLE_3208 ); } }
		public	static	int	EQUIPTABLE_3209	{ get { return( table.EQUIPTABLE_3209 ); } }
		public	static	int	EQUIPTABLE_3210	{ get { return( table.EQUIPTABLE_3210 ); } }
		public	static	int	EQUIPTABLE_3211	{ get { return( table.EQUIPTABLE_3211 ); } }
		public	static	int	EQUIPTABLE_3212	{ get { return( table.EQUIPTABLE_3212 ); } }
		public	static	int	EQUIPTABLE_3213	{ get { return( table.EQUIPTABLE_3213 ); } }
		public	static	int	EQUIPTABLE_3214	{ get { return( table.EQUIPTABLE_3214 ); } }
		public	static	int	EQUIPTABLE_3215	{ get { return( table.EQUIPTABLE_3215 ); } }
		public	static	int	EQUIPTABLE_3216	{ get { return( table.EQUIPTABLE_3216 ); } }
		public	static	int	EQUIPTABLE_3217	{ get { return( table.EQUIPTABLE_3217 ); } }
		public	static	int	EQUIPTABLE_3218	{ get { return( table.EQUIPTABLE_3218 ); } }
		public	static	int	EQUIPTABLE_3219	{ get { return( table.EQUIPTABLE_3219 ); } }
		public	static	int	EQUIPTABLE_3220	{ get { return( table.EQUIPTABLE_3220 ); } }
		public	static	int	EQUIPTABLE_3221	{ get { return( table.EQUIPTABLE_3221 ); } }
		public	static	int	EQUIPTABLE_3222	{ get { return( table.EQUIPTABLE_3222 ); } }
		public	static	int	EQUIPTABLE_3223	{ get { return( table.EQUIPTABLE_3223 ); } }
		public	static	int	EQUIPTABLE_3224	{ get { return( table.EQUIPTABLE_3224 ); } }
		public	static	int	EQUIPTABLE_3225	{ get { return( table.EQUIPTABLE_3225 ); } }
		public	static	int	EQUIPTABLE_3226	{ get { return( table.EQUIPTABLE_3226 ); } }
		public	static	int	EQUIPTABLE_3227	{ get { return( table.EQUIPTABLE_3227 ); } }
		public	static	int	EQUIPTABLE_3228	{ get { return( table.EQUIPTABLE_3228 ); } }
		public	static	int	EQUIPTABLE_3229	{ get { return( table.EQUIPTABLE_3229 ); } }
		public	static	int	EQUIPTABLE_3230	{ get { return( table.EQUIPTABLE_3230 ); } }
		public	static	int	EQUIPTABLE_3231	{ get { return( table.EQUIPTABLE_3231 ); } }
		public	static	int	EQUIPTABLE_3232	{ get { return( table.EQUIPTABLE_3232 ); } }
		public	static	int	EQUIPTABLE_3233	{ get { return( table.EQUIPTABLE_3233 ); } }
		public	static	int	EQUIPTABLE_3234	{ get { return( table.EQUIPTABLE_3234 ); } }
		public	static	int	EQUIPTABLE_3235	{ get { return( table.EQUIPTABLE_3235 ); } }
		public	static	int	EQUIPTABLE_3236	{ get { return( table.EQUIPTABLE_3236 ); } }
		public	static	int	EQUIPTABLE_3237	{ get { return( table.EQUIPTABLE_3237 ); } }
		public	static	int	EQUIPTABLE_3238	{ get { return( table.EQUIPTABLE_3238 ); } }
		public	static	int	EQUIPTABLE_3239	{ get { return( table.EQUIPTABLE_3239 ); } }
		public	static	int	EQUIPTABLE_3240	{ get { return( table.EQUIPTABLE_3240 ); } }
		public	static	int	EQUIPTABLE_3241	{ get { return( table.EQUIPTABLE_3241 ); } }
		public	static	int	EQUIPTABLE_3242	{ get { return( table.EQUIPTABLE_3242 ); } }
		public	static	int	EQUIPTABLE_3243	{ get { return( table.EQUIPTABLE_3243 ); } }
		public	static	int	EQUIPTABLE_3244	{ get { return( table.EQUIPTABLE_3244 ); } }
		public	static	int	EQUIPTABLE_3245	{ get { return( table.EQUIPTABLE_3245 ); } }
		public	static	int	EQUIPTABLE_3246	{ get { return( table.EQUIPTABLE_3246 ); } }
		public	static	int	EQUIPTABLE_3247	{ get { return( table.EQUIPTABLE_3247 ); } }
		public	static	int	EQUIPTABLE_3248	{ get { return( table.EQUIPTABLE_3248 ); } }
		public	static	int	EQUIPTABLE_3249	{ get { return( table.EQUIPTABLE_3249 ); } }
		public	static	int	EQUIPTABLE_3250	{ get { return( table.EQUIPTABLE_3250 ); } }
		public	static	int	EQUIPTABLE_3251	{ get { return( table.EQUIPTABLE_3251 ); } }
		public	static	int	EQUIPTABLE_3252	{ get { return( table.EQUIPTABLE_3252 ); } }
		public	static	int	EQUIPTABLE_3253	{ get { return( table.EQUIPTABLE_3253 ); } }
		public	static	int	EQUIPTABLE_3254	{ get { return( table.EQUIPTABLE_3254 ); } }
		public	static	int	EQUIPTABLE_3255	{ get { return( table.EQUIPTABLE_3255 ); } }
		public	static	int	EQUIPTABLE_3256	{ get { return( table.EQUIPTABLE_3256 ); } }
		public	static	int	EQUIPTABLE_3257	{ get { return( table.EQUIPTABLE_3257 ); } }
		public	static	int	EQUIPTABLE_3258	{ get { return( table.EQUIPTABLE_3258 ); } }
		public	static	int	EQUIPTABLE_3259	{ get { return( table.EQUIPTABLE_3259 ); } }
		public	static	int	EQUIPTABLE_3260	{ get { return( table.EQUIPTABLE_3260 ); } }
		public	static	int	EQUIPTABLE_3261	{ get { return( table.EQUIPTABLE_3261 ); } }
		public	static	int	EQUIPTABLE_3262	{ get { return( table.EQUIPTABLE_3262 ); } }
		public	static	int	EQUIPTABLE_3263	{ get { return( table.EQUIPTABLE_3263 ); } }
		public	static	int	EQUIPTABLE_3264	{ get { return( table.EQUIPTABLE_3264 ); } }
		public	static	int	EQUIPTABLE_3265	{ get { return( table.EQUIPTABLE_3265 ); } }
		public	static	int	EQUIPTABLE_3266	{ get { return( table.EQUIPTABLE_3266 ); } }
		public	static	int	EQUIPTABLE_3267	{ get { return( table.EQUIPTABLE_3267 ); } }
		public	static	int	EQUIPTABLE_3268	{ get { return( table.EQUIPTABLE_3268 ); } }
		public	static	int	EQUIPTABLE_3269	{ get { return( table.EQUIPTABLE_3269 ); } }
		public	static	int	EQUIPTABLE_3270	{ get { return( table.EQUIPTABLE_3270 ); } }
		public	static	int	EQUIPTABLE_3271	{ get { return( table.EQUIPTABLE_3271 ); } }
		public	static	int	EQUIPTABLE_3272	{ get { return( table.EQUIPTABLE_3272 ); } }
		public	static	int	EQUIPTABLE_3273	{ get { return( table.EQUIPTABLE_3273 ); } }
		public	static	int	EQUIPTABLE_3274	{ get { return( table.EQUIPTABLE_3274 ); } }
		public	static	int	EQUIPTABLE_3275	{ get { return( table.EQUIPTABLE_3275 ); } }
		public	static	int	EQUIPTABLE_3276	{ get { return( table.EQUIPTABLE_3276 ); } }
		public	static	int	EQUIPTABLE_3277	{ get { return( table.EQUIPTABLE_3277 ); } }
		public	static	int	EQUIPTABLE_3278	{ get { return( table.EQUIPTABLE_3278 ); } }
		public	static	int	EQUIPTABLE_3279	{ get { return( table.EQUIPTABLE_3279 ); } }
		public	static	int	EQUIPTABLE_3280	{ get { return( table.EQUIPTABLE_3280 ); } }
		public	static	int	EQUIPTABLE_3281	{ get { return( table.EQUIPTABLE_3281 ); } }
		public	static	int	EQUIPTABLE_3282	{ get { return( table.EQUIPTABLE_3282 ); } }
		public	static	int	EQUIPTABLE_3283	{ get { return( table.EQUIPTABLE_3283 ); } }
		public	static	int	EQUIPTABLE_3284	{ get { return( table.EQUIPTABLE_3284 ); } }
		public	static	int	EQUIPTABLE_3285	{ get { return( table.EQUIPTABLE_3285 ); } }
		public	static	int	EQUIPTABLE_3286	{ get { return( table.EQUIPTABLE_3286 ); } }
		public	static	int	EQUIPTABLE_3287	{ get { return( table.EQUIPTABLE_3287 ); } }
		public	static	int	EQUIPTABLE_3288	{ get { return( table.EQUIPTABLE_3288 ); } }
		public	static	int	EQUIPTABLE_3289	{ get { return( table.EQUIPTABLE_3289 ); } }
		public	static	int	EQUIPTABLE_3290	{ get { return( table.EQUIPTABLE_3290 ); } }
		public	static	int	EQUIPTABLE_3291	{ get { return( table.EQUIPTABLE_3291 ); } }
		public	static	int	EQUIPTABLE_3292	{ get { return( table.EQUIPTABLE_3292 ); } }
		public	static	int	EQUIPTABLE_3293	{ get { return( table.EQUIPTABLE_3293 ); } }
		public	static	int	EQUIPTABLE_3294	{ get { return( table.EQUIPTABLE_3294 ); } }
		public	static	int	EQUIPTABLE_3295	{ get { return( table.EQUIPTABLE_3295 ); } }
		public	static	int	EQUIPTABLE_3296	{ get { return( table.EQUIPTABLE_3296 ); } }
		public	static	int	EQUIPTABLE_3297	{ get { return( table.EQUIPTABLE_3297 ); } }
		public	static	int	EQUIPTABLE_3298	{ get { return( table.EQUIPTABLE_3298 ); } }
		/// <summary>
		/// The pattern holds through the middle of the range. Each getter takes no arguments, has
		/// no branches and never changes table, so reading several properties in any order gives
		/// the same results as long as table is not replaced between the reads.
		/// </summary>
		public	static	int	EQUIPTABLE_3299	{ get { return( table.EQUIPTABLE_3299 ); } }
		public	static	int	EQUIPTABLE_3300	{ get { return( table.EQUIPTABLE_3300 ); } }
		public	static	int	EQUIPTABLE_3301	{ get { return( table.EQUIPTABLE_3301 ); } }
		public	static	int	EQUIPTABLE_3302	{ get { return( table.EQUIPTABLE_3302 ); } }
		public	static	int	EQUIPTABLE_3303	{ get { return( table.EQUIPTABLE_3303 ); } }
		public	static	int	EQUIPTABLE_3304	{ get { return( table.EQUIPTABLE_3304 ); } }
		public	static	int	EQUIPTABLE_3305	{ get { return( table.EQUIPTABLE_3305 ); } }
		public	static	int	EQUIPTABLE_3306	{ get { return( table.EQUIPTABLE_3306 ); } }
		public	static	int	EQUIPTABLE_3307	{ get { return( table.EQUIPTABLE_3307 ); } }
		public	static	int	EQUIPTABLE_3308	{ get { return( table.EQUIPTABLE_3308 ); } }
		public	static	int	EQUIPTABLE_3309	{ get { return( table.EQUIPTABLE_3309 ); } }
		public	static	int	EQUIPTABLE_3310	{ get { return( table.EQUIPTABLE_3310 ); } }
		public	static	int	EQUIPTABLE_3311	{ get { return( table.EQUIPTABLE_3311 ); } }
		public	static	int	EQUIPTABLE_3312	{ get { return( table.EQUIPTABLE_3312 ); } }
		public	static	int	EQUIPTABLE_3313	{ get { return( table.EQUIPTABLE_3313 ); } }
		public	static	int	EQUIPTABLE_3314	{ get { return( table.EQUIPTABLE_3314 ); } }
		public	static	int	EQUIPTABLE_3315	{ get { return( table.EQUIPTABLE_3315 ); } }
		public	static	int	EQUIPTABLE_3316	{ get { return( table.EQUIPTABLE_3316 ); } }
		public	static	int	EQUIPTABLE_3317	{ get { return( table.EQUIPTABLE_3317 ); } }
		public	static	int	EQUIPTABLE_3318	{ get { return( table.EQUIPTABLE_3318 ); } }
		public	static	int	EQUIPTABLE_3319	{ get { return( table.EQUIPTABLE_3319 ); } }
		public	static	int	EQUIPTABLE_3320	{ get { return( table.EQUIPTABLE_3320 ); } }
		public	static	int	EQUIPTABLE_3321	{ get { return( table.EQUIPTABLE_3321 ); } }
		public	static	int	EQUIPTABLE_3322	{ get { return( table.EQUIPTABLE_3322 ); } }
		public	static	int	EQUIPTABLE_3323	{ get { return( table.EQUIPTABLE_3323 ); } }
		public	static	int	EQUIPTABLE_3324	{ get { return( table.EQUIPTABLE_3324 ); } }
		public	static	int	EQUIPTABLE_3325	{ get { return( table.EQUIPTABLE_3325 ); } }
		public	static	int	EQUIPTABLE_3326	{ get { return( table.EQUIPTABLE_3326 ); } }
		public	static	int	EQUIPTABLE_3327	{ get { return( table.EQUIPTABLE_3327 ); } }
		public	static	int	EQUIPTABLE_3328	{ get { return( table.EQUIPTABLE_3328 ); } }
		public	static	int	EQUIPTABLE_3329	{ get { return( table.EQUIPTABLE_3329 ); } }
		public	static	int	EQUIPTABLE_3330	{ get { return( table.EQUIPTABLE_3330 ); } }
		public	static	int	EQUIPTABLE_3331	{ get { return( table.EQUIPTABLE_3331 ); } }
		public	static	int	EQUIPTABLE_3332	{ get { return( table.EQUIPTABLE_3332 ); } }
		public	static	int	EQUIPTABLE_3333	{ get { return( table.EQUIPTABLE_3333 ); } }
		public	static	int	EQUIPTABLE_3334	{ get { return( table.EQUIPTABLE_3334 ); } }
		public	static	int	EQUIPTABLE_3335	{ get { return( table.EQUIPTABLE_3335 ); } }
		public	static	int	EQUIPTABLE_3336	{ get { return( table.EQUIPTABLE_3336 ); } }
		public	static	int	EQUIPTABLE_3337	{ get { return( table.EQUIPTABLE_3337 ); } }
		public	static	int	EQUIPTABLE_3338	{ get { return( table.EQUIPTABLE_3338 ); } }
		public	static	int	EQUIPTABLE_3339	{ get { return( table.EQUIPTABLE_3339 ); } }
		public	static	int	EQUIPTABLE_3340	{ get { return( table.EQUIPTABLE_3340 ); } }
		public	static	int	EQUIPTABLE_3341	{ get { return( table.EQUIPTABLE_3341 ); } }
		public	static	int	EQUIPTABLE_3342	{ get { return( table.EQUIPTABLE_3342 ); } }
		public	static	int	EQUIPTABLE_3343	{ get { return( table.EQUIPTABLE_3343 ); } }
		public	static	int	EQUIPTABLE_3344	{ get { return( table.EQUIPTABLE_3344 ); } }
		public	static	int	EQUIPTABLE_3345	{ get { return( table.EQUIPTABLE_3345 ); } }
		public	static	int	EQUIPTABLE_3346	{ get { return( table.EQUIPTABLE_3346 ); } }
		public	static	int	EQUIPTABLE_3347	{ get { return( table.EQUIPTABLE_3347 ); } }
		public	static	int	EQUIPTABLE_3348	{ get { return( table.EQUIPTABLE_3348 ); } }
		public	static	int	EQUIPTABLE_3349	{ get { return( table.EQUIPTABLE_3349 ); } }
		public	static	int	EQUIPTABLE_3350	{ get { return( table.EQUIPTABLE_3350 ); } }
		public	static	int	EQUIPTABLE_3351	{ get { return( table.EQUIPTABLE_3351 ); } }
		public	static	int	EQUIPTABLE_3352	{ get { return( table.EQUIPTABLE_3352 ); } }
		public	static	int	EQUIPTABLE_3353	{ get { return( table.EQUIPTABLE_3353 ); } }
		public	static	int	EQUIPTABLE_3354	{ get { return( table.EQUIPTABLE_3354 ); } }
		public	static	int	EQUIPTABLE_3355	{ get { return( table.EQUIPTABLE_3355 ); } }
		public	static	int	EQUIPTABLE_3356	{ get { return( table.EQUIPTABLE_3356 ); } }
		public	static	int	EQUIPTABLE_3357	{ get { return( table.EQUIPTABLE_3357 ); } }
		public	static	int	EQUIPTABLE_3358	{ get { return( table.EQUIPTABLE_3358 ); } }
		public	static	int	EQUIPTABLE_3359	{ get { return( table.EQUIPTABLE_3359 ); } }
		public	static	int	EQUIPTABLE_3360	{ get { return( table.EQUIPTABLE_3360 ); } }
		public	static	int	EQUIPTABLE_3361	{ get { return( table.EQUIPTABLE_3361 ); } }
		public	static	int	EQUIPTABLE_3362	{ get { return( table.EQUIPTABLE_3362 ); } }
		public	static	int	EQUIPTABLE_3363	{ get { return( table.EQUIPTABLE_3363 ); } }
		public	static	int	EQUIPTABLE_3364	{ get { return( table.EQUIPTABLE_3364 ); } }
		public	static	int	EQUIPTABLE_3365	{ get { return( table.EQUIPTABLE_3365 ); } }
		public	static	int	EQUIPTABLE_3366	{ get { return( table.EQUIPTABLE_3366 ); } }
		public	static	int	EQUIPTABLE_3367	{ get { return( table.EQUIPTABLE_3367 ); } }
		public	static	int	EQUIPTABLE_3368	{ get { return( table.EQUIPTABLE_3368 ); } }
		public	static	int	EQUIPTABLE_3369	{ get { return( table.EQUIPTABLE_3369 ); } }
		public	static	int	EQUIPTABLE_3370	{ get { return( table.EQUIPTABLE_3370 ); } }
		public	static	int	EQUIPTABLE_3371	{ get { return( table.EQUIPTABLE_3371 ); } }
		public	static	int	EQUIPTABLE_3372	{ get { return( table.EQUIPTABLE_3372 ); } }
		public	static	int	EQUIPTABLE_3373	{ get { return( table.EQUIPTABLE_3373 ); } }
		public	static	int	EQUIPTABLE_3374	{ get { return( table.EQUIPTABLE_3374 ); } }
		public	static	int	EQUIPTABLE_3375	{ get { return( table.EQUIPTABLE_3375 ); } }
		public	static	int	EQUIPTABLE_3376	{ get { return( table.EQUIPTABLE_3376 ); } }
		public	static	int	EQUIPTABLE_3377	{ get { return( table.EQUIPTABLE_3377 ); } }
		public	static	int	EQUIPTABLE_3378	{ get { return( table.EQUIPTABLE_3378 ); } }
		public	static	int	EQUIPTABLE_3379	{ get { return( table.EQUIPTABLE_3379 ); } }
		public	static	int	EQUIPTABLE_3380	{ get { return( table.EQUIPTABLE_3380 ); } }
		public	static	int	EQUIPTABLE_3381	{ get { return( table.EQUIPTABLE_3381 ); } }
		public	static	int	EQUIPTABLE_3382	{ get { return( table.EQUIPTABLE_3382 ); } }
		public	static	int	EQUIPTABLE_3383	{ get { return( table.EQUIPTABLE_3383 ); } }
		public	static	int	EQUIPTABLE_3384	{ get { return( table.EQUIPTABLE_3384 ); } }
		public	static	int	EQUIPTABLE_3385	{ get { return( table.EQUIPTABLE_3385 ); } }
		public	static	int	EQUIPTABLE_3386	{ get { return( table.EQUIPTABLE_3386 ); } }
		public	static	int	EQUIPTABLE_3387	{ get { return( table.EQUIPTABLE_3387 ); } }
		public	static	int	EQUIPTABLE_3388	{ get { return( table.EQUIPTABLE_3388 ); } }
		public	static	int	EQUIPTABLE_3389	{ get { return( table.EQUIPTABLE_3389 ); } }
		public	static	int	EQUIPTABLE_3390	{ get { return( table.EQUIPTABLE_3390 ); } }
		public	static	int	EQUIPTABLE_3391	{ get { return( table.EQUIPTABLE_3391 ); } }
		public	static	int	EQUIPTABLE_3392	{ get { return( table.EQUIPTABLE_3392 ); } }
		public	static	int	EQUIPTABLE_3393	{ get { return( table.EQUIPTABLE_3393 ); } }
		public	static	int	EQUIPTABLE_3394	{ get { return( table.EQUIPTABLE_3394 ); } }
		public	static	int	EQUIPTABLE_3395	{ get { return( table.EQUIPTABLE_3395 ); } }
		public	static	int	EQUIPTABLE_3396	{ get { return( table.EQUIPTABLE_3396 ); } }
		public	static	int	EQUIPTABLE_3397	{ get { return( table.EQUIPTABLE_3397 ); } }
		public	static	int	EQUIPTABLE_3398	{ get { return( table.EQUIPTABLE_3398 ); } }
		public	static	int	EQUIPTABLE_3399	{ get { return( table.EQUIPTABLE_3399 ); } }
		public	static	int	EQUIPTABLE_3400	{ get { return( table.EQUIPTABLE_3400 ); } }
		public	static	int	EQUIPTABLE_3401	{ get { return( table.EQUIPTABLE_3401 ); } }
		public	static	int	EQUIPTABLE_3402	{ get { return( table.EQUIPTABLE_3402 ); } }
		public	static	int	EQUIPTABLE_3403	{ get { return( table.EQUIPTABLE_3403 ); } }
		public	static	int	EQUIPTABLE_3404	{ get { return( table.EQUIPTABLE_3404 ); } }
		public	static	int	EQUIPTABLE_3405	{ get { return( table.EQUIPTABLE_3405 ); } }
		public	static	int	EQUIPTABLE_3406	{ get { return( table.EQUIPTABLE_3406 ); } }
		public	static	int	EQUIPTABLE_3407	{ get { return( table.EQUIPTABLE_3407 ); } }
		public	static	int	EQUIPTABLE_3408	{ get { return( table.EQUIPTABLE_3408 ); } }
		public	static	int	EQUIPTABLE_3409	{ get { return( table.EQUIPTABLE_3409 ); } }
		public	static	int	EQUIPTABLE_3410	{ get { return( table.EQUIPTABLE_3410 ); } }
		public	static	int	EQUIPTABLE_3411	{ get { return( table.EQUIPTABLE_3411 ); } }
		public	static	int	EQUIPTABLE_3412	{ get { return( table.EQUIPTABLE_3412 ); } }
		public	static	int	EQUIPTABLE_3413	{ get { return( table.EQUIPTABLE_3413 ); } }
		public	static	int	EQUIPTABLE_3414	{ get { return( table.EQUIPTABLE_3414 ); } }
		public	static	int	EQUIPTABLE_3415	{ get { return( table.EQUIPTABLE_3415 ); } }
		public	static	int	EQUIPTABLE_3416	{ get { return( table.EQUIPTABLE_3416 ); } }
		public	static	int	EQUIPTABLE_3417	{ get { return( table.EQUIPTABLE_3417 ); } }
		public	static	int	EQUIPTABLE_3418	{ get { return( table.EQUIPTABLE_3418 ); } }
		public	static	int	EQUIPTABLE_3419	{ get { return( table.EQUIPTABLE_3419 ); } }
		public	static	int	EQUIPTABLE_3420	{ get { return( table.EQUIPTABLE_3420 ); } }
		public	static	int	EQUIPTABLE_3421	{ get { return( table.EQUIPTABLE_3421 ); } }
		public	static	int	EQUIPTABLE_3422	{ get { return( table.EQUIPTABLE_3422 ); } }
		public	static	int	EQUIPTABLE_3423	{ get { return( table.EQUIPTABLE_3423 ); } }
		public	static	int	EQUIPTABLE_3424	{ get { return( table.EQUIPTABLE_3424 ); } }
		public	static	int	EQUIPTABLE_3425	{ get { return( table.EQUIPTABLE_3425 ); } }
		/// <summary>
		/// This is the last number in the range. To extend it, add a getter with the next number
		/// and a matching field on MASTER_ConstEquipTable_a. A name with no matching field does not
		/// compile. A name pointing at the wrong field compiles but returns that field's value.
		/// </summary>
		public	static	int	EQUIPTABLE_3426	{ get { return( table.EQUIPTABLE_3426 ); } }
	}
}
