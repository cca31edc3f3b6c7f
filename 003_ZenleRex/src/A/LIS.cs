/*
 * LIS is an abstract base that fills the per-return rows held in the engine manager's DataCache,
 * always using the row at rowId. The constructor runs with the shared manager's
 * DisableNotification forced on: it stores the manager, copies static amounts into FWS and seeds
 * T1135 defaults. HDI is the main pass. It totals two profile rows and counts dependants by age,
 * then picks one of the GSTC1/GSTC2/GSTC3 routines. Next it either copies spouse figures or runs
 * IZI for the CCB row, fills the summary row and ends with ODI for the RRSPLimit row. PX maps
 * taxable income to a bracket rate, and XDI, YDI, CZI and SZI (with EZI and NZI) each derive one
 * benefit amount and write it with SetValue.
 */
using System;
using ZenleRex.TaxEngine2018;
using System.Resources;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Collections.Specialized;
using static ZenleRex.TaxEngine2018.TaxDataRep;
namespace A
{
	public abstract partial class LIS : PND
	{
		public abstract bool HandleProvincialTax(string C);

		public abstract double YX { get; }

		protected abstract void TY(int C);

		/// <summary>
		/// C is both passed to the base constructor and stored as engMgr; E ends up in VS. The four
		/// flags are set before notifications are switched off.
		/// </summary>
		public LIS(TaxEngineManager C, int E) : base(C)
		{
			this.GS = true;
			this.CM = false;
			this.IM = -1;
			this.EM = true;
			// VS on the shared TaxEngineManager is forced to true while handlers are wired and defaults are
			// set. The finally block restores the caller's value even when a step throws, so a
			// failed construction never leaves the shared object switched on.
			bool previousState = C.DisableNotification;
			C.DisableNotification = true;
			try
			{
				// engMgr must be assigned before the SetData calls below, which go through
				// base.engMgr rather than the parameter C.
				base.engMgr = C;
				this.RZI();
				this.VS = E;
				// Z is cleared for every ProvSymbol value except one, so Z only survives construction for
				// that one value.
				if (!this.ProvSymbol.Equals(GMD.N(903)))
				{
					base.userTaxResult.Z = 0.0;
				}
				// XS keeps the tax year as text, and YS records whether ProvSymbol matches one
				// fixed value.
				this.XS = Convert.ToString(TaxEngineManager.TAX_YEAR);
				this.YS = this.ProvSymbol.Equals(GMD.N(1214));
				// The FWS lines take fixed static amounts; for example Line235_16 receives CS,
				// which is 75910.
				this.FWS.Line235_16 = LIS.CS;
				this.FWS.Line316_1 = LIS.TS;
				this.FWS.Line316_3 = LIS.AS;
				this.FWS.Line452_12 = LIS.PS;
				// the T1135 period's defaults; a value the table refuses is reported, as the engine
				// reports a processor's failure, and the processor is made
				try
				{
					base.engMgr.SetData(base.engMgr.DataCache.T1135, GMD.N(17122), GMD.N(499));
					base.engMgr.SetData(base.engMgr.DataCache.T1135, GMD.N(17135), TaxEngineManager.TAX_YEARST + GMD.N(17144));
					base.engMgr.SetData(base.engMgr.DataCache.T1135, GMD.N(17153), TaxEngineManager.TAX_YEARST + GMD.N(17158));
				}
				catch (ArgumentException ex)
				{
					TaxApplication.ReportError(C, ex.Message, TaxEngineSeverity.Error);
				}
			}
			finally
			{
				C.DisableNotification = previousState;
			}
		}

