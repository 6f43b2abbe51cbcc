/*
 * Exposes 282 read-only integer properties on the static class eEquipTable, named EQUIPTABLE_2581
 * through EQUIPTABLE_2862. Each property passes through the member of table that has the same
 * name. Nothing is stored here and no call order is imposed, so each getter reads table when it is
 * accessed and returns that value as int. Because none of the properties has a setter, these
 * values can only change through table, never through eEquipTable.
 */
namespace Table
{
    public static partial class eEquipTable
    {

        /// <summary>
        /// Every property in this run has the same shape: a get-only accessor whose body returns
        /// the member of table with the identical name, so EQUIPTABLE_2581 yields exactly
        /// table.EQUIPTABLE_2581. The getter names that member directly, so renaming either side
        /// without the other stops the build.
        /// </summary>
        public static int EQUIPTABLE_2581
        {
            // This getter has no backing field, so its body runs on every access. Two reads of
            // EQUIPTABLE_2581 can therefore return different values if the matching member of
            // table changes between them.
            get
            {
                // The expression must convert to int implicitly for this to compile; a member of a
                // wider type such as long would need an explicit cast here.
                return table.EQUIPTABLE_2581;
            }
        }

        /// <summary>
        /// Because the class is static, callers reach this as eEquipTable.EQUIPTABLE_2582 without
        /// creating an instance, and the same holds for every property in the run.
        /// </summary>
        public static int EQUIPTABLE_2582
        {
            // The accessor has no set, so an assignment such as eEquipTable.EQUIPTABLE_2582 = 5
            // fails to compile; writes have to target table instead.
            get
            {
                return table.EQUIPTABLE_2582;
            }
        }

        public static int EQUIPTABLE_2583
        {
            get
            {
                return table.EQUIPTABLE_2583;
            }
        }

        public static int EQUIPTABLE_2584
        {
            get
            {
                return table.EQUIPTABLE_2584;
            }
        }

        public static int EQUIPTABLE_2585
        {
            get
            {
                return table.EQUIPTABLE_2585;
            }
        }

        public static int EQUIPTABLE_2586
        {
            get
            {
                return table.EQUIPTABLE_2586;
            }
        }

        public static int EQUIPTABLE_2587
        {
            get
            {
                return table.EQUIPTABLE_2587;
            }
        }

        public static int EQUIPTABLE_2588
        {
            get
            {
                return table.EQUIPTABLE_2588;
            }
        }

        public static int EQUIPTABLE_2589
        {
            get
            {
                return table.EQUIPTABLE_2589;
            }
        }

        public static int EQUIPTABLE_2590
        {
            get
            {
                return table.EQUIPTABLE_2590;
            }
        }

        public static int EQUIPTABLE_2591
        {
            get
            {
                return table.EQUIPTABLE_2591;
            }
        }

        public static int EQUIPTABLE_2592
        {
            get
            {
                return table.EQUIPTABLE_2592;
            }
        }

        public static int EQUIPTABLE_2593
        {
            get
            {
                return table.EQUIPTABLE_2593;
            }
        }

        public static int EQUIPTABLE_2594
        {
            get
            {
                return table.EQUIPTABLE_2594;
            }
        }

        public static int EQUIPTABLE_2595
        {
            get
            {
                return table.EQUIPTABLE_2595;
            }
        }

        public static int EQUIPTABLE_2596
        {
            get
            {
                return table.EQUIPTABLE_2596;
            }
        }

        public static int EQUIPTABLE_2597
        {
            get
            {
                return table.EQUIPTABLE_2597;
            }
        }

        public static int EQUIPTABLE_2598
        {
            get
            {
                return table.EQUIPTABLE_2598;
            }
        }

        public static int EQUIPTABLE_2599
        {
            get
            {
                return table.EQUIPTABLE_2599;
            }
        }

        /// <summary>
        /// The numeric suffixes rise by exactly one per property with no gaps, so the property for
        /// 2600 is 19 entries after the one for 2581 (2600 − 2581 = 19), making it the 20th in the
        /// run.
        /// </summary>
        public static int EQUIPTABLE_2600
        {
            get
            {
                return table.EQUIPTABLE_2600;
            }
        }

        public static int EQUIPTABLE_2601
        {
            get
            {
                return table.EQUIPTABLE_2601;
            }
        }

        public static int EQUIPTABLE_2602
        {
            get
            {
                return table.EQUIPTABLE_2602;
            }
        }

        public static int EQUIPTABLE_2603
        {
            get
            {
                return table.EQUIPTABLE_2603;
            }
        }

        public static int EQUIPTABLE_2604
        {
            get
            {
                return table.EQUIPTABLE_2604;
            }
        }

