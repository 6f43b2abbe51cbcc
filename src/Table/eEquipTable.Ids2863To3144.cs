/*
 * Exposes a block of read-only static integer properties on the partial class eEquipTable,
 * numbered 2863 through 3144 with no gaps. Each property forwards to the member with the identical
 * name on `table` and returns it unchanged. This part of the class holds no fields and does no
 * conversion, caching or validation. Nothing here calls another member, and no call order is
 * required between the properties.
 */
namespace Table
{
	public static partial class eEquipTable
	{

		/// <summary>
		/// Every property in this block has the same shape: a get-only static int whose body reads
		/// `table.EQUIPTABLE_N` for its own suffix N. With no setter, an assignment such as
		/// `eEquipTable.EQUIPTABLE_2863 = 5` does not compile, so callers can only read through
		/// these accessors. To add an entry, copy this shape and keep the property suffix and the
		/// forwarded member name identical. A mismatched suffix would still compile if `table` has
		/// that member, but the property would then return another entry's value.
		/// </summary>
		public static int EQUIPTABLE_2863
		{
			get
			{
				// The value is read from `table` on each access and not stored, so every read
				// returns whatever `table.EQUIPTABLE_2863` yields at that moment.
				return table.EQUIPTABLE_2863;
			}
		}

		public static int EQUIPTABLE_2864
		{
			get
			{
				return table.EQUIPTABLE_2864;
			}
		}

		public static int EQUIPTABLE_2865
		{
			get
			{
				return table.EQUIPTABLE_2865;
			}
		}

		public static int EQUIPTABLE_2866
		{
			get
			{
				return table.EQUIPTABLE_2866;
			}
		}

		public static int EQUIPTABLE_2867
		{
			get
			{
				return table.EQUIPTABLE_2867;
			}
		}

		public static int EQUIPTABLE_2868
		{
			get
			{
				return table.EQUIPTABLE_2868;
			}
		}

		public static int EQUIPTABLE_2869
		{
			get
			{
				return table.EQUIPTABLE_2869;
			}
		}

		public static int EQUIPTABLE_2870
		{
			get
			{
				return table.EQUIPTABLE_2870;
			}
		}

		public static int EQUIPTABLE_2871
		{
			get
			{
				return table.EQUIPTABLE_2871;
			}
		}

		public static int EQUIPTABLE_2872
		{
			get
			{
				return table.EQUIPTABLE_2872;
			}
		}

		public static int EQUIPTABLE_2873
		{
			get
			{
				return table.EQUIPTABLE_2873;
			}
		}

		public static int EQUIPTABLE_2874
		{
			get
			{
				return table.EQUIPTABLE_2874;
			}
		}

		public static int EQUIPTABLE_2875
		{
			get
			{
				return table.EQUIPTABLE_2875;
			}
		}

		public static int EQUIPTABLE_2876
		{
			get
			{
				return table.EQUIPTABLE_2876;
			}
		}

		public static int EQUIPTABLE_2877
		{
			get
			{
				return table.EQUIPTABLE_2877;
			}
		}

		public static int EQUIPTABLE_2878
		{
			get
			{
				return table.EQUIPTABLE_2878;
			}
		}

		public static int EQUIPTABLE_2879
		{
			get
			{
				return table.EQUIPTABLE_2879;
			}
		}

		public static int EQUIPTABLE_2880
		{
			get
			{
				return table.EQUIPTABLE_2880;
			}
		}

		public static int EQUIPTABLE_2881
		{
			get
			{
				return table.EQUIPTABLE_2881;
			}
		}

		public static int EQUIPTABLE_2882
		{
			get
			{
				return table.EQUIPTABLE_2882;
			}
		}

		public static int EQUIPTABLE_2883
		{
			get
			{
				return table.EQUIPTABLE_2883;
			}
		}

		public static int EQUIPTABLE_2884
		{
			get
			{
				return table.EQUIPTABLE_2884;
			}
		}

		public static int EQUIPTABLE_2885
		{
			get
			{
				return table.EQUIPTABLE_2885;
			}
		}

		public static int EQUIPTABLE_2886
		{
			get
			{
				return table.EQUIPTABLE_2886;
			}
		}

		public static int EQUIPTABLE_2887
		{
			get
			{
				return table.EQUIPTABLE_2887;
			}
		}

		public static int EQUIPTABLE_2888
		{
			get
			{
				return table.EQUIPTABLE_2888;
			}
		}

		public static int EQUIPTABLE_2889
		{
			get
			{
				return table.EQUIPTABLE_2889;
			}
		}

		public static int EQUIPTABLE_2890
		{
			get
			{
				return table.EQUIPTABLE_2890;
			}
		}