		/// <summary>
		/// The order of steps matters. The credit routine writes through SetValue, IZI fills
		/// summary.Z, the CI averages read Z, P, L, Q, B, U and V, and ODI runs last. Nothing at
		/// all is changed when the summary row is missing.
		/// </summary>
		private void HDI()
		{
			ProfileIncY1Row firstProfile = null;
			ProfileIncY1Row secondProfile = null;
			SummeryRow summary = base.engMgr.DataCache.Summery.Rows[this.rowId] as SummeryRow;
			if (summary == null)
			{
				return;
			}
			// Only the first two ProfileIncY1 rows are totalled; any later rows are left
			// untouched, and a table with one row updates just that row.
			if (base.engMgr.DataCache.ProfileIncY1.Rows != null && base.engMgr.DataCache.ProfileIncY1.Rows.Count >= 1)
			{
				firstProfile = (base.engMgr.DataCache.ProfileIncY1.Rows[0] as ProfileIncY1Row);
			}
			if (base.engMgr.DataCache.ProfileIncY1.Rows != null && base.engMgr.DataCache.ProfileIncY1.Rows.Count >= 2)
			{
				secondProfile = (base.engMgr.DataCache.ProfileIncY1.Rows[1] as ProfileIncY1Row);
			}
			if (firstProfile != null)
			{
				// AI is the sum of five fields and HI the sum of three, computed separately for
				// each profile that exists.
				firstProfile.AI = firstProfile.II + firstProfile.NI + firstProfile.MI + firstProfile.KI + firstProfile.DI;
			}
			if (secondProfile != null)
			{
				secondProfile.AI = secondProfile.II + secondProfile.NI + secondProfile.MI + secondProfile.KI + secondProfile.DI;
			}
			if (firstProfile != null)
			{
				firstProfile.HI = firstProfile.ZI + firstProfile.RI + firstProfile.FI;
			}
			if (secondProfile != null)
			{
				secondProfile.HI = secondProfile.ZI + secondProfile.RI + secondProfile.FI;
			}
			bool linked = base.engMgr.IsLinkedReturns;
			int childCount = 0;
			int childrenUnder17 = 0;
			int childrenUnder5 = 0;
			int flaggedChildren = 0;
			foreach (object row in base.engMgr.DataCache.Dependant.Rows)
			{
				DependantRow dependant = row as DependantRow;
				// A dependant is counted only with an eight-character dob and an empty or null
				// addr; a shorter dob or any address text skips the row.
				if (!dependant.IsdobNull() && (dependant.dob.Length == 8 && (dependant.IsaddrNull() || dependant.addr.Length == 0)))
				{
					// Age uses the year part alone, with no month or day, so a birth year four
					// less than TAX_YEAR gives age 4 whatever the birthday.
					int birthYear = Convert.ToInt32(dependant.dob.Substring(0, 4));
					int age = TaxEngineManager.TAX_YEAR - birthYear;
					// Ages 0–4 go to childrenUnder5 and ages 5–16 to childrenUnder17, while age 17
					// counts only toward childCount. With ages 3, 10 and 17 the counts are
					// childCount 3, under5 1 and under17 1.
					if (age < 18)
					{
						childCount++;
						// flaggedChildren counts only children under 18 whose infirm value matches
						// one fixed value.
						if (!dependant.IsinfirmNull() && dependant.infirm.Equals(GMD.N(478)))
						{
							flaggedChildren++;
						}
						if (age < 5)
						{
							childrenUnder5++;
						}
						else if (age < 17)
						{
							childrenUnder17++;
						}
					}
				}
			}
			// If the user is 18 or older and ZE matches, the credit is chosen here; otherwise PDI
			// clears all three credit rows. If the user is not married, or L5527_1 starts with a
			// given prefix, QDI runs when there are no children and VDI when there is at least
			// one; a married user goes to UDI.
			if (this.UserAge() >= 18 && !base.userInfo.IsZENull() && base.userInfo.ZE.Equals(GMD.N(12614)))
			{
				if (!this.IsMariedNo5522 || (!base.Netfile.IsL5527_1Null() && base.Netfile.L5527_1.StartsWith(GMD.N(995))))
				{
					if (childCount == 0)
					{
						this.QDI(childCount);
					}
					else
					{
						this.VDI(childCount);
					}
				}
				else
				{
					this.UDI(childCount);
				}
			}
			else
			{
				this.PDI();
			}
			// When linked and CTI is set, this return's benefit rows are zeroed and R and V are
			// copied from SpouseEngMgr's summary. IZI does not run in that case.
			if (linked && this.CTI)
			{
				CCBRow benefit = base.engMgr.DataCache.CCB.Rows[this.rowId] as CCBRow;
				benefit.T = 0.0;
				benefit.W = 0.0;
				benefit.O = 0.0;
				benefit.B = 0.0;
				benefit.U = 0.0;
				benefit.Q = 0.0;
				benefit.V = 0.0;
				benefit.CI = 0.0;
				summary.Z = 0.0;
				summary.Q = 0.0;
				summary.R = this.SpouseEngMgr.GetValue(this.SpouseEngMgr.DataCache.Summery, GMD.N(12627));
				summary.V = this.SpouseEngMgr.GetValue(this.SpouseEngMgr.DataCache.Summery, GMD.N(12638));
				// B and U here are whatever the summary row already held, because this branch does
				// not recompute them.
				summary.CI = (summary.R + summary.B + summary.U + summary.V) / 12.0;
			}
			else
			{
				// Children aged 17 are not passed to IZI, because neither count includes them.
				this.IZI(childrenUnder5, childrenUnder17, flaggedChildren);
				summary.R = 0.0;
				summary.V = 0.0;
				// For one ProvSymbol value Q is left out of the monthly average. With Z 1200, P
				// 600, L 0 and Q 240, CI is 150 for that value and 170 otherwise.
				if (this.ProvSymbol.Equals(GMD.N(7565)))
				{
					summary.CI = (summary.Z + summary.P + summary.L) / 12.0;
				}
				else
				{
					summary.CI = (summary.Z + summary.P + summary.L + summary.Q) / 12.0;
				}
			}
			summary.N = base.userInfo.FirstName;
			// IE is a percentage. For example, Line435 9000 over Line260 60000 gives 15.0, and a
			// zero or negative Line260 gives 0 instead of a division.
			if (this.userTaxableIncome.Line260 > 0.0)
			{
				base.userTaxResult.IE = base.userTaxResult.Line435 / this.userTaxableIncome.Line260 * 100.0;
			}
			else
			{
				base.userTaxResult.IE = 0.0;
			}
			base.userTaxResult.CE = this.PX(this.userTaxableIncome.Line260);
			// The spouse figures come from base.engMgr.SpouseEngineMgr. This also overwrites the R
			// value set earlier in HDI, and the unlinked branch resets R to zero.
			if (linked)
			{
				TaxEngineManager other = base.engMgr.SpouseEngineMgr;
				summary.S = base.userInfo.SpouseFirstName;
				summary.TI = other.GetValue(other.DataCache.UserTaxResult, GMD.N(12647));
				summary.AI = other.GetValue(other.DataCache.UserTaxResult, GMD.N(12662));
				summary.K = other.GetString(other.DataCache.UserInfo, GMD.N(12677));
				summary.D = other.GetValue(other.DataCache.Summery, GMD.N(12696));
				summary.R = other.GetValue(other.DataCache.Summery, GMD.N(12627));
			}
			else
			{
				summary.S = GMD.N(12705);
				summary.TI = 0.0;
				summary.AI = 0.0;
				summary.K = "";
				summary.D = 0.0;
				summary.R = 0.0;
			}
			// M is the amount to split, falling back to D when Zero reports M as zero.
			double amount = summary.M;
			if (this.Zero(amount))
			{
				amount = summary.D;
			}
			// An amount under 25 is put wholly into T. Otherwise each of T, A, W and O gets a
			// quarter through DolMultiply, so 100 gives 25 in each.
			if (amount < 25.0)
			{
				summary.T = amount;
				summary.A = 0.0;
				summary.W = 0.0;
				summary.O = 0.0;
			}
			else
			{
				summary.T = this.DolMultiply(amount, 0.25);
				summary.A = this.DolMultiply(amount, 0.25);
				summary.W = this.DolMultiply(amount, 0.25);
				summary.O = this.DolMultiply(amount, 0.25);
			}
			this.ODI();
		}

