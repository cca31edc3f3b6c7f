/*
 * Edits the amounts of the eight T1_115 claim fields in a modal sheet and keeps a running total.
 * When the nib loads, FillWindow copies each stored value into its text field. Calc adds every
 * non-empty field into totalVal; it runs when fromUsSecurity50 changes and again on OK. OKClicked
 * writes the eight fields back while engine processing is suspended, resumes processing, then
 * stores the total on the T1 worksheet as CLAIM_ELIGIBLE before closing the sheet. Cancel closes
 * the sheet without writing.
 */
using System;
using System.Linq;
using Foundation;
using AppKit;
using MacFormsManager;
using ZenleRex.TaxEngine;

namespace ElbeNor
{
	[Register ("T1Line115")]
	public class T1Line115 : NSWindowController
	{
		#region Constructors

		// Called when created from unmanaged code
		public T1Line115(IntPtr handle) : base(handle)
		{
		}
		
		// Call to load from the XIB/NIB file
		public T1Line115 () : base("T1Line115")
		{
		}

		/// <summary>
		/// Fetched from TaxApplication on each use, never cached in the controller.
		/// </summary>
		TaxEngineManager myEngineManager {
			get 
			{ 
				return TaxApplication.CurrentEngineManager; 
			}
		}

		#endregion

		public override void AwakeFromNib()
		{
			base.AwakeFromNib();
			// Outlets are connected by now, so the stored values can be copied in.
			FillWindow();
		}

		private void FillWindow()
		{
			
			// Values are shown exactly as the engine returns them through ToString, with no amount
			// formatting.
			fromT4Val.StringValue =  myEngineManager.GetData(FormID.T1_115_FORM, T1_115.CLAIM_TAXABLE_CAN).ToString();
			fromT4RIF.StringValue =  myEngineManager.GetData(FormID.T1_115_FORM, T1_115.CLAIM_ELI).ToString();
			fromT5Val.StringValue =  myEngineManager.GetData(FormID.T1_115_FORM, T1_115.CLAIM_EDIV).ToString();
			fromT3.StringValue =  myEngineManager.GetData(FormID.T1_115_FORM, T1_115.CLAIM_OTH).ToString();
			fromUsSecurity.StringValue =  myEngineManager.GetData(FormID.T1_115_FORM, T1_115.CLAIM_US_OPTION).ToString();
			fromUsSecurity50.StringValue =  myEngineManager.GetData(FormID.T1_115_FORM, T1_115.CLAIM_US_TECH_BUS).ToString();
			fromForeign.StringValue =  myEngineManager.GetData(FormID.T1_115_FORM, T1_115.CLAIM_FOR).ToString();
			fromOther.StringValue =  myEngineManager.GetData(FormID.T1_115_FORM, T1_115.CLAIM_OTHER).ToString();
			// Only this field recalculates the total while the user edits; changes to the other
			// seven fields reach totalVal only when OK runs Calc.
			fromUsSecurity50.Changed += OnUsSecurity_Changed;
		}

		// Shows the dialog box as modal
		public void ShowModal(NSWindow NewParent)
		{
			NSApplication.SharedApplication.BeginSheet(this.Window, NewParent);
			// Blocks until StopModal is called from CancelClicked or OKClicked.
			NSApplication.SharedApplication.RunModalForWindow(Window);
		}

		void Calc(NSTextField num)
		{
			double total = 0;
				
			// Any exception from the conversions is swallowed, so totalVal keeps its previous text
			// if the sum fails part way through.
			try 
			{
				// When a field is passed, text that double.TryParse rejects is cleared before
				// summing, so it adds nothing; a null argument skips this check.
				if ( num != null )
				{
					if ( num.StringValue.Length > 0 )
					{
						total = 0;
						double entered;
						if ( ! double.TryParse(num.StringValue, out entered) )
							num.StringValue = "";
					}
				}

				// Empty fields are skipped; for example, 100 in fromT4Val, 50 in fromT3 and every
				// other field empty give a total of 150 and show 150%.
				if ( fromT4Val.StringValue.Length > 0 )
					total += AdditionInfo.ConvertToDouble(fromT4Val.StringValue);
				
				if ( fromT5Val.StringValue.Length > 0 )
					total += AdditionInfo.ConvertToDouble(fromT5Val.StringValue);
				
				if ( fromT4RIF.StringValue.Length > 0 )
					total += AdditionInfo.ConvertToDouble(fromT4RIF.StringValue);
				
				if ( fromT3.StringValue.Length > 0 )
					total += AdditionInfo.ConvertToDouble(fromT3.StringValue);
				
				if ( fromUsSecurity.StringValue.Length > 0 )
					total += AdditionInfo.ConvertToDouble(fromUsSecurity.StringValue);

				if ( fromUsSecurity50.StringValue.Length > 0 )
					total += AdditionInfo.ConvertToDouble(fromUsSecurity50.StringValue);

				if ( fromOther.StringValue.Length > 0 )
					total += AdditionInfo.ConvertToDouble(fromOther.StringValue);

				if ( fromForeign.StringValue.Length > 0 )
					total += AdditionInfo.ConvertToDouble(fromForeign.StringValue);
				
				// The text comes from double.ToString, so its format follows the current culture.
				totalVal.StringValue = total.ToString();
				
				// The percent sign is added only if the text does not already contain one.
				if ( totalVal.StringValue.IndexOf("%") == -1 )
					totalVal.StringValue =  totalVal.StringValue  + "%";

			}
			catch(Exception)
			{
			}
		}

