/*
 * Copies wastewater entries from repository tables into the repeated groups of a TP1D declaration.
 * It also checks the two header sections of form 1029.AE, prepares the error-report note fields,
 * computes a combined tax amount, and writes the notes out as XML elements. Every method reads or
 * writes tables held in m_objDataRepository. Rows numbered below 10 are treated as part J and rows
 * numbered 10 or above as part M. WriteErrorReport runs SplitCommentLines only after it has found
 * errors, and CalculateTotalQuebecTax may write to TP1029_RE before it searches that table a
 * second time.
 */
using System;
using System.Collections.Specialized;
using System.Globalization;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;
using ZenleRex.TaxEngine2018.MRQXML;

namespace ZenleRex.TaxEngine2018
{
    public partial class TaxCalculationBase : TaxCalculationBase_Part1
    {
        // -----------------------------------------------------------------------------
        //
        private void TransferFormData(TP1DDeclarationFormulaire_TP1D objTP1D)
        {
            // Holds the TP1029_AE header row numbered 10, or null when there is no such row.
            TaxQCDataRep.ATable objTP1029_PartJ = null;
            // Counts the qualifying entries in a first pass, then is reset and reused as the next
            // write index into the array it sized.
            int iCommercialCount;
            // Scratch buffers with ten slots each; entries are added in row order and copied into
            // exact-size arrays at the end.
            TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_EauxUsées_Formulaire_2[] arTP1D_Entrepreneurs_EauxUsées_Formulaire_2;
            TP1DDeclarationFormulaire_TP1DTP1D_Commercants_EauxUsées_Formulaire_2[] arTP1D_Commercants_EauxUsées_Formulaire_2;
            int iEntreprenoursCount;
            int iCommercialCount1;

            // The table may hold no row numbered 10, in which case the checks below are skipped.
            // If several rows carry that number, the last one wins.
            foreach (TaxQCDataRep.ATable objRow in this.m_objDataRepository.TP1029_AE.Rows)
                if (objRow.iLineNumber == 10)
                    objTP1029_PartJ = objRow;

            // This first pass only counts, so the array can be sized exactly; its conditions pair
            // up with the filling blocks further down.
            iCommercialCount = 0;

            if (objTP1029_PartJ != null && !objTP1029_PartJ.bIsALine221Blank() && objTP1029_PartJ.sLine221.Length > 0 &&
                !objTP1029_PartJ.bIsALine231Blank() && objTP1029_PartJ.sLine231.Length > 0)
                iCommercialCount++;

            if (objTP1029_PartJ != null && !objTP1029_PartJ.bIsALine211Blank() && objTP1029_PartJ.sLine211.Length > 0 &&
                !objTP1029_PartJ.bIsALine201Blank() && objTP1029_PartJ.sLine201.Length > 0)
                iCommercialCount++;


            // Each detail row numbered 10 or above adds one entry when both s111 and s371 hold
            // text.
            foreach (TaxQCDataRep.BTable objRow in this.m_objDataRepository.TP1029_AE1.Rows)
                if (objRow.iLineNumber >= 10 &&
                    !objRow.bIsA111Blank() && objRow.s111.Length > 0 &&
                    !objRow.bIsA371Blank() && objRow.s371.Length > 0)
                    iCommercialCount++;



            // With a count of zero, no array is assigned and the group keeps whatever it held
            // before.
            if (iCommercialCount != 0)
            {
                TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_EauxUsées_Formulaire_2 objTP1DTP1D_Coproprietaires_EauxUsées_Formulaire_2 = null;

                objTP1D.TP1D_Coproprietaires_EauxUsées_Formulaire_2 = new TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_EauxUsées_Formulaire_2[iCommercialCount];

                // From here the counter is the next free index, so entries are stored in the same
                // order they were counted.
                iCommercialCount = 0;


                if (objTP1029_PartJ != null && !objTP1029_PartJ.bIsALine221Blank() && objTP1029_PartJ.sLine221.Length > 0 &&
                    !objTP1029_PartJ.bIsALine231Blank() && objTP1029_PartJ.sLine231.Length > 0)
                {
                    // A new element is built for each qualifying pair, so no entry shares an
                    // object with another.
                    objTP1DTP1D_Coproprietaires_EauxUsées_Formulaire_2 = new TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_EauxUsées_Formulaire_2();

                    objTP1DTP1D_Coproprietaires_EauxUsées_Formulaire_2.AE221 = formatAccount(objTP1029_PartJ.sLine221);
                    objTP1DTP1D_Coproprietaires_EauxUsées_Formulaire_2.AE231 = formatAccount(objTP1029_PartJ.sLine231);

                    // AE241 is set only for a positive value whose decimal text is exactly nine
                    // digits; 123456789 gives "123456789", while 12345678 leaves AE241 unset.
                    if (!objTP1029_PartJ.bIsALine241Blank() && objTP1029_PartJ.iLine241 > 0)
                    {
                        string strPartOfNeq = Convert.ToString(objTP1029_PartJ.iLine241);

                        if (strPartOfNeq.Length == 9)
                            objTP1DTP1D_Coproprietaires_EauxUsées_Formulaire_2.AE241 = strPartOfNeq;

                    }

                    // The header's 221/231 pair always goes in first, ahead of the 211/201 pair
                    // and the detail rows.
                    objTP1D.TP1D_Coproprietaires_EauxUsées_Formulaire_2[iCommercialCount++] = objTP1DTP1D_Coproprietaires_EauxUsées_Formulaire_2;
                }
                if (objTP1029_PartJ != null && !objTP1029_PartJ.bIsALine211Blank() && objTP1029_PartJ.sLine211.Length > 0 &&
                    !objTP1029_PartJ.bIsALine201Blank() && objTP1029_PartJ.sLine201.Length > 0)
                {
                    objTP1DTP1D_Coproprietaires_EauxUsées_Formulaire_2 = new TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_EauxUsées_Formulaire_2();

                    objTP1DTP1D_Coproprietaires_EauxUsées_Formulaire_2.AE221 = formatAccount(objTP1029_PartJ.sLine211);
                    objTP1DTP1D_Coproprietaires_EauxUsées_Formulaire_2.AE231 = formatAccount(objTP1029_PartJ.sLine201);

                    if (!objTP1029_PartJ.bIsALine251Blank() && objTP1029_PartJ.iLine251 > 0)
                    {
                        string strPartOfNeq = Convert.ToString(objTP1029_PartJ.iLine251);

                        if (strPartOfNeq.Length == 9)
                            objTP1DTP1D_Coproprietaires_EauxUsées_Formulaire_2.AE241 = strPartOfNeq;
                    }

                    objTP1D.TP1D_Coproprietaires_EauxUsées_Formulaire_2[iCommercialCount++] = objTP1DTP1D_Coproprietaires_EauxUsées_Formulaire_2;
                }


                // Detail-row entries are appended after the header entries, following the
                // repository's row order.
                foreach (TaxQCDataRep.BTable objRow in this.m_objDataRepository.TP1029_AE1.Rows)
                    if (objRow.iLineNumber >= 10 &&
                        !objRow.bIsA111Blank() && objRow.s111.Trim().Length > 0 &&
                        !objRow.bIsA371Blank() && objRow.s371.Trim().Length > 0)
                    {
                        objTP1DTP1D_Coproprietaires_EauxUsées_Formulaire_2 = new TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_EauxUsées_Formulaire_2();

                        objTP1DTP1D_Coproprietaires_EauxUsées_Formulaire_2.AE221 = formatAccount(objRow.s111);
                        objTP1DTP1D_Coproprietaires_EauxUsées_Formulaire_2.AE231 = formatAccount(objRow.s371);

                        // The nine-digit rule is the same as for the header pairs, applied to
                        // field 121 of the row.
                        if (!objRow.bIsA121Blank() && objRow.i121 > 0)
                        {
                            string strPartOfNeq = Convert.ToString(objRow.i121);

                            if (strPartOfNeq.Length == 9)
                                objTP1DTP1D_Coproprietaires_EauxUsées_Formulaire_2.AE241 = strPartOfNeq;
                        }

                        // Shares the running index with the header blocks, so the rows fill the
                        // slots left after them.
                        objTP1D.TP1D_Coproprietaires_EauxUsées_Formulaire_2[iCommercialCount++] = objTP1DTP1D_Coproprietaires_EauxUsées_Formulaire_2;
                    }
            }

            // Ten slots per list; the exact-size arrays are built from these buffers after the
            // loop.
            arTP1D_Entrepreneurs_EauxUsées_Formulaire_2 = new TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_EauxUsées_Formulaire_2[10];
            arTP1D_Commercants_EauxUsées_Formulaire_2 = new TP1DDeclarationFormulaire_TP1DTP1D_Commercants_EauxUsées_Formulaire_2[10];
            iEntreprenoursCount = 0;
            iCommercialCount1 = 0;


            // A single pass over the part M detail rows fills both lists on their own, so one row
            // can add an entrepreneur entry, a merchant entry, both, or neither.
            foreach (TaxQCDataRep.BTable objRow in this.m_objDataRepository.TP1029_AE1.Rows)
                if (objRow.iLineNumber >= 10)
                {
                    // A row makes an entrepreneur entry only when d571 is positive; zero or
                    // negative amounts add nothing.
                    if (objRow.d571 > 0)
                    {
                        TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_EauxUsées_Formulaire_2 objTP1DTP1D_Entrepreneurs_EauxUsées_Formulaire_2 = new TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_EauxUsées_Formulaire_2();

                        // The invariant culture is used, so the decimal separator is always a
                        // period. 1234.5 gives "1234.50".
                        objTP1DTP1D_Entrepreneurs_EauxUsées_Formulaire_2.AE361 = string.Format(CultureInfo.InvariantCulture, "{0:0.00}", objRow.d571);
                        // Under XmlSerializer's Specified convention, setting this flag to true
                        // makes AE361 appear in the serialized output.
                        objTP1DTP1D_Entrepreneurs_EauxUsées_Formulaire_2.AE361Specified = true;

                        // AE351 is filled only for a positive d111; otherwise it and its Specified
                        // flag stay unset, and the element is left out.
                        if (objRow.d111 > 0)
                        {
                            objTP1DTP1D_Entrepreneurs_EauxUsées_Formulaire_2.AE351 = string.Format(CultureInfo.InvariantCulture, "{0:0.00}", objRow.d111);
                            objTP1DTP1D_Entrepreneurs_EauxUsées_Formulaire_2.AE351Specified = true;
                        }

                        // Only text longer than two characters is copied to AE301.
                        if (!objRow.bIsA161Blank() && objRow.s161.Length > 2)
                            objTP1DTP1D_Entrepreneurs_EauxUsées_Formulaire_2.AE301 = objRow.s161;

                        // AE311 needs exactly ten characters; any other length leaves both the
                        // value and its flag unset.
                        if (!objRow.bIsA181Blank() && objRow.s181.Length == 10)
                        {
                            objTP1DTP1D_Entrepreneurs_EauxUsées_Formulaire_2.AE311 = objRow.s181;
                            objTP1DTP1D_Entrepreneurs_EauxUsées_Formulaire_2.AE311Specified = true;
                        }

                        // Joins the two parts around "TQ": a ten-character s191 "1234567890" and a
                        // four-character s201 "0001" give "1234567890TQ0001". If either length is
                        // off, AE321 stays unset.
                        if (!objRow.bIsA191Blank() && objRow.s191.Length == 10 &&
                            !objRow.bIsA201Blank() && objRow.s201.Length == 4)
                            objTP1DTP1D_Entrepreneurs_EauxUsées_Formulaire_2.AE321 = objRow.s191 + "TQ" + objRow.s201;

                        // AE331 takes s211 only when it is longer than five characters.
                        if (!objRow.bIsA211Blank() && objRow.s211.Length > 5)
                            objTP1DTP1D_Entrepreneurs_EauxUsées_Formulaire_2.AE331 = objRow.s211;

                        // Only an eight-character value is passed to reformatDate.
                        if (!objRow.bIsA221Blank() && objRow.s221.Length == 8)
                            objTP1DTP1D_Entrepreneurs_EauxUsées_Formulaire_2.AE341 = reformatDate(objRow.s221);

                        // Stores the entry in the next buffer slot, keeping row order.
                        arTP1D_Entrepreneurs_EauxUsées_Formulaire_2[iEntreprenoursCount++] = objTP1DTP1D_Entrepreneurs_EauxUsées_Formulaire_2;
                    }


                    // A merchant entry needs a positive d741, just as the entrepreneur entry needs
                    // a positive d571.
                    if (objRow.d741 > 0)
                    {
                        TP1DDeclarationFormulaire_TP1DTP1D_Commercants_EauxUsées_Formulaire_2 objTP1DTP1D_Commercants_EauxUsées_Formulaire_2 = new TP1DDeclarationFormulaire_TP1DTP1D_Commercants_EauxUsées_Formulaire_2();

                        objTP1DTP1D_Commercants_EauxUsées_Formulaire_2.AE441 = string.Format(CultureInfo.InvariantCulture, "{0:0.00}", objRow.d741);
                        objTP1DTP1D_Commercants_EauxUsées_Formulaire_2.AE441Specified = true;

                        // AE431 and its flag are set only for a positive d601.
                        if (objRow.d601 > 0)
                        {
                            objTP1DTP1D_Commercants_EauxUsées_Formulaire_2.AE431 = string.Format(CultureInfo.InvariantCulture, "{0:0.00}", objRow.d601);
                            objTP1DTP1D_Commercants_EauxUsées_Formulaire_2.AE431Specified = true;
                        }

                        // The same minimum of more than two characters applies as for AE301.
                        if (!objRow.bIsA651Blank() && objRow.s651.Length > 2)
                            objTP1DTP1D_Commercants_EauxUsées_Formulaire_2.AE411 = objRow.s651;
                        // Uses the same "TQ" joining as AE321, with s671 needing ten characters
                        // and s681 needing four.
                        if (!objRow.bIsA671Blank() && !objRow.bIsA681Blank() &&
                            objRow.s671.Length == 10 && objRow.s681.Length == 4)
                            objTP1DTP1D_Commercants_EauxUsées_Formulaire_2.AE421 = objRow.s671 + "TQ" + objRow.s681;

                        arTP1D_Commercants_EauxUsées_Formulaire_2[iCommercialCount1++] = objTP1DTP1D_Commercants_EauxUsées_Formulaire_2;
                    }
                }

            // Copies only the filled slots into a new array of exact size; with no entries, the
            // declaration's group is left untouched.
            if (iEntreprenoursCount > 0)
            {
                objTP1D.TP1D_Entrepreneurs_EauxUsées_Formulaire_2 = new TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_EauxUsées_Formulaire_2[iEntreprenoursCount];

                for (int iCount = 0; iCount < iEntreprenoursCount; iCount++)
                    objTP1D.TP1D_Entrepreneurs_EauxUsées_Formulaire_2[iCount] = arTP1D_Entrepreneurs_EauxUsées_Formulaire_2[iCount];
            }

            // Same trimming for the merchant list, using its own counter.
            if (iCommercialCount1 > 0)
            {
                objTP1D.TP1D_Commercants_EauxUsées_Formulaire_2 = new TP1DDeclarationFormulaire_TP1DTP1D_Commercants_EauxUsées_Formulaire_2[iCommercialCount1];

                for (int iCount = 0; iCount < iCommercialCount1; iCount++)
                    objTP1D.TP1D_Commercants_EauxUsées_Formulaire_2[iCount] = arTP1D_Commercants_EauxUsées_Formulaire_2[iCount];
            }
        }

