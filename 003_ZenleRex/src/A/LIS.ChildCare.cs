/*
 * Works out a dependant expense claim for one return and stores each step on the UserT778 row for
 * rowId, pushing the results out through SetValue. YAI drives it: it compares this return's net
 * income with an other-income figure to decide whether this return claims. It counts dependants
 * into three age bands, sums their expenses through DependExp, and caps the claim by the band
 * limits, the expense total and two thirds of CHI plus U.Q. The Dependant-table lookups (OAI, PAI,
 * RFI) match rows by first name, and the code tests UAI, QAI, GAI, LAI and VAI decide which
 * relationships qualify. ProcessTaxableIncome and CCI fill other Netfile and T1M lines.
 */
using System;
using ZenleRex.TaxEngine2018;
using System.Data;

namespace A
{
	public abstract partial class LIS : PND
	{
		/// <summary>
		/// Returns true for a null or empty code or for any of twelve listed codes. Each case first
		/// matches QMD.R of the code and then needs the code to equal that case's GMD.N string, so
		/// a matching QMD.R value alone is not enough.
		/// </summary>
		public static bool UAI(string code)
		{
			if (string.IsNullOrEmpty(code))
				return true;
			switch (QMD.R(code))
			{
				case 555230885u:
					if (code == GMD.N(6238))
						return true;
					break;
				case 1119932955u:
					if (code == GMD.N(6231))
						return true;
					break;
				case 1185313839u:
					if (code == GMD.N(6274))
						return true;
					break;
				case 1565576625u:
					if (code == GMD.N(6203))
						return true;
					break;
				case 1891343937u:
					if (code == GMD.N(16028))
						return true;
					break;
				case 1943842097u:
					if (code == GMD.N(16041))
						return true;
					break;
				case 3036999498u:
					if (code == GMD.N(16067))
						return true;
					break;
				case 3041410595u:
					if (code == GMD.N(6299))
						return true;
					break;
				case 3160308133u:
					if (code == GMD.N(16052))
						return true;
					break;
				case 3912132471u:
					if (code == GMD.N(6220))
						return true;
					break;
				case 3920828921u:
					if (code == GMD.N(6247))
						return true;
					break;
				case 3985004774u:
					if (code == GMD.N(6316))
						return true;
					break;
			}
			return false;
		}

		/// <summary>
		/// Accepts null or empty, plus eight codes. Every one of these eight is also among the
		/// codes LAI rejects.
		/// </summary>
		public static bool QAI(string code)
		{
			if (string.IsNullOrEmpty(code))
				return true;
			switch (QMD.R(code))
			{
				case 330923322u:
					if (code == GMD.N(15749))
						return true;
					break;
				case 592539011u:
					if (code == GMD.N(15771))
						return true;
					break;
				case 1255188392u:
					if (code == GMD.N(15923))
						return true;
					break;
				case 1365030530u:
					if (code == GMD.N(15944))
						return true;
					break;
				case 1991862192u:
					if (code == GMD.N(15784))
						return true;
					break;
				case 2419897131u:
					if (code == GMD.N(15967))
						return true;
					break;
				case 2338695137u:
					if (code == GMD.N(15990))
						return true;
					break;
				case 3426797785u:
					if (code == GMD.N(15762))
						return true;
					break;
			}
			return false;
		}

		/// <summary>
		/// Accepts the same twelve codes as UAI plus four more, sixteen in all. Unlike UAI, a null
		/// or empty code is not accepted up front.
		/// </summary>
		public static bool GAI(string code)
		{
			switch (QMD.R(code))
			{
				case 555230885u:
					if (code == GMD.N(6238))
						return true;
					break;
				case 1119932955u:
					if (code == GMD.N(6231))
						return true;
					break;
				case 1185313839u:
					if (code == GMD.N(6274))
						return true;
					break;
				case 1565576625u:
					if (code == GMD.N(6203))
						return true;
					break;
				case 1891343937u:
					if (code == GMD.N(16028))
						return true;
					break;
				case 1943842097u:
					if (code == GMD.N(16041))
						return true;
					break;
				case 3019844796u:
					if (code == GMD.N(16113))
						return true;
					break;
				case 3036999498u:
					if (code == GMD.N(16067))
						return true;
					break;
				case 3041410595u:
					if (code == GMD.N(6299))
						return true;
					break;
				case 3160308133u:
					if (code == GMD.N(16052))
						return true;
					break;
				case 3195558555u:
					if (code == GMD.N(16078))
						return true;
					break;
				case 3268955316u:
					if (code == GMD.N(16102))
						return true;
					break;
				case 3284544204u:
					if (code == GMD.N(16089))
						return true;
					break;
				case 3912132471u:
					if (code == GMD.N(6220))
						return true;
					break;
				case 3920828921u:
					if (code == GMD.N(6247))
						return true;
					break;
				case 3985004774u:
					if (code == GMD.N(6316))
						return true;
					break;
			}
			return false;
		}

