/*
 * Exposes a run of read-only static integer properties, numbered 884 through 1170, on the static
 * class `eEquipTable`. Each getter forwards straight to the member of the same name on `table` and
 * returns that int. Nothing is cached, computed or checked here, so a caller always sees whatever
 * `table` holds at the moment of the read. The 287 properties share no state of their own and need
 * no call order among themselves.
 */
using UnityEngine;

namespace Table
{
	public static partial class eEquipTable
	{

		/// <summary>
		/// Read-only forwarder: the getter evaluates `table.EQUIPTABLE_884` on every access instead
		/// of copying it once. A change made through `table` therefore shows up on the next read of
		/// this property. Because there is no setter, code that reads through `eEquipTable` cannot
		/// assign the value. Renaming either side breaks the one-to-one pairing between the two
		/// names, and every property below keeps that pairing.
		/// </summary>
		public static int EQUIPTABLE_884
		{
			get { return table.EQUIPTABLE_884; }
		}
		
		public static int EQUIPTABLE_885
		{
			get { return table.EQUIPTABLE_885; }
		}
		
		public static int EQUIPTABLE_886
		{
			get { return table.EQUIPTABLE_886; }
		}
		
		public static int EQUIPTABLE_887
		{
			get { return table.EQUIPTABLE_887; }
		}
		
		public static int EQUIPTABLE_888
		{
			get { return table.EQUIPTABLE_888; }
		}
		
		public static int EQUIPTABLE_889
		{
			get { return table.EQUIPTABLE_889; }
		}
		
		public static int EQUIPTABLE_890
		{
			get { return table.EQUIPTABLE_890; }
		}
		
		public static int EQUIPTABLE_891
		{
			get { return table.EQUIPTABLE_891; }
		}
		
		public static int EQUIPTABLE_892
		{
			get { return table.EQUIPTABLE_892; }
		}
		
		public static int EQUIPTABLE_893
		{
			get { return table.EQUIPTABLE_893; }
		}
		
		public static int EQUIPTABLE_894
		{
			get { return table.EQUIPTABLE_894; }
		}
		
		public static int EQUIPTABLE_895
		{
			get { return table.EQUIPTABLE_895; }
		}
		
		public static int EQUIPTABLE_896
		{
			get { return table.EQUIPTABLE_896; }
		}
		
		public static int EQUIPTABLE_897
		{
			get { return table.EQUIPTABLE_897; }
		}
		
		public static int EQUIPTABLE_898
		{
			get { return table.EQUIPTABLE_898; }
		}
		
		public static int EQUIPTABLE_899
		{
			get { return table.EQUIPTABLE_899; }
		}
		
		public static int EQUIPTABLE_900
		{
			get { return table.EQUIPTABLE_900; }
		}
		
		public static int EQUIPTABLE_901
		{
			get { return table.EQUIPTABLE_901; }
		}
		
		public static int EQUIPTABLE_902
		{
			get { return table.EQUIPTABLE_902; }
		}
		
		public static int EQUIPTABLE_903
		{
			get { return table.EQUIPTABLE_903; }
		}
		
		public static int EQUIPTABLE_904
		{
			get { return table.EQUIPTABLE_904; }
		}
		
		public static int EQUIPTABLE_905
		{
			get { return table.EQUIPTABLE_905; }
		}
		
		public static int EQUIPTABLE_906
		{
			get { return table.EQUIPTABLE_906; }
		}
		
		public static int EQUIPTABLE_907
		{
			get { return table.EQUIPTABLE_907; }
		}
		
		public static int EQUIPTABLE_908
		{
			get { return table.EQUIPTABLE_908; }
		}
		
		public static int EQUIPTABLE_909
		{
			get { return table.EQUIPTABLE_909; }
		}
		
		public static int EQUIPTABLE_910
		{
			get { return table.EQUIPTABLE_910; }
		}
		
		public static int EQUIPTABLE_911
		{
			get { return table.EQUIPTABLE_911; }
		}
		
		public static int EQUIPTABLE_912
		{
			get { return table.EQUIPTABLE_912; }
		}
		
		public static int EQUIPTABLE_913
		{
			get { return table.EQUIPTABLE_913; }
		}
		
		public static int EQUIPTABLE_914
		{
			get { return table.EQUIPTABLE_914; }
		}
		
