/*
 * Lets the user edit two dates, elec and revoc, each entered through a day popup, a month popup
 * and a year text field, in a sheet shown over a parent window. After the nib loads, the popups
 * are filled and any stored value of exactly eight characters is split back into the controls. OK
 * rebuilds each date from the year text and the two popup indexes and writes both to the current
 * tax engine, while Cancel writes nothing. ShowModal blocks until either button calls StopModal.
 */
using System;

using Foundation;
using AppKit;

using ZenleRex.TaxEngine;

using A;
namespace ElbeNor
{
    [Register("CPT30Info")]
    public class CPT30Info : NSWindowController
    {
        #region Constructors
        // Called when created from unmanaged code
        public CPT30Info(IntPtr handle) : base(handle)
        {
        }
        // Call to load from the XIB/NIB file
        public CPT30Info() : base(AW.C(334644))
        {
        }
        #endregion

        #region Outlets
        [Outlet]
        NSPopUpButton elecDay { get; set; }

        [Outlet]
        NSPopUpButton elecMonth { get; set; }

        [Outlet]
        NSTextField elecYear { get; set; }

        [Outlet]
        NSPopUpButton revocDay { get; set; }

        [Outlet]
        NSPopUpButton revocMonth { get; set; }

        [Outlet]
        NSTextField revocYear { get; set; }
        #endregion

        #region Properties
        /// <summary>
        /// Reads TaxApplication.CurrentEngineManager on every access, so each read and write goes
        /// to whichever engine manager is current at that moment.
        /// </summary>
        private TaxEngineManager TaxBox
        {
            get { return (ZenleRex.TaxEngine.TaxApplication.CurrentEngineManager); }
        }
        #endregion

        #region Overrides
        public override void AwakeFromNib()
        {
            base.AwakeFromNib();

            // Done here because the outlets this form fills are only connected once the nib has
            // loaded.
            InitializeForm();
        }
        #endregion

        #region Methods
        public void ShowModal(NSWindow NewParent)
        {
            NSApplication.SharedApplication.BeginSheet(this.Window, NewParent);
            // Blocks until cancelClicked or okClicked calls StopModal; BeginSheet above has
            // already attached the window to NewParent.
            NSApplication.SharedApplication.RunModalForWindow(this.Window);
        }

        void InitializeForm()
        {
            if (TaxApplication.taxFormLanguage == TaxFormLanguage.English)
            {
                elecMonth.RemoveAllItems();
                elecMonth.AddItems(WizardController.MonthEnglish);
                revocMonth.RemoveAllItems();
                revocMonth.AddItems(WizardController.MonthEnglish);
            }
            else
            {
                elecMonth.RemoveAllItems();
                elecMonth.AddItems(WizardController.MonthFrench);
                revocMonth.RemoveAllItems();
                revocMonth.AddItems(WizardController.MonthFrench);
            }
            elecDay.RemoveAllItems();
            revocDay.RemoveAllItems();
            // The extra leading item takes index 0, so day n lands at index n: a stored day of 05
            // becomes SelectItem(5), which picks the item "5".
            elecDay.AddItem(AW.C(5208));
            revocDay.AddItem(AW.C(5208));
            for (int i = 1; i <= 31; i++)
            {
                elecDay.AddItem(Convert.ToString(i));
                revocDay.AddItem(Convert.ToString(i));
            }

            string Date = TaxBox.GetString(AW.C(334603), AW.C(334610));
            // Characters 0-3 go to the year field, and characters 4-5 and 6-7 are used directly as
            // the month and day popup indexes. Any other length, including an empty string, leaves
            // the controls as filled above.
            if (Date.Length == 8)
            {
                elecYear.StringValue = Date.Substring(0, 4);
                elecMonth.SelectItem(Convert.ToInt32(Date.Substring(4, 2)));
                elecDay.SelectItem(Convert.ToInt32(Date.Substring(6, 2)));
            }
            Date = TaxBox.GetString(AW.C(334603), AW.C(334627));
            if (Date.Length == 8)
            {
                revocYear.StringValue = Date.Substring(0, 4);
                revocMonth.SelectItem(Convert.ToInt32(Date.Substring(4, 2)));
                revocDay.SelectItem(Convert.ToInt32(Date.Substring(6, 2)));
            }
        }

        /// <summary>
        /// Disposes and clears each outlet; the null checks skip outlets that were never connected
        /// or were already released.
        /// </summary>
        void ReleaseDesignerOutlets()
        {
            if (elecYear != null)
            {
                elecYear.Dispose();
                elecYear = null;
            }
            if (revocYear != null)
            {
                revocYear.Dispose();
                revocYear = null;
            }
            if (elecMonth != null)
            {
                elecMonth.Dispose();
                elecMonth = null;
            }
            if (elecDay != null)
            {
                elecDay.Dispose();
                elecDay = null;
            }
            if (revocMonth != null)
            {
                revocMonth.Dispose();
                revocMonth = null;
            }
            if (revocDay != null)
            {
                revocDay.Dispose();
                revocDay = null;
            }
        }
        #endregion
        
        [Action("cancelClicked:")]
        void cancelClicked(NSObject sender)
        {
            // StopModal lets RunModalForWindow in ShowModal return, and EndSheet and OrderOut then
            // detach and hide the sheet; no date is written on this path.
            NSApplication.SharedApplication.StopModal();
            NSApplication.SharedApplication.EndSheet(this.Window);
            this.Window.OrderOut(sender);
        }

        [Action("okClicked:")]
        void okClicked(NSObject sender)
        {
            string Date = "";
            // A date is built only when the year text has exactly four characters and both popups
            // have a selection; otherwise Date stays empty and SetData stores the empty string.
            // Indexes below 10 get the AW.C(42525) prefix, so a year of 2019 with month index 3
            // and day index 7 gives 2019, prefix, 3, prefix, 7.
            if (elecYear.StringValue.Length == 4)
            {
                if (elecMonth.IndexOfSelectedItem != -1)
                {
                    if (elecDay.IndexOfSelectedItem != -1)
                    {
                        string M = (elecMonth.IndexOfSelectedItem < 10 ? AW.C(42525) : "") + Convert.ToString((long)elecMonth.IndexOfSelectedItem);
                        string D = (elecDay.IndexOfSelectedItem < 10 ? AW.C(42525) : "") + Convert.ToString((long)elecDay.IndexOfSelectedItem);
                        Date = elecYear.StringValue + M + D;
                    }
                }
            }
            // Uses the same keys InitializeForm reads, so this value is loaded back next time only
            // if it is exactly eight characters long.
            TaxBox.SetData(AW.C(334603), AW.C(334610), 0, Date);
            Date = "";
            if (revocYear.StringValue.Length == 4)
            {
                if (revocMonth.IndexOfSelectedItem != -1)
                {
                    if (revocDay.IndexOfSelectedItem != -1)
                    {
                        string M = (revocMonth.IndexOfSelectedItem < 10 ? AW.C(42525) : "") + Convert.ToString((long)revocMonth.IndexOfSelectedItem);
                        string D = (revocDay.IndexOfSelectedItem < 10 ? AW.C(42525) : "") + Convert.ToString((long)revocDay.IndexOfSelectedItem);
                        Date = revocYear.StringValue + M + D;
                    }
                }
            }
            TaxBox.SetData(AW.C(334603), AW.C(334627), 0, Date);
		    NSApplication.SharedApplication.StopModal();
            NSApplication.SharedApplication.EndSheet(this.Window);
            this.Window.OrderOut(sender);
        }
    }
}