		/// <summary>
		/// WDI zeroes the RRSPLimit values ODI would compute, together with L3, U and L5. B, D, T,
		/// A, FI and HI keep their values.
		/// </summary>
		private void WDI(RRSPLimitRow limit)
		{
			limit.P = 0.0;
			limit.L3 = 0.0;
			limit.MI = 0.0;
			limit.V = 0.0;
			limit.U = 0.0;
			limit.L5 = 0.0;
			limit.CI = 0.0;
			limit.II = 0.0;
			limit.EI = 0.0;
			limit.NI = 0.0;
			limit.KI = 0.0;
			limit.AI = 0.0;
			limit.DI = 0.0;
			limit.ZI = 0.0;
			limit.WI = 0.0;
			limit.RI = 0.0;
			limit.TI = 0.0;
			limit.OI = 0.0;
			limit.PI = 0.0;
			limit.BI = 0.0;
			limit.N = 0.0;
			limit.S = 0.0;
			limit.M = 0.0;
			limit.K = 0.0;
			limit.Z = 0.0;
			limit.R = 0.0;
			limit.W = 0.0;
			limit.O = 0.0;
		}

		private void ODI()
		{
			RRSPLimitRow limit = base.engMgr.DataCache.RRSPLimit.Rows[this.rowId] as RRSPLimitRow;
			UserSchedule7Row schedule7 = base.engMgr.DataCache.UserSchedule7.Rows[this.rowId] as UserSchedule7Row;
			// A user over 70 gets a zeroed limit row and no calculation; a user of exactly 70 is
			// still calculated.
			if (this.UserAge() > 70)
			{
				this.WDI(limit);
				return;
			}
			limit.P = this.userIncome.Line101 + this.userIncome.Line104;
			// V and MI both receive the sum of B, L3, U and L5.
			limit.MI = (limit.V = limit.B + limit.L3 + limit.U + limit.L5);
			limit.CI = (double)this.userNetIncome.Line212;
			limit.II = (double)this.userNetIncome.Line229;
			limit.EI = limit.V + limit.CI + limit.II;
			limit.NI = this.Sub(limit.P, limit.EI);
			limit.KI = (limit.AI = 0.0);
			if (this.userIncome.Line135 > 0.0)
			{
				limit.KI += this.userIncome.Line135;
			}
			else
			{
				limit.AI -= this.userIncome.Line135;
			}
			if (this.userIncome.Line137 > 0.0)
			{
				limit.KI += this.userIncome.Line137;
			}
			else
			{
				limit.AI -= this.userIncome.Line137;
			}
			if (this.userIncome.Line139 > 0.0)
			{
				limit.KI += this.userIncome.Line139;
			}
			else
			{
				limit.AI -= this.userIncome.Line139;
			}
			if (this.userIncome.Line141 > 0.0)
			{
				limit.KI += this.userIncome.Line141;
			}
			else
			{
				limit.AI -= this.userIncome.Line141;
			}
			if (this.userIncome.Line143 > 0.0)
			{
				limit.KI += this.userIncome.Line143;
			}
			else
			{
				limit.AI -= this.userIncome.Line143;
			}
			limit.DI = this.userIncome.Line152;
			// Line126 is split the same way: positive into ZI, otherwise negated into WI.
			limit.ZI = (limit.WI = 0.0);
			if (this.userIncome.Line126 > 0.0)
			{
				limit.ZI = this.userIncome.Line126;
			}
			else
			{
				limit.WI -= this.userIncome.Line126;
			}
			limit.RI = this.userIncome.Line128;
			// FI and HI are read from the row as they stand, since ODI never sets them.
			limit.TI = limit.NI + limit.MI + limit.KI + limit.DI + limit.ZI + limit.RI + limit.FI;
			limit.OI = (double)this.userNetIncome.II;
			limit.PI = limit.AI + limit.HI + limit.WI + limit.OI;
			limit.BI = this.Sub(limit.TI, limit.PI);
			// N keeps 18% of BI uncapped, while S is then capped at FMD.B; for example BI 50000
			// gives 9000 for both when the cap is higher.
			limit.N = (limit.S = this.DolMultiply(limit.BI, 0.18));
			if (limit.S > FMD.B)
			{
				limit.S = FMD.B;
			}
			limit.M = (double)this.userNetIncome.S;
			limit.K = this.Sub(limit.S, limit.M);
			// Z is the Schedule 7 difference of DI less B, and it is added to K and D to form R; W
			// (T plus A) is then subtracted to give O.
			limit.Z = this.Sub((double)schedule7.DI, (double)schedule7.B);
			limit.R = limit.K + limit.D + limit.Z;
			limit.W = limit.T + limit.A;
			limit.O = this.Sub(limit.R, limit.W);
		}