		public static int EQUIPTABLE_915
		{
			get { return table.EQUIPTABLE_915; }
		}
		
		public static int EQUIPTABLE_916
		{
			get { return table.EQUIPTABLE_916; }
		}
		
		public static int EQUIPTABLE_917
		{
			get { return table.EQUIPTABLE_917; }
		}
		
		public static int EQUIPTABLE_918
		{
			get { return table.EQUIPTABLE_918; }
		}
		
		public static int EQUIPTABLE_919
		{
			get { return table.EQUIPTABLE_919; }
		}
		
		public static int EQUIPTABLE_920
		{
			get { return table.EQUIPTABLE_920; }
		}
		
		public static int EQUIPTABLE_921
		{
			get { return table.EQUIPTABLE_921; }
		}
		
		public static int EQUIPTABLE_922
		{
			get { return table.EQUIPTABLE_922; }
		}
		
		public static int EQUIPTABLE_923
		{
			get { return table.EQUIPTABLE_923; }
		}
		
		public static int EQUIPTABLE_924
		{
			get { return table.EQUIPTABLE_924; }
		}
		
		public static int EQUIPTABLE_925
		{
			get { return table.EQUIPTABLE_925; }
		}
		
		public static int EQUIPTABLE_926
		{
			get { return table.EQUIPTABLE_926; }
		}
		
		public static int EQUIPTABLE_927
		{
			get { return table.EQUIPTABLE_927; }
		}
		
		public static int EQUIPTABLE_928
		{
			get { return table.EQUIPTABLE_928; }
		}
		
		public static int EQUIPTABLE_929
		{
			get { return table.EQUIPTABLE_929; }
		}
		
		public static int EQUIPTABLE_930
		{
			get { return table.EQUIPTABLE_930; }
		}
		
		public static int EQUIPTABLE_931
		{
			get { return table.EQUIPTABLE_931; }
		}
		
		public static int EQUIPTABLE_932
		{
			get { return table.EQUIPTABLE_932; }
		}
		
		public static int EQUIPTABLE_933
		{
			get { return table.EQUIPTABLE_933; }
		}
		
		public static int EQUIPTABLE_934
		{
			get { return table.EQUIPTABLE_934; }
		}
		
		public static int EQUIPTABLE_935
		{
			get { return table.EQUIPTABLE_935; }
		}
		
		public static int EQUIPTABLE_936
		{
			get { return table.EQUIPTABLE_936; }
		}
		
		public static int EQUIPTABLE_937
		{
			get { return table.EQUIPTABLE_937; }
		}
		
		public static int EQUIPTABLE_938
		{
			get { return table.EQUIPTABLE_938; }
		}
		
		public static int EQUIPTABLE_939
		{
			get { return table.EQUIPTABLE_939; }
		}
		
		public static int EQUIPTABLE_940
		{
			get { return table.EQUIPTABLE_940; }
		}
		
		public static int EQUIPTABLE_941
		{
			get { return table.EQUIPTABLE_941; }
		}
		
		public static int EQUIPTABLE_942
		{
			get { return table.EQUIPTABLE_942; }
		}
		
		public static int EQUIPTABLE_943
		{
			get { return table.EQUIPTABLE_943; }
		}
		
		public static int EQUIPTABLE_944
		{
			get { return table.EQUIPTABLE_944; }
		}
		
		public static int EQUIPTABLE_945
		{
			get { return table.EQUIPTABLE_945; }
		}
		
		public static int EQUIPTABLE_946
		{
			get { return table.EQUIPTABLE_946; }
		}
		
		public static int EQUIPTABLE_947
		{
			get { return table.EQUIPTABLE_947; }
		}
		
		public static int EQUIPTABLE_948
		{
			get { return table.EQUIPTABLE_948; }
		}
		
		public static int EQUIPTABLE_949
		{
			get { return table.EQUIPTABLE_949; }
		}
		
		public static int EQUIPTABLE_950
		{
			get { return table.EQUIPTABLE_950; }
		}
		
		public static int EQUIPTABLE_951
		{
			get { return table.EQUIPTABLE_951; }
		}
		
		public static int EQUIPTABLE_952
		{
			get { return table.EQUIPTABLE_952; }
		}
		
