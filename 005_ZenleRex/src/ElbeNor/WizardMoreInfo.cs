/*
 * A wizard page that loads departure, entry, death and bankruptcy details from the current tax
 * engine into date pickers, check boxes and amount fields when shown, and writes them back when
 * left. PageEnter sets each picker's range from TaxEngineManager.TAX_YEAR, then parses the stored
 * date strings (MMDD for departure and entry, YYYYMMDD for death) to fill the controls, and ends
 * by calling ValidateNext. PageLeave does the reverse, formatting dates back into the same string
 * shapes; for linked returns it also copies the death date and related flags to the spouse engine.
 * ValidateNext raises EnableNext and EnableFinish, gating navigation on the amounts that the entry
 * date requires. It is called from PageEnter and from several action handlers.
 */
using Foundation;
using System;
using System.CodeDom.Compiler;
using ZenleRex.TaxEngine;

namespace ElbeNor
{
    [Register ("WizardMoreInfo")]
    public class WizardMoreInfo : AppKit.NSViewController, WizardPageInterface
    {
		/// <summary>
		/// Used when the runtime wraps an existing native controller, passing its handle straight
		/// to the base class.
		/// </summary>
		public WizardMoreInfo(IntPtr handle) : base(handle) {}
		
		/// <summary>
		/// Loads the view from the nib named "WizardMoreInfo"; the null bundle makes AppKit look in
		/// the main bundle.
		/// </summary>
		public WizardMoreInfo() : base("WizardMoreInfo",null) {}
		
		private bool _isNewReturn = false;
		private bool _isSpouseReturn = false;

        /// <summary>
        /// Reads TaxApplication.CurrentEngineManager on every access, with no caching, so each
        /// GetData and SetData call goes to whichever manager is current at that moment.
        /// </summary>
        private TaxEngineManager engM 
        { get { return TaxApplication.CurrentEngineManager; } }
		
		#region Page Properties

		/// <summary>
		/// Raised only from ValidateNext, which does nothing at all while no handler is attached to
		/// this event.
		/// </summary>
		public event ProcessEnableNext EnableNext;

		public event ProcessEnableFinish EnableFinish;

		public event ProcessRequireRefresh RequireRefresh;

		public event ProcessReportError ReportError;

		public event ProcessReportError1 ReportError1;
		
		public bool IsNewReturn
		{
			set
			{ _isNewReturn = value; }
		}
		
		public bool ProcessingSpouseReturn
		{
			set
			{ _isSpouseReturn = value; }
		}
		
		/// <summary>
		/// Fixed title text shown for this page.
		/// </summary>
		public string SubTitle
		{
			get
			{ return "More Information"; }
		}
		#endregion
		
