/*
 * Computes derived amounts on single-row tables held in IR and validates text fields on another.
 * API, OPI, BPI, JPI, QPI and GPI each take row 0 of their table, combine entered fields through
 * EMI, NMI and ISI, apply caps, and copy some results into shared rows: d207, d154, OR.D and
 * MR.OM. The boolean properties report ISI of results those methods store, so each reflects the
 * last run of its method; UPI reads d154.V, which QPI writes. When HK is "1", display strings and
 * flags are rebuilt and GPI recomputes instead of returning its stored WI. HPI and EBI only append
 * messages to the StringCollection they receive.
 */
using System;
using System.Collections.Specialized;
namespace A
{
    public partial class JIS: RND
    {
        private void API()
        {
			ZenleRex.TaxEngine2018.TaxQCDataRep.TBK row = IR.TP75_2.Rows[0] as ZenleRex.TaxEngine2018.TaxQCDataRep.TBK;
			ZenleRex.TaxEngine2018.TaxQCDataRep.FOK d207 = IR.TP_D207.Rows[0] as ZenleRex.TaxEngine2018.TaxQCDataRep.FOK;
			ZenleRex.TaxEngine2018.TaxQCDataRep.ROK d154 = IR.TP_D154.Rows[0] as ZenleRex.TaxEngine2018.TaxQCDataRep.ROK;
			// With HK at "1", JI is rebuilt from BI plus, unless OM() holds, a space and UI. ZE
			// becomes "@" only when BK() is false and DE has text; otherwise it is cleared.
			if(HK.Equals("1"))
			{
				if(!row.TM())
				{
					row.JI = row.BI + (!row.OM() ? " " + row.UI : "");
				}
				if(!row.BK())
				{
					if(row.DE.Length > 0)
					{
						row.ZE = "@";
					}
					else
					{
						row.ZE = "";
					}
				}
				else
				{
					row.ZE = "";
				}
			}
			row.K = VD;
			row.R = MR.DM;
			row.M = row.N;
			// M is N capped at S; for example N 800 and S 600 give M 600.
			if(row.M>row.S)
			{
				row.M = row.S;
			}
			row.D = EMI(row.M, row.K);
			row.Z = row.D;
			// Z is D capped at 500, and this capped value is what d207.Z receives.
			if(row.Z>500)
			{
				row.Z = 500;
			}
			d207.Z = row.Z;
			// O is 5% of W, and P is that amount raised to at least GD. For example W 4000 gives O
			// 200, and with GD 250 P becomes 250.
			row.O = row.W * 0.05;
			row.P = row.O;
			if(row.P<GD)
			{
				row.P = GD;
			}
			row.L = EMI(row.A, row.P);
			row.Q = row.L + row.U;
			// T and B carry R and P only when ISI(Q) holds; otherwise they are 0.
			row.T = ISI(row.Q) ? row.R : 0;
			row.B = ISI(row.Q) ? row.P : 0;
			// When TMI(row, "1") is false, CI is replaced by Q. In both cases it is then capped at
			// R before going to d207.R, so an entered CI survives only up to R.
			if(!TMI(row, "1"))
			{
				row.CI = row.Q;
			}
			if(row.CI>row.R)
			{
				row.CI = row.R;
			}
			d207.R = row.CI;
			row.II = EMI(row.Q, row.CI);
			// These five fields are cleared so that a branch not taken below leaves 0 in them
			// rather than a value from an earlier run.
			row.ZI = 0;
			row.RI = 0;
			row.FI = 0;
			row.TI = 0;
			row.AI = 0;
			if(ISI(row.NI))
			{
				// NI is shared in proportion to Z, L or both, and each division runs only when its
				// divisor exceeds 1. With both, the divisor is N capped at A. For example NI 300,
				// Z 200, L 400, N 1200 and A 1000 give TI 600, AI 1000 and FI 180.
				if(ISI(row.Z) && ISI(row.L))
				{
					row.TI = row.Z+row.L;
					row.AI = row.N;
					if(row.AI > row.A)
					{
						row.AI = row.A;
					}
					if(row.AI > 1)
					{
						row.FI = row.NI * row.TI / row.AI;
						row.MI = row.FI;
					}
				}
				else if(ISI(row.Z) && row.N > 1)
				{
					row.ZI = row.NI * row.Z / row.N;
					row.MI = row.ZI;
				}
				else if(ISI(row.L) && row.A > 1)
				{
					row.RI = row.NI * row.L / row.A;
					row.MI = row.RI;
				}
			}
			// DI, derived from EI and KI, is the value handed to d154.Q.
			row.KI = EMI(row.NI, row.MI);
			row.DI = EMI(row.EI, row.KI);
			d154.Q = row.DI;
        }
        private void HPI(StringCollection C)
        {
			ZenleRex.TaxEngine2018.TaxQCDataRep.TBK row = IR.TP75_2.Rows[0] as ZenleRex.TaxEngine2018.TaxQCDataRep.TBK;
			string message = "invalid starting tax period for {0}, will be changed to {1}";
			if(SSD.Z == BND.E)
			{
				message = "invalid starting tax period for {0}, will be changed to {1}";
			}
			// Each identifier must begin with the four characters of PSD.N. The length guard only
			// requires more than one character, so a value shorter than four is reported as well.
			if(!row.NK() && row.IE.Length>1)
			{
				if(row.IE.Length < 4 || !row.IE.Substring(0, 4).Equals(PSD.N))
				{
					C.Add(string.Format(message, row.IE, PSD.N));
				}
			}
			// NE and EE get the same prefix check as IE, each behind its own ZK() or KK() test and
			// length guard.
			if(!row.ZK() && row.NE.Length>1)
			{
				if(row.NE.Length < 4 || !row.NE.Substring(0, 4).Equals(PSD.N))
				{
					C.Add(string.Format(message, row.NE, PSD.N));
				}
			}
			if(!row.KK() && row.EE.Length>1)
			{
				if(row.EE.Length < 4 || !row.EE.Substring(0, 4).Equals(PSD.N))
				{
					C.Add(string.Format(message, row.EE, PSD.N));
				}
			}
        }
		/// <summary>
		/// Reports ISI of GI on the TP78 row, which OPI sets to L + EI + VI.
		/// </summary>
		public bool WPI
		{
			get
			{
				ZenleRex.TaxEngine2018.TaxQCDataRep.BBK row = IR.TP78.Rows[0] as ZenleRex.TaxEngine2018.TaxQCDataRep.BBK;
				return ISI(row.GI);
			}
		}
        private void OPI()
        {
			ZenleRex.TaxEngine2018.TaxQCDataRep.BBK row = IR.TP78.Rows[0] as ZenleRex.TaxEngine2018.TaxQCDataRep.BBK;
			ZenleRex.TaxEngine2018.TaxQCDataRep.FOK d207 = IR.TP_D207.Rows[0] as ZenleRex.TaxEngine2018.TaxQCDataRep.FOK;
			if(HK.Equals("1"))
			{
				if(!row.RT())
				{
					row.AN = row.TN + (!row.WT() ? " " + row.HN : "");
				}
				if(!row.ZW())
				{
					if(row.XS.Length > 0)
					{
						row.YS = "@";
					}
					else
					{
						row.YS = "";
					}
				}
				else
				{
					row.YS = "";
				}
			}
			// P adds the five-field total T to EMI of A and W, and L applies EMI of P and B.
			row.T = row.M + row.K + row.D + row.Z + row.R;
			row.O = EMI(row.A, row.W);
			row.P = row.T + row.O;
			row.L = EMI(row.P, row.B);
			row.CI = row.U + row.Q + row.V;
			row.EI = EMI(row.CI, row.II);
			// The ratio is KI / DI rounded to four places with midpoints away from zero. It stays
			// 0 when ISI(DI) fails, so DI is not used as a divisor then. For example KI 1 and DI 3
			// give 0.3333 and ZI 33.33.
			double ratio = 0;
			if(ISI(row.DI))
			{
				ratio = System.Math.Round(row.KI / row.DI, 4, MidpointRounding.AwayFromZero);
			}
			row.ZI = ratio * 100;
			// This single reading of TMI decides how all three caps below treat CN, IN and EN.
			var limitEntered = TMI(row, "1");
			row.HE = EMI(row.SE + row.DE, row.FE);
			// JE is half of EMI of DE and FE, but only when DE exceeds FE; otherwise it is 0.
			if(row.DE>row.FE)
			{
				row.JE = EMI(row.DE, row.FE) * 0.5;
			}
			else
			{
				row.JE = 0;
			}
			row.VE = EMI(row.HE, row.JE);
			// CN is limited to 30% of VE. An entered CN is kept up to that limit, and without an
			// entry it is set to the limit. For example VE 1000 turns an entered 450 into 300 but
			// keeps 100.
			if(limitEntered)
			{
				if(row.CN > row.VE * 0.3)
				{
					row.CN = row.VE * 0.3;
				}
			}
			else
			{
				row.CN = row.VE * 0.3;
			}
			row.MN = EMI(row.HE, row.CN);
			// The same total, half-excess and 30% cap pattern is repeated for ME, ZE and TE giving
			// IN, and below for KE, RE and AE giving EN.
			row.WE = EMI(row.ME + row.ZE, row.TE);
			if(row.ZE>row.TE)
			{
				row.UE = EMI(row.ZE, row.TE) * 0.5;
			}
			else
			{
				row.UE = 0;
			}
			row.GE = EMI(row.WE, row.UE);
			if(limitEntered)
			{
				if(row.IN > row.GE * 0.3)
				{
					row.IN = row.GE * 0.3;
				}
			}
			else
			{
				row.IN = row.GE * 0.3;
			}
			row.KN = EMI(row.WE, row.IN);
			row.BE = EMI(row.KE + row.RE, row.AE);
			if(row.RE>row.AE)
			{
				row.QE = EMI(row.RE, row.AE) * 0.5;
			}
			else
			{
				row.QE = 0;
			}
			row.XE = EMI(row.BE, row.QE);
			if(limitEntered)
			{
				if(row.EN > row.XE * 0.3)
				{
					row.EN = row.XE * 0.3;
				}
			}
			else
			{
				row.EN = row.XE * 0.3;
			}
			row.DN = EMI(row.BE, row.EN);
			row.HI = row.CN + row.IN + row.EN;
			row.JI = row.RI + row.FI + row.TI + row.AI + row.HI + row.WI + row.OI + row.BI;
			// UI scales the eight-field total JI by the same rounded ratio that set ZI; GI then
			// goes to d207.N.
			row.UI = NMI(row.JI, ratio);
			row.VI = EMI(row.UI, row.QI);
			row.GI = row.L + row.EI + row.VI;
			d207.N = row.GI;
        }
		/// <summary>
		/// True when ISI(VE) holds; otherwise it falls back to ISI(GE). Both are set by BPI.
		/// </summary>
		public bool PPI
		{
			get
			{
				ZenleRex.TaxEngine2018.TaxQCDataRep.WBK row = IR.TP772.Rows[0] as ZenleRex.TaxEngine2018.TaxQCDataRep.WBK;
				if(!ISI(row.VE))
				{
					return ISI(row.GE);
				}
				return true;
			}
		}
        private void BPI()
        {
			// Inputs come from row P of O.TS.T2209, and results are written to row 0 of TP772.
			ZenleRex.TaxEngine2018.TaxDataRep.VXM source = O.TS.T2209.Rows[P] as ZenleRex.TaxEngine2018.TaxDataRep.VXM;
			ZenleRex.TaxEngine2018.TaxQCDataRep.WBK row = IR.TP772.Rows[0] as ZenleRex.TaxEngine2018.TaxQCDataRep.WBK;
			row.S = MR.GD;
			row.M = MR.VZ;
			row.D = row.S+row.M+row.K;
			row.Z = MR.VD;
			row.R = OR.B;
			row.T = row.Z+row.R;
			row.A = EMI(row.D, row.T);
			row.W = row.A;
			row.O = MR.DM + XNI(IR.TP_D276, "6");
			row.P = MR.VM;
			row.B = MR.EK;
			row.U = row.P+row.B+row.L;
			row.Q = EMI(row.O, row.U);
			// TI is taken from source before AI sums it, so the sum uses this run's TI.
			row.V = source.S;
			row.TI = source.R;
			row.AI = row.CI+row.II+row.EI+row.NI+row.MI+row.KI+row.DI+row.ZI+row.RI+row.FI+row.TI;
			row.HI = EMI(row.V, row.AI);
			row.WI = source.M;
			row.BI = MR.EK;
			row.QI = row.OI+row.PI+row.BI+row.JI+row.UI;
			row.VI = EMI(row.WI, row.QI);
			// GI scales W by VI / Q only when ISI(Q) holds; otherwise it is 0. JE below follows
			// the same guard with BE / Q.
			if(ISI(row.Q))
			{
				row.GI = NMI(row.W, row.VI / row.Q);
			}
			else
			{
				row.GI = 0;
			}
			// XI ends as the smallest of W, HI and GI; for example W 1000, HI 700 and GI 800 give
			// 700.
			row.XI = row.W;
			if(row.XI>row.HI)
			{
				row.XI = row.HI;
			}
			if(row.XI>row.GI)
			{
				row.XI = row.GI;
			}
			row.KE = row.CE + row.IE + row.EE + row.NE + row.ME + row.SE;
			row.DE = EMI(row.YI, row.KE);
			row.ZE = NMI(row.DE, 0.45);
			row.TE = row.RE + row.FE;
			row.AE = row.ZE + row.TE;
			row.BE = row.HE + row.WE;
			if(ISI(row.Q))
			{
				row.JE = NMI(row.W, row.BE / row.Q);
			}
			else
			{
				row.JE = 0;
			}
			// QE is AE capped by JE and then by UE. The sum QE + XI becomes VE and is copied to
			// OR.D, and GE keeps what EMI leaves of ZE after QE.
			row.UE = EMI(row.W, row.XI);
			row.QE = row.AE;
			if(row.QE>row.JE)
			{
				row.QE = row.JE;
			}
			if(row.QE>row.UE)
			{
				row.QE = row.UE;
			}
			row.VE = row.QE + row.XI;
			OR.D = row.VE;
			row.GE = EMI(row.ZE, row.QE);
        }
		public bool LPI
		{
			get
			{
				// The nested tests amount to an OR: false only when ISI fails for every one of U,
				// KI, DI, ZI, RI and FI.
				ZenleRex.TaxEngine2018.TaxQCDataRep.XBK row = IR.TP965_32.Rows[0] as ZenleRex.TaxEngine2018.TaxQCDataRep.XBK;
				if(!ISI(row.U))
				{
					if(!ISI(row.KI))
					{
						if(!ISI(row.DI))
						{
							if(!ISI(row.ZI) && !ISI(row.RI))
							{
								return ISI(row.FI);
							}
						}
					}
				}
				return true;
			}
		}
        private void JPI()
        {
			ZenleRex.TaxEngine2018.TaxQCDataRep.XBK row = IR.TP965_32.Rows[0] as ZenleRex.TaxEngine2018.TaxQCDataRep.XBK;
			row.N = MR.DM;
			row.S = MR.EK;
			row.M = MR.WN;
			row.K = row.S + row.M;
			row.D = EMI(row.N, row.K);
			row.O = row.Z+row.R+row.T+row.A+row.W;
			row.P = VSI(IR.RL7, "22");
			row.B = row.O+row.P;
			// L is NMI of D and 0.3 and serves as the ceiling for U.
			row.L = NMI(row.D, 0.3);
			double remaining;
			// With TMI(row, "1"), the entered U is kept and capped at L only when O.FS is false.
			// Otherwise U is set to B and capped at L while O.YS is held true, and the earlier
			// O.YS is restored after.
			if(TMI(row, "1"))
			{
				if(!O.FS)
				{
					if(row.U>row.L)
					{
						row.U = row.L;
					}
				}
			}
			else
			{
				bool previousState = O.YS;
				O.YS = true;
				row.U = row.B;
				if(row.U>row.L)
				{
					row.U = row.L;
				}
				O.YS = previousState;
			}
			// MR.OM receives the final U before it is distributed.
			MR.OM = row.U;
			// U is spent in the order Z, R, T, A, W, P into V, CI, II, EI, NI and MI. Each takes
			// its full amount while enough remains, otherwise takes the rest, and later ones get
			// 0. For example U 500 with Z 300, R 150 and T 100 gives V 300, CI 150, II 50, zeros
			// after, and TI 500.
			remaining = row.U;
			if(row.Z<=remaining)
			{
				row.V = row.Z;
				remaining -= row.V;
			}
			else
			{
				row.V = remaining;
				remaining = 0;
			}
			if(row.R<=remaining)
			{
				row.CI = row.R;
				remaining -= row.CI;
			}
			else
			{
				row.CI = remaining;
				remaining = 0;
			}
			if(row.T<=remaining)
			{
				row.II = row.T;
				remaining -= row.II;
			}
			else
			{
				row.II = remaining;
				remaining = 0;
			}
			if(row.A<=remaining)
			{
				row.EI = row.A;
				remaining -= row.EI;
			}
			else
			{
				row.EI = remaining;
				remaining = 0;
			}
			if(row.W<=remaining)
			{
				row.NI = row.W;
				remaining -= row.NI;
			}
			else
			{
				row.NI = remaining;
				remaining = 0;
			}
			if(row.P<=remaining)
			{
				row.MI = row.P;
				remaining -= row.MI;
			}
			else
			{
				row.MI = remaining;
				remaining = 0;
			}
			row.TI = row.V+row.CI+row.II+row.EI+row.NI+row.MI;
        }
		public bool UPI
		{
			get
			{
				// True when ISI holds for d154.V, which QPI writes, or for MR.WM.
				ZenleRex.TaxEngine2018.TaxQCDataRep.ROK d154 = IR.TP_D154.Rows[0] as ZenleRex.TaxEngine2018.TaxQCDataRep.ROK;
				return ISI(d154.V) || ISI(MR.WM);
			}
		}
        private void QPI()
        {
			ZenleRex.TaxEngine2018.TaxQCDataRep.YBK row = IR.TP965_55.Rows[0] as ZenleRex.TaxEngine2018.TaxQCDataRep.YBK;
			ZenleRex.TaxEngine2018.TaxQCDataRep.ROK d154 = IR.TP_D154.Rows[0] as ZenleRex.TaxEngine2018.TaxQCDataRep.ROK;
			// T, W and P are read from IR.RL7 by the keys passed to VSI.
			row.T = VSI(IR.RL7, "33");
			row.A = row.Z + row.T;
			row.W = VSI(IR.RL7, "34");
			row.O = EMI(row.A, row.W);
			row.P = VSI(IR.RL7, "55");
			row.B = row.W+row.P;
			row.Q = EMI(row.L, row.U);
			row.II = row.P+row.V+row.CI;
			row.EI = EMI(row.O, row.II);
			row.NI = EMI(row.Q, row.EI);
			// MI is NI capped at B, which is W + P, and is then written to d154.V.
			row.MI = row.NI;
			if(row.MI>row.B)
			{
				row.MI = row.B;
			}
			d154.V = row.MI;
        }
		public bool VPI
		{
			get
			{
				// Reports ISI of WI, the value GPI stores and returns.
				ZenleRex.TaxEngine2018.TaxQCDataRep.ABK row = IR.TP752_0_0_6.Rows[0] as ZenleRex.TaxEngine2018.TaxQCDataRep.ABK;
				return ISI(row.WI);
			}
		}
		private double GPI()
		{
			ZenleRex.TaxEngine2018.TaxQCDataRep.ABK row = IR.TP752_0_0_6.Rows[0] as ZenleRex.TaxEngine2018.TaxQCDataRep.ABK;
			// Unless HK is "1", the stored WI is returned without recomputing anything.
			if(!HK.Equals("1"))
			{
				return row.WI;
			}
			int periods = BIS.PSI;
			// Z and MI are overwritten with 41.13 on every recompute, so any other values there
			// are not used.
			row.Z = 41.13;
			row.MI = 41.13;
			// Percentages K and B above 100 are reset to 0, and EI and AI above the period count
			// are reset to 0.
			if(row.K>100)
			{
				row.K = 0;
			}
			if(row.B>100)
			{
				row.B = 0;
			}
			if(row.EI>periods)
			{
				row.EI = 0;
			}
			if(row.AI>periods)
			{
				row.AI = 0;
			}
			row.V = 100 - row.K;
			row.RI = row.V;
			// S, A and P are per-period shares of N, T and O.
			row.S = row.N/periods;
			row.D = NMI(row.S, row.K / 100);
			row.R = NMI(row.Z, row.K / 100);
			row.A = row.T / periods;
			row.P = row.O/periods;
			row.L = NMI(row.P, row.B / 100);
			row.Q = EMI(row.L, row.D);
			row.CI = NMI(row.Q, row.V / 100);
			row.II = EMI(row.CI, row.A);
			row.NI = NMI(row.II, row.EI);
			row.KI = NMI(row.MI, row.B / 100);
			// DI is D capped at R.
			row.DI = row.D;
			if(row.DI > row.R)
			{
				row.DI = row.R;
			}
			row.ZI = EMI(row.KI, row.DI);
			row.FI = NMI(row.RI, row.ZI / 100);
			row.TI = EMI(row.FI, row.A);
			row.AI = row.EI;
			row.HI = NMI(row.TI, row.AI);
			// WI is HI capped first at NI and then at 15012; for example HI 20000 and NI 18000
			// give 15012.
			row.WI = row.HI;
			if(row.WI>row.NI)
			{
				row.WI = row.NI;
			}
			if(row.WI>15012)
			{
				row.WI = 15012;
			}
			return row.WI;
		}
		public bool XPI
		{
			get
			{
				// Reading this property changes the row. When TMI(row, "0030") holds, S, M, K and
				// D are copied from CI if PI() holds or S differs from CI.S. When it does not hold
				// and PI() is false, a non-empty S clears all four fields.
				ZenleRex.TaxEngine2018.TaxQCDataRep.RPK row = IR.TP_SD.Rows[0] as ZenleRex.TaxEngine2018.TaxQCDataRep.RPK;
				bool linked = TMI(row, "0030");
				if(linked)
				{
					if(row.PI() || !row.S.Equals(CI.S))
					{
						row.S = CI.S;
						row.M = CI.N;
						row.K = CI.KI;
						row.D = CI.E;
					}
				}
				else if(!row.PI())
				{
					if(row.S.Length>0)
					{
						row.S = "";
						row.M = "";
						row.K = "";
						row.D = 0;
					}
				}
				return linked;
			}
		}
		public void YPI()
		{
			ZenleRex.TaxEngine2018.TaxQCDataRep.RPK row = IR.TP_SD.Rows[0] as ZenleRex.TaxEngine2018.TaxQCDataRep.RPK;
			// Under the same test on IE() and TMI(row.R), YPI clears the four fields and CBI fills
			// them from CI.
			if(!row.IE())
			{
				if(TMI(row.R))
				{
					row.S = "";
					row.M = "";
					row.K = "";
					row.D = 0;
				}
			}
		}
		public void CBI()
		{
			ZenleRex.TaxEngine2018.TaxQCDataRep.RPK row = IR.TP_SD.Rows[0] as ZenleRex.TaxEngine2018.TaxQCDataRep.RPK;
			if(!row.IE())
			{
				if(TMI(row.R))
				{
					row.S = CI.S;
					row.M = CI.N;
					row.K = CI.KI;
					row.D = CI.E;
				}
			}
		}
		public string IBI
		{
			get
			{
				if(SBI)
				{
					return string.Empty;
				}
				ZenleRex.TaxEngine2018.TaxQCDataRep.RPK row = IR.TP_SD.Rows[0] as ZenleRex.TaxEngine2018.TaxQCDataRep.RPK;
				var linked = TMI(row, "0030");
				return string.Empty;
			}
		}
		private void EBI(StringCollection C)
		{
			ZenleRex.TaxEngine2018.TaxQCDataRep.RPK row = IR.TP_SD.Rows[0] as ZenleRex.TaxEngine2018.TaxQCDataRep.RPK;
			int firstPart1 = 0;
			int firstPart2 = 0;
			int firstPart3 = 0;
			string firstNumber = "";
			// A message is added when BNI() is below 18.
			if(BNI() < 18)
			{
				C.Add(VZK.R(UZK.ANN_D_NOT));
			}
			bool firstComplete = false;
			// The first number joins U, Q and V, skipping parts whose emptiness test holds. A
			// combined length other than 0 or 15 adds L32; for example lengths 5, 5 and 4 give 14
			// and the message.
			if(!row.UE())
			{
				firstPart1 = row.U.Length;
				firstNumber += row.U;
			}
			if(!row.VE())
			{
				firstPart2 = row.Q.Length;
				firstNumber += row.Q;
			}
			if(!row.XE())
			{
				firstPart3 = row.V.Length;
				firstNumber += row.V;
			}
			int firstTotal = firstPart1 + firstPart2 + firstPart3;
			switch(firstTotal)
			{
				case 0:
				case 15:
					break;
				default:
					C.Add(VZK.R(UZK.AnnexeD_L32));
					break;
			}
			// Only a 15-character number counts as complete. Its characters must be 0-9, a-f or
			// A-F, and the first other character adds L32_2 once and stops the check.
			if(firstNumber.Length == 15)
			{
				firstComplete = true;
				foreach(var ch in firstNumber.ToCharArray())
				{
					if(!(((ch >= '0') && (ch <= '9')) || ((ch >= 'a') && (ch <= 'f')) || ((ch >= 'A') && (ch <= 'F'))))
					{
						C.Add(VZK.R(UZK.AnnexeD_L32_2));
						break;
					}
				}
			}
			// The second number is built from KI, DI and ZI and checked the same way, using the
			// L44 messages.
			int secondPart1 = 0, secondPart2 = 0, secondPart3 = 0;
			string secondNumber = "";
			bool secondComplete = false;
			if(!row.AN())
			{
				secondPart1 = row.KI.Length;
				secondNumber += row.KI;
			}
			if(!row.WN())
			{
				secondPart2 = row.DI.Length;
				secondNumber += row.DI;
			}
			if(!row.JN())
			{
				secondPart3 = row.ZI.Length;
				secondNumber += row.ZI;
			}
			var secondTotal = secondPart1 + secondPart2 + secondPart3;
			switch(secondTotal)
			{
				case 0:
				case 15:
					break;
				default:
					C.Add(VZK.R(UZK.AnnexeD_L44));
					break;
			}
			if(secondNumber.Length == 15)
			{
				secondComplete = true;
				foreach(var ch in secondNumber.ToCharArray())
				{
					if(!(((ch >= '0') && (ch <= '9')) || ((ch >= 'a') && (ch <= 'f')) || ((ch >= 'A') && (ch <= 'F'))))
					{
						C.Add(VZK.R(UZK.AnnexeD_L44_2));
						break;
					}
				}
			}
			var firstCount = 0;
			var secondCount = 0;
			if(!row.CN())
			{
				if(row.CI.Length > 0)
				{
					bool firstParsed = int.TryParse(row.CI, out firstCount);
				}
			}
			if(!row.KN())
			{
				if(row.EI.Length > 0)
				{
					bool secondParsed = int.TryParse(row.EI, out secondCount);
				}
			}
			// Because && binds tighter than ||, the message is added when YI() holds or Z starts
			// with neither "6" nor "h".
			if(row.YI() || !row.Z.StartsWith("6") && !row.Z.StartsWith("h"))
			{
				C.Add(VZK.R(UZK.H00D12));
			}
			bool codeChecked = false;
			// codeChecked holds for a six-character B that is "700001" or has "1" as its second
			// character.
			if(!row.HE())
			{
				if(row.B.Length == 6)
				{
					if(!row.B.Equals("700001"))
					{
						codeChecked = row.B.Substring(1, 1).Equals("1");
					}
					else
					{
						codeChecked = true;
					}
				}
			}
			// The address counts as complete only when codeChecked holds or A has text with ME()
			// false. W and O must also have text, P must be exactly two characters, and B must be
			// six characters with HE() false. Only a complete address is passed to RJI.
			bool addressIncomplete = true;
			if(codeChecked || !row.ME() && row.A.Length != 0)
			{
				if(!row.DE() && row.W.Length != 0 && !row.RE() && row.O.Length != 0 && !row.TE() && row.P.Length == 2)
				{
					addressIncomplete = row.HE() || row.B.Length != 6;
				}
			}
			if(!addressIncomplete)
			{
				if(!RJI(row.B))
				{
					C.Add(VZK.R(UZK.A00D16));
				}
			}
			if(row.IE() || (!row.R.StartsWith("6") && !row.R.StartsWith("h")))
			{
				C.Add(VZK.R(UZK.H00D13));
			}
			if(addressIncomplete)
			{
				C.Add(VZK.R(UZK.H00D13A));
			}
			// A complete first number needs a count CI that is present and not "0", and such a
			// count without a complete number is flagged too. The next three checks pair II with
			// EI, the second number with RI, and FI with TI; EI and TI are also refused as "1".
			if(firstComplete && (row.CN() || row.CI.Length == 0 || row.CI.Equals("0")) || !firstComplete && !row.CN() && row.CI.Length != 0 && !row.CI.Equals("0"))
			{
				C.Add(VZK.R(UZK.H0D32A));
			}
			bool hasFirstExtra = !row.EN() && row.II.Length != 0;
			if(hasFirstExtra && (row.KN() || row.EI.Length == 0 || row.EI.Equals("0") || row.EI.Equals("1")) || !hasFirstExtra && !row.KN() && row.EI.Length != 0 && !row.EI.Equals("0"))
			{
				C.Add(VZK.R(UZK.H0D35A));
			}
			if(secondComplete && (row.QN() || row.RI.Length == 0 || row.RI.Equals("0")) || !secondComplete && !row.QN() && row.RI.Length != 0 && !row.RI.Equals("0"))
			{
				C.Add(VZK.R(UZK.H00D44));
			}
			bool hasSecondExtra = !row.GN() && row.FI.Length != 0;
			if(hasSecondExtra && (row.YN() || row.TI.Length == 0 || row.TI.Equals("0") || row.TI.Equals("1")) || !hasSecondExtra && !row.YN() && row.TI.Length != 0 && !row.TI.Equals("0"))
			{
				C.Add(VZK.R(UZK.H00D50));
			}
			// When NI starts with "6" and ZN() is false, the two numbers, counts and extras must
			// match. Otherwise matching pairs are flagged, giving one of the H0D40A to H0D40H
			// messages per pair.
			if(firstComplete && secondComplete && !row.ZN() && row.NI.StartsWith("6"))
			{
				if(!secondNumber.Equals(firstNumber))
				{
					C.Add(VZK.R(UZK.H0D40A));
				}
			}
			if(firstComplete && secondComplete && secondNumber.Equals(firstNumber) && (row.ZN() || !row.NI.StartsWith("6")))
			{
				C.Add(VZK.R(UZK.H0D40B));
			}
			if(!row.CN() && row.CI.Length != 0 && !row.QN() && row.RI.Length != 0 && !row.ZN() && row.NI.StartsWith("6") && !row.CI.Equals(row.RI))
			{
				C.Add(VZK.R(UZK.H0D40C));
			}
			if(!row.CN() && row.CI.Length != 0 && !row.QN() && row.RI.Length != 0 && row.CI.Equals(row.RI) && (row.ZN() || !row.NI.StartsWith("6")))
			{
				C.Add(VZK.R(UZK.H0D40D));
			}
			if(hasFirstExtra && hasSecondExtra && !row.ZN() && row.NI.StartsWith("6") && !row.II.Equals(row.FI))
			{
				C.Add(VZK.R(UZK.H0D40E));
			}
			if(hasFirstExtra && hasSecondExtra && row.II.Equals(row.FI) && (row.ZN() || !row.NI.StartsWith("6")))
			{
				C.Add(VZK.R(UZK.H0D40F));
			}
			if(!row.KN() && row.EI.Length != 0 && !row.YN() && row.TI.Length != 0 && !row.ZN() && row.NI.StartsWith("6") && !row.EI.Equals(row.TI))
			{
				C.Add(VZK.R(UZK.H0D40G));
			}
			if(!row.KN() && row.EI.Length != 0 && !row.YN() && row.TI.Length != 0 && row.EI.Equals(row.TI) && (row.ZN() || !row.NI.StartsWith("6")))
			{
				C.Add(VZK.R(UZK.H0D40H));
			}
			// A complete number given together with its extra value is flagged, for each side
			// separately.
			if(firstComplete && hasFirstExtra)
			{
				C.Add(VZK.R(UZK.H0D32B));
			}
			if(secondComplete && hasSecondExtra)
			{
				C.Add(VZK.R(UZK.H0D44A));
			}
			// Flags a six-character B that is not "700001" and whose second character is not "1"
			// when A is empty or ME() holds; this is the case in which codeChecked stays false.
			if(!row.HE() && row.B.Length == 6 && !row.B.Equals("700001") && !row.B.Substring(1, 1).Equals("1") && (row.ME() || row.A.Length == 0))
			{
				C.Add(VZK.R(UZK.AnnexeD_Line14_2Missing));
			}
			// A non-empty A that FJI rejects adds InvalidStreetNumb through VZK.A with two extra
			// string arguments.
			if(!row.ME() && row.A.Length != 0 && !FJI(row.A))
			{
				C.Add(VZK.A(UZK.InvalidStreetNumb, "40032", "40034"));
			}
		}
    }
}
