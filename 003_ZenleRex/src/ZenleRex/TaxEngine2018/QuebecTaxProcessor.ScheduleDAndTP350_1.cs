using System;
using System.Collections.Specialized;
using System.Data;
using ZenleRex.TaxEngine2018;
namespace ZenleRex.TaxEngine2018
{
	public partial class QuebecTaxProcessor : ProvincialTaxProcessor
	{
		private void ComputeTP965_55()
		{
			// Both tables must already contain a row, because only Rows[0] is read and cast to its
			// typed row class.
			TaxQCDataRep.TP965_55Row tP965_55Row = JB.TP965_55.Rows[0] as TaxQCDataRep.TP965_55Row;
			TaxQCDataRep.TP_D154Row tP_D154Row = JB.TP_D154.Rows[0] as TaxQCDataRep.TP_D154Row;

			tP965_55Row.Line12 = GetMultiValue(JB.RL7, TaxQCDataRep.D154_6338_L33);
			tP965_55Row.Line15 = tP965_55Row.Line10 + tP965_55Row.Line12;
			tP965_55Row.Line16 = GetMultiValue(JB.RL7, TaxQCDataRep.D154_14895_L34);
			tP965_55Row.Line17 = Sub(tP965_55Row.Line15, tP965_55Row.Line16);
			tP965_55Row.Line21 = GetMultiValue(JB.RL7, TaxQCDataRep.D154_15196_L41);
			tP965_55Row.Line22 = tP965_55Row.Line16 + tP965_55Row.Line21;
			// Line27 depends only on the stored Line24 and Line26, so it does not change with the
			// RL7 values fetched above.
			tP965_55Row.Line27 = Sub(tP965_55Row.Line24, tP965_55Row.Line26);

			tP965_55Row.Line33 = tP965_55Row.Line21 + tP965_55Row.Line30 + tP965_55Row.Line31;
			tP965_55Row.Line34 = Sub(tP965_55Row.Line17, tP965_55Row.Line33);

			tP965_55Row.Line36 = Sub(tP965_55Row.Line27, tP965_55Row.Line34);

			// Line37 is capped at Line22. For example, Line36 = 500 and Line22 = 300 give Line37 =
			// 300, while Line36 = 200 stays 200.
			tP965_55Row.Line37 = tP965_55Row.Line36;
			if (tP965_55Row.Line37 > tP965_55Row.Line22)
				tP965_55Row.Line37 = tP965_55Row.Line22;

			tP_D154Row.Line14 = tP965_55Row.Line37;
		}

		/// <summary>
		/// Reads the stored Line36 without recomputing it, so the answer depends on the last
		/// ComputeTP752_0_0_6 run or on the value already saved.
		/// </summary>
		public bool RequireTP752_0_0_6
		{
			get
			{
				TaxQCDataRep.TP752_0_0_6Row trow = JB.TP752_0_0_6.Rows[0] as TaxQCDataRep.TP752_0_0_6Row;
				return Nzero(trow.Line36);
			}
		}

