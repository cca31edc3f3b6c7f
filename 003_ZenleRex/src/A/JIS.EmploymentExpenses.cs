/*
 * Computes derived fields on rows of several data tables and stores selected results in MR, and
 * the properties SBI, ZBI and WBI report those results through ISI. Each private method reads row
 * 0, row P or a caller-given row of tables in IR and O.TS, fills intermediate fields and writes
 * totals back into the same row, into another table's row, or into MR.LS, MR.CF or MR.EK. Order
 * matters in places: MBI needs KBI or DBI to fill its row first, FBI reads the value ABI writes,
 * and OBI reads MR.EK before it replaces it. INI validates an XmlDocument against the two schemas
 * GEI loads, collects messages through the static handler CNI and throws when any were reported.
 */
using System;
using System.Data;
using System.Reflection;
using System.Xml;
using System.Xml.Schema;
using ZenleRex.TaxEngine2018;

namespace A
{
    public partial class JIS : RND
    {
        #region Methods
        /// <summary>
        /// Works only on row 0 of IR.TP_SD, so an empty table makes the indexer throw before
        /// anything is written. It copies four CI values, normalises codes, rebuilds the
        /// concatenated fields L and MI, may pull further values from CI and MR, and finally
        /// uppercases P and B.
        /// </summary>
        private void NBI()
        {
            TaxQCDataRep.RPK sd = (TaxQCDataRep.RPK)IR.TP_SD.Rows[0];
            sd.S = CI.S;
            sd.M = CI.N;
            sd.K = CI.KI;
            sd.D = CI.E;
            // Each of these four blocks runs only when its check method returns false. It replaces
            // either of the two codes GMD.N(208) and GMD.N(683) with GMD.N(499) and leaves any
            // other value untouched.
            if (!sd.CN())
            {
                if (sd.CI.Equals(GMD.N(208)) || sd.CI.Equals(GMD.N(683)))
                    sd.CI = GMD.N(499);
            }
            if (!sd.KN())
            {
                if (sd.EI.Equals(GMD.N(208)) || sd.EI.Equals(GMD.N(683)))
                    sd.EI = GMD.N(499);
            }
            if (!sd.QN())
            {
                if (sd.RI.Equals(GMD.N(208)) || sd.RI.Equals(GMD.N(683)))
                    sd.RI = GMD.N(499);
            }
            if (!sd.YN())
            {
                if (sd.TI.Equals(GMD.N(208)) || sd.TI.Equals(GMD.N(683)))
                    sd.TI = GMD.N(499);
            }
            // L is reset before appending, so running NBI again does not double the text. U, Q and
            // V are appended in that order, and empty ones are skipped.
            sd.L = GMD.N(499);
            if (!sd.UE())
            {
                if (sd.U.Length > 0)
                    sd.L += sd.U;
            }
            if (!sd.VE())
            {
                if (sd.Q.Length > 0)
                    sd.L += sd.Q;
            }
            if (!sd.XE())
            {
                if (sd.V.Length > 0)
                    sd.L += sd.V;
            }
            sd.MI = GMD.N(499);
            // When AJI is false, each listed field that has content is overwritten with GMD.N(499)
            // and MI stays at its reset value. When AJI is true, KI, DI and ZI are appended onto
            // MI in that order and keep their own values.
            if (!AJI)
            {
                if (!sd.AN())
                {
                    if (sd.KI.Length > 0)
                        sd.KI = GMD.N(499);
                }
                if (!sd.WN())
                {
                    if (sd.DI.Length > 0)
                        sd.DI = GMD.N(499);
                }
                if (!sd.JN())
                {
                    if (sd.ZI.Length > 0)
                        sd.ZI = GMD.N(499);
                }
                if (!sd.ZN())
                {
                    if (sd.NI.Length > 0)
                        sd.NI = GMD.N(499);
                }
                if (!sd.QN())
                {
                    if (sd.RI.Length > 0)
                        sd.RI = GMD.N(499);
                }
                if (!sd.YN())
                {
                    if (sd.TI.Length > 0)
                        sd.TI = GMD.N(499);
                }
                if (!sd.GN())
                {
                    if (sd.FI.Length > 0)
                        sd.FI = GMD.N(499);
                }
            }
            else
            {
                if (!sd.AN())
                {
                    if (sd.KI.Length > 0)
                        sd.MI += sd.KI;
                }
                if (!sd.WN())
                {
                    if (sd.DI.Length > 0)
                        sd.MI += sd.DI;
                }
                if (!sd.JN())
                {
                    if (sd.ZI.Length > 0)
                        sd.MI += sd.ZI;
                }
            }
            if (!sd.IE())
            {
                // The CI and MR copy below happens only when IE() is false and R passes TMI. FCI
                // is called before any field is read from CI.
                if (TMI(sd.R))
                {
                    FCI(GMD.N(499));
                    // Each target gets GMD.N(499) instead of the source value whenever the
                    // source's check method returns true.
                    sd.T = !CI.ES() ? CI.A : GMD.N(499);
                    if (!CI.CS())
                    {
                        // A keeps at most the first six characters of CI.T: a nine-character value
                        // becomes six, and a five-character value is kept whole.
                        if (CI.T.Length > 6)
                            sd.A = CI.T.Substring(0, 6);
                        else
                            sd.A = CI.T;
                    }
                    else
                        sd.A = GMD.N(499);
                    sd.W = !MR.GT() ? MR.R : GMD.N(499);
                    sd.O = !CI.QS() ? CI.V : GMD.N(499);
                    sd.P = !CI.GS() ? CI.CI : GMD.N(499);
                    sd.B = !CI.YS() ? CI.II : GMD.N(499);
                }
            }
            // Uppercasing comes after the copy, so P and B are uppercased even when they were just
            // taken from CI.CI and CI.II.
            if (!sd.TE())
            {
                if (sd.P.Length > 0)
                    sd.P = sd.P.ToUpper();
            }
            if (!sd.HE())
            {
                if (sd.B.Length > 0)
                    sd.B = sd.B.ToUpper();
            }
        }
        /// <summary>
        /// Reads MR.LS, which MBI writes as its last step, so the answer reflects the most recent
        /// MBI run.
        /// </summary>
        public bool SBI
        {
            get { return ISI(MR.LS); }
        }
        /// <summary>
        /// Fills row 0 of IR.TP350_1 (only for three HK values), caps four amount slots, splits
        /// them between two columns and between rl1.JI and rl1.BI, and stores the final sum XE in
        /// MR.LS.
        /// </summary>
        private void MBI()
        {
            TaxDataRep.GVM rl1 = (TaxDataRep.GVM)this.O.TS.RL1.Rows[0];
            TaxQCDataRep.DBK tp350 = (TaxQCDataRep.DBK)this.IR.TP350_1.Rows[0];
            // Outside these three HK values nothing is refilled or recomputed here, so NI, used
            // below as the cap for DI, keeps whatever the row already held.
            if (HK.Equals(GMD.N(22995)) ||
                HK.Equals(GMD.N(4960)) ||
                HK.Equals(GMD.N(6471)))
            {
                if (!TMI((DataRow)tp350, GMD.N(23010)))
                {
                    // O.YS is forced to true only for the KBI call and then restored, so the
                    // caller's setting survives.
                    bool savedFlag = this.O.YS;
                    this.O.YS = true;
                    KBI(tp350);
                    this.O.YS = savedFlag;
                }
                else
                {
                    DBI(tp350);
                }
                // The ratio (Z + T) / 365 is passed to NMI with 100, and any result above 100 is
                // capped at 100.
                tp350.HN = NMI((tp350.Z + tp350.T) / 365d, 100);
                if (tp350.HN > 100)
                    tp350.HN = 100;
                // These lines multiply by 11: Z of 4 gives R of 44. The same factor applies to T,
                // B and U.
                tp350.R = tp350.Z * 11;
                tp350.A = tp350.T * 11;
                tp350.W = tp350.R + tp350.A;
                tp350.P = EMI(tp350.W, tp350.O);
                tp350.L = tp350.B * 11;
                tp350.Q = tp350.U * 11;
                tp350.V = tp350.L + tp350.Q;
                // CI is half of V, so V of 220 gives 110.
                tp350.CI = tp350.V * 0.50;
                tp350.EI = EMI(tp350.CI, tp350.II);
                tp350.NI = tp350.P + tp350.EI;
            }
            tp350.MI = MR.DM;
            // DI starts as KI and is capped by NI: KI 800 and NI 500 give DI 500.
            tp350.KI = NMI(tp350.MI, 0.2);
            tp350.DI = tp350.KI;
            if (tp350.DI > tp350.NI)
                tp350.DI = tp350.NI;
            // Both totals are cleared because the four blocks below add to them with +=. Without
            // this, repeated runs would pile up.
            rl1.BI = 0;
            rl1.JI = 0;
            // This is the first of four blocks with the same pattern. A flag picks which column
            // (DE or NE) gets the amount and zeroes the other. The amount is PI capped by QI and
            // by YI, so 500, 300 and 400 give 300. A second flag picks rl1.JI or rl1.BI to receive
            // it.
            if (TMI((DataRow)tp350, GMD.N(23017)))
            {
                tp350.NE = 0;
                tp350.DE = tp350.PI;
                if (tp350.DE > tp350.QI)
                    tp350.DE = tp350.QI;
                if (tp350.DE > tp350.YI)
                    tp350.DE = tp350.YI;
                if (TMI((DataRow)tp350, GMD.N(23028)))
                    rl1.JI += tp350.DE;
                else
                    rl1.BI += tp350.DE;
            }
            else
            {
                tp350.DE = 0;
                tp350.NE = tp350.PI;
                if (tp350.NE > tp350.QI)
                    tp350.NE = tp350.QI;
                if (tp350.NE > tp350.YI)
                    tp350.NE = tp350.YI;
                if (TMI((DataRow)tp350, GMD.N(23028)))
                    rl1.JI += tp350.NE;
                else
                    rl1.BI += tp350.NE;
            }
            // Same pattern for the second slot: BI capped by VI and CE goes to ZE or SE.
            if (TMI((DataRow)tp350, GMD.N(23035)))
            {
                tp350.SE = 0;
                tp350.ZE = tp350.BI;
                if (tp350.ZE > tp350.VI)
                    tp350.ZE = tp350.VI;
                if (tp350.ZE > tp350.CE)
                    tp350.ZE = tp350.CE;
                if (TMI((DataRow)tp350, GMD.N(23046)))
                    rl1.JI += tp350.ZE;
                else
                    rl1.BI += tp350.ZE;
            }
            else
            {
                tp350.ZE = 0;
                tp350.SE = tp350.BI;
                if (tp350.SE > tp350.VI)
                    tp350.SE = tp350.VI;
                if (tp350.SE > tp350.CE)
                    tp350.SE = tp350.CE;
                if (TMI((DataRow)tp350, GMD.N(23046)))
                    rl1.JI += tp350.SE;
                else
                    rl1.BI += tp350.SE;
            }
            // Third slot: JI capped by GI and IE goes to RE or ME.
            if (TMI((DataRow)tp350, GMD.N(23053)))
            {
                tp350.ME = 0;
                tp350.RE = tp350.JI;
                if (tp350.RE > tp350.GI)
                    tp350.RE = tp350.GI;
                if (tp350.RE > tp350.IE)
                    tp350.RE = tp350.IE;
                if (TMI((DataRow)tp350, GMD.N(23064)))
                    rl1.JI += tp350.RE;
                else
                    rl1.BI += tp350.RE;
            }
            else
            {
                tp350.RE = 0;
                tp350.ME = tp350.JI;
                if (tp350.ME > tp350.GI)
                    tp350.ME = tp350.GI;
                if (tp350.ME > tp350.IE)
                    tp350.ME = tp350.IE;
                if (TMI((DataRow)tp350, GMD.N(23064)))
                    rl1.JI += tp350.ME;
                else
                    rl1.BI += tp350.ME;
            }
            // Fourth slot: UI capped by XI and EE goes to FE or KE.
            if (TMI((DataRow)tp350, GMD.N(23071)))
            {
                tp350.KE = 0;
                tp350.FE = tp350.UI;
                if (tp350.FE > tp350.XI)
                    tp350.FE = tp350.XI;
                if (tp350.FE > tp350.EE)
                    tp350.FE = tp350.EE;
                if (TMI((DataRow)tp350, GMD.N(23082)))
                    rl1.JI += tp350.FE;
                else
                    rl1.BI += tp350.FE;
            }
            else
            {
                tp350.FE = 0;
                tp350.KE = tp350.UI;
                if (tp350.KE > tp350.XI)
                    tp350.KE = tp350.XI;
                if (tp350.KE > tp350.EE)
                    tp350.KE = tp350.EE;
                if (TMI((DataRow)tp350, GMD.N(23082)))
                    rl1.JI += tp350.KE;
                else
                    rl1.BI += tp350.KE;
            }
            tp350.UE = tp350.DI;
            // BE sums the NE, SE, ME and KE side, and JE sums the DE, ZE, RE and FE side. Only the
            // JE side goes through NMI with 0.5 before being added into XE.
            tp350.BE = tp350.NE + tp350.SE + tp350.ME + tp350.KE;
            tp350.JE = tp350.DE + tp350.ZE + tp350.RE + tp350.FE;
            tp350.QE = tp350.BE;
            tp350.VE = tp350.JE;
            tp350.GE = NMI(tp350.VE, 0.5);
            tp350.XE = tp350.GE + tp350.QE + tp350.UE;
            // SBI reads this value.
            this.MR.LS = tp350.XE;
        }
        /// <summary>
        /// Copies values from row P of O.TS.T2222 into C. It then spreads up to four qualifying
        /// rows into the four slot groups that MBI caps.
        /// </summary>
        private void KBI(TaxQCDataRep.DBK C)
        {
            TaxDataRep.GXM T2222Arr = (TaxDataRep.GXM)O.TS.T2222.Rows[P];
            // K and D are overwritten only when the source check returns false. Z, T, B and U are
            // always copied.
            if (!T2222Arr.MS())
                C.K = T2222Arr.R;
            if (!T2222Arr.FS())
                C.D = T2222Arr.A;
            C.Z = T2222Arr.NE;
            C.T = T2222Arr.ME;
            C.B = T2222Arr.TE;
            C.U = T2222Arr.HE;
            DataTable T2222Qualifying = O.WS(GMD.N(6471));
            int qualifyingCount = 0;
            // When WS returns null, none of the slot fields below is reset, and they keep their
            // earlier values.
            if (T2222Qualifying != null)
            {
                try
                {
                    // All four slots are cleared before the loop, so with fewer than four
                    // qualifying rows the unused slots stay at 0 and GMD.N(499).
                    C.PI = 0;
                    C.QI = 0;
                    C.YI = 0;
                    C.AI = GMD.N(499);
                    C.TE = GMD.N(499);
                    C.BI = 0;
                    C.VI = 0;
                    C.CE = 0;
                    C.HI = GMD.N(499);
                    C.AE = GMD.N(499);
                    C.JI = 0;
                    C.GI = 0;
                    C.IE = 0;
                    C.WI = GMD.N(499);
                    C.HE = GMD.N(499);
                    C.UI = 0;
                    C.XI = 0;
                    C.EE = 0;
                    C.OI = GMD.N(499);
                    C.WE = GMD.N(499);
                    // The loop count comes from the table WS returned, but each row is read from
                    // O.TS.T2222Att at the same index.
                    for (int rowIndex = 0; rowIndex < T2222Qualifying.Rows.Count; rowIndex++)
                    {
                        TaxDataRep.XXM T2222QualifyingArr = (TaxDataRep.XXM)O.TS.T2222Att.Rows[rowIndex];
                        if (T2222QualifyingArr != null)
                        {
                            // Only rows whose R passes ISI take a slot, and qualifyingCount
                            // advances only for them. For example, the third qualifying row fills
                            // slot 2 whatever its table index.
                            if (ISI(T2222QualifyingArr.R))
                            {
                                switch (qualifyingCount)
                                {
                                    case 0:
                                        C.PI = T2222QualifyingArr.Z;
                                        C.QI = T2222QualifyingArr.R;
                                        C.YI = T2222QualifyingArr.T;
                                        // The marker depends on table position: rows at index 0
                                        // through 7 get GMD.N(576), and index 8 or later gets
                                        // GMD.N(499).
                                        if (rowIndex > 7)
                                            C.AI = GMD.N(499);
                                        else
                                            C.AI = GMD.N(576);
                                        if (!T2222QualifyingArr.V())
                                        {
                                            if (T2222QualifyingArr.M.Equals(GMD.N(1904)))
                                                C.TE = GMD.N(499);
                                        }
                                        break;

                                    case 1:
                                        C.BI = T2222QualifyingArr.Z;
                                        C.VI = T2222QualifyingArr.R;
                                        C.CE = T2222QualifyingArr.T;
                                        if (rowIndex > 7)
                                            C.HI = GMD.N(499);
                                        else
                                            C.HI = GMD.N(576);
                                        if (!T2222QualifyingArr.V())
                                        {
                                            if (T2222QualifyingArr.M.Equals(GMD.N(1904)))
                                                C.AE = GMD.N(499);
                                        }
                                        break;

                                    case 2:
                                        C.JI = T2222QualifyingArr.Z;
                                        C.GI = T2222QualifyingArr.R;
                                        C.IE = T2222QualifyingArr.T;
                                        if (rowIndex > 7)
                                            C.WI = GMD.N(499);
                                        else
                                            C.WI = GMD.N(576);
                                        if (!T2222QualifyingArr.V())
                                        {
                                            if (T2222QualifyingArr.M.Equals(GMD.N(1904)))
                                                C.HE = GMD.N(499);
                                        }
                                        break;

                                    case 3:
                                        C.UI = T2222QualifyingArr.Z;
                                        C.XI = T2222QualifyingArr.R;
                                        C.EE = T2222QualifyingArr.T;
                                        if (rowIndex > 7)
                                            C.OI = GMD.N(499);
                                        else
                                            C.OI = GMD.N(576);
                                        if (!T2222QualifyingArr.V())
                                        {
                                            if (T2222QualifyingArr.M.Equals(GMD.N(1904)))
                                                C.WE = GMD.N(499);
                                        }
                                        break;

                                    // A fifth qualifying row reports TP350_1_COPY_ERROR, sets C.N
                                    // and returns. The four slots already filled keep their
                                    // values.
                                    default:
                                        O.BK(JZK.N, UZK.TP350_1_COPY_ERROR);
                                        C.N = GMD.N(499);
                                        return;
                                }
                                qualifyingCount++;
                            }
                        }
                    }
                }
                catch (System.Exception)
                {
                    // Any exception while copying gives the same error report and C.N value, and
                    // slots filled before the failure remain.
                    O.BK(JZK.N, UZK.TP350_1_COPY_ERROR);
                    C.N = GMD.N(499);
                }
            }
        }

