/*
 * Builds one person's provincial return on top of RND. ProcessP428 computes the tax, credit and
 * reduction lines of the P428 row, and ProcessP479 computes the credit lines of the P479 and
 * MB479A rows. HandleProvincialTax routes a name to one of the two. The constructor seeds fixed
 * amounts and GX clears per-person outputs, while overridden properties hand the base class this
 * class's amounts and rates. Private helpers fill side rows (MB428A, MBT1241, the MBT1256 rows,
 * MBDep) and write results back into P428 and P479, so the order of calls inside ProcessP428
 * matters. In linked returns the spouse's engine is read and written through SpouseEngMgr.
 */
namespace A
{
	using System;
	using ZenleRex.TaxEngine2018;
	using System.Collections.Specialized;

	using static ZenleRex.TaxEngine2018.TaxDataRep;

	/// <summary>
	/// Every row lookup in this class indexes its table by this.rowId, so each instance works on
	/// one person's rows of each table.
	/// </summary>
	public class MRK : RND
	{
		/// <summary>
		/// True except while ProcessP479 is writing the paired options to the spouse's return.
		/// </summary>
		private bool BL = true;

		/// <summary>
		/// Only assigns fixed values into shared objects; no calculation happens here.
		/// </summary>
		public MRK(TaxEngineManager C, int E) : base(C, E)
		{
			AQ.C = 2325.0;
			AQ.E = 1000.0;
			AQ.N = 0.0;
			AQ.S = 0.75;
			AQ.M = 0.0;
			AQ.K = 400.0;
			AQ.D = 0.50;
			AQ.Z = 300.0;
			AQ.R = 750.0;
			AQ.T = 0.3333;
			AQ.A = 475.0;
			PWS.Line5808_5 = 0.15;
			// The chained assignment stores 3605 in Line5844_1 first, then copies that same value
			// into BQ and then into OQ.
			this.OQ = (this.BQ = (PWS.Line5844_1 = 3605.00));
			PWS.Line5844_3 = 2112.00;
			PWS.Line5844_M1 = 6180.00;
			PWS.Line5844_M2 = 9785.00;
			PWS.Line5872_2M = 1728.00;
			PWS.Line5872_3M = 100000000.00;
			HQ.C = 27749.00;
			HQ.E = 3728.00;
			HQ.N = 1000.00;
			WQ.C = 120.00;
			WQ.E = 400.00;
			WQ.N = 5000.00;
			P428.EM = 0.00;
			JQ = 170;
			// UQ and QQ both get 85 through one chained assignment.
			UQ = QQ = 85;
			VQ = 42;

			return;
		}
		
		/// <summary>
		/// TL and HL hold the same amounts (9382 and 9134) that ProcessP428 writes as literals for
		/// DE and RE.
		/// </summary>
		private static double TL = 9382.00;
		private static double HL = 9134.00;
		/// <summary>
		/// Upper bound for P428.GK: ProcessP428 cuts any larger entered value down to 1800.
		/// </summary>
		private static double WL = 1800.00;
		/// <summary>
		/// UB, QB, VB, GB, XB and YB are returned unchanged by VCI, GCI, XCI, CII, III and EII. UB
		/// and QB match HQ.E and HQ.C from the constructor, and YB matches PWS.Line5844_M1.
		/// </summary>
		private static double UB = 3728.00;
		private static double QB = 27749.00;
		private static double VB = 9134;
		private static double GB = 8720.00;
		private static double XB = 15917.00;
		private static double YB = 6180.00;
		/// <summary>
		/// Income limits for the MB479A section (OL) and the NXI section (PL) of ProcessP479, both
		/// tested with DblLess. NetfileWarnings repeats the same two numbers as literals.
		/// </summary>
		private static double OL = 63500;
		private static double PL = 23800;

		public override void GX()
		{
			// This resets the per-person outputs before recalculating. When the Schedule 2 row is
			// missing, it returns before ClearT1163 runs.
			P428.CN = P428.UE = (P428.QE = (P428.VE = ""));
			P428.YM = (P428.EK = (P428.MK = 0));
			P428.GK = (P428.MD = 0.00);
			// The four P479 option fields get the same GMD.N(385389) value that
			// ClaimProvSpousalCredits writes when the spousal option is off.
			P479.V = (P479.CI = (P479.II = (P479.EI = GMD.N(385389))));
			P479.PI = (P479.UI = 0);
			P479.XI = (P479.SE = (P479.KE = (P479.DE = (P479.IN = (P479.FN = (P479.GN = (P479.IS = (P479.ES = 0.00))))))));
			P479.PN = 1.00;
			P479.JN = (P479.L = (P479.U = (P479.Q = "")));
			P479.KS = 0.00;
			this.Line5860 = 0.00;
			// The row comes from this person's own cache and not from SpouseEngMgr.
			ZenleRex.TaxEngine2018.TaxDataRep.PS2Row schedule2 = engMgr.DataCache.PS2.Rows[this.rowId] as ZenleRex.TaxEngine2018.TaxDataRep.PS2Row;
			if (schedule2 == null)
			{
				return;
			}
			schedule2.Z = (schedule2.R = 0.00);
			schedule2.K = (schedule2.M = (schedule2.S = (schedule2.N = 0.00)));
			schedule2.A = (schedule2.T = (schedule2.D = 0.00));
			this.ClearT1163();
			return;
		}

		protected override double VCI
		{
			get
			{
				return UB;
			}
		}

		protected override double GCI
		{
			get
			{
				return QB;
			}
		}

		protected override double XCI
		{
			get
			{
				return VB;
			}
		}

		protected override double YCI
		{
			get
			{
				return P428.WE;
			}
		}

		protected override double CII
		{
			get
			{
				return GB;
			}
		}

		protected override double III
		{
			get
			{
				return XB;
			}
		}

		protected override double EII
		{
			get
			{
				return YB;
			}
		}

		/// <summary>
		/// Adds the percent for the bracket that P428.N falls in to the base result. With the
		/// thresholds ProcessP428 stores (O = 31843, CI = 68821), N = 50000 lands in the middle
		/// bracket, so 12.75 is added.
		/// </summary>
		protected override double PX(double C)
		{
			double baseValue = base.PX(C);
			double rate = 0.00;
			// The rate percent follows the same three brackets as ProcessP428: 10.80, 12.75 and 17.40.
			if (P428.N <= P428.O)
			{
				rate = 10.80;
			}
			else
			{
				// The N > O half is always true here, because this branch is only reached when N
				// <= O failed.
				if (P428.N <= P428.CI && P428.N > P428.O)
				{
					rate = 12.75;
				}
				else
				{
					rate = 17.40;
				}
			}
			return rate + baseValue;
		}

		/// <summary>
		/// Backed by P428.ES, so GX's reset of Line5860 zeroes that field through this setter.
		/// </summary>
		public override double Line5860
		{
			get
			{
				return P428.ES;
			}

			set
			{
				P428.ES = value;
				return;
			}
		}

		public override string ProvSymbol
		{
			get
			{
				return GMD.N(678);
			}
		}

		protected string CX
		{
			get
			{
				return GMD.N(385394);
			}
		}

		protected override double ACI
		{
			get
			{
				return P428.WD;
			}
		}

