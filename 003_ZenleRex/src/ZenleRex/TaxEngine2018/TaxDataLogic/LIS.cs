/*
 * Adds up income amounts from the slip tables held on O.TS, writes subtotals onto typed rows or
 * through IMI, and keeps shared results in fields such as JM, UM, QM, PI and II. DY(bool) drives
 * the work: it fills the GYM row at index P from JRI (which runs TRI), LRI (which uses WRI, ORI,
 * PRI and BRI) and ARI (which runs HRI), then adds the row's fields into ME. Only when cDeauth is
 * true does it go on to EHI, the ZRI passes and the PI fields. URI works out a per-dependant
 * amount, GRI and XRI fill age-gated worksheet fields, and YRI fills another worksheet block.
 * Order matters throughout, because later steps read fields that earlier calls wrote.
 */
using System;
using System.Data;
using static ZenleRex.TaxEngine2018.TaxDataRep;

namespace A
{
	public abstract partial class LIS : PND
	{
		/// <summary>
		/// Sums T4A lookups into a running total and stores ST in CGM.U. It subtracts two VSI
		/// totals before the IMI record at 54, then adds them back after each is passed through EMI
		/// with a T1Line104 value and stored in L and Q. Per-row OCK fields are added to both the
		/// recorded and the returned figure.
		/// </summary>
		private double TRI()
		{
			CGM CPPUserLoactionData = O.TS.RRSPLimit.Rows[0] as CGM;
			double ST = XNI(O.TS.UserT4A, GMD.N(1333), 0);
			CPPUserLoactionData.U = ST;
			double TotalEarningsSS = XNI(O.TS.UserT4A, GMD.N(13663), 0);
			TotalEarningsSS += XNI(O.TS.UserT4A, GMD.N(6437), 0);
			TotalEarningsSS += XNI(O.TS.UserT4A, GMD.N(7789), 0);
			TotalEarningsSS += XNI(O.TS.UserT4A, GMD.N(13678), 0);
			TotalEarningsSS += XNI(O.TS.UserT4A, GMD.N(13693), 0);
			TotalEarningsSS += XNI(O.TS.UserT4A, GMD.N(13708), 0);
			TotalEarningsSS += ST;
			TotalEarningsSS += XNI(O.TS.UserT4A, GMD.N(13723), 0);
			TotalEarningsSS += XNI(O.TS.UserT4A, GMD.N(13738), 0);

			double dcTotalCont = 0.0;
			DataTable tblT4A = O.TS.UserT4A;
			if (tblT4A != null)
			{
				// The catch wraps the whole loop, so an exception on one row also skips every
				// later row; dcTotalCont keeps the rows summed before it.
				try
				{
					// Starts at index 1, so no field of the first row is added here.
					for (int k = 1; k < tblT4A.Rows.Count; k = k + 1)
					{
						OCK rwtbl13A = O.TS.UserT4A.Rows[k] as OCK;
						if (rwtbl13A != null)
						{
							dcTotalCont += rwtbl13A.B;
							dcTotalCont += rwtbl13A.RI;
							dcTotalCont += rwtbl13A.FI;
							dcTotalCont += rwtbl13A.TI;
							dcTotalCont += rwtbl13A.AI;
							dcTotalCont += rwtbl13A.HI;
							dcTotalCont += rwtbl13A.WI;
							dcTotalCont += rwtbl13A.OI;
							dcTotalCont += rwtbl13A.PI;
						}
					}
				}
				catch (Exception)
				{
				}
			}
			TotalEarningsSS = TotalEarningsSS - VSI(O.TS.UserT4A, GMD.N(13663));
			TotalEarningsSS = TotalEarningsSS - VSI(O.TS.UserT4A, GMD.N(7789));
			IMI(GMD.N(4684), GMD.N(13753), TotalEarningsSS + dcTotalCont);

			ST = VSI(O.TS.UserT4A, GMD.N(13663));
			ST = EMI(ST, XNI(O.TS.UserT1Line104, GMD.N(13766)));
			TotalEarningsSS = TotalEarningsSS + ST;
			CPPUserLoactionData.L = ST;

			ST = VSI(O.TS.UserT4A, GMD.N(7789));
			ST = EMI(ST, XNI(O.TS.UserT1Line104, GMD.N(7804)));
			CPPUserLoactionData.Q = ST;
			TotalEarningsSS = TotalEarningsSS + ST;

			// dcTotalCont is added here and not to TotalEarningsSS, so it counts once in the
			// result, just as it did in the IMI record.
			return TotalEarningsSS + dcTotalCont;
		}