        // -----------------------------------------------------------------------------
        //
        private bool IsLineOfThisPartUsed(TaxQCDataRep.ATable objTable)
        {
            if ((!objTable.bIsA111Blank() && IsThereRealValue(objTable.s111)) ||
                (!objTable.bIsA211Blank() && IsThereRealValue(objTable.s211)) ||
                (!objTable.bIsA311Blank() && IsThereRealValue(objTable.s311)))
                return true;

            return false;
        }
        //
        private void CheckPartBasicInformation(StringCollection strcErrors)
        {
            // Header rows numbered 0 and 10 of TP1029_AE; either one may be missing.
            TaxQCDataRep.ATable objTP1029_PartJ_1 = null;
            TaxQCDataRep.ATable objTP1029_PartJ_2 = null;



            // If several rows share a number, the last one found wins.
            foreach (TaxQCDataRep.ATable objRow in this.m_objDataRepository.TP1029_AE.Rows)
                if (objRow.iLineNumber == 0) objTP1029_PartJ_1 = objRow;
                else if (objRow.iLineNumber == 10) objTP1029_PartJ_2 = objRow;



            // When neither header exists, the method returns here, so the date checks on the
            // detail rows further down are also skipped.
            if (objTP1029_PartJ_1 == null && objTP1029_PartJ_2 == null) return;


            // A used line-10 header without a used line-0 header adds the "not supported" message,
            // and the checks below still run.
            if (objTP1029_PartJ_2 != null && IsLineOfThisPartUsed(objTP1029_PartJ_2))
            {
                if (objTP1029_PartJ_1 == null || !IsLineOfThisPartUsed(objTP1029_PartJ_1))
                {
                    int iIndex = strcErrors.Add(TaxEngine2018.s_enAppType == AppType.Zaltaria ? VQMSGLocalization.s_strZaltariaPartJNotSupported : VQMSGLocalization.s_strPartJNotSupported);
                }
            }

            // Two passes: pass 0 checks the line-0 header as part J, and pass 1 checks the line-10
            // header as part M.
            for (int iCount1 = 0; iCount1 < 2; iCount1++)
            {
                string sPartLetter = iCount1 == 0 ? "J" : "M";

                TaxQCDataRep.ATable objTP1029_PartJ = (iCount1 == 0 ? objTP1029_PartJ_1 : objTP1029_PartJ_2);

                if (objTP1029_PartJ != null && IsLineOfThisPartUsed(objTP1029_PartJ))
                {
                    // For part M the prefix reads "Qc: 1029.AE - Partie M - Erreur: ", and the
                    // template adds the message after it.
                    string sSectionErrorPrefix = "Qc: 1029.AE - Partie " + sPartLetter + " - Erreur: ";
                    string sSectionErrorPrefixTemplate = sSectionErrorPrefix + "{0}";
                    // The year shown in the message is the current taxation year minus 2, the same
                    // limit used in the year check below.
                    string sInvalidYearError = sSectionErrorPrefix + VQMSGLocalization.s_strInvalidTaxationYear + Convert.ToString(TaxEngine2018.m_iCurrentTaxationYear - 2);
                    // The Zaltaria app type swaps in its own template and year message but keeps
                    // the same section prefix.
                    if (TaxEngine2018.s_enAppType == AppType.Zaltaria)
                    {
                        sSectionErrorPrefixTemplate = sSectionErrorPrefix + VQMSGLocalization.s_strZaltariaErrorTemplate;
                        sInvalidYearError = sSectionErrorPrefix + VQMSGLocalization.s_strZaltariaInvalidTaxationYear + Convert.ToString(TaxEngine2018.m_iCurrentTaxationYear - 2);
                    }


                    // Missing Supplier’s name
                    if (objTP1029_PartJ.bIsALine40Blank() || objTP1029_PartJ.sLine40.Length == 0)
                    {
                        int iIndex = strcErrors.Add(string.Format(sSectionErrorPrefixTemplate, VQMSGLocalization.s_strMissingSupplierName));
                    }


                    // Missing supplier information
                    if (objTP1029_PartJ.bIsALine40Blank() || !objTP1029_PartJ.sLine40.Equals("J"))
                    {
                        if (objTP1029_PartJ.bIsALine41Blank() || objTP1029_PartJ.sLine41.Length == 0 ||
                            objTP1029_PartJ.bIsALine42Blank() || objTP1029_PartJ.sLine42.Length == 0 ||
                            objTP1029_PartJ.bIsALine43Blank() || objTP1029_PartJ.sLine43.Length == 0 ||
                            objTP1029_PartJ.bIsALine44Blank() || objTP1029_PartJ.sLine44.Length != 6)
                        {
                            int iIndex = strcErrors.Add(string.Format(sSectionErrorPrefixTemplate, VQMSGLocalization.s_strMissingSupplierName));
                        }
                    }

                    // Invalid postal code
                    if (!objTP1029_PartJ.bIsALine44Blank() && objTP1029_PartJ.sLine44.Length == 6)
                    {
                        if (!isValidCanadianZipCode(objTP1029_PartJ.sLine44))
                        {
                            int iIndex = strcErrors.Add(ErrorDisplayHelper.MakeSectionQCFDError(UFAModuleErrorDisplay.SFDInvalidPostalCode, sSectionErrorPrefix));
                        }
                    }


                    // Invalid year

                    if (objTP1029_PartJ.bIsALine001Blank() || objTP1029_PartJ.sLine001.Length != 4)
                        strcErrors.Add(string.Format(sSectionErrorPrefixTemplate, VQMSGLocalization.s_strInvalidTaxationYearInPartM));
                    else
                    {
                        // TryParse leaves 0 when parsing fails, so text such as "abcd" is reported
                        // like a year of zero.
                        int sYear = 0;
                        Int32.TryParse(objTP1029_PartJ.sLine001, out sYear);
                        // Any year later than the current taxation year minus 2 is rejected: with
                        // a current year of 2020, "2018" passes and "2019" is reported.
                        if (sYear == 0 || sYear > TaxEngine2018.m_iCurrentTaxationYear - 2)
                        {
                            int iIndex = strcErrors.Add(sInvalidYearError);
                        }
                    }


                    // Starts as true, so if no row of this part reaches the inner test, the
                    // invalid-water-amount message is still added.
                    bool bWaterAmunt = true;

                    // The part J pass looks at detail rows numbered below 10, and the part M pass
                    // at rows numbered 10 or above.
                    foreach (TaxQCDataRep.BTable objRow in this.m_objDataRepository.TP1029_AE1.Rows)
                        if (((objRow.iLineNumber < 10) && sPartLetter.Equals("J")) ||
                            ((objRow.iLineNumber >= 10) && sPartLetter.Equals("M")))
                            if (!IsANumber(objRow.d571) || !IsANumber(objRow.d111))
                            {
                                // The flag is cleared only when s161 is present, s221 has eight
                                // characters, d111 is non-blank and positive, and d571 is
                                // non-blank and positive; any other combination sets it again.
                                if (!objRow.bIsA161Blank() && objRow.s161.Length != 0 &&
                                    !objRow.bIsA221Blank() && objRow.s221.Length == 8 &&
                                    !objRow.bIsAD111Blank() && objRow.d111 > 0 && !objRow.bIsAD571Blank())
                                    bWaterAmunt = !(objRow.d571 > 0);
                                else
                                    bWaterAmunt = true;

                                // The scan stops at the first row that leaves the flag set, so
                                // each part adds this message at most once.
                                if (bWaterAmunt)
                                    break;
                            }

                    if (bWaterAmunt)
                    {
                        int iIndex = strcErrors.Add(string.Format(sSectionErrorPrefixTemplate, VQMSGLocalization.s_strInvalidWaterAmount));
                    }
                }
            }



            // This date check runs on every detail row, whether or not its part's header is used;
            // the part letter comes from the row number alone.
            foreach (TaxQCDataRep.BTable objRow in this.m_objDataRepository.TP1029_AE1.Rows)
            {
                bool bInvalidDate = false;
                bool bDateOutOfRange = false;
                DateTime dtDate;

                // Rows without an eight-character s221 are skipped entirely, which also means the
                // length test further down always passes.
                if (objRow.bIsA221Blank() || objRow.s221.Length != 8)
                    continue;

                string sDateRecieved = objRow.s221;

                string sCorrectionCode = objRow.iLineNumber < 10 ? "J" : "M";

                // Strict yyyyMMdd parsing with the invariant culture; "20190231" fails because
                // February has no 31st day.
                bInvalidDate = !DateTime.TryParseExact(sDateRecieved, "yyyyMMdd",
                    CultureInfo.InvariantCulture, DateTimeStyles.None, out dtDate);

                if (!bInvalidDate)
                {
                    // The range check runs only on dates that parsed, and both bounds count as
                    // inside the range.
                    DateTime dtFirstDate = new DateTime(2017, 4, 1);
                    DateTime dtSecondDate = new DateTime(2022, 3, 31);

                    bDateOutOfRange = dtDate < dtFirstDate
                        || dtDate > dtSecondDate;
                }

                if (sDateRecieved.Length == 8)
                {
                    // The value counts as a wrong year when it starts with none of three prefixes:
                    // m_strTaxNumberPrefix, the text of the current taxation year plus 1, and
                    // s_strDateReceivedPrefix.
                    bool bWrongYear = !objRow.s221.StartsWith(TaxEngine2018.m_strTaxNumberPrefix) &&
                        !objRow.s221.StartsWith(Convert.ToString(TaxEngine2018.m_iCurrentTaxationYear + 1)) &&
                        !objRow.s221.StartsWith(TaxEngine2018.s_strDateReceivedPrefix);

                    // A parse failure and a wrong prefix share one message, so a row adds it at
                    // most once.
                    if (bWrongYear || bInvalidDate)
                    {
                        if (TaxEngine2018.s_enAppType == AppType.Zaltaria)
                            strcErrors.Add("Error in Part " + sCorrectionCode + " : " + VQMSGLocalization.s_strZaltariaInvalidDateReceived);
                        else
                            strcErrors.Add("Qc: 1029.AE - Partie " + sCorrectionCode + VQMSGLocalization.s_strInvalidDateSent);
                    }
                }

                // The out-of-range message is separate, so one row can add both a date-received
                // message and this one.
                if (bDateOutOfRange)
                {
                    if (TaxEngine2018.s_enAppType == AppType.Zaltaria)
                        strcErrors.Add("Error in Part " + sCorrectionCode + VQMSGLocalization.s_strZaltariaInvalidDate);
                    else
                        strcErrors.Add("Qc: 1029.AE - Partie " + sCorrectionCode + VQMSGLocalization.s_strInvalidDate);
                }
            }
        }

