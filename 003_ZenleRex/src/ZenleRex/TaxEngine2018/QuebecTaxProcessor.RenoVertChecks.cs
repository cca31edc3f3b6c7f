/*
 * Validates the Quebec renovation-credit slips for two filers and fills a worksheet that feeds a
 * return line. Validate1029 picks the TP1029_RV rows with Seq 0 and Seq 10 and checks each one
 * that has a positive amount. It then walks the shared TP1029_RV1 detail rows: Seq below 10 belong
 * to the first slip and Seq 10 or more to the second. Messages are appended to the caller's
 * StringCollection and are English unless TaxApplication.taxFormLanguage is FRENCH. FillTP776_1_ND
 * computes Line22 and copies it to D.Line392, while the Require* getters read the first row of
 * their tables.
 */
using System;
using System.Collections.Specialized;
using System.Globalization;
using A;

namespace ZenleRex.TaxEngine2018 {
  #region QuebecTaxProcessor

  public partial class QuebecTaxProcessor : ProvincialTaxProcessor {

    /// <summary>
    /// Adds every problem found to errors and never throws on bad input data. The order matters:
    /// both slip rows are located first, so the cross-check between them can run before either slip
    /// is validated on its own.
    /// </summary>
    private void Validate1029(StringCollection errors) {

      // Slip row with Seq 0 (TP-1029.FV). If several rows share a Seq, the last one in table order
      // wins.
      TaxQCDataRep.TP1029_RVRow tp1029_rv1 = null;
      // Slip row with Seq 10 (TP-1029.F-2.R).
      TaxQCDataRep.TP1029_RVRow tp1029_rv2 = null;


      // Format strings for messages, English by default and replaced below for French. msg4 has
      // the cutoff year TAX_YEAR - 3 appended to it.
      string msg1 = TXT._59166;
      string msg4 = TXT._59169 + (TaxEngineManager.TAX_YEAR - 3).ToString();
      string msg6 = TXT._59171;
      string msg8 = TXT._59173;


      if (TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH) {
        msg1 = TXT._59181;
        msg4 = TXT._59184 + (TaxEngineManager.TAX_YEAR - 3).ToString();
        msg6 = TXT._59186;
        msg8 = TXT._59188;

      }

      #region TP-1029.FV

      // validate TP-1029.FV
      foreach (TaxQCDataRep.TP1029_RVRow drv in QCRep.TP1029_RV.Rows) {

        // TP-1029.FV
        if (drv.Seq == 0) tp1029_rv1 = drv;
        // TP-1029.F-2.R
        if (drv.Seq == 10) tp1029_rv2 = drv;
      }

      // With no slip row, the method returns here, so the date check on TP1029_RV1 rows at the end
      // is also skipped.
      if ((tp1029_rv1 == null) && (tp1029_rv2 == null)) {
        // no slip received
        return;
      }

      if (ReferenceEquals(tp1029_rv2, null) == false) {

        // Amounts at or below 0.01 count as nothing entered. Only a second slip with an amount is
        // checked against the first.
        if (tp1029_rv2.L116 > 0.01) {

          // Raises the error when the second slip has an amount but the first slip is absent or
          // has a zero L116.
          if (ReferenceEquals(tp1029_rv1, null) || Zero(tp1029_rv1.L116)) {

            var _ = errors.Add(TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH ? TXT._59192 : TXT._59178);


          }

        }

      }


      // validate TP-1029.FV
      if (tp1029_rv1 != null) {
        // All checks on the first slip run only when its L116 is above 0.01.
        if (tp1029_rv1.L116 > 0.01) {

          // required fields
          if ( tp1029_rv1.IsL10Null() || tp1029_rv1.L10.Length == 0) {
            var _ = errors.Add(string.Format(msg1, TXT._36309, TXT._59179));
          }
          // The address lines are required unless L10 equals the text in TXT._36309. A null L10
          // therefore also requires them, and L13 must then be exactly 6 characters.
          if (tp1029_rv1.IsL10Null() || (tp1029_rv1.L10.Equals(TXT._36309) == false)) {
            if (tp1029_rv1.IsL11_2Null() || tp1029_rv1.L11_2.Length == 0 ||
                tp1029_rv1.IsL11_3Null() || tp1029_rv1.L11_3.Length == 0 ||
                tp1029_rv1.IsL12Null() || tp1029_rv1.L12.Length == 0 ||
                tp1029_rv1.IsL13Null() || tp1029_rv1.L13.Length != 6) {
              var _ = errors.Add(string.Format(msg1, TXT._36309, TXT._59179));
            }
          }

          // A street number is checked only when one is entered. A value with no digit at all is
          // rejected.
          if ( tp1029_rv1.IsL11_2Null() == false && tp1029_rv1.L11_2.Length != 0) {

            if (ContainsDigit(tp1029_rv1.L11_2) == false) {
              var _ = errors.Add(TaxEngineNLS.ErrorMessage2(MSGID.InvalidStreetNumb, TXT._59180, TXT._251));
            }
          }

          // The postal-code format is tested only at length 6, since the wrong-length case is
          // already reported above.
          if ( tp1029_rv1.IsL13Null() == false) {
            if (tp1029_rv1.L13.Length == 6) {
              if (IsQuebecPostalCode(tp1029_rv1.L13) == false) {
                errors.Add(TaxEngineNLS.ErrorMessage1(MSGID.SFDInvalidPostalCode, TXT._59180));
              }
            }
          }

          // The year must be exactly four characters. A non-numeric value such as "19a5" fails
          // TryParse, which leaves yr at 0 and so fails the range test below.
          if (tp1029_rv1.IsL14Null() || tp1029_rv1.L14.Length != 4) {
            var _ = errors.Add(string.Format(msg1, TXT._36309, TXT._59183));
          }
          else  {
            int yr = 0;
            int.TryParse(tp1029_rv1.L14, out yr);
            // Accepted range is 1700 to TAX_YEAR - 3. With TAX_YEAR 2018 the last valid year would
            // be 2015.
            if (yr < 1700 || yr > TaxEngineManager.TAX_YEAR - 3) {
              errors.Add(string.Format(msg4, TXT._36309));
            }
          }

          int cnt1 = 0;
          // Counts the checked boxes among L15 to L19. Exactly one must be checked, so both zero
          // and two checked boxes raise the same message.
          if (tp1029_rv1.IsL15Null() == false && IsChecked(tp1029_rv1.L15)) cnt1++;
          if ((tp1029_rv1.IsL16Null()==false)) { if (IsChecked(tp1029_rv1.L16)) cnt1++; }
          if ((tp1029_rv1.IsL17Null() == false)) { if (IsChecked(tp1029_rv1.L17)) cnt1++; }
          if ((tp1029_rv1.IsL18Null() == false)) { if (IsChecked(tp1029_rv1.L18)) cnt1++; }
          if ((tp1029_rv1.IsL19Null() == false)) { if (IsChecked(tp1029_rv1.L19)) cnt1++; }
          if (cnt1 != 1) {
            var _ = errors.Add(string.Format(msg1, TXT._36309, TXT._59184));
          }

          // Flags for the detail-row loop. flg1 means an incomplete row, flg2 means an amount with
          // no L37 entry, flg3 means an L44 amount with no L45 entry, and flg4 false means an
          // entry outside the allowed list. flg6 stays true until some row with a nonzero L36 is
          // complete.
          bool flg1 = false;
          bool flg2 = false;
          bool flg3 = false;
          bool flg4 = true;
          string line_num = "";
          string line_ln = TXT._59185;
          bool flg6 = true;


          // Looks only at rows with Seq below 10. Flags are reset for each row, and the loop stops
          // at the first row that raises any flag, so only that row's problems are reported.
          foreach (TaxQCDataRep.TP1029_RV1Row drv1 in QCRep.TP1029_RV1.Rows) {

            if (drv1.Seq < 10) { // applies to TP1029FV

              flg1 = flg2 = flg3 = false;
              flg4 = true;

              // Rows whose L36 is zero are skipped for these checks.
              if (Zero(drv1.L36) == false) {
                flg2 = true;
                // The row is complete when L30 is non-empty, L34 has 8 characters, and L35 and L36
                // are both positive.
                flg1 = !(drv1.IsL30Null() == false && drv1.L30.Length != 0 && drv1.IsL34Null() == false && drv1.L34.Length == 8 && drv1.IsL35Null() == false && drv1.L35 > 0 && drv1.IsL36Null() == false && drv1.L36 > 0);
                if (flg1 == false)
                  flg6 = false;

                // Any filled L37 entry clears flg2. Each filled entry is also checked against the
                // allowed list. When several entries fail, the last one checked is the one
                // reported in line_num.
                if (drv1.IsL37_1Null() == false && drv1.L37_1.Length > 0) {
                  flg2 = false;
                  if (ValidateTPQCLine(drv1.L37_1) == false) {
                    flg4 = false;
                    line_num = drv1.L37_1;
                  }
                }
                if (drv1.IsL37_2Null() == false && drv1.L37_2.Length > 0) {
                  flg2 = false;
                  if (ValidateTPQCLine(drv1.L37_2) == false) {
                    flg4 = false;
                    line_num = drv1.L37_2;
                  }
                }
                if (drv1.IsL37_3Null() == false && drv1.L37_3.Length > 0) {
                  flg2 = false;
                  if (ValidateTPQCLine(drv1.L37_3) == false) {
                    flg4 = false;
                    line_num = drv1.L37_3;
                  }
                }
                if (drv1.IsL37_4Null() == false && drv1.L37_4.Length > 0) {
                  flg2 = false;
                  if (ValidateTPQCLine(drv1.L37_4) == false) {
                    flg4 = false;
                    line_num = drv1.L37_4;
                  }
                }
                if (drv1.IsL37_5Null() == false && drv1.L37_5.Length > 0) {
                  flg2 = false;
                  if (ValidateTPQCLine(drv1.L37_5) == false) {
                    flg4 = false;
                    line_num = drv1.L37_5;
                  }
                }
                if (drv1.IsL37_6Null() == false && drv1.L37_6.Length > 0) {
                  flg2 = false;
                  if (ValidateTPQCLine(drv1.L37_6) == false) {
                    flg4 = false;
                    line_num = drv1.L37_6;
                  }
                }

              }

              // Same pattern for the L45 entries that go with L44. A failing entry here also
              // switches the label from TXT._59185 to TXT._59187.
              if (Zero(drv1.L44) == false) {
                flg3 = true;
                if (drv1.IsL45_1Null() == false && drv1.L45_1.Length > 0) {
                  flg3 = false;
                  if (ValidateTPQCLine(drv1.L45_1) == false) {
                    flg4 = false;
                    line_num = drv1.L45_1;
                    line_ln = TXT._59187;
                  }
                }
                if (drv1.IsL45_2Null() == false && drv1.L45_2.Length > 0) {
                  flg3 = false;
                  if (ValidateTPQCLine(drv1.L45_2) == false) {
                    flg4 = false;
                    line_num = drv1.L45_2;
                    line_ln = TXT._59187;
                  }
                }
                if (drv1.IsL45_3Null() == false && drv1.L45_3.Length > 0) {
                  flg3 = false;
                  if (ValidateTPQCLine(drv1.L45_3) == false) {
                    flg4 = false;
                    line_num = drv1.L45_3;
                    line_ln = TXT._59187;
                  }
                }
                if (drv1.IsL45_4Null() == false && drv1.L45_4.Length > 0) {
                  flg3 = false;
                  if (ValidateTPQCLine(drv1.L45_4) == false) {
                    flg4 = false;
                    line_num = drv1.L45_4;
                    line_ln = TXT._59187;
                  }
                }
                if (drv1.IsL45_5Null() == false && drv1.L45_5.Length > 0) {
                  flg3 = false;
                  if (ValidateTPQCLine(drv1.L45_5) == false) {
                    flg4 = false;
                    line_num = drv1.L45_5;
                    line_ln = TXT._59187;
                  }
                }
                if (drv1.IsL45_6Null() == false && drv1.L45_6.Length > 0) {
                  flg3 = false;
                  if (ValidateTPQCLine(drv1.L45_6) == false) {
                    flg4 = false;
                    line_num = drv1.L45_6;
                    line_ln = TXT._59187;
                  }
                }
              }

              if ((flg1 || flg2 || flg3)) break;

              if (flg4 == false)
                break;

            }
          }

          // Because flg6 starts true, this message is also added when no Seq-below-10 row has a
          // nonzero L36. In that case there is no complete row at all.
          if (flg1 || flg6) {
            var _ = errors.Add(string.Format(msg1, TXT._36309, TXT._59191));
          }
          if (flg2) {
            var _ = errors.Add(string.Format(msg6, TXT._36309, TXT._59185));
          }
          if (flg3) {
            var _ = errors.Add(string.Format(msg6, TXT._36309, TXT._59187));
          }
          if (flg4 == false) {
            errors.Add(string.Format(msg8, TXT._36309, line_num, line_ln));
          }
        }
      }

      #endregion
      #region TP-1029.F-2.R
      // TP-1029.F-2.R

      // validate tp1029_rv2
      if (tp1029_rv2 != null) {
        // The second slip gets the same checks as the first, with three differences: L10 is not
        // required, the label is TXT._83517, and the checkbox rule differs.
        if (tp1029_rv2.L116 > 0.01) {

          // required fields
          if ( tp1029_rv2.IsL11_2Null() || tp1029_rv2.L11_2.Length == 0
                || tp1029_rv2.IsL11_3Null() || tp1029_rv2.L11_3.Length == 0
                || tp1029_rv2.IsL12Null() || tp1029_rv2.L12.Length == 0
                || tp1029_rv2.IsL13Null() || tp1029_rv2.L13.Length != 6) {
            // Unlike the first slip, the address lines here are always required.
            errors.Add(string.Format(msg1, TXT._83517, TXT._59179));
          }
          
          if ( tp1029_rv2.IsL13Null() == false) {
            if (tp1029_rv2.L13.Length == 6) {
              if (IsQuebecPostalCode(tp1029_rv2.L13) == false) {
                errors.Add(TaxEngineNLS.ErrorMessage1(MSGID.SFDInvalidPostalCode, TXT._51153));
              }
            }
          }

          if ( tp1029_rv2.IsL11_2Null() == false && tp1029_rv2.L11_2.Length != 0) {

            if (ContainsDigit(tp1029_rv2.L11_2) == false) {
              errors.Add(TaxEngineNLS.ErrorMessage2(MSGID.InvalidStreetNumb, TXT._51153, TXT._251));
            }
          }
          
          if (tp1029_rv2.IsL14Null() || tp1029_rv2.L14.Length != 4) {
            errors.Add(string.Format(msg1, TXT._83517, TXT._59183));
          }
          else  {
            int yr1 = 0;
            bool b = int.TryParse(tp1029_rv2.L14, out yr1);
            if (yr1 < 1700 || yr1 > TaxEngineManager.TAX_YEAR - 3) {
              errors.Add(string.Format(msg4, TXT._83517));
            }
          }


          // The nested tests add the message only when none of L15 to L19 is checked. Unlike the
          // first slip, more than one checked box is accepted.
          if ( tp1029_rv2.IsL15Null() || IsChecked(tp1029_rv2.L15) == false) {
            if ( tp1029_rv2.IsL16Null() || IsChecked(tp1029_rv2.L16) == false) {
              if ( tp1029_rv2.IsL17Null() || IsChecked(tp1029_rv2.L17) == false) {
                if ( tp1029_rv2.IsL18Null() || IsChecked(tp1029_rv2.L18) == false) {
                  if ( tp1029_rv2.IsL19Null() || IsChecked(tp1029_rv2.L19) == false) {
                    errors.Add(string.Format(msg1, TXT._83517, TXT._59184));
                  }
                }
              }
            }
          }

          // These flags start true, not false. If no row has Seq 10 or more, the loop body never
          // runs and all four messages below are added.
          bool flg1 = true;
          bool flg2 = true;
          bool flg3 = true;
          bool flg4 = true;
          string line_num = "";
          string line_ln = TXT._59185;
          bool flg6 = true;

          foreach (TaxQCDataRep.TP1029_RV1Row drv1 in QCRep.TP1029_RV1.Rows) {

            // Rows with Seq 10 or more belong to the second slip. The per-row logic and early
            // break match the first slip's loop.
            if (drv1.Seq >= 10) { // applies to TP-1029.F-2.R

              flg1 = flg2 = flg3 = false;
              flg4 = true;

              if (Zero(drv1.L36) == false) {
                flg1 = !(drv1.IsL30Null() == false && drv1.L30.Length != 0 && drv1.IsL34Null() == false && drv1.L34.Length == 8 && drv1.IsL35Null() == false && drv1.L35 > 0 && drv1.IsL36Null() == false && drv1.L36 > 0);
                if (flg1 == false)
                  flg6 = false;

                flg2 = true;
                if (drv1.IsL37_1Null() == false && drv1.L37_1.Length > 0) {
                  flg2 = false;
                  if (ValidateTPQCLine(drv1.L37_1) == false) {
                    flg4 = false;
                    line_num = drv1.L37_1;
                  }
                }
                if (drv1.IsL37_2Null() == false && drv1.L37_2.Length > 0) {
                  flg2 = false;
                  if (ValidateTPQCLine(drv1.L37_2) == false) {
                    flg4 = false;
                    line_num = drv1.L37_2;
                  }
                }
                if (drv1.IsL37_3Null() == false && drv1.L37_3.Length > 0) {
                  flg2 = false;
                  if (ValidateTPQCLine(drv1.L37_3) == false) {
                    flg4 = false;
                    line_num = drv1.L37_3;
                  }
                }
                if (drv1.IsL37_4Null() == false && drv1.L37_4.Length > 0) {
                  flg2 = false;
                  if (ValidateTPQCLine(drv1.L37_4) == false) {
                    flg4 = false;
                    line_num = drv1.L37_4;
                  }
                }
                if (drv1.IsL37_5Null() == false && drv1.L37_5.Length > 0) {
                  flg2 = false;
                  if (ValidateTPQCLine(drv1.L37_5) == false) {
                    flg4 = false;
                    line_num = drv1.L37_5;
                  }
                }
                if (drv1.IsL37_6Null() == false && drv1.L37_6.Length > 0) {
                  flg2 = false;
                  if (ValidateTPQCLine(drv1.L37_6) == false) {
                    flg4 = false;
                    line_num = drv1.L37_6;
                  }
                }

              }

              if ( Zero(drv1.L44) == false) {
                flg3 = true;
                if (drv1.IsL45_1Null() == false && drv1.L45_1.Length > 0) {
                  flg3 = false;
                  if (ValidateTPQCLine(drv1.L45_1) == false) {
                    flg4 = false;
                    line_num = drv1.L45_1;
                    line_ln = TXT._59187;
                  }
                }
                if (drv1.IsL45_2Null() == false && drv1.L45_2.Length > 0) {
                  flg3 = false;
                  if (ValidateTPQCLine(drv1.L45_2) == false) {
                    flg4 = false;
                    line_num = drv1.L45_2;
                    line_ln = TXT._59187;
                  }
                }
                if (drv1.IsL45_3Null() == false && drv1.L45_3.Length > 0) {
                  flg3 = false;
                  if (ValidateTPQCLine(drv1.L45_3) == false) {
                    flg4 = false;
                    line_num = drv1.L45_3;
                    line_ln = TXT._59187;
                  }
                }
                if (drv1.IsL45_4Null() == false && drv1.L45_4.Length > 0) {
                  flg3 = false;
                  if (ValidateTPQCLine(drv1.L45_4) == false) {
                    flg4 = false;
                    line_num = drv1.L45_4;
                    line_ln = TXT._59187;
                  }
                }
                if (drv1.IsL45_5Null() == false && drv1.L45_5.Length > 0) {
                  flg3 = false;
                  if (ValidateTPQCLine(drv1.L45_5) == false) {
                    flg4 = false;
                    line_num = drv1.L45_5;
                    line_ln = TXT._59187;
                  }
                }
                if (drv1.IsL45_6Null() == false && drv1.L45_6.Length > 0) {
                  flg3 = false;
                  if (ValidateTPQCLine(drv1.L45_6) == false) {
                    flg4 = false;
                    line_num = drv1.L45_6;
                    line_ln = TXT._59187;
                  }
                }
              }

              if ((flg1 || flg2 || flg3)) break;

              if (flg4 == false)
                break;

            }
          }

          // Messages for the second slip mirror those for the first, with TXT._83517 as the form
          // label.
          if (flg1 || flg6) {
            errors.Add(string.Format(msg1, TXT._83517, TXT._59191));
          }
          if (flg2) {
            errors.Add(string.Format(msg6, TXT._83517, TXT._59185));
          }
          if (flg3) {
            errors.Add(string.Format(msg6, TXT._83517, TXT._59187));
          }
          if (flg4 == false) {
            errors.Add(string.Format(msg8, TXT._83517, line_num, line_ln));
          }
        }
      }
      #endregion

      // date check for all TP1029_RV1 records

      foreach (TaxQCDataRep.TP1029_RV1Row drv1 in QCRep.TP1029_RV1.Rows) {

        // ssdt stays empty unless L34 has exactly 8 characters, so the prefix test below runs only
        // for full-length dates.
        string ssdt = "";
        bool invalidSp1 = false;
        bool invalidSp2 = false;
        // Picks the form label for the message from the row's Seq, using the same split at 10 as
        // the loops above.
        string frn1 = (drv1.Seq < 10) ? TXT._36309 : TXT._83517;
        if (drv1.IsL34Null() == false) {
          if (drv1.L34.Length == 8) {
            ssdt = drv1.L34;
            DateTime tmpdt1;
            // Parses with the engine's DATE_FORMAT in invariant culture. invalidSp2 is only
            // evaluated when this parse succeeds.
            invalidSp1 = !System.DateTime.TryParseExact(ssdt, TaxEngineManager.DATE_FORMAT,
              CultureInfo.InvariantCulture, DateTimeStyles.None, out tmpdt1);
            if (invalidSp1 == false) {
              var rangeStart = new DateTime(2016, 3, 18); // fixed range start
              // Range end is 31 March of the year after TAX_YEAR. For example, with TAX_YEAR 2018
              // a valid date runs from the fixed start to 2019-03-31 inclusive.
              var rangeEnd = new DateTime(TaxEngineManager.TAX_YEAR + 1, 03, 31);
              invalidSp2 = ((tmpdt1 < rangeStart || tmpdt1 > rangeEnd));
            }
          }
        }

        if (ssdt.Length == 8) {

          // The date must begin with TAX_YEARST, the previous year, or "2016", and it must also
          // parse. A date can fail both this test and the range test, which adds two messages.
          if ((drv1.L34.StartsWith(TaxEngineManager.TAX_YEARST) == false &&
              drv1.L34.StartsWith(Convert.ToString(TaxEngineManager.TAX_YEAR - 1)) == false &&
             drv1.L34.StartsWith("2016") == false) || invalidSp1) {

            errors.Add(TaxApplication.taxFormLanguage == TaxFormLanguage.ENGLISH
              ? TXT._1716 + frn1 + TXT._128
              : TXT._1715 + frn1 + TXT._58501);
          }
        }

        // Adds the range message, with TAX_YEAR + 1 inserted into the text.
        if(invalidSp2) {

          errors.Add(TaxApplication.taxFormLanguage == TaxFormLanguage.ENGLISH
            ? TXT._1716 + frn1 + TXT._129 + Convert.ToString(TaxEngineManager.TAX_YEAR+1) + TXT._145
            : TXT._1715 + frn1 + TXT._96 + Convert.ToString(TaxEngineManager.TAX_YEAR+1) + TXT._145);
        }
      }

    }


