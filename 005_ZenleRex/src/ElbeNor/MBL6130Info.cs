/*
 * Edits a return's residence status in a modal sheet using two radio cells and a percentage text
 * field. When the nib loads, DisplayItems reads the stored residence code and federal percentage
 * from the engine, then either selects the matching cell or fills in the text. While editing, the
 * radio actions and the text Changed handler keep the cells and the text in step. okClicked checks
 * the text and writes the code, the percentage and the FORM_DATA1 flag back, then ends the modal
 * loop that ShowModal started; cancelClicked ends it without writing anything.
 */
using System;
using System.Linq;
using Foundation;
using AppKit;
using ZenleRex.TaxEngine;

namespace ElbeNor
{
	[Register ("MBL6130Info")]
	public class MBL6130Info : NSWindowController
	{
		#region Constructors

		// Called when created from unmanaged code
		public MBL6130Info (IntPtr handle) : base(handle)
		{
		}
		
		// Call to load from the XIB/NIB file
		public MBL6130Info () : base("MBL6130Info")
		{
		}
		
		/// <summary>
		/// Read from TaxApplication on every access rather than stored, so each read or write goes
		/// to whatever manager the application holds at that moment.
		/// </summary>
		TaxEngineManager myEngineManager {
			get { return TaxApplication.CurrentEngineManager; }
		}

		#endregion

		public override void AwakeFromNib()
		{
			base.AwakeFromNib();
			// Outlets are connected by the time AwakeFromNib runs, so the controls can be filled
			// here.
			DisplayItems();
		}

		// Shows the dialog box as modal
		public void ShowModal(NSWindow NewParent)
		{
			// RunModalForWindow blocks until StopModal is called from okClicked or cancelClicked,
			// and those handlers then end and hide the sheet.
			NSApplication.SharedApplication.BeginSheet(this.Window, NewParent);
			nint result = NSApplication.SharedApplication.RunModalForWindow(Window);
		}

		void DisplayItems()
		{
			string mbstatus = myEngineManager.GetData(IitTaxReturn.FORMID, IitTaxReturn.RESIDENCE_CODE).ToString();
			string totalperc = myEngineManager.GetData(IitTaxReturn.FORMID, IitTaxReturn.RESIDENCE_FEDERAL_PERCENTAGE).ToString();
			
			// The text starts empty, so it stays empty when a radio cell is selected or when the
			// stored percentage equals PERCENT_100.
			percText.StringValue = "";

			// Cases are tried in order: no status selects notMb, full year selects mbFullYear, and
			// otherwise the stored percentage is shown unless it equals PERCENT_100 or
			// MBSTATUS_NONE.
			if ( mbstatus.Equals(IitTaxReturn.MBSTATUS_NONE) )
				notMb.State = NSCellStateValue.On;
			else if ( mbstatus.Equals(IitTaxReturn.FULLYEAR) )
				mbFullYear.State = NSCellStateValue.On;
			else if ( ! totalperc.Equals(AdditionInfo.PERCENT_100) )
			{
				if ( ! totalperc.Equals(IitTaxReturn.MBSTATUS_NONE) )
				{
					percText.StringValue =  totalperc;
				}
			}
			percText.Changed += OnMyTextChanged;
		}
		

		
		[Action ("cancelClicked:")]
		void cancelClicked(NSObject sender)
		{
			// StopModal ends the loop from ShowModal before the sheet is ended and hidden.
			NSApplication.SharedApplication.StopModal();

			NSApplication.SharedApplication.EndSheet(this.Window);
			this.Window.OrderOut(sender);
		}

