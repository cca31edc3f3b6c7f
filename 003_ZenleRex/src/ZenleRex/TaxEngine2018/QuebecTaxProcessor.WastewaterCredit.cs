/*
 * Computes a credit from the TP1029_AE rows with Seq 0 and Seq 10 and their TP1029_AE1 detail
 * rows, and copies the same data into the TP1D XML form. ComputeWastewaterCredit finds or requests
 * the two header rows, keeps the three RType choices apart while a column of that table is being
 * processed, then fills one of three line blocks (1xx, 2xx or 3xx) per header row and returns
 * their sum. SplitContractorNames breaks the L30 and L41 texts of each detail row into two shorter
 * fields. FillWastewaterForm builds the co-owner, contractor and merchant arrays of the form from
 * the Seq 0 header row and the detail rows with Seq below 10.
 */
using System;
using A;
using ZenleRex.TaxEngine2018.MRQXML;

namespace ZenleRex.TaxEngine2018
{
	public partial class QuebecTaxProcessor : ProvincialTaxProcessor
	{
		/// <summary>
		/// Returns the credit summed over both header rows: row holds the Seq 0 row and row2 the
		/// Seq 10 row, and each is paired with its own detail rows in the loop below.
		/// </summary>
		private double ComputeWastewaterCredit()
		{
			TaxQCDataRep.TP1029_AERow row;
			TaxQCDataRep.TP1029_AERow row2;
			TaxQCDataRep.TP1029_AERow row3;
			row = null;
			row2 = null;
			// If several rows share a Seq, the last one found wins.
			foreach (TaxQCDataRep.TP1029_AERow row5 in JB.TP1029_AE.Rows)
			{
				if (row5.Seq == 0)
				{
					row = row5;
				}
				if (row5.Seq == 10)
				{
					row2 = row5;
				}
			}

			// For each missing sequence, engMgr.SetData is called with that sequence (0 or 10) and
			// a value of 1.0.
			if (row == null)
			{
				engMgr.SetData(GS.C(17146), GS.C(17165), 0, 1.0);
			}

			if (row2 == null)
			{
				engMgr.SetData(GS.C(17146), GS.C(17165), 10, 1.0);
			}

			// The table is scanned again after the SetData calls so that the header rows can be
			// picked up from it; a row still missing stays null and its pass is skipped below.
			if (row == null || row2 == null)
			{
				foreach (TaxQCDataRep.TP1029_AERow row6 in JB.TP1029_AE.Rows)
				{
					if (row6.Seq == 0)
					{
						row = row6;
					}

					if (row6.Seq == 10)
					{
						row2 = row6;
					}
				}
			}

			// Only when the column being processed in this table starts with the GS.C(17174)
			// prefix: ProcessingRowId 0 maps to the Seq 0 row and any other id to the Seq 10 row.
			if (ProcessingTableName.Equals(GS.C(17146)) && ProcessingColName.StartsWith(GS.C(17174)))
			{
				TaxQCDataRep.TP1029_AERow row7 = (ProcessingRowId == 0) ? row : row2;
				bool enableInMemDbNotification = engMgr.EnableInMemDbNotification;
				// Notification is switched on for these writes and the previous setting is
				// restored afterwards, so the caller's setting is unchanged.
				engMgr.EnableInMemDbNotification = true;
				// Whichever of the three RType columns is being edited, the other two non-null
				// ones are overwritten with GS.C(7111); null fields are left null.
				if (ProcessingColName == GS.C(17181))
				{
					if (!row7.IsRType2Null())
					{
						row7.RType2 = GS.C(7111);
					}

					if (!row7.IsRType3Null())
					{
						row7.RType3 = GS.C(7111);
					}
				}
				else if (ProcessingColName == GS.C(17194))
				{
					if (!row7.IsRType1Null())
					{
						row7.RType1 = GS.C(7111);
					}

					if (!row7.IsRType3Null())
					{
						row7.RType3 = GS.C(7111);
					}
				}
				else if (ProcessingColName == GS.C(17207))
				{
					if (!row7.IsRType2Null())
					{
						row7.RType2 = GS.C(7111);
					}

					if (!row7.IsRType1Null())
					{
						row7.RType1 = GS.C(7111);
					}
				}

				engMgr.EnableInMemDbNotification = enableInMemDbNotification;
			}

			double num = 0.0;
			// Pass 0 handles the Seq 0 header with detail rows whose Seq is below 10; pass 1
			// handles the Seq 10 header with detail rows whose Seq is 10 or more.
			for (int i = 0; i < 2; i++)
			{
				double num2 = 0.0;
				if (row != null && i == 0)
				{
					row3 = row;
				}
				else
				{
					if (row2 == null || i != 1)
					{
						continue;
					}

					row3 = row2;
				}

				// L104, L112 and L12_1 are written on every pass that has a header row, even when
				// no RType is checked and nothing is added to the total.
				row3.L104 = 2500.0;
				row3.L112 = 5500.0;
				row3.L12_1 = ((!row3.IsL10Null() && row3.L10.Equals(GS.C(372))) ? GS.C(1108) : string.Empty);
				// num2 accumulates L36 plus L44 of every detail row that belongs to this pass.
				foreach (TaxQCDataRep.TP1029_AE1Row row8 in JB.TP1029_AE1.Rows)
				{
					if ((row8.Seq < 10 && i == 0) || (row8.Seq >= 10 && i == 1))
					{
						num2 += row8.L36;
						num2 += row8.L44;
					}
				}

				// RType1 is tested first, so it takes precedence over RType2 and RType3 if more
				// than one is checked.
				if (!row3.IsRType1Null() && IsChecked(row3.RType1))
				{
					// When Nzero(row3.L201) holds, the whole 2xx block is zeroed, and the same is
					// done for the 3xx block below, so only the 1xx block keeps values.
					if (Nzero(row3.L201))
					{
						row3.L213N = (row3.L214N = 0.0);
						row3.L205N = (row3.L217 = (row3.L216 = (row3.L215 = (row3.L212 = (row3.L211_2 = (row3.L211_1 = (row3.L206 = (row3.L204 = (row3.L204_1N = (row3.L220N = (row3.L202N = (row3.L221 = (row3.L211 = (row3.L210 = (row3.L203 = (row3.L201 = 0.0))))))))))))))));
					}

					if (Nzero(row3.L301))
					{
						row3.L313N = (row3.L314N = 0.0);
						row3.L311_2 = (row3.L311_1 = (row3.L305N = (row3.L317 = (row3.L316 = (row3.L315 = (row3.L312 = (row3.L306 = (row3.L304 = (row3.L304_1N = (row3.L320N = (row3.L302N = (row3.L321 = (row3.L311 = (row3.L310 = (row3.L303 = (row3.L301 = 0.0))))))))))))))));
					}

					// The input lines are copied into their N-suffixed fields before the 1xx
					// computation uses them.
					row3.L102N = row3.L102;
					row3.L105N = row3.L105;
					row3.L113N = row3.L113;
					row3.L114N = row3.L114;
					row3.L120N = row3.L120;
					// With num2 10000 and L52, L102, L105, L113, L114 and L120 all 0, and Sub and
					// DolMultiply acting as plain subtraction and product: L103 = 10000, L106 =
					// 2500, L110 = 7500, L111 = 1500, L116 = 5500, so L117 = 1500 and L121 = 1500.
					row3.L101 = num2 + row3.L52;
					row3.L103 = Sub(row3.L101, row3.L102);
					row3.L106 = Sub(row3.L104, row3.L105);
					row3.L110 = Sub(row3.L103, row3.L106);
					row3.L111 = DolMultiply(row3.L110, 0.2);
					row3.L115 = row3.L113 + row3.L114;
					row3.L116 = Sub(row3.L112, row3.L115);
					row3.L117 = row3.L116;
					// L117 is the smaller of L116 and L111.
					if (row3.L117 > row3.L111)
					{
						row3.L117 = row3.L111;
					}

					row3.L121 = Sub(row3.L117, row3.L120);
					// In this block, and only here, L121 is capped at 5500.
					if (row3.L121 > 5500.0)
					{
						row3.L121 = 5500.0;
					}

					num += row3.L121;
				}
				else
				{
					// Reached when RType1 is not checked; if RType2 is not checked either, only
					// RType3 is looked at, and a row with none checked adds nothing.
					if (row3.IsRType2Null() || !IsChecked(row3.RType2))
					{
						if (!row3.IsRType3Null() && IsChecked(row3.RType3))
						{
							// RType3 keeps the 3xx block, so the 2xx and 1xx blocks are zeroed
							// first when Nzero holds for their first line.
							if (Nzero(row3.L201))
							{
								row3.L211_2 = (row3.L214N = 0.0);
								row3.L211_1 = (row3.L213N = (row3.L205N = (row3.L217 = (row3.L216 = (row3.L215 = (row3.L212 = (row3.L206 = (row3.L204 = (row3.L204_1N = (row3.L220N = (row3.L202N = (row3.L221 = (row3.L211 = (row3.L210 = (row3.L203 = (row3.L201 = 0.0))))))))))))))));
							}

							if (Nzero(row3.L101))
							{
								row3.L120N = 0.0;
								row3.L102N = (row3.L121 = (row3.L111 = (row3.L110 = (row3.L103 = (row3.L101 = 0.0)))));
							}

							row3.L302N = row3.L302;
							row3.L305N = row3.L305;
							row3.L313N = row3.L313;
							row3.L314N = row3.L314;
							row3.L320N = row3.L320;
							row3.L304_1N = row3.L304_1;
							// The 3xx lines follow the 1xx steps, but both bases are scaled by the
							// L304_1 percentage: with L304_1 = 50, L304 = DolMultiply(2500, 0.5)
							// and L312 = DolMultiply(5500, 0.5), i.e. 1250 and 2750 if DolMultiply
							// is a plain product; L321 has no 5500 cap.
							row3.L301 = num2 + row3.L52;
							row3.L303 = Sub(row3.L301, row3.L302);
							row3.L304 = DolMultiply(2500.0, row3.L304_1 / 100.0);
							row3.L306 = Sub(row3.L304, row3.L305);
							row3.L310 = Sub(row3.L303, row3.L306);
							row3.L311 = DolMultiply(row3.L310, 0.2);
							row3.L311_1 = row3.L304_1;
							row3.L311_2 = (row3.L312 = DolMultiply(5500.0, row3.L311_1 / 100.0));
							row3.L315 = row3.L313 + row3.L314;
							row3.L316 = (row3.L317 = Sub(row3.L312, row3.L315));
							if (row3.L317 > row3.L311)
							{
								row3.L317 = row3.L311;
							}

							row3.L321 = Sub(row3.L317, row3.L320);
							num += row3.L321;
						}

						// Ends the pass without reaching the RType2 code below.
						continue;
					}

					// From here on RType2 is checked: the 1xx and 3xx blocks are zeroed and the
					// 2xx block is computed with the same percentage scaling as the 3xx block,
					// using L204_1.
					if (Nzero(row3.L101))
					{
						row3.L114N = 0.0;
						row3.L117 = (row3.L116 = (row3.L115 = (row3.L114N = (row3.L113N = (row3.L105N = (row3.L120N = (row3.L102N = (row3.L121 = (row3.L106 = (row3.L111 = (row3.L110 = (row3.L103 = (row3.L101 = 0.0)))))))))))));
					}

					if (Nzero(row3.L301))
					{
						row3.L313N = (row3.L314N = 0.0);
						row3.L311_2 = (row3.L311_1 = (row3.L305N = (row3.L317 = (row3.L316 = (row3.L315 = (row3.L312 = (row3.L306 = (row3.L304 = (row3.L304_1N = (row3.L320N = (row3.L302N = (row3.L321 = (row3.L311 = (row3.L310 = (row3.L303 = (row3.L301 = 0.0))))))))))))))));
					}

					row3.L202N = row3.L202;
					row3.L205N = row3.L205;
					row3.L213N = row3.L213;
					row3.L214N = row3.L214;
					row3.L220N = row3.L220;
					row3.L204_1N = row3.L204_1;
					row3.L201 = num2 + row3.L52;
					row3.L203 = Sub(row3.L201, row3.L202);
					row3.L204 = DolMultiply(2500.0, row3.L204_1 / 100.0);
					row3.L206 = Sub(row3.L204, row3.L205);
					row3.L210 = Sub(row3.L203, row3.L206);
					row3.L211_1 = row3.L204_1;
					row3.L211 = DolMultiply(row3.L210, 0.2);
					row3.L211_1 = row3.L204_1;
					row3.L211_2 = (row3.L212 = DolMultiply(5500.0, row3.L211_1 / 100.0));
					row3.L215 = row3.L213 + row3.L214;
					row3.L216 = (row3.L217 = Sub(row3.L212, row3.L215));
					if (row3.L217 > row3.L211)
					{
						row3.L217 = row3.L211;
					}

					row3.L221 = Sub(row3.L217, row3.L220);
					num += row3.L221;
				}
			}

			return num;
		}

