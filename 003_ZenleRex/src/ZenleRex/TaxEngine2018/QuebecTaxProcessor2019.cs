/*
 * Builds the repeated entries of the Quebec return's XML object model from the processor's data
 * tables (JB) and from grid data read through engMgr. It fills three kinds of entries:
 * subsidised-childcare entries from up to eight numbered column sets in the single TP_I row,
 * eligible-child entries from grid rows, and other-dependant entries from JB.TP_A_C rows. Each
 * fill method writes into an array the caller supplies, packed from index 0. The paired count
 * properties (DependantMinorCount, DependantCount) apply the same row filters as their fill
 * methods, so they can size those arrays. Optional numeric elements are set together with their
 * *Specified flags, which XmlSerializer uses to decide whether an optional value-type element is
 * written. DependantMinor counts qualifying rows of JB.TP_A_A, checking each one with
 * DependantPresent.
 */
using ZenleRex.TaxEngine2018.MRQXML;
using System;
using System.Data;
using System.Xml.Serialization;


namespace ZenleRex.TaxEngine2018
{
    public partial class QuebecTaxProcessor : ProvincialTaxProcessor
    {
        /// <summary>
        /// Reads eight parallel column sets (suffixes _1 to _8) from the first TP_I row and turns
        /// each set whose Line31 value is non-empty into one childcare entry in rec. Sets are
        /// handled in suffix order, and empty sets leave no gap. rec must therefore hold at least
        /// as many elements as there are non-empty Line31 values, which is at most eight. Slots
        /// past the last filled one keep whatever the caller put there.
        /// </summary>
        void Add_ChildCareEntities(TP1DDeclarationFormulaire_TP1DTP1D_Enfants_subventionnes_annexe_i[] rec)
        {
            // Only the first row of TP_I is read. If the table has no rows, the DataRowCollection
            // indexer throws IndexOutOfRangeException before any entry is built.
            TaxQCDataRep.TP_IRow tpi = JB.TP_I.Rows[0] as TaxQCDataRep.TP_IRow;
            DataRow tr = JB.TP1029_TM.Rows[0];

            // Write position in rec. It advances only when a set yields an entry, so entries stay
            // contiguous from index 0 whichever sets are blank.
            int index = 0;
            if (!tpi.IsLine31_1Null())
            {

                // The Line31 value decides whether the whole set is emitted. When it is null or
                // empty, every other column of that set is ignored, even if it holds data.
                if (tpi.Line31_1.Length > 0)
                {
                    var childcareEntity = new TP1DDeclarationFormulaire_TP1DTP1D_Enfants_subventionnes_annexe_i();

                    // The same MakeQCValidName call, with the arguments 2 and 30, is used for both
                    // name-like fields (I31 and I32) in every set.
                    childcareEntity.I31 = MakeQCValidName(tpi.Line31_1, 2, 30);

                    if (!tpi.IsLine32_1Null())
                    {
                        if (tpi.Line32_1.Length > 0)
                        {
                            childcareEntity.I32 = MakeQCValidName(tpi.Line32_1, 2, 30);
                        }
                    }

                    if (!tpi.IsLine34_1Null())
                    {
                        // Only a value exactly eight characters long is converted by ToQCDate.
                        // Other lengths leave I34 unset, so no date is written for that entry.
                        // Elsewhere in this class the first four characters of an eight-character
                        // Dob are parsed as a year.
                        if (tpi.Line34_1.Length == 8)
                        {
                            childcareEntity.I34 = ToQCDate(tpi.Line34_1);
                        }
                    }

                    if (!tpi.IsLine35_1Null())
                    {
                        // Values of eight or more characters are copied unchanged, with no
                        // trimming or reformatting. Shorter values are dropped, so a
                        // seven-character entry leaves I35 unset. I36 and I37 follow the same
                        // rule.
                        if (tpi.Line35_1.Length > 7)
                        {
                            childcareEntity.I35 = tpi.Line35_1;
                        }
                    }

                    if (!tpi.IsLine36_1Null())
                    {
                        if (tpi.Line36_1.Length > 7)
                        {
                            childcareEntity.I36 = tpi.Line36_1;
                        }
                    }

                    if (!tpi.IsLine37_1Null())
                    {
                        if (tpi.Line37_1.Length > 7)
                        {
                            childcareEntity.I37 = tpi.Line37_1;
                        }
                    }

                    // A zero amount is treated as absent. A nonzero amount is cast to ushort and
                    // its Specified flag is set. Without the flag, XmlSerializer would omit I40
                    // even though a value was assigned. I41 and I44 use the same pattern.
                    if (tpi.Line40_1 != 0)
                    {
                        childcareEntity.I40 = (ushort)tpi.Line40_1;
                        childcareEntity.I40Specified = true;
                    }

                    if (tpi.Line41_1 != 0)
                    {
                        childcareEntity.I41 = (ushort)tpi.Line41_1;
                        childcareEntity.I41Specified = true;
                    }
                    if (tpi.Line44_1 != 0)
                    {
                        childcareEntity.I44 = (ushort)tpi.Line44_1;
                        childcareEntity.I44Specified = true;
                    }
                    // I47 takes the single value indicateur.Item1 and is written only when
                    // IsChecked accepts Line47. An unchecked box produces no element, not a
                    // negative value.
                    if (IsChecked(tpi.Line47_1))
                    {
                        childcareEntity.I47 = indicateur.Item1;
                        childcareEntity.I47Specified = true;
                    }
                    // Post-increment stores the entry at the current slot and then moves index on
                    // for the next non-empty set.
                    rec[index++] = childcareEntity;
                }
            }

            // Second set. It follows exactly the steps of the first, with columns ending in _2.
            // The eight blocks are copies, so a change to one field rule has to be repeated in all
            // of them.
            if (!tpi.IsLine31_2Null())
            {
                if (tpi.Line31_2.Length > 0)
                {
                    var childcareEntity = new TP1DDeclarationFormulaire_TP1DTP1D_Enfants_subventionnes_annexe_i();

                    childcareEntity.I31 = MakeQCValidName(tpi.Line31_2, 2, 30);

                    if (!tpi.IsLine32_2Null())
                    {
                        if (tpi.Line32_2.Length > 0)
                        {
                            childcareEntity.I32 = MakeQCValidName(tpi.Line32_2, 2, 30);
                        }
                    }

                    if (!tpi.IsLine34_2Null())
                    {
                        if (tpi.Line34_2.Length == 8)
                        {
                            childcareEntity.I34 = ToQCDate(tpi.Line34_2);
                        }
                    }

                    if (!tpi.IsLine35_2Null())
                    {
                        if (tpi.Line35_2.Length > 7)
                        {
                            childcareEntity.I35 = tpi.Line35_2;
                        }
                    }

                    if (!tpi.IsLine36_2Null())
                    {
                        if (tpi.Line36_2.Length > 7)
                        {
                            childcareEntity.I36 = tpi.Line36_2;
                        }
                    }

                    if (!tpi.IsLine37_2Null())
                    {
                        if (tpi.Line37_2.Length > 7)
                        {
                            childcareEntity.I37 = tpi.Line37_2;
                        }
                    }

                    if (tpi.Line40_2 != 0)
                    {
                        childcareEntity.I40 = (ushort)tpi.Line40_2;
                        childcareEntity.I40Specified = true;
                    }

                    if (tpi.Line41_2 != 0)
                    {
                        childcareEntity.I41 = (ushort)tpi.Line41_2;
                        childcareEntity.I41Specified = true;
                    }
                    if (tpi.Line44_2 != 0)
                    {
                        childcareEntity.I44 = (ushort)tpi.Line44_2;
                        childcareEntity.I44Specified = true;
                    }
                    if (IsChecked(tpi.Line47_2))
                    {
                        childcareEntity.I47 = indicateur.Item1;
                        childcareEntity.I47Specified = true;
                    }
                    rec[index++] = childcareEntity;
                }
            }
            // Third set, handled exactly like the first. If rec has fewer elements than the
            // non-empty sets before and including this one, the store at the end of the block
            // throws.
            if (!tpi.IsLine31_3Null())
            {
                if (tpi.Line31_3.Length > 0)
                {
                    var childcareEntity = new TP1DDeclarationFormulaire_TP1DTP1D_Enfants_subventionnes_annexe_i();

                    childcareEntity.I31 = MakeQCValidName(tpi.Line31_3, 2, 30);

                    if (!tpi.IsLine32_3Null())
                    {
                        if (tpi.Line32_3.Length > 0)
                        {
                            childcareEntity.I32 = MakeQCValidName(tpi.Line32_3, 2, 30);
                        }
                    }

                    if (!tpi.IsLine34_3Null())
                    {
                        if (tpi.Line34_3.Length == 8)
                        {
                            childcareEntity.I34 = ToQCDate(tpi.Line34_3);
                        }
                    }

                    if (!tpi.IsLine35_3Null())
                    {
                        if (tpi.Line35_3.Length > 7)
                        {
                            childcareEntity.I35 = tpi.Line35_3;
                        }
                    }

                    if (!tpi.IsLine36_3Null())
                    {
                        if (tpi.Line36_3.Length > 7)
                        {
                            childcareEntity.I36 = tpi.Line36_3;
                        }
                    }

                    if (!tpi.IsLine37_3Null())
                    {
                        if (tpi.Line37_3.Length > 7)
                        {
                            childcareEntity.I37 = tpi.Line37_3;
                        }
                    }

                    if (tpi.Line40_3 != 0)
                    {
                        childcareEntity.I40 = (ushort)tpi.Line40_3;
                        childcareEntity.I40Specified = true;
                    }

                    if (tpi.Line41_3 != 0)
                    {
                        childcareEntity.I41 = (ushort)tpi.Line41_3;
                        childcareEntity.I41Specified = true;
                    }
                    if (tpi.Line44_3 != 0)
                    {
                        childcareEntity.I44 = (ushort)tpi.Line44_3;
                        childcareEntity.I44Specified = true;
                    }
                    if (IsChecked(tpi.Line47_3))
                    {
                        childcareEntity.I47 = indicateur.Item1;
                        childcareEntity.I47Specified = true;
                    }
                    rec[index++] = childcareEntity;
                }
            }
            if (!tpi.IsLine31_4Null())
            {
                if (tpi.Line31_4.Length > 0)
                {
                    var childcareEntity = new TP1DDeclarationFormulaire_TP1DTP1D_Enfants_subventionnes_annexe_i();

                    childcareEntity.I31 = MakeQCValidName(tpi.Line31_4, 2, 30);

                    if (!tpi.IsLine32_4Null())
                    {
                        if (tpi.Line32_4.Length > 0)
                        {
                            childcareEntity.I32 = MakeQCValidName(tpi.Line32_4, 2, 30);
                        }
                    }

                    if (!tpi.IsLine34_4Null())
                    {
                        if (tpi.Line34_4.Length == 8)
                        {
                            childcareEntity.I34 = ToQCDate(tpi.Line34_4);
                        }
                    }

                    if (!tpi.IsLine35_4Null())
                    {
                        if (tpi.Line35_4.Length > 7)
                        {
                            childcareEntity.I35 = tpi.Line35_4;
                        }
                    }

                    if (!tpi.IsLine36_4Null())
                    {
                        if (tpi.Line36_4.Length > 7)
                        {
                            childcareEntity.I36 = tpi.Line36_4;
                        }
                    }

                    if (!tpi.IsLine37_4Null())
                    {
                        if (tpi.Line37_4.Length > 7)
                        {
                            childcareEntity.I37 = tpi.Line37_4;
                        }
                    }

                    if (tpi.Line40_4 != 0)
                    {
                        childcareEntity.I40 = (ushort)tpi.Line40_4;
                        childcareEntity.I40Specified = true;
                    }

                    if (tpi.Line41_4 != 0)
                    {
                        childcareEntity.I41 = (ushort)tpi.Line41_4;
                        childcareEntity.I41Specified = true;
                    }
                    if (tpi.Line44_4 != 0)
                    {
                        childcareEntity.I44 = (ushort)tpi.Line44_4;
                        childcareEntity.I44Specified = true;
                    }
                    if (IsChecked(tpi.Line47_4))
                    {
                        childcareEntity.I47 = indicateur.Item1;
                        childcareEntity.I47Specified = true;
                    }
                    rec[index++] = childcareEntity;
                }
            }
            if (!tpi.IsLine31_5Null())
            {
                if (tpi.Line31_5.Length > 0)
                {
                    var childcareEntity = new TP1DDeclarationFormulaire_TP1DTP1D_Enfants_subventionnes_annexe_i();

                    childcareEntity.I31 = MakeQCValidName(tpi.Line31_5, 2, 30);

                    if (!tpi.IsLine32_5Null())
                    {
                        if (tpi.Line32_5.Length > 0)
                        {
                            childcareEntity.I32 = MakeQCValidName(tpi.Line32_5, 2, 30);
                        }
                    }

                    if (!tpi.IsLine34_5Null())
                    {
                        if (tpi.Line34_5.Length == 8)
                        {
                            childcareEntity.I34 = ToQCDate(tpi.Line34_5);
                        }
                    }

                    if (!tpi.IsLine35_5Null())
                    {
                        if (tpi.Line35_5.Length > 7)
                        {
                            childcareEntity.I35 = tpi.Line35_5;
                        }
                    }

                    if (!tpi.IsLine36_5Null())
                    {
                        if (tpi.Line36_5.Length > 7)
                        {
                            childcareEntity.I36 = tpi.Line36_5;
                        }
                    }

                    if (!tpi.IsLine37_5Null())
                    {
                        if (tpi.Line37_5.Length > 7)
                        {
                            childcareEntity.I37 = tpi.Line37_5;
                        }
                    }

                    if (tpi.Line40_5 != 0)
                    {
                        childcareEntity.I40 = (ushort)tpi.Line40_5;
                        childcareEntity.I40Specified = true;
                    }

                    if (tpi.Line41_5 != 0)
                    {
                        childcareEntity.I41 = (ushort)tpi.Line41_5;
                        childcareEntity.I41Specified = true;
                    }
                    if (tpi.Line44_5 != 0)
                    {
                        childcareEntity.I44 = (ushort)tpi.Line44_5;
                        childcareEntity.I44Specified = true;
                    }
                    if (IsChecked(tpi.Line47_5))
                    {
                        childcareEntity.I47 = indicateur.Item1;
                        childcareEntity.I47Specified = true;
                    }
                    rec[index++] = childcareEntity;
                }
            }
            if (!tpi.IsLine31_6Null())
            {
                if (tpi.Line31_6.Length > 0)
                {
                    var childcareEntity = new TP1DDeclarationFormulaire_TP1DTP1D_Enfants_subventionnes_annexe_i();

                    childcareEntity.I31 = MakeQCValidName(tpi.Line31_6, 2, 30);

                    if (!tpi.IsLine32_6Null())
                    {
                        if (tpi.Line32_6.Length > 0)
                        {
                            childcareEntity.I32 = MakeQCValidName(tpi.Line32_6, 2, 30);
                        }
                    }

                    if (!tpi.IsLine34_6Null())
                    {
                        if (tpi.Line34_6.Length == 8)
                        {
                            childcareEntity.I34 = ToQCDate(tpi.Line34_6);
                        }
                    }

                    if (!tpi.IsLine35_6Null())
                    {
                        if (tpi.Line35_6.Length > 7)
                        {
                            childcareEntity.I35 = tpi.Line35_6;
                        }
                    }

                    if (!tpi.IsLine36_6Null())
                    {
                        if (tpi.Line36_6.Length > 7)
                        {
                            childcareEntity.I36 = tpi.Line36_6;
                        }
                    }

                    if (!tpi.IsLine37_6Null())
                    {
                        if (tpi.Line37_6.Length > 7)
                        {
                            childcareEntity.I37 = tpi.Line37_6;
                        }
                    }

                    if (tpi.Line40_6 != 0)
                    {
                        childcareEntity.I40 = (ushort)tpi.Line40_6;
                        childcareEntity.I40Specified = true;
                    }

                    if (tpi.Line41_6 != 0)
                    {
                        childcareEntity.I41 = (ushort)tpi.Line41_6;
                        childcareEntity.I41Specified = true;
                    }
                    if (tpi.Line44_6 != 0)
                    {
                        childcareEntity.I44 = (ushort)tpi.Line44_6;
                        childcareEntity.I44Specified = true;
                    }
                    if (IsChecked(tpi.Line47_6))
                    {
                        childcareEntity.I47 = indicateur.Item1;
                        childcareEntity.I47Specified = true;
                    }
                    rec[index++] = childcareEntity;
                }
            }
            if (!tpi.IsLine31_7Null())
            {
                if (tpi.Line31_7.Length > 0)
                {
                    var childcareEntity = new TP1DDeclarationFormulaire_TP1DTP1D_Enfants_subventionnes_annexe_i();

                    childcareEntity.I31 = MakeQCValidName(tpi.Line31_7, 2, 30);

                    if (!tpi.IsLine32_7Null())
                    {
                        if (tpi.Line32_7.Length > 0)
                        {
                            childcareEntity.I32 = MakeQCValidName(tpi.Line32_7, 2, 30);
                        }
                    }

                    if (!tpi.IsLine34_7Null())
                    {
                        if (tpi.Line34_7.Length == 8)
                        {
                            childcareEntity.I34 = ToQCDate(tpi.Line34_7);
                        }
                    }

                    if (!tpi.IsLine35_7Null())
                    {
                        if (tpi.Line35_7.Length > 7)
                        {
                            childcareEntity.I35 = tpi.Line35_7;
                        }
                    }

                    if (!tpi.IsLine36_7Null())
                    {
                        if (tpi.Line36_7.Length > 7)
                        {
                            childcareEntity.I36 = tpi.Line36_7;
                        }
                    }

                    if (!tpi.IsLine37_7Null())
                    {
                        if (tpi.Line37_7.Length > 7)
                        {
                            childcareEntity.I37 = tpi.Line37_7;
                        }
                    }

                    if (tpi.Line40_7 != 0)
                    {
                        childcareEntity.I40 = (ushort)tpi.Line40_7;
                        childcareEntity.I40Specified = true;
                    }

                    if (tpi.Line41_7 != 0)
                    {
                        childcareEntity.I41 = (ushort)tpi.Line41_7;
                        childcareEntity.I41Specified = true;
                    }
                    if (tpi.Line44_7 != 0)
                    {
                        childcareEntity.I44 = (ushort)tpi.Line44_7;
                        childcareEntity.I44Specified = true;
                    }
                    if (IsChecked(tpi.Line47_7))
                    {
                        childcareEntity.I47 = indicateur.Item1;
                        childcareEntity.I47Specified = true;
                    }
                    rec[index++] = childcareEntity;
                }
            }
            // Eighth and last set. No column set beyond _8 is read, so this method never writes
            // more than eight entries.
            if (!tpi.IsLine31_8Null())
            {
                if (tpi.Line31_8.Length > 0)
                {
                    var childcareEntity = new TP1DDeclarationFormulaire_TP1DTP1D_Enfants_subventionnes_annexe_i();

                    childcareEntity.I31 = MakeQCValidName(tpi.Line31_8, 2, 30);

                    if (!tpi.IsLine32_8Null())
                    {
                        if (tpi.Line32_8.Length > 0)
                        {
                            childcareEntity.I32 = MakeQCValidName(tpi.Line32_8, 2, 30);
                        }
                    }

                    if (!tpi.IsLine34_8Null())
                    {
                        if (tpi.Line34_8.Length == 8)
                        {
                            childcareEntity.I34 = ToQCDate(tpi.Line34_8);
                        }
                    }

                    if (!tpi.IsLine35_8Null())
                    {
                        if (tpi.Line35_8.Length > 7)
                        {
                            childcareEntity.I35 = tpi.Line35_8;
                        }
                    }

                    if (!tpi.IsLine36_8Null())
                    {
                        if (tpi.Line36_8.Length > 7)
                        {
                            childcareEntity.I36 = tpi.Line36_8;
                        }
                    }

                    if (!tpi.IsLine37_8Null())
                    {
                        if (tpi.Line37_8.Length > 7)
                        {
                            childcareEntity.I37 = tpi.Line37_8;
                        }
                    }

                    if (tpi.Line40_8 != 0)
                    {
                        childcareEntity.I40 = (ushort)tpi.Line40_8;
                        childcareEntity.I40Specified = true;
                    }

                    if (tpi.Line41_8 != 0)
                    {
                        childcareEntity.I41 = (ushort)tpi.Line41_8;
                        childcareEntity.I41Specified = true;
                    }
                    if (tpi.Line44_8 != 0)
                    {
                        childcareEntity.I44 = (ushort)tpi.Line44_8;
                        childcareEntity.I44Specified = true;
                    }
                    if (IsChecked(tpi.Line47_8))
                    {
                        childcareEntity.I47 = indicateur.Item1;
                        childcareEntity.I47Specified = true;
                    }
                    rec[index++] = childcareEntity;
                }
            }
        }

