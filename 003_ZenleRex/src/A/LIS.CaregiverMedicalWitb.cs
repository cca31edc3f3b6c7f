namespace A
{
    using System;
    using System.Data;
    using ZenleRex.TaxEngine2018;

    public abstract partial class LIS : PND
    {
        private void HFI()
        {
            // Holds the 1-based dependant numbers taken by the first FS5List pass. matched is the
            // next free slot, and the second pass checks this array.
            int[] claimed = new int[20];
            CK = false;
            // Both rows come from the same rowId. If either cast fails, the method returns before
            // it writes anything.
            TaxDataRep.FS5Row fum = engMgr.DataCache.FS5.Rows[rowId] as TaxDataRep.FS5Row;
            TaxDataRep.UserFedWorkSheetRow vym = engMgr.DataCache.UserFedWorkSheet.Rows[rowId] as TaxDataRep.UserFedWorkSheetRow;
            if ((fum == null) || (vym == null))
            {
                return;
            }
            int count = 0;
            string tDate = null;
            // The date text is read as four digits, two for the month and then two for the day. A
            // part that fails to parse becomes 0 and so counts as invalid. For example "1332"
            // fails on month 13 and "0400" fails on day 0. A length other than 4 also fails. An
            // empty string skips the check.
            tDate = GetString(fum, GMD.N(4238));
            if (!tDate.Equals(""))
            {
                bool invalid = false;
                int month = 0;
                int day = 0;
                if (tDate.Length != 4)
                {
                    invalid = true;
                }
                else
                {
                    month = 0;
                    if (!int.TryParse(tDate.Substring(0, 2), out month))
                    {
                        month = 0;
                    }
                    day = 0;
                    if (!int.TryParse(tDate.Substring(2, 2), out day))
                    {
                        day = 0;
                    }
                    if ((((month > 12) || (day > 0x1f)) || (month == 0)) || (day == 0))
                    {
                        invalid = true;
                    }
                }
                if (invalid)
                {
                    // On a failed check the error is reported and fum.N is cleared. The method
                    // then carries on with the rest of its work.
                    engMgr.ReportError(TaxEngineSeverity.ERROR, MSGID.DateNotValid);
                    fum.N = "";
                }
            }
            bool assigned = false;
            bool caregiverSet = false;
            // Only one scaling factor differs from 1.0. A bankrupt return scales results through
            // exemption, and any other return scales through savings.
            double exemption = 1.0;
            double savings = 1.0;
            if (engMgr.IsBankrupt)
            {
                exemption = ProrateBankRuptFactor;
            }
            else
            {
                savings = ProrateFactor;
            }
            fum.DI = ZS;
            int dependantNumber = 0;
            try
            {
                // The caregiver amount is set only when both name fields hold text, the name pair
                // resolves to a nonzero dependant number, and OAI, PAI and FY all pass. If any
                // test fails, or an exception is thrown before assigned is set, the block after
                // the try clears the caregiver fields.
                if (((!fum.IsL305FNNull() && !fum.IsL305LNNull()) && (fum.L305FN.Length != 0)) && (fum.L305LN.Length != 0))
                {
                    dependantNumber = FindT778Index(fum.L305FN, fum.L305LN);
                    if (dependantNumber != 0)
                    {
                        if (OAI(fum.L305FN, out _))
                        {
                            if (PAI(engMgr, fum.L305FN))
                            {
                                FFI(GMD.N(14814), 0, dependantNumber);
                                CK = true;
                                int index = dependantNumber - 1;
                                // FindT778Index returns a 1-based number, so the row index is one
                                // less.
                                TaxDataRep.DependantRow gjmDepend = engMgr.DataCache.Dependant.Rows[index] as TaxDataRep.DependantRow;
                                string source = gjmDepend.IsdobNull() ? "" : gjmDepend.dob;
                                if (FY(source))
                                {
                                    double amount = 0.0;
                                    string relationship = gjmDepend.IsinfirmNull() ? GMD.N(208) : gjmDepend.infirm;
                                    // years stays -1 only when the birth date is not eight
                                    // characters long. If the first four characters fail to parse,
                                    // TryParse leaves years at 0.
                                    int years = -1;
                                    // The birth date is expected as eight characters with the year
                                    // first. With TaxEngineManager.E equal to Y and a birth year of Y-70, years
                                    // becomes 70.
                                    if (source.Length == 8)
                                    {
                                        if (int.TryParse(source.Substring(0, 4), out years))
                                        {
                                            years = TaxEngineManager.TAX_YEAR - years;
                                        }
                                    }
                                    gjmDepend.EE = GMD.N(499);
                                    // An amount is chosen only when the age is known and the
                                    // infirm field differs from GMD.N(208). Even then YE is paid
                                    // only at 18 or more years, or when the GMD.N(13155) box on
                                    // UserFederalTax is checked. In every other case the amount is
                                    // 0.
                                    if ((years != -1) && !relationship.Equals(GMD.N(208)))
                                    {
                                        fum.KI = GMD.N(499);
                                        if ((years >= 0x12) || IsChecked(engMgr.DataCache.UserFederalTax, GMD.N(13155)))
                                        {
                                            amount = YE;
                                        }
                                        else
                                        {
                                            amount = 0.0;
                                        }
                                    }
                                    else
                                    {
                                        fum.KI = GMD.N(576);
                                        amount = 0.0;
                                    }
                                    // With the GMD.N(14823) box checked, the entered RI is kept
                                    // only when it equals YE or 0. Any other entered value is
                                    // reset to 0.
                                    if (!IsChecked(fum, GMD.N(14823)))
                                    {
                                        fum.RI = amount;
                                    }
                                    else if (!DblEqual(fum.RI, YE) && !DblEqual(fum.RI, 0.0))
                                    {
                                        fum.RI = 0.0;
                                    }
                                    fum.ZI = fum.AI = gjmDepend.MI;
                                    // TI adds DI and RI, and savings scales it only for a new
                                    // immigrant. HI is TI less the dependant's MI, scaled by
                                    // exemption.
                                    fum.TI = DolMultiply(fum.DI + fum.RI, !IsNewImmigrant ? 1.0 : savings);
                                    fum.HI = Sub(fum.TI, fum.ZI);
                                    fum.HI = DolMultiply(fum.HI, exemption);
                                    assigned = true;
                                    caregiverSet = true;
                                    // Replacing a zero AI with 1.0 happens after HI has been
                                    // worked out, so HI does not use the replaced value.
                                    if (ZeroDol(fum.AI))
                                    {
                                        fum.AI = 1.0;
                                    }
                                    fum.Q = fum.L305FN + GMD.N(224) + fum.L305LN;
                                    // NI takes the first four characters of the birth date, the
                                    // same characters that were parsed as the year.
                                    fum.NI = (source.Length > 4) ? source.Substring(0, 4) : "";
                                    fum.MI = gjmDepend.IsrelatNull() ? GMD.N(208) : gjmDepend.relat;
                                    string name = gjmDepend.IsaddrNull() ? GMD.N(208) : gjmDepend.addr;
                                    // An address longer than 25 characters is split at the first
                                    // GMD.N(224) found at or after index 20. For a 30-character
                                    // address with a match at index 22, V gets characters 0 to 21
                                    // and II gets 22 to 29, separator included. If nothing
                                    // matches, V gets the whole address and II is left as it was.
                                    int splitAt = (name.Length > 0x19) ? name.IndexOf(GMD.N(224), 20, name.Length - 20) : -1;
                                    if (splitAt > 0)
                                    {
                                        fum.V = name.Substring(0, splitAt);
                                        fum.II = name.Substring(splitAt);
                                    }
                                    else
                                    {
                                        fum.V = name;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            if (!assigned)
            {
                fum.II = fum.V = fum.Q = "";
                fum.KI = fum.MI = fum.NI = "";
                fum.HI = 0.0;
                fum.ZI = 0.0;
                fum.RI = 0.0;
                fum.AI = 0.0;
                fum.TI = 0.0;
                CK = false;
            }
            assigned = false;
            int matched = 0;
            // First pass over FS5List. A row whose names resolve to a dependant is claimed when
            // that dependant's IE starts with GMD.N(995) and AFI(claimed, number) is false. A
            // resolved row that fails this test is reported as DuplicateDepend, and two of its
            // columns are cleared. Rows whose names are empty or unresolved are left untouched.
            for (int i = 0; i < engMgr.DataCache.FS5List.Rows.Count; i++)
            {
                TaxDataRep.FS5ListRow row = engMgr.DataCache.FS5List.Rows[i] as TaxDataRep.FS5ListRow;
                if (row != null)
                {
                    assigned = false;
                    try
                    {
                        // This continue is inside the try block, so a null name only skips the
                        // current row.
                        if (row.IsMNull() || row.IsSNull())
                        {
                            continue;
                        }
                        if ((row.M.Length != 0) && (row.S.Length != 0))
                        {
                            int number = FindT778Index(row.M, row.S);
                            if (number != 0)
                            {
                                TaxDataRep.DependantRow gjmDepend = engMgr.DataCache.Dependant.Rows[number - 1] as TaxDataRep.DependantRow;
                                if (!gjmDepend.IsIENull() && gjmDepend.IE.StartsWith(GMD.N(995)) && !AFI(claimed, number))
                                {
                                    claimed[matched++] = number;
                                    TFI(i, number);
                                    assigned = true;
                                    continue;
                                }
                                engMgr.ReportError(TaxEngineSeverity.ERROR, MSGID.DuplicateDepend);
                                // Notifications are switched on just for the two SetData calls and
                                // the previous setting is put back afterwards. This keeps the
                                // caller's notification state unchanged.
                                bool yS = engMgr.EnableInMemDbNotification;
                                engMgr.EnableInMemDbNotification = true;
                                engMgr.SetData(GMD.N(14739), GMD.N(14838), i, "");
                                engMgr.SetData(GMD.N(14739), GMD.N(14851), i, "");
                                engMgr.EnableInMemDbNotification = yS;
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            double listTotal = 0.0;
            double excessTotal = 0.0;
            double minorTotal = 0.0;
            // Line5872_3 is reset here because the dependant loop below adds to it.
            PWS.Line5872_3 = 0.0;
            fum.A = SS;
            // OI is scaled by savings only for a new immigrant, but maximum is always scaled by
            // savings.
            fum.OI = DolMultiply(RS, !IsNewImmigrant ? 1.0 : savings);
            double maximum = DolMultiply(FS, savings);
            // Second pass over FS5List. A row gets an amount only if all of these hold: the infirm
            // field equals GMD.N(475) or GMD.N(478), the age is at least 18, AFI(claimed, number)
            // is true, and the row does not repeat the caregiver's name pair when a caregiver was
            // set. A missing birth date leaves age at 0, so that row fails.
            for (int j = 0; j < engMgr.DataCache.FS5List.Rows.Count; j++)
            {
                TaxDataRep.FS5ListRow row2 = engMgr.DataCache.FS5List.Rows[j] as TaxDataRep.FS5ListRow;
                if (row2 != null)
                {
                    try
                    {
                        assigned = false;
                        if ((!row2.IsMNull() && !row2.IsSNull()) && (row2.M.Length != 0) && (row2.S.Length != 0))
                        {
                            int number = FindT778Index(row2.M, row2.S);
                            if (number == 0)
                            {
                                // Continuing here skips the clearing block below, so a row with
                                // unresolved names keeps its old values.
                                continue;
                            }
                            int index = number - 1;
                            TaxDataRep.DependantRow gjmDepend = engMgr.DataCache.Dependant.Rows[index] as TaxDataRep.DependantRow;
                            string birthDate = gjmDepend.IsdobNull() ? "" : gjmDepend.dob;
                            string relationship = gjmDepend.IsinfirmNull() ? "" : gjmDepend.infirm;
                            int age = 0;
                            if (birthDate.Length == 8)
                            {
                                if (int.TryParse(birthDate.Substring(0, 4), out age))
                                {
                                    age = TaxEngineManager.TAX_YEAR - age;
                                }
                            }
                            if (((!string.IsNullOrEmpty(relationship) && (relationship.Equals(GMD.N(475)) || relationship.Equals(GMD.N(478)))) && (age >= 0x12)) && (AFI(claimed, number) && ((!caregiverSet || !fum.L305FN.Equals(row2.M)) || !fum.L305LN.Equals(row2.S))))
                            {
                                row2.A = engMgr.GetValue(engMgr.DataCache.Dependant, GMD.N(3708), index);
                                // W is OI less the dependant's GMD.N(3708) value, capped at
                                // maximum, then scaled by exemption. For example, if Sub gives
                                // 5000 and maximum is 4800, W becomes 4800 before scaling.
                                row2.W = Sub(fum.OI, row2.A);
                                if (row2.W > maximum)
                                {
                                    row2.W = maximum;
                                }
                                row2.W = DolMultiply(row2.W, exemption);
                                listTotal += row2.W;
                                assigned = true;
                                count++;
                                row2.K = row2.M + GMD.N(224) + row2.S;
                                row2.T = gjmDepend.IsrelatNull() ? GMD.N(208) : gjmDepend.relat;
                                row2.R = (birthDate.Length > 4) ? birthDate.Substring(0, 4) : "";
                                string name = gjmDepend.IsaddrNull() ? GMD.N(208) : gjmDepend.addr;
                                int splitAt = (name.Length > 0x19) ? name.IndexOf(GMD.N(224), 20, name.Length - 20) : -1;
                                if (splitAt > 0)
                                {
                                    row2.D = name.Substring(0, splitAt);
                                    row2.Z = name.Substring(splitAt);
                                }
                                else
                                {
                                    row2.D = name;
                                }
                                // The dependant's IE is marked with GMD.N(499) once its row has
                                // been listed.
                                gjmDepend.IE = GMD.N(499);
                            }
                        }
                        if (!assigned)
                        {
                            row2.Z = row2.D = row2.K = "";
                            row2.T = row2.R = "";
                            row2.W = row2.A = 0.0;
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            fum.Z = count;
            // Line330_DP is rebuilt from zero by the dependant loop below.
            userFederalTax.Line330_DP = 0.0;
            // Third pass over every dependant whose OI equals GMD.N(499). TY receives the 1-based
            // dependant number.
            for (int k = 0; k < engMgr.DataCache.Dependant.Rows.Count; k++)
            {
                TaxDataRep.DependantRow gjmDepend = engMgr.DataCache.Dependant.Rows[k] as TaxDataRep.DependantRow;
                if (gjmDepend != null)
                {
                    try
                    {
                        string birthDate = gjmDepend.IsdobNull() ? "" : gjmDepend.dob;
                        // years stays 0 when the birth date is missing or unparsable, so such a
                        // dependant counts as under 18 in the minor test below.
                        int years = 0;
                        if ((birthDate.Length == 8) && int.TryParse(birthDate.Substring(0, 4), out years))
                        {
                            years = TaxEngineManager.TAX_YEAR - years;
                        }
                        if (gjmDepend.IsOINull())
                        {
                            continue;
                        }
                        if (!gjmDepend.OI.Equals(GMD.N(499)))
                        {
                            continue;
                        }
                        TY(k + 1);
                        double income = gjmDepend.MI;
                        double expenses = gjmDepend.ZI;
                        PWS.Line5872_1 = gjmDepend.RI;
                        // Both threshold and income become 3% of the dependant's MI. income is
                        // then capped at XE for Line5872_2, while threshold keeps the uncapped
                        // figure. For example, MI 40000 gives 1200 for both, and an XE of 1000
                        // makes Line5872_2 equal 1000.
                        double threshold = income = income * 0.03;
                        if (income > XE)
                        {
                            income = XE;
                        }
                        PWS.Line5872_2 = income;
                        // excess is the dependant's ZI expenses less the capped 3% figure. It is
                        // added to excessTotal only for dependants that are not taken as minors.
                        double excess = Sub(expenses, income);
                        // Minors for whom ValidChild2 holds add only to the minor total and L.ZS. They get
                        // no credit and no excess.
                        if ((years < 0x12) && ValidChild2(gjmDepend.relat))
                        {
                            minorTotal += gjmDepend.RI;
                            userFederalTax.Line330_DP += gjmDepend.RI;
                            continue;
                        }
                        // For a dependant that is not a minor, RI goes into Line330_DP only when
                        // YS holds. It always counts toward the credit worked out below.
                        if (YS)
                        {
                            userFederalTax.Line330_DP += gjmDepend.RI;
                        }
                        excessTotal += excess;
                        if (threshold > PWS.Line5872_2M)
                        {
                            threshold = PWS.Line5872_2M;
                        }
                        // credit is RI less the 3% threshold capped at Line5872_2M, and the credit
                        // itself is capped at Line5872_3M. Line5872_3_1 keeps only the last
                        // dependant's credit, while Line5872_3 sums all of them.
                        double credit = Sub(PWS.Line5872_1, threshold);
                        if (credit > PWS.Line5872_3M)
                        {
                            credit = PWS.Line5872_3M;
                        }
                        PWS.Line5872_3_1 = credit;
                        PWS.Line5872_3 += credit;
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            // With the GMD.N(14864) box checked, the user's PI is kept but lowered to listTotal
            // when it is higher, and not while loading. Otherwise PI is forced to listTotal with
            // notifications enabled for the write.
            if (IsChecked(fum, GMD.N(14864)))
            {
                if (fum.PI > listTotal)
                {
                    if (!engMgr.Loading)
                    {
                        fum.PI = listTotal;
                    }
                }
            }
            else
            {
                bool yS = engMgr.EnableInMemDbNotification;
                engMgr.EnableInMemDbNotification = true;
                if (!DblEqual(fum.PI, listTotal))
                {
                    fum.PI = listTotal;
                }
                engMgr.EnableInMemDbNotification = yS;
            }
            // This part runs only when a caregiver was set or the filer is married, and K or RI is
            // nonzero.
            if ((CK || IsMaried) && (Nzero(fum.K) || Nzero(fum.RI)))
            {
                double marginalTaxRateTZI = 10000.0;
                // Without a caregiver, or when a married filer's HI is no more than Line303, the
                // spouse's net income is the value compared. A part-year savings factor between 0
                // and 1 is divided back out. For example, 6000 with savings 0.5 becomes 12000. The
                // other branch uses the caregiver's own ZI and HI.
                if (!CK)
                {
                    marginalTaxRateTZI = SpouseNetIncomeTOSI;
                    if ((savings < 1.0) && (savings > 0.0))
                    {
                        marginalTaxRateTZI = DolMultiply(SpouseNetIncomeTOSI, 1.0 / savings);
                    }
                    fum.W = userFederalTax.QI;
                    fum.P = userFederalTax.Line303;
                }
                else if (IsMaried && (fum.HI <= userFederalTax.Line303))
                {
                    marginalTaxRateTZI = SpouseNetIncomeTOSI;
                    if ((savings < 1.0) && (savings > 0.0))
                    {
                        marginalTaxRateTZI = DolMultiply(SpouseNetIncomeTOSI, 1.0 / savings);
                    }
                    fum.W = userFederalTax.QI;
                    fum.P = userFederalTax.Line303;
                }
                else
                {
                    fum.W = fum.ZI;
                    fum.P = fum.HI;
                    marginalTaxRateTZI = fum.W;
                }
                // An amount is set only when the compared value exceeds MS. O is A less W, capped
                // at KS and scaled for new immigrants, and B is O less P, scaled by exemption. In
                // every other case the four fields are zeroed.
                if (marginalTaxRateTZI > MS)
                {
                    fum.O = Sub(fum.A, fum.W);
                    if (fum.O > KS)
                    {
                        fum.O = KS;
                    }
                    fum.O = DolMultiply(fum.O, !IsNewImmigrant ? 1.0 : savings);
                    fum.B = Sub(fum.O, fum.P);
                    fum.B = DolMultiply(fum.B, exemption);
                }
                else
                {
                    fum.W = fum.P = fum.O = fum.B = 0.0;
                }
            }
            else
            {
                fum.W = fum.P = fum.O = fum.B = 0.0;
            }
            // The excess and minor totals from the third pass are stored last, after every pass
            // has finished adding to them.
            fum.WI = excessTotal;
            userFederalTax.KS = minorTotal;
        }

        /// <summary>
        /// Copies eight FS6 values, by column name, from the spouse's engine into C. LFI calls it
        /// for a spouse on a linked return.
        /// </summary>
        private void WFI(TaxDataRep.FS6Row C)
        {
            C.T = SpouseEngMgr.GetValue(SpouseEngMgr.DataCache.FS6, GMD.N(14881));
            C.A = SpouseEngMgr.GetValue(SpouseEngMgr.DataCache.FS6, GMD.N(14890));
            C.W = SpouseEngMgr.GetValue(SpouseEngMgr.DataCache.FS6, GMD.N(14899));
            C.O = SpouseEngMgr.GetValue(SpouseEngMgr.DataCache.FS6, GMD.N(14908));
            C.EI = SpouseEngMgr.GetValue(SpouseEngMgr.DataCache.FS6, GMD.N(14917));
            C.NI = SpouseEngMgr.GetValue(SpouseEngMgr.DataCache.FS6, GMD.N(14926));
            C.MI = SpouseEngMgr.GetValue(SpouseEngMgr.DataCache.FS6, GMD.N(14935));
            C.DI = SpouseEngMgr.GetValue(SpouseEngMgr.DataCache.FS6, GMD.N(14946));
        }

        /// <summary>
        /// Adds up eight T5013 columns over all rows, counting a value only when its column is not
        /// null and the value is positive. For example, a row with OI 500 and PI -200 adds 500.
        /// </summary>
        private double OFI()
        {
            double total = 0.0;
            foreach (TaxDataRep.T5013Row sym in engMgr.DataCache.T5013.Rows)
            {
                if (!sym.IsNull(GMD.N(14064)) && (sym.OI > 0.0))
                {
                    total += sym.OI;
                }
                if (!sym.IsNull(GMD.N(3912)) && (sym.PI > 0.0))
                {
                    total += sym.PI;
                }
                if (!sym.IsNull(GMD.N(3925)) && (sym.BI > 0.0))
                {
                    total += sym.BI;
                }
                if (!sym.IsNull(GMD.N(4268)) && (sym.MI > 0.0))
                {
                    total += sym.MI;
                }
                if (!sym.IsNull(GMD.N(8247)) && (sym.KI > 0.0))
                {
                    total += sym.KI;
                }
                if (!sym.IsNull(GMD.N(13427)) && (sym.JI > 0.0))
                {
                    total += sym.JI;
                }
                if (!sym.IsNull(GMD.N(4361)) && (sym.DI > 0.0))
                {
                    total += sym.DI;
                }
                if (!sym.IsNull(GMD.N(13414)) && (sym.UI > 0.0))
                {
                    total += sym.UI;
                }
            }
            return total;
        }

        private double PFI(string C, string E)
        {
            double total = 0.0;
            DataTable table = engMgr.FindTable(C);
            if (table == null)
            {
                return 0.0;
            }
            for (int i = 0; i < table.Rows.Count; i++)
            {
                try
                {
                    if (!table.Rows[i].IsNull(table.Columns[E]))
                    {
                        double value = Convert.ToDouble(table.Rows[i][E]);
                        if (value > 0.0)
                        {
                            total += value;
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
            return total;
        }

        private double BFI
        {
            get
            {
                double total = 0.0;
                double excluded = 0.0;
                total += PFI(GMD.N(14957), GMD.N(14232));
                // The GMD.N(120) table is counted only when IV holds.
                total += IV ? PFI(GMD.N(120), GMD.N(14232)) : 0.0;
                total += PFI(GMD.N(14972), GMD.N(14258));
                total += OFI();
                if (userIncome.Line135 > 0.0)
                {
                    excluded += userIncome.Line135;
                }
                if (userIncome.Line137 > 0.0)
                {
                    excluded += userIncome.Line137;
                }
                if (userIncome.Line139 > 0.0)
                {
                    excluded += userIncome.Line139;
                }
                if (userIncome.Line143 > 0.0)
                {
                    excluded += userIncome.Line143;
                }
                if (userIncome.Line141 > 0.0)
                {
                    excluded += userIncome.Line141;
                }
                total = Sub(total, Netfile.L5532_1);
                Netfile.L5532 = Sub(total, excluded);
                // When L5532 comes out zero and L9905 is set and checked, L5532 becomes 1.0 so
                // that it is not zero.
                if (ZeroDol(Netfile.L5532) && (!Netfile.IsL9905Null() && IsChecked(Netfile.L9905)))
                {
                    Netfile.L5532 = 1.0;
                }
                return total;
            }
        }

        /// <summary>
        /// Runs LFI against the first row of a copy of FS6, with FI forced to GMD.N(499) and
        /// notifications disabled. It reports whether the resulting Line453 is nonzero. Line453, FI
        /// and the notification flag are all restored before returning, but LFI may still change
        /// Netfile.L5532.
        /// </summary>
        public override bool CanClaimWITB
        {
            get
            {
                TaxDataRep.FS6Row data = engMgr.DataCache.FS6.Copy().Rows[0] as TaxDataRep.FS6Row;
                if (data == null)
                {
                    return false;
                }
                bool vS = engMgr.DisableNotification;
                engMgr.DisableNotification = true;
                string savedValue = !data.IsFINull() ? data.FI : "";
                data.FI = GMD.N(499);
                double savedAmount = userTaxResult.Line453;
                LFI(data);
                double amount = userTaxResult.Line453;
                userTaxResult.Line453 = savedAmount;
                data.FI = savedValue;
                engMgr.DisableNotification = vS;
                return Nzero(amount);
            }
        }

        /// <summary>
        /// Applies LFI to the FS6 row at rowId and does nothing when that row is not an FS6Row.
        /// </summary>
        private void LFI()
        {
            TaxDataRep.FS6Row data = engMgr.DataCache.FS6.Rows[rowId] as TaxDataRep.FS6Row;
            if (data != null)
            {
                LFI(data);
            }
        }

        /// <summary>
        /// The order of steps matters. BFI is read first, which sets Netfile.L5532, and the end of
        /// the method may zero it. The flags S, N, FI, TI and AI are settled before hasSpouse and
        /// hasDependant are read, and those two flags then choose the rate tables.
        /// </summary>
        private void LFI(TaxDataRep.FS6Row C)
        {
            double incomeLimit = 36464.0;
            double otherIncome = BFI;
            // A bankrupt return starts out ineligible.
            bool eligible = !engMgr.IsBankrupt;
            if (IsDeceased)
            {
                string dateText = engMgr.GetString(engMgr.DataCache.UserInfo, GMD.N(14987));
                // The month and day are read from positions 4 to 5 and 6 to 7 of the date text.
                int month = Convert.ToInt32(dateText.Substring(4, 2));
                int day = Convert.ToInt32(dateText.Substring(6, 2));
                // A date on or before June 30 of year TaxEngineManager.E makes the return ineligible.
                if (new DateTime(TaxEngineManager.TAX_YEAR, month, day) <= new DateTime(TaxEngineManager.TAX_YEAR, 6, 30))
                {
                    eligible = false;
                }
            }
            if (eligible)
            {
                string first = "";
                string second = "";
                if (!userInfo.IsEntryDateNull())
                {
                    first = GetString(userInfo, GMD.N(3238));
                }
                if (!userInfo.IsFENull())
                {
                    second = GetString(userInfo, GMD.N(8220));
                }
                // An eligible return stays eligible only when both the GMD.N(3238) and GMD.N(8220)
                // strings are empty. Null fields count as empty.
                eligible = first.Length == 0 && second.Length == 0;
            }
            if (!eligible)
            {
                C.S = GMD.N(13193);
                C.N = GMD.N(13193);
                C.FI = GMD.N(13193);
                C.TI = GMD.N(13193);
            }
            int entries = GetInt(engMgr.DataCache.UserSchedule11, GMD.N(5775));
            // TI becomes GMD.N(499) when it is null, empty or starts with GMD.N(15010), and
            // Line316 is nonzero.
            if ((C.IsTINull() || (C.TI.Length == 0) || C.TI.StartsWith(GMD.N(15010))) && Nzero(userFederalTax.Line316))
            {
                C.TI = GMD.N(499);
            }
            bool manyEntries = (entries > 3) && !engMgr.Loading;
            // Any one of three cases resets S, N, FI and TI to GMD.N(13193): an unmarried filer
            // under 19 years with no children, more than three GMD.N(5775) entries outside loading
            // without the GMD.N(15013) box, or the Netfile GMD.N(15022) box. A field that is null
            // or already GMD.N(576) keeps its value.
            if ((((UserAge() < 0x13) && !IsMaried) && !HasChildrens) || ((manyEntries && !IsChecked(C, GMD.N(15013))) || IsChecked(Netfile, GMD.N(15022))))
            {
                if (!C.IsSNull())
                {
                    if (!C.S.Equals(GMD.N(576)))
                    {
                        C.S = GMD.N(13193);
                    }
                }
                if (!C.IsNNull() && !C.N.Equals(GMD.N(576)))
                {
                    C.N = GMD.N(13193);
                }
                if (!C.IsFINull() && !C.FI.Equals(GMD.N(576)))
                {
                    C.FI = GMD.N(13193);
                }
                if (!C.IsTINull() && !C.TI.Equals(GMD.N(576)))
                {
                    C.TI = GMD.N(13193);
                }
            }
            // The else branch also runs for a married filer whose S is already GMD.N(576), so AI
            // is reset to GMD.N(13193) in that case too.
            if (IsMaried && (C.IsSNull() || !C.S.Equals(GMD.N(576))))
            {
                if (GetString(Netfile, GMD.N(15037)).Equals(GMD.N(499)))
                {
                    C.S = GMD.N(576);
                }
                if ((!userInfo.MaritalStatus.Equals(GMD.N(475)) && !userInfo.MaritalStatus.Equals(GMD.N(478))) && (IsChecked(Netfile, GMD.N(1157)) && !IsChecked(Netfile, GMD.N(14380))))
                {
                    C.S = GMD.N(576);
                    C.AI = GMD.N(576);
                }
            }
            else
            {
                if (!C.IsSNull() && C.S.Equals(GMD.N(499)))
                {
                    C.S = GMD.N(13193);
                }
                C.AI = GMD.N(13193);
            }
            bool hasSpouse = IsChecked(C, GMD.N(5472));
            if (C.IsNNull() || !C.N.Equals(GMD.N(576)))
            {
                // years starts at 99 and the loop stops at the first dependant under 19 years.
                // Otherwise years keeps the last value computed. A failed year parse leaves 0,
                // which counts as under 19 unless a later dependant overwrites it.
                int years = 99;
                try
                {
                    foreach (DataRow row in engMgr.DataCache.Dependant.Rows)
                    {
                        TaxDataRep.DependantRow gjmDepend = row as TaxDataRep.DependantRow;
                        if (row == null)
                        {
                            continue;
                        }
                        if (!gjmDepend.IsdobNull() && (gjmDepend.dob.Length == 8))
                        {
                            if (int.TryParse(gjmDepend.dob.Substring(0, 4), out years))
                            {
                                years = TaxEngineManager.TAX_YEAR - years;
                                if (years < 0x13)
                                {
                                    break;
                                }
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }
                if (years < 0x13)
                {
                    C.N = GMD.N(499);
                }
                else if (!C.IsNNull() && C.N.Equals(GMD.N(499)))
                {
                    C.N = GMD.N(13193);
                }
            }
            // hasDependant is read after N may have been set above, and hasSpouse was read before
            // that change.
            bool hasDependant = IsChecked(C, GMD.N(15013));
            bool isSingle = !hasSpouse && !hasDependant;
            C.M = userIncome.Line101 + userIncome.Line104;
            TaxDataRep.UserT1Line130Row ack = engMgr.DataCache.UserT1Line130.Rows[rowId] as TaxDataRep.UserT1Line130Row;
            C.K = ack.L105_T;
            C.D = otherIncome;
            C.L = Sub(userNetIncome.Line236TOSI, S3Line124Offset);
            C.Q = userNetIncome.Line213 + userNetIncome.Line232_9;
            C.CI = userIncome.Line117 + userIncome.Line125;
            // The spouse's figures come from the FS6 table when O.YE holds, and are otherwise
            // derived from SpouseNetIncomeTOSI and CI. Without a spouse they are zeroed so the totals below ignore
            // them.
            if (hasSpouse)
            {
                // A linked return copies the spouse's FS6 figures. Otherwise the spouse's EI, MI
                // and DI are built from SpouseNetIncomeTOSI and the userInfo spouse amounts, and
                // T, A, W, O and NI keep their values.
                if (engMgr.IsLinkedReturns)
                {
                    WFI(C);
                }
                else
                {
                    C.EI = Sub(SpouseNetIncomeTOSI, Netfile.L5230);
                    C.MI = userInfo.SpouceUCCR + userInfo.SpouceRDSPR;
                    C.DI = userInfo.SpouceUCCB + userInfo.SpouceRDSPI;
                }
            }
            else
            {
                C.T = 0.0;
                C.A = 0.0;
                C.W = 0.0;
                C.O = 0.0;
                C.EI = 0.0;
                C.NI = 0.0;
                C.MI = 0.0;
                C.DI = 0.0;
            }
            // R is the filer's income, P the spouse's, and B their sum. RI adds the filer's
            // adjusted total II to the spouse's ZI. B and RI drive the benefit and the reduction
            // below.
            C.R = C.M + C.K + C.D + C.L385;
            C.P = C.T + C.A + C.W + C.O;
            C.B = C.R + C.P;
            C.V = C.L + C.L388 + C.Q;
            C.II = Sub(C.V, C.CI);
            C.KI = C.EI + C.NI + C.MI;
            C.ZI = Sub(C.KI, C.DI);
            C.RI = C.II + C.ZI;
            C.WI = 3000.0;
            C.EE = 1150.0;
            // These are the default rates, thresholds and caps. Three ProvSymbol values below
            // replace them, and the GMD.N(1214) case also changes them by household type.
            double benefitRateA = 25.0;
            double benefitRateB = 25.0;
            double reductionRateA = 15.0;
            double reductionRateB = 15.0;
            double supplementShare = 0.25;
            double maxBenefitSingle = 1059.0;
            double maxBenefitFamily = 1922.0;
            double thresholdSingle = 12016.0;
            double thresholdFamily = 16593.0;
            double supplementThresholdSingle = 19073.0;
            double supplementThresholdFamily = 29410.0;
            double supplementRateA = 7.5;
            double supplementRateB = 15.0;
            double maxSupplement = 529.0;
            string province = ProvSymbol;
            if (province == GMD.N(908))
            {
                incomeLimit = 36952.0;
                C.WI = 4750.0;
                C.EE = 2295.0;
                benefitRateA = benefitRateB = 19.4;
                maxBenefitSingle = 1218.0;
                maxBenefitFamily = 1932.0;
                thresholdSingle = 13160.0;
                thresholdFamily = 17737.0;
                reductionRateA = reductionRateB = 15.7;
                supplementShare = 0.21;
                maxSupplement = 589.0;
                supplementThresholdSingle = 20901.0;
                supplementThresholdFamily = 30022.0;
                supplementRateA = 8.5;
                supplementRateB = 17.0;
            }
            else if (province == GMD.N(7565))
            {
                incomeLimit = 35776.0;
                C.WI = 2760.0;
                C.EE = 910.0;
                benefitRateA = benefitRateB = 19.7;
                maxBenefitSingle = 1139.0;
                maxBenefitFamily = 1708.0;
                thresholdSingle = 12588.0;
                thresholdFamily = 17165.0;
                reductionRateA = reductionRateB = 14.8;
                supplementShare = 0.25;
                maxSupplement = 529.0;
                supplementThresholdSingle = 20293.0;
                supplementThresholdFamily = 28723.0;
                supplementRateA = 7.5;
                supplementRateB = 15.0;
            }
            else if (province == GMD.N(7570))
            {
                incomeLimit = 50201.0;
                C.WI = 6000.0;
                C.EE = 4800.0;
                // For this province, a filer with a spouse or a dependant gets rates twice the
                // single ones: 10 and 8 against 5 and 4.
                if (hasSpouse | hasDependant)
                {
                    benefitRateA = 10.0;
                    benefitRateB = 10.0;
                    reductionRateA = 8.0;
                    reductionRateB = 8.0;
                }
                else
                {
                    benefitRateA = 5.0;
                    benefitRateB = 5.0;
                    reductionRateA = 4.0;
                    reductionRateB = 4.0;
                }
                maxBenefitSingle = 665.0;
                maxBenefitFamily = 1330.0;
                thresholdSingle = 22887.0;
                thresholdFamily = 29181.0;
                supplementShare = 0.25;
                maxSupplement = 332.0;
                supplementThresholdSingle = 39480.0;
                supplementThresholdFamily = 45774.0;
                supplementRateA = 7.5;
                supplementRateB = 15.0;
            }
            else if (province == GMD.N(1214))
            {
                incomeLimit = 29024.15;
                supplementShare = 0.2;
                thresholdSingle = 18538.15;
                thresholdFamily = 18538.15;
                if (hasSpouse && hasDependant)
                {
                    C.WI = 3600.0;
                    benefitRateA = 8.0;
                    benefitRateB = 8.0;
                    maxBenefitSingle = 1020.48;
                    maxBenefitFamily = 1020.48;
                    thresholdSingle = 18538.15;
                    thresholdFamily = 18538.15;
                    supplementThresholdSingle = 23640.55;
                    supplementThresholdFamily = 23640.55;
                }
                else if (hasSpouse)
                {
                    C.WI = 3600.0;
                    benefitRateA = 20.5;
                    benefitRateB = 20.5;
                    maxBenefitSingle = 2614.98;
                    maxBenefitFamily = 2614.98;
                    thresholdSingle = 18509.6;
                    thresholdFamily = 18509.6;
                    supplementThresholdSingle = 31584.5;
                    supplementThresholdFamily = 31584.5;
                }
                else if (hasDependant)
                {
                    C.WI = 2400.0;
                    benefitRateA = 12.0;
                    benefitRateB = 12.0;
                    maxBenefitSingle = 980.88;
                    maxBenefitFamily = 980.88;
                    thresholdSingle = 12064.12;
                    thresholdFamily = 12064.12;
                    supplementThresholdSingle = 16968.52;
                    supplementThresholdFamily = 16968.52;
                }
                else
                {
                    C.WI = 2400.0;
                    benefitRateA = 20.5;
                    benefitRateB = 20.5;
                    maxBenefitSingle = 1675.67;
                    maxBenefitFamily = 1675.67;
                    thresholdSingle = 12048.62;
                    thresholdFamily = 12048.62;
                    supplementShare = 0.4;
                    supplementThresholdSingle = 20426.97;
                    supplementThresholdFamily = 20426.97;
                }
                C.EE = 1200.0;
                // C.SE is written only in this province's branch.
                C.SE = supplementShare;
                reductionRateA = 20.0;
                reductionRateB = 20.0;
                maxSupplement = 538.36;
                supplementRateA = 10.0;
                supplementRateB = 20.0;
            }
            // In every branch above, benefitRateA equals benefitRateB and reductionRateA equals
            // reductionRateB. The GMD.N(15052) box therefore changes only FE, and the A supplement
            // rate is half the B rate in each case.
            if (IsChecked(C, GMD.N(15052)))
            {
                C.PI = benefitRateA;
                C.XI = reductionRateA;
                C.FE = supplementRateA;
            }
            else
            {
                C.PI = benefitRateB;
                C.XI = reductionRateB;
                C.FE = supplementRateB;
            }
            // The benefit is PI percent of B above WI, capped at JI, less XI percent of RI above
            // VI. With the default figures and a single filer, B 10000 gives 7000 above 3000, and
            // 25% of that is 1750, capped at 1059. RI 14016 is 2000 over 12016, and 15% of that is
            // 300, so CE is 759.
            if (IsChecked(C, GMD.N(5456)))
            {
                C.HI = C.B;
                C.OI = Sub(C.HI, C.WI);
                C.BI = DolMultiply(C.OI, C.PI / 100.0);
                if (isSingle)
                {
                    C.JI = maxBenefitSingle;
                    C.VI = thresholdSingle;
                }
                else
                {
                    C.JI = maxBenefitFamily;
                    C.VI = thresholdFamily;
                }
                C.UI = C.BI;
                if (C.UI > C.JI)
                {
                    C.UI = C.JI;
                }
                C.QI = C.RI;
                C.GI = Sub(C.QI, C.VI);
                C.YI = DolMultiply(C.GI, C.XI / 100.0);
                C.CE = Sub(C.UI, C.YI);
            }
            else
            {
                C.HI = 0.0;
                C.OI = 0.0;
                C.BI = 0.0;
                C.JI = 0.0;
                C.VI = 0.0;
                C.UI = 0.0;
                C.QI = 0.0;
                C.GI = 0.0;
                C.YI = 0.0;
                C.CE = 0.0;
                // When the GMD.N(5456) box is not checked, the benefit fields are zeroed and TI is
                // set to GMD.N(13193).
                C.TI = GMD.N(13193);
            }
            // When the GMD.N(15063) box is not checked, the supplement fields are zeroed and
            // Line453 takes CE alone.
            if (!IsChecked(C, GMD.N(15063)))
            {
                C.IE = 0.0;
                C.NE = 0.0;
                C.ME = 0.0;
                C.KE = 0.0;
                C.DE = 0.0;
                C.ZE = 0.0;
                C.RE = 0.0;
                C.AE = 0.0;
                C.HE = 0.0;
                C.WE = 0.0;
                C.BE = 0.0;
                userTaxResult.Line453 = C.CE;
                // In both branches, an RI above the province's incomeLimit zeroes the L5532 value
                // that BFI set.
                if (C.RI > incomeLimit)
                {
                    Netfile.L5532 = 0.0;
                }
            }
            else
            {
                // The supplement is supplementShare of R above EE, capped at maxSupplement, less
                // FE percent of RI above the threshold. With the defaults and a single filer, R
                // 5000 gives 3850 at 25%, which is 962.5, capped at 529. RI 20073 is 1000 over
                // 19073, and 15% of that is 150. HE is therefore 379, and Line453 gets 379 plus
                // CE.
                C.IE = C.R;
                C.NE = Sub(C.IE, C.EE);
                C.ME = DolMultiply(C.NE, supplementShare);
                C.KE = maxSupplement;
                if (C.KE > C.ME)
                {
                    C.KE = C.ME;
                }
                C.DE = C.RI;
                if (isSingle)
                {
                    C.ZE = supplementThresholdSingle;
                }
                else
                {
                    C.ZE = supplementThresholdFamily;
                }
                C.RE = Sub(C.DE, C.ZE);
                C.AE = DolMultiply(C.RE, C.FE / 100.0);
                C.HE = Sub(C.KE, C.AE);
                C.WE = C.CE;
                C.BE = C.HE + C.WE;
                userTaxResult.Line453 = C.BE;
                if (C.RI > incomeLimit)
                {
                    Netfile.L5532 = 0.0;
                }
            }
        }
    }
}
