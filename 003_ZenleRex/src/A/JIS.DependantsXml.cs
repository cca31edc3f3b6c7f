/*
 * Builds the per-dependant entry objects for the TP1D schedules from the data tables and fills
 * them into arrays the caller supplies. CLI reads the first row of IR.TP_I. ELI reads rows through
 * O and GMD.N keys. SLI, DLI and the helper MLI read the TaxQCDataRep tables. The fill methods
 * write at positions 0, 1, 2… and never check the array length, so the array must already be large
 * enough. NLI, KLI and ILI apply the same row filters as SLI, DLI and ELI and return how many
 * entries each would write. RLI and ZLI count adult rows of O.TS.Dependant that match a name in
 * IR.TP_A_B.
 */
using System;
using System.Data;
using System.Security.Cryptography;
using System.Management;
using ZenleRex.TaxEngine2018;
using ZenleRex.TaxEngine2018.MRQXML;
using System.Xml.Serialization;

namespace A
{
    public partial class JIS : RND
    {
        /// <summary>
        /// Fills entries from up to eight groups of columns on one row, one entry per group whose
        /// first name column is non-empty. Entries are packed: if only the first and third groups
        /// are present, they land in entries[0] and entries[1]. Slots past the last written one
        /// keep whatever they held. The caller must pass an array with at least as many slots as
        /// present groups, at most eight.
        /// </summary>
        private void CLI(TP1DDeclarationFormulaire_TP1DTP1D_Enfants_subventionnes_annexe_i[] entries)
        {
            // Only the first row is used. The table must have a row, or the DataRowCollection
            // indexer throws. The row must be a GOK, or `as` yields null and the first member call
            // fails.
            TaxQCDataRep.GOK row = IR.TP_I.Rows[0] as TaxQCDataRep.GOK;
            DataRow summaryRow = IR.TP1029_TM.Rows[0];
            int index = 0;
            // Each group follows the same pattern: a null check plus a non-empty name creates the
            // entry, and every later field is added only when its own column is non-null and
            // well-formed.
            if (!row.GK() && row.R.Length > 0)
            {
                TP1DDeclarationFormulaire_TP1DTP1D_Enfants_subventionnes_annexe_i entry = new TP1DDeclarationFormulaire_TP1DTP1D_Enfants_subventionnes_annexe_i();
                // Only this first group passes its two name columns through DKI with the extra
                // arguments 2 and 30. The other seven groups copy their names unchanged.
                entry.I31 = DKI(row.R, 2, 30);
                if (!row.SD() && row.W.Length > 0)
                {
                    entry.I32 = DKI(row.W, 2, 30);
                }
                // The date is converted only when the text is exactly eight characters. Any other
                // length leaves I34 unset rather than passing a partial value to EDI.
                if (!row.FD() && row.B.Length == 8)
                {
                    entry.I34 = EDI(row.B);
                }
                // Length > 7 means at least eight characters, so a shorter value leaves I35 unset.
                // I36 and I37 use the same rule.
                if (!row.AD() && row.L.Length > 7)
                {
                    entry.I35 = row.L;
                }
                if (!row.WD() && row.U.Length > 7)
                {
                    entry.I36 = row.U;
                }
                if (!row.PD() && row.Q.Length > 7)
                {
                    entry.I37 = row.Q;
                }
                // Zero is treated as absent. A non-zero value is cast to ushort, and the matching
                // Specified flag is set so XmlSerializer writes the element. In the default
                // unchecked context, values beyond 65535 keep only the low 16 bits: 70000 becomes
                // 4464, and -1 becomes 65535.
                if (row.V != 0)
                {
                    entry.I40 = (ushort)row.V;
                    entry.I40Specified = true;
                }
                if (row.CI != 0)
                {
                    entry.I41 = (ushort)row.CI;
                    entry.I41Specified = true;
                }
                if (row.II != 0)
                {
                    entry.I44 = (ushort)row.II;
                    entry.I44Specified = true;
                }
                // indicateur.Item1 is read only after TMI returned true for this group's column.
                // The same three lines repeat in every group with that group's column.
                if (TMI(row.EI))
                {
                    entry.I47 = indicateur.Item1;
                    entry.I47Specified = true;
                }
                // The post-increment keeps entries contiguous whatever groups are skipped before
                // this one.
                entries[index++] = entry;
            }
            // The second group has the same field rules as the first, with its own columns. The
            // name columns are assigned without DKI.
            if (!row.IZ() && row.NI.Length > 0)
            {
                TP1DDeclarationFormulaire_TP1DTP1D_Enfants_subventionnes_annexe_i entry = new TP1DDeclarationFormulaire_TP1DTP1D_Enfants_subventionnes_annexe_i();
                entry.I31 = row.NI;
                if (!row.DZ() && row.DI.Length > 0)
                {
                    entry.I32 = row.DI;
                }
                if (!row.WZ() && row.FI.Length == 8)
                {
                    entry.I34 = EDI(row.FI);
                }
                if (!row.PZ() && row.TI.Length > 7)
                {
                    entry.I35 = row.TI;
                }
                if (!row.LZ() && row.AI.Length > 7)
                {
                    entry.I36 = row.AI;
                }
                if (!row.UZ() && row.HI.Length > 7)
                {
                    entry.I37 = row.HI;
                }
                if (row.WI != 0)
                {
                    entry.I40 = (ushort)row.WI;
                    entry.I40Specified = true;
                }
                if (row.OI != 0)
                {
                    entry.I41 = (ushort)row.OI;
                    entry.I41Specified = true;
                }
                if (row.PI != 0)
                {
                    entry.I44 = (ushort)row.PI;
                    entry.I44Specified = true;
                }
                if (TMI(row.BI))
                {
                    entry.I47 = indicateur.Item1;
                    entry.I47Specified = true;
                }
                entries[index++] = entry;
            }
            if (!row.MR() && row.JI.Length > 0)
            {
                TP1DDeclarationFormulaire_TP1DTP1D_Enfants_subventionnes_annexe_i entry = new TP1DDeclarationFormulaire_TP1DTP1D_Enfants_subventionnes_annexe_i();
                entry.I31 = row.JI;
                if (!row.HR() && row.VI.Length > 0)
                {
                    entry.I32 = row.VI;
                }
                if (!row.QR() && row.YI.Length == 8)
                {
                    entry.I34 = EDI(row.YI);
                }
                if (!row.GR() && row.CE.Length > 7)
                {
                    entry.I35 = row.CE;
                }
                if (!row.YR() && row.IE.Length > 7)
                {
                    entry.I36 = row.IE;
                }
                if (!row.IF() && row.EE.Length > 7)
                {
                    entry.I37 = row.EE;
                }
                if (row.NE != 0)
                {
                    entry.I40 = (ushort)row.NE;
                    entry.I40Specified = true;
                }
                if (row.SE != 0)
                {
                    entry.I41 = (ushort)row.SE;
                    entry.I41Specified = true;
                }
                if (row.ME != 0)
                {
                    entry.I44 = (ushort)row.ME;
                    entry.I44Specified = true;
                }
                if (TMI(row.KE))
                {
                    entry.I47 = indicateur.Item1;
                    entry.I47Specified = true;
                }
                entries[index++] = entry;
            }
            if (!row.HF() && row.DE.Length > 0)
            {
                TP1DDeclarationFormulaire_TP1DTP1D_Enfants_subventionnes_annexe_i entry = new TP1DDeclarationFormulaire_TP1DTP1D_Enfants_subventionnes_annexe_i();
                entry.I31 = row.DE;
                if (!row.UF() && row.FE.Length > 0)
                {
                    entry.I32 = row.FE;
                }
                if (!row.IT() && row.HE.Length == 8)
                {
                    entry.I34 = EDI(row.HE);
                }
                if (!row.ST() && row.WE.Length > 7)
                {
                    entry.I35 = row.WE;
                }
                if (!row.KT() && row.BE.Length > 7)
                {
                    entry.I36 = row.BE;
                }
                if (!row.ZT() && row.JE.Length > 7)
                {
                    entry.I37 = row.JE;
                }
                if (row.UE != 0)
                {
                    entry.I40 = (ushort)row.UE;
                    entry.I40Specified = true;
                }
                if (row.QE != 0)
                {
                    entry.I41 = (ushort)row.QE;
                    entry.I41Specified = true;
                }
                if (row.VE != 0)
                {
                    entry.I44 = (ushort)row.VE;
                    entry.I44Specified = true;
                }
                if (TMI(row.GE))
                {
                    entry.I47 = indicateur.Item1;
                    entry.I47Specified = true;
                }
                entries[index++] = entry;
            }
            if (!row.JH() && row.XN.Length > 0)
            {
                TP1DDeclarationFormulaire_TP1DTP1D_Enfants_subventionnes_annexe_i entry = new TP1DDeclarationFormulaire_TP1DTP1D_Enfants_subventionnes_annexe_i();
                entry.I31 = row.XN;
                if (!row.YH() && row.IS.Length > 0)
                {
                    entry.I32 = row.IS;
                }
                if (!row.MW() && row.MS.Length == 8)
                {
                    entry.I34 = EDI(row.MS);
                }
                if (!row.DW() && row.KS.Length > 7)
                {
                    entry.I35 = row.KS;
                }
                if (!row.RW() && row.ZS.Length > 7)
                {
                    entry.I36 = row.ZS;
                }
                if (!row.TW() && row.RS.Length > 7)
                {
                    entry.I37 = row.RS;
                }
                if (row.FS != 0)
                {
                    entry.I40 = (ushort)row.FS;
                    entry.I40Specified = true;
                }
                if (row.TS != 0)
                {
                    entry.I41 = (ushort)row.TS;
                    entry.I41Specified = true;
                }
                if (row.AS != 0)
                {
                    entry.I44 = (ushort)row.AS;
                    entry.I44Specified = true;
                }
                if (TMI(row.HS))
                {
                    entry.I47 = indicateur.Item1;
                    entry.I47Specified = true;
                }
                entries[index++] = entry;
            }
            if (!row.QW() && row.WS.Length > 0)
            {
                TP1DDeclarationFormulaire_TP1DTP1D_Enfants_subventionnes_annexe_i entry = new TP1DDeclarationFormulaire_TP1DTP1D_Enfants_subventionnes_annexe_i();
                entry.I31 = row.WS;
                if (!row.IO() && row.BS.Length > 0)
                {
                    entry.I32 = row.BS;
                }
                if (!row.DO() && row.QS.Length == 8)
                {
                    entry.I34 = EDI(row.QS);
                }
                if (!row.RO() && row.VS.Length > 7)
                {
                    entry.I35 = row.VS;
                }
                if (!row.TO() && row.GS.Length > 7)
                {
                    entry.I36 = row.GS;
                }
                if (!row.HO() && row.XS.Length > 7)
                {
                    entry.I37 = row.XS;
                }
                if (row.YS != 0)
                {
                    entry.I40 = (ushort)row.YS;
                    entry.I40Specified = true;
                }
                if (row.CM != 0)
                {
                    entry.I41 = (ushort)row.CM;
                    entry.I41Specified = true;
                }
                if (row.IM != 0)
                {
                    entry.I44 = (ushort)row.IM;
                    entry.I44Specified = true;
                }
                if (TMI(row.EM))
                {
                    entry.I47 = indicateur.Item1;
                    entry.I47Specified = true;
                }
                entries[index++] = entry;
            }
            if (!row.XO() && row.NM.Length > 0)
            {
                TP1DDeclarationFormulaire_TP1DTP1D_Enfants_subventionnes_annexe_i entry = new TP1DDeclarationFormulaire_TP1DTP1D_Enfants_subventionnes_annexe_i();
                entry.I31 = row.NM;
                if (!row.KP() && row.DM.Length > 0)
                {
                    entry.I32 = row.DM;
                }
                if (!row.AP() && row.FM.Length == 8)
                {
                    entry.I34 = EDI(row.FM);
                }
                if (!row.WP() && row.TM.Length > 7)
                {
                    entry.I35 = row.TM;
                }
                if (!row.PP() && row.AM.Length > 7)
                {
                    entry.I36 = row.AM;
                }
                if (!row.LP() && row.HM.Length > 7)
                {
                    entry.I37 = row.HM;
                }
                if (row.WM != 0)
                {
                    entry.I40 = (ushort)row.WM;
                    entry.I40Specified = true;
                }
                if (row.OM != 0)
                {
                    entry.I41 = (ushort)row.OM;
                    entry.I41Specified = true;
                }
                if (row.PM != 0)
                {
                    entry.I44 = (ushort)row.PM;
                    entry.I44Specified = true;
                }
                if (TMI(row.BM))
                {
                    entry.I47 = indicateur.Item1;
                    entry.I47Specified = true;
                }
                entries[index++] = entry;
            }
            if (!row.EB() && row.LM.Length > 0)
            {
                TP1DDeclarationFormulaire_TP1DTP1D_Enfants_subventionnes_annexe_i entry = new TP1DDeclarationFormulaire_TP1DTP1D_Enfants_subventionnes_annexe_i();
                entry.I31 = row.LM;
                if (!row.FB() && row.QM.Length > 0)
                {
                    entry.I32 = row.QM;
                }
                if (!row.BB() && row.XM.Length == 8)
                {
                    entry.I34 = EDI(row.XM);
                }
                if (!row.UB() && row.YM.Length > 7)
                {
                    entry.I35 = row.YM;
                }
                if (!row.VB() && row.CK.Length > 7)
                {
                    entry.I36 = row.CK;
                }
                if (!row.XB() && row.IK.Length > 7)
                {
                    entry.I37 = row.IK;
                }
                if (row.EK != 0)
                {
                    entry.I40 = (ushort)row.EK;
                    entry.I40Specified = true;
                }
                if (row.NK != 0)
                {
                    entry.I41 = (ushort)row.NK;
                    entry.I41Specified = true;
                }
                if (row.MK != 0)
                {
                    entry.I44 = (ushort)row.MK;
                    entry.I44Specified = true;
                }
                if (TMI(row.KK))
                {
                    entry.I47 = indicateur.Item1;
                    entry.I47Specified = true;
                }
                entries[index++] = entry;
            }
        }

