/*
 * Computes the Quebec return's lines on the SB row in one long, ordered pass. ProcessP428 reads
 * slip tables (T4, RL1, RL2, RL3, RL5 and others) and the helper rows, calls the schedule helpers,
 * and writes totals, taxable income, tax, credits and the final balance. Many steps read SB fields
 * written by earlier steps, so the order of assignments and calls is part of the result.
 * CalcTotalAndNetIncome computes total income and runs CalcNetIncome twice around ComputeTP350_1,
 * and ProcessP428 itself calls CalcTotalAndNetIncome twice. Tp297Deductions and GetTp250Code also
 * turn the set of nonzero lines into a single numeric code.
 */
using System;
using System.Data;
using System.Linq;

namespace ZenleRex.TaxEngine2018
{
	public partial class QuebecTaxProcessor : ProvincialTaxProcessor
	{
		/// <summary>
		/// Returns at once when SB is null. Otherwise it fills SB roughly top to bottom: income,
		/// net income, taxable income, tax, credits, and then the refund or balance owing.
		/// </summary>
		protected override void ProcessP428()
		{
			if (SB == null)
			{
				return;
			}
			// Line350 is read much later, when Line359 is computed as Line350 minus Line358.
			SB.Line350 = DolMultiplyQC(BH, ProrateFactor);
			LinkSpouseReturn();
			// When CB is set, these lines are copied or derived from HB, after LinkSpouseReturn
			// has run.
			if (CB)
			{
				SB.Line51 = HB.Line275 + HB.Line19;
				// L511 gets the marker only when HB's Line275 plus Line19 is zero. It is cleared
				// otherwise, so a marker from an earlier run does not stay behind.
				if (Zero(SB.Line51))
				{
					SB.L511 = A.GS.C(889);
				}
				else
				{
					SB.L511 = "";
				}
				SB.Line123 = GetValue(WB.TP_Q, A.GS.C(7657));
				// Skipped while engMgr.Loading, so a stored Line431 is not overwritten during a
				// load. SB.Line430 is only assigned later in this method, so the cap here uses the
				// value already held. Example: HB.Line430 = -500 and SB.Line430 = 300 gives
				// Line431 = 300.
				if (!engMgr.Loading)
				{
					if (HB.Line430 < 0.0)
					{
						SB.Line431 = -HB.Line430;
					}
					else
					{
						SB.Line431 = 0.0;
					}
					if (SB.Line431 > SB.Line430)
					{
						SB.Line431 = SB.Line430;
					}
				}
				SB.Line451_3 = GetValue(WB.TP_Q, A.GS.C(14536));
				SB.Line477 = HB.Line476;
			}
			else if (!IsQcMaried)
			{
				SB.Line51 = 0.0;
				SB.Line123 = 0.0;
			}
			// UpdateLine95 runs only when the table and column currently being processed match
			// these two specific values.
			if (ProcessingTableName.Equals(A.GS.C(1079)) && ProcessingColName.Equals(A.GS.C(5435)))
			{
				UpdateLine95();
			}
			SB.Line97 = GetMultiValue(engMgr.DataCache.RL1, A.GS.C(16331));
			// The base comes from FS10 and falls back to the T4 total when that is zero. It is
			// then scaled by VH and capped at WH. Line457 is whatever Line97 exceeds that cap by:
			// with a capped amount of 600 and Line97 of 800, Line457 is 200.
			double baseAmount = GetValue(engMgr.DataCache.FS10, A.GS.C(1811));
			if (Zero(baseAmount))
			{
				baseAmount = GetMultiValue(engMgr.DataCache.T4, A.GS.C(6305));
			}
			double cappedAmount = DolMultiplyQC(baseAmount, VH);
			if (cappedAmount > WH)
			{
				cappedAmount = WH;
			}
			if (DblGreater(SB.Line97, cappedAmount))
			{
				SB.Line457 = Sub(SB.Line97, cappedAmount);
			}
			else
			{
				SB.Line457 = 0.0;
			}
			SB.Line96 = GetMultiValue(engMgr.DataCache.T4, A.GS.C(3788));
			SB.Line98 = GetMultiValue(engMgr.DataCache.T4, A.GS.C(4691));
			SB.Line98_1 = 0.0;
			SB.Line96_1 = 0.0;
			// The i-th row here is paired with the i-th RL1 row by index. A row that cannot be
			// fetched is skipped.
			DataRowCollection rows = GetRows(A.GS.C(1079));
			bool anyEarnings = false;
			for (int i = 0; i < rows.Count; i++)
			{
				DataRow dataRow = null;
				try
				{
					dataRow = rows[i];
				}
				catch (Exception)
				{
					continue;
				}
				// Each row's earnings are chosen in this order: RL1 LineG for a slip whose Line10
				// maps to the matching province symbol, then T4 Line26, then (for an adult without
				// the checkbox) Line14 plus Line81. The checkbox forces the value to zero, and the
				// result is capped at AQ.
				double earnings = 0.0;
				TaxDataRep.T4Row t4Row = dataRow as TaxDataRep.T4Row;
				bool isQuebecSlip = !t4Row.IsLine10Null() && ProvicialSymbol(t4Row.Line10).Equals(A.GS.C(1108));
				if (isQuebecSlip && i < engMgr.DataCache.RL1.Rows.Count)
				{
					try
					{
						earnings = (((DataTable)engMgr.DataCache.RL1).Rows[i] as TaxDataRep.RL1Row).LineG;
					}
					catch (Exception)
					{
					}
				}
				if (Zero(earnings))
				{
					earnings = t4Row.Line26;
				}
				// anyEarnings is fixed before the Line14/Line81 fallback. It therefore only
				// records LineG or Line26 amounts.
				if (!anyEarnings)
				{
					anyEarnings = Nzero(earnings);
				}
				if (Zero(earnings) && !IsChecked(dataRow, A.GS.C(6331)) && UserAge() >= 18)
				{
					earnings = t4Row.Line14;
					earnings += t4Row.Line81;
				}
				if (IsChecked(dataRow, A.GS.C(6331)))
				{
					earnings = 0.0;
				}
				if (earnings > AQ)
				{
					earnings = AQ;
				}
				double t4Line16 = t4Row.Line16;
				// A matching-province slip with zero Line16 adds to Line98_1. Every other row adds
				// to Line96_1.
				if (isQuebecSlip && !Nzero(t4Line16))
				{
					SB.Line98_1 += earnings;
				}
				else
				{
					SB.Line96_1 += earnings;
				}
			}
			// When only fallback amounts were found and their combined total is under 3500, both
			// totals are dropped. Example: fallbacks of 2000 and 1000 total 3000, so both become
			// zero. Fallbacks totalling 4000 are kept.
			if (!anyEarnings && SB.Line98_1 + SB.Line96_1 < 3500.0)
			{
				SB.Line98_1 = 0.0;
				SB.Line96_1 = 0.0;
			}
			SB.Line100 = GetMultiValue(engMgr.DataCache.RL1, A.GS.C(16309));
			DataRowCollection rows2 = engMgr.DataCache.T4.Rows;
			DataRowCollection rows3 = engMgr.DataCache.RL1.Rows;
			TaxQCDataRep.QC_NETFILERow qC_NETFILERow = ((DataTable)JB.QC_NETFILE).Rows[0] as TaxQCDataRep.QC_NETFILERow;
			// Walks T4 and RL1 rows in step, stopping at the shorter table. A nonzero LineG is
			// copied to LineG1. Otherwise LineA above ZQ is used, capped at AQ, unless the
			// checkbox is set. Otherwise LineG1 is zero.
			for (int j = 0; j < rows2.Count && j < rows3.Count; j++)
			{
				TaxDataRep.RL1Row rL1Row = ((DataTable)engMgr.DataCache.RL1).Rows[j] as TaxDataRep.RL1Row;
				DataRow dataRow2 = rows2[j];
				if (!rL1Row.IsLineGNull() && Nzero(rL1Row.LineG))
				{
					rL1Row.LineG1 = rL1Row.LineG;
					// L981E ends up reflecting the last row that wrote it: a later row can clear a
					// marker that an earlier row set.
					qC_NETFILERow.L981E = "";
					continue;
				}
				if (!IsChecked(dataRow2, A.GS.C(6331)) && rL1Row.LineA > ZQ)
				{
					rL1Row.LineG1 = rL1Row.LineA;
					if (rL1Row.LineG1 > AQ)
					{
						rL1Row.LineG1 = AQ;
					}
					qC_NETFILERow.L981E = "";
				}
				else
				{
					// The marker is set only for a row with the checkbox set whose LineA differs
					// from LineJ.
					if (IsChecked(dataRow2, A.GS.C(6331)) && !DblEqual(rL1Row.LineA, rL1Row.LineJ))
					{
						qC_NETFILERow.L981E = A.GS.C(393);
					}
					rL1Row.LineG1 = 0.0;
				}
			}
			// Line100 is read again after the loop above has written LineG1 on the RL1 rows.
			SB.Line100 = GetMultiValue(engMgr.DataCache.RL1, A.GS.C(16309));
			SB.Line101_1 = CppContributionsOutsideQuebec + GetMultiValue(engMgr.DataCache.RL1, A.GS.C(5211)) + GetMultiValue(engMgr.DataCache.RL1, A.GS.C(26314)) + Sub(GetMultiValue(JB.RL25, A.GS.C(16287)), GetMultiValue(JB.RL25, A.GS.C(26808)));
			double line104Amount = GetValue(engMgr.DataCache.UserT1Line104, A.GS.C(15081));
			if (Nzero(line104Amount))
			{
				SB.Line94 = A.GS.C(393);
			}
			// netFileAmount goes into both Line101 and Line102.
			double netFileAmount = GetValue(JB.QC_NETFILE, A.GS.C(26996));
			SB.Line101 = SB.Line101_1 + SB.Line101_2 + line104Amount + netFileAmount;
			SB.Line102_1 = ExemptRl1Income;
			SB.Line102 = SB.Line102_1 + SB.Line102_2 + netFileAmount;
			SB.Line105 = Line105Net;
			// The local copy is what CalcTotalAndNetIncome adds into Line199. A later change to
			// SB.Line105 does not reach those totals.
			double line105 = SB.Line105;
			SB.Line107 = Line107Total;
			SB.Line110 = GetMultiValue(JB.RL6, A.GS.C(5211));
			SB.Line111 = Sub(GetMultiValue(engMgr.DataCache.UserT4E, A.GS.C(4650)), GetMultiValue(engMgr.DataCache.UserT4E, A.GS.C(13471)));
			SB.Line114 = GetMultiValue(engMgr.DataCache.UserT4AOAS, A.GS.C(4704));
			SB.Line119 = GetMultiValue(JB.RL2, A.GS.C(25695));
			SB.Line122 = GetMultiValue(JB.RL2, A.GS.C(5211)) + GetMultiValue(JB.RL2, A.GS.C(26782)) + GetMultiValue(JB.RL2, A.GS.C(26795)) + GetMultiValue(JB.RL2, A.GS.C(27015)) + GetMultiValue(JB.RL3, A.GS.C(26303)) + GetMultiValue(JB.RL16, A.GS.C(16287)) + GetValue(engMgr.DataCache.UserT1Line115, A.GS.C(4605)) + GetValue(engMgr.DataCache.UserT1Line115, A.GS.C(13341)) + GetValue(engMgr.DataCache.UserT1Line115, A.GS.C(13930)) + GetValue(engMgr.DataCache.UserT1Line115, A.GS.C(5728));
			// For a deceased filer, one more RL2 amount is added to Line122.
			if (engMgr.IsDeceased)
			{
				SB.Line122 += GetMultiValue(JB.RL2, A.GS.C(5200));
			}
			// Each dividend group is rounded to cents, away from zero, so 0.125 becomes 0.13. A1
			// and B1 include one amount divided by GH or UH. Line203 multiplies those groups by
			// the same factors.
			double dividendsA1 = Math.Round(GetMultiValue(JB.RL3, A.GS.C(24848)) + GetMultiValue(JB.RL16, A.GS.C(25695)) + GetMultiValue(JB.RL25, A.GS.C(24848)) + GetMultiValue(A.GS.C(29), A.GS.C(5517)) / GH + SB.Line128_1 + SB.Line1286a1, 2, MidpointRounding.AwayFromZero);
			double dividendsA2 = Math.Round(GetMultiValue(JB.RL3, A.GS.C(25789)) + GetMultiValue(JB.RL16, A.GS.C(25708)) + GetMultiValue(JB.RL25, A.GS.C(25789)) + SB.Line128_1_1 + SB.Line1286a2, 2, MidpointRounding.AwayFromZero);
			double dividendsB1 = Math.Round(GetMultiValue(JB.RL3, A.GS.C(25776)) + GetMultiValue(JB.RL16, A.GS.C(25723)) + GetMultiValue(JB.RL25, A.GS.C(25776)) + GetMultiValue(A.GS.C(29), A.GS.C(14489)) / UH + SB.Line128_2 + SB.Line1286b1, 2, MidpointRounding.AwayFromZero);
			double dividendsB2 = Math.Round(GetMultiValue(JB.RL3, A.GS.C(25804)) + GetMultiValue(JB.RL16, A.GS.C(25736)) + GetMultiValue(JB.RL25, A.GS.C(25804)) + SB.Line128_2_1 + SB.Line1286b2, 2, MidpointRounding.AwayFromZero);
			SB.Line166 = dividendsA1 + dividendsA2;
			SB.Line167 = dividendsB1 + dividendsB2;
			// Line128 is each rounded group total times its factor (GH or UH), rounded again to
			// cents.
			double taxableDividends = Math.Round(SB.Line166, 2, MidpointRounding.AwayFromZero) * GH + Math.Round(SB.Line167, 2, MidpointRounding.AwayFromZero) * UH;
			SB.Line128 = Math.Round(taxableDividends, 2, MidpointRounding.AwayFromZero);
			SB.Line130_1 = GetMultiValue(JB.RL3, A.GS.C(16287)) + GetMultiValue(JB.RL3, A.GS.C(5200)) + GetMultiValue(JB.RL3, A.GS.C(16298)) + GetMultiValue(JB.RL3, A.GS.C(16331)) + GetMultiValue(JB.RL16, A.GS.C(5200)) + GetMultiValue(JB.RL16, A.GS.C(16298)) + GetMultiValue(JB.RL16, A.GS.C(26327)) + GetMultiValue(JB.RL1O, A.GS.C(26730)) + GetT5008Amount();
			// Reads the UserSchedule4 row selected by rowId.
			TaxDataRep.UserSchedule4Row userSchedule4Row = ((DataTable)engMgr.DataCache.UserSchedule4).Rows[rowId] as TaxDataRep.UserSchedule4Row;
			SB.Line130_3 = userSchedule4Row.Line121_2 + userSchedule4Row.Line121_3 + userSchedule4Row.Line121_4 + userSchedule4Row.Line121_5;
			SB.Line130 = SB.Line130_1 + SB.Line130_2 + SB.Line130_3;
			Step3_Execute();
			CalculateLine142();
			// Line142 takes BB.L142_5 only when it is positive. Zero or negative values give 0.
			if (BB.L142_5 > 0.0)
			{
				SB.Line142 = BB.L142_5;
			}
			else
			{
				SB.Line142 = 0.0;
			}
			SB.Line147 = GetMultiValue(JB.RL5, A.GS.C(5211)) + GetMultiValue(JB.RL5, A.GS.C(15143));
			SB.Line289T = SB.Line289 + SB.Line289_1;
			SB.Line148 = Line148Total;
			TaxQCDataRep.TP_D207Row tP_D207Row = ((DataTable)JB.TP_D207).Rows[0] as TaxQCDataRep.TP_D207Row;
			TaxQCDataRep.TP_D154Row tP_D154Row = ((DataTable)JB.TP_D154).Rows[0] as TaxQCDataRep.TP_D154Row;
			// Both fields are reset before the net-income passes below, so each ProcessP428 call
			// starts them from zero.
			tP_D207Row.Line6_2 = 0.0;
			tP_D154Row.Line13 = 0.0;
			// Run on both sides of CalculateTP75_2. The second pass recomputes the totals from any lines CalculateTP75_2
			// set in between.
			CalcTotalAndNetIncome(line105);
			CalculateTP75_2();
			CalcTotalAndNetIncome(line105);
			// Needs SB.Line275 from the passes above. When IsMariedNo5522 holds and Line275
			// differs from Line51, the amount is dropped if Line275 is the larger one. If it is
			// already zero, SpouceUCCB is used instead. Example: Line275 40000 and Line51 30000
			// gives 0.
			double uccbAmount = userIncome.Line117_1;
			if (IsMariedNo5522 && !DblEqual(SB.Line275, SB.Line51))
			{
				if (SB.Line275 > SB.Line51)
				{
					uccbAmount = 0.0;
				}
				else if (Zero(uccbAmount))
				{
					uccbAmount = userInfo.SpouceUCCB;
				}
			}
			SB.Line278 = uccbAmount + GetMultiValue(CY, A.GS.C(26704));
			SB.Line276 = Line276Total;
			// Each term is cut to dollars and cents before the sum, not after.
			SB.Line279 = ToDolCent(SB.Line275) + ToDolCent(SB.Line276) + ToDolCent(SB.Line278);
			CalculateTP965_32();
			SB.Line287 = SB.Line287_1 + SB.Line287_2 + SB.Line287_3;
			// Line286 is 1, 3 or 4 when exactly one of 287_1, 287_2 or 287_3 is nonzero, 80 when
			// more than one is, and 0 when none is. Example: 287_1 and 287_3 nonzero gives 1, then
			// 80.
			int line286Code = (Nzero(SB.Line287_1) ? 1 : 0);
			if (Nzero(SB.Line287_2))
			{
				line286Code = ((line286Code == 0) ? 3 : 80);
			}
			if (Nzero(SB.Line287_3))
			{
				line286Code = ((line286Code == 0) ? 4 : 80);
			}
			SB.Line286 = line286Code;
			UpdateTP726_7();
			SB.Line295_2 = GetValue(JB.TP_D154, A.GS.C(4924));
			SB.Line295_4 = GetValue(engMgr.DataCache.T1206, A.GS.C(13497));
			SB.Line295 = SB.Line295_1 + SB.Line295_2 + SB.Line295_3 + SB.Line295_4 + SB.Line295_5;
			// Reading Tp297Deductions also writes the TP_D297 row and SB.Line296, so it must come
			// before Line298 is summed.
			SB.Line297 = Tp297Deductions;
			SB.Line298 = ToDolCent(SB.Line287) + ToDolCent(SB.Line289T) + ToDolCent(SB.Line290) + ToDolCent(SB.Line292) + ToDolCent(SB.Line293) + ToDolCent(SB.Line295) + ToDolCent(SB.Line297);
			SB.Line299 = Sub(SB.Line279, SB.Line298);
			LoadScheduleS();
			// Line358 is capped at HH before Line359 subtracts it from Line350.
			SB.Line358 = GetMultiValue(JB.RL5, A.GS.C(16309)) + ComputeTP752_0_0_6();
			if (DblGreater(SB.Line358, HH))
			{
				SB.Line358 = HH;
			}
			SB.Line359 = Sub(SB.Line350, SB.Line358);
			ProcessPageSA();
			// Line376 is zero when the federal worksheet box is unchecked. Otherwise it is reset
			// to NH prorated whenever the SB box is unchecked or the entered value exceeds NH. An
			// entered value within NH is kept only while the SB box is checked.
			if (!IsChecked(engMgr.DataCache.UserFedWorkSheet, A.GS.C(12782)))
			{
				SB.Line376 = 0.0;
			}
			else if (!IsChecked(SB, A.GS.C(27028)) || SB.Line376 > NH)
			{
				SB.Line376 = DolMultiplyQC(NH, ProrateFactor);
			}
			CalculateLine401();
			LoadScheduleST();
			ProcessScheduleM();
			SB.Line377 = SB.Line359 + SB.Line361 + SB.Line367 + SB.Line376;
			// Line377_1 is 15% of Line377 and Line389 is 20% of Line388, both through
			// DolMultiplyQC.
			SB.Line377_1 = DolMultiplyQC(SB.Line377, 0.15);
			SB.Line388 = SB.Line378 + SB.Line381 + SB.Line385;
			SB.Line389 = DolMultiplyQC(SB.Line388, 0.2);
			ProcessScheduleV();
			// Line390 is capped at OH. The marker and both NETFILE fields are reset first, then
			// one field receives Line390: L390_2 if federal Line362 is positive, else L390_3 if
			// Line395 is. If neither is positive, all three stay empty or zero.
			if (SB.Line390 > OH)
			{
				SB.Line390 = OH;
			}
			SB.Line3901 = "";
			qC_NETFILERow.L390_2 = 0.0;
			qC_NETFILERow.L390_3 = 0.0;
			if (Nzero(SB.Line390))
			{
				if (userFederalTax.Line362 > 0.0)
				{
					SB.Line3901 = A.GS.C(293);
					qC_NETFILERow.L390_2 = SB.Line390;
				}
				else if (userFederalTax.Line395 > 0.0)
				{
					SB.Line3901 = A.GS.C(298);
					qC_NETFILERow.L390_3 = SB.Line390;
				}
			}
			CalculateLine391();
			SB.Line397_1 = Sub(userNetIncome.Line212 + userNetIncome.Line212_2, SB.L397_1);
			SB.Line397 = DolMultiplyQC(SB.Line397_1, 0.1);
			FillTP776_1_ND();
			ProcessTP752_HA();
			SB.Line399 = SB.Line377_1 + SB.Line389 + SB.Line390 + SB.Line391 + SB.Line392 + SB.Line395 + SB.Line396 + SB.Line397 + SB.Line398 + SB.Line398_1;
			SB.Line406 = SB.Line399;
			SB.Line413 = Sub(SB.Line401, SB.Line406);
			CalculateScheduleELines401To413();
			CalculateLine414();
			// Each rounded dividend group gets its own factor: RH, KH, PH or DH. The total is
			// rounded to cents again.
			SB.Line415 = Math.Round(dividendsA1, 2, MidpointRounding.AwayFromZero) * RH + Math.Round(dividendsB1, 2, MidpointRounding.AwayFromZero) * KH + Math.Round(dividendsA2, 2, MidpointRounding.AwayFromZero) * PH + Math.Round(dividendsB2, 2, MidpointRounding.AwayFromZero) * DH;
			SB.Line415 = Math.Round(SB.Line415, 2, MidpointRounding.AwayFromZero);
			SB.Line422 = GetMultiValue(JB.RL26, A.GS.C(15143)) + GetMultiValue(JB.RL26, A.GS.C(16287));
			CalculateLine424();
			SB.Line425 = SB.Line414 + SB.Line415 + SB.Line422 + SB.Line424;
			// Line430 is not floored, so it can be negative here.
			SB.Line430 = SB.Line413 - SB.Line425;
			// Line431 is zeroed when CB holds and Line430 is negative. Without CB it is zeroed
			// only when not IsQcMaried. With CB and a non-negative Line430, the value from the
			// start of the method is kept.
			if (!CB || !(SB.Line430 < 0.0))
			{
				if (!IsQcMaried)
				{
					SB.Line431 = 0.0;
				}
			}
			else
			{
				SB.Line431 = 0.0;
			}
			CalculateScheduleELines10To18();
			ProcessScheduleI();
			// Line438 is FB only when Line437 is non-null and non-empty and its box is unchecked.
			// Otherwise it is 0.
			SB.Line438 = ((!SB.IsLine437Null() && SB.Line437.Length != 0 && !IsChecked(SB, A.GS.C(27041))) ? FB : 0.0);
			SB.Line439 = GetValue(A.GS.C(23643), A.GS.C(3224)) + GetValue(A.GS.C(23643), A.GS.C(13436));
			SB.Line441 = GetMultiValue(JB.RL19, A.GS.C(5211)) + GetMultiValue(JB.RL19, A.GS.C(15143)) + GetMultiValue(JB.RL19, A.GS.C(15154)) + GetMultiValue(JB.RL19, A.GS.C(16287)) + GetMultiValue(JB.RL19, A.GS.C(1137)) + GetMultiValue(JB.RL19, A.GS.C(16331));
			SB.Line443 = SB.Line443_1 + SB.Line443_2 + SB.Line443_3 + SB.Line443_4 + SB.Line443_5 + SB.Line443_6;
			SB.Line442 = Line443Code;
			SB.Line445 = 0.0;
			// Same RC381 switch as for Line248: with it, the LE35 row supplies the amount,
			// otherwise BB does.
			if (IsUsingRC381)
			{
				TaxQCDataRep.LE35Row lE35Row = ((DataTable)JB.LE35).Rows[0] as TaxQCDataRep.LE35Row;
				SB.Line445 = lE35Row.Line63;
			}
			else
			{
				SB.Line445 = BB.L445_21;
			}
			CalculateScheduleF();
			TP_1015_R3_Processor();
			SB.Line447 = KB.Line98;
			SB.Line450 = SB.Line432 + SB.Line434 + SB.Line438 + SB.Line439 + SB.Line441 + SB.Line443 + SB.Line445 + SB.Line446 + SB.Line447;
			// When the T4E amount equals the RL6 amount, only the RL6 amount is added into
			// Line451.
			double t4eAmount = GetMultiValue(engMgr.DataCache.UserT4E, A.GS.C(4663));
			double rl6Amount = GetMultiValue(JB.RL6, A.GS.C(1137));
			if (DblEqual(t4eAmount, rl6Amount))
			{
				t4eAmount = 0.0;
			}
			SB.Line451 = GetMultiValue(engMgr.DataCache.RL1, A.GS.C(5200)) + GetMultiValue(JB.RL2, A.GS.C(26303)) + rl6Amount + GetMultiValue(JB.RL25, A.GS.C(1163)) + t4eAmount + GetMultiValue(engMgr.DataCache.UserT4AOAS, A.GS.C(4663));
			// Line451_2 is Line451 less Line451_1.
			SB.Line451_2 = Sub(SB.Line451, SB.Line451_1);
			if (IsUsingRC381)
			{
				ProcessLine35000();
			}
			SB.Line454 = userTaxResult.Line438;
			CalculateScheduleC();
			ProcessScheduleP();
			SB.Line456 = YB.Line90;
			CalculateScheduleJ();
			UpdateVD358();
			SB.Line462 = Line462Total;
			TP1029_BP_9_16_Info();
			SB.Line465 = SB.Line451_2 + SB.Line451_3 + SB.Line452 + SB.Line453 + SB.Line454 + SB.Line455 + SB.Line456 + SB.Line457 + SB.Line458 + SB.Line459 + SB.Line460 + SB.Line462;
			ProcessTP5013();
			SB.Line468 = SB.Line465 + SB.Line466;
			SB.Line470 = SB.Line450 - SB.Line468;
			// Skipped while loading. A negative Line470 fills the refund side and zeroes the owing
			// side. Example: Line470 = -1200 and Line476 = 0 gives Line474 = Line478 = 1200, and
			// Line480 = 1200 only if the box is checked, since 1200 ≤ 3000.
			if (!engMgr.Loading)
			{
				if (SB.Line470 < 0.0)
				{
					SB.Line475 = 0.0;
					SB.Line479 = 0.0;
					SB.Line477 = 0.0;
					SB.Line481 = 0.0;
					SB.Line474 = 0.0 - SB.Line470;
					if (SB.Line476 > SB.Line474)
					{
						SB.Line476 = SB.Line474;
					}
					SB.Line478 = Sub(SB.Line474, SB.Line476);
					// Line480 copies Line478 only with the box checked, Line478 at most 3000 and
					// Line476 zero.
					if (IsChecked(SB, A.GS.C(27060)) && SB.Line478 <= 3000.0 && Zero(SB.Line476))
					{
						SB.Line480 = SB.Line478;
					}
					else
					{
						SB.Line480 = 0.0;
					}
				}
				else
				{
					SB.Line474 = 0.0;
					SB.Line478 = 0.0;
					SB.Line480 = 0.0;
					SB.Line474 = (SB.Line478 = 0.0);
					// Owing side: Line477 is capped at Line470. Example: Line470 = 500 and Line477
					// = 800 gives Line477 = 500 and Line479 = 0.
					SB.Line475 = SB.Line470;
					if (SB.Line477 > SB.Line475)
					{
						SB.Line477 = SB.Line475;
					}
					SB.Line479 = Sub(SB.Line475, SB.Line477);
				}
			}
			// The same call also ends every CalcNetIncome pass.
			ProcessTcUp303_213_to304();
		}