		[Action ("okClicked:")]
		void okClicked(NSObject sender)
		{
			// Validation runs before any SetData, so a rejected value leaves the engine untouched
			// and the dialog open; for example 0.25 passes, while 1.5 shows the range error.
			if ( percText.StringValue.Length > 0 )
			{
				double value1 = AdditionInfo.ConvertToDouble(percText.StringValue);
				if ( value1 < 0 || value1 > 1 )
				{
					DialogResult result = Utilities.ShowMessage(this.Window, TaxEngineNLS.ErrorMessage2(MSGID.IDD_FIELD_RANGE, "%", AdditionInfo.PERCENT_100), EngineApplication.APP_NAME, MessageBoxButtons.OK, MessageBoxIcon.Error);

					return;
				}
			}

			// FORM_DATA1 is set to yes first and is cleared again only in the last branch, where
			// no cell is selected and no text is typed.
			myEngineManager.SetData(IitTaxReturn.FORMID, IitTaxReturn.FORM_DATA1, TaxGlobalVariables.TAX_YES);

			// A selected cell wins over typed text: no status stores a percentage of 1.00, full
			// year stores 0.00, and otherwise a typed value is stored with an empty code.
			if ( notMb.State == NSCellStateValue.On)
			{
				myEngineManager.SetData(IitTaxReturn.FORMID, IitTaxReturn.RESIDENCE_CODE, IitTaxReturn.MBSTATUS_NONE);
				myEngineManager.SetData(IitTaxReturn.FORMID, IitTaxReturn.RESIDENCE_FEDERAL_PERCENTAGE, 1.00);
			}
			else if ( mbFullYear.State == NSCellStateValue.On )
			{
				myEngineManager.SetData(IitTaxReturn.FORMID, IitTaxReturn.RESIDENCE_CODE, IitTaxReturn.FULLYEAR);
				myEngineManager.SetData(IitTaxReturn.FORMID, IitTaxReturn.RESIDENCE_FEDERAL_PERCENTAGE, 0.00);
			}
			else if ( percText.StringValue.Length > 0 )
			{
				myEngineManager.SetData(IitTaxReturn.FORMID, IitTaxReturn.RESIDENCE_CODE, "");
				myEngineManager.SetData(IitTaxReturn.FORMID, IitTaxReturn.RESIDENCE_FEDERAL_PERCENTAGE, AdditionInfo.ConvertToDouble(percText.StringValue));
			}
			else 
			{
				myEngineManager.SetData(IitTaxReturn.FORMID, IitTaxReturn.RESIDENCE_CODE, "");
				myEngineManager.SetData(IitTaxReturn.FORMID, IitTaxReturn.RESIDENCE_FEDERAL_PERCENTAGE, 1.00);
				myEngineManager.SetData(IitTaxReturn.FORMID, IitTaxReturn.FORM_DATA1, "");
			}
			
			NSApplication.SharedApplication.StopModal();

			NSApplication.SharedApplication.EndSheet(this.Window);
			this.Window.OrderOut(sender);
		}

		[Action ("radioChanged:")]
		void radioChanged(NSObject sender)
		{
			// Choosing no status fills the field with PERCENT_100, so the text matches the choice.
			if (notMb.State == NSCellStateValue.On)
			{
				percText.StringValue = AdditionInfo.PERCENT_100;
			}
		}

		[Action ("radioFullChanged:")]
		void radioFullChanged(NSObject sender)
		{
			// Choosing full year fills the field with PERCENT_ZERO.
			if (mbFullYear.State == NSCellStateValue.On)
			{
				percText.StringValue = AdditionInfo.PERCENT_ZERO;
			}
		}
		


		private void OnMyTextChanged(object sender, EventArgs e)
		{
			// Any text other than the two constants written by the radio actions deselects both
			// cells, so okClicked then takes the typed-percentage branch.
			if((!percText.StringValue.Equals(AdditionInfo.PERCENT_100))&&(!percText.StringValue.Equals(AdditionInfo.PERCENT_ZERO)))
			{
				notMb.State = NSCellStateValue.Off;
				mbFullYear.State = NSCellStateValue.Off;
			}
		}

		[Outlet]
		NSButtonCell mbFullYear { get; set; }

		[Outlet]
		NSButtonCell notMb { get; set; }

		[Outlet]
		NSTextField percText { get; set; }

		void ReleaseDesignerOutlets ()
		{
			// Each outlet is disposed and then set to null, so a second call finds nothing to
			// release.
			if (mbFullYear != null) {
				mbFullYear.Dispose ();
				mbFullYear = null;
			}

			if (notMb != null) {
				notMb.Dispose ();
				notMb = null;
			}

			if (percText != null) {
				percText.Dispose ();
				percText = null;
			}
		}
	}
}
