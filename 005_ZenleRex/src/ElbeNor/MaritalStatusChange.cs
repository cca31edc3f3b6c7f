/*
 * Edits marital-status flags in the tax engine from a modal sheet whose layout depends on MStatus.
 * MStatus must be set before the window loads, because AwakeFromNib reads it in InitializeDialog.
 * 'W' shows the widowed view with a date picker and a child-care claim box. Any other value shows
 * the status-change view, and 'M' hides the breakdown option. InitializeDialog reads the engine
 * keys, okClicked writes them back, and Cancel closes the sheet without writing, except for the
 * child-care claim, which childCareClaim stores on each toggle.
 */
namespace ElbeNor
{
    using System;
    using System.Data;
    using System.Linq;
    using System.CodeDom.Compiler;

    using Foundation;
    using AppKit;
    using CoreGraphics;

    using ZenleRex.TaxEngine;
    using ZenleRex.TaxEngine2018;
		
	[Register ("MaritalStatusChange")]
	public class MaritalStatusChange : NSWindowController
	{
		/// <summary>
		/// 'W' and 'M' select specific layouts. Any other value, including the default '\0', takes
		/// the general status-change path.
		/// </summary>
		char maritalStatus;
		#region Constructors

		// Called when created from unmanaged code
		public MaritalStatusChange (IntPtr handle) : base (handle)
		{
		}
		
		// Call to load from the XIB/NIB file
		public MaritalStatusChange () : base ("MaritalStatusChange")
		{
		}
		
		#endregion 
		
		#region Private Properties
		TaxEngineManager Manager
		{
			get { return TaxApplication.CurrentEngineManager; }
		}
		#endregion
		
		#region Override Methods
		public override void AwakeFromNib ()
		{
			base.AwakeFromNib ();
			
			// Do anything that relies on UI being loaded
			InitializeDialog();
		}
		#endregion
		
		#region Public Methods
		public void ShowModal (NSWindow NewParent)
		{
			// Show the Window as a sheet
			NSApplication.SharedApplication.BeginSheet (this.Window, NewParent);
			
			// Run
			nint result = NSApplication.SharedApplication.RunModalForWindow (this.Window);
			
		}
		
		/// <summary>
		/// Re-scans DependExp on every read and returns true at the first row whose exp is non-null
		/// and above zero. Rows with a null exp are skipped, and an empty table gives false.
		/// </summary>
		bool HasChildCareExpenses
		{
			get {
                foreach (TaxDataRep.DependExpRow row in TaxApplication.CurrentEngineManager.DataCache.DependExp.Rows)
				{
					if (!row.IsexpNull())
					{
						if (row.exp > 0)
							return true;
					}
				}
				return false;
			}
		}
		#endregion
		
		#region Public Properties
		public char MStatus
		{
			get {return maritalStatus;}
			set {maritalStatus = value;}
		}
		#endregion
		