		/// <summary>
		/// The thresholds come from userFederalTax in rising order Line3_2, Q, MI and TI. An income
		/// exactly on a threshold takes the lower rate, so C equal to Q returns 20.5, and anything
		/// above TI returns 33.0.
		/// </summary>
		protected virtual double PX(double C)
		{
			UserFederalTaxRow brackets = this.userFederalTax;
			if (C <= brackets.Line3_2)
			{
				return 15.0;
			}
			if (C <= brackets.Q && C > brackets.Line3_2)
			{
				return 20.5;
			}
			if (C <= brackets.MI && C > brackets.Q)
			{
				return 26.0;
			}
			if (C <= brackets.TI && C > brackets.MI)
			{
				return 29.0;
			}
			return 33.0;
		}

		private void PDI()
		{
			this.BDI();
			this.LDI();
			this.JDI();
		}

		/// <summary>
		/// BDI clears GSTC1, LDI GSTC2 and JDI GSTC3, so PDI clears all three.
		/// </summary>
		private void BDI()
		{
			GSTC1Row credit = base.engMgr.DataCache.GSTC1.Rows[this.rowId] as GSTC1Row;
			if (credit == null)
			{
				return;
			}
			credit.K = 0.0;
			credit.D = 0.0;
			credit.Z = 0.0;
			credit.R = 0.0;
			credit.T = 0.0;
			credit.A = 0.0;
			credit.O = 0.0;
			credit.B = 0.0;
			credit.L = 0.0;
		}

		/// <summary>
		/// LDI, like JDI below, does nothing when the row at rowId is missing or of another type.
		/// </summary>
		private void LDI()
		{
			GSTC2Row credit = base.engMgr.DataCache.GSTC2.Rows[this.rowId] as GSTC2Row;
			if (credit == null)
			{
				return;
			}
			credit.S = 0.0;
			credit.K = 0.0;
			credit.Z = 0.0;
			credit.R = 0.0;
			credit.T = 0.0;
			credit.A = 0.0;
			credit.W = 0.0;
			credit.O = 0.0;
			credit.P = 0.0;
			credit.L = 0.0;
			credit.Q = 0.0;
			credit.V = 0.0;
		}

		private void JDI()
		{
			GSTC3Row credit = base.engMgr.DataCache.GSTC3.Rows[this.rowId] as GSTC3Row;
			if (credit == null)
			{
				return;
			}
			credit.K = 0.0;
			credit.Z = 0.0;
			credit.R = 0.0;
			credit.T = 0.0;
			credit.A = 0.0;
			credit.W = 0.0;
			credit.P = 0.0;
			credit.U = 0.0;
			credit.L = 0.0;
		}

