/*
 * Builds the repeating sections of a TP1D declaration, mostly through pairs of members: an int
 * property that counts qualifying records and a void method that writes one entry per qualifying
 * record into an array it is given. Two pairs walk table rows through O.ZM and O.CK. They keep a
 * row only when its name is non-blank and its amount passes ESI or ISI. Two more pairs read up to
 * two fixed slots of fields on UR. Each filler moves its own index only when it writes, so its
 * array needs at least as many elements as the matching count returns. YBI is a count alone, over
 * one row of IR.TP_I.
 */
namespace A
{
    using ZenleRex.TaxEngine2018;
    using ZenleRex.TaxEngine2018.MRQXML;
    using System;

    public partial class JIS : RND
    {
        /// <summary>
        /// Counts the rows of the GMD.N(16464) table that LBI will emit. A row counts when its
        /// GMD.N(23939) name has a non-whitespace character and ESI accepts its GMD.N(5261) amount.
        /// This test must stay identical to LBI's, because LBI fills one array slot per row that
        /// passes it. If the two differ, LBI either runs past the array or leaves null slots.
        /// Example: three rows named "X", "   " and "Y", each with an accepted amount, give 2.
        /// </summary>
        private int BBI
        {
            get
            {
                int count = 0;
                // The loop reads row indexes 0 through rowCount-1, so a table with no rows gives a
                // count of 0.
                int rowCount = O.ZM(GMD.N(16464));
                for (int i = 0; i < rowCount; i++)
                {
                    string name = O.CK(GMD.N(16464), GMD.N(23939), i);
                    double amount = XNI(GMD.N(16464), GMD.N(5261), i);
                    // Trim removes only whitespace, so a name made only of spaces is treated as
                    // empty and the row is skipped.
                    if (name.Trim().Length != 0 && ESI(amount))
                    {
                        count++;
                    }
                }
                return count;
            }
        }

        /// <summary>
        /// Writes one entry for each row that passes the same name-and-amount test as BBI, in table
        /// order, starting at entries[0]. A row that fails uses no slot, so the third qualifying
        /// row lands in entries[2] whatever its row index. entries must hold at least BBI elements;
        /// otherwise entries[index++] throws IndexOutOfRangeException.
        /// </summary>
        private void LBI(TP1DDeclarationFormulaire_TP1DTP1D_ExConjoint[] entries)
        {
            int index = 0;
            int rowCount = O.ZM(GMD.N(16464));
            for (int i = 0; i < rowCount; i++)
            {
                string name = O.CK(GMD.N(16464), GMD.N(23939), i);
                double amount = XNI(GMD.N(16464), GMD.N(5261), i);
                if (name.Trim().Length != 0 && ESI(amount))
                {
                    TP1DDeclarationFormulaire_TP1DTP1D_ExConjoint entry = new TP1DDeclarationFormulaire_TP1DTP1D_ExConjoint();
                    // TP241T is taken from another column of the same row and TP2411T from the
                    // name, both passed through DKI.
                    entry.TP241T = DKI(O.CK(GMD.N(16464), GMD.N(23950), i));
                    entry.TP2411T = DKI(name);
                    int number = CSI(GMD.N(16464), GMD.N(23961), i);
                    // A zero number is treated as absent, and TP224 is then left unassigned.
                    if (number != 0)
                    {
                        // Convert.ToString produces plain decimal text, so for a positive number
                        // the length test below is a digit count.
                        string text = Convert.ToString(number);
                        // Only text of exactly eight characters can be rewritten. A 7- or 9-digit
                        // number is stored as its plain text.
                        if (text.Length == 8)
                        {
                            if (text.StartsWith(GMD.N(475)) || text.StartsWith(GMD.N(23970)))
                            {
                                // When the eight-character text starts with either prefix, it is
                                // repeated around the GMD.N(208) separator, so text t becomes t,
                                // then the separator, then t again. Any other eight-character text
                                // stays as it is.
                                text = text + GMD.N(208) + text;
                            }
                        }
                        entry.TP224 = text;
                    }
                    // MDI receives the entry, a key and the amount, and its return value replaces
                    // entry through an as-cast. If that return value were of another type, the
                    // cast would give null, and that null would be stored in the array.
                    entry = MDI(entry, GMD.N(23973), amount) as TP1DDeclarationFormulaire_TP1DTP1D_ExConjoint;
                    // index advances only here, so filled slots stay contiguous in the order the
                    // rows qualified.
                    entries[index++] = entry;
                }
            }
        }