		/// <summary>
		/// True for linked returns, or when the marital status equals either of two GMD.N values.
		/// </summary>
		public bool XAI
		{
			get
			{
				if (engMgr.IsLinkedReturns || userInfo.MaritalStatus.Equals(GMD.N(475)) || userInfo.MaritalStatus.Equals(GMD.N(478)))
					return true;
				else return false;
			}
		}

		//------------------
		//child care expenses

		private void YAI()
		{
			ZenleRex.TaxEngine2018.TaxDataRep.UserT778Row U = engMgr.DataCache.UserT778.Rows[rowId] as ZenleRex.TaxEngine2018.TaxDataRep.UserT778Row;
			if (U == null) return;
			bool def = false;
			// U.ME is set below to this sum plus Line235 once more, and KE later takes two thirds
			// of ME.
			double other_income = userNetIncome.Line236 + userNetIncome.Line214 + userNetIncome.Line235;
			double my_net_income = SpouseNetIncome;
			// When O.YE is set, two net income lines from SpouseEngMgr are added to this return's figure
			// before comparing with the other income.
			if (engMgr.IsLinkedReturns)
			{//if its my family master, then i gotta sum it all up; if not then i dont care about spouse..
				my_net_income += SpouseEngMgr.GetValue(SpouseEngMgr.DataCache.UserNetIncome, GMD.N(6120));
				my_net_income += SpouseEngMgr.GetValue(SpouseEngMgr.DataCache.UserNetIncome, GMD.N(6135));
			}
			// mo picks the return that claims, and ClaimingT778Credit is its inverse. For example,
			// 30000 against 45000 sets mo; on a tie, the larger SIN sets it.
			bool mo = false;
			if (my_net_income < other_income)
				mo = true;
			else if (my_net_income == other_income && userInfo.SIN > userInfo.SpouseSIN)
				mo = true;
			U.ME = other_income + userNetIncome.Line235;
			// Any one of the six boxes sends the calculation down the lowpriority branch further
			// on.
			bool lowpriority = IsChecked(U, GMD.N(16124)) ||
			IsChecked(U, GMD.N(16129)) ||
			IsChecked(U, GMD.N(16134)) ||
			IsChecked(U, GMD.N(16139)) ||
			IsChecked(U, GMD.N(16144)) ||
			IsChecked(U, GMD.N(16149));

			ClaimingT778Credit = !mo;
			U.M = 0;
			// A DependExp row whose W is over 52 is reset to 0 and reported as an error. Rows with
			// a null W are left alone.
			foreach (DataRow rw in engMgr.DataCache.DependExp.Rows)
			{
				ZenleRex.TaxEngine2018.TaxDataRep.DependExpRow Z = rw as ZenleRex.TaxEngine2018.TaxDataRep.DependExpRow;
				if (Z.IsWNull()) continue;
				if (Z.W > 52)
				{ Z.W = 0; engMgr.ReportError2(TaxEngineSeverity.ERROR, MSGID.Min_To_Max, GMD.N(208), GMD.N(16154)); }
			}
			// Outside loading, when XAI and mo hold and no box is checked, the row's prefixed
			// columns are cleared (two names excepted), the band counts and Netfile totals are
			// zeroed, U.EI is pushed, and control jumps to nested, skipping the band calculation.
			// During loading, the full calculation runs instead.
			if ((XAI & mo) && !lowpriority)
			{
				if (!engMgr.Loading)
				{
					def = true;
					foreach (DataColumn clmn in engMgr.DataCache.UserT778.Columns)
					{
						// The length check keeps Substring(0, 4) from throwing on short column
						// names.
						if (clmn.ColumnName.Length >= 4)
							if (clmn.ColumnName.Substring(0, 4).Equals(GMD.N(8185)))
								if (!clmn.ColumnName.Equals(GMD.N(12856)))
									if (!clmn.ColumnName.Equals(GMD.N(16159)))
										if (U[clmn.ColumnName].GetType().Equals(GMD.N(16176)))
											U[clmn.ColumnName] = "";
										else
											U[clmn.ColumnName] = 0;

					}
					Netfile.L9903 = Netfile.L9972 = Netfile.L9971 = 0;
					U.W = U.T = U.Z = 0;
					SetValue(GMD.N(6093), GMD.N(6120), U.EI);
					goto nested;
				}
			}
			// Counts and Netfile band totals are reset so that each run recounts from scratch.
			U.W = U.T = U.Z = 0;
			double tt, t_;
			try
			{
				Netfile.L9903 = Netfile.L9972 = Netfile.L9971 = 0;
				foreach (System.Data.DataRow dr_ in engMgr.DataCache.Dependant.Rows)
				{
					ZenleRex.TaxEngine2018.TaxDataRep.DependantRow dr = dr_ as ZenleRex.TaxEngine2018.TaxDataRep.DependantRow;
					if (dr_ == null) continue;
					// Dependants without a dob or fname are skipped. pf is that dependant's own
					// expense total from DependExp.
					if (dr.IsdobNull() || dr.IsfnameNull()) continue;

					string nodata = dr.dob;
					double pf = DependExp(dr.fname);
					if (nodata.Length == 0) continue;
					// The first four characters of dob are read as a year. A year six below
					// TAX_YEAR gives age 6, the youngest band, and a year after TAX_YEAR gives a
					// negative age, which also lands there.
					int t = Convert.ToInt32(nodata.Substring(0, 4));
					int age = TaxEngineManager.TAX_YEAR - t;
					// A dependant whose infirm value equals GMD.N(478) is counted in T only if
					// relat is null or LAI accepts it, and the continue keeps them out of the age
					// bands either way.
					if (t <= TaxEngineManager.TAX_YEAR)
						if (!dr.IsinfirmNull())
							if (dr.infirm.Equals(GMD.N(478))) //full time student
							{
								if (dr.IsrelatNull() || LAI(dr.relat))
								{
									U.T += 1;
									Netfile.L9972 += pf;
								}
								continue;
							}

					// Age 6 or under counts in Z with no relationship test. Ages 7 to 16, or up to
					// 17 with infirm equal to GMD.N(475), count in W only if relat passes LAI.
					if (age <= 6)
					{
						U.Z += 1;
						Netfile.L9903 += pf;
					}
					else if (age <= 16 && 6 < age || (17 >= age && !dr.IsinfirmNull() && dr.infirm.Equals(GMD.N(475)))) //part time student
						if (dr.IsrelatNull() || LAI(dr.relat))
						{
							U.W += 1;
							Netfile.L9971 += pf;
						}


				}
			}
			catch (Exception)
			{ }

			tt = 0;
			// With a null id, DependExp totals expenses for every qualifying dependant and returns the
			// part spent on those aged 6 or under through tt.
			U.M = U.D = U.B = DependExp(null, out tt);
			// K holds the part of the total spent on dependants aged 6 or under.
			U.K = tt;




			// For one province symbol, the expense total is also copied into another table through
			// SetData.
			if (ProvSymbol.Equals(GMD.N(1214))) engMgr.SetData(GMD.N(15733), GMD.N(16203), U.B);
			// With no expenses at all, the counts are zeroed so the limit P comes out as 0.
			if (Zero(U.M))
			{
				U.Z = 0;
				U.T = 0;
				U.W = 0;
			}
			// Each dependant adds a fixed limit for its band. One Z and two W dependants give 8000
			// + 10000 = 18000.
			U.R = U.Z * 8000;
			U.A = U.T * 11000;
			U.O = U.W * 5000;
			U.P = U.R + U.O + U.A;
			// V is two thirds of CHI plus U.Q, so L = 27000 gives V = 18000.
			U.U = CHI;
			U.L = U.U + U.Q;
			U.V = (U.L) * 2 / 3;
			// CI is the smallest of P, B and V. With P = 18000, B = 12000 and V = 18000, CI is
			// 12000.
			t_ = U.P;
			if (t_ > U.B) t_ = U.B;
			if (t_ > U.V) t_ = U.V;
			U.CI = t_;
			// When linked and this return claims, II is the spouse's GMD.N(6120) net income line
			// if the spouse's row has any of the six boxes checked, otherwise 0. In other cases,
			// II keeps its stored value.
			if (engMgr.IsLinkedReturns && !mo)
			{
				ZenleRex.TaxEngine2018.TaxDataRep.UserT778Row U_ = engMgr.SpouseEngineMgr.DataCache.UserT778.Rows[rowId] as ZenleRex.TaxEngine2018.TaxDataRep.UserT778Row;
				if (IsChecked(U_, GMD.N(16124)) || IsChecked(U_, GMD.N(16129)) || IsChecked(U_, GMD.N(16134)) || IsChecked(U_, GMD.N(16139)) || IsChecked(U_, GMD.N(16144)) || IsChecked(U_, GMD.N(16149))) U.II = SpouseEngMgr.GetValue(SpouseEngMgr.DataCache.UserNetIncome, GMD.N(6120));
				else U.II = 0;
			}
			// EI is CI less II, floored at 0.
			t_ = U.CI - U.II;
			U.EI = t_ < 0 ? 0 : t_;
			SetValue(GMD.N(6093), GMD.N(6120), U.EI);

			// This branch replaces EI with QI, the smaller of CI and UI. WI is 2.5% of P (18000
			// gives 450). PI and JI multiply WI by OI and BI, each only when its boxes are
			// checked. The SetValue here overrides the one just made.
			if (lowpriority)
			{
				U.EI = 0; U.II = 0;
				def = true;
				U.HI = U.P;
				U.WI = DolMultiply(U.HI, 0.025);
				if (IsChecked(U, GMD.N(16124))) U.PI = U.OI * U.WI; else U.PI = 0;
				if (IsChecked(U, GMD.N(16129)) || IsChecked(U, GMD.N(16134)) || IsChecked(U, GMD.N(16139)) || IsChecked(U, GMD.N(16144)) || IsChecked(U, GMD.N(16149))) U.JI = U.BI * U.WI; else U.JI = 0;
				U.UI = U.PI + U.JI;
				U.QI = U.CI < U.UI ? U.CI : U.UI;


				SetValue(GMD.N(6093), GMD.N(6120), U.QI);
			}
			else U.WI = U.HI = 0;
		// Both paths meet here, so HFI always runs after the claim is pushed.
		nested:;
			HFI();
			// A second amount is added only when the two-thirds cap V was the binding limit and a
			// Schedule 11 value is non-zero.
			if (DblEqual(U.V, U.CI))
			{
				if (Nzero(GetValue(engMgr.DataCache.UserSchedule11, GMD.N(3881))))
				{
					U.GI = DolMultiply(U.P, 0.025);
					U.XI = U.YI * U.GI;
					U.CE = U.IE * U.GI;
					U.EE = U.XI + U.CE;
					// def is set on the skipped path and on the lowpriority path, so the base is
					// QI there and EI otherwise.
					if (def)
					{
						U.NE = Sub(U.P, U.QI);
						U.SE = Sub(U.B, U.QI);
					}
					else
					{
						U.NE = Sub(U.P, U.EI);
						U.SE = Sub(U.B, U.EI);
					}
					// ZE is EE capped by NE, SE and two thirds of ME, and also by DE when def is
					// set. FE, which is ZE plus the base, becomes the pushed amount.
					U.KE = DolMultiply(U.ME, 0.6666666666666666);
					if (def) U.DE = Sub(U.UI, U.V); else U.DE = 0d;
					U.ZE = U.EE;
					if (U.ZE > U.NE) U.ZE = U.NE;
					if (U.ZE > U.SE) U.ZE = U.SE;
					if (U.ZE > U.KE) U.ZE = U.KE;
					if (def) if (U.ZE > U.DE) U.ZE = U.DE;
					if (def) U.RE = U.QI;
					else U.RE = U.EI;
					U.FE = U.ZE + U.RE;
					SetValue(GMD.N(6093), GMD.N(6120), U.FE);
				}
			}
		}