		/// <summary>
		/// Computes form TP-752.0.0.6
		/// </summary>
		/// <returns>The TP-752.0.0.6 line 36 value</returns>
		private double ComputeTP752_0_0_6()
		{
			// The calculation runs top to bottom through the form lines. Each line reads only
			// lines computed before it or entered by the user, so the order of statements below
			// matters.
			TaxQCDataRep.TP752_0_0_6Row tP752_0_0_6Row = JB.TP752_0_0_6.Rows[0] as TaxQCDataRep.TP752_0_0_6Row;

			// For any processing table other than TAXTABLE2018QCAPRSME, the stored Line36 is
			// returned unchanged and nothing else on the row is touched.
			if (!ProcessingTableName.Equals(TaxEngineConstants.TAXTABLE2018QCAPRSME))
				return tP752_0_0_6Row.Line36;

			// The number of days in the year is the divisor that turns Line1, Line9 and Line12
			// into daily amounts. For example, Line1 = 36500 over 365 days gives Line2 = 100.
			int numberOfDaysInYear = TaxFormProcessor.NumberOfDaysInYear;


			#region QC computation for TP-752.0.0.6
			// Line6 and Line25 are overwritten with the same constant on every run, so any user
			// entry on those lines is lost.
			tP752_0_0_6Row.Line6 = 41.13;
			tP752_0_0_6Row.Line25 = 41.13;
			// A percentage above 100 on Line4 or Line14 is reset to 0 rather than clamped to 100.
			// A day count above the year length is also reset to 0.
			if (tP752_0_0_6Row.Line4 > 100)
				tP752_0_0_6Row.Line4 = 0.0;
			if (tP752_0_0_6Row.Line14 > 100)
				tP752_0_0_6Row.Line14 = 0.0;
			if (tP752_0_0_6Row.Line23 > numberOfDaysInYear)
				tP752_0_0_6Row.Line23 = 0;
			if (tP752_0_0_6Row.Line34 > numberOfDaysInYear)
				tP752_0_0_6Row.Line34 = 0;

			

			// Line19 is the remaining share after Line4. For example, Line4 = 30 gives Line19 =
			// 70, and Line30 repeats it for the second part of the form. A Line4 reset to 0 above
			// makes this 100.
			tP752_0_0_6Row.Line19 = 100.0 - tP752_0_0_6Row.Line4;
			tP752_0_0_6Row.Line30 = tP752_0_0_6Row.Line19;

			// line 1
			tP752_0_0_6Row.Line2 = tP752_0_0_6Row.Line1 / numberOfDaysInYear;
			// line 5
			tP752_0_0_6Row.Line5 = DolMultiply(tP752_0_0_6Row.Line2, tP752_0_0_6Row.Line4 / 100);
			// line 8
			tP752_0_0_6Row.Line8 = DolMultiply(tP752_0_0_6Row.Line6, tP752_0_0_6Row.Line4 / 100);

			// line 9
			tP752_0_0_6Row.Line10 = tP752_0_0_6Row.Line9 / numberOfDaysInYear;
			// line 12
			tP752_0_0_6Row.Line13 = tP752_0_0_6Row.Line12 / numberOfDaysInYear;
			// line 15
			tP752_0_0_6Row.Line15 = DolMultiply(tP752_0_0_6Row.Line13, tP752_0_0_6Row.Line14 / 100);
			// line 18
			tP752_0_0_6Row.Line18 = Sub(tP752_0_0_6Row.Line15, tP752_0_0_6Row.Line5);
			// line 20
			tP752_0_0_6Row.Line20 = DolMultiply(tP752_0_0_6Row.Line18, tP752_0_0_6Row.Line19 / 100);
			// line 22
			tP752_0_0_6Row.Line22 = Sub(tP752_0_0_6Row.Line20, tP752_0_0_6Row.Line10);
			// line 24
			tP752_0_0_6Row.Line24 = DolMultiply(tP752_0_0_6Row.Line22, tP752_0_0_6Row.Line23);

			// line 27
			tP752_0_0_6Row.Line27 = DolMultiply(tP752_0_0_6Row.Line25, tP752_0_0_6Row.Line14 / 100);
			// line 28
			tP752_0_0_6Row.Line28 = tP752_0_0_6Row.Line5;
			// Line28 is the smaller of Line5 and Line8. For example, Line2 = 100 and Line4 = 30
			// make Line5 about 30 through DolMultiply. If Line8 is lower, Line8 is used instead.
			if (tP752_0_0_6Row.Line28 > tP752_0_0_6Row.Line8)
				tP752_0_0_6Row.Line28 = tP752_0_0_6Row.Line8;
			// line 29
			tP752_0_0_6Row.Line29 = Sub(tP752_0_0_6Row.Line27, tP752_0_0_6Row.Line28);
			// line 31
			tP752_0_0_6Row.Line31 = DolMultiply(tP752_0_0_6Row.Line30, tP752_0_0_6Row.Line29 / 100);
			// line 33
			tP752_0_0_6Row.Line33 = Sub(tP752_0_0_6Row.Line31, tP752_0_0_6Row.Line10);
			// line 34
			tP752_0_0_6Row.Line34 = tP752_0_0_6Row.Line23;
			// line 35
			tP752_0_0_6Row.Line35 = DolMultiply(tP752_0_0_6Row.Line33, tP752_0_0_6Row.Line34);
			// line 36
			tP752_0_0_6Row.Line36 = tP752_0_0_6Row.Line35;
			// Line34 was set from Line23 just above, so both day-scaled amounts use the same
			// number of days. Line36 is then the smallest of Line35, Line24 and 15012.0.
			if (tP752_0_0_6Row.Line36 > tP752_0_0_6Row.Line24)
				tP752_0_0_6Row.Line36 = tP752_0_0_6Row.Line24;
			if (tP752_0_0_6Row.Line36 > 15012.0)
				tP752_0_0_6Row.Line36 = 15012.0;
			#endregion

			// The capped value is both stored on the row and returned, so RequireTP752_0_0_6 sees
			// it afterwards.
			return tP752_0_0_6Row.Line36;
		}

		
		/// <summary>
		/// This getter has side effects. When the Sd_6333_Line11 box is checked and Line1 is null
		/// or differs from userInfo.LastName, it copies last name, first name, date of birth and
		/// SIN from userInfo into the row. If the last name already matches, the other three fields
		/// are left as they are. When the box is unchecked and Line1 is non-empty, the same four
		/// fields are blanked, with SIN set to 0. The return value is just the box state.
		/// </summary>
		public bool RequireSD
		{
			get
			{
				TaxQCDataRep.TP_SDRow tP_SDRow = JB.TP_SD.Rows[0] as TaxQCDataRep.TP_SDRow;

				bool b = IsChecked(tP_SDRow, TaxQCDataRep.Sd_6333_Line11);
				if (b)
				{
					if (! tP_SDRow.IsLine1Null())
					{
						if (tP_SDRow.Line1.Equals(userInfo.LastName))
						{
							return b;
						}
					}
				
					tP_SDRow.Line1	= userInfo.LastName;
					tP_SDRow.Line2	= userInfo.FirstName;
					tP_SDRow.Line6  = userInfo.DateOfBirth;
					tP_SDRow.Line11 = userInfo.SIN;
				}
				else
				{
					if ( (!tP_SDRow.IsLine1Null()) && (tP_SDRow.Line1.Length > 0) )
					{
						tP_SDRow.Line1	= "";
						tP_SDRow.Line2	= "";
						tP_SDRow.Line6	= "";
						tP_SDRow.Line11 = 0;
					}
				}
				return b;
			}
		}

		/// <summary>
		/// When Line13 is checked, clears the four identity fields, setting SIN to 0.
		/// ResetSDIdSection writes them back from userInfo under the same Line13 condition. If
		/// Line13 is null or unchecked, neither method changes anything.
		/// </summary>
		public void FixSDIdSectionForXml()
		{
			TaxQCDataRep.TP_SDRow tP_SDRow = JB.TP_SD.Rows[0] as TaxQCDataRep.TP_SDRow;
			if (!tP_SDRow.IsLine13Null())
			{
				if ( IsChecked(tP_SDRow.Line13) )
				{
					tP_SDRow.Line1	= "";
					tP_SDRow.Line2	= "";
					tP_SDRow.Line6	= "";
					tP_SDRow.Line11 = 0;
				}
			}
		}

		public void ResetSDIdSection()
		{
			TaxQCDataRep.TP_SDRow tP_SDRow = JB.TP_SD.Rows[0] as TaxQCDataRep.TP_SDRow;

			if (!tP_SDRow.IsLine13Null())
			{

				if ( IsChecked(tP_SDRow.Line13) )
				{
					tP_SDRow.Line1	= userInfo.LastName;
					tP_SDRow.Line2	= userInfo.FirstName;
					tP_SDRow.Line6  = userInfo.DateOfBirth;
					tP_SDRow.Line11 = userInfo.SIN;
				}
			}
		}


