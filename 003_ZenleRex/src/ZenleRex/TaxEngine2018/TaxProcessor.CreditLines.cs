using System;
using System.Data;

namespace ZenleRex.TaxEngine2018
{
    public abstract partial class TaxProcessor : T5013ProcessorBase
    {
        /// <summary>
        /// Adds up, over qualifying dependants, the lesser of the base amount plus supplement and
        /// what remains after the dependant's own use. Each dependant's share is multiplied by the
        /// bankruptcy ratio. forFed picks the federal 0.33/0.15 ratio for grossing up L6836 instead
        /// of the T1206 column ratio, and only the federal run records Line318_2 to Line318_8.
        /// </summary>
        protected double ProcessDisabilityTransfer(TaxDataRep.UserFedWorkSheetRow row, bool forFed)
        {
            double v = 0.0;
            double w;
            double x;
            double y;            
            double t;
            double u;
            double v2;
            // Only one of these ratios moves off 1.0. Bankrupt returns scale each dependant's
            // share, and other returns scale the base amount, but only for new immigrants.
            double prorateBanuptRatio = 1.0;
            double prorateRatio2 = 1.0;
            if (engMgr.IsBankrupt)
            {
                prorateRatio2 = ProrateBankRuptFactor;
            }
            else
            {
                prorateBanuptRatio = ProrateFactor;
            }

            double result = 0.0;            

            // Line318_1 is the base amount (w) reused unchanged for every dependant in the loop.
            row.Line318_1 = DolMultiply(DisabilityAmount, IsNewImmigrant ? prorateBanuptRatio : 1.0);

            foreach (var row1 in engMgr.DataCache.Dependant.Rows)
            {
                TaxDataRep.DependantRow user2Row = row1 as TaxDataRep.DependantRow;

                // Rows that are not DependantRow, or that lack a first or last name, add nothing.
                if (user2Row == null) { continue; }

                if (user2Row.IslnameNull() || user2Row.IsfnameNull())
                    continue;
                // A dependant counts only when both the infirm and claim fields are present and
                // equal the expected codes.
                if (user2Row.IsinfirmNull() || !user2Row.infirm.Equals(global::A.GS.C(372)))
                    continue;
                if (user2Row.IsclaimNull() || !user2Row.claim.Equals(global::A.GS.C(393)))
                    continue;
                // The supplement FWS_2 is dropped when the dependant is 18 or older in the tax
                // year. This reads dob as starting with a four-digit year and needs more than four
                // characters; a non-numeric year makes Convert.ToInt32 throw.
                y = user2Row.FWS_2;                
                if (!user2Row.IsdobNull() && user2Row.dob.Length > 4)
                {
                    int birthYear = Convert.ToInt32(user2Row.dob.Substring(0, 4));
                    if (TaxEngineManager.TAX_YEAR - birthYear >= 18)
                        y = 0;
                }
                w = row.Line318_1;                
                t = user2Row.FWS_4;
                if (forFed)
                {                    
                    // Example: L6836 of 100 adds 100 * 0.33 / 0.15 = 220 to FWS_6.
                    v2 = user2Row.FWS_6 + (user2Row.L6836 * 0.33 / 0.15);
                }
                else
                {                    
                    v2 = user2Row.FWS_6 + (user2Row.L6836 * T1206LineCol2 / T1206LineCol3);
                }

                // Trace: w 8000, y 4000 gives x 12000; t 500 gives u 12500; v2 2000 gives v 10500;
                // x1 = min(12000, 10500) = 10500. If v2 is at least u, v is 0 and the dependant
                // adds nothing.
                x = w + y;
                u = x + t;
                 
                var wx = u - v2;
                v = wx > 0 ? wx : 0;
                var x1 = x < v ? x : v;

                result += DolMultiply(x1, prorateRatio2);
                if (forFed)
                {
                    // These lines are overwritten on every qualifying dependant, so after the loop
                    // they hold the last one's values.
                    row.Line318_2 = y;
                    row.Line318_3 = x;
                    row.Line318_4 = t;
                    row.Line318_5 = u;
                    row.Line318_6 = v2;
                    row.Line318_7 = v;
                    row.Line318_8 = x1;
                }
            }
            return result;  
        }