		/// <summary>
		/// Starts from the base list and appends messages. Each rule checks P428, P479, MB479A and
		/// the ages of both people independently, so several warnings can be added in one call.
		/// </summary>
		protected override StringCollection NetfileWarnings
		{
			get
			{
				ZenleRex.TaxEngine2018.TaxDataRep.MB428ARow form428A = engMgr.DataCache.MB428A.Rows[this.rowId] as ZenleRex.TaxEngine2018.TaxDataRep.MB428ARow;
				ZenleRex.TaxEngine2018.TaxDataRep.MB479ARow form479A = engMgr.DataCache.MB479A.Rows[this.rowId] as ZenleRex.TaxEngine2018.TaxDataRep.MB479ARow;
				StringCollection messages = base.NetfileWarnings;
				// Flags a nonzero P428.VN when the P479 count PI is zero or MB428A.B is zero.
				if (Nzero(P428.VN))
				{
					if (P479.PI == 0 || form428A.B == 0)
					{
						messages.Add(TaxEngineNLS.ErrorMessage(MSGID.MB479DisabledCredit));
					}
				}
				// spouseAge stays 0 for an unmarried person, so the spouse half of every age test
				// below can never match.
				int spouseAge = 0;
				int age = this.UserAge();
				if (IsMaried)
				{
					spouseAge = this.SpouseAge();
				}
				// The range is 18 to 24 inclusive, so an age of 25 raises no warning.
				if ((age >= 18 && age < 25) || (spouseAge >= 18 && spouseAge < 25))
				{
					messages.Add(TaxEngineNLS.ErrorMessage(MSGID.MB48FitnessCredit2));
				}
				// P428.MN and P428.IN only warn for a married person whose returns are not linked,
				// because linked returns are checked against the spouse in NetfileErrors.
				if (Nzero(P428.MN))
				{
					if (IsMaried)
					{
						if (!engMgr.IsLinkedReturns)
						{
							messages.Add(TaxEngineNLS.ErrorMessage(MSGID.ArtsClaimed));
						}
					}
				}
				if (Nzero(P428.IN))
				{
					if (IsMaried)
					{
						if (!engMgr.IsLinkedReturns)
						{
							messages.Add(TaxEngineNLS.ErrorMessage1(MSGID.FitnessClaimed, GMD.N(31439)));
						}
					}
				}
				// The spouse's copy of the option is read only in linked returns. A null SP428.IK
				// counts as unchecked.
				bool optionChecked = IsChecked(P428, GMD.N(385421));
				bool spouseOptionChecked = false;
				if (engMgr.IsLinkedReturns)
				{
					spouseOptionChecked = (!SP428.IsIKNull() && IsChecked(SP428.IK));
				}
				// The 65 test and the 55 test can both match. For example, a 66-year-old with
				// P479.O of 20000 and neither option checked gets both warnings, since 20000 is
				// under both 63500 and 23800.
				if (age >= 65 || spouseAge >= 65)
				{
					if (!optionChecked)
					{
						if (!spouseOptionChecked)
						{
							if (P479.O < 63500.00)
							{
								messages.Add(TaxEngineNLS.ErrorMessage(MSGID.MBSchoolCreditLess65));
							}
						}
					}
				}
				if (age >= 55 || spouseAge >= 55)
				{
					if (!optionChecked)
					{
						if (!spouseOptionChecked)
						{
							if (P479.O < 23800.00)
							{
								messages.Add(TaxEngineNLS.ErrorMessage(MSGID.MBSchoolCreditLess55));
							}
						}
					}
				}
				// These two tests use only the user's own age and the user's own option, not the
				// spouse's.
				if (optionChecked && age >= 65)
				{
					if (Zero(form479A.NI))
					{
						if (P479.O < 63500.00)
						{
							messages.Add(TaxEngineNLS.ErrorMessage(MSGID.MBF6106Zero));
						}
					}
				}
				if (optionChecked && age >= 55)
				{
					if (Zero(P479.IN))
					{
						if (P479.O < 23800.00)
						{
							messages.Add(TaxEngineNLS.ErrorMessage(MSGID.MBF6122Zero));
						}
					}
				}
				return messages;
			}
		}

		/// <summary>
		/// Starts from the base error list. It adds sanity errors for this return, then in linked
		/// returns it compares combined claims and the spouses' paired options.
		/// </summary>
		protected override StringCollection NetfileErrors
		{
			get
			{
				ZenleRex.TaxEngine2018.TaxDataRep.MB479ARow form479A = engMgr.DataCache.MB479A.Rows[this.rowId] as ZenleRex.TaxEngine2018.TaxDataRep.MB479ARow;
				StringCollection messages = base.NetfileErrors;
				if (Nzero(form479A.P))
				{
					if (Nzero(P428.TD))
					{
						messages.Add(TaxEngineNLS.ErrorMessage(MSGID.MBL6145_6086_SANITY));
					}
				}
				// The MB479A.P amount may not exceed userSchedule11.S.
				if (form479A.P > userSchedule11.S)
				{
					messages.Add(TaxEngineNLS.ErrorMessage(MSGID.MBL6145_SANITY));
				}
				// A nonzero P479.RS needs at least one of income Line122, Line135N or Line137N,
				// because their sum must not be zero.
				if (Nzero(P479.RS))
				{
					if (Zero(userIncome.Line122 + userIncome.Line135N + userIncome.Line137N))
					{
						messages.Add(TaxEngineNLS.ErrorMessage(MSGID.MBL6148_SANITY));
					}
				}
				if (engMgr.IsLinkedReturns)
				{
					// XQ is set to 17 before KCE and DCE run. The spouse's value plus this
					// person's P428.IN is then compared with GQ, and likewise P428.MN with YQ.
					this.XQ = 17;
					KCE();
					if (engMgr.GetValue(engMgr.SpouseReturnId, GMD.N(16289), GMD.N(385434)) + P428.IN > this.GQ)
					{
						messages.Add(TaxEngineNLS.ErrorMessage1(MSGID.LNK_L365, GMD.N(31439)));
					}
					DCE();
					if (engMgr.GetValue(engMgr.SpouseReturnId, GMD.N(16289), GMD.N(385445)) + P428.MN > this.YQ)
					{
						messages.Add(TaxEngineNLS.ErrorMessage1(MSGID.LNK_L370, GMD.N(31439)));
					}
				}
				if (engMgr.IsLinkedReturns)
				{
					if (IsChecked(P479, GMD.N(8128)))
					{
						// This block reads the Schedule 2 row from the spouse's cache when this
						// person's 8128 option is checked. The block after it reads this person's
						// own row when the spouse's option is checked.
						ZenleRex.TaxEngine2018.TaxDataRep.PS2Row schedule2 = SpouseEngMgr.DataCache.PS2.Rows[this.rowId] as ZenleRex.TaxEngine2018.TaxDataRep.PS2Row;
						if (Nzero(schedule2.N) || Nzero(schedule2.M))
						{
							if (Nzero(schedule2.A))
							{
								messages.Add(TaxEngineNLS.ErrorMessage(MSGID.MB779S2Error));
							}
						}
					}
				}
				if (engMgr.IsLinkedReturns)
				{
					if (IsChecked(SP479, GMD.N(8128)))
					{
						ZenleRex.TaxEngine2018.TaxDataRep.PS2Row schedule2 = engMgr.DataCache.PS2.Rows[this.rowId] as ZenleRex.TaxEngine2018.TaxDataRep.PS2Row;
						if (Nzero(schedule2.N) || Nzero(schedule2.M))
						{
							messages.Add(TaxEngineNLS.ErrorMessage(MSGID.MB779S2Error2));
						}
					}
				}
				if (engMgr.IsLinkedReturns)
				{
					// Having option 7604 checked here conflicts with a nonzero SP428.HE on the
					// spouse's return.
					if (IsChecked(P479, GMD.N(7604)))
					{
						if (Nzero(SP428.HE))
						{
							messages.Add(TaxEngineNLS.ErrorMessage(MSGID.MB479ClmF5812));
						}
					}
				}
				return messages;
			}
		}

		protected override double AdoptionExpenseMax
		{
			get
			{
				return FMD.S;
			}
		}

		/// <summary>
		/// Prompts only when option 7604 is checked. The same option gates the whole credit block
		/// in ProcessP479.
		/// </summary>
		protected override bool PromptForSPUCCB
		{
			get
			{
				return IsChecked(P479, GMD.N(7604));
			}
		}

		/// <summary>
		/// Writes only P479.V. It takes GMD.N(995) when C is true and GMD.N(7217) otherwise.
		/// </summary>
		public override void ClaimCredits(bool C)
		{
			if (C)
			{
				P479.V = GMD.N(995);
			}
			else
			{
				P479.V = GMD.N(7217);
			}
			return;
		}

		/// <summary>
		/// T1206LineCol2 and T1206LineCol3 return 0.174 and 0.108, the top and bottom bracket rates
		/// ProcessP428 applies. T1206LineCol5 and T1206LineCol6 return the same 0.08 and 0.007835
		/// that ProcessP428 passes to SCE.
		/// </summary>
		protected override double T1206LineCol2
		{
			get
			{
				return 0.174;
			}
		}

		protected override double T1206LineCol3
		{
			get
			{
				return 0.108;
			}
		}

		/// <summary>
		/// Has a setter only. The value lands in P428.EM, which ProcessP428 adds to IM to form NM.
		/// The constructor starts it at 0.
		/// </summary>
		protected override double T1206LineCol4
		{
			set
			{
				P428.EM = value;
				return;
			}
		}

		protected override double T1206LineCol5
		{
			get
			{
				return 0.08;
			}
		}

		protected override double T1206LineCol6
		{
			get
			{
				return 0.007835;
			}
		}

		protected override double T1206LineCol7
		{
			get
			{
				return P428.ED;
			}
		}

		protected override double T1206LineCol8
		{
			get
			{
				return P428.HD;
			}
		}

		protected override double T1206LineCol9
		{
			get
			{
				return PS2.Z;
			}
		}

		protected override double T1206LineCol10
		{
			get
			{
				return PS11.B;
			}
		}

		protected override double T1206L5844
		{
			get
			{
				return P428.VN;
			}
		}

		protected override double T1206L5848
		{
			get
			{
				return P428.XN;
			}
		}

		protected double KY
		{
			get
			{
				return 50.4;
			}
		}

