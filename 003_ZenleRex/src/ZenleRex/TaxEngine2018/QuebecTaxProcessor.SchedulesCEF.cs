/*
 * Computes and checks the lines of schedules C, E, F and H on the tables and rows held by JB, SB,
 * RB and DB. The Calculate methods read amounts already stored there, derive their lines in a
 * fixed order and write results back, including SB.Line455 from schedule C and SB.Line446 from
 * schedule F. The Require properties test those stored lines, so they reflect whatever the
 * calculations last wrote. RequireSH also splits eight DB text fields each time it is read. The
 * two Prepare methods return an accepted copy of an export table with some rows blanked, based on
 * the computed lines. Schedule H day counts all go through CountDays, and CalculateResidenceDays
 * runs after them.
 */
using System;
using System.Collections.Specialized;
using System.Data;

namespace ZenleRex.TaxEngine2018
{
    public partial class QuebecTaxProcessor : ProvincialTaxProcessor
    {
        /// <summary>
        /// Sorts dependants into three groups whose counts set the per-child amounts, then derives
        /// the rate-based amount L94 and the part left after L96 in L98. WG is reset here. It ends
        /// as the number of dependants with a parseable dob and an age under 18, counted before the
        /// expense test, so it can differ from the sum of the three groups. An exception inside the
        /// loop ends the counting, but the lines below are still computed from the counts reached
        /// so far.
        /// </summary>
        private void CalculateScheduleC()
        {
            // Only the first row of JB.TP_C is read and written, so that table must hold at least
            // one row.
            TaxQCDataRep.TP_CRow row = JB.TP_C.Rows[0] as TaxQCDataRep.TP_CRow;
            int youngChildren = 0;
            int infirmChildren = 0;
            int otherChildren = 0;
            WG = 0;
            try
            {
                foreach (DataRow dataRow in engMgr.DataCache.Dependant.Rows)
                {
                    TaxDataRep.DependantRow dependant = dataRow as TaxDataRep.DependantRow;
                    // Dependants with no dob or no fname are skipped entirely, so they count
                    // neither in WG nor in any group.
                    if (dataRow == null || dependant.IsdobNull())
                    {
                        continue;
                    }
                    if (dependant.IsfnameNull())
                    {
                        continue;
                    }
                    string dob = dependant.dob;
                    // The expense is fetched before the dob checks, but a dependant enters a group
                    // only when Nzero finds it nonzero further down.
                    double expense = DependExp(dependant.fname, true);
                    int age = 0;
                    int birthYear = 0;
                    if (dob.Length != 0)
                    {
                        // The birth year comes from the first four characters of dob, and age
                        // ignores the birth month. A dob that is too short or not numeric skips
                        // only that dependant.
                        if (dob.Length < 4 || !int.TryParse(dob.Substring(0, 4), out birthYear))
                        {
                            continue;
                        }
                        age = TaxEngineManager.TAX_YEAR - birthYear;
                        // WG is counted here, before the expense test, so a dependant under 18
                        // with no expense still adds to it.
                        if (age < 18)
                        {
                            WG++;
                        }
                    }
                    // An empty dob leaves the loop here, so every test below sees an age taken
                    // from a parsed birth year.
                    if (dob.Length == 0)
                    {
                        continue;
                    }
                    if (!Nzero(expense))
                    {
                        continue;
                    }
                    // The infirm group is tested first and wins over age: a dependant whose infirm
                    // value equals this string counts there at any age, provided the birth year is
                    // not after the tax year.
                    if (birthYear <= TaxEngineManager.TAX_YEAR && !dependant.IsinfirmNull())
                    {
                        if (dependant.infirm.Equals(global::A.GS.C(372)))
                        {
                            infirmChildren++;
                            continue;
                        }
                    }
                    // Ages 6 and under fall into the young group, including negative ages from a
                    // birth year after the tax year.
                    if (age <= 6)
                    {
                        youngChildren++;
                        continue;
                    }
                    // Ages 6 and under have already left the loop, so only ages 17 and up act
                    // here. Ages 18 and over are dropped, and 17 stays only when its infirm value
                    // equals the second compared string. Ages 7 to 16 skip this block.
                    if (age > 16 || age <= 6)
                    {
                        if (age > 17)
                        {
                            continue;
                        }
                        if (dependant.IsinfirmNull())
                        {
                            continue;
                        }
                        if (!dependant.infirm.Equals(global::A.GS.C(369)))
                        {
                            continue;
                        }
                    }
                    // A relat matching any of the eight listed values keeps the dependant out of
                    // the other group; a null relat never excludes.
                    if (!dependant.IsrelatNull())
                    {
                        if (dependant.relat.Equals(global::A.GS.C(15643)))
                        {
                            continue;
                        }
                        if (dependant.relat.Equals(global::A.GS.C(15665)))
                        {
                            continue;
                        }
                        if (dependant.relat.Equals(global::A.GS.C(15838)))
                        {
                            continue;
                        }
                        if (dependant.relat.Equals(global::A.GS.C(15861)))
                        {
                            continue;
                        }
                        if (dependant.relat.Equals(global::A.GS.C(15656)))
                        {
                            continue;
                        }
                        if (dependant.relat.Equals(global::A.GS.C(15678)))
                        {
                            continue;
                        }
                        if (dependant.relat.Equals(global::A.GS.C(15817)))
                        {
                            continue;
                        }
                        if (dependant.relat.Equals(global::A.GS.C(15884)))
                        {
                            continue;
                        }
                    }
                    // Reached by ages 7 to 16, and by age 17 with the matching infirm value, when
                    // the relat test passes.
                    otherChildren++;
                }
            }
            catch (Exception)
            {
            }
            row.L39 = DependExp(null, true);
            row.L40 = GetMultiValue(global::A.GS.C(26631), global::A.GS.C(26303)) + GetMultiValue(global::A.GS.C(5193), global::A.GS.C(18947));
            if (CB)
            {
                row.L40 += SpouseEngMgr.GetMultiValue(global::A.GS.C(26631), global::A.GS.C(26303)) + SpouseEngMgr.GetMultiValue(global::A.GS.C(5193), global::A.GS.C(18947));
            }
            row.L41 = Sub(row.L39, row.L40);
            // Per-child amounts are 13000 for the infirm group, 9500 for young and 5000 for other.
            // For example, one infirm and two young children give L50 = 13000 + 19000 = 32000.
            row.L43 = infirmChildren * 13000d;
            row.L45 = youngChildren * 9500d;
            row.L47 = otherChildren * 5000d;
            row.L42 = infirmChildren;
            row.L44 = youngChildren;
            row.L46 = otherChildren;
            row.L50 = row.L43 + row.L45 + row.L47;
            // L76 and L78 sum into L80, the value that picks the rate from JG below.
            row.L76 = SB.Line275 + SB.Line19;
            row.L78 = SB.Line51;
            row.L80 = row.L76 + row.L78;
            // L85 is the smaller of L41 and the per-child total L50.
            row.L85 = row.L41;
            if (row.L85 > row.L50)
            {
                row.L85 = row.L50;
            }
            // JG is read as ascending income thresholds in column 0 with a rate percent in column
            // 1. Income at or below the first threshold gets 75, and income at or above the last gets
            // 26. Otherwise the row whose threshold closes the band (above the previous threshold,
            // at or below this one) gives the rate. For example, 15000 at a rate of 67 gives L94 =
            // 10050.
            int rateCount = JG.GetLength(0);
            if (row.L80 <= JG[0, 0])
            {
                row.L92 = 75;
            }
            else if (row.L80 >= JG[rateCount - 1, 0])
            {
                row.L92 = 26;
            }
            else
            {
                double income = row.L80;
                for (int index = 1; index < rateCount; index++)
                {
                    if (income > JG[index - 1, 0] && income <= JG[index, 0])
                    {
                        row.L92 = JG[index, 1];
                        break;
                    }
                }
            }
            // L92 holds a whole percent, so it is divided by 100 before DolMultiply.
            row.L94 = DolMultiply(row.L85, row.L92 / 100d);
            // A stored L96 larger than L94 is lowered to it, but while engMgr.Loading is set the
            // stored value is kept as is.
            if (row.L96 > row.L94)
            {
                if (!engMgr.Loading)
                {
                    row.L96 = row.L94;
                }
            }
            // With checkbox C(27755) clear, L96 is set by the code: to all of L94 when IsLinked
            // holds and ClaimingT778Credit is false, otherwise to 0.
            if (!IsChecked(row, global::A.GS.C(27755)))
            {
                if (IsLinked)
                {
                    if (!ClaimingT778Credit)
                    {
                        row.L96 = row.L94;
                    }
                    else
                    {
                        row.L96 = 0d;
                    }
                }
                else
                {
                    row.L96 = 0d;
                }
            }
            else if (IsLinked)
            {
                if (engMgr.EntryColumnName.Equals(global::A.GS.C(27755)))
                {
                    engMgr.SetData(WB.TP_C, global::A.GS.C(27755), row.L96_1);
                }
                if (engMgr.EntryColumnName.Equals(global::A.GS.C(26149)))
                {
                    if (row.L96 > row.L94)
                    {
                        row.L96 = row.L94;
                    }
                    double remaining = Sub(row.L94, row.L96);
                    SetValue(WB.TP_C, global::A.GS.C(26149), remaining);
                }
            }
            row.L98 = Sub(ToDolCent(row.L94), ToDolCent(row.L96));
            SB.Line455 = row.L98;
        }