		public static int EQUIPTABLE_953
		{
			get { return table.EQUIPTABLE_953; }
		}
		
		public static int EQUIPTABLE_954
		{
			get { return table.EQUIPTABLE_954; }
		}
		
		public static int EQUIPTABLE_955
		{
			get { return table.EQUIPTABLE_955; }
		}
		
		public static int EQUIPTABLE_956
		{
			get { return table.EQUIPTABLE_956; }
		}
		
		public static int EQUIPTABLE_957
		{
			get { return table.EQUIPTABLE_957; }
		}
		
		public static int EQUIPTABLE_958
		{
			get { return table.EQUIPTABLE_958; }
		}
		
		public static int EQUIPTABLE_959
		{
			get { return table.EQUIPTABLE_959; }
		}
		
		public static int EQUIPTABLE_960
		{
			get { return table.EQUIPTABLE_960; }
		}
		
		public static int EQUIPTABLE_961
		{
			get { return table.EQUIPTABLE_961; }
		}
		
		public static int EQUIPTABLE_962
		{
			get { return table.EQUIPTABLE_962; }
		}
		
		public static int EQUIPTABLE_963
		{
			get { return table.EQUIPTABLE_963; }
		}
		
		public static int EQUIPTABLE_964
		{
			get { return table.EQUIPTABLE_964; }
		}
		
		public static int EQUIPTABLE_965
		{
			get { return table.EQUIPTABLE_965; }
		}
		
		public static int EQUIPTABLE_966
		{
			get { return table.EQUIPTABLE_966; }
		}
		
		public static int EQUIPTABLE_967
		{
			get { return table.EQUIPTABLE_967; }
		}
		
		public static int EQUIPTABLE_968
		{
			get { return table.EQUIPTABLE_968; }
		}
		
		public static int EQUIPTABLE_969
		{
			get { return table.EQUIPTABLE_969; }
		}
		
		public static int EQUIPTABLE_970
		{
			get { return table.EQUIPTABLE_970; }
		}
		
		public static int EQUIPTABLE_971
		{
			get { return table.EQUIPTABLE_971; }
		}
		
		public static int EQUIPTABLE_972
		{
			get { return table.EQUIPTABLE_972; }
		}
		
		public static int EQUIPTABLE_973
		{
			get { return table.EQUIPTABLE_973; }
		}
		
		public static int EQUIPTABLE_974
		{
			get { return table.EQUIPTABLE_974; }
		}
		
		public static int EQUIPTABLE_975
		{
			get { return table.EQUIPTABLE_975; }
		}
		
		public static int EQUIPTABLE_976
		{
			get { return table.EQUIPTABLE_976; }
		}
		
		public static int EQUIPTABLE_977
		{
			get { return table.EQUIPTABLE_977; }
		}
		
		public static int EQUIPTABLE_978
		{
			get { return table.EQUIPTABLE_978; }
		}
		
		public static int EQUIPTABLE_979
		{
			get { return table.EQUIPTABLE_979; }
		}
		
		public static int EQUIPTABLE_980
		{
			get { return table.EQUIPTABLE_980; }
		}
		
		public static int EQUIPTABLE_981
		{
			get { return table.EQUIPTABLE_981; }
		}
		
		public static int EQUIPTABLE_982
		{
			get { return table.EQUIPTABLE_982; }
		}
		
		public static int EQUIPTABLE_983
		{
			get { return table.EQUIPTABLE_983; }
		}
		
		public static int EQUIPTABLE_984
		{
			get { return table.EQUIPTABLE_984; }
		}
		
		public static int EQUIPTABLE_985
		{
			get { return table.EQUIPTABLE_985; }
		}
		
		public static int EQUIPTABLE_986
		{
			get { return table.EQUIPTABLE_986; }
		}
		
		public static int EQUIPTABLE_987
		{
			get { return table.EQUIPTABLE_987; }
		}
		
		public static int EQUIPTABLE_988
		{
			get { return table.EQUIPTABLE_988; }
		}
		
		public static int EQUIPTABLE_989
		{
			get { return table.EQUIPTABLE_989; }
		}
		
		public static int EQUIPTABLE_990
		{
			get { return table.EQUIPTABLE_990; }
		}
		
		public static int EQUIPTABLE_991
		{
			get { return table.EQUIPTABLE_991; }
		}
		
