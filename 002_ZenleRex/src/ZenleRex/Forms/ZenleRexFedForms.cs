/*
 * Supplies the federal form catalogue and decides which forms are shown and printed for the
 * current return. The static path arrays and the fedForms table describe every form once. The
 * AllForms getter filters that table by the engine's ProvSymbol and the IsProductVersionNetfile
 * flag, and it swaps in province-specific rows. It caches the result in a static field until
 * ClearFormsCache is called. AddForms and the FormAdded and FormRemoved hooks keep the tab pages
 * in step with taxEngine's federal list. GetFormStr and BuildCondensedPrintForms read return
 * values through GetValue and the IS and AS helpers, and pick only the forms whose data passes
 * their checks.
 */
using System;
using System.Collections.Specialized;
using ZenleRex.TaxEngine;
using ZenleRex.TaxEngine2018;
using System.Data;
using System.IO;

namespace ZenleRex.Forms
{
	// All the forms we have

	public class ZenleRexFedForms : ZenleRexForms
	{
		// We want to cache the results since we only want to calculate it once
		private static ZenleRexForm[] fedAllForms = null;

		/// <summary>
		/// Page paths for the C(4318) row of fedForms, each made of fedFrmPath plus one string. The
		/// whole array goes to that one row, which passes -1 as its third constructor argument.
		/// </summary>
		private static string[] fedFormFiles = new string[] {
			ZenleRexForms.fedFrmPath + StringResources.C(5503),
			ZenleRexForms.fedFrmPath + StringResources.C(5524),
			ZenleRexForms.fedFrmPath + StringResources.C(5545),
			ZenleRexForms.fedFrmPath + StringResources.C(5566),
			ZenleRexForms.fedFrmPath + StringResources.C(5587),
			ZenleRexForms.fedFrmPath + StringResources.C(5608),
			ZenleRexForms.fedFrmPath + StringResources.C(5629),
			ZenleRexForms.fedFrmPath + StringResources.C(5650),
			ZenleRexForms.fedFrmPath + StringResources.C(5671),
			ZenleRexForms.fedFrmPath + StringResources.C(5692),
			ZenleRexForms.fedFrmPath + StringResources.C(5715),
			ZenleRexForms.fedFrmPath + StringResources.C(5738),
			ZenleRexForms.fedFrmPath + StringResources.C(5761),
			ZenleRexForms.fedFrmPath + StringResources.C(5784),
			ZenleRexForms.fedFrmPath + StringResources.C(5807),
			ZenleRexForms.fedFrmPath + StringResources.C(5830),
			ZenleRexForms.fedFrmPath + StringResources.C(5853)
		};

		private static string[] fedFormFilesPackage = new string[] {
			ZenleRexForms.fedFrmPath + StringResources.C(5876),
			ZenleRexForms.fedFrmPath + StringResources.C(5905)
		};

		/// <summary>
		/// Eight paths handed to the first fedForms row. fedFormFilesNjNc repeats the first six of
		/// these string numbers, so a path edited here must also be edited there.
		/// </summary>
		private static string[] fedFormFilesState = new string[] {
			ZenleRexForms.fedFrmPath + StringResources.C(5934),
			ZenleRexForms.fedFrmPath + StringResources.C(5961),
			ZenleRexForms.fedFrmPath + StringResources.C(5988),
			ZenleRexForms.fedFrmPath + StringResources.C(6015),
			ZenleRexForms.fedFrmPath + StringResources.C(6042),
			ZenleRexForms.fedFrmPath + StringResources.C(6069),
			ZenleRexForms.fedFrmPath + StringResources.C(6096),
			ZenleRexForms.fedFrmPath + StringResources.C(6123)
		};

		/// <summary>
		/// The same first six paths as fedFormFilesState, without its last two. It is given to the
		/// first fdfAllForms row, which AllForms uses only for the C(973) province.
		/// </summary>
		private static string[] fedFormFilesNjNc = new string[] {
			ZenleRexForms.fedFrmPath + StringResources.C(5934),
			ZenleRexForms.fedFrmPath + StringResources.C(5961),
			ZenleRexForms.fedFrmPath + StringResources.C(5988),
			ZenleRexForms.fedFrmPath + StringResources.C(6015),
			ZenleRexForms.fedFrmPath + StringResources.C(6042),
			ZenleRexForms.fedFrmPath + StringResources.C(6069)
		};

		/// <summary>
		/// Passed whole, with -1, to the C(3049) row. GetFormStr adds that name when any of the
		/// C(2927) fields passes Nzero.
		/// </summary>
		private static string[] fedFormFilesBC = new string[] {
			ZenleRexForms.fedFrmPath + StringResources.C(6150),
			ZenleRexForms.fedFrmPath + StringResources.C(6171),
			ZenleRexForms.fedFrmPath + StringResources.C(6192),
			ZenleRexForms.fedFrmPath + StringResources.C(6213)
		};

		/// <summary>
		/// Passed whole, with -1, to the C(4091) row. GetFormStr lists that row when any C(4041)
		/// value is not exactly 0.
		/// </summary>
		private static string[] fedFormFilesNt = new string[] {
			ZenleRexForms.fedFrmPath + StringResources.C(6234),
			ZenleRexForms.fedFrmPath + StringResources.C(6267),
			ZenleRexForms.fedFrmPath + StringResources.C(6300),
			ZenleRexForms.fedFrmPath + StringResources.C(6333),
			ZenleRexForms.fedFrmPath + StringResources.C(6366)
		};

		/// <summary>
		/// Passed whole, with -1, to the C(2916) row, which GetFormStr adds from the twelve C(2839)
		/// fields.
		/// </summary>
		private static string[] fedFormFilesNF = new string[] {
			ZenleRexForms.fedFrmPath + StringResources.C(6399),
			ZenleRexForms.fedFrmPath + StringResources.C(6420),
			ZenleRexForms.fedFrmPath + StringResources.C(6441),
			ZenleRexForms.fedFrmPath + StringResources.C(6462),
			ZenleRexForms.fedFrmPath + StringResources.C(6483),
			ZenleRexForms.fedFrmPath + StringResources.C(6504),
			ZenleRexForms.fedFrmPath + StringResources.C(6525),
			ZenleRexForms.fedFrmPath + StringResources.C(6546)
		};

		/// <summary>
		/// Passed whole, with -1, to the C(21662) row. No selection code in this class adds that
		/// name.
		/// </summary>
		private static string[] fedFormFilesYk = new string[] {
			ZenleRexForms.fedFrmPath + StringResources.C(6567),
			ZenleRexForms.fedFrmPath + StringResources.C(6596),
			ZenleRexForms.fedFrmPath + StringResources.C(6625),
			ZenleRexForms.fedFrmPath + StringResources.C(6654),
			ZenleRexForms.fedFrmPath + StringResources.C(6683),
			ZenleRexForms.fedFrmPath + StringResources.C(6712)
		};

		/// <summary>
		/// Passed whole, with -1, to the C(26473) row.
		/// </summary>
		private static string[] fedFormFilesNu = new string[] {
			ZenleRexForms.fedFrmPath + StringResources.C(6741),
			ZenleRexForms.fedFrmPath + StringResources.C(6766),
			ZenleRexForms.fedFrmPath + StringResources.C(6791)
		};

		/// <summary>
		/// Passed whole, with -1, to the C(13276) row.
		/// </summary>
		private static string[] fedFormFilesNS = new string[] {
			ZenleRexForms.fedFrmPath + StringResources.C(6816),
			ZenleRexForms.fedFrmPath + StringResources.C(6839),
			ZenleRexForms.fedFrmPath + StringResources.C(6862),
			ZenleRexForms.fedFrmPath + StringResources.C(6885),
			ZenleRexForms.fedFrmPath + StringResources.C(6908),
			ZenleRexForms.fedFrmPath + StringResources.C(6931)
		};

		/// <summary>
		/// Passed whole, with -1, to the C(3285) row. GetFormStr adds that row in condensed mode
		/// from the C(3230) fields.
		/// </summary>
		private static string[] fedFormFilesONFN = new string[] {
			ZenleRexForms.fedFrmPath + StringResources.C(6954),
			ZenleRexForms.fedFrmPath + StringResources.C(6977),
			ZenleRexForms.fedFrmPath + StringResources.C(7000),
			ZenleRexForms.fedFrmPath + StringResources.C(7023),
			ZenleRexForms.fedFrmPath + StringResources.C(7046)
		};

		/// <summary>
		/// Passed whole, with -1, to the C(3693) row. GetFormStr and BuildCondensedPrintForms both
		/// test six C(3693) fields for it.
		/// </summary>
		private static string[] fedFormFiles13 = new string[] {
			ZenleRexForms.fedFrmPath + StringResources.C(7069),
			ZenleRexForms.fedFrmPath + StringResources.C(7092),
			ZenleRexForms.fedFrmPath + StringResources.C(7115),
			ZenleRexForms.fedFrmPath + StringResources.C(7138)
		};

		/// <summary>
		/// Shared by twelve fedForms rows that pass 0 through 11 as the third argument. A change to
		/// this array affects all twelve.
		/// </summary>
		private static string[] fedFormFiles14 = new string[] {
			ZenleRexForms.fedFrmPath + StringResources.C(7161),
			ZenleRexForms.fedFrmPath + StringResources.C(7182),
			ZenleRexForms.fedFrmPath + StringResources.C(7203),
			ZenleRexForms.fedFrmPath + StringResources.C(7224)
		};

		/// <summary>
		/// Shared by three rows that pass 0, 1 and 2 as the third argument.
		/// </summary>
		private static string[] fedFormFiles15 = new string[] {
			ZenleRexForms.fedFrmPath + StringResources.C(7245),
			ZenleRexForms.fedFrmPath + StringResources.C(7266),
			ZenleRexForms.fedFrmPath + StringResources.C(7287),
			ZenleRexForms.fedFrmPath + StringResources.C(7308)
		};

		/// <summary>
		/// Shared by the three rows C(22093), C(22302) and C(22511), which pass 0, 1 and 2
		/// respectively.
		/// </summary>
		private static string[] fedFormFiles16 = new string[] {
			ZenleRexForms.fedFrmPath + StringResources.C(7329),
			ZenleRexForms.fedFrmPath + StringResources.C(7348)
		};

		/// <summary>
		/// Shared by the C(2794), C(2809) and C(2824) rows with 0, 1 and 2. GetFormStr adds those
		/// same names from the C(2774) value at instance 0, 1 and 2.
		/// </summary>
		private static string[] fedFormFiles17 = new string[] {
			ZenleRexForms.fedFrmPath + StringResources.C(7367),
			ZenleRexForms.fedFrmPath + StringResources.C(7386),
			ZenleRexForms.fedFrmPath + StringResources.C(7405)
		};

		/// <summary>
		/// Passed with -1 to the C(3919) row. GetFormStr adds that row whenever its C(2160) value
		/// is not exactly 0, condensed or not.
		/// </summary>
		private static string[] fedFormFiles18 = new string[] {
			ZenleRexForms.fedFrmPath + StringResources.C(7424),
			ZenleRexForms.fedFrmPath + StringResources.C(7449),
			ZenleRexForms.fedFrmPath + StringResources.C(7474),
			ZenleRexForms.fedFrmPath + StringResources.C(7499)
		};

		/// <summary>
		/// Passed with -1 to the C(3875) row. That row is selected only when the processor reports
		/// IsUsingRC381.
		/// </summary>
		private static string[] fedFormFiles19 = new string[] {
			ZenleRexForms.fedFrmPath + StringResources.C(7524),
			ZenleRexForms.fedFrmPath + StringResources.C(7549),
			ZenleRexForms.fedFrmPath + StringResources.C(7574),
			ZenleRexForms.fedFrmPath + StringResources.C(7599),
			ZenleRexForms.fedFrmPath + StringResources.C(7624),
			ZenleRexForms.fedFrmPath + StringResources.C(7649),
			ZenleRexForms.fedFrmPath + StringResources.C(7674),
			ZenleRexForms.fedFrmPath + StringResources.C(7699),
			ZenleRexForms.fedFrmPath + StringResources.C(7724),
			ZenleRexForms.fedFrmPath + StringResources.C(7749)
		};

