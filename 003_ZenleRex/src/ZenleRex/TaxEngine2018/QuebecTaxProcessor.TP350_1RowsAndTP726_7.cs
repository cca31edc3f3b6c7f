/*
 * Builds several Quebec schedule rows from federal data and in-memory tables, then validates an
 * output XML document. UpdateTP350_1 copies a period and up to four non-zero attachment rows from
 * T2222 data, and computeTP350_1Elg turns that period into a count of eligible days. UpdateVD358,
 * UpdateTP59 and UpdateTP726_7 derive their totals and push results outward: into SB.Line459, into
 * TP_D207 Line5 or Line7, and into SB.Line292. RequireVD358 and RequireTP726_7 read those same SB
 * lines, so their answers change once the matching update has run. Validate checks a document
 * against two embedded schemas and gathers the messages in static fields.
 */
using System;
using System.Xml;
using System.Data;

using System.Xml.Schema;
using System.Reflection;

using ZenleRex.TaxEngine2018;


namespace ZenleRex.TaxEngine2018
{
    public partial class QuebecTaxProcessor : ProvincialTaxProcessor
    {
        #region private methods
        #region TP-350.1
        private void UpdateTP350_1(TaxQCDataRep.TP350_1Row tp3501)
        {
            // rowId selects the T2222 row in the data cache; the cast assumes that row exists and
            // is a T2222Row.
            TaxDataRep.T2222Row t2222 = (TaxDataRep.T2222Row)engMgr.DataCache.T2222.Rows[rowId];
            // Dates are copied only when the source has them, so an existing From or To is left as
            // it was when the T2222 value is null.
            if (!t2222.IsFDate1Null())
                tp3501.From = t2222.FDate1;
            if (!t2222.IsTDate1Null())
                tp3501.To = t2222.TDate1;
            tp3501.Line1_1 = t2222.Line5_1;
            tp3501.Line2_1 = t2222.Line6_1;
            tp3501.Line6_1 = t2222.Line10_1;
            tp3501.Line7_1 = t2222.Line11_1;
           

            // The row count of the table found by name bounds the loop, and rows are read at the
            // same index from DataCache.T2222Att. When the lookup returns null, the four slots
            // below are not reset and keep their earlier values.
            DataTable dtAtt = engMgr.FindTable("[T2222Internal]");
            int idxAtt = 0;
            if (dtAtt != null)
            {
                try
                {
                    // All four slots are cleared before filling, so a slot that no row reaches
                    // this time ends up zero or empty rather than stale.
                    tp3501.LC1 = 0;
                    tp3501.LD1 = 0;
                    tp3501.LE1 = 0;
                    tp3501.LB1 = "";
                    tp3501.LG1_1 = "";
                    tp3501.LC2 = 0;
                    tp3501.LD2 = 0;
                    tp3501.LE2 = 0;
                    tp3501.LB2 = "";
                    tp3501.LG2_1 = "";
                    tp3501.LC3 = 0;
                    tp3501.LD3 = 0;
                    tp3501.LE3 = 0;
                    tp3501.LB3 = "";
                    tp3501.LG3_1 = "";
                    tp3501.LC4 = 0;
                    tp3501.LD4 = 0;
                    tp3501.LE4 = 0;
                    tp3501.LB4 = "";
                    tp3501.LG4_1 = "";
                    // i walks the source rows while idxAtt counts the slots already filled. Rows
                    // whose Col4 is zero are skipped, so rows 0 and 3 being the only non-zero ones
                    // puts row 0 in slot 1 and row 3 in slot 2.
                    for (int i = 0; i < dtAtt.Rows.Count;++i )
                    {
                        TaxDataRep.T2222AttRow t2222att = (TaxDataRep.T2222AttRow)engMgr.DataCache.T2222Att.Rows[i];
                        if ((t2222att != null) && Nzero(t2222att.Col4))
                        {
                            switch (idxAtt)
                            {
                                case 0:
                                    tp3501.LC1 = t2222att.Col3;
                                    tp3501.LD1 = t2222att.Col4;
                                    tp3501.LE1 = t2222att.Col5;
                                    // The marker depends on the source index, not on the slot:
                                    // rows 0 through 7 give "1" and row 8 or later gives "2". For
                                    // example, i = 9 gives "2".
                                    if (i > 7)
                                        tp3501.LB1 = "2";
                                    else
                                        tp3501.LB1 = "1";
                                    // The zone marker becomes "2" only for an exact,
                                    // case-sensitive "QC". In every other case it stays the empty
                                    // string set above.
                                    if (!t2222att.IsZoneNull())
                                    {
                                        if (t2222att.Zone.Equals("QC"))
                                        {
                                            tp3501.LG1_1 = "2";                                            
                                        }
                                    }
                                    break;
                                case 1:
                                    tp3501.LC2 = t2222att.Col3;
                                    tp3501.LD2 = t2222att.Col4;
                                    tp3501.LE2 = t2222att.Col5;
                                    if (i > 7)
                                        tp3501.LB2 = "2";
                                    else
                                        tp3501.LB2 = "1";
                                    if (!t2222att.IsZoneNull())
                                    {
                                        if (t2222att.Zone.Equals("QC"))
                                        {
                                            tp3501.LG2_1 = "2";
                                        }
                                    }
                                   break;
                                case 2:
                                    tp3501.LC3 = t2222att.Col3;
                                    tp3501.LD3 = t2222att.Col4;
                                    tp3501.LE3 = t2222att.Col5;
                                    if (i > 7)
                                        tp3501.LB3 = "2";
                                    else
                                        tp3501.LB3 = "1";
                                    if (!t2222att.IsZoneNull())
                                    {
                                        if (t2222att.Zone.Equals("QC"))
                                        {
                                            tp3501.LG3_1 = "2";                                            
                                        }
                                    }
                                    break;
                                case 3:
                                    tp3501.LC4 = t2222att.Col3;
                                    tp3501.LD4 = t2222att.Col4;
                                    tp3501.LE4 = t2222att.Col5;
                                    if (i > 7)
                                        tp3501.LB4 = "2";
                                    else
                                        tp3501.LB4 = "1";
                                    if (!t2222att.IsZoneNull())
                                    {
                                        if (t2222att.Zone.Equals("QC"))
                                        {
                                            tp3501.LG4_1 = "2";
                                        }
                                    }
                                    break;
                                // A fifth qualifying row reports the copy error, sets Fed to "2"
                                // and stops. The first four slots keep what was already copied
                                // into them.
                                default:
                                    engMgr.ReportError(TaxEngineSeverity.ERROR, MSGID.TP350_1_COPY_ERROR);
                                    tp3501.Fed = "2";
                                    return;
                            }
                            idxAtt++;
                        }
                    }
                }
                catch (Exception)
                {
                    // Any exception in the copy, such as a failed cast, takes the same error path.
                    // Fields written before the failure stay as they are.
                    engMgr.ReportError(TaxEngineSeverity.ERROR, MSGID.TP350_1_COPY_ERROR);
                    tp3501.Fed = "2";
                }


            }
        }


