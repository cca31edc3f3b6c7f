/*
 * Shows one wizard page that edits a spouse's employment income, a self-employed flag, four
 * optional amount fields and an optional MMDD entry date, all stored under the "Slip" section of
 * the current tax engine. PageEnter copies engine values into the controls, and PageLeave parses
 * the controls and writes them back. UpdateInterface decides whether the wizard's Next button is
 * enabled. It runs on page entry, on the income and nil actions, and on each text change once
 * Initialize has hooked _incomeTxt. The page talks to its host only through the five delegate
 * fields behind the WizardPageInterface events.
 */
using System;
using System.CodeDom.Compiler;
using System.Linq;
using Foundation;
using AppKit;
using MacFormsManager;

namespace ElbeNor
{
	[Register ("WizardSpouseIncome")]
	public class WizardSpouseIncome : NSViewController, WizardPageInterface
	{
		bool newReturn = false;
		bool processingSpouseReturn = false;

        #region Error Processing
        ProcessEnableNext enableNext;
		ProcessEnableFinish enableFinish;
		ProcessRequireRefresh requireRefresh;
		ProcessReportError reportError;
		ProcessReportError1 reportError1;
        #endregion

        #region Constructors

        // Called when created from unmanaged code
        public WizardSpouseIncome (nint handle) : base (handle)
        {
        }
        
        // Call to load from the XIB/NIB file
        public WizardSpouseIncome () : base ("WizardSpouseIncome", null)
        {
        }
        #endregion

        /// <summary>
        /// Resolved from TaxApplication on every access rather than cached, so each read and write
        /// goes to whichever engine manager is current at that moment.
        /// </summary>
        ZenleRex.TaxEngine.TaxEngineManager engineManager
        {
            get { return ZenleRex.TaxEngine.TaxApplication.CurrentEngineManager; }
        }

        #region Outlets

        [Outlet]
        AppKit.NSDatePicker _entryDate { get; set; }

        [Outlet]
        AppKit.NSButton _entryDateCheck { get; set; }

        [Outlet]
        AppKit.NSTextField _income1Lbl { get; set; }

        [Outlet]
        AppKit.NSTextField _income2Lbl { get; set; }

        [Outlet]
        AppKit.NSTextField _income3Lbl { get; set; }

        [Outlet]
        AppKit.NSBox _incomeBox { get; set; }

        [Outlet]
        AppKit.NSButton _incomeNilLbl { get; set; }

        [Outlet]
        AppKit.NSTextField _incomeTxt { get; set; }

        [Outlet]
        AppKit.NSBox _rdspBox { get; set; }

        [Outlet]
        AppKit.NSTextField _rdspLbl { get; set; }

        [Outlet]
        AppKit.NSTextField _rdsprLbl { get; set; }

        [Outlet]
        AppKit.NSTextField _rdsprTxt { get; set; }

        [Outlet]
        AppKit.NSTextField _rdspTxt { get; set; }

        [Outlet]
        AppKit.NSButton _selfEmployedLbl { get; set; }

        [Outlet]
        AppKit.NSBox _UccbBox { get; set; }

        [Outlet]
        AppKit.NSTextField _uccbLbl { get; set; }

        [Outlet]
        AppKit.NSTextField _uccbrLbl { get; set; }

        [Outlet]
        AppKit.NSTextField _uccbrTxt { get; set; }

        [Outlet]
        AppKit.NSTextField _uccbTxt { get; set; }

        [Outlet]
        AppKit.NSTextField UCCBChanged { get; set; }

        [Outlet]
        AppKit.NSTextField UCCBRChanged { get; set; }

        #endregion

        #region WizardPageInterface Method & Properties

        /// <summary>
        /// Each event has explicit accessors that store handlers in a private delegate field, so
        /// the page can null-check the field and invoke it directly.
        /// </summary>
        public event ProcessEnableNext EnableNext
        {
            add { enableNext += value; }
            remove { enableNext -= value; }
        }

        public event ProcessEnableFinish EnableFinish
        {
            add { enableFinish += value; }
            remove { enableFinish -= value; }
        }

        public event ProcessRequireRefresh RequireRefresh
        {
            add { requireRefresh += value; }
            remove { requireRefresh -= value; }
        }

