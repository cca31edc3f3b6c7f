 /*
  * Computes the T2222 row at rowId from two date periods, each given in the row as a pair of
  * eight-character strings in year, month, day order. For each period it counts the days inside
  * the tax year, clipped at the tax year's last day or at engMgr.PreBankruptDate. It rejects
  * periods under six months, invalid dates and overlapping periods, reporting an error and setting
  * a row field to GMD.N(6168). Two zone codes read under GMD.N(4960) route the day counts into B
  * or Q, which are capped at the days in the year and multiplied into amounts. BadNumberCheck
  * totals the attachment rows into MN and KN, and the sum EN goes to userTaxableIncome.CI.
  */
 using System;
 using ZenleRex.TaxEngine2018;
using System.Data;

namespace A
{
    public class MMD : TaxFormProcessor
    {
        public MMD(TaxEngineManager PublicOneTax)
            : base(PublicOneTax) { }
        /// <summary>
        /// Normalizes each attachment row's Zone to GMD.N(1901), to GMD.N(1904) or, for anything
        /// else, to GMD.N(6168). It then puts the smaller of Col5 and T into A under the first
        /// code, or into W under the second, and zeroes the other. A is summed into PrintSet5.MN
        /// and W into KN. Example: Col5 = 800 and T = 500 under the first code give A = 500.
        /// </summary>
        private void BadNumberCheck(ZenleRex.TaxEngine2018.TaxDataRep.T2222Row PrintSet5)
        {
            ZenleRex.TaxEngine2018.TaxDataRep.T2222AttRow RowX = engMgr.DataCache.T2222Att.Rows[rowId] as ZenleRex.TaxEngine2018.TaxDataRep.T2222AttRow;
            // When no attachment row exists at rowId, the method returns before writing MN and KN,
            // so they keep their earlier values.
            if (RowX == null) return;
            double ChildATotal = 0.0;
            double ChildBTotal = 0.0;
            DataTable dtAttch = engMgr.FindTable(GMD.N(6471));
            if (dtAttch != null)
            {
                try
                {
                    // The count comes from the table found by name, but the rows are read from
                    // engMgr.DataCache.T2222Att. Any exception ends the whole loop through the
                    // empty catch, and the totals gathered up to then are still written.
                    for (int i = 0; i < dtAttch.Rows.Count; i++)
                    {
                        RowX = engMgr.DataCache.T2222Att.Rows[i] as ZenleRex.TaxEngine2018.TaxDataRep.T2222AttRow;
                        if (RowX != null)
                        {
                            if (!RowX.IsZoneNull())
                            {
                                String aaa = RowX.Zone;
                                // A null Zone skips normalization and reaches the zeroing at the
                                // end of the loop body.
                                if (aaa.Length > 0) aaa = aaa.ToUpper();
                                if (!aaa.Equals(GMD.N(1901)))
                                {
                                    if (!aaa.Equals(GMD.N(1904))) aaa = GMD.N(6168);
                                }
                                if (!RowX.Zone.Equals(aaa)) RowX.Zone = aaa;
                            }
                            if (!RowX.IsZoneNull())
                            {
                                if (RowX.Zone.Equals(GMD.N(1901)))
                                {
                                    RowX.W = 0.0; RowX.A = RowX.Col5;
                                    if (RowX.A > RowX.Col5) RowX.A = RowX.Col5;
                                    if (RowX.A > RowX.T) RowX.A = RowX.T;
                                    ChildATotal += RowX.A;
                                    continue;
                                }
                            }
                            if (!RowX.IsZoneNull())
                            {
                                if (RowX.Zone.Equals(GMD.N(1904)))
                                {
                                    RowX.A = 0.0; RowX.W = RowX.Col5;
                                    if (RowX.W > RowX.Col5) RowX.W = RowX.Col5;
                                    if (RowX.W > RowX.T) RowX.W = RowX.T;
                                    ChildBTotal += RowX.W;
                                    continue;
                                }
                            }
                            RowX.A = RowX.W = 0.0;
                            ChildATotal += RowX.A;
                            ChildBTotal += RowX.W;
                        }
                    }
                }
                catch (System.Exception exN) { }
            }
            PrintSet5.MN = ChildATotal;
            PrintSet5.KN = ChildBTotal;
        }
        public override String ProcessForm()
        {
            ZenleRex.TaxEngine2018.TaxDataRep.T2222Row RowX = engMgr.DataCache.T2222.Rows[rowId] as ZenleRex.TaxEngine2018.TaxDataRep.T2222Row;
            if (RowX == null) return GMD.N(6057);
            int Year, Day;
            // Every date below is built in Year, whatever year its string holds; only SkipMonth
            // records the months outside the tax year.
            Year = TaxEngineManager.TAX_YEAR;
            // Periods are clipped at 31 December of year TaxEngineManager.E unless O.UE supplies a different
            // end date in O.QE.
            DateTime dtTrial = new DateTime(Year, 12, 31);
            // For a bankrupt return the cut-off moves to engMgr.PreBankruptDate, which clips end
            // dates and limits which start dates count.
            if (engMgr.IsBankrupt)
            {
                dtTrial = engMgr.PreBankruptDate;
            }
            int LongChildA = 0;
            int LongChildB = 0;
            // Because of this reset, a rejected or missing period leaves its day fields at zero.
            RowX.O = RowX.P = 0; RowX.L = RowX.U = 0;
            RowX.N = GMD.N(1901);
            RowX.S = GMD.N(1904);
            DateTime dtChildA1, dtChildA2;
            DateTime dtChildB1, dtChildB2;
            dtChildA1 = DateTime.Now; dtChildA2 = DateTime.Now;
            dtChildB1 = DateTime.Now; dtChildB2 = DateTime.Now;
            int ai;
            int bi;
            int SkipMonth;
            String stChildA1 = GetString(RowX, GMD.N(403256));
            String stChildA2 = GetString(RowX, GMD.N(403269));
            // A month span stays -1 unless its period passes the date checks. Spans under six
            // months still set it, so they still take part in the overlap test, which reads the
            // DateTime.Now placeholders only when both spans are set.
            int iMonthSpanA = -1;
            int iMonthSpanB = -1;
            if (stChildA1.Length == 8)
            {
                if (stChildA2.Length == 8)
                {
                    try
                    {
                        SkipMonth = 0;
                        // A start outside the tax year is moved to TAX_YEARST plus GMD.N(17144),
                        // and SkipMonth keeps the months that fell before it. A start year below
                        // TAX_YEAR - 1 counts 12. Otherwise it counts from the start month through
                        // month 12, so a start in month 9 gives 12 - 9 + 1 = 4.
                        if (!stChildA1.Substring(0, 4).Equals(TaxEngineManager.TAX_YEARST))
                        {
                            if (Convert.ToInt32(stChildA1.Substring(0, 4)) < TaxEngineManager.TAX_YEAR - 1)
                            {
                                SkipMonth = 12;
                            }
                            else
                            {
                                SkipMonth = 12 - Convert.ToInt32(stChildA1.Substring(4, 2)) + 1;
                            }
                            stChildA1 = TaxEngineManager.TAX_YEARST + GMD.N(17144);
                        }
                        // Only an end in the year after the tax year is moved, and its month is
                        // added to SkipMonth. An end in any other year keeps its month and day,
                        // rebuilt in Year.
                        if (!stChildA2.Substring(0, 4).Equals(TaxEngineManager.TAX_YEARST))
                        {
                            if (Convert.ToInt32(stChildA2.Substring(0, 4)) == TaxEngineManager.TAX_YEAR + 1)
                            {
                                SkipMonth += Convert.ToInt32(stChildA2.Substring(4, 2));
                                stChildA2 = TaxEngineManager.TAX_YEARST + GMD.N(17158);
                            }
                        }
                        ai = Convert.ToInt32(stChildA1.Substring(4, 2));
                        Day = Convert.ToInt32(stChildA1.Substring(6, 2));
                        // Non-numeric text makes Convert.ToInt32 throw FormatException, and an
                        // impossible month or day makes the DateTime constructor throw
                        // ArgumentOutOfRangeException. Both land in the catch blocks, which clear
                        // the day count and report DateNotValid. Failures up to the start date set
                        // RowX.R; failures from the end date on set RowX.A.
                        dtChildA1 = new DateTime(Year, ai, Day);
                        try
                        {
                            bi = Convert.ToInt32(stChildA2.Substring(4, 2));
                            Day = Convert.ToInt32(stChildA2.Substring(6, 2));
                            dtChildA2 = new DateTime(Year, bi, Day);
                            // Days are counted only when the cut-off and the end both fall after
                            // the start. Otherwise the count stays zero and the span stays -1,
                            // with no error.
                            if (dtTrial > dtChildA1)
                            {
                                if (dtChildA2 > dtChildA1)
                                {
                                    if (dtChildA2 > dtTrial) dtChildA2 = dtTrial;
                                    TimeSpan oTs = (dtChildA2 - dtChildA1);
                                    // Both ends count, hence the + 1: a period from day 1 to day
                                    // 31 of the same month is 31 days. The month span uses the
                                    // unclipped end month bi plus SkipMonth. Example: ai = 3 and
                                    // bi = 7 with no skip give 5, which is under 6 and rejected.
                                    LongChildA = oTs.Days + 1;
                                    iMonthSpanA = bi - ai + 1 + SkipMonth;
                                    if ((bi - ai + 1 + SkipMonth) < 6)
                                    {
                                        LongChildA = 0;
                                        engMgr.ReportError(TaxEngineSeverity.ERROR, MSGID.T2222_SPAN_LESS6Months);
                                        // The notification flag is forced on only for the write to
                                        // RowX.A and then restored to its earlier value.
                                        bool WasBlock = engMgr.EnableInMemDbNotification;
                                        engMgr.EnableInMemDbNotification = true;
                                        if (!RowX.IsANull())
                                        {
                                            if (!RowX.A.Equals(GMD.N(6168)))
                                                RowX.A = GMD.N(6168);
                                        }
                                        engMgr.EnableInMemDbNotification = WasBlock;
                                    }
                                }
                            }
                        }
                        catch (System.Exception exN)
                        {
                            LongChildA = 0;
                            RowX.A = GMD.N(6168);
                            engMgr.ReportError(TaxEngineSeverity.ERROR, MSGID.DateNotValid);
                        }
                    }
                    catch (System.Exception exN)
                    {
                        LongChildA = 0;
                        RowX.R = GMD.N(6168);
                        engMgr.ReportError(TaxEngineSeverity.ERROR, MSGID.DateNotValid);
                    }
                }
            }
            // The second period reuses stChildA1 for its start string and runs the same steps. End
            // failures set W, and start failures set T.
            stChildA1 = GetString(RowX, GMD.N(403282));
            String stChildB2 = GetString(RowX, GMD.N(403295));
            if (stChildA1.Length == 8 && stChildB2.Length == 8)
            {
                try
                {
                    SkipMonth = 0;
                    if (!stChildA1.Substring(0, 4).Equals(TaxEngineManager.TAX_YEARST))
                    {
                        if (Convert.ToInt32(stChildA1.Substring(0, 4)) < TaxEngineManager.TAX_YEAR - 1)
                        {
                            SkipMonth = 12;
                        }
                        else
                        {
                            SkipMonth = 12 - Convert.ToInt32(stChildA1.Substring(4, 2)) + 1;
                        }
                        stChildA1 = TaxEngineManager.TAX_YEARST + GMD.N(17144);
                    }
                    if (!stChildB2.Substring(0, 4).Equals(TaxEngineManager.TAX_YEARST))
                    {
                        if (Convert.ToInt32(stChildB2.Substring(0, 4)) == TaxEngineManager.TAX_YEAR + 1)
                        {
                            SkipMonth += Convert.ToInt32(stChildB2.Substring(4, 2));
                            stChildB2 = TaxEngineManager.TAX_YEARST + GMD.N(17158);
                        }
                    }
                    ai = Convert.ToInt32(stChildA1.Substring(4, 2));
                    Day = Convert.ToInt32(stChildA1.Substring(6, 2));
                    dtChildB1 = new DateTime(Year, ai, Day);
                    try
                    {
                        bi = Convert.ToInt32(stChildB2.Substring(4, 2));
                        Day = Convert.ToInt32(stChildB2.Substring(6, 2));
                        dtChildB2 = new DateTime(Year, bi, Day);
                        if (dtTrial > dtChildB1)
                        {
                            if (dtChildB2 > dtChildB1)
                            {
                                if (dtChildB2 > dtTrial) dtChildB2 = dtTrial;
                                TimeSpan oTs = (dtChildB2 - dtChildB1);
                                LongChildB = oTs.Days + 1;
                                iMonthSpanB = bi - ai + 1 + SkipMonth;
                                if ((bi - ai + 1 + SkipMonth) < 6)
                                {
                                    LongChildB = 0;
                                    engMgr.ReportError(TaxEngineSeverity.ERROR, MSGID.T2222_SPAN_LESS6Months);
                                    bool WasBlock = engMgr.EnableInMemDbNotification;
                                    engMgr.EnableInMemDbNotification = true;
                                    if (!RowX.IsWNull())
                                    {
                                        if (!RowX.W.Equals(GMD.N(6168)))
                                            RowX.W = GMD.N(6168);
                                    }
                                    engMgr.EnableInMemDbNotification = WasBlock;
                                }
                            }
                        }
                    }
                    catch (System.Exception exN)
                    {
                        LongChildB = 0;
                        bool WasBlock = engMgr.EnableInMemDbNotification;
                        engMgr.EnableInMemDbNotification = true;
                        if (!RowX.IsWNull())
                        {
                            if (!RowX.W.Equals(GMD.N(6168)))
                                RowX.W = GMD.N(6168);
                        }
                        engMgr.EnableInMemDbNotification = WasBlock;
                        engMgr.ReportError(TaxEngineSeverity.ERROR, MSGID.DateNotValid);
                    }
                }
                catch (System.Exception exN)
                {
                    LongChildB = 0;
                    bool WasBlock = engMgr.EnableInMemDbNotification;
                    engMgr.EnableInMemDbNotification = true;
                    if (!RowX.IsTNull())
                    {
                        if (!RowX.T.Equals(GMD.N(6168)))
                            RowX.T = GMD.N(6168);
                    }
                    engMgr.EnableInMemDbNotification = WasBlock;
                    engMgr.ReportError(TaxEngineSeverity.ERROR, MSGID.DateNotValid);
                }
            }
            // The test uses the clipped end dates, so an end moved back to the cut-off can remove
            // an overlap. An overlap clears both day counts and sets both A and W.
            if (iMonthSpanA != -1 && iMonthSpanB != -1)
            {
                // The end dates are inclusive, so periods with the same start date, or where one
                // starts on the other's end, overlap too.
                if ((dtChildA1 >= dtChildB1 && dtChildA1 <= dtChildB2) ||
                    (dtChildB1 >= dtChildA1 && dtChildB1 <= dtChildA2))
                {
                    LongChildA = 0; LongChildB = 0;
                    engMgr.ReportError(TaxEngineSeverity.ERROR, MSGID.T2222_AandBOverlap);
                    bool WasBlock = engMgr.EnableInMemDbNotification;
                    engMgr.EnableInMemDbNotification = true;
                    RowX.A = GMD.N(6168);
                    RowX.W = GMD.N(6168);
                    engMgr.EnableInMemDbNotification = WasBlock;
                }
            }
            // The first period's zone code is normalized like the attachment zones. The first code
            // sends LongChildA to O, the second sends it to L, and any other value leaves both at
            // zero. The second period below does the same into P or U.
            String aaa = GetString(GMD.N(4960), GMD.N(403308));
            if (aaa.Length > 0) aaa = aaa.ToUpper();
            if (!aaa.Equals(GMD.N(1901)))
            {
                if (!aaa.Equals(GMD.N(1904))) aaa = GMD.N(6168);
            }
            RowX.N = aaa;
            if (aaa.Equals(GMD.N(1901)))
            {
                RowX.O = LongChildA;
            }
            else if (aaa.Equals(GMD.N(1904)))
            {
                RowX.L = LongChildA;
            }
            aaa = GetString(GMD.N(4960), GMD.N(403315) );
            if (aaa.Length > 0) aaa = aaa.ToUpper();
            if (!aaa.Equals(GMD.N(1901)))
            {
                if (!aaa.Equals(GMD.N(1904))) aaa = GMD.N(6168);
            }
            RowX.S = aaa;
            if (aaa.Equals(GMD.N(1901)))
            {
                RowX.P = LongChildB;
            }
            else if (aaa.Equals(GMD.N(1904)))
            {
                RowX.U = LongChildB;
            }
            // B totals the days under the first code and Q the days under the second. Each is
            // capped at NumberOfDaysInYear, with an error that names the code.
            RowX.B = RowX.O + RowX.P;
            RowX.Q = RowX.L + RowX.U;
            int Max = TaxFormProcessor.NumberOfDaysInYear;
            if (RowX.B > Max)
            {
                engMgr.ReportError2(TaxEngineSeverity.ERROR, MSGID.T2222DaysError, GMD.N(1901), Convert.ToString(Max));
                RowX.B = Max;
            }
            if (RowX.Q > Max)
            {
                engMgr.ReportError2(TaxEngineSeverity.ERROR, MSGID.T2222DaysError, GMD.N(1904), Convert.ToString(Max));
                RowX.Q = Max;
            }
            // Must run here, before XE and CN are read from MN and KN below.
            BadNumberCheck(RowX);
            // The day counts are cast to short and priced at 11.0 per day for B and 5.5 per day
            // for Q. Example: B = 200 gives SE = 2200, and Q = 100 gives FE = 550.
            RowX.NE = (short)RowX.B;
            RowX.SE = (double)RowX.NE * 11.0;
            RowX.KE = RowX.ME * 11.0;
            RowX.DE = RowX.SE + RowX.KE;
            RowX.RE = Sub(RowX.DE, RowX.ZE);
            RowX.TE = (short)RowX.Q;
            RowX.FE = (double)RowX.TE * 5.500;
            RowX.AE = RowX.HE * 5.500;
            RowX.WE = RowX.FE + RowX.AE;
            RowX.JE = Sub(RowX.WE, RowX.BE);

            RowX.UE = RowX.RE + RowX.JE;
            RowX.VE = userNetIncome.Line236;
            // GE is UE capped at 20% of Line236. Example: UE = 3000 and VE = 10000 give QE = 2000
            // and GE = 2000.
            RowX.QE = RowX.VE * 0.20;
            RowX.GE = RowX.UE;
            if (RowX.GE > RowX.QE) RowX.GE = RowX.QE;
            RowX.XE = RowX.MN;
            RowX.CN = RowX.KN;
            // Only half of KN counts, while MN counts in full. Example: MN = 400 and KN = 600 give
            // IN = 700.
            RowX.YE = RowX.CN * 0.5;
            RowX.IN = RowX.XE + RowX.YE;
            RowX.EN = RowX.GE + RowX.IN;
            userTaxableIncome.CI = RowX.EN;
            return GMD.N(5847);
        }
    }
}