		/// <summary>
		/// Every path returns string.Empty. The RequireTP350_1 check reads SB.Line236, so its
		/// outcome depends on ComputeTP350_1 having set that value.
		/// </summary>
		public string ValidSD
		{
			get
			{
				if (RequireTP350_1)
					return string.Empty;

				TaxQCDataRep.TP_SDRow tP_SDRow = JB.TP_SD.Rows[0] as TaxQCDataRep.TP_SDRow;

				bool b = IsChecked(tP_SDRow, TaxQCDataRep.Sd_6333_Line11);

				return string.Empty;
			}
		}



        /// <summary>
        /// Validates the schedule D data and adds the error messages found
        /// </summary>
        /// <param name="message"></param>
        private void ValidateSD(StringCollection message)
        {
            // Each rule appends its own message and checking never stops early, so one call can
            // add many messages in the fixed order of the regions below. The user's age is checked
            // first, and a user under 18 gets ANN_D_NOT.
            TaxQCDataRep.TP_SDRow tP_SDRow = JB.TP_SD.Rows[0] as TaxQCDataRep.TP_SDRow;
            int line32Length1 = 0;
            int line32Length2 = 0;
            int line32Length3 = 0;
            string line32RRSPNb = "";

			if (UserAge() < 18)
			{
				message.Add(TaxEngineNLS.ErrorMessage(MSGID.ANN_D_NOT));
			}


            bool isValidBenificiaryRRSPNumber = false;

            #region Line 32 RRSP or RRIF number
            if (!tP_SDRow.IsLine32_1Null())
            {
                line32Length1 = tP_SDRow.Line32_1.Length;
                line32RRSPNb += tP_SDRow.Line32_1;
            }

            if (!tP_SDRow.IsLine32_2Null())
            {
                line32Length2 = tP_SDRow.Line32_2.Length;
                line32RRSPNb += tP_SDRow.Line32_2;
            }

            if (!tP_SDRow.IsLine32_3Null())
            {
                line32Length3 = tP_SDRow.Line32_3.Length;
                line32RRSPNb += tP_SDRow.Line32_3;
            }

            int line32TotalLength = line32Length1 + line32Length2 + line32Length3;
            // Only a total length of 0 (nothing entered) or 15 passes. For example, parts of 5 and
            // 5 characters total 10, which adds AnnexeD_L32.
            switch (line32TotalLength)
            {
                case 0:
                    break;

                case 15:
                    break;

                default:
                    message.Add(TaxEngineNLS.ErrorMessage(MSGID.AnnexeD_L32));
                    break;
            }
            // A 15-character value marks the beneficiary number as valid before its characters are
            // checked. The flag therefore stays true even when AnnexeD_L32_2 is reported. Only
            // 0-9, a-f and A-F are accepted, and the break means the message is added once however
            // many characters are bad.
            if (line32RRSPNb.Length == 15)
            {
                isValidBenificiaryRRSPNumber = true;

                
                foreach (char c in line32RRSPNb.ToCharArray())
                {
                    if (c < '0' || c > '9')
                    {
                        if (c < 'a' || c > 'f')
                        {
                            if (c < 'A' || c > 'F')
                            {
                                message.Add(TaxEngineNLS.ErrorMessage(MSGID.AnnexeD_L32_2));
                                break;
                            }
                        }
                    }

                }
            }
            #endregion

            #region Line 44 RRSP or RRIF number
            int line44Length1 = 0;
            int line44Length2 = 0;
            int line44Length3 = 0;
            string line44RRSPNb = "";
            bool isValidSelfRRSPnumber = false;
            if (!tP_SDRow.IsLine44_1Null())
            {
                line44Length1 = tP_SDRow.Line44_1.Length;
                line44RRSPNb += tP_SDRow.Line44_1;
            }

            if (!tP_SDRow.IsLine44_2Null())
            {
                line44Length2 = tP_SDRow.Line44_2.Length;
                line44RRSPNb += tP_SDRow.Line44_2;
            }

            if (!tP_SDRow.IsLine44_3Null())
            {
                line44Length3 = tP_SDRow.Line44_3.Length;
                line44RRSPNb += tP_SDRow.Line44_3;
            }

            int line44TotalLength = line44Length1 + line44Length2 + line44Length3;
            switch (line44TotalLength)
            {
                case 0:
                    break;

                case 15:
                    break;

                default:
                    message.Add(TaxEngineNLS.ErrorMessage(MSGID.AnnexeD_L44));
                    break;
            }
            if (line44RRSPNb.Length == 15)
            {
                isValidSelfRRSPnumber = true;
                                
                foreach (char c in line44RRSPNb.ToCharArray())
                {
                    if (c < '0' || c > '9')
                    {
                        if (c < 'a' || c > 'f')
                        {
                            if (c < 'A' || c > 'F')
                            {
                                message.Add(TaxEngineNLS.ErrorMessage(MSGID.AnnexeD_L44_2));
                                break;
                            }
                        }
                    }
                }
            }
            #endregion

            int line33_1;
            int line36_1;
            line33_1 = 0;
            line36_1 = 0;
            // int.TryParse leaves 0 in the variable when the text is not a whole number, so
            // non-numeric Line33 or Line36 text never throws here.
            if (!tP_SDRow.IsLine33Null())
            {
                if ( tP_SDRow.Line33.Length > 0 )
                {
                    int.TryParse(tP_SDRow.Line33, out line33_1);
                }
            }

            if (!tP_SDRow.IsLine36Null())
            {
                if ( tP_SDRow.Line36.Length > 0 )
                {
                    int.TryParse(tP_SDRow.Line36, out line36_1);
                }
            }
            #region Line 12 rule checking
            // Line12 must start with STRING_ENG_ONE or STRING_FRE_UN. A null Line12 fails the test
            // and adds H00D12.
            if (tP_SDRow.IsLine12Null() ||
                !(tP_SDRow.Line12.StartsWith(TaxEngineConstants.STRING_ENG_ONE) ||
                tP_SDRow.Line12.StartsWith(TaxEngineConstants.STRING_FRE_UN)))
            {
                message.Add(TaxEngineNLS.ErrorMessage(MSGID.H00D12));
            }
            #endregion

            #region Personal Information Checks (Line12 - 14)
            bool Line14IsSpecifiedByUser;
			// Only a 6-character Line16 can set the flag. Six spaces count as specified. Otherwise
			// the second character is compared with TaxEngineConstants.NO. A null Line16, or one
			// of any other length, gives false.
			if (!tP_SDRow.IsLine16Null())
			{
				if (tP_SDRow.Line16.Length == 6)
				{
					if (! tP_SDRow.Line16.Equals(TaxEngineConstants.SPACES6))
					{
						Line14IsSpecifiedByUser = tP_SDRow.Line16.Substring(1, 1).Equals(TaxEngineConstants.NO);
					}
					else
						Line14IsSpecifiedByUser = true;
				}
				else
					Line14IsSpecifiedByUser = false;
			}
			else 
				Line14IsSpecifiedByUser = false;

            bool isAddressIncomplete;
            // The address is complete only if the street number is non-empty or the flag above is
            // true, Line14_3 and Line15 are non-empty, Line15_1 is exactly 2 characters and Line16
            // is exactly 6 characters.
            if ((Line14IsSpecifiedByUser || 
                (!tP_SDRow.IsLine14_2Null() && tP_SDRow.Line14_2.Length > 0)) &&
                (!tP_SDRow.IsLine14_3Null() && tP_SDRow.Line14_3.Length > 0) &&
                (!tP_SDRow.IsLine15Null() && tP_SDRow.Line15.Length > 0) &&
                (!tP_SDRow.IsLine15_1Null() && tP_SDRow.Line15_1.Length == 2) &&
                (!tP_SDRow.IsLine16Null() && tP_SDRow.Line16.Length == 6))
                isAddressIncomplete = false;
            else
                isAddressIncomplete = true;

            if (!isAddressIncomplete)
            {
                // The postal code is checked with IsQuebecPostalCode only when the address is otherwise
                // complete, so an incomplete address reports H00D13A and not A00D16.
                if (!IsQuebecPostalCode(tP_SDRow.Line16))
                {
                    message.Add(TaxEngineNLS.ErrorMessage(MSGID.A00D16));
                }
            }

            // Adds H00D13 when Line13 is null or does not start with one of the two constants
            // accepted for Line12.
            if (!(!tP_SDRow.IsLine13Null() && (tP_SDRow.Line13.StartsWith(TaxEngineConstants.STRING_ENG_ONE) || tP_SDRow.Line13.StartsWith(TaxEngineConstants.STRING_FRE_UN))))
            {
                message.Add(TaxEngineNLS.ErrorMessage(MSGID.H00D13));
            }

            if (isAddressIncomplete)
            {
                message.Add(TaxEngineNLS.ErrorMessage(MSGID.H00D13A));
            }
            #endregion

            #region Line 32 and 33 consistency, line 35 and 36 consistency
            if ( (isValidBenificiaryRRSPNumber &&
                    ( tP_SDRow.IsLine33Null() || 
                        tP_SDRow.Line33.Length == 0 || 
                        tP_SDRow.Line33.Equals(TaxEngineConstants.ZERO))
                  ) ||
                
                (!isValidBenificiaryRRSPNumber && 
                    (  ! tP_SDRow.IsLine33Null() && 
                        tP_SDRow.Line33.Length != 0 && 
						! tP_SDRow.Line33.Equals(TaxEngineConstants.ZERO))
                ))                
            {
                message.Add(TaxEngineNLS.ErrorMessage(MSGID.H0D32A));
            }

            bool isSelfRRSPnumberValid;
            if ( ! tP_SDRow.IsLine35Null() && tP_SDRow.Line35.Length > 0)
            {
                isSelfRRSPnumberValid = true;
            }
            else
			{
                isSelfRRSPnumberValid = false;
			}

            // Same pairing rule for Line35 and Line36, adding H0D35A. A Line36 equal to NO counts
            // as missing when Line35 is filled, but not when Line35 is empty.
            if (( isSelfRRSPnumberValid && 
                    (tP_SDRow.IsLine36Null() || 
                        tP_SDRow.Line36.Length == 0 || 
						tP_SDRow.Line36.Equals(TaxEngineConstants.ZERO) || 
						tP_SDRow.Line36.Equals(TaxEngineConstants.NO))
                  ) ||
                
                (!isSelfRRSPnumberValid && 
                    ( ! tP_SDRow.IsLine36Null() && 
                       tP_SDRow.Line36.Length != 0 && 
						! tP_SDRow.Line36.Equals(TaxEngineConstants.ZERO))
                ))
            {
				message.Add(TaxEngineNLS.ErrorMessage(MSGID.H0D35A));
            }
            #endregion

            #region Line 44 and 46 consistency
            if ((isValidSelfRRSPnumber &&
                    (tP_SDRow.IsLine46Null() ||
                        tP_SDRow.Line46.Length == 0 ||
						tP_SDRow.Line46.Equals(TaxEngineConstants.ZERO))
                ) ||

                (!isValidSelfRRSPnumber &&
                    (!tP_SDRow.IsLine46Null() &&
                        tP_SDRow.Line46.Length != 0 &&
						! tP_SDRow.Line46.Equals(TaxEngineConstants.ZERO))
                ))
            {
                message.Add(TaxEngineNLS.ErrorMessage(MSGID.H00D44));
            }
            #endregion

			#region Line 50 and 52 consistency
			bool isValidLine50_0;
			// Same pairing rule for Line50 and Line52, adding H00D50. As for Line36, NO counts as
			// missing only when Line50 is filled.
			if (!tP_SDRow.IsLine50Null() && tP_SDRow.Line50.Length > 0)
			{
				isValidLine50_0 = true;
			}
			else
			{
				isValidLine50_0 = false;
			}

			if ((isValidLine50_0 &&
					(tP_SDRow.IsLine52Null() ||
						tP_SDRow.Line52.Length == 0 ||
						tP_SDRow.Line52.Equals(TaxEngineConstants.ZERO) || 
						tP_SDRow.Line52.Equals(TaxEngineConstants.NO))
				) ||

				(!isValidLine50_0 &&
					(!tP_SDRow.IsLine52Null() &&
						tP_SDRow.Line52.Length != 0 &&
						! tP_SDRow.Line52.Equals(TaxEngineConstants.ZERO))
				))
			{
				message.Add(TaxEngineNLS.ErrorMessage(MSGID.H00D50));
			}
			#endregion

			#region rule on line 40
			// both are valid and are different
			if ((isValidBenificiaryRRSPNumber && isValidSelfRRSPnumber))
			{
				if (! tP_SDRow.IsLine40Null())
				{
					if (tP_SDRow.Line40.StartsWith(TaxEngineConstants.STRING_ENG_ONE) && ! line44RRSPNb.Equals(line32RRSPNb))
					{
						message.Add(TaxEngineNLS.ErrorMessage(MSGID.H0D40A));
					}
				}
			}

			// has value, and are the same
			if ((isValidBenificiaryRRSPNumber && isValidSelfRRSPnumber))
			{
				if (line44RRSPNb.Equals(line32RRSPNb))
				{
					if (tP_SDRow.IsLine40Null() || ! tP_SDRow.Line40.StartsWith(TaxEngineConstants.STRING_ENG_ONE))
					{
						message.Add(TaxEngineNLS.ErrorMessage(MSGID.H0D40B));
					}
				}
			}

			// 33 corresponds to 46
			if ( ! tP_SDRow.IsLine33Null() && tP_SDRow.Line33.Length != 0 &&
				 ! tP_SDRow.IsLine46Null() && tP_SDRow.Line46.Length != 0)
			{
				// Same pair for Line33 and Line46, with messages H0D40C and H0D40D. Both must be
				// non-empty before either check applies.
				if ( ! tP_SDRow.IsLine40Null() && tP_SDRow.Line40.StartsWith(TaxEngineConstants.STRING_ENG_ONE))
				{
					if (! tP_SDRow.Line33.Equals(tP_SDRow.Line46))
					{
						message.Add(TaxEngineNLS.ErrorMessage(MSGID.H0D40C));
					}
				}
			}

			// 33 is the same as 46
			if ( ! tP_SDRow.IsLine33Null() && tP_SDRow.Line33.Length != 0 &&
				 ! tP_SDRow.IsLine46Null() && tP_SDRow.Line46.Length != 0)
			{
				if (tP_SDRow.Line33.Equals(tP_SDRow.Line46))
				{
					if (tP_SDRow.IsLine40Null() || ! tP_SDRow.Line40.StartsWith(TaxEngineConstants.STRING_ENG_ONE))
					{
						message.Add(TaxEngineNLS.ErrorMessage(MSGID.H0D40D));
					}
				}
			}

			// 35 and 50 are different
			if (isSelfRRSPnumberValid && isValidLine50_0)
			{
				// Same pair for Line35 and Line50, with messages H0D40E and H0D40F. It runs only
				// when both are non-empty.
				if ( ! tP_SDRow.IsLine40Null())
				{
					if (tP_SDRow.Line40.StartsWith(TaxEngineConstants.STRING_ENG_ONE))
					{
						if (! tP_SDRow.Line35.Equals(tP_SDRow.Line50))
						{
							message.Add(TaxEngineNLS.ErrorMessage(MSGID.H0D40E));
						}
					}
				}
			}

			// 35 and 50 are the same
			if (isSelfRRSPnumberValid && isValidLine50_0)
			{
				if (tP_SDRow.Line35.Equals(tP_SDRow.Line50))
				{
					if (tP_SDRow.IsLine40Null() || ! tP_SDRow.Line40.StartsWith(TaxEngineConstants.STRING_ENG_ONE))
					{
						message.Add(TaxEngineNLS.ErrorMessage(MSGID.H0D40F));
					}
				}
			}

			if ( ! tP_SDRow.IsLine36Null() && tP_SDRow.Line36.Length != 0 &&
				 ! tP_SDRow.IsLine52Null() && tP_SDRow.Line52.Length != 0)
			{
				// Same pair for Line36 and Line52, with messages H0D40G and H0D40H.
				if ( ! tP_SDRow.IsLine40Null() && tP_SDRow.Line40.StartsWith(TaxEngineConstants.STRING_ENG_ONE))
				{
					if ( ! tP_SDRow.Line36.Equals(tP_SDRow.Line52))
					{
						message.Add(TaxEngineNLS.ErrorMessage(MSGID.H0D40G));
					}
				}
			}

			if ( ! tP_SDRow.IsLine36Null() && tP_SDRow.Line36.Length != 0 &&
				 ! tP_SDRow.IsLine52Null() && tP_SDRow.Line52.Length != 0)
			{
				if (tP_SDRow.Line36.Equals(tP_SDRow.Line52))
				{
					if (tP_SDRow.IsLine40Null() ||  ! tP_SDRow.Line40.StartsWith(TaxEngineConstants.STRING_ENG_ONE))
					{
						message.Add(TaxEngineNLS.ErrorMessage(MSGID.H0D40H));
					}
				}
			}
			#endregion


			#region Conflicting entries
			if (isValidBenificiaryRRSPNumber && isSelfRRSPnumberValid)
			{
				message.Add(TaxEngineNLS.ErrorMessage(MSGID.H0D32B));
			}

			if (isValidSelfRRSPnumber && isValidLine50_0)
			{
				message.Add(TaxEngineNLS.ErrorMessage(MSGID.H0D44A));
			}
			#endregion

            #region Rule that line14_2 is not empty
            // A street number is required when Line16 has 6 characters, is not six spaces and its
            // second character is not NO. This is the opposite of the case that sets
            // Line14IsSpecifiedByUser.
            if (!tP_SDRow.IsLine16Null())
            {
                if ( tP_SDRow.Line16.Length == 6 )
                {
					if (! tP_SDRow.Line16.Equals(TaxEngineConstants.SPACES6))
					{
						if (!tP_SDRow.Line16.Substring(1, 1).Equals(TaxEngineConstants.NO))
						{
							if (tP_SDRow.IsLine14_2Null() || tP_SDRow.Line14_2.Length == 0)
							{
								message.Add(TaxEngineNLS.ErrorMessage(MSGID.AnnexeD_Line14_2Missing));
							}
						}
					}
                }
            }
            #endregion

            #region Begin Revenue Quebec validation
            if (!tP_SDRow.IsLine14_2Null() && tP_SDRow.Line14_2.Length > 0)
            {
				// A non-empty street number with no digit adds InvalidStreetNumb through
				// ErrorMessage2, which receives the field key and label key.
				if (! ContainsDigit(tP_SDRow.Line14_2))
                {
					message.Add(TaxEngineNLS.ErrorMessage2(MSGID.InvalidStreetNumb, TaxQCDataRep.D152_49_Line14_2, TaxQCDataRep.LABEL_14_5));
                }
            }
            #endregion

        }

