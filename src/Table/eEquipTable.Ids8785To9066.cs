/*
 * Exposes a run of read-only static int properties on the static class eEquipTable,
 * EQUIPTABLE_8785 through EQUIPTABLE_9066, each forwarding to the member of the same name on
 * table. Nothing is stored here: every get reads table's member afresh, so a caller sees whatever
 * that member holds at the moment of the read. The properties share no state beyond table and need
 * no order of calls among themselves. They only require that table can be read when a getter runs.
 */
namespace Table
{
    public static partial class eEquipTable
    {
        /// <summary>
        /// Starts a block of 282 getter-only properties numbered 8785 to 9066 with no gaps. Each
        /// property's name and the member it reads carry the same number. That pairing is the only
        /// link between a public name and its value, so the two must always be changed together.
        /// </summary>
        public static int EQUIPTABLE_8785
        {
            // Reads table.EQUIPTABLE_8785 on every access rather than caching it. If that member's
            // value changes between two reads of eEquipTable.EQUIPTABLE_8785, the second read
            // returns the new value. Any exception raised while reading table propagates unchanged
            // to the caller, since the getter has no handling of its own.
            get { return table.EQUIPTABLE_8785; }
        }
        /// <summary>
        /// There is no set accessor, so an assignment to eEquipTable.EQUIPTABLE_8786 is rejected at
        /// compile time. Any change to the value a caller receives has to be made on table itself.
        /// </summary>
        public static int EQUIPTABLE_8786
        {
            get { return table.EQUIPTABLE_8786; }
        }
        public static int EQUIPTABLE_8787
        {
            get { return table.EQUIPTABLE_8787; }
        }
        public static int EQUIPTABLE_8788
        {
            get { return table.EQUIPTABLE_8788; }
        }
        public static int EQUIPTABLE_8789
        {
            get { return table.EQUIPTABLE_8789; }
        }
        public static int EQUIPTABLE_8790
        {
            get { return table.EQUIPTABLE_8790; }
        }
        public static int EQUIPTABLE_8791
        {
            get { return table.EQUIPTABLE_8791; }
        }
        public static int EQUIPTABLE_8792
        {
            get { return table.EQUIPTABLE_8792; }
        }
        public static int EQUIPTABLE_8793
        {
            get { return table.EQUIPTABLE_8793; }
        }
        public static int EQUIPTABLE_8794
        {
            get { return table.EQUIPTABLE_8794; }
        }
        public static int EQUIPTABLE_8795
        {
            get { return table.EQUIPTABLE_8795; }
        }
        public static int EQUIPTABLE_8796
        {
            get { return table.EQUIPTABLE_8796; }
        }
        public static int EQUIPTABLE_8797
        {
            get { return table.EQUIPTABLE_8797; }
        }
        public static int EQUIPTABLE_8798
        {
            get { return table.EQUIPTABLE_8798; }
        }
        public static int EQUIPTABLE_8799
        {
            get { return table.EQUIPTABLE_8799; }
        }
        public static int EQUIPTABLE_8800
        {
            get { return table.EQUIPTABLE_8800; }
        }
        public static int EQUIPTABLE_8801
        {
            get { return table.EQUIPTABLE_8801; }
        }
        public static int EQUIPTABLE_8802
        {
            get { return table.EQUIPTABLE_8802; }
        }
        public static int EQUIPTABLE_8803
        {
            get { return table.EQUIPTABLE_8803; }
        }
        public static int EQUIPTABLE_8804
        {
            get { return table.EQUIPTABLE_8804; }
        }
        public static int EQUIPTABLE_8805
        {
            get { return table.EQUIPTABLE_8805; }
        }
        public static int EQUIPTABLE_8806
        {
            get { return table.EQUIPTABLE_8806; }
        }
        public static int EQUIPTABLE_8807
        {
            get { return table.EQUIPTABLE_8807; }
        }
        public static int EQUIPTABLE_8808
        {
            get { return table.EQUIPTABLE_8808; }
        }
        public static int EQUIPTABLE_8809
        {
            get { return table.EQUIPTABLE_8809; }
        }
        public static int EQUIPTABLE_8810
        {
            get { return table.EQUIPTABLE_8810; }
        }
        public static int EQUIPTABLE_8811
        {
            get { return table.EQUIPTABLE_8811; }
        }
        public static int EQUIPTABLE_8812
        {
            get { return table.EQUIPTABLE_8812; }
        }
        public static int EQUIPTABLE_8813
        {
            get { return table.EQUIPTABLE_8813; }
        }
        public static int EQUIPTABLE_8814
        {
            get { return table.EQUIPTABLE_8814; }
        }
        public static int EQUIPTABLE_8815
        {
            get { return table.EQUIPTABLE_8815; }
        }
        public static int EQUIPTABLE_8816
        {
            get { return table.EQUIPTABLE_8816; }
        }
        public static int EQUIPTABLE_8817
        {
            get { return table.EQUIPTABLE_8817; }
        }
        public static int EQUIPTABLE_8818
        {
            get { return table.EQUIPTABLE_8818; }
        }
        public static int EQUIPTABLE_8819
        {
            get { return table.EQUIPTABLE_8819; }
        }
        public static int EQUIPTABLE_8820
        {
            get { return table.EQUIPTABLE_8820; }
        }
        public static int EQUIPTABLE_8821
        {
            get { return table.EQUIPTABLE_8821; }
        }
        public static int EQUIPTABLE_8822
        {
            get { return table.EQUIPTABLE_8822; }
        }
        public static int EQUIPTABLE_8823
        {
            get { return table.EQUIPTABLE_8823; }
        }
        public static int EQUIPTABLE_8824
        {
            get { return table.EQUIPTABLE_8824; }
        }
        public static int EQUIPTABLE_8825
        {
            get { return table.EQUIPTABLE_8825; }
        }
        public static int EQUIPTABLE_8826
        {
            get { return table.EQUIPTABLE_8826; }
        }
        public static int EQUIPTABLE_8827
        {
            get { return table.EQUIPTABLE_8827; }
        }
        public static int EQUIPTABLE_8828
        {
            get { return table.EQUIPTABLE_8828; }
        }
        public static int EQUIPTABLE_8829
        {
            get { return table.EQUIPTABLE_8829; }
        }
        public static int EQUIPTABLE_8830
        {
            get { return table.EQUIPTABLE_8830; }
        }
        public static int EQUIPTABLE_8831
        {
            get { return table.EQUIPTABLE_8831; }
        }
        public static int EQUIPTABLE_8832
        {
            get { return table.EQUIPTABLE_8832; }
        }
        public static int EQUIPTABLE_8833
        {
            get { return table.EQUIPTABLE_8833; }
        }
        public static int EQUIPTABLE_8834
        {
            get { return table.EQUIPTABLE_8834; }
        }
        public static int EQUIPTABLE_8835
        {
            get { return table.EQUIPTABLE_8835; }
        }
        public static int EQUIPTABLE_8836
        {
            get { return table.EQUIPTABLE_8836; }
        }
        public static int EQUIPTABLE_8837
        {
            get { return table.EQUIPTABLE_8837; }
        }
        public static int EQUIPTABLE_8838
        {
            get { return table.EQUIPTABLE_8838; }
        }
        public static int EQUIPTABLE_8839
        {
            get { return table.EQUIPTABLE_8839; }
        }
        public static int EQUIPTABLE_8840
        {
            get { return table.EQUIPTABLE_8840; }
        }
        public static int EQUIPTABLE_8841
        {
            get { return table.EQUIPTABLE_8841; }
        }
        public static int EQUIPTABLE_8842
        {
            get { return table.EQUIPTABLE_8842; }
        }
        public static int EQUIPTABLE_8843
        {
            get { return table.EQUIPTABLE_8843; }
        }
        public static int EQUIPTABLE_8844
        {
            get { return table.EQUIPTABLE_8844; }
        }
        public static int EQUIPTABLE_8845
        {
            get { return table.EQUIPTABLE_8845; }
        }
        public static int EQUIPTABLE_8846
        {
            get { return table.EQUIPTABLE_8846; }
        }
        public static int EQUIPTABLE_8847
        {
            get { return table.EQUIPTABLE_8847; }
        }
        public static int EQUIPTABLE_8848
        {
            get { return table.EQUIPTABLE_8848; }
        }
        public static int EQUIPTABLE_8849
        {
            get { return table.EQUIPTABLE_8849; }
        }
        /// <summary>
        /// Worked example of the mapping: reading eEquipTable.EQUIPTABLE_8850 evaluates
        /// table.EQUIPTABLE_8850 and returns that int as it is. No offset, range check or
        /// conversion is applied, so a zero or negative value in table reaches the caller
        /// unaltered.
        /// </summary>
        public static int EQUIPTABLE_8850
        {
            get { return table.EQUIPTABLE_8850; }
        }
        public static int EQUIPTABLE_8851
        {
            get { return table.EQUIPTABLE_8851; }
        }
        public static int EQUIPTABLE_8852
        {
            get { return table.EQUIPTABLE_8852; }
        }
        public static int EQUIPTABLE_8853
        {
            get { return table.EQUIPTABLE_8853; }
        }
        public static int EQUIPTABLE_8854
        {
            get { return table.EQUIPTABLE_8854; }
        }
        public static int EQUIPTABLE_8855
        {
            get { return table.EQUIPTABLE_8855; }
        }
        public static int EQUIPTABLE_8856
        {
            get { return table.EQUIPTABLE_8856; }
        }
        public static int EQUIPTABLE_8857
        {
            get { return table.EQUIPTABLE_8857; }
        }
        public static int EQUIPTABLE_8858
        {
            get { return table.EQUIPTABLE_8858; }
        }
        public static int EQUIPTABLE_8859
        {
            get { return table.EQUIPTABLE_8859; }
        }
        public static int EQUIPTABLE_8860
        {
            get { return table.EQUIPTABLE_8860; }
        }
        public static int EQUIPTABLE_8861
        {
            get { return table.EQUIPTABLE_8861; }
        }
        public static int EQUIPTABLE_8862
        {
            get { return table.EQUIPTABLE_8862; }
        }
        public static int EQUIPTABLE_8863
        {
            get { return table.EQUIPTABLE_8863; }
        }
        public static int EQUIPTABLE_8864
        {
            get { return table.EQUIPTABLE_8864; }
        }
        public static int EQUIPTABLE_8865
        {
            get { return table.EQUIPTABLE_8865; }
        }
        public static int EQUIPTABLE_8866
        {
            get { return table.EQUIPTABLE_8866; }
        }
        public static int EQUIPTABLE_8867
        {
            get { return table.EQUIPTABLE_8867; }
        }
        public static int EQUIPTABLE_8868
        {
            get { return table.EQUIPTABLE_8868; }
        }
        public static int EQUIPTABLE_8869
        {
            get { return table.EQUIPTABLE_8869; }
        }
        public static int EQUIPTABLE_8870
        {
            get { return table.EQUIPTABLE_8870; }
        }
        public static int EQUIPTABLE_8871
        {
            get { return table.EQUIPTABLE_8871; }
        }
        public static int EQUIPTABLE_8872
        {
            get { return table.EQUIPTABLE_8872; }
        }
        public static int EQUIPTABLE_8873
        {
            get { return table.EQUIPTABLE_8873; }
        }
        public static int EQUIPTABLE_8874
        {
            get { return table.EQUIPTABLE_8874; }
        }
        public static int EQUIPTABLE_8875
        {
            get { return table.EQUIPTABLE_8875; }
        }
        public static int EQUIPTABLE_8876
        {
            get { return table.EQUIPTABLE_8876; }
        }
        public static int EQUIPTABLE_8877
        {
            get { return table.EQUIPTABLE_8877; }
        }
        public static int EQUIPTABLE_8878
        {
            get { return table.EQUIPTABLE_8878; }
        }
        public static int EQUIPTABLE_8879
        {
            get { return table.EQUIPTABLE_8879; }
        }
        public static int EQUIPTABLE_8880
        {
            get { return table.EQUIPTABLE_8880; }
        }
        public static int EQUIPTABLE_8881
        {
            get { return table.EQUIPTABLE_8881; }
        }
        public static int EQUIPTABLE_8882
        {
            get { return table.EQUIPTABLE_8882; }
        }
        public static int EQUIPTABLE_8883
        {
            get { return table.EQUIPTABLE_8883; }
        }
        public static int EQUIPTABLE_8884
        {
            get { return table.EQUIPTABLE_8884; }
        }
        public static int EQUIPTABLE_8885
        {
            get { return table.EQUIPTABLE_8885; }
        }
        public static int EQUIPTABLE_8886
        {
            get { return table.EQUIPTABLE_8886; }
        }
        public static int EQUIPTABLE_8887
        {
            get { return table.EQUIPTABLE_8887; }
        }
        public static int EQUIPTABLE_8888
        {
            get { return table.EQUIPTABLE_8888; }
        }
        public static int EQUIPTABLE_8889
        {
            get { return table.EQUIPTABLE_8889; }
        }
        public static int EQUIPTABLE_8890
        {
            get { return table.EQUIPTABLE_8890; }
        }
        public static int EQUIPTABLE_8891
        {
            get { return table.EQUIPTABLE_8891; }
        }
        public static int EQUIPTABLE_8892
        {
            get { return table.EQUIPTABLE_8892; }
        }
        public static int EQUIPTABLE_8893
        {
            get { return table.EQUIPTABLE_8893; }
        }
        public static int EQUIPTABLE_8894
        {
            get { return table.EQUIPTABLE_8894; }
        }
        public static int EQUIPTABLE_8895
        {
            get { return table.EQUIPTABLE_8895; }
        }
        public static int EQUIPTABLE_8896
        {
            get { return table.EQUIPTABLE_8896; }
        }
        public static int EQUIPTABLE_8897
        {
            get { return table.EQUIPTABLE_8897; }
        }
        public static int EQUIPTABLE_8898
        {
            get { return table.EQUIPTABLE_8898; }
        }
        public static int EQUIPTABLE_8899
        {
            get { return table.EQUIPTABLE_8899; }
        }
        /// <summary>
        /// Neighbouring numbers are independent. EQUIPTABLE_8900 and EQUIPTABLE_8901 read two
        /// separate members of table, and nothing here relates their values, orders them or checks
        /// them for duplicates. Two properties may therefore return the same int.
        /// </summary>
        public static int EQUIPTABLE_8900
        {
            get { return table.EQUIPTABLE_8900; }
        }
        public static int EQUIPTABLE_8901
        {
            get { return table.EQUIPTABLE_8901; }
        }
        public static int EQUIPTABLE_8902
        {
            get { return table.EQUIPTABLE_8902; }
        }
        public static int EQUIPTABLE_8903
        {
            get { return table.EQUIPTABLE_8903; }
        }
        public static int EQUIPTABLE_8904
        {
            get { return table.EQUIPTABLE_8904; }
        }
        public static int EQUIPTABLE_8905
        {
            get { return table.EQUIPTABLE_8905; }
        }
        public static int EQUIPTABLE_8906
        {
            get { return table.EQUIPTABLE_8906; }
        }
        public static int EQUIPTABLE_8907
        {
            get { return table.EQUIPTABLE_8907; }
        }
        public static int EQUIPTABLE_8908
        {
            get { return table.EQUIPTABLE_8908; }
        }
        public static int EQUIPTABLE_8909
        {
            get { return table.EQUIPTABLE_8909; }
        }
        public static int EQUIPTABLE_8910
        {
            get { return table.EQUIPTABLE_8910; }
        }
        public static int EQUIPTABLE_8911
        {
            get { return table.EQUIPTABLE_8911; }
        }
        public static int EQUIPTABLE_8912
        {
            get { return table.EQUIPTABLE_8912; }
        }
        public static int EQUIPTABLE_8913
        {
            get { return table.EQUIPTABLE_8913; }
        }
        public static int EQUIPTABLE_8914
        {
            get { return table.EQUIPTABLE_8914; }
        }
        public static int EQUIPTABLE_8915
        {
            get { return table.EQUIPTABLE_8915; }
        }
        public static int EQUIPTABLE_8916
        {
            get { return table.EQUIPTABLE_8916; }
        }
        public static int EQUIPTABLE_8917
        {
            get { return table.EQUIPTABLE_8917; }
        }
        public static int EQUIPTABLE_8918
        {
            get { return table.EQUIPTABLE_8918; }
        }
        public static int EQUIPTABLE_8919
        {
            get { return table.EQUIPTABLE_8919; }
        }
        public static int EQUIPTABLE_8920
        {
            get { return table.EQUIPTABLE_8920; }
        }
        public static int EQUIPTABLE_8921
        {
            get { return table.EQUIPTABLE_8921; }
        }
        public static int EQUIPTABLE_8922
        {
            get { return table.EQUIPTABLE_8922; }
        }
        public static int EQUIPTABLE_8923
        {
            get { return table.EQUIPTABLE_8923; }
        }
        public static int EQUIPTABLE_8924
        {
            get { return table.EQUIPTABLE_8924; }
        }
        public static int EQUIPTABLE_8925
        {
            get { return table.EQUIPTABLE_8925; }
        }
        public static int EQUIPTABLE_8926
        {
            get { return table.EQUIPTABLE_8926; }
        }
        public static int EQUIPTABLE_8927
        {
            get { return table.EQUIPTABLE_8927; }
        }
        public static int EQUIPTABLE_8928
        {
            get { return table.EQUIPTABLE_8928; }
        }
        public static int EQUIPTABLE_8929
        {
            get { return table.EQUIPTABLE_8929; }
        }
        public static int EQUIPTABLE_8930
        {
            get { return table.EQUIPTABLE_8930; }
        }
        public static int EQUIPTABLE_8931
        {
            get { return table.EQUIPTABLE_8931; }
        }
        public static int EQUIPTABLE_8932
        {
            get { return table.EQUIPTABLE_8932; }
        }
        public static int EQUIPTABLE_8933
        {
            get { return table.EQUIPTABLE_8933; }
        }
        public static int EQUIPTABLE_8934
        {
            get { return table.EQUIPTABLE_8934; }
        }
        public static int EQUIPTABLE_8935
        {
            get { return table.EQUIPTABLE_8935; }
        }
        public static int EQUIPTABLE_8936
        {
            get { return table.EQUIPTABLE_8936; }
        }
        public static int EQUIPTABLE_8937
        {
            get { return table.EQUIPTABLE_8937; }
        }
        public static int EQUIPTABLE_8938
        {
            get { return table.EQUIPTABLE_8938; }
        }
        public static int EQUIPTABLE_8939
        {
            get { return table.EQUIPTABLE_8939; }
        }
        public static int EQUIPTABLE_8940
        {
            get { return table.EQUIPTABLE_8940; }
        }
        public static int EQUIPTABLE_8941
        {
            get { return table.EQUIPTABLE_8941; }
        }
        public static int EQUIPTABLE_8942
        {
            get { return table.EQUIPTABLE_8942; }
        }
        public static int EQUIPTABLE_8943
        {
            get { return table.EQUIPTABLE_8943; }
        }
        public static int EQUIPTABLE_8944
        {
            get { return table.EQUIPTABLE_8944; }
        }
        public static int EQUIPTABLE_8945
        {
            get { return table.EQUIPTABLE_8945; }
        }
        public static int EQUIPTABLE_8946
        {
            get { return table.EQUIPTABLE_8946; }
        }
        public static int EQUIPTABLE_8947
        {
            get { return table.EQUIPTABLE_8947; }
        }
        public static int EQUIPTABLE_8948
        {
            get { return table.EQUIPTABLE_8948; }
        }
        public static int EQUIPTABLE_8949
        {
            get { return table.EQUIPTABLE_8949; }
        }
        /// <summary>
        /// Adding a property to this run means copying this shape exactly, with one number used in
        /// both places. The compiler catches a number that table lacks. It does not catch a number
        /// that exists but belongs to another property, and that mistake would silently return the
        /// wrong entry.
        /// </summary>
        public static int EQUIPTABLE_8950
        {
            get { return table.EQUIPTABLE_8950; }
        }
        public static int EQUIPTABLE_8951
        {
            get { return table.EQUIPTABLE_8951; }
        }
        public static int EQUIPTABLE_8952
        {
            get { return table.EQUIPTABLE_8952; }
        }
        public static int EQUIPTABLE_8953
        {
            get { return table.EQUIPTABLE_8953; }
        }
        public static int EQUIPTABLE_8954
        {
            get { return table.EQUIPTABLE_8954; }
        }
        public static int EQUIPTABLE_8955
        {
            get { return table.EQUIPTABLE_8955; }
        }
        public static int EQUIPTABLE_8956
        {
            get { return table.EQUIPTABLE_8956; }
        }
        public static int EQUIPTABLE_8957
        {
            get { return table.EQUIPTABLE_8957; }
        }
        public static int EQUIPTABLE_8958
        {
            get { return table.EQUIPTABLE_8958; }
        }
        public static int EQUIPTABLE_8959
        {
            get { return table.EQUIPTABLE_8959; }
        }
        public static int EQUIPTABLE_8960
        {
            get { return table.EQUIPTABLE_8960; }
        }
        public static int EQUIPTABLE_8961
        {
            get { return table.EQUIPTABLE_8961; }
        }
        public static int EQUIPTABLE_8962
        {
            get { return table.EQUIPTABLE_8962; }
        }
        public static int EQUIPTABLE_8963
        {
            get { return table.EQUIPTABLE_8963; }
        }
        public static int EQUIPTABLE_8964
        {
            get { return table.EQUIPTABLE_8964; }
        }
        public static int EQUIPTABLE_8965
        {
            get { return table.EQUIPTABLE_8965; }
        }
        public static int EQUIPTABLE_8966
        {
            get { return table.EQUIPTABLE_8966; }
        }
        public static int EQUIPTABLE_8967
        {
            get { return table.EQUIPTABLE_8967; }
        }
        public static int EQUIPTABLE_8968
        {
            get { return table.EQUIPTABLE_8968; }
        }
        public static int EQUIPTABLE_8969
        {
            get { return table.EQUIPTABLE_8969; }
        }
        public static int EQUIPTABLE_8970
        {
            get { return table.EQUIPTABLE_8970; }
        }
        public static int EQUIPTABLE_8971
        {
            get { return table.EQUIPTABLE_8971; }
        }
        public static int EQUIPTABLE_8972
        {
            get { return table.EQUIPTABLE_8972; }
        }
        public static int EQUIPTABLE_8973
        {
            get { return table.EQUIPTABLE_8973; }
        }
        public static int EQUIPTABLE_8974
        {
            get { return table.EQUIPTABLE_8974; }
        }
        public static int EQUIPTABLE_8975
        {
            get { return table.EQUIPTABLE_8975; }
        }
        public static int EQUIPTABLE_8976
        {
            get { return table.EQUIPTABLE_8976; }
        }
        public static int EQUIPTABLE_8977
        {
            get { return table.EQUIPTABLE_8977; }
        }
        public static int EQUIPTABLE_8978
        {
            get { return table.EQUIPTABLE_8978; }
        }
        public static int EQUIPTABLE_8979
        {
            get { return table.EQUIPTABLE_8979; }
        }
        public static int EQUIPTABLE_8980
        {
            get { return table.EQUIPTABLE_8980; }
        }
        public static int EQUIPTABLE_8981
        {
            get { return table.EQUIPTABLE_8981; }
        }
        public static int EQUIPTABLE_8982
        {
            get { return table.EQUIPTABLE_8982; }
        }
        public static int EQUIPTABLE_8983
        {
            get { return table.EQUIPTABLE_8983; }
        }
        public static int EQUIPTABLE_8984
        {
            get { return table.EQUIPTABLE_8984; }
        }
        public static int EQUIPTABLE_8985
        {
            get { return table.EQUIPTABLE_8985; }
        }
        public static int EQUIPTABLE_8986
        {
            get { return table.EQUIPTABLE_8986; }
        }
        public static int EQUIPTABLE_8987
        {
            get { return table.EQUIPTABLE_8987; }
        }
        public static int EQUIPTABLE_8988
        {
            get { return table.EQUIPTABLE_8988; }
        }
        public static int EQUIPTABLE_8989
        {
            get { return table.EQUIPTABLE_8989; }
        }
        public static int EQUIPTABLE_8990
        {
            get { return table.EQUIPTABLE_8990; }
        }
        public static int EQUIPTABLE_8991
        {
            get { return table.EQUIPTABLE_8991; }
        }
        public static int EQUIPTABLE_8992
        {
            get { return table.EQUIPTABLE_8992; }
        }
        public static int EQUIPTABLE_8993
        {
            get { return table.EQUIPTABLE_8993; }
        }
        public static int EQUIPTABLE_8994
        {
            get { return table.EQUIPTABLE_8994; }
        }
        public static int EQUIPTABLE_8995
        {
            get { return table.EQUIPTABLE_8995; }
        }
        public static int EQUIPTABLE_8996
        {
            get { return table.EQUIPTABLE_8996; }
        }
        public static int EQUIPTABLE_8997
        {
            get { return table.EQUIPTABLE_8997; }
        }
        public static int EQUIPTABLE_8998
        {
            get { return table.EQUIPTABLE_8998; }
        }
        public static int EQUIPTABLE_8999
        {
            get { return table.EQUIPTABLE_8999; }
        }
        /// <summary>
        /// Each get performs only the single member read of table, with no locking around it. When
        /// table's member is updated from another thread, what this getter returns is governed by
        /// how that member behaves, not by anything here.
        /// </summary>
        public static int EQUIPTABLE_9000
        {
            get { return table.EQUIPTABLE_9000; }
        }
        public static int EQUIPTABLE_9001
        {
            get { return table.EQUIPTABLE_9001; }
        }
        public static int EQUIPTABLE_9002
        {
            get { return table.EQUIPTABLE_9002; }
        }
        public static int EQUIPTABLE_9003
        {
            get { return table.EQUIPTABLE_9003; }
        }
        public static int EQUIPTABLE_9004
        {
            get { return table.EQUIPTABLE_9004; }
        }
        public static int EQUIPTABLE_9005
        {
            get { return table.EQUIPTABLE_9005; }
        }
        public static int EQUIPTABLE_9006
        {
            get { return table.EQUIPTABLE_9006; }
        }
        public static int EQUIPTABLE_9007
        {
            get { return table.EQUIPTABLE_9007; }
        }
        public static int EQUIPTABLE_9008
        {
            get { return table.EQUIPTABLE_9008; }
        }
        public static int EQUIPTABLE_9009
        {
            get { return table.EQUIPTABLE_9009; }
        }
        public static int EQUIPTABLE_9010
        {
            get { return table.EQUIPTABLE_9010; }
        }
        public static int EQUIPTABLE_9011
        {
            get { return table.EQUIPTABLE_9011; }
        }
        public static int EQUIPTABLE_9012
        {
            get { return table.EQUIPTABLE_9012; }
        }
        public static int EQUIPTABLE_9013
        {
            get { return table.EQUIPTABLE_9013; }
        }
        public static int EQUIPTABLE_9014
        {
            get { return table.EQUIPTABLE_9014; }
        }
        public static int EQUIPTABLE_9015
        {
            get { return table.EQUIPTABLE_9015; }
        }
        public static int EQUIPTABLE_9016
        {
            get { return table.EQUIPTABLE_9016; }
        }
        public static int EQUIPTABLE_9017
        {
            get { return table.EQUIPTABLE_9017; }
        }
        public static int EQUIPTABLE_9018
        {
            get { return table.EQUIPTABLE_9018; }
        }
        public static int EQUIPTABLE_9019
        {
            get { return table.EQUIPTABLE_9019; }
        }
        public static int EQUIPTABLE_9020
        {
            get { return table.EQUIPTABLE_9020; }
        }
        public static int EQUIPTABLE_9021
        {
            get { return table.EQUIPTABLE_9021; }
        }
        public static int EQUIPTABLE_9022
        {
            get { return table.EQUIPTABLE_9022; }
        }
        public static int EQUIPTABLE_9023
        {
            get { return table.EQUIPTABLE_9023; }
        }
        public static int EQUIPTABLE_9024
        {
            get { return table.EQUIPTABLE_9024; }
        }
        public static int EQUIPTABLE_9025
        {
            get { return table.EQUIPTABLE_9025; }
        }
        public static int EQUIPTABLE_9026
        {
            get { return table.EQUIPTABLE_9026; }
        }
        public static int EQUIPTABLE_9027
        {
            get { return table.EQUIPTABLE_9027; }
        }
        public static int EQUIPTABLE_9028
        {
            get { return table.EQUIPTABLE_9028; }
        }
        public static int EQUIPTABLE_9029
        {
            get { return table.EQUIPTABLE_9029; }
        }
        public static int EQUIPTABLE_9030
        {
            get { return table.EQUIPTABLE_9030; }
        }
        public static int EQUIPTABLE_9031
        {
            get { return table.EQUIPTABLE_9031; }
        }
        public static int EQUIPTABLE_9032
        {
            get { return table.EQUIPTABLE_9032; }
        }
        public static int EQUIPTABLE_9033
        {
            get { return table.EQUIPTABLE_9033; }
        }
        public static int EQUIPTABLE_9034
        {
            get { return table.EQUIPTABLE_9034; }
        }
        public static int EQUIPTABLE_9035
        {
            get { return table.EQUIPTABLE_9035; }
        }
        public static int EQUIPTABLE_9036
        {
            get { return table.EQUIPTABLE_9036; }
        }
        public static int EQUIPTABLE_9037
        {
            get { return table.EQUIPTABLE_9037; }
        }
        public static int EQUIPTABLE_9038
        {
            get { return table.EQUIPTABLE_9038; }
        }
        public static int EQUIPTABLE_9039
        {
            get { return table.EQUIPTABLE_9039; }
        }
        public static int EQUIPTABLE_9040
        {
            get { return table.EQUIPTABLE_9040; }
        }
        public static int EQUIPTABLE_9041
        {
            get { return table.EQUIPTABLE_9041; }
        }
        public static int EQUIPTABLE_9042
        {
            get { return table.EQUIPTABLE_9042; }
        }
        public static int EQUIPTABLE_9043
        {
            get { return table.EQUIPTABLE_9043; }
        }
        public static int EQUIPTABLE_9044
        {
            get { return table.EQUIPTABLE_9044; }
        }
        public static int EQUIPTABLE_9045
        {
            get { return table.EQUIPTABLE_9045; }
        }
        public static int EQUIPTABLE_9046
        {
            get { return table.EQUIPTABLE_9046; }
        }
        public static int EQUIPTABLE_9047
        {
            get { return table.EQUIPTABLE_9047; }
        }
        public static int EQUIPTABLE_9048
        {
            get { return table.EQUIPTABLE_9048; }
        }
        public static int EQUIPTABLE_9049
        {
            get { return table.EQUIPTABLE_9049; }
        }
        public static int EQUIPTABLE_9050
        {
            // The result is an int, a value type, so the caller receives a copy. A local variable
            // holding the result of EQUIPTABLE_9050 keeps the old number if table's member later
            // changes. Reading the property again is the only way to see the update.
            get { return table.EQUIPTABLE_9050; }
        }
        public static int EQUIPTABLE_9051
        {
            get { return table.EQUIPTABLE_9051; }
        }
        public static int EQUIPTABLE_9052
        {
            get { return table.EQUIPTABLE_9052; }
        }
        public static int EQUIPTABLE_9053
        {
            get { return table.EQUIPTABLE_9053; }
        }
        public static int EQUIPTABLE_9054
        {
            get { return table.EQUIPTABLE_9054; }
        }
        public static int EQUIPTABLE_9055
        {
            get { return table.EQUIPTABLE_9055; }
        }
        public static int EQUIPTABLE_9056
        {
            get { return table.EQUIPTABLE_9056; }
        }
        public static int EQUIPTABLE_9057
        {
            get { return table.EQUIPTABLE_9057; }
        }
        public static int EQUIPTABLE_9058
        {
            get { return table.EQUIPTABLE_9058; }
        }
        public static int EQUIPTABLE_9059
        {
            get { return table.EQUIPTABLE_9059; }
        }
        public static int EQUIPTABLE_9060
        {
            get { return table.EQUIPTABLE_9060; }
        }
        public static int EQUIPTABLE_9061
        {
            get { return table.EQUIPTABLE_9061; }
        }
        public static int EQUIPTABLE_9062
        {
            get { return table.EQUIPTABLE_9062; }
        }
        public static int EQUIPTABLE_9063
        {
            get { return table.EQUIPTABLE_9063; }
        }
        public static int EQUIPTABLE_9064
        {
            get { return table.EQUIPTABLE_9064; }
        }
        public static int EQUIPTABLE_9065
        {
            get { return table.EQUIPTABLE_9065; }
        }
        /// <summary>
        /// Ends the run at 9066. Because these are named members fixed at compile time, code that
        /// names an id with no matching property fails to build, rather than getting a default at
        /// runtime.
        /// </summary>
        public static int EQUIPTABLE_9066
        {
            get { return table.EQUIPTABLE_9066; }
        }
    }
}
