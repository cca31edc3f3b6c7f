/*
 * ZRK is a provincial tax engine built on RND. It supplies rates, limits and amounts to the base
 * class through overrides, and works out the P428 form and its P479 and worksheet rows in the
 * shared engMgr.DataCache, indexed by rowId. ProcessP428 is the main path. It sets bankruptcy
 * proration, writes bracket tops, computes the spouse amount and copies worksheet amounts onto the
 * form. It then picks the bracket tax, totals the credits and runs CalculateTaxAfterCredits twice,
 * which calls ApplyScheduleCredit. GX resets the same fields, NetfileErrors and NetfileWarnings
 * check the results, and HandleProvincialTax routes form events.
 */
using System;
using ZenleRex.TaxEngine2018;
using System.Collections.Specialized;
using System.Data;
namespace A {
	public class ZRK : RND {
		/// <summary>
		/// Static field initialisers run before this constructor, so HQ.E gets AgeAmountMax (5606).
		/// HQ.N (1173) later caps form.JN in ProcessP428. PWS.Line5844_M1 and Line5844_M2 are the
		/// add-on and ceiling for form.VN in the under-18 branch there.
		/// </summary>
		public ZRK (TaxEngineManager C, int E) : base (C, E) {
			AQ.C = 0.0;
			AQ.E = 0.0;
			AQ.N = 0.0;
			AQ.S = 0.0;
			AQ.M = 0.0;
			AQ.K = 0.0;
			AQ.D = 0.0;
			AQ.Z = 0.0;
			AQ.R = 0.0;
			AQ.T = 0.0;
			AQ.A = 0.0;
			PWS.Line5808_5 = 0.15;
			OQ = 2798.0;
			BQ = 4898.0;
			PWS.Line5844_1 = 3449.0;
			PWS.Line5844_3 = 2346.0;
			PWS.Line5844_M1 = 7341.0;
			PWS.Line5844_M2 = 10790.0;
			PWS.Line5872_2M = 1637.0;
			PWS.Line5872_3M = 100000000.0;
			HQ.C = 36976.0;
			HQ.E = AgeAmountMax;
			HQ.N = 1173.0;
			WQ.C = 60.0;
			WQ.E = 200.0;
			WQ.N = 5000.0;
		}
		/// <summary>
		/// These are static and not readonly, so every ZRK instance shares them. The Basic
		/// phase-out values drive ZII, the Age supplement values drive FII, and the Spouse and
		/// Dependant values drive CalculateSpouseAmount and AII.
		/// </summary>
		private static double BasicAmount = 8481.0;
		private static double BasicAmountMax = 11481.0;
		private static double BasicSupplement = 3000.0;
		private static double BasicPhaseOutStart = 25000.0;
		private static double BasicPhaseOutEnd = 75000.0;
		private static double BasicPhaseOutRate  = 0.06;
		private static double AgeAmount       = 4141.0;
		private static double AgeThreshold     = 30828.0;
		private static double AgeSupplement     =  1465.0;
		private static double AgeSupplementThreshold    = 25000.0;
		private static double AgeSupplementRate  =  0.0293;
		private static double AgeAmountMax     =  5606.0;
		private static double SpouseAmount     =  9329.0;
		private static double SpouseIncomeFloor   =   848.0;
		private static double SpouseAmountCap = 8481.0;
		private static double SpouseAmountMax = 11481.0;
		private static double SpouseSupplement =  3000.0;
		private static double SpouseSupplementThreshold = 25000.0;
		private static double ChildAmount =   100.0;
		private static double MedicalThresholdMax  =  1637.0;
		private static double DependantAmount     =  9329.0;
		private static double DependantIncomeFloor   =   848.0;
		private static double DependantAmountCap = 8481.0;
		private static double DependantSupplement =  3000.0;
		private static double DependantSupplementThreshold = 25000.0;
		private static double DependantAmountMax = 11481.0;
		private static double CreditBaseAmount      =  8481.0;
		private static double CreditThreshold     = 18575.0;
		private static double CreditMaxAmount     =  7341.0;
		/// <summary>
		/// The form and P479 fields are cleared first, so they are reset even when the PS2 row is
		/// missing. In that case the early return also skips ClearT1163.
		/// </summary>
		public override void GX () {
			P428.CN = "";
			P428.UE = "";
			P428.QE = "";
			P428.VE = "";
			P428.YN = 0.0;
			P428.DK = 0.0;
			P428.SD = 0.0;
			P428.ND = 0.0;
			P428.MD = 0.0;
			P428.KD = 0.0;
			P428.FD = 0.0;
			P428.TD = 0.0;
			P428.IK = "";
			P479.RI = 0.0;
			P479.AI = 0.0;
			P479.HI = 0.0;
			P479.YI = 0.0;
			P479.CE = 0.0;
			P479.NE = 0.0;
			P479.HE = 0.0;
			P479.WE = 0.0;
			P479.UE = 0.0;
			P479.QE = 0.0;
			P479.PN = 0.0;
			P479.L = "";
			P479.U = "";
			P479.Q = "";
			Line5860 = 0.0;
			// An 'as' cast yields null rather than throwing when the row has another type, and the
			// null check below covers that case.
			ZenleRex.TaxEngine2018.TaxDataRep.PS2Row ourRow = engMgr.DataCache.PS2.Rows[rowId] as ZenleRex.TaxEngine2018.TaxDataRep.PS2Row;
			if (ourRow == null) {
				return;
			}
			ourRow.Z = ourRow.R = ourRow.K = ourRow.M = ourRow.S = ourRow.N = 0.0;
			ourRow.A = ourRow.T = 0.0;
			ourRow.D = 0.0;
			ClearT1163 ();
		}
		/// <summary>
		/// These overrides hand the base class its constants: the age amount and threshold, the
		/// dependant amount and the credit base, threshold and maximum.
		/// </summary>
		protected override double VCI {
			get {
				return AgeAmount;
			}
		}
		protected override double GCI {
			get {
				return AgeThreshold;
			}
		}
		protected override double XCI {
			get {
				return DependantAmount;
			}
		}
		protected override double YCI {
			get {
				return P428.WE;
			}
		}
		protected override double CII {
			get {
				return CreditBaseAmount;
			}
		}
		protected override double III {
			get {
				return CreditThreshold;
			}
		}
		protected override double EII {
			get {
				return CreditMaxAmount;
			}
		}  	
		/// <summary>
		/// Line5860 is stored in P428.ES, so GX setting it to zero also clears that form field.
		/// </summary>
		public override double Line5860 {
			get {
				return P428.ES;
			}
			set {
				P428.ES = value;
			}
		}
		protected override double SY () {
			return 0.0;
		}
		/// <summary>
		/// The result is a percent. It is the rate of the bracket that P428.N falls in, added to
		/// whatever base.PX returns for the amount.
		/// </summary>
		protected override double PX (double amount) {
			double baseValue = base.PX (amount);
			double rate = 0.0;
			// This picks the marginal rate in percent from the same bracket tops that ProcessP428 writes
			// onto the form. It must therefore run after those tops are set, or every income falls
			// into the first test.
			if (P428.N <= P428.O) {
				rate = 8.79;
			} else if (P428.N <= P428.CI && P428.N > P428.O) {
				rate = 14.95;
			} else if (P428.N <= P428.DI && P428.N > P428.CI) {
				rate = 16.67;
			} else if (P428.N <= P428.WI && P428.N > P428.DI) {
				rate = 17.50;
			} else {
				rate = 21.0;
			}
			// For example, with P428.N at 40000, it is above O (29590) and not above CI (59180),
			// so this returns 14.95 plus the base value.
			return rate + baseValue;
		}
		public override string ProvSymbol {
			get {
				return "NS428";
			}
		}
		protected string CX {
			get {
				return "CuponpagoNS428";
			}
		}
		protected override double ACI {
			get {
				return P428.WD;
			}
		}
		/// <summary>
		/// 0.21 and 0.0879 match the top and bottom bracket rates used in ProcessP428.
		/// </summary>
		protected override double T1206LineCol2 {
			get {
				return 0.21;
			}
		}
		protected override double T1206LineCol3 {
			get {
				return 0.0879;
			}
		}
		/// <summary>
		/// The value set here lands in P428.EM, which ProcessP428 adds to IM to get NM.
		/// </summary>
		protected override double T1206LineCol4 {
			set {
				P428.EM = value;
			}
		}
		/// <summary>
		/// 0.0885 and 0.0316 are the same pair ProcessP428 passes to SCE for P428.ZM.
		/// </summary>
		protected override double T1206LineCol5 {
			get {
				return 0.0885;
			}
		}
		protected override double T1206LineCol6 {
			get {
				return 0.0316;
			}
		}
		protected override double T1206LineCol7 {
			get {
				return P428.GM;
			}
		}
		/// <summary>
		/// DD is the last figure CalculateTaxAfterCredits writes.
		/// </summary>
		protected override double T1206LineCol8 {
			get {
				return P428.DD;
			}
		}
		protected override double T1206LineCol9 {
			get {
				return PS2.Z;
			}
		}
		protected override double T1206LineCol10 {
			get {
				return PS11.B;
			}
		}
		protected override double T1206L5844 {
			get {
				return P428.VN;
			}
		}
		protected override double T1206L5848 {
			get {
				return P428.XN;
			}
		}
		protected double KY {
			get {
				return 54.0;
			}
		}
		protected override double DII {
			get {
				return userNetIncome.Line236;
			}
		}
		/// <summary>
		/// This adds to the base list rather than replacing it.
		/// </summary>
		protected override StringCollection NetfileErrors {
			get {
				StringCollection messages = base.NetfileErrors;
				// The TD limit is read at run time through GetValue with these two keys.
				if (P428.TD > GetValue ("3000", "4141")) {
					messages.Add (TaxEngineNLS.ErrorMessage1 (MSGID.F5898F340, "NS"));
				}
				// When this holds (married, and spouse self-employed is set to "5"), the second
				// check below is skipped.
				bool excluded = IsMaried && !userInfo.IsSpouseSelfEmployedNull () && userInfo.SpouseSelfEmployed.Equals ("5");
				double Ser_186 = GetValue ((DataTable) engMgr.DataCache.UserSchedule9, "Ser186Box1p1");
				// F5898F141 is raised only when TD is nonzero, userIncome.Line141 is zero, the
				// exclusion does not apply and the Schedule 9 value Ser186Box1p1 is below TD.
				if (Nzero (P428.TD)) {
					if (Zero (userIncome.Line141) && !excluded) {
						if (DblLess (Ser_186, P428.TD)) {
							messages.Add (TaxEngineNLS.ErrorMessage1 (MSGID.F5898F141, "NS"));
						}
					}
				}
				return messages;
			}
		}
		protected override StringCollection NetfileWarnings {
			get {
				// This starts a fresh collection, so no base warnings are included.
				StringCollection messages = new StringCollection ();
				if (IsMaried) {
					if (!IsChecked (Netfile, "LWMK") && P428.Line53 > 0) {
						messages.Add (TaxEngineNLS.ErrorMessage1 (MSGID.WARNING_23, "NS"));
					}
				}
				if (HCE && P428.JE == 0) {
					messages.Add (TaxEngineNLS.ErrorMessage2 (MSGID.YoungChildrenAmount, "NS", "KDS"));
				}
				// && binds tighter than ||, so this warns on a mismatch in either direction:
				// federal Line362 or Line395 is nonzero while FD is zero, or both are zero while
				// FD is nonzero.
				if ((Nzero (userFederalTax.Line362) || Nzero (userFederalTax.Line395)) && Zero (P428.FD) || Zero (userFederalTax.Line362) && Zero (userFederalTax.Line395) && Nzero (P428.FD)) {
					messages.Add (TaxEngineNLS.ErrorMessage (MSGID.NS428FireFighter));
				}
				return messages;
			}
		}
		protected override bool PromptForSPUCCB {
			get {
				return IsChecked (P428, "DQCK");
			}
		}
		/// <summary>
		/// IK is written as "1" or "0". CalculateTaxAfterCredits tests IK for null or empty when
		/// the filer is unmarried, so any call here makes IK non-empty.
		/// </summary>
		public override void ClaimCredits (bool C) {
			if (C) {
				P428.IK = "1";
			} else {
				P428.IK = "0";
			}
		}
		/// <summary>
		/// HCI, WCI and PCI read values from the spouse engine's own data cache, not from this
		/// return.
		/// </summary>
		protected override double HCI () {
			return SpouseEngMgr.GetValue (SpouseEngMgr.DataCache.P428, "MPWBH");
		}
		protected override double WCI () {
			return SpouseEngMgr.GetValue (SpouseEngMgr.DataCache.P428, "MPFAM");
		}
		/// <summary>
		/// Only spouse income above the first bracket top P428.O is rebuilt from SP428.IM through
		/// the fixed multiplier. At or below O the income is used as is. Both paths add the TOSI
		/// amount.
		/// </summary>
		protected override double OCI () {
			double income = spUserTaxableIncome.Line260;
			if (income > P428.O) {
				return DolMultiply (SP428.IM, 11.376564277588168) + spUserTaxableIncome.Line260TOSI;
			}
			return income + spUserTaxableIncome.Line260TOSI;
		}
		protected override double PCI () {
			// The total is seven spouse-engine fields read from P428, UserFederalTax and RC269.
			return SpouseEngMgr.GetValue (SpouseEngMgr.DataCache.P428, "NML") + SpouseEngMgr.GetValue (SpouseEngMgr.DataCache.P428, "KMGW") + SpouseEngMgr.GetValue (SpouseEngMgr.DataCache.P428, "GWJMK") + SpouseEngMgr.GetValue (SpouseEngMgr.DataCache.P428, "GWBNH") + SpouseEngMgr.GetValue (SpouseEngMgr.DataCache.P428, "BMMLNST1") + SpouseEngMgr.GetValue (SpouseEngMgr.DataCache.UserFederalTax, "GepchPayment") + SpouseEngMgr.GetValue (SpouseEngMgr.DataCache.RC269, "QKB");
		}
		protected override double BCI () {
			double total = 0.0;
			// The loop runs for 9 through 20, 12 keys in all. Convert.ToString gives no padding,
			// so the keys run from "KDSZPfym289" to "KDSZPfym2820".
			for (int line = 9; line < 21; ++line) {
				total += GetValue ("CAGEA1", "KDSZPfym28" + Convert.ToString (line));
			}
			total += P428.QN;
			total += GetValue ("Ser185H", "QKB");
			total += userFederalTax.Line317;
			return total;
		}
		public override void ClaimProvSpousalCredits (bool C) {
			if (C) {
				P428.IK = "1";
			} else {
				P428.IK = "0";
			}
		}
		/// <summary>
		/// This mirrors OCI for the user's own return, using P428.IM and userTaxableIncome.
		/// </summary>
		protected override double LCI {
			get {
				if (userTaxableIncome.Line260 > P428.O) {
					return DolMultiply (P428.IM, 11.376564277588168) + userTaxableIncome.Line260TOSI;
				}
				return userTaxableIncome.Line260 + userTaxableIncome.Line260TOSI;
			}
		}
		/// <summary>
		/// Each qualifying dependant adds 500. Rows with a null dob, or a dob of any length but 8,
		/// add nothing.
		/// </summary>
		private double DependantYouthAmount {
			get {
				double total = 0.0;
				foreach (DataRow row in engMgr.DataCache.Dependant.Rows) {
					ZenleRex.TaxEngine2018.TaxDataRep.DependantRow dependant = row as ZenleRex.TaxEngine2018.TaxDataRep.DependantRow;
					if (!dependant.IsdobNull ()) {
						switch (dependant.dob.Length) {
						case 8: {
							// Only 8-character dates are read, with the year in the first four
							// characters. Age is taken as the year difference alone, so anyone
							// born 18 years before TaxEngineManager.E counts.
							int birthYear = Convert.ToInt32 (dependant.dob.Substring (0, 4));
							// A birth year after TAX_YEAR gives a negative difference and so also
							// passes this test. A year that is not numeric makes Convert.ToInt32
							// throw, and this getter does not catch it.
							if (TaxEngineManager.TAX_YEAR - birthYear <= 18) {
								total += 500.0;
							}
						}
						break;
						}
					}
				}
				return total;
			}
		}
		/// <summary>
		/// Line260 picks one of three bands. At or below 25000 the result is the maximum 11481. At
		/// or above 75000 it is 8481. Between them the supplement is phased out. Only the middle
		/// band writes M, D, Z, R and T.
		/// </summary>
		protected override void ZII (double factor, double multiplier) {
			ZenleRex.TaxEngine2018.TaxDataRep.P428WSRow worksheet = engMgr.DataCache.P428WS.Rows[rowId] as ZenleRex.TaxEngine2018.TaxDataRep.P428WSRow;
			worksheet.N = DolMultiply (BasicAmount, IsNewImmigrant ? factor : 1.0);
			worksheet.S = DolMultiply (BasicSupplement, IsNewImmigrant ? factor : 1.0);
			worksheet.K = DolMultiply (BasicPhaseOutStart, IsNewImmigrant ? factor : 1.0);
			// The band tests use Line260 alone and the unscaled constants, while the middle band
			// adds Netfile.L5461 and subtracts the possibly scaled K.
			if (userTaxableIncome.Line260 <= BasicPhaseOutStart) {
				worksheet.A = BasicAmountMax;
			} else if (userTaxableIncome.Line260 >= BasicPhaseOutEnd) {
				worksheet.A = BasicAmount;
			} else {
				// For example, with Line260 45000, L5461 0 and no immigrant scaling: M=45000,
				// D=20000, Z=1200, R=3000-1200=1800 and T=8481+1800=10281. That is under the 11481
				// cap, so A=10281 before the multiplier.
				worksheet.M = userTaxableIncome.Line260 + Netfile.L5461;
				worksheet.D = Sub (worksheet.M, worksheet.K);
				worksheet.Z = DolMultiply (worksheet.D, BasicPhaseOutRate);
				worksheet.R = Sub (worksheet.S, worksheet.Z);
				worksheet.T = worksheet.N + worksheet.R;
				// The cap is scaled by factor even when IsNewImmigrant is false, unlike the amounts above.
				// The multiplier is applied afterwards to every branch.
				double cap = DolMultiply (BasicAmountMax, factor);
				if (worksheet.T > cap) {
					worksheet.T = cap;
				}
				worksheet.A = worksheet.T;
			}
			worksheet.A = DolMultiply (worksheet.A, multiplier);
		}
		/// <summary>
		/// RII zeroes the age-supplement worksheet fields that FII fills.
		/// </summary>
		protected override void RII () {
			ZenleRex.TaxEngine2018.TaxDataRep.P428WSRow worksheet = engMgr.DataCache.P428WS.Rows[rowId] as ZenleRex.TaxEngine2018.TaxDataRep.P428WSRow;
			worksheet.B = worksheet.O = worksheet.L = worksheet.U = worksheet.Q = 0.0;
		}
		/// <summary>
		/// For example, with income 30000, L5461 0 and no immigrant scaling: W=1465, P=25000,
		/// O=30000, B=5000, L=5000×0.0293=146.50 and U=1318.50 before the multiplier. Q is
		/// Line5808_7 plus U, capped at 5606×factor.
		/// </summary>
		protected override void FII (double factor, double multiplier) {
			ZenleRex.TaxEngine2018.TaxDataRep.P428WSRow worksheet = engMgr.DataCache.P428WS.Rows[rowId] as ZenleRex.TaxEngine2018.TaxDataRep.P428WSRow;
			worksheet.W = DolMultiply(AgeSupplement, IsNewImmigrant ? factor : 1.0);
			worksheet.P = DolMultiply(AgeSupplementThreshold, IsNewImmigrant ? factor : 1.0);
			worksheet.O = userTaxableIncome.Line260 + Netfile.L5461;
			worksheet.B = Sub(worksheet.O, worksheet.P);
			worksheet.L = DolMultiply(worksheet.B, AgeSupplementRate);
			worksheet.U = Sub(worksheet.W, worksheet.L);
			// Only the supplement part U is scaled by multiplier. PWS.Line5808_7 is added
			// unscaled.
			worksheet.U = DolMultiply(worksheet.U, multiplier);
			worksheet.Q = PWS.Line5808_7 + worksheet.U;
			double cap = DolMultiply(AgeAmountMax, factor);
			if (worksheet.Q > cap) {
				worksheet.Q = cap;
			}
		}
		protected override bool TII {
			get {
				return true;
			}
		}
		/// <summary>
		/// ProcessP428 passes ProrateFactor as factor and the bankruptcy factor as multiplier. Any
		/// exception, including a missing worksheet row, is swallowed, and the fields already
		/// written stay as they are.
		/// </summary>
		private void CalculateSpouseAmount (double factor, double multiplier) {
			ZenleRex.TaxEngine2018.TaxDataRep.P428WSRow worksheet = engMgr.DataCache.P428WS.Rows[rowId] as ZenleRex.TaxEngine2018.TaxDataRep.P428WSRow;
			try {
				// Here factor and multiplier are both applied to the base amount. The result is
				// prorated again by ProrateBankRuptFactor when copied to the form.
				worksheet.V = DolMultiply (SpouseAmount, IsNewImmigrant ? factor * multiplier : 1.0);
				if (IsMaried) {
					if (AM) {
						worksheet.CI = userFederalTax.QI;
						// The spouse's income QI is floored at 848 before it is subtracted from
						// the base amount.
						if (worksheet.CI < SpouseIncomeFloor) {
							worksheet.CI = SpouseIncomeFloor;
						}
						worksheet.II = Sub (worksheet.V, worksheet.CI);
						double cap = DolMultiply (SpouseAmountCap, factor);
						if (worksheet.II > cap) {
							worksheet.II = cap;
						}
						worksheet.EI = DolMultiply (SpouseSupplement, IsNewImmigrant ? factor : 1.0);
						worksheet.MI = DolMultiply (SpouseSupplementThreshold, IsNewImmigrant ? factor : 1.0);
						worksheet.NI = userTaxableIncome.Line260 + Netfile.L5461;
						// The reduction uses the unscaled SpouseSupplementThreshold, not the
						// possibly scaled MI computed above.
						worksheet.KI = Sub (worksheet.NI, SpouseSupplementThreshold);
						worksheet.DI = DolMultiply (worksheet.KI, 0.06);
						worksheet.ZI = Sub (worksheet.EI, worksheet.DI);
						// For example, with QI 1000, income 30000 and factor 1: CI=1000, II=8329,
						// KI=5000, DI=300, ZI=2700, RI=1000, FI=1700 and TI=10029. That is under
						// the 11481 maximum.
						worksheet.RI = userFederalTax.QI;
						worksheet.FI = Sub (worksheet.ZI, worksheet.RI);
						worksheet.TI = worksheet.II + worksheet.FI;
						double maximum = DolMultiply (SpouseAmountMax, factor);
						if (worksheet.TI > maximum) {
							worksheet.TI = maximum;
						}
					} else {
						worksheet.TI = worksheet.FI = worksheet.RI = worksheet.ZI = worksheet.DI = worksheet.KI = worksheet.NI = worksheet.II = worksheet.CI = 0.0;
					}
				} else {
					worksheet.TI = worksheet.FI = worksheet.RI = worksheet.ZI = worksheet.DI = worksheet.KI = worksheet.NI = worksheet.II = worksheet.CI = 0.0;
				}
			}
			catch (Exception) {
			}
		}
		/// <summary>
		/// AII follows the same steps as the spouse amount, but for the dependant in the FS5 row at
		/// rowId, with XCI as the base. HI and WI are zeroed outside the try, so they are reset
		/// even if a later step throws.
		/// </summary>
		protected override void AII (double factor, double multiplier) {
			ZenleRex.TaxEngine2018.TaxDataRep.P428WSRow worksheet = engMgr.DataCache.P428WS.Rows[rowId] as ZenleRex.TaxEngine2018.TaxDataRep.P428WSRow;
			ZenleRex.TaxEngine2018.TaxDataRep.FS5Row dependantRow = engMgr.DataCache.FS5.Rows[rowId] as ZenleRex.TaxEngine2018.TaxDataRep.FS5Row;
			worksheet.HI = 0.0;
			worksheet.WI = 0.0;
			try {
				worksheet.AI = DolMultiply (XCI, IsNewImmigrant ? factor : 1.0);
				// The claim is worked out only when a dependant name L305FN is present, RY holds
				// and LIS.PAI accepts that name. Otherwise every result field is zeroed.
				if (!dependantRow.IsL305FNNull () && dependantRow.L305FN.Length != 0 && RY && LIS.PAI (engMgr, dependantRow.L305FN)) {
					worksheet.HI = dependantRow.CI;
					double limit = DolMultiply (DependantIncomeFloor, factor);
					if (worksheet.HI < limit) {
						worksheet.HI = limit;
					}
					worksheet.WI = Sub (worksheet.AI, worksheet.HI);
					limit = DolMultiply (DependantAmountCap, factor);
					if (worksheet.WI > limit) {
						worksheet.WI = limit;
					}
					worksheet.OI = DolMultiply (DependantSupplement, IsNewImmigrant ? factor : 1.0);
					worksheet.BI = DolMultiply (DependantSupplementThreshold, IsNewImmigrant ? factor : 1.0);
					worksheet.PI = userTaxableIncome.Line260 + Netfile.L5461;
					// As in the spouse amount, this subtracts the unscaled
					// DependantSupplementThreshold and ignores BI.
					worksheet.JI = Sub (worksheet.PI, DependantSupplementThreshold);
					worksheet.UI = DolMultiply (worksheet.JI, 0.06);
					worksheet.QI = Sub (worksheet.OI, worksheet.UI);
					worksheet.GI = dependantRow.CI;
					worksheet.VI = Sub (worksheet.QI, worksheet.GI);
					worksheet.XI = worksheet.WI + worksheet.VI;
					limit = DolMultiply (DependantAmountMax, factor);
					if (worksheet.XI > limit) {
						worksheet.XI = limit;
					}
					// Only the final XI is scaled by multiplier, after the cap.
					worksheet.XI = DolMultiply (worksheet.XI, multiplier);
				} else {
					worksheet.VI = worksheet.XI = worksheet.GI = worksheet.QI = worksheet.UI = worksheet.JI = worksheet.PI = worksheet.WI = worksheet.HI = 0.0;
				}
			}
			catch (Exception) {
			}
		}
		/// <summary>
		/// factor stays 1.0 unless the return is bankrupt. L5461 carries post-bankruptcy income,
		/// which the worksheet routines add to taxable income. It is zeroed otherwise so a stale
		/// value is not reused.
		/// </summary>
		protected override void ProcessP428 () {
			bool partYear = engMgr.IsBankrupt;
			double factor = 1.0;
			float yearFraction = ProrateFactor;
			double amount = 0.0;
			if (partYear) {
				factor = ProrateBankRuptFactor;
				Netfile.L5461 = userInfo.PostBankruptInc;
			} else {
				Netfile.L5461 = 0.0;
			}
			MII ();
			ZenleRex.TaxEngine2018.TaxDataRep.P428WSRow worksheet = engMgr.DataCache.P428WS.Rows[rowId] as ZenleRex.TaxEngine2018.TaxDataRep.P428WSRow;
			ZenleRex.TaxEngine2018.TaxDataRep.P428Row form = engMgr.DataCache.P428.Rows[rowId] as ZenleRex.TaxEngine2018.TaxDataRep.P428Row;
			MCE ();
			// These are the four bracket tops (O, CI, DI, WI) and the fixed tax up to each (L, NI,
			// FI, BI). PX and the bracket branch below read them, so they must be set before
			// either runs.
			form.O = 29590.0;
			form.L = 2601.0;
			form.CI = 59180.0;
			form.NI = 7025.0;
			form.DI = 93000.0;
			form.FI = 12662.0;
			form.WI = 150000.0;
			form.BI = 22637.0;
			CalculateSpouseAmount (yearFraction, factor);
			form.N = userTaxableIncome.Line260;
			form.DE = worksheet.A;
			form.ZE = worksheet.Q;
			// The spouse amount is prorated here by ProrateBankRuptFactor even though
			// CalculateSpouseAmount already applied it as multiplier.
			form.HE = DolMultiply (worksheet.TI, ProrateBankRuptFactor);
			form.WE = worksheet.XI;
			// Each unchecked override box makes the form value follow the worksheet. A checked box
			// keeps the user's value but clamps it down to the worksheet figure, except while the
			// engine is loading.
			if (!IsChecked (form, "LYLF")) {
				if (!DblEqual (form.BE, PWS.Line5820_5)) {
					form.BE = PWS.Line5820_5;
				}
			} else {
				if (form.BE > PWS.Line5820_5 && !engMgr.Loading) {
					form.BE = PWS.Line5820_5;
				}
			}
			if (!IsChecked (form, "MDBL")) {
				if (!DblEqual (form.UN, PWS.Line5840_5)) {
					form.UN = PWS.Line5840_5;
				}
			} else {
				if (form.UN > PWS.Line5840_5 && !engMgr.Loading) {
					form.UN = PWS.Line5840_5;
				}
			}
			// For example, under 18 with Line5844_5 at 5000: 5000+7341=12341, which is above
			// 10790, so VN=10790. Adults get the flat 7341 only when federal Line316 is positive.
			if (UserAge () < 18) {
				amount = PWS.Line5844_5;
				if (amount > 0.0) {
					amount += PWS.Line5844_M1;
					if (amount > PWS.Line5844_M2) {
						form.VN = PWS.Line5844_M2;
					} else {
						form.VN = amount;
					}
				} else {
					form.VN = 0.0;
				}
			} else if (userFederalTax.Line316 > 0.0) {
				form.VN = PWS.Line5844_M1;
			} else {
				form.VN = 0.0;
			}
			form.VN = DolMultiply (form.VN, ProrateBankRuptFactor);
			if (!IsChecked (form, "DJIEviction")) {
				if (!DblEqual (form.XN, PWS.Line5848_9)) {
					form.XN = PWS.Line5848_9;
				}
			} else {
				if (form.XN > PWS.Line5848_9 && !engMgr.Loading) {
					form.XN = PWS.Line5848_9;
				}
			}
			form.Line14 = userFederalTax.Line308;
			form.WN = userFederalTax.Line310;
			form.PN = userFederalTax.Line312;
			form.JN = userFederalTax.Line314;
			if (form.JN > HQ.N) {
				form.JN = HQ.N;
			}
			form.CS = userFederalTax.CN;
			form.TM = userNetFederalTax.Z;
			form.IS = GetValue ((DataTable) engMgr.DataCache.PS11, "EdGg");
			form.MS = DolMultiply (GetValue ((DataTable) engMgr.DataCache.PS2, "NML"), engMgr.IsBankrupt ? yearFraction : 1.0);
			form.BS = GetValue ((DataTable) engMgr.DataCache.UserSchedule9, "GWBNH");
			form.JS = GetValue ((DataTable) engMgr.DataCache.UserSchedule9, "ToaMkMk");
			form.DM = userIncome.Line120;
			// Only one band runs, and it writes only that band's fields. With N at 40000, the
			// second band gives P=10410, B≈1556.30 and IM=U≈4157.30. The first band reads form.K
			// and form.R, which this method does not set.
			if (form.N <= form.O) {
				form.M = form.N;
				form.D = form.M - form.K;
				form.Z = DolMultiply (form.D, 0.0879);
				form.T = form.Z + form.R;
				form.IM = form.T;
			} else if (form.N <= form.CI && form.N > form.O) {
				form.W = form.N;
				form.P = form.W - form.O;
				form.B = DolMultiply (form.P, 0.1495);
				form.U = form.B + form.L;
				form.IM = form.U;
			} else if (form.N <= form.DI && form.N > form.CI) {
				form.V = form.N;
				form.II = form.V - form.CI;
				form.EI = DolMultiply (form.II, 0.1667);
				form.MI = form.EI + form.NI;
				form.IM = form.MI;
			} else if (form.N <= form.WI && form.N > form.DI) {
				form.KI = form.N;
				form.ZI = form.KI - form.DI;
				form.RI = DolMultiply (form.ZI, 0.175);
				form.TI = form.RI + form.FI;
				form.IM = form.TI;
			} else {
				form.HI = form.N;
				form.OI = form.HI - form.WI;
				form.PI = DolMultiply (form.OI, 0.21);
				form.JI = form.PI + form.BI;
				form.IM = form.JI;
			}
			// Only one of the two amounts survives. WE is kept only when it is larger than HE and
			// federal Line305 exceeds Line303. Otherwise WE is cleared.
			if (form.WE > form.HE && userFederalTax.Line305 > userFederalTax.Line303) {
				form.HE = 0.0;
			} else {
				form.WE = 0.0;
			}
			// The medical threshold is 3% of net income, with a negative Line127 added back,
			// capped at 1637. For example, net 40000 with Line127 at -2000 gives 42000×0.03=1260.
			amount = userNetIncome.Line236;
			if (userIncome.Line127 < 0.0) {
				amount -= userIncome.Line127;
			}
			amount *= 0.03;
			form.ZS = amount < MedicalThresholdMax ? amount : MedicalThresholdMax;
			form.FS = PWS.Line5872_3;
			form.KS = userFederalTax.Line330;
			form.RS = Sub (form.KS, form.ZS);
			form.TS = form.RS + form.FS;
			int eligibleCount = RCE (true);
			// JE counts only while the P479 LRME box is unchecked. On linked returns it goes only
			// to the spouse with the lower net income.
			if (!IsChecked (P479, "LRME")) {
				form.JE = 0;
				if (!this.engMgr.IsLinkedReturns || this.engMgr.IsLinkedReturns && userNetIncome.Line236 < userInfo.SpouceNetIncome) {
					form.JE = eligibleCount;
				}
			}
			if (this.engMgr.IsBankrupt) {
				// The cap comes from two characters at offset 4 of the UserInfo LRME string. The
				// string must be at least six characters long, or Substring throws.
				int limit = Convert.ToInt32 (this.engMgr.GetString (this.engMgr.DataCache.UserInfo, "LRME").Substring (4, 2));
				if (form.JE > limit) {
					form.JE = limit;
				}
			}
			// Each counted child adds 100.
			form.QN = form.JE * ChildAmount;
			amount = form.DE;
			amount += form.ZE;
			amount += form.HE;
			amount += form.WE;
			amount += form.BE;
			amount += form.QN;
			amount += form.Line14;
			amount += form.WN;
			amount += form.PN;
			amount += form.JN;
			amount += userFederalTax.Line317;
			amount += form.UN;
			amount += form.VN;
			amount += form.XN;
			amount += form.YN;
			amount += form.CS;
			amount += form.IS;
			amount += form.TN;
			amount += form.MS;
			amount += form.TS;
			amount += GetValue ((DataTable) engMgr.DataCache.RC269, "QKB");
			form.HS = amount;
			// The credit total and the BS amount use the lowest bracket rate. JS uses the top
			// rate.
			form.PS = DolMultiply (amount, 0.0879);
			form.LS = DolMultiply (form.BS, 0.0879);
			form.QS = DolMultiply (form.JS, 0.21);
			form.GS = form.LS + form.QS;
			form.KM = form.YS = form.PS + form.GS;
			form.NM = form.IM + form.EM;
			P428.ZM = SCE (0.0885, 0.0316);
			form.AM = DolMultiply (form.TM, 0.575);
			form.WM = form.KM + form.ZM + form.AM;
			form.OM = Sub (form.NM, form.WM);
			if (Nzero (GetValue ((DataTable) engMgr.DataCache.T691, "NmB")))
				form.BM = GetValue ((DataTable) engMgr.DataCache.T691, "CYZAK4557");
			else
				form.BM = 0.0;
			form.PM = DolMultiply (form.BM,0.575);
			form.JM = form.OM + form.PM;
			// The two passes give different results. The first runs with GM at zero, so PTI
			// receives DD before the T2209 amount. The second reads GM and recomputes. Swapping
			// the order would hand PTI a reduced figure.
			form.GM = 0.0;
			CalculateTaxAfterCredits (form);
			PTI (form.DD);
			form.GM = GetValue ((DataTable) this.engMgr.DataCache.T2209, "SLNHG");
			CalculateTaxAfterCredits (form);
			VTI ();
			// Any positive FD is forced to exactly 500, and bankruptcy zeroes it, before it is
			// copied to Line479.
			if (form.FD > 0.0) {
				if (!DblEqual (form.FD, 500.0)) {
					form.FD = 500.0;
				}
			}
			if (engMgr.IsBankrupt) {
				form.FD = 0.0;
			}
			userTaxResult.Line479 = form.FD;
			ProcessTotals();
		}
		/// <summary>
		/// This uses the fields ProcessP428 set: JM from the bracket and credit totals, and GM. It
		/// ends with DD. P479.O combines the spouse's adjusted income (W) with the user's (D) and
		/// feeds the income test WK below.
		/// </summary>
		private void CalculateTaxAfterCredits (ZenleRex.TaxEngine2018.TaxDataRep.P428Row form) {
			form.Line51 = Sub (form.JM, form.GM);
			double netIncome = Sub (userNetIncome.Line236, S3Line124Offset + P479.FK);
			P479.Z = Sub (userInfo.SpouceNetIncome, Netfile.L5230);
			P479.R = userInfo.SpouceUCCR + userInfo.SpouceRDSPR;
			P479.T = P479.Z + P479.R;
			P479.A = userInfo.SpouceUCCB + userInfo.SpouceRDSPI;
			P479.W = Sub (P479.T, P479.A);
			P479.N = netIncome;
			P479.S = userNetIncome.Line213 + userNetIncome.Line232_9;
			P479.M = P479.N + P479.S;
			P479.K = userIncome.Line117 + userIncome.Line125;
			P479.D = Sub (P479.M, P479.K);
			P479.O = P479.W + P479.D;
			// For an unmarried filer under 19 with no Line305 and no WE amount, the CAGEA1 DQCK
			// flag is cleared through the engine.
			if (UserAge () < 19 && !IsMaried && !Nzero (userFederalTax.Line305) && !Nzero (P428.WE)) {
				engMgr.SetData ("CAGEA1", "DQCK", "0");
			}
			// This block runs for an unmarried filer who has never set IK, or whenever DQCK is
			// checked. A bankrupt return gets all zeros.
			if (!IsMaried && (form.IsIKNull () || form.IK.Length == 0) || IsChecked (form, "DQCK")) {
				if (!engMgr.IsBankrupt) {
					form.CK = 300.0;
					if (IsMaried) {
						if (!IsChecked (Netfile, "LWMK")) {
							form.Line53 = 300.0;
						} else {
							form.Line53 = 0.0;
						}
					} else {
						form.Line53 = 0.0;
					}
					if (RY) {
						form.KK = 300.0;
						if (IsMaried) {
							form.Line53 = 0.0;
						}
					} else {
						form.KK = 0.0;
					}
					// A negative IY leaves DK as it was, unless returns are linked, in which case
					// DK is zeroed.
					double count = IY;
					if (count >= 0.0) {
						form.DK = count;
					} else if (engMgr.IsLinkedReturns) {
						form.DK = 0.0;
					}
					// For example, a single filer with RY false and DK 2: TK=300, ZK=330, FK=630.
					// With WK 20000, BK=5000 and UK=250, so VK=380.
					form.TK = form.CK + form.Line53 + form.KK;
					if (form.TK > 600.0) {
						form.TK = 600.0;
					}
					form.ZK = form.DK * 165.0;
					form.FK = form.TK + form.ZK;
					form.WK = P479.O;
					form.PK = 15000.0;
					form.BK = Sub (form.WK, form.PK);
					form.UK = DolMultiply (form.BK, 0.05);
					form.VK = Sub (form.FK, form.UK);
				} else {
					form.TK = form.Line53 = form.KK = form.CK = form.DK = form.ZK = form.FK = form.WK = form.BK = form.PK = form.UK = form.VK = 0.0;
				}
			} else {
				form.TK = form.Line53 = form.KK = form.CK = form.DK = form.ZK = form.FK = form.WK = form.BK = form.PK = form.UK = form.VK = 0.0;
				form.DK = 0.0;
			}
			form.GK = Sub (form.Line51, form.VK);
			// Each later credit is subtracted in turn. XK is 75% of WD, up to 750. ZD is 25% of
			// TD. CD is 20% of SD, up to 2000. ND comes from ApplyScheduleCredit.
			form.XK = DolMultiply (form.WD, 0.75);
			if (form.XK > 750.0) {
				form.XK = 750.0;
			}
			form.YK = Sub (form.GK, form.XK);
			form.ZD = DolMultiply (form.TD, 0.25);
			form.RD = Sub (form.YK, form.ZD);
			form.CD = DolMultiply (form.SD, 0.2);
			if (form.CD > 2000.0) {
				form.CD = 2000.0;
			}
			form.ED = Sub (form.RD, form.CD);
			// This must run after ED is set, because the schedule limits its credit to P428.ED.
			ApplyScheduleCredit ();
			form.MD = Sub (form.ED, form.ND);
			// The flat 1000 applies only at 65 or older with taxable income under 24000.
			if (UserAge () >= 65 && userTaxableIncome.Line260 < 24000.0) {
				form.KD = 1000.0;
			} else {
				form.KD = 0.0;
			}
			form.DD = Sub (form.MD, form.KD);
		}
		/// <summary>
		/// The schedule reads N and S from the NST1285 row. If the row is missing, P428.ND is not
		/// written.
		/// </summary>
		private void ApplyScheduleCredit () {
			ZenleRex.TaxEngine2018.TaxDataRep.NST1285Row schedule = engMgr.DataCache.NST1285.Rows[rowId] as ZenleRex.TaxEngine2018.TaxDataRep.NST1285Row;
			if (schedule == null) {
				return;
			}
			// For example, N 10000 and S 12000 give M=22000. K is capped to 17500. With ED 6000,
			// Z=ND=6000, and the remainder A is 16000.
			schedule.M = schedule.N + schedule.S;
			schedule.K = schedule.M;
			if (schedule.K > 17500.0) {
				schedule.K = 17500.0;
			}
			schedule.D = P428.ED;
			schedule.Z = schedule.K;
			if (schedule.Z > schedule.D) {
				schedule.Z = schedule.D;
			}
			P428.ND = schedule.Z;
			schedule.R = schedule.M;
			schedule.T = schedule.Z;
			schedule.A = Sub (schedule.R, schedule.T);
			if (!engMgr.Loading) {
				// Outside loading, W, O and P are all cleared together when their sum exceeds the
				// remainder A, so U=A-B is never computed from a larger sum.
				if (DblGreater (schedule.W + schedule.O + schedule.P, schedule.A)) {
					schedule.W = schedule.O = schedule.P = 0.0;
				}
			}
			schedule.B = schedule.W + schedule.O + schedule.P;
			schedule.U = Sub (schedule.A, schedule.B);
		}
		/// <summary>
		/// P479 is filled inside CalculateTaxAfterCredits, so this override does nothing.
		/// </summary>
		protected override void ProcessP479 () {
		}
		/// <summary>
		/// "BDSC" recalculates the form directly. "BMML" and "BDSL" go to the base as "CAGEA1"
		/// whatever E is. The N argument is not read.
		/// </summary>
		public override bool HandleProvincialTax (string C, string E, int N) {
			switch (C) {
			case "BDSC":
				ProcessP428 ();
				return true;
			case "BMML":
			case "BDSL":
                // On linked returns, a change to LRME is mirrored to the spouse engine with
                // notifications forced on, and the previous setting is restored afterwards. When
                // it is checked, this return's JE and the spouse's DJIIdBtz are both zeroed.
                if (engMgr.IsLinkedReturns && E.Equals("LRME")) {
                    bool previous = engMgr.EnableInMemDbNotification;
                    engMgr.EnableInMemDbNotification = true;
                    if (IsChecked(P479, "LRME")) {
                        engMgr.SpouseEngineMgr.SetData("BMML", "LRME", "1");
                        if (P428.JE != 0) {
                            P428.JE = 0;
                        }
                        engMgr.SpouseEngineMgr.SetData("CAGEA1", "DJIIdBtz", 0);
                    }
                    else {
                        engMgr.SpouseEngineMgr.SetData("BMML", "LRME", "0");
                    }
                    engMgr.EnableInMemDbNotification = previous;
                }
				return base.HandleProvincialTax ("CAGEA1");
			default:
				return base.HandleProvincialTax (C);
			}
		}
	}
}