        private void computeTP350_1Elg(TaxQCDataRep.TP350_1Row tp3501)
        {
            // Line1_1 is zeroed first, so every early return below leaves zero eligible days.
            tp3501.Line1_1 = 0;
            if (tp3501.IsFromNull() || tp3501.IsToNull())
                return;
            // Both dates must be eight characters; the substrings below read them as year (0–3),
            // month (4–5) and day (6–7).
            if ((tp3501.From.Length != 8) || (tp3501.To.Length != 8))
                return;
            string from =tp3501.From;
            string to = tp3501.To;
            int currentYear = TaxEngineManager.TAX_YEAR;
            // The counting window ends on December 31 of the tax year, or on the pre-bankruptcy
            // date when the bankruptcy flag is set.
            DateTime lastDate = new DateTime(currentYear, 12, 31);
            if (engMgr.IsBankrupt)
            {
                lastDate = engMgr.PreBankruptDate;
            }

            int days = 0;
            int m1 = 0;
            int m2=0;
            DateTime dtstart = DateTime.Now;
            DateTime dtend = DateTime.Now;
            try
            {                
                // del10 collects months that fall outside the tax year so they still count toward
                // the six-month test, while the day count uses only the part inside the year.
                int del10 = 0;
                if (!from.Substring(0, 4).Equals(TaxEngineManager.TAX_YEARST))
                {
                    // A start two or more years back adds a full 12 months. Otherwise the months
                    // from the start month through December are added. For example, September of
                    // the previous year gives 12 − 9 + 1 = 4, and the start is then moved to
                    // January 1.
                    if (Convert.ToInt32(from.Substring(0, 4)) < TaxEngineManager.TAX_YEAR - 1)
                    {
                        del10 = 12;
                    }
                    else
                    {
                        del10 = 12 - Convert.ToInt32(from.Substring(4, 2)) + 1;
                    }
                    from = TaxEngineManager.TAX_YEARST + "0101";
                }
                // Only an end date in the following year adds its months and is moved to December
                // 31. An end date in any other non-tax year keeps its month and day, and they are
                // then read as if they were in the tax year.
                if (!to.Substring(0, 4).Equals(TaxEngineManager.TAX_YEARST))
                {
                    if (Convert.ToInt32(to.Substring(0, 4)) == TaxEngineManager.TAX_YEAR + 1)
                    {
                        del10 = del10 + Convert.ToInt32(to.Substring(4, 2));
                        to = TaxEngineManager.TAX_YEARST + "1231";
                    }
                }
                m1 = Convert.ToInt32(from.Substring(4, 2));
                int d = Convert.ToInt32(from.Substring(6, 2));
                // A bad month or day makes the DateTime constructor or Convert throw. That lands
                // in the outer catch, which clears From and reports an invalid date.
                dtstart = new DateTime(currentYear, m1, d);
                // This inner try separates end-date failures, which clear To, from start-date
                // failures, which clear From.
                try
                {
                    m2 = Convert.ToInt32(to.Substring(4, 2));
                    d = Convert.ToInt32(to.Substring(6, 2));
                    dtend = new DateTime(currentYear, m2, d);
                    // Days are counted only when the start is before both the window end and the
                    // period end. Otherwise days stays 0 and no error is reported.
                    if (lastDate > dtstart && dtend > dtstart)
                    {
                        if (dtend > lastDate)
                            dtend = lastDate;
                        // The count includes both ends: January 1 to December 31 gives 365, or 366
                        // in a leap year. An end later than the bankruptcy date is first cut to
                        // that date.
                        days = (dtend - dtstart).Days + 1;
                        // The month test uses the month numbers after the year adjustment, not the
                        // bankruptcy-trimmed end. For example, March 1 to July 31 gives 7 − 3 + 1
                        // = 5, which is below 6, so days is reset to 0.
                        if ((m2 - m1 + 1 + del10) < 6)
                        {
                            days = 0;
                            engMgr.ReportError(TaxEngineSeverity.ERROR, MSGID.T2222_SPAN_LESS6Months);
                            // Notifications are switched on only while From is cleared, and only
                            // when To holds a non-empty value. The previous setting is then
                            // restored.
                            bool b = engMgr.EnableInMemDbNotification;
                            engMgr.EnableInMemDbNotification = true;
                            if (!tp3501.IsToNull())
                                if (!tp3501.To.Equals(""))
                                    tp3501.From = "";
                            engMgr.EnableInMemDbNotification = b;
                        }
                    }

                }
                catch (Exception)
                {
                    days = 0;
                    tp3501.To = "";
                    engMgr.ReportError(TaxEngineSeverity.ERROR, MSGID.DateNotValid);
                }


            }
            catch (Exception)
            {
                days = 0;
                tp3501.From = "";
                engMgr.ReportError(TaxEngineSeverity.ERROR, MSGID.DateNotValid);
            }
            // On every error path days is 0 here, so Line1_1 is never left holding a partial
            // count.
            tp3501.Line1_1 = days;
        }
        #endregion
        #endregion