		/// <summary>
		/// UDI zeroes GSTC2 and GSTC3 first so that only GSTC1 carries a result. With 2 children, M
		/// is 2, K is 306 and D is 290 + 290 + 306 = 886.
		/// </summary>
		private void UDI(int children)
		{
			GSTC1Row credit = base.engMgr.DataCache.GSTC1.Rows[this.rowId] as GSTC1Row;
			if (credit == null)
			{
				return;
			}
			this.LDI();
			this.JDI();
			credit.N = 290.0;
			credit.S = 290.0;
			credit.M = (double)children;
			credit.K = (double)children * 153.0;
			credit.D = credit.N + credit.S + credit.K;
			credit.Z = this.Sub(this.GetValue(base.engMgr.DataCache.UserNetIncome, GMD.N(9566)), this.S3Line124Offset + base.P479.FK) + this.Sub(this.GetValue(base.engMgr.DataCache.UserInfo, GMD.N(12712)), base.Netfile.L5230);
			credit.R = this.userIncome.Line117 + base.userInfo.SpouceUCCB;
			credit.T = base.userInfo.SpouceUCCR + (double)this.userNetIncome.Line213;
			// A is floored at zero. A of 47789 gives O 10000 over the 37789 threshold, B 500 at 5%
			// and L 886 − 500 = 386.
			credit.A = credit.Z - credit.R + credit.T;
			if (credit.A < 0.0)
			{
				credit.A = 0.0;
			}
			credit.W = 37789.0;
			credit.O = this.Sub(credit.A, credit.W);
			credit.B = credit.O * 0.05;
			credit.L = this.Sub(credit.D, credit.B);
			this.SetValue(GMD.N(12743), GMD.N(12696), credit.L);
		}

		/// <summary>
		/// QDI clears GSTC1 and GSTC3, and its result does not depend on the children argument.
		/// </summary>
		private void QDI(int children)
		{
			GSTC2Row credit = base.engMgr.DataCache.GSTC2.Rows[this.rowId] as GSTC2Row;
			if (credit == null)
			{
				return;
			}
			this.BDI();
			this.JDI();
			credit.N = 290.0;
			credit.S = this.Sub(this.GetValue(base.engMgr.DataCache.UserNetIncome, GMD.N(9566)), this.S3Line124Offset);
			credit.M = 9412.0;
			// The income above 9412 is taken at 2%, with R capped at 153. S of 20000 gives K
			// 10588, Z 211.76, R 153 and T 443.
			credit.K = this.Sub(credit.S, credit.M);
			credit.Z = credit.K * 0.02;
			credit.R = credit.Z;
			if (credit.R > 153.0)
			{
				credit.R = 153.0;
			}
			credit.T = credit.N + credit.R;
			credit.A = credit.S;
			credit.W = this.userIncome.Line117;
			credit.O = (double)this.userNetIncome.Line213;
			// P is floored at zero, and the part of P over 37789 reduces T by 5% to give V.
			credit.P = credit.A - credit.W + credit.O;
			if (credit.P < 0.0)
			{
				credit.P = 0.0;
			}
			credit.B = 37789.0;
			credit.L = this.Sub(credit.P, credit.B);
			credit.Q = credit.L * 0.05;
			credit.V = this.Sub(credit.T, credit.Q);
			this.SetValue(GMD.N(12743), GMD.N(12696), credit.V);
		}

		/// <summary>
		/// HDI calls VDI only with at least one child, so children − 1 is never negative from
		/// there. For 3 children, M is 2, K is 306 and Z is 290 + 290 + 306 + 190 = 1076.
		/// </summary>
		private void VDI(int children)
		{
			GSTC3Row credit = base.engMgr.DataCache.GSTC3.Rows[this.rowId] as GSTC3Row;
			if (credit == null)
			{
				return;
			}
			this.BDI();
			this.LDI();
			credit.N = 290.0;
			credit.S = 290.0;
			credit.M = (double)(children - 1);
			credit.K = (double)(children - 1) * 153.0;
			credit.D = 190.0;
			credit.Z = credit.N + credit.S + credit.K + credit.D;
			credit.R = this.Sub(this.GetValue(base.engMgr.DataCache.UserNetIncome, GMD.N(9566)), this.S3Line124Offset + base.P479.FK);
			credit.T = this.userIncome.Line117;
			credit.A = (double)this.userNetIncome.Line213;
			// W is floored at zero, and the part over 37789 reduces Z by 5% to give U.
			credit.W = credit.R - credit.T + credit.A;
			if (credit.W < 0.0)
			{
				credit.W = 0.0;
			}
			credit.P = this.Sub(credit.W, 37789.0);
			credit.L = credit.P * 0.05;
			credit.U = this.Sub(credit.Z, credit.L);
			this.SetValue(GMD.N(12743), GMD.N(12696), credit.U);
		}

		/// <summary>
		/// Unlike HDI, GDI counts dependants with any addr value. Ages 0–6, 7–11, 12–15 and 16–17
		/// take monthly amounts multiplied by 12, so ages 3 and 13 give (113.08 + 135.08) × 12 =
		/// 2977.92; age 18 or more adds nothing.
		/// </summary>
		private double GDI()
		{
			int under7 = 0;
			int under12 = 0;
			int under16 = 0;
			int under18 = 0;
			foreach (object row in base.engMgr.DataCache.Dependant.Rows)
			{
				DependantRow dependant = row as DependantRow;
				if (!dependant.IsdobNull() && dependant.dob.Length == 8)
				{
					int birthYear = Convert.ToInt32(dependant.dob.Substring(0, 4));
					int age = TaxEngineManager.TAX_YEAR - birthYear;
					if (age < 7)
					{
						under7++;
					}
					else if (age < 12)
					{
						under12++;
					}
					else if (age < 16)
					{
						under16++;
					}
					else if (age < 18)
					{
						under18++;
					}
				}
			}
			return ((double)under7 * 113.08 + (double)under12 * 120.75 + (double)under16 * 135.08 + (double)under18 * 143.16) * 12.0;
		}

