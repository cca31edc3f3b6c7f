/*
 * Runs a long series of independent consistency checks over one return's data before it is filed,
 * and collects a localized message for each rule that fails. Values are read from typed rows at
 * index rowId in engMgr.DataCache, through the GetValue, GetMultiValue and GetString helpers, and
 * for linked returns also through engMgr.SpouseEngineMgr. Each message is appended to a collection
 * the processor already holds, and that same collection is returned. Bankrupt returns stop partway
 * through. Other returns go on to copy in the NetfileErrors of the T2203, FederalWS, T183, T776
 * and T2091 sub-processors before the final T2017, foreign-country and T2091 address checks.
 */
using System;
using System.Collections.Specialized;
using System.Data;

namespace ZenleRex.TaxEngine2018
{
    public abstract partial class TaxFormProcessor
    {
        /// <summary>
        /// Returns NetfileQCErrors when forQC is true and NetfileErrors otherwise, after appending
        /// every failed rule's message to it. The method never clears the collection, so messages
        /// already in it stay at the front and a second call appends a second set. forQC also turns
        /// off two checks further down: the ResDecProv comparison and the requirement that in-use
        /// T2091 rows fill L9954, L9955 and L9956.
        /// </summary>
        public StringCollection ValidateForNetfile(bool forQC)
        {
            // outErrors refers to the processor's own collection rather than to a copy, so every
            // Add below changes state that stays on the processor after the method returns.
            StringCollection outErrors = NetfileErrors;
            if (!forQC)
                outErrors = NetfileErrors;
            else
                outErrors = NetfileQCErrors;

            // The bankrupt flag is read once here and used by the checks near the end of the
            // income section. The later checks that call engMgr.IsBankrupt read the flag again
            // instead.
            bool bankrupt = engMgr.IsBankrupt;
            string dob = userInfo.DateOfBirth;
            // Only an eight-character date of birth is checked here. A date of any other length,
            // including an empty one, adds no DOB_NOT_VALID message, although the age check
            // further down still reads its first four characters.
            if (dob.Length == 8)
            {
                // The two-digit fields here are read as iDay from 4-5 and iMonth from 6-7.
                // DateTime.DaysInMonth is then called with iDay in the month position. Non-digits,
                // a year below 1 or an iDay outside 1-12 add DOB_NOT_VALID.
                int iDay, iMonth, iyear;
                if (!int.TryParse(dob.Substring(4, 2), out iDay) || !int.TryParse(dob.Substring(6, 2), out iMonth)
                    || !int.TryParse(dob.Substring(0, 4), out iyear) || iyear < 1 || iDay < 1 || iDay > 12
                    || iMonth > DateTime.DaysInMonth(iyear, iDay))
                {
                    // StringCollection.Add returns the index of the new item. Here and in the
                    // other checks that assign temp, that index is discarded.
                    int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.DOB_NOT_VALID));
                }
            }
            // The T183 checks run for every product version except the Netfile one. They read the
            // T183 row at this return's rowId.
            if (!TaxApplication.IsProductVersionNetfile)
            {
                TaxDataRep.T183Row row183 = engMgr.DataCache.T183.Rows[rowId] as TaxDataRep.T183Row;
                // IsNOANull is tested before NOA.Length because reading a typed DataSet column
                // that holds DBNull throws. When NOA is null this check adds NOAEmpty, and the
                // block below is skipped.
                if (row183.IsNOANull() || row183.NOA.Length == 0)
                {
                    int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.NOAEmpty));
                }
                if (!row183.IsNOANull())
                {
                    // An NOA value of exactly "4" requires an email address. A null or empty Email
                    // adds T183Error. Any other NOA value skips the email test.
                    if (row183.NOA.Equals("4"))
                    {
                        if (userInfo.IsEmailNull() || userInfo.Email.Length == 0)
                        {
                            int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.T183Error));
                        }
                    }
                }
            }
            if (IsMaried)
            {
                // For a married filer whose MaritalStatus does not begin with "51", the spouse's
                // net income must be non-zero, as judged by Zero.
                if (!GetString(userInfo, "MaritalStatus").StartsWith("51"))
                {
                    if (Zero(userInfo.SpouceNetIncome))
                    {
                        outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.ERROR_1));
                    }
                }
                // When L183 holds at least four characters, SpouceNetIncome must lie within 0.5 of
                // L5263 plus L5267. For example, with 1000 and 200 the values 1199.5 through
                // 1200.5 pass and 1201 adds WorldSPIncError.
                if (GetString("S1P1C1", "L183").Length >= 4)
                {
                    if (userInfo.SpouceNetIncome < (userIncome.L5263 + userIncome.L5267 - 0.5) || userInfo.SpouceNetIncome > (userIncome.L5263 + userIncome.L5267 + 0.5))
                    {
                        int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.WorldSPIncError));
                    }
                }
            }
            if (engMgr.IsLinkedReturns)
            {
                // For linked returns, Line369 is added across both spouses. For example, 3000 on
                // this return and 2500 on the spouse's gives 5500, which is above 5000 and adds
                // Line369Error.
                if (userFederalTax.Line369 + engMgr.SpouseEngineMgr.GetValue("UserFederalTax", "Line369") > 5000.00)
                {
                    int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.Line369Error));
                }
                // When the spouse's return has Line303 or Line326, this return's Schedule 11 Line8
                // amount is reported unless UnusedC on that tab is checked.
                if (Nzero(spUserFederalTax.Line303) || Nzero(spUserFederalTax.Line326))
                {
                    if (Nzero(GetValue("UserSchedule11Tab", "Line8")))
                    {
                        if (!IsChecked(GetString("UserSchedule11Tab", "UnusedC")))
                        {
                            int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.Line303_326S11Tr));
                        }
                    }
                }
                // Runs if either return checks Line315. temp is the sum of both returns' Line323
                // worksheet amounts. f adds this return's Line318 to the spouse's Line318.
                if (IsChecked(userFederalTax, "Line315") || IsChecked(engMgr.SpouseEngineMgr.DataCache.UserFederalTax, "Line315"))
                {
                    double temp = GetMultiValue(engMgr.DataCache.UserFedWorkSheet, "Line323") + engMgr.SpouseEngineMgr.GetMultiValue(engMgr.SpouseEngineMgr.DataCache.UserFedWorkSheet, "Line323");
                    double f1 = userFederalTax.Line318;
                    double f2 = engMgr.SpouseEngineMgr.GetValue("UserFederalTax", "Line318");
                    double f = f1 + f2;

                    // The claim f may exceed the worksheet total temp by at most 0.5. For example,
                    // f = 1200 and temp = 1000 leave a difference of 200, which adds Line318Error
                    // with "1000.00" as its argument.
                    if (f - temp > 0.5)
                    {
                        // A zero f can pass the test above only when temp is negative. This guard
                        // adds no message in that case.
                        if (!Zero(f))
                        {
                            outErrors.Add(TaxEngineNLS.ErrorMessage1(MSGID.Line318Error, String.Format("{0:0.00}", temp)));
                        }
                    }
                }
                double adoptionExpenses = GetAdoptionExpenses();
                // The combined Line313 of both spouses may not exceed GetAdoptionExpenses. The
                // message shows both amounts formatted to two decimals.
                if (userFederalTax.Line313 + spUserFederalTax.Line313 > adoptionExpenses)
                {
                    int temp =
                    outErrors.Add(
                        TaxEngineNLS.ErrorMessage2(
                            MSGID.L313TotalError,
                             String.Format("{0:0.00}", (userFederalTax.Line313 + spUserFederalTax.Line313)),
                             String.Format("{0:0.00}", adoptionExpenses)
                            )
                        );
                }
            }
            if (engMgr.IsLinkedReturns)
            {
                int spouseReturnId = engMgr.SpouseReturnId;
                // A SpouseReturnId of -1 skips the Line453 comparison. When both returns have a
                // non-zero Line453, Line453LNK is added.
                if (spouseReturnId != -1)
                {
                    double val = (double)engMgr.GetValue(spouseReturnId, "UserTaxResult", "Line453");
                    if (Nzero(userTaxResult.Line453))
                    {
                        if (Nzero(val))
                        {
                            int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.Line453LNK));
                        }
                    }
                }
            }
            StringCollection provCode = new StringCollection();
            provCode.AddRange(new string[] { "ON", "BC", "AB", "SK", "MB", "NS", "NB", "PE", "NL", "YT" });

            string phoneNo = GetString(userInfo, "HomePhone");
            long numTest = 0;
            // A phone number is validated only when it has exactly ten characters. Other lengths,
            // including empty, pass silently. A ten-character value that Int64.TryParse rejects,
            // such as one containing letters, adds the phone error.
            if (phoneNo.Length == 10)
            {
                if (!Int64.TryParse(phoneNo, out numTest) || provCode.Contains(phoneNo))
                {
                    int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.HOME_PHONE_ERROR));
                }
            }
            phoneNo = GetString(userInfo, "WorkPhone");
            if (phoneNo.Length == 10)
            {
                if (!Int64.TryParse(phoneNo, out numTest) || provCode.Contains(phoneNo))
                {
                    int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.WORK_PHONE_ERROR));
                }
            }
            // addr is built only to test, further down, whether any address part exists. A street
            // number counts only together with a non-empty street name. Unit number, street name,
            // and the MakeValidAddress results for CareOf and RR are also appended. For example, a
            // street number with no street name and no other part leaves addr empty and adds
            // ADDRESS_INVALID.
            string addr = "";
            if (GetString(userInfo, "UnitNo").Length != 0)
            {
                addr = GetString(userInfo, "UnitNo"); ;
            }
            if (!userInfo.IsStreetNumbNull() && userInfo.StreetNumb.Length > 0)
            {
                if (!userInfo.IsStreetNameNull())
                {
                    if (userInfo.StreetName.Length > 0)
                    {
                        addr += userInfo.StreetNumb;
                        addr += userInfo.StreetName;
                    }
                }
            }
            else
            {
                if (!userInfo.IsStreetNameNull())
                {
                    if (userInfo.StreetName.Length > 0)
                    {
                        addr += userInfo.StreetName;
                    }
                }
            }
            if (!userInfo.IsCareOfNull())
            {
                if (userInfo.CareOf.Length != 0)
                {
                    addr += MakeValidAddress(userInfo.CareOf);
                }
            }
            if (!userInfo.IsRRNull())
            {
                if (userInfo.RR.Length != 0)
                {
                    addr += MakeValidAddress(userInfo.RR);
                }
            }
            // A leading ";" in the street number, the street name or the city adds
            // ADDRESS_INV_CHAR once, however many of the three fields have it.
            if ((!userInfo.IsStreetNumbNull() && userInfo.StreetNumb.Length > 0 && userInfo.StreetNumb.StartsWith(";")) ||
               (!userInfo.IsStreetNameNull() && userInfo.StreetName.Length > 0 && userInfo.StreetName.StartsWith(";")) ||
               (!userInfo.IsCityNull() && userInfo.City.Length > 0 && userInfo.City.StartsWith((";"))))
            {
                int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.ADDRESS_INV_CHAR));
            }
            if (String.IsNullOrEmpty(addr))
            {
                int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.ADDRESS_INVALID));
            }
            if (String.IsNullOrEmpty(userInfo.City))
            {
                outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.ADDRESS_CITY_ERROR));
            }
            // The postal code must be exactly six characters and pass ValidPostalCode, so a value
            // written with a space is seven characters and fails. Because of the else-if, the
            // province match in ValidPCForProv is tested only for a code that is already well
            // formed.
            if (String.IsNullOrEmpty(userInfo.PostalCode) || userInfo.PostalCode.Length != 6 || !ValidPostalCode(userInfo.PostalCode))
            {
                int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.ADDRESS_CP_ERROR));
            }
            else if (!ValidPCForProv(userInfo.ProvTerr, userInfo.PostalCode))
            {
                outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.InvalidPCForProv));
            }
            // Both income checks can fire together. With Line101 1000 and Line103 1200, both
            // messages are added. With Line103 800 and Line102 300, only the second is added,
            // because their sum of 1100 exceeds 1000.
            if (userIncome.Line103 > userIncome.Line101)
            {
                int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.LINE103_101));
            }
            if (userIncome.Line103 + userIncome.Line102 > userIncome.Line101)
            {
                int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.LINE103_102_101));
            }
            // When Line185 is non-zero, the int casts below truncate toward zero. For example,
            // Line185 500.9 against Line117_1 500.2 compares 500 with 500 and adds no LINE185_3. A
            // Line117 of 0.75 likewise counts as zero.
            if (Nzero(userIncome.Line185))
            {
                if ((int)userIncome.Line117 != 0)
                {
                    int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.LINE185_2));
                }
                if ((int)userIncome.Line185 > (int)userIncome.Line117_1)
                {
                    outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.LINE185_3));
                }
                // MaritalStatus is read directly here, not through GetString, and the codes "51"
                // and "52" both add LINE185_4.
                if (userInfo.MaritalStatus.Equals("51") || userInfo.MaritalStatus.Equals("52"))
                {
                    int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.LINE185_4));
                }
            }
            // A negative value in any of the listed Line232 components adds a single F232Error,
            // however many components are negative.
            if (userNetIncome.Line232_3 < 0 || userNetIncome.Line232_2_1 < 0 || userNetIncome.Line232_7 < 0
                || userNetIncome.Line232_5 < 0 || userNetIncome.Line232_1 < 0 || userNetIncome.Line232_2 < 0
                || userNetIncome.Line232_4 < 0 || userNetIncome.Line232_3 < 0 || userNetIncome.Line232_8 < 0
                || userNetIncome.Line232_9 < 0 || userNetIncome.Line232_10 < 0)
            {
                int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.F232Error));
            }

            // The FS5 row names a dependant through L305FN and L305LN. Both names must be non-null
            // and non-empty before FindT778Index is called.
            if (NzeroDol(userFederalTax.Line305) || NzeroDol(PWS.Line5816_3))
            {
                TaxDataRep.FS5Row row = engMgr.DataCache.FS5.Rows[rowId] as TaxDataRep.FS5Row;
                if (!row.IsL305FNNull())
                {
                    if (!row.IsL305LNNull())
                    {
                        if (row.L305FN.Length != 0)
                        {
                            if (row.L305LN.Length != 0)
                            {
                                int idx = FindT778Index(row.L305FN, row.L305LN);
                                // The index from FindT778Index is reduced by one and used as the
                                // S77 row index. A Line15 strictly between -0.001 and 0.01 counts
                                // as nil, and DEPEND_INC_NIL is then added unless that row's
                                // Line14 string begins with "(".
                                double line15 = GetValue("S77", "Line15", idx - 1);
                                if (line15 < 0.01 && line15 > -0.001)
                                {
                                    if (!GetString("S77", "Line14", idx - 1).StartsWith("("))
                                    {
                                        int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.DEPEND_INC_NIL));
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Bankrupt and deceased returns are each rejected when HasDirectDeposit reports direct
            // deposit. A return that is both gets both messages.
            if (engMgr.IsBankrupt)
            {
                if (HasDirectDeposit())
                {
                    outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.BankrupNoDD));
                }
            }
            if (engMgr.IsDeceased)
            {
                if (HasDirectDeposit())
                {
                    int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.DeceasedNoDD));
                }
                // For a deceased return with Line453, a death month from 01 to 06 is rejected.
                // DateOfDeath is read by position only when it has eight characters. iDay is read
                // but not used.
                if (!Zero(userTaxResult.Line453) && GetString(userInfo, "DateOfDeath").Length == 8)
                {
                    // dob is reused to hold the date of death. Characters 4-5 are taken as the
                    // month, so a value whose fifth and sixth characters are "05" gives iMon 5,
                    // which is at most 6 and adds DeceasedNo453.
                    dob = userInfo.DateOfDeath;
                    int iMon = Convert.ToInt32(dob.Substring(4, 2));
                    int iDay = Convert.ToInt32(dob.Substring(6, 2));
                    if (iMon <= 6)
                    {
                        outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.DeceasedNo453));
                    }
                }
            }

            TaxDataRep.RC269Row row269 = engMgr.DataCache.RC269.Rows[rowId] as TaxDataRep.RC269Row;
            // L5118 and L5119 must both be zero or both be non-zero, and L5119 may not exceed
            // L5118. For example, L5118 0 with L5119 50 fails, and L5118 100 with L5119 150 also
            // fails.
            if ((ZeroDol(row269.L5118) && !ZeroDol(row269.L5119)) || (!ZeroDol(row269.L5118) && ZeroDol(row269.L5119))
                || row269.L5119 > row269.L5118)
            {
                int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.RC269_L5118_L5119));
            }
            // With L5122 zero, L5119 above L5120 or any non-zero L5121 adds RC269_L5122_Zero.
            if (ZeroDol(row269.L5122))
            {
                if (row269.L5119 > row269.L5120 || !ZeroDol(row269.L5121))
                {
                    int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.RC269_L5122_Zero));
                }
            }
            // A non-zero L5122 or L5123 requires L5119 or L5121 to be non-zero. Both cases share
            // one message ID and differ only in the fixed text passed as its argument.
            if (!ZeroDol(row269.L5122))
            {
                if (ZeroDol(row269.L5119))
                {
                    if (ZeroDol(row269.L5121))
                    {
                        outErrors.Add(TaxEngineNLS.ErrorMessage1(MSGID.RC269_L5122_L5123_NotZero, "In the 12 months"));
                    }
                }
            }
            if (!ZeroDol(row269.L5123))
            {
                if (ZeroDol(row269.L5119))
                {
                    if (ZeroDol(row269.L5121))
                    {
                        outErrors.Add(TaxEngineNLS.ErrorMessage1(MSGID.RC269_L5122_L5123_NotZero, "Since March 23, 2009"));
                    }
                }
            }
            // On RC268, a non-zero L5123 needs a non-zero L5125.
            TaxDataRep.RC268Row row268 = engMgr.DataCache.RC268.Rows[rowId] as TaxDataRep.RC268Row;
            if (!ZeroDol(row268.L5123))
            {
                if (ZeroDol(row268.L5125))
                {
                    int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.RC268_L5123_5125));
                }
            }
            TaxDataRep.RC267Row row267 = engMgr.DataCache.RC267.Rows[rowId] as TaxDataRep.RC267Row;
            // On RC267, L5124 and L5122 must be both zero or both non-zero, and a non-zero L5123
            // needs a non-zero L5124.
            if ((!ZeroDol(row267.L5124) && ZeroDol(row267.L5122)) || (ZeroDol(row267.L5124) && !ZeroDol(row267.L5122)))
            {
                int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.RC267_L5124_5122));
            }
            if (!ZeroDol(row267.L5123))
            {
                if (ZeroDol(row267.L5124))
                {
                    int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.RC267_L5123_5124));
                }
            }
            // FS13 L5493 is capped by Line101, and L5494 is capped by Netfile L5363. Each cap has
            // its own message.
            TaxDataRep.FS13Row row13 = engMgr.DataCache.FS13.Rows[rowId] as TaxDataRep.FS13Row;
            if (row13.L5493 > userIncome.Line101)
            {
                int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.FS13_Line101));
            }
            if (row13.L5494 > Netfile.L5363)
            {
                int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.FS13_Line5363));
            }
            double foreignIncome = 0;
            foreignIncome += userIncome.Line122;
            foreignIncome += userIncome.Line135N;
            foreignIncome += userIncome.Line137N;
            foreignIncome += userIncome.Line139N;
            foreignIncome += userIncome.Line141N;
            foreignIncome += userIncome.Line143N;
            if (Nzero(row13.Line1_2) && Zero(foreignIncome))
            {
                if (!(row13.L5478 > 1.0))
                {
                    int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.FS13_Line5355));
                }
            }
            TaxDataRep.T2209Row row2209 = engMgr.DataCache.T2209.Rows[rowId] as TaxDataRep.T2209Row;
            // tmpFrench is a form-name suffix chosen by taxFormLanguage. It is passed as the
            // second argument of the T2203 messages below.
            string tmpFrench = "-franc-etranger";
            if (TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH)
            {
                tmpFrench = "-foreign";
            }
            // Each of the three T2209 country slots is tested on its own. Tax in ForTcnN with zero
            // income in ForIcnN adds ForeignTaxNoInc, and one message covers all three slots.
            if ((Nzero(row2209.ForTcn1) && Zero(row2209.ForIcn1)) ||
                (Nzero(row2209.ForTcn2) && Zero(row2209.ForIcn2)) ||
                (Nzero(row2209.ForTcn3) && Zero(row2209.ForIcn3)))
            {
                int temp = outErrors.Add(TaxEngineNLS.ErrorMessage2(MSGID.ForeignTaxNoInc, "T2203-foreign", tmpFrench));
            }

            // This reverse check tests the ForTcn?N columns, not ForTcn?, against the incomes. A
            // slot with income but zero in that column adds ForeignIncNoTax.
            if ((Zero(row2209.ForTcn1N) && Nzero(row2209.ForIcn1)) ||
                (Zero(row2209.ForTcn2N) && Nzero(row2209.ForIcn2)) ||
                (Zero(row2209.ForTcn3N) && Nzero(row2209.ForIcn3)))
            {
                int temp = outErrors.Add(TaxEngineNLS.ErrorMessage2(MSGID.ForeignIncNoTax, "T2203-foreign", tmpFrench));
            }
            // Any non-empty T2209_TslipInError text is reported with the same ForeignTaxNoInc ID,
            // with that text placed where the fixed form name appears above.
            if (T2209_TslipInError.Length != 0)
            {
                outErrors.Add(TaxEngineNLS.ErrorMessage2(MSGID.ForeignTaxNoInc, T2209_TslipInError, tmpFrench));
            }
            // cntryStr collects the GetCountryError results from five slip sources, in order, and
            // they are concatenated as returned. One ForeignTslipTaxNoCountry2 message then lists
            // them all. For example, sources returning "A" and "B" produce "AB".
            string cntryStr = "";
            string scntryStr = GetCountryError(engMgr.DataCache.UserT3, "Part1-foreign", "Part1Form", "Part1-foreign");
            if (scntryStr.Length > 0)
            {
                cntryStr += scntryStr;
            }

            scntryStr = GetCountryError(engMgr.DataCache.UserT3, "Part2-foreign", "Part1Form", "Part1-foreign");
            if (scntryStr.Length > 0)
            {
                cntryStr += scntryStr;
            }
            scntryStr = GetCountryError(engMgr.DataCache.T5, "T5MaiForeignTab", "T5MFISlip", "Part5");
            if (scntryStr.Length > 0)
            {
                cntryStr += scntryStr;
            }
            scntryStr = GetCountryError(engMgr.DataCache.UserT4PS, "T4FPWSTab", "T4FPWSSlip", "PartC");
            if (scntryStr.Length > 0)
            {
                cntryStr += scntryStr;
            }
            scntryStr = GetCountryError(engMgr.DataCache.T5013, "T5013TrustISlips", "T5013TrustSlip", "T5012");
            if (scntryStr.Length > 0)
            {
                cntryStr += scntryStr;
            }
            if (cntryStr.Length > 0)
            {
                int temp = outErrors.Add(TaxEngineNLS.ErrorMessage2(MSGID.ForeignTslipTaxNoCountry2, tmpFrench, cntryStr));
            }

            // The same pattern repeats for the ForB columns with a different suffix. This time
            // only the UserT3 Part5Tab source is searched for missing countries.
            tmpFrench = "-e-franc-etranger";

            if (TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH)
            {
                tmpFrench = "-e-foreign";
            }

            if ((Nzero(row2209.ForBTcn1) && Zero(row2209.ForBIcn1)) ||
                (Nzero(row2209.ForBTcn2) && Zero(row2209.ForBIcn2)) ||
                (Nzero(row2209.ForBTcn3) && Zero(row2209.ForBIcn3)))
            {
                int temp = outErrors.Add(TaxEngineNLS.ErrorMessage2(MSGID.ForeignTaxNoInc, "T2203-foreign", tmpFrench));
            }
            if ((Zero(row2209.ForBTcn1) && Nzero(row2209.ForBIcn1)) ||
                (Zero(row2209.ForBTcn2) && Nzero(row2209.ForBIcn2)) ||
                (Zero(row2209.ForBTcn3) && Nzero(row2209.ForBIcn3)))
            {
                outErrors.Add(TaxEngineNLS.ErrorMessage2(MSGID.ForeignIncNoTax, "T2203-foreign", tmpFrench));
            }
            cntryStr = "";
            scntryStr = GetCountryError(engMgr.DataCache.UserT3, "Part5Tab", "Part1Form", "Part1-foreign");
            if (scntryStr.Length > 0)
            {
                cntryStr += scntryStr;
            }

            if (cntryStr.Length > 0)
            {
                int temp = outErrors.Add(TaxEngineNLS.ErrorMessage2(MSGID.ForeignTslipTaxNoCountry2, tmpFrench, cntryStr));
            }
            // Netfile L5522 and L5529 may not both equal 1.
            if (Netfile.L5522 == 1 && Netfile.L5529 == 1)
            {
                outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.F5529_F5522));
            }
            // These S121 checks skip the ZenleRex product. A two-character CfmAltMeth_S other than
            // "11" is not allowed on bankrupt or deceased returns.
            if (TaxApplication.ProductVersion != ProductVersionType.ZenleRex)
            {
                // alternativeLine36100 is true when S121 Line361 is non-zero. It then requires a
                // discounter number and a signing date.
                bool alternativeLine36100 = Nzero(GetValue("S121", "Line361"));
                string A = GetString("S121", "CfmAltMeth_S");
                // Only a two-character CfmAltMeth_S value is examined. An empty value or a value
                // of another length adds neither message.
                if (A.Length == 2 && !A.Equals("11"))
                {
                    if (engMgr.IsBankrupt)
                    {
                        outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.AltBankrupt));
                    }
                    if (engMgr.IsDeceased)
                    {
                        int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.AltDead));
                    }
                }
                if (alternativeLine36100)
                {
                    // The || short-circuits, so DiscounterNumber is read only when EfileSettings
                    // exists. Any length other than eight adds DiscountNumbEmpty.
                    if (TaxApplication.EfileSettings == null ||
                        TaxApplication.EfileSettings.DiscounterNumber.Length != 8)
                    {
                        int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.DiscountNumbEmpty));
                    }
                    // Only the lengths of the year, month and day parts are checked, as 4, 2 and 2
                    // characters. Their digits are not validated.
                    if (GetString("S121", "DiscountDate_Y").Length != 4 || GetString("S121", "DiscountDate_M").Length != 2 ||
                        GetString("S121", "DiscountDate_D").Length != 2)
                    {
                        outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.DiscountSignDt));
                    }
                }
            }
            if (engMgr.IsLinkedReturns)
            {
                double tDRC = 0;
                double tDRS = 0;
                double tDLC = 0;
                double tDLS = 0;
                foreach (TaxDataRep.DependantRow dRow in engMgr.DataCache.Dependant.Rows)
                {
                    if (!dRow.IsdobNull())
                    {
                        if (dRow.dob.Length == 8)
                        {
                            int year = Convert.ToInt32(dRow.dob.Substring(0, 4));
                            if (!dRow.IsinfirmNull() && dRow.infirm.Equals("1") && (TaxEngineManager.TAX_YEAR - year) <= 18)
                            {
                                tDRC += 1500;
                                tDRS += 1000;
                            }
                            else if ((TaxEngineManager.TAX_YEAR - year) <= 16)
                            {
                                tDRC += 1000;
                                tDRS += 500;
                            }
                        }
                    }
                    if (!dRow.IsTuiTrNull())
                    {
                        tDLC += dRow.TuiTr;
                    }
                    if (!dRow.IsTuiTr_pNull())
                    {
                        tDLS += dRow.TuiTr_p;
                    }
                }
            }
            // For the Netfile product version, any direct deposit adds haveDirectDeposit.
            if (TaxApplication.IsProductVersionNetfile)
            {
                if (HasDirectDeposit())
                {
                    outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.haveDirectDeposit));
                }
            }
            // Language must equal one of the two listed codes. A null value counts as missing, as
            // does any other value.
            if (userInfo.IsLanguageNull() || (!userInfo.Language.Equals("L1300") && !userInfo.Language.Equals("L1302")))
            {
                int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.Language_missing));
            }
            // ForeignProperty follows the same rule. It must be one of the two listed codes, and
            // null counts as missing.
            if (userIncome.IsForeignPropertyNull() || (!userIncome.ForeignProperty.Equals("L088") && !userIncome.ForeignProperty.Equals("L780")))
            {
                int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.ForeignProprerty_missing));
            }

            // The birth year may not be after TAX_YEAR and the age may not exceed 120.
            // The birth year is read only when DateOfBirth has at least four characters.
            if ((userInfo.DateOfBirth.Length >= 4 && Convert.ToInt32(userInfo.DateOfBirth.Substring(0, 4)) > TaxEngineManager.TAX_YEAR) || UserAge() > 120)
            {
                int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.AGE_ERROR));
            }

            // When Netfile L485 is checked, Line484 must be non-zero.
            if (IsChecked(Netfile, "L485"))
            {
                if (Zero(userTaxResult.Line484))
                {
                    outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.ERROR_3));
                }
            }

            // This repeats the Line102 against Line101 comparison through DblGreater and adds a
            // separate message.
            if (DblGreater(userIncome.Line102, userIncome.Line101))
            {
                int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.ERROR_4));
            }

            // When S1P1C1 L107 is "1", either Netfile L5510 or L1051 must also be "1". Otherwise
            // ERROR_5 is added.
            if (GetString("S1P1C1", "L107").Equals("1"))
            {
                if (!GetString(Netfile, "L5510").Equals("1"))
                {
                    if (!GetString(Netfile, "L1051").Equals("1"))
                    {
                        int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.ERROR_5));
                    }
                }
            }
            if (NzeroDol(GetValue("UserScheduleD", "Line5109")))
            {
                if (NzeroDol(GetValue("UserScheduleD", "Line5110")))
                {
                    outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.L5109_5110));
                }
            }
            // A non-zero S5Tab RadioOption requires both a non-zero Line114 and a non-zero Netfile
            // L5540.
            if (GetInt("S5Tab", "RadioOption") != 0)
            {
                if (ZeroDol(userIncome.Line114) || Netfile.L5540 == 0)
                {
                    int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.L372_NoPension));
                }
            }

            int age = UserAge();
            // The whole election block runs only for ages 65 through 69. For example, 70 skips it.
            if (age >= 65 && age < 70)
            {
                bool hasSelfEmployment = HasSelfEmployment;
                TaxDataRep.FS8Row row8 = engMgr.DataCache.FS8.Rows[rowId] as TaxDataRep.FS8Row;
                // year372 and year374 start at TAX_YEAR. They become the leading four digits of
                // CPT30dt1 or CPT30dt2 when that date has eight characters, and 0 when those
                // digits do not parse.
                int year372 = TaxEngineManager.TAX_YEAR;
                int year374 = TaxEngineManager.TAX_YEAR;
                if (!row8.IsCPT30dt1Null())
                {
                    if (row8.CPT30dt1.Length == 8)
                    {
                        if (!Int32.TryParse(row8.CPT30dt1.Substring(0, 4), out year372))
                        {
                            year372 = 0;
                        }
                    }
                }
                if (!row8.IsCPT30dt2Null())
                {
                    if (row8.CPT30dt2.Length == 8)
                    {
                        if (!Int32.TryParse(row8.CPT30dt2.Substring(0, 4), out year374))
                        {
                            year374 = 0;
                        }
                    }
                }

                // elec flags mark a date in the tax year itself. prevElec flags mark an earlier
                // year that is at or after the fixed lower bound. For example, a CPT30dt1 year of
                // TAX_YEAR - 1 sets prevElec372 and leaves elec372 false. A null date clears both
                // flags even though its year variable stays TAX_YEAR.
                bool elec372 = !row8.IsCPT30dt1Null() && row8.CPT30dt1.Length == 8 && row8.CPT30dt1.Substring(0, 4).Equals(TaxEngineManager.TAX_YEARST);
                bool elec374 = !row8.IsCPT30dt2Null() && row8.CPT30dt2.Length == 8 && row8.CPT30dt2.Substring(0, 4).Equals(TaxEngineManager.TAX_YEARST);
                bool prevElec372 = !row8.IsCPT30dt1Null() && row8.CPT30dt1.Length == 8 && year372 >= 2012 && year372 < TaxEngineManager.TAX_YEAR;
                bool prevElec374 = !row8.IsCPT30dt2Null() && row8.CPT30dt2.Length == 8 && year374 >= 2013 && year374 < TaxEngineManager.TAX_YEAR;

                // An election and a revocation in the same tax year add CPT30ElecRevoke. Both
                // dated in earlier years add CPT30PriorElecRevoke.
                if (elec372 && elec374)
                {
                    int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.CPT30ElecRevoke));
                }
                if (prevElec372 && prevElec374)
                {
                    int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.CPT30PriorElecRevoke));
                }

                // The remaining election rules are skipped when ProvSymbol is "QC".
                if (!ProvSymbol.Equals("QC"))
                {
                    // Either radio option needs self-employment or employment as HasSelfEmployment
                    // reports it. When both options are set, L372And374 is added as well.
                    int line372 = GetInt("S5Tab", "RadioOption");
                    if ((!hasSelfEmployment) && line372 != 0)
                    {
                        int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.L372NoSelfEmplNoEmpl));
                    }
                    int line374 = GetInt("S5Tab", "RadioOption1");
                    if ((!hasSelfEmployment) && line374 != 0)
                    {
                        int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.L374NoSelfEmplNoEmpl));
                    }
                    // Setting RadioOption1 after an earlier election on CPT30dt1, without a
                    // current-year CPT30dt2, adds L374WithElecNoRevoc.
                    if (prevElec372 && !elec374 && line374 != 0)
                    {
                        outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.L374WithElecNoRevoc));
                    }
                    if (line374 != 0 && line372 != 0)
                    {
                        int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.L372And374));
                    }
                    // The month counts L372 and L374 may not exceed 12. Each is reported with its
                    // own field tag.
                    if (row8.L372 > 12)
                    {
                        int temp = outErrors.Add(TaxEngineNLS.ErrorMessage1(MSGID.L372L374GT12, "<S5Month372>L372="));
                    }
                    if (row8.L374 > 12)
                    {
                        outErrors.Add(TaxEngineNLS.ErrorMessage1(MSGID.L372L374GT12, "<S5NoSelf374>L374="));
                    }

                    // When Netfile L5030 is 5, a current-year election is reported. So is a
                    // current-year revocation whose L5034 is zero.
                    if (Netfile.L5030 == 5)
                    {
                        if (elec372 || (elec374 && Zero(Netfile.L5034)))
                        {
                            int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.CPT30ElecRevokeL5030));
                        }
                    }

                    // An eight-character CPT30dt2 whose year is not TAX_YEARST adds
                    // CPT30InvalidRevocation.
                    if (!row8.IsCPT30dt2Null())
                    {
                        if (row8.CPT30dt2.Length == 8)
                        {
                            if (!row8.CPT30dt2.Substring(0, 4).Equals(TaxEngineManager.TAX_YEARST))
                            {
                                int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.CPT30InvalidRevocation));
                            }
                        }
                    }
                    // After a past election, whether from PastLine372 or prevElec372, RadioOption
                    // must be zero. Without one, RadioOption1 must be zero. Either way, only one
                    // of the two options can pass this pair.
                    if (IsChecked("S5Tab", "PastLine372") || prevElec372)
                    {
                        if (GetInt("S5Tab", "RadioOption") != 0)
                        {
                            outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.L372_AndPrevElec));
                        }
                    }
                    else
                    {
                        if (GetInt("S5Tab", "RadioOption1") != 0)
                        {
                            int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.L374_NoPrevElec));
                        }
                    }

                    // PastLine372 and PastRE1st may not both be checked.
                    if (IsChecked("S5Tab", "PastLine372"))
                    {
                        if (IsChecked("S5Tab", "PastRE1st"))
                        {
                            int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.PrevElecAndPrevRevoc));
                        }
                    }
                    // A non-zero RadioOption1 combined with a checked PastRE1st or an earlier
                    // CPT30dt2 adds L374_WithPrevRevoc.
                    if (GetInt("S5Tab", "RadioOption1") != 0)
                    {
                        if (IsChecked("S5Tab", "PastRE1st") || prevElec374)
                        {
                            outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.L374_WithPrevRevoc));
                        }
                    }
                    // With RadioOption set and no current-year election, the T4 rows are scanned.
                    // A row with a non-zero Line14 or Line26 and a province other than QC, or no
                    // province, sets alertBilled. An exception on one row skips that row only.
                    if (!elec372 && GetInt("S5Tab", "RadioOption") != 0)
                    {
                        bool alertBilled = false;
                        DataTable tblT4 = engMgr.FindTable("T4");
                        if (tblT4 != null)
                        {
                            for (int i = 0; i < tblT4.Rows.Count; i++)
                            {
                                try
                                {
                                    TaxDataRep.T4Row row = tblT4.Rows[i] as TaxDataRep.T4Row;
                                    if (row != null)
                                    {
                                        if ((!row.IsLine14Null() && Nzero(row.Line14)) || (!row.IsLine26Null() && Nzero(row.Line26)))
                                        {
                                            if (row.IsLine10Null() || !ProvicialSymbol(row.Line10).Equals("QC"))
                                            {
                                                alertBilled = true;
                                            }
                                        }
                                    }
                                }
                                catch (Exception)
                                {
                                }
                            }
                        }
                        if (alertBilled)
                        {
                            int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.L372NoElection));
                        }
                    }
                }
            }

            // A non-empty S5Tab OtherLine120 needs Netfile L5510 or L1051 equal to "1", the same
            // pair used for L107 above.
            if (!GetString("S5Tab", "OtherLine120").Equals(""))
            {
                if (!GetString(Netfile, "L5510").Equals("1"))
                {
                    if (!GetString(Netfile, "L1051").Equals("1"))
                    {
                        int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.ERROR_6));
                    }
                }
            }
            // A non-zero S6Tab RL2RC13 needs a non-zero S4Tab RLTuiT2471 on row index 6.
            if (Nzero(GetValue("S6Tab", "RL2RC13")))
            {
                if (Zero(GetValue("S4Tab", "RLTuiT2471", 6)))
                {
                    int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.ERROR_7));
                }
            }
            // A userFederalTax Line352 above 22 adds F366_F352.
            if (userFederalTax.Line352 > 22)
            {
                outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.F366_F352));
            }
            // A non-zero RPP total across T4Tab rows needs Line122 or L126N to be non-zero.
            if (Nzero(GetMultiValue("T4Tab", "RPP")))
            {
                if (Zero(userIncome.Line122))
                {
                    if (Zero(userIncome.L126N))
                    {
                        int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.F5354_F122_F126));
                    }
                }
            }
            // Negative slip totals are reported through F5013L24, which is given the field and
            // table names. The CotIEP total is tested twice, and each test carries a different
            // table name.
            if (GetMultiValue("T4Tab", "RPP") < 0)
            {
                int temp = outErrors.Add(TaxEngineNLS.ErrorMessage2(MSGID.F5013L24, "<Line2>", "T4Tab"));
            }
            if (GetMultiValue("T4AP", "TuiT") < 0)
            {
                outErrors.Add(TaxEngineNLS.ErrorMessage2(MSGID.F5013L24, "Line13", "T4AP"));
            }
            if (GetMultiValue("T4ARSP", "CotIEP") < 0)
            {
                int temp = outErrors.Add(TaxEngineNLS.ErrorMessage2(MSGID.F5013L24, "<Line12>", "T4ARSP"));
            }
            if (GetMultiValue("T4ARSP", "CotIEP") < 0)
            {
                int temp = outErrors.Add(TaxEngineNLS.ErrorMessage2(MSGID.F5013L24, "<Line12>", "TCP3TRLTab"));
            }
            // Negative Line104 and Line130 are reported with the field names CTinIncome and
            // CTinInc3.
            if (userIncome.Line104 < 0)
            {
                int temp = outErrors.Add(TaxEngineNLS.ErrorMessage2(MSGID.NegativeAmountLine, "CTinIncome", "T4Tab"));
            }
            if (userIncome.Line130 < 0)
            {
                int temp = outErrors.Add(TaxEngineNLS.ErrorMessage2(MSGID.NegativeAmountLine, "CTinInc3", "T4Tab"));
            }

            // Each GetFedNetFileTable row with an XMLP1 field drives one negativity test. A Raw
            // value of "1" reads the multi-row total, and otherwise a single value is read. The
            // amount is rounded to two decimals. Rows whose NegativeAllow is neither "No" nor
            // "Yes" are skipped.
            foreach (DataRow row in GetFedNetFileTable().Rows)
            {
                if (row["XMLP1"].ToString().Length != 0)
                {
                    switch (row["NegativeAllow"].ToString())
                    {
                        case "No":
                            {
                                double number;
                                if (row["Raw"].Equals("1"))
                                {
                                    number = GetMultiValue(row["XMLP2"].ToString(), row["XMLP1"].ToString());
                                }
                                else
                                {
                                    number = GetValue(row["XMLP2"].ToString(), row["XMLP1"].ToString());
                                }
                                number = Math.Round(number, 2);
                                // For "No" rows, the int cast truncates toward zero, so an amount
                                // such as -0.75 becomes 0 and is not reported. CanBeNegative
                                // exempts the named line in both branches.
                                if ((int)number != 0 && number < 0 && !CanBeNegative(row["Line"].ToString()))
                                {
                                    int temp = outErrors.Add(TaxEngineNLS.ErrorMessage1(
                                        MSGID.NegativeAmountLine2, row["Line"].ToString()));
                                }
                            }
                            break;
                        case "Yes":
                            {
                                double number;
                                if (row["Raw"].Equals("1"))
                                {
                                    number = GetMultiValue(row["XMLP2"].ToString(), row["XMLP1"].ToString());
                                }
                                else
                                {
                                    number = GetValue(row["XMLP2"].ToString(), row["XMLP1"].ToString());
                                }
                                number = Math.Round(number, 2);

                                // For "Yes" rows, Nzero decides whether the rounded amount counts.
                                // CanBeNegative still exempts the line.
                                if (Nzero(number) && number < 0 && !CanBeNegative(row["Line"].ToString()))
                                {
                                    outErrors.Add(TaxEngineNLS.ErrorMessage1(MSGID.NegativeAmountLine2, row["Line"].ToString()));
                                }
                            }
                            break;
                    }
                }
            }

            // For bankrupt returns, Line129_2, Line129_3 and a checked L485 are each reported
            // separately.
            if (bankrupt)
            {
                if (Nzero(userIncome.Line129_2))
                {
                    int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.BankRupt_HBP));
                }
                if (Nzero(userIncome.Line129_3))
                {
                    int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.BankRupt_LPP));
                }
                if (IsChecked(Netfile, "L485"))
                {
                    int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.BankRupt_L488));
                }
            }
            // A non-zero Netfile L5507 requires HasSelfEmployment.
            if (Nzero(Netfile.L5507))
            {
                if (!HasSelfEmployment)
                {
                    int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.L5507NoSelfEmployment));
                }
            }
            // Line253 above Line127 is reported, except on a deceased return where Line127 is not
            // negative or Line253 is not positive. For example, a deceased return with Line127 100
            // and Line253 200 passes, while one with Line127 -100 and Line253 50 is reported.
            if (DblGreater(userTaxableIncome.Line253, userIncome.Line127))
            {
                if (!engMgr.IsDeceased || (userIncome.Line127 < 0d && userTaxableIncome.Line253 > 0d))
                {
                    int temp = outErrors.Add(TaxEngineNLS.ErrorMessage3(MSGID.Line127_253, "L127", "L253", "Line206"));
                }
            }
            // A non-zero Line116 or Line210 needs a non-null, non-zero SpouseSIN.
            if (Nzero(userIncome.Line116) || Nzero(userNetIncome.Line210))
            {
                if (userInfo.IsSpouseSINNull() || userInfo.SpouseSIN == 0)
                {
                    outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.T1032SpouceSinMissing));
                }
            }
            if (IsChecked("T1032Tab", "ElectionSpouses"))
            {
                // With the T1032 election checked, a zero Line73 adds T1032NoPensionToSplit.
                // Otherwise, a non-zero Line76 is compared with the truncated sum of Line77,
                // Line79 and Line80. For example, 100 + 150 + 50.4 truncates to 300, which equals
                // a Line76 of 300 and adds T1032L6802L6804.
                if (Zero(GetValue("T1032Tab", "Line73")))
                {
                    int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.T1032NoPensionToSplit));
                }
                else
                {
                    if ((int)GetValue("T1032Tab", "Line76") != 0)
                    {
                        if ((int)GetValue("T1032Tab", "Line76") ==
                           (int)(GetValue("T1032Tab", "Line77") + GetValue("T1032Tab", "Line79") + GetValue("T1032Tab", "Line80")))
                        {
                            int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.T1032L6802L6804));
                        }
                    }
                }
                // When L6805 is unchecked and Line77 truncates to zero, the truncated Line79 may
                // not exceed Line130.
                if (!IsChecked("T1032Tab", "L6805"))
                {
                    if ((int)GetValue("T1032Tab", "Line77") == 0)
                    {
                        if ((int)GetValue("T1032Tab", "Line79") > userIncome.Line130)
                        {
                            int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.T1032L6806L130));
                        }
                    }
                }

                int userAge = UserAge();
                int spAge = SpouseAge();
                // A filer under 65 who has Line210 may not use Line79 or Line80. A spouse under 65
                // with Line116 on this return adds the spouse version of the message.
                if (userAge < 65)
                {
                    if (Nzero(userNetIncome.Line210))
                    {
                        if (Nzero(GetValue("T1032Tab", "Line79")) || Nzero(GetValue("T1032Tab", "Line80")))
                        {
                            int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.T1032L6806_L6807Age65));
                        }
                    }
                }
                if (spAge < 65)
                {
                    if (Nzero(userIncome.Line116))
                    {
                        if (Nzero(GetValue("T1032Tab", "Line79")) || Nzero(GetValue("T1032Tab", "Line80")))
                        {
                            outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.T1032L6806_L6807SpAge65));
                        }
                    }
                }
            }
            // The CotIEP and CotAP values from T4ARSP together may not exceed Line130.
            double tempValue = GetValue("T4ARSP", "CotIEP") + GetValue("T4ARSP", "CotAP");
            if (tempValue > userIncome.Line130)
            {
                outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.Line130OtherError));
            }

            if (Nzero(Netfile.L5345))
            {
                if (Zero(GetValue("CRITab", "MontReduite")))
                {
                    if (Zero(userIncome.Line130))
                    {
                        if (userIncome.Line135 <= 0)
                        {
                            if (userIncome.Line137 <= 0)
                            {
                                if (userIncome.Line139 <= 0)
                                {
                                    if (userIncome.Line141 <= 0)
                                    {
                                        if (userIncome.Line143 <= 0)
                                        {
                                            if (Zero(userTaxResult.Line437))
                                            {
                                                int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.ERROR_8));
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Only the non-QC run compares a non-empty ResDecProv with ResDec31.
            if (!forQC)
            {
                if (GetString(userInfo, "ResDecProv").Length != 0)
                {
                    if (!GetString(userInfo, "ResDecProv").Equals(userInfo.ResDec31))
                    {
                        outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.ERROR_9));
                    }
                }
            }

            // Each of the two T4Box31Tab amount totals needs its matching count total. A zero
            // Line31 with a non-zero Line94 count fails, as does a zero Line90 with a non-zero
            // Line35 count.
            if (Zero(GetMultiValue("T4Box31Tab", "Line31")))
            {
                if (GetMultiInt("T4Box31Tab", "Line94") != 0)
                {
                    outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.ERROR_10_16));
                }
            }
            if (Zero(GetMultiValue("T4Box31Tab", "Line90")))
            {
                if (GetMultiInt("T4Box31Tab", "Line35") != 0)
                {
                    int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.ERROR_10_14));
                }
            }
            // The Line35 and Line94 counts are added over every T4Box31Tab row, and a total above
            // 12 adds T4AP_B21GT12. For example, rows holding 6 and 7 give 13. An exception in a
            // row skips the rest of that row, but keeps any count already added from it.
            DataTable tblBox31 = engMgr.FindTable("T4Box31Tab");
            if (tblBox31 != null)
            {
                int totalValue = 0;
                for (int i = 0; i < tblBox31.Rows.Count; i++)
                {
                    try
                    {
                        if (!((tblBox31.Rows[i]).IsNull(tblBox31.Columns["Line35"])))
                        {
                            totalValue += Convert.ToInt32(tblBox31.Rows[i]["Line35"]);
                        }
                        if (!((tblBox31.Rows[i]).IsNull(tblBox31.Columns["Line94"])))
                        {
                            totalValue += Convert.ToInt32(tblBox31.Rows[i]["Line94"]);
                        }
                    }
                    catch (System.Exception)
                    {
                    }
                }
                if (totalValue > 12)
                {
                    int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.T4AP_B21GT12));
                }
            }
            // Only the first dependant with a non-blank first name and a missing or
            // non-eight-character dob is reported. The break stops the loop, so at most one
            // DEP_DOB_NOT is added.
            foreach (TaxDataRep.DependantRow dRow in engMgr.DataCache.Dependant.Rows)
            {
                if (!dRow.IsfnameNull())
                {
                    if (dRow.fname.Trim().Length != 0)
                    {
                        if (dRow.IsdobNull() || dRow.dob.Length != 8)
                        {
                            outErrors.Add(TaxEngineNLS.ErrorMessage1(MSGID.DEP_DOB_NOT, dRow.fname));
                            break;
                        }
                    }
                }
            }

            // tempValue now holds the UnusedC total from T4Box31Tab, and the ERROR_14 test further
            // down reads it.
            tempValue = GetMultiValue("T4Box31Tab", "UnusedC");
            // Line152 and the Line31 total each need Line114. Each also needs its count, so a zero
            // Line35 count with Line152 fails, as does a zero Line94 count with Line31.
            if (Nzero(userIncome.Line152))
            {
                if (Zero(userIncome.Line114))
                {
                    int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.ERROR_11));
                }
            }
            if (Nzero(GetMultiValue("T4Box31Tab", "Line31")))
            {
                if (Zero(userIncome.Line114))
                {
                    outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.ERROR_12));
                }
            }
            if (GetMultiInt("T4Box31Tab", "Line35") == 0)
            {
                if (Nzero(userIncome.Line152))
                {
                    int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.ERROR_13_B16));
                }
            }
            if (GetMultiInt("T4Box31Tab", "Line94") == 0)
            {
                if (Nzero(GetMultiValue("T4Box31Tab", "Line31")))
                {
                    int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.ERROR_13_B14));
                }
            }

            // The Line31 total may not fall below the Line94, Line36 and Line45 totals added
            // together.
            double totalRPP = GetMultiValue("T4Box31Tab", "Line94") + GetMultiValue("T4Box31Tab", "Line36") + GetMultiValue("T4Box31Tab", "Line45");
            if (DblLess(GetMultiValue("T4Box31Tab", "Line31"), totalRPP))
            {
                int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.T4EB14_INVALID));
            }

            // lineB adds six T4Box31Tab totals. The test runs only when row 0 or row 1 Line76
            // begins with "(".
            double lineB = GetMultiValue("T4Box31Tab", "Line90") + GetMultiValue("T4Box31Tab", "Line36") + GetMultiValue("T4Box31Tab", "Line37") + GetMultiValue("T4Box31Tab", "Line45") + GetMultiValue("T4Box31Tab", "Line67") + GetMultiValue("T4Box31Tab", "Line69");
            if (engMgr.GetString("T4Box31Tab", "Line76", 0).StartsWith("(") ||
                engMgr.GetString("T4Box31Tab", "Line76", 1).StartsWith("("))
            {
                // UnusedC fails when its truncated value is below truncated lineB and DblGreater
                // agrees. It also fails when lineB is zero while UnusedC is not. For example, 99.9
                // against 100.2 compares 99 with 100 and is reported, but 100.1 against 100.9
                // truncates both to 100 and passes.
                if (((int)tempValue < (int)lineB && DblGreater(lineB, tempValue)) || (Zero(lineB) && Nzero(tempValue)))
                {
                    int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.ERROR_14));
                }
            }
            // Line121 and the sum of the four Netfile L99xx fields are both truncated before they
            // are compared.
            if ((int)userIncome.Line121 < (int)(Netfile.L9909 + Netfile.L9910 + Netfile.L9912 + Netfile.L9911))
            {
                int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.ERROR_15));
            }
            // Each CRITab amount needs a supporting income line. MontantAide needs Line232,
            // Line141 or Line143, and Line31 needs one of six income lines.
            if (NzeroDol(GetValue("CRITab", "MontantAide")))
            {
                if (ZeroDol(userNetIncome.Line232))
                {
                    if (ZeroDol(userIncome.Line141))
                    {
                        if (ZeroDol(userIncome.Line143))
                        {
                            int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.ERROR_16));
                        }
                    }
                }
            }

            if (NzeroDol(GetValue("CRITab", "Line31")))
            {
                if (ZeroDol(userIncome.Line114))
                {
                    if (ZeroDol(userIncome.Line115))
                    {
                        if (ZeroDol(userIncome.Line130))
                        {
                            if (ZeroDol(userIncome.Line141))
                            {
                                if (ZeroDol(userIncome.Line143))
                                {
                                    if (ZeroDol(userTaxableIncome.Line251))
                                    {
                                        int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.ERROR_17));
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // A CRITab Line56 needs Line130, and a CRITab Line64 needs CRIAideTab Line30.
            if (NzeroDol(GetValue("CRITab", "Line56")))
            {
                if (ZeroDol(userIncome.Line130))
                {
                    int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.ERROR_18));
                }
            }
            if (NzeroDol(GetValue("CRITab", "Line64")))
            {
                if (ZeroDol(GetValue("CRIAideTab", "Line30")))
                {
                    int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.ERROR_19));
                }
            }
            // Line214 is reported only when it exceeds both SDCTab Line26 and Line36.
            if (DblGreater(userNetIncome.Line214, GetValue("SDCTab", "Line26")))
            {
                if (DblGreater(userNetIncome.Line214, GetValue("SDCTab", "Line36")))
                {
                    outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.ERROR_20));
                }
            }
            // CreditsTab Line479 needs Line221 or Line232. In the checks that follow, Line478
            // needs Line27 and Line477 needs Line479.
            if (NzeroDol(GetValue("CreditsTab", "Line479")))
            {
                if (ZeroDol(userNetIncome.Line221))
                {
                    if (ZeroDol(userNetIncome.Line232))
                    {
                        outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.ERROR_21));
                    }
                }
            }
            // Because && binds tighter than ||, a non-zero Line5496 fails either when Line141 is
            // at most 0.0001 or when Line5496 exceeds Line141. For example, 500 against 400 fails.
            if (userTaxableIncome.Line5496 != 0 && userIncome.Line141 <= 0.0001 ||
                userTaxableIncome.Line5496 != 0 && DblGreater(userTaxableIncome.Line5496, userIncome.Line141))
            {
                outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.L5496_L141));
            }

            // Line244 may not exceed Line101.
            if (DblGreater(userTaxableIncome.Line244, userIncome.Line101))
            {
                int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.ERROR_22));
            }

            if (NzeroDol(GetValue("CreditsTab", "Line478")))
            {
                if (ZeroDol(GetValue("CreditsTab", "Line27")))
                {
                    int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.ERROR_23));
                }
            }
            if (NzeroDol(GetValue("CreditsTab", "Line477")))
            {
                if (ZeroDol(GetValue("CreditsTab", "Line479")))
                {
                    outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.ERROR_24));
                }
            }
            // Tax deducted in Line437 is reported when all of the listed income lines and the
            // Netfile L5345 and L5347 are zero.
            if (Nzero(userTaxResult.Line437))
            {
                if (Zero(userIncome.Line101))
                {
                    if (Zero(userIncome.Line113))
                    {
                        if (Zero(userIncome.Line114))
                        {
                            if (Zero(userIncome.Line115))
                            {
                                if (Zero(userIncome.Line116))
                                {
                                    if (Zero(userIncome.Line119))
                                    {
                                        if (Zero(userIncome.Line129))
                                        {
                                            if (Zero(Netfile.L5345))
                                            {
                                                if (Zero(Netfile.L5347))
                                                {
                                                    outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.TaxDeductedAndNoIncome));
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // A non-zero Line36 or Line45 total with a zero L5554 is reported for ages 18 through
            // 70 inclusive. The Line67 check below applies the same age range.
            if (Nzero(GetMultiValue("T4Tab", "Line36")) || Nzero(GetMultiValue("T4Tab", "Line45")))
            {
                if (Zero(Netfile.L5554))
                {
                    if (UserAge() >= 18)
                    {
                        if (UserAge() <= 70)
                        {
                            int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.ERROR_25));
                        }
                    }
                }
            }

            if (Nzero(GetMultiValue("T4Tab", "Line67")))
            {
                if (Zero(Netfile.L5478))
                {
                    if (Zero(userTaxResult.Line450_2))
                    {
                        if (UserAge() >= 18)
                        {
                            if (UserAge() <= 70)
                            {
                                int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.EI_AND_NO_INC));
                            }
                        }
                    }
                }
            }

            // A non-zero Line69 total with a zero Line85 total, zero Line101 and a non-zero
            // Line308 adds AGENCY_INC_NO_CODE.
            if (Nzero(GetMultiValue("T4Tab", "Line69")))
            {
                if (Zero(GetMultiValue("T4Tab", "Line85")))
                {
                    if (Zero(userIncome.Line101))
                    {
                        if (Nzero(userFederalTax.Line308))
                        {
                            int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.AGENCY_INC_NO_CODE));
                        }
                    }
                }
            }

            // On the T1206 row, Line1 is capped by Line120, and L6834 is capped both by Line180
            // and by Line1. Each cap has its own message.
            TaxDataRep.T1206Row rowS2 = engMgr.DataCache.T1206.Rows[rowId] as TaxDataRep.T1206Row;
            if (DblGreater(rowS2.Line1, userIncome.Line120))
            {
                int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.T1206_F6835));
            }
            if (DblGreater(rowS2.L6834, userIncome.Line180))
            {
                int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.T1206_F6834));
            }
            if (DblGreater(rowS2.L6834, rowS2.Line1))
            {
                int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.T1206_F6835_F6834));
            }

            TaxDataRep.T1170Row rowS18 = engMgr.DataCache.T1170.Rows[rowId] as TaxDataRep.T1170Row;
            // On T1170, L6822 and L6823 must be both zero or both non-zero, and the same applies
            // to L6824 and L6825.
            if ((Nzero(rowS18.L6822) && Zero(rowS18.L6823)) || (Nzero(rowS18.L6823) && Zero(rowS18.L6822)))
            {
                int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.T1170_F6822_F6823));
            }
            if ((Nzero(rowS18.L6824) && Zero(rowS18.L6825)) || (Nzero(rowS18.L6825) && Zero(rowS18.L6824)))
            {
                int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.T1170_F6824_F6825));
            }

            // CotFraisGardeTab Line115 plus Line26 may not exceed the S7Tab Line8 total.
            if (DblGreater(GetValue("CotFraisGardeTab", "Line115") + GetValue("CotFraisGardeTab", "Line26"),
                GetMultiValue("S7Tab", "Line8")))
            {
                int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.T1172));
            }
            if (NzeroDol(GetValue("TabAbri", "MontantAvance")))
            {
                if (ZeroDol(GetValue("TabAideEnergie", "MontantAide")))
                {
                    int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.ERROR_27));
                }
            }
            // A positive SollicitationCreditTab Line26 is capped by Line115 plus Line129 plus the
            // Sub result of Line130 and CRITab Line26.
            if (DblGreater(GetValue("SollicitationCreditTab", "Line26"), 0))
            {
                if (DblGreater(GetValue("SollicitationCreditTab", "Line26"), userIncome.Line115 + userIncome.Line129 + Sub(userIncome.Line130, GetValue("CRITab", "Line26"))))
                {
                    int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.ERROR_28));
                }
            }
            TaxDataRep.UserSchedule3Row rowS3ET = engMgr.DataCache.UserSchedule3.Rows[rowId] as TaxDataRep.UserSchedule3Row;
            // tempValue adds nine Schedule 3 amounts and TabAbri MontantAvance. ttt, the S11Tab
            // Line354 value truncated to int, may not exceed the truncated sum. For example, 500
            // against 499.9 compares with 499 and adds ERROR_29.
            tempValue = rowS3ET.Line106 + rowS3ET.Line109 + rowS3ET.Line123 + GetValue("TabAbri", "MontantAvance") + rowS3ET.Line136 + rowS3ET.Line151 + rowS3ET.Line154 + rowS3ET.Line159Pd + rowS3ET.Line158Pd + rowS3ET.Line153_3;
            int ttt = (int)GetValue("S11Tab", "Line354");
            if (Nzero(ttt))
            {
                if (DblGreater(ttt, (int)tempValue))
                {
                    int temp = outErrors.Add(TaxEngineNLS.ErrorMessage1(MSGID.ERROR_29, "ET3"));
                }
            }

            // S11Tab UnusedC may not exceed Line373 plus Line383.
            if (GetValue("S11Tab", "UnusedC") > GetValue("S11Tab", "Line373") + GetValue("S11Tab", "Line383"))
            {
                outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.FS9L354));
            }
            if (engMgr.IsLinkedReturns)
            {
                int spouseReturnId = engMgr.SpouseReturnId;
                // Line396 is added across both linked returns, and a total above 1000 adds
                // FS9L343.
                double t1 = GetValue("S11Tab", "Line396");
                double t2 = engMgr.GetValue(spouseReturnId, "S11Tab", "Line396");
                if (t1 + t2 > 1000.00)
                {
                    int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.FS9L343));
                }
            }
            // The two RC383 amounts together may not exceed Netfile L5363.
            if (GetValue(engMgr.DataCache.RC383, "Line363") + GetValue(engMgr.DataCache.RC383, "Line363Amt") > Netfile.L5363)
            {
                outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.RC383L5363));
            }
            tempValue = 0.0;
            if (ProvSymbol.Equals("QC"))
            {
                tempValue = GetValue("S36Tab", "Line254");
            }
            else
            {
                tempValue = GetValue("S36Tab", "Line8");
            }

            // Outside QC, S36Tab Line8 and S35Tab Line328 must be both zero or both non-zero.
            if (!ProvSymbol.Equals("QC"))
            {
                if ((NzeroDol(tempValue) && ZeroDol(GetValue("S35Tab", "Line328"))) ||
                    (ZeroDol(tempValue) && NzeroDol(GetValue("S35Tab", "Line328"))))
                {
                    outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.ERROR_30));
                }
            }
            if (!ProvSymbol.Equals("QC"))
            {
                if (NzeroDol(GetMultiValue("S33Tab", "Line10")))
                {
                    if (ZeroDol(GetMultiValue("S33Tab", "Line11")))
                    {
                        outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.ERROR_31));
                    }
                }
                if (Nzero(GetMultiValue("S33Tab", "Line10")))
                {
                    if (Nzero(GetMultiValue("S33Tab", "Line11")))
                    {
                        // When both S33Tab totals are non-zero, Line10 may not exceed Line11 plus
                        // Line5.
                        if (DblGreater(GetMultiValue("S33Tab", "Line10"), (GetMultiValue("S33Tab", "Line11") + GetMultiValue("S33Tab", "Line5"))))
                        {
                            int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.ERROR_32));
                        }
                    }
                }
            }
            else
            {
                // In QC, each S34 row is paired by index with the T4 row at the same index. For
                // slips with a QC province, LineG_1 must match Line28_1 and LineI_1 must match
                // Line28_3 whenever either string begins with "(". Messages carry the one-based
                // slip number. An exception anywhere ends the whole loop without adding a message.
                try
                {
                    DataTable tblT4 = engMgr.FindTable("T4");
                    DataTable tblS34 = engMgr.FindTable("S34");
                    int n = tblS34.Rows.Count;
                    for (int i = 0; i < n; i++)
                    {
                        TaxDataRep.T4Row row = tblT4.Rows[i] as TaxDataRep.T4Row;
                        TaxDataRep.RL1Row s34Row = tblS34.Rows[i] as TaxDataRep.RL1Row;
                        if (!row.IsLine10Null())
                        {
                            if (ProvicialSymbol(((object)row.Line10).ToString()).Equals("QC"))
                            {
                                string s34 = s34Row.IsLineG_1Null() ? "" : s34Row.LineG_1;
                                string inc = !row.IsLine28_1Null() ? row.Line28_1 : "";
                                if (!s34.Equals(inc))
                                {
                                    if (s34.StartsWith("(") || inc.StartsWith("("))
                                    {
                                        int temp = outErrors.Add(TaxEngineNLS.ErrorMessage1(MSGID.T4RL1_LineG_1, Convert.ToString(i + 1)));
                                    }
                                }
                                s34 = s34Row.IsLineI_1Null() ? "" : s34Row.LineI_1;
                                inc = !row.IsLine28_3Null() ? (row.Line28_3) : "";
                                if (!s34.Equals(inc))
                                {
                                    if (!s34.StartsWith("(") && !inc.StartsWith("("))
                                    {
                                        continue;
                                    }
                                    else
                                    {
                                        int temp = outErrors.Add(TaxEngineNLS.ErrorMessage1(MSGID.T4RL1_LineI_1, Convert.ToString(i + 1)));
                                    }
                                }
                            }
                        }
                    }
                }
                catch (System.Exception)
                {
                }
            }

            if (ProvSymbol.Equals("QC"))
            {
                tempValue = GetValue("S34Tab", "PartCLine216");
            }
            else
            {
                tempValue = GetValue("S34Tab", "Line14");
            }

            if (!ProvSymbol.Equals("QC"))
            {
                // Outside QC, S34Tab Line14 and S35Tab Line14 must be both zero or both non-zero.
                if ((NzeroDol(tempValue) && ZeroDol(GetValue("S35Tab", "Line14"))) ||
                    (ZeroDol(tempValue) && NzeroDol(GetValue("S35Tab", "Line14"))))
                {
                    int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.ERROR_33));
                }
            }
            // In QC, P428 Line14 and S34Tab Line37 may not both be non-zero.
            if (ProvSymbol.Equals("QC"))
            {
                if (NzeroDol(P428.Line14))
                {
                    if (NzeroDol(GetValue("S34Tab", "Line37")))
                    {
                        int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.ERROR_34));
                    }
                }
            }
            // In MB or SK, P428 Line53 and Line51 may not both be non-zero.
            if (ProvSymbol.Equals("MB") || ProvSymbol.Equals("SK"))
            {
                if (Nzero(P428.Line53))
                {
                    if (Nzero(P428.Line51))
                    {
                        outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.ERROR_35));
                    }
                }
            }
            // In YT, NT or NU with Netfile L5527 equal to 1, any of the three P479 Schedule 5
            // credit strings being non-empty adds ERROR_54.
            if (ProvSymbol.Equals("YT") || ProvSymbol.Equals("NT") || ProvSymbol.Equals("NU"))
            {
                if (Netfile.L5527 == 1)
                {
                    if (GetString(P479, "YTSchedule5StudingCred").Length != 0 ||
                        GetString(P479, "YTSchedule5NSCred").Length != 0 ||
                        GetString(P479, "YTSchedule5PTCred").Length != 0)
                    {
                        outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.ERROR_54));
                    }
                }
            }
            // selfEmployment is computed here from six gross income lines. It is separate from the
            // HasSelfEmployment property used earlier, and only the MB checks below read it.
            bool selfEmployment = Nzero(userIncome.Line122) || Nzero(userIncome.Line135) || Nzero(userIncome.Line137) ||
                Nzero(userIncome.Line139) || Nzero(userIncome.Line141) || Nzero(userIncome.Line143);
            // The MB rules are WARNING_18 when isMac, Line145 and P479 Line479 are all set but
            // MBAtlSchedCSexRes is empty, and ERROR_55 for an unmarried filer with zero Line145
            // unless S504 PartBLine39 is 1. They continue with P479 Line29 needing Line30_1, and
            // Line42 needing self-employment.
            if (ProvSymbol.Equals("MB"))
            {
                if (isMac)
                {
                    if (Nzero(userIncome.Line145))
                    {
                        if (Nzero(userTaxResult.Line479))
                        {
                            if (GetString(P479, "MBAtlSchedCSexRes").Length == 0)
                            {
                                outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.WARNING_18));
                            }
                        }
                    }
                }
                if (!IsMaried)
                {
                    if (Zero(userIncome.Line145))
                    {
                        if (GetValue("S504", "PartBLine39") != 1)
                        {
                            int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.ERROR_55));
                        }
                    }
                }
                if (Nzero(P479.Line29))
                {
                    if (Zero(P479.Line30_1))
                    {
                        outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.ERROR_50_1));
                    }
                }
                if (!selfEmployment)
                {
                    if (Nzero(P479.Line42))
                    {
                        outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.MB6131_NOSELFEMP));
                    }
                }
                // A non-zero P479 Line50 needs Line122, Line135N or Line137N.
                if (Nzero(P479.Line50))
                {
                    if (Zero(userIncome.Line122))
                    {
                        if (Zero(userIncome.Line135N))
                        {
                            if (Zero(userIncome.Line137N))
                            {
                                int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.MBBookCreditsNoSelfEmpl));
                            }
                        }
                    }
                }
            }
            // The FS6 row is read from the table's first row, not from rowId. A non-zero L385
            // needs a non-zero L388.
            TaxDataRep.FS6Row row6 = engMgr.DataCache.FS6.Rows[0] as TaxDataRep.FS6Row;
            if (Nzero(row6.L385))
            {
                if (Zero(row6.L388))
                {
                    int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.L385_388));
                }
            }

            // With ContrAidantsQ_form_Y checked, Netfile L5363 needs L385, and L5378 needs L388
            // above L385. S1P1C1 L5369 must be "1" or "4".
            if (IsChecked(row6, "ContrAidantsQ_form_Y"))
            {
                if (Nzero(Netfile.L5363))
                {
                    if (Zero(row6.L385))
                    {
                        int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.L5363_385));
                    }
                }
                if (Nzero(Netfile.L5378))
                {
                    if (!DblGreater(row6.L388, row6.L385))
                    {
                        int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.L5378_385));
                    }
                }
                string A = GetString("S1P1C1", "L5369");
                if (!A.Equals("1"))
                {
                    if (!A.Equals("4"))
                    {
                        int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.LQ382));
                    }
                }
            }
            if (engMgr.IsLinkedReturns)
            {
                // Two linked returns may not both check ContrAidantsQ_form_Y.
                bool thisReturnS6 = IsChecked("S1P1C1", "ContrAidantsQ_form_Y");
                bool spouseReturnS6 = engMgr.SpouseEngineMgr.IsChecked("S1P1C1", "ContrAidantsQ_form_Y");
                if (thisReturnS6 && spouseReturnS6)
                {
                    int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.BothReturnsClmS6));
                }
            }
            DataTable tblT4x = engMgr.FindTable("T4");
            bool alertMissedT4 = false;
            bool alertT4SfdError = false;
            bool alertExtraT4C1114 = false;
            // alertQCReqAlert starts true and is cleared when a qualifying T4 has no province. The
            // message is added only when it ends up false.
            bool alertQCReqAlert = true;
            bool alertFS6Missing = false;
            bool alertBox17 = false;
            if (tblT4x != null)
            {
                for (int i = 0; i < tblT4x.Rows.Count; i++)
                {
                    try
                    {
                        TaxDataRep.T4Row row = tblT4x.Rows[i] as TaxDataRep.T4Row;
                        if (row != null)
                        {
                            // When Netfile L5548 or L5549 is non-zero, any T4 row with Line14,
                            // Line16 or Line17 but an empty or null Line10 clears alertQCReqAlert.
                            if (Nzero(Netfile.L5548) || Nzero(Netfile.L5549))
                            {
                                if ((!row.IsLine14Null() && Nzero(row.Line14)) || (!row.IsLine16Null() && Nzero(row.Line16)) || (!row.IsLine17Null() && Nzero(row.Line17)))
                                {
                                    if (row.IsLine10Null() || row.Line10.Length == 0)
                                    {
                                        alertQCReqAlert = false;
                                    }
                                }
                            }
                        }
                        // A Line93 value of 11 sets alertMissedT4 when Line37 is zero. Otherwise
                        // it sets alertT4SfdError, plus alertExtraT4C1114 if Line31 is non-zero.
                        // The (double) casts need the cells to hold boxed doubles. A DBNull
                        // throws, and the catch then skips the rest of that row.
                        int row81Type = Convert.ToInt32(tblT4x.Rows[i]["Line93"]);
                        if (row81Type == 11)
                        {
                            if (Zero((double)tblT4x.Rows[i]["Line37"]))
                            {
                                alertMissedT4 = true;
                            }
                            else
                            {
                                alertT4SfdError = true;
                                if (Nzero((double)tblT4x.Rows[i]["Line31"]))
                                {
                                    alertExtraT4C1114 = true;
                                }
                            }
                        }

                        // alertFS6Missing takes the Line85 result of rows with a non-zero Line93
                        // until it becomes true, and then it stays true.
                        if (row81Type != 0 && !alertFS6Missing)
                        {
                            alertFS6Missing = Nzero((double)tblT4x.Rows[i]["Line85"]);
                        }
                        // Any Line17 on a slip whose province is not QC, or is missing, sets
                        // alertBox17.
                        if (!row.IsLine17Null())
                        {
                            if (Nzero(row.Line17))
                            {
                                if (row.IsLine10Null() || !ProvicialSymbol(((object)row.Line10).ToString()).Equals("QC"))
                                {
                                    alertBox17 = true;
                                }
                            }
                        }
                    }
                    catch (System.Exception)
                    {
                    }
                }
            }
            if (alertMissedT4)
            {
                int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.T4L81Missing));
            }
            if (alertExtraT4C1114)
            {
                int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.T4C11L14Extra));
            }
            // alertFS6Missing is reported only when AddPensionQC is checked and S5Tab RLTuiT2471
            // is zero.
            if (alertFS6Missing)
            {
                if (IsChecked("S5Tab", "AddPensionQC"))
                {
                    if (Zero(GetValue("S5Tab", "RLTuiT2471")))
                    {
                        int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.F5355Missing));
                    }
                }
            }
            if (!alertQCReqAlert)
            {
                int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.F5548_5549_Prov));
            }
            if (alertBox17)
            {
                outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.Box17SetNonQC));
            }

            TaxDataRep.T1032Row row1032 = engMgr.DataCache.T1032.Rows[rowId] as TaxDataRep.T1032Row;
            // Line116 and Line210 may not both be non-zero on the same return.
            if (Nzero(userIncome.Line116) && Nzero(userNetIncome.Line210))
            {
                int temp = outErrors.Add(TaxEngineNLS.ErrorMessage3(MSGID.LINES_MISSMATCH, "T4Tab", "Line116", "Line210"));
            }
            if (engMgr.IsLinkedReturns)
            {
                int spReturnId = engMgr.SpouseReturnId;
                int spSplit = 0;
                // The spouse's T4Tab Line77 is read as text and parsed as an int. A value that
                // does not parse, such as "250.5", counts as 0 and must then equal this return's
                // L6803.
                if (!Int32.TryParse(engMgr.GetData(spReturnId, "T4Tab", "Line77").ToString(), out spSplit))
                {
                    spSplit = 0;
                }
                if (row1032.L6803 != spSplit)
                {
                    int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.Linked_L6803));
                }
            }
            // Bankrupt returns return here. They skip the SFD page count, the merging of
            // sub-processor errors, and the T2017, foreign-country and T2091 checks.
            if (engMgr.IsBankrupt)
            {
                return outErrors;
            }
            int numPagesT2203 = GetNumberOfSFDs();
            bool alertResCourEE = false;
            bool alertRes = false;
            // More than six SFD pages from GetNumberOfSFDs adds ERROR_57, with the count as its
            // argument.
            if (numPagesT2203 > 6)
            {
                outErrors.Add(TaxEngineNLS.ErrorMessage1(MSGID.ERROR_57, Convert.ToString(numPagesT2203)));
            }
            TaxFormProcessor processor;
            // Sub-processor messages are copied in as they are, so the same text can appear more
            // than once. NetfileErrors is copied even when forQC is true. T2203 processors at
            // indices 0-23 that have SFD records set both alertRes and alertResCourEE.
            for (int i = 0; i < 24; i++)
            {
                processor = engMgr.GetProcessor("T2203", i);
                if (processor != null && processor.HasSFDRecords)
                {
                    alertResCourEE = true;
                    alertRes = true;
                    foreach (string error in processor.NetfileErrors)
                    {
                        int temp = outErrors.Add(error);
                    }
                }
            }
            for (int i = 0; i < 6; i++)
            {
                // FederalWS processors 0-5 and the T183 processor set only alertResCourEE. T776
                // processors add their errors without setting either flag.
                processor = engMgr.GetProcessor("FederalWS", i);
                if (processor != null)
                {
                    if (processor.HasSFDRecords)
                    {
                        alertResCourEE = true;
                        foreach (string error in processor.NetfileErrors)
                        {
                            outErrors.Add(error);
                        }
                    }
                }
            }
            processor = engMgr.GetProcessor("T183", 0);
            if (processor != null)
            {
                if (processor.HasSFDRecords)
                {
                    alertResCourEE = true;
                    foreach (string error in processor.NetfileErrors)
                    {
                        int temp = outErrors.Add(error);
                    }
                }
            }
            for (int i = 0; i < TaxFormT776Processor.T776COUNT; i++)
            {
                processor = engMgr.GetProcessor("T776", i);
                if (processor != null)
                {
                    if (processor.HasSFDRecords)
                    {
                        foreach (string error in processor.NetfileErrors)
                        {
                            int temp = outErrors.Add(error);
                        }
                    }
                }
            }
            // The T2091 processors 0-2 have their errors copied whether or not they have SFD
            // records.
            for (int i = 0; i < 3; i++)
            {
                processor = engMgr.GetProcessor("T2091", i);
                if (processor != null)
                {
                    foreach (string error in processor.NetfileErrors)
                    {
                        int temp = outErrors.Add(error);
                    }
                }
            }
            // Any SFD records from T2203, FederalWS or T183 require ResDecProv.
            if (alertResCourEE)
            {
                if (GetString(userInfo, "ResDecProv").Length == 0)
                {
                    int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.SelfProvMissing));
                }
            }

            // A T4 with Line93 equal to 11 and a non-zero Line37 is reported only when no T2203
            // processor had SFD records.
            if (!alertRes && alertT4SfdError)
            {
                int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.T4box81SfdError));
            }
            TaxDataRep.T2017Row row17 = engMgr.DataCache.T2017.Rows[rowId] as TaxDataRep.T2017Row;
            TaxDataRep.UserSchedule3Row row3 = engMgr.DataCache.UserSchedule3.Rows[rowId] as TaxDataRep.UserSchedule3Row;

            // Tracing L6684 500, L6708 300 and a zero Line110 adds T2017Error1. If L6694 is also
            // zero, T2017Error7 is added as well. With a non-zero Line110 and a zero L6694, Error5
            // and Error7 are added. The L6685, L6709, L6695 and Line107 checks mirror these.
            if (row17.L6684 > 0)
            {
                if (row17.L6684 > row17.L6708)
                {
                    if (Zero(row3.Line110))
                    {
                        outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.T2017Error1));
                    }
                }
            }
            if (row17.L6685 > 0)
            {
                if (row17.L6685 > row17.L6709)
                {
                    if (Zero(row3.Line107))
                    {
                        outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.T2017Error2));
                    }
                }
            }
            // L6694 may not exceed L6684, and L6695 may not exceed L6685.
            if (row17.L6694 > row17.L6684)
            {
                int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.T2017Error3));
            }
            if (row17.L6695 > row17.L6685)
            {
                int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.T2017Error4));
            }
            if (row17.L6684 > 0)
            {
                if (row17.L6684 > row17.L6708)
                {
                    if (Nzero(row3.Line110))
                    {
                        if (Zero(row17.L6694))
                        {
                            outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.T2017Error5));
                        }
                    }
                }
            }
            if (row17.L6685 > 0)
            {
                if (row17.L6685 > row17.L6709)
                {
                    if (Nzero(row3.Line107))
                    {
                        if (Zero(row17.L6695))
                        {
                            outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.T2017Error6));
                        }
                    }
                }
            }
            if (row17.L6684 > 0)
            {
                if (row17.L6684 > row17.L6708)
                {
                    if (Zero(row17.L6694))
                    {
                        outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.T2017Error7));
                    }
                }
            }
            if (row17.L6685 > 0)
            {
                if (row17.L6685 > row17.L6709)
                {
                    if (Zero(row17.L6695))
                    {
                        int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.T2017Error8));
                    }
                }
            }
            // A positive L6702 needs a non-zero Schedule 3 Line110_2.
            if (row17.L6702 > 0)
            {
                if (Zero(row3.Line110_2))
                {
                    int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.T2017Error9));
                }
            }
            // A non-zero Line232_8 needs Line114.
            if (!ZeroDol(userNetIncome.Line232_8))
            {
                if (ZeroDol(userIncome.Line114))
                {
                    int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.F5363F114));
                }
            }

            // UseInAll is applied to T5 rows, then UserT3 rows, then T5013 rows. The search stops
            // at the first failure, so at most one message is added. An exception ends the search
            // and adds nothing.
            try
            {
                TaxDataRep.T5DataTable tblT5 = engMgr.DataCache.T5;
                bool haveError = false;
                string errorMsg = "";
                foreach (DataRow T5row in tblT5.Rows)
                {
                    if (haveError =
                    UseInAll(
                        T5row, "T5MaiForeignTab", "Line4", "Part5", "T5MFISlip", "T5MaiForeignCountry", out errorMsg))
                    {
                        break;
                    }
                    if (haveError =
                    UseInAll(
                        T5row, "T3Tab", "Line2", "Part5", "T5019Form", "Contry", out errorMsg))
                    {
                        break;
                    }
                }
                if (!haveError)
                {
                    foreach (DataRow T3Row in engMgr.DataCache.UserT3.Rows)
                    {
                        if (haveError = UseInAll(
                        T3Row, "Part1-foreign", "Line1", "Part1-foreign", "Part1Form", "countryT", out errorMsg))
                        {
                            break;
                        }
                        if (haveError = UseInAll(
                        T3Row, "Part2-foreign", "Line1", "Part1-foreign", "Part1Form", "countryT", out errorMsg))
                        {
                            break;
                        }
                    }
                }
                if (!haveError)
                {
                    foreach (DataRow T5013Row in engMgr.DataCache.T5013.Rows)
                    {
                        if (haveError =
                        UseInAll(
                        T5013Row, "Line153", "Line70", "T5013TrustSlip", "T5013TrustISlips", "CountryT", out errorMsg))
                        {
                            break;
                        }
                    }
                }
                if (haveError)
                {
                    outErrors.Add(errorMsg);
                }
            }
            catch (System.Exception)
            {
            }
            foreach (TaxDataRep.T5013Row row5013 in engMgr.DataCache.T5013.Rows)
            {
                // The first T5013 row that has a non-zero Line70, or a Line156 that is not below
                // zero, and a Line156 larger in magnitude than Line70 adds T5013L156, and the loop
                // stops. For example, Line70 0 with Line156 10 is reported, while Line70 0 with
                // Line156 -10 is skipped.
                if (!Zero(row5013.Line70) || !DblLess(row5013.Line156, 0))
                {
                    if (Math.Abs(row5013.Line156) > Math.Abs(row5013.Line70))
                    {
                        int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.T5013L156));
                        break;
                    }
                }
            }
            // iu counts the T2091 rows in use, meaning a non-zero L9954, a four-character L9955 or
            // a non-zero L9956. Each such row needs its address fields filled, with Prov exactly
            // two characters, and a Cntry that CountryCode maps to three characters. Messages
            // carry the one-based row number.
            int iu = 0;
            for (int i = 0; i < engMgr.DataCache.T2091.Rows.Count; i++)
            {
                TaxDataRep.T2091Row row2091 = engMgr.DataCache.T2091.Rows[i] as TaxDataRep.T2091Row;
                if (row2091 != null)
                {
                    if (!Zero(row2091.L9954) || (!row2091.IsL9955Null() && row2091.L9955.Length == 4) || row2091.L9956 != 0)
                    {
                        iu++;
                        if (row2091.IsStreetNull() || row2091.Street.Length == 0 || row2091.IsProvNull() ||
                            row2091.Prov.Length != 2 || row2091.IsCityNull() || row2091.City.Length == 0 ||
                            row2091.IsCntryNull() || row2091.Cntry.Length == 0 ||
                            row2091.IsPCNull() || row2091.PC.Length == 0)
                        {
                            int temp = outErrors.Add(TaxEngineNLS.ErrorMessage1(
                                MSGID.T2091Error1, Convert.ToString(i + 1)));
                        }
                        if (!row2091.IsCntryNull() && CountryCode(row2091.Cntry).Length != 3)
                        {
                            int temp = outErrors.Add(TaxEngineNLS.ErrorMessage2(MSGID.T2091Error3, Convert.ToString(i + 1), row2091.Cntry));
                        }
                        // Only the non-QC run requires all three of L9954, L9955 and L9956 on a
                        // row in use.
                        if (!forQC)
                        {
                            if (Zero(row2091.L9954) || row2091.IsL9955Null() || row2091.L9955.Length != 4 || row2091.L9956 == 0)
                            {
                                int temp = outErrors.Add(TaxEngineNLS.ErrorMessage1(
                                    MSGID.T2091Error2, Convert.ToString(i + 1)));
                            }
                        }
                    }
                }
            }
            TaxDataRep.UserSchedule3Row row1 = engMgr.DataCache.UserSchedule3.Rows[0] as TaxDataRep.UserSchedule3Row;
            int iBoxValue = 0;
            // Line179 is read from the first Schedule 3 row. Int32.TryParse leaves iBoxValue at 0
            // when the text does not parse.
            if (!row1.IsLine179Null())
            {
                if (row1.Line179.Length != 0)
                {
                    bool temp = Int32.TryParse(row1.Line179, out iBoxValue);
                }
            }
            // The in-use count iu and the box value are compared by four rules. For example, iu 2
            // with box 0 adds both L179T2091_2 and L179T2091_3, iu 2 with box 1 adds only _3, and
            // iu 1 with box 3 adds _4.
            if (iu > 0 && iBoxValue == 0)
            {
                outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.L179T2091_2));
            }
            if (iu == 0 && iBoxValue > 0)
            {
                int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.L179T2091_1));
            }
            if (iBoxValue <= 2 && iu > 1)
            {
                int temp = outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.L179T2091_3));
            }
            if (iBoxValue == 3 && iu == 1)
            {
                outErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.L179T2091_4));
            }
            // The returned collection is the same instance chosen at the start, with all messages
            // appended.
            return outErrors;
        }
    }
}