		/// <summary>
		/// Writes total income (Line199) and the deduction lines, then net income. ProcessP428
		/// calls it twice, so CalcNetIncome runs four times per ProcessP428 call.
		/// </summary>
		private void CalcTotalAndNetIncome(double line105)
		{
			TaxQCDataRep.QC_NETFILERow qC_NETFILERow = ((DataTable)JB.QC_NETFILE).Rows[0] as TaxQCDataRep.QC_NETFILERow;
			SB.Line154 = OtherIncomeTotal;
			ProcessScheduleL();
			SB.Line164 = GetValue(A.GS.C(14981), A.GS.C(3740));
			// Adds the line105 argument rather than SB.Line105. Each term is cut to cents first.
			SB.Line199 = ToDolCent(SB.Line101) + ToDolCent(line105) + ToDolCent(SB.Line107) + ToDolCent(SB.Line110) + ToDolCent(SB.Line111) + ToDolCent(SB.Line114) + ToDolCent(SB.Line119) + ToDolCent(SB.Line122) + ToDolCent(SB.Line123) + ToDolCent(SB.Line128) + ToDolCent(SB.Line130) + ToDolCent(SB.Line136) + ToDolCent(SB.Line139) + ToDolCent(SB.Line142) + ToDolCent(SB.Line147) + ToDolCent(SB.Line148) + ToDolCent(SB.Line154) + ToDolCent(SB.Line164);
			SB.Line201 = Line201Amount;
			SB.Line205_1 = GetMultiValue(engMgr.DataCache.RL1, A.GS.C(16287));
			SB.Line205 = SB.Line205_1 + SB.Line205_2;
			SB.Line207 = DeductionsTotal;
			SB.Line214 = GetValue(engMgr.DataCache.UserSchedule7, A.GS.C(5435));
			SB.Line212 = GetValue(engMgr.DataCache.UserSchedule7, A.GS.C(4750)) + GetValue(engMgr.DataCache.UserSchedule7, A.GS.C(4876));
			CalculateLine225();
			// CalculateLine225 must run first, because Line225 is read back from BB.L225_5.
			SB.Line225 = BB.L225_5;
			SB.Line231_1 = GetMultiValue(JB.RL15, A.GS.C(3775));
			SB.Line231 = SB.Line231_1 + SB.Line231_2 + SB.Line231_3;
			ProcessTP232_1();
			// Line236 is forced to zero on every pass.
			SB.Line236 = 0.0;
			// Same double pass as in the caller: net income is recomputed after ComputeTP350_1.
			CalcNetIncome(qC_NETFILERow);
			ComputeTP350_1();
			CalcNetIncome(qC_NETFILERow);
		}

