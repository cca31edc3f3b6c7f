/*
 * Builds the TP-1D wastewater co-owner, contractor and merchant arrays from the TP1029_AE and
 * TP1029_AE1 tables and validates those tables into an error list. It also handles the TP1029_RE
 * credit: deciding whether its forms are required, computing the credit for the Seq 0 and Seq 10
 * rows, splitting L65 and writing description elements to XML. The Seq 0 and Seq 10 rows stand for
 * the first and second set, and detail rows are mostly divided by Seq below 10 versus Seq 10 and
 * up. RequireTP1029_RE writes L14, the check flags and the split L65 as side effects, and
 * ComputeTP1029_RE writes its L2xx lines back onto the rows before returning their summed L222.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Xml;
using ZenleRex.TaxEngine2018.MRQXML;
using System.Globalization;

namespace ZenleRex.TaxEngine2018
{
    public partial class QuebecTaxProcessor : ProvincialTaxProcessor
    {
        /// <summary>
        /// Fills the form's co-owner array in two passes. A count pass sizes the array, and a fill
        /// pass writes entries in this order: the Seq 10 AE row's first name pair, its second pair,
        /// then each AE1 row with Seq 10 or more. Contractor and merchant entries come from the
        /// same AE1 rows. They are gathered into 10-slot buffers and then copied to arrays of exact
        /// length, and an empty group leaves its form array unset.
        /// </summary>
        void FillTP1DWastewaterParticipants(TP1DDeclarationFormulaire_TP1D form)
        {
            // Only the last row with Seq 10 is kept; rows with other Seq values play no part here.
            TaxQCDataRep.TP1029_AERow system = null;
            foreach(TaxQCDataRep.TP1029_AERow row in JB.TP1029_AE.Rows)
            {
                if(row.Seq==10)
                {
                    system=row;
                }
            }
            // A pair counts only when both its L21_n and L22_n strings are non-null and non-empty,
            // so a lone first or last name adds no entry.
            int count=0;
            if(!system.IsL21_1Null())
            {
                if(system.L21_1.Length>0 && !system.IsL22_1Null())
                {
                    if(system.L22_1.Length>0)
                    {
                        count++;
                    }
                }
            }
            if (!system.IsL21_2Null())
            {
                if (system.L21_2.Length > 0)
                {
                    if (!system.IsL22_2Null())
                    {
                        if (system.L22_2.Length > 0)
                        {
                            count++;
                        }
                    }
                }
            }
            // Co-owner rows count when L22 and L23 are both non-empty; this pass tests the raw
            // length with no trimming.
            foreach (TaxQCDataRep.TP1029_AE1Row coOwner in JB.TP1029_AE1.Rows)
            {
                if (coOwner.Seq >= 10)
                {
                    if (!coOwner.IsL22Null())
                    {
                        if (coOwner.L22.Length > 0)
                        {
                            if (!coOwner.IsL23Null())
                            {
                                if (coOwner.L23.Length > 0)
                                {
                                    count++;
                                }
                            }
                        }
                    }
                }
            }
            // With no qualifying pair, the co-owner array stays unset. Otherwise count is reset
            // after sizing the array and reused as the write index into it.
            if(count!=0)
            {
                TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_EauxUsées_Formulaire_2 entry = null;
                form.TP1D_Coproprietaires_EauxUsées_Formulaire_2=new TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_EauxUsées_Formulaire_2[count];
                count=0;
                if(!system.IsL21_1Null())
                {
                    if(system.L21_1.Length>0 && !system.IsL22_1Null())
                    {
                        if(system.L22_1.Length>0)
                        {
                            entry=new TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_EauxUsées_Formulaire_2();
                            entry.AE221=MakeQCValidName(system.L21_1);
                            entry.AE231 = MakeQCValidName(system.L22_1);
                            if (!system.IsL23_1Null())
                            {
                                if (system.L23_1 > 0)
                                {
                                    // The value goes to AE241 only when its text form has exactly
                                    // nine characters: 123456789 is kept, while 12345678 is
                                    // dropped and AE241 stays unset.
                                    string sin = System.Convert.ToString(system.L23_1);
                                    if(sin.Length==9)
                                    {
                                        entry.AE241=sin;
                                    }
                                }
                                                             
                            }
                            form.TP1D_Coproprietaires_EauxUsées_Formulaire_2[count++]=entry;
                        }
                     }
                }
                if(!system.IsL21_2Null())
                {
                    if(system.L21_2.Length>0)
                    {
                        if(!system.IsL22_2Null())
                        {
                            if(system.L22_2.Length>0)
                            {
                                entry=new TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_EauxUsées_Formulaire_2();
                                entry.AE221=MakeQCValidName(system.L21_2);
                                entry.AE231 = MakeQCValidName(system.L22_2);
                                if (!system.IsL23_2Null())
                                {
                                    if (system.L23_2 > 0)
                                {
                                        string sin = System.Convert.ToString(system.L23_2);
                                    if(sin.Length==9)
                                    {
                                        entry.AE241=sin;
                                    }
                                }
                                }
                                form.TP1D_Coproprietaires_EauxUsées_Formulaire_2[count++]=entry;
                            }
                        }
                    }
                }
                //other copros
                foreach (TaxQCDataRep.TP1029_AE1Row coOwnerRow in JB.TP1029_AE1.Rows)
                {
                    // This fill pass trims L22 and L23 before testing their length, so
                    // whitespace-only names are not written here.
                    if (coOwnerRow.Seq >= 10)
                    {
                        if (!coOwnerRow.IsL22Null())
                        {
                            if (!coOwnerRow.IsL23Null())
                            {
                                if (coOwnerRow.L22.Trim().Length != 0)
                                {
                                    if (coOwnerRow.L23.Trim().Length != 0)
                                    {
                                        entry = new TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_EauxUsées_Formulaire_2();
                                        entry.AE221 = MakeQCValidName(coOwnerRow.L22);
                                        entry.AE231 = MakeQCValidName(coOwnerRow.L23);
                                        if (!coOwnerRow.IsL24Null())
                                        {
                                            if (coOwnerRow.L24 > 0)
                                            {
                                                string sin = System.Convert.ToString(coOwnerRow.L24);
                                                if (sin.Length == 9)
                                                {
                                                    entry.AE241 = sin;
                                                }
                                            }
                                        }
                                        form.TP1D_Coproprietaires_EauxUsées_Formulaire_2[count++] = entry;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Each buffer holds up to 10 entries before being copied into an array sized to the
            // actual count.
            TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_EauxUsées_Formulaire_2[] contractors = new TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_EauxUsées_Formulaire_2[10];
            TP1DDeclarationFormulaire_TP1DTP1D_Commercants_EauxUsées_Formulaire_2[] merchants = new TP1DDeclarationFormulaire_TP1DTP1D_Commercants_EauxUsées_Formulaire_2[10];
            int contractorCount = 0, merchantCount = 0;
            foreach (TaxQCDataRep.TP1029_AE1Row row in JB.TP1029_AE1.Rows)
            {
                if (row.Seq >= 10)
                {
                    // A row becomes a contractor entry only when L36 is positive; L35 and the
                    // descriptive fields are added only when they pass their own checks.
                    if (row.L36 > 0)
                    {
                        TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_EauxUsées_Formulaire_2 contractor = new TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_EauxUsées_Formulaire_2();
                        // The "{0:0}" format rounds to a whole number with no decimals, so 1234.7
                        // becomes "1235".
                        contractor.AE361= string.Format("{0:0}", row.L36 );
                        contractor.AE361Specified = true;
                        if (row.L35 > 0)
                        {
                            contractor.AE351=string.Format("{0:0}", row.L35);
                            contractor.AE351Specified = true;
                        }
                        if (!row.IsL30Null() )
                        {
                            // L30 needs more than two characters, L31 exactly ten, L33 more than
                            // five and L34 exactly eight. A value failing its check leaves only
                            // that field unset and does not drop the entry.
                            if (row.L30.Length > 2)
                            {
                                contractor.AE301 = row.L30;
                            }
                        }
                        if (!row.IsL31Null())
                        {
                            if (row.L31.Length == 10)
                            {
                                contractor.AE311 = row.L31;
                                contractor.AE311Specified = true;
                            }
                        }
                        if (!row.IsL32_1Null())
                        {
                            if (row.L32_1.Length == 10)
                            {
                                if (!row.IsL32_2Null())
                                {
                                    if (row.L32_2.Length == 4)
                                    {
                                        // A 10-character L32_1 and a 4-character L32_2 are joined
                                        // with a hyphen into a 15-character AE321; if either part
                                        // has another length, AE321 is left unset.
                                        contractor.AE321 = row.L32_1 + "-" + row.L32_2;
                                    }
                                }
                            }
                        }
                        if (!row.IsL33Null())
                        {
                            if (row.L33.Length > 5)
                            {
                                contractor.AE331 = row.L33;
                            }
                        }
                        if (!row.IsL34Null())
                        {
                            if (row.L34.Length == 8)
                            {
                                // The eight-character L34 is handed to ToQCDate, and the
                                // validation further down reads the same field as yyyyMMdd.
                                contractor.AE341 = ToQCDate(row.L34);
                            }
                        }
                        contractors[contractorCount++] = contractor;
                    }
                    // The merchant entry is built independently of the contractor one, so a single
                    // AE1 row can yield both, one or neither, depending on L44 and L36.
                    if (row.L44 > 0)
                    {
                        TP1DDeclarationFormulaire_TP1DTP1D_Commercants_EauxUsées_Formulaire_2 merchant = new TP1DDeclarationFormulaire_TP1DTP1D_Commercants_EauxUsées_Formulaire_2();
                        merchant.AE441 = string.Format("{0:0}", row.L44);
                        merchant.AE441Specified = true;
                        if (row.L43 > 0)
                        {
                            merchant.AE431 = string.Format("{0:0}", row.L43);
                            merchant.AE431Specified = true;
                        }
                        if (!row.IsL41Null())
                        {
                            if (row.L41.Length > 2)
                            {
                                merchant.AE411 = row.L41;
                            }
                        }
                        if (!row.IsL42_1Null())
                        {
                            if (row.L42_1.Length == 10)
                            {
                                if (!row.IsL42_2Null())
                                {
                                    if (row.L42_2.Length == 4)
                                    {
                                        merchant.AE421 = row.L42_1 + "-" + row.L42_2;
                                    }
                                }
                            }
                        }
                        merchants[merchantCount++] = merchant;
                    }
                }
            }
            if(contractorCount>0)
            {
                // Only the first contractorCount buffer slots are copied, so unused null slots
                // never reach the form.
                form.TP1D_Entrepreneurs_EauxUsées_Formulaire_2 = new TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_EauxUsées_Formulaire_2 [contractorCount];
                for(int n=0; n <contractorCount; n++)
                {
                    form.TP1D_Entrepreneurs_EauxUsées_Formulaire_2[n]=contractors[n];
               }
            }
            if(merchantCount>0)
            {
                form.TP1D_Commercants_EauxUsées_Formulaire_2 = new TP1DDeclarationFormulaire_TP1DTP1D_Commercants_EauxUsées_Formulaire_2[merchantCount];
                for(int n=0; n <merchantCount; n++)
                {
                    form.TP1D_Commercants_EauxUsées_Formulaire_2[n]=merchants[n];
                }
            }

        }
        //SFD
        bool IsWastewaterSystemSelected(TaxQCDataRep.TP1029_AERow system)
        {
            // Returns true as soon as RType1 or RType2 is non-null and passes IsChecked. Otherwise
            // the result rests on RType3, and a null RType3 gives false; for example, RType1 null,
            // RType2 unchecked and RType3 checked returns true.
            if(system.IsRType1Null() || !IsChecked(system.RType1))
            {
                if(system.IsRType2Null() || !IsChecked(system.RType2))
                {
                    if(!system.IsRType3Null())
                    {
                        return IsChecked(system.RType3);
                    }
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Only appends messages to errors, worded by taxFormLanguage, and throws nothing. With
        /// neither a Seq 0 nor a Seq 10 row it returns before any check, including the AE1 date
        /// checks at the end.
        /// </summary>
        void ValidateTP1029_AE(StringCollection errors)
        {
            TaxQCDataRep.TP1029_AERow firstSystem = null;
            TaxQCDataRep.TP1029_AERow secondSystem = null;
            foreach (TaxQCDataRep.TP1029_AERow row in JB.TP1029_AE.Rows)
            {
                if (row.Seq == 0)
                {
                    firstSystem = row;
                }
                if (row.Seq == 10)
                {
                    secondSystem = row;
                }
            }
            if (firstSystem == null && secondSystem == null)
            {
                return;
            }
            // A selected second system requires a selected first one: if the Seq 0 row is absent
            // or has none of its RType boxes checked, one message is added.
            if(secondSystem!=null)
            {
                if (IsWastewaterSystemSelected(secondSystem))
                {
                    if (firstSystem == null || !IsWastewaterSystemSelected(firstSystem))
                    {
                        errors.Add (TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH ? "SFD.072-Veuillez indiquer s’il s’agit de l’unique système privé d’évacuation et de traitement des eaux usées." : "SFD.020-Please specify whether it concerns the sole private wastewater disposal and treatment system.");
                    }
                 }
            }
            // i = 0 checks the Seq 0 row and i = 1 the Seq 10 row. An absent or unselected system
            // is skipped, and systemName also decides which AE1 rows belong to it further down.
            for(int i=0; i < 2; i++)
            {
                string systemName = (i == 0) ? "SFD.1-1er système d’évacuation" : "SFD.2-2ème système d’évacuation";
                TaxQCDataRep.TP1029_AERow system = (i==0) ? firstSystem : secondSystem;
                if(system != null && IsWastewaterSystemSelected(system))
                {
                    string prefix = "MRQ - " + systemName + " - ";
                    string message = prefix + "L1Seq2";
                    // yearMessage carries TAX_YEAR - 2, the latest construction year the L14 check
                    // below accepts.
                    string yearMessage = prefix + "L1Seq3" + (TaxEngineManager.TAX_YEAR - 2).ToString();
                    if(TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH)
                    {
                        message = prefix + "L2Seq2";
                        yearMessage = prefix + "L2Seq3" + (TaxEngineManager.TAX_YEAR - 2).ToString();
                    }
                    if(system.IsL10Null() || system.L10.Length == 0)
                    {
                        errors.Add(string.Format(message, "L1Seq1"));
                    }
                    // Unless L10 equals the first-system name, L11_2, L11_3 and L12 must be
                    // non-empty and L13 must be exactly six characters.
                    if(system.IsL10Null() || !system.L10.Equals("SFD.1-1er système d’évacuation"))
                    {
                        if(system.IsL11_2Null() || system.L11_2.Length == 0 || system.IsL11_3Null() || system.L11_3.Length == 0 || system.IsL12Null() || system.L12.Length == 0 || system.IsL13Null() || system.L13.Length != 6)
                        {
                            errors.Add(string.Format(message, "L1Seq1"));
                        }
                     }
                    // Only six-character codes are passed to IsQuebecPostalCode. Codes of other lengths are
                    // reported by the check above.
                    if(!system.IsL13Null())
                    {
                        if(system.L13.Length == 6)  //Check if has a valid postal code
                        {
                            if(!IsQuebecPostalCode(system.L13))
                            {
                                errors.Add(TaxEngineNLS.ErrorMessage1(MSGID.SFDInvalidPostalCode, prefix));
                            }
                         }
                    }
                    if(system.IsL14Null() || system.L14.Length != 4)
                    {
                        errors.Add(string.Format(message, "L1Seq4"));
                    }
                    else
                    {
                        // A failed parse leaves year at 0 and is reported like a too-recent year.
                        // With TAX_YEAR = Y, any year up to Y - 2 passes and Y - 1 is rejected.
                        int year = 0; int.TryParse(system.L14, out year);
                        if(year == 0 || year > (TaxEngineManager.TAX_YEAR - 2))
                        {
                            errors.Add(yearMessage);
                        }
                    }
                    // missing starts true, so a system whose AE1 rows are all skipped still gets
                    // the L1Seq5 message.
                    bool missing = true;

                    foreach(TaxQCDataRep.TP1029_AE1Row work in JB.TP1029_AE1.Rows)
                    {
                        // && binds tighter than ||, so rows with Seq below 10 are matched to the
                        // first system and rows with Seq 10 and up to the second.
                        if((work.Seq < 10) && systemName.Equals("SFD.1-1er système d’évacuation") || (work.Seq >= 10) && systemName.Equals("SFD.2-2ème système d’évacuation"))
                        {
                            // Rows where both L36 and L35 pass Zero are skipped as empty. Any
                            // other row must have a non-empty L30, an eight-character L34 and
                            // positive L35 and L36.
                            if(Zero(work.L36))
                            {
                                if(Zero(work.L35))
                                {
                                    continue;
                                }
                            }
                            missing = (work.IsL30Null() ||  work.L30.Length == 0 || work.IsL34Null() || work.L34.Length != 8 || work.IsL35Null() || !(work.L35 > 0) || work.IsL36Null() || !(work.L36 > 0));
                            // The loop stops at the first incomplete row, so one such row triggers
                            // L1Seq5 even if later rows are complete. When every examined row is
                            // complete, missing ends false.
                            if(missing)
                            {
                                break;
                            }
                        }
                    }
                    if(missing)
                    {
                        errors.Add(string.Format(message, "L1Seq5"));
                    }
                 }
            }
            // This pass covers every AE1 row whatever its Seq or its system's selection, using Seq
            // below 10 only to name the first system in messages.
            foreach(TaxQCDataRep.TP1029_AE1Row row in JB.TP1029_AE1.Rows)
            {
                bool invalidDate = false;
                if(!row.IsL34Null())
                {
                    if(row.L34.Length == 8)// 19881130
                    {
                        string date = row.L34;
                        DateTime parsed;
                        bool outOfRange = false;
                        string name = (row.Seq < 10) ? "SFD.1-1er système d’évacuation" : "SFD.2-2ème système d’évacuation";
                        // TryParseExact with yyyyMMdd and the invariant culture rejects strings
                        // such as 20181332, and the range test below runs only on a date that
                        // parsed.
                        invalidDate = !DateTime.TryParseExact(date, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out parsed);
                        if(!invalidDate)
                        {
                            DateTime start = new DateTime(2017, 04, 01);
                            DateTime end = new DateTime(2022, 03, 31);
                            outOfRange = (parsed < start || parsed > end);
                        }
                        if(date.Length == 8)
                        {
                            // An error is added when the date starts with none of TAX_YEARST,
                            // TAX_YEAR + 1 or "2019", or when it did not parse; both cases produce
                            // the same single message.
                            if(!date.StartsWith(TaxEngineManager.TAX_YEARST) && !date.StartsWith(Convert.ToString(TaxEngineManager.TAX_YEAR + 1)) && !date.StartsWith("2019") || invalidDate)
                            {
                                errors.Add(TaxApplication.taxFormLanguage == 0 ? "SFD.030" + name + "SFD.020-Inscrivez la date de création correcte, sous forme abrégée, à 8 chiffres, DDMMAAAA." : "MRQ - " + name + "SFD.020-Inscrivez la date de création correcte, sous forme abrégée, à 8 chiffres, DDMMAAAA.");
                            }
                        }
                        // A date that parses but lies outside the window set above adds a separate
                        // message, so one row can add two.
                        if(outOfRange)
                        {
                            errors.Add(TaxApplication.taxFormLanguage == 0 ? "SFD.030" + name + "- La date de création doit se situer entre le 2017/04/01 et 2022/03/31." : "MRQ - " + name + "- Date of creation must be between April 1st 2017 and March 31 2022.");
                        }
                     }
                 }
            }
        }
        /// <summary>
        /// id 0 works on the Seq 0 TP1029_RE row and id 1 on Seq 10; any other id returns false
        /// with no writes. The form is required when L13 passes Nzero. Only then are L14 and the
        /// ApplyCheck and ValidCheck flags written and the L65 split run.
        /// </summary>
        public bool RequireTP1029_RE(int id)
        {
            bool required = false;
            if (id == 0)
            {
                required = Nzero(GetValue(JB.TP1029_RE, "L13"));
                if (required)
                {
                    string text = "";
                    for (int i = 1; i <= 6; i++)
                    {
                        string line = GetString(JB.TP1029_RE, "L1" + Convert.ToString(i), 0);
                        // L11 to L16 are appended without separators while the total stays under
                        // 255. A line that would reach 255 is skipped, but a shorter later one can
                        // still fit: at 250 characters a 10-character line is dropped and a
                        // 3-character one appended.
                        int length = line.Length; if (length > 0 && text.Length + length < 255) text += line;
                    }
                    if (text.Length != 0)
                    {
                        engMgr.SetData(JB.TP1029_RE, "L14", 0, text);
                    }
                    // For id 0 the flags go through the SetData overload without a Seq argument,
                    // unlike the Seq 10 branch.
                    engMgr.SetData(JB.TP1029_RE, "ApplyCheck", "1");
                    engMgr.SetData(JB.TP1029_RE, "ValidCheck", "1");
                }
            }
            else if (id == 1)
            {
                required = Nzero(GetValue(JB.TP1029_RE, "L13", 10));
                if (required)
                {
                    int i;
                    string text = "";
                    for (i = 1; i <= 6; i++)
                    {
                        string line = GetString(JB.TP1029_RE, "L1" + Convert.ToString(i), 10);
                        int length = line.Length;
                        if (length > 0)
                            if (text.Length + length < 255)
                                text += line;
                    }
                    if (text.Length != 0)
                    {
                        engMgr.SetData(JB.TP1029_RE, "L14", 10, text);
                    }
                    engMgr.SetData(JB.TP1029_RE, "ApplyCheck", 10, "1");
                    engMgr.SetData(JB.TP1029_RE, "ValidCheck", 10, "1");
                }
            }
            if (required)
            {
                // The split runs over every RE1 row, not just those of the requested id.
                SplitTP1029_RE1L65();
            }
            return required;
        }
        /// <summary>
        /// Returns true at the first RE1 row in the id's ranges that has content. That is Seq 2 to
        /// 5 with non-empty L30 and L31, or Seq 7 to 9 with L70 or L71 positive. Any nonzero id
        /// uses 12 to 15 and 17 to 19 instead, and an empty table gives false.
        /// </summary>
        public bool RequireTP1029_RE1(int id)
        {
            int first = 0, last = 0;
            foreach (DataRow dataRow in JB.TP1029_RE1.Rows)
            {
                if (id == 0)
                {
                    first = 2;
                    last = 5;
                }
                else
                {
                    first = 12;
                    last = 15;
                }
                TaxQCDataRep.TP1029_RE1Row row = dataRow as TaxQCDataRep.TP1029_RE1Row;
                if (row.Seq >= first)
                {
                    if (row.Seq <= last)
                    {
                        if (!row.IsL30Null())
                        {
                            if (row.L30.Length > 0)
                            {
                                if (!row.IsL31Null())
                                {
                                    if (row.L31.Length > 0)
                                    {
                                        return true;
                                    }
                                }
                            }
                        }
                    }
                }
                if (id == 0)
                {
                    first = 7;
                    last = 9;
                }
                else
                {
                    first = 17;
                    last = 19;
                }
                if (row.Seq >= first)
                {
                    if (row.Seq <= last)
                    {
                        if (row.L70 > 0 || row.L71 > 0)
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Computes the credit for the Seq 0 and Seq 10 TP1029_RE rows, writes each intermediate
        /// line back onto the row, and returns the sum of their L222 values. A set that still has
        /// no row after the SetData calls adds nothing.
        /// </summary>
        double ComputeTP1029_RE()
        {
            TaxQCDataRep.TP1029_RERow first = null;
            TaxQCDataRep.TP1029_RERow second = null;
            double total71, total72, credit;
            foreach (TaxQCDataRep.TP1029_RERow row in JB.TP1029_RE.Rows)
            {
                if (row.Seq == 0)
                {
                    first = row;
                }
                if (row.Seq == 10)
                {
                    second = row;
                }
            }
            // When a Seq 0 or Seq 10 row is absent, RepImpEOuP is set for that Seq and the table
            // is scanned again, so that a row SetData may have added is used.
            if (first == null)
            {
                engMgr.SetData("TP1029_RE", "RepImpEOuP", 0, 1.0);
            }
            if (second == null)
            {
                engMgr.SetData("TP1029_RE", "RepImpEOuP", 10, 1.0);
            }
            if (first == null || second == null)
            {
                foreach (TaxQCDataRep.TP1029_RERow row in JB.TP1029_RE.Rows)
                {
                    if (row.Seq == 0)
                    {
                        first = row;
                    }
                    if (row.Seq == 10)
                    {
                        second = row;
                    }
                }
            }
            total71 = 0;
            total72 = 0;
            credit = 0;
            if (first != null)
            {
                // L201 gathers L71 from RE1 rows with Seq below 10, L87 from RE rows with Seq 0 or
                // 1, and the row's own L91; L202 is the sum of the same RE1 rows' L72.
                foreach (TaxQCDataRep.TP1029_RE1Row row in JB.TP1029_RE1.Rows)
                {
                    if (row.Seq < 10)
                    {
                        total71 += row.L71;
                        total72 += row.L72;
                    }
                }
                double total87 = 0;
                foreach (TaxQCDataRep.TP1029_RERow row in JB.TP1029_RE.Rows)
                {
                    if (row.Seq == 0 || row.Seq == 1)
                    {
                        total87 += row.L87;
                    }
                }
                first.L201 = total71 + total87 + first.L91;
                first.L202 = total72;
                first.L203 = first.L201 + first.L202;
                first.L204 = first.L95;
                first.L205 = Sub(first.L203, first.L204);
                first.L215 = 15000;
                first.L207 = DolMultiply(first.L205, 0.3);
                first.L218 = first.L216 + first.L217;
                first.L219 = Sub(first.L215, first.L218);
                first.L220 = first.L207;
                // L220 is L207 capped at L219, the Sub of the fixed 15000 and L216 + L217. With
                // L207 = 12000 and L219 = 10000, L220 becomes 10000, and L222 then applies Sub
                // with L221.
                if (first.L220 > first.L219)
                {
                    first.L220 = first.L219;
                }
                first.L222 = Sub(first.L220, first.L221);
                credit += first.L222;
            }
            // The totals are reset so the second set starts from zero, while credit keeps the
            // first set's L222.
            total71 = 0;
            total72 = 0;
            if (second != null)
            {
                // These are the same steps as the first set, using RE1 rows with Seq 10 and up and
                // RE rows with Seq 10 or 11.
                foreach (TaxQCDataRep.TP1029_RE1Row row in JB.TP1029_RE1.Rows)
                {
                    if (row.Seq >= 10)
                    {
                        total71 += row.L71;
                        total72 += row.L72;
                    }
                }
                double total87 = 0;
                foreach (TaxQCDataRep.TP1029_RERow row in JB.TP1029_RE.Rows)
                {
                    if (row.Seq == 10 || row.Seq == 11)
                    {
                        total87 += row.L87;
                    }
                }
                second.L201 = total71 + total87 + second.L91;
                second.L202 = total72;
                second.L203 = second.L201 + second.L202;
                second.L204 = second.L95;
                second.L205 = Sub(second.L203, second.L204);
                second.L215 = 15000;
                second.L207 = DolMultiply(second.L205, 0.3);
                second.L218 = second.L216 + second.L217;
                second.L219 = Sub(second.L215, second.L218);
                second.L220 = second.L207;
                if (second.L220 > second.L219)
                {
                    second.L220 = second.L219;
                }
                second.L222 = Sub(second.L220, second.L221);
                credit += second.L222;
            }
            return credit;
        }
        /// <summary>
        /// Splits each non-empty L65 into an 18-character L65_1 and at most 17 further characters
        /// in L65_2; a 40-character value yields 18 and 17 characters and its last 5 are not
        /// carried over. A value under 18 characters goes wholly into L65_1, and L65_2 is left as
        /// it was.
        /// </summary>
        void SplitTP1029_RE1L65()
        {
            // Any exception ends the pass silently, leaving rows already processed split and the
            // rest untouched.
            try
            {
                foreach (TaxQCDataRep.TP1029_RE1Row row in JB.TP1029_RE1.Rows)
                {
                    if (!row.IsL65Null())
                    {
                        if (row.L65.Length != 0)
                        {
                            if (row.L65.Length < 18)
                            {
                                row.L65_1 = row.L65;
                            }
                            else
                            {
                                row.L65_1 = row.L65.Substring(0, 18);
                                row.L65_2 = row.L65.Substring(18);
                                if (row.L65_2.Length > 17)
                                {
                                    row.L65_2 = row.L65_2.Substring(0, 17);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// which 0 reads the Seq 0 lines into an RE231 element and which 1 reads the Seq 10 lines
        /// into RE221; both are appended to the document root. The element is added once per
        /// matching RE row, and only when the joined text exceeds five characters.
        /// </summary>
        void AppendTP1029_REDescription(int which, XmlDocument doc )
        {
            foreach (TaxQCDataRep.TP1029_RERow row in JB.TP1029_RE.Rows)
            {
                XmlElement root = doc.DocumentElement;
                if (row.Seq != 0 && row.Seq != 10) continue;
                if (which == 0 && row.Seq == 0 || which == 1 && row.Seq == 10)
                {
                    string text = "";
                    int seq = 0;
                    if (which == 1) seq = 10;
                    for (int n = 1; n <= 6; n++)
                    {
                        string line = GetString(JB.TP1029_RE, "L1" + Convert.ToString(n), seq);
                        int length = line.Length;
                        if (length > 0)
                            if (text.Length + length < 3000)
                            {
                                // Lines L11 to L16 are joined with newlines. The 3000 limit is
                                // tested before the newline is added, so a line is kept while the
                                // text plus the line stays under 3000.
                                if (text.Length > 0)
                                {
                                    text += "\n";
                                }
                                text += line;
                            }
                    }
                    if (text.Length > 5)
                    {
                        XmlNode node = doc.CreateElement(which == 0 ? "RE231" : "RE221");
                        node.InnerText = text;
                        root.AppendChild(node);
                    }
                }
            }
        }
    }
}
