using System.Collections.Generic;
using UnityEngine;
using TableFunc;

namespace Table
{
    public static partial class eFigureTable
    {

	    public static int FIGURETABLE_1951 { get { return table.FIGURETABLE_1951; } }
	    public static int FIGURETABLE_1952 { get { return table.FIGURETABLE_1952; } }
	    public static int FIGURETABLE_1953 { get { return table.FIGURETABLE_1953; } }
	    public static int FIGURETABLE_1954 { get { return table.FIGURETABLE_1954; } }
	    public static int FIGURETABLE_1955 { get { return table.FIGURETABLE_1955; } }
	    public static int FIGURETABLE_1956 { get { return table.FIGURETABLE_1956; } }
	    public static int FIGURETABLE_1957 { get { return table.FIGURETABLE_1957; } }
	    public static int FIGURETABLE_1958 { get { return table.FIGURETABLE_1958; } }
	    public static int FIGURETABLE_1959 { get { return table.FIGURETABLE_1959; } }
	    public static int FIGURETABLE_1960 { get { return table.FIGURETABLE_1960; } }
	    public static int FIGURETABLE_1961 { get { return table.FIGURETABLE_1961; } }
	    public static int FIGURETABLE_1962 { get { return table.FIGURETABLE_1962; } }
	    public static int FIGURETABLE_1963 { get { return table.FIGURETABLE_1963; } }
	    public static int FIGURETABLE_1964 { get { return table.FIGURETABLE_1964; } }
	    public static int FIGURETABLE_1965 { get { return table.FIGURETABLE_1965; } }
	    public static int FIGURETABLE_1966 { get { return table.FIGURETABLE_1966; } }
	    public static int FIGURETABLE_1967 { get { return table.FIGURETABLE_1967; } }
	    public static int FIGURETABLE_1968 { get { return table.FIGURETABLE_1968; } }
	    public static int FIGURETABLE_1969 { get { return table.FIGURETABLE_1969; } }
	    public static int FIGURETABLE_1970 { get { return table.FIGURETABLE_1970; } }
	    public static int FIGURETABLE_1971 { get { return table.FIGURETABLE_1971; } }
	    public static int FIGURETABLE_1972 { get { return table.FIGURETABLE_1972; } }
	    public static int FIGURETABLE_1973 { get { return table.FIGURETABLE_1973; } }
	    public static int FIGURETABLE_1974 { get { return table.FIGURETABLE_1974; } }
	    public static int FIGURETABLE_1975 { get { return table.FIGURETABLE_1975; } }
	    public static int FIGURETABLE_1976 { get { return table.FIGURETABLE_1976; } }
	    public static int FIGURETABLE_1977 { get { return table.FIGURETABLE_1977; } }
	    public static int FIGURETABLE_1978 { get { return table.FIGURETABLE_1978; } }
	    public static int FIGURETABLE_1979 { get { return table.FIGURETABLE_1979; } }
	    public static int FIGURETABLE_1980 { get { return table.FIGURETABLE_1980; } }
	    public static int FIGURETABLE_1981 { get { return table.FIGURETABLE_1981; } }
	    public static int FIGURETABLE_1982 { get { return table.FIGURETABLE_1982; } }
	    public static int FIGURETABLE_1983 { get { return table.FIGURETABLE_1983; } }
	    public static int FIGURETABLE_1984 { get { return table.FIGURETABLE_1984; } }
	    public static int FIGURETABLE_1985 { get { return table.FIGURETABLE_1985; } }
	    public static int FIGURETABLE_1986 { get { return table.FIGURETABLE_1986; } }
	    public static int FIGURETABLE_1987 { get { return table.FIGURETABLE_1987; } }
	    public static int FIGURETABLE_1988 { get { return table.FIGURETABLE_1988; } }
	    public static int FIGURETABLE_1989 { get { return table.FIGURETABLE_1989; } }
	    public static int FIGURETABLE_1990 { get { return table.FIGURETABLE_1990; } }
	    public static int FIGURETABLE_1991 { get { return table.FIGURETABLE_1991; } }
	    public static int FIGURETABLE_1992 { get { return table.FIGURETABLE_1992; } }
	    public static int FIGURETABLE_1993 { get { return table.FIGURETABLE_1993; } }
	    public static int FIGURETABLE_1994 { get { return table.FIGURETABLE_1994; } }
	    public static int FIGURETABLE_1995 { get { return table.FIGURETABLE_1995; } }
	    public static int FIGURETABLE_1996 { get { return table.FIGURETABLE_1996; } }
	    public static int FIGURETABLE_1997 { get { return table.FIGURETABLE_1997; } }
	    public static int FIGURETABLE_1998 { get { return table.FIGURETABLE_1998; } }
	    public static int FIGURETABLE_1999 { get { return table.FIGURETABLE_1999; } }
	    public static int FIGURETABLE_2000 { get { return table.FIGURETABLE_2000; } }
	    public static int FIGURETABLE_2001 { get { return table.FIGURETABLE_2001; } }
	    public static int FIGURETABLE_2002 { get { return table.FIGURETABLE_2002; } }
	    public static int FIGURETABLE_2003 { get { return table.FIGURETABLE_2003; } }
	    public static int FIGURETABLE_2004 { get { return table.FIGURETABLE_2004; } }
	    public static int FIGURETABLE_2005 { get { return table.FIGURETABLE_2005; } }
	    public static int FIGURETABLE_2006 { get { return table.FIGURETABLE_2006; } }
	    public static int FIGURETABLE_2007 { get { return table.FIGURETABLE_2007; } }
	    public static int FIGURETABLE_2008 { get { return table.FIGURETABLE_2008; } }
	    public static int FIGURETABLE_2009 { get { return table.FIGURETABLE_2009; } }
	    public static int FIGURETABLE_2010 { get { return table.FIGURETABLE_2010; } }
	    public static int FIGURETABLE_2011 { get { return table.FIGURETABLE_2011; } }
	    public static int FIGURETABLE_2012 { get { return table.FIGURETABLE_2012; } }
	    public static int FIGURETABLE_2013 { get { return table.FIGURETABLE_2013; } }
	    public static int FIGURETABLE_2014 { get { return table.FIGURETABLE_2014; } }
	    public static int FIGURETABLE_2015 { get { return table.FIGURETABLE_2015; } }
	    public static int FIGURETABLE_2016 { get { return table.FIGURETABLE_2016; } }
	    public static int FIGURETABLE_2017 { get { return table.FIGURETABLE_2017; } }
	    public static int FIGURETABLE_2018 { get { return table.FIGURETABLE_2018; } }
	    public static int FIGURETABLE_2019 { get { return table.FIGURETABLE_2019; } }
	    public static int FIGURETABLE_2020 { get { return table.FIGURETABLE_2020; } }
	    public static int FIGURETABLE_2021 { get { return table.FIGURETABLE_2021; } }
	    public static int FIGURETABLE_2022 { get { return table.FIGURETABLE_2022; } }
	    public static int FIGURETABLE_2023 { get { return table.FIGURETABLE_2023; } }
	    public static int FIGURETABLE_2024 { get { return table.FIGURETABLE_2024; } }
	    public static int FIGURETABLE_2025 { get { return table.FIGURETABLE_2025; } }
	    public static int FIGURETABLE_2026 { get { return table.FIGURETABLE_2026; } }
	    public static int FIGURETABLE_2027 { get { return table.FIGURETABLE_2027; } }
	    public static int FIGURETABLE_2028 { get { return table.FIGURETABLE_2028; } }
	    public static int FIGURETABLE_2029 { get { return table.FIGURETABLE_2029; } }
	    public static int FIGURETABLE_2030 { get { return table.FIGURETABLE_2030; } }
	    public static int FIGURETABLE_2031 { get { return table.FIGURETABLE_2031; } }
	    public static int FIGURETABLE_2032 { get { return table.FIGURETABLE_2032; } }
	    public static int FIGURETABLE_2033 { get { return table.FIGURETABLE_2033; } }
	    public static int FIGURETABLE_2034 { get { return table.FIGURETABLE_2034; } }
	    public static int FIGURETABLE_2035 { get { return table.FIGURETABLE_2035; } }
	    public static int FIGURETABLE_2036 { get { return table.FIGURETABLE_2036; } }
	    public static int FIGURETABLE_2037 { get { return table.FIGURETABLE_2037; } }
	    public static int FIGURETABLE_2038 { get { return table.FIGURETABLE_2038; } }
	    public static int FIGURETABLE_2039 { get { return table.FIGURETABLE_2039; } }
	    public static int FIGURETABLE_2040 { get { return table.FIGURETABLE_2040; } }
	    public static int FIGURETABLE_2041 { get { return table.FIGURETABLE_2041; } }
	    public static int FIGURETABLE_2042 { get { return table.FIGURETABLE_2042; } }
	    public static int FIGURETABLE_2043 { get { return table.FIGURETABLE_2043; } }
	    public static int FIGURETABLE_2044 { get { return table.FIGURETABLE_2044; } }
	    public static int FIGURETABLE_2045 { get { return table.FIGURETABLE_2045; } }
	    public static int FIGURETABLE_2046 { get { return table.FIGURETABLE_2046; } }
	    public static int FIGURETABLE_2047 { get { return table.FIGURETABLE_2047; } }
	    public static int FIGURETABLE_2048 { get { return table.FIGURETABLE_2048; } }
	    public static int FIGURETABLE_2049 { get { return table.FIGURETABLE_2049; } }
	    public static int FIGURETABLE_2050 { get { return table.FIGURETABLE_2050; } }
	    public static int FIGURETABLE_2051 { get { return table.FIGURETABLE_2051; } }
	    public static int FIGURETABLE_2052 { get { return table.FIGURETABLE_2052; } }
	    public static int FIGURETABLE_2053 { get { return table.FIGURETABLE_2053; } }
	    public static int FIGURETABLE_2054 { get { return table.FIGURETABLE_2054; } }
	    public static int FIGURETABLE_2055 { get { return table.FIGURETABLE_2055; } }
	    public static int FIGURETABLE_2056 { get { return table.FIGURETABLE_2056; } }
	    public static int FIGURETABLE_2057 { get { return table.FIGURETABLE_2057; } }
	    public static int FIGURETABLE_2058 { get { return table.FIGURETABLE_2058; } }
	    public static int FIGURETABLE_2059 { get { return table.FIGURETABLE_2059; } }
	    public static int FIGURETABLE_2060 { get { return table.FIGURETABLE_2060; } }
	    public static int FIGURETABLE_2061 { get { return table.FIGURETABLE_2061; } }
	    public static int FIGURETABLE_2062 { get { return table.FIGURETABLE_2062; } }
	    public static int FIGURETABLE_2063 { get { return table.FIGURETABLE_2063; } }
	    public static int FIGURETABLE_2064 { get { return table.FIGURETABLE_2064; } }
	    public static int FIGURETABLE_2065 { get { return table.FIGURETABLE_2065; } }
	    public static int FIGURETABLE_2066 { get { return table.FIGURETABLE_2066; } }
	    public static int FIGURETABLE_2067 { get { return table.FIGURETABLE_2067; } }
	    public static int FIGURETABLE_2068 { get { return table.FIGURETABLE_2068; } }
	    public static int FIGURETABLE_2069 { get { return table.FIGURETABLE_2069; } }
	    public static int FIGURETABLE_2070 { get { return table.FIGURETABLE_2070; } }
	    public static int FIGURETABLE_2071 { get { return table.FIGURETABLE_2071; } }
	    public static int FIGURETABLE_2072 { get { return table.FIGURETABLE_2072; } }
	    public static int FIGURETABLE_2073 { get { return table.FIGURETABLE_2073; } }
	    public static int FIGURETABLE_2074 { get { return table.FIGURETABLE_2074; } }
	    public static int FIGURETABLE_2075 { get { return table.FIGURETABLE_2075; } }
	    public static int FIGURETABLE_2076 { get { return table.FIGURETABLE_2076; } }
	    public static int FIGURETABLE_2077 { get { return table.FIGURETABLE_2077; } }
	    public static int FIGURETABLE_2078 { get { return table.FIGURETABLE_2078; } }
	    public static int FIGURETABLE_2079 { get { return table.FIGURETABLE_2079; } }
	    public static int FIGURETABLE_2080 { get { return table.FIGURETABLE_2080; } }
	    public static int FIGURETABLE_2081 { get { return table.FIGURETABLE_2081; } }
	    public static int FIGURETABLE_2082 { get { return table.FIGURETABLE_2082; } }
	    public static int FIGURETABLE_2083 { get { return table.FIGURETABLE_2083; } }
	    public static int FIGURETABLE_2084 { get { return table.FIGURETABLE_2084; } }
	    public static int FIGURETABLE_2085 { get { return table.FIGURETABLE_2085; } }
	    public static int FIGURETABLE_2086 { get { return table.FIGURETABLE_2086; } }
	    public static int FIGURETABLE_2087 { get { return table.FIGURETABLE_2087; } }
	    public static int FIGURETABLE_2088 { get { return table.FIGURETABLE_2088; } }
	    public static int FIGURETABLE_2089 { get { return table.FIGURETABLE_2089; } }
	    public static int FIGURETABLE_2090 { get { return table.FIGURETABLE_2090; } }
	    public static int FIGURETABLE_2091 { get { return table.FIGURETABLE_2091; } }
	    public static int FIGURETABLE_2092 { get { return table.FIGURETABLE_2092; } }
	    public static int FIGURETABLE_2093 { get { return table.FIGURETABLE_2093; } }
	    public static int FIGURETABLE_2094 { get { return table.FIGURETABLE_2094; } }
	    public static int FIGURETABLE_2095 { get { return table.FIGURETABLE_2095; } }
	    public static int FIGURETABLE_2096 { get { return table.FIGURETABLE_2096; } }
	    public static int FIGURETABLE_2097 { get { return table.FIGURETABLE_2097; } }
	    public static int FIGURETABLE_2098 { get { return table.FIGURETABLE_2098; } }
	    public static int FIGURETABLE_2099 { get { return table.FIGURETABLE_2099; } }
	    public static int FIGURETABLE_2100 { get { return table.FIGURETABLE_2100; } }
	    public static int FIGURETABLE_2101 { get { return table.FIGURETABLE_2101; } }
	    public static int FIGURETABLE_2102 { get { return table.FIGURETABLE_2102; } }
	    public static int FIGURETABLE_2103 { get { return table.FIGURETABLE_2103; } }
	    public static int FIGURETABLE_2104 { get { return table.FIGURETABLE_2104; } }
	    public static int FIGURETABLE_2105 { get { return table.FIGURETABLE_2105; } }
	    public static int FIGURETABLE_2106 { get { return table.FIGURETABLE_2106; } }
	    public static int FIGURETABLE_2107 { get { return table.FIGURETABLE_2107; } }
	    public static int FIGURETABLE_2108 { get { return table.FIGURETABLE_2108; } }
	    public static int FIGURETABLE_2109 { get { return table.FIGURETABLE_2109; } }
	    public static int FIGURETABLE_2110 { get { return table.FIGURETABLE_2110; } }
	    public static int FIGURETABLE_2111 { get { return table.FIGURETABLE_2111; } }
	    public static int FIGURETABLE_2112 { get { return table.FIGURETABLE_2112; } }
	    public static int FIGURETABLE_2113 { get { return table.FIGURETABLE_2113; } }
	    public static int FIGURETABLE_2114 { get { return table.FIGURETABLE_2114; } }
	    public static int FIGURETABLE_2115 { get { return table.FIGURETABLE_2115; } }
	    public static int FIGURETABLE_2116 { get { return table.FIGURETABLE_2116; } }
	    public static int FIGURETABLE_2117 { get { return table.FIGURETABLE_2117; } }
	    public static int FIGURETABLE_2118 { get { return table.FIGURETABLE_2118; } }
	    public static int FIGURETABLE_2119 { get { return table.FIGURETABLE_2119; } }
	    public static int FIGURETABLE_2120 { get { return table.FIGURETABLE_2120; } }
	    public static int MAX { get { return table.MAX; } }
    }