		/// <summary>
		/// Line254 sums the cent-rounded deductions. Line256 is Line199 minus Line254, and Line275
		/// adds Line260 and is floored at zero. Example: 30000 - 32000 + 500 = -1500, so Line275
		/// becomes 0.
		/// </summary>
		private void CalcNetIncome(TaxQCDataRep.QC_NETFILERow netFileRow)
		{
			SB.Line241_1 = userNetIncome.Line224;
			SB.Line241 = Sub(SB.Line241_1 + SB.Line241_2, netFileRow.Line241_3);
			LoadScheduleR();
			CalculateLine445();
			if (!IsUsingRC381)
			{
				SB.Line248 = GetValue(A.GS.C(23643), A.GS.C(6318)) + BB.L445_37;
			}
			else
			{
				TaxQCDataRep.LE35Row lE35Row = ((DataTable)JB.LE35).Rows[0] as TaxQCDataRep.LE35Row;
				SB.Line248 = GetValue(A.GS.C(23643), A.GS.C(6318)) + lE35Row.Line64;
			}
			LoadScheduleRZ();
			SB.Line246 = Line246Total;
			SB.Line250 = Line250Total;
			ProcessScheduleN();
			SB.Line254 = ToDolCent(SB.Line201) + ToDolCent(SB.Line205) + ToDolCent(SB.Line207) + ToDolCent(SB.Line214) + ToDolCent(SB.Line225) + ToDolCent(SB.Line228) + ToDolCent(SB.Line231) + ToDolCent(SB.Line234) + ToDolCent(SB.Line236) + ToDolCent(SB.Line241) + ToDolCent(SB.Line245) + ToDolCent(SB.Line246) + ToDolCent(SB.Line248) + ToDolCent(SB.Line250) + ToDolCent(SB.Line252);
			SB.Line256 = SB.Line199 - SB.Line254;
			SB.Line275 = ToDolCent(SB.Line256) + ToDolCent(SB.Line260);
			if (SB.Line275 < 0.0)
			{
				SB.Line275 = 0.0;
			}
			ProcessTcUp303_213_to304();
		}

