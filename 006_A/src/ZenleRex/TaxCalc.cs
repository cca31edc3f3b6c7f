/*
 * Loads, opens, saves, closes and unloads tax returns, and swaps the views and calculators that go
 * with them, inside the main window's docked tab groups. The info style string stored in the
 * global data picks both the information view built in InitInformation and the calculator built in
 * LoadTaxFile, so the two switch statements must accept the same style strings. Opening a return
 * allocates a slot in GlobalsRR, loads the data, builds the calculator, recalculates, and then
 * registers the return with m_returnsList. Save prompts go through CheckForClosingFile, which
 * returns Cancel only when the user stops the action. The change counter is reset after a load so
 * that loading alone never triggers those prompts.
 */
using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Resources;
using Microsoft.Win32;
using Crownwood.Magic.Docking;
using Crownwood.Magic.Controls;
using TabPage = Crownwood.Magic.Controls.TabPage;
using TabControl = Crownwood.Magic.Controls.TabControl;

namespace ZenleRex
{
	public partial class TaxCalc : System.Windows.Forms.Form, IAppImplRR, IProgramInstanceRR
	{
		/// <summary>
		/// Builds the app's views and then finishes startup; InitInformation must run before
		/// LoadForms, because LoadForms registers its tab pages with m_information when that object
		/// exists.
		/// </summary>
		protected void ReadyApp()
		{
			// If the first forms leaf already holds more than one tab page, the app counts as
			// loaded and nothing is rebuilt, so repeated calls do not add duplicate pages.
			if( ((TabGroupLeaf)this.m_formsGroups.RootSequence[0]).TabPages.Count > 1 )
				return;
			this.InitInformation();
			this.LoadForms();
			this.FinishAppStart();
		}
		
		/// <summary>
		/// To be called whenever the app should be reset and closed.
		/// </summary>
		protected void ShutdownApp()
		{
			// The cleanup flag is raised before any teardown, so code that runs while the views
			// close can see that the app is shutting down; teardown runs in the reverse order of
			// ReadyApp.
			this._fCleaningUp = true;

			this.CloseCalculators();
			this.UnloadForms();
			this.UnloadInformation();
		}

		
		/// <summary>
		/// To be called when the tool should shut down.
		/// </summary>
		protected void CloseCalculators()
		{
		}

		
		/// <summary>
		/// Tells the form manager it is closing before the reference is dropped, then destroys the
		/// forms and clears the first forms leaf so ReadyApp will rebuild it next time.
		/// </summary>
		protected void UnloadForms()
		{
			/// Let the forms manager know that it is about to close.
			if( this.m_forms != null )
				this.m_forms.ClosingForm();
			
			this.m_forms = null;
			
			// Runs even when m_forms was already null, so the static form state is cleared on
			// every unload.
			FormManagerRR.DestroyForms();

			((TabGroupLeaf)this.m_formsGroups.RootSequence[0]).TabPages.Clear();
		}
		
		
		/// <summary>
		/// Mirrors UnloadForms for the information view: notify, drop the reference, then clear its
		/// tab pages.
		/// </summary>
		protected void UnloadInformation()
		{
			if( this.m_information != null )
				((InfoBase) this.m_information).ClosingForm();

			this.m_information = null;

			((TabGroupLeaf)this.m_extendInfo.RootSequence[0]).TabPages.Clear();
		}
		
		
		protected void FinishAppStart()
		{
		}
		
		
		protected void LoadForms()
		{
			// The form manager is attached to the first leaf of m_formsGroups, the same leaf that
			// ReadyApp and UnloadForms inspect.
			TabGroupLeaf tabGroupLeaf = (TabGroupLeaf)this.m_formsGroups.RootSequence[0];

			DockingManagerExtender formsDockExtender = new DockingManagerExtender(tabGroupLeaf);

			this.m_formsGroups.LayoutLock = true;

			// The new manager is created before Initialize is called, and it is stored in m_forms
			// before the information view is told about its pages.
			this.m_forms = new FormManagerRR(GlobalsRR, formsDockExtender, m_iFormsWidth, m_iFormHeight);

			this.m_forms.Initialize();

			if( this.m_information != null )
			{
				// Lets the information view link to the form pages; this is skipped when
				// InitInformation left m_information null.
				this.m_information.RegisterOtherTabPages( m_forms );
			}

			this.m_forms.LoadInformationData();
		}
		
