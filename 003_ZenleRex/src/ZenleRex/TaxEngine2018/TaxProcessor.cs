/*
 * Computes the income section of a return: ProcessIncome fills the lines of the current user
 * income row from slip tables in engMgr.DataCache. Private helpers produce the larger lines, and
 * most of them also write summary cells through SetValue and update the RRSP limit row, Netfile
 * and fields such as eligiblePensionIncome. GetOtherIncome and GetPensionIncome split two T4A
 * columns and two T4RIF columns between them on IsPensionIncomeAge(), so each amount lands in
 * exactly one line. When the returns are linked, ProcessIncome reads spouse amounts from
 * SpouseEngMgr and writes values back into the spouse's UserInfo. After the total is built, net
 * income, taxable income, federal tax and the Netfile cash amounts are processed in a fixed order.
 */
using System;
using System.Data;
using static ZenleRex.TaxEngine2018.TaxDataRep;
using A;

namespace ZenleRex.TaxEngine2018
{
    public abstract partial class TaxProcessor : T5013ProcessorBase
    {
        /// <summary>
        /// Returns the other T4A employment amount for Line104 and stores L3, L4 and L5 on the
        /// first RRSP limit row as side effects. Total starts from GetValue reads with index 0, and
        /// oth adds line fields from the remaining rows. Two columns are then subtracted out and
        /// added back as L3 and L5, each reduced by a Line104 amount. For example, if Total is 200
        /// after the subtractions, oth is 50, L3 is 100 and L5 is 0, the summary cell gets 250 and
        /// the method returns 350.
        /// </summary>
        private double GetOtherT4AEmploymentIncome()
        {
            // The RRSP limit table needs a first row of type RRSPLimitRow. If the table is empty
            // the indexer throws, and if the row has another type the cast gives null and the next
            // line throws.
            RRSPLimitRow rrspLimitRow = engMgr.DataCache.RRSPLimit.Rows[0] as RRSPLimitRow;
            // The same column is read again into Total below, so L4 holds that amount on its own
            // while Total also includes it.
            rrspLimitRow.L4 = GetValue(engMgr.DataCache.UserT4A, global::A.GS.C(1227), 0);
            double Total = GetValue(engMgr.DataCache.UserT4A, global::A.GS.C(13557), 0);
            Total += GetValue(engMgr.DataCache.UserT4A, global::A.GS.C(6331), 0);
            Total += GetValue(engMgr.DataCache.UserT4A, global::A.GS.C(7683), 0);
            Total += GetValue(engMgr.DataCache.UserT4A, global::A.GS.C(13572), 0);
            Total += GetValue(engMgr.DataCache.UserT4A, global::A.GS.C(13587), 0);
            Total += GetValue(engMgr.DataCache.UserT4A, global::A.GS.C(13602), 0);
            Total += GetValue(engMgr.DataCache.UserT4A, global::A.GS.C(1227), 0);
            Total += GetValue(engMgr.DataCache.UserT4A, global::A.GS.C(13617), 0);
            Total += GetValue(engMgr.DataCache.UserT4A, global::A.GS.C(13632), 0);
            double oth = 0;
            if (engMgr.DataCache.UserT4A != null)
            {
                // Any exception ends the loop, and oth keeps whatever it had summed before the
                // failure.
                try
                {
                    // The loop starts at index 1, so row 0 adds nothing to oth.
                    for (int i = 1; i < engMgr.DataCache.UserT4A.Rows.Count; i++)
                    {
                        UserT4ARow t4aRow = engMgr.DataCache.UserT4A.Rows[i] as UserT4ARow;
                        if (t4aRow != null)
                        {
                            oth += t4aRow.Line28_1;
                            oth += t4aRow.Line104;
                            oth += t4aRow.Line107;
                            oth += t4aRow.Line118;
                            oth += t4aRow.Line119;
                            oth += t4aRow.Line127;
                            oth += t4aRow.Line132;
                            oth += t4aRow.Line152;
                            oth += t4aRow.Line156;
                        }
                    }
                }
                catch (Exception) { }
            }

            // These two multi-row amounts come out of Total here and go back in below as L3 and
            // L5, after each has been reduced by a Line104 value.
            Total -= GetMultiValue(engMgr.DataCache.UserT4A, global::A.GS.C(13557));
            Total -= GetMultiValue(engMgr.DataCache.UserT4A, global::A.GS.C(7683));
            // The summary cell is written before L3 and L5 are added back, so it holds Total plus
            // oth without them.
            SetValue(global::A.GS.C(4578), global::A.GS.C(13647), Total + oth);
            double L3 = GetMultiValue(engMgr.DataCache.UserT4A, global::A.GS.C(13557));
            // L3 is the multi-row amount less the matching Line104 value, computed with Sub.
            L3 = Sub(L3, GetValue(engMgr.DataCache.UserT1Line104, global::A.GS.C(13660)));
            Total += L3;
            rrspLimitRow.L3 = L3;
            double L5 = GetMultiValue(engMgr.DataCache.UserT4A, global::A.GS.C(7683));
            L5 = Sub(L5, GetValue(engMgr.DataCache.UserT1Line104, global::A.GS.C(7698)));
            rrspLimitRow.L5 = L5;
            Total += L5;
            // The return value includes L3 and L5, so it is larger than the summary cell written
            // above by L3 + L5.
            return Total + oth;
        }

