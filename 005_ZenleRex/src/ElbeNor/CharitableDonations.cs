/*
 * Shows a set of amounts for the current return and works out how much is available, how much goes
 * to the spouse and to a later year, and what remains to claim. InitializeForm loads the amounts
 * from the tax engine and sums the rows of a separate table into the other field, whose rows are
 * edited in an EditAmountList window opened by OtherDonations. Any edit to the carry-forward,
 * from-spouse, to-spouse or to-carry-forward fields reruns ShowTotal, which recomputes every total
 * from the field texts. OK writes the carry-forward and the two surplus amounts back in one engine
 * transaction, also updating the spouse's return when the returns are linked.
 */
using System;

using Foundation;
using AppKit;

using ZenleRex;
using ZenleRex.TaxEngine;

using A;
namespace ElbeNor
{
    [Register("CharitableDonations")]
    public class CharitableDonations : NSWindowController
    {
        /// <summary>
        /// Created in InitializeForm and kept for the life of the window, so the list edited
        /// through OtherDonations is the same one okClicked commits; both handlers need
        /// AwakeFromNib to have run first.
        /// </summary>
        EditAmountList _editAmounts;
        
        #region Constructors
        // Called when created from unmanaged code
        public CharitableDonations(IntPtr handle) : base(handle)
        {
        }
        // Call to load from the XIB/NIB file
        public CharitableDonations() : base(AW.C(334764))
        {
        }
        #endregion

        #region Outlets
        [Outlet]
        NSTextField fromTslips { get; set; }

        [Outlet]
        NSTextField labelFromSp { get; set; }

        [Outlet]
        NSTextField labelToSpouse { get; set; }

        [Outlet]
        NSBox lineFromSp { get; set; }

        [Outlet]
        NSBox lineToSpouse { get; set; }

        [Outlet]
        NSTextField textCarryForward { get; set; }

        [Outlet]
        NSTextField textFromSpouse { get; set; }

        [Outlet]
        NSTextField textOther { get; set; }

        [Outlet]
        NSTextField textToCarryForward { get; set; }

        [Outlet]
        NSTextField textTOClaim { get; set; }

        [Outlet]
        NSTextField textToSpouse { get; set; }

        [Outlet]
        NSTextField textTotalAvailable { get; set; }
        #endregion

        #region Properties
        private TaxEngineManager TaxBox
        {
            get { return (ZenleRex.TaxEngine.TaxApplication.CurrentEngineManager); }
        }
        #endregion
        
        #region Overrides

        public override void AwakeFromNib()
        {
            base.AwakeFromNib();

            InitializeForm();
        }
        #endregion
        
        #region Methods
        public void ShowModal(NSWindow NewParent)
        {
            NSApplication.SharedApplication.BeginSheet(this.Window, NewParent);
            // Blocks until cancelClicked or okClicked calls StopModal.
            nint Result = NSApplication.SharedApplication.RunModalForWindow(this.Window);
        }

