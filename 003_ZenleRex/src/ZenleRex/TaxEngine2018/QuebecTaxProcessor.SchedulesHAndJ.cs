/*
 * Computes and checks the Quebec residence, Schedule H and Schedule J figures by reading and
 * writing fields of DB, JB, SB and BB; each method leaves its results there for later steps
 * instead of returning them. CalculateResidenceDays turns the fields named by its keys into day
 * counts and marks for two persons, suffixed _1 and _2. CalculateScheduleH fills two per-person
 * blocks of lines and their totals Line53 and Line143, which ValidateScheduleH then checks, adding
 * messages. CalculateScheduleJ first calls LimitMonthlyExpenses, then caps and sums twelve monthly
 * amounts and writes the result to SB.Line458. RequireSJ reads SB.Line458, so its answer is
 * current only after CalculateScheduleJ has run, and it rewrites the split address fields as it is
 * read.
 */
using System;
using System.Collections.Specialized;

namespace ZenleRex.TaxEngine2018
{
	public partial class QuebecTaxProcessor : ProvincialTaxProcessor
	{
		/// <summary>
		/// Fills day counts and residence marks for two persons, each handled by an identical
		/// block. A person whose L100 field is null or empty gets zero for all three years, which
		/// also leaves that person's L124, L126 and L128 empty.
		/// </summary>
		private void CalculateResidenceDays()
		{
			int previousDays1 = 0;
			int currentDays1 = 0;
			int nextDays1 = 0;
			// CountDays is called for the year before TAX_YEAR, TAX_YEAR itself and the year
			// after, each with its own pair of keys, so the three counts stay separate.
			if (!DB.IsL100_1Null() && DB.L100_1.Length != 0)
			{
				previousDays1 = CountDays(TaxEngineManager.TAX_YEAR - 1, global::A.GS.C(28285), global::A.GS.C(28300));
				currentDays1 = CountDays(TaxEngineManager.TAX_YEAR, global::A.GS.C(28315), global::A.GS.C(28330));
				nextDays1 = CountDays(TaxEngineManager.TAX_YEAR + 1, global::A.GS.C(28345), global::A.GS.C(28360));
			}
			// The raw counts are kept in L114, L116 and L118, and only the N copies are capped at
			// 365 below. A raw count of 366 is therefore stored as 366 in L116_1 and as 365 in
			// L116N_1.
			DB.L114N_1 = (DB.L114_1 = previousDays1);
			DB.L116N_1 = (DB.L116_1 = currentDays1);
			DB.L118N_1 = (DB.L118_1 = nextDays1);
			if (DB.L114N_1 > 365)
			{
				DB.L114N_1 = 365;
			}
			if (DB.L116N_1 > 365)
			{
				DB.L116N_1 = 365;
			}
			if (DB.L118N_1 > 365)
			{
				DB.L118N_1 = 365;
			}
			int previousDays2 = 0;
			int currentDays2 = 0;
			int nextDays2 = 0;
			if (!DB.IsL100_2Null() && DB.L100_2.Length != 0)
			{
				previousDays2 = CountDays(TaxEngineManager.TAX_YEAR - 1, global::A.GS.C(28375), global::A.GS.C(28390));
				currentDays2 = CountDays(TaxEngineManager.TAX_YEAR, global::A.GS.C(28405), global::A.GS.C(28420));
				nextDays2 = CountDays(TaxEngineManager.TAX_YEAR + 1, global::A.GS.C(28435), global::A.GS.C(28450));
			}
			DB.L114N_2 = (DB.L114_2 = previousDays2);
			DB.L116N_2 = (DB.L116_2 = currentDays2);
			DB.L118N_2 = (DB.L118_2 = nextDays2);
			if (DB.L114N_2 > 365)
			{
				DB.L114N_2 = 365;
			}
			if (DB.L116N_2 > 365)
			{
				DB.L116N_2 = 365;
			}
			if (DB.L118N_2 > 365)
			{
				DB.L118N_2 = 365;
			}
			// The marks use the raw current-year count, not the capped copy. A count of 365 or 366
			// sets only L126, a count of 183 to 364 (for example 200) sets only L124, and 182 or
			// fewer clears both. Each mark is either empty or the value of A.GS.C(393).
			if (currentDays1 == 365 || currentDays1 == 366)
			{
				DB.L124_1 = string.Empty;
				DB.L126_1 = global::A.GS.C(393);
			}
			else if (currentDays1 > 182)
			{
				DB.L124_1 = global::A.GS.C(393);
				DB.L126_1 = string.Empty;
			}
			else
			{
				DB.L124_1 = string.Empty;
				DB.L126_1 = string.Empty;
			}
			// L128 is marked when either pair of adjacent years adds up to at least 365 days and
			// that pair's two fields hold the tested values. For example, 300 days last year plus
			// 100 this year gives 400, which qualifies if this year is not a full year and L114T_1
			// and L116F_1 match. The current-plus-next-year pair has no full-year exclusion.
			if ((previousDays1 + currentDays1 >= 365 && currentDays1 != 365 && currentDays1 != 366 && !DB.IsL114T_1Null() && DB.L114T_1.Equals(global::A.GS.C(17052)) && !DB.IsL116F_1Null() && DB.L116F_1.Equals(global::A.GS.C(17038))) || (currentDays1 + nextDays1 >= 365 && !DB.IsL116T_1Null() && DB.L116T_1.Equals(global::A.GS.C(17052)) && !DB.IsL118F_1Null() && DB.L118F_1.Equals(global::A.GS.C(17038))))
			{
				DB.L128_1 = global::A.GS.C(393);
			}
			else
			{
				DB.L128_1 = string.Empty;
			}
			// Same choice as for the first person, made from the second person's raw count.
			if (currentDays2 == 365 || currentDays2 == 366)
			{
				DB.L124_2 = string.Empty;
				DB.L126_2 = global::A.GS.C(393);
			}
			else if (currentDays2 > 182)
			{
				DB.L124_2 = global::A.GS.C(393);
				DB.L126_2 = string.Empty;
			}
			else
			{
				DB.L124_2 = string.Empty;
				DB.L126_2 = string.Empty;
			}
			// Same two-pair test as for L128_1, applied to the second person's counts and fields.
			if ((previousDays2 + currentDays2 >= 365 && currentDays2 != 365 && currentDays2 != 366 && !DB.IsL114T_2Null() && DB.L114T_2.Equals(global::A.GS.C(17052)) && !DB.IsL116F_2Null() && DB.L116F_2.Equals(global::A.GS.C(17038))) || (currentDays2 + nextDays2 >= 365 && !DB.IsL116T_2Null() && DB.L116T_2.Equals(global::A.GS.C(17052)) && !DB.IsL118F_2Null() && DB.L118F_2.Equals(global::A.GS.C(17038))))
			{
				DB.L128_2 = global::A.GS.C(393);
			}
			else
			{
				DB.L128_2 = string.Empty;
			}
		}