		public void PageEnter()
		{
			// The chained assignment sets both the minimum and the starting value to Jan 1 of
			// TAX_YEAR. A picker with no stored date therefore opens at the start of the year.
			_departureDate.MinDate = _departureDate.DateValue = Utilities.DateTimeToNSDate(TaxEngineManager.TAX_YEAR,1,1);
			_departureDate.MaxDate = Utilities.DateTimeToNSDate(TaxEngineManager.TAX_YEAR,12,31);
			_entryDate.MinDate = _entryDate.DateValue = Utilities.DateTimeToNSDate(TaxEngineManager.TAX_YEAR,1,1);
			_entryDate.MaxDate = Utilities.DateTimeToNSDate(TaxEngineManager.TAX_YEAR,12,31);
			
			// set min testament date to last year
			_deceasedDate.MinDate = Utilities.DateTimeToNSDate(TaxEngineManager.TAX_YEAR-1,1,1);
			// The death date may fall anywhere from Jan 1 of TAX_YEAR-1 to Dec 31 of TAX_YEAR+1.
			// That three-year span is why the year is stored for this date but not for departure
			// or entry.
			_deceasedDate.MaxDate = Utilities.DateTimeToNSDate(TaxEngineManager.TAX_YEAR+1,12,31);
			
			_bankrupcyDate.MinDate = Utilities.DateTimeToNSDate(TaxEngineManager.TAX_YEAR,1,1);
			_bankrupcyDate.MaxDate = Utilities.DateTimeToNSDate(TaxEngineManager.TAX_YEAR,12,31);

			// Without a spouse, the spouse income box is hidden and the deceased box is moved up
			// to the spouse box's Y position, filling the gap it leaves.
			if (WizardController._showSpouse) {
				_spouseIncBox.Hidden = false;
			}
			else {
				_spouseIncBox.Hidden = true;
				_deceasedBox.SetFrameOrigin(new CoreGraphics.CGPoint(_deceasedBox.Frame.X,_spouseIncBox.Frame.Y));
				_spouseIncBox.SetFrameOrigin(new CoreGraphics.CGPoint(_spouseIncBox.Frame.X,_spouseIncBox.Frame.Y));
			}

			// DepartureDate is stored as four characters, MMDD: "0315" gives month 3 and day 15 of
			// TAX_YEAR. Any other length, including empty, leaves the box unchecked and the picker
			// disabled. Non-digit text makes Convert.ToInt32 throw.
			string v = engM.GetData("Return", "DepartureDate").ToString();
			if (v.Length == 4) 
			{
				int m = Convert.ToInt32(v.Substring(0,2));
				int d = Convert.ToInt32(v.Substring(2,2));
				_departureDateCheck.State = AppKit.NSCellStateValue.On; 
				_departureDate.DateValue = Utilities.DateTimeToNSDate(TaxEngineManager.TAX_YEAR,m,d);				
			}
			else
			{
				_departureDateCheck.State = AppKit.NSCellStateValue.Off; 
				_departureDate.Enabled = false;
			}
			// EntryDate uses the same MMDD form. The four amounts and their Nil flags are loaded
			// only when an entry date is present.
			v = engM.GetData("Return", "EntryDate").ToString();
			if (v.Length == 4) 
			{
				int m = Convert.ToInt32(v.Substring(0,2));
				int d = Convert.ToInt32(v.Substring(2,2));
				_entryDateCheck.State = AppKit.NSCellStateValue.On; 
				_entryDate.DateValue = Utilities.DateTimeToNSDate(TaxEngineManager.TAX_YEAR,m,d);
				_L5292.StringValue = string.Format("{0:n2}", engM.GetData("T1","CapitalGainsLosses").ToString());
				_L5293.StringValue = string.Format("{0:n2}", engM.GetData("T1","PensionIncAfterEntry").ToString());
				// A Nil box is checked only when the stored flag text equals WizChecks.On; any
				// other value leaves it off.
				_L5292NilCheck.State = engM.GetData("T1","CapitalGainsLossesNil").ToString() == WizChecks.On ? AppKit.NSCellStateValue.On : AppKit.NSCellStateValue.Off;
				_L5293NilCheck.State = engM.GetData("T1","PensionIncAfterEntryNil").ToString() == WizChecks.On ? AppKit.NSCellStateValue.On : AppKit.NSCellStateValue.Off;
				// Spouse amounts are read only while the spouse box is shown; otherwise those
				// fields keep whatever text they already had.
				if (WizardController._showSpouse) {
				    _spouseIncBox.Hidden = false;
				    _L5263.StringValue = string.Format("{0:n2}", engM.GetData("T1","W5SpouseIncAfterEntry").ToString());
				    _L5267.StringValue = string.Format("{0:n2}", engM.GetData("T1","CapitalGainsLossesSpouse").ToString());
				    _L5263NilCheck.State = engM.GetData("T1","W5SpouseIncAfterEntryNil").ToString() == WizChecks.On ? AppKit.NSCellStateValue.On : AppKit.NSCellStateValue.Off;
				    _L5267NilCheck.State = engM.GetData("T1","CapitalGainsLossesSpouseNil").ToString() == WizChecks.On ? AppKit.NSCellStateValue.On : AppKit.NSCellStateValue.Off;
				}
			}
			else
			{
				_entryDateCheck.State = AppKit.NSCellStateValue.Off; 
				_entryDate.Enabled = false;
			}

			// TestamentDate is stored as YYYYMMDD. Characters 0–3 are the year, 4–5 the month and
			// 6–7 the day, so "YYYY0704" gives July 4 of that year.
			v = engM.GetData("Return", "TestamentDate").ToString();
			if (v.Length == 8) 
			{
				int m = Convert.ToInt32(v.Substring(4,2));
				int d = Convert.ToInt32(v.Substring(6,2));
				int y = Convert.ToInt32(v.Substring(0,4));
				_deceasedCheck.State = AppKit.NSCellStateValue.On; 
				_deceasedDate.DateValue = Utilities.DateTimeToNSDate(y,m,d);			
			}
			else
			{
				_deceasedCheck.State = AppKit.NSCellStateValue.Off; 
			}

			// Runs after every control is filled, so Next and Finish reflect the loaded values
			// rather than the previous state.
			ValidateNext();

		}
		