	public class MvTable_FigureTable : ScriptableObject
	{
		[System.Serializable]
		public class ParamSeri
		{
			public string	m_KeyLabel;
			public string	m_KeyReference;
			public byte[]	m_invalid					= new byte[1];
			public int		m_lotType;
			public int		m_category;
			public int		m_figureRatio;
			public int		m_rarity;
			public int		m_job;
			public int		m_monster;
			public int		m_specialSkill;
			public int		m_exp;
			public byte[]	m_isAgeRandom				= new byte[1];
			public byte[]	m_age						= new byte[1];
			public int		m_armor;
			public int		m_weaponRight;
			public int		m_weaponLeft;
			public int		m_shieldRight;
			public int		m_shieldLeft;
			public int		m_equipLotTypeRight;
			public int		m_equipLotTypeLeft;
			public int		m_pose;
			public byte[]	m_isSkillRandom				= new byte[1];
			public int		m_skill;
			public byte[]	m_isFaceRandom				= new byte[1];
			public int		m_face;
			public byte[]	m_isNameRandom				= new byte[1];
			public string	m_name;
			public int		m_rarityUp;
			public byte[]	m_isRaceRandom				= new byte[1];
			public int		m_race;
			public byte[]	m_isSexRandom				= new byte[1];
			public int		m_sex;
			public byte[]	m_isPersonalityRandom		= new byte[1];
			public int		m_personality;
			public byte[]	m_isAttributeRandom			= new byte[1];
			public int		m_attribute;
			public byte[]	m_isHpAuto					= new byte[1];
			public int		m_hp;
			public byte[]	m_isCharacteristicAuto		= new byte[1];
			public byte[]	m_strength					= new byte[1];
			public byte[]	m_iq						= new byte[1];
			public byte[]	m_piety						= new byte[1];
			public byte[]	m_vitality					= new byte[1];
			public byte[]    m_agility					= new byte[1];
			public byte[]	m_luck						= new byte[1];
			public int		m_conditionFlag;
			public byte[]	m_year						= new byte[2];
			public byte[]	m_month						= new byte[1];
			public byte[]	m_day						= new byte[1];
			public byte[]	m_hour						= new byte[1];
		}

