/*
 * Adds Quebec rules to ProvincialTaxProcessor. It builds the NETFILE warning and error lists by
 * comparing amounts across slip tables and return lines. It fills Quebec identification fields
 * from the user profile. Outside of loading, it copies amounts from source slip tables into the
 * RL6, RL25 and RL3 tables row by row. The lists build on each other: NetfileWarnings extends
 * NetfileQCWarnings, NetfileErrors extends the base list, and NetfileQCErrors extends
 * NetfileErrors. Many inherited calculation members are overridden to return constants or to do
 * nothing.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using ZenleRex;
using A;
using System.Runtime.CompilerServices;

namespace ZenleRex.TaxEngine2018
{
    public partial class QuebecTaxProcessor : ProvincialTaxProcessor
    {
        /// <summary>
        /// Builds a new collection on each read and adds one message for each independent check
        /// that fires. The checks do not stop early, so several messages can appear together. The
        /// T4 row loop can add the same message more than once.
        /// </summary>
        public override StringCollection NetfileQCWarnings
        {
            get
            {
                StringCollection stringCollection = new StringCollection();
                // Warns when RB.Line14 is strictly below RB.Line15; equal values give no warning.
                if (this.RB.Line14 < this.RB.Line15)
                {
                    stringCollection.Add(TaxEngineNLS.ErrorMessage(MSGID.QC_MINIMUM_TAX));
                }
                // All four conditions must hold: the UB box is unchecked, UB.Line14 is at most OX,
                // the user is 18 or older, and GI10_WTA3 exceeds IX.
                if (!this.IsChecked(this.UB, GS.C(26294)) && this.UB.Line14 <= QuebecTaxProcessor.OX && this.UserAge() >= 18 && this.GI10_WTA3 > QuebecTaxProcessor.IX)
                {
                    stringCollection.Add(TaxEngineNLS.ErrorMessage(MSGID.TP_B_PartD));
                }
                // This check and the next one mirror each other. Each side counts as present above
                // 1.0, so amounts of 1.0 or less are treated like zero. Example: Line116 = 500
                // with SB.Line245 and SB.Line123 both zero gives T1032NoSQ.
                if ((this.userIncome.Line116 > 1.0 || this.userNetIncome.Line210 > 1.0) && this.Zero(this.SB.Line245) && this.Zero(this.SB.Line123))
                {
                    stringCollection.Add(TaxEngineNLS.ErrorMessage(MSGID.T1032NoSQ));
                }
                if ((this.SB.Line245 > 1.0 || this.SB.Line123 > 1.0) && this.Zero(this.userIncome.Line116) && this.Zero(this.userNetIncome.Line210))
                {
                    stringCollection.Add(TaxEngineNLS.ErrorMessage(MSGID.SQNoT1032));
                }
                // Uses the sum of two SB lines, so 30 + 20 = 50 still warns for a user aged 65 or
                // over, and 30 + 21 does not.
                if (this.UserAge() >= 65 && this.SB.Line275 + this.SB.Line51 <= 50.0)
                {
                    stringCollection.Add(TaxEngineNLS.ErrorMessage(MSGID.TP_1029_TM));
                }
                // Any of the three slip totals triggers the check, but the RL1 total only needs to
                // be nonzero rather than above 1.0. SB.Line449 is compared with exact equality to
                // 0.
                if ((this.GetMultiValue(this.engMgr.DataCache.T4, GS.C(12991)) > 1.0 || this.GetMultiValue(this.engMgr.DataCache.UserT4A, GS.C(13004)) > 1.0 || this.Nzero(this.GetMultiValue(this.engMgr.DataCache.RL1, GS.C(26303)))) && this.SB.Line449 == 0)
                {
                    stringCollection.Add(TaxEngineNLS.ErrorMessage(MSGID.TP_K_Line14Required));
                }
                // A null union-name field and an empty one are treated the same.
                if (this.GetMultiValue(this.engMgr.DataCache.T4, GS.C(13436)) > 1.0 && (this.SB.IsL397_DNull() || this.SB.L397_D.Length == 0))
                {
                    stringCollection.Add(TaxEngineNLS.ErrorMessage(MSGID.Line397_1UnionName));
                }
                if (this.Nzero(this.GetValue(this.engMgr.DataCache.UserT1Line104, GS.C(4605))) && this.Zero(this.SB.Line107_6))
                {
                    stringCollection.Add(TaxEngineNLS.ErrorMessage(MSGID.Line104_TPD_Line107));
                }
                // The T4 scan runs only while SB.Line454 is zero. It sums one column over rows
                // whose province does not match, then warns once if that sum is nonzero.
                if (this.Zero(this.SB.Line454))
                {
                    double num = 0.0;
                    DataTable dataTable = engMgr.FindTable(GS.C(1079));
                    if (dataTable != null)
                    {
                        try
                        {
                            int index = 0;
                            while (index < dataTable.Rows.Count)
                            {
                                try
                                {
                                    // If the row is not a TaxDataRep.T4Row, t4Row is null and the
                                    // Line55 read below throws. The inner catch swallows that
                                    // exception, so the loop simply moves on to the next row.
                                    TaxDataRep.T4Row t4Row = dataTable.Rows[index] as TaxDataRep.T4Row;
                                    // Compares the row's province, run through ProvicialSymbol,
                                    // against the same GS.C key that ProvSymbol returns. The flag
                                    // is true only for rows belonging to this province.
                                    bool equals = this.ProvicialSymbol(dataTable.Rows[index][GS.C(5435)].ToString()).Equals(GS.C(1108));
                                    if (!dataTable.Rows[index].IsNull(dataTable.Columns[GS.C(7657)]) && !equals)
                                    {
                                        // Null cells are skipped, so they add nothing to the sum.
                                        num += Convert.ToDouble(dataTable.Rows[index][GS.C(7657)]);
                                    }
                                    // Adds one message for each non-matching row with a nonzero
                                    // Line55, so three such rows add the message three times.
                                    if (!equals && this.Nzero(t4Row.Line55))
                                    {
                                        stringCollection.Add(TaxEngineNLS.ErrorMessage(MSGID.T4L55NoQC));
                                    }
                                }
                                catch (Exception)
                                {
                                }
                                // The increment sits outside the inner try, so a row that throws
                                // still advances the index and cannot cause an endless loop.
                                ++index;
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                    if (this.Nzero(num))
                    {
                        stringCollection.Add(TaxEngineNLS.ErrorMessage(MSGID.TP_D_Line454));
                    }
                }
                double multiValue1 = this.GetMultiValue(this.JB.RL5, GS.C(15154));
                double multiValue2 = this.GetMultiValue(this.engMgr.DataCache.UserT5007, GS.C(5435));
                // Warns when either total is nonzero and the two totals differ. Example: 100
                // against 0 warns, 100 against 100 does not, and 0 against 0 is skipped.
                if ((this.Nzero(multiValue1) || this.Nzero(multiValue2)) && !this.DblEqual(multiValue1, multiValue2))
                {
                    stringCollection.Add(TaxEngineNLS.ErrorMessage(MSGID.T5007_RL5));
                }
                if (this.Nzero(this.SB.Line122) && this.Nzero(this.GetValue(GS.C(23634), GS.C(5494))))
                {
                    stringCollection.Add(TaxEngineNLS.ErrorMessage(MSGID.ANN_Q_RL2));
                }
                // The same two-column RL10 sum feeds this check and the next two.
                if (this.Nzero(this.GetMultiValue(this.JB.RL10, GS.C(24848)) + this.GetMultiValue(this.JB.RL10, GS.C(25776))) && this.Zero(this.userNetIncome.Line208))
                {
                    stringCollection.Add(TaxEngineNLS.ErrorMessage(MSGID.QC_RRSP_WRN));
                }
                // Exclusive-or test: warns when exactly one of the RL10 sum and the RL10 column
                // behind GS.C(15143) is nonzero. Both nonzero, or both zero, passes.
                if ((this.Nzero(this.GetMultiValue(this.JB.RL10, GS.C(24848)) + this.GetMultiValue(this.JB.RL10, GS.C(25776))) && this.Zero(this.GetMultiValue(this.JB.RL10, GS.C(15143))) || this.Nzero(this.GetMultiValue(this.JB.RL10, GS.C(15143))) && this.Zero(this.GetMultiValue(this.JB.RL10, GS.C(24848)) + this.GetMultiValue(this.JB.RL10, GS.C(25776)))))
                {
                    stringCollection.Add(TaxEngineNLS.ErrorMessage(MSGID.RL10_WRN));
                }
                if (this.Nzero(this.GetMultiValue(this.JB.RL10, GS.C(24848)) + this.GetMultiValue(this.JB.RL10, GS.C(25776))) && this.Zero(this.userNetFederalTax.Line413))
                {
                    stringCollection.Add(TaxEngineNLS.ErrorMessage(MSGID.RL10_L413));
                }
                // Relies on RequireSD, IsIncomeWithinSDLimit and RequiredLM from elsewhere in the
                // class. Either this warning or the next can fire, never both, because they
                // require opposite RequireSD values.
                if (!this.RequireSD && this.IsIncomeWithinSDLimit && !engMgr.IsDead)
                {
                    stringCollection.Add(TaxEngineNLS.ErrorMessage(MSGID.ANN_D_WRN));
                }
                if (this.RequireSD && !this.RequiredLM)
                {
                    stringCollection.Add(TaxEngineNLS.ErrorMessage(MSGID.ANN_D_WRN2));
                }
                if (this.Zero(this.SB.Line293) && this.Nzero(this.GetMultiValue(this.engMgr.DataCache.RL1, GS.C(26314))))
                {
                    stringCollection.Add(TaxEngineNLS.ErrorMessage(MSGID.L293_RL1_WARNING));
                }
                // A null street number and an empty one are both treated as missing.
                if (this.userInfo.IsStreetNumbNull() || this.userInfo.StreetNumb.Length == 0)
                {
                    stringCollection.Add(TaxEngineNLS.ErrorMessage(MSGID.ADDRESS_STNUMB_WARNING));
                }
                if (this.Zero(this.SB.Line241_2) && this.Nzero(this.SB.Line241))
                {
                    stringCollection.Add(TaxEngineNLS.ErrorMessage(MSGID.TP_D_L241_WARNING));
                }
                if (this.UserAge() >= 70 && this.Zero(this.UB.Line60) && this.Zero(this.UB.Line66))
                {
                    stringCollection.Add(TaxEngineNLS.ErrorMessage(MSGID.TP_B_LINE60));
                }
                double multiValue3 = engMgr.GetMultiValue(GS.C(4290), GS.C(6318));
                double num1 = engMgr.GetMultiValue(GS.C(25686), GS.C(26327)) + engMgr.GetMultiValue(GS.C(25686), GS.C(26340)) + engMgr.GetMultiValue(GS.C(25686), GS.C(26353));
                // Exclusive-or between the single total and the three-column sum: warns only when
                // exactly one of them is nonzero.
                if (Nzero(multiValue3) && Zero(num1) || Zero(multiValue3) && Nzero(num1))
                {
                    stringCollection.Add(TaxEngineNLS.ErrorMessage(MSGID.RL16DataMismatch2));
                }
                return stringCollection;
            }
        }

        /// <summary>
        /// Returns true only if the code passes TaxFormProcessor.ValidPostalCode, its first
        /// character is one of three accepted values, and neither the character at index 2 nor the
        /// one at index 4 is among six excluded values. Comparisons are case-insensitive because
        /// each character is upper-cased first.
        /// </summary>
        private static bool IsQuebecPostalCode(string postalCode)
        {
            if (!TaxFormProcessor.ValidPostalCode(postalCode))
            {
                return false;
            }
            string[] strArray = new string[6]
            {
                GS.C(22138),
                GS.C(346),
                GS.C(26366),
                GS.C(23420),
                GS.C(26369),
                GS.C(26372)
            };
            // These Substring calls need at least five characters. They run only after
            // ValidPostalCode has returned true.
            string upper1 = postalCode.Substring(0, 1).ToUpper();
            string upper2 = postalCode.Substring(2, 1).ToUpper();
            string upper3 = postalCode.Substring(4, 1).ToUpper();
            if (!upper1.Equals(GS.C(310)) && !upper1.Equals(GS.C(26375)) && !upper1.Equals(GS.C(26378)))
            {
                return false;
            }
            foreach (string strB in strArray)
            {
                if (upper2.Equals(strB) || upper3.Equals(strB))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Returns on the first digit found. An empty string returns false.
        /// </summary>
        private static bool ContainsDigit(string text)
        {
            foreach (char c in text.ToCharArray())
            {
                if (char.IsDigit(c))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns a new, empty list each call; the 5 is only its initial capacity.
        /// </summary>
        public ArrayList QCNetfilePrompts()
        {
            return new ArrayList(5);
        }

        public bool IsQcMaried
        {
            get
            {
                if (!this.userInfo.IsMaritalStatusNull())
                {
                    // Operator precedence groups this as A || B || (C && checked). The first two
                    // statuses count on their own, but the third counts only when the
                    // GS.C(7177)/GS.C(378) box is checked. A null status returns false.
                    return this.userInfo.MaritalStatus.Equals(GS.C(369)) || this.userInfo.MaritalStatus.Equals(GS.C(372)) || this.userInfo.MaritalStatus.Equals(GS.C(375)) && this.IsChecked(GS.C(7177), GS.C(378));
                }
                return false;
            }
        }

        public bool IsQCResidentOnDec31
        {
            get
            {
                // A null departure date and an empty one both mean the user is treated as
                // resident.
                if (this.userInfo.IsDepartureDateNull())
                {
                    return true;
                }
                return this.userInfo.DepartureDate.Length == 0;
            }
        }

        /// <summary>
        /// Sets CB to false when returns are not linked. Once WB is set on a linked return, the
        /// method does nothing. Otherwise it attaches the spouse's data set, takes the TP_D row at
        /// rowId into HB, and sets CB to true.
        /// </summary>
        private void LinkSpouseReturn()
        {
            if (this.WB != null || !this.engMgr.IsLinkedReturns)
            {
                if (this.engMgr.IsLinkedReturns)
                {
                    return;
                }
                this.CB = false;
            }
            else
            {
                // The cast yields null if the spouse's RepDB is not a TaxQCDataRep. In that case
                // the method returns with CB unchanged.
                this.WB = this.engMgr.SpouseEngineMgr.RepDB as TaxQCDataRep;
                if (this.WB == null)
                {
                    return;
                }
                this.HB = this.WB.TP_D.Rows[this.rowId] as TaxQCDataRep.TP_DRow;
                this.CB = true;
                // The default is written only when neither spouse has the box checked, so an
                // existing choice on either return is kept.
                if (!this.IsChecked(this.UB, GS.C(22419)) && !this.IsChecked(this.WB.TP_B, GS.C(22419)))
                {
                    // Notification is forced on just for this write. The finally block restores
                    // the caller's setting even if the assignment throws.
                    bool enableInMemDbNotification = engMgr.EnableInMemDbNotification;
                    engMgr.EnableInMemDbNotification = true;
                    try
                    {
                        this.UB.L33_1 = GS.C(889);
                    }
                    finally
                    {
                        engMgr.EnableInMemDbNotification = enableInMemDbNotification;
                    }
                }
            }
        }

        protected override void ComputeAlimony()
        {
            // The two lines take summed values from the alimony table, and SB.Line224 takes an
            // integer that defaults to 0.
            DataTable alimony = engMgr.DataCache.Alimony;

            this.userNetIncome.Line230 = this.GetMultiValue(alimony, GS.C(4924));
            this.userNetIncome.Line220 = this.GetMultiValue(alimony, GS.C(5155));
            this.SB.Line224 = this.GetInt(alimony, GS.C(23855), 0);
        }

        protected override void processUserInfo(string colName)
        {
            // The base handling runs first, and identification is refilled on every call.
            // PrepareSD and ProcessTP752_HA run only when a column name is given, so a null or
            // empty name skips them.
            base.processUserInfo(colName);
            this.FillQuebecIdentification();
            if (colName == null || colName.Length == 0)
            {
                return;
            }
            this.PrepareSD();
            this.ProcessTP752_HA();
        }

        public override string ProvSymbol
        {
            get
            {
                return GS.C(1108);
            }
        }

        /// <summary>
        /// Builds the value once, then stores it in ApplicationStorage under a fixed key, so later
        /// reads return the stored string instead of a new one.
        /// </summary>
        private string SerialNumber
        {
            get
            {
                string str = ApplicationStorage.GetProperty(GS.C(26381));
                if (string.IsNullOrEmpty(str))
                {
                    // Seeds the first hash with the SIN plus the current time formatted by
                    // GS.C(330). Because of the time, two first runs at different moments produce
                    // different values.
                    str = Convert.ToString(this.SB.SIN) + DateTime.Now.ToString(GS.C(330));
                    int hashCode1 = str.GetHashCode();
                    if (hashCode1 < 0)
                    {
                        // Negative hash codes are flipped to positive so their decimal text has no
                        // minus sign.
                        hashCode1 *= -1;
                    }
                    string str2 = Convert.ToString(hashCode1);
                    int hashCode2 = DateTime.Now.ToString(GS.C(313)).GetHashCode();
                    if (hashCode2 < 0)
                    {
                        hashCode2 *= -1;
                    }
                    string str3 = str2 + Convert.ToString(hashCode2);
                    // Forces exactly 13 characters. A 15-character concatenation keeps its first
                    // 13, and a 10-character one gets three '0' characters appended.
                    str = str3.Length <= 13 ? str3.PadRight(13, '0') : str3.Substring(0, 13);
                    ApplicationStorage.SetProperty(GS.C(26381), str);
                }
                return str;
            }
        }

        protected override double ComputeL449()
        {
            return 0.0;
        }

        /// <summary>
        /// Adds a Quebec rate, converted to percent, to the base class's marginal rate. The
        /// provincial bracket is chosen from BB.L401_1, not from netinc.
        /// </summary>
        protected override double MarginalRate(double netinc)
        {
            double num1 = base.MarginalRate(netinc);
            double num2 = 0.0;
            // The tests run from WQ downward and the first threshold exceeded wins. A value
            // exactly equal to a threshold falls to the next lower rate. If none is exceeded, CQ
            // applies.
            if (this.BB.L401_1 > QuebecTaxProcessor.WQ)
            {
                num2 = QuebecTaxProcessor.HQ * 100.0;
            }
            else if (this.BB.L401_1 > QuebecTaxProcessor.JQ)
            {
                num2 = QuebecTaxProcessor.LQ * 100.0;
            }
            else if (this.BB.L401_1 > QuebecTaxProcessor.FQ)
            {
                num2 = QuebecTaxProcessor.SQ * 100.0;
            }
            else
            {
                num2 = QuebecTaxProcessor.CQ * 100.0;
            }
            return num2 + num1;
        }

        /// <summary>
        /// Copies profile data into SB and JB fields. Unrecognised languages and a missing spouse
        /// first or last name leave the existing values in place.
        /// </summary>
        private void FillQuebecIdentification()
        {
            if (!this.userInfo.IsLanguageNull())
            {
                if (this.userInfo.Language.Equals(GS.C(534)))
                {
                    this.SB.Lg = GS.C(372);
                }
                else if (this.userInfo.Language.Equals(GS.C(3953)))
                {
                    this.SB.Lg = GS.C(369);
                }
            }
            if (!this.userInfo.IsSpouseFirstNameNull() && !this.userInfo.IsSpouseLastNameNull())
            {
                this.SB.Line31 = this.userInfo.SpouseLastName + GS.C(256) + this.userInfo.SpouseFirstName;
            }
            // Sets SP from IsQcMaried, so a null marital status gives the GS.C(369) value.
            this.SB.SP = !this.IsQcMaried ? GS.C(369) : GS.C(372);
            this.SB.SN = this.SerialNumber;
            // The authorization fields depend on the product version. Only JB.MR69[0].Auth is set
            // in the non-TY01 branch.
            if (TaxApplication.ProductVersion != ProductVersionType.TY01)
            {
                this.JB.MR69[0].Auth = GS.C(26425);
                this.SB.AuthNum = GS.C(26470);
            }
            else
            {
                this.SB.AuthNum = GS.C(26406);
            }
            if (!this.userInfo.IsEntryDateNull())
            {
                string str = this.GetString(this.userInfo, GS.C(3132));
                // Only a 4-character string gets TAX_YEARST prepended. Any other length clears
                // Line18_1 to an empty string.
                this.SB.Line18_1 = str.Length != 4 ? "" : TaxEngineManager.TAX_YEARST + str;
            }
            // Returns early when the departure date is null, which leaves Line18_2 untouched.
            if (this.userInfo.IsDepartureDateNull())
            {
                return;
            }
            string str1 = this.GetString(this.userInfo, GS.C(8114));
            this.SB.Line18_2 = str1.Length != 4 ? "" : TaxEngineManager.TAX_YEARST + str1;
        }

        private void RefreshSlips()
        {
            // Zeroes Line428 and Line479 and clears T1163 before the slip handlers run.
            // UpdateLine95 is called last, after every handler has rewritten its table.
            this.userTaxResult.Line428 = 0.0;
            this.userTaxResult.Line479 = 0.0;
            this.ClearT1163();
            this.HandleT4EChange();
            this.HandleT4PSChange();
            this.HandleT4AChange();
            this.HandleT3Change();
            this.HandleT5Change();
            this.HandleT5007Change();
            this.HandleT5008Change();
            this.HandleT5013Change();
            this.UpdateLine95();
        }

        public override void ClearInputFields()
        {
        }

        /// <summary>
        /// Reads always return -1.0, and writes are ignored.
        /// </summary>
        public override double Line5860
        {
            get
            {
                return -1.0;
            }
            set
            {
            }
        }

        protected override double PoliticalContribution
        {
            get
            {
                return 0.0;
            }
        }

        protected override double T1206LineCol2
        {
            get
            {
                return 0.0;
            }
        }

        /// <summary>
        /// Returns 1.0, unlike the sibling T1206 column overrides, which return 0.0 or accept
        /// writes and discard them.
        /// </summary>
        protected override double T1206LineCol3
        {
            get
            {
                return 1.0;
            }
        }

        protected override double T1206LineCol4
        {
            set
            {
            }
        }

        protected override double T1206LineCol5
        {
            get
            {
                return 0.0;
            }
        }

        protected override double T1206LineCol6
        {
            get
            {
                return 0.0;
            }
        }

        protected override double T1206LineCol7
        {
            get
            {
                return 0.0;
            }
        }

        protected override double T1206LineCol8
        {
            get
            {
                return 0.0;
            }
        }

        protected override double T1206LineCol9
        {
            get
            {
                return 0.0;
            }
        }

        protected override double T1206LineCol10
        {
            get
            {
                return 0.0;
            }
        }

        protected override double T1206L5844
        {
            get
            {
                return 0.0;
            }
        }

        protected override double T1206L5848
        {
            get
            {
                return 0.0;
            }
        }

        protected override double L6150
        {
            get
            {
                return 0.0;
            }
        }

        /// <summary>
        /// A fixed 33.0 replaces the base class's value.
        /// </summary>
        protected override double RC359_PROV_PER
        {
            get
            {
                return 33.0;
            }
        }

        protected override string ProvNetfile
        {
            get
            {
                return GS.C(26489);
            }
        }

        protected override double SpS2Line1()
        {
            return 0.0;
        }

        protected override double SpS2Line3()
        {
            return 0.0;
        }

        protected override double SpS2Line6()
        {
            return 0.0;
        }

        protected override double SpS2Line7()
        {
            return 0.0;
        }

        protected override double S11Line8()
        {
            return 0.0;
        }

        protected override double S11TaxOnTaxableIncome
        {
            get
            {
                return 0.0;
            }
        }

        /// <summary>
        /// Extends the list from NetfileQCWarnings with T5 against RL3 checks. Each check uses the
        /// same message id but different GS.C arguments.
        /// </summary>
        protected override StringCollection NetfileWarnings
        {
            get
            {
                StringCollection netfileQcWarnings = this.NetfileQCWarnings;
                bool flag1 = this.Nzero(this.GetMultiValue(this.engMgr.DataCache.T5, GS.C(3727)));
                bool flag2 = this.Nzero(this.GetMultiValue(this.engMgr.DataCache.T5, GS.C(4210)));
                bool flag3 = this.Nzero(this.GetMultiValue(this.JB.RL3, GS.C(15143)));
                bool flag4 = this.Nzero(this.GetMultiValue(this.JB.RL3, GS.C(24848)) + this.GetMultiValue(this.JB.RL3, GS.C(25789)));
                bool flag5 = this.Nzero(this.GetMultiValue(this.JB.RL3, GS.C(25776)) + this.GetMultiValue(this.JB.RL3, GS.C(25804)));
                bool flag6 = this.Nzero(this.GetMultiValue(this.JB.RL3, GS.C(15154)));
                // Exclusive-or: warns when exactly one of flag1 and flag4 is set. The
                // non-short-circuit & gives the same result as && here.
                if (flag1 && !flag4 || !flag1 & flag4)
                {
                    netfileQcWarnings.Add(TaxEngineNLS.ErrorMessage2(MSGID.QC_T5_RL3_MISSMATCH, GS.C(5453), GS.C(22095)));
                }
                if (flag2 && !flag5 || !flag2 & flag5)
                {
                    netfileQcWarnings.Add(TaxEngineNLS.ErrorMessage2(MSGID.QC_T5_RL3_MISSMATCH, GS.C(251), GS.C(22100)));
                }
                // The & binds tighter than &&, so the right side reads !flag1 && (!flag2 & flag3).
                // It warns when either T5 amount exists without the RL3 amount, or the RL3 amount
                // exists with no T5 amount.
                if ((flag1 || flag2) && !flag3 || !flag1 && !flag2 & flag3)
                {
                    netfileQcWarnings.Add(TaxEngineNLS.ErrorMessage2(MSGID.QC_T5_RL3_MISSMATCH, GS.C(26516), GS.C(1798)));
                }
                if ((flag1 || flag2) && !flag6 || !flag1 && !flag2 & flag6)
                {
                    netfileQcWarnings.Add(TaxEngineNLS.ErrorMessage2(MSGID.QC_T5_RL3_MISSMATCH, GS.C(26516), GS.C(22135)));
                }
                return netfileQcWarnings;
            }
        }

        /// <summary>
        /// Starts from base.NetfileErrors and appends Quebec checks. The same key pair, GS.C(6979)
        /// with a column, is read several times.
        /// </summary>
        protected override StringCollection NetfileErrors
        {
            get
            {
                StringCollection netfileErrors = base.NetfileErrors;
                if (this.Nzero(this.userFederalTax.Line375) && this.Zero(this.GetValue(GS.C(6979), GS.C(1811))))
                {
                    netfileErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.QC_PPIP_375_380));
                }
                // Errors when the GS.C(1801) value is greater than Line101 + Line104 + L5363.
                // Example: 5000 against 3000 + 1000 + 500 = 4500 adds S10_LINE377.
                if (this.GetValue(GS.C(6979), GS.C(1801)) > this.userIncome.Line101 + this.userIncome.Line104 + this.Netfile.L5363)
                {
                    netfileErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.S10_LINE377));
                }
                if (this.Nzero(this.GetValue(GS.C(6979), GS.C(26527))) && this.Zero(this.userIncome.Line101) && this.Zero(this.Netfile.L5363))
                {
                    netfileErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.S10_LINE380_101));
                }
                // The comparison is strict, so a value of exactly 2000.0 does not trigger this
                // error.
                if (this.GetValue(GS.C(6979), GS.C(26527)) > 2000.0 && this.Zero(this.userFederalTax.Line375))
                {
                    netfileErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.S10_LINE380_375));
                }
                // flag is true when any of the five income lines is nonzero. The next two checks
                // use it in opposite directions.
                bool flag = this.Nzero(this.userIncome.Line135N) || this.Nzero(this.userIncome.Line137N) || this.Nzero(this.userIncome.Line139N) || this.Nzero(this.userIncome.Line141N) || this.Nzero(this.userIncome.Line143N);
                if (flag && this.Zero(this.GetValue(GS.C(6979), GS.C(6988))) && this.GetValue(GS.C(14981), GS.C(13707)) >= 2000.0)
                {
                    netfileErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.S10_LINE379));
                }
                // This check uses NzeroDol rather than Nzero for the same value tested with Zero
                // above.
                if (!flag && this.NzeroDol(this.GetValue(GS.C(6979), GS.C(6988))))
                {
                    netfileErrors.Add(TaxEngineNLS.ErrorMessage(MSGID.S10_LINE379_2));
                }
                return netfileErrors;
            }
        }

        protected override StringCollection NetfileQCErrors
        {
            get
            {
                // An exception from CheckQuebecInputErrors becomes an error message, so a list is still returned and
                // the caller sees the failure text.
                StringCollection netfileQcErrors = this.NetfileErrors;
                try
                {
                    this.CheckQuebecInputErrors(netfileQcErrors);
                }
                catch (Exception ex)
                {
                    netfileQcErrors.Add(GS.C(26536) + ex.Message);
                }
                return netfileQcErrors;
            }
        }

        public override void ClaimProvSpousalCredits(bool claim)
        {
        }

        /// <summary>
        /// Reading this property also writes BB.L105_1, L105_2 and L105_3, so each read refreshes
        /// those fields. Example: 500 from RL22 minus 200 from RL1 stores and returns 300.
        /// </summary>
        private double Line105Net
        {
            get
            {
                this.BB.L105_1 = this.GetMultiValue(this.JB.RL22, GS.C(5211));
                this.BB.L105_2 = this.GetMultiValue(this.engMgr.DataCache.RL1, GS.C(26569));
                this.BB.L105_3 = this.BB.L105_1 - this.BB.L105_2;
                return this.BB.L105_3;
            }
        }

        protected override double Line440NoMinimumTax
        {
            get
            {
                // Runs that processor's ProcessForm before its value is read below.
                string processForm = this.engMgr.GetProcessor(GS.C(4845), 0).ProcessForm();
                // A zero value returns the existing Line440. Otherwise the result comes from
                // DolMultiplyQC on Line429 with factor 0.165.
                if (this.Zero(this.GetValue(GS.C(4845), GS.C(5889))))
                {
                    return this.userTaxResult.Line440;
                }
                return this.DolMultiplyQC(this.userNetFederalTax.Line429, 0.165);
            }
        }

        /// <summary>
        /// Skipped while the engine is loading. First it zeroes every non-null RL6 cell in the
        /// target column, then copies two columns from the source table by matching row index. A
        /// null source value leaves the zeroed cell as is, while cells that were null stay null.
        /// </summary>
        protected override void HandleT4EChange()
        {
            if (this.engMgr.Loading)
            {
                return;
            }
            DataTable t = this.engMgr.FindTable(GS.C(4676));
            DataTable rL6 = this.JB.RL6;
            int index1 = 0;
            while (index1 < rL6.Rows.Count)
            {
                if (!rL6.Rows[index1].IsNull(rL6.Columns[GS.C(5211)]))
                {
                    rL6.Rows[index1][GS.C(5211)] = 0.0;
                }
                ++index1;
            }
            int index2 = 0;
            while (index2 < t.Rows.Count)
            {
                object data1 = this.engMgr.GetData(GS.C(4676), GS.C(13471), index2);
                if (data1 != null)
                {
                    this.engMgr.SetData(GS.C(26580), GS.C(5211), index2, data1);
                }
                object data2 = this.engMgr.GetData(GS.C(4676), GS.C(1917), index2);
                if (data2 != null)
                {
                    this.engMgr.SetData(GS.C(26580), GS.C(1917), index2, data2);
                }
                ++index2;
            }
        }

        protected override void HandleT4PSChange()
        {
            if (this.engMgr.Loading)
            {
                return;
            }
            // Rows of RL25 with the GS.C(4730) box checked are skipped in both passes, so their
            // values survive the refresh.
            DataTable t = this.engMgr.FindTable(GS.C(5562));
            DataTable rL25 = this.JB.RL25;
            int index1 = 0;
            while (index1 < rL25.Rows.Count)
            {
                if (index1 >= rL25.Rows.Count || !this.IsChecked(rL25.Rows[index1], GS.C(4730)))
                {
                    foreach (string c in new string[5]
                    {
            GS.C(15143),
            GS.C(16287),
            GS.C(26587),
            GS.C(5200),
            GS.C(16331)
                    })
                    {
                        if (!rL25.Rows[index1].IsNull(rL25.Columns[c]))
                        {
                            rL25.Rows[index1][c] = 0.0;
                        }
                    }
                }
                ++index1;
            }

            int index2 = 0;

            while (index2 < t.Rows.Count)
            {
                // Source rows past the end of RL25 are still written, because the first condition
                // is true for them.
                if (index2 >= rL25.Rows.Count || !this.IsChecked(rL25.Rows[index2], GS.C(4730)))
                {
                    // Each of the six columns is copied only when its source value is non-null.
                    // The zeroing pass has already cleared the five numeric targets.
                    object data1 = this.engMgr.GetData(GS.C(5562), GS.C(3740), index2);
                    if (data1 != null)
                    {
                        this.engMgr.SetData(GS.C(26600), GS.C(15143), index2, data1);
                    }
                    object data2 = this.engMgr.GetData(GS.C(5562), GS.C(13958), index2);
                    if (data2 != null)
                    {
                        this.engMgr.SetData(GS.C(26600), GS.C(16287), index2, data2);
                    }
                    object data3 = this.engMgr.GetData(GS.C(5562), GS.C(3806), index2);
                    if (data3 != null)
                    {
                        this.engMgr.SetData(GS.C(26600), GS.C(26587), index2, data3);
                    }
                    object data4 = this.engMgr.GetData(GS.C(5562), GS.C(13471), index2);
                    if (data4 != null)
                    {
                        this.engMgr.SetData(GS.C(26600), GS.C(5200), index2, data4);
                    }
                    object data5 = this.engMgr.GetData(GS.C(5562), GS.C(3819), index2);
                    if (data5 != null)
                    {
                        this.engMgr.SetData(GS.C(26600), GS.C(16331), index2, data5);
                    }
                    object data6 = this.engMgr.GetData(GS.C(5562), GS.C(1917), index2);
                    if (data6 != null)
                    {
                        this.engMgr.SetData(GS.C(26600), GS.C(1917), index2, data6);
                    }
                }
                ++index2;
            }
        }

        /// <summary>
        /// Follows the same two-pass pattern for RL3: it zeroes unchecked rows, then rewrites them
        /// from the source table, with each amount scaled by the row's share.
        /// </summary>
        protected override void HandleT5Change()
        {
            if (this.engMgr.Loading)
            {
                return;
            }
            DataTable t = this.engMgr.FindTable(GS.C(3801));
            DataTable rL3 = this.JB.RL3;
            int index1 = 0;
            while (index1 < rL3.Rows.Count)
            {
                // Unlike the RL25 handler, this first pass tests only the box, because index1 is
                // always within range here.
                if (!this.IsChecked(rL3.Rows[index1], GS.C(4730)))
                {
                    foreach (string c in new string[7]
                    {
            GS.C(16287),
            GS.C(1163),
            GS.C(5200),
            GS.C(16298),
            GS.C(1137),
            GS.C(16331),
            GS.C(26303)
                    })
                    {
                        if (!rL3.Rows[index1].IsNull(rL3.Columns[c]))
                        {
                            rL3.Rows[index1][c] = 0.0;
                        }
                    }
                }
                ++index1;
            }
            int index2 = 0;
            while (index2 < t.Rows.Count)
            {
                if (index2 >= rL3.Rows.Count || !this.IsChecked(rL3.Rows[index2], GS.C(4730)))
                {
                    // Turns a percentage into a 0–1 factor. Negative values become 0, and zero or
                    // anything above 100 becomes 1. Examples: 50 gives 0.5, 0 gives 1.0, 150 gives
                    // 1.0, and -10 gives 0.0.
                    double num = this.engMgr.GetValue(GS.C(3801), GS.C(5579), index2) / 100.0;
                    if (num < 0.0)
                    {
                        num = 0.0;
                    }
                    else if (this.DblEqual(num, 0.0) || num > 1.0)
                    {
                        num = 1.0;
                    }
                    // Three source columns are scaled and summed into one target. Example: with
                    // num = 0.5 and values 100, 40 and 60, the value written is 100.
                    this.engMgr.SetData(GS.C(24441), GS.C(16287), index2, this.engMgr.GetValue(GS.C(3801), GS.C(4887), index2) * num + this.engMgr.GetValue(GS.C(3801), GS.C(14502), index2) * num + this.engMgr.GetValue(GS.C(3801), GS.C(14519), index2) * num);
                    this.engMgr.SetData(GS.C(24441), GS.C(1163), index2, this.engMgr.GetValue(GS.C(3801), GS.C(4704), index2) * num);
                    this.engMgr.SetData(GS.C(24441), GS.C(5200), index2, this.engMgr.GetValue(GS.C(3801), GS.C(4650), index2) * num);
                    this.engMgr.SetData(GS.C(24441), GS.C(16298), index2, this.engMgr.GetValue(GS.C(3801), GS.C(3775), index2) * num);
                    this.engMgr.SetData(GS.C(24441), GS.C(1137), index2, this.engMgr.GetValue(GS.C(3801), GS.C(3788), index2) * num);
                    this.engMgr.SetData(GS.C(24441), GS.C(16331), index2, this.engMgr.GetValue(GS.C(3801), GS.C(4691), index2) * num + this.engMgr.GetValue(GS.C(3801), GS.C(13971), index2) * num);
                    this.engMgr.SetData(GS.C(24441), GS.C(26303), index2, this.engMgr.GetValue(GS.C(3801), GS.C(4717), index2) * num);
                    // The text column is copied as is, without scaling.
                    this.engMgr.SetData(GS.C(24441), GS.C(1917), index2, this.engMgr.GetString(GS.C(3801), GS.C(1917), index2));
                }
                ++index2;
            }
        }
    }
}
