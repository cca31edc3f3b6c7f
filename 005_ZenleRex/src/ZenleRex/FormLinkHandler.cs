/*
 * Turns a form-link request, given as a string constant plus the control that raised it, into a
 * page change, a dialog, a help message, a copy between returns or a clear of schedule rows.
 * GotoForm is the single entry point: it walks a long else-if chain over the TaxForms constants
 * and hands user interaction to the IFormLinkDriver it was given. It reads and writes tax data
 * through the engine manager that TaxApplication holds as current when the call runs. The copy
 * helpers move attachment rows column by column into the spouse's manager or into another table.
 * The help helpers pick a French or English message pair for the driver to show, and no member
 * keeps state between calls.
 */
using System;
using System.Data;
using System.Xml;
using ZenleRex.Graphics;
using ZenleRex.TaxEngine;
using ZenleRex.TaxEngine2018;
using static ZenleRex.TaxEngine2018.TaxDataRep;



namespace ZenleRex
{
	public class FormLinkHandler 
	{
		public FormLinkHandler()
		{
		}

	    /// <summary>
	    /// Read afresh on every access, so each branch acts on whichever engine manager is current
	    /// when it runs rather than one captured earlier.
	    /// </summary>
	    private static TaxEngineManager TaxEngineMgr
	    {
		    get { return TaxApplication.CurrentEngineManager; }
	    }

	    /// <summary>
	    /// Treats any value within one millionth of zero as zero, so a stored amount of 0.0000004
	    /// still counts as empty while 0.01 does not.
	    /// </summary>
	    private static bool IsZero( double val)
		{
		    return Math.Abs(val) < 0.000001;
		}

		/// <summary>
		/// Copies the primary return's FS12 attachment rows to the spouse's engine manager, then
		/// mirrors two lines of the main FS12 row. Both managers must already hold an FS12 row at
		/// index 0, or the indexing throws before anything is written. If any step throws, the
		/// empty catch ends the method with no message, and whatever was written before the failure
		/// stays written.
		/// </summary>
		public static void CopyFS12ToSpouceReturn( TaxEngineManager engineMgr)
		{
		    try
		    {
		        TaxEngineManager engineMgr1 = engineMgr.SpouseEngineMgr;
		        FS12Row primaryRow = (FS12Row)engineMgr.DataCache.FS12.Rows[0];
		        FS12Row spouceRow = (FS12Row)engineMgr1.DataCache.FS12.Rows[0];
		        // Each attachment row is addressed on the spouse side by its Seq value, so rows
		        // whose Seq is null are skipped entirely.
		        foreach (FS12AttRow fs12AttRow in engineMgr.DataCache.FS12Att.Rows)
		        {
		            int seq = -1;
		            if (!fs12AttRow.IsSeqNull())
		            {
		                seq = fs12AttRow.Seq;

		                // LOC_ID and SEQ are left out because the Seq is passed separately as the
		                // row key. Null cells are skipped, so a column with no primary value
		                // leaves the spouse's value as it was.
		                foreach (DataColumn dataColumn in engineMgr.DataCache.FS12Att.Columns)
		                {
		                    if (dataColumn.ColumnName.Equals(TaxTable.LOC_ID))
		                        continue;
		                    if (dataColumn.ColumnName.Equals(TaxCol.SEQ))
		                        continue;
		                    if (fs12AttRow.IsNull(dataColumn))
		                        continue;

		                    // Writes through SetData under the table name "FS12" with the row's
		                    // Seq, rather than into the spouse's FS12Att rows directly.
		                    engineMgr1.SetData("FS12", dataColumn.ColumnName, seq, fs12AttRow[dataColumn]);
		                }
		            }
		        }
		        // These two values are assigned straight onto the spouse's cached row object
		        // instead of going through SetData, after the attachment loop has finished.
		        spouceRow.Line2 = primaryRow.Line2;
		        spouceRow.Line3 = primaryRow.Line3;
		    }
		    catch (Exception ex)
		    {
		        
		    }
		}


        /// <summary>
        /// Same steps as CopyFS12ToSpouceReturn, applied to PS12 and its attachment rows. Both
        /// managers must hold a PS12 row at index 0, and any exception ends the method quietly,
        /// just as in the FS12 copy.
        /// </summary>
        public static void CopyPS12ToSpouceReturn(TaxEngineManager engineMgr)
        {
            try
            {
                TaxEngineManager engineMgr1 = engineMgr.SpouseEngineMgr;
                PS12Row primaryRow = (PS12Row)engineMgr.DataCache.PS12.Rows[0];
                PS12Row spouceRow = (PS12Row)engineMgr1.DataCache.PS12.Rows[0];
                foreach (PS12AttRow ps12AttRow in engineMgr.DataCache.PS12Att.Rows)
                {
                    int seq = -1;
                    if (!ps12AttRow.IsSeqNull())
                    {
                        seq = ps12AttRow.Seq;

                        foreach (DataColumn dataColumn in engineMgr.DataCache.PS12Att.Columns)
                        {
                            if (dataColumn.ColumnName.Equals(TaxTable.LOC_ID))
                                continue;
                            if (dataColumn.ColumnName.Equals(TaxCol.SEQ))
                                continue;
                            if (ps12AttRow.IsNull(dataColumn))
                                continue;

                            engineMgr1.SetData("PS12", dataColumn.ColumnName, seq, ps12AttRow[dataColumn]);
                        }
                    }
                }
                // After the attachment loop, the spouse's Line2 takes the primary's Line2 and the
                // spouse's Line4 takes the primary's Line5.
                spouceRow.Line2 = primaryRow.Line2;
                spouceRow.Line4 = primaryRow.Line5;
            }
            catch (Exception ex)
            {

            }
        }



        /// <summary>
        /// Copies FS12 attachment rows into PS12 inside one engine manager, using the same column
        /// filter as the spouse copies. LOC_ID, SEQ and null cells are skipped, and each row is
        /// keyed by its Seq. No spouse manager is involved, and GotoForm runs it without asking for
        /// confirmation.
        /// </summary>
        public static void CopyFS12ToPS12(TaxEngineManager engineMgr)
		{
		    try
		    {
		        foreach (FS12AttRow fs12AttRow in engineMgr.DataCache.FS12Att.Rows)
		        {
		            int seq = -1;
		            if (!fs12AttRow.IsSeqNull())
		            {
		                seq = fs12AttRow.Seq;

		                foreach (DataColumn dataColumn in engineMgr.DataCache.FS12Att.Columns)
		                {
		                    if (dataColumn.ColumnName.Equals(TaxTable.LOC_ID))
		                        continue;
		                    if (dataColumn.ColumnName.Equals(TaxCol.SEQ))
		                        continue;
		                    if (fs12AttRow.IsNull(dataColumn))
		                        continue;

		                    // The column names come from FS12Att but are written under "PS12", so
		                    // the PS12 side is addressed with FS12Att's column names.
		                    engineMgr.SetData("PS12", dataColumn.ColumnName, seq, fs12AttRow[dataColumn]);
		                }
		            }
		        }
            }
            catch (Exception ex)
		    {
		        
		    }
		}

