/*
 * Exposes a run of integer values as static read-only properties, and each one returns the member
 * of `table` with exactly the same name at the moment it is read. There are three families: 68
 * numbered STRINGDOWNLOADTABLE entries from 1042 to 1109 with two differently named entries among
 * them, 216 Name_Skill entries from 0327 to 0542, and 6 Desc_Skill entries from 0327 to 0332.
 * These properties store and compute nothing themselves, so the only state they share is `table`.
 * They can be read in any order and as often as needed.
 */
namespace Table
{
    public static partial class eStringDownloadTable
    {

        /// <summary>
        /// Every property here has this shape: the property name is repeated verbatim as the member
        /// read from `table`, so STRINGDOWNLOADTABLE_1042 returns table.STRINGDOWNLOADTABLE_1042.
        /// Because the link is by exact name, renaming or removing that member on the `table` side
        /// stops this accessor from compiling until it is changed to match.
        /// </summary>
        public static int STRINGDOWNLOADTABLE_1042
        {
            // The getter reads `table` again on every call instead of caching the int. A caller
            // that keeps the returned number holds a snapshot, while a caller that reads the
            // property again sees any change made to `table` since.
            get
            {
                // No null check, default value or range check is applied here; whatever `table`
                // yields, or whatever its access throws, reaches the caller unchanged.
                return table.STRINGDOWNLOADTABLE_1042;
            }
        }
        /// <summary>
        /// Entries are reached by name and not by number, because these properties offer no indexed
        /// access. Code that wants entry 1043 must name this property directly, and it cannot
        /// compute 1042 + 1 to get here.
        /// </summary>
        public static int STRINGDOWNLOADTABLE_1043
        {
            get
            {
                return table.STRINGDOWNLOADTABLE_1043;
            }
        }
        public static int STRINGDOWNLOADTABLE_1044
        {
            get
            {
                return table.STRINGDOWNLOADTABLE_1044;
            }
        }
        public static int STRINGDOWNLOADTABLE_1045
        {
            get
            {
                return table.STRINGDOWNLOADTABLE_1045;
            }
        }
        public static int STRINGDOWNLOADTABLE_1046
        {
            get
            {
                return table.STRINGDOWNLOADTABLE_1046;
            }
        }
        public static int STRINGDOWNLOADTABLE_1047
        {
            get
            {
                return table.STRINGDOWNLOADTABLE_1047;
            }
        }
        public static int STRINGDOWNLOADTABLE_1048
        {
            get
            {
                return table.STRINGDOWNLOADTABLE_1048;
            }
        }
        public static int STRINGDOWNLOADTABLE_1049
        {
            get
            {
                return table.STRINGDOWNLOADTABLE_1049;
            }
        }
        public static int STRINGDOWNLOADTABLE_1050
        {
            get
            {
                return table.STRINGDOWNLOADTABLE_1050;
            }
        }
        public static int STRINGDOWNLOADTABLE_1051
        {
            get
            {
                return table.STRINGDOWNLOADTABLE_1051;
            }
        }
        public static int STRINGDOWNLOADTABLE_1052
        {
            get
            {
                return table.STRINGDOWNLOADTABLE_1052;
            }
        }
        public static int STRINGDOWNLOADTABLE_1053
        {
            get
            {
                return table.STRINGDOWNLOADTABLE_1053;
            }
        }
        public static int STRINGDOWNLOADTABLE_1054
        {
            get
            {
                return table.STRINGDOWNLOADTABLE_1054;
            }
        }
        public static int STRINGDOWNLOADTABLE_1055
        {
            get
            {
                return table.STRINGDOWNLOADTABLE_1055;
            }
        }
        public static int STRINGDOWNLOADTABLE_1056
        {
            get
            {
                return table.STRINGDOWNLOADTABLE_1056;
            }
        }
        public static int STRINGDOWNLOADTABLE_1057
        {
            get
            {
                return table.STRINGDOWNLOADTABLE_1057;
            }
        }
        public static int STRINGDOWNLOADTABLE_1058
        {
            get
            {
                return table.STRINGDOWNLOADTABLE_1058;
            }
        }
        public static int STRINGDOWNLOADTABLE_1059
        {
            get
            {
                return table.STRINGDOWNLOADTABLE_1059;
            }
        }
        public static int STRINGDOWNLOADTABLE_1060
        {
            get
            {
                return table.STRINGDOWNLOADTABLE_1060;
            }
        }
        public static int STRINGDOWNLOADTABLE_1061
        {
            get
            {
                return table.STRINGDOWNLOADTABLE_1061;
            }
        }
        public static int STRINGDOWNLOADTABLE_1062
        {
            get
            {
                return table.STRINGDOWNLOADTABLE_1062;
            }
        }
        public static int STRINGDOWNLOADTABLE_1063
        {
            get
            {
                return table.STRINGDOWNLOADTABLE_1063;
            }
        }
        public static int STRINGDOWNLOADTABLE_1064
        {
            get
            {
                return table.STRINGDOWNLOADTABLE_1064;
            }
        }
        public static int STRINGDOWNLOADTABLE_1065
        {
            get
            {
                return table.STRINGDOWNLOADTABLE_1065;
            }
        }
        public static int STRINGDOWNLOADTABLE_1066
        {
            get
            {
                return table.STRINGDOWNLOADTABLE_1066;
            }
        }
        public static int STRINGDOWNLOADTABLE_1067
        {
            get
            {
                return table.STRINGDOWNLOADTABLE_1067;
            }
        }
        public static int STRINGDOWNLOADTABLE_1068
        {
            get
            {
                return table.STRINGDOWNLOADTABLE_1068;
            }
        }
        public static int STRINGDOWNLOADTABLE_1069
        {
            get
            {
                return table.STRINGDOWNLOADTABLE_1069;
            }
        }
        public static int STRINGDOWNLOADTABLE_1070
        {
            get
            {
                return table.STRINGDOWNLOADTABLE_1070;
            }
        }
        public static int STRINGDOWNLOADTABLE_1071
        {
            get
            {
                return table.STRINGDOWNLOADTABLE_1071;
            }
        }
        public static int STRINGDOWNLOADTABLE_1072
        {
            get
            {
                return table.STRINGDOWNLOADTABLE_1072;
            }
        }
        public static int STRINGDOWNLOADTABLE_1073
        {
            get
            {
                return table.STRINGDOWNLOADTABLE_1073;
            }
        }
        public static int STRINGDOWNLOADTABLE_1074
        {
            get
            {
                return table.STRINGDOWNLOADTABLE_1074;
            }
        }
        public static int STRINGDOWNLOADTABLE_1075
        {
            get
            {
                return table.STRINGDOWNLOADTABLE_1075;
            }
        }
        public static int STRINGDOWNLOADTABLE_1076
        {
            get
            {
                return table.STRINGDOWNLOADTABLE_1076;
            }
        }
        public static int STRINGDOWNLOADTABLE_1077
        {
            get
            {
                return table.STRINGDOWNLOADTABLE_1077;
            }
        }
        public static int STRINGDOWNLOADTABLE_1078
        {
            get
            {
                return table.STRINGDOWNLOADTABLE_1078;
            }
        }
        public static int STRINGDOWNLOADTABLE_1079
        {
            get
            {
                return table.STRINGDOWNLOADTABLE_1079;
            }
        }
        public static int STRINGDOWNLOADTABLE_1080
        {
            get
            {
                return table.STRINGDOWNLOADTABLE_1080;
            }
        }
        public static int STRINGDOWNLOADTABLE_1081
        {
            get
            {
                return table.STRINGDOWNLOADTABLE_1081;
            }
        }
        /// <summary>
        /// This member breaks the numbered sequence: it sits between 1081 and 1082 but forwards to
        /// a differently named member of `table`. Declaration order of properties has no effect in
        /// C#, so its position does not change which value it returns, and moving it elsewhere in
        /// the class is harmless.
        /// </summary>
        public static int GIFT_TYPE_RANK_EVENT_ORDER_REWARD
        {
            get
            {
                return table.GIFT_TYPE_RANK_EVENT_ORDER_REWARD;
            }
        }
        /// <summary>
        /// Like the entry above, this one forwards by its own name, here to
        /// table.CITY_TrainingMsgOverItem. The mixed capitalisation is part of the identifier and
        /// must match exactly, since C# names are case-sensitive.
        /// </summary>
        public static int CITY_TrainingMsgOverItem
        {
            get
            {
                return table.CITY_TrainingMsgOverItem;
            }
        }
        /// <summary>
        /// Numbering resumes at 1082 straight after the two named entries, so the numbered run from
        /// 1042 to 1109 has no number skipped.
        /// </summary>
        public static int STRINGDOWNLOADTABLE_1082
        {
            get
            {
                return table.STRINGDOWNLOADTABLE_1082;
            }
        }
        public static int STRINGDOWNLOADTABLE_1083
        {
            get
            {
                return table.STRINGDOWNLOADTABLE_1083;
            }
        }
        public static int STRINGDOWNLOADTABLE_1084
        {
            get
            {
                return table.STRINGDOWNLOADTABLE_1084;
            }
        }
        public static int STRINGDOWNLOADTABLE_1085
        {
            get
            {
                return table.STRINGDOWNLOADTABLE_1085;
            }
        }
        public static int STRINGDOWNLOADTABLE_1086
        {
            get
            {
                return table.STRINGDOWNLOADTABLE_1086;
            }
        }
        public static int STRINGDOWNLOADTABLE_1087
        {
            get
            {
                return table.STRINGDOWNLOADTABLE_1087;
            }
        }
        public static int STRINGDOWNLOADTABLE_1088
        {
            get
            {
                return table.STRINGDOWNLOADTABLE_1088;
            }
        }
        public static int STRINGDOWNLOADTABLE_1089
        {
            get
            {
                return table.STRINGDOWNLOADTABLE_1089;
            }
        }
        public static int STRINGDOWNLOADTABLE_1090
        {
            get
            {
                return table.STRINGDOWNLOADTABLE_1090;
            }
        }
        public static int STRINGDOWNLOADTABLE_1091
        {
            get
            {
                return table.STRINGDOWNLOADTABLE_1091;
            }
        }
        public static int STRINGDOWNLOADTABLE_1092
        {
            get
            {
                return table.STRINGDOWNLOADTABLE_1092;
            }
        }
        public static int STRINGDOWNLOADTABLE_1093
        {
            get
            {
                return table.STRINGDOWNLOADTABLE_1093;
            }
        }
        public static int STRINGDOWNLOADTABLE_1094
        {
            get
            {
                return table.STRINGDOWNLOADTABLE_1094;
            }
        }
        public static int STRINGDOWNLOADTABLE_1095
        {
            get
            {
                return table.STRINGDOWNLOADTABLE_1095;
            }
        }
        public static int STRINGDOWNLOADTABLE_1096
        {
            get
            {
                return table.STRINGDOWNLOADTABLE_1096;
            }
        }
        public static int STRINGDOWNLOADTABLE_1097
        {
            get
            {
                return table.STRINGDOWNLOADTABLE_1097;
            }
        }
        public static int STRINGDOWNLOADTABLE_1098
        {
            get
            {
                return table.STRINGDOWNLOADTABLE_1098;
            }
        }
        public static int STRINGDOWNLOADTABLE_1099
        {
            get
            {
                return table.STRINGDOWNLOADTABLE_1099;
            }
        }
        public static int STRINGDOWNLOADTABLE_1100
        {
            get
            {
                return table.STRINGDOWNLOADTABLE_1100;
            }
        }
        public static int STRINGDOWNLOADTABLE_1101
        {
            get
            {
                return table.STRINGDOWNLOADTABLE_1101;
            }
        }
        public static int STRINGDOWNLOADTABLE_1102
        {
            get
            {
                return table.STRINGDOWNLOADTABLE_1102;
            }
        }
        public static int STRINGDOWNLOADTABLE_1103
        {
            get
            {
                return table.STRINGDOWNLOADTABLE_1103;
            }
        }
        public static int STRINGDOWNLOADTABLE_1104
        {
            get
            {
                return table.STRINGDOWNLOADTABLE_1104;
            }
        }
        public static int STRINGDOWNLOADTABLE_1105
        {
            get
            {
                return table.STRINGDOWNLOADTABLE_1105;
            }
        }
        public static int STRINGDOWNLOADTABLE_1106
        {
            get
            {
                return table.STRINGDOWNLOADTABLE_1106;
            }
        }
        public static int STRINGDOWNLOADTABLE_1107
        {
            get
            {
                return table.STRINGDOWNLOADTABLE_1107;
            }
        }
        public static int STRINGDOWNLOADTABLE_1108
        {
            get
            {
                return table.STRINGDOWNLOADTABLE_1108;
            }
        }
        /// <summary>
        /// 1109 closes the numbered run; an entry added after it would copy the same single-read
        /// forwarding pattern with the name repeated on both sides.
        /// </summary>
        public static int STRINGDOWNLOADTABLE_1109
        {
            get
            {
                return table.STRINGDOWNLOADTABLE_1109;
            }
        }