		private double CHI
		{
			get
			{
				double t = 0;
				ZenleRex.TaxEngine2018.TaxDataRep.UserT1Line130Row T = engMgr.DataCache.UserT1Line130.Rows[rowId] as ZenleRex.TaxEngine2018.TaxDataRep.UserT1Line130Row;
				t = userIncome.Line101 + userIncome.Line104 + GetMultiValue(engMgr.DataCache.UserT4A, GMD.N(13663)) + T.L105_T + userIncome.Line152;
				if (userIncome.Line135 > 0)
					t += userIncome.Line135;
				if (userIncome.Line137 > 0)
					t += userIncome.Line137;
				if (userIncome.Line139 > 0)
					t += userIncome.Line139;
				if (userIncome.Line141 > 0)
					t += userIncome.Line141;
				if (userIncome.Line143 > 0)
					t += userIncome.Line143;
				return t;
			}
		}
		/// <summary>
		/// Repeats CHI's sum on NM's cache. It falls back to userInfo.SpouceNetIncome when
		/// SpouseReturnId is -1 or NM is null.
		/// </summary>
		private double IHI
		{
			get
			{
				double t = 0;
				if (engMgr.SpouseReturnId == -1 || NM == null)
					return userInfo.SpouceNetIncome;
				ZenleRex.TaxEngine2018.TaxDataRep.UserT1Line130Row T = NM.DataCache.UserT1Line130.Rows[rowId] as ZenleRex.TaxEngine2018.TaxDataRep.UserT1Line130Row;
				ZenleRex.TaxEngine2018.TaxDataRep.UserIncomeRow R = NM.DataCache.UserIncome.Rows[rowId] as ZenleRex.TaxEngine2018.TaxDataRep.UserIncomeRow;
				t = R.Line101 + R.Line104 + GetMultiValue(NM.DataCache.UserT4A, GMD.N(13663)) + T.L105_T + R.Line152;
				if (R.Line135 > 0)
					t += R.Line135;
				if (R.Line137 > 0)
					t += R.Line137;
				if (R.Line139 > 0)
					t += R.Line139;
				if (R.Line141 > 0)
					t += R.Line141;
				if (R.Line143 > 0)
					t += R.Line143;
				return t;
			}
		}