		/// <summary>
		/// Returns 0 when the returns are linked and the spouse's 8128 option is checked. Otherwise
		/// it reads a P428 value from the spouse's engine, and it does so even when the returns are
		/// not linked.
		/// </summary>
		protected override double HCI()
		{
			if (engMgr.IsLinkedReturns)
			{
				if (IsChecked(SP479, GMD.N(8128)))
				{
					return 0.0;
				}
			}
			return SpouseEngMgr.GetValue(SpouseEngMgr.DataCache.P428, GMD.N(5541));
		}

		/// <summary>
		/// Same gate as HCI, reading a different P428 column from the spouse's engine.
		/// </summary>
		protected override double WCI()
		{
			if (engMgr.IsLinkedReturns)
			{
				if (IsChecked(SP479, GMD.N(8128)))
				{
					return 0.0;
				}
			}
			return SpouseEngMgr.GetValue(SpouseEngMgr.DataCache.P428, GMD.N(4823));
		}

		/// <summary>
		/// Spouse counterpart of LCI. Above this person's threshold P428.O, the spouse's SP428.IM
		/// is multiplied by 9.259259..., which undoes a 0.108 rate: an IM of 1080 gives 10000.
		/// Below the threshold the income itself is used. Line260TOSI is added in both cases.
		/// </summary>
		protected override double OCI()
		{
			double income = spUserTaxableIncome.Line260;
			if (income > P428.O)
			{
				return this.DolMultiply(SP428.IM, 9.25925925925926) + spUserTaxableIncome.Line260TOSI;
			}
			return income + spUserTaxableIncome.Line260TOSI;
		}

		/// <summary>
		/// Spouse counterpart of BCI. It sums the spouse's P428 credit fields and four more values
		/// read from the spouse's engine.
		/// </summary>
		protected override double PCI()
		{
			return SP428.DE + SP428.Line14 + SP428.WN + SP428.PN + SP428.YE + SP428.IN + SP428.IS + SpouseEngMgr.GetValue(SpouseEngMgr.DataCache.UserFederalTax, GMD.N(385456)) + SpouseEngMgr.GetValue(SpouseEngMgr.DataCache.UserFederalTax, GMD.N(385471)) + SpouseEngMgr.GetValue(SpouseEngMgr.DataCache.UserFederalTax, GMD.N(385486)) + SP428.MN + SpouseEngMgr.GetValue(SpouseEngMgr.DataCache.RC269, GMD.N(13219));
		}

		/// <summary>
		/// When both P and B are present on the P479 row, the 8128 option alone decides and C is
		/// ignored. In that case B is also written, with the opposite value to the other four
		/// fields. When P or B is null, C decides and B is left as it was.
		/// </summary>
		public override void ClaimProvSpousalCredits(bool C)
		{
			ZenleRex.TaxEngine2018.TaxDataRep.P479Row form479 = engMgr.DataCache.P479.Rows[this.rowId] as ZenleRex.TaxEngine2018.TaxDataRep.P479Row;
			if (!form479.IsPNull() && !form479.IsBNull())
			{
				if (IsChecked(form479, GMD.N(8128)))
				{
					form479.V = GMD.N(995);
					form479.CI = GMD.N(995);
					form479.II = GMD.N(995);
					form479.EI = GMD.N(995);
					form479.B = GMD.N(7217);
				}
				else
				{
					form479.V = GMD.N(385389);
					form479.CI = GMD.N(385389);
					form479.II = GMD.N(385389);
					form479.EI = GMD.N(385389);
					form479.B = GMD.N(995);
				}
			}
			else
			{
				if (C)
				{
					form479.V = GMD.N(995);
					form479.CI = GMD.N(995);
					form479.II = GMD.N(995);
					form479.EI = GMD.N(995);
				}
				else
				{
					form479.V = GMD.N(385389);
					form479.CI = GMD.N(385389);
					form479.II = GMD.N(385389);
					form479.EI = GMD.N(385389);
				}
			}
			return;
		}

		/// <summary>
		/// Adds twelve numbered columns, 9 to 20, each read by appending the number to one base
		/// column name. It then adds this person's P428 and federal credit amounts.
		/// </summary>
		protected override double BCI()
		{
			double total = 0;
			// The loop includes both 9 and 20, so it runs 12 times.
			for (int i = 9; i <= 20; i++)
			{
				total += this.GetValue(GMD.N(16289), GMD.N(8185) + Convert.ToString(i));
			}
			total += P428.YE;
			total += P428.IN;
			total += this.GetValue(GMD.N(8312), GMD.N(13219));
			total += userFederalTax.Line317;
			total += userFederalTax.Line362;
			total += userFederalTax.Line395;
			total += P428.MN;
			return total;
		}

		/// <summary>
		/// Above P428.O, uses P428.IM times 9.259259... (the inverse of 0.108) in place of taxable
		/// income, the same way OCI does for the spouse.
		/// </summary>
		protected override double LCI
		{
			get
			{
				if (userTaxableIncome.Line260 > P428.O)
				{
					return this.DolMultiply(P428.IM, 9.25925925925926) + userTaxableIncome.Line260TOSI;
				}
				return userTaxableIncome.Line260 + userTaxableIncome.Line260TOSI;
			}
		}

		/// <summary>
		/// Runs the base step first. Then, in linked returns where the spouse's 8128 option is
		/// checked and both Schedule 2 A and federal Line326 are zero, it clears this person's
		/// Schedule 2 and UserSchedule2 lines.
		/// </summary>
		protected override void SII()
		{
			base.SII();
			if (engMgr.IsLinkedReturns)
			{
				ZenleRex.TaxEngine2018.TaxDataRep.PS2Row schedule2 = engMgr.DataCache.PS2.Rows[this.rowId] as ZenleRex.TaxEngine2018.TaxDataRep.PS2Row;
				if (IsChecked(SP479, GMD.N(8128)))
				{
					if (Zero(schedule2.A))
					{
						if (Zero(userFederalTax.Line326))
						{
							ZenleRex.TaxEngine2018.TaxDataRep.UserSchedule2Row userSchedule2 = engMgr.DataCache.UserSchedule2.Rows[this.rowId] as ZenleRex.TaxEngine2018.TaxDataRep.UserSchedule2Row;
							schedule2.N = (schedule2.M = (schedule2.S = (schedule2.K = (schedule2.D = (schedule2.Z = (schedule2.R = (schedule2.A = (schedule2.T = 0.00))))))));
							userSchedule2.Line1 = (userSchedule2.Line2 = (userSchedule2.Line3 = (userSchedule2.Line4 = (userSchedule2.Line6 = (userSchedule2.Line7 = (userSchedule2.L361 = 0.00))))));
						}
					}
				}
			}
			return;
		}

		/// <summary>
		/// Fills MB428A and stores its prorated result in P428.FN. ProcessP428 calls it partway
		/// through its credit sum and adds FN right afterwards, so FN always reflects this run.
		/// </summary>
		private void YGI()
		{
			ZenleRex.TaxEngine2018.TaxDataRep.MB428ARow form428A = engMgr.DataCache.MB428A.Rows[this.rowId] as ZenleRex.TaxEngine2018.TaxDataRep.MB428ARow;
			if (form428A == null)
			{
				return;
			}
			// S is always 2065. K, Z, R and T are each either 2065 or 0, and A is either 2752 or
			// 0.
			form428A.S = 2065.00;
			// K is claimed only for a married person with option 385501 checked or a nonzero
			// P428.HE.
			if (IsMaried && (IsChecked(form428A, GMD.N(385501)) || Nzero(P428.HE)))
			{
				form428A.K = 2065.00;
			}
			else
			{
				form428A.K = 0.00;
			}
			if (this.RY)
			{
				form428A.Z = 2065.00;
			}
			else
			{
				form428A.Z = 0.00;
			}
			if (this.UserAge() >= 65)
			{
				form428A.R = 2065.00;
			}
			else
			{
				form428A.R = 0.00;
			}
			// T gets 2065 only when the first multi-value is positive and also larger than the
			// second.
			double amount = GetMultiValue(GMD.N(5254), GMD.N(5030));
			if (amount > 0.00)
			{
				if (amount > GetMultiValue(GMD.N(5254), GMD.N(4971)))
				{
					form428A.T = 2065.00;
				}
				else
				{
					form428A.T = 0.00;
				}
			}
			else
			{
				form428A.T = 0.00;
			}
			// Here the positivity test uses one column, while the comparison that picks 2752 uses
			// two other columns.
			amount = GetMultiValue(GMD.N(5254), GMD.N(5350));
			if (amount > 0.00)
			{
				if (GetMultiValue(GMD.N(5254), GMD.N(7726)) > GetMultiValue(GMD.N(5254), GMD.N(5065)))
				{
					form428A.A = 2752.00;
				}
				else
				{
					form428A.A = 0.00;
				}
			}
			else
			{
				form428A.A = 0.00;
			}
			// EXI resets and recounts U only in linked returns. Otherwise U keeps whatever count
			// the row already holds.
			if (engMgr.IsLinkedReturns)
			{
				this.EXI(form428A);
			}
			// W, O and P are the counts B, L and U multiplied by 2752 each. Q totals every amount.
			// The credit CI is Q less 9% of net income, then scaled by ProrateFactor.
			form428A.W = this.DolMultiply(form428A.B, 2752.00);
			form428A.O = this.DolMultiply(form428A.L, 2752.00);
			form428A.P = this.DolMultiply(form428A.U, 2752.00);
			form428A.Q = form428A.S + form428A.K + form428A.Z + form428A.R + form428A.T + form428A.A + form428A.W + form428A.O + form428A.P;
			double netIncome = userNetIncome.Line236;
			if (engMgr.IsBankrupt)
			{
				netIncome += userInfo.PostBankruptInc;
			}
			// A negative Line127 is taken back out, which raises the income. Line236 of 30000 with
			// Line127 of -2000 gives 32000, and V becomes 2880.
			if (userIncome.Line127 < 0.00)
			{
				netIncome -= userIncome.Line127;
			}
			form428A.V = this.DolMultiply(netIncome, 0.09);
			form428A.CI = this.Sub(form428A.Q, form428A.V);
			form428A.CI *= ProrateFactor;
			P428.FN = form428A.CI;
			return;
		}

