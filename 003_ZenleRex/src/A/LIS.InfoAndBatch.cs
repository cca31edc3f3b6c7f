/*
 * Holds private handlers for the abstract LIS class that recompute derived fields in the engine's
 * in-memory tables, mostly on the row picked by rowId. They share the inherited engMgr, userInfo,
 * userIncome and userTaxResult state, and several of them hand work to slip processors fetched
 * through GetProcessor. ProcessForm hands the changed table and column to JHI only while GS is
 * set. BHI and LHI bracket a batch: BHI sets BK and creates an empty JK collection, and LHI clears
 * BK and replays each name held in JK through JHI, or runs ProcessIncomeIfEnabled when JK is
 * empty.
 */
using System;
using ZenleRex.TaxEngine2018;
using System.Collections;
using System.Collections.Specialized;
using System.Data;

namespace A
{
    public abstract partial class LIS : PND
    {
        /// <summary>
        /// Checks every row of the table found by name and resets either of two integer columns to
        /// 0 when its value exceeds 12, reporting one Min_To_Max error per reset. Values of 12 or
        /// less, including negatives, are kept. For example, a row holding 13 and 15 ends with both
        /// at 0 and two errors reported.
        /// </summary>
        private void MHI()
        {
            DataTable table = engMgr.FindTable(GMD.N(4739));
            // When the table is not found, no row is checked.
            if (table == null)
                return;
            for (int row = 0; row < table.Rows.Count; ++row)
            {
                // The try is per row, so a cell that Convert.ToInt32 cannot convert ends checks
                // for that row only and the loop goes on to the next row.
                try
                {
                    if (Convert.ToInt32(table.Rows[row][GMD.N(4361)]) > 12)
                    {
                        table.Rows[row][GMD.N(4361)] = 0;
                        engMgr.ReportError2(TaxEngineSeverity.ERROR, MSGID.Min_To_Max, GMD.N(208), GMD.N(16225));
                    }
                    if (Convert.ToInt32(table.Rows[row][GMD.N(4769)]) > 12)
                    {
                        table.Rows[row][GMD.N(4769)] = 0;
                        engMgr.ReportError2(TaxEngineSeverity.ERROR, MSGID.Min_To_Max, GMD.N(208), GMD.N(16225));
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Reruns the slip processor with index 18 when GetProcessor returns one.
        /// </summary>
        private void KHI()
        {
            TaxFormProcessor slip = engMgr.GetProcessor(GMD.N(146), 18);
            if (slip != null)
            {
                string text = slip.ProcessForm();
            }
        }

        /// <summary>
        /// Picks which slip processors rerun from the changed column. Three of the columns map to
        /// processor indexes 6, 0 and 12. A fourth column reruns each of those three whose related
        /// amount is positive.
        /// </summary>
        private void DHI(string columnName)
        {
            if (columnName.Equals(GMD.N(4268)))
            {
                TaxFormProcessor slip = engMgr.GetProcessor(GMD.N(146), 6);
                if (slip != null)
                {
                    string text = slip.ProcessForm();
                    // After one processor has run the method leaves. A null processor falls
                    // through to the end of the method, so nothing runs.
                    return;
                }
            }
            else if (columnName.Equals(GMD.N(16230)))
            {
                TaxFormProcessor slip = engMgr.GetProcessor(GMD.N(146), 0);
                if (slip != null)
                {
                    string text = slip.ProcessForm();
                    return;
                }
            }
            else if (columnName.Equals(GMD.N(16243)))
            {
                TaxFormProcessor slip = engMgr.GetProcessor(GMD.N(146), 12);
                if (slip != null)
                {
                    string text = slip.ProcessForm();
                    return;
                }
            }
            else if (columnName.Equals(GMD.N(16258)))
            {
                // The three checks below are independent, so one call can run up to three
                // processors. For example, if only the first UserT4A total is 250, only index 6
                // runs.
                if (GetMultiValue(engMgr.DataCache.UserT4A, GMD.N(4268)) > 0d)
                {
                    TaxFormProcessor slip = engMgr.GetProcessor(GMD.N(146), 6);
                    if (slip != null)
                    {
                        string text = slip.ProcessForm();
                    }
                }
                // Index 0 also runs when a value from a second table is positive, even if the
                // UserT4A total is zero.
                if (GetMultiValue(engMgr.DataCache.UserT4A, GMD.N(16230)) > 0d ||
                    GetMultiValue(GMD.N(4396), GMD.N(3330)) > 0d)
                {
                    TaxFormProcessor slip = engMgr.GetProcessor(GMD.N(146), 0);
                    if (slip != null)
                    {
                        string text = slip.ProcessForm();
                    }
                }
                if (GetMultiValue(engMgr.DataCache.UserT4A, GMD.N(16243)) > 0d)
                {
                    TaxFormProcessor slip = engMgr.GetProcessor(GMD.N(146), 12);
                    if (slip != null)
                    {
                        string text = slip.ProcessForm();
                    }
                }
            }
        }

        private void ZHI()
        {
            // Returns early when the form row is not of the expected type or no EFILE number is set, so
            // none of the amounts below are written then.
            ZenleRex.TaxEngine2018.TaxDataRep.RC71Row form = engMgr.DataCache.RC71.Rows[rowId] as ZenleRex.TaxEngine2018.TaxDataRep.RC71Row;
            if (form == null || TaxApplication.eFilerNumber.Length == 0)
                return;
            form.S = TaxApplication.EfileSettings.DiscounterNumber;
            // If reading O or splitting PostalCode throws, for example because the code has fewer
            // than 6 characters, D is not written but the amounts below are still computed.
            try
            {
                form.K = userInfo.IsONull() ? "" : userInfo.O;
                // The postal code is split into its first three and next three characters, so
                // "ABC123" contributes "ABC" and "123" with a separator between them.
                form.D = userInfo.City + GMD.N(224) + userInfo.ProvTerr + GMD.N(362) + userInfo.PostalCode.Substring(0, 3) + GMD.N(224) + userInfo.PostalCode.Substring(3, 3);
            }
            catch (Exception)
            {
            }

            // A is 85% of income below 300 and fixed at 255 from 300 upward, which equals 0.85 ×
            // 300. For example, income 200 gives A = 170.
            double income = userTaxResult.Line484;
            if (income < 300d)
            {
                form.A = income * 0.85;
            }
            else
            {
                form.A = 255d;
            }
            // W is 95% of what Sub returns for income minus 300. For income 1000: A = 255, W = 700
            // × 0.95 = 665, and O = 920.
            form.W = Sub(income, 300d) * 0.95;
            form.O = form.A + form.W;

            // When the box is checked, P is raised to at least O, but not while the engine is
            // loading, so a stored P is kept during a load. When the box is unchecked, P is
            // cleared.
            if (IsChecked(form, GMD.N(16265)))
            {
                if (form.P < form.O && !engMgr.Loading)
                {
                    form.P = form.O;
                }
            }
            else
                form.P = 0d;

            // B, L and Q are capped at 1.5, 3.9 and 2.1 before they are summed. U and V enter the
            // sum uncapped.
            if (form.B > 1.5)
                form.B = 1.5;
            if (form.L > 3.9)
                form.L = 3.9;
            if (form.Q > 2.1)
                form.Q = 2.1;
            form.CI = form.B + form.L + form.U + form.Q + form.V;
            // II and EI both depend on the final P and CI, so these two lines must stay after the
            // capping and the P logic above.
            form.II = Sub(form.P, form.CI);
            form.EI = Sub(income, form.P);
        }

        /// <summary>
        /// S must be computed before K, because K is derived from the new S. For example, N = 500,
        /// Line484 = 200 and M = 100 give S = 300 and K = 200, assuming Sub returns the plain
        /// difference here.
        /// </summary>
        private void RHI()
        {
            ZenleRex.TaxEngine2018.TaxDataRep.RC72Row form = engMgr.DataCache.RC72.Rows[rowId] as ZenleRex.TaxEngine2018.TaxDataRep.RC72Row;
            form.S = Sub(form.N, userTaxResult.Line484);
            form.K = Sub(form.S, form.M);
        }

        /// <summary>
        /// Writes the last name and first name, joined by a separator, into M on the T1ADJ row,
        /// then recomputes R on each adjustment row.
        /// </summary>
        private void FHI()
        {
            (engMgr.DataCache.T1ADJ.Rows[rowId] as ZenleRex.TaxEngine2018.TaxDataRep.T1ADJRow).M = userInfo.LastName + GMD.N(224) + userInfo.FirstName;

            // The enumerator is walked by hand and disposed in the finally block, just as a
            // foreach would do. Rows that are not of type T1ADJ_CRow are skipped.
            IEnumerator rows = engMgr.DataCache.T1ADJ_C.Rows.GetEnumerator();
            try
            {
                while (rows.MoveNext())
                {
                    ZenleRex.TaxEngine2018.TaxDataRep.T1ADJ_CRow adjustment = rows.Current as ZenleRex.TaxEngine2018.TaxDataRep.T1ADJ_CRow;
                    if (adjustment == null)
                        continue;

                    // One D code makes R = K + Z and another makes R = K − Z. For example, K = 100
                    // and Z = 30 give 130 or 70. Rows with a null D or any other code keep their
                    // R.
                    if (!adjustment.IsDNull() && adjustment.D.Equals(GMD.N(16286)))
                    {
                        adjustment.R = adjustment.K + adjustment.Z;
                    }
                    else if (!adjustment.IsDNull())
                    {
                        if (adjustment.D.Equals(GMD.N(327)))
                            adjustment.R = adjustment.K - adjustment.Z;
                    }
                }
            }
            finally
            {
                IDisposable disposable = rows as IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
        }

        /// <summary>
        /// Always returns an empty string. The work runs through JHI with row −1 only when GS is
        /// set.
        /// </summary>
        public override string ProcessForm(string tabName, string colName)
        {
            if (GS)
            {
                JHI(tabName, colName, -1);
            }
            return "";
        }

        /// <summary>
        /// Recomputes derived user-info fields after a column change: a province-specific code
        /// check, the name line, address strings, a province-specific mailing line, spouse sync for
        /// linked returns, phone parts, and reruns of income processing for certain columns.
        /// </summary>
        protected virtual void FCI(string columnName)
        {
            InitMarriedStatus();
            string address;
            // For one province symbol, a non-empty code must be one of the eleven listed values. A
            // match sets UE unless the changed column is the one excluded. A mismatch clears JE
            // and reports InvalidFirstNatID. An empty code skips the check, but the table refresh
            // still runs.
            if (ProvSymbol.Equals(GMD.N(903)))
            {
                string code = GetString(userInfo, GMD.N(943));
                if (code.Length != 0)
                {
                    if (code == GMD.N(6907) || code == GMD.N(6918) || code == GMD.N(6929) ||
                        code == GMD.N(6940) || code == GMD.N(6951) || code == GMD.N(6962) ||
                        code == GMD.N(6973) || code == GMD.N(6984) || code == GMD.N(6995) ||
                        code == GMD.N(7006) || code == GMD.N(7017))
                    {
                        if (!columnName.Equals(GMD.N(930)))
                            userInfo.UE = GMD.N(499);
                    }
                    else
                    {
                        userInfo.JE = "";
                        engMgr.ReportError(TaxEngineSeverity.ERROR, MSGID.InvalidFirstNatID);
                    }
                }
                engMgr.RefreshTable(GMD.N(16289));
            }

            userInfo.M = userInfo.FirstName + GMD.N(224) + GetString(userInfo, GMD.N(16298));
            if (userInfo.IsLNull())
                userInfo.L = "";
            if (userInfo.IsStreetNameNull())
                userInfo.StreetName = "";

            // The street line joins the apartment, street number and street name, each added only
            // when non-null and non-empty. For example, apartment "4", number "12" and street
            // "Main" give "4", "12" and "Main" with a separator after each of the first two.
            address = "";
            if (!userInfo.IsAptNumbNull())
            {
                if (userInfo.AptNumb.Length > 0)
                    address = address + userInfo.AptNumb + GMD.N(327);
            }
            if (!userInfo.IsStreetNumbNull())
            {
                if (userInfo.StreetNumb.Length > 0)
                    address = address + userInfo.StreetNumb + GMD.N(224);
            }
            address += userInfo.StreetName;
            // L receives the street line before the care-of prefix is added. O receives it with
            // the prefix, trimmed. FullAddress also appends city and province and is not trimmed.
            userInfo.L = address;
            if (!userInfo.IsCareOfNull())
            {
                if (userInfo.CareOf.Length != 0)
                    address = GMD.N(16313) + userInfo.CareOf + GMD.N(224) + address;
            }
            userInfo.O = address.Trim();
            if (!userInfo.IsCityNull())
            {
                if (userInfo.City.Length != 0)
                    address = address + GMD.N(224) + userInfo.City;
            }
            if (!userInfo.IsProvTerrNull())
            {
                if (userInfo.ProvTerr.Length != 0)
                    address = address + GMD.N(224) + userInfo.ProvTerr;
            }
            userInfo.FullAddress = address;

            // For another province symbol, a mailing line is built from the street name, a
            // formatted PO box and RR, then stored through SetData.
            if (ProvSymbol.Equals(GMD.N(1214)))
            {
                string line = userInfo.StreetName;
                if (!userInfo.IsRRNull())
                {
                    if (userInfo.PoBox.Length != 0)
                    {
                        // When the cleaned box text contains none of the three markers, a
                        // language-specific prefix is added in front of it.
                        string unit = MakeValidAddress(userInfo.PoBox);
                        if (!unit.ToUpper().Contains(GMD.N(542)) &&
                            !unit.ToUpper().Contains(GMD.N(549)) &&
                            !unit.ToUpper().Contains(GMD.N(7231)))
                        {
                            if (TaxApplication.taxFormLanguage == TaxFormLanguage.English)
                                unit = GMD.N(554) + unit;
                            else
                                unit = GMD.N(561) + unit;
                        }
                        line = line + GMD.N(362) + unit;
                    }
                }
                if (!userInfo.IsRRNull() && userInfo.RR.Length != 0)
                {
                    // The separator is dropped when the line is still empty, so the RR text never
                    // starts with a separator.
                    string separator = GMD.N(362);
                    if (line.Length == 0)
                        separator = "";
                    line = line + separator + userInfo.RR;
                }
                engMgr.SetData(GMD.N(5944), GMD.N(16322), line);
            }

            // For linked returns, values are pushed into the spouse's engine. This runs only when
            // the spouse manager and its DataCache both exist.
            if (engMgr.IsLinkedReturns)
            {
                if (SpouseEngMgr != null)
                {
                    if (SpouseEngMgr.DataCache != null)
                    {
                        if (!userInfo.IsZENull())
                        {
                            if (userInfo.ZE.Equals(GMD.N(12614)))
                            {
                                // When ZE and the spouse's column both hold the same value, the
                                // spouse's column is switched to another value, so the two returns
                                // do not keep that value together.
                                if (SpouseEngMgr.GetString(SpouseEngMgr.DataCache.UserInfo, GMD.N(12677)).Equals(GMD.N(12614)))
                                    SpouseEngMgr.SetData(GMD.N(913), GMD.N(12677), GMD.N(16335));
                            }
                        }

                        // When Line117 and SpouceUCCB are both nonzero, Line117 is zeroed and
                        // UCCBError is reported. Either way, SpouceUCCB is then copied to the
                        // spouse's income column.
                        if (Nzero(userIncome.Line117))
                        {
                            if (Nzero(userInfo.SpouceUCCB))
                            {
                                // Notification is switched on only for the Line117 write and then
                                // put back to its earlier setting, so the rest of the method runs
                                // with the caller's choice.
                                bool saved = engMgr.EnableInMemDbNotification;
                                engMgr.EnableInMemDbNotification = true;
                                if (!DblEqual(userIncome.Line117, 0d))
                                    userIncome.Line117 = 0d;
                                engMgr.EnableInMemDbNotification = saved;
                                engMgr.ReportError(TaxEngineSeverity.ERROR, MSGID.UCCBError);
                            }
                        }
                        SpouseEngMgr.SetData(SpouseEngMgr.DataCache.UserIncome, GMD.N(13856), userInfo.SpouceUCCB);
                    }
                }
            }

            // A change to any spouse income or benefit column, or to either of the two other named
            // columns, reruns income processing.
            if (columnName.Equals(engMgr.DataCache.UserInfo.SpouceNetIncomeColumn.ColumnName) ||
                columnName.Equals(engMgr.DataCache.UserInfo.SpouceUCCBColumn.ColumnName) ||
                columnName.Equals(engMgr.DataCache.UserInfo.SpouceUCCRColumn.ColumnName) ||
                columnName.Equals(engMgr.DataCache.UserInfo.SpouceRDSPIColumn.ColumnName) ||
                columnName.Equals(engMgr.DataCache.UserInfo.SpouceRDSPRColumn.ColumnName) ||
                columnName.Equals(GMD.N(8220)) ||
                columnName.Equals(GMD.N(3238)))
            {
                ProcessIncomeIfEnabled();
            }

            // DE is cleared whenever KE is set to anything other than the one value that keeps it.
            if (!userInfo.IsKENull())
            {
                if (!userInfo.KE.Equals(GMD.N(816)))
                    userInfo.DE = "";
            }

            // ZHI runs only when ProductVersion is nonzero.
            if ((int)TaxApplication.ProductVersion != 0)
                ZHI();

            // For a return that is not married, both spouse benefit amounts are reset to 0.
            if (!IsMaried)
            {
                if (Nzero(userInfo.SpouceUCCB) || Nzero(userInfo.SpouceUCCR))
                {
                    userInfo.SpouceUCCB = 0d;
                    userInfo.SpouceUCCR = 0d;
                }
            }

            // A 10-digit phone number is split 3-3-4, with the home number tried first. For
            // example, "5551234567" gives "555", "123" and "4567". Other lengths leave GI, XI and
            // YI unchanged.
            if (!userInfo.IsPhoneHomeNull() && userInfo.PhoneHome.Length == 10)
            {
                userTaxResult.GI = userInfo.PhoneHome.Substring(0, 3);
                userTaxResult.XI = userInfo.PhoneHome.Substring(3, 3);
                userTaxResult.YI = userInfo.PhoneHome.Substring(6, 4);
            }
            else if (!userInfo.IsPhoneWorkNull() && userInfo.PhoneWork.Length == 10)
            {
                userTaxResult.GI = userInfo.PhoneWork.Substring(0, 3);
                userTaxResult.XI = userInfo.PhoneWork.Substring(3, 3);
                userTaxResult.YI = userInfo.PhoneWork.Substring(6, 4);
            }

            // This check comes last, so income processing sees every field updated above.
            if (columnName.Equals(GMD.N(12677)))
                ProcessIncomeIfEnabled();
        }

        /// <summary>
        /// Totals the T1135 row from its seven attachment tables and stamps ConfAmend when a
        /// confirmation is present.
        /// </summary>
        private void AHI()
        {
            ZenleRex.TaxEngine2018.TaxDataRep.T1135Row form = engMgr.DataCache.T1135.Rows[rowId] as ZenleRex.TaxEngine2018.TaxDataRep.T1135Row;
            // In these three ProcessingColName states the form is not totalled at all.
            if (ProcessingColName.Equals(GMD.N(6386)) || ProcessingColName.Equals(GMD.N(16346)) || ProcessingColName.Equals(GMD.N(16363)))
                return;

            // A confirmation longer than 5 characters stamps ConfAmend with the current date and
            // time, formatted anew on each run.
            if (!form.IsConfirmationNull() && form.Confirmation.Length > 5)
            {
                DateTime now = DateTime.Now;
                form.ConfAmend = now.ToShortDateString() + GMD.N(224) + now.ToString(GMD.N(9301));
            }

            // Each block sums the non-null columns of one attachment table. The LnAtt flag is 0
            // only when every sum is zero and 1 otherwise, and each Ln_k_5 total adds the four
            // entries to the attachment sum. For example, entries 10, 20, 0, 0 with a Col2 sum of
            // 5 give L1_4_5 = 35.
            double first = 0d;
            double second = 0d;
            foreach (ZenleRex.TaxEngine2018.TaxDataRep.T1135_AT1Row row in engMgr.DataCache.T1135_AT1.Rows)
            {
                if (!row.IsCol2Null())
                    first += row.Col2;
                if (!row.IsCol3Null())
                    second += row.Col3;
            }
            form.L1Att = DblEqual(first, 0d) && DblEqual(second, 0d) ? 0 : 1;
            form.L1_4_5 = form.L1_4_1 + form.L1_4_2 + form.L1_4_3 + form.L1_4_4 + first;
            form.L1_5_5 = form.L1_5_1 + form.L1_5_2 + form.L1_5_3 + form.L1_5_4 + second;

            // The sums are reset before each table, so one table's total never carries into the
            // next block.
            first = 0d;
            second = 0d;
            double third = 0d;
            foreach (ZenleRex.TaxEngine2018.TaxDataRep.T1135_AT2Row row in engMgr.DataCache.T1135_AT2.Rows)
            {
                if (!row.IsCol2Null())
                    first += row.Col2;
                if (!row.IsCol3Null())
                    second += row.Col3;
                if (!row.IsCol4Null())
                    third += row.Col4;
            }
            form.L2Att = DblEqual(first, 0d) && DblEqual(second, 0d) && DblEqual(third, 0d) ? 0 : 1;
            form.L2_4_5 = form.L2_4_1 + form.L2_4_2 + form.L2_4_3 + form.L2_4_4 + first;
            form.L2_5_5 = form.L2_5_1 + form.L2_5_2 + form.L2_5_3 + form.L2_5_4 + second;
            form.L2_6_5 = form.L2_6_1 + form.L2_6_2 + form.L2_6_3 + form.L2_6_4 + third;

            first = 0d;
            second = 0d;
            third = 0d;
            foreach (ZenleRex.TaxEngine2018.TaxDataRep.T1135_AT3Row row in engMgr.DataCache.T1135_AT3.Rows)
            {
                if (!row.IsCol2Null())
                    first += row.Col2;
                if (!row.IsCol3Null())
                    second += row.Col3;
                if (!row.IsCol4Null())
                    third += row.Col4;
            }
            form.L3Att = DblEqual(first, 0d) && DblEqual(second, 0d) && DblEqual(third, 0d) ? 0 : 1;
            form.L3_4_5 = form.L3_4_1 + form.L3_4_2 + form.L3_4_3 + form.L3_4_4 + first;
            form.L3_5_5 = form.L3_5_1 + form.L3_5_2 + form.L3_5_3 + form.L3_5_4 + second;
            form.L3_6_5 = form.L3_6_1 + form.L3_6_2 + form.L3_6_3 + form.L3_6_4 + third;

            first = 0d;
            second = 0d;
            third = 0d;
            // Only AT4 has a fourth summed column, which feeds L4_7_5 and its flag.
            double fourth = 0d;
            foreach (ZenleRex.TaxEngine2018.TaxDataRep.T1135_AT4Row row in engMgr.DataCache.T1135_AT4.Rows)
            {
                if (!row.IsCol2Null())
                    first += row.Col2;
                if (!row.IsCol3Null())
                    second += row.Col3;
                if (!row.IsCol4Null())
                    third += row.Col4;
                if (!row.IsCol5Null())
                    fourth += row.Col5;
            }
            form.L4Att = DblEqual(first, 0d) && DblEqual(second, 0d) && DblEqual(third, 0d) && DblEqual(fourth, 0d) ? 0 : 1;
            form.L4_4_5 = form.L4_4_1 + form.L4_4_2 + form.L4_4_3 + form.L4_4_4 + first;
            form.L4_5_5 = form.L4_5_1 + form.L4_5_2 + form.L4_5_3 + form.L4_5_4 + second;
            form.L4_6_5 = form.L4_6_1 + form.L4_6_2 + form.L4_6_3 + form.L4_6_4 + third;
            form.L4_7_5 = form.L4_7_1 + form.L4_7_2 + form.L4_7_3 + form.L4_7_4 + fourth;

            first = 0d;
            second = 0d;
            third = 0d;
            foreach (ZenleRex.TaxEngine2018.TaxDataRep.T1135_AT5Row row in engMgr.DataCache.T1135_AT5.Rows)
            {
                if (!row.IsCol2Null())
                    first += row.Col2;
                if (!row.IsCol3Null())
                    second += row.Col3;
                if (!row.IsCol4Null())
                    third += row.Col4;
            }
            form.L5Att = DblEqual(first, 0d) && DblEqual(second, 0d) && DblEqual(third, 0d) ? 0 : 1;
            form.L5_4_5 = form.L5_4_1 + form.L5_4_2 + form.L5_4_3 + form.L5_4_4 + first;
            form.L5_5_5 = form.L5_5_1 + form.L5_5_2 + form.L5_5_3 + form.L5_5_4 + second;
            form.L5_6_5 = form.L5_6_1 + form.L5_6_2 + form.L5_6_3 + form.L5_6_4 + third;

            first = 0d;
            second = 0d;
            third = 0d;
            foreach (ZenleRex.TaxEngine2018.TaxDataRep.T1135_AT6Row row in engMgr.DataCache.T1135_AT6.Rows)
            {
                if (!row.IsCol2Null())
                    first += row.Col2;
                if (!row.IsCol3Null())
                    second += row.Col3;
                if (!row.IsCol4Null())
                    third += row.Col4;
            }
            form.L6Att = DblEqual(first, 0d) && DblEqual(second, 0d) && DblEqual(third, 0d) ? 0 : 1;
            form.L6_4_5 = form.L6_4_1 + form.L6_4_2 + form.L6_4_3 + form.L6_4_4 + first;
            form.L6_5_5 = form.L6_5_1 + form.L6_5_2 + form.L6_5_3 + form.L6_5_4 + second;
            form.L6_6_5 = form.L6_6_1 + form.L6_6_2 + form.L6_6_3 + form.L6_6_4 + third;

            first = 0d;
            second = 0d;
            third = 0d;
            foreach (ZenleRex.TaxEngine2018.TaxDataRep.T1135_AT7Row row in engMgr.DataCache.T1135_AT7.Rows)
            {
                if (!row.IsCol2Null())
                    first += row.Col2;
                if (!row.IsCol3Null())
                    second += row.Col3;
                if (!row.IsCol4Null())
                    third += row.Col4;
            }
            form.L7Att = DblEqual(first, 0d) && DblEqual(second, 0d) && DblEqual(third, 0d) ? 0 : 1;
            form.L7_4_5 = form.L7_4_1 + form.L7_4_2 + form.L7_4_3 + form.L7_4_4 + first;
            form.L7_5_5 = form.L7_5_1 + form.L7_5_2 + form.L7_5_3 + form.L7_5_4 + second;
            form.L7_6_5 = form.L7_6_1 + form.L7_6_2 + form.L7_6_3 + form.L7_6_4 + third;
        }

        /// <summary>
        /// Builds FK from RK on the first call and reuses it afterwards. A negative value entered
        /// in one of those tables is then reset to 0, so an entry of −50 becomes 0.
        /// </summary>
        private void HHI()
        {
            if (FK == null)
            {
                FK = new StringCollection();
                FK.AddRange(RK);
            }
            // An empty entry table name skips the check.
            if (TaxApplication.CurrentEngineManager.EntryTableName.Length != 0)
            {
                if (FK.Contains(TaxApplication.CurrentEngineManager.EntryTableName))
                {
                    if (GetValue(TaxApplication.CurrentEngineManager.EntryTableName, TaxApplication.CurrentEngineManager.EntryColumnName, TaxApplication.CurrentEngineManager.EntryRow) < 0d)
                        SetValue(TaxApplication.CurrentEngineManager.EntryTableName, TaxApplication.CurrentEngineManager.EntryColumnName, TaxApplication.CurrentEngineManager.EntryRow, 0d);
                }
            }
        }

        /// <summary>
        /// Passes this instance's engine and ProvSymbol to the static OHI.
        /// </summary>
        private void WHI()
        {
            OHI(engMgr, ProvSymbol);
        }

        /// <summary>
        /// Copies per-row values from the source table into the target table at the same index, and
        /// writes one computed sum for each row that is not skipped.
        /// </summary>
        public static void OHI(TaxEngineManager data, string mode)
        {
            DataTable source = data.FindTable(GMD.N(1185));
            DataTable other = data.FindTable(GMD.N(4253));
            DataTable target = data.FindTable(GMD.N(5299));
            if (source == null || target == null)
                return;

            // The loop runs to the larger row count of the two tables. An index past the end of
            // the source throws inside the try, so that index is skipped.
            int count = source.Rows.Count;
            if (count < other.Rows.Count)
                count = other.Rows.Count;

            for (int index = 0; index < count; ++index)
            {
                try
                {
                    DataRow row = source.Rows[index];
                    // A row is copied only when the mode equals the given symbol or the row's own
                    // province maps to it.
                    if (!mode.Equals(GMD.N(1214)) &&
                        !data.ProvicialSymbol(row[GMD.N(5541)].ToString()).Equals(GMD.N(1214)))
                        continue;

                    // Source columns that are null are not copied, so the target keeps whatever it
                    // held at that index.
                    if (!row.IsNull(source.Columns[GMD.N(16382)]))
                        data.SetData(GMD.N(5299), GMD.N(16382), index, row[GMD.N(16382)]);
                    if (!row.IsNull(source.Columns[GMD.N(4797)]))
                        data.SetData(GMD.N(5299), GMD.N(15249), index, row[GMD.N(4797)]);
                    if (!row.IsNull(source.Columns[GMD.N(4810)]))
                        data.SetData(GMD.N(5299), GMD.N(15260), index, row[GMD.N(4810)]);
                    // This target column is written for every row that is not skipped, as the T4
                    // value plus the UserT4A value at the same index.
                    data.SetData(GMD.N(5299), GMD.N(16393), index,
                        data.GetValue(data.DataCache.T4, GMD.N(4268), index) + data.GetValue(data.DataCache.UserT4A, GMD.N(5564), index));
                    if (!row.IsNull(source.Columns[GMD.N(13542)]))
                        data.SetData(GMD.N(5299), GMD.N(16404), index, row[GMD.N(13542)]);
                    if (!row.IsNull(source.Columns[GMD.N(6337)]))
                        data.SetData(GMD.N(5299), GMD.N(16415), index, row[GMD.N(6337)]);
                    if (!row.IsNull(source.Columns[GMD.N(15112)]))
                        data.SetData(GMD.N(5299), GMD.N(16426), index, row[GMD.N(15112)]);
                    if (!row.IsNull(source.Columns[GMD.N(3947)]))
                        data.SetData(GMD.N(5299), GMD.N(16437), index, row[GMD.N(3947)]);
                    if (!row.IsNull(source.Columns[GMD.N(13097)]))
                        data.SetData(GMD.N(5299), GMD.N(16448), index, row[GMD.N(13097)]);
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Fills T183 fields: a default for W, four flags read from NOA, and V set from the user's
        /// email when the second flag is on.
        /// </summary>
        private void PHI()
        {
            ZenleRex.TaxEngine2018.TaxDataRep.T183Row form = engMgr.DataCache.T183.Rows[rowId] as ZenleRex.TaxEngine2018.TaxDataRep.T183Row;
            if (form.IsWNull() || form.W.Length == 0)
                form.W = TaxEngineManager.TAX_YEARST;

            if (!form.IsNOANull())
            {
                // Each flag is set or cleared on its own from a substring test, so an NOA holding
                // two markers turns on exactly those two flags.
                form.CI = form.NOA.Contains(GMD.N(475)) ? GMD.N(995) : "";
                form.II = form.NOA.Contains(GMD.N(478)) ? GMD.N(995) : "";
                form.EI = form.NOA.Contains(GMD.N(481)) ? GMD.N(995) : "";
                form.NI = form.NOA.Contains(GMD.N(1927)) ? GMD.N(995) : "";
            }

            if (!form.IsIINull())
            {
                if (form.II.Equals(GMD.N(995)))
                {
                    if (!userInfo.IsEmailNull())
                    {
                        form.V = userInfo.Email;
                        // Returning here keeps the email in V. Every other path ends by clearing
                        // V.
                        return;
                    }
                }
            }

            form.V = "";
        }

        /// <summary>
        /// Starts a batch. A new JK drops any names left from an earlier batch, and BHI must run
        /// before LHI because JK is created here.
        /// </summary>
        private void BHI(object sender)
        {
            BK = true;
            JK = new StringCollection();
        }

        /// <summary>
        /// Ends a batch. With no names collected and GS set, it runs income processing once. With
        /// no names and GS clear, it does nothing. Otherwise each name is replayed through JHI with
        /// a fixed column and row −1.
        /// </summary>
        private void LHI(object sender)
        {
            BK = false;
            if (JK.Count == 0)
            {
                if (GS)
                {
                    ProcessIncomeIfEnabled();
                    return;
                }
            }

            foreach (string value in JK)
            {
                JHI(value, GMD.N(16457), -1);
            }
        }
    }
}