        /// <summary>
        /// Counts the same index positions that ELI turns into entries: a non-blank trimmed name
        /// and an identifier accepted by JLI. When TQI is false it returns 0 without scanning,
        /// while ELI does not look at TQI.
        /// </summary>
        private int ILI
        {
            get
            {
                if (!TQI)
                {
                    return 0;
                }
                int count = 0;
                // The row total from O.ZM is read once at loop start. The same GMD.N key selects
                // both the total and each per-index lookup.
                for (int total = O.ZM(GMD.N(24309)), index = 0; index < total; index++)
                {
                    if (O.CK(GMD.N(24309), GMD.N(24326), index).Trim().Length != 0 && JLI(YNI(GMD.N(24309), GMD.N(24341), index)))
                    {
                        count++;
                    }
                }
                return count;
            }
        }

        /// <summary>
        /// Walks every index up to O.ZM's total and writes one entry per index whose name is
        /// non-blank and whose identifier passes JLI. Skipped indexes leave no gaps, because
        /// position advances only on a write. entries needs at least ILI slots when TQI is true.
        /// </summary>
        private void ELI(TP1DDeclarationFormulaire_TP1DTP1D_Enfant_admissible[] entries)
        {
            int total = O.ZM(GMD.N(24309));
            int position = 0;
            // firstPart and secondPart live outside the loop and go to NJI by ref. Each call
            // therefore starts from the values the previous iteration left in them.
            string firstPart = "";
            string secondPart = "";
            for (int index = 0; index < total; index++)
            {
                string fullName = O.CK(GMD.N(24309), GMD.N(24326), index);
                string identifier = YNI(GMD.N(24309), GMD.N(24341), index);
                if (fullName.Trim().Length == 0 || !JLI(identifier))
                {
                    continue;
                }
                TP1DDeclarationFormulaire_TP1DTP1D_Enfant_admissible entry = new TP1DDeclarationFormulaire_TP1DTP1D_Enfant_admissible();
                // NJI fills firstPart and secondPart from fullName before either is used below.
                NJI(fullName, ref firstPart, ref secondPart);
                entry.C1A = identifier;
                // C300 takes secondPart and C3001 takes firstPart, the reverse of their order in
                // the NJI call.
                entry.C300 = DKI(secondPart);
                entry.C3001 = DKI(firstPart);
                double amount = XNI(GMD.N(24309), GMD.N(24348), index);
                // The amount is attached only when ESI accepts it. MDI returns object, so the
                // result is cast back and replaces entry.
                if (ESI(amount))
                {
                    entry = MDI(entry, GMD.N(24355), amount) as TP1DDeclarationFormulaire_TP1DTP1D_Enfant_admissible;
                }
                entries[position++] = entry;
            }
        }