		public class Param
		{
			public Param() { }
			public Param(Param p)
			{
				m_id						= p.m_id;
				m_KeyLabel					= p.m_KeyLabel;
				m_KeyReference				= p.m_KeyReference;
				m_invalid					= p.m_invalid;
				m_lotType					= p.m_lotType;
				m_category					= p.m_category;
				m_figureRatio				= p.m_figureRatio;
				m_rarity					= p.m_rarity;
				m_job						= p.m_job;
				m_monster					= p.m_monster;
				m_specialSkill				= p.m_specialSkill;
				m_exp						= p.m_exp;
				m_isAgeRandom				= p.m_isAgeRandom;
				m_age						= p.m_age;
				m_armor						= p.m_armor;
				m_weaponRight				= p.m_weaponRight;
				m_weaponLeft				= p.m_weaponLeft;
				m_shieldRight				= p.m_shieldRight;
				m_shieldLeft				= p.m_shieldLeft;
				m_equipLotTypeRight			= p.m_equipLotTypeRight;
				m_equipLotTypeLeft			= p.m_equipLotTypeLeft;
				m_pose						= p.m_pose;
				m_isSkillRandom				= p.m_isSkillRandom;
				m_skill						= p.m_skill;
				m_isFaceRandom				= p.m_isFaceRandom;
				m_face						= p.m_face;
				m_isNameRandom				= p.m_isNameRandom;
				m_name						= p.m_name;
				m_rarityUp					= p.m_rarityUp;
				m_isRaceRandom				= p.m_isRaceRandom;
				m_race						= p.m_race;
				m_isSexRandom				= p.m_isSexRandom;
				m_sex						= p.m_sex;
				m_isPersonalityRandom		= p.m_isPersonalityRandom;
				m_personality				= p.m_personality;
				m_isAttributeRandom			= p.m_isAttributeRandom;
				m_attribute					= p.m_attribute;
				m_isHpAuto					= p.m_isHpAuto;
				m_hp						= p.m_hp;
				m_isCharacteristicAuto		= p.m_isCharacteristicAuto;
				m_strength					= p.m_strength;
				m_iq						= p.m_iq;
				m_piety						= p.m_piety;
				m_vitality					= p.m_vitality;
				m_agility					= p.m_agility;
				m_luck						= p.m_luck;
				m_conditionFlag				= p.m_conditionFlag;
				m_year						= p.m_year;
				m_month						= p.m_month;
				m_day						= p.m_day;
				m_hour						= p.m_hour;
			}
			public virtual int				m_id					{ get; set; }		// ид
			public virtual string			m_KeyLabel				{ get; set; }		// ＤＢ用キー
			public virtual string			m_KeyReference			{ get; set; }		// 参照キー
			public virtual sbyte			m_invalid				{ get; set; }		// 無効フラグ
			public virtual int				m_lotType				{ get; set; }		// lot 種別(キャラ作成)(Master|CharacterCreateLotType)
			public virtual int				m_category				{ get; set; }		// キャラクター属性(FigureCategory)
			public virtual int				m_figureRatio			{ get; set; }		// キャラクター作成倍率
			public virtual int				m_rarity				{ get; set; }		// レアリティ(FigureRarity)
			public virtual int				m_job					{ get; set; }		// 職業(FigureJob)
			public virtual int				m_monster				{ get; set; }		// モンスター(FigureMonster)
			public virtual int				m_specialSkill			{ get; set; }		// 特殊技(FigureSpecialSkill)
			public virtual int				m_exp					{ get; set; }		// 経験値
			public virtual sbyte			m_isAgeRandom			{ get; set; }		// 年齢ランダム(0:オート 1:マニュアル)
			public virtual sbyte			m_age					{ get; set; }		// 年齢(20-49)
			public virtual int				m_armor					{ get; set; }		// アーマー(FigureArmor)
			public virtual int				m_weaponRight			{ get; set; }		// 武器右(FigureWeapon)
			public virtual int				m_weaponLeft			{ get; set; }		// 武器左(FigureWeapon)
			public virtual int				m_shieldRight			{ get; set; }		// 盾右(FigureShield)
			public virtual int				m_shieldLeft			{ get; set; }		// 盾左(FigureShield)
			public virtual int				m_equipLotTypeRight		{ get; set; }		// 装備lot 種別右(Master|CharacterCreateLotType)
			public virtual int				m_equipLotTypeLeft		{ get; set; }		// 装備lot 種別左(Master|CharacterCreateLotType)
			public virtual int				m_pose					{ get; set; }		// ポーズ(FigurePose)
			public virtual sbyte			m_isSkillRandom			{ get; set; }		// 無印スキルランダム(0:オート 1:マニュアル)
			public virtual int				m_skill					{ get; set; }		// 無印スキル(FigureSkill)
			public virtual sbyte			m_isFaceRandom			{ get; set; }		// 無印顔ランダム(0:オート 1:マニュアル)
			public virtual int				m_face					{ get; set; }		// 無印顔(FigureFace)
			public virtual sbyte			m_isNameRandom			{ get; set; }		// 名前ランダム(0:オート 1:マニュアル)
			public virtual string			m_name					{ get; set; }		// 名前(文字列可変長)
			public virtual int				m_rarityUp				{ get; set; }		// レアリティアップ
			public virtual sbyte			m_isRaceRandom			{ get; set; }		// 種族ランダム(0:オート 1:マニュアル)
			public virtual int				m_race					{ get; set; }		// 種族(Master|CharacterInitRace)
			public virtual sbyte			m_isSexRandom			{ get; set; }		// 性別ランダム(0:オート 1:マニュアル)
			public virtual int				m_sex					{ get; set; }		// 性別(Master|CharacterInitGender)
			public virtual sbyte			m_isPersonalityRandom	{ get; set; }		// 性格ランダム(0:オート 1:マニュアル)
			public virtual int				m_personality			{ get; set; }		// 性格(Master|CharacterInitPersonality)
			public virtual sbyte			m_isAttributeRandom		{ get; set; }		// 属性ランダム(0:オート 1:マニュアル)
			public virtual int				m_attribute				{ get; set; }		// 属性(Master|CharacterInitAttribute)
			public virtual sbyte			m_isHpAuto				{ get; set; }		// HP自動(0:オート 1:マニュアル)
			public virtual int				m_hp					{ get; set; }		// HP(TeacompType)
			public virtual sbyte			m_isCharacteristicAuto	{ get; set; }		// キャラ自動(0:オート 1:マニュアル)
			public virtual sbyte			m_strength				{ get; set; }		// 気力(TeacompType)
			public virtual sbyte			m_iq					{ get; set; }		// 知力(TeacompType)
			public virtual sbyte			m_piety					{ get; set; }		// 信仰(TeacompType)
			public virtual sbyte			m_vitality				{ get; set; }		// 活力(TeacompType)
			public virtual sbyte			m_agility				{ get; set; }		// 俊敏(TeacompType)
			public virtual sbyte			m_luck					{ get; set; }		// 運勢(TeacompType)
			public virtual int				m_conditionFlag			{ get; set; }		// 特殊状態(Master|CharacterConditionFlag)
			public virtual short			m_year					{ get; set; }		// 年
			public virtual sbyte			m_month					{ get; set; }		// 月
			public virtual sbyte			m_day					{ get; set; }		// 日
			public virtual sbyte			m_hour					{ get; set; }		// 時
			public static implicit operator bool(Param b) { return !(null == b); }
		}

