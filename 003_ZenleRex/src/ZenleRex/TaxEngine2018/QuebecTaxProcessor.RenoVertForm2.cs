/*
 * Builds the RenoVert co-owner, contractor and merchant arrays of a TP1D declaration form from the
 * TP1029_RV and TP1029_RV1 tables in JB. Co-owners are counted in one pass and written in a second
 * pass, so the form's array has exactly as many slots as entries. Contractors and merchants are
 * gathered into fixed buffers of ten and then copied into arrays of exact length. Each array
 * property is assigned only when it has at least one entry.
 */
using System;

namespace ZenleRex.TaxEngine2018
{
	public partial class QuebecTaxProcessor : ProvincialTaxProcessor
	{
		private void FillRenoVertForms(MRQXML.TP1DDeclarationFormulaire_TP1D form) {
			// The loop keeps overwriting t, so the last row with Seq 10 is the one used for the
			// two co-owner pairs.
			TaxQCDataRep.TP1029_RVRow t = null;
			foreach (object item in JB.TP1029_RV.Rows) {
				TaxQCDataRep.TP1029_RVRow rvRow = item as TaxQCDataRep.TP1029_RVRow;
				if (rvRow.Seq == 10) {
					t = rvRow;
				}
			}
			// The counting tests here and on the RV1 rows must match the fill tests below exactly,
			// because index walks an array sized by count; a mismatch would overrun the array or
			// leave null slots.
			int count = 0;
			if (!t.IsL21_1Null() && t.L21_1.Length > 0 && !t.IsL22_1Null() && t.L22_1.Length > 0) {
				count++;
			}
			if (!t.IsL21_2Null() && t.L21_2.Length > 0 && !t.IsL22_2Null() && t.L22_2.Length > 0) {
				count++;
			}
			// Every RV1 row with Seq 10 or above adds one co-owner when both L22 and L23 are
			// non-empty.
			foreach (object item2 in JB.TP1029_RV1.Rows) {
				TaxQCDataRep.TP1029_RV1Row rv1Row = item2 as TaxQCDataRep.TP1029_RV1Row;
				if (rv1Row.Seq >= 10 && !rv1Row.IsL22Null() && rv1Row.L22.Length > 0 && !rv1Row.IsL23Null() && rv1Row.L23.Length > 0) {
					count++;
				}
			}
			// With no co-owners, the form's co-owner property is not assigned at all, rather than
			// set to an empty array.
			if (count != 0) {
				MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_RenoVert_Formulaire_2 coOwner = null;
				form.TP1D_Coproprietaires_RenoVert_Formulaire_2 = new MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_RenoVert_Formulaire_2[count];
				int index = 0;
				// Entries are stored in a fixed order: pair 1 of t, then pair 2, then the
				// qualifying RV1 rows in table order.
				if (!t.IsL21_1Null() && t.L21_1.Length > 0 && !t.IsL22_1Null() && t.L22_1.Length > 0) {
					coOwner = new MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_RenoVert_Formulaire_2();
					coOwner.RV221 = MakeQCValidName(t.L21_1);
					coOwner.RV231 = MakeQCValidName(t.L22_1);
					// RV241 is set only when the number converts to exactly nine characters; for
					// example 123456789 is kept, while 12345678 gives eight characters and leaves
					// RV241 unset.
					if (!t.IsL23_1Null() && t.L23_1 > 0) {
						string text = Convert.ToString(t.L23_1);
						if (text.Length == 9) {
							coOwner.RV241 = text;
						}
					}
					form.TP1D_Coproprietaires_RenoVert_Formulaire_2[index++] = coOwner;
				}
				if (!t.IsL21_2Null() && t.L21_2.Length > 0 && !t.IsL22_2Null() && t.L22_2.Length > 0) {
					coOwner = new MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_RenoVert_Formulaire_2();
					coOwner.RV221 = MakeQCValidName(t.L21_2);
					coOwner.RV231 = MakeQCValidName(t.L22_2);
					if (!t.IsL23_2Null() && t.L23_2 > 0) {
						string text2 = Convert.ToString(t.L23_2);
						if (text2.Length == 9) {
							coOwner.RV241 = text2;
						}
					}
					form.TP1D_Coproprietaires_RenoVert_Formulaire_2[index++] = coOwner;
				}
				foreach (object item3 in JB.TP1029_RV1.Rows) {
					TaxQCDataRep.TP1029_RV1Row rv1Row2 = item3 as TaxQCDataRep.TP1029_RV1Row;
					if (rv1Row2.Seq >= 10 && !rv1Row2.IsL22Null() && rv1Row2.L22.Length > 0 && !rv1Row2.IsL23Null() && rv1Row2.L23.Length > 0) {
						coOwner = new MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_RenoVert_Formulaire_2();
						coOwner.RV221 = MakeQCValidName(rv1Row2.L22);
						coOwner.RV231 = MakeQCValidName(rv1Row2.L23);
						if (!rv1Row2.IsL24Null() && rv1Row2.L24 > 0) {
							string text3 = Convert.ToString(rv1Row2.L24);
							if (text3.Length == 9) {
								coOwner.RV241 = text3;
							}
						}
						form.TP1D_Coproprietaires_RenoVert_Formulaire_2[index++] = coOwner;
					}
				}
			}
			// contractorCount and merchantCount track how many slots of these buffers are filled.
			MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_RenoVert_Formulaire_2[] contractors = new MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_RenoVert_Formulaire_2[10];
			MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Commercants_RenoVert_Formulaire_2[] merchants = new MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Commercants_RenoVert_Formulaire_2[10];
			int contractorCount = 0;
			int merchantCount = 0;
			foreach (object item4 in JB.TP1029_RV1.Rows) {
				TaxQCDataRep.TP1029_RV1Row rv1Row3 = item4 as TaxQCDataRep.TP1029_RV1Row;
				if (rv1Row3.Seq < 10) {
					continue;
				}
				// A single row can yield both a contractor and a merchant, since the L36 and L44
				// tests are independent.
				if (rv1Row3.L36 > 0.0) {
					MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_RenoVert_Formulaire_2 contractor = new MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_RenoVert_Formulaire_2();
					// F2 writes two decimals, so 1234.5 becomes "1234.50". Each amount is paired
					// with its Specified flag, following the XmlSerializer pattern in which the
					// element is written only when the flag is true.
					contractor.RV361 = $"{rv1Row3.L36:F2}";
					contractor.RV361Specified = true;
					// RV351 is left unset when L35 is zero or negative.
					if (rv1Row3.L35 > 0.0) {
						contractor.RV351 = $"{rv1Row3.L35:F2}";
						contractor.RV351Specified = true;
					}
					if (!rv1Row3.IsL30Null() && rv1Row3.L30.Length > 2) {
						contractor.RV301 = rv1Row3.L30;
					}
					if (!rv1Row3.IsL31Null() && rv1Row3.L31.Length == 10) {
						contractor.RV311 = rv1Row3.L31;
						contractor.RV311Specified = true;
					}
					// Both parts must have exact lengths before they are joined; for example
					// "1234567890" and "0001" give "1234567890-0001".
					if (!rv1Row3.IsL32_1Null() && rv1Row3.L32_1.Length == 10 && !rv1Row3.IsL32_2Null() && rv1Row3.L32_2.Length == 4) {
						contractor.RV321 = rv1Row3.L32_1 + "-" + rv1Row3.L32_2;
					}
					if (!rv1Row3.IsL33Null() && rv1Row3.L33.Length > 5) {
						contractor.RV331 = rv1Row3.L33;
					}
					// Only an eight-character L34 is passed to ToQCDate; any other length leaves
					// RV341 unset.
					if (!rv1Row3.IsL34Null() && rv1Row3.L34.Length == 8) {
						contractor.RV341 = ToQCDate(rv1Row3.L34);
					}
					// The six L37 parts map in order to RV3710 through RV3715. An empty part is
					// skipped without moving the later parts into its place.
					if (!rv1Row3.IsL37_1Null() && rv1Row3.L37_1.Length > 0) {
						contractor.RV3710 = rv1Row3.L37_1;
					}
					if (!rv1Row3.IsL37_2Null() && rv1Row3.L37_2.Length > 0) {
						contractor.RV3711 = rv1Row3.L37_2;
					}
					if (!rv1Row3.IsL37_3Null() && rv1Row3.L37_3.Length > 0) {
						contractor.RV3712 = rv1Row3.L37_3;
					}
					if (!rv1Row3.IsL37_4Null() && rv1Row3.L37_4.Length > 0) {
						contractor.RV3713 = rv1Row3.L37_4;
					}
					if (!rv1Row3.IsL37_5Null() && rv1Row3.L37_5.Length > 0) {
						contractor.RV3714 = rv1Row3.L37_5;
					}
					if (!rv1Row3.IsL37_6Null() && rv1Row3.L37_6.Length > 0) {
						contractor.RV3715 = rv1Row3.L37_6;
					}
					contractors[contractorCount++] = contractor;
				}
				if (rv1Row3.L44 > 0.0) {
					MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Commercants_RenoVert_Formulaire_2 merchant = new MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Commercants_RenoVert_Formulaire_2();
					merchant.RV441 = $"{rv1Row3.L44:F2}";
					merchant.RV441Specified = true;
					if (rv1Row3.L43 > 0.0) {
						merchant.RV431 = $"{rv1Row3.L43:F2}";
						merchant.RV431Specified = true;
					}
					if (!rv1Row3.IsL41Null() && rv1Row3.L41.Length > 2) {
						merchant.RV411 = rv1Row3.L41;
					}
					// This uses the same 10-plus-4 joining rule as the contractor's RV321.
					if (!rv1Row3.IsL42_1Null() && rv1Row3.L42_1.Length == 10 && !rv1Row3.IsL42_2Null() && rv1Row3.L42_2.Length == 4) {
						merchant.RV421 = rv1Row3.L42_1 + "-" + rv1Row3.L42_2;
					}
					// The six L45 parts map to RV4510 through RV4515 under the same rule as the
					// contractor parts.
					if (!rv1Row3.IsL45_1Null() && rv1Row3.L45_1.Length > 0) {
						merchant.RV4510 = rv1Row3.L45_1;
					}
					if (!rv1Row3.IsL45_2Null() && rv1Row3.L45_2.Length > 0) {
						merchant.RV4511 = rv1Row3.L45_2;
					}
					if (!rv1Row3.IsL45_3Null() && rv1Row3.L45_3.Length > 0) {
						merchant.RV4512 = rv1Row3.L45_3;
					}
					if (!rv1Row3.IsL45_4Null() && rv1Row3.L45_4.Length > 0) {
						merchant.RV4513 = rv1Row3.L45_4;
					}
					if (!rv1Row3.IsL45_5Null() && rv1Row3.L45_5.Length > 0) {
						merchant.RV4514 = rv1Row3.L45_5;
					}
					if (!rv1Row3.IsL45_6Null() && rv1Row3.L45_6.Length > 0) {
						merchant.RV4515 = rv1Row3.L45_6;
					}
					merchants[merchantCount++] = merchant;
				}
			}
			// Only the filled part of each buffer is copied, so the form arrays contain no null
			// slots.
			if (contractorCount > 0) {
				form.TP1D_Entrepreneurs_RenoVert_Formulaire_2 = new MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_RenoVert_Formulaire_2[contractorCount];
				for (int i = 0; i < contractorCount; i++) {
					form.TP1D_Entrepreneurs_RenoVert_Formulaire_2[i] = contractors[i];
				}
			}
			if (merchantCount > 0) {
				form.TP1D_Commercants_RenoVert_Formulaire_2 = new MRQXML.TP1DDeclarationFormulaire_TP1DTP1D_Commercants_RenoVert_Formulaire_2[merchantCount];
				for (int j = 0; j < merchantCount; j++) {
					form.TP1D_Commercants_RenoVert_Formulaire_2[j] = merchants[j];
				}
			}
		}
	}
}
