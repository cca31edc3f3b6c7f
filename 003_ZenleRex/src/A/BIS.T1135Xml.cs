/*
 * Builds the T1135XML record objects for foreign-property entries, counts filled-in entries, and
 * validates a finished XML document against a schema. Each record builder has two overloads. The
 * first reads a ZGM row: text comes from YNI and amounts from XNI over O.TS.T1135, and every key
 * is a GMD.N constant with the caller's suffix appended. The second copies properties of a typed
 * record, and each of that record's predicate methods can blank out one value. In both overloads,
 * text fields and most amounts are stored only when non-empty or non-zero, while the
 * maximum-yearly amount is always written. SG resets the shared static N and C, validates, and
 * then throws if C ends above zero.
 */
namespace A {
    using System;
    using System.Data;
    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    public abstract partial class BIS : UND {

        /// <summary>
        /// Fills a CanadianHeldForeignPropertyRecordType from a ZGM row. The same suffix is
        /// appended to every key, so one call reads exactly the keys that share that suffix. The
        /// two text values are read from the row through YNI, but the four amounts go through XNI
        /// over O.TS.T1135 and never touch row, so the amounts and the row must refer to the same
        /// entry.
        /// </summary>
        private ZenleRex.TaxEngine2018.T1135XML.CanadianHeldForeignPropertyRecordType AEI(ZenleRex.TaxEngine2018.TaxDataRep.ZGM row, string suffix) {
            ZenleRex.TaxEngine2018.T1135XML.CanadianHeldForeignPropertyRecordType canadianHeldForeignPropertyRecordType = new ZenleRex.TaxEngine2018.T1135XML.CanadianHeldForeignPropertyRecordType();
            String text = YNI(row, GMD.N(0xAB4) + suffix);
            // An empty string leaves the name property null instead of holding an empty
            // NameDescription; the country code just below follows the same rule.
            if (text.Length > 0) {
                canadianHeldForeignPropertyRecordType.CanadianHeldForeignPropertySecurityDealerTrustCompanyName = new ZenleRex.TaxEngine2018.T1135XML.NameDescription();
                canadianHeldForeignPropertyRecordType.CanadianHeldForeignPropertySecurityDealerTrustCompanyName.Value = text;
            }
            text = YNI(row, GMD.N(0xABF) + suffix);
            if (text.Length > 0) {
                canadianHeldForeignPropertyRecordType.CanadianHeldForeignPropertyCountryCode = text;
            }
            // The maximum fair market value has no zero check, so a value of 0 is still stored as
            // the string "0". The year-end, income and gain/loss amounts after it are stored only
            // when non-zero.
            canadianHeldForeignPropertyRecordType.CanadianHeldForeignPropertyMaximumYearlyFairMarketValueAmount = Convert.ToString((int)XNI(O.TS.T1135, GMD.N(0xACA) + suffix));
            // Example: a year-end amount of 0 leaves the property null, while 2500 is stored as
            // "2500". The same check repeats for income and gain/loss, with num reused for each.
            Int32 num = (int)XNI(O.TS.T1135, GMD.N(0xAD5) + suffix);
            if (num != 0) {
                canadianHeldForeignPropertyRecordType.CanadianHeldForeignPropertyYearEndFairMarketValueAmount = Convert.ToString(num);
            }
            num = (int)XNI(O.TS.T1135, GMD.N(0xAE0) + suffix);
            if (num != 0) {
                canadianHeldForeignPropertyRecordType.CanadianHeldForeignPropertyIncomeAmount = Convert.ToString(num);
            }
            num = (int)XNI(O.TS.T1135, GMD.N(0xAEB) + suffix);
            if (num != 0) {
                canadianHeldForeignPropertyRecordType.CanadianHeldForeignPropertyDispositionGainLossAmount = Convert.ToString(num);
            }
            return canadianHeldForeignPropertyRecordType;
        }

        /// <summary>
        /// Gives the same mapping as the row overload, but reads a typed OGM record. S, M, K, D, Z
        /// and R feed the name, country, maximum, year-end, income and gain/loss, in that order.
        /// Every value except K has its own predicate (P, L, CI, EI, MI). When that predicate
        /// returns true, the value is replaced by "" or 0, so its property stays unset.
        /// </summary>
        private ZenleRex.TaxEngine2018.T1135XML.CanadianHeldForeignPropertyRecordType AEI(ZenleRex.TaxEngine2018.TaxDataRep.OGM record) {
            ZenleRex.TaxEngine2018.T1135XML.CanadianHeldForeignPropertyRecordType canadianHeldForeignPropertyRecordType = new ZenleRex.TaxEngine2018.T1135XML.CanadianHeldForeignPropertyRecordType();
            // When P() is true, S is not read at all, and the empty string suppresses the name
            // element just as an empty YNI result does in the row overload.
            String text = record.P() ? "" : record.S;
            if (text.Length > 0) {
                canadianHeldForeignPropertyRecordType.CanadianHeldForeignPropertySecurityDealerTrustCompanyName = new ZenleRex.TaxEngine2018.T1135XML.NameDescription();
                canadianHeldForeignPropertyRecordType.CanadianHeldForeignPropertySecurityDealerTrustCompanyName.Value = text;
            }
            text = record.L() ? "" : record.M;
            if (text.Length > 0) {
                canadianHeldForeignPropertyRecordType.CanadianHeldForeignPropertyCountryCode = text;
            }
            // K has no predicate guard, so the maximum is always written, matching the
            // unconditional maximum in the row overload.
            canadianHeldForeignPropertyRecordType.CanadianHeldForeignPropertyMaximumYearlyFairMarketValueAmount = Convert.ToString((int)record.K);
            // When CI() is true the amount becomes 0 and the next check skips it. When CI() is
            // false but D converts to 0, the result is the same.
            Int32 num = record.CI() ? 0 : (int)record.D;
            if (num != 0) {
                canadianHeldForeignPropertyRecordType.CanadianHeldForeignPropertyYearEndFairMarketValueAmount = Convert.ToString(num);
            }
            num = record.EI() ? 0 : (int)record.Z;
            if (num != 0) {
                canadianHeldForeignPropertyRecordType.CanadianHeldForeignPropertyIncomeAmount = Convert.ToString(num);
            }
            num = record.MI() ? 0 : (int)record.R;
            if (num != 0) {
                canadianHeldForeignPropertyRecordType.CanadianHeldForeignPropertyDispositionGainLossAmount = Convert.ToString(num);
            }
            return canadianHeldForeignPropertyRecordType;
        }

        /// <summary>
        /// Builds an OtherForeignPropertyRecordType in the same way as the Canadian-held builder:
        /// description, country, an unconditional maximum, and three optional amounts. Its amounts
        /// are cost figures rather than fair market values, and they are read from their own run of
        /// GMD.N keys combined with suffix.
        /// </summary>
        private ZenleRex.TaxEngine2018.T1135XML.OtherForeignPropertyRecordType HEI(ZenleRex.TaxEngine2018.TaxDataRep.ZGM row, string suffix) {
            ZenleRex.TaxEngine2018.T1135XML.OtherForeignPropertyRecordType otherForeignPropertyRecordType = new ZenleRex.TaxEngine2018.T1135XML.OtherForeignPropertyRecordType();
            String text = YNI(row, GMD.N(0xAF6) + suffix);
            if (text.Length > 0) {
                otherForeignPropertyRecordType.OtherForeignPropertyDescription = new ZenleRex.TaxEngine2018.T1135XML.NameDescription();
                otherForeignPropertyRecordType.OtherForeignPropertyDescription.Value = text;
            }
            text = YNI(row, GMD.N(0xB01) + suffix);
            if (text.Length > 0) {
                otherForeignPropertyRecordType.OtherForeignPropertyCountryCode = text;
            }
            // The maximum yearly cost is written even when XNI yields 0, because an omitted value
            // is not a choice here.
            otherForeignPropertyRecordType.OtherForeignPropertyMaximumYearlyCostAmount = Convert.ToString((int)XNI(O.TS.T1135, GMD.N(0xB0C) + suffix));
            Int32 num = (int)XNI(O.TS.T1135, GMD.N(0xB17) + suffix);
            if (num != 0) {
                otherForeignPropertyRecordType.OtherForeignPropertyYearEndCostAmount = Convert.ToString(num);
            }
            num = (int)XNI(O.TS.T1135, GMD.N(0xB22) + suffix);
            if (num != 0) {
                otherForeignPropertyRecordType.OtherForeignPropertyIncomeAmount = Convert.ToString(num);
            }
            num = (int)XNI(O.TS.T1135, GMD.N(0xB2D) + suffix);
            if (num != 0) {
                otherForeignPropertyRecordType.OtherForeignPropertyDispositionGainLossAmount = Convert.ToString(num);
            }
            return otherForeignPropertyRecordType;
        }

        /// <summary>
        /// Gives the typed-record counterpart for WGM. It uses the same property letters and
        /// predicates as the OGM overload (P/S, L/M, K, CI/D, EI/Z, MI/R), but targets the
        /// cost-based fields.
        /// </summary>
        private ZenleRex.TaxEngine2018.T1135XML.OtherForeignPropertyRecordType HEI(ZenleRex.TaxEngine2018.TaxDataRep.WGM record) {
            ZenleRex.TaxEngine2018.T1135XML.OtherForeignPropertyRecordType otherForeignPropertyRecordType = new ZenleRex.TaxEngine2018.T1135XML.OtherForeignPropertyRecordType();
            String text = record.P() ? "" : record.S;
            if (text.Length > 0) {
                otherForeignPropertyRecordType.OtherForeignPropertyDescription = new ZenleRex.TaxEngine2018.T1135XML.NameDescription();
                otherForeignPropertyRecordType.OtherForeignPropertyDescription.Value = text;
            }
            text = record.L() ? "" : record.M;
            if (text.Length > 0) {
                otherForeignPropertyRecordType.OtherForeignPropertyCountryCode = text;
            }
            otherForeignPropertyRecordType.OtherForeignPropertyMaximumYearlyCostAmount = Convert.ToString((int)record.K);
            Int32 num = record.CI() ? 0 : (int)record.D;
            if (num != 0) {
                otherForeignPropertyRecordType.OtherForeignPropertyYearEndCostAmount = Convert.ToString(num);
            }
            num = record.EI() ? 0 : (int)record.Z;
            if (num != 0) {
                otherForeignPropertyRecordType.OtherForeignPropertyIncomeAmount = Convert.ToString(num);
            }
            num = record.MI() ? 0 : (int)record.R;
            if (num != 0) {
                otherForeignPropertyRecordType.OtherForeignPropertyDispositionGainLossAmount = Convert.ToString(num);
            }
            return otherForeignPropertyRecordType;
        }

        /// <summary>
        /// Builds a ForeignRealPropertyRecordType from row data. The keys come from yet another run
        /// of GMD.N constants with suffix appended, and the rules are the same: blank text is
        /// omitted, the maximum is always written, and zero amounts are omitted.
        /// </summary>
        private ZenleRex.TaxEngine2018.T1135XML.ForeignRealPropertyRecordType WEI(ZenleRex.TaxEngine2018.TaxDataRep.ZGM row, string suffix) {
            ZenleRex.TaxEngine2018.T1135XML.ForeignRealPropertyRecordType foreignRealPropertyRecordType = new ZenleRex.TaxEngine2018.T1135XML.ForeignRealPropertyRecordType();
            String text = YNI(row, GMD.N(0xB38) + suffix);
            if (text.Length > 0) {
                foreignRealPropertyRecordType.ForeignRealPropertyDescription = new ZenleRex.TaxEngine2018.T1135XML.NameDescription();
                foreignRealPropertyRecordType.ForeignRealPropertyDescription.Value = text;
            }
            text = YNI(row, GMD.N(0xB43) + suffix);
            if (text.Length > 0) {
                foreignRealPropertyRecordType.ForeignRealPropertyCountryCode = text;
            }
            // As in the other builders, the maximum-yearly cost is the one amount stored without a
            // non-zero test.
            foreignRealPropertyRecordType.ForeignRealPropertyMaximumYearlyCostAmount = Convert.ToString((int)XNI(O.TS.T1135, GMD.N(0xB4E) + suffix));
            Int32 num = (int)XNI(O.TS.T1135, GMD.N(0xB59) + suffix);
            if (num != 0) {
                foreignRealPropertyRecordType.ForeignRealPropertyYearEndCostAmount = Convert.ToString(num);
            }
            num = (int)XNI(O.TS.T1135, GMD.N(0xB64) + suffix);
            if (num != 0) {
                foreignRealPropertyRecordType.ForeignRealPropertyIncomeAmount = Convert.ToString(num);
            }
            num = (int)XNI(O.TS.T1135, GMD.N(0xB6F) + suffix);
            if (num != 0) {
                foreignRealPropertyRecordType.ForeignRealPropertyDispositionGainLossAmount = Convert.ToString(num);
            }
            return foreignRealPropertyRecordType;
        }

        /// <summary>
        /// Gives the HGM counterpart of the row-based real-property builder. A true result from P,
        /// L, CI, EI or MI suppresses name, country, year-end, income or gain/loss respectively.
        /// </summary>
        private ZenleRex.TaxEngine2018.T1135XML.ForeignRealPropertyRecordType WEI(ZenleRex.TaxEngine2018.TaxDataRep.HGM record) {
            ZenleRex.TaxEngine2018.T1135XML.ForeignRealPropertyRecordType foreignRealPropertyRecordType = new ZenleRex.TaxEngine2018.T1135XML.ForeignRealPropertyRecordType();
            String text = record.P() ? "" : record.S;
            if (text.Length > 0) {
                foreignRealPropertyRecordType.ForeignRealPropertyDescription = new ZenleRex.TaxEngine2018.T1135XML.NameDescription();
                foreignRealPropertyRecordType.ForeignRealPropertyDescription.Value = text;
            }
            text = record.L() ? "" : record.M;
            if (text.Length > 0) {
                foreignRealPropertyRecordType.ForeignRealPropertyCountryCode = text;
            }
            foreignRealPropertyRecordType.ForeignRealPropertyMaximumYearlyCostAmount = Convert.ToString((int)record.K);
            Int32 num = record.CI() ? 0 : (int)record.D;
            if (num != 0) {
                foreignRealPropertyRecordType.ForeignRealPropertyYearEndCostAmount = Convert.ToString(num);
            }
            num = record.EI() ? 0 : (int)record.Z;
            if (num != 0) {
                foreignRealPropertyRecordType.ForeignRealPropertyIncomeAmount = Convert.ToString(num);
            }
            num = record.MI() ? 0 : (int)record.R;
            if (num != 0) {
                foreignRealPropertyRecordType.ForeignRealPropertyDispositionGainLossAmount = Convert.ToString(num);
            }
            return foreignRealPropertyRecordType;
        }

        /// <summary>
        /// Builds a NonResidentTrustInterestRecordType. Unlike the other categories, it has four
        /// optional amounts after the maximum: year-end cost, income received, capital received,
        /// and disposition gain/loss. Each optional amount is read with its own key and stored only
        /// when non-zero.
        /// </summary>
        private ZenleRex.TaxEngine2018.T1135XML.NonResidentTrustInterestRecordType OEI(ZenleRex.TaxEngine2018.TaxDataRep.ZGM row, string suffix) {
            ZenleRex.TaxEngine2018.T1135XML.NonResidentTrustInterestRecordType nonResidentTrustInterestRecordType = new ZenleRex.TaxEngine2018.T1135XML.NonResidentTrustInterestRecordType();
            String text = YNI(row, GMD.N(0xB7A) + suffix);
            if (text.Length > 0) {
                nonResidentTrustInterestRecordType.NonResidentTrustInterestName = new ZenleRex.TaxEngine2018.T1135XML.NameDescription();
                nonResidentTrustInterestRecordType.NonResidentTrustInterestName.Value = text;
            }
            text = YNI(row, GMD.N(0xB85) + suffix);
            if (text.Length > 0) {
                nonResidentTrustInterestRecordType.NonResidentTrustInterestCountryCode = text;
            }
            // The maximum yearly cost is written unconditionally, so the trust record always
            // carries at least this amount.
            nonResidentTrustInterestRecordType.NonResidentTrustInterestMaximumYearlyCostAmount = Convert.ToString((int)XNI(O.TS.T1135, GMD.N(0xB90) + suffix));
            Int32 num = (int)XNI(O.TS.T1135, GMD.N(0xB9B) + suffix);
            if (num != 0) {
                nonResidentTrustInterestRecordType.NonResidentTrustInterestYearEndCostAmount = Convert.ToString(num);
            }
            num = (int)XNI(O.TS.T1135, GMD.N(0xBA6) + suffix);
            if (num != 0) {
                nonResidentTrustInterestRecordType.NonResidentTrustInterestIncomeReceivedAmount = Convert.ToString(num);
            }
            // Capital received is stored separately from income received. Both are tested for zero
            // on their own, so a record can carry either one, both, or neither.
            num = (int)XNI(O.TS.T1135, GMD.N(0xBB1) + suffix);
            if (num != 0) {
                nonResidentTrustInterestRecordType.NonResidentTrustInterestCapitalReceivedAmount = Convert.ToString(num);
            }
            num = (int)XNI(O.TS.T1135, GMD.N(0xBBC) + suffix);
            if (num != 0) {
                nonResidentTrustInterestRecordType.NonResidentTrustInterestDispositionGainLossAmount = Convert.ToString(num);
            }
            return nonResidentTrustInterestRecordType;
        }

        /// <summary>
        /// Gives the AGM counterpart, which uses different predicate names from the other record
        /// types. B and U guard name and country, while II, NI, KI and ZI guard the four optional
        /// amounts. Here R supplies capital received, and the gain/loss comes from T.
        /// </summary>
        private ZenleRex.TaxEngine2018.T1135XML.NonResidentTrustInterestRecordType OEI(ZenleRex.TaxEngine2018.TaxDataRep.AGM record) {
            ZenleRex.TaxEngine2018.T1135XML.NonResidentTrustInterestRecordType nonResidentTrustInterestRecordType = new ZenleRex.TaxEngine2018.T1135XML.NonResidentTrustInterestRecordType();
            String text = record.B() ? "" : record.S;
            if (text.Length > 0) {
                nonResidentTrustInterestRecordType.NonResidentTrustInterestName = new ZenleRex.TaxEngine2018.T1135XML.NameDescription();
                nonResidentTrustInterestRecordType.NonResidentTrustInterestName.Value = text;
            }
            text = record.U() ? "" : record.M;
            if (text.Length > 0) {
                nonResidentTrustInterestRecordType.NonResidentTrustInterestCountryCode = text;
            }
            nonResidentTrustInterestRecordType.NonResidentTrustInterestMaximumYearlyCostAmount = Convert.ToString((int)record.K);
            // When II() is true, D is skipped and the year-end cost is left unset. The same
            // pattern, with NI, KI and ZI, applies to the three amounts below.
            Int32 num = record.II() ? 0 : (int)record.D;
            if (num != 0) {
                nonResidentTrustInterestRecordType.NonResidentTrustInterestYearEndCostAmount = Convert.ToString(num);
            }
            num = record.NI() ? 0 : (int)record.Z;
            if (num != 0) {
                nonResidentTrustInterestRecordType.NonResidentTrustInterestIncomeReceivedAmount = Convert.ToString(num);
            }
            num = record.KI() ? 0 : (int)record.R;
            if (num != 0) {
                nonResidentTrustInterestRecordType.NonResidentTrustInterestCapitalReceivedAmount = Convert.ToString(num);
            }
            // The gain/loss reads T, not R; the other record types use R for this field.
            num = record.ZI() ? 0 : (int)record.T;
            if (num != 0) {
                nonResidentTrustInterestRecordType.NonResidentTrustInterestDispositionGainLossAmount = Convert.ToString(num);
            }
            return nonResidentTrustInterestRecordType;
        }

        /// <summary>
        /// Builds a NonResidentIndebtednessRecordType from row data with the usual layout:
        /// description, country, an unconditional maximum cost, and year-end, income and gain/loss
        /// amounts that are stored only when non-zero.
        /// </summary>
        private ZenleRex.TaxEngine2018.T1135XML.NonResidentIndebtednessRecordType PEI(ZenleRex.TaxEngine2018.TaxDataRep.ZGM row, string suffix) {
            ZenleRex.TaxEngine2018.T1135XML.NonResidentIndebtednessRecordType nonResidentIndebtednessRecordType = new ZenleRex.TaxEngine2018.T1135XML.NonResidentIndebtednessRecordType();
            String text = YNI(row, GMD.N(0xBC7) + suffix);
            if (text.Length > 0) {
                nonResidentIndebtednessRecordType.NonResidentIndebtednessDescription = new ZenleRex.TaxEngine2018.T1135XML.NameDescription();
                nonResidentIndebtednessRecordType.NonResidentIndebtednessDescription.Value = text;
            }
            text = YNI(row, GMD.N(0xBD2) + suffix);
            if (text.Length > 0) {
                nonResidentIndebtednessRecordType.NonResidentIndebtednessCountryCode = text;
            }
            // The maximum yearly cost is always present, even as "0".
            nonResidentIndebtednessRecordType.NonResidentIndebtednessMaximumYearlyCostAmount = Convert.ToString((int)XNI(O.TS.T1135, GMD.N(0xBDD) + suffix));
            Int32 num = (int)XNI(O.TS.T1135, GMD.N(0xBE8) + suffix);
            if (num != 0) {
                nonResidentIndebtednessRecordType.NonResidentIndebtednessYearEndCostAmount = Convert.ToString(num);
            }
            num = (int)XNI(O.TS.T1135, GMD.N(0xBF3) + suffix);
            if (num != 0) {
                nonResidentIndebtednessRecordType.NonResidentIndebtednessIncomeAmount = Convert.ToString(num);
            }
            num = (int)XNI(O.TS.T1135, GMD.N(0xBFE) + suffix);
            if (num != 0) {
                nonResidentIndebtednessRecordType.NonResidentIndebtednessDispositionGainLossAmount = Convert.ToString(num);
            }
            return nonResidentIndebtednessRecordType;
        }

        /// <summary>
        /// Gives the TGM counterpart. Its predicates and property letters match the OGM, WGM and
        /// HGM overloads, and a true predicate drops the matching element.
        /// </summary>
        private ZenleRex.TaxEngine2018.T1135XML.NonResidentIndebtednessRecordType PEI(ZenleRex.TaxEngine2018.TaxDataRep.TGM record) {
            ZenleRex.TaxEngine2018.T1135XML.NonResidentIndebtednessRecordType nonResidentIndebtednessRecordType = new ZenleRex.TaxEngine2018.T1135XML.NonResidentIndebtednessRecordType();
            String text = record.P() ? "" : record.S;
            if (text.Length > 0) {
                nonResidentIndebtednessRecordType.NonResidentIndebtednessDescription = new ZenleRex.TaxEngine2018.T1135XML.NameDescription();
                nonResidentIndebtednessRecordType.NonResidentIndebtednessDescription.Value = text;
            }
            text = record.L() ? "" : record.M;
            if (text.Length > 0) {
                nonResidentIndebtednessRecordType.NonResidentIndebtednessCountryCode = text;
            }
            nonResidentIndebtednessRecordType.NonResidentIndebtednessMaximumYearlyCostAmount = Convert.ToString((int)record.K);
            Int32 num = record.CI() ? 0 : (int)record.D;
            if (num != 0) {
                nonResidentIndebtednessRecordType.NonResidentIndebtednessYearEndCostAmount = Convert.ToString(num);
            }
            num = record.EI() ? 0 : (int)record.Z;
            if (num != 0) {
                nonResidentIndebtednessRecordType.NonResidentIndebtednessIncomeAmount = Convert.ToString(num);
            }
            num = record.MI() ? 0 : (int)record.R;
            if (num != 0) {
                nonResidentIndebtednessRecordType.NonResidentIndebtednessDispositionGainLossAmount = Convert.ToString(num);
            }
            return nonResidentIndebtednessRecordType;
        }

        /// <summary>
        /// Builds a NonResidentCorporationShareRecordType. The name and country come from the row
        /// through YNI, and the four amounts come from XNI, all with suffix appended to their GMD.N
        /// keys.
        /// </summary>
        private ZenleRex.TaxEngine2018.T1135XML.NonResidentCorporationShareRecordType BEI(ZenleRex.TaxEngine2018.TaxDataRep.ZGM row, string suffix) {
            ZenleRex.TaxEngine2018.T1135XML.NonResidentCorporationShareRecordType nonResidentCorporationShareRecordType = new ZenleRex.TaxEngine2018.T1135XML.NonResidentCorporationShareRecordType();
            String text = YNI(row, GMD.N(0xC09) + suffix);
            if (text.Length > 0) {
                nonResidentCorporationShareRecordType.NonResidentCorporationName = new ZenleRex.TaxEngine2018.T1135XML.NameDescription();
                nonResidentCorporationShareRecordType.NonResidentCorporationName.Value = text;
            }
            text = YNI(row, GMD.N(0xC14) + suffix);
            if (text.Length > 0) {
                nonResidentCorporationShareRecordType.NonResidentCorporationCountryCode = text;
            }
            // The share maximum cost is written without a zero check, like every other category's
            // maximum.
            nonResidentCorporationShareRecordType.NonResidentCorporationShareMaximumYearlyCostAmount = Convert.ToString((int)XNI(O.TS.T1135, GMD.N(0xC1F) + suffix));
            Int32 num = (int)XNI(O.TS.T1135, GMD.N(0xC2A) + suffix);
            if (num != 0) {
                nonResidentCorporationShareRecordType.NonResidentCorporationShareYearEndCostAmount = Convert.ToString(num);
            }
            num = (int)XNI(O.TS.T1135, GMD.N(0xC35) + suffix);
            if (num != 0) {
                nonResidentCorporationShareRecordType.NonResidentCorporationShareIncomeAmount = Convert.ToString(num);
            }
            num = (int)XNI(O.TS.T1135, GMD.N(0xC40) + suffix);
            if (num != 0) {
                nonResidentCorporationShareRecordType.NonResidentCorporationShareDispositionGainLossAmount = Convert.ToString(num);
            }
            return nonResidentCorporationShareRecordType;
        }

        /// <summary>
        /// Gives the FGM counterpart of the corporation-share builder. Each value's guarding
        /// predicate (P, L, CI, EI, MI) sits next to it, and K alone is unguarded.
        /// </summary>
        private ZenleRex.TaxEngine2018.T1135XML.NonResidentCorporationShareRecordType BEI(ZenleRex.TaxEngine2018.TaxDataRep.FGM record) {
            ZenleRex.TaxEngine2018.T1135XML.NonResidentCorporationShareRecordType nonResidentCorporationShareRecordType = new ZenleRex.TaxEngine2018.T1135XML.NonResidentCorporationShareRecordType();
            String text = record.P() ? "" : record.S;
            if (text.Length > 0) {
                nonResidentCorporationShareRecordType.NonResidentCorporationName = new ZenleRex.TaxEngine2018.T1135XML.NameDescription();
                nonResidentCorporationShareRecordType.NonResidentCorporationName.Value = text;
            }
            text = record.L() ? "" : record.M;
            if (text.Length > 0) {
                nonResidentCorporationShareRecordType.NonResidentCorporationCountryCode = text;
            }
            nonResidentCorporationShareRecordType.NonResidentCorporationShareMaximumYearlyCostAmount = Convert.ToString((int)record.K);
            Int32 num = record.CI() ? 0 : (int)record.D;
            if (num != 0) {
                nonResidentCorporationShareRecordType.NonResidentCorporationShareYearEndCostAmount = Convert.ToString(num);
            }
            num = record.EI() ? 0 : (int)record.Z;
            if (num != 0) {
                nonResidentCorporationShareRecordType.NonResidentCorporationShareIncomeAmount = Convert.ToString(num);
            }
            num = record.MI() ? 0 : (int)record.R;
            if (num != 0) {
                nonResidentCorporationShareRecordType.NonResidentCorporationShareDispositionGainLossAmount = Convert.ToString(num);
            }
            return nonResidentCorporationShareRecordType;
        }

        /// <summary>
        /// Builds a ForeignFundsRecordType. It has only two optional amounts after the
        /// unconditional maximum held amount: held at year end, and income. This category has no
        /// disposition gain/loss field, so it reads one key fewer than the other row-based
        /// builders.
        /// </summary>
        private ZenleRex.TaxEngine2018.T1135XML.ForeignFundsRecordType LEI(ZenleRex.TaxEngine2018.TaxDataRep.ZGM row, string suffix) {
            ZenleRex.TaxEngine2018.T1135XML.ForeignFundsRecordType foreignFundsRecordType = new ZenleRex.TaxEngine2018.T1135XML.ForeignFundsRecordType();
            String text = YNI(row, GMD.N(0xC4B) + suffix);
            if (text.Length > 0) {
                foreignFundsRecordType.ForeignFundsBankEntityName = new ZenleRex.TaxEngine2018.T1135XML.NameDescription();
                foreignFundsRecordType.ForeignFundsBankEntityName.Value = text;
            }
            text = YNI(row, GMD.N(0xC56) + suffix);
            if (text.Length > 0) {
                foreignFundsRecordType.ForeignFundsCountryCode = text;
            }
            // The maximum held amount is always written, even when XNI gives 0.
            foreignFundsRecordType.ForeignFundsMaximumYearlyHeldAmount = Convert.ToString((int)XNI(O.TS.T1135, GMD.N(0xC61) + suffix));
            Int32 num = (int)XNI(O.TS.T1135, GMD.N(0xC6C) + suffix);
            if (num != 0) {
                foreignFundsRecordType.ForeignFundsHeldYearEndAmount = Convert.ToString(num);
            }
            num = (int)XNI(O.TS.T1135, GMD.N(0xC77) + suffix);
            if (num != 0) {
                foreignFundsRecordType.ForeignFundsIncomeAmount = Convert.ToString(num);
            }
            return foreignFundsRecordType;
        }

        /// <summary>
        /// Gives the RGM counterpart, whose predicate names differ from the other record types. O
        /// and B guard name and country, while V and II guard the year-end and income amounts.
        /// There is no R or gain/loss step.
        /// </summary>
        private ZenleRex.TaxEngine2018.T1135XML.ForeignFundsRecordType LEI(ZenleRex.TaxEngine2018.TaxDataRep.RGM record) {
            ZenleRex.TaxEngine2018.T1135XML.ForeignFundsRecordType foreignFundsRecordType = new ZenleRex.TaxEngine2018.T1135XML.ForeignFundsRecordType();
            String text = record.O() ? "" : record.S;
            if (text.Length > 0) {
                foreignFundsRecordType.ForeignFundsBankEntityName = new ZenleRex.TaxEngine2018.T1135XML.NameDescription();
                foreignFundsRecordType.ForeignFundsBankEntityName.Value = text;
            }
            text = record.B() ? "" : record.M;
            if (text.Length > 0) {
                foreignFundsRecordType.ForeignFundsCountryCode = text;
            }
            foreignFundsRecordType.ForeignFundsMaximumYearlyHeldAmount = Convert.ToString((int)record.K);
            Int32 num = record.V() ? 0 : (int)record.D;
            if (num != 0) {
                foreignFundsRecordType.ForeignFundsHeldYearEndAmount = Convert.ToString(num);
            }
            num = record.II() ? 0 : (int)record.Z;
            if (num != 0) {
                foreignFundsRecordType.ForeignFundsIncomeAmount = Convert.ToString(num);
            }
            return foreignFundsRecordType;
        }

        /// <summary>
        /// Counts how many of four amounts read from O.TS.T1135 are non-zero, giving a result from
        /// 0 to 4. Here the key is prefix followed by the GMD.N constant, which is the reverse of
        /// the builders, where the constant comes first and suffix is appended.
        /// </summary>
        private Int32 JEI(ZenleRex.TaxEngine2018.TaxDataRep.ZGM row, String prefix) {
            Int32 num = 0;
            // Example: if the four lookups give 100, 0, 0 and 25, only the first and last
            // increment num, and the method returns 2.
            if ((int)XNI(O.TS.T1135, prefix + GMD.N(0xC82)) != 0) {
                num++;
            }
            if ((int)XNI(O.TS.T1135, prefix + GMD.N(0xC8B)) != 0) {
                num++;
            }
            if ((int)XNI(O.TS.T1135, prefix + GMD.N(0xC94)) != 0) {
                num++;
            }
            if ((int)XNI(O.TS.T1135, prefix + GMD.N(0xC9D)) != 0) {
                num++;
            }
            return num;
        }

        /// <summary>
        /// Counts the rows of table whose value in the GMD.N(0x7CC) column passes ESI.
        /// </summary>
        private Int32 JEI(Int32 kind, DataTable table) {
            Int32 num = 0;
            // A kind of 0 returns 0 at once, without reading table.
            if (kind == 0) return num;
            foreach (DataRow dataRow in table.Rows) {
                double num2 = 0.0;
                // A DBNull cell is not converted; num2 stays 0.0, and that 0.0 is what ESI
                // receives.
                if (!dataRow.IsNull(GMD.N(0x7CC))) {
                    // This is an unboxing cast, so the cell must hold a boxed double. A cell
                    // holding another numeric type such as decimal or int throws
                    // InvalidCastException here.
                    num2 = (double)dataRow[GMD.N(0x7CC)];
                }
                // Only rows for which ESI returns true are counted. An empty table therefore
                // yields 0, and a table with three rows, two of which pass ESI, yields 2.
                if (ESI(num2)) {
                    num++;
                }
            }
            return num;
        }

        /// <summary>
        /// Validates document against the REI schema, sending validation problems to CNI. It then
        /// throws a System.Exception whose message is N when the static counter C is above zero
        /// after validation; otherwise it returns without a result.
        /// </summary>
        public static void SG(XmlDocument document) {
            // N and C are static and shared, so they are reset before validation. Without the
            // reset, a count or message left by an earlier call could make this document fail.
            N = "";
            BIS.C = 0;
            try {
                document.Schemas.Add(REI);
                // Because a ValidationEventHandler is passed, XmlDocument.Validate reports schema
                // problems to CNI instead of throwing an XmlSchemaValidationException.
                document.Validate(CNI);
            } catch (System.Exception) {}
            // The check runs after the try block, so even a validation pass that was cut short by
            // an exception still throws when C was raised before the exception.
            if (BIS.C > 0) {
                throw new System.Exception(N);
            }
        }
    }
}