		protected void InitInformation()
		{
			// The style string comes from the current return's file info page and selects which
			// information view to build below.
			string strType = GlobalsRR.GetData( FormInfoRR.FileInfoPage, FormInfoRR.InfoStyleKey ).ToString();

			TabGroupLeaf infoGroup = (TabGroupLeaf)this.m_extendInfo.RootSequence[0];
			DockingManagerExtender infoDockExtender = new DockingManagerExtender( infoGroup );

			// LayoutLock is set before the view is created and is not cleared in this method.
			this.m_extendInfo.LayoutLock = true;

		switch ( strType )
		{
			// Each case creates one information view and sets the tab page's image index; cases
			// with two labels accept both the full name and the matching InfoStyles constant, and
			// LoadTaxFile must use the same set of labels.
			case "ZenleRex.Information" :
			{
				this.m_information = new InformationRR( GlobalsRR, infoDockExtender, this.m_iFormsWidth, this.m_iFormHeight );
				m_infoTabPage.ImageIndex = 5;
				break;
			}
			case "ZenleRex.InfoWinHelp" :
			{
				this.m_information = new InfoWinHelp( GlobalsRR, infoDockExtender, this.m_iFormsWidth, this.m_iFormHeight );
				m_infoTabPage.ImageIndex = 13;
				break;
			}
			case "ZenleRex.InfoCHM":
			case InfoStyles.AltCHM:
			{
				this.m_information = new InfoCHM( GlobalsRR, infoDockExtender, this.m_iFormsWidth, this.m_iFormHeight );
				m_infoTabPage.ImageIndex = 14;
				break;
			}
			case "ZenleRex.InfoTaxCut":
			case InfoStyles.AltTaxCut:
			{
				this.m_information = new InfoTaxCut( GlobalsRR, infoDockExtender, this.m_iFormsWidth, this.m_iFormHeight );
				m_infoTabPage.ImageIndex = 17;
				break;
			}
			case "ZenleRex.InfoTaxFAQs":
			case InfoStyles.AltTaxFAQs:
			{
				this.m_information = new InfoTaxFAQs( GlobalsRR, infoDockExtender, this.m_iFormsWidth, this.m_iFormHeight );
				m_infoTabPage.ImageIndex = 21;
				break;
			}
			case "ZenleRex.InfoWinHelp2":
			case InfoStyles.AltWinHelp2:
			{
				this.m_information = new InfoWinHelp2( GlobalsRR, infoDockExtender, this.m_iFormsWidth, this.m_iFormHeight );
				m_infoTabPage.ImageIndex = 18;
				break;
			}
			case "ZenleRex.InfoWinHelp3":
			case InfoStyles.AltWinHelp3:
			{
				this.m_information = new InfoWinHelp3( GlobalsRR, infoDockExtender, this.m_iFormsWidth, this.m_iFormHeight );
				m_infoTabPage.ImageIndex = 16;
				break;
			}
			case "ZenleRex.InfoTaxCut3":
			{
				this.m_information = new InfoTaxCut3( GlobalsRR, infoDockExtender, this.m_iFormsWidth, this.m_iFormHeight );
				m_infoTabPage.ImageIndex = 22;
				break;
			}
			case "ZenleRex.InfoIRS24":
			{
				this.m_information = new InfoIRS24( GlobalsRR, infoDockExtender, this.m_iFormsWidth, this.m_iFormHeight );
				m_infoTabPage.ImageIndex = 15;
				break;
			}
			case "ZenleRex.InfoIRS18":
			{
				this.m_information = new InfoIRS18( GlobalsRR, infoDockExtender, this.m_iFormsWidth, this.m_iFormHeight );
				m_infoTabPage.ImageIndex = 23;
				break;
			}
			case "ZenleRex.InfoTaxCut2":
			case InfoStyles.AltTaxCut2:
			{
				this.m_information = new InfoTaxCut2( GlobalsRR, infoDockExtender, this.m_iFormsWidth, this.m_iFormHeight );
				m_infoTabPage.ImageIndex = 19;
				break;
			}
			case "ZenleRex.InfoIRS26":
			{
				this.m_information = new InfoIRS26( GlobalsRR, infoDockExtender, this.m_iFormsWidth, this.m_iFormHeight );
				m_infoTabPage.ImageIndex = 24;
				break;
			}
			case "ZenleRex.InfoIRS60":
			{
				this.m_information = new InfoIRS60( GlobalsRR, infoDockExtender, this.m_iFormsWidth, this.m_iFormHeight );
				m_infoTabPage.ImageIndex = 20;
				break;
			}
			// An unknown style only shows an error, and m_information keeps whatever value it had,
			// so the Initialize step below is skipped when that value is null.
			default:
				ShowMessage(this, "Unknown info type.", "Unknown info type.", MessageKind.Error);
				break;
		}
			// Initialize must run before LoadInformationData; both run only when a view exists.
			if( this.m_information != null )
			{
				((InfoBase)this.m_information).Initialize();
				((InfoBase)this.m_information).LoadInformationData();
			}
		}
		
		
		/// <summary>
		/// Resizes the form title and list controls when the font scale setting changes; the check
		/// against the cached factor keeps normal repaints from resizing anything.
		/// </summary>
		private void Forms_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Panel panel = null;
			
			panel = ((TabPage)sender).Control as Panel;
			
			if( panel == null )
				return;

			/// Get the current font scaling factor
			float fScaleFactor = FormFontSize / 100.0f;

			// Controls are resized only when the factor differs from the one last applied. For
			// example, with a factor of 1.25 and a base width of 400, the width becomes 500.
			if( this.m_fScaleFactor != fScaleFactor )
			{
				/// Resize the forms by the scaling factor.
				int iWidth = (int) (this.m_iFormsWidth * fScaleFactor);
				int iHeight = (int) (m_iFormHeight * fScaleFactor);

				// The factor is cached before the loop, so the next paint with the same setting
				// skips all of this work.
				this.m_fScaleFactor = fScaleFactor;
				
				foreach( Control entry in panel.Controls )
				{
					// Controls that do not implement ITaxFormView are skipped; among the rest,
					// only the two named controls are resized.
					ITaxFormView subform = entry as ITaxFormView;
					
					if( subform == null )
						continue;
					
					if( entry.Name == "lbTitle" )
					{
						entry.Size = new Size( iWidth, iHeight );
					}
					else if( entry.Name == "lbTaxForms" )
					{
						// The list is placed directly below the title, at a vertical offset of one
						// scaled form height.
						entry.Location = new Point(0, iHeight);
						entry.SetBounds(0, iHeight, iWidth, iHeight);
						entry.Size = new Size( iWidth, iHeight );
					}
				}
			}
		}

		/// <summary>
		/// Menu item handler.
		/// </summary>
		/// <param name="itemMenu"></param>
		protected void FileOpenSubMenu(ToolStripMenuItem itemMenu)
		{
			// Picks the docking group that matches the selected main tab: index 0 uses
			// m_p1040Info, index 1 uses m_formsGroups, and any other index uses m_extendInfo.
			TabControl myTabControl = null;

			if( this.m_formTabControl.SelectedIndex == 0 )
			{
				if( m_p1040Info.ActiveLeaf != null )
					myTabControl = ((TabGroupLeaf)m_p1040Info.ActiveLeaf).GroupControl as TabControl;
			}
			else if( this.m_formTabControl.SelectedIndex == 1 )
			{
				if( this.m_formsGroups.ActiveLeaf != null )
					myTabControl = ((TabGroupLeaf)this.m_formsGroups.ActiveLeaf).GroupControl as TabControl;
			}
			else  if( this.m_extendInfo.ActiveLeaf != null )
				myTabControl = ((TabGroupLeaf)this.m_extendInfo.ActiveLeaf).GroupControl as TabControl;

			// The second drop-down item is enabled only when the active leaf's tab control has a
			// selected tab; in every other case control falls through to the line that disables
			// it.
			if( myTabControl != null )
				if( myTabControl.SelectedTab != null )
				{
					itemMenu.DropDownItems[1].Enabled = true;
					return;
				}
			
			itemMenu.DropDownItems[1].Enabled = false;
		}
		