        /// <summary>
        /// Returns 0 without reading any rows when RequireSC is false. Otherwise it counts rows of
        /// the grid whose name column is not blank after trimming and whose program value passes
        /// ValidSelectionType. Add_EligbleCandidates applies the same two tests, so this count is the
        /// number of entries that method writes and can size its array.
        /// </summary>
        private int DependantMinorCount
        {
            get
            {
                if (!RequireSC)
                    return 0;
                int cnt = 0;
                // RowCount is re-evaluated on every pass of the loop. It is called with the same
                // grid key that Add_EligbleCandidates uses, so both walk the same rows.
                for (int i = 0; i < engMgr.RowCount(global::A.GS.C(24203)); i++)
                {
                    // Trimming means a name made only of spaces counts as blank. This matches the
                    // dName.Trim() test in Add_EligbleCandidates, which keeps the two row counts
                    // in step.
                    if (engMgr.GetString(global::A.GS.C(24203), global::A.GS.C(24220), i).Trim().Length != 0)
                    {
                        // The program value is fetched through this class's GetString rather than
                        // engMgr.GetString, exactly as in Add_EligbleCandidates. Both must keep
                        // using the same source for the counts to agree.
                        if (ValidSelectionType(GetString(global::A.GS.C(24203), global::A.GS.C(24235), i)))
                        {
                            cnt++;
                        }
                    }
                }
                return cnt;
            }
        }
        /// <summary>
        /// Fills rec with one entry per row that has a non-blank name and a program value accepted
        /// by ValidSelectionType, packed from index 0. rec needs at least DependantMinorCount elements.
        /// Unlike that property, this method does not check RequireSC.
        /// </summary>
        void Add_EligbleCandidates(TP1DDeclarationFormulaire_TP1DTP1D_Enfant_admissible[] rec)
        {
            // The row count is read once, before the loop.
            int cnt = engMgr.RowCount(global::A.GS.C(24203));
            int dex = 0;
            // These are shared across iterations and overwritten by GetDependantKidType on each accepted
            // row.
            string fName = "", lName = "";
            // i indexes grid rows, and dex indexes rec. They diverge whenever a row is skipped, so
            // the entry for grid row 3 may land at rec[1].
            for (int i = 0; i < cnt; i++)
            {
                string dName = engMgr.GetString(global::A.GS.C(24203), global::A.GS.C(24220), i);
                string ut = GetString(global::A.GS.C(24203), global::A.GS.C(24235), i);
                // The program value ut is read before this blank-name test, but it is only used
                // for rows that pass it.
                if (dName.Trim().Length == 0)
                    continue;

                // Rows with a name but a program value rejected by ValidSelectionType are skipped
                // silently and take no slot in rec.
                if (ValidSelectionType(ut))
                {
                    var dependantChild = new TP1DDeclarationFormulaire_TP1DTP1D_Enfant_admissible();
                    // Splits dName into first and last name through the ref parameters. Their
                    // values come only from this call for the current row.
                    GetDependantKidType(dName, ref fName, ref lName);

                    // The accepted program value is stored as C1A unchanged.
                    dependantChild.C1A = ut;
                    // The last name goes to C300 and the first name to C3001. Both use the
                    // single-argument MakeQCValidName, unlike the childcare names, which pass 2
                    // and 30.
                    dependantChild.C300 = MakeQCValidName(lName);
                    dependantChild.C3001 = MakeQCValidName(fName);
                    // The amount comes from another column of the same grid row. It is attached
                    // through AddNode under a separate key only when NzeroDol accepts it.
                    // Otherwise the entry has no amount node at all.
                    double vl = GetValue(global::A.GS.C(24203), global::A.GS.C(24242), i);
                    if (NzeroDol(vl))
                        dependantChild = AddNode(dependantChild, global::A.GS.C(24249), vl) as TP1DDeclarationFormulaire_TP1DTP1D_Enfant_admissible;

                    // dex advances only for accepted rows, so rec is filled contiguously from
                    // index 0.
                    rec[dex++] = dependantChild;
                }
            }
        }