        /// <summary>
        /// Half the sum of the two Schedule 3 values, counting only positive ones, capped at
        /// Line127. The result is 0 when Line127 is zero or negative. Example: 3000 and 1000 give
        /// 2000; with Line127 at 1500 the result is 1500.
        /// </summary>
        protected double S3Line124Offset 
        {
            get
            {
                var grP = 0.0;
                var val = GetValue(engMgr.DataCache.UserSchedule3, global::A.GS.C(14176));
                if (val > 0.0)
                    grP += val;
                val = GetValue(engMgr.DataCache.UserSchedule3, global::A.GS.C(14191));
                if (val > 0.0)
                    grP += val;
                grP = grP * 0.5;
                var val1 = userIncome.Line127;
                if (Zero(val1) || grP < 0 || val1 < 0)
                    return 0.0;
                if (val1 < grP)
                    return val1;
                return grP;
            }
        }
        /// <summary>
        /// True if user is dead
        /// </summary>
        public bool IsDeceased
        {
            get
            {
                // The date of death is expected as eight characters with the year first. Any other
                // length counts as not deceased.
                var deathDate = userInfo.IsDateOfDeathNull() ? "" : userInfo.DateOfDeath;

                if (deathDate.Length == 8)
                    return deathDate.Substring(0, 4).Equals(TaxEngineManager.TAX_YEARST);
                return false;
            }
        }

        #region LINE_301
        /// <summary>
        /// 65
        /// </summary>
        protected void ProcessLine301()
        {
            var row =
                        (TaxDataRep.UserFedWorkSheetRow)(engMgr.DataCache.UserFedWorkSheet).Rows
                            [rowId];

            // A user who turns 65 and dies in the tax year qualifies only if the death date is not
            // earlier in the year than the birthday.
            int userAge = UserAge();
var x2 = true;
            if (userAge == 65)
            {
                var value1x1 = userInfo.IsDateOfDeathNull()
                                                ? ""
                                                : userInfo.DateOfDeath;
                
                if (value1x1.Length == 8 && value1x1.Substring(0, 4).Equals(TaxEngineManager.TAX_YEARST))
                {
                    int birthMonth = 0;
                    int deathMonth = 0;
                    // Substring(4) takes the month-day part, compared as an integer; for example
                    // 0315 becomes 315 and 0720 becomes 720, so a March death against a July
                    // birthday fails. A failed parse leaves the value at 0.
                    bool succeeded = Int32.TryParse(value1x1.Substring(4), out deathMonth);
                    succeeded = Int32.TryParse(userInfo.DateOfBirth.Substring(4), out birthMonth);
                    x2 = deathMonth >= birthMonth;
                }
            }

            if (userAge >= 65 && x2)
            {
                // Computes inline the half-of-Schedule-3 offset capped at Line127, which
                // ComputeLine301Amount subtracts from net income.
                double MIN = 0;
                double val = GetValue(engMgr.DataCache.UserSchedule3, global::A.GS.C(14176));
                if (val > 0.0)
                    MIN += val;
                val = GetValue(engMgr.DataCache.UserSchedule3, global::A.GS.C(14191));
                if (val > 0.0)
                    MIN += val;
                MIN = MIN * 0.5;
                var interestIncome = userIncome.Line127;
                if (Zero(interestIncome) || MIN < 0)
                    MIN = 0.0;
                if (interestIncome < MIN)
                    MIN = interestIncome;

                double _bankRuptcyProrateFactor = 1.0;
                double _partYearProrateFactor = 1.0;

                // Bankrupt returns keep the full maximum and threshold and prorate the final
                // credit. Others keep factor 1.0 but prorate the maximum and threshold for new
                // immigrants.
                if (engMgr.IsBankrupt)
                {
                    _bankRuptcyProrateFactor = ProrateBankRuptFactor;

                    row.Line301_1 = AgeAmountMax;
                    row.Line301_3 = AgeAmountThreshold;
                }
                else
                {
                    _partYearProrateFactor = ProrateFactor;
                    row.Line301_1 = DolMultiply(AgeAmountMax, IsNewImmigrant ? _partYearProrateFactor : 1);
                    row.Line301_3 = DolMultiply(AgeAmountThreshold, IsNewImmigrant ? _partYearProrateFactor : 1);
                }

                ComputeLine301Amount(row, MIN, _bankRuptcyProrateFactor);

                // Line301_6S mirrors the final credit.
                row.Line301_6S = row.Line301_6;
            }
            else
            {
                // When the user does not qualify, the derived lines are zeroed, but Line301_1 and
                // Line301_3 keep whatever they held.
                row.Line301_2 = row.Line301_4 = row.Line301_5 = row.Line301_6 = row.Line301_6S =
                                    0;
            }
        }

        /// <summary>
        /// Income less the offset, minus the threshold, at 15% is taken off the maximum and then
        /// scaled by factor. Example: 50000 income, no offset, 37000 threshold gives 13000 excess
        /// and 1950 reduction, so a 7500 maximum leaves 5550 before proration.
        /// </summary>
        private void ComputeLine301Amount(TaxDataRep.UserFedWorkSheetRow row, double offset, double factor)
        {
            row.Line301_2 = Sub(userNetIncome.Line236TOSI + userInfo.PostBankruptInc, offset);
            row.Line301_4 = Sub(row.Line301_2, row.Line301_3);
            row.Line301_5 = row.Line301_4*0.15;
            row.Line301_6 = Sub(row.Line301_1, row.Line301_5);
            row.Line301_6 = DolMultiply(row.Line301_6, factor);
        }
        #endregion