		[Action ("CancelClicked:")]
		void CancelClicked(NSObject sender)
		{
			// Cancel writes nothing to the engine.
			NSApplication.SharedApplication.StopModal();

			NSApplication.SharedApplication.EndSheet(this.Window);
			this.Window.OrderOut(sender);
		}

		[Action ("OKClicked:")]
		void OKClicked(NSObject sender)
		{
			double Value = 0;
			
			try 
			{

				// Recomputes totalVal from the current fields, so the worksheet receives a total
				// that matches the values saved below.
				Calc(null);

				// The eight writes sit between SuspendProcessing and ResumeProcessing, and the
				// worksheet total is written only after processing resumes.
				myEngineManager.SuspendProcessing(true);

				// Each field is converted without the empty check that Calc applies, and is stored
				// with the extra argument 0.
				Value = AdditionInfo.ConvertToDouble(fromT4Val.StringValue);
				myEngineManager.SetData(FormID.T1_115_FORM, T1_115.CLAIM_TAXABLE_CAN, 0, Value);

				Value = AdditionInfo.ConvertToDouble(fromT4RIF.StringValue);
				myEngineManager.SetData(FormID.T1_115_FORM, T1_115.CLAIM_ELI, 0, Value);

				Value = AdditionInfo.ConvertToDouble(fromT5Val.StringValue);
				myEngineManager.SetData(FormID.T1_115_FORM, T1_115.CLAIM_EDIV, 0, Value);

				Value = AdditionInfo.ConvertToDouble(fromT3.StringValue);
				myEngineManager.SetData(FormID.T1_115_FORM, T1_115.CLAIM_OTH, 0, Value);
				
				Value = AdditionInfo.ConvertToDouble(fromUsSecurity.StringValue);
				myEngineManager.SetData(FormID.T1_115_FORM, T1_115.CLAIM_US_OPTION, 0, Value);

				Value = AdditionInfo.ConvertToDouble(fromUsSecurity50.StringValue);
				myEngineManager.SetData(FormID.T1_115_FORM, T1_115.CLAIM_US_TECH_BUS, 0, Value);

				Value = AdditionInfo.ConvertToDouble(fromOther.StringValue);
				myEngineManager.SetData(FormID.T1_115_FORM, T1_115.CLAIM_OTHER, 0, Value);

				Value = AdditionInfo.ConvertToDouble(fromForeign.StringValue);
				myEngineManager.SetData(FormID.T1_115_FORM, T1_115.CLAIM_FOR, 0, Value);

				myEngineManager.ResumeProcessing();

				// An empty total skips the worksheet write, so CLAIM_ELIGIBLE keeps its previous
				// value.
				if ( totalVal.StringValue.Length > 0 )
				{
					Value = AdditionInfo.ConvertToDouble(totalVal.StringValue);
					myEngineManager.SetData(FormID.T1_WORKSHEET, T1136_dtls.CLAIM_ELIGIBLE, 0, Value);
				}

			}
			catch(Exception ex)
			{
				// Resume on failure; the second ResumeProcessing call also happens if the
				// exception came after the first one. The error is shown and the dialog stays open.
				myEngineManager.ResumeProcessing();
				Utilities.ShowMessage(this.Window, ex.Message, "T1 "+ TaxEngineManager.TAX_YEARST, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			// Reached only when no exception occurred, so the sheet closes only after a successful
			// save.
			NSApplication.SharedApplication.StopModal();

			NSApplication.SharedApplication.EndSheet(this.Window);
			this.Window.OrderOut(sender);
		}

		private void OnUsSecurity_Changed(object sender, EventArgs e)
		{
			// Passing the edited field lets Calc clear it first if it is not a number.
			Calc(fromUsSecurity50);
		}

		[Outlet]
		NSTextField fromForeign { get; set; }

		[Outlet]
		NSTextField fromOther { get; set; }

		[Outlet]
		NSTextField fromT3 { get; set; }

		[Outlet]
		NSTextField fromT4RIF { get; set; }

		[Outlet]
		NSTextField fromT4Val { get; set; }

		[Outlet]
		NSTextField fromT5Val { get; set; }

		[Outlet]
		NSTextField fromUsSecurity { get; set; }

		[Outlet]
		NSTextField fromUsSecurity50 { get; set; }

		[Outlet]
		NSTextField totalVal { get; set; }

		void ReleaseDesignerOutlets ()
		{
			// Each outlet is disposed and set to null, so a repeated call releases nothing twice.
			if (fromForeign != null) {
				fromForeign.Dispose ();
				fromForeign = null;
			}

			if (fromOther != null) {
				fromOther.Dispose ();
				fromOther = null;
			}

			if (fromT3 != null) {
				fromT3.Dispose ();
				fromT3 = null;
			}

			if (fromT4RIF != null) {
				fromT4RIF.Dispose ();
				fromT4RIF = null;
			}

			if (fromT4Val != null) {
				fromT4Val.Dispose ();
				fromT4Val = null;
			}

			if (fromT5Val != null) {
				fromT5Val.Dispose ();
				fromT5Val = null;
			}

			if (fromUsSecurity != null) {
				fromUsSecurity.Dispose ();
				fromUsSecurity = null;
			}

			if (fromUsSecurity50 != null) {
				fromUsSecurity50.Dispose ();
				fromUsSecurity50 = null;
			}

			if (totalVal != null) {
				totalVal.Dispose ();
				totalVal = null;
			}
		}
	}
}
