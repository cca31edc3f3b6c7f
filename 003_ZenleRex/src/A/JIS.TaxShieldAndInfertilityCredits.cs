/*
 * Fills one form row from values read off other rows (TP_D154, TP_L, TP_C, TP_P1) and off MR, FR,
 * ER and O, then caps and combines them into an amount written to MR.IF. AWI does that main pass.
 * When SM is set, it also reads the ER rows and can copy values across to them. WWI computes a
 * separate worksheet amount whose rate comes from OWI's stepped table, and HWI tests that
 * worksheet's stored result. PWI and BWI scan the TP1029_AE and TP1029_AE1 rows for entries in
 * numbered bands, and PWI calls JWI when its row check passes.
 */
using System;
using System.Data;
using ZenleRex.TaxEngine2018;
namespace A
{
	public partial class JIS : RND
	{
		/// <summary>
		/// Every early exit calls FWI before returning. The two exits taken after the totals also
		/// zero form.WN and MR.IF, while the normal end of the method writes the result to MR.IF.
		/// </summary>
		private void AWI()
		{
			TaxQCDataRep.LPK form = (TaxQCDataRep.LPK)IR.TP1029_BF.Rows[0];
			TaxQCDataRep.ROK d154 = (TaxQCDataRep.ROK)IR.TP_D154.Rows[0];
			TaxQCDataRep.CPK lineRow = (TaxQCDataRep.CPK)IR.TP_L.Rows[0];
			TaxQCDataRep.MOK cRow = (TaxQCDataRep.MOK)IR.TP_C.Rows[0];
			bool withSpouse = AJI;
			bool manualEntry = false;
			// manualEntry can only be true when AJI is set, SM is not, form.IF() is false and
			// TMI(form.MN) holds. Later it keeps FR and cRow values from overwriting IE, DE, EN,
			// ZN and TN.
			if (withSpouse && !SM)
			{
				bool fieldUnset = !form.IF();
				bool markerSet = TMI(form.MN);
				manualEntry = (fieldUnset & markerSet);
			}
			// The whole computation is skipped when form.FS() is false and TMI(form.N) holds. It
			// is also skipped when NSI holds for cRow.RI and FR.ZI and NGI is false, provided that
			// manualEntry is off or NSI also holds for form.EN.
			if ((!form.FS() && TMI(form.N)) || (NSI(cRow.RI) && NSI(FR.ZI) && !NGI && (!manualEntry || (manualEntry && NSI(form.EN)))))
			{
				FWI();
				return;
			}
			// Under SM, if form.XF() holds or TMI(form.PN) fails, and TWI is false, otherForm.PN
			// gets a fixed value and the pass stops. Otherwise PN is copied to otherForm only when
			// the OS check matches.
			if (SM)
			{
				TaxQCDataRep.LPK otherForm = ER.TP1029_BF.Rows[0] as TaxQCDataRep.LPK;
				if (form.XF() || !TMI(form.PN))
				{
					if (!TWI)
					{
						otherForm.PN = GMD.N(7217);
						FWI();
						return;
					}
				}
				if (SSD.RE.OS.Equals(GMD.N(17167)))
				{
					otherForm.PN = form.PN;
				}
			}
			// In the first group, M comes from MR's fields, K, D and Z come from d154, and R is
			// lineRow.EI with negatives clamped to 0. U then combines the total T with L through
			// EMI.
			form.M = EMI(MR.QI + MR.IE + MR.YI, VSI((DataTable)O.TS.RL1, GMD.N(17184)));
			form.K = d154.S;
			form.D = d154.K;
			form.Z = d154.U;
			form.R = ((lineRow.EI < 0.0) ? 0.0 : lineRow.EI);
			form.T = form.M + form.K + form.D + form.Z + form.R;
			form.L = form.A + form.W + form.O + form.P + form.B;
			form.U = EMI(form.T, form.L);
			// The second group repeats the first from the ER rows only when SM is set. Otherwise
			// Q, V, CI, II and EI keep their stored values before NI, FI and TI are recomputed.
			if (withSpouse)
			{
				if (SM)
				{
					TaxQCDataRep.ROK otherD154 = ER.TP_D154.Rows[0] as TaxQCDataRep.ROK;
					TaxQCDataRep.CPK otherLine = ER.TP_L.Rows[0] as TaxQCDataRep.CPK;
					form.Q = EMI(KR.QI + KR.IE + KR.YI, VSI((DataTable)O.IN.TS.RL1, GMD.N(17184)));
					form.V = otherD154.S;
					form.CI = otherD154.K;
					form.II = otherD154.U;
					form.EI = ((otherLine.EI < 0.0) ? 0.0 : otherLine.EI);
				}
				form.NI = form.Q + form.V + form.CI + form.II + form.EI;
				form.FI = form.MI + form.KI + form.DI + form.ZI + form.RI;
				form.TI = EMI(form.NI, form.FI);
			}
			else
			{
				// Without AJI every second-group field is zeroed, so TI is 0 and AI equals U.
				form.NI = (form.FI = (form.TI = 0.0));
				form.Q = (form.V = (form.CI = (form.II = (form.EI = 0.0))));
				form.MI = (form.KI = (form.DI = (form.ZI = (form.RI = 0.0))));
				form.WI = (form.BI = 0.0);
			}
			form.AI = form.U + form.TI;
			if (NSI(form.AI))
			{
				MR.IF = (form.WN = 0.0);
				FWI();
				return;
			}
			form.HI = MR.DM;
			form.WI = MR.MI;
			form.OI = form.HI + form.WI;
			form.JI = form.PI + form.BI;
			form.UI = EMI(form.OI, form.JI);
			if (NSI(form.UI))
			{
				MR.IF = (form.WN = 0.0);
				FWI();
				return;
			}
			// QI and VI are U and TI capped at ED and ND, and XI is UI capped at their sum GI. For
			// example, U=5000, ED=3000, TI=1000, ND=2000 gives GI=4000, so UI=6000 yields XI=4000.
			form.QI = form.U;
			if (form.QI > ED)
			{
				form.QI = ED;
			}
			form.VI = form.TI;
			if (form.VI > ND)
			{
				form.VI = ND;
			}
			form.GI = form.QI + form.VI;
			form.XI = form.UI;
			if (form.XI > form.GI)
			{
				form.XI = form.GI;
			}
			form.YI = NMI(form.XI, SD);
			form.CE = form.OI - form.YI;
			bool includeWorksheet = TMI(O.TS.UserFedWorkSheet, GMD.N(12888)) || TMI(ZR, GMD.N(17193));
			// These columns are reset on each pass, so a skipped worksheet branch leaves zeros
			// instead of values from an earlier run.
			form.QN = (form.VN = (form.JN = (form.GN = (form.XN = (form.YN = 0.0)))));
			form.CS = (form.IS = (form.UN = (form.ES = (form.SS = (form.MS = 0.0)))));
			// With AJI, IE starts from FR.R unless manualEntry is set, and under SM it is raised
			// to the ER P1 row's R when that value is larger.
			if (withSpouse)
			{
				if (!manualEntry)
				{
					form.IE = FR.R;
				}
				form.QN = form.IE;
				if (SM)
				{
					TaxQCDataRep.MPK otherP1 = ER.TP_P1.Rows[0] as TaxQCDataRep.MPK;
					if (otherP1.R > form.QN)
					{
						form.QN = (form.IE = otherP1.R);
					}
				}
				form.VN = (form.EE = MD);
				form.JN = form.CE;
				form.GN = (form.NE = EMI(form.JN, form.EE));
				form.XN = (form.SE = NMI(form.NE, 0.1));
				form.YN = (form.ME = EMI(form.IE, form.SE));
				form.TE = 0.0;
				if (includeWorksheet)
				{
					if (!manualEntry)
					{
						form.DE = FR.II;
					}
					form.CS = form.DE;
					form.IS = (form.ZE = KD);
					form.UN = form.CE;
					form.ES = (form.RE = EMI(form.UN, form.ZE));
					form.SS = (form.FE = NMI(form.RE, 0.1));
					form.MS = (form.TE = EMI(form.DE, form.FE));
				}
				// The larger of ME and the worksheet result TE wins. TE stays 0 when
				// includeWorksheet is false, so ME alone counts then.
				form.KS = (form.AE = form.ME);
				if (form.AE < form.TE)
				{
					form.KS = (form.AE = form.TE);
				}
				form.IN = form.AE;
			}
			else
			{
				form.QN = (form.HE = FR.JI);
				form.VN = (form.WE = DD);
				form.JN = form.CE;
				form.GN = (form.BE = EMI(form.JN, form.WE));
				form.XN = (form.JE = NMI(form.BE, 0.1));
				form.YN = (form.UE = EMI(form.HE, form.JE));
				form.YE = 0.0;
				if (includeWorksheet)
				{
					form.CS = (form.QE = FR.ME);
					form.IS = (form.VE = ZD);
					form.UN = form.CE;
					form.ES = (form.GE = EMI(form.UN, form.VE));
					form.SS = (form.XE = NMI(form.GE, 0.1));
					form.MS = (form.YE = EMI(form.QE, form.XE));
				}
				// This has the same rule as the AJI branch: UE is kept unless the worksheet result
				// YE is larger.
				form.KS = (form.CN = form.UE);
				if (form.CN < form.YE)
				{
					form.KS = (form.CN = form.YE);
				}
				form.IN = form.CN;
			}
			// Under SM, EN is raised to a floor read through DZI.VM, even when manualEntry kept
			// the entered value.
			if (withSpouse)
			{
				if (!manualEntry)
				{
					form.EN = FR.ZI;
				}
				if (SM)
				{
					double minimum = DZI.VM(GMD.N(17206), GMD.N(17217));
					if (form.EN < minimum)
					{
						form.EN = minimum;
					}
				}
			}
			else
			{
				form.EN = FR.TE;
			}
			form.DN = EMI(form.IN, form.EN);
			// DN is capped at FD with AJI and at RD without it.
			double maximum = withSpouse ? FD : RD;
			if (form.DN > maximum)
			{
				form.DN = maximum;
			}
			if (!manualEntry)
			{
				form.ZN = cRow.DI;
				form.TN = cRow.RI;
			}
			// Under SM, ZN and TN are each raised to their own DZI.VM floor, including when
			// manualEntry kept the entered values.
			if (SM)
			{
				double floor = DZI.VM(GMD.N(15733), GMD.N(17238));
				if (form.ZN < floor)
				{
					form.ZN = floor;
				}
				floor = DZI.VM(GMD.N(15733), GMD.N(17245));
				if (form.TN < floor)
				{
					form.TN = floor;
				}
			}
			// RN is refreshed from FQI(CE) only when ZN is positive. Otherwise its stored value
			// feeds FN, where it is divided by 100 as a percentage.
			if (form.ZN > 0.0)
			{
				form.RN = FQI(form.CE);
			}
			form.FN = NMI(form.ZN, form.RN / 100.0);
			form.AN = EMI(form.FN, form.TN);
			form.HN = form.DN + form.AN;
			form.WN = form.HN;
			// HN is halved into WN when form.XF() is false and TMI(form.PN) holds, and WN becomes
			// MR.IF.
			if (!form.XF() && TMI(form.PN))
			{
				form.WN = NMI(form.WN, 0.5);
			}
			MR.IF = form.WN;
		}