        /// <summary>
        /// Adds message texts to errors and does nothing unless RequireSC is true. Each of the four
        /// messages is added at most once, however many rows trigger it.
        /// </summary>
        private void ValidateScheduleC(StringCollection errors)
        {
            if (!RequireSC)
            {
                return;
            }
            TaxQCDataRep.TP_CRow row = JB.TP_C.Rows[0] as TaxQCDataRep.TP_CRow;
            // The first message is added when none of the eight checkboxes is checked.
            if (!IsChecked(row, global::A.GS.C(27766)) && !IsChecked(row, global::A.GS.C(7722)) && !IsChecked(row, global::A.GS.C(15367)) && !IsChecked(row, global::A.GS.C(27773)) && !IsChecked(row, global::A.GS.C(27780)) && !IsChecked(row, global::A.GS.C(27787)) && !IsChecked(row, global::A.GS.C(6264)) && !IsChecked(row, global::A.GS.C(27794)))
            {
                errors.Add(TaxEngineNLS.ErrorMessage(MSGID.ANNEXEC_ERROR1));
            }
            bool missingNumber = false;
            bool ownNumber = false;
            int providerCount = 0;
            // Walks every row of the table named by C(23878). Rows with a blank name, or an amount
            // that NzeroDol treats as zero, are neither counted nor checked.
            int rowCount = engMgr.RowCount(global::A.GS.C(23878));
            for (int index = 0; index < rowCount; index++)
            {
                string name = engMgr.GetString(global::A.GS.C(23878), global::A.GS.C(23897), index);
                double amount = GetValue(global::A.GS.C(23878), global::A.GS.C(23926), index);
                if (name.Trim().Length == 0)
                {
                    continue;
                }
                if (!NzeroDol(amount))
                {
                    continue;
                }
                ulong number = 0ul;
                // providerCount includes every row that passes both tests, even when its number
                // then fails to parse.
                providerCount++;
                // The number column is parsed after two substrings are removed by Replace. A
                // failed parse leaves number at 0, so both failure and a zero number set
                // missingNumber and skip the comparison below. The inner amount test always holds
                // here because zero amounts were skipped earlier.
                if (!ulong.TryParse(engMgr.GetString(global::A.GS.C(23878), global::A.GS.C(23941), index).Replace(global::A.GS.C(118), "").Replace(global::A.GS.C(221), ""), out number) || number <= 0ul)
                {
                    if (NzeroDol(amount))
                    {
                        missingNumber = true;
                        continue;
                    }
                }
                // A number equal to userInfo.SIN or userInfo.SpouseSIN sets ownNumber.
                if ((long)number == userInfo.SIN || number != 0ul && (long)number == userInfo.SpouseSIN)
                {
                    ownNumber = true;
                }
            }
            if (missingNumber)
            {
                errors.Add(TaxEngineNLS.ErrorMessage(MSGID.ANNEXEC_ERROR2));
            }
            if (ownNumber)
            {
                errors.Add(TaxEngineNLS.ErrorMessage(MSGID.ANNEXEC_ERROR4));
            }
            // More than 13 counted rows adds the third message; exactly 13 is accepted.
            if (providerCount > 13)
            {
                errors.Add(TaxEngineNLS.ErrorMessage(MSGID.ANNEXEC_ERROR3));
            }
        }