        /// <summary>
        /// Returns the amount used for Line130. It builds the amount from a split T4A amount, many
        /// T4A, T4 and T4ARCA columns, a T3 part, T4RIF amounts and L130 details, and writes
        /// subtotals to summary cells as it goes. It also refreshes the Netfile pension split
        /// amount and, when a Line130 value is present, runs ProcessLine127.
        /// </summary>
        private double GetOtherIncome()
        {
            double Total = 0;
            double Tax = 0;
            // Both rows are looked up by rowId. If either row is missing or of another type, the
            // cast gives null and later accesses throw.
            UserSchedule11Row userSchedule11Row = engMgr.DataCache.UserSchedule11.Rows[rowId] as UserSchedule11Row;
            UserT1Line130Row taxConditionalRow = engMgr.DataCache.UserT1Line130.Rows[rowId] as UserT1Line130Row;
            // t1 is split into L105_1 and L105_T, with the 500 in amt as the fixed share when
            // neither Schedule 11 line is set.
            double t1 = GetMultiValue(engMgr.DataCache.UserT4A, global::A.GS.C(13677));
            double amt = 500;
            taxConditionalRow.L105 = t1;
            // When Schedule 11 has either line, the user-entered L105_2 decides the split. L105_2
            // is capped at t1, L105_1 = t1 − L105_2, and L105_T = t1 − L105_1. For example, with
            // t1 = 800 and L105_2 = 300, and Sub giving the plain difference, L105_1 is 500 and
            // L105_T and Total are 300.
            if (userSchedule11Row.Line6_1 != 0 || userSchedule11Row.Line3_1 != 0)
            {
                taxConditionalRow.L105_1 = t1;
                if (taxConditionalRow.L105_2 > t1)
                {
                    // While engMgr.Loading is set, a stored L105_2 that is larger than t1 is left
                    // unchanged.
                    if (!engMgr.Loading) taxConditionalRow.L105_2 = t1;
                }
                taxConditionalRow.L105_1 = Sub(t1, taxConditionalRow.L105_2);
                taxConditionalRow.L105_T = Sub(t1, taxConditionalRow.L105_1);
                Total = taxConditionalRow.L105_T;
            }
            else
            {
                // Without Schedule 11 entries the fixed 500 is used. For t1 = 800, Total =
                // Sub(800, 500), which is 300 when Sub gives the plain difference.
                taxConditionalRow.L105_1 = amt;
                // L105_2 is cleared only outside loading, so loaded data keeps its stored value.
                if (!engMgr.Loading) taxConditionalRow.L105_2 = 0;
                Total = Sub(t1, amt);
                taxConditionalRow.L105_T = Total;
            }
            // When t1 is zero, L105_1 is set to 0. This overrides the 500 set in the else branch.
            if (t1 == 0)
            {
                taxConditionalRow.L105_1 = 0;
            }
            Total += GetMultiValue(engMgr.DataCache.UserT4A, global::A.GS.C(4704));
            // When IsPensionIncomeAge() is false these two columns count here. When it is true, GetPensionIncome
            // counts them instead, so they are never counted twice.
            if (!IsPensionIncomeAge())
            {
                Total += GetMultiValue(engMgr.DataCache.UserT4A, global::A.GS.C(3224));
                Total += GetMultiValue(engMgr.DataCache.UserT4A, global::A.GS.C(13692));
            }
            Total += GetMultiValue(engMgr.DataCache.UserT4A, global::A.GS.C(6318));
            Total += GetMultiValue(engMgr.DataCache.UserT4A, global::A.GS.C(13707));
            Total += GetMultiValue(engMgr.DataCache.UserT4A, global::A.GS.C(13145));
            Total += GetMultiValue(engMgr.DataCache.UserT4A, global::A.GS.C(4935));
            Total += GetMultiValue(engMgr.DataCache.UserT4A, global::A.GS.C(6231));
            Total += GetMultiValue(engMgr.DataCache.UserT4A, global::A.GS.C(13720));
            Total += GetMultiValue(engMgr.DataCache.UserT4A, global::A.GS.C(13735));
            Total += GetMultiValue(engMgr.DataCache.UserT4A, global::A.GS.C(13750));
            Total += GetMultiValue(engMgr.DataCache.UserT4A, global::A.GS.C(13765));
            Total += GetMultiValue(engMgr.DataCache.UserT4A, global::A.GS.C(13780));
            Total += GetMultiValue(engMgr.DataCache.UserT4A, global::A.GS.C(13795));
            Total += GetMultiValue(engMgr.DataCache.UserT4A, global::A.GS.C(13810));
            Total += GetMultiValue(engMgr.DataCache.UserT4A, global::A.GS.C(13825));
            Total += GetMultiValue(engMgr.DataCache.UserT4A, global::A.GS.C(9430));
            Total += GetMultiValue(engMgr.DataCache.UserT4A, global::A.GS.C(13840));
            Total += GetMultiValue(engMgr.DataCache.UserT4A, global::A.GS.C(7631));
            Total += GetMultiValue(engMgr.DataCache.T4, global::A.GS.C(6251));
            Total += GetMultiValue(engMgr.DataCache.T4, global::A.GS.C(13855));
            Total += GetMultiValue(engMgr.DataCache.T4ARCA, global::A.GS.C(4650));
            Total += GetMultiValue(engMgr.DataCache.T4ARCA, global::A.GS.C(3788));
            Total += GetMultiValue(engMgr.DataCache.T4ARCA, global::A.GS.C(4704));
            Total += GetMultiValue(engMgr.DataCache.T4ARCA, global::A.GS.C(4162));

            // This summary cell holds the slip-based total only. The T3, T4RIF and L130 detail
            // parts are added after it is written.
            SetValue(global::A.GS.C(4529), global::A.GS.C(7670), Total);
            Tax = GetT3Value(global::A.GS.C(7657));
            // L1 is one T3 value less the T3 value that GetPensionIncome adds to pension, floored
            // at zero. For example, 1000 − 1200 gives 0, not −200.
            double L1 = GetT3Value(global::A.GS.C(6318));
            L1 -= GetT3Value(global::A.GS.C(13868));
            if (L1 < 0)
                L1 = 0;
            Tax += L1;
            SetValue(global::A.GS.C(4529), global::A.GS.C(13647), Tax);
            Total += Tax;
            // This recomputes Netfile.L5345 as a side effect. It does not change Total.
            UpdatePensionSplitNetfileAmount();
            Tax = GetMultiValue(engMgr.DataCache.UserT4RIF, global::A.GS.C(4704));

            // These two T4RIF columns count here only below pension income age. At that age
            // GetPensionIncome adds the same two columns instead.
            if (!IsPensionIncomeAge())
            {
                Tax += GetMultiValue(engMgr.DataCache.UserT4RIF, global::A.GS.C(3788));
                Tax += GetMultiValue(engMgr.DataCache.UserT4RIF, global::A.GS.C(4162));
            }
            Tax += GetMultiValue(engMgr.DataCache.UserT4RIF, global::A.GS.C(7657));
            SetValue(global::A.GS.C(4529), global::A.GS.C(7644), Tax);
            Total += Tax;
            // pres is true if either Line130 column is nonzero. ProcessLine127 then runs after the detailed
            // amounts are added.
            bool pres = false;
            Tax = GetValue(engMgr.DataCache.UserT1Line130, global::A.GS.C(4556));
            if (Nzero(Tax))
            {
                pres = true;
            }
            else
            {
                Tax = GetValue(engMgr.DataCache.UserT1Line130, global::A.GS.C(4567));
                pres = Nzero(Tax);
            }
            // The L130 detail amount is added whether or not pres is set. pres only decides
            // whether ProcessLine127 runs.
            Tax = GetDetailedAmount(engMgr.DataCache.L130Details);
            SetValue(global::A.GS.C(4529), global::A.GS.C(13881), Tax);
            Total += Tax;
            if (pres)
            {
                ProcessLine127();
            }
            return Total;
        }