		public static int EQUIPTABLE_2891
		{
			get
			{
				return table.EQUIPTABLE_2891;
			}
		}

		public static int EQUIPTABLE_2892
		{
			get
			{
				return table.EQUIPTABLE_2892;
			}
		}

		public static int EQUIPTABLE_2893
		{
			get
			{
				return table.EQUIPTABLE_2893;
			}
		}

		public static int EQUIPTABLE_2894
		{
			get
			{
				return table.EQUIPTABLE_2894;
			}
		}

		public static int EQUIPTABLE_2895
		{
			get
			{
				return table.EQUIPTABLE_2895;
			}
		}

		public static int EQUIPTABLE_2896
		{
			get
			{
				return table.EQUIPTABLE_2896;
			}
		}

		public static int EQUIPTABLE_2897
		{
			get
			{
				return table.EQUIPTABLE_2897;
			}
		}

		public static int EQUIPTABLE_2898
		{
			get
			{
				return table.EQUIPTABLE_2898;
			}
		}

		public static int EQUIPTABLE_2899
		{
			get
			{
				return table.EQUIPTABLE_2899;
			}
		}

		public static int EQUIPTABLE_2900
		{
			get
			{
				return table.EQUIPTABLE_2900;
			}
		}

		public static int EQUIPTABLE_2901
		{
			get
			{
				return table.EQUIPTABLE_2901;
			}
		}

		public static int EQUIPTABLE_2902
		{
			get
			{
				return table.EQUIPTABLE_2902;
			}
		}

		public static int EQUIPTABLE_2903
		{
			get
			{
				return table.EQUIPTABLE_2903;
			}
		}

		public static int EQUIPTABLE_2904
		{
			get
			{
				return table.EQUIPTABLE_2904;
			}
		}

		public static int EQUIPTABLE_2905
		{
			get
			{
				return table.EQUIPTABLE_2905;
			}
		}

		public static int EQUIPTABLE_2906
		{
			get
			{
				return table.EQUIPTABLE_2906;
			}
		}

		public static int EQUIPTABLE_2907
		{
			get
			{
				return table.EQUIPTABLE_2907;
			}
		}

		public static int EQUIPTABLE_2908
		{
			get
			{
				return table.EQUIPTABLE_2908;
			}
		}

		public static int EQUIPTABLE_2909
		{
			get
			{
				return table.EQUIPTABLE_2909;
			}
		}

		public static int EQUIPTABLE_2910
		{
			get
			{
				return table.EQUIPTABLE_2910;
			}
		}

		public static int EQUIPTABLE_2911
		{
			get
			{
				return table.EQUIPTABLE_2911;
			}
		}

		public static int EQUIPTABLE_2912
		{
			get
			{
				return table.EQUIPTABLE_2912;
			}
		}

		public static int EQUIPTABLE_2913
		{
			get
			{
				return table.EQUIPTABLE_2913;
			}
		}

		public static int EQUIPTABLE_2914
		{
			get
			{
				return table.EQUIPTABLE_2914;
			}
		}

		public static int EQUIPTABLE_2915
		{
			get
			{
				return table.EQUIPTABLE_2915;
			}
		}

		public static int EQUIPTABLE_2916
		{
			get
			{
				return table.EQUIPTABLE_2916;
			}
		}

		public static int EQUIPTABLE_2917
		{
			get
			{
				return table.EQUIPTABLE_2917;
			}
		}

		public static int EQUIPTABLE_2918
		{
			get
			{
				return table.EQUIPTABLE_2918;
			}
		}

		public static int EQUIPTABLE_2919
		{
			get
			{
				return table.EQUIPTABLE_2919;
			}
		}

		public static int EQUIPTABLE_2920
		{
			get
			{
				return table.EQUIPTABLE_2920;
			}
		}

		public static int EQUIPTABLE_2921
		{
			get
			{
				return table.EQUIPTABLE_2921;
			}
		}

		public static int EQUIPTABLE_2922
		{
			get
			{
				return table.EQUIPTABLE_2922;
			}
		}

		public static int EQUIPTABLE_2923
		{
			get
			{
				return table.EQUIPTABLE_2923;
			}
		}

		public static int EQUIPTABLE_2924
		{
			get
			{
				return table.EQUIPTABLE_2924;
			}
		}

		public static int EQUIPTABLE_2925
		{
			get
			{
				return table.EQUIPTABLE_2925;
			}
		}

		public static int EQUIPTABLE_2926
		{
			get
			{
				return table.EQUIPTABLE_2926;
			}
		}

		public static int EQUIPTABLE_2927
		{
			get
			{
				return table.EQUIPTABLE_2927;
			}
		}