		/// <summary>
		/// Fills the ACK row at P from the T4A total, sums many slip boxes into a running figure,
		/// and records four subtotals through IMI. RAI runs at the end only if either of two
		/// T1Line130 fields passes ISI.
		/// </summary>
		private double ARI()
		{
			double Line141EarningsSS = 0.0;
			double Line148TotInc = 0.0;

			NCK UserRowTable10 = O.TS.UserSchedule11.Rows[P] as NCK;
			ACK UserRowTable11_130 = O.TS.UserT1Line130.Rows[P] as ACK;

			double dTotalCPP = VSI(O.TS.UserT4A, GMD.N(13783));
			double limit = 500.0;
			UserRowTable11_130.R = dTotalCPP;

			// A nonzero Schedule11 P or R takes the first branch, which uses the user's A.
			// Otherwise T takes the fixed 500 limit, A is cleared, and W becomes EMI(total, 500).
			if (UserRowTable10.P != 0 || UserRowTable10.R != 0)
			{
				UserRowTable11_130.T = dTotalCPP;
				if (UserRowTable11_130.A > dTotalCPP)
				{
					// When O.FS is true, A keeps the entered value even if it is above the total.
					if (!O.FS)
					{
						UserRowTable11_130.A = dTotalCPP;
					}
				}
				UserRowTable11_130.T = EMI(dTotalCPP, UserRowTable11_130.A);
				UserRowTable11_130.W = EMI(dTotalCPP, UserRowTable11_130.T);
				Line141EarningsSS = UserRowTable11_130.W;
			}
			else
			{
				UserRowTable11_130.T = limit;
				if (!O.FS)
				{
					UserRowTable11_130.A = 0.0;
				}
				Line141EarningsSS = EMI(dTotalCPP, limit);
				UserRowTable11_130.W = Line141EarningsSS;
			}

			// A zero total resets T after either branch, which overrides the 500 set at 97.
			if (dTotalCPP == 0.0)
			{
				UserRowTable11_130.T = 0.0;
			}

			Line141EarningsSS = Line141EarningsSS + VSI(O.TS.UserT4A, GMD.N(4810));

			// These two boxes are added here only when RRI() is false. LRI adds the same two when
			// RRI() is true, so each lands in exactly one of the two sums.
			if (!RRI())
			{
				Line141EarningsSS = Line141EarningsSS + VSI(O.TS.UserT4A, GMD.N(3330));
				Line141EarningsSS = Line141EarningsSS + VSI(O.TS.UserT4A, GMD.N(13798));
			}
			Line141EarningsSS = Line141EarningsSS + VSI(O.TS.UserT4A, GMD.N(6424));
			Line141EarningsSS = Line141EarningsSS + VSI(O.TS.UserT4A, GMD.N(13813));
			Line141EarningsSS = Line141EarningsSS + VSI(O.TS.UserT4A, GMD.N(13251));
			Line141EarningsSS = Line141EarningsSS + VSI(O.TS.UserT4A, GMD.N(5041));
			Line141EarningsSS = Line141EarningsSS + VSI(O.TS.UserT4A, GMD.N(6337));
			Line141EarningsSS = Line141EarningsSS + VSI(O.TS.UserT4A, GMD.N(13826));
			Line141EarningsSS = Line141EarningsSS + VSI(O.TS.UserT4A, GMD.N(13841));
			Line141EarningsSS = Line141EarningsSS + VSI(O.TS.UserT4A, GMD.N(13856));
			Line141EarningsSS = Line141EarningsSS + VSI(O.TS.UserT4A, GMD.N(13871));
			Line141EarningsSS = Line141EarningsSS + VSI(O.TS.UserT4A, GMD.N(13886));
			Line141EarningsSS = Line141EarningsSS + VSI(O.TS.UserT4A, GMD.N(13901));
			Line141EarningsSS = Line141EarningsSS + VSI(O.TS.UserT4A, GMD.N(13916));
			Line141EarningsSS = Line141EarningsSS + VSI(O.TS.UserT4A, GMD.N(13931));
			Line141EarningsSS = Line141EarningsSS + VSI(O.TS.UserT4A, GMD.N(9536));
			Line141EarningsSS = Line141EarningsSS + VSI(O.TS.UserT4A, GMD.N(13946));
			Line141EarningsSS = Line141EarningsSS + VSI(O.TS.UserT4A, GMD.N(7737));
			Line141EarningsSS = Line141EarningsSS + VSI(O.TS.T4, GMD.N(6357));
			Line141EarningsSS = Line141EarningsSS + VSI(O.TS.T4, GMD.N(13961));
			Line141EarningsSS = Line141EarningsSS + VSI(O.TS.T4ARCA, GMD.N(4756));
			Line141EarningsSS = Line141EarningsSS + VSI(O.TS.T4ARCA, GMD.N(3894));
			Line141EarningsSS = Line141EarningsSS + VSI(O.TS.T4ARCA, GMD.N(4810));
			Line141EarningsSS = Line141EarningsSS + VSI(O.TS.T4ARCA, GMD.N(4268));

			// Records the slip subtotal before the UNI-based amount below is added to the running
			// figure.
			IMI(GMD.N(4635), GMD.N(7776), Line141EarningsSS);

			Line148TotInc = UNI(GMD.N(7763));
			double CPPPen = UNI(GMD.N(6424));

			// Floors at zero, so for example 1200 less 1500 gives 0 rather than −300. LRI reads
			// the same UNI key on its own at 333.
			CPPPen = CPPPen - UNI(GMD.N(13974));
			if (CPPPen < 0)
			{
				CPPPen = 0.0;
			}
			Line148TotInc = Line148TotInc + CPPPen;

			IMI(GMD.N(4635), GMD.N(13753), Line148TotInc);
			Line141EarningsSS = Line141EarningsSS + Line148TotInc;

			// HRI rewrites PI.FE and PI.AE only; the running total here is not changed.
			HRI();

			Line148TotInc = VSI(O.TS.UserT4RIF, GMD.N(4810));

			if (!RRI())
			{
				// These two T4RIF boxes are added when RRI() is false. LRI adds them when it is
				// true, so the two methods split them.
				Line148TotInc = Line148TotInc + VSI(O.TS.UserT4RIF, GMD.N(3894));
				Line148TotInc = Line148TotInc + VSI(O.TS.UserT4RIF, GMD.N(4268));
			}
			Line148TotInc = Line148TotInc + VSI(O.TS.UserT4RIF, GMD.N(7763));

			IMI(GMD.N(4635), GMD.N(7750), Line148TotInc);
			Line141EarningsSS = Line141EarningsSS + Line148TotInc;

			bool Ecpp = false;
			// These values decide Ecpp only. The second field is read only when the first fails
			// ISI, and the variable is overwritten at 181.
			Line148TotInc = XNI(O.TS.UserT1Line130, GMD.N(4662));
			if (ISI(Line148TotInc))
			{
				Ecpp = true;
			}
			else
			{
				Line148TotInc = XNI(O.TS.UserT1Line130, GMD.N(4673));
				Ecpp = ISI(Line148TotInc);
			}
			Line148TotInc = YSI(O.TS.L130Details);

			IMI(GMD.N(4635), GMD.N(13987), Line148TotInc);
			Line141EarningsSS = Line141EarningsSS + Line148TotInc;

			if (Ecpp)
			{
				RAI();
			}

			return Line141EarningsSS;
		}