        public bool RequireVD358
        {
            get
            {
                // UpdateVD358 overwrites SB.Line459, so once that computation yields zero this
                // property returns false.
                return Nzero(SB.Line459);
            }
        }
        private void UpdateVD358()
        {
            // Runs only while VD358 is the table being processed, and always works on the first
            // VD358 row.
            if (!ProcessingTableName.Equals("VD358"))
                return;
            TaxQCDataRep.VD358Row vd358 = (TaxQCDataRep.VD358Row)JB.VD358.Rows[0];

            if (!vd358.IsEmpANull())
            {
                // The address is the employer address plus ", " and the postal code when one
                // exists. A result of 69 characters or more is cut to its first 68; a 70-character
                // address keeps 68.
                string addr = vd358.EmpA;
                if (!vd358.IsPCNull())
                    addr = addr + ", " + vd358.PC;
                if (addr.Length < 69)
                    vd358.Addr = addr;
                else
                    vd358.Addr = addr.Substring(0, 68);
            }
            // The combined Gst value is built only when both parts are present; otherwise it is
            // left unchanged.
            if (!vd358.IsGst1Null() && !vd358.IsGst2Null())
                vd358.Gst = vd358.Gst1 + " " + vd358.Gst2;

            // Each line's C column is derived from its A and B columns through Sub.
            vd358.L10_C = Sub(vd358.L10_A, vd358.L10_B);
            vd358.L11_C = Sub(vd358.L11_A, vd358.L11_B);
            vd358.L12_C = Sub(vd358.L12_A, vd358.L12_B);
            vd358.L13_C = Sub(vd358.L13_A, vd358.L13_B);
            vd358.L14_C = Sub(vd358.L14_A, vd358.L14_B);
            vd358.L15_C = Sub(vd358.L15_A, vd358.L15_B);
            vd358.L16_C = Sub(vd358.L16_A, vd358.L16_B);
            vd358.L17_C = Sub(vd358.L17_A, vd358.L17_B);
            vd358.L18_C = Sub(vd358.L18_A, vd358.L18_B);
            vd358.L19_C = Sub(vd358.L19_A, vd358.L19_B);
            vd358.L20_C = Sub(vd358.L20_A, vd358.L20_B);
            vd358.L21_C = Sub(vd358.L21_A, vd358.L21_B);
            vd358.L23_C = Sub(vd358.L23_A, vd358.L23_B);
            vd358.L24_C = Sub(vd358.L24_A, vd358.L24_B);

            vd358.L26_C = Sub(vd358.L26_A, vd358.L26_B);
            vd358.L27_C = Sub(vd358.L27_A, vd358.L27_B);
            vd358.L30_C = Sub(vd358.L30_A, vd358.L30_B);
            vd358.L32 = vd358.L10_C + vd358.L11_C + vd358.L12_C + vd358.L13_C + vd358.L14_C
                + vd358.L15_C + vd358.L16_C + vd358.L17_C + vd358.L18_C + vd358.L19_C + vd358.L20_C + vd358.L21_C
                + vd358.L23_C + vd358.L24_C + vd358.L26_C + vd358.L27_C + vd358.L30_C;
            vd358.L33_C = Sub(vd358.L33_A, vd358.L33_B);
            vd358.Line2 = vd358.L32;
            vd358.Line5 = vd358.L33_C;
            vd358.Line3 = vd358.Line1 + vd358.Line2;
            // The same 0.0907 rate is applied through DolMultiply to both bases, and their sum
            // becomes Line7.
            vd358.Line4 = DolMultiply(vd358.Line3, 0.0907);
            vd358.Line6 = DolMultiply(vd358.Line5, 0.0907);
            vd358.Line7 = vd358.Line4 + vd358.Line6;
            // This result is what RequireVD358 reads afterward.
            SB.Line459 = vd358.Line7;

        }