		protected override void ProcessTaxableIncome()
		{
			InitMarriedStatus();
			if (!IsMaried)
			{ Netfile.L5230_2 = Netfile.L5230_3 = Netfile.L5230_1 = userInfo.SpouceUCCB = userInfo.SpouceUCCR = 0; }
			// L5230 is half of L5230_2 and/or half of L5230_3, capped by L5230_1. For example,
			// L5230_2 = 4000, L5230_3 = 0 and L5230_1 = 1500 give 1500. A negative result is
			// clamped to 0 below.
			double d = Netfile.L5230_2 * 0.5;
			double e = Netfile.L5230_3 * 0.5;
			Netfile.L5230 = 0;
			// L490 is blanked when there is no eFiler number, otherwise it defaults to GMD.N(475)
			// when empty.
			if (TaxApplication.eFilerNumber.Length == 0) Netfile.L490 = "";
			else if (Netfile.IsL490Null() || (Netfile.L490).Length == 0) Netfile.L490 = GMD.N(475);

			if (d <= 0 && e > 0)
			{
				if (e < Netfile.L5230_1)
					Netfile.L5230 = e;
				else
					Netfile.L5230 = Netfile.L5230_1;


			}
			else if (d > 0 && e <= 0)
			{
				if (d < Netfile.L5230_1)
					Netfile.L5230 = d;
				else
					Netfile.L5230 = Netfile.L5230_1;

			}
			else if (Netfile.L5230_1 <= (d + e))
				Netfile.L5230 = Netfile.L5230_1;
			else
				Netfile.L5230 = d + e;
			if (Netfile.L5230 < 0) Netfile.L5230 = 0;
			// Only the integer parts are compared. An excess resets L9913 and reports an error.
			if ((int)Netfile.L9913 > (int)userNetIncome.Line221)
			{ Netfile.L9913 = 0; engMgr.ReportError(TaxEngineSeverity.ERROR, MSGID.L9913); }


			if (GetString(Netfile, GMD.N(16210)).Equals(GMD.N(995)))
				Netfile.L5030 = 5;
			else
				Netfile.L5030 = 0;
			if (IsMaried)
				if (GetString(Netfile, GMD.N(4133)).Equals(GMD.N(499)))
					Netfile.L5529 = 1;
				else Netfile.L5529 = 0;
			else Netfile.L5529 = 0;
			if (IsMaried)
				if (GetString(Netfile, GMD.N(15037)).Equals(GMD.N(499)))
					Netfile.L5527 = 1;
				else Netfile.L5527 = 0;
			else Netfile.L5527 = 0;
			// HFI runs only when L5522 turns from 0 to 1. On the switch back, SFI runs, Line303 is
			// cleared and HFI runs, in that order, and only once, because L5522 is then 0.
			if (GetString(Netfile, GMD.N(1157)).Equals(GMD.N(499)))
			{
				if (Netfile.L5522 == 0) HFI();
				Netfile.L5522 = 1;
				return;
			}
			if (Netfile.L5522 == 1) { SFI(); userFederalTax.Line303 = 0; HFI(); }
			Netfile.L5522 = 0;
		}