		/// <summary>
		/// Builds the confirmation text for one partner-income row from the button's Row, which
		/// falls into four blocks of six. Row 0 gives T5013_PARTNER + "1", row 7 gives T5013_SP +
		/// "2", row 14 gives NR4_FD + "3" and row 23 gives T5013_SF + "6", each followed by
		/// TAXFORM_INCOME.
		/// </summary>
		private static string GetPartnerIncomeString( TaxFormWinFormComponent button)
		{
			if(button.Row < 6)
				return TaxTable.T5013_PARTNER + (button.Row+1).ToString() + TaxTable.TAXFORM_INCOME;
			if(button.Row < 12)
				return TaxTable.T5013_SP + (button.Row-5).ToString() + TaxTable.TAXFORM_INCOME;
			if(button.Row < 18)
				return TaxTable.NR4_FD + (button.Row-11).ToString() + TaxTable.TAXFORM_INCOME;
			if(button.Row < 24)
				return TaxTable.T5013_SF + (button.Row - 17).ToString() + TaxTable.TAXFORM_INCOME;

			// Rows 24 and above match none of the four blocks.
			return "";
		}

		/// <summary>
		/// Dispatches one link. toForm is compared against the TaxForms constants in a fixed order,
		/// the first equal one decides the action, and anything unmatched reaches the final else.
		/// sender is the control that raised the link. Branches that need its row, table or column
		/// cast it to TaxFormWinFormComponent or TaxFormBaseButton, and most of them do nothing or
		/// return early when the cast gives null.
		/// </summary>
		public static async void GotoForm( IFormLinkDriver _driver, Object sender, string toForm)
		{
	        IFormLinkDriver driver = _driver;
			    // Shared failure text and caption for the three partner copy branches below; each
			    // one shows them at FATAL severity.
			    string failureMsg = "Failed to copy the supplementary schedule";
			    string failureCaption = "Warning";


                // The four T1S1 tab constants map to page indices 0 through 3 on the driver.
                if (toForm == TaxForms.T1S1_TAB0)
                {
                    driver.T1Page(0);
                }
                else if (toForm == TaxForms.T1S1_TAB1)
				{
					driver.T1Page(1);
				}
                else if (toForm == TaxForms.T1S1_TAB2)
                {
                    driver.T1Page(2);
                }
                else if (toForm == TaxForms.T1S1_TAB3)
				{
					driver.T1Page(3);
				}

				else if (toForm == TaxForms.T776T_PARTNER) 
				{
					try 
					{
						// The busy cursor is set before confirmation and copying. The finally
						// block restores it even when the user declines or the processor throws.
						driver.SetCursor( true);
						TaxFormWinFormComponent button = sender as TaxFormWinFormComponent;

						if(button != null) 
						{
							int rentalId = button.Row;
							// Row is zero-based, so row 2 asks about rental 3.
							if( driver.ConfirmCopy( "Are you sure you want to copy information to rental "+ (rentalId + 1).ToString() + "?")) 
							{
								// A true result from CopyToSpouceReturn is what brings up the
								// failure warning; false ends the branch with no message.
								if(TaxFormT776Processor.CopyToSpouceReturn( TaxEngineMgr, rentalId)) 
						        {
						            driver.ShowError( failureMsg, failureCaption, TaxEngineSeverity.FATAL);
						        }
							}
						}
					}
					finally
					{
						driver.SetCursor( false);	
					}
				}

                else if (toForm == TaxForms.T2124_PARTNER)
                {
                    try
                    {
                        driver.SetCursor(true);
                        TaxFormWinFormComponent button = sender as TaxFormWinFormComponent;

                        if (button != null)
                        {
                            // The confirmation text comes from GetPartnerIncomeString, so the same
                            // Row decides both the question shown and the row index passed to the
                            // copy.
                            if (driver.ConfirmCopy( GetPartnerIncomeString( button)))
                                if (TaxFormT2124Processor.CopyToSpouceReturn(TaxEngineMgr, button.Row))
                                {
                                    driver.ShowError(failureMsg, failureCaption, TaxEngineSeverity.FATAL);
                                }
                        }
                    }
                    finally
                    {
                        driver.SetCursor(false);
                    }
                }
                else if (toForm == TaxForms.T2042_PARTNER)
                {
                    try
                    {
                        driver.SetCursor(true);
                        TaxFormWinFormComponent button = sender as TaxFormWinFormComponent;

                        if (button != null)
                        {
                            int rentalId = button.Row;
                            // Same shape as the rental branch: Row 4 asks about farming income 5,
                            // and a true return from the processor shows the failure warning.
                            if (driver.ConfirmCopy("Are you sure you want to copy information to farming income "+(rentalId+1).ToString()+"?"))
                                if (TaxFormT2042Processor.CopyToSpouceReturn(TaxEngineMgr, rentalId))
                                {
                                    driver.ShowError(failureMsg, failureCaption, TaxEngineSeverity.FATAL);
                                }
                        }
                    }
                    finally
                    {
                        driver.SetCursor(false);
                    }
                }


                else if (toForm == TaxForms.FS12_to_SPOUCE)
				{
					try
					{
						driver.SetCursor( true);
						string msg = "Etes vous certain de mettre à jour la section conjointe?";
						// The prompt defaults to French and switches to English only when the
						// application language is ENGLISH.
						if( TaxApplication.taxFormLanguage == TaxFormLanguage.ENGLISH)
							msg = "Are you sure you want to update the spouse return?";
						if( driver.ConfirmCopy( msg ))
							CopyFS12ToSpouceReturn( TaxEngineMgr);
					}
					finally
					{
						driver.SetCursor( false);
					}
				}
				
				else if (toForm == TaxForms.PS12_to_SPOUCE)
				{
					try
					{
						driver.SetCursor( true);
						string msg = "Etes vous certain de mettre à jour la section conjointe?";
						if( TaxApplication.taxFormLanguage == TaxFormLanguage.ENGLISH)
							msg = "Are you sure you want to update the spouse return?";
						if( driver.ConfirmCopy( msg ))
							CopyPS12ToSpouceReturn( TaxEngineMgr);
					}
					finally
					{
						driver.SetCursor( false);
					}
				}

				else if (toForm == TaxForms.FS12_to_PS12)
				{
					try
					{
						driver.SetCursor( true);

						// Unlike the two spouse copies above, this copy runs straight away with no
						// confirmation prompt.
						CopyFS12ToPS12(TaxEngineMgr);
					}
					finally
					{
						driver.SetCursor( false);
					}
				}


				else if (toForm == TaxForms.C_FORM)
				{
					try
					{
						driver.SetCursor( true);

						TaxFormWinFormComponent button = sender as TaxFormWinFormComponent;
						if( button != null) 
						{
							string msg = "";

							// This first switch only chooses the text for the clear prompt. The
							// second switch runs after the user agrees and picks the processor
							// whose ClearForm empties the row. A TableName outside these five
							// cases still gets a prompt, but nothing is cleared.
							switch( button.TableName) 
							{                        
								case TaxTable.T776_PARTNER :
									msg = "the form rental income(s)";
									break;

								case TaxTable.T777_PARTNER :
									msg = TaxTable.T777_PARTNER;
									break;

								case TaxTable.FARM_F2124 :
									msg = GetPartnerIncomeString( button);
									break;

								case TaxTable.T2042_PARTNER :
									msg = "Are you sure you want to copy information to farming income " + (button.Row + 1).ToString() + "?";
									break;

								case TaxTable.T1163_PARTNER :
									msg = "Section 3 Income";
									break;
							}

							if( driver.ConfirmClear( msg)) 
							{
								switch( button.TableName) 
								{                        
									case TaxTable.T776_PARTNER :
										TaxFormT776Processor.ClearForm( TaxEngineMgr, button.Row);
										break;

									case TaxTable.T777_PARTNER :
										TaxFormT777Processor.ClearForm( TaxEngineMgr, button.Row);
										break;

									case TaxTable.FARM_F2124 :
										TaxFormT2124Processor.ClearForm( TaxEngineMgr, button.Row);
										break;

									case TaxTable.T2042_PARTNER :
										TaxFormT2042Processor.ClearForm( TaxEngineMgr, button.Row);
										break;

									case TaxTable.T1163_PARTNER :
										// T1163 always clears row 0, whatever row the button sits
										// on.
										TaxFormT1163Processor.ClearForm( TaxEngineMgr, 0);
										break;
								}
							}
						}
					}
					finally
					{
						driver.SetCursor( false);
					}
				}

				else if ( toForm == TaxForms.FSDETAILS)
				{
					driver.ShowFS12Att();
				}
				else if ( toForm == TaxForms.PSDETAILS)
				{
					driver.ShowPS12Att();
				}
                else if (toForm == TaxForms.FS3DETAILS)
                {
                    driver.ShowFS3Att();
                }

                else if (toForm == TaxForms.LINE104)
                {
                    // LINE104 and T1032_REGISTRATION open the same detailed-amount view and differ
                    // only in table, column and title.
                    driver.ShowDetailedAmount(TaxTable.T1_R, TaxCol.LINE_104, TaxFormSupplmentIncome.SUPPLEMENTAL_TITLE);
                }
                else if (toForm == TaxForms.T1032_REGISTRATION)
                {
                    driver.ShowDetailedAmount(TaxTable.T1032_REGIS, TaxCol.LINE_M, TaxFormT1032.T1032_REGISTRATION_TITLE);
                }
                else if (toForm == TaxForms.GLOSSENTRY0)
                    driver.gotoTSlip(0);
                else if (toForm == TaxForms.ED_SLIP1)
                    driver.gotoTSlip(1);
                else if (toForm == TaxForms.ED_SLIP2)
                    driver.gotoTSlip(2);
                else if (toForm == TaxForms.ED_SLIP3)
                    driver.gotoTSlip(3);
                else if (toForm == TaxForms.ED_SLIP4)
                    driver.gotoTSlip(4);
                else if (toForm == TaxForms.ED_SLIP5)
                    driver.gotoTSlip(5);
                else if (toForm == TaxForms.ED_SLIP6)
                    driver.gotoTSlip(6);
                else if (toForm == TaxForms.ED_SLIP7)
                    driver.gotoTSlip(7);
                else if (toForm == TaxForms.ED_SLIP8)
                    driver.gotoTSlip(8);
                else if (toForm == TaxForms.ED_SLIP9)
                    driver.gotoTSlip(9);
                else if (toForm == TaxForms.ED_SLIP10)
                    driver.gotoTSlip(10);
                else if (toForm == TaxForms.ED_SLIP11)
                    driver.gotoTSlip(11);
                else if (toForm == TaxForms.ED_SLIP12)
                    driver.gotoTSlip(12);
                else if (toForm == TaxForms.ED_SLIP13)
                    driver.gotoTSlip(13);
                else if (toForm == TaxForms.ED_SLIP14)
                    driver.gotoTSlip(14);
                else if (toForm == TaxForms.ED_SLIP15)
                    driver.gotoTSlip(15);
                else if (toForm == TaxForms.ED_SLIP16)
                    driver.gotoTSlip(16);
                else if (toForm == TaxForms.ED_SLIP17)
                    driver.gotoTSlip(17);

                // relevé
                else if (toForm == TaxForms.RL1_SLIP0)
                    driver.gotoRL(0);
                else if (toForm == TaxForms.RL2_SLIP1)
                    driver.gotoRL(1);
                else if (toForm == TaxForms.RL3_SLIP2)
                    driver.gotoRL(2);
                else if (toForm == TaxForms.RL3_4_SLIP3)
                    driver.gotoRL(3);
                else if (toForm == TaxForms.RL3_5_SLIP4)
                    driver.gotoRL(4);
                else if (toForm == TaxForms.RL3_6_SLIP5)
                    driver.gotoRL(5);
                else if (toForm == TaxForms.RL4_SLIP6)
                    driver.gotoRL(6);
                else if (toForm == TaxForms.RL13_24_SLIP7)
                    driver.gotoRL(7);
                else if (toForm == TaxForms.RL13_25_SLIP8)
                    driver.gotoRL(8);
                else if (toForm == TaxForms.RL13_SLIP9)
                    driver.gotoRL(9);
                else if (toForm == TaxForms.RL14_SLIP10)
                    driver.gotoRL(10);
                else if (toForm == TaxForms.RL16_SLIP11)
                    driver.gotoRL(11);
                else if (toForm == TaxForms.RL16C_SLIP12)
                    driver.gotoRL(12);
                else if (toForm == TaxForms.RL25_SLIP13)
                    driver.gotoRL(13);
                else if (toForm == TaxForms.RL28_SLIP15)
                    driver.gotoRL(15);
                else if (toForm == TaxForms.RL29_SLIP16)
                    driver.gotoRL(16);


                else if (toForm == TaxForms.RL1_OWGUIDE)
                    driver.gotoRL(97);
                else if (toForm == TaxForms.SCHED16)
                    driver.gotoRL(99);
                else if (toForm == TaxForms.START_WIZARD)
                {
                    driver.StartWizard();
                }

                else if (toForm == TaxForms.LINE104_HELP)
				{
					driver.ShowT1Line104();
				}

                else if (toForm == TaxForms.GLOSSENTRY0_HELP)
                    driver.ShowTslipForm(TaxTable.gloss_common);
                else if (toForm == TaxForms.LINE130_HELP)
				{
					driver.ShowT1Line130();
				}
				else if (toForm == TaxForms.LINE115_HELP)
				{
					driver.ShowT1Line115();
				}
                else if (toForm == TaxForms.LINE6802_HELP)
                {
                    // The help page shows directly when the R_F_LINE_5 box is checked. Otherwise,
                    // for linked returns, HandleMultiRelatedReturnLink receives T1_fed_2 and so
                    // shows the ShowTP1Line128 message pair. For a single return, the OW_LINE6802
                    // form is added instead.
                    if (TaxEngineMgr.IsChecked(TaxTable.T1_fed_2, TaxCol.R_F_LINE_5))
                    {
                        driver.ShowT1Line6802();
                    }
                    else
                    {
                        if( TaxEngineMgr.IsLinkedReturns)
							HandleMultiRelatedReturnLink( driver, TaxTable.T1_fed_2, TaxForms.LINE6802_HELP);
						else
                            driver.AddTaxForm(TaxForms.OW_LINE6802);
                    }
                }
                else if (toForm == TaxForms.T1163_PRORATION)
                {
					T1AdditionalInputManager.Show_T1163_L9896();
                }
                else if (toForm == TaxForms.CPT30)
				{
					driver.ShowCPT30();
				}
                else if ( toForm == TaxForms.T1032_REGISTRATION_HELP)
                {
                    T1AdditionalInputManager.Show_T1032LineM();
                }
                else if ( toForm == TaxForms.T777_PROLOSSDAY25)
                {
                    T1AdditionalInputManager.Show_T777_Line25();
                }
                else if( toForm == TaxForms.FOREIGN_INCOME)
				{
					T1AdditionalInputManager.Show_ForeignInc();
				}
				else if( toForm == TaxForms.PENSION_OPTIMIZER)
				{
					// Both optimizer branches require linked returns. Here R_P_LINE_27 must also
					// be checked for ShowPensionOptimizer(true). An unchecked box gives the spouse
					// error, and an unlinked return gives the primary error.
					if( TaxEngineMgr.IsLinkedReturns)
					{
					    if( TaxEngineMgr.IsChecked( TaxTable.T1_fed_2, TaxCol.R_P_LINE_27))
					    {
						    driver.ShowPensionOptimizer( true);
					    }
					    else
						driver.ShowError( TaxEngineNLS.ErrorMessage( MSGID.ERROR_PSPOUSEOPTIMIZER));
					}
					else
						driver.ShowError( TaxEngineNLS.ErrorMessage( MSGID.ERROR_PRIMARYOPTIMIZER));
				}
				else if( toForm == TaxForms.LINE6802)
				{
					driver.AddTaxForm( TaxForms.OW_LINE6802);
				}
				else if( toForm == TaxForms.PRIMARY_PENSION_OPTIMIZER)
				{
					if( TaxEngineMgr.IsLinkedReturns)
					{
						// The optimizer opens only when R_F_LINE_12 is checked and LINE_12 is
						// above zero: 1500 passes, while 0 or a negative amount does not. The
						// return then skips the spouse error below, which every other linked case
						// reaches.
						if( TaxEngineMgr.IsChecked( TaxTable.T1_fed_1, TaxCol.R_F_LINE_12))
							if( TaxEngineMgr.GetValue( TaxTable.T1_fed_1, TaxCol.LINE_12) > 0)
							{
								driver.ShowPensionOptimizer( false);
								return;
							}
						driver.ShowError( TaxEngineNLS.ErrorMessage( MSGID.ERROR_PSPOUSENOOPTIMIZER));
					}
					else
						driver.ShowError( TaxEngineNLS.ErrorMessage( MSGID.ERROR_PRIMARYOPTIMIZER));
				}
				else if( toForm == TaxForms.T1FS_LINE207)
                {
                    T1AdditionalInputManager.Show_Line207();
                }
                else if( toForm == TaxForms.T1FS_LINE256)
                {
                    T1AdditionalInputManager.Show_Line256();
                }
                else if( toForm == TaxForms.MEDICAL)
                {
                    driver.ShowMedicaExp();
                }
                else if( toForm == TaxForms.T1FS_RRSPRPP)
                {
                    driver.ShowRRSP();
                }    
                else if( toForm == TaxForms.T1FS_LINE252)
                {
                    T1AdditionalInputManager.Show_Line252();
                }
                else if( toForm == TaxForms.DISABILITY)
                {
                    driver.ShowDEPS();
                }
                else if( toForm == TaxForms.T1FS_LINE248)
                {
                    driver.ShowMovingExpenses();
                }
                else if( toForm == TaxForms.T1FS_FORM777)
                {
                    driver.ShowFT777();
                }
                else if( toForm == TaxForms.T776T)
				{
					driver.ShowFT776();
				}			

                else if (toForm == TaxForms.T128_QUEBEC)
                {
                    driver.ShowTP128();
                }

                else if (toForm == TaxForms.T2042T)
                {
                    driver.ShowFT2042();
                }

                else if (toForm == TaxForms.T2124_ROY)
                {
                    // The four T2124 entries open the form at rows 0, 6, 12 and 18, the first row
                    // of each six-row block that GetPartnerIncomeString also uses.
                    driver.ShowFT2124( 0);
                }
                else if (toForm == TaxForms.T2124_SMITH)
                {
                    driver.ShowFT2124( 6);
                }
                else if (toForm == TaxForms.T2124_ANTH)
                {
                    driver.ShowFT2124( 12);
                }
                else if (toForm == TaxForms.T2124_DOC)
                {
                    driver.ShowFT2124( 18);
                }
                
                
                else if( toForm == TaxForms.C1_SCHEDS) 
				{
				    // A negative id from PickDependantId ends the branch before the sender is
				    // examined.
				    int personId = driver.PickDependantId();
                    if( personId < 0 )
                        return;

                    TaxFormWinFormComponent component = sender as TaxFormWinFormComponent;

                    // A null component means sender was not a TaxFormWinFormComponent, so the user
                    // gets an error box and the person is never set.
                    if (component == null)
                    {
						driver.ShowError( "This message box is shown because this form is linked to more than one form.  Please contact customer service to report this.", "An error has occured", TaxEngineSeverity.ERROR);
						return;
                    }

                    TaxFormWinFormComponentHandler.T1_RESULT1_PERSON( component, personId);
				}

                else if (toForm == TaxForms.T1_RESULT1_CPP)
                {
                    TaxFormWinFormComponent taxFormWinFormComponent = sender as TaxFormWinFormComponent;
                    if (taxFormWinFormComponent == null)
                        return;
                    TaxFormWinFormComponentHandler.T1_RESULT1_CPP(taxFormWinFormComponent);
                }

                else if( toForm == TaxForms.T1_LINE214) 
				{
					T1AdditionalInputManager.Show_T778EarnedIncome();
				}   

                else if( toForm == TaxForms.T1_LINE232) 
				{
					T1AdditionalInputManager.Show_Line232();
				}

                else if( toForm == TaxForms.T1_LINE251)
				{
                    T1AdditionalInputManager.Show_Line251();
                }

                else if( toForm == TaxForms.T1_LINE129)
				{
                    T1AdditionalInputManager.Show_Line129();
                }

                else if( toForm == TaxForms.DON_CHARITABLE)
				{
					driver.ShowDonations();
				}

                else if( toForm == TaxForms.TPSPICKERFORT5004ROY)
				{
					TaxFormWinFormComponent theComponent = sender as TaxFormWinFormComponent;

					// The TPS picker passes RowId, while the NAICS picker below passes Row.
					driver.ListSelection( ListSelectionType.TPS, theComponent.TableName, theComponent.ColumnName, theComponent.RowId);
				}          
				else if( toForm == TaxForms.NAIPICKERFORT2124ROY) 
				{
					TaxFormWinFormComponent theComponent = sender as TaxFormWinFormComponent;

					driver.ListSelection( ListSelectionType.NAICS, theComponent.TableName, theComponent.ColumnName, theComponent.Row);
				}          
				else if( toForm == TaxForms.BEN_OBTAINED_OUTSIDE_CANADA) 
				{
					T1AdditionalInputManager.Show_ForeignInc();					
				}

				else if( toForm == TaxForms.BEN_OBTAINED_OUTSIDE_CANADA2)
					T1AdditionalInputManager.Show_ForeignBInc();

				else if( toForm == TaxForms.ROOM_BOARD) 
				{
					driver.ShowLogging();
				}

				else if( toForm == TaxForms.T1_CARRY_FORWARD) 
				{
					T1AdditionalInputManager.Show_PiorCapitalGains();
				}

				else if( toForm == TaxForms.T2125_BUSINESSINCOME) 
				{
					TaxFormWinFormComponent component = sender as TaxFormWinFormComponent;
					if( component == null)
						return;
					T1AdditionalInputManager.Show_BusInc( component.Row);					
				}

				else if( toForm == TaxForms.T2125_OTHERINCOME) 
				{
					TaxFormWinFormComponent component = sender as TaxFormWinFormComponent;
					if( component == null)
						return;
					// Rows 0–5 open business income, 6–11 commission income and 18 and above
					// fishing income. Rows 12–17 match none of these and show the business-income
					// error instead; Row 14, for example, gets the error.
					if( component.Row < 6)
						T1AdditionalInputManager.Show_BusinessInc( component.Row);
					else if( component.Row < 12)
						T1AdditionalInputManager.Show_CommInc( component.Row);
					else if( component.Row >= 18)
						T1AdditionalInputManager.Show_FishingInc( component.Row);
					else
						driver.ShowError( TaxEngineNLS.ErrorMessage( MSGID.ERROR_BUSINESSINCOME));
				}

				else if( toForm == TaxForms.T2125_PROFESSIONAL) 
				{
					TaxFormWinFormComponent component = sender as TaxFormWinFormComponent;
					if( component == null)
						return;
					// Only rows 12 and above open professional income; lower rows get the error.
					if( component.Row >= 12)
						T1AdditionalInputManager.Show_ProfesionalInc( component.Row);
					else
						driver.ShowError( TaxEngineNLS.ErrorMessage( MSGID.ERROR_PROFESSIONALINCOME));
				}

				else if( toForm == TaxForms.T2125_BUSINESSINCOME_HELP) 
				{
					TaxFormWinFormComponent component = sender as TaxFormWinFormComponent;
					if( component == null)
						return;
					// The row shown in the message is one-based, so Row 0 appears as 1.
					driver.ShowError( TaxEngineNLS.ErrorMessage1( MSGID.ERROR__LINE47, Convert.ToString( (component.Row + 1))));
				}

				else if( toForm == TaxForms.T2125_PROFESSIONAL_HELP) 
				{
					TaxFormWinFormComponent component = sender as TaxFormWinFormComponent;
					if( component == null)
						return;
					// Converts Row into a one-based position within its six-row block and names
					// the block. Row 3 gives 4 and "professional", Row 8 gives 3 and
					// "self-employed", and Row 13 gives 2 and "sales".
					int row = 1;
					string type = "professional";
					if( component.Row < 6)
						row += component.Row;
					else if( component.Row < 12)
					{
						row += component.Row - 6;
					    type = "self-employed";
					}
					else
					{
						row += component.Row - 12;
					    type = "sales";
					}
					driver.ShowError( TaxEngineNLS.ErrorMessage2( MSGID.ERROR_BUSINESSLINE48, Convert.ToString( row), type));
				}

				else if( toForm == TaxForms.FX_BENEFITS_HELP) 
				{
					TaxFormWinFormComponent component = sender as TaxFormWinFormComponent;
					if( component == null)
						return;
					T1AdditionalInputManager.Show_L8230( component.Row);
				}
                
				else if( toForm == TaxForms.FX_SOCIALASSISTANCE_HELP)
                {
					TaxFormWinFormComponent component = sender as TaxFormWinFormComponent;
					if( component == null)
						return;
					T1AdditionalInputManager.Show_TP128L246( component.Row);
				    
				}

                else if (toForm == TaxForms.FX_SUPPE_HELP)
                {
                    TaxFormWinFormComponent component = sender as TaxFormWinFormComponent;
                    if (component == null)
                        return;
                    T1AdditionalInputManager.Show_TP128L346(component.Row);

                }

                else if (toForm == TaxForms.T1_LINE212)
                {
                    T1AdditionalInputManager.Show_Line212();
                }
                else if (toForm == TaxForms.T1_LINE249)
                {
                    T1AdditionalInputManager.Show_Line249();
                }
                else if (toForm == TaxForms.T1_LINE261)
                {
                    T1AdditionalInputManager.Show_T936Line11();
                }
                else if (toForm == TaxForms.T1_LINE266)
                {
                    T1AdditionalInputManager.Show_T936Line12();
                }
                else if (toForm == TaxForms.EDUCATION_INSERT)
				{
					driver.ShowNLInsert();
				}
                else if (toForm == TaxForms.MAR_STATUS)
                {
                    driver.MaritalStatusChange();
                }
                else if( toForm == TaxForms.T1_SOCALVAL) 
				{
					// Spouse income is collected only when the province in CDN_PR is neither QUE
					// nor NT and the B1A_CDN_MARRIED_30_DC answer is YES. For QUE or NT, the
					// branch returns without refreshing.
					bool sociallicense = true;
					string value = TaxEngineMgr.GetData( TaxTable.T1_FS, TaxCol.CDN_PR).ToString();
					if( value.Equals( TaxConstants.QUE) || value.Equals( TaxConstants.NT))
						sociallicense = false;	

					value = TaxEngineMgr.GetData( TaxTable.T1013, TaxCol.B1A_CDN_MARRIED_30_DC).ToString();
										
					if( value.Equals( TaxConstants.YES) && sociallicense)
					{
						T1AdditionalInputManager.Show_SpouceInc();					

						// Reopens the spouse income dialog, with an error each time, for as long
						// as BARE_LINE_210 stays within IsZero's tolerance. The loop ends only
						// once a non-zero amount is present or PERSON_TYPE1 starts with "TaxSlip".
						while( IsZero(TaxEngineMgr.GetValue( TaxTable.T1_FS, TaxCol.BARE_LINE_210))
							&& !TaxEngineMgr.GetData(TaxTable.T1_FS, TaxCol.PERSON_TYPE1).ToString().StartsWith("TaxSlip"))
						{
							driver.ShowError( TaxEngineNLS.ErrorMessage( MSGID.ERROR_T1_010));
							T1AdditionalInputManager.Show_SpouceInc();
						}
					}
					if( ! sociallicense)
						return;
					// Reached whenever sociallicense is true, even when the married answer was not
					// YES, so SPOUCEINC is refreshed in both cases.
					TaxEngineMgr.RefreshTable( TaxTable.SPOUCEINC);
				}
				else if( toForm == TaxForms.QPP_PENSION) 
				{
					driver.ShowMBL6130();
				}
                else if (toForm == TaxForms.T1_LINE128)
                {
                    driver.ShowTP1Line128();
                }
                else if( toForm == TaxForms.T1013_NL_EDUC2)
				{
					T1AdditionalInputManager.Show_Netfile5347();
				}
                else if( toForm == TaxForms.MULTI_RETURN_LINK)
				{
					TaxFormWinFormComponent subform = sender as TaxFormWinFormComponent; 
					
					if (subform == null)
						return;

					// The subform's own table and column choose which help pair
					// HandleMultiRelatedReturnLink shows.
					HandleMultiRelatedReturnLink( driver, subform.TableName, subform.ColumnName);
				}
				else if( toForm == TaxForms.AGE65_PAGE)
				{
					HandleMultiRelatedReturnLink( driver, TaxTable.T1_FS, TaxCol.AGE65);
				}
                else if (toForm == TaxForms.T1163_CHILD_3)	{
                    T1AdditionalInputManager.Show_FS10Line1();
	            }
                else if (toForm == TaxForms.T1163_CHILD_5)
                    T1AdditionalInputManager.Show_FS10Line3();
                else if (toForm == TaxForms.T1163_CHILD_11)
                    T1AdditionalInputManager.Show_FS10Line9();
				else if (toForm == TaxForms.T1163_CHILD_IN_SCHOOL)
                    T1AdditionalInputManager.Show_FS10Line379();

                else if( toForm == TaxForms.SP_SP_SECTIONB)
				{
					T1AdditionalInputManager.Show_SK_SPP();
				}

                else if (toForm == TaxForms.L8230A)
                {
                    T1AdditionalInputManager.Show_L6835();
                }
                else if( toForm == TaxForms.F_527_SPAN)
				{
					TaxFormWinFormComponent component = sender as TaxFormWinFormComponent; 

					if (component == null)
						return;

					// Splits on the column of the control that raised the link. The street number
					// field copies both address parts from T1_FS, the F527_FILE_NUMBER field
					// imports lien data and fills defaults, and the SEQ field files T1013.
					if( component.ColumnName.Equals( TaxTable.STREET_NO))
					{
						TaxEngineMgr.SetData( TaxTable.F527_SPAN, TaxCol.STREET_NO2, TaxEngineMgr.GetData( TaxTable.T1_FS, TaxCol.STREET_NO));
						TaxEngineMgr.SetData( TaxTable.F527_SPAN, TaxCol.STREET_NAME2, TaxEngineMgr.GetData( TaxTable.T1_FS, TaxCol.STREET_NAME));
					}
					else if( component.ColumnName.Equals(TaxCol.F527_FILE_NUMBER))
					{
						try
						{
							// The XML file lives in the tax-file save directory under a fixed
							// name. When it is absent, the import is skipped and only the lien
							// text and defaults below are set.
							string filePath = ApplicationStorage.TaxFileSaveDir + TaxConstants.T527_LIENS_FILE;
						
							if( System.IO.File.Exists( filePath))
							{
								// Clone copies the T1013 table's columns but none of its rows, so
								// ReadXml fills a table shaped like T1013 without touching the
								// cached one.
								DataTable dtable = TaxEngineMgr.DataCache.T1013.Clone();
								XmlReaderSettings settings = new XmlReaderSettings();
								// DTD processing is prohibited and no resolver is set, so a file
								// containing a DTD makes the reader throw. The catch below absorbs
								// that along with any other read failure.
								settings.DtdProcessing = DtdProcessing.Prohibit;
								settings.XmlResolver = null;
								using (XmlReader reader = XmlReader.Create( filePath, settings))
								{
									XmlReadMode unused = dtable.ReadXml( reader);
								}
								// Every column of the first imported row is copied into F527_SPAN
								// except the key columns and the listed address and lien fields;
								// null cells are skipped. A file with no rows makes Rows[0] throw
								// and lands in the catch.
								foreach (DataColumn dataColumn in dtable.Columns)
								{
									if( dataColumn.ColumnName.Equals( TaxCol.SEQ))
										continue;
									if( dataColumn.ColumnName.Equals( TaxCol.LOC_ID))
										continue;
									if( dataColumn.ColumnName.Equals( TaxCol.OTHER))
										continue;
									if( dataColumn.ColumnName.Equals( TaxCol.STREET_NO2))
										continue;
									if( dataColumn.ColumnName.Equals( TaxCol.STREET_NAME2))
										continue;
									if( dataColumn.ColumnName.Equals( TaxCol.F527_LIENINFO))
										continue;
									if( dataColumn.ColumnName.Equals( TaxCol.F527_LIENCREDITOR))
										continue;
									if( ! dtable.Rows[0].IsNull( dataColumn.ColumnName))
										TaxEngineMgr.SetData( TaxTable.F527_SPAN, dataColumn.ColumnName, dtable.Rows[0][dataColumn.ColumnName]);
								}		
							}
							// A non-empty AUTOMOBILE value is wrapped in COTE on both sides, while
							// an empty one becomes a single COTE. With auto "ABC", the lien info
							// is OBTAINPAYMENTS + COTE + "ABC" + COTE + OWNERS.
							string auto = TaxEngineMgr.GetString( TaxTable.T1_FS, TaxCol.AUTOMOBILE);
							string otherStr;
							if( auto.Length == 0)
								otherStr = TaxConstants.COTE;
							else 
							{
								otherStr = TaxConstants.COTE + auto + TaxConstants.COTE;
								auto = otherStr;
							}
							auto = otherStr;
							TaxEngineMgr.SetData(TaxTable.F527_SPAN, TaxCol.F527_LIENINFO, TaxEngineMgr.GetString(TaxTable.T1_FS, TaxCol.OBTAINPAYMENTS) + auto + TaxEngineMgr.GetString(TaxTable.T1_FS, TaxCol.OWNERS));
						}
						catch( System.Exception) {}
						string str = TaxEngineMgr.GetString( TaxTable.F527_SPAN, TaxCol.F527_FILE_NUMBER);
						string unitstr = TaxEngineMgr.GetString( TaxTable.F527_SPAN, TaxCol.F527_CREDITOR_PC);
						// Creditor defaults from ApplicationStorage are written only when both
						// F527_FILE_NUMBER and F527_CREDITOR_PC are empty. A value already present
						// in either one leaves all four fields as they are.
						if( str.Length == 0 && unitstr.Length == 0)
						{
							TaxEngineMgr.SetData( TaxTable.F527_SPAN, TaxCol.F527_FILE_NUMBER, ApplicationStorage.GetProperty( TaxConstants.F527_LIENCREDITOR_NO));
							TaxEngineMgr.SetData( TaxTable.F527_SPAN, TaxCol.F527_CREDITOR_UNIT, ApplicationStorage.GetProperty( TaxConstants.F527_LIENCREDITOR_UNIT));
							TaxEngineMgr.SetData( TaxTable.F527_SPAN, TaxCol.F527_CREDITOR_NAME, ApplicationStorage.GetProperty( TaxConstants.F527_LIENCREDITOR_NAME));
							TaxEngineMgr.SetData( TaxTable.F527_SPAN, TaxCol.F527_CREDITOR_PC, ApplicationStorage.GetProperty( TaxConstants.F527_LIENCREDITOR_PC));
						}
					}					
					else if( component.ColumnName.Equals( TaxCol.SEQ))
					{
						driver.FileT1013();
					}
				}
				else if( toForm == TaxForms.T1135PRINT)
				{
					driver.FileT1135();
				}
				else if( toForm == TaxForms.ONTARIO_HELP)
				{
					driver.ShowOntarioONBENHelp();
				}
				else if( toForm == TaxForms.TSLIP_FORMS)
				{
					driver.HandleTSLIPButton( sender);
				}
				else if( toForm == TaxForms.TSLIPOPT_FORMS)
				{
					// A positive R_37_LINE_29 or FORM_5010 LINE_28 sends the user to T1037. Only
					// when both are zero or below is the TSLIPOPT_FORMS form added.
					if( TaxEngineMgr.GetValue( TaxTable.T1037, TaxCol.R_37_LINE_29) > 0 ||
						TaxEngineMgr.GetValue( TaxTable.FORM_5010, TaxCol.LINE_28) > 0)
					{
						driver.AddTaxForm( TaxTable.T1037);
					}
					else
						driver.AddTaxForm( TaxTable.TSLIPOPT_FORMS);
				}
				else if( toForm == TaxForms.LR_FORMS)
				{
					driver.ShowLRCodes();
				}
                else if (toForm == TaxForms.T183_FORMS)
                {
                    driver.AddTaxForm(TaxTable.T2183);
                }
				else if( toForm == TaxForms.PRINT_CHILD_ROW_FORM) 
				{
					TaxFormBaseButton button = sender as TaxFormBaseButton;
					if( button == null)
						return;
					driver.PrintForm( button.TableName, button.ColumnName);
				}
				else if( toForm == TaxForms.GOTO_INCOME_ATT_PAGE)
				{
					TaxFormBaseButton button = sender as TaxFormBaseButton;
					driver.ShowT1135_AT( button.ColumnName);
				}
				else if( toForm == TaxForms.T183_WA_INCOME)
				{
					// For QC returns the QBC form is added first, and the base form is added in
					// every case, so a QC return gets both.
					if( TaxEngineMgr.ProvSymbol.Equals( TaxConstants.QC))
						driver.AddTaxForm( TaxForms.T183_WA_INCOME_QBC);
					driver.AddTaxForm( TaxTable.T183_WA_INCOME);
				}
				else if( toForm == TaxForms.FT183_WA_INCOME)
				{
					if( TaxEngineMgr.ProvSymbol.Equals( TaxConstants.QC))
						driver.AddTaxForm( TaxForms.FT183_WA_INCOME_QBC);
					driver.AddTaxForm( toForm);
				}
                else if (toForm == TaxForms.QB_TAXFORMS)
                {
						if( TaxApplication.taxFormLanguage == TaxFormLanguage.ENGLISH) 
						{
							driver.ShowHTTPpage( TaxApplication.HTTPImportText_ENG);
						}
						else 
						{
							driver.ShowHTTPpage( TaxApplication.HTTPImportText_FRE);
						}
				}
				else
				{
					// Unmatched keys go first to ShowAdditionalInfo; only when it returns false is
					// toForm added as a tax form by name.
					if ( ! T1AdditionalInputManager.ShowAdditionalInfo( toForm ) )
                    {
                        driver.AddTaxForm( toForm);
                    }
				}
        }	

