/*
 * Computes derived fields on form rows held in the engine's DataCache and copies the results into
 * shared summary objects such as userNetIncome, userIncome, userFederalTax, userNetFederalTax,
 * userTaxResult and Netfile. Most routines fetch the row at the shared rowId, return quietly when
 * it is not of the expected row type, and then fill fields in a fixed order in which each step
 * reads fields set by earlier ones. When engMgr.IsLinkedReturns is set, ProcessT1032 and JTI tie
 * two returns together: they read values and checkbox states from the spouse engine's T1032 table
 * or write them into it, and the BI amount stored there on one pass is compared on a later pass.
 * VTI and GTI call ProcessFederalTax partway through and read federal lines after that call, so
 * their step order matters. YTI, CAI, IAI, EAI and NAI are helpers that turn T4, T4AP, FS8, FS13
 * and T2124 data into month counts, flags, credits or a lookup value.
 */
namespace A
{
    using System;
    using ZenleRex.TaxEngine2018;
    using System.Collections;
    using System.Data;
    using static ZenleRex.TaxEngine2018.TaxDataRep;

    public abstract partial class LIS : PND
    {
        /// <summary>
        /// Sets N from XS and Z from Sub(S, D) on the T1212 row at rowId, and changes nothing
        /// outside that row.
        /// </summary>
        protected override void ProcessT1212()
        {
            // Rows[rowId] throws when rowId is past the end of the table; the as-cast gives null
            // only for a row of another type, and in that case the method changes nothing.
            var row = engMgr.DataCache.T1212.Rows[rowId] as T1212Row;
            if (row == null)
            {
                return;
            }

            row.N = XS;
            row.Z = Sub(row.S, row.D);
        }

        /// <summary>
        /// Fills the T1223 row through a chain of floors and caps and sends CI plus Z to
        /// userNetIncome.Line231. Example: T = 30000 and W = 4 give A = 10000 and O = 4000, so P =
        /// 10000; with B = 20000 and U = 15000, Q = 10000, V = 10000 and CI = 10000.
        /// </summary>
        protected void LTI()
        {
            var row = engMgr.DataCache.T1223.Rows[rowId] as T1223Row;
            if (row == null)
            {
                return;
            }

            // A is a third of T. O grows by 1000 per unit of W but is capped at 10000, so W = 12
            // still gives 10000.
            row.A = row.T / 3;
            row.O = 1000 * row.W;
            if (row.O > 10000)
            {
                row.O = 10000;
            }

            row.P = row.A;
            if (row.P < row.O)
            {
                row.P = row.O;
            }

            // Q is P limited by U (B less L), V is then limited by B and Q, and CI by T and V, so
            // CI never exceeds T, B, P or U.
            row.U = Sub(row.B, row.L);
            row.Q = row.P;
            if (row.Q > row.U)
            {
                row.Q = row.U;
            }

            row.V = row.B;
            if (row.V > row.Q)
            {
                row.V = row.Q;
            }

            row.CI = row.T;
            if (row.CI > row.V)
            {
                row.CI = row.V;
            }

            userNetIncome.Line231 = row.CI + row.Z;
        }

        /// <summary>
        /// Mirrors three checkbox fields of this return's T1032 row onto the spouse engine's T1032
        /// table, and does nothing unless the row exists and the returns are linked.
        /// </summary>
        protected void JTI()
        {
            var row = engMgr.DataCache.T1032.Rows[rowId] as T1032Row;
            if (row == null || engMgr.IsLinkedReturns == false)
            {
                return;
            }

            // When 4562 is unchecked or MFI is set, this return's 4628 and the spouse's 4562 and
            // 4628 are all set to GMD.N(13193), and the 15374 mirroring below is skipped.
            if (IsChecked(row, GMD.N(4562)) == false || MFI)
            {
                engMgr.SetData(engMgr.DataCache.T1032, GMD.N(4628), GMD.N(13193));
                SpouseEngMgr.SetData(SpouseEngMgr.DataCache.T1032, GMD.N(4562), GMD.N(13193));
                SpouseEngMgr.SetData(SpouseEngMgr.DataCache.T1032, GMD.N(4628), GMD.N(13193));
                return;
            }

            if (IsChecked(row, GMD.N(4562)))
            {
                // A checked 4562 here becomes GMD.N(995) on the spouse side. 4628 is mapped the
                // other way round: a checked 4628 here gives GMD.N(13193) there, and an unchecked
                // one gives GMD.N(995).
                SpouseEngMgr.SetData(SpouseEngMgr.DataCache.T1032, GMD.N(4562), GMD.N(995));
                if (IsChecked(row, GMD.N(4628)))
                {
                    SpouseEngMgr.SetData(SpouseEngMgr.DataCache.T1032, GMD.N(4628), GMD.N(13193));
                }
                else
                {
                    SpouseEngMgr.SetData(SpouseEngMgr.DataCache.T1032, GMD.N(4628), GMD.N(995));
                }
            }

            // 15374 follows the same mapping as 4562: checked gives GMD.N(995) and unchecked gives
            // GMD.N(13193).
            if (IsChecked(row, GMD.N(15374)))
            {
                SpouseEngMgr.SetData(SpouseEngMgr.DataCache.T1032, GMD.N(15374), GMD.N(995));
            }
            else
            {
                SpouseEngMgr.SetData(SpouseEngMgr.DataCache.T1032, GMD.N(15374), GMD.N(13193));
            }
        }