		public void PageLeave()
		{
			//Testament
			if (_deceasedCheck.State == AppKit.NSCellStateValue.On)
			{
				DateTime dte1 = DateTime.SpecifyKind(Utilities.NsDateToDateTime(_deceasedDate.DateValue),DateTimeKind.Unspecified);
				// Builds YYYYMMDD with zero padding: month 7 and day 4 become "07" and "04", which
				// matches the layout PageEnter parses.
				string v = Convert.ToString(dte1.Year) + (dte1.Month < 10 ? "0" : "") + Convert.ToString(dte1.Month) + (dte1.Day < 10 ? "0" : "") + Convert.ToString(dte1.Day);
			    
                // For linked returns, a death date on or before Dec 31 of the prior year is
                // rejected: the box is unchecked and the date is not saved.
                if (engM.IsLinkedReturns) {
                    if (dte1 <= new DateTime(TaxEngineManager.TAX_YEAR - 1, 12, 31)) {
                        engM.ReportError1(TaxEngineSeverity.Error, MSGID.G1068, TaxEngineManager.TAX_YEARST);
                        _deceasedCheck.State = AppKit.NSCellStateValue.Off;
                    }
                }
				// Checked again because the linked-return rule above may have just cleared the
				// box. A refused date is neither saved nor copied, and the stored TestamentDate is
				// left as it was.
				if (_deceasedCheck.State == AppKit.NSCellStateValue.On)
				{
					engM.SetData("Return","TestamentDate",0,v);
					//check for reporting period
					if (engM.IsLinkedReturns && dte1 <= new DateTime(TaxEngineManager.TAX_YEAR, 12, 31))
						{
						var spm = engM.SpouseEngineMgr;
						spm.SetData("Return", "TestamentDate", 0, v);
					
						// Final-return flags are set only for a date inside the tax year itself. A
						// date after June 30 also sets IsFinalRetNotSufficientFund.
						if (dte1 >= new DateTime(TaxEngineManager.TAX_YEAR,01,01))
							{
							spm.SetData("T1228Input1","IsFinalReturnInPeriod",WizChecks.On);
							spm.SetData("T1228Input1","ExemptionDivChargedAbilityToPayTax",WizChecks.On);
							if (dte1 > new DateTime(TaxEngineManager.TAX_YEAR,06,30))
								spm.SetData("T1228Input1","IsFinalRetNotSufficientFund",WizChecks.On);
                            // isValidPeriod is fixed at true, so this branch always sets
                            // IsFinalRetObtainProbate to On.
                            var isValidPeriod = true;
							spm.SetData("T1228Input1","IsFinalRetObtainProbate",isValidPeriod ? WizChecks.On : WizChecks.Off);
							}
						// UserOptions is set to 3 for any linked date that passes the year-end check;
						// dates before Jan 1 of the tax year were refused above.
						spm.SetData("Return","UserOptions",0,3);
						}
				}
			}
			else
			{
				// Unchecking clears this engine's date only; a copy written earlier to the spouse
				// engine is not touched here.
				engM.SetData("Return","TestamentDate",0,"");
			}
			
			//Prebankruptcy
			bool isPrebankrupt = false;
			// A bankruptcy date is saved only when the picker's year equals TAX_YEAR. The year
			// prefix comes from TAX_YEARST, and month and day are zero-padded as above.
			if (_prebankruptCheck.State == AppKit.NSCellStateValue.On)
			{
				DateTime dte1 = DateTime.SpecifyKind(Utilities.NsDateToDateTime(_bankrupcyDate.DateValue),DateTimeKind.Unspecified);
				if (dte1.Year == TaxEngineManager.TAX_YEAR)
				{
					string v = TaxEngineManager.TAX_YEARST + (dte1.Month < 10 ? "0" : "") + Convert.ToString(dte1.Month) + (dte1.Day < 10 ? "0" : "") + Convert.ToString(dte1.Day);
					engM.SetData("Return","DateBecameBankrupt",0,v);
					double incAmt = 0.00;
					// Empty or unparsable income text is stored as 0, because TryParse leaves its
					// out value at zero when it fails.
					if (_postBankrupcyIncTxt.StringValue.Length != 0)
					{ double.TryParse(_postBankrupcyIncTxt.StringValue,out incAmt);
					}
					engM.SetData("Return","PostBankruptcyInc",0,incAmt);
					isPrebankrupt = true;
				}
			}
			// Covers both an unchecked box and a date outside TAX_YEAR: the date and the income
			// are reset together.
			if (!isPrebankrupt)
			{ engM.SetData("Return","DateBecameBankrupt",0,"");
			  engM.SetData("Return","PostBankruptcyInc",0,0.00);
			}

			//DepartureDate
			if (_departureDateCheck.State == AppKit.NSCellStateValue.On)
			{
				DateTime dte1 = DateTime.SpecifyKind(Utilities.NsDateToDateTime(_departureDate.DateValue),DateTimeKind.Unspecified);
				// Stored as MMDD with no year, which is the four-character form PageEnter accepts
				// back.
				string v = (dte1.Month < 10 ? "0" : "") + Convert.ToString(dte1.Month) + (dte1.Day < 10 ? "0" : "") + Convert.ToString(dte1.Day);
				engM.SetData("Return","DepartureDate",0,v);
			}
			else
			{
				engM.SetData("Return","DepartureDate",0,"");
			}

			//EntryDate
			if (_entryDateCheck.State == AppKit.NSCellStateValue.On)
			{
				DateTime dte1 = DateTime.SpecifyKind(Utilities.NsDateToDateTime(_entryDate.DateValue),DateTimeKind.Unspecified);
				string v = (dte1.Month < 10 ? "0" : "") + Convert.ToString(dte1.Month) + (dte1.Day < 10 ? "0" : "") + Convert.ToString(dte1.Day);
				engM.SetData("Return","EntryDate",0,v);

				double amt = 0.00;
				// Empty or unparsable amount text is stored as 0.00, while the Nil flag is saved
				// separately from its own box.
				if (_L5293.StringValue.Length != 0 ){double.TryParse(_L5293.StringValue,out amt);}
				engM.SetData("T1","PensionIncAfterEntry",0,amt);
				engM.SetData("T1","PensionIncAfterEntryNil",0,_L5293NilCheck.State == AppKit.NSCellStateValue.On ?  WizChecks.On : WizChecks.Off);

				amt = 0.00;
				if (_L5292.StringValue.Length != 0 ){double.TryParse(_L5292.StringValue,out amt);}
				engM.SetData("T1","CapitalGainsLosses",0,amt);
				engM.SetData("T1","CapitalGainsLossesNil",0,_L5292NilCheck.State == AppKit.NSCellStateValue.On ? WizChecks.On : WizChecks.Off);

			    // With the spouse hidden, the spouse amounts are zeroed but their Nil flags keep
			    // their stored values.
			    if (WizardController._showSpouse) 
				{
					amt = 0.00;
					if (_L5263.StringValue.Length != 0 ){double.TryParse(_L5263.StringValue,out amt);}
					engM.SetData("T1","W5SpouseIncAfterEntryNil",0,_L5263NilCheck.State == AppKit.NSCellStateValue.On ?  WizChecks.On : WizChecks.Off);
					engM.SetData("T1","W5SpouseIncAfterEntry",0,amt);
			
					amt = 0.00;
					if (_L5267.StringValue.Length != 0 ){double.TryParse(_L5267.StringValue,out amt);}
					engM.SetData("T1","CapitalGainsLossesSpouse",0,amt);
					engM.SetData("T1","CapitalGainsLossesSpouseNil",0,_L5267NilCheck.State == AppKit.NSCellStateValue.On ? WizChecks.On : WizChecks.Off);
				}
				else
				{
					engM.SetData("T1","W5SpouseIncAfterEntry",0,0.00);
					engM.SetData("T1","CapitalGainsLossesSpouse",0,0.00);
				}
			}
			else
			{
				// With no entry date, the date is cleared and all four amounts are zeroed. The Nil
				// flags are left as stored.
				engM.SetData("Return","EntryDate",0,"");
				engM.SetData("T1","PensionIncAfterEntry",0,0.00);
				engM.SetData("T1","CapitalGainsLosses",0,0.00);
				engM.SetData("T1","W5SpouseIncAfterEntry",0,0.00);
				engM.SetData("T1","CapitalGainsLossesSpouse",0,0.00);
			}
		}
		