		/// <summary>
		/// Picks a help message pair by table name. For T1_QPP the column must also be QPP_PENSION;
		/// for the other tables the column is not looked at, and an unlisted table shows nothing.
		/// GotoForm reaches it from LINE6802_HELP, MULTI_RETURN_LINK and AGE65_PAGE.
		/// </summary>
		private static void HandleMultiRelatedReturnLink( IFormLinkDriver driver, string tableName, string columnName)
		{
			if( tableName == TaxTable.T1_QPP)
			{
				if( columnName == TaxCol.QPP_PENSION)
					ShowMBL6130( driver);
			}
			else if( tableName == TaxTable.T1_fed_2)
				ShowTP1Line128( driver);
			else if( tableName == TaxTable.T1_fed_3)
				ShowT1Line128( driver);
			else if( tableName == TaxTable.T1135)
				ShowT1135_AT( driver);
			else if( tableName == TaxTable.NL_428)
				ShowNB9817NCAP( driver);
			else if( tableName == TaxTable.T1_FS)
				ShowAge65Help( driver);
		}

        
		/// <summary>
		/// Chooses the pension message plus a link message that embeds a language-specific HTML
		/// path under the install directory. FRENCH gets the French pair and every other language
		/// gets the English one.
		/// </summary>
		private static void ShowMBL6130(  IFormLinkDriver driver )
		{
			String msg1 = "";
			String msg2 = "";

			if ( TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH )
			{
				msg1 = TaxEngineNLS.ErrorMessage( MSGID.ERROR_PENSION);
				msg2 = TaxEngineNLS.ErrorMessage1( MSGID.ERROR_LINK, ApplicationStorage.InstallDir + @"html\F\T1\lqvpmr2015_f.html");
			}
			else
			{
				msg1 = TaxEngineNLS.ErrorMessage( MSGID.ERROR_PENSION_ENG);
				msg2 = TaxEngineNLS.ErrorMessage1( MSGID.ERROR_LINK, ApplicationStorage.InstallDir + @"html\E\T1\lqvpmr2015_e.html");
			}

            driver.ShowHelpMessage(msg1, msg2);
		}