        // -----------------------------------------------------------------------------
        //
        public bool WriteErrorReport(int iSectionType)
        {
            // Section type 0 works on the line-0 fields and type 1 on the line-10 fields; any
            // other value changes nothing and returns false.
            bool bErrorData = false;

            if (iSectionType == 0)
            {
                // Errors are detected from the values of field "87"; the notes are only gathered
                // when that check reports an error.
                bErrorData = CheckIfThereIsAnyError(GetRecordValues(m_objDataRepository.TP1029_RE, "87"));

                if (bErrorData)
                {
                    string strAllErrors = "";

                    // ----- Put together all the notes that will go in the comment field -----
                    for (int iIndex = 1; iIndex <= 6; iIndex++)
                    {
                        // Note1 to Note6 are joined without separators. A note is skipped if it
                        // would bring the total to 255 characters or more, but a later, shorter
                        // note can still fit: after 200 characters a 60-character note is skipped
                        // and a 40-character one is added.
                        string strError = GetRecordValue(m_objDataRepository.TP1029_RE, "Note" + Convert.ToString(iIndex), 0);

                        int iStrErrorLen = strError.Length;
                        if (iStrErrorLen > 0 && (strAllErrors.Length + iStrErrorLen) < 255)
                            strAllErrors += strError;
                    }

                    // ----- Save the notes in the Error Field -----
                    if (strAllErrors.Length != 0)
                        edRecord.SetRecordValue(m_objDataRepository.TP1029_RE, "C78", 0, strAllErrors);

                    // ----- Save the stuff other required fiels for error report processing -----
                    edRecord.SetRecordValue(m_objDataRepository.TP1029_RE, "ReportFilingError", "T");
                    // Both flag fields are set to "T" whenever errors exist, even when every note
                    // was empty and C78 was not written.
                    edRecord.SetRecordValue(m_objDataRepository.TP1029_RE, "ChangePreparer", "T");
                }
            }
            else if (iSectionType == 1)
            {
                // ----- Check if we have any errors -----
                bErrorData = CheckIfThereIsAnyError(GetRecordValues(m_objDataRepository.TP1029_RE, "87", 10));

                if (bErrorData)
                {
                    string strAllErrors = "";

                    // ----- Put together all the notes that will go in the comment field -----
                    for (int iIndex = 1; iIndex <= 6; iIndex++)
                    {
                        string strError = GetRecordValue(m_objDataRepository.TP1029_RE, "Note" + Convert.ToString(iIndex), 10);

                        int iStrErrorLen = strError.Length;
                        if (iStrErrorLen > 0 && ((strAllErrors.Length + iStrErrorLen) < 255))
                            strAllErrors += strError;
                    }

                    // ----- Save the notes in the Error Field -----
                    if (strAllErrors.Length != 0)
                        edRecord.SetRecordValue(m_objDataRepository.TP1029_RE, "C78", 10, strAllErrors);

                    // ----- Save the stuff other required fiels for error report processing -----
                    edRecord.SetRecordValue(m_objDataRepository.TP1029_RE, "ReportFilingError", 10, "T");
                    edRecord.SetRecordValue(m_objDataRepository.TP1029_RE, "ChangePreparer", 10, "T");
                }
            }

            // ----- All done -----
            if (bErrorData)
                SplitCommentLines();

            // Returns whether errors were found; the comment lines are split only in that case.
            return (bErrorData);
        }

