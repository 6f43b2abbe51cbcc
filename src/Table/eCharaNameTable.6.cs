namespace Table{
	public static partial class eCharaNameTable
	{
		/// <summary>
		/// Every getter below reads this field when it is called, and nothing is cached in this
		/// class. Assigning a new object here changes what all of the getters return from the next
		/// read on. Code that keeps a returned int in its own variable holds the old value until it
		/// reads the property again. The field is public and has no setter logic, so any code may
		/// replace it at any time. Reads happen without locking. A caller that needs several
		/// entries from the same table should copy this reference once and read every entry through
		/// that copy. Otherwise a replacement between two reads can mix values from two different
		/// objects. Until the field is assigned, it holds the default for its type, and the getters
		/// report nothing more meaningful than that.
		/// </summary>
		public static MasterConstTbResultProtocol.MASTER_ConstCharaNameTable_a table;
		 	/// <summary>
		 	/// The entries run without gaps from 846 to 1122 inclusive, which is 1122 - 846 + 1 =
		 	/// 277 getters. Each getter forwards to the member with the same name and number on the
		 	/// table type. A new entry needs a matching member there, or this file will not
		 	/// compile. Renumbering one side and not the other also breaks the build, and the
		 	/// compiler error names the mismatched member. These are properties and not const
		 	/// fields, so their values are known only at run time. They cannot be used as case
		 	/// labels in a switch, as const initialisers, as attribute arguments or as default
		 	/// parameter values. Compare them with if or equality checks, or build a lookup when
		 	/// the table is loaded.
		 	/// </summary>
		 	public static int CHARANAMETABLE_846 { get { return table.CHARANAMETABLE_846;} }
		 	public static int CHARANAMETABLE_847 { get { return table.CHARANAMETABLE_847;} }
		 	public static int CHARANAMETABLE_848 { get { return table.CHARANAMETABLE_848;} }
		 	public static int CHARANAMETABLE_849 { get { return table.CHARANAMETABLE_849;} }
		 	public static int CHARANAMETABLE_850 { get { return table.CHARANAMETABLE_850;} }
		 	public static int CHARANAMETABLE_851 { get { return table.CHARANAMETABLE_851;} }
		 	public static int CHARANAMETABLE_852 { get { return table.CHARANAMETABLE_852;} }
		 	public static int CHARANAMETABLE_853 { get { return table.CHARANAMETABLE_853;} }
		 	public static int CHARANAMETABLE_854 { get { return table.CHARANAMETABLE_854;} }
		 	public static int CHARANAMETABLE_855 { get { return table.CHARANAMETABLE_855;} }
		 	public static int CHARANAMETABLE_856 { get { return table.CHARANAMETABLE_856;} }
		 	public static int CHARANAMETABLE_857 { get { return table.CHARANAMETABLE_857;} }
		 	public static int CHARANAMETABLE_858 { get { return table.CHARANAMETABLE_858;} }
		 	public static int CHARANAMETABLE_859 { get { return table.CHARANAMETABLE_859;} }
		 	public static int CHARANAMETABLE_860 { get { return table.CHARANAMETABLE_860;} }
		 	public static int CHARANAMETABLE_861 { get { return table.CHARANAMETABLE_861;} }
		 	public static int CHARANAMETABLE_862 { get { return table.CHARANAMETABLE_862;} }
		 	public static int CHARANAMETABLE_863 { get { return table.CHARANAMETABLE_863;} }
		 	public static int CHARANAMETABLE_864 { get { return table.CHARANAMETABLE_864;} }
		 	public static int CHARANAMETABLE_865 { get { return table.CHARANAMETABLE_865;} }
		 	public static int CHARANAMETABLE_866 { get { return table.CHARANAMETABLE_866;} }
		 	public static int CHARANAMETABLE_867 { get { return table.CHARANAMETABLE_867;} }
		 	public static int CHARANAMETABLE_868 { get { return table.CHARANAMETABLE_868;} }
		 	public static int CHARANAMETABLE_869 { get { return table.CHARANAMETABLE_869;} }
		 	public static int CHARANAMETABLE_870 { get { return table.CHARANAMETABLE_870;} }
		 	public static int CHARANAMETABLE_871 { get { return table.CHARANAMETABLE_871;} }
		 	public static int CHARANAMETABLE_872 { get { return table.CHARANAMETABLE_872;} }
		 	public static int CHARANAMETABLE_873 { get { return table.CHARANAMETABLE_873;} }
		 	public static int CHARANAMETABLE_874 { get { return table.CHARANAMETABLE_874;} }
		 	public static int CHARANAMETABLE_875 { get { return table.CHARANAMETABLE_875;} }
		 	public static int CHARANAMETABLE_876 { get { return table.CHARANAMETABLE_876;} }
		 	public static int CHARANAMETABLE_877 { get { return table.CHARANAMETABLE_877;} }
		 	public static int CHARANAMETABLE_878 { get { return table.CHARANAMETABLE_878;} }
		 	public static int CHARANAMETABLE_879 { get { return table.CHARANAMETABLE_879;} }
		 	public static int CHARANAMETABLE_880 { get { return table.CHARANAMETABLE_880;} }
		 	public static int CHARANAMETABLE_881 { get { return table.CHARANAMETABLE_881;} }
		 	public static int CHARANAMETABLE_882 { get { return table.CHARANAMETABLE_882;} }
		 	public static int CHARANAMETABLE_883 { get { return table.CHARANAMETABLE_883;} }
		 	public static int CHARANAMETABLE_884 { get { return table.CHARANAMETABLE_884;} }
		 	public static int CHARANAMETABLE_885 { get { return table.CHARANAMETABLE_885;} }
		 	public static int CHARANAMETABLE_886 { get { return table.CHARANAMETABLE_886;} }
		 	public static int CHARANAMETABLE_887 { get { return table.CHARANAMETABLE_887;} }
		 	public static int CHARANAMETABLE_888 { get { return table.CHARANAMETABLE_888;} }
		 	public static int CHARANAMETABLE_889 { get { return table.CHARANAMETABLE_889;} }
		 	public static int CHARANAMETABLE_890 { get { return table.CHARANAMETABLE_890;} }
		 	public static int CHARANAMETABLE_891 { get { return table.CHARANAMETABLE_891;} }
		 	public static int CHARANAMETABLE_892 { get { return table.CHARANAMETABLE_892;} }
		 	public static int CHARANAMETABLE_893 { get { return table.CHARANAMETABLE_893;} }
		 	public static int CHARANAMETABLE_894 { get { return table.CHARANAMETABLE_894;} }
		 	public static int CHARANAMETABLE_895 { get { return table.CHARANAMETABLE_895;} }
		 	public static int CHARANAMETABLE_896 { get { return table.CHARANAMETABLE_896;} }
		 	public static int CHARANAMETABLE_897 { get { return table.CHARANAMETABLE_897;} }
		 	public static int CHARANAMETABLE_898 { get { return table.CHARANAMETABLE_898;} }
		 	public static int CHARANAMETABLE_899 { get { return table.CHARANAMETABLE_899;} }
		 	public static int CHARANAMETABLE_900 { get { return table.CHARANAMETABLE_900;} }
		 	public static int CHARANAMETABLE_901 { get { return table.CHARANAMETABLE_901;} }
		 	public static int CHARANAMETABLE_902 { get { return table.CHARANAMETABLE_902;} }
		 	public static int CHARANAMETABLE_903 { get { return table.CHARANAMETABLE_903;} }
		 	public static int CHARANAMETABLE_904 { get { return table.CHARANAMETABLE_904;} }
		 	public static int CHARANAMETABLE_905 { get { return table.CHARANAMETABLE_905;} }
		 	public static int CHARANAMETABLE_906 { get { return table.CHARANAMETABLE_906;} }
		 	public static int CHARANAMETABLE_907 { get { return table.CHARANAMETABLE_907;} }
		 	public static int CHARANAMETABLE_908 { get { return table.CHARANAMETABLE_908;} }
		 	public static int CHARANAMETABLE_909 { get { return table.CHARANAMETABLE_909;} }
		 	public static int CHARANAMETABLE_910 { get { return table.CHARANAMETABLE_910;} }
		 	public static int CHARANAMETABLE_911 { get { return table.CHARANAMETABLE_911;} }
		 	public static int CHARANAMETABLE_912 { get { return table.CHARANAMETABLE_912;} }
		 	public static int CHARANAMETABLE_913 { get { return table.CHARANAMETABLE_913;} }
		 	public static int CHARANAMETABLE_914 { get { return table.CHARANAMETABLE_914;} }
		 	public static int CHARANAMETABLE_915 { get { return table.CHARANAMETABLE_915;} }
		 	public static int CHARANAMETABLE_916 { get { return table.CHARANAMETABLE_916;} }
		 	public static int CHARANAMETABLE_917 { get { return table.CHARANAMETABLE_917;} }
		 	public static int CHARANAMETABLE_918 { get { return table.CHARANAMETABLE_918;} }
		 	public static int CHARANAMETABLE_919 { get { return table.CHARANAMETABLE_919;} }
		 	public static int CHARANAMETABLE_920 { get { return table.CHARANAMETABLE_920;} }
		 	public static int CHARANAMETABLE_921 { get { return table.CHARANAMETABLE_921;} }
		 	public static int CHARANAMETABLE_922 { get { return table.CHARANAMETABLE_922;} }
		 	public static int CHARANAMETABLE_923 { get { return table.CHARANAMETABLE_923;} }
		 	public static int CHARANAMETABLE_924 { get { return table.CHARANAMETABLE_924;} }
		 	public static int CHARANAMETABLE_925 { get { return table.CHARANAMETABLE_925;} }
		 	public static int CHARANAMETABLE_926 { get { return table.CHARANAMETABLE_926;} }
		 	public static int CHARANAMETABLE_927 { get { return table.CHARANAMETABLE_927;} }
		 	public static int CHARANAMETABLE_928 { get { return table.CHARANAMETABLE_928;} }
		 	public static int CHARANAMETABLE_929 { get { return table.CHARANAMETABLE_929;} }
		 	public static int CHARANAMETABLE_930 { get { return table.CHARANAMETABLE_930;} }
		 	public static int CHARANAMETABLE_931 { get { return table.CHARANAMETABLE_931;} }
		 	public static int CHARANAMETABLE_932 { get { return table.CHARANAMETABLE_932;} }
		 	public static int CHARANAMETABLE_933 { get { return table.CHARANAMETABLE_933;} }
		 	public static int CHARANAMETABLE_934 { get { return table.CHARANAMETABLE_934;} }
		 	public static int CHARANAMETABLE_935 { get { return table.CHARANAMETABLE_935;} }
		 	public static int CHARANAMETABLE_936 { get { return table.CHARANAMETABLE_936;} }
		 	public static int CHARANAMETABLE_937 { get { return table.CHARANAMETABLE_937;} }
		 	public static int CHARANAMETABLE_938 { get { return table.CHARANAMETABLE_938;} }
		 	public static int CHARANAMETABLE_939 { get { return table.CHARANAMETABLE_939;} }
		 	public static int CHARANAMETABLE_940 { get { return table.CHARANAMETABLE_940;} }
		 	public static int CHARANAMETABLE_941 { get { return table.CHARANAMETABLE_941;} }
		 	public static int CHARANAMETABLE_942 { get { return table.CHARANAMETABLE_942;} }
		 	public static int CHARANAMETABLE_943 { get { return table.CHARANAMETABLE_943;} }
		 	public static int CHARANAMETABLE_944 { get { return table.CHARANAMETABLE_944;} }
		 	public static int CHARANAMETABLE_945 { get { return table.CHARANAMETABLE_945;} }
		 	public static int CHARANAMETABLE_946 { get { return table.CHARANAMETABLE_946;} }
		 	public static int CHARANAMETABLE_947 { get { return table.CHARANAMETABLE_947;} }
		 	public static int CHARANAMETABLE_948 { get { return table.CHARANAMETABLE_948;} }
		 	public static int CHARANAMETABLE_949 { get { return table.CHARANAMETABLE_949;} }
		 	public static int CHARANAMETABLE_950 { get { return table.CHARANAMETABLE_950;} }
		 	public static int CHARANAMETABLE_951 { get { return table.CHARANAMETABLE_951;} }
		 	public static int CHARANAMETABLE_952 { get { return table.CHARANAMETABLE_952;} }
		 	public static int CHARANAMETABLE_953 { get { return table.CHARANAMETABLE_953;} }
		 	public static int CHARANAMETABLE_954 { get { return table.CHARANAMETABLE_954;} }
		 	public static int CHARANAMETABLE_955 { get { return table.CHARANAMETABLE_955;} }
		 	public static int CHARANAMETABLE_956 { get { return table.CHARANAMETABLE_956;} }
		 	public static int CHARANAMETABLE_957 { get { return table.CHARANAMETABLE_957;} }
		 	public static int CHARANAMETABLE_958 { get { return table.CHARANAMETABLE_958;} }
		 	public static int CHARANAMETABLE_959 { get { return table.CHARANAMETABLE_959;} }
		 	public static int CHARANAMETABLE_960 { get { return table.CHARANAMETABLE_960;} }
		 	public static int CHARANAMETABLE_961 { get { return table.CHARANAMETABLE_961;} }
		 	public static int CHARANAMETABLE_962 { get { return table.CHARANAMETABLE_962;} }
		 	public static int CHARANAMETABLE_963 { get { return table.CHARANAMETABLE_963;} }
		 	public static int CHARANAMETABLE_964 { get { return table.CHARANAMETABLE_964;} }
		 	public static int CHARANAMETABLE_965 { get { return table.CHARANAMETABLE_965;} }
		 	public static int CHARANAMETABLE_966 { get { return table.CHARANAMETABLE_966;} }
		 	public static int CHARANAMETABLE_967 { get { return table.CHARANAMETABLE_967;} }
		 	public static int CHARANAMETABLE_968 { get { return table.CHARANAMETABLE_968;} }
		 	public static int CHARANAMETABLE_969 { get { return table.CHARANAMETABLE_969;} }
		 	public static int CHARANAMETABLE_970 { get { return table.CHARANAMETABLE_970;} }
		 	public static int CHARANAMETABLE_971 { get { return table.CHARANAMETABLE_971;} }
		 	public static int CHARANAMETABLE_972 { get { return table.CHARANAMETABLE_972;} }
		 	public static int CHARANAMETABLE_973 { get { return table.CHARANAMETABLE_973;} }
		 	public static int CHARANAMETABLE_974 { get { return table.CHARANAMETABLE_974;} }
		 	public static int CHARANAMETABLE_975 { get { return table.CHARANAMETABLE_975;} }
		 	public static int CHARANAMETABLE_976 { get { return table.CHARANAMETABLE_976;} }
		 	public static int CHARANAMETABLE_977 { get { return table.CHARANAMETABLE_977;} }
		 	public static int CHARANAMETABLE_978 { get { return table.CHARANAMETABLE_978;} }
		 	public static int CHARANAMETABLE_979 { get { return table.CHARANAMETABLE_979;} }
		 	public static int CHARANAMETABLE_980 { get { return table.CHARANAMETABLE_980;} }
		 	public static int CHARANAMETABLE_981 { get { return table.CHARANAMETABLE_981;} }
		 	public static int CHARANAMETABLE_982 { get { return table.CHARANAMETABLE_982;} }
		 	public static int CHARANAMETABLE_983 { get { return table.CHARANAMETABLE_983;} }
		 	public static int CHARANAMETABLE_984 { get { return table.CHARANAMETABLE_984;} }
		 	public static int CHARANAMETABLE_985 { get { return table.CHARANAMETABLE_985;} }
		 	public static int CHARANAMETABLE_986 { get { return table.CHARANAMETABLE_986;} }
		 	public static int CHARANAMETABLE_987 { get { return table.CHARANAMETABLE_987;} }
		 	public static int CHARANAMETABLE_988 { get { return table.CHARANAMETABLE_988;} }
		 	public static int CHARANAMETABLE_989 { get { return table.CHARANAMETABLE_989;} }
		 	public static int CHARANAMETABLE_990 { get { return table.CHARANAMETABLE_990;} }
		 	public static int CHARANAMETABLE_991 { get { return table.CHARANAMETABLE_991;} }
		 	public static int CHARANAMETABLE_992 { get { return table.CHARANAMETABLE_992;} }
		 	public static int CHARANAMETABLE_993 { get { return table.CHARANAMETABLE_993;} }
		 	public static int CHARANAMETABLE_994 { get { return table.CHARANAMETABLE_994;} }
		 	public static int CHARANAMETABLE_995 { get { return table.CHARANAMETABLE_995;} }
		 	public static int CHARANAMETABLE_996 { get { return table.CHARANAMETABLE_996;} }
		 	public static int CHARANAMETABLE_997 { get { return table.CHARANAMETABLE_997;} }
		 	public static int CHARANAMETABLE_998 { get { return table.CHARANAMETABLE_998;} }
		 	public static int CHARANAMETABLE_999 { get { return table.CHARANAMETABLE_999;} }
		 	/// <summary>
		 	/// The numbers in these names are not zero-padded, so sorting the names as text does
		 	/// not follow numeric order. CHARANAMETABLE_1000 sorts before CHARANAMETABLE_846
		 	/// because the character 1 comes before the character 8. Keep the file in numeric order
		 	/// by hand when adding entries, and search for the full name rather than a prefix. For
		 	/// example, a search for CHARANAMETABLE_100 also matches 1000 through 1009.
		 	/// </summary>
		 	public static int CHARANAMETABLE_1000 { get { return table.CHARANAMETABLE_1000;} }
		 	public static int CHARANAMETABLE_1001 { get { return table.CHARANAMETABLE_1001;} }
		 	public static int CHARANAMETABLE_1002 { get { return table.CHARANAMETABLE_1002;} }
		 	public static int CHARANAMETABLE_1003 { get { return table.CHARANAMETABLE_1003;} }
		 	public static int CHARANAMETABLE_1004 { get { return table.CHARANAMETABLE_1004;} }
		 	public static int CHARANAMETABLE_1005 { get { return table.CHARANAMETABLE_1005;} }
		 	public static int CHARANAMETABLE_1006 { get { return table.CHARANAMETABLE_1006;} }
		 	public static int CHARANAMETABLE_1007 { get { return table.CHARANAMETABLE_1007;} }
		 	public static int CHARANAMETABLE_1008 { get { return table.CHARANAMETABLE_1008;} }
		 	public static int CHARANAMETABLE_1009 { get { return table.CHARANAMETABLE_1009;} }
		 	public static int CHARANAMETABLE_1010 { get { return table.CHARANAMETABLE_1010;} }
		 	public static int CHARANAMETABLE_1011 { get { return table.CHARANAMETABLE_1011;} }
		 	public static int CHARANAMETABLE_1012 { get { return table.CHARANAMETABLE_1012;} }
		 	public static int CHARANAMETABLE_1013 { get { return table.CHARANAMETABLE_1013;} }
		 	public static int CHARANAMETABLE_1014 { get { return table.CHARANAMETABLE_1014;} }
		 	public static int CHARANAMETABLE_1015 { get { return table.CHARANAMETABLE_1015;} }
		 	public static int CHARANAMETABLE_1016 { get { return table.CHARANAMETABLE_1016;} }
		 	public static int CHARANAMETABLE_1017 { get { return table.CHARANAMETABLE_1017;} }
		 	public static int CHARANAMETABLE_1018 { get { return table.CHARANAMETABLE_1018;} }
		 	public static int CHARANAMETABLE_1019 { get { return table.CHARANAMETABLE_1019;} }
		 	public static int CHARANAMETABLE_1020 { get { return table.CHARANAMETABLE_1020;} }
		 	public static int CHARANAMETABLE_1021 { get { return table.CHARANAMETABLE_1021;} }
		 	public static int CHARANAMETABLE_1022 { get { return table.CHARANAMETABLE_1022;} }
		 	public static int CHARANAMETABLE_1023 { get { return table.CHARANAMETABLE_1023;} }
		 	public static int CHARANAMETABLE_1024 { get { return table.CHARANAMETABLE_1024;} }
		 	public static int CHARANAMETABLE_1025 { get { return table.CHARANAMETABLE_1025;} }
		 	public static int CHARANAMETABLE_1026 { get { return table.CHARANAMETABLE_1026;} }
		 	public static int CHARANAMETABLE_1027 { get { return table.CHARANAMETABLE_1027;} }
		 	public static int CHARANAMETABLE_1028 { get { return table.CHARANAMETABLE_1028;} }
		 	public static int CHARANAMETABLE_1029 { get { return table.CHARANAMETABLE_1029;} }
		 	public static int CHARANAMETABLE_1030 { get { return table.CHARANAMETABLE_1030;} }
		 	public static int CHARANAMETABLE_1031 { get { return table.CHARANAMETABLE_1031;} }
		 	public static int CHARANAMETABLE_1032 { get { return table.CHARANAMETABLE_1032;} }
		 	public static int CHARANAMETABLE_1033 { get { return table.CHARANAMETABLE_1033;} }
		 	public static int CHARANAMETABLE_1034 { get { return table.CHARANAMETABLE_1034;} }
		 	public static int CHARANAMETABLE_1035 { get { return table.CHARANAMETABLE_1035;} }
		 	public static int CHARANAMETABLE_1036 { get { return table.CHARANAMETABLE_1036;} }
		 	public static int CHARANAMETABLE_1037 { get { return table.CHARANAMETABLE_1037;} }
		 	public static int CHARANAMETABLE_1038 { get { return table.CHARANAMETABLE_1038;} }
		 	public static int CHARANAMETABLE_1039 { get { return table.CHARANAMETABLE_1039;} }
		 	public static int CHARANAMETABLE_1040 { get { return table.CHARANAMETABLE_1040;} }
		 	public static int CHARANAMETABLE_1041 { get { return table.CHARANAMETABLE_1041;} }
		 	public static int CHARANAMETABLE_1042 { get { return table.CHARANAMETABLE_1042;} }
		 	public static int CHARANAMETABLE_1043 { get { return table.CHARANAMETABLE_1043;} }
		 	public static int CHARANAMETABLE_1044 { get { return table.CHARANAMETABLE_1044;} }
		 	public static int CHARANAMETABLE_1045 { get { return table.CHARANAMETABLE_1045;} }
		 	public static int CHARANAMETABLE_1046 { get { return table.CHARANAMETABLE_1046;} }
		 	public static int CHARANAMETABLE_1047 { get { return table.CHARANAMETABLE_1047;} }
		 	public static int CHARANAMETABLE_1048 { get { return table.CHARANAMETABLE_1048;} }
		 	public static int CHARANAMETABLE_1049 { get { return table.CHARANAMETABLE_1049;} }
		 	public static int CHARANAMETABLE_1050 { get { return table.CHARANAMETABLE_1050;} }
		 	public static int CHARANAMETABLE_1051 { get { return table.CHARANAMETABLE_1051;} }
		 	public static int CHARANAMETABLE_1052 { get { return table.CHARANAMETABLE_1052;} }
		 	public static int CHARANAMETABLE_1053 { get { return table.CHARANAMETABLE_1053;} }
		 	public static int CHARANAMETABLE_1054 { get { return table.CHARANAMETABLE_1054;} }
		 	public static int CHARANAMETABLE_1055 { get { return table.CHARANAMETABLE_1055;} }
		 	public static int CHARANAMETABLE_1056 { get { return table.CHARANAMETABLE_1056;} }
		 	public static int CHARANAMETABLE_1057 { get { return table.CHARANAMETABLE_1057;} }
		 	public static int CHARANAMETABLE_1058 { get { return table.CHARANAMETABLE_1058;} }
		 	public static int CHARANAMETABLE_1059 { get { return table.CHARANAMETABLE_1059;} }
		 	public static int CHARANAMETABLE_1060 { get { return table.CHARANAMETABLE_1060;} }
		 	public static int CHARANAMETABLE_1061 { get { return table.CHARANAMETABLE_1061;} }
		 	public static int CHARANAMETABLE_1062 { get { return table.CHARANAMETABLE_1062;} }
		 	public static int CHARANAMETABLE_1063 { get { return table.CHARANAMETABLE_1063;} }
		 	public static int CHARANAMETABLE_1064 { get { return table.CHARANAMETABLE_1064;} }
		 	public static int CHARANAMETABLE_1065 { get { return table.CHARANAMETABLE_1065;} }
		 	public static int CHARANAMETABLE_1066 { get { return table.CHARANAMETABLE_1066;} }
		 	public static int CHARANAMETABLE_1067 { get { return table.CHARANAMETABLE_1067;} }
		 	public static int CHARANAMETABLE_1068 { get { return table.CHARANAMETABLE_1068;} }
		 	public static int CHARANAMETABLE_1069 { get { return table.CHARANAMETABLE_1069;} }
		 	public static int CHARANAMETABLE_1070 { get { return table.CHARANAMETABLE_1070;} }
		 	public static int CHARANAMETABLE_1071 { get { return table.CHARANAMETABLE_1071;} }
		 	public static int CHARANAMETABLE_1072 { get { return table.CHARANAMETABLE_1072;} }
		 	public static int CHARANAMETABLE_1073 { get { return table.CHARANAMETABLE_1073;} }
		 	public static int CHARANAMETABLE_1074 { get { return table.CHARANAMETABLE_1074;} }
		 	public static int CHARANAMETABLE_1075 { get { return table.CHARANAMETABLE_1075;} }
		 	public static int CHARANAMETABLE_1076 { get { return table.CHARANAMETABLE_1076;} }
		 	public static int CHARANAMETABLE_1077 { get { return table.CHARANAMETABLE_1077;} }
		 	public static int CHARANAMETABLE_1078 { get { return table.CHARANAMETABLE_1078;} }
		 	public static int CHARANAMETABLE_1079 { get { return table.CHARANAMETABLE_1079;} }
		 	public static int CHARANAMETABLE_1080 { get { return table.CHARANAMETABLE_1080;} }
		 	public static int CHARANAMETABLE_1081 { get { return table.CHARANAMETABLE_1081;} }
		 	public static int CHARANAMETABLE_1082 { get { return table.CHARANAMETABLE_1082;} }
		 	public static int CHARANAMETABLE_1083 { get { return table.CHARANAMETABLE_1083;} }
		 	public static int CHARANAMETABLE_1084 { get { return table.CHARANAMETABLE_1084;} }
		 	public static int CHARANAMETABLE_1085 { get { return table.CHARANAMETABLE_1085;} }
		 	public static int CHARANAMETABLE_1086 { get { return table.CHARANAMETABLE_1086;} }
		 	public static int CHARANAMETABLE_1087 { get { return table.CHARANAMETABLE_1087;} }
		 	public static int CHARANAMETABLE_1088 { get { return table.CHARANAMETABLE_1088;} }
		 	public static int CHARANAMETABLE_1089 { get { return table.CHARANAMETABLE_1089;} }
		 	public static int CHARANAMETABLE_1090 { get { return table.CHARANAMETABLE_1090;} }
		 	public static int CHARANAMETABLE_1091 { get { return table.CHARANAMETABLE_1091;} }
		 	public static int CHARANAMETABLE_1092 { get { return table.CHARANAMETABLE_1092;} }
		 	public static int CHARANAMETABLE_1093 { get { return table.CHARANAMETABLE_1093;} }
		 	public static int CHARANAMETABLE_1094 { get { return table.CHARANAMETABLE_1094;} }
		 	public static int CHARANAMETABLE_1095 { get { return table.CHARANAMETABLE_1095;} }
		 	public static int CHARANAMETABLE_1096 { get { return table.CHARANAMETABLE_1096;} }
		 	public static int CHARANAMETABLE_1097 { get { return table.CHARANAMETABLE_1097;} }
		 	public static int CHARANAMETABLE_1098 { get { return table.CHARANAMETABLE_1098;} }
		 	public static int CHARANAMETABLE_1099 { get { return table.CHARANAMETABLE_1099;} }
		 	public static int CHARANAMETABLE_1100 { get { return table.CHARANAMETABLE_1100;} }
		 	public static int CHARANAMETABLE_1101 { get { return table.CHARANAMETABLE_1101;} }
		 	public static int CHARANAMETABLE_1102 { get { return table.CHARANAMETABLE_1102;} }
		 	public static int CHARANAMETABLE_1103 { get { return table.CHARANAMETABLE_1103;} }
		 	public static int CHARANAMETABLE_1104 { get { return table.CHARANAMETABLE_1104;} }
		 	public static int CHARANAMETABLE_1105 { get { return table.CHARANAMETABLE_1105;} }
		 	public static int CHARANAMETABLE_1106 { get { return table.CHARANAMETABLE_1106;} }
		 	public static int CHARANAMETABLE_1107 { get { return table.CHARANAMETABLE_1107;} }
		 	public static int CHARANAMETABLE_1108 { get { return table.CHARANAMETABLE_1108;} }
		 	public static int CHARANAMETABLE_1109 { get { return table.CHARANAMETABLE_1109;} }
		 	public static int CHARANAMETABLE_1110 { get { return table.CHARANAMETABLE_1110;} }
		 	public static int CHARANAMETABLE_1111 { get { return table.CHARANAMETABLE_1111;} }
		 	public static int CHARANAMETABLE_1112 { get { return table.CHARANAMETABLE_1112;} }
		 	public static int CHARANAMETABLE_1113 { get { return table.CHARANAMETABLE_1113;} }
		 	public static int CHARANAMETABLE_1114 { get { return table.CHARANAMETABLE_1114;} }
		 	public static int CHARANAMETABLE_1115 { get { return table.CHARANAMETABLE_1115;} }
		 	public static int CHARANAMETABLE_1116 { get { return table.CHARANAMETABLE_1116;} }
		 	public static int CHARANAMETABLE_1117 { get { return table.CHARANAMETABLE_1117;} }
		 	public static int CHARANAMETABLE_1118 { get { return table.CHARANAMETABLE_1118;} }
		 	public static int CHARANAMETABLE_1119 { get { return table.CHARANAMETABLE_1119;} }
		 	public static int CHARANAMETABLE_1120 { get { return table.CHARANAMETABLE_1120;} }
		 	public static int CHARANAMETABLE_1121 { get { return table.CHARANAMETABLE_1121;} }
		 	/// <summary>
		 	/// This is the highest entry in the block. An entry after it should continue the
		 	/// sequence at 1123 to keep the run contiguous. It also needs a matching member on the
		 	/// table type, as the entries above do.
		 	/// </summary>
		 	public static int CHARANAMETABLE_1122 { get { return table.CHARANAMETABLE_1122;} }
	}
}
