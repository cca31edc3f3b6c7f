/*
 * Computes three parts of a Quebec return on the partial QuebecTaxProcessor class: a multi-stage
 * TP1029_BF credit chain, the TP1029_8_66_2 amount, and checks for whether TP1029_AE and
 * TP1029_AE1 entries are present. TP1029_BP_9_16_Info reads the first rows of several tables in
 * JB, and the spouse's tables in WB when linked. It writes each step back onto the TP1029_BF row
 * and posts the final Line98 to SB.Line460. Several exits clear the result through
 * ClearTP1029_BFResult. RequireTP1029_8_66_2 only reads the Line20 stored by TP1029_8_66_2_Info,
 * so it reflects that method's last run.
 */
using System;
using System.Data;

namespace ZenleRex.TaxEngine2018
{
	public partial class QuebecTaxProcessor : ProvincialTaxProcessor
	{
		private void TP1029_BP_9_16_Info()
		{
			TaxQCDataRep.TP1029_BFRow TP1029_BF_Top_Row = (TaxQCDataRep.TP1029_BFRow)JB.TP1029_BF.Rows[0];
			TaxQCDataRep.TP_D154Row TP_D154_Top_Row = (TaxQCDataRep.TP_D154Row)JB.TP_D154.Rows[0];
			TaxQCDataRep.TP_LRow TP_L_Top_Row = (TaxQCDataRep.TP_LRow)JB.TP_L.Rows[0];
			TaxQCDataRep.TP_CRow TP_C_Top_Row = (TaxQCDataRep.TP_CRow)JB.TP_C.Rows[0];

			// bTest is true only for a married return that is not linked whose L80Ove box is
			// checked. In that case entered Line71 and Line80/82/85 values are kept instead of
			// being pulled from QB and TP_C.
			bool isMaried = IsQcMaried;
			bool bTest = false;
			if (isMaried)
			{
				if (!IsLinked)
				{
					bTest = !TP1029_BF_Top_Row.IsL80OveNull() && IsChecked(TP1029_BF_Top_Row.L80Ove);
				}
			}

			// Clears and stops when NoClm is checked, or when TP_C L94, QB.Line85_1_2 and
			// RequireSP all show nothing to claim. With bTest set, this second condition also
			// needs the entered Line80 to be zero.
			if ((!(TP1029_BF_Top_Row.IsNoClmNull()) && IsChecked(TP1029_BF_Top_Row.NoClm)) || (Zero(TP_C_Top_Row.L94) && Zero(QB.Line85_1_2) && !RequireSP && (!(bTest) || (bTest && Zero(TP1029_BF_Top_Row.Line80)))))
			{
				ClearTP1029_BFResult();
				return;
			}
			TaxQCDataRep.TP1029_BFRow TP1029_BF_Spouse_Row;
			if (IsLinked)
			{
				TP1029_BF_Spouse_Row = (TaxQCDataRep.TP1029_BFRow)WB.TP1029_BF.Rows[0];
				// On a linked return, an unchecked or null Line98_1 ends the computation unless
				// WJJ is set. The spouse's Line98_1 is blanked as well.
				if (TP1029_BF_Top_Row.IsLine98_1Null() || !IsChecked(TP1029_BF_Top_Row.Line98_1))
				{
					if (!WJJ)
					{
						TP1029_BF_Spouse_Row.Line98_1 = "";
						ClearTP1029_BFResult();
						return;
					}

				}
				// Only when the Client column is being entered is the choice copied to the spouse
				// row, so both returns carry the same Line98_1.
				if (TaxApplication.CurrentEngineManager.EntryColumnName.Equals("Client"))
				{
					TP1029_BF_Spouse_Row.Line98_1 = TP1029_BF_Top_Row.Line98_1;
				}
			}

			// Line10 is the sum of three SB lines less the RL1 amount looked up under the key
			// "101:crit.2".
			TP1029_BF_Top_Row.Line10 = Sub(SB.Line101 + SB.Line107 + SB.Line105, GetMultiValue(engMgr.DataCache.RL1, "101:crit.2"));

			TP1029_BF_Top_Row.Line11 = TP_D154_Top_Row.Line2;
			TP1029_BF_Top_Row.Line12 = TP_D154_Top_Row.Line3_1;
			TP1029_BF_Top_Row.Line13 = TP_D154_Top_Row.Line12;
			// A negative TP_L Line27 counts as zero here. The spouse's Line34 is handled the same
			// way.
			TP1029_BF_Top_Row.Line14 = TP_L_Top_Row.Line27 < 0 ? 0 : TP_L_Top_Row.Line27;

			// Line 18.
			TP1029_BF_Top_Row.Line18 = TP1029_BF_Top_Row.Line10 +
			TP1029_BF_Top_Row.Line11 + TP1029_BF_Top_Row.Line12 +
			TP1029_BF_Top_Row.Line13 + TP1029_BF_Top_Row.Line14;

			// Line 28.
			TP1029_BF_Top_Row.Line28 = TP1029_BF_Top_Row.Line20 +
				TP1029_BF_Top_Row.Line21 + TP1029_BF_Top_Row.Line22 +
				TP1029_BF_Top_Row.Line23 + TP1029_BF_Top_Row.Line24;

			// Line 29.
			TP1029_BF_Top_Row.Line29 = Sub(TP1029_BF_Top_Row.Line18, TP1029_BF_Top_Row.Line28);

			// Spouse computing for Line 30 ~ Line 48
			if (isMaried)
			{
				if (IsLinked)
				{
					TaxQCDataRep.TP_D154Row TP_D154_Spouse_Row = (TaxQCDataRep.TP_D154Row)WB.TP_D154.Rows[0];
					TaxQCDataRep.TP_LRow TP_L_Spouse_Row = (TaxQCDataRep.TP_LRow)WB.TP_L.Rows[0];

					TP1029_BF_Top_Row.Line30 = Sub(
						HB.Line101 + HB.Line107 + HB.Line105,
						GetMultiValue(
							engMgr.SpouseEngineMgr.DataCache.RL1,
							"101:crit.2"));

					TP1029_BF_Top_Row.Line31 = TP_D154_Spouse_Row.Line2;
					TP1029_BF_Top_Row.Line32 = TP_D154_Spouse_Row.Line3_1;
					TP1029_BF_Top_Row.Line33 = TP_D154_Spouse_Row.Line12;
					TP1029_BF_Top_Row.Line34 = TP_L_Spouse_Row.Line27 < 0 ? 0 : TP_L_Spouse_Row.Line27;

				}

				// Line 38
				TP1029_BF_Top_Row.Line38 = TP1029_BF_Top_Row.Line30 +
					TP1029_BF_Top_Row.Line31 + TP1029_BF_Top_Row.Line32 +
					TP1029_BF_Top_Row.Line33 + TP1029_BF_Top_Row.Line34;

				// Line 48:
				TP1029_BF_Top_Row.Line48 = TP1029_BF_Top_Row.Line40 +
					TP1029_BF_Top_Row.Line41 + TP1029_BF_Top_Row.Line42 +
					TP1029_BF_Top_Row.Line43 + TP1029_BF_Top_Row.Line44;

				 // Line 49:
				TP1029_BF_Top_Row.Line49 = Sub(TP1029_BF_Top_Row.Line38, TP1029_BF_Top_Row.Line48);

			}
			else
			{
				// For an unmarried return every spouse line is zeroed, so Line49 adds nothing to
				// Line50.
				TP1029_BF_Top_Row.Line30 =
					TP1029_BF_Top_Row.Line31 =
						TP1029_BF_Top_Row.Line32 =
							TP1029_BF_Top_Row.Line33 =
								TP1029_BF_Top_Row.Line34 =
									TP1029_BF_Top_Row.Line38 =
										TP1029_BF_Top_Row.Line40 =
											TP1029_BF_Top_Row.Line41 =
												TP1029_BF_Top_Row.Line42 =
													TP1029_BF_Top_Row.Line43 =
														TP1029_BF_Top_Row.Line44 =
															TP1029_BF_Top_Row.Line48 =
																TP1029_BF_Top_Row.Line49 =
																	TP1029_BF_Top_Row.Line53 =
																		TP1029_BF_Top_Row.Line57 = 0;
			}


			// Line 50
			TP1029_BF_Top_Row.Line50 = TP1029_BF_Top_Row.Line29 + TP1029_BF_Top_Row.Line49;

			// A zero Line50 clears the credit and also zeroes SB.Line460 and Line98, so no earlier
			// amount stays posted.
			if (Zero(TP1029_BF_Top_Row.Line50))
			{
				SB.Line460 = TP1029_BF_Top_Row.Line98 = 0;
				ClearTP1029_BFResult();
				return;
			}

			// Line 52
			TP1029_BF_Top_Row.Line52 = SB.Line275;
			TP1029_BF_Top_Row.Line53 = SB.Line51;
			// Line 55
			TP1029_BF_Top_Row.Line55 = TP1029_BF_Top_Row.Line52 + TP1029_BF_Top_Row.Line53;

			// Line 59
			TP1029_BF_Top_Row.Line59 = TP1029_BF_Top_Row.Line56 + TP1029_BF_Top_Row.Line57;

			// Line 60
			TP1029_BF_Top_Row.Line60 = Sub(TP1029_BF_Top_Row.Line55, TP1029_BF_Top_Row.Line59);

			// Same reset as for Line50 when Line60 comes out zero.
			if (Zero(TP1029_BF_Top_Row.Line60))
			{
				SB.Line460 = TP1029_BF_Top_Row.Line98 = 0;
				ClearTP1029_BFResult();
				return;
			}

			// Line 65.
			TP1029_BF_Top_Row.Line65 = TP1029_BF_Top_Row.Line29;
			// Line65 is Line29 capped at MS, and Line66 is Line49 capped at FL.
			if (TP1029_BF_Top_Row.Line65 > MS) {
				TP1029_BF_Top_Row.Line65 = MS;
			}

			// Line 66.
			TP1029_BF_Top_Row.Line66 = TP1029_BF_Top_Row.Line49;
			if (TP1029_BF_Top_Row.Line66 > FL)
			{
				TP1029_BF_Top_Row.Line66 = FL;
			}

			// Line 67
			TP1029_BF_Top_Row.Line67 = TP1029_BF_Top_Row.Line65 + TP1029_BF_Top_Row.Line66;

			// Line 68
			TP1029_BF_Top_Row.Line68 = TP1029_BF_Top_Row.Line60;
			// Line68 is the smaller of Line60 and Line67.
			if (TP1029_BF_Top_Row.Line68 > TP1029_BF_Top_Row.Line67) {
				TP1029_BF_Top_Row.Line68 = TP1029_BF_Top_Row.Line67;
			}

			// Line 69 and Line 70.
			TP1029_BF_Top_Row.Line69 = DolMultiply(TP1029_BF_Top_Row.Line68, JL);
			// Line70 uses plain subtraction rather than Sub, so it is not passed through that
			// helper.
			TP1029_BF_Top_Row.Line70 = TP1029_BF_Top_Row.Line55 - TP1029_BF_Top_Row.Line69;

			bool isProv10 = IsChecked(engMgr.DataCache.UserFedWorkSheet, "Prov_L10") || IsChecked(YB, "CK_0101X11");
			
			// The L-prefixed mirror fields are zeroed first. When isProv10 is false, the second
			// column therefore stays zero and never wins the comparison at Line78.
			TP1029_BF_Top_Row.L71_1_1 = 
				TP1029_BF_Top_Row.L73_1_1 = 
					TP1029_BF_Top_Row.L72_1 = 
						TP1029_BF_Top_Row.L74_1_1 = 
							TP1029_BF_Top_Row.L75_1_1 = 
								TP1029_BF_Top_Row.L77_1_1 = 0;
			TP1029_BF_Top_Row.L71_1_2 = 
				TP1029_BF_Top_Row.L73_1_2 = 	
					TP1029_BF_Top_Row.L72_2 = 
						TP1029_BF_Top_Row.L74_1_2 = 
							TP1029_BF_Top_Row.L75_1_2 = 
								TP1029_BF_Top_Row.L77_1_2 = 0;
			if (isMaried)
			{
				// With bTest set, the entered Line71_1_1 is kept.
				if (!bTest)
				{
					TP1029_BF_Top_Row.Line71_1_1 = QB.Line76_1_1;
				}


				TP1029_BF_Top_Row.L71_1_1 = TP1029_BF_Top_Row.Line71_1_1;
				if (IsLinked)
				{
					TaxQCDataRep.TP_P1Row spouse_P1 = (TaxQCDataRep.TP_P1Row)WB.TP_P1.Rows[0];
					// When linked, the larger of this return's value and the spouse's TP_P1
					// Line76_1_1 is used, and it is written back to Line71_1_1 too.
					if (spouse_P1.Line76_1_1 > TP1029_BF_Top_Row.L71_1_1)
					{
						TP1029_BF_Top_Row.L71_1_1 = TP1029_BF_Top_Row.Line71_1_1 = spouse_P1.Line76_1_1;
					}
				}

				TP1029_BF_Top_Row.L73_1_1 = TP1029_BF_Top_Row.Line73_1_1 = WL;
				TP1029_BF_Top_Row.L72_1 = TP1029_BF_Top_Row.Line70;
				// Each column runs the same steps. Line74 is Line70 less the column threshold,
				// Line75 applies DolMultiply by 0.1, and Line77 is Line71 less Line75.
				TP1029_BF_Top_Row.L74_1_1 = TP1029_BF_Top_Row.Line74_1_1 = Sub(TP1029_BF_Top_Row.L72_1, TP1029_BF_Top_Row.Line73_1_1);
				TP1029_BF_Top_Row.L75_1_1 = TP1029_BF_Top_Row.Line75_1_1 = DolMultiply(TP1029_BF_Top_Row.Line74_1_1, 0.1);
				TP1029_BF_Top_Row.L77_1_1 = TP1029_BF_Top_Row.Line77_1_1 = Sub(TP1029_BF_Top_Row.Line71_1_1, TP1029_BF_Top_Row.Line75_1_1);

				if (isProv10)
				{
					if (!bTest)
					{
						TP1029_BF_Top_Row.Line71_1_2 = QB.Line76_1_2;
					}

					TP1029_BF_Top_Row.L71_1_2 = TP1029_BF_Top_Row.Line71_1_2;
					TP1029_BF_Top_Row.L73_1_2 = TP1029_BF_Top_Row.Line73_1_2 = SL;
					TP1029_BF_Top_Row.L72_2 = TP1029_BF_Top_Row.Line70;
					TP1029_BF_Top_Row.L74_1_2 = TP1029_BF_Top_Row.Line74_1_2 = Sub(TP1029_BF_Top_Row.L72_2, TP1029_BF_Top_Row.Line73_1_2);
					TP1029_BF_Top_Row.L75_1_2 = TP1029_BF_Top_Row.Line75_1_2 = DolMultiply(TP1029_BF_Top_Row.Line74_1_2, 0.1);
					TP1029_BF_Top_Row.L77_1_2 = TP1029_BF_Top_Row.Line77_1_2 = Sub(TP1029_BF_Top_Row.Line71_1_2, TP1029_BF_Top_Row.Line75_1_2);
				} 

				// Line78 keeps the larger column. For example, Line77_1_1 = 800 and L77_1_2 = 950
				// give L78 = Line78_1 = 950.
				TP1029_BF_Top_Row.L78 = TP1029_BF_Top_Row.Line78_1 = TP1029_BF_Top_Row.Line77_1_1;
				if (TP1029_BF_Top_Row.Line78_1 < TP1029_BF_Top_Row.L77_1_2) {
					TP1029_BF_Top_Row.L78 = TP1029_BF_Top_Row.Line78_1 = TP1029_BF_Top_Row.L77_1_2;
				}
				TP1029_BF_Top_Row.Line79 = TP1029_BF_Top_Row.Line78_1;
			}
			else
			{
				// The unmarried path uses the _2_ lines with HL and BL but shares the same
				// L-prefixed mirrors, so the display fields are filled the same way.
				TP1029_BF_Top_Row.L71_1_1 = TP1029_BF_Top_Row.Line71_2_1 = QB.Line76_2_1;
				TP1029_BF_Top_Row.L73_1_1 = TP1029_BF_Top_Row.Line73_2_1 = HL;
				TP1029_BF_Top_Row.L72_1 = TP1029_BF_Top_Row.Line70;
				TP1029_BF_Top_Row.L74_1_1 = TP1029_BF_Top_Row.Line74_2_1 = Sub(TP1029_BF_Top_Row.L72_1, TP1029_BF_Top_Row.Line73_2_1);
				TP1029_BF_Top_Row.L75_1_1 = TP1029_BF_Top_Row.Line75_2_1 = DolMultiply(TP1029_BF_Top_Row.Line74_2_1, 0.1);
				TP1029_BF_Top_Row.L77_1_1 = TP1029_BF_Top_Row.Line77_2_1 = Sub(TP1029_BF_Top_Row.Line71_2_1, TP1029_BF_Top_Row.Line75_2_1);

				if (isProv10)
				{
					TP1029_BF_Top_Row.L71_1_2 = TP1029_BF_Top_Row.Line71_2_2 = QB.Line76_2_2;
					TP1029_BF_Top_Row.L73_1_2 = TP1029_BF_Top_Row.Line73_2_2 = BL;
					TP1029_BF_Top_Row.L72_2 = TP1029_BF_Top_Row.Line70;
					TP1029_BF_Top_Row.L74_1_2 = TP1029_BF_Top_Row.Line74_2_2 = Sub(TP1029_BF_Top_Row.L72_2, TP1029_BF_Top_Row.Line73_2_2);
					TP1029_BF_Top_Row.L75_1_2 = TP1029_BF_Top_Row.Line75_2_2 = DolMultiply(TP1029_BF_Top_Row.Line74_2_2, 0.1);
					TP1029_BF_Top_Row.L77_1_2 = TP1029_BF_Top_Row.Line77_2_2 = Sub(TP1029_BF_Top_Row.Line71_2_2, TP1029_BF_Top_Row.Line75_2_2);
				} 

				TP1029_BF_Top_Row.L78 = TP1029_BF_Top_Row.Line78_2 = TP1029_BF_Top_Row.Line77_2_1;
				if (TP1029_BF_Top_Row.Line78_2 < TP1029_BF_Top_Row.L77_1_2) {
					TP1029_BF_Top_Row.L78 = TP1029_BF_Top_Row.Line78_2 = TP1029_BF_Top_Row.L77_1_2;
				}
				TP1029_BF_Top_Row.Line79 = TP1029_BF_Top_Row.Line78_2;
			}
			if (isMaried)
			{
				if (!bTest)
				{
					TP1029_BF_Top_Row.Line80 = QB.Line85_1_2;
				}

				// When linked, Line80 is raised to the spouse's QC_TP_C Line85_2_1 if that is
				// larger.
				if (IsLinked) {
					double levelOfCredit = SpouseEngMgr.GetValue("QC_TP_C", "Line85_2_1");
					if (TP1029_BF_Top_Row.Line80 < levelOfCredit) {
						TP1029_BF_Top_Row.Line80 = levelOfCredit;
					}
				}

			}
			else
			{
				TP1029_BF_Top_Row.Line80 = QB.Line87_2_2;
			}
			TP1029_BF_Top_Row.Line81 = Sub(TP1029_BF_Top_Row.Line79, TP1029_BF_Top_Row.Line80);

			// Line81 is capped at QL for a married return and at YL otherwise.
			double tp1029_9_16FarmForm2 = (isMaried) ? QL : YL;

			if (TP1029_BF_Top_Row.Line81 > tp1029_9_16FarmForm2) {
				TP1029_BF_Top_Row.Line81 = tp1029_9_16FarmForm2;
			}

			// With bTest set, entered Line82 and Line85 are kept. When linked, both can still be
			// raised to the spouse's TP_C values below.
			if (!bTest)
			{
				TP1029_BF_Top_Row.Line82 = TP_C_Top_Row.L85;
				TP1029_BF_Top_Row.Line85 = TP_C_Top_Row.L94;

			}

			if (IsLinked)
			{
				double tempSpouseLine82 = SpouseEngMgr.GetValue("QC_TP_C", "Line85");
				if (TP1029_BF_Top_Row.Line82 < tempSpouseLine82) {
					TP1029_BF_Top_Row.Line82 = tempSpouseLine82;
				}

				tempSpouseLine82 = SpouseEngMgr.GetValue("QC_TP_C", "Line94");
				if (TP1029_BF_Top_Row.Line85 < tempSpouseLine82) {
					TP1029_BF_Top_Row.Line85 = tempSpouseLine82;
				}
			}

			// Line83 is recomputed only for a positive Line82. Otherwise it keeps its stored
			// value.
			if (TP1029_BF_Top_Row.Line82 > 0)
			{
				TP1029_BF_Top_Row.Line83 = GI10_DetermineSeniorTaxCredit(TP1029_BF_Top_Row.Line70);
			}
			
			// Line83 is used as a percentage, so it is divided by 100 before DolMultiply.
			TP1029_BF_Top_Row.Line84 = DolMultiply(TP1029_BF_Top_Row.Line82, TP1029_BF_Top_Row.Line83 / 100);
			TP1029_BF_Top_Row.Line90 = Sub(TP1029_BF_Top_Row.Line84, TP1029_BF_Top_Row.Line85);
			// Line96 keeps the full sum. Only Line98 is halved when Line98_1 is checked.
			TP1029_BF_Top_Row.Line96 = TP1029_BF_Top_Row.Line98 = TP1029_BF_Top_Row.Line81 + TP1029_BF_Top_Row.Line90;
			if (!TP1029_BF_Top_Row.IsLine98_1Null())
			{
				if (IsChecked(TP1029_BF_Top_Row.Line98_1))
				{
					TP1029_BF_Top_Row.Line98 = DolMultiply(TP1029_BF_Top_Row.Line98, 0.5);
				}
			}

			SB.Line460 = TP1029_BF_Top_Row.Line98;

		}