        public static int EQUIPTABLE_2605
        {
            get
            {
                return table.EQUIPTABLE_2605;
            }
        }

        public static int EQUIPTABLE_2606
        {
            get
            {
                return table.EQUIPTABLE_2606;
            }
        }

        public static int EQUIPTABLE_2607
        {
            get
            {
                return table.EQUIPTABLE_2607;
            }
        }

        public static int EQUIPTABLE_2608
        {
            get
            {
                return table.EQUIPTABLE_2608;
            }
        }

        public static int EQUIPTABLE_2609
        {
            get
            {
                return table.EQUIPTABLE_2609;
            }
        }

        public static int EQUIPTABLE_2610
        {
            get
            {
                return table.EQUIPTABLE_2610;
            }
        }

        public static int EQUIPTABLE_2611
        {
            get
            {
                return table.EQUIPTABLE_2611;
            }
        }

        public static int EQUIPTABLE_2612
        {
            get
            {
                return table.EQUIPTABLE_2612;
            }
        }

        public static int EQUIPTABLE_2613
        {
            get
            {
                return table.EQUIPTABLE_2613;
            }
        }

        public static int EQUIPTABLE_2614
        {
            get
            {
                return table.EQUIPTABLE_2614;
            }
        }

        public static int EQUIPTABLE_2615
        {
            get
            {
                return table.EQUIPTABLE_2615;
            }
        }

        public static int EQUIPTABLE_2616
        {
            get
            {
                return table.EQUIPTABLE_2616;
            }
        }

        public static int EQUIPTABLE_2617
        {
            get
            {
                return table.EQUIPTABLE_2617;
            }
        }

        public static int EQUIPTABLE_2618
        {
            get
            {
                return table.EQUIPTABLE_2618;
            }
        }

        public static int EQUIPTABLE_2619
        {
            get
            {
                return table.EQUIPTABLE_2619;
            }
        }

        public static int EQUIPTABLE_2620
        {
            get
            {
                return table.EQUIPTABLE_2620;
            }
        }

        public static int EQUIPTABLE_2621
        {
            get
            {
                return table.EQUIPTABLE_2621;
            }
        }

        public static int EQUIPTABLE_2622
        {
            get
            {
                return table.EQUIPTABLE_2622;
            }
        }

        public static int EQUIPTABLE_2623
        {
            get
            {
                return table.EQUIPTABLE_2623;
            }
        }

        public static int EQUIPTABLE_2624
        {
            get
            {
                return table.EQUIPTABLE_2624;
            }
        }

        public static int EQUIPTABLE_2625
        {
            get
            {
                return table.EQUIPTABLE_2625;
            }
        }

        public static int EQUIPTABLE_2626
        {
            get
            {
                return table.EQUIPTABLE_2626;
            }
        }

        public static int EQUIPTABLE_2627
        {
            get
            {
                return table.EQUIPTABLE_2627;
            }
        }

        public static int EQUIPTABLE_2628
        {
            get
            {
                return table.EQUIPTABLE_2628;
            }
        }

        public static int EQUIPTABLE_2629
        {
            get
            {
                return table.EQUIPTABLE_2629;
            }
        }

        public static int EQUIPTABLE_2630
        {
            get
            {
                return table.EQUIPTABLE_2630;
            }
        }

        public static int EQUIPTABLE_2631
        {
            get
            {
                return table.EQUIPTABLE_2631;
            }
        }

        public static int EQUIPTABLE_2632
        {
            get
            {
                return table.EQUIPTABLE_2632;
            }
        }

        public static int EQUIPTABLE_2633
        {
            get
            {
                return table.EQUIPTABLE_2633;
            }
        }

        public static int EQUIPTABLE_2634
        {
            get
            {
                return table.EQUIPTABLE_2634;
            }
        }

        public static int EQUIPTABLE_2635
        {
            get
            {
                return table.EQUIPTABLE_2635;
            }
        }

        public static int EQUIPTABLE_2636
        {
            get
            {
                return table.EQUIPTABLE_2636;
            }
        }

        public static int EQUIPTABLE_2637
        {
            get
            {
                return table.EQUIPTABLE_2637;
            }
        }

        public static int EQUIPTABLE_2638
        {
            get
            {
                return table.EQUIPTABLE_2638;
            }
        }

        public static int EQUIPTABLE_2639
        {
            get
            {
                return table.EQUIPTABLE_2639;
            }
        }

        public static int EQUIPTABLE_2640
        {
            get
            {
                return table.EQUIPTABLE_2640;
            }
        }

        public static int EQUIPTABLE_2641
        {
            get
            {
                return table.EQUIPTABLE_2641;
            }
        }

        public static int EQUIPTABLE_2642
        {
            get
            {
                return table.EQUIPTABLE_2642;
            }
        }