        #region LINE_314
        /// <summary>
        /// Age under 65 but Disable credit
        /// </summary>
        protected void ProcessLine314()
        {
            var row =
                        (TaxDataRep.UserFedWorkSheetRow)(engMgr.DataCache.UserFedWorkSheet).Rows
                            [rowId];

            // The first row's value decides whether the under-65 amount comes from row 0 or row 1
            // of the same lookup table.
            var min = engMgr.FindTable(global::A.GS.C(14206)).Rows[0][global::A.GS.C(14225)].
                              ToString();

            row.Line314_1 = GetValue(engMgr.DataCache.UserIncome, global::A.GS.C(14242));
            // Line314_2 combines 15% of one Line115 value, 50% of another, and a taxable income
            // value.
            row.Line314_2 = GetValue(engMgr.DataCache.UserT1Line115, global::A.GS.C(4605)) * 0.15 +
                            GetValue(engMgr.DataCache.UserT1Line115, global::A.GS.C(13341))*0.5 + GetValue(engMgr.DataCache.UserTaxableIncome, global::A.GS.C(5776));
            row.Line314_7 = 0;

            try
            {
                // Under 65, Line314_7 comes from the lookup table, and any parse or index failure
                // only resets it to 0. From 65 on, it is the sum of a T4RSP column.
                if (UserAge() < 65)
                {
                    try
                    {
                        String l7 = "";
                        if (min.Equals(global::A.GS.C(889)))
                        {
                            l7 = engMgr.FindTable(global::A.GS.C(14206)).Rows[0][global::A.GS.C(3788)].ToString();
                        }
                        else if (engMgr.FindTable(global::A.GS.C(14206)).Rows.Count > 1)
                        {
                            l7 = engMgr.FindTable(global::A.GS.C(14206)).Rows[1][global::A.GS.C(3788)].ToString();
                        }

                        if (l7.Length != 0)
                            row.Line314_7 = Convert.ToDouble(l7);
                    }
                    catch (System.Exception)
                    {
                        row.Line314_7 = 0; 
                    }
                }
                else
                {
                    row.Line314_7 = GetMultiValue(engMgr.DataCache.UserT4RSP, global::A.GS.C(3788));
                }

                // Line314_3 and Line314_4 are read as already stored in the row. If anything
                // throws, the outer catch keeps the lines written so far.
                row.Line314_5 = row.Line314_2 + row.Line314_3 + row.Line314_4;
                row.Line314_6 = Sub(row.Line314_1, row.Line314_5);
                row.Line314_8 = row.Line314_6 + row.Line314_7;            
            }
            catch (System.Exception) {}
        }
        #endregion

        #region Line316
        /// <summary>
        /// Age under 18
        /// </summary>
        private void ProcessLine316()
        {
            var row =
                        (TaxDataRep.UserFedWorkSheetRow)(engMgr.DataCache.UserFedWorkSheet).Rows
                            [rowId];
            
            try
            {
                // The calculation runs only when the Line316 flag matches the expected code;
                // otherwise the derived lines are zeroed.
                if (!row.IsLine316Null() && row.Line316.Equals(global::A.GS.C(889)))
                {
                    double x;
                    if (UserAge() < 18)
                    {
                        // Under 18 the supplement is cut by the excess of Line316_2 over
                        // Line316_3. Example: Line316_2 3000 and Line316_3 2500 give 500;
                        // Line316_1 5000 then leaves 4500, and Line316_6 = min(4500 + line316Max1,
                        // line316Max2).
                        x = row.Line316_2 - row.Line316_3;
                        row.Line316_4 = x > 0 ? x : 0;
                        x = row.Line316_1 - row.Line316_4;
                        row.Line316_5 = x > 0 ? x : 0;
                        x = row.Line316_5 + line316Max1;
                        row.Line316_6 = x > line316Max2 ? line316Max2 : x;
                    }
                    else
                    {
                        row.Line316_2 = row.Line316_4 = row.Line316_5 = 0;
                        row.Line316_6 = line316Max1;
                    }
                    // The bankruptcy factor is applied in both age branches.
                    row.Line316_6 = DolMultiply(row.Line316_6, ProrateBankRuptFactor);
                }
                else
                {
                    row.Line316_2 = row.Line316_4 = row.Line316_5 = row.Line316_6 = 0;
                }
                
            }
            catch (System.Exception) {  }
        }
        #endregion