		/// <summary>
		/// Passed with -1 to the C(1912) row. GetFormStr adds that row in condensed mode when IS is
		/// true.
		/// </summary>
		private static string[] fedFormFiles20 = new string[] {
			ZenleRexForms.fedFrmPath + StringResources.C(7776),
			ZenleRexForms.fedFrmPath + StringResources.C(7805),
			ZenleRexForms.fedFrmPath + StringResources.C(7834)
		};

		/// <summary>
		/// Passed with -1 to the C(3149) row. GetFormStr adds that row when the C(3122)/C(3133)
		/// string equals C(3146).
		/// </summary>
		private static string[] fedFormFiles21 = new string[] {
			ZenleRexForms.fedFrmPath + StringResources.C(7863),
			ZenleRexForms.fedFrmPath + StringResources.C(7886),
			ZenleRexForms.fedFrmPath + StringResources.C(7909),
			ZenleRexForms.fedFrmPath + StringResources.C(7932)
		};

		/// <summary>
		/// Shared by the C(4177), C(4194) and C(4211) rows with 0, 1 and 2. GetFormStr picks these
		/// names when taxEngine.IsDead is false.
		/// </summary>
		private static string[] fedFormFiles22 = new string[] {
			ZenleRexForms.fedFrmPath + StringResources.C(7955),
			ZenleRexForms.fedFrmPath + StringResources.C(7978),
			ZenleRexForms.fedFrmPath + StringResources.C(8001),
			ZenleRexForms.fedFrmPath + StringResources.C(8024)
		};

		/// <summary>
		/// Passed with -1 to the C(3556) row.
		/// </summary>
		private static string[] fedFormFiles23 = new string[] {
			ZenleRexForms.fedFrmPath + StringResources.C(8047),
			ZenleRexForms.fedFrmPath + StringResources.C(8070),
			ZenleRexForms.fedFrmPath + StringResources.C(8093)
		};

		/// <summary>
		/// Shared by the C(4126), C(4143) and C(4160) rows with 0, 1 and 2. GetFormStr picks these
		/// names instead of the fedFormFiles22 ones when taxEngine.IsDead is true.
		/// </summary>
		private static string[] fedFormFiles24 = new string[] {
			ZenleRexForms.fedFrmPath + StringResources.C(8116),
			ZenleRexForms.fedFrmPath + StringResources.C(8139),
			ZenleRexForms.fedFrmPath + StringResources.C(8162),
			ZenleRexForms.fedFrmPath + StringResources.C(8185)
		};

		/// <summary>
		/// Passed with -1 to the C(4402) row. GetFormStr adds that row only after the C(4351)
		/// processor has already added C(283).
		/// </summary>
		private static string[] fedFormFiles25 = new string[] {
			ZenleRexForms.fedFrmPath + StringResources.C(8208),
			ZenleRexForms.fedFrmPath + StringResources.C(8231),
			ZenleRexForms.fedFrmPath + StringResources.C(8254)
		};

		/// <summary>
		/// Passed with -1 to the C(1976) row.
		/// </summary>
		private static string[] fedFormFiles26 = new string[] {
			ZenleRexForms.fedFrmPath + StringResources.C(8277),
			ZenleRexForms.fedFrmPath + StringResources.C(8306),
			ZenleRexForms.fedFrmPath + StringResources.C(8335),
			ZenleRexForms.fedFrmPath + StringResources.C(8364)
		};

		/// <summary>
		/// Passed with -1 to the C(2186) row.
		/// </summary>
		private static string[] fedFormFiles27 = new string[] {
			ZenleRexForms.fedFrmPath + StringResources.C(8393),
			ZenleRexForms.fedFrmPath + StringResources.C(8422),
			ZenleRexForms.fedFrmPath + StringResources.C(8451),
			ZenleRexForms.fedFrmPath + StringResources.C(8480)
		};

		/// <summary>
		/// Passed with -1 to the fedForms C(1451) row. For the C(973) province, AllForms replaces
		/// that row with fdfAllForms[3], which uses fedFormFiles29 instead.
		/// </summary>
		private static string[] fedFormFiles28 = new string[] {
			ZenleRexForms.fedFrmPath + StringResources.C(8509),
			ZenleRexForms.fedFrmPath + StringResources.C(8538),
			ZenleRexForms.fedFrmPath + StringResources.C(8567),
			ZenleRexForms.fedFrmPath + StringResources.C(8596),
			ZenleRexForms.fedFrmPath + StringResources.C(8625),
			ZenleRexForms.fedFrmPath + StringResources.C(8654)
		};

		/// <summary>
		/// Built from the C(8683) root joined by Path.DirectorySeparatorChar, not from fedFrmPath,
		/// so the separator follows the running platform. Only fdfAllForms[3] uses this array.
		/// </summary>
		private static string[] fedFormFiles29 = new string[] {
			StringResources.C(8683) + Path.DirectorySeparatorChar + StringResources.C(8696),
			StringResources.C(8683) + Path.DirectorySeparatorChar + StringResources.C(8725),
			StringResources.C(8683) + Path.DirectorySeparatorChar + StringResources.C(8754),
			StringResources.C(8683) + Path.DirectorySeparatorChar + StringResources.C(8783),
			StringResources.C(8683) + Path.DirectorySeparatorChar + StringResources.C(8812)
		};

		/// <summary>
		/// Passed with -1 to the C(10204) row.
		/// </summary>
		private static string[] fedFormFiles30 = new string[] {
			ZenleRexForms.fedFrmPath + StringResources.C(8841),
			ZenleRexForms.fedFrmPath + StringResources.C(8870),
			ZenleRexForms.fedFrmPath + StringResources.C(8899)
		};

		/// <summary>
		/// Passed with -1 to the C(2750) row. GetFormStr adds that row from one C(2750) field in
		/// both modes.
		/// </summary>
		private static string[] fedFormFiles31 = new string[] {
			ZenleRexForms.fedFrmPath + StringResources.C(8928),
			ZenleRexForms.fedFrmPath + StringResources.C(8953),
			ZenleRexForms.fedFrmPath + StringResources.C(8978)
		};

		/// <summary>
		/// Passed with -1 to the C(3333) row. GetFormStr adds that row in condensed mode when AS is
		/// true.
		/// </summary>
		private static string[] fedFormFiles32 = new string[] {
			ZenleRexForms.fedFrmPath + StringResources.C(9003),
			ZenleRexForms.fedFrmPath + StringResources.C(9026),
			ZenleRexForms.fedFrmPath + StringResources.C(9049)
		};

		/// <summary>
		/// Holds four replacement rows that AllForms swaps into the cache only for the C(973)
		/// province. AllForms overwrites each ID with the ID of the row it replaces, so the 0 to 3
		/// given here are not the IDs callers see. Because these objects are static and shared,
		/// that overwrite persists between cache rebuilds.
		/// </summary>
		private static ZenleRexForm[] fdfAllForms = new ZenleRexForm[] {
			new ZenleRexForm(0,StringResources.C(1863),-1,fedFormFilesNjNc,StringResources.C(9072),StringResources.C(9155),false),
			new ZenleRexForm(1,StringResources.C(1435),StringResources.C(8683) + Path.DirectorySeparatorChar + StringResources.C(9262),StringResources.C(9285),StringResources.C(9441),true),
			new ZenleRexForm(2,StringResources.C(1442),StringResources.C(8683) + Path.DirectorySeparatorChar + StringResources.C(9587),StringResources.C(8683) + Path.DirectorySeparatorChar + StringResources.C(9618),StringResources.C(9649),StringResources.C(9748),true),
			new ZenleRexForm(3,StringResources.C(1451),-1,fedFormFiles29,StringResources.C(9884),StringResources.C(10018),true)
		};

		/// <summary>
		/// Static field initialisers run in textual order, so this field is set before fedForms is
		/// built. Each nextFormId++ in that table then hands out 79, 80, 81 and so on in row order.
		/// Inserting or moving a row shifts the ID of every row below it.
		/// </summary>
		private static int nextFormId = 79;