		/// <summary>
		/// To be called when a menu item form one of the forms tax file history is selected.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected void ForceOpenTaxFile(object sender, EventArgs e)
		{
			// The menu item's Tag is expected to hold the file path to open.
			ToolStripMenuItem itemMenu = sender as ToolStripMenuItem;
			
			string strFile = itemMenu.Tag as string;
			
			// Any pending save prompt comes first; choosing Cancel there leaves the current file
			// open and opens nothing.
			if( CheckForClosingFile() == DialogResult.Cancel )
				return;
			
			OpenTaxFile( strFile );
		}
		
		
		/// <summary>
		/// Creates the calculator for the current return.
		/// </summary>
		/// <param name="fPromptUser"></param>
		/// <param name="fDoDataSync"></param>
		private void LoadCalculator( bool fPromptUser, bool fDoDataSync )
		{
			// m_currentReturn is replaced even when LoadTaxFile returns null, which happens for an
			// unknown style.
			m_currentReturn = LoadTaxFile( fPromptUser, m_iCurrentIndexFormType, fDoDataSync );
			
			if( m_currentReturn != null )
				GlobalsRR.CalculatorDescription = ((ReturnCalculator)m_currentReturn).GetDescription();
		}
		
		/// <summary>
		/// Creates the calculator that matches the info style of the given return and recalculates the return.
		/// </summary>
		/// <param name="fPromptUser"></param>
		/// <param name="iReturnIndex"></param>
		/// <param name="fDoDataSync">If true, the calculator syncs its data after creation.</param>
		/// <returns></returns>
		private IReturnCalculator LoadTaxFile( bool fPromptUser, int iReturnIndex, bool fDoDataSync )
		{
			// The style is read for the given return index, not for the current return, so this
			// works for a parent return loaded next to the current one.
			string strType = GlobalsRR.GetData( iReturnIndex, FormInfoRR.FileInfoPage, FormInfoRR.InfoStyleKey ).ToString();

			// IsLoading stays true for the calculator build and the full recalculation below, and
			// is reset just before returning.
			GlobalsRR.IsLoading = true;

			IReturnCalculator calc = null;

			switch( strType )
			{
				// Each style string maps to one calculator class, and only the TaxCut3 calculator
				// receives fPromptUser. Keep these labels in step with InitInformation.
				case "ZenleRex.Information":
					calc = new CalcInformation( GlobalsRR, iReturnIndex );
					break;
				case "ZenleRex.InfoWinHelp":
					calc = new CalcWinHelp( GlobalsRR, iReturnIndex );
					break;
				case "ZenleRex.InfoCHM":
				case InfoStyles.AltCHM:
					calc = new CalcCHM( GlobalsRR, iReturnIndex );
					break;
				case "ZenleRex.InfoTaxCut":
				case InfoStyles.AltTaxCut:
					calc = new CalcTaxCut( GlobalsRR, iReturnIndex );
					break;
				case "ZenleRex.InfoTaxFAQs":
				case InfoStyles.AltTaxFAQs:
					calc = new CalcTaxFAQs( GlobalsRR, iReturnIndex );
					break;
				case "ZenleRex.InfoWinHelp2":
				case InfoStyles.AltWinHelp2:
					calc = new CalcWinHelp2( GlobalsRR, iReturnIndex );
					break;
				case "ZenleRex.InfoWinHelp3":
				case InfoStyles.AltWinHelp3:
					calc = new CalcWinHelp3( GlobalsRR, iReturnIndex );
					break;
				case "ZenleRex.InfoTaxCut3":
					calc = new CalcTaxCut3( GlobalsRR, iReturnIndex, fPromptUser );
					break;
				case "ZenleRex.InfoIRS24":
					calc = new CalcIRS24( GlobalsRR, iReturnIndex );
					break;
				case "ZenleRex.InfoIRS18":
					calc = new CalcIRS18( GlobalsRR, iReturnIndex );
					break;
				case "ZenleRex.InfoTaxCut2":
				case InfoStyles.AltTaxCut2:
					calc = new CalcTaxCut2( GlobalsRR, iReturnIndex );
					break;
				case "ZenleRex.InfoIRS26":
					calc = new CalcIRS26( GlobalsRR, iReturnIndex );
					break;
				case "ZenleRex.InfoIRS60":
					calc = new CalcIRS60( GlobalsRR, iReturnIndex );
					break;
				// For an unknown style, calc stays null, but the refresh and recalculation below
				// still run.
				default:
					ShowMessage( this,
						"Unknown return type: '" + strType + "'.",
						"Unknown return type: '" + strType + "'.",
						MessageKind.Error );
					break;
			}

			// The data sync runs only when the caller asks for it and a calculator was created.
			if( fDoDataSync && calc != null )
				calc.DoDataSync();

			// The order is fixed: refresh forms, run the pre-calculation form, calculate
			// everything, and then run the post-calculation form.
			FormInfoRR.RefreshForms( GlobalsRR );
			GlobalsRR.CalculateForm( FormInfoRR.PreCalcForm );
			GlobalsRR.CalculateAll();
			GlobalsRR.CalculateForm( FormInfoRR.PostCalcForm );

			GlobalsRR.IsLoading = false;

			return calc;
		}
		
		/// <summary>
		/// Menu handler to open a return.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected void ProcessOpenReturn( object sender, System.EventArgs e )
		{
			// When the portal opens files by itself, the portal window is brought forward instead
			// of showing this app's open dialog.
			if( MessagePump.PortalOpenAuto == true )
			{
				MessagePump.OActivatePortalWnd();
				return;
			}

			this.OpenReturn();
		}
		
		/// <summary>
		/// Menu handler to open the most recent return.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected void ProcessOpenLastReturn( object sender, System.EventArgs e )
		{
			// Quick open skips the dialog and opens only the last file; if there is no last file,
			// it behaves like a cancel.
			this.OpenReturn( true );
		}
		
