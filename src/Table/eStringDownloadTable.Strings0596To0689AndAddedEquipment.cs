namespace Table
{
    // String一括DL
    public static partial class eStringDownloadTable
    {

        //CITY_Item_Reserve35
        public static int CITY_Item_Reserve35 {get{ return table.CITY_Item_Reserve35; } }

        //CITY_Item_Reserve36
        public static int CITY_Item_Reserve36 {get{ return table.CITY_Item_Reserve36; } }

        //CITY_Item_Reserve37
        public static int CITY_Item_Reserve37 {get{ return table.CITY_Item_Reserve37; } }

        //CITY_Item_Reserve38
        public static int CITY_Item_Reserve38 {get{ return table.CITY_Item_Reserve38; } }

        //CITY_Item_Reserve39
        public static int CITY_Item_Reserve39 {get{ return table.CITY_Item_Reserve39; } }

        //CITY_Item_Reserve40
        public static int CITY_Item_Reserve40 {get{ return table.CITY_Item_Reserve40; } }

        //CITY_Item_Reserve41
        public static int CITY_Item_Reserve41 {get{ return table.CITY_Item_Reserve41; } }

        //CITY_Item_Reserve42
        public static int CITY_Item_Reserve42 {get{ return table.CITY_Item_Reserve42; } }

        //CITY_Item_Reserve43
        public static int CITY_Item_Reserve43 {get{ return table.CITY_Item_Reserve43; } }

        //CITY_Item_Reserve44
        public static int CITY_Item_Reserve44 {get{ return table.CITY_Item_Reserve44; } }

        //CITY_Item_Reserve45
        public static int CITY_Item_Reserve45 {get{ return table.CITY_Item_Reserve45; } }

        //CITY_Item_Reserve46
        public static int CITY_Item_Reserve46 {get{ return table.CITY_Item_Reserve46; } }

        //CITY_Item_Reserve47
        public static int CITY_Item_Reserve47 {get{ return table.CITY_Item_Reserve47; } }

        //CITY_Item_Reserve48
        public static int CITY_Item_Reserve48 {get{ return table.CITY_Item_Reserve48; } }

        //CITY_Item_Reserve49
        public static int CITY_Item_Reserve49 {get{ return table.CITY_Item_Reserve49; } }

        //CITY_Item_Reserve50
        public static int CITY_Item_Reserve50 {get{ return table.CITY_Item_Reserve50; } }

        //CITY_ScoutLabel02
        public static int CITY_ScoutLabel02 {get{ return table.CITY_ScoutLabel02; } }

        //CITY_ScoutMessage00
        public static int CITY_ScoutMessage00 {get{ return table.CITY_ScoutMessage00; } }

        //CITY_ScoutMessage01
        public static int CITY_ScoutMessage01 {get{ return table.CITY_ScoutMessage01; } }

        //DUNLog_GimmickAction000
        public static int DUNLog_GimmickAction000 {get{ return table.DUNLog_GimmickAction000; } }

        //DUNLog_GimmickAction001
        public static int DUNLog_GimmickAction001 {get{ return table.DUNLog_GimmickAction001; } }

        //DUNLog_GimmickAction002
        public static int DUNLog_GimmickAction002 {get{ return table.DUNLog_GimmickAction002; } }

        //DUNLog_GimmickAction003
        public static int DUNLog_GimmickAction003 {get{ return table.DUNLog_GimmickAction003; } }

        //DUNLog_GimmickAction004
        public static int DUNLog_GimmickAction004 {get{ return table.DUNLog_GimmickAction004; } }

        //DUNLog_GimmickAction005
        public static int DUNLog_GimmickAction005 {get{ return table.DUNLog_GimmickAction005; } }

        //DUNLog_GimmickAction006
        public static int DUNLog_GimmickAction006 {get{ return table.DUNLog_GimmickAction006; } }

        //DUNLog_CannotLongRange
        public static int DUNLog_CannotLongRange {get{ return table.DUNLog_CannotLongRange; } }

        //DUNLog_CannotLongRange2
        public static int DUNLog_CannotLongRange2 {get{ return table.DUNLog_CannotLongRange2; } }

        //DUNLog_CannotLongRangeArrow
        public static int DUNLog_CannotLongRangeArrow {get{ return table.DUNLog_CannotLongRangeArrow; } }

        //DUNLog_FireLongRangeArrow
        public static int DUNLog_FireLongRangeArrow {get{ return table.DUNLog_FireLongRangeArrow; } }

        //DUNLog_CannotLongRangeStaff
        public static int DUNLog_CannotLongRangeStaff {get{ return table.DUNLog_CannotLongRangeStaff; } }

        //DUNLog_FireLongRangeStaff
        public static int DUNLog_FireLongRangeStaff {get{ return table.DUNLog_FireLongRangeStaff; } }

        //DUNLog_RecoverStaff
        public static int DUNLog_RecoverStaff {get{ return table.DUNLog_RecoverStaff; } }

        //DUNDialog_GimmickAction000
        public static int DUNDialog_GimmickAction000 {get{ return table.DUNDialog_GimmickAction000; } }

        //DUNDialog_GimmickAction001
        public static int DUNDialog_GimmickAction001 {get{ return table.DUNDialog_GimmickAction001; } }

        //DUNDialog_GimmickAction002
        public static int DUNDialog_GimmickAction002 {get{ return table.DUNDialog_GimmickAction002; } }

        //DUNDialog_GimmickAction003
        public static int DUNDialog_GimmickAction003 {get{ return table.DUNDialog_GimmickAction003; } }

        //DUNDialog_GimmickAction004
        public static int DUNDialog_GimmickAction004 {get{ return table.DUNDialog_GimmickAction004; } }

        //DUNDialog_GimmickAction005
        public static int DUNDialog_GimmickAction005 {get{ return table.DUNDialog_GimmickAction005; } }

        //DUNDialog_GimmickAction006
        public static int DUNDialog_GimmickAction006 {get{ return table.DUNDialog_GimmickAction006; } }

        //CMN_Equip_AtkNum_Value
        public static int CMN_Equip_AtkNum_Value {get{ return table.CMN_Equip_AtkNum_Value; } }

        //CITY_EtcMenuInputSirialCancel
        public static int CITY_EtcMenuInputSirialCancel {get{ return table.CITY_EtcMenuInputSirialCancel; } }

        //Dun_Item_SortNew
        public static int Dun_Item_SortNew {get{ return table.Dun_Item_SortNew; } }

        //Dun_Item_SortOld
        public static int Dun_Item_SortOld {get{ return table.Dun_Item_SortOld; } }

        //STRINGDOWNLOADTABLE_596
        public static int STRINGDOWNLOADTABLE_596 {get{ return table.STRINGDOWNLOADTABLE_596; } }

        //STRINGDOWNLOADTABLE_597
        public static int STRINGDOWNLOADTABLE_597 {get{ return table.STRINGDOWNLOADTABLE_597; } }

        //STRINGDOWNLOADTABLE_598
        public static int STRINGDOWNLOADTABLE_598 {get{ return table.STRINGDOWNLOADTABLE_598; } }

        //STRINGDOWNLOADTABLE_599
        public static int STRINGDOWNLOADTABLE_599 {get{ return table.STRINGDOWNLOADTABLE_599; } }

        //STRINGDOWNLOADTABLE_600
        public static int STRINGDOWNLOADTABLE_600 {get{ return table.STRINGDOWNLOADTABLE_600; } }

        //STRINGDOWNLOADTABLE_601
        public static int STRINGDOWNLOADTABLE_601 {get{ return table.STRINGDOWNLOADTABLE_601; } }

        //STRINGDOWNLOADTABLE_602
        public static int STRINGDOWNLOADTABLE_602 {get{ return table.STRINGDOWNLOADTABLE_602; } }

        //STRINGDOWNLOADTABLE_603
        public static int STRINGDOWNLOADTABLE_603 {get{ return table.STRINGDOWNLOADTABLE_603; } }

        //STRINGDOWNLOADTABLE_604
        public static int STRINGDOWNLOADTABLE_604 {get{ return table.STRINGDOWNLOADTABLE_604; } }

        //STRINGDOWNLOADTABLE_605
        public static int STRINGDOWNLOADTABLE_605 {get{ return table.STRINGDOWNLOADTABLE_605; } }

        //STRINGDOWNLOADTABLE_606
        public static int STRINGDOWNLOADTABLE_606 {get{ return table.STRINGDOWNLOADTABLE_606; } }

        //STRINGDOWNLOADTABLE_607
        public static int STRINGDOWNLOADTABLE_607 {get{ return table.STRINGDOWNLOADTABLE_607; } }

        //STRINGDOWNLOADTABLE_608
        public static int STRINGDOWNLOADTABLE_608 {get{ return table.STRINGDOWNLOADTABLE_608; } }

        //STRINGDOWNLOADTABLE_609
        public static int STRINGDOWNLOADTABLE_609 {get{ return table.STRINGDOWNLOADTABLE_609; } }

        //STRINGDOWNLOADTABLE_610
        public static int STRINGDOWNLOADTABLE_610 {get{ return table.STRINGDOWNLOADTABLE_610; } }

        //STRINGDOWNLOADTABLE_611
        public static int STRINGDOWNLOADTABLE_611 {get{ return table.STRINGDOWNLOADTABLE_611; } }

        //STRINGDOWNLOADTABLE_612
        public static int STRINGDOWNLOADTABLE_612 {get{ return table.STRINGDOWNLOADTABLE_612; } }

        //STRINGDOWNLOADTABLE_613
        public static int STRINGDOWNLOADTABLE_613 {get{ return table.STRINGDOWNLOADTABLE_613; } }

        //STRINGDOWNLOADTABLE_614
        public static int STRINGDOWNLOADTABLE_614 {get{ return table.STRINGDOWNLOADTABLE_614; } }

        //STRINGDOWNLOADTABLE_615
        public static int STRINGDOWNLOADTABLE_615 {get{ return table.STRINGDOWNLOADTABLE_615; } }

        //STRINGDOWNLOADTABLE_616
        public static int STRINGDOWNLOADTABLE_616 {get{ return table.STRINGDOWNLOADTABLE_616; } }

        //STRINGDOWNLOADTABLE_617
        public static int STRINGDOWNLOADTABLE_617 {get{ return table.STRINGDOWNLOADTABLE_617; } }

        //STRINGDOWNLOADTABLE_618
        public static int STRINGDOWNLOADTABLE_618 {get{ return table.STRINGDOWNLOADTABLE_618; } }

        //STRINGDOWNLOADTABLE_619
        public static int STRINGDOWNLOADTABLE_619 {get{ return table.STRINGDOWNLOADTABLE_619; } }

        //STRINGDOWNLOADTABLE_620
        public static int STRINGDOWNLOADTABLE_620 {get{ return table.STRINGDOWNLOADTABLE_620; } }

        //STRINGDOWNLOADTABLE_621
        public static int STRINGDOWNLOADTABLE_621 {get{ return table.STRINGDOWNLOADTABLE_621; } }

        //STRINGDOWNLOADTABLE_622
        public static int STRINGDOWNLOADTABLE_622 {get{ return table.STRINGDOWNLOADTABLE_622; } }

        //STRINGDOWNLOADTABLE_623
        public static int STRINGDOWNLOADTABLE_623 {get{ return table.STRINGDOWNLOADTABLE_623; } }

        //STRINGDOWNLOADTABLE_624
        public static int STRINGDOWNLOADTABLE_624 {get{ return table.STRINGDOWNLOADTABLE_624; } }

        //STRINGDOWNLOADTABLE_625
        public static int STRINGDOWNLOADTABLE_625 {get{ return table.STRINGDOWNLOADTABLE_625; } }

        //STRINGDOWNLOADTABLE_626
        public static int STRINGDOWNLOADTABLE_626 {get{ return table.STRINGDOWNLOADTABLE_626; } }

        //STRINGDOWNLOADTABLE_627
        public static int STRINGDOWNLOADTABLE_627 {get{ return table.STRINGDOWNLOADTABLE_627; } }

        //STRINGDOWNLOADTABLE_628
        public static int STRINGDOWNLOADTABLE_628 {get{ return table.STRINGDOWNLOADTABLE_628; } }

        //STRINGDOWNLOADTABLE_629
        public static int STRINGDOWNLOADTABLE_629 {get{ return table.STRINGDOWNLOADTABLE_629; } }

        //STRINGDOWNLOADTABLE_630
        public static int STRINGDOWNLOADTABLE_630 {get{ return table.STRINGDOWNLOADTABLE_630; } }

        //STRINGDOWNLOADTABLE_631
        public static int STRINGDOWNLOADTABLE_631 {get{ return table.STRINGDOWNLOADTABLE_631; } }

        //STRINGDOWNLOADTABLE_632
        public static int STRINGDOWNLOADTABLE_632 {get{ return table.STRINGDOWNLOADTABLE_632; } }

        //STRINGDOWNLOADTABLE_633
        public static int STRINGDOWNLOADTABLE_633 {get{ return table.STRINGDOWNLOADTABLE_633; } }

        //STRINGDOWNLOADTABLE_634
        public static int STRINGDOWNLOADTABLE_634 {get{ return table.STRINGDOWNLOADTABLE_634; } }

        //STRINGDOWNLOADTABLE_635
        public static int STRINGDOWNLOADTABLE_635 {get{ return table.STRINGDOWNLOADTABLE_635; } }

        //STRINGDOWNLOADTABLE_636
        public static int STRINGDOWNLOADTABLE_636 {get{ return table.STRINGDOWNLOADTABLE_636; } }

        //STRINGDOWNLOADTABLE_637
        public static int STRINGDOWNLOADTABLE_637 {get{ return table.STRINGDOWNLOADTABLE_637; } }

        //STRINGDOWNLOADTABLE_638
        public static int STRINGDOWNLOADTABLE_638 {get{ return table.STRINGDOWNLOADTABLE_638; } }

        //STRINGDOWNLOADTABLE_639
        public static int STRINGDOWNLOADTABLE_639 {get{ return table.STRINGDOWNLOADTABLE_639; } }

        //STRINGDOWNLOADTABLE_640
        public static int STRINGDOWNLOADTABLE_640 {get{ return table.STRINGDOWNLOADTABLE_640; } }

        //STRINGDOWNLOADTABLE_641
        public static int STRINGDOWNLOADTABLE_641 {get{ return table.STRINGDOWNLOADTABLE_641; } }

        //STRINGDOWNLOADTABLE_642
        public static int STRINGDOWNLOADTABLE_642 {get{ return table.STRINGDOWNLOADTABLE_642; } }

        //STRINGDOWNLOADTABLE_643
        public static int STRINGDOWNLOADTABLE_643 {get{ return table.STRINGDOWNLOADTABLE_643; } }

        //STRINGDOWNLOADTABLE_644
        public static int STRINGDOWNLOADTABLE_644 {get{ return table.STRINGDOWNLOADTABLE_644; } }

        //STRINGDOWNLOADTABLE_645
        public static int STRINGDOWNLOADTABLE_645 {get{ return table.STRINGDOWNLOADTABLE_645; } }

        //STRINGDOWNLOADTABLE_646
        public static int STRINGDOWNLOADTABLE_646 {get{ return table.STRINGDOWNLOADTABLE_646; } }

        //STRINGDOWNLOADTABLE_647
        public static int STRINGDOWNLOADTABLE_647 {get{ return table.STRINGDOWNLOADTABLE_647; } }

        //STRINGDOWNLOADTABLE_648
        public static int STRINGDOWNLOADTABLE_648 {get{ return table.STRINGDOWNLOADTABLE_648; } }

        //STRINGDOWNLOADTABLE_649
        public static int STRINGDOWNLOADTABLE_649 {get{ return table.STRINGDOWNLOADTABLE_649; } }

        //STRINGDOWNLOADTABLE_650
        public static int STRINGDOWNLOADTABLE_650 {get{ return table.STRINGDOWNLOADTABLE_650; } }

        //STRINGDOWNLOADTABLE_651
        public static int STRINGDOWNLOADTABLE_651 {get{ return table.STRINGDOWNLOADTABLE_651; } }

        //STRINGDOWNLOADTABLE_652
        public static int STRINGDOWNLOADTABLE_652 {get{ return table.STRINGDOWNLOADTABLE_652; } }

        //STRINGDOWNLOADTABLE_653
        public static int STRINGDOWNLOADTABLE_653 {get{ return table.STRINGDOWNLOADTABLE_653; } }

        //STRINGDOWNLOADTABLE_654
        public static int STRINGDOWNLOADTABLE_654 {get{ return table.STRINGDOWNLOADTABLE_654; } }

        //STRINGDOWNLOADTABLE_655
        public static int STRINGDOWNLOADTABLE_655 {get{ return table.STRINGDOWNLOADTABLE_655; } }

        //STRINGDOWNLOADTABLE_656
        public static int STRINGDOWNLOADTABLE_656 {get{ return table.STRINGDOWNLOADTABLE_656; } }

        //STRINGDOWNLOADTABLE_657
        public static int STRINGDOWNLOADTABLE_657 {get{ return table.STRINGDOWNLOADTABLE_657; } }

        //STRINGDOWNLOADTABLE_658
        public static int STRINGDOWNLOADTABLE_658 {get{ return table.STRINGDOWNLOADTABLE_658; } }

        //STRINGDOWNLOADTABLE_659
        public static int STRINGDOWNLOADTABLE_659 {get{ return table.STRINGDOWNLOADTABLE_659; } }

        //STRINGDOWNLOADTABLE_660
        public static int STRINGDOWNLOADTABLE_660 {get{ return table.STRINGDOWNLOADTABLE_660; } }

        //STRINGDOWNLOADTABLE_661
        public static int STRINGDOWNLOADTABLE_661 {get{ return table.STRINGDOWNLOADTABLE_661; } }

        //FIGURE_CATEGORY_11
        public static int FIGURE_CATEGORY_11 {get{ return table.FIGURE_CATEGORY_11; } }

        //FIGURE_CATEGORY_12
        public static int FIGURE_CATEGORY_12 {get{ return table.FIGURE_CATEGORY_12; } }

        //FIGURE_CATEGORY_13
        public static int FIGURE_CATEGORY_13 {get{ return table.FIGURE_CATEGORY_13; } }

        //FIGURE_CATEGORY_14
        public static int FIGURE_CATEGORY_14 {get{ return table.FIGURE_CATEGORY_14; } }

        //FIGURE_CATEGORY_15
        public static int FIGURE_CATEGORY_15 {get{ return table.FIGURE_CATEGORY_15; } }

        //FIGURE_CATEGORY_16
        public static int FIGURE_CATEGORY_16 {get{ return table.FIGURE_CATEGORY_16; } }

        //FIGURE_CATEGORY_17
        public static int FIGURE_CATEGORY_17 {get{ return table.FIGURE_CATEGORY_17; } }

        //FIGURE_CATEGORY_18
        public static int FIGURE_CATEGORY_18 {get{ return table.FIGURE_CATEGORY_18; } }

        //FIGURE_CATEGORY_19
        public static int FIGURE_CATEGORY_19 {get{ return table.FIGURE_CATEGORY_19; } }

        //FIGURE_CATEGORY_20
        public static int FIGURE_CATEGORY_20 {get{ return table.FIGURE_CATEGORY_20; } }

        //FIGURE_CATEGORY_21
        public static int FIGURE_CATEGORY_21 {get{ return table.FIGURE_CATEGORY_21; } }

        //FIGURE_CATEGORY_22
        public static int FIGURE_CATEGORY_22 {get{ return table.FIGURE_CATEGORY_22; } }

        //FIGURE_CATEGORY_23
        public static int FIGURE_CATEGORY_23 {get{ return table.FIGURE_CATEGORY_23; } }

        //FIGURE_CATEGORY_24
        public static int FIGURE_CATEGORY_24 {get{ return table.FIGURE_CATEGORY_24; } }

        //FIGURE_CATEGORY_25
        public static int FIGURE_CATEGORY_25 {get{ return table.FIGURE_CATEGORY_25; } }

        //FIGURE_CATEGORY_26
        public static int FIGURE_CATEGORY_26 {get{ return table.FIGURE_CATEGORY_26; } }

        //FIGURE_CATEGORY_41
        public static int FIGURE_CATEGORY_41 {get{ return table.FIGURE_CATEGORY_41; } }

        //FIGURE_CATEGORY_42
        public static int FIGURE_CATEGORY_42 {get{ return table.FIGURE_CATEGORY_42; } }

        //FIGURE_CATEGORY_43
        public static int FIGURE_CATEGORY_43 {get{ return table.FIGURE_CATEGORY_43; } }

        //FIGURE_CATEGORY_44
        public static int FIGURE_CATEGORY_44 {get{ return table.FIGURE_CATEGORY_44; } }

        //CMN_MONNAME000366
        public static int CMN_MONNAME000366 {get{ return table.CMN_MONNAME000366; } }

        //CMN_MONNAME000367
        public static int CMN_MONNAME000367 {get{ return table.CMN_MONNAME000367; } }

        //CMN_MONNAME000368
        public static int CMN_MONNAME000368 {get{ return table.CMN_MONNAME000368; } }

        //CMN_MONNAME000369
        public static int CMN_MONNAME000369 {get{ return table.CMN_MONNAME000369; } }

        //CMN_MONNAME000370
        public static int CMN_MONNAME000370 {get{ return table.CMN_MONNAME000370; } }

        //CMN_MONNAME000371
        public static int CMN_MONNAME000371 {get{ return table.CMN_MONNAME000371; } }

        //CMN_MONNAME000372
        public static int CMN_MONNAME000372 {get{ return table.CMN_MONNAME000372; } }

        //CMN_MONNAME000373
        public static int CMN_MONNAME000373 {get{ return table.CMN_MONNAME000373; } }

        //CMN_MONNAME000374
        public static int CMN_MONNAME000374 {get{ return table.CMN_MONNAME000374; } }

        //CMN_MONNAME000375
        public static int CMN_MONNAME000375 {get{ return table.CMN_MONNAME000375; } }

        //CMN_MONNAME000376
        public static int CMN_MONNAME000376 {get{ return table.CMN_MONNAME000376; } }

        //CMN_MONNAME000377
        public static int CMN_MONNAME000377 {get{ return table.CMN_MONNAME000377; } }

        //CMN_MONNAME000378
        public static int CMN_MONNAME000378 {get{ return table.CMN_MONNAME000378; } }

        //CMN_MONNAME000379
        public static int CMN_MONNAME000379 {get{ return table.CMN_MONNAME000379; } }

        //CMN_MONNAME000380
        public static int CMN_MONNAME000380 {get{ return table.CMN_MONNAME000380; } }

        //CMN_MONNAME000381
        public static int CMN_MONNAME000381 {get{ return table.CMN_MONNAME000381; } }

        //CMN_MONNAME000382
        public static int CMN_MONNAME000382 {get{ return table.CMN_MONNAME000382; } }

        //CMN_MONNAME000383
        public static int CMN_MONNAME000383 {get{ return table.CMN_MONNAME000383; } }

        //CMN_MONNAME000384
        public static int CMN_MONNAME000384 {get{ return table.CMN_MONNAME000384; } }

        //Name_Armor_454
        public static int Name_Armor_454 {get{ return table.Name_Armor_454; } }

        //Name_Armor_455
        public static int Name_Armor_455 {get{ return table.Name_Armor_455; } }

        //Name_Armor_456
        public static int Name_Armor_456 {get{ return table.Name_Armor_456; } }

        //Name_Armor_457
        public static int Name_Armor_457 {get{ return table.Name_Armor_457; } }

        //Name_Weapon_614
        public static int Name_Weapon_614 {get{ return table.Name_Weapon_614; } }

        //Name_Weapon_615
        public static int Name_Weapon_615 {get{ return table.Name_Weapon_615; } }

        //Name_Weapon_616
        public static int Name_Weapon_616 {get{ return table.Name_Weapon_616; } }

        //Name_Weapon_617
        public static int Name_Weapon_617 {get{ return table.Name_Weapon_617; } }

        //Name_Shield_397
        public static int Name_Shield_397 {get{ return table.Name_Shield_397; } }

        //Name_Shield_398
        public static int Name_Shield_398 {get{ return table.Name_Shield_398; } }

        //Name_Shield_399
        public static int Name_Shield_399 {get{ return table.Name_Shield_399; } }

        //Desc_Weapon_614
        public static int Desc_Weapon_614 {get{ return table.Desc_Weapon_614; } }

        //Desc_Weapon_615
        public static int Desc_Weapon_615 {get{ return table.Desc_Weapon_615; } }

        //Desc_Weapon_616
        public static int Desc_Weapon_616 {get{ return table.Desc_Weapon_616; } }

        //Desc_Weapon_617
        public static int Desc_Weapon_617 {get{ return table.Desc_Weapon_617; } }

        //Desc_Shield_397
        public static int Desc_Shield_397 {get{ return table.Desc_Shield_397; } }

        //Desc_Shield_398
        public static int Desc_Shield_398 {get{ return table.Desc_Shield_398; } }

        //Desc_Shield_399
        public static int Desc_Shield_399 {get{ return table.Desc_Shield_399; } }

        //SortName_Weapon_614
        public static int SortName_Weapon_614 {get{ return table.SortName_Weapon_614; } }

        //SortName_Weapon_615
        public static int SortName_Weapon_615 {get{ return table.SortName_Weapon_615; } }

        //SortName_Weapon_616
        public static int SortName_Weapon_616 {get{ return table.SortName_Weapon_616; } }

        //SortName_Weapon_617
        public static int SortName_Weapon_617 {get{ return table.SortName_Weapon_617; } }

        //SortName_Shield_397
        public static int SortName_Shield_397 {get{ return table.SortName_Shield_397; } }

        //SortName_Shield_398
        public static int SortName_Shield_398 {get{ return table.SortName_Shield_398; } }

        //SortName_Shield_399
        public static int SortName_Shield_399 {get{ return table.SortName_Shield_399; } }

        //CITY_TrainingPowerUpAddFigureLabel00
        public static int CITY_TrainingPowerUpAddFigureLabel00 {get{ return table.CITY_TrainingPowerUpAddFigureLabel00; } }

        //CITY_TrainingPowerUpAddFigureLabel01
        public static int CITY_TrainingPowerUpAddFigureLabel01 {get{ return table.CITY_TrainingPowerUpAddFigureLabel01; } }

        //CITY_TrainingPowerUpAddFigureLabel02
        public static int CITY_TrainingPowerUpAddFigureLabel02 {get{ return table.CITY_TrainingPowerUpAddFigureLabel02; } }

        //CITY_TrainingPowerUpWarningMsg00
        public static int CITY_TrainingPowerUpWarningMsg00 {get{ return table.CITY_TrainingPowerUpWarningMsg00; } }

        //CITY_HomeGiftMsg00
        public static int CITY_HomeGiftMsg00 {get{ return table.CITY_HomeGiftMsg00; } }

        //Name_Armor_458
        public static int Name_Armor_458 {get{ return table.Name_Armor_458; } }

        //Name_Shield_400
        public static int Name_Shield_400 {get{ return table.Name_Shield_400; } }

        //Name_Shield_401
        public static int Name_Shield_401 {get{ return table.Name_Shield_401; } }

        //Desc_Shield_400
        public static int Desc_Shield_400 {get{ return table.Desc_Shield_400; } }

        //Desc_Shield_401
        public static int Desc_Shield_401 {get{ return table.Desc_Shield_401; } }

        //SortName_Shield_400
        public static int SortName_Shield_400 {get{ return table.SortName_Shield_400; } }

        //SortName_Shield_401
        public static int SortName_Shield_401 {get{ return table.SortName_Shield_401; } }

        //STRINGDOWNLOADTABLE_662
        public static int STRINGDOWNLOADTABLE_662 {get{ return table.STRINGDOWNLOADTABLE_662; } }

        //STRINGDOWNLOADTABLE_663
        public static int STRINGDOWNLOADTABLE_663 {get{ return table.STRINGDOWNLOADTABLE_663; } }

        //STRINGDOWNLOADTABLE_664
        public static int STRINGDOWNLOADTABLE_664 {get{ return table.STRINGDOWNLOADTABLE_664; } }

        //STRINGDOWNLOADTABLE_665
        public static int STRINGDOWNLOADTABLE_665 {get{ return table.STRINGDOWNLOADTABLE_665; } }

        //STRINGDOWNLOADTABLE_666
        public static int STRINGDOWNLOADTABLE_666 {get{ return table.STRINGDOWNLOADTABLE_666; } }

        //STRINGDOWNLOADTABLE_667
        public static int STRINGDOWNLOADTABLE_667 {get{ return table.STRINGDOWNLOADTABLE_667; } }

        //STRINGDOWNLOADTABLE_668
        public static int STRINGDOWNLOADTABLE_668 {get{ return table.STRINGDOWNLOADTABLE_668; } }

        //STRINGDOWNLOADTABLE_669
        public static int STRINGDOWNLOADTABLE_669 {get{ return table.STRINGDOWNLOADTABLE_669; } }

        //STRINGDOWNLOADTABLE_670
        public static int STRINGDOWNLOADTABLE_670 {get{ return table.STRINGDOWNLOADTABLE_670; } }

        //STRINGDOWNLOADTABLE_671
        public static int STRINGDOWNLOADTABLE_671 {get{ return table.STRINGDOWNLOADTABLE_671; } }

        //STRINGDOWNLOADTABLE_672
        public static int STRINGDOWNLOADTABLE_672 {get{ return table.STRINGDOWNLOADTABLE_672; } }

        //STRINGDOWNLOADTABLE_673
        public static int STRINGDOWNLOADTABLE_673 {get{ return table.STRINGDOWNLOADTABLE_673; } }

        //STRINGDOWNLOADTABLE_674
        public static int STRINGDOWNLOADTABLE_674 {get{ return table.STRINGDOWNLOADTABLE_674; } }

        //STRINGDOWNLOADTABLE_675
        public static int STRINGDOWNLOADTABLE_675 {get{ return table.STRINGDOWNLOADTABLE_675; } }

        //STRINGDOWNLOADTABLE_676
        public static int STRINGDOWNLOADTABLE_676 {get{ return table.STRINGDOWNLOADTABLE_676; } }

        //STRINGDOWNLOADTABLE_677
        public static int STRINGDOWNLOADTABLE_677 {get{ return table.STRINGDOWNLOADTABLE_677; } }

        //STRINGDOWNLOADTABLE_678
        public static int STRINGDOWNLOADTABLE_678 {get{ return table.STRINGDOWNLOADTABLE_678; } }

        //STRINGDOWNLOADTABLE_679
        public static int STRINGDOWNLOADTABLE_679 {get{ return table.STRINGDOWNLOADTABLE_679; } }

        //STRINGDOWNLOADTABLE_680
        public static int STRINGDOWNLOADTABLE_680 {get{ return table.STRINGDOWNLOADTABLE_680; } }

        //STRINGDOWNLOADTABLE_681
        public static int STRINGDOWNLOADTABLE_681 {get{ return table.STRINGDOWNLOADTABLE_681; } }

        //STRINGDOWNLOADTABLE_682
        public static int STRINGDOWNLOADTABLE_682 {get{ return table.STRINGDOWNLOADTABLE_682; } }

        //STRINGDOWNLOADTABLE_683
        public static int STRINGDOWNLOADTABLE_683 {get{ return table.STRINGDOWNLOADTABLE_683; } }

        //STRINGDOWNLOADTABLE_684
        public static int STRINGDOWNLOADTABLE_684 {get{ return table.STRINGDOWNLOADTABLE_684; } }

        //STRINGDOWNLOADTABLE_685
        public static int STRINGDOWNLOADTABLE_685 {get{ return table.STRINGDOWNLOADTABLE_685; } }

        //STRINGDOWNLOADTABLE_686
        public static int STRINGDOWNLOADTABLE_686 {get{ return table.STRINGDOWNLOADTABLE_686; } }

        //STRINGDOWNLOADTABLE_687
        public static int STRINGDOWNLOADTABLE_687 {get{ return table.STRINGDOWNLOADTABLE_687; } }

        //STRINGDOWNLOADTABLE_688
        public static int STRINGDOWNLOADTABLE_688 {get{ return table.STRINGDOWNLOADTABLE_688; } }

        //Name_Shield_405
        public static int Name_Shield_405 {get{ return table.Name_Shield_405; } }

        //Desc_Shield_405
        public static int Desc_Shield_405 {get{ return table.Desc_Shield_405; } }

        //SortName_Shield_405
        public static int SortName_Shield_405 {get{ return table.SortName_Shield_405; } }

        //Name_Armor_463
        public static int Name_Armor_463 {get{ return table.Name_Armor_463; } }

        //Name_Armor_464
        public static int Name_Armor_464 {get{ return table.Name_Armor_464; } }

        //Name_Weapon_618
        public static int Name_Weapon_618 {get{ return table.Name_Weapon_618; } }

        //Name_Weapon_619
        public static int Name_Weapon_619 {get{ return table.Name_Weapon_619; } }

        //Name_Shield_403
        public static int Name_Shield_403 {get{ return table.Name_Shield_403; } }

        //Name_Shield_404
        public static int Name_Shield_404 {get{ return table.Name_Shield_404; } }

        //Desc_Weapon_618
        public static int Desc_Weapon_618 {get{ return table.Desc_Weapon_618; } }

        //Desc_Weapon_619
        public static int Desc_Weapon_619 {get{ return table.Desc_Weapon_619; } }

        //Desc_Shield_403
        public static int Desc_Shield_403 {get{ return table.Desc_Shield_403; } }

        //Desc_Shield_404
        public static int Desc_Shield_404 {get{ return table.Desc_Shield_404; } }

        //SortName_Weapon_618
        public static int SortName_Weapon_618 {get{ return table.SortName_Weapon_618; } }

        //SortName_Weapon_619
        public static int SortName_Weapon_619 {get{ return table.SortName_Weapon_619; } }

        //SortName_Shield_403
        public static int SortName_Shield_403 {get{ return table.SortName_Shield_403; } }

        //SortName_Shield_404
        public static int SortName_Shield_404 {get{ return table.SortName_Shield_404; } }

        //Name_Armor_465
        public static int Name_Armor_465 {get{ return table.Name_Armor_465; } }

        //Name_Armor_466
        public static int Name_Armor_466 {get{ return table.Name_Armor_466; } }

        //Name_Weapon_620
        public static int Name_Weapon_620 {get{ return table.Name_Weapon_620; } }

        //Name_Weapon_621
        public static int Name_Weapon_621 {get{ return table.Name_Weapon_621; } }

        //Desc_Weapon_620
        public static int Desc_Weapon_620 {get{ return table.Desc_Weapon_620; } }

        //Desc_Weapon_621
        public static int Desc_Weapon_621 {get{ return table.Desc_Weapon_621; } }

        //SortName_Weapon_620
        public static int SortName_Weapon_620 {get{ return table.SortName_Weapon_620; } }

        //SortName_Weapon_621
        public static int SortName_Weapon_621 {get{ return table.SortName_Weapon_621; } }

        //FIGURE_CATEGORY_45
        public static int FIGURE_CATEGORY_45 {get{ return table.FIGURE_CATEGORY_45; } }

        //FIGURE_CATEGORY_46
        public static int FIGURE_CATEGORY_46 {get{ return table.FIGURE_CATEGORY_46; } }

        //FIGURE_CATEGORY_47
        public static int FIGURE_CATEGORY_47 {get{ return table.FIGURE_CATEGORY_47; } }

        //FIGURE_CATEGORY_48
        public static int FIGURE_CATEGORY_48 {get{ return table.FIGURE_CATEGORY_48; } }

        //CMN_VALUE_Allow
        public static int CMN_VALUE_Allow {get{ return table.CMN_VALUE_Allow; } }

        //CITY_PartyTreatment_ReviveMenu_TitleB
        public static int CITY_PartyTreatment_ReviveMenu_TitleB {get{ return table.CITY_PartyTreatment_ReviveMenu_TitleB; } }

        //CITY_PartyTreatment_ReviveMenu_btn00B
        public static int CITY_PartyTreatment_ReviveMenu_btn00B {get{ return table.CITY_PartyTreatment_ReviveMenu_btn00B; } }

        //CITY_PartyTreatment_ReviveMenu_btn01B
        public static int CITY_PartyTreatment_ReviveMenu_btn01B {get{ return table.CITY_PartyTreatment_ReviveMenu_btn01B; } }

        //Name_Armor_459
        public static int Name_Armor_459 {get{ return table.Name_Armor_459; } }

        //Name_Armor_460
        public static int Name_Armor_460 {get{ return table.Name_Armor_460; } }

        //Name_Armor_461
        public static int Name_Armor_461 {get{ return table.Name_Armor_461; } }

        //Name_Armor_462
        public static int Name_Armor_462 {get{ return table.Name_Armor_462; } }

        //Name_Weapon_700
        public static int Name_Weapon_700 {get{ return table.Name_Weapon_700; } }

        //Name_Shield_402
        public static int Name_Shield_402 {get{ return table.Name_Shield_402; } }

        //Desc_Weapon_700
        public static int Desc_Weapon_700 {get{ return table.Desc_Weapon_700; } }

        //Desc_Shield_402
        public static int Desc_Shield_402 {get{ return table.Desc_Shield_402; } }

        //SortName_Weapon_700
        public static int SortName_Weapon_700 {get{ return table.SortName_Weapon_700; } }

        //SortName_Shield_402
        public static int SortName_Shield_402 {get{ return table.SortName_Shield_402; } }

        //CITY_HOME_Buff_Explain
        public static int CITY_HOME_Buff_Explain {get{ return table.CITY_HOME_Buff_Explain; } }

        //CITY_FigureSortPlus00
        public static int CITY_FigureSortPlus00 {get{ return table.CITY_FigureSortPlus00; } }

        //CITY_FigureSortPlus01
        public static int CITY_FigureSortPlus01 {get{ return table.CITY_FigureSortPlus01; } }

        //CITY_FigureSortPlus02
        public static int CITY_FigureSortPlus02 {get{ return table.CITY_FigureSortPlus02; } }

        //CITY_FigureSortPlus03
        public static int CITY_FigureSortPlus03 {get{ return table.CITY_FigureSortPlus03; } }

        //CITY_FigureSortPlus04
        public static int CITY_FigureSortPlus04 {get{ return table.CITY_FigureSortPlus04; } }

        //CITY_FigureFilterPlus00
        public static int CITY_FigureFilterPlus00 {get{ return table.CITY_FigureFilterPlus00; } }

        //STRINGDOWNLOADTABLE_689
        public static int STRINGDOWNLOADTABLE_689 {get{ return table.STRINGDOWNLOADTABLE_689; } }
    }
}
