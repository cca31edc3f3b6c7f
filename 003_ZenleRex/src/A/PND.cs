/*
 * Works on the cached T5013 slip table. It sorts each slip into activity type 0 to 5 by which
 * amount columns hold values. That type then drives three tasks: building netfile error messages,
 * building the selected-financial-data XML element, and building a fixed-order bar code string. A
 * second group of methods (RIE, EIE, NIE, MIE, KIE, DIE, ZIE) totals slip amounts into fields of
 * the shared userIncome object and recomputes derived lines from other cached forms; RIE calls the
 * line methods only when a stored total changes. The slip table reference is taken once in the
 * constructor, and IV is fixed there from the province symbol.
 */
namespace A
{
    using System;
    using ZenleRex.TaxEngine2018;
    using System.Collections.Specialized;
    using System.Data;
    using ZenleRex.TaxEngine2018.CRAXML;
    using static ZenleRex.TaxEngine2018.TaxDataRep;

    /// <summary>
    /// In this class, UCE, QCE and VCE each just return JCE(code), so all three accept exactly the
    /// codes found in the same NAICS lookup table.
    /// </summary>
    public abstract class PND : TaxProcessor
    {
        /// <summary>
        /// Taken from engMgr.DataCache once, in the constructor. Every slip index passed to the
        /// overrides below is a row position in this table, and each row is read through an as-cast
        /// to T5013Row.
        /// </summary>
        private T5013DataTable t5013Table;

        /// <summary>
        /// Set only in the constructor. NIE reads it to decide whether T1163P1 values are added to
        /// Line168, Line141 and Line141_1.
        /// </summary>
        protected bool IV;

        /// <summary>
        /// engMgr is read right after base(source) returns, so the base constructor must already
        /// have set it. ProvSymbol must not be null, because Equals is called on it.
        /// </summary>
        public PND(TaxEngineManager source)
            : base(source)
        {
            this.t5013Table = engMgr.DataCache.T5013;
            string formName = source.ProvSymbol;
            // Plain string Equals against four fixed values, so a symbol that differs in case or
            // has extra spaces leaves IV false.
            this.IV = formName.Equals(GMD.N(5371))
                || formName.Equals(GMD.N(7565))
                || formName.Equals(GMD.N(5361))
                || formName.Equals(GMD.N(5249));
        }

        /// <summary>
        /// Returns true as soon as any listed column pair has a present cell whose amount passes
        /// Nzero. Each IsNull test comes before the typed property read, so the property is read
        /// only when the cell holds a value.
        /// </summary>
        protected override bool T5013HasSFDRecords(int index)
        {
            // Count <= index covers both an empty table and any index past the last row, returning
            // false rather than reading a missing row; a negative index is not caught by this
            // test.
            if (this.t5013Table.Rows.Count <= index)
            {
                return false;
            }

            T5013Row slip = this.t5013Table.Rows[index] as T5013Row;
            // && binds tighter than ||, so the condition reads as (AI cell present and Nzero(AI))
            // or (WI cell present and Nzero(WI)).
            if (!slip.IsNull(GMD.N(6424)) && this.Nzero(slip.AI) || !slip.IsNull(GMD.N(3846)) && this.Nzero(slip.WI))
            {
                return true;
            }

            if (!slip.IsNull(GMD.N(4769)) && this.Nzero(slip.RI) || !slip.IsNull(GMD.N(3846)) && this.Nzero(slip.WI))
            {
                return true;
            }

            if (!slip.IsNull(GMD.N(14064)) && this.Nzero(slip.OI) || !slip.IsNull(GMD.N(13512)) && this.Nzero(slip.BE))
            {
                return true;
            }

            if (!slip.IsNull(GMD.N(3912)) && this.Nzero(slip.PI) || !slip.IsNull(GMD.N(393941)) && this.Nzero(slip.JE))
            {
                return true;
            }

            if (!slip.IsNull(GMD.N(3925)) && this.Nzero(slip.BI) || !slip.IsNull(GMD.N(393956)) && this.Nzero(slip.UE))
            {
                return true;
            }

            // The extra parentheses do not change the grouping: any one of MI, KI or QE being
            // present and non-zero is enough to return true.
            if (!slip.IsNull(GMD.N(4268)) && this.Nzero(slip.MI) || (!slip.IsNull(GMD.N(8247)) && this.Nzero(slip.KI) || !slip.IsNull(GMD.N(386634)) && this.Nzero(slip.QE)))
            {
                return true;
            }

            if (!slip.IsNull(GMD.N(4361)) && this.Nzero(slip.DI) || !slip.IsNull(GMD.N(393971)) && this.Nzero(slip.XE))
            {
                return true;
            }

            // Reached only when none of the column pairs above has a present amount that passes
            // Nzero.
            return false;
        }

