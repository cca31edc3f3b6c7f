/*
 * Builds one T1 return as an XML string from the form data held in this class and its O, CI, PI,
 * II and SSD members, and returns it after passing it through DDI and INI. YEI first prepares two
 * tables (VMI, GMI) and reads the submission row. It then fills a T1ReturnType with taxpayer,
 * residence, spouse, program and status data. It gathers return lines into an ArrayList from fixed
 * checks and from the two tables, and appends selected-financial-data records from forms and table
 * rows. SSD.WI, compared with LND.C, LND.E and LND.N, decides which blocks are written and whether
 * the serialized root is the bare return or an EfileType envelope that also carries preparer data.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Xml.Serialization;
using ZenleRex.TaxEngine2018;
using ZenleRex.TaxEngine2018.CRAXML;
using static ZenleRex.TaxEngine2018.TaxDataRep;

namespace A
{
    public abstract partial class BIS : UND
    {
		/// <summary>
		/// C selects the amended variants of the software ID and adds the amended indicator and
		/// amendment survey data. When E is not null, E.C() is called after several stages. The
		/// result comes from FDI, and any exception along the way is rethrown with GMD.N(2163)
		/// before its message.
		/// </summary>
		private string YEI(bool C, LSD E)
		{
			// Left null only when SSD.WI is LND.C and SSD.HI is true, and the envelope block that
			// dereferences it is skipped in that case.
			YJM m_eSubmissionRow = null;
			LKI();
			if (SSD.WI != LND.C || !SSD.HI)
			{
				// The submission row is read outside LND.C, and whenever SSD.HI is false, as the
				// preparer block below reads it.
				m_eSubmissionRow = this.O.TS.EfileInfo.Rows[0] as YJM;
			}
			TNI();
			// Both tables are built and run through ANI before anything else uses them. ENI later
			// appends lines from acc first and biz second, so that order carries into ReturnLine.
			DataTable acc = VMI();
			DataTable biz = GMI();
			ANI(acc);
			ANI(biz);
			// TrimEnd with an empty array trims trailing white space. The spouse number at 476
			// gets the same prefixing rule.
			string text = CI.E.ToString().TrimEnd(new char[0]);
			if (text.Length == 8)
			{
				if (text.StartsWith(GMD.N(475)) || text.StartsWith(GMD.N(481)))
				{
					text = GMD.N(208) + text;
				}
			}
			// These two strings are not read again. The revision date written out comes from
			// NDI(K) at 173.
			string mStrSoftwareRevisionDate = System.DateTime.Now.ToString(GMD.N(419));
			string mLongT1JqualRevisionDate = System.DateTime.Now.ToString(GMD.N(436));
			string mStrSoftwarePinCode = GMD.N(6668);
			if (SSD.WI != LND.C)
			{
				mStrSoftwarePinCode = this.SSD.DI;
			}
			// Priority is b (LND.E or LND.N), then this.S, then the default. Each level picks its
			// amended variant when C is true. For example, C true with WI equal to LND.N gives
			// GMD.N(6724) whatever S is.
			string mStrSoftwareId = C ? GMD.N(6688) : GMD.N(6679);
			if (this.S)
			{
				mStrSoftwareId = (C ? GMD.N(6706) : GMD.N(6697));
			}
			bool b = SSD.WI == LND.E;
			if (SSD.WI == LND.N)
			{
				b = true;
			}
			if (b)
			{
				mStrSoftwareId = (C ? GMD.N(6724) : GMD.N(6715));
			}
			// The envelope exists only when SSD.HI is false. Only in LND.E or LND.N is t1Return
			// attached to it, and only then is it the object serialized at 830.
			EfileType efileType = null;
			var t1Return = new T1ReturnType();
			if (!SSD.HI)
			{
				if (SSD.WI == LND.E || SSD.WI == LND.N)
				{
					efileType = new EfileType();
					efileType.T1Return = t1Return;
				}
				else
				{
					efileType = new EfileType();
				}
				var efileData = new EfileDataType();
				efileType.EfileData = efileData;
				efileData.DocumentControlNumber = new DocumentControlNumberType();
				efileData.DocumentControlNumber.TaxPreparerEfilerNumber = mStrSoftwarePinCode;
				// The row's own control number is used only when TI() is false and it has exactly
				// 8 characters. Every other case falls back to SSD.QI.
				if (!m_eSubmissionRow.TI())
				{
					if (m_eSubmissionRow.N.Length == 8)
					{
						efileData.DocumentControlNumber.TaxPreparerReturnControlNumber = m_eSubmissionRow.N;
					}
					else
					{
						efileData.DocumentControlNumber.TaxPreparerReturnControlNumber = SSD.QI;
					}
				}
				else
				{
					efileData.DocumentControlNumber.TaxPreparerReturnControlNumber = SSD.QI;
				}

				// A W of 0 or a true SE() clears both Specified flags, so XmlSerializer omits both
				// fields. The expiry date is added only for W of 1 or 2, and only if the YNI value
				// is exactly 8 characters.
				if (!m_eSubmissionRow.SE() && m_eSubmissionRow.W != 0)
				{
					efileData.TaxPreparerAuthorizationIndicator = GMD.N(475);
					efileData.TaxPreparerAuthorizationIndicatorSpecified = true;
					if (m_eSubmissionRow.W == 1 || m_eSubmissionRow.W == 2)
					{
						string d = YNI(GMD.N(4033), GMD.N(6733));
						if (d.Length == 8)
						{
							efileData.TaxPreparerAuthorizationExpiryDate = NDI(d);
							efileData.TaxPreparerAuthorizationExpiryDateSpecified = true;
						}
					}
				}
				else
				{
					efileData.TaxPreparerAuthorizationIndicatorSpecified = false;
					efileData.TaxPreparerAuthorizationExpiryDateSpecified = false;
				}


				// Any value containing GMD.N(481) gives GMD.N(475). Everything else, including an
				// empty value, gives GMD.N(208).
				if (YNI(GMD.N(5979), GMD.N(5988)).Contains(GMD.N(481)))
				{
					efileData.EfilerNOARetrievalAuthorizationIndicator = GMD.N(475);
				}
				else
				{
					efileData.EfilerNOARetrievalAuthorizationIndicator = GMD.N(208);
				}
				// Defaults to GMD.N(481), which maps to Item3. V replaces it only when V is a
				// single character other than GMD.N(208). A single character outside the three
				// codes below matches no branch and leaves the enum at its default.
				string strPreAssessmentReviewContactCode = GMD.N(481);
				if (!m_eSubmissionRow.QE())
				{
					if ((m_eSubmissionRow.V.Length == 1) && (!m_eSubmissionRow.V.Equals(GMD.N(208))))
					{
						strPreAssessmentReviewContactCode = m_eSubmissionRow.V;
					}
				}
				if (strPreAssessmentReviewContactCode == GMD.N(475))
				{
					efileData.TaxPreparerPreAssessmentReviewContactCode = TaxPreparerPreAssessmentReviewContactCode.Item1;
				}
				else if (strPreAssessmentReviewContactCode == GMD.N(478))
				{
					efileData.TaxPreparerPreAssessmentReviewContactCode = TaxPreparerPreAssessmentReviewContactCode.Item2;
				}
				else if (strPreAssessmentReviewContactCode == GMD.N(481))
				{
					efileData.TaxPreparerPreAssessmentReviewContactCode = TaxPreparerPreAssessmentReviewContactCode.Item3;
				}

				// Same rule as the pre-assessment code, applied to the row's CI column.
				string strPostAssessReviewContactCode = GMD.N(481);
				if (!m_eSubmissionRow.GE())
				{
					if (m_eSubmissionRow.CI.Length == 1 && !m_eSubmissionRow.CI.Equals(GMD.N(208)))
					{
						strPostAssessReviewContactCode = m_eSubmissionRow.CI;
					}
				}
				if (strPostAssessReviewContactCode == GMD.N(475))
				{
					efileData.TaxPreparerPostAssessmentReviewContactCode = TaxPreparerPostAssessmentReviewContactCode.Item1;
				}
				else if (strPostAssessReviewContactCode == GMD.N(478))
				{
					efileData.TaxPreparerPostAssessmentReviewContactCode = TaxPreparerPostAssessmentReviewContactCode.Item2;
				}
				else if (strPostAssessReviewContactCode == GMD.N(481))
				{
					efileData.TaxPreparerPostAssessmentReviewContactCode = TaxPreparerPostAssessmentReviewContactCode.Item3;
				}
				// The same ISI(XNI(GMD.N(455), GMD.N(464))) test also chooses the value at 583 and
				// the extra lines at 671.
				if (ISI(XNI(GMD.N(455), GMD.N(464))))
				{
					if (SSD.D.P.Length == 8)
					{
						efileData.DiscounterRegistrationNumber = SSD.D.P;
					}
				}
				efileData.PasswordID = SSD.AI;
			}

			t1Return.SoftwareID = mStrSoftwareId;
			t1Return.SoftwareRevisionDate = NDI(K);
			if (C)
			{
				t1Return.AmendedTaxReturnIndicator = GMD.N(475);
				t1Return.AmendedTaxReturnIndicatorSpecified = true;
			}
			// Written only when PH() is false and BS starts with GMD.N(995). Otherwise the
			// Specified flag stays false and the element is omitted.
			if (!this.PI.PH())
			{
				if (this.PI.BS.StartsWith(GMD.N(995)))
				{
					t1Return.MultipleTaxYearReturnIndicator = GMD.N(475);
					t1Return.MultipleTaxYearReturnIndicatorSpecified = true;
				}
			}
			var td = new TaxpayerDataType();
			t1Return.TaxpayerData = td;
			td.TaxpayerBasicData = new IndividualBasicDataType();
			td.TaxpayerBasicData.TaxpayerBirthDate = NDI(CI.KI);
			td.TaxpayerBasicData.TaxpayerMaritalStatusCode = SNI;
			td.TaxpayerBasicData.TaxpayerSocialInsuranceNumber = text;
					// The indicator is 1 only when YMI is true, CI.KD() is false and CI.SE equals
					// GMD.N(761). Failing any one of these gives 0.
					if ((!YMI) || this.CI.KD() || !this.CI.SE.Equals(GMD.N(761)) )
					{
						td.TaxpayerBasicData.SelfEmployedSpouseDeadlineIndicator = decimal.Zero;
					}
					else
					{
						td.TaxpayerBasicData.SelfEmployedSpouseDeadlineIndicator = decimal.One;
					}
					td.TaxpayerBasicData.TaxYear = PSD.N;

			td.TaxpayerContactData = new IndividualContactDataType();
			// Item1 only for an exact match with GMD.N(640). Any other value, including empty,
			// gives Item2.
			td.TaxpayerContactData.CorrespondenceLanguageCode = (CI.HI.Equals(GMD.N(640)) ? CorrespondenceLanguageCode.Item1 : CorrespondenceLanguageCode.Item2);


			if (SSD.WI != LND.C)
			{
				if (YNI(GMD.N(913), GMD.N(6750)).StartsWith(GMD.N(995)))
				{
					td.TaxpayerContactData.NameChangeIndicator = NameChangeIndicator.Item2;
					td.TaxpayerContactData.NameChangeIndicatorSpecified = true;
				}
			}
			// Each of the five codes is read from the same O.CK group and passed to KNI with its
			// own index value, GMD.N(475) to GMD.N(1935).
			if (C)
			{
				string strAmendmentReasonChangeCode1 = this.O.CK(GMD.N(6773), GMD.N(6786));
				string strAmendmentReasonChangeCode2 = this.O.CK(GMD.N(6773), GMD.N(6799));
				string strAmendmentReasonChangeCode3 = this.O.CK(GMD.N(6773), GMD.N(6812));
				string strAmendmentReasonChangeCode4 = this.O.CK(GMD.N(6773), GMD.N(6825));
				string strAmendmentReasonChangeCode5 = this.O.CK(GMD.N(6773), GMD.N(6838));
				// The array is sized by the total character count of the five codes, not by how
				// many are non-empty. Lengths 2, 0, 1, 0, 0 give 3 slots, and KNI is called for
				// codes 1 and 3 only.
				int totalLength = strAmendmentReasonChangeCode1.Length + strAmendmentReasonChangeCode2.Length + strAmendmentReasonChangeCode3.Length + strAmendmentReasonChangeCode4.Length + strAmendmentReasonChangeCode5.Length;
				if (totalLength != 0)
				{
					t1Return.SurveyData = new SurveyType[totalLength];
					// Passed by ref, so each KNI call starts at the position the previous call
					// left.
					int surveyCount = 0;
					if (strAmendmentReasonChangeCode1.Length != 0)
					{
						this.KNI(strAmendmentReasonChangeCode1, t1Return.SurveyData, ref surveyCount, GMD.N(475));
					}
					if (strAmendmentReasonChangeCode2.Length != 0)
					{
						this.KNI(strAmendmentReasonChangeCode2, t1Return.SurveyData, ref surveyCount, GMD.N(478));
					}
					if (strAmendmentReasonChangeCode3.Length != 0)
					{
						this.KNI(strAmendmentReasonChangeCode3, t1Return.SurveyData, ref surveyCount, GMD.N(481));
					}
					if (strAmendmentReasonChangeCode4.Length != 0)
					{
						this.KNI(strAmendmentReasonChangeCode4, t1Return.SurveyData, ref surveyCount, GMD.N(1927));
					}
					if (strAmendmentReasonChangeCode5.Length != 0)
					{
						this.KNI(strAmendmentReasonChangeCode5, t1Return.SurveyData, ref surveyCount, GMD.N(1935));
					}
				}
			}
			td.TaxpayerContactData.TaxpayerMailingAddress = new MailingAddressType();
			string strAddressCareOfLineText = "";
			// The care-of text is taken only when AS() is false and B is non-empty. After KKI with
			// 26, four substrings from GMD are removed. If that leaves nothing, no care-of element
			// is written.
			if ((!CI.AS()) && (CI.B.Length > 0))
			{
				strAddressCareOfLineText = KKI(CI.B, 26);
				strAddressCareOfLineText = strAddressCareOfLineText.Replace(GMD.N(6851), "");
				strAddressCareOfLineText = strAddressCareOfLineText.Replace(GMD.N(6858), "");
				strAddressCareOfLineText = strAddressCareOfLineText.Replace(GMD.N(6865), "");
				strAddressCareOfLineText = strAddressCareOfLineText.Replace(GMD.N(6872), "");
			}

			td.TaxpayerContactData.TaxpayerMailingAddress = new MailingAddressType();
			if (strAddressCareOfLineText.Length > 0)
			{
				td.TaxpayerContactData.TaxpayerMailingAddress.AddressCareOfLineText = new AddressCareOfLineText();
				td.TaxpayerContactData.TaxpayerMailingAddress.AddressCareOfLineText.Value = KKI(strAddressCareOfLineText);
			}
			td.TaxpayerContactData.TaxpayerMailingAddress.CanadianMailingAddress = new CanadianMailingAddressType();
			td.TaxpayerContactData.TaxpayerMailingAddress.CanadianMailingAddress.AddressMunicipalityName = new AddressMunicipalityName();
			td.TaxpayerContactData.TaxpayerMailingAddress.CanadianMailingAddress.AddressMunicipalityName.Value = KKI(CI.V, 50);

			td.TaxpayerContactData.TaxpayerMailingAddress.CanadianMailingAddress.AddressPostalCode = CI.II;
			td.TaxpayerContactData.TaxpayerMailingAddress.CanadianMailingAddress.AddressStreetText = new AddressStreetText();
			td.TaxpayerContactData.TaxpayerMailingAddress.CanadianMailingAddress.AddressProvinceCode = YKI(CI.CI);
			td.TaxpayerContactData.TaxpayerMailingAddress.CanadianMailingAddress.AddressStreetText.Value = MNI;

			td.TaxpayerContactData.TaxpayerName = new CompleteIndividualNameType();
			td.TaxpayerContactData.TaxpayerName.FamilyName = new FamilyName1();
			td.TaxpayerContactData.TaxpayerName.GivenName = new GivenName1();
			// In LND.C the name elements are still created, but their values are left unset.
			if (SSD.WI != LND.C)
			{
				td.TaxpayerContactData.TaxpayerName.FamilyName.Value = this.CI.S;
				td.TaxpayerContactData.TaxpayerName.GivenName.Value = this.CI.N;
			}
			// Starting with GMD.N(995) gives GMD.N(475) and exactly GMD.N(576) gives GMD.N(478).
			// Anything else, or UZ() true, leaves the indicator unset.
			if (!this.CI.UZ())
			{
				if (this.CI.CN.StartsWith(GMD.N(995)))
				{
					td.TaxpayerContactData.TaxpayerMailingAddress.HomeAddressSameAsMailingAddressIndicator = GMD.N(475);
				}
				else if (this.CI.CN.Equals(GMD.N(576)))
				{
					td.TaxpayerContactData.TaxpayerMailingAddress.HomeAddressSameAsMailingAddressIndicator = GMD.N(478);
				}
			}
			td.TaxpayerResidenceData = new IndividualResidenceDataType();


			// Despite its name, this variable holds a three-state answer that is reused for
			// several questions. GMD.N(208) means no answer, GMD.N(475) maps to Item1 and
			// GMD.N(478) to Item2. It is filled only for the four IX values tested next.
			string strHomeAddressSameAsMailingAddressIndicator = GMD.N(208);
			if (this.IX.Equals(GMD.N(975)) || this.IX.Equals(GMD.N(970)) || this.IX.Equals(GMD.N(903)) || this.IX.Equals(GMD.N(908)))
			{
				string text5 = this.YNI(GMD.N(913), GMD.N(930));
				if (text5.StartsWith(GMD.N(995)))
				{
					strHomeAddressSameAsMailingAddressIndicator = GMD.N(475);
				}
				else if (text5.Equals(GMD.N(576)))
				{
					strHomeAddressSameAsMailingAddressIndicator = GMD.N(478);
				}
			}
			// If the first answer (field 930) is missing, none of the follow-up indicators below
			// are written for any IX.
			if (!strHomeAddressSameAsMailingAddressIndicator.Equals(GMD.N(208)))
			{
				// IX GMD.N(970) writes the aboriginal-land indicator only. The
				// GMD.N(903)/GMD.N(908) branch adds first-nation identification from field 980.
				// The GMD.N(975) branch writes Tlicho, Deline (field 980) and first-nation
				// identification (field 943).
				if (this.IX.Equals(GMD.N(970)))
				{
					td.TaxpayerResidenceData.AboriginalLandResidenceIndicator = (strHomeAddressSameAsMailingAddressIndicator.Equals(GMD.N(475)) ? AboriginalLandResidenceIndicator.Item1 : AboriginalLandResidenceIndicator.Item2);
					td.TaxpayerResidenceData.AboriginalLandResidenceIndicatorSpecified = true;
				}
				else if ((this.IX.Equals(GMD.N(903)) || this.IX.Equals(GMD.N(908))))
				{
					td.TaxpayerResidenceData.AboriginalLandResidenceIndicator = (strHomeAddressSameAsMailingAddressIndicator.Equals(GMD.N(475)) ? AboriginalLandResidenceIndicator.Item1 : AboriginalLandResidenceIndicator.Item2);
					td.TaxpayerResidenceData.AboriginalLandResidenceIndicatorSpecified = true;
					string text6 = this.YNI(GMD.N(913), GMD.N(980));
					// Reset before each new question so an earlier answer cannot carry over into
					// the next indicator.
					strHomeAddressSameAsMailingAddressIndicator = GMD.N(208);
					if (text6.StartsWith(GMD.N(995)))
					{
						strHomeAddressSameAsMailingAddressIndicator = GMD.N(475);
					}
					else if (text6.Equals(GMD.N(576)))
					{
						strHomeAddressSameAsMailingAddressIndicator = GMD.N(478);
					}
					if (!strHomeAddressSameAsMailingAddressIndicator.Equals(GMD.N(208)))
					{
						td.TaxpayerResidenceData.FirstNationIdentificationIndicator = (strHomeAddressSameAsMailingAddressIndicator.Equals(GMD.N(475)) ? FirstNationIdentificationIndicator.Item1 : FirstNationIdentificationIndicator.Item2);
						td.TaxpayerResidenceData.FirstNationIdentificationIndicatorSpecified = true;
					}
				}
				else if (this.IX.Equals(GMD.N(975)))
				{
					// Example: a field 930 answer starting with GMD.N(995) gives Tlicho Item1.
					// Then field 980 equal to GMD.N(576) gives Deline Item2, and an empty field
					// 943 leaves first-nation identification omitted.
					td.TaxpayerResidenceData.TlichoLandResidenceIndicator = (strHomeAddressSameAsMailingAddressIndicator.Equals(GMD.N(475)) ? TlichoLandResidenceIndicator.Item1 : TlichoLandResidenceIndicator.Item2);
					td.TaxpayerResidenceData.TlichoLandResidenceIndicatorSpecified = true;
					string str12 = this.YNI(GMD.N(913), GMD.N(980));
					strHomeAddressSameAsMailingAddressIndicator = GMD.N(208);
					if (str12.StartsWith(GMD.N(995)))
					{
						strHomeAddressSameAsMailingAddressIndicator = GMD.N(475);
					}
					else if (str12.Equals(GMD.N(576)))
					{
						strHomeAddressSameAsMailingAddressIndicator = GMD.N(478);
					}
					if (!strHomeAddressSameAsMailingAddressIndicator.Equals(GMD.N(208)))
					{
						td.TaxpayerResidenceData.DelineLandResidenceIndicator = (strHomeAddressSameAsMailingAddressIndicator.Equals(GMD.N(475)) ? DelineLandResidenceIndicator.Item1 : DelineLandResidenceIndicator.Item2);
						td.TaxpayerResidenceData.DelineLandResidenceIndicatorSpecified = true;
					}
					strHomeAddressSameAsMailingAddressIndicator = GMD.N(208);
					string str13 = this.YNI(GMD.N(913), GMD.N(943));
					if (str13.StartsWith(GMD.N(995)))
					{
						strHomeAddressSameAsMailingAddressIndicator = GMD.N(475);
					}
					else if (str13.Equals(GMD.N(576)))
					{
						strHomeAddressSameAsMailingAddressIndicator = GMD.N(478);
					}
					if (!strHomeAddressSameAsMailingAddressIndicator.Equals(GMD.N(208)))
					{
						td.TaxpayerResidenceData.FirstNationIdentificationIndicator = (strHomeAddressSameAsMailingAddressIndicator.Equals(GMD.N(475)) ? FirstNationIdentificationIndicator.Item1 : FirstNationIdentificationIndicator.Item2);
						td.TaxpayerResidenceData.FirstNationIdentificationIndicatorSpecified = true;
					}
				}
			}
			// The current province is written only when the trimmed USI value is exactly two
			// characters. The year-end province at 380 is passed to YKI whatever its length.
			string strText = this.USI(this.YNI(CI, GMD.N(107))).Trim();
			if (strText.Length == 2)
			{
				td.TaxpayerResidenceData.TaxpayerCurrentResidenceProvinceCode = YKI(strText);
				td.TaxpayerResidenceData.TaxpayerCurrentResidenceProvinceCodeSpecified = true;
			}
			strText = this.USI(this.YNI(CI, GMD.N(6879))).Trim();
			td.TaxpayerResidenceData.TaxpayerYearEndResidenceProvinceCode = YKI(strText);
			// Field 581 is tried first and field 600 only if 581 is not 10 characters. The first
			// three characters become the area code and the last seven the local number, so
			// "6135550123" gives "613" and "5550123".
			strText = YNI(CI, GMD.N(581));
			if (strText.Length != 10)
			{
				strText = YNI(CI, GMD.N(600));
			}
			if (strText.Length == 10)
			{
				td.TaxpayerContactData.TaxpayerHomeTelephoneNumber = new NorthAmericanTelephoneNumberType();
				td.TaxpayerContactData.TaxpayerHomeTelephoneNumber.TelephoneAreaCode = strText.Substring(0, 3);
				td.TaxpayerContactData.TaxpayerHomeTelephoneNumber.TelephoneLocalNumber = strText.Substring(3);
			}
			strText = YNI(CI, GMD.N(6896));
			// Values of four characters or fewer are treated as absent.
			if (strText.Length > 4)
			{
				td.TaxpayerContactData.TaxpayerEmailAddress = strText;
			}
			// Only for IX GMD.N(903) and a five-character field 943. Specified is set first and
			// cleared in the final else, so a value outside the listed codes drops the element.
			if (IX.Equals(GMD.N(903)))
			{
				string str13 = YNI(CI, GMD.N(943));
				if (str13.Length == 5)
				{
					td.TaxpayerResidenceData.YukonFirstNationsSettlementNumberSpecified = true;
					if (str13 == GMD.N(6907))
					{
						td.TaxpayerResidenceData.YukonFirstNationsSettlementNumber = YukonFirstNationsSettlementNumber.Item11001;
					}
					else if (str13 == GMD.N(6918))
					{
						td.TaxpayerResidenceData.YukonFirstNationsSettlementNumber = YukonFirstNationsSettlementNumber.Item11002;
					}
					else if (str13 == GMD.N(6929))
					{
						td.TaxpayerResidenceData.YukonFirstNationsSettlementNumber = YukonFirstNationsSettlementNumber.Item11003;
					}
					else if (str13 == GMD.N(6940))
					{
						td.TaxpayerResidenceData.YukonFirstNationsSettlementNumber = YukonFirstNationsSettlementNumber.Item11004;
					}
					else if (str13 == GMD.N(6951))
					{
						td.TaxpayerResidenceData.YukonFirstNationsSettlementNumber = YukonFirstNationsSettlementNumber.Item11006;
					}
					else if (str13 == GMD.N(6962))
					{
						td.TaxpayerResidenceData.YukonFirstNationsSettlementNumber = YukonFirstNationsSettlementNumber.Item11007;
					}
					else if (str13 == GMD.N(6973))
					{
						td.TaxpayerResidenceData.YukonFirstNationsSettlementNumber = YukonFirstNationsSettlementNumber.Item11009;
					}
					else if (str13 == GMD.N(6984))
					{
						td.TaxpayerResidenceData.YukonFirstNationsSettlementNumber = YukonFirstNationsSettlementNumber.Item11010;
					}
					else if (str13 == GMD.N(6995))
					{
						td.TaxpayerResidenceData.YukonFirstNationsSettlementNumber = YukonFirstNationsSettlementNumber.Item11011;
					}
					else if (str13 == GMD.N(7006))
					{
						td.TaxpayerResidenceData.YukonFirstNationsSettlementNumber = YukonFirstNationsSettlementNumber.Item11012;
					}
					else if (str13 == GMD.N(7017))
					{
						td.TaxpayerResidenceData.YukonFirstNationsSettlementNumber = YukonFirstNationsSettlementNumber.Item11013;
					}
					else
					{
						td.TaxpayerResidenceData.YukonFirstNationsSettlementNumberSpecified = false;
					}
				}
			}
			if ((!CI.VZ()) && (CI.IN.Length == 8))
			{
				td.TaxpayerResidenceData.ProvinceOfResidenceEffectiveDate = NDI(CI.IN);
				td.TaxpayerResidenceData.ProvinceOfResidenceEffectiveDateSpecified = true;
			}
			// The four-character RE is appended to PSD.N, the same value written as TaxYear at
			// 201, and the combined string goes to NDI.
			if ((!CI.PD()) && (CI.RE.Length == 4))
			{
				td.TaxpayerResidenceData.ImmigrantEntryDate = NDI(PSD.N + CI.RE);
				td.TaxpayerResidenceData.ImmigrantEntryDateSpecified = true;
			}
			bool YI = false;
			bool ZI = false;
			// WNI is consulted only when the matching PI flag is 1. Otherwise YI and ZI stay false
			// and cannot open the spouse block on their own.
			if (PI.MI == 1)
			{
				YI = WNI(5522);
			}
			if (PI.PS == 1)
			{
				ZI = WNI(5773);
			}
			// The spouse block opens for CI.WI equal to GMD.N(475) or GMD.N(478), for CI.WI equal
			// to GMD.N(481) when PI field 484 starts with GMD.N(995), or whenever ZI or YI is
			// true.
			if ((((this.CI.WI.Equals(GMD.N(475)) || this.CI.WI.Equals(GMD.N(478))) || (this.CI.WI.Equals(GMD.N(481)) && this.YNI(PI, GMD.N(484)).StartsWith(GMD.N(995)))) || (ZI || YI)))
			{
				td.TaxpayerSpouseData = new IndividualSpouseDataType();
				string text7 = Convert.ToString(CI.JI);
				if (text7.Length == 8)
				{
					if (text7.StartsWith(GMD.N(475)) || text7.StartsWith(GMD.N(481)))
					{
						text7 = GMD.N(208) + text7;
					}
				}
				// Any number that is not nine characters after prefixing is replaced by GMD.N(257)
				// rather than omitted.
				if (text7.Length != 9)
				{
					text7 = GMD.N(257);
				}
				td.TaxpayerSpouseData.SpouseSocialInsuranceNumber = text7;
				// The MKI result is cut to four characters or right-padded with spaces to four, so
				// "Al" becomes "Al" plus two spaces. An empty result writes no given-name element.
				string text8 = this.MKI(YNI(CI, GMD.N(506)));
				if (text8.Length > 0)
				{
					if (text8.Length > 4)
					{
						text8 = text8.Substring(0, 4);
					}
					else
					{
						text8 = text8.PadRight(4, ' ');
					}
					td.TaxpayerSpouseData.SpouseGivenName = new SpouseGivenName();
					td.TaxpayerSpouseData.SpouseGivenName.Value = text8;
				}
				// Spouse amounts are cast to int, which truncates cents. They are included only
				// when non-zero, and when PI.PS is 1 only if ZI is also true.
				if ((int)CI.XI != 0 && (PI.PS != 1 || ZI))
				{
					// For example, 1234.99 is written as "1234", and 0.5 casts to 0 and is
					// skipped.
					td.TaxpayerSpouseData.SpouseNetIncomeAmount = Convert.ToString((int)CI.XI);
				}
				if ((int)CI.YI != 0 && (PI.PS != 1 || ZI))
				{
					td.TaxpayerSpouseData.SpouseUniversalChildCareBenefitAmount = Convert.ToString((int)CI.YI);
				}
				if ((int)CI.CE != 0 && (PI.PS != 1 || ZI))
				{
					td.TaxpayerSpouseData.SpouseUniversalChildCareRepaymentAmount = Convert.ToString((int)CI.CE);
				}
			}
			t1Return.RelatedProgramData = new RelatedProgramDataType();
			// GMD.N(816) maps to Item1 and GMD.N(805) to Item2. Any other value leaves the
			// indicator at its default.
			if (this.YNI(CI, GMD.N(790)).Equals(GMD.N(816)))
			{
				t1Return.RelatedProgramData.CanadianCitizenshipIndicator = CanadianCitizenshipIndicator.Item1;
			}
			else if (this.YNI(CI, GMD.N(790)).Equals(GMD.N(805)))
			{
				t1Return.RelatedProgramData.CanadianCitizenshipIndicator = CanadianCitizenshipIndicator.Item2;
			}
			// Specified is set first and cleared when the answer is neither GMD.N(860), which maps
			// to Item02, nor GMD.N(875), which maps to Item01.
			t1Return.RelatedProgramData.ElectionsCanadaAuthorizationIndicatorSpecified = true;
			if (this.YNI(CI, GMD.N(829)).Equals(GMD.N(860)))
			{
				t1Return.RelatedProgramData.ElectionsCanadaAuthorizationIndicator = ElectionsCanadaAuthorizationIndicator.Item02;
			}
			else if (this.YNI(CI, GMD.N(829)).Equals(GMD.N(875)))
			{
				t1Return.RelatedProgramData.ElectionsCanadaAuthorizationIndicator = ElectionsCanadaAuthorizationIndicator.Item01;
			}
			else
			{
				t1Return.RelatedProgramData.ElectionsCanadaAuthorizationIndicatorSpecified = false;
			}
			if (SSD.WI != LND.C)
			{
				// UE is checked before BE, so at most one of the bankruptcy and deceased blocks is
				// written. Neither is written in LND.C.
				if (this.O.UE)
				{
					t1Return.BankruptcyData = new BankruptcyDataType();
					t1Return.BankruptcyData.BankruptcyIndicator = Decimal.One;
					t1Return.BankruptcyData.PostBankruptcyNetIncomeAmount = Convert.ToString((int)this.CI.AI);
					if (this.IX.Equals(GMD.N(678)))
					{
						t1Return.BankruptcyData.PostBankruptcyAdjustedNetIncomeAmount = GMD.N(475);
					}
					else
					{
						t1Return.BankruptcyData.PostBankruptcyAdjustedNetIncomeAmount = GMD.N(208);
					}
				}
				else if (this.O.BE)
				{
					t1Return.DeceasedData = new DeceasedDataType();
					t1Return.DeceasedData.DeceasedIndicator = Decimal.One;
					t1Return.DeceasedData.DeathDateSpecified = true;
					// The death date defaults to GMD.N(240). CI.FI replaces it only when PM() is
					// false and FI has exactly eight characters. DeathDateSpecified is true either
					// way.
					string strDeceasedDate = GMD.N(240);
					if (!this.CI.PM())
					{
						if (CI.FI.Length == 8)
						{
							strDeceasedDate = CI.FI;
						}
					}
					t1Return.DeceasedData.DeathDate = NDI(strDeceasedDate);
				}
			}
			ArrayList arrayList = new ArrayList();
			// This first line is always added: value 1 when II.N equals GMD.N(1005), otherwise 2.
			if (II.N.Equals(GMD.N(1005)))
			{
				arrayList.Add(UKI(GMD.N(998), 1));
			}
			else
			{
				arrayList.Add(UKI(GMD.N(998), 2));
			}
			if (!SSD.HI)
			{
				// Value 3 when the ISI test holds. Otherwise 1 when PI.KH() is true or PI.AS
				// equals GMD.N(475), and otherwise 2. None of these is added when SSD.HI is true.
				if (this.ISI(XNI(GMD.N(455), GMD.N(464))))
				{
					arrayList.Add(UKI(GMD.N(7028), 3));
				}
				else if ((this.PI.KH() || this.PI.AS.Equals(GMD.N(475))))
				{
					arrayList.Add(UKI(GMD.N(7028), 1));
				}
				else
				{
					arrayList.Add(UKI(GMD.N(7028), 2));
				}
			}
			if (this.YNI(PI, GMD.N(1076)).StartsWith(GMD.N(995)))
			{
				arrayList.Add(UKI(GMD.N(7035), 1));
			}
			string strDentalExpenses = this.YNI(PI, GMD.N(1096));
			if (strDentalExpenses.StartsWith(GMD.N(995)))
			{
				arrayList.Add(UKI(GMD.N(7042), 7));
			}
			strDentalExpenses = this.YNI(PI, GMD.N(1120));
			if (strDentalExpenses.StartsWith(GMD.N(995)))
			{
				arrayList.Add(UKI(GMD.N(7051), 7));
			}
			if (this.JMI)
			{
				arrayList.Add(UKI(GMD.N(7060), 7));
			}
			if (E != null)
			{
				E.C();
			}
			if (this.KMI)
			{
				strDentalExpenses = this.YNI(CI, GMD.N(655));
				// All of these must hold: KMI, field 655 starting with GMD.N(995), and NSI of the
				// truncated CI.XI. In addition, either ESI(L.UI) or IE must be true.
				if (strDentalExpenses.StartsWith(GMD.N(995)) && this.NSI((int)CI.XI) && (this.ESI(L.UI) || this.IE))
				{
					arrayList.Add(UKI(GMD.N(7069), 7));
				}
			}

			// The acc lines go after the fixed lines above and before the lines from 628 onward.
			this.ENI(arrayList, acc);
			int ZM = (int)this.VSI(GMD.N(1185), GMD.N(1190));
			// The five II amounts are summed before truncation. For example, 100.4 + 0 + 0 + 0 +
			// 200.4 = 300.8 becomes 300 and must equal the truncated VSI value ZM. Because of the
			// else-if, line GMD.N(7078) is added at most once.
			int num17 = (int)(this.II.FE + this.II.AE + this.II.WE + this.II.JE + this.II.QE);
			if (ZM != 0 && ZM == num17 && this.NSI(this.PI.NE))
			{
				arrayList.Add(UKI(GMD.N(7078), 1));
			}
			else if (this.IX.Equals(GMD.N(1214)) && (this.ISI(XNI(GMD.N(7085), GMD.N(7094))) && (this.NSI(PI.NE) && !SSI(L.KE))))
			{
				arrayList.Add(UKI(GMD.N(7078), 1));
			}
			// The `as` cast yields null for a row that is not a JGM.
			JGM jgm = this.O.TS.T1170.Rows[P] as JGM;
			// Each test adds two lines together, both with value 1.
			if (ISI(jgm.M) && NSI(XNI(GMD.N(1302), GMD.N(1333))))
			{
				arrayList.Add(UKI(GMD.N(5636), 1));
				arrayList.Add(UKI(GMD.N(7103), 1));
			}
			if (ISI(jgm.D) && NSI(XNI(GMD.N(1369), GMD.N(1396))))
			{
				arrayList.Add(UKI(GMD.N(7110), 1));
				arrayList.Add(UKI(GMD.N(7117), 1));
			}

			if (E != null)
			{
				E.C();
			}
			this.ENI(arrayList, biz);
			if (E != null)
			{
				E.C();
			}
			// Each total sums the same column from three sources. The line is added only when ESI
			// accepts the total, and its value is truncated to an int.
			double value = VSI(GMD.N(1228), GMD.N(1243)) + VSI(GMD.N(1254), GMD.N(1243)) + XNI(GMD.N(7124), GMD.N(1243));
			double value2 = VSI(GMD.N(1228), GMD.N(1269)) + VSI(GMD.N(1254), GMD.N(1269)) + XNI(GMD.N(7124), GMD.N(1269));
			if (ESI(value))
			{
				arrayList.Add(UKI(GMD.N(7139), (int)value));
			}
			if (ESI(value2))
			{
				arrayList.Add(UKI(GMD.N(7148), (int)value2));
			}
			if (SSD.WI != LND.C)
			{
				if (ISI(XNI(GMD.N(455), GMD.N(464))))
				{
					// Both values are scaled by 100.0 before GKI, so 0.25 is passed as 25.0.
					arrayList.Add(GKI(GMD.N(7157), this.Q.JI * 100.0, GMD.N(455), -1));
					arrayList.Add(GKI(GMD.N(7166), XNI(GMD.N(455), GMD.N(464)) * 100.0, GMD.N(455), -1));
					// Any one part having its expected length (4, 2 or 2) is enough. All three
					// parts are then concatenated as they are, even if the others are empty.
					if (YNI(GMD.N(455), GMD.N(1546)).Length == 4 || YNI(GMD.N(455), GMD.N(1559)).Length == 2 || YNI(GMD.N(455), GMD.N(1572)).Length == 2)
					{
						arrayList.Add(VKI(GMD.N(7175), YNI(GMD.N(455), GMD.N(1546)) + YNI(GMD.N(455), GMD.N(1559)) + YNI(GMD.N(455), GMD.N(1572))));
					}
				}
				// When QMI is true, up to three text lines are added, one per non-empty field.
				if (this.QMI())
				{
					string mStrText = YNI(GMD.N(1432), GMD.N(1441));
					if (mStrText.Length != 0)
					{
						arrayList.Add(VKI(GMD.N(7184), mStrText));
					}
					mStrText = YNI(GMD.N(1432), GMD.N(1465));
					if (mStrText.Length != 0)
					{
						arrayList.Add(VKI(GMD.N(7191), mStrText));
					}
					mStrText = YNI(GMD.N(1432), GMD.N(1489));
					if (mStrText.Length != 0)
					{
						arrayList.Add(VKI(GMD.N(7198), mStrText));
					}
				}
			}
			// No selected financial data is written when PMI is 0 or O.UE is true.
			int num19 = PMI;
			if (num19 != 0)
			{
				if ((!this.O.UE))
				{
					t1Return.SelectedFinancialDataRecordCount = GMD.N(208) + Convert.ToString(num19);
					// The array is sized once from PMI and is never grown. PMI must cover every
					// record written by NNI and the three loops below, which share recordIndex as
					// the next free slot.
					t1Return.SelectedFinancialData = new SelectedFinancialDataType[num19];
					int recordIndex = 0;
					// NNI starts at slot 0 and advances recordIndex through the ref argument.
					this.NNI(t1Return.SelectedFinancialData, E, false, ref recordIndex);
					for (int formIndex = 0; formIndex < 3; formIndex++)
					{
						// Up to three forms are fetched by index. Only non-null forms with OG true
						// get a slot, which KX fills.
						BIS form = this.O.UK(GMD.N(189), formIndex);
						if ((form != null) && form.OG)
						{
							t1Return.SelectedFinancialData[recordIndex] = new SelectedFinancialDataType();
							form.KX(t1Return.SelectedFinancialData[recordIndex], formIndex);
							recordIndex++;
							if (E != null)
							{
								E.C();
							}
						}
					}
					// At most the first three TL2 rows are handled. A row gets a record only if at
					// least one of AS, HS and JS passes ISI.
					for (int tl2Index = 0; (tl2Index < 3) && (tl2Index < this.O.TS.TL2.Rows.Count); tl2Index++)
					{
						try
						{
							PYM tl2Row = this.O.TS.TL2.Rows[tl2Index] as PYM;
							int lineCount = 0;
							if (this.ISI(tl2Row.AS))
							{
								lineCount++;
							}
							if (this.ISI(tl2Row.HS))
							{
								lineCount++;
							}
							if (this.ISI(tl2Row.JS))
							{
								lineCount++;
							}
							if (lineCount != 0)
							{
								MealLodgingExpenseDataType mealData = new MealLodgingExpenseDataType();
								mealData.ReturnLine = new GenericReturnLineType[lineCount];
								t1Return.SelectedFinancialData[recordIndex] = new SelectedFinancialDataType();
								t1Return.SelectedFinancialData[recordIndex].Item = mealData;
								t1Return.SelectedFinancialData[recordIndex].ItemElementName = ItemChoiceType.MealLodgingExpenseData;
								// The counter is reset so it can act as the write cursor for the
								// ReturnLine array it just sized.
								lineCount = 0;
								recordIndex++;
								if (this.ISI(tl2Row.AS))
								{
									// Lines are written in the order AS, JS, HS. This differs from
									// the counting order, but the same three tests are used, so
									// the array is filled exactly. Values are rounded to two
									// decimals.
									mealData.ReturnLine[lineCount] = this.QKI(GMD.N(318), Math.Round(tl2Row.AS, 2), GMD.N(7205), tl2Index);
									lineCount++;
								}
								if (this.ISI(tl2Row.JS))
								{
									mealData.ReturnLine[lineCount] = this.QKI(GMD.N(330), Math.Round(tl2Row.JS, 2), GMD.N(7205), tl2Index);
									lineCount++;
								}
								if (this.ISI(tl2Row.HS))
								{
									mealData.ReturnLine[lineCount] = this.QKI(GMD.N(339), Math.Round(tl2Row.HS, 2), GMD.N(7205), tl2Index);
								}
							}
						}
						catch (Exception)
						{
						}
					}
					for (int residenceIndex = 0; residenceIndex < this.O.TS.T2091.Rows.Count; residenceIndex++)
					{
						PXM residenceRow = this.O.TS.T2091.Rows[residenceIndex] as PXM;
						// A row gets a record when A fails NSI, B is non-zero, or T has four
						// characters with CS() false. The same three tests size ReturnLine below,
						// so it is filled exactly.
						if ((residenceRow != null) &&
							(!this.NSI(residenceRow.A) || (residenceRow.B != 0) ||
								(!residenceRow.CS() && (residenceRow.T.Length == 4))))
						{
							DesignationPropertyPrincipalResidenceDataType residenceData = new DesignationPropertyPrincipalResidenceDataType();
							t1Return.SelectedFinancialData[recordIndex] = new SelectedFinancialDataType();
							t1Return.SelectedFinancialData[recordIndex].Item = residenceData;
							t1Return.SelectedFinancialData[recordIndex].ItemElementName = ItemChoiceType.DesignationPropertyPrincipalResidenceData;
							recordIndex++;
							residenceData.DesignationPropertyAddress = new DesignationPropertyAddressType();
							residenceData.DesignationPropertyAddress.AddressStreetText = new AddressStreetText();
							// Each address part is written as an empty string when its matching
							// check (HN, PN, UN, VN or XN) is true.
							residenceData.DesignationPropertyAddress.AddressStreetText.Value = !residenceRow.HN() ? residenceRow.M : "";
							residenceData.DesignationPropertyAddress.ProvinceTerritoryStateCode = !residenceRow.PN() ? residenceRow.K : "";
							residenceData.DesignationPropertyAddress.PostalZipCode = !residenceRow.UN() ? residenceRow.D : "";
							residenceData.DesignationPropertyAddress.AddressMunicipalityName = new AddressMunicipalityName();
							residenceData.DesignationPropertyAddress.AddressMunicipalityName.Value = !residenceRow.VN() ? residenceRow.Z : "";
							residenceData.DesignationPropertyAddress.CountryCode = !residenceRow.XN() ? this.IDI(residenceRow.R) : "";
							int residenceLineCount = 0;
							if (!this.NSI(residenceRow.A))
							{
								residenceLineCount++;
							}
							if (residenceRow.B != 0)
							{
								residenceLineCount++;
							}
							if (!residenceRow.CS() && (residenceRow.T.Length == 4))
							{
								residenceLineCount++;
							}
							residenceData.ReturnLine = new GenericReturnLineType[residenceLineCount];
							residenceLineCount = 0;
							if (!this.NSI(residenceRow.A))
							{
								residenceData.ReturnLine[residenceLineCount++] = this.QKI(GMD.N(367), Math.Round(residenceRow.A, 2), GMD.N(5755), residenceIndex);
							}
							if (!residenceRow.CS() && residenceRow.T.Length == 4)
							{
								// Convert.ToInt32 throws on a non-numeric T, and nothing in this
								// loop catches it. The exception reaches the outer handler only if
								// it is raised inside the try at 828.
								residenceData.ReturnLine[residenceLineCount++] = this.QKI(GMD.N(376), Convert.ToInt32(residenceRow.T), GMD.N(5755), residenceIndex);
							}
							if (residenceRow.B != 0)
							{
								residenceData.ReturnLine[residenceLineCount++] = this.QKI(GMD.N(385), Convert.ToInt32(residenceRow.B), GMD.N(5755), residenceIndex);
							}
						}
					}
				}
			}
			// The lines keep their ArrayList order. Any entry that is not a GenericReturnLineType
			// is stored as null.
			t1Return.ReturnLine = new GenericReturnLineType[arrayList.Count];
			int reportLinesIndex = 0;
			foreach (object o in arrayList)
			{
				GenericReturnLineType ln = o as GenericReturnLineType;
				t1Return.ReturnLine[reportLinesIndex++] = ln;
			}

			try
			{
				// The envelope is serialized only in LND.E or LND.N and the bare return in every
				// other mode, using the encoding named by BIS.E. The XML goes through DDI and INI
				// before it is returned.
				string value11 = this.FDI((SSD.WI != LND.E && SSD.WI != LND.N) ? ((object)t1Return) : ((object)efileType), Encoding.GetEncoding(BIS.E));
				this.INI(this.DDI(value11));
				return value11;
			}
			catch (Exception ex)
			{
				// Only the original message is carried into the new exception. Its type and stack
				// trace are not attached.
				throw new Exception(GMD.N(2163) + ex.Message);
			}
		}
    }
}