        // -----------------------------------------------------------------------------
        //
        public bool IsErrorReportSectionFilled(int iSectionType)
        {
            // Returns true at the first detail row that falls in the section's ranges and carries
            // the required data.
            int iFirstLine = 0;
            int iLastLine = 0;

            foreach (TaxQCDataRep.DTable objRow in this.m_objDataRepository.TP1029_RE1.Rows)
            {
                if (iSectionType == 0)
                {
                    iFirstLine = 2;
                    iLastLine = 5;
                }
                else
                {
                    iFirstLine = 12;
                    iLastLine = 15;
                }

                // Both the name and the account must be non-blank and non-empty.
                if (objRow.iLineNumber >= iFirstLine && objRow.iLineNumber <= iLastLine &&
                    !objRow.bIsANameBlank() && objRow.sName.Length > 0 &&
                    !objRow.bIsAAccountBlank() && objRow.sAccount.Length > 0)
                    return true;

                if (iSectionType == 0)
                {
                    iFirstLine = 7;
                    iLastLine = 9;
                }
                else
                {
                    iFirstLine = 17;
                    iLastLine = 19;
                }

                if (objRow.iLineNumber >= iFirstLine && objRow.iLineNumber <= iLastLine &&
                    (objRow.dAmount > 0 || objRow.dRevenue > 0))
                    return true;
            }

            // Returns false when no row matched, including when the table has no rows.
            return false;
        }

