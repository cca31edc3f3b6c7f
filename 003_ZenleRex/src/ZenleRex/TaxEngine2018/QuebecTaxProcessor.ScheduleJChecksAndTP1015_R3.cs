/*
 * Validates Schedule J entries, calculates the TP-1015.R3 amounts, and prunes the related XML
 * output for a Quebec return. Every method reads and writes the same partial-class row objects SB,
 * KB and JB. ScheduleJB totals its rows and rebuilds their joined text fields. ScheduleJProcessor
 * and ScheduleJF124 only add localized messages to the caller's StringCollection.
 * TP_1015_R3_Processor picks the SB.Line449 code and fills KB through a two-tier formula, and
 * RequireSK, ScheduleJF124 and both XML pruning methods read the KB lines it writes, so they are
 * meaningful only after it has run.
 */
using System;
using System.Collections.Specialized;
using System.Xml;
using A;
using ZenleRex;

using TheTaxPackage = ZenleRex.TheTaxPackage;

namespace ZenleRex.TaxEngine2018
{
	public partial class QuebecTaxProcessor : ProvincialTaxProcessor
	{
		#region TP-1029.M5
		
		/// <summary>
		/// Reading this property also changes data: for each TPZ1029MD5 row it writes Line18 and
		/// Line19, and sometimes L8 and L9, then returns the sum of every Line19. For example,
		/// Line16 = 30 and Line17 = 120 give Line18 = 25, so Line19 = DolMultiply(Line15, 0.25).
		/// </summary>
		private double ScheduleJB
		{
			get
			{
				double nReturn = 0.0;

				for (int i=0; i<JB.TPZ1029MD5.Rows.Count; i++)
				{
					TaxQCDataRep.TPZ1029MD5Row row
						= JB.TPZ1029MD5.Rows[i] as TaxQCDataRep.TPZ1029MD5Row;

					// Line17 at or below 0.001 gives a ratio of 0 instead of dividing by zero or
					// by a tiny number.
					if (row.Line17 > 0.001)
						row.Line18 = row.Line16 / row.Line17 * 100.0;
					else
						row.Line18 = 0.0;

					row.Line19 = DolMultiply(row.Line15, row.Line18 / 100.0);

					nReturn += row.Line19;

					// Only rows with a nonzero Line19 have L8 and L9 rebuilt; other rows keep the
					// text they already had.
					if (Nzero(row.Line19))
					{
						row.L8 = "";

						string s = "";
						// Null or empty parts are skipped. Every part but the last is followed by
						// the separator GMD.N(362), so a lone L8_1 still ends with it.
						if (!row.IsL8_1Null())
						{
							if (row.L8_1.Length > 0)
							{
								s = row.L8_1 + GMD.N(362);
							}
						}

						if (!row.IsL8_2Null())
						{
							if (row.L8_2.Length > 0)
							{
								s = s + row.L8_2 + GMD.N(362);
							}
						}

						if (!row.IsL8_3Null())
						{
							if (row.L8_3.Length > 0)
							{
								s += row.L8_3;
							}
						}

						row.L8 = s;

						// L9 follows the same joining rule, with two parts: a lone L9_1 ends with
						// the separator, and a lone L9_2 has none.
						s = "";
						if (!row.IsL9_1Null())
						{
							if (row.L9_1.Length > 0)
							{
								s = row.L9_1 + GMD.N(362);
							}
						}

						if (!row.IsL9_2Null())
						{
							if (row.L9_2.Length > 0)
							{
								s += row.L9_2;
							}
						}

						row.L9 = s;
					}
				}

				return nReturn;
			}
		}
		#endregion

		#region Schedule J