		public static int EQUIPTABLE_2928
		{
			get
			{
				return table.EQUIPTABLE_2928;
			}
		}

		public static int EQUIPTABLE_2929
		{
			get
			{
				return table.EQUIPTABLE_2929;
			}
		}

		public static int EQUIPTABLE_2930
		{
			get
			{
				return table.EQUIPTABLE_2930;
			}
		}

		public static int EQUIPTABLE_2931
		{
			get
			{
				return table.EQUIPTABLE_2931;
			}
		}

		public static int EQUIPTABLE_2932
		{
			get
			{
				return table.EQUIPTABLE_2932;
			}
		}

		public static int EQUIPTABLE_2933
		{
			get
			{
				return table.EQUIPTABLE_2933;
			}
		}

		public static int EQUIPTABLE_2934
		{
			get
			{
				return table.EQUIPTABLE_2934;
			}
		}

		public static int EQUIPTABLE_2935
		{
			get
			{
				return table.EQUIPTABLE_2935;
			}
		}

		public static int EQUIPTABLE_2936
		{
			get
			{
				return table.EQUIPTABLE_2936;
			}
		}

		public static int EQUIPTABLE_2937
		{
			get
			{
				return table.EQUIPTABLE_2937;
			}
		}

		public static int EQUIPTABLE_2938
		{
			get
			{
				return table.EQUIPTABLE_2938;
			}
		}

		public static int EQUIPTABLE_2939
		{
			get
			{
				return table.EQUIPTABLE_2939;
			}
		}

		public static int EQUIPTABLE_2940
		{
			get
			{
				return table.EQUIPTABLE_2940;
			}
		}

		public static int EQUIPTABLE_2941
		{
			get
			{
				return table.EQUIPTABLE_2941;
			}
		}

		public static int EQUIPTABLE_2942
		{
			get
			{
				return table.EQUIPTABLE_2942;
			}
		}

		public static int EQUIPTABLE_2943
		{
			get
			{
				return table.EQUIPTABLE_2943;
			}
		}

		public static int EQUIPTABLE_2944
		{
			get
			{
				return table.EQUIPTABLE_2944;
			}
		}

		public static int EQUIPTABLE_2945
		{
			get
			{
				return table.EQUIPTABLE_2945;
			}
		}

		public static int EQUIPTABLE_2946
		{
			get
			{
				return table.EQUIPTABLE_2946;
			}
		}

		public static int EQUIPTABLE_2947
		{
			get
			{
				return table.EQUIPTABLE_2947;
			}
		}

		public static int EQUIPTABLE_2948
		{
			get
			{
				return table.EQUIPTABLE_2948;
			}
		}

		public static int EQUIPTABLE_2949
		{
			get
			{
				return table.EQUIPTABLE_2949;
			}
		}

		public static int EQUIPTABLE_2950
		{
			get
			{
				return table.EQUIPTABLE_2950;
			}
		}

		public static int EQUIPTABLE_2951
		{
			get
			{
				return table.EQUIPTABLE_2951;
			}
		}

		public static int EQUIPTABLE_2952
		{
			get
			{
				return table.EQUIPTABLE_2952;
			}
		}

		public static int EQUIPTABLE_2953
		{
			get
			{
				return table.EQUIPTABLE_2953;
			}
		}

		public static int EQUIPTABLE_2954
		{
			get
			{
				return table.EQUIPTABLE_2954;
			}
		}

		public static int EQUIPTABLE_2955
		{
			get
			{
				return table.EQUIPTABLE_2955;
			}
		}

		public static int EQUIPTABLE_2956
		{
			get
			{
				return table.EQUIPTABLE_2956;
			}
		}

		public static int EQUIPTABLE_2957
		{
			get
			{
				return table.EQUIPTABLE_2957;
			}
		}

		public static int EQUIPTABLE_2958
		{
			get
			{
				return table.EQUIPTABLE_2958;
			}
		}

		public static int EQUIPTABLE_2959
		{
			get
			{
				return table.EQUIPTABLE_2959;
			}
		}

		public static int EQUIPTABLE_2960
		{
			get
			{
				return table.EQUIPTABLE_2960;
			}
		}

		public static int EQUIPTABLE_2961
		{
			get
			{
				return table.EQUIPTABLE_2961;
			}
		}

		public static int EQUIPTABLE_2962
		{
			get
			{
				return table.EQUIPTABLE_2962;
			}
		}

		public static int EQUIPTABLE_2963
		{
			get
			{
				return table.EQUIPTABLE_2963;
			}
		}

		public static int EQUIPTABLE_2964
		{
			get
			{
				return table.EQUIPTABLE_2964;
			}
		}