        #region Dependant Children
        /// <summary>
        /// Counts JB.TP_A_C rows that Add_Dependants turns into entries, so a caller can size that
        /// method's array. It applies the same tests in the same order as Add_Dependants: both
        /// names present, a birth year that parses, an age of at least 18, and a Line54 amount that
        /// Zero does not accept. A rule changed in one place has to change in the other, or rec
        /// gets slots that are never filled, or too few slots.
        /// </summary>
        int DependantCount
        {
            get
            {
                int cc = 0;
                foreach (DataRow dr in JB.TP_A_C.Rows)
                {
                    TaxQCDataRep.TP_A_CRow ci = dr as TaxQCDataRep.TP_A_CRow;

                    // -1 marks an unknown age. It is replaced only when Dob is exactly eight
                    // characters and its first four characters parse as an integer. Any other Dob,
                    // or a null one, leaves -1, and the row is skipped further down.
                    int age = -1;
                    if (!ci.IsDobNull())
                    {
                        switch (ci.Dob.Length)
                        {
                            case 8:
                                int yr = 0;
                                if (int.TryParse(ci.Dob.Substring(0, 4), out yr))
                                {
                                    // The age is a year difference only; month and day are
                                    // ignored. For example, with TAX_YEAR 2019 and a Dob beginning
                                    // 2001, age is 18 whether the birthday falls in January or
                                    // December.
                                    age = TaxEngineManager.TAX_YEAR - yr;
                                }
                                break;
                        }
                    }

                    // Rows without both a first and a last name are never counted, even if they
                    // carry amounts.
                    if (ci.IsFnameNull())
                        continue;

                    if (string.IsNullOrEmpty(ci.Fname))
                        continue;
                    if (ci.IsLnameNull())
                        continue;
                    if (string.IsNullOrEmpty(ci.Lname))
                        continue;

                    if (age == -1)
                        continue;

                    // Ages under 18 are excluded, so 18 itself is kept. With TAX_YEAR 2019, a 2001
                    // birth year gives 18 and is counted, while 2002 gives 17 and is skipped.
                    if (age < 18)
                        continue;

                    // A row whose Line54 amount Zero accepts is excluded, even when it passes
                    // every other test.
                    if (Zero(ci.Line54))
                        continue;

                    // Only rows that pass every test reach this increment.
                    cc++;
                }

                return cc;
            }
        }
        /// <summary>
        /// Writes one entry into rec for each JB.TP_A_C row passing the same filters as
        /// DependantCount, packed from index 0. Each entry carries names, optional SIN, date of
        /// birth, mapped relationship code and a variable-length list of amounts.
        /// </summary>
        void Add_Dependants(TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_charge[] rec)
        {
            // cnt is the write index into rec. It advances only for rows that pass all the filters
            // below.
            int cnt = 0;
            foreach (DataRow dr in JB.TP_A_C.Rows)
            {
                TaxQCDataRep.TP_A_CRow ci = dr as TaxQCDataRep.TP_A_CRow;

                // Age is derived exactly as in DependantCount: the year difference from an
                // eight-character Dob whose first four characters parse, otherwise -1.
                int age = -1;
                if (!ci.IsDobNull())
                {
                    switch (ci.Dob.Length)
                    {
                        case 8:
                            int yr = 0;
                            if (int.TryParse(ci.Dob.Substring(0, 4), out yr))
                            {
                                age = TaxEngineManager.TAX_YEAR - yr;
                            }
                            break;
                    }
                }

                if (ci.IsFnameNull())
                    continue;

                if (string.IsNullOrEmpty(ci.Fname))
                    continue;
                if (ci.IsLnameNull())
                    continue;
                if (string.IsNullOrEmpty(ci.Lname))
                    continue;

                // These skips duplicate DependantCount's tests one for one. The array that
                // property sizes has room only for rows that pass them here.
                if (age == -1)
                    continue;

                if (age < 18)
                    continue;

                if (Zero(ci.Line54))
                    continue;

                // Last name goes to A31 and first name to A32, both through MakeQCValidName.
                var dependantChild = new TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_charge();

                dependantChild.A31 = MakeQCValidName(ci.Lname);
                dependantChild.A32 = MakeQCValidName(ci.Fname);

                // A zero Csin leaves A33 unset. Any other value is written as its decimal digits
                // through Convert.ToString.
                if (ci.Csin != 0)
                    dependantChild.A33 = Convert.ToString(ci.Csin);
                // Reaching this point requires age != -1, which is set only inside the length-8
                // branch above. So this case always matches here and A34 is always filled.
                switch (ci.Dob.Length)
                {
                    case 8:
                        dependantChild.A34 = ToQCDate(ci.Dob);
                        break;
                }

                // The relationship code is mapped through RelationCode before being stored.
                dependantChild.A35 = RelationCode(ci.Rel);

                // count the nonzero values
                int ctr = 0;
                // First pass. It counts how many of the eight amounts Nzero accepts, so the amount
                // array can be allocated at exactly that size.
                if (Nzero(ci.Line40))
                    ctr++;
                if (Nzero(ci.Line41))
                    ctr++;
                if (Nzero(ci.Line42))
                    ctr++;
                if (Nzero(ci.Line44))
                    ctr++;
                if (Nzero(ci.Line46))
                    ctr++;
                if (Nzero(ci.Line48))
                    ctr++;
                if (Nzero(ci.Line50))
                    ctr++;
                if (Nzero(ci.Line54))
                    ctr++;

                // The array holds exactly as many slots as nonzero amounts. If no amount passes
                // Nzero, it is a zero-length array, not null.
                dependantChild.Montant_autre_personne_charge = new object[ctr];
                // ctr is reset and reused as the write index for the second pass. The second pass
                // must test the same fields in the same order as the first, or it writes past the
                // array's end or leaves trailing null slots.
                ctr = 0;
                // Each amount is wrapped in its own concrete type, one per source line. Every
                // wrapper gets the same ligne key and a Value formatted with the same format
                // string, so only the type identifies which line an amount came from.
                if (Nzero(ci.Line40))
                {
                    var l40 = new TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_chargeA40();
                    l40.ligne = global::A.GS.C(24254);
                    l40.Value = string.Format(global::A.GS.C(3324), ci.Line40);
                    dependantChild.Montant_autre_personne_charge[ctr++] = l40;
                }
                if (Nzero(ci.Line41))
                {
                    var l41 = new TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_chargeA41();
                    l41.ligne = global::A.GS.C(24254);
                    l41.Value = string.Format(global::A.GS.C(3324), ci.Line41);
                    dependantChild.Montant_autre_personne_charge[ctr++] = l41;
                }
                if (Nzero(ci.Line42))
                {
                    var l42 = new TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_chargeA42();
                    l42.ligne = global::A.GS.C(24254);
                    l42.Value = string.Format(global::A.GS.C(3324), ci.Line42);
                    dependantChild.Montant_autre_personne_charge[ctr++] = l42;
                }
                if (Nzero(ci.Line44))
                {
                    var l44 = new TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_chargeA44();
                    l44.ligne = global::A.GS.C(24254);
                    l44.Value = string.Format(global::A.GS.C(3324), ci.Line44);
                    dependantChild.Montant_autre_personne_charge[ctr++] = l44;
                }
                if (Nzero(ci.Line46))
                {
                    var l46 = new TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_chargeA46();
                    l46.ligne = global::A.GS.C(24254);
                    l46.Value = string.Format(global::A.GS.C(3324), ci.Line46);
                    dependantChild.Montant_autre_personne_charge[ctr++] = l46;
                }
                if (Nzero(ci.Line48))
                {
                    var l48 = new TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_chargeA48();
                    l48.ligne = global::A.GS.C(24254);
                    l48.Value = string.Format(global::A.GS.C(3324), ci.Line48);
                    dependantChild.Montant_autre_personne_charge[ctr++] = l48;
                }
                if (Nzero(ci.Line50))
                {
                    var l50 = new TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_chargeA50();
                    l50.ligne = global::A.GS.C(24254);
                    // Line50 and Line54 are cast to decimal before formatting, while the other six
                    // amounts are passed to string.Format as stored.
                    l50.Value = string.Format(global::A.GS.C(3324), (decimal)ci.Line50);
                    dependantChild.Montant_autre_personne_charge[ctr++] = l50;
                }
                if (Nzero(ci.Line54))
                {
                    var l54 = new TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_chargeA54();
                    l54.ligne = global::A.GS.C(24254);
                    l54.Value = string.Format(global::A.GS.C(3324), (decimal)ci.Line54);
                    dependantChild.Montant_autre_personne_charge[ctr++] = l54;
                }

                // Post-increment stores the finished entry and moves cnt on, so accepted rows fill
                // rec without gaps.
                rec[cnt++] = dependantChild;
            }
        }
        #endregion