		/// <summary>
		/// Master list of federal forms, which AllForms copies minus the disabled names. Rows that
		/// differ only by a third argument of 0, 1, 2 and so on share one file array. The last row
		/// takes the fixed ID 300 instead of a counter value, so rows added above it do not change
		/// its ID.
		/// </summary>
		private static ZenleRexForm[] fedForms = new ZenleRexForm[] {
			new ZenleRexForm(nextFormId++,StringResources.C(1863),-1,fedFormFilesState,StringResources.C(9072),StringResources.C(9155),false),
			new ZenleRexForm(nextFormId++,StringResources.C(10204),-1,fedFormFiles30,StringResources.C(10211),StringResources.C(10244),false),
			new ZenleRexForm(nextFormId++,StringResources.C(10273),ZenleRexForms.fedFrmPath + StringResources.C(10282),StringResources.C(10309),StringResources.C(10346),true),
			new ZenleRexForm(nextFormId++,StringResources.C(987),ZenleRexForms.fedFrmPath + StringResources.C(10381),StringResources.C(10410),StringResources.C(10451),true),
			new ZenleRexForm(nextFormId++,StringResources.C(1435),ZenleRexForms.fedFrmPath + StringResources.C(10490),StringResources.C(9285),StringResources.C(9441),true),
			new ZenleRexForm(nextFormId++,StringResources.C(1912),-1,fedFormFiles20,StringResources.C(10513),StringResources.C(10586),true),
			new ZenleRexForm(nextFormId++,StringResources.C(10661),ZenleRexForms.fedFrmPath + StringResources.C(10668),StringResources.C(10691),StringResources.C(10714),true),
			new ZenleRexS3AttachForm(nextFormId++),
			new ZenleRexS5Form(nextFormId++,StringResources.C(2041),-1,StringResources.C(10733),StringResources.C(10869)),
			new ZenleRexForm(nextFormId++,StringResources.C(1976),-1,fedFormFiles26,StringResources.C(11023),StringResources.C(11090),true),
			new ZenleRexForm(nextFormId++,StringResources.C(2186),-1,fedFormFiles27,StringResources.C(11195),StringResources.C(11363),true),
			new ZenleRexForm(nextFormId++,StringResources.C(1451),-1,fedFormFiles28,StringResources.C(9884),StringResources.C(10018),true),
			new ZenleRexForm(nextFormId++,StringResources.C(2435),ZenleRexForms.fedFrmPath + StringResources.C(11575),ZenleRexForms.fedFrmPath + StringResources.C(11604),StringResources.C(11633),StringResources.C(11694),true),
			new ZenleRexForm(nextFormId++,StringResources.C(978),StringResources.C(8683) + Path.DirectorySeparatorChar + StringResources.C(11721),StringResources.C(8683) + Path.DirectorySeparatorChar + StringResources.C(11752),StringResources.C(11783),StringResources.C(11969),true),
			new ZenleRexForm(nextFormId++,StringResources.C(1442),ZenleRexForms.fedFrmPath + StringResources.C(12171),ZenleRexForms.fedFrmPath + StringResources.C(12202),StringResources.C(9649),StringResources.C(9748),true),
			new ZenleRexS12AttachForm(nextFormId++,true,true,true),
			new ZenleRexForm(nextFormId++,StringResources.C(2638),ZenleRexForms.fedFrmPath + StringResources.C(12233),ZenleRexForms.fedFrmPath + StringResources.C(12264),StringResources.C(12295),StringResources.C(12475),true),
			new ZenleRexForm(nextFormId++,StringResources.C(959),StringResources.C(12717) + Path.DirectorySeparatorChar + StringResources.C(12732),StringResources.C(12717) + Path.DirectorySeparatorChar + StringResources.C(12763),StringResources.C(1112),StringResources.C(1187),true),
			new ZenleRexForm(nextFormId++,StringResources.C(2750),-1,fedFormFiles31,StringResources.C(12794),StringResources.C(12907),true),
			new ZenleRexForm(nextFormId++,StringResources.C(3149),-1,fedFormFiles21,StringResources.C(13049),StringResources.C(13140),true),
			new ZenleRexForm(nextFormId++,StringResources.C(13276),-1,fedFormFilesNS,StringResources.C(13289),StringResources.C(13378),true),
			new ZenleRexT1135AttachForm(nextFormId++,StringResources.C(13473)),
			new ZenleRexT1135AttachForm(nextFormId++,StringResources.C(4994)),
			new ZenleRexT1135AttachForm(nextFormId++,StringResources.C(5016)),
			new ZenleRexT1135AttachForm(nextFormId++,StringResources.C(13476)),
			new ZenleRexT1135AttachForm(nextFormId++,StringResources.C(13479)),
			new ZenleRexT1135AttachForm(nextFormId++,StringResources.C(5038)),
			new ZenleRexT1135AttachForm(nextFormId++,StringResources.C(5060)),
			new ZenleRexForm(nextFormId++,StringResources.C(3217),ZenleRexForms.fedFrmPath + StringResources.C(13482),ZenleRexForms.fedFrmPath + StringResources.C(13505),StringResources.C(13528),StringResources.C(13643),true),
			new ZenleRexForm(nextFormId++,StringResources.C(3943),ZenleRexForms.fedFrmPath + StringResources.C(13783),StringResources.C(13802),StringResources.C(13929),true),
			new ZenleRexForm(nextFormId++,StringResources.C(3285),-1,fedFormFilesONFN,StringResources.C(14075),StringResources.C(14128),true),
			new ZenleRexForm(nextFormId++,StringResources.C(3309),ZenleRexForms.fedFrmPath + StringResources.C(14203),StringResources.C(14222),StringResources.C(14331),true),
			new ZenleRexForm(nextFormId++,StringResources.C(3322),ZenleRexForms.fedFrmPath + StringResources.C(14473),ZenleRexForms.fedFrmPath + StringResources.C(14496),StringResources.C(14519),StringResources.C(14586),true),
			new ZenleRexForm(nextFormId++,StringResources.C(3988),ZenleRexForms.fedFrmPath + StringResources.C(14699),ZenleRexForms.fedFrmPath + StringResources.C(14724),StringResources.C(14749),StringResources.C(14911),true),
			new ZenleRexForm(nextFormId++,StringResources.C(4126),0,fedFormFiles24,StringResources.C(15081),StringResources.C(15311),true),
			new ZenleRexForm(nextFormId++,StringResources.C(4143),1,fedFormFiles24,StringResources.C(15531),StringResources.C(15761),true),
			new ZenleRexForm(nextFormId++,StringResources.C(4160),2,fedFormFiles24,StringResources.C(15981),StringResources.C(16211),true),
			new ZenleRexForm(nextFormId++,StringResources.C(3434),ZenleRexForms.fedFrmPath + StringResources.C(16431),StringResources.C(16450),StringResources.C(16571),true),
			new ZenleRexForm(nextFormId++,StringResources.C(3482),ZenleRexForms.fedFrmPath + StringResources.C(16711),StringResources.C(16730),StringResources.C(16799),true),
			new ZenleRexForm(nextFormId++,StringResources.C(16886),ZenleRexForms.fedFrmPath + StringResources.C(16903),StringResources.C(16930),StringResources.C(17053),true),
			new ZenleRexForm(nextFormId++,StringResources.C(3333),-1,fedFormFiles32,StringResources.C(17195),StringResources.C(17320),true),
			new ZenleRexForm(nextFormId++,StringResources.C(4008),ZenleRexForms.fedFrmPath + StringResources.C(17514),StringResources.C(17533),StringResources.C(17636),true),
			new ZenleRexForm(nextFormId++,StringResources.C(4091),-1,fedFormFilesNt,StringResources.C(17755),StringResources.C(17850),true),
			new ZenleRexForm(nextFormId++,StringResources.C(4177),0,fedFormFiles22,StringResources.C(17971),StringResources.C(18145),true),
			new ZenleRexForm(nextFormId++,StringResources.C(4194),1,fedFormFiles22,StringResources.C(18275),StringResources.C(18449),true),
			new ZenleRexForm(nextFormId++,StringResources.C(4211),2,fedFormFiles22,StringResources.C(18579),StringResources.C(18753),true),
			new ZenleRexForm(nextFormId++,StringResources.C(3556),-1,fedFormFiles23,StringResources.C(18883),StringResources.C(18956),true),
			new ZenleRexForm(nextFormId++,StringResources.C(3591),ZenleRexForms.fedFrmPath + StringResources.C(19073),StringResources.C(19092),StringResources.C(19185),true),
			new ZenleRexForm(nextFormId++,StringResources.C(4318),-1,fedFormFiles,StringResources.C(19329),StringResources.C(19416),true),
			new ZenleRexForm(nextFormId++,StringResources.C(2916),-1,fedFormFilesNF,StringResources.C(19515),StringResources.C(19574),true),
			new ZenleRexForm(nextFormId++,StringResources.C(3049),-1,fedFormFilesBC,StringResources.C(19645),StringResources.C(19716),true),
			new ZenleRexForm(nextFormId++,StringResources.C(4594),ZenleRexForms.fedFrmPath + StringResources.C(19807),StringResources.C(19822),StringResources.C(19901),true),
			new ZenleRexForm(nextFormId++,StringResources.C(4030),ZenleRexForms.fedFrmPath + StringResources.C(19998),StringResources.C(20015),StringResources.C(20086),true),
			new ZenleRexForm(nextFormId++,StringResources.C(3111),ZenleRexForms.fedFrmPath + StringResources.C(20191),ZenleRexForms.fedFrmPath + StringResources.C(20212),StringResources.C(20233),StringResources.C(20350),true),
			new ZenleRexForm(nextFormId++,StringResources.C(3919),-1,fedFormFiles18,StringResources.C(20477),StringResources.C(20588),true),
			new ZenleRexForm(nextFormId++,StringResources.C(2794),0,fedFormFiles17,StringResources.C(20768),StringResources.C(20833),true),
			new ZenleRexForm(nextFormId++,StringResources.C(2809),1,fedFormFiles17,StringResources.C(20920),StringResources.C(20985),true),
			new ZenleRexForm(nextFormId++,StringResources.C(2824),2,fedFormFiles17,StringResources.C(21072),StringResources.C(21137),true),
			new ZenleRexForm(nextFormId++,StringResources.C(2741),ZenleRexForms.fedFrmPath + StringResources.C(21224),ZenleRexForms.fedFrmPath + StringResources.C(21243),StringResources.C(21262),StringResources.C(21325),true),
			new ZenleRexForm(nextFormId++,StringResources.C(21420),ZenleRexForms.fedFrmPath + StringResources.C(21435),StringResources.C(21460),StringResources.C(21541),true),
			new ZenleRexForm(nextFormId++,StringResources.C(21662),-1,fedFormFilesYk,StringResources.C(21667),StringResources.C(21736),true),
			new ZenleRexForm(nextFormId++,StringResources.C(21831),ZenleRexForms.fedFrmPath + StringResources.C(21850),StringResources.C(21877),StringResources.C(21988),true),
			new ZenleRexForm(nextFormId++,StringResources.C(22093),0,fedFormFiles16,StringResources.C(22108),StringResources.C(22197),true),
			new ZenleRexForm(nextFormId++,StringResources.C(22302),1,fedFormFiles16,StringResources.C(22317),StringResources.C(22406),true),
			new ZenleRexForm(nextFormId++,StringResources.C(22511),2,fedFormFiles16,StringResources.C(22526),StringResources.C(22615),true),
			new ZenleRexForm(nextFormId++,StringResources.C(22720),ZenleRexForms.fedFrmPath + StringResources.C(22731),ZenleRexForms.fedFrmPath + StringResources.C(22754),StringResources.C(22777),StringResources.C(22834),true),
			new ZenleRexForm(nextFormId++,StringResources.C(1014),ZenleRexForms.fedFrmPath + StringResources.C(22913),ZenleRexForms.fedFrmPath + StringResources.C(22934),StringResources.C(22955),StringResources.C(23145),false),
			new ZenleRexForm(nextFormId++,StringResources.C(996),ZenleRexForms.fedFrmPath + StringResources.C(23411),ZenleRexForms.fedFrmPath + StringResources.C(23432),StringResources.C(23453),StringResources.C(23536),true),
			new ZenleRexForm(nextFormId++,StringResources.C(1005),ZenleRexForms.fedFrmPath + StringResources.C(23637),StringResources.C(23654),StringResources.C(23765),true),
			new ZenleRexForm(nextFormId++,StringResources.C(3604),ZenleRexForms.fedFrmPath + StringResources.C(23872),StringResources.C(23891),StringResources.C(24041),true),
			new ZenleRexForm(nextFormId++,StringResources.C(3656),ZenleRexForms.fedFrmPath + StringResources.C(24205),ZenleRexForms.fedFrmPath + StringResources.C(24230),StringResources.C(24255),StringResources.C(24419),true),
			new ZenleRexForm(nextFormId++,StringResources.C(3693),-1,fedFormFiles13,StringResources.C(24591),StringResources.C(24877),true),
			new ZenleRexForm(nextFormId++,StringResources.C(3759),ZenleRexForms.fedFrmPath + StringResources.C(25191),StringResources.C(25210),StringResources.C(25325),true),
			new ZenleRexForm(nextFormId++,StringResources.C(3875),-1,fedFormFiles19,StringResources.C(25499),StringResources.C(25683),true),
			new ZenleRexForm(nextFormId++,StringResources.C(3886),ZenleRexForms.fedFrmPath + StringResources.C(25889),StringResources.C(25908),StringResources.C(26070),true),
			new ZenleRexForm(nextFormId++,StringResources.C(26270),ZenleRexForms.fedFrmPath + StringResources.C(26277),ZenleRexForms.fedFrmPath + StringResources.C(26298),StringResources.C(26319),StringResources.C(26382),true),
			new ZenleRexForm(nextFormId++,StringResources.C(26473),-1,fedFormFilesNu,StringResources.C(26482),StringResources.C(26593),true),
			new ZenleRexBusinessForm(nextFormId++,StringResources.C(26759),0,StringResources.C(26778),StringResources.C(26835)),
			new ZenleRexBusinessForm(nextFormId++,StringResources.C(26906),1,StringResources.C(26925),StringResources.C(26982)),
			new ZenleRexBusinessForm(nextFormId++,StringResources.C(27053),2,StringResources.C(27072),StringResources.C(27129)),
			new ZenleRexBusinessForm(nextFormId++,StringResources.C(27200),3,StringResources.C(27219),StringResources.C(27276)),
			new ZenleRexBusinessForm(nextFormId++,StringResources.C(27347),4,StringResources.C(27366),StringResources.C(27423)),
			new ZenleRexBusinessForm(nextFormId++,StringResources.C(27494),5,StringResources.C(27513),StringResources.C(27570)),
			new ZenleRexBusinessForm(nextFormId++,StringResources.C(27641),6,StringResources.C(27662),StringResources.C(27781)),
			new ZenleRexBusinessForm(nextFormId++,StringResources.C(27911),7,StringResources.C(27932),StringResources.C(28051)),
			new ZenleRexBusinessForm(nextFormId++,StringResources.C(28181),8,StringResources.C(28202),StringResources.C(28321)),
			new ZenleRexBusinessForm(nextFormId++,StringResources.C(28451),9,StringResources.C(28472),StringResources.C(28591)),
			new ZenleRexBusinessForm(nextFormId++,StringResources.C(28721),10,StringResources.C(28742),StringResources.C(28861)),
			new ZenleRexBusinessForm(nextFormId++,StringResources.C(28991),11,StringResources.C(29012),StringResources.C(29131)),
			new ZenleRexBusinessForm(nextFormId++,StringResources.C(29261),12,StringResources.C(29280),StringResources.C(29373)),
			new ZenleRexBusinessForm(nextFormId++,StringResources.C(29511),13,StringResources.C(29530),StringResources.C(29623)),
			new ZenleRexBusinessForm(nextFormId++,StringResources.C(29761),14,StringResources.C(29780),StringResources.C(29873)),
			new ZenleRexBusinessForm(nextFormId++,StringResources.C(30011),15,StringResources.C(30030),StringResources.C(30123)),
			new ZenleRexBusinessForm(nextFormId++,StringResources.C(30261),16,StringResources.C(30280),StringResources.C(30373)),
			new ZenleRexBusinessForm(nextFormId++,StringResources.C(30511),17,StringResources.C(30530),StringResources.C(30623)),
			new ZenleRexForm(nextFormId++,StringResources.C(30761),0,fedFormFiles14,StringResources.C(30778),StringResources.C(30833),true),
			new ZenleRexForm(nextFormId++,StringResources.C(30900),1,fedFormFiles14,StringResources.C(30917),StringResources.C(30972),true),
			new ZenleRexForm(nextFormId++,StringResources.C(31039),2,fedFormFiles14,StringResources.C(31056),StringResources.C(31111),true),
			new ZenleRexForm(nextFormId++,StringResources.C(31178),3,fedFormFiles14,StringResources.C(31195),StringResources.C(31250),true),
			new ZenleRexForm(nextFormId++,StringResources.C(31317),4,fedFormFiles14,StringResources.C(31334),StringResources.C(31389),true),
			new ZenleRexForm(nextFormId++,StringResources.C(31456),5,fedFormFiles14,StringResources.C(31473),StringResources.C(31528),true),
			new ZenleRexForm(nextFormId++,StringResources.C(31595),6,fedFormFiles14,StringResources.C(31612),StringResources.C(31667),true),
			new ZenleRexForm(nextFormId++,StringResources.C(31734),7,fedFormFiles14,StringResources.C(31751),StringResources.C(31806),true),
			new ZenleRexForm(nextFormId++,StringResources.C(31873),8,fedFormFiles14,StringResources.C(31890),StringResources.C(31945),true),
			new ZenleRexForm(nextFormId++,StringResources.C(32012),9,fedFormFiles14,StringResources.C(32031),StringResources.C(32088),true),
			new ZenleRexForm(nextFormId++,StringResources.C(32157),10,fedFormFiles14,StringResources.C(32176),StringResources.C(32233),true),
			new ZenleRexForm(nextFormId++,StringResources.C(32302),11,fedFormFiles14,StringResources.C(32321),StringResources.C(32378),true),
			new ZenleRexForm(nextFormId++,StringResources.C(32447),0,fedFormFiles15,StringResources.C(32464),StringResources.C(32545),true),
			new ZenleRexForm(nextFormId++,StringResources.C(32614),1,fedFormFiles15,StringResources.C(32631),StringResources.C(32712),true),
			new ZenleRexForm(nextFormId++,StringResources.C(32781),2,fedFormFiles15,StringResources.C(32798),StringResources.C(32879),true),
			new ZenleRexCAISForm(nextFormId++),
			new ZenleRexForm(nextFormId++,StringResources.C(4402),-1,fedFormFiles25,StringResources.C(32948),StringResources.C(33136),true),
			new ZenleRexFarmingForm(nextFormId++,StringResources.C(33408),0,StringResources.C(33427),StringResources.C(33482)),
			new ZenleRexFarmingForm(nextFormId++,StringResources.C(33539),1,StringResources.C(33558),StringResources.C(33613)),
			new ZenleRexFarmingForm(nextFormId++,StringResources.C(33670),2,StringResources.C(33689),StringResources.C(33744)),
			new ZenleRexFarmingForm(nextFormId++,StringResources.C(33801),3,StringResources.C(33820),StringResources.C(33875)),
			new ZenleRexFarmingForm(nextFormId++,StringResources.C(33932),4,StringResources.C(33951),StringResources.C(34006)),
			new ZenleRexFarmingForm(nextFormId++,StringResources.C(34063),5,StringResources.C(34082),StringResources.C(34137)),
			new ZenleRexFishingForm(nextFormId++,StringResources.C(34194),18,StringResources.C(34213),StringResources.C(34296)),
			new ZenleRexFishingForm(nextFormId++,StringResources.C(34434),19,StringResources.C(34453),StringResources.C(34536)),
			new ZenleRexFishingForm(nextFormId++,StringResources.C(34674),20,StringResources.C(34693),StringResources.C(34776)),
			new ZenleRexFishingForm(nextFormId++,StringResources.C(34914),21,StringResources.C(34933),StringResources.C(35016)),
			new ZenleRexFishingForm(nextFormId++,StringResources.C(35154),22,StringResources.C(35173),StringResources.C(35256)),
			new ZenleRexFishingForm(nextFormId++,StringResources.C(35394),23,StringResources.C(35413),StringResources.C(35496)),
			new ZenleRexForm(300,StringResources.C(35634),ZenleRexForms.fedFrmPath + StringResources.C(35649),StringResources.C(35672),StringResources.C(35735),false)
		};