        /// <summary>
        /// Rebuilds Netfile.L5345_1 from zero on every call. A T4A row counts only when its Line22
        /// is nonzero, and it then adds the sum of twelve line fields. A T4RIF row counts only when
        /// its Line28 is nonzero, and it then adds its Line22. L5345_2 is not changed here, and
        /// L5345 becomes the sum of the two parts.
        /// </summary>
        private void UpdatePensionSplitNetfileAmount()
        {
            // The reset keeps repeated calls from adding the same slips to the total a second
            // time.
            Netfile.L5345_1 = 0;
            foreach (UserT4ARow T4a in engMgr.DataCache.UserT4A.Rows)
            {
                if (T4a != null)
                {
                    if (Nzero(T4a.Line22))
                    {
                        double Amt = T4a.Line18 + T4a.Line28 + T4a.Line28_1 + T4a.Line20 + T4a.Line48 + T4a.Line48P + T4a.Line118 + T4a.Line119 + T4a.Line127 + T4a.Line132 + T4a.Line152 + T4a.Line156;
                        if (Nzero(Amt))
                        {
                            Netfile.L5345_1 += Amt;
                        }
                    }
                }
            }

            foreach (UserT4RIFRow T4a in engMgr.DataCache.UserT4RIF.Rows)
            {
                if (T4a != null)
                {
                    if (Nzero(T4a.Line28))
                    {
                        double Amt = T4a.Line22;
                        if (Nzero(Amt))
                        {
                            Netfile.L5345_1 += Amt;
                        }
                    }
                }
            }
            Netfile.L5345 = Netfile.L5345_1 + Netfile.L5345_2;
        }

        /// <summary>
        /// Sums Line22 over T4A rows that qualify. A row with a nonzero Line16 always counts. When
        /// T5 is true, a row with a nonzero Line24 or Line133 also counts. For example, a row with
        /// Line16 = 0, Line24 = 5 and Line22 = 100 adds 100 only when T5 is true. GetPensionIncome
        /// passes IsPensionIncomeAge() as T5.
        /// </summary>
        private double GetT4AEligiblePensionAmount(bool T5)
        {
            double Total = 0;
            foreach (UserT4ARow T4a in engMgr.DataCache.UserT4A.Rows)
            {
                if (T4a != null)
                {
                    if (!Nzero(T4a.Line16))
                    {
                        if (!T5 || !Nzero(T4a.Line24))
                        {
                            if (!T5 || !Nzero(T4a.Line133))
                            {
                                continue;
                            }
                        }
                    }
                    Total += T4a.Line22;
                }
            }
            return Total;
        }