    /// <summary>
    /// Trims L and compares it case-sensitively against the 11 allowed entries, returning true on
    /// the first exact match. Callers pass only non-null, non-empty values.
    /// </summary>
    private bool ValidateTPQCLine(string L) {

      string[] tpval = { TXT._16270, TXT._16271, TXT._16272, TXT._16273, TXT._16285, TXT._16286, TXT._16287, TXT._16288, TXT._16289, TXT._16274, TXT._16404 };
      foreach (string s in tpval)
        if (s.Equals(L.Trim())) return true;

      return false;

    }

    /// <summary>
    /// True when Line22 of the worksheet is nonzero. It reads Rows[0] directly, so the table must
    /// already hold a row.
    /// </summary>
    public bool RequireTP776_1_ND {

      get {

        TaxQCDataRep.TP776_1_NDRow r = (QCRep.TP776_1_ND.Rows[0] as TaxQCDataRep.TP776_1_NDRow);
        return Nzero(r.Line22);
      }

    }


    private void FillTP776_1_ND() {
      TaxQCDataRep.TP776_1_NDRow nd = (QCRep.TP776_1_ND.Rows[0] as TaxQCDataRep.TP776_1_NDRow);

      nd.Line8 = 8000.00;
      nd.Line14 = 10000.00;
      nd.Line21 = 3000.00;

      nd.Line1 = D.Line401;
      nd.Line2_1 = D.Line359 + D.Line361 + D.Line367;
      nd.Line2 = DolMultiply(nd.Line2_1, 0.15);
      nd.Line3 = D.Line391 + D.Line397;
      nd.Line4 = nd.Line2 + nd.Line3;
      nd.Line5 = Sub(nd.Line1, nd.Line4);
      nd.Line7 = DolMultiply(nd.Line6, 0.4);
      nd.Line10 = Sub(nd.Line8, nd.Line9);
      nd.Line11 = nd.Line10;
      if (nd.Line11 > nd.Line7) nd.Line11 = nd.Line7;
      nd.Line13 = DolMultiply(nd.Line12, 0.4);
      nd.Line16 = nd.Line11;
      nd.Line17 = nd.Line15 + nd.Line16;
      nd.Line18 = Sub(nd.Line14, nd.Line17);

      // Line19 is the lesser of Line18 and Line13, following the same min pattern as Line11.
      nd.Line19 = nd.Line18;
      if (nd.Line19 > nd.Line13) nd.Line19 = nd.Line13;

      nd.Line20 = nd.Line11 + nd.Line19;
      double dTmp = nd.Line20;

      // cap at line 5 and line 21
      if (dTmp > nd.Line5) dTmp = nd.Line5;
      // dTmp ends as the least of Line20, Line5 and Line21. For example, Line20 4500, Line5 3500
      // and Line21 3000 give 3000.
      if (dTmp > nd.Line21) dTmp = nd.Line21;

      // unless line 22 is overridden
      if (nd.IsL22OvNull() == true || IsChecked(nd.L22Ov) == false) nd.Line22 = dTmp;

      // An override may lower Line22 but not raise it: a larger override is pulled down to dTmp.
      // While engMgr.Loading is set, the stored larger value is kept instead.
      if (nd.Line22 > dTmp) {

        if (!engMgr.Loading) {
          nd.Line22 = dTmp;

        }
      }

      // The final Line22, whether computed or overridden, becomes D.Line392.
      D.Line392 = nd.Line22;

    }


