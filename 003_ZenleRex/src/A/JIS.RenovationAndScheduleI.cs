/*
 * Validates person and detail rows from IR's TP1029 tables, computes a capped amount on the first
 * IR.TP776_1_ND row, and fills and checks the first IR.TP_I row. WOI and VOI only append messages
 * to the StringCollection they receive. BOI and QOI write computed values back into their rows and
 * into MR, and QOI's final MR.HZ is what the LOI getter reads before it copies split text into
 * that same row, so QOI should run before LOI. OOI tests a code against a fixed table and UOI
 * splits text into a head and a short suffix. Each method indexes row 0 (or row C) directly, so
 * each table needs that row.
 */
using System;
using System.Globalization;
using System.Data;
using System.Collections.Specialized;
using ZenleRex.TaxEngine2018;

namespace A
{
    public partial class JIS : RND
    {
        /// <summary>
        /// Validates the person rows of IR.TP1029_RV and the detail rows of IR.TP1029_RV1,
        /// appending formatted messages to errors; it only adds entries.
        /// </summary>
        private void WOI(StringCollection errors)
        {
            TaxQCDataRep.QPK firstPerson = null;
            TaxQCDataRep.QPK secondPerson = null;
            // Default message texts, later passed to string.Format with the person label as first
            // argument.
            string missingFieldFormat = GMD.N(20300);
            string missingEntryFormat = GMD.N(20427);
            string invalidCodeFormat = GMD.N(20510);
            string yearPrefix = GMD.N(20607);
            // The invalid-year text ends with PSD.E - 3 as a number, matching the upper bound of
            // the year check; e.g. PSD.E 2020 appends 2017.
            string invalidYearFormat = yearPrefix + (PSD.E - 3);
            // When SSD.Z equals BND.E all four texts come from a second set, including a different
            // prefix for the year text.
            if (SSD.Z == BND.E)
            {
                missingFieldFormat = GMD.N(20845);
                missingEntryFormat = GMD.N(20989);
                invalidCodeFormat = GMD.N(21088);
                string otherYearPrefix = GMD.N(21211);
                invalidYearFormat = otherYearPrefix + (PSD.E - 3);
            }
            // Person rows are picked by N: 0 for the first and 10 for the second; when several
            // rows share a value the last one wins, and other N values are ignored.
            foreach (DataRow row in IR.TP1029_RV.Rows)
            {
                TaxQCDataRep.QPK personRow = row as TaxQCDataRep.QPK;
                if (personRow.N == 0)
                {
                    firstPerson = personRow;
                }
                if (personRow.N == 10)
                {
                    secondPerson = personRow;
                }
            }
            // With neither row found the method returns before the final date loop too, so no
            // detail row's date is checked in that case.
            if (firstPerson == null && secondPerson == null)
            {
                return;
            }
            // A second row with XI above 0.01 needs a first row for which NSI returns false on XI;
            // a missing first row or one where NSI returns true adds a message chosen by SSD.Z.
            if (secondPerson != null && secondPerson.XI > 0.01)
            {
                if (firstPerson == null || NSI(firstPerson.XI))
                {
                    errors.Add((SSD.Z == BND.E) ? GMD.N(21609) : GMD.N(21431));
                }
            }
            if (firstPerson != null)
            {
                // All first-person field and detail checks run only when its XI exceeds 0.01.
                if (firstPerson.XI > 0.01)
                {
                    // An empty S is reported; when NE returns true or S differs from GMD.N(475),
                    // K, D and Z must also be non-empty and T exactly six characters, and both
                    // checks add the same text.
                    if (firstPerson.NE() || firstPerson.S.Length == 0)
                    {
                        errors.Add(string.Format(missingFieldFormat, GMD.N(475), GMD.N(18226)));
                    }
                    if (firstPerson.NE() || !firstPerson.S.Equals(GMD.N(475)))
                    {
                        if (firstPerson.DE() || firstPerson.K.Length == 0 || firstPerson.RE() || firstPerson.D.Length == 0 || firstPerson.TE() || firstPerson.Z.Length == 0 || firstPerson.BE() || firstPerson.T.Length != 6)
                        {
                            errors.Add(string.Format(missingFieldFormat, GMD.N(475), GMD.N(18226)));
                        }
                    }
                    // K reaches FJI only when non-empty, so an empty K is never reported as
                    // UZK.InvalidStreetNumb.
                    if (!firstPerson.DE() && firstPerson.K.Length != 0 && !FJI(firstPerson.K))
                    {
                        errors.Add(VZK.A(UZK.InvalidStreetNumb, GMD.N(21797), GMD.N(357)));
                    }
                    // RJI only sees a T of exactly six characters; other lengths never reach it.
                    if (!firstPerson.BE() && firstPerson.T.Length == 6 && !RJI(firstPerson.T))
                    {
                        errors.Add(VZK.T(UZK.SFDInvalidPostalCode, GMD.N(21797)));
                    }
                    // A must be exactly four characters, otherwise the missing-field text for
                    // GMD.N(18233) is added instead of a range check.
                    if (firstPerson.UE() || firstPerson.A.Length != 4)
                    {
                        errors.Add(string.Format(missingFieldFormat, GMD.N(475), GMD.N(18233)));
                    }
                    else
                    {
                        int year = 0;
                        // TryParse leaves year at 0 on failure, so a four-character non-numeric A
                        // such as "19x5" falls below 1700 and gets the invalid-year text; with
                        // PSD.E 2020 the accepted range is 1700 to 2017 inclusive.
                        int.TryParse(firstPerson.A, out year);
                        if (year < 1700 || year > PSD.E - 3)
                        {
                            errors.Add(string.Format(invalidYearFormat, GMD.N(475)));
                        }
                    }
                    // Exactly one of W, O, P, B and L may pass TMI, each counted only when its
                    // paired check method returns false; none, or two or more, add the
                    // GMD.N(21824) message.
                    int selectedCount = 0;
                    if (!firstPerson.VE() && TMI(firstPerson.W))
                    {
                        selectedCount++;
                    }
                    if (!firstPerson.XE() && TMI(firstPerson.O))
                    {
                        selectedCount++;
                    }
                    if (!firstPerson.CN() && TMI(firstPerson.P))
                    {
                        selectedCount++;
                    }
                    if (!firstPerson.EN() && TMI(firstPerson.B))
                    {
                        selectedCount++;
                    }
                    if (!firstPerson.KN() && TMI(firstPerson.L))
                    {
                        selectedCount++;
                    }
                    if (selectedCount != 1)
                    {
                        errors.Add(string.Format(missingFieldFormat, GMD.N(475), GMD.N(21824)));
                    }
                    // These flags start false, so if no detail row has N below 10 only
                    // allIncomplete can raise a message.
                    bool detailsIncomplete = false;
                    bool firstCodesMissing = false;
                    bool secondCodesMissing = false;
                    bool codesValid = true;
                    string invalidCode = "";
                    string codeLabel = GMD.N(21831);
                    // allIncomplete turns false once any examined row passes the completeness
                    // test, so the GMD.N(18240) message appears when none did, even if the row the
                    // loop stopped on was complete.
                    bool allIncomplete = true;
                    foreach (DataRow row in IR.TP1029_RV1.Rows)
                    {
                        TaxQCDataRep.VPK detail = row as TaxQCDataRep.VPK;
                        // Only rows with N below 10 belong to the first person; other rows are
                        // skipped without touching the flags.
                        if (detail.N < 10)
                        {
                            // Flags are reset for each row and the loop breaks on the first row
                            // with a problem, so after the loop they describe that row, or the
                            // last examined row when none failed.
                            detailsIncomplete = false;
                            firstCodesMissing = false;
                            secondCodesMissing = false;
                            codesValid = true;
                            // The completeness test and first code group run only when NSI returns
                            // false for L; firstCodesMissing is raised here and cleared by any
                            // non-empty code below.
                            if (!NSI(detail.L))
                            {
                                firstCodesMissing = true;
                                bool incomplete;
                                // A row is complete only when D is non-empty, P is exactly eight
                                // characters, B and L are both above zero and EE, JE, QE and GE
                                // all return false.
                                if (detail.EE() || detail.D.Length == 0 || detail.JE() || detail.P.Length != 8 || detail.QE() || !(detail.B > 0.0) || detail.GE()) incomplete = true;
                                else incomplete = !(detail.L > 0.0);
                                detailsIncomplete = incomplete;
                                if (!detailsIncomplete)
                                {
                                    allIncomplete = false;
                                }
                                // Each of U, Q, V, CI, II and EI is checked by OOI only when
                                // non-empty; a later invalid code overwrites invalidCode, and
                                // codeLabel keeps GMD.N(21831) for this group.
                                if (!detail.YE() && detail.U.Length > 0)
                                {
                                    firstCodesMissing = false;
                                    if (!OOI(detail.U))
                                    {
                                        codesValid = false;
                                        invalidCode = detail.U;
                                    }
                                }
                                if (!detail.IN() && detail.Q.Length > 0)
                                {
                                    firstCodesMissing = false;
                                    if (!OOI(detail.Q))
                                    {
                                        codesValid = false;
                                        invalidCode = detail.Q;
                                    }
                                }
                                if (!detail.MN() && detail.V.Length > 0)
                                {
                                    firstCodesMissing = false;
                                    if (!OOI(detail.V))
                                    {
                                        codesValid = false;
                                        invalidCode = detail.V;
                                    }
                                }
                                if (!detail.DN() && detail.CI.Length > 0)
                                {
                                    firstCodesMissing = false;
                                    if (!OOI(detail.CI))
                                    {
                                        codesValid = false;
                                        invalidCode = detail.CI;
                                    }
                                }
                                if (!detail.RN() && detail.II.Length > 0)
                                {
                                    firstCodesMissing = false;
                                    if (!OOI(detail.II))
                                    {
                                        codesValid = false;
                                        invalidCode = detail.II;
                                    }
                                }
                                if (!detail.TN() && detail.EI.Length > 0)
                                {
                                    firstCodesMissing = false;
                                    if (!OOI(detail.EI))
                                    {
                                        codesValid = false;
                                        invalidCode = detail.EI;
                                    }
                                }
                            }
                            // The second group TI, AI, HI, WI, OI and PI is gated by NSI on FI; an
                            // invalid code here also switches codeLabel to GMD.N(21836), so when
                            // both groups hold an invalid code the reported pair comes from this
                            // group.
                            if (!NSI(detail.FI))
                            {
                                secondCodesMissing = true;
                                if (!detail.MS() && detail.TI.Length > 0)
                                {
                                    secondCodesMissing = false;
                                    if (!OOI(detail.TI))
                                    {
                                        codesValid = false;
                                        invalidCode = detail.TI;
                                        codeLabel = GMD.N(21836);
                                    }
                                }
                                if (!detail.ZS() && detail.AI.Length > 0)
                                {
                                    secondCodesMissing = false;
                                    if (!OOI(detail.AI))
                                    {
                                        codesValid = false;
                                        invalidCode = detail.AI;
                                        codeLabel = GMD.N(21836);
                                    }
                                }
                                if (!detail.FS() && detail.HI.Length > 0)
                                {
                                    secondCodesMissing = false;
                                    if (!OOI(detail.HI))
                                    {
                                        codesValid = false;
                                        invalidCode = detail.HI;
                                        codeLabel = GMD.N(21836);
                                    }
                                }
                                if (!detail.AS() && detail.WI.Length > 0)
                                {
                                    secondCodesMissing = false;
                                    if (!OOI(detail.WI))
                                    {
                                        codesValid = false;
                                        invalidCode = detail.WI;
                                        codeLabel = GMD.N(21836);
                                    }
                                }
                                if (!detail.WS() && detail.OI.Length > 0)
                                {
                                    secondCodesMissing = false;
                                    if (!OOI(detail.OI))
                                    {
                                        codesValid = false;
                                        invalidCode = detail.OI;
                                        codeLabel = GMD.N(21836);
                                    }
                                }
                                if (!detail.PS() && detail.PI.Length > 0)
                                {
                                    secondCodesMissing = false;
                                    if (!OOI(detail.PI))
                                    {
                                        codesValid = false;
                                        invalidCode = detail.PI;
                                        codeLabel = GMD.N(21836);
                                    }
                                }
                            }
                            // Missing data and invalid codes both stop the scan, so at most one
                            // row's problems are reported per person.
                            if (detailsIncomplete || firstCodesMissing || secondCodesMissing)
                            {
                                break;
                            }
                            if (!codesValid)
                            {
                                break;
                            }
                        }
                    }
                    // Messages follow the flag state left by the loop, in the order incomplete,
                    // first group missing, second group missing, invalid code.
                    if (detailsIncomplete || allIncomplete)
                    {
                        errors.Add(string.Format(missingFieldFormat, GMD.N(475), GMD.N(18240)));
                    }
                    if (firstCodesMissing)
                    {
                        errors.Add(string.Format(missingEntryFormat, GMD.N(475), GMD.N(21831)));
                    }
                    if (secondCodesMissing)
                    {
                        errors.Add(string.Format(missingEntryFormat, GMD.N(475), GMD.N(21836)));
                    }
                    if (!codesValid)
                    {
                        // invalidCodeFormat receives the person label, the offending code and the
                        // group label as three arguments.
                        errors.Add(string.Format(invalidCodeFormat, GMD.N(475), invalidCode, codeLabel));
                    }
                }
            }
            // Second-person checks mirror the first with labels GMD.N(478) and GMD.N(21841), but
            // have no exemption based on S: K, D, Z and a six-character T are always required.
            if (secondPerson != null && secondPerson.XI > 0.01)
            {
                if (secondPerson.DE() || secondPerson.K.Length == 0 || secondPerson.RE() || secondPerson.D.Length == 0 || secondPerson.TE() || secondPerson.Z.Length == 0 || secondPerson.BE() || secondPerson.T.Length != 6)
                {
                    errors.Add(string.Format(missingFieldFormat, GMD.N(478), GMD.N(18226)));
                }
                if (!secondPerson.BE() && secondPerson.T.Length == 6 && !RJI(secondPerson.T))
                {
                    errors.Add(VZK.T(UZK.SFDInvalidPostalCode, GMD.N(21841)));
                }
                if (!secondPerson.DE() && secondPerson.K.Length != 0 && !FJI(secondPerson.K))
                {
                    errors.Add(VZK.A(UZK.InvalidStreetNumb, GMD.N(21841), GMD.N(357)));
                }
                if (secondPerson.UE() || secondPerson.A.Length != 4)
                {
                    errors.Add(string.Format(missingFieldFormat, GMD.N(478), GMD.N(18233)));
                }
                else
                {
                    int year = 0;
                    int.TryParse(secondPerson.A, out year);
                    if (year < 1700 || year > PSD.E - 3)
                    {
                        errors.Add(string.Format(invalidYearFormat, GMD.N(478)));
                    }
                }
                // Unlike the first person, this only reports when none of the five fields is
                // selected; two or more are accepted.
                if ((secondPerson.VE() || !TMI(secondPerson.W)) && (secondPerson.XE() || !TMI(secondPerson.O)) && (secondPerson.CN() || !TMI(secondPerson.P)) && (secondPerson.EN() || !TMI(secondPerson.B)) && (secondPerson.KN() || !TMI(secondPerson.L)))
                {
                    errors.Add(string.Format(missingFieldFormat, GMD.N(478), GMD.N(21824)));
                }
                // Flags start true here, so with no detail row at N 10 or above they stay set and
                // the incomplete message plus both missing-code messages are added.
                bool detailsIncomplete = true;
                bool firstCodesMissing = true;
                bool secondCodesMissing = true;
                bool codesValid = true;
                string invalidCode = "";
                string codeLabel = GMD.N(21831);
                bool allIncomplete = true;
                foreach (DataRow row in IR.TP1029_RV1.Rows)
                {
                    TaxQCDataRep.VPK detail = row as TaxQCDataRep.VPK;
                    // Rows with N of 10 or above belong to the second person, the complement of
                    // the first-person split.
                    if (detail.N >= 10)
                    {
                        detailsIncomplete = false;
                        firstCodesMissing = false;
                        secondCodesMissing = false;
                        codesValid = true;
                        if (!NSI(detail.L))
                        {
                            bool incomplete;
                            if (!detail.EE() && detail.D.Length > 0 && !detail.JE() && detail.P.Length == 8 && !detail.QE() && detail.B > 0.0 && !detail.GE()) incomplete = !(detail.L > 0.0);
                            else incomplete = true;
                            detailsIncomplete = incomplete;
                            if (!detailsIncomplete)
                            {
                                allIncomplete = false;
                            }
                            // firstCodesMissing is raised after the completeness test here, with
                            // the same effect as in the first-person loop.
                            firstCodesMissing = true;
                            if (!detail.YE() && detail.U.Length > 0)
                            {
                                firstCodesMissing = false;
                                if (!OOI(detail.U))
                                {
                                    codesValid = false;
                                    invalidCode = detail.U;
                                }
                            }
                            if (!detail.IN() && detail.Q.Length > 0)
                            {
                                firstCodesMissing = false;
                                if (!OOI(detail.Q))
                                {
                                    codesValid = false;
                                    invalidCode = detail.Q;
                                }
                            }
                            if (!detail.MN() && detail.V.Length > 0)
                            {
                                firstCodesMissing = false;
                                if (!OOI(detail.V))
                                {
                                    codesValid = false;
                                    invalidCode = detail.V;
                                }
                            }
                            if (!detail.DN() && detail.CI.Length > 0)
                            {
                                firstCodesMissing = false;
                                if (!OOI(detail.CI))
                                {
                                    codesValid = false;
                                    invalidCode = detail.CI;
                                }
                            }
                            if (!detail.RN() && detail.II.Length > 0)
                            {
                                firstCodesMissing = false;
                                if (!OOI(detail.II))
                                {
                                    codesValid = false;
                                    invalidCode = detail.II;
                                }
                            }
                            if (!detail.TN() && detail.EI.Length > 0)
                            {
                                firstCodesMissing = false;
                                if (!OOI(detail.EI))
                                {
                                    codesValid = false;
                                    invalidCode = detail.EI;
                                }
                            }
                        }
                        if (!NSI(detail.FI))
                        {
                            secondCodesMissing = true;
                            if (!detail.MS() && detail.TI.Length > 0)
                            {
                                secondCodesMissing = false;
                                if (!OOI(detail.TI))
                                {
                                    codesValid = false;
                                    invalidCode = detail.TI;
                                    codeLabel = GMD.N(21836);
                                }
                            }
                            if (!detail.ZS() && detail.AI.Length > 0)
                            {
                                secondCodesMissing = false;
                                if (!OOI(detail.AI))
                                {
                                    codesValid = false;
                                    invalidCode = detail.AI;
                                    codeLabel = GMD.N(21836);
                                }
                            }
                            if (!detail.FS() && detail.HI.Length > 0)
                            {
                                secondCodesMissing = false;
                                if (!OOI(detail.HI))
                                {
                                    codesValid = false;
                                    invalidCode = detail.HI;
                                    codeLabel = GMD.N(21836);
                                }
                            }
                            if (!detail.AS() && detail.WI.Length > 0)
                            {
                                secondCodesMissing = false;
                                if (!OOI(detail.WI))
                                {
                                    codesValid = false;
                                    invalidCode = detail.WI;
                                    codeLabel = GMD.N(21836);
                                }
                            }
                            if (!detail.WS() && detail.OI.Length > 0)
                            {
                                secondCodesMissing = false;
                                if (!OOI(detail.OI))
                                {
                                    codesValid = false;
                                    invalidCode = detail.OI;
                                    codeLabel = GMD.N(21836);
                                }
                            }
                            if (!detail.PS() && detail.PI.Length > 0)
                            {
                                secondCodesMissing = false;
                                if (!OOI(detail.PI))
                                {
                                    codesValid = false;
                                    invalidCode = detail.PI;
                                    codeLabel = GMD.N(21836);
                                }
                            }
                        }
                        if (detailsIncomplete || firstCodesMissing || secondCodesMissing)
                        {
                            break;
                        }
                        if (!codesValid)
                        {
                            break;
                        }
                    }
                }
                // Reporting matches the first person, with GMD.N(478) as label.
                if (detailsIncomplete || allIncomplete)
                {
                    errors.Add(string.Format(missingFieldFormat, GMD.N(478), GMD.N(18240)));
                }
                if (firstCodesMissing)
                {
                    errors.Add(string.Format(missingEntryFormat, GMD.N(478), GMD.N(21831)));
                }
                if (secondCodesMissing)
                {
                    errors.Add(string.Format(missingEntryFormat, GMD.N(478), GMD.N(21836)));
                }
                if (!codesValid)
                {
                    errors.Add(string.Format(invalidCodeFormat, GMD.N(478), invalidCode, codeLabel));
                }
            }
            // Dates are checked on every detail row of both persons, whatever the XI values, and
            // one row can add both the format and the range message.
            foreach (DataRow row in IR.TP1029_RV1.Rows)
            {
                TaxQCDataRep.VPK detail = row as TaxQCDataRep.VPK;
                string dateText = "";
                bool dateInvalid = false;
                bool dateOutOfRange = false;
                // N below 10 selects the first person's label, otherwise the second's, matching
                // the split used in the detail loops.
                string personLabel = (detail.N < 10) ? GMD.N(475) : GMD.N(478);
                if (!detail.JE() && detail.P.Length == 8)
                {
                    dateText = detail.P;
                    DateTime parsedDate;
                    // P is parsed exactly with the pattern from GMD.N(419) under the invariant
                    // culture; a failed parse marks the date invalid and skips the range test.
                    dateInvalid = !DateTime.TryParseExact(dateText, GMD.N(419), CultureInfo.InvariantCulture, DateTimeStyles.None, out parsedDate);
                    if (!dateInvalid)
                    {
                        // A parsed date must lie between the fixed lower bound and the last day of
                        // March of year PSD.E + 1, both ends inclusive.
                        DateTime earliestDate = new DateTime(2016, 3, 18);
                        DateTime latestDate = new DateTime(PSD.E + 1, 3, 31);
                        dateOutOfRange = (parsedDate < earliestDate || parsedDate > latestDate);
                    }
                }
                // An eight-character P is reported when it fails to parse or starts with none of
                // PSD.N, the text of PSD.E - 1 or GMD.N(21868); e.g. with PSD.E 2020 a P starting
                // with 2019 passes the prefix test.
                if (dateText.Length == 8 && ((!detail.P.StartsWith(PSD.N) && !detail.P.StartsWith(Convert.ToString(PSD.E - 1)) && !detail.P.StartsWith(GMD.N(21868))) || dateInvalid))
                {
                    errors.Add((SSD.Z == BND.E) ? (GMD.N(21900) + personLabel + GMD.N(18509)) : (GMD.N(21877) + personLabel + GMD.N(18256)));
                }
                if (dateOutOfRange)
                {
                    // The range message embeds PSD.E + 1 between two text pieces, with the opening
                    // text chosen by SSD.Z.
                    errors.Add((SSD.Z == BND.E) ? (GMD.N(21900) + personLabel + GMD.N(22082) + Convert.ToString(PSD.E + 1) + GMD.N(22069)) : (GMD.N(21877) + personLabel + GMD.N(21927) + Convert.ToString(PSD.E + 1) + GMD.N(22069)));
                }
            }
        }
        /// <summary>
        /// Returns true when the trimmed code equals one of eleven GMD.N entries, compared
        /// ordinally and case-sensitively; spaces around the input are ignored but the table
        /// entries are not trimmed.
        /// </summary>
        private bool OOI(string code)
        {
            string[] validCodes = new string[11]
            {
            GMD.N(22201),
            GMD.N(22206),
            GMD.N(22211),
            GMD.N(22216),
            GMD.N(22221),
            GMD.N(22226),
            GMD.N(22231),
            GMD.N(22236),
            GMD.N(22241),
            GMD.N(22244),
            GMD.N(22247)
            };
            foreach (string validCode in validCodes)
            {
                if (validCode.Equals(code.Trim()))
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Returns ISI of VI on the first IR.TP776_1_ND row, the value BOI sets; the table needs at
        /// least one row or the indexer throws.
        /// </summary>
        public bool POI
        {
            get
            {
                TaxQCDataRep.OBK form = IR.TP776_1_ND.Rows[0] as TaxQCDataRep.OBK;
                return ISI(form.VI);
            }
        }
        /// <summary>
        /// Computes two capped parts from fixed limits and MR inputs, writes every step into the
        /// first IR.TP776_1_ND row, and stores the final VI in MR.RD.
        /// </summary>
        private void BOI()
        {
            TaxQCDataRep.OBK form = IR.TP776_1_ND.Rows[0] as TaxQCDataRep.OBK;
            // DI and HI feed EMI for the two parts below, while QI is applied directly as a cap on
            // the total.
            form.DI = 8000.0;
            form.HI = 10000.0;
            form.QI = 3000.0;
            form.Q = MR.GD;
            // CI sums three MR values and goes with 0.15 to NMI for V; V plus the MR.ZD and MR.JD
            // sum gives EI, which EMI combines with Q into NI, a second cap on the total.
            form.CI = MR.JK + MR.UK + MR.QK;
            form.V = NMI(form.CI, 0.15);
            form.II = MR.ZD + MR.JD;
            form.EI = form.V + form.II;
            form.NI = EMI(form.Q, form.EI);
            form.KI = NMI(form.MI, 0.4);
            form.RI = EMI(form.DI, form.ZI);
            form.FI = form.RI;
            // FI takes the smaller of RI and KI.
            if (form.FI > form.KI)
            {
                form.FI = form.KI;
            }
            form.AI = NMI(form.TI, 0.4);
            // OI copies FI before PI is formed, so the first part feeds the base of the second;
            // reordering these steps changes BI and JI.
            form.OI = form.FI;
            form.PI = form.WI + form.OI;
            form.BI = EMI(form.HI, form.PI);
            form.JI = form.BI;
            // JI takes the smaller of BI and AI.
            if (form.JI > form.AI)
            {
                form.JI = form.AI;
            }
            form.UI = form.FI + form.JI;
            // The total is capped by NI and then QI; e.g. UI 5000, NI 4000 and QI 3000 give 3000.
            double credit = form.UI;
            if (credit > form.NI)
            {
                credit = form.NI;
            }
            if (credit > form.QI)
            {
                credit = form.QI;
            }
            // When FM returns true or TMI rejects GI, VI is replaced by the computed amount;
            // otherwise the existing VI is kept.
            if (form.FM() || !TMI(form.GI))
            {
                form.VI = credit;
            }
            // A kept VI above the computed amount is lowered to it unless O.FS is set, in which
            // case the larger value stays.
            if (form.VI > credit && !O.FS)
            {
                form.VI = credit;
            }
            // MR.RD receives the final VI whichever branch set it.
            MR.RD = form.VI;
        }
        /// <summary>
        /// Although a getter, it writes: when ISI accepts MR.HZ it splits eight text fields of the
        /// first IR.TP_I row into a ten-character part and a suffix, then returns that ISI result.
        /// </summary>
        public bool LOI
        {
            get
            {
                TaxQCDataRep.GOK annex = IR.TP_I.Rows[0] as TaxQCDataRep.GOK;
                // MR.HZ is last written at the end of QOI, so this result reflects QOI's most
                // recent run.
                bool hasAmount = ISI(MR.HZ);
                if (hasAmount)
                {
                    // One suffix variable is reused, but each UOI call resets it, so a source of
                    // ten characters or fewer writes an empty suffix over the paired field.
                    string suffix = "";
                    if (!annex.GK() && annex.R.Length > 0)
                    {
                        // Pairs are R into T and A, W into O and P, NI into MI and KI, DI into ZI
                        // and RI, JI into UI and QI, VI into GI and XI, DE into ZE and RE, FE into
                        // TE and AE; empty sources leave their targets unchanged.
                        annex.T = UOI(annex.R, out suffix);
                        annex.A = suffix;
                    }
                    if (!annex.SD() && annex.W.Length > 0)
                    {
                        annex.O = UOI(annex.W, out suffix);
                        annex.P = suffix;
                    }
                    if (!annex.IZ() && annex.NI.Length > 0)
                    {
                        annex.MI = UOI(annex.NI, out suffix);
                        annex.KI = suffix;
                    }
                    if (!annex.DZ() && annex.DI.Length > 0)
                    {
                        annex.ZI = UOI(annex.DI, out suffix);
                        annex.RI = suffix;
                    }
                    if (!annex.MR() && annex.JI.Length > 0)
                    {
                        annex.UI = UOI(annex.JI, out suffix);
                        annex.QI = suffix;
                    }
                    if (!annex.HR() && annex.VI.Length > 0)
                    {
                        annex.GI = UOI(annex.VI, out suffix);
                        annex.XI = suffix;
                    }
                    if (!annex.HF() && annex.DE.Length > 0)
                    {
                        annex.ZE = UOI(annex.DE, out suffix);
                        annex.RE = suffix;
                    }
                    if (!annex.UF() && annex.FE.Length > 0)
                    {
                        annex.TE = UOI(annex.FE, out suffix);
                        annex.AE = suffix;
                    }
                }
                return hasAmount;
            }
        }
        /// <summary>
        /// True when any of AS, IM, PM or MK on the first IR.TP_I row is positive; these are the
        /// capped combined totals QOI computes for its last four groups.
        /// </summary>
        public bool JOI
        {
            get
            {
                TaxQCDataRep.GOK annex = IR.TP_I.Rows[0] as TaxQCDataRep.GOK;
                if (annex.AS <= 0 && annex.IM <= 0 && annex.PM <= 0 && annex.MK <= 0)
                {
                    return false;
                }
                return true;
            }
        }
        /// <summary>
        /// Returns the first ten characters of text and puts up to the next four in extension;
        /// anything past the fourteenth character is dropped.
        /// </summary>
        private string UOI(string text, out string extension)
        {
            string result = "";
            extension = "";
            // Example: a 16-character text gives the first 10 as result, characters 11 to 14 as
            // extension and loses the last two; a 12-character text gives a two-character
            // extension.
            if (text.Length <= 10)
            {
                result = text;
            }
            else
            {
                result = text.Substring(0, 10);
                if (text.Length > 14)
                {
                    extension = text.Substring(10, 4);
                }
                else
                {
                    extension = text.Substring(10);
                }
            }
            return result;
        }
        /// <summary>
        /// Fills the first IR.TP_I row: caps eight pairs of counts and their sums at JD, picks up
        /// to two groups by size, derives an amount from Z, and combines it with the chosen counts
        /// through NMI into GN, also stored in MR.HZ.
        /// </summary>
        private void QOI()
        {
            TaxQCDataRep.GOK annex = IR.TP_I.Rows[0] as TaxQCDataRep.GOK;
            // Every count and pair sum below is capped at this value.
            int maxValue = JD;
            annex.CN = AD;
            // KN and the later base amount both take WD, read once here.
            double baseAmount = (annex.KN = WD);
            annex.N = MR.DM;
            // Without DMI, S and D are zeroed along with the second member of each of the eight
            // pairs, so only the first members count.
            if (!DMI)
            {
                annex.S = (annex.D = 0.0);
                annex.CI = annex.OI = annex.SE = annex.QE = annex.TS = annex.CM = annex.OM = annex.NK = 0;
            }
            else if (SM)
            {
                annex.S = KR.DM;
            }
            // M and Z must be computed before the threshold test, which reads both.
            annex.M = annex.N + annex.S;
            annex.Z = annex.K + annex.D;
            // When either combined amount is at or below TD, the results are zeroed and MR.HZ is
            // set to 0. The counts are still recomputed below, but WN and QN stay 0.
            bool belowThreshold = annex.M <= TD || annex.Z <= TD;
            if (belowThreshold)
            {
                annex.MN = annex.EN = annex.IN = annex.YE = 0.0;
                annex.PN = annex.FN = 0.0;
                annex.HN = annex.WN = annex.QN = 0;
                MR.HZ = 0.0;
            }
            // Each pair is capped member by member and again after summing; e.g. with JD 3, V 2
            // and CI 2 give II 4, capped to 3.
            if (annex.V > maxValue)
            {
                annex.V = maxValue;
            }
            if (annex.CI > maxValue)
            {
                annex.CI = maxValue;
            }
            annex.II = annex.V + annex.CI;
            if (annex.II > maxValue)
            {
                annex.II = maxValue;
            }
            if (annex.WI > maxValue)
            {
                annex.WI = maxValue;
            }
            if (annex.OI > maxValue)
            {
                annex.OI = maxValue;
            }
            annex.PI = annex.WI + annex.OI;
            if (annex.PI > maxValue)
            {
                annex.PI = maxValue;
            }
            if (annex.NE > maxValue)
            {
                annex.NE = maxValue;
            }
            if (annex.SE > maxValue)
            {
                annex.SE = maxValue;
            }
            annex.ME = annex.NE + annex.SE;
            if (annex.ME > maxValue)
            {
                annex.ME = maxValue;
            }
            if (annex.UE > maxValue)
            {
                annex.UE = maxValue;
            }
            if (annex.QE > maxValue)
            {
                annex.QE = maxValue;
            }
            annex.VE = annex.UE + annex.QE;
            if (annex.VE > maxValue)
            {
                annex.VE = maxValue;
            }
            if (annex.FS > maxValue)
            {
                annex.FS = maxValue;
            }
            if (annex.TS > maxValue)
            {
                annex.TS = maxValue;
            }
            annex.AS = annex.FS + annex.TS;
            if (annex.AS > maxValue)
            {
                annex.AS = maxValue;
            }
            if (annex.YS > maxValue)
            {
                annex.YS = maxValue;
            }
            if (annex.CM > maxValue)
            {
                annex.CM = maxValue;
            }
            annex.IM = annex.YS + annex.CM;
            if (annex.IM > maxValue)
            {
                annex.IM = maxValue;
            }
            if (annex.WM > maxValue)
            {
                annex.WM = maxValue;
            }
            if (annex.OM > maxValue)
            {
                annex.OM = maxValue;
            }
            annex.PM = annex.WM + annex.OM;
            if (annex.PM > maxValue)
            {
                annex.PM = maxValue;
            }
            if (annex.EK > maxValue)
            {
                annex.EK = maxValue;
            }
            if (annex.NK > maxValue)
            {
                annex.NK = maxValue;
            }
            annex.MK = annex.EK + annex.NK;
            if (annex.MK > maxValue)
            {
                annex.MK = maxValue;
            }
            // firstCategory only records whether the first pick happened; the counts kept are the
            // first members of the chosen pairs (V, WI, NE, UE, FS, YS, WM, EK), not the capped
            // sums.
            int firstCount = 0;
            int secondCount = 0;
            int firstCategory = 0;
            int previousCategory = 0;
            // Each pass picks the eligible group with the largest sum, excluding the previous
            // pass's pick; e.g. groups 2 and 5 eligible with PI 3 (WI 2) and AS 2 (FS 1) give
            // firstCount 2, then secondCount 1.
            for (int pass = 0; pass < 2; pass++)
            {
                int bestTotal = 0;
                int bestCount = 0;
                int category = 0;
                // Group 1 is taken whenever its flag passes, even with a sum of 0, because nothing
                // has been compared yet.
                if (previousCategory != 1 && !annex.YD() && TMI(annex.EI))
                {
                    bestTotal = annex.II;
                    bestCount = annex.V;
                    category = 1;
                }
                // Later groups need a strictly larger sum, so ties go to the earlier group and
                // groups 2 to 8 never win with a sum of 0.
                if (previousCategory != 2 && !annex.ER() && TMI(annex.BI) && bestTotal < annex.PI)
                {
                    bestTotal = annex.PI;
                    bestCount = annex.WI;
                    category = 2;
                }
                if (previousCategory != 3 && !annex.TF() && TMI(annex.KE) && bestTotal < annex.ME)
                {
                    bestTotal = annex.ME;
                    bestCount = annex.NE;
                    category = 3;
                }
                if (previousCategory != 4 && !annex.QT() && TMI(annex.GE) && bestTotal < annex.VE)
                {
                    bestTotal = annex.VE;
                    bestCount = annex.UE;
                    category = 4;
                }
                if (previousCategory != 5 && !annex.JW() && TMI(annex.HS) && bestTotal < annex.AS)
                {
                    bestTotal = annex.AS;
                    bestCount = annex.FS;
                    category = 5;
                }
                if (previousCategory != 6 && !annex.VO() && TMI(annex.EM) && bestTotal < annex.IM)
                {
                    bestTotal = annex.IM;
                    bestCount = annex.YS;
                    category = 6;
                }
                if (previousCategory != 7 && !annex.CB() && TMI(annex.BM) && bestTotal < annex.PM)
                {
                    bestTotal = annex.PM;
                    bestCount = annex.WM;
                    category = 7;
                }
                if (previousCategory != 8 && !annex.ZL() && TMI(annex.KK) && bestTotal < annex.MK)
                {
                    bestTotal = annex.MK;
                    bestCount = annex.EK;
                    category = 8;
                }
                previousCategory = category;
                // If the first pass finds nothing, the second repeats the same search with no
                // exclusion and also finds nothing.
                if (category == 0)
                {
                    continue;
                }
                if (firstCategory == 0)
                {
                    firstCount = bestCount;
                    firstCategory = category;
                }
                else
                {
                    secondCount = bestCount;
                }
            }
            // Below the threshold both counts are forced to 0 whatever the passes picked.
            annex.WN = belowThreshold ? 0 : firstCount;
            annex.QN = belowThreshold ? 0 : secondCount;
            // MN is zero below the threshold or when Z is at most AD, derived from Z when Z is at
            // most HD, and fixed at PD above HD.
            if (belowThreshold || annex.Z <= AD)
            {
                annex.EN = annex.IN = annex.YE = 0.0;
                annex.MN = 0.0;
            }
            else if (annex.Z <= HD)
            {
                annex.YE = annex.Z;
                if (annex.YE > HD)
                {
                    annex.YE = HD;
                }
                // IN comes from YE and CN, which was set to AD at the start, then passes through
                // NMI with OD and with the constant to give MN.
                annex.IN = EMI(annex.YE, annex.CN);
                annex.EN = NMI(annex.IN, OD);
                annex.MN = NMI(annex.EN, 0.0038461538461538464);
            }
            else
            {
                annex.MN = PD;
            }
            if (annex.WN > maxValue)
            {
                annex.WN = maxValue;
            }
            if (annex.QN > maxValue)
            {
                annex.QN = maxValue;
            }
            // DN adds the base amount taken from WD and is capped at BD; TN is derived from it
            // with 0.5 for use with the second count.
            annex.DN = annex.MN + baseAmount;
            if (annex.DN > BD)
            {
                annex.DN = BD;
            }
            annex.ZN = annex.DN;
            annex.TN = NMI(annex.ZN, 0.5);
            // AN and UN are only overwritten when their count is positive; otherwise NMI receives
            // whatever the row already held.
            if (annex.WN > 0)
            {
                annex.AN = annex.DN;
            }
            annex.JN = NMI(annex.AN, annex.WN);
            if (annex.QN > 0)
            {
                annex.UN = annex.TN;
            }
            annex.VN = NMI(annex.UN, annex.QN);
            // GN and MR.HZ receive the sum of both parts, replacing the zero written to MR.HZ in
            // the threshold branch.
            MR.HZ = (annex.GN = annex.JN + annex.VN);
        }
        /// <summary>
        /// Checks eight numbered line sets in the first IR.TP_I row, building each column name from
        /// a GMD.N prefix plus the line number, and adds one message per failing check.
        /// </summary>
        private void VOI(StringCollection errors)
        {
            TaxQCDataRep.GOK annex = IR.TP_I.Rows[0] as TaxQCDataRep.GOK;
            for (int line = 1; line <= 8; line++)
            {
                string lineNumber = Convert.ToString(line);
                string flagColumn = GMD.N(22250) + lineNumber;
                string dateColumn = GMD.N(22265) + lineNumber;
                string idColumn = GMD.N(22280) + lineNumber;
                string firstAmountColumn = GMD.N(22295) + lineNumber;
                string secondAmountColumn = GMD.N(22310) + lineNumber;
                // When TMI accepts the flag column, the line needs a date of at least eight
                // characters, a non-empty id and a non-zero CSI for at least one amount column,
                // otherwise UZK.AnnexeI_L47NOInfo is added with the line number.
                if (TMI(annex, flagColumn) && (YNI(annex, dateColumn).Length < 8 || YNI(annex, idColumn).Length == 0 || (CSI(IR.TP_I, firstAmountColumn) == 0 && CSI(IR.TP_I, secondAmountColumn) == 0)))
                {
                    errors.Add(VZK.T(UZK.AnnexeI_L47NOInfo, lineNumber));
                }
                // Built from the same prefix as idColumn, so it names the same column.
                string checkedIdColumn = GMD.N(22280) + lineNumber;
                string otherIdColumn = GMD.N(22325) + lineNumber;
                string requiredDateColumn = GMD.N(22340) + lineNumber;
                // When both id columns hold more than two characters, the date column must be
                // exactly eight characters long, else UZK.AnnexeI_L34Missing is added.
                if (YNI(annex, checkedIdColumn).Length > 2 && YNI(annex, otherIdColumn).Length > 2 && YNI(annex, requiredDateColumn).Length != 8)
                {
                    errors.Add(VZK.T(UZK.AnnexeI_L34Missing, lineNumber));
                }
            }
        }
        /// <summary>
        /// Returns true when ISI accepts WI on row C of IR.TP1029_9, otherwise the ISI result for
        /// QM; C must be a valid row index.
        /// </summary>
        public bool GOI(int C)
        {
            TaxQCDataRep.OPK row = IR.TP1029_9.Rows[C] as TaxQCDataRep.OPK;
            if (!ISI(row.WI))
            {
                return ISI(row.QM);
            }
            return true;
        }
    }
}