		/// <summary>
		/// Resets PI.FE first so that repeated runs do not add onto old totals. It then adds twelve
		/// OCK fields from T4A rows whose R passes ISI, and T from T4RIF rows whose W passes ISI.
		/// In each case the amount is added only if it passes ISI too.
		/// </summary>
		private void HRI()
		{
			PI.FE = 0.0;

			// The typed foreach casts each row, so every row of UserT4A must be an OCK; the null
			// check does not cover rows of another type.
			foreach (OCK item in O.TS.UserT4A.Rows)
			{
				if (item != null)
				{
					if (ISI(item.R))
					{
						double temp = item.D + item.P + item.B + item.Z + item.NI + item.MI + item.TI + item.AI + item.HI + item.WI + item.OI + item.PI;
						if (ISI(temp))
						{
							PI.FE = PI.FE + temp;
						}
					}
				}
			}

			foreach (QCK item in O.TS.UserT4RIF.Rows)
			{
				if (item != null)
				{
					if (ISI(item.W))
					{
						double temp = item.T;
						if (ISI(temp))
						{
							PI.FE = PI.FE + temp;
						}
					}
				}

			}
			// AE depends on PI.TE, which this method does not set.
			PI.AE = PI.FE + PI.TE;
		}

		/// <summary>
		/// Adds R from T4A rows. A row counts if ISI(K) holds; otherwise it counts only when pC is
		/// true and T or KI passes ISI. With pC false, only rows that pass on K are summed.
		/// </summary>
		private double WRI(bool pC)
		{
			double temp = 0.0;
			foreach (OCK UserRowTableT4A in O.TS.UserT4A.Rows)
			{
				if (UserRowTableT4A != null)
				{
					if (!ISI(UserRowTableT4A.K))
					{
						if ((!pC || !ISI(UserRowTableT4A.T)) && (!pC || !ISI(UserRowTableT4A.KI)))
						{
							continue;
						}
					}
					temp = temp + UserRowTableT4A.R;
				}
			}
			return temp;
		}

		/// <summary>
		/// Adds W from T4RIF rows where K or Z passes ISI.
		/// </summary>
		private double ORI
		{
			get
			{
				double temp = 0.0;
				foreach (QCK UserRowRetirementIncome in O.TS.UserT4RIF.Rows)
				{
					if (UserRowRetirementIncome != null)
					{
						if (!ISI(UserRowRetirementIncome.K))
						{
							if (!ISI(UserRowRetirementIncome.Z))
							{
								continue;
							}
						}
						temp = temp + UserRowRetirementIncome.W;
					}
				}
				return temp;
			}
		}

		/// <summary>
		/// Adds L from T4RSP rows whose K passes ISI.
		/// </summary>
		private double PRI
		{
			get
			{
				double temp = 0.0;
				foreach (VCK UpSpsPrivateUserRow in O.TS.UserT4RSP.Rows)
				{
					if (UpSpsPrivateUserRow != null)
					{
						if (ISI(UpSpsPrivateUserRow.K))
						{
							temp = temp + UpSpsPrivateUserRow.L;
						}
					}
				}
				return temp;
			}
		}

		/// <summary>
		/// Adds W from T4ARCA rows whose R passes ISI.
		/// </summary>
		private double BRI
		{
			get
			{
				double val = 0.0;
				foreach (CYM rwT4ARCA in O.TS.T4ARCA.Rows)
				{
					if (rwT4ARCA != null)
					{
						if (ISI(rwT4ARCA.R))
						{
							val = val + rwT4ARCA.W;
						}
					}
				}
				return val;
			}
		}