        /// <summary>
        /// Starts from the base class collection and appends to it, so the returned object holds
        /// the base messages followed by the slip messages. Slips rejected by T5013HasSFDRecords
        /// add nothing.
        /// </summary>
        protected override StringCollection NetfileErrors
        {
            get
            {
                StringCollection errors = base.NetfileErrors;
                int index = 0;
                // Every row is visited, including those skipped by the record check; the table is
                // not changed inside the loop.
                while (index < this.t5013Table.Rows.Count)
                {
                    if (this.T5013HasSFDRecords(index))
                    {
                        T5013Row slip = this.t5013Table.Rows[index] as T5013Row;
                        string prefix = GMD.N(15337);
                        string location;
                        int activityType, partnershipNumber;
                        // Messages number slips from 1, so row 0 becomes slip 1 and location is
                        // the prefix, then 1, then the fixed suffix.
                        int slipNumber = index + 1;
                        location = prefix + slipNumber.ToString() + GMD.N(2146);
                        // target is the same collection as errors, so anything FiscalDateCheck
                        // adds lands in the returned list.
                        StringCollection target = errors;
                        // A null start or end date is replaced by the text (Blank), so
                        // FiscalDateCheck always receives a non-null string for both dates.
                        string startDate = slip.IsMNull() ? "(Blank)" : slip.M;
                        string endDate;
                        if (!slip.IsKNull())
                        {
                            endDate = slip.K;
                        }
                        else
                        {
                            endDate = "(Blank)";
                        }

                        // The fourth argument is whether the flag column tested by IsChecked is
                        // set; the Build methods use the same column to set
                        // FinalBusinessYearIndicator.
                        this.FiscalDateCheck(target, startDate, endDate, this.IsChecked(slip, GMD.N(393986)), location);
                        // Computed once per slip and reused for the NAICS check and the
                        // business-name check.
                        activityType = this.GetActivityType(slip);
                        // The NAICS code is checked against the list for the slip's activity.
                        // Rental activity gets its own message with no example. Other activities
                        // get an example that depends on TaxEngineNLS.IsFrensh. Activity 0 adds nothing, because
                        // the example stays empty.
                        if (this.GetString(slip, GMD.N(394001)).Length == 0 || !this.IsNaicsCodeValid(activityType, slip.T))
                        {
                            // When the NAICS column text is empty, || short-circuits and
                            // IsNaicsCodeValid is not called; otherwise slip.T is looked up for
                            // this activity type.
                            string example = "";
                            switch (activityType)
                            {
                                case 1:
                                    // Type 1 adds its message directly and leaves example empty,
                                    // so the test below adds nothing more for rental slips.
                                    errors.Add(TaxEngineNLS.ErrorMessage(MSGID.RENTAL_NAICS));
                                    break;
                                case 4:
                                    example = TaxEngineNLS.IsFrensh ? GMD.N(394089) : GMD.N(394012);
                                    break;
                                case 5:
                                    example = TaxEngineNLS.IsFrensh ? GMD.N(394217) : GMD.N(394188);
                                    break;
                                case 2:
                                case 3:
                                    example = TaxEngineNLS.IsFrensh ? GMD.N(394427) : GMD.N(394314);
                                    break;
                            }

                            if (example.Length > 0)
                            {
                                errors.Add(TaxEngineNLS.ErrorMessage2(MSGID.NAICS_Not_Valid, location, example));
                            }
                        }

                        // The partner-ID message fires only when both identifiers are unusable: P
                        // is null or not 9 characters, and B is null or not 8 characters. For
                        // example, a 9-character P with a null B gives no message here.
                        if (slip.IsPNull() || slip.P.Length != 9)
                        {
                            if (slip.IsBNull() || slip.B.Length != 8)
                            {
                                errors.Add(TaxEngineNLS.ErrorMessage1(MSGID.T5013_PARTNER_ID_TSID, location));
                            }
                        }

                        if (!slip.IsPNull())
                        {
                            if (slip.P.Length != 0)
                            {
                                // The grouping is Length != 9 || (!ValidPartNumber && !TryParse).
                                // A 9-character P therefore passes if either ValidPartNumber
                                // accepts it or it parses as an int, e.g. 123456789 parses and
                                // passes. partnershipNumber is used only as the out target.
                                if (slip.P.Length != 9 || !TaxFormProcessor.ValidPartNumber(slip.P) && !int.TryParse(slip.P, out partnershipNumber))
                                {
                                    errors.Add(TaxEngineNLS.ErrorMessage1(MSGID.PartNumberError, location));
                                }
                            }
                        }

                        if (!slip.IsBNull())
                        {
                            if (slip.B.Length != 0)
                            {
                                // Unlike P, B has no numeric fallback: an 8-character B must pass
                                // ValidPartNumber, or the tax shelter message is added.
                                if (slip.B.Length != 8 || !TaxFormProcessor.ValidPartNumber(slip.B))
                                {
                                    errors.Add(TaxEngineNLS.ErrorMessage1(MSGID.TaxShelterNumberError, location));
                                }
                            }
                        }

                        // Type 1 slips skip the name check. Every other type, 0 included, needs a
                        // non-blank D.
                        if (activityType != 1)
                        {
                            // Trim makes a D that holds only spaces count as missing.
                            if (slip.IsDNull() || slip.D.Trim().Length == 0)
                            {
                                errors.Add(TaxEngineNLS.ErrorMessage1(MSGID.SFDBusinessNameMissing, location));
                            }
                        }

                        // Five second-amount columns (WI, BE, UE, JE, XE) are each tested for a
                        // value below zero. They share one message id; only the second argument, a
                        // per-column string, tells the messages apart.
                        if (!slip.IsWINull())
                        {
                            if (this.DblLess(slip.WI, 0.0d))
                            {
                                errors.Add(TaxEngineNLS.ErrorMessage2(MSGID.F5013L24, GMD.N(394587), location));
                            }
                        }

                        if (!slip.IsBENull())
                        {
                            if (this.DblLess(slip.BE, 0.0d))
                            {
                                errors.Add(TaxEngineNLS.ErrorMessage2(MSGID.F5013L24, GMD.N(394594), location));
                            }
                        }

                        if (!slip.IsUENull())
                        {
                            if (this.DblLess(slip.UE, 0.0d))
                            {
                                errors.Add(TaxEngineNLS.ErrorMessage2(MSGID.F5013L24, GMD.N(394601), location));
                            }
                        }

                        // Same test as the neighbouring blocks, written as one condition; && keeps
                        // JE from being read when its cell is null.
                        if (!slip.IsJENull() && this.DblLess(slip.JE, 0.0d))
                        {
                            errors.Add(TaxEngineNLS.ErrorMessage2(MSGID.F5013L24, GMD.N(394608), location));
                        }

                        if (!slip.IsXENull())
                        {
                            if (this.DblLess(slip.XE, 0.0d))
                            {
                                errors.Add(TaxEngineNLS.ErrorMessage2(MSGID.F5013L24, GMD.N(4544), location));
                            }
                        }
                    }

                    // The increment sits outside the record check, so rows without records still
                    // advance the loop.
                    index++;
                }

                return errors;
            }
        }

        /// <summary>
        /// Returns the first type whose test passes, in the order 1, 2, 3, 2, 5, 4. Each assignment
        /// is guarded by activityType == 0, so a later test never overwrites an earlier pick. If no
        /// test passes, the result is 0.
        /// </summary>
        private int GetActivityType(T5013Row slip)
        {
            int activityType = 0;
            // total is never reset between groups. Once any summed amount makes it non-zero, every
            // later total test also passes, so the earliest group with a non-zero sum decides the
            // type. For example, OI = 500 with all earlier amounts zero gives type 2, and PI = 300
            // alone gives type 3.
            double total = 0.0d;
            if (!slip.IsNull(GMD.N(6424)))
            {
                total += slip.AI;
            }

            if (!slip.IsNull(GMD.N(4769)))
            {
                total += slip.RI;
            }

            // Amounts that cancel, such as AI = 100 and RI = -100, leave total at zero. Type 1 is
            // then chosen only if WI is present and non-zero.
            if (this.Nzero(total) || !slip.IsNull(GMD.N(3846)) && this.Nzero(slip.WI))
            {
                if (activityType == 0)
                {
                    activityType = 1;
                }
            }

            if (!slip.IsNull(GMD.N(14064)))
            {
                total += slip.OI;
            }

            if (this.Nzero(total) || !slip.IsNull(GMD.N(13512)) && this.Nzero(slip.BE))
            {
                if (activityType == 0)
                {
                    activityType = 2;
                }
            }

            if (!slip.IsNull(GMD.N(3912)))
            {
                total += slip.PI;
            }

            if (this.Nzero(total) || !slip.IsNull(GMD.N(393941)) && this.Nzero(slip.JE))
            {
                if (activityType == 0)
                {
                    activityType = 3;
                }
            }

            if (!slip.IsNull(GMD.N(3925)))
            {
                total += slip.BI;
            }

            // Commission income (BI) and its second amount (UE) map to type 2, the same as
            // business income. NX and SX therefore add BI into the business figures.
            if (this.Nzero(total) || !slip.IsNull(GMD.N(393956)) && this.Nzero(slip.UE))
            {
                if (activityType == 0)
                {
                    activityType = 2;
                }
            }

            if (!slip.IsNull(GMD.N(4268)))
            {
                total += slip.MI;
            }

            if (!slip.IsNull(GMD.N(13427)))
            {
                total += slip.JI;
            }

            // Type 5 is reached only when all earlier sums are zero and MI plus JI is non-zero, or
            // QE is present and non-zero; KI does not enter this method.
            if (this.Nzero(total) || !slip.IsNull(GMD.N(386634)) && this.Nzero(slip.QE))
            {
                if (activityType == 0)
                {
                    activityType = 5;
                }
            }

            if (!slip.IsNull(GMD.N(4361)))
            {
                total += slip.DI;
            }

            if (!slip.IsNull(GMD.N(13414)))
            {
                total += slip.UI;
            }

            // The last test; a slip with no present non-zero amount in any group keeps type 0.
            if (this.Nzero(total) || !slip.IsNull(GMD.N(393971)) && this.Nzero(slip.XE))
            {
                if (activityType == 0)
                {
                    activityType = 4;
                }
            }

            return activityType;
        }