		public bool RequireTP1029_8_66_2
		{
			get
			{
				TaxQCDataRep.TP1029_8_66_2Row TP1029_8_66_2_Top_Row = (TaxQCDataRep.TP1029_8_66_2Row)JB.TP1029_8_66_2.Rows[0];

				// Reads the stored Line20, so it is current only after TP1029_8_66_2_Info has run.
				return Nzero(TP1029_8_66_2_Top_Row.Line20);
			}
		}

		private double TP1029_8_66_2_Info()
		{
			TaxQCDataRep.TP1029_8_66_2Row TP1029_8_66_2_Row = (TaxQCDataRep.TP1029_8_66_2Row)JB.TP1029_8_66_2.Rows[0];
			// Line3 adds the same two SB lines that make up Line52 and Line53 of TP1029_BF.
			TP1029_8_66_2_Row.Line3 = SB.Line275 + SB.Line51;
			TP1029_8_66_2_Row.Line9_A = 0;
			TP1029_8_66_2_Row.Line9_B = TP1029_8_66_2_Row.Line4_B + TP1029_8_66_2_Row.Line5_B + TP1029_8_66_2_Row.Line6_B + TP1029_8_66_2_Row.Line7_B + TP1029_8_66_2_Row.Line8_B;
			// The percentage is looked up only when the Line4_B to Line8_B sum is positive.
			// Otherwise Line15 is 0.
			if (TP1029_8_66_2_Row.Line9_B > 0)
			{
				TP1029_8_66_2_Row.Line15 = TP1029_8_66_2_Line_15(TP1029_8_66_2_Row.Line3);
			}
			else
			{
				TP1029_8_66_2_Row.Line15 = 0;
			}
			TP1029_8_66_2_Row.Line12 = TP1029_8_66_2_Row.Line9_B;
			// The amount used, Line12, is Line9_B capped at 20000.
			if(TP1029_8_66_2_Row.Line12 > 20000){
				TP1029_8_66_2_Row.Line12 = 20000;
			}

			TP1029_8_66_2_Row.Line16 = DolMultiply(TP1029_8_66_2_Row.Line12, TP1029_8_66_2_Row.Line15 / 100);

			// When linked and Line19_1 is present but unchecked, Line19 takes the spouse's Line20.
			// In every other case Line19 keeps its stored value.
			if (IsLinked && !TP1029_8_66_2_Row.IsLine19_1Null())
			{
				if (!IsChecked(TP1029_8_66_2_Row.Line19_1))
				{
					TaxQCDataRep.TP1029_8_66_2Row spouse_TP1029_8_66_2_Row = (TaxQCDataRep.TP1029_8_66_2Row)WB.TP1029_8_66_2.Rows[0];
					TP1029_8_66_2_Row.Line19 = spouse_TP1029_8_66_2_Row.Line20;
				}
			}


			TP1029_8_66_2_Row.Line20 = Sub(TP1029_8_66_2_Row.Line16, TP1029_8_66_2_Row.Line19);
			return TP1029_8_66_2_Row.Line20;
		}