		public void Initialize()
		{
		}
		#region Button Clicks
		
		//Non-res
		[Action ("EntryDateCheck:")]
		void EntryDateCheck (Foundation.NSObject sender)
		{
			// Toggling the entry date changes whether the amounts are required, so validation runs
			// again.
			_entryDate.Enabled = _entryDateCheck.State == AppKit.NSCellStateValue.On;
			ValidateNext();
		}
		
		[Action ("DepartureDateCheck:")]
		void DepartureDateCheck (Foundation.NSObject sender)
		{
			// Departure has no effect on validation, so only the picker's enabled state changes.
			_departureDate.Enabled = _departureDateCheck.State == AppKit.NSCellStateValue.On;
		}

		/// <summary>
		/// Each Nil box can satisfy a missing amount, so toggling one re-runs validation.
		/// </summary>
		[Action ("L5263Check:")]
		void L5263Check (Foundation.NSObject sender)
		{
			ValidateNext();
		}

		[Action ("L5267Check:")]
		void L5267Check (Foundation.NSObject sender)
		{
			ValidateNext();
		}

		[Action ("L5292Check:")]
		void L5292Check (Foundation.NSObject sender)
		{
			ValidateNext();
		}

		[Action ("L5293Check:")]
		void L5293Check (Foundation.NSObject sender)
		{
			ValidateNext();
		}
 