		/// <summary>
		/// Reads only the first TP_J row, so the table must have at least one row or the
		/// DataRowCollection indexer throws. Nothing is changed or stopped here: each failed check
		/// just appends one localized message, and several can be added in one call.
		/// </summary>
		private void ScheduleJProcessor(StringCollection scError)
		{
			TaxQCDataRep.TP_JRow dataJ 
				= JB.TP_J.Rows[0] as TaxQCDataRep.TP_JRow;

			if (SB.Line458 > 1.0)
			{
				if (UserAge() < 70)
				{
					scError.Add(TaxEngineNLS.ErrorMessage(MSGID.ScheduleJAndLess70));
				}
			}

			// When Line2 is nonzero, a nonzero Line36 gives one message. Otherwise, any filled
			// contact field or a nonzero Line22/34/75/90 gives the other. && binds tighter than
			// ||, so each null test guards only its own field.
			if ( Nzero(dataJ.Line2) )
			{
				if (Nzero(dataJ.Line36))
				{
					scError.Add(TaxEngineNLS.ErrorMessage(MSGID.ScheduleJLine2TPZ1029));
				}
				else
				{
					if ( !dataJ.IsPCNull() && dataJ.PC.Length > 0 || 
						 !dataJ.Isck6Null() && IsChecked(dataJ.ck6) ||
						 !dataJ.IsAdNumNull() && dataJ.AdNum.Length > 0 ||
						 !dataJ.IsAdStrNull() && dataJ.AdStr.Length > 0 ||
						 !dataJ.IsAdCityNull() && dataJ.AdCity.Length > 0 ||
						 !dataJ.IsAdCityNull() && dataJ.AdCity.Length > 0 ||
						 !dataJ.IsPhoneNull() && dataJ.Phone.Length > 0 ||
						 Nzero(dataJ.Line22) ||
						 Nzero(dataJ.Line34) ||
						 Nzero(dataJ.Line75) ||
						 Nzero(dataJ.Line90))
					{
						scError.Add(TaxEngineNLS.ErrorMessage(MSGID.ScheduleJLine2Error));
					}
				}

			}

			// Each box is tested by its first character (the same characters as the twin JIS.TVI
			// uses).
			if (!dataJ.Isck3Null())
			{
				if ( dataJ.ck3.StartsWith("所")  &&
					!dataJ.Isck6Null()                            &&
					 dataJ.ck6.StartsWith("名") )
				{
					scError.Add(TaxEngineNLS.ErrorMessage(MSGID.Box6Error));
				}
			}

			if ((dataJ.Line32_1 + dataJ.Line32_2) > 12)
			{
				scError.Add(TaxEngineNLS.ErrorMessage(MSGID.SchedJLine32Error));
			}

			#region 8 TP-1015.R3-ES-V

			// Bounds are inclusive: a value equal to a min or max passes. c19Max is not fixed,
			// because the loop below raises it.
			double c9Min = 150.0;
			double c9Max = 375.0;
			double c11Min = 50.0;
			double c11Max = 125.0;
			double c13Min = 50.0;
			double c13Max = 125.0;
			double c15Min = 100.0;
			double c15Max = 800.0;
			double c17Min = 100.0;
			double c17Max = 250.0;
			double c19Min = 100.0;
			double c19Max = 375.0;

			bool		fr = TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH;

			string[] months = new string[] {
											   "Janv", "Févr", "Mars", "Avril", "Mai", "Juin", "Juil",
											   "août", "Sept", "Oct", "Nov", "Déc" };

			string[] monnm = new string[] {
										   "Janvier", "Février", "Mars", "Avril", "Mai", "Juin", "Juillet",
										   "Août", "Septembre", "Octobre", "Novembre", "Decembre" };

			string[]	lines34 = new string[]
			{
				"_36", "_38", "38_1", "40", "40_1",
				"42", "42_1", "44", "44_1", "46", "46_1", "48"
			};

			double a3, a5;

			// The field names come from the months abbreviations in both languages, while the
			// message shows the full French name when the form language is French. c19Max grows by
			// 10% of each month's nbj before that month's g19 check, so the limit builds up across
			// months: nbj of 20 in January and 10 in February give g19 maxima of 377 and 378.
			for(int i = 0; i < 12; i++)
			{
				a3 = GetValue(JB.TP_J, months[i] + "nbj");
				c19Max += a3 * 0.10;

				string fieldName = fr ? monnm[i] : months[i];

				a5 = GetValue (JB.TP_J, months[i] + "g9");

				// A range check runs only when the month has a nonzero nbj and the entered value
				// is nonzero.
				if (Nzero (a3))
				{
					if (Nzero (a5))
					{
						if (a5 < c9Min || a5 > c9Max)
						{
							string str8 = TaxEngineNLS.ErrorMessage2(MSGID.TPJ_ERR1, fieldName, "g9");
							scError.Add(str8);
						}
					}
				}

				a5 = GetValue (JB.TP_J, months[i] + "g11");

				if (Nzero (a3))
				{
					if (Nzero (a5))
					{
						if (a5 < c11Min || a5 > c11Max)
						{
							string str9 = TaxEngineNLS.ErrorMessage2(MSGID.TPJ_ERR1, fieldName, "g11");
							scError.Add(str9);
						}
					}
				}

				a5 = GetValue (JB.TP_J, months[i] + "g13");

				if (Nzero (a3) && Nzero (a5))
				{
					if (a5 < c13Min || a5 > c13Max)
					{
						string str10 = TaxEngineNLS.ErrorMessage2(MSGID.TPJ_ERR1, fieldName, "g13");
						scError.Add(str10);
					}
				}

				a5 = GetValue (JB.TP_J, months[i] + "g15");

				if (Nzero (a3))
				{
					if (Nzero (a5))
					{
						if (a5 < c15Min || a5 > c15Max)
						{
							string str11 = TaxEngineNLS.ErrorMessage2(MSGID.TPJ_ERR1, fieldName, "g15");
							scError.Add(str11);
						}
					}
				}

				a5 = GetValue (JB.TP_J, months[i] + "g17");

				if (Nzero (a3) && Nzero (a5))
				{
					if (a5 < c17Min || a5 > c17Max)
					{
						string str12 = TaxEngineNLS.ErrorMessage2(MSGID.TPJ_ERR1, fieldName, "g17");
						scError.Add(str12);
					}
				}

				a5 = GetValue (JB.TP_J, months[i] + "g19");

				if (Nzero (a3))
				{
					if (Nzero (a5))
					{
						if (a5 < c19Min || a5 > c19Max)
						{
							string str13 = TaxEngineNLS.ErrorMessage2(MSGID.TPJ_ERR1, fieldName, "g19");
							scError.Add(str13);
						}
					}
				}

				// Unlike the range checks, this test also runs when nbj is zero, so any positive
				// value in the month's lines34 field then triggers it. The message number is 10 +
				// i: January gives 10 and December gives 21.
				if (GetValue (JB.TP_J, lines34[i]) > a3 * 0.8)
				{
					string s = System.Convert.ToString(10 + i);

					string str14 = TaxEngineNLS.ErrorMessage1(MSGID.TPJ_ERR2, s);
					scError.Add(str14);
				}
			}
			#endregion
		}
		#endregion