		/// <summary>
		/// Passes every argument to the base class and sets no state of its own. The static tables
		/// above are initialised before the first instance is created.
		/// </summary>
		public ZenleRexFedForms(TaxEngineManager taxEngine,TabPageColInterface tabG,int deviceWidth,int deviceHeight) : base(taxEngine,tabG,deviceWidth,deviceHeight)
		{}

		/// <summary>
		/// Forwards the name to taxEngine.AddFedForm. AddForms reads that list back through
		/// GetFedForms when it rebuilds the pages.
		/// </summary>
		public override void FormAdded(string name)
		{
			taxEngine.AddFedForm(name);
		}

		/// <summary>
		/// Forwards the name to taxEngine.RemoveFedForm, so AddForms will not add that form back on
		/// its next rebuild.
		/// </summary>
		public override void FormRemoved(string name)
		{
			taxEngine.RemoveFedForm(name);
		}

		/// <summary>
		/// Rebuilds the tab pages: first through the base class, then once for each federal form
		/// name the engine has stored.
		/// </summary>
		public override void AddForms()
		{
			// CurrentForm is saved before anything else runs. The last line writes it back, which
			// overrides any change the base call, the AddForm calls or the page selection make to
			// it.
			string curFormName = global::ZenleRex.TaxEngine.TaxApplication.CurrentEngineManager.CurrentForm;

			base.AddForms();

			// Walks the names in the order taxEngine.GetFedForms returns them, so the pages are
			// added in that order.
			foreach ( string frmName in taxEngine.GetFedForms() )
			{
				// Only names that FindForm resolves are added. Any other name stays in the
				// engine's list but gets no page.
				if (FindForm(frmName) != null)
					AddForm(frmName);
			}

			// Selects the first page only when at least one page exists. With zero pages, Get(0)
			// is never called.
			if ( pageCol.Count != 0 ) pageCol.Get(0).Selected = true;

			global::ZenleRex.TaxEngine.TaxApplication.CurrentEngineManager.CurrentForm = curFormName;
		}


		/// <summary>
		/// You only want to call this is you know for sure you don't need the old forms anymore
		/// </summary>
		public static void ClearFormsCache() 
		{
			// The next read of AllForms rebuilds the array from fedForms, using the ProvSymbol and
			// IsProductVersionNetfile values current at that time. The fdfAllForms IDs written by
			// an earlier build are not reset.
			fedAllForms = null;
		}


		/// <summary>
		/// Computes the visible form set once and then serves it from the static cache. ProvSymbol
		/// is therefore read only on the first read after a clear: a province change without
		/// ClearFormsCache keeps the old filtering.
		/// </summary>
		public override ZenleRexForm[] AllForms
		{
			get 
			{
				if (fedAllForms != null)
					return fedAllForms;

				// Every province-dependent decision below compares against this one value, read
				// once per rebuild.
				string prov = taxEngine.ProvSymbol;

				// Collects the names of fedForms rows to drop. The array size below is derived
				// from how many names it holds.
				StringCollection disabled = new StringCollection();

				// C(959) is dropped unless prov is one of four codes. Three of those codes get
				// their own C(959) row in the loop below, and the fourth, C(939), keeps the shared
				// row from fedForms.
				if (!prov.Equals(StringResources.C(939)) && !prov.Equals(StringResources.C(944)) && !prov.Equals(StringResources.C(949)) && !prov.Equals(StringResources.C(954)))
					disabled.Add(StringResources.C(959));

				// Hidden unless the province is one of four codes: the ZenleRexCAISForm entry.
				if (!prov.Equals(StringResources.C(939)) && !prov.Equals(StringResources.C(954)) && !prov.Equals(StringResources.C(968)) && !prov.Equals(StringResources.C(949)))
					disabled.Add(StringResources.C(283));

				// C(978) is kept only for the C(973) province. GetFormStr also adds C(978) only
				// for that province.
				if (!prov.Equals(StringResources.C(973)))
					disabled.Add(StringResources.C(978));


				// In the IsProductVersionNetfile build, four more names are dropped whatever the
				// province.
				if (ZenleRex.TaxEngine.TaxApplication.IsProductVersionNetfile)
				{
					disabled.Add(StringResources.C(987));
					disabled.Add(StringResources.C(996));
					disabled.Add(StringResources.C(1005));
					disabled.Add(StringResources.C(1014));
				}
					

				// Sized as fedForms.Length minus disabled.Count. This equals the number of rows
				// kept only while each disabled name matches exactly one row. Example: with 10
				// rows and 3 disabled names, each matching one row, 7 slots are filled by the
				// loop.
				fedAllForms = new ZenleRexForm[fedForms.Length - disabled.Count];

				// pos is the next free slot in the cache. It advances once for each kept row, so
				// kept rows stay in their fedForms order.
				int pos = 0;

				for (int i = 0;i < fedForms.Length;++i)
				{
					// A null row is copied through as is. Any other row survives unless its name
					// is in the disabled list.
					if (fedForms[i] == null || !disabled.Contains(fedForms[i].name))
					{
						// This form has the same name for every province but separate page files
						// for three of them. A new ZenleRexForm is built with the original ID so
						// that anything keyed on the ID still matches. Every other province keeps
						// the shared entry.
						if (fedForms[i] != null && fedForms[i].name.Equals(StringResources.C(959)))
						{
							// The replacement row keeps the shared row's ID, name, C(1112)/C(1187)
							// strings and true flag. Only its two page paths change, here to files
							// under the C(1025) root.
							if (prov.Equals(StringResources.C(949)))
							{
								fedAllForms[pos++] = new ZenleRexForm(fedForms[i].ID,StringResources.C(959),StringResources.C(1025) + Path.DirectorySeparatorChar + StringResources.C(1050),StringResources.C(1025) + Path.DirectorySeparatorChar + StringResources.C(1081),StringResources.C(1112),StringResources.C(1187),true);
							}
							else if (prov.Equals(StringResources.C(944)))
							{
								// Same replacement pattern for the C(944) province, with both page
								// paths under the C(1272) root.
								fedAllForms[pos++] = new ZenleRexForm(fedForms[i].ID,StringResources.C(959),StringResources.C(1272) + Path.DirectorySeparatorChar + StringResources.C(1289),StringResources.C(1272) + Path.DirectorySeparatorChar + StringResources.C(1320),StringResources.C(1112),StringResources.C(1187),true);
							}
							else if ( prov.Equals(StringResources.C(954)) )
							{
								// Same replacement pattern for the C(954) province, with both page
								// paths under the C(1351) root.
								fedAllForms[pos++] = new ZenleRexForm(fedForms[i].ID,StringResources.C(959),StringResources.C(1351) + Path.DirectorySeparatorChar + StringResources.C(1366),StringResources.C(1351) + Path.DirectorySeparatorChar + StringResources.C(1397),StringResources.C(1112),StringResources.C(1187),true);
							}
							else
								fedAllForms[pos++] = fedForms[i];
						}
						else
						{
							// The row object itself is stored, not a copy, so the cache and
							// fedForms share the same ZenleRexForm instances.
							fedAllForms[pos++] = fedForms[i];
						}
					}
				}

				// After filtering, the C(973) province swaps four named rows for the fdfAllForms
				// entries. This runs on every rebuild for that province.
				if (prov.Equals(StringResources.C(973)))
				{
					// Starts at index 4, so the first four slots of the filtered array are never
					// swapped, even if their names match.
					for (int i = 4;i < fedAllForms.GetLength(0);++i)
					{
						string frmName = fedAllForms[i].name;

						// Names are compared with ==, which for two strings is a value comparison.
						// Each slot is checked against the four names, and the first match wins.
						if (frmName == StringResources.C(1428))
						{
							// The slot's ID is copied onto the shared fdfAllForms object before it
							// takes the slot. Anything keyed on the ID therefore still finds the
							// form under the same number.
							fdfAllForms[0].ID = fedAllForms[i].ID;fedAllForms[i] = fdfAllForms[0];
						}
						else if (frmName == StringResources.C(1435))
						{
							// Same ID hand-over for the C(1435) row, which is replaced by
							// fdfAllForms[1].
							fdfAllForms[1].ID = fedAllForms[i].ID;fedAllForms[i] = fdfAllForms[1];
						}
						else if (frmName == StringResources.C(1442))
						{
							// Same ID hand-over for the C(1442) row. Its replacement has two page
							// paths under the C(8683) root.
							fdfAllForms[2].ID = fedAllForms[i].ID;fedAllForms[i] = fdfAllForms[2];
						}
						else if (frmName == StringResources.C(1451))
						{
							// Same ID hand-over for the C(1451) row. Its replacement uses
							// fedFormFiles29 instead of fedFormFiles28.
							fdfAllForms[3].ID = fedAllForms[i].ID;fedAllForms[i] = fdfAllForms[3];
						}
					}
				}

				// The same array instance is returned on every later read until ClearFormsCache is
				// called, so callers that modify it change what everyone sees.
				return fedAllForms;
			}
		}