        /// <summary>
        /// Type 1 needs a code that starts with a fixed prefix and is also found by QCE. Types 2 to
        /// 5 need the code to be found by QCE, VCE or UCE, and in this class all three give the
        /// same JCE answer. Any other type, 0 included, returns true, so this test never raises a
        /// NAICS message for it.
        /// </summary>
        private bool IsNaicsCodeValid(int activityType, string code)
        {
            if (activityType == 1)
            {
                if (code.StartsWith(GMD.N(394615)))
                {
                    return this.QCE(code);
                }

                return false;
            }

            if (activityType >= 2 && activityType <= 5)
            {
                if (this.QCE(code))
                {
                    return true;
                }

                if (this.VCE(code))
                {
                    return true;
                }

                return this.UCE(code);
            }

            return true;
        }

        /// <summary>
        /// Scans every row of the table GetNAICStable returns for a fixed key, comparing one column
        /// with object.Equals. A match needs the cell to equal code exactly, so a code with padding
        /// or a different case does not match. An empty table returns false.
        /// </summary>
        protected bool JCE(string code)
        {
            foreach (DataRow row in TaxFormProcessor.GetNAICStable(GMD.N(394620)).Rows)
            {
                if (row[GMD.N(2032)].Equals(code))
                {
                    return true;
                }
            }

            return false;
        }

        protected bool UCE(string code)
        {
            return this.JCE(code);
        }

        protected bool QCE(string code)
        {
            return this.JCE(code);
        }

        protected bool VCE(string code)
        {
            return this.JCE(code);
        }

        /// <summary>
        /// Unlike T5013HasSFDRecords, there is no range check here, so index must be an existing
        /// row. Item and ItemElementName are always set together, so the choice tag matches the
        /// object stored. Type 0 returns and leaves data untouched.
        /// </summary>
        protected override void GenerateXMLT5013NetfileSFD(SelectedFinancialDataType data, int index)
        {
            T5013Row slip = this.t5013Table.Rows[index] as T5013Row;
            double income = 0.0d;

            switch (this.GetActivityType(slip))
            {
                // default appears first but still covers only values not listed below, which means
                // type 0 from GetActivityType.
                default:
                    return;
                case 1:
                    income += slip.AI;
                    income += slip.RI;
                    data.Item = this.BuildRentalData(slip, income);
                    data.ItemElementName = ItemChoiceType.RealEstateRentalData;
                    return;
                // Type 2 income is OI plus BI; for example, OI = 500 and BI = 200 pass 700 to
                // BuildBusinessData.
                case 2:
                    income += slip.OI;
                    income += slip.BI;
                    data.Item = this.BuildBusinessData(slip, income);
                    data.ItemElementName = ItemChoiceType.BusinessActivityData;
                    return;
                case 3:
                    income += slip.PI;
                    data.Item = this.BuildProfessionalData(slip, income);
                    data.ItemElementName = ItemChoiceType.ProfessionalActivityData;
                    return;
                case 4:
                    income += slip.DI;
                    income += slip.UI;
                    data.Item = this.BuildFishingData(slip, income);
                    data.ItemElementName = ItemChoiceType.FishingActivityData;
                    return;
                case 5:
                    income += slip.MI;
                    income += slip.JI;
                    data.Item = this.BuildFarmingData(slip, income);
                    data.ItemElementName = ItemChoiceType.FarmingActivityData;
                    return;
            }
        }

        /// <summary>
        /// Copies identifiers into the rental element only when they have the expected length: 15
        /// characters for O and 9 for P. Wrong-length values are left unset; here they produce no
        /// message. This element carries no tax shelter number or business name.
        /// </summary>
        private RealEstateRentalDataType BuildRentalData(T5013Row slip, double income)
        {
            RealEstateRentalDataType data = new RealEstateRentalDataType();
            if (!slip.IsONull())
            {
                if (slip.O.Length == 15)
                {
                    data.BusinessNumber = slip.O;
                }
            }

            data.NAICSCode = slip.T;
            if (!slip.IsPNull())
            {
                if (slip.P.Length == 9)
                {
                    data.PartnershipNumber = slip.P;
                }
            }

            data.FiscalPeriodStartDate = this.ToXmlDate(slip.M);
            data.FiscalPeriodEndDate = this.ToXmlDate(slip.K);
            string street = this.MakeValidAddress(this.GetString(slip, GMD.N(394639)));
            string postalCode = this.GetString(slip, GMD.N(394650));
            // The address is built only when the cleaned street is non-empty and the postal code
            // has exactly 6 characters. A longer street is cut to its first 30 characters, so a
            // 35-character street keeps characters 0 to 29.
            if (street.Length != 0)
            {
                if (postalCode.Length == 6)
                {
                    if (street.Length > 30)
                    {
                        street = street.Substring(0, 30);
                    }

                    data.BusinessAddress = new BusinessAddressType();
                    data.BusinessAddress.AddressPostalCode = postalCode;
                    data.BusinessAddress.BusinessAddressStreetText = new BusinessAddressStreetText();
                    data.BusinessAddress.BusinessAddressStreetText.Value = street;
                }
            }

            if (this.IsChecked(slip, GMD.N(393986)))
            {
                data.FinalBusinessYearIndicator = FinalBusinessYearIndicator.Item1;
                data.FinalBusinessYearIndicatorSpecified = true;
            }

            double secondAmount;
            // EI is multiplied by 100 and truncated by the int cast; then GMD.N(208) is prepended
            // until the text is at least 4 characters long. EI = 50 gives 5000, and EI = 12.345
            // gives 1234. EI = 100 gives 10000, which has 5 characters, so no percent is set.
            if (this.Nzero(slip.EI))
            {
                string percent = Convert.ToString((int)(slip.EI * 100.0d));
                for (; percent.Length < 4; percent = GMD.N(208) + percent)
                {
                }

                if (percent.Length == 4)
                {
                    data.BusinessOwnershipPercent = percent;
                    data.BusinessOwnershipPercentSpecified = true;
                }
            }

            // Always two return lines. The first carries income, or 1.0 when NzeroDol rejects it.
            // The second carries WI when present and accepted by NzeroDol, else 1.0. Both lines
            // pass slip.N cast to long.
            data.ReturnLine = new GenericReturnLineType[2];
            data.ReturnLine[0] = this.RTLine1(GMD.N(12596), this.NzeroDol(income) ? income : 1.0d, GMD.N(135), (long)slip.N);
            secondAmount = 1.0d;
            if (!slip.IsNull(GMD.N(3846)))
            {
                if (this.NzeroDol(slip.WI))
                {
                    secondAmount = slip.WI;
                }
            }

            data.ReturnLine[1] = this.RTLine1(GMD.N(394655), secondAmount, GMD.N(135), (long)slip.N);
            return data;
        }