		private void CalculateScheduleH()
		{
			DB.Line41_1 = PG;
			DB.Line43_1 = DG;
			DB.Line41_2 = PG;
			DB.Line43_2 = DG;
			DB.Line131_1 = (DB.Line131_2 = OG);
			DB.Line133_1 = (DB.Line133_2 = IG);
			if (ProcessingTableName.Equals(global::A.GS.C(23562)) || ProcessingTableName.Equals(global::A.GS.C(807)))
			{
				CalculateScheduleHDays();
				// Address and postal code are copied from userInfo only while the box named by
				// A.GS.C(28465) is unchecked, and each is copied only when its userInfo value is
				// not null. With the box checked, DB keeps what it already holds.
				if (!IsChecked(DB, global::A.GS.C(28465)))
				{
					if (!userInfo.IsFullAddressNull())
					{
						DB.Adress = userInfo.FullAddress;
					}
					if (!userInfo.IsPostalCodeNull())
					{
						DB.PC = userInfo.PostalCode;
					}
				}
				// L84 receives KG only when IsQcMaried is true, SpouseAge() is at least 70 and at
				// least one of four boxes is checked. Every other path sets it to 0.
				if (IsQcMaried)
				{
					if (SpouseAge() >= 70)
					{
						if (IsChecked(DB, global::A.GS.C(28476)) || IsChecked(DB, global::A.GS.C(28483)) || IsChecked(DB, global::A.GS.C(28490)) || IsChecked(DB, global::A.GS.C(28497)))
						{
							DB.L84 = KG;
						}
						else
						{
							DB.L84 = 0.0;
						}
					}
					else
					{
						DB.L84 = 0.0;
					}
				}
				else
				{
					DB.L84 = 0.0;
				}
				// birthYear and birthMonth are shared by the four blocks below. Each test parses
				// its own value before comparing it, so no earlier value decides a later test.
				int birthYear = 0;
				int birthMonth = 0;
				if (!DB.IsL10_1Null() && !DB.IsL12_1Null() && DB.L10_1.Length > 0 && DB.L12_1.Length > 0)
				{
					if (IsChecked(DB, global::A.GS.C(23970)) || IsChecked(DB, global::A.GS.C(14946)) || IsChecked(DB, global::A.GS.C(23981)))
					{
						// Line46 is Line44 times VG, and Line47 is the smaller of Line46 and NG,
						// so Line48 = Sub(Line41, Line47) is reduced by at most NG.
						DB.Line44_1 = Sub(DB.Line42_1, DB.Line43_1);
						DB.Line46_1 = DB.Line44_1 * VG;
						if (DB.Line46_1 > NG)
						{
							DB.Line47_1 = NG;
						}
						else
						{
							DB.Line47_1 = DB.Line46_1;
						}
						DB.Line48_1 = Sub(DB.Line41_1, DB.Line47_1);
						DB.Line49_1 = 0.0;
						// Line49 is prorated only when L18_1 has exactly eight characters, its
						// first four parse to a year exactly 18 before TAX_YEAR, and the next two
						// parse to a month above 0. Example: Line48 of 1200 and month 4 give 1200
						// / 12 * 4 = 400. Any other input leaves Line49 at 0.
						if (!DB.IsL18_1Null() && DB.L18_1.Length == 8 && int.TryParse(DB.L18_1.Substring(0, 4), out birthYear) && TaxEngineManager.TAX_YEAR - birthYear == 18 && int.TryParse(DB.L18_1.Substring(4, 2), out birthMonth) && birthMonth > 0)
						{
							DB.Line49_1 = DB.Line48_1 / 12.0 * (double)birthMonth;
						}
						// Line51 adds the entered Line50 to Line49, and Sub(Line48, Line51)
						// becomes the ceiling for Line52.
						DB.Line51_1 = DB.Line50_1 + DB.Line49_1;
						double maxLine52_1 = Sub(DB.Line48_1, DB.Line51_1);
						// Without the override in L52Ov_1, Line52 is simply the ceiling. With the
						// override checked, the stored value is kept but lowered to the ceiling
						// when it exceeds it. While engMgr.Loading is true, the stored value is
						// left as it is.
						if (DB.IsL52Ov_1Null() || !IsChecked(DB.L52Ov_1))
						{
							DB.Line52_1 = maxLine52_1;
						}
						if (DB.Line52_1 > maxLine52_1 && !engMgr.Loading)
						{
							DB.Line52_1 = maxLine52_1;
						}
					}
					else
					{
						DB.Line44_1 = 0.0;
						DB.Line46_1 = 0.0;
						DB.Line47_1 = 0.0;
						DB.Line48_1 = 0.0;
						DB.Line49_1 = 0.0;
						DB.Line51_1 = 0.0;
						DB.Line52_1 = 0.0;
					}
				}
				else
				{
					DB.Line44_1 = 0.0;
					DB.Line46_1 = 0.0;
					DB.Line47_1 = 0.0;
					DB.Line48_1 = 0.0;
					DB.Line49_1 = 0.0;
					DB.Line51_1 = 0.0;
					DB.Line52_1 = 0.0;
				}
				// Same steps for the second person, driven by L10_2, L12_2, its own three boxes
				// and L18_2, with the same zeroing when the test fails.
				if (!DB.IsL10_2Null() && !DB.IsL12_2Null() && DB.L10_2.Length > 0 && DB.L12_2.Length > 0)
				{
					if (IsChecked(DB, global::A.GS.C(24066)) || IsChecked(DB, global::A.GS.C(24077)) || IsChecked(DB, global::A.GS.C(24088)))
					{
						DB.Line44_2 = Sub(DB.Line42_2, DB.Line43_2);
						DB.Line46_2 = DB.Line44_2 * VG;
						if (DB.Line46_2 > NG)
						{
							DB.Line47_2 = NG;
						}
						else
						{
							DB.Line47_2 = DB.Line46_2;
						}
						DB.Line48_2 = Sub(DB.Line41_2, DB.Line47_2);
						DB.Line49_2 = 0.0;
						if (!DB.IsL18_2Null() && DB.L18_2.Length == 8 && int.TryParse(DB.L18_2.Substring(0, 4), out birthYear) && TaxEngineManager.TAX_YEAR - birthYear == 18 && int.TryParse(DB.L18_2.Substring(4, 2), out birthMonth) && birthMonth > 0)
						{
							DB.Line49_2 = DB.Line48_2 / 12.0 * (double)birthMonth;
						}
						DB.Line51_2 = DB.Line50_2 + DB.Line49_2;
						double maxLine52_2 = Sub(DB.Line48_2, DB.Line51_2);
						if (DB.IsL52Ov_2Null() || !IsChecked(DB.L52Ov_2))
						{
							DB.Line52_2 = maxLine52_2;
						}
						if (DB.Line52_2 > maxLine52_2 && !engMgr.Loading)
						{
							DB.Line52_2 = maxLine52_2;
						}
					}
					else
					{
						DB.Line44_2 = 0.0;
						DB.Line46_2 = 0.0;
						DB.Line47_2 = 0.0;
						DB.Line48_2 = 0.0;
						DB.Line49_2 = 0.0;
						DB.Line51_2 = 0.0;
						DB.Line52_2 = 0.0;
					}
				}
				else
				{
					DB.Line44_2 = 0.0;
					DB.Line46_2 = 0.0;
					DB.Line47_2 = 0.0;
					DB.Line48_2 = 0.0;
					DB.Line49_2 = 0.0;
					DB.Line51_2 = 0.0;
					DB.Line52_2 = 0.0;
				}
				// The Line134 to Line142 block mirrors the Line44 to Line52 block. It uses L100
				// and L102 as the presence test, AG instead of VG as the multiplier, L108 for the
				// eight-character check and L142Ov for the override. The cap is still NG.
				if (!DB.IsL100_1Null() && !DB.IsL102_1Null() && DB.L100_1.Length > 0 && DB.L102_1.Length > 0)
				{
					if (IsChecked(DB, global::A.GS.C(24112)) || IsChecked(DB, global::A.GS.C(24125)) || IsChecked(DB, global::A.GS.C(24138)))
					{
						DB.Line134_1 = Sub(DB.Line132_1, DB.Line133_1);
						DB.Line136_1 = DB.Line134_1 * AG;
						if (DB.Line136_1 > NG)
						{
							DB.Line137_1 = NG;
						}
						else
						{
							DB.Line137_1 = DB.Line136_1;
						}
						DB.Line138_1 = Sub(DB.Line131_1, DB.Line137_1);
						DB.Line139_1 = 0.0;
						if (!DB.IsL108_1Null() && DB.L108_1.Length == 8 && int.TryParse(DB.L108_1.Substring(0, 4), out birthYear) && TaxEngineManager.TAX_YEAR - birthYear == 18 && int.TryParse(DB.L108_1.Substring(4, 2), out birthMonth) && birthMonth > 0)
						{
							DB.Line139_1 = DB.Line138_1 / 12.0 * (double)birthMonth;
						}
						DB.Line141_1 = DB.Line140_1 + DB.Line139_1;
						double maxLine142_1 = Sub(DB.Line138_1, DB.Line141_1);
						if (DB.IsL142Ov_1Null() || !IsChecked(DB.L142Ov_1))
						{
							DB.Line142_1 = maxLine142_1;
						}
						if (DB.Line142_1 > maxLine142_1 && !engMgr.Loading)
						{
							DB.Line142_1 = maxLine142_1;
						}
					}
					else
					{
						DB.Line134_1 = 0.0;
						DB.Line136_1 = 0.0;
						DB.Line137_1 = 0.0;
						DB.Line138_1 = 0.0;
						DB.Line139_1 = 0.0;
						DB.Line141_1 = 0.0;
						DB.Line142_1 = 0.0;
					}
				}
				else
				{
					DB.Line134_1 = 0.0;
					DB.Line136_1 = 0.0;
					DB.Line137_1 = 0.0;
					DB.Line138_1 = 0.0;
					DB.Line139_1 = 0.0;
					DB.Line141_1 = 0.0;
					DB.Line142_1 = 0.0;
				}
				// Second person's copy of that block, using the _2 fields.
				if (!DB.IsL100_2Null() && !DB.IsL102_2Null() && DB.L100_2.Length > 0 && DB.L102_2.Length > 0)
				{
					if (IsChecked(DB, global::A.GS.C(24164)) || IsChecked(DB, global::A.GS.C(24177)) || IsChecked(DB, global::A.GS.C(24190)))
					{
						DB.Line134_2 = Sub(DB.Line132_2, DB.Line133_2);
						DB.Line136_2 = DB.Line134_2 * AG;
						if (DB.Line136_2 > NG)
						{
							DB.Line137_2 = NG;
						}
						else
						{
							DB.Line137_2 = DB.Line136_2;
						}
						DB.Line138_2 = Sub(DB.Line131_2, DB.Line137_2);
						DB.Line139_2 = 0.0;
						if (!DB.IsL108_2Null() && DB.L108_2.Length == 8 && int.TryParse(DB.L108_2.Substring(0, 4), out birthYear) && TaxEngineManager.TAX_YEAR - birthYear == 18 && int.TryParse(DB.L108_2.Substring(4, 2), out birthMonth) && birthMonth > 0)
						{
							DB.Line139_2 = DB.Line138_2 / 12.0 * (double)birthMonth;
						}
						DB.Line141_2 = DB.Line140_2 + DB.Line139_2;
						double maxLine142_2 = Sub(DB.Line138_2, DB.Line141_2);
						if (DB.IsL142Ov_2Null() || !IsChecked(DB.L142Ov_2))
						{
							DB.Line142_2 = maxLine142_2;
						}
						if (DB.Line142_2 > maxLine142_2 && !engMgr.Loading)
						{
							DB.Line142_2 = maxLine142_2;
						}
					}
					else
					{
						DB.Line134_2 = 0.0;
						DB.Line136_2 = 0.0;
						DB.Line137_2 = 0.0;
						DB.Line138_2 = 0.0;
						DB.Line139_2 = 0.0;
						DB.Line141_2 = 0.0;
						DB.Line142_2 = 0.0;
					}
				}
				else
				{
					DB.Line134_2 = 0.0;
					DB.Line136_2 = 0.0;
					DB.Line137_2 = 0.0;
					DB.Line138_2 = 0.0;
					DB.Line139_2 = 0.0;
					DB.Line141_2 = 0.0;
					DB.Line142_2 = 0.0;
				}
				// The totals add the two persons' final lines, so a person whose block was zeroed
				// contributes 0.
				DB.Line53 = DB.Line52_1 + DB.Line52_2;
				DB.Line143 = DB.Line142_1 + DB.Line142_2;
			}
		}

