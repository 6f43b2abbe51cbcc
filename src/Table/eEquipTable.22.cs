using Table;
using UnityEngine;
namespace Table
{
    public static partial class eEquipTable
    {
        /// <summary>
        /// Holds the equipment constants from the master constants table, and every property below
        /// reads through this one field at the moment it is called. Nothing is copied or cached, so
        /// assigning a new table changes what all the properties return from then on. The field is
        /// public, static and not readonly, so any code can replace it. Nothing in this class locks
        /// or snapshots it. A caller that reads several values in a row can get them from two
        /// different tables if the field is swapped between reads. To keep related values
        /// consistent, read them from one saved reference to the table rather than through these
        /// properties one at a time. Nothing here checks that the field has been assigned before a
        /// property is read. What such a read returns or throws depends on the table type and on
        /// what the field holds at that moment. The class is partial, so other files may declare
        /// more members on eEquipTable that share this field.
        /// </summary>
        public static MasterConstTbResultProtocol.MASTER_ConstEquipTable_a table;
		/// <summary>
		/// Each property has only a getter and returns the table member with exactly the same name,
		/// with no range check, default or conversion. Callers therefore get whatever integer the
		/// server's table carries, including zero or negative values, and must apply their own
		/// limits. When a member is added to or dropped from the table type, the matching property
		/// here must follow. A property that names a member the table no longer has stops the
		/// build. A new table member gets no property until one is added here. The properties form
		/// one unbroken numbered run from 5683 through 5964. That is 5964 - 5683 + 1 = 282
		/// properties, one per line.
		/// </summary>
		public static  int EQUIPTABLE_5683    { get { return table.EQUIPTABLE_5683;  } }
		public static  int EQUIPTABLE_5684    { get { return table.EQUIPTABLE_5684;  } }
		public static  int EQUIPTABLE_5685    { get { return table.EQUIPTABLE_5685;  } }
		public static  int EQUIPTABLE_5686    { get { return table.EQUIPTABLE_5686;  } }
		public static  int EQUIPTABLE_5687    { get { return table.EQUIPTABLE_5687;  } }
		public static  int EQUIPTABLE_5688    { get { return table.EQUIPTABLE_5688;  } }
		public static  int EQUIPTABLE_5689    { get { return table.EQUIPTABLE_5689;  } }
		public static  int EQUIPTABLE_5690    { get { return table.EQUIPTABLE_5690;  } }
		public static  int EQUIPTABLE_5691    { get { return table.EQUIPTABLE_5691;  } }
		public static  int EQUIPTABLE_5692    { get { return table.EQUIPTABLE_5692;  } }
		public static  int EQUIPTABLE_5693    { get { return table.EQUIPTABLE_5693;  } }
		public static  int EQUIPTABLE_5694    { get { return table.EQUIPTABLE_5694;  } }
		public static  int EQUIPTABLE_5695    { get { return table.EQUIPTABLE_5695;  } }
		public static  int EQUIPTABLE_5696    { get { return table.EQUIPTABLE_5696;  } }
		public static  int EQUIPTABLE_5697    { get { return table.EQUIPTABLE_5697;  } }
		public static  int EQUIPTABLE_5698    { get { return table.EQUIPTABLE_5698;  } }
		public static  int EQUIPTABLE_5699    { get { return table.EQUIPTABLE_5699;  } }
		public static  int EQUIPTABLE_5700    { get { return table.EQUIPTABLE_5700;  } }
		public static  int EQUIPTABLE_5701    { get { return table.EQUIPTABLE_5701;  } }
		public static  int EQUIPTABLE_5702    { get { return table.EQUIPTABLE_5702;  } }
		public static  int EQUIPTABLE_5703    { get { return table.EQUIPTABLE_5703;  } }
		public static  int EQUIPTABLE_5704    { get { return table.EQUIPTABLE_5704;  } }
		public static  int EQUIPTABLE_5705    { get { return table.EQUIPTABLE_5705;  } }
		public static  int EQUIPTABLE_5706    { get { return table.EQUIPTABLE_5706;  } }
		public static  int EQUIPTABLE_5707    { get { return table.EQUIPTABLE_5707;  } }
		public static  int EQUIPTABLE_5708    { get { return table.EQUIPTABLE_5708;  } }
		public static  int EQUIPTABLE_5709    { get { return table.EQUIPTABLE_5709;  } }
		public static  int EQUIPTABLE_5710    { get { return table.EQUIPTABLE_5710;  } }
		public static  int EQUIPTABLE_5711    { get { return table.EQUIPTABLE_5711;  } }
		public static  int EQUIPTABLE_5712    { get { return table.EQUIPTABLE_5712;  } }
		public static  int EQUIPTABLE_5713    { get { return table.EQUIPTABLE_5713;  } }
		public static  int EQUIPTABLE_5714    { get { return table.EQUIPTABLE_5714;  } }
		public static  int EQUIPTABLE_5715    { get { return table.EQUIPTABLE_5715;  } }
		public static  int EQUIPTABLE_5716    { get { return table.EQUIPTABLE_5716;  } }
		public static  int EQUIPTABLE_5717    { get { return table.EQUIPTABLE_5717;  } }
		public static  int EQUIPTABLE_5718    { get { return table.EQUIPTABLE_5718;  } }
		public static  int EQUIPTABLE_5719    { get { return table.EQUIPTABLE_5719;  } }
		public static  int EQUIPTABLE_5720    { get { return table.EQUIPTABLE_5720;  } }
		public static  int EQUIPTABLE_5721    { get { return table.EQUIPTABLE_5721;  } }
		public static  int EQUIPTABLE_5722    { get { return table.EQUIPTABLE_5722;  } }
		public static  int EQUIPTABLE_5723    { get { return table.EQUIPTABLE_5723;  } }
		public static  int EQUIPTABLE_5724    { get { return table.EQUIPTABLE_5724;  } }
		public static  int EQUIPTABLE_5725    { get { return table.EQUIPTABLE_5725;  } }
		public static  int EQUIPTABLE_5726    { get { return table.EQUIPTABLE_5726;  } }
		public static  int EQUIPTABLE_5727    { get { return table.EQUIPTABLE_5727;  } }
		public static  int EQUIPTABLE_5728    { get { return table.EQUIPTABLE_5728;  } }
		public static  int EQUIPTABLE_5729    { get { return table.EQUIPTABLE_5729;  } }
		public static  int EQUIPTABLE_5730    { get { return table.EQUIPTABLE_5730;  } }
		public static  int EQUIPTABLE_5731    { get { return table.EQUIPTABLE_5731;  } }
		public static  int EQUIPTABLE_5732    { get { return table.EQUIPTABLE_5732;  } }
		public static  int EQUIPTABLE_5733    { get { return table.EQUIPTABLE_5733;  } }
		public static  int EQUIPTABLE_5734    { get { return table.EQUIPTABLE_5734;  } }
		public static  int EQUIPTABLE_5735    { get { return table.EQUIPTABLE_5735;  } }
		public static  int EQUIPTABLE_5736    { get { return table.EQUIPTABLE_5736;  } }
		public static  int EQUIPTABLE_5737    { get { return table.EQUIPTABLE_5737;  } }
		public static  int EQUIPTABLE_5738    { get { return table.EQUIPTABLE_5738;  } }
		public static  int EQUIPTABLE_5739    { get { return table.EQUIPTABLE_5739;  } }
		public static  int EQUIPTABLE_5740    { get { return table.EQUIPTABLE_5740;  } }
		public static  int EQUIPTABLE_5741    { get { return table.EQUIPTABLE_5741;  } }
		public static  int EQUIPTABLE_5742    { get { return table.EQUIPTABLE_5742;  } }
		public static  int EQUIPTABLE_5743    { get { return table.EQUIPTABLE_5743;  } }
		public static  int EQUIPTABLE_5744    { get { return table.EQUIPTABLE_5744;  } }
		public static  int EQUIPTABLE_5745    { get { return table.EQUIPTABLE_5745;  } }
		public static  int EQUIPTABLE_5746    { get { return table.EQUIPTABLE_5746;  } }
		public static  int EQUIPTABLE_5747    { get { return table.EQUIPTABLE_5747;  } }
		public static  int EQUIPTABLE_5748    { get { return table.EQUIPTABLE_5748;  } }
		public static  int EQUIPTABLE_5749    { get { return table.EQUIPTABLE_5749;  } }
		public static  int EQUIPTABLE_5750    { get { return table.EQUIPTABLE_5750;  } }
		public static  int EQUIPTABLE_5751    { get { return table.EQUIPTABLE_5751;  } }
		public static  int EQUIPTABLE_5752    { get { return table.EQUIPTABLE_5752;  } }
		public static  int EQUIPTABLE_5753    { get { return table.EQUIPTABLE_5753;  } }
		public static  int EQUIPTABLE_5754    { get { return table.EQUIPTABLE_5754;  } }
		public static  int EQUIPTABLE_5755    { get { return table.EQUIPTABLE_5755;  } }
		public static  int EQUIPTABLE_5756    { get { return table.EQUIPTABLE_5756;  } }
		public static  int EQUIPTABLE_5757    { get { return table.EQUIPTABLE_5757;  } }
		public static  int EQUIPTABLE_5758    { get { return table.EQUIPTABLE_5758;  } }
		public static  int EQUIPTABLE_5759    { get { return table.EQUIPTABLE_5759;  } }
		public static  int EQUIPTABLE_5760    { get { return table.EQUIPTABLE_5760;  } }
		public static  int EQUIPTABLE_5761    { get { return table.EQUIPTABLE_5761;  } }
		public static  int EQUIPTABLE_5762    { get { return table.EQUIPTABLE_5762;  } }
		public static  int EQUIPTABLE_5763    { get { return table.EQUIPTABLE_5763;  } }
		public static  int EQUIPTABLE_5764    { get { return table.EQUIPTABLE_5764;  } }
		public static  int EQUIPTABLE_5765    { get { return table.EQUIPTABLE_5765;  } }
		public static  int EQUIPTABLE_5766    { get { return table.EQUIPTABLE_5766;  } }
		public static  int EQUIPTABLE_5767    { get { return table.EQUIPTABLE_5767;  } }
		public static  int EQUIPTABLE_5768    { get { return table.EQUIPTABLE_5768;  } }
		public static  int EQUIPTABLE_5769    { get { return table.EQUIPTABLE_5769;  } }
		public static  int EQUIPTABLE_5770    { get { return table.EQUIPTABLE_5770;  } }
		public static  int EQUIPTABLE_5771    { get { return table.EQUIPTABLE_5771;  } }
		public static  int EQUIPTABLE_5772    { get { return table.EQUIPTABLE_5772;  } }
		public static  int EQUIPTABLE_5773    { get { return table.EQUIPTABLE_5773;  } }
		public static  int EQUIPTABLE_5774    { get { return table.EQUIPTABLE_5774;  } }
		public static  int EQUIPTABLE_5775    { get { return table.EQUIPTABLE_5775;  } }
		public static  int EQUIPTABLE_5776    { get { return table.EQUIPTABLE_5776;  } }
		public static  int EQUIPTABLE_5777    { get { return table.EQUIPTABLE_5777;  } }
		public static  int EQUIPTABLE_5778    { get { return table.EQUIPTABLE_5778;  } }
		public static  int EQUIPTABLE_5779    { get { return table.EQUIPTABLE_5779;  } }
		public static  int EQUIPTABLE_5780    { get { return table.EQUIPTABLE_5780;  } }
		public static  int EQUIPTABLE_5781    { get { return table.EQUIPTABLE_5781;  } }
		public static  int EQUIPTABLE_5782    { get { return table.EQUIPTABLE_5782;  } }
		public static  int EQUIPTABLE_5783    { get { return table.EQUIPTABLE_5783;  } }
		public static  int EQUIPTABLE_5784    { get { return table.EQUIPTABLE_5784;  } }
		public static  int EQUIPTABLE_5785    { get { return table.EQUIPTABLE_5785;  } }
		public static  int EQUIPTABLE_5786    { get { return table.EQUIPTABLE_5786;  } }
		public static  int EQUIPTABLE_5787    { get { return table.EQUIPTABLE_5787;  } }
		public static  int EQUIPTABLE_5788    { get { return table.EQUIPTABLE_5788;  } }
		public static  int EQUIPTABLE_5789    { get { return table.EQUIPTABLE_5789;  } }
		public static  int EQUIPTABLE_5790    { get { return table.EQUIPTABLE_5790;  } }
		public static  int EQUIPTABLE_5791    { get { return table.EQUIPTABLE_5791;  } }
		public static  int EQUIPTABLE_5792    { get { return table.EQUIPTABLE_5792;  } }
		public static  int EQUIPTABLE_5793    { get { return table.EQUIPTABLE_5793;  } }
		public static  int EQUIPTABLE_5794    { get { return table.EQUIPTABLE_5794;  } }
		public static  int EQUIPTABLE_5795    { get { return table.EQUIPTABLE_5795;  } }
		public static  int EQUIPTABLE_5796    { get { return table.EQUIPTABLE_5796;  } }
		public static  int EQUIPTABLE_5797    { get { return table.EQUIPTABLE_5797;  } }
		public static  int EQUIPTABLE_5798    { get { return table.EQUIPTABLE_5798;  } }
		public static  int EQUIPTABLE_5799    { get { return table.EQUIPTABLE_5799;  } }
		public static  int EQUIPTABLE_5800    { get { return table.EQUIPTABLE_5800;  } }
		public static  int EQUIPTABLE_5801    { get { return table.EQUIPTABLE_5801;  } }
		public static  int EQUIPTABLE_5802    { get { return table.EQUIPTABLE_5802;  } }
		public static  int EQUIPTABLE_5803    { get { return table.EQUIPTABLE_5803;  } }
		public static  int EQUIPTABLE_5804    { get { return table.EQUIPTABLE_5804;  } }
		public static  int EQUIPTABLE_5805    { get { return table.EQUIPTABLE_5805;  } }
		public static  int EQUIPTABLE_5806    { get { return table.EQUIPTABLE_5806;  } }
		public static  int EQUIPTABLE_5807    { get { return table.EQUIPTABLE_5807;  } }
		public static  int EQUIPTABLE_5808    { get { return table.EQUIPTABLE_5808;  } }
		public static  int EQUIPTABLE_5809    { get { return table.EQUIPTABLE_5809;  } }
		public static  int EQUIPTABLE_5810    { get { return table.EQUIPTABLE_5810;  } }
		public static  int EQUIPTABLE_5811    { get { return table.EQUIPTABLE_5811;  } }
		public static  int EQUIPTABLE_5812    { get { return table.EQUIPTABLE_5812;  } }
		public static  int EQUIPTABLE_5813    { get { return table.EQUIPTABLE_5813;  } }
		public static  int EQUIPTABLE_5814    { get { return table.EQUIPTABLE_5814;  } }
		public static  int EQUIPTABLE_5815    { get { return table.EQUIPTABLE_5815;  } }
		public static  int EQUIPTABLE_5816    { get { return table.EQUIPTABLE_5816;  } }
		public static  int EQUIPTABLE_5817    { get { return table.EQUIPTABLE_5817;  } }
		public static  int EQUIPTABLE_5818    { get { return table.EQUIPTABLE_5818;  } }
		public static  int EQUIPTABLE_5819    { get { return table.EQUIPTABLE_5819;  } }
		public static  int EQUIPTABLE_5820    { get { return table.EQUIPTABLE_5820;  } }
		public static  int EQUIPTABLE_5821    { get { return table.EQUIPTABLE_5821;  } }
		public static  int EQUIPTABLE_5822    { get { return table.EQUIPTABLE_5822;  } }
		public static  int EQUIPTABLE_5823    { get { return table.EQUIPTABLE_5823;  } }
		public static  int EQUIPTABLE_5824    { get { return table.EQUIPTABLE_5824;  } }
		public static  int EQUIPTABLE_5825    { get { return table.EQUIPTABLE_5825;  } }
		public static  int EQUIPTABLE_5826    { get { return table.EQUIPTABLE_5826;  } }
		public static  int EQUIPTABLE_5827    { get { return table.EQUIPTABLE_5827;  } }
		public static  int EQUIPTABLE_5828    { get { return table.EQUIPTABLE_5828;  } }
		public static  int EQUIPTABLE_5829    { get { return table.EQUIPTABLE_5829;  } }
		public static  int EQUIPTABLE_5830    { get { return table.EQUIPTABLE_5830;  } }
		public static  int EQUIPTABLE_5831    { get { return table.EQUIPTABLE_5831;  } }
		public static  int EQUIPTABLE_5832    { get { return table.EQUIPTABLE_5832;  } }
		public static  int EQUIPTABLE_5833    { get { return table.EQUIPTABLE_5833;  } }
		public static  int EQUIPTABLE_5834    { get { return table.EQUIPTABLE_5834;  } }
		public static  int EQUIPTABLE_5835    { get { return table.EQUIPTABLE_5835;  } }
		public static  int EQUIPTABLE_5836    { get { return table.EQUIPTABLE_5836;  } }
		public static  int EQUIPTABLE_5837    { get { return table.EQUIPTABLE_5837;  } }
		public static  int EQUIPTABLE_5838    { get { return table.EQUIPTABLE_5838;  } }
		public static  int EQUIPTABLE_5839    { get { return table.EQUIPTABLE_5839;  } }
		public static  int EQUIPTABLE_5840    { get { return table.EQUIPTABLE_5840;  } }
		public static  int EQUIPTABLE_5841    { get { return table.EQUIPTABLE_5841;  } }
		public static  int EQUIPTABLE_5842    { get { return table.EQUIPTABLE_5842;  } }
		public static  int EQUIPTABLE_5843    { get { return table.EQUIPTABLE_5843;  } }
		public static  int EQUIPTABLE_5844    { get { return table.EQUIPTABLE_5844;  } }
		public static  int EQUIPTABLE_5845    { get { return table.EQUIPTABLE_5845;  } }
		public static  int EQUIPTABLE_5846    { get { return table.EQUIPTABLE_5846;  } }
		public static  int EQUIPTABLE_5847    { get { return table.EQUIPTABLE_5847;  } }
		public static  int EQUIPTABLE_5848    { get { return table.EQUIPTABLE_5848;  } }
		public static  int EQUIPTABLE_5849    { get { return table.EQUIPTABLE_5849;  } }
		public static  int EQUIPTABLE_5850    { get { return table.EQUIPTABLE_5850;  } }
		public static  int EQUIPTABLE_5851    { get { return table.EQUIPTABLE_5851;  } }
		public static  int EQUIPTABLE_5852    { get { return table.EQUIPTABLE_5852;  } }
		public static  int EQUIPTABLE_5853    { get { return table.EQUIPTABLE_5853;  } }
		public static  int EQUIPTABLE_5854    { get { return table.EQUIPTABLE_5854;  } }
		public static  int EQUIPTABLE_5855    { get { return table.EQUIPTABLE_5855;  } }
		public static  int EQUIPTABLE_5856    { get { return table.EQUIPTABLE_5856;  } }
		public static  int EQUIPTABLE_5857    { get { return table.EQUIPTABLE_5857;  } }
		public static  int EQUIPTABLE_5858    { get { return table.EQUIPTABLE_5858;  } }
		public static  int EQUIPTABLE_5859    { get { return table.EQUIPTABLE_5859;  } }
		public static  int EQUIPTABLE_5860    { get { return table.EQUIPTABLE_5860;  } }
		public static  int EQUIPTABLE_5861    { get { return table.EQUIPTABLE_5861;  } }
		public static  int EQUIPTABLE_5862    { get { return table.EQUIPTABLE_5862;  } }
		public static  int EQUIPTABLE_5863    { get { return table.EQUIPTABLE_5863;  } }
		public static  int EQUIPTABLE_5864    { get { return table.EQUIPTABLE_5864;  } }
		public static  int EQUIPTABLE_5865    { get { return table.EQUIPTABLE_5865;  } }
		public static  int EQUIPTABLE_5866    { get { return table.EQUIPTABLE_5866;  } }
		public static  int EQUIPTABLE_5867    { get { return table.EQUIPTABLE_5867;  } }
		public static  int EQUIPTABLE_5868    { get { return table.EQUIPTABLE_5868;  } }
		public static  int EQUIPTABLE_5869    { get { return table.EQUIPTABLE_5869;  } }
		public static  int EQUIPTABLE_5870    { get { return table.EQUIPTABLE_5870;  } }
		public static  int EQUIPTABLE_5871    { get { return table.EQUIPTABLE_5871;  } }
		public static  int EQUIPTABLE_5872    { get { return table.EQUIPTABLE_5872;  } }
		public static  int EQUIPTABLE_5873    { get { return table.EQUIPTABLE_5873;  } }
		public static  int EQUIPTABLE_5874    { get { return table.EQUIPTABLE_5874;  } }
		public static  int EQUIPTABLE_5875    { get { return table.EQUIPTABLE_5875;  } }
		public static  int EQUIPTABLE_5876    { get { return table.EQUIPTABLE_5876;  } }
		public static  int EQUIPTABLE_5877    { get { return table.EQUIPTABLE_5877;  } }
		public static  int EQUIPTABLE_5878    { get { return table.EQUIPTABLE_5878;  } }
		public static  int EQUIPTABLE_5879    { get { return table.EQUIPTABLE_5879;  } }
		public static  int EQUIPTABLE_5880    { get { return table.EQUIPTABLE_5880;  } }
		public static  int EQUIPTABLE_5881    { get { return table.EQUIPTABLE_5881;  } }
		public static  int EQUIPTABLE_5882    { get { return table.EQUIPTABLE_5882;  } }
		public static  int EQUIPTABLE_5883    { get { return table.EQUIPTABLE_5883;  } }
		public static  int EQUIPTABLE_5884    { get { return table.EQUIPTABLE_5884;  } }
		public static  int EQUIPTABLE_5885    { get { return table.EQUIPTABLE_5885;  } }
		public static  int EQUIPTABLE_5886    { get { return table.EQUIPTABLE_5886;  } }
		public static  int EQUIPTABLE_5887    { get { return table.EQUIPTABLE_5887;  } }
		public static  int EQUIPTABLE_5888    { get { return table.EQUIPTABLE_5888;  } }
		public static  int EQUIPTABLE_5889    { get { return table.EQUIPTABLE_5889;  } }
		public static  int EQUIPTABLE_5890    { get { return table.EQUIPTABLE_5890;  } }
		public static  int EQUIPTABLE_5891    { get { return table.EQUIPTABLE_5891;  } }
		public static  int EQUIPTABLE_5892    { get { return table.EQUIPTABLE_5892;  } }
		public static  int EQUIPTABLE_5893    { get { return table.EQUIPTABLE_5893;  } }
		public static  int EQUIPTABLE_5894    { get { return table.EQUIPTABLE_5894;  } }
		public static  int EQUIPTABLE_5895    { get { return table.EQUIPTABLE_5895;  } }
		public static  int EQUIPTABLE_5896    { get { return table.EQUIPTABLE_5896;  } }
		public static  int EQUIPTABLE_5897    { get { return table.EQUIPTABLE_5897;  } }
		public static  int EQUIPTABLE_5898    { get { return table.EQUIPTABLE_5898;  } }
		public static  int EQUIPTABLE_5899    { get { return table.EQUIPTABLE_5899;  } }
		public static  int EQUIPTABLE_5900    { get { return table.EQUIPTABLE_5900;  } }
		public static  int EQUIPTABLE_5901    { get { return table.EQUIPTABLE_5901;  } }
		public static  int EQUIPTABLE_5902    { get { return table.EQUIPTABLE_5902;  } }
		public static  int EQUIPTABLE_5903    { get { return table.EQUIPTABLE_5903;  } }
		public static  int EQUIPTABLE_5904    { get { return table.EQUIPTABLE_5904;  } }
		public static  int EQUIPTABLE_5905    { get { return table.EQUIPTABLE_5905;  } }
		public static  int EQUIPTABLE_5906    { get { return table.EQUIPTABLE_5906;  } }
		public static  int EQUIPTABLE_5907    { get { return table.EQUIPTABLE_5907;  } }
		public static  int EQUIPTABLE_5908    { get { return table.EQUIPTABLE_5908;  } }
		public static  int EQUIPTABLE_5909    { get { return table.EQUIPTABLE_5909;  } }
		public static  int EQUIPTABLE_5910    { get { return table.EQUIPTABLE_5910;  } }
		public static  int EQUIPTABLE_5911    { get { return table.EQUIPTABLE_5911;  } }
		public static  int EQUIPTABLE_5912    { get { return table.EQUIPTABLE_5912;  } }
		public static  int EQUIPTABLE_5913    { get { return table.EQUIPTABLE_5913;  } }
		public static  int EQUIPTABLE_5914    { get { return table.EQUIPTABLE_5914;  } }
		public static  int EQUIPTABLE_5915    { get { return table.EQUIPTABLE_5915;  } }
		public static  int EQUIPTABLE_5916    { get { return table.EQUIPTABLE_5916;  } }
		public static  int EQUIPTABLE_5917    { get { return table.EQUIPTABLE_5917;  } }
		public static  int EQUIPTABLE_5918    { get { return table.EQUIPTABLE_5918;  } }
		public static  int EQUIPTABLE_5919    { get { return table.EQUIPTABLE_5919;  } }
		public static  int EQUIPTABLE_5920    { get { return table.EQUIPTABLE_5920;  } }
		public static  int EQUIPTABLE_5921    { get { return table.EQUIPTABLE_5921;  } }
		public static  int EQUIPTABLE_5922    { get { return table.EQUIPTABLE_5922;  } }
		public static  int EQUIPTABLE_5923    { get { return table.EQUIPTABLE_5923;  } }
		public static  int EQUIPTABLE_5924    { get { return table.EQUIPTABLE_5924;  } }
		public static  int EQUIPTABLE_5925    { get { return table.EQUIPTABLE_5925;  } }
		public static  int EQUIPTABLE_5926    { get { return table.EQUIPTABLE_5926;  } }
		public static  int EQUIPTABLE_5927    { get { return table.EQUIPTABLE_5927;  } }
		public static  int EQUIPTABLE_5928    { get { return table.EQUIPTABLE_5928;  } }
		public static  int EQUIPTABLE_5929    { get { return table.EQUIPTABLE_5929;  } }
		public static  int EQUIPTABLE_5930    { get { return table.EQUIPTABLE_5930;  } }
		public static  int EQUIPTABLE_5931    { get { return table.EQUIPTABLE_5931;  } }
		public static  int EQUIPTABLE_5932    { get { return table.EQUIPTABLE_5932;  } }
		public static  int EQUIPTABLE_5933    { get { return table.EQUIPTABLE_5933;  } }
		public static  int EQUIPTABLE_5934    { get { return table.EQUIPTABLE_5934;  } }
		public static  int EQUIPTABLE_5935    { get { return table.EQUIPTABLE_5935;  } }
		public static  int EQUIPTABLE_5936    { get { return table.EQUIPTABLE_5936;  } }
		public static  int EQUIPTABLE_5937    { get { return table.EQUIPTABLE_5937;  } }
		public static  int EQUIPTABLE_5938    { get { return table.EQUIPTABLE_5938;  } }
		public static  int EQUIPTABLE_5939    { get { return table.EQUIPTABLE_5939;  } }
		public static  int EQUIPTABLE_5940    { get { return table.EQUIPTABLE_5940;  } }
		public static  int EQUIPTABLE_5941    { get { return table.EQUIPTABLE_5941;  } }
		public static  int EQUIPTABLE_5942    { get { return table.EQUIPTABLE_5942;  } }
		public static  int EQUIPTABLE_5943    { get { return table.EQUIPTABLE_5943;  } }
		public static  int EQUIPTABLE_5944    { get { return table.EQUIPTABLE_5944;  } }
		public static  int EQUIPTABLE_5945    { get { return table.EQUIPTABLE_5945;  } }
		public static  int EQUIPTABLE_5946    { get { return table.EQUIPTABLE_5946;  } }
		public static  int EQUIPTABLE_5947    { get { return table.EQUIPTABLE_5947;  } }
		public static  int EQUIPTABLE_5948    { get { return table.EQUIPTABLE_5948;  } }
		public static  int EQUIPTABLE_5949    { get { return table.EQUIPTABLE_5949;  } }
		public static  int EQUIPTABLE_5950    { get { return table.EQUIPTABLE_5950;  } }
		public static  int EQUIPTABLE_5951    { get { return table.EQUIPTABLE_5951;  } }
		public static  int EQUIPTABLE_5952    { get { return table.EQUIPTABLE_5952;  } }
		public static  int EQUIPTABLE_5953    { get { return table.EQUIPTABLE_5953;  } }
		public static  int EQUIPTABLE_5954    { get { return table.EQUIPTABLE_5954;  } }
		public static  int EQUIPTABLE_5955    { get { return table.EQUIPTABLE_5955;  } }
		public static  int EQUIPTABLE_5956    { get { return table.EQUIPTABLE_5956;  } }
		public static  int EQUIPTABLE_5957    { get { return table.EQUIPTABLE_5957;  } }
		public static  int EQUIPTABLE_5958    { get { return table.EQUIPTABLE_5958;  } }
		public static  int EQUIPTABLE_5959    { get { return table.EQUIPTABLE_5959;  } }
		public static  int EQUIPTABLE_5960    { get { return table.EQUIPTABLE_5960;  } }
		public static  int EQUIPTABLE_5961    { get { return table.EQUIPTABLE_5961;  } }
		public static  int EQUIPTABLE_5962    { get { return table.EQUIPTABLE_5962;  } }
		public static  int EQUIPTABLE_5963    { get { return table.EQUIPTABLE_5963;  } }
		/// <summary>
		/// This is the last property in the run. A member added to the table after 5964 needs its
		/// own line here, in the same form, before the rest of the game can read it through this
		/// class.
		/// </summary>
		public static  int EQUIPTABLE_5964    { get { return table.EQUIPTABLE_5964;  } }
    }
}