        public event ProcessReportError ReportError
		{
			add { reportError += value; }
			remove { reportError -= value; }
		}

        public event ProcessReportError1 ReportError1
        {
            add { reportError1 += value; }
            remove { reportError1 -= value; }
        }

        public bool IsNewReturn
		{
			set { newReturn = value; }
		}

		public bool ProcessingSpouseReturn
		{
			set { processingSpouseReturn = value; }
		}

		public string SubTitle
		{
			get	{ return "Employment Income";	}
		}
		
		/// <summary>
		/// Finish is switched off on entry, so only Next can move the wizard on from this page.
		/// </summary>
		public void PageEnter()
		{
			if (enableFinish != null)
				enableFinish(this, false);

            // The chained assignment sets both the lower bound and the initial value to 1 January
            // of TAX_YEAR, and the next line caps the picker at 31 December, which keeps dates
            // inside the tax year.
            _entryDate.MinDate = _entryDate.DateValue = Utilities.DateTimeToNSDate(ZenleRex.TaxEngine.TaxEngineManager.TAX_YEAR, 1, 1);
			_entryDate.MaxDate = Utilities.DateTimeToNSDate(ZenleRex.TaxEngine.TaxEngineManager.TAX_YEAR, 12, 31);

            String str;
			double amount = engineManager.GetValue("Slip", "W_2100_S0");
			_incomeTxt.StringValue = AdditionInfo.AmountToString(amount);

			// Any stored amount below 0.0001, negatives included, shows an empty field instead of
			// a formatted zero.
			if (amount == 0.0 || amount < 0.0001)
			{
				_incomeTxt.StringValue = "";

				str = engineManager.GetData("Slip", "I_2400").ToString();
				if (str.Length > 0)
				{
					// The nil checkbox is turned on when the stored text is non-empty and not "0".
					// In every other case inside this branch, the checkbox keeps the state it
					// already had.
					if (!str.Equals("0"))
					{
						_incomeNilLbl.State = NSCellStateValue.On;
					}
				}
			}
			else
			{
				_incomeNilLbl.State = NSCellStateValue.Off;
			}

			str = engineManager.GetData("Slip", "I_1100").ToString();
			// The flag counts as on only for exactly "X"; PageLeave writes "X" or a single space.
			_selfEmployedLbl.State = str.Equals("X") ? NSCellStateValue.On : NSCellStateValue.Off;

			// Zero shows as blank, and other values use a grouped two-decimal format, so 1234.5
			// displays as "1,234.50".
			amount = engineManager.GetValue("Slip", "W_2110");
			if (amount != 0)
				_uccbTxt.StringValue = string.Format("{0:#,0.00}", amount);
			else
				_uccbTxt.StringValue = "";

			amount = engineManager.GetValue("Slip", "W_2120");
			if (amount != 0)
				_uccbrTxt.StringValue = string.Format("{0:#,0.00}", amount);
			else
				_uccbrTxt.StringValue = "";

			amount = engineManager.GetValue("Slip", "W_2130");
			if (amount != 0)
				_rdspTxt.StringValue = string.Format("{0:#,0.00}", amount);
			else
				_rdspTxt.StringValue = "";

			amount = engineManager.GetValue("Slip", "W_2140");
			if (amount != 0)
				_rdsprTxt.StringValue = string.Format("{0:#,0.00}", amount);
			else
				_rdsprTxt.StringValue = "";

            // The date is stored as a four-character MMDD string: "0305" parses to month 3, day 5.
            // Any other length leaves the checkbox off and the picker on 1 January.
            String strDate = engineManager.GetData("Slip", "Employment_Income_Entry_Date").ToString();
			if (strDate.Length == 4)
			{
				int month = Convert.ToInt32(strDate.Substring(0, 2));
				int day = Convert.ToInt32(strDate.Substring(2, 2));
				_entryDateCheck.State = NSCellStateValue.On;
				_entryDate.DateValue = Utilities.DateTimeToNSDate(ZenleRex.TaxEngine.TaxEngineManager.TAX_YEAR, month, day);
			}
			else
			{
				_entryDateCheck.State = NSCellStateValue.Off;
			}

			// Runs last so that the Next state reflects the income and nil values just loaded.
			UpdateInterface();
		}