        public static int EQUIPTABLE_2643
        {
            get
            {
                return table.EQUIPTABLE_2643;
            }
        }

        public static int EQUIPTABLE_2644
        {
            get
            {
                return table.EQUIPTABLE_2644;
            }
        }

        public static int EQUIPTABLE_2645
        {
            get
            {
                return table.EQUIPTABLE_2645;
            }
        }

        public static int EQUIPTABLE_2646
        {
            get
            {
                return table.EQUIPTABLE_2646;
            }
        }

        public static int EQUIPTABLE_2647
        {
            get
            {
                return table.EQUIPTABLE_2647;
            }
        }

        public static int EQUIPTABLE_2648
        {
            get
            {
                return table.EQUIPTABLE_2648;
            }
        }

        public static int EQUIPTABLE_2649
        {
            get
            {
                return table.EQUIPTABLE_2649;
            }
        }

        public static int EQUIPTABLE_2650
        {
            get
            {
                return table.EQUIPTABLE_2650;
            }
        }

        public static int EQUIPTABLE_2651
        {
            get
            {
                return table.EQUIPTABLE_2651;
            }
        }

        public static int EQUIPTABLE_2652
        {
            get
            {
                return table.EQUIPTABLE_2652;
            }
        }

        public static int EQUIPTABLE_2653
        {
            get
            {
                return table.EQUIPTABLE_2653;
            }
        }

        public static int EQUIPTABLE_2654
        {
            get
            {
                return table.EQUIPTABLE_2654;
            }
        }

        public static int EQUIPTABLE_2655
        {
            get
            {
                return table.EQUIPTABLE_2655;
            }
        }

        public static int EQUIPTABLE_2656
        {
            get
            {
                return table.EQUIPTABLE_2656;
            }
        }

        public static int EQUIPTABLE_2657
        {
            get
            {
                return table.EQUIPTABLE_2657;
            }
        }

        public static int EQUIPTABLE_2658
        {
            get
            {
                return table.EQUIPTABLE_2658;
            }
        }

        public static int EQUIPTABLE_2659
        {
            get
            {
                return table.EQUIPTABLE_2659;
            }
        }

        public static int EQUIPTABLE_2660
        {
            get
            {
                return table.EQUIPTABLE_2660;
            }
        }

        public static int EQUIPTABLE_2661
        {
            get
            {
                return table.EQUIPTABLE_2661;
            }
        }

        public static int EQUIPTABLE_2662
        {
            get
            {
                return table.EQUIPTABLE_2662;
            }
        }

        public static int EQUIPTABLE_2663
        {
            get
            {
                return table.EQUIPTABLE_2663;
            }
        }

        public static int EQUIPTABLE_2664
        {
            get
            {
                return table.EQUIPTABLE_2664;
            }
        }

        public static int EQUIPTABLE_2665
        {
            get
            {
                return table.EQUIPTABLE_2665;
            }
        }

        public static int EQUIPTABLE_2666
        {
            get
            {
                return table.EQUIPTABLE_2666;
            }
        }

        public static int EQUIPTABLE_2667
        {
            get
            {
                return table.EQUIPTABLE_2667;
            }
        }

        public static int EQUIPTABLE_2668
        {
            get
            {
                return table.EQUIPTABLE_2668;
            }
        }

        public static int EQUIPTABLE_2669
        {
            get
            {
                return table.EQUIPTABLE_2669;
            }
        }

        public static int EQUIPTABLE_2670
        {
            get
            {
                return table.EQUIPTABLE_2670;
            }
        }

        public static int EQUIPTABLE_2671
        {
            get
            {
                return table.EQUIPTABLE_2671;
            }
        }

        public static int EQUIPTABLE_2672
        {
            get
            {
                return table.EQUIPTABLE_2672;
            }
        }

        public static int EQUIPTABLE_2673
        {
            get
            {
                return table.EQUIPTABLE_2673;
            }
        }

        public static int EQUIPTABLE_2674
        {
            get
            {
                return table.EQUIPTABLE_2674;
            }
        }

        public static int EQUIPTABLE_2675
        {
            get
            {
                return table.EQUIPTABLE_2675;
            }
        }

        public static int EQUIPTABLE_2676
        {
            get
            {
                return table.EQUIPTABLE_2676;
            }
        }

        public static int EQUIPTABLE_2677
        {
            get
            {
                return table.EQUIPTABLE_2677;
            }
        }

        public static int EQUIPTABLE_2678
        {
            get
            {
                return table.EQUIPTABLE_2678;
            }
        }

        public static int EQUIPTABLE_2679
        {
            get
            {
                return table.EQUIPTABLE_2679;
            }
        }

        public static int EQUIPTABLE_2680
        {
            get
            {
                return table.EQUIPTABLE_2680;
            }
        }