        /// <summary>
        /// Same layout as BuildRentalData, plus an 8-character TaxShelterNumber and a BusinessName
        /// taken from D. D is cleaned by MakeValidName and cut to 30 characters.
        /// </summary>
        private BusinessActivityDataType BuildBusinessData(T5013Row slip, double income)
        {
            BusinessActivityDataType data = new BusinessActivityDataType();
            if (!slip.IsONull())
            {
                if (slip.O.Length != 0)
                {
                    if (slip.O.Length == 15)
                    {
                        data.BusinessNumber = slip.O;
                    }
                }
            }

            data.NAICSCode = slip.T;
            if (!slip.IsPNull())
            {
                if (slip.P.Length == 9)
                {
                    data.PartnershipNumber = slip.P;
                }
            }

            if (!slip.IsBNull())
            {
                if (slip.B.Length == 8)
                {
                    data.TaxShelterNumber = slip.B;
                }
            }

            data.FiscalPeriodStartDate = this.ToXmlDate(slip.M);
            data.FiscalPeriodEndDate = this.ToXmlDate(slip.K);
            string text = GMD.N(224);
            if (!slip.IsDNull())
            {
                if (slip.D.Length != 0)
                {
                    text = this.MakeValidName(slip.D);
                    if (text.Length > 30)
                    {
                        text = text.Substring(0, 30);
                    }

                    data.BusinessName = new BusinessName();
                    data.BusinessName.Value = text;
                }
            }

            // text is reused for the street once the name has been stored, so the two values never
            // mix.
            text = this.MakeValidAddress(this.GetString(slip, GMD.N(394639)));
            string postalCode = this.GetString(slip, GMD.N(394650));
            if (text.Length != 0)
            {
                if (postalCode.Length == 6)
                {
                    if (text.Length > 30)
                    {
                        text = text.Substring(0, 30);
                    }

                    data.BusinessAddress = new BusinessAddressType();
                    data.BusinessAddress.AddressPostalCode = postalCode;
                    data.BusinessAddress.BusinessAddressStreetText = new BusinessAddressStreetText();
                    data.BusinessAddress.BusinessAddressStreetText.Value = text;
                }
            }

            if (this.IsChecked(slip, GMD.N(393986)))
            {
                data.FinalBusinessYearIndicator = FinalBusinessYearIndicator.Item1;
                data.FinalBusinessYearIndicatorSpecified = true;
            }

            double secondAmount;
            if (this.Nzero(slip.EI))
            {
                string percent = Convert.ToString((int)(slip.EI * 100.0));
                for (; percent.Length < 4; percent = GMD.N(208) + percent)
                {
                }

                if (percent.Length == 4)
                {
                    data.BusinessOwnershipPercent = percent;
                    data.BusinessOwnershipPercentSpecified = true;
                }
            }

            // UE is tested after BE. When both are present and pass NzeroDol, UE overwrites BE: BE
            // = 40 and UE = 25 send 25. When neither passes, 1.0 is sent.
            secondAmount = 1.0d;
            if (!slip.IsNull(GMD.N(13512)))
            {
                if (this.NzeroDol(slip.BE))
                {
                    secondAmount = slip.BE;
                }
            }

            if (!slip.IsNull(GMD.N(393956)))
            {
                if (this.NzeroDol(slip.UE))
                {
                    secondAmount = slip.UE;
                }
            }

            data.ReturnLine = new GenericReturnLineType[2];
            data.ReturnLine[0] = this.RTLine1(GMD.N(12596), this.NzeroDol(income) ? income : 1.0d, GMD.N(135), (long)slip.N);
            data.ReturnLine[1] = this.RTLine1(GMD.N(394655), secondAmount, GMD.N(135), (long)slip.N);
            return data;
        }

        /// <summary>
        /// Same fields and limits as BuildBusinessData. The second return line takes JE when it is
        /// present and passes NzeroDol, else 1.0.
        /// </summary>
        private ProfessionalActivityDataType BuildProfessionalData(T5013Row slip, double income)
        {
            ProfessionalActivityDataType data = new ProfessionalActivityDataType();
            if (!slip.IsONull())
            {
                if (slip.O.Length != 0)
                {
                    if (slip.O.Length == 15)
                    {
                        data.BusinessNumber = slip.O;
                    }
                }
            }

            data.NAICSCode = slip.T;
            if (!slip.IsPNull())
            {
                if (slip.P.Length == 9)
                {
                    data.PartnershipNumber = slip.P;
                }
            }

            if (!slip.IsBNull())
            {
                if (slip.B.Length == 8)
                {
                    data.TaxShelterNumber = slip.B;
                }
            }

            data.FiscalPeriodStartDate = this.ToXmlDate(slip.M);
            data.FiscalPeriodEndDate = this.ToXmlDate(slip.K);
            string text = GMD.N(224);
            if (!slip.IsDNull())
            {
                if (slip.D.Length != 0)
                {
                    text = this.MakeValidName(slip.D);
                    if (text.Length > 30)
                    {
                        text = text.Substring(0, 30);
                    }

                    data.BusinessName = new BusinessName();
                    data.BusinessName.Value = text;
                }
            }

            text = this.MakeValidAddress(this.GetString(slip, GMD.N(394639)));
            string postalCode = this.GetString(slip, GMD.N(394650));
            // Both address conditions sit in one test here, with the same effect as the nested
            // form in the other builders.
            if (text.Length != 0 && postalCode.Length == 6)
            {
                if (text.Length > 30)
                {
                    text = text.Substring(0, 30);
                }

                data.BusinessAddress = new BusinessAddressType();
                data.BusinessAddress.AddressPostalCode = postalCode;
                data.BusinessAddress.BusinessAddressStreetText = new BusinessAddressStreetText();
                data.BusinessAddress.BusinessAddressStreetText.Value = text;
            }

            if (this.IsChecked(slip, GMD.N(393986)))
            {
                data.FinalBusinessYearIndicator = FinalBusinessYearIndicator.Item1;
                data.FinalBusinessYearIndicatorSpecified = true;
            }

            double secondAmount;
            if (this.Nzero(slip.EI))
            {
                string percent = Convert.ToString((int)(slip.EI * 100.0));
                for (; percent.Length < 4; percent = GMD.N(208) + percent)
                {
                }

                if (percent.Length == 4)
                {
                    data.BusinessOwnershipPercent = percent;
                    data.BusinessOwnershipPercentSpecified = true;
                }
            }

            secondAmount = 1.0d;
            if (!slip.IsNull(GMD.N(393941)))
            {
                if (this.NzeroDol(slip.JE))
                {
                    secondAmount = slip.JE;
                }
            }

            data.ReturnLine = new GenericReturnLineType[2];
            data.ReturnLine[0] = this.RTLine1(GMD.N(12596), this.NzeroDol(income) ? income : 1.0d, GMD.N(135), (long)slip.N);
            data.ReturnLine[1] = this.RTLine1(GMD.N(394655), secondAmount, GMD.N(135), (long)slip.N);
            return data;
        }

