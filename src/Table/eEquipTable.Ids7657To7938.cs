
/*
 * Publishes a contiguous run of 282 read-only static int properties, EQUIPTABLE_7657 through
 * EQUIPTABLE_7938 (7938 − 7657 + 1 = 282), on eEquipTable. Each property forwards to the member of
 * the same name on table. No step is skipped or repeated across the run, and none of the
 * properties depends on another. None of them stores anything, so eEquipTable holds no state here
 * and no call order is needed. Every read is passed straight through to table at the moment of
 * access.
 */
namespace Table
{
	public static partial class eEquipTable
	{
		/// <summary>
		/// The suffix on each property is the link to table: EQUIPTABLE_7657 here reads
		/// table.EQUIPTABLE_7657 and nothing else. Adding an entry needs a member with the
		/// identical name on table, otherwise the getter does not compile. Renaming either side
		/// means renaming both.
		/// </summary>
		public static int EQUIPTABLE_7657
		{
		    // The getter checks nothing, converts nothing and caches nothing. It evaluates
		    // table.EQUIPTABLE_7657 on every access and returns it as int, so that member must be
		    // an int or implicitly convertible to one.
		    get{ return table.EQUIPTABLE_7657; }
		}
		/// <summary>
		/// There is no setter, so assigning to eEquipTable.EQUIPTABLE_7658 is a compile error. Any
		/// change to the value has to be made on table itself.
		/// </summary>
		public static int EQUIPTABLE_7658
		{
		    get{ return table.EQUIPTABLE_7658; }
		}
		public static int EQUIPTABLE_7659
		{
		    get{ return table.EQUIPTABLE_7659; }
		}
		public static int EQUIPTABLE_7660
		{
		    get{ return table.EQUIPTABLE_7660; }
		}
		public static int EQUIPTABLE_7661
		{
		    get{ return table.EQUIPTABLE_7661; }
		}
		/// <summary>
		/// These are properties rather than const fields, so the compiler does not treat their
		/// values as constants. They cannot appear in switch case labels, attribute arguments or
		/// optional-parameter defaults. Use them in if/else chains or runtime lookups instead.
		/// </summary>
		public static int EQUIPTABLE_7662
		{
		    get{ return table.EQUIPTABLE_7662; }
		}
		public static int EQUIPTABLE_7663
		{
		    get{ return table.EQUIPTABLE_7663; }
		}
		public static int EQUIPTABLE_7664
		{
		    get{ return table.EQUIPTABLE_7664; }
		}
		public static int EQUIPTABLE_7665
		{
		    get{ return table.EQUIPTABLE_7665; }
		}
		public static int EQUIPTABLE_7666
		{
		    get{ return table.EQUIPTABLE_7666; }
		}
		public static int EQUIPTABLE_7667
		{
		    get{ return table.EQUIPTABLE_7667; }
		}
		public static int EQUIPTABLE_7668
		{
		    get{ return table.EQUIPTABLE_7668; }
		}
		public static int EQUIPTABLE_7669
		{
		    get{ return table.EQUIPTABLE_7669; }
		}
		/// <summary>
		/// Because nothing is cached, two reads of EQUIPTABLE_7670 agree only if
		/// table.EQUIPTABLE_7670 did not change between them. A caller that needs one consistent
		/// value across several steps should read it once into a local.
		/// </summary>
		public static int EQUIPTABLE_7670
		{
		    get{ return table.EQUIPTABLE_7670; }
		}
		public static int EQUIPTABLE_7671
		{
		    get{ return table.EQUIPTABLE_7671; }
		}
		public static int EQUIPTABLE_7672
		{
		    get{ return table.EQUIPTABLE_7672; }
		}
		public static int EQUIPTABLE_7673
		{
		    get{ return table.EQUIPTABLE_7673; }
		}
		public static int EQUIPTABLE_7674
		{
		    get{ return table.EQUIPTABLE_7674; }
		}
		public static int EQUIPTABLE_7675
		{
		    get{ return table.EQUIPTABLE_7675; }
		}
		public static int EQUIPTABLE_7676
		{
		    get{ return table.EQUIPTABLE_7676; }
		}
		public static int EQUIPTABLE_7677
		{
		    get{ return table.EQUIPTABLE_7677; }
		}
		public static int EQUIPTABLE_7678
		{
		    get{ return table.EQUIPTABLE_7678; }
		}
		public static int EQUIPTABLE_7679
		{
		    get{ return table.EQUIPTABLE_7679; }
		}
		/// <summary>
		/// Naming stays strictly sequential: EQUIPTABLE_7680 sits exactly 23 entries after
		/// EQUIPTABLE_7657 (7680 − 7657 = 23). Searching for the numeric suffix is the quickest way
		/// to find a given forwarder.
		/// </summary>
		public static int EQUIPTABLE_7680
		{
		    get{ return table.EQUIPTABLE_7680; }
		}
		public static int EQUIPTABLE_7681
		{
		    get{ return table.EQUIPTABLE_7681; }
		}
		public static int EQUIPTABLE_7682
		{
		    get{ return table.EQUIPTABLE_7682; }
		}
		public static int EQUIPTABLE_7683
		{
		    get{ return table.EQUIPTABLE_7683; }
		}
		public static int EQUIPTABLE_7684
		{
		    get{ return table.EQUIPTABLE_7684; }
		}
		public static int EQUIPTABLE_7685
		{
		    get{ return table.EQUIPTABLE_7685; }
		}
		public static int EQUIPTABLE_7686
		{
		    get{ return table.EQUIPTABLE_7686; }
		}
		public static int EQUIPTABLE_7687
		{
		    get{ return table.EQUIPTABLE_7687; }
		}
		public static int EQUIPTABLE_7688
		{
		    get{ return table.EQUIPTABLE_7688; }
		}
		public static int EQUIPTABLE_7689
		{
		    get{ return table.EQUIPTABLE_7689; }
		}
		public static int EQUIPTABLE_7690
		{
		    get{ return table.EQUIPTABLE_7690; }
		}
		public static int EQUIPTABLE_7691
		{
		    get{ return table.EQUIPTABLE_7691; }
		}
		public static int EQUIPTABLE_7692
		{
		    get{ return table.EQUIPTABLE_7692; }
		}
		public static int EQUIPTABLE_7693
		{
		    get{ return table.EQUIPTABLE_7693; }
		}
		public static int EQUIPTABLE_7694
		{
		    get{ return table.EQUIPTABLE_7694; }
		}
		public static int EQUIPTABLE_7695
		{
		    get{ return table.EQUIPTABLE_7695; }
		}
		public static int EQUIPTABLE_7696
		{
		    get{ return table.EQUIPTABLE_7696; }
		}
		public static int EQUIPTABLE_7697
		{
		    get{ return table.EQUIPTABLE_7697; }
		}
		public static int EQUIPTABLE_7698
		{
		    get{ return table.EQUIPTABLE_7698; }
		}
		public static int EQUIPTABLE_7699
		{
		    get{ return table.EQUIPTABLE_7699; }
		}
		/// <summary>
		/// EQUIPTABLE_7700 follows the same pass-through rule as every other entry. Code comparing
		/// against it compares against whatever table reports at that moment, with no adjustment
		/// applied by this class.
		/// </summary>
		public static int EQUIPTABLE_7700
		{
		    get{ return table.EQUIPTABLE_7700; }
		}
		public static int EQUIPTABLE_7701
		{
		    get{ return table.EQUIPTABLE_7701; }
		}
		public static int EQUIPTABLE_7702
		{
		    get{ return table.EQUIPTABLE_7702; }
		}
		public static int EQUIPTABLE_7703
		{
		    get{ return table.EQUIPTABLE_7703; }
		}
		public static int EQUIPTABLE_7704
		{
		    get{ return table.EQUIPTABLE_7704; }
		}
		public static int EQUIPTABLE_7705
		{
		    get{ return table.EQUIPTABLE_7705; }
		}
		public static int EQUIPTABLE_7706
		{
		    get{ return table.EQUIPTABLE_7706; }
		}
		public static int EQUIPTABLE_7707
		{
		    get{ return table.EQUIPTABLE_7707; }
		}
		public static int EQUIPTABLE_7708
		{
		    get{ return table.EQUIPTABLE_7708; }
		}
		public static int EQUIPTABLE_7709
		{
		    get{ return table.EQUIPTABLE_7709; }
		}
		public static int EQUIPTABLE_7710
		{
		    get{ return table.EQUIPTABLE_7710; }
		}
		public static int EQUIPTABLE_7711
		{
		    get{ return table.EQUIPTABLE_7711; }
		}
		public static int EQUIPTABLE_7712
		{
		    get{ return table.EQUIPTABLE_7712; }
		}
		public static int EQUIPTABLE_7713
		{
		    get{ return table.EQUIPTABLE_7713; }
		}
		public static int EQUIPTABLE_7714
		{
		    get{ return table.EQUIPTABLE_7714; }
		}
		public static int EQUIPTABLE_7715
		{
		    get{ return table.EQUIPTABLE_7715; }
		}
		public static int EQUIPTABLE_7716
		{
		    get{ return table.EQUIPTABLE_7716; }
		}
		public static int EQUIPTABLE_7717
		{
		    get{ return table.EQUIPTABLE_7717; }
		}
		public static int EQUIPTABLE_7718
		{
		    get{ return table.EQUIPTABLE_7718; }
		}
		public static int EQUIPTABLE_7719
		{
		    get{ return table.EQUIPTABLE_7719; }
		}
		public static int EQUIPTABLE_7720
		{
		    get{ return table.EQUIPTABLE_7720; }
		}
		public static int EQUIPTABLE_7721
		{
		    get{ return table.EQUIPTABLE_7721; }
		}
		public static int EQUIPTABLE_7722
		{
		    get{ return table.EQUIPTABLE_7722; }
		}
		public static int EQUIPTABLE_7723
		{
		    get{ return table.EQUIPTABLE_7723; }
		}
		public static int EQUIPTABLE_7724
		{
		    get{ return table.EQUIPTABLE_7724; }
		}
		public static int EQUIPTABLE_7725
		{
		    get{ return table.EQUIPTABLE_7725; }
		}
		public static int EQUIPTABLE_7726
		{
		    get{ return table.EQUIPTABLE_7726; }
		}
		public static int EQUIPTABLE_7727
		{
		    get{ return table.EQUIPTABLE_7727; }
		}
		public static int EQUIPTABLE_7728
		{
		    get{ return table.EQUIPTABLE_7728; }
		}
		public static int EQUIPTABLE_7729
		{
		    get{ return table.EQUIPTABLE_7729; }
		}
		public static int EQUIPTABLE_7730
		{
		    // The getter bodies are identical apart from the suffix, and each one names its target
		    // on table directly. A mismatched pair, such as a property reading a neighbouring
		    // number's member, would still compile and return the wrong entry's value. When
		    // editing, check that the property name and the member it reads carry the same number.
		    get{ return table.EQUIPTABLE_7730; }
		}
		public static int EQUIPTABLE_7731
		{
		    get{ return table.EQUIPTABLE_7731; }
		}
		public static int EQUIPTABLE_7732
		{
		    get{ return table.EQUIPTABLE_7732; }
		}
		public static int EQUIPTABLE_7733
		{
		    get{ return table.EQUIPTABLE_7733; }
		}
		public static int EQUIPTABLE_7734
		{
		    get{ return table.EQUIPTABLE_7734; }
		}
		public static int EQUIPTABLE_7735
		{
		    get{ return table.EQUIPTABLE_7735; }
		}
		public static int EQUIPTABLE_7736
		{
		    get{ return table.EQUIPTABLE_7736; }
		}
		public static int EQUIPTABLE_7737
		{
		    get{ return table.EQUIPTABLE_7737; }
		}
		public static int EQUIPTABLE_7738
		{
		    get{ return table.EQUIPTABLE_7738; }
		}
		public static int EQUIPTABLE_7739
		{
		    get{ return table.EQUIPTABLE_7739; }
		}
		public static int EQUIPTABLE_7740
		{
		    get{ return table.EQUIPTABLE_7740; }
		}
		public static int EQUIPTABLE_7741
		{
		    get{ return table.EQUIPTABLE_7741; }
		}
		public static int EQUIPTABLE_7742
		{
		    get{ return table.EQUIPTABLE_7742; }
		}
		public static int EQUIPTABLE_7743
		{
		    get{ return table.EQUIPTABLE_7743; }
		}
		public static int EQUIPTABLE_7744
		{
		    get{ return table.EQUIPTABLE_7744; }
		}
		public static int EQUIPTABLE_7745
		{
		    get{ return table.EQUIPTABLE_7745; }
		}
		public static int EQUIPTABLE_7746
		{
		    get{ return table.EQUIPTABLE_7746; }
		}
		public static int EQUIPTABLE_7747
		{
		    get{ return table.EQUIPTABLE_7747; }
		}
		public static int EQUIPTABLE_7748
		{
		    get{ return table.EQUIPTABLE_7748; }
		}
		public static int EQUIPTABLE_7749
		{
		    get{ return table.EQUIPTABLE_7749; }
		}
		public static int EQUIPTABLE_7750
		{
		    get{ return table.EQUIPTABLE_7750; }
		}
		public static int EQUIPTABLE_7751
		{
		    get{ return table.EQUIPTABLE_7751; }
		}
		public static int EQUIPTABLE_7752
		{
		    get{ return table.EQUIPTABLE_7752; }
		}
		public static int EQUIPTABLE_7753
		{
		    get{ return table.EQUIPTABLE_7753; }
		}
		public static int EQUIPTABLE_7754
		{
		    get{ return table.EQUIPTABLE_7754; }
		}
		public static int EQUIPTABLE_7755
		{
		    get{ return table.EQUIPTABLE_7755; }
		}
		public static int EQUIPTABLE_7756
		{
		    get{ return table.EQUIPTABLE_7756; }
		}
		public static int EQUIPTABLE_7757
		{
		    get{ return table.EQUIPTABLE_7757; }
		}
		public static int EQUIPTABLE_7758
		{
		    get{ return table.EQUIPTABLE_7758; }
		}
		public static int EQUIPTABLE_7759
		{
		    get{ return table.EQUIPTABLE_7759; }
		}
		public static int EQUIPTABLE_7760
		{
		    // Exceptions or side effects from reading table.EQUIPTABLE_7760 pass straight through
		    // to the caller, since the getter wraps the access in nothing.
		    get{ return table.EQUIPTABLE_7760; }
		}
		public static int EQUIPTABLE_7761
		{
		    get{ return table.EQUIPTABLE_7761; }
		}
		public static int EQUIPTABLE_7762
		{
		    get{ return table.EQUIPTABLE_7762; }
		}
		public static int EQUIPTABLE_7763
		{
		    get{ return table.EQUIPTABLE_7763; }
		}
		public static int EQUIPTABLE_7764
		{
		    get{ return table.EQUIPTABLE_7764; }
		}
		public static int EQUIPTABLE_7765
		{
		    get{ return table.EQUIPTABLE_7765; }
		}
		public static int EQUIPTABLE_7766
		{
		    get{ return table.EQUIPTABLE_7766; }
		}
		public static int EQUIPTABLE_7767
		{
		    get{ return table.EQUIPTABLE_7767; }
		}
		public static int EQUIPTABLE_7768
		{
		    get{ return table.EQUIPTABLE_7768; }
		}
		public static int EQUIPTABLE_7769
		{
		    get{ return table.EQUIPTABLE_7769; }
		}
		public static int EQUIPTABLE_7770
		{
		    get{ return table.EQUIPTABLE_7770; }
		}
		public static int EQUIPTABLE_7771
		{
		    get{ return table.EQUIPTABLE_7771; }
		}
		public static int EQUIPTABLE_7772
		{
		    get{ return table.EQUIPTABLE_7772; }
		}
		public static int EQUIPTABLE_7773
		{
		    get{ return table.EQUIPTABLE_7773; }
		}
		public static int EQUIPTABLE_7774
		{
		    get{ return table.EQUIPTABLE_7774; }
		}
		public static int EQUIPTABLE_7775
		{
		    get{ return table.EQUIPTABLE_7775; }
		}
		public static int EQUIPTABLE_7776
		{
		    get{ return table.EQUIPTABLE_7776; }
		}
		public static int EQUIPTABLE_7777
		{
		    get{ return table.EQUIPTABLE_7777; }
		}
		public static int EQUIPTABLE_7778
		{
		    get{ return table.EQUIPTABLE_7778; }
		}
		public static int EQUIPTABLE_7779
		{
		    get{ return table.EQUIPTABLE_7779; }
		}
		public static int EQUIPTABLE_7780
		{
		    get{ return table.EQUIPTABLE_7780; }
		}
		public static int EQUIPTABLE_7781
		{
		    get{ return table.EQUIPTABLE_7781; }
		}
		public static int EQUIPTABLE_7782
		{
		    get{ return table.EQUIPTABLE_7782; }
		}
		public static int EQUIPTABLE_7783
		{
		    get{ return table.EQUIPTABLE_7783; }
		}
		public static int EQUIPTABLE_7784
		{
		    get{ return table.EQUIPTABLE_7784; }
		}
		public static int EQUIPTABLE_7785
		{
		    get{ return table.EQUIPTABLE_7785; }
		}
		public static int EQUIPTABLE_7786
		{
		    get{ return table.EQUIPTABLE_7786; }
		}
		public static int EQUIPTABLE_7787
		{
		    get{ return table.EQUIPTABLE_7787; }
		}
		public static int EQUIPTABLE_7788
		{
		    get{ return table.EQUIPTABLE_7788; }
		}
		public static int EQUIPTABLE_7789
		{
		    get{ return table.EQUIPTABLE_7789; }
		}
		public static int EQUIPTABLE_7790
		{
		    get{ return table.EQUIPTABLE_7790; }
		}
		public static int EQUIPTABLE_7791
		{
		    get{ return table.EQUIPTABLE_7791; }
		}
		public static int EQUIPTABLE_7792
		{
		    get{ return table.EQUIPTABLE_7792; }
		}
		public static int EQUIPTABLE_7793
		{
		    get{ return table.EQUIPTABLE_7793; }
		}
		public static int EQUIPTABLE_7794
		{
		    get{ return table.EQUIPTABLE_7794; }
		}
		public static int EQUIPTABLE_7795
		{
		    get{ return table.EQUIPTABLE_7795; }
		}
		public static int EQUIPTABLE_7796
		{
		    get{ return table.EQUIPTABLE_7796; }
		}
		public static int EQUIPTABLE_7797
		{
		    get{ return table.EQUIPTABLE_7797; }
		}
		public static int EQUIPTABLE_7798
		{
		    get{ return table.EQUIPTABLE_7798; }
		}
		public static int EQUIPTABLE_7799
		{
		    get{ return table.EQUIPTABLE_7799; }
		}
		/// <summary>
		/// EQUIPTABLE_7800 is one of the 282 forwarders. Its position in the list has no effect on
		/// behaviour, because each property is resolved by name and not by order.
		/// </summary>
		public static int EQUIPTABLE_7800
		{
		    get{ return table.EQUIPTABLE_7800; }
		}
		public static int EQUIPTABLE_7801
		{
		    get{ return table.EQUIPTABLE_7801; }
		}
		public static int EQUIPTABLE_7802
		{
		    get{ return table.EQUIPTABLE_7802; }
		}
		public static int EQUIPTABLE_7803
		{
		    get{ return table.EQUIPTABLE_7803; }
		}
		public static int EQUIPTABLE_7804
		{
		    get{ return table.EQUIPTABLE_7804; }
		}
		public static int EQUIPTABLE_7805
		{
		    get{ return table.EQUIPTABLE_7805; }
		}
		public static int EQUIPTABLE_7806
		{
		    get{ return table.EQUIPTABLE_7806; }
		}
		public static int EQUIPTABLE_7807
		{
		    get{ return table.EQUIPTABLE_7807; }
		}
		public static int EQUIPTABLE_7808
		{
		    get{ return table.EQUIPTABLE_7808; }
		}
		public static int EQUIPTABLE_7809
		{
		    get{ return table.EQUIPTABLE_7809; }
		}
		public static int EQUIPTABLE_7810
		{
		    get{ return table.EQUIPTABLE_7810; }
		}
		public static int EQUIPTABLE_7811
		{
		    get{ return table.EQUIPTABLE_7811; }
		}
		public static int EQUIPTABLE_7812
		{
		    get{ return table.EQUIPTABLE_7812; }
		}
		public static int EQUIPTABLE_7813
		{
		    get{ return table.EQUIPTABLE_7813; }
		}
		public static int EQUIPTABLE_7814
		{
		    get{ return table.EQUIPTABLE_7814; }
		}
		public static int EQUIPTABLE_7815
		{
		    get{ return table.EQUIPTABLE_7815; }
		}
		public static int EQUIPTABLE_7816
		{
		    get{ return table.EQUIPTABLE_7816; }
		}
		public static int EQUIPTABLE_7817
		{
		    get{ return table.EQUIPTABLE_7817; }
		}
		public static int EQUIPTABLE_7818
		{
		    get{ return table.EQUIPTABLE_7818; }
		}
		public static int EQUIPTABLE_7819
		{
		    get{ return table.EQUIPTABLE_7819; }
		}
		public static int EQUIPTABLE_7820
		{
		    get{ return table.EQUIPTABLE_7820; }
		}
		public static int EQUIPTABLE_7821
		{
		    get{ return table.EQUIPTABLE_7821; }
		}
		public static int EQUIPTABLE_7822
		{
		    get{ return table.EQUIPTABLE_7822; }
		}
		public static int EQUIPTABLE_7823
		{
		    get{ return table.EQUIPTABLE_7823; }
		}
		public static int EQUIPTABLE_7824
		{
		    get{ return table.EQUIPTABLE_7824; }
		}
		public static int EQUIPTABLE_7825
		{
		    get{ return table.EQUIPTABLE_7825; }
		}
		public static int EQUIPTABLE_7826
		{
		    get{ return table.EQUIPTABLE_7826; }
		}
		public static int EQUIPTABLE_7827
		{
		    get{ return table.EQUIPTABLE_7827; }
		}
		public static int EQUIPTABLE_7828
		{
		    get{ return table.EQUIPTABLE_7828; }
		}
		public static int EQUIPTABLE_7829
		{
		    get{ return table.EQUIPTABLE_7829; }
		}
		public static int EQUIPTABLE_7830
		{
		    get{ return table.EQUIPTABLE_7830; }
		}
		public static int EQUIPTABLE_7831
		{
		    get{ return table.EQUIPTABLE_7831; }
		}
		public static int EQUIPTABLE_7832
		{
		    get{ return table.EQUIPTABLE_7832; }
		}
		public static int EQUIPTABLE_7833
		{
		    get{ return table.EQUIPTABLE_7833; }
		}
		public static int EQUIPTABLE_7834
		{
		    get{ return table.EQUIPTABLE_7834; }
		}
		public static int EQUIPTABLE_7835
		{
		    get{ return table.EQUIPTABLE_7835; }
		}
		public static int EQUIPTABLE_7836
		{
		    get{ return table.EQUIPTABLE_7836; }
		}
		public static int EQUIPTABLE_7837
		{
		    get{ return table.EQUIPTABLE_7837; }
		}
		public static int EQUIPTABLE_7838
		{
		    get{ return table.EQUIPTABLE_7838; }
		}
		public static int EQUIPTABLE_7839
		{
		    get{ return table.EQUIPTABLE_7839; }
		}
		public static int EQUIPTABLE_7840
		{
		    // Reading a static property costs one member access on table per call. There is no
		    // lazy initialisation or locking in these getters, so any thread-safety of a read is
		    // whatever table's member provides.
		    get{ return table.EQUIPTABLE_7840; }
		}
		public static int EQUIPTABLE_7841
		{
		    get{ return table.EQUIPTABLE_7841; }
		}
		public static int EQUIPTABLE_7842
		{
		    get{ return table.EQUIPTABLE_7842; }
		}
		public static int EQUIPTABLE_7843
		{
		    get{ return table.EQUIPTABLE_7843; }
		}
		public static int EQUIPTABLE_7844
		{
		    get{ return table.EQUIPTABLE_7844; }
		}
		public static int EQUIPTABLE_7845
		{
		    get{ return table.EQUIPTABLE_7845; }
		}
		public static int EQUIPTABLE_7846
		{
		    get{ return table.EQUIPTABLE_7846; }
		}
		public static int EQUIPTABLE_7847
		{
		    get{ return table.EQUIPTABLE_7847; }
		}
		public static int EQUIPTABLE_7848
		{
		    get{ return table.EQUIPTABLE_7848; }
		}
		public static int EQUIPTABLE_7849
		{
		    get{ return table.EQUIPTABLE_7849; }
		}
		public static int EQUIPTABLE_7850
		{
		    get{ return table.EQUIPTABLE_7850; }
		}
		public static int EQUIPTABLE_7851
		{
		    get{ return table.EQUIPTABLE_7851; }
		}
		public static int EQUIPTABLE_7852
		{
		    get{ return table.EQUIPTABLE_7852; }
		}
		public static int EQUIPTABLE_7853
		{
		    get{ return table.EQUIPTABLE_7853; }
		}
		public static int EQUIPTABLE_7854
		{
		    get{ return table.EQUIPTABLE_7854; }
		}
		public static int EQUIPTABLE_7855
		{
		    get{ return table.EQUIPTABLE_7855; }
		}
		public static int EQUIPTABLE_7856
		{
		    get{ return table.EQUIPTABLE_7856; }
		}
		public static int EQUIPTABLE_7857
		{
		    get{ return table.EQUIPTABLE_7857; }
		}
		public static int EQUIPTABLE_7858
		{
		    get{ return table.EQUIPTABLE_7858; }
		}
		public static int EQUIPTABLE_7859
		{
		    get{ return table.EQUIPTABLE_7859; }
		}
		public static int EQUIPTABLE_7860
		{
		    get{ return table.EQUIPTABLE_7860; }
		}
		public static int EQUIPTABLE_7861
		{
		    get{ return table.EQUIPTABLE_7861; }
		}
		public static int EQUIPTABLE_7862
		{
		    get{ return table.EQUIPTABLE_7862; }
		}
		public static int EQUIPTABLE_7863
		{
		    get{ return table.EQUIPTABLE_7863; }
		}
		public static int EQUIPTABLE_7864
		{
		    get{ return table.EQUIPTABLE_7864; }
		}
		public static int EQUIPTABLE_7865
		{
		    get{ return table.EQUIPTABLE_7865; }
		}
		public static int EQUIPTABLE_7866
		{
		    get{ return table.EQUIPTABLE_7866; }
		}
		public static int EQUIPTABLE_7867
		{
		    get{ return table.EQUIPTABLE_7867; }
		}
		public static int EQUIPTABLE_7868
		{
		    get{ return table.EQUIPTABLE_7868; }
		}
		public static int EQUIPTABLE_7869
		{
		    get{ return table.EQUIPTABLE_7869; }
		}
		public static int EQUIPTABLE_7870
		{
		    get{ return table.EQUIPTABLE_7870; }
		}
		public static int EQUIPTABLE_7871
		{
		    get{ return table.EQUIPTABLE_7871; }
		}
		public static int EQUIPTABLE_7872
		{
		    get{ return table.EQUIPTABLE_7872; }
		}
		public static int EQUIPTABLE_7873
		{
		    get{ return table.EQUIPTABLE_7873; }
		}
		public static int EQUIPTABLE_7874
		{
		    get{ return table.EQUIPTABLE_7874; }
		}
		public static int EQUIPTABLE_7875
		{
		    get{ return table.EQUIPTABLE_7875; }
		}
		public static int EQUIPTABLE_7876
		{
		    get{ return table.EQUIPTABLE_7876; }
		}
		public static int EQUIPTABLE_7877
		{
		    get{ return table.EQUIPTABLE_7877; }
		}
		public static int EQUIPTABLE_7878
		{
		    get{ return table.EQUIPTABLE_7878; }
		}
		public static int EQUIPTABLE_7879
		{
		    get{ return table.EQUIPTABLE_7879; }
		}
		public static int EQUIPTABLE_7880
		{
		    // Like the others, EQUIPTABLE_7880 is reached through the class name,
		    // eEquipTable.EQUIPTABLE_7880. The class is static, so there is no instance to hold or
		    // pass around.
		    get{ return table.EQUIPTABLE_7880; }
		}
		public static int EQUIPTABLE_7881
		{
		    get{ return table.EQUIPTABLE_7881; }
		}
		public static int EQUIPTABLE_7882
		{
		    get{ return table.EQUIPTABLE_7882; }
		}
		public static int EQUIPTABLE_7883
		{
		    get{ return table.EQUIPTABLE_7883; }
		}
		public static int EQUIPTABLE_7884
		{
		    get{ return table.EQUIPTABLE_7884; }
		}
		public static int EQUIPTABLE_7885
		{
		    get{ return table.EQUIPTABLE_7885; }
		}
		public static int EQUIPTABLE_7886
		{
		    get{ return table.EQUIPTABLE_7886; }
		}
		public static int EQUIPTABLE_7887
		{
		    get{ return table.EQUIPTABLE_7887; }
		}
		public static int EQUIPTABLE_7888
		{
		    get{ return table.EQUIPTABLE_7888; }
		}
		public static int EQUIPTABLE_7889
		{
		    get{ return table.EQUIPTABLE_7889; }
		}
		public static int EQUIPTABLE_7890
		{
		    get{ return table.EQUIPTABLE_7890; }
		}
		public static int EQUIPTABLE_7891
		{
		    get{ return table.EQUIPTABLE_7891; }
		}
		public static int EQUIPTABLE_7892
		{
		    get{ return table.EQUIPTABLE_7892; }
		}
		public static int EQUIPTABLE_7893
		{
		    get{ return table.EQUIPTABLE_7893; }
		}
		public static int EQUIPTABLE_7894
		{
		    get{ return table.EQUIPTABLE_7894; }
		}
		public static int EQUIPTABLE_7895
		{
		    get{ return table.EQUIPTABLE_7895; }
		}
		public static int EQUIPTABLE_7896
		{
		    get{ return table.EQUIPTABLE_7896; }
		}
		public static int EQUIPTABLE_7897
		{
		    get{ return table.EQUIPTABLE_7897; }
		}
		public static int EQUIPTABLE_7898
		{
		    get{ return table.EQUIPTABLE_7898; }
		}
		public static int EQUIPTABLE_7899
		{
		    get{ return table.EQUIPTABLE_7899; }
		}
		public static int EQUIPTABLE_7900
		{
		    get{ return table.EQUIPTABLE_7900; }
		}
		public static int EQUIPTABLE_7901
		{
		    get{ return table.EQUIPTABLE_7901; }
		}
		public static int EQUIPTABLE_7902
		{
		    get{ return table.EQUIPTABLE_7902; }
		}
		public static int EQUIPTABLE_7903
		{
		    get{ return table.EQUIPTABLE_7903; }
		}
		public static int EQUIPTABLE_7904
		{
		    get{ return table.EQUIPTABLE_7904; }
		}
		public static int EQUIPTABLE_7905
		{
		    get{ return table.EQUIPTABLE_7905; }
		}
		public static int EQUIPTABLE_7906
		{
		    get{ return table.EQUIPTABLE_7906; }
		}
		public static int EQUIPTABLE_7907
		{
		    get{ return table.EQUIPTABLE_7907; }
		}
		public static int EQUIPTABLE_7908
		{
		    get{ return table.EQUIPTABLE_7908; }
		}
		public static int EQUIPTABLE_7909
		{
		    get{ return table.EQUIPTABLE_7909; }
		}
		public static int EQUIPTABLE_7910
		{
		    get{ return table.EQUIPTABLE_7910; }
		}
		public static int EQUIPTABLE_7911
		{
		    get{ return table.EQUIPTABLE_7911; }
		}
		public static int EQUIPTABLE_7912
		{
		    get{ return table.EQUIPTABLE_7912; }
		}
		public static int EQUIPTABLE_7913
		{
		    get{ return table.EQUIPTABLE_7913; }
		}
		public static int EQUIPTABLE_7914
		{
		    get{ return table.EQUIPTABLE_7914; }
		}
		public static int EQUIPTABLE_7915
		{
		    get{ return table.EQUIPTABLE_7915; }
		}
		public static int EQUIPTABLE_7916
		{
		    get{ return table.EQUIPTABLE_7916; }
		}
		public static int EQUIPTABLE_7917
		{
		    get{ return table.EQUIPTABLE_7917; }
		}
		public static int EQUIPTABLE_7918
		{
		    get{ return table.EQUIPTABLE_7918; }
		}
		public static int EQUIPTABLE_7919
		{
		    get{ return table.EQUIPTABLE_7919; }
		}
		public static int EQUIPTABLE_7920
		{
		    // The values come from table, not from the number in the name. EQUIPTABLE_7920 need
		    // not return 7920 or any value related to its suffix.
		    get{ return table.EQUIPTABLE_7920; }
		}
		public static int EQUIPTABLE_7921
		{
		    get{ return table.EQUIPTABLE_7921; }
		}
		public static int EQUIPTABLE_7922
		{
		    get{ return table.EQUIPTABLE_7922; }
		}
		public static int EQUIPTABLE_7923
		{
		    get{ return table.EQUIPTABLE_7923; }
		}
		public static int EQUIPTABLE_7924
		{
		    get{ return table.EQUIPTABLE_7924; }
		}
		public static int EQUIPTABLE_7925
		{
		    get{ return table.EQUIPTABLE_7925; }
		}
		public static int EQUIPTABLE_7926
		{
		    get{ return table.EQUIPTABLE_7926; }
		}
		public static int EQUIPTABLE_7927
		{
		    get{ return table.EQUIPTABLE_7927; }
		}
		public static int EQUIPTABLE_7928
		{
		    get{ return table.EQUIPTABLE_7928; }
		}
		public static int EQUIPTABLE_7929
		{
		    get{ return table.EQUIPTABLE_7929; }
		}
		public static int EQUIPTABLE_7930
		{
		    get{ return table.EQUIPTABLE_7930; }
		}
		public static int EQUIPTABLE_7931
		{
		    get{ return table.EQUIPTABLE_7931; }
		}
		public static int EQUIPTABLE_7932
		{
		    get{ return table.EQUIPTABLE_7932; }
		}
		public static int EQUIPTABLE_7933
		{
		    get{ return table.EQUIPTABLE_7933; }
		}
		public static int EQUIPTABLE_7934
		{
		    get{ return table.EQUIPTABLE_7934; }
		}
		public static int EQUIPTABLE_7935
		{
		    get{ return table.EQUIPTABLE_7935; }
		}
		public static int EQUIPTABLE_7936
		{
		    get{ return table.EQUIPTABLE_7936; }
		}
		public static int EQUIPTABLE_7937
		{
		    get{ return table.EQUIPTABLE_7937; }
		}
		/// <summary>
		/// EQUIPTABLE_7938 is the last entry in the run. Adding EQUIPTABLE_7939 keeps the same
		/// shape, with one get-only property reading the same-named member of table, and the run
		/// total grows to 283.
		/// </summary>
		public static int EQUIPTABLE_7938
		{
		    // The final getter matches all the others: it returns table.EQUIPTABLE_7938 directly,
		    // so whatever table yields for that member, including any exception, reaches the
		    // caller unchanged.
		    get{ return table.EQUIPTABLE_7938; }
		}
	}
}