        public static int EQUIPTABLE_2681
        {
            get
            {
                return table.EQUIPTABLE_2681;
            }
        }

        public static int EQUIPTABLE_2682
        {
            get
            {
                return table.EQUIPTABLE_2682;
            }
        }

        public static int EQUIPTABLE_2683
        {
            get
            {
                return table.EQUIPTABLE_2683;
            }
        }

        public static int EQUIPTABLE_2684
        {
            get
            {
                return table.EQUIPTABLE_2684;
            }
        }

        public static int EQUIPTABLE_2685
        {
            get
            {
                return table.EQUIPTABLE_2685;
            }
        }

        public static int EQUIPTABLE_2686
        {
            get
            {
                return table.EQUIPTABLE_2686;
            }
        }

        public static int EQUIPTABLE_2687
        {
            get
            {
                return table.EQUIPTABLE_2687;
            }
        }

        public static int EQUIPTABLE_2688
        {
            get
            {
                return table.EQUIPTABLE_2688;
            }
        }

        public static int EQUIPTABLE_2689
        {
            get
            {
                return table.EQUIPTABLE_2689;
            }
        }

        public static int EQUIPTABLE_2690
        {
            get
            {
                return table.EQUIPTABLE_2690;
            }
        }

        public static int EQUIPTABLE_2691
        {
            get
            {
                return table.EQUIPTABLE_2691;
            }
        }

        public static int EQUIPTABLE_2692
        {
            get
            {
                return table.EQUIPTABLE_2692;
            }
        }

        public static int EQUIPTABLE_2693
        {
            get
            {
                return table.EQUIPTABLE_2693;
            }
        }

        public static int EQUIPTABLE_2694
        {
            get
            {
                return table.EQUIPTABLE_2694;
            }
        }

        public static int EQUIPTABLE_2695
        {
            get
            {
                return table.EQUIPTABLE_2695;
            }
        }

        public static int EQUIPTABLE_2696
        {
            get
            {
                return table.EQUIPTABLE_2696;
            }
        }

        public static int EQUIPTABLE_2697
        {
            get
            {
                return table.EQUIPTABLE_2697;
            }
        }

        public static int EQUIPTABLE_2698
        {
            get
            {
                return table.EQUIPTABLE_2698;
            }
        }

        public static int EQUIPTABLE_2699
        {
            get
            {
                return table.EQUIPTABLE_2699;
            }
        }

        /// <summary>
        /// The same offset rule locates any id: 2700 − 2581 = 119, so this is the 120th property
        /// and forwards to table.EQUIPTABLE_2700 with no change to the value.
        /// </summary>
        public static int EQUIPTABLE_2700
        {
            get
            {
                return table.EQUIPTABLE_2700;
            }
        }

        public static int EQUIPTABLE_2701
        {
            get
            {
                return table.EQUIPTABLE_2701;
            }
        }

        public static int EQUIPTABLE_2702
        {
            get
            {
                return table.EQUIPTABLE_2702;
            }
        }

        public static int EQUIPTABLE_2703
        {
            get
            {
                return table.EQUIPTABLE_2703;
            }
        }

        public static int EQUIPTABLE_2704
        {
            get
            {
                return table.EQUIPTABLE_2704;
            }
        }

        public static int EQUIPTABLE_2705
        {
            get
            {
                return table.EQUIPTABLE_2705;
            }
        }

        public static int EQUIPTABLE_2706
        {
            get
            {
                return table.EQUIPTABLE_2706;
            }
        }

        public static int EQUIPTABLE_2707
        {
            get
            {
                return table.EQUIPTABLE_2707;
            }
        }

        public static int EQUIPTABLE_2708
        {
            get
            {
                return table.EQUIPTABLE_2708;
            }
        }

        public static int EQUIPTABLE_2709
        {
            get
            {
                return table.EQUIPTABLE_2709;
            }
        }

        public static int EQUIPTABLE_2710
        {
            get
            {
                return table.EQUIPTABLE_2710;
            }
        }

        public static int EQUIPTABLE_2711
        {
            get
            {
                return table.EQUIPTABLE_2711;
            }
        }

        public static int EQUIPTABLE_2712
        {
            get
            {
                return table.EQUIPTABLE_2712;
            }
        }

        public static int EQUIPTABLE_2713
        {
            get
            {
                return table.EQUIPTABLE_2713;
            }
        }

        public static int EQUIPTABLE_2714
        {
            get
            {
                return table.EQUIPTABLE_2714;
            }
        }

        public static int EQUIPTABLE_2715
        {
            get
            {
                return table.EQUIPTABLE_2715;
            }
        }