        /// <summary>
        /// Either clears the T1032 row or fills its names and amounts, then posts BI to
        /// userNetIncome.Line210 or userIncome.Line116 and sets userFederalTax.Line314. It returns
        /// at once when the row is missing or KK is true.
        /// </summary>
        protected override void ProcessT1032()
        {
            var row = engMgr.DataCache.T1032.Rows[rowId] as T1032Row;
            T1032Row otherRow = null;
            if (row == null || KK == true)
            {
                return;
            }

            // When 15385 is unchecked, KI is forced to 12 with in-memory notifications switched
            // on, and the previous notification setting is restored afterwards. KI later caps
            // L6803 and is the divisor that prorates HI.
            if (IsChecked(row, GMD.N(15385)) == false)
            {
                var savedFlag = engMgr.EnableInMemDbNotification;
                engMgr.EnableInMemDbNotification = true;
                if (row.KI != 12)
                {
                    row.KI = 12;
                }

                engMgr.EnableInMemDbNotification = savedFlag;
            }

            // otherRow is loaded only for linked returns and stays null otherwise; every later
            // read of otherRow sits behind a hasOther check.
            bool hasOther = engMgr.IsLinkedReturns;
            if (hasOther)
            {
                otherRow = SpouseEngMgr.DataCache.T1032.Rows[rowId] as T1032Row;
            }

            bool notElected = !IsChecked(row, GMD.N(4628));
            // This is the same condition JTI uses for its reset. Every amount on the row is
            // zeroed, the name fields are blanked, Line210 and Line116 are cleared, and Line314
            // falls back to the worksheet's Line314_8 capped at GE.
            if (!IsChecked(row, GMD.N(4562)) || MFI)
            {
                row.B = 0;
                row.WI = 0;
                row.OI = 0;
                row.PI = 0;
                row.BI = 0;
                row.UI = 0;
                row.GI = 0;
                row.YI = 0;
                row.SE = 0;
                row.L6803 = 0;
                row.CE = 0;
                row.M = (row.K = (row.N = (row.S = string.Empty)));
                row.D = (row.Z = 0);
                userNetIncome.Line210 = 0;
                userIncome.Line116 = 0;
                userFederalTax.Line314 = userFedWorkSheet.Line314_8;
                if (userFederalTax.Line314 > GE)
                {
                    userFederalTax.Line314 = GE;
                }

                engMgr.SetData(GMD.N(4551), GMD.N(4628), GMD.N(13193));
            }
            else
            {
                // Clamps L6803 to the range 0 to KI: with KI = 12, an entry of 15 becomes 12 and
                // an entry of -2 becomes 0.
                if (row.L6803 > row.KI)
                {
                    row.L6803 = row.KI;
                }

                if (row.L6803 < 0)
                {
                    row.L6803 = 0;
                }

                // When 4628 is unchecked, this taxpayer fills N, S and D and the spouse fills M, K
                // and Z; the else branch swaps the roles. EI comes from the T4A data of whoever is
                // in N/S/D, and when the returns are not linked the else branch leaves EI as it
                // was.
                if (notElected)
                {
                    row.N = userInfo.FirstName;
                    row.S = userInfo.LastName;
                    row.D = userInfo.SIN;
                    row.M = string.Empty;
                    if (userInfo.IsSpouseFirstNameNull() == false)
                    {
                        row.M = userInfo.SpouseFirstName;
                    }

                    // K is not blanked first, unlike M, so a null spouse last name leaves K at its
                    // previous value; S behaves the same way in the else branch.
                    if (userInfo.IsSpouseLastNameNull() == false)
                    {
                        row.K = userInfo.SpouseLastName;
                    }

                    row.Z = userInfo.SpouseSIN;
                    row.EI = engMgr.GetMultiValue(engMgr.DataCache.UserT4A, GMD.N(15394));
                }
                else
                {
                    row.M = string.Empty;
                    if (userInfo.IsFirstNameNull() == false)
                    {
                        row.M = userInfo.FirstName;
                    }

                    row.K = string.Empty;
                    if (userInfo.IsLastNameNull() == false)
                    {
                        row.K = userInfo.LastName;
                    }

                    row.Z = userInfo.SIN;
                    row.N = string.Empty;
                    if (userInfo.IsSpouseFirstNameNull() == false)
                    {
                        row.N = userInfo.SpouseFirstName;
                    }

                    if (userInfo.IsSpouseLastNameNull() == false)
                    {
                        row.S = userInfo.SpouseLastName;
                    }

                    row.D = userInfo.SpouseSIN;
                    if (hasOther)
                    {
                        row.EI = SpouseEngMgr.GetMultiValue(SpouseEngMgr.DataCache.UserT4A, GMD.N(15394));
                    }
                }

                // With 4628 unchecked, B and RI come from this return, and ProcessLine314 runs
                // before B is read from the worksheet's 15409 field. With 4628 checked and the
                // returns linked, they come from the spouse engine instead.
                if (IsChecked(row, GMD.N(4628)) == false)
                {
                    ProcessLine314();
                    row.B = GetValue(engMgr.DataCache.UserFedWorkSheet, GMD.N(15409));
                    if (UserAge() >= 65)
                    {
                        row.RI = engMgr.GetMultiValue(engMgr.DataCache.T4ARCA, GMD.N(4797));
                    }
                    else
                    {
                        row.RI = 0;
                    }
                }
                else if (hasOther)
                {
                    var otherData = engMgr.SpouseEngineMgr;
                    int age = SpouseAge();
                    row.B = otherData.GetValue(otherData.DataCache.UserFedWorkSheet, GMD.N(15409));
                    row.L = otherData.GetMultiValue(otherData.DataCache.UserT4RIF, GMD.N(3894)) + otherData.GetMultiValue(otherData.DataCache.UserT4RIF, GMD.N(4268));
                    row.U = otherData.GetMultiValue(otherData.DataCache.UserT4RSP, GMD.N(3894));
                    row.V = (row.CI = (row.Q = 0));
                    if (age >= 65)
                    {
                        row.Q = otherData.GetMultiValue(otherData.DataCache.UserT4A, GMD.N(3330));
                        row.V = otherData.GetMultiValue(otherData.DataCache.UserT4A, GMD.N(13798));
                        row.CI = otherData.GetT5Value(GMD.N(4823));
                    }

                    row.Q += otherData.GetMultiValue(otherData.DataCache.UserT4A, GMD.N(3343));
                    row.CI += otherData.GetMultiValue(otherData.DataCache.T5, GMD.N(14019));
                    // IE, EE and NE are copied from the spouse's row. IE is not recomputed below
                    // in this branch, because notElected is false whenever 4628 is checked.
                    row.IE = otherRow.IE;
                    row.EE = otherRow.EE;
                    row.NE = otherRow.NE;
                    if (SpouseAge() >= 65)
                    {
                        row.RI = otherData.GetMultiValue(otherData.DataCache.T4ARCA, GMD.N(4797));
                    }
                    else
                    {
                        row.RI = 0;
                    }
                }
                else if (SpouseAge() < 65)
                {
                    row.RI = 0;
                }

                // NI is B less EI, FI is RI plus EI, and TI is the room left under 103056 after
                // NI. For example, NI = 90000 gives TI = 13056, and with FI = 20000 AI stays
                // 13056.
                row.NI = Sub(row.B, row.EI);
                row.FI = row.RI + row.EI;
                double limit = 103056;
                row.TI = Sub(limit, row.NI);
                row.AI = row.TI;
                // When TI exceeds FI, AI becomes FI, and for notElected IE is JM plus UM scaled by
                // AI/RI. That ratio is 1 or more while EI is not negative: RI = 15000 and EI =
                // 5000 give 1.333. When TI does not exceed FI, IE is simply JM + UM.
                if (row.AI > row.FI)
                {
                    row.AI = row.FI;
                    if (notElected && row.RI > 0)
                    {
                        double ratio = row.AI / row.RI;
                        row.IE = JM + UM * ratio;
                    }
                }
                else if (notElected)
                {
                    row.IE = JM + UM;
                }

                row.CE = Sub(row.IE, row.EE) + row.NE;
                row.HI = row.NI + row.AI;
                // WI prorates HI by L6803 months out of KI, and OI uses WI only when L6803 is
                // nonzero. Example: HI = 80000, L6803 = 6 and KI = 12 give WI = 40000, OI = 40000
                // and PI = 20000.
                row.WI = DolMultiply(row.HI, (float) row.L6803 / (float) row.KI);
                if (row.L6803 == 0)
                {
                    row.OI = row.HI;
                }
                else
                {
                    row.OI = row.WI;
                }

                row.PI = DolMultiply(row.OI, 0.5);
                // reductionRate is the part of HI made up by AI beyond EI, and stays 0 unless AI
                // and HI are both positive. AI = 13056, EI = 3056 and HI = 100000 give 0.1.
                double reductionRate = 0;
                if (row.AI > 0 && row.HI > 0)
                {
                    reductionRate = Sub(row.AI, row.EI) / row.HI;
                }

                // BI is left untouched while the engine is loading. Otherwise BI is set to PI when
                // 15374 is unchecked; when 15374 is checked, an entered BI is kept unless it
                // exceeds PI.
                if (engMgr.Loading == false)
                {
                    if (IsChecked(row, GMD.N(15374)))
                    {
                        // For linked returns with 4628 checked, a BI above PI is kept only if it
                        // equals the value in the spouse's T1032 field 15428, which this method
                        // writes at its end; any other BI above PI is cut back to PI.
                        if (hasOther && row.BI > row.PI && IsChecked(row, GMD.N(4628)))
                        {
                            double storedAmount = SpouseEngMgr.GetValue(SpouseEngMgr.DataCache.T1032, GMD.N(15428));
                            if (DblEqual(storedAmount, row.BI) == false)
                            {
                                row.BI = row.PI;
                            }
                        }
                        else if (row.BI > row.PI)
                        {
                            row.BI = row.PI;
                        }
                    }
                    else
                    {
                        row.BI = row.PI;
                    }
                }

                // QI is BI less its reductionRate share: BI = 20000 with a rate of 0.1 gives QI =
                // 18000.
                row.QI = Sub(row.BI, DolMultiply(row.BI, reductionRate));
                // BI goes to exactly one of Line210 and Line116, chosen by 4628, and the other
                // line is zeroed.
                if (IsChecked(row, GMD.N(4628)) == false)
                {
                    userNetIncome.Line210 = row.BI;
                    userIncome.Line116 = 0;
                }
                else
                {
                    userIncome.Line116 = row.BI;
                    userNetIncome.Line210 = 0;
                }

                // With 4628 unchecked, UI is B less QI and becomes Line314, capped at GE. YI, VI
                // and GI are taken from the spouse row when the returns are linked and are zeroed
                // otherwise.
                if (IsChecked(row, GMD.N(4628)) == false)
                {
                    row.UI = Sub(row.B, row.QI);
                    userFederalTax.Line314 = row.UI;
                    if (userFederalTax.Line314 > GE)
                    {
                        userFederalTax.Line314 = GE;
                    }

                    if (hasOther)
                    {
                        row.YI = otherRow.YI;
                        row.VI = otherRow.VI;
                        row.GI = otherRow.GI;
                    }
                    else
                    {
                        row.YI = 0;
                        row.VI = 0;
                        row.GI = 0;
                    }
                }
                else
                {
                    // With 4628 checked, UI comes from the spouse row. VI is the worksheet's
                    // Line314_8 unless Line115 and Line129 are both zero, and Line314 becomes VI +
                    // GI, capped at GE.
                    row.UI = (hasOther ? otherRow.UI : 0);
                    if (Zero(userIncome.Line115) && Zero(userIncome.Line129))
                    {
                        row.VI = 0;
                    }
                    else
                    {
                        row.VI = userFedWorkSheet.Line314_8;
                    }

                    // GI is QI outright when VI is at least 2000, the user is 65 or older, or the
                    // spouse is under 65; only the remaining case tests the other income.
                    if (row.VI >= 2000 || (UserAge() >= 65 || SpouseAge() < 65))
                    {
                        row.GI = row.QI;
                    }
                    else
                    {
                        // otherIncome is B less the sum of L, U, Q, V, CI and II. Above 4000, GI
                        // is still QI; at 4000 or less, QTI computes GI from that figure.
                        double otherIncome = row.L + row.U + row.Q + row.V + row.CI + row.II;
                        otherIncome = Sub(row.B, otherIncome);
                        if (otherIncome > 4000)
                        {
                            row.GI = row.QI;
                        }
                        else
                        {
                            row.GI = QTI(row, otherIncome);
                        }
                    }

                    row.YI = row.VI + row.GI;
                    userFederalTax.Line314 = row.YI;
                    if (userFederalTax.Line314 > GE)
                    {
                        userFederalTax.Line314 = GE;
                    }
                }

                // share stays 0 when HI is zero, which avoids the division. CE = 1000, BI = 20000
                // and HI = 80000 give SE = 250.
                double share = 0;
                if (Nzero(row.HI))
                {
                    share = row.BI / row.HI;
                }

                row.SE = DolMultiply(row.CE, share);
                // Stores BI in the spouse's T1032 field 15428, which is the value the BI check
                // above compares against.
                if (hasOther)
                {
                    SpouseEngMgr.SetData(SpouseEngMgr.DataCache.T1032, GMD.N(15428), row.BI);
                }
            }
        }