		private void OpenReturn()
		{
			this.OpenReturn( false );
		}
		
		/// <summary>
		/// Lets the user pick a return and loads it into the calculators.
		/// </summary>
		/// <param name="fQuickOpen">If true, only the most recent file is opened.</param>
		private void OpenReturn( bool fQuickOpen )
		{
			int					iMaxForms = GetMaxFormCount();
			int					p1040, iCurrCount;
			SaveOpenDlg			myDlg;
			StringCollection	collPortals;
			int					iFormCount;
			
			// The form limit is checked only outside trial mode or when a trial license object
			// exists, so m_licTrial is never read while it is null. Trial mode with no license
			// object skips the whole check.
			if( !TrialMode || this.m_licTrial != null )
			{
				// Opening is refused when the form count has reached the limit, or, in trial mode,
				// when the trial is inactive or flagged.
				if ((FormCount >= iMaxForms) ||
					((TrialMode && !m_licTrial.IsTrialActive) || (TrialMode && m_licTrial.IsHacked)))
				{
					string formCount = System.Convert.ToString( iMaxForms );

					ShowMessage( this, 
						"Sorry, but ZenleRex has been configured to accept up to \n" + formCount + 
						" forms, and you are trying to open one more. You must purchase a version with more forms\n" +
						"in order to add more forms to any return you do.", "ZenleRex " + formCount + " form limit exceeded", MessageKind.Error );
				
					return;
				}
			}
			
			// Any save prompt for the current file comes before the forms are destroyed.
			if( CheckForClosingFile() == DialogResult.Cancel )
				return;

			FormManagerRR.DestroyForms();

			// p1040 = -1 and iCurrCount = 0 mean that no previous return exists to restore if the
			// user cancels.
			p1040 = -1;
			iCurrCount = 0;
			
			if( GlobalsRR.GetReturnCount() != 0 )
			{
				p1040 = m_iCurrentIndexFormType;
				// The previous return's count is read from the ZZ_MagicMarker key so that it can
				// be reloaded into the globals on cancel.
				iCurrCount = System.Convert.ToInt32( GlobalsRR.GetData( FormInfoRR.FileInfoPage, "ZZ_MagicMarker" ) );
			}
			
			// A new return slot becomes current before the dialog runs, so the dialog fills that
			// slot.
			m_iCurrentIndexFormType = FormInfoRR.AllocateReturn( true ).Index;

			myDlg = new SaveOpenDlg( true );

			// In quick-open mode, a missing last file is treated as a cancel and no dialog is
			// shown.
			bool fNoLastFile = fQuickOpen && !myDlg.SelectLastFile();

			DialogResult res = fNoLastFile ? DialogResult.Cancel : myDlg.ShowDialog( this );
			
			if( fNoLastFile || myDlg.DialogCancelled )
			{
				// On cancel, the new slot is freed, and the previous return is reloaded and made
				// current again if one existed.
				FormInfoRR.FreeReturn( m_iCurrentIndexFormType );
					
				if( iCurrCount != 0 && p1040 != -1 )
				{
					/// Load the form selected 
					int iRetRes = GlobalsRR.LoadTaxIntoGlobals( iCurrCount );

					m_iCurrentIndexFormType = p1040;

					// The first listed return is selected again only when returns and list entries
					// exist.
					if( GlobalsRR.GetReturnCount() != 0 && this.m_returnsList != null && this.m_returnsList.Count > 0 )
						this.m_returnsList.SelectReturn( 0 );
				}
				
				myDlg.Dispose();
				GC.Collect();
				return;
			}

			// The portal form list is copied out before the dialog is disposed, because it is
			// needed later to recalculate those forms.
			collPortals = myDlg.PortalCollection;

			myDlg.Dispose();

			GC.Collect();

			iFormCount = System.Convert.ToInt32( GlobalsRR.GetData( FormInfoRR.FileInfoPage, "ZZ_MagicMarker" ) );

			// If the file info values under keys 922 or 923 are empty, or the ZZ_MagicMarker count
			// is zero, the method stops before the wait cursor is set.
			if( GlobalsRR.GetData( FormInfoRR.FileInfoPage, "922" ).ToString().Length == 0 ||
				GlobalsRR.GetData( FormInfoRR.FileInfoPage, "923" ).ToString().Length == 0 ||
				iFormCount == 0 )
				return;

			try 
			{
				this.Cursor = Cursors.WaitCursor;
				CloseConnectedFiles();
				
				// dTmp keeps the parent return's refund total from before the selected file loads;
				// it stays 0 when there is no parent.
				double	dTmp = 0;
				
				if( GlobalsRR.IsDBFile )
				{
					/// Open the parent file.
					int iOtherIndex = GlobalsRR.OtherGlobalIndex;
					
					// An OtherGlobalIndex of -1 means the database file has no parent, so the
					// other index is cleared instead.
					if( iOtherIndex != -1 )
					{
						// The parent's display name is its key 922 value, a backslash, and its key
						// 923 value.
						string	strPortalTaxFile = GlobalsRR.GetData( iOtherIndex, FormInfoRR.FileInfoPage, "922" ) +
							"\\" + GlobalsRR.GetData( iOtherIndex, FormInfoRR.FileInfoPage, "923" );
						int		iPortalFormCount = Convert.ToInt32( GlobalsRR.GetData( iOtherIndex, FormInfoRR.FileInfoPage, "ZZ_MagicMarker" ));
						
						GlobalsRR.LoadTaxIntoGlobals( iPortalFormCount );

						// Key 924 is written only when it still reads zero, so an existing value
						// is never overwritten.
						if( Convert.ToInt32( GlobalsRR.GetData( FormInfoRR.FileInfoPage, "924" ) ) == 0 )
							GlobalsRR.SetData( FormInfoRR.FileInfoPage, "924", iFormCount );

						// The parent calculator is built with prompting on and without a data
						// sync, and it is added to the returns list ahead of the selected return.
						IReturnCalculator parentCalc = this.LoadTaxFile( true, iOtherIndex, false );

						this.m_returnsList.AddReturn( strPortalTaxFile, iPortalFormCount, parentCalc );

						// The parent's refund is captured here, after its calculator has run, for
						// the comparison near the end of the method.
						dTmp = GlobalsRR.GetDataDouble( FormInfoRR.RootPage, FormInfoRR.RefundTotal );

						if( parentCalc != null )
							parentCalc.Refresh( true );

						if( collPortals != null )
						{
							foreach( string tmpForm in collPortals )
							{
								GlobalsRR.CalculateForm( tmpForm );
							}
						}

						if( MessagePump.PortalViewOpen && this.m_forms != null )
							this.m_forms.ShowForm( FormInfoRR.PortalForm );

						this.ProcessLoadOptionsDispText( null, null );
					}
					else
					{
						GlobalsRR.ClearOtherIndex();
					}
				}
				
				/// Load the form selected 
				GlobalsRR.LoadTaxIntoGlobals( iFormCount );

				if( GlobalsRR.IsDBFile )
					GlobalsRR.SetData( FormInfoRR.FileInfoPage, FormInfoRR.PreviousRefund, dTmp );

				// The calculator is built with prompting on and without a data sync; it becomes
				// m_currentReturn.
				this.LoadCalculator( true, false );
			
				/// Finally set the title bar to have the current file name.
				string	formattedFileName = GlobalsRR.GetData( FormInfoRR.FileInfoPage, "922" ) + "\\" + 
					GlobalsRR.GetData( FormInfoRR.FileInfoPage, "923" );

				// In portal view the title ends with the separator and shows no file name;
				// otherwise the file name follows the separator.
				this.Text = MessagePump.PortalViewOpen ? m_strPortalTitle + VersionInfo.Label + m_strTitleSeparator : this.m_strTitle + VersionInfo.Label + m_strTitleSeparator + formattedFileName;
				
				/// Reset the change counter
				GlobalsRR.ResetChanged();
				
				if( GlobalsRR.IsDBFile )
				{
					GlobalsRR.OpenFileDB.ResetChanged();
				
					// A database file is added as linked to GlobalsRR.LinkedReturn; other files
					// are added as plain returns.
					this.m_returnsList.AddLinkedReturn( GlobalsRR.LinkedReturn, formattedFileName, iFormCount, this.m_currentReturn );
				}
				else
				{
					this.m_returnsList.AddReturn( formattedFileName, iFormCount, this.m_currentReturn );
				}
				
				if( !((ReturnCalculator)this.m_currentReturn).IsAdvertising )
					this.m_currentReturn.HideAdvertisingPanel( true );

				// The portal forms are recalculated again here, now against the selected return.
				if( collPortals != null )
				{
					foreach( string tmpForm in collPortals )
					{
						GlobalsRR.CalculateForm( tmpForm );
					}
				}

				if( MessagePump.PortalViewOpen && this.m_forms != null )
					this.m_forms.ShowForm( FormInfoRR.PortalForm );

				/// ReWrite the main text of the calculator.
				this.ProcessLoadOptionsDispText( null, null );

				m_SyncWithPortal_menu.Enabled = true;
				EnableReturnMenus( true );

				// A null path sends the next save prompt to Save As, unless the portal view is
				// open with auto open.
				this.m_strlCurrentTaxFile = null;

				if( GlobalsRR.IsDBFile )
				{
					// Example: if the parent refund was 1200 and the new total is 1500, the
					// current return is refreshed; at 1000 it is not. Either way, the old value is
					// stored as the parent's previous refund.
					double dNewRefund = GlobalsRR.GetDataDouble( FormInfoRR.RootPage, FormInfoRR.RefundTotal );

					GlobalsRR.SetData( GlobalsRR.OtherGlobalIndex, FormInfoRR.FileInfoPage, FormInfoRR.PreviousRefund, dTmp );

					if( dNewRefund > dTmp )
						this.m_currentReturn.Refresh( true );
				}

				// RecalcPage is recalculated when any of the four totals is positive, including
				// the one read from RecalcPage2.
				if( GlobalsRR.GetTotal( FormInfoRR.RecalcPage, FormInfoRR.RecalcKey1 ) > 0 ||
					GlobalsRR.GetTotal( FormInfoRR.RecalcPage, FormInfoRR.RecalcKey2 ) > 0 ||
					GlobalsRR.GetTotal( FormInfoRR.RecalcPage, FormInfoRR.RecalcKey3 ) > 0 ||
					GlobalsRR.GetTotal( FormInfoRR.RecalcPage2, FormInfoRR.RecalcKey4 ) > 0 )
				{
					GlobalsRR.CalculateForm( FormInfoRR.RecalcPage );
				}

				if( MessagePump.PortalViewOpen )
					MessagePump.ONotifyFileOpened();
			}
			finally
			{
				// The finally block restores the cursor and redraws even when loading throws.
				this.Cursor = Cursors.Default;
				this.Refresh();
				this.ProcessLoadOptionsDispText( null, null );
			}
		}
		
		
		/// <summary>
		/// To be called when the file needs to be checked to see if it should be saved.
		/// </summary>
		/// <returns></returns>
		public void VerifySave()
		{
			// Nothing is asked when there are no changes, or when the path or name still holds
			// NoData.
			if( GlobalsRR.IsUnchanged )
				return;

			string	strPath = GlobalsRR.GetData( FormInfoRR.FileInfoPage, "922" ).ToString();
			string	strName = GlobalsRR.GetData( FormInfoRR.FileInfoPage, "923" ).ToString();
			
			if( strPath.Equals(FormInfoRR.NoData) || strName.Equals(FormInfoRR.NoData) )
				return;
			
			// The user can answer only Yes or No here; on Yes, Save is used when a current path is
			// known, and Save As otherwise.
			DialogResult dr = MessageBox.Show( 
				Localizer.GetMessage( MessageId.SaveChanges ),
				this.m_strTitle + VersionInfo.Label, 
				MessageBoxButtons.YesNo, MessageBoxIcon.Question );
			
			if( dr == DialogResult.No )
				return;
			
			if( dr == DialogResult.Yes )
			{
				if( this.m_strlCurrentTaxFile != null && m_strlCurrentTaxFile.Length > 0 )
				{
					ProcessSaveTaxFile( null, null );
					return;
				}
				
				ProcessSaveAsTaxFile( null, null );
			}
		}


