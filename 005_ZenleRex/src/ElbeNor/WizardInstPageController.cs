/*
 * Runs one page of a setup wizard that shows instructions and a single Yes choice. Entering the
 * page turns on the Next button and sets the Yes button from the tax engine's "do-ca-mm"/"do"
 * entry. Leaving the page writes that choice back to the same entry and turns off Finish.
 */
using System;
using System.Linq;
using Foundation;
using AppKit;
using ZenleRex.TaxEngine;

namespace ElbeNor
{
    public partial class WizardInstPageController : NSViewController, WizardPageInterface
    {
        private bool mNew;

        #region Constructors
        // Called when created from unmanaged code
        public WizardInstPageController(nint handle) : base (handle)
        {
        }
        // Call to load from the XIB/NIB file
        public WizardInstPageController () : base ("WizardInstPageController", null)
        {
        }

        /// <summary>
        /// The manager is looked up again on every access, so each read or write uses whichever
        /// engine is current at that moment.
        /// </summary>
        private TaxEngineManager TM
        {
            get
            {
                return ZenleRex.TaxEngine.TaxApplication.CurrentEngineManager;
            }
        }

        public override void AwakeFromNib()
        {
            base.AwakeFromNib();
        }

        public override void LoadView()
        {
            base.LoadView();
        }

        #region WizardPageInterface Implementation

        public event ProcessEnableNext EnableNext;
        public event ProcessEnableFinish EnableFinish;
        public event ProcessRequireRefresh RequireRefresh;
        public event ProcessReportError ReportError;
        public event ProcessReportError1 ReportError1;

        public bool IsNewReturn 
        {
            set
            {
                mNew = value;
            }
        }

        public bool ProcessingSpouseReturn 
        {
            set
            {
                // we don't currently use this
            }
        }

        public string SubTitle
        {
            get
            {
                return "Instructions";
            }
        }

        public void PageEnter()
        {
            if ( null != EnableNext )
            {
                EnableNext (this, true);
            }

            // The Yes button is on only when the engine reports the entry as checked; otherwise it
            // is set off.
            _radioYes.State = TM.IsChecked ("do-ca-mm", "do") ? NSCellStateValue.On : NSCellStateValue.Off;
        }

        public void PageLeave ()
        {
            // The choice is stored as the text "on" or "off" under the same key and field that
            // PageEnter reads.
            TM.SetData ("do-ca-mm", "do", (_radioYes.State == NSCellStateValue.On) ? "on" : "off");

            // Each event is raised only when a handler is attached, so the page also works without
            // listeners.
            if ( null != EnableFinish )
            {
                EnableFinish (this, false);
            }
        }

        #endregion

        public void Initialize ()
        {
        }

        #endregion
    }
}
