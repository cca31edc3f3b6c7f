/*
 * Validates the T1135 row at index P and returns a StringCollection of error messages, which is
 * empty when every rule passes. SG first requires R and T to each hold GMD.N(1901) or GMD.N(1904).
 * It then applies one rule set when T equals GMD.N(1901) and another when T equals GMD.N(1904),
 * and finally checks GR. The second rule set calls both FEI overloads for each of seven line
 * groups. Both overloads enforce one rule: a line with an amount needs a description and a code,
 * and a line without an amount must have neither.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using TDR = ZenleRex.TaxEngine2018.TaxDataRep;

namespace A
{
    public abstract partial class BIS : UND
    {
        // Methods
        public StringCollection SG()
        {
            StringCollection errors = new StringCollection();
            TDR.ZGM form = O.TS.T1135.Rows[P] as TDR.ZGM;

            // These first three checks are independent, so one row can collect several of their
            // messages.
            if (form.VF() || (!form.R.Equals(GMD.N(1901)) && !form.R.Equals(GMD.N(1904))))
            {
                errors.Add(VZK.R(UZK.T1135_AorB_notSet));
            }
            if (form.XF() || (!form.T.Equals(GMD.N(1901)) && !form.T.Equals(GMD.N(1904))))
            {
                errors.Add(VZK.R(UZK.T1135_AorB_notSet2));
            }
            // This check adds an error only when R is GMD.N(1904) but T is not, meaning that
            // choice in R requires the same value in T.
            if (!form.XF() && !form.VF() && form.R.Equals(GMD.N(1904)) && !form.T.Equals(GMD.N(1904)))
            {
                errors.Add(VZK.R(UZK.T1135_AorB_notSet3));
            }

            if (!form.XF() && form.T.Equals(GMD.N(1901)))
            {
                // When any of these seven fields fails NSI, the only rule applied is that II must
                // not pass ISI. The else branch runs only when all seven pass NSI.
                if (!NSI(form.GI) || !NSI(form.GE) || !NSI(form.MS) || !NSI(form.FM) || !NSI(form.UK) || !NSI(form.XD) || !NSI(form.IR))
                {
                    if (ISI(form.II))
                    {
                        errors.Add(VZK.R(UZK.T1135_A_B_Filled));
                    }
                }
                else
                {
                    // Each of these two checks adds an error only when both of its halves hold.
                    // For example, if EI starts with GMD.N(995) and KA() is false, no error is
                    // added whatever II holds.
                    if ((form.EA() || NSI(form.II)) && (form.KA() || !form.EI.StartsWith(GMD.N(995))))
                    {
                        errors.Add(VZK.R(UZK.T1135_A_Income));
                    }
                    if ((form.ZA() || NSI(form.NI)) && (form.FA() || !form.MI.StartsWith(GMD.N(995))))
                    {
                        errors.Add(VZK.R(UZK.T1135_A_GorP));
                    }
                    // The comparison is strict, so exactly 250000 passes.
                    if (form.II > 250000d)
                    {
                        errors.Add(VZK.R(UZK.T1135_A_IncomeGT250K));
                    }
                    // The error is raised only when all seven fields fail. A single field whose
                    // flag method is false and whose value starts with GMD.N(995) is enough to
                    // pass.
                    if ((form.IT() || !form.A.StartsWith(GMD.N(995)))
                        && (form.ST() || !form.W.StartsWith(GMD.N(995)))
                        && (form.KT() || !form.O.StartsWith(GMD.N(995)))
                        && (form.ZT() || !form.P.StartsWith(GMD.N(995)))
                        && (form.FT() || !form.B.StartsWith(GMD.N(995)))
                        && (form.HT() || !form.L.StartsWith(GMD.N(995)))
                        && (form.LT() || !form.U.StartsWith(GMD.N(995))))
                    {
                        errors.Add(VZK.R(UZK.T1135_A_TypeProperty));
                    }
                    // Likewise, any one of Q, V or CI having length 3 while its flag method is
                    // false avoids the error.
                    if ((form.QT() || form.Q.Length != 3)
                        && (form.GT() || form.V.Length != 3)
                        && (form.CA() || form.CI.Length != 3))
                    {
                        errors.Add(VZK.R(UZK.T1135_A_CountryCode));
                    }
                }
            }

            if (!form.XF() && form.T.Equals(GMD.N(1904)))
            {
                // This error needs all fourteen fields to pass NSI, so one field failing NSI is
                // enough to avoid it.
                if (NSI(form.GI) && NSI(form.GE) && NSI(form.MS) && NSI(form.FM) && NSI(form.UK)
                    && NSI(form.XD) && NSI(form.IR) && NSI(form.EE) && NSI(form.RN) && NSI(form.PS)
                    && NSI(form.UM) && NSI(form.MD) && NSI(form.RZ) && NSI(form.WR))
                {
                    errors.Add(VZK.R(UZK.T1135_B_Not_Filled));
                }
                if (ISI(form.II) || ISI(form.NI))
                {
                    errors.Add(VZK.R(UZK.T1135_B_A_Filled));
                }
                // Each line group must pass both the cell check for its prefix and the check on
                // its table. The message is formatted with that group's label.
                if (!FEI(GMD.N(1907)) || !FEI(O.TS.T1135_AT1))
                {
                    errors.Add(VZK.T(UZK.T1135_B_IncompleteLine, GMD.N(475)));
                }
                if (!FEI(GMD.N(1912)) || !FEI(O.TS.T1135_AT2))
                {
                    errors.Add(VZK.T(UZK.T1135_B_IncompleteLine, GMD.N(478)));
                }
                if (!FEI(GMD.N(1917)) || !FEI(O.TS.T1135_AT3))
                {
                    errors.Add(VZK.T(UZK.T1135_B_IncompleteLine, GMD.N(481)));
                }
                if (!FEI(GMD.N(1922)) || !FEI(O.TS.T1135_AT4))
                {
                    errors.Add(VZK.T(UZK.T1135_B_IncompleteLine, GMD.N(1927)));
                }
                if (!FEI(GMD.N(1930)) || !FEI(O.TS.T1135_AT5))
                {
                    errors.Add(VZK.T(UZK.T1135_B_IncompleteLine, GMD.N(1935)));
                }
                if (!FEI(GMD.N(1938)) || !FEI(O.TS.T1135_AT6))
                {
                    errors.Add(VZK.T(UZK.T1135_B_IncompleteLine, GMD.N(1943)));
                }
                if (!FEI(GMD.N(1946)) || !FEI(O.TS.T1135_AT7))
                {
                    errors.Add(VZK.T(UZK.T1135_B_IncompleteLine, GMD.N(1951)));
                }
            }

            // This check runs whichever branch applied.
            if (form.UEI() || form.GR.Length == 0)
            {
                errors.Add(VZK.R(UZK.T1135_CertNameRequire));
            }
            return errors;
        }

        private bool FEI(string prefix)
        {
            int lastColumn = 6;
            int lineCount = 4;
            if (prefix.Equals(GMD.N(1907)))
            {
                lastColumn = 5;
            }
            for (int line = 1; line <= lineCount; line++)
            {
                bool hasAmount = false;
                for (int column = 3; column <= lastColumn; column++)
                {
                    // The suffix is formatted from the column first, then the line.
                    string suffix = string.Format(GMD.N(1954), column, line);
                    if (XNI(O.TS.T1135, prefix + suffix) != 0)
                    {
                        hasAmount = true;
                        break;
                    }
                }
                // The description and code names combine the same prefix, a fixed part and the
                // line number, and both are read through YNI.
                string description = YNI(GMD.N(1971), prefix + GMD.N(1982) + Convert.ToString(line));
                string code = YNI(GMD.N(1971), prefix + GMD.N(1989) + Convert.ToString(line));
                if (hasAmount)
                {
                    if (description.Length == 0 || code.Length == 0)
                    {
                        return false;
                    }
                }
                else if (description.Length != 0 || code.Length != 0)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// An empty table returns true. A null cell counts as no amount or as empty text. Amount
        /// cells are cast to double, so a non-double value throws.
        /// </summary>
        private bool FEI(DataTable table)
        {
            foreach (DataRow row in table.Rows)
            {
                // A row has an amount when any of its three amount columns is non-null and passes
                // ESI.
                bool hasAmount =
                    (!row.IsNull(GMD.N(1996)) && ESI((double)row[GMD.N(1996)]))
                    || (!row.IsNull(GMD.N(2005)) && ESI((double)row[GMD.N(2005)]))
                    || (!row.IsNull(GMD.N(2014)) && ESI((double)row[GMD.N(2014)]));
                string description = "";
                string code = "";
                if (!row.IsNull(GMD.N(2023)))
                {
                    description = row[GMD.N(2023)].ToString();
                }
                if (!row.IsNull(GMD.N(2032)))
                {
                    code = row[GMD.N(2032)].ToString();
                }
                if (hasAmount)
                {
                    if (description.Length == 0 || code.Length == 0)
                    {
                        return false;
                    }
                }
                else if (description.Length != 0 || code.Length != 0)
                {
                    return false;
                }
            }
            return true;
        }
    }
}