		/// <summary>
		/// Returns a whole-number percentage from 80 down to 20 for the amount W.
		/// </summary>
		private int TP1029_8_66_2_Line_15(double W)
		{
			double W8 = 50545;
			double W9 = 120308;
			double amt1000n1199n1199 = 1199;
			double amt1200n1200n1200 = 1200;
			double W10 = W;

			// For an unmarried return, W is doubled before the comparisons, so W = 26000 is tested
			// as 52000.
			if (!IsMaried)
			{
				W10 = W * 2;
			}
			if (W10 <= W8)
			{
				return 80;
			}
			if (W10 > W9)
			{
				return 20;
			}

			// Between the two bounds, the percentage starts at 79 at W8 + 1199 = 51744 and drops
			// by one each time the running amount grows by 1200, then 1199, alternately. For W10 =
			// 51000 the loop does not run and 79 is returned. For W10 = 52000 it runs once, the
			// amount reaches 52944, and 78 is returned.
			int result = 79;
			double amount = W8 + amt1000n1199n1199;
			double keep = amt1000n1199n1199;
			bool checkSwitch = true;
			while (amount < W10)
			{
				result--;
				keep = checkSwitch ? amt1200n1200n1200 : amt1000n1199n1199;
				amount += keep;
				checkSwitch = !checkSwitch;
			}
			return result;
		}