		/// <summary>
		/// Resets JM and UM on each call. They gain amounts only when NonCalc holds, that is when
		/// the first T1032 flag is set and the second is not. JM is recorded through IMI only in
		/// that case.
		/// </summary>
		private double LRI()
		{
			double TotalIncome = 0.0;
			double BoxfromOAS = 0.0;
			JM = 0.0;
			UM = 0.0;
			bool NonCalc = TMI(O.TS.T1032, GMD.N(4562)) && !TMI(O.TS.T1032, GMD.N(4628));
			bool isReportingPerson = RRI();
			TotalIncome = TotalIncome + VSI(O.TS.UserT4A, GMD.N(3894));
			TotalIncome = TotalIncome + VSI(O.TS.UserT4A, GMD.N(3343));
			TotalIncome = TotalIncome + VSI(O.TS.UserT4A, GMD.N(14000));
			if (isReportingPerson)
			{
				TotalIncome = TotalIncome + VSI(O.TS.UserT4A, GMD.N(3330));
				TotalIncome = TotalIncome + VSI(O.TS.UserT4A, GMD.N(13798));
			}
			IMI(GMD.N(5807), GMD.N(7776), TotalIncome);
			if (NonCalc && ISI(TotalIncome))
			{
				JM += WRI(isReportingPerson);
			}
			BoxfromOAS = UNI(GMD.N(13974));
			IMI(GMD.N(5807), GMD.N(13987), BoxfromOAS);
			TotalIncome = TotalIncome + BoxfromOAS;
			// calcValue is recorded in both branches, but it joins TotalIncome only when the
			// person passes RRI().
			double calcValue = GNI(GMD.N(14019));
			if (isReportingPerson)
			{
				BoxfromOAS = VSI(O.TS.UserT4RIF, GMD.N(3894));
				BoxfromOAS += VSI(O.TS.UserT4RIF, GMD.N(4268));
				IMI(GMD.N(5807), GMD.N(13753), BoxfromOAS);
				TotalIncome = TotalIncome + BoxfromOAS;
				if (NonCalc && ISI(BoxfromOAS))
				{
					JM += ORI;
				}
				calcValue = calcValue + GNI(GMD.N(4823));
				TotalIncome = TotalIncome + calcValue;
				IMI(GMD.N(5807), GMD.N(7750), calcValue);
			}
			else
			{
				// Writes 0 so that no value from an earlier reporting-person run stays under this
				// key.
				IMI(GMD.N(5807), GMD.N(13753), 0.0);
				IMI(GMD.N(5807), GMD.N(7750), calcValue);
			}
			TotalIncome = TotalIncome + XNI(O.TS.UserT1Line115, GMD.N(4711));
			TotalIncome = TotalIncome + XNI(O.TS.UserT1Line115, GMD.N(13447));
			TotalIncome = TotalIncome + XNI(O.TS.UserT1Line115, GMD.N(14036));
			TotalIncome = TotalIncome + XNI(O.TS.UserT1Line115, GMD.N(5834));
			// JM is added to, while UM is replaced by BRI. UM keeps the 0 from 317 when NonCalc
			// fails or BNI() is under 65.
			if (NonCalc && BNI() >= 65)
			{
				JM += PRI;
				UM = BRI;
			}
			if (NonCalc)
			{
				IMI(GMD.N(4551), GMD.N(14049), JM);
			}
			return TotalIncome;
		}

		/// <summary>
		/// Adds TRI's result, three lookups it also writes into Z, K and D, and the R and T already
		/// on the first FCK row of UserT1Line104.
		/// </summary>
		private double JRI()
		{
			FCK UserRowLines = O.TS.UserT1Line104.Rows[0] as FCK;
			double Line117BoxSum = 0.0;
			double BoxfromCalc = 0.0;

			Line117BoxSum += TRI();
			BoxfromCalc = YSI(O.TS.L104Details);
			UserRowLines.Z = BoxfromCalc;
			Line117BoxSum += BoxfromCalc;
			BoxfromCalc = VSI(O.TS.UserT4PS, GMD.N(14064));
			UserRowLines.K = BoxfromCalc;
			Line117BoxSum += BoxfromCalc;
			BoxfromCalc = GNI(GMD.N(14077));
			UserRowLines.D = BoxfromCalc;
			Line117BoxSum += BoxfromCalc;
			Line117BoxSum += UserRowLines.R;
			return Line117BoxSum += UserRowLines.T;
		}

		/// <summary>
		/// Does nothing while BK is set; otherwise runs the full pass with cDeauth true.
		/// </summary>
		private void DY()
		{
			if (BK) return;
			DY(true);
		}