		//Prebankruptcy
		[Action ("BankrupcyDateChange:")]
		void BankrupcyDateChange (Foundation.NSObject sender)
		{
		}
    
		[Action ("PreBankruptCheck:")]
		void PreBankruptCheck (Foundation.NSObject sender)
		{
			// Only the picker follows this box; the income field stays editable either way.
			_bankrupcyDate.Enabled = _prebankruptCheck.State == AppKit.NSCellStateValue.On;
		}

		[Action ("PostBankrupcyIncChanged:")]
		void PostBankrupcyIncChanged(Foundation.NSObject sender)
		{
		}

		//Deceased
		[Action ("DeceasedDateChange:")]
		void DeceasedDateChange (Foundation.NSObject sender)
		{
		}

		[Action ("DeceasedCheck:")]
		void DeceasedCheck (Foundation.NSObject sender)
		{
			_deceasedDate.Enabled = _deceasedCheck.State == AppKit.NSCellStateValue.On;
		}

		/// <summary>
		/// Any control sending this action re-runs the same Next/Finish check.
		/// </summary>
		[Action ("ValidateInc:")]
		void ValidateInc(Foundation.NSObject sender) {
			ValidateNext();
		}

		#endregion
		
		/// <summary>
		/// With the entry date unchecked, Next and Finish are enabled. Otherwise the amounts are
		/// checked in order L5293, L5292, then L5267 and L5263 if the spouse is shown. An amount
		/// counts as missing when its text is empty, unparsable or below 0.0001, so "0", "-5" and
		/// "0.00005" all fail. The first missing amount whose Nil box is off disables both buttons
		/// and stops the check.
		/// </summary>
		private void ValidateNext() {
			if (EnableNext == null)
				return;

			if (_entryDateCheck.State == AppKit.NSCellStateValue.Off) {
				EnableNext(this, true);
				EnableFinish(this, true);
			} else {
				// Both are enabled first and disabled on the first failure, so a handler may see
				// an enable followed by a disable within one call.
				EnableNext(this, true);
				EnableFinish(this, true);
			    double amt = 0.00;
			    if (_L5293.StringValue.Length == 0 || !double.TryParse(_L5293.StringValue, out amt) || amt == 0.00 || amt < 0.0001) {
			        if (_L5293NilCheck.State == AppKit.NSCellStateValue.Off) {
			            EnableNext(this, false);
			            EnableFinish(this, false);
			            return;
			        }
			    }
			    amt = 0.00;
			    if (_L5292.StringValue.Length == 0 || !double.TryParse(_L5292.StringValue, out amt) || amt == 0.00 || amt < 0.0001) {
			        if (_L5292NilCheck.State == AppKit.NSCellStateValue.Off) {
			            EnableNext(this, false);
			            EnableFinish(this, false);
			            return;
			        }
			    }

			    if (WizardController._showSpouse) 
			    {
					amt = 0.00;
					if (_L5267.StringValue.Length == 0 || !double.TryParse(_L5267.StringValue, out amt) || amt == 0.00 || amt < 0.0001) {
					    if (_L5267NilCheck.State == AppKit.NSCellStateValue.Off) {
					        EnableNext(this, false);
					        EnableFinish(this, false);
					        return;
					    }
					}
					amt = 0.00;
					if (_L5263.StringValue.Length == 0 || !double.TryParse(_L5263.StringValue, out amt) || amt == 0.00 || amt < 0.0001) {
					    if (_L5263NilCheck.State == AppKit.NSCellStateValue.Off) {
					        EnableNext(this, false);
					        EnableFinish(this, false);
					        return;
					    }
				    }
				}
			}
		}