		/// <summary>
		/// Returns a new empty collection on each read, so no caller can fill a list that a later
		/// read would see.
		/// </summary>
		public override StringCollection PrintForms
		{
			get { return new StringCollection(); }
		}

		/// <summary>
		/// A static path under fedFrmPath, so it can be read without an instance or an engine.
		/// </summary>
		public static string T1RC
		{ 
			get { return ZenleRexForms.fedFrmPath + StringResources.C(1458); }
		}

		/// <summary>
		/// True when the C(1502) count on C(1475) is at least 1. Otherwise it is true when any of
		/// the listed values passes Nzero.
		/// </summary>
		private bool IS
		{
			get
			{
				// Starts at 0, so a missing or unparsable count is treated the same as a count of
				// zero.
				int numIS = 0;
				string numStr = GetString(StringResources.C(1475),StringResources.C(1502));

				// An empty string skips parsing. A non-numeric string makes int.TryParse output 0.
				// Example: "2" returns true without reading any values, while "0", "" and "x" all
				// fall through to the value checks.
				if ( numStr.Length != 0 ) int.TryParse(numStr, out numIS);

				if (numIS < 1)
				{
					// The final field's Nzero result is returned only when every earlier field
					// fails Nzero. If any earlier field passes, control reaches return true, so
					// the test is an OR over all the fields. Two of the fields are read from the
					// C(1682) group instead of C(1475).
					if (!Nzero(GetValue(StringResources.C(1475),StringResources.C(1517))) &&
						!Nzero(GetValue(StringResources.C(1475),StringResources.C(1532))) &&
						!Nzero(GetValue(StringResources.C(1475),StringResources.C(1547))) &&
						!Nzero(GetValue(StringResources.C(1475),StringResources.C(1562))) &&
						!Nzero(GetValue(StringResources.C(1475),StringResources.C(1577))) &&
						!Nzero(GetValue(StringResources.C(1475),StringResources.C(1592))) &&
						!Nzero(GetValue(StringResources.C(1475),StringResources.C(1607))) &&
						!Nzero(GetValue(StringResources.C(1475),StringResources.C(1622))) &&
						!Nzero(GetValue(StringResources.C(1475),StringResources.C(1637))) &&
						!Nzero(GetValue(StringResources.C(1475),StringResources.C(1652))) &&
						!Nzero(GetValue(StringResources.C(1475),StringResources.C(1667))) &&
						!Nzero(GetValue(StringResources.C(1682),StringResources.C(1713))) &&
						!Nzero(GetValue(StringResources.C(1682),StringResources.C(1728))) &&
						!Nzero(GetValue(StringResources.C(1475),StringResources.C(1743))) &&
						!Nzero(GetValue(StringResources.C(1475),StringResources.C(1758))) &&
						!Nzero(GetValue(StringResources.C(1475),StringResources.C(1773))) &&
						!Nzero(GetValue(StringResources.C(1475),StringResources.C(1788))) &&
						!Nzero(GetValue(StringResources.C(1475),StringResources.C(1803))) &&
						!Nzero(GetValue(StringResources.C(1475),StringResources.C(1818))) &&
						!Nzero(GetValue(StringResources.C(1475),StringResources.C(1833))))
						return Nzero(GetValue(StringResources.C(1475),StringResources.C(1848)));
				}

				return true;
			}
		}