        /// <summary>
        /// True when any of the nine RB lines tested here is nonzero. Line60 is among them and is
        /// set by CalculateScheduleELines21To60, so the answer follows the last run of that method.
        /// </summary>
        public bool RequireSE
        {
            get
            {
                if (Nzero(RB.Line402) || Nzero(RB.Line409) || Nzero(RB.Line411) || Nzero(RB.Line13) || Nzero(RB.Line15) || Nzero(RB.Line17) || Nzero(RB.Line21) || Nzero(RB.Line22))
                {
                    return true;
                }
                return Nzero(RB.Line60);
            }
        }

        /// <summary>
        /// Depends only on RB.Line30_1, which CalculateScheduleELines21To60 computes from Line26_1
        /// and the ratio of Line27_1 to Line28_1.
        /// </summary>
        public bool RequireSE_att
        {
            get
            {
                return Nzero(RB.Line30_1);
            }
        }

        /// <summary>
        /// Returns a copy of the given table after AcceptChanges, so every row of the copy reads as
        /// unchanged and the passed table is not altered. When Line30_1 on the first JB.TP_E row is
        /// above 0 the copy is returned as is. Otherwise the rows picked by the filter string get
        /// empty _Table and Col values.
        /// </summary>
        private DataTable PrepareAnnexeETable(QCNetfileDS.AnnexeEDataTable table)
        {
            TaxQCDataRep.TP_ERow row = JB.TP_E.Rows[0] as TaxQCDataRep.TP_ERow;
            DataTable copy = table.Copy();
            if (row.Line30_1 > 0d)
            {
                copy.AcceptChanges();
                return copy;
            }
            foreach (DataRow dataRow in copy.Select(global::A.GS.C(27801)))
            {
                QCNetfileDS.AnnexeERow annexeRow = (QCNetfileDS.AnnexeERow)dataRow;
                annexeRow._Table = "";
                annexeRow.Col = "";
            }
            copy.AcceptChanges();
            return copy;
        }

        private void CalculateScheduleELines401To413()
        {
            RB.Line401 = SB.Line401;
            RB.Line405 = RB.Line401 + RB.Line402;
            RB.Line406 = SB.Line399;
            CalculateTP772();
            // E4092 takes one of two string values depending on whether userNetFederalTax.Line429
            // is zero.
            if (Zero(userNetFederalTax.Line429))
            {
                RB.E4092 = global::A.GS.C(393);
            }
            else
            {
                RB.E4092 = global::A.GS.C(470);
            }
            // L409 and L411 are read only after CalculateTP772() has run, so any value it leaves in them is
            // included.
            RB.Line412 = RB.Line406 + RB.Line409 + RB.Line411;
            RB.Line413 = RB.Line405 - RB.Line412;
            SB.Line413 = RB.Line413;
        }