		public static int EQUIPTABLE_992
		{
			get { return table.EQUIPTABLE_992; }
		}
		
		public static int EQUIPTABLE_993
		{
			get { return table.EQUIPTABLE_993; }
		}
		
		public static int EQUIPTABLE_994
		{
			get { return table.EQUIPTABLE_994; }
		}
		
		public static int EQUIPTABLE_995
		{
			get { return table.EQUIPTABLE_995; }
		}
		
		public static int EQUIPTABLE_996
		{
			get { return table.EQUIPTABLE_996; }
		}
		
		public static int EQUIPTABLE_997
		{
			get { return table.EQUIPTABLE_997; }
		}
		
		public static int EQUIPTABLE_998
		{
			get { return table.EQUIPTABLE_998; }
		}
		
		public static int EQUIPTABLE_999
		{
			get { return table.EQUIPTABLE_999; }
		}
		
		/// <summary>
		/// The numbering crosses from three digits to four here with no gap: `EQUIPTABLE_999` is
		/// followed by `EQUIPTABLE_1000`. Reading `eEquipTable.EQUIPTABLE_1000` evaluates
		/// `table.EQUIPTABLE_1000` at that moment and returns the result unchanged. For example, if
		/// `table.EQUIPTABLE_1000` holds 42 at the time of the call, this getter returns 42.
		/// </summary>
		public static int EQUIPTABLE_1000
		{
			get { return table.EQUIPTABLE_1000; }
		}
		
		public static int EQUIPTABLE_1001
		{
			get { return table.EQUIPTABLE_1001; }
		}
		
		public static int EQUIPTABLE_1002
		{
			get { return table.EQUIPTABLE_1002; }
		}
		
		public static int EQUIPTABLE_1003
		{
			get { return table.EQUIPTABLE_1003; }
		}
		
		public static int EQUIPTABLE_1004
		{
			get { return table.EQUIPTABLE_1004; }
		}
		
		public static int EQUIPTABLE_1005
		{
			get { return table.EQUIPTABLE_1005; }
		}
		
		public static int EQUIPTABLE_1006
		{
			get { return table.EQUIPTABLE_1006; }
		}
		
		public static int EQUIPTABLE_1007
		{
			get { return table.EQUIPTABLE_1007; }
		}
		
		public static int EQUIPTABLE_1008
		{
			get { return table.EQUIPTABLE_1008; }
		}
		
		public static int EQUIPTABLE_1009
		{
			get { return table.EQUIPTABLE_1009; }
		}
		
		public static int EQUIPTABLE_1010
		{
			get { return table.EQUIPTABLE_1010; }
		}
		
		public static int EQUIPTABLE_1011
		{
			get { return table.EQUIPTABLE_1011; }
		}
		
		public static int EQUIPTABLE_1012
		{
			get { return table.EQUIPTABLE_1012; }
		}
		
		public static int EQUIPTABLE_1013
		{
			get { return table.EQUIPTABLE_1013; }
		}
		
		public static int EQUIPTABLE_1014
		{
			get { return table.EQUIPTABLE_1014; }
		}
		
		public static int EQUIPTABLE_1015
		{
			get { return table.EQUIPTABLE_1015; }
		}
		
		public static int EQUIPTABLE_1016
		{
			get { return table.EQUIPTABLE_1016; }
		}
		
		public static int EQUIPTABLE_1017
		{
			get { return table.EQUIPTABLE_1017; }
		}
		
		public static int EQUIPTABLE_1018
		{
			get { return table.EQUIPTABLE_1018; }
		}
		
		public static int EQUIPTABLE_1019
		{
			get { return table.EQUIPTABLE_1019; }
		}
		
		public static int EQUIPTABLE_1020
		{
			get { return table.EQUIPTABLE_1020; }
		}
		
		public static int EQUIPTABLE_1021
		{
			get { return table.EQUIPTABLE_1021; }
		}
		
		public static int EQUIPTABLE_1022
		{
			get { return table.EQUIPTABLE_1022; }
		}
		
		public static int EQUIPTABLE_1023
		{
			get { return table.EQUIPTABLE_1023; }
		}
		
		public static int EQUIPTABLE_1024
		{
			get { return table.EQUIPTABLE_1024; }
		}
		