        /// <summary>
        /// Skill name entries start here at 0327 and run one per number to 0542, 216 properties in
        /// all. The number keeps four digits with leading zeros, so skill 327 maps to
        /// table.Name_Skill_0327 and not Name_Skill_327; new entries must copy that padding to
        /// match the member on `table`.
        /// </summary>
        public static int Name_Skill_0327
        {
            get
            {
                return table.Name_Skill_0327;
            }
        }
        public static int Name_Skill_0328
        {
            get
            {
                return table.Name_Skill_0328;
            }
        }
        public static int Name_Skill_0329
        {
            get
            {
                return table.Name_Skill_0329;
            }
        }
        public static int Name_Skill_0330
        {
            get
            {
                return table.Name_Skill_0330;
            }
        }
        public static int Name_Skill_0331
        {
            get
            {
                return table.Name_Skill_0331;
            }
        }
        public static int Name_Skill_0332
        {
            get
            {
                return table.Name_Skill_0332;
            }
        }

        /// <summary>
        /// Description entries in this class cover only 0327 through 0332 and are declared between
        /// two blocks of name entries. They share their numeric suffix with the name entries, for
        /// example Desc_Skill_0330 and Name_Skill_0330, but each is read from `table`
        /// independently.
        /// </summary>
        public static int Desc_Skill_0327
        {
            get
            {
                return table.Desc_Skill_0327;
            }
        }
        public static int Desc_Skill_0328
        {
            get
            {
                return table.Desc_Skill_0328;
            }
        }
        public static int Desc_Skill_0329
        {
            get
            {
                return table.Desc_Skill_0329;
            }
        }
        public static int Desc_Skill_0330
        {
            get
            {
                return table.Desc_Skill_0330;
            }
        }
        public static int Desc_Skill_0331
        {
            get
            {
                return table.Desc_Skill_0331;
            }
        }
        public static int Desc_Skill_0332
        {
            get
            {
                return table.Desc_Skill_0332;
            }
        }