        #region Dependant Minors

        /// <summary>
        /// Returns true when JB.TP_A_A has a row whose first and last names equal t1 and t2. Rows
        /// with a null or empty name are skipped, so an empty t1 or t2 never matches.
        /// </summary>
        bool DependantPresent(string t1, string t2)
        {

            // A linear scan of every row, stopping at the first match.
            foreach (DataRow dr in JB.TP_A_A.Rows)
            {
                TaxQCDataRep.TP_A_ARow ai = dr as TaxQCDataRep.TP_A_ARow;
                if (ai.IsFnameNull())
                    continue;
                if (string.IsNullOrEmpty(ai.Fname))
                    continue;
                if (ai.IsLnameNull())
                    continue;
                if (string.IsNullOrEmpty(ai.Lname))
                    continue;

                // string.Equals here is an ordinal, case-sensitive comparison with no trimming.
                // For example, "Anne" does not match "anne" or "Anne ".
                if (!t1.Equals(ai.Fname))
                    continue;
                if (!t2.Equals(ai.Lname))
                    continue;

                // Duplicate rows with the same names do not change the result; the first match
                // ends the search.
                return true;

            }

            // Also returned for an empty table, or when every row has a missing name.
            return false;
        }

        /// <summary>
        /// Counts JB.TP_A_A rows that have both names, a birth year that parses from an
        /// eight-character Dob, an age of 18 or less, and a Line21 amount that Zero does not
        /// accept, and whose names DependantPresent finds.
        /// </summary>
        private int DependantMinor
        {
            get
            {
                int cc = 0;
                foreach (DataRow dr in JB.TP_A_A.Rows)
                {
                    TaxQCDataRep.TP_A_ARow ai = dr as TaxQCDataRep.TP_A_ARow;
                    // Same -1 sentinel and year-difference age as in DependantCount, applied here
                    // to JB.TP_A_A rows.
                    int age = -1;
                    if (!ai.IsDobNull())
                    {
                        switch (ai.Dob.Length)
                        {
                            case 8:
                                int yr = 0;
                                if (int.TryParse(ai.Dob.Substring(0, 4), out yr))
                                {
                                    age = TaxEngineManager.TAX_YEAR - yr;
                                }
                                break;
                        }
                    }

                    if (ai.IsFnameNull())
                        continue;
                    if (string.IsNullOrEmpty(ai.Fname))
                        continue;
                    if (ai.IsLnameNull())
                        continue;
                    if (string.IsNullOrEmpty(ai.Lname))
                        continue;

                    if (age == -1)
                        continue;
                    // Only ages above 18 are excluded, so a row aged exactly 18 is counted here.
                    // For example, with TAX_YEAR 2019 a 2001 birth year gives 18 and passes, while
                    // 2000 gives 19 and is skipped.
                    if (age > 18)
                        continue;

                    // A Line21 amount accepted by Zero excludes the row, even when the other tests
                    // pass.
                    if (Zero(ai.Line21))
                        continue;

                    // Looks up the current row's first and last names, which are non-empty at this
                    // point, in JB.TP_A_A, the same table this loop walks. A row is counted only
                    // when that lookup returns true.
                    if (DependantPresent(ai.Fname, ai.Lname))
                        cc++;
                }

                return cc;
            }
        }

        #endregion
    }
}