        /// <summary>
        /// Sums Line28 of the T4RIF rows whose Line16 or Line20 is nonzero. Other rows are skipped.
        /// </summary>
        private double T4RifEligiblePensionAmount
        {
            get
            {
                double Total = 0;
                foreach (UserT4RIFRow T4Rif in engMgr.DataCache.UserT4RIF.Rows)
                {
                    if (T4Rif != null)
                    {
                        if (!Nzero(T4Rif.Line16))
                        {
                            if (!Nzero(T4Rif.Line20))
                            {
                                continue;
                            }
                        }
                        Total += T4Rif.Line28;
                    }
                }
                return Total;
            }
        }

        /// <summary>
        /// Sums Line30 of the T4RSP rows whose Line16 is nonzero.
        /// </summary>
        private double T4RspEligiblePensionAmount
        {
            get
            {
                double sum = 0;
                foreach (UserT4RSPRow row in engMgr.DataCache.UserT4RSP.Rows)
                {
                    if (row != null)
                    {
                        if (Nzero(row.Line16))
                        {
                            sum += row.Line30;
                        }
                    }
                }
                return sum;
            }
        }

        /// <summary>
        /// Sums Line22 of the T4ARCA rows whose Line17 is nonzero.
        /// </summary>
        private double T4ArcaEligiblePensionAmount
        {
            get
            {
                double sum = 0;
                foreach (T4ARCARow row in engMgr.DataCache.T4ARCA.Rows)
                {
                    if (row != null)
                    {
                        if (Nzero(row.Line17))
                        {
                            sum += row.Line22;
                        }
                    }
                }
                return sum;
            }
        }

        /// <summary>
        /// eligiblePensionIncome and eligibleArcaPension are reset on every call. They are filled only when Esp holds, which means the
        /// first T1032 box is checked and the second is not.
        /// </summary>
        private double GetPensionIncome()
        {
            double Total = 0;
            double tmp = 0;
            eligiblePensionIncome = 0;
            eligibleArcaPension = 0;
            bool Esp = IsChecked(engMgr.DataCache.T1032, global::A.GS.C(4456)) && !IsChecked(engMgr.DataCache.T1032, global::A.GS.C(4522));
            bool Cas = IsPensionIncomeAge();
            // Returns the amount used for Line115 and writes four summary cells under the same
            // section key.
            Total += GetMultiValue(engMgr.DataCache.UserT4A, global::A.GS.C(3788));
            Total += GetMultiValue(engMgr.DataCache.UserT4A, global::A.GS.C(3237));
            Total += GetMultiValue(engMgr.DataCache.UserT4A, global::A.GS.C(13894));
            // When IsPensionIncomeAge() is true, these T4A columns and the T4RIF amounts count as pension.
            // Otherwise the T4RIF summary value is zero.
            if (Cas)
            {
                Total += GetMultiValue(engMgr.DataCache.UserT4A, global::A.GS.C(3224));
                Total += GetMultiValue(engMgr.DataCache.UserT4A, global::A.GS.C(13692));
            }
            // This summary cell holds only the T4A-based pension amount, including the two
            // age-dependent columns when Cas holds.
            SetValue(global::A.GS.C(5701), global::A.GS.C(7670), Total);
            // The eligible T4A amount is added only when the T4A pension total is nonzero. That
            // total acts as a gate on the per-row sum.
            if (Esp)
            {
                if (Nzero(Total))
                {
                    eligiblePensionIncome += GetT4AEligiblePensionAmount(Cas);
                }
            }
            // The same T3 value is subtracted from the T3 part in GetOtherIncome, so it is counted
            // here and not there.
            tmp = GetT3Value(global::A.GS.C(13868));
            SetValue(global::A.GS.C(5701), global::A.GS.C(13881), tmp);
            Total += tmp;
            // F2 always goes to its summary cell, but it is added to Total only in the Cas branch.
            // Below pension income age the T5 amount is shown but not counted.
            double F2 = GetT5Value(global::A.GS.C(13913));
            if (Cas)
            {
                tmp = GetMultiValue(engMgr.DataCache.UserT4RIF, global::A.GS.C(3788));
                tmp += GetMultiValue(engMgr.DataCache.UserT4RIF, global::A.GS.C(4162));
                SetValue(global::A.GS.C(5701), global::A.GS.C(13647), tmp);
                Total += tmp;
                if (Esp)
                {
                    if (Nzero(tmp))
                    {
                        eligiblePensionIncome += T4RifEligiblePensionAmount;
                    }
                }
                F2 += GetT5Value(global::A.GS.C(4717));
                Total += F2;
                SetValue(global::A.GS.C(5701), global::A.GS.C(7644), F2);
            }
            else
            {
                // Below pension income age the T4RIF summary cell is set to 0, because
                // GetOtherIncome counts those columns instead.
                SetValue(global::A.GS.C(5701), global::A.GS.C(13647), 0);
                SetValue(global::A.GS.C(5701), global::A.GS.C(7644), F2);
            }
            // These four Line115 values are added whatever the age and box settings.
            Total += GetValue(engMgr.DataCache.UserT1Line115, global::A.GS.C(4605));
            Total += GetValue(engMgr.DataCache.UserT1Line115, global::A.GS.C(13341));
            Total += GetValue(engMgr.DataCache.UserT1Line115, global::A.GS.C(13930));
            Total += GetValue(engMgr.DataCache.UserT1Line115, global::A.GS.C(5728));
            if (Esp)
            {
                // Eligible T4RSP amounts add to eligiblePensionIncome, and eligibleArcaPension takes the T4ARCA amount, only from age
                // 65.
                if (UserAge() >= 65)
                {
                    eligiblePensionIncome += T4RspEligiblePensionAmount;
                    eligibleArcaPension = T4ArcaEligiblePensionAmount;
                }
                // The eligible amount is written for any age when Esp holds, but it includes the
                // T4RSP part only from 65. eligibleArcaPension is not written here.
                SetValue(global::A.GS.C(4445), global::A.GS.C(13943), eligiblePensionIncome);
            }
            return Total;
        }

