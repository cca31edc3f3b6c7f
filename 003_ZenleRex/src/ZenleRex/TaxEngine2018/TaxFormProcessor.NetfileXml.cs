/*
 * Builds the CRA T1 return as an XML string and returns it after validating it. One method does
 * the work in a fixed order. It first marks support fields from the federal and provincial netfile
 * tables. It then fills a CRAXML.T1ReturnType with software, taxpayer, spouse, residence, survey
 * and program data; EFILE and EFILE_PLUS products also get an efiler data block and a
 * CRAXML.EfileType wrapper. Generic return lines come from fixed checks and from both netfile
 * tables, and gather in an ArrayList that is copied into the return at the end. Selected financial
 * data records follow from form processors, TL2 rows and T2091 rows, all sharing one slot counter.
 * The chosen root object is then serialized, parsed and validated.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using A;

namespace ZenleRex.TaxEngine2018 {
    public abstract partial class TaxFormProcessor : NetfileEfileHandlerInterface {

        /// <summary>
        /// Returns the serialized XML for the current return. isAmendReturn changes the software
        /// ID, sets the amended indicator and turns on the survey block. progress may be null, and
        /// each NewStep call checks for that first. Any failure while serializing or validating
        /// comes back as a new Exception.
        /// </summary>
        private string FEDStateNetfileXML(bool isAmendReturn, NetfileProgress progress) {

            int sIn;
            string szSIN = String.Empty;
            string strPCM = String.Empty;
            string strPSM;
            string strPOM;
            string strDiscounterNumber;
            double efileFdsValue;

            // eRow is loaded only for non-WEB products, and it is read only inside the efiler
            // information block below.
            TaxDataRep.EfileInfoRow eRow = null;
            // The snapshot and the support-field reset come before either netfile table is read.
            // That way GenIfSupportField and LoadNetfileLines later see only the fields marked
            // for this run.
            InitSnapShot();

            if (TaxApplication.ProductVersion != ProductVersionType.WEB) {
                eRow = this.engMgr.DataCache.EfileInfo.Rows[0] as TaxDataRep.EfileInfoRow;
            }

            this.ResetSupportFieldSet();

            // Both tables are marked before either is loaded. That way the support-field set
            // covers federal and provincial fields when GenIfSupportField runs for the spouse
            // lines and when LoadNetfileLines runs later.
            DataTable fedNetfileTable = this.GetFedNetFileTable();
            DataTable provNetfileTable = this.GetProvNetFileTable();
            SetSupportFieldForTable(fedNetfileTable);
            SetSupportFieldForTable(provNetfileTable);

            // The int round trip drops leading zeros from the stored number. An eight-character
            // result that starts with GS.C(369) or GS.C(375) gets GS.C(102) put in front of it,
            // and a result of any other length passes through unchanged.
            sIn = (int)userInfo.SIN;
            szSIN = sIn.ToString().TrimEnd();
            if (szSIN.Length == 8) {
                if (szSIN.StartsWith(GS.C(369)) || szSIN.StartsWith(GS.C(375))) {
                    szSIN = GS.C(102) + szSIN;
                }
            }

            // WEB products keep the fixed GS.C(6562) value; every other product sends its
            // configured eFilerNumber as the efiler number.
            strPCM = GS.C(6562);
            if (TaxApplication.ProductVersion != ProductVersionType.WEB) {
                strPCM = TaxApplication.eFilerNumber;
            }

            // The software ID is chosen in three stages, and each later stage overrides the
            // earlier one. The amend flag picks the base, a Mac build replaces it, and an EFILE or
            // EFILE_PLUS product replaces it again, even on a Mac.
            string taxSoftwareID = isAmendReturn ? GS.C(6582) : GS.C(6573);
            if (isMac) {
                taxSoftwareID = isAmendReturn ? GS.C(6600) : GS.C(6591);
            }

            if (TaxApplication.ProductVersion == ProductVersionType.EFILE || TaxApplication.ProductVersion == ProductVersionType.EFILE_PLUS) {
                taxSoftwareID = isAmendReturn ? GS.C(6618) : GS.C(6609);
            }

            // etobj is created only for EFILE and EFILE_PLUS. For those products it wraps
            // t1ReturnType and becomes the serialized root; for the others t1ReturnType is
            // serialized on its own.
            CRAXML.EfileType etobj = null;
            var t1ReturnType = new CRAXML.T1ReturnType();

            // Efiler identification, authorization and contact preferences are built only for
            // products that are not netfile versions.
            if (!TaxApplication.IsProductVersionNetfile) {

                if (TaxApplication.ProductVersion == ProductVersionType.EFILE || TaxApplication.ProductVersion == ProductVersionType.EFILE_PLUS) {
                    etobj = new CRAXML.EfileType();
                    etobj.T1Return = t1ReturnType;
                }

                //# 3) EFILER INFO
                CRAXML.EfileDataType efobj = new CRAXML.EfileDataType();
                etobj.EfileData = efobj;

                // The stored control number is used only when it is exactly eight characters. A
                // null or any other length falls back to TaxApplication.DCN_Number2.
                efobj.DocumentControlNumber = new CRAXML.DocumentControlNumberType();
                efobj.DocumentControlNumber.TaxPreparerEfilerNumber = strPCM;

                if (!eRow.IsDCNNull()) {
                    if (eRow.DCN.Length == 8) {
                        efobj.DocumentControlNumber.TaxPreparerReturnControlNumber = eRow.DCN;
                    } else {
                        efobj.DocumentControlNumber.TaxPreparerReturnControlNumber = TaxApplication.DCN_Number2;
                    }
                } else {
                    efobj.DocumentControlNumber.TaxPreparerReturnControlNumber = TaxApplication.DCN_Number2;
                }

                // A null or zero T183E1 leaves both the indicator and the expiry date unspecified.
                // Any other value sets the indicator. Only the values 1 and 2 also add an expiry
                // date, and only when the stored string is eight characters long; for example,
                // T183E1 = 3 sends the indicator with no expiry.
                if (!eRow.IsT183E1Null()) {
                    if (eRow.T183E1 != 0) {
                        efobj.TaxPreparerAuthorizationIndicator = GS.C(369);
                        efobj.TaxPreparerAuthorizationIndicatorSpecified = true;

                        if (eRow.T183E1 == 1 || eRow.T183E1 == 2) {
                            string szEGWord = GetString(GS.C(3927), GS.C(6627));
                            if (szEGWord.Length == 8) {
                                efobj.TaxPreparerAuthorizationExpiryDate = ToXmlDate(szEGWord);
                                efobj.TaxPreparerAuthorizationExpiryDateSpecified = true;
                            }
                        }
                    } else {
                        efobj.TaxPreparerAuthorizationIndicatorSpecified = false;
                        efobj.TaxPreparerAuthorizationExpiryDateSpecified = false;
                    }
                } else {
                    efobj.TaxPreparerAuthorizationIndicatorSpecified = false;
                    efobj.TaxPreparerAuthorizationExpiryDateSpecified = false;
                }

                // The NOA retrieval indicator is GS.C(369) when the stored string contains
                // GS.C(375), and GS.C(102) otherwise, including when the string is empty.
                if (this.GetString(GS.C(5873), GS.C(5882)).Contains(GS.C(375))) {
                    efobj.EfilerNOARetrievalAuthorizationIndicator = GS.C(369);
                } else {
                    efobj.EfilerNOARetrievalAuthorizationIndicator = GS.C(102);
                }

                // strPSM is taken from eRow.PCM only when that value is non-null, exactly one
                // character long and not GS.C(102); otherwise the GS.C(375) default stands.
                strPSM = GS.C(375); // Set the default value first
                if (!eRow.IsPCMNull()) {
                    if (eRow.PCM.Length == 1) {
                        if (!eRow.PCM.Equals(GS.C(102))) {
                            strPSM = eRow.PCM; // Save the value
                        }
                    }
                }

                // GS.C(369), GS.C(372) and GS.C(375) map to Item1, Item2 and Item3. A
                // one-character value outside these three gets no assignment here.
                if (strPSM == GS.C(369)) {
                    efobj.TaxPreparerPreAssessmentReviewContactCode = CRAXML.TaxPreparerPreAssessmentReviewContactCode.Item1;
                } else if (strPSM == GS.C(372)) {
                    efobj.TaxPreparerPreAssessmentReviewContactCode = CRAXML.TaxPreparerPreAssessmentReviewContactCode.Item2;
                } else if (strPSM == GS.C(375)) {
                    efobj.TaxPreparerPreAssessmentReviewContactCode = CRAXML.TaxPreparerPreAssessmentReviewContactCode.Item3;
                }

                // The same rule as the pre-assessment code, read from eRow.POM: non-null, one
                // character long and not GS.C(102), else the default.
                strPOM = GS.C(375); // Set the default value first
                if (!eRow.IsPOMNull()) {
                    if (eRow.POM.Length == 1) {
                        if (!eRow.POM.Equals(GS.C(102))) {
                            strPOM = eRow.POM; // Save the value
                        }
                    }
                }

                if (strPOM == GS.C(369)) {
                    efobj.TaxPreparerPostAssessmentReviewContactCode = CRAXML.TaxPreparerPostAssessmentReviewContactCode.Item1;
                } else if (strPOM == GS.C(372)) {
                    efobj.TaxPreparerPostAssessmentReviewContactCode = CRAXML.TaxPreparerPostAssessmentReviewContactCode.Item2;
                } else if (strPOM == GS.C(375)) {
                    efobj.TaxPreparerPostAssessmentReviewContactCode = CRAXML.TaxPreparerPostAssessmentReviewContactCode.Item3;
                }

                // A discounter registration number is sent only when this form value is nonzero
                // under Nzero and the configured number is exactly eight characters; otherwise the
                // element is left unset.
                efileFdsValue = this.GetValue(GS.C(349), GS.C(358));
                if (this.Nzero(efileFdsValue)) {
                    strDiscounterNumber = TaxApplication.EfileSettings.DiscounterNumber;
                    if (strDiscounterNumber.Length == 8) {
                        efobj.DiscounterRegistrationNumber = TaxApplication.EfileSettings.DiscounterNumber;
                    }
                }

                efobj.PasswordID = TaxApplication.eFilerPassword;
            }

            //# 4) SOFTWARE and receipt of documents
            t1ReturnType.SoftwareID = taxSoftwareID;
            // The software revision is converted with the same ToXmlDate helper used for every
            // other date in the return.
            t1ReturnType.SoftwareRevisionDate = ToXmlDate(SoftwareRevision);

            if (isAmendReturn) {
                // Only amended returns get this indicator; for original returns it is not set
                // here.
                t1ReturnType.AmendedTaxReturnIndicator = GS.C(369);
                t1ReturnType.AmendedTaxReturnIndicatorSpecified = true;
            }

            if (!Netfile.IsMYtaxNull ()) {
                // A non-null MYtax value that starts with GS.C(889) marks the return as covering
                // multiple tax years.
                if (Netfile.MYtax.StartsWith (GS.C(889))) {
                    t1ReturnType.MultipleTaxYearReturnIndicator  = GS.C(369);
                    t1ReturnType.MultipleTaxYearReturnIndicatorSpecified = true;
                }
            }
                
            //# 7) TAX PAYER INFO
            CRAXML.TaxpayerDataType taxpayerObj = new CRAXML.TaxpayerDataType();
            t1ReturnType.TaxpayerData = taxpayerObj;

            taxpayerObj.TaxpayerBasicData = new CRAXML.IndividualBasicDataType();
            taxpayerObj.TaxpayerBasicData.TaxpayerBirthDate = ToXmlDate(userInfo.DateOfBirth);
            taxpayerObj.TaxpayerBasicData.TaxpayerMaritalStatusCode = MaritalStatusCode;
            taxpayerObj.TaxpayerBasicData.TaxpayerSocialInsuranceNumber = szSIN;

            // The deadline indicator is 1 only when spouse info is required, the flag is non-null
            // and it equals GS.C(655). Every other path sets 0 explicitly, so the element is never
            // left unassigned.
            if (IsSpouseInfoRequired) {
                if (!userInfo.IsSpouseSelfEmployedNull()) {
                    if (userInfo.SpouseSelfEmployed.Equals(GS.C(655))) {
                        taxpayerObj.TaxpayerBasicData.SelfEmployedSpouseDeadlineIndicator = 1;
                    } else {
                        taxpayerObj.TaxpayerBasicData.SelfEmployedSpouseDeadlineIndicator = 0;
                    }
                } else {
                    taxpayerObj.TaxpayerBasicData.SelfEmployedSpouseDeadlineIndicator = 0;
                }
            } else {
                taxpayerObj.TaxpayerBasicData.SelfEmployedSpouseDeadlineIndicator = 0;
            }

            taxpayerObj.TaxpayerBasicData.TaxYear = TaxEngineManager.TAX_YEARST;

            //# C3) LANGUAGE NOTICES BEING SENT
            taxpayerObj.TaxpayerContactData = new CRAXML.IndividualContactDataType();
            // String.Equals is an ordinal, case-sensitive comparison. Any language value other
            // than exactly GS.C(534), including null-like empty text, gets Item2.
            taxpayerObj.TaxpayerContactData.CorrespondenceLanguageCode = userInfo.Language.Equals(GS.C(534)) ? CRAXML.CorrespondenceLanguageCode.Item1: CRAXML.CorrespondenceLanguageCode.Item2;

            if (TaxApplication.ProductVersion != ProductVersionType.WEB) {
                // The name-change indicator is read only for non-WEB products and only sets Item2;
                // it is never sent with another value.
                if (GetString (GS.C(807), GS.C(6644)).StartsWith (GS.C(889))) {
                    taxpayerObj.TaxpayerContactData.NameChangeIndicator = CRAXML.NameChangeIndicator.Item2;
                    taxpayerObj.TaxpayerContactData.NameChangeIndicatorSpecified = true;
                }
            }

            //# 8) SURVEY QUESTIONNAIRE
            if (isAmendReturn) {

                // The five survey answers are read only for amended returns, all from the same
                // form GS.C(6667).
                string strSurveyQuestion1 = engMgr.GetString(GS.C(6667), GS.C(6680));
                string strSurveyQuestion2 = engMgr.GetString(GS.C(6667), GS.C(6693));
                string strSurveyQuestion3 = engMgr.GetString(GS.C(6667), GS.C(6706));
                string strSurveyComments = engMgr.GetString(GS.C(6667), GS.C(6719));
                string strSurveyMobileApps = engMgr.GetString(GS.C(6667), GS.C(6732));

                // The array is sized by the total character count of the five answers, not by how
                // many are present. With lengths 1, 0, 3, 0 and 0 it gets four slots. When every
                // answer is empty, no SurveyData array is created at all.
                int iSelected = strSurveyQuestion1.Length + strSurveyQuestion2.Length + strSurveyQuestion3.Length + strSurveyComments.Length + strSurveyMobileApps.Length;
                int j = 0;
                if (iSelected != 0) {
                    t1ReturnType.SurveyData = new CRAXML.SurveyType[iSelected];

                    if (strSurveyQuestion1.Length != 0) {
                        // SetSurveyCodeOrYear writes at j and advances it through ref. The call
                        // order here fixes the order of the entries in the array.
                        SetSurveyCodeOrYear(strSurveyQuestion1, t1ReturnType.SurveyData, ref j, GS.C(369));
                    }

                    if (strSurveyQuestion2.Length != 0) {
                        SetSurveyCodeOrYear(strSurveyQuestion2, t1ReturnType.SurveyData, ref j, GS.C(372));
                    }

                    if (strSurveyQuestion3.Length != 0) {
                        SetSurveyCodeOrYear(strSurveyQuestion3, t1ReturnType.SurveyData, ref j, GS.C(375));
                    }

                    // User Survey Comments
                    if (strSurveyComments.Length != 0) {
                        // Comments and mobile-app answers use the codes GS.C(1821) and GS.C(1829)
                        // in place of the question numbers used above.
                        SetSurveyCodeOrYear(strSurveyComments, t1ReturnType.SurveyData, ref j, GS.C(1821));
                    }

                    // User Survey Mobile Apps
                    if (strSurveyMobileApps.Length != 0) {
                        SetSurveyCodeOrYear(strSurveyMobileApps, t1ReturnType.SurveyData, ref j, GS.C(1829));
                    }
                }
            }

            //# C4) ADDRESS INFORMATION
            string anAttn = String.Empty;
            // The care-of text is shaped by MakeValidAddress with 26, then four substrings are
            // stripped. It is sent only if something is left afterwards, and it passes through
            // MakeValidAddress again without a length.
            if (!userInfo.IsCareOfNull()) {
                if (userInfo.CareOf.Length != 0) {
                    anAttn = MakeValidAddress(userInfo.CareOf, 26);
                    anAttn = anAttn.Replace(GS.C(6745), "");
                    anAttn = anAttn.Replace(GS.C(6752), "");
                    anAttn = anAttn.Replace(GS.C(6759), "");
                    anAttn = anAttn.Replace(GS.C(6766), "");
                }
            }

            taxpayerObj.TaxpayerContactData.TaxpayerMailingAddress = new CRAXML.MailingAddressType();
            if (anAttn.Length != 0) {
                taxpayerObj.TaxpayerContactData.TaxpayerMailingAddress.AddressCareOfLineText = new CRAXML.AddressCareOfLineText();
                taxpayerObj.TaxpayerContactData.TaxpayerMailingAddress.AddressCareOfLineText.Value = MakeValidAddress(anAttn);
            }

            taxpayerObj.TaxpayerContactData.TaxpayerMailingAddress.CanadianMailingAddress = new CRAXML.CanadianMailingAddressType();
            taxpayerObj.TaxpayerContactData.TaxpayerMailingAddress.CanadianMailingAddress.AddressMunicipalityName = new CRAXML.AddressMunicipalityName();
            // The city is passed through MakeValidAddress with 50. The postal code goes out as
            // stored, and the province code is converted by XmlProvCode.
            taxpayerObj.TaxpayerContactData.TaxpayerMailingAddress.CanadianMailingAddress.AddressMunicipalityName.Value = MakeValidAddress(userInfo.City, 50);
            taxpayerObj.TaxpayerContactData.TaxpayerMailingAddress.CanadianMailingAddress.AddressPostalCode = userInfo.PostalCode;
            taxpayerObj.TaxpayerContactData.TaxpayerMailingAddress.CanadianMailingAddress.AddressStreetText = new CRAXML.AddressStreetText();
            taxpayerObj.TaxpayerContactData.TaxpayerMailingAddress.CanadianMailingAddress.AddressProvinceCode = XmlProvCode(userInfo.ProvTerr);
            taxpayerObj.TaxpayerContactData.TaxpayerMailingAddress.CanadianMailingAddress.AddressStreetText.Value = AddressLines;
            // The name elements are created for every product; only their values are skipped on
            // WEB.
            taxpayerObj.TaxpayerContactData.TaxpayerName = new CRAXML.CompleteIndividualNameType();
            taxpayerObj.TaxpayerContactData.TaxpayerName.FamilyName = new CRAXML.FamilyName1();
            taxpayerObj.TaxpayerContactData.TaxpayerName.GivenName = new CRAXML.GivenName1();

            if (TaxApplication.ProductVersion != ProductVersionType.WEB) {         // Web efiler cannot send the taxpayer name
                taxpayerObj.TaxpayerContactData.TaxpayerName.FamilyName.Value = userInfo.LastName;
                taxpayerObj.TaxpayerContactData.TaxpayerName.GivenName.Value = userInfo.FirstName;
            }

            if (!userInfo.IsAdrChNull()) {
                // An AdrCh value starting with GS.C(889) sends GS.C(369), and one equal to
                // GS.C(470) sends GS.C(372). Any other value leaves the home-address indicator
                // unset.
                if (userInfo.AdrCh.StartsWith(GS.C(889))) {
                    taxpayerObj.TaxpayerContactData.TaxpayerMailingAddress.HomeAddressSameAsMailingAddressIndicator =
                        GS.C(369);
                } else if (userInfo.AdrCh.Equals(GS.C(470))) {
                    taxpayerObj.TaxpayerContactData.TaxpayerMailingAddress.HomeAddressSameAsMailingAddressIndicator =
                        GS.C(372);
                }
            }

            //# C5) RESIDENCIES
            taxpayerObj.TaxpayerResidenceData = new CRAXML.IndividualResidenceDataType();
            // GS.C(102) serves as the "no answer" marker for aborigIndicator. The land-residence
            // question is read only for the four province symbols listed. A value starting with
            // GS.C(889) becomes GS.C(369), and one equal to GS.C(470) becomes GS.C(372).
            string aborigIndicator = GS.C(102);
            string strResident;
            if (ProvSymbol.Equals(GS.C(869)) || 
                ProvSymbol.Equals(GS.C(864)) ||
                ProvSymbol.Equals(GS.C(797)) ||
                ProvSymbol.Equals(GS.C(802))) {

                strResident = GetString(GS.C(807), GS.C(824));

                if (strResident.StartsWith(GS.C(889))) {
                    aborigIndicator = GS.C(369);
                } else if (strResident.Equals(GS.C(470))) {
                    aborigIndicator = GS.C(372);
                }
            }

            // Follow-up questions are emitted only when the first land-residence question was
            // answered. GS.C(864) sends only the aboriginal land indicator. GS.C(797) and
            // GS.C(802) also ask the First Nation question from GS.C(874). GS.C(869) sends the
            // Tlicho indicator, then Deline from GS.C(874) and First Nation from GS.C(837).
            if (!aborigIndicator.Equals(GS.C(102))) {
                if (ProvSymbol.Equals(GS.C(864))) {
                    taxpayerObj.TaxpayerResidenceData.AboriginalLandResidenceIndicator = (aborigIndicator.Equals(GS.C(369)) ? CRAXML.AboriginalLandResidenceIndicator.Item1 : CRAXML.AboriginalLandResidenceIndicator.Item2);
                    taxpayerObj.TaxpayerResidenceData.AboriginalLandResidenceIndicatorSpecified = true;
                }

                else if (ProvSymbol.Equals(GS.C(797)) ||
                         ProvSymbol.Equals(GS.C(802))) {
                    taxpayerObj.TaxpayerResidenceData.AboriginalLandResidenceIndicator = (aborigIndicator.Equals(GS.C(369)) ? CRAXML.AboriginalLandResidenceIndicator.Item1 : CRAXML.AboriginalLandResidenceIndicator.Item2);
                    taxpayerObj.TaxpayerResidenceData.AboriginalLandResidenceIndicatorSpecified = true;


                    string isFirstNation;
                    isFirstNation = GetString(GS.C(807), GS.C(874));
                    // aborigIndicator is reused, so it is reset to the "no answer" marker before
                    // each new question. Without the reset, the land-residence answer would be
                    // read as the First Nation answer.
                    aborigIndicator = GS.C(102);

                    if (isFirstNation.StartsWith(GS.C(889))) {
                        aborigIndicator = GS.C(369);
                    } else if (isFirstNation.Equals(GS.C(470))) {
                        aborigIndicator = GS.C(372);
                    }

                    if (!aborigIndicator.Equals(GS.C(102))) {
                        taxpayerObj.TaxpayerResidenceData.FirstNationIdentificationIndicator = (aborigIndicator.Equals(GS.C(369)) ? CRAXML.FirstNationIdentificationIndicator.Item1 : CRAXML.FirstNationIdentificationIndicator.Item2);
                        taxpayerObj.TaxpayerResidenceData.FirstNationIdentificationIndicatorSpecified = true;
                    }
                } else if (ProvSymbol.Equals(GS.C(869))) {
                    taxpayerObj.TaxpayerResidenceData.TlichoLandResidenceIndicator = (aborigIndicator.Equals(GS.C(369)) ? CRAXML.TlichoLandResidenceIndicator.Item1 : CRAXML.TlichoLandResidenceIndicator.Item2);
                    taxpayerObj.TaxpayerResidenceData.TlichoLandResidenceIndicatorSpecified = true;

                    string deline;
                    deline = GetString(GS.C(807), GS.C(874));
                    aborigIndicator = GS.C(102);

                    if (deline.StartsWith(GS.C(889))) {
                        aborigIndicator = GS.C(369);
                    } else if (deline.Equals(GS.C(470))) {
                        aborigIndicator = GS.C(372);
                    }

                    if (!aborigIndicator.Equals(GS.C(102))) {
                        taxpayerObj.TaxpayerResidenceData.DelineLandResidenceIndicator = (aborigIndicator.Equals(GS.C(369)) ? CRAXML.DelineLandResidenceIndicator.Item1 : CRAXML.DelineLandResidenceIndicator.Item2);
                        taxpayerObj.TaxpayerResidenceData.DelineLandResidenceIndicatorSpecified = true;
                    }

                    // The reset matters here too: without it, a Deline answer would carry over
                    // into the First Nation indicator.
                    aborigIndicator = GS.C(102);
                    string isFirstNation = GetString(GS.C(807), GS.C(837));

                    if (isFirstNation.StartsWith(GS.C(889))) {
                        aborigIndicator = GS.C(369);
                    } else if (isFirstNation.Equals(GS.C(470))) {
                        aborigIndicator = GS.C(372);
                    }

                    if (!aborigIndicator.Equals(GS.C(102))) {
                        taxpayerObj.TaxpayerResidenceData.FirstNationIdentificationIndicator = (aborigIndicator.Equals(GS.C(369)) ? CRAXML.FirstNationIdentificationIndicator.Item1 : CRAXML.FirstNationIdentificationIndicator.Item2);
                        taxpayerObj.TaxpayerResidenceData.FirstNationIdentificationIndicatorSpecified = true;
                    }
                }
            }

            // The current-residence province is sent only when the converted symbol is exactly two
            // characters. The year-end province below is converted and sent with no length check.
            string firstPV = ProvicialSymbol(GetString(userInfo, GS.C(1))).Trim();
            if (firstPV.Length == 2) {
                taxpayerObj.TaxpayerResidenceData.TaxpayerCurrentResidenceProvinceCode = XmlProvCode(firstPV);
                taxpayerObj.TaxpayerResidenceData.TaxpayerCurrentResidenceProvinceCodeSpecified = true;
            }

            firstPV = ProvicialSymbol(GetString(userInfo, GS.C(6773))).Trim();
            taxpayerObj.TaxpayerResidenceData.TaxpayerYearEndResidenceProvinceCode = XmlProvCode(firstPV);

            //# PHONE NUMBER
            string returnPV = GetString(userInfo, GS.C(475));
            if (returnPV.Length != 10) {
                returnPV = GetString(userInfo, GS.C(494));
            }

            if (returnPV.Length == 10) {
                taxpayerObj.TaxpayerContactData.TaxpayerHomeTelephoneNumber = new CRAXML.NorthAmericanTelephoneNumberType();
                // A ten-character number is split into a three-character area code and the
                // remaining seven characters. For example, "6135551234" becomes "613" and
                // "5551234".
                taxpayerObj.TaxpayerContactData.TaxpayerHomeTelephoneNumber.TelephoneAreaCode = returnPV.Substring(0, 3);
                taxpayerObj.TaxpayerContactData.TaxpayerHomeTelephoneNumber.TelephoneLocalNumber = returnPV.Substring(3, 10 - 3);
            }

            //# EMAIL ADDRESS
            returnPV = GetString(userInfo, GS.C(6790));
            // An address of four characters or fewer, including an empty one, is not sent.
            if (returnPV.Length > 4) {
                taxpayerObj.TaxpayerContactData.TaxpayerEmailAddress = returnPV;
            }

            //# C6) YUKON LAND CLAIM
            if (ProvSymbol.Equals(GS.C(797)))
            {
                // Only a five-character settlement value is considered. It must match one of
                // eleven strings, or Specified is turned back off. A value of any other length
                // never sets Specified at all.
                returnPV = GetString(userInfo, GS.C(837));
                if (returnPV.Length == 5) {
                    taxpayerObj.TaxpayerResidenceData.YukonFirstNationsSettlementNumberSpecified = true;
                    if (returnPV == GS.C(6801)) {
                        taxpayerObj.TaxpayerResidenceData.YukonFirstNationsSettlementNumber = CRAXML.YukonFirstNationsSettlementNumber.Item11001;
                    } else if (returnPV == GS.C(6812)) {
                        taxpayerObj.TaxpayerResidenceData.YukonFirstNationsSettlementNumber = CRAXML.YukonFirstNationsSettlementNumber.Item11002;
                    } else if (returnPV == GS.C(6823)) {
                        taxpayerObj.TaxpayerResidenceData.YukonFirstNationsSettlementNumber = CRAXML.YukonFirstNationsSettlementNumber.Item11003;
                    } else if (returnPV == GS.C(6834)) {
                        taxpayerObj.TaxpayerResidenceData.YukonFirstNationsSettlementNumber = CRAXML.YukonFirstNationsSettlementNumber.Item11004;
                    } else if (returnPV == GS.C(6845)) {
                        taxpayerObj.TaxpayerResidenceData.YukonFirstNationsSettlementNumber = CRAXML.YukonFirstNationsSettlementNumber.Item11006;
                    } else if (returnPV == GS.C(6856)) {
                        taxpayerObj.TaxpayerResidenceData.YukonFirstNationsSettlementNumber = CRAXML.YukonFirstNationsSettlementNumber.Item11007;
                    } else if (returnPV == GS.C(6867)) {
                        taxpayerObj.TaxpayerResidenceData.YukonFirstNationsSettlementNumber = CRAXML.YukonFirstNationsSettlementNumber.Item11009;
                    } else if (returnPV == GS.C(6878)) {
                        taxpayerObj.TaxpayerResidenceData.YukonFirstNationsSettlementNumber = CRAXML.YukonFirstNationsSettlementNumber.Item11010;
                    } else if (returnPV == GS.C(6889)) {
                        taxpayerObj.TaxpayerResidenceData.YukonFirstNationsSettlementNumber = CRAXML.YukonFirstNationsSettlementNumber.Item11011;
                    } else if (returnPV == GS.C(6900)) {
                        taxpayerObj.TaxpayerResidenceData.YukonFirstNationsSettlementNumber = CRAXML.YukonFirstNationsSettlementNumber.Item11012;
                    } else if (returnPV == GS.C(6911)) {
                        taxpayerObj.TaxpayerResidenceData.YukonFirstNationsSettlementNumber = CRAXML.YukonFirstNationsSettlementNumber.Item11013;
                    } else {
                        taxpayerObj.TaxpayerResidenceData.YukonFirstNationsSettlementNumberSpecified = false;
                    }
                }
            }

            //# C5) RESIDENCIES
            if (!userInfo.IsMovDtNull()) {
                // The move date is sent only when it is exactly eight characters.
                if (userInfo.MovDt.Length == 8) {
                    taxpayerObj.TaxpayerResidenceData.ProvinceOfResidenceEffectiveDate = ToXmlDate(userInfo.MovDt);
                    taxpayerObj.TaxpayerResidenceData.ProvinceOfResidenceEffectiveDateSpecified = true;
                }
            }

            if (!userInfo.IsEntryDateNull()) {
                // A four-character entry value has the tax-year string put in front of it before
                // ToXmlDate converts it. Any other length is ignored.
                if (userInfo.EntryDate.Length == 4) {
                    taxpayerObj.TaxpayerResidenceData.ImmigrantEntryDate = ToXmlDate(TaxEngineManager.TAX_YEARST + userInfo.EntryDate);
                    taxpayerObj.TaxpayerResidenceData.ImmigrantEntryDateSpecified = true;
                }
            }

            //# SPOUSE INFORMATION
            bool spGenD = false;
            bool spGenC = false;

            // GenIfSupportField is consulted only when the matching netfile line is flagged with
            // 1. Its answer depends on the support-field set built at the top of the method.
            if (Netfile.L5522 == 1) {
                spGenD = GenIfSupportField(5522);
            }

            if (Netfile.L5773 == 1) {
                spGenC = GenIfSupportField(5773);
            }

            // A spouse is assumed for marital status GS.C(369) or GS.C(372), or for GS.C(375) when
            // netfile field GS.C(378) starts with GS.C(889). The spouse block runs when either
            // generated support field or this test is true.
            bool hasSpouse = userInfo.MaritalStatus.Equals(GS.C(369)) ||
                             userInfo.MaritalStatus.Equals(GS.C(372)) ||
                             (userInfo.MaritalStatus.Equals(GS.C(375)) &&
                              GetString(Netfile, GS.C(378)).StartsWith(GS.C(889)));

            if (spGenC || spGenD || hasSpouse) {
                taxpayerObj.TaxpayerSpouseData = new CRAXML.IndividualSpouseDataType();

                //# SIN
                string szSpouseSin = Convert.ToString(userInfo.SpouseSIN);
                // This is the same eight-character prefix rule as for the taxpayer SIN. Unlike the
                // taxpayer SIN, any result that is not nine characters long is replaced by
                // GS.C(151).
                if (szSpouseSin.Length == 8) {
                    if (szSpouseSin.StartsWith(GS.C(369)) || szSpouseSin.StartsWith(GS.C(375))) {
                        szSpouseSin = GS.C(102) + szSpouseSin;
                    }
                }

                if (szSpouseSin.Length != 9) {
                    szSpouseSin = GS.C(151);
                }

                taxpayerObj.TaxpayerSpouseData.SpouseSocialInsuranceNumber = szSpouseSin;

                //# NAME
                string spouseNameList = MakeValidName(GetString(userInfo, GS.C(400)));

                // The cleaned given name is cut or padded to exactly four characters. For example,
                // "Marianne" becomes "Mari" and "Al" becomes "Al" followed by two spaces. An empty
                // name sends no given-name element.
                if (spouseNameList.Length > 0) {
                    if (spouseNameList.Length > 4)
                        spouseNameList = spouseNameList.Substring(0, 4);
                    else if (spouseNameList.Length == 0)
                        spouseNameList = GS.C(118);
                    else
                        spouseNameList = spouseNameList.PadRight(4, ' ');

                    taxpayerObj.TaxpayerSpouseData.SpouseGivenName = new CRAXML.SpouseGivenName();
                    taxpayerObj.TaxpayerSpouseData.SpouseGivenName.Value = spouseNameList;
                }

                if ((int)userInfo.SpouceNetIncome != 0) {
                    // When line 5773 is flagged, spouse amounts are sent only if the 5773 support
                    // field was generated. Amounts are truncated to whole dollars.
                    if ((Netfile.L5773 != 1) || spGenC) {
                        taxpayerObj.TaxpayerSpouseData.SpouseNetIncomeAmount = Convert.ToString((int)userInfo.SpouceNetIncome);
                    }
                }

                // The benefit amount follows the same whole-dollar truncation and the same 5773
                // gating as the net income amount.
                if ((int)userInfo.SpouceUCCB != 0) {
                    if ((Netfile.L5773 != 1) || spGenC) {
                        taxpayerObj.TaxpayerSpouseData.SpouseUniversalChildCareBenefitAmount = Convert.ToString((int)userInfo.SpouceUCCB);
                    }
                }

                // The repayment amount follows the same rule again: nonzero after truncation, and
                // gated by the 5773 support field when that line is flagged.
                if ((int)userInfo.SpouceUCCR != 0) {
                    if ((Netfile.L5773 != 1) || spGenC) {
                        taxpayerObj.TaxpayerSpouseData.SpouseUniversalChildCareRepaymentAmount = Convert.ToString((int)userInfo.SpouceUCCR);
                    }
                }
            }

            //# 8) OUTPUT RETURN DATA
            t1ReturnType.RelatedProgramData = new CRAXML.RelatedProgramDataType();

            // Citizenship is sent as Item1 for GS.C(710) or Item2 for GS.C(699). Any other answer
            // leaves the indicator unset.
            if (GetString(userInfo, GS.C(684)).Equals(GS.C(710))) {
                t1ReturnType.RelatedProgramData.CanadianCitizenshipIndicator = CRAXML.CanadianCitizenshipIndicator.Item1;
            } else if (GetString(userInfo, GS.C(684)).Equals(GS.C(699))) {
                t1ReturnType.RelatedProgramData.CanadianCitizenshipIndicator = CRAXML.CanadianCitizenshipIndicator.Item2;
            }

            // Specified is set first and cleared only when the answer matches neither of the two
            // known values. Note the reversed mapping: GS.C(754) becomes Item02 and GS.C(769)
            // becomes Item01.
            t1ReturnType.RelatedProgramData.ElectionsCanadaAuthorizationIndicatorSpecified = true;

            if (GetString(userInfo, GS.C(723)).Equals(GS.C(754))) {
                t1ReturnType.RelatedProgramData.ElectionsCanadaAuthorizationIndicator = CRAXML.ElectionsCanadaAuthorizationIndicator.Item02;
            } else if (GetString(userInfo, GS.C(723)).Equals(GS.C(769))) {
                t1ReturnType.RelatedProgramData.ElectionsCanadaAuthorizationIndicator = CRAXML.ElectionsCanadaAuthorizationIndicator.Item01;
            } else {
                t1ReturnType.RelatedProgramData.ElectionsCanadaAuthorizationIndicatorSpecified = false;
            }

            if(TaxApplication.ProductVersion != ProductVersionType.WEB) {
                // The bankruptcy and deceased blocks exclude each other, and bankruptcy is checked
                // first. Both are built only for non-WEB products. Post-bankruptcy income is
                // truncated to whole dollars.
                if (engMgr.IsBankrupt) {
                    t1ReturnType.BankruptcyData = new CRAXML.BankruptcyDataType();
                    t1ReturnType.BankruptcyData.BankruptcyIndicator = 1;
                    t1ReturnType.BankruptcyData.PostBankruptcyNetIncomeAmount = Convert.ToString((int)userInfo.PostBankruptInc);

                    if (ProvSymbol.Equals(GS.C(572))) {
                        t1ReturnType.BankruptcyData.PostBankruptcyAdjustedNetIncomeAmount = GS.C(369);
                    } else {
                        t1ReturnType.BankruptcyData.PostBankruptcyAdjustedNetIncomeAmount = GS.C(102);
                    }
                } else if (engMgr.IsDead) {
                    t1ReturnType.DeceasedData = new CRAXML.DeceasedDataType();
                    t1ReturnType.DeceasedData.DeceasedIndicator = 1;
                    t1ReturnType.DeceasedData.DeathDateSpecified = true;

                    // GS.C(134) is the fallback date passed to ToXmlDate when the stored date of
                    // death is null or not eight characters. DeathDateSpecified is true in both
                    // cases.
                    string szDateOfDeath = GS.C(134);
                    if (!userInfo.IsDateOfDeathNull()) {
                        if (userInfo.DateOfDeath.Length == 8) {
                            szDateOfDeath = userInfo.DateOfDeath;
                        }
                    }

                    t1ReturnType.DeceasedData.DeathDate = ToXmlDate(szDateOfDeath);
                }
            }

            //# GENERATE ALL OTHER TAG ARRAY     
            ArrayList returnLines = new ArrayList();

            //# 15) FOREIGN PROPERTY INDICATOR
            if (this.userIncome.ForeignProperty.Equals(GS.C(899))) {
                // A foreign-property line is added on every run: value 1 when the field equals
                // GS.C(899), and 2 otherwise.
                returnLines.Add(RTLineN(GS.C(892), 1));
            } else {
                returnLines.Add(RTLineN(GS.C(892), 2));
            }

            //# 9) furnished child care service
            if (!TaxApplication.IsProductVersionNetfile) {
                double eFiledFDS = GetValue(GS.C(349), GS.C(358));

                // Only products that are not netfile versions send this line. The value is 3 when
                // the form amount is nonzero. Otherwise it is 1 when L490 is null or equals
                // GS.C(369), and 2 for any other L490.
                if (this.Nzero(eFiledFDS)) {
                    returnLines.Add(RTLineN(GS.C(6922), 3));
                } else {
                    if (Netfile.IsL490Null() || Netfile.L490.Equals(GS.C(369))) {
                        returnLines.Add(RTLineN(GS.C(6922), 1));
                    } else {
                        returnLines.Add(RTLineN(GS.C(6922), 2));
                    }
                }
            }

            //# 10) GST HST QColumn
            if (GetString(Netfile, GS.C(970)).StartsWith(GS.C(889))) {
                returnLines.Add(RTLineN(GS.C(6929), 1));
            }

            //# 11) CPP/QPP
            strPSM = GetString(Netfile, GS.C(990));
            if (strPSM.StartsWith(GS.C(889))) {
                returnLines.Add(RTLineN(GS.C(6936), 7));
            }
            strPSM = GetString(Netfile, GS.C(1014));
            if (strPSM.StartsWith(GS.C(889))) {
                returnLines.Add(RTLineN(GS.C(6945), 7));
            }

            //# 12) NO INCOME
            if (NoIncome) {
                returnLines.Add(RTLineN(GS.C(6954), 7));
            }

            if (progress != null) {
                progress.NewStep();
            }

            //# 14) SPOUSE INFORMATION 
            if (IsMaried) {
                // The spouse line is added only when all of these hold: the return is married,
                // field GS.C(549) starts with GS.C(889), and the truncated spouse net income is
                // zero. In addition, either Line303 is nonzero in dollars or IsMariedNo5522 is
                // true.
                strPSM = GetString(userInfo, GS.C(549));

                if (strPSM.StartsWith(GS.C(889))) {
                    if (Zero((int)userInfo.SpouceNetIncome)) {
                        if (NzeroDol(userFederalTax.Line303) || IsMariedNo5522) {
                            returnLines.Add(RTLineN(GS.C(6963), 7));
                        }
                    }
                }
            }

            //# 16) FEDERAL TABLE 
            LoadNetfileLines(returnLines, fedNetfileTable);

            //# 17) OTHER PROVINCES MINUS AMOUNTS
            int totalminusAmount = (int)GetMultiValue(GS.C(1079), GS.C(1084));
            int allMinusAmount = (int)(userIncome.Line162 + userIncome.Line164 + userIncome.Line166 + userIncome.Line168 + userIncome.Line170);
            if (totalminusAmount != 0 && totalminusAmount == allMinusAmount) {
                if (Zero(Netfile.L371)) {
                    returnLines.Add(RTLineN(GS.C(6972), 1));
                }
            } else {
                if (ProvSymbol.Equals(GS.C(1108)))
                {
                    string checkLine358 = null;
                    if (Nzero(GetValue(GS.C(6979), GS.C(6988)))) {
                        if (Zero(Netfile.L371)) {
                            if (!ZeroDol(userFederalTax.Line310)) {
                                returnLines.Add(RTLineN(GS.C(6972), 1));
                            }
                        }
                    }
                }
            }

            //# 18) OVERPAYMENT REPAYMENT LINES
            TaxDataRep.T1170Row t1170Row = this.engMgr.DataCache.T1170.Rows[this.rowId] as TaxDataRep.T1170Row;
            if (Nzero(t1170Row.L6822)) {
                if (Zero(GetValue(GS.C(1196), GS.C(1227)))) {
                    returnLines.Add(RTLineN(GS.C(5530), 1));
                    returnLines.Add(RTLineN(GS.C(6997), 1));
                }
            }

            if (Nzero(t1170Row.L6824)) {
                if (Zero(GetValue(GS.C(1263), GS.C(1290)))) {
                    returnLines.Add(RTLineN(GS.C(7004), 1));
                    returnLines.Add(RTLineN(GS.C(7011), 1));
                }
            }

            if (progress != null) {
                progress.NewStep();
            }

            LoadNetfileLines(returnLines, provNetfileTable);
            
            if (progress != null) {
                progress.NewStep();
            }

            // PUBLIC PENSION INFORMATION
            double desDoreCountryEarningAmount = GetMultiValue(GS.C(1122), GS.C(1137)) +
                                                 GetMultiValue(GS.C(1148), GS.C(1137)) +
                                                 GetValue(GS.C(7018), GS.C(1137));

            double desDoreCountryPensionAmount = GetMultiValue(GS.C(1122), GS.C(1163)) +
                                                 GetMultiValue(GS.C(1148), GS.C(1163)) +
                                                 GetValue(GS.C(7018), GS.C(1163));

            if (NzeroDol(desDoreCountryEarningAmount)) {
                returnLines.Add(RTLineN(GS.C(7033), (int)desDoreCountryEarningAmount));
            }

            if (NzeroDol(desDoreCountryPensionAmount)) {
                returnLines.Add(RTLineN(GS.C(7042), (int)desDoreCountryPensionAmount));
            }

            if (TaxApplication.ProductVersion != ProductVersionType.WEB) {
                double eFedS = GetValue(GS.C(349), GS.C(358));

                if (Nzero(eFedS)) {
                    // RTLine100 receives the amounts multiplied by 100, the tax result Line484 and
                    // the form value itself, both tagged with form GS.C(349).
                    returnLines.Add(RTLine100(GS.C(7051), userTaxResult.Line484 * 100, GS.C(349), -1));

                    returnLines.Add(RTLine100(GS.C(7060), GetValue(GS.C(349), GS.C(358)) * 100, GS.C(349), -1));
                    // The joined line is added when any one of the three parts has its expected
                    // length of four, two or two characters. The concatenation still includes the
                    // other parts, whatever their lengths.
                    if (GetString(GS.C(349), GS.C(1440)).Length == 4 ||
                        GetString(GS.C(349), GS.C(1453)).Length == 2 ||
                        GetString(GS.C(349), GS.C(1466)).Length == 2
                    ) {
                        returnLines.Add(RTLine(GS.C(7069), GetString(GS.C(349), GS.C(1440)) +
                                                       GetString(GS.C(349), GS.C(1453)) +
                                                       GetString(GS.C(349), GS.C(1466))
                        ));
                    }
                }

                // Each of the three direct-deposit strings is added as its own line only when it
                // is nonempty; an empty one is skipped without affecting the others.
                if (this.HasDirectDeposit()) {
                    string qc484PV;
                    qc484PV = GetString(GS.C(1326), GS.C(1335));
                    if (qc484PV.Length != 0) {
                        returnLines.Add(RTLine(GS.C(7078), qc484PV));
                    }

                    qc484PV = GetString(GS.C(1326), GS.C(1359));
                    if (qc484PV.Length != 0) {
                        returnLines.Add(RTLine(GS.C(7085), qc484PV));
                    }

                    qc484PV = GetString(GS.C(1326), GS.C(1383));
                    if (qc484PV.Length != 0) {
                        returnLines.Add(RTLine(GS.C(7092), qc484PV));
                    }
                }
            }

            // Selected financial data is skipped entirely when GetNumberOfSFDs returns zero or the
            // return is bankrupt. The record count is sent as GS.C(102) followed by the count.
            int supTabColSize = GetNumberOfSFDs();
            if (supTabColSize != 0) {
                if (!engMgr.IsBankrupt) {
                    //#### OTHER_INFORMATION
                    t1ReturnType.SelectedFinancialDataRecordCount = GS.C(102) + Convert.ToString(supTabColSize);
                    // The array is sized up front. supTabRowIndex is shared by GenXMLProfNetfile
                    // through ref, the processor loop, the TL2 loop and the T2091 loop, and each
                    // writer takes the next free slot.
                    t1ReturnType.SelectedFinancialData = new CRAXML.SelectedFinancialDataType[supTabColSize];

                    int supTabRowIndex = 0;
                    this.GenXMLProfNetfile(t1ReturnType.SelectedFinancialData, progress, false, ref supTabRowIndex);

                    // Up to three GS.C(83) processors, at indexes 0 to 2, are asked. Only non-null
                    // ones with HasSFDRecords add a record and advance the shared index and the
                    // progress.
                    for (int fscIndex = 0; fscIndex < 3; fscIndex++) {
                        TaxFormProcessor mProcessor = engMgr.GetProcessor(GS.C(83), fscIndex);
                        if ((mProcessor != null) && mProcessor.HasSFDRecords) {
                            t1ReturnType.SelectedFinancialData[supTabRowIndex] = new CRAXML.SelectedFinancialDataType();
                            mProcessor.GenerateXMLNetfileSFD(t1ReturnType.SelectedFinancialData[supTabRowIndex], fscIndex);
                            supTabRowIndex++;
                            if (progress != null) {
                                progress.NewStep();
                            }
                        }
                    }

                    //#### TL2
                    for (int tl2Index = 0; tl2Index < 3 && tl2Index < this.engMgr.DataCache.TL2.Rows.Count; tl2Index++) {
                        try {
                            TaxDataRep.TL2Row tl2Row = this.engMgr.DataCache.TL2.Rows[tl2Index] as TaxDataRep.TL2Row;

                            int meansCount = 0;
                            if (Nzero(tl2Row.L8523))
                            {
                                meansCount++;
                            }
                            if (Nzero(tl2Row.L9200))
                            {
                                meansCount++;
                            }
                            if (Nzero(tl2Row.L8528))        //  Meals and Lodging
                            {
                                meansCount++;
                            }

                            if (meansCount > 0) {
                                CRAXML.MealLodgingExpenseDataType mealsExpenseObj = new CRAXML.MealLodgingExpenseDataType();
                                mealsExpenseObj.ReturnLine = new CRAXML.GenericReturnLineType[meansCount];
                                t1ReturnType.SelectedFinancialData[supTabRowIndex] = new CRAXML.SelectedFinancialDataType();
                                t1ReturnType.SelectedFinancialData[supTabRowIndex].Item = mealsExpenseObj;
                                t1ReturnType.SelectedFinancialData[supTabRowIndex].ItemElementName = CRAXML.ItemChoiceType.MealLodgingExpenseData;

                                // meansCount is reset here so it can serve as the write position
                                // in the ReturnLine array it just sized.
                                meansCount = 0;
                                supTabRowIndex++;

                                if (Nzero(tl2Row.L8523)) {
                                    // Amounts are rounded to two decimals. The TL2 row index is
                                    // passed along to tag each line with its row.
                                    mealsExpenseObj.ReturnLine[meansCount] = RTLineTR(GS.C(212), Math.Round(tl2Row.L8523, 2), GS.C(7099), tl2Index);
                                    meansCount++;
                                }
                                if (Nzero(tl2Row.L8528)) {
                                    mealsExpenseObj.ReturnLine[meansCount] = RTLineTR(GS.C(224), Math.Round(tl2Row.L8528, 2), GS.C(7099), tl2Index);
                                    meansCount++;
                                }
                                if (Nzero(tl2Row.L9200)) {
                                    mealsExpenseObj.ReturnLine[meansCount] = RTLineTR(GS.C(233), Math.Round(tl2Row.L9200, 2), GS.C(7099), tl2Index);
                                }
                            }
                        } catch (Exception) {
                        }
                    }

                    int designExistence = 0;

                    // Every T2091 row is visited. A row gets a record when L9954 is nonzero, L9956
                    // is nonzero or L9955 is exactly four characters. A row that does not cast to
                    // T2091Row is skipped.
                    while (designExistence < this.engMgr.DataCache.T2091.Rows.Count) {
                        TaxDataRep.T2091Row prinpalDBRow = this.engMgr.DataCache.T2091.Rows[designExistence] as TaxDataRep.T2091Row;
                        if (prinpalDBRow != null) {
                            if (!Zero(prinpalDBRow.L9954) || prinpalDBRow.L9956 != 0 ||
                                (!prinpalDBRow.IsL9955Null() && prinpalDBRow.L9955.Length == 4)) {
                                CRAXML.DesignationPropertyPrincipalResidenceDataType ppObj =
                                    new CRAXML.DesignationPropertyPrincipalResidenceDataType();
                                t1ReturnType.SelectedFinancialData[supTabRowIndex] = new CRAXML.SelectedFinancialDataType();
                                t1ReturnType.SelectedFinancialData[supTabRowIndex].Item = ppObj;
                                t1ReturnType.SelectedFinancialData[supTabRowIndex].ItemElementName =
                                    CRAXML.ItemChoiceType.DesignationPropertyPrincipalResidenceData;

                                // Increment the index to the next slot
                                supTabRowIndex++;

                                // Set the values from the DB into the XML object
                                ppObj.DesignationPropertyAddress = new CRAXML.DesignationPropertyAddressType();
                                ppObj.DesignationPropertyAddress.AddressStreetText = new CRAXML.AddressStreetText();
                                // Each missing address part falls back to GS.C(134). A present
                                // country goes through CountryCode first.
                                ppObj.DesignationPropertyAddress.AddressStreetText.Value =
                                    !prinpalDBRow.IsStreetNull() ? prinpalDBRow.Street : GS.C(134);
                                ppObj.DesignationPropertyAddress.ProvinceTerritoryStateCode =
                                    !prinpalDBRow.IsProvNull() ? prinpalDBRow.Prov : GS.C(134);
                                ppObj.DesignationPropertyAddress.PostalZipCode = !prinpalDBRow.IsPCNull() ? prinpalDBRow.PC : GS.C(134);

                                ppObj.DesignationPropertyAddress.AddressMunicipalityName = new CRAXML.AddressMunicipalityName();
                                ppObj.DesignationPropertyAddress.AddressMunicipalityName.Value =
                                    !prinpalDBRow.IsCityNull() ? prinpalDBRow.City : GS.C(134);
                                ppObj.DesignationPropertyAddress.CountryCode =
                                    !prinpalDBRow.IsCntryNull() ? CountryCode(prinpalDBRow.Cntry) : GS.C(134);

                                // The lines are counted with the same three tests used to build
                                // the array, then written in the order 9954, 9955, 9956.
                                int lineCount = 0;

                                if (!Zero(prinpalDBRow.L9954))
                                    lineCount++;
                                if (prinpalDBRow.L9956 != 0)
                                    lineCount++;
                                if (!prinpalDBRow.IsL9955Null())
                                    if (prinpalDBRow.L9955.Length == 4)
                                        lineCount++;

                                ppObj.ReturnLine = new CRAXML.GenericReturnLineType[lineCount];
                                lineCount = 0;

                                if (!Zero(prinpalDBRow.L9954))
                                    ppObj.ReturnLine[lineCount++] = RTLineTR(GS.C(261), Math.Round(prinpalDBRow.L9954, 2), GS.C(5649), designExistence);

                                if (!prinpalDBRow.IsL9955Null())
                                    if (prinpalDBRow.L9955.Length == 4)
                                        ppObj.ReturnLine[lineCount++] = RTLineTR(GS.C(270), Convert.ToInt32(prinpalDBRow.L9955), GS.C(5649), designExistence);

                                if (prinpalDBRow.L9956 != 0) ppObj.ReturnLine[lineCount++] = RTLineTR(GS.C(279), Convert.ToInt32(prinpalDBRow.L9956), GS.C(5649), designExistence);
                            }
                        }

                        designExistence++;
                    }
                }
            }

            // Specify the size of the XML returnLine array (container).
            t1ReturnType.ReturnLine = new CRAXML.GenericReturnLineType[returnLines.Count];

            // Each list item is copied with an "as" cast, so the array keeps the same order as the
            // Add calls above.
            int temp = 0;
            foreach (object anItem in returnLines) {
                t1ReturnType.ReturnLine[temp++] = anItem as CRAXML.GenericReturnLineType;
            }

            //#9) Serialize the xml class object.
            try {
                object waitToBeXML;
                // EFILE and EFILE_PLUS serialize the wrapper, which holds both the efiler data and
                // the T1 return; every other product serializes the bare return.
                if (TaxApplication.ProductVersion == ProductVersionType.EFILE || TaxApplication.ProductVersion == ProductVersionType.EFILE_PLUS)
                    waitToBeXML = etobj;
                else
                    waitToBeXML = t1ReturnType;

                // The string is produced with the ENCODING code page, then parsed by XmlDoc and
                // checked by Validate before it is returned.
                string ddResult = SerializeObjectCRA(waitToBeXML, Encoding.GetEncoding(ENCODING));
                Validate(XmlDoc(ddResult));
                return ddResult;
            } catch (Exception e) {
                // The new exception keeps only the original message behind the GS.C(2057) prefix.
                // The original exception is not attached as InnerException.
                throw new Exception(GS.C(2057) + e.Message);
            }
        }
    }
}