        /// <summary>
        /// Counts the TP_A_C rows that SLI will write, with the identical filter: non-null,
        /// non-empty S and M, a parsable eight-character date, an age of at least 18, and NSI
        /// rejecting EI.
        /// </summary>
        private int NLI
        {
            get
            {
                int count = 0;
                foreach (TaxQCDataRep.EOK row in IR.TP_A_C.Rows)
                {
                    // -1 marks an age that could not be worked out: a null date, a length other
                    // than 8, or non-numeric year digits. Every such row is excluded.
                    int age = -1;
                    if (!row.GI() && row.A.Length == 8)
                    {
                        int year = 0;
                        if (int.TryParse(row.A.Substring(0, 4), out year))
                        {
                            // Age is a difference of years only; month and day are ignored. For
                            // example, A = "20000315" gives year 2000, so with PSD.E = 2018 the
                            // age is 18 and the row qualifies.
                            age = PSD.E - year;
                        }
                    }
                    // The filter must stay identical to the skip test in SLI. Otherwise the array
                    // sized from this count would be too short, or would end with unused slots.
                    if (!row.ZI() && !string.IsNullOrEmpty(row.S) && !row.FI() && !string.IsNullOrEmpty(row.M) && age != -1 && age >= 18 && !NSI(row.EI))
                    {
                        count++;
                    }
                }
                return count;
            }
        }