		/// <summary>
		/// For each detail row, splits L30 into L30_1 and L30_2 and L41 into L41_1 and L41_2 so
		/// that each part is at most 18 and 17 characters.
		/// </summary>
		private void SplitContractorNames()
		{
			try
			{
				foreach (TaxQCDataRep.TP1029_AE1Row row in JB.TP1029_AE1.Rows)
				{
					if (!row.IsL30Null())
					{
						if (row.L30.Length != 0)
						{
							// Texts shorter than 18 characters go whole into the first field, and
							// the second field is not written.
							if (row.L30.Length < 18)
							{
								row.L30_1 = row.L30;
							}
							else
							{
								row.L30_1 = row.L30.Substring(0, 18);
								// Looks for the last GS.C(118) within the first 18 characters; if
								// it sits at index 10 of a 25-character text, L30_1 gets
								// characters 0 to 9 and L30_2 gets characters 11 to 24.
								int num = row.L30_1.LastIndexOf(GS.C(118));
								if (num != -1)
								{
									row.L30_1 = row.L30.Substring(0, num);
								}
								else
								{
									// With no separator, L30_1 stays the 18-character prefix and
									// setting num to 17 makes L30_2 start at index 18, so no
									// character is lost or repeated.
									num = 17;
								}

								row.L30_2 = row.L30.Substring(num + 1);
								// The second part is cut to 17 characters, so text beyond that is
								// dropped.
								if (row.L30_2.Length > 17)
								{
									row.L30_2 = row.L30_2.Substring(0, 17);
								}
							}
						}
					}

					// L41 is split into L41_1 and L41_2 by the same rules as L30.
					if (!row.IsL41Null() && row.L41.Length > 0)
					{
						if (row.L41.Length < 18)
						{
							row.L41_1 = row.L41;
						}
						else
						{
							row.L41_1 = row.L41.Substring(0, 18);
							int num2 = row.L41_1.LastIndexOf(GS.C(118));
							if (num2 != -1)
							{
								row.L41_1 = row.L41.Substring(0, num2);
							}
							else
							{
								num2 = 17;
							}

							row.L41_2 = row.L41.Substring(num2 + 1);
							if (row.L41_2.Length > 17)
							{
								row.L41_2 = row.L41_2.Substring(0, 17);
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
		/// Fills the co-owner, contractor and merchant sections of the form; only the Seq 0 header
		/// row and detail rows with Seq below 10 are read.
		/// </summary>
		private void FillWastewaterForm(TP1DDeclarationFormulaire_TP1D form)
		{
			TaxQCDataRep.TP1029_AERow row = null;
			foreach (TaxQCDataRep.TP1029_AERow row2 in JB.TP1029_AE.Rows)
			{
				if (row2.Seq == 0)
				{
					row = row2;
				}
			}

			// First pass counts the co-owner entries: up to two name pairs from the header row
			// (L21_x and L22_x) plus one for each detail row with both L22 and L23 non-empty, so
			// the array can be created with its exact size.
			int num = 0;
			if (!row.IsL21_1Null() && row.L21_1.Length > 0 && !row.IsL22_1Null() && row.L22_1.Length > 0)
			{
				num++;
			}

			if (!row.IsL21_2Null() && row.L21_2.Length > 0 && !row.IsL22_2Null() && row.L22_2.Length > 0)
			{
				num++;
			}

			foreach (TaxQCDataRep.TP1029_AE1Row row3 in JB.TP1029_AE1.Rows)
			{
				if (row3.Seq < 10 && !row3.IsL22Null() && row3.L22.Length > 0 && !row3.IsL23Null() && row3.L23.Length > 0)
				{
					num++;
				}
			}

			if (num > 0)
			{
				TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_EauxUsées_Formulaire_1 tP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_EauxUsées_Formulaire_ = null;
				form.TP1D_Coproprietaires_EauxUsées_Formulaire_1 = new TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_EauxUsées_Formulaire_1[num];
				// num is reset and reused as the write index while the same conditions are applied
				// a second time.
				num = 0;
				if (!row.IsL21_1Null() && row.L21_1.Length > 0 && !row.IsL22_1Null() && row.L22_1.Length > 0)
				{
					tP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_EauxUsées_Formulaire_ = new TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_EauxUsées_Formulaire_1();
					// Both name texts go through MakeQCValidName; for the first pair the call is
					// given a length of 30.
					tP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_EauxUsées_Formulaire_.AE220 = MakeQCValidName(row.L21_1, 30);
					tP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_EauxUsées_Formulaire_.AE230 = MakeQCValidName(row.L22_1, 30);
					if (!row.IsL23_1Null() && row.L23_1 > 0)
					{
						string text = Convert.ToString(row.L23_1);
						// The number is kept only when its decimal text has exactly 9 digits:
						// 123456789 is written to AE240, while 12345678 leaves AE240 unset.
						if (text.Length == 9)
						{
							tP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_EauxUsées_Formulaire_.AE240 = text;
						}
					}

					form.TP1D_Coproprietaires_EauxUsées_Formulaire_1[num++] = tP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_EauxUsées_Formulaire_;
				}

				if (!row.IsL21_2Null() && row.L21_2.Length > 0 && !row.IsL22_2Null() && row.L22_2.Length > 0)
				{
					tP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_EauxUsées_Formulaire_ = new TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_EauxUsées_Formulaire_1();
					tP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_EauxUsées_Formulaire_.AE220 = MakeQCValidName(row.L21_2);
					tP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_EauxUsées_Formulaire_.AE230 = MakeQCValidName(row.L22_2);
					if (!row.IsL23_2Null() && row.L23_2 > 0)
					{
						string text2 = Convert.ToString(row.L23_2);
						if (text2.Length == 9)
						{
							tP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_EauxUsées_Formulaire_.AE240 = text2;
						}
					}

					form.TP1D_Coproprietaires_EauxUsées_Formulaire_1[num++] = tP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_EauxUsées_Formulaire_;
				}

				foreach (TaxQCDataRep.TP1029_AE1Row row4 in JB.TP1029_AE1.Rows)
				{
					if (row4.Seq < 10 && !row4.IsL22Null() && !row4.IsL23Null() && !row4.IsL23Null() && row4.L22.Trim().Length != 0 && row4.L23.Trim().Length != 0)
					{
						tP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_EauxUsées_Formulaire_ = new TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_EauxUsées_Formulaire_1();
						tP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_EauxUsées_Formulaire_.AE220 = MakeQCValidName(row4.L22);
						tP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_EauxUsées_Formulaire_.AE230 = MakeQCValidName(row4.L23);
						if ((row4.IsL24Null() ? null : row4.L24.ToString()) != null && !row4.IsL24Null() && row4.L24 > 0)
						{
							string text3 = Convert.ToString(row4.L24);
							if (text3.Length == 9)
							{
								tP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_EauxUsées_Formulaire_.AE240 = text3;
							}
						}

						form.TP1D_Coproprietaires_EauxUsées_Formulaire_1[num++] = tP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_EauxUsées_Formulaire_;
					}
				}
			}

			// Contractor and merchant entries are first gathered in fixed arrays of 10 and then
			// copied into arrays of the exact count below.
			TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_EauxUsées_Formulaire_1[] array = new TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_EauxUsées_Formulaire_1[10];
			TP1DDeclarationFormulaire_TP1DTP1D_Commercants_EauxUsées_Formulaire_1[] array2 = new TP1DDeclarationFormulaire_TP1DTP1D_Commercants_EauxUsées_Formulaire_1[10];
			int num2 = 0;
			int num3 = 0;
			foreach (TaxQCDataRep.TP1029_AE1Row row5 in JB.TP1029_AE1.Rows)
			{
				if (row5.Seq >= 10)
				{
					continue;
				}

				// A detail row with L36 above 0 yields a contractor entry, and one with L44 above
				// 0 also yields a merchant entry, so a single row can yield both.
				if (row5.L36 > 0.0)
				{
					TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_EauxUsées_Formulaire_1 tP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_EauxUsées_Formulaire_2 = new TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_EauxUsées_Formulaire_1();
					// Amounts are formatted with GS.C(3324), and each *Specified flag is set
					// beside its value so the serializer writes that element.
					tP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_EauxUsées_Formulaire_2.AE360 = string.Format(GS.C(3324), row5.L36);
					tP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_EauxUsées_Formulaire_2.AE360Specified = true;
					if (row5.L35 > 0.0)
					{
						tP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_EauxUsées_Formulaire_2.AE350 = string.Format(GS.C(3324), row5.L35);
						tP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_EauxUsées_Formulaire_2.AE350Specified = true;
					}

					// Optional text fields are copied only when their length fits: L30 longer than
					// 2, L31 exactly 10, L32_1 10 plus L32_2 4 joined by GS.C(17220), L33 longer
					// than 5, and L34 exactly 8, which goes through ToQCDate.
					if (!row5.IsL30Null() && row5.L30.Length > 2)
					{
						tP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_EauxUsées_Formulaire_2.AE300 = row5.L30;
					}

					if (!row5.IsL31Null() && row5.L31.Length == 10)
					{
						tP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_EauxUsées_Formulaire_2.AE310 = row5.L31;
						tP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_EauxUsées_Formulaire_2.AE310Specified = true;
					}

					if (!row5.IsL32_1Null() && row5.L32_1.Length == 10 && !row5.IsL32_2Null() && row5.L32_2.Length == 4)
					{
						tP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_EauxUsées_Formulaire_2.AE320 = row5.L32_1 + GS.C(17220) + row5.L32_2;
					}

					if (!row5.IsL33Null() && row5.L33.Length > 5)
					{
						tP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_EauxUsées_Formulaire_2.AE330 = row5.L33;
					}

					if (!row5.IsL34Null() && row5.L34.Length == 8)
					{
						tP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_EauxUsées_Formulaire_2.AE340 = ToQCDate(row5.L34);
					}

					array[num2++] = tP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_EauxUsées_Formulaire_2;
				}

				if (row5.L44 <= 0.0)
				{
					continue;
				}

				TP1DDeclarationFormulaire_TP1DTP1D_Commercants_EauxUsées_Formulaire_1 tP1DDeclarationFormulaire_TP1DTP1D_Commercants_EauxUsées_Formulaire_ = new TP1DDeclarationFormulaire_TP1DTP1D_Commercants_EauxUsées_Formulaire_1();
				tP1DDeclarationFormulaire_TP1DTP1D_Commercants_EauxUsées_Formulaire_.AE440 = string.Format(GS.C(3324), row5.L44);
				tP1DDeclarationFormulaire_TP1DTP1D_Commercants_EauxUsées_Formulaire_.AE440Specified = true;
				if (row5.L43 > 0.0)
				{
					tP1DDeclarationFormulaire_TP1DTP1D_Commercants_EauxUsées_Formulaire_.AE430 = string.Format(GS.C(3324), row5.L43);
					tP1DDeclarationFormulaire_TP1DTP1D_Commercants_EauxUsées_Formulaire_.AE430Specified = true;
				}

				if (!row5.IsL41Null() && row5.L41.Length > 2)
				{
					tP1DDeclarationFormulaire_TP1DTP1D_Commercants_EauxUsées_Formulaire_.AE410 = row5.L41;
				}

				if (!row5.IsL42_1Null() && row5.L42_1.Length == 10 && !row5.IsL42_2Null() && row5.L42_2.Length == 4)
				{
					tP1DDeclarationFormulaire_TP1DTP1D_Commercants_EauxUsées_Formulaire_.AE420 = row5.L42_1 + GS.C(17220) + row5.L42_2;
				}

				array2[num3++] = tP1DDeclarationFormulaire_TP1DTP1D_Commercants_EauxUsées_Formulaire_;
			}

			// When no contractor or merchant entry was built, the matching form array is not
			// assigned.
			if (num2 > 0)
			{
				form.TP1D_Entrepreneurs_EauxUsées_Formulaire_1 = new TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_EauxUsées_Formulaire_1[num2];
				for (int i = 0; i < num2; i++)
				{
					form.TP1D_Entrepreneurs_EauxUsées_Formulaire_1[i] = array[i];
				}
			}

			if (num3 > 0)
			{
				form.TP1D_Commercants_EauxUsées_Formulaire_1 = new TP1DDeclarationFormulaire_TP1DTP1D_Commercants_EauxUsées_Formulaire_1[num3];
				for (int j = 0; j < num3; j++)
				{
					form.TP1D_Commercants_EauxUsées_Formulaire_1[j] = array2[j];
				}
			}
		}
	}
}
