/*
 * Exposes a block of get-only static int properties on eStringDownloadTable, each of which reads
 * the member of `table` with the same name and returns it unchanged. No property stores, caches or
 * transforms a value, so every read goes to `table` at call time and gets whatever it holds then.
 * The properties fall into runs by name prefix: Name_Skill for suffixes 0543 to 0563, Desc_Skill
 * for 0333 to 0563, and numbered STRINGDOWNLOADTABLE entries 1110 to 1128 with two FIGURE_CATEGORY
 * entries placed among them. The last runs are NAME_EVTD and DUNGEON_NOTE_EVTD entries, which
 * share the same ten suffixes. The getters impose no call order, and the order of declarations has
 * no effect on behavior.
 */
namespace Table
{
	public static partial class eStringDownloadTable
	{

		/// <summary>
		/// Start of the Name_Skill run: 21 properties, suffixes 0543 through 0563 (563 − 543 + 1),
		/// none skipped. Each name must exist on `table` with a type implicitly convertible to int,
		/// or the class no longer compiles, so renaming a member on either side means renaming the
		/// other in step.
		/// </summary>
		public static int Name_Skill_0543{
			get{
				return table.Name_Skill_0543;
			}
		}
		/// <summary>
		/// Like every getter in this block, this property has no setter. Callers can read the value
		/// but can never assign it through eStringDownloadTable, and any change has to be made on
		/// `table` itself.
		/// </summary>
		public static int Name_Skill_0544{
			get{
				return table.Name_Skill_0544;
			}
		}
		public static int Name_Skill_0545{
			get{
				return table.Name_Skill_0545;
			}
		}
		public static int Name_Skill_0546{
			get{
				return table.Name_Skill_0546;
			}
		}
		public static int Name_Skill_0547{
			get{
				return table.Name_Skill_0547;
			}
		}
		public static int Name_Skill_0548{
			get{
				return table.Name_Skill_0548;
			}
		}
		public static int Name_Skill_0549{
			get{
				return table.Name_Skill_0549;
			}
		}
		public static int Name_Skill_0550{
			get{
				return table.Name_Skill_0550;
			}
		}
		public static int Name_Skill_0551{
			get{
				return table.Name_Skill_0551;
			}
		}
		public static int Name_Skill_0552{
			get{
				return table.Name_Skill_0552;
			}
		}
		/// <summary>
		/// None of these getters checks for null, zero or range. The int comes back as a copy, so a
		/// caller that changes the returned number leaves `table` unaffected.
		/// </summary>
		public static int Name_Skill_0553{
			get{
				return table.Name_Skill_0553;
			}
		}
		public static int Name_Skill_0554{
			get{
				return table.Name_Skill_0554;
			}
		}
		public static int Name_Skill_0555{
			get{
				return table.Name_Skill_0555;
			}
		}
		public static int Name_Skill_0556{
			get{
				return table.Name_Skill_0556;
			}
		}
		public static int Name_Skill_0557{
			get{
				return table.Name_Skill_0557;
			}
		}
		public static int Name_Skill_0558{
			get{
				return table.Name_Skill_0558;
			}
		}
		public static int Name_Skill_0559{
			get{
				return table.Name_Skill_0559;
			}
		}
		public static int Name_Skill_0560{
			get{
				return table.Name_Skill_0560;
			}
		}
		public static int Name_Skill_0561{
			get{
				return table.Name_Skill_0561;
			}
		}
		public static int Name_Skill_0562{
			get{
				return table.Name_Skill_0562;
			}
		}
		/// <summary>
		/// Last Name_Skill property. Its suffix 0563 is also the last Desc_Skill suffix, so the two
		/// runs end together even though they start 210 suffixes apart.
		/// </summary>
		public static int Name_Skill_0563{
			get{
				return table.Name_Skill_0563;
			}
		}
		/// <summary>
		/// Start of the Desc_Skill run: 231 properties, suffixes 0333 through 0563 inclusive (563 −
		/// 333 + 1), with no gaps. For a suffix from 0333 to 0542 only a Desc_Skill property is
		/// present in this block. For example, 0400 has Desc_Skill_0400 but no Name_Skill_0400
		/// here, while 0550 has both.
		/// </summary>
		public static int Desc_Skill_0333{
			get{
				return table.Desc_Skill_0333;
			}
		}
		public static int Desc_Skill_0334{
			get{
				return table.Desc_Skill_0334;
			}
		}
		public static int Desc_Skill_0335{
			get{
				return table.Desc_Skill_0335;
			}
		}
		public static int Desc_Skill_0336{
			get{
				return table.Desc_Skill_0336;
			}
		}
		public static int Desc_Skill_0337{
			get{
				return table.Desc_Skill_0337;
			}
		}
		public static int Desc_Skill_0338{
			get{
				return table.Desc_Skill_0338;
			}
		}
		public static int Desc_Skill_0339{
			get{
				return table.Desc_Skill_0339;
			}
		}
		public static int Desc_Skill_0340{
			get{
				return table.Desc_Skill_0340;
			}
		}
		public static int Desc_Skill_0341{
			get{
				return table.Desc_Skill_0341;
			}
		}
		public static int Desc_Skill_0342{
			get{
				return table.Desc_Skill_0342;
			}
		}
		public static int Desc_Skill_0343{
			get{
				return table.Desc_Skill_0343;
			}
		}
		public static int Desc_Skill_0344{
			get{
				return table.Desc_Skill_0344;
			}
		}
		public static int Desc_Skill_0345{
			get{
				return table.Desc_Skill_0345;
			}
		}
		public static int Desc_Skill_0346{
			get{
				return table.Desc_Skill_0346;
			}
		}
		public static int Desc_Skill_0347{
			get{
				return table.Desc_Skill_0347;
			}
		}
		public static int Desc_Skill_0348{
			get{
				return table.Desc_Skill_0348;
			}
		}
		public static int Desc_Skill_0349{
			get{
				return table.Desc_Skill_0349;
			}
		}
		public static int Desc_Skill_0350{
			get{
				return table.Desc_Skill_0350;
			}
		}
		public static int Desc_Skill_0351{
			get{
				return table.Desc_Skill_0351;
			}
		}
		public static int Desc_Skill_0352{
			get{
				return table.Desc_Skill_0352;
			}
		}
		public static int Desc_Skill_0353{
			get{
				return table.Desc_Skill_0353;
			}
		}
		public static int Desc_Skill_0354{
			get{
				return table.Desc_Skill_0354;
			}
		}
		public static int Desc_Skill_0355{
			get{
				return table.Desc_Skill_0355;
			}
		}
		public static int Desc_Skill_0356{
			get{
				return table.Desc_Skill_0356;
			}
		}
		public static int Desc_Skill_0357{
			get{
				return table.Desc_Skill_0357;
			}
		}
		public static int Desc_Skill_0358{
			get{
				return table.Desc_Skill_0358;
			}
		}
		public static int Desc_Skill_0359{
			get{
				return table.Desc_Skill_0359;
			}
		}
		public static int Desc_Skill_0360{
			get{
				return table.Desc_Skill_0360;
			}
		}
		public static int Desc_Skill_0361{
			get{
				return table.Desc_Skill_0361;
			}
		}
		public static int Desc_Skill_0362{
			get{
				return table.Desc_Skill_0362;
			}
		}
		public static int Desc_Skill_0363{
			get{
				return table.Desc_Skill_0363;
			}
		}
		public static int Desc_Skill_0364{
			get{
				return table.Desc_Skill_0364;
			}
		}
		public static int Desc_Skill_0365{
			get{
				return table.Desc_Skill_0365;
			}
		}
		public static int Desc_Skill_0366{
			get{
				return table.Desc_Skill_0366;
			}
		}
		public static int Desc_Skill_0367{
			get{
				return table.Desc_Skill_0367;
			}
		}
		public static int Desc_Skill_0368{
			get{
				return table.Desc_Skill_0368;
			}
		}
		public static int Desc_Skill_0369{
			get{
				return table.Desc_Skill_0369;
			}
		}
		public static int Desc_Skill_0370{
			get{
				return table.Desc_Skill_0370;
			}
		}
		public static int Desc_Skill_0371{
			get{
				return table.Desc_Skill_0371;
			}
		}
		public static int Desc_Skill_0372{
			get{
				return table.Desc_Skill_0372;
			}
		}
		public static int Desc_Skill_0373{
			get{
				return table.Desc_Skill_0373;
			}
		}
		public static int Desc_Skill_0374{
			get{
				return table.Desc_Skill_0374;
			}
		}
		public static int Desc_Skill_0375{
			get{
				return table.Desc_Skill_0375;
			}
		}
		public static int Desc_Skill_0376{
			get{
				return table.Desc_Skill_0376;
			}
		}
		public static int Desc_Skill_0377{
			get{
				return table.Desc_Skill_0377;
			}
		}
		public static int Desc_Skill_0378{
			get{
				return table.Desc_Skill_0378;
			}
		}
		public static int Desc_Skill_0379{
			get{
				return table.Desc_Skill_0379;
			}
		}
		public static int Desc_Skill_0380{
			get{
				return table.Desc_Skill_0380;
			}
		}
		public static int Desc_Skill_0381{
			get{
				return table.Desc_Skill_0381;
			}
		}
		public static int Desc_Skill_0382{
			get{
				return table.Desc_Skill_0382;
			}
		}
		public static int Desc_Skill_0383{
			get{
				return table.Desc_Skill_0383;
			}
		}
		public static int Desc_Skill_0384{
			get{
				return table.Desc_Skill_0384;
			}
		}
		public static int Desc_Skill_0385{
			get{
				return table.Desc_Skill_0385;
			}
		}
		public static int Desc_Skill_0386{
			get{
				return table.Desc_Skill_0386;
			}
		}
		public static int Desc_Skill_0387{
			get{
				return table.Desc_Skill_0387;
			}
		}
		public static int Desc_Skill_0388{
			get{
				return table.Desc_Skill_0388;
			}
		}
		public static int Desc_Skill_0389{
			get{
				return table.Desc_Skill_0389;
			}
		}
		public static int Desc_Skill_0390{
			get{
				return table.Desc_Skill_0390;
			}
		}
		public static int Desc_Skill_0391{
			get{
				return table.Desc_Skill_0391;
			}
		}
		public static int Desc_Skill_0392{
			get{
				return table.Desc_Skill_0392;
			}
		}
		public static int Desc_Skill_0393{
			get{
				return table.Desc_Skill_0393;
			}
		}
		public static int Desc_Skill_0394{
			get{
				return table.Desc_Skill_0394;
			}
		}
		public static int Desc_Skill_0395{
			get{
				return table.Desc_Skill_0395;
			}
		}
		public static int Desc_Skill_0396{
			get{
				return table.Desc_Skill_0396;
			}
		}
		public static int Desc_Skill_0397{
			get{
				return table.Desc_Skill_0397;
			}
		}
		public static int Desc_Skill_0398{
			get{
				return table.Desc_Skill_0398;
			}
		}
		public static int Desc_Skill_0399{
			get{
				return table.Desc_Skill_0399;
			}
		}
		/// <summary>
		/// At this point the suffixes roll into a new hundreds digit. The sequence still steps by
		/// one to 0401 and keeps its four-digit zero padding, so names sort the same way as their
		/// numbers.
		/// </summary>
		public static int Desc_Skill_0400{
			get{
				return table.Desc_Skill_0400;
			}
		}
		public static int Desc_Skill_0401{
			get{
				return table.Desc_Skill_0401;
			}
		}
		public static int Desc_Skill_0402{
			get{
				return table.Desc_Skill_0402;
			}
		}
		public static int Desc_Skill_0403{
			get{
				return table.Desc_Skill_0403;
			}
		}
		public static int Desc_Skill_0404{
			get{
				return table.Desc_Skill_0404;
			}
		}
		public static int Desc_Skill_0405{
			get{
				return table.Desc_Skill_0405;
			}
		}
		public static int Desc_Skill_0406{
			get{
				return table.Desc_Skill_0406;
			}
		}
		public static int Desc_Skill_0407{
			get{
				return table.Desc_Skill_0407;
			}
		}
		public static int Desc_Skill_0408{
			get{
				return table.Desc_Skill_0408;
			}
		}
		public static int Desc_Skill_0409{
			get{
				return table.Desc_Skill_0409;
			}
		}
		public static int Desc_Skill_0410{
			get{
				return table.Desc_Skill_0410;
			}
		}
		public static int Desc_Skill_0411{
			get{
				return table.Desc_Skill_0411;
			}
		}
		public static int Desc_Skill_0412{
			get{
				return table.Desc_Skill_0412;
			}
		}
		public static int Desc_Skill_0413{
			get{
				return table.Desc_Skill_0413;
			}
		}
		public static int Desc_Skill_0414{
			get{
				return table.Desc_Skill_0414;
			}
		}
		public static int Desc_Skill_0415{
			get{
				return table.Desc_Skill_0415;
			}
		}
		public static int Desc_Skill_0416{
			get{
				return table.Desc_Skill_0416;
			}
		}
		public static int Desc_Skill_0417{
			get{
				return table.Desc_Skill_0417;
			}
		}
		public static int Desc_Skill_0418{
			get{
				return table.Desc_Skill_0418;
			}
		}
		public static int Desc_Skill_0419{
			get{
				return table.Desc_Skill_0419;
			}
		}
		public static int Desc_Skill_0420{
			get{
				return table.Desc_Skill_0420;
			}
		}
		public static int Desc_Skill_0421{
			get{
				return table.Desc_Skill_0421;
			}
		}
		public static int Desc_Skill_0422{
			get{
				return table.Desc_Skill_0422;
			}
		}
		public static int Desc_Skill_0423{
			get{
				return table.Desc_Skill_0423;
			}
		}
		public static int Desc_Skill_0424{
			get{
				return table.Desc_Skill_0424;
			}
		}
		public static int Desc_Skill_0425{
			get{
				return table.Desc_Skill_0425;
			}
		}
		public static int Desc_Skill_0426{
			get{
				return table.Desc_Skill_0426;
			}
		}
		public static int Desc_Skill_0427{
			get{
				return table.Desc_Skill_0427;
			}
		}
		public static int Desc_Skill_0428{
			get{
				return table.Desc_Skill_0428;
			}
		}
		public static int Desc_Skill_0429{
			get{
				return table.Desc_Skill_0429;
			}
		}
		public static int Desc_Skill_0430{
			get{
				return table.Desc_Skill_0430;
			}
		}
		public static int Desc_Skill_0431{
			get{
				return table.Desc_Skill_0431;
			}
		}
		public static int Desc_Skill_0432{
			get{
				return table.Desc_Skill_0432;
			}
		}
		public static int Desc_Skill_0433{
			get{
				return table.Desc_Skill_0433;
			}
		}
		public static int Desc_Skill_0434{
			get{
				return table.Desc_Skill_0434;
			}
		}
		public static int Desc_Skill_0435{
			get{
				return table.Desc_Skill_0435;
			}
		}
		public static int Desc_Skill_0436{
			get{
				return table.Desc_Skill_0436;
			}
		}
		public static int Desc_Skill_0437{
			get{
				return table.Desc_Skill_0437;
			}
		}
		public static int Desc_Skill_0438{
			get{
				return table.Desc_Skill_0438;
			}
		}
		public static int Desc_Skill_0439{
			get{
				return table.Desc_Skill_0439;
			}
		}
		public static int Desc_Skill_0440{
			get{
				return table.Desc_Skill_0440;
			}
		}
		public static int Desc_Skill_0441{
			get{
				return table.Desc_Skill_0441;
			}
		}
		public static int Desc_Skill_0442{
			get{
				return table.Desc_Skill_0442;
			}
		}
		public static int Desc_Skill_0443{
			get{
				return table.Desc_Skill_0443;
			}
		}
		public static int Desc_Skill_0444{
			get{
				return table.Desc_Skill_0444;
			}
		}
		public static int Desc_Skill_0445{
			get{
				return table.Desc_Skill_0445;
			}
		}
		public static int Desc_Skill_0446{
			get{
				return table.Desc_Skill_0446;
			}
		}
		public static int Desc_Skill_0447{
			get{
				return table.Desc_Skill_0447;
			}
		}
		public static int Desc_Skill_0448{
			get{
				return table.Desc_Skill_0448;
			}
		}
		public static int Desc_Skill_0449{
			get{
				return table.Desc_Skill_0449;
			}
		}
		public static int Desc_Skill_0450{
			get{
				return table.Desc_Skill_0450;
			}
		}
		public static int Desc_Skill_0451{
			get{
				return table.Desc_Skill_0451;
			}
		}
		public static int Desc_Skill_0452{
			get{
				return table.Desc_Skill_0452;
			}
		}
		public static int Desc_Skill_0453{
			get{
				return table.Desc_Skill_0453;
			}
		}
		public static int Desc_Skill_0454{
			get{
				return table.Desc_Skill_0454;
			}
		}
		public static int Desc_Skill_0455{
			get{
				return table.Desc_Skill_0455;
			}
		}
		public static int Desc_Skill_0456{
			get{
				return table.Desc_Skill_0456;
			}
		}
		public static int Desc_Skill_0457{
			get{
				return table.Desc_Skill_0457;
			}
		}
		public static int Desc_Skill_0458{
			get{
				return table.Desc_Skill_0458;
			}
		}
		public static int Desc_Skill_0459{
			get{
				return table.Desc_Skill_0459;
			}
		}
		public static int Desc_Skill_0460{
			get{
				return table.Desc_Skill_0460;
			}
		}
		public static int Desc_Skill_0461{
			get{
				return table.Desc_Skill_0461;
			}
		}
		public static int Desc_Skill_0462{
			get{
				return table.Desc_Skill_0462;
			}
		}
		public static int Desc_Skill_0463{
			get{
				return table.Desc_Skill_0463;
			}
		}
		public static int Desc_Skill_0464{
			get{
				return table.Desc_Skill_0464;
			}
		}
		public static int Desc_Skill_0465{
			get{
				return table.Desc_Skill_0465;
			}
		}
		public static int Desc_Skill_0466{
			get{
				return table.Desc_Skill_0466;
			}
		}
		public static int Desc_Skill_0467{
			get{
				return table.Desc_Skill_0467;
			}
		}
		public static int Desc_Skill_0468{
			get{
				return table.Desc_Skill_0468;
			}
		}
		public static int Desc_Skill_0469{
			get{
				return table.Desc_Skill_0469;
			}
		}
		public static int Desc_Skill_0470{
			get{
				return table.Desc_Skill_0470;
			}
		}
		public static int Desc_Skill_0471{
			get{
				return table.Desc_Skill_0471;
			}
		}
		public static int Desc_Skill_0472{
			get{
				return table.Desc_Skill_0472;
			}
		}
		public static int Desc_Skill_0473{
			get{
				return table.Desc_Skill_0473;
			}
		}
		public static int Desc_Skill_0474{
			get{
				return table.Desc_Skill_0474;
			}
		}
		public static int Desc_Skill_0475{
			get{
				return table.Desc_Skill_0475;
			}
		}
		public static int Desc_Skill_0476{
			get{
				return table.Desc_Skill_0476;
			}
		}
		public static int Desc_Skill_0477{
			get{
				return table.Desc_Skill_0477;
			}
		}
		public static int Desc_Skill_0478{
			get{
				return table.Desc_Skill_0478;
			}
		}
		public static int Desc_Skill_0479{
			get{
				return table.Desc_Skill_0479;
			}
		}
		public static int Desc_Skill_0480{
			get{
				return table.Desc_Skill_0480;
			}
		}
		public static int Desc_Skill_0481{
			get{
				return table.Desc_Skill_0481;
			}
		}
		public static int Desc_Skill_0482{
			get{
				return table.Desc_Skill_0482;
			}
		}
		public static int Desc_Skill_0483{
			get{
				return table.Desc_Skill_0483;
			}
		}
		public static int Desc_Skill_0484{
			get{
				return table.Desc_Skill_0484;
			}
		}
		public static int Desc_Skill_0485{
			get{
				return table.Desc_Skill_0485;
			}
		}
		public static int Desc_Skill_0486{
			get{
				return table.Desc_Skill_0486;
			}
		}
		public static int Desc_Skill_0487{
			get{
				return table.Desc_Skill_0487;
			}
		}
		public static int Desc_Skill_0488{
			get{
				return table.Desc_Skill_0488;
			}
		}
		public static int Desc_Skill_0489{
			get{
				return table.Desc_Skill_0489;
			}
		}
		public static int Desc_Skill_0490{
			get{
				return table.Desc_Skill_0490;
			}
		}
		public static int Desc_Skill_0491{
			get{
				return table.Desc_Skill_0491;
			}
		}
		public static int Desc_Skill_0492{
			get{
				return table.Desc_Skill_0492;
			}
		}
		public static int Desc_Skill_0493{
			get{
				return table.Desc_Skill_0493;
			}
		}
		public static int Desc_Skill_0494{
			get{
				return table.Desc_Skill_0494;
			}
		}
		public static int Desc_Skill_0495{
			get{
				return table.Desc_Skill_0495;
			}
		}
		public static int Desc_Skill_0496{
			get{
				return table.Desc_Skill_0496;
			}
		}
		public static int Desc_Skill_0497{
			get{
				return table.Desc_Skill_0497;
			}
		}
		public static int Desc_Skill_0498{
			get{
				return table.Desc_Skill_0498;
			}
		}
		public static int Desc_Skill_0499{
			get{
				return table.Desc_Skill_0499;
			}
		}
		public static int Desc_Skill_0500{
			get{
				return table.Desc_Skill_0500;
			}
		}
		public static int Desc_Skill_0501{
			get{
				return table.Desc_Skill_0501;
			}
		}
		public static int Desc_Skill_0502{
			get{
				return table.Desc_Skill_0502;
			}
		}
		public static int Desc_Skill_0503{
			get{
				return table.Desc_Skill_0503;
			}
		}
		public static int Desc_Skill_0504{
			get{
				return table.Desc_Skill_0504;
			}
		}
		public static int Desc_Skill_0505{
			get{
				return table.Desc_Skill_0505;
			}
		}
		public static int Desc_Skill_0506{
			get{
				return table.Desc_Skill_0506;
			}
		}
		public static int Desc_Skill_0507{
			get{
				return table.Desc_Skill_0507;
			}
		}
		public static int Desc_Skill_0508{
			get{
				return table.Desc_Skill_0508;
			}
		}
		public static int Desc_Skill_0509{
			get{
				return table.Desc_Skill_0509;
			}
		}
		public static int Desc_Skill_0510{
			get{
				return table.Desc_Skill_0510;
			}
		}
		public static int Desc_Skill_0511{
			get{
				return table.Desc_Skill_0511;
			}
		}
		public static int Desc_Skill_0512{
			get{
				return table.Desc_Skill_0512;
			}
		}
		public static int Desc_Skill_0513{
			get{
				return table.Desc_Skill_0513;
			}
		}
		public static int Desc_Skill_0514{
			get{
				return table.Desc_Skill_0514;
			}
		}
		public static int Desc_Skill_0515{
			get{
				return table.Desc_Skill_0515;
			}
		}
		public static int Desc_Skill_0516{
			get{
				return table.Desc_Skill_0516;
			}
		}
		public static int Desc_Skill_0517{
			get{
				return table.Desc_Skill_0517;
			}
		}
		public static int Desc_Skill_0518{
			get{
				return table.Desc_Skill_0518;
			}
		}
		public static int Desc_Skill_0519{
			get{
				return table.Desc_Skill_0519;
			}
		}
		public static int Desc_Skill_0520{
			get{
				return table.Desc_Skill_0520;
			}
		}
		public static int Desc_Skill_0521{
			get{
				return table.Desc_Skill_0521;
			}
		}
		public static int Desc_Skill_0522{
			get{
				return table.Desc_Skill_0522;
			}
		}
		public static int Desc_Skill_0523{
			get{
				return table.Desc_Skill_0523;
			}
		}
		public static int Desc_Skill_0524{
			get{
				return table.Desc_Skill_0524;
			}
		}
		public static int Desc_Skill_0525{
			get{
				return table.Desc_Skill_0525;
			}
		}
		public static int Desc_Skill_0526{
			get{
				return table.Desc_Skill_0526;
			}
		}
		public static int Desc_Skill_0527{
			get{
				return table.Desc_Skill_0527;
			}
		}
		public static int Desc_Skill_0528{
			get{
				return table.Desc_Skill_0528;
			}
		}
		public static int Desc_Skill_0529{
			get{
				return table.Desc_Skill_0529;
			}
		}
		public static int Desc_Skill_0530{
			get{
				return table.Desc_Skill_0530;
			}
		}
		public static int Desc_Skill_0531{
			get{
				return table.Desc_Skill_0531;
			}
		}
		public static int Desc_Skill_0532{
			get{
				return table.Desc_Skill_0532;
			}
		}
		public static int Desc_Skill_0533{
			get{
				return table.Desc_Skill_0533;
			}
		}
		public static int Desc_Skill_0534{
			get{
				return table.Desc_Skill_0534;
			}
		}
		public static int Desc_Skill_0535{
			get{
				return table.Desc_Skill_0535;
			}
		}
		public static int Desc_Skill_0536{
			get{
				return table.Desc_Skill_0536;
			}
		}
		public static int Desc_Skill_0537{
			get{
				return table.Desc_Skill_0537;
			}
		}
		public static int Desc_Skill_0538{
			get{
				return table.Desc_Skill_0538;
			}
		}
		public static int Desc_Skill_0539{
			get{
				return table.Desc_Skill_0539;
			}
		}
		public static int Desc_Skill_0540{
			get{
				return table.Desc_Skill_0540;
			}
		}
		public static int Desc_Skill_0541{
			get{
				return table.Desc_Skill_0541;
			}
		}
		public static int Desc_Skill_0542{
			get{
				return table.Desc_Skill_0542;
			}
		}
		/// <summary>
		/// From Desc_Skill_0543 onward, each description property has a Name_Skill counterpart
		/// above with the same suffix. A caller that wants both for suffix 0543 reads
		/// Name_Skill_0543 and Desc_Skill_0543.
		/// </summary>
		public static int Desc_Skill_0543{
			get{
				return table.Desc_Skill_0543;
			}
		}
		public static int Desc_Skill_0544{
			get{
				return table.Desc_Skill_0544;
			}
		}
		public static int Desc_Skill_0545{
			get{
				return table.Desc_Skill_0545;
			}
		}
		public static int Desc_Skill_0546{
			get{
				return table.Desc_Skill_0546;
			}
		}
		public static int Desc_Skill_0547{
			get{
				return table.Desc_Skill_0547;
			}
		}
		public static int Desc_Skill_0548{
			get{
				return table.Desc_Skill_0548;
			}
		}
		public static int Desc_Skill_0549{
			get{
				return table.Desc_Skill_0549;
			}
		}
		public static int Desc_Skill_0550{
			get{
				return table.Desc_Skill_0550;
			}
		}
		public static int Desc_Skill_0551{
			get{
				return table.Desc_Skill_0551;
			}
		}
		public static int Desc_Skill_0552{
			get{
				return table.Desc_Skill_0552;
			}
		}
		public static int Desc_Skill_0553{
			get{
				return table.Desc_Skill_0553;
			}
		}
		public static int Desc_Skill_0554{
			get{
				return table.Desc_Skill_0554;
			}
		}
		public static int Desc_Skill_0555{
			get{
				return table.Desc_Skill_0555;
			}
		}
		public static int Desc_Skill_0556{
			get{
				return table.Desc_Skill_0556;
			}
		}
		public static int Desc_Skill_0557{
			get{
				return table.Desc_Skill_0557;
			}
		}
		public static int Desc_Skill_0558{
			get{
				return table.Desc_Skill_0558;
			}
		}
		public static int Desc_Skill_0559{
			get{
				return table.Desc_Skill_0559;
			}
		}
		public static int Desc_Skill_0560{
			get{
				return table.Desc_Skill_0560;
			}
		}
		public static int Desc_Skill_0561{
			get{
				return table.Desc_Skill_0561;
			}
		}
		public static int Desc_Skill_0562{
			get{
				return table.Desc_Skill_0562;
			}
		}
		/// <summary>
		/// Final Desc_Skill property. Keeping the two runs aligned at their top end means a new
		/// suffix 0564 would need a Desc_Skill and a Name_Skill property, each with a same-named
		/// member on `table`.
		/// </summary>
		public static int Desc_Skill_0563{
			get{
				return table.Desc_Skill_0563;
			}
		}
		/// <summary>
		/// First stretch of the STRINGDOWNLOADTABLE run: 13 properties numbered 1110 through 1122,
		/// with no gaps. The numbers appear only in member names and nothing here computes with
		/// them, so these getters offer no way to pick an entry by a numeric argument.
		/// </summary>
		public static int STRINGDOWNLOADTABLE_1110{
			get{
				return table.STRINGDOWNLOADTABLE_1110;
			}
		}
		public static int STRINGDOWNLOADTABLE_1111{
			get{
				return table.STRINGDOWNLOADTABLE_1111;
			}
		}
		public static int STRINGDOWNLOADTABLE_1112{
			get{
				return table.STRINGDOWNLOADTABLE_1112;
			}
		}
		public static int STRINGDOWNLOADTABLE_1113{
			get{
				return table.STRINGDOWNLOADTABLE_1113;
			}
		}
		public static int STRINGDOWNLOADTABLE_1114{
			get{
				return table.STRINGDOWNLOADTABLE_1114;
			}
		}
		public static int STRINGDOWNLOADTABLE_1115{
			get{
				return table.STRINGDOWNLOADTABLE_1115;
			}
		}
		public static int STRINGDOWNLOADTABLE_1116{
			get{
				return table.STRINGDOWNLOADTABLE_1116;
			}
		}
		public static int STRINGDOWNLOADTABLE_1117{
			get{
				return table.STRINGDOWNLOADTABLE_1117;
			}
		}
		public static int STRINGDOWNLOADTABLE_1118{
			get{
				return table.STRINGDOWNLOADTABLE_1118;
			}
		}
		public static int STRINGDOWNLOADTABLE_1119{
			get{
				return table.STRINGDOWNLOADTABLE_1119;
			}
		}
		public static int STRINGDOWNLOADTABLE_1120{
			get{
				return table.STRINGDOWNLOADTABLE_1120;
			}
		}
		public static int STRINGDOWNLOADTABLE_1121{
			get{
				return table.STRINGDOWNLOADTABLE_1121;
			}
		}
		public static int STRINGDOWNLOADTABLE_1122{
			get{
				return table.STRINGDOWNLOADTABLE_1122;
			}
		}
		/// <summary>
		/// FIGURE_CATEGORY_55 and FIGURE_CATEGORY_56 sit between STRINGDOWNLOADTABLE_1122 and
		/// STRINGDOWNLOADTABLE_1123. The numbered run resumes afterward without skipping a number,
		/// so these two do not shift any STRINGDOWNLOADTABLE numbering.
		/// </summary>
		public static int FIGURE_CATEGORY_55{
			get{
				return table.FIGURE_CATEGORY_55;
			}
		}
		public static int FIGURE_CATEGORY_56{
			get{
				return table.FIGURE_CATEGORY_56;
			}
		}
		/// <summary>
		/// Second stretch of the numbered run, 1123 to 1125, continuing directly from 1122.
		/// </summary>
		public static int STRINGDOWNLOADTABLE_1123{
			get{
				return table.STRINGDOWNLOADTABLE_1123;
			}
		}
		public static int STRINGDOWNLOADTABLE_1124{
			get{
				return table.STRINGDOWNLOADTABLE_1124;
			}
		}
		public static int STRINGDOWNLOADTABLE_1125{
			get{
				return table.STRINGDOWNLOADTABLE_1125;
			}
		}
		/// <summary>
		/// Start of the NAME_EVTD run: ten properties built from five three-letter codes (MON, TUE,
		/// WED, FRI, SAS). Each code appears with variants 04 and 05 and the tail _01. Only these
		/// ten combinations occur, so NAME_EVTD_MON04_01 and NAME_EVTD_MON05_01 exist here but no
		/// _02 form of any of them does.
		/// </summary>
		public static int NAME_EVTD_MON04_01{
			get{
				return table.NAME_EVTD_MON04_01;
			}
		}
		public static int NAME_EVTD_MON05_01{
			get{
				return table.NAME_EVTD_MON05_01;
			}
		}
		public static int NAME_EVTD_TUE04_01{
			get{
				return table.NAME_EVTD_TUE04_01;
			}
		}
		public static int NAME_EVTD_TUE05_01{
			get{
				return table.NAME_EVTD_TUE05_01;
			}
		}
		public static int NAME_EVTD_WED04_01{
			get{
				return table.NAME_EVTD_WED04_01;
			}
		}
		public static int NAME_EVTD_WED05_01{
			get{
				return table.NAME_EVTD_WED05_01;
			}
		}
		public static int NAME_EVTD_FRI04_01{
			get{
				return table.NAME_EVTD_FRI04_01;
			}
		}
		public static int NAME_EVTD_FRI05_01{
			get{
				return table.NAME_EVTD_FRI05_01;
			}
		}
		/// <summary>
		/// The SAS pair closes the NAME_EVTD run, which lists its codes in the order MON, TUE, WED,
		/// FRI, SAS, each as 04 then 05.
		/// </summary>
		public static int NAME_EVTD_SAS04_01{
			get{
				return table.NAME_EVTD_SAS04_01;
			}
		}
		public static int NAME_EVTD_SAS05_01{
			get{
				return table.NAME_EVTD_SAS05_01;
			}
		}
		/// <summary>
		/// The DUNGEON_NOTE_EVTD run repeats the NAME_EVTD suffixes one for one and in the same
		/// order. Every NAME_EVTD property above has a DUNGEON_NOTE_EVTD partner with an identical
		/// tail, for example NAME_EVTD_TUE04_01 and DUNGEON_NOTE_EVTD_TUE04_01. Adding a code to
		/// one run without the other breaks that one-to-one pairing.
		/// </summary>
		public static int DUNGEON_NOTE_EVTD_MON04_01{
			get{
				return table.DUNGEON_NOTE_EVTD_MON04_01;
			}
		}
		public static int DUNGEON_NOTE_EVTD_MON05_01{
			get{
				return table.DUNGEON_NOTE_EVTD_MON05_01;
			}
		}
		public static int DUNGEON_NOTE_EVTD_TUE04_01{
			get{
				return table.DUNGEON_NOTE_EVTD_TUE04_01;
			}
		}
		public static int DUNGEON_NOTE_EVTD_TUE05_01{
			get{
				return table.DUNGEON_NOTE_EVTD_TUE05_01;
			}
		}
		public static int DUNGEON_NOTE_EVTD_WED04_01{
			get{
				return table.DUNGEON_NOTE_EVTD_WED04_01;
			}
		}
		public static int DUNGEON_NOTE_EVTD_WED05_01{
			get{
				return table.DUNGEON_NOTE_EVTD_WED05_01;
			}
		}
		public static int DUNGEON_NOTE_EVTD_FRI04_01{
			get{
				return table.DUNGEON_NOTE_EVTD_FRI04_01;
			}
		}
		public static int DUNGEON_NOTE_EVTD_FRI05_01{
			get{
				return table.DUNGEON_NOTE_EVTD_FRI05_01;
			}
		}
		/// <summary>
		/// Last pair of the DUNGEON_NOTE_EVTD run, matching NAME_EVTD_SAS04_01 and
		/// NAME_EVTD_SAS05_01 in suffix and order.
		/// </summary>
		public static int DUNGEON_NOTE_EVTD_SAS04_01{
			get{
				return table.DUNGEON_NOTE_EVTD_SAS04_01;
			}
		}
		public static int DUNGEON_NOTE_EVTD_SAS05_01{
			get{
				return table.DUNGEON_NOTE_EVTD_SAS05_01;
			}
		}
		/// <summary>
		/// Third stretch of the numbered run, 1126 to 1128, picking up right after 1125. The
		/// numbered properties in this block therefore cover 1110 through 1128 as 19 consecutive
		/// values, split into stretches of 13, 3 and 3.
		/// </summary>
		public static int STRINGDOWNLOADTABLE_1126{
			get{
				return table.STRINGDOWNLOADTABLE_1126;
			}
		}
		public static int STRINGDOWNLOADTABLE_1127{
			get{
				return table.STRINGDOWNLOADTABLE_1127;
			}
		}
		/// <summary>
		/// 1128 is the highest STRINGDOWNLOADTABLE number in this block. A following entry in the
		/// same pattern would take 1129 and needs a member of that exact name on `table` to
		/// compile.
		/// </summary>
		public static int STRINGDOWNLOADTABLE_1128{
			get{
				return table.STRINGDOWNLOADTABLE_1128;
			}
		}
	}
}
