/*
 * Wizard page for the language of correspondence, whether the taxpayer lives outside the country,
 * and the Indian Act flag, each shown as a pair of radio button cells. PageEnter loads the three
 * stored values into the cells and raises EnableNext so the host can switch its Next button on or
 * off. Each click on a cell calls VerifyNextStatus, which turns Next back on once a language and a
 * foreign answer are both chosen. PageLeave writes the selections back to three different engine
 * tables. Some values are written only under conditions. The engine is reached through a property
 * that fetches the current engine manager on every use.
 */
using System;
using System.Linq;
using System.Text;

using Foundation;
using AppKit;
using ZenleRex.TaxEngine;



namespace ElbeNor
{
    [Register ("WizardLanguagePage")]
    public class WizardLanguagePage : NSViewController, WizardPageInterface
    {
        /// <summary>
        /// Only PageEnter reads this flag, for its first EnableNext call.
        /// </summary>
        bool bIsNewReturn;
        bool bProcessSpouseReturn;
        #region Constructors

        // Called when created from unmanaged code
        public WizardLanguagePage (IntPtr handle) : base (handle)
        {
        }
        // Call to load from the XIB/NIB file
        public WizardLanguagePage () : base ("LanguagePage", null)
        {
        }

        #endregion

        /// <summary>
        /// EnableNext is null until the host subscribes, which is why every raise below checks it
        /// first.
        /// </summary>
        public event ProcessEnableNext EnableNext;
        public event ProcessEnableFinish EnableFinish;
        public event ProcessRequireRefresh RequireRefresh;
        public event ProcessReportError ReportError;
        public event ProcessReportError1 ReportError1;

        public bool IsNewReturn
        {
            set { bIsNewReturn = value; }
        }
        public bool ProcessingSpouseReturn
        {
            set { bProcessSpouseReturn = value; }
        }
        public string SubTitle
        {
            get { return "Language of Correspondence"; }
        }
        private ZenleRex.TaxEngine.TaxEngineManager TaxEngineManager
        {
            get { return ZenleRex.TaxEngine.TaxApplication.CurrentEngineManager; }
        }
 
        /// <summary>
        /// EnableNext may be raised several times in one call: first with the negation of
        /// bIsNewReturn, then true, then false for each pair whose stored value is not recognised.
        /// Example: "French", "Yes", "N..." ends with Next on. An empty language value ends with
        /// Next off.
        /// </summary>
        public void PageEnter()
        {
            // disable next button, At this stage
            if (EnableNext != null)
                EnableNext(this, bIsNewReturn ? false : true);

            // read from engine
            string sLanguage = TaxEngineManager.GetData(BigTable.GeneralInformation, "LanguageofCorrespondance").ToString();
            // OutsideCountry comes from the Taxpayer table, not the general information table.
            string sOutCountry = TaxEngineManager.GetData(BigTable.Taxpayer, "OutsideCountry").ToString();
            // The Indian Act value is tested by prefix, so any text that starts with "Y" selects
            // Yes and any text that starts with "N" selects No.
            string sIndian = TaxEngineManager.GetString(BigTable.BasicMiscellaneous, "IndianActFlag");

            // This raise replaces the new-return value sent above. The branches below can only
            // lower it again.
            if (this.EnableNext != null)
                this.EnableNext(this, true);

            // set language for correspondence
            if (sLanguage.Equals("English"))
            {
                _languageEnglish.State = NSCellStateValue.On;
                _languageFrench.State = NSCellStateValue.Off;
            }
            else if (sLanguage.Equals("French"))
            {
                _languageEnglish.State = NSCellStateValue.Off;
                _languageFrench.State = NSCellStateValue.On;
            }
            else
            {
                _languageEnglish.State = NSCellStateValue.Off;
                _languageFrench.State = NSCellStateValue.Off;

                if (this.EnableNext != null)
                    this.EnableNext(this, false);
            }
            // out side country
            if (sOutCountry.Equals("Yes"))
            {
                _foreignYes.State = NSCellStateValue.On;
                _foreignNo.State = NSCellStateValue.Off;
            }
            else if (sOutCountry.Equals("No"))
            {
                _foreignYes.State = NSCellStateValue.Off;
                _foreignNo.State = NSCellStateValue.On;
            }
            else
            {
                _foreignYes.State = NSCellStateValue.Off;
                _foreignNo.State = NSCellStateValue.Off;
                if (this.EnableNext != null)
                    this.EnableNext(this, false);
            }
            if (sIndian.StartsWith("Y"))
            {
                IndianActYes.State = NSCellStateValue.On;
                IndianActNo.State = NSCellStateValue.Off;
            }
            else if (sIndian.StartsWith("N"))
            {
                IndianActYes.State = NSCellStateValue.Off;
                IndianActNo.State = NSCellStateValue.On;
            }
            else
            {
                IndianActYes.State = NSCellStateValue.Off;
                IndianActNo.State = NSCellStateValue.Off;
                if (this.EnableNext != null)
                    this.EnableNext(this, false);
            }
        }
        /// <summary>
        /// The language is written only when one of its cells is on. With neither on, the stored
        /// language is left unchanged rather than cleared.
        /// </summary>
        public void PageLeave()
        {
            // The stored value is read before anything is written, so the check below compares the
            // selection with what was saved earlier.
            string sOutCountry = TaxEngineManager.GetString(BigTable.Taxpayer, "OutsideCountry");

            if (_languageEnglish.State == NSCellStateValue.On)
                TaxEngineManager.SetData(BigTable.GeneralInformation, "LanguageofCorrespondance", 0, "English");
            else if (_languageFrench.State == NSCellStateValue.On)
                TaxEngineManager.SetData(BigTable.GeneralInformation, "LanguageofCorrespondance", 0, "French");

            // OutsideCountry is overwritten only when nothing is stored or the selection
            // contradicts the stored answer. For example, stored "Yes" with No on writes "No", and
            // stored "Yes" with Yes on writes nothing. A stored value such as "Blank" matches
            // neither test, so the selection is not written.
            if ((sOutCountry.Length == 0) ||
                ((_foreignNo.State == NSCellStateValue.On && sOutCountry.Equals("Yes")) ||
                (_foreignYes.State == NSCellStateValue.On && sOutCountry.Equals("No"))))
            {
                // last year, not selected or different selection than last year
                if (_foreignYes.State == NSCellStateValue.On)
                    TaxEngineManager.SetData(BigTable.Taxpayer, "OutsideCountry", 0, "Yes");
                else if (_foreignNo.State == NSCellStateValue.On)
                    TaxEngineManager.SetData(BigTable.Taxpayer, "OutsideCountry", 0, "No");
            }
            // indian 
            TaxEngineManager.SetData(BigTable.BasicMiscellaneous, "IndianActFlag",
                IndianActYes.State == NSCellStateValue.On ? "Blank" : "Excluded");
        }
        public void Initialize()
        {
        }