		public static int EQUIPTABLE_2965
		{
			get
			{
				return table.EQUIPTABLE_2965;
			}
		}

		public static int EQUIPTABLE_2966
		{
			get
			{
				return table.EQUIPTABLE_2966;
			}
		}

		public static int EQUIPTABLE_2967
		{
			get
			{
				return table.EQUIPTABLE_2967;
			}
		}

		public static int EQUIPTABLE_2968
		{
			get
			{
				return table.EQUIPTABLE_2968;
			}
		}

		public static int EQUIPTABLE_2969
		{
			get
			{
				return table.EQUIPTABLE_2969;
			}
		}

		public static int EQUIPTABLE_2970
		{
			get
			{
				return table.EQUIPTABLE_2970;
			}
		}

		public static int EQUIPTABLE_2971
		{
			get
			{
				return table.EQUIPTABLE_2971;
			}
		}

		public static int EQUIPTABLE_2972
		{
			get
			{
				return table.EQUIPTABLE_2972;
			}
		}

		public static int EQUIPTABLE_2973
		{
			get
			{
				return table.EQUIPTABLE_2973;
			}
		}

		public static int EQUIPTABLE_2974
		{
			get
			{
				return table.EQUIPTABLE_2974;
			}
		}

		public static int EQUIPTABLE_2975
		{
			get
			{
				return table.EQUIPTABLE_2975;
			}
		}

		public static int EQUIPTABLE_2976
		{
			get
			{
				return table.EQUIPTABLE_2976;
			}
		}

		public static int EQUIPTABLE_2977
		{
			get
			{
				return table.EQUIPTABLE_2977;
			}
		}

		public static int EQUIPTABLE_2978
		{
			get
			{
				return table.EQUIPTABLE_2978;
			}
		}

		public static int EQUIPTABLE_2979
		{
			get
			{
				return table.EQUIPTABLE_2979;
			}
		}

		public static int EQUIPTABLE_2980
		{
			get
			{
				return table.EQUIPTABLE_2980;
			}
		}

		public static int EQUIPTABLE_2981
		{
			get
			{
				return table.EQUIPTABLE_2981;
			}
		}

		public static int EQUIPTABLE_2982
		{
			get
			{
				return table.EQUIPTABLE_2982;
			}
		}

		public static int EQUIPTABLE_2983
		{
			get
			{
				return table.EQUIPTABLE_2983;
			}
		}

		public static int EQUIPTABLE_2984
		{
			get
			{
				return table.EQUIPTABLE_2984;
			}
		}

		public static int EQUIPTABLE_2985
		{
			get
			{
				return table.EQUIPTABLE_2985;
			}
		}

		public static int EQUIPTABLE_2986
		{
			get
			{
				return table.EQUIPTABLE_2986;
			}
		}

		public static int EQUIPTABLE_2987
		{
			get
			{
				return table.EQUIPTABLE_2987;
			}
		}

		public static int EQUIPTABLE_2988
		{
			get
			{
				return table.EQUIPTABLE_2988;
			}
		}

		public static int EQUIPTABLE_2989
		{
			get
			{
				return table.EQUIPTABLE_2989;
			}
		}

		public static int EQUIPTABLE_2990
		{
			get
			{
				return table.EQUIPTABLE_2990;
			}
		}

		public static int EQUIPTABLE_2991
		{
			get
			{
				return table.EQUIPTABLE_2991;
			}
		}

		public static int EQUIPTABLE_2992
		{
			get
			{
				return table.EQUIPTABLE_2992;
			}
		}

		public static int EQUIPTABLE_2993
		{
			get
			{
				return table.EQUIPTABLE_2993;
			}
		}

		public static int EQUIPTABLE_2994
		{
			get
			{
				return table.EQUIPTABLE_2994;
			}
		}

		public static int EQUIPTABLE_2995
		{
			get
			{
				return table.EQUIPTABLE_2995;
			}
		}

		public static int EQUIPTABLE_2996
		{
			get
			{
				return table.EQUIPTABLE_2996;
			}
		}

		public static int EQUIPTABLE_2997
		{
			get
			{
				return table.EQUIPTABLE_2997;
			}
		}

		public static int EQUIPTABLE_2998
		{
			get
			{
				return table.EQUIPTABLE_2998;
			}
		}

		public static int EQUIPTABLE_2999
		{
			get
			{
				return table.EQUIPTABLE_2999;
			}
		}

		/// <summary>
		/// Suffixes continue one by one across the 2999 to 3000 boundary, and the name-to-member
		/// pairing stays the same as in every other entry.
		/// </summary>
		public static int EQUIPTABLE_3000
		{
			get
			{
				return table.EQUIPTABLE_3000;
			}
		}