		/// <summary>
		/// The base is 124.17 × 12 = 1490.04 per child. For one ProvSymbol value it is replaced by the
		/// age-banded GDI total. From the third child on, 8.67 × 12 = 104.04 is added per child.
		/// The rate on income over 44701 doubles from 0.02 to 0.04 once there is more than one
		/// child.
		/// </summary>
		private void XDI(int children)
		{
			// When GDI replaces the base, the children argument still drives the supplement and
			// the rate. For three children with any other ProvSymbol, the maximum is 4470.12 +
			// 104.04 = 4574.16.
			double value = (double)children * 124.17 * 12.0;
			if (this.ProvSymbol.Equals(GMD.N(7565)))
			{
				value = this.GDI();
			}
			double supplement = 0.0;
			if (children > 2)
			{
				supplement = (double)(children - 2) * 8.67 * 12.0;
			}
			double maximum = value + supplement;
			double familyIncome = this.GetValue(base.engMgr.DataCache.UserNetIncome, GMD.N(9566)) + this.GetValue(base.engMgr.DataCache.UserInfo, GMD.N(12712));
			// Family income is net income plus one UserInfo value. Income of 54701 with two
			// children gives excess 10000 and a reduction of 400.
			double excess = this.Sub(familyIncome, 44701.0);
			double reduction = this.DolMultiply(excess, 0.02);
			if (children > 1)
			{
				reduction = this.DolMultiply(excess, 0.04);
			}
			double benefit = this.Sub(maximum, reduction);
			this.SetValue(GMD.N(12743), GMD.N(12627), benefit);
		}

		/// <summary>
		/// YDI adds 2309.64 for the first child, 2040 for the second and 1944 a year for each
		/// further child. The phase-out rate rises with the count: 0.122, then 0.23, then 0.333.
		/// </summary>
		private void YDI(int children)
		{
			double first = 0.0;
			double rate = 0.122;
			if (children > 0)
			{
				first = 2309.64;
			}
			double second = 0.0;
			if (children > 1)
			{
				second = 2040.0;
				rate = 0.23;
			}
			double others = 0.0;
			if (children > 2)
			{
				others = (double)(children - 2) * 162.0 * 12.0;
				rate = 0.333;
			}
			double maximum = first + second + others;
			double familyIncome = this.GetValue(base.engMgr.DataCache.UserNetIncome, GMD.N(9566)) + this.GetValue(base.engMgr.DataCache.UserInfo, GMD.N(12712));
			// With three children the maximum is 6293.64. Income of 36358 gives excess 10000 and a
			// reduction of 3330, leaving 2963.64.
			double excess = this.Sub(familyIncome, 26358.0);
			double reduction = this.DolMultiply(excess, rate);
			double benefit = this.Sub(maximum, reduction);
			this.SetValue(GMD.N(12743), GMD.N(12758), benefit);
		}

		private void CZI(int children)
		{
			// Each child adds 227.5 × 12 = 2730, and the phase-out starts at 45260 at the rates
			// XDI uses.
			double value = (double)children * 227.5 * 12.0;
			double familyIncome = this.GetValue(base.engMgr.DataCache.UserNetIncome, GMD.N(9566)) + this.GetValue(base.engMgr.DataCache.UserInfo, GMD.N(12712));
			double excess = this.Sub(familyIncome, 45260.0);
			double reduction = this.DolMultiply(excess, 0.02);
			if (children > 1)
			{
				reduction = this.DolMultiply(excess, 0.04);
			}
			double benefit = this.Sub(value, reduction);
			this.SetValue(GMD.N(12743), GMD.N(12769), benefit);
		}