        private void PrepareSD()
        {
            TaxQCDataRep.TP_SDRow tP_SDRow = JB.TP_SD.Rows[0] as TaxQCDataRep.TP_SDRow;

            tP_SDRow.Line1  = userInfo.LastName;
            tP_SDRow.Line2  = userInfo.FirstName;
            tP_SDRow.Line6  = userInfo.DateOfBirth;
            tP_SDRow.Line11 = userInfo.SIN;

            if (!tP_SDRow.IsLine33Null())
                if (tP_SDRow.Line33.Equals(TaxEngineConstants.NO) || tP_SDRow.Line33.Equals(TaxEngineConstants.ZERO))
                    tP_SDRow.Line33 = "";
            if (!tP_SDRow.IsLine36Null())
                if (tP_SDRow.Line36.Equals(TaxEngineConstants.NO) || tP_SDRow.Line36.Equals(TaxEngineConstants.ZERO))
                    tP_SDRow.Line36 = "";
            if (!tP_SDRow.IsLine46Null())
                if (tP_SDRow.Line46.Equals(TaxEngineConstants.NO) || tP_SDRow.Line46.Equals(TaxEngineConstants.ZERO))
                    tP_SDRow.Line46 = "";
            if (!tP_SDRow.IsLine52Null())
                if (tP_SDRow.Line52.Equals(TaxEngineConstants.NO) || tP_SDRow.Line52.Equals(TaxEngineConstants.ZERO))
                    tP_SDRow.Line52 = "";

            // Line32 is reset before appending, so repeated calls do not double it. For example,
            // parts "12345", "67890" and "ABCDE" give "1234567890ABCDE".
            tP_SDRow.Line32 = "";
            if (!tP_SDRow.IsLine32_1Null())
                if ( tP_SDRow.Line32_1.Length > 0 )
                    tP_SDRow.Line32 += tP_SDRow.Line32_1;

            if (!tP_SDRow.IsLine32_2Null())
                if ( tP_SDRow.Line32_2.Length > 0 )
                    tP_SDRow.Line32 += tP_SDRow.Line32_2;

            if (!tP_SDRow.IsLine32_3Null())
                if ( tP_SDRow.Line32_3.Length > 0 )
                    tP_SDRow.Line32 += tP_SDRow.Line32_3;

            tP_SDRow.Line44 = "";
            if (! IsQcMaried)
            {
                if (!tP_SDRow.IsLine44_1Null())
                    if ( tP_SDRow.Line44_1.Length > 0 )
                        tP_SDRow.Line44_1 = "";

                if (!tP_SDRow.IsLine44_2Null())
                    if ( tP_SDRow.Line44_2.Length > 0 )
                        tP_SDRow.Line44_2 = "";

                if (!tP_SDRow.IsLine44_3Null())
                    if ( tP_SDRow.Line44_3.Length > 0 )
                        tP_SDRow.Line44_3 = "";

                if (!tP_SDRow.IsLine40Null())
                    if ( tP_SDRow.Line40.Length > 0 )
                        tP_SDRow.Line40 = "";

                if (!tP_SDRow.IsLine46Null())
                    if ( tP_SDRow.Line46.Length > 0 )
                        tP_SDRow.Line46 = "";

                if (!tP_SDRow.IsLine52Null())
                    if ( tP_SDRow.Line52.Length > 0 )
                        tP_SDRow.Line52 = "";

                if (!tP_SDRow.IsLine50Null())
                    if ( tP_SDRow.Line50.Length > 0 )
                        tP_SDRow.Line50 = "";
            }
            else
            {
	            if (!tP_SDRow.IsLine44_1Null())
	                if ( tP_SDRow.Line44_1.Length > 0 )
	                    tP_SDRow.Line44 += tP_SDRow.Line44_1;
	
	            if (!tP_SDRow.IsLine44_2Null())
	                if ( tP_SDRow.Line44_2.Length > 0 )
	                    tP_SDRow.Line44 += tP_SDRow.Line44_2;
	
	            if (!tP_SDRow.IsLine44_3Null())
	                if ( tP_SDRow.Line44_3.Length > 0 )
	                    tP_SDRow.Line44 += tP_SDRow.Line44_3;
	        }
                        
            if (!tP_SDRow.IsLine13Null())
            {
                if ( IsChecked(tP_SDRow.Line13) )
                {
                    // processUserInfo("") is called before any userInfo address field is read.
                    // Each null userInfo field becomes an empty string on the row.
                    processUserInfo("");

                    tP_SDRow.Line14_1 = userInfo.IsAptNumbNull() ? "" : userInfo.AptNumb;

					if (!userInfo.IsStreetNumbNull())
					{
						// A street number longer than 6 characters keeps only its first 6. For
						// example, "1234567" becomes "123456".
						if (userInfo.StreetNumb.Length > 6)
						{
							// truncate 
							tP_SDRow.Line14_2 = userInfo.StreetNumb.Substring(0, 6);
						}
						else
							tP_SDRow.Line14_2 = userInfo.StreetNumb;
					}
					else
						tP_SDRow.Line14_2 = "";

                    tP_SDRow.Line14_3 = SB.IsStCpRRNull() ? "" : SB.StCpRR;
                    tP_SDRow.Line15 = userInfo.IsCityNull() ? "" : userInfo.City;
                    tP_SDRow.Line15_1 = userInfo.IsProvTerrNull() ? "" : userInfo.ProvTerr;

					tP_SDRow.Line16 = userInfo.IsPostalCodeNull() ? "" : userInfo.PostalCode;
                }
			}

			// Province and postal code are uppercased whether the user typed them or they were
			// copied above. For example, "qc" becomes "QC" and "a1b2c3" becomes "A1B2C3".
			if (! tP_SDRow.IsLine15_1Null() && tP_SDRow.Line15_1.Length > 0)
			{
				tP_SDRow.Line15_1 = tP_SDRow.Line15_1.ToUpper();
			}

			if (! tP_SDRow.IsLine16Null() && tP_SDRow.Line16.Length > 0)
			{
				tP_SDRow.Line16 = tP_SDRow.Line16.ToUpper();
			}
        }
		#region TP-350.1
		/// <summary>
		/// Based on the Nzero test of SB.Line236, which ComputeTP350_1 overwrites at its end.
		/// </summary>
		public bool RequireTP350_1
		{
			get
			{
				return Nzero(SB.Line236);
			}
		}

