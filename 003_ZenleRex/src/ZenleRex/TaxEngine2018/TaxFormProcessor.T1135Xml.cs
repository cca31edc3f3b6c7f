/*
 * Builds the T1135 foreign income verification statement for one return as an XML string, from the
 * T1135 row chosen by rowId and the taxpayer fields in userInfo. A single
 * T1135XML.ForeignIncomeVerificationStatementType is filled in order: header metadata, taxpayer
 * identity and address, then the foreign property section, then certification and preparer
 * details. The foreign property section uses the simplified form only when that form ends up
 * holding data. Otherwise it is replaced by the detailed form, whose seven categories each size a
 * record array with CalcCompassT1135OtherPropertyReportCount and fill it from the main row and an
 * optional attachment table. The finished object is serialized, parsed with XmlDoc and checked by
 * ValidateT1135 before the text is returned.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using ZenleRex.TaxEngine2018.T1135XML;
using System.Data;
namespace ZenleRex.TaxEngine2018 {
public abstract partial class TaxFormProcessor : NetfileEfileHandlerInterface {

    #region T1135
    /// <summary>
    /// Returns the serialized statement. rowId must index a row of engMgr.DataCache.T1135 that is a
    /// TaxDataRep.T1135Row. Otherwise the "as" cast below yields null, and the first member access
    /// on t1135 throws a NullReferenceException. That access happens before the try block, so this
    /// exception is not wrapped by the catch at the end.
    /// </summary>
    public string GenT1135XMLNetFile() {
        // The rest of the method reads this row and never writes it, apart from the attachment
        // tables it looks up by category.
        TaxDataRep.T1135Row t1135 = ((DataTable)(engMgr.DataCache.T1135)).Rows[rowId] as TaxDataRep.T1135Row;
        String formLanguage = TaxApplication.taxFormLanguage.ToString();
        String softwareId = global::A.GS.C(1935);
        // The software ID is chosen in order: a default, a replacement when isMac is true, then a
        // third value for any product other than the professional edition. The product check comes
        // last, so it overrides the isMac choice.
        if (isMac == true) softwareId = global::A.GS.C(1944);
        if (TaxApplication.ProductVersion!=ProductVersionType.ProfessionalCanadaTax) softwareId = global::A.GS.C(1953);

        DateTime now = DateTime.Now;
        String sin;
        // userInfo.SIN is an int, so ToString drops any leading zeros. A stored value such as
        // 12345678 becomes an 8-character string and not 9.
        int sinValue = userInfo.SIN;
        sin = sinValue.ToString();
        // The prefix is added only to an 8-character string that starts with one of two specific
        // values. Strings of any other length, and 8-character strings with other starts, go into
        // the XML unchanged.
        if (sin.Length == 8) {
        if (sin.StartsWith(global::A.GS.C(369)) || sin.StartsWith(global::A.GS.C(375))) {
        sin = global::A.GS.C(102) + sin;
        }
        }
        DateTime stampTime = DateTime.Now;
        string dateStamp =stampTime.ToString(global::A.GS.C(1962));
        now = DateTime.Now;
        string shortStamp =now.ToString(global::A.GS.C(330));
        // Root object. Every part built below hangs off this instance, and it is the only thing
        // passed to SerializeT1135Object.
        T1135XML.ForeignIncomeVerificationStatementType statement = new T1135XML.ForeignIncomeVerificationStatementType();
        #region XML metadata
        statement.SoftwareID =             softwareId;
        statement.SoftwareRevisionDate =   global::A.GS.C(1983);
        // XmlSerializer writes an optional value-type member only when its matching Specified flag
        // is true. Each "Specified = true" in this method is what makes the element appear in the
        // output.
        statement.SoftwareRevisionDateSpecified = true;
        // The amended indicator is always emitted. It gets the index-369 value only when amend is
        // present and equals the index-393 value. A null amend and any other value both fall back
        // to the index-102 value.
        if (!t1135.IsamendNull()) {
            if ( t1135.amend.Equals(global::A.GS.C(393)) ) {
            statement.AmendedReturnIndicator = global::A.GS.C(369);
            statement.AmendedReturnIndicatorSpecified = true;
            } else {
            statement.AmendedReturnIndicator = global::A.GS.C(102);
            statement.AmendedReturnIndicatorSpecified = true; 
            }
        } else {
        statement.AmendedReturnIndicator = global::A.GS.C(102);
        statement.AmendedReturnIndicatorSpecified = true; 
        }
        // Item holds the identification choice. Here it always receives an IndividualTaxpayerType,
        // and the name and SIN fields are then set on that same object through the taxpayer
        // variable.
        statement.TaxpayerIdentification = new T1135XML.TaxpayerIdentificationType();
        T1135XML.IndividualTaxpayerType taxpayer = new T1135XML.IndividualTaxpayerType();
        statement.TaxpayerIdentification.Item = taxpayer;
        taxpayer.TaxpayerName = new T1135XML.CompleteIndividualNameType();
        taxpayer.TaxpayerName.GivenName = new T1135XML.GivenName1();

        // The given name is the first name, joined to the initial by the index-118 separator when
        // an initial exists. For example, FirstName "Ann" with Initial "B" gives "Ann", then the
        // separator, then "B". A null or empty initial leaves just "Ann".
        String givenName;
        givenName = userInfo.FirstName;
        if (!userInfo.IsInitialNull()) {
        if (userInfo.Initial.Length>0) {
        givenName = givenName + global::A.GS.C(118) + userInfo.Initial;
        }
        }
        taxpayer.TaxpayerName.GivenName.Value = givenName;
        taxpayer.TaxpayerName.FamilyName = new T1135XML.FamilyName1();
        taxpayer.TaxpayerName.FamilyName.Value = userInfo.LastName;
        taxpayer.SocialInsuranceNumber = sin;
        // Code Item1 is used when the taxpayer has self-employment, or when the spouse field is
        // present and equals the index-655 value. Every other case, including a null spouse field,
        // gets Item2, and the flag below always emits the element.
        if (HasSelfEmployment || (!userInfo.IsSpouseSelfEmployedNull() && userInfo.SpouseSelfEmployed.Equals(global::A.GS.C(655))))
        {
            taxpayer.IndividualSelfEmploymentCode = T1135XML.IndividualSelfEmploymentCode.Item1;
        }
        else
        {
            taxpayer.IndividualSelfEmploymentCode = T1135XML.IndividualSelfEmploymentCode.Item2;
        }
        taxpayer.IndividualSelfEmploymentCodeSpecified = true;
        statement.TaxpayerAddress = new T1135XML.TaxpayerAddressType();
        statement.TaxpayerAddress.AddressStreetText = new T1135XML.AddressStreetText();
        // AddressLines is a class-level property. Its value goes into the street text as it is.
        statement.TaxpayerAddress.AddressStreetText.Value = AddressLines;
        statement.TaxpayerAddress.GlobalPostalZipCode = userInfo.PostalCode;
        statement.TaxpayerAddress.GlobalProvinceTerritoryStateCode = userInfo.ProvTerr;
        statement.TaxpayerAddress.AddressMunicipalityName = new T1135XML.AddressMunicipalityName();
        statement.TaxpayerAddress.AddressMunicipalityName.Value = userInfo.City;
        // The country code is a fixed value and is not taken from userInfo.
        statement.TaxpayerAddress.CountryCode = global::A.GS.C(2004);
        statement.TaxationYearData = new T1135XML.TaxationYearDataType();
        // Both tax-year dates are strings built by appending a fixed suffix to
        // TaxEngineManager.TAX_YEARST. No DateTime value is involved.
        statement.TaxationYearData.TaxationYearStartDate = TaxEngineManager.TAX_YEARST + global::A.GS.C(2011);
        statement.TaxationYearData.TaxationYearEndDate = TaxEngineManager.TAX_YEARST + global::A.GS.C(2024);
        #endregion
        #region simplified
        // This flag chooses between the simplified and detailed sections. It becomes true only
        // inside the AorB branch, when at least one valid country code is found or when GorP or
        // Revenu passes Nzero. The seven A1–A7 indicators alone never set it.
        bool hasSimplifiedData = false;
        if (!t1135.IsAorBNull()) {
        // The simplified section is built only when AorB is present and equals the index-1795
        // value. Otherwise hasSimplifiedData stays false and the detailed section is used.
        if (t1135.AorB.Equals(global::A.GS.C(1795)) ) {
            T1135XML.ForeignPropertySimplifiedDataType simplifiedData = new T1135XML.ForeignPropertySimplifiedDataType();
            T1135XML.ForeignPropertyCostCategoryOneType categoryOne = new T1135XML.ForeignPropertyCostCategoryOneType();
            categoryOne.Item = simplifiedData;
            statement.ForeignPropertyIdentification = new T1135XML.ForeignPropertyIdentificationType();
            // This ForeignPropertyIdentification is replaced further down if hasSimplifiedData
            // ends false. In that case the simplified object built here is discarded.
            statement.ForeignPropertyIdentification.Item = categoryOne;
            
            // Country codes are collected in two passes. The first pass counts the fields that are
            // exactly three characters long, and the array is sized to that count. The second pass
            // fills it under the same test. For example, Cnt1 "USA", Cnt2 null and Cnt3 "GBR" give
            // a count of 2 and the array [USA, GBR]. Both passes must keep identical conditions,
            // or the fill pass writes past the end of the array or leaves null slots.
            int simp_count =0;
            if (!t1135.IsCnt1Null()) {
            if (3 == t1135.Cnt1.Length) {
            simp_count++;
            }
            }
            if (!t1135.IsCnt2Null()) {
            if (3 == t1135.Cnt2.Length) {
            simp_count++;
            }
            }
            if (!t1135.IsCnt3Null()) {
            if (3 == t1135.Cnt3.Length) {
            simp_count++;
            }
            }
            hasSimplifiedData = (simp_count!=0);
            // When no code qualifies, this is a zero-length array rather than null.
            simplifiedData.ForeignPropertyCountryCodes = new String[simp_count];
            // The counter is reused as the write index for the fill pass.
            simp_count = 0;
            if (!t1135.IsCnt1Null()) {
                if ( 3 == t1135.Cnt1.Length) {
                simplifiedData.ForeignPropertyCountryCodes[simp_count++] = t1135.Cnt1;
                }
            }
            if (!t1135.IsCnt2Null()) {
                if ( 3 == t1135.Cnt2.Length) {
                simplifiedData.ForeignPropertyCountryCodes[simp_count++] = t1135.Cnt2;
                }
            }
            if (!t1135.IsCnt3Null()) {
                if ( 3 == t1135.Cnt3.Length) {
                // This is the last possible slot, so the index is not incremented afterward.
                simplifiedData.ForeignPropertyCountryCodes[simp_count] = t1135.Cnt3;
                }
            }
            // The indicator object is always created. Each of its seven flags is set, and marked
            // Specified, only when the matching A field is present and starts with the index-889
            // value. A flag left unset is omitted from the XML.
            simplifiedData.ForeignPropertyIndicator = new T1135XML.ForeignPropertyIndicatorType();
            if (!t1135.IsA1Null()) {
            if (t1135.A1.StartsWith(global::A.GS.C(889))) {
                simplifiedData.ForeignPropertyIndicator.ForeignFundsIndicator = global::A.GS.C(369);
                 simplifiedData.ForeignPropertyIndicator.ForeignFundsIndicatorSpecified = true;
            }
            }
            if (!t1135.IsA2Null()) {
            if (t1135.A2.StartsWith(global::A.GS.C(889))) {
                simplifiedData.ForeignPropertyIndicator.NonResidentCorporationShareIndicator = global::A.GS.C(369);
                 simplifiedData.ForeignPropertyIndicator.NonResidentCorporationShareIndicatorSpecified = true;
            }
            }
            if (!t1135.IsA3Null()) {
            if (t1135.A3.StartsWith(global::A.GS.C(889))) {
                simplifiedData.ForeignPropertyIndicator.NonResidentIndebtednessIndicator = global::A.GS.C(369);
                 simplifiedData.ForeignPropertyIndicator.NonResidentIndebtednessIndicatorSpecified = true;
            }
            }
            if (!t1135.IsA4Null()) {
            if (t1135.A4.StartsWith(global::A.GS.C(889))) {
                simplifiedData.ForeignPropertyIndicator.NonResidentTrustInterestIndicator = global::A.GS.C(369);
                 simplifiedData.ForeignPropertyIndicator.NonResidentTrustInterestIndicatorSpecified = true;
            }
            }
            if (!t1135.IsA5Null()) {
            if (t1135.A5.StartsWith(global::A.GS.C(889))) {
                simplifiedData.ForeignPropertyIndicator.OtherForeignPropertyIndicator = global::A.GS.C(369);
                 simplifiedData.ForeignPropertyIndicator.OtherForeignPropertyIndicatorSpecified = true;
            }
            }
            if (!t1135.IsA6Null()) {
            if (t1135.A6.StartsWith(global::A.GS.C(889))) {
                simplifiedData.ForeignPropertyIndicator.ForeignRealPropertyIndicator = global::A.GS.C(369);
                 simplifiedData.ForeignPropertyIndicator.ForeignRealPropertyIndicatorSpecified = true;
            }
            }
            if (!t1135.IsA7Null()) {
            if (t1135.A7.StartsWith(global::A.GS.C(889))) {
                simplifiedData.ForeignPropertyIndicator.CanadianHeldForeignPropertyIndicator = global::A.GS.C(369);
                 simplifiedData.ForeignPropertyIndicator.CanadianHeldForeignPropertyIndicatorSpecified = true;
            }
            }
            // Amounts are truncated toward zero by the int cast before conversion to text. For
            // example, 1234.99 becomes "1234" and -50.7 becomes "-50". Either amount alone is
            // enough to keep the simplified section, even when no country code was valid.
            if (Nzero(t1135.GorP)) {
                simplifiedData.AllForeignPropertyDispositionGainLossAmount = Convert.ToString((int) t1135.GorP);
                hasSimplifiedData = true;
            }
            if ( Nzero(t1135.Revenu) ) {
                simplifiedData.AllForeignPropertyIncomeAmount = Convert.ToString((int)t1135.Revenu);
                hasSimplifiedData = true;
            }
        }
        }
        // When this condition holds, every category below starts from a fresh detailed object. A
        // category whose count is zero leaves its member on detailedData null, so that element is
        // not written.
        if (!hasSimplifiedData) // not simplified version or no data on any income side
        {   // detailed version
        #endregion
        // detailedData is attached to the statement before any category is filled, so categories
        // are added to it in place.
        T1135XML.ForeignPropertyDetailedDataType detailedData = new T1135XML.ForeignPropertyDetailedDataType();
        T1135XML.ForeignPropertyCostCategoryTwoType categoryTwo = new T1135XML.ForeignPropertyCostCategoryTwoType();
        categoryTwo.ForeignPropertyDetailedData = detailedData;
        statement.ForeignPropertyIdentification = new T1135XML.ForeignPropertyIdentificationType();
        statement.ForeignPropertyIdentification.Item = categoryTwo;
        // The foreign funds record count is the number of main-row lines counted under the
        // index-1801 key, plus the attachment rows counted for L1Att and table T1135_AT1. The
        // array below is sized to exactly this sum. The tests used to fill it must accept the same
        // rows, or the index runs past the end or leaves null entries.
        int t1135_count = CalcCompassT1135OtherPropertyReportCount(t1135, global::A.GS.C(1801)) + CalcCompassT1135OtherPropertyReportCount(t1135.L1Att,(DataTable )engMgr.DataCache.T1135_AT1);
        if (t1135_count != 0)
        {
            detailedData.ForeignFunds = new T1135XML.ForeignFundsType();
            // A year-end total is written only when it is above 1.0, so zero, fractions and
            // negative values are left out. The income total is written when it lies outside -1.0
            // to 1.0, so losses are kept. For example, 0.6 is omitted and -250.4 becomes "-250".
            if (t1135.L1_4_5 > 1.0)
            {
                detailedData.ForeignFunds.ForeignFundsTotalHeldYearEndAmount = Convert.ToString((int)t1135.L1_4_5);
            }
            if (t1135.L1_5_5 > 1.0 || t1135.L1_5_5 < -1.0)
            {
                detailedData.ForeignFunds.ForeignFundsTotalIncomeAmount = Convert.ToString((int)t1135.L1_5_5);
            }
            detailedData.ForeignFunds.ForeignFundsRecord = new T1135XML.ForeignFundsRecordType[t1135_count];
            int fundsIndex = 0;
            // Each of the four main-row lines adds a record when its amount, truncated to int, is
            // non-zero, so 0.9 counts as empty. Each line passes its own key (index 369, 372, 375
            // or 1821) to the builder, and the records keep the line order.
            if ((int) t1135.L1_3_1 != 0)
            {
                detailedData.ForeignFunds.ForeignFundsRecord[fundsIndex++] = GenerateCompassT1135ForeignFundsRecord(t1135, global::A.GS.C(369));
            }
            if ((int) t1135.L1_3_2 != 0)
            {
                detailedData.ForeignFunds.ForeignFundsRecord[fundsIndex++] = GenerateCompassT1135ForeignFundsRecord(t1135, global::A.GS.C(372));
            }
            if ((int) t1135.L1_3_3 != 0)
            {
                detailedData.ForeignFunds.ForeignFundsRecord[fundsIndex++] = GenerateCompassT1135ForeignFundsRecord(t1135, global::A.GS.C(375));
            }
            if ((int) t1135.L1_3_4 != 0)
            {
                detailedData.ForeignFunds.ForeignFundsRecord[fundsIndex++] = GenerateCompassT1135ForeignFundsRecord(t1135, global::A.GS.C(1821));
            }
            // Attachment rows are read only when the L1Att flag equals exactly 1. A row
            // contributes a record only when Col1 is present and passes NzeroDol. Records follow
            // the table's row order and are appended after the main-row records.
            if (t1135.L1Att==1){
                foreach (TaxDataRep.T1135_AT1Row attachmentRow in ((DataTable)(engMgr.DataCache.T1135_AT1)).Rows) {
                    if (!attachmentRow.IsCol1Null()) {
                        if (NzeroDol(attachmentRow.Col1)) {
                            detailedData.ForeignFunds.ForeignFundsRecord[fundsIndex++]  = GenerateCompassT1135ForeignFundsRecord(attachmentRow);
                        }
                    }
                }
            }

        }
        // t1135_count is reused for each category and recomputed with that category's key and
        // attachment table. Shares in non-resident corporations follow the same count, size and
        // fill pattern, and add a disposition gain or loss total kept under the same ±1.0 rule as
        // income.
        t1135_count = CalcCompassT1135OtherPropertyReportCount(t1135, global::A.GS.C(1806))+ CalcCompassT1135OtherPropertyReportCount(t1135.L2Att,(DataTable )engMgr.DataCache.T1135_AT2);
        if (t1135_count != 0)
        {
            T1135XML.NonResidentCorporationShareType corporationShare = new T1135XML.NonResidentCorporationShareType();
            detailedData.NonResidentCorporationShare = corporationShare;
            if (t1135.L2_4_5 > 1.0)
            {
                corporationShare.NonResidentCorporationShareTotalYearEndCostAmount = Convert.ToString((int)t1135.L2_4_5);
            }
            if (t1135.L2_5_5 > 1.0 || t1135.L2_5_5 < -1.0)
            {
                corporationShare.NonResidentCorporationShareTotalIncomeAmount = Convert.ToString((int)t1135.L2_5_5);
            }
            if (t1135.L2_6_5 > 1.0 || t1135.L2_6_5 < -1.0)
            {
                corporationShare.NonResidentCorporationShareTotalDispositionGainLossAmount = Convert.ToString((int)t1135.L2_6_5);
            }
            corporationShare.NonResidentCorporationShareRecord = new T1135XML.NonResidentCorporationShareRecordType[t1135_count];
            // shareIndex follows the same rule as the funds index: one slot is used per counted
            // item, main-row lines first, then attachment rows.
            int shareIndex = 0;
            if ((int) t1135.L2_3_1 != 0)
            {
                corporationShare.NonResidentCorporationShareRecord[shareIndex++] = GenerateCompassT1135NonResidentCorporationShareRecord(t1135, global::A.GS.C(369));
            }
            if ((int) t1135.L2_3_2 != 0)
            {
                corporationShare.NonResidentCorporationShareRecord[shareIndex++] = GenerateCompassT1135NonResidentCorporationShareRecord(t1135, global::A.GS.C(372));
            }
            if ((int) t1135.L2_3_3 != 0)
            {
                corporationShare.NonResidentCorporationShareRecord[shareIndex++] = GenerateCompassT1135NonResidentCorporationShareRecord(t1135, global::A.GS.C(375));
            }
            if ((int) t1135.L2_3_4 != 0)
            {
                corporationShare.NonResidentCorporationShareRecord[shareIndex++] = GenerateCompassT1135NonResidentCorporationShareRecord(t1135, global::A.GS.C(1821));
            }
            if (t1135.L2Att == 1){
                foreach (TaxDataRep.T1135_AT2Row attachmentRow in ((DataTable)(engMgr.DataCache.T1135_AT2)).Rows ) {
                    if (!attachmentRow.IsCol1Null()) {
                        if (NzeroDol(attachmentRow.Col1)) {
                            corporationShare.NonResidentCorporationShareRecord[shareIndex++]  = GenerateCompassT1135NonResidentCorporationShareRecord(attachmentRow);
                        }
                    }
                }
            }

        }
        // Non-resident indebtedness uses the index-1811 key with L3Att and T1135_AT3. It has the
        // same three totals as the corporation shares: year-end cost when above 1.0, then income
        // and disposition outside ±1.0.
        t1135_count = CalcCompassT1135OtherPropertyReportCount(t1135, global::A.GS.C(1811)) + CalcCompassT1135OtherPropertyReportCount(t1135.L3Att,(DataTable )engMgr.DataCache.T1135_AT3);
        if (t1135_count != 0)
        {
            T1135XML.NonResidentIndebtednessType indebtedness = new T1135XML.NonResidentIndebtednessType();
            detailedData.NonResidentIndebtedness = indebtedness;
            if (t1135.L3_4_5 > 1.0)
            {
                indebtedness.NonResidentIndebtednessTotalYearEndCostAmount = Convert.ToString((int)t1135.L3_4_5);
            }
            if (t1135.L3_5_5 > 1.0 || t1135.L3_5_5 < -1.0)
            {
                indebtedness.NonResidentIndebtednessTotalIncomeAmount = Convert.ToString((int)t1135.L3_5_5);
            }
            if (t1135.L3_6_5 > 1.0 || t1135.L3_6_5 < -1.0)
            {
                indebtedness.NonResidentIndebtednessTotalDispositionGainLossAmount = Convert.ToString((int)t1135.L3_6_5);
            }
            indebtedness.NonResidentIndebtednessRecord = new T1135XML.NonResidentIndebtednessRecordType[t1135_count];
            // The four main-row lines reuse the same four keys as every other category, so each
            // record builder tells the lines apart by key alone.
            int debtIndex = 0;
            if ((int) t1135.L3_3_1 != 0)
            {
                indebtedness.NonResidentIndebtednessRecord[debtIndex++] = GenerateCompassT1135NonResidentIndebtednessRecord(t1135, global::A.GS.C(369));
            }
            if ((int) t1135.L3_3_2 != 0)
            {
                indebtedness.NonResidentIndebtednessRecord[debtIndex++] = GenerateCompassT1135NonResidentIndebtednessRecord(t1135, global::A.GS.C(372));
            }
            if ((int) t1135.L3_3_3 != 0)
            {
                indebtedness.NonResidentIndebtednessRecord[debtIndex++] = GenerateCompassT1135NonResidentIndebtednessRecord(t1135, global::A.GS.C(375));
            }
            if ((int) t1135.L3_3_4 != 0)
            {
                indebtedness.NonResidentIndebtednessRecord[debtIndex++] = GenerateCompassT1135NonResidentIndebtednessRecord(t1135, global::A.GS.C(1821));
            }
            if (t1135.L3Att == 1){
                foreach (TaxDataRep.T1135_AT3Row attachmentRow in ((DataTable)(engMgr.DataCache.T1135_AT3)).Rows) {
                    if (!attachmentRow.IsCol1Null()) {
                        if (NzeroDol(attachmentRow.Col1)) {
                            indebtedness.NonResidentIndebtednessRecord[debtIndex++]  = GenerateCompassT1135NonResidentIndebtednessRecord(attachmentRow);
                        }
                    }
                }
            }

        }
        // Non-resident trust interests use the index-1816 key with L4Att and T1135_AT4. This is
        // the only category with four totals: year-end cost, plus separate income received,
        // capital received and disposition amounts, the last three each under the ±1.0 rule.
        t1135_count = CalcCompassT1135OtherPropertyReportCount(t1135, global::A.GS.C(1816)) + CalcCompassT1135OtherPropertyReportCount(t1135.L4Att,(DataTable )engMgr.DataCache.T1135_AT4);
        if (t1135_count != 0)
        {
            T1135XML.NonResidentTrustInterestType trustInterest = new T1135XML.NonResidentTrustInterestType();
            detailedData.NonResidentTrustInterest = trustInterest;
            if (t1135.L4_4_5 > 1.0)
            {
                trustInterest.NonResidentTrustInterestTotalYearEndCostAmount = Convert.ToString((int)t1135.L4_4_5);
            }
            if (t1135.L4_5_5 > 1.0 || t1135.L4_5_5 < -1.0)
            {
                trustInterest.NonResidentTrustInterestTotalIncomeReceivedAmount = Convert.ToString((int)t1135.L4_5_5);
            }
            if (t1135.L4_6_5 > 1.0 || t1135.L4_6_5 < -1.0)
            {
                trustInterest.NonResidentTrustInterestTotalCapitalReceivedAmount = Convert.ToString((int)t1135.L4_6_5);
            }
            if (t1135.L4_7_5 > 1.0 || t1135.L4_7_5 < -1.0)
            {
                trustInterest.NonResidentTrustInterestTotalDispositionGainLossAmount = Convert.ToString((int)t1135.L4_7_5);
            }
            trustInterest.NonResidentTrustInterestRecord = new T1135XML.NonResidentTrustInterestRecordType[t1135_count];
            int trustIndex = 0;
            if ((int) t1135.L4_3_1 != 0)
            {
                trustInterest.NonResidentTrustInterestRecord[trustIndex++] = GenerateCompassT1135NonResidentTrustInterestRecord(t1135, global::A.GS.C(369));
            }
            if ((int) t1135.L4_3_2 != 0)
            {
                trustInterest.NonResidentTrustInterestRecord[trustIndex++] = GenerateCompassT1135NonResidentTrustInterestRecord(t1135, global::A.GS.C(372));
            }
            if ((int) t1135.L4_3_3 != 0)
            {
                trustInterest.NonResidentTrustInterestRecord[trustIndex++] = GenerateCompassT1135NonResidentTrustInterestRecord(t1135, global::A.GS.C(375));
            }
            if ((int) t1135.L4_3_4 != 0)
            {
                trustInterest.NonResidentTrustInterestRecord[trustIndex++] = GenerateCompassT1135NonResidentTrustInterestRecord(t1135, global::A.GS.C(1821));
            }
            if (t1135.L4Att == 1){
                foreach (TaxDataRep.T1135_AT4Row attachmentRow in ((DataTable)(engMgr.DataCache.T1135_AT4)).Rows ) {
                    if (!attachmentRow.IsCol1Null()) {
                        if (NzeroDol(attachmentRow.Col1)) {
                            trustInterest.NonResidentTrustInterestRecord[trustIndex++]  = GenerateCompassT1135NonResidentTrustInterestRecord(attachmentRow);
                        }
                    }
                }
            }

        }
        // Foreign real property uses the index-1824 key with L5Att and T1135_AT5. Its totals and
        // record filling match the corporation-share pattern.
        t1135_count = CalcCompassT1135OtherPropertyReportCount(t1135, global::A.GS.C(1824)) + CalcCompassT1135OtherPropertyReportCount(t1135.L5Att,(DataTable )engMgr.DataCache.T1135_AT5);
        if (t1135_count != 0)
        {
            T1135XML.ForeignRealPropertyType realProperty = new T1135XML.ForeignRealPropertyType();
            detailedData.ForeignRealProperty = realProperty;
            if (t1135.L5_4_5 > 1.0)
            {
                realProperty.ForeignRealPropertyTotalYearEndCostAmount = Convert.ToString((int)t1135.L5_4_5);
            }
            if (t1135.L5_5_5 > 1.0 || t1135.L5_5_5 < -1.0)
            {
                realProperty.ForeignRealPropertyTotalIncomeAmount = Convert.ToString((int)t1135.L5_5_5);
            }
            if (t1135.L5_6_5 > 1.0 || t1135.L5_6_5 < -1.0)
            {
                realProperty.ForeignRealPropertyTotalDispositionGainLossAmount = Convert.ToString((int)t1135.L5_6_5);
            }
            realProperty.ForeignRealPropertyRecord = new T1135XML.ForeignRealPropertyRecordType[t1135_count];
            int realIndex = 0;
            if ((int) t1135.L5_3_1 != 0)
            {
                realProperty.ForeignRealPropertyRecord[realIndex++] = GenerateCompassT1135ForeignRealPropertyRecord(t1135, global::A.GS.C(369));
            }
            if ((int) t1135.L5_3_2 != 0)
            {
                realProperty.ForeignRealPropertyRecord[realIndex++] = GenerateCompassT1135ForeignRealPropertyRecord(t1135, global::A.GS.C(372));
            }
            if ((int) t1135.L5_3_3 != 0)
            {
                realProperty.ForeignRealPropertyRecord[realIndex++] = GenerateCompassT1135ForeignRealPropertyRecord(t1135, global::A.GS.C(375));
            }
            if ((int) t1135.L5_3_4 != 0)
            {
                realProperty.ForeignRealPropertyRecord[realIndex++] = GenerateCompassT1135ForeignRealPropertyRecord(t1135, global::A.GS.C(1821));
            }
            if (t1135.L5Att == 1){
                foreach (TaxDataRep.T1135_AT5Row attachmentRow in ((DataTable)(engMgr.DataCache.T1135_AT5)).Rows) {
                    if (!attachmentRow.IsCol1Null()) {
                        if (NzeroDol(attachmentRow.Col1)) {
                            realProperty.ForeignRealPropertyRecord[realIndex++]  = GenerateCompassT1135ForeignRealPropertyRecord(attachmentRow);
                        }
                    }
                }
            }

        }
        // Other foreign property uses the index-1832 key with L6Att and T1135_AT6, with the same
        // three-total pattern.
        t1135_count = CalcCompassT1135OtherPropertyReportCount(t1135, global::A.GS.C(1832))+ CalcCompassT1135OtherPropertyReportCount(t1135.L6Att,(DataTable )engMgr.DataCache.T1135_AT6);
        if (t1135_count != 0)
        {
            T1135XML.OtherForeignPropertyType otherProperty = new T1135XML.OtherForeignPropertyType();
            detailedData.OtherForeignProperty = otherProperty;

            if (t1135.L6_4_5 > 1.0)
            {
                otherProperty.OtherForeignPropertyTotalYearEndCostAmount = Convert.ToString((int)t1135.L6_4_5);
            }
            if (t1135.L6_5_5 > 1.0 || t1135.L6_5_5 < -1.0)
            {
                otherProperty.OtherForeignPropertyTotalIncomeAmount = Convert.ToString((int)t1135.L6_5_5);
            }
            if (t1135.L6_6_5 > 1.0 || t1135.L6_6_5 < -1.0)
            {
                otherProperty.OtherForeignPropertyTotalDispositionGainLossAmount = Convert.ToString((int)t1135.L6_6_5);
            }
            otherProperty.OtherForeignPropertyRecord = new T1135XML.OtherForeignPropertyRecordType[t1135_count];
            int otherIndex = 0;
            if ((int) t1135.L6_3_1 != 0)
            {
                otherProperty.OtherForeignPropertyRecord[otherIndex++] = GenerateCompassT1135OtherForeignPropertyRecord(t1135,global::A.GS.C(369));
            }
            if ((int) t1135.L6_3_2 != 0)
            {
                otherProperty.OtherForeignPropertyRecord[otherIndex++] = GenerateCompassT1135OtherForeignPropertyRecord(t1135, global::A.GS.C(372));
            }
            if ((int) t1135.L6_3_3 != 0)
            {
                otherProperty.OtherForeignPropertyRecord[otherIndex++] = GenerateCompassT1135OtherForeignPropertyRecord(t1135, global::A.GS.C(375));
            }
            if ((int) t1135.L6_3_4 != 0)
            {
                otherProperty.OtherForeignPropertyRecord[otherIndex++] = GenerateCompassT1135OtherForeignPropertyRecord(t1135, global::A.GS.C(1821));
            }
            if (t1135.L6Att == 1){
                foreach (TaxDataRep.T1135_AT6Row attachmentRow in ((DataTable)(engMgr.DataCache.T1135_AT6)).Rows) {
                    if (!attachmentRow.IsCol1Null()) {
                        if (NzeroDol(attachmentRow.Col1)) {
                            otherProperty.OtherForeignPropertyRecord[otherIndex++]  = GenerateCompassT1135OtherForeignPropertyRecord(attachmentRow);
                        }
                    }
                }
            }

        }
        // Property held through Canadian institutions uses the index-1840 key with L7Att and
        // T1135_AT7. Its year-end total is written into a fair market value element rather than a
        // cost element, still only when above 1.0.
        t1135_count = CalcCompassT1135OtherPropertyReportCount(t1135, global::A.GS.C(1840))+ CalcCompassT1135OtherPropertyReportCount(t1135.L7Att,(DataTable )engMgr.DataCache.T1135_AT7);
        if (t1135_count != 0)
        {
            T1135XML.CanadianHeldForeignPropertyType canadianHeld = new T1135XML.CanadianHeldForeignPropertyType();
            detailedData.CanadianHeldForeignProperty = canadianHeld;
            if (t1135.L7_4_5 > 1.0)
            {
                canadianHeld.CanadianHeldForeignPropertyTotalYearEndFairMarketValueAmount = Convert.ToString((int)t1135.L7_4_5);
            }
            if (t1135.L7_5_5 > 1.0 || t1135.L7_5_5 < -1.0)
            {
                canadianHeld.CanadianHeldForeignPropertyTotalIncomeAmount = Convert.ToString((int)t1135.L7_5_5);
            }
            if (t1135.L7_6_5 > 1.0 || t1135.L7_6_5 < -1.0)
            {
                canadianHeld.CanadianHeldForeignPropertyTotalDispositionGainLossAmount = Convert.ToString((int)t1135.L7_6_5);
            }
            canadianHeld.CanadianHeldForeignPropertyRecord = new T1135XML.CanadianHeldForeignPropertyRecordType[t1135_count];
            int heldIndex = 0;
            if ((int) t1135.L7_3_1 != 0)
            {
                canadianHeld.CanadianHeldForeignPropertyRecord[heldIndex++] = GenerateCompassT1135CanadianHeldForeignPropertyRecord(t1135, global::A.GS.C(369));
            }
            if ((int) t1135.L7_3_2 != 0)
            {
                canadianHeld.CanadianHeldForeignPropertyRecord[heldIndex++] = GenerateCompassT1135CanadianHeldForeignPropertyRecord(t1135, global::A.GS.C(372));
            }
            if ((int) t1135.L7_3_3 != 0)
            {
                canadianHeld.CanadianHeldForeignPropertyRecord[heldIndex++] = GenerateCompassT1135CanadianHeldForeignPropertyRecord(t1135, global::A.GS.C(375));
            }
            if ((int) t1135.L7_3_4 != 0)
            {
                canadianHeld.CanadianHeldForeignPropertyRecord[heldIndex++] = GenerateCompassT1135CanadianHeldForeignPropertyRecord(t1135, global::A.GS.C(1821));
            }
            // As in the other categories, attachment records are appended after any main-row
            // records. The array length computed above must cover both groups.
            if (t1135.L7Att == 1){
                foreach (TaxDataRep.T1135_AT7Row attachmentRow in ((DataTable)(engMgr.DataCache.T1135_AT7)).Rows) {
                    if (!attachmentRow.IsCol1Null()) {
                        if (NzeroDol(attachmentRow.Col1)) {
                            canadianHeld.CanadianHeldForeignPropertyRecord[heldIndex++]  = GenerateCompassT1135CanadianHeldForeignPropertyRecord(attachmentRow);
                        }
                    }
                }
            }

        }
        }   // detailed version
        #region XML certification
        // The certification block is always present. Its date is included only when c_date is
        // exactly 8 characters, after conversion by ToXmlDate. Any other length leaves
        // CertificationDateSpecified false, so no date element is written.
        statement.CertificationDetail = new T1135XML.CertificationDetailType();
        if (!t1135.Isc_dateNull()) {
        if (8 == t1135.c_date.Length) {
        statement.CertificationDetail.CertificationDate = ToXmlDate(t1135.c_date);
        statement.CertificationDetail.CertificationDateSpecified = true;
        }
        }
        // The certifier name always comes from userInfo and uses the first name alone. Unlike the
        // taxpayer name built earlier, the initial is not appended.
        statement.CertificationDetail.CertifierName = new T1135XML.CertifierNameType();
        statement.CertificationDetail.CertifierName.TaxpayerName = new T1135XML.CompleteIndividualNameType();
        statement.CertificationDetail.CertifierName.TaxpayerName.FamilyName = new T1135XML.FamilyName1();
        statement.CertificationDetail.CertifierName.TaxpayerName.FamilyName.Value = userInfo.LastName;
        statement.CertificationDetail.CertifierName.TaxpayerName.GivenName = new T1135XML.GivenName1();
        statement.CertificationDetail.CertifierName.TaxpayerName.GivenName.Value = userInfo.FirstName;
        if (!t1135.Isc_nameNull()) {
        if (t1135.c_name.Length>0) {
        statement.CertificationDetail.PreparerName = new T1135XML.NameDescription();
        statement.CertificationDetail.PreparerName.Value = t1135.c_name;
        }
        }
        // The certifier phone has five separator values stripped out and is kept only if at least
        // 10 characters remain. Digits are not checked, and longer results pass through unchanged.
        // For example, a string left with 9 characters after stripping is omitted entirely.
        if (!t1135.Isc_tel2Null()) {
        if (t1135.c_tel2.Length>0) {
        String certifierPhone = t1135.c_tel2;
        certifierPhone = certifierPhone.Replace(global::A.GS.C(2037),"");
        certifierPhone = certifierPhone.Replace(global::A.GS.C(2040),"");
        certifierPhone = certifierPhone.Replace(global::A.GS.C(221),"");
        certifierPhone = certifierPhone.Replace(global::A.GS.C(2043),"");
        certifierPhone = certifierPhone.Replace(global::A.GS.C(118),"");
        if (certifierPhone.Length>=10) {
        statement.CertificationDetail.CertifierPhoneNumber = certifierPhone;
        }
        }
        }

        // The preparer address joins c_addr1 and c_addr2 with the index-118 separator. When only
        // c_addr2 is present, the result begins with that separator. When neither line is present,
        // the string stays empty and no address element is created.
        String preparerAddress = "";
        if (!t1135.Isc_addr1Null()) {
        if (t1135.c_addr1.Length>0) {
        preparerAddress += t1135.c_addr1;
        }
        }
        if (!t1135.Isc_addr2Null()) {
        if (t1135.c_addr2.Length>0) {
        preparerAddress = preparerAddress + global::A.GS.C(118) + t1135.c_addr2;
        }
        }
        // The postal code is written only inside this block. A preparer postal code with no
        // address lines is therefore dropped.
        if (preparerAddress.Length>0) {
        statement.CertificationDetail.PreparerAddress = new T1135XML.PreparerAddressType();
        statement.CertificationDetail.PreparerAddress.GlobalAddress = new T1135XML.NameDescription();
        statement.CertificationDetail.PreparerAddress.GlobalAddress.Value = preparerAddress;
        if(!t1135.Isc_pcNull()){
        if(t1135.c_pc.Length>0){
        String postalCode = t1135.c_pc;
        // The index-118 value is removed from the postal code. A code that becomes empty after
        // this step is not written.
        postalCode = postalCode.Replace(global::A.GS.C(118),"");
        if(postalCode.Length>0){
            statement.CertificationDetail.PreparerAddress.GlobalPostalZipCode = postalCode;
        }
        }
        }
        
        }


        // The preparer phone uses the same stripping and the same minimum of 10 characters as the
        // certifier phone above. Each number is kept or dropped independently.
        if (!t1135.Isc_telNull()) {
        if (t1135.c_tel.Length>0) {
        String preparerPhone = t1135.c_tel;
        preparerPhone = preparerPhone.Replace(global::A.GS.C(2037),"");
        preparerPhone = preparerPhone.Replace(global::A.GS.C(2040),"");
        preparerPhone = preparerPhone.Replace(global::A.GS.C(221),"");
        preparerPhone = preparerPhone.Replace(global::A.GS.C(2043),"");
        preparerPhone = preparerPhone.Replace(global::A.GS.C(118),"");
        if (preparerPhone.Length>=10) {
        statement.CertificationDetail.PreparerPhoneNumber = preparerPhone;
        }
        }
        }
        #endregion
        try
        {
            // The encoding name is resolved at run time. An unknown name makes
            // Encoding.GetEncoding throw, and that exception is caught and wrapped below like a
            // serialization error.
            String encodingName = global::A.GS.C(2046);
            // The string returned is the same text that XmlDoc parses and ValidateT1135 checks.
            // Nothing is written out unless validation completes without throwing.
            string xml = SerializeT1135Object(statement,Encoding.GetEncoding(encodingName));
            ValidateT1135( XmlDoc(xml) );
            return xml;
        }
        catch (Exception ex)
        {   // the serialize function or the validate function can throw an exception here
            // Only ex.Message is carried into the new exception, behind a fixed prefix. The
            // original exception is not attached as InnerException, so callers see a plain
            // Exception with no stack trace from the failing step.
            throw new Exception(global::A.GS.C(2057) + ex.Message );
        }
    }

    #endregion
}
}