		public bool HWI
		{
			get
			{
				TaxQCDataRep.WPK sheet = (TaxQCDataRep.WPK)IR.TP1029_8_66_2.Rows[0];
				return ISI(sheet.RI);
			}
		}

		/// <summary>
		/// S sums MR.DM and MR.MI, and the rate EI from OWI(S) is used only when L is positive. V
		/// is L capped at 20000, so L=25000 at rate 60 gives NMI(20000, 0.6).
		/// </summary>
		private double WWI()
		{
			TaxQCDataRep.WPK sheet = (TaxQCDataRep.WPK)IR.TP1029_8_66_2.Rows[0];
			sheet.S = MR.DM + MR.MI;
			sheet.T = 0.0;
			sheet.L = sheet.A + sheet.W + sheet.O + sheet.P + sheet.B;
			if (sheet.L > 0.0)
			{
				sheet.EI = OWI(sheet.S);
			}
			else
			{
				sheet.EI = 0;
			}
			sheet.V = sheet.L;
			if (sheet.V > 20000.0)
			{
				sheet.V = 20000.0;
			}
			sheet.NI = NMI(sheet.V, sheet.EI / 100.0);
			// Under SM, ZI is copied from the ER sheet's RI when sheet.AN() is false and
			// TMI(sheet.DI) fails. RI is then stored and returned.
			if (SM)
			{
				bool fieldUnset = !sheet.AN();
				bool markerSet = TMI(sheet.DI);
				if (fieldUnset && !markerSet)
				{
					TaxQCDataRep.WPK otherSheet = ER.TP1029_8_66_2.Rows[0] as TaxQCDataRep.WPK;
					sheet.ZI = otherSheet.RI;
				}
			}
			sheet.RI = EMI(sheet.NI, sheet.ZI);
			return sheet.RI;
		}