		public static int EQUIPTABLE_1025
		{
			get { return table.EQUIPTABLE_1025; }
		}
		
		public static int EQUIPTABLE_1026
		{
			get { return table.EQUIPTABLE_1026; }
		}
		
		public static int EQUIPTABLE_1027
		{
			get { return table.EQUIPTABLE_1027; }
		}
		
		public static int EQUIPTABLE_1028
		{
			get { return table.EQUIPTABLE_1028; }
		}
		
		public static int EQUIPTABLE_1029
		{
			get { return table.EQUIPTABLE_1029; }
		}
		
		public static int EQUIPTABLE_1030
		{
			get { return table.EQUIPTABLE_1030; }
		}
		
		public static int EQUIPTABLE_1031
		{
			get { return table.EQUIPTABLE_1031; }
		}
		
		public static int EQUIPTABLE_1032
		{
			get { return table.EQUIPTABLE_1032; }
		}
		
		public static int EQUIPTABLE_1033
		{
			get { return table.EQUIPTABLE_1033; }
		}
		
		public static int EQUIPTABLE_1034
		{
			get { return table.EQUIPTABLE_1034; }
		}
		
		public static int EQUIPTABLE_1035
		{
			get { return table.EQUIPTABLE_1035; }
		}
		
		public static int EQUIPTABLE_1036
		{
			get { return table.EQUIPTABLE_1036; }
		}
		
		public static int EQUIPTABLE_1037
		{
			get { return table.EQUIPTABLE_1037; }
		}
		
		public static int EQUIPTABLE_1038
		{
			get { return table.EQUIPTABLE_1038; }
		}
		
		public static int EQUIPTABLE_1039
		{
			get { return table.EQUIPTABLE_1039; }
		}
		
		public static int EQUIPTABLE_1040
		{
			get { return table.EQUIPTABLE_1040; }
		}
		
		public static int EQUIPTABLE_1041
		{
			get { return table.EQUIPTABLE_1041; }
		}
		
		public static int EQUIPTABLE_1042
		{
			get { return table.EQUIPTABLE_1042; }
		}
		
		public static int EQUIPTABLE_1043
		{
			get { return table.EQUIPTABLE_1043; }
		}
		
		public static int EQUIPTABLE_1044
		{
			get { return table.EQUIPTABLE_1044; }
		}
		
		public static int EQUIPTABLE_1045
		{
			get { return table.EQUIPTABLE_1045; }
		}
		
		public static int EQUIPTABLE_1046
		{
			get { return table.EQUIPTABLE_1046; }
		}
		
		public static int EQUIPTABLE_1047
		{
			get { return table.EQUIPTABLE_1047; }
		}
		
		public static int EQUIPTABLE_1048
		{
			get { return table.EQUIPTABLE_1048; }
		}
		
		public static int EQUIPTABLE_1049
		{
			get { return table.EQUIPTABLE_1049; }
		}
		
		public static int EQUIPTABLE_1050
		{
			get { return table.EQUIPTABLE_1050; }
		}
		
		public static int EQUIPTABLE_1051
		{
			get { return table.EQUIPTABLE_1051; }
		}
		
		public static int EQUIPTABLE_1052
		{
			get { return table.EQUIPTABLE_1052; }
		}
		
		public static int EQUIPTABLE_1053
		{
			get { return table.EQUIPTABLE_1053; }
		}
		
		public static int EQUIPTABLE_1054
		{
			get { return table.EQUIPTABLE_1054; }
		}
		
		public static int EQUIPTABLE_1055
		{
			get { return table.EQUIPTABLE_1055; }
		}
		
		public static int EQUIPTABLE_1056
		{
			get { return table.EQUIPTABLE_1056; }
		}
		
		public static int EQUIPTABLE_1057
		{
			get { return table.EQUIPTABLE_1057; }
		}
		
		public static int EQUIPTABLE_1058
		{
			get { return table.EQUIPTABLE_1058; }
		}
		
		public static int EQUIPTABLE_1059
		{
			get { return table.EQUIPTABLE_1059; }
		}
		
		public static int EQUIPTABLE_1060
		{
			get { return table.EQUIPTABLE_1060; }
		}
		
		public static int EQUIPTABLE_1061
		{
			get { return table.EQUIPTABLE_1061; }
		}
		