        /// <summary>
        /// Counts the rows of the GMD.N(23984) table that UBI will emit. The amount test here is
        /// ISI, not the ESI test used by BBI. This test must match UBI's exactly, so that the count
        /// equals the number of slots UBI fills.
        /// </summary>
        private int JBI
        {
            get
            {
                int count = 0;
                int rowCount = O.ZM(GMD.N(23984));
                for (int i = 0; i < rowCount; i++)
                {
                    string name = O.CK(GMD.N(23984), GMD.N(24003), i);
                    double amount = XNI(GMD.N(23984), GMD.N(24014), i);
                    if (name.Trim().Length != 0  &&  ISI(amount))
                    {
                        count++;
                    }
                }
                return count;
            }
        }

        /// <summary>
        /// Writes one entry for each GMD.N(23984) row whose GMD.N(24003) name is non-blank and
        /// whose amount passes ISI, filling entries from index 0 in row order. entries needs at
        /// least JBI elements. Each optional field is set only when its source passes its own
        /// check; a field that is left out keeps its default.
        /// </summary>
        private void UBI(TP1DDeclarationFormulaire_TP1DTP1D_Enfant_frais_garde[] entries)
        {
            string childName = "";
            int index = 0;
            int rowCount = O.ZM(GMD.N(23984));
            for (int i = 0; i < rowCount; i++)
            {
                // childName is reassigned at the start of every row, before it is tested, so a
                // value from an earlier row never carries over.
                childName = O.CK(GMD.N(23984), GMD.N(24003), i);
                double amount = XNI(GMD.N(23984), GMD.N(24014), i);
                if (childName.Trim().Length != 0  && ISI(amount))
                {
                    TP1DDeclarationFormulaire_TP1DTP1D_Enfant_frais_garde entry = new TP1DDeclarationFormulaire_TP1DTP1D_Enfant_frais_garde();
                    entry.C291 = DKI(childName);
                    string birthDate = O.CK(GMD.N(23984), GMD.N(6185), i);
                    // The date goes through EDI only when its text is exactly eight characters
                    // long. Any other length, including empty, leaves C30 unset.
                    if (birthDate.Length == 8)
                    {
                        entry.C30 = EDI(birthDate);
                    }
                    // result starts at zero and is written by TryParse below. It is used only when
                    // parsing succeeds.
                    ulong result = 0L;
                    // Two substrings are removed from the raw text before it is parsed as a ulong.
                    // Parsing fails for empty or non-numeric text, for negatives and for values
                    // above ulong.MaxValue. The result > 0 test also drops a parsed zero, so only
                    // a positive number reaches C302.
                    if (ulong.TryParse(O.CK(GMD.N(23984), GMD.N(24047), i).Replace(GMD.N(224), "").Replace(GMD.N(327), ""), out result)   &&   result > 0L)
                    {
                        entry.C302 = result;
                        // The Specified flag is set only on the same branch as the value, so the
                        // flag is true exactly when C302 holds a parsed positive number.
                        entry.C302Specified = true;
                    }
                    // As in LBI, MDI's return value replaces the entry through an as-cast before
                    // the entry is stored and index advances.
                    entry = MDI(entry, GMD.N(24056), amount) as TP1DDeclarationFormulaire_TP1DTP1D_Enfant_frais_garde;
                    entries[index++] = entry;
                }
            }
        }

        /// <summary>
        /// Counts the caregiver slots on UR that have a name, giving 0 to 2. The first slot uses
        /// UR.TI, guarded by UR.RF(). The second uses UR.DE, guarded by UR.FA(). This check looks
        /// only at the name, while GBI also needs at least one Proche_heberge field before it
        /// stores a slot. GBI can therefore fill fewer elements than this count, leaving trailing
        /// array elements null.
        /// </summary>
        private int QBI
        {
            get
            {
                int count = 0;
                // The string is read only when the check before it returns false, the same guard
                // GBI uses before it reads UR.TI.
                if (!UR.RF())
                {
                    if (UR.TI.Length !=  0)
                    {
                        count++;
                    }
                }
                // The second slot is counted independently of the first, so the count is 1 when
                // only the second slot has a name.
                if (!UR.FA())
                {
                    if (UR.DE.Length !=  0)
                    {
                        count++;
                    }
                }
                return count;
            }
        }