		#region TP-1015

		/// <summary>
		/// True when KB.Line98 is nonzero, or when the code in SB.Line449 is exactly 0 and
		/// SB.Line447 is zero.
		/// </summary>
		public bool RequireSK
		{
			get
			{
				if (Nzero(KB.Line98) || (SB.Line449 == 0 && Zero(SB.Line447)))
					return true;
				else
					return false;
			}
		}
		#endregion

		#region TP-1015.R3

		/// <summary>
		/// Needs the first TP_D148 row. It fixes the code in SB.Line449, builds the income base in
		/// KB.Line48, computes a capped amount for one of two tiers, and ends with the total in
		/// KB.Line98.
		/// </summary>
		private void TP_1015_R3_Processor ()
		{
			TaxQCDataRep.TP_D148Row    dataD148 
				= JB.TP_D148.Rows[0] as TaxQCDataRep.TP_D148Row;

			// closingOK can be true only for a married return.
			bool closingOK = IsQcMaried && IsChecked(KB, TheTaxPackage._30_Closing_OK_C);

			int nCode = SB.Line449;

			// An entered code is kept only when it is 1–21, 23–26, 33 or 35; anything else is
			// recomputed from the ages and amounts. A computed 22 is therefore recomputed again on
			// every run.
			if (nCode <= 0 || nCode == 22 || (nCode >= 27 && nCode != 33 && nCode != 35))
			{
				nCode = 0;

				int   nAge = UserAge ();
				int   sage = SpouseAge ();
				 
				// Ages are compared strictly, so someone aged exactly 65 does not count as over
				// 65, and a spouse aged exactly 60 matches neither 29 nor 31. The Line275 + Line51
				// test runs last, so code 34 replaces any code chosen above.
				if (IsQcMaried)
				{
					if (nAge > 65 && sage > 65 && 
						dataD148.Line7 > KU)	
					{
						nCode = 28;
					}
					else if (nAge > 65 && dataD148.Line7 > PU && sage > 60 && sage < 65)
					{
						nCode = 29;
					}
					else if (nAge > 65                && 
						     dataD148.Line7 > DU  && 
							 sage < 60)
					{
						nCode = 31;
					}

					if (SB.Line275 + SB.Line51 <= OU)
					{
						nCode = 34;
					}
				}
				else
				{
					// Single filers: under 18 gives 22, before the age-over-65 and income tests
					// are tried.
					if ( nAge < 18)
					{
						nCode = 22;
					}
					else if (nAge > 65 && 
						     dataD148.Line7 > RU)
					{
						nCode = 27;
					}
					else if (SB.Line275 <= VU)
					{
						nCode = 32;
					}
				}
			}

			// The code stays 0 when no rule matched.
			SB.Line449 = nCode;

			if (IsQcMaried)
			{
				KB.Line41 = IU;
			}
			else
			{
				KB.Line41 = ZU;
			}

			int numDependents = NumQuebecDependents;

			// Both lines are cleared first, so at most one of Line42 and Line44 holds a dependent
			// amount, chosen by marital status.
			KB.Line42 = KB.Line44 = 0.0;

			if (IsQcMaried)
			{
				if (numDependents == 1)
					KB.Line42 = AU;
				else if (numDependents > 1)
					KB.Line42 = EU;
			}
			else
			{
				if (numDependents == 1)
					KB.Line44 = TU;
				else if (numDependents > 1)
					KB.Line44 = MU;
			}

			// Codes 14 and up clear the income lines, Line41 and Line44 unless closingOK is set;
			// that makes KB.Line40 zero.
			if (SB.Line449 >= 14 && !closingOK)
			{
				KB.Line36 = KB.Line37 = KB.Line41 = KB.Line44 = 0;
			}
			else
			{
				KB.Line36 = SB.Line275;
				KB.Line37 = SB.Line51;
			}

			KB.Line40 = KB.Line36 + KB.Line37;
			KB.Line46 = KB.Line41 + KB.Line42 + KB.Line44;
			KB.Line48 = Sub(KB.Line40, KB.Line46);

			// A zero base clears the disability and childcare counts, so the reductions below stay
			// zero.
			if (Zero(KB.Line48))
			{
				KB.Line74 = 0;
				KB.Line61 = 0;
				KB.Line62 = 0;

				KB.Line75 = 0;
				KB.Line76 = 0;
			}
			else
			{
				// Line60 and Line61 count checked boxes, and their sum Line62 later removes
				// Line62/12 of the amount in Line84.
				if ( 
					IsChecked(KB, TheTaxPackage._01_Full_Disability_Payment_D) || 
					IsChecked(KB, TheTaxPackage._02_Full_Disability_Payment_M) ||
					IsChecked(KB, TheTaxPackage._13_Full_Disability_and_Attendant_D) ||
					IsChecked(KB, TheTaxPackage._15_Permanent_Disability_D) ||
					IsChecked(KB, TheTaxPackage._21_Permanent_Disability_M) ||
					IsChecked(KB, TheTaxPackage._20_Permanent_Disability_493_D) ||
					IsChecked(KB, TheTaxPackage._46_Full_Disability_Payment_D_2014) ||
					IsChecked(KB, TheTaxPackage._3_Full_Disability_Payment_D_2014) ||
					IsChecked(KB, TheTaxPackage._60) ||
					IsChecked(KB, TheTaxPackage._61))
					
				{
					KB.Line60 = 0;

					if (IsChecked(KB, TheTaxPackage._3_Full_Disability_Payment))
					{
						KB.Line60++;
					}

					if (IsChecked(KB, TheTaxPackage._46_Full_Disability_Payment))
					{
						KB.Line60++;
					}

					if (IsChecked(KB, TheTaxPackage._5_Full_Disability_Payment))
					{
						KB.Line60++;
					}

					if (IsChecked(KB, TheTaxPackage._7_Full_Disability_Payment))
					{
						KB.Line60++;
					}

					if (IsChecked(KB, TheTaxPackage._8_Full_Disability_Payment))
					{
						KB.Line60++;
					}

					if (IsChecked(KB, TheTaxPackage._9))
					{
						KB.Line60++;
					}

					KB.Line61 = 0;

					if (IsChecked(KB, TheTaxPackage._10_Full_Disability_Payment))
					{
						KB.Line61++;
					}

					if (IsChecked(KB, TheTaxPackage._11_Full_Disability_Payment))
					{
						KB.Line61++;
					}

					if (IsChecked(KB, TheTaxPackage._12_Full_Disability_Payment))
					{
						KB.Line61++;
					}

					if (IsChecked(KB, TheTaxPackage._13_Full_Disability_Payment))
					{
						KB.Line61++;
					}

					if (IsChecked(KB, TheTaxPackage._14_Full_Disability_Payment))
					{
						KB.Line61++;
					}

					if (IsChecked(KB, TheTaxPackage._15_Full_Disability_Payment))
					{
						KB.Line61++;
					}

					KB.Line62 = KB.Line60 + KB.Line61;
				}
				else
				{
					KB.Line60 = 0;
					KB.Line61 = 0;
					KB.Line62 = 0;
				}

				// Childcare counts are kept only under closingOK. Their total, Line76, scales the
				// closing reduction the same way Line62 scales the first one.
				if (closingOK)
				{
					if (IsChecked(KB, TheTaxPackage._64) ||
						IsChecked(KB, TheTaxPackage._9_Childcare_Expenses) ||
						IsChecked(KB, TheTaxPackage._14_Childcare_Expenses) ||
						IsChecked(KB, TheTaxPackage._26_Childcare_Expenses) ||
						IsChecked(KB, TheTaxPackage._28_Childcare_Expenses) ||
						IsChecked(KB, TheTaxPackage._40_Childcare_Expenses) ||
						IsChecked(KB, TheTaxPackage._42_Childcare_Expenses) ||
						IsChecked(KB, TheTaxPackage._46_Childcare_Expenses) ||
						IsChecked(KB, TheTaxPackage._54_Childcare_Expenses) ||
						IsChecked(KB, TheTaxPackage._64_Childcare_Expenses))
					{
						KB.Line74 = 0;

						if (IsChecked(KB, TheTaxPackage._8_Childcare_Expenses))
						{
							KB.Line74++;
						}

						if (IsChecked(KB, TheTaxPackage._11_Childcare_Expenses))
						{
							KB.Line74++;
						}

						if (IsChecked(KB, TheTaxPackage._13_Childcare_Expenses))
						{
							KB.Line74++;
						}

						if (IsChecked(KB, TheTaxPackage._25_Childcare_Expenses))
						{
							KB.Line74++;
						}

						if (IsChecked(KB, TheTaxPackage._27_Childcare_Expenses))
						{
							KB.Line74++;
						}

						if (IsChecked(KB, TheTaxPackage._39_Childcare_Expenses))
						{
							KB.Line74++;
						}
					
						KB.Line75 = 0;

						if (IsChecked(KB, TheTaxPackage._10_Childcare_Expenses))
						{
							KB.Line75++;
						}

						if (IsChecked(KB, TheTaxPackage._12_Childcare_Expenses))
						{
							KB.Line75++;
						}

						if (IsChecked(KB, TheTaxPackage._24_Childcare_Expenses))
						{
							KB.Line75++;
						}

						if (IsChecked(KB, TheTaxPackage._26_Childcare_Expenses))
						{
							KB.Line75++;
						}

						if (IsChecked(KB, TheTaxPackage._38_Childcare_Expenses))
						{
							KB.Line75++;
						}

						if (IsChecked(KB, TheTaxPackage._40_Childcare_Expenses))
						{
							KB.Line75++;
						}

						KB.Line76 = KB.Line74 + KB.Line75;
					}
					else
					{
						KB.Line74 = 0;
						KB.Line75 = 0;
						KB.Line76 = 0;
					}

				}
				else
				{
					KB.Line74 = 0;
					KB.Line75 = 0;
					KB.Line76 = 0;
				}
			}

			// Tier 1 subtracts Line78A1/Line78A2. They are zeroed here before
			// ClearScheduleK runs.
			KB.Line78B1 = FR;
			KB.Line78B2 = JR;
			KB.Line82B1 = YR;
			KB.Line82B2 = QR;
			KB.Line78A1 = KB.Line78A2 = 0.0;

			ClearScheduleK ();

			// Tier 1 (a base at or below NR) fills the A lines, and tier 2 fills the B lines.
			// Single filers show the results in Line77–Line83 and clear the L-lines. Married
			// filers show them in L771–L831 and clear Line77/79/81/83. In every branch Line84
			// receives the result capped at OR.
			if (KB.Line48 <= NR)
			{
				if (!IsQcMaried)
				{
					KB.Line77A1 = KB.Line48;
					KB.Line79A1 = Sub(KB.Line77A1, KB.Line78A1);
					KB.Line81A1 = DolMultiply(KB.Line79A1, WR);
					KB.Line83A1 = KB.Line81A1 + 0;
				
					if (KB.Line83A1 > OR)
						KB.Line83A1 = OR;

					KB.Line84 = KB.Line83A1;
					
					KB.Line78 = KB.Line78A1;
					// Line80 and L801 hold the rate times 100, so a rate of 0.05 is shown as 5.
					KB.Line80 = WR * 100.0;
					KB.Line82 = 0.0;
					
					KB.Line77 = KB.Line77A1;
					KB.Line79 = KB.Line79A1;
					KB.Line81 = KB.Line81A1;
					KB.Line83 = KB.Line83A1;
					
					KB.L811 = KB.L831 = KB.L771 = KB.L791 = 0.0;
				}
				else
				{
					KB.Line77A2 = KB.Line48;
					KB.Line79A2 = Sub(KB.Line77A2, KB.Line78A2);
					KB.Line81A2 = DolMultiply(KB.Line79A2, HR);
					KB.Line83A2 = KB.Line81A2 + (0.0);
				
					if (KB.Line83A2 > OR)
						KB.Line83A2 = OR;
					
					KB.Line84 = KB.Line83A2;
				
					KB.Line80 = 0.00;
				
					KB.L771 = KB.Line77A2;
					KB.L791 = KB.Line79A2;
					KB.L811 = KB.Line81A2;
					KB.L831 = KB.Line83A2;
				
					KB.Line81 = KB.Line83 = KB.Line77 = KB.Line79 = 0.0;
				
					KB.L781 = KB.Line78A2;
					KB.L801 = HR * 100.0;
					KB.L821 = 0.00;
				}
			}
			else
			{							// Tier 2
				// Tier 2 adds a fixed amount, YR or QR, after applying the rate and before the
				// cap.
				if (!IsQcMaried)
				{
					KB.Line77B1 = KB.Line48;
					KB.Line79B1 = Sub(KB.Line77B1, KB.Line78B1);
					KB.Line81B1 = DolMultiply(KB.Line79B1, CR);
					KB.Line82 = YR;
					KB.Line83B1 = KB.Line81B1 + KB.Line82;

					if (KB.Line83B1 > OR)
						KB.Line83B1 = OR;

					KB.Line84 = KB.Line83B1;
				
					KB.Line78 = KB.Line78B1;
				
					KB.Line80 = CR * 100.0;
				
					KB.Line77 = KB.Line77B1;
					KB.Line79 = KB.Line79B1;
					KB.Line81 = KB.Line81B1;
					KB.Line83 = KB.Line83B1;
				
					KB.L801 = KB.L821 = KB.L781 = 
						KB.L811 = KB.L831 = KB.L771 =
						KB.L791 = 0.0;
				}
				else
				{
					KB.Line77B2 = KB.Line48;
					KB.Line79B2 = Sub(KB.Line77B2, KB.Line78B2);
					KB.Line81B2 = DolMultiply(KB.Line79B2, BR);
					KB.Line83B2 = KB.Line81B2 + QR;
				
					if (KB.Line83B2 > OR)
						KB.Line83B2 = OR;
				
					KB.Line84 = KB.Line83B2;
				
					KB.Line80 = 0.0;
				
					KB.L771 = KB.Line77B2;
					KB.L791 = KB.Line79B2;
					KB.L811 = KB.Line81B2;
					KB.L831 = KB.Line83B2;
				
					KB.Line81 = KB.Line83 = KB.Line77 = KB.Line79 = 0.0;
				
					KB.L781 = KB.Line78B2;
					KB.L801 = BR * 100.0;
					KB.L821 = QR;
				}
			}

			// Only code 0 gets this reduction. For example, Line84 = 1200 and Line62 = 3 give
			// Line85 = DolMultiply(1200, 0.25) and Line86 = Sub(1200, Line85). Line90 is then the
			// smaller of Line86 and Line89.
			if (SB.Line449 == 0)
			{
				KB.Line85 = DolMultiply(KB.Line84, KB.Line62 / 12.0);
				KB.Line86 = Sub(KB.Line84, KB.Line85);

				KB.Line87 = Nzero (KB.Line84) ? XR : 0.0;

				KB.Line88_1 = DolMultiply(KB.Line60, GR);
				KB.Line88_2 = DolMultiply(KB.Line61, UR);
				KB.Line88 = KB.Line88_1 + KB.Line88_2;
				KB.Line89 = Sub(KB.Line87, KB.Line88);

				if (KB.Line86 > KB.Line89)
					KB.Line90 = KB.Line89;
				else
					KB.Line90 = KB.Line86;
			
				// Line94 is set to KR only here, and the closing block below reads it.
				KB.Line94 = KR;
			}
			else
			{
				KB.Line90 = KB.Line94 = 0.0;
			}

			// The closing part mirrors the block above, using the childcare counts, DR and VR.
			// When the code is nonzero Line94 is 0, so Line96 becomes Sub(0, Line95).
			if (closingOK)
			{
				KB.Line91 = KB.Line84;

				KB.Line92 = DolMultiply(KB.Line91, KB.Line76 / 12.0);
				KB.Line93 = Sub(KB.Line91, KB.Line92);

				KB.Line95_1 = DolMultiply(KB.Line74, DR);
				KB.Line95_2 = DolMultiply(KB.Line75, VR);
				KB.Line95 = KB.Line95_1 + KB.Line95_2;
				KB.Line96 = Sub(KB.Line94, KB.Line95);

				if (KB.Line93 < KB.Line96)
					KB.Line97 = KB.Line93;
				else
					KB.Line97 = KB.Line96;

				// On a linked return, the spouse's engine gets the value 20 for this form field.
				if (IsLinked)
				{
					SpouseEngMgr.SetData(TheTaxPackage.TP1015_R3_File,
										 TheTaxPackage._20, 20);
				}
			}
			else
			{
				KB.Line91 = KB.Line92 = KB.Line93 = 
					KB.Line95 = KB.Line96 = KB.Line97 =
					KB.Line95_1 = KB.Line95_2 = 0.0;
			}

			// Line449N keeps the code only when no amount was produced; RequireSK reads Line98.
			KB.Line98 = KB.Line90 + KB.Line97;
			SB.Line449N = Nzero(KB.Line98) ? 0 : SB.Line449;
		}