		/// <summary>
		/// The getter writes to the TP_D297 row and SB.Line296 each time it is read. Line2 is built
		/// before CalculateLine297 runs, and Line16 is read from BB after it.
		/// </summary>
		private double Tp297Deductions
		{
			get
			{
				TaxQCDataRep.TP_D297Row tP_D297Row = ((DataTable)JB.TP_D297).Rows[0] as TaxQCDataRep.TP_D297Row;
				tP_D297Row.Line2_1 = DolMultiplyQC(userTaxableIncome.Line249, 0.5);
				tP_D297Row.Line2 = tP_D297Row.Line2_1 + tP_D297Row.Line2_2 + tP_D297Row.Line2_3 + tP_D297Row.Line2_4;
				CalculateLine297();
				tP_D297Row.Line12 = userTaxableIncome.Line256_2 + userTaxableIncome.Line256_5 + userTaxableIncome.Line256_7;
				tP_D297Row.Line16 = BB.L297_7;
				double result = tP_D297Row.Line2 + tP_D297Row.Line3 + tP_D297Row.Line4 + tP_D297Row.Line5 + tP_D297Row.Line6 + tP_D297Row.Line7 + tP_D297Row.Line8 + tP_D297Row.Line9 + tP_D297Row.Line12 + tP_D297Row.Line13 + tP_D297Row.Line14 + tP_D297Row.Line16 + tP_D297Row.Line17 + tP_D297Row.Line19 + tP_D297Row.Line20 + tP_D297Row.Line21 + tP_D297Row.Line22 + tP_D297Row.Line23 + tP_D297Row.Line24 + tP_D297Row.Line25 + tP_D297Row.Other;
				// The code is the number of the only nonzero line, or 88 when more than one is
				// nonzero. A nonzero Other always gives 88, even alone. Example: only Line7 gives
				// 7; Line3 and Line12 give 3, then 88.
				int code = 0;
				if (Nzero(tP_D297Row.Line2))
				{
					code = 2;
				}
				if (Nzero(tP_D297Row.Line3))
				{
					code = ((code == 0) ? 3 : 88);
				}
				if (Nzero(tP_D297Row.Line4))
				{
					code = ((code == 0) ? 4 : 88);
				}
				if (Nzero(tP_D297Row.Line5))
				{
					code = ((code == 0) ? 5 : 88);
				}
				if (Nzero(tP_D297Row.Line6))
				{
					code = ((code == 0) ? 6 : 88);
				}
				if (Nzero(tP_D297Row.Line7))
				{
					code = ((code == 0) ? 7 : 88);
				}
				if (Nzero(tP_D297Row.Line8))
				{
					code = ((code == 0) ? 8 : 88);
				}
				if (Nzero(tP_D297Row.Line9))
				{
					code = ((code == 0) ? 9 : 88);
				}
				if (Nzero(tP_D297Row.Line12))
				{
					code = ((code == 0) ? 12 : 88);
				}
				if (Nzero(tP_D297Row.Line13))
				{
					code = ((code == 0) ? 13 : 88);
				}
				if (Nzero(tP_D297Row.Line14))
				{
					code = ((code == 0) ? 14 : 88);
				}
				if (Nzero(tP_D297Row.Line16))
				{
					code = ((code == 0) ? 16 : 88);
				}
				if (Nzero(tP_D297Row.Line17))
				{
					code = ((code == 0) ? 17 : 88);
				}
				if (Nzero(tP_D297Row.Line19))
				{
					code = ((code == 0) ? 19 : 88);
				}
				if (Nzero(tP_D297Row.Line20))
				{
					code = ((code == 0) ? 20 : 88);
				}
				if (Nzero(tP_D297Row.Line21))
				{
					code = ((code == 0) ? 21 : 88);
				}
				if (Nzero(tP_D297Row.Line22))
				{
					code = ((code == 0) ? 22 : 88);
				}
				if (Nzero(tP_D297Row.Line23))
				{
					code = ((code == 0) ? 23 : 88);
				}
				if (Nzero(tP_D297Row.Line24))
				{
					code = ((code == 0) ? 24 : 88);
				}
				if (Nzero(tP_D297Row.Line25))
				{
					code = ((code == 0) ? 25 : 88);
				}
				if (Nzero(tP_D297Row.Other))
				{
					code = 88;
				}
				SB.Line296 = code;
				return result;
			}
		}