        public bool RequireTP59(int index)
        {
            // An index beyond the existing rows means the form is not required.
            if (((DataTable)JB.TP59).Rows.Count <= index)
                return false;
            TaxQCDataRep.TP59Row tp5 =(TaxQCDataRep.TP59Row)((DataTable)JB.TP59).Rows[index];
            // The result depends only on whether Line16 is non-zero.
            return Nzero(tp5.Line16) || Nzero(tp5.Line16);
        }

        public bool HasTP64_3(int index)
        {
            if (((DataTable)JB.TP64_3).Rows.Count <= index)
                return false;
            TaxQCDataRep.TP64_3Row tp643 = (TaxQCDataRep.TP64_3Row)((DataTable)JB.TP64_3).Rows[index];
            // All three fields must be present. The employer name and address need at least two
            // characters each, and the postal code must be exactly six. A null in any of them
            // gives false.
            if (tp643.IsEmpNNull() || tp643.EmpN.Length < 2)
                return false;
            if (tp643.IsEmpANull() || tp643.EmpA.Length < 2)
                return false;
            if (tp643.IsPCNull() || tp643.PC.Length != 6)
                return false;
            return true;
        }

        private void UpdateTP59(int index)
        {
            // Runs only while TP59 is being processed, and only for an existing row. The result is
            // accumulated into the first TP_D207 row.
            if (!ProcessingTableName.Equals("TP59"))
                return;
            if (((DataTable)JB.TP59).Rows.Count <= index)
                return;

            TaxQCDataRep.TP59Row tp590 = (TaxQCDataRep.TP59Row)((DataTable)JB.TP59).Rows[index];
            TaxQCDataRep.TP_D207Row tpd207 = (TaxQCDataRep.TP_D207Row)((DataTable)JB.TP_D207).Rows[0];

            // In each of the three columns, L5 is Sub(L2 + L3, L4), and L6 is half of any excess
            // of L3 over L4.
            tp590.L34_5_1 = Sub((tp590.L34_2_1 + tp590.L34_3_1), tp590.L34_4_1);
            if (tp590.L34_3_1 > tp590.L34_4_1)
                tp590.L34_6_1 = (tp590.L34_3_1 - tp590.L34_4_1) * 0.5;
            else
                tp590.L34_6_1 = 0;
            tp590.L34_7_1 = Sub(tp590.L34_5_1, tp590.L34_6_1);
            // The limit is 30% of L7. Without the c22805 box, L9 is forced to that limit; with it,
            // a user amount is kept unless it exceeds the limit. For example, L7 = 1000 gives a
            // limit of 300, so a checked 200 stays 200 and a checked 500 becomes 300.
            double limit = tp590.L34_7_1 * 0.30;
            if (!IsChecked(tp590, "c22805") || (tp590.L34_9_1 > limit))
                tp590.L34_9_1 = limit;
            // L10 uses plain subtraction, not Sub.
            tp590.L34_10_1 = tp590.L34_5_1 - tp590.L34_9_1;


            tp590.L34_5_2 = Sub((tp590.L34_2_2 + tp590.L34_3_2), tp590.L34_4_2);
            if (tp590.L34_3_2 > tp590.L34_4_2)
                tp590.L34_6_2 = (tp590.L34_3_2 - tp590.L34_4_2) * 0.5;
            else
                tp590.L34_6_2 = 0;
            tp590.L34_7_2 = Sub(tp590.L34_5_2, tp590.L34_6_2);
            limit = tp590.L34_7_2 * 0.30;
            if (!IsChecked(tp590, "c22805") || (tp590.L34_9_2 > limit))
                tp590.L34_9_2 = limit;
            tp590.L34_10_2 = tp590.L34_5_2 - tp590.L34_9_2;


            tp590.L34_5_3 = Sub((tp590.L34_2_3 + tp590.L34_3_3), tp590.L34_4_3);
            if (tp590.L34_3_3 > tp590.L34_4_3)
                tp590.L34_6_3 = (tp590.L34_3_3 - tp590.L34_4_3) * 0.5;
            else
                tp590.L34_6_3 = 0;
            tp590.L34_7_3 = Sub(tp590.L34_5_3, tp590.L34_6_3);
            limit = tp590.L34_7_3 * 0.30;
            if (!IsChecked(tp590, "c22805") || (tp590.L34_9_3 > limit))
                tp590.L34_9_3 = limit;
            tp590.L34_10_3 = tp590.L34_5_3 - tp590.L34_9_3;

            // Only the L9 amounts of the three columns feed Line34.
            tp590.Line34 = tp590.L34_9_1 + tp590.L34_9_2 + tp590.L34_9_3;

            // Line28 is tested for zero because double division would give Infinity or NaN instead
            // of throwing. For example, 3 / 4 gives 75.
            if (tp590.Line28 != 0)
                tp590.Line29 = (double)tp590.Line27 / (double)tp590.Line28 * 100;
            else
                tp590.Line29 = 0;

            tp590.Line38 = tp590.Line30 + tp590.Line31 + tp590.Line32 + tp590.Line33 + tp590.Line34 + tp590.Line35 + tp590.Line36 + tp590.Line37;
            // Line38 is prorated by the same ratio, so Line38 = 1000 with a ratio of 0.75 gives
            // 750.
            if (tp590.Line28 != 0)
                tp590.Line39 = tp590.Line38 * ((double)tp590.Line27 / (double)tp590.Line28);
            else
                tp590.Line39 = 0;
            tp590.Line41 = Sub(tp590.Line39, tp590.Line40);
            // Line41 becomes Line5, which is part of Line13, so this block must run before the
            // Line13 sum.
            tp590.Line5 = tp590.Line41;

            tp590.Line55 = tp590.Line50 + tp590.Line51 + tp590.Line52 + tp590.Line53 + tp590.Line54;
            tp590.Line57 = Sub(tp590.Line55, tp590.Line56);
            tp590.Line59 = tp590.Line57 + tp590.Line58;

            // Only half of the Line4_1 and Line6_1 inputs is carried into Line13.
            tp590.Line4 = tp590.Line4_1 * 0.50;
            tp590.Line6 = tp590.Line6_1 * 0.50;
            tp590.Line13 = tp590.Line1 + tp590.Line2 + tp590.Line3 + tp590.Line4 + tp590.Line5
                + tp590.Line6 + tp590.Line7 + tp590.Line8 + tp590.Line9 + tp590.Line10 + tp590.Line11 + tp590.Line12;
            tp590.Line65 = tp590.Line13;
            tp590.Line67 = tp590.Line65 + tp590.Line66;
            // Line74 takes the smaller of Line59 and the room left in Line68, and Line75 is what
            // remains of Line59.
            tp590.Line68 = Sub(tp590.Line64, tp590.Line67);
            tp590.Line74 = tp590.Line59;
            if (tp590.Line74 > tp590.Line68)
                tp590.Line74 = tp590.Line68;
            tp590.Line75 = Sub(tp590.Line59, tp590.Line74);

            tp590.Line14 = tp590.Line74;
            tp590.Line16 = tp590.Line13 + tp590.Line14;
            // Line16 is added to whatever TP_D207 already holds, so each call adds to that value
            // again. The c1016 box chooses Line5; otherwise Line7 is used.
            if (IsChecked(tp590, "c1016"))
            {
                tpd207.Line5 = tpd207.Line5 + tp590.Line16;
            } 
            else
            {
                tpd207.Line7 = tpd207.Line7 + tp590.Line16;
            }

        }