		private void NHI()
		{
			SFI();
			NTI();
		}

		/// <summary>
		/// Totals CCI(i) over every T1M row into userNetIncome.CI before running
		/// ProcessFederalTax(false).
		/// </summary>
		protected virtual void CCI()
		{
			userNetIncome.CI = 0d;
			for (int i = 0; i < engMgr.DataCache.T1M.Rows.Count; i++)
				userNetIncome.CI += CCI(i);
			ProcessFederalTax(false);
		}
		/// <summary>
		/// A row whose MI (EI less NI) is under 40 zeroes AE and FE and adds nothing. Otherwise, ZE
		/// sums the fifteen columns named prefix plus 1 to 15. With ZE 5000, RE 1000 and TE 3000:
		/// FE = 4000, AE = 3000, HE = 1000.
		/// </summary>
		private double CCI(int i)
		{
			ZenleRex.TaxEngine2018.TaxDataRep.T1MRow W = engMgr.DataCache.T1M.Rows[i] as ZenleRex.TaxEngine2018.TaxDataRep.T1MRow;
			if (W == null) return 0;
			W.S = userInfo.FirstName;
			W.M = userInfo.LastName;
			W.MI = Sub(W.EI, W.NI);
			if (W.MI < 40)
			{ W.AE = W.FE = 0; return 0; }
			double R = 0;
			for (int t = 1; t <= 15; t++)
				R += GetValue(engMgr.DataCache.T1M, GMD.N(8185) + t.ToString(), i);
			W.ZE = R;
			W.FE = Sub(W.ZE, W.RE);
			W.AE = W.FE;
			if (W.AE > W.TE) W.AE = W.TE;
			W.HE = Sub(W.FE, W.TE);
			return W.AE;
		}