		/// <summary>
		/// Returns at once when UserIncome has no GYM row at P. With cDeauth false it stops after
		/// storing ME at 605 and skips EHI, ZRI and the PI block.
		/// </summary>
		protected virtual void DY(bool cDeauth)
		{
			GYM UserRWIncome = O.TS.UserIncome.Rows[P] as GYM;
			if (UserRWIncome == null)
			{
				return;
			}
			BTI();
			UserRWIncome.M = VSI(O.TS.T4, GMD.N(4756)) + XNI(O.TS.T1212, GMD.N(5065)) - VSI(O.TS.UserT1Line104, GMD.N(14036));
			// The extra T4 amount is added only when L.RE or L.TE is positive.
			UserRWIncome.M += L.RE > 0.0 || L.TE > 0.0 ? VSI(O.TS.T4, GMD.N(6002)) : 0.0;
			UserRWIncome.K = VSI(O.TS.T4, GMD.N(6337));
			UserRWIncome.Z = JRI();
			// Age gates: the first OAS box needs BNI() of at least 65 and the second at least 60.
			// The second is then floored at zero.
			UserRWIncome.R = BNI() >= 65 ? VSI(O.TS.UserT4AOAS, GMD.N(4810)) : 0.0;
			UserRWIncome.NE = BNI() >= 60 ? VSI(O.TS.UserT4AOAS, GMD.N(4361)) : 0.0;
			if (UserRWIncome.NE < 0.0)
			{
				UserRWIncome.NE = 0.0;
			}
			UserRWIncome.T = VSI(O.TS.UserT4AP, GMD.N(4268));
			UserRWIncome.W = LRI();
			UserRWIncome.KE = VSI(O.TS.UserT4AP, GMD.N(3894));
			UserRWIncome.B = EMI(VSI(O.TS.UserT4E, GMD.N(4756)), VSI(O.TS.UserT4E, GMD.N(4810)));
			ZFI();
			UserRWIncome.L = XNI(O.TS.UserSchedule4, GMD.N(14094));
			UserRWIncome.V = XNI(O.TS.UserSchedule4, GMD.N(14109));
			UserRWIncome.CI = VSI(O.TS.T5013, GMD.N(7763));
			UserRWIncome.II = VSI(O.TS.UserT4A, GMD.N(5103));
			JFI();
			UserRWIncome.ZI = VSI(O.TS.UserT4RSP, GMD.N(3894));
			UserRWIncome.ZI += VSI(O.TS.UserT4RSP, GMD.N(4810));
			UserRWIncome.ZI += VSI(O.TS.UserT4RSP, GMD.N(7737));
			UserRWIncome.ZI += VSI(O.TS.UserT4RSP, GMD.N(3846));
			UserRWIncome.ZI += VSI(O.TS.UserT4RSP, GMD.N(4268));
			UserRWIncome.ZI += VSI(O.TS.UserT4RSP, GMD.N(7763));
			UserRWIncome.ZI += VSI(O.TS.UserT4RSP, GMD.N(6424));
			// RI, FI and TI are read as they stand on the row, since this method does not set
			// them.
			UserRWIncome.DI = UserRWIncome.ZI + UserRWIncome.RI + UserRWIncome.FI + UserRWIncome.TI;
			UserRWIncome.WI = ARI();
			double Line141EarningsSS = VSI(O.TS.UserT4AP, GMD.N(4810));
			// A positive T4AP amount moves from T to WI only when VRI is false: it is added to WI
			// and T becomes EMI(T, amount).
			if (Line141EarningsSS > 0.0)
			{
				if (!VRI)
				{
					UserRWIncome.WI += Line141EarningsSS;
					UserRWIncome.T = EMI(UserRWIncome.T, Line141EarningsSS);
				}
			}
			// Both totals are reset before the loop. Each T5007 row with a value goes to QM if its
			// TMI flag is set and to IE otherwise. The catch sits inside the loop, so a row that
			// throws, such as a non-double value, is skipped alone.
			UserRWIncome.IE = 0.0;
			QM = 0.0;
			DataTable tblT5007 = O.TS.UserT5007;
			if (tblT5007 != null)
			{
				for (int i = 0; i < tblT5007.Rows.Count; i++)
				{
					DataRow UserNetIncomeRow = tblT5007.Rows[i];
					try
					{
						if (!UserNetIncomeRow.IsNull(tblT5007.Columns[GMD.N(5541)]))
						{
							if (!TMI(UserNetIncomeRow, GMD.N(14124)))
							{
								UserRWIncome.IE += (double)UserNetIncomeRow[GMD.N(5541)];
							}
							else
							{
								QM += (double)UserNetIncomeRow[GMD.N(5541)];
							}
						}
					}
					catch (Exception)
					{
					}
				}
			}
			GM = B.NE;
			double EAEI = VSI(O.TS.UserT5007, GMD.N(4316));
			// With O.YE set, the rule compares Val3 and Val4. If Val3 is greater (say 1000 against
			// 800), EE = EAEI + GBAEI; if less, EE = 0; if equal, EE = EAEI.
			if (!O.YE)
			{
				UserRWIncome.EE = EAEI;
			}
			else
			{
				double GBAEI = DZI.RK(DZI.TS.UserT5007, GMD.N(4316));
				if (ISI(EAEI) || ISI(GBAEI))
				{
					double CalculationVrl1 = EMI(DZI.VM(DZI.TS.UserNetIncome, GMD.N(6120)), DZI.VM(DZI.TS.UserNetIncome, GMD.N(6135))) + DZI.VM(DZI.TS.UserIncome, GMD.N(6078));
					// Reads the row's EE before it is reassigned below, so it uses the value left
					// by the earlier run.
					double CalculationVal2 = EMI(B.L, B.EE) + UserRWIncome.EE;
					double CalculationVal3 = B.NE - CalculationVal2;
					double CalculationVal4 = FZI - CalculationVrl1;
					if (CalculationVal3 > CalculationVal4)
					{
						UserRWIncome.EE = EAEI + GBAEI;
					}
					else if (CalculationVal3 < CalculationVal4)
					{
						UserRWIncome.EE = 0.0;
					}
					else
					{
						UserRWIncome.EE = EAEI;
					}
				}
				else
				{
					UserRWIncome.EE = 0.0;
				}
			}

			YSD CUPForm = O.UK(GMD.N(1369), 0) as YSD;
			if (CUPForm != null)
			{
				CUPForm.AG(true);
				RAI();
			}
			// When both this amount and CI.YI pass ISI, O.YS is set to true around the reset and
			// IMI write, then put back. O is zeroed unless MSI(O, 0) holds.
			UserRWIncome.O = VSI(O.TS.RC62, GMD.N(5541));
			if (ISI(UserRWIncome.O))
			{
				if (ISI(CI.YI))
				{
					O.BK(JZK.N, UZK.UCCBError);
					bool tempYSVal = O.YS;
					O.YS = true;
					if (!MSI(UserRWIncome.O, 0.0))
					{
						UserRWIncome.O = 0.0;
					}
					IMI(GMD.N(14135), GMD.N(5541), 0.0);
					O.YS = tempYSVal;
				}
			}
			if (O.YE)
			{
				DZI.KM(DZI.TS.UserInfo, GMD.N(14144), UserRWIncome.O);
				DZI.KM(DZI.TS.UserInfo, GMD.N(14165), B.B);
				DZI.KM(DZI.TS.UserInfo, GMD.N(14186), B.GI);
				DZI.KM(DZI.TS.UserInfo, GMD.N(14209), II.II);
			}
			// P depends on O being final, so it comes after the reset above.
			UserRWIncome.P = EMI(UserRWIncome.O, UserRWIncome.U);
			double TotBenef = 0.0;
			TotBenef += UserRWIncome.IE;
			TotBenef += UserRWIncome.EE;
			TotBenef += UserRWIncome.NE;
			if (TMI(GMD.N(4551), GMD.N(4562)))
			{
				UTI();
			}
			// QI combines the T2042P2 total, a T1163P1 amount only when IV is true, and II.DN.
			II.QI = VSI(O.TS.T2042P2, GMD.N(14232)) + (IV ? CSI(O.TS.T1163P1, GMD.N(14232)) : 0.0) + II.DN;
			if (II.QI < 0.0)
			{
				if (TMI((System.Data.DataRow)II, GMD.N(14247)))
				{
					double Line41ReducedVal = -II.QI;
					// The negated QI is capped at 32500, so −40000 becomes 32500 before UpLimit is
					// built from it. QI is replaced by −UpLimit only when the capped value exceeds
					// UpLimit.
					if (Line41ReducedVal > 32500.0)
					{
						Line41ReducedVal = 32500.0;
					}
					double UpLimit = 2500.0 + EMI(Line41ReducedVal, 2500.0) * 0.5;
					if (Line41ReducedVal > UpLimit)
					{
						II.QI = -UpLimit;
					}

					II.GI = -(VSI(O.TS.T2042P2, GMD.N(14258)) + (IV ? CSI(O.TS.T1163P1, GMD.N(14258)) : 0.0) + II.DN);
					if (II.GI < 0.0)
					{
						II.GI = 0.0;
					}
				}
			}
			if (ESI(II.JE) && SSI(II.QI))
			{
				II.VI = 1.0;
			}
			else
			{
				II.VI = II.QI;
			}

			// Adds 22 row fields plus TotBenef. NE, IE and EE enter only through TotBenef, so each
			// counts once.
			double TotLine117JV = 0.0;
			TotLine117JV += UserRWIncome.M;
			TotLine117JV += UserRWIncome.Z;
			TotLine117JV += UserRWIncome.R;
			TotLine117JV += UserRWIncome.T;
			TotLine117JV += UserRWIncome.W;
			TotLine117JV += UserRWIncome.A;
			TotLine117JV += UserRWIncome.P;
			TotLine117JV += UserRWIncome.B;
			TotLine117JV += UserRWIncome.L;
			TotLine117JV += UserRWIncome.V;
			TotLine117JV += UserRWIncome.CI;
			TotLine117JV += UserRWIncome.II;
			TotLine117JV += UserRWIncome.EI;
			TotLine117JV += UserRWIncome.MI;
			TotLine117JV += UserRWIncome.KI;
			TotLine117JV += UserRWIncome.DI;
			TotLine117JV += UserRWIncome.WI;
			TotLine117JV += UserRWIncome.AI;
			TotLine117JV += UserRWIncome.PI;
			TotLine117JV += UserRWIncome.JI;
			TotLine117JV += UserRWIncome.QI;
			TotLine117JV += UserRWIncome.YI;
			TotLine117JV += TotBenef;
			UserRWIncome.CS = UserRWIncome.AI + UserRWIncome.PI + UserRWIncome.JI + UserRWIncome.QI + UserRWIncome.YI;
			UserRWIncome.SE = TotBenef;
			// KRI runs when MSI finds the old ME and the new total differ. The comparison must
			// come before ME is overwritten.
			if (!MSI(UserRWIncome.ME, TotLine117JV))
			{
				KRI();
			}
			UserRWIncome.ME = TotLine117JV;
			if (!cDeauth)
			{
				return;
			}
			EHI();

			// B.WI is saved before any ZRI call. If it changes, ZRI(false) runs a second time,
			// after the first false pass (and the DependExp pass, when that runs).
			double tempTaxableInc = B.WI;
			if (O.TS.DependExp.Rows.Count > 0)
			{
				ZRI(true);
			}
			ZRI(false);

			if (!MSI(tempTaxableInc, B.WI))
			{
				ZRI(false);
			}

			double BoxAmt = VSI(O.TS.T4, GMD.N(14269));

			// The int cast drops the fraction, so 3.7 becomes 3. If the result passes ISI, it is
			// rebuilt as the sum over rows of the WS table whose key column matches.
			double IntegerSum = (int)VSI(O.TS.T4, GMD.N(1190));
			if (ISI(IntegerSum))
			{
				IntegerSum = 0.0;
				DataTable longChildTable = O.WS(GMD.N(1185));
				for (int i = 0; longChildTable != null && i < longChildTable.Rows.Count; i++)
				{
					try
					{
						if (!longChildTable.Rows[i].IsNull(longChildTable.Columns[GMD.N(5006)]))
						{
							if (longChildTable.Rows[i][GMD.N(5006)].ToString().Equals(GMD.N(357)))
							{
								IntegerSum += XNI(O.TS.T4, GMD.N(1190), i);
							}
						}
					}
					catch (Exception) { }
				}
			}

			if (ISI(BoxAmt) || ISI(IntegerSum))
			{
				PI.WE = BoxAmt;
				// UE takes the box amount only when II.ME passes ISI and differs from II.M. The
				// row sum is then added in either case.
				if (ISI(II.ME) && II.ME != II.M)
				{
					PI.UE = BoxAmt;
				}
				else
				{
					PI.UE = 0.0;
				}
				PI.UE = PI.UE + IntegerSum;
			}
			else
			{
				PI.WE = 0.0;
				PI.UE = 0.0;
			}

			// BE is filled from RC383 only when NSI(BE) holds; otherwise an existing BE is kept.
			if (NSI(PI.BE))
			{
				PI.BE = XNI(O.TS.RC383, GMD.N(5238));
			}

			PI.HE = PI.WE + PI.BE;
			PI.JE = PI.UE + PI.QE;
			// JE is floored at zero after adding UE and QE.
			if (PI.JE < 0.0)
			{
				PI.JE = 0.0;
			}
		}