		/// <summary>
		/// Appends messages to the given collection instead of returning a result, and one call can
		/// add several. It reads the first rows of JB.TP_H and JB.TP_SD, so both tables need at
		/// least one row.
		/// </summary>
		private void ValidateScheduleH(StringCollection messages)
		{
			TaxQCDataRep.TP_HRow hRow = (TaxQCDataRep.TP_HRow)JB.TP_H.Rows[0];
			TaxQCDataRep.TP_SDRow sdRow = (TaxQCDataRep.TP_SDRow)JB.TP_SD.Rows[0];
			// When Line53 or L84 is non-zero, at least one of five boxes must be checked;
			// otherwise AnnexeH_Line2 is added.
			if (Nzero(hRow.Line53) || Nzero(hRow.L84))
			{
				if (!IsChecked(hRow, global::A.GS.C(28504)) && !IsChecked(hRow, global::A.GS.C(28513)) && !IsChecked(hRow, global::A.GS.C(28522)) && !IsChecked(hRow, global::A.GS.C(28531)) && !IsChecked(hRow, global::A.GS.C(28540)))
				{
					messages.Add(TaxEngineNLS.ErrorMessage(MSGID.AnnexeH_Line2));
				}
			}
			// If any of L74, L76, L78 or L80 starts with the value of A.GS.C(889), IsMaried must
			// be true and SpouseAge() must be at least 70; failing either adds H00H84.
			if ((!hRow.IsL74Null() && hRow.L74.StartsWith(global::A.GS.C(889))) || (!hRow.IsL76Null() && hRow.L76.StartsWith(global::A.GS.C(889))) || (!hRow.IsL78Null() && hRow.L78.StartsWith(global::A.GS.C(889))) || (!hRow.IsL80Null() && hRow.L80.StartsWith(global::A.GS.C(889))))
			{
				if (!IsMaried || SpouseAge() < 70)
				{
					messages.Add(TaxEngineNLS.ErrorMessage(MSGID.H00H84));
				}
			}
			// This check and the next share the same test on sdRow.Line12 and add the same message
			// id with different arguments, so both can fire in one call: one when either Line52 is
			// non-zero, the other when L84 is non-zero.
			if (!sdRow.IsLine12Null() && sdRow.Line12.StartsWith(global::A.GS.C(889)) && (Nzero(hRow.Line52_1) || Nzero(hRow.Line52_2)))
			{
				messages.Add(TaxEngineNLS.ErrorMessage1(MSGID.H00H84_52, global::A.GS.C(16048)));
			}
			if (!sdRow.IsLine12Null() && sdRow.Line12.StartsWith(global::A.GS.C(889)) && Nzero(hRow.L84))
			{
				messages.Add(TaxEngineNLS.ErrorMessage1(MSGID.H00H84_52, global::A.GS.C(28549)));
			}
		}