		public List<ParamSeri> list = new List<ParamSeri>();

		public MvTable_FigureTable() {}

		private static string assetName	    = "FigureTable.asset";
		public static string AssetName{get {return assetName;}}

		private Param Copy( ParamSeri i, int id )
		{
			return	new Param{
								m_KeyReference				= MvTableFunc.ConvProxyChar(i.m_KeyReference),
								m_id						= id,
								m_invalid					= MvTableFunc.ConvByteArrayToSbyte(i.m_invalid),
								m_lotType					= i.m_lotType,
								m_category					= i.m_category,
								m_figureRatio				= i.m_figureRatio,
								m_rarity					= i.m_rarity,
								m_job						= i.m_job,
								m_monster					= i.m_monster,
								m_specialSkill				= i.m_specialSkill,
								m_exp						= i.m_exp,
								m_isAgeRandom				= MvTableFunc.ConvByteArrayToSbyte(i.m_isAgeRandom),
								m_age						= MvTableFunc.ConvByteArrayToSbyte(i.m_age),
								m_armor						= i.m_armor,
								m_weaponRight				= i.m_weaponRight,
								m_weaponLeft				= i.m_weaponLeft,
								m_shieldRight				= i.m_shieldRight,
								m_shieldLeft				= i.m_shieldLeft,
								m_equipLotTypeRight			= i.m_equipLotTypeRight,
								m_equipLotTypeLeft			= i.m_equipLotTypeLeft,
								m_pose						= i.m_pose,
								m_isSkillRandom				= MvTableFunc.ConvByteArrayToSbyte(i.m_isSkillRandom),
								m_skill						= i.m_skill,
								m_isFaceRandom				= MvTableFunc.ConvByteArrayToSbyte(i.m_isFaceRandom),
								m_face						= i.m_face,
								m_isNameRandom				= MvTableFunc.ConvByteArrayToSbyte(i.m_isNameRandom),
								m_name						= MvTableFunc.ConvProxyChar(i.m_name),
								m_rarityUp					= i.m_rarityUp,
								m_isRaceRandom				= MvTableFunc.ConvByteArrayToSbyte(i.m_isRaceRandom),
								m_race						= i.m_race,
								m_isSexRandom				= MvTableFunc.ConvByteArrayToSbyte(i.m_isSexRandom),
								m_sex						= i.m_sex,
								m_isPersonalityRandom		= MvTableFunc.ConvByteArrayToSbyte(i.m_isPersonalityRandom),
								m_personality				= i.m_personality,
								m_isAttributeRandom			= MvTableFunc.ConvByteArrayToSbyte(i.m_isAttributeRandom),
								m_attribute					= i.m_attribute,
								m_isHpAuto					= MvTableFunc.ConvByteArrayToSbyte(i.m_isHpAuto),
								m_hp						= i.m_hp,
								m_isCharacteristicAuto		= MvTableFunc.ConvByteArrayToSbyte(i.m_isCharacteristicAuto),
								m_strength					= MvTableFunc.ConvByteArrayToSbyte(i.m_strength),
								m_iq						= MvTableFunc.ConvByteArrayToSbyte(i.m_iq),
								m_piety						= MvTableFunc.ConvByteArrayToSbyte(i.m_piety),
								m_vitality					= MvTableFunc.ConvByteArrayToSbyte(i.m_vitality),
								m_agility					= MvTableFunc.ConvByteArrayToSbyte(i.m_agility),
								m_luck						= MvTableFunc.ConvByteArrayToSbyte(i.m_luck),
								m_conditionFlag				= i.m_conditionFlag,
								m_year						= MvTableFunc.ConvByteArrayToShort(i.m_year),
								m_month						= MvTableFunc.ConvByteArrayToSbyte(i.m_month),
								m_day						= MvTableFunc.ConvByteArrayToSbyte(i.m_day),
								m_hour						= MvTableFunc.ConvByteArrayToSbyte(i.m_hour),
							};
		}

		public int	Count()                 {return list.Count;}

		private ParamSeri	ItemSeri(int index) {return list[index];}
		public  Param       Item(int index)
		{
			if(0 > index || eFigureTable.MAX <= index){
				Debug.LogError("インデックスが範囲外:" + index);
			}
			return Copy(list[index], index);
		}
		public  List<Param>		GetList()
		{
			List< Param >	ret = new List< Param >();
			for(int i=0;i<list.Count;i++){
				ret.Add(Copy(list[i], i));
			}
			return ret;
		}

		public IEnumerable<Param>   EnumerateNum()
		{
			#if ENABLE_PLAYERPREFS_NULL_CHECK
			for(int i=0;i<list.Count;i++){
				Param	retP	= Item(i);
				if(null == retP){
					continue;
				}
				yield return retP;
			}
			#else
			for(int i=0;i<list.Count;i++){
				Param	retP	= Item(i);
				yield return retP;
			}
			#endif
		}
	}
	
}