        /// <summary>
        /// Fishing builds no address. D goes into BoatName instead of BusinessName, and the second
        /// return line takes XE when it is present and passes NzeroDol.
        /// </summary>
        private FishingActivityDataType BuildFishingData(T5013Row slip, double income)
        {
            FishingActivityDataType data = new FishingActivityDataType();
            if (!slip.IsONull())
            {
                if (slip.O.Length != 0)
                {
                    if (slip.O.Length == 15)
                    {
                        data.BusinessNumber = slip.O;
                    }
                }
            }

            data.NAICSCode = slip.T;
            if (!slip.IsPNull() && slip.P.Length == 9)
            {
                data.PartnershipNumber = slip.P;
            }

            if (!slip.IsBNull())
            {
                if (slip.B.Length == 8)
                {
                    data.TaxShelterNumber = slip.B;
                }
            }

            data.FiscalPeriodStartDate = this.ToXmlDate(slip.M);
            data.FiscalPeriodEndDate = this.ToXmlDate(slip.K);
            string text = GMD.N(224);
            if (!slip.IsDNull())
            {
                if (slip.D.Length != 0)
                {
                    text = this.MakeValidName(slip.D);
                    if (text.Length > 30)
                    {
                        text = text.Substring(0, 30);
                    }

                    data.BoatName = new BoatName();
                    data.BoatName.Value = text;
                }
            }

            if (this.IsChecked(slip, GMD.N(393986)))
            {
                data.FinalBusinessYearIndicator = FinalBusinessYearIndicator.Item1;
                data.FinalBusinessYearIndicatorSpecified = true;
            }

            double secondAmount;
            if (this.Nzero(slip.EI))
            {
                string percent = Convert.ToString((int)(slip.EI * 100.0));
                for (; percent.Length < 4; percent = GMD.N(208) + percent)
                {
                }

                if (percent.Length == 4)
                {
                    data.BusinessOwnershipPercent = percent;
                    data.BusinessOwnershipPercentSpecified = true;
                }
            }

            secondAmount = 1.0d;
            if (!slip.IsNull(GMD.N(393971)))
            {
                if (this.NzeroDol(slip.XE))
                {
                    secondAmount = slip.XE;
                }
            }

            data.ReturnLine = new GenericReturnLineType[2];
            data.ReturnLine[0] = this.RTLine1(GMD.N(12596), this.NzeroDol(income) ? income : 1.0d, GMD.N(135), (long)slip.N);
            data.ReturnLine[1] = this.RTLine1(GMD.N(394655), secondAmount, GMD.N(135), (long)slip.N);
            return data;
        }

        /// <summary>
        /// D goes into FarmName and the address into FarmAddress. AccountingMethodCode is always
        /// set: Item2 when the flag column tested by IsChecked is set, Item1 otherwise.
        /// GenerateT5013BarCode reads the same flag.
        /// </summary>
        private FarmingActivityDataType BuildFarmingData(T5013Row slip, double income)
        {
            FarmingActivityDataType data = new FarmingActivityDataType();
            if (!slip.IsONull())
            {
                if (slip.O.Length != 0)
                {
                    if (slip.O.Length == 15)
                    {
                        data.BusinessNumber = slip.O;
                    }
                }
            }

            data.NAICSCode = slip.T;
            if (!slip.IsPNull())
            {
                if (slip.P.Length == 9)
                {
                    data.PartnershipNumber = slip.P;
                }
            }

            if (!slip.IsBNull())
            {
                if (slip.B.Length == 8)
                {
                    data.TaxShelterNumber = slip.B;
                }
            }

            data.FiscalPeriodStartDate = this.ToXmlDate(slip.M);
            data.FiscalPeriodEndDate = this.ToXmlDate(slip.K);
            string text = GMD.N(224);
            if (!slip.IsDNull())
            {
                if (slip.D.Length != 0)
                {
                    text = this.MakeValidName(slip.D);
                    if (text.Length > 30)
                    {
                        text = text.Substring(0, 30);
                    }

                    data.FarmName = new FarmName();
                    data.FarmName.Value = text;
                }
            }

            if (this.IsChecked(slip, GMD.N(394664)))
            {
                data.AccountingMethodCode = AccountingMethodCode.Item2;
            }
            else
            {
                data.AccountingMethodCode = AccountingMethodCode.Item1;
            }

            text = this.MakeValidAddress(this.GetString(slip, GMD.N(394639)));
            string postalCode = this.GetString(slip, GMD.N(394650));
            if (text.Length != 0)
            {
                if (postalCode.Length == 6)
                {
                    if (text.Length > 30)
                    {
                        text = text.Substring(0, 30);
                    }

                    data.FarmAddress = new BusinessAddressType();
                    data.FarmAddress.AddressPostalCode = postalCode;
                    data.FarmAddress.BusinessAddressStreetText = new BusinessAddressStreetText();
                    data.FarmAddress.BusinessAddressStreetText.Value = text;
                }
            }

            if (this.IsChecked(slip, GMD.N(393986)))
            {
                data.FinalBusinessYearIndicator = FinalBusinessYearIndicator.Item1;
                data.FinalBusinessYearIndicatorSpecified = true;
            }

            if (this.Nzero(slip.EI))
            {
                string percent = Convert.ToString((int)(slip.EI * 100.0));
                for (; percent.Length < 4; percent = GMD.N(208) + percent)
                {
                }

                if (percent.Length == 4)
                {
                    data.BusinessOwnershipPercent = percent;
                    data.BusinessOwnershipPercentSpecified = true;
                }
            }

            data.ReturnLine = new GenericReturnLineType[2];
            data.ReturnLine[0] = this.RTLine1(GMD.N(12596), this.NzeroDol(income) ? income : 1.0d, GMD.N(135), (long)slip.N);
            // returnLines refers to the same array as data.ReturnLine, so writing index 1 fills
            // the element's second line.
            GenericReturnLineType[] returnLines = data.ReturnLine;
            int lineIndex = 1;
            // The second line uses a different line code from the one the other four builders use
            // for their second line.
            string lineCode = GMD.N(394677);

            // QE is used only when present and accepted by NzeroDol; otherwise 1.0, as in the
            // other builders.
            double secondAmount;
            if (!slip.IsNull(GMD.N(386634)) && this.NzeroDol(slip.QE))
            {
                secondAmount = slip.QE;
            }
            else
            {
                secondAmount = 1.0d;
            }

            returnLines[lineIndex] = this.RTLine1(lineCode, secondAmount, GMD.N(135), (long)slip.N);
            return data;
        }

