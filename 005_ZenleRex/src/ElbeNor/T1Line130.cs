/*
 * Edits the T1_130 claim fields in a modal sheet. FillWindow loads six stored values into text
 * fields, and Calc sums four of them into totalVal; it runs on OK and after the other-income list
 * is edited. OKClicked stores only the recovery amount, the other-property amount and the total
 * while engine processing is suspended. It then resumes processing, refreshes the T1 worksheet and
 * checks the two amounts against the total, keeping the dialog open with a message when they
 * exceed it. OtherIncomeClicked fills fromOther from an EditAmountList dialog.
 */
using System;
using System.Linq;
using Foundation;
using AppKit;
using MacFormsManager;
using ZenleRex.TaxEngine;

namespace ElbeNor
{
	[Register ("T1Line130")]
	public class T1Line130 : NSWindowController
	{
		#region Constructors

		// Called when created from unmanaged code
		public T1Line130(IntPtr handle) : base(handle)
		{
		}
		
		// Call to load from the XIB/NIB file
		public T1Line130 () : base("T1Line130")
		{
		}

		/// <summary>
		/// Fetched from TaxApplication on each access, not stored.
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
			FillWindow();
		}

		private void FillWindow()
		{
			// This first field is read with GetValue and formatted by AmountToString; the other
			// five use GetData and ToString.
			fromT4AVal.StringValue = AdditionInfo.AmountToString(myEngineManager.GetValue(FormID.T1_130_FORM, T1_130.CLAIM_PART_LIFT1));
			fromT3Val.StringValue =  myEngineManager.GetData(FormID.T1_130_FORM, T1_130.CLAIM_PART_LIFT2).ToString();
			fromT4RIF.StringValue =  myEngineManager.GetData(FormID.T1_130_FORM, T1_130.CLAIM_PART_LIFT3).ToString();
			fromRecovery.StringValue =  myEngineManager.GetData(FormID.T1_130_FORM, T1_130.CLAIM_UCC).ToString();
			fromOtherProp.StringValue =  myEngineManager.GetData(FormID.T1_130_FORM, T1_130.CLAIM_OTHER_PROP).ToString();
			// No Changed handlers are attached, so totalVal changes only through Calc.
			fromOther.StringValue =  myEngineManager.GetData(FormID.T1_130_FORM, T1_130.CLAIM_OTHER).ToString();
		}

		// Shows the dialog box as modal
		public void ShowModal(NSWindow NewParent)
		{
			NSApplication.SharedApplication.BeginSheet(this.Window, NewParent);
			// Blocks until StopModal is called by one of the button handlers.
			NSApplication.SharedApplication.RunModalForWindow(Window);
		}