		#region Outlets

		[Outlet]
		AppKit.NSDatePicker _bankrupcyDate { get; set; }

		[Outlet]
		AppKit.NSTextField _bankrupsyDateLbl { get; set; }

		[Outlet]
		AppKit.NSBox _deceasedBox { get; set; }

		[Outlet]
		AppKit.NSButton _deceasedCheck { get; set; }

		[Outlet]
		AppKit.NSDatePicker _deceasedDate { get; set; }

		[Outlet]
		AppKit.NSTextField _deceasedDateLbl { get; set; }

		[Outlet]
		AppKit.NSDatePicker _departureDate { get; set; }

		[Outlet]
		AppKit.NSButton _departureDateCheck { get; set; }

		[Outlet]
		AppKit.NSDatePicker _entryDate { get; set; }

		[Outlet]
		AppKit.NSButton _entryDateCheck { get; set; }

		[Outlet]
		AppKit.NSTextField _L5263 { get; set; }

		[Outlet]
		AppKit.NSButton _L5263NilCheck { get; set; }

		[Outlet]
		AppKit.NSTextField _L5267 { get; set; }

		/// <summary>
		/// Declared as a button cell rather than a button; its State is read and set the same way
		/// as the other Nil boxes.
		/// </summary>
		[Outlet]
		AppKit.NSButtonCell _L5267NilCheck { get; set; }

		[Outlet]
		AppKit.NSTextField _L5292 { get; set; }

		[Outlet]
		AppKit.NSButton _L5292NilCheck { get; set; }

		[Outlet]
		AppKit.NSTextField _L5293 { get; set; }

		[Outlet]
		AppKit.NSButton _L5293NilCheck { get; set; }

		[Outlet]
		AppKit.NSBox _nonResBox { get; set; }

		[Outlet]
		AppKit.NSTextField _nonResLbl { get; set; }

		[Outlet]
		AppKit.NSTextField _postBankrupcyIncLbl { get; set; }

		[Outlet]
		AppKit.NSTextField _postBankrupcyIncTxt { get; set; }

		[Outlet]
		AppKit.NSBox _prebankruptBox { get; set; }

		[Outlet]
		AppKit.NSButton _prebankruptCheck { get; set; }

		[Outlet]
		AppKit.NSButton _rule90perCheck { get; set; }

		[Outlet]
		AppKit.NSBox _spouseIncBox { get; set; }