        // -----------------------------------------------------------------------------
        //
        private double CalculateTotalQuebecTax()
        {
            TaxQCDataRep.CTable objTablePartJ = null;
            TaxQCDataRep.CTable objTablePartM = null;
            double  dPartJ_TotalRevenue;
            double  dPartJ_WaterAmount;
            double  dPartJ_PartialTax;
            double  dPartM_TotalRevenue;
            double  dPartM_WaterAmount;
            double  dPartM_PartialTax;
            double  dTotalTax;

            // ----- Get the required tables -----
            foreach (TaxQCDataRep.CTable objRow in this.m_objDataRepository.TP1029_RE.Rows)
                if (objRow.iLineNumber == 0)
                    objTablePartJ = objRow;
                else if (objRow.iLineNumber == 10)
                {
                    // If several rows share a number, the last one found is used.
                    objTablePartM = objRow;
                }

            // ----- Force the Tables to exist in some way -----
            if (objTablePartJ == null)
                edRecord.SetRecordValue(this.m_objDataRepository.TP1029_RE, "00021034", 0, 1.0);

            // A missing header row gets field "00021034" written at its line number, and the rows
            // are searched again below so that any row this added is picked up. A part still
            // without a header contributes zero.
            if (objTablePartM == null)
                edRecord.SetRecordValue(this.m_objDataRepository.TP1029_RE, "00021034", 10, 1.0);

            // ----- If we have a problem, get the tables again -----
            if ((objTablePartJ == null) || (objTablePartM == null))
            {
                foreach (TaxQCDataRep.CTable objRow in this.m_objDataRepository.TP1029_RE.Rows)
                    if (objRow.iLineNumber == 0)
                        objTablePartJ = objRow;
                    else if (objRow.iLineNumber == 10)
                    {
                        objTablePartM = objRow;
                    }
            }

            // ----- Get revenue for both parts -----
            dPartJ_TotalRevenue = 0.0;
            // The totals start at zero and are only added to inside the branches whose header
            // exists.
            dPartJ_WaterAmount = 0.0;
            dPartM_TotalRevenue = 0.0;
            dPartM_WaterAmount = 0.0;

            if (objTablePartJ != null)
            {
                // ----- Calculate the revenue and water amount -----
                foreach (TaxQCDataRep.DTable objRow in this.m_objDataRepository.TP1029_RE1.Rows)
                    if (objRow.iLineNumber < 10)
                    {
                        // Part J adds up revenue and water amounts over the TP1029_RE1 rows
                        // numbered below 10.
                        dPartJ_TotalRevenue += objRow.dRevenue;
                        dPartJ_WaterAmount += objRow.dWaterAmount;
                    }

                // ----- Calculate Income -----
                double  dIncomePlusDepreciation = 0;


                // Field 9001 is summed from the rows numbered 0 and 1 and then added to revenue
                // and i9550 to give i9005.
                foreach (TaxQCDataRep.CTable objRow in this.m_objDataRepository.TP1029_RE.Rows)
                    if (objRow.iLineNumber == 0 || objRow.iLineNumber == 1)
                        dIncomePlusDepreciation += objRow.i9001;



                // ----- Set the fields -----
                objTablePartJ.i9005 = dPartJ_TotalRevenue + dIncomePlusDepreciation + objTablePartJ.i9550;
                objTablePartJ.i22027 = dPartJ_WaterAmount;

                // i9040 is the water total plus i9005, which is the base the rest of the chain
                // works from.
                objTablePartJ.i9040 = dPartJ_WaterAmount + objTablePartJ.i9005;


                // ----- Now calculate -----
                objTablePartJ.i9100 = objTablePartJ.i9060;

                // Chain of steps: i9120 is GetDifference of i9040 and i9100, i9132 is
                // GetAmountAfterPercentage of i9120 at 0.3, and i9156 is GetDifference of the
                // fixed 15000.0 and i9150.
                objTablePartJ.i9120 = GetDifference(objTablePartJ.i9040, objTablePartJ.i9100);
                objTablePartJ.i9130 = 15000.0;
                objTablePartJ.i9132 = GetAmountAfterPercentage(objTablePartJ.i9120, 0.3);
                objTablePartJ.i9150 = objTablePartJ.i9190 + objTablePartJ.i9640;
                objTablePartJ.i9156 = GetDifference(objTablePartJ.i9130, objTablePartJ.i9150);
                // i9134 takes the smaller of i9132 and i9156; for example, 4000 against 3000
                // leaves 3000.
                objTablePartJ.i9134 = objTablePartJ.i9132;

                if (objTablePartJ.i9134 > objTablePartJ.i9156)
                    objTablePartJ.i9134 = objTablePartJ.i9156;

                // The part's result is GetDifference of the capped amount and i9200, and it is
                // stored back on the header row.
                objTablePartJ.i9194 = GetDifference(objTablePartJ.i9134, objTablePartJ.i9200);
                dPartJ_PartialTax = objTablePartJ.i9194;
            }
            else
                dPartJ_PartialTax = 0.0;

            // Part M repeats the part J steps, using detail rows numbered 10 or above and field
            // 9001 from rows 10 and 11.
            if (objTablePartM != null)
            {
                // ----- Calculate the revenue and water amount -----
                foreach (TaxQCDataRep.DTable objRow in this.m_objDataRepository.TP1029_RE1.Rows)
                    if (objRow.iLineNumber >= 10)
                    {
                        dPartM_TotalRevenue += objRow.dRevenue;
                        dPartM_WaterAmount += objRow.dWaterAmount;
                    }

                // ----- Calculate Income -----
                double  dIncomePlusDepreciation = 0;


                foreach (TaxQCDataRep.CTable objRow in this.m_objDataRepository.TP1029_RE.Rows)
                    if (objRow.iLineNumber == 10 || objRow.iLineNumber == 11)
                        dIncomePlusDepreciation += objRow.i9001;


                // ----- Set the fields -----
                objTablePartM.i9005 = dPartM_TotalRevenue + dIncomePlusDepreciation +
                    objTablePartM.i9550;
                objTablePartM.i22027 = dPartM_WaterAmount;

                objTablePartM.i9040 = dPartM_WaterAmount +
                    objTablePartM.i9005;


                // ----- Now calculate -----
                objTablePartM.i9100 =   objTablePartM.i9060;

                objTablePartM.i9120 = GetDifference(objTablePartM.i9040, objTablePartM.i9100);

                objTablePartM.i9130 = 15000.0;
                objTablePartM.i9132 = GetAmountAfterPercentage(objTablePartM.i9120, 0.3);

                objTablePartM.i9150 = objTablePartM.i9190 +
                                      objTablePartM.i9640;

                objTablePartM.i9156 = GetDifference(objTablePartM.i9130, objTablePartM.i9150);

                objTablePartM.i9134 = objTablePartM.i9132;

                if (objTablePartM.i9134 > objTablePartM.i9156)
                    objTablePartM.i9134 = objTablePartM.i9156;

                objTablePartM.i9194 = GetDifference(objTablePartM.i9134, objTablePartM.i9200);
                dPartM_PartialTax = objTablePartM.i9194;
            }
            else
                dPartM_PartialTax = 0.0;

            // The total is the sum of both parts, and a part without a header row counts as 0.
            dTotalTax = dPartJ_PartialTax + dPartM_PartialTax;

            return (dTotalTax);
        }