		/// <summary>
		/// To be called when the file needs to be checked to see if it should be closed.
		/// </summary>
		/// <returns></returns>
		private DialogResult CheckForClosingFile()
		{
			// Yes is the default, so callers continue when there is nothing to save; callers test
			// only for Cancel.
			DialogResult	drRet = DialogResult.Yes;
			
			if( !GlobalsRR.IsUnchanged )
			{
				string	strPath = GlobalsRR.GetData( FormInfoRR.FileInfoPage, "922" ).ToString();
				string	strName = GlobalsRR.GetData( FormInfoRR.FileInfoPage, "923" ).ToString();
				
				// A file with no path or name is closed without any prompt.
				if( strPath.Equals(FormInfoRR.NoData) || strName.Equals(FormInfoRR.NoData) )
					return drRet;
				
				drRet = MessageBox.Show( this, 
					Localizer.GetMessage( MessageId.SaveBeforeClose ),
					this.m_strTitle + VersionInfo.Label, 
					MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question );
			
				if( drRet == DialogResult.Cancel )
					return DialogResult.Cancel;

				if( drRet == DialogResult.Yes )
				{
					// Save is used without asking for a name when a current path exists, or when
					// the portal opens files by itself; otherwise Save As runs.
					if(	(this.m_strlCurrentTaxFile != null && m_strlCurrentTaxFile.Length > 0) || ( MessagePump.PortalViewOpen && MessagePump.PortalOpenAuto) )
					{
						this.ProcessSaveTaxFile( null, null );
					}
					else
						ProcessSaveAsTaxFile( null, null );
				}
			}
			
			return drRet;
		}
		
		
		/// <summary>
		/// To be called when a tax file should be opened from disk.
		/// </summary>
		/// <param name="strFilePath"></param>
		private void OpenTaxFile(string strFilePath)
		{
			try
			{
				// The loader receives the four pieces of state it may change, and they are copied
				// back below whether or not Load succeeds.
				TaxFileLoader	loader = new TaxFileLoader(this);
				
				loader.IndexToUse = this.m_iCurrentIndexFormType;
				loader.ForInfoPersonalCalc = this.m_currentReturn;
				loader.StrOptional = this.m_strlCurrentTaxFile;
				loader.ListOfFiles = this.m_collOfTaxFormFiles;
				
				bool	fOk = loader.Load( strFilePath ) ;
				
				this.m_iCurrentIndexFormType = loader.IndexToUse;
				this.m_currentReturn = loader.ForInfoPersonalCalc;
				this.m_strlCurrentTaxFile = loader.StrOptional;
				this.m_collOfTaxFormFiles = loader.ListOfFiles;
				
				// UpdateAfterOpen runs before the warning counts are read, so it sees the state
				// the loader left.
				this.UpdateAfterOpen();

				double dWarnings = GlobalsRR.GetDataDouble( FormInfoRR.WarningsPage, FormInfoRR.WarningCount );
				double dErrors = GlobalsRR.GetDataDouble( FormInfoRR.WarningsPage, FormInfoRR.ErrorCount );

				// A single notice is shown when either count is positive, and then the pending
				// warnings are listed.
				if( dWarnings > 0 || dErrors > 0 )
				{
					DialogResult res = MessageBox.Show( this, 
						m_strOpenWarningsMsg, 
						this.m_strTitle + VersionInfo.Label, 
						MessageBoxButtons.OK, MessageBoxIcon.Information );

					TaxWarnings.ShowPending();
				}
			}
			catch( Exception ex )
			{
				// Any failure while opening is reported only as the exception message.
				DialogResult result = MessageBox.Show( ex.Message );
			}
		}
		
		
		/// <summary>
		/// Makes a backup copy of the current tax file.
		/// </summary>
		/// <param name="fCompact">If true, the file is compacted first and errors are reported.</param>
		private void BackupTaxFile( bool fCompact )
		{
			// With no current file there is nothing to back up.
			if( this.m_strlCurrentTaxFile == null || this.m_strlCurrentTaxFile.Length == 0 )
				return;

			try
			{
				if( fCompact )
				{
					TaxFileCompactor compactor;

					// The compactor is given the file password only when one is set.
					if( GlobalsRR.FilePassword != null && GlobalsRR.FilePassword.Length != 0 )
						compactor = new TaxFileCompactor( this.m_strlCurrentTaxFile, GlobalsRR.FilePassword );
					else
						compactor = new TaxFileCompactor( this.m_strlCurrentTaxFile );

					compactor.Compact();
					compactor.Close();
					compactor = null;

					GC.Collect();
				}

				// The backup path is the current path plus BackupExtension.
				string strBackup = this.m_strlCurrentTaxFile + FormInfoRR.BackupExtension;

				// Any existing backup is deleted first, because File.Copy without overwrite throws
				// when the target exists.
				if( File.Exists( strBackup ) )
					File.Delete( strBackup );

				File.Copy( this.m_strlCurrentTaxFile, strBackup );
			}
			catch( Exception ex )
			{
				// Errors are shown only when compacting was requested; plain backup failures pass
				// silently.
				if( fCompact )
					ShowMessage( this, FormInfoRR.BackupErrorPrefix + ex.Message, FormInfoRR.BackupErrorPrefix + ex.Message, MessageKind.Error );
			}
		}
		
		
		/// <summary>
		/// To be called when a file should be opened.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected void ProcessOpenTaxFile( object sender, System.EventArgs e )
		{
			// With the portal open and opening files by itself, its process window is shown
			// instead of the file dialog.
			if( MessagePump.PortalViewOpen && MessagePump.PortalOpenAuto )
			{
				MessagePump.OShowProcessWindow();
				return;
			}
			
			// In portal view, the base filter is wrapped by the portal format string.
			if( MessagePump.PortalViewOpen )
				m_openFileDialog.Filter = String.Format(m_sPortalFilterFormat, this.m_sFilter);
			else
				m_openFileDialog.Filter = String.Format("{0}", this.m_sFilter);

			m_openFileDialog.InitialDirectory = ZenleRex.TaxEngine.ApplicationStorage.TaxFileSaveDir;
			
			if( m_openFileDialog.ShowDialog( this ) == DialogResult.OK )
			{
				this.OpenTaxFile( m_openFileDialog.FileName );
				// The chosen folder is saved, so the next dialog starts there.
				ZenleRex.TaxEngine.ApplicationStorage.TaxFileSaveDir = Path.GetDirectoryName(m_openFileDialog.FileName);

				if( MessagePump.PortalViewOpen )
					MessagePump.ONotifyFileOpened();
			}
			
			m_openFileDialog.Dispose();
		}
		
		
		/// <summary>
		/// To be called when the current return should be closed.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected void ProcessCloseTaxFile( object sender, System.EventArgs e )
		{
			// The result is not used; a cancelled close has no other effect.
			bool	fResult = this.CloseTaxFile();
		}
		
		
		private bool CloseTaxFile() 
		{
			// Returns false only when the user cancels the save prompt; every other path returns
			// true.
			if( this.CheckForClosingFile() == DialogResult.Cancel )
				return false;

			// The form count is saved at most once per flag set, because the flag is cleared right
			// after.
			if( this.m_fSaveFormCount )
			{
				ZenleRex.TaxEngine.ApplicationStorage.SaveFormCount( FormCount );
				this.m_fSaveFormCount = false;
			}

			try
			{
				this.Cursor = Cursors.WaitCursor;

				// The return is released only when the portal is neither open nor auto-opening.
				if( !MessagePump.PortalViewOpen && !MessagePump.PortalOpenAuto )
					GlobalsRR.ReleaseReturn();
				
				if( GlobalsRR.IsDBFile )
				{
					// For database files, the return registered under the index stored at key 924
					// is also closed.
					int iF1040Index = GlobalsRR.GetDataInt( FormInfoRR.FileInfoPage, "924" );
					
					IReturnCalculator infoB = this.m_returnsList.GetReturnForIndex( iF1040Index );

					if( infoB != null )
						infoB.CloseReturn();
				}
				
				// The globals, the list entry and the calculator are closed in that order, and the
				// file is then dropped from the open-file collection.
				GlobalsRR.CloseCurrentReturn();
				this.m_returnsList.RemoveCurrent();
				this.m_currentReturn.CloseReturn();
			
				if( this.m_collOfTaxFormFiles != null && m_collOfTaxFormFiles.Contains( this.m_strlCurrentTaxFile ) )
				{
					m_collOfTaxFormFiles.Remove( this.m_strlCurrentTaxFile );
				}
						
				// When no returns remain, the theme, calculator and title are reset, and both
				// views are notified and dropped; otherwise the first remaining return is
				// selected.
				if( GlobalsRR.GetReturnCount() == 0 || this.m_returnsList.Count == 0 )
				{		
					TabControl.ThemeColor = Color.LightSkyBlue;
					
					ResetInfoPersonalCalc();
					
					this.Text = MessagePump.PortalViewOpen ? m_strPortalTitle + VersionInfo.Label + m_strTitleSeparator : this.m_strTitle + VersionInfo.Label;
					
					this.m_strlCurrentTaxFile = "";
					
					if( this.m_forms != null )
						this.m_forms.ClosingForm();

					this.m_forms = null;
					
					if( this.m_information != null )
						((InfoBase) this.m_information).ClosingForm();
					
					this.m_information = null;
				}
				else
				{
					this.m_returnsList.SelectReturn(0);
				}
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}

			return true;
		}
				
		
		/// <summary>
		/// To be called when the user wants to change the form layout.
		/// </summary>
		/// <param name="iForm"></param>
		public void SwitchToForm( int iForm )
		{
			// Shows the forms page and unchecks the switch item; indexes at or beyond the panel's
			// control count change the page but select no form.
			this.m_formTabControl.SelectedTab = this.m_taxFormsPage;

			this.m_wndSwitchForm.Checked = false;

			if( iForm < this.m_panelForms.Controls.Count ) 
			{
				GlobalsRR.Currentpage = "Form Page " + iForm.ToString();

				ProcessSwitchTaxForm( this.m_panelForms.Controls[iForm], null );
			}
		}
		
		
		/// <summary>
		/// To be called when the form layout has changed.
		/// </summary>
		/// <param name="iForm"></param>
		public void SwitchToForm2( int iForm )
		{
			// 97 and 99 only show a layout message and return before the forms page is selected;
			// any other value selects the form at that index and checks the switch item.
			if( iForm == 97 )
			{
				DisplayAvailableForms();
				return;
			}
			else if( iForm == 99 )
			{
				this.DisplaySelectedForms();
				return;
			}


			this.m_formTabControl.SelectedTab = this.m_taxFormsPage;

			this.m_wndSwitchForm.Checked = true;

			if( iForm < this.m_panelForms.Controls.Count ) 
			{
				GlobalsRR.Currentpage = "Form Page " + iForm.ToString();

				ProcessSwitchTaxForm( this.m_panelForms.Controls[iForm], null );
			}
		}
		
		
		/// <summary>
		/// To be called when the list of available forms needs to be displayed.
		/// </summary>
		private void DisplayAvailableForms()
		{
			// The message depends only on whether the form layout is the state layout.
			bool bUseStateFormLayout = FormInfoRR.FormLayoutType == LayoutTypes.LayoutType_State;

			TaxCalc		tc = this;
			string mess;
			
			if( bUseStateFormLayout == false)
			{
				mess = "You are using TaxCut's part/section layout.  \nTherefore, the complete list of TaxCut's forms is shown.";
			}
			else
			{
				mess = "You are using the form layout by state.  Therefore, the complete list of TaxCut's forms and state forms are shown.";
			}
				
			DialogResult result = MessageBox.Show( tc,
				mess,
				this.m_strTitle + VersionInfo.Label, 
				MessageBoxButtons.OK, MessageBoxIcon.Information ); 
		}
		
		
		private void DisplaySelectedForms()
		{
			bool bUseStateFormLayout = FormInfoRR.FormLayoutType == LayoutTypes.LayoutType_State;

			TaxCalc		tc = this;
			string mess;
			
			if( bUseStateFormLayout == false)
			{
				mess = "You are using TaxCut's part/section layout.  \nYou may change this in File/Options/Form Layout.  Therefore, the complete list of forms in TaxCut is shown.";
			}
			else
			{
				mess = "You are using the form layout by state. You may change this in File/Options/Form Layout. Therefore, the complete list of forms in TaxCut are shown.";
			}
				
			DialogResult result = MessageBox.Show( tc, 
				mess, 
				this.m_strTitle + VersionInfo.Label, 
				MessageBoxButtons.OK, MessageBoxIcon.Information ); 
		}
		
		
		public void SelectFormPage( int iForm )
		{
		}
		
		
		/// <summary>
		/// Asks the user to confirm saving a linked return.
		/// </summary>
		/// <param name="strMyPath"></param>
		/// <returns></returns>
		public bool SaveToFile( string strMyPath )
		{
			// Non-database files return false without asking; otherwise the result is true only
			// when the user answers Yes.
			if( !GlobalsRR.IsDBFile )
				return false;

			return MessageBox.Show( this, 
				Localizer.Format( MessageId.ConfirmLinkedSave, strMyPath ), 
				this.m_strTitle + VersionInfo.Label, 
				MessageBoxButtons.YesNo, MessageBoxIcon.Question ) == DialogResult.Yes;
		}
		