        #region Line410
        /// <summary>
        /// For clawback purpose
        /// up to 400: 75%
        /// 400-750: 50% 300dollar constant
        /// > 750: 33.33% 475 dollar constant
        /// </summary>
        private void ProcessLine410()
        {
            var row =
                        (TaxDataRep.UserFedWorkSheetRow)(engMgr.DataCache.UserFedWorkSheet).Rows
                            [rowId];
            double lhs;

            // Clears the three tiers' columns 1 to 7 except column 4, addressing each cell by a
            // column name built from a prefix, the tier, a separator and the column.
            for (int line = 1; line < 4; line++)
                for (int col = 1; col < 8; col++)
                    if(col!=4)
                        row[global::A.GS.C(14257) + line.ToString() + global::A.GS.C(12820) + col.ToString()] = 0D;

            // Tier bounds and constants are fixed, so the tiers meet: 400 at 75% gives 300, and
            // 750 gives 300 + 175 = 475.
            row.Line410_2_2 = 400;
            row.Line410_2_6 = 300;
            row.Line410_3_2 = 750;
            row.Line410_3_6 = 475;

            lhs = userNetFederalTax.Line409;
            // Example: Line409 600 falls in tier 2: (600 - 400) * 0.5 + 300 = 400. Line409 1000
            // falls in tier 3: 250 * 0.3333 + 475 = 558.33.
            if (lhs > 0 && lhs < 1275)
            {
                if (lhs <= row.Line410_2_2)
                {
                    row.Line410_1_1 = row.Line410_1_3 = lhs;
                    row.Line410_1_5 = row.Line410_1_7 = DolMultiply(row.Line410_1_3, 0.75);
                    userNetFederalTax.Line410 = row.Line410_1_7;
                }
                else if (lhs > row.Line410_2_2 && lhs <= row.Line410_3_2)
                {
                    row.Line410_2_1 = lhs;
                    row.Line410_2_3 = row.Line410_2_1 - row.Line410_2_2;
                    row.Line410_2_5 = DolMultiply(row.Line410_2_3, 0.5);
                    row.Line410_2_7 = row.Line410_2_5 + row.Line410_2_6;
                    userNetFederalTax.Line410 = row.Line410_2_7;
                }
                else
                {
                    row.Line410_3_1 = lhs;
                    row.Line410_3_3 = row.Line410_3_1 - row.Line410_3_2;
                    row.Line410_3_5 = DolMultiply(row.Line410_3_3, 0.3333);
                    row.Line410_3_7 = row.Line410_3_5 + row.Line410_3_6;
                    userNetFederalTax.Line410 = row.Line410_3_7;
                }
                return;
            }            
            // At 1275 or more the result is the flat 650, which tier 3 reaches near 1275; zero or
            // negative Line409 gives 0.
            if (lhs >= 1275)
            {
                userNetFederalTax.Line410 = 650;
            }
            else
            {
                userNetFederalTax.Line410 = 0;
            }
        }
        #endregion