		private void URI(VYM C)
		{
			C.YE = URI(C, true);
		}

		/// <summary>
		/// For each dependant row that passes the GJM filter chain, computes UE2 = min(LA, max(UC −
		/// MA, 0)), applies NMI with finalexempt, and sums the results. For example, WE 2000, net
		/// income 500, JI 300 and MA 1000 give LA 2500, UC 2800 and UE2 1800. With E true, the C
		/// fields hold only the last qualifying dependant's figures.
		/// </summary>
		protected double URI(VYM C, bool E)
		{
			DataRow ChrchUserRow = O.TS.UserT778.Rows[P];

			double ratio = 1.0;
			double finalexempt = 1.0;
			// With O.UE set, finalexempt becomes GZI and ratio stays 1; otherwise ratio becomes
			// XZI and finalexempt stays 1.
			if (O.UE)
			{
				finalexempt = GZI;
			}
			else
			{
				ratio = XZI;
			}
			double TotalCredit = 0.0;
			C.WE = NMI(OS, YZI ? ratio : 1.0);
			foreach (DataRow dependantRow in O.TS.Dependant.Rows)
			{
				GJM rowT = dependantRow as GJM;
				if (rowT != null)
				{
					if (!rowT.BE())
					{
						if (!rowT.HE())
						{
							if (!rowT.EN())
							{
								if (rowT.W.Equals(GMD.N(478)) && !rowT.KN())
								{
									if (rowT.O.Equals(GMD.N(499)))
									{
										double DepNetIncome = rowT.PI;
										if (!rowT.TE())
										{
											if (rowT.M.Length > 4)
											{
												// M must begin with four digits, or Convert.ToInt32
												// throws. If M starts with 2000 and PSD.E is 2018,
												// the gap is 18 and the dependant's income is set to
												// 0.
												int YearOfBirth = System.Convert.ToInt32(rowT.M.Substring(0, 4));
												if (PSD.E - YearOfBirth >= 18)
												{
													DepNetIncome = 0.0;
												}
											}
										}

										double UA = C.WE;
										double UB = rowT.JI;
										double MA;
										if (E)
										{
											// With E true the factor is 0.33/0.15, which is 2.2,
											// so an SE of 100 adds 220 to QI.
											MA = rowT.QI + (rowT.SE * 0.33 / 0.15);
										}
										else
										{
											MA = rowT.QI + (rowT.SE * OY / PY);
										}

										double LA = UA + DepNetIncome;
										double UC = LA + UB;
										double UD = UC - MA;
										double UE1 = UD > 0.0 ? UD : 0.0;
										double UE2 = LA < UE1 ? LA : UE1;

										TotalCredit += NMI(UE2, finalexempt);

										if (E)
										{
											C.BE = DepNetIncome;
											C.JE = LA;
											C.UE = UB;
											C.QE = UC;
											C.VE = MA;
											C.GE = UE1;
											C.XE = UE2;
										}
									}
								}
							}
						}

					}

				}
			}

			return TotalCredit;
		}