		/// <summary>
		/// To be called when the user wants to cancel.
		/// </summary>
		/// <param name="strMsg"></param>
		/// <returns></returns>
		public bool CancelAs( string strMsg )
		{
			// Returns true only when the user answers Yes.
			return MessageBox.Show( this,
				Localizer.Format( MessageId.ConfirmCancel, strMsg ), 
				this.m_strTitle + VersionInfo.Label, 
				MessageBoxButtons.YesNo, MessageBoxIcon.Question ) == DialogResult.Yes;
		}
		
		
		public void ShowPurchaseDialog()
		{
			// Each dialog method here creates its dialog, shows it modally over this window, and
			// then disposes it.
			PurchaseMsg dlgMsg = new PurchaseMsg();
			DialogResult res = dlgMsg.ShowDialog( this );
			dlgMsg.Dispose();
		}
		
		
		public void ShowPurchaseReminder()
		{
			// The true argument is the only difference from ShowPurchaseDialog.
			PurchaseMsg dlgMsg = new PurchaseMsg( true );
			dlgMsg.ShowDialog( this );
			dlgMsg.Dispose();
		}
		
		
		public void ShowLicenseDialog()
		{
			LicenseDialog licDlg = new LicenseDialog();
			DialogResult res = licDlg.ShowDialog( this );
			licDlg.Dispose();
		}
		
		
		/// <summary>
		/// To be called when the blocked export window should be displayed.
		/// </summary>
		/// <param name="strMessTitle"></param>
		/// <param name="strMessageStd"></param>
		/// <param name="strMessPro"></param>
		public void DisplayProExportBlocked(string strMessTitle, string strMessageStd, string strMessPro)
		{
			NoLicense	noLicMsg = new NoLicense( strMessTitle );
			
			// The state layout shows the standard message; every other layout shows the pro
			// message.
			if( FormInfoRR.FormLayoutType == LayoutTypes.LayoutType_State )
				noLicMsg.TxMsg = strMessageStd;
			else
				noLicMsg.TxMsg = strMessPro;
			
			noLicMsg.ShowDialog( this );
			noLicMsg.Dispose();
		}
		
		
		public void ShowOptions()
		{
			this.ProcessOptions( null, null );
		}
		
		
		public void ShowFeedback()
		{
			FeedBackTool fbDlg = new FeedBackTool( GlobalsRR );
			DialogResult res = fbDlg.ShowDialog( this );
			fbDlg.Dispose();
		}
		
		
		public void ShowHelp( string strTopic )
		{
			// The viewer is titled with FormInfoRR.HelpTitle.
			HelpViewer helpDlg = new HelpViewer( FormInfoRR.HelpTitle );
			DialogResult res = helpDlg.ShowDialog( this );
			helpDlg.Dispose();
		}
		
		
		public void ShowReturnSummary()
		{
			ReturnSummaryDialog summaryDlg = new ReturnSummaryDialog( GlobalsRR );
			DialogResult res = summaryDlg.ShowDialog( this );
			summaryDlg.Dispose();
		}
		
		
		public void ShowCarryForward()
		{
			CarryForwardDialog carryDlg = new CarryForwardDialog( GlobalsRR );
			DialogResult res = carryDlg.ShowDialog( this );
			carryDlg.Dispose();
		}
		
		
		/// <summary>
		/// Selects the page that shows the given form.
		/// </summary>
		/// <param name="strForm"></param>
		public void GoToForm( string strForm )
		{
			bool fChanged = false;

			// The forms are searched first, and the information view only when the forms do not
			// hold the form; a match selects its tab and records the page name.
			if( this.m_forms.FindForm( strForm, out fChanged ) )
			{
				this.m_formsTabPage.Selected = true;
				GlobalsRR.Currentpage = FormInfoRR.PagePrefix + strForm;
			}
			else if( ((InfoBase)this.m_information).FindForm( strForm, out fChanged ) )
			{
				this.m_infoTabPage.Selected = true;
				GlobalsRR.Currentpage = FormInfoRR.PagePrefix + strForm;
			}

			// When the search that ran reports a change, the returns list refreshes its pages from
			// both views.
			if( fChanged )
				this.m_returnsList.RefreshPages( this.m_forms, this.m_information );
		}
		
		
		public void ShowDiagnostics()
		{
			DiagnosticsDialog diagDlg = new DiagnosticsDialog( GlobalsRR );
			DialogResult res = diagDlg.ShowDialog( this );
			diagDlg.Dispose();
		}
		
		
		public void ShowTextDialog( string strTitle, string strText )
		{
			// The title and text go straight into the viewer.
			TextViewer textDlg = new TextViewer( strTitle, strText );
			textDlg.ShowDialog( this );
			textDlg.Dispose();
		}
		
	}
}
