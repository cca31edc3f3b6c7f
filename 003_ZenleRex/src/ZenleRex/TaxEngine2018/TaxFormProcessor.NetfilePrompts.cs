/*
 * Validates tax-return data before filing and builds the list of prompts shown to the user.
 * CheckAmount flags a table row whose dependency amount exceeds 1 while its paired amount is
 * missing or zero. GetCountryError lists rows that have amounts in two columns but no "nothing"
 * flag, scaling the amounts by the row's investment percentage first. GetNetfilePrompts runs a
 * fixed sequence of independent checks against computed lines, tables and cover data, and appends
 * a NetfilePrompt for each one that matches, so the list order follows the check order.
 * IsEligibleForWITB combines the working-income checkbox on this return, and on a linked spouse
 * return, with the overridable CanClaimWITB.
 */
using System.Data;
using System.Collections;
using ZenleRex.TaxEngine2018;
using System;


namespace ZenleRex.TaxEngine2018
{
    #region TaxFormProcessor super class for all concrete form Processor classes
    //
    // --- TaxFormProcessor class
    //
    public abstract partial class TaxFormProcessor : NetfileEfileHandlerInterface
    {
        // Return an error string if col[dependency] > 1 and col[required] is missing or zero
        bool CheckAmount(System.Data.DataRow row, string colAmountDep, string colSpouseAmount, string DivName, string curTable, string fields, out string thError)
        {
            double dependencyAmount = 0; // Initialize
            // A null dependency column leaves the amount at 0, which fails the > 1.0 test, so the
            // method reports nothing for that row.
            if (!row.IsNull(colAmountDep)) dependencyAmount = (double)row[colAmountDep];
            // The test is strict: a dependency of exactly 1.0 is not checked, while 1.5 is.
            if (dependencyAmount > 1.0)
            {
                // The same variable is reused for the target amount and reset so that a null
                // target column reads as 0.
                dependencyAmount = 0; // Init again
                if (!(row.IsNull(colSpouseAmount)))
                {
                    dependencyAmount = (double)row[colSpouseAmount]; // target amount
                }
                // A null target and a target equal to 0 (by DblEqual) both count as missing; for
                // example, a dependency of 250 with a null target produces an error.
                if ((row.IsNull(colSpouseAmount)) || DblEqual(dependencyAmount, 0))
                {
                    int row_id;
                    // use table generated row_id
                    row_id = (int)row[TaxTable.ROW_ID] + 1;
                    string msgDesc;
                    // A ROW_ID of 2 gives a description of DivName, a line break, then "Line: 3.",
                    // so the user sees a 1-based line number.
                    msgDesc = DivName + Environment.NewLine + "Line: " + row_id.ToString() + ".";
                    // The table name and field list go into the message together with the
                    // description.
                    thError = TaxEngineNLS.ErrorMessage3(MSGID.DividEntryError, msgDesc, curTable, fields);
                    // True means an error was found; the text itself is returned through thError.
                    return true;
                }
            }
            // The out parameter is set on every path, with an empty string when the row passes.
            thError = "";
            return false;
        }