		/// <summary>
		/// IZI fills the CCB row and also writes the final annual figure into summary.Z, which HDI
		/// then averages into CI.
		/// </summary>
		private void IZI(int under6, int over6, int flagged)
		{
			CCBRow benefit = base.engMgr.DataCache.CCB.Rows[this.rowId] as CCBRow;
			SummeryRow summary = base.engMgr.DataCache.Summery.Rows[this.rowId] as SummeryRow;
			// Each side's income is its net income plus some lines, less the lines given by the
			// second argument to Sub.
			double ownIncome = this.Sub((double)this.userNetIncome.Line236 + (double)this.userNetIncome.Line213 + this.userNetIncome.Line232_9, this.userIncome.Line117 + this.userIncome.Line125);
			double partnerIncome = this.Sub(base.userInfo.SpouceNetIncome + base.userInfo.SpouceUCCR + base.userInfo.SpouceRDSPR, base.userInfo.SpouceUCCB + base.userInfo.SpouceRDSPI);
			double familyIncome = ownIncome + partnerIncome;
			benefit.S = 6639.0;
			benefit.D = 5602.0;
			benefit.A = 31120.0;
			double firstRangeCap = 35000.0;
			benefit.L = 67426.0;
			benefit.EI = 2832.0;
			benefit.NI = (double)flagged;
			benefit.M = (double)under6;
			benefit.Z = (double)over6;
			benefit.KI = 67426.0;
			// R is the yearly maximum: 6639 per child in M and 5602 per child in Z.
			benefit.N = benefit.S * benefit.M;
			benefit.K = benefit.D * benefit.Z;
			benefit.R = benefit.N + benefit.K;
			int children = under6 + over6;
			if (children == 0)
			{
				benefit.T = (benefit.W = (benefit.O = (benefit.B = (benefit.U = (benefit.Q = (benefit.V = (benefit.CI = 0.0)))))));
			}
			else if (familyIncome <= benefit.A)
			{
				benefit.V = (benefit.Q = (benefit.U = (benefit.B = (benefit.O = (benefit.W = (benefit.T = 0.0))))));
			}
			else
			{
				benefit.Q = (benefit.U = (benefit.B = (benefit.O = 0.0)));
				benefit.T = familyIncome;
				benefit.W = this.Sub(benefit.T, benefit.A);
				if (benefit.W > firstRangeCap)
				{
					benefit.W = firstRangeCap;
				}
				// One child, 50000 of income: W is 18880 and O is 1321.60, so with no second
				// reduction CI is 6639 − 1321.60 = 5317.40.
				if (children == 1)
				{
					benefit.O = this.DolMultiply(benefit.W, 0.07);
				}
				else if (children == 2)
				{
					benefit.O = this.DolMultiply(benefit.W, 0.135);
				}
				else if (children == 3)
				{
					benefit.O = this.DolMultiply(benefit.W, 0.19);
				}
				else
				{
					benefit.O = this.DolMultiply(benefit.W, 0.23);
				}
			}
			// The second reduction starts above KI and is measured from L, both 67426, at 3.2%,
			// 5.7%, 8% or 9.5% by child count.
			if (familyIncome > benefit.KI)
			{
				benefit.B = familyIncome;
				benefit.U = this.Sub(benefit.B, benefit.L);
				if (children == 1)
				{
					benefit.Q = this.DolMultiply(benefit.U, 0.032);
				}
				else if (children == 2)
				{
					benefit.Q = this.DolMultiply(benefit.U, 0.057);
				}
				else if (children == 3)
				{
					benefit.Q = this.DolMultiply(benefit.U, 0.08);
				}
				else
				{
					benefit.Q = this.DolMultiply(benefit.U, 0.095);
				}
			}
			benefit.V = benefit.O + benefit.Q;
			benefit.CI = this.Sub(benefit.R, benefit.V);
			// II is 2832 for each flagged child. DI, the income over 67426, reduces it by 3.2% for
			// one flagged child and 5.7% for more.
			benefit.II = benefit.EI * benefit.NI;
			benefit.MI = familyIncome;
			benefit.DI = this.Sub(benefit.MI, benefit.KI);
			if (flagged == 0)
			{
				// With no flagged child MI is cleared again, so MI keeps the family income only
				// when some child is flagged.
				benefit.ZI = (benefit.RI = (benefit.MI = 0.0));
			}
			else if (flagged == 1)
			{
				benefit.ZI = this.DolMultiply(benefit.DI, 0.032);
			}
			else
			{
				benefit.ZI = this.DolMultiply(benefit.DI, 0.057);
			}
			benefit.RI = this.Sub(benefit.II, benefit.ZI);
			// TI is the monthly share of FI.
			benefit.FI = (summary.Z = benefit.CI + benefit.RI);
			benefit.TI = benefit.FI / 12.0;
		}

		/// <summary>
		/// The amount rises by 801, 729, 437 and 146 for the first four children, reaching 2113 at
		/// four or more.
		/// </summary>
		private double EZI(int children)
		{
			double amount = 0.0;
			double earnings = this.CHI + this.IHI;
			double familyIncome = this.GetValue(base.engMgr.DataCache.UserNetIncome, GMD.N(9566)) + this.GetValue(base.engMgr.DataCache.UserInfo, GMD.N(12712));
			if (children > 0)
			{
				amount += 801.0;
			}
			if (children > 1)
			{
				amount += 729.0;
			}
			if (children > 2)
			{
				amount += 437.0;
			}
			if (children > 3)
			{
				amount += 146.0;
			}
			// The phase-in is 8% of earnings over 2760, capped at 2113, and it limits the amount.
			// Two children and earnings of 12760 give 1530 limited to 800, and income of 48302
			// then takes 200 off, leaving 600.
			double phaseIn = this.Sub(earnings, 2760.0) * 0.08;
			if (phaseIn > 2113.0)
			{
				phaseIn = 2113.0;
			}
			if (amount > phaseIn)
			{
				amount = phaseIn;
			}
			double reduction = this.Sub(familyIncome, 43302.0) * 0.04;
			return this.Sub(amount, reduction);
		}