        /// <summary>
        /// Line16 ends as the larger of Line14 and Line15, as they stand after CalculateTP776_42
        /// runs, and Line15 is reset to 0 when Line14 is strictly larger. For example, Line14 = 500
        /// and Line15 = 300 give Line16 = 500 and Line15 = 0. Line14 = 200 and Line15 = 300 give
        /// Line16 = 300, with Line15 kept.
        /// </summary>
        private void CalculateScheduleELines10To18()
        {
            RB.Line10 = SB.Line430;
            RB.Line11 = SB.Line431;
            RB.Line12 = Sub(RB.Line10, RB.Line11);
            RB.Line14 = Sub(RB.Line12, RB.Line13);
            CalculateTP776_42();
            if (RB.Line14 > RB.Line15)
            {
                RB.Line16 = RB.Line14;
                RB.Line15 = 0d;
            }
            else
            {
                RB.Line16 = RB.Line15;
            }
            // Line18 is also copied to Line18_1 and to SB.Line432.
            RB.Line18 = Sub(RB.Line16, RB.Line17);
            RB.Line18_1 = RB.Line18;
            SB.Line432 = RB.Line18;
        }

        /// <summary>
        /// Computes two parallel columns, the plain lines and the _1 lines, then combines them into
        /// Line32 and Line60. Line24 is fixed at 0, so Line25 is Line23 run through Sub.
        /// </summary>
        private void CalculateScheduleELines21To60()
        {
            RB.Line23 = RB.Line21 + RB.Line22;
            RB.Line24 = 0d;
            RB.Line25 = Sub(RB.Line23, RB.Line24);
            // The ratio stays 0 unless Line28 is nonzero and at least Line27, and it is rounded to
            // four decimals away from zero. For example, Line27 = 3 and Line28 = 8 give 0.375, so
            // Line30 is Line26 times 0.375.
            double ratio = 0d;
            if (Nzero(RB.Line28))
            {
                if (RB.Line28 >= RB.Line27)
                {
                    ratio = Math.Round(RB.Line27 / RB.Line28, 4, MidpointRounding.AwayFromZero);
                }
            }
            RB.Line29 = DolMultiply(ratio, 100d);
            RB.Line30 = DolMultiply(RB.Line26, ratio);
            RB.Line31 = Sub(RB.Line25, RB.Line30);
            // The second column uses the first column's Line30 as its Line24_1 and repeats Line21
            // and Line22 as its own inputs, so Line25_1 is Line23_1 less Line30.
            RB.Line24_1 = RB.Line30;
            RB.Line21_1 = RB.Line21;
            RB.Line22_1 = RB.Line22;
            RB.Line23_1 = RB.Line21_1 + RB.Line22_1;
            RB.Line25_1 = Sub(RB.Line23_1, RB.Line24_1);
            ratio = 0d;
            if (Nzero(RB.Line28_1))
            {
                if (RB.Line28_1 >= RB.Line27_1)
                {
                    ratio = Math.Round(RB.Line27_1 / RB.Line28_1, 4, MidpointRounding.AwayFromZero);
                }
            }
            RB.Line29_1 = DolMultiply(ratio, 100d);
            RB.Line30_1 = DolMultiply(RB.Line26_1, ratio);
            RB.Line31_1 = Sub(RB.Line25_1, RB.Line30_1);
            // Line32 takes Line30 only when Line31 is nonzero, and adds Line30_1 only when
            // Line31_1 is nonzero. Line60 is then 85 percent of that sum through DolMultiply.
            RB.Line32 = 0d;
            RB.Line60 = 0d;
            if (Nzero(RB.Line31))
            {
                RB.Line32 = RB.Line30;
            }
            if (Nzero(RB.Line31_1))
            {
                RB.Line32 += RB.Line30_1;
            }
            RB.Line60 = DolMultiply(RB.Line32, 0.85);
        }

        /// <summary>
        /// True only when SB.Line446 is nonzero; CalculateScheduleF writes that line and sets it to
        /// 0 on every path that yields no amount.
        /// </summary>
        public bool RequireSF
        {
            get
            {
                return Nzero(SB.Line446);
            }
        }

        /// <summary>
        /// False when SB.Line446 is zero; otherwise true when any of the ten listed lines on the
        /// first TP_F row is nonzero. Line20, Line31, Line33, Line41, Line42, Line44, Line60 and
        /// Line62 are not written by CalculateScheduleF, so they carry whatever the row already
        /// holds.
        /// </summary>
        public bool RequireSF_A
        {
            get
            {
                TaxQCDataRep.TP_FRow row = JB.TP_F.Rows[0] as TaxQCDataRep.TP_FRow;
                if (Zero(SB.Line446))
                {
                    return false;
                }
                if (Nzero(row.Line20) || Nzero(row.Line30) || Nzero(row.Line31) || Nzero(row.Line33) || Nzero(row.Line41) || Nzero(row.Line42) || Nzero(row.Line44) || Nzero(row.Line45) || Nzero(row.Line60))
                {
                    return true;
                }
                return Nzero(row.Line62);
            }
        }