		/// <summary>
		/// Runs top to bottom. First come the thresholds and bracket tax in IM. Next comes the
		/// credit total HS and its 10.8% value PS. Then the deductions run down to HD through CXI,
		/// PTI and a second CXI, and finally dependants and totals. Most steps read fields written
		/// just above, so reordering them changes the results.
		/// </summary>
		protected override void ProcessP428()
		{
			this.MII();
			ZenleRex.TaxEngine2018.TaxDataRep.P428Row form428 = engMgr.DataCache.P428.Rows[this.rowId] as ZenleRex.TaxEngine2018.TaxDataRep.P428Row;
			if (form428 == null)
			{
				return;
			}
			// Fills the bracket data that the steps below read.
			this.MCE();
			// L equals 31843 × 0.108 rounded (3439), and NI equals L plus (68821 − 31843) × 0.1275
			// rounded (8154). Each bracket's formula therefore continues from the tax of the
			// bracket below.
			form428.O = 31843.00;
			form428.L = 3439.00;
			form428.CI = 68821.00;
			form428.NI = 8154.00;
			bool prorated = engMgr.IsBankrupt;
			double factor = ProrateFactor;
			// DE is 9382 scaled by ProrateFactor. It is the first amount added to the credit total
			// below.
			form428.DE = this.DolMultiply(9382.00, factor);
			double amount = 0;
			form428.N = userTaxableIncome.Line260;
			form428.ZE = PWS.Line5808_7;
			form428.WE = PWS.Line5816_3;
			// With option 385094 unchecked, BE follows PWS.Line5820_5 and is only written when it
			// differs. With the option checked, an entered BE is kept but cut down to that amount,
			// except while the engine is loading. UN and XN follow the same pattern.
			if (!IsChecked(form428, GMD.N(385094)))
			{
				if (!DblEqual(form428.BE, PWS.Line5820_5))
				{
					form428.BE = PWS.Line5820_5;
				}
			}
			else if (form428.BE > PWS.Line5820_5 && !engMgr.Loading)
			{
				form428.BE = PWS.Line5820_5;
			}
			if (!IsChecked(form428, GMD.N(385113)))
			{
				if (!DblEqual(form428.UN, PWS.Line5840_5))
				{
					form428.UN = PWS.Line5840_5;
				}
			}
			else if (form428.UN > PWS.Line5840_5 && !engMgr.Loading)
			{
				form428.UN = PWS.Line5840_5;
			}
			// For a person under 18, a positive Line5844_5 plus Line5844_M1 (6180) is capped at
			// Line5844_M2 (9785). So 2000 gives 8180, and 4000 gives 10180, which is cut to 9785.
			// For anyone else, VN is 6180 when federal Line316 is positive, and 0 otherwise.
			if (this.UserAge() < 18)
			{
				amount = PWS.Line5844_5;
				if (amount > 0.00)
				{
					amount += PWS.Line5844_M1;
					if (amount <= PWS.Line5844_M2)
					{
						form428.VN = amount;
					}
					else
					{
						form428.VN = PWS.Line5844_M2;
					}
				}
				else
				{
					form428.VN = 0.00;
				}
			}
			else if (userFederalTax.Line316 > 0.00)
			{
				form428.VN = PWS.Line5844_M1;
			}
			else
			{
				form428.VN = 0.00;
			}
			// This scaling is applied to every VN outcome, including the capped one.
			form428.VN = this.DolMultiply(form428.VN, this.ProrateBankRuptFactor);
			if (!IsChecked(form428, GMD.N(385153)))
			{
				if (!DblEqual(form428.XN, PWS.Line5848_9))
				{
					form428.XN = PWS.Line5848_9;
				}
			}
			else if (form428.XN > PWS.Line5848_9 && !engMgr.Loading)
			{
				form428.XN = PWS.Line5848_9;
			}
			form428.FS = PWS.Line5872_3;
			form428.Line14 = userFederalTax.Line308;
			form428.WN = userFederalTax.Line310;
			form428.PN = userFederalTax.Line312;
			form428.JN = userFederalTax.Line314;
			// JN is capped at HQ.N, which the constructor sets to 1000.
			if (form428.JN > HQ.N)
			{
				form428.JN = HQ.N;
			}
			form428.CS = userFederalTax.CN;
			form428.IS = this.GetValue(engMgr.DataCache.PS11, GMD.N(4993));
			// MS is scaled by the proration factor only for a bankrupt return and taken as-is
			// otherwise.
			form428.MS = this.DolMultiply(this.GetValue(engMgr.DataCache.PS2, GMD.N(7726)), engMgr.IsBankrupt ? factor : 1.00);
			form428.BS = this.GetValue(engMgr.DataCache.UserSchedule9, GMD.N(3894));
			form428.JS = this.GetValue(engMgr.DataCache.UserSchedule9, GMD.N(4797));
			// Only the bracket that N falls in is written, and its total goes to IM. For N =
			// 50000, P = 18157, B ≈ 2315 and U ≈ 5754.
			if (form428.N <= form428.O)
			{
				form428.M = form428.N;
				form428.D = form428.M - form428.K;
				form428.Z = this.DolMultiply(form428.D, 0.108);
				form428.T = form428.Z + form428.R;
				form428.IM = form428.T;
			}
			else
			{
				if (form428.N <= form428.CI && form428.N > form428.O)
				{
					form428.W = form428.N;
					form428.P = form428.W - form428.O;
					form428.B = this.DolMultiply(form428.P, 0.1275);
					form428.U = form428.B + form428.L;
					form428.IM = form428.U;
				}
				else
				{
					form428.V = form428.N;
					form428.II = form428.V - form428.CI;
					form428.EI = this.DolMultiply(form428.II, 0.174);
					form428.MI = form428.EI + form428.NI;
					form428.IM = form428.MI;
				}
			}
			// A non-bankrupt return scales RE by the factor. A bankrupt one keeps the full 9134
			// here and scales HE instead just below.
			if (!prorated)
			{
				form428.RE = this.DolMultiply(9134.00, factor);
			}
			else
			{
				form428.RE = 9134.00;
			}
			if (IsMaried)
			{
				form428.FE = userFederalTax.QI;
				form428.TE = (form428.HE = this.Sub(form428.RE, form428.FE));
				if (prorated)
				{
					form428.HE = this.DolMultiply(form428.TE, factor);
				}
				if (!AM)
				{
					form428.HE = 0.00;
				}
			}
			else
			{
				form428.TE = (form428.FE = (form428.HE = 0.00));
			}
			// At most one of WE and HE keeps its value. WE survives, and HE is zeroed, only when
			// WE exceeds HE and federal Line305 exceeds Line303. In every other case WE is zeroed.
			if (form428.WE > form428.HE && userFederalTax.Line305 > userFederalTax.Line303)
			{
				form428.HE = 0.00;
			}
			else
			{
				form428.WE = 0.00;
			}
			// ZS is 3% of net income, with a negative Line127 added back, capped at Line5872_2M
			// (1728). So 40000 gives 1200, and 60000 gives 1800, which is cut to 1728.
			double maxDeduction = PWS.Line5872_2M;
			amount = userNetIncome.Line236;
			if (userIncome.Line127 < 0.00)
			{
				amount -= userIncome.Line127;
			}
			amount *= 0.03;
			if (amount > maxDeduction)
			{
				form428.ZS = maxDeduction;
			}
			else
			{
				form428.ZS = amount;
			}
			form428.KS = userFederalTax.Line330;
			form428.RS = this.Sub(form428.KS, form428.ZS);
			form428.TS = form428.RS + form428.FS;
			// Runs when option 385193 is unchecked or the person is not married. Notifications are
			// forced on around CCE and the earlier setting is put back afterwards.
			if (!IsChecked(form428, GMD.N(385193)) || !IsMaried)
			{
				bool savedState = engMgr.EnableInMemDbNotification;
				engMgr.EnableInMemDbNotification = true;
				this.CCE(form428, this.GetProvAdoptionExpenses());
				if (engMgr.IsLinkedReturns && !this.CTI)
				{
					this.CCE(form428, 0.00);
				}
				engMgr.EnableInMemDbNotification = savedState;
			}
			// When EN is null or unchecked, IN is set from ZXI's dependant total. It is set to 0
			// instead when a married person in linked returns does not have strictly higher net
			// income than the spouse, so a tie gives 0.
			if (form428.IsENNull() || !IsChecked(form428.EN))
			{
				bool allowCredit = true;
				if (this.IsMaried && engMgr.IsLinkedReturns)
				{
					if (engMgr.IsLinkedReturns)
					{
						allowCredit = userNetIncome.Line236 > userInfo.SpouceNetIncome;
					}
					else
					{
						allowCredit = false;
					}
				}
				double dependantAmount = this.ZXI();
				bool savedState2 = engMgr.EnableInMemDbNotification;
				engMgr.EnableInMemDbNotification = true;
				if (allowCredit)
				{
					if (!this.DblEqual(form428.IN, dependantAmount))
					{
						form428.IN = dependantAmount;
					}
				}
				else if (!this.DblEqual(form428.IN, 0.00))
				{
					form428.IN = 0.00;
				}
				engMgr.EnableInMemDbNotification = savedState2;
			}
			else if (form428.IN > 500.00)
			{
				if (this.ProcessingColName.Equals(GMD.N(385434)))
				{
					engMgr.ReportError2(TaxEngineSeverity.Warning, MSGID.FitnessArtMaxClaimed, GMD.N(385516), GMD.N(385523));
					this.ProcessingColName = "";
				}
			}
			this.ZCE();
			// Sums the credit amounts into HS. YGI runs in the middle of the sum so that FN is
			// fresh when it is added.
			amount = form428.DE;
			amount += form428.ZE;
			amount += form428.HE;
			amount += form428.WE;
			amount += form428.BE;
			amount += form428.Line14;
			amount += form428.WN;
			amount += form428.PN;
			amount += form428.YE;
			amount += userFederalTax.Line317;
			amount += form428.MN;
			amount += userFederalTax.Line362;
			amount += userFederalTax.Line395;
			amount += form428.IN;
			amount += form428.JN;
			amount += form428.UN;
			amount += form428.VN;
			amount += form428.XN;
			amount += form428.CS;
			amount += form428.IS;
			amount += form428.TN;
			amount += form428.MS;
			amount += form428.TS;
			this.YGI();
			amount += form428.FN;
			amount += this.GetValue(GMD.N(8312), GMD.N(13219));
			form428.HS = amount;
			// HS, BS and JS are turned into credits at 10.8%, 10.8% and 17.4%, and their sum
			// becomes both YS and KM.
			form428.PS = this.DolMultiply(amount, 0.108);
			form428.LS = this.DolMultiply(form428.BS, 0.108);
			form428.QS = this.DolMultiply(form428.JS, 0.174);
			form428.GS = form428.LS + form428.QS;
			form428.YS = (form428.KM = form428.PS + form428.GS);
			form428.NM = form428.IM + form428.EM;
			form428.RM = this.userNetFederalTax.D;
			form428.TM = this.userNetFederalTax.Z;
			// Uses the same two rates that T1206LineCol5 and T1206LineCol6 return.
			form428.ZM = this.SCE(0.08, 0.007835);
			form428.AM = this.DolMultiply(form428.TM, 0.50);
			form428.WM = form428.KM + form428.ZM + form428.AM;
			form428.OM = this.Sub(form428.NM, form428.WM);
			// BM is a difference of two values and is set only when the column 5995 value is
			// nonzero. Half of it is added back as PM.
			if (Nzero(this.GetValue(GMD.N(4951), GMD.N(5995))))
			{
				form428.BM = this.Sub(this.GetValue(GMD.N(4951), GMD.N(385212)), this.GetValue(GMD.N(4951), GMD.N(385221)));
			}
			else
			{
				form428.BM = 0.00;
			}
			form428.PM = this.DolMultiply(form428.BM, 0.50);
			form428.JM = form428.OM + form428.PM;
			form428.UK = PWS.Line20;
			form428.VK = this.Sub(form428.JM, form428.UK);
			if (form428.GK > WL)
			{
				form428.GK = WL;
			}
			form428.CD = this.Sub(form428.VK, form428.GK);
			// ED is zeroed before the first CXI pass, so that pass computes HD without it. PTI
			// then gets that HD, or 0 when the column 5995 value is set. ED is read back
			// afterwards and CXI runs again with it.
			form428.ED = 0.00;
			this.CXI(form428);
			if (Nzero(this.GetValue(GMD.N(4951), GMD.N(5995))))
			{
				this.PTI(0.00);
			}
			else
			{
				this.PTI(form428.HD);
			}
			form428.ED = this.GetValue(GMD.N(3822), GMD.N(385230));
			this.CXI(form428);
			// CXI has already called VTI on each pass, so a person aged 17 or under gets one more
			// call here.
			if (this.UserAge() <= 17)
			{
				this.VTI();
			}
			this.IXI();
			this.ProcessTotals();
			return;
		}