		public static int EQUIPTABLE_3001
		{
			get
			{
				return table.EQUIPTABLE_3001;
			}
		}

		public static int EQUIPTABLE_3002
		{
			get
			{
				return table.EQUIPTABLE_3002;
			}
		}

		public static int EQUIPTABLE_3003
		{
			get
			{
				return table.EQUIPTABLE_3003;
			}
		}

		public static int EQUIPTABLE_3004
		{
			get
			{
				return table.EQUIPTABLE_3004;
			}
		}

		public static int EQUIPTABLE_3005
		{
			get
			{
				return table.EQUIPTABLE_3005;
			}
		}

		public static int EQUIPTABLE_3006
		{
			get
			{
				return table.EQUIPTABLE_3006;
			}
		}

		public static int EQUIPTABLE_3007
		{
			get
			{
				return table.EQUIPTABLE_3007;
			}
		}

		public static int EQUIPTABLE_3008
		{
			get
			{
				return table.EQUIPTABLE_3008;
			}
		}

		public static int EQUIPTABLE_3009
		{
			get
			{
				return table.EQUIPTABLE_3009;
			}
		}

		public static int EQUIPTABLE_3010
		{
			get
			{
				return table.EQUIPTABLE_3010;
			}
		}

		public static int EQUIPTABLE_3011
		{
			get
			{
				return table.EQUIPTABLE_3011;
			}
		}

		public static int EQUIPTABLE_3012
		{
			get
			{
				return table.EQUIPTABLE_3012;
			}
		}

		public static int EQUIPTABLE_3013
		{
			get
			{
				return table.EQUIPTABLE_3013;
			}
		}

		public static int EQUIPTABLE_3014
		{
			get
			{
				return table.EQUIPTABLE_3014;
			}
		}

		public static int EQUIPTABLE_3015
		{
			get
			{
				return table.EQUIPTABLE_3015;
			}
		}

		public static int EQUIPTABLE_3016
		{
			get
			{
				return table.EQUIPTABLE_3016;
			}
		}

		public static int EQUIPTABLE_3017
		{
			get
			{
				return table.EQUIPTABLE_3017;
			}
		}

		public static int EQUIPTABLE_3018
		{
			get
			{
				return table.EQUIPTABLE_3018;
			}
		}

		public static int EQUIPTABLE_3019
		{
			get
			{
				return table.EQUIPTABLE_3019;
			}
		}

		public static int EQUIPTABLE_3020
		{
			get
			{
				return table.EQUIPTABLE_3020;
			}
		}

		public static int EQUIPTABLE_3021
		{
			get
			{
				return table.EQUIPTABLE_3021;
			}
		}

		public static int EQUIPTABLE_3022
		{
			get
			{
				return table.EQUIPTABLE_3022;
			}
		}

		public static int EQUIPTABLE_3023
		{
			get
			{
				return table.EQUIPTABLE_3023;
			}
		}

		public static int EQUIPTABLE_3024
		{
			get
			{
				return table.EQUIPTABLE_3024;
			}
		}

		public static int EQUIPTABLE_3025
		{
			get
			{
				return table.EQUIPTABLE_3025;
			}
		}

		public static int EQUIPTABLE_3026
		{
			get
			{
				return table.EQUIPTABLE_3026;
			}
		}

		public static int EQUIPTABLE_3027
		{
			get
			{
				return table.EQUIPTABLE_3027;
			}
		}

		public static int EQUIPTABLE_3028
		{
			get
			{
				return table.EQUIPTABLE_3028;
			}
		}

		public static int EQUIPTABLE_3029
		{
			get
			{
				return table.EQUIPTABLE_3029;
			}
		}

		public static int EQUIPTABLE_3030
		{
			get
			{
				return table.EQUIPTABLE_3030;
			}
		}

		public static int EQUIPTABLE_3031
		{
			get
			{
				return table.EQUIPTABLE_3031;
			}
		}

		public static int EQUIPTABLE_3032
		{
			get
			{
				return table.EQUIPTABLE_3032;
			}
		}

		public static int EQUIPTABLE_3033
		{
			get
			{
				return table.EQUIPTABLE_3033;
			}
		}

		public static int EQUIPTABLE_3034
		{
			get
			{
				return table.EQUIPTABLE_3034;
			}
		}

		public static int EQUIPTABLE_3035
		{
			get
			{
				return table.EQUIPTABLE_3035;
			}
		}

		public static int EQUIPTABLE_3036
		{
			get
			{
				return table.EQUIPTABLE_3036;
			}
		}