		/// <summary>
		/// Must run after the calculation overload, because it reads KB.Line48 and KB.Line76. When
		/// the code is below 14 or closingOK is set, and the base is nonzero, the document is left
		/// unchanged. Otherwise the disability child elements are removed, and then the childcare
		/// ones if Line76 is 0.
		/// </summary>
		private void TP_1015_R3_Processor (XmlDocument doc)
		{
			bool closingOK = IsQcMaried && IsChecked(KB, TheTaxPackage._30_Closing_OK_C);

			if (SB.Line449 < 14 || closingOK)
			{
				if (!Zero(KB.Line48))
				{
					return;
				}
			}

			// Each name is looked up once, so only its first match is removed; later duplicates
			// stay in the document.
			foreach (string childName in new string[]
{
	TheTaxPackage._74_Children_Disability_Amount,
	TheTaxPackage._75_Children_Disability_and_Framily,
	TheTaxPackage._76_Children_Disability_and_Framily,
	TheTaxPackage._8_Children_Disability_and_Framily,
	TheTaxPackage._9_Children_Disability_and_Framily,
	TheTaxPackage._10_Children_Disability_and_Framily,
	TheTaxPackage._11_Children_Disability_and_Framily,
	TheTaxPackage._12_Children_Disability_and_Framily,
	TheTaxPackage._13_Children_Disability_and_Framily,
	TheTaxPackage._14_Children_Disability_and_Framily,
	TheTaxPackage._15_Children_Disability_and_Framily
} )
			{
				XmlElement root = doc.DocumentElement;

				// The XPath finds the first match at any depth, so the node is removed from its own
				// parent. XmlNode.RemoveChild throws ArgumentException unless called on that parent.
				XmlNode node = 
					root.SelectSingleNode("//" + root.Name + "//" + childName);

				if (node != null)
				{
					XmlNode childD = node.ParentNode.RemoveChild(node);
				}
			}

			if (KB.Line76 == 0)
			{
				foreach (string childName in new string[] 
{
	TheTaxPackage._63_Children_Childcare_Amount ,
	TheTaxPackage._9_Children_Childcare,
	TheTaxPackage._10_Children_Childcare,
	TheTaxPackage._11_Children_Childcare,
	TheTaxPackage._12_Children_Childcare,
	TheTaxPackage._13_Children_Childcare,
	TheTaxPackage._14_Children_Childcare,
	TheTaxPackage._15_Children_Childcare,
	TheTaxPackage._16_Children_Childcare,
	TheTaxPackage._17_Children_Childcare
} )
				{
					XmlElement root = doc.DocumentElement;

					XmlNode node = 
						root.SelectSingleNode("//" + root.Name + "//" + childName);

					if (node != null)
					{
						node.ParentNode.RemoveChild(node);
					}
				}
			}
		}
		