        /// <summary>
        /// Computes GI for ProcessT1032 when otherIncome is 4000 or less. Example: income 3000, EI
        /// 1000, RI 5000, L6803 0 and BI 5000 give excess 2000, eligible 6000, combined 8000, half
        /// 4000, and a result of 4000 - 5000/8000 × 4000 = 1500.
        /// </summary>
        private double QTI(T1032Row row, double income)
        {
            double excess = Sub(income, row.EI);
            double total = row.RI + row.EI;
            double room = Sub(103056, total);
            double eligible = total;
            if (eligible > room)
            {
                eligible = room;
            }

            double combined = excess + eligible;
            double prorated = combined;
            // Proration applies only when L6803 is above 0. For example, L6803 = 6 halves combined
            // before the 0.5 factor is applied.
            if (row.L6803 > 0)
            {
                prorated = ((double) row.L6803 / 12) * combined;
            }

            double half = prorated * 0.5;
            if (half > row.BI)
            {
                half = row.BI;
            }

            double result = half;
            // The reduction is skipped unless eligible and combined are both positive, which also
            // keeps combined from being a zero divisor.
            if (eligible > 0 && combined > 0)
            {
                result = half - Sub(eligible, row.EI) / combined * half;
            }

            return result;
        }

        /// <summary>
        /// Builds the T1206 row in two halves. The first ends in userNetFederalTax.TI; the second,
        /// which runs unless YS is true, is driven by the T1206LineCol values and ends in WY.
        /// </summary>
        protected void VTI()
        {
            var row = engMgr.DataCache.T1206.Rows[rowId] as T1206Row;
            if (row == null)
            {
                return;
            }

            // Col2, Col3, Col5 and Col6 are stored multiplied by 100, and Col7 and Col8 are stored
            // as they are; the second half multiplies by the unscaled columns.
            row.IE = T1206LineCol2 * 100;
            row.RE = (row.SE = T1206LineCol3 * 100);
            row.HE = T1206LineCol5 * 100;
            row.JE = T1206LineCol6 * 100;
            row.YE = T1206LineCol7;
            row.EN = Convert.ToDouble(T1206LineCol8);
            row.L6836 = row.Line1 + row.B;
            // ProcessFederalTax(true) runs after L6836 is set and before Line236, Line316, Line318
            // and the userNetFederalTax fields are read below.
            ProcessFederalTax(true);
            row.L = userNetIncome.Line236;
            row.U = row.L6836 + row.L;
            userNetIncome.Line236TOSI = row.U;
            row.CI = row.L6836;
            // II is 33% of CI and EI is II times 6.666..., so before any rounding EI is 2.2 times
            // CI: CI = 10000 gives II = 3300 and EI = 22000.
            row.II = DolMultiply(row.CI, 0.33);
            userNetFederalTax.N = row.II;
            row.EI = DolMultiply(row.II, 6.666666666666667);
            userTaxableIncome.Line260TOSI = row.EI;
            row.NI = userFederalTax.Line316;
            row.MI = userFederalTax.Line318;
            row.KI = row.NI + row.MI;
            row.DI = DolMultiply(row.KI, 0.15);
            row.ZI = Sub(row.II, row.DI);
            // Line1 is split into L6834 (FI, at rate JS) and the rest (TI, at rate QS). WI sums
            // the two parts, and OI is ZI less WI.
            row.RI = row.Line1;
            row.FI = row.L6834;
            row.AI = DolMultiply(row.FI, JS);
            row.TI = Sub(row.RI, row.FI);
            row.HI = DolMultiply(row.TI, QS);
            row.WI = row.AI + row.HI;
            row.OI = Sub(row.ZI, row.WI);
            userNetFederalTax.W = row.OI;
            row.PI = userNetFederalTax.O;
            // BI scales userNetFederalTax.O by Q/V, and is 0 when V is not positive, which avoids
            // a division by zero.
            if (row.V > 0)
            {
                row.BI = (row.Q / row.V) * row.PI;
            }
            else
            {
                row.BI = 0;
            }

            row.JI = Sub(row.OI, row.BI);
            row.UI = userNetFederalTax.P;
            row.QI = userNetFederalTax.MI;
            // VI is UI less QI and B, floored at userNetFederalTax.KI; YI is then the larger of VI
            // + GI and JI.
            row.VI = Sub(row.UI, row.QI + userNetFederalTax.B);
            if (userNetFederalTax.KI > row.VI)
            {
                row.VI = userNetFederalTax.KI;
            }

            row.GI = userNetFederalTax.NI;
            row.XI = row.VI + row.GI;
            row.YI = row.XI;
            if (row.YI < row.JI)
            {
                row.YI = row.JI;
            }

            userNetFederalTax.TI = userNetFederalTax.FI + row.YI;
            // With YS true the second half is skipped, so T1206LineCol4, P428.PD and WY keep their
            // earlier values.
            if (YS == true)
            {
                return;
            }

            row.CE = row.L6836;
            // NE is written back into T1206LineCol4. ME divides NE by Col3 by passing the
            // reciprocal to DolMultiply.
            row.NE = DolMultiply(row.CE, T1206LineCol2);
            T1206LineCol4 = row.NE;
            row.ME = DolMultiply(row.NE, 1 / T1206LineCol3);
            P428.PD = Convert.ToDouble(row.ME);
            row.KE = T1206L5844;
            row.DE = T1206L5848;
            row.ZE = row.KE + row.DE;
            row.FE = DolMultiply(row.ZE, T1206LineCol3);
            row.TE = Sub(row.NE, row.FE);
            // AE and BE reuse TI and FI from the first half, so the same L6834 split of Line1 is
            // applied at the Col5 and Col6 rates here.
            row.AE = row.TI;
            row.WE = DolMultiply(row.AE, T1206LineCol5);
            row.BE = row.FI;
            row.UE = DolMultiply(row.BE, T1206LineCol6);
            row.QE = row.WE + row.UE;
            row.VE = Sub(row.TE, row.QE);
            // CN scales YE by GE/XE and is 0 when XE is zero.
            if (Nzero(row.XE))
            {
                row.CN = DolMultiply(row.YE, row.GE / row.XE);
            }
            else
            {
                row.CN = 0;
            }

            row.IN = Sub(row.VE, row.CN);
            row.MN = row.IN;
            // MN is floored at EN, taken from T1206LineCol8.
            if (row.MN < row.EN)
            {
                row.MN = row.EN;
            }

            WY = row.MN;
        }