		/// <summary>
		/// Subtracts in a chain: ND = CD − ED, KD = ND − MD, ZD = KD − DD, FD = ZD − RD and HD = FD
		/// − TD. Before each subtraction a helper reads the P428 field just written and sets the
		/// next amount to take off. DXI reads ND and sets MD, KXI reads KD and sets DD, MXI reads
		/// ZD and sets RD, and SXI reads FD and sets TD.
		/// </summary>
		private void CXI(ZenleRex.TaxEngine2018.TaxDataRep.P428Row C)
		{
			C.ND = this.Sub(C.CD, C.ED);
			this.DXI();
			// MD and DD are capped again here at 27000 and 67500, the same limits their helpers
			// apply to their own rows.
			if (C.MD > 27000.00)
			{
				C.MD = 27000.00;
			}
			C.KD = this.Sub(C.ND, C.MD);
			this.KXI();
			if (C.DD > 67500.00)
			{
				C.DD = 67500.00;
			}
			C.ZD = this.Sub(C.KD, C.DD);
			this.MXI();
			C.FD = this.Sub(C.ZD, C.RD);
			this.SXI();
			C.HD = this.Sub(C.FD, C.TD);
			this.VTI();
			return;
		}

		/// <summary>
		/// Copies up to four dependants into MBDep slots 1 to 4. A dependant qualifies with an
		/// 8-character dob, an age (TAX_YEAR minus the birth year) of at most 18, and an empty or
		/// null addr. The dob is split at positions 0–4, 4–6 and 6–8, and any slots left unused are
		/// blanked.
		/// </summary>
		private void IXI()
		{
			ZenleRex.TaxEngine2018.TaxDataRep.MBDepRow dependantForm = engMgr.DataCache.MBDep.Rows[this.rowId] as ZenleRex.TaxEngine2018.TaxDataRep.MBDepRow;
			if (dependantForm == null)
			{
				return;
			}
			int index = 1;
			foreach (ZenleRex.TaxEngine2018.TaxDataRep.DependantRow dependant in engMgr.DataCache.Dependant.Rows)
			{
				if (!dependant.IsdobNull() && dependant.dob.Length == 8)
				{
					int birthYear = Convert.ToInt32(dependant.dob.Substring(0, 4));
					// index is checked before it is incremented, so once four slots are filled any
					// later qualifying dependants are skipped.
					if (TaxEngineManager.TAX_YEAR - birthYear <= 18 && index <= 4 && (dependant.IsaddrNull() || dependant.addr.Length == 0))
					{
						string suffix = Convert.ToString(index++);
						dependantForm[GMD.N(10189) + suffix] = dependant.S;
						dependantForm[GMD.N(385528) + suffix] = dependant.dob.Substring(0, 4);
						dependantForm[GMD.N(385533) + suffix] = dependant.dob.Substring(4, 2);
						dependantForm[GMD.N(385538) + suffix] = dependant.dob.Substring(6, 2);
						dependantForm[GMD.N(385543) + suffix] = (dependant.IsZNull() ? "" : dependant.Z);
						dependantForm[GMD.N(24341) + suffix] = (dependant.IsrelatNull() ? "" : dependant.relat);
					}
				}
			}
			for (int i = index; i <= 4; i++)
			{
				string emptySuffix = Convert.ToString(i);
				dependantForm[GMD.N(10189) + emptySuffix] = "";
				dependantForm[GMD.N(385528) + emptySuffix] = "";
				dependantForm[GMD.N(385533) + emptySuffix] = "";
				dependantForm[GMD.N(385538) + emptySuffix] = "";
				dependantForm[GMD.N(24341) + emptySuffix] = "";
				dependantForm[GMD.N(385543) + emptySuffix] = "";
			}
			return;
		}