        /// <summary>
        /// Counts the slots XBI may write, giving 0 to 2, by the same rule as QBI. The first slot
        /// uses UR.QS, guarded by UR.VP(), and the second uses UR.BM, guarded by UR.UL(). As with
        /// QBI, a named slot is counted even if XBI later drops it for having no other data.
        /// </summary>
        private int VBI
        {
            get
            {
                int count = 0;
                if (!UR.VP())
                {
                    if (UR.QS.Length !=  0)
                    {
                        count++;
                    }
                }
                if (!UR.UL())
                {
                    if (UR.BM.Length !=  0)
                    {
                        count++;
                    }
                }
                return count;
            }
        }

        /// <summary>
        /// Builds up to two caregiver entries, each from its own group of UR fields, using
        /// identical steps. A slot starts only when its name check passes. Its identity fields H10,
        /// H12, H8, H14 and H18 are then filled, and the nested Proche_heberge record collects
        /// counts, indicators and amounts. The entry is stored only if at least one Proche_heberge
        /// field was set. Identity fields never set hasData, so a slot with identity data alone is
        /// dropped.
        /// </summary>
        private void GBI(TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturel[] entries)
        {
            int index = 0;
            // hasData records whether any Proche_heberge field was set for the slot being built.
            bool hasData = false;
            if (!UR.RF())
            {
                if (UR.TI.Length !=  0)
                {
                    TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturel caregiver = new TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturel();
                    caregiver.H10 = UR.TI;
                    // Each optional string is copied only when its guard returns false and the
                    // string is non-empty. A blank value therefore leaves the field unset rather
                    // than empty.
                    if (!UR.OF())
                    {
                        if (UR.WI.Length !=  0)
                        {
                            caregiver.H12 = UR.WI;
                        }
                    }
                    if (!UR.DF())
                    {
                        if (UR.FI.Length !=  0)
                        {
                            caregiver.H8 = LLI(UR.FI);
                        }
                    }
                    // Zero is treated as absent and leaves H14 unset. Any other value is stored as
                    // its decimal text.
                    if (UR.BI !=  0)
                    {
                        caregiver.H14 = Convert.ToString(UR.BI);
                    }
                    if (!UR.XF())
                    {
                        // As in UBI, the date goes through EDI only when its text is exactly eight
                        // characters long.
                        if (UR.JI.Length ==  8)
                        {
                            caregiver.H18 = EDI(UR.JI);
                        }
                    }
                    // Proche_heberge is created for every slot that reaches this point, so the MDI
                    // calls and Specified flags below always have an object to work on.
                    caregiver.Proche_heberge = new TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge();
                    // The three count fields are stored only when non-zero. Each is cast to ushort
                    // to match its target field, and its Specified flag is set with it.
                    if (UR.VI !=  0)
                    {
                        caregiver.Proche_heberge.H24 = (ushort)UR.VI;
                        caregiver.Proche_heberge.H24Specified = true;
                        hasData = true;
                    }
                    if (UR.CE !=  0)
                    {
                        caregiver.Proche_heberge.H26 = (ushort)UR.CE;
                        caregiver.Proche_heberge.H26Specified = true;
                        hasData = true;
                    }
                    if (UR.SE !=  0)
                    {
                        caregiver.Proche_heberge.H28 = (ushort)UR.SE;
                        caregiver.Proche_heberge.H28Specified = true;
                        hasData = true;
                    }
                    // Each indicator branch reads indicateur.Item1 right after its own TMI check
                    // returns true, so the read must stay directly after that check. The four keys
                    // used here differ from the four keys the second slot uses.
                    if (this.TMI(UR, GMD.N(24065)))
                    {
                        caregiver.Proche_heberge.H341 = indicateur.Item1;
                        caregiver.Proche_heberge.H341Specified = true;
                        hasData = true;
                    }
                    if (this.TMI(UR, GMD.N(24076)))
                    {
                        caregiver.Proche_heberge.H361 = indicateur.Item1;
                        caregiver.Proche_heberge.H361Specified = true;
                        hasData = true;
                    }
                    if (this.TMI(UR, GMD.N(15052)))
                    {
                        caregiver.Proche_heberge.H381 = indicateur.Item1;
                        caregiver.Proche_heberge.H381Specified = true;
                        hasData = true;
                    }
                    if (this.TMI(UR, GMD.N(24087)))
                    {
                        caregiver.Proche_heberge.H40 = indicateur.Item1;
                        caregiver.Proche_heberge.H40Specified = true;
                        hasData = true;
                    }
                    // Each amount accepted by ESI goes through MDI with its own key, and the
                    // returned object replaces Proche_heberge. The Specified flag is set after
                    // that reassignment, so it lands on the object that is actually kept.
                    if (ESI(UR.PN))
                    {
                        caregiver.Proche_heberge = MDI(caregiver.Proche_heberge, GMD.N(24098), UR.PN) as TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge;
                        caregiver.Proche_heberge.H42Specified = true;
                        hasData = true;
                    }
                    if (ESI(UR.UN))
                    {
                        caregiver.Proche_heberge = MDI(caregiver.Proche_heberge, GMD.N(24105), UR.UN) as TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge;
                        caregiver.Proche_heberge.H44Specified = true;
                        hasData = true;
                    }
                    if (ESI(UR.QN))
                    {
                        caregiver.Proche_heberge = MDI(caregiver.Proche_heberge, GMD.N(24112), UR.QN) as TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge;
                        caregiver.Proche_heberge.H46Specified = true;
                        hasData = true;
                    }
                    if (ESI(UR.VN))
                    {
                        caregiver.Proche_heberge = MDI(caregiver.Proche_heberge, GMD.N(24119), UR.VN) as TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge;
                        caregiver.Proche_heberge.H47Specified = true;
                        hasData = true;
                    }
                    if (ESI(UR.GN))
                    {
                        caregiver.Proche_heberge = MDI(caregiver.Proche_heberge, GMD.N(24126), UR.GN) as TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge;
                        caregiver.Proche_heberge.H48Specified = true;
                        hasData = true;
                    }
                    if (ESI(UR.XN))
                    {
                        caregiver.Proche_heberge = MDI(caregiver.Proche_heberge, GMD.N(24133), UR.XN) as TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge;
                        caregiver.Proche_heberge.H49Specified = true;
                        hasData = true;
                    }
                    if (ESI(UR.YN))
                    {
                        caregiver.Proche_heberge = MDI(caregiver.Proche_heberge, GMD.N(24140), UR.YN) as TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge;
                        caregiver.Proche_heberge.H50Specified = true;
                        hasData = true;
                    }
                    if (ESI(UR.CS))
                    {
                        caregiver.Proche_heberge = MDI(caregiver.Proche_heberge, GMD.N(24147), UR.CS) as TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge;
                        caregiver.Proche_heberge.H51Specified = true;
                        hasData = true;
                    }
                    if (ESI(UR.IS))
                    {
                        caregiver.Proche_heberge = MDI(caregiver.Proche_heberge, GMD.N(24154), UR.IS) as TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge;
                        caregiver.Proche_heberge.H52Specified = true;
                        hasData = true;
                    }
                    // If this slot is not stored, index stays 0, and a stored second slot then
                    // lands in entries[0].
                    if (hasData)
                    {
                        entries[index++] = caregiver;
                    }
                }
            }
            // Reset so the second slot is judged only on its own fields. Without it, data from the
            // first slot would cause an empty second slot to be stored.
            hasData = false;
            if (!UR.FA())
            {
                if (UR.DE.Length !=  0)
                {
                    // The second slot repeats the first step for step, reading the other group of
                    // UR fields: DE, FE, KE, HE, WE and the counts UE, XE, EN.
                    TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturel secondCaregiver = new TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturel();
                    secondCaregiver.H10 = UR.DE;
                    if (!UR.PA())
                    {
                        if (UR.FE.Length !=  0)
                        {
                            secondCaregiver.H12 = UR.FE;
                        }
                    }
                    if (!UR.ZA())
                    {
                        if (UR.KE.Length !=  0)
                        {
                            secondCaregiver.H8 = LLI(UR.KE);
                        }
                    }
                    if (UR.HE !=  0)
                    {
                        secondCaregiver.H14 = Convert.ToString(UR.HE);
                    }
                    if (!UR.CH())
                    {
                        if (UR.WE.Length ==  8)
                        {
                            secondCaregiver.H18 = EDI(UR.WE);
                        }
                    }
                    secondCaregiver.Proche_heberge = new TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge();
                    if (UR.UE !=  0)
                    {
                        secondCaregiver.Proche_heberge.H24 = (ushort)UR.UE;
                        secondCaregiver.Proche_heberge.H24Specified = true;
                        hasData = true;
                    }
                    if (UR.XE !=  0)
                    {
                        secondCaregiver.Proche_heberge.H26 = (ushort)UR.XE;
                        secondCaregiver.Proche_heberge.H26Specified = true;
                        hasData = true;
                    }
                    if (UR.EN !=  0)
                    {
                        secondCaregiver.Proche_heberge.H28 = (ushort)UR.EN;
                        secondCaregiver.Proche_heberge.H28Specified = true;
                        hasData = true;
                    }
                    // These four indicator keys belong to the second slot. The MDI keys below are
                    // the same ones the first slot uses, paired with the second slot's amount
                    // fields.
                    if (this.TMI(UR, GMD.N(24161)))
                    {
                        secondCaregiver.Proche_heberge.H341 = indicateur.Item1;
                        secondCaregiver.Proche_heberge.H341Specified = true;
                        hasData = true;
                    }
                    if (this.TMI(UR, GMD.N(24172)))
                    {
                        secondCaregiver.Proche_heberge.H361 = indicateur.Item1;
                        secondCaregiver.Proche_heberge.H361Specified = true;
                        hasData = true;
                    }
                    if (this.TMI(UR, GMD.N(24183)))
                    {
                        secondCaregiver.Proche_heberge.H381 = indicateur.Item1;
                        secondCaregiver.Proche_heberge.H381Specified = true;
                        hasData = true;
                    }
                    if (this.TMI(UR, GMD.N(24194)))
                    {
                        secondCaregiver.Proche_heberge.H40 = indicateur.Item1;
                        secondCaregiver.Proche_heberge.H40Specified = true;
                        hasData = true;
                    }
                    if (ESI(UR.MS))
                    {
                        secondCaregiver.Proche_heberge = MDI(secondCaregiver.Proche_heberge, GMD.N(24098), UR.MS) as TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge;
                        secondCaregiver.Proche_heberge.H42Specified = true;
                        hasData = true;
                    }
                    if (ESI(UR.ZS))
                    {
                        secondCaregiver.Proche_heberge = MDI(secondCaregiver.Proche_heberge, GMD.N(24105), UR.ZS) as TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge;
                        secondCaregiver.Proche_heberge.H44Specified = true;
                        hasData = true;
                    }
                    if (ESI(UR.RS))
                    {
                        secondCaregiver.Proche_heberge = MDI(secondCaregiver.Proche_heberge, GMD.N(24112), UR.RS) as TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge;
                        secondCaregiver.Proche_heberge.H46Specified = true;
                        hasData = true;
                    }
                    if (ESI(UR.FS))
                    {
                        secondCaregiver.Proche_heberge = MDI(secondCaregiver.Proche_heberge, GMD.N(24119), UR.FS) as TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge;
                        secondCaregiver.Proche_heberge.H47Specified = true;
                        hasData = true;
                    }
                    if (ESI(UR.TS))
                    {
                        secondCaregiver.Proche_heberge = MDI(secondCaregiver.Proche_heberge, GMD.N(24126), UR.TS) as TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge;
                        secondCaregiver.Proche_heberge.H48Specified = true;
                        hasData = true;
                    }
                    if (ESI(UR.AS))
                    {
                        secondCaregiver.Proche_heberge = MDI(secondCaregiver.Proche_heberge, GMD.N(24133), UR.AS) as TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge;
                        secondCaregiver.Proche_heberge.H49Specified = true;
                        hasData = true;
                    }
                    if (ESI(UR.HS))
                    {
                        secondCaregiver.Proche_heberge = MDI(secondCaregiver.Proche_heberge, GMD.N(24140), UR.HS) as TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge;
                        secondCaregiver.Proche_heberge.H50Specified = true;
                        hasData = true;
                    }
                    if (ESI(UR.WS))
                    {
                        secondCaregiver.Proche_heberge = MDI(secondCaregiver.Proche_heberge, GMD.N(24147), UR.WS) as TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge;
                        secondCaregiver.Proche_heberge.H51Specified = true;
                        hasData = true;
                    }
                    if (ESI(UR.OS))
                    {
                        secondCaregiver.Proche_heberge = MDI(secondCaregiver.Proche_heberge, GMD.N(24154), UR.OS) as TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge;
                        secondCaregiver.Proche_heberge.H52Specified = true;
                        hasData = true;
                    }
                    // At most two entries are ever stored, and never more than QBI counts, so
                    // entries needs at least QBI elements.
                    if (hasData)
                    {
                        entries[index++] = secondCaregiver;
                    }
                }
            }
        }