		public static int EQUIPTABLE_3037
		{
			get
			{
				return table.EQUIPTABLE_3037;
			}
		}

		public static int EQUIPTABLE_3038
		{
			get
			{
				return table.EQUIPTABLE_3038;
			}
		}

		public static int EQUIPTABLE_3039
		{
			get
			{
				return table.EQUIPTABLE_3039;
			}
		}

		public static int EQUIPTABLE_3040
		{
			get
			{
				return table.EQUIPTABLE_3040;
			}
		}

		public static int EQUIPTABLE_3041
		{
			get
			{
				return table.EQUIPTABLE_3041;
			}
		}

		public static int EQUIPTABLE_3042
		{
			get
			{
				return table.EQUIPTABLE_3042;
			}
		}

		public static int EQUIPTABLE_3043
		{
			get
			{
				return table.EQUIPTABLE_3043;
			}
		}

		public static int EQUIPTABLE_3044
		{
			get
			{
				return table.EQUIPTABLE_3044;
			}
		}

		public static int EQUIPTABLE_3045
		{
			get
			{
				return table.EQUIPTABLE_3045;
			}
		}

		public static int EQUIPTABLE_3046
		{
			get
			{
				return table.EQUIPTABLE_3046;
			}
		}

		public static int EQUIPTABLE_3047
		{
			get
			{
				return table.EQUIPTABLE_3047;
			}
		}

		public static int EQUIPTABLE_3048
		{
			get
			{
				return table.EQUIPTABLE_3048;
			}
		}

		public static int EQUIPTABLE_3049
		{
			get
			{
				return table.EQUIPTABLE_3049;
			}
		}

		public static int EQUIPTABLE_3050
		{
			get
			{
				return table.EQUIPTABLE_3050;
			}
		}

		public static int EQUIPTABLE_3051
		{
			get
			{
				return table.EQUIPTABLE_3051;
			}
		}

		public static int EQUIPTABLE_3052
		{
			get
			{
				return table.EQUIPTABLE_3052;
			}
		}

		public static int EQUIPTABLE_3053
		{
			get
			{
				return table.EQUIPTABLE_3053;
			}
		}

		public static int EQUIPTABLE_3054
		{
			get
			{
				return table.EQUIPTABLE_3054;
			}
		}

		public static int EQUIPTABLE_3055
		{
			get
			{
				return table.EQUIPTABLE_3055;
			}
		}

		public static int EQUIPTABLE_3056
		{
			get
			{
				return table.EQUIPTABLE_3056;
			}
		}

		public static int EQUIPTABLE_3057
		{
			get
			{
				return table.EQUIPTABLE_3057;
			}
		}

		public static int EQUIPTABLE_3058
		{
			get
			{
				return table.EQUIPTABLE_3058;
			}
		}

		public static int EQUIPTABLE_3059
		{
			get
			{
				return table.EQUIPTABLE_3059;
			}
		}

		public static int EQUIPTABLE_3060
		{
			get
			{
				return table.EQUIPTABLE_3060;
			}
		}

		public static int EQUIPTABLE_3061
		{
			get
			{
				return table.EQUIPTABLE_3061;
			}
		}

		public static int EQUIPTABLE_3062
		{
			get
			{
				return table.EQUIPTABLE_3062;
			}
		}

		public static int EQUIPTABLE_3063
		{
			get
			{
				return table.EQUIPTABLE_3063;
			}
		}

		public static int EQUIPTABLE_3064
		{
			get
			{
				return table.EQUIPTABLE_3064;
			}
		}

		public static int EQUIPTABLE_3065
		{
			get
			{
				return table.EQUIPTABLE_3065;
			}
		}

		public static int EQUIPTABLE_3066
		{
			get
			{
				return table.EQUIPTABLE_3066;
			}
		}

		public static int EQUIPTABLE_3067
		{
			get
			{
				return table.EQUIPTABLE_3067;
			}
		}

		public static int EQUIPTABLE_3068
		{
			get
			{
				return table.EQUIPTABLE_3068;
			}
		}

		public static int EQUIPTABLE_3069
		{
			get
			{
				return table.EQUIPTABLE_3069;
			}
		}

		public static int EQUIPTABLE_3070
		{
			get
			{
				return table.EQUIPTABLE_3070;
			}
		}

		public static int EQUIPTABLE_3071
		{
			get
			{
				return table.EQUIPTABLE_3071;
			}
		}

		public static int EQUIPTABLE_3072
		{
			get
			{
				return table.EQUIPTABLE_3072;
			}
		}

		public static int EQUIPTABLE_3073
		{
			get
			{
				return table.EQUIPTABLE_3073;
			}
		}