		private void ComputeTP350_1()
		{
			TaxDataRep.RL1Row rL1Row = engMgr.DataCache.RL1.Rows[0] as TaxDataRep.RL1Row;
					
			TaxQCDataRep.TP350_1Row tP350_1Row = JB.TP350_1.Rows[0] as TaxQCDataRep.TP350_1Row;
			
			if (ProcessingTableName.Equals(TaxEngineConstants.TAXTABLE2018QCFAMMain) ||
				ProcessingTableName.Equals(TaxEngineConstants.TAXTABLE2018QCSelfEmp) ||
				ProcessingTableName.Equals(TaxEngineConstants.TAXTABLE2018QCMach))
			{
				// When QPP_Friends_Relative is unchecked, UpdateTP350_1 runs with
				// EnableInMemDbNotification forced on, and the earlier setting is put back
				// afterwards. When it is checked, computeTP350_1Elg runs instead.
				if (! IsChecked(tP350_1Row, TaxQCDataRep.QPP_Friends_Relative))
				{
					bool oldAmountNotification = engMgr.EnableInMemDbNotification;
					engMgr.EnableInMemDbNotification = true;

					UpdateTP350_1(tP350_1Row);

					engMgr.EnableInMemDbNotification = oldAmountNotification;
				}
				else
				{
					computeTP350_1Elg(tP350_1Row);
				}
				
				// L2362 is the share of a fixed 365-day year, capped at 100. For example, Line1_1
				// = 200 and Line2_1 = 219 give 419 / 365 × 100 ≈ 114.8, which becomes 100.
				tP350_1Row.L2362 = DolMultiply((tP350_1Row.Line1_1 + tP350_1Row.Line2_1) / 365.0, 100.0);
				if (tP350_1Row.L2362 > 100.0)
					tP350_1Row.L2362 = 100.0;
					
				tP350_1Row.Line1 = tP350_1Row.Line1_1 * 11;

				tP350_1Row.Line2 = tP350_1Row.Line2_1 * 11;
				
				tP350_1Row.Line3 = tP350_1Row.Line1 + tP350_1Row.Line2;

				tP350_1Row.Line5 = Sub(tP350_1Row.Line3, tP350_1Row.Line4);

				tP350_1Row.Line6 = tP350_1Row.Line6_1 * 11;

				tP350_1Row.Line7 = tP350_1Row.Line7_1 * 11;

				tP350_1Row.Line8 = tP350_1Row.Line6 + tP350_1Row.Line7; 

				tP350_1Row.Line9 = tP350_1Row.Line8 * 0.5;

				tP350_1Row.Line11 = Sub(tP350_1Row.Line9, tP350_1Row.Line10); 

				tP350_1Row.Line14 = tP350_1Row.Line5 + tP350_1Row.Line11;
			}
				
			// Line16 is 20% of SB.Line275 through DolMultiply, and Line17 is capped by Line14. For
			// example, 5000 gives 1000, which becomes 800 if Line14 is 800.
			tP350_1Row.Line15 = SB.Line275;
			tP350_1Row.Line16 = DolMultiply(tP350_1Row.Line15, 0.2);

			tP350_1Row.Line17 = tP350_1Row.Line16;
			if (tP350_1Row.Line17 > tP350_1Row.Line14)
				tP350_1Row.Line17 = tP350_1Row.Line14;


			// Both RL1 totals are zeroed before the four rows add to them, so rerunning the method
			// does not count amounts twice.
			rL1Row.L2366 = 0;
			rL1Row.L2367 = 0;


			// compute L18F, L18G

			#region column F, G: depends on C
			if (IsChecked(tP350_1Row, TaxQCDataRep.LQ1_common1))
			{
				// For each row, the checked "common" box sends the amount to column G and zeroes
				// F; otherwise the amount goes to F and G is zeroed. The amount is column C capped
				// by D and by E; for example, C = 800, D = 600 and E = 700 give 600. The
				// "conjoint" box adds it to L2367, otherwise to L2366.
				tP350_1Row.LF1 = 0;
				tP350_1Row.LG1 = tP350_1Row.LC1;
				if (tP350_1Row.LG1 > tP350_1Row.LD1)
					tP350_1Row.LG1 = tP350_1Row.LD1;
				if (tP350_1Row.LG1 > tP350_1Row.LE1)
					tP350_1Row.LG1 = tP350_1Row.LE1;
				if (IsChecked(tP350_1Row, TaxQCDataRep.LQ1_conjoint1))
				{
					rL1Row.L2367 += tP350_1Row.LG1;
				}
				else
				{
					rL1Row.L2366 += tP350_1Row.LG1;
				}
			}
			else
			{
				tP350_1Row.LG1 = 0;
				tP350_1Row.LF1 = tP350_1Row.LC1;
				if (tP350_1Row.LF1 > tP350_1Row.LD1)
					tP350_1Row.LF1 = tP350_1Row.LD1;
				if (tP350_1Row.LF1 > tP350_1Row.LE1)
					tP350_1Row.LF1 = tP350_1Row.LE1;
				if (IsChecked(tP350_1Row, TaxQCDataRep.LQ1_conjoint1))
				{
					rL1Row.L2367 += tP350_1Row.LF1;
				}
				else
				{
					rL1Row.L2366 += tP350_1Row.LF1;
				}
			}

			// Row 2 follows the same F/G split and RL1 routing, using its own common2 and
			// conjoint2 boxes.
			if (IsChecked(tP350_1Row, TaxQCDataRep.LQ1_common2))
			{
				tP350_1Row.LF2 = 0;
				tP350_1Row.LG2 = tP350_1Row.LC2;
				if (tP350_1Row.LG2 > tP350_1Row.LD2)
					tP350_1Row.LG2 = tP350_1Row.LD2;
				if (tP350_1Row.LG2 > tP350_1Row.LE2)
					tP350_1Row.LG2 = tP350_1Row.LE2;
				if (IsChecked(tP350_1Row, TaxQCDataRep.LQ1_conjoint2))
				{
					rL1Row.L2367  += tP350_1Row.LG2;
				}
				else
				{
					rL1Row.L2366 += tP350_1Row.LG2;
				}
			}
			else
			{
				tP350_1Row.LG2 = 0;
				tP350_1Row.LF2 = tP350_1Row.LC2;
				if (tP350_1Row.LF2 > tP350_1Row.LD2)
					tP350_1Row.LF2 = tP350_1Row.LD2;
				if (tP350_1Row.LF2 > tP350_1Row.LE2)
					tP350_1Row.LF2 = tP350_1Row.LE2;
				if (IsChecked(tP350_1Row, TaxQCDataRep.LQ1_conjoint2))
				{
					rL1Row.L2367  += tP350_1Row.LF2;
				}
				else
				{
					rL1Row.L2366 += tP350_1Row.LF2;
				}
			}


			// Row 3 follows the same F/G split and RL1 routing, using common3 and conjoint3.
			if (IsChecked(tP350_1Row, TaxQCDataRep.LQ1_common3))
			{
				tP350_1Row.LF3 = 0;
				tP350_1Row.LG3 = tP350_1Row.LC3;
				if (tP350_1Row.LG3 > tP350_1Row.LD3)
					tP350_1Row.LG3 = tP350_1Row.LD3;
				if (tP350_1Row.LG3 > tP350_1Row.LE3)
					tP350_1Row.LG3 = tP350_1Row.LE3;
				if (IsChecked(tP350_1Row, TaxQCDataRep.LQ1_conjoint3))
				{
					rL1Row.L2367 += tP350_1Row.LG3;
				}
				else
				{
					rL1Row.L2366 += tP350_1Row.LG3;
				}
			}
			else
			{
				tP350_1Row.LG3 = 0;
				tP350_1Row.LF3 = tP350_1Row.LC3;
				if (tP350_1Row.LF3 > tP350_1Row.LD3)
					tP350_1Row.LF3 = tP350_1Row.LD3;
				if (tP350_1Row.LF3 > tP350_1Row.LE3)
					tP350_1Row.LF3 = tP350_1Row.LE3;
				if (IsChecked(tP350_1Row, TaxQCDataRep.LQ1_conjoint3))
				{
					rL1Row.L2367 += tP350_1Row.LF3;
				}
				else
				{
					rL1Row.L2366 += tP350_1Row.LF3;
				}
			}

			// Row 4 follows the same F/G split and RL1 routing, using common4 and conjoint4.
			if (IsChecked(tP350_1Row, TaxQCDataRep.LQ1_common4))
			{
				tP350_1Row.LF4 = 0;
				tP350_1Row.LG4 = tP350_1Row.LC4;
				if (tP350_1Row.LG4 > tP350_1Row.LD4)
					tP350_1Row.LG4 = tP350_1Row.LD4;
				if (tP350_1Row.LG4 > tP350_1Row.LE4)
					tP350_1Row.LG4 = tP350_1Row.LE4;
				if (IsChecked(tP350_1Row, TaxQCDataRep.LQ1_conjoint4))
				{
					rL1Row.L2367 += tP350_1Row.LG4;
				}
				else
				{
					rL1Row.L2366 += tP350_1Row.LG4;
				}
			}
			else
			{
				tP350_1Row.LG4 = 0;
				tP350_1Row.LF4 = tP350_1Row.LC4;
				if (tP350_1Row.LF4 > tP350_1Row.LD4)
					tP350_1Row.LF4 = tP350_1Row.LD4;
				if (tP350_1Row.LF4 > tP350_1Row.LE4)
					tP350_1Row.LF4 = tP350_1Row.LE4;
				if (IsChecked(tP350_1Row, TaxQCDataRep.LQ1_conjoint4))
				{
					rL1Row.L2367 += tP350_1Row.LF4;
				}
				else
				{
					rL1Row.L2366 += tP350_1Row.LF4;
				}
			}	
			#endregion



			tP350_1Row.Line19 = tP350_1Row.Line17;
			// Each column total sums the four rows. Every row put its amount in exactly one of F
			// or G, so each amount is counted once.
			tP350_1Row.L18F = tP350_1Row.LF1 + tP350_1Row.LF2 + tP350_1Row.LF3 + tP350_1Row.LF4;
			tP350_1Row.L18G = tP350_1Row.LG1 + tP350_1Row.LG2 + tP350_1Row.LG3 + tP350_1Row.LG4;
				
			tP350_1Row.Line20 = tP350_1Row.L18F;
			tP350_1Row.Line21 = tP350_1Row.L18G;
			tP350_1Row.Line22 = DolMultiply(tP350_1Row.Line21, 0.5);
			// Only column G is halved. For example, L18F = 600, L18G = 400 and Line19 = 1000 give
			// Line23 = 200 + 600 + 1000 = 1800.
			tP350_1Row.Line23 = tP350_1Row.Line22 + tP350_1Row.Line20 + tP350_1Row.Line19;
				
			// This value feeds RequireTP350_1, and through it ValidSD, on their next read.
			SB.Line236 = tP350_1Row.Line23;
				
		}
		#endregion
    }
}