		/// <summary>
		/// Builds the list of form names to print, in the order the checks below appear. Blocks
		/// guarded by condensed run only when it is true, and the rest run in both modes.
		/// GetPrintForms passes false and GetNonCondensedPrintForms passes true.
		/// </summary>
		private StringCollection GetFormStr(TaxProcessor t1,bool condensed)
		{
			StringCollection wanted = new StringCollection();

			// The first name is added unconditionally whenever condensed is true, so a condensed
			// list is never empty.
			if (condensed) wanted.Add(StringResources.C(1863));
			if (condensed) if (Nzero(GetValue(StringResources.C(1874),StringResources.C(1901))))
				wanted.Add(StringResources.C(1435));

			// && short-circuits, so IS and its reads happen only in condensed mode.
			if (condensed && IS)
			{
				wanted.Add(StringResources.C(1912));
				// C(1957) can be added only together with C(1912), because this test sits inside
				// that block.
				if (Nzero(GetValue(StringResources.C(1682),StringResources.C(1919))) ||
					Nzero(GetValue(StringResources.C(1682),StringResources.C(1938))))
					wanted.Add(StringResources.C(1957));
			}

			if (condensed) if (Nzero(GetValue(StringResources.C(1976),StringResources.C(1983))) ||
				Nzero(GetValue(StringResources.C(1976),StringResources.C(1990))))
				wanted.Add(StringResources.C(1976));

			// Not gated by condensed, so C(2041) can appear in both lists. It passes when the
			// C(1997) value or any of three C(2041) values passes Nzero.
			if (Nzero(GetValue(StringResources.C(1997),StringResources.C(2026))) ||
				Nzero(GetValue(StringResources.C(2041),StringResources.C(2048))) ||
				Nzero(GetValue(StringResources.C(2041),StringResources.C(2061))) ||
				Nzero(GetValue(StringResources.C(2041),StringResources.C(2074))))
				wanted.Add(StringResources.C(2041));

			if (condensed) if (Nzero(GetValue(StringResources.C(2085),StringResources.C(2112))) ||
				Nzero(GetValue(StringResources.C(2085),StringResources.C(2123))) ||
				Nzero(GetValue(StringResources.C(2085),StringResources.C(2134))) ||
				Nzero(GetValue(StringResources.C(2085),StringResources.C(2147))) ||
				Nzero(GetValue(StringResources.C(2085),StringResources.C(2160))) ||
				Nzero(GetValue(StringResources.C(2085),StringResources.C(2173))))
				wanted.Add(StringResources.C(2186));

			// Runs only when t1.IsUsingRC381 is false. The C(3875) block further down runs only
			// when it is true, so this flag never lets both of them in.
			if (condensed) if (!t1.IsUsingRC381)
			{
				// For the C(973) province the test reads the C(2193) group. Every other province
				// reads fields from C(1451) itself. Either way, the same C(1451) name is added.
				if (taxEngine.ProvSymbol.Equals(StringResources.C(973)))
				{
					// Mixes Nzero checks with a taxEngine.GetInt test, where any integer other
					// than 0 counts.
					if (Nzero(GetValue(StringResources.C(2193),StringResources.C(2202))) ||
						Nzero(GetValue(StringResources.C(2193),StringResources.C(2211))) ||
						Nzero(GetValue(StringResources.C(2193),StringResources.C(2226))) ||
						taxEngine.GetInt(StringResources.C(2193),StringResources.C(2241)) != 0 ||
						Nzero(GetValue(StringResources.C(2193),StringResources.C(2250))))
						wanted.Add(StringResources.C(1451));
				}
				else if (Nzero(GetValue(StringResources.C(1451),StringResources.C(2267))) ||
					Nzero(GetValue(StringResources.C(1451),StringResources.C(2282))) ||
					Nzero(GetValue(StringResources.C(1451),StringResources.C(2297))) ||
					Nzero(GetValue(StringResources.C(1451),StringResources.C(2202))) ||
					Nzero(GetValue(StringResources.C(1451),StringResources.C(2314))) ||
					taxEngine.GetInt(StringResources.C(1451),StringResources.C(2323)) != 0 ||
					taxEngine.GetInt(StringResources.C(1451),StringResources.C(2332)) != 0)
					wanted.Add(StringResources.C(1451));
			}

			// Passes when any of six C(2341) fields passes Nzero, and then adds the differently
			// named C(2435) form.
			if (condensed) if (Nzero(GetValue(StringResources.C(2341),StringResources.C(1901))) ||
				Nzero(GetValue(StringResources.C(2341),StringResources.C(2368))) ||
				Nzero(GetValue(StringResources.C(2341),StringResources.C(2383))) ||
				Nzero(GetValue(StringResources.C(2341),StringResources.C(2398))) ||
				Nzero(GetValue(StringResources.C(2341),StringResources.C(2409))) ||
				Nzero(GetValue(StringResources.C(2341),StringResources.C(2420))))
				wanted.Add(StringResources.C(2435));

			// Three nested ifs without braces: the add runs only when the province is C(973),
			// condensed is true and one of the values passes Nzero. The first value comes from
			// C(2442), and the rest come from C(978).
			if (taxEngine.ProvSymbol.Equals(StringResources.C(973)))
			if (condensed) if (Nzero(GetValue(StringResources.C(2442),StringResources.C(2173))) ||
				Nzero(GetValue(StringResources.C(978),StringResources.C(2471))) ||
				Nzero(GetValue(StringResources.C(978),StringResources.C(2476))) ||
				Nzero(GetValue(StringResources.C(978),StringResources.C(2481))) ||
				Nzero(GetValue(StringResources.C(978),StringResources.C(2486))) ||
				Nzero(GetValue(StringResources.C(978),StringResources.C(2493))) ||
				Nzero(GetValue(StringResources.C(978),StringResources.C(2500))) ||
				Nzero(GetValue(StringResources.C(978),StringResources.C(2507))) ||
				Nzero(GetValue(StringResources.C(978),StringResources.C(2514))))
				wanted.Add(StringResources.C(978));

			// Uses some of the same C(2442) fields as the C(978) test above, so one value can
			// bring in both forms.
			if (condensed) if (Nzero(GetValue(StringResources.C(2442),StringResources.C(2409))) ||
				Nzero(GetValue(StringResources.C(2442),StringResources.C(2398))) ||
				Nzero(GetValue(StringResources.C(2442),StringResources.C(2173))) ||
				Nzero(GetValue(StringResources.C(2442),StringResources.C(2521))) ||
				Nzero(GetValue(StringResources.C(2442),StringResources.C(2536))) ||
				Nzero(GetValue(StringResources.C(2442),StringResources.C(2551))) ||
				Nzero(GetValue(StringResources.C(2442),StringResources.C(2564))))
				wanted.Add(StringResources.C(1442));

			// Runs in both modes. C(2608) can be added only together with C(2577).
			if (Nzero(GetValue(StringResources.C(2577),StringResources.C(2586))))
			{
				wanted.Add(StringResources.C(2577));
				// Reads through taxEngine.GetValue directly instead of the class's GetValue
				// helper.
				if (Nzero(taxEngine.GetValue(StringResources.C(2577),StringResources.C(2597))))
					wanted.Add(StringResources.C(2608));
			}

			if (condensed) if (Nzero(GetValue(StringResources.C(1997),StringResources.C(2623))))
				wanted.Add(StringResources.C(2638));

			// The same test appears in BuildCondensedPrintForms for C(5263).
			if (condensed) if (Nzero(GetValue(StringResources.C(2647),StringResources.C(2674))))
				wanted.Add(StringResources.C(959));

			// Runs in both modes. It passes when any of seven C(2689) fields passes Nzero, and
			// then adds C(2741).
			if (Nzero(GetValue(StringResources.C(2689),StringResources.C(2696))) ||
				Nzero(GetValue(StringResources.C(2689),StringResources.C(2701))) ||
				Nzero(GetValue(StringResources.C(2689),StringResources.C(2706))) ||
				Nzero(GetValue(StringResources.C(2689),StringResources.C(2711))) ||
				Nzero(GetValue(StringResources.C(2689),StringResources.C(2716))) ||
				Nzero(GetValue(StringResources.C(2689),StringResources.C(2725))) ||
				Nzero(GetValue(StringResources.C(2689),StringResources.C(2734))))
				wanted.Add(StringResources.C(2741));

			if (Nzero(GetValue(StringResources.C(2750),StringResources.C(2761))))
				wanted.Add(StringResources.C(2750));

			// The same C(2774)/C(2781) value at instances 0, 1 and 2 adds three separate names.
			// Example: a value only at instance 1 adds C(2809) alone.
			if (condensed) if (Nzero(taxEngine.GetValue(StringResources.C(2774),StringResources.C(2781),0)))
				wanted.Add(StringResources.C(2794));
			if (condensed) if (Nzero(taxEngine.GetValue(StringResources.C(2774),StringResources.C(2781),1)))
				wanted.Add(StringResources.C(2809));
			if (condensed) if (Nzero(taxEngine.GetValue(StringResources.C(2774),StringResources.C(2781),2)))
				wanted.Add(StringResources.C(2824));

			// Twelve C(2839) fields, any of which brings in C(2916). BuildCondensedPrintForms
			// tests the same twelve fields.
			if (condensed) if (Nzero(GetValue(StringResources.C(2839),StringResources.C(2848))) ||
				Nzero(GetValue(StringResources.C(2839),StringResources.C(2855))) ||
				Nzero(GetValue(StringResources.C(2839),StringResources.C(2860))) ||
				Nzero(GetValue(StringResources.C(2839),StringResources.C(2486))) ||
				Nzero(GetValue(StringResources.C(2839),StringResources.C(2865))) ||
				Nzero(GetValue(StringResources.C(2839),StringResources.C(2872))) ||
				Nzero(GetValue(StringResources.C(2839),StringResources.C(2514))) ||
				Nzero(GetValue(StringResources.C(2839),StringResources.C(2879))) ||
				Nzero(GetValue(StringResources.C(2839),StringResources.C(2886))) ||
				Nzero(GetValue(StringResources.C(2839),StringResources.C(2893))) ||
				Nzero(GetValue(StringResources.C(2839),StringResources.C(2900))) ||
				Nzero(GetValue(StringResources.C(2839),StringResources.C(2907))))
				wanted.Add(StringResources.C(2916));

			if (condensed) if (Nzero(GetValue(StringResources.C(2927),StringResources.C(2944))) ||
				Nzero(GetValue(StringResources.C(2927),StringResources.C(2957))) ||
				Nzero(GetValue(StringResources.C(2927),StringResources.C(2972))) ||
				Nzero(GetValue(StringResources.C(2927),StringResources.C(2987))) ||
				Nzero(GetValue(StringResources.C(2927),StringResources.C(2998))) ||
				Nzero(GetValue(StringResources.C(2927),StringResources.C(3015))) ||
				Nzero(GetValue(StringResources.C(2927),StringResources.C(3032))))
				wanted.Add(StringResources.C(3049));

			if (condensed) if (Nzero(GetValue(StringResources.C(3060),StringResources.C(3069))) ||
				Nzero(GetValue(StringResources.C(3060),StringResources.C(3080))) ||
				Nzero(GetValue(StringResources.C(3060),StringResources.C(2761))) ||
				Nzero(GetValue(StringResources.C(3060),StringResources.C(3093))) ||
				Nzero(GetValue(StringResources.C(3060),StringResources.C(3102))))
				wanted.Add(StringResources.C(3111));

			// An exact string comparison with Equals: any other content in that field, including
			// empty, leaves C(3149) out.
			if (GetString(StringResources.C(3122),StringResources.C(3133)).Equals(StringResources.C(3146)))
				wanted.Add(StringResources.C(3149));

			if (condensed) if (Nzero(GetValue(StringResources.C(3162),StringResources.C(2409))) ||
				Nzero(GetValue(StringResources.C(3162),StringResources.C(2398))) ||
				Nzero(GetValue(StringResources.C(3162),StringResources.C(3173))) ||
				Nzero(GetValue(StringResources.C(3162),StringResources.C(3184))) ||
				Nzero(GetValue(StringResources.C(3162),StringResources.C(3195))) ||
				Nzero(GetValue(StringResources.C(3162),StringResources.C(3206))))
				wanted.Add(StringResources.C(3217));

			if (condensed) if (Nzero(GetValue(StringResources.C(3230),StringResources.C(3241))) ||
				Nzero(GetValue(StringResources.C(3230),StringResources.C(3252))) ||
				Nzero(GetValue(StringResources.C(3230),StringResources.C(2409))) ||
				Nzero(GetValue(StringResources.C(3230),StringResources.C(3263))) ||
				Nzero(GetValue(StringResources.C(3230),StringResources.C(3274))))
				wanted.Add(StringResources.C(3285));

			if (condensed) if (Nzero(GetValue(StringResources.C(3298),StringResources.C(2112))) ||
				Nzero(GetValue(StringResources.C(3298),StringResources.C(2398))) ||
				Nzero(GetValue(StringResources.C(3298),StringResources.C(2586))))
				wanted.Add(StringResources.C(3309));

			// Runs in both modes. It tests one C(3322) field.
			if (Nzero(GetValue(StringResources.C(3322),StringResources.C(3080))))
				wanted.Add(StringResources.C(3322));

			// AS is evaluated only in condensed mode.
			if (condensed) if (AS)
				wanted.Add(StringResources.C(3333));

			// Computed in both modes. When any of these three C(2638) values passes Nzero, C(3434)
			// is held back below.
			bool hasOther = Nzero(GetValue(StringResources.C(2638),StringResources.C(3346))) ||
				Nzero(GetValue(StringResources.C(2638),StringResources.C(3357))) ||
				Nzero(GetValue(StringResources.C(2638),StringResources.C(3368)));

			// C(3434) is added only when hasOther is false and one of the four C(3379) values
			// passes Nzero. This happens in either mode.
			if (!hasOther) if (Nzero(GetValue(StringResources.C(3379),StringResources.C(3398))) ||
				Nzero(GetValue(StringResources.C(3379),StringResources.C(3407))) ||
				Nzero(GetValue(StringResources.C(3379),StringResources.C(3418))) ||
				Nzero(GetValue(StringResources.C(3379),StringResources.C(3427))))
				wanted.Add(StringResources.C(3434));

			if (condensed) if (Nzero(GetValue(StringResources.C(3447),StringResources.C(3458))) ||
				Nzero(GetValue(StringResources.C(3447),StringResources.C(3469))))
				wanted.Add(StringResources.C(3482));

			if (condensed) if (Nzero(GetValue(StringResources.C(3495),StringResources.C(3506))) ||
				Nzero(GetValue(StringResources.C(3495),StringResources.C(3519))) ||
				Nzero(GetValue(StringResources.C(3495),StringResources.C(2123))) ||
				Nzero(GetValue(StringResources.C(3495),StringResources.C(2761))) ||
				Nzero(GetValue(StringResources.C(3495),StringResources.C(2134))) ||
				Nzero(GetValue(StringResources.C(3495),StringResources.C(3530))) ||
				Nzero(GetValue(StringResources.C(3495),StringResources.C(3543))))
				wanted.Add(StringResources.C(3556));

			// Tests C(3569) but adds the differently named C(3591).
			if (condensed) if (Nzero(GetValue(StringResources.C(3569),StringResources.C(3580))))
				wanted.Add(StringResources.C(3591));

			if (condensed) if (Nzero(GetValue(StringResources.C(3604),StringResources.C(3615))) ||
				Nzero(GetValue(StringResources.C(3604),StringResources.C(3630))) ||
				Nzero(GetValue(StringResources.C(3604),StringResources.C(3645))))
				wanted.Add(StringResources.C(3604));

			if (condensed) if (Nzero(GetValue(StringResources.C(3656),StringResources.C(3667))) ||
				Nzero(GetValue(StringResources.C(3656),StringResources.C(3678))))
				wanted.Add(StringResources.C(3656));

			if (condensed) if (Nzero(GetValue(StringResources.C(3693),StringResources.C(3704))) ||
				Nzero(GetValue(StringResources.C(3693),StringResources.C(3715))) ||
				Nzero(GetValue(StringResources.C(3693),StringResources.C(3726))) ||
				Nzero(GetValue(StringResources.C(3693),StringResources.C(3737))) ||
				Nzero(GetValue(StringResources.C(3693),StringResources.C(3645))) ||
				Nzero(GetValue(StringResources.C(3693),StringResources.C(3748))))
				wanted.Add(StringResources.C(3693));

			// Uses != 0d instead of Nzero. Any value other than exactly 0.0 counts, including tiny
			// fractions and NaN.
			if (condensed) if (GetValue(StringResources.C(3759),StringResources.C(3770)) != 0d)
				wanted.Add(StringResources.C(3759));

			// The counterpart of the earlier RC381 block: C(3875) can be chosen only when the
			// processor uses RC381. Its four tests span the C(3781), C(3818) and C(2647) groups.
			if (condensed) if (t1.IsUsingRC381)
			{
				if (Nzero(GetValue(StringResources.C(3781),StringResources.C(3796))) ||
					Nzero(GetValue(StringResources.C(3781),StringResources.C(3807))) ||
					Nzero(GetValue(StringResources.C(3818),StringResources.C(3845))) ||
					Nzero(GetValue(StringResources.C(2647),StringResources.C(3860))))
					wanted.Add(StringResources.C(3875));
			}

			// This check and every block after it run in both modes.
			if (Nzero(GetValue(StringResources.C(3886),StringResources.C(3897))) ||
				Nzero(GetValue(StringResources.C(3886),StringResources.C(3908))))
				wanted.Add(StringResources.C(3886));

			// Runs in both modes. C(3919) is added whenever the single C(2160) value on it is not
			// exactly 0.
			if (GetValue(StringResources.C(3919),StringResources.C(2160)) != 0d)
				wanted.Add(StringResources.C(3919));

			// Three C(3932) values are tested, and any one that is not 0 adds the differently
			// named C(3943).
			if (GetValue(StringResources.C(3932),StringResources.C(2409)) != 0d ||
				GetValue(StringResources.C(3932),StringResources.C(3080)) != 0d ||
				GetValue(StringResources.C(3932),StringResources.C(2781)) != 0d)
				wanted.Add(StringResources.C(3943));

			if (GetValue(StringResources.C(3956),StringResources.C(3967)) != 0d ||
				GetValue(StringResources.C(3956),StringResources.C(3974)) != 0d ||
				GetValue(StringResources.C(3956),StringResources.C(3981)) != 0d)
				wanted.Add(StringResources.C(3988));

			if (GetValue(StringResources.C(3447),StringResources.C(4001)) != 0d)
				wanted.Add(StringResources.C(4008));

			if (GetValue(StringResources.C(4021),StringResources.C(3080)) != 0d)
				wanted.Add(StringResources.C(4030));

			// An OR of C(4041) values compared with != 0d. One field appears twice in the chain;
			// the repeat re-checks a field already tested, so it adds no further case.
			if (GetValue(StringResources.C(4041),StringResources.C(4052)) != 0d ||
				GetValue(StringResources.C(4041),StringResources.C(4061)) != 0d ||
				GetValue(StringResources.C(4041),StringResources.C(4066)) != 0d ||
				GetValue(StringResources.C(4041),StringResources.C(4071)) != 0d ||
				GetValue(StringResources.C(4041),StringResources.C(4052)) != 0d ||
				GetValue(StringResources.C(4041),StringResources.C(4082)) != 0d)
				wanted.Add(StringResources.C(4091));

			// The same three C(4104)/C(4115) instance values pick names from one of two sets, and
			// taxEngine.IsDead decides which set. Names from both sets are never added in one
			// call.
			if (taxEngine.IsDead)
			{
				if (GetValue(StringResources.C(4104),StringResources.C(4115),0) != 0d) wanted.Add(StringResources.C(4126));
				if (GetValue(StringResources.C(4104),StringResources.C(4115),1) != 0d) wanted.Add(StringResources.C(4143));
				if (GetValue(StringResources.C(4104),StringResources.C(4115),2) != 0d) wanted.Add(StringResources.C(4160));
			}
			else
			{
				if (GetValue(StringResources.C(4104),StringResources.C(4115),0) != 0d) wanted.Add(StringResources.C(4177));
				if (GetValue(StringResources.C(4104),StringResources.C(4115),1) != 0d) wanted.Add(StringResources.C(4194));
				if (GetValue(StringResources.C(4104),StringResources.C(4115),2) != 0d) wanted.Add(StringResources.C(4211));
			}

			// Depends only on a checkbox state, not on a value, and runs in both modes.
			if (taxEngine.IsChecked(StringResources.C(996),StringResources.C(4228)))
				wanted.Add(StringResources.C(996));

			// Reused by every processor loop below, so each step overwrites the previous result.
			TaxFormProcessor formProcessor;

			// Names are built as a prefix, the digit i + 1 and the C(4289) suffix. Example: a
			// value at instance 2 adds a name with digit 3.
			for (int i = 0;i < 3;i++)
			{
				if (GetValue(StringResources.C(4249),StringResources.C(4256),i) != 0d ||
					GetValue(StringResources.C(4249),StringResources.C(4267),i) != 0d)
					wanted.Add(StringResources.C(4278) + Convert.ToString(i + 1) + StringResources.C(4289));
			}

			if (GetValue(StringResources.C(4292),StringResources.C(4305)) != 0d)
				wanted.Add(StringResources.C(4318));

			for (int i = 0;i < 3;i++)
			{
				// A null processor at an index is skipped, as is one whose ShouldPrint is false.
				formProcessor = taxEngine.GetProcessor(StringResources.C(4329),i);
				if (formProcessor != null && formProcessor.ShouldPrint)
					wanted.Add(StringResources.C(4338) + Convert.ToString(i + 1) + StringResources.C(4289));
			}

			// Only processor 0 of C(4351) is consulted. The C(4402) checks inside run only if that
			// processor exists and should print.
			formProcessor = taxEngine.GetProcessor(StringResources.C(4351),0);
			if (formProcessor != null && formProcessor.ShouldPrint)
			{
				wanted.Add(StringResources.C(283));
				// Adds C(4402) when any of three C(4366) values is not exactly 0.
				if (GetValue(StringResources.C(4366),StringResources.C(4381)) != 0d ||
					GetValue(StringResources.C(4366),StringResources.C(4388)) != 0d ||
					GetValue(StringResources.C(4366),StringResources.C(4395)) != 0d)
					wanted.Add(StringResources.C(4402));
			}

			// Twelve instances of C(4415), numbered 1 to 12 in the built names.
			for (int i = 0;i < 12;i++)
			{
				formProcessor = taxEngine.GetProcessor(StringResources.C(4415),i);
				if (formProcessor != null && formProcessor.ShouldPrint)
					wanted.Add(StringResources.C(4428) + Convert.ToString(i + 1) + StringResources.C(4289));
			}

			// Six instances of C(4441), numbered 1 to 6.
			for (int i = 0;i < 6;i++)
			{
				formProcessor = taxEngine.GetProcessor(StringResources.C(4441),i);
				if (formProcessor != null && formProcessor.ShouldPrint)
					wanted.Add(StringResources.C(4456) + Convert.ToString(i + 1) + StringResources.C(4289));
			}

			// The four C(4471) loops split indices 0 to 23 into blocks of six: 6 to 11 here, then
			// 12 to 17 and 18 to 23, and 0 to 5 in the last loop. Each block has its own name
			// prefix. Example: i = 2 here queries index 8 and adds C(4486) with digit 3.
			for (int i = 0;i < 6;i++)
			{
				formProcessor = taxEngine.GetProcessor(StringResources.C(4471),6 + i);
				if (formProcessor != null && formProcessor.ShouldPrint)
					wanted.Add(StringResources.C(4486) + Convert.ToString(i + 1) + StringResources.C(4289));
			}

			// Indices 12 to 17, named with the C(4503) prefix and digits 1 to 6.
			for (int i = 0;i < 6;i++)
			{
				formProcessor = taxEngine.GetProcessor(StringResources.C(4471),12 + i);
				if (formProcessor != null && formProcessor.ShouldPrint)
					wanted.Add(StringResources.C(4503) + Convert.ToString(i + 1) + StringResources.C(4289));
			}

			// Indices 18 to 23, named with the C(4518) prefix. The ZenleRexFishingForm rows in
			// fedForms also carry 18 to 23.
			for (int i = 0;i < 6;i++)
			{
				formProcessor = taxEngine.GetProcessor(StringResources.C(4471),18 + i);
				if (formProcessor != null && formProcessor.ShouldPrint)
					wanted.Add(StringResources.C(4518) + Convert.ToString(i + 1) + StringResources.C(4289));
			}

			// Indices 0 to 5, checked last although they are the lowest, so their names come after
			// the other three blocks. The ZenleRexFarmingForm rows in fedForms carry 0 to 5.
			for (int i = 0;i < 6;i++)
			{
				formProcessor = taxEngine.GetProcessor(StringResources.C(4471),i);
				if (formProcessor != null && formProcessor.ShouldPrint)
					wanted.Add(StringResources.C(4533) + Convert.ToString(i + 1) + StringResources.C(4289));
			}

			// Runs in both modes. The same three-value test gates C(4548) in
			// BuildCondensedPrintForms.
			if (Nzero(GetValue(StringResources.C(4548),StringResources.C(4555))) ||
				Nzero(GetValue(StringResources.C(4548),StringResources.C(4568))) ||
				Nzero(GetValue(StringResources.C(4548),StringResources.C(4581))))
				wanted.Add(StringResources.C(4594));


			// The collection may contain names that AllForms dropped for this province or build.
			// No filtering against the visible set is done here.
			return wanted;
		}