		/// <summary>
		/// RE is the sum of nine fields on the T5004 row.
		/// </summary>
		private void SHI()
		{
			ZenleRex.TaxEngine2018.TaxDataRep.T5004Row U = engMgr.DataCache.T5004.Rows[rowId] as ZenleRex.TaxEngine2018.TaxDataRep.T5004Row;
			if (U == null) return;
			U.N = XS;
			U.RE = U.PI + U.BI + U.JI + U.UI + U.QI + U.VI + U.GI + U.XI + U.YI;
		}

		/// <summary>
		/// These hooks do nothing here, so any work they do comes from overrides.
		/// </summary>
		protected virtual void ICI() { }

		protected virtual void ECI() { }

		protected virtual void NCI() { }

		protected virtual void SCI() { }

		protected virtual void MCI() { }

		protected virtual void KCI() { }

		protected virtual void DCI() { }

		protected virtual void ZCI() { }

		protected virtual void RCI() { }

		/// <summary>
		/// Uses the first dependant whose fname matches. Age is set only from an 8-character dob
		/// with a numeric year, otherwise it stays 0. Returns true only when addr is null or empty,
		/// and false when no name matches.
		/// </summary>
		private bool OAI(string dependantId, out int age)
		{
			age = 0;
			foreach (DataRow dr_ in engMgr.DataCache.Dependant.Rows)
			{
				ZenleRex.TaxEngine2018.TaxDataRep.DependantRow dr = dr_ as ZenleRex.TaxEngine2018.TaxDataRep.DependantRow;
				if (dr.IsfnameNull())
					continue;
				if (dr.fname.Equals(dependantId))
				{
					if (dr.IsdobNull() == false)
					{
						if (dr.dob.Length == 8)
						{
							try { age = TaxEngineManager.TAX_YEAR - Convert.ToInt32(dr.dob.Substring(0, 4)); }
							catch (Exception) { }
						}
					}
					if (dr.IsaddrNull() || dr.addr.Length == 0)
						return true;
					else
						return false;
				}
			}
			return false;
		}