        private static void ShowTP1Line128(IFormLinkDriver driver)
        {
            String msg1 = TaxEngineNLS.ErrorMessage(MSGID.ERROR_MESSAGE_SCODI1);
            String msg2 = TaxEngineNLS.ErrorMessage(MSGID.ERROR_MESSAGE_SCODI2);
            // Starts from the French ids and swaps to the _ENG ids for any language other than
            // FRENCH.
            if (TaxApplication.taxFormLanguage != TaxFormLanguage.FRENCH)
            {
                msg1 = TaxEngineNLS.ErrorMessage(MSGID.ERROR_MESSAGE_SCODI1_ENG);
                msg2 = TaxEngineNLS.ErrorMessage(MSGID.ERROR_MESSAGE_SCODI2_ENG);
            }
            driver.ShowHelpMessage(msg1, msg2);
        }

        /// <summary>
        /// Uses the same four message ids and language rule as ShowTP1Line128;
        /// HandleMultiRelatedReturnLink reaches it through T1_fed_3 instead of T1_fed_2.
        /// </summary>
        private static void ShowT1Line128(IFormLinkDriver driver)
		{
			String msg1 = TaxEngineNLS.ErrorMessage( MSGID.ERROR_MESSAGE_SCODI1);
			String msg2 = TaxEngineNLS.ErrorMessage( MSGID.ERROR_MESSAGE_SCODI2);
			if( TaxApplication.taxFormLanguage != TaxFormLanguage.FRENCH)
			{
				msg1 = TaxEngineNLS.ErrorMessage( MSGID.ERROR_MESSAGE_SCODI1_ENG);
				msg2 = TaxEngineNLS.ErrorMessage( MSGID.ERROR_MESSAGE_SCODI2_ENG);
			}
            driver.ShowHelpMessage( msg1, msg2);
		}

