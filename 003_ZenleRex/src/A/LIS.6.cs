namespace A
{
    using System;
    using System.Collections;
    using System.Data;
    using static ZenleRex.TaxEngine2018.TaxDataRep;

    public abstract partial class LIS : PND
    {
        protected void BTI()
        {
            var row = O.TS.T1212.Rows[P] as XGM;
            if (row == null)
            {
                return;
            }

            row.N = XS;
            row.Z = EMI(row.S, row.D);
        }

        protected void LTI()
        {
            var row = O.TS.T1223.Rows[P] as YGM;
            if (row == null)
            {
                return;
            }

            // O is 1000 times W, capped at 10000; P is the larger of a third of T and O.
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

            row.U = EMI(row.B, row.L);
            // Each step takes the smaller value: P, then U, then B, then T. CI is the minimum of
            // all four.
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

            B.FI = row.CI + row.Z;
        }

        protected void JTI()
        {
            var row = O.TS.T1032.Rows[P] as DGM;
            if (row == null || O.YE == false)
            {
                return;
            }

            // When not elected, or when MFI is set, both filers' election flags are cleared.
            if (TMI(row, GMD.N(4562)) == false || MFI)
            {
                O.KM(O.TS.T1032, GMD.N(4628), GMD.N(13193));
                DZI.KM(DZI.TS.T1032, GMD.N(4562), GMD.N(13193));
                DZI.KM(DZI.TS.T1032, GMD.N(4628), GMD.N(13193));
                return;
            }

            if (TMI(row, GMD.N(4562)))
            {
                DZI.KM(DZI.TS.T1032, GMD.N(4562), GMD.N(995));
                if (TMI(row, GMD.N(4628)))
                {
                    DZI.KM(DZI.TS.T1032, GMD.N(4628), GMD.N(13193));
                }
                else
                {
                    DZI.KM(DZI.TS.T1032, GMD.N(4628), GMD.N(995));
                }
            }

            if (TMI(row, GMD.N(15374)))
            {
                DZI.KM(DZI.TS.T1032, GMD.N(15374), GMD.N(995));
            }
            else
            {
                DZI.KM(DZI.TS.T1032, GMD.N(15374), GMD.N(13193));
            }
        }

        /// <summary>
        /// Fills the pension-splitting worksheet row for the filer, in the roles of transferor or
        /// recipient according to the 4628 election. It also copies results into B, II and L, and
        /// shares the elected amount with the spouse's row.
        /// </summary>
        protected void UTI()
        {
            var row = O.TS.T1032.Rows[P] as DGM;
            DGM otherRow = null;
            if (row == null || KK == true)
            {
                return;
            }

            if (TMI(row, GMD.N(15385)) == false)
            {
                // KI is forced to 12 while O.YS is held true, and the old flag is restored
                // afterward, so the write happens under that mode without leaving it on.
                var savedFlag = O.YS;
                O.YS = true;
                if (row.KI != 12)
                {
                    row.KI = 12;
                }

                O.YS = savedFlag;
            }

            bool hasOther = O.YE;
            if (hasOther)
            {
                otherRow = DZI.TS.T1032.Rows[P] as DGM;
            }

            bool notElected = !TMI(row, GMD.N(4628));
            // When not electing, or when MFI is set, every worksheet figure is cleared and L.QE
            // falls back to MI.NE capped at GE.
            if (!TMI(row, GMD.N(4562)) || MFI)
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
                row.DI = 0;
                row.CE = 0;
                row.M = (row.K = (row.N = (row.S = string.Empty)));
                row.D = (row.Z = 0);
                B.T = 0;
                II.A = 0;
                L.QE = MI.NE;
                if (L.QE > GE)
                {
                    L.QE = GE;
                }

                O.KM(GMD.N(4551), GMD.N(4628), GMD.N(13193));
            }
            else
            {
                // DI is clamped between 0 and KI, as it is used as a fraction of KI months.
                if (row.DI > row.KI)
                {
                    row.DI = row.KI;
                }

                if (row.DI < 0)
                {
                    row.DI = 0;
                }

                // The identity fields swap roles: when not electing, this filer fills N/S/D and
                // the spouse fills M/K/Z; when electing, the reverse.
                if (notElected)
                {
                    row.N = CI.N;
                    row.S = CI.S;
                    row.D = CI.E;
                    row.M = string.Empty;
                    if (CI.RK() == false)
                    {
                        row.M = CI.UI;
                    }

                    if (CI.TK() == false)
                    {
                        row.K = CI.QI;
                    }

                    row.Z = CI.JI;
                    row.EI = O.RK(O.TS.UserT4A, GMD.N(15394));
                }
                else
                {
                    row.M = string.Empty;
                    if (CI.RN() == false)
                    {
                        row.M = CI.N;
                    }

                    row.K = string.Empty;
                    if (CI.TN() == false)
                    {
                        row.K = CI.S;
                    }

                    row.Z = CI.E;
                    row.N = string.Empty;
                    if (CI.RK() == false)
                    {
                        row.N = CI.UI;
                    }

                    if (CI.TK() == false)
                    {
                        row.S = CI.QI;
                    }

                    row.D = CI.JI;
                    if (hasOther)
                    {
                        row.EI = DZI.RK(DZI.TS.UserT4A, GMD.N(15394));
                    }
                }

                if (TMI(row, GMD.N(4628)) == false)
                {
                    YRI();
                    row.B = XNI(O.TS.UserFedWorkSheet, GMD.N(15409));
                    if (BNI() >= 65)
                    {
                        row.RI = O.RK(O.TS.T4ARCA, GMD.N(4797));
                    }
                    else
                    {
                        row.RI = 0;
                    }
                }
                else if (hasOther)
                {
                    var otherData = O.IN;
                    int age = LNI();
                    row.B = otherData.VM(otherData.TS.UserFedWorkSheet, GMD.N(15409));
                    row.L = otherData.RK(otherData.TS.UserT4RIF, GMD.N(3894)) + otherData.RK(otherData.TS.UserT4RIF, GMD.N(4268));
                    row.U = otherData.RK(otherData.TS.UserT4RSP, GMD.N(3894));
                    row.V = (row.CI = (row.Q = 0));
                    if (age >= 65)
                    {
                        row.Q = otherData.RK(otherData.TS.UserT4A, GMD.N(3330));
                        row.V = otherData.RK(otherData.TS.UserT4A, GMD.N(13798));
                        row.CI = otherData.HK(GMD.N(4823));
                    }

                    row.Q += otherData.RK(otherData.TS.UserT4A, GMD.N(3343));
                    row.CI += otherData.RK(otherData.TS.T5, GMD.N(14019));
                    // otherRow is read only when O.YE is true, and this branch runs only then. It
                    // assumes the spouse's table has a row at P.
                    row.IE = otherRow.IE;
                    row.EE = otherRow.EE;
                    row.NE = otherRow.NE;
                    if (LNI() >= 65)
                    {
                        row.RI = otherData.RK(otherData.TS.T4ARCA, GMD.N(4797));
                    }
                    else
                    {
                        row.RI = 0;
                    }
                }
                else if (LNI() < 65)
                {
                    row.RI = 0;
                }

                row.NI = EMI(row.B, row.EI);
                row.FI = row.RI + row.EI;
                // The limit is the fixed ceiling on eligible pension income used by the worksheet;
                // QTI applies the same figure.
                double limit = 103056;
                row.TI = EMI(limit, row.NI);
                row.AI = row.TI;
                // AI is the smaller of the room under the limit and the pension plus EI. For the
                // transferor, IE is scaled by AI/RI when the cap bites.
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

                row.CE = EMI(row.IE, row.EE) + row.NE;
                row.HI = row.NI + row.AI;
                // WI prorates HI by DI/12 months, computed in float. A DI of 0 means the full HI
                // is used.
                row.WI = NMI(row.HI, (float) row.DI / (float) row.KI);
                if (row.DI == 0)
                {
                    row.OI = row.HI;
                }
                else
                {
                    row.OI = row.WI;
                }

                // At most half of the prorated amount can be split.
                row.PI = NMI(row.OI, 0.5);
                double reductionRate = 0;
                if (row.AI > 0 && row.HI > 0)
                {
                    reductionRate = EMI(row.AI, row.EI) / row.HI;
                }

                if (O.FS == false)
                {
                    if (TMI(row, GMD.N(15374)))
                    {
                        // The stored spouse amount is kept only when it still equals BI; any other
                        // elected amount above the half limit is brought back down to it.
                        if (hasOther && row.BI > row.PI && TMI(row, GMD.N(4628)))
                        {
                            double storedAmount = DZI.VM(DZI.TS.T1032, GMD.N(15428));
                            if (MSI(storedAmount, row.BI) == false)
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

                // QI is BI less its reduction share, where the share is (AI minus EI) over HI, or
                // 0 when either is not positive.
                row.QI = EMI(row.BI, NMI(row.BI, reductionRate));
                if (TMI(row, GMD.N(4628)) == false)
                {
                    B.T = row.BI;
                    II.A = 0;
                }
                else
                {
                    II.A = row.BI;
                    B.T = 0;
                }

                if (TMI(row, GMD.N(4628)) == false)
                {
                    row.UI = EMI(row.B, row.QI);
                    L.QE = row.UI;
                    if (L.QE > GE)
                    {
                        L.QE = GE;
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
                    row.UI = (hasOther ? otherRow.UI : 0);
                    if (NSI(II.W) && NSI(II.DI))
                    {
                        row.VI = 0;
                    }
                    else
                    {
                        row.VI = MI.NE;
                    }

                    // The recipient uses QI in full unless VI is under 2000, the filer is under 65
                    // and the spouse is 65 or older. In that case other income of 4000 or less
                    // sends it through QTI.
                    if (row.VI >= 2000 || (BNI() >= 65 || LNI() < 65))
                    {
                        row.GI = row.QI;
                    }
                    else
                    {
                        double otherIncome = row.L + row.U + row.Q + row.V + row.CI + row.II;
                        otherIncome = EMI(row.B, otherIncome);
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
                    L.QE = row.YI;
                    if (L.QE > GE)
                    {
                        L.QE = GE;
                    }
                }

                double share = 0;
                if (ISI(row.HI))
                {
                    share = row.BI / row.HI;
                }

                row.SE = NMI(row.CE, share);
                if (hasOther)
                {
                    // The elected amount is written to the spouse's table so that the next pass
                    // can check that both sides agree.
                    DZI.KM(DZI.TS.T1032, GMD.N(15428), row.BI);
                }
            }
        }

        /// <summary>
        /// Works out the recipient's prorated half share, capped at BI and reduced by the eligible
        /// portion. For example, with a combined 10000 over 12 months, half is 5000 before the
        /// reduction.
        /// </summary>
        private double QTI(DGM row, double income)
        {
            double excess = EMI(income, row.EI);
            double total = row.RI + row.EI;
            double room = EMI(103056, total);
            double eligible = total;
            if (eligible > room)
            {
                eligible = room;
            }

            double combined = excess + eligible;
            double prorated = combined;
            if (row.DI > 0)
            {
                prorated = ((double) row.DI / 12) * combined;
            }

            double half = prorated * 0.5;
            if (half > row.BI)
            {
                half = row.BI;
            }

            double result = half;
            if (eligible > 0 && combined > 0)
            {
                result = half - EMI(eligible, row.EI) / combined * half;
            }

            return result;
        }

        protected void VTI()
        {
            var row = O.TS.T1206.Rows[P] as GGM;
            if (row == null)
            {
                return;
            }

            // The rates are stored as percentages, 100 times the factor, for display.
            row.IE = OY * 100;
            row.RE = (row.SE = PY * 100);
            row.HE = LY * 100;
            row.JE = JY * 100;
            row.YE = UY;
            row.EN = Convert.ToDouble(QY);
            row.P = row.T + row.B;
            ZRI(true);
            row.L = B.NE;
            row.U = row.P + row.L;
            B.ME = row.U;
            row.CI = row.P;
            row.II = NMI(row.CI, 0.33);
            U.N = row.II;
            // The inverse of 0.15: 6.666… times II grosses the figure back up.
            row.EI = NMI(row.II, 6.666666666666667);
            V.WI = row.EI;
            row.NI = L.VE;
            row.MI = L.XE;
            row.KI = row.NI + row.MI;
            row.DI = NMI(row.KI, 0.15);
            row.ZI = EMI(row.II, row.DI);
            row.RI = row.T;
            row.FI = row.O;
            row.AI = NMI(row.FI, JS);
            row.TI = EMI(row.RI, row.FI);
            row.HI = NMI(row.TI, QS);
            row.WI = row.AI + row.HI;
            row.OI = EMI(row.ZI, row.WI);
            U.W = row.OI;
            row.PI = U.O;
            // BI prorates PI by Q/V; when V is not positive it is 0, which avoids dividing by
            // zero.
            if (row.V > 0)
            {
                row.BI = (row.Q / row.V) * row.PI;
            }
            else
            {
                row.BI = 0;
            }

            row.JI = EMI(row.OI, row.BI);
            row.UI = U.P;
            row.QI = U.MI;
            row.VI = EMI(row.UI, row.QI + U.B);
            if (U.KI > row.VI)
            {
                row.VI = U.KI;
            }

            row.GI = U.NI;
            row.XI = row.VI + row.GI;
            row.YI = row.XI;
            if (row.YI < row.JI)
            {
                row.YI = row.JI;
            }

            U.TI = U.FI + row.YI;
            // Under YS the second part of the worksheet is skipped, and WY is not set.
            if (YS == true)
            {
                return;
            }

            row.CE = row.P;
            row.NE = NMI(row.CE, OY);
            BY = row.NE;
            row.ME = NMI(row.NE, 1 / PY);
            ZI.PD = Convert.ToDouble(row.ME);
            row.KE = XY;
            row.DE = YY;
            row.ZE = row.KE + row.DE;
            row.FE = NMI(row.ZE, PY);
            row.TE = EMI(row.NE, row.FE);
            row.AE = row.TI;
            row.WE = NMI(row.AE, LY);
            row.BE = row.FI;
            row.UE = NMI(row.BE, JY);
            row.QE = row.WE + row.UE;
            row.VE = EMI(row.TE, row.QE);
            if (ISI(row.XE))
            {
                row.CN = NMI(row.YE, row.GE / row.XE);
            }
            else
            {
                row.CN = 0;
            }

            row.IN = EMI(row.VE, row.CN);
            row.MN = row.IN;
            // MN is floored at EN, taken from QY.
            if (row.MN < row.EN)
            {
                row.MN = row.EN;
            }

            WY = row.MN;
        }

        protected virtual double WY
        {
            set
            {
                Q.K = value;
            }
        }

        private void GTI()
        {
            var row = O.TS.BusLoss.Rows[P] as JJM;
            if (row == null)
            {
                return;
            }

            // The inclusion factors are 2, 1.5 and 4/3; B uses 1/U only when U is positive.
            row.D = NMI(row.Z, 2);
            row.R = NMI(row.T, 1.5);
            row.A = NMI(row.W, 1.3333333333333333);
            row.O = NMI(row.P, 1.3333333333333333);
            if (row.U > 0)
            {
                row.B = NMI(row.L, 1 / row.U);
            }
            else
            {
                row.B = 0;
            }

            row.Q = row.V * 2;
            row.CI = row.D + row.R + row.A + row.O + row.B + row.Q;
            row.DI = row.II + row.EI + row.NI + row.MI + row.KI;
            row.ZI = EMI(row.CI, row.DI);
            row.S = row.ZI;
            row.M = EMI(row.N, row.S);
            row.K = row.M * 0.5;
            row.RI = row.ZI;
            // The loss applied is capped at N.
            if (row.RI > row.N)
            {
                row.RI = row.N;
            }

            IMI(GMD.N(1369), GMD.N(15435), row.RI);
            B.Q = row.N;
            B.V = row.K;
            var form = O.UK(GMD.N(1369), 0);
            if (form != null)
            {
                form.AG();
            }

            ZRI(false);
        }

        private double XTI
        {
            get
            {
                double amount = A.LIS.WN;
                return amount;
            }
        }

        /// <summary>
        /// Returns the count of months for the year, set by age, the start and stop months, the
        /// dates held on the row, and the recorded start and stop months. The out values report
        /// whether the count was fixed, the prorated amount, the months figure, whether the start
        /// fell in an earlier year, and a month index.
        /// </summary>
        private int YTI(bool requireIncome, bool skipAmount, out bool isSet, out double amount, out int months, out bool flagged, out int monthIndex)
        {
            int result = 0;
            isSet = false;
            bool useDate = VRI;
            int dateMonth = 0;
            months = 12;
            int age = BNI();
            flagged = false;
            bool defaulted = false;
            monthIndex = -1;
            if (useDate)
            {
                // The text is read as yyyymm at least. The date is used only when its year equals
                // PSD.E; otherwise useDate is switched off.
                string dateText = O.EK(O.TS.UserInfo, GMD.N(14987)).ToString();
                int dateYear = Convert.ToInt32(dateText.Substring(0, 4));
                int dateMonthValue = Convert.ToInt32(dateText.Substring(4, 2));
                if (dateYear == PSD.E)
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
            string birthDate = O.TS.UserInfo.Rows[0][GMD.N(15450)].ToString();
            try
            {
                var row = O.TS.FS8.Rows[P] as HUM;
                // Start and stop months entered on the row are cleared outside ages 65 to 70 and
                // when YS is set. The data row itself is changed, not just local copies.
                if (age < 65 || age > 70 || YS)
                {
                    row.U = 0;
                    row.V = 0;
                }

                int startMonth = row.U;
                int stopMonth = row.V;
                // No stop month, no row value and flag B set together make the start default to
                // month 1. Later this yields a result of 0, and flagged is set.
                if (stopMonth == 0 && row.WN() == false && TMI(row.B))
                {
                    startMonth = 1;
                    defaulted = true;
                }

                HMI();
                int startIndex = -1;
                if (startMonth > 0)
                {
                    startIndex = startMonth;
                }

                int stopIndex = stopMonth;
                // The II date is read as yyyymmdd. A start in the current year begins the month
                // after the month stored; for example, "…06…" gives index 7. An earlier start
                // month kept on the row takes precedence.
                if (row.SS() == false && row.II.Length == 8)
                {
                    if (row.II.Substring(0, 4).Equals(PSD.N))
                    {
                        startIndex = Convert.ToInt32(row.II.Substring(4, 2)) + 1;
                        if (startMonth > 0 && startMonth < startIndex)
                        {
                            monthIndex = startIndex - 1;
                            startIndex = startMonth;
                        }
                        else if (row.U > 0 && startMonth >= startIndex)
                        {
                            row.U = 0;
                        }
                    }
                    else
                    {
                        int startYear = -1;
                        // A start in an earlier year after 2010 sets flagged, starts the index at
                        // 0 and clears the row's start month.
                        if (int.TryParse(row.II.Substring(0, 4), out startYear) == true && startYear < PSD.E &&
                            startYear > 2010)
                        {
                            flagged = true;
                            startIndex = 0;
                            row.U = 0;
                        }
                    }
                }

                if (row.KS() == false && row.EI.Length == 8 && row.EI.Substring(0, 4).Equals(PSD.N))
                {
                    // The stop index is the month after the stop date. The counted months then
                    // become 13 minus that index; for example, a stop index of 7 gives 6.
                    stopIndex = Convert.ToInt32(row.EI.Substring(4, 2)) + 1;
                    if (stopIndex >= 1)
                    {
                        monthIndex = 13 - stopIndex;
                    }

                    if (stopMonth > 0 && stopMonth < stopIndex)
                    {
                        stopIndex = row.V;
                    }
                    else if (stopMonth > 0 && stopMonth >= stopIndex)
                    {
                        row.V = 0;
                    }
                }

                if (stopIndex >= 1)
                {
                    startIndex = 13 - stopIndex;
                }
                else if (startIndex >= 1)
                {
                    startIndex--;
                }

                // Indexes outside -1 to 12 are reset to -1, meaning no start.
                if (startIndex > 12 || startIndex < -1)
                {
                    startIndex = -1;
                }

                int baseMonths = 12;
                result = 12;
                if (useDate)
                {
                    result = dateMonth;
                }

                // At age 70 the count is cut to the birth month, so months after the 70th birthday
                // are left out.
                if (age == 70)
                {
                    int birthMonth = Convert.ToInt32(birthDate.Substring(4, 2));
                    if (result > birthMonth)
                    {
                        result = birthMonth;
                    }
                }

                if (age < 18)
                {
                    months = (result = 0);
                    isSet = true;
                }
                else if (age == 18)
                {
                    // At age 18 only the months after the birth month count. For example, a birth
                    // in March leaves 9.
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

                    // Stopped months recorded in the T4AP table are taken off the date-limited
                    // count, and the result is floored at 0.
                    result -= GSI(O.TS.UserT4AP, GMD.N(4769));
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

                if (age >= 60 && age <= 70 && skipAmount == false)
                {
                    double startedMonths = GSI(O.TS.UserT4AP, GMD.N(4361));
                    double stoppedMonths = GSI(O.TS.UserT4AP, GMD.N(4769));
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

                    // The fraction is the share of the year still open. For example, with 2
                    // stopped and 1 started months it is (12-2-1)/12 = 0.75.
                    double fraction = (available - startedMonths) / 12;
                    double earnings = VSI(O.TS.T4, GMD.N(4756));
                    double extra = QFI;
                    // When earnings fit under ZN times the fraction, the amount is simply
                    // prorated. Otherwise the excess is added, capped by WN times the stopped
                    // months above the floor, divided by 12.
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

                    // The amount is capped at WN, and a negative amount falls back to WN, not to
                    // 0.
                    if (amount > WN)
                    {
                        amount = WN;
                    }

                    if (amount < 0)
                    {
                        amount = WN;
                    }
                }

                int maxStart = 0;
                int maxStop = 0;
                DataTable table = O.TS.UserT4AP;
                var startColumn = table.Columns[GMD.N(4361)];
                var stopColumn = table.Columns[GMD.N(4769)];
                // table is already dereferenced above for its columns, so this check does not
                // guard those lookups.
                if (table != null)
                {
                    for (int i = 0; i < table.Rows.Count; i++)
                    {
                        // A row whose values cannot be converted is skipped quietly; the maxima
                        // come from the remaining rows.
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

                PI.RS = maxStart;
                PI.FS = maxStop;
                int offset = maxStart;

                // The largest recorded start month is subtracted from the base months, with the
                // result floored at 0. It applies only when pension income exists and either
                // employment income exists or it is not required.
                if (offset != 0)
                {
                    double pension = VSI(O.TS.UserT4AP, GMD.N(4756)) + VSI(O.TS.UserT4AP, GMD.N(3894));
                    double employment = VSI(O.TS.T4, GMD.N(3894));
                    if (ISI(pension) && (ISI(employment) || !requireIncome))
                    {
                        // At age 70, with a start index of 0 and fewer than 12 months, the count
                        // is left as it stands, but isSet is still marked.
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
                        pension = VSI(O.TS.UserT4AP, GMD.N(3894));
                        employment = VSI(O.TS.T4, GMD.N(4797));
                        if (ISI(pension) && (ISI(employment) || !requireIncome))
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

            // A defaulted start is reported to callers as flagged.
            if (defaulted)
            {
                flagged = true;
            }

            return result;
        }

        private bool CAI(bool primary, bool secondary)
        {
            bool result;
            // With no stop months recorded and an age under 70, the result is false whatever the
            // two flags are.
            if (VSI(O.TS.UserT4AP, GMD.N(4769)) <= 0 && BNI() < 70)
            {
                result = false;
            }
            else if (primary && secondary)
            {
                result = true;
            }
            else
            {
                bool hasEmployment = ISI(VSI(O.TS.T4, GMD.N(3894))) || PI.KE == 5;
                bool hasPension = ISI(VSI(O.TS.T4, GMD.N(4797)));
                bool hasOther = ISI(XNI(O.TS.FS8, GMD.N(1912)));
                // hasIncome and hasRecords compare against 1 rather than 0. Amounts of 1 or less
                // count as none, unless hasOther is set.
                bool hasIncome = II.AI + II.PI + II.JI + II.QI + II.YI > 1 || hasOther;
                bool hasRecords = XNI(O.TS.FS10, GMD.N(15473)) > 1 || hasOther;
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

        private bool IAI
        {
            get
            {
                var rows = CMI(GMD.N(1185));
                bool found = false;
                bool foundOther = false;
                // This using block is empty. It disposes one enumerator and leaves the foreach
                // below to enumerate the rows again from the start.
                using (var enumerator = rows.GetEnumerator() as IDisposable as IEnumerator ?? rows.GetEnumerator())
                {
                }

                // Rows whose two amounts add to zero are skipped. found records any row that
                // matches; foundOther records any row that does not.
                foreach (DataRow row in rows)
                {
                    double amount = Convert.ToDouble(row[GMD.N(4756)]) + Convert.ToDouble(row[GMD.N(6424)]);
                    if (NSI(amount) == false)
                    {
                        bool matches = USI(row[GMD.N(5541)].ToString()).Equals(GMD.N(1214)) &&
                                       NSI(Convert.ToDouble(row[GMD.N(3894)]));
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

                // Both kinds present returns true. Otherwise YS chooses which single kind is
                // enough.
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

        private void EAI(bool alternate)
        {
            var row = O.TS.UserT2204.Rows[P] as HCK;
            if (row == null)
            {
                return;
            }

            double amount = VSI(O.TS.T4, GMD.N(3330));
            if (NSI(amount))
            {
                amount = VSI(O.TS.T4, GMD.N(4756)) + VSI(O.TS.T4, GMD.N(1190));
            }

            double total = 0;
            var rows = CMI(GMD.N(1185));
            bool excluded = false;
            double extra = 0;
            double added = 0;
            foreach (DataRow item in rows)
            {
                excluded = TMI(item, GMD.N(6454));
                amount = Convert.ToDouble(item[GMD.N(3330)]);
                if (ISI(amount))
                {
                    if (NSI(Convert.ToDouble(item[GMD.N(4756)])) &&
                        ISI(Convert.ToDouble(item[GMD.N(13264)])) &&
                        NSI(Convert.ToDouble(item[GMD.N(15480)])))
                    {
                        extra += amount;
                    }
                }

                if (NSI(amount))
                {
                    amount = Convert.ToDouble(item[GMD.N(4756)]) + Convert.ToDouble(item[GMD.N(1190)]);
                }

                if (excluded)
                {
                    amount = 0;
                }

                total += amount;
                if (alternate == false && (excluded == false || (int) XNI(O.TS.FS13, GMD.N(15493)) != 0))
                {
                    added += Convert.ToDouble(item[GMD.N(3947)]);
                }
            }

            // The per-row total is capped at PN before it is stored, so Q.II and PI.ZE never
            // exceed PN.
            total = ((total > PN) ? PN : total);
            Q.II = total;
            // When the capped total is zero and the last row visited was excluded, PI.ZE is set to
            // 1 rather than 0. Only the last row's flag counts here, because excluded is
            // overwritten on every pass.
            if (NSI(total) & excluded)
            {
                PI.ZE = 1;
            }
            else
            {
                PI.ZE = total;
            }

            Q.EI = VSI(O.TS.T4, GMD.N(15480)) + extra;
            // Q.EI is limited to the room left under PN. For example, with PN 3000 and a total of
            // 2500, at most 500 remains.
            if (total >= PN)
            {
                Q.EI = 0;
            }
            else if (PN - total < Q.EI)
            {
                Q.EI = EMI(PN, total);
            }

            row.U = total;
            var source = O.TS.FS13.Rows[P] as RUM;
            row.V = source.K;
            row.Q = row.V + row.CI;
            row.II = row.U + row.Q;
            row.II = ((row.II > PN) ? PN : row.II);
            // A combined amount below JN is treated as nothing at all, not as a partial amount.
            row.II = ((row.II < JN) ? 0 : row.II);
            if (NSI(row.II))
            {
                row.U = 0;
            }

            row.EI = (row.ZI = VSI(O.TS.T4, GMD.N(4810)));
            PI.FN = row.EI;
            PI.RN = 0;
            if (alternate == false)
            {
                // Amounts summed from the rows' own column are credited only in this mode; the
                // alternate mode leaves the row's amount at the T4 total.
                PI.RN = added;
                row.EI += added;
                row.ZI = row.EI;
            }

            row.NI = source.B;
            row.MI = row.EI + row.NI;
            row.KI = EMI(row.II, JN);
            row.DI = EMI(row.MI, row.KI);
            double baseAmount = row.U;
            // A base under 2000 yields no RI; at or above 2000 the whole base is multiplied by the
            // rate.
            if (baseAmount < 2000)
            {
                baseAmount = 0;
            }

            if (alternate == false)
            {
                row.RI = NMI(baseAmount, UN);
                if (row.RI > QN)
                {
                    row.RI = QN;
                }
            }
            else
            {
                row.RI = NMI(baseAmount, VN);
                if (row.RI > GN)
                {
                    row.RI = GN;
                }
            }

            row.FI = EMI(row.ZI, row.RI);
            row.TI = ((row.FI > row.DI) ? row.FI : row.DI);
            amount = ((row.KI > row.ZI) ? row.ZI : row.KI);
            amount = ((row.RI > amount) ? amount : row.RI);
            double room = EMI(row.EI, row.TI);
            if (amount > room)
            {
                amount = room;
            }

            double credit = amount;
            // Q.CI is set only when TI exceeds 1 and O.UE is false. It is bounded above by ZI.
            if (row.TI > 1 && O.UE == false)
            {
                Q.CI = row.TI;
                if (row.TI > row.ZI)
                {
                    Q.CI = row.ZI;
                }
            }
            else
            {
                Q.CI = 0;
            }

            // When the combined amount passes 2000 but DI stays under 2000, Q.CI becomes the part
            // of 2000 not already covered by II minus MI, capped at EI. The credit is then EI less
            // that part.
            if (row.U > 0 && row.Q > 0 && row.II > 2000 && row.DI < 2000 && O.UE == false)
            {
                double limit = EMI(2000, row.II - row.MI);
                if (limit > row.EI)
                {
                    limit = row.EI;
                }

                Q.CI = limit;
                credit = EMI(row.EI, limit);
            }

            IMI(GMD.N(3257), GMD.N(15504), credit);
            // Exactly one of PI.DN and PI.ZN carries the credit; the other is always 0.
            if (alternate == false)
            {
                if (NSI(PI.RN) == false)
                {
                    PI.DN = 0;
                    PI.ZN = credit;
                }
                else
                {
                    PI.DN = credit;
                    PI.ZN = 0;
                }
            }
            else
            {
                PI.DN = credit;
                PI.ZN = 0;
                PI.RN = 0;
            }
        }

        private double NAI(double key)
        {
            for (int i = 0; i < O.TS.T2124P1.Rows.Count; i++)
            {
                var first = O.TS.T2124P1.Rows[i] as BXM;
                var second = O.TS.T2124P2.Rows[i] as LXM;
                if (first == null || second == null)
                {
                    // Scanning stops at the first index missing from either table, so the two
                    // tables are read in step by index.
                    break;
                }

                if (MSI(first.JE, key))
                {
                    return second.A;
                }
            }

            return 0;
        }
    }
}