        /// <summary>
        /// Returns an accepted copy of the given table. When Line80A on the first TP_F row is
        /// greater than QG by DblGreater, the rows picked by the filter string first get empty
        /// _Table and Col values.
        /// </summary>
        private DataTable PrepareAnnexeFTable(QCNetfileDS.AnnexeFDataTable table)
        {
            TaxQCDataRep.TP_FRow row = JB.TP_F.Rows[0] as TaxQCDataRep.TP_FRow;
            DataTable copy = table.Copy();
            if (DblGreater(row.Line80A, QG))
            {
                foreach (DataRow dataRow in copy.Select(global::A.GS.C(27987)))
                {
                    QCNetfileDS.AnnexeFRow annexeRow = (QCNetfileDS.AnnexeFRow)dataRow;
                    annexeRow._Table = "";
                    annexeRow.Col = "";
                }
            }
            copy.AcceptChanges();
            return copy;
        }

        /// <summary>
        /// Zeroes Line68, Line70 and the four A and four B result lines on the given row;
        /// CalculateScheduleF calls it when it stops early.
        /// </summary>
        private void ClearScheduleFAmounts(TaxQCDataRep.TP_FRow row)
        {
            row.Line68 = 0d;
            row.Line70 = 0d;
            row.Line76A = 0d;
            row.Line78A = 0d;
            row.Line80A = 0d;
            row.Line82A = 0d;
            row.Line76B = 0d;
            row.Line78B = 0d;
            row.Line80B = 0d;
            row.Line82B = 0d;
        }

        /// <summary>
        /// Builds the TP_F lines from SB and the first TP_D250 row, then puts the result in column
        /// A or column B, never both, and copies it to SB.Line446. Both JB.TP_F and JB.TP_D250 must
        /// hold at least one row.
        /// </summary>
        private void CalculateScheduleF()
        {
            TaxQCDataRep.TP_FRow row = JB.TP_F.Rows[0] as TaxQCDataRep.TP_FRow;
            TaxQCDataRep.TP_D250Row d250 = JB.TP_D250.Rows[0] as TaxQCDataRep.TP_D250Row;
            row.Line10 = SB.Line199;
            // With checkbox C(28040) clear, Line12 follows SB.Line101. When it is checked, the
            // entered value is kept but lowered to SB.Line101 if larger, except while
            // engMgr.Loading is set.
            if (!IsChecked(row, global::A.GS.C(28040)))
            {
                row.Line12 = SB.Line101;
            }
            else if (row.Line12 > SB.Line101)
            {
                if (!engMgr.Loading)
                {
                    row.Line12 = SB.Line101;
                }
            }
            row.Line14 = SB.Line105;
            row.Line16 = row.Line12 + row.Line14;
            row.Line18 = Sub(row.Line10, row.Line16);
            row.Line22 = SB.Line114;
            row.Line23 = SB.Line128;
            row.Line24 = SB.Line166 + SB.Line167;
            row.Line25 = Sub(row.Line23, row.Line24);
            row.Line26 = SB.Line142;
            row.Line28 = SB.Line147;
            row.Line29 = SB.Line148;
            row.Line30 = SB.Line295_2;
            // Line20, Line31 and Line33 are not set in this method, so the sum uses whatever the
            // row already holds for them.
            row.Line34 = row.Line20 + row.Line22 + row.Line25 + row.Line26 + row.Line28 + row.Line29 + row.Line30 + row.Line31 + row.Line33;
            row.Line36 = Sub(row.Line18, row.Line34);
            // The column inputs are reloaded from HG, YG and BG on each run, and Line81A is fixed
            // at 0.
            row.Line77A = HG;
            row.Line81B = YG;
            row.Line81A = 0d;
            row.Line77B = BG;
            // When Line36 is not greater than CG, Line446 and every computed amount line are
            // zeroed and nothing further is derived.
            if (!DblGreater(row.Line36, CG))
            {
                SB.Line446 = 0d;
                ClearScheduleFAmounts(row);
                return;
            }
            row.Line43 = SB.Line248;
            row.Line45 = d250.L04 + d250.L05 + d250.L06 + d250.L11 + d250.L14 + d250.L15;
            row.Line46 = SB.Line245;
            row.Line54 = SB.Line225;
            row.Line56 = SB.Line231;
            row.Line58 = SB.Line234;
            // Line41, Line42, Line44, Line60 and Line62 are kept from the row; the rest of this
            // sum comes from SB and the TP_D250 lines above.
            row.Line68 = row.Line41 + row.Line42 + row.Line43 + row.Line44 + row.Line45 + row.Line46 + row.Line54 + row.Line56 + row.Line58 + row.Line60 + row.Line62;
            row.Line70 = Sub(row.Line36, row.Line68);
            // A Line70 above CG uses column B when it is also above SG, and column A otherwise. At
            // or below CG, both columns are zeroed.
            if (DblGreater(row.Line70, CG))
            {
                if (DblGreater(row.Line70, SG))
                {
                    row.Line76B = row.Line70;
                    row.Line78B = Sub(row.Line76B, row.Line77B);
                    // Column B takes 1 percent of the excess over Line77B, adds Line81B and caps
                    // the result at XG.
                    row.Line80B = DolMultiply(row.Line78B, 0.01);
                    row.Line82B = row.Line80B + row.Line81B;
                    if (DblGreater(row.Line82B, XG))
                    {
                        row.Line82B = XG;
                    }
                    SB.Line446 = row.Line82B;
                    row.Line76A = 0d;
                    row.Line78A = 0d;
                    row.Line80A = 0d;
                    row.Line82A = 0d;
                    return;
                }
                row.Line76A = row.Line70;
                row.Line78A = Sub(row.Line76A, row.Line77A);
                // Column A takes 1 percent of the excess over Line77A, so a Line78A of 20000 gives
                // 200 before the cap at QG. Since Line81A is 0, Line82A repeats that amount under
                // the same cap.
                row.Line80A = DolMultiply(row.Line78A, 0.01);
                if (DblGreater(row.Line80A, QG))
                {
                    row.Line80A = QG;
                }
                row.Line82A = row.Line80A + row.Line81A;
                if (DblGreater(row.Line82A, QG))
                {
                    row.Line82A = QG;
                }
                SB.Line446 = row.Line82A;
                row.Line76B = 0d;
                row.Line78B = 0d;
                row.Line80B = 0d;
                row.Line82B = 0d;
                return;
            }
            row.Line76A = 0d;
            row.Line78A = 0d;
            row.Line80A = 0d;
            row.Line82A = 0d;
            row.Line76B = 0d;
            row.Line78B = 0d;
            row.Line80B = 0d;
            row.Line82B = 0d;
            SB.Line446 = 0d;
        }

