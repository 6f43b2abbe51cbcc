namespace Table {
    using static MasterConstTbResultProtocol;

    public static partial class eEquipTable {

        /// <summary>barrier</summary>
        public static int EQUIPTABLE_3709 {get {return table.EQUIPTABLE_3709;}}

        /// <summary>barrier</summary>
        public static int EQUIPTABLE_3710 {get {return table.EQUIPTABLE_3710;}}

        /// <summary>barrier</summary>
        public static int EQUIPTABLE_3711 {get {return table.EQUIPTABLE_3711;}}

        /// <summary>barrier</summary>
        public static int EQUIPTABLE_3712 {get {return table.EQUIPTABLE_3712;}}

        /// <summary>barrier</summary>
        public static int EQUIPTABLE_3713 {get {return table.EQUIPTABLE_3713;}}

        /// <summary>barrier</summary>
        public static int EQUIPTABLE_3714 {get {return table.EQUIPTABLE_3714;}}

        /// <summary>药箱</summary>
        public static int EQUIPTABLE_3715 {get {return table.EQUIPTABLE_3715;}}

        /// <summary>药箱</summary>
        public static int EQUIPTABLE_3716 {get {return table.EQUIPTABLE_3716;}}

        /// <summary>药箱</summary>
        public static int EQUIPTABLE_3717 {get {return table.EQUIPTABLE_3717;}}

        /// <summary>药箱</summary>
        public static int EQUIPTABLE_3718 {get {return table.EQUIPTABLE_3718;}}

        /// <summary>药箱</summary>
        public static int EQUIPTABLE_3719 {get {return table.EQUIPTABLE_3719;}}

        /// <summary>药箱</summary>
        public static int EQUIPTABLE_3720 {get {return table.EQUIPTABLE_3720;}}

        /// <summary>药箱</summary>
        public static int EQUIPTABLE_3721 {get {return table.EQUIPTABLE_3721;}}

        /// <summary>药箱</summary>
        public static int EQUIPTABLE_3722 {get {return table.EQUIPTABLE_3722;}}

        /// <summary>药箱</summary>
        public static int EQUIPTABLE_3723 {get {return table.EQUIPTABLE_3723;}}

        /// <summary>药箱</summary>
        public static int EQUIPTABLE_3724 {get {return table.EQUIPTABLE_3724;}}

        /// <summary>陷阱</summary>
        public static int EQUIPTABLE_3725 {get {return table.EQUIPTABLE_3725;}}

        /// <summary>陷阱</summary>
        public static int EQUIPTABLE_3726 {get {return table.EQUIPTABLE_3726;}}

        /// <summary>留声机</summary>
        public static int EQUIPTABLE_3727 {get {return table.EQUIPTABLE_3727;}}

        /// <summary>留声机</summary>
        public static int EQUIPTABLE_3728 {get {return table.EQUIPTABLE_3728;}}

        /// <summary>留声机</summary>
        public static int EQUIPTABLE_3729 {get {return table.EQUIPTABLE_3729;}}

        /// <summary>邮筒</summary>
        public static int EQUIPTABLE_3730 {get {return table.EQUIPTABLE_3730;}}

        /// <summary>邮筒</summary>
        public static int EQUIPTABLE_3731 {get {return table.EQUIPTABLE_3731;}}

        /// <summary>邮筒</summary>
        public static int EQUIPTABLE_3732 {get {return table.EQUIPTABLE_3732;}}

        /// <summary>邮筒</summary>
        public static int EQUIPTABLE_3733 {get {return table.EQUIPTABLE_3733;}}

        /// <summary>邮筒</summary>
        public static int EQUIPTABLE_3734 {get {return table.EQUIPTABLE_3734;}}

        /// <summary>邮筒</summary>
        public static int EQUIPTABLE_3735 {get {return table.EQUIPTABLE_3735;}}

        /// <summary>邮筒</summary>
        public static int EQUIPTABLE_3736 {get {return table.EQUIPTABLE_3736;}}

        /// <summary>邮筒</summary>
        public static int EQUIPTABLE_3737 {get {return table.EQUIPTABLE_3737;}}

        /// <summary>邮筒,电线</summary>
        public static int EQUIPTABLE_3738 {get {return table.EQUIPTABLE_3738;}}

        /// <summary>公共广播</summary>
        public static int EQUIPTABLE_3739 {get {return table.EQUIPTABLE_3739;}}

        /// <summary>邮筒</summary>
        public static int EQUIPTABLE_3740 {get {return table.EQUIPTABLE_3740;}}

        /// <summary>邮筒</summary>
        public static int EQUIPTABLE_3741 {get {return table.EQUIPTABLE_3741;}}

        /// <summary>雨棚</summary>
        public static int EQUIPTABLE_3742 {get {return table.EQUIPTABLE_3742;}}

        /// <summary>雨棚</summary>
        public static int EQUIPTABLE_3743 {get {return table.EQUIPTABLE_3743;}}

        /// <summary>雨棚</summary>
        public static int EQUIPTABLE_3744 {get {return table.EQUIPTABLE_3744;}}

        /// <summary>雨棚</summary>
        public static int EQUIPTABLE_3745 {get {return table.EQUIPTABLE_3745;}}

        /// <summary>雨棚</summary>
        public static int EQUIPTABLE_3746 {get {return table.EQUIPTABLE_3746;}}

        /// <summary>雨棚</summary>
        public static int EQUIPTABLE_3747 {get {return table.EQUIPTABLE_3747;}}

        /// <summary>雨棚</summary>
        public static int EQUIPTABLE_3748 {get {return table.EQUIPTABLE_3748;}}

        /// <summary>雨棚</summary>
        public static int EQUIPTABLE_3749 {get {return table.EQUIPTABLE_3749;}}

        /// <summary>雨棚</summary>
        public static int EQUIPTABLE_3750 {get {return table.EQUIPTABLE_3750;}}

        /// <summary>雨棚</summary>
        public static int EQUIPTABLE_3751 {get {return table.EQUIPTABLE_3751;}}

        /// <summary>公共广播</summary>
        public static int EQUIPTABLE_3752 {get {return table.EQUIPTABLE_3752;}}

        /// <summary>长椅</summary>
        public static int EQUIPTABLE_3753 {get {return table.EQUIPTABLE_3753;}}

        /// <summary>长椅</summary>
        public static int EQUIPTABLE_3754 {get {return table.EQUIPTABLE_3754;}}

        /// <summary>长椅</summary>
        public static int EQUIPTABLE_3755 {get {return table.EQUIPTABLE_3755;}}

        /// <summary>长椅</summary>
        public static int EQUIPTABLE_3756 {get {return table.EQUIPTABLE_3756;}}

        /// <summary>长椅</summary>
        public static int EQUIPTABLE_3757 {get {return table.EQUIPTABLE_3757;}}

        /// <summary>长椅</summary>
        public static int EQUIPTABLE_3758 {get {return table.EQUIPTABLE_3758;}}

        /// <summary>长椅</summary>
        public static int EQUIPTABLE_3759 {get {return table.EQUIPTABLE_3759;}}

        /// <summary>长椅</summary>
        public static int EQUIPTABLE_3760 {get {return table.EQUIPTABLE_3760;}}

        /// <summary>长椅</summary>
        public static int EQUIPTABLE_3761 {get {return table.EQUIPTABLE_3761;}}

        /// <summary>白晰的袜子</summary>
        public static int EQUIPTABLE_3762 {get {return table.EQUIPTABLE_3762;}}

        /// <summary>白晰的袜子</summary>
        public static int EQUIPTABLE_3763 {get {return table.EQUIPTABLE_3763;}}

        /// <summary>高昂的帽子</summary>
        public static int EQUIPTABLE_3764 {get {return table.EQUIPTABLE_3764;}}

        /// <summary>高昂的帽子</summary>
        public static int EQUIPTABLE_3765 {get {return table.EQUIPTABLE_3765;}}

        /// <summary>高昂的帽子</summary>
        public static int EQUIPTABLE_3766 {get {return table.EQUIPTABLE_3766;}}

        /// <summary>白晰的袜子</summary>
        public static int EQUIPTABLE_3767 {get {return table.EQUIPTABLE_3767;}}

        /// <summary>板车</summary>
        public static int EQUIPTABLE_3768 {get {return table.EQUIPTABLE_3768;}}

        /// <summary>板车</summary>
        public static int EQUIPTABLE_3769 {get {return table.EQUIPTABLE_3769;}}

        /// <summary>板车</summary>
        public static int EQUIPTABLE_3770 {get {return table.EQUIPTABLE_3770;}}

        /// <summary>板车</summary>
        public static int EQUIPTABLE_3771 {get {return table.EQUIPTABLE_3771;}}

        /// <summary>板车</summary>
        public static int EQUIPTABLE_3772 {get {return table.EQUIPTABLE_3772;}}

        /// <summary>板车</summary>
        public static int EQUIPTABLE_3773 {get {return table.EQUIPTABLE_3773;}}

        /// <summary>板车</summary>
        public static int EQUIPTABLE_3774 {get {return table.EQUIPTABLE_3774;}}

        /// <summary>板车</summary>
        public static int EQUIPTABLE_3775 {get {return table.EQUIPTABLE_3775;}}

        /// <summary>手推车</summary>
        public static int EQUIPTABLE_3776 {get {return table.EQUIPTABLE_3776;}}

        /// <summary>手推车</summary>
        public static int EQUIPTABLE_3777 {get {return table.EQUIPTABLE_3777;}}

        /// <summary>手推车</summary>
        public static int EQUIPTABLE_3778 {get {return table.EQUIPTABLE_3778;}}

        /// <summary>手推车</summary>
        public static int EQUIPTABLE_3779 {get {return table.EQUIPTABLE_3779;}}

        /// <summary>手推车</summary>
        public static int EQUIPTABLE_3780 {get {return table.EQUIPTABLE_3780;}}

        /// <summary>手推车</summary>
        public static int EQUIPTABLE_3781 {get {return table.EQUIPTABLE_3781;}}

        /// <summary>手推车</summary>
        public static int EQUIPTABLE_3782 {get {return table.EQUIPTABLE_3782;}}

        /// <summary>手推车</summary>
        public static int EQUIPTABLE_3783 {get {return table.EQUIPTABLE_3783;}}

        /// <summary>手推车</summary>
        public static int EQUIPTABLE_3784 {get {return table.EQUIPTABLE_3784;}}

        /// <summary>白晰的袜子</summary>
        public static int EQUIPTABLE_3785 {get {return table.EQUIPTABLE_3785;}}

        /// <summary>T型栅栏</summary>
        public static int EQUIPTABLE_3786 {get {return table.EQUIPTABLE_3786;}}

        /// <summary>T型栅栏</summary>
        public static int EQUIPTABLE_3787 {get {return table.EQUIPTABLE_3787;}}

        /// <summary>T型栅栏</summary>
        public static int EQUIPTABLE_3788 {get {return table.EQUIPTABLE_3788;}}

        /// <summary>立式栅栏</summary>
        public static int EQUIPTABLE_3789 {get {return table.EQUIPTABLE_3789;}}

        /// <summary>立式栅栏</summary>
        public static int EQUIPTABLE_3790 {get {return table.EQUIPTABLE_3790;}}

        /// <summary>立式栅栏</summary>
        public static int EQUIPTABLE_3791 {get {return table.EQUIPTABLE_3791;}}

        /// <summary>立式栅栏</summary>
        public static int EQUIPTABLE_3792 {get {return table.EQUIPTABLE_3792;}}

        /// <summary>立式栅栏</summary>
        public static int EQUIPTABLE_3793 {get {return table.EQUIPTABLE_3793;}}

        /// <summary>立式栅栏</summary>
        public static int EQUIPTABLE_3794 {get {return table.EQUIPTABLE_3794;}}

        /// <summary>立式栅栏</summary>
        public static int EQUIPTABLE_3795 {get {return table.EQUIPTABLE_3795;}}

        /// <summary>立式栅栏</summary>
        public static int EQUIPTABLE_3796 {get {return table.EQUIPTABLE_3796;}}

        /// <summary>立式栅栏</summary>
        public static int EQUIPTABLE_3797 {get {return table.EQUIPTABLE_3797;}}

        /// <summary>立式栅栏</summary>
        public static int EQUIPTABLE_3798 {get {return table.EQUIPTABLE_3798;}}

        /// <summary>T型栅栏</summary>
        public static int EQUIPTABLE_3799 {get {return table.EQUIPTABLE_3799;}}

        /// <summary>公共广播</summary>
        public static int EQUIPTABLE_3800 {get {return table.EQUIPTABLE_3800;}}

        /// <summary>冰柜</summary>
        public static int EQUIPTABLE_3801 {get {return table.EQUIPTABLE_3801;}}

        /// <summary>冰柜</summary>
        public static int EQUIPTABLE_3802 {get {return table.EQUIPTABLE_3802;}}

        /// <summary>大冰箱</summary>
        public static int EQUIPTABLE_3803 {get {return table.EQUIPTABLE_3803;}}

        /// <summary>大冰箱</summary>
        public static int EQUIPTABLE_3804 {get {return table.EQUIPTABLE_3804;}}

        /// <summary>冰箱</summary>
        public static int EQUIPTABLE_3805 {get {return table.EQUIPTABLE_3805;}}

        /// <summary>冰箱</summary>
        public static int EQUIPTABLE_3806 {get {return table.EQUIPTABLE_3806;}}

        /// <summary>煤油炉</summary>
        public static int EQUIPTABLE_3807 {get {return table.EQUIPTABLE_3807;}}

        /// <summary>煤油炉</summary>
        public static int EQUIPTABLE_3808 {get {return table.EQUIPTABLE_3808;}}

        /// <summary>煤油炉</summary>
        public static int EQUIPTABLE_3809 {get {return table.EQUIPTABLE_3809;}}

        /// <summary>商铺木柜金</summary>
        public static int EQUIPTABLE_3810 {get {return table.EQUIPTABLE_3810;}}

        /// <summary>商铺木柜金</summary>
        public static int EQUIPTABLE_3811 {get {return table.EQUIPTABLE_3811;}}

        /// <summary>商铺柜银</summary>
        public static int EQUIPTABLE_3812 {get {return table.EQUIPTABLE_3812;}}

        /// <summary>商铺柜</summary>
        public static int EQUIPTABLE_3813 {get {return table.EQUIPTABLE_3813;}}

        /// <summary>商铺柜</summary>
        public static int EQUIPTABLE_3814 {get {return table.EQUIPTABLE_3814;}}

        /// <summary>商铺柜</summary>
        public static int EQUIPTABLE_3815 {get {return table.EQUIPTABLE_3815;}}

        /// <summary>商铺柜</summary>
        public static int EQUIPTABLE_3816 {get {return table.EQUIPTABLE_3816;}}

        /// <summary>商铺柜</summary>
        public static int EQUIPTABLE_3817 {get {return table.EQUIPTABLE_3817;}}

        /// <summary>商店柜台</summary>
        public static int EQUIPTABLE_3818 {get {return table.EQUIPTABLE_3818;}}

        /// <summary>商店柜台</summary>
        public static int EQUIPTABLE_3819 {get {return table.EQUIPTABLE_3819;}}

        /// <summary>商店柜台</summary>
        public static int EQUIPTABLE_3820 {get {return table.EQUIPTABLE_3820;}}

        /// <summary>商店柜台</summary>
        public static int EQUIPTABLE_3821 {get {return table.EQUIPTABLE_3821;}}

        /// <summary>商店柜台</summary>
        public static int EQUIPTABLE_3822 {get {return table.EQUIPTABLE_3822;}}

        /// <summary>商店柜台</summary>
        public static int EQUIPTABLE_3823 {get {return table.EQUIPTABLE_3823;}}

        /// <summary>悬挂装饰布</summary>
        public static int EQUIPTABLE_3824 {get {return table.EQUIPTABLE_3824;}}

        /// <summary>悬挂装饰布</summary>
        public static int EQUIPTABLE_3825 {get {return table.EQUIPTABLE_3825;}}

        /// <summary>悬挂装饰布</summary>
        public static int EQUIPTABLE_3826 {get {return table.EQUIPTABLE_3826;}}

        /// <summary>悬挂装饰布</summary>
        public static int EQUIPTABLE_3827 {get {return table.EQUIPTABLE_3827;}}

        /// <summary>悬挂装饰布</summary>
        public static int EQUIPTABLE_3828 {get {return table.EQUIPTABLE_3828;}}

        /// <summary>悬挂装饰布</summary>
        public static int EQUIPTABLE_3829 {get {return table.EQUIPTABLE_3829;}}

        /// <summary>蜂窝煤炉</summary>
        public static int EQUIPTABLE_3830 {get {return table.EQUIPTABLE_3830;}}

        /// <summary>蜂窝煤炉</summary>
        public static int EQUIPTABLE_3831 {get {return table.EQUIPTABLE_3831;}}

        /// <summary>蜂窝煤炉</summary>
        public static int EQUIPTABLE_3832 {get {return table.EQUIPTABLE_3832;}}

        /// <summary>猛犬</summary>
        public static int EQUIPTABLE_3833 {get {return table.EQUIPTABLE_3833;}}

        /// <summary>猛犬</summary>
        public static int EQUIPTABLE_3834 {get {return table.EQUIPTABLE_3834;}}

        /// <summary>猛犬</summary>
        public static int EQUIPTABLE_3835 {get {return table.EQUIPTABLE_3835;}}

        /// <summary>催泪瓦斯</summary>
        public static int EQUIPTABLE_3836 {get {return table.EQUIPTABLE_3836;}}

        /// <summary>催泪瓦斯</summary>
        public static int EQUIPTABLE_3837 {get {return table.EQUIPTABLE_3837;}}

        /// <summary>催泪瓦斯</summary>
        public static int EQUIPTABLE_3838 {get {return table.EQUIPTABLE_3838;}}

        /// <summary>催泪瓦斯</summary>
        public static int EQUIPTABLE_3839 {get {return table.EQUIPTABLE_3839;}}

        /// <summary>催泪瓦斯</summary>
        public static int EQUIPTABLE_3840 {get {return table.EQUIPTABLE_3840;}}

        /// <summary>人默烧烤门店怯</summary>
        public static int EQUIPTABLE_3841 {get {return table.EQUIPTABLE_3841;}}

        /// <summary>人默烧烤门店怯</summary>
        public static int EQUIPTABLE_3842 {get {return table.EQUIPTABLE_3842;}}

        /// <summary>人默烧烤门店怯</summary>
        public static int EQUIPTABLE_3843 {get {return table.EQUIPTABLE_3843;}}

        /// <summary>商铺炉</summary>
        public static int EQUIPTABLE_3844 {get {return table.EQUIPTABLE_3844;}}

        /// <summary>商铺炉</summary>
        public static int EQUIPTABLE_3845 {get {return table.EQUIPTABLE_3845;}}

        /// <summary>商铺炉</summary>
        public static int EQUIPTABLE_3846 {get {return table.EQUIPTABLE_3846;}}

        /// <summary>人默烧烤门店怯</summary>
        public static int EQUIPTABLE_3847 {get {return table.EQUIPTABLE_3847;}}

        /// <summary>人默烧烤门店怯</summary>
        public static int EQUIPTABLE_3848 {get {return table.EQUIPTABLE_3848;}}

        /// <summary>人默烧烤门店怯</summary>
        public static int EQUIPTABLE_3849 {get {return table.EQUIPTABLE_3849;}}

        /// <summary>咖啡届</summary>
        public static int EQUIPTABLE_3850 {get {return table.EQUIPTABLE_3850;}}

        /// <summary>咖啡届</summary>
        public static int EQUIPTABLE_3851 {get {return table.EQUIPTABLE_3851;}}

        /// <summary>咖啡届</summary>
        public static int EQUIPTABLE_3852 {get {return table.EQUIPTABLE_3852;}}

        /// <summary>咖啡届</summary>
        public static int EQUIPTABLE_3853 {get {return table.EQUIPTABLE_3853;}}

        /// <summary>咖啡届</summary>
        public static int EQUIPTABLE_3854 {get {return table.EQUIPTABLE_3854;}}

        /// <summary>编程工台</summary>
        public static int EQUIPTABLE_3855 {get {return table.EQUIPTABLE_3855;}}

        /// <summary>编程工台</summary>
        public static int EQUIPTABLE_3856 {get {return table.EQUIPTABLE_3856;}}

        /// <summary>编程工台</summary>
        public static int EQUIPTABLE_3857 {get {return table.EQUIPTABLE_3857;}}

        /// <summary>号饼贩卖机</summary>
        public static int EQUIPTABLE_3858 {get {return table.EQUIPTABLE_3858;}}

        /// <summary>号饼贩卖机</summary>
        public static int EQUIPTABLE_3859 {get {return table.EQUIPTABLE_3859;}}

        /// <summary>号饼贩卖机</summary>
        public static int EQUIPTABLE_3860 {get {return table.EQUIPTABLE_3860;}}

        /// <summary>号饼贩卖机</summary>
        public static int EQUIPTABLE_3861 {get {return table.EQUIPTABLE_3861;}}

        /// <summary>号饼贩卖机</summary>
        public static int EQUIPTABLE_3862 {get {return table.EQUIPTABLE_3862;}}

        /// <summary>移动货板</summary>
        public static int EQUIPTABLE_3863 {get {return table.EQUIPTABLE_3863;}}

        /// <summary>移动货板</summary>
        public static int EQUIPTABLE_3864 {get {return table.EQUIPTABLE_3864;}}

        /// <summary>移动货板</summary>
        public static int EQUIPTABLE_3865 {get {return table.EQUIPTABLE_3865;}}

        /// <summary>移动货板</summary>
        public static int EQUIPTABLE_3866 {get {return table.EQUIPTABLE_3866;}}

        /// <summary>乒乓球拍回</summary>
        public static int EQUIPTABLE_3867 {get {return table.EQUIPTABLE_3867;}}

        /// <summary>乒乓球拍回</summary>
        public static int EQUIPTABLE_3868 {get {return table.EQUIPTABLE_3868;}}

        /// <summary>乒乓球拍回</summary>
        public static int EQUIPTABLE_3869 {get {return table.EQUIPTABLE_3869;}}

        /// <summary>乒乓球拍回</summary>
        public static int EQUIPTABLE_3870 {get {return table.EQUIPTABLE_3870;}}

        /// <summary>乒乓球拍回</summary>
        public static int EQUIPTABLE_3871 {get {return table.EQUIPTABLE_3871;}}

        /// <summary>任天堂游戏机</summary>
        public static int EQUIPTABLE_3872 {get {return table.EQUIPTABLE_3872;}}

        /// <summary>任天堂游戏机</summary>
        public static int EQUIPTABLE_3873 {get {return table.EQUIPTABLE_3873;}}

        /// <summary>任天堂游戏机</summary>
        public static int EQUIPTABLE_3874 {get {return table.EQUIPTABLE_3874;}}

        /// <summary>任天堂游戏机</summary>
        public static int EQUIPTABLE_3875 {get {return table.EQUIPTABLE_3875;}}

        /// <summary>任天堂游戏机</summary>
        public static int EQUIPTABLE_3876 {get {return table.EQUIPTABLE_3876;}}

        /// <summary>冷餐吧台</summary>
        public static int EQUIPTABLE_3877 {get {return table.EQUIPTABLE_3877;}}

        /// <summary>冷餐吧台</summary>
        public static int EQUIPTABLE_3878 {get {return table.EQUIPTABLE_3878;}}

        /// <summary>冷餐吧台</summary>
        public static int EQUIPTABLE_3879 {get {return table.EQUIPTABLE_3879;}}

        /// <summary>冷餐吧台</summary>
        public static int EQUIPTABLE_3880 {get {return table.EQUIPTABLE_3880;}}

        /// <summary>冷餐吧台</summary>
        public static int EQUIPTABLE_3881 {get {return table.EQUIPTABLE_3881;}}

        /// <summary>独轮车</summary>
        public static int EQUIPTABLE_3882 {get {return table.EQUIPTABLE_3882;}}

        /// <summary>独轮车</summary>
        public static int EQUIPTABLE_3883 {get {return table.EQUIPTABLE_3883;}}

        /// <summary>独轮车</summary>
        public static int EQUIPTABLE_3884 {get {return table.EQUIPTABLE_3884;}}

        /// <summary>独轮车</summary>
        public static int EQUIPTABLE_3885 {get {return table.EQUIPTABLE_3885;}}

        /// <summary>独轮车</summary>
        public static int EQUIPTABLE_3886 {get {return table.EQUIPTABLE_3886;}}

        /// <summary>独轮车</summary>
        public static int EQUIPTABLE_3887 {get {return table.EQUIPTABLE_3887;}}

        /// <summary>滑板车</summary>
        public static int EQUIPTABLE_3888 {get {return table.EQUIPTABLE_3888;}}

        /// <summary>电话机</summary>
        public static int EQUIPTABLE_3889 {get {return table.EQUIPTABLE_3889;}}

        /// <summary>电话机</summary>
        public static int EQUIPTABLE_3890 {get {return table.EQUIPTABLE_3890;}}

        /// <summary>电话机</summary>
        public static int EQUIPTABLE_3891 {get {return table.EQUIPTABLE_3891;}}

        /// <summary>笑话屋</summary>
        public static int EQUIPTABLE_3892 {get {return table.EQUIPTABLE_3892;}}

        /// <summary>投掷牌</summary>
        public static int EQUIPTABLE_3893 {get {return table.EQUIPTABLE_3893;}}

        /// <summary>镇守弩</summary>
        public static int EQUIPTABLE_3894 {get {return table.EQUIPTABLE_3894;}}

        /// <summary>镇守弩</summary>
        public static int EQUIPTABLE_3895 {get {return table.EQUIPTABLE_3895;}}

        /// <summary>收银机</summary>
        public static int EQUIPTABLE_3896 {get {return table.EQUIPTABLE_3896;}}

        /// <summary>收银机</summary>
        public static int EQUIPTABLE_3897 {get {return table.EQUIPTABLE_3897;}}

        /// <summary>收银机</summary>
        public static int EQUIPTABLE_3898 {get {return table.EQUIPTABLE_3898;}}

        /// <summary>收银机</summary>
        public static int EQUIPTABLE_3899 {get {return table.EQUIPTABLE_3899;}}

        /// <summary>收银机</summary>
        public static int EQUIPTABLE_3900 {get {return table.EQUIPTABLE_3900;}}

        /// <summary>收银机</summary>
        public static int EQUIPTABLE_3901 {get {return table.EQUIPTABLE_3901;}}

        /// <summary>收银机</summary>
        public static int EQUIPTABLE_3902 {get {return table.EQUIPTABLE_3902;}}

        /// <summary>捕兽夹</summary>
        public static int EQUIPTABLE_3903 {get {return table.EQUIPTABLE_3903;}}

        /// <summary>捕兽夹</summary>
        public static int EQUIPTABLE_3904 {get {return table.EQUIPTABLE_3904;}}

        /// <summary>机器人玩具</summary>
        public static int EQUIPTABLE_3905 {get {return table.EQUIPTABLE_3905;}}

        /// <summary>机器人玩具</summary>
        public static int EQUIPTABLE_3906 {get {return table.EQUIPTABLE_3906;}}

        /// <summary>机器人玩具</summary>
        public static int EQUIPTABLE_3907 {get {return table.EQUIPTABLE_3907;}}

        /// <summary>商铺小矮桌</summary>
        public static int EQUIPTABLE_3908 {get {return table.EQUIPTABLE_3908;}}

        /// <summary>商铺小矮桌</summary>
        public static int EQUIPTABLE_3909 {get {return table.EQUIPTABLE_3909;}}

        /// <summary>商铺小矮桌</summary>
        public static int EQUIPTABLE_3910 {get {return table.EQUIPTABLE_3910;}}

        /// <summary>商铺小矮桌</summary>
        public static int EQUIPTABLE_3911 {get {return table.EQUIPTABLE_3911;}}

        /// <summary>商铺小矮桌</summary>
        public static int EQUIPTABLE_3912 {get {return table.EQUIPTABLE_3912;}}

        /// <summary>小摩托车</summary>
        public static int EQUIPTABLE_3913 {get {return table.EQUIPTABLE_3913;}}

        /// <summary>小摩托车</summary>
        public static int EQUIPTABLE_3914 {get {return table.EQUIPTABLE_3914;}}

        /// <summary>小摩托车</summary>
        public static int EQUIPTABLE_3915 {get {return table.EQUIPTABLE_3915;}}

        /// <summary>小摩托车</summary>
        public static int EQUIPTABLE_3916 {get {return table.EQUIPTABLE_3916;}}

        /// <summary>小摩托车</summary>
        public static int EQUIPTABLE_3917 {get {return table.EQUIPTABLE_3917;}}

        /// <summary>摩托车</summary>
        public static int EQUIPTABLE_3918 {get {return table.EQUIPTABLE_3918;}}

        /// <summary>自行车</summary>
        public static int EQUIPTABLE_3919 {get {return table.EQUIPTABLE_3919;}}

        /// <summary>豪华转椅</summary>
        public static int EQUIPTABLE_3920 {get {return table.EQUIPTABLE_3920;}}

        /// <summary>豪华转椅</summary>
        public static int EQUIPTABLE_3921 {get {return table.EQUIPTABLE_3921;}}

        /// <summary>豪华转椅</summary>
        public static int EQUIPTABLE_3922 {get {return table.EQUIPTABLE_3922;}}

        /// <summary>豪华转椅</summary>
        public static int EQUIPTABLE_3923 {get {return table.EQUIPTABLE_3923;}}

        /// <summary>豪华转椅</summary>
        public static int EQUIPTABLE_3924 {get {return table.EQUIPTABLE_3924;}}

        /// <summary>豪华转椅</summary>
        public static int EQUIPTABLE_3925 {get {return table.EQUIPTABLE_3925;}}

        /// <summary>木桌子</summary>
        public static int EQUIPTABLE_3926 {get {return table.EQUIPTABLE_3926;}}

        /// <summary>木桌子</summary>
        public static int EQUIPTABLE_3927 {get {return table.EQUIPTABLE_3927;}}

        /// <summary>木桌子</summary>
        public static int EQUIPTABLE_3928 {get {return table.EQUIPTABLE_3928;}}

        /// <summary>木桌子</summary>
        public static int EQUIPTABLE_3929 {get {return table.EQUIPTABLE_3929;}}

        /// <summary>大椅子</summary>
        public static int EQUIPTABLE_3930 {get {return table.EQUIPTABLE_3930;}}

        /// <summary>大椅子</summary>
        public static int EQUIPTABLE_3931 {get {return table.EQUIPTABLE_3931;}}

        /// <summary>大桥</summary>
        public static int EQUIPTABLE_3932 {get {return table.EQUIPTABLE_3932;}}

        /// <summary>大桥</summary>
        public static int EQUIPTABLE_3933 {get {return table.EQUIPTABLE_3933;}}

        /// <summary>大桥</summary>
        public static int EQUIPTABLE_3934 {get {return table.EQUIPTABLE_3934;}}

        /// <summary>飞车</summary>
        public static int EQUIPTABLE_3935 {get {return table.EQUIPTABLE_3935;}}

        /// <summary>飞车</summary>
        public static int EQUIPTABLE_3936 {get {return table.EQUIPTABLE_3936;}}

        /// <summary>飞船</summary>
        public static int EQUIPTABLE_3937 {get {return table.EQUIPTABLE_3937;}}

        /// <summary>飞船</summary>
        public static int EQUIPTABLE_3938 {get {return table.EQUIPTABLE_3938;}}

        /// <summary>飞船</summary>
        public static int EQUIPTABLE_3939 {get {return table.EQUIPTABLE_3939;}}

        /// <summary>飞船</summary>
        public static int EQUIPTABLE_3940 {get {return table.EQUIPTABLE_3940;}}

        /// <summary>飞船</summary>
        public static int EQUIPTABLE_3941 {get {return table.EQUIPTABLE_3941;}}

        /// <summary>飞船</summary>
        public static int EQUIPTABLE_3942 {get {return table.EQUIPTABLE_3942;}}

        /// <summary>飞船</summary>
        public static int EQUIPTABLE_3943 {get {return table.EQUIPTABLE_3943;}}

        /// <summary>飞船</summary>
        public static int EQUIPTABLE_3944 {get {return table.EQUIPTABLE_3944;}}

        /// <summary>飞船</summary>
        public static int EQUIPTABLE_3945 {get {return table.EQUIPTABLE_3945;}}

        /// <summary>飞船</summary>
        public static int EQUIPTABLE_3946 {get {return table.EQUIPTABLE_3946;}}

        /// <summary>飞船</summary>
        public static int EQUIPTABLE_3947 {get {return table.EQUIPTABLE_3947;}}

        /// <summary>落地摆扇</summary>
        public static int EQUIPTABLE_3948 {get {return table.EQUIPTABLE_3948;}}

        /// <summary>落地摆扇</summary>
        public static int EQUIPTABLE_3949 {get {return table.EQUIPTABLE_3949;}}

        /// <summary>空调</summary>
        public static int EQUIPTABLE_3950 {get {return table.EQUIPTABLE_3950;}}

        /// <summary>空调</summary>
        public static int EQUIPTABLE_3951 {get {return table.EQUIPTABLE_3951;}}

        /// <summary>空调</summary>
        public static int EQUIPTABLE_3952 {get {return table.EQUIPTABLE_3952;}}

        /// <summary>空调</summary>
        public static int EQUIPTABLE_3953 {get {return table.EQUIPTABLE_3953;}}

        /// <summary>吊灯</summary>
        public static int EQUIPTABLE_3954 {get {return table.EQUIPTABLE_3954;}}

        /// <summary>吊灯</summary>
        public static int EQUIPTABLE_3955 {get {return table.EQUIPTABLE_3955;}}

        /// <summary>吊灯</summary>
        public static int EQUIPTABLE_3956 {get {return table.EQUIPTABLE_3956;}}

        /// <summary>吊灯</summary>
        public static int EQUIPTABLE_3957 {get {return table.EQUIPTABLE_3957;}}

        /// <summary>公共广播</summary>
        public static int EQUIPTABLE_3958 {get {return table.EQUIPTABLE_3958;}}

        /// <summary>打印机</summary>
        public static int EQUIPTABLE_3959 {get {return table.EQUIPTABLE_3959;}}

        /// <summary>文件柜</summary>
        public static int EQUIPTABLE_3960 {get {return table.EQUIPTABLE_3960;}}

        /// <summary>文件柜</summary>
        public static int EQUIPTABLE_3961 {get {return table.EQUIPTABLE_3961;}}

        /// <summary>文件柜</summary>
        public static int EQUIPTABLE_3962 {get {return table.EQUIPTABLE_3962;}}

        /// <summary>茶几</summary>
        public static int EQUIPTABLE_3963 {get {return table.EQUIPTABLE_3963;}}

        /// <summary>茶几</summary>
        public static int EQUIPTABLE_3964 {get {return table.EQUIPTABLE_3964;}}

        /// <summary>吧台</summary>
        public static int EQUIPTABLE_3965 {get {return table.EQUIPTABLE_3965;}}

        /// <summary>安全套装</summary>
        public static int EQUIPTABLE_3966 {get {return table.EQUIPTABLE_3966;}}

        /// <summary>安全套装</summary>
        public static int EQUIPTABLE_3967 {get {return table.EQUIPTABLE_3967;}}

        /// <summary>安全套装</summary>
        public static int EQUIPTABLE_3968 {get {return table.EQUIPTABLE_3968;}}

        /// <summary>安全套装</summary>
        public static int EQUIPTABLE_3969 {get {return table.EQUIPTABLE_3969;}}

        /// <summary>植物</summary>
        public static int EQUIPTABLE_3970 {get {return table.EQUIPTABLE_3970;}}

        /// <summary>植物</summary>
        public static int EQUIPTABLE_3971 {get {return table.EQUIPTABLE_3971;}}

        /// <summary>植物</summary>
        public static int EQUIPTABLE_3972 {get {return table.EQUIPTABLE_3972;}}

        /// <summary>植物</summary>
        public static int EQUIPTABLE_3973 {get {return table.EQUIPTABLE_3973;}}

        /// <summary>植物</summary>
        public static int EQUIPTABLE_3974 {get {return table.EQUIPTABLE_3974;}}

        /// <summary>植物</summary>
        public static int EQUIPTABLE_3975 {get {return table.EQUIPTABLE_3975;}}

        /// <summary>植物</summary>
        public static int EQUIPTABLE_3976 {get {return table.EQUIPTABLE_3976;}}

        /// <summary>植物</summary>
        public static int EQUIPTABLE_3977 {get {return table.EQUIPTABLE_3977;}}

        /// <summary>植物</summary>
        public static int EQUIPTABLE_3978 {get {return table.EQUIPTABLE_3978;}}

        /// <summary>植物</summary>
        public static int EQUIPTABLE_3979 {get {return table.EQUIPTABLE_3979;}}

        /// <summary>空气轮胎</summary>
        public static int EQUIPTABLE_3980 {get {return table.EQUIPTABLE_3980;}}

        /// <summary>空气轮胎</summary>
        public static int EQUIPTABLE_3981 {get {return table.EQUIPTABLE_3981;}}

        /// <summary>空气轮胎</summary>
        public static int EQUIPTABLE_3982 {get {return table.EQUIPTABLE_3982;}}

        /// <summary>瓢虫机车</summary>
        public static int EQUIPTABLE_3983 {get {return table.EQUIPTABLE_3983;}}

        /// <summary>瓢虫机车</summary>
        public static int EQUIPTABLE_3984 {get {return table.EQUIPTABLE_3984;}}

        /// <summary>电梯</summary>
        public static int EQUIPTABLE_3985 {get {return table.EQUIPTABLE_3985;}}

        /// <summary>电梯</summary>
        public static int EQUIPTABLE_3986 {get {return table.EQUIPTABLE_3986;}}

        /// <summary>普通床</summary>
        public static int EQUIPTABLE_3987 {get {return table.EQUIPTABLE_3987;}}

        /// <summary>普通床</summary>
        public static int EQUIPTABLE_3988 {get {return table.EQUIPTABLE_3988;}}

        /// <summary>素材板</summary>
        public static int EQUIPTABLE_3989 {get {return table.EQUIPTABLE_3989;}}

        /// <summary>素材板</summary>
        public static int EQUIPTABLE_3990 {get {return table.EQUIPTABLE_3990;}}
    }
}