		public void PageLeave()
		{
			// Every text field is parsed and written back, whether or not the user edited it.
			String str = (_selfEmployedLbl.State == NSCellStateValue.On) ? "X" : " ";
			engineManager.SetData("Slip", "I_1100", 0, str);

			str = (_incomeNilLbl.State == NSCellStateValue.On) ? "1" : "0";
			engineManager.SetData("Slip", "I_2400", 0, str);

			double amount = 0;

			// An empty field or one that fails to parse leaves amount at 0. That 0 is then
			// compared with the engine value and written like any other amount.
			if (_incomeTxt.StringValue.Length != 0)
			{
				try
				{
					amount = AdditionInfo.ConvertToDouble(_incomeTxt.StringValue);
				}
				catch (Exception)
				{
				}
			}

			// Listeners are told about the change only when the income really differs. They are
			// invoked before SetData, so synchronous handlers still see the old engine value.
			if (engineManager.GetValue("Slip", "W_2100_S0") != amount)
			{
				if (requireRefresh != null)
					requireRefresh(this);

				engineManager.SetData("Slip", "W_2100_S0", 0, amount);
			}

			// The same pattern repeats for the next three fields. Blank text stores 0.0, and text
			// that fails to parse throws before SetData, which leaves the engine value unchanged.
			if (_uccbTxt.StringValue.Length != 0)
			{
				amount = 0;

				try
				{
					amount = AdditionInfo.ConvertToDouble(_uccbTxt.StringValue);
					engineManager.SetData("Slip", "W_2110", 0, amount);
				}
				catch (Exception)
				{
				}
			}
			else
			{
				engineManager.SetData("Slip", "W_2110", 0, 0.0);
			}

			if (_uccbrTxt.StringValue.Length != 0)
			{
				amount = 0;
				
				try
				{
					amount = AdditionInfo.ConvertToDouble(_uccbrTxt.StringValue);
					engineManager.SetData("Slip", "W_2120", 0, amount);
				}
				catch (Exception)
				{
				}
			}
			else
			{
				engineManager.SetData("Slip", "W_2120", 0, 0.0);
			}
			
			if (_rdspTxt.StringValue.Length != 0)
			{
				amount = 0;
				
				try
				{
					amount = AdditionInfo.ConvertToDouble(_rdspTxt.StringValue);
					engineManager.SetData("Slip", "W_2130", 0, amount);
				}
				catch (Exception)
				{
				}
			}
			else
			{
				engineManager.SetData("Slip", "W_2130", 0, 0.0);
			}

			if (_rdsprTxt.StringValue.Length != 0)
			{
				amount = 0;
				
				try
				{
					amount = AdditionInfo.ConvertToDouble(_rdsprTxt.StringValue);
					engineManager.SetData("Slip", "W_2140", 0, amount);
				}
				catch (Exception)
				{
				}
			}
			else
			{
				engineManager.SetData("Slip", "W_2140", 0, 0.0);
			}

			// Month and day are each zero-padded to two digits, so 5 March becomes "0305", the
			// format PageEnter expects. An unchecked box stores an empty string.
			if (_entryDateCheck.State == NSCellStateValue.On)
			{
				DateTime parsedDate = DateTime.SpecifyKind(Utilities.NsDateToDateTime(_entryDate.DateValue), DateTimeKind.Unspecified);
				String pMonth = parsedDate.Month < 10 ? "0" : "";
				String month = Convert.ToString(parsedDate.Month);
				String pDay = parsedDate.Day < 10 ? "0" : "";
				String day = Convert.ToString(parsedDate.Day);
				

                str = pMonth + month + pDay + day;
				engineManager.SetData("Slip", "Employment_Income_Entry_Date", 0, str);
			}
			else
			{
				engineManager.SetData("Slip", "Employment_Income_Entry_Date", 0, "");
			}
        }

		#endregion

		/// <summary>
		/// This must be called after the outlets are connected, because _incomeTxt is dereferenced
		/// here. Each call adds another subscription.
		/// </summary>
		public void Initialize()
		{
			_incomeTxt.Changed += textUpdated;
		}