        /// <summary>
        /// Writes one entry per TP_A_C row that passes NLI's filter, in table order. Each entry
        /// carries the names, an optional T value, the date, the LLI result for W, and a
        /// variable-length list of typed amounts.
        /// </summary>
        private void SLI(TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_charge[] entries)
        {
            int position = 0;
            foreach (TaxQCDataRep.EOK row in IR.TP_A_C.Rows)
            {
                int age = -1;
                if (!row.GI() && row.A.Length == 8)
                {
                    int year = 0;
                    if (int.TryParse(row.A.Substring(0, 4), out year))
                    {
                        age = PSD.E - year;
                    }
                }
                // This is the exact negation of NLI's condition, so SLI writes exactly NLI
                // entries.
                if (row.ZI() || string.IsNullOrEmpty(row.S) || row.FI() || string.IsNullOrEmpty(row.M) || age == -1 || age < 18 || NSI(row.EI))
                {
                    continue;
                }
                TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_charge entry = new TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_charge();
                entry.A31 = DKI(row.M);
                entry.A32 = DKI(row.S);
                // T is written as text only when non-zero. A33 stays null otherwise.
                if (row.T != 0)
                {
                    entry.A33 = System.Convert.ToString(row.T);
                }
                if (row.A.Length == 8)
                {
                    entry.A34 = EDI(row.A);
                }
                entry.A35 = LLI(row.W);
                // The amounts are built in two passes over the same eight ISI tests. The first
                // pass sizes the array, and the second fills it. Both passes must test the same
                // columns, or the index overruns or leaves null slots.
                int amountCount = 0;
                if (ISI(row.P))
                {
                    amountCount++;
                }
                if (ISI(row.B))
                {
                    amountCount++;
                }
                if (ISI(row.L))
                {
                    amountCount++;
                }
                if (ISI(row.U))
                {
                    amountCount++;
                }
                if (ISI(row.Q))
                {
                    amountCount++;
                }
                if (ISI(row.V))
                {
                    amountCount++;
                }
                if (ISI(row.CI))
                {
                    amountCount++;
                }
                if (ISI(row.EI))
                {
                    amountCount++;
                }
                // Reusing amountCount as the fill index means it ends equal to the array length
                // when both passes agree. For example, if only P and U pass ISI, the array has two
                // slots holding an A40 and then an A44.
                entry.Montant_autre_personne_charge = new object[amountCount];
                amountCount = 0;
                if (ISI(row.P))
                {
                    TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_chargeA40 amount40 = new TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_chargeA40();
                    amount40.ligne = GMD.N(24360);
                    // Every amount gets the same ligne value from GMD.N(24360). Its text comes
                    // from the GMD.N(3430) format string applied to the column value.
                    amount40.Value = string.Format(GMD.N(3430), row.P);
                    entry.Montant_autre_personne_charge[amountCount++] = amount40;
                }
                if (ISI(row.B))
                {
                    TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_chargeA41 amount41 = new TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_chargeA41();
                    amount41.ligne = GMD.N(24360);
                    amount41.Value = string.Format(GMD.N(3430), row.B);
                    entry.Montant_autre_personne_charge[amountCount++] = amount41;
                }
                if (ISI(row.L))
                {
                    TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_chargeA42 amount42 = new TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_chargeA42();
                    amount42.ligne = GMD.N(24360);
                    amount42.Value = string.Format(GMD.N(3430), row.L);
                    entry.Montant_autre_personne_charge[amountCount++] = amount42;
                }
                if (ISI(row.U))
                {
                    TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_chargeA44 amount44 = new TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_chargeA44();
                    amount44.ligne = GMD.N(24360);
                    amount44.Value = string.Format(GMD.N(3430), row.U);
                    entry.Montant_autre_personne_charge[amountCount++] = amount44;
                }
                if (ISI(row.Q))
                {
                    TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_chargeA46 amount46 = new TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_chargeA46();
                    amount46.ligne = GMD.N(24360);
                    amount46.Value = string.Format(GMD.N(3430), row.Q);
                    entry.Montant_autre_personne_charge[amountCount++] = amount46;
                }
                if (ISI(row.V))
                {
                    TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_chargeA48 amount48 = new TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_chargeA48();
                    amount48.ligne = GMD.N(24360);
                    amount48.Value = string.Format(GMD.N(3430), row.V);
                    entry.Montant_autre_personne_charge[amountCount++] = amount48;
                }
                if (ISI(row.CI))
                {
                    TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_chargeA50 amount50 = new TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_chargeA50();
                    amount50.ligne = GMD.N(24360);
                    // CI and EI are converted to decimal before formatting, unlike the other six
                    // columns, which are passed to string.Format as they are.
                    amount50.Value = string.Format(GMD.N(3430), (decimal)row.CI);
                    entry.Montant_autre_personne_charge[amountCount++] = amount50;
                }
                if (ISI(row.EI))
                {
                    TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_chargeA54 amount54 = new TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_chargeA54();
                    amount54.ligne = GMD.N(24360);
                    amount54.Value = string.Format(GMD.N(3430), (decimal)row.EI);
                    entry.Montant_autre_personne_charge[amountCount++] = amount54;
                }
                entries[position++] = entry;
            }
        }

