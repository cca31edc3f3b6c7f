/*
 * Works out a credit amount from the TP1029_RV summary rows and the TP1029_RV1 detail rows, splits
 * long names in the detail rows into two shorter fields, and fills the co-owner, entrepreneur and
 * merchant arrays of the TP1D declaration object. The detail rows are split by Seq. Rows below 10
 * go with the summary row whose Seq is 0, and rows at 10 or above go with the summary row whose
 * Seq is 10. GetDolataxQC writes its results back onto those summary rows. FinishQCRevenue reads
 * the Seq 0 summary row and the Seq below 10 detail rows, and copies the chosen fields into the
 * XML-serializable form classes.
 */
using System;
using System.Xml.Serialization;
using ZenleRex.TaxEngine2018.MRQXML;

namespace ZenleRex.TaxEngine2018
{
	////////////////////////////////////////////////////////////////
	///
	/// <summary>
	/// Quebec tax processor
	/// </summary>
	public partial class QuebecTaxProcessor : ProvincialTaxProcessor
	{
        /// <summary>
                /// For TP1029(2017)
                /// </summary>
        double GetDolataxQC()
        {
            // first were find the conjugal and enterpreneurial (0 and 10)
            TaxQCDataRep.TP1029_RVRow conjRow = null;
            TaxQCDataRep.TP1029_RVRow entrepRow =  null;

            // Picks out the two summary rows by Seq. If several rows share a Seq, the last one in
            // the table wins.
            foreach (TaxQCDataRep.TP1029_RVRow cr in JB.TP1029_RV)
            {
                if (cr.Seq == 0)
                    conjRow = cr;
                if (cr.Seq == 10)
                    entrepRow = cr;
            }

            // see if forgotten
            if (conjRow == null)
                engMgr.SetData(keys.TRV1_TYPE_BIC_INCOME, keys.FIELD_LIMITEFRANCHISE, (int)0, (double)1.0);
            if (entrepRow == null)
                engMgr.SetData(keys.TRV1_TYPE_BIC_INCOME, keys.FIELD_LIMITEFRANCHISE, (int)10, (double)1.0);


            // SetData is called above for each missing sequence, and the table is then scanned
            // again so that any row those calls added is picked up. A row that is still missing
            // stays null and adds 0 to the result.
            if (conjRow == null || entrepRow == null)
            {
                foreach (TaxQCDataRep.TP1029_RVRow cr in JB.TP1029_RV)
                {
                    if (cr.Seq == 0)
                        conjRow = cr;
                    if (cr.Seq == 10)
                        entrepRow = cr;
                }
            }

             double dol;
            double dft=0;

            if (conjRow != null)
            {
                conjRow.L104 = 2500.00;
                conjRow.L109 = 10000.00;
                // L12_1 is "X" only when L10 is present and is the empty string. A null L10 or any
                // other text gives "".
                conjRow.L12_1 = !conjRow.IsL10Null() && conjRow.L10.Equals("") ? "X" : "";
                if (!conjRow.IsL10Null())
                {
                    if (conjRow.L10.Equals("F"))
                    {
                        // When L10 is "F", the five dependent text fields are blanked in one
                        // chained assignment.
                        conjRow.L11_2 = conjRow.L12 = conjRow.L13 = conjRow.L11_1 = conjRow.L11_3 = "";
                    }
                }
                // Adds L36 plus L44 of every detail row with Seq below 10. For example, rows with
                // (3000, 2000) and (500, 0) give dft = 5500.
                foreach (TaxQCDataRep.TP1029_RV1Row rw1 in JB.TP1029_RV1)
                {
                    if (rw1.Seq < 10)
                    {
                        dol = 0;
                        dol += rw1.L36;
                        dol += rw1.L44;
                        dft += dol;
                    }
                        
                }
                // Continuing the example, with L52 = 1000, L101 becomes 6500. The later lines
                // chain each result into the next, so their order matters.
                conjRow.L101 = dft + conjRow.L52;
                conjRow.L103 = Sub(conjRow.L101, conjRow.L102);
                conjRow.L106 = Sub(conjRow.L104, conjRow.L105);
                conjRow.L107 = Sub(conjRow.L103, conjRow.L106);
                conjRow.L108 = DolMultiply(conjRow.L107,0.20);
                conjRow.L112 = conjRow.L110 + conjRow.L111;
                conjRow.L113 = Sub(conjRow.L109, conjRow.L112);
                conjRow.L114 = conjRow.L108;
                // L114 takes the smaller of L108 and L113. For example, L108 = 1500 and L113 =
                // 1000 give L114 = 1000.
                if (conjRow.L114 > conjRow.L113) conjRow.L114 = conjRow.L113;
                conjRow.L116 = Sub(conjRow.L114, conjRow.L115);
                // L116 is capped at 10000, so each summary row contributes at most 10000 to the
                // returned total.
                if (conjRow.L116 > 10000.00) conjRow.L116 = 10000.00;
            }


            // The running sum is reset here. Otherwise the Seq below 10 amounts would be counted
            // again in the entrepreneur row's total.
            dft = 0;
            if (entrepRow != null)
            {
                entrepRow.L104 = 2500.00;
                entrepRow.L109 = 10000.00;
                entrepRow.L12_1 = !entrepRow.IsL10Null() && entrepRow.L10.Equals("") ? "X" : "";
                if (!entrepRow.IsL10Null())
                {
                    if (entrepRow.L10.Equals("F"))
                    {
                        entrepRow.L11_2 = entrepRow.L12 = entrepRow.L13 = entrepRow.L11_1 = entrepRow.L11_3 = "";
                    }
                }
                foreach (TaxQCDataRep.TP1029_RV1Row rw1 in JB.TP1029_RV1)
                {
                    // Only detail rows with Seq 10 or more feed this second row. This block
                    // repeats the steps used for the Seq 0 row.
                    if (rw1.Seq >= 10)
                    {
                        dol = 0;
                        dol += rw1.L36;
                        dol += rw1.L44;
                        dft += dol;
                    }

                }
                entrepRow.L101 = dft + entrepRow.L52;
                entrepRow.L103 = Sub(entrepRow.L101, entrepRow.L102);
                entrepRow.L106 = Sub(entrepRow.L104, entrepRow.L105);
                entrepRow.L107 = Sub(entrepRow.L103, entrepRow.L106);
                entrepRow.L108 = DolMultiply(entrepRow.L107, 0.20);
                entrepRow.L112 = entrepRow.L110 + entrepRow.L111;
                entrepRow.L113 = Sub(entrepRow.L109, entrepRow.L112);
                entrepRow.L114 = entrepRow.L108;
                if (entrepRow.L114 > entrepRow.L113) entrepRow.L114 = entrepRow.L113;
                entrepRow.L116 = Sub(entrepRow.L114, entrepRow.L115);
                if (entrepRow.L116 > 10000.00) entrepRow.L116 = 10000.00;
            }

           // Adds the L116 of both rows and counts a missing row as 0. With both caps applied, the
           // result is at most 20000.
           return (double)((conjRow == null ? 0: conjRow.L116) + (entrepRow == null ? 0: entrepRow.L116)) ;
        }