		/// <summary>
		/// For the first matching name with a relat GAI accepts, returns true at age 18 or under (a
		/// missing dob counts as 0) or for either infirm value. A null relat, or one VAI accepts,
		/// returns true. Any other relat lets later rows with the same name be tried.
		/// </summary>
		public static bool PAI(TaxEngineManager data, string dependantId)
		{
			foreach (DataRow dr_ in data.DataCache.Dependant.Rows)
			{
				ZenleRex.TaxEngine2018.TaxDataRep.DependantRow dr = dr_ as ZenleRex.TaxEngine2018.TaxDataRep.DependantRow;
				if (dr.IsfnameNull())
					continue;
				if (dr.fname.Equals(dependantId))
				{
					int age = 0;
					if (dr.IsdobNull() == false)
					{
						if (dr.dob.Length == 8)
						{
							try
							{ age = TaxEngineManager.TAX_YEAR - Convert.ToInt32(dr.dob.Substring(0, 4)); }
							catch (Exception) { }
						}
					}
					if (!dr.IsrelatNull() && GAI(dr.relat))
					{
						if (age <= 18) return true;
						if (!dr.IsinfirmNull() && (dr.infirm.Equals(GMD.N(478)) || dr.infirm.Equals(GMD.N(475))))
							return true;
						return false;
					}
					else if (dr.IsrelatNull() || VAI(dr.relat))
						return true;
				}
			}
			return false;
		}
		/// <summary>
		/// These overloads forward with useSecondAmount false, so they return the K minus Z totals.
		/// </summary>
		protected double DependExp(string dependantId, out double youngAmount)
		{
			return DependExp(dependantId, false, out youngAmount);
		}
		protected double DependExp(string dependantId)
		{
			return DependExp(dependantId, false);
		}
		/// <summary>
		/// Unlike OAI, a matching row with an unusable dob does not end the search. Later rows with
		/// the same name are tried, and 0 is returned if none gives an age.
		/// </summary>
		protected int RFI(string dependantId)
		{
			foreach (DataRow dr_ in engMgr.DataCache.Dependant.Rows)
			{
				ZenleRex.TaxEngine2018.TaxDataRep.DependantRow dr = dr_ as ZenleRex.TaxEngine2018.TaxDataRep.DependantRow;
				if (dr.IsfnameNull())
					continue; 
				if (dr.fname.Equals(dependantId))
				{
					if (dr.IsdobNull() == false)
					{
						if (dr.dob.Length == 8)
						{
							try
							{ return TaxEngineManager.TAX_YEAR - Convert.ToInt32(dr.dob.Substring(0, 4)); }
							catch (Exception) { }
						}
					}
				}
			}
			return 0;
		}
		protected double DependExp(string dependantId, bool useSecondAmount)
		{
			double d;
			return DependExp(dependantId, useSecondAmount, out d);
		}
		/// <summary>
		/// Rows with a null S or K are skipped. With a null id, only dependants OAI accepts (empty
		/// address) count. With an id, S must equal it exactly and the address is not checked.
		/// Returns S if useSecondAmount is true, otherwise R.
		/// </summary>
		protected double DependExp(string dependantId, bool useSecondAmount, out double youngAmount)
		{
			double R = 0;
			double W = 0;
			double S = 0;
			youngAmount = 0;

			bool AO = ProvSymbol.Equals(GMD.N(1214));
			int i = 0;
			foreach (DataRow dr_ in engMgr.DataCache.DependExp.Rows)
			{
				ZenleRex.TaxEngine2018.TaxDataRep.DependExpRow dr = dr_ as ZenleRex.TaxEngine2018.TaxDataRep.DependExpRow;
				if (dr == null) continue;
				if (dr.IsSNull())
					continue;
				if (dr.IsKNull())
					continue;
				int age;
				if (dependantId == null)
				{
					if (OAI(dr.S, out age))
					{
						dr.T = Sub(dr.K, dr.Z);
						R += dr.T;
						if (age <= 6)
							youngAmount += dr.T;
						dr.R = Sub(dr.K, dr.D);
						S += dr.R;
					}
				}
				else if (dependantId.Equals(dr.S))
				{
					dr.T = Sub(dr.K, dr.Z);
					R += dr.T;
					dr.R = Sub(dr.K, dr.D);
					S += dr.R;
				}
				// In the AO case, W captures S after each of the first eight rows that got this
				// far, so S minus W is what came from later rows. Ten rows of 100 give 1000 - 800
				// = 200.
				if (i++ <= 7 && AO)
					W = S;
			}
			if (AO)
				engMgr.SetData(GMD.N(15733), GMD.N(15742), S - W);

			return useSecondAmount ? S : R;
		}