        public static int EQUIPTABLE_2716
        {
            get
            {
                return table.EQUIPTABLE_2716;
            }
        }

        public static int EQUIPTABLE_2717
        {
            get
            {
                return table.EQUIPTABLE_2717;
            }
        }

        public static int EQUIPTABLE_2718
        {
            get
            {
                return table.EQUIPTABLE_2718;
            }
        }

        public static int EQUIPTABLE_2719
        {
            get
            {
                return table.EQUIPTABLE_2719;
            }
        }

        public static int EQUIPTABLE_2720
        {
            get
            {
                return table.EQUIPTABLE_2720;
            }
        }

        public static int EQUIPTABLE_2721
        {
            get
            {
                return table.EQUIPTABLE_2721;
            }
        }

        public static int EQUIPTABLE_2722
        {
            get
            {
                return table.EQUIPTABLE_2722;
            }
        }

        public static int EQUIPTABLE_2723
        {
            get
            {
                return table.EQUIPTABLE_2723;
            }
        }

        public static int EQUIPTABLE_2724
        {
            get
            {
                return table.EQUIPTABLE_2724;
            }
        }

        public static int EQUIPTABLE_2725
        {
            get
            {
                return table.EQUIPTABLE_2725;
            }
        }

        public static int EQUIPTABLE_2726
        {
            get
            {
                return table.EQUIPTABLE_2726;
            }
        }

        public static int EQUIPTABLE_2727
        {
            get
            {
                return table.EQUIPTABLE_2727;
            }
        }

        public static int EQUIPTABLE_2728
        {
            get
            {
                return table.EQUIPTABLE_2728;
            }
        }

        public static int EQUIPTABLE_2729
        {
            get
            {
                return table.EQUIPTABLE_2729;
            }
        }

        public static int EQUIPTABLE_2730
        {
            get
            {
                return table.EQUIPTABLE_2730;
            }
        }

        public static int EQUIPTABLE_2731
        {
            get
            {
                return table.EQUIPTABLE_2731;
            }
        }

        public static int EQUIPTABLE_2732
        {
            get
            {
                return table.EQUIPTABLE_2732;
            }
        }

        public static int EQUIPTABLE_2733
        {
            get
            {
                return table.EQUIPTABLE_2733;
            }
        }

        public static int EQUIPTABLE_2734
        {
            get
            {
                return table.EQUIPTABLE_2734;
            }
        }

        public static int EQUIPTABLE_2735
        {
            get
            {
                return table.EQUIPTABLE_2735;
            }
        }

        public static int EQUIPTABLE_2736
        {
            get
            {
                return table.EQUIPTABLE_2736;
            }
        }

        public static int EQUIPTABLE_2737
        {
            get
            {
                return table.EQUIPTABLE_2737;
            }
        }

        public static int EQUIPTABLE_2738
        {
            get
            {
                return table.EQUIPTABLE_2738;
            }
        }

        public static int EQUIPTABLE_2739
        {
            get
            {
                return table.EQUIPTABLE_2739;
            }
        }

        public static int EQUIPTABLE_2740
        {
            get
            {
                return table.EQUIPTABLE_2740;
            }
        }

        public static int EQUIPTABLE_2741
        {
            get
            {
                return table.EQUIPTABLE_2741;
            }
        }

        public static int EQUIPTABLE_2742
        {
            get
            {
                return table.EQUIPTABLE_2742;
            }
        }

        public static int EQUIPTABLE_2743
        {
            get
            {
                return table.EQUIPTABLE_2743;
            }
        }

        public static int EQUIPTABLE_2744
        {
            get
            {
                return table.EQUIPTABLE_2744;
            }
        }

        public static int EQUIPTABLE_2745
        {
            get
            {
                return table.EQUIPTABLE_2745;
            }
        }

        public static int EQUIPTABLE_2746
        {
            get
            {
                return table.EQUIPTABLE_2746;
            }
        }

        public static int EQUIPTABLE_2747
        {
            get
            {
                return table.EQUIPTABLE_2747;
            }
        }

        public static int EQUIPTABLE_2748
        {
            get
            {
                return table.EQUIPTABLE_2748;
            }
        }

        public static int EQUIPTABLE_2749
        {
            get
            {
                return table.EQUIPTABLE_2749;
            }
        }

        public static int EQUIPTABLE_2750
        {
            get
            {
                return table.EQUIPTABLE_2750;
            }
        }

        public static int EQUIPTABLE_2751
        {
            get
            {
                return table.EQUIPTABLE_2751;
            }
        }

        public static int EQUIPTABLE_2752
        {
            get
            {
                return table.EQUIPTABLE_2752;
            }
        }

        public static int EQUIPTABLE_2753
        {
            get
            {
                return table.EQUIPTABLE_2753;
            }
        }