		/// <summary>
		/// When KMI is false the income is doubled first. Up to 50545 the rate is 80, and above
		/// 120308 it is 20. Between those, it starts at 79 and drops by one each time the
		/// threshold, beginning at 51744, stays below income, with steps alternating 1200 and 1199.
		/// For example, 52000 passes 51744 once, so the rate is 78.
		/// </summary>
		private int OWI(double C)
		{
			double lowerBound = 50545.0;
			double upperBound = 120308.0;
			double shortStep = 1199.0;
			double longStep = 1200.0;
			double income = C;
			if (!KMI)
			{
				income = C * 2.0;
			}
			if (income <= lowerBound)
			{
				return 80;
			}
			if (income > upperBound)
			{
				return 20;
			}
			int rate = 79;
			double step = shortStep;
			double threshold = lowerBound + step;
			bool useLongStep = true;
			while (threshold < income)
			{
				rate--;
				step = (useLongStep ? longStep : shortStep);
				threshold += step;
				useLongStep = !useLongStep;
			}
			return rate;
		}

		/// <summary>
		/// The last row with N 0 and the last with N 10 are kept. C 0 checks the first and C 1 the
		/// second, and any other C returns false without calling JWI. A row that is not found
		/// reaches VWI as null.
		/// </summary>
		public bool PWI(int C)
		{
			bool result = false;
			TaxQCDataRep.PPK firstRow = null;
			TaxQCDataRep.PPK secondRow = null;
			foreach (TaxQCDataRep.PPK item in IR.TP1029_AE.Rows)
			{
				if (item.N == 0)
				{
					firstRow = item;
				}
				if (item.N == 10)
				{
					secondRow = item;
				}
			}
			if (C == 0)
			{
				result = VWI(firstRow);
			}
			else if (C == 1)
			{
				result = VWI(secondRow);
			}
			if (result)
			{
				JWI();
			}
			return result;
		}