        /*
          Check All table entries, to see if there are any missing countries on the country list.
          We check the colName, colNameT amounts together with the NothingIncome column.
         */
        protected string GetCountryError(System.Data.DataTable dt, string colName, string colNameT, string tname)
        {
            double invest_scale = 1;
            string lst = "";
            // A null table gives an empty result, the same as a table with no flagged rows.
            if (dt == null) return lst;
            // Any exception, such as a missing column or a failed cast, is swallowed, and the text
            // gathered up to that row is returned.
            try
            {
                foreach (System.Data.DataRow row in dt.Rows)
                {
                    // count, if there is nothing on the list (Yes checked)
                    if (!row.IsNull("NothingIncome") && (((string)row["NothingIncome"]).Length > 0))
                    {
                        continue;           // so we don't complain
                    }
                    // The scale is reset for each row so that one row's percentage doesn't carry
                    // into the next.
                    invest_scale = 1;
                    // Rows of the T5013 and Country tables use their full amounts; only other
                    // tables apply InvPercent.
                    if (!dt.TableName.Equals("T5013"))
                    {
                        if (!dt.TableName.Equals("Country"))
                        {
                            if (!row.IsNull("InvPercent"))
                                invest_scale = (double)row["InvPercent"] / 100;
                            // InvPercent 40 gives 0.4. A negative result is clamped to 0, while 0
                            // (by DblPercEqual) or anything over 1, such as 150 → 1.5, becomes 1,
                            // so a missing or zero percentage counts as the full amount.
                            if (invest_scale < 0)
                                invest_scale = 0;
                            else if (DblPercEqual(invest_scale, 0.0) || invest_scale > 1)
                                invest_scale = 1;
                        }
                    }
                    // Both columns must be non-null for a row to be considered.
                    if (!row.IsNull(colName))             // have values in direct columns
                    {
                        if (!row.IsNull(colNameT))        // in direct / trust column
                        {
                            double r1 = (double)row[colName] * invest_scale;
                            double r2 = (double)row[colNameT] * invest_scale;
                            // With colName 200, colNameT 5 and InvPercent 40, r1 = 80 and r2 = 2,
                            // so the row is listed; colName 2 at 40% gives 0.8, which falls below
                            // 1 and is not listed.
                            if ((r1 >= 1) && (r2 > 0))          // entered a value
                            {
                                int row_id = (int)row[TaxTable.ROW_ID] + 1;
                                // Each flagged row adds one line of the form "tname #n", where n
                                // is ROW_ID + 1.
                                lst = lst + tname + " #" + Convert.ToString(row_id) + Environment.NewLine;
                            }
                        }
                    }
                }  // table
            }
            catch (Exception)
            {
            }
            return lst;
        }