        /// <summary>
        /// Name entries pick up again at 0333, continuing directly from 0332 before the description
        /// block, and then run without gaps up to 0542.
        /// </summary>
        public static int Name_Skill_0333
        {
            get
            {
                return table.Name_Skill_0333;
            }
        }
        public static int Name_Skill_0334
        {
            get
            {
                return table.Name_Skill_0334;
            }
        }
        public static int Name_Skill_0335
        {
            get
            {
                return table.Name_Skill_0335;
            }
        }
        public static int Name_Skill_0336
        {
            get
            {
                return table.Name_Skill_0336;
            }
        }
        public static int Name_Skill_0337
        {
            get
            {
                return table.Name_Skill_0337;
            }
        }
        public static int Name_Skill_0338
        {
            get
            {
                return table.Name_Skill_0338;
            }
        }
        public static int Name_Skill_0339
        {
            get
            {
                return table.Name_Skill_0339;
            }
        }
        public static int Name_Skill_0340
        {
            get
            {
                return table.Name_Skill_0340;
            }
        }
        public static int Name_Skill_0341
        {
            get
            {
                return table.Name_Skill_0341;
            }
        }
        public static int Name_Skill_0342
        {
            get
            {
                return table.Name_Skill_0342;
            }
        }
        public static int Name_Skill_0343
        {
            get
            {
                return table.Name_Skill_0343;
            }
        }
        public static int Name_Skill_0344
        {
            get
            {
                return table.Name_Skill_0344;
            }
        }
        public static int Name_Skill_0345
        {
            get
            {
                return table.Name_Skill_0345;
            }
        }
        public static int Name_Skill_0346
        {
            get
            {
                return table.Name_Skill_0346;
            }
        }
        public static int Name_Skill_0347
        {
            get
            {
                return table.Name_Skill_0347;
            }
        }
        public static int Name_Skill_0348
        {
            get
            {
                return table.Name_Skill_0348;
            }
        }
        public static int Name_Skill_0349
        {
            get
            {
                return table.Name_Skill_0349;
            }
        }
        public static int Name_Skill_0350
        {
            get
            {
                return table.Name_Skill_0350;
            }
        }
        public static int Name_Skill_0351
        {
            get
            {
                return table.Name_Skill_0351;
            }
        }
        public static int Name_Skill_0352
        {
            get
            {
                return table.Name_Skill_0352;
            }
        }
        public static int Name_Skill_0353
        {
            get
            {
                return table.Name_Skill_0353;
            }
        }
        public static int Name_Skill_0354
        {
            get
            {
                return table.Name_Skill_0354;
            }
        }
        public static int Name_Skill_0355
        {
            get
            {
                return table.Name_Skill_0355;
            }
        }
        public static int Name_Skill_0356
        {
            get
            {
                return table.Name_Skill_0356;
            }
        }
        public static int Name_Skill_0357
        {
            get
            {
                return table.Name_Skill_0357;
            }
        }
        public static int Name_Skill_0358
        {
            get
            {
                return table.Name_Skill_0358;
            }
        }
        public static int Name_Skill_0359
        {
            get
            {
                return table.Name_Skill_0359;
            }
        }
        public static int Name_Skill_0360
        {
            get
            {
                return table.Name_Skill_0360;
            }
        }
        public static int Name_Skill_0361
        {
            get
            {
                return table.Name_Skill_0361;
            }
        }
        public static int Name_Skill_0362
        {
            get
            {
                return table.Name_Skill_0362;
            }
        }
        public static int Name_Skill_0363
        {
            get
            {
                return table.Name_Skill_0363;
            }
        }
        public static int Name_Skill_0364
        {
            get
            {
                return table.Name_Skill_0364;
            }
        }
        public static int Name_Skill_0365
        {
            get
            {
                return table.Name_Skill_0365;
            }
        }
        public static int Name_Skill_0366
        {
            get
            {
                return table.Name_Skill_0366;
            }
        }
        public static int Name_Skill_0367
        {
            get
            {
                return table.Name_Skill_0367;
            }
        }
        public static int Name_Skill_0368
        {
            get
            {
                return table.Name_Skill_0368;
            }
        }
        public static int Name_Skill_0369
        {
            get
            {
                return table.Name_Skill_0369;
            }
        }
        public static int Name_Skill_0370
        {
            get
            {
                return table.Name_Skill_0370;
            }
        }
        public static int Name_Skill_0371
        {
            get
            {
                return table.Name_Skill_0371;
            }
        }
        public static int Name_Skill_0372
        {
            get
            {
                return table.Name_Skill_0372;
            }
        }
        public static int Name_Skill_0373
        {
            get
            {
                return table.Name_Skill_0373;
            }
        }
        public static int Name_Skill_0374
        {
            get
            {
                return table.Name_Skill_0374;
            }
        }
        public static int Name_Skill_0375
        {
            get
            {
                return table.Name_Skill_0375;
            }
        }
        public static int Name_Skill_0376
        {
            get
            {
                return table.Name_Skill_0376;
            }
        }
        public static int Name_Skill_0377
        {
            get
            {
                return table.Name_Skill_0377;
            }
        }
        public static int Name_Skill_0378
        {
            get
            {
                return table.Name_Skill_0378;
            }
        }
        public static int Name_Skill_0379
        {
            get
            {
                return table.Name_Skill_0379;
            }
        }
        public static int Name_Skill_0380
        {
            get
            {
                return table.Name_Skill_0380;
            }
        }
        public static int Name_Skill_0381
        {
            get
            {
                return table.Name_Skill_0381;
            }
        }
        public static int Name_Skill_0382
        {
            get
            {
                return table.Name_Skill_0382;
            }
        }
        public static int Name_Skill_0383
        {
            get
            {
                return table.Name_Skill_0383;
            }
        }
        public static int Name_Skill_0384
        {
            get
            {
                return table.Name_Skill_0384;
            }
        }
        public static int Name_Skill_0385
        {
            get
            {
                return table.Name_Skill_0385;
            }
        }
        public static int Name_Skill_0386
        {
            get
            {
                return table.Name_Skill_0386;
            }
        }
        public static int Name_Skill_0387
        {
            get
            {
                return table.Name_Skill_0387;
            }
        }
        public static int Name_Skill_0388
        {
            get
            {
                return table.Name_Skill_0388;
            }
        }
        public static int Name_Skill_0389
        {
            get
            {
                return table.Name_Skill_0389;
            }
        }
        public static int Name_Skill_0390
        {
            get
            {
                return table.Name_Skill_0390;
            }
        }
        public static int Name_Skill_0391
        {
            get
            {
                return table.Name_Skill_0391;
            }
        }
        public static int Name_Skill_0392
        {
            get
            {
                return table.Name_Skill_0392;
            }
        }
        public static int Name_Skill_0393
        {
            get
            {
                return table.Name_Skill_0393;
            }
        }
        public static int Name_Skill_0394
        {
            get
            {
                return table.Name_Skill_0394;
            }
        }
        public static int Name_Skill_0395
        {
            get
            {
                return table.Name_Skill_0395;
            }
        }
        public static int Name_Skill_0396
        {
            get
            {
                return table.Name_Skill_0396;
            }
        }
        public static int Name_Skill_0397
        {
            get
            {
                return table.Name_Skill_0397;
            }
        }
        public static int Name_Skill_0398
        {
            get
            {
                return table.Name_Skill_0398;
            }
        }
        public static int Name_Skill_0399
        {
            get
            {
                return table.Name_Skill_0399;
            }
        }
        public static int Name_Skill_0400
        {
            get
            {
                return table.Name_Skill_0400;
            }
        }
        public static int Name_Skill_0401
        {
            get
            {
                return table.Name_Skill_0401;
            }
        }
        public static int Name_Skill_0402
        {
            get
            {
                return table.Name_Skill_0402;
            }
        }
        public static int Name_Skill_0403
        {
            get
            {
                return table.Name_Skill_0403;
            }
        }
        public static int Name_Skill_0404
        {
            get
            {
                return table.Name_Skill_0404;
            }
        }
        public static int Name_Skill_0405
        {
            get
            {
                return table.Name_Skill_0405;
            }
        }
        public static int Name_Skill_0406
        {
            get
            {
                return table.Name_Skill_0406;
            }
        }
        public static int Name_Skill_0407
        {
            get
            {
                return table.Name_Skill_0407;
            }
        }
        public static int Name_Skill_0408
        {
            get
            {
                return table.Name_Skill_0408;
            }
        }
        public static int Name_Skill_0409
        {
            get
            {
                return table.Name_Skill_0409;
            }
        }
        public static int Name_Skill_0410
        {
            get
            {
                return table.Name_Skill_0410;
            }
        }
        public static int Name_Skill_0411
        {
            get
            {
                return table.Name_Skill_0411;
            }
        }
        public static int Name_Skill_0412
        {
            get
            {
                return table.Name_Skill_0412;
            }
        }
        public static int Name_Skill_0413
        {
            get
            {
                return table.Name_Skill_0413;
            }
        }
        public static int Name_Skill_0414
        {
            get
            {
                return table.Name_Skill_0414;
            }
        }
        public static int Name_Skill_0415
        {
            get
            {
                return table.Name_Skill_0415;
            }
        }
        public static int Name_Skill_0416
        {
            get
            {
                return table.Name_Skill_0416;
            }
        }
        public static int Name_Skill_0417
        {
            get
            {
                return table.Name_Skill_0417;
            }
        }
        public static int Name_Skill_0418
        {
            get
            {
                return table.Name_Skill_0418;
            }
        }
        public static int Name_Skill_0419
        {
            get
            {
                return table.Name_Skill_0419;
            }
        }
        public static int Name_Skill_0420
        {
            get
            {
                return table.Name_Skill_0420;
            }
        }
        public static int Name_Skill_0421
        {
            get
            {
                return table.Name_Skill_0421;
            }
        }
        public static int Name_Skill_0422
        {
            get
            {
                return table.Name_Skill_0422;
            }
        }
        public static int Name_Skill_0423
        {
            get
            {
                return table.Name_Skill_0423;
            }
        }
        public static int Name_Skill_0424
        {
            get
            {
                return table.Name_Skill_0424;
            }
        }
        public static int Name_Skill_0425
        {
            get
            {
                return table.Name_Skill_0425;
            }
        }
        public static int Name_Skill_0426
        {
            get
            {
                return table.Name_Skill_0426;
            }
        }
        public static int Name_Skill_0427
        {
            get
            {
                return table.Name_Skill_0427;
            }
        }
        public static int Name_Skill_0428
        {
            get
            {
                return table.Name_Skill_0428;
            }
        }
        public static int Name_Skill_0429
        {
            get
            {
                return table.Name_Skill_0429;
            }
        }
        public static int Name_Skill_0430
        {
            get
            {
                return table.Name_Skill_0430;
            }
        }
        public static int Name_Skill_0431
        {
            get
            {
                return table.Name_Skill_0431;
            }
        }
        public static int Name_Skill_0432
        {
            get
            {
                return table.Name_Skill_0432;
            }
        }
        public static int Name_Skill_0433
        {
            get
            {
                return table.Name_Skill_0433;
            }
        }
        public static int Name_Skill_0434
        {
            get
            {
                return table.Name_Skill_0434;
            }
        }
        public static int Name_Skill_0435
        {
            get
            {
                return table.Name_Skill_0435;
            }
        }
        public static int Name_Skill_0436
        {
            get
            {
                return table.Name_Skill_0436;
            }
        }
        public static int Name_Skill_0437
        {
            get
            {
                return table.Name_Skill_0437;
            }
        }
        public static int Name_Skill_0438
        {
            get
            {
                return table.Name_Skill_0438;
            }
        }
        public static int Name_Skill_0439
        {
            get
            {
                return table.Name_Skill_0439;
            }
        }
        public static int Name_Skill_0440
        {
            get
            {
                return table.Name_Skill_0440;
            }
        }
        public static int Name_Skill_0441
        {
            get
            {
                return table.Name_Skill_0441;
            }
        }
        public static int Name_Skill_0442
        {
            get
            {
                return table.Name_Skill_0442;
            }
        }
        public static int Name_Skill_0443
        {
            get
            {
                return table.Name_Skill_0443;
            }
        }
        public static int Name_Skill_0444
        {
            get
            {
                return table.Name_Skill_0444;
            }
        }
        public static int Name_Skill_0445
        {
            get
            {
                return table.Name_Skill_0445;
            }
        }
        public static int Name_Skill_0446
        {
            get
            {
                return table.Name_Skill_0446;
            }
        }
        public static int Name_Skill_0447
        {
            get
            {
                return table.Name_Skill_0447;
            }
        }
        public static int Name_Skill_0448
        {
            get
            {
                return table.Name_Skill_0448;
            }
        }
        public static int Name_Skill_0449
        {
            get
            {
                return table.Name_Skill_0449;
            }
        }
        public static int Name_Skill_0450
        {
            get
            {
                return table.Name_Skill_0450;
            }
        }
        public static int Name_Skill_0451
        {
            get
            {
                return table.Name_Skill_0451;
            }
        }
        public static int Name_Skill_0452
        {
            get
            {
                return table.Name_Skill_0452;
            }
        }
        public static int Name_Skill_0453
        {
            get
            {
                return table.Name_Skill_0453;
            }
        }
        public static int Name_Skill_0454
        {
            get
            {
                return table.Name_Skill_0454;
            }
        }
        public static int Name_Skill_0455
        {
            get
            {
                return table.Name_Skill_0455;
            }
        }
        public static int Name_Skill_0456
        {
            get
            {
                return table.Name_Skill_0456;
            }
        }
        public static int Name_Skill_0457
        {
            get
            {
                return table.Name_Skill_0457;
            }
        }
        public static int Name_Skill_0458
        {
            get
            {
                return table.Name_Skill_0458;
            }
        }
        public static int Name_Skill_0459
        {
            get
            {
                return table.Name_Skill_0459;
            }
        }
        public static int Name_Skill_0460
        {
            get
            {
                return table.Name_Skill_0460;
            }
        }
        public static int Name_Skill_0461
        {
            get
            {
                return table.Name_Skill_0461;
            }
        }
        public static int Name_Skill_0462
        {
            get
            {
                return table.Name_Skill_0462;
            }
        }
        public static int Name_Skill_0463
        {
            get
            {
                return table.Name_Skill_0463;
            }
        }
        public static int Name_Skill_0464
        {
            get
            {
                return table.Name_Skill_0464;
            }
        }
        public static int Name_Skill_0465
        {
            get
            {
                return table.Name_Skill_0465;
            }
        }
        public static int Name_Skill_0466
        {
            get
            {
                return table.Name_Skill_0466;
            }
        }
        public static int Name_Skill_0467
        {
            get
            {
                return table.Name_Skill_0467;
            }
        }
        public static int Name_Skill_0468
        {
            get
            {
                return table.Name_Skill_0468;
            }
        }
        public static int Name_Skill_0469
        {
            get
            {
                return table.Name_Skill_0469;
            }
        }
        public static int Name_Skill_0470
        {
            get
            {
                return table.Name_Skill_0470;
            }
        }
        public static int Name_Skill_0471
        {
            get
            {
                return table.Name_Skill_0471;
            }
        }
        public static int Name_Skill_0472
        {
            get
            {
                return table.Name_Skill_0472;
            }
        }
        public static int Name_Skill_0473
        {
            get
            {
                return table.Name_Skill_0473;
            }
        }
        public static int Name_Skill_0474
        {
            get
            {
                return table.Name_Skill_0474;
            }
        }
        public static int Name_Skill_0475
        {
            get
            {
                return table.Name_Skill_0475;
            }
        }
        public static int Name_Skill_0476
        {
            get
            {
                return table.Name_Skill_0476;
            }
        }
        public static int Name_Skill_0477
        {
            get
            {
                return table.Name_Skill_0477;
            }
        }
        public static int Name_Skill_0478
        {
            get
            {
                return table.Name_Skill_0478;
            }
        }
        public static int Name_Skill_0479
        {
            get
            {
                return table.Name_Skill_0479;
            }
        }
        public static int Name_Skill_0480
        {
            get
            {
                return table.Name_Skill_0480;
            }
        }
        public static int Name_Skill_0481
        {
            get
            {
                return table.Name_Skill_0481;
            }
        }
        public static int Name_Skill_0482
        {
            get
            {
                return table.Name_Skill_0482;
            }
        }
        public static int Name_Skill_0483
        {
            get
            {
                return table.Name_Skill_0483;
            }
        }
        public static int Name_Skill_0484
        {
            get
            {
                return table.Name_Skill_0484;
            }
        }
        public static int Name_Skill_0485
        {
            get
            {
                return table.Name_Skill_0485;
            }
        }
        public static int Name_Skill_0486
        {
            get
            {
                return table.Name_Skill_0486;
            }
        }
        public static int Name_Skill_0487
        {
            get
            {
                return table.Name_Skill_0487;
            }
        }
        public static int Name_Skill_0488
        {
            get
            {
                return table.Name_Skill_0488;
            }
        }
        public static int Name_Skill_0489
        {
            get
            {
                return table.Name_Skill_0489;
            }
        }
        public static int Name_Skill_0490
        {
            get
            {
                return table.Name_Skill_0490;
            }
        }
        public static int Name_Skill_0491
        {
            get
            {
                return table.Name_Skill_0491;
            }
        }
        public static int Name_Skill_0492
        {
            get
            {
                return table.Name_Skill_0492;
            }
        }
        public static int Name_Skill_0493
        {
            get
            {
                return table.Name_Skill_0493;
            }
        }
        public static int Name_Skill_0494
        {
            get
            {
                return table.Name_Skill_0494;
            }
        }
        public static int Name_Skill_0495
        {
            get
            {
                return table.Name_Skill_0495;
            }
        }
        public static int Name_Skill_0496
        {
            get
            {
                return table.Name_Skill_0496;
            }
        }
        public static int Name_Skill_0497
        {
            get
            {
                return table.Name_Skill_0497;
            }
        }
        public static int Name_Skill_0498
        {
            get
            {
                return table.Name_Skill_0498;
            }
        }
        public static int Name_Skill_0499
        {
            get
            {
                return table.Name_Skill_0499;
            }
        }
        public static int Name_Skill_0500
        {
            get
            {
                return table.Name_Skill_0500;
            }
        }
        public static int Name_Skill_0501
        {
            get
            {
                return table.Name_Skill_0501;
            }
        }
        public static int Name_Skill_0502
        {
            get
            {
                return table.Name_Skill_0502;
            }
        }
        public static int Name_Skill_0503
        {
            get
            {
                return table.Name_Skill_0503;
            }
        }
        public static int Name_Skill_0504
        {
            get
            {
                return table.Name_Skill_0504;
            }
        }
        public static int Name_Skill_0505
        {
            get
            {
                return table.Name_Skill_0505;
            }
        }
        public static int Name_Skill_0506
        {
            get
            {
                return table.Name_Skill_0506;
            }
        }
        public static int Name_Skill_0507
        {
            get
            {
                return table.Name_Skill_0507;
            }
        }
        public static int Name_Skill_0508
        {
            get
            {
                return table.Name_Skill_0508;
            }
        }
        public static int Name_Skill_0509
        {
            get
            {
                return table.Name_Skill_0509;
            }
        }
        public static int Name_Skill_0510
        {
            get
            {
                return table.Name_Skill_0510;
            }
        }
        public static int Name_Skill_0511
        {
            get
            {
                return table.Name_Skill_0511;
            }
        }
        public static int Name_Skill_0512
        {
            get
            {
                return table.Name_Skill_0512;
            }
        }
        public static int Name_Skill_0513
        {
            get
            {
                return table.Name_Skill_0513;
            }
        }
        public static int Name_Skill_0514
        {
            get
            {
                return table.Name_Skill_0514;
            }
        }
        public static int Name_Skill_0515
        {
            get
            {
                return table.Name_Skill_0515;
            }
        }
        public static int Name_Skill_0516
        {
            get
            {
                return table.Name_Skill_0516;
            }
        }
        public static int Name_Skill_0517
        {
            get
            {
                return table.Name_Skill_0517;
            }
        }
        public static int Name_Skill_0518
        {
            get
            {
                return table.Name_Skill_0518;
            }
        }
        public static int Name_Skill_0519
        {
            get
            {
                return table.Name_Skill_0519;
            }
        }
        public static int Name_Skill_0520
        {
            get
            {
                return table.Name_Skill_0520;
            }
        }
        public static int Name_Skill_0521
        {
            get
            {
                return table.Name_Skill_0521;
            }
        }
        public static int Name_Skill_0522
        {
            get
            {
                return table.Name_Skill_0522;
            }
        }
        public static int Name_Skill_0523
        {
            get
            {
                return table.Name_Skill_0523;
            }
        }
        public static int Name_Skill_0524
        {
            get
            {
                return table.Name_Skill_0524;
            }
        }
        public static int Name_Skill_0525
        {
            get
            {
                return table.Name_Skill_0525;
            }
        }
        public static int Name_Skill_0526
        {
            get
            {
                return table.Name_Skill_0526;
            }
        }
        public static int Name_Skill_0527
        {
            get
            {
                return table.Name_Skill_0527;
            }
        }
        public static int Name_Skill_0528
        {
            get
            {
                return table.Name_Skill_0528;
            }
        }
        public static int Name_Skill_0529
        {
            get
            {
                return table.Name_Skill_0529;
            }
        }
        public static int Name_Skill_0530
        {
            get
            {
                return table.Name_Skill_0530;
            }
        }
        public static int Name_Skill_0531
        {
            get
            {
                return table.Name_Skill_0531;
            }
        }
        public static int Name_Skill_0532
        {
            get
            {
                return table.Name_Skill_0532;
            }
        }
        public static int Name_Skill_0533
        {
            get
            {
                return table.Name_Skill_0533;
            }
        }
        public static int Name_Skill_0534
        {
            get
            {
                return table.Name_Skill_0534;
            }
        }
        public static int Name_Skill_0535
        {
            get
            {
                return table.Name_Skill_0535;
            }
        }
        public static int Name_Skill_0536
        {
            get
            {
                return table.Name_Skill_0536;
            }
        }
        public static int Name_Skill_0537
        {
            get
            {
                return table.Name_Skill_0537;
            }
        }
        public static int Name_Skill_0538
        {
            get
            {
                return table.Name_Skill_0538;
            }
        }
        public static int Name_Skill_0539
        {
            get
            {
                return table.Name_Skill_0539;
            }
        }
        public static int Name_Skill_0540
        {
            get
            {
                return table.Name_Skill_0540;
            }
        }
        public static int Name_Skill_0541
        {
            get
            {
                return table.Name_Skill_0541;
            }
        }
        /// <summary>
        /// 0542 is the last entry. Like every property here it is get-only, so no caller can assign
        /// a value through this class; changing what it returns means changing `table` itself.
        /// </summary>
        public static int Name_Skill_0542
        {
            get
            {
                // Since int is a value type, the caller receives a copy, and modifying that copy
                // has no effect on `table` or on what later reads of this property return.
                return table.Name_Skill_0542;
            }
        }
    }
}