        private void UpdateTP64_3(int index)
        {
            // Unlike the other updates this one has no processing-table check. It builds the
            // address and Gst values the same way as for VD358.
            if (((DataTable)JB.TP64_3).Rows.Count <= index)
                return;
            TaxQCDataRep.TP64_3Row tp643 = (TaxQCDataRep.TP64_3Row)((DataTable)JB.TP64_3).Rows[index];
            if (!tp643.IsEmpANull())
            {
                string addr = tp643.EmpA;
                if (!tp643.IsPCNull())
                    addr = addr + ", " + tp643.PC;
                if (addr.Length < 69)
                    tp643.Addr = addr;
                else
                    tp643.Addr = addr.Substring(0, 68);
            }
            if (!tp643.IsGst1Null() && !tp643.IsGst2Null())
                tp643.Gst = tp643.Gst1 + " " + tp643.Gst2;
        }
        public bool RequireTP726_7
        {
            get
            {
                // UpdateTP726_7 overwrites SB.Line292, so this property reflects the last computed
                // Line65.
                return Nzero(SB.Line292);
            }
        }
        private void UpdateTP726_7()
        {            
            // Rows of the JB tables are taken at index 0, and the data-cache tables at rowId. Each
            // cast assumes that row exists.
            TaxQCDataRep.TP726_7Row tp727 = (TaxQCDataRep.TP726_7Row)((DataTable)JB.TP726_7).Rows[0];
            TaxDataRep.T657P1Row t657p1 = (TaxDataRep.T657P1Row)((DataTable)engMgr.DataCache.T657P1).Rows[rowId];
            TaxDataRep.T657P2Row t657p2 = (TaxDataRep.T657P2Row)((DataTable)engMgr.DataCache.T657P2).Rows[rowId];
            TaxDataRep.T657P3Row t657p3 = (TaxDataRep.T657P3Row)((DataTable)engMgr.DataCache.T657P3).Rows[rowId];
            TaxQCDataRep.TP_GRow tpg = (TaxQCDataRep.TP_GRow)((DataTable)JB.TP_G).Rows[0];
            TaxDataRep.UserSchedule3Row scheduel3 = (TaxDataRep.UserSchedule3Row)((DataTable)engMgr.DataCache.UserSchedule3).Rows[rowId];
            // For each line, D is Sub(A, B) and E is Sub(C, D). Both are needed before the B and E
            // totals at Line20 and Line25.
            tp727.Line31D = Sub(tp727.Line31A, tp727.Line31B);
            tp727.Line31E = Sub(tp727.Line31C, tp727.Line31D);
            tp727.Line32D = Sub(tp727.Line32A, tp727.Line32B);
            tp727.Line32E = Sub(tp727.Line32C, tp727.Line32D);
            tp727.Line33D = Sub(tp727.Line33A, tp727.Line33B);
            tp727.Line33E = Sub(tp727.Line33C, tp727.Line33D);
            tp727.Line34D = Sub(tp727.Line34A, tp727.Line34B);
            tp727.Line34E = Sub(tp727.Line34C, tp727.Line34D);

            tp727.Line35D = Sub(tp727.Line35A, tp727.Line35B);
            tp727.Line35E = Sub(tp727.Line35C, tp727.Line35D);
            tp727.Line36D = Sub(tp727.Line36A, tp727.Line36B);
            tp727.Line36E = Sub(tp727.Line36C, tp727.Line36D);

            tp727.Line36D1 = Sub(tp727.Line36A1, tp727.Line36B1);
            tp727.Line36E1 = Sub(tp727.Line36C1, tp727.Line36D1);
           

            // Line1_1 is the larger of Sub(Line84, Line94) and Line55_1, and half of it becomes
            // Line1.
            tp727.Line1_1 = Sub(tpg.Line84, tpg.Line94);
            if (tpg.Line55_1 > tp727.Line1_1)
                tp727.Line1_1 = tpg.Line55_1;
            tp727.Line1 = DolMultiply(tp727.Line1_1, 0.5);
            tp727.Line3 = DolMultiply(tpg.Line55_1, 0.5);
            // Half of the RL16 difference of the summed Q9 and Q15 values is taken from TP_G
            // Line98, with a floor at zero.
            tp727.Line6 = tpg.Line98 - (GetMultiValue((DataTable)JB.RL16, "Q9") - GetMultiValue((DataTable)JB.RL16, "Q15")) * 0.50;
            if (tp727.Line6 < 0)
                tp727.Line6 = 0;
            // Line9 is the smaller of Line1 and Line6.
            tp727.Line9 = tp727.Line1;            
            if (tp727.Line9 > tp727.Line6)
                tp727.Line9 = tp727.Line6;
            tp727.Line10 = SB.Line290;
            tp727.Line11 = Sub(tpg.Line98, tp727.Line1);
            tp727.Line12 = Sub(tp727.Line10 , tp727.Line11 );
            tp727.Line13 = SB.Line234;
            tp727.Line14 = tp727.Line12 + tp727.Line13;

            tp727.Line15 = Sub(tp727.Line9, tp727.Line14);
            tp727.Line20 = tp727.Line31B + tp727.Line32B + tp727.Line33B + tp727.Line34B + tp727.Line35B + tp727.Line36B + tp727.Line36B1;
            tp727.Line22 = tp727.Line20 + tp727.Line9;
            tp727.Line25 = tp727.Line31E + tp727.Line32E + tp727.Line33E + tp727.Line34E + tp727.Line35E + tp727.Line36E + tp727.Line36E1;
            tp727.Line28 = tp727.Line31F + tp727.Line32F + tp727.Line33F + tp727.Line34F + tp727.Line35F + tp727.Line36F + tp727.Line36F1;

            tp727.Line29 = tp727.Line23 + tp727.Line24 + tp727.Line25 + tp727.Line26 + tp727.Line14 + tp727.Line28;
            tp727.Line30 = Sub(tp727.Line22, tp727.Line29);

            // Line40 starts at ML and switches to TL only when Line53 is checked and Line51 is
            // either null or unchecked.
            tp727.Line40 = ML;
            if (!tpg.IsLine53Null() && IsChecked(tpg.Line53))
            {
                if (!tpg.IsLine51Null())
                {
                    if (!IsChecked(tpg.Line51))
                    {
                        tp727.Line40 = TL;
                        }
                }
                else
                {//tpg.IsLine51Null()
                    tp727.Line40 = TL;
                }
            }
            tp727.Line41 = tp727.Line31F;
            tp727.Line42 = tp727.Line42_1 * 3 / 4;
            tp727.Line43 = tp727.Line43_1 * 2 / 3;
            // The ratio is taken only when Line44_1 exceeds 0.001, which keeps a near-zero divisor
            // out of the division.
            if (tp727.Line44_1 > 0.001)
                tp727.Line44 = tp727.Line44_2 / tp727.Line44_1 * 0.5;
            else
                tp727.Line44 = 0;
            tp727.Line46 = tp727.Line46_1 * 2 / 3;
            tp727.Line47 = tp727.Line41 + tp727.Line42 + tp727.Line43 + tp727.Line44 + tp727.Line45 + tp727.Line46;
            tp727.Line48 = Sub(tp727.Line40, tp727.Line47);
            tp727.Line50 = tp727.Line47;
            // The D amount for the TL step is Line1_1 floored at zero.
            tp727.Line51D4_2 = tp727.Line1_1;
            if (tp727.Line51D4_2 < 0)
                tp727.Line51D4_2 = 0;
            tp727.Line51B1 = tp727.Line47;
            // Each step fills the room left under a threshold: C is the threshold minus the
            // running B, E is the smaller of C and D, and the next B adds E. For example, Line47 =
            // 370000 with D1 = 10000 gives C1 = 5000, E1 = 5000 and B2 = 375000.
            tp727.Line51C1 = Sub(375000, tp727.Line51B1);
            tp727.Line51E1 = tp727.Line51C1;
            if (tp727.Line51E1 > tp727.Line51D1)
                tp727.Line51E1 = tp727.Line51D1;
            tp727.Line51B2 = tp727.Line51B1 + tp727.Line51E1;
            tp727.Line51C2 = Sub(400000, tp727.Line51B2);
            tp727.Line51E2 = tp727.Line51C2;
            if (tp727.Line51E2 > tp727.Line51D2)
                tp727.Line51E2 = tp727.Line51D2;
            tp727.Line51B3 = tp727.Line51B2 + tp727.Line51E2;
            tp727.Line51C3 = Sub(406800, tp727.Line51B3);
            tp727.Line51E3 = tp727.Line51C3;
            if (tp727.Line51E3 > tp727.Line51D3)
                tp727.Line51E3 = tp727.Line51D3;
            tp727.Line51B4 = tp727.Line51B3 + tp727.Line51E3;
            tp727.Line51C4 = Sub(412088, tp727.Line51B4);
            tp727.Line51E4 = tp727.Line51C4;
            if (tp727.Line51E4 > tp727.Line51D4)
                tp727.Line51E4 = tp727.Line51D4;
            tp727.Line51B4_1 = tp727.Line51B4 + tp727.Line51E4;
            tp727.Line51C4_1 = Sub(417858, tp727.Line51B4_1);
            tp727.Line51E4_1 = tp727.Line51C4_1;
            if (tp727.Line51E4_1 > tp727.Line51D4_1)
                tp727.Line51E4_1 = tp727.Line51D4_1;
            // This equals Line51B4_1 plus Line51E4_1, so every earlier E is counted once in the
            // running total.
            tp727.Line51B4_2 = tp727.Line51B4 + tp727.Line51E4 + tp727.Line51E4_1;
            tp727.Line51C4_2 = Sub(TL, tp727.Line51B4_2);
            tp727.Line51E4_2 = tp727.Line51C4_2;
            if (tp727.Line51E4_2 > tp727.Line51D4_2)
                tp727.Line51E4_2 = tp727.Line51D4_2;
            tp727.Line51B5 = tp727.Line51B4_2 + tp727.Line51E4_2;
            tp727.Line51C5 = Sub(ML, tp727.Line51B5);
            tp727.Line51E5 = tp727.Line51C5;
            // The last cap D5 is half of schedule 3 Line110, plus Line2 and B5, plus half of TP_G
            // Line80 when it is positive, and never less than zero.
            tp727.Line51D5 = DolMultiply(scheduel3.Line110, 0.5) + tp727.Line2 + tp727.Line51B5;
            if (tpg.Line80 > 0)
                tp727.Line51D5 = tp727.Line51D5 + DolMultiply(tpg.Line80, 0.5);
            if (tp727.Line51D5 < 0)
                tp727.Line51D5 = 0;
            if (tp727.Line51E5 > tp727.Line51D5)
                tp727.Line51E5 = tp727.Line51D5;
            tp727.Line51 = tp727.Line51E1 + tp727.Line51E2 + tp727.Line51E3 + tp727.Line51E4 + tp727.Line51E4_1 + tp727.Line51E4_2 + tp727.Line51E5;
            tp727.Line52 = tp727.Line51 + tp727.Line50;
            
            // Line53 is the smallest of Line15, Line30, Line48 and Line51.
            tp727.Line53 = tp727.Line15;
            if (tp727.Line53 > tp727.Line30)
                tp727.Line53 = tp727.Line30;
            if (tp727.Line53 > tp727.Line48)
                tp727.Line53 = tp727.Line48;
            if (tp727.Line53 > tp727.Line51)
                tp727.Line53 = tp727.Line51;

            // lc14 is the smallest of T657 part 1 Line14, part 1 Line31 and part 2 Line81.
            double lc14= t657p1.Line14;
            if (lc14 > t657p1.Line31)
                lc14 = t657p1.Line31;
            if (lc14 > t657p2.Line81)
                lc14 = t657p2.Line81;

            tp727.Line54 = lc14;
            tp727.Line55= t657p2.Line49;
            // When Line53 exceeds Line55, Line56 keeps Line53 only if Line54 and Line55 are equal
            // by DblEqual; otherwise Line56 is Line55.
            if (tp727.Line53 <= tp727.Line55)
                tp727.Line56= tp727.Line53;
            else
            {
                if (DblEqual(tp727.Line54, tp727.Line55))
                    tp727.Line56= tp727.Line53;
                else
                    tp727.Line56= tp727.Line55;
            }

            // lc15 and lc64 are the upper and lower bounds for Line65. They collapse to a single
            // value except when Line53 exceeds Line55 and Line54 equals Line55; then the range is
            // Line55 up to Line53.
            double lc15 = 0.0;
            double lc64 = 0.0;
            if (tp727.Line53 <= tp727.Line55)
            {
                lc64 = lc15 = tp727.Line53;
            }
            else
            {
                if (tp727.Line53 > tp727.Line55)
                {
                    if (DblEqual(tp727.Line54, tp727.Line55))
                    {
                        lc15= tp727.Line53;
                        lc64 = tp727.Line55;
                    } 
                    else
                        lc64 = lc15 = tp727.Line55;
                }
            }

            // When the Line65_1 box is checked, the entered Line65 is kept and only clamped below.
            if (tp727.IsLine65_1Null() || !IsChecked (tp727.Line65_1))           
            {
                if (DblEqual(tp727.Line54, tp727.Line55))
                {
                    // line15b reads SB.Line292 before this method overwrites it. For example,
                    // Line430 = 150 and Line292 = 1000 give (150 + 150) / 0.15 = 2000.
                    double line15b = (SB.Line430 + SB.Line292 * 0.15)/ 0.15;
                    if (line15b < lc15)
                        tp727.Line65  =line15b;
                    else
                        tp727.Line65 = lc15;
                }
                else
                {
                    tp727.Line65 = lc15;
                }
            }

            // Line65 is kept within lc64 and lc15. For example, bounds of 500 and 800 turn 900
            // into 800 and 300 into 500.
            if (tp727.Line65 > lc15)
                tp727.Line65 = lc15;

            if (tp727.Line65 < lc64)
                tp727.Line65 = lc64;

            SB.Line292 = tp727.Line65;
            
        }

