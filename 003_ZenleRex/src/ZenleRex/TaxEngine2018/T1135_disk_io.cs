/*
 * Turns the row of O.TS.T1135 at index P into a foreign income verification statement and returns
 * it as XML text. MG fills a ForeignIncomeVerificationStatementType in a fixed order: software and
 * amendment fields, taxpayer name, SIN and address, taxation year, foreign property data, then
 * certification and preparer details. Foreign property goes out either as a simplified block or,
 * when nothing was filed there, as a detailed block of up to seven record groups taken from the
 * main row and the T1135_AT1 to T1135_AT7 tables. The static TEI serializes the finished object,
 * and MG passes the text to SG(DDI(...)) before returning it.
 */
namespace ZenleRex.TaxEngine2018
{
    using System;
    using System.IO;
    using static ZenleRex.TaxEngine2018.TaxDataRep;
    using System.Text;
    using ZenleRex.TaxEngine2018.T1135XML;
    using System.Xml.Serialization;
    using System.Xml;
    using System.Xml.Schema;

    public abstract partial class T1135_disk_io: T1305_disk_io
    {
        /// <summary>
        /// Every value comes from the current row and from members such as CI, PSD, SSD, MNI and
        /// LSI, so those must be filled in before the call. The result is the serialized statement
        /// string. Any failure from the serialization step onward reaches the caller as a new
        /// Exception whose message is GMD.N(2163) followed by the original message.
        /// </summary>
        public String MG()
        {
            // The as cast yields null when row P is not a ZGM, and the first member access on oT1
            // below then throws NullReferenceException, so row P must be a ZGM.
            ZGM oT1 = O.TS.T1135.Rows[P] as ZGM;
            Object oT1Main = SSD.Z;
            // The software ID is chosen by successive overrides: the default applies first, S
            // replaces it, and a nonzero SSD.WI replaces it again. With S true and SSD.WI equal to
            // 3, the result is GMD.N(2059).
            String softwareId = GMD.N(2041);

            if (S)
            {
                softwareId = GMD.N(2050);
            }

            if (SSD.WI != 0)
            {
                softwareId = GMD.N(2059);
            }

            ForeignIncomeVerificationStatementType statement = new ForeignIncomeVerificationStatementType();
            statement.SoftwareID = softwareId;
            // XmlSerializer writes a member that has a matching Specified field only when that
            // field is true, so each Specified flag set in this method is what makes its value
            // appear in the output.
            statement.SoftwareRevisionDate = GMD.N(2089);
            statement.SoftwareRevisionDateSpecified = true;

            // The amended indicator is always written. It gets GMD.N(475) only when TF() is false
            // and S equals GMD.N(499); every other case gets GMD.N(208).
            if (oT1.TF()) {
                statement.AmendedReturnIndicator = GMD.N(208);
                statement.AmendedReturnIndicatorSpecified = true;
            } else {
                if (oT1.S.Equals(GMD.N(499)))
                {
                    statement.AmendedReturnIndicator = GMD.N(475);
                    statement.AmendedReturnIndicatorSpecified = true;
                }
                else
                {
                    statement.AmendedReturnIndicator = GMD.N(208);
                    statement.AmendedReturnIndicatorSpecified = true;
                }
            }

            // TaxpayerIdentification.Item is a single slot, so the individual taxpayer object is
            // placed there first and then filled through the taxpayer reference.
            statement.TaxpayerIdentification = new TaxpayerIdentificationType();
            IndividualTaxpayerType taxpayer = new IndividualTaxpayerType();
            statement.TaxpayerIdentification.Item = taxpayer;
            taxpayer.TaxpayerName = new CompleteIndividualNameType();
            taxpayer.TaxpayerName.GivenName = new GivenName1();

            // The given name starts as CI.N. CI.D is appended after the GMD.N(224) separator only
            // when UN() is false and CI.D is non-empty. The certifier name further down uses CI.N
            // alone.
            String givenName = CI.N;
            if (!CI.UN() && CI.D.Length > 0)
            {
                givenName += GMD.N(224) + CI.D;
            }

            taxpayer.TaxpayerName.GivenName.Value = givenName;

            taxpayer.TaxpayerName.FamilyName = new FamilyName1();
            taxpayer.TaxpayerName.FamilyName.Value = CI.S;

            // An eight-character number that starts with GMD.N(475) or GMD.N(481) gets GMD.N(208)
            // put in front. Numbers of any other length or start pass through unchanged.
            String sin = CI.E.ToString();
            if (sin.Length == 8)
            {
                if (sin.StartsWith(GMD.N(475)) || sin.StartsWith(GMD.N(481)))
                {
                    sin = GMD.N(208) + sin;
                }
            }

            taxpayer.SocialInsuranceNumber = sin;

            // && binds tighter than ||, so the test reads LSI || (!CI.KD() && CI.SE equals
            // GMD.N(761)); LSI being true is enough on its own to select Item1.
            if (LSI || !CI.KD() && CI.SE.Equals(GMD.N(761)))
            {
                taxpayer.IndividualSelfEmploymentCode = IndividualSelfEmploymentCode.Item1;
            }
            else {
                taxpayer.IndividualSelfEmploymentCode = IndividualSelfEmploymentCode.Item2;
            }

            taxpayer.IndividualSelfEmploymentCodeSpecified = true;

            // The street line comes from MNI, while the postal code, province or state code and
            // municipality come from CI.II, CI.CI and CI.V. The country code is always
            // GMD.N(2110), whatever the CI values hold.
            statement.TaxpayerAddress = new TaxpayerAddressType();
            statement.TaxpayerAddress.AddressStreetText = new AddressStreetText();
            statement.TaxpayerAddress.AddressStreetText.Value = MNI;
            statement.TaxpayerAddress.GlobalPostalZipCode = CI.II;
            statement.TaxpayerAddress.GlobalProvinceTerritoryStateCode = CI.CI;

            statement.TaxpayerAddress.AddressMunicipalityName = new AddressMunicipalityName();
            statement.TaxpayerAddress.AddressMunicipalityName.Value = CI.V;           
            statement.TaxpayerAddress.CountryCode = GMD.N(2110);

            // Both dates are the text PSD.N with a fixed suffix appended, so the start and end of
            // the year differ only by the suffixes GMD.N(2117) and GMD.N(2130).
            statement.TaxationYearData = new TaxationYearDataType();
            statement.TaxationYearData.TaxationYearStartDate = PSD.N + GMD.N(2117);
            statement.TaxationYearData.TaxationYearEndDate = PSD.N + GMD.N(2130);
            
            //*********************foreign property****************************
            Boolean simplifiedFiled = false;
            // simplifiedFiled starts false and turns true only when the simplified block receives
            // at least one country code or one amount; its value decides whether the detailed
            // block is built instead. The simplified path is tried only when VF() is false and R
            // equals GMD.N(1901).
            if (!oT1.VF())
            {     
                if (oT1.R.Equals(GMD.N(1901)))
                {       
                    ForeignPropertySimplifiedDataType simplified = new ForeignPropertySimplifiedDataType();
                    ForeignPropertyCostCategoryOneType categoryOne = new ForeignPropertyCostCategoryOneType();
                    categoryOne.Item = simplified;
                    statement.ForeignPropertyIdentification = new ForeignPropertyIdentificationType();
                    statement.ForeignPropertyIdentification.Item = categoryOne;

                    // The country array is filled in two passes that repeat the same three tests
                    // in the order Q, V, CI. This first pass only counts the fields that are set
                    // and exactly three characters long, so the array can be sized before any code
                    // is stored.
                    int countryCount = 0;
                    if (!oT1.QT()) {
                        if (oT1.Q.Length == 3) {
                            countryCount++;                        
                        }
                    }

                    if (!oT1.GT())  {
                        if (oT1.V.Length == 3){
                            countryCount++;                        
                        }                                                
                    }

                    if (!oT1.CA()){
                        if (oT1.CI.Length == 3) {
                            countryCount++;                    
                        }                    
                    }

                    // A simplified block with no country codes can still count as filed if one of
                    // the two amounts further down passes ISI.
                    simplifiedFiled = countryCount > 0;
                    simplified.ForeignPropertyCountryCodes = new String[countryCount];

                    // The counter is reset and reused as the write position. Because the second
                    // pass repeats the first pass's tests exactly, it writes exactly countryCount
                    // entries. For example, if Q and CI are three-letter codes and V is empty, the
                    // array has length 2, with Q at index 0 and CI at index 1.
                    countryCount = 0;

                    if (!oT1.QT()){
                        if (oT1.Q.Length == 3)
                        {
                            simplified.ForeignPropertyCountryCodes[countryCount] = oT1.Q;
                            countryCount++;                            
                        }                            
                    }
                                        

                    if (!oT1.GT()){
                        if (oT1.V.Length == 3)
                        {
                            simplified.ForeignPropertyCountryCodes[countryCount] = oT1.V;
                            countryCount++;
                        }
                    }

                    // CI is the last candidate, so the write position is not advanced after it.
                    if (!oT1.CA()){
                        if (oT1.CI.Length == 3)
                        {
                            simplified.ForeignPropertyCountryCodes[countryCount] = oT1.CI;                            
                        }
                    }
                                        

                    // Each of the seven indicators is set to GMD.N(475), with its Specified flag,
                    // when its emptiness test passes and its field starts with GMD.N(995).
                    // Otherwise the indicator stays unset and is left out of the output.
                    // Indicators alone never make simplifiedFiled true.
                    simplified.ForeignPropertyIndicator = new ForeignPropertyIndicatorType();
                    if (!oT1.IT()) {
                        if (oT1.A.StartsWith(GMD.N(995))){
                            simplified.ForeignPropertyIndicator.ForeignFundsIndicator = GMD.N(475);
                            simplified.ForeignPropertyIndicator.ForeignFundsIndicatorSpecified = true;
                        }
                    }
                    
                    if (!oT1.ST()) {
                        if (oT1.W.StartsWith(GMD.N(995))) {
                            simplified.ForeignPropertyIndicator.NonResidentCorporationShareIndicator = GMD.N(475);
                            simplified.ForeignPropertyIndicator.NonResidentCorporationShareIndicatorSpecified = true;
                        }
                    }

                    if (!oT1.KT()) {
                        if (oT1.O.StartsWith(GMD.N(995))){
                            simplified.ForeignPropertyIndicator.NonResidentIndebtednessIndicator = GMD.N(475);
                            simplified.ForeignPropertyIndicator.NonResidentIndebtednessIndicatorSpecified = true;
                        }
                    }

                    if (!oT1.ZT()) {
                        if (oT1.P.StartsWith(GMD.N(995))){
                            simplified.ForeignPropertyIndicator.NonResidentTrustInterestIndicator = GMD.N(475);
                            simplified.ForeignPropertyIndicator.NonResidentTrustInterestIndicatorSpecified = true;
                        }
                    }

                    if (!oT1.FT()) {
                        if (oT1.B.StartsWith(GMD.N(995))){
                            simplified.ForeignPropertyIndicator.OtherForeignPropertyIndicator = GMD.N(475);
                            simplified.ForeignPropertyIndicator.OtherForeignPropertyIndicatorSpecified = true;
                        }
                    }

                    if (!oT1.HT()) {
                        if (oT1.L.StartsWith(GMD.N(995))){
                            simplified.ForeignPropertyIndicator.ForeignRealPropertyIndicator = GMD.N(475);
                            simplified.ForeignPropertyIndicator.ForeignRealPropertyIndicatorSpecified = true;
                        }
                    }

                    if (!oT1.LT()) {
                        if (oT1.U.StartsWith(GMD.N(995))){
                            simplified.ForeignPropertyIndicator.CanadianHeldForeignPropertyIndicator = GMD.N(475);
                            simplified.ForeignPropertyIndicator.CanadianHeldForeignPropertyIndicatorSpecified = true;
                        }
                    }

                    // An amount that passes ISI is written with its fractional part dropped by the
                    // int cast, so 1234.9 becomes "1234". It marks the block as filed even when no
                    // country code was stored.
                    if (ISI(oT1.NI)){
                        simplified.AllForeignPropertyDispositionGainLossAmount = Convert.ToString((int)oT1.NI);
                        simplifiedFiled = true;
                    }

                    if (ISI(oT1.II)){
                        simplified.AllForeignPropertyIncomeAmount = Convert.ToString((int)oT1.II);
                        simplifiedFiled = true;
                    }
                }
            }

           
            //*************will file detail*****************************
            if (!simplifiedFiled){
                // When simplifiedFiled is false, this replaces ForeignPropertyIdentification,
                // including any simplified block assigned above, with a category-two item. A group
                // object is created only when its record count is positive, so groups with no
                // records are absent from the output.
                ForeignPropertyDetailedDataType detailed = new ForeignPropertyDetailedDataType();
                ForeignPropertyCostCategoryTwoType categoryTwo = new ForeignPropertyCostCategoryTwoType();
                categoryTwo.ForeignPropertyDetailedData = detailed;
                statement.ForeignPropertyIdentification = new ForeignPropertyIdentificationType();
                statement.ForeignPropertyIdentification.Item = categoryTwo;


                //form A - Foreign funds
                int recordCount = JEI(oT1, GMD.N(1907)) + JEI(oT1.NE, O.TS.T1135_AT1);
                // The count is JEI over the main row for this group plus JEI over the NE flag and
                // the T1135_AT1 table, and the record array gets exactly that length. The fill
                // steps below must not store more entries than JEI counted, or the indexed store
                // throws IndexOutOfRangeException.
                if (recordCount > 0){
                    detailed.ForeignFunds = new ForeignFundsType();
                    // The year-end total is written only when it is above 1. The income total is
                    // written when its magnitude is above 1, so income of -250 is kept while
                    // values from -1 to 1 are omitted; both are truncated to whole numbers.
                    if (oT1.GI > 1) {
                        detailed.ForeignFunds.ForeignFundsTotalHeldYearEndAmount = Convert.ToString((int)oT1.GI);                       
                    }

                    if (oT1.EE > 1 || oT1.EE < -1){
                        detailed.ForeignFunds.ForeignFundsTotalIncomeAmount = Convert.ToString((int)oT1.EE);
                    }

                    detailed.ForeignFunds.ForeignFundsRecord = new ForeignFundsRecordType[recordCount];
                    int recordIndex = 0;

                    // Up to four records come from the main row. Each is written only when its own
                    // field is nonzero, and LEI tags them GMD.N(475), GMD.N(478), GMD.N(481) and
                    // GMD.N(1927) in that fixed order. recordIndex advances only on a write, so
                    // the records stay packed from index 0.
                    if (oT1.WI != 0) {
                        detailed.ForeignFunds.ForeignFundsRecord[recordIndex++] = LEI(oT1, GMD.N(475));
                    }

                    if (oT1.OI != 0) {
                        detailed.ForeignFunds.ForeignFundsRecord[recordIndex++] = LEI(oT1, GMD.N(478));
                    }

                    if (oT1.PI != 0) {
                        detailed.ForeignFunds.ForeignFundsRecord[recordIndex++] = LEI(oT1, GMD.N(481));
                    }

                    if (oT1.BI != 0) {
                        detailed.ForeignFunds.ForeignFundsRecord[recordIndex++] = LEI(oT1, GMD.N(1927));
                    }

                    // Table rows are added only when NE is exactly 1. A row is skipped when U() is
                    // true or ESI rejects its K value. The added rows keep their table order and
                    // follow the main-row records.
                    if (oT1.NE == 1) {
                        foreach (RGM row in O.TS.T1135_AT1.Rows) {
                            if (!row.U()) {
                                if (ESI(row.K)) {
                                    detailed.ForeignFunds.ForeignFundsRecord[recordIndex++] = LEI(row);
                                }
                            }
                        }
                    }
                }


                //form B – Non-resident-corporation shares
                recordCount = JEI(oT1, GMD.N(1912)) + JEI(oT1.FN, O.TS.T1135_AT2);
                // Form B repeats the form A pattern. It uses GE for the year-end cost, EN and RN
                // for the income and disposition totals, BEI to build records, and the FN flag
                // with T1135_AT2, whose rows are skipped when Q() is true.
                if (recordCount > 0)
                {
                    detailed.NonResidentCorporationShare = new NonResidentCorporationShareType();
                    if (oT1.GE > 1) {
                        detailed.NonResidentCorporationShare.NonResidentCorporationShareTotalYearEndCostAmount = Convert.ToString((int)oT1.GE);                        
                    }

                    if (oT1.EN > 1 || oT1.EN < -1){
                        detailed.NonResidentCorporationShare.NonResidentCorporationShareTotalIncomeAmount = Convert.ToString((int)oT1.EN);                       
                    }

                    if (oT1.RN > 1 || oT1.RN < -1){
                        detailed.NonResidentCorporationShare.NonResidentCorporationShareTotalDispositionGainLossAmount = Convert.ToString((int)oT1.RN);
                    }

                    detailed.NonResidentCorporationShare.NonResidentCorporationShareRecord = new NonResidentCorporationShareRecordType[recordCount];
                    int recordIndex = 0;

                    if (oT1.AE != 0)  {
                        detailed.NonResidentCorporationShare.NonResidentCorporationShareRecord[recordIndex++] = BEI(oT1, GMD.N(475));
                    }

                    if (oT1.HE != 0) {
                        detailed.NonResidentCorporationShare.NonResidentCorporationShareRecord[recordIndex++] = BEI(oT1, GMD.N(478));                        
                    }

                    if (oT1.WE != 0) {
                        detailed.NonResidentCorporationShare.NonResidentCorporationShareRecord[recordIndex++] = BEI(oT1, GMD.N(481));                        
                    }

                    if (oT1.BE != 0) {
                        detailed.NonResidentCorporationShare.NonResidentCorporationShareRecord[recordIndex++] = BEI(oT1, GMD.N(1927));                      
                    }

                    // Any FN value other than exactly 1 leaves out every T1135_AT2 row, even rows
                    // that JEI might otherwise count.
                    if (oT1.FN == 1)
                    {
                        foreach (FGM row in O.TS.T1135_AT2.Rows){
                            if (!row.Q()){
                                if (ESI(row.K))
                                {                                    
                                    detailed.NonResidentCorporationShare.NonResidentCorporationShareRecord[recordIndex++] = BEI(row);
                                }
                            }
                        }
                    }
                }


                //form C - Indebtedness owed by non-residents
                recordCount = JEI(oT1, GMD.N(1917)) + JEI(oT1.BS, O.TS.T1135_AT3);                
                // Form C follows the same pattern. It uses MS for the year-end cost, TS and PS for
                // the income and disposition totals, PEI for records, and the BS flag with
                // T1135_AT3.
                if (recordCount > 0){
                    detailed.NonResidentIndebtedness = new NonResidentIndebtednessType();
                    if (oT1.MS > 1){
                        detailed.NonResidentIndebtedness.NonResidentIndebtednessTotalYearEndCostAmount = Convert.ToString((int)oT1.MS);
                    }

                    if (oT1.TS > 1 || oT1.TS < -1){
                        detailed.NonResidentIndebtedness.NonResidentIndebtednessTotalIncomeAmount = Convert.ToString((int)oT1.TS);
                    }

                    if (oT1.PS > 1 || oT1.PS < -1){
                        detailed.NonResidentIndebtedness.NonResidentIndebtednessTotalDispositionGainLossAmount = Convert.ToString((int)oT1.PS);
                    }

                    detailed.NonResidentIndebtedness.NonResidentIndebtednessRecord = new NonResidentIndebtednessRecordType[recordCount];
                    int recordIndex = 0;

                    if (oT1.VN != 0){
                        detailed.NonResidentIndebtedness.NonResidentIndebtednessRecord[recordIndex++] = PEI(oT1, GMD.N(475));                        
                    }

                    if (oT1.GN != 0){
                        detailed.NonResidentIndebtedness.NonResidentIndebtednessRecord[recordIndex++] = PEI(oT1, GMD.N(478));                       
                    }

                    if (oT1.XN != 0) {
                        detailed.NonResidentIndebtedness.NonResidentIndebtednessRecord[recordIndex++] = PEI(oT1, GMD.N(481));
                    }

                    if (oT1.YN != 0){
                        detailed.NonResidentIndebtedness.NonResidentIndebtednessRecord[recordIndex++] = PEI(oT1, GMD.N(1927));                       
                    }

                    if (oT1.BS == 1)
                    {
                        foreach (TGM row in O.TS.T1135_AT3.Rows)
                        {
                            if (!row.Q()){
                                if (ESI(row.K))
                                {                          
                                    detailed.NonResidentIndebtedness.NonResidentIndebtednessRecord[recordIndex++] = PEI(row);
                                }
                            }
                        }
                    }
                }


                //form D - Non-resident trust interests
                recordCount = JEI(oT1, GMD.N(1922)) + JEI(oT1.CK, O.TS.T1135_AT4);               
                // Form D is the only group with four totals: FM is written when above 1, and OM,
                // UM and YM when their magnitude exceeds 1. Its records come from OEI and, when CK
                // is 1, from T1135_AT4 rows, where the skip test is V() rather than Q().
                if (recordCount > 0){
                    detailed.NonResidentTrustInterest = new NonResidentTrustInterestType();
                    if (oT1.FM > 1)                    {
                        detailed.NonResidentTrustInterest.NonResidentTrustInterestTotalYearEndCostAmount = Convert.ToString((int)oT1.FM);
                    }

                    if (oT1.OM > 1 || oT1.OM < -1){
                        detailed.NonResidentTrustInterest.NonResidentTrustInterestTotalIncomeReceivedAmount = Convert.ToString((int)oT1.OM);
                    }

                    if (oT1.UM > 1 || oT1.UM < -1){
                        detailed.NonResidentTrustInterest.NonResidentTrustInterestTotalCapitalReceivedAmount = Convert.ToString((int)oT1.UM);
                    }

                    if (oT1.YM > 1 || oT1.YM < -1){
                        detailed.NonResidentTrustInterest.NonResidentTrustInterestTotalDispositionGainLossAmount = Convert.ToString((int)oT1.YM);
                    }

                    detailed.NonResidentTrustInterest.NonResidentTrustInterestRecord = new NonResidentTrustInterestRecordType[recordCount];
                    int recordIndex = 0;

                    if (oT1.IM != 0){
                        detailed.NonResidentTrustInterest.NonResidentTrustInterestRecord[recordIndex++] = OEI(oT1, GMD.N(475));                       
                    }

                    if (oT1.EM != 0){
                        detailed.NonResidentTrustInterest.NonResidentTrustInterestRecord[recordIndex++] = OEI(oT1, GMD.N(478));
                    }

                    if (oT1.NM != 0){
                        detailed.NonResidentTrustInterest.NonResidentTrustInterestRecord[recordIndex++] = OEI(oT1, GMD.N(481));
                    }

                    if (oT1.SM != 0){
                        detailed.NonResidentTrustInterest.NonResidentTrustInterestRecord[recordIndex++] = OEI(oT1, GMD.N(1927));                        
                    }

                    if (oT1.CK == 1)
                    {
                        foreach (AGM row in O.TS.T1135_AT4.Rows)
                        {
                            if (!row.V()){
                                if (ESI(row.K))
                                {                                    
                                    detailed.NonResidentTrustInterest.NonResidentTrustInterestRecord[recordIndex++] = OEI(row);
                                }
                            }
                        }
                    }
                }


                //form E - Foreign real property
                recordCount = JEI(oT1, GMD.N(1930)) + JEI(oT1.KD, O.TS.T1135_AT5);                
                // Form E uses UK for the year-end cost, YK and MD for the income and disposition
                // totals, WEI for records, and the KD flag with T1135_AT5.
                if (recordCount > 0){
                    detailed.ForeignRealProperty = new ForeignRealPropertyType();
                    if (oT1.UK > 1) {
                        detailed.ForeignRealProperty.ForeignRealPropertyTotalYearEndCostAmount = Convert.ToString((int)oT1.UK);
                    }

                    if (oT1.YK > 1 || oT1.YK < -1){
                        detailed.ForeignRealProperty.ForeignRealPropertyTotalIncomeAmount = Convert.ToString((int)oT1.YK);
                    }

                    if (oT1.MD > 1 || oT1.MD < -1){
                        detailed.ForeignRealProperty.ForeignRealPropertyTotalDispositionGainLossAmount = Convert.ToString((int)oT1.MD);
                    }

                    detailed.ForeignRealProperty.ForeignRealPropertyRecord = new ForeignRealPropertyRecordType[recordCount];
                    int recordIndex = 0;
                    
                    if (oT1.FK != 0)
                    {
                        detailed.ForeignRealProperty.ForeignRealPropertyRecord[recordIndex++] = WEI(oT1, GMD.N(475));                       
                    }

                    if (oT1.TK != 0)
                    {
                        detailed.ForeignRealProperty.ForeignRealPropertyRecord[recordIndex++] = WEI(oT1, GMD.N(478));                        
                    }

                    if (oT1.AK != 0){
                        detailed.ForeignRealProperty.ForeignRealPropertyRecord[recordIndex++] = WEI(oT1, GMD.N(481));                        
                    }

                    if (oT1.HK != 0)
                    {
                        detailed.ForeignRealProperty.ForeignRealPropertyRecord[recordIndex++] = WEI(oT1, GMD.N(1927));                        
                    }

                    if (oT1.KD == 1)
                    {
                        foreach (HGM row in O.TS.T1135_AT5.Rows)
                        {
                            if (!row.Q()){
                                if (ESI(row.K))
                                {                                    
                                    detailed.ForeignRealProperty.ForeignRealPropertyRecord[recordIndex++] = WEI(row);
                                }
                            }
                        }
                    }
                }


                //form F - Other foreign properties
                recordCount = JEI(oT1, GMD.N(1938)) + JEI(oT1.FZ, O.TS.T1135_AT6);
                // Form F uses XD for the year-end cost, NZ and RZ for the income and disposition
                // totals, HEI for records, and the FZ flag with T1135_AT6.
                if (recordCount > 0){
                    detailed.OtherForeignProperty = new OtherForeignPropertyType();
                    if (oT1.XD > 1) {
                        detailed.OtherForeignProperty.OtherForeignPropertyTotalYearEndCostAmount = Convert.ToString((int)oT1.XD);
                    }

                    if (oT1.NZ > 1 || oT1.NZ < -1){
                        detailed.OtherForeignProperty.OtherForeignPropertyTotalIncomeAmount = Convert.ToString((int)oT1.NZ);
                    }

                    if (oT1.RZ > 1 || oT1.RZ < -1){
                        detailed.OtherForeignProperty.OtherForeignPropertyTotalDispositionGainLossAmount = Convert.ToString((int)oT1.RZ);
                    }

                    detailed.OtherForeignProperty.OtherForeignPropertyRecord = new OtherForeignPropertyRecordType[recordCount];
                    int recordIndex = 0;

                    if (oT1.OD != 0) {
                        detailed.OtherForeignProperty.OtherForeignPropertyRecord[recordIndex++] = HEI(oT1, GMD.N(475));
                    }

                    if (oT1.PD != 0) {
                        detailed.OtherForeignProperty.OtherForeignPropertyRecord[recordIndex++] = HEI(oT1, GMD.N(478));
                    }

                    if (oT1.BD != 0) {
                        detailed.OtherForeignProperty.OtherForeignPropertyRecord[recordIndex++] = HEI(oT1, GMD.N(481));
                    }

                    if (oT1.JD != 0) {
                        detailed.OtherForeignProperty.OtherForeignPropertyRecord[recordIndex++] = HEI(oT1, GMD.N(1927));
                    }

                    if (oT1.FZ == 1)
                    {
                        foreach (WGM row in O.TS.T1135_AT6.Rows)
                        {
                            if (!row.Q()){
                                if (ESI(row.K))
                                {                                    
                                    detailed.OtherForeignProperty.OtherForeignPropertyRecord[recordIndex++] = HEI(row);
                                }
                            }
                        }
                    }
                }


                //form G - Canadian - held Foreign Property
                recordCount = JEI(oT1, GMD.N(1946)) + JEI(oT1.OR, O.TS.T1135_AT7);
                // Form G's first total is a year-end fair market value taken from IR rather than a
                // cost. DR and WR supply the income and disposition totals, AEI builds the
                // records, and the OR flag brings in T1135_AT7 rows.
                if (recordCount > 0){
                    detailed.CanadianHeldForeignProperty = new CanadianHeldForeignPropertyType();
                    if (oT1.IR > 1) {
                        detailed.CanadianHeldForeignProperty.CanadianHeldForeignPropertyTotalYearEndFairMarketValueAmount = Convert.ToString((int)oT1.IR);
                    }

                    if (oT1.DR > 1 || oT1.DR < -1){
                        detailed.CanadianHeldForeignProperty.CanadianHeldForeignPropertyTotalIncomeAmount = Convert.ToString((int)oT1.DR);
                    }

                    if (oT1.WR > 1 || oT1.WR < -1){
                        detailed.CanadianHeldForeignProperty.CanadianHeldForeignPropertyTotalDispositionGainLossAmount = Convert.ToString((int)oT1.WR);
                    }

                    detailed.CanadianHeldForeignProperty.CanadianHeldForeignPropertyRecord = new CanadianHeldForeignPropertyRecordType[recordCount];
                    int recordIndex = 0;

                    if (oT1.JZ != 0) {
                        detailed.CanadianHeldForeignProperty.CanadianHeldForeignPropertyRecord[recordIndex++] = AEI(oT1, GMD.N(475));                        
                    }

                    if (oT1.UZ != 0)  {
                        detailed.CanadianHeldForeignProperty.CanadianHeldForeignPropertyRecord[recordIndex++] = AEI(oT1, GMD.N(478));                        
                    }

                    if (oT1.QZ != 0) {
                        detailed.CanadianHeldForeignProperty.CanadianHeldForeignPropertyRecord[recordIndex++] = AEI(oT1, GMD.N(481));
                    }

                    if (oT1.VZ != 0){
                        detailed.CanadianHeldForeignProperty.CanadianHeldForeignPropertyRecord[recordIndex++] = AEI(oT1, GMD.N(1927));                       
                    }

                    if (oT1.OR == 1)
                    {
                        foreach (OGM row in O.TS.T1135_AT7.Rows)
                        {
                            if (!row.Q())
                            {
                                if (ESI(row.K))
                                {                                    
                                    detailed.CanadianHeldForeignProperty.CanadianHeldForeignPropertyRecord[recordIndex++] = AEI(row);
                                }
                            }
                        }
                    }
                }
            }

            statement.CertificationDetail = new CertificationDetailType();
            // NDI converts the certification date only when CNI() is false and CF is exactly eight
            // characters long. Any other length leaves both the date and its Specified flag unset,
            // so no date is written.
            if (!oT1.CNI() && oT1.CF.Length == 8)
            {
                statement.CertificationDetail.CertificationDate = NDI(oT1.CF);
                statement.CertificationDetail.CertificationDateSpecified = true;
            }


            // The certifier is always written with CI.S and CI.N, without the CI.D addition used
            // for the taxpayer's given name.
            statement.CertificationDetail.CertifierName = new CertifierNameType();
            statement.CertificationDetail.CertifierName.TaxpayerName = new CompleteIndividualNameType();
            statement.CertificationDetail.CertifierName.TaxpayerName.FamilyName = new FamilyName1();
            statement.CertificationDetail.CertifierName.TaxpayerName.FamilyName.Value = CI.S;
            statement.CertificationDetail.CertifierName.TaxpayerName.GivenName = new GivenName1();
            statement.CertificationDetail.CertifierName.TaxpayerName.GivenName.Value = CI.N;

           
            // PreparerName is created only for a non-empty BR when FEI() is false, so in every
            // other case the element is absent rather than empty.
            if (!oT1.FEI())
            {
                if (oT1.BR.Length > 0)
                {
                    statement.CertificationDetail.PreparerName = new NameDescription();
                    statement.CertificationDetail.PreparerName.Value = oT1.BR;
                } 
            }
            

            // The phone text has five strings removed in turn and is kept only if at least ten
            // characters remain. A shorter result is dropped entirely rather than written in part.
            if (!oT1.XEI())
            {
                if (oT1.YR.Length > 0)
                {
                    String phone = oT1.YR;
                    phone = phone.Replace(GMD.N(2143), "");
                    phone = phone.Replace(GMD.N(2146), "");
                    phone = phone.Replace(GMD.N(327), "");
                    phone = phone.Replace(GMD.N(2149), "");
                    phone = phone.Replace(GMD.N(224), "");

                    // Ten is only a lower bound; a longer remainder is written whole.
                    if (phone.Length >= 10)
                    {
                        statement.CertificationDetail.CertifierPhoneNumber = phone;
                    }
                }
            }           

            //preparer
            String addrPreparer = "";
            // The preparer address joins JR and UR with the GMD.N(224) separator. If only UR is
            // present, the result begins with that separator; if neither is present, the address
            // stays empty.
            if (!oT1.AEI())
            {
                if (oT1.JR.Length > 0)
                {
                    addrPreparer += oT1.JR;
                }
            }

            if (!oT1.WEI())
            {
                if (oT1.UR.Length > 0)
                {
                    addrPreparer += GMD.N(224) + oT1.UR;
                }
            }

            // PreparerAddress is created only when some address text was gathered, so a postal
            // code in QR is never written on its own.
            if (addrPreparer.Length > 0)
            {
                statement.CertificationDetail.PreparerAddress = new PreparerAddressType();
                statement.CertificationDetail.PreparerAddress.GlobalAddress = new NameDescription();
                statement.CertificationDetail.PreparerAddress.GlobalAddress.Value = addrPreparer;

                if (!oT1.PEI())
                {
                    if (oT1.QR.Length > 0)
                    {
                        String postal = oT1.QR;
                        // Removing GMD.N(224) can leave nothing, which is why the length is
                        // checked again after the replace.
                        postal = postal.Replace(GMD.N(224), "");
                        if (postal.Length > 0)
                        {
                            statement.CertificationDetail.PreparerAddress.GlobalPostalZipCode = postal;
                        }                      
                    }                  
                }               
            }
            

            // The preparer phone goes through the same five removals and the same ten-character
            // minimum as the certifier phone.
            if (!oT1.LEI())
            {
                if (oT1.VR.Length > 0)
                {
                    String phone = oT1.VR;
                    phone = phone.Replace(GMD.N(2143), "");
                    phone = phone.Replace(GMD.N(2146), "");
                    phone = phone.Replace(GMD.N(327), "");
                    phone = phone.Replace(GMD.N(2149), "");
                    phone = phone.Replace(GMD.N(224), "");

                    if (phone.Length >= 10)
                    {
                        statement.CertificationDetail.PreparerPhoneNumber = phone;
                    }
                }
            }

            //create output string as a result of serialization of the loaded XML data object
            try {
                // Encoding.GetEncoding throws for an encoding name it does not know; that failure
                // is wrapped by the catch below like any other.
                String encodingOut = GMD.N(2152);
                String strOut = TEI(statement, Encoding.GetEncoding(encodingOut));
                // SG is called with DDI applied to the text before the return, so an exception
                // from either one also prevents the string from being returned.
                SG(DDI(strOut));

                return strOut;
            } catch (Exception e) {
                // The new exception carries only GMD.N(2163) plus the original message text. The
                // original exception is not passed along as InnerException, so its type and stack
                // trace are not on the thrown object.
                throw new Exception(GMD.N(2163) + e.Message);
            }            
        }