		/// <summary>
		/// Halves the sum of the positive Schedule3 values and caps the result at II.MI. For
		/// example, 6000 and 4000 give 5000, and an MI of 3000 returns 3000. It returns 0 when
		/// NSI(MI) holds or MI is negative.
		/// </summary>
		protected double QRI
		{
			get
			{
				double Line349 = 0.0;
				double Line27Col4 = XNI(O.TS.UserSchedule3, GMD.N(14282));
				if (Line27Col4 > 0.0)
				{
					Line349 = Line349 + Line27Col4;
				}
				Line27Col4 = XNI(O.TS.UserSchedule3, GMD.N(14297));
				if (Line27Col4 > 0.0)
				{
					Line349 = Line349 + Line27Col4;
				}
				Line349 = Line349 * 0.5;
				double Line26 = II.MI;

				if (NSI(Line26) || Line349 < 0.0 || Line26 < 0.0)
				{
					return 0.0;
				}
				if (Line26 < Line349)
				{
					return Line26;
				}
				return Line349;
			}
		}

		/// <summary>
		/// True only when the CI.FI string (empty when CI.PM() holds) has 8 characters and its
		/// first four equal PSD.N.
		/// </summary>
		public bool VRI
		{

			get
			{
				string temp = CI.PM() ? "" : CI.FI;
				if (temp.Length == 8)
				{
					return temp.Substring(0, 4).Equals(PSD.N);
				}
				return false;
			}
		}