        /// <summary>
        /// Write-only and virtual. The base setter stores the value in userTaxResult.K, and a
        /// derived class can redirect VTI's final MN by overriding it.
        /// </summary>
        protected virtual double WY
        {
            set
            {
                userTaxResult.K = value;
            }
        }

        /// <summary>
        /// Grosses up six BusLoss amounts by fixed factors (2, 1.5, 4/3, 4/3, 1/U and 2), subtracts
        /// five others, and limits the result by N before passing it to form GMD.N(1369) and then
        /// to the federal tax.
        /// </summary>
        private void GTI()
        {
            var row = engMgr.DataCache.BusLoss.Rows[rowId] as BusLossRow;
            if (row == null)
            {
                return;
            }

            row.D = DolMultiply(row.Z, 2);
            row.R = DolMultiply(row.T, 1.5);
            row.A = DolMultiply(row.W, 1.3333333333333333);
            row.O = DolMultiply(row.P, 1.3333333333333333);
            if (row.U > 0)
            {
                // B divides L by U only when U is positive; otherwise B is 0.
                row.B = DolMultiply(row.L, 1 / row.U);
            }
            else
            {
                row.B = 0;
            }

            row.Q = row.V * 2;
            row.CI = row.D + row.R + row.A + row.O + row.B + row.Q;
            row.DI = row.II + row.EI + row.NI + row.MI + row.KI;
            // S is the grossed-up total less DI, M is N less S, and K is half of M. RI is ZI
            // capped at N: ZI = 12000 with N = 9000 gives RI = 9000.
            row.ZI = Sub(row.CI, row.DI);
            row.S = row.ZI;
            row.M = Sub(row.N, row.S);
            row.K = row.M * 0.5;
            row.RI = row.ZI;
            if (row.RI > row.N)
            {
                row.RI = row.N;
            }

            // RI is written into form 1369 before that form's processor runs.
            // ProcessFederalTax(false) runs last, after the writes to userNetIncome.Q and V; a
            // null processor skips only the form step.
            SetValue(GMD.N(1369), GMD.N(15435), row.RI);
            userNetIncome.Q = row.N;
            userNetIncome.V = row.K;
            var form = engMgr.GetProcessor(GMD.N(1369), 0);
            if (form != null)
            {
                form.ProcessForm();
            }

            ProcessFederalTax(false);
        }