        /// <summary>
        /// Stores in C.Z the inclusive day count from start date K to end date D, measured within
        /// year PSD.E. The count is zero when either date is missing or malformed, the span falls
        /// outside the period, or the span is under six months.
        /// </summary>
        private void DBI(TaxQCDataRep.DBK C)
        {
            double startDay = 0, endDay = 0;
            int startMonth, endMonth, extraMonths;
            C.Z = 0;
            // Both strings must be exactly eight characters, read as a four-digit year, then a
            // two-digit month, then a two-digit day.
            if (C.YN() || C.IS() || C.K.Length != 8 || C.D.Length != 8)
                return;
            string startDate = C.K;
            string endDate = C.D;
            int taxYear = PSD.E;
            DateTime periodEnd = new DateTime(taxYear, 12, 31);
            // The period ends on the last day of year PSD.E, unless O.UE is true, in which case
            // O.QE is used.
            if (O.UE)
                periodEnd = O.QE;
            int days = 0;
            DateTime start = DateTime.Now;
            DateTime end = DateTime.Now;
            try
            {
                extraMonths = 0;
                // For a start in another year, extraMonths counts the months before the period. A
                // year earlier than PSD.E - 1 counts 12; otherwise the count is 12 - month + 1, so
                // month 9 gives 4. The start string is then replaced by PSD.N plus a fixed suffix.
                if (!startDate.Substring(0, 4).Equals(PSD.N))
                {
                    if (Convert.ToInt32(startDate.Substring(0, 4)) < PSD.E - 1)
                        extraMonths = 12;
                    else
                        extraMonths = 12 - Convert.ToInt32(startDate.Substring(4, 2)) + 1;
                    startDate = PSD.N + GMD.N(17144);
                }
                // The end date is adjusted only when its year is exactly PSD.E + 1, adding its
                // month (month 3 adds 3). Every DateTime below is built with taxYear, so the year
                // digits of either string are never used.
                if (!endDate.Substring(0, 4).Equals(PSD.N))
                {
                    if (Convert.ToInt32(endDate.Substring(0, 4)) == PSD.E + 1)
                    {
                        extraMonths += Convert.ToInt32(endDate.Substring(4, 2));
                        endDate = PSD.N + GMD.N(17158);
                    }
                }
                startMonth = Convert.ToInt32(startDate.Substring(4, 2));
                startDay = Convert.ToInt32(startDate.Substring(6, 2));
                // An invalid start month or day throws into the outer catch, which clears K.
                start = new DateTime(taxYear, startMonth, (int)startDay);
                try
                {
                    endMonth = Convert.ToInt32(endDate.Substring(4, 2));
                    endDay = Convert.ToInt32(endDate.Substring(6, 2));
                    end = new DateTime(taxYear, endMonth, (int)endDay);
                    // Days are counted only when the start lies before the period end and the end
                    // lies after the start. Otherwise days stays 0.
                    if (periodEnd > start)
                    {
                        if (end > start)
                        {
                            if (end > periodEnd)
                                end = periodEnd;
                            // The count is inclusive: an end one day after the start gives 2.
                            days = (int)(end - start).TotalDays + 1;
                            // This is the span in months: start month 3, end month 7 and no extra
                            // months give 5, which is below 6, so days becomes 0 and the
                            // short-span error is reported.
                            if ((endMonth - startMonth + 1 + extraMonths) < 6)
                            {
                                days = 0;
                                O.BK(JZK.N, UZK.T2222_SPAN_LESS6Months);
                                bool savedFlag = O.YS;
                                O.YS = true;
                                // While YS is forced to true, K is cleared only when IS() is false
                                // and D differs from GMD.N(499).
                                if (!C.IS())
                                {
                                    if (!C.D.Equals(GMD.N(499)))
                                        C.K = GMD.N(499); 
                                }
                                O.YS = savedFlag;
                            }
                        }
                    }
                }
                catch (System.Exception)
                {
                    // Only an end-date failure reaches here, so D is cleared and K is kept.
                    days = 0;
                    C.D = GMD.N(499);
                    O.BK(JZK.N, UZK.DateNotValid);
                }
            }
            catch (System.Exception)
            {
                // A start-date failure clears K instead.
                days = 0;
                C.K = GMD.N(499);
                O.BK(JZK.N, UZK.DateNotValid);
            }
            // C.Z is written once, after every path, so it always ends with this run's count.
            C.Z = days;
        }
        /// <summary>
        /// Reads MR.CF, which RBI writes.
        /// </summary>
        public bool ZBI
        {
            get { return ISI(MR.CF); }
        }
        /// <summary>
        /// Runs only for one HK value, on row 0 of IR.VD358. It builds the text fields A and R,
        /// totals seventeen EMI pairs, applies the 0.0907 rate and stores V in MR.CF.
        /// </summary>
        private void RBI()
        {
            if (!HK.Equals(GMD.N(23089)))
                return;

            TaxQCDataRep.ELK ir_vd358 = (TaxQCDataRep.ELK)IR.VD358.Rows[0];
            if (!ir_vd358.VN())
            {
                string fullName = ir_vd358.M;
                if (!ir_vd358.ZS())
                    fullName += GMD.N(224) + ir_vd358.T;
                // Names of 69 or more characters are cut to the first 68: 70 becomes 68, and 68 or
                // fewer is kept whole.
                if (fullName.Length < 69)
                    ir_vd358.A = fullName;
                else
                    ir_vd358.A = fullName.Substring(0, 68);
            }
            // R is built only when CS() and ES() both return false.
            if (!ir_vd358.CS() && !ir_vd358.ES())
                ir_vd358.R = ir_vd358.D + GMD.N(17326) + ir_vd358.Z;
            ir_vd358.AE = EMI(ir_vd358.CI, ir_vd358.UI);
            ir_vd358.HE = EMI(ir_vd358.II, ir_vd358.QI);
            ir_vd358.WE = EMI(ir_vd358.EI, ir_vd358.VI);
            ir_vd358.BE = EMI(ir_vd358.NI, ir_vd358.GI);
            ir_vd358.JE = EMI(ir_vd358.MI, ir_vd358.XI);
            ir_vd358.UE = EMI(ir_vd358.KI, ir_vd358.YI);
            ir_vd358.QE = EMI(ir_vd358.DI, ir_vd358.CE);
            ir_vd358.VE = EMI(ir_vd358.ZI, ir_vd358.IE);
            ir_vd358.GE = EMI(ir_vd358.RI, ir_vd358.EE);
            ir_vd358.XE = EMI(ir_vd358.FI, ir_vd358.NE);
            ir_vd358.YE = EMI(ir_vd358.TI, ir_vd358.SE);
            ir_vd358.CN = EMI(ir_vd358.AI, ir_vd358.ME);
            ir_vd358.IN = EMI(ir_vd358.HI, ir_vd358.KE);
            ir_vd358.EN = EMI(ir_vd358.WI, ir_vd358.DE);
            ir_vd358.MN = EMI(ir_vd358.OI, ir_vd358.ZE);
            ir_vd358.KN = EMI(ir_vd358.PI, ir_vd358.RE);
            ir_vd358.DN = EMI(ir_vd358.BI, ir_vd358.FE);
            ir_vd358.ZN = ir_vd358.AE + ir_vd358.HE + ir_vd358.WE + ir_vd358.BE
                + ir_vd358.JE + ir_vd358.UE + ir_vd358.QE + ir_vd358.VE + ir_vd358.GE
                + ir_vd358.XE + ir_vd358.YE + ir_vd358.CN + ir_vd358.IN + ir_vd358.EN
                + ir_vd358.MN + ir_vd358.KN + ir_vd358.DN;
            // RN is the single EMI pair kept outside ZN, and it becomes U.
            ir_vd358.RN = EMI(ir_vd358.JI, ir_vd358.TE);
            ir_vd358.P = ir_vd358.ZN;
            ir_vd358.U = ir_vd358.RN;
            ir_vd358.B = ir_vd358.O + ir_vd358.P;
            // B and U each pass through NMI with the rate on their own, and V adds the two results
            // rather than applying NMI once to their sum.
            ir_vd358.L = NMI(ir_vd358.B, 0.0907);
            ir_vd358.Q = NMI(ir_vd358.U, 0.0907);
            ir_vd358.V = ir_vd358.L + ir_vd358.Q;
            MR.CF = ir_vd358.V;
        }
        /// <summary>
        /// Returns false for an index at or past the end, so C of 2 with two rows gives false.
        /// Otherwise it checks KI, which ABI computes, so ABI must run for the same index first for
        /// the result to be current.
        /// </summary>
        public bool FBI(int C)
        {
            if (IR.TP59.Rows.Count <= C)
                return false;
            TaxQCDataRep.ZBK TP59Arr = (TaxQCDataRep.ZBK)IR.TP59.Rows[C];
            return ISI(TP59Arr.KI);
        }
        /// <summary>
        /// A row passes only if it exists, XE(), CN() and AN() all return false, S and M have at
        /// least two characters, and T has exactly six.
        /// </summary>
        public bool TBI(int C)
        {
            if (IR.TP64_3.Rows.Count <= C)
                return false;
            TaxQCDataRep.RBK TP64_3Arr = (TaxQCDataRep.RBK)IR.TP64_3.Rows[C];
            if (TP64_3Arr.XE())
                return false;
            if (TP64_3Arr.S.Length < 2)
                return false;
            if (TP64_3Arr.CN())
                return false;
            if (TP64_3Arr.M.Length < 2)
                return false;
            if (TP64_3Arr.AN())
                return false;
            if (TP64_3Arr.T.Length != 6)
                return false;
            return true;
        }
        /// <summary>
        /// Runs only for one HK value and an index inside IR.TP59. It computes three parallel
        /// capped groups on that row, builds totals and adds the final KI into row 0 of IR.TP_D207.
        /// </summary>
        private void ABI(int C)
        {
            if (!HK.Equals(GMD.N(23100)))
                return;
            if (IR.TP59.Rows.Count <= C)
                return;
            TaxQCDataRep.ZBK TP59Arr = (TaxQCDataRep.ZBK)IR.TP59.Rows[C];
            TaxQCDataRep.FOK TP_D270Arr = (TaxQCDataRep.FOK)IR.TP_D207.Rows[0];
            // This is the first of three groups with the same pattern. BE is EMI of KE + RE
            // against AE, and QE is half of any excess of RE over AE, so RE 1000 and AE 600 give
            // 200.
            TP59Arr.BE = EMI(TP59Arr.KE + TP59Arr.RE, TP59Arr.AE);
            if (TP59Arr.RE > TP59Arr.AE)
                TP59Arr.QE = (TP59Arr.RE - TP59Arr.AE) * 0.5;
            else
                TP59Arr.QE = 0;
            TP59Arr.XE = EMI(TP59Arr.BE, TP59Arr.QE);
            // The limit is 30% of XE, so XE 1000 gives 300. When the flag fails TMI, IN is forced
            // to the limit; otherwise IN is only lowered if it is above the limit. DN is what
            // remains of BE.
            double limit = TP59Arr.XE* 0.3;
            if (!TMI((DataRow)TP59Arr, GMD.N(22911)) || (TP59Arr.IN > limit))
                TP59Arr.IN = limit;
            TP59Arr.DN = TP59Arr.BE - TP59Arr.IN;
            // Second group: DE, FE and HE give JE, VE, YE, EN and ZN.
            TP59Arr.JE = EMI(TP59Arr.DE + TP59Arr.FE, TP59Arr.HE);
            if (TP59Arr.FE > TP59Arr.HE)
                TP59Arr.VE = (TP59Arr.FE - TP59Arr.HE) * 0.5;
            else
                TP59Arr.VE = 0;
            TP59Arr.YE = EMI(TP59Arr.JE, TP59Arr.VE);
            limit = TP59Arr.YE * 0.3;
            if (!TMI((DataRow)TP59Arr, GMD.N(22911)) || (TP59Arr.EN > limit))
                TP59Arr.EN = limit;
            TP59Arr.ZN = TP59Arr.JE - TP59Arr.EN;
            // Third group: ZE, TE and WE give UE, GE, CN, MN and RN.
            TP59Arr.UE = EMI(TP59Arr.ZE + TP59Arr.TE, TP59Arr.WE);
            if (TP59Arr.TE > TP59Arr.WE)
                TP59Arr.GE = (TP59Arr.TE - TP59Arr.WE) * 0.5;
            else
                TP59Arr.GE = 0;
            TP59Arr.CN = EMI(TP59Arr.UE, TP59Arr.GE);
            limit = TP59Arr.CN * 0.3;
            if (!TMI((DataRow)TP59Arr, GMD.N(22911)) || (TP59Arr.MN > limit))
                TP59Arr.MN = limit;
            TP59Arr.RN = TP59Arr.UE - TP59Arr.MN;
            TP59Arr.PI = TP59Arr.IN + TP59Arr.EN + TP59Arr.MN;
            // TI is RI as a percentage of FI, so 25 and 200 give 12.5. The casts force
            // floating-point division, and a zero FI gives 0 instead of dividing.
            if (TP59Arr.FI != 0)
                TP59Arr.TI = (double)TP59Arr.RI / (double)TP59Arr.FI * 100;
            else
                TP59Arr.TI = 0;
            TP59Arr.VI = TP59Arr.AI + TP59Arr.HI + TP59Arr.WI + TP59Arr.OI + TP59Arr.PI +
                TP59Arr.BI + TP59Arr.JI + TP59Arr.UI;
            // GI scales VI by the same ratio, so VI 800 at 0.125 gives 100.
            if (TP59Arr.FI != 0)
                TP59Arr.GI = TP59Arr.VI * ((double)TP59Arr.RI / (double)TP59Arr.FI);
            else
                TP59Arr.GI = 0;
            TP59Arr.YI = EMI(TP59Arr.GI, TP59Arr.XI);
            TP59Arr.W = TP59Arr.YI;
            TP59Arr.JN = TP59Arr.FN + TP59Arr.TN + TP59Arr.AN + TP59Arr.HN + TP59Arr.PN;
            TP59Arr.QN = EMI(TP59Arr.JN, TP59Arr.UN);
            TP59Arr.GN = TP59Arr.QN + TP59Arr.VN;
            TP59Arr.T = TP59Arr.A * 0.5;
            TP59Arr.O = TP59Arr.P * 0.5;
            TP59Arr.NI = TP59Arr.D + TP59Arr.Z + TP59Arr.R + TP59Arr.T + TP59Arr.W +
                TP59Arr.O + TP59Arr.B + TP59Arr.L + TP59Arr.U + TP59Arr.Q + TP59Arr.II + TP59Arr.EI;
            TP59Arr.YN = TP59Arr.NI;
            TP59Arr.IS = TP59Arr.YN + TP59Arr.CS;
            TP59Arr.ES = EMI(TP59Arr.XN, TP59Arr.IS);
            TP59Arr.SS = TP59Arr.GN;
            // SS is GN capped by ES, and MS is what EMI leaves of GN after SS.
            if (TP59Arr.SS > TP59Arr.ES)
                TP59Arr.SS = TP59Arr.ES;
            TP59Arr.MS = EMI(TP59Arr.GN, TP59Arr.SS);
            TP59Arr.MI = TP59Arr.SS;
            TP59Arr.KI = TP59Arr.NI + TP59Arr.MI;
            // KI is added, not assigned, so every call keeps adding into D or A of the shared
            // TP_D207 row.
            if (TMI((DataRow)TP59Arr, GMD.N(4449)))
                TP_D270Arr.D += TP59Arr.KI;
            else
                TP_D270Arr.A += TP59Arr.KI;
        }
        /// <summary>
        /// Builds the same name and R text as RBI, but on row C of IR.TP64_3. An index out of range
        /// does nothing.
        /// </summary>
        private void HBI(int C)
        {
            if (IR.TP64_3.Rows.Count <= C)
                return;
            TaxQCDataRep.RBK TP64_3Arr = (TaxQCDataRep.RBK)IR.TP64_3.Rows[C];
            if (!TP64_3Arr.CN())
            {
                string fullName = TP64_3Arr.M;
                if (!TP64_3Arr.AN())
                    fullName += (GMD.N(224) + TP64_3Arr.T);
                if (fullName.Length < 69)
                    TP64_3Arr.A = fullName;
                else
                    TP64_3Arr.A = fullName.Substring(0, 68);
            }
            // R is built only when KN() and ZN() both return false.
            if (!TP64_3Arr.KN())
            {
                if (!TP64_3Arr.ZN())
                    TP64_3Arr.R = TP64_3Arr.D + GMD.N(17326) + TP64_3Arr.Z;
            }
        }
        /// <summary>
        /// Reads MR.EK, which OBI overwrites as its last step.
        /// </summary>
        public bool WBI
        {
            get { return ISI(MR.EK); }
        }
        /// <summary>
        /// Works on row 0 of IR.TP726_7, using row 0 of IR.TP_G and row P of three O.TS tables. It
        /// runs a tiered ladder, caps the result VN, derives bounds and stores the clamped RS in
        /// MR.EK.
        /// </summary>
        private void OBI()
        {
            TaxQCDataRep.FBK IR_TP726_7 = (TaxQCDataRep.FBK)IR.TP726_7.Rows[0];
            TaxDataRep.MYM O_TS_657P1 = (TaxDataRep.MYM)O.TS.T657P1.Rows[P];
            TaxDataRep.KYM O_TS_657P2 = (TaxDataRep.KYM)O.TS.T657P2.Rows[P];
            TaxQCDataRep.UOK IR_TP_G = (TaxQCDataRep.UOK)IR.TP_G.Rows[0];
            TaxDataRep.MCK O_TS_UserSchedule3 = (TaxDataRep.MCK)O.TS.UserSchedule3.Rows[P];
            // These are seven chained EMI pairs. Each first combines two fields, then combines a
            // third with that result: RI comes from KI and DI, then FI comes from ZI and RI.
            IR_TP726_7.RI = EMI(IR_TP726_7.KI, IR_TP726_7.DI);
            IR_TP726_7.FI = EMI(IR_TP726_7.ZI, IR_TP726_7.RI);
            IR_TP726_7.OI = EMI(IR_TP726_7.AI, IR_TP726_7.HI);
            IR_TP726_7.PI = EMI(IR_TP726_7.WI, IR_TP726_7.OI);
            IR_TP726_7.VI = EMI(IR_TP726_7.JI, IR_TP726_7.UI);
            IR_TP726_7.GI = EMI(IR_TP726_7.QI, IR_TP726_7.VI);
            IR_TP726_7.EE = EMI(IR_TP726_7.YI, IR_TP726_7.CE);
            IR_TP726_7.NE = EMI(IR_TP726_7.IE, IR_TP726_7.EE);
            IR_TP726_7.ZE = EMI(IR_TP726_7.ME, IR_TP726_7.KE);
            IR_TP726_7.RE = EMI(IR_TP726_7.DE, IR_TP726_7.ZE);
            IR_TP726_7.GE = EMI(IR_TP726_7.UE, IR_TP726_7.QE);
            IR_TP726_7.XE = EMI(IR_TP726_7.VE, IR_TP726_7.GE);
            IR_TP726_7.WE = EMI(IR_TP726_7.TE, IR_TP726_7.AE);
            IR_TP726_7.BE = EMI(IR_TP726_7.HE, IR_TP726_7.WE);
            // S is EMI of QI and GI, raised to ZI when ZI is larger.
            IR_TP726_7.S = EMI(IR_TP_G.QI, IR_TP_G.GI);
            if (IR_TP_G.ZI > IR_TP726_7.S)
                IR_TP726_7.S = IR_TP_G.ZI;
            IR_TP726_7.N = NMI(IR_TP726_7.S, 0.5);
            IR_TP726_7.K = NMI(IR_TP_G.ZI, 0.5);
            // D is IE minus half the difference of two VSI values from IR.RL16, floored at 0: IE
            // 1000 with values 600 and 200 gives 800. R is then N capped by D.
            IR_TP726_7.D = IR_TP_G.IE - (VSI(IR.RL16, GMD.N(5317)) - VSI(IR.RL16, GMD.N(16437))) * 0.5;
            if (IR_TP726_7.D < 0)
                IR_TP726_7.D = 0;
            IR_TP726_7.R = IR_TP726_7.N;
            if (IR_TP726_7.R > IR_TP726_7.D)
                IR_TP726_7.R = IR_TP726_7.D;
            IR_TP726_7.T = MR.VM;
            IR_TP726_7.A = EMI(IR_TP_G.IE, IR_TP726_7.N);
            IR_TP726_7.W = EMI(IR_TP726_7.T, IR_TP726_7.A);
            IR_TP726_7.O = MR.BS;
            IR_TP726_7.P = IR_TP726_7.W + IR_TP726_7.O;
            IR_TP726_7.B = EMI(IR_TP726_7.R, IR_TP726_7.P);

            IR_TP726_7.L = IR_TP726_7.DI + IR_TP726_7.HI + IR_TP726_7.UI + IR_TP726_7.CE +
                IR_TP726_7.KE + IR_TP726_7.QE + IR_TP726_7.AE;
            IR_TP726_7.U = IR_TP726_7.L + IR_TP726_7.R;

            IR_TP726_7.CI = IR_TP726_7.FI + IR_TP726_7.PI + IR_TP726_7.GI + IR_TP726_7.NE +
                IR_TP726_7.RE + IR_TP726_7.XE + IR_TP726_7.BE;
            IR_TP726_7.EI = IR_TP726_7.TI + IR_TP726_7.BI + IR_TP726_7.XI + IR_TP726_7.SE +
                IR_TP726_7.FE + IR_TP726_7.YE + IR_TP726_7.JE;

            IR_TP726_7.NI = IR_TP726_7.Q + IR_TP726_7.V + IR_TP726_7.CI + IR_TP726_7.II +
                IR_TP726_7.P + IR_TP726_7.EI;

            IR_TP726_7.MI = EMI(IR_TP726_7.U, IR_TP726_7.NI);
            IR_TP726_7.CN = YD;
            // CN defaults to YD. It switches to XD only when FS() is false, KI passes TMI, and
            // either ZS() is true or MI fails TMI.
            if (!IR_TP_G.FS())
            {
                if (TMI(IR_TP_G.KI))
                {
                    if (IR_TP_G.ZS() || !TMI(IR_TP_G.MI))
                        IR_TP726_7.CN = XD;
                }
            }
            IR_TP726_7.IN = IR_TP726_7.TI;
            // These are fixed fractions: MN 400 gives 300, and DN 300 gives 200. ZN divides only
            // when RN is above 0.001, so FN 50 and RN 2 give 12.5, while a zero or negative RN
            // gives 0.
            IR_TP726_7.EN = IR_TP726_7.MN * 3 / 4;
            IR_TP726_7.KN = IR_TP726_7.DN * 2 / 3;
            if (IR_TP726_7.RN > 0.001)
                IR_TP726_7.ZN = IR_TP726_7.FN / IR_TP726_7.RN * 0.5;
            else
                IR_TP726_7.ZN = 0;
            IR_TP726_7.AN = IR_TP726_7.HN * 2 / 3;
            IR_TP726_7.WN = IR_TP726_7.IN + IR_TP726_7.EN + IR_TP726_7.KN + IR_TP726_7.ZN +
                IR_TP726_7.TN + IR_TP726_7.AN;
            IR_TP726_7.PN = EMI(IR_TP726_7.CN, IR_TP726_7.WN);
            IR_TP726_7.JN = IR_TP726_7.WN;
            // KM is S floored at 0, and it later caps HM.
            IR_TP726_7.KM = IR_TP726_7.S;
            if (IR_TP726_7.KM < 0)
                IR_TP726_7.KM = 0;
            // The ladder starts its running total at WN. Each step takes the room EMI leaves below
            // a fixed threshold, caps it by its own field (CM, IM, EM, NM, SM, then KM) and adds
            // it to the running total for the next step.
            IR_TP726_7.TS = IR_TP726_7.WN;
            IR_TP726_7.LS = EMI(375000, IR_TP726_7.TS);
            IR_TP726_7.ZM = IR_TP726_7.LS;
            if (IR_TP726_7.ZM > IR_TP726_7.CM)
                IR_TP726_7.ZM = IR_TP726_7.CM;
            IR_TP726_7.AS = IR_TP726_7.TS + IR_TP726_7.ZM;
            IR_TP726_7.JS = EMI(400000, IR_TP726_7.AS);
            IR_TP726_7.RM = IR_TP726_7.JS;
            if (IR_TP726_7.RM > IR_TP726_7.IM)
                IR_TP726_7.RM = IR_TP726_7.IM;
            IR_TP726_7.HS = IR_TP726_7.AS + IR_TP726_7.RM;
            IR_TP726_7.QS = EMI(406800, IR_TP726_7.HS);
            IR_TP726_7.FM = IR_TP726_7.QS;
            if (IR_TP726_7.FM > IR_TP726_7.EM)
                IR_TP726_7.FM = IR_TP726_7.EM;
            IR_TP726_7.WS = IR_TP726_7.HS + IR_TP726_7.FM;
            IR_TP726_7.VS = EMI(412088, IR_TP726_7.WS);
            IR_TP726_7.TM = IR_TP726_7.VS;
            if (IR_TP726_7.TM > IR_TP726_7.NM)
                IR_TP726_7.TM = IR_TP726_7.NM;
            IR_TP726_7.OS = IR_TP726_7.WS + IR_TP726_7.TM;
            IR_TP726_7.GS = EMI(417858, IR_TP726_7.OS);
            IR_TP726_7.AM = IR_TP726_7.GS;
            if (IR_TP726_7.AM > IR_TP726_7.SM)
                IR_TP726_7.AM = IR_TP726_7.SM;
            // Since OS is WS + TM, PS equals OS + AM.
            IR_TP726_7.PS = IR_TP726_7.WS + IR_TP726_7.TM + IR_TP726_7.AM;
            IR_TP726_7.XS = EMI(XD, IR_TP726_7.PS);
            IR_TP726_7.HM = IR_TP726_7.XS;
            if (IR_TP726_7.HM > IR_TP726_7.KM)
                IR_TP726_7.HM = IR_TP726_7.KM;
            IR_TP726_7.BS = IR_TP726_7.PS + IR_TP726_7.HM;
            // The last step uses YD, and its cap comes from DM below rather than from a row field.
            IR_TP726_7.YS = EMI(YD, IR_TP726_7.BS);
            IR_TP726_7.WM = IR_TP726_7.YS;

            // DM is NMI of UserSchedule3.GI at 0.5, plus M, plus BS, plus NMI of UI at 0.5 only
            // when UI is positive, floored at 0.
            IR_TP726_7.DM = NMI(O_TS_UserSchedule3.GI, 0.5) + IR_TP726_7.M + IR_TP726_7.BS;
            if (IR_TP_G.UI > 0)
                IR_TP726_7.DM += NMI(IR_TP_G.UI, 0.5);
            if (IR_TP726_7.DM < 0)
                IR_TP726_7.DM = 0;
            if (IR_TP726_7.WM > IR_TP726_7.DM)
                IR_TP726_7.WM = IR_TP726_7.DM;
            // UN sums all seven step amounts. VN is then B capped by MI, by PN and by UN.
            IR_TP726_7.UN = IR_TP726_7.ZM + IR_TP726_7.RM + IR_TP726_7.FM + IR_TP726_7.TM +
                IR_TP726_7.AM + IR_TP726_7.HM + IR_TP726_7.WM;
            IR_TP726_7.QN = IR_TP726_7.UN + IR_TP726_7.JN;
            IR_TP726_7.VN = IR_TP726_7.B;
            if (IR_TP726_7.VN > IR_TP726_7.MI)
                IR_TP726_7.VN = IR_TP726_7.MI;
            if (IR_TP726_7.VN > IR_TP726_7.PN)
                IR_TP726_7.VN = IR_TP726_7.PN;
            if (IR_TP726_7.VN > IR_TP726_7.UN)
                IR_TP726_7.VN = IR_TP726_7.UN;
            // GN is the smallest of three values taken from rows P of T657P1 and T657P2.
            double minValue = O_TS_657P1.CI;
            if (minValue > O_TS_657P1.UI)
                minValue = O_TS_657P1.UI;
            if (minValue > O_TS_657P2.DN)
                minValue = O_TS_657P2.DN;

            IR_TP726_7.GN = minValue;
            IR_TP726_7.XN = O_TS_657P2.RI;
            // When VN is at most XN, both YN and the two bounds are VN. Above XN with MSI true,
            // the range runs from XN to VN; otherwise everything is XN. For example, VN 500 and XN
            // 300 give bounds 300 to 500 with MSI true, or 300 with it false.
            if (IR_TP726_7.VN <= IR_TP726_7.XN)
                IR_TP726_7.YN = IR_TP726_7.VN;
            else if (MSI(IR_TP726_7.GN, IR_TP726_7.XN))
                IR_TP726_7.YN = IR_TP726_7.VN;
            else
                IR_TP726_7.YN = IR_TP726_7.XN;

            double upperLimit = 0;
            double lowerLimit = 0;
            if (IR_TP726_7.VN <= IR_TP726_7.XN)
                lowerLimit = upperLimit = IR_TP726_7.VN;
            else
            {
                if (IR_TP726_7.VN > IR_TP726_7.XN)
                {
                    if (MSI(IR_TP726_7.GN, IR_TP726_7.XN))
                    {
                        upperLimit = IR_TP726_7.VN;
                        lowerLimit = IR_TP726_7.XN;
                    }
                    else
                        lowerLimit = upperLimit = IR_TP726_7.XN;
                }
            }

            // RS is recomputed only when VH() is true or FS fails TMI. Otherwise the stored RS is
            // kept but still clamped below.
            if (IR_TP726_7.VH() || !TMI(IR_TP726_7.FS))
            {
                if (MSI(IR_TP726_7.GN, IR_TP726_7.XN))
                {
                    // This uses MR.EK before it is overwritten at the end: FZ 30 and EK 100 give
                    // (30 + 15) / 0.15 = 300.
                    double calc = (MR.FZ + MR.EK * 0.15) / 0.15;
                    if (calc < upperLimit)
                        IR_TP726_7.RS = calc;
                    else
                        IR_TP726_7.RS = upperLimit;
                }
                else
                    IR_TP726_7.RS = upperLimit;
            }
            // The clamp to the lower and upper bounds applies whichever path set RS.
            if (IR_TP726_7.RS > upperLimit)
                IR_TP726_7.RS = upperLimit;
            if (IR_TP726_7.RS < lowerLimit)
                IR_TP726_7.RS = lowerLimit;
            // The next OBI call's calculation and WBI both see this value.
            MR.EK = IR_TP726_7.RS;
        }
        /// <summary>
        /// Builds a new XmlSchemaSet on every access, loading two embedded resources whose names
        /// join BIS.RNI with fixed suffixes.
        /// </summary>
        public static XmlSchemaSet GEI
        {
            get
            {
                Assembly executingAssembly = Assembly.GetExecutingAssembly();
                XmlSchemaSet schemaSet = new XmlSchemaSet();
                XmlTextReader reader = new XmlTextReader(executingAssembly.GetManifestResourceStream(BIS.RNI + GMD.N(23109)));
                XmlSchema schema = schemaSet.Add(null, reader);
                reader = new XmlTextReader(executingAssembly.GetManifestResourceStream(BIS.RNI + GMD.N(23214)));
                schema = schemaSet.Add(null, reader);
                return schemaSet;
            }
        }
        /// <summary>
        /// Appends each message and a separator to the static N and counts it in the static JIS.C.
        /// These static members are shared by every JIS instance.
        /// </summary>
        public static void CNI(object C, ValidationEventArgs E)
        {
            N += E.Message + GMD.N(7212);
            JIS.C++;
        }
        /// <summary>
        /// Resets the static message and count, attaches the schemas and validates. With a handler
        /// supplied, Validate reports problems through CNI instead of throwing, so the count
        /// decides whether an exception carrying all collected messages is thrown.
        /// </summary>
        public void INI(XmlDocument C)
        {
            N = GMD.N(499);
            JIS.C = 0;
            C.Schemas.Add(GEI);
            C.Validate(new ValidationEventHandler(CNI));
            if (JIS.C > 0)
                throw new System.Exception(N);
        }
        #endregion
    }
}