		public bool RequireTP1029_AE(int id)
		{
			bool isTP1029_AE_Required = false;

			TaxQCDataRep.TP1029_AERow TP1029_AE_Top_Row = null, TP1029_AE_Bottom_Row = null;

			// If several rows share Seq 0 or Seq 10, the last one seen is used. If none does, the
			// matching variable stays null.
			foreach (TaxQCDataRep.TP1029_AERow TP1029_AE_Row in JB.TP1029_AE.Rows)
			{
				if(TP1029_AE_Row.Seq==0){
					TP1029_AE_Top_Row = TP1029_AE_Row;
				}
				if(TP1029_AE_Row.Seq==10){
					TP1029_AE_Bottom_Row = TP1029_AE_Row;
				}
			}
			// id 0 checks the Seq 0 row and id 1 the Seq 10 row. Any other id returns false.
			if (id == 0)
			{
				isTP1029_AE_Required = IsWastewaterSystemSelected(TP1029_AE_Top_Row);
			}
			else if (id == 1)
			{
				isTP1029_AE_Required = IsWastewaterSystemSelected(TP1029_AE_Bottom_Row);
			}
			// SplitContractorNames runs only when the form is required.
			if (isTP1029_AE_Required)
			{
				SplitContractorNames();
			}

			return isTP1029_AE_Required;
		}

