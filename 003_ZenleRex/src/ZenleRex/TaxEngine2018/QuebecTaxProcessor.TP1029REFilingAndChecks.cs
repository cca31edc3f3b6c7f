/*
 * Builds the TP-1029.RE parts of the Quebec TP-1.D declaration from the JB tables, checks the
 * TP-1029.RE data, and reports whether TP-1029.RV and RV1 hold entries. The two builder methods do
 * the same work, one for the first taxpayer and one for the spouse, told apart only by the Seq
 * ranges they accept and the Formulaire_1 or Formulaire_2 fields they write. Experts and co-owners
 * are built in two passes: the first pass counts the qualifying rows and the second fills an array
 * of exactly that size. Contractors go into a fixed buffer of ten and are then copied into an
 * array of the right size. The check methods add localized messages to a StringCollection supplied
 * by the caller, or return a flag.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using A;
namespace ZenleRex.TaxEngine2018
{
public partial class QuebecTaxProcessor : ProvincialTaxProcessor
{
    /// <summary>
    /// Fills the TP-1.D declaration with the TP-1029.RE experts, co-owners and contractors of the first taxpayer (form 1)
    /// </summary>
    /// <param name="declaration">TP-1.D declaration to fill</param>
    private void BuildTP1029_RESection(ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1D declaration)
    {
        int expertCount = 0;
        foreach (DataRow row in JB.TP1029_RE.Rows)
        {
            TaxQCDataRep.TP1029_RERow reRow = null;
            TaxQCDataRep.TP1029_RERow current = row as TaxQCDataRep.TP1029_RERow;
            // Seq 0 and Seq 1 rows both belong to the first taxpayer. Seq 10 and 11 rows are left
            // for BuildTP1029_RESection's spouse counterpart.
            if (current.Seq != 0 && current.Seq != 1)				continue;	
            reRow = current;
            if (reRow.L86 > 0 || reRow.L87 > 0) { expertCount++; }
        }
        if (expertCount > 0)
        {
            // The array gets exactly the counted length, and expertCount is reset so it can serve
            // as the write index in the second pass.
            declaration.TP1D_Experts_Reparation_RE_Formulaire_1 = new ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Experts_Reparation_RE_Formulaire_1[expertCount];
            expertCount = 0;
            foreach (DataRow row in JB.TP1029_RE.Rows)
            {
                TaxQCDataRep.TP1029_RERow reRow = null;
                TaxQCDataRep.TP1029_RERow current = row as TaxQCDataRep.TP1029_RERow;
                if (current.Seq == 0 || current.Seq == 1)
                {
                    reRow = current;
                    if (reRow.L86 > 0 || reRow.L87 > 0)
                    {
                        ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Experts_Reparation_RE_Formulaire_1 expert = new ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Experts_Reparation_RE_Formulaire_1();
                        declaration.TP1D_Experts_Reparation_RE_Formulaire_1[expertCount++] = expert;
                        // Text fields are copied only when they are longer than one character, so
                        // an entry of one character is treated as blank and its element stays
                        // unset.
                        if (!reRow.IsL80Null() && reRow.L80.Length > 1)							{ expert.RE800 = reRow.L80; }
                        if (!reRow.IsL81Null())
                        {
                            if (reRow.L81.Length > 1)								{ expert.RE810 = reRow.L81; }
                        }
                        if (!reRow.IsL82_1Null())
                        {
                            // The number in L82_1 is taken only when it is exactly 10 characters
                            // long. L82_2 is looked at only inside this branch, so an L82_2 value
                            // with no valid L82_1 is dropped. The Specified flag tells the XML
                            // serializer to emit RE82020.
                            if (reRow.L82_1.Length == 10)
                            {
                                expert.RE82010 = reRow.L82_1;
                                if (!reRow.IsL82_2Null())
                                {
                                    if (reRow.L82_2.Length > 1)
                                    {
                                        expert.RE82020 = reRow.L82_2;
                                        expert.RE82020Specified = true;
                                    }
                                }
                            }
                        }
                        if (!reRow.IsL83_1Null())
                        {
                            if (reRow.L83_1.Length > 1)								{ expert.RE83010 = reRow.L83_1; }
                        }
                        if (!reRow.IsL83_2Null())
                        {
                            if (reRow.L83_2.Length > 1)								{ expert.RE83020 = reRow.L83_2; }
                        }
                        if (!reRow.IsL83_3Null())
                        {
                            // MakeValidAddress gets a limit of 50 for L83_3 and 40 for L84, and
                            // its result is what lands in the declaration.
                            if (reRow.L83_3.Length > 1)								{ expert.RE83030 = MakeValidAddress(reRow.L83_3, 50); }
                        }
                        if (!reRow.IsL84Null())
                        {
                            if (reRow.L84.Length > 1)								{ expert.RE840 = MakeValidAddress(reRow.L84, 40); }
                        }
						
						// Every emitted expert gets province QC, whatever the row holds, and the
						// flag is set so the element is always written.
						expert.RE8410 = ZenleRex.TaxEngine2018.MRQXML.codeProvince.QC;
                        expert.RE8410Specified = true;
                        // L85 is accepted only when it is exactly 6 characters long. Any other
                        // length leaves RE850 unset.
                        if (!reRow.IsL85Null() && reRow.L85.Length == 6)							{ expert.RE850 = reRow.L85; }
                        if (reRow.L86 > 0)
                        {
                            // Each amount is formatted with the same GS.C(3324) format string as
                            // every other amount here. Only positive values are written with their
                            // Specified flag, so a zero or negative L86 or L87 leaves the element
                            // out.
                            expert.RE860 = string.Format(GS.C(3324), reRow.L86);
                            expert.RE860Specified = true;
                        }
                        if (reRow.L87 > 0)
                        {
                            expert.RE870 = string.Format(GS.C(3324), reRow.L87);
                            expert.RE870Specified = true;
                        }
                    }
                }
            }
        }
        int ownerCount = 0;
        ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_RE_Formulaire_1 owner = null;
        foreach (DataRow row in JB.TP1029_RE1.Rows)
        {
            TaxQCDataRep.TP1029_RE1Row re1Row = row as TaxQCDataRep.TP1029_RE1Row;
            if (re1Row.Seq >= 10)				continue;	
            if (re1Row.IsL30Null() || re1Row.IsL31Null())				continue;	
            if (re1Row.L30.Length < 1 || re1Row.L31.Length < 1)				continue;	
            ownerCount++;
        }
        if (ownerCount != 0)
        {
            declaration.TP1D_Coproprietaires_RE_Formulaire_1 = new ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_RE_Formulaire_1[ownerCount];
            ownerCount = 0;
            foreach (DataRow row in JB.TP1029_RE1.Rows)
            {
                TaxQCDataRep.TP1029_RE1Row re1Row = row as TaxQCDataRep.TP1029_RE1Row;
                if (re1Row.Seq >= 10)					continue;	
                if (re1Row.IsL30Null() || re1Row.IsL31Null())					continue;	
                if (re1Row.L30.Length < 1 || re1Row.L31.Length < 1)					continue;	
                owner = new ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_RE_Formulaire_1();
                owner.RE300 = re1Row.L30;
                owner.RE310 = re1Row.L31;
                if (!re1Row.IsL32Null())
                {
                    if (re1Row.L32 > 0)
                    {
                        // L32 is numeric and is turned into its decimal string, which has no
                        // leading zeros. It is kept only when that string has 9 digits. For
                        // example, 123456789 is kept, but 12345678 gives 8 characters and is
                        // dropped.
                        string number = Convert.ToString(re1Row.L32);
                        if (number.Length == 9)							{ owner.RE320 = number; }
                    }
                }
                if (!re1Row.IsL33Null())
                {
                    // L33 must be exactly 8 characters long before ToQCDate converts it. Otherwise
                    // RE330 stays unset.
                    if (re1Row.L33.Length == 8)						{ owner.RE330 = ToQCDate(re1Row.L33); }
                }
                // A co-owner is stored even when L32 and L33 were rejected. Only L30 and L31
                // decide whether the row is included.
                declaration.TP1D_Coproprietaires_RE_Formulaire_1[ownerCount++] = owner;
            }
        }
        // The buffer has room for only 10 contractors; an eleventh row with Seq below 10 and a
        // positive L71 or L72 is left out.
        ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_Reparation_RE_Formulaire_1[] contractors = new ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_Reparation_RE_Formulaire_1[10];
        // contractorCount is both the number of contractors gathered and the next free slot in the
        // buffer.
        int contractorCount = 0;
        foreach (DataRow row in JB.TP1029_RE1.Rows)
        {
            TaxQCDataRep.TP1029_RE1Row re1Row = row as TaxQCDataRep.TP1029_RE1Row;
            // Only rows with Seq below 10 belong to the first taxpayer. The spouse method takes
            // Seq 10 and above.
            if (re1Row.Seq >= 10)				continue;	
            // A row qualifies only through L71 or L72. A row whose only positive amount is L70
            // produces no contractor, although L70 is written below when a contractor is created.
            if ((re1Row.L71 > 0 || re1Row.L72 > 0) && contractorCount < contractors.Length)
            {
                ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_Reparation_RE_Formulaire_1 contractor = new ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_Reparation_RE_Formulaire_1();
                if (re1Row.L71 > 0)
                {
                    contractor.RE710 = string.Format(GS.C(3324), re1Row.L71);
                    contractor.RE710Specified = true;
                }
                if (re1Row.L70 > 0)
                {
                    contractor.RE700 = string.Format(GS.C(3324), re1Row.L70);
                    contractor.RE700Specified = true;
                }
                if (re1Row.L72 > 0)
                {
                    contractor.RE720 = string.Format(GS.C(3324), re1Row.L72);
                    contractor.RE720Specified = true;
                }
                if (!re1Row.IsL65Null())
                {
                    // The length thresholds differ by field: L65, L66, L68 and L69 need more than
                    // 2 characters, L67_1 needs more than 7, and the L73 parts need at least 1.
                    if (re1Row.L65.Length > 2)						{ contractor.RE650 = re1Row.L65; }
                }
                if (!re1Row.IsL66Null())
                {
                    if (re1Row.L66.Length > 2)
                    {
                        contractor.RE660 = re1Row.L66;
                        contractor.RE660Specified = true;
                    }
                }
                if (!re1Row.IsL67_aNull())
                {
                    // RE670 is built only when L67_a has exactly 10 characters and L67_b has
                    // exactly 4. The two are joined by the GS.C(17220) separator. If either part
                    // fails, neither is emitted.
                    if (re1Row.L67_a.Length == 10 && !re1Row.IsL67_bNull() && re1Row.L67_b.Length == 4)
                        contractor.RE670 = re1Row.L67_a + GS.C(17220) + re1Row.L67_b;
                }
                if (!re1Row.IsL67_1Null())
                {
                    if (re1Row.L67_1.Length > 7)						{ contractor.RE6710 = re1Row.L67_1; }
                }
                if (!re1Row.IsL68Null())
                {
                    if (re1Row.L68.Length > 2)						{ contractor.RE680 = re1Row.L68; }
                }
                if (!re1Row.IsL69Null())
                {
                    // L69 only has to be longer than 2 characters before ToQCDate, unlike the
                    // co-owner date L33, which must be exactly 8.
                    if (re1Row.L69.Length > 2)						{ contractor.RE690 = ToQCDate(re1Row.L69); }
                }
                // L73_1 through L73_6 map in order to RE7300 through RE7305, and each is copied
                // when it is non-empty.
                if (!re1Row.IsL73_1Null())
                {
                    if (re1Row.L73_1.Length > 0)						{ contractor.RE7300 = re1Row.L73_1; }
                }
                if (!re1Row.IsL73_2Null())
                {
                    if (re1Row.L73_2.Length > 0)						{ contractor.RE7301 = re1Row.L73_2; }
                }
                if (!re1Row.IsL73_3Null())
                {
                    if (re1Row.L73_3.Length > 0)						{ contractor.RE7302 = re1Row.L73_3; }
                }
                if (!re1Row.IsL73_4Null())
                {
                    if (re1Row.L73_4.Length > 0)						{ contractor.RE7303 = re1Row.L73_4; }
                }
                if (!re1Row.IsL73_5Null())
                {
                    if (re1Row.L73_5.Length > 0)						{ contractor.RE7304 = re1Row.L73_5; }
                }
                if (!re1Row.IsL73_6Null())
                {
                    if (re1Row.L73_6.Length > 0)						{ contractor.RE7305 = re1Row.L73_6; }
                }
                contractors[contractorCount++] = contractor;
            }
        }
        // The declaration's contractor array is assigned only when at least one contractor was
        // gathered. With none, this method leaves the property untouched.
        if (contractorCount > 0)
        {
            declaration.TP1D_Entrepreneurs_Reparation_RE_Formulaire_1 = new ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_Reparation_RE_Formulaire_1[contractorCount];
            // Copies the used part of the buffer. For example, with 3 contractors, slots 0 to 2
            // are copied and slots 3 to 9, still null, are discarded.
            for (int index = 0; index < contractorCount; index++)
            {
                declaration.TP1D_Entrepreneurs_Reparation_RE_Formulaire_1[index] = contractors[index];
            }
        }
    }
    /// <summary>
    /// Fills the TP-1.D declaration with the TP-1029.RE experts, co-owners and contractors of the spouse (form 2)
    /// </summary>
    /// <param name="declaration">TP-1.D declaration to fill</param>
    private void BuildTP1029_RE2Section(ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1D declaration)
    {
        // Spouse counterpart: experts come from rows with Seq 10 or 11. Co-owners and contractors
        // come from rows with Seq 10 or more, so a row with Seq 25 is also taken. Results go into
        // the Formulaire_2 fields, whose element names end in 1.
        int expertCount = 0;
        foreach (DataRow row in JB.TP1029_RE.Rows)
        {
            TaxQCDataRep.TP1029_RERow reRow = null;
            TaxQCDataRep.TP1029_RERow current = row as TaxQCDataRep.TP1029_RERow;
            if (current.Seq != 10 && current.Seq != 11)				continue;	
            reRow = current;
            if (reRow.L86 > 0 || reRow.L87 > 0) { expertCount++; }
        }
        if (expertCount > 0)
        {
            // The array is sized from the count above and filled in a second pass that uses the
            // same Seq and L86/L87 filter.
            declaration.TP1D_Experts_Reparation_RE_Formulaire_2 = new ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Experts_Reparation_RE_Formulaire_2[expertCount];
            expertCount = 0;
            foreach (DataRow row in JB.TP1029_RE.Rows)
            {
                TaxQCDataRep.TP1029_RERow reRow = null;
                TaxQCDataRep.TP1029_RERow current = row as TaxQCDataRep.TP1029_RERow;
                if (current.Seq == 10 || current.Seq == 11)
                {
                    reRow = current;
                    if (reRow.L86 > 0 || reRow.L87 > 0)
                    {
                        ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Experts_Reparation_RE_Formulaire_2 expert = new ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Experts_Reparation_RE_Formulaire_2();
                        declaration.TP1D_Experts_Reparation_RE_Formulaire_2[expertCount++] = expert;
                        // L80 and L81 follow the same rule as for the first taxpayer: only values
                        // longer than one character are copied.
                        if (!reRow.IsL80Null())
                        {
                            if (reRow.L80.Length > 1)								{ expert.RE801 = reRow.L80; }
                        }
                        if (!reRow.IsL81Null())
                        {
                            if (reRow.L81.Length > 1)								{ expert.RE811 = reRow.L81; }
                        }
                        if (!reRow.IsL82_1Null())
                        {
                            // As for form 1, the spouse number needs exactly 10 characters, and
                            // its companion L82_2 is taken only then.
                            if (reRow.L82_1.Length == 10)
                            {
                                expert.RE82011 = reRow.L82_1;
                                if (!reRow.IsL82_2Null())
                                {
                                    if (reRow.L82_2.Length > 1)
                                    {
                                        expert.RE82021 = reRow.L82_2;
                                        expert.RE82021Specified = true;
                                    }
                                }
                            }
                        }
                        if (!reRow.IsL83_1Null())
                        {
                            if (reRow.L83_1.Length > 1)								{ expert.RE83011 = reRow.L83_1; }
                        }
                        if (!reRow.IsL83_2Null() && reRow.L83_2.Length > 1)								{ expert.RE83021 = reRow.L83_2; }
                        if (!reRow.IsL83_3Null())
                        {
                            // MakeValidAddress limits of 50 and 40 match those used for the first
                            // taxpayer.
                            if (reRow.L83_3.Length > 1)								{ expert.RE83031 = MakeValidAddress(reRow.L83_3, 50); }
                        }
                        if (!reRow.IsL84Null())
                        {
                            if (reRow.L84.Length > 1)								{ expert.RE841 = MakeValidAddress(reRow.L84, 40); }
                        }
						
						// The spouse expert's province is also set to QC for every emitted row.
						expert.RE8411 = ZenleRex.TaxEngine2018.MRQXML.codeProvince.QC;
                        expert.RE8411Specified = true;
                        if (!reRow.IsL85Null())
                        {
                            if (reRow.L85.Length == 6)								{ expert.RE851 = reRow.L85; }
                        }
                        if (reRow.L86 > 0)
                        {
                            expert.RE861 = string.Format(GS.C(3324), reRow.L86);
                            expert.RE861Specified = true;
                        }
                        if (reRow.L87 > 0)
                        {
                            expert.RE871 = string.Format(GS.C(3324), reRow.L87);
                            expert.RE871Specified = true;
                        }
                    }
                }
            }
        }
        int ownerCount = 0;
        ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_RE_Formulaire_2 owner = null;
        foreach (DataRow row in JB.TP1029_RE1.Rows)
        {
            TaxQCDataRep.TP1029_RE1Row re1Row = row as TaxQCDataRep.TP1029_RE1Row;
            // Rows with Seq below 10 belong to the first taxpayer and are skipped here. The same
            // filters repeat in the fill loop so the count matches.
            if (re1Row.Seq < 10)				continue;	
            if (re1Row.IsL30Null() || re1Row.IsL31Null())				continue;	
            if (re1Row.L30.Length < 1 || re1Row.L31.Length < 1)				continue;	
            ownerCount++;
        }
        if (ownerCount != 0)
        {
            declaration.TP1D_Coproprietaires_RE_Formulaire_2 = new ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_RE_Formulaire_2[ownerCount];
            ownerCount = 0;
            foreach (DataRow row in JB.TP1029_RE1.Rows)
            {
                TaxQCDataRep.TP1029_RE1Row re1Row = row as TaxQCDataRep.TP1029_RE1Row;
                if (re1Row.Seq < 10)					continue;	
                if (re1Row.IsL30Null() || re1Row.IsL31Null())					continue;	
                if (re1Row.L30.Length < 1 || re1Row.L31.Length < 1)					continue;	
                owner = new ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_RE_Formulaire_2();
                owner.RE301 = re1Row.L30;
                owner.RE311 = re1Row.L31;
                if (!re1Row.IsL32Null())
                {
                    if (re1Row.L32 > 0)
                    {
                        // The same 9-digit rule applies: a numeric L32 that prints with fewer
                        // digits, such as 98765432, is dropped.
                        string number = Convert.ToString(re1Row.L32);
                        if (number.Length == 9)							{ owner.RE321 = number; }
                    }
                }
                if (!re1Row.IsL33Null())
                {
                    if (re1Row.L33.Length == 8)						{ owner.RE331 = ToQCDate(re1Row.L33); }
                }
                // The co-owner is stored whether or not the optional number and date were
                // accepted.
                declaration.TP1D_Coproprietaires_RE_Formulaire_2[ownerCount++] = owner;
            }
        }
        // The buffer has room for only 10 contractors; an eleventh row with Seq of 10 or more and
        // a positive L71 or L72 is left out.
        ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_Reparation_RE_Formulaire_2[] contractors = new ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_Reparation_RE_Formulaire_2[10];
        // This uses a separate buffer of ten for the spouse, filled only from rows with Seq of 10
        // or more.
        int contractorCount = 0;
        foreach (DataRow row in JB.TP1029_RE1.Rows)
        {
            TaxQCDataRep.TP1029_RE1Row re1Row = row as TaxQCDataRep.TP1029_RE1Row;
            if (re1Row.Seq < 10)				continue;	
            // A spouse contractor is emitted when L71 or L72 is positive, as in the first
            // taxpayer's loop.
            if ((re1Row.L71 > 0 || re1Row.L72 > 0) && contractorCount < contractors.Length)
            {
                ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_Reparation_RE_Formulaire_2 contractor = new ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_Reparation_RE_Formulaire_2();
                if (re1Row.L71 > 0)
                {
                    contractor.RE711 = string.Format(GS.C(3324), re1Row.L71);
                    contractor.RE711Specified = true;
                }
                // L70 is written only when positive and, as for form 1, does not by itself make
                // the row qualify.
                if (re1Row.L70 > 0)
                {
                    contractor.RE701 = string.Format(GS.C(3324), re1Row.L70);
                    contractor.RE701Specified = true;
                }
                if (re1Row.L72 > 0)
                {
                    contractor.RE721 = string.Format(GS.C(3324), re1Row.L72);
                    contractor.RE721Specified = true;
                }
                if (!re1Row.IsL65Null())
                {
                    if (re1Row.L65.Length > 2)						{ contractor.RE651 = re1Row.L65; }
                }
                if (!re1Row.IsL66Null())
                {
                    if (re1Row.L66.Length > 2)
                    {
                        contractor.RE661 = re1Row.L66;
                        contractor.RE661Specified = true;
                    }
                }
                if (!re1Row.IsL67_aNull())
                {
                    // RE671 needs L67_a of 10 characters and L67_b of 4, joined by the GS.C(17220)
                    // separator. Otherwise it stays unset.
                    if (re1Row.L67_a.Length == 10 && !re1Row.IsL67_bNull())
                    {
                        if (re1Row.L67_b.Length == 4)
                            contractor.RE671 = re1Row.L67_a + GS.C(17220) + re1Row.L67_b;
                    }
                }
                if (!re1Row.IsL67_1Null())
                {
                    if (re1Row.L67_1.Length > 7)						{ contractor.RE6711 = re1Row.L67_1; }
                }
                if (!re1Row.IsL68Null())
                {
                    if (re1Row.L68.Length > 2)						{ contractor.RE681 = re1Row.L68; }
                }
                if (!re1Row.IsL69Null())
                {
                    if (re1Row.L69.Length > 2)						{ contractor.RE691 = ToQCDate(re1Row.L69); }
                }
                if (!re1Row.IsL73_1Null())
                {
                    // L73_1 through L73_6 map in order to RE7310 through RE7315.
                    if (re1Row.L73_1.Length > 0)						{ contractor.RE7310 = re1Row.L73_1; }
                }
                if (!re1Row.IsL73_2Null())
                {
                    if (re1Row.L73_2.Length > 0)						{ contractor.RE7311 = re1Row.L73_2; }
                }
                if (!re1Row.IsL73_3Null())
                {
                    if (re1Row.L73_3.Length > 0)						{ contractor.RE7312 = re1Row.L73_3; }
                }
                if (!re1Row.IsL73_4Null())
                {
                    if (re1Row.L73_4.Length > 0)						{ contractor.RE7313 = re1Row.L73_4; }
                }
                if (!re1Row.IsL73_5Null() && re1Row.L73_5.Length > 0)					{ contractor.RE7314 = re1Row.L73_5; }
                if (!re1Row.IsL73_6Null())
                {
                    if (re1Row.L73_6.Length > 0)						{ contractor.RE7315 = re1Row.L73_6; }
                }
                contractors[contractorCount++] = contractor;
            }
        }
        // As for form 1, the spouse contractor array is assigned only when at least one contractor
        // was found, and it gets exactly contractorCount elements.
        if (contractorCount > 0)
        {
            declaration.TP1D_Entrepreneurs_Reparation_RE_Formulaire_2 = new ZenleRex.TaxEngine2018.MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_Reparation_RE_Formulaire_2[contractorCount];
            for (int index = 0; index < contractorCount; index++)
            {
                declaration.TP1D_Entrepreneurs_Reparation_RE_Formulaire_2[index] = contractors[index];
            }
        }
    }
    /// <summary>
    /// Picks the row with Seq 0 as the primary and the row with Seq 10 as the spouse. If several
    /// rows share a Seq, the later one overwrites the earlier. Rows with Seq 1 or 11 play no part
    /// in these checks.
    /// </summary>
    private void ValidateTP1029_RE(StringCollection errors)
    {
        TaxQCDataRep.TP1029_RERow primaryRow = null, spouseRow = null;
        foreach (DataRow row in JB.TP1029_RE.Rows)
        {
            TaxQCDataRep.TP1029_RERow reRow = row as TaxQCDataRep.TP1029_RERow;
            if (reRow.Seq == 0) { primaryRow = reRow; }
            if (reRow.Seq == 10) { spouseRow = reRow; }
        }
        // With neither row present, no message is added.
        if (primaryRow == null && spouseRow == null)		{ return; }
        if (spouseRow != null)
        {
            // If the spouse's L222 exceeds 0.01 while the primary row is missing or its L222 is
            // zero by Zero, one message is added. The text is GS.C(19156) in French and
            // GS.C(18978) otherwise.
            if (spouseRow.L222 > 0.01)
            {
                if (primaryRow == null || Zero(primaryRow.L222))				{ errors.Add(TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH ? GS.C(19156) : GS.C(18978)); }
            }
        }

        // The address is checked only for a person whose L222 exceeds 0.01, with GS.C(369) or
        // GS.C(372) passed in as the part inserted in the message.
        if (primaryRow != null)
        {
            if (primaryRow.L222 > 0.01)				ValidateTP1029_REAddress(primaryRow, errors, GS.C(369));
        }
        if (spouseRow != null)
        {
            if (spouseRow.L222 > 0.01)				ValidateTP1029_REAddress(spouseRow, errors, GS.C(372));
        }
    }
    /// <summary>
    /// Sub Routine to Check for TP1029_RE
    /// </summary>
    /// <param name="reRow">TP1029_RE row to check</param>
    /// <param name="errors">Collected error messages</param>
    /// <param name="part">Part inserted in the error messages</param>
    private void ValidateTP1029_REAddress(TaxQCDataRep.TP1029_RERow reRow, StringCollection errors, string part)
    {
        string missingFormat = GS.C(19350) + part + GS.C(19373);

        if (TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH)
        {
            missingFormat = GS.C(19350) + part + GS.C(19752);
        }
        // Any one missing item adds the message: an empty or null L25_2, L25_3 or L26, or an L27
        // that is not exactly 6 characters. At most one message is added per call. Each null test
        // comes before its Length read, and the || short-circuit keeps Length from being read on a
        // null field.
        if (reRow.IsL25_2Null() || reRow.L25_2.Length == 0 || reRow.IsL25_3Null() || reRow.L25_3.Length == 0 || reRow.IsL26Null() || reRow.L26.Length == 0 || reRow.IsL27Null() || reRow.L27.Length != 6)			errors.Add(string.Format(missingFormat, GS.C(18134)));
    }
    /// <summary>
    /// Returns true only for a 2-character value whose second character parses to a non-zero
    /// integer. When the first character equals GS.C(1795), the number must be 1 to 7. When it
    /// equals GS.C(1798), the number must be 1 to 3. For example, the first prefix followed by 5
    /// returns true, followed by 9 returns false, and any value whose digit is 0 fails at the parse
    /// check.
    /// </summary>
    private bool OJJ(string value)
    {
        if (value.Length != 2)			return false;	
        string digits = value.Substring(1);
        int number = 0;
        if (!int.TryParse(digits, out number) || number == 0)			return false;	
        string prefix = value.Substring(0, 1);
        if (prefix == GS.C(1795))
        {
            if (number > 0 && number < 8)
            {
                return true;
            }
        }
        else if (prefix == GS.C(1798))
        {
            if (number > 0 && number < 4)					{ return true; }
        }
        return false;
    }
    private bool IJJ(string value)
    {
        int length = value.Length;
        return false;
    }
    /// <summary>
    /// Quebec Tax - RV
    /// prolog: TP1029_
    /// Reports an error when TP-1029.RV amounts are entered.
    ///
    /// Parameter - int id: 0-primary, 1-spouse
    ///
    /// Returns true when TP-1029.RV is required
    /// </summary>
    public bool RequireTP1029_RV(int id)
    {
        // Reads the GS.C(20166) amount of TP1029_RV, using the overload with argument 10 for the
        // spouse. Nzero turns that amount into the returned flag.
        bool bRR = false;

        // Only id 0 and 1 are handled; any other id returns false without calling FixupLong.
        if (id == 0)
        {
            bRR = Nzero(GetValue(JB.TP1029_RV, GS.C(20166))); //Sec.A       
        }
        else if (id == 1)
        {
            bRR = Nzero(GetValue(JB.TP1029_RV, GS.C(20166), 10)); //Sec.A       
        }

        // FixupLong is called only when an amount is present.
        if (bRR)
        {
            FixupLong();
        }
        return bRR;
    }

    /// <summary>
    /// Quebec Tax - checks whether TP-1029.RV1 holds entries
    /// Prolog: TP1029_RV1_;
    /// </summary>
    /// <param name="id">0-primary, 1-spouse</param>
    /// <returns>true when an entry is found</returns>
    public bool RequireTP1029_RV1(int id)
    {
        // Scans every RV1 row and returns true at the first match. For id 0 the Seq ranges are 2
        // to 5, 5 to 9 and 7 to 9. For any other id they are 12 to 15, 15 to 19 and 17 to 19, so,
        // unlike RequireTP1029_RV, an id such as 2 is treated as the spouse.
        int begin = 0, end = 0;

        foreach (DataRow row in JB.TP1029_RV1.Rows)
        {
            // The bounds are reset on every row because later steps overwrite begin and end. The
            // ranges overlap: a row with Seq 5 is tested both for L22/L23 and for L35/L36, and a
            // row with Seq 8 both for L35/L36 and for L43/L44.
            if (id == 0) { begin = 2; end = 5; } else { begin = 12; end = 15; }
            TaxQCDataRep.TP1029_RV1Row drow = row as TaxQCDataRep.TP1029_RV1Row;
            if (begin <= drow.Seq && drow.Seq <= end)
            {
                    // An entry here needs both L22 and L23 to be non-null and non-empty. One of
                    // them alone does not count.
                    if (!drow.IsL22Null())    { if (drow.L22.Length > 0) { if (!drow.IsL23Null()) { if (drow.L23.Length > 0) { return true; } } } }
            }
            if (id == 0) { begin = 5; end = 9; } else { begin = 15; end = 19; }
            if (begin <= drow.Seq && drow.Seq <= end)
            {
                    // Either amount being positive is enough. Zero or negative values do not count
                    // as entries.
                    if (drow.L35 > 0 || drow.L36 > 0) { return true; }
            }
            if (id == 0) { begin = 7; end = 9; } else { begin = 17; end = 19; }
            if (begin <= drow.Seq && drow.Seq <= end)
            {
                    if (drow.L43 > 0 || drow.L44 > 0) { return true; }
            }
        }
        // Reached when no row matches, which includes an empty TP1029_RV1 table.
        return false;
    }
}
}
