using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;

namespace A
{
    public abstract partial class LIS : PND
    {
        /// <summary>
        /// Clears any value above 12 in two month columns of the slip table, since a month can only
        /// be 1 to 12. A zero written here marks the month as unset, and each reset raises the same
        /// message.
        /// </summary>
        private void MHI()
        {
            DataTable table = O.WS(GMD.N(4739));
            if (table == null)
                return;
            // Each row has its own try, so a row whose month cell cannot be converted is skipped
            // and the loop goes on with the next row.
            for (int row = 0; row < table.Rows.Count; ++row)
            {
                try
                {
                    if (Convert.ToInt32(table.Rows[row][GMD.N(4361)]) > 12)
                    {
                        table.Rows[row][GMD.N(4361)] = 0;
                        O.VK(JZK.N, UZK.Min_To_Max, GMD.N(208), GMD.N(16225));
                    }
                    if (Convert.ToInt32(table.Rows[row][GMD.N(4769)]) > 12)
                    {
                        table.Rows[row][GMD.N(4769)] = 0;
                        O.VK(JZK.N, UZK.Min_To_Max, GMD.N(208), GMD.N(16225));
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        private void KHI()
        {
            BIS slip = O.UK(GMD.N(146), 18);
            if (slip != null)
            {
                string text = slip.AG();
            }
        }

        private void DHI(string columnName)
        {
            if (columnName.Equals(GMD.N(4268)))
            {
                BIS slip = O.UK(GMD.N(146), 6);
                if (slip != null)
                {
                    string text = slip.AG();
                    return;
                }
            }
            else if (columnName.Equals(GMD.N(16230)))
            {
                BIS slip = O.UK(GMD.N(146), 0);
                if (slip != null)
                {
                    string text = slip.AG();
                    return;
                }
            }
            else if (columnName.Equals(GMD.N(16243)))
            {
                BIS slip = O.UK(GMD.N(146), 12);
                if (slip != null)
                {
                    string text = slip.AG();
                    return;
                }
            }
            else if (columnName.Equals(GMD.N(16258)))
            {
                if (VSI(O.TS.UserT4A, GMD.N(4268)) > 0d)
                {
                    BIS slip = O.UK(GMD.N(146), 6);
                    if (slip != null)
                    {
                        string text = slip.AG();
                    }
                }
                if (VSI(O.TS.UserT4A, GMD.N(16230)) > 0d ||
                    VSI(GMD.N(4396), GMD.N(3330)) > 0d)
                {
                    BIS slip = O.UK(GMD.N(146), 0);
                    if (slip != null)
                    {
                        string text = slip.AG();
                    }
                }
                if (VSI(O.TS.UserT4A, GMD.N(16243)) > 0d)
                {
                    BIS slip = O.UK(GMD.N(146), 12);
                    if (slip != null)
                    {
                        string text = slip.AG();
                    }
                }
            }
        }

        private void ZHI()
        {
            // Returns early when the form row is not of the expected type or SSD.D is missing, so
            // none of the amounts below are written then.
            ZenleRex.TaxEngine2018.TaxDataRep.QVM form = O.TS.RC71.Rows[P] as ZenleRex.TaxEngine2018.TaxDataRep.QVM;
            if (form == null || SSD.D == null)
                return;
            form.S = SSD.D.P;
            // The second line uses fixed three-character pieces of CI.II. A shorter value throws
            // inside this try, which leaves K and D partly set and still lets the amounts below
            // run.
            try
            {
                form.K = CI.ZS() ? "" : CI.O;
                form.D = CI.V + GMD.N(224) + CI.CI + GMD.N(362) + CI.II.Substring(0, 3) + GMD.N(224) + CI.II.Substring(3, 3);
            }
            catch (Exception)
            {
            }

            // Worked example: income 200 gives A = 170 and W = 0 when EMI floors at zero, so O =
            // 170. Income 400 gives A = 255 and W = 100 * 0.95 = 95, so O = 350.
            double income = Q.JI;
            // The first part covers income up to 300 at 85%, and 300 * 0.85 = 255. So A runs on
            // without a jump at the 300 boundary.
            if (income < 300d)
            {
                form.A = income * 0.85;
            }
            else
            {
                form.A = 255d;
            }
            // The part above 300 is taken at 95%, assuming EMI(a, b) gives a minus b and does not
            // go below zero.
            form.W = EMI(income, 300d) * 0.95;
            form.O = form.A + form.W;

            // When TMI fails, P is set to zero. Otherwise P is only raised to the computed total
            // O, never lowered, and it is left alone while O.FS is set.
            if (TMI(form, GMD.N(16265)))
            {
                if (form.P < form.O && !O.FS)
                {
                    form.P = form.O;
                }
            }
            else
                form.P = 0d;

            // B, L and Q are capped at 1.5, 3.9 and 2.1 before they are added into CI. U and V are
            // added with no cap.
            if (form.B > 1.5)
                form.B = 1.5;
            if (form.L > 3.9)
                form.L = 3.9;
            if (form.Q > 2.1)
                form.Q = 2.1;
            form.CI = form.B + form.L + form.U + form.Q + form.V;
            form.II = EMI(form.P, form.CI);
            form.EI = EMI(income, form.P);
        }

        private void RHI()
        {
            ZenleRex.TaxEngine2018.TaxDataRep.VVM form = O.TS.RC72.Rows[P] as ZenleRex.TaxEngine2018.TaxDataRep.VVM;
            form.S = EMI(form.N, Q.JI);
            form.K = EMI(form.S, form.M);
        }

        private void FHI()
        {
            (O.TS.T1ADJ.Rows[P] as ZenleRex.TaxEngine2018.TaxDataRep.MXM).M = CI.S + GMD.N(224) + CI.N;

            // The enumerator is walked by hand and disposed in the finally block, just as a
            // foreach would do. Rows that are not of type KXM are skipped.
            IEnumerator rows = O.TS.T1ADJ_C.Rows.GetEnumerator();
            try
            {
                while (rows.MoveNext())
                {
                    ZenleRex.TaxEngine2018.TaxDataRep.KXM adjustment = rows.Current as ZenleRex.TaxEngine2018.TaxDataRep.KXM;
                    if (adjustment == null)
                        continue;

                    // R is K plus Z or K minus Z depending on the code in D. R is left as it is
                    // when CI() is true or D matches neither code.
                    if (!adjustment.CI() && adjustment.D.Equals(GMD.N(16286)))
                    {
                        adjustment.R = adjustment.K + adjustment.Z;
                    }
                    else if (!adjustment.CI())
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

        private void THI(object sender, PSD.DSD args)
        {
            if (GS)
            {
                JHI(args.C, args.E, args.N);
            }
        }

        /// <summary>
        /// Builds the derived name and address fields in a fixed order. CI.L takes the street part
        /// before the prefix and the later parts are added, CI.O holds the trimmed form with the
        /// prefix, and CI.P also holds the two trailing parts.
        /// </summary>
        protected virtual void FCI(string columnName)
        {
            ZMI();
            string address;
            // Only in this mode the status code is checked against the accepted list. Any code
            // that is not on the list is cleared and an error is raised, and an empty code is
            // passed over.
            if (IX.Equals(GMD.N(903)))
            {
                string code = YNI(CI, GMD.N(943));
                if (code.Length != 0)
                {
                    if (code == GMD.N(6907) || code == GMD.N(6918) || code == GMD.N(6929) ||
                        code == GMD.N(6940) || code == GMD.N(6951) || code == GMD.N(6962) ||
                        code == GMD.N(6973) || code == GMD.N(6984) || code == GMD.N(6995) ||
                        code == GMD.N(7006) || code == GMD.N(7017))
                    {
                        // The edit to UE is skipped when the change came from column 930 itself.
                        if (!columnName.Equals(GMD.N(930)))
                            CI.UE = GMD.N(499);
                    }
                    else
                    {
                        CI.JE = "";
                        O.BK(JZK.N, UZK.InvalidFirstNatID);
                    }
                }
                O.EM(GMD.N(16289));
            }

            CI.M = CI.N + GMD.N(224) + YNI(CI, GMD.N(16298));
            if (CI.WS())
                CI.L = "";
            if (CI.MS())
                CI.W = "";

            address = "";
            if (!CI.ES())
            {
                if (CI.A.Length > 0)
                    address = address + CI.A + GMD.N(327);
            }
            if (!CI.CS())
            {
                if (CI.T.Length > 0)
                    address = address + CI.T + GMD.N(224);
            }
            address += CI.W;
            CI.L = address;
            if (!CI.AS())
            {
                if (CI.B.Length != 0)
                    address = GMD.N(16313) + CI.B + GMD.N(224) + address;
            }
            CI.O = address.Trim();
            if (!CI.QS())
            {
                if (CI.V.Length != 0)
                    address = address + GMD.N(224) + CI.V;
            }
            if (!CI.GS())
            {
                if (CI.CI.Length != 0)
                    address = address + GMD.N(224) + CI.CI;
            }
            CI.P = address;

            if (IX.Equals(GMD.N(1214)))
            {
                string line = CI.W;
                if (!CI.PS())
                {
                    if (CI.U.Length != 0)
                    {
                        string unit = KKI(CI.U);
                        if (!unit.ToUpper().Contains(GMD.N(542)) &&
                            !unit.ToUpper().Contains(GMD.N(549)) &&
                            !unit.ToUpper().Contains(GMD.N(7231)))
                        {
                            if (SSD.Z == BND.E)
                                unit = GMD.N(554) + unit;
                            else
                                unit = GMD.N(561) + unit;
                        }
                        line = line + GMD.N(362) + unit;
                    }
                }
                // The separator is left out when the line is still empty, so the line never starts
                // with one.
                if (!CI.LS() && CI.Q.Length != 0)
                {
                    string separator = GMD.N(362);
                    if (line.Length == 0)
                        separator = "";
                    line = line + separator + CI.Q;
                }
                O.KM(GMD.N(5944), GMD.N(16322), line);
            }

            if (O.YE)
            {
                if (DZI != null)
                {
                    if (DZI.TS != null)
                    {
                        if (!CI.WD())
                        {
                            if (CI.ZE.Equals(GMD.N(12614)))
                            {
                                if (DZI.CK(DZI.TS.UserInfo, GMD.N(12677)).Equals(GMD.N(12614)))
                                    DZI.KM(GMD.N(913), GMD.N(12677), GMD.N(16335));
                            }
                        }

                        // When both amounts are set, P is zeroed under a temporary O.YS = true and
                        // the earlier flag is then put back. The error is raised whether or not P
                        // was changed.
                        if (ISI(II.P))
                        {
                            if (ISI(CI.YI))
                            {
                                bool saved = O.YS;
                                O.YS = true;
                                if (!MSI(II.P, 0d))
                                    II.P = 0d;
                                O.YS = saved;
                                O.BK(JZK.N, UZK.UCCBError);
                            }
                        }
                        DZI.KM(DZI.TS.UserIncome, GMD.N(13856), CI.YI);
                    }
                }
            }

            if (columnName.Equals(O.TS.UserInfo.SpouceNetIncomeColumn.ColumnName) ||
                columnName.Equals(O.TS.UserInfo.SpouceUCCBColumn.ColumnName) ||
                columnName.Equals(O.TS.UserInfo.SpouceUCCRColumn.ColumnName) ||
                columnName.Equals(O.TS.UserInfo.SpouceRDSPIColumn.ColumnName) ||
                columnName.Equals(O.TS.UserInfo.SpouceRDSPRColumn.ColumnName) ||
                columnName.Equals(GMD.N(8220)) ||
                columnName.Equals(GMD.N(3238)))
            {
                DY();
            }

            if (!CI.FD())
            {
                if (!CI.KE.Equals(GMD.N(816)))
                    CI.DE = "";
            }

            if (SSD.WI != 0)
                ZHI();

            // With KMI off, the two benefit amounts are cleared together as soon as either one is
            // set.
            if (!KMI)
            {
                if (ISI(CI.YI) || ISI(CI.CE))
                {
                    CI.YI = 0d;
                    CI.CE = 0d;
                }
            }

            // A 10-character value is split 3 + 3 + 4, for example "1234567890" gives "123", "456"
            // and "7890". DI is tried first and ZI is the fallback.
            if (!CI.FM() && CI.DI.Length == 10)
            {
                Q.GI = CI.DI.Substring(0, 3);
                Q.XI = CI.DI.Substring(3, 3);
                Q.YI = CI.DI.Substring(6, 4);
            }
            else if (!CI.AM() && CI.ZI.Length == 10)
            {
                Q.GI = CI.ZI.Substring(0, 3);
                Q.XI = CI.ZI.Substring(3, 3);
                Q.YI = CI.ZI.Substring(6, 4);
            }

            if (columnName.Equals(GMD.N(12677)))
                DY();
        }

        private void AHI()
        {
            ZenleRex.TaxEngine2018.TaxDataRep.ZGM form = O.TS.T1135.Rows[P] as ZenleRex.TaxEngine2018.TaxDataRep.ZGM;
            // In these three WK states the form is not totalled at all.
            if (WK.Equals(GMD.N(6386)) || WK.Equals(GMD.N(16346)) || WK.Equals(GMD.N(16363)))
                return;

            if (!form.ENI() && form.IF.Length > 5)
            {
                // The timestamp is stamped on every recalculation while the field is over 5
                // characters long.
                DateTime now = DateTime.Now;
                form.MF = now.ToShortDateString() + GMD.N(224) + now.ToString(GMD.N(9301));
            }

            double first = 0d;
            double second = 0d;
            foreach (ZenleRex.TaxEngine2018.TaxDataRep.RGM row in O.TS.T1135_AT1.Rows)
            {
                if (!row.V())
                    first += row.D;
                if (!row.II())
                    second += row.Z;
            }
            // Each flag is 0 only when every column sum of its section's table passes MSI against
            // zero, and 1 otherwise. Each total is four fixed fields plus the matching column sum
            // from that table.
            form.NE = MSI(first, 0d) && MSI(second, 0d) ? 0 : 1;
            form.GI = form.JI + form.UI + form.QI + form.VI + first;
            form.EE = form.XI + form.YI + form.CE + form.IE + second;

            // The accumulators are reset before each section, so the sums of one table never carry
            // into the next.
            first = 0d;
            second = 0d;
            double third = 0d;
            foreach (ZenleRex.TaxEngine2018.TaxDataRep.FGM row in O.TS.T1135_AT2.Rows)
            {
                if (!row.CI())
                    first += row.D;
                if (!row.EI())
                    second += row.Z;
                if (!row.MI())
                    third += row.R;
            }
            form.FN = MSI(first, 0d) && MSI(second, 0d) && MSI(third, 0d) ? 0 : 1;
            form.GE = form.JE + form.UE + form.QE + form.VE + first;
            form.EN = form.XE + form.YE + form.CN + form.IN + second;
            form.RN = form.MN + form.KN + form.DN + form.ZN + third;

            first = 0d;
            second = 0d;
            third = 0d;
            foreach (ZenleRex.TaxEngine2018.TaxDataRep.TGM row in O.TS.T1135_AT3.Rows)
            {
                if (!row.CI())
                    first += row.D;
                if (!row.EI())
                    second += row.Z;
                if (!row.MI())
                    third += row.R;
            }
            form.BS = MSI(first, 0d) && MSI(second, 0d) && MSI(third, 0d) ? 0 : 1;
            form.MS = form.CS + form.IS + form.ES + form.SS + first;
            form.TS = form.KS + form.ZS + form.RS + form.FS + second;
            form.PS = form.AS + form.HS + form.WS + form.OS + third;

            first = 0d;
            second = 0d;
            third = 0d;
            double fourth = 0d;
            foreach (ZenleRex.TaxEngine2018.TaxDataRep.AGM row in O.TS.T1135_AT4.Rows)
            {
                if (!row.II())
                    first += row.D;
                if (!row.NI())
                    second += row.Z;
                if (!row.KI())
                    third += row.R;
                if (!row.ZI())
                    fourth += row.T;
            }
            form.CK = MSI(first, 0d) && MSI(second, 0d) && MSI(third, 0d) && MSI(fourth, 0d) ? 0 : 1;
            form.FM = form.KM + form.DM + form.ZM + form.RM + first;
            form.OM = form.TM + form.AM + form.HM + form.WM + second;
            form.UM = form.PM + form.BM + form.LM + form.JM + third;
            form.YM = form.QM + form.VM + form.GM + form.XM + fourth;

            first = 0d;
            second = 0d;
            third = 0d;
            foreach (ZenleRex.TaxEngine2018.TaxDataRep.HGM row in O.TS.T1135_AT5.Rows)
            {
                if (!row.CI())
                    first += row.D;
                if (!row.EI())
                    second += row.Z;
                if (!row.MI())
                    third += row.R;
            }
            form.KD = MSI(first, 0d) && MSI(second, 0d) && MSI(third, 0d) ? 0 : 1;
            form.UK = form.WK + form.PK + form.BK + form.JK + first;
            form.YK = form.QK + form.VK + form.GK + form.XK + second;
            form.MD = form.CD + form.ED + form.ND + form.SD + third;

            first = 0d;
            second = 0d;
            third = 0d;
            foreach (ZenleRex.TaxEngine2018.TaxDataRep.WGM row in O.TS.T1135_AT6.Rows)
            {
                if (!row.CI())
                    first += row.D;
                if (!row.EI())
                    second += row.Z;
                if (!row.MI())
                    third += row.R;
            }
            form.FZ = MSI(first, 0d) && MSI(second, 0d) && MSI(third, 0d) ? 0 : 1;
            form.XD = form.UD + form.QD + form.VD + form.GD + first;
            form.NZ = form.YD + form.CZ + form.IZ + form.EZ + second;
            form.RZ = form.SZ + form.MZ + form.KZ + form.DZ + third;

            first = 0d;
            second = 0d;
            third = 0d;
            foreach (ZenleRex.TaxEngine2018.TaxDataRep.OGM row in O.TS.T1135_AT7.Rows)
            {
                if (!row.CI())
                    first += row.D;
                if (!row.EI())
                    second += row.Z;
                if (!row.MI())
                    third += row.R;
            }
            form.OR = MSI(first, 0d) && MSI(second, 0d) && MSI(third, 0d) ? 0 : 1;
            form.IR = form.GZ + form.XZ + form.YZ + form.CR + first;
            form.DR = form.ER + form.NR + form.MR + form.KR + second;
            form.WR = form.ZR + form.FR + form.AR + form.HR + third;
        }

        private void HHI()
        {
            // The lookup list is built once, from RK, on first use.
            if (FK == null)
            {
                FK = new StringCollection();
                FK.AddRange(RK);
            }
            if (SSD.RE.PS.Length != 0)
            {
                if (FK.Contains(SSD.RE.PS))
                {
                    // A negative value of a listed field is forced to zero.
                    if (XNI(SSD.RE.PS, SSD.RE.OS, SSD.RE.BS) < 0d)
                        IMI(SSD.RE.PS, SSD.RE.OS, SSD.RE.BS, 0d);
                }
            }
        }

        private void WHI()
        {
            OHI(O, IX);
        }

        public static void OHI(PSD data, string mode)
        {
            DataTable source = data.WS(GMD.N(1185));
            DataTable other = data.WS(GMD.N(4253));
            DataTable target = data.WS(GMD.N(5299));
            if (source == null || target == null)
                return;

            // Count is the larger of the two tables, so an index past the end of source throws and
            // that index is skipped by the catch. The other table is assumed to be non-null here
            // even though it is not checked.
            int count = source.Rows.Count;
            if (count < other.Rows.Count)
                count = other.Rows.Count;

            for (int index = 0; index < count; ++index)
            {
                try
                {
                    DataRow row = source.Rows[index];
                    // Outside mode 1214, a row is copied only when its own column 5541 resolves to
                    // that mode.
                    if (!mode.Equals(GMD.N(1214)) &&
                        !data.FN(row[GMD.N(5541)].ToString()).Equals(GMD.N(1214)))
                        continue;

                    if (!row.IsNull(source.Columns[GMD.N(16382)]))
                        data.KM(GMD.N(5299), GMD.N(16382), index, row[GMD.N(16382)]);
                    if (!row.IsNull(source.Columns[GMD.N(4797)]))
                        data.KM(GMD.N(5299), GMD.N(15249), index, row[GMD.N(4797)]);
                    if (!row.IsNull(source.Columns[GMD.N(4810)]))
                        data.KM(GMD.N(5299), GMD.N(15260), index, row[GMD.N(4810)]);
                    // This amount is always written as the sum of the matching T4 and T4A slip
                    // amounts, even when the source cells are null.
                    data.KM(GMD.N(5299), GMD.N(16393), index,
                        data.VM(data.TS.T4, GMD.N(4268), index) + data.VM(data.TS.UserT4A, GMD.N(5564), index));
                    if (!row.IsNull(source.Columns[GMD.N(13542)]))
                        data.KM(GMD.N(5299), GMD.N(16404), index, row[GMD.N(13542)]);
                    if (!row.IsNull(source.Columns[GMD.N(6337)]))
                        data.KM(GMD.N(5299), GMD.N(16415), index, row[GMD.N(6337)]);
                    if (!row.IsNull(source.Columns[GMD.N(15112)]))
                        data.KM(GMD.N(5299), GMD.N(16426), index, row[GMD.N(15112)]);
                    if (!row.IsNull(source.Columns[GMD.N(3947)]))
                        data.KM(GMD.N(5299), GMD.N(16437), index, row[GMD.N(3947)]);
                    if (!row.IsNull(source.Columns[GMD.N(13097)]))
                        data.KM(GMD.N(5299), GMD.N(16448), index, row[GMD.N(13097)]);
                }
                catch (Exception)
                {
                }
            }
        }

        private void PHI()
        {
            ZenleRex.TaxEngine2018.TaxDataRep.NXM form = O.TS.T183.Rows[P] as ZenleRex.TaxEngine2018.TaxDataRep.NXM;
            // A missing or empty W is replaced by the default.
            if (form.CE() || form.W.Length == 0)
                form.W = PSD.N;

            if (!form.DI())
            {
                form.CI = form.N.Contains(GMD.N(475)) ? GMD.N(995) : "";
                form.II = form.N.Contains(GMD.N(478)) ? GMD.N(995) : "";
                form.EI = form.N.Contains(GMD.N(481)) ? GMD.N(995) : "";
                form.NI = form.N.Contains(GMD.N(1927)) ? GMD.N(995) : "";
            }

            // V is filled from CI.KN only when the II flag is set and neither guard applies. Every
            // other path clears V.
            if (!form.QE())
            {
                if (form.II.Equals(GMD.N(995)))
                {
                    if (!CI.ER())
                    {
                        form.V = CI.KN;
                        return;
                    }
                }
            }

            form.V = "";
        }

        /// <summary>
        /// Starts a batch, during which changed columns are collected in JK rather than
        /// recalculated one by one.
        /// </summary>
        private void BHI(object sender)
        {
            BK = true;
            JK = new StringCollection();
        }

        /// <summary>
        /// Ends the batch. With nothing collected, one full recalculation runs, provided GS is set.
        /// Otherwise each collected column is replayed with index -1.
        /// </summary>
        private void LHI(object sender)
        {
            BK = false;
            if (JK.Count == 0)
            {
                if (GS)
                {
                    DY();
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