		/// <summary>
		/// Counts dependants with the same test IXI uses, but with no limit of four. It counts only
		/// for an unmarried person or when option 7604 is checked; otherwise the count stays 0. YGI
		/// multiplies U by 2752 and ProcessP479 multiplies XI by 26, so three children give 8256
		/// and 78.
		/// </summary>
		private void EXI(ZenleRex.TaxEngine2018.TaxDataRep.MB428ARow C)
		{
			C.U = 0;
			P479.XI = 0.00;
			if (!IsMaried || IsChecked(P479, GMD.N(7604)))
			{
				int count = 0;
				foreach (ZenleRex.TaxEngine2018.TaxDataRep.DependantRow dependant in engMgr.DataCache.Dependant.Rows)
				{
					if (!dependant.IsdobNull())
					{
						if (dependant.dob.Length == 8)
						{
							int birthYear = Convert.ToInt32(dependant.dob.Substring(0, 4));
							if (TaxEngineManager.TAX_YEAR - birthYear <= 18 && (dependant.IsaddrNull() || dependant.addr.Length == 0))
							{
								count++;
							}
						}
					}
				}
				C.U = count;
				P479.XI = count;
			}
			return;
		}

		/// <summary>
		/// True when any one of its conditions holds. ProcessP479 then zeroes the spouse income
		/// lines instead of copying them.
		/// </summary>
		private bool VGI
		{
			get
			{
				return engMgr.IsDeceased || (userInfo.MaritalStatus.Equals(GMD.N(481)) && IsChecked(Netfile, GMD.N(1157))) || GetString(P479, GMD.N(5376)).Length != 0 || GetString(P479, GMD.N(5387)).Length != 0 || GetString(P479, GMD.N(5398)).Length != 0 || Netfile.L5527 == 1;
			}
		}