        /// <summary>
        /// Returns WN, reached through the type name A.LIS, so WN is a static or constant member.
        /// </summary>
        private double XTI
        {
            get
            {
                double amount = A.LIS.WN;
                return amount;
            }
        }

        /// <summary>
        /// Computes a month count from age, the UserInfo date when IsDeceased is set, the FS8 start
        /// and stop entries and dates, and the UserT4AP rows. Its outputs are isSet, an amount that
        /// starts at WN, months, flagged and monthIndex. Along the way it may clear FS8 L372 and
        /// L374, and it writes Netfile.L5555 and L5540.
        /// </summary>
        private int YTI(bool requireIncome, bool skipAmount, out bool isSet, out double amount, out int months, out bool flagged, out int monthIndex)
        {
            int result = 0;
            isSet = false;
            bool useDate = IsDeceased;
            int dateMonth = 0;
            months = 12;
            int age = UserAge();
            flagged = false;
            bool defaulted = false;
            monthIndex = -1;
            if (useDate)
            {
                // The text is read as yyyymm at least. The date is used only when its year equals
                // TaxEngineManager.E; otherwise useDate is switched off.
                string dateText = engMgr.GetData(engMgr.DataCache.UserInfo, GMD.N(14987), 0).ToString();
                int dateYear = Convert.ToInt32(dateText.Substring(0, 4));
                int dateMonthValue = Convert.ToInt32(dateText.Substring(4, 2));
                // Only the year and month characters are used. A year other than the tax year
                // leaves dateMonth at 0 and monthIndex at -1.
                if (dateYear == TaxEngineManager.TAX_YEAR)
                {
                    dateMonth = dateMonthValue;
                    monthIndex = dateMonthValue;
                }
                else
                {
                    useDate = false;
                }
            }

            amount = WN;
            // Characters 4 and 5 of birthDate are used below as the birth month. UserInfo must
            // have a row 0, because this read sits outside the try.
            string birthDate = engMgr.DataCache.UserInfo.Rows[0][GMD.N(15450)].ToString();
            try
            {
                var row = engMgr.DataCache.FS8.Rows[rowId] as FS8Row;
                // Outside ages 65 to 70, or when YS is true, the FS8 start and stop entries are
                // cleared on the row itself and not only in the locals.
                if (age < 65 || age > 70 || YS)
                {
                    row.L372 = 0;
                    row.L374 = 0;
                }

                int startMonth = (int)row.L372;
                int stopMonth = (int)row.L374;
                // A zero stop month with flag B checked is treated as a start at month 1 and
                // marked defaulted. Within ages 65 to 70 this forces result to 0, and in every
                // case it sets flagged on return.
                if (stopMonth == 0 && row.IsBNull() == false && IsChecked(row.B))
                {
                    startMonth = 1;
                    defaulted = true;
                }

                SetF5565();
                int startIndex = -1;
                if (startMonth > 0)
                {
                    startIndex = startMonth;
                }

                int stopIndex = stopMonth;
                // A CPT30dt1 date in the tax year sets startIndex to its month plus one (month 04
                // gives 5). An entered start month before the date wins and the date's month goes
                // to monthIndex; an entered start month at or after the date is cleared. A date
                // from after 2010 but before the tax year sets flagged, sets startIndex to 0 and
                // clears L372.
                if (row.IsCPT30dt1Null() == false && row.CPT30dt1.Length == 8)
                {
                    if (row.CPT30dt1.Substring(0, 4).Equals(TaxEngineManager.TAX_YEARST))
                    {
                        startIndex = Convert.ToInt32(row.CPT30dt1.Substring(4, 2)) + 1;
                        if (startMonth > 0 && startMonth < startIndex)
                        {
                            monthIndex = startIndex - 1;
                            startIndex = startMonth;
                        }
                        else if (row.L372 > 0 && startMonth >= startIndex)
                        {
                            row.L372 = 0;
                        }
                    }
                    else
                    {
                        int startYear = -1;
                        if (int.TryParse(row.CPT30dt1.Substring(0, 4), out startYear) == true && startYear < TaxEngineManager.TAX_YEAR &&
                            startYear > 2010)
                        {
                            flagged = true;
                            startIndex = 0;
                            row.L372 = 0;
                        }
                    }
                }

                // A CPT30dt2 date in the tax year sets stopIndex to its month plus one and
                // monthIndex to 13 less that. An entered stop month before the date replaces
                // stopIndex; one at or after the date is cleared from L374.
                if (row.IsCPT30dt2Null() == false && row.CPT30dt2.Length == 8 && row.CPT30dt2.Substring(0, 4).Equals(TaxEngineManager.TAX_YEARST))
                {
                    stopIndex = Convert.ToInt32(row.CPT30dt2.Substring(4, 2)) + 1;
                    if (stopIndex >= 1)
                    {
                        monthIndex = 13 - stopIndex;
                    }

                    if (stopMonth > 0 && stopMonth < stopIndex)
                    {
                        stopIndex = (int)row.L374;
                    }
                    else if (stopMonth > 0 && stopMonth >= stopIndex)
                    {
                        row.L374 = 0;
                    }
                }

                // A stop index becomes a count of remaining months: stopIndex 5 gives startIndex
                // 8. Without a stop, a start index of 1 or more is shifted down by one, so 5
                // becomes 4. Any value outside -1 to 12 is reset to -1.
                if (stopIndex >= 1)
                {
                    startIndex = 13 - stopIndex;
                }
                else if (startIndex >= 1)
                {
                    startIndex--;
                }

                if (startIndex > 12 || startIndex < -1)
                {
                    startIndex = -1;
                }

                // result starts at 12, or at the UserInfo date's month when that date applies. At
                // age 70 it is cut to the birth month, so a birth month of 03 gives 3.
                int baseMonths = 12;
                result = 12;
                if (useDate)
                {
                    result = dateMonth;
                }

                if (age == 70)
                {
                    int birthMonth = Convert.ToInt32(birthDate.Substring(4, 2));
                    if (result > birthMonth)
                    {
                        result = birthMonth;
                    }
                }

                // Under 18 gives 0, and exactly 18 gives at most 12 less the birth month (birth
                // month 03 gives 9). Over 70 gives 0. Ages under 70 that match no other case also
                // give 0, with isSet left false and months left at 12.
                if (age < 18)
                {
                    months = (result = 0);
                    isSet = true;
                }
                else if (age == 18)
                {
                    int monthsLeft = 12 - Convert.ToInt32(birthDate.Substring(4, 2));
                    if (result > monthsLeft)
                    {
                        result = monthsLeft;
                    }

                    months = result;
                    isSet = true;
                }
                else if (age >= 65 && age <= 70 && (startIndex != -1 | flagged) | defaulted)
                {
                    if (defaulted)
                    {
                        result = 0;
                        baseMonths = 0;
                    }
                    else
                    {
                        result = startIndex;
                        baseMonths = result;
                    }

                    isSet = true;
                }
                else if (age > 70)
                {
                    result = 0;
                    isSet = true;
                }
                else if (useDate)
                {
                    if (dateMonth < result)
                    {
                        result = dateMonth;
                    }

                    result -= GetMultiInt(engMgr.DataCache.UserT4AP, GMD.N(4769));
                    if (result < 0)
                    {
                        result = 0;
                    }

                    monthIndex = result;
                    months = result;
                    isSet = true;
                }
                else if (age < 70)
                {
                    result = 0;
                }

                // From age 60 to 70, unless skipAmount is set, amount is recomputed. fraction is
                // the share of 12 months left after the stopped and started month totals, or after
                // result instead of 12 when the date applies.
                if (age >= 60 && age <= 70 && skipAmount == false)
                {
                    double startedMonths = GetMultiInt(engMgr.DataCache.UserT4AP, GMD.N(4361));
                    double stoppedMonths = GetMultiInt(engMgr.DataCache.UserT4AP, GMD.N(4769));
                    double available = 12 - stoppedMonths;
                    if (useDate)
                    {
                        available = result - stoppedMonths;
                    }

                    double minimum = 0;
                    if (useDate)
                    {
                        minimum = dateMonth;
                    }
                    else if (age == 70 && skipAmount == false)
                    {
                        int monthOfBirth = Convert.ToInt32(birthDate.Substring(4, 2));
                        minimum = 12 - monthOfBirth;
                    }

                    double fraction = (available - startedMonths) / 12;
                    double earnings = GetMultiValue(engMgr.DataCache.T4, GMD.N(4756));
                    double extra = QFI;
                    // If T4 4756 earnings plus QFI stay within ZN × fraction, amount is WN ×
                    // fraction, which is the full WN when no months are started or stopped.
                    // Otherwise the excess is added, capped at WN × (stopped months less floor) /
                    // 12, but only when the addition and fraction are both positive.
                    if (earnings + extra <= ZN * fraction)
                    {
                        amount = WN * fraction;
                    }
                    else
                    {
                        double remaining = 0;
                        if (startIndex > -1)
                        {
                            remaining = 12 - startIndex;
                        }

                        double excess = earnings + extra - ZN * fraction;
                        double floor = remaining;
                        if (remaining < minimum)
                        {
                            floor = minimum;
                        }

                        double cap = WN * (stoppedMonths - floor) / 12;
                        double addition = excess;
                        if (excess > cap)
                        {
                            addition = cap;
                        }

                        if (addition > 0 && fraction > 0)
                        {
                            amount = WN * fraction + addition;
                        }
                    }

                    // amount is held to at most WN, and a negative amount is also replaced by WN
                    // rather than by 0.
                    if (amount > WN)
                    {
                        amount = WN;
                    }

                    if (amount < 0)
                    {
                        amount = WN;
                    }
                }

                // Finds the largest start and stop values over all UserT4AP rows; the per-row
                // catch passes over any row whose value cannot be converted.
                int maxStart = 0;
                int maxStop = 0;
                DataTable table = engMgr.DataCache.UserT4AP;
                var startColumn = table.Columns[GMD.N(4361)];
                var stopColumn = table.Columns[GMD.N(4769)];
                if (table != null)
                {
                    for (int i = 0; i < table.Rows.Count; i++)
                    {
                        try
                        {
                            if (table.Rows[i].IsNull(startColumn) == false)
                            {
                                int start = Convert.ToInt32(table.Rows[i][startColumn.Ordinal]);
                                if (start > maxStart)
                                {
                                    maxStart = start;
                                }
                            }

                            if (table.Rows[i].IsNull(stopColumn) == false)
                            {
                                int stop = Convert.ToInt32(table.Rows[i][stopColumn.Ordinal]);
                                if (stop > maxStop)
                                {
                                    maxStop = stop;
                                }
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                }

                Netfile.L5555 = maxStart;
                Netfile.L5540 = maxStop;
                int offset = maxStart;

                // A nonzero largest start reduces baseMonths by that offset, floored at 0:
                // baseMonths 12 with offset 3 gives 9. At age 70 with startIndex 0 and result not
                // 12, the count is kept as it is, but isSet is still set. If the first income test
                // fails, a second test using T4AP 3894 and T4 4797 is tried.
                if (offset != 0)
                {
                    double pension = GetMultiValue(engMgr.DataCache.UserT4AP, GMD.N(4756)) + GetMultiValue(engMgr.DataCache.UserT4AP, GMD.N(3894));
                    double employment = GetMultiValue(engMgr.DataCache.T4, GMD.N(3894));
                    if (Nzero(pension) && (Nzero(employment) || !requireIncome))
                    {
                        if (age != 70 || startIndex != 0 || result == 12)
                        {
                            months = (result = baseMonths - offset);
                            if (result < 0)
                            {
                                months = (result = 0);
                            }
                        }

                        isSet = true;
                    }
                    else
                    {
                        pension = GetMultiValue(engMgr.DataCache.UserT4AP, GMD.N(3894));
                        employment = GetMultiValue(engMgr.DataCache.T4, GMD.N(4797));
                        if (Nzero(pension) && (Nzero(employment) || !requireIncome))
                        {
                            months = (result = baseMonths - offset);
                            if (result < 0)
                            {
                                months = (result = 0);
                            }

                            isSet = true;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }

            // An exception inside the try ends the computation at that point, and the outputs keep
            // the values reached so far. A defaulted case always returns with flagged set.
            if (defaulted)
            {
                flagged = true;
            }

            return result;
        }

        /// <summary>
        /// Returns false when the T4AP 4769 total is 0 or less and the user is under 70, and true
        /// when primary and secondary are both set. Otherwise pension income must appear together
        /// with employment income, with primary, or, when primary is not set, with other income;
        /// failing that, primary with employment income and records also gives true.
        /// </summary>
        private bool CAI(bool primary, bool secondary)
        {
            bool result;
            if (GetMultiValue(engMgr.DataCache.UserT4AP, GMD.N(4769)) <= 0 && UserAge() < 70)
            {
                result = false;
            }
            else if (primary && secondary)
            {
                result = true;
            }
            else
            {
                // Employment also counts when Netfile.L5030 equals 5. A nonzero FS8 1912 value
                // satisfies both the income test and the records test, whose totals must otherwise
                // exceed 1.
                bool hasEmployment = Nzero(GetMultiValue(engMgr.DataCache.T4, GMD.N(3894))) || Netfile.L5030 == 5;
                bool hasPension = Nzero(GetMultiValue(engMgr.DataCache.T4, GMD.N(4797)));
                bool hasOther = Nzero(GetValue(engMgr.DataCache.FS8, GMD.N(1912)));
                bool hasIncome = userIncome.Line135 + userIncome.Line137 + userIncome.Line139 + userIncome.Line141 + userIncome.Line143 > 1 || hasOther;
                bool hasRecords = GetValue(engMgr.DataCache.FS10, GMD.N(15473)) > 1 || hasOther;
                if (hasEmployment && hasPension)
                {
                    result = true;
                }
                else if (primary && hasPension)
                {
                    result = true;
                }
                else if (!primary && hasPension && hasIncome)
                {
                    result = true;
                }
                else if (primary && hasEmployment && hasRecords)
                {
                    result = true;
                }
                else
                {
                    result = false;
                }
            }

            return result;
        }

        /// <summary>
        /// Each GetRows(GMD.N(1185)) row whose 4756 plus 6424 amount is nonzero is a match when its
        /// ProvicialSymbol equals GMD.N(1214) and its 3894 amount is zero; rows with a zero amount
        /// count as neither. The result is true when both kinds occur; otherwise it follows
        /// foundOther when YS is set and found when it is not.
        /// </summary>
        private bool IAI
        {
            get
            {
                var rows = GetRows(GMD.N(1185));
                bool found = false;
                bool foundOther = false;
                using (var enumerator = rows.GetEnumerator() as IDisposable)
                {
                }

                foreach (DataRow row in rows)
                {
                    double amount = Convert.ToDouble(row[GMD.N(4756)]) + Convert.ToDouble(row[GMD.N(6424)]);
                    if (Zero(amount) == false)
                    {
                        bool matches = ProvicialSymbol(row[GMD.N(5541)].ToString()).Equals(GMD.N(1214)) &&
                                       Zero(Convert.ToDouble(row[GMD.N(3894)]));
                        if (found == false)
                        {
                            found = matches;
                        }

                        if (foundOther == false)
                        {
                            foundOther = matches == false;
                        }
                    }
                }

                if (foundOther && found)
                {
                    return true;
                }

                if (YS && foundOther)
                {
                    return true;
                }

                if (YS == false && found)
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Computes a credit from the GetRows(GMD.N(1185)) rows, the T4 values and the FS13 row,
        /// fills the UserT2204 row, sets userTaxResult.II, EI and Line450, and routes the credit to
        /// Netfile. In alternate mode VN and GN replace UN and QN, and the 3947 additions are left
        /// out.
        /// </summary>
        private void EAI(bool alternate)
        {
            var row = engMgr.DataCache.UserT2204.Rows[rowId] as UserT2204Row;
            if (row == null)
            {
                return;
            }

            double amount = GetMultiValue(engMgr.DataCache.T4, GMD.N(3330));
            if (Zero(amount))
            {
                amount = GetMultiValue(engMgr.DataCache.T4, GMD.N(4756)) + GetMultiValue(engMgr.DataCache.T4, GMD.N(1190));
            }

            double total = 0;
            var rows = GetRows(GMD.N(1185));
            bool excluded = false;
            double extra = 0;
            double added = 0;
            foreach (DataRow item in rows)
            {
                // For each row, amount is the 3330 value, or 4756 plus 1190 when that value is
                // zero, and an excluded row adds nothing. A nonzero 3330 with zero 4756, nonzero
                // 13264 and zero 15480 is also collected in extra.
                excluded = IsChecked(item, GMD.N(6454));
                amount = Convert.ToDouble(item[GMD.N(3330)]);
                if (Nzero(amount))
                {
                    if (Zero(Convert.ToDouble(item[GMD.N(4756)])) &&
                        Nzero(Convert.ToDouble(item[GMD.N(13264)])) &&
                        Zero(Convert.ToDouble(item[GMD.N(15480)])))
                    {
                        extra += amount;
                    }
                }

                if (Zero(amount))
                {
                    amount = Convert.ToDouble(item[GMD.N(4756)]) + Convert.ToDouble(item[GMD.N(1190)]);
                }

                if (excluded)
                {
                    amount = 0;
                }

                total += amount;
                // The 3947 value is added for rows that are not excluded, and for excluded rows
                // too when FS13 15493 is nonzero, but never in alternate mode.
                if (alternate == false && (excluded == false || (int) GetValue(engMgr.DataCache.FS13, GMD.N(15493)) != 0))
                {
                    added += Convert.ToDouble(item[GMD.N(3947)]);
                }
            }

            // total is capped at PN. After the loop, excluded holds only the last row's flag, so
            // L5478 is 1 when total is zero and that last row was excluded.
            total = ((total > PN) ? PN : total);
            userTaxResult.II = total;
            if (Zero(total) & excluded)
            {
                Netfile.L5478 = 1;
            }
            else
            {
                Netfile.L5478 = total;
            }

            // EI is limited to what is left of PN after total: with PN at 3000 and total at 2500
            // it is at most 500, and it is 0 once total reaches PN.
            userTaxResult.EI = GetMultiValue(engMgr.DataCache.T4, GMD.N(15480)) + extra;
            if (total >= PN)
            {
                userTaxResult.EI = 0;
            }
            else if (PN - total < userTaxResult.EI)
            {
                userTaxResult.EI = Sub(PN, total);
            }

            // FS13 is read at the same rowId. II is U plus V plus CI, capped at PN and set to 0
            // when below JN, and a zero II also zeroes U.
            row.U = total;
            var source = engMgr.DataCache.FS13.Rows[rowId] as FS13Row;
            row.V = source.K;
            row.Q = row.V + row.CI;
            row.II = row.U + row.Q;
            row.II = ((row.II > PN) ? PN : row.II);
            row.II = ((row.II < JN) ? 0 : row.II);
            if (Zero(row.II))
            {
                row.U = 0;
            }

            // EI and ZI start from T4 4810. Outside alternate mode, the 3947 sum is added to both
            // and is also kept in Netfile.L5027.
            row.EI = (row.ZI = GetMultiValue(engMgr.DataCache.T4, GMD.N(4810)));
            Netfile.L5028 = row.EI;
            Netfile.L5027 = 0;
            if (alternate == false)
            {
                Netfile.L5027 = added;
                row.EI += added;
                row.ZI = row.EI;
            }

            row.NI = source.B;
            row.MI = row.EI + row.NI;
            row.KI = Sub(row.II, JN);
            row.DI = Sub(row.MI, row.KI);
            // A U below 2000 gives a zero base. The base times UN is capped at QN, or in alternate
            // mode the base times VN is capped at GN.
            double baseAmount = row.U;
            if (baseAmount < 2000)
            {
                baseAmount = 0;
            }

            if (alternate == false)
            {
                row.RI = DolMultiply(baseAmount, UN);
                if (row.RI > QN)
                {
                    row.RI = QN;
                }
            }
            else
            {
                row.RI = DolMultiply(baseAmount, VN);
                if (row.RI > GN)
                {
                    row.RI = GN;
                }
            }

            // TI is the larger of ZI less RI and DI. The credit is the smallest of KI, ZI and RI,
            // further limited to EI less TI.
            row.FI = Sub(row.ZI, row.RI);
            row.TI = ((row.FI > row.DI) ? row.FI : row.DI);
            amount = ((row.KI > row.ZI) ? row.ZI : row.KI);
            amount = ((row.RI > amount) ? amount : row.RI);
            double room = Sub(row.EI, row.TI);
            if (amount > room)
            {
                amount = room;
            }

            double credit = amount;
            // Line450 is TI, capped at ZI, only when TI exceeds 1 and the engine is not bankrupt;
            // otherwise it is 0.
            if (row.TI > 1 && engMgr.IsBankrupt == false)
            {
                userTaxResult.Line450 = row.TI;
                if (row.TI > row.ZI)
                {
                    userTaxResult.Line450 = row.ZI;
                }
            }
            else
            {
                userTaxResult.Line450 = 0;
            }

            // When II is above 2000 but DI is below 2000, Line450 is replaced by 2000 less the
            // excess of II over MI, capped at EI, and the credit becomes EI less that value. II =
            // 2500, MI = 1000 and EI = 800 give a limit of 500 and a credit of 300.
            if (row.U > 0 && row.Q > 0 && row.II > 2000 && row.DI < 2000 && engMgr.IsBankrupt == false)
            {
                double limit = Sub(2000, row.II - row.MI);
                if (limit > row.EI)
                {
                    limit = row.EI;
                }

                userTaxResult.Line450 = limit;
                credit = Sub(row.EI, limit);
            }

            SetValue(GMD.N(3257), GMD.N(15504), credit);
            // Outside alternate mode, a nonzero L5027 sends the credit to L5026 and clears
            // Line312, and a zero L5027 does the reverse. In alternate mode the credit always goes
            // to Line312, and L5026 and L5027 are cleared.
            if (alternate == false)
            {
                if (Zero(Netfile.L5027) == false)
                {
                    Netfile.Line312 = 0;
                    Netfile.L5026 = credit;
                }
                else
                {
                    Netfile.Line312 = credit;
                    Netfile.L5026 = 0;
                }
            }
            else
            {
                Netfile.Line312 = credit;
                Netfile.L5026 = 0;
                Netfile.L5027 = 0;
            }
        }

        /// <summary>
        /// Walks T2124P1 and T2124P2 in step by index, up to the shorter table, and returns the P2
        /// L9946 of the first pair whose P1 JE equals key by DblEqual. A row of another type ends
        /// the search, and no match returns 0, which cannot be told apart from a match whose value
        /// is 0.
        /// </summary>
        private double NAI(double key)
        {
            for (int i = 0; i < engMgr.DataCache.T2124P1.Rows.Count && i < engMgr.DataCache.T2124P2.Rows.Count; i++)
            {
                var first = engMgr.DataCache.T2124P1.Rows[i] as T2124P1Row;
                var second = engMgr.DataCache.T2124P2.Rows[i] as T2124P2Row;
                if (first == null || second == null)
                {
                    break;
                }

                if (DblEqual(first.JE, key))
                {
                    return second.L9946;
                }
            }

            return 0;
        }
    }
}