        private double GetOtherEmploymentIncome()
        {
            // The explicit cast throws if the Line104 table is empty or its first row is of
            // another type.
            UserT1Line104Row L104 = (UserT1Line104Row)engMgr.DataCache.UserT1Line104.Rows[0];
            double Total = 0;
            double Tmp = 0;
            // Total is 0, so L347 is just the T4A amount. The call also updates L3, L4 and L5 on
            // the RRSP limit row.
            double L347 = Total + GetOtherT4AEmploymentIncome();
            Tmp = GetDetailedAmount(engMgr.DataCache.L104Details);
            L104.Line05 = Tmp;
            double L278 = L347 + Tmp;
            Tmp = GetMultiValue(engMgr.DataCache.UserT4PS, global::A.GS.C(13958));
            L104.Line03 = Tmp;
            double L350 = L278 + Tmp;
            Tmp = GetT5Value(global::A.GS.C(13971));
            L104.Line04 = Tmp;
            // Each step stores its part on the Line104 row before adding it. Line06 and Foreign
            // are read as stored and not computed here. For example, parts of 1000, 200, 50 and 0,
            // with Line06 = 30 and Foreign = 0, give 1280.
            return L350 + Tmp + L104.Line06 + L104.Foreign;
        }

        protected void ProcessIncomeIfEnabled()
        {
            // When incomeProcessingSuspended is set, income is not processed at all.
            if (incomeProcessingSuspended) return;
            ProcessIncome(true);
        }