        /// <summary>
        /// Unlike driver.ShowT1135_AT, which GotoForm calls with a column name, this only shows the
        /// AT help pair. It is reached for the T1135 table and follows the same
        /// non-French-means-English rule.
        /// </summary>
        private static void ShowT1135_AT(IFormLinkDriver driver)
        {
			String msg1 = TaxEngineNLS.ErrorMessage( MSGID.ERROR_MESSAGE_AT1);
			String msg2 = TaxEngineNLS.ErrorMessage( MSGID.ERROR_MESSAGE_AT2);
			if( TaxApplication.taxFormLanguage != TaxFormLanguage.FRENCH)
			{
				msg1 = TaxEngineNLS.ErrorMessage( MSGID.ERROR_MESSAGE_AT1_ENG);
				msg2 = TaxEngineNLS.ErrorMessage( MSGID.ERROR_MESSAGE_AT2_ENG);
			}
            driver.ShowHelpMessage( msg1, msg2);
		}

		/// <summary>
		/// Shows the NL9817NCAP help pair for the NL_428 table. FRENCH picks the plain ids and any
		/// other language the _ENG ones.
		/// </summary>
		private static void ShowNB9817NCAP( IFormLinkDriver driver)
		{           
			string message1, message2;

			if( TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH)
			{
				message1 = TaxEngineNLS.ErrorMessage( MSGID.ERROR_NL9817NCAP1);
				message2 = TaxEngineNLS.ErrorMessage( MSGID.ERROR_NL9817NCAP2);
			}
			else
			{
				message1 = TaxEngineNLS.ErrorMessage( MSGID.ERROR_NL9817NCAP1_ENG);
				message2 = TaxEngineNLS.ErrorMessage( MSGID.ERROR_NL9817NCAP2_ENG);
			}
            driver.ShowHelpMessage(message1, message2);
		}

		/// <summary>
		/// Reached for T1_FS, which AGE65_PAGE passes directly. It makes the same French-or-English
		/// choice as ShowNB9817NCAP.
		/// </summary>
		private static void ShowAge65Help( IFormLinkDriver driver)
		{
			string message1 = "";
			string message2 = "";

			if( TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH)
			{
				message1 = TaxEngineNLS.ErrorMessage( MSGID.ERROR_MESSAGE_AGE651);
				message2 = TaxEngineNLS.ErrorMessage( MSGID.ERROR_MESSAGE_AGE652);
			}
			else
			{
				message1 = TaxEngineNLS.ErrorMessage( MSGID.ERROR_MESSAGE_AGE651_ENG);
				message2 = TaxEngineNLS.ErrorMessage( MSGID.ERROR_MESSAGE_AGE652_ENG);
			}
            driver.ShowHelpMessage(message1, message2);
		}
        
	}
}
