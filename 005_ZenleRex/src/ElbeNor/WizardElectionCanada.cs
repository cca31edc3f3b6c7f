/*
 * Wizard page that copies two yes/no answers, citizenship or permanent residence and Elections
 * Canada consent, between the tax engine's general information table and pairs of radio button
 * cells. PageEnter reads each stored text value and turns on the matching cell of its pair.
 * PageLeave reads the cells and writes the answers back. Any stored value other than exactly "Yes"
 * or "No" leaves both cells off. A pair with neither cell on is saved as "Blank", so leaving and
 * re-entering the page keeps both cells off.
 */
using System;
using System.Linq;

using Foundation;
using AppKit;
using ZenleRex.TaxEngine;

namespace ElbeNor
{
    /// <summary>
    /// The name given to Register is the class name the Objective-C runtime and nib loading use for
    /// this type.
    /// </summary>
    [Register ("WizardElectionCanada")]
    public class WizardElectionCanada : NSViewController, WizardPageInterface
    {
        bool bIsNewReturn;
        bool bProcessSpouseReturn;

        public event ProcessEnableNext EnableNext;
        public event ProcessEnableFinish EnableFinish;
        public event ProcessRequireRefresh RequireRefresh;
        public event ProcessReportError ReportError;
        public event ProcessReportError1 ReportError1;

        public bool IsNewReturn
        {
            set { bIsNewReturn = value;}
        }
        public bool ProcessingSpouseReturn
        {
            set { bProcessSpouseReturn = value; }
        }

        #region Constructors

        // Called when created from unmanaged code
        public WizardElectionCanada (IntPtr handle) : base (handle)
        {
        }
        // Call to load from the XIB/NIB file
        public WizardElectionCanada () : base ("ElectionCanada", null)
        {
        }

        #endregion
        /// <summary>
        /// Each comparison is exact and case-sensitive, so a stored "yes" or "Blank" falls to the
        /// else branch and clears both cells. Both cells of a pair are always set, so no state left
        /// from an earlier visit survives.
        /// </summary>
        public void PageEnter()
        {
            string sCitizenOrPerm = TaxEngineManager.GetData(BigTable.GeneralInformation, "CanadianCitizenorPRqnv").ToString();
            if (sCitizenOrPerm.Equals("Yes"))
            {
                _citizenYes.State = NSCellStateValue.On;
                _citizenNo.State = NSCellStateValue.Off;
            }
            else if (sCitizenOrPerm.Equals("No"))
            {
                _citizenYes.State = NSCellStateValue.Off;
                _citizenNo.State = NSCellStateValue.On;
            }
            else
            {
                _citizenYes.State = NSCellStateValue.Off;
                _citizenNo.State = NSCellStateValue.Off;
            }
            // Election Canada
            string sElectYes = TaxEngineManager.GetData(BigTable.GeneralInformation, "ElectionsCanada").ToString();
            if (sElectYes.Equals("Yes"))
            {
                _electionYes.State = NSCellStateValue.On;
                _electionNo.State = NSCellStateValue.Off;
            }
            else if (sElectYes.Equals("No"))
            {
                _electionYes.State = NSCellStateValue.Off;
                _electionNo.State = NSCellStateValue.On;
            }
            else
            {
                _electionYes.State = NSCellStateValue.Off;
                _electionNo.State = NSCellStateValue.Off;
            }
        }

        /// <summary>
        /// ElectionsCanada is written through the SetData overload that takes index 0, and the
        /// citizen answer through the overload without an index. With neither cell on, the literal
        /// "Blank" is stored instead of leaving the old value in place.
        /// </summary>
        public void PageLeave()
        {
            if (_electionYes.State == NSCellStateValue.On)
                TaxEngineManager.SetData(BigTable.GeneralInformation, "ElectionsCanada", 0, "Yes");
            else if (_electionNo.State == NSCellStateValue.On)
                TaxEngineManager.SetData(BigTable.GeneralInformation, "ElectionsCanada", 0, "No");
            else
                TaxEngineManager.SetData(BigTable.GeneralInformation, "ElectionsCanada", 0, "Blank");

            if (_citizenYes.State == NSCellStateValue.On)
                TaxEngineManager.SetData(BigTable.GeneralInformation, "CanadianCitizenorPRqnv", "Yes");
            else if (_citizenNo.State == NSCellStateValue.On)
                TaxEngineManager.SetData(BigTable.GeneralInformation, "CanadianCitizenorPRqnv", "No");
            else
                TaxEngineManager.SetData(BigTable.GeneralInformation, "CanadianCitizenorPRqnv", "Blank");
        }
        public string SubTitle
        {
            get { return "Elections Canada"; }
        }
        /// <summary>
        /// Every access re-reads TaxApplication.CurrentEngineManager, so each GetData and SetData
        /// call reaches whichever engine is current at that moment, not one captured when the page
        /// was built.
        /// </summary>
        private ZenleRex.TaxEngine.TaxEngineManager TaxEngineManager
        {
            get { return ZenleRex.TaxEngine.TaxApplication.CurrentEngineManager; }
        }

        public void Initialize()
        {
        }

        #region Outlets

        /// <summary>
        /// These outlets are wired by nib loading, and Yes and No of each question are separate
        /// cells that PageEnter and PageLeave treat as one radio pair.
        /// </summary>
        [Outlet]
        NSButtonCell _citizenNo { get; set; }

        [Outlet]
        NSButtonCell _citizenYes { get; set; }

        [Outlet]
        NSBox _electionCanBox { get; set; }

        [Outlet]
        NSButtonCell _electionNo { get; set; }

        [Outlet]
        NSButtonCell _electionYes { get; set; }

        #endregion

        #region NSActionHandlers
        /// <summary>
        /// The handlers do nothing because the choice is read from the cells' State only in
        /// PageLeave.
        /// </summary>
        [Action ("CanadianCitizen:")]
        void CanadianCitizen(NSObject sender)
        {
        }
        [Action ("ElectionCanada:")]
        void ElectionCanada(NSObject sender)
        {
        }
        #endregion

        /// <summary>
        /// Each non-null outlet is disposed and then set to null, so a repeated call skips what was
        /// already released.
        /// </summary>
        void ReleaseDesignerOutlets()
        {
            if (_electionCanBox != null)
            {
                _electionCanBox.Dispose();
                _electionCanBox = null;
            }
            if (_citizenYes != null)
            {
                _citizenYes.Dispose();
                _citizenYes = null;
            }
            if (_citizenNo != null)
            {
                _citizenNo.Dispose();
                _citizenNo = null;
            }
            if (_electionYes != null)
            {
                _electionYes.Dispose();
                _electionYes = null;
            }
            if (_electionNo != null)
            {
                _electionNo.Dispose();
                _electionNo = null;
            }
        }
    }
}