		private void GRI()
		{
			VYM TaxFedWorkSheet = O.TS.UserFedWorkSheet.Rows[P] as VYM;

			var age = BNI();
			var notVet = true;

			// At exactly 65, a matching CI.FI compares its last four characters, read as a number,
			// with those of CI.KI. Worksheet values are kept only if CI.FI's number is at least
			// CI.KI's. A failed parse leaves 0.
			if (age == 65)
			{
				string veteran_end_date = CI.PM() ? "" : CI.FI;
				if (veteran_end_date.Length == 8)
				{
					if (veteran_end_date.Substring(0, 4).Equals(PSD.N))
					{
						int curr_year_d = 0, tax_year = 0;
						bool bRet = int.TryParse(veteran_end_date.Substring(4), out tax_year);
						bool bRet1 = int.TryParse(CI.KI.Substring(4), out curr_year_d);

						notVet = tax_year >= curr_year_d ? true : false;
					}
				}
			}

			if (age >= 65 && notVet)
			{
				double avgTaxableInc = 0.0;
				double BoxAmount = XNI(O.TS.UserSchedule3, GMD.N(14282));
				if (BoxAmount > 0.0)
				{
					avgTaxableInc = avgTaxableInc + BoxAmount;
				}

				BoxAmount = XNI(O.TS.UserSchedule3, GMD.N(14297));
				if (BoxAmount > 0.0)
				{
					avgTaxableInc = avgTaxableInc + BoxAmount;
				}

				avgTaxableInc = avgTaxableInc * 0.5;

				double Line11 = II.MI;

				// Unlike QRI, a negative II.MI is not replaced by zero here; it can pass the
				// comparison below and become the base.
				if (NSI(Line11) || avgTaxableInc < 0.0)
				{
					avgTaxableInc = 0.0;
				}

				if (Line11 < avgTaxableInc)
				{
					avgTaxableInc = Line11;
				}

				double ra = 1.0;
				double finalexempt = 1.0;
				// With O.UE set, IS and ES are stored unscaled and GZI goes to XRI. Otherwise they
				// are scaled by XZI only when YZI holds.
				if (O.UE)
				{
					finalexempt = GZI;
					TaxFedWorkSheet.WI = IS;
					TaxFedWorkSheet.PI = ES;
				}
				else
				{
					ra = XZI;
					TaxFedWorkSheet.WI = NMI(IS, !YZI ? 1.0 : ra);
					TaxFedWorkSheet.PI = NMI(ES, !YZI ? 1.0 : ra);
				}

				XRI(TaxFedWorkSheet, avgTaxableInc, finalexempt);
				TaxFedWorkSheet.QI = TaxFedWorkSheet.UI;
				return;
			}

			// Below 65, or at 65 with the later CI.KI number, all five outputs are cleared.
			TaxFedWorkSheet.OI = TaxFedWorkSheet.BI = TaxFedWorkSheet.JI = TaxFedWorkSheet.UI = TaxFedWorkSheet.QI = 0.0;
			return;

		}

		/// <summary>
		/// OI, BI, JI and UI are built in order, each from the one before. JI is 15% of BI, so a BI
		/// of 10000 gives 1500, and UI is EMI(WI, JI) passed through NMI with N.
		/// </summary>
		private void XRI(VYM C, double E, double N)
		{
			C.OI = EMI(B.ME + CI.AI, E);
			C.BI = EMI(C.OI, C.PI);
			C.JI = C.BI * 0.15;
			C.UI = EMI(C.WI, C.JI);
			C.UI = NMI(C.UI, N);
		}

		/// <summary>
		/// GI adds 15% and 50% of two T1Line115 values to a taxable-income amount, so 1000, 2000
		/// and 300 give 1450. EE is added to EMI(VI, CE) to form NE.
		/// </summary>
		private void YRI()
		{
			VYM TaxFedWorkSheet = O.TS.UserFedWorkSheet.Rows[P] as VYM;
			// This read sits outside the try blocks, so a missing first row throws out of YRI.
			string MarriageStatus = O.WS(GMD.N(14312)).Rows[0][GMD.N(14331)].ToString();

			TaxFedWorkSheet.VI = XNI(O.TS.UserIncome, GMD.N(14348));
			TaxFedWorkSheet.GI = (XNI(O.TS.UserT1Line115, GMD.N(4711)) * 0.15)
				+ (XNI(O.TS.UserT1Line115, GMD.N(13447)) * 0.5)
				+ XNI(O.TS.UserTaxableIncome, GMD.N(5882));
			TaxFedWorkSheet.EE = 0.0;

			try
			{
				if (BNI() < 65)
				{
					try
					{
						string strVar = "";
						// Under 65, EE comes from row 0 when the status matches and from row 1
						// otherwise, if that row exists. An empty value or a failed conversion
						// leaves 0.
						if (MarriageStatus.Equals(GMD.N(995)))
						{
							strVar = O.WS(GMD.N(14312)).Rows[0][GMD.N(3894)].ToString();
						}
						else
						{
							if (O.WS(GMD.N(14312)).Rows.Count > 1)
							{
								strVar = O.WS(GMD.N(14312)).Rows[1][GMD.N(3894)].ToString();
							}
						}

						if (strVar.Length != 0)
						{
							TaxFedWorkSheet.EE = System.Convert.ToDouble(strVar);
						}
					}
					catch (Exception)
					{
						TaxFedWorkSheet.EE = 0.0;
					}

				}
				else
				{
					TaxFedWorkSheet.EE = VSI(O.TS.UserT4RSP, GMD.N(3894));
				}
				TaxFedWorkSheet.CE = TaxFedWorkSheet.GI +
						TaxFedWorkSheet.XI + TaxFedWorkSheet.YI;

				TaxFedWorkSheet.IE = EMI(TaxFedWorkSheet.VI, TaxFedWorkSheet.CE);
				TaxFedWorkSheet.NE = TaxFedWorkSheet.IE + TaxFedWorkSheet.EE;
			}
			catch (Exception)
			{
			}
		}

	}
}