        /// <summary>
        /// Builds one record by appending fields in a fixed order. Most parts go through FixStrSize
        /// with a set width. userInfo.SIN and two GetString values are appended as read, so their
        /// lengths also move every later field. Changing any width or the order shifts everything
        /// after it.
        /// </summary>
        protected override string GenerateT5013BarCode(int index)
        {
            T5013Row slip = this.t5013Table.Rows[index] as T5013Row;
            // Same per-type sums as GenerateXMLT5013NetfileSFD; type 0 leaves amount at 0.
            double amount = 0.0d;
            int activityType = this.GetActivityType(slip);
            switch (activityType)
            {
                case 1:
                    amount += slip.AI;
                    amount += slip.RI;
                    break;
                case 2:
                    amount += slip.OI;
                    amount += slip.BI;
                    break;
                case 3:
                    amount += slip.PI;
                    break;
                case 4:
                    amount += slip.DI;
                    amount += slip.UI;
                    break;
                case 5:
                    amount += slip.MI;
                    amount += slip.JI;
                    break;
            }

            // The record begins with GMD.N(208) and then the activity type number, 0 to 5.
            string record = GMD.N(208) + Convert.ToString(activityType);
            record += GMD.N(203);
            // The checked flag appends GMD.N(478) and the unchecked one GMD.N(475); the final-year
            // flag below uses the reverse pairing.
            if (this.IsChecked(slip, GMD.N(394664)))
            {
                record += GMD.N(478);
            }
            else
            {
                record += GMD.N(475);
            }

            record += this.FixStrSize(slip.T, 6, '0');
            record += userInfo.SIN.ToString();
            record += this.FixStrSize(this.MakeValidName(this.GetString(slip, GMD.N(25501))), 30);
            record += this.FixStrSize(GMD.N(224), 30);
            record += this.FixStrSize(GMD.N(224), 6, ' ');
            record += this.GetString(slip, GMD.N(394686));
            record += this.GetString(slip, GMD.N(394701));
            record += this.FixStrSize(this.GetString(slip, GMD.N(5261)), 9, '0');
            // value keeps the GMD.N(276) default unless EI is present, non-zero and not equal to
            // 100. EI = 40 gives 4000 before padding, while EI = 100 keeps the default.
            string value = GMD.N(276);
            if (!slip.IsEINull())
            {
                if (this.Nzero(slip.EI))
                {
                    if (!this.DblEqual(slip.EI, 100.0))
                    {
                        value = Convert.ToString((int)(slip.EI * 100.0));
                        for (; value.Length < 4; value = GMD.N(208) + value)
                        {
                        }
                    }
                }
            }

            record += value;
            record += this.FixStrSize(this.GetString(slip, GMD.N(5350)), 8, '0');
            if (this.IsChecked(slip, GMD.N(393986)))
            {
                record += GMD.N(475);
            }
            else
            {
                record += GMD.N(478);
            }

            string activityCode = this.GetString(slip, GMD.N(394716));
            record += this.FixStrSize(activityCode, 15);
            // Three identical padding blocks are appended whatever the slip holds: two 30-wide
            // fields and two fixed strings each.
            for (int i = 0; i < 3; i++)
            {
                record += this.FixStrSize(GMD.N(224), 30);
                record += this.FixStrSize(GMD.N(224), 30);
                record += GMD.N(257);
                record += GMD.N(211);
            }

            // A non-zero amount is rounded to 2 decimals and then truncated by the int cast, so
            // 1234.56 becomes 1234 and -10.7 becomes -10. A zero amount appends a fixed string
            // instead.
            if (this.Nzero(amount))
            {
                amount = Math.Round(amount, 2);
                record = record + GMD.N(12596) + Convert.ToString((int)amount);
            }
            else
            {
                record += GMD.N(394727);
            }

            // value is reused for the second amount, defaulting to GMD.N(475). Type 2 adds the
            // rounded BE and UE, so BE = 10.006 and UE = 5 give 10.01 + 5 = 15.01, written as 15.
            // Type 0 keeps 0 and the default.
            value = GMD.N(475);
            amount = 0.0d;
            switch (activityType)
            {
                case 1:
                    amount = Math.Round(slip.WI, 2);
                    break;
                case 2:
                    amount = Math.Round(slip.BE, 2);
                    amount += Math.Round(slip.UE, 2);
                    break;
                case 3:
                    amount = Math.Round(slip.JE, 2);
                    break;
                case 4:
                    amount = Math.Round(slip.XE, 2);
                    break;
                case 5:
                    amount = Math.Round(slip.QE, 2);
                    break;
            }

            if (this.NzeroDol(amount))
            {
                value = Convert.ToString((int)amount);
            }

            // Farming (type 5) is labelled with a different string from all other types, 0
            // included.
            if (activityType == 5)
            {
                record = record + GMD.N(394738) + value;
            }
            else
            {
                record = record + GMD.N(394749) + value;
            }

            record += GMD.N(348);
            return record;
        }

        /// <summary>
        /// total starts from a T776P1 value and is passed through UEE of each of the T776COUNT
        /// processors, in index order, each receiving the previous result. Each processor is
        /// fetched from engMgr by the same key and index.
        /// </summary>
        protected void EIE()
        {
            double total = this.GetMultiValue(engMgr.DataCache.T776P1, GMD.N(394760));
            double income, otherAmount;
            for (int i = 0; i < TaxFormT776Processor.T776COUNT; i++)
            {
                total = (engMgr.GetProcessor(GMD.N(176), i) as TaxFormT776Processor).UEE(total);
            }

            // income adds userIncome.GE and otherAmount adds userIncome.XE. RIE stores both before
            // calling this method, so the slip totals must be current first.
            income = this.GetMultiValue(engMgr.DataCache.T776P1, GMD.N(14258)) + userIncome.GE;
            otherAmount = this.GetMultiValue(engMgr.DataCache.T776P1, GMD.N(4281)) + userIncome.XE;
            // When one of the pair is zero and the other is not, the zero side is reported as 1.0.
            // For example, income 0 and otherAmount 250 give ZE = 250 and L126N = 1.0. Line126 and
            // DE below always keep the raw values.
            if (this.NzeroDol(income) && this.ZeroDol(otherAmount))
            {
                userIncome.ZE = 1.0d;
            }
            else
            {
                userIncome.ZE = otherAmount;
            }

            if (this.ZeroDol(income) && this.NzeroDol(otherAmount))
            {
                userIncome.L126N = 1.0d;
            }
            else
            {
                userIncome.L126N = income;
            }

            userIncome.Line126 = income;
            userIncome.DE = otherAmount;
        }