		public static int EQUIPTABLE_1062
		{
			get { return table.EQUIPTABLE_1062; }
		}
		
		public static int EQUIPTABLE_1063
		{
			get { return table.EQUIPTABLE_1063; }
		}
		
		public static int EQUIPTABLE_1064
		{
			get { return table.EQUIPTABLE_1064; }
		}
		
		public static int EQUIPTABLE_1065
		{
			get { return table.EQUIPTABLE_1065; }
		}
		
		public static int EQUIPTABLE_1066
		{
			get { return table.EQUIPTABLE_1066; }
		}
		
		public static int EQUIPTABLE_1067
		{
			get { return table.EQUIPTABLE_1067; }
		}
		
		public static int EQUIPTABLE_1068
		{
			get { return table.EQUIPTABLE_1068; }
		}
		
		public static int EQUIPTABLE_1069
		{
			get { return table.EQUIPTABLE_1069; }
		}
		
		public static int EQUIPTABLE_1070
		{
			get { return table.EQUIPTABLE_1070; }
		}
		
		public static int EQUIPTABLE_1071
		{
			get { return table.EQUIPTABLE_1071; }
		}
		
		public static int EQUIPTABLE_1072
		{
			get { return table.EQUIPTABLE_1072; }
		}
		
		public static int EQUIPTABLE_1073
		{
			get { return table.EQUIPTABLE_1073; }
		}
		
		public static int EQUIPTABLE_1074
		{
			get { return table.EQUIPTABLE_1074; }
		}
		
		public static int EQUIPTABLE_1075
		{
			get { return table.EQUIPTABLE_1075; }
		}
		
		public static int EQUIPTABLE_1076
		{
			get { return table.EQUIPTABLE_1076; }
		}
		
		public static int EQUIPTABLE_1077
		{
			get { return table.EQUIPTABLE_1077; }
		}
		
		public static int EQUIPTABLE_1078
		{
			get { return table.EQUIPTABLE_1078; }
		}
		
		public static int EQUIPTABLE_1079
		{
			get { return table.EQUIPTABLE_1079; }
		}
		
		public static int EQUIPTABLE_1080
		{
			get { return table.EQUIPTABLE_1080; }
		}
		
		public static int EQUIPTABLE_1081
		{
			get { return table.EQUIPTABLE_1081; }
		}
		
		public static int EQUIPTABLE_1082
		{
			get { return table.EQUIPTABLE_1082; }
		}
		
		public static int EQUIPTABLE_1083
		{
			get { return table.EQUIPTABLE_1083; }
		}
		
		public static int EQUIPTABLE_1084
		{
			get { return table.EQUIPTABLE_1084; }
		}
		
		public static int EQUIPTABLE_1085
		{
			get { return table.EQUIPTABLE_1085; }
		}
		
		public static int EQUIPTABLE_1086
		{
			get { return table.EQUIPTABLE_1086; }
		}
		
		public static int EQUIPTABLE_1087
		{
			get { return table.EQUIPTABLE_1087; }
		}
		
		public static int EQUIPTABLE_1088
		{
			get { return table.EQUIPTABLE_1088; }
		}
		
		public static int EQUIPTABLE_1089
		{
			get { return table.EQUIPTABLE_1089; }
		}
		
		public static int EQUIPTABLE_1090
		{
			get { return table.EQUIPTABLE_1090; }
		}
		
		public static int EQUIPTABLE_1091
		{
			get { return table.EQUIPTABLE_1091; }
		}
		
		public static int EQUIPTABLE_1092
		{
			get { return table.EQUIPTABLE_1092; }
		}
		
		public static int EQUIPTABLE_1093
		{
			get { return table.EQUIPTABLE_1093; }
		}
		
		public static int EQUIPTABLE_1094
		{
			get { return table.EQUIPTABLE_1094; }
		}
		
		public static int EQUIPTABLE_1095
		{
			get { return table.EQUIPTABLE_1095; }
		}
		
		public static int EQUIPTABLE_1096
		{
			get { return table.EQUIPTABLE_1096; }
		}
		
		public static int EQUIPTABLE_1097
		{
			get { return table.EQUIPTABLE_1097; }
		}
		
		public static int EQUIPTABLE_1098
		{
			get { return table.EQUIPTABLE_1098; }
		}
		