        /// <summary>
        /// Returns true when DB.Line53 or DB.L84 is nonzero, else whether DB.Line143 is nonzero.
        /// Reading it also rewrites the a and b parts of eight DB text fields through SplitField. A
        /// field that is null or empty leaves its parts unchanged.
        /// </summary>
        public bool RequireSH
        {
            get
            {
                bool required;
                if (!Nzero(DB.Line53) && !Nzero(DB.L84))
                {
                    required = Nzero(DB.Line143);
                }
                else
                {
                    required = true;
                }
                // rest is shared across the eight fields, but each SplitField call resets it
                // before filling it.
                string rest = "";
                if (!DB.IsL10_1Null() && DB.L10_1.Length > 0)
                {
                    DB.L10_1a = SplitField(DB.L10_1, out rest);
                    DB.L10_1b = rest;
                }
                if (!DB.IsL12_1Null() && DB.L12_1.Length > 0)
                {
                    DB.L12_1a = SplitField(DB.L12_1, out rest);
                    DB.L12_1b = rest;
                }
                if (!DB.IsL10_2Null() && DB.L10_2.Length > 0)
                {
                    DB.L10_2a = SplitField(DB.L10_2, out rest);
                    DB.L10_2b = rest;
                }
                if (!DB.IsL12_2Null() && DB.L12_2.Length > 0)
                {
                    DB.L12_2a = SplitField(DB.L12_2, out rest);
                    DB.L12_2b = rest;
                }
                if (!DB.IsL100_1Null() && DB.L100_1.Length > 0)
                {
                    DB.L100_1a = SplitField(DB.L100_1, out rest);
                    DB.L100_1b = rest;
                }
                if (!DB.IsL102_1Null() && DB.L102_1.Length > 0)
                {
                    DB.L102_1a = SplitField(DB.L102_1, out rest);
                    DB.L102_1b = rest;
                }
                if (!DB.IsL100_2Null() && DB.L100_2.Length > 0)
                {
                    DB.L100_2a = SplitField(DB.L100_2, out rest);
                    DB.L100_2b = rest;
                }
                if (!DB.IsL102_2Null() && DB.L102_2.Length > 0)
                {
                    DB.L102_2a = SplitField(DB.L102_2, out rest);
                    DB.L102_2b = rest;
                }
                return required;
            }
        }

        /// <summary>
        /// Returns the first 11 characters of value and puts up to the next 9 in rest; anything
        /// after the 20th character is dropped. For example, a 25-character value gives 11 and 9
        /// characters with the last 5 lost, and a 15-character value gives 11 and 4. A value of 11
        /// or fewer characters leaves rest empty. A null value would throw, so callers check for
        /// null first.
        /// </summary>
        private string SplitField(string value, out string rest)
        {
            string first = "";
            rest = "";
            if (value.Length <= 11)
            {
                first = value;
            }
            else
            {
                first = value.Substring(0, 11);
                if (value.Length > 20)
                {
                    rest = value.Substring(11, 9);
                }
                else
                {
                    rest = value.Substring(11);
                }
            }
            return first;
        }