        /// <summary>
        /// Each line adds a T2042 value and, only when IV is true, a T1163P1 integer. Line168 also
        /// adds ZN, and Line141 adds T5013FN; RIE sets both before calling here.
        /// </summary>
        protected void NIE()
        {
            userIncome.Line168 = this.GetMultiValue(engMgr.DataCache.T2042P1, GMD.N(394769)) + (this.IV ? this.GetInt(engMgr.DataCache.T1163P1, GMD.N(394780)) : 0.0d) + userIncome.ZN;
            userIncome.Line141 = this.GetMultiValue(engMgr.DataCache.T2042P2, GMD.N(14232)) + (this.IV ? this.GetInt(engMgr.DataCache.T1163P1, GMD.N(14232)) : 0.0d) + userIncome.T5013FN;
            userIncome.Line141_1 = this.GetMultiValue(engMgr.DataCache.T2042P2, GMD.N(394791)) + (!this.IV ? 0.0d : this.GetInt(engMgr.DataCache.T1163P1, GMD.N(394791)));
            // UE becomes 1.0 only when Line168 is zero and Line141 is not. For example, Line168 =
            // 0 and Line141 = 300 give UE = 1.0; otherwise UE copies Line168.
            if (this.ZeroDol(userIncome.Line168))
            {
                if (this.NzeroDol(userIncome.Line141))
                {
                    userIncome.UE = 1.0d;
                    return;
                }
            }

            userIncome.UE = userIncome.Line168;
        }

        /// <summary>
        /// Sums at most six consecutive rows, starting at startIndex and stopping early at the end
        /// of the collection. Null cells are skipped. Any exception from a missing column or a
        /// failed conversion is swallowed, so that row adds nothing. startIndex 6 with 10 rows
        /// reads rows 6 to 9.
        /// </summary>
        protected double SIE(int startIndex, DataRowCollection rows, string columnName)
        {
            double total = 0.0d;
            int index = startIndex;
            while (index < rows.Count && index < startIndex + 6)
            {
                try
                {
                    if (!rows[index].IsNull(columnName))
                    {
                        total += Convert.ToDouble(rows[index][columnName]);
                    }
                }
                catch (Exception)
                {
                }

                index++;
            }

            return total;
        }

        /// <summary>
        /// Uses the first six-row block (rows 0 to 5) of T2124P1 and T2124P4. KIE, DIE and ZIE use
        /// blocks starting at 6, 12 and 18, so each line pair reads its own rows.
        /// </summary>
        protected void MIE()
        {
            userIncome.Line162 = this.SIE(0, engMgr.DataCache.T2124P1.Rows, GMD.N(4281)) + userIncome.CN;
            userIncome.Line135 = this.SIE(0, engMgr.DataCache.T2124P4.Rows, GMD.N(394806)) + userIncome.YE;
            if (this.NzeroDol(userIncome.Line162) && this.ZeroDol(userIncome.Line135))
            {
                userIncome.Line135N = 1.0d;
            }
            else
            {
                userIncome.Line135N = userIncome.Line135;
            }

            // A negative Line162 also counts here: Line162 = -200 with Line135 = 500 gives TE =
            // 1.0.
            if ((this.ZeroDol(userIncome.Line162) || userIncome.Line162 < 0.0d) && this.NzeroDol(userIncome.Line135))
            {
                userIncome.TE = 1.0d;
            }
            else
            {
                userIncome.TE = userIncome.Line162;
            }

            // This block runs when either value is non-zero by Zero. It then sets to 1.0 any side
            // that ZeroDol treats as zero; for example, Line162 = 0 and Line135 = 500 end with TE
            // = 1.0 and Line135N = 500.
            if (!this.Zero(userIncome.Line162) || !this.Zero(userIncome.Line135))
            {
                if (this.ZeroDol(userIncome.Line162))
                {
                    userIncome.TE = 1.0d;
                }

                if (this.ZeroDol(userIncome.Line135))
                {
                    userIncome.Line135N = 1.0d;
                }
            }
        }

        /// <summary>
        /// Same steps as MIE, on rows 6 to 11 with EN and IN, producing Line166, Line139, Line139N
        /// and userIncome.BE.
        /// </summary>
        protected void KIE()
        {
            userIncome.Line166 = this.SIE(6, engMgr.DataCache.T2124P1.Rows, GMD.N(4281)) + userIncome.EN;
            userIncome.Line139 = this.SIE(6, engMgr.DataCache.T2124P4.Rows, GMD.N(394806)) + userIncome.IN;
            if (this.NzeroDol(userIncome.Line166) && this.ZeroDol(userIncome.Line139))
            {
                userIncome.Line139N = 1.0d;
            }
            else
            {
                userIncome.Line139N = userIncome.Line139;
            }

            if ((this.ZeroDol(userIncome.Line166) || userIncome.Line166 < 0.0d) && this.NzeroDol(userIncome.Line139))
            {
                userIncome.BE = 1.0d;
            }
            else
            {
                userIncome.BE = userIncome.Line166;
            }

            if (!this.Zero(userIncome.Line166) || !this.Zero(userIncome.Line139))
            {
                if (this.ZeroDol(userIncome.Line166))
                {
                    userIncome.BE = 1.0d;
                }

                if (this.ZeroDol(userIncome.Line139))
                {
                    userIncome.Line139N = 1.0d;
                }
            }
        }

        /// <summary>
        /// Same steps as MIE, on rows 12 to 17 with KN and MN, producing Line164, Line137, Line137N
        /// and HE.
        /// </summary>
        protected void DIE()
        {
            userIncome.Line164 = this.SIE(12, engMgr.DataCache.T2124P1.Rows, GMD.N(4281)) + userIncome.KN;
            userIncome.Line137 = this.SIE(12, engMgr.DataCache.T2124P4.Rows, GMD.N(394806)) + userIncome.MN;
            if (this.NzeroDol(userIncome.Line164) && this.ZeroDol(userIncome.Line137))
            {
                userIncome.Line137N = 1.0d;
            }
            else
            {
                userIncome.Line137N = userIncome.Line137;
            }

            if ((this.ZeroDol(userIncome.Line164) || userIncome.Line164 < 0.0d) && this.NzeroDol(userIncome.Line137))
            {
                userIncome.HE = 1.0d;
            }
            else
            {
                userIncome.HE = userIncome.Line164;
            }

            if (!this.Zero(userIncome.Line164) || !this.Zero(userIncome.Line137))
            {
                if (this.ZeroDol(userIncome.Line164))
                {
                    userIncome.HE = 1.0d;
                }

                if (this.ZeroDol(userIncome.Line137))
                {
                    userIncome.Line137N = 1.0d;
                }
            }
        }

        /// <summary>
        /// Same steps as MIE, on rows 18 to 23 with FN and RN, producing Line170, Line143, Line143N
        /// and VE.
        /// </summary>
        protected void ZIE()
        {
            userIncome.Line170 = this.SIE(18, engMgr.DataCache.T2124P1.Rows, GMD.N(4281)) + userIncome.FN;
            userIncome.Line143 = this.SIE(18, engMgr.DataCache.T2124P4.Rows, GMD.N(394806)) + userIncome.RN;
            if (this.NzeroDol(userIncome.Line170) && this.ZeroDol(userIncome.Line143))
            {
                userIncome.Line143N = 1.0d;
            }
            else
            {
                userIncome.Line143N = userIncome.Line143;
            }

            if ((this.ZeroDol(userIncome.Line170) || userIncome.Line170 < 0.0d) && this.NzeroDol(userIncome.Line143))
            {
                userIncome.VE = 1.0d;
            }
            else
            {
                userIncome.VE = userIncome.Line170;
            }

            if (!this.Zero(userIncome.Line170) || !this.Zero(userIncome.Line143))
            {
                if (this.ZeroDol(userIncome.Line170))
                {
                    userIncome.VE = 1.0d;
                }

                if (this.ZeroDol(userIncome.Line143))
                {
                    userIncome.Line143N = 1.0d;
                }
            }
        }