		public static int EQUIPTABLE_3074
		{
			get
			{
				return table.EQUIPTABLE_3074;
			}
		}

		public static int EQUIPTABLE_3075
		{
			get
			{
				return table.EQUIPTABLE_3075;
			}
		}

		public static int EQUIPTABLE_3076
		{
			get
			{
				return table.EQUIPTABLE_3076;
			}
		}

		public static int EQUIPTABLE_3077
		{
			get
			{
				return table.EQUIPTABLE_3077;
			}
		}

		public static int EQUIPTABLE_3078
		{
			get
			{
				return table.EQUIPTABLE_3078;
			}
		}

		public static int EQUIPTABLE_3079
		{
			get
			{
				return table.EQUIPTABLE_3079;
			}
		}

		public static int EQUIPTABLE_3080
		{
			get
			{
				return table.EQUIPTABLE_3080;
			}
		}

		public static int EQUIPTABLE_3081
		{
			get
			{
				return table.EQUIPTABLE_3081;
			}
		}

		public static int EQUIPTABLE_3082
		{
			get
			{
				return table.EQUIPTABLE_3082;
			}
		}

		public static int EQUIPTABLE_3083
		{
			get
			{
				return table.EQUIPTABLE_3083;
			}
		}

		public static int EQUIPTABLE_3084
		{
			get
			{
				return table.EQUIPTABLE_3084;
			}
		}

		public static int EQUIPTABLE_3085
		{
			get
			{
				return table.EQUIPTABLE_3085;
			}
		}

		public static int EQUIPTABLE_3086
		{
			get
			{
				return table.EQUIPTABLE_3086;
			}
		}

		public static int EQUIPTABLE_3087
		{
			get
			{
				return table.EQUIPTABLE_3087;
			}
		}

		public static int EQUIPTABLE_3088
		{
			get
			{
				return table.EQUIPTABLE_3088;
			}
		}

		public static int EQUIPTABLE_3089
		{
			get
			{
				return table.EQUIPTABLE_3089;
			}
		}

		public static int EQUIPTABLE_3090
		{
			get
			{
				return table.EQUIPTABLE_3090;
			}
		}

		public static int EQUIPTABLE_3091
		{
			get
			{
				return table.EQUIPTABLE_3091;
			}
		}

		public static int EQUIPTABLE_3092
		{
			get
			{
				return table.EQUIPTABLE_3092;
			}
		}

		public static int EQUIPTABLE_3093
		{
			get
			{
				return table.EQUIPTABLE_3093;
			}
		}

		public static int EQUIPTABLE_3094
		{
			get
			{
				return table.EQUIPTABLE_3094;
			}
		}

		public static int EQUIPTABLE_3095
		{
			get
			{
				return table.EQUIPTABLE_3095;
			}
		}

		public static int EQUIPTABLE_3096
		{
			get
			{
				return table.EQUIPTABLE_3096;
			}
		}

		public static int EQUIPTABLE_3097
		{
			get
			{
				return table.EQUIPTABLE_3097;
			}
		}

		public static int EQUIPTABLE_3098
		{
			get
			{
				return table.EQUIPTABLE_3098;
			}
		}

		public static int EQUIPTABLE_3099
		{
			get
			{
				return table.EQUIPTABLE_3099;
			}
		}

		public static int EQUIPTABLE_3100
		{
			get
			{
				return table.EQUIPTABLE_3100;
			}
		}

		public static int EQUIPTABLE_3101
		{
			get
			{
				return table.EQUIPTABLE_3101;
			}
		}

		public static int EQUIPTABLE_3102
		{
			get
			{
				return table.EQUIPTABLE_3102;
			}
		}

		public static int EQUIPTABLE_3103
		{
			get
			{
				return table.EQUIPTABLE_3103;
			}
		}

		public static int EQUIPTABLE_3104
		{
			get
			{
				return table.EQUIPTABLE_3104;
			}
		}

		public static int EQUIPTABLE_3105
		{
			get
			{
				return table.EQUIPTABLE_3105;
			}
		}

		public static int EQUIPTABLE_3106
		{
			get
			{
				return table.EQUIPTABLE_3106;
			}
		}

		public static int EQUIPTABLE_3107
		{
			get
			{
				return table.EQUIPTABLE_3107;
			}
		}

		public static int EQUIPTABLE_3108
		{
			get
			{
				return table.EQUIPTABLE_3108;
			}
		}

		public static int EQUIPTABLE_3109
		{
			get
			{
				return table.EQUIPTABLE_3109;
			}
		}

		public static int EQUIPTABLE_3110
		{
			get
			{
				return table.EQUIPTABLE_3110;
			}
		}