        void InitializeForm()
        {
            string tag = AW.C(334663);
            _editAmounts = new EditAmountList(tag, false);
            
            _editAmounts.Window.Title = AW.C(26784);

            // The slip figure is the sum of three engine values, two from different tables under
            // the same field key and one from a third table. It is only displayed and is not part
            // of the sum ShowTotal builds.
            double VehicleExpenses = TaxBox.GetMultiValue(AW.C(1340), AW.C(95366)) + TaxBox.GetMultiValue(AW.C(7118), AW.C(95366));
            VehicleExpenses += TaxBox.GetMultiValue(AW.C(91357), AW.C(134760));
            fromTslips.StringValue = string.Format(AW.C(304816), VehicleExpenses);
            // With linked returns both spouse amounts are read from this return's fields. Without
            // them all six spouse controls are hidden and both texts are set to the AW.C(203141)
            // value, which ShowTotal still tries to parse like any other field.
            if (TaxBox.IsLinkedReturns)
            {
                VehicleExpenses = TaxBox.GetValue(AW.C(26742), AW.C(334678));
                textFromSpouse.StringValue = string.Format(AW.C(304816), VehicleExpenses);
                VehicleExpenses = TaxBox.GetValue(AW.C(26742), AW.C(334691));
                textToSpouse.StringValue = string.Format(AW.C(304816), VehicleExpenses);
            }
            else
            {
                textFromSpouse.Hidden = true;
                labelFromSp.Hidden = true;
                lineFromSp.Hidden = true;
                textFromSpouse.StringValue = AW.C(203141);
                textToSpouse.StringValue = AW.C(203141);
                textToSpouse.Hidden = true;
                labelToSpouse.Hidden = true;
                lineToSpouse.Hidden = true;
            }
            VehicleExpenses = TaxBox.GetValue(AW.C(26742), AW.C(334700));
            textCarryForward.StringValue = string.Format(AW.C(304816), VehicleExpenses);
            // The stored to-claim amount shows only until ShowTotal runs at the end of this method
            // and replaces it with the computed remainder.
            double AllowableAmount = TaxBox.GetValue(AW.C(26742), AW.C(334719));
            textTOClaim.StringValue = string.Format(AW.C(304816), AllowableAmount);
            double Amount = TaxBox.GetValue(AW.C(26742), AW.C(334730));
            textToCarryForward.StringValue = string.Format(AW.C(304816), Amount);

            string otherTable = AW.C(334745);
            double OtherAmount = 0.0;
            // Adds the value column over every row of the other table, skipping values within
            // 0.0001 of zero; rows of 25, 0.00005 and 10 give 35.
            for (int row = 0; row < TaxBox.RowCount(otherTable); row++)
            {
                double value = TaxBox.GetValue(otherTable, AW.C(220745), row);
                if (!(value < 0.0001 && value > -0.0001))
                {
                    OtherAmount += value;
                }
            }
            textOther.StringValue = AdditionInfo.AmountToString(OtherAmount);
            
            // Attached once every field is filled; from here on each change to one of these four
            // fields reruns ShowTotal.
            this.textCarryForward.Changed += CarryForwardChanged;
            this.textFromSpouse.Changed += FromSpouseChanged;
            this.textToCarryForward.Changed += ToCarryForwardChanged;
            this.textToSpouse.Changed += ToSpouseChanged;
            
            ShowTotal();
        }
        
        /// <summary>
        /// Total available is from-spouse plus other plus carry-forward, each counted only when its
        /// text parses as a double, plus the engine value under AW.C(26769). The to-spouse and then
        /// the to-carry-forward amounts are taken out of it, each capped at what is left, and the
        /// remainder becomes the amount to claim.
        /// </summary>
        void ShowTotal()
        {
            double Amount = 0.0;
            double TotalAvailable = 0.0;
                
            if (Double.TryParse(textFromSpouse.StringValue, out Amount))
            {
                TotalAvailable += Amount;
            }
            if (Double.TryParse(textOther.StringValue, out Amount))
            {
                TotalAvailable += Amount;
            }
            if (Double.TryParse(textCarryForward.StringValue, out Amount))
            {
                TotalAvailable += Amount;
            }
            TotalAvailable += TaxBox.GetValue(AW.C(26742), AW.C(26769));
            textTotalAvailable.StringValue = string.Format(AW.C(304816), TotalAvailable);
            
            // Example: with 500 available, a to-spouse text of 200 leaves 300; a to-carry-forward
            // text of 400 is then cut to 300 and rewritten, leaving 0 to claim. An amount equal to
            // what is left takes the else branch, with the same result as subtracting it.
            if (Double.TryParse(textToSpouse.StringValue, out Amount))
            {
                if (Amount < TotalAvailable)
                {
                    TotalAvailable -= Amount;
                }
                else
                {
                    Amount = TotalAvailable;
                    TotalAvailable = 0.0;
                    textToSpouse.StringValue = string.Format(AW.C(304816), Amount);
                }
            }
            if (Double.TryParse(textToCarryForward.StringValue, out Amount))
            {
                if (Amount < TotalAvailable)
                {
                    TotalAvailable -= Amount;
                }
                else
                {
                    Amount = TotalAvailable;
                    TotalAvailable = 0.0;
                    textToCarryForward.StringValue = string.Format(AW.C(304816), Amount);
                }
            }
            textTOClaim.StringValue = string.Format(AW.C(304816), TotalAvailable);
        }