		public static int EQUIPTABLE_1099
		{
			get { return table.EQUIPTABLE_1099; }
		}
		
		public static int EQUIPTABLE_1100
		{
			get { return table.EQUIPTABLE_1100; }
		}
		
		public static int EQUIPTABLE_1101
		{
			get { return table.EQUIPTABLE_1101; }
		}
		
		public static int EQUIPTABLE_1102
		{
			get { return table.EQUIPTABLE_1102; }
		}
		
		public static int EQUIPTABLE_1103
		{
			get { return table.EQUIPTABLE_1103; }
		}
		
		public static int EQUIPTABLE_1104
		{
			get { return table.EQUIPTABLE_1104; }
		}
		
		public static int EQUIPTABLE_1105
		{
			get { return table.EQUIPTABLE_1105; }
		}
		
		public static int EQUIPTABLE_1106
		{
			get { return table.EQUIPTABLE_1106; }
		}
		
		public static int EQUIPTABLE_1107
		{
			get { return table.EQUIPTABLE_1107; }
		}
		
		public static int EQUIPTABLE_1108
		{
			get { return table.EQUIPTABLE_1108; }
		}
		
		public static int EQUIPTABLE_1109
		{
			get { return table.EQUIPTABLE_1109; }
		}
		
		public static int EQUIPTABLE_1110
		{
			get { return table.EQUIPTABLE_1110; }
		}
		
		public static int EQUIPTABLE_1111
		{
			get { return table.EQUIPTABLE_1111; }
		}
		
		public static int EQUIPTABLE_1112
		{
			get { return table.EQUIPTABLE_1112; }
		}
		
		public static int EQUIPTABLE_1113
		{
			get { return table.EQUIPTABLE_1113; }
		}
		
		public static int EQUIPTABLE_1114
		{
			get { return table.EQUIPTABLE_1114; }
		}
		
		public static int EQUIPTABLE_1115
		{
			get { return table.EQUIPTABLE_1115; }
		}
		
		public static int EQUIPTABLE_1116
		{
			get { return table.EQUIPTABLE_1116; }
		}
		
		public static int EQUIPTABLE_1117
		{
			get { return table.EQUIPTABLE_1117; }
		}
		
		public static int EQUIPTABLE_1118
		{
			get { return table.EQUIPTABLE_1118; }
		}
		
		public static int EQUIPTABLE_1119
		{
			get { return table.EQUIPTABLE_1119; }
		}
		
		public static int EQUIPTABLE_1120
		{
			get { return table.EQUIPTABLE_1120; }
		}
		
		public static int EQUIPTABLE_1121
		{
			get { return table.EQUIPTABLE_1121; }
		}
		
		public static int EQUIPTABLE_1122
		{
			get { return table.EQUIPTABLE_1122; }
		}
		
		public static int EQUIPTABLE_1123
		{
			get { return table.EQUIPTABLE_1123; }
		}
		
		public static int EQUIPTABLE_1124
		{
			get { return table.EQUIPTABLE_1124; }
		}
		
		public static int EQUIPTABLE_1125
		{
			get { return table.EQUIPTABLE_1125; }
		}
		
		public static int EQUIPTABLE_1126
		{
			get { return table.EQUIPTABLE_1126; }
		}
		
		public static int EQUIPTABLE_1127
		{
			get { return table.EQUIPTABLE_1127; }
		}
		
		public static int EQUIPTABLE_1128
		{
			get { return table.EQUIPTABLE_1128; }
		}
		
		public static int EQUIPTABLE_1129
		{
			get { return table.EQUIPTABLE_1129; }
		}
		
		public static int EQUIPTABLE_1130
		{
			get { return table.EQUIPTABLE_1130; }
		}
		
		public static int EQUIPTABLE_1131
		{
			get { return table.EQUIPTABLE_1131; }
		}
		
		public static int EQUIPTABLE_1132
		{
			get { return table.EQUIPTABLE_1132; }
		}
		
		public static int EQUIPTABLE_1133
		{
			get { return table.EQUIPTABLE_1133; }
		}
		
		public static int EQUIPTABLE_1134
		{
			get { return table.EQUIPTABLE_1134; }
		}
		
		public static int EQUIPTABLE_1135
		{
			get { return table.EQUIPTABLE_1135; }
		}
		