		[Outlet]
		AppKit.NSTextField _T4055Link { get; set; }

		[Outlet]
		AppKit.NSBox _worldIncomeBox { get; set; }

		[Outlet]
		AppKit.NSTextField Rule90PerLinkTxt { get; set; }

		#endregion

		/// <summary>
		/// Disposes each non-null outlet and clears its property, so a repeated call skips what is
		/// already released. PageEnter, PageLeave and ValidateNext use the outlets without null
		/// checks and must not run afterwards.
		/// </summary>
		void ReleaseDesignerOutlets ()
		{
			if (_bankrupcyDate != null) {
				_bankrupcyDate.Dispose ();
				_bankrupcyDate = null;
			}

			if (_bankrupsyDateLbl != null) {
				_bankrupsyDateLbl.Dispose ();
				_bankrupsyDateLbl = null;
			}

			if (_deceasedBox != null) {
				_deceasedBox.Dispose ();
				_deceasedBox = null;
			}

			if (_deceasedCheck != null) {
				_deceasedCheck.Dispose ();
				_deceasedCheck = null;
			}

			if (_deceasedDate != null) {
				_deceasedDate.Dispose ();
				_deceasedDate = null;
			}

			if (_deceasedDateLbl != null) {
				_deceasedDateLbl.Dispose ();
				_deceasedDateLbl = null;
			}

			if (_departureDate != null) {
				_departureDate.Dispose ();
				_departureDate = null;
			}

			if (_departureDateCheck != null) {
				_departureDateCheck.Dispose ();
				_departureDateCheck = null;
			}

			if (_entryDate != null) {
				_entryDate.Dispose ();
				_entryDate = null;
			}

			if (_entryDateCheck != null) {
				_entryDateCheck.Dispose ();
				_entryDateCheck = null;
			}

			if (_L5263 != null) {
				_L5263.Dispose ();
				_L5263 = null;
			}

			if (_L5267 != null) {
				_L5267.Dispose ();
				_L5267 = null;
			}

			if (_L5292 != null) {
				_L5292.Dispose ();
				_L5292 = null;
			}

			if (_L5293 != null) {
				_L5293.Dispose ();
				_L5293 = null;
			}

			if (_nonResBox != null) {
				_nonResBox.Dispose ();
				_nonResBox = null;
			}

			if (_nonResLbl != null) {
				_nonResLbl.Dispose ();
				_nonResLbl = null;
			}

			if (_postBankrupcyIncLbl != null) {
				_postBankrupcyIncLbl.Dispose ();
				_postBankrupcyIncLbl = null;
			}

			if (_postBankrupcyIncTxt != null) {
				_postBankrupcyIncTxt.Dispose ();
				_postBankrupcyIncTxt = null;
			}

			if (_prebankruptBox != null) {
				_prebankruptBox.Dispose ();
				_prebankruptBox = null;
			}

			if (_prebankruptCheck != null) {
				_prebankruptCheck.Dispose ();
				_prebankruptCheck = null;
			}

			if (_rule90perCheck != null) {
				_rule90perCheck.Dispose ();
				_rule90perCheck = null;
			}

			if (_spouseIncBox != null) {
				_spouseIncBox.Dispose ();
				_spouseIncBox = null;
			}

			if (_T4055Link != null) {
				_T4055Link.Dispose ();
				_T4055Link = null;
			}

			if (_worldIncomeBox != null) {
				_worldIncomeBox.Dispose ();
				_worldIncomeBox = null;
			}

			if (Rule90PerLinkTxt != null) {
				Rule90PerLinkTxt.Dispose ();
				Rule90PerLinkTxt = null;
			}

			if (_L5292NilCheck != null) {
				_L5292NilCheck.Dispose ();
				_L5292NilCheck = null;
			}

			if (_L5293NilCheck != null) {
				_L5293NilCheck.Dispose ();
				_L5293NilCheck = null;
			}

			if (_L5263NilCheck != null) {
				_L5263NilCheck.Dispose ();
				_L5263NilCheck = null;
			}

			if (_L5267NilCheck != null) {
				_L5267NilCheck.Dispose ();
				_L5267NilCheck = null;
			}
		}
    }
}