        /// <summary>
        /// Builds up to two entries for the other caregiver section, following GBI's pattern but
        /// writing every field directly onto the entry, with no nested record. Name, identity
        /// fields, counts and indicators work as in GBI. Amounts, however, are turned into text
        /// with string.Format and the GMD.N(3430) format rather than going through MDI. An entry is
        /// stored only if a count, indicator or amount set hasData, and entries needs at least VBI
        /// elements.
        /// </summary>
        private void XBI(TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturel_non_heberge[] entries)
        {
            int index = 0;
            bool hasData = false;
            if (!UR.VP())
            {
                if (UR.QS.Length !=  0)
                {
                    TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturel_non_heberge caregiver = new TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturel_non_heberge();
                    caregiver.H100 = UR.QS;
                    if (!UR.EB())
                    {
                        if (UR.XS.Length !=  0)
                        {
                            caregiver.H102 = UR.XS;
                        }
                    }
                    if (!UR.UP())
                    {
                        if (UR.JS.Length !=  0)
                        {
                            caregiver.H98 = LLI(UR.JS);
                        }
                    }
                    if (UR.IM !=  0)
                    {
                        caregiver.H104 = Convert.ToString(UR.IM);
                    }
                    if (!UR.HB())
                    {
                        if (UR.EM.Length ==  8)
                        {
                            caregiver.H108 = EDI(UR.EM);
                        }
                    }
                    // As in GBI, counts are kept only when non-zero, cast to ushort and flagged as
                    // specified.
                    if (UR.KM !=  0)
                    {
                        caregiver.H114 = (ushort)UR.KM;
                        caregiver.H114Specified = true;
                        hasData = true;
                    }
                    if (UR.FM !=  0)
                    {
                        caregiver.H116 = (ushort)UR.FM;
                        caregiver.H116Specified = true;
                        hasData = true;
                    }
                    if (UR.WM !=  0)
                    {
                        caregiver.H118 = (ushort)UR.WM;
                        caregiver.H118Specified = true;
                        hasData = true;
                    }
                    // indicateur.Item1 is read right after each TMI check returns true, as in GBI,
                    // using this slot's own four keys.
                    if (this.TMI(UR, GMD.N(24205)))
                    {
                        caregiver.H124 = indicateur.Item1;
                        caregiver.H124Specified = true;
                        hasData = true;
                    }
                    if (this.TMI(UR, GMD.N(24218)))
                    {
                        caregiver.H126 = indicateur.Item1;
                        caregiver.H126Specified = true;
                        hasData = true;
                    }
                    if (this.TMI(UR, GMD.N(24231)))
                    {
                        caregiver.H128 = indicateur.Item1;
                        caregiver.H128Specified = true;
                        hasData = true;
                    }
                    if (this.TMI(UR, GMD.N(24244)))
                    {
                        caregiver.H130 = indicateur.Item1;
                        caregiver.H130Specified = true;
                        hasData = true;
                    }
                    // Each amount that ESI accepts is formatted with the same format string, and
                    // its Specified flag is set. An amount ESI rejects leaves both the text and
                    // the flag unset.
                    if (ESI(UR.GK))
                    {
                        caregiver.H132 = string.Format(GMD.N(3430), UR.GK);
                        caregiver.H132Specified = true;
                        hasData = true;
                    }
                    if (ESI(UR.YK))
                    {
                        caregiver.H134 = string.Format(GMD.N(3430), UR.YK);
                        caregiver.H134Specified = true;
                        hasData = true;
                    }
                    if (ESI(UR.CD))
                    {
                        caregiver.H136 = string.Format(GMD.N(3430), UR.CD);
                        caregiver.H136Specified = true;
                        hasData = true;
                    }
                    if (ESI(UR.ED))
                    {
                        caregiver.H137 = string.Format(GMD.N(3430), UR.ED);
                        caregiver.H137Specified = true;
                        hasData = true;
                    }
                    if (ESI(UR.ND))
                    {
                        caregiver.H138 = string.Format(GMD.N(3430), UR.ND);
                        caregiver.H138Specified = true;
                        hasData = true;
                    }
                    if (ESI(UR.SD))
                    {
                        caregiver.H139 = string.Format(GMD.N(3430), UR.SD);
                        caregiver.H139Specified = true;
                        hasData = true;
                    }
                    if (ESI(UR.MD))
                    {
                        caregiver.H140 = string.Format(GMD.N(3430), UR.MD);
                        caregiver.H140Specified = true;
                        hasData = true;
                    }
                    if (ESI(UR.KD))
                    {
                        caregiver.H141 = string.Format(GMD.N(3430), UR.KD);
                        caregiver.H141Specified = true;
                        hasData = true;
                    }
                    if (ESI(UR.DD))
                    {
                        caregiver.H142 = string.Format(GMD.N(3430), UR.DD);
                        caregiver.H142Specified = true;
                        hasData = true;
                    }
                    // As in GBI, an entry that has only a name and identity fields is not stored.
                    if (hasData)
                    {
                        entries[index++] = caregiver;
                    }
                }
            }
            // Reset so the second slot's storage depends only on its own count, indicator and
            // amount fields.
            hasData = false;
            if (!UR.UL())
            {
                if (UR.BM.Length !=  0)
                {
                    // Repeats the first slot using the second group of UR fields, with four
                    // different TMI keys and the same format string for its amounts.
                    TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturel_non_heberge secondCaregiver = new TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturel_non_heberge();
                    secondCaregiver.H100 = UR.BM;
                    if (!UR.CJ())
                    {
                        if (UR.UM.Length !=  0)
                        {
                            secondCaregiver.H102 = UR.UM;
                        }
                    }
                    if (!UR.BL())
                    {
                        if (UR.PM.Length !=  0)
                        {
                            secondCaregiver.H98 = LLI(UR.PM);
                        }
                    }
                    if (UR.GM !=  0)
                    {
                        secondCaregiver.H104 = Convert.ToString(UR.GM);
                    }
                    if (!UR.ZJ())
                    {
                        if (UR.XM.Length ==  8)
                        {
                            secondCaregiver.H108 = EDI(UR.XM);
                        }
                    }
                    if (UR.IK !=  0)
                    {
                        secondCaregiver.H114 = (ushort)UR.IK;
                        secondCaregiver.H114Specified = true;
                        hasData = true;
                    }
                    if (UR.KK !=  0)
                    {
                        secondCaregiver.H116 = (ushort)UR.KK;
                        secondCaregiver.H116Specified = true;
                        hasData = true;
                    }
                    if (UR.FK !=  0)
                    {
                        secondCaregiver.H118 = (ushort)UR.FK;
                        secondCaregiver.H118Specified = true;
                        hasData = true;
                    }
                    if (this.TMI(UR, GMD.N(24257)))
                    {
                        secondCaregiver.H124 = indicateur.Item1;
                        secondCaregiver.H124Specified = true;
                        hasData = true;
                    }
                    if (this.TMI(UR, GMD.N(24270)))
                    {
                        secondCaregiver.H126 = indicateur.Item1;
                        secondCaregiver.H126Specified = true;
                        hasData = true;
                    }
                    if (this.TMI(UR, GMD.N(24283)))
                    {
                        secondCaregiver.H128 = indicateur.Item1;
                        secondCaregiver.H128Specified = true;
                        hasData = true;
                    }
                    if (this.TMI(UR, GMD.N(24296)))
                    {
                        secondCaregiver.H130 = indicateur.Item1;
                        secondCaregiver.H130Specified = true;
                        hasData = true;
                    }
                    if (ESI(UR.FD))
                    {
                        secondCaregiver.H132 = string.Format(GMD.N(3430), UR.FD);
                        secondCaregiver.H132Specified = true;
                        hasData = true;
                    }
                    if (ESI(UR.AD))
                    {
                        secondCaregiver.H134 = string.Format(GMD.N(3430), UR.AD);
                        secondCaregiver.H134Specified = true;
                        hasData = true;
                    }
                    if (ESI(UR.HD))
                    {
                        secondCaregiver.H136 = string.Format(GMD.N(3430), UR.HD);
                        secondCaregiver.H136Specified = true;
                        hasData = true;
                    }
                    if (ESI(UR.WD))
                    {
                        secondCaregiver.H137 = string.Format(GMD.N(3430), UR.WD);
                        secondCaregiver.H137Specified = true;
                        hasData = true;
                    }
                    if (ESI(UR.OD))
                    {
                        secondCaregiver.H138 = string.Format(GMD.N(3430), UR.OD);
                        secondCaregiver.H138Specified = true;
                        hasData = true;
                    }
                    if (ESI(UR.PD))
                    {
                        secondCaregiver.H139 = string.Format(GMD.N(3430), UR.PD);
                        secondCaregiver.H139Specified = true;
                        hasData = true;
                    }
                    if (ESI(UR.BD))
                    {
                        secondCaregiver.H140 = string.Format(GMD.N(3430), UR.BD);
                        secondCaregiver.H140Specified = true;
                        hasData = true;
                    }
                    if (ESI(UR.JD))
                    {
                        secondCaregiver.H141 = string.Format(GMD.N(3430), UR.JD);
                        secondCaregiver.H141Specified = true;
                        hasData = true;
                    }
                    if (ESI(UR.UD))
                    {
                        secondCaregiver.H142 = string.Format(GMD.N(3430), UR.UD);
                        secondCaregiver.H142Specified = true;
                        hasData = true;
                    }
                    if (hasData)
                    {
                        entries[index++] = secondCaregiver;
                    }
                }
            }
        }

