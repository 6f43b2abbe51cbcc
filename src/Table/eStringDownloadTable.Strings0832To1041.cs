/*
 * Exposes a run of read-only static int properties on the partial class eStringDownloadTable, and
 * each one returns the member of the same name on `table` when it is read. No property computes or
 * stores anything itself. Every getter is a single forwarding read, so the caller sees whatever
 * `table` holds for that member at the moment of the call. The properties run from
 * STRINGDOWNLOADTABLE_832 through STRINGDOWNLOADTABLE_1041, with four named DUNDialog entries
 * placed after 987 and seventeen named CITY entries placed after 1039. No property depends on
 * another, so they can be read in any order, and `table` is the only state they share.
 */
using UnityEngine;

namespace Table
{
	public static partial class eStringDownloadTable
	{
		/// <summary>
		/// STRINGDOWNLOADTABLE_832 is the first numbered property here. There is no setter, so the
		/// value can change only through `table`, and callers cannot assign through
		/// eStringDownloadTable. The result is read fresh on each access rather than cached. A
		/// caller that keeps the returned int therefore holds a snapshot, while a caller that reads
		/// the property again gets the member's current value.
		/// </summary>
		public static int STRINGDOWNLOADTABLE_832
		{
			// The member after `table.` is spelled out in each getter and is not worked out from
			// the property's position. Moving, inserting or deleting a property leaves every other
			// property's value unchanged. For example, adding a new property between 832 and 833
			// does not make 833 return a different member.
			get { return table.STRINGDOWNLOADTABLE_832; }
		}
		public static int STRINGDOWNLOADTABLE_833
		{
			// The property name and the member it reads must match by hand. If the `table` member
			// is renamed without this getter being edited, or the other way round, compilation
			// fails. Callers reference these properties by name, so renaming one here also breaks
			// each caller at compile time rather than at run time.
			get { return table.STRINGDOWNLOADTABLE_833; }
		}
		public static int STRINGDOWNLOADTABLE_834
		{
			// These are members of a partial class, so a name defined here must not also be
			// defined in any other part of eStringDownloadTable. A duplicate name is a compile
			// error, even when both definitions forward to the same `table` member.
			get { return table.STRINGDOWNLOADTABLE_834; }
		}
		public static int STRINGDOWNLOADTABLE_835
		{
			// The getters have no side effects and take no arguments. Reading one any number of
			// times, or from several places in a frame, does nothing but repeat the read of
			// `table`.
			get { return table.STRINGDOWNLOADTABLE_835; }
		}
		public static int STRINGDOWNLOADTABLE_836
		{
			get { return table.STRINGDOWNLOADTABLE_836; }
		}
		public static int STRINGDOWNLOADTABLE_837
		{
			get { return table.STRINGDOWNLOADTABLE_837; }
		}
		public static int STRINGDOWNLOADTABLE_838
		{
			get { return table.STRINGDOWNLOADTABLE_838; }
		}
		public static int STRINGDOWNLOADTABLE_839
		{
			get { return table.STRINGDOWNLOADTABLE_839; }
		}
		public static int STRINGDOWNLOADTABLE_840
		{
			get { return table.STRINGDOWNLOADTABLE_840; }
		}
		public static int STRINGDOWNLOADTABLE_841
		{
			get { return table.STRINGDOWNLOADTABLE_841; }
		}
		public static int STRINGDOWNLOADTABLE_842
		{
			get { return table.STRINGDOWNLOADTABLE_842; }
		}
		public static int STRINGDOWNLOADTABLE_843
		{
			get { return table.STRINGDOWNLOADTABLE_843; }
		}
		public static int STRINGDOWNLOADTABLE_844
		{
			get { return table.STRINGDOWNLOADTABLE_844; }
		}
		public static int STRINGDOWNLOADTABLE_845
		{
			get { return table.STRINGDOWNLOADTABLE_845; }
		}
		public static int STRINGDOWNLOADTABLE_846
		{
			get { return table.STRINGDOWNLOADTABLE_846; }
		}
		public static int STRINGDOWNLOADTABLE_847
		{
			get { return table.STRINGDOWNLOADTABLE_847; }
		}
		public static int STRINGDOWNLOADTABLE_848
		{
			get { return table.STRINGDOWNLOADTABLE_848; }
		}
		public static int STRINGDOWNLOADTABLE_849
		{
			get { return table.STRINGDOWNLOADTABLE_849; }
		}
		public static int STRINGDOWNLOADTABLE_850
		{
			get { return table.STRINGDOWNLOADTABLE_850; }
		}
		public static int STRINGDOWNLOADTABLE_851
		{
			get { return table.STRINGDOWNLOADTABLE_851; }
		}
		public static int STRINGDOWNLOADTABLE_852
		{
			get { return table.STRINGDOWNLOADTABLE_852; }
		}
		public static int STRINGDOWNLOADTABLE_853
		{
			get { return table.STRINGDOWNLOADTABLE_853; }
		}
		public static int STRINGDOWNLOADTABLE_854
		{
			get { return table.STRINGDOWNLOADTABLE_854; }
		}
		public static int STRINGDOWNLOADTABLE_855
		{
			get { return table.STRINGDOWNLOADTABLE_855; }
		}
		public static int STRINGDOWNLOADTABLE_856
		{
			get { return table.STRINGDOWNLOADTABLE_856; }
		}
		public static int STRINGDOWNLOADTABLE_857
		{
			get { return table.STRINGDOWNLOADTABLE_857; }
		}
		public static int STRINGDOWNLOADTABLE_858
		{
			get { return table.STRINGDOWNLOADTABLE_858; }
		}
		public static int STRINGDOWNLOADTABLE_859
		{
			get { return table.STRINGDOWNLOADTABLE_859; }
		}
		public static int STRINGDOWNLOADTABLE_860
		{
			get { return table.STRINGDOWNLOADTABLE_860; }
		}
		public static int STRINGDOWNLOADTABLE_861
		{
			get { return table.STRINGDOWNLOADTABLE_861; }
		}
		public static int STRINGDOWNLOADTABLE_862
		{
			get { return table.STRINGDOWNLOADTABLE_862; }
		}
		public static int STRINGDOWNLOADTABLE_863
		{
			get { return table.STRINGDOWNLOADTABLE_863; }
		}
		public static int STRINGDOWNLOADTABLE_864
		{
			get { return table.STRINGDOWNLOADTABLE_864; }
		}
		public static int STRINGDOWNLOADTABLE_865
		{
			get { return table.STRINGDOWNLOADTABLE_865; }
		}
		public static int STRINGDOWNLOADTABLE_866
		{
			get { return table.STRINGDOWNLOADTABLE_866; }
		}
		public static int STRINGDOWNLOADTABLE_867
		{
			get { return table.STRINGDOWNLOADTABLE_867; }
		}
		public static int STRINGDOWNLOADTABLE_868
		{
			get { return table.STRINGDOWNLOADTABLE_868; }
		}
		public static int STRINGDOWNLOADTABLE_869
		{
			get { return table.STRINGDOWNLOADTABLE_869; }
		}
		public static int STRINGDOWNLOADTABLE_870
		{
			get { return table.STRINGDOWNLOADTABLE_870; }
		}
		public static int STRINGDOWNLOADTABLE_871
		{
			get { return table.STRINGDOWNLOADTABLE_871; }
		}
		public static int STRINGDOWNLOADTABLE_872
		{
			get { return table.STRINGDOWNLOADTABLE_872; }
		}
		public static int STRINGDOWNLOADTABLE_873
		{
			get { return table.STRINGDOWNLOADTABLE_873; }
		}
		public static int STRINGDOWNLOADTABLE_874
		{
			get { return table.STRINGDOWNLOADTABLE_874; }
		}
		public static int STRINGDOWNLOADTABLE_875
		{
			get { return table.STRINGDOWNLOADTABLE_875; }
		}
		public static int STRINGDOWNLOADTABLE_876
		{
			get { return table.STRINGDOWNLOADTABLE_876; }
		}
		public static int STRINGDOWNLOADTABLE_877
		{
			get { return table.STRINGDOWNLOADTABLE_877; }
		}
		public static int STRINGDOWNLOADTABLE_878
		{
			get { return table.STRINGDOWNLOADTABLE_878; }
		}
		public static int STRINGDOWNLOADTABLE_879
		{
			get { return table.STRINGDOWNLOADTABLE_879; }
		}
		public static int STRINGDOWNLOADTABLE_880
		{
			get { return table.STRINGDOWNLOADTABLE_880; }
		}
		public static int STRINGDOWNLOADTABLE_881
		{
			get { return table.STRINGDOWNLOADTABLE_881; }
		}
		public static int STRINGDOWNLOADTABLE_882
		{
			get { return table.STRINGDOWNLOADTABLE_882; }
		}
		public static int STRINGDOWNLOADTABLE_883
		{
			get { return table.STRINGDOWNLOADTABLE_883; }
		}
		public static int STRINGDOWNLOADTABLE_884
		{
			get { return table.STRINGDOWNLOADTABLE_884; }
		}
		public static int STRINGDOWNLOADTABLE_885
		{
			get { return table.STRINGDOWNLOADTABLE_885; }
		}
		public static int STRINGDOWNLOADTABLE_886
		{
			get { return table.STRINGDOWNLOADTABLE_886; }
		}
		public static int STRINGDOWNLOADTABLE_887
		{
			get { return table.STRINGDOWNLOADTABLE_887; }
		}
		public static int STRINGDOWNLOADTABLE_888
		{
			get { return table.STRINGDOWNLOADTABLE_888; }
		}
		public static int STRINGDOWNLOADTABLE_889
		{
			get { return table.STRINGDOWNLOADTABLE_889; }
		}
		public static int STRINGDOWNLOADTABLE_890
		{
			get { return table.STRINGDOWNLOADTABLE_890; }
		}
		public static int STRINGDOWNLOADTABLE_891
		{
			get { return table.STRINGDOWNLOADTABLE_891; }
		}
		public static int STRINGDOWNLOADTABLE_892
		{
			get { return table.STRINGDOWNLOADTABLE_892; }
		}
		public static int STRINGDOWNLOADTABLE_893
		{
			get { return table.STRINGDOWNLOADTABLE_893; }
		}
		public static int STRINGDOWNLOADTABLE_894
		{
			get { return table.STRINGDOWNLOADTABLE_894; }
		}
		public static int STRINGDOWNLOADTABLE_895
		{
			get { return table.STRINGDOWNLOADTABLE_895; }
		}
		public static int STRINGDOWNLOADTABLE_896
		{
			get { return table.STRINGDOWNLOADTABLE_896; }
		}
		public static int STRINGDOWNLOADTABLE_897
		{
			get { return table.STRINGDOWNLOADTABLE_897; }
		}
		public static int STRINGDOWNLOADTABLE_898
		{
			get { return table.STRINGDOWNLOADTABLE_898; }
		}
		public static int STRINGDOWNLOADTABLE_899
		{
			get { return table.STRINGDOWNLOADTABLE_899; }
		}
		public static int STRINGDOWNLOADTABLE_900
		{
			get { return table.STRINGDOWNLOADTABLE_900; }
		}
		public static int STRINGDOWNLOADTABLE_901
		{
			get { return table.STRINGDOWNLOADTABLE_901; }
		}
		public static int STRINGDOWNLOADTABLE_902
		{
			get { return table.STRINGDOWNLOADTABLE_902; }
		}
		public static int STRINGDOWNLOADTABLE_903
		{
			get { return table.STRINGDOWNLOADTABLE_903; }
		}
		public static int STRINGDOWNLOADTABLE_904
		{
			get { return table.STRINGDOWNLOADTABLE_904; }
		}
		public static int STRINGDOWNLOADTABLE_905
		{
			get { return table.STRINGDOWNLOADTABLE_905; }
		}
		public static int STRINGDOWNLOADTABLE_906
		{
			get { return table.STRINGDOWNLOADTABLE_906; }
		}
		public static int STRINGDOWNLOADTABLE_907
		{
			get { return table.STRINGDOWNLOADTABLE_907; }
		}
		public static int STRINGDOWNLOADTABLE_908
		{
			get { return table.STRINGDOWNLOADTABLE_908; }
		}
		public static int STRINGDOWNLOADTABLE_909
		{
			get { return table.STRINGDOWNLOADTABLE_909; }
		}
		public static int STRINGDOWNLOADTABLE_910
		{
			get { return table.STRINGDOWNLOADTABLE_910; }
		}
		public static int STRINGDOWNLOADTABLE_911
		{
			get { return table.STRINGDOWNLOADTABLE_911; }
		}
		public static int STRINGDOWNLOADTABLE_912
		{
			get { return table.STRINGDOWNLOADTABLE_912; }
		}
		public static int STRINGDOWNLOADTABLE_913
		{
			get { return table.STRINGDOWNLOADTABLE_913; }
		}
		public static int STRINGDOWNLOADTABLE_914
		{
			get { return table.STRINGDOWNLOADTABLE_914; }
		}
		public static int STRINGDOWNLOADTABLE_915
		{
			get { return table.STRINGDOWNLOADTABLE_915; }
		}
		public static int STRINGDOWNLOADTABLE_916
		{
			get { return table.STRINGDOWNLOADTABLE_916; }
		}
		public static int STRINGDOWNLOADTABLE_917
		{
			get { return table.STRINGDOWNLOADTABLE_917; }
		}
		public static int STRINGDOWNLOADTABLE_918
		{
			get { return table.STRINGDOWNLOADTABLE_918; }
		}
		public static int STRINGDOWNLOADTABLE_919
		{
			get { return table.STRINGDOWNLOADTABLE_919; }
		}
		public static int STRINGDOWNLOADTABLE_920
		{
			get { return table.STRINGDOWNLOADTABLE_920; }
		}
		public static int STRINGDOWNLOADTABLE_921
		{
			get { return table.STRINGDOWNLOADTABLE_921; }
		}
		public static int STRINGDOWNLOADTABLE_922
		{
			get { return table.STRINGDOWNLOADTABLE_922; }
		}
		public static int STRINGDOWNLOADTABLE_923
		{
			get { return table.STRINGDOWNLOADTABLE_923; }
		}
		public static int STRINGDOWNLOADTABLE_924
		{
			get { return table.STRINGDOWNLOADTABLE_924; }
		}
		public static int STRINGDOWNLOADTABLE_925
		{
			get { return table.STRINGDOWNLOADTABLE_925; }
		}
		public static int STRINGDOWNLOADTABLE_926
		{
			get { return table.STRINGDOWNLOADTABLE_926; }
		}
		public static int STRINGDOWNLOADTABLE_927
		{
			get { return table.STRINGDOWNLOADTABLE_927; }
		}
		public static int STRINGDOWNLOADTABLE_928
		{
			get { return table.STRINGDOWNLOADTABLE_928; }
		}
		public static int STRINGDOWNLOADTABLE_929
		{
			get { return table.STRINGDOWNLOADTABLE_929; }
		}
		public static int STRINGDOWNLOADTABLE_930
		{
			get { return table.STRINGDOWNLOADTABLE_930; }
		}
		public static int STRINGDOWNLOADTABLE_931
		{
			get { return table.STRINGDOWNLOADTABLE_931; }
		}
		public static int STRINGDOWNLOADTABLE_932
		{
			get { return table.STRINGDOWNLOADTABLE_932; }
		}
		public static int STRINGDOWNLOADTABLE_933
		{
			get { return table.STRINGDOWNLOADTABLE_933; }
		}
		public static int STRINGDOWNLOADTABLE_934
		{
			get { return table.STRINGDOWNLOADTABLE_934; }
		}
		public static int STRINGDOWNLOADTABLE_935
		{
			get { return table.STRINGDOWNLOADTABLE_935; }
		}
		public static int STRINGDOWNLOADTABLE_936
		{
			get { return table.STRINGDOWNLOADTABLE_936; }
		}
		public static int STRINGDOWNLOADTABLE_937
		{
			get { return table.STRINGDOWNLOADTABLE_937; }
		}
		public static int STRINGDOWNLOADTABLE_938
		{
			get { return table.STRINGDOWNLOADTABLE_938; }
		}
		public static int STRINGDOWNLOADTABLE_939
		{
			get { return table.STRINGDOWNLOADTABLE_939; }
		}
		public static int STRINGDOWNLOADTABLE_940
		{
			get { return table.STRINGDOWNLOADTABLE_940; }
		}
		public static int STRINGDOWNLOADTABLE_941
		{
			get { return table.STRINGDOWNLOADTABLE_941; }
		}
		public static int STRINGDOWNLOADTABLE_942
		{
			get { return table.STRINGDOWNLOADTABLE_942; }
		}
		public static int STRINGDOWNLOADTABLE_943
		{
			get { return table.STRINGDOWNLOADTABLE_943; }
		}
		public static int STRINGDOWNLOADTABLE_944
		{
			get { return table.STRINGDOWNLOADTABLE_944; }
		}
		public static int STRINGDOWNLOADTABLE_945
		{
			get { return table.STRINGDOWNLOADTABLE_945; }
		}
		public static int STRINGDOWNLOADTABLE_946
		{
			get { return table.STRINGDOWNLOADTABLE_946; }
		}
		public static int STRINGDOWNLOADTABLE_947
		{
			get { return table.STRINGDOWNLOADTABLE_947; }
		}
		public static int STRINGDOWNLOADTABLE_948
		{
			get { return table.STRINGDOWNLOADTABLE_948; }
		}
		public static int STRINGDOWNLOADTABLE_949
		{
			get { return table.STRINGDOWNLOADTABLE_949; }
		}
		public static int STRINGDOWNLOADTABLE_950
		{
			get { return table.STRINGDOWNLOADTABLE_950; }
		}
		public static int STRINGDOWNLOADTABLE_951
		{
			get { return table.STRINGDOWNLOADTABLE_951; }
		}
		public static int STRINGDOWNLOADTABLE_952
		{
			get { return table.STRINGDOWNLOADTABLE_952; }
		}
		public static int STRINGDOWNLOADTABLE_953
		{
			get { return table.STRINGDOWNLOADTABLE_953; }
		}
		public static int STRINGDOWNLOADTABLE_954
		{
			get { return table.STRINGDOWNLOADTABLE_954; }
		}
		public static int STRINGDOWNLOADTABLE_955
		{
			get { return table.STRINGDOWNLOADTABLE_955; }
		}
		public static int STRINGDOWNLOADTABLE_956
		{
			get { return table.STRINGDOWNLOADTABLE_956; }
		}
		public static int STRINGDOWNLOADTABLE_957
		{
			get { return table.STRINGDOWNLOADTABLE_957; }
		}
		public static int STRINGDOWNLOADTABLE_958
		{
			get { return table.STRINGDOWNLOADTABLE_958; }
		}
		public static int STRINGDOWNLOADTABLE_959
		{
			get { return table.STRINGDOWNLOADTABLE_959; }
		}
		public static int STRINGDOWNLOADTABLE_960
		{
			get { return table.STRINGDOWNLOADTABLE_960; }
		}
		public static int STRINGDOWNLOADTABLE_961
		{
			get { return table.STRINGDOWNLOADTABLE_961; }
		}
		public static int STRINGDOWNLOADTABLE_962
		{
			get { return table.STRINGDOWNLOADTABLE_962; }
		}
		public static int STRINGDOWNLOADTABLE_963
		{
			get { return table.STRINGDOWNLOADTABLE_963; }
		}
		public static int STRINGDOWNLOADTABLE_964
		{
			get { return table.STRINGDOWNLOADTABLE_964; }
		}
		public static int STRINGDOWNLOADTABLE_965
		{
			get { return table.STRINGDOWNLOADTABLE_965; }
		}
		public static int STRINGDOWNLOADTABLE_966
		{
			get { return table.STRINGDOWNLOADTABLE_966; }
		}
		public static int STRINGDOWNLOADTABLE_967
		{
			get { return table.STRINGDOWNLOADTABLE_967; }
		}
		public static int STRINGDOWNLOADTABLE_968
		{
			get { return table.STRINGDOWNLOADTABLE_968; }
		}
		public static int STRINGDOWNLOADTABLE_969
		{
			get { return table.STRINGDOWNLOADTABLE_969; }
		}
		public static int STRINGDOWNLOADTABLE_970
		{
			get { return table.STRINGDOWNLOADTABLE_970; }
		}
		public static int STRINGDOWNLOADTABLE_971
		{
			get { return table.STRINGDOWNLOADTABLE_971; }
		}
		public static int STRINGDOWNLOADTABLE_972
		{
			get { return table.STRINGDOWNLOADTABLE_972; }
		}
		public static int STRINGDOWNLOADTABLE_973
		{
			get { return table.STRINGDOWNLOADTABLE_973; }
		}
		public static int STRINGDOWNLOADTABLE_974
		{
			get { return table.STRINGDOWNLOADTABLE_974; }
		}
		public static int STRINGDOWNLOADTABLE_975
		{
			get { return table.STRINGDOWNLOADTABLE_975; }
		}
		public static int STRINGDOWNLOADTABLE_976
		{
			get { return table.STRINGDOWNLOADTABLE_976; }
		}
		public static int STRINGDOWNLOADTABLE_977
		{
			get { return table.STRINGDOWNLOADTABLE_977; }
		}
		public static int STRINGDOWNLOADTABLE_978
		{
			get { return table.STRINGDOWNLOADTABLE_978; }
		}
		public static int STRINGDOWNLOADTABLE_979
		{
			get { return table.STRINGDOWNLOADTABLE_979; }
		}
		public static int STRINGDOWNLOADTABLE_980
		{
			get { return table.STRINGDOWNLOADTABLE_980; }
		}
		public static int STRINGDOWNLOADTABLE_981
		{
			get { return table.STRINGDOWNLOADTABLE_981; }
		}
		public static int STRINGDOWNLOADTABLE_982
		{
			get { return table.STRINGDOWNLOADTABLE_982; }
		}
		public static int STRINGDOWNLOADTABLE_983
		{
			get { return table.STRINGDOWNLOADTABLE_983; }
		}
		public static int STRINGDOWNLOADTABLE_984
		{
			get { return table.STRINGDOWNLOADTABLE_984; }
		}
		public static int STRINGDOWNLOADTABLE_985
		{
			get { return table.STRINGDOWNLOADTABLE_985; }
		}
		public static int STRINGDOWNLOADTABLE_986
		{
			get { return table.STRINGDOWNLOADTABLE_986; }
		}
		public static int STRINGDOWNLOADTABLE_987
		{
			// STRINGDOWNLOADTABLE_987 is the last numbered property before the DUNDialog entries.
			// The next number, 988, comes right after those four entries, so the numbering has no
			// gap across the insert.
			get { return table.STRINGDOWNLOADTABLE_987; }
		}
		/// <summary>
		/// The four DUNDialog properties carry two-digit suffixes from 00 to 03 and follow the same
		/// forwarding pattern as the numbered ones. They sit in the middle of the numbered run, but
		/// each names its member explicitly, so their position has no effect on what any property
		/// returns.
		/// </summary>
		public static int DUNDialog_SpellToEnemySelect00
		{
			get { return table.DUNDialog_SpellToEnemySelect00; }
		}
		public static int DUNDialog_SpellToEnemySelect01
		{
			get { return table.DUNDialog_SpellToEnemySelect01; }
		}
		public static int DUNDialog_SpellToEnemySelect02
		{
			get { return table.DUNDialog_SpellToEnemySelect02; }
		}
		public static int DUNDialog_SpellToEnemySelect03
		{
			get { return table.DUNDialog_SpellToEnemySelect03; }
		}
		/// <summary>
		/// Numbering resumes at 988, directly after 987. Anyone looking for the property that
		/// follows 987 in the file has to skip past the four DUNDialog entries above.
		/// </summary>
		public static int STRINGDOWNLOADTABLE_988
		{
			get { return table.STRINGDOWNLOADTABLE_988; }
		}
		public static int STRINGDOWNLOADTABLE_989
		{
			get { return table.STRINGDOWNLOADTABLE_989; }
		}
		public static int STRINGDOWNLOADTABLE_990
		{
			get { return table.STRINGDOWNLOADTABLE_990; }
		}
		public static int STRINGDOWNLOADTABLE_991
		{
			get { return table.STRINGDOWNLOADTABLE_991; }
		}
		public static int STRINGDOWNLOADTABLE_992
		{
			get { return table.STRINGDOWNLOADTABLE_992; }
		}
		public static int STRINGDOWNLOADTABLE_993
		{
			get { return table.STRINGDOWNLOADTABLE_993; }
		}
		public static int STRINGDOWNLOADTABLE_994
		{
			get { return table.STRINGDOWNLOADTABLE_994; }
		}
		public static int STRINGDOWNLOADTABLE_995
		{
			get { return table.STRINGDOWNLOADTABLE_995; }
		}
		public static int STRINGDOWNLOADTABLE_996
		{
			get { return table.STRINGDOWNLOADTABLE_996; }
		}
		public static int STRINGDOWNLOADTABLE_997
		{
			get { return table.STRINGDOWNLOADTABLE_997; }
		}
		public static int STRINGDOWNLOADTABLE_998
		{
			get { return table.STRINGDOWNLOADTABLE_998; }
		}
		public static int STRINGDOWNLOADTABLE_999
		{
			get { return table.STRINGDOWNLOADTABLE_999; }
		}
		/// <summary>
		/// From here the numbers change from three digits to four. In a plain text sort, such as an
		/// ordinal listing of member names, STRINGDOWNLOADTABLE_1000 comes before
		/// STRINGDOWNLOADTABLE_832, because '1' sorts before '8'. To locate a number, go by its
		/// numeric value rather than by text order.
		/// </summary>
		public static int STRINGDOWNLOADTABLE_1000
		{
			get { return table.STRINGDOWNLOADTABLE_1000; }
		}
		public static int STRINGDOWNLOADTABLE_1001
		{
			get { return table.STRINGDOWNLOADTABLE_1001; }
		}
		public static int STRINGDOWNLOADTABLE_1002
		{
			get { return table.STRINGDOWNLOADTABLE_1002; }
		}
		public static int STRINGDOWNLOADTABLE_1003
		{
			get { return table.STRINGDOWNLOADTABLE_1003; }
		}
		public static int STRINGDOWNLOADTABLE_1004
		{
			get { return table.STRINGDOWNLOADTABLE_1004; }
		}
		public static int STRINGDOWNLOADTABLE_1005
		{
			get { return table.STRINGDOWNLOADTABLE_1005; }
		}
		public static int STRINGDOWNLOADTABLE_1006
		{
			get { return table.STRINGDOWNLOADTABLE_1006; }
		}
		public static int STRINGDOWNLOADTABLE_1007
		{
			get { return table.STRINGDOWNLOADTABLE_1007; }
		}
		public static int STRINGDOWNLOADTABLE_1008
		{
			get { return table.STRINGDOWNLOADTABLE_1008; }
		}
		public static int STRINGDOWNLOADTABLE_1009
		{
			get { return table.STRINGDOWNLOADTABLE_1009; }
		}
		public static int STRINGDOWNLOADTABLE_1010
		{
			get { return table.STRINGDOWNLOADTABLE_1010; }
		}
		public static int STRINGDOWNLOADTABLE_1011
		{
			get { return table.STRINGDOWNLOADTABLE_1011; }
		}
		public static int STRINGDOWNLOADTABLE_1012
		{
			get { return table.STRINGDOWNLOADTABLE_1012; }
		}
		public static int STRINGDOWNLOADTABLE_1013
		{
			get { return table.STRINGDOWNLOADTABLE_1013; }
		}
		public static int STRINGDOWNLOADTABLE_1014
		{
			get { return table.STRINGDOWNLOADTABLE_1014; }
		}
		public static int STRINGDOWNLOADTABLE_1015
		{
			get { return table.STRINGDOWNLOADTABLE_1015; }
		}
		public static int STRINGDOWNLOADTABLE_1016
		{
			get { return table.STRINGDOWNLOADTABLE_1016; }
		}
		public static int STRINGDOWNLOADTABLE_1017
		{
			get { return table.STRINGDOWNLOADTABLE_1017; }
		}
		public static int STRINGDOWNLOADTABLE_1018
		{
			get { return table.STRINGDOWNLOADTABLE_1018; }
		}
		public static int STRINGDOWNLOADTABLE_1019
		{
			get { return table.STRINGDOWNLOADTABLE_1019; }
		}
		public static int STRINGDOWNLOADTABLE_1020
		{
			get { return table.STRINGDOWNLOADTABLE_1020; }
		}
		public static int STRINGDOWNLOADTABLE_1021
		{
			get { return table.STRINGDOWNLOADTABLE_1021; }
		}
		public static int STRINGDOWNLOADTABLE_1022
		{
			get { return table.STRINGDOWNLOADTABLE_1022; }
		}
		public static int STRINGDOWNLOADTABLE_1023
		{
			get { return table.STRINGDOWNLOADTABLE_1023; }
		}
		public static int STRINGDOWNLOADTABLE_1024
		{
			get { return table.STRINGDOWNLOADTABLE_1024; }
		}
		public static int STRINGDOWNLOADTABLE_1025
		{
			get { return table.STRINGDOWNLOADTABLE_1025; }
		}
		public static int STRINGDOWNLOADTABLE_1026
		{
			get { return table.STRINGDOWNLOADTABLE_1026; }
		}
		public static int STRINGDOWNLOADTABLE_1027
		{
			get { return table.STRINGDOWNLOADTABLE_1027; }
		}
		public static int STRINGDOWNLOADTABLE_1028
		{
			get { return table.STRINGDOWNLOADTABLE_1028; }
		}
		public static int STRINGDOWNLOADTABLE_1029
		{
			get { return table.STRINGDOWNLOADTABLE_1029; }
		}
		public static int STRINGDOWNLOADTABLE_1030
		{
			get { return table.STRINGDOWNLOADTABLE_1030; }
		}
		public static int STRINGDOWNLOADTABLE_1031
		{
			get { return table.STRINGDOWNLOADTABLE_1031; }
		}
		public static int STRINGDOWNLOADTABLE_1032
		{
			get { return table.STRINGDOWNLOADTABLE_1032; }
		}
		public static int STRINGDOWNLOADTABLE_1033
		{
			get { return table.STRINGDOWNLOADTABLE_1033; }
		}
		public static int STRINGDOWNLOADTABLE_1034
		{
			get { return table.STRINGDOWNLOADTABLE_1034; }
		}
		public static int STRINGDOWNLOADTABLE_1035
		{
			get { return table.STRINGDOWNLOADTABLE_1035; }
		}
		public static int STRINGDOWNLOADTABLE_1036
		{
			get { return table.STRINGDOWNLOADTABLE_1036; }
		}
		public static int STRINGDOWNLOADTABLE_1037
		{
			get { return table.STRINGDOWNLOADTABLE_1037; }
		}
		public static int STRINGDOWNLOADTABLE_1038
		{
			get { return table.STRINGDOWNLOADTABLE_1038; }
		}
		public static int STRINGDOWNLOADTABLE_1039
		{
			// STRINGDOWNLOADTABLE_1039 is the last numbered property before the CITY entries. The
			// numbering continues at 1040 after the seventeen CITY properties further down.
			get { return table.STRINGDOWNLOADTABLE_1039; }
		}
		/// <summary>
		/// The CITY_HomeRanking properties are three menu_btn entries (0 to 2), two list_tgl
		/// entries (0 and 1), two list_btn entries (0 and 1), and then DateFormat, End and
		/// Calculation. The indexed suffixes start at 0, so the highest suffix in each group is one
		/// less than the group's size.
		/// </summary>
		public static int CITY_HomeRanking_menu_btn0
		{
			get { return table.CITY_HomeRanking_menu_btn0; }
		}
		public static int CITY_HomeRanking_menu_btn1
		{
			get { return table.CITY_HomeRanking_menu_btn1; }
		}
		public static int CITY_HomeRanking_menu_btn2
		{
			get { return table.CITY_HomeRanking_menu_btn2; }
		}
		public static int CITY_HomeRanking_list_tgl0
		{
			get { return table.CITY_HomeRanking_list_tgl0; }
		}
		public static int CITY_HomeRanking_list_tgl1
		{
			get { return table.CITY_HomeRanking_list_tgl1; }
		}
		public static int CITY_HomeRanking_list_btn0
		{
			get { return table.CITY_HomeRanking_list_btn0; }
		}
		public static int CITY_HomeRanking_list_btn1
		{
			get { return table.CITY_HomeRanking_list_btn1; }
		}
		/// <summary>
		/// CITY_HomeRanking_DateFormat returns an int like every other property here. From this
		/// class a caller gets only that int and no format pattern, so any pattern must come from
		/// wherever that int is later used.
		/// </summary>
		public static int CITY_HomeRanking_DateFormat
		{
			get { return table.CITY_HomeRanking_DateFormat; }
		}
		public static int CITY_HomeRanking_End
		{
			get { return table.CITY_HomeRanking_End; }
		}
		public static int CITY_HomeRanking_Calculation
		{
			get { return table.CITY_HomeRanking_Calculation; }
		}
		/// <summary>
		/// The three TrainingHighClassMsg properties use two-digit suffixes 00 to 02, which match
		/// the zero-padded style of the DUNDialog entries rather than the single-digit suffixes of
		/// the HomeRanking entries.
		/// </summary>
		public static int CITY_TrainingHighClassMsg00
		{
			get { return table.CITY_TrainingHighClassMsg00; }
		}
		public static int CITY_TrainingHighClassMsg01
		{
			get { return table.CITY_TrainingHighClassMsg01; }
		}
		public static int CITY_TrainingHighClassMsg02
		{
			get { return table.CITY_TrainingHighClassMsg02; }
		}
		/// <summary>
		/// The review-related CITY properties are four separate getters with nothing in this class
		/// that ties them together. Any pairing of the message with the button label has to happen
		/// where they are read.
		/// </summary>
		public static int CITY_HomeMessagePleaseReview
		{
			get { return table.CITY_HomeMessagePleaseReview; }
		}
		public static int CITY_HomeButtonLabelReview
		{
			get { return table.CITY_HomeButtonLabelReview; }
		}
		/// <summary>
		/// CITY_HomeReviewUrlAndroid and CITY_HomeReviewUrlIOS are both unconditional getters.
		/// Nothing here checks the running platform, so choosing between them is left to the
		/// caller, and reading the "wrong" one simply returns that member's int.
		/// </summary>
		public static int CITY_HomeReviewUrlAndroid
		{
			get { return table.CITY_HomeReviewUrlAndroid; }
		}
		public static int CITY_HomeReviewUrlIOS
		{
			get { return table.CITY_HomeReviewUrlIOS; }
		}
		/// <summary>
		/// STRINGDOWNLOADTABLE_1040 and 1041 follow the CITY entries and continue the numbering
		/// from 1039. STRINGDOWNLOADTABLE_1041 is the last property in this part of the class.
		/// </summary>
		public static int STRINGDOWNLOADTABLE_1040
		{
			get { return table.STRINGDOWNLOADTABLE_1040; }
		}
		public static int STRINGDOWNLOADTABLE_1041
		{
			get { return table.STRINGDOWNLOADTABLE_1041; }
		}

	}
}