        #region Line452
        private void ProcessLine452()
        {
            var row =
                (TaxDataRep.UserFedWorkSheetRow)(engMgr.DataCache.UserFedWorkSheet).Rows
                    [rowId];
            
            // Employment income less a T4A column and several deductions, floored at 0, then
            // increased by whichever of Line135 to Line143 are positive.
            var income = userIncome.Line101 + userIncome.Line104 - 
                     GetMultiValue(engMgr.DataCache.UserT4A, global::A.GS.C(7683)) - 
                     userNetIncome.Line207 - userNetIncome.Line212 - userNetIncome.Line229 - 
                     userNetIncome.Line231;
            bool hasNetfileC;
            double benefit;
            if (income < 0)
                income = 0;
            if(userIncome.Line135 > 0) 
                income += userIncome.Line135;
            if(userIncome.Line137 > 0)
                income += userIncome.Line137;
            if(userIncome.Line139 > 0)
                income += userIncome.Line139;
            if(userIncome.Line141 > 0)
                income += userIncome.Line141;
            if(userIncome.Line143 > 0)
                income += userIncome.Line143;

            hasNetfileC = !Netfile.IsL9905Null() && IsChecked(Netfile.L9905);
            // Requires a positive Line215 (with or without Line332), age 18 or more, income at or
            // above MedicalSupplementMinEarnings, and the L9905 box unchecked.
            if ((userNetIncome.Line215 + userFederalTax.Line332 > 0 || userNetIncome.Line215 > 0) && UserAge() >= 18 && income >= MedicalSupplementMinEarnings &&
                (!hasNetfileC))                
            {
                // Family net income is the user's TOSI net income less the Schedule 3 offset, plus
                // the spouse's net income less L5230 unless the spouse box is checked.
                row.Line452_1 = Sub(userNetIncome.Line236TOSI , S3Line124Offset);
                row.Line452_2 = (IsChecked(Netfile, global::A.GS.C(14274))) ? 0 : Sub(SpouseNetIncomeTOSI, Netfile.L5230);
                row.Line452_3 = row.Line452_1 + row.Line452_2;
                // Line452_4 is Line117 capped at the user's income; when Line117 is zero it uses
                // the spouse's SpouceUCCB capped at the spouse's income.
                benefit = userIncome.Line117;
                if (row.Line452_1 < userIncome.Line117)
                    benefit = row.Line452_1;
                if (Zero(userIncome.Line117))
                { 
                    benefit = userInfo.SpouceUCCB;
                    
                    if (row.Line452_2 < benefit)
                        benefit = row.Line452_2;
                }
                row.Line452_4 = benefit;
                
                row.Line452_5 = userIncome.Line125 + userInfo.SpouceRDSPI;

                row.Line452_6 = row.Line452_4 + row.Line452_5;
                row.Line452_7 = Sub(row.Line452_3, row.Line452_6);

                row.Line452_8 = userInfo.SpouceUCCR + userNetIncome.Line213;
                row.Line452_9 = userInfo.SpouceRDSPR + userNetIncome.Line232_9;
                row.Line452_10 = row.Line452_8 + row.Line452_9;
                row.Line452_11 = row.Line452_7 + row.Line452_10;
                // Line452_12 is read as already stored in the row.
                row.Line452_13 = Sub(row.Line452_11, row.Line452_12);
                // This is 25% of Line215 + Line332, capped at MedicalSupplementMax. It is then reduced by 5% of
                // Line452_13. Example: 4000 gives 1000, and 8000 at 5% gives 400, so Line452_16 =
                // 600.
                row.Line452_14 = DolMultiply((userNetIncome.Line215 + userFederalTax.Line332), 0.25);
                if (row.Line452_14 > MedicalSupplementMax)
                    row.Line452_14 = MedicalSupplementMax;
                row.Line452_15 = DolMultiply(row.Line452_13, 0.05);
                row.Line452_16 = Sub(row.Line452_14,row.Line452_15);
            }
            else
            {
                // In this branch Line452_6, Line452_8 and Line452_12 keep their previous values.
                row.Line452_1 = row.Line452_2 = row.Line452_3 = row.Line452_4 = row.Line452_5 = row.Line452_7 = 0;
                row.Line452_9 = row.Line452_10 = row.Line452_11 = row.Line452_13 = row.Line452_14 = row.Line452_15 =
                row.Line452_16 = 0;
            }
        }
        #endregion