		/// <summary>
		/// The answer comes only from SB.Line458, which CalculateScheduleJ writes.
		/// </summary>
		public bool RequireSJ
		{
			get
			{
				// This getter has a side effect. When Line458 is non-zero, it splits the address
				// into two 15-character fields. A 40-character address gives AdStr1 = characters 0
				// to 14 and AdStr2 = characters 15 to 29, and the rest is dropped. An address of
				// 15 characters or fewer leaves AdStr2 empty.
				TaxQCDataRep.TP_JRow jRow = (TaxQCDataRep.TP_JRow)JB.TP_J.Rows[0];
				bool required = Nzero(SB.Line458);
				if (required)
				{
					string address;
					// When Line458 is zero, or AdStr is null or empty, AdStr1 and AdStr2 are left
					// as they were.
					if (!jRow.IsAdStrNull() && jRow.AdStr.Length > 0)
					{
						// Every occurrence of the text from A.GS.C(26993) is removed before the
						// length is measured, so the 15-character limits apply to the shortened
						// string.
						address = jRow.AdStr.Replace(global::A.GS.C(26993), string.Empty);
						if (address.Length <= 15)
						{
							jRow.AdStr1 = address;
							jRow.AdStr2 = string.Empty;
						}
						else
						{
							jRow.AdStr1 = address.Substring(0, 15);
							if (address.Length > 30)
							{
								jRow.AdStr2 = address.Substring(15, 15);
							}
							else
							{
								// For a 20-character address, this branch gives AdStr2 the last 5
								// characters.
								jRow.AdStr2 = address.Substring(15, address.Length - 15);
							}
						}
					}
				}
				return required;
			}
		}