		private double NZI(int children)
		{
			double amount = 0.0;
			double earnedIncome = this.userIncome.Line101 + this.GetValue(base.engMgr.DataCache.UserInfo, GMD.N(12712));
			double familyIncome = this.GetValue(base.engMgr.DataCache.UserNetIncome, GMD.N(9566)) + this.GetValue(base.engMgr.DataCache.UserInfo, GMD.N(12712));
			// Zero is returned unless earned income is over 10000 and family income is below
			// 21480.
			if (earnedIncome <= 10000.0 || familyIncome >= 21480.0)
			{
				return 0.0;
			}
			double supplement = 0.0;
			if (children > 2)
			{
				// Beyond that, the result is just 2.75 × 12 = 33 for each child past the second,
				// so four children give 66.
				supplement = (double)(children - 2) * 2.75 * 12.0;
			}
			return amount + supplement;
		}

		private void SZI(int children, int others)
		{
			double netIncome = this.GetValue(base.engMgr.DataCache.UserNetIncome, GMD.N(9566));
			double partnerIncome = this.GetValue(base.engMgr.DataCache.UserInfo, GMD.N(12712));
			// Only two ProvSymbol values write a result. For every other value nothing is written, and any
			// existing value is left as it was.
			string ix = this.ProvSymbol;
			if (ix == GMD.N(7565))
			{
				// Both branches write to the same target, from EZI for one value and from NZI for
				// the other.
				this.SetValue(GMD.N(12743), GMD.N(12638), this.EZI(children));
				return;
			}
			if (ix == GMD.N(908))
			{
				this.SetValue(GMD.N(12743), GMD.N(12638), this.NZI(children));
			}
		}

		/// <summary>
		/// BX does nothing here; a derived class may override it.
		/// </summary>
		protected virtual void BX()
		{
		}

		protected TaxEngineManager NM;

		protected bool IsLinked;

		private int VS;

		private bool GS;

		private string XS;

		private bool YS;

		private bool CM;

		private int IM;

		private bool EM;

		private bool BM;

		protected bool AM = true;

		protected bool XM = true;

		private bool LM;

		private double JM;

		private double UM;

		private double HM = -1.0;

		private string WM = "";

		private string OM = "";

		private string PM = "";

		private double QM;

		private bool VM;

		private double GM;

		private bool YM;

		protected int DK = 12;

		/// <summary>
		/// EK, NK and MK hold 1, 2 and 4, each a distinct single bit.
		/// </summary>
		private uint EK = 1U;

		protected string ProcessingColName = "";

		private uint NK = 2U;

		private uint MK = 4U;

		protected int PK = -1;

		private bool CK;

		private bool KK;

		protected bool ClaimingT778Credit;

		private bool TK;

		private bool AK;

		private bool BK;

		private StringCollection JK;

		/// <summary>
		/// WE, YN and CS all hold 75910; CS, TS, AS and PS are the ones the constructor copies into
		/// FWS.
		/// </summary>
		public static double WE = 75910.0;

		public static double BE = 123386.0;

		public static double JE = 7210.2;

		public static double UE = 7210.2;

		private static double QE = 11809.0;

		private static double VE = 11809.0;

		private static double GE = 2000.0;

		private static double XE = 2302.0;

		private static double YE = 2182.0;

		private static double CN = 1195.0;

		private static double IN = 2182.0;

		private static double EN = 5000.0;

		private static double MN = 405.52;

		private static double KN = 64625.0;

		private static double DN = 5000.0;

		public static double ZN = 55900.0;

		private static double RN = 0.0495;

		private static double FN = 0.054;

		private static double TN = 20.202;

		private static double AN = 18.5185;

		private static double HN = 0.108;

		public static double WN = 3500.0;

		private static double PN = 51700.0;

		private static double JN = 2000.0;

		private static double UN = 0.0166;

		private static double QN = 858.22;

		private static double VN = 0.013;

		private static double GN = 672.1;

		private static double XN = 74000.0;

		private static double YN = 75910.0;

		private static double CS = 75910.0;

		private static double IS = 7333.0;

		private static double ES = 36976.0;

		private static double SS = 23391.0;

		private static double MS = 7005.0;

		private static double KS = 6986.0;

		private static double ZS = 11809.0;

		private static double RS = 23391.0;

		private static double FS = 6986.0;

		private static double TS = 4804.0;

		private static double AS = 2814.0;

		protected static double HS = 8235.0;

		protected static double WS = 13039.0;

		private static double OS = 8235.0;

		private static double PS = 27044.0;

		private static double BS = 1222.0;

		private static double LS = 3566.0;

		private static double JS = 0.100313;

		private static double QS = 0.150198;

		/// <summary>
		/// RK holds eleven strings, each decoded through GMD.N when the class is first used.
		/// </summary>
		private static string[] RK = new string[]
		{
			GMD.N(1185),
			GMD.N(4253),
			GMD.N(14135),
			GMD.N(4297),
			GMD.N(14312),
			GMD.N(7886),
			GMD.N(5668),
			GMD.N(16913),
			GMD.N(4396),
			GMD.N(3907),
			GMD.N(15271)
		};

		private static StringCollection FK = null;
	}
}