        /// <summary>
        /// Disposes and clears all twelve outlets; the null checks skip any that are already null.
        /// </summary>
        void ReleaseDesignerOutlets()
        {
            if (fromTslips != null)
            {
                fromTslips.Dispose();
                fromTslips = null;
            }
            if (textCarryForward != null)
            {
                textCarryForward.Dispose();
                textCarryForward = null;
            }
            if (textOther != null)
            {
                textOther.Dispose();
                textOther = null;
            }
            if (textToCarryForward != null)
            {
                textToCarryForward.Dispose();
                textToCarryForward = null;
            }
            if (textTOClaim != null)
            {
                textTOClaim.Dispose();
                textTOClaim = null;
            }
            if (textTotalAvailable != null)
            {
                textTotalAvailable.Dispose();
                textTotalAvailable = null;
            }
            if (textFromSpouse != null)
            {
                textFromSpouse.Dispose();
                textFromSpouse = null;
            }
            if (textToSpouse != null)
            {
                textToSpouse.Dispose();
                textToSpouse = null;
            }
            if (labelFromSp != null)
            {
                labelFromSp.Dispose();
                labelFromSp = null;
            }
            if (lineFromSp != null)
            {
                lineFromSp.Dispose();
                lineFromSp = null;
            }
            if (labelToSpouse != null)
            {
                labelToSpouse.Dispose();
                labelToSpouse = null;
            }
            if (lineToSpouse != null)
            {
                lineToSpouse.Dispose();
                lineToSpouse = null;
            }
        }
        #endregion

        [Action("cancelClicked:")]
        void cancelClicked(NSObject sender)
        {
            // Closes the sheet without writing any field or committing the amount list.
            NSApplication.SharedApplication.StopModal();
            NSApplication.SharedApplication.EndSheet(this.Window);
            this.Window.OrderOut(sender);
        }

        [Action("okClicked:")]
        void okClicked(NSObject sender)
        {
            // All writes go through one engine transaction. CommitTransaction sits in finally, so
            // the transaction is closed even when a write throws; the empty catch drops such an
            // exception, and whatever was set before it is still committed.
            try
            {
                TaxBox.StartTransaction();

                double AllowableAmount = 0.0;

                //'TRANSFER TO NEXT YEAR
                _editAmounts.Commit();
                // The amount list's Commit runs only on this path, never from cancelClicked. Each
                // field below stores 0.0 when its text does not parse as a double.
                if (Double.TryParse(textCarryForward.StringValue, out AllowableAmount))
                {
                    TaxBox.SetData(AW.C(26742), AW.C(334700), AllowableAmount);
                }
                else
                {
                    TaxBox.SetData(AW.C(26742), AW.C(334700), 0.0);
                }
                //'SURPLUS TO SPOUSE
                if (Double.TryParse(textToSpouse.StringValue, out AllowableAmount))
                {
                    // The to-spouse amount is also written into the spouse's return under the same
                    // field key InitializeForm reads into textFromSpouse, so it appears as the
                    // from-spouse amount when this form loads for that return.
                    if (TaxBox.IsLinkedReturns)
                    {
                        TaxBox.SetData(TaxBox.SpouseReturnId, AW.C(26742), AW.C(334678), AllowableAmount);
                    }
                    TaxBox.SetData(AW.C(26742), AW.C(334691), AllowableAmount);
                }
                else
                {
                    if (TaxBox.IsLinkedReturns)
                    {
                        TaxBox.SetData(TaxBox.SpouseReturnId, AW.C(26742), AW.C(334678), 0.0);
                    }
                    TaxBox.SetData(AW.C(26742), AW.C(334691), 0.0);
                }
                //'SURPLUS TO NEXT YEAR
                if (Double.TryParse(textToCarryForward.StringValue, out AllowableAmount))
                {
                    TaxBox.SetData(AW.C(26742), AW.C(334730), AllowableAmount);
                }
                else
                {
                    TaxBox.SetData(AW.C(26742), AW.C(334730), 0.0);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                TaxBox.CommitTransaction();
            }
		    NSApplication.SharedApplication.StopModal();
            NSApplication.SharedApplication.EndSheet(this.Window);
            this.Window.OrderOut(sender);
        }

        [Action("OtherDonations:")]
        void OtherDonations(NSObject sender)
        {
            // Only a true result from the list window updates the field and totals; textOther then
            // shows the list's Total instead of the table sum InitializeForm computed.
            if (_editAmounts.ShowModal(Window) == true)
            {
                textOther.StringValue = AdditionInfo.AmountToString(_editAmounts.Total);
                ShowTotal();
            }
        }

        #region Event Handlers
        /// <summary>
        /// All four handlers only rerun ShowTotal, so any edit at once recomputes the available,
        /// capped and to-claim amounts.
        /// </summary>
        private void CarryForwardChanged(object sender, EventArgs e)
        {
            ShowTotal();
        }

        private void FromSpouseChanged(object sender, EventArgs e)
        {
            ShowTotal();
        }

        private void ToCarryForwardChanged(object sender, EventArgs e)
        {
            ShowTotal();
        }

        private void ToSpouseChanged(object sender, EventArgs e)
        {
            ShowTotal();
        }
        #endregion
    }
}