        /// <summary>
        /// Counts how many of eight string columns in one row are filled, giving 0 to 8. A column
        /// counts only when its check returns false and its length is above zero. For example,
        /// three filled columns with the other five empty or failing their checks give 3.
        /// </summary>
        private int YBI
        {
            get
            {
                // Only the first row is examined. Rows[0] needs the table to hold at least one
                // row. If that row is not a TaxQCDataRep.GOK, the as-cast yields null and the
                // first call on row throws.
                TaxQCDataRep.GOK row = IR.TP_I.Rows[0] as TaxQCDataRep.GOK;
                int count = 0;
                if (!row.GK())
                {
                    if (row.R.Length > 0)
                    {
                        count++;
                    }
                }
                if (!row.IZ())
                {
                    if (row.NI.Length > 0)
                    {
                        count++;
                    }
                }
                if (!row.MR())
                {
                    if (row.JI.Length > 0)
                    {
                        count++;
                    }
                }
                if (!row.HF())
                {
                    if (row.DE.Length > 0)
                    {
                        count++;
                    }
                }
                if (!row.JH())
                {
                    if (row.XN.Length > 0)
                    {
                        count++;
                    }
                }
                // This is written as a single condition, but && short-circuits, so it behaves like
                // the nested checks around it: WS is read only when QW() returns false.
                if (!row.QW() && row.WS.Length > 0)
                {
                    count++;
                }
                if (!row.XO())
                {
                    if (row.NM.Length > 0)
                    {
                        count++;
                    }
                }
                if (!row.EB())
                {
                    if (row.LM.Length > 0)
                    {
                        count++;
                    }
                }
                return count;
            }
        }
    }
}