		/// <summary>
		/// Passes condensed = false, so only the checks outside the condensed guards contribute.
		/// </summary>
		public override StringCollection GetPrintForms(TaxProcessor processor)
		{
			return GetFormStr(processor,false);
		}

		/// <summary>
		/// Passes condensed = true, so every check in GetFormStr is evaluated.
		/// </summary>
		public override StringCollection GetNonCondensedPrintForms(TaxProcessor processor)
		{
			return GetFormStr(processor,true);
		}

		/// <summary>
		/// Appends files to frm in a fixed order: two fixed files, one optional file, then
		/// data-driven forms through AddFormFromDS in two groups. Each group has a label that is
		/// passed to the first form added and then replaced by an empty string.
		/// </summary>
		public override void BuildCondensedPrintForms(TaxProcessor processor,ZenleRexDynamicFormMgr frm)
		{
			// The root ends in a separator, so the file names below are simply appended. All three
			// folder segments are joined with Path.DirectorySeparatorChar.
			string path = ApplicationStorage.InstallDir + StringResources.C(4603) + Path.DirectorySeparatorChar + StringResources.C(4618) + Path.DirectorySeparatorChar + StringResources.C(4629) + Path.DirectorySeparatorChar;

			// The language is read once. It drives DSPath, DSName and DSNameOther for the whole
			// build.
			bool isFrench = global::ZenleRex.TaxEngine.TaxApplication.taxFormLanguage == TaxFormLanguage.French;

			// These two files are added first on every call, before any data check.
			frm.AddForm(path + StringResources.C(4644));
			frm.AddForm(path + StringResources.C(4663));

			string[] pages = new string[] { StringResources.C(4682), StringResources.C(4697), StringResources.C(4712), StringResources.C(4727), StringResources.C(4742), StringResources.C(4757), StringResources.C(4772), StringResources.C(4787), StringResources.C(4802) };

			// Adds C(4852) at most once: the first of the nine C(4817) pages with a value passing
			// Nzero triggers it, and break stops the scan.
			foreach (string page in pages)
			{
				if (Nzero(GetValue(StringResources.C(4817), page)))
				{
					frm.AddForm(path + StringResources.C(4852));


					break;
				}
			}

			// DSPath prefixes the third argument of every first-group form, so French and English
			// builds read from different places.
			string DSPath = isFrench ? StringResources.C(4890) : StringResources.C(4871);
			string DSName = isFrench ? StringResources.C(4940) : StringResources.C(4905);

			// The C(1874)/C(1901) test here matches the one GetFormStr uses for C(1435).
			if (Nzero(GetValue(StringResources.C(1874), StringResources.C(1901))))
			{
				frm.AddFormFromDS(StringResources.C(4975), DSName, DSPath + StringResources.C(4994));
				// After the first form in this group is added, DSName is emptied, so later
				// first-group forms get "" instead. Example: if only the C(1976) and C(2085)
				// checks pass, C(5019) gets DSName and C(5041) gets "".
				DSName = "";
			}

			// IS is evaluated again here, independently of any earlier call to GetFormStr.
			if (IS)
			{
				frm.AddFormFromDS(StringResources.C(4997), DSName, DSPath + StringResources.C(5016));
				DSName = "";
			}

			if (Nzero(GetValue(StringResources.C(1976), StringResources.C(1983))) ||
				Nzero(GetValue(StringResources.C(1976), StringResources.C(1990))) )
			{
				frm.AddFormFromDS(StringResources.C(5019), DSName, DSPath + StringResources.C(5038));
				DSName = "";
			}

			// Reads its own set of C(2085) fields, which is not the six GetFormStr tests for
			// C(2186). The two methods have to be edited separately.
			if (Nzero(GetValue(StringResources.C(2085), StringResources.C(2586))) ||
				Nzero(GetValue(StringResources.C(2085), StringResources.C(2123))) ||
				Nzero(GetValue(StringResources.C(2085), StringResources.C(3080))) ||
				Nzero(GetValue(StringResources.C(2085), StringResources.C(2160))) ||
				Nzero(GetValue(StringResources.C(2085), StringResources.C(2173))))
			{
				frm.AddFormFromDS(StringResources.C(5041), DSName, DSPath + StringResources.C(5060));
				DSName = "";
			}
			
			// As in GetFormStr, the C(1451)-related form is considered only when IsUsingRC381 is
			// false. The C(973) province reads the C(2193) group instead.
			if (!processor.IsUsingRC381)
			{
				if (taxEngine.ProvSymbol.Equals(StringResources.C(973)))
				{
					// Includes two GetInt checks on C(2193) that GetFormStr does not make.
					if (Nzero(GetValue(StringResources.C(2193), StringResources.C(2202))) ||
						taxEngine.GetInt(StringResources.C(2193), StringResources.C(2241)) != 0 ||
						taxEngine.GetInt(StringResources.C(2193), StringResources.C(5063)) != 0 ||
						taxEngine.GetInt(StringResources.C(2193), StringResources.C(2267)) != 0 ||
						Nzero(GetValue(StringResources.C(2193), StringResources.C(2250))))
					{
						frm.AddFormFromDS(StringResources.C(5078), DSName, DSPath + StringResources.C(5097));
						DSName = "";
					}
				}
				else if (Nzero(GetValue(StringResources.C(1451), StringResources.C(5100))) ||
					Nzero(GetValue(StringResources.C(1451), StringResources.C(5115))) ||
					Nzero(GetValue(StringResources.C(1451), StringResources.C(2267))) ||
					Nzero(GetValue(StringResources.C(1451), StringResources.C(2297))) ||
					Nzero(GetValue(StringResources.C(1451), StringResources.C(2282))) ||
					Nzero(GetValue(StringResources.C(1451), StringResources.C(2202))) ||
					Nzero(GetValue(StringResources.C(1451), StringResources.C(2314))) ||
					(taxEngine.GetInt(StringResources.C(3781), StringResources.C(3796)) != 0 && Nzero(GetValue(StringResources.C(1451), StringResources.C(5130)))) ||
					taxEngine.GetInt(StringResources.C(1451), StringResources.C(2323)) != 0 ||
					taxEngine.GetInt(StringResources.C(1451), StringResources.C(2332)) != 0)
				{
					frm.AddFormFromDS(StringResources.C(5078), DSName, DSPath + StringResources.C(5097));
					DSName = "";
				}
			}

			if (Nzero(GetValue(StringResources.C(2341), StringResources.C(1901))) ||
				Nzero(GetValue(StringResources.C(2341), StringResources.C(2368))) ||
				Nzero(GetValue(StringResources.C(2341), StringResources.C(2383))) ||
				Nzero(GetValue(StringResources.C(2341), StringResources.C(2398))) ||
				Nzero(GetValue(StringResources.C(2341), StringResources.C(2409))) ||
				Nzero(GetValue(StringResources.C(2341), StringResources.C(2420))))
			{
				frm.AddFormFromDS(StringResources.C(5145), DSName, DSPath + StringResources.C(5164));
				DSName = "";
			}

			// Only the C(973) province can add C(5185), matching AllForms, which shows C(978) only
			// there.
			if (taxEngine.ProvSymbol.Equals(StringResources.C(973)))
			{
				if (Nzero(GetValue(StringResources.C(978), StringResources.C(2471))) ||
					Nzero(GetValue(StringResources.C(978), StringResources.C(5167))) ||
					Nzero(GetValue(StringResources.C(978), StringResources.C(5176))))
				{
					frm.AddFormFromDS(StringResources.C(5185), DSName, DSPath + StringResources.C(5206));
					DSName = "";
				}
			}

			if (Nzero(GetValue(StringResources.C(2442), StringResources.C(2398))) ||
				Nzero(GetValue(StringResources.C(2442), StringResources.C(2521))) ||
				Nzero(GetValue(StringResources.C(2442), StringResources.C(2536))))
			{
				frm.AddFormFromDS(StringResources.C(5211), DSName, DSPath + StringResources.C(5232));
				DSName = "";
			}

			if (Nzero(GetValue(StringResources.C(2638), StringResources.C(3346))) ||
				Nzero(GetValue(StringResources.C(2638), StringResources.C(3357))) ||
				Nzero(GetValue(StringResources.C(2638), StringResources.C(3368))))
			{
				frm.AddFormFromDS(StringResources.C(5237), DSName, DSPath + StringResources.C(5258));
				DSName = "";
			}

			if (Nzero(GetValue(StringResources.C(2647), StringResources.C(2674))))
			{
				frm.AddFormFromDS(StringResources.C(5263), DSName, DSPath + StringResources.C(5284));
				DSName = "";
			}

			// The second group has its own label, emptied after the first form added, just as
			// DSName is for the first group.
			string DSNameOther = isFrench ? StringResources.C(5289) : StringResources.C(4618);

			if (Nzero(GetValue(StringResources.C(4548), StringResources.C(4555))) ||
				Nzero(GetValue(StringResources.C(4548), StringResources.C(4568))) ||
				Nzero(GetValue(StringResources.C(4548), StringResources.C(4581))))
			{
				// The form name is passed as both the first and the third argument, with no DSPath
				// prefix. The same holds for every form in this second group.
				frm.AddFormFromDS(StringResources.C(4548), DSNameOther, StringResources.C(4548));
				DSNameOther = "";
			}

			if (Nzero(GetValue(StringResources.C(2839), StringResources.C(2848))) ||
				Nzero(GetValue(StringResources.C(2839), StringResources.C(2855))) ||
				Nzero(GetValue(StringResources.C(2839), StringResources.C(2860))) ||
				Nzero(GetValue(StringResources.C(2839), StringResources.C(2486))) ||
				Nzero(GetValue(StringResources.C(2839), StringResources.C(2865))) ||
				Nzero(GetValue(StringResources.C(2839), StringResources.C(2872))) ||
				Nzero(GetValue(StringResources.C(2839), StringResources.C(2514))) ||
				Nzero(GetValue(StringResources.C(2839), StringResources.C(2879))) ||
				Nzero(GetValue(StringResources.C(2839), StringResources.C(2886))) ||
				Nzero(GetValue(StringResources.C(2839), StringResources.C(2893))) ||
				Nzero(GetValue(StringResources.C(2839), StringResources.C(2900))) ||
				Nzero(GetValue(StringResources.C(2839), StringResources.C(2907))))
			{
				frm.AddFormFromDS(StringResources.C(2839), DSNameOther, StringResources.C(2839));
				DSNameOther = "";
			}

			if (Nzero(GetValue(StringResources.C(2927), StringResources.C(2944))) ||
				Nzero(GetValue(StringResources.C(2927), StringResources.C(2957))) ||
				Nzero(GetValue(StringResources.C(2927), StringResources.C(2972))) ||
				Nzero(GetValue(StringResources.C(2927), StringResources.C(5312))) ||
				Nzero(GetValue(StringResources.C(2927), StringResources.C(2998))) ||
				Nzero(GetValue(StringResources.C(2927), StringResources.C(3015))) ||
				Nzero(GetValue(StringResources.C(2927), StringResources.C(3032))))
			{
				frm.AddFormFromDS(StringResources.C(5329), DSNameOther, StringResources.C(5329));
				DSNameOther = "";
			}

			if (Nzero(GetValue(StringResources.C(3060), StringResources.C(3069))) ||
				Nzero(GetValue(StringResources.C(3060), StringResources.C(3080))) ||
				Nzero(GetValue(StringResources.C(3060), StringResources.C(2761))) ||
				Nzero(GetValue(StringResources.C(3060), StringResources.C(3093))) ||
				Nzero(GetValue(StringResources.C(3060), StringResources.C(3102))))
			{
				frm.AddFormFromDS(StringResources.C(3060), DSNameOther, StringResources.C(3060));
				DSNameOther = "";
			}

			if (Nzero(GetValue(StringResources.C(3162), StringResources.C(2409))) ||
				Nzero(GetValue(StringResources.C(3162), StringResources.C(2398))) ||
				Nzero(GetValue(StringResources.C(3162), StringResources.C(3173))) ||
				Nzero(GetValue(StringResources.C(3162), StringResources.C(3184))) ||
				Nzero(GetValue(StringResources.C(3162), StringResources.C(3195))) ||
				Nzero(GetValue(StringResources.C(3162), StringResources.C(3206))))
			{
				frm.AddFormFromDS(StringResources.C(3162), DSNameOther, StringResources.C(3162));
				DSNameOther = "";
			}

			if (Nzero(GetValue(StringResources.C(3230), StringResources.C(3241))) ||
				Nzero(GetValue(StringResources.C(3230), StringResources.C(3252))) ||
				Nzero(GetValue(StringResources.C(3230), StringResources.C(2409))) ||
				Nzero(GetValue(StringResources.C(3230), StringResources.C(3263))) ||
				Nzero(GetValue(StringResources.C(3230), StringResources.C(3274))))
			{
				frm.AddFormFromDS(StringResources.C(3230), DSNameOther, StringResources.C(3230));
				DSNameOther = "";
			}

			if (Nzero(GetValue(StringResources.C(3298), StringResources.C(2112))) ||
				Nzero(GetValue(StringResources.C(3298), StringResources.C(2398))) ||
				Nzero(GetValue(StringResources.C(3298), StringResources.C(2586))))
			{
				frm.AddFormFromDS(StringResources.C(3298), DSNameOther, StringResources.C(3298));
				DSNameOther = "";
			}

			// AS is re-evaluated here. When it passes, the C(5338) form itself is added.
			if (AS)
			{
				frm.AddFormFromDS(StringResources.C(5338), DSNameOther, StringResources.C(5338));
				DSNameOther = "";
			}

			if (Nzero(GetValue(StringResources.C(3447), StringResources.C(3458))) ||
				Nzero(GetValue(StringResources.C(3447), StringResources.C(3469))))
			{
				frm.AddFormFromDS(StringResources.C(3447), DSNameOther, StringResources.C(3447));
				DSNameOther = "";
			}

			if (Nzero(GetValue(StringResources.C(3495), StringResources.C(3506))) ||
				Nzero(GetValue(StringResources.C(3495), StringResources.C(3519))) ||
				Nzero(GetValue(StringResources.C(3495), StringResources.C(2123))) ||
				Nzero(GetValue(StringResources.C(3495), StringResources.C(2761))) ||
				Nzero(GetValue(StringResources.C(3495), StringResources.C(2134))) ||
				Nzero(GetValue(StringResources.C(3495), StringResources.C(3530))) ||
				Nzero(GetValue(StringResources.C(3495), StringResources.C(3543))))
			{
				frm.AddFormFromDS(StringResources.C(3495), DSNameOther, StringResources.C(3495));
				DSNameOther = "";
			}

			if (Nzero(GetValue(StringResources.C(3569), StringResources.C(3580))))
			{
				frm.AddFormFromDS(StringResources.C(3569), DSNameOther, StringResources.C(3569));
				DSNameOther = "";
			}

			if (Nzero(GetValue(StringResources.C(3604), StringResources.C(3615))) ||
				Nzero(GetValue(StringResources.C(3604), StringResources.C(3630))) ||
				Nzero(GetValue(StringResources.C(3604), StringResources.C(3645))))
			{
				frm.AddFormFromDS(StringResources.C(3604), DSNameOther, StringResources.C(3604));
				DSNameOther = "";
			}

			if (Nzero(GetValue(StringResources.C(3656), StringResources.C(3667))) ||
				Nzero(GetValue(StringResources.C(3656), StringResources.C(3678))))
			{
				frm.AddFormFromDS(StringResources.C(3656), DSNameOther, StringResources.C(3656));
				DSNameOther = "";
			}

			if (Nzero(GetValue(StringResources.C(3693), StringResources.C(3704))) ||
				Nzero(GetValue(StringResources.C(3693), StringResources.C(3715))) ||
				Nzero(GetValue(StringResources.C(3693), StringResources.C(3726))) ||
				Nzero(GetValue(StringResources.C(3693), StringResources.C(3737))) ||
				Nzero(GetValue(StringResources.C(3693), StringResources.C(3645))) ||
				Nzero(GetValue(StringResources.C(3693), StringResources.C(3748))))
			{
				frm.AddFormFromDS(StringResources.C(3693), DSNameOther, StringResources.C(3693));
				DSNameOther = "";
			}

			if (Nzero(GetValue(StringResources.C(3759), StringResources.C(3770))))
			{
				frm.AddFormFromDS(StringResources.C(3759), DSNameOther, StringResources.C(3759));
				DSNameOther = "";
			}

			// Same RC381 gate and four tests as GetFormStr uses for C(3875).
			if (processor.IsUsingRC381)
			{
				if (Nzero(GetValue(StringResources.C(3781), StringResources.C(3796))) ||
					Nzero(GetValue(StringResources.C(3781), StringResources.C(3807))) ||
					Nzero(GetValue(StringResources.C(3818), StringResources.C(3845))) ||
					Nzero(GetValue(StringResources.C(2647), StringResources.C(3860))))
				{
					frm.AddFormFromDS(StringResources.C(3875), DSNameOther, StringResources.C(3875));
					DSNameOther = "";
				}
			}

			// The last check. C(3886) is added from two fields, matching GetFormStr's test.
			if (Nzero(GetValue(StringResources.C(3886), StringResources.C(3897))) ||
				Nzero(GetValue(StringResources.C(3886), StringResources.C(3908))))
			{
				frm.AddFormFromDS(StringResources.C(3886), DSNameOther, StringResources.C(3886));
				DSNameOther = "";
			}
		}