        // -----------------------------------------------------------------------------
        //
        private void SplitCommentLines()
        {
            // Any exception is caught and ignored, so rows already handled keep their new values
            // and the rest are left unchanged.
            try
            {
                foreach (TaxQCDataRep.DTable objRow in this.m_objDataRepository.TP1029_RE1.Rows)
                {
                    if (objRow.bIsACommentBlank() || objRow.sComment.Length == 0)
                        continue;

                    // A comment shorter than 18 characters fills only the first line, and the
                    // second line keeps whatever it held.
                    if (objRow.sComment.Length < 18)
                        objRow.sCommentLine1 = objRow.sComment;
                    else
                    {
                        objRow.sCommentLine1 = objRow.sComment.Substring(0, 18);
                        objRow.sCommentLine2 = objRow.sComment.Substring(18);

                        if (objRow.sCommentLine2.Length > 17)
                            objRow.sCommentLine2 = objRow.sCommentLine2.Substring(0, 17);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        // -----------------------------------------------------------------------------
        //
        private void writeCommentErrorReport(int iTable, XmlDocument objXMLDoc)
        {
            foreach (TaxQCDataRep.CTable objRow in this.m_objDataRepository.TP1029_RE.Rows)
            {
                string strAllErrors = "";
                XmlElement XMLRoot = objXMLDoc.DocumentElement;

                if ((objRow.iLineNumber != 0) && (objRow.iLineNumber != 10))
                    continue;

                if ((iTable != 0) && (iTable != 1))
                    continue;

                if ((iTable == 0) && (objRow.iLineNumber == 10))
                    continue;

                if ((iTable == 1) && (objRow.iLineNumber == 0))
                    continue;

                int FieldStart = 0;
                if (iTable == 1)    // Part M
                    FieldStart = 10;

                // ----- Get the whole comment ready -----
                for (int iIndex = 1; iIndex <= 6; iIndex++)
                {
                    // Non-empty notes are joined with a newline between them. A note is skipped
                    // when the joined text plus that note would reach 3000 characters.
                    string strError = GetRecordValue(this.m_objDataRepository.TP1029_RE, "Note" + Convert.ToString(iIndex), FieldStart);

                    int iStrErrorLen = strError.Length;
                    if (iStrErrorLen > 0 && (strAllErrors.Length + iStrErrorLen) < 3000)
                    {
                        if (strAllErrors.Length > 0)
                            strAllErrors += "\n";

                        strAllErrors += strError;
                    }
                }

                // We have data to write out
                if (strAllErrors.Length > 5)
                {
                    // An element is created only when the joined text is longer than five
                    // characters, so a single five-character note produces nothing.
                    XmlNode objXMLNode;
                    // The element name depends on the part, and the element is added as the last
                    // child of the document's root element.
                    objXMLNode = objXMLDoc.CreateElement(iTable == 0 ? "PartJErrorDescription" : "PartMErrorDescription");

                    objXMLNode.InnerText = strAllErrors;

                    XmlNode XMLNewelement = XMLRoot.AppendChild(objXMLNode);
                }
            }
        }
    }
}