        #region COL_235
        private void ProcessLine235()
        {
            var row =
                        (TaxDataRep.UserFedWorkSheetRow)(engMgr.DataCache.UserFedWorkSheet).Rows
                            [rowId];
            // Scans UserT4E for a row whose column holds 30 and stops at the first. Null cells and
            // failed casts are skipped, with fieldc keeping its last value.
            var fieldc = 0.0;
            var taxCode = engMgr.DataCache.UserT4E;
            for (int i = 0; i < taxCode.Rows.Count; i++)
            {
                try
                {
                    if (!taxCode.Rows[i].IsNull(taxCode.Columns[global::A.GS.C(4876)]))
                        fieldc = (double) taxCode.Rows[i][taxCode.Columns[global::A.GS.C(4876)]];
                    if (DblEqual(fieldc, 30))
                    {
                        break;
                    }
                }
                catch (System.Exception) {}
            }
            // As per the micro simulation sheet the column B will considered Line 234 and
            // if the Line 236 TOSI > Line 236 then additional amount 'L6836' added to Line 234.
            var n2 = userNetIncome.Line234;
            if (DblGreater(userNetIncome.Line236TOSI, userNetIncome.Line236))
            {
                var tRow = (TaxDataRep.T1206Row)engMgr.DataCache.T1206.Rows[0];
                n2 += tRow.L6836;
            }
            // The repayment applies only when code 30 was found, the T4E column total is nonzero,
            // and adjusted income exceeds EIRepaymentThreshold.
            if (DblEqual(fieldc, 30) && Nzero(GetMultiValue(engMgr.DataCache.UserT4E, global::A.GS.C(3775))) && n2 - userIncome.Line117 - userIncome.Line125 + userNetIncome.Line213 + userNetIncome.Line232_9 > EIRepaymentThreshold)
            {
                 // Example: T4E amounts 5000 less 1000 give 4000; n2 70000 less a 60000 threshold
                 // with no Line117 or Line125 gives 10000; the lesser is 4000 and 30% is 1200.
                 row.Line235_1_1 = Sub(GetMultiValue(engMgr.DataCache.UserT4E, global::A.GS.C(3775)),
                                      GetMultiValue(engMgr.DataCache.UserT4E, global::A.GS.C(13145)));
                row.Line235_1_2 = Sub(n2, EIRepaymentThreshold);
                row.Line235_1_2 = Sub(row.Line235_1_2, userIncome.Line117);
                row.Line235_1_2 = Sub(row.Line235_1_2, userIncome.Line125);
                row.Line235_1_3 = row.Line235_1_1;
                if (row.Line235_1_3 > row.Line235_1_2)
                    row.Line235_1_3 = row.Line235_1_2;
                // 30% of the lesser of the net T4E amount and n2 reduced by EIRepaymentThreshold, Line117 and
                // Line125.
                row.Line235_1_4 = row.Line235_1_3*0.3;
            }
            else
            {
                row.Line235_1_1 = row.Line235_1_2 = row.Line235_1_3 = row.Line235_1_4 = 0;
            }
            // Line235_5 caps this part: Line113 plus Line146, less the T4A(OAS) column and
            // Line232_7.
            row.Line235_1 = userIncome.Line113;
            row.Line235_2 = userIncome.Line146;
            row.Line235_3 = row.Line235_1 + row.Line235_2;
            row.Line235_4 = GetMultiValue(engMgr.DataCache.UserT4AOAS, global::A.GS.C(4162)) + userNetIncome.Line232_7;
            row.Line235_5 = Sub(row.Line235_3, row.Line235_4);

            // Income for this part is n2 less the offset, less the repayment, Line117 and Line125,
            // plus Line213 and Line232_9, then less the stored Line235_16.
            row.Line235_6 = Sub(n2, S3Line124Offset);
            row.Line235_7 = row.Line235_1_4;
            row.Line235_8 = userIncome.Line117;
            row.Line235_9 = userIncome.Line125;
            row.Line235_10 = row.Line235_7 + row.Line235_8 + row.Line235_9;
            row.Line235_11 = Sub(row.Line235_6, row.Line235_10);
            row.Line235_12 = userNetIncome.Line213;
            row.Line235_13 = userNetIncome.Line232_9;
            row.Line235_14 = row.Line235_12 + row.Line235_13;
            row.Line235_15 = row.Line235_11 + row.Line235_14;
            row.Line235_17 = Sub(row.Line235_15, row.Line235_16);
            // Example: Line235_17 20000 gives 3000; with Line235_5 at 2500 the part is 2500, and
            // adding a 1200 repayment makes Line235_21 3700.
            row.Line235_18 = DolMultiply(row.Line235_17, 0.15);
            row.Line235_19 = row.Line235_18 > row.Line235_5 ? row.Line235_5 : row.Line235_18;
            row.Line235_20 = row.Line235_7;
            row.Line235_21 = row.Line235_19 + row.Line235_20;
        }
        #endregion

        #region WSAT
        /// <summary>
        /// Line4 is Line482 less four payment lines, floored at 0, and Line5 is Line435 less Line4,
        /// also floored. Example: 10000, 3000 and 2000 give Line4 1000 and Line5 9000.
        /// </summary>
        private void ProcessFederalWorksheet()
        {
            TaxDataRep.UserFedWorkSheetRow row =
                (TaxDataRep.UserFedWorkSheetRow)(engMgr.DataCache.UserFedWorkSheet).Rows
                    [rowId];
            if (row == null)
                return;
            
            double h9 = 0;

            row.Line1 = userTaxResult.Line435;
            row.Line2 = userTaxResult.Line482;
            row.Line3 = userTaxResult.Line448 + userTaxResult.Line450 + userTaxResult.Line457 + userTaxResult.Line476;
            h9 = row.Line2 - row.Line3;
            row.Line4 = h9 > 0 ? h9 : 0;
            h9 = row.Line1 - row.Line4;
            row.Line5 = h9 > 0 ? h9 : 0;
            // The line routines run in this fixed order on the same row.
            ProcessLine235();
            ProcessLine301();
            ProcessLine314();
            ProcessDisabilityTransferLine(row);
            ProcessLine316();
            ProcessLine410();
            ProcessLine452();
        }
        #endregion

        #region Line7
        /// <summary>
        /// A value read from the PS2 table.
        /// </summary>
        protected virtual double L5864
        {
            get { return GetValue(engMgr.DataCache.PS2, global::A.GS.C(7620)); }
        }