        #region validation

        public static XmlSchemaSet TED_XSD
        {
            get
            {
                // A new schema set is built on every access from two manifest resources named
                // after assemblyName. The values returned by Add are not used.
                Assembly resXsd = Assembly.GetExecutingAssembly();
                XmlSchemaSet xsdSet = new XmlSchemaSet();
                XmlTextReader xsdr = new XmlTextReader(resXsd.GetManifestResourceStream(assemblyName + ".data.T183Base.xsd"));
                XmlSchema xsd = xsdSet.Add(null, xsdr);
                xsdr = new XmlTextReader(resXsd.GetManifestResourceStream(assemblyName + ".data.TP932.xsd"));
                xsd = xsdSet.Add(null, xsdr);
                return xsdSet;
            }
        }
        /// <summary>
        /// ValidationText and W are static, so all instances share them. This collects every message instead of
        /// stopping at the first.
        /// </summary>
        public static void ValidationHandler(object sender, ValidationEventArgs args)
        {
            // The handler does not check Severity, so warnings as well as errors raise W and will
            // make Validate throw.
            ValidationText = ValidationText + args.Message + "\r\n";
            W++;
        }
        public void Validate(XmlDocument xdoc)
        {
            // The shared static fields are reset before each run, so a validation running at the
            // same time on another instance shares the same text and counter.
            ValidationText = "";
            W = 0;
            xdoc.Schemas.Add(TED_XSD);
            xdoc.Validate(new ValidationEventHandler(ValidationHandler));
            if (W > 0)
            {
                // All collected messages, separated by CRLF, are raised together in one plain
                // Exception.
                throw new Exception(ValidationText);
            }
        }
        #endregion

    }

}