		public static int EQUIPTABLE_1136
		{
			get { return table.EQUIPTABLE_1136; }
		}
		
		public static int EQUIPTABLE_1137
		{
			get { return table.EQUIPTABLE_1137; }
		}
		
		public static int EQUIPTABLE_1138
		{
			get { return table.EQUIPTABLE_1138; }
		}
		
		public static int EQUIPTABLE_1139
		{
			get { return table.EQUIPTABLE_1139; }
		}
		
		public static int EQUIPTABLE_1140
		{
			get { return table.EQUIPTABLE_1140; }
		}
		
		public static int EQUIPTABLE_1141
		{
			get { return table.EQUIPTABLE_1141; }
		}
		
		public static int EQUIPTABLE_1142
		{
			get { return table.EQUIPTABLE_1142; }
		}
		
		public static int EQUIPTABLE_1143
		{
			get { return table.EQUIPTABLE_1143; }
		}
		
		public static int EQUIPTABLE_1144
		{
			get { return table.EQUIPTABLE_1144; }
		}
		
		public static int EQUIPTABLE_1145
		{
			get { return table.EQUIPTABLE_1145; }
		}
		
		public static int EQUIPTABLE_1146
		{
			get { return table.EQUIPTABLE_1146; }
		}
		
		public static int EQUIPTABLE_1147
		{
			get { return table.EQUIPTABLE_1147; }
		}
		
		public static int EQUIPTABLE_1148
		{
			get { return table.EQUIPTABLE_1148; }
		}
		
		public static int EQUIPTABLE_1149
		{
			get { return table.EQUIPTABLE_1149; }
		}
		
		public static int EQUIPTABLE_1150
		{
			get { return table.EQUIPTABLE_1150; }
		}
		
		public static int EQUIPTABLE_1151
		{
			get { return table.EQUIPTABLE_1151; }
		}
		
		public static int EQUIPTABLE_1152
		{
			get { return table.EQUIPTABLE_1152; }
		}
		
		public static int EQUIPTABLE_1153
		{
			get { return table.EQUIPTABLE_1153; }
		}
		
		public static int EQUIPTABLE_1154
		{
			get { return table.EQUIPTABLE_1154; }
		}
		
		public static int EQUIPTABLE_1155
		{
			get { return table.EQUIPTABLE_1155; }
		}
		
		public static int EQUIPTABLE_1156
		{
			get { return table.EQUIPTABLE_1156; }
		}
		
		public static int EQUIPTABLE_1157
		{
			get { return table.EQUIPTABLE_1157; }
		}
		
		public static int EQUIPTABLE_1158
		{
			get { return table.EQUIPTABLE_1158; }
		}
		
		public static int EQUIPTABLE_1159
		{
			get { return table.EQUIPTABLE_1159; }
		}
		
		public static int EQUIPTABLE_1160
		{
			get { return table.EQUIPTABLE_1160; }
		}
		
		public static int EQUIPTABLE_1161
		{
			get { return table.EQUIPTABLE_1161; }
		}
		
		public static int EQUIPTABLE_1162
		{
			get { return table.EQUIPTABLE_1162; }
		}
		
		public static int EQUIPTABLE_1163
		{
			get { return table.EQUIPTABLE_1163; }
		}
		
		public static int EQUIPTABLE_1164
		{
			get { return table.EQUIPTABLE_1164; }
		}
		
		public static int EQUIPTABLE_1165
		{
			get { return table.EQUIPTABLE_1165; }
		}
		
		public static int EQUIPTABLE_1166
		{
			get { return table.EQUIPTABLE_1166; }
		}
		
		public static int EQUIPTABLE_1167
		{
			get { return table.EQUIPTABLE_1167; }
		}
		
		public static int EQUIPTABLE_1168
		{
			get { return table.EQUIPTABLE_1168; }
		}
		
		public static int EQUIPTABLE_1169
		{
			get { return table.EQUIPTABLE_1169; }
		}
		
		/// <summary>
		/// Last property in the run; the numbers step by one from 884 up to this 1170, which gives
		/// 287 getters. Like every getter above, it adds no logic of its own. Its value is only as
		/// current as `table` is at the moment of the read.
		/// </summary>
		public static int EQUIPTABLE_1170
		{
			get { return table.EQUIPTABLE_1170; }
		}
	}
}
