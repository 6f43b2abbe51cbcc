/*
 * Exposes a run of integer constants, numbered 496 through 745, as static read-only properties on
 * eMonsterPartyTable. Each property forwards to the member of `table` that has exactly the same
 * name, so the number in the name is a label, not a computed index. Nothing is cached here: every
 * read evaluates `table` again and returns whatever int that member holds at that moment. The
 * properties share no state beyond `table` and need no call order among themselves. Because the
 * class is static, callers read values as eMonsterPartyTable.MONSTERPARTYTABLE_N without creating
 * an instance.
 */
using UnityEngine;

// eMonsterPartyTable
// MasterConstTbResultProtocol.MASTER_ConstMonsterPartyTable_a

namespace Table
{
	public static partial class eMonsterPartyTable
	{
		/// <summary>
		/// First entry of this block. The suffix on the property and the suffix on the member it
		/// reads always match, so MONSTERPARTYTABLE_496 returns table.MONSTERPARTYTABLE_496 and no
		/// other. No offset or arithmetic is applied to the number. A caller asking for entry 496
		/// gets the stored value unchanged, whether it is zero, negative or large.
		/// </summary>
		public static int MONSTERPARTYTABLE_496{ get{ return table.MONSTERPARTYTABLE_496; } }
		/// <summary>
		/// There is only a getter, so assigning to eMonsterPartyTable.MONSTERPARTYTABLE_497 is a
		/// compile error. Any change to the value has to happen on `table` itself. The next read
		/// then picks it up, because the getter body runs again on every access rather than
		/// returning a copy taken earlier.
		/// </summary>
		public static int MONSTERPARTYTABLE_497{ get{ return table.MONSTERPARTYTABLE_497; } }
		public static int MONSTERPARTYTABLE_498{ get{ return table.MONSTERPARTYTABLE_498; } }
		public static int MONSTERPARTYTABLE_499{ get{ return table.MONSTERPARTYTABLE_499; } }
		public static int MONSTERPARTYTABLE_500{ get{ return table.MONSTERPARTYTABLE_500; } }
		public static int MONSTERPARTYTABLE_501{ get{ return table.MONSTERPARTYTABLE_501; } }
		public static int MONSTERPARTYTABLE_502{ get{ return table.MONSTERPARTYTABLE_502; } }
		public static int MONSTERPARTYTABLE_503{ get{ return table.MONSTERPARTYTABLE_503; } }
		public static int MONSTERPARTYTABLE_504{ get{ return table.MONSTERPARTYTABLE_504; } }
		public static int MONSTERPARTYTABLE_505{ get{ return table.MONSTERPARTYTABLE_505; } }
		public static int MONSTERPARTYTABLE_506{ get{ return table.MONSTERPARTYTABLE_506; } }
		public static int MONSTERPARTYTABLE_507{ get{ return table.MONSTERPARTYTABLE_507; } }
		public static int MONSTERPARTYTABLE_508{ get{ return table.MONSTERPARTYTABLE_508; } }
		public static int MONSTERPARTYTABLE_509{ get{ return table.MONSTERPARTYTABLE_509; } }
		public static int MONSTERPARTYTABLE_510{ get{ return table.MONSTERPARTYTABLE_510; } }
		public static int MONSTERPARTYTABLE_511{ get{ return table.MONSTERPARTYTABLE_511; } }
		public static int MONSTERPARTYTABLE_512{ get{ return table.MONSTERPARTYTABLE_512; } }
		public static int MONSTERPARTYTABLE_513{ get{ return table.MONSTERPARTYTABLE_513; } }
		public static int MONSTERPARTYTABLE_514{ get{ return table.MONSTERPARTYTABLE_514; } }
		public static int MONSTERPARTYTABLE_515{ get{ return table.MONSTERPARTYTABLE_515; } }
		public static int MONSTERPARTYTABLE_516{ get{ return table.MONSTERPARTYTABLE_516; } }
		public static int MONSTERPARTYTABLE_517{ get{ return table.MONSTERPARTYTABLE_517; } }
		public static int MONSTERPARTYTABLE_518{ get{ return table.MONSTERPARTYTABLE_518; } }
		public static int MONSTERPARTYTABLE_519{ get{ return table.MONSTERPARTYTABLE_519; } }
		public static int MONSTERPARTYTABLE_520{ get{ return table.MONSTERPARTYTABLE_520; } }
		public static int MONSTERPARTYTABLE_521{ get{ return table.MONSTERPARTYTABLE_521; } }
		public static int MONSTERPARTYTABLE_522{ get{ return table.MONSTERPARTYTABLE_522; } }
		public static int MONSTERPARTYTABLE_523{ get{ return table.MONSTERPARTYTABLE_523; } }
		public static int MONSTERPARTYTABLE_524{ get{ return table.MONSTERPARTYTABLE_524; } }
		public static int MONSTERPARTYTABLE_525{ get{ return table.MONSTERPARTYTABLE_525; } }
		public static int MONSTERPARTYTABLE_526{ get{ return table.MONSTERPARTYTABLE_526; } }
		public static int MONSTERPARTYTABLE_527{ get{ return table.MONSTERPARTYTABLE_527; } }
		public static int MONSTERPARTYTABLE_528{ get{ return table.MONSTERPARTYTABLE_528; } }
		public static int MONSTERPARTYTABLE_529{ get{ return table.MONSTERPARTYTABLE_529; } }
		public static int MONSTERPARTYTABLE_530{ get{ return table.MONSTERPARTYTABLE_530; } }
		public static int MONSTERPARTYTABLE_531{ get{ return table.MONSTERPARTYTABLE_531; } }
		public static int MONSTERPARTYTABLE_532{ get{ return table.MONSTERPARTYTABLE_532; } }
		public static int MONSTERPARTYTABLE_533{ get{ return table.MONSTERPARTYTABLE_533; } }
		public static int MONSTERPARTYTABLE_534{ get{ return table.MONSTERPARTYTABLE_534; } }
		public static int MONSTERPARTYTABLE_535{ get{ return table.MONSTERPARTYTABLE_535; } }
		public static int MONSTERPARTYTABLE_536{ get{ return table.MONSTERPARTYTABLE_536; } }
		public static int MONSTERPARTYTABLE_537{ get{ return table.MONSTERPARTYTABLE_537; } }
		public static int MONSTERPARTYTABLE_538{ get{ return table.MONSTERPARTYTABLE_538; } }
		public static int MONSTERPARTYTABLE_539{ get{ return table.MONSTERPARTYTABLE_539; } }
		public static int MONSTERPARTYTABLE_540{ get{ return table.MONSTERPARTYTABLE_540; } }
		public static int MONSTERPARTYTABLE_541{ get{ return table.MONSTERPARTYTABLE_541; } }
		public static int MONSTERPARTYTABLE_542{ get{ return table.MONSTERPARTYTABLE_542; } }
		public static int MONSTERPARTYTABLE_543{ get{ return table.MONSTERPARTYTABLE_543; } }
		public static int MONSTERPARTYTABLE_544{ get{ return table.MONSTERPARTYTABLE_544; } }
		/// <summary>
		/// The sequence rises by exactly one per property with no gaps or repeats, so 545 follows
		/// 544. A repeated name would not compile inside one class. When an id is added, the
		/// same-named member must also exist on `table`, or the forwarding expression fails to
		/// compile. Keep both suffixes identical when editing. If only one suffix were changed and
		/// both members existed, the code would still compile but would silently return a different
		/// entry.
		/// </summary>
		public static int MONSTERPARTYTABLE_545{ get{ return table.MONSTERPARTYTABLE_545; } }
		public static int MONSTERPARTYTABLE_546{ get{ return table.MONSTERPARTYTABLE_546; } }
		public static int MONSTERPARTYTABLE_547{ get{ return table.MONSTERPARTYTABLE_547; } }
		public static int MONSTERPARTYTABLE_548{ get{ return table.MONSTERPARTYTABLE_548; } }
		public static int MONSTERPARTYTABLE_549{ get{ return table.MONSTERPARTYTABLE_549; } }
		public static int MONSTERPARTYTABLE_550{ get{ return table.MONSTERPARTYTABLE_550; } }
		public static int MONSTERPARTYTABLE_551{ get{ return table.MONSTERPARTYTABLE_551; } }
		public static int MONSTERPARTYTABLE_552{ get{ return table.MONSTERPARTYTABLE_552; } }
		public static int MONSTERPARTYTABLE_553{ get{ return table.MONSTERPARTYTABLE_553; } }
		public static int MONSTERPARTYTABLE_554{ get{ return table.MONSTERPARTYTABLE_554; } }
		public static int MONSTERPARTYTABLE_555{ get{ return table.MONSTERPARTYTABLE_555; } }
		public static int MONSTERPARTYTABLE_556{ get{ return table.MONSTERPARTYTABLE_556; } }
		public static int MONSTERPARTYTABLE_557{ get{ return table.MONSTERPARTYTABLE_557; } }
		public static int MONSTERPARTYTABLE_558{ get{ return table.MONSTERPARTYTABLE_558; } }
		public static int MONSTERPARTYTABLE_559{ get{ return table.MONSTERPARTYTABLE_559; } }
		public static int MONSTERPARTYTABLE_560{ get{ return table.MONSTERPARTYTABLE_560; } }
		public static int MONSTERPARTYTABLE_561{ get{ return table.MONSTERPARTYTABLE_561; } }
		public static int MONSTERPARTYTABLE_562{ get{ return table.MONSTERPARTYTABLE_562; } }
		public static int MONSTERPARTYTABLE_563{ get{ return table.MONSTERPARTYTABLE_563; } }
		public static int MONSTERPARTYTABLE_564{ get{ return table.MONSTERPARTYTABLE_564; } }
		public static int MONSTERPARTYTABLE_565{ get{ return table.MONSTERPARTYTABLE_565; } }
		public static int MONSTERPARTYTABLE_566{ get{ return table.MONSTERPARTYTABLE_566; } }
		public static int MONSTERPARTYTABLE_567{ get{ return table.MONSTERPARTYTABLE_567; } }
		public static int MONSTERPARTYTABLE_568{ get{ return table.MONSTERPARTYTABLE_568; } }
		public static int MONSTERPARTYTABLE_569{ get{ return table.MONSTERPARTYTABLE_569; } }
		public static int MONSTERPARTYTABLE_570{ get{ return table.MONSTERPARTYTABLE_570; } }
		public static int MONSTERPARTYTABLE_571{ get{ return table.MONSTERPARTYTABLE_571; } }
		public static int MONSTERPARTYTABLE_572{ get{ return table.MONSTERPARTYTABLE_572; } }
		public static int MONSTERPARTYTABLE_573{ get{ return table.MONSTERPARTYTABLE_573; } }
		public static int MONSTERPARTYTABLE_574{ get{ return table.MONSTERPARTYTABLE_574; } }
		public static int MONSTERPARTYTABLE_575{ get{ return table.MONSTERPARTYTABLE_575; } }
		public static int MONSTERPARTYTABLE_576{ get{ return table.MONSTERPARTYTABLE_576; } }
		public static int MONSTERPARTYTABLE_577{ get{ return table.MONSTERPARTYTABLE_577; } }
		public static int MONSTERPARTYTABLE_578{ get{ return table.MONSTERPARTYTABLE_578; } }
		public static int MONSTERPARTYTABLE_579{ get{ return table.MONSTERPARTYTABLE_579; } }
		public static int MONSTERPARTYTABLE_580{ get{ return table.MONSTERPARTYTABLE_580; } }
		public static int MONSTERPARTYTABLE_581{ get{ return table.MONSTERPARTYTABLE_581; } }
		public static int MONSTERPARTYTABLE_582{ get{ return table.MONSTERPARTYTABLE_582; } }
		public static int MONSTERPARTYTABLE_583{ get{ return table.MONSTERPARTYTABLE_583; } }
		public static int MONSTERPARTYTABLE_584{ get{ return table.MONSTERPARTYTABLE_584; } }
		public static int MONSTERPARTYTABLE_585{ get{ return table.MONSTERPARTYTABLE_585; } }
		public static int MONSTERPARTYTABLE_586{ get{ return table.MONSTERPARTYTABLE_586; } }
		public static int MONSTERPARTYTABLE_587{ get{ return table.MONSTERPARTYTABLE_587; } }
		public static int MONSTERPARTYTABLE_588{ get{ return table.MONSTERPARTYTABLE_588; } }
		public static int MONSTERPARTYTABLE_589{ get{ return table.MONSTERPARTYTABLE_589; } }
		public static int MONSTERPARTYTABLE_590{ get{ return table.MONSTERPARTYTABLE_590; } }
		public static int MONSTERPARTYTABLE_591{ get{ return table.MONSTERPARTYTABLE_591; } }
		public static int MONSTERPARTYTABLE_592{ get{ return table.MONSTERPARTYTABLE_592; } }
		public static int MONSTERPARTYTABLE_593{ get{ return table.MONSTERPARTYTABLE_593; } }
		public static int MONSTERPARTYTABLE_594{ get{ return table.MONSTERPARTYTABLE_594; } }
		public static int MONSTERPARTYTABLE_595{ get{ return table.MONSTERPARTYTABLE_595; } }
		public static int MONSTERPARTYTABLE_596{ get{ return table.MONSTERPARTYTABLE_596; } }
		public static int MONSTERPARTYTABLE_597{ get{ return table.MONSTERPARTYTABLE_597; } }
		public static int MONSTERPARTYTABLE_598{ get{ return table.MONSTERPARTYTABLE_598; } }
		public static int MONSTERPARTYTABLE_599{ get{ return table.MONSTERPARTYTABLE_599; } }
		/// <summary>
		/// MONSTERPARTYTABLE_600 sits at the midpoint of the numbering, 105 entries after 496. It
		/// behaves like every other entry: it reads table.MONSTERPARTYTABLE_600 fresh on each call.
		/// If `table` is a reference that is null when read, this getter throws
		/// NullReferenceException, just like the rest of the block. None of these getters guard
		/// against that.
		/// </summary>
		public static int MONSTERPARTYTABLE_600{ get{ return table.MONSTERPARTYTABLE_600; } }
		public static int MONSTERPARTYTABLE_601{ get{ return table.MONSTERPARTYTABLE_601; } }
		public static int MONSTERPARTYTABLE_602{ get{ return table.MONSTERPARTYTABLE_602; } }
		public static int MONSTERPARTYTABLE_603{ get{ return table.MONSTERPARTYTABLE_603; } }
		public static int MONSTERPARTYTABLE_604{ get{ return table.MONSTERPARTYTABLE_604; } }
		public static int MONSTERPARTYTABLE_605{ get{ return table.MONSTERPARTYTABLE_605; } }
		public static int MONSTERPARTYTABLE_606{ get{ return table.MONSTERPARTYTABLE_606; } }
		public static int MONSTERPARTYTABLE_607{ get{ return table.MONSTERPARTYTABLE_607; } }
		public static int MONSTERPARTYTABLE_608{ get{ return table.MONSTERPARTYTABLE_608; } }
		public static int MONSTERPARTYTABLE_609{ get{ return table.MONSTERPARTYTABLE_609; } }
		public static int MONSTERPARTYTABLE_610{ get{ return table.MONSTERPARTYTABLE_610; } }
		public static int MONSTERPARTYTABLE_611{ get{ return table.MONSTERPARTYTABLE_611; } }
		public static int MONSTERPARTYTABLE_612{ get{ return table.MONSTERPARTYTABLE_612; } }
		public static int MONSTERPARTYTABLE_613{ get{ return table.MONSTERPARTYTABLE_613; } }
		public static int MONSTERPARTYTABLE_614{ get{ return table.MONSTERPARTYTABLE_614; } }
		public static int MONSTERPARTYTABLE_615{ get{ return table.MONSTERPARTYTABLE_615; } }
		public static int MONSTERPARTYTABLE_616{ get{ return table.MONSTERPARTYTABLE_616; } }
		public static int MONSTERPARTYTABLE_617{ get{ return table.MONSTERPARTYTABLE_617; } }
		public static int MONSTERPARTYTABLE_618{ get{ return table.MONSTERPARTYTABLE_618; } }
		public static int MONSTERPARTYTABLE_619{ get{ return table.MONSTERPARTYTABLE_619; } }
		public static int MONSTERPARTYTABLE_620{ get{ return table.MONSTERPARTYTABLE_620; } }
		public static int MONSTERPARTYTABLE_621{ get{ return table.MONSTERPARTYTABLE_621; } }
		public static int MONSTERPARTYTABLE_622{ get{ return table.MONSTERPARTYTABLE_622; } }
		public static int MONSTERPARTYTABLE_623{ get{ return table.MONSTERPARTYTABLE_623; } }
		public static int MONSTERPARTYTABLE_624{ get{ return table.MONSTERPARTYTABLE_624; } }
		public static int MONSTERPARTYTABLE_625{ get{ return table.MONSTERPARTYTABLE_625; } }
		public static int MONSTERPARTYTABLE_626{ get{ return table.MONSTERPARTYTABLE_626; } }
		public static int MONSTERPARTYTABLE_627{ get{ return table.MONSTERPARTYTABLE_627; } }
		public static int MONSTERPARTYTABLE_628{ get{ return table.MONSTERPARTYTABLE_628; } }
		public static int MONSTERPARTYTABLE_629{ get{ return table.MONSTERPARTYTABLE_629; } }
		public static int MONSTERPARTYTABLE_630{ get{ return table.MONSTERPARTYTABLE_630; } }
		public static int MONSTERPARTYTABLE_631{ get{ return table.MONSTERPARTYTABLE_631; } }
		public static int MONSTERPARTYTABLE_632{ get{ return table.MONSTERPARTYTABLE_632; } }
		public static int MONSTERPARTYTABLE_633{ get{ return table.MONSTERPARTYTABLE_633; } }
		public static int MONSTERPARTYTABLE_634{ get{ return table.MONSTERPARTYTABLE_634; } }
		public static int MONSTERPARTYTABLE_635{ get{ return table.MONSTERPARTYTABLE_635; } }
		public static int MONSTERPARTYTABLE_636{ get{ return table.MONSTERPARTYTABLE_636; } }
		public static int MONSTERPARTYTABLE_637{ get{ return table.MONSTERPARTYTABLE_637; } }
		public static int MONSTERPARTYTABLE_638{ get{ return table.MONSTERPARTYTABLE_638; } }
		public static int MONSTERPARTYTABLE_639{ get{ return table.MONSTERPARTYTABLE_639; } }
		public static int MONSTERPARTYTABLE_640{ get{ return table.MONSTERPARTYTABLE_640; } }
		public static int MONSTERPARTYTABLE_641{ get{ return table.MONSTERPARTYTABLE_641; } }
		public static int MONSTERPARTYTABLE_642{ get{ return table.MONSTERPARTYTABLE_642; } }
		public static int MONSTERPARTYTABLE_643{ get{ return table.MONSTERPARTYTABLE_643; } }
		public static int MONSTERPARTYTABLE_644{ get{ return table.MONSTERPARTYTABLE_644; } }
		public static int MONSTERPARTYTABLE_645{ get{ return table.MONSTERPARTYTABLE_645; } }
		public static int MONSTERPARTYTABLE_646{ get{ return table.MONSTERPARTYTABLE_646; } }
		public static int MONSTERPARTYTABLE_647{ get{ return table.MONSTERPARTYTABLE_647; } }
		public static int MONSTERPARTYTABLE_648{ get{ return table.MONSTERPARTYTABLE_648; } }
		public static int MONSTERPARTYTABLE_649{ get{ return table.MONSTERPARTYTABLE_649; } }
		/// <summary>
		/// These getters take no arguments and check no range, so no lookup by number happens at
		/// run time. Code that needs entry 650 must name MONSTERPARTYTABLE_650 directly. Building
		/// the name from an integer would need reflection, since this block provides no indexer or
		/// switch.
		/// </summary>
		public static int MONSTERPARTYTABLE_650{ get{ return table.MONSTERPARTYTABLE_650; } }
		public static int MONSTERPARTYTABLE_651{ get{ return table.MONSTERPARTYTABLE_651; } }
		public static int MONSTERPARTYTABLE_652{ get{ return table.MONSTERPARTYTABLE_652; } }
		public static int MONSTERPARTYTABLE_653{ get{ return table.MONSTERPARTYTABLE_653; } }
		public static int MONSTERPARTYTABLE_654{ get{ return table.MONSTERPARTYTABLE_654; } }
		public static int MONSTERPARTYTABLE_655{ get{ return table.MONSTERPARTYTABLE_655; } }
		public static int MONSTERPARTYTABLE_656{ get{ return table.MONSTERPARTYTABLE_656; } }
		public static int MONSTERPARTYTABLE_657{ get{ return table.MONSTERPARTYTABLE_657; } }
		public static int MONSTERPARTYTABLE_658{ get{ return table.MONSTERPARTYTABLE_658; } }
		public static int MONSTERPARTYTABLE_659{ get{ return table.MONSTERPARTYTABLE_659; } }
		public static int MONSTERPARTYTABLE_660{ get{ return table.MONSTERPARTYTABLE_660; } }
		public static int MONSTERPARTYTABLE_661{ get{ return table.MONSTERPARTYTABLE_661; } }
		public static int MONSTERPARTYTABLE_662{ get{ return table.MONSTERPARTYTABLE_662; } }
		public static int MONSTERPARTYTABLE_663{ get{ return table.MONSTERPARTYTABLE_663; } }
		public static int MONSTERPARTYTABLE_664{ get{ return table.MONSTERPARTYTABLE_664; } }
		public static int MONSTERPARTYTABLE_665{ get{ return table.MONSTERPARTYTABLE_665; } }
		public static int MONSTERPARTYTABLE_666{ get{ return table.MONSTERPARTYTABLE_666; } }
		public static int MONSTERPARTYTABLE_667{ get{ return table.MONSTERPARTYTABLE_667; } }
		public static int MONSTERPARTYTABLE_668{ get{ return table.MONSTERPARTYTABLE_668; } }
		public static int MONSTERPARTYTABLE_669{ get{ return table.MONSTERPARTYTABLE_669; } }
		public static int MONSTERPARTYTABLE_670{ get{ return table.MONSTERPARTYTABLE_670; } }
		public static int MONSTERPARTYTABLE_671{ get{ return table.MONSTERPARTYTABLE_671; } }
		public static int MONSTERPARTYTABLE_672{ get{ return table.MONSTERPARTYTABLE_672; } }
		public static int MONSTERPARTYTABLE_673{ get{ return table.MONSTERPARTYTABLE_673; } }
		public static int MONSTERPARTYTABLE_674{ get{ return table.MONSTERPARTYTABLE_674; } }
		public static int MONSTERPARTYTABLE_675{ get{ return table.MONSTERPARTYTABLE_675; } }
		public static int MONSTERPARTYTABLE_676{ get{ return table.MONSTERPARTYTABLE_676; } }
		public static int MONSTERPARTYTABLE_677{ get{ return table.MONSTERPARTYTABLE_677; } }
		public static int MONSTERPARTYTABLE_678{ get{ return table.MONSTERPARTYTABLE_678; } }
		public static int MONSTERPARTYTABLE_679{ get{ return table.MONSTERPARTYTABLE_679; } }
		public static int MONSTERPARTYTABLE_680{ get{ return table.MONSTERPARTYTABLE_680; } }
		public static int MONSTERPARTYTABLE_681{ get{ return table.MONSTERPARTYTABLE_681; } }
		public static int MONSTERPARTYTABLE_682{ get{ return table.MONSTERPARTYTABLE_682; } }
		public static int MONSTERPARTYTABLE_683{ get{ return table.MONSTERPARTYTABLE_683; } }
		public static int MONSTERPARTYTABLE_684{ get{ return table.MONSTERPARTYTABLE_684; } }
		public static int MONSTERPARTYTABLE_685{ get{ return table.MONSTERPARTYTABLE_685; } }
		public static int MONSTERPARTYTABLE_686{ get{ return table.MONSTERPARTYTABLE_686; } }
		public static int MONSTERPARTYTABLE_687{ get{ return table.MONSTERPARTYTABLE_687; } }
		public static int MONSTERPARTYTABLE_688{ get{ return table.MONSTERPARTYTABLE_688; } }
		public static int MONSTERPARTYTABLE_689{ get{ return table.MONSTERPARTYTABLE_689; } }
		public static int MONSTERPARTYTABLE_690{ get{ return table.MONSTERPARTYTABLE_690; } }
		public static int MONSTERPARTYTABLE_691{ get{ return table.MONSTERPARTYTABLE_691; } }
		public static int MONSTERPARTYTABLE_692{ get{ return table.MONSTERPARTYTABLE_692; } }
		public static int MONSTERPARTYTABLE_693{ get{ return table.MONSTERPARTYTABLE_693; } }
		public static int MONSTERPARTYTABLE_694{ get{ return table.MONSTERPARTYTABLE_694; } }
		public static int MONSTERPARTYTABLE_695{ get{ return table.MONSTERPARTYTABLE_695; } }
		public static int MONSTERPARTYTABLE_696{ get{ return table.MONSTERPARTYTABLE_696; } }
		public static int MONSTERPARTYTABLE_697{ get{ return table.MONSTERPARTYTABLE_697; } }
		public static int MONSTERPARTYTABLE_698{ get{ return table.MONSTERPARTYTABLE_698; } }
		public static int MONSTERPARTYTABLE_699{ get{ return table.MONSTERPARTYTABLE_699; } }
		/// <summary>
		/// MONSTERPARTYTABLE_700 shows the same pattern as the rest. Reading it before `table`
		/// holds its values yields whatever the member contains at that moment, for example the int
		/// default of 0 for an unset field. Later reads reflect updates, so holding on to a value
		/// read too early keeps the stale number.
		/// </summary>
		public static int MONSTERPARTYTABLE_700{ get{ return table.MONSTERPARTYTABLE_700; } }
		public static int MONSTERPARTYTABLE_701{ get{ return table.MONSTERPARTYTABLE_701; } }
		public static int MONSTERPARTYTABLE_702{ get{ return table.MONSTERPARTYTABLE_702; } }
		public static int MONSTERPARTYTABLE_703{ get{ return table.MONSTERPARTYTABLE_703; } }
		public static int MONSTERPARTYTABLE_704{ get{ return table.MONSTERPARTYTABLE_704; } }
		public static int MONSTERPARTYTABLE_705{ get{ return table.MONSTERPARTYTABLE_705; } }
		public static int MONSTERPARTYTABLE_706{ get{ return table.MONSTERPARTYTABLE_706; } }
		public static int MONSTERPARTYTABLE_707{ get{ return table.MONSTERPARTYTABLE_707; } }
		public static int MONSTERPARTYTABLE_708{ get{ return table.MONSTERPARTYTABLE_708; } }
		public static int MONSTERPARTYTABLE_709{ get{ return table.MONSTERPARTYTABLE_709; } }
		public static int MONSTERPARTYTABLE_710{ get{ return table.MONSTERPARTYTABLE_710; } }
		public static int MONSTERPARTYTABLE_711{ get{ return table.MONSTERPARTYTABLE_711; } }
		public static int MONSTERPARTYTABLE_712{ get{ return table.MONSTERPARTYTABLE_712; } }
		public static int MONSTERPARTYTABLE_713{ get{ return table.MONSTERPARTYTABLE_713; } }
		public static int MONSTERPARTYTABLE_714{ get{ return table.MONSTERPARTYTABLE_714; } }
		public static int MONSTERPARTYTABLE_715{ get{ return table.MONSTERPARTYTABLE_715; } }
		public static int MONSTERPARTYTABLE_716{ get{ return table.MONSTERPARTYTABLE_716; } }
		public static int MONSTERPARTYTABLE_717{ get{ return table.MONSTERPARTYTABLE_717; } }
		public static int MONSTERPARTYTABLE_718{ get{ return table.MONSTERPARTYTABLE_718; } }
		public static int MONSTERPARTYTABLE_719{ get{ return table.MONSTERPARTYTABLE_719; } }
		public static int MONSTERPARTYTABLE_720{ get{ return table.MONSTERPARTYTABLE_720; } }
		public static int MONSTERPARTYTABLE_721{ get{ return table.MONSTERPARTYTABLE_721; } }
		public static int MONSTERPARTYTABLE_722{ get{ return table.MONSTERPARTYTABLE_722; } }
		public static int MONSTERPARTYTABLE_723{ get{ return table.MONSTERPARTYTABLE_723; } }
		public static int MONSTERPARTYTABLE_724{ get{ return table.MONSTERPARTYTABLE_724; } }
		public static int MONSTERPARTYTABLE_725{ get{ return table.MONSTERPARTYTABLE_725; } }
		public static int MONSTERPARTYTABLE_726{ get{ return table.MONSTERPARTYTABLE_726; } }
		public static int MONSTERPARTYTABLE_727{ get{ return table.MONSTERPARTYTABLE_727; } }
		public static int MONSTERPARTYTABLE_728{ get{ return table.MONSTERPARTYTABLE_728; } }
		public static int MONSTERPARTYTABLE_729{ get{ return table.MONSTERPARTYTABLE_729; } }
		public static int MONSTERPARTYTABLE_730{ get{ return table.MONSTERPARTYTABLE_730; } }
		public static int MONSTERPARTYTABLE_731{ get{ return table.MONSTERPARTYTABLE_731; } }
		public static int MONSTERPARTYTABLE_732{ get{ return table.MONSTERPARTYTABLE_732; } }
		public static int MONSTERPARTYTABLE_733{ get{ return table.MONSTERPARTYTABLE_733; } }
		public static int MONSTERPARTYTABLE_734{ get{ return table.MONSTERPARTYTABLE_734; } }
		public static int MONSTERPARTYTABLE_735{ get{ return table.MONSTERPARTYTABLE_735; } }
		public static int MONSTERPARTYTABLE_736{ get{ return table.MONSTERPARTYTABLE_736; } }
		public static int MONSTERPARTYTABLE_737{ get{ return table.MONSTERPARTYTABLE_737; } }
		public static int MONSTERPARTYTABLE_738{ get{ return table.MONSTERPARTYTABLE_738; } }
		public static int MONSTERPARTYTABLE_739{ get{ return table.MONSTERPARTYTABLE_739; } }
		public static int MONSTERPARTYTABLE_740{ get{ return table.MONSTERPARTYTABLE_740; } }
		public static int MONSTERPARTYTABLE_741{ get{ return table.MONSTERPARTYTABLE_741; } }
		public static int MONSTERPARTYTABLE_742{ get{ return table.MONSTERPARTYTABLE_742; } }
		public static int MONSTERPARTYTABLE_743{ get{ return table.MONSTERPARTYTABLE_743; } }
		public static int MONSTERPARTYTABLE_744{ get{ return table.MONSTERPARTYTABLE_744; } }
		/// <summary>
		/// Last entry of this block: 496 through 745 inclusive makes 250 properties, all forwarding
		/// one-to-one by name. Extending the range past 745 means adding a matching member on
		/// `table` and a getter here with the same suffix, following the pattern above.
		/// </summary>
		public static int MONSTERPARTYTABLE_745{ get{ return table.MONSTERPARTYTABLE_745; } }
	}
}