		/// <summary>
		/// For C 0 a row passes when one of three tests holds: N is 0-3 with S and M non-empty and
		/// VI() and XI() false; N is 5-8 with B or L positive; or N is 5-9 with RI or FI positive.
		/// Any other C shifts every band up by 10, and the first passing row returns true.
		/// </summary>
		public bool BWI(int C)
		{
			int low = 0;
			int high = 0;
			foreach (DataRow row in IR.TP1029_AE1.Rows)
			{
				if (C == 0)
				{
					low = 0;
					high = 3;
				}
				else
				{
					low = 10;
					high = 13;
				}
				TaxQCDataRep.BPK entry = (TaxQCDataRep.BPK)row;
				if (entry.N >= low && entry.N <= high && !entry.VI() && entry.S.Length > 0 && !entry.XI() && entry.M.Length > 0)
				{
					return true;
				}
				if (C == 0)
				{
					low = 5;
					high = 8;
				}
				else
				{
					low = 15;
					high = 18;
				}
				if (entry.N >= low && entry.N <= high && (entry.B > 0.0 || entry.L > 0.0))
				{
					return true;
				}
				if (C == 0)
				{
					low = 5;
					high = 9;
				}
				else
				{
					low = 15;
					high = 19;
				}
				if (entry.N >= low && entry.N <= high && (entry.RI > 0.0 || entry.FI > 0.0))
				{
					return true;
				}
			}
			return false;
		}
	}
}