		/// <summary>
		/// In linked returns it first mirrors an edit of the paired 8128 and 385237 options to the
		/// spouse. It then builds family income O, the base credit (under option 7604), the MB479A
		/// and NXI sections, and the running totals that end in userTaxResult.Line479. TS and HS,
		/// which DXI and MXI wrote during ProcessP428, are capped and added at the end.
		/// </summary>
		protected override void ProcessP479()
		{
			this.MII();
			ZenleRex.TaxEngine2018.TaxDataRep.MB479ARow form479A = engMgr.DataCache.MB479A.Rows[this.rowId] as ZenleRex.TaxEngine2018.TaxDataRep.MB479ARow;
			ZenleRex.TaxEngine2018.TaxDataRep.P479Row form479 = engMgr.DataCache.P479.Rows[this.rowId] as ZenleRex.TaxEngine2018.TaxDataRep.P479Row;
			if (form479 == null)
			{
				return;
			}
			if (engMgr.IsLinkedReturns)
			{
				// Reacts only when the column being edited is 8128 or 385237 on table 5428.
				// Checking one of them writes the spouse's same two columns with swapped values,
				// so the two returns hold opposite choices.
				if (this.ProcessingTableName.Equals(GMD.N(5428)))
				{
					if (this.ProcessingColName.Equals(GMD.N(8128)) || this.ProcessingColName.Equals(GMD.N(385237)))
					{
						if (this.ProcessingColName.Equals(GMD.N(8128)))
						{
							if (IsChecked(form479, GMD.N(8128)))
							{
								form479.V = GMD.N(995);
								form479.CI = GMD.N(995);
								form479.II = GMD.N(995);
								form479.EI = GMD.N(995);
								// BL guards against re-entry. The SpouseEngMgr.KM calls flip the paired
								// option and can call back into ProcessP479, and the flag stops that from
								// happening again.
								if (this.BL)
								{
									this.BL = false;
									SpouseEngMgr.SetData(GMD.N(5428), GMD.N(8128), GMD.N(7217));
									SpouseEngMgr.SetData(GMD.N(5428), GMD.N(385237), GMD.N(995));
									this.BL = true;
								}
							}
						}
						if (this.ProcessingColName.Equals(GMD.N(385237)))
						{
							if (IsChecked(form479, GMD.N(385237)))
							{
								form479.V = GMD.N(385389);
								form479.CI = GMD.N(385389);
								form479.II = GMD.N(385389);
								form479.EI = GMD.N(385389);
								if (this.BL)
								{
									this.BL = false;
									SpouseEngMgr.SetData(GMD.N(5428), GMD.N(385237), GMD.N(7217));
									SpouseEngMgr.SetData(GMD.N(5428), GMD.N(8128), GMD.N(995));
									this.BL = true;
								}
							}
						}
					}
				}
			}
			// Net income here is Line236 less S3Line124Offset.
			double netIncome = this.Sub(userNetIncome.Line236, this.S3Line124Offset);
			bool spouseIncomeExcluded = false;
			// Spouse lines are copied only when VGI is false and L5527 is 0. Otherwise they are
			// zeroed and spouseIncomeExcluded records that.
			if (!this.VGI && Netfile.L5527 == 0)
			{
				form479.Z = userInfo.SpouceNetIncome;
				form479.R = userInfo.SpouceUCCR + userInfo.SpouceRDSPR;
				form479.T = form479.Z + form479.R;
				form479.A = userInfo.SpouceUCCB + userInfo.SpouceRDSPI;
				form479.W = this.Sub(form479.T, form479.A);
			}
			else
			{
				spouseIncomeExcluded = true;
				form479.Z = (form479.R = (form479.T = (form479.A = (form479.W = 0.00))));
			}
			form479.N = netIncome;
			form479.S = userNetIncome.Line213 + userNetIncome.Line232_9;
			form479.M = form479.N + form479.S;
			form479.K = userIncome.Line117 + userIncome.Line125;
			form479.D = this.Sub(form479.M, form479.K);
			// O is the family income that the 1% and 2% reductions and the OL and PL limits below
			// are based on.
			form479.O = form479.W + form479.D;
			// An unmarried person under 19 gets option 7604 set before the option is tested on the
			// next line.
			if (!IsMaried && this.UserAge() < 19)
			{
				engMgr.SetData(GMD.N(5428), GMD.N(7604), GMD.N(13193));
			}
			// For example, a single 70-year-old with P428.WE above 0 gets 195 + 113 + 195 = 503
			// plus any counts. With O of 20000, CE is 200, so NE is 503 − 200 = 303.
			if (IsChecked(form479, GMD.N(7604)))
			{
				form479.ZI = 195.00;
				if (this.UserAge() >= 65)
				{
					form479.FI = 113.00;
				}
				else
				{
					form479.FI = 0.00;
				}
				if (P428.WE > 0.00)
				{
					form479.OI = 195.00;
				}
				else
				{
					form479.OI = 0.00;
				}
				bool statusQualifies;
				if (userInfo.MaritalStatus.Equals(GMD.N(475)) || userInfo.MaritalStatus.Equals(GMD.N(478)) || (userInfo.MaritalStatus.Equals(GMD.N(481)) && GetString(Netfile, GMD.N(1157)).Equals(GMD.N(499))))
				{
					statusQualifies = true;
				}
				else
				{
					statusQualifies = false;
				}
				bool hasQualifyingStatus = statusQualifies;
				bool spouseCandidate;
				// Spouse amounts need a qualifying marital status, L5527 of 0, OI of 0 and NCE
				// false.
				if (hasQualifyingStatus && Netfile.L5527 == 0 && this.Zero(form479.OI))
				{
					spouseCandidate = (!this.NCE);
				}
				else
				{
					spouseCandidate = false;
				}
				bool spouseEligible = spouseCandidate;
				if (spouseIncomeExcluded && !hasQualifyingStatus && this.Zero(P428.HE))
				{
					spouseEligible = false;
				}
				if (spouseEligible)
				{
					if (IsChecked(form479, GMD.N(385550)))
					{
						form479.TI = 195.00;
					}
					else
					{
						form479.TI = 0.00;
					}
				}
				else
				{
					form479.TI = 0.00;
				}
				if (spouseEligible && IsChecked(form479, GMD.N(385563)) && this.SpouseAge() >= 65)
				{
					form479.AI = 113.00;
				}
				else
				{
					form479.AI = 0.00;
				}
				if (spouseEligible && IsChecked(form479, GMD.N(385576)))
				{
					// In linked returns HI stays 0 unless the spouse's worksheet column holds
					// GMD.N(995).
					if (engMgr.IsLinkedReturns && !SpouseEngMgr.GetString(SpouseEngMgr.DataCache.UserFedWorkSheet, GMD.N(12888)).Equals(GMD.N(995)))
					{
						form479.HI = 0.00;
					}
					else
					{
						form479.HI = 113.00;
					}
				}
				else
				{
					form479.HI = 0.00;
				}
				form479.WI = form479.TI + form479.AI + form479.HI;
				// PI and UI are counts that GX resets to 0, and XI comes from EXI. They are
				// weighted at 113, 62 and 26 each.
				form479.JI = form479.PI * 113.00;
				form479.VI = form479.UI * 62.00;
				form479.GI = form479.XI * 26.00;
				form479.YI = form479.ZI + form479.FI + form479.WI + form479.OI + form479.JI + form479.VI + form479.GI;
				if (engMgr.IsBankrupt)
				{
					// Post-bankruptcy income is added to O only inside this branch. The later uses
					// of O (CE, BE, the MB479A section and NXI) therefore see it only when option
					// 7604 is checked.
					form479.O += userInfo.PostBankruptInc;
				}
				form479.CE = this.DolMultiply(form479.O, 0.01);
				form479.NE = this.Sub(form479.YI, form479.CE);
			}
			else
			{
				// When option 7604 is not checked, the numbered columns 4 to 16 are cleared, which
				// is 13 columns.
				for (int i = 4; i < 17; i++)
				{
					form479[GMD.N(8185) + i.ToString()] = 0.00;
				}
			}
			form479.AN = form479.NE;
			// A DE above 700 is reset to 0 and an error is reported.
			if (form479.DE > 700.00)
			{
				form479.DE = 0.00;
				engMgr.ReportError2(TaxEngineSeverity.ERROR, MSGID.Min_To_Max, GMD.N(208), GMD.N(385589));
			}
			// ZE is 20% of SE plus KE and DE, and HE is ZE less 250.
			form479.ME = this.DolMultiply(form479.SE, 0.20);
			form479.ZE = form479.ME + form479.KE + form479.DE;
			form479.RE = 250.00;
			form479.HE = this.Sub(form479.ZE, form479.RE);
			form479.WE = 1100.00;
			int age = this.UserAge();
			// Under 65, UE is 700. From 65 on, UE is 1100 less 1% of O and then raised to at least
			// 700. O of 30000 gives 800, while O of 50000 gives 600, which is raised to 700. JE
			// keeps the value before that floor.
			if (age < 65)
			{
				form479.UE = 700.00;
				form479.JE = 0.00;
				form479.BE = 0.00;
			}
			else
			{
				form479.BE = this.DolMultiply(form479.O, 0.01);
				form479.JE = (form479.UE = this.Sub(form479.WE, form479.BE));
			}
			if (form479.UE < 700.00)
			{
				form479.UE = 700.00;
			}
			// QE is the smaller of HE and UE, and YE is QE less DE.
			if (form479.HE < form479.UE)
			{
				form479.QE = form479.HE;
			}
			else
			{
				form479.QE = form479.UE;
			}
			form479.YE = this.Sub(form479.QE, form479.DE);
			form479A.DI = 40000.00;
			// For age 65 or more with option 385421 checked and O under 63500: KI is NI − MI
			// capped at 470, and FI is KI less 2% of the income above 40000. With O of 50000 and
			// KI of 470, RI is 200 and FI is 270.
			if (age >= 65 && IsChecked(P428, GMD.N(385421)) && this.DblLess(form479.O, OL))
			{
				form479A.MI = form479.QE;
				form479A.KI = this.Sub(form479A.NI, form479A.MI);
				if (form479A.KI > 470.00)
				{
					form479A.KI = 470.00;
				}
				form479A.ZI = this.Sub(form479.O, form479A.DI);
				form479A.RI = this.DolMultiply(form479A.ZI, 0.02);
				form479A.FI = this.Sub(form479A.KI, form479A.RI);
			}
			else
			{
				form479A.RI = (form479A.FI = (form479A.KI = (form479A.ZI = (form479A.MI = 0.00))));
			}
			form479A.TI = form479.YE + form479A.FI;
			// For age 55 or more with option 385421 checked and O under 23800, ZN is the smallest
			// of Line50, XE and DN. Otherwise IN and the whole section are zeroed.
			if (age >= 55 && IsChecked(P428, GMD.N(385421)) && this.DblLess(form479.O, PL))
			{
				form479.Line50 = this.NXI(form479);
				form479.EN = this.Sub(form479.IN, 160.00);
				form479.XE = this.Sub(form479.EN, form479A.FI);
				form479.MN = form479.HE;
				form479.KN = form479.QE;
				form479.DN = this.Sub(form479.MN, form479.KN);
				double lowest = (form479.Line50 < form479.XE) ? form479.Line50 : form479.XE;
				form479.ZN = ((lowest < form479.DN) ? lowest : form479.DN);
			}
			else
			{
				form479.IN = 0.00;
				form479.XE = (form479.ZN = (form479.KN = (form479.MN = (form479.DN = (form479.EN = (form479.Line50 = 0.00))))));
			}
			form479.RN = form479A.TI + form479.ZN;
			form479.TN = this.Sub(form479.RN, form479.FN);
			form479.HN = form479.TN + form479.AN;
			form479.QN = 0.00;
			// PN is a fraction that QN shows as a percent, except that a PN of exactly 0 shows
			// 101. With Line145 zero, PN resets to 1 and JN is cleared, so VN equals HN.
			if (Zero(userIncome.Line145))
			{
				form479.PN = 1.00;
				form479.JN = "";
				form479.QN = 0.00;
			}
			else if (form479.PN == 1.00)
			{
				form479.QN = 100.00;
			}
			else if (Zero(form479.PN))
			{
				form479.QN = 101.00;
			}
			else
			{
				form479.QN = form479.PN * 100.00;
			}
			form479.VN = form479.HN * form479.PN;
			// Day counts above the number of days in the year are reset to 0.
			int maxCount = TaxFormProcessor.NumberOfDaysInYear;
			ZenleRex.TaxEngine2018.TaxDataRep.MB479ARow supplementForm = engMgr.DataCache.MB479A.Rows[this.rowId] as ZenleRex.TaxEngine2018.TaxDataRep.MB479ARow;
			if (supplementForm.S > maxCount)
			{
				supplementForm.S = 0;
			}
			if (supplementForm.D > maxCount)
			{
				supplementForm.D = 0;
			}
			if (supplementForm.T > maxCount)
			{
				supplementForm.T = 0;
			}
			// W is 1400 only when the NI option is present and checked.
			if (!form479.IsNINull() && IsChecked(form479.NI))
			{
				supplementForm.W = 1400.00;
			}
			else
			{
				supplementForm.W = 0.00;
			}
			supplementForm.O = form479.VN + supplementForm.W;
			double proration = this.ProrateBankRuptFactor;
			// Q is 40% of U times the proration ProrateBankRuptFactor, capped at 8000.
			supplementForm.Q = this.DolMultiply(supplementForm.U, 0.40 * proration);
			if (supplementForm.Q > 8000.00)
			{
				supplementForm.Q = 8000.00;
			}
			supplementForm.L = supplementForm.O + supplementForm.B;
			supplementForm.V = supplementForm.L + supplementForm.Q;
			// Each total below adds one more group. TS and HS are capped at 27000 before they are
			// added, and the final sum goes to userTaxResult.Line479.
			form479.XN = supplementForm.V + form479.GN;
			form479.CS = form479.XN + form479.YN;
			form479.SS = form479.IS + form479.ES;
			form479.MS = form479.CS + form479.SS;
			form479.ZS = form479.MS + form479.KS;
			form479.FS = form479.ZS + form479.RS;
			if (form479.TS > 27000.00)
			{
				form479.TS = 27000.00;
			}
			form479.AS = form479.FS + form479.TS;
			if (form479.HS > 27000.00)
			{
				form479.HS = 27000.00;
			}
			this.userTaxResult.Line479 = form479.AS + form479.HS;
			return;
		}

		/// <summary>
		/// Returns 175 for O up to 15100 and 0 for O above 23800. Between the two it steps down.
		/// </summary>
		private double NXI(ZenleRex.TaxEngine2018.TaxDataRep.P479Row C)
		{
			double income = C.O;
			double lowerThreshold = 15100.00;
			double upperThreshold = 23800.00;
			double step = 100.00;
			if (income <= lowerThreshold)
			{
				return 175.00;
			}
			if (income > upperThreshold)
			{
				return 0.00;
			}
			// The step index is the number of whole 100-dollar steps above 15100, and each step
			// removes 2.00. Example: income 15150 gives (int)(50/100) = 0 steps, so 175.00; income
			// 23800 gives 87 steps, so 1.00. Income above 23800 returns 0.00 before this line.
			return 175.00 - (int)((income - lowerThreshold) / step) * 2.00;
		}