        /// <summary>
        /// Counts the days from the start date to the end date in the given year, both inclusive,
        /// reading each DB column as four digits, month then day. Returns 0 when a column is null,
        /// not four characters, not numeric or not a real date in that year, or when the end is not
        /// after the start. For example, 0101 to 0131 gives 31, and 0101 to 1231 gives 365, or 366
        /// in a leap year. Equal dates give 0, not 1.
        /// </summary>
        private int CountDays(int year, string startColumn, string endColumn)
        {
            int startMonth = 0;
            int startDay = 0;
            int endMonth = 0;
            int endDay = 0;
            if (!DB.IsNull(startColumn) && !DB.IsNull(endColumn))
            {
                string start = (string)DB[startColumn];
                string end = (string)DB[endColumn];
                if (start.Length == 4 && end.Length == 4 && int.TryParse(start.Substring(0, 2), out startMonth) && int.TryParse(start.Substring(2), out startDay) && int.TryParse(end.Substring(0, 2), out endMonth) && int.TryParse(end.Substring(2), out endDay))
                {
                    // Months or days above these bounds return 0 at once. Zero, negative or
                    // impossible dates such as 0230 make the DateTime constructor throw, which is
                    // caught and also gives 0.
                    if (startMonth > 12 || startDay > 31 || endMonth > 12 || endDay > 31)
                    {
                        return 0;
                    }
                    try
                    {
                        DateTime startDate = new DateTime(year, startMonth, startDay);
                        DateTime endDate = new DateTime(year, endMonth, endDay);
                        if (endDate > startDate)
                        {
                            TimeSpan span = endDate - startDate;
                            return span.Days + 1;
                        }
                    }
                    catch (Exception)
                    {
                        return 0;
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// Computes day counts for the spouse and for two entries, keeping each raw count in the
        /// plain line and a copy capped at 365 in the N line, then sets the marker lines from those
        /// counts. Spouse ranges are counted only when IsQcMaried holds and SpouseAge() is 70 or
        /// more. Otherwise the spouse range fields and L80 are cleared and the spouse counts stay
        /// 0, which also leaves L74, L76 and L78 empty.
        /// </summary>
        private void CalculateScheduleHDays()
        {
            int spousePreviousDays = 0;
            int spouseCurrentDays = 0;
            int spouseNextDays = 0;
            bool married = IsQcMaried;
            // L2_2 is cleared whenever IsQcMaried is false.
            if (!married)
            {
                DB.L2_2 = "";
            }
            if (!married || SpouseAge() < 70)
            {
                if (!DB.IsL64F_1Null())
                {
                    DB.L64F_1 = "";
                }
                if (!DB.IsL64T_1Null())
                {
                    DB.L64T_1 = "";
                }
                if (!DB.IsL66F_1Null())
                {
                    DB.L66F_1 = "";
                }
                if (!DB.IsL66T_1Null())
                {
                    DB.L66T_1 = "";
                }
                if (!DB.IsL68F_1Null())
                {
                    DB.L68F_1 = "";
                }
                if (!DB.IsL68T_1Null())
                {
                    DB.L68T_1 = "";
                }
                if (!DB.IsL80Null())
                {
                    DB.L80 = "";
                }
            }
            else
            {
                spousePreviousDays = CountDays(TaxEngineManager.TAX_YEAR - 1, global::A.GS.C(28051), global::A.GS.C(28064));
                spouseCurrentDays = CountDays(TaxEngineManager.TAX_YEAR, global::A.GS.C(28077), global::A.GS.C(28090));
                spouseNextDays = CountDays(TaxEngineManager.TAX_YEAR + 1, global::A.GS.C(28103), global::A.GS.C(28116));
            }
            // The cap affects only a full leap year of 366, the largest count CountDays can
            // return.
            DB.L64N_1 = DB.L64_1 = spousePreviousDays;
            DB.L66N_1 = DB.L66_1 = spouseCurrentDays;
            DB.L68N_1 = DB.L68_1 = spouseNextDays;
            if (DB.L64N_1 > 365)
            {
                DB.L64N_1 = 365;
            }
            if (DB.L66N_1 > 365)
            {
                DB.L66N_1 = 365;
            }
            if (DB.L68N_1 > 365)
            {
                DB.L68N_1 = 365;
            }
            int firstPreviousDays = 0;
            int firstCurrentDays = 0;
            int firstNextDays = 0;
            // The first entry's days are counted only when L10_1 holds text, and the second
            // entry's only when L10_2 does; otherwise their counts are 0.
            if (!DB.IsL10_1Null() && DB.L10_1.Length != 0)
            {
                firstPreviousDays = CountDays(TaxEngineManager.TAX_YEAR - 1, global::A.GS.C(28129), global::A.GS.C(28142));
                firstCurrentDays = CountDays(TaxEngineManager.TAX_YEAR, global::A.GS.C(28155), global::A.GS.C(28168));
                firstNextDays = CountDays(TaxEngineManager.TAX_YEAR + 1, global::A.GS.C(28181), global::A.GS.C(28194));
            }
            DB.L24N_1 = DB.L24_1 = firstPreviousDays;
            DB.L26N_1 = DB.L26_1 = firstCurrentDays;
            DB.L28N_1 = DB.L28_1 = firstNextDays;
            if (DB.L24N_1 > 365)
            {
                DB.L24N_1 = 365;
            }
            if (DB.L26N_1 > 365)
            {
                DB.L26N_1 = 365;
            }
            if (DB.L28N_1 > 365)
            {
                DB.L28N_1 = 365;
            }
            int secondPreviousDays = 0;
            int secondCurrentDays = 0;
            int secondNextDays = 0;
            if (!DB.IsL10_2Null() && DB.L10_2.Length != 0)
            {
                secondPreviousDays = CountDays(TaxEngineManager.TAX_YEAR - 1, global::A.GS.C(28207), global::A.GS.C(28220));
                secondCurrentDays = CountDays(TaxEngineManager.TAX_YEAR, global::A.GS.C(28233), global::A.GS.C(28246));
                secondNextDays = CountDays(TaxEngineManager.TAX_YEAR + 1, global::A.GS.C(28259), global::A.GS.C(28272));
            }
            DB.L24N_2 = DB.L24_2 = secondPreviousDays;
            DB.L26N_2 = DB.L26_2 = secondCurrentDays;
            DB.L28N_2 = DB.L28_2 = secondNextDays;
            if (DB.L24N_2 > 365)
            {
                DB.L24N_2 = 365;
            }
            if (DB.L26N_2 > 365)
            {
                DB.L26N_2 = 365;
            }
            if (DB.L28N_2 > 365)
            {
                DB.L28N_2 = 365;
            }
            // A full year of 365 or 366 days sets L76 alone, more than 182 days sets L74 alone,
            // and 182 or fewer clears both. For example, 200 days sets L74.
            if (spouseCurrentDays == 365 || spouseCurrentDays == 366)
            {
                DB.L74 = "";
                DB.L76 = global::A.GS.C(393);
            }
            else if (spouseCurrentDays > 182)
            {
                DB.L74 = global::A.GS.C(393);
                DB.L76 = "";
            }
            else
            {
                DB.L74 = "";
                DB.L76 = "";
            }
            // L78 is set in either of two cases. The previous and current counts total at least
            // 365, the current year is not full, and the end of the earlier range and the start of
            // the current range hold the two compared values. Or the current and next counts total
            // at least 365, with the same value test on the later pair of range fields.
            if (spousePreviousDays + spouseCurrentDays >= 365 && spouseCurrentDays != 365 && spouseCurrentDays != 366 && !DB.IsL64T_1Null() && DB.L64T_1.Equals(global::A.GS.C(17052)) && !DB.IsL66F_1Null() && DB.L66F_1.Equals(global::A.GS.C(17038))
                || spouseCurrentDays + spouseNextDays >= 365 && !DB.IsL66T_1Null() && DB.L66T_1.Equals(global::A.GS.C(17052)) && !DB.IsL68F_1Null() && DB.L68F_1.Equals(global::A.GS.C(17038)))
            {
                DB.L78 = global::A.GS.C(393);
            }
            else
            {
                DB.L78 = "";
            }
            // The first and second entries repeat the spouse marker rules on their own lines: L34
            // and L36 act as L74 and L76 do, and L38 acts as L78 does.
            if (firstCurrentDays == 365 || firstCurrentDays == 366)
            {
                DB.L34_1 = "";
                DB.L36_1 = global::A.GS.C(393);
            }
            else if (firstCurrentDays > 182)
            {
                DB.L34_1 = global::A.GS.C(393);
                DB.L36_1 = "";
            }
            else
            {
                DB.L34_1 = "";
                DB.L36_1 = "";
            }
            if (firstPreviousDays + firstCurrentDays >= 365 && firstCurrentDays != 365 && firstCurrentDays != 366 && !DB.IsL24T_1Null() && DB.L24T_1.Equals(global::A.GS.C(17052)) && !DB.IsL26F_1Null() && DB.L26F_1.Equals(global::A.GS.C(17038))
                || firstCurrentDays + firstNextDays >= 365 && !DB.IsL26T_1Null() && DB.L26T_1.Equals(global::A.GS.C(17052)) && !DB.IsL28F_1Null() && DB.L28F_1.Equals(global::A.GS.C(17038)))
            {
                DB.L38_1 = global::A.GS.C(393);
            }
            else
            {
                DB.L38_1 = "";
            }
            if (secondCurrentDays == 365 || secondCurrentDays == 366)
            {
                DB.L34_2 = "";
                DB.L36_2 = global::A.GS.C(393);
            }
            else if (secondCurrentDays > 182)
            {
                DB.L34_2 = global::A.GS.C(393);
                DB.L36_2 = "";
            }
            else
            {
                DB.L34_2 = "";
                DB.L36_2 = "";
            }
            if (secondPreviousDays + secondCurrentDays >= 365 && secondCurrentDays != 365 && secondCurrentDays != 366 && !DB.IsL24T_2Null() && DB.L24T_2.Equals(global::A.GS.C(17052)) && !DB.IsL26F_2Null() && DB.L26F_2.Equals(global::A.GS.C(17038))
                || secondCurrentDays + secondNextDays >= 365 && !DB.IsL26T_2Null() && DB.L26T_2.Equals(global::A.GS.C(17052)) && !DB.IsL28F_2Null() && DB.L28F_2.Equals(global::A.GS.C(17038)))
            {
                DB.L38_2 = global::A.GS.C(393);
            }
            else
            {
                DB.L38_2 = "";
            }
            // CalculateResidenceDays() runs after every day count and marker above has been set.
            CalculateResidenceDays();
        }
    }
}