		/// <summary>
		/// Returns false without reading a row when index is not below the row count of
		/// JB.TPZ1029MD5. Otherwise the answer is whether Line19 of that row is non-zero.
		/// </summary>
		public bool RequireTPZ1029MD5(int index)
		{
			if (JB.TPZ1029MD5.Rows.Count <= index)
			{
				return false;
			}
			return Nzero(((TaxQCDataRep.TPZ1029MD5Row)JB.TPZ1029MD5.Rows[index]).Line19);
		}

		private void LimitMonthlyExpenses(TaxQCDataRep.TP_JRow row)
		{
			// Acts only when the current engine manager's EntryTableName matches the value tested;
			// otherwise it returns with nothing changed.
			if (!TaxApplication.CurrentEngineManager.EntryTableName.Equals(global::A.GS.C(23616)))
			{
				return;
			}
			// Each month name is joined to two suffixes to name a pair of fields in JB.TP_J.
			string[] months = new string[12]
			{
				global::A.GS.C(28554),
				global::A.GS.C(28561),
				global::A.GS.C(28568),
				global::A.GS.C(28575),
				global::A.GS.C(28582),
				global::A.GS.C(28589),
				global::A.GS.C(28596),
				global::A.GS.C(28603),
				global::A.GS.C(28610),
				global::A.GS.C(28617),
				global::A.GS.C(28624),
				global::A.GS.C(28631)
			};
			for (int i = 0; i < 12; i++)
			{
				// The second field of each pair is capped at 80 percent of the first. With a first
				// value of 1000 and a second of 900, 900 exceeds 800, so the second field is
				// replaced by DolMultiply(1000, 0.8).
				double limitBase = GetValue(JB.TP_J, months[i] + global::A.GS.C(369));
				if (GetValue(JB.TP_J, months[i] + global::A.GS.C(372)) > limitBase * 0.8)
				{
					SetValue(JB.TP_J, months[i] + global::A.GS.C(372), DolMultiply(limitBase, 0.8));
				}
			}
		}