		/// <summary>
		/// K is 30% of S, D is N + K, and R is the smaller of D and P428.FD. With option 385596
		/// checked, an entered T is kept but capped at R; otherwise T is set to R. T is copied to
		/// P428.TD, which CXI subtracts from FD, and P ends as D − T.
		/// </summary>
		private void SXI()
		{
			ZenleRex.TaxEngine2018.TaxDataRep.MBT1241Row formT1241 = engMgr.DataCache.MBT1241.Rows[this.rowId] as ZenleRex.TaxEngine2018.TaxDataRep.MBT1241Row;
			if (formT1241 == null)
			{
				return;
			}
			formT1241.K = this.DolMultiply(formT1241.S, 0.3);
			formT1241.D = formT1241.N + formT1241.K;
			formT1241.Z = P428.FD;
			formT1241.R = ((formT1241.D < formT1241.Z) ? formT1241.D : formT1241.Z);
			if (IsChecked(formT1241, GMD.N(385596)))
			{
				if (formT1241.T > formT1241.R)
				{
					formT1241.T = formT1241.R;
				}
			}
			else
			{
				// O.YS is set to true around the MSI check and then restored. The same
				// save-and-restore pattern appears in ProcessP428.
				bool savedState = engMgr.EnableInMemDbNotification;
				engMgr.EnableInMemDbNotification = true;
				if (!this.DblEqual(formT1241.T, formT1241.R))
				{
					formT1241.T = formT1241.R;
				}
				engMgr.EnableInMemDbNotification = savedState;
			}
			P428.TD = formT1241.T;
			formT1241.W = formT1241.D;
			formT1241.O = formT1241.T;
			formT1241.P = this.Sub(formT1241.W, formT1241.O);
			return;
		}

		/// <summary>
		/// Caps S at 202500 and M at 27000, sets K = S + M and D = K + N, and sets R to K capped at
		/// 27000, which goes to P479.HS. O is the smallest of P428.ZD, D − R and 67500 − R, and it
		/// goes to P428.RD. S of 10000 and M of 20000 give K of 30000, R of 27000 and W of 40500.
		/// </summary>
		private void MXI()
		{
			ZenleRex.TaxEngine2018.TaxDataRep.MBT1256_2Row formT1256Part2 = engMgr.DataCache.MBT1256_2.Rows[this.rowId] as ZenleRex.TaxEngine2018.TaxDataRep.MBT1256_2Row;
			if (formT1256Part2 == null)
			{
				return;
			}
			if (formT1256Part2.S > 202500.00)
			{
				formT1256Part2.S = 202500.00;
			}
			if (formT1256Part2.M > 27000.00)
			{
				formT1256Part2.M = 27000.00;
			}
			formT1256Part2.K = formT1256Part2.S + formT1256Part2.M;
			formT1256Part2.D = formT1256Part2.K + formT1256Part2.N;
			formT1256Part2.R = formT1256Part2.K;
			if (formT1256Part2.R > 27000.00)
			{
				formT1256Part2.R = 27000.00;
			}
			P479.HS = formT1256Part2.R;
			formT1256Part2.Z = P428.ZD;
			formT1256Part2.T = formT1256Part2.D - formT1256Part2.R;
			formT1256Part2.A = 67500.00;
			formT1256Part2.W = formT1256Part2.A - formT1256Part2.R;
			formT1256Part2.O = formT1256Part2.Z;
			if (formT1256Part2.O > formT1256Part2.T)
			{
				formT1256Part2.O = formT1256Part2.T;
			}
			if (formT1256Part2.O > formT1256Part2.W)
			{
				formT1256Part2.O = formT1256Part2.W;
			}
			P428.RD = formT1256Part2.O;
			formT1256Part2.P = formT1256Part2.T - formT1256Part2.O;
			return;
		}

		/// <summary>
		/// Caps S at 202500, sets K = M + S, and sets D to K capped at 67500. R is the smaller of D
		/// and P428.KD and goes to P428.DD, which CXI subtracts. T records K less KD.
		/// </summary>
		private void KXI()
		{
			ZenleRex.TaxEngine2018.TaxDataRep.MBT1256_1Row formT1256Part1 = engMgr.DataCache.MBT1256_1.Rows[this.rowId] as ZenleRex.TaxEngine2018.TaxDataRep.MBT1256_1Row;
			if (formT1256Part1 == null)
			{
				return;
			}
			if (formT1256Part1.S > 202500.00)
			{
				formT1256Part1.S = 202500.00;
			}
			formT1256Part1.K = formT1256Part1.M + formT1256Part1.S;
			formT1256Part1.D = formT1256Part1.K;
			if (formT1256Part1.D > 67500.00)
			{
				formT1256Part1.D = 67500.00;
			}
			formT1256Part1.Z = P428.KD;
			formT1256Part1.R = formT1256Part1.D;
			if (formT1256Part1.R > formT1256Part1.Z)
			{
				formT1256Part1.R = formT1256Part1.Z;
			}
			P428.DD = formT1256Part1.R;
			formT1256Part1.T = this.Sub(formT1256Part1.K, formT1256Part1.Z);
			return;
		}

		/// <summary>
		/// Caps K at 27000, sets D = N + K capped at 27000, and sets A to the smaller of D − K and
		/// P428.ND. A goes to P428.MD and K goes to P479.TS. N of 5000 with K of 25000 gives D of
		/// 27000 and A of at most 2000.
		/// </summary>
		private void DXI()
		{
			ZenleRex.TaxEngine2018.TaxDataRep.MBT1256Row formT1256 = engMgr.DataCache.MBT1256.Rows[this.rowId] as ZenleRex.TaxEngine2018.TaxDataRep.MBT1256Row;
			if (formT1256 == null)
			{
				return;
			}
			if (formT1256.K > 27000.00)
			{
				formT1256.K = 27000.00;
			}
			formT1256.D = formT1256.N + formT1256.K;
			if (formT1256.D > 27000.00)
			{
				formT1256.D = 27000.00;
			}
			formT1256.Z = formT1256.K;
			formT1256.R = this.Sub(formT1256.D, formT1256.Z);
			formT1256.T = P428.ND;
			formT1256.A = formT1256.R;
			if (formT1256.A > formT1256.T)
			{
				formT1256.A = formT1256.T;
			}
			P428.MD = formT1256.A;
			P479.TS = formT1256.Z;
			formT1256.W = formT1256.N;
			formT1256.O = formT1256.A;
			formT1256.P = this.Sub(formT1256.W, formT1256.O);
			return;
		}

		/// <summary>
		/// For each dependant with an 8-character dob and a non-null EI, adds EI capped at 500.
		/// When infirm does not equal GMD.N(478), only dependants under 18 count, so age 18 adds
		/// nothing. When infirm matches and the age is 18 or under, another 500 is added if EI is
		/// at least 100. So a matching dependant with EI of 300 adds 800.
		/// </summary>
		private double ZXI()
		{
			double total = 0.00;
			foreach (ZenleRex.TaxEngine2018.TaxDataRep.DependantRow dependant in engMgr.DataCache.Dependant.Rows)
			{
				if (!dependant.IsdobNull())
				{
					if (dependant.dob.Length == 8)
					{
						int birthYear = Convert.ToInt32(dependant.dob.Substring(0, 4));
						if (dependant.IsinfirmNull() || !dependant.infirm.Equals(GMD.N(478)) || TaxEngineManager.TAX_YEAR - birthYear > 18)
						{
							if (TaxEngineManager.TAX_YEAR - birthYear < 18 && !dependant.IsEINull())
							{
								if (dependant.EI <= 500.00)
								{
									total += dependant.EI;
								}
								else
								{
									total += 500.00;
								}
							}
						}
						else
						{
							if (!dependant.IsEINull())
							{
								if (dependant.EI <= 500.00)
								{
									total += dependant.EI;
								}
								else
								{
									total += 500.00;
								}
								if (dependant.EI >= 100.00)
								{
									total += 500.00;
								}
							}
						}
					}
				}
			}
			return total;
		}

		protected override void MII()
		{
			base.MII();
			return;
		}

		/// <summary>
		/// One name runs ProcessP479, five names run ProcessP428, and either case returns true. Any
		/// other name goes to the base class.
		/// </summary>
		public override bool HandleProvincialTax(string C)
		{
			if (C == GMD.N(31474))
			{
				this.ProcessP479();
				return true;
			}
			if (C == GMD.N(31498) || C == GMD.N(31513) || C == GMD.N(31528) || C == GMD.N(31547) || C == GMD.N(31450))
			{
				this.ProcessP428();
				return true;
			}
			return base.HandleProvincialTax(C);
		}
	}
}