        /// <summary>
        /// When linked and the row's flag is unchecked, copies the spouse's amounts into Line1 to
        /// Line4, L361, Line6 and Line7 and returns. Otherwise all of these are zeroed.
        /// </summary>
        private void FillSpouseTransferLines(TaxDataRep.UserSchedule2Row row, bool linked)
        {
            if (linked)
            {
                if (!IsChecked(row, global::A.GS.C(14289)))
                {
                    row.Line1 = SpouseEngMgr.GetValue((SpouseEngMgr.DataCache.UserFedWorkSheet), global::A.GS.C(14300));
                    row.Line2 = spUserFederalTax.Line314;
                    row.Line3 = spUserFederalTax.Line316;
                    row.L361 = spUserFederalTax.Line367;

                    // Line4 takes the spouse's Schedule 11 amount only when the Schedule 11 flag
                    // matches the code.
                    if (SpouseEngMgr.GetString((SpouseEngMgr.DataCache.UserSchedule11), global::A.GS.C(3237)).
                        Equals(global::A.GS.C(889)))
                    {
                        row.Line4 = SpouseEngMgr.GetValue(
                            (SpouseEngMgr.DataCache.UserSchedule11), global::A.GS.C(3224));
                    }
                    else
                    {
                        row.Line4 = 0;
                    }
                    double L6 = spUserTaxableIncome.Line260;
                    // When the spouse's Line260 exceeds Line3_2, Line6 instead uses the spouse's
                    // Line8 grossed up at 15%. Example: 1500 / 0.15 gives 10000.
                    double L6P = DolMultiply(spUserFederalTax.Line8, (1.0/0.15));
                    if (L6 > userFederalTax.Line3_2)
                    {
                        L6 = L6P; 
                    }
                    row.Line6 = L6 + spUserTaxableIncome.Line260TOSI;
                    row.Line7 = spUserFederalTax.Line300 + spUserFederalTax.Line308 + spUserFederalTax.Line310 +
                              spUserFederalTax.Line312 + spUserFederalTax.Line317 + spUserFederalTax.Line362 +
                              spUserFederalTax.Line395 + spUserFederalTax.Line363 + spUserFederalTax.Line369 +
                              spUserFederalTax.Line398 + spUserFederalTax.Line313 +
                              SpouseEngMgr.GetValue((SpouseEngMgr.DataCache.UserSchedule11), global::A.GS.C(4691)) +
                              SpouseEngMgr.GetValue(
                                  (SpouseEngMgr.DataCache.RC269), global::A.GS.C(13113));
                    // Spouses in Quebec also count Line375, Line376 and Line378 against the
                    // transfer.
                    if (SpouseResidesInQuebec)
                    {
                        row.Line7 = row.Line7+ spUserFederalTax.Line375 + spUserFederalTax.Line376 +
                                  spUserFederalTax.Line378;
                    }
                    return;
                }
            }
            row.Line1 = row.Line2 = row.Line3 = row.Line4 = row.Line6 = row.Line7 = row.L361 = 0;
        }
        #endregion
        #region Line9

        #region Line8
        private void ProcessSchedule2()
        {
            var W = (TaxDataRep.UserSchedule2Row)(engMgr.DataCache.UserSchedule2).Rows[rowId];
            if (W == null)
                return;
            // Spouse values are copied only for linked returns, but every return is validated.
            if (engMgr.IsLinkedReturns)
            {
                FillSpouseTransferLines(W, true);
            }
            ValidateSchedule2(W);
        }

        private bool IsSpouseTransferNotAllowed
        {
            get
            {
                var netfileIsMarried = GetString(Netfile, global::A.GS.C(1051));

                // A transfer is blocked unless IsMariedNo5522 holds or both marital answers match
                // the codes, and also when F5773 is set.
                return !(IsMariedNo5522 || (userInfo.MaritalStatus.Equals(global::A.GS.C(375)) &&
                                             netfileIsMarried.Equals(global::A.GS.C(393)))) && !F5773;
            }
        }
     