		/// <summary>
		/// Follows the same OR pattern as IS, without a count field: it is true when any C(5338)
		/// value passes Nzero.
		/// </summary>
		private bool AS
		{
			get
			{
				// The last field's result is returned only when every earlier field fails Nzero.
				// Any earlier pass reaches return true.
				if (!Nzero(GetValue(StringResources.C(5338),StringResources.C(5349))) &&
					!Nzero(GetValue(StringResources.C(5338),StringResources.C(5360))) &&
					!Nzero(GetValue(StringResources.C(5338),StringResources.C(5371))) &&
					!Nzero(GetValue(StringResources.C(5338),StringResources.C(5382))) &&
					!Nzero(GetValue(StringResources.C(5338),StringResources.C(5393))) &&
					!Nzero(GetValue(StringResources.C(5338),StringResources.C(5404))) &&
					!Nzero(GetValue(StringResources.C(5338),StringResources.C(5415))) &&
					!Nzero(GetValue(StringResources.C(5338),StringResources.C(5426))) &&
					!Nzero(GetValue(StringResources.C(5338),StringResources.C(5437))) &&
					!Nzero(GetValue(StringResources.C(5338),StringResources.C(5448))) &&
					!Nzero(GetValue(StringResources.C(5338),StringResources.C(5459))) &&
					!Nzero(GetValue(StringResources.C(5338),StringResources.C(5470))) &&
					!Nzero(GetValue(StringResources.C(5338),StringResources.C(5481))))
					return Nzero(GetValue(StringResources.C(5338),StringResources.C(5492)));
				return true;
			}
		}

		/// <summary>
		/// Appends each path of files to c in array order. Duplicates are kept, because
		/// StringCollection does not reject them.
		/// </summary>
		private void addString(StringCollection c,string[] files)
		{
			foreach (string frm in files)
			{
				c.Add(frm);
			}
		}
	}
}