		/// <summary>
		/// Next is disabled only when income is below 1 and the nil checkbox is off. For example,
		/// 0.5 with the box unchecked disables Next, and the same value with the box checked
		/// enables it.
		/// </summary>
		void UpdateInterface()
		{
			double income = 0;
			
			// Text that does not parse counts as 0.
			if (this._incomeTxt.StringValue.Length != 0)
			{
				income = AdditionInfo.ConvertToDouble(_incomeTxt.StringValue);
			}
			
			if (income < 1)
			{
				if (this._incomeNilLbl.State != NSCellStateValue.On)
				{
					if (enableNext != null)
						enableNext(this, false);
					return;
				}
			}

			if (enableNext != null)
				enableNext(this, true);
		}

		/// <summary>
		/// Enables the date picker only while its checkbox is on.
		/// </summary>
		[Action ("EntryDateCheck:")]
		void EntryDateCheck (Foundation.NSObject sender)
		{
			_entryDate.Enabled = _entryDateCheck.State == NSCellStateValue.On;
		}

		[Action ("IncomeChanged:")]
		void IncomeChanged (Foundation.NSObject sender)
		{
			UpdateInterface();
		}

		[Action ("IncomeNilChanged:")]
		void IncomeNilChanged (Foundation.NSObject sender)
		{
			UpdateInterface();
		}

		/// <summary>
		/// Disposes each connected outlet and clears its reference. The null checks let this run
		/// when an outlet was never connected or has already been released.
		/// </summary>
		void ReleaseDesignerOutlets()
		{
		    if (_income1Lbl != null) {
		        _income1Lbl.Dispose ();
		        _income1Lbl = null;
		    }
		    if (_income2Lbl != null) {
		        _income2Lbl.Dispose ();
		        _income2Lbl = null;
		    }
		    if (_income3Lbl != null) {
		        _income3Lbl.Dispose ();
		        _income3Lbl = null;
		    }
		    if (_incomeBox != null) {
		        _incomeBox.Dispose ();
		        _incomeBox = null;
		    }
		    if (_incomeNilLbl != null) {
		        _incomeNilLbl.Dispose ();
		        _incomeNilLbl = null;
		    }
		    if (_incomeTxt != null) {
		        _incomeTxt.Dispose ();
		        _incomeTxt = null;
		    }
		    if (_rdspBox != null) {
		        _rdspBox.Dispose ();
		        _rdspBox = null;
		    }
		    if (_rdspLbl != null) {
		        _rdspLbl.Dispose ();
		        _rdspLbl = null;
		    }
		    if (_rdsprLbl != null) {
		        _rdsprLbl.Dispose ();
		        _rdsprLbl = null;
		    }
		    if (_rdsprTxt != null) {
		        _rdsprTxt.Dispose ();
		        _rdsprTxt = null;
		    }
		    if (_rdspTxt != null) {
		        _rdspTxt.Dispose ();
		        _rdspTxt = null;
		    }
		    if (_selfEmployedLbl != null) {
		        _selfEmployedLbl.Dispose ();
		        _selfEmployedLbl = null;
		    }
		    if (_UccbBox != null) {
		        _UccbBox.Dispose ();
		        _UccbBox = null;
		    }
		    if (_uccbLbl != null) {
		        _uccbLbl.Dispose ();
		        _uccbLbl = null;
		    }
		    if (_uccbrLbl != null) {
		        _uccbrLbl.Dispose ();
		        _uccbrLbl = null;
		    }
		    if (_uccbrTxt != null) {
		        _uccbrTxt.Dispose ();
		        _uccbrTxt = null;
		    }
		    if (_uccbTxt != null) {
		        _uccbTxt.Dispose ();
		        _uccbTxt = null;
		    }
		    if (UCCBChanged != null) {
		        UCCBChanged.Dispose ();
		        UCCBChanged = null;
		    }
		    if (UCCBRChanged != null) {
		        UCCBRChanged.Dispose ();
		        UCCBRChanged = null;
		    }
		    if (_entryDateCheck != null) {
		        _entryDateCheck.Dispose ();
		        _entryDateCheck = null;
		    }
		    if (_entryDate != null) {
		        _entryDate.Dispose ();
		        _entryDate = null;
		    }
		}

		/// <summary>
		/// Handler for _incomeTxt.Changed, hooked in Initialize, so every edit to the income text
		/// re-evaluates whether Next is enabled.
		/// </summary>
		public void textUpdated(object sender, EventArgs args)
		{
			UpdateInterface();
		}
	}
}