        // --- GetNetfilePrompts
        public ArrayList GetNetfilePrompts()
        {
            // The capacity of 6 is only an initial size; the list grows as prompts are added.
            ArrayList er = new ArrayList(6);
            // A non-zero Line449 gives a prompt unless the taxpayer type is couple-with-income or
            // widowed-with-income.
            if (Nzero(userTaxResult.Line449))
            {
                string optCode = GetString(TaxTable.USTOP, ColumnNames.Code);
                if (!optCode.Equals(TaxPayerType.CoupleWIncome))
                {
                    if (!optCode.Equals(TaxPayerType.WidowedWIncome))
                    {
                        er.Add(new NetfilePrompt(
                                    TaxEngineNLS.ErrorMessage(MSGID.PS14_L6014_Promt),
                                    NetfilePrompt.NetfilePromptFixId, FixType.Prompt, 0, ""));
                    }
                }
            }

            // --- Principal residence is prompt
            if (GetString(TaxTable.PR, C0500).Length == 0)
            {
                // An empty principal-residence answer in C0500 gives a prompt only when the
                // taxpayer type is not NoIncome.
                if (!GetString(TaxTable.USTOP, ColumnNames.Code).Equals(TaxPayerType.NoIncome))
                {
                    er.Add(new NetfilePrompt(
                           TaxEngineNLS.ErrorMessage(MSGID.PrincialRestPrompt),
                           NetfilePrompt.NetfilePromptFixId, FixType.Prompt, 0, ""));
                }
            }

            // The prompt fires when Line207 has an amount but Line206 is zero.
            if (Nzero(userNetIncome.Line207))
            {
                if (Zero(userNetIncome.Line206))
                {
                    er.Add(new NetfilePrompt(
                              TaxEngineNLS.ErrorMessage(MSGID.WARNING_1),
                              NetfilePrompt.NetfilePromptFixId, FixType.Prompt, 0, ""));
                }
            }
            if (NoIncome)
            {
                er.Add(new NetfilePrompt(
                          TaxEngineNLS.ErrorMessage(MSGID.WARNING_2),
                          NetfilePrompt.NetfilePromptFixId, FixType.Prompt, 0, ""));
            }


            if (Nzero(GetT3Value(T3Provider.BOX24)))
            {
                er.Add(new NetfilePrompt(
                        TaxEngineNLS.ErrorMessage(MSGID.T3Box24),
                        NetfilePrompt.NetfilePromptFixId, FixType.Prompt, 0, ""));
            }
            // Unlike the other checks here, this one adds a FixType.Error prompt that points at
            // the StudentLoan checkbox column. It applies when Line453 is non-zero, PD14 reads 0
            // and that box is unchecked.
            if (Nzero(userTaxResult.Line453))
            {
                if (GetInt(TaxTable.PD, PD14) == 0)
                {
                    if (!IsChecked(userTaxResult, ColumnNames.StudentLoan))
                    {
                        er.Add(new NetfilePrompt(
                                    TaxEngineNLS.ErrorMessage(MSGID.Line453Student),
                                   NetfilePrompt.NetfilePromptCheckBoxId, ColumnNames.StudentLoan, FixType.Error, ""));
                    }
                }
            }

            // A non-zero SED0$r together with a zero SED0$z gives the foreign pension deduction
            // prompt.
            if (Nzero(GetValue(TaxTable.SED, "SED0$r")))
            {
                if (Zero(GetValue(TaxTable.SED, "SED0$z")))
                {
                    er.Add(new NetfilePrompt(
                            TaxEngineNLS.ErrorMessage(MSGID.ForeignPensionDeduc),
                            NetfilePrompt.NetfilePromptFixId, FixType.Prompt, 0, ""));
                }
            }
            if (Nzero(userNetIncome.Line210))
            {
                er.Add(new NetfilePrompt(
                        TaxEngineNLS.ErrorMessage(MSGID.Line210Prompt),
                        NetfilePrompt.NetfilePromptFixId, FixType.Prompt, 0, ""));
            }
            // This check uses the NzeroDol helper rather than Nzero, as the spouse check below
            // uses ZeroDol.
            if (NzeroDol(GetValue(TaxTable.PD, "PD14$j")))
            {
                er.Add(new NetfilePrompt(
                       TaxEngineNLS.ErrorMessage(MSGID.DisabilityClaimWarning357),
                       NetfilePrompt.NetfilePromptFixId, FixType.Prompt, 0, ""));
            }
            // --- See if spouse data is loaded
            if (engMgr.IsLinkedReturns == true)
            {
                // --- Spouse Net income is prompt (if spouse data exists)
                if (ZeroDol(userInfo.SpouceNetIncome))
                {
                    // Only on linked returns: a spouse net income that ZeroDol treats as zero
                    // gives a prompt.
                    er.Add(new NetfilePrompt(
                           TaxEngineNLS.ErrorMessage(MSGID.LinkSpouceNetIncome),
                           NetfilePrompt.NetfilePromptFixId, FixType.Prompt, 0, ""));
                }
            }


            // -- Date of death prompt
            bool isTPDateOfDeathMissing = (!userInfo.IsDateOfDeathNull() && userInfo.DateOfDeath.Length == 8) ? false : true;
            // A date of death counts as present only when it is non-null and exactly 8 characters
            // long; the spouse's date is read only when IsMaried is true, so for an unmarried
            // taxpayer it always counts as missing.
            bool isSPDateOfDeathMissing = (IsMaried == true && !userInfo.IsSpouseDODNull() && userInfo.SpouseDOD.Length == 8) ? false : true;

            // Only one of the three death prompts is added. Both dates present gives the combined
            // prompt with the taxpayer's name, the taxpayer's date alone gives the taxpayer prompt
            // with the name, and the spouse's date alone gives a prompt without a name.
            if (!isTPDateOfDeathMissing && !isSPDateOfDeathMissing)
            {
                er.Add(new NetfilePrompt(TaxEngineNLS.ErrorMessage1(MSGID.TP_SP_DeceasedPromt, userInfo.FirstName + " " + userInfo.LastName),
                        NetfilePrompt.NetfilePromptFixId, FixType.Prompt, 0, ""));
            }
            else if (!isTPDateOfDeathMissing)
            {
                er.Add(new NetfilePrompt(TaxEngineNLS.ErrorMessage1(MSGID.TP_DeceasedPromt, userInfo.FirstName + " " + userInfo.LastName),
                        NetfilePrompt.NetfilePromptFixId, FixType.Prompt, 0, ""));
            }
            else if (!isSPDateOfDeathMissing)
            {
                er.Add(new NetfilePrompt(TaxEngineNLS.ErrorMessage(MSGID.SP_DeceasedPromt),
                        NetfilePrompt.NetfilePromptFixId, FixType.Prompt, 0, ""));
            }

            // -- Fed amount have to be R46 - 351 for federal tax with Spouse Data
            if (IsMaried)
            {
                // Only for a married taxpayer whose spouse return is not linked.
                if (engMgr.IsLinkedReturns == false) // Single non-linked Spouse Data
                {
                    // The value is cast to int, so 1.0 (and also 1.9) yields 1 and triggers the
                    // Line351 prompt.
                    if ((int)GetValue(TaxTable.PD, "PD14$o") == 1)
                    {
                        er.Add(new NetfilePrompt(
                                    TaxEngineNLS.ErrorMessage(MSGID.Line351IsNilPrompt),
                                    NetfilePrompt.NetfilePromptFixId, FixType.Prompt, 0, ""));
                    }
                }
            }

            // Amount b has to be R32 - 5912 for provincial tax with Spouse Data, exception for province of Quebec
            if (IsMaried)
            {
                if (engMgr.IsLinkedReturns == false) // Single non-linked Spouse Data
                {
                    // In Quebec the value comes from PD99$k instead of PD14$o, yet the prompt
                    // below is added only outside Quebec, so as written this block adds nothing
                    // for Quebec.
                    int provincialAmountB = (int)GetValue(TaxTable.PD, "PD14$o");
                    if (ProvSymbol.Equals(Canada.SymbolQC))
                    {
                        provincialAmountB = (int)GetValue(TaxTable.PD, "PD99$k");
                    }
                    if (provincialAmountB == 1)
                    {
                        if (!ProvSymbol.Equals(Canada.SymbolQC))
                        {
                            er.Add(new NetfilePrompt(
                                   TaxEngineNLS.ErrorMessage(MSGID.Line5912IsNilPrompt),
                                   NetfilePrompt.NetfilePromptFixId, FixType.Prompt, 0, ""));
                        }
                    }
                }
            }
            // The age checks below nest: 65 and over for the Line113 checkbox prompt, and 65 to 69
            // with a non-zero Line114 for the CPT30 checks.
            int taxAge = UserAge();
            if (taxAge >= 65)
            {
                if (Zero(userIncome.Line113))
                {
                    // This prompt targets the PrenAge checkbox column when Line113 is zero.
                    ZenleRex.TaxEngine2018.NetfilePrompt x = new ZenleRex.TaxEngine2018.NetfilePrompt(
                                          TaxEngineNLS.ErrorMessage(MSGID.WARNING_4),
                                          ZenleRex.TaxEngine2018.NetfilePrompt.NetfilePromptCheckBoxId, ColumnNames.PrenAge,
                                          7, "");
                    er.Add(x);
                }
                if (taxAge < 70)
                {
                    if (Nzero(userIncome.Line114))
                    {
                        // Flag _10 marks a T4 with pensionable earnings outside Quebec, _11 marks
                        // one in Quebec, and _12 marks self-employment income.
                        bool TP_L9898_10 = false; // CPT30 not needed
                        bool TP_L9898_11 = false;
                        bool TP_L9898_12 = HasSelfEmployment;
                        System.Data.DataTable dt = engMgr.FindTable(TaxTable.T4);
                        if (dt != null)
                        {
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                // A row that throws is skipped and the loop moves on to the next
                                // row.
                                try
                                {
                                    // The `as` cast yields null for a row of another type, and
                                    // such a row is ignored.
                                    ZenleRex.TaxEngine2018.TaxDataRep.T4Row row = dt.Rows[i] as ZenleRex.TaxEngine2018.TaxDataRep.T4Row;
                                    if (row != null)
                                    {
                                        // The operator && binds tighter than ||, so a row
                                        // qualifies when either Line14 or Line26 is non-null and
                                        // non-zero.
                                        if (!row.IsLine14Null() && Nzero(row.Line14) || !row.IsLine26Null() && Nzero(row.Line26))
                                        {
                                            if (!row.IsLine10Null())
                                            {
                                                // Quebec rows set only _11 and skip ahead, so they
                                                // never set _10. A row with a null Line10 counts as
                                                // outside Quebec.
                                                if (ProvicialSymbol(row.Line10).Equals(Canada.SymbolQC))
                                                {
                                                    TP_L9898_11 = true;  //  quebec pension only need QPP, OAS and Disability (T5007)
                                                    continue;
                                                }
                                            }
                                            TP_L9898_10 = true; // CPT30 not needed
                                        }
                                    }
                                }
                                catch (Exception) // Record NA, Check next row (continue)
                                {
                                }
                            }
                        }
                        // --- Error messages for missing info CTP 30
                        if (!ProvSymbol.Equals(Canada.SymbolQC))    // For Quebec Employment income only prompt for QPP, OAS
                        {
                            // This block is reached only when the province is not Quebec. Coverage
                            // is read from QC0$12, and a 0 there is overridden to 1 when QC0$13
                            // starts with "8".
                            int iCoveredQc = GetInt(T1Cover.QC, "QC0$12");
                            if (iCoveredQc == 0)  // Not yet covered in QC
                            {
                                if (GetString(T1Cover.QC, "QC0$13").StartsWith("8")) // starts with 8 allow
                                    iCoveredQc = 1;
                            }
                            // Like the death dates, this date counts as present only when it is
                            // exactly 8 characters long.
                            string strExpldDateQc = GetString(T1Cover.QC, "QC0$14");
                            if (iCoveredQc != 0)
                            {
                                // Taken together, the two conditions add the CPT30 prompt when
                                // coverage is set and either there is no self-employment or _10 is
                                // set. For example, _12 and _11 true with _10 false gives no
                                // prompt.
                                if (!(TP_L9898_11 && !TP_L9898_10 && TP_L9898_12)) // quebec pension and not other pension, and not self emcome
                                {
                                    if ((!TP_L9898_12) || TP_L9898_10 || TP_L9898_11)  // otherwise if no pension except self empl income
                                    {
                                        ZenleRex.TaxEngine2018.NetfilePrompt x = new ZenleRex.TaxEngine2018.NetfilePrompt(
                                                              TaxEngineNLS.ErrorMessage(MSGID.Line372CPT30),
                                                              NetfilePrompt.NetfilePromptFixId, FixType.Prompt, 0, "");
                                        er.Add(x);
                                    }
                                }
                            }
                            // A T4 with pensionable earnings outside Quebec and no 8-character
                            // QC0$14 date gives IncomeNoCPT30.
                            if (TP_L9898_10) // income not quebec pension
                            {
                                if (strExpldDateQc.Length != 8)
                                {
                                    ZenleRex.TaxEngine2018.NetfilePrompt x = new ZenleRex.TaxEngine2018.NetfilePrompt(
                                                          TaxEngineNLS.ErrorMessage(MSGID.IncomeNoCPT30),
                                                          NetfilePrompt.NetfilePromptFixId, FixType.Prompt, 0, "");
                                    er.Add(x);
                                }
                            }
                            // With self-employment income, coverage plus _10 gives one prompt,
                            // while no coverage and no _10 gives the other. Mixed cases add
                            // nothing.
                            if (TP_L9898_12) // self employment income
                            {
                                if (iCoveredQc != 0 && TP_L9898_10)
                                {
                                    ZenleRex.TaxEngine2018.NetfilePrompt x = new ZenleRex.TaxEngine2018.NetfilePrompt(
                                                          TaxEngineNLS.ErrorMessage(MSGID.EarlySelfEmplCPT30),
                                                          NetfilePrompt.NetfilePromptFixId, FixType.Prompt, 0, "");
                                    er.Add(x);
                                }
                                else if (iCoveredQc == 0 && !TP_L9898_10)
                                {
                                    ZenleRex.TaxEngine2018.NetfilePrompt x = new ZenleRex.TaxEngine2018.NetfilePrompt(
                                                              TaxEngineNLS.ErrorMessage(MSGID.SelfEmplNoCPT30),
                                                              NetfilePrompt.NetfilePromptFixId, FixType.Prompt, 0, "");
                                    er.Add(x);
                                }
                            }
                        }
                    }
                }
            }
            // Quebec only: a non-zero T1M0$d gives the T778 prompt.
            if (ProvSymbol.Equals(Canada.SymbolQC))
            {
                if (Nzero(GetValue(TaxTable.T1M, "T1M0$d")))
                {
                    er.Add(new NetfilePrompt(
                               TaxEngineNLS.ErrorMessage(MSGID.AnnexeI_T778Prompt),
                               NetfilePrompt.NetfilePromptFixId, FixType.Prompt, 0, ""));
                }
            }
            if (ProvSymbol.Equals(Canada.SymbolSK))
            {
                // Saskatchewan: P479 Line18 non-zero with Line19 zero gives the WARNING_17 prompt.
                if (Nzero(P479.Line18))
                {
                    if (Zero(P479.Line19))
                    {

                        er.Add(new NetfilePrompt(
                                  TaxEngineNLS.ErrorMessage(MSGID.WARNING_17),
                                  NetfilePrompt.NetfilePromptFixId, FixType.Prompt, 0, "")); // CR3960
                    }
                }
                // This Saskatchewan check is skipped when isMac is set.
                if (!isMac)
                {
                    if (Nzero(userIncome.Line145))
                    {
                        if (Nzero(userTaxResult.Line479))
                        {
                            // This is added with the shorter info-prompt constructor when Line145
                            // and Line479 are both non-zero and P479WJ$b is empty.
                            if (GetString(P479, "P479WJ$b").Length == 0)
                            {
                                NetfilePrompt x = new NetfilePrompt(
                                                             TaxEngineNLS.ErrorMessage(MSGID.WARNING_18),
                                                             NetfilePrompt.NetfilePromptInfoId);
                                er.Add(x);
                            }
                        }
                    }
                }
            }