		// Required line means at least one entry
		// in the specified column.
		public bool RequireTP1029_AE1(int id)
		{
			// id 0 checks Seq ranges 0 to 9 and any other id checks 10 to 19. Each range bound is
			// reset for every row.
			int columnBegin = 0, columnEnd = 0;
			foreach (TaxQCDataRep.TP1029_AE1Row TP1029_AE1_Row in JB.TP1029_AE1.Rows)
			{
				if (id == 0)
				{
					columnBegin = 0;
					columnEnd = 3;
				}
				else
				{
					columnBegin = 10;
					columnEnd = 13;
				}
				// Seq 0 to 3, or 10 to 13, counts only when both L22 and L23 are non-empty.
				if (TP1029_AE1_Row.Seq >= columnBegin)
				{
					if (TP1029_AE1_Row.Seq <= columnEnd)
					{
						if (!TP1029_AE1_Row.IsL22Null())
						{
							if (TP1029_AE1_Row.L22.Length > 0)
							{
								if (!TP1029_AE1_Row.IsL23Null())
								{
									if (TP1029_AE1_Row.L23.Length > 0)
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
					columnBegin = 5;
					columnEnd = 8;
				}
				else
				{
					columnBegin = 15;
					columnEnd = 18;
				}
				// Seq 5 to 8, or 15 to 18, counts when L35 or L36 is positive.
				if (TP1029_AE1_Row.Seq >= columnBegin)
				{
					if (TP1029_AE1_Row.Seq <= columnEnd)
					{
						if (TP1029_AE1_Row.L35 > 0 || TP1029_AE1_Row.L36 > 0)
						{
							return true;
						}
					}
				}
				if (id == 0)
				{
					columnBegin = 5;
					columnEnd = 9;
				}
				else
				{
					columnBegin = 15;
					columnEnd = 19;
				}
				// Seq 5 to 9, or 15 to 19, counts when L43 or L44 is positive.
				if (TP1029_AE1_Row.Seq >= columnBegin)
				{
					if (TP1029_AE1_Row.Seq <= columnEnd)
					{
						if (TP1029_AE1_Row.L43 > 0 || TP1029_AE1_Row.L44 > 0)
						{
							return true;
						}
					}
				}
			}
			// Reached only when no row meets any test, including when the table is empty.
			return false;
		}
	}
}