		/// <summary>
		/// Computes Schedule J in the first row of JB.TP_J and ends by writing SB.Line458, which
		/// RequireSJ later reads. LimitMonthlyExpenses runs first, so its caps are in place before
		/// any month is summed.
		/// </summary>
		private void CalculateScheduleJ()
		{
			TaxQCDataRep.TP_JRow jRow = (TaxQCDataRep.TP_JRow)JB.TP_J.Rows[0];
			// maxCredit is the ceiling for Line88 and depends on ck4 and ck5. Each counts as set
			// when it starts with either of two values, and as yes when it starts with the first
			// of them.
			double maxCredit = SU;
			LimitMonthlyExpenses(jRow);
			string ck4 = (jRow.Isck4Null() ? string.Empty : jRow.ck4);
			string ck5 = (jRow.Isck5Null() ? string.Empty : jRow.ck5);
			bool ck4Set = ck4.StartsWith(global::A.GS.C(889)) || ck4.StartsWith(global::A.GS.C(7111));
			bool ck5Set = ck5.StartsWith(global::A.GS.C(889)) || ck5.StartsWith(global::A.GS.C(7111));
			bool ck4Yes = ck4.StartsWith(global::A.GS.C(889));
			bool ck5Yes = ck5.StartsWith(global::A.GS.C(889));
			// With both set, both yes gives YU, neither yes gives HU, and one of each gives BU.
			// With only one set, yes gives LU and anything else gives SU. With neither set, SU
			// stays.
			if (ck4Set && ck5Set)
			{
				maxCredit = ((!(ck4Yes && ck5Yes)) ? ((!ck4Yes && !ck5Yes) ? HU : BU) : YU);
			}
			else if (ck4Set || ck5Set)
			{
				if (ck4Yes || ck5Yes)
				{
					maxCredit = LU;
				}
				else
				{
					maxCredit = SU;
				}
			}
			// expenseRate caps each month's total. It is TG for an unmarried filer whose box from
			// A.GS.C(28638) is checked. Otherwise, when UserAge() and SpouseAge() are both at
			// least 70, it is MG, or FU if either of two boxes is checked. In all other cases it
			// stays EG.
			double expenseRate = EG;
			if (!IsMaried && IsChecked(jRow, global::A.GS.C(28638)))
			{
				expenseRate = TG;
			}
			else if (UserAge() >= 70 && SpouseAge() >= 70)
			{
				expenseRate = MG;
				if (IsChecked(jRow, global::A.GS.C(28638)) || IsChecked(jRow, global::A.GS.C(28645)))
				{
					expenseRate = FU;
				}
			}
			// sameAsJanuaryCount counts the months, January included, whose capped total equals a
			// non-zero January total. firstAmount is the first later non-zero total that does not
			// match January. firstAmountCount counts that month plus later months equal to it that
			// do not match January. Example: totals of 100, 100, 80, 80 and 100 for January to May
			// give 3, 80 and 2.
			int sameAsJanuaryCount = 0;
			double firstAmount = 0.0;
			int firstAmountCount = 0;
			bool firstPending = true;
			// Line30_1 and Line30_2 are capped at UU before Line31 is derived from them.
			if (jRow.Line30_1 > UU)
			{
				jRow.Line30_1 = UU;
			}
			if (jRow.Line30_2 > UU)
			{
				jRow.Line30_2 = UU;
			}
			// Line22_2 to Line22_7 are uncapped column totals over the twelve months; only the
			// monthly lines Line10 to Line21 are capped.
			jRow.Line22_2 = jRow.Jan2 + jRow.Feb2 + jRow.Mar2 + jRow.Apr2 + jRow.May2 + jRow.Jun2 + jRow.Jul2 + jRow.Aug2 + jRow.Sep2 + jRow.Oct2 + jRow.Nov2 + jRow.Dec2;
			jRow.Line22_3 = jRow.Jan3 + jRow.Feb3 + jRow.Mar3 + jRow.Apr3 + jRow.May3 + jRow.Jun3 + jRow.Jul3 + jRow.Aug3 + jRow.Sep3 + jRow.Oct3 + jRow.Nov3 + jRow.Dec3;
			jRow.Line22_4 = jRow.Jan4 + jRow.Feb4 + jRow.Mar4 + jRow.Apr4 + jRow.May4 + jRow.Jun4 + jRow.Jul4 + jRow.Aug4 + jRow.Sep4 + jRow.Oct4 + jRow.Nov4 + jRow.Dec4;
			jRow.Line22_5 = jRow.Jan5 + jRow.Feb5 + jRow.Mar5 + jRow.Apr5 + jRow.May5 + jRow.Jun5 + jRow.Jul5 + jRow.Aug5 + jRow.Sep5 + jRow.Oct5 + jRow.Nov5 + jRow.Dec5;
			jRow.Line22_6 = jRow.Jan6 + jRow.Feb6 + jRow.Mar6 + jRow.Apr6 + jRow.May6 + jRow.Jun6 + jRow.Jul6 + jRow.Aug6 + jRow.Sep6 + jRow.Oct6 + jRow.Nov6 + jRow.Dec6;
			jRow.Line22_7 = jRow.Jan7 + jRow.Feb7 + jRow.Mar7 + jRow.Apr7 + jRow.May7 + jRow.Jun7 + jRow.Jul7 + jRow.Aug7 + jRow.Sep7 + jRow.Oct7 + jRow.Nov7 + jRow.Dec7;
			// Each month's line is the sum of its columns 2 to 7, capped at column 1 times
			// expenseRate. If expenseRate were 0.5 and Jan1 were 1000, a sum of 700 would become
			// 500.
			jRow.Line10 = jRow.Jan2 + jRow.Jan3 + jRow.Jan4 + jRow.Jan5 + jRow.Jan6 + jRow.Jan7;
			if (DblGreater(jRow.Line10, jRow.Jan1 * expenseRate))
			{
				jRow.Line10 = jRow.Jan1 * expenseRate;
			}
			// A zero January total turns off the match-January test for the whole year, so every
			// later month is tested only against firstAmount.
			bool januaryZero = !NzeroDol(jRow.Line10);
			if (!januaryZero)
			{
				sameAsJanuaryCount = 1;
			}
			jRow.Line11 = jRow.Feb2 + jRow.Feb3 + jRow.Feb4 + jRow.Feb5 + jRow.Feb6 + jRow.Feb7;
			if (DblGreater(jRow.Line11, jRow.Feb1 * expenseRate))
			{
				jRow.Line11 = jRow.Feb1 * expenseRate;
			}
			// February needs no firstPending test because it is the first month that can set
			// firstAmount.
			if (!januaryZero && DblEqual(jRow.Line10, jRow.Line11))
			{
				sameAsJanuaryCount++;
			}
			else if (NzeroDol(jRow.Line11))
			{
				firstAmount = jRow.Line11;
				firstPending = false;
				firstAmountCount = 1;
			}
			jRow.Line12 = jRow.Mar2 + jRow.Mar3 + jRow.Mar4 + jRow.Mar5 + jRow.Mar6 + jRow.Mar7;
			if (DblGreater(jRow.Line12, jRow.Mar1 * expenseRate))
			{
				jRow.Line12 = jRow.Mar1 * expenseRate;
			}
			// From March on, a month that matches January is counted there and never against
			// firstAmount. Nzero(firstAmount) stops a zero total from counting as a repeat before
			// firstAmount has been set.
			if (!januaryZero && DblEqual(jRow.Line10, jRow.Line12))
			{
				sameAsJanuaryCount++;
			}
			else if (firstPending && NzeroDol(jRow.Line12))
			{
				firstAmount = jRow.Line12;
				firstPending = false;
				firstAmountCount = 1;
			}
			else if (DblEqual(firstAmount, jRow.Line12) && Nzero(firstAmount))
			{
				firstAmountCount++;
			}
			jRow.Line13 = jRow.Apr2 + jRow.Apr3 + jRow.Apr4 + jRow.Apr5 + jRow.Apr6 + jRow.Apr7;
			if (DblGreater(jRow.Line13, jRow.Apr1 * expenseRate))
			{
				jRow.Line13 = jRow.Apr1 * expenseRate;
			}
			if (!januaryZero && DblEqual(jRow.Line10, jRow.Line13))
			{
				sameAsJanuaryCount++;
			}
			else if (firstPending && NzeroDol(jRow.Line13))
			{
				firstAmount = jRow.Line13;
				firstPending = false;
				firstAmountCount = 1;
			}
			else if (DblEqual(firstAmount, jRow.Line13) && Nzero(firstAmount))
			{
				firstAmountCount++;
			}
			jRow.Line14 = jRow.May2 + jRow.May3 + jRow.May4 + jRow.May5 + jRow.May6 + jRow.May7;
			if (DblGreater(jRow.Line14, jRow.May1 * expenseRate))
			{
				jRow.Line14 = jRow.May1 * expenseRate;
			}
			if (!januaryZero && DblEqual(jRow.Line10, jRow.Line14))
			{
				sameAsJanuaryCount++;
			}
			else if (firstPending && NzeroDol(jRow.Line14))
			{
				firstAmount = jRow.Line14;
				firstPending = false;
				firstAmountCount = 1;
			}
			else if (DblEqual(firstAmount, jRow.Line14) && Nzero(firstAmount))
			{
				firstAmountCount++;
			}
			jRow.Line15 = jRow.Jun2 + jRow.Jun3 + jRow.Jun4 + jRow.Jun5 + jRow.Jun6 + jRow.Jun7;
			if (DblGreater(jRow.Line15, jRow.Jun1 * expenseRate))
			{
				jRow.Line15 = jRow.Jun1 * expenseRate;
			}
			if (!januaryZero && DblEqual(jRow.Line10, jRow.Line15))
			{
				sameAsJanuaryCount++;
			}
			else if (firstPending && NzeroDol(jRow.Line15))
			{
				firstAmount = jRow.Line15;
				firstPending = false;
				firstAmountCount = 1;
			}
			else if (DblEqual(firstAmount, jRow.Line15) && Nzero(firstAmount))
			{
				firstAmountCount++;
			}
			jRow.Line16 = jRow.Jul2 + jRow.Jul3 + jRow.Jul4 + jRow.Jul5 + jRow.Jul6 + jRow.Jul7;
			if (DblGreater(jRow.Line16, jRow.Jul1 * expenseRate))
			{
				jRow.Line16 = jRow.Jul1 * expenseRate;
			}
			if (!januaryZero && DblEqual(jRow.Line10, jRow.Line16))
			{
				sameAsJanuaryCount++;
			}
			else if (firstPending && NzeroDol(jRow.Line16))
			{
				firstAmount = jRow.Line16;
				firstPending = false;
				firstAmountCount = 1;
			}
			else if (DblEqual(firstAmount, jRow.Line16) && Nzero(firstAmount))
			{
				firstAmountCount++;
			}
			jRow.Line17 = jRow.Aug2 + jRow.Aug3 + jRow.Aug4 + jRow.Aug5 + jRow.Aug6 + jRow.Aug7;
			if (DblGreater(jRow.Line17, jRow.Aug1 * expenseRate))
			{
				jRow.Line17 = jRow.Aug1 * expenseRate;
			}
			if (!januaryZero && DblEqual(jRow.Line10, jRow.Line17))
			{
				sameAsJanuaryCount++;
			}
			else if (firstPending && NzeroDol(jRow.Line17))
			{
				firstAmount = jRow.Line17;
				firstPending = false;
				firstAmountCount = 1;
			}
			else if (DblEqual(firstAmount, jRow.Line17) && Nzero(firstAmount))
			{
				firstAmountCount++;
			}
			jRow.Line18 = jRow.Sep2 + jRow.Sep3 + jRow.Sep4 + jRow.Sep5 + jRow.Sep6 + jRow.Sep7;
			if (DblGreater(jRow.Line18, jRow.Sep1 * expenseRate))
			{
				jRow.Line18 = jRow.Sep1 * expenseRate;
			}
			if (!januaryZero && DblEqual(jRow.Line10, jRow.Line18))
			{
				sameAsJanuaryCount++;
			}
			else if (firstPending && NzeroDol(jRow.Line18))
			{
				firstAmount = jRow.Line18;
				firstPending = false;
				firstAmountCount = 1;
			}
			else if (DblEqual(firstAmount, jRow.Line18) && Nzero(firstAmount))
			{
				firstAmountCount++;
			}
			jRow.Line19 = jRow.Oct2 + jRow.Oct3 + jRow.Oct4 + jRow.Oct5 + jRow.Oct6 + jRow.Oct7;
			if (DblGreater(jRow.Line19, jRow.Oct1 * expenseRate))
			{
				jRow.Line19 = jRow.Oct1 * expenseRate;
			}
			if (!januaryZero && DblEqual(jRow.Line10, jRow.Line19))
			{
				sameAsJanuaryCount++;
			}
			else if (firstPending && NzeroDol(jRow.Line19))
			{
				firstAmount = jRow.Line19;
				firstPending = false;
				firstAmountCount = 1;
			}
			else if (DblEqual(firstAmount, jRow.Line19) && Nzero(firstAmount))
			{
				firstAmountCount++;
			}
			jRow.Line20 = jRow.Nov2 + jRow.Nov3 + jRow.Nov4 + jRow.Nov5 + jRow.Nov6 + jRow.Nov7;
			if (DblGreater(jRow.Line20, jRow.Nov1 * expenseRate))
			{
				jRow.Line20 = jRow.Nov1 * expenseRate;
			}
			if (!januaryZero && DblEqual(jRow.Line10, jRow.Line20))
			{
				sameAsJanuaryCount++;
			}
			else if (firstPending && NzeroDol(jRow.Line20))
			{
				firstAmount = jRow.Line20;
				firstPending = false;
				firstAmountCount = 1;
			}
			else if (DblEqual(firstAmount, jRow.Line20) && Nzero(firstAmount))
			{
				firstAmountCount++;
			}
			jRow.Line21 = jRow.Dec2 + jRow.Dec3 + jRow.Dec4 + jRow.Dec5 + jRow.Dec6 + jRow.Dec7;
			if (DblGreater(jRow.Line21, jRow.Dec1 * expenseRate))
			{
				jRow.Line21 = jRow.Dec1 * expenseRate;
			}
			if (!januaryZero && DblEqual(jRow.Line10, jRow.Line21))
			{
				sameAsJanuaryCount++;
			}
			else if (firstPending && NzeroDol(jRow.Line21))
			{
				firstAmount = jRow.Line21;
				firstPending = false;
				firstAmountCount = 1;
			}
			else if (DblEqual(firstAmount, jRow.Line21) && Nzero(firstAmount))
			{
				firstAmountCount++;
			}
			// BB receives the three tracked values only after December has been compared.
			BB.L466_21 = firstAmount;
			BB.L466_10 = sameAsJanuaryCount;
			BB.L466_26 = firstAmountCount;
			// Line22 totals the capped monthly lines, unlike Line22_2 to Line22_7.
			jRow.Line22 = jRow.Line10 + jRow.Line11 + jRow.Line12 + jRow.Line13 + jRow.Line14 + jRow.Line15 + jRow.Line16 + jRow.Line17 + jRow.Line18 + jRow.Line19 + jRow.Line20 + jRow.Line21;
			// Line23 keeps its entered value only when IsQcMaried is true and SpouseAge() is at
			// least 70; otherwise it is forced to 0.
			if (!IsQcMaried || SpouseAge() < 70)
			{
				jRow.Line23 = 0.0;
			}
			jRow.Line24 = jRow.Line22 + jRow.Line23;
			// Each Line33 is Line30, already capped at UU, times JU, times the matching Line32.
			jRow.Line31_1 = jRow.Line30_1 * JU;
			jRow.Line33_1 = jRow.Line31_1 * jRow.Line32_1;
			jRow.Line31_2 = jRow.Line30_2 * JU;
			jRow.Line33_2 = jRow.Line31_2 * jRow.Line32_2;
			jRow.Line34 = jRow.Line33_1 + jRow.Line33_2;
			jRow.Line36 = ScheduleJB;
			jRow.Line74 = jRow.Line50 + jRow.Line52 + jRow.Line54 + jRow.Line56;
			jRow.Line75 = jRow.Line24 + jRow.Line34 + jRow.Line36 + jRow.Line74;
			// When Line2 is zero, Line80 takes SB.Line275 and Line84 takes Sub(Line82, Line83),
			// and Line81 takes SB.Line51 only if IsQcMaried is also true. A non-zero Line2 sets
			// all three to 0.
			if (Zero(jRow.Line2))
			{
				jRow.Line80 = SB.Line275;
			}
			else
			{
				jRow.Line80 = 0.0;
			}
			if (IsQcMaried && Zero(jRow.Line2))
			{
				jRow.Line81 = SB.Line51;
			}
			else
			{
				jRow.Line81 = 0.0;
			}
			jRow.Line82 = jRow.Line80 + jRow.Line81;
			jRow.Line83 = WU;
			if (Zero(jRow.Line2))
			{
				jRow.Line84 = Sub(jRow.Line82, jRow.Line83);
			}
			else
			{
				jRow.Line84 = 0.0;
			}
			jRow.Line87 = jRow.Line75;
			// Line88 is Line87, a copy of Line75, passed through DolMultiply with CU and capped at
			// the maxCredit chosen from ck4 and ck5.
			jRow.Line88 = DolMultiply(jRow.Line87, CU);
			if (jRow.Line88 > maxCredit)
			{
				jRow.Line88 = maxCredit;
			}
			// Checking either of the two boxes makes Line89_1 zero instead of Line84, so Line89 no
			// longer starts from Line84.
			if (IsChecked(jRow, global::A.GS.C(28638)) || IsChecked(jRow, global::A.GS.C(28645)))
			{
				jRow.Line89_1 = 0.0;
			}
			else
			{
				jRow.Line89_1 = jRow.Line84;
			}
			jRow.Line89 = DolMultiply(jRow.Line89_1, GU);
			// Line90 is Sub(Line88, Line89) capped at XU, and it becomes SB.Line458.
			jRow.Line90 = Sub(jRow.Line88, jRow.Line89);
			if (jRow.Line90 > XU)
			{
				jRow.Line90 = XU;
			}
			SB.Line458 = jRow.Line90;
			// SB.Line458 is then replaced by the amount GetMultiValue returns from JB.RL19, when
			// that amount is non-zero and ck1, ck2 and ck3 all equal the value of A.GS.C(393).
			// This replacement is not capped at XU.
			double rl19Amount = GetMultiValue(JB.RL19, global::A.GS.C(16287));
			if (Nzero(rl19Amount) && !jRow.Isck1Null() && jRow.ck1.Equals(global::A.GS.C(393)) && !jRow.Isck2Null() && jRow.ck2.Equals(global::A.GS.C(393)) && !jRow.Isck3Null() && jRow.ck3.Equals(global::A.GS.C(393)))
			{
				SB.Line458 = rl19Amount;
			}
		}
	}
}