		/// <summary>
		/// Adds LineA of each RL1 row with zero LineB (to the cent) whose LineA equals J + K + L +
		/// P + V + W. Example: A = 1000, J = 600, K = 400 and B = 0 adds 1000.
		/// </summary>
		private double ExemptRl1Income
		{
			get
			{
				double total = 0.0;
				foreach (TaxDataRep.RL1Row row in engMgr.DataCache.RL1.Rows)
				{
					if (ZeroDol(row.LineB) && DblEqual(row.LineA, row.LineJ + row.LineK + row.LineL + row.LineP + row.LineV + row.LineW))
					{
						total += row.LineA;
					}
				}
				return total;
			}
		}

		/// <summary>
		/// Returns the number of the only nonzero line, 77 when several are nonzero, and 0 when
		/// none is. L16_1 reports 16 and L16 reports 17.
		/// </summary>
		private int GetTp250Code(TaxQCDataRep.TP_D250Row schedule)
		{
			int result = 0;
			if (Nzero(schedule.L03))
			{
				result = 3;
			}
			if (Nzero(schedule.L04))
			{
				result = ((result == 0) ? 4 : 77);
			}
			if (Nzero(schedule.L05))
			{
				result = ((result == 0) ? 5 : 77);
			}
			if (Nzero(schedule.L06))
			{
				result = ((result == 0) ? 6 : 77);
			}
			if (Nzero(schedule.L07))
			{
				result = ((result == 0) ? 7 : 77);
			}
			if (Nzero(schedule.L08))
			{
				result = ((result == 0) ? 8 : 77);
			}
			if (Nzero(schedule.L09))
			{
				result = ((result == 0) ? 9 : 77);
			}
			if (Nzero(schedule.L11))
			{
				result = ((result == 0) ? 11 : 77);
			}
			if (Nzero(schedule.L12))
			{
				result = ((result == 0) ? 12 : 77);
			}
			if (Nzero(schedule.L14))
			{
				result = ((result == 0) ? 14 : 77);
			}
			if (Nzero(schedule.L15))
			{
				result = ((result == 0) ? 15 : 77);
			}
			if (Nzero(schedule.L16_1))
			{
				result = ((result == 0) ? 16 : 77);
			}
			if (Nzero(schedule.L16))
			{
				result = ((result == 0) ? 17 : 77);
			}
			return result;
		}
	}
}