        /// <summary>
        /// Names in TP1029_RV1 longer than 18 characters are split.
        ///    2 fields L30 and L41
        /// </summary>
        private void FixupLong()
        {

            // Any exception ends the pass silently. Rows handled before the failure keep their new
            // split values.
            try
            {

                foreach (TaxQCDataRep.TP1029_RV1Row rw1 in JB.TP1029_RV1)
                {
                    if (!rw1.IsL30Null())
                    {
                        if (rw1.L30.Length > 0)
                        {
                            // A name shorter than 18 characters is copied whole into the first
                            // part, and the second part is not touched. A name of exactly 18
                            // characters takes the else branch, so the first part is the whole
                            // name and the second part is "".
                            if (rw1.L30.Length < 18)
                                rw1.L30_1 = rw1.L30;
                            else
                            {
                                // A 25-character name gives an 18-character first part and a
                                // 7-character second part. A 40-character name keeps characters 18
                                // to 34 in the second part, and the rest is dropped.
                                rw1.L30_1 = rw1.L30.Substring(0, 18);
                                rw1.L30_2 = rw1.L30.Substring(18);
                                if (rw1.L30_2.Length > 17)
                                    rw1.L30_2 = rw1.L30_2.Substring(0, 17);
                            }
                        }
                    }
                    // L41 is split into L41_1 and L41_2 with the same 18 and 17 character limits
                    // as L30.
                    if (!rw1.IsL41Null())
                    {
                        if (rw1.L41.Length > 0)
                        {
                            if (rw1.L41.Length < 18)
                                rw1.L41_1 = rw1.L41;
                            else
                            {
                                rw1.L41_1 = rw1.L41.Substring(0, 18);
                                rw1.L41_2 = rw1.L41.Substring(18);
                                if (rw1.L41_2.Length > 17)
                                    rw1.L41_2 = rw1.L41_2.Substring(0, 17);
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
        /// Fills the three RenoVert arrays on W. The co-owner part reads conjRow's fields directly,
        /// so a TP1029_RV row with Seq 0 must exist when this runs.
        /// </summary>
        void FinishQCRevenue(TP1DDeclarationFormulaire_TP1D W)
        {
            TaxQCDataRep.TP1029_RVRow conjRow = null;

            foreach (TaxQCDataRep.TP1029_RVRow cr in JB.TP1029_RV)
            {
                if (cr.Seq == 0)
                    conjRow = cr;
            }

            // see how many co-owners we have
            int i = 0;
            // First pass: counts the co-owners so the array can be sized exactly. A co-owner
            // counts only when both of its name fields are non-null and non-empty. There are two
            // slots on the summary row plus one per Seq below 10 detail row.
            if (!conjRow.IsL21_1Null() && conjRow.L21_1.Length>0
                && !conjRow.IsL22_1Null() && conjRow.L22_1.Length>0)
                i++;
            if (!conjRow.IsL21_2Null() && conjRow.L21_2.Length > 0
                && !conjRow.IsL22_2Null() && conjRow.L22_2.Length > 0)
                i++;
            foreach (TaxQCDataRep.TP1029_RV1Row rw1 in JB.TP1029_RV1)
            {
                if (rw1.Seq < 10)
                {
                    if (!rw1.IsL22Null() && rw1.L22.Length > 0
                        && !rw1.IsL23Null() && rw1.L23.Length > 0)
                         i++;
                }
            }

            if (i > 0)
            {
                TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_RenoVert_Formulaire_1 copro;
                W.TP1D_Coproprietaires_RenoVert_Formulaire_1 = new TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_RenoVert_Formulaire_1[i];
                // Second pass: uses the same conditions as the counting pass, in the same order.
                // If the two ever differ, the index i would no longer match the array length.
                i = 0;

                if (!conjRow.IsL21_1Null() && conjRow.L21_1.Length > 0
                && !conjRow.IsL22_1Null() && conjRow.L22_1.Length > 0)
                {
                    copro = new TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_RenoVert_Formulaire_1 ();
                    copro.RV220 = MakeQCValidName( conjRow.L21_1);
                    copro.RV230 = MakeQCValidName(conjRow.L22_1);
                    if (!conjRow.IsL23_1Null() && conjRow.L23_1 > 0)
                    {
                        // RV240 is set only when the number's text form has exactly 9 digits. For
                        // example, 123456789 is kept, while 12345678 leaves RV240 unset.
                        string a = Convert.ToString(conjRow.L23_1);
                        if (a.Length == 9)
                                    copro.RV240 = a;
                    }
                    W.TP1D_Coproprietaires_RenoVert_Formulaire_1[i++] = copro;
                }
                

                if (!conjRow.IsL21_2Null() && conjRow.L21_2.Length > 0
                && !conjRow.IsL22_2Null() && conjRow.L22_2.Length > 0)
                {
                    copro = new TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_RenoVert_Formulaire_1();
                    copro.RV220 = MakeQCValidName(conjRow.L21_2);
                    copro.RV230 = MakeQCValidName(conjRow.L22_2);
                    if (!conjRow.IsL23_2Null() && conjRow.L23_2 > 0)
                    {
                        string a = Convert.ToString(conjRow.L23_2);
                        if (a.Length == 9)
                            copro.RV240 = a;
                    }
                    W.TP1D_Coproprietaires_RenoVert_Formulaire_1[i++] = copro;
                }

                foreach (TaxQCDataRep.TP1029_RV1Row rw1 in JB.TP1029_RV1)
                {
                    if (rw1.Seq < 10)
                    {
                        if (!rw1.IsL22Null() && rw1.L22.Length > 0
                        && !rw1.IsL23Null() && rw1.L23.Length > 0)
                        {
                            copro = new TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_RenoVert_Formulaire_1();
                            copro.RV220 = MakeQCValidName(rw1.L22);
                            copro.RV230 = MakeQCValidName(rw1.L23);
                            // Detail rows hold the co-owner names in L22 and L23 and the number in
                            // L24, one column off from the summary row's layout.
                            if (!rw1.IsL24Null() && rw1.L24 > 0)
                            {
                                string a = Convert.ToString(rw1.L24);
                                if (a.Length == 9)
                                    copro.RV240 = a;
                            }
                            W.TP1D_Coproprietaires_RenoVert_Formulaire_1[i++] = copro;
                        }

                    }

                }
            }

            // Temporary buffers of 10. Once 10 rows with positive amounts have been taken, later
            // rows are skipped by the j and k bounds checks.
            TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_RenoVert_Formulaire_1[] Wentrep = new TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_RenoVert_Formulaire_1[10];
            TP1DDeclarationFormulaire_TP1DTP1D_Commercants_RenoVert_Formulaire_1[] Wcomm = new TP1DDeclarationFormulaire_TP1DTP1D_Commercants_RenoVert_Formulaire_1[10];
            int  j = 0, k = 0;
            foreach (TaxQCDataRep.TP1029_RV1Row rw1 in JB.TP1029_RV1)
            {
                if (rw1.Seq < 10)
                {
                    // An entrepreneur entry is made only when L36 is positive. A single detail row
                    // can produce both an entrepreneur entry and a merchant entry.
                    if (rw1.L36 > 0 && j < Wentrep.Length)
                    {
                        TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_RenoVert_Formulaire_1 mr = new TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_RenoVert_Formulaire_1();
                        // The "{0:0}" format writes the amount as a whole number with no decimals.
                        // For example, 1234.56 becomes "1235".
                        mr.RV360 = string.Format ("{0:0}", rw1.L36);
                        // With XmlSerializer, a member named with the Specified suffix decides
                        // whether its paired value is written. Each amount set here therefore also
                        // sets its flag.
                        mr.RV360Specified = true;
                        if (rw1.L35 > 0)
                        {
                            mr.RV350 = string.Format("{0:0}", rw1.L35);
                            mr.RV350Specified = true;
                        }

                        if (!rw1.IsL30Null() && rw1.L30.Length > 2)
                           mr.RV300 = rw1.L30;
                        // Text fields are copied only when they pass a length check: more than 2
                        // characters for the name, exactly 10 for RV310, and 10 plus 4 joined by a
                        // hyphen for RV320.
                        if (!rw1.IsL31Null() && rw1.L31.Length == 10)
                        {
                            mr.RV310 = rw1.L31;
                            mr.RV310Specified = true;
                        }
                        if (!rw1.IsL32_1Null() && rw1.L32_1.Length == 10
                            && !rw1.IsL32_2Null() && rw1.L32_2.Length == 4)
                            mr.RV320 = rw1.L32_1 + "-" + rw1.L32_2;
                        if (!rw1.IsL33Null() && rw1.L33.Length > 5)
                            mr.RV330 = rw1.L33;
                        // The date is converted only when L34 is exactly 8 characters. Otherwise
                        // RV340 stays unset.
                        if (!rw1.IsL34Null() && rw1.L34.Length == 8)
                            mr.RV340 = ToQCDate(rw1.L34);


                        if (!rw1.IsL37_1Null() && rw1.L37_1.Length > 0)
                            mr.RV3700 = rw1.L37_1;
                        if (!rw1.IsL37_2Null() && rw1.L37_2.Length > 0)
                            mr.RV3701 = rw1.L37_2;
                        if (!rw1.IsL37_3Null() && rw1.L37_3.Length > 0)
                            mr.RV3702 = rw1.L37_3;
                        if (!rw1.IsL37_4Null() && rw1.L37_4.Length > 0)
                            mr.RV3703 = rw1.L37_4;
                        if (!rw1.IsL37_5Null() && rw1.L37_5.Length > 0)
                            mr.RV3704 = rw1.L37_5;
                        if (!rw1.IsL37_6Null() && rw1.L37_6.Length > 0)
                            mr.RV3705 = rw1.L37_6;
                        Wentrep[j++] = mr;
                    }
                    // Merchant entries follow the entrepreneur pattern, but use the 4x fields: L44
                    // as the amount, L43 as the optional amount, L41 as the name and L45_1 to
                    // L45_6 as the extra lines.
                    if (rw1.L44 > 0 && k < Wcomm.Length)
                    {
                        TP1DDeclarationFormulaire_TP1DTP1D_Commercants_RenoVert_Formulaire_1 mr = new TP1DDeclarationFormulaire_TP1DTP1D_Commercants_RenoVert_Formulaire_1();
                        mr.RV440 = string.Format("{0:0}", rw1.L44);
                        mr.RV440Specified = true;
                        if (rw1.L43 > 0)
                        {
                            mr.RV430 = string.Format("{0:0}", rw1.L43);
                            mr.RV430Specified = true;
                        }
                        if (!rw1.IsL41Null() && rw1.L41.Length > 2)
                            mr.RV410 = rw1.L41;
                        if (!rw1.IsL42_1Null() && rw1.L42_1.Length == 10
                            && !rw1.IsL42_2Null() && rw1.L42_2.Length == 4)
                            mr.RV420 = rw1.L42_1 + "-" + rw1.L42_2;
                        if (!rw1.IsL45_1Null() && rw1.L45_1.Length > 0)
                            mr.RV4500 = rw1.L45_1;
                        if (!rw1.IsL45_2Null() && rw1.L45_2.Length > 0)
                            mr.RV4501 = rw1.L45_2;
                        if (!rw1.IsL45_3Null() && rw1.L45_3.Length > 0)
                            mr.RV4502 = rw1.L45_3;
                        if (!rw1.IsL45_4Null() && rw1.L45_4.Length > 0)
                            mr.RV4503 = rw1.L45_4;
                        if (!rw1.IsL45_5Null() && rw1.L45_5.Length > 0)
                            mr.RV4504 = rw1.L45_5;
                        if (!rw1.IsL45_6Null() && rw1.L45_6.Length > 0)
                            mr.RV4505 = rw1.L45_6;
                        Wcomm[k++] = mr;
                    }
                }
            }

            // Copies only the filled slots into arrays sized exactly. When no row qualifies, the
            // form's array is left as it was rather than set to an empty array.
            if (j > 0)
            {
                W.TP1D_Entrepreneurs_RenoVert_Formulaire_1 = new TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_RenoVert_Formulaire_1[j];
                for (i = 0; i < j; i++)
                    W.TP1D_Entrepreneurs_RenoVert_Formulaire_1[i] = Wentrep[i];
            }
            if (k > 0)
            {
                W.TP1D_Commercants_RenoVert_Formulaire_1 = new TP1DDeclarationFormulaire_TP1DTP1D_Commercants_RenoVert_Formulaire_1[k];
                for (i = 0; i < k; i++)
                    W.TP1D_Commercants_RenoVert_Formulaire_1[i] = Wcomm[i];
            }
        }
    }
}