        /// <summary>
        /// With processAll false, the method stops after Line150 is set and net income has been
        /// reprocessed if needed. With true, it goes on to taxable income, federal tax and the
        /// Netfile cash amounts.
        /// </summary>
        protected virtual void ProcessIncome(bool processAll)
        {
            UserIncomeRow userIncomeRow = engMgr.DataCache.UserIncome.Rows[rowId] as UserIncomeRow;
            // When there is no income row at rowId, nothing is computed or changed.
            if (userIncomeRow == null)
            {
                return;
            }
            // ProcessT1212 runs before the T1212 value is read on the next line.
            ProcessT1212();
            // Line101 is the T4 amount plus the T1212 value, less a multi-row Line104 amount.
            userIncomeRow.Line101 = GetMultiValue(engMgr.DataCache.T4, global::A.GS.C(4650)) + GetValue(engMgr.DataCache.T1212, global::A.GS.C(4959)) - GetMultiValue(engMgr.DataCache.UserT1Line104, global::A.GS.C(13930));

            // An extra T4 column joins Line101 when either federal line is positive.
            if (userFederalTax.Line362 > 0 || userFederalTax.Line395 > 0)
            {
                userIncomeRow.Line101 += GetMultiValue(engMgr.DataCache.T4, global::A.GS.C(5896));
            }

            userIncomeRow.Line102 = GetMultiValue(engMgr.DataCache.T4, global::A.GS.C(6231));
            userIncomeRow.Line104 = GetOtherEmploymentIncome();
            // Line113 needs age 65 or more and Line146 needs age 60 or more. Below those ages each
            // is set to 0.
            if (UserAge() >= 65)
            {
                userIncomeRow.Line113 = GetMultiValue(engMgr.DataCache.UserT4AOAS, global::A.GS.C(4704));
            }
            else
            {
                userIncomeRow.Line113 = 0;
            }
            if (UserAge() >= 60)
            {
                userIncomeRow.Line146 = GetMultiValue(engMgr.DataCache.UserT4AOAS, global::A.GS.C(4255));
            }
            else
            {
                userIncomeRow.Line146 = 0;
            }
            // Line146 is floored at zero, so a negative slip total never reduces income.
            if (userIncomeRow.Line146 < 0)
            {
                userIncomeRow.Line146 = 0;
            }
            userIncomeRow.Line114 = GetMultiValue(engMgr.DataCache.UserT4AP, global::A.GS.C(4162));
            // GetPensionIncome resets and refills eligiblePensionIncome and eligibleArcaPension on
            // each pass.
            userIncomeRow.Line115 = GetPensionIncome();
            userIncomeRow.Line152 = GetMultiValue(engMgr.DataCache.UserT4AP, global::A.GS.C(3788));
            userIncomeRow.Line119 = Sub(GetMultiValue(engMgr.DataCache.UserT4E, global::A.GS.C(4650)), GetMultiValue(engMgr.DataCache.UserT4E, global::A.GS.C(4704)));
            // Schedule 4 is processed before its two values are read into Line120 and Line121.
            ProcessSchedule4();
            userIncomeRow.Line120 = GetValue(engMgr.DataCache.UserSchedule4, global::A.GS.C(13988));
            userIncomeRow.Line121 = GetValue(engMgr.DataCache.UserSchedule4, global::A.GS.C(14003));
            userIncomeRow.Line122 = GetMultiValue(engMgr.DataCache.T5013, global::A.GS.C(7657));
            userIncomeRow.Line125 = GetMultiValue(engMgr.DataCache.UserT4A, global::A.GS.C(4997));
            ProcessSchedule7();
            userIncomeRow.Line129_1 = GetMultiValue(engMgr.DataCache.UserT4RSP, global::A.GS.C(3788));
            userIncomeRow.Line129_1 += GetMultiValue(engMgr.DataCache.UserT4RSP, global::A.GS.C(4704));
            userIncomeRow.Line129_1 += GetMultiValue(engMgr.DataCache.UserT4RSP, global::A.GS.C(7631));
            userIncomeRow.Line129_1 += GetMultiValue(engMgr.DataCache.UserT4RSP, global::A.GS.C(3740));
            userIncomeRow.Line129_1 += GetMultiValue(engMgr.DataCache.UserT4RSP, global::A.GS.C(4162));
            userIncomeRow.Line129_1 += GetMultiValue(engMgr.DataCache.UserT4RSP, global::A.GS.C(7657));
            userIncomeRow.Line129_1 += GetMultiValue(engMgr.DataCache.UserT4RSP, global::A.GS.C(6318));
            // Line129 adds the T4RSP subtotal to the three other parts, which are used as stored.
            userIncomeRow.Line129 = userIncomeRow.Line129_1 + userIncomeRow.Line129_2 + userIncomeRow.Line129_3 + userIncomeRow.Line129_4;
            // GetOtherIncome may run ProcessLine127 and updates Netfile.L5345.
            userIncomeRow.Line130 = GetOtherIncome();
            // A positive T4AP amount moves from Line114 to Line130 unless the person is deceased.
            // For example, Line114 = 1200 and tmp = 200 give Line130 + 200 and Line114 = Sub(1200,
            // 200).
            double tmp = GetMultiValue(engMgr.DataCache.UserT4AP, global::A.GS.C(4704));
            if (tmp > 0)
            {
                if (!IsDeceased)
                {
                    userIncomeRow.Line130 += tmp;
                    userIncomeRow.Line114 = Sub(userIncomeRow.Line114, tmp);
                }
            }
            // Both totals restart at zero on each pass. Each T5007 row with a value goes to
            // Line144 when its box is unchecked, or to excludedT5007Amount when it is checked.
            // Null cells are skipped, and a row whose read throws is skipped while the loop goes
            // on.
            userIncomeRow.Line144 = 0;
            excludedT5007Amount = 0;
            if (engMgr.DataCache.UserT5007 != null)
            {
                for (int i = 0; i < engMgr.DataCache.UserT5007.Rows.Count; i++)
                {
                    DataRow row = engMgr.DataCache.UserT5007.Rows[i];
                    try
                    {
                        if (!row.IsNull(engMgr.DataCache.UserT5007.Columns[global::A.GS.C(5435)]))
                        {
                            if (!IsChecked(row, global::A.GS.C(14018)))
                            {
                                userIncomeRow.Line144 += (double)row[global::A.GS.C(5435)];
                            }
                            else
                            {
                                excludedT5007Amount += (double)row[global::A.GS.C(5435)];
                            }
                        }
                    }
                    catch (Exception) { }
                }
            }

            // previousNetIncome takes Line236 before Line145 is recomputed. Any code reading previousNetIncome sees the net
            // income from before this pass.
            previousNetIncome = userNetIncome.Line236;
            // Without linked returns, Line145 is the user's own T5007 amount.
            double tmpPay = GetMultiValue(engMgr.DataCache.UserT5007, global::A.GS.C(4210));

            if (!engMgr.IsLinkedReturns)
            {
                userIncomeRow.Line145 = tmpPay;
            }
            else
            {
                double otmpPay = SpouseEngMgr.GetMultiValue(SpouseEngMgr.DataCache.UserT5007, global::A.GS.C(4210));
                if (Nzero(tmpPay) || Nzero(otmpPay))
                {
                    // sni rebuilds the spouse's comparison income from three spouse values.
                    double sni = Sub(SpouseEngMgr.GetValue(SpouseEngMgr.DataCache.UserNetIncome, global::A.GS.C(6014)), SpouseEngMgr.GetValue(SpouseEngMgr.DataCache.UserNetIncome, global::A.GS.C(6029))) + SpouseEngMgr.GetValue(SpouseEngMgr.DataCache.UserIncome, global::A.GS.C(5972));
                    // cni reads Line145 before this branch sets it, so it uses the value left from
                    // the previous pass.
                    double cni = Sub(userNetIncome.Line214, userNetIncome.Line235) + userIncomeRow.Line145;
                    double dif = userNetIncome.Line236 - cni;
                    double odif = SpouseNetIncome - sni;
                    // The spouse with the larger difference claims both payments, the other gets
                    // 0, and on a tie each keeps their own. For example, dif = 30000 and odif =
                    // 20000 give Line145 = tmpPay + otmpPay.
                    if (dif > odif)
                    {
                        userIncomeRow.Line145 = tmpPay + otmpPay;
                    }
                    else if (dif < odif)
                    {
                        userIncomeRow.Line145 = 0;
                    }
                    else
                    {
                        userIncomeRow.Line145 = tmpPay;
                    }
                }
                else
                {
                    // When neither spouse has a payment, Line145 is 0.
                    userIncomeRow.Line145 = 0;
                }
            }

            // The S3 processor and ProcessLine127 run after Line145 is set and before the RC62 and Line141
            // steps. If no S3 processor is registered, this step is skipped.
            global::A.YSD s3Processor = engMgr.GetProcessor(global::A.GS.C(1263), 0) as global::A.YSD;
            if (s3Processor != null)
            {
                Step(() => s3Processor.AG(true));
                ProcessLine127();

            }
            // Line117_1 is the RC62 total before any spouse conflict check.
            userIncomeRow.Line117_1 = GetMultiValue(engMgr.DataCache.RC62, global::A.GS.C(5435));
            if (Nzero(userIncomeRow.Line117_1))
            {
                // If the spouse also has this amount, an error is reported and both the user's
                // line and the stored RC62 value are zeroed.
                if (Nzero(userInfo.SpouceUCCB))
                {
                    engMgr.ReportError(TaxEngineSeverity.ERROR, MSGID.UCCBError);
                    // Notifications are turned on only for this write, and the saved setting is
                    // restored afterwards.
                    bool save = engMgr.EnableInMemDbNotification;
                    engMgr.EnableInMemDbNotification = true;
                    if (!DblEqual(userIncomeRow.Line117_1, 0))
                    {
                        userIncomeRow.Line117_1 = 0;
                    }
                    SetValue(global::A.GS.C(14029), global::A.GS.C(5435), 0);
                    engMgr.EnableInMemDbNotification = save;
                }
            }


            // The spouse's UserInfo receives four values, including Line117_1 after any zeroing
            // above.
            if (engMgr.IsLinkedReturns)
            {
                SpouseEngMgr.SetData(SpouseEngMgr.DataCache.UserInfo, global::A.GS.C(14038), userIncomeRow.Line117_1);
                SpouseEngMgr.SetData(SpouseEngMgr.DataCache.UserInfo, global::A.GS.C(14059), userNetIncome.Line213);
                SpouseEngMgr.SetData(SpouseEngMgr.DataCache.UserInfo, global::A.GS.C(14080), userNetIncome.Line232_9);
                SpouseEngMgr.SetData(SpouseEngMgr.DataCache.UserInfo, global::A.GS.C(14103), userIncome.Line125);
            }
            userIncomeRow.Line117 = Sub(userIncomeRow.Line117_1, userIncomeRow.Line185);
            double @TotR = 0;
            @TotR += userIncomeRow.Line144;
            @TotR += userIncomeRow.Line145;
            @TotR += userIncomeRow.Line146;
            if (IsChecked(global::A.GS.C(4445), global::A.GS.C(4456)))
            {
                ProcessT1032();
            }
            // Line141 combines the T2042 part, the T1163 part when _useT1163 is set, and T5013FN.
            userIncome.Line141 = GetMultiValue(engMgr.DataCache.T2042P2, global::A.GS.C(14126)) + (_useT1163 ? GetInt(engMgr.DataCache.T1163P1, global::A.GS.C(14126)) : 0) + userIncome.T5013FN;
            // A loss is limited only when the box is checked. The loss is capped at 32500, and the
            // limit is 2500 plus half the rest. A loss of 12500 gives a limit of 7500, so Line141
            // becomes −7500. A loss of 40000 gives LTot 32500 and Line141 −17500.
            if (userIncome.Line141 < 0)
            {
                if (IsChecked(userIncome, global::A.GS.C(14141)))
                {
                    double Limit;
                    double LTot = -userIncome.Line141;
                    if (LTot > 32500)
                    {
                        LTot = 32500;
                    }
                    Limit = 2500 + Sub(LTot, 2500) * 0.5;
                    if (LTot > Limit)
                    {
                        userIncome.Line141 = -Limit;
                    }
                    // Line141_1 is the negated sum of the matching second columns, floored at
                    // zero.
                    userIncome.Line141_1 = -(GetMultiValue(engMgr.DataCache.T2042P2, global::A.GS.C(14152)) + (_useT1163 ? GetInt(engMgr.DataCache.T1163P1, global::A.GS.C(14152)) : 0) + userIncome.T5013FN);
                    if (userIncome.Line141_1 < 0)
                    {
                        userIncome.Line141_1 = 0;
                    }
                }
            }
            // When Line168 is nonzero in dollars and Line141 is zero, Line141N is set to 1. In
            // every other case it copies Line141.
            if (NzeroDol(userIncome.Line168))
            {
                if (ZeroDol(userIncome.Line141))
                {
                    userIncome.Line141N = 1;
                }
                else
                {
                    userIncome.Line141N = userIncome.Line141;
                }
            }
            else
            {
                userIncome.Line141N = userIncome.Line141;
            }
            // L128 is the new income total. Line150 is compared with it before being overwritten.
            double @L128 = 0;
            @L128 += userIncomeRow.Line101;
            @L128 += userIncomeRow.Line104;
            @L128 += userIncomeRow.Line113;
            @L128 += userIncomeRow.Line114;
            @L128 += userIncomeRow.Line115;
            @L128 += userIncomeRow.Line116;
            @L128 += userIncomeRow.Line117;
            @L128 += userIncomeRow.Line119;
            @L128 += userIncomeRow.Line120;
            @L128 += userIncomeRow.Line121;
            @L128 += userIncomeRow.Line122;
            @L128 += userIncomeRow.Line125;
            @L128 += userIncomeRow.Line126;
            @L128 += userIncomeRow.Line127;
            @L128 += userIncomeRow.Line128;
            @L128 += userIncomeRow.Line129;
            @L128 += userIncomeRow.Line130;
            @L128 += userIncomeRow.Line135;
            @L128 += userIncomeRow.Line137;
            @L128 += userIncomeRow.Line139;
            @L128 += userIncomeRow.Line141;
            @L128 += userIncomeRow.Line143;
            @L128 += @TotR;
            // LineSE adds up the five self-employment lines that are also part of L128.
            userIncomeRow.LineSE = userIncomeRow.Line135 + userIncomeRow.Line137 + userIncomeRow.Line139 + userIncomeRow.Line141 + userIncomeRow.Line143;
            userIncomeRow.Line147 = @TotR;
            // ProcessNetIncome runs only when the recomputed total differs from the stored Line150. This must
            // happen before Line150 is overwritten below, or the change would never be detected.
            if (!DblEqual(userIncomeRow.Line150, @L128))
            {
                ProcessNetIncome();
            }
            userIncomeRow.Line150 = @L128;
            if (!processAll) return;
            ProcessTaxableIncome();

            // ProcessFederalTax(false) runs a second time only if the first pass changed Line232_2_1. This is
            // needed because that value feeds back into the same calculation.
            double @oldValue = userNetIncome.Line232_2_1;
            // ProcessFederalTax(true) runs first, and only when dependant expense rows exist. ProcessFederalTax(false) then
            // always runs after it.
            if (engMgr.DataCache.DependExp.Rows.Count > 0)
            {
                ProcessFederalTax(true);
            }
            ProcessFederalTax(false);

            if (!DblEqual(@oldValue, userNetIncome.Line232_2_1))
            {
                ProcessFederalTax(false);
            }

            // taxCash and nstebCash feed the Netfile cash amounts. A nonzero nstebCash total is
            // then recomputed row by row.
            double taxCash = GetMultiValue(engMgr.DataCache.T4, global::A.GS.C(14163));
            // The int cast drops any fraction before the zero test.
            double nstebCash = (int)GetMultiValue(engMgr.DataCache.T4, global::A.GS.C(1084));
            if (Nzero(nstebCash))
            {
                nstebCash = 0;
                // Only rows of the found table whose column holds the given value add their amount
                // from that row index. If no table is found, nstebCash stays 0.
                DataTable t4Table = engMgr.FindTable(global::A.GS.C(1079));
                for (int i = 0; t4Table != null && i < t4Table.Rows.Count; i++)
                {
                    // A row whose read throws adds nothing, and the loop continues.
                    try
                    {
                        if (!t4Table.Rows[i].IsNull(t4Table.Columns[global::A.GS.C(4900)]))
                        {
                            if (t4Table.Rows[i][global::A.GS.C(4900)].ToString().Equals(global::A.GS.C(251)))
                            {
                                nstebCash += GetValue(engMgr.DataCache.T4, global::A.GS.C(1084), i);
                            }
                        }
                    }
                    catch (Exception) { }
                }
            }

            // L5363_1 takes taxCash. L5347_1 takes taxCash only when Line150 is nonzero and
            // differs from Line101, and nstebCash is then added. For example, taxCash = 100,
            // nstebCash = 20 and Line150 equal to Line101 give L5347_1 = 20.
            if (Nzero(taxCash) || Nzero(nstebCash))
            {
                Netfile.L5363_1 = taxCash;
                if (Nzero(userIncome.Line150))
                {
                    if (userIncome.Line150 != userIncome.Line101)
                    {
                        Netfile.L5347_1 = taxCash;
                    }
                    else
                    {
                        Netfile.L5347_1 = 0;
                    }
                }
                else
                {
                    Netfile.L5347_1 = 0;
                }
                Netfile.L5347_1 += nstebCash;
            }
            else
            {
                Netfile.L5363_1 = 0;
                Netfile.L5347_1 = 0;
            }
            // L5363_2 is filled from RC383 only when it is zero, so a nonzero stored value is
            // kept.
            if (Zero(Netfile.L5363_2))
            {
                Netfile.L5363_2 = GetValue(engMgr.DataCache.RC383, global::A.GS.C(5132));
            }
            Netfile.L5363 = Netfile.L5363_1 + Netfile.L5363_2;
            Netfile.L5347 = Netfile.L5347_1 + Netfile.L5347_2;
            // L5347 is floored at zero.
            if (Netfile.L5347 < 0)
            {
                Netfile.L5347 = 0;
            }
        }

        /// <summary>
        /// Stores the result of ProcessDisabilityTransfer, called with true, in Line318_9 of the
        /// worksheet row passed in.
        /// </summary>
        protected void ProcessDisabilityTransferLine(UserFedWorkSheetRow uw)
        {
            uw.Line318_9 = ProcessDisabilityTransfer(uw, true);
        }


    }
}