        /// <summary>
        /// Returns true as soon as a TP_A_A row has non-null, non-empty S and M equal to surname
        /// and givenName. string.Equals here is ordinal and case-sensitive. It returns false when
        /// nothing matches, including on an empty table.
        /// </summary>
        private bool MLI(string surname, string givenName)
        {
            foreach (TaxQCDataRep.COK row in IR.TP_A_A.Rows)
            {
                if (!row.II() && !string.IsNullOrEmpty(row.S) && !row.NI() && !string.IsNullOrEmpty(row.M) && surname.Equals(row.S) && givenName.Equals(row.M))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Counts the TP_A_A rows that DLI will write: non-null, non-empty S and M, a parsable date
        /// with an age of 18 or less, NSI rejecting L, and MLI finding the name.
        /// </summary>
        private int KLI
        {
            get
            {
                int count = 0;
                foreach (TaxQCDataRep.COK row in IR.TP_A_A.Rows)
                {
                    int age = -1;
                    if (!row.ZI() && row.D.Length == 8)
                    {
                        int year = 0;
                        if (int.TryParse(row.D.Substring(0, 4), out year))
                        {
                            age = PSD.E - year;
                        }
                    }
                    // MLI rescans the whole table for each row that reaches it, so the cost grows
                    // with the square of the row count. The condition must stay the negation of
                    // DLI's skip test.
                    if (!row.II() && !string.IsNullOrEmpty(row.S) && !row.NI() && !string.IsNullOrEmpty(row.M) && age != -1 && age <= 18 && !NSI(row.L) && MLI(row.S, row.M))
                    {
                        count++;
                    }
                }
                return count;
            }
        }

        /// <summary>
        /// Writes one entry per TP_A_A row that passes KLI's filter, in table order. entries needs
        /// at least KLI slots.
        /// </summary>
        private void DLI(TP1DDeclarationFormulaire_TP1DTP1D_Enfant_mineur[] entries)
        {
            int position = 0;
            foreach (TaxQCDataRep.COK row in IR.TP_A_A.Rows)
            {
                int age = -1;
                if (!row.ZI() && row.D.Length == 8)
                {
                    int year = 0;
                    if (int.TryParse(row.D.Substring(0, 4), out year))
                    {
                        age = PSD.E - year;
                    }
                }
                if (row.II() || string.IsNullOrEmpty(row.S) || row.NI() || string.IsNullOrEmpty(row.M) || age == -1 || age > 18 || NSI(row.L) || !MLI(row.S, row.M))
                {
                    continue;
                }
                TP1DDeclarationFormulaire_TP1DTP1D_Enfant_mineur entry = new TP1DDeclarationFormulaire_TP1DTP1D_Enfant_mineur();
                // A02 takes the M column and A03 the S column, both through DKI, matching the
                // A31/A32 order in SLI.
                entry.A02 = DKI(row.M);
                entry.A03 = DKI(row.S);
                if (row.K != 0)
                {
                    entry.A04 = System.Convert.ToString(row.K);
                }
                // This length check is already guaranteed for every row reaching it, because a
                // valid age needs an eight-character D.
                if (row.D.Length == 8)
                {
                    entry.A05 = EDI(row.D);
                }
                entry.A06 = LLI(row.Z);
                // R is always attached through MDI, with no ISI test and no Specified flag. The
                // other six amounts are optional.
                entry = MDI(entry, GMD.N(24371), row.R) as TP1DDeclarationFormulaire_TP1DTP1D_Enfant_mineur;
                if (ISI(row.T))
                {
                    // The Specified flag is set on the object MDI returned, after the
                    // reassignment. Setting it before would mark the previous reference instead.
                    entry = MDI(entry, GMD.N(24378), row.T) as TP1DDeclarationFormulaire_TP1DTP1D_Enfant_mineur;
                    entry.A10Specified = true;
                }
                if (ISI(row.A))
                {
                    entry = MDI(entry, GMD.N(15526), row.A) as TP1DDeclarationFormulaire_TP1DTP1D_Enfant_mineur;
                    entry.A12Specified = true;
                }
                if (ISI(row.W))
                {
                    entry = MDI(entry, GMD.N(15540), row.W) as TP1DDeclarationFormulaire_TP1DTP1D_Enfant_mineur;
                    entry.A14Specified = true;
                }
                if (ISI(row.O))
                {
                    entry = MDI(entry, GMD.N(24385), row.O) as TP1DDeclarationFormulaire_TP1DTP1D_Enfant_mineur;
                    entry.A16Specified = true;
                }
                if (ISI(row.P))
                {
                    entry = MDI(entry, GMD.N(24392), row.P) as TP1DDeclarationFormulaire_TP1DTP1D_Enfant_mineur;
                    entry.A18Specified = true;
                }
                if (ISI(row.L))
                {
                    entry = MDI(entry, GMD.N(24399), row.L) as TP1DDeclarationFormulaire_TP1DTP1D_Enfant_mineur;
                    entry.A21Specified = true;
                }
                entries[position++] = entry;
            }
        }

        /// <summary>
        /// Returns true when a TP_A_B row with non-null, non-empty S and M, an age of at least 18
        /// computed as in NLI, has S equal to surname and M equal to givenName. Rows with an
        /// unparsable date never match.
        /// </summary>
        private bool ZLI(string surname, string givenName)
        {
            foreach (TaxQCDataRep.IOK row in IR.TP_A_B.Rows)
            {
                int age = -1;
                if (!row.CI() && row.D.Length == 8)
                {
                    int year = 0;
                    if (int.TryParse(row.D.Substring(0, 4), out year))
                    {
                        age = PSD.E - year;
                    }
                }
                if (!row.P() && !string.IsNullOrEmpty(row.S) && !row.L() && !string.IsNullOrEmpty(row.M) && age != -1 && age >= 18 && surname.Equals(row.S) && givenName.Equals(row.M))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Counts O.TS.Dependant rows that have a non-null eight-character M, are 18 or older by
        /// year difference, pass the JN and ISI(Q) tests, and whose K and D name a matching adult
        /// in TP_A_B through ZLI. No fill method in this class uses the same filter.
        /// </summary>
        private int RLI
        {
            get
            {
                int count = 0;
                foreach (TaxDataRep.GJM row in O.TS.Dependant.Rows)
                {
                    if (!row.TE() && row.M.Length == 8)
                    {
                        // The year is parsed with Convert.ToInt32, not TryParse, so its first four
                        // characters are expected to be digits.
                        int year = System.Convert.ToInt32(row.M.Substring(0, 4));
                        // ZLI receives K as the surname and D as the given name. Each call scans
                        // all of TP_A_B, so the count is quadratic in the two table sizes.
                        if (!row.TE() && row.M.Length == 8 && PSD.E - year >= 18 && !row.JN() && ISI(row.Q) && ZLI(row.K, row.D))
                        {
                            count++;
                        }
                    }
                }
                return count;
            }
        }
    }
}
