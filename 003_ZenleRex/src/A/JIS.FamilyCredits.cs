/*
 * Computes a set of amounts on the first row of IR.QCIS from the first rows of IR.TP_SD and
 * IR.TP_B and from the dependant rows. It also sums the per-person rows of the IR.TP_A_* tables,
 * using an age taken from eight-character date strings. UX is the entry point: it matches the
 * command C against GMD.N lookups and a static list PA built on first use, runs the matching
 * handler, and reports whether C was handled. NQI and KQI write their results back into the same
 * DataRow objects they read, so later reads of those rows see the new values. Reading MQI also
 * rewrites rows.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using ZenleRex.TaxEngine2018;

namespace A
{
    public partial class JIS : RND
    {
        /// <summary>
        /// Fills the computed fields of the IR.QCIS row in one pass. The order is: base amounts D
        /// and W, count-scaled amounts U and II, further amounts TI and PI, their totals VI and GI,
        /// and finally ZE and RE, each spread over six instalment fields. Later steps read fields
        /// that earlier steps set, so the step order matters.
        /// </summary>
        private void NQI()
        {
            TaxQCDataRep.EWK eWK = this.IR.QCIS.Rows[0] as TaxQCDataRep.EWK;
            TaxQCDataRep.RPK rPK = this.IR.TP_SD.Rows[0] as TaxQCDataRep.RPK;
            TaxQCDataRep.SOK sOK = this.IR.TP_B.Rows[0] as TaxQCDataRep.SOK;
            // YI, SE and the IE/KE pair are set before the TMI check, so YI and SE keep these
            // values even on the path that zeroes everything else.
            eWK.YI = 33935.0;
            eWK.SE = 34215.0;
            eWK.IE = (eWK.KE = 3);
            // When TMI fails for rPK and the looked-up key, every amount below is zeroed and IE/KE
            // drop from 3 to 0. The else branch does the full computation.
            if (!this.TMI(rPK, GMD.N(5490)))
            {
                eWK.A = (eWK.W = (eWK.R = (eWK.Z = (eWK.D = (eWK.K = (eWK.S = (eWK.N = 0.0)))))));
                eWK.CI = (eWK.II = (eWK.V = (eWK.Q = (eWK.U = (eWK.L = (eWK.B = (eWK.P = 0.0)))))));
                eWK.OI = (eWK.PI = (eWK.HI = (eWK.WI = (eWK.AI = (eWK.TI = (eWK.FI = (eWK.RI = (eWK.ZI = (eWK.DI = 0.0)))))))));
                eWK.ZE = (eWK.RE = (eWK.EE = (eWK.DE = (eWK.ME = (eWK.CE = (eWK.NE = (eWK.XI = (eWK.GI = (eWK.VI = 0.0)))))))));
                eWK.IE = (eWK.KE = 0);
                eWK.BE = (eWK.XE = (eWK.GE = (eWK.WE = (eWK.HE = (eWK.VE = (eWK.AE = (eWK.QE = (eWK.UE = (eWK.TE = (eWK.JE = (eWK.FE = (eWK.RE = (eWK.ZE = 0.0)))))))))))));
            }
            else
            {
                // isMarked needs ZN() to be false and NI to start with the GMD.N(995) string. It
                // picks the branches for S/R and for P/Q below.
                bool isMarked = !rPK.ZN() && rPK.NI.StartsWith(GMD.N(995));
                // maxCount becomes the largest integer parsed from CI, EI, RI and TI, with a floor
                // of 1. Each field is read only when its guard method returns false and its text
                // is not empty; text that does not parse is ignored. Example: CI "3", EI "x", TI
                // "2" gives 3, and all fields empty gives 1.
                int maxCount = 1;
                if (!rPK.CN())
                {
                    if (rPK.CI.Length > 0)
                    {
                        int value = 0;
                        if (int.TryParse(rPK.CI, out value) && value > maxCount)
                        {
                            maxCount = value;
                        }
                    }
                }
                if (!rPK.KN())
                {
                    if (rPK.EI.Length > 0)
                    {
                        int value = 0;
                        if (int.TryParse(rPK.EI, out value) && value > maxCount)
                        {
                            maxCount = value;
                        }
                    }
                }
                if (!rPK.QN())
                {
                    if (rPK.RI.Length > 0)
                    {
                        int value = 0;
                        if (int.TryParse(rPK.RI, out value) && value > maxCount)
                        {
                            maxCount = value;
                        }
                    }
                }
                if (!rPK.YN())
                {
                    if (rPK.TI.Length > 0)
                    {
                        int value = 0;
                        if (int.TryParse(rPK.TI, out value) && value > maxCount)
                        {
                            maxCount = value;
                        }
                    }
                }
                // N and Z are set on every full run, while S, R, K and A come from the two blocks
                // below. The second block runs after the first, so when both apply its K=136,
                // A=137 and S=R=0 win.
                eWK.N = 285.0;
                eWK.Z = 287.0;
                if (isMarked)
                {
                    // S is 0 when DN() is false and TMI holds for M, and 285 otherwise. R follows
                    // the same rule with UN(), T and the value 287.
                    eWK.S = ((!eWK.DN() && this.TMI(eWK.M)) ? 0.0 : 285.0);
                    eWK.R = ((!eWK.UN() && this.TMI(eWK.T)) ? 0.0 : 287.0);
                    eWK.K = 0.0;
                    eWK.A = 0.0;
                }
                if (!rPK.YI() && rPK.Z.StartsWith(GMD.N(995)))
                {
                    eWK.K = 136.0;
                    eWK.A = 137.0;
                    eWK.S = 0.0;
                    eWK.R = 0.0;
                }
                // Example: isMarked, no GMD.N(995) prefix on rPK.Z, and S and R at their nonzero
                // values gives D = 285 + 285 + 0 = 570 and W = 287 + 287 + 0 = 574.
                eWK.D = eWK.N + eWK.S + eWK.K;
                eWK.W = eWK.Z + eWK.R + eWK.A;
                // The count-based block runs only when at least one of U, II, KI and FI is longer
                // than three characters and its guard method returns false. Otherwise the else
                // branch zeroes its eight fields and sets O to another lookup.
                if ((!rPK.UE() && rPK.U.Length > 3) || (!rPK.EN() && rPK.II.Length > 3) || (!rPK.AN() && rPK.KI.Length > 3) || (!rPK.GN() && rPK.FI.Length > 3))
                {
                    // When TMI holds for MI (firstSet) or KI (secondSet), the stored EI or NI is
                    // kept; otherwise it is replaced by a count over O.TS.Dependant. The loop is
                    // skipped only when both are set.
                    bool firstSet = !eWK.YS() && this.TMI(eWK.MI);
                    bool secondSet = !eWK.IM() && this.TMI(eWK.KI);
                    // IE and KE become 6 whenever this block runs, even if both counts end up 0.
                    eWK.IE = (eWK.KE = 6);
                    int firstCount = 0;
                    int secondCount = 0;
                    if (!firstSet || !secondSet)
                    {
                        foreach (DataRow dataRow in O.TS.Dependant.Rows)
                        {
                            TaxDataRep.GJM dependant = dataRow as TaxDataRep.GJM;
                            // Only dependants whose M is exactly eight characters are counted, and
                            // the first four characters are read as a year. Unlike the TryParse
                            // reads in KQI, Convert.ToInt32 raises an exception on a non-numeric
                            // year. A difference from PSD.E of 18 or less qualifies, so the test
                            // compares years only.
                            if (!dependant.TE() && dependant.M.Length == 8)
                            {
                                int birthYear = Convert.ToInt32(dependant.M.Substring(0, 4));
                                if (PSD.E - birthYear <= 18 && !dependant.ZN() && this.JAI(dependant.P))
                                {
                                    // A qualifying dependant goes to firstCount when XE() is true
                                    // or T is empty, and to secondCount otherwise.
                                    if (dependant.XE() || dependant.T.Length == 0)
                                    {
                                        firstCount++;
                                    }
                                    else
                                    {
                                        secondCount++;
                                    }
                                }
                            }
                        }
                    }
                    if (!firstSet)
                    {
                        eWK.EI = (double)firstCount;
                    }
                    if (!secondSet)
                    {
                        eWK.NI = (double)secondCount;
                    }
                    // The four branches cover every case, since maxCount is at least 1. Unmarked
                    // with 1 gives 552/557; marked with 1 or 2 gives 670/675; marked with more
                    // than 2 passes 2/maxCount to NMI; unmarked with more than 1 passes
                    // 1/maxCount. Example: marked with maxCount 4 calls NMI(670, 0.5) and NMI(675,
                    // 0.5).
                    if (!isMarked && maxCount == 1)
                    {
                        eWK.P = 552.0;
                        eWK.Q = 557.0;
                        eWK.O = GMD.N(22201);
                    }
                    else
                    {
                        if (isMarked && maxCount <= 2)
                        {
                            eWK.P = 670.0;
                            eWK.Q = 675.0;
                            eWK.O = GMD.N(22206);
                        }
                        else
                        {
                            if (isMarked && maxCount > 2)
                            {
                                eWK.P = this.NMI(670.0, 2.0 / (double)maxCount);
                                eWK.Q = this.NMI(675.0, 2.0 / (double)maxCount);
                                eWK.O = GMD.N(22211);
                            }
                            else
                            {
                                if (!isMarked && maxCount > 1)
                                {
                                    eWK.P = this.NMI(670.0, 1.0 / (double)maxCount);
                                    eWK.Q = this.NMI(675.0, 1.0 / (double)maxCount);
                                    eWK.O = GMD.N(22211);
                                }
                            }
                        }
                    }
                    // EI and NI here are either the fresh counts or the kept stored values.
                    // Example: unmarked, maxCount 1, EI 2, NI 1 gives U = 552 + 236 + 59 = 847 and
                    // II = 557 + 238 + 59.5 = 854.5.
                    eWK.B = 118.0 * eWK.EI;
                    eWK.V = 119.0 * eWK.EI;
                    eWK.L = 59.0 * eWK.NI;
                    eWK.CI = 59.5 * eWK.NI;
                    eWK.U = eWK.P + eWK.B + eWK.L;
                    eWK.II = eWK.Q + eWK.V + eWK.CI;
                }
                else
                {
                    eWK.U = (eWK.II = (eWK.CI = (eWK.L = (eWK.V = (eWK.B = (eWK.Q = (eWK.P = 0.0)))))));
                    eWK.O = GMD.N(27248);
                }
                // Each of the next four blocks sets a pair of fields, either to fixed values or to
                // EI or NI times a fixed rate, when its guard and TMI check pass, and zeroes the
                // pair otherwise. Example: EI 2 with the third block active gives RI = 726 and WI
                // = 732.
                if (eWK.XM() || !this.TMI(eWK.BI))
                {
                    eWK.AI = 0.0;
                    eWK.DI = 0.0;
                }
                else
                {
                    eWK.DI = 1676.0;
                    eWK.AI = 1690.0;
                }
                if (eWK.CK() || !this.TMI(eWK.JI))
                {
                    eWK.HI = 0.0;
                    eWK.ZI = 0.0;
                }
                else
                {
                    eWK.ZI = 1676.0;
                    eWK.HI = 1690.0;
                }
                // These rate blocks read EI and NI even when the count block above did not run, in
                // which case they use whatever values those fields already hold.
                if (!eWK.EK() && this.TMI(eWK.UI))
                {
                    eWK.RI = eWK.EI * 363.0;
                    eWK.WI = eWK.EI * 366.0;
                }
                else
                {
                    eWK.WI = 0.0;
                    eWK.RI = 0.0;
                }
                if (!eWK.MK() && this.TMI(eWK.QI))
                {
                    eWK.FI = eWK.NI * 181.5;
                    eWK.OI = eWK.NI * 183.0;
                }
                else
                {
                    eWK.OI = 0.0;
                    eWK.FI = 0.0;
                }
                // TI and PI each sum four of the pairs set above, one field from each pair,
                // matching the DI/AI split.
                eWK.TI = eWK.DI + eWK.ZI + eWK.RI + eWK.FI;
                eWK.PI = eWK.AI + eWK.HI + eWK.WI + eWK.OI;
                // When ISI holds for TI, IE/KE are raised to 6 here as well. The percentage used
                // below therefore depends on both this sum and the count block.
                if (this.ISI(eWK.TI))
                {
                    eWK.IE = (eWK.KE = 6);
                }
                eWK.VI = eWK.D + eWK.U + eWK.TI;
                eWK.GI = eWK.W + eWK.II + eWK.PI;
                // The XI/CE/EE chain and the NE/ME/DE chain both start from the same sOK.M. They
                // differ only in using YI versus SE and IE versus KE.
                eWK.XI = (eWK.NE = sOK.M);
                eWK.CE = this.EMI(eWK.XI, eWK.YI);
                eWK.ME = this.EMI(eWK.NE, eWK.SE);
                // IE and KE are divided by 100.0 before being passed to NMI, so 3 passes 0.03 and
                // 6 passes 0.06.
                eWK.EE = this.NMI(eWK.CE, eWK.IE / 100.0);
                eWK.DE = this.NMI(eWK.ME, eWK.KE / 100.0);
                eWK.ZE = this.EMI(eWK.VI, eWK.EE);
                eWK.RE = this.EMI(eWK.GI, eWK.DE);
                double installment = 0.0;
                // ZE is spread by size. At 800 or more, all six fields get ZE/6 (900 gives 150
                // each). Above 240, only FE and HE get ZE/2 (500 gives 250 each) and the rest are
                // 0. At 240 or less, FE takes all of ZE, or 0 when ZE is below 2.
                if (eWK.ZE >= 800.0)
                {
                    installment = eWK.ZE / 6.0;
                    eWK.FE = (eWK.TE = (eWK.AE = (eWK.HE = (eWK.WE = (eWK.BE = installment)))));
                }
                else
                {
                    if (eWK.ZE > 240.0)
                    {
                        installment = eWK.ZE / 2.0;
                        eWK.FE = (eWK.HE = installment);
                        eWK.TE = (eWK.AE = (eWK.WE = (eWK.BE = 0.0)));
                    }
                    else
                    {
                        eWK.FE = ((eWK.ZE < 2.0) ? 0.0 : eWK.ZE);
                        eWK.TE = (eWK.AE = (eWK.HE = (eWK.WE = (eWK.BE = 0.0))));
                    }
                }
                // RE is split into JE, UE, QE, VE, GE and XE by the same thresholds, with JE and
                // VE taking the two halves in the middle case.
                if (eWK.RE >= 800.0)
                {
                    installment = eWK.RE / 6.0;
                    eWK.JE = (eWK.UE = (eWK.QE = (eWK.VE = (eWK.GE = (eWK.XE = installment)))));
                }
                else
                {
                    if (eWK.RE > 240.0)
                    {
                        installment = eWK.RE / 2.0;
                        eWK.JE = (eWK.VE = installment);
                        eWK.UE = (eWK.QE = (eWK.GE = (eWK.XE = 0.0)));
                    }
                    else
                    {
                        eWK.JE = ((eWK.RE < 2.0) ? 0.0 : eWK.RE);
                        eWK.UE = (eWK.QE = (eWK.VE = (eWK.GE = (eWK.XE = 0.0))));
                    }
                }
            }
        }

        /// <summary>
        /// Recomputes R on each GWK row of IR.TP_1_R_2 from K and Z: a sum for one D key and a
        /// difference for another (K 100, Z 30 gives 130 or 70). Rows that are not GWK, whose CI()
        /// is true, or whose D matches neither key keep their R.
        /// </summary>
        private void SQI()
        {
            DataRow dataRow = this.IR.TP_1_R_2.Rows[0];
            foreach (DataRow dataRow2 in this.IR.TP_1_R_2.Rows)
            {
                TaxQCDataRep.GWK gWK = dataRow2 as TaxQCDataRep.GWK;
                if (gWK != null)
                {
                    if (!gWK.CI() && gWK.D.Equals(GMD.N(16286)))
                    {
                        gWK.R = gWK.K + gWK.Z;
                    }
                    else
                    {
                        if (!gWK.CI() && gWK.D.Equals(GMD.N(327)))
                        {
                            gWK.R = gWK.K - gWK.Z;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The one-argument form always throws; commands must go through the three-argument
        /// overload.
        /// </summary>
        public override bool UX(string C)
        {
            throw new ApplicationException(GMD.N(27253));
        }

        /// <summary>
        /// Returns true when C is a handled command and false otherwise. E is used only to gate
        /// four handlers on equalling GMD.N(4836), and N is used only in the O.UK call.
        /// </summary>
        public override bool UX(string C, string E, int N)
        {
            // PA is static and built on the first call only, so every instance shares it. Contains
            // below compares whole strings against its entries.
            if (JIS.PA == null)
            {
                JIS.PA = new StringCollection();
                JIS.PA.Add(GMD.N(27300));
                JIS.PA.Add(GMD.N(5944));
                JIS.PA.Add(GMD.N(23781));
                JIS.PA.Add(GMD.N(23686));
                JIS.PA.Add(GMD.N(23621));
                JIS.PA.Add(GMD.N(15733));
                JIS.PA.Add(GMD.N(23659));
                JIS.PA.Add(GMD.N(23630));
                JIS.PA.Add(GMD.N(23650));
                JIS.PA.Add(GMD.N(23722));
                JIS.PA.Add(GMD.N(23668));
                JIS.PA.Add(GMD.N(23677));
                JIS.PA.Add(GMD.N(15087));
                JIS.PA.Add(GMD.N(23713));
                JIS.PA.Add(GMD.N(23695));
                JIS.PA.Add(GMD.N(23704));
                JIS.PA.Add(GMD.N(15096));
                JIS.PA.Add(GMD.N(23731));
                JIS.PA.Add(GMD.N(17206));
                JIS.PA.Add(GMD.N(23740));
                JIS.PA.Add(GMD.N(23749));
                JIS.PA.Add(GMD.N(23765));
                JIS.PA.Add(GMD.N(27311));
                JIS.PA.Add(GMD.N(5299));
                JIS.PA.Add(GMD.N(24540));
                JIS.PA.Add(GMD.N(24547));
                JIS.PA.Add(GMD.N(27320));
                JIS.PA.Add(GMD.N(26737));
                JIS.PA.Add(GMD.N(26686));
                JIS.PA.Add(GMD.N(27327));
                JIS.PA.Add(GMD.N(27334));
                JIS.PA.Add(GMD.N(25792));
                JIS.PA.Add(GMD.N(27341));
                JIS.PA.Add(GMD.N(26744));
                JIS.PA.Add(GMD.N(27350));
                JIS.PA.Add(GMD.N(24554));
                JIS.PA.Add(GMD.N(26706));
                JIS.PA.Add(GMD.N(27359));
                JIS.PA.Add(GMD.N(27368));
                JIS.PA.Add(GMD.N(27389));
                JIS.PA.Add(GMD.N(23569));
                JIS.PA.Add(GMD.N(23582));
                JIS.PA.Add(GMD.N(23595));
                JIS.PA.Add(GMD.N(23608));
                JIS.PA.Add(GMD.N(25949));
                JIS.PA.Add(GMD.N(25981));
                JIS.PA.Add(GMD.N(26039));
                JIS.PA.Add(GMD.N(27408));
                JIS.PA.Add(GMD.N(26188));
                JIS.PA.Add(GMD.N(26229));
                JIS.PA.Add(GMD.N(27423));
                JIS.PA.Add(GMD.N(27446));
                JIS.PA.Add(GMD.N(27473));
                JIS.PA.Add(GMD.N(23100));
                JIS.PA.Add(GMD.N(22902));
                JIS.PA.Add(GMD.N(27488));
                JIS.PA.Add(GMD.N(22512));
                JIS.PA.Add(GMD.N(27501));
                JIS.PA.Add(GMD.N(27512));
                JIS.PA.Add(GMD.N(27529));
                JIS.PA.Add(GMD.N(27544));
                JIS.PA.Add(GMD.N(22995));
                JIS.PA.Add(GMD.N(27561));
                JIS.PA.Add(GMD.N(27574));
                JIS.PA.Add(GMD.N(27591));
                JIS.PA.Add(GMD.N(27608));
                JIS.PA.Add(GMD.N(23089));
                JIS.PA.Add(GMD.N(27623));
                JIS.PA.Add(GMD.N(27632));
                JIS.PA.Add(GMD.N(22937));
                JIS.PA.Add(GMD.N(20281));
                JIS.PA.Add(GMD.N(27653));
                JIS.PA.Add(GMD.N(17252));
                JIS.PA.Add(GMD.N(27674));
                JIS.PA.Add(GMD.N(19034));
                JIS.PA.Add(GMD.N(27695));
                JIS.PA.Add(GMD.N(23790));
                JIS.PA.Add(GMD.N(27716));
                JIS.PA.Add(GMD.N(27735));
            }
            // These five checks do not return, and each of their keys is also in PA. After the
            // handler runs, the PA test below therefore also runs JCI and returns true.
            if (C.Equals(GMD.N(24540)))
            {
                if (E.Equals(GMD.N(4836)))
                {
                    this.ICI();
                }
            }
            if (C.Equals(GMD.N(24547)))
            {
                if (E.Equals(GMD.N(4836)))
                {
                    this.MCI();
                }
            }
            if (C.Equals(GMD.N(26737)))
            {
                if (E.Equals(GMD.N(4836)))
                {
                    this.DCI();
                }
            }
            if (C.Equals(GMD.N(25792)))
            {
                if (E.Equals(GMD.N(4836)))
                {
                    this.KCI();
                }
            }
            if (C.Equals(GMD.N(5299)))
            {
                this.UJI();
            }
            // This branch is entered only while BA is false, and BA stays true while JCI runs from
            // here. The line after the block clears BA on every call. Because this key is also in
            // PA, JCI runs a second time below.
            if (!this.BA && C.Equals(GMD.N(23740)))
            {
                this.BA = true;
                this.JCI();
                if (O.YE)
                {
                    O.IN.EM(GMD.N(23740));
                }
            }
            this.BA = false;
            // The comparisons after this test only ever see commands that are not in PA.
            if (JIS.PA.Contains(C))
            {
                this.JCI();
                return true;
            }
            // O.UK is called with GMD.N(146) and N. When the result is not an NND it is skipped,
            // but JCI still runs and the call still reports success.
            if (C == GMD.N(27752) || C == GMD.N(27763))
            {
                NND target = O.UK(GMD.N(146), N) as NND;
                if (target != null)
                {
                    target.NYI();
                }
                this.JCI();
                return true;
            }
            if (C == GMD.N(23639))
            {
                this.NBI();
                return true;
            }
            // KPI runs before JCI for this command.
            if (C == GMD.N(27776))
            {
                this.KPI();
                this.JCI();
                return true;
            }
            // SQI and NQI are reached only through these two keys, and neither is followed by JCI.
            if (C == GMD.N(27787))
            {
                this.SQI();
                return true;
            }
            if (C == GMD.N(27804))
            {
                this.NQI();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Runs the nine handlers in this fixed order. ICI, MCI, KCI and DCI can also be reached
        /// one at a time from UX.
        /// </summary>
        protected override void TCI()
        {
            this.ICI();
            this.ECI();
            this.NCI();
            this.SCI();
            this.MCI();
            this.KCI();
            this.DCI();
            this.ZCI();
            this.RCI();
        }

        /// <summary>
        /// Reading this property rewrites the IR.TP_A_C rows. S and M are each split into a first
        /// part of up to ten characters and a following part of up to four, and anything past
        /// fourteen characters is dropped. Example: a 13-character S gives K as its first 10
        /// characters and D as the last 3.
        /// </summary>
        public bool MQI
        {
            get
            {
                TaxQCDataRep.YWK yWK = this.IR.TP_A.Rows[this.P] as TaxQCDataRep.YWK;
                foreach (DataRow dataRow in this.IR.TP_A_C.Rows)
                {
                    TaxQCDataRep.EOK eOK = dataRow as TaxQCDataRep.EOK;
                    // When ZI() is true only K is cleared and D keeps its old value; the same
                    // holds for Z and R when FI() is true.
                    if (eOK.ZI())
                    {
                        eOK.K = "";
                    }
                    else
                    {
                        string s = eOK.S;
                        if (s.Length <= 10)
                        {
                            eOK.K = s;
                            eOK.D = "";
                        }
                        else
                        {
                            int length = s.Length - 10;
                            if (length > 4)
                            {
                                length = 4;
                            }
                            eOK.K = s.Substring(0, 10);
                            eOK.D = s.Substring(10, length);
                        }
                    }
                    if (eOK.FI())
                    {
                        eOK.Z = "";
                    }
                    else
                    {
                        string s = eOK.M;
                        if (s.Length <= 10)
                        {
                            eOK.Z = s;
                            eOK.R = "";
                        }
                        else
                        {
                            int length = s.Length - 10;
                            if (length > 4)
                            {
                                length = 4;
                            }
                            eOK.Z = s.Substring(0, 10);
                            eOK.R = s.Substring(10, length);
                        }
                    }
                }
                // The result reads the same yWK.M, K and D fields and MR.QD that KQI writes.
                return this.ISI(yWK.M) || this.ISI(yWK.K) || this.ISI(yWK.D) || this.ISI(this.MR.QD);
            }
        }

        /// <summary>
        /// Sums three groups of person rows into yWK.M, K and D for the row at index P, adds them
        /// into MR.QK, and totals a fourth table into MR.QD. Age is PSD.E minus the year in the
        /// first four characters of an eight-character date string. It is -1 when the date is
        /// flagged, not eight characters, or not numeric, and rows with age -1 are never counted.
        /// GA is reset and recounted here, and the third loop reads it, so the second loop must run
        /// first.
        /// </summary>
        private void KQI()
        {
            TaxQCDataRep.YWK yWK = this.IR.TP_A.Rows[this.P] as TaxQCDataRep.YWK;
            yWK.M = 0.0;
            this.GA = 0;
            foreach (DataRow dataRow in this.IR.TP_A_A.Rows)
            {
                TaxQCDataRep.COK cOK = dataRow as TaxQCDataRep.COK;
                // R is capped at JIS.JA on every row before the row is checked, so excluded rows
                // are capped too.
                if (cOK.R > JIS.JA)
                {
                    cOK.R = JIS.JA;
                }
                int age = -1;
                if (!cOK.ZI() && cOK.D.Length == 8)
                {
                    int year = 0;
                    if (int.TryParse(cOK.D.Substring(0, 4), out year))
                    {
                        age = PSD.E - year;
                    }
                }
                // TP_A_A rows count only below 18, while the TP_A_B and TP_A_C loops below count
                // only at 18 and over.
                if (cOK.II() || string.IsNullOrEmpty(cOK.S) || cOK.NI() || string.IsNullOrEmpty(cOK.M) || age == -1 || age >= 18)
                {
                    cOK.W = 0.0;
                    cOK.P = 0.0;
                    cOK.B = 0.0;
                    cOK.L = 0.0;
                }
                else
                {
                    // W adds T and A, then P and L are each derived through EMI, and only L is
                    // added into yWK.M.
                    cOK.W = cOK.T + cOK.A;
                    cOK.P = this.EMI(cOK.W, cOK.O);
                    cOK.L = this.EMI(cOK.R, cOK.P);
                    yWK.M += cOK.L;
                }
            }
            yWK.K = 0.0;
            foreach (DataRow dataRow2 in this.IR.TP_A_B.Rows)
            {
                TaxQCDataRep.IOK iOK = dataRow2 as TaxQCDataRep.IOK;
                int age = -1;
                if (!iOK.CI() && iOK.D.Length == 8)
                {
                    int year = 0;
                    if (int.TryParse(iOK.D.Substring(0, 4), out year))
                    {
                        age = PSD.E - year;
                    }
                }
                // GA counts the qualifying TP_A_B rows for which ISI holds on R. When it stays 0,
                // the next loop skips its matching search.
                if (!iOK.P() && !string.IsNullOrEmpty(iOK.S) && !iOK.L() && !string.IsNullOrEmpty(iOK.M) && age != -1 && age >= 18)
                {
                    yWK.K += iOK.R;
                    if (this.ISI(iOK.R))
                    {
                        this.GA++;
                    }
                }
            }
            yWK.D = 0.0;
            foreach (DataRow dataRow3 in this.IR.TP_A_C.Rows)
            {
                TaxQCDataRep.EOK eOK2 = dataRow3 as TaxQCDataRep.EOK;
                // O is set on every TP_A_C row, including the ones zeroed below.
                eOK2.O = this.NMI(JIS.QA, this.XZI);
                int age = -1;
                if (!eOK2.GI() && eOK2.A.Length == 8)
                {
                    int year = 0;
                    if (int.TryParse(eOK2.A.Substring(0, 4), out year))
                    {
                        age = PSD.E - year;
                    }
                }
                if (eOK2.ZI() || string.IsNullOrEmpty(eOK2.S) || eOK2.FI() || string.IsNullOrEmpty(eOK2.M) || age == -1 || age < 18)
                {
                    eOK2.B = 0.0;
                    eOK2.Q = 0.0;
                    eOK2.CI = 0.0;
                    eOK2.II = 0.0;
                    eOK2.EI = 0.0;
                }
                else
                {
                    // A qualifying TP_A_C row is zeroed and left out of yWK.D when some TP_A_B row
                    // passes the same flag and non-empty checks and has equal S and M. The TP_A_B
                    // row's age is not tested for this match.
                    if (this.GA != 0)
                    {
                        bool matched = false;
                        foreach (DataRow dataRow4 in this.IR.TP_A_B.Rows)
                        {
                            TaxQCDataRep.IOK iOK2 = dataRow4 as TaxQCDataRep.IOK;
                            if (!iOK2.P() && !string.IsNullOrEmpty(iOK2.S) && !iOK2.L() && !string.IsNullOrEmpty(iOK2.M) && eOK2.S.Equals(iOK2.S) && eOK2.M.Equals(iOK2.M))
                            {
                                eOK2.B = 0.0;
                                eOK2.Q = 0.0;
                                eOK2.CI = 0.0;
                                eOK2.II = 0.0;
                                eOK2.EI = 0.0;
                                matched = true;
                                break;
                            }
                        }
                        if (matched)
                        {
                            continue;
                        }
                    }
                    eOK2.P = 0.0;
                    // P is nonzero only at age 18 exactly. Characters 4 and 5 of A are read as a
                    // month and multiplied by JIS.VA, so a month part of 07 gives 7 × VA. Any
                    // other age, or a month that does not parse, leaves P at 0.
                    if (age == 18)
                    {
                        int month = 0;
                        if (int.TryParse(eOK2.A.Substring(4, 2), out month))
                        {
                            eOK2.P = (double)month * JIS.VA;
                        }
                    }
                    eOK2.B = this.EMI(eOK2.O, eOK2.P);
                    // Q adds L and U, CI and EI are then derived through EMI from B and Q, and
                    // only EI is added into yWK.D.
                    eOK2.Q = eOK2.L + eOK2.U;
                    eOK2.CI = this.EMI(eOK2.Q, eOK2.V);
                    eOK2.EI = this.EMI(eOK2.B, eOK2.CI);
                    yWK.D += eOK2.EI;
                }
            }
            // MR.QK is the sum of the three totals. MR.QD is computed separately from TP_A_D with
            // only the flag and non-empty checks and no age test.
            this.MR.QK = yWK.M + yWK.K + yWK.D;
            this.MR.QD = 0.0;
            foreach (DataRow dataRow5 in this.IR.TP_A_D.Rows)
            {
                TaxQCDataRep.NOK nOK = dataRow5 as TaxQCDataRep.NOK;
                if (!nOK.P() && !string.IsNullOrEmpty(nOK.S) && !nOK.L() && !string.IsNullOrEmpty(nOK.M))
                {
                    this.MR.QD += nOK.R;
                }
            }
        }

        /// <summary>
        /// True when ISI holds for any of the five WR fields, MR.UK or MR.ED. It reads fields only
        /// and does not recompute them.
        /// </summary>
        public bool DQI
        {
            get
            {
                return this.ISI(this.WR.EI) || this.ISI(this.WR.TI) || this.ISI(this.WR.V) || this.ISI(this.WR.B) || this.ISI(this.WR.EE) || this.ISI(this.MR.UK) || this.ISI(this.MR.ED);
            }
        }
    }
}