		#region Private Methods
		private void InitializeDialog()
		{
			TaxEngineManager taxEngineManager = TaxApplication.CurrentEngineManager;
			
			// Set up the date picker's date limits
			dateOfDeath.MinDate = Utilities.DateTimeToNSDate (TaxEngineManager.TAX_YEAR-1, 1, 1);
			// For a TAX_YEAR of Y, the picker allows 1 January of Y-1 through 31 December of Y+1.
			dateOfDeath.MaxDate = Utilities.DateTimeToNSDate (TaxEngineManager.TAX_YEAR + 1, 12, 31);
			
			if (maritalStatus == 'W')
			{
				contentView.AddSubview(this.widowedView);
				checkBoxWidow.State = (taxEngineManager.IsChecked(CheckBox.Widowed, "18923") ? NSCellStateValue.On : NSCellStateValue.Off);
				
				if(checkBoxWidow.State == NSCellStateValue.On)
				{
					string sdate = taxEngineManager.GetData (CheckBox.CPP, "319").ToString();
					
					// The stored date is read as eight digits: year at positions 0–3, month at
					// 4–5, day at 6–7. Any other length leaves the picker and the child-care box
					// untouched, and non-digit characters make Convert.ToInt32 throw.
					if(sdate.Length == 8)
					{
						int iMonth = Convert.ToInt32(sdate.Substring(4,2));
						int iDay = Convert.ToInt32(sdate.Substring(6,2));
						int iYear = Convert.ToInt32(sdate.Substring(0,4));

                        dateOfDeath.DateValue = Utilities.DateTimeToNSDate (iYear, iMonth, iDay);
						
						if (HasChildCareExpenses)     //  02-12-2016 if The taxpayer has child care expenses then show the claim choice
						{
							// The claim box is shown only when some expense exists. Otherwise it
							// is hidden and forced off.
							checkClaimChildExp.Hidden = false;
							checkClaimChildExp.State = (taxEngineManager.IsChecked(CheckBox.Widowed, "19041") ? NSCellStateValue.On : NSCellStateValue.Off);
						}
						else
						{
							checkClaimChildExp.Hidden = true;
							checkClaimChildExp.State = NSCellStateValue.Off;
						}
					}
				}
				
				// The picker is editable only while the widow box is ticked, matching what
				// CheckWidowed does on each click.
				dateOfDeath.Enabled = checkBoxWidow.State == NSCellStateValue.On;
			}
			else
			{
				contentView.AddSubview(this.statusChangeView);
				if (maritalStatus == 'M')
				{
					// For 'M' the confirm box mirrors key 19061. Other statuses use 18937,
					// together with the breakdown box on 18910.
					labelBreakdown.Hidden = true;
					checkBoxBreakDown.Hidden = true;
					checkBoxConfirm.State = (taxEngineManager.IsChecked(CheckBox.Widowed, "19061") ? NSCellStateValue.On : NSCellStateValue.Off);
				}
				else
				{
					checkBoxConfirm.State = taxEngineManager.IsChecked (CheckBox.Widowed, "18937") ? NSCellStateValue.On : NSCellStateValue.Off;
					checkBoxBreakDown.State = taxEngineManager.IsChecked (CheckBox.Widowed, "18910") ? NSCellStateValue.On : NSCellStateValue.Off;
				}
			}
			// The label text is set on every path, even when the label is hidden.
			labelBreakdown.StringValue = ZenleRex.TaxEngine.Language.maritalStatusBreakDown + TaxEngineManager.TAX_YEARST;			
		}
		#endregion
		
		[Outlet]
		NSButton checkBoxBreakDown { get; set; }
		
		[Outlet]
		NSButton checkBoxConfirm { get; set; }
		
		[Outlet]
		NSButton checkBoxWidow { get; set; }
		
		[Outlet]
		NSButton checkClaimChildExp { get; set; }
		
		[Outlet]
		NSView contentView { get; set; }
		
		[Outlet]
		NSDatePicker dateOfDeath { get; set; }
		
		[Outlet]
		NSTextField labelBreakdown { get; set; }
		
		[Outlet]
		NSView statusChangeView { get; set; }
		
		[Outlet]
		NSView widowedView { get; set; }
		
		[Action ("cancelClicked:")]
		void cancelClicked (Foundation.NSObject sender)
		{
			NSApplication.SharedApplication.StopModal ();
			NSApplication.SharedApplication.EndSheet (this.Window);
			this.Window.OrderOut (sender);
		}
		
		[Action ("CheckWidowed:")]
		void CheckWidowed (Foundation.NSObject sender)
		{
			// Keeps the picker and the claim box in step with the widow box. The claim box is
			// shown, with its state left as is, only when the widow box is ticked and there are
			// child-care expenses. In every other case it is hidden and cleared.
			dateOfDeath.Enabled = checkBoxWidow.State == NSCellStateValue.On;
			if(checkBoxWidow.State == NSCellStateValue.On)
			{
				if (HasChildCareExpenses)
				{
					checkClaimChildExp.Hidden = false;
					return;
				}
			}
			checkClaimChildExp.Hidden = true;
			checkClaimChildExp.State = NSCellStateValue.Off;
		}
		
		[Action ("childCareClaim:")]
		void childCareClaim (Foundation.NSObject sender)
		{
			// Writes as soon as the box toggles rather than in okClicked, so the value stays
			// stored even if the sheet is cancelled.
			TaxApplication.CurrentEngineManager.SetData (CheckBox.Widowed, "19041", (checkClaimChildExp.State == NSCellStateValue.On) ? TaxEngine.Code.On : TaxEngine.Code.Off);
		}
		