            if (ProvSymbol.Equals(Canada.SymbolON))
            {
                // Ontario reads the OnBen row at this processor's rowId and prompts when PD13$f is
                // checked.
                ZenleRex.TaxEngine2018.TaxDataRep.OnBenRow onBen = engMgr.DataCache.OnBen.Rows[rowId] as ZenleRex.TaxEngine2018.TaxDataRep.OnBenRow;
                if (IsChecked(onBen, "PD13$f"))
                {
                    er.Add(new NetfilePrompt(
                               TaxEngineNLS.ErrorMessage(MSGID.ON_BN_L6119),
                               NetfilePrompt.NetfilePromptFixId, FixType.Prompt, 0, ""));
                }
            }
            // The total is computed before the test, whatever the province. It sums T3 box 24 over
            // the Country table through GetMultiValue.
            double lineSinal = GetMultiValue("Country", T3Provider.BOX24);
            // A negative Line122 or Line126 with a zero total gives the Line5354 prompt.
            if (userIncome.Line122 < 0 || userIncome.Line126 < 0)
            {
                if (Zero(lineSinal))
                {
                    er.Add(new NetfilePrompt(
                               TaxEngineNLS.ErrorMessage(MSGID.Line5354Prompt),
                               NetfilePrompt.NetfilePromptFixId, FixType.Prompt, 0, ""));
                }
            }
            // An empty list means no checks matched.
            return er;
        } // --- GetNetfilePrompts
        /// <summary>
        /// IsEligibleForWITB returns this value only after working income has been established.
        /// </summary>
        public virtual bool CanClaimWITB
        {
            get
            {
                return false; // Default implementation for Province the do not have Working Income Tax benefit
            }
        }
        public bool IsEligibleForWITB()
        {
            // A checked WITB_AA box means no working income, so an unchecked box counts as having
            // it.
            bool hasWorkingIncome = !IsChecked(WITB_BN, WITB_AA);
            if (!hasWorkingIncome)
            {
                // The spouse's box is consulted only when this return's box is checked and the
                // returns are linked.
                if (engMgr.IsLinkedReturns)
                {
                    // The spouse's box is read the same way as this return's own: a checked box
                    // there means no working income.
                    hasWorkingIncome = !engMgr.SpouseEngineMgr.IsChecked(WITB_BN, WITB_AA);
                }
            }
            if (hasWorkingIncome)
            {
                // Even with working income, the result depends on CanClaimWITB, which is false
                // unless a subclass overrides it.
                return CanClaimWITB;
            }
            return false;
        }
    } // --- TaxFormProcessor class
    #endregion TaxFormProcessor super class for all concrete form Processor classes
}