		void Calc(NSTextField num)
		{
			double total = 0;
				
			// Exceptions are swallowed, so totalVal keeps its old text when a conversion fails.
			try 
			{
				// When a non-empty field is passed, total starts from its parsed value, or the
				// text is cleared if it does not parse; both callers here pass null, so total
				// starts at 0.
				if ( num != null )
				{
					if ( num.StringValue.Length > 0 )
					{
						total = 0;
						if ( ! double.TryParse(num.StringValue, out total) )
							num.StringValue = "";
					}
				}

				// Only these four fields make up the total, and fromRecovery and fromOtherProp are
				// left out; for example, 200, 100, empty and 50 give 350%.
				if ( fromT4AVal.StringValue.Length > 0 )
					total += AdditionInfo.ConvertToDouble(fromT4AVal.StringValue);
				
				if ( fromT3Val.StringValue.Length > 0 )
					total += AdditionInfo.ConvertToDouble(fromT3Val.StringValue);
				
				if ( fromT4RIF.StringValue.Length > 0 )
					total += AdditionInfo.ConvertToDouble(fromT4RIF.StringValue);
				
				if ( fromOther.StringValue.Length > 0 )
					total += AdditionInfo.ConvertToDouble(fromOther.StringValue);

				totalVal.StringValue = total.ToString();
				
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

				// Recomputes totalVal so the total written to the worksheet reflects the current
				// fields.
				Calc(null);
				Value = 0;

				myEngineManager.SuspendProcessing(true);
				Value = 0;

				// Empty recovery or other-property text is stored as 0 instead of being converted.
				if (  fromRecovery.StringValue.Length > 0 )
				{
					Value = AdditionInfo.ConvertToDouble(fromRecovery.StringValue);
				}
				myEngineManager.SetData(FormID.T1_130_FORM, T1_130.CLAIM_UCC, 0, Value);

				Value = 0;
				if (  fromOtherProp.StringValue.Length > 0 )
				{
					Value = AdditionInfo.ConvertToDouble(fromOtherProp.StringValue);
				}
				myEngineManager.SetData(FormID.T1_130_FORM, T1_130.CLAIM_OTHER_PROP, 0, Value);

				// When the total is empty, Value still holds the other-property amount when the
				// limit check below runs.
				if ( totalVal.StringValue.Length > 0 )
				{
					Value = AdditionInfo.ConvertToDouble(totalVal.StringValue);                                              
					myEngineManager.SetData(FormID.T1_WORKSHEET, CAResidentialProperty.COMPUTE_TOTAL_DEPRECIATION, 0, Value);
				}

				// Processing resumes and the worksheet refreshes before the check, so the values
				// are already saved when a limit message appears.
				myEngineManager.ResumeProcessing();
				myEngineManager.RefreshTable(FormID.T1_WORKSHEET);

				//Check limits
				double checkVal = 0;
				// checkVal is recovery plus other property; for example, 300 and 200 give 500, and
				// if the total converted to 400 the message is shown and the sheet stays open.
				if (  fromRecovery.StringValue.Length > 0 )
				{
					checkVal += AdditionInfo.ConvertToDouble(fromRecovery.StringValue);
				}

				if (  fromOtherProp.StringValue.Length > 0 )
				{
					checkVal += AdditionInfo.ConvertToDouble(fromOtherProp.StringValue);
				}

				// A sum of zero never triggers the message.
				if ( checkVal != 0 && checkVal > Value)
				{
					DialogResult result = Utilities.ShowMessage(this.Window, TaxEngineNLS.ErrorMessage1(MSGID.IDD_MESSAGE307, Convert.ToString(Value)), "T1 "+ TaxEngineManager.TAX_YEARST, MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}

			}
			catch(Exception ex)
			{
				// Resume on failure so the engine is not left suspended; the error is shown and the
				// dialog stays open.
				myEngineManager.ResumeProcessing();
				Utilities.ShowMessage(this.Window, ex.Message, "T1 "+ TaxEngineManager.TAX_YEARST, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			NSApplication.SharedApplication.StopModal();

			NSApplication.SharedApplication.EndSheet(this.Window);
			this.Window.OrderOut(sender);
		}


		[Action ("OtherIncomeClicked:")]
		void OtherIncomeClicked(NSObject sender)
		{
			// The list is opened for BL6130.FORMID, and the window title is set to the literal
			// text given.
			EditAmountList AmountListDlg = new EditAmountList(BL6130.FORMID, true);
			AmountListDlg.Window.Title = "TL130_OTHER_DEDUCTION_LIST_TITLE";
			bool result = AmountListDlg.ShowModal(Window);
			// Only a true result copies the list total into fromOther and recalculates; otherwise
			// the field is left as it was.
			if (result == true)
			{
				fromOther.StringValue = AdditionInfo.AmountToString(AmountListDlg.Total);
				Calc(null);
			}
		}

		[Outlet]
		NSTextField fromOther { get; set; }

		[Outlet]
		NSTextField fromOtherProp { get; set; }

		[Outlet]
		NSTextField fromRecovery { get; set; }

		[Outlet]
		NSTextField fromT3Val { get; set; }

		[Outlet]
		NSTextField fromT4AVal { get; set; }

		[Outlet]
		NSTextField fromT4RIF { get; set; }

		[Outlet]
		NSTextField textBoxL105 { get; set; }

		[Outlet]
		NSTextField textBoxL105_1 { get; set; }

		[Outlet]
		NSTextField textBoxL105_2 { get; set; }

		[Outlet]
		NSTextField textBoxL205T { get; set; }

		[Outlet]
		NSTextField totalVal { get; set; }

		void ReleaseDesignerOutlets ()
		{
			// Each outlet is disposed and set to null, so a repeated call does nothing.
			if (fromOther != null) {
				fromOther.Dispose ();
				fromOther = null;
			}

			if (fromOtherProp != null) {
				fromOtherProp.Dispose ();
				fromOtherProp = null;
			}

			if (fromRecovery != null) {
				fromRecovery.Dispose ();
				fromRecovery = null;
			}

			if (fromT3Val != null) {
				fromT3Val.Dispose ();
				fromT3Val = null;
			}

			if (fromT4AVal != null) {
				fromT4AVal.Dispose ();
				fromT4AVal = null;
			}

			if (fromT4RIF != null) {
				fromT4RIF.Dispose ();
				fromT4RIF = null;
			}

			if (textBoxL105 != null) {
				textBoxL105.Dispose ();
				textBoxL105 = null;
			}

			if (textBoxL105_1 != null) {
				textBoxL105_1.Dispose ();
				textBoxL105_1 = null;
			}

			if (textBoxL105_2 != null) {
				textBoxL105_2.Dispose ();
				textBoxL105_2 = null;
			}

			if (textBoxL205T != null) {
				textBoxL205T.Dispose ();
				textBoxL205T = null;
			}

			if (totalVal != null) {
				totalVal.Dispose ();
				totalVal = null;
			}
		}
	}
}