    /// <summary>
    /// True when D.Line434 is nonzero. The getter also writes to the TP_I row: when it is true, it
    /// splits each non-empty Line31_x and Line32_x into a first part of up to 10 characters and a
    /// remainder of up to 4.
    /// </summary>
    public bool RequireSI {

      get {

        TaxQCDataRep.TP_IRow sid = (QCRep.TP_I.Rows[0] as TaxQCDataRep.TP_IRow);

        bool retVal = Nzero(D.Line434);


        if (retVal) {

          string rem;

          // An empty or null source line leaves its a and b fields as they were, without clearing
          // them.
          if (sid.IsLine31_1Null() == false) {
            if (sid.Line31_1.Length > 0) {
              sid.Line31_1a = SplitLine(sid.Line31_1, out rem);
              sid.Line31_1b = rem;
            }
          }

          if (sid.IsLine32_1Null() == false) {
            if (sid.Line32_1.Length > 0) {
              sid.Line32_1a = SplitLine(sid.Line32_1, out rem);
              sid.Line32_1b = rem;
            }
          }
          if (sid.IsLine31_2Null() == false) {
            if (sid.Line31_2.Length > 0) {
              sid.Line31_2a = SplitLine(sid.Line31_2, out rem);
              sid.Line31_2b = rem;
            }
          }

          if (sid.IsLine32_2Null() == false) {
            if (sid.Line32_2.Length > 0) {
              sid.Line32_2a = SplitLine(sid.Line32_2, out rem);
              sid.Line32_2b = rem;
            }
          }
          if (sid.IsLine31_3Null() == false) {
            if (sid.Line31_3.Length > 0) {
              sid.Line31_3a = SplitLine(sid.Line31_3, out rem);
              sid.Line31_3b = rem;
            }
          }
          if (sid.IsLine32_3Null() == false) {
            if (sid.Line32_3.Length > 0) {
              sid.Line32_3a = SplitLine(sid.Line32_3, out rem);
              sid.Line32_3b = rem;
            }
          }

          if (sid.IsLine31_4Null() == false) {
            if (sid.Line31_4.Length > 0) {
              sid.Line31_4a = SplitLine(sid.Line31_4, out rem);
              sid.Line31_4b = rem;
            }
          }
          if (sid.IsLine32_4Null() == false) {
            if (sid.Line32_4.Length > 0) {
              sid.Line32_4a = SplitLine(sid.Line32_4, out rem);
              sid.Line32_4b = rem;
            }
          }
        }
        return retVal;
      }
    }


    /// <summary>
    /// True as soon as any of Line44_5 to Line44_8 is positive. Zero and negative values do not
    /// count.
    /// </summary>
    public bool RequireSIAtt {

      get {

        TaxQCDataRep.TP_IRow sid = (QCRep.TP_I.Rows[0] as TaxQCDataRep.TP_IRow);

        if (sid.Line44_5 > 0) return true;
        if (sid.Line44_6 > 0) return true;
        if (sid.Line44_7 > 0) return true;
        if (sid.Line44_8 > 0) return true;

        return false;

      }

    }

    /// <summary>
    /// Returns the first 10 characters and puts the next at most 4 into remainder. Anything past
    /// the 14th character is dropped. For example, a 16-character value gives 10 in the result, 4
    /// in remainder and 2 lost. A value of 10 characters or fewer is returned whole with an empty
    /// remainder.
    /// </summary>
    private string SplitLine(string value, out string remainder) {

      string retVal = "";
      remainder = "";

      if (value.Length <= 10)
        retVal = value;
      else {

        retVal = value.Substring(0, 10);
        if (value.Length > 14)
          remainder = value.Substring(10, 4);
        else
          remainder = value.Substring(10);

      }
      return retVal;
    }


  }
  #endregion

}