		/// <summary>
		/// Same childcare pruning as the overload above, with no early return based on the code or
		/// on Line48.
		/// </summary>
		private void TP_1015_R3_ProcessorXpfd (XmlDocument doc)
		{
			if (KB.Line76 == 0)
			{
				foreach (string childName in new string[]
						{
						TheTaxPackage._63_Children_Childcare_Amount ,
						TheTaxPackage._9_Children_Childcare,
						TheTaxPackage._10_Children_Childcare,
						TheTaxPackage._11_Children_Childcare,
						TheTaxPackage._12_Children_Childcare,
						TheTaxPackage._13_Children_Childcare,
						TheTaxPackage._14_Children_Childcare,
						TheTaxPackage._15_Children_Childcare,
						TheTaxPackage._16_Children_Childcare,
						TheTaxPackage._17_Children_Childcare
					} )
				{
					XmlElement root = doc.DocumentElement;

					XmlNode node =
						root.SelectSingleNode("//" + root.Name + "//" + childName);

					if (node != null)
					{
						node.ParentNode.RemoveChild(node);
					}
				}
			}
		}
		

		/// <summary>
		/// dob must have 8 characters starting with a four-digit year; a non-numeric year makes
		/// Convert.ToInt32 throw FormatException. Age is the year difference only: a dob year of
		/// 2000 with a TAX_YEAR of 2018 gives 18. A dependent aged 18 or under who has an address
		/// is not counted, because the second test needs an age over 18.
		/// </summary>
		private int NumQuebecDependents
		{
			get
			{
				int num = 0;

				foreach (TaxDataRep.DependantRow dataDependant in engMgr.DataCache.Dependant.Rows)
				{
					if (!dataDependant.IsdobNull() &&
						dataDependant.dob.Length == 8)
					{
						int year = System.Convert.ToInt32(dataDependant.dob.Substring(0, 4));

						if (TaxEngineManager.TAX_YEAR - year <= 18)
						{
							if (dataDependant.IsaddrNull() || dataDependant.addr.Length == 0)
							{
								num++;
								continue;
							}
						}

						if (TaxEngineManager.TAX_YEAR - year > 18)
						{
							if (!dataDependant.IsTuiTr_pNull())
							{
								if (Nzero(dataDependant.TuiTr_p))
								{
									num++;
								}
							}
						}
					}
				}

				return num;
			}
		}
		#endregion