        public static int EQUIPTABLE_2754
        {
            get
            {
                return table.EQUIPTABLE_2754;
            }
        }

        public static int EQUIPTABLE_2755
        {
            get
            {
                return table.EQUIPTABLE_2755;
            }
        }

        public static int EQUIPTABLE_2756
        {
            get
            {
                return table.EQUIPTABLE_2756;
            }
        }

        public static int EQUIPTABLE_2757
        {
            get
            {
                return table.EQUIPTABLE_2757;
            }
        }

        public static int EQUIPTABLE_2758
        {
            get
            {
                return table.EQUIPTABLE_2758;
            }
        }

        public static int EQUIPTABLE_2759
        {
            get
            {
                return table.EQUIPTABLE_2759;
            }
        }

        public static int EQUIPTABLE_2760
        {
            get
            {
                return table.EQUIPTABLE_2760;
            }
        }

        public static int EQUIPTABLE_2761
        {
            get
            {
                return table.EQUIPTABLE_2761;
            }
        }

        public static int EQUIPTABLE_2762
        {
            get
            {
                return table.EQUIPTABLE_2762;
            }
        }

        public static int EQUIPTABLE_2763
        {
            get
            {
                return table.EQUIPTABLE_2763;
            }
        }

        public static int EQUIPTABLE_2764
        {
            get
            {
                return table.EQUIPTABLE_2764;
            }
        }

        public static int EQUIPTABLE_2765
        {
            get
            {
                return table.EQUIPTABLE_2765;
            }
        }

        public static int EQUIPTABLE_2766
        {
            get
            {
                return table.EQUIPTABLE_2766;
            }
        }

        public static int EQUIPTABLE_2767
        {
            get
            {
                return table.EQUIPTABLE_2767;
            }
        }

        public static int EQUIPTABLE_2768
        {
            get
            {
                return table.EQUIPTABLE_2768;
            }
        }

        public static int EQUIPTABLE_2769
        {
            get
            {
                return table.EQUIPTABLE_2769;
            }
        }

        public static int EQUIPTABLE_2770
        {
            get
            {
                return table.EQUIPTABLE_2770;
            }
        }

        public static int EQUIPTABLE_2771
        {
            get
            {
                return table.EQUIPTABLE_2771;
            }
        }

        public static int EQUIPTABLE_2772
        {
            get
            {
                return table.EQUIPTABLE_2772;
            }
        }

        public static int EQUIPTABLE_2773
        {
            get
            {
                return table.EQUIPTABLE_2773;
            }
        }

        public static int EQUIPTABLE_2774
        {
            get
            {
                return table.EQUIPTABLE_2774;
            }
        }

        public static int EQUIPTABLE_2775
        {
            get
            {
                return table.EQUIPTABLE_2775;
            }
        }

        public static int EQUIPTABLE_2776
        {
            get
            {
                return table.EQUIPTABLE_2776;
            }
        }

        public static int EQUIPTABLE_2777
        {
            get
            {
                return table.EQUIPTABLE_2777;
            }
        }

        public static int EQUIPTABLE_2778
        {
            get
            {
                return table.EQUIPTABLE_2778;
            }
        }

        public static int EQUIPTABLE_2779
        {
            get
            {
                return table.EQUIPTABLE_2779;
            }
        }

        public static int EQUIPTABLE_2780
        {
            get
            {
                return table.EQUIPTABLE_2780;
            }
        }

        public static int EQUIPTABLE_2781
        {
            get
            {
                return table.EQUIPTABLE_2781;
            }
        }

        public static int EQUIPTABLE_2782
        {
            get
            {
                return table.EQUIPTABLE_2782;
            }
        }

        public static int EQUIPTABLE_2783
        {
            get
            {
                return table.EQUIPTABLE_2783;
            }
        }

        public static int EQUIPTABLE_2784
        {
            get
            {
                return table.EQUIPTABLE_2784;
            }
        }

        public static int EQUIPTABLE_2785
        {
            get
            {
                return table.EQUIPTABLE_2785;
            }
        }

        public static int EQUIPTABLE_2786
        {
            get
            {
                return table.EQUIPTABLE_2786;
            }
        }

        public static int EQUIPTABLE_2787
        {
            get
            {
                return table.EQUIPTABLE_2787;
            }
        }

        public static int EQUIPTABLE_2788
        {
            get
            {
                return table.EQUIPTABLE_2788;
            }
        }

        public static int EQUIPTABLE_2789
        {
            get
            {
                return table.EQUIPTABLE_2789;
            }
        }

        public static int EQUIPTABLE_2790
        {
            get
            {
                return table.EQUIPTABLE_2790;
            }
        }

        public static int EQUIPTABLE_2791
        {
            get
            {
                return table.EQUIPTABLE_2791;
            }
        }