		/// <summary>
		/// Rejects fifteen codes and accepts all others. The rejected set is exactly QAI's eight
		/// codes plus VAI's seven.
		/// </summary>
		private bool LAI(string code)
		{
			switch (QMD.R(code))
			{
				case 111129296u:
					if (code == GMD.N(15802))
						return false;
					break;
				case 167610075u:
					if (code == GMD.N(15853))
						return false;
					break;
				case 226161249u:
					if (code == GMD.N(15793))
						return false;
					break;
				case 330923322u:
					if (code == GMD.N(15749))
						return false;
					break;
				case 592539011u:
					if (code == GMD.N(15771))
						return false;
					break;
				case 1255188392u:
					if (code == GMD.N(15923))
						return false;
					break;
				case 1365030530u:
					if (code == GMD.N(15944))
						return false;
					break;
				case 1991862192u:
					if (code == GMD.N(15784))
						return false;
					break;
				case 2419897131u:
					if (code == GMD.N(15967))
						return false;
					break;
				case 2338695137u:
					if (code == GMD.N(15990))
						return false;
					break;
				case 2610201913u:
					if (code == GMD.N(15834))
						return false;
					break;
				case 3068810637u:
					if (code == GMD.N(16011))
						return false;
					break;
				case 3353455432u:
					if (code == GMD.N(15813))
						return false;
					break;
				case 3426797785u:
					if (code == GMD.N(15762))
						return false;
					break;
				case 3679380582u:
					if (code == GMD.N(15888))
						return false;
					break;
			}
			return true;
		}
		/// <summary>
		/// Zero here, so the base class admits no adoption amount unless an override raises it.
		/// </summary>
		protected virtual double AdoptionExpenseMax {
			get {
				return 0;
			}
		}

		/// <summary>
		/// Each dependant's Adp_p is capped at AdoptionExpenseMax. Values at or below the cap,
		/// negatives included, are added as they are.
		/// </summary>
		protected double GetProvAdoptionExpenses() {
			double total = 0;
			foreach (ZenleRex.TaxEngine2018.TaxDataRep.DependantRow dependant in engMgr.DataCache.Dependant.Rows) {
				if (!dependant.IsAdp_pNull()) {
					if ((dependant.Adp_p > AdoptionExpenseMax)) {
						total += AdoptionExpenseMax;
					}
					else {
						total += dependant.Adp_p;
					}
				}
			}
			return total;
		}

		//
		protected bool ValidChild2(string code)
		{
			// The four codes accepted here are all among UAI's twelve.
			if (string.IsNullOrEmpty(code))
				return true;
			if (code == GMD.N(6203) || code == GMD.N(6220) || code == GMD.N(6231) || code == GMD.N(6238))
				return true;
			return false;
		}

		/// <summary>
		/// Rejects seven codes, a subset of LAI's list, and accepts all others.
		/// </summary>
		private static bool VAI(string code)
		{
			switch (QMD.R(code))
			{
				case 111129296u:
					if (code == GMD.N(15802))
						return false;
					break;
				case 167610075u:
					if (code == GMD.N(15853))
						return false;
					break;
				case 226161249u:
					if (code == GMD.N(15793))
						return false;
					break;
				case 2610201913u:
					if (code == GMD.N(15834))
						return false;
					break;
				case 3068810637u:
					if (code == GMD.N(16011))
						return false;
					break;
				case 3353455432u:
					if (code == GMD.N(15813))
						return false;
					break;
				case 3679380582u:
					if (code == GMD.N(15888))
						return false;
					break;
			}
			return true;
		}
	}
}