		public static int EQUIPTABLE_3111
		{
			get
			{
				return table.EQUIPTABLE_3111;
			}
		}

		public static int EQUIPTABLE_3112
		{
			get
			{
				return table.EQUIPTABLE_3112;
			}
		}

		public static int EQUIPTABLE_3113
		{
			get
			{
				return table.EQUIPTABLE_3113;
			}
		}

		public static int EQUIPTABLE_3114
		{
			get
			{
				return table.EQUIPTABLE_3114;
			}
		}

		public static int EQUIPTABLE_3115
		{
			get
			{
				return table.EQUIPTABLE_3115;
			}
		}

		public static int EQUIPTABLE_3116
		{
			get
			{
				return table.EQUIPTABLE_3116;
			}
		}

		public static int EQUIPTABLE_3117
		{
			get
			{
				return table.EQUIPTABLE_3117;
			}
		}

		public static int EQUIPTABLE_3118
		{
			get
			{
				return table.EQUIPTABLE_3118;
			}
		}

		public static int EQUIPTABLE_3119
		{
			get
			{
				return table.EQUIPTABLE_3119;
			}
		}

		public static int EQUIPTABLE_3120
		{
			get
			{
				return table.EQUIPTABLE_3120;
			}
		}

		public static int EQUIPTABLE_3121
		{
			get
			{
				return table.EQUIPTABLE_3121;
			}
		}

		public static int EQUIPTABLE_3122
		{
			get
			{
				return table.EQUIPTABLE_3122;
			}
		}

		public static int EQUIPTABLE_3123
		{
			get
			{
				return table.EQUIPTABLE_3123;
			}
		}

		public static int EQUIPTABLE_3124
		{
			get
			{
				return table.EQUIPTABLE_3124;
			}
		}

		public static int EQUIPTABLE_3125
		{
			get
			{
				return table.EQUIPTABLE_3125;
			}
		}

		public static int EQUIPTABLE_3126
		{
			get
			{
				return table.EQUIPTABLE_3126;
			}
		}

		public static int EQUIPTABLE_3127
		{
			get
			{
				return table.EQUIPTABLE_3127;
			}
		}

		public static int EQUIPTABLE_3128
		{
			get
			{
				return table.EQUIPTABLE_3128;
			}
		}

		public static int EQUIPTABLE_3129
		{
			get
			{
				return table.EQUIPTABLE_3129;
			}
		}

		public static int EQUIPTABLE_3130
		{
			get
			{
				return table.EQUIPTABLE_3130;
			}
		}

		public static int EQUIPTABLE_3131
		{
			get
			{
				return table.EQUIPTABLE_3131;
			}
		}

		public static int EQUIPTABLE_3132
		{
			get
			{
				return table.EQUIPTABLE_3132;
			}
		}

		public static int EQUIPTABLE_3133
		{
			get
			{
				return table.EQUIPTABLE_3133;
			}
		}

		public static int EQUIPTABLE_3134
		{
			get
			{
				return table.EQUIPTABLE_3134;
			}
		}

		public static int EQUIPTABLE_3135
		{
			get
			{
				return table.EQUIPTABLE_3135;
			}
		}

		public static int EQUIPTABLE_3136
		{
			get
			{
				return table.EQUIPTABLE_3136;
			}
		}

		public static int EQUIPTABLE_3137
		{
			get
			{
				return table.EQUIPTABLE_3137;
			}
		}

		public static int EQUIPTABLE_3138
		{
			get
			{
				return table.EQUIPTABLE_3138;
			}
		}

		public static int EQUIPTABLE_3139
		{
			get
			{
				return table.EQUIPTABLE_3139;
			}
		}

		public static int EQUIPTABLE_3140
		{
			get
			{
				return table.EQUIPTABLE_3140;
			}
		}

		public static int EQUIPTABLE_3141
		{
			get
			{
				return table.EQUIPTABLE_3141;
			}
		}

		public static int EQUIPTABLE_3142
		{
			get
			{
				return table.EQUIPTABLE_3142;
			}
		}

		public static int EQUIPTABLE_3143
		{
			get
			{
				return table.EQUIPTABLE_3143;
			}
		}

		/// <summary>
		/// This is the last and highest entry, 3144, in a run of 282 consecutive properties
		/// starting at 2863. The class is partial, so a property with the same name declared in
		/// another part of eEquipTable would be a duplicate-member compile error. Naming a member
		/// that `table` lacks would also fail to compile.
		/// </summary>
		public static int EQUIPTABLE_3144
		{
			get
			{
				return table.EQUIPTABLE_3144;
			}
		}
	}
}