        private void ValidateSchedule2(TaxDataRep.UserSchedule2Row row)
        {
            // While loading, a blocked transfer is not cleared, and the checks below still run.
            if (IsSpouseTransferNotAllowed)
            {
                if (!engMgr.Loading)
                {
                    // Clears the spouse amounts and Line9, Line8 and Line5, then reports one error
                    // if any transfer line is nonzero.
                    userInfo.SpouceUCCB = userInfo.SpouceUCCR = 0;
                    if (Nzero(row.Line9))
                        row.Line9 = row.Line8 = row.Line5 = 0;
                    if (Nzero(row.Line1 + row.Line2 + row.Line3 + row.Line4) || Nzero(row.Line6 + row.Line7))
                    {
                        var errMSg = global::A.GS.C(14321);
                        if (TaxEngineNLS.IsFrensh)
                        {
                            errMSg = global::A.GS.C(14358);
                        }
                        if (ProcessingTableName.Equals(global::A.GS.C(5166)))
                            engMgr.ReportError1(TaxEngineSeverity.ERROR, MSGID.NotMarried,errMSg);
                        // Notification is forced on while clearing the lines and the previous
                        // setting is restored afterwards.
                        bool inMemDbNotification = engMgr.EnableInMemDbNotification;
                        engMgr.EnableInMemDbNotification = true;
                        row.Line1 = row.Line2 = row.Line3 = row.Line4 = row.Line6 = row.Line7 = 0;
                        engMgr.EnableInMemDbNotification = inMemDbNotification;
                    }
                    return;
                }
            }
            // Line1 is kept only when the spouse is 65 or older or that user field is empty. It is
            // compared against AgeAmountMax with a 0.0001 tolerance for rounding.
            if (SpouseAge() >= 65 || GetString(userInfo,global::A.GS.C(14393)).Length==0)
            {
                if (row.Line1 > AgeAmountMax + 0.0001)
                {
                    if (ProcessingTableName.Equals(global::A.GS.C(5166)))
                        engMgr.ReportError2(TaxEngineSeverity.ERROR, MSGID.Min_To_Max, global::A.GS.C(102), System.Convert.ToString((int)AgeAmountMax));

                    var ex = engMgr.EnableInMemDbNotification;
                    engMgr.EnableInMemDbNotification = true;
                    
                    row.Line1 = 0;
                    engMgr.EnableInMemDbNotification = ex;
                }
            }
            else
            {
                row.Line1 = 0;
            }
            // An amount above its maximum is set to 0, not capped. An error is reported only when
            // the current table matches the code.
            if (row.Line2 > PensionAmountMax)
            {
                if (ProcessingTableName.Equals(global::A.GS.C(5166)))
                    engMgr.ReportError2(TaxEngineSeverity.ERROR, MSGID.Min_To_Max, global::A.GS.C(102), System.Convert.ToString((int)PensionAmountMax));
                row.Line2 = 0;
            }
            // The Line3 limit depends on the spouse's age: line316Max1 from 18 on, line316Max2
            // below 18.
            if (row.Line3 > line316Max1 && SpouseAge() >= 18)
            {
                if (ProcessingTableName.Equals(global::A.GS.C(5166)))
                    engMgr.ReportError2(TaxEngineSeverity.ERROR, MSGID.Min_To_Max, global::A.GS.C(102), System.Convert.ToString((int)line316Max1));
                row.Line3 = 0;
            }
            else if (row.Line3 > line316Max2 && SpouseAge() < 18)
            {
                if (ProcessingTableName.Equals(global::A.GS.C(5166)))
                    engMgr.ReportError2(TaxEngineSeverity.ERROR, MSGID.Min_To_Max, global::A.GS.C(102), System.Convert.ToString((int)line316Max2));
                row.Line3 = 0;
            }
            if (row.Line4 > TuitionTransferMax)
            {
                if (ProcessingTableName.Equals(global::A.GS.C(5166)))
                    engMgr.ReportError2(TaxEngineSeverity.ERROR, MSGID.Min_To_Max, global::A.GS.C(102), System.Convert.ToString((int)TuitionTransferMax));
                row.Line4 = 0;
            }
            // Line9 is the transfer total less the spouse's leftover income over credits. Example:
            // Line5 8000, Line6 20000 and Line7 15000 give Line8 5000 and Line9 3000.
            row.Line5 = row.Line1 + row.Line2 + row.Line3 + row.Line4 + row.L361;
            row.Line8 = Sub(row.Line6, row.Line7);
            row.Line9 = Sub(row.Line5, row.Line8);
        }

        #endregion
        #endregion

        #region CRA

        /// <summary>
        /// Adds, for each log row whose type text contains either marker or starts with the prefix,
        /// one column less the sum of two others. A missing table returns 0, and rows that fail
        /// conversion are skipped.
        /// </summary>
        public double GetT5008Amount()
        {
            double amt = 0;
            double u;
            var logRows = engMgr.FindTable(global::A.GS.C(14412));
            if (logRows == null)
                return 0;
            
            foreach (System.Data.DataRow l in logRows.Rows)
            {
                try
                {
                    if (!l.IsNull(global::A.GS.C(14423)) && (l[global::A.GS.C(14423)].ToString().Contains(global::A.GS.C(14432)) 
                        || l[global::A.GS.C(14423)].ToString().Contains(global::A.GS.C(14453)) || l[global::A.GS.C(14423)].ToString().StartsWith(global::A.GS.C(7111))))
                    {
                        u = (System.Convert.ToDouble(l[global::A.GS.C(4162)]) + System.Convert.ToDouble(l[global::A.GS.C(14472)]));
                        amt += Sub(System.Convert.ToDouble(l[global::A.GS.C(4255)]),
                                          u);
                    }
                }
                catch (System.Exception) {}
            }    
            return amt;
        }
        #endregion
    }
}