        public static int EQUIPTABLE_2792
        {
            get
            {
                return table.EQUIPTABLE_2792;
            }
        }

        public static int EQUIPTABLE_2793
        {
            get
            {
                return table.EQUIPTABLE_2793;
            }
        }

        public static int EQUIPTABLE_2794
        {
            get
            {
                return table.EQUIPTABLE_2794;
            }
        }

        public static int EQUIPTABLE_2795
        {
            get
            {
                return table.EQUIPTABLE_2795;
            }
        }

        public static int EQUIPTABLE_2796
        {
            get
            {
                return table.EQUIPTABLE_2796;
            }
        }

        public static int EQUIPTABLE_2797
        {
            get
            {
                return table.EQUIPTABLE_2797;
            }
        }

        public static int EQUIPTABLE_2798
        {
            get
            {
                return table.EQUIPTABLE_2798;
            }
        }

        public static int EQUIPTABLE_2799
        {
            get
            {
                return table.EQUIPTABLE_2799;
            }
        }

        /// <summary>
        /// 2800 − 2581 = 219 places this as the 220th property; like the others, it adds no bounds
        /// check or default and returns whatever table.EQUIPTABLE_2800 holds.
        /// </summary>
        public static int EQUIPTABLE_2800
        {
            get
            {
                return table.EQUIPTABLE_2800;
            }
        }

        public static int EQUIPTABLE_2801
        {
            get
            {
                return table.EQUIPTABLE_2801;
            }
        }

        public static int EQUIPTABLE_2802
        {
            get
            {
                return table.EQUIPTABLE_2802;
            }
        }

        public static int EQUIPTABLE_2803
        {
            get
            {
                return table.EQUIPTABLE_2803;
            }
        }

        public static int EQUIPTABLE_2804
        {
            get
            {
                return table.EQUIPTABLE_2804;
            }
        }

        public static int EQUIPTABLE_2805
        {
            get
            {
                return table.EQUIPTABLE_2805;
            }
        }

        public static int EQUIPTABLE_2806
        {
            get
            {
                return table.EQUIPTABLE_2806;
            }
        }

        public static int EQUIPTABLE_2807
        {
            get
            {
                return table.EQUIPTABLE_2807;
            }
        }

        public static int EQUIPTABLE_2808
        {
            get
            {
                return table.EQUIPTABLE_2808;
            }
        }

        public static int EQUIPTABLE_2809
        {
            get
            {
                return table.EQUIPTABLE_2809;
            }
        }

        public static int EQUIPTABLE_2810
        {
            get
            {
                return table.EQUIPTABLE_2810;
            }
        }

        public static int EQUIPTABLE_2811
        {
            get
            {
                return table.EQUIPTABLE_2811;
            }
        }

        public static int EQUIPTABLE_2812
        {
            get
            {
                return table.EQUIPTABLE_2812;
            }
        }

        public static int EQUIPTABLE_2813
        {
            get
            {
                return table.EQUIPTABLE_2813;
            }
        }

        public static int EQUIPTABLE_2814
        {
            get
            {
                return table.EQUIPTABLE_2814;
            }
        }

        public static int EQUIPTABLE_2815
        {
            get
            {
                return table.EQUIPTABLE_2815;
            }
        }

        public static int EQUIPTABLE_2816
        {
            get
            {
                return table.EQUIPTABLE_2816;
            }
        }

        public static int EQUIPTABLE_2817
        {
            get
            {
                return table.EQUIPTABLE_2817;
            }
        }

        public static int EQUIPTABLE_2818
        {
            get
            {
                return table.EQUIPTABLE_2818;
            }
        }

        public static int EQUIPTABLE_2819
        {
            get
            {
                return table.EQUIPTABLE_2819;
            }
        }

        public static int EQUIPTABLE_2820
        {
            get
            {
                return table.EQUIPTABLE_2820;
            }
        }

        public static int EQUIPTABLE_2821
        {
            get
            {
                return table.EQUIPTABLE_2821;
            }
        }

        public static int EQUIPTABLE_2822
        {
            get
            {
                return table.EQUIPTABLE_2822;
            }
        }

        public static int EQUIPTABLE_2823
        {
            get
            {
                return table.EQUIPTABLE_2823;
            }
        }

        public static int EQUIPTABLE_2824
        {
            get
            {
                return table.EQUIPTABLE_2824;
            }
        }

        public static int EQUIPTABLE_2825
        {
            get
            {
                return table.EQUIPTABLE_2825;
            }
        }

        public static int EQUIPTABLE_2826
        {
            get
            {
                return table.EQUIPTABLE_2826;
            }
        }

        public static int EQUIPTABLE_2827
        {
            get
            {
                return table.EQUIPTABLE_2827;
            }
        }