        /// <summary>
        /// Totals each slip amount group across all slips. When a total differs from the stored
        /// userIncome field by DblEqual, the new total is stored and the matching line method
        /// reruns. Returns GMD.N(16604) when no income total changed, and a different form string
        /// when one did.
        /// </summary>
        protected string RIE(string formName, int rowIndex)
        {
            double rentalOther = 0.0d;
            double rentalIncome = 0.0d;
            double businessOther = 0.0d;
            double businessIncome = 0.0d;
            double commissionOther = 0.0d;
            double commissionIncome = 0.0d;
            double professionalOther = 0.0d;
            double professionalIncome = 0.0d;
            double farmingOther = 0.0d;
            double farmingIncome = 0.0d;
            double fishingOther = 0.0d;
            double fishingIncome = 0.0d;
            string changedForm;
            // foreach casts every row to T5013Row, so a row of any other type throws
            // InvalidCastException here.
            foreach (T5013Row slip in this.t5013Table.Rows)
            {
                // hasRental starts from a present, non-zero WI and is also set by a non-zero AI or
                // RI; WI is added to rentalOther only for such slips. For example, AI = 800 with
                // WI = 0 adds 800 to rentalIncome and 0 to rentalOther.
                bool hasRental;
                if (!slip.IsNull(GMD.N(3846)))
                {
                    hasRental = this.Nzero(slip.WI);
                }
                else
                {
                    hasRental = false;
                }

                if (!slip.IsNull(GMD.N(6424)))
                {
                    if (this.Nzero(slip.AI))
                    {
                        rentalIncome += slip.AI;
                        hasRental = true;
                    }
                }

                if (!slip.IsNull(GMD.N(4769)))
                {
                    if (this.Nzero(slip.RI))
                    {
                        rentalIncome += slip.RI;
                        hasRental = true;
                    }
                }

                if (hasRental)
                {
                    rentalOther += slip.WI;
                }

                if (!slip.IsNull(GMD.N(14064)))
                {
                    if (this.Nzero(slip.OI))
                    {
                        businessIncome += slip.OI;
                    }
                }

                if (!slip.IsNull(GMD.N(13512)))
                {
                    if (this.Nzero(slip.BE))
                    {
                        businessOther += slip.BE;
                    }
                }

                if (!slip.IsNull(GMD.N(3912)))
                {
                    if (this.Nzero(slip.PI))
                    {
                        professionalIncome += slip.PI;
                    }
                }

                if (!slip.IsNull(GMD.N(393941)))
                {
                    if (this.Nzero(slip.JE))
                    {
                        professionalOther += slip.JE;
                    }
                }

                // BI and UE are collected into separate commission totals. RIE stores them in IN
                // and EN, which KIE reads, rather than in the business fields MIE reads.
                if (!slip.IsNull(GMD.N(3925)))
                {
                    if (this.Nzero(slip.BI))
                    {
                        commissionIncome += slip.BI;
                    }
                }

                if (!slip.IsNull(GMD.N(393956)) && this.Nzero(slip.UE))
                {
                    commissionOther += slip.UE;
                }

                if (!slip.IsNull(GMD.N(4268)))
                {
                    if (this.Nzero(slip.MI))
                    {
                        farmingIncome += slip.MI;
                    }
                }

                // Farming income adds both MI and KI, while farmingOther takes QE.
                if (!slip.IsNull(GMD.N(8247)))
                {
                    if (this.Nzero(slip.KI))
                    {
                        farmingIncome += slip.KI;
                    }
                }

                if (!slip.IsNull(GMD.N(386634)) && this.Nzero(slip.QE))
                {
                    farmingOther += slip.QE;
                }

                if (!slip.IsNull(GMD.N(4361)))
                {
                    if (this.Nzero(slip.DI))
                    {
                        fishingIncome += slip.DI;
                    }
                }

                if (!slip.IsNull(GMD.N(393971)))
                {
                    if (this.Nzero(slip.XE))
                    {
                        fishingOther += slip.XE;
                    }
                }
            }

            // The comparisons below run one after another. A line method can therefore run twice
            // in one call when both of its inputs changed, and only the second run sees both new
            // values; for example, EIE after GE sees the old XE.
            changedForm = GMD.N(16604);
            if (!this.DblEqual(userIncome.GE, rentalIncome))
            {
                userIncome.GE = rentalIncome;
                // A GE change gives GMD.N(4847) only if no later income total changes. Any later
                // income change overwrites it with GMD.N(6057), and second-amount changes leave
                // changedForm as it is.
                changedForm = GMD.N(4847);
                this.EIE();
            }

            if (!this.DblEqual(userIncome.XE, rentalOther))
            {
                userIncome.XE = rentalOther;
                this.EIE();
            }

            if (!this.DblEqual(userIncome.YE, businessIncome))
            {
                userIncome.YE = businessIncome;
                changedForm = GMD.N(6057);
                this.MIE();
            }

            if (!this.DblEqual(userIncome.CN, businessOther))
            {
                userIncome.CN = businessOther;
                this.MIE();
            }

            if (!this.DblEqual(userIncome.IN, commissionIncome))
            {
                userIncome.IN = commissionIncome;
                this.KIE();
                changedForm = GMD.N(6057);
            }

            if (!this.DblEqual(userIncome.EN, commissionOther))
            {
                userIncome.EN = commissionOther;
                this.KIE();
            }

            if (!this.DblEqual(userIncome.MN, professionalIncome))
            {
                userIncome.MN = professionalIncome;
                this.DIE();
                changedForm = GMD.N(6057);
            }

            if (!this.DblEqual(userIncome.KN, professionalOther))
            {
                userIncome.KN = professionalOther;
                this.DIE();
            }

            if (!this.DblEqual(userIncome.T5013FN, farmingIncome))
            {
                userIncome.T5013FN = farmingIncome;
                this.NIE();
                changedForm = GMD.N(6057);
            }

            if (!this.DblEqual(userIncome.ZN, farmingOther))
            {
                userIncome.ZN = farmingOther;
                this.NIE();
            }

            if (!this.DblEqual(userIncome.RN, fishingIncome))
            {
                userIncome.RN = fishingIncome;
                this.ZIE();
                changedForm = GMD.N(6057);
            }

            if (!this.DblEqual(userIncome.FN, fishingOther))
            {
                userIncome.FN = fishingOther;
                this.ZIE();
            }

            // With the form name, the caller can tell whether anything changed and which value
            // applies: the last income change wins.
            return changedForm;
        }
    }
}