		[Action ("okClicked:")]
		void okClicked (Foundation.NSObject sender)
		{
			TaxEngineManager taxEngineManager = TaxApplication.CurrentEngineManager;
			
			if (this.maritalStatus == 'W')
			{
				// The widowed layout always clears the breakdown key 18910, since the breakdown
				// box is not part of this layout.
				taxEngineManager.SetData (CheckBox.Widowed, "18910", TaxEngine.Code.Off);
				taxEngineManager.SetData (CheckBox.Widowed, "18923", (checkBoxWidow.State == NSCellStateValue.On) ? TaxEngine.Code.On : TaxEngine.Code.Off);
				if (checkBoxWidow.State == NSCellStateValue.On)
				{
					DateTime temp1 = System.DateTime.SpecifyKind(Utilities.NsDateToDateTime(dateOfDeath.DateValue), DateTimeKind.Unspecified);
					// The flag is on only when the date of death compares earlier (Ascending) than
					// the NSDate Utilities builds for 30 June of TAX_YEAR.
					taxEngineManager.SetData(CheckBox.Widowed, "19052", (dateOfDeath.DateValue.Compare(Utilities.DateTimeToNSDate (TaxEngineManager.TAX_YEAR, 6, 30)) == NSComparisonResult.Ascending) ? TaxEngine.Code.On : TaxEngine.Code.Off);
					bool confirmChecked = true;
					// While the widow box is ticked, key 18937 is set on regardless of
					// checkBoxConfirm's state.
					taxEngineManager.SetData (CheckBox.Widowed, "18937", confirmChecked ? TaxEngine.Code.On : TaxEngine.Code.Off);
					// Builds the eight-character year-month-day string that InitializeDialog
					// parses, zero-padding month and day. For example, month 3 becomes "03" and
					// day 12 stays "12".
					string sdate = Convert.ToString(temp1.Year) + (temp1.Month < 10 ? "0" : "") + Convert.ToString(temp1.Month) + (temp1.Day < 10 ? "0" : "") + Convert.ToString(temp1.Day);					
					taxEngineManager.SetData(CheckBox.CPP, "319", 0, sdate);
				}
				else
				{
					taxEngineManager.SetData (CheckBox.Widowed, "19052", TaxEngine.Code.Off);
					// With the widow box off, the stored date becomes empty, so InitializeDialog's
					// length check skips parsing it next time.
					taxEngineManager.SetData(CheckBox.CPP, "319", 0, "");
				}
			}
			else if (this.maritalStatus == 'M')
			{
				taxEngineManager.SetData (CheckBox.Widowed, "18910", TaxEngine.Code.Off);
				taxEngineManager.SetData (CheckBox.Widowed, "19061", (checkBoxConfirm.State == NSCellStateValue.On) ? TaxEngine.Code.On : TaxEngine.Code.Off);
			}
			else
			{
				taxEngineManager.SetData (CheckBox.Widowed, "18937", (checkBoxConfirm.State == NSCellStateValue.On) ? TaxEngine.Code.On : TaxEngine.Code.Off);
				taxEngineManager.SetData (CheckBox.Widowed, "18910", (checkBoxBreakDown.State == NSCellStateValue.On) ? TaxEngine.Code.On : TaxEngine.Code.Off);
			}
			// Runs for every status. Key 18913 is on when either the widow box or the confirm box
			// is ticked, based on their current states.
			taxEngineManager.SetData (CheckBox.Widowed, "18913", (checkBoxWidow.State==NSCellStateValue.On || checkBoxConfirm.State==NSCellStateValue.On) ? TaxEngine.Code.On : TaxEngine.Code.Off);
			// OK and Cancel both stop the modal loop started in ShowModal, end the sheet and hide
			// the window. Only this path writes the form's values.
			NSApplication.SharedApplication.StopModal ();
			NSApplication.SharedApplication.EndSheet (this.Window);
			this.Window.OrderOut (sender);
		}
		
		void ReleaseDesignerOutlets ()
		{
			if (checkBoxBreakDown != null) {
				checkBoxBreakDown.Dispose ();
				checkBoxBreakDown = null;
			}
			
			if (checkBoxConfirm != null) {
				checkBoxConfirm.Dispose ();
				checkBoxConfirm = null;
			}
			
			if (checkBoxWidow != null) {
				checkBoxWidow.Dispose ();
				checkBoxWidow = null;
			}
			
			if (checkClaimChildExp != null) {
				checkClaimChildExp.Dispose ();
				checkClaimChildExp = null;
			}
			
			if (dateOfDeath != null) {
				dateOfDeath.Dispose ();
				dateOfDeath = null;
			}
			
			if (statusChangeView != null) {
				statusChangeView.Dispose ();
				statusChangeView = null;
			}
			
			if (labelBreakdown != null) {
				labelBreakdown.Dispose ();
				labelBreakdown = null;
			}
			
			if (widowedView != null) {
				widowedView.Dispose ();
				widowedView = null;
			}
			
			if (contentView != null) {
				contentView.Dispose ();
				contentView = null;
			}
		}
	}
}