		#region TP-1029.F22

		/// <summary>
		/// Reads KB.Line62, Line76 and Line97, so it has meaning only after TP_1015_R3_Processor.
		/// The same logStr can be added up to three times in one call.
		/// </summary>
		private void ScheduleJF124(StringCollection scError)
		{
			bool doEnglish = TaxApplication.taxFormLanguage == TaxFormLanguage.ENGLISH;


			string logStr =
				TaxEngineNLS.AutoMessageDeduction(AUTOTEXTCODE.SchKIndicateAmounts);

			if (SB.Line449 >= 14)
			{
				if (Nzero(KB.Line62) ||
					Nzero(KB.Line76) ||
					 KB.Line97 > 0)
				{
					scError.Add(logStr);
				}
			}

			// A checked disability box with no computed count gives the shared message for codes
			// 14 and up, and otherwise a hard-coded bilingual text. That text is chosen by testing
			// for ENGLISH, whereas ScheduleJProcessor tests for FRENCH.
			if (KB.Line62 == 0)
			{
				if ( 
					IsChecked(KB, TheTaxPackage._01_Full_Disability_Payment_D) || 
					IsChecked(KB, TheTaxPackage._02_Full_Disability_Payment_M) ||
					IsChecked(KB, TheTaxPackage._13_Full_Disability_and_Attendant_D) ||
					IsChecked(KB, TheTaxPackage._15_Permanent_Disability_D) ||
					IsChecked(KB, TheTaxPackage._21_Permanent_Disability_M) ||
					IsChecked(KB, TheTaxPackage._20_Permanent_Disability_493_D) ||
					IsChecked(KB, TheTaxPackage._46_Full_Disability_Payment_D_2014) ||
					IsChecked(KB, TheTaxPackage._3_Full_Disability_Payment_D_2014) ||
					IsChecked(KB, TheTaxPackage._60) ||
					IsChecked(KB, TheTaxPackage._61))
				{
					if (SB.Line449 >= 14)
					{
						scError.Add(logStr);
					}
					else
					{
						scError.Add
							(doEnglish
							? "Sch K – Indicate the amount(s) claimed"
							  + " on Schedule T‑512 for the child disability."
							: "Ann K – Indiquez le ou les montants réclamés"
							  + " à l’annexe et T‑512 pour l’enfant handicapé.");
					}
				}
			}

			if (KB.Line76 == 0)
			{
				if ( IsChecked(KB, TheTaxPackage._64) ||
						IsChecked(KB, TheTaxPackage._9_Childcare_Expenses) ||
						IsChecked(KB, TheTaxPackage._14_Childcare_Expenses) ||
						IsChecked(KB, TheTaxPackage._26_Childcare_Expenses) ||
						IsChecked(KB, TheTaxPackage._28_Childcare_Expenses) ||
						IsChecked(KB, TheTaxPackage._40_Childcare_Expenses) ||
						IsChecked(KB, TheTaxPackage._42_Childcare_Expenses) ||
						IsChecked(KB, TheTaxPackage._46_Childcare_Expenses) ||
						IsChecked(KB, TheTaxPackage._54_Childcare_Expenses) ||
						IsChecked(KB, TheTaxPackage._64_Childcare_Expenses) )
				{
					if (SB.Line449 >= 14)
					{
						scError.Add(logStr);
					}
					else
					{
						scError.Add
							(doEnglish
								? "Sch K – Indicate the amount(s) claimed"
								  + " on Schedule K‑101 for childcare expenses."
								: "Ann K – Indiquez le ou les"
								  + " montants réclamés à l’annexe et K‑101 pour les frais de garde d’enfants.");
					}
				}
			}

			// Only ages 18 through 25 inclusive pass.
			if (IsChecked(KB, TheTaxPackage._21_Permanent_Disability_M))
			{
				int age = UserAge();

				if (age < 18 || age >= 26)
				{
					scError.Add
						(doEnglish
							? "Sch K – If you used box 40,"
							    + " you must be between 18 and 25 years old."

							: "Ann K – Si vous avez utilisé"
							    + " la case 40, vous devez avoir entre 18 et 25 ans.");
				}
			}
		}

		#endregion

	}	//End of QuebecTaxProcessor (Class)

}	//End of namespace ZenleRex.TaxEngine2018