        #region Outlets

        [Outlet]
        NSButtonCell _foreignNo { get; set; }

        [Outlet]
        NSButtonCell _foreignYes { get; set; }

        [Outlet]
        NSButtonCell _languageEnglish { get; set; }

        [Outlet]
        NSButtonCell _languageFrench { get; set; }

        [Outlet]
        NSButtonCell IndianActNo { get; set; }

        [Outlet]
        NSButtonCell IndianActYes { get; set; }

        #endregion

        #region NSActionHandlers
        /// <summary>
        /// All three actions only re-check whether Next may be enabled.
        /// </summary>
        [Action ("ForeignProperty:")]
        void ForeignProperty(NSObject sender)
        {
            VerifyNextStatus();
        }
        [Action ("GST_HST_Set:")]
        void GST_HST_Set(NSObject sender)
        {
            VerifyNextStatus();
        }
        [Action ("LanguageSet:")]
        void LanguageSet(NSObject sender)
        {
            VerifyNextStatus();
        }
        #endregion

        /// <summary>
        /// Raises EnableNext(true) only when one foreign cell and one language cell are on, and it
        /// never raises false. The Indian Act cells are not checked, so a click can turn on a Next
        /// that PageEnter turned off for an unrecognised Indian Act value.
        /// </summary>
        private void VerifyNextStatus()
        {
            if (_foreignYes.State == NSCellStateValue.On || _foreignNo.State == NSCellStateValue.On)
            {
                if (_languageFrench.State == NSCellStateValue.On || _languageEnglish.State == NSCellStateValue.On)
                {
                    if (EnableNext != null)
                        EnableNext(this, true);
                }
            }
        }

        /// <summary>
        /// Same release pattern as the other wizard pages: dispose each outlet that is still set,
        /// then clear it to null.
        /// </summary>
        void ReleaseDesignerOutlets()
        {
            if (_foreignNo != null)
            {
                _foreignNo.Dispose();
                _foreignNo = null;
            }
            if (_foreignYes != null)
            {
                _foreignYes.Dispose();
                _foreignYes = null;
            }
            if (_languageEnglish != null)
            {
                _languageEnglish.Dispose();
                _languageEnglish = null;
            }
            if (_languageFrench != null)
            {
                _languageFrench.Dispose();
                _languageFrench = null;
            }
            if (IndianActYes != null)
            {
                IndianActYes.Dispose();
                IndianActYes = null;
            }
            if (IndianActNo != null)
            {
                IndianActNo.Dispose();
                IndianActNo = null;
            }
        }
    }
}
