/*
 * Computes a series of schedule rows and worksheet objects (IR, ER, MR, KR, JR, HR, FR, AR) by
 * reading stored amounts, combining them through helpers such as EMI, NMI and VSI, and writing
 * results both onto the rows and back into MR for later steps. Several methods share MR fields:
 * YVI writes MR.EM and MR.KM, RGI writes MR.WR and MR.GS (which ZGI tests), and BGI reads MR.UD
 * and then overwrites it. The public bool properties test fields that the compute methods fill, so
 * they reflect the last computation. CGI and FGI also write fields while being read.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using ZenleRex;
using ZenleRex.TaxEngine2018;

namespace A
{
	public partial class JIS : RND
	{
		private void YVI()
		{
			TaxQCDataRep.EPK annexe = (TaxQCDataRep.EPK)IR.TP_N.Rows[0];
			annexe.S = MR.TS;
			annexe.D = annexe.N + annexe.S + annexe.M + annexe.K;
			annexe.Z = MR.UE;
			annexe.R = MR.ZN;
			annexe.A = VSI(GMD.N(24547), GMD.N(26409));
			annexe.W = XNI((DataTable)IR.TP_D154, GMD.N(4316)) * MP;
			annexe.O = VSI(GMD.N(24540), GMD.N(26901));
			// When TMI returns true for this row and key, L keeps its stored value instead of
			// being recomputed.
			if (!TMI((DataRow)annexe, GMD.N(22464)))
			{
				annexe.L = EMI(MR.TN, MR.EK);
			}
			// T and P are not assigned here, so their stored row values enter this total.
			annexe.U = annexe.Z + annexe.R + annexe.T + annexe.A + annexe.W + annexe.O + annexe.P + annexe.L;
			annexe.Q = EMI(annexe.D, annexe.U);
			// The operands are reversed from Q, and the result is then capped at FI. For example,
			// if EMI(U, D) gives 500 and FI is 300, MR.EM becomes 300.
			MR.EM = EMI(annexe.U, annexe.D);
			if (MR.EM > annexe.FI)
			{
				MR.EM = annexe.FI;
			}
			annexe.V = MR.JM;
			if (!TMI((DataRow)annexe, GMD.N(30886)))
			{
				annexe.CI = MR.VM;
			}
			annexe.EI = annexe.V + annexe.CI;
			annexe.KI = annexe.U;
			annexe.DI = annexe.D;
			annexe.ZI = EMI(annexe.KI, annexe.DI);
			annexe.RI = EMI(annexe.EI, annexe.ZI);
			annexe.TI = annexe.Q;
			annexe.AI = annexe.RI;
			annexe.HI = annexe.FI + annexe.TI + annexe.AI;
			annexe.WI = MR.EM;
			annexe.OI = EMI(annexe.HI, annexe.WI);
			// Q is published to MR.KM so that other steps can read it.
			MR.KM = annexe.Q;
		}

		/// <summary>
		/// Returns ISI(JR.II). When that is true, the getter also runs UOI on M and on Z, but only
		/// for whichever of them holds text, and stores the results in K/D and R/T. The shared out
		/// variable is overwritten by each call.
		/// </summary>
		public bool CGI
		{
			get
			{
				bool result = ISI(JR.II);
				if (result)
				{
					string text = "";
					if (!JR.YI() && JR.M.Length > 0)
					{
						JR.K = UOI(JR.M, out text);
						JR.D = text;
					}
					if (!JR.ME() && JR.Z.Length > 0)
					{
						JR.R = UOI(JR.Z, out text);
						JR.T = text;
					}
				}
				return result;
			}
		}

		public bool IGI
		{
			get
			{
				// The result is true as soon as any of MI, FI or OI holds non-empty text with its
				// matching JN/SS/OS check false.
				if ((JR.JN() || JR.MI.Length == 0) && (JR.SS() || JR.FI.Length == 0))
				{
					return !JR.OS() && JR.OI.Length != 0;
				}
				return true;
			}
		}

		private void EGI()
		{
			JR.O = MR.DM;
			JR.P = MR.MI;
			JR.B = JR.O + JR.P;
			JR.L = KP;
			JR.U = EMI(JR.B, JR.L);
			// This block runs only when WK matches the key and AJI is set. The fields are copied
			// from CI when the row flag is on and cleared otherwise.
			if (WK.Equals(GMD.N(30903)) && AJI)
			{
				if (TMI((DataRow)JR, GMD.N(30903)))
				{
					// O.YS is forced to true only for the duration of these assignments, then
					// restored to its earlier value.
					bool savedState = O.YS;
					O.YS = true;
					JR.S = GMD.N(16011);
					JR.M = (CI.TK() ? "" : CI.QI);
					JR.Z = (CI.RK() ? "" : CI.UI);
					JR.A = CI.JI;
					JR.W = (CI.HK() ? "" : CI.VI);
					O.YS = savedState;
				}
				else
				{
					JR.S = "";
					JR.M = "";
					JR.Z = "";
					JR.A = 0;
					JR.W = "";
				}
			}
			// Q is replaced by DP when FSI(Q, DP) holds.
			if (FSI(JR.Q, DP))
			{
				JR.Q = DP;
			}
			// V, CI and II are computed only when both M and Z hold text; otherwise all three are
			// zero, which makes CGI return false through II.
			if (!JR.YI() && JR.M.Length != 0 && !JR.ME() && JR.Z.Length != 0)
			{
				JR.V = NMI(JR.Q, ZP);
				JR.CI = NMI(JR.U, RP);
				JR.II = EMI(JR.V, JR.CI);
			}
			else
			{
				JR.V = 0.0;
				JR.CI = 0.0;
				JR.II = 0.0;
			}
		}

		public bool NGI
		{
			get
			{
				// The getter returns false at the first of three matching tests and true
				// otherwise.
				if (TMI((DataRow)ZR, GMD.N(30912)))
				{
					return false;
				}
				// Both strings come from the same first key and are used only in the long test
				// below.
				string firstValue = YNI(GMD.N(23731), GMD.N(23818));
				string secondValue = YNI(GMD.N(23731), GMD.N(23835));
				if (NSI(ZR.O) && NSI(ZR.II) && !TMI((DataRow)ZR, GMD.N(30929)))
				{
					return false;
				}
				// This returns false only when all nine ISI checks fail, one of the two strings is
				// blank, and the ZR.D condition holds.
				if (!ISI(ZR.UI) && !ISI(MR.IF) && (firstValue.Trim().Length == 0 || secondValue.Trim().Length == 0) && (ZR.RN() || !TMI(ZR.D)) && !ISI(ZR.PI) && !ISI(FR.O) && !ISI(FR.KI) && !ISI(FR.GI) && !ISI(FR.RE))
				{
					return false;
				}
				return true;
			}
		}

		public bool SGI
		{
			get
			{
				return NGI;
			}
		}

		/// <summary>
		/// Sets KI on row P to the first four characters of MI when MI is longer than four
		/// characters (for example "ABCDEF" gives "ABCD"), to MI unchanged when it is shorter, and
		/// to empty when GS() is true.
		/// </summary>
		private void MGI()
		{
			TaxQCDataRep.SPK annexeP = (TaxQCDataRep.SPK)IR.TP_P.Rows[P];
			if (!annexeP.GS() && annexeP.MI.Length > 4)
			{
				annexeP.KI = annexeP.MI.Substring(0, 4);
			}
			else if (!annexeP.GS())
			{
				annexeP.KI = annexeP.MI;
			}
			else
			{
				annexeP.KI = "";
			}
		}

		private bool KGI
		{
			get
			{
				// Dependants whose T holds text are skipped. The first remaining one with ZN()
				// false and JAI(P) true ends the scan with true.
				foreach (DataRow row in O.TS.Dependant.Rows)
				{
					TaxDataRep.GJM dependant = row as TaxDataRep.GJM;
					if (!dependant.XE() && dependant.T.Length != 0)
					{
						continue;
					}
					if (!dependant.ZN() && JAI(dependant.P))
					{
						return true;
					}
				}
				return false;
			}
		}

		/// <summary>
		/// Uses row P of TP_P, TP_L and TP_S and the first TP_D154 row. It decides eligibility,
		/// builds income total O and net B, adds spouse amounts when NR is set, and runs one of two
		/// parallel FR computations chosen by AJI. Each computation has a first result and an
		/// optional second result, and the larger is kept.
		/// </summary>
		private void DGI()
		{
			TaxQCDataRep.SPK annexeP = (TaxQCDataRep.SPK)IR.TP_P.Rows[P];
			TaxQCDataRep.CPK annexeL = (TaxQCDataRep.CPK)IR.TP_L.Rows[P];
			TaxQCDataRep.ROK formD154 = (TaxQCDataRep.ROK)IR.TP_D154.Rows[0];
			TaxQCDataRep.ZPK annexeS = (TaxQCDataRep.ZPK)IR.TP_S.Rows[P];
			int scheduleCount = CSI((DataTable)O.TS.UserSchedule11, GMD.N(5775));
			bool eligible = AJI;
			// The row is excluded when more than three schedule rows are counted and KGI finds no
			// qualifying dependant; for example, a count of 4 with KGI false excludes it.
			bool excluded = scheduleCount > 3 && !KGI;
			// Under age 18, AJI is required, and the row must not be excluded. If those pass,
			// eligible takes HJI's value, so HJI false always gives false.
			eligible = ((BNI() >= 18 || (BNI() < 18 && eligible)) && !excluded) ? HJI : false;
			if (SSD.RE.OS.Equals(GMD.N(30912)) && TMI((DataRow)annexeP, GMD.N(30912)))
			{
				annexeP.N = GMD.N(7217);
				eligible = false;
			}
			// Only the first matching branch of this chain runs. The third branch can set eligible
			// to true even when the age and HJI test left it false.
			if (!NSI(annexeS.B + annexeS.L + annexeS.U + annexeS.Q))
			{
				annexeP.N = GMD.N(7217);
				eligible = false;
			}
			else if (!TMI((DataRow)annexeP, GMD.N(30929)) && !TMI((DataRow)annexeP, GMD.N(30912)) && eligible)
			{
				annexeP.N = GMD.N(995);
				annexeP.S = GMD.N(7217);
			}
			else if (!O.FS && TMI((DataRow)annexeP, GMD.N(30929)) && !SSD.RE.OS.Equals(GMD.N(30912)))
			{
				annexeP.S = GMD.N(7217);
				eligible = true;
			}
			else if (!annexeP.IN() && !annexeP.YE() && annexeP.S.StartsWith(GMD.N(995)) && !annexeP.N.StartsWith(GMD.N(995)) && !SSD.RE.OS.Equals(GMD.N(30929)))
			{
				annexeP.N = GMD.N(7217);
				eligible = false;
			}
			// A negative MR.YI counts as zero; for example, -50 adds nothing to QI.
			double adjustment = MR.YI;
			if (adjustment < 0.0)
			{
				adjustment = 0.0;
			}
			annexeP.Z = EMI(MR.QI + adjustment, VSI((DataTable)O.TS.RL1, GMD.N(17184)));
			annexeP.R = MR.IE;
			annexeP.T = formD154.K;
			// A sums only the positive TP_L amounts. For example, S = 100, A = -30 and O = 20 give
			// 120.
			annexeP.A = 0.0;
			if (annexeL.S > 0.0)
			{
				annexeP.A += annexeL.S;
			}
			if (annexeL.A > 0.0)
			{
				annexeP.A += annexeL.A;
			}
			if (annexeL.O > 0.0)
			{
				annexeP.A += annexeL.O;
			}
			if (annexeL.U > 0.0)
			{
				annexeP.A += annexeL.U;
			}
			if (annexeL.II > 0.0)
			{
				annexeP.A += annexeL.II;
			}
			annexeP.W = XNI((DataTable)IR.TP_D154, GMD.N(4867));
			annexeP.O = annexeP.Z + annexeP.R + annexeP.T + annexeP.A + annexeP.W;
			annexeP.P = MR.NK;
			annexeP.B = EMI(annexeP.O, annexeP.P);
			bool includeSecond;
			// With NR, the spouse-side values come from ER, KR and DZI. Without NR and without AJI
			// they are zeroed, and with AJI alone they keep their stored values.
			if (NR)
			{
				TaxQCDataRep.CPK spouseAnnexeL = (TaxQCDataRep.CPK)ER.TP_L.Rows[P];
				TaxQCDataRep.ROK spouseFormD154 = (TaxQCDataRep.ROK)ER.TP_D154.Rows[0];
				annexeP.L = EMI(KR.QI + KR.YI, VSI((DataTable)DZI.TS.RL1, GMD.N(17184)));
				annexeP.U = KR.IE;
				annexeP.Q = spouseFormD154.K;
				annexeP.V = 0.0;
				if (spouseAnnexeL.S > 0.0)
				{
					annexeP.V += spouseAnnexeL.S;
				}
				if (spouseAnnexeL.A > 0.0)
				{
					annexeP.V += spouseAnnexeL.A;
				}
				if (spouseAnnexeL.O > 0.0)
				{
					annexeP.V += spouseAnnexeL.O;
				}
				if (spouseAnnexeL.U > 0.0)
				{
					annexeP.V += spouseAnnexeL.U;
				}
				if (spouseAnnexeL.II > 0.0)
				{
					annexeP.V += spouseAnnexeL.II;
				}
				annexeP.EI = KR.NK;
			}
			else if (!AJI)
			{
				annexeP.L = 0.0;
				annexeP.U = 0.0;
				annexeP.Q = 0.0;
				annexeP.V = 0.0;
				annexeP.EI = 0.0;
			}
			if (AJI)
			{
				// CI is not assigned in this method, so its stored value enters II.
				annexeP.II = annexeP.L + annexeP.U + annexeP.Q + annexeP.V + annexeP.CI;
				annexeP.NI = EMI(annexeP.II, annexeP.EI);
			}
			else
			{
				annexeP.NI = 0.0;
			}
			annexeP.RI = MR.DM + MR.L;
			annexeP.FI = MR.MI;
			annexeP.TI = SMI(annexeP.RI) + SMI(annexeP.FI);
			annexeP.AI = FP;
			annexeP.HI = XSI((DataTable)IR.RL5, GMD.N(30944));
			// OI is the smaller of HI and WI, and PI scales it by AI. For example, HI 5, WI 3 and
			// AI 2 give PI 6.
			if (annexeP.HI > annexeP.WI)
			{
				annexeP.OI = annexeP.WI;
			}
			else
			{
				annexeP.OI = annexeP.HI;
			}
			annexeP.PI = annexeP.AI * annexeP.OI;
			// The FR limits and amounts below are loaded from the AP through VP fields right after
			// CQI runs. Both computations compare against them.
			CQI();
			FR.L = AP;
			FR.S = TP;
			FR.HI = HP;
			FR.CE = WP;
			FR.K = OP;
			FR.Q = PP;
			FR.OI = BP;
			FR.EE = LP;
			FR.A = JP;
			FR.NI = UP;
			FR.QI = QP;
			FR.DE = VP;
			// includeSecond controls whether the second computation runs and whether its results
			// are copied to the row. Otherwise those row fields are set to zero.
			includeSecond = (TMI((DataTable)O.TS.UserFedWorkSheet, GMD.N(12888)) || TMI((DataRow)annexeP, GMD.N(17193)));
			annexeP.QE = 0.0;
			annexeP.VE = 0.0;
			if (AJI)
			{
				// First result: N is capped at S to give M, and EMI with K gives D. D is scaled by
				// the rate divided by 100 (9.4 becomes 0.094), then EMI with O, which is NMI of W
				// and 0.1, gives P.
				FR.N = annexeP.B + annexeP.NI;
				if (!(FR.N < FR.S))
				{
					FR.M = FR.S;
				}
				else
				{
					FR.M = FR.N;
				}
				FR.D = EMI(FR.M, FR.K);
				// The rate is 9.4 when GS() is true or MI is empty, and 25 otherwise. The chosen
				// rate is also stored in QE.
				if (annexeP.GS() || annexeP.MI == "")
				{
					FR.Z = GMD.N(30955);
					annexeP.QE = 9.4;
					FR.R = NMI(FR.D, annexeP.QE / 100.0);
				}
				else
				{
					FR.Z = GMD.N(5559);
					annexeP.QE = 25.0;
					FR.R = NMI(FR.D, annexeP.QE / 100.0);
				}
				FR.T = annexeP.TI;
				FR.W = EMI(FR.T, FR.A);
				FR.O = NMI(FR.W, 0.1);
				FR.P = EMI(FR.R, FR.O);
				if (includeSecond)
				{
					// The second result repeats the same steps against L and Q, using 11.4 or 20
					// as the rate, stored in VE.
					FR.B = annexeP.B + annexeP.NI;
					if (!(FR.B < FR.L))
					{
						FR.U = FR.L;
					}
					else
					{
						FR.U = FR.B;
					}
					FR.V = EMI(FR.U, FR.Q);
					if (annexeP.GS() || annexeP.MI == "")
					{
						FR.CI = GMD.N(30962);
						annexeP.VE = 11.4;
						FR.II = NMI(FR.V, annexeP.VE / 100.0);
					}
					else
					{
						annexeP.VE = 20.0;
						FR.CI = GMD.N(30971);
						FR.II = NMI(FR.V, annexeP.VE / 100.0);
					}
					FR.EI = annexeP.TI;
					FR.MI = EMI(FR.EI, FR.NI);
					FR.KI = NMI(FR.MI, 0.1);
					FR.DI = EMI(FR.II, FR.KI);
				}
				// ZI keeps the larger of the first result P and the second result DI.
				FR.ZI = FR.P;
				if (FR.ZI < FR.DI)
				{
					FR.ZI = FR.DI;
				}
				// When DN() is true or TMI(K) fails, FI is read from the spouse TP_P. Otherwise,
				// with NR, O.OS selects either a write of K or a write of a remaining amount to
				// the spouse tables.
				if (annexeP.DN() || !TMI(annexeP.K))
				{
					if (NR)
					{
						FR.FI = XNI((DataTable)ER.TP_P, GMD.N(26262));
					}
				}
				else if (NR)
				{
					if (O.OS.Equals(GMD.N(30976)))
					{
						DZI.KM((DataTable)ER.TP_P, GMD.N(30976), annexeP.K);
					}
					if (O.OS.Equals(GMD.N(26275)))
					{
						double remaining;
						// When FI exceeds ZI, FI is reduced to ZI before the final subtraction.
						if (!(FR.FI > FR.ZI))
						{
							remaining = EMI(FR.ZI, FR.FI);
						}
						else
						{
							remaining = EMI(FR.ZI, FR.ZI);
							FR.FI = FR.ZI;
						}
						IMI((DataTable)ER.TP_P1, GMD.N(26275), remaining);
					}
				}
				FR.TI = EMI(FR.ZI, FR.FI);
				// JI receives the computed amount only for an eligible row. The detail fields
				// below are copied regardless.
				if (eligible)
				{
					annexeP.JI = FR.TI;
				}
				else
				{
					annexeP.JI = 0.0;
				}
				annexeP.QI = FR.N;
				annexeP.VI = (includeSecond ? FR.B : 0.0);
				annexeP.GI = FR.S;
				annexeP.XI = (includeSecond ? FR.L : 0.0);
				annexeP.YI = FR.M;
				annexeP.CE = (includeSecond ? FR.U : 0.0);
				annexeP.IE = FR.K;
				annexeP.EE = FR.D;
				annexeP.NE = (includeSecond ? FR.V : 0.0);
				annexeP.SE = FR.R;
				annexeP.ME = (includeSecond ? FR.II : 0.0);
				annexeP.KE = FR.T;
				annexeP.DE = (includeSecond ? FR.EI : 0.0);
				annexeP.ZE = FR.A;
				annexeP.RE = (includeSecond ? FR.NI : 0.0);
				annexeP.FE = FR.W;
				annexeP.TE = (includeSecond ? FR.MI : 0.0);
				annexeP.AE = FR.O;
				annexeP.HE = (includeSecond ? FR.KI : 0.0);
				annexeP.WE = FR.P;
				annexeP.BE = (includeSecond ? FR.DI : 0.0);
				annexeP.JE = FR.ZI;
				annexeP.UE = FR.TI;
			}
			else
			{
				// This mirror computation uses the HI, OI and QI limits. Its first rate is 9.4 or
				// 30, chosen by IM() or an empty DI, and its second rate is 11.4 or 25. JE is
				// always zero here.
				FR.AI = annexeP.B + annexeP.NI;
				if (!(FR.AI < FR.HI))
				{
					FR.WI = FR.HI;
				}
				else
				{
					FR.WI = FR.AI;
				}
				FR.PI = EMI(FR.WI, FR.OI);
				if (annexeP.IM() || annexeP.DI == "")
				{
					FR.BI = GMD.N(30955);
					annexeP.QE = 9.4;
					FR.JI = NMI(FR.PI, annexeP.QE / 100.0);
				}
				else
				{
					FR.BI = GMD.N(26346);
					annexeP.QE = 30.0;
					FR.JI = NMI(FR.PI, annexeP.QE / 100.0);
				}
				FR.UI = annexeP.TI;
				FR.VI = EMI(FR.UI, FR.QI);
				FR.GI = NMI(FR.VI, 0.1);
				FR.XI = EMI(FR.JI, FR.GI);
				if (includeSecond)
				{
					FR.YI = annexeP.B + annexeP.NI;
					if (!(FR.YI < FR.CE))
					{
						FR.IE = FR.CE;
					}
					else
					{
						FR.IE = FR.YI;
					}
					FR.NE = EMI(FR.IE, FR.EE);
					if (annexeP.GS() || annexeP.MI == "")
					{
						FR.SE = GMD.N(30962);
						annexeP.VE = 11.4;
						FR.ME = NMI(FR.NE, annexeP.VE / 100.0);
					}
					else
					{
						FR.SE = GMD.N(5559);
						annexeP.VE = 25.0;
						FR.ME = NMI(FR.NE, annexeP.VE / 100.0);
					}
					FR.KE = annexeP.TI;
					FR.ZE = EMI(FR.KE, FR.DE);
					FR.RE = NMI(FR.ZE, 0.1);
					FR.FE = EMI(FR.ME, FR.RE);
				}
				FR.TE = FR.XI;
				if (FR.TE < FR.FE)
				{
					FR.TE = FR.FE;
				}
				if (eligible)
				{
					annexeP.JI = FR.TE;
				}
				else
				{
					annexeP.JI = 0.0;
				}
				annexeP.QI = FR.AI;
				annexeP.VI = (includeSecond ? FR.YI : 0.0);
				annexeP.GI = FR.HI;
				annexeP.XI = (includeSecond ? FR.CE : 0.0);
				annexeP.YI = FR.WI;
				annexeP.CE = (includeSecond ? FR.IE : 0.0);
				annexeP.IE = FR.OI;
				annexeP.EE = FR.PI;
				annexeP.NE = (includeSecond ? FR.NE : 0.0);
				annexeP.SE = FR.JI;
				annexeP.ME = (includeSecond ? FR.ME : 0.0);
				annexeP.KE = FR.UI;
				annexeP.DE = (includeSecond ? FR.KE : 0.0);
				annexeP.ZE = FR.QI;
				annexeP.RE = (includeSecond ? FR.DE : 0.0);
				annexeP.FE = FR.VI;
				annexeP.TE = (includeSecond ? FR.ZE : 0.0);
				annexeP.AE = FR.GI;
				annexeP.HE = (includeSecond ? FR.RE : 0.0);
				annexeP.WE = FR.XI;
				annexeP.BE = (includeSecond ? FR.FE : 0.0);
				annexeP.JE = 0.0;
				annexeP.UE = FR.TE;
			}
			// BI carries PI only when eligible, and UI sums the two credits through SMI.
			if (eligible)
			{
				annexeP.BI = annexeP.PI;
			}
			else
			{
				annexeP.BI = 0.0;
			}
			annexeP.UI = SMI(annexeP.BI) + SMI(annexeP.JI);
		}

		public bool ZGI
		{
			get
			{
				// Both fields tested are written by RGI, so this getter reflects RGI's last run.
				if (!ISI(MR.WR))
				{
					return ISI(MR.GS);
				}
				return true;
			}
		}

		private void RGI()
		{
			TaxQCDataRep.KPK annexeQ = (TaxQCDataRep.KPK)IR.TP_Q.Rows[0];
			// When AJI is off, the row flag is off, or the age is under 65, every output is zeroed
			// (including MR.WR and MR.GS) and nothing else is computed.
			if (!AJI || !TMI((DataRow)annexeQ, GMD.N(26296)) || BNI() < 65)
			{
				annexeQ.S = 0;
				annexeQ.M = 0.0;
				annexeQ.W = 0.0;
				annexeQ.O = 0.0;
				annexeQ.P = 0.0;
				MR.WR = 0.0;
				MR.GS = 0.0;
				annexeQ.L = 0.0;
				annexeQ.V = 0.0;
				annexeQ.CI = 0.0;
				annexeQ.II = 0.0;
				return;
			}
			annexeQ.K = MR.HE;
			annexeQ.M = annexeQ.K + annexeQ.D;
			annexeQ.W = annexeQ.Z + annexeQ.T + annexeQ.A;
			annexeQ.O = EMI(annexeQ.M, annexeQ.W);
			double half = NMI(annexeQ.O, 0.5);
			// A stored P is kept only when the flag is set and P does not exceed half. For
			// example, with half at 400, a stored P of 300 stays and 500 becomes 400.
			if (!TMI((DataRow)annexeQ, GMD.N(7905)) || !(annexeQ.P <= half))
			{
				annexeQ.P = half;
			}
			MR.GS = annexeQ.P;
			annexeQ.V = annexeQ.P;
			annexeQ.CI = annexeQ.O;
			double total = 0.0;
			// Only FWK rows are counted. A row's Q is added when at least one of D, Z, R or V
			// passes ISI and its null check is false.
			foreach (DataRow row in IR.RL2.Rows)
			{
				TaxQCDataRep.FWK slip = row as TaxQCDataRep.FWK;
				if (slip == null)
				{
					continue;
				}
				bool hasAmount = (!slip.PI() && ISI(slip.D)) || (!slip.JI() && ISI(slip.Z)) || (!slip.QI() && ISI(slip.R));
				if (hasAmount || (!slip.BE() && ISI(slip.V)))
				{
					total += slip.Q;
				}
			}
			annexeQ.U = total;
			annexeQ.L = annexeQ.U + annexeQ.Q;
			// The NSI guard on CI avoids dividing by it. For example, L = 200, V = 300 and CI =
			// 1000 give II = 60.
			if (!NSI(annexeQ.CI))
			{
				annexeQ.II = annexeQ.L * annexeQ.V / annexeQ.CI;
			}
			else
			{
				annexeQ.II = 0.0;
			}
			MR.WR = annexeQ.II;
			// S is taken from CI.JI only when DK() is false; otherwise it keeps its stored value.
			if (!CI.DK())
			{
				annexeQ.S = CI.JI;
			}
		}

		public bool FGI
		{
			get
			{
				// Each read resets HR.II to HR.CI. When none of the five amounts passes ISI but KI
				// does, II is zeroed with O.VS raised during the write, and the getter returns
				// true.
				HR.II = HR.CI;
				bool result = ISI(HR.B) || ISI(HR.P) || ISI(HR.L) || ISI(HR.U) || ISI(HR.RI);
				if (!result && ISI(HR.KI))
				{
					O.VS = true;
					HR.II = 0.0;
					O.VS = false;
					result = true;
				}
				return result;
			}
		}

		private DataTable TGI(QCNetfileDS.AnnexeRDataTable source)
		{
			// Works on a copy so the caller's table stays unchanged. When both RI and Q pass NSI,
			// D and Z are blanked on lines whose E exceeds 3048. AcceptChanges then leaves the
			// copy with no pending row changes.
			DataTable table = source.Copy();
			if (NSI(HR.RI) && NSI(HR.Q))
			{
				foreach (QCNetfileDS.ZYK line in table.Rows)
				{
					if (line.E > 3048)
					{
						line.D = "";
						line.Z = "";
					}
				}
			}
			table.AcceptChanges();
			return table;
		}

		private void AGI()
		{
			TaxQCDataRep.CPK annexeL = (TaxQCDataRep.CPK)IR.TP_L.Rows[P];
			HR.S = annexeL.EI;
			// S is floored at zero. The N marker is set only when S lies strictly between 0 and
			// GP.
			if (HR.S < 0.0)
			{
				HR.S = 0.0;
			}
			if (HR.S > 0.0 && HR.S < GP)
			{
				HR.N = GMD.N(499);
			}
			else
			{
				HR.N = "";
			}
			// Sums one column over the summary rows, skipping rows whose USI value equals the key
			// and rows with a null amount. A null table gives zero.
			DataTable summary = O.WS(GMD.N(1185));
			double total = 0.0;
			if (summary != null)
			{
				int i = 0;
				while (i < summary.Rows.Count)
				{
					if (summary.Rows[i].IsNull(summary.Columns[GMD.N(5541)]) || !USI(summary.Rows[i][GMD.N(5541)].ToString()).Equals(GMD.N(1214)))
					{
						if (!summary.Rows[i].IsNull(summary.Columns[GMD.N(4756)]))
						{
							total += Convert.ToDouble(summary.Rows[i][GMD.N(4756)]);
						}
					}
					i++;
				}
			}
			HR.L = total;
			HR.Q = HR.L + HR.U;
			HR.V = EB;
			double withheld = 0.0;
			// Pairs T4 and RL1 rows by index up to the shorter table. For each pair that TMI does
			// not mark as excluded, only the first non-null column among three candidates that SSI
			// rejects is added.
			DataTable releve1 = O.TS.RL1;
			DataTable t4 = O.TS.T4;
			if (releve1 != null && t4 != null)
			{
				int j = 0;
				while (j < t4.Rows.Count && j < releve1.Rows.Count)
				{
					try
					{
						bool excluded = TMI(t4.Rows[j], GMD.N(15202));
						if (!excluded && !releve1.Rows[j].IsNull(releve1.Columns[GMD.N(1269)]) && !SSI(Convert.ToDouble(releve1.Rows[j][GMD.N(1269)])))
						{
							withheld += Convert.ToDouble(releve1.Rows[j][GMD.N(1269)]);
						}
						else if (!excluded && !t4.Rows[j].IsNull(t4.Columns[GMD.N(6411)]) && !SSI(Convert.ToDouble(t4.Rows[j][GMD.N(6411)])))
						{
							withheld += Convert.ToDouble(t4.Rows[j][GMD.N(6411)]);
						}
						else if (!excluded && !releve1.Rows[j].IsNull(releve1.Columns[GMD.N(5317)]) && !SSI(Convert.ToDouble(releve1.Rows[j][GMD.N(5317)])))
						{
							withheld += Convert.ToDouble(releve1.Rows[j][GMD.N(5317)]);
						}
					}
					catch (Exception)
					{
					}
					j++;
				}
			}
			HR.CI = withheld;
			HR.EI = EMI(HR.V, HR.CI);
			// NI is the smaller of Q and EI. MI stays zero unless Q + CI reaches GP.
			HR.NI = ((!(HR.Q < HR.EI)) ? HR.EI : HR.Q);
			HR.MI = ((!(HR.Q + HR.CI >= GP)) ? 0.0 : NMI(HR.NI, SB));
			HR.KI = Q.CI;
			HR.DI = Q.NI;
			HR.ZI = EMI(HR.KI, HR.DI);
			HR.RI = EMI(HR.MI, HR.ZI);
			HR.M = annexeL.RI;
			HR.K = HR.S + HR.M;
			HR.D = XP;
			// Z falls back to a second column when SSI(Z) holds on the first.
			HR.Z = VSI(GMD.N(5299), GMD.N(1269));
			if (SSI(HR.Z))
			{
				HR.Z = VSI(GMD.N(5299), GMD.N(5317));
			}
			HR.T = HR.Q;
			HR.A = HR.Z + HR.T;
			HR.W = EMI(HR.D, HR.A);
			bool useReduced = false;
			// O is the smaller of K and W. The reduced path applies when K does not exceed W and M
			// passes ISI.
			HR.O = ((!(HR.K > HR.W)) ? HR.K : HR.W);
			if (!(HR.K > HR.W) && ISI(HR.M))
			{
				useReduced = true;
			}
			// P is zero below the GP threshold and is replaced by CB when FSI(P, CB) holds.
			HR.P = ((!(HR.K + HR.A >= GP)) ? 0.0 : NMI(HR.O, YP));
			if (FSI(HR.P, CB))
			{
				HR.P = CB;
			}
			// The reduced path recomputes from EMI(O, M) instead of P, so the CB replacement
			// affects only the normal path.
			HR.B = ((!useReduced) ? NMI(HR.P, IB) : NMI(NMI(EMI(HR.O, HR.M), YP), IB));
			// Amounts at or below 0.02 are zeroed; for example, 0.015 becomes 0. R then carries Z
			// only when B passes ISI.
			if (HR.B <= 0.02)
			{
				HR.B = 0.0;
			}
			HR.R = ((!ISI(HR.B)) ? 0.0 : HR.Z);
		}

		public bool HGI
		{
			get
			{
				// Returns true when the first TP_S column passes ISI, or otherwise when the sum of
				// the other four does.
				if (!ISI(XNI((DataTable)IR.TP_S, GMD.N(3894))))
				{
					return ISI(XNI((DataTable)IR.TP_S, GMD.N(8247)) + XNI((DataTable)IR.TP_S, GMD.N(30989)) + XNI((DataTable)IR.TP_S, GMD.N(31006)) + XNI((DataTable)IR.TP_S, GMD.N(31023)));
				}
				return true;
			}
		}

		private void WGI()
		{
			TaxQCDataRep.ZPK annexeS = (TaxQCDataRep.ZPK)IR.TP_S.Rows[0];
			int age = BNI();
			annexeS.N = KB;
			annexeS.KI = FB;
			// S is read only for age 18 or more and is replaced by DB when FSI holds. M includes N
			// only when S passes ISI.
			annexeS.S = ((age >= 18) ? VSI((DataTable)IR.RL8, GMD.N(5317)) : 0.0);
			if (FSI(annexeS.S, DB))
			{
				annexeS.S = DB;
			}
			if (ISI(annexeS.S))
			{
				annexeS.M = annexeS.N + annexeS.S;
			}
			else
			{
				annexeS.M = 0.0;
			}
			// Only when the age is exactly 18 and KI has eight characters are characters 4–5 read
			// as a number. For example, "ABCD07XY" gives "07", so ZI = 7 × KI. Any other case
			// zeroes ZI and K.
			if (age != 18 || CI.ZM() || CI.KI.Length != 8)
			{
				annexeS.DI = "";
				annexeS.ZI = 0.0;
				annexeS.K = 0.0;
			}
			else
			{
				annexeS.DI = CI.KI.Substring(4, 2);
				annexeS.ZI = annexeS.KI * Convert.ToInt32(annexeS.DI);
				annexeS.K = annexeS.ZI;
			}
			annexeS.R = NMI(annexeS.Z, RB);
			annexeS.D = MR.BK;
			annexeS.T = annexeS.K + annexeS.D + annexeS.R;
			annexeS.A = EMI(annexeS.M, annexeS.T);
			annexeS.O = MR.WK;
			annexeS.P = EMI(annexeS.A, annexeS.O);
			// Unless O.FS is set, B, L, U and Q are trimmed in order so their running sum stays
			// within P. For example, with P = 100, B = 60 and L = 70, L becomes EMI(100, 60).
			if (!O.FS)
			{
				if (annexeS.B > annexeS.P)
				{
					annexeS.B = annexeS.P;
				}
				if (annexeS.B + annexeS.L > annexeS.P)
				{
					annexeS.L = EMI(annexeS.P, annexeS.B);
				}
				if (annexeS.B + annexeS.L + annexeS.U > annexeS.P)
				{
					annexeS.U = EMI(annexeS.P, annexeS.B + annexeS.L);
				}
				if (annexeS.B + annexeS.L + annexeS.U + annexeS.Q > annexeS.P)
				{
					annexeS.Q = EMI(annexeS.P, annexeS.B + annexeS.L + annexeS.U);
				}
			}
		}

		private void OGI(StringCollection errors)
		{
			TaxQCDataRep.ZPK annexeS = (TaxQCDataRep.ZPK)IR.TP_S.Rows[0];
			// WGI trims B and L unless O.FS is set, so this error mostly reflects values left
			// untrimmed.
			if (annexeS.B + annexeS.L > annexeS.P)
			{
				errors.Add(VZK.R(UZK.ScheduleS_err1));
			}
			// The second error is raised when S passes ISI but matches neither DB nor ZB through
			// MSI.
			if (ISI(annexeS.S) && !MSI(annexeS.S, DB) && !MSI(annexeS.S, ZB))
			{
				errors.Add(VZK.A(UZK.ScheduleS_err2, string.Format(GMD.N(3430), ZB), string.Format(GMD.N(3430), DB)));
			}
		}

		public bool PGI
		{
			get
			{
				// Returns true when any of the six AR fields passes ISI.
				if (!ISI(AR.D) && !ISI(AR.R) && !ISI(AR.L) && !ISI(AR.V) && !ISI(AR.HI))
				{
					return ISI(AR.AI);
				}
				return true;
			}
		}

		private void BGI()
		{
			// available starts with the previous MR.UD added in, and is floored at zero. D and
			// then L each draw from it unless their flag key is set, and MR.UD is overwritten with
			// D + L at the end.
			double available = MR.GD - MR.RZ - MR.VD + MR.UD;
			if (available < 0.0)
			{
				available = 0.0;
			}
			AR.T = VSI((DataTable)IR.RL8, GMD.N(26901));
			// Amounts below 100.01 count as zero.
			if (AR.T < 100.01)
			{
				AR.T = 0.0;
			}
			AR.EI = AR.T;
			AR.NI = NMI(AR.EI, TB);
			AR.MI = AR.II + AR.NI;
			AR.KI = MR.GD;
			AR.DI = MR.CD + MR.ED;
			AR.ZI = NMI(AR.DI, HB);
			AR.RI = MR.YK + MR.KD + MR.ZD + MR.RD + MR.HD + MR.WD + MR.JD;
			AR.FI = AR.ZI + AR.RI;
			AR.TI = EMI(AR.KI, AR.FI);
			AR.AI = EMI(AR.MI, AR.TI);
			// HI is capped at AI unless O.FS is set.
			if (AR.HI > AR.AI && !O.FS)
			{
				AR.HI = AR.AI;
			}
			AR.K = NMI(AR.N, HB);
			if (!TMI((DataRow)AR, GMD.N(31040)))
			{
				if (!(AR.K <= available))
				{
					AR.D = available;
					available = 0.0;
				}
				else
				{
					AR.D = AR.K;
					available -= AR.K;
				}
			}
			// A stored D is still capped at K, even when the flag kept it from being drawn from
			// available.
			if (AR.D > AR.K)
			{
				AR.D = AR.K;
			}
			AR.Z = EMI(AR.K, AR.D);
			AR.R = NMI(AR.Z, 5.0);
			AR.A = 0.0;
			AR.A = NMI(AR.HI, 12.5);
			AR.W = EMI(AR.T, AR.A);
			AR.P = AR.W + AR.O;
			AR.B = NMI(AR.P, 0.08);
			if (!TMI((DataRow)AR, GMD.N(31055)))
			{
				if (!(AR.B <= available))
				{
					AR.L = available;
					available = 0.0;
				}
				else
				{
					AR.L = AR.B;
					available -= AR.B;
				}
			}
			// L is likewise capped at B before U and V are derived.
			if (AR.L > AR.B)
			{
				AR.L = AR.B;
			}
			AR.U = EMI(AR.B, AR.L);
			AR.V = NMI(AR.U, 12.5);
			MR.UD = AR.D + AR.L;
			AR.OI = AR.EI;
			AR.PI = AR.DI;
			AR.BI = AR.RI;
			AR.JI = AR.AI;
		}
	}
}