        public static int EQUIPTABLE_2828
        {
            get
            {
                return table.EQUIPTABLE_2828;
            }
        }

        public static int EQUIPTABLE_2829
        {
            get
            {
                return table.EQUIPTABLE_2829;
            }
        }

        public static int EQUIPTABLE_2830
        {
            get
            {
                return table.EQUIPTABLE_2830;
            }
        }

        public static int EQUIPTABLE_2831
        {
            get
            {
                return table.EQUIPTABLE_2831;
            }
        }

        public static int EQUIPTABLE_2832
        {
            get
            {
                return table.EQUIPTABLE_2832;
            }
        }

        public static int EQUIPTABLE_2833
        {
            get
            {
                return table.EQUIPTABLE_2833;
            }
        }

        public static int EQUIPTABLE_2834
        {
            get
            {
                return table.EQUIPTABLE_2834;
            }
        }

        public static int EQUIPTABLE_2835
        {
            get
            {
                return table.EQUIPTABLE_2835;
            }
        }

        public static int EQUIPTABLE_2836
        {
            get
            {
                return table.EQUIPTABLE_2836;
            }
        }

        public static int EQUIPTABLE_2837
        {
            get
            {
                return table.EQUIPTABLE_2837;
            }
        }

        public static int EQUIPTABLE_2838
        {
            get
            {
                return table.EQUIPTABLE_2838;
            }
        }

        public static int EQUIPTABLE_2839
        {
            get
            {
                return table.EQUIPTABLE_2839;
            }
        }

        public static int EQUIPTABLE_2840
        {
            get
            {
                return table.EQUIPTABLE_2840;
            }
        }

        public static int EQUIPTABLE_2841
        {
            get
            {
                return table.EQUIPTABLE_2841;
            }
        }

        public static int EQUIPTABLE_2842
        {
            get
            {
                return table.EQUIPTABLE_2842;
            }
        }

        public static int EQUIPTABLE_2843
        {
            get
            {
                return table.EQUIPTABLE_2843;
            }
        }

        public static int EQUIPTABLE_2844
        {
            get
            {
                return table.EQUIPTABLE_2844;
            }
        }

        public static int EQUIPTABLE_2845
        {
            get
            {
                return table.EQUIPTABLE_2845;
            }
        }

        public static int EQUIPTABLE_2846
        {
            get
            {
                return table.EQUIPTABLE_2846;
            }
        }

        public static int EQUIPTABLE_2847
        {
            get
            {
                return table.EQUIPTABLE_2847;
            }
        }

        public static int EQUIPTABLE_2848
        {
            get
            {
                return table.EQUIPTABLE_2848;
            }
        }

        public static int EQUIPTABLE_2849
        {
            get
            {
                return table.EQUIPTABLE_2849;
            }
        }

        public static int EQUIPTABLE_2850
        {
            get
            {
                return table.EQUIPTABLE_2850;
            }
        }

        public static int EQUIPTABLE_2851
        {
            get
            {
                return table.EQUIPTABLE_2851;
            }
        }

        public static int EQUIPTABLE_2852
        {
            get
            {
                return table.EQUIPTABLE_2852;
            }
        }

        public static int EQUIPTABLE_2853
        {
            get
            {
                return table.EQUIPTABLE_2853;
            }
        }

        public static int EQUIPTABLE_2854
        {
            get
            {
                return table.EQUIPTABLE_2854;
            }
        }

        public static int EQUIPTABLE_2855
        {
            get
            {
                return table.EQUIPTABLE_2855;
            }
        }

        public static int EQUIPTABLE_2856
        {
            get
            {
                return table.EQUIPTABLE_2856;
            }
        }

        public static int EQUIPTABLE_2857
        {
            get
            {
                return table.EQUIPTABLE_2857;
            }
        }

        public static int EQUIPTABLE_2858
        {
            get
            {
                return table.EQUIPTABLE_2858;
            }
        }

        public static int EQUIPTABLE_2859
        {
            get
            {
                return table.EQUIPTABLE_2859;
            }
        }

        public static int EQUIPTABLE_2860
        {
            get
            {
                return table.EQUIPTABLE_2860;
            }
        }

        public static int EQUIPTABLE_2861
        {
            get
            {
                return table.EQUIPTABLE_2861;
            }
        }

        /// <summary>
        /// This is the last id in the run: 2862 − 2581 + 1 = 282 properties in total. A new
        /// EQUIPTABLE_2863 written in the same get-only shape compiles only if table already
        /// exposes a member with that exact name.
        /// </summary>
        public static int EQUIPTABLE_2862
        {
            get
            {
                return table.EQUIPTABLE_2862;
            }
        }
    }
}