        /// <summary>
        /// Serializes any object with XmlSerializer into text in encoding E and returns that text.
        /// The serializer is built from C's runtime type, so C must not be null, and its type must
        /// be one XmlSerializer can handle.
        /// </summary>
        public static String TEI(Object C, Encoding E)
        {
            try {
                XmlSerializerNamespaces namespaces = new XmlSerializerNamespaces();
                // Six fixed prefix and namespace pairs are registered, so the serializer declares
                // those namespaces with these prefixes instead of generating its own.
                namespaces.Add(GMD.N(2182), GMD.N(2191));
                namespaces.Add(GMD.N(2274), GMD.N(2283));
                namespaces.Add(GMD.N(2376), GMD.N(2383));
                namespaces.Add(GMD.N(2464), GMD.N(2475));
                namespaces.Add(GMD.N(2570), GMD.N(2577));
                namespaces.Add(GMD.N(2650), GMD.N(2657));

                // The XML is written into memory first and turned into a string only after
                // serialization completes.
                MemoryStream stream = new MemoryStream();
                XmlSerializer serializer = new XmlSerializer(C.GetType());
                // The writer wraps the memory stream with encoding E. Indented formatting with an
                // Indentation of 8 must be set before Serialize, because it governs every element
                // written.
                XSD writer = new XSD(stream, E);
                writer.Formatting = Formatting.Indented;
                writer.Indentation = 8;
                serializer.Serialize(writer, C, namespaces);
                // The writer's BaseStream is cast back to MemoryStream, and its whole byte content
                // is decoded with the same encoding E, so the written bytes and the returned text
                // use one encoding.
                stream = (MemoryStream)writer.BaseStream;
                return E.GetString(stream.ToArray());
            } catch (Exception) {
                // throw without an argument rethrows the same exception with its original stack
                // trace.
                throw;
            }
        }       
    }
}
