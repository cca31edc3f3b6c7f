/*
 * Runs two background retrieval flows for this wizard page. Each flow starts behind a disclaimer
 * sheet and ends in a modal progress sheet. StartTDD, StartDisclaimer and StartReFILEExclusions
 * set isTDD and isReFILE and show the disclaimer; DisclaimerOK then runs TDDProcess or NOAProcess,
 * unless isReFILE is set. Both processes drive a BackgroundWorker that awaits a MacNOAProcess
 * call. The string errMsg is the shared status: a value starting with "CBC" marks failure or
 * cancel, and TaxConstants.NOAViewer marks success. ClosePressed reads that status and either
 * builds a checkbox list of data items or loads HTML into the web view. AddSelectedItems then
 * loads the checked items into the tax engine and removes the loaded items from the list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Threading.Tasks;
using CoreGraphics;

using Foundation;
using AppKit;
using WebKit;
using CFNetwork;

using ZenleRex;
using ZenleRex.TaxEngine;
using ZenleRex.TDD;

namespace ElbeNor
{
	#region Wizard Finish Page

	[Register ("WizardFinishPage")]
	public class WizardFinishPage : NSViewController, WizardPageInterface
	{
		#region Constants and Variables

		/// <summary>
		/// Static, so every instance shares them, and each TDDProcess or NOAProcess call replaces
		/// them; CancelPressed and the ProcessError handlers call CancelAsync on whichever worker
		/// was created last.
		/// </summary>
		static WorkerThread worker = null;
		static BackgroundWorker bw = null;
		NSWindow parentWindow;
		/// <summary>
		/// Status written by the worker callbacks, CancelPressed and ProcessError, and read by
		/// RunWorkerCompleted and ClosePressed: StartsWith("CBC") selects the failure branch, and
		/// equality with TaxConstants.NOAViewer lets ClosePressed show results.
		/// </summary>
		string errMsg = "";
		/// <summary>
		/// Decides which process DisclaimerOK starts and what ClosePressed shows: the item checkbox
		/// list when true, the HTML web view when false.
		/// </summary>
		bool isTDD = true;
		bool isReFILE = false;
		/// <summary>
		/// Set only by DisclaimerOK and cleared by cancel or failure paths; read from outside
		/// through NOAReady.
		/// </summary>
		bool NOAOK = false;
		/// <summary>
		/// Y coordinate for the next checkbox DisplayAndSaveOneDataItem creates; it starts at 255
		/// and drops by 20 per button.
		/// </summary>
		int listVerticalPos = 255;
		/// <summary>
		/// Next button tag, also handed back to TDDPreview through the out parameter; ShowDataItem
		/// and AddSelectedItems index dataCollection by button tag, so the keys must match the tags
		/// given out here.
		/// </summary>
		int btnTag = 0;
		MacNOAProcess noaProcess = null;
		/// <summary>
		/// Items returned by TDDPreview.PreviewTaxData, keyed by button tag; entries are removed as
		/// AddSelectedItems loads them.
		/// </summary>
		SortedDictionary<int, TaxListItem> dataCollection = null;
        /// <summary>
        /// Assembly name, used as the prefix for manifest resource names such as TFMC + ".OK.png".
        /// </summary>
        static string TFMC = Assembly.GetExecutingAssembly().GetName().Name;

		#endregion

		#region Constructors

		// Called when created from unmanaged code
		public WizardFinishPage (IntPtr handle) : base (handle)
		{
		}
		
		// Call to load from the XIB/NIB file
		public WizardFinishPage () : base ("WizardFinishPage", null)
		{
		}

		#endregion

		#region WizardPageInterface properties

		/// <summary>
		/// Exposes the NOAView outlet; it is null before the view loads and after
		/// ReleaseDesignerOutlets.
		/// </summary>
		public NSView NOAViewer {
			get { return NOAView; }
		}

        public event ProcessEnableNext EnableNext;
        public event ProcessEnableFinish EnableFinish;
        public event ProcessRequireRefresh RequireRefresh;
        public event ProcessReportError ReportError;
        public event ProcessReportError1 ReportError1;
		/// <summary>
		/// Both setters ignore the value, so the page behaves the same for new returns and spouse
		/// returns.
		/// </summary>
		public bool IsNewReturn { set { } }
		public bool ProcessingSpouseReturn { set { } }
		public string SubTitle { get { return " "; } }

		/// <summary>
		/// Reloads the field from the engine on each entry, because the current engine's SIN can
		/// differ from the one seen in Initialize.
		/// </summary>
		public void PageEnter()
		{
            _testSIN.StringValue = Convert.ToString(TaxApplication.CurrentEngineManager.SIN);

            if (null != EnableFinish) {
                EnableFinish (this, true);
            }
        }

		/// <summary>
		/// Next stays disabled and Finish stays enabled when leaving, so this page never hands Next
		/// back to the wizard.
		/// </summary>
		public void PageLeave()
		{
			if (null != EnableNext) {
				EnableNext (this, false);
			}
            if (null != EnableFinish)
            {
                EnableFinish (this, true);
            }
		}

		/// <summary>
		/// Must run after the outlets are connected, because every line here dereferences an
		/// outlet.
		/// </summary>
		public void Initialize()
		{
            Assembly thisAssem = System.Reflection.Assembly.GetExecutingAssembly ();
			Stream iStream = thisAssem.GetManifestResourceStream (TFMC + ".No.png");
			_NoImageView.Image = loadImage (iStream, new CGSize(_NoImageView.Bounds.Width, _NoImageView.Bounds.Height));
			iStream = thisAssem.GetManifestResourceStream (TFMC + ".OK.png");
			_OKimageView.Image = loadImage (iStream, new CGSize(_OKimageView.Bounds.Width, _OKimageView.Bounds.Height));

			// Both status images share one frame at y = 87 + 14 = 101, so only one of them is
			// unhidden per run.
			_OKimageView.Frame = _NoImageView.Frame = new CGRect (9, 87 + 14, 32, 32);
			_OKimageView.Hidden = true;
			_NoImageView.Hidden = true;

			// Disabled until RebuildButtonsAfterRemovedTDDItems finds at least one item button.
			_addItemsBnt.Enabled = false;
			_selectAllCheckBox.Enabled = false;
			_printBnt.Enabled = false;
            _testSIN.StringValue = Convert.ToString (TaxApplication.CurrentEngineManager.SIN);
            // The field is display only; TDDProcess and NOAProcess read it back and require
            // exactly nine digits.
            _testSIN.Enabled = false;
		}

		/// <summary>
		/// Sets the image's logical size to the target view's bounds, so the image draws scaled to
		/// fit that view.
		/// </summary>
		private NSImage loadImage(Stream iStream, CGSize aSize)
		{
			NSImage logo = NSImage.FromStream (iStream);
			logo.Size = aSize;

			return logo;
		}
		#endregion

		#region Networking methods

        #region Properties

        /// <summary>
        /// Window the disclaimer and progress sheets attach to; set it before any Start method or
        /// process runs.
        /// </summary>
        public NSWindow Parent {
            set { 
                parentWindow = value;
            }
        }

		public bool NOAReady {
            get { return NOAOK; }
        }


		#endregion

		#region NOA Processes

		/// <summary>
		/// Sets up the non-TDD flow, so DisclaimerOK will run NOAProcess. RunModalForWindow blocks
		/// here until DisclaimerOK or DisclaimerCancel calls StopModal.
		/// </summary>
		public void StartDisclaimer()
		{
			isTDD = false;
			isReFILE = false;

            NSDictionary dic;
            // The message is parsed as HTML into attributed text; dic receives the document
            // attributes, which are not used.
            NSAttributedString htmlString = 
                new NSAttributedString (NSData.FromString (TDD_NOA_MSGS.Netfile_NOA_MSG),new NSUrl (TaxConstants.emptyString), out dic);

            // InsertText inserts at the text view's current selection, and the view is then
            // scrolled back to its top.
            _disclaimerTextView.InsertText (htmlString);
            _disclaimerTextView.ScrollPoint (new CGPoint (0f, 0f));

            // Cleared before the sheet opens, so NOAReady stays false unless the user presses OK.
            NOAOK = false;
			NSApplication.SharedApplication.BeginSheet (_disclaimerPanel, parentWindow);
			NSApplication.SharedApplication.RunModalForWindow (_disclaimerPanel);
		}

		/// <summary>
		/// Same sheet with the refile text; because isReFILE is true, DisclaimerOK only records
		/// acceptance in NOAOK and starts no process.
		/// </summary>
		public void StartReFILEExclusions()
		{
			isTDD = false;
			isReFILE = true;

            NSDictionary dic;
            NSAttributedString htmlString = 
                new NSAttributedString (NSData.FromString (TDD_NOA_MSGS.Netfile_REEFILE_MSG),new NSUrl (TaxConstants.emptyString), out dic);

            _disclaimerTextView.InsertText (htmlString);
            _disclaimerTextView.ScrollPoint (new CGPoint (0f, 0f));

            NOAOK = false;
			NSApplication.SharedApplication.BeginSheet (_disclaimerPanel, parentWindow);
			NSApplication.SharedApplication.RunModalForWindow (_disclaimerPanel);
		}

		#endregion

		#region TDD Processes

		/// <summary>
		/// Sends one ping with a 32-byte payload and a 5000 ms timeout. It blocks the caller for up
		/// to five seconds, and any exception, such as an unresolvable host, counts as no
		/// connection.
		/// </summary>
		public static bool HasConnection()
		{
			try {
				Ping myPing = new Ping();
				String host = UtilityCtrl.ConnectivityHost;
				byte[] buffer = new byte[32];
				int timeout = 5000;
				PingOptions pingOptions = new PingOptions();
				PingReply reply = myPing.Send(host, timeout, buffer, pingOptions);
				return (reply.Status == IPStatus.Success);
			}
			catch (Exception ) {
				return false;
			}
		}

		/// <summary>
		/// Runs the TDD retrieval on a BackgroundWorker while the progress sheet is modal. Success
		/// leaves errMsg equal to TaxConstants.NOAViewer, so ClosePressed builds the item list from
		/// MacNOAProcess.nativeTaxPayerData.
		/// </summary>
		private void TDDProcess()
		{
			int testSIN = 0;
            noaProcess = new MacNOAProcess ();
            worker = new WorkerThread ();
            // Requires exactly nine characters that parse as int. "123456789" passes, while
            // "12345678" or "12345678a" returns silently and no sheet appears. Nine digits always
            // fit in an int, because 999999999 is less than 2147483647.
            if (((_testSIN.StringValue.Length != 9)) || (!int.TryParse (_testSIN.StringValue, out testSIN)))
            {
                return;
            }

			// Checked once, on the calling thread, before the worker starts; the completion
			// handler captures the result to explain a failure.
			bool hasConnection = HasConnection ();

            _AFRMsgTest.StringValue = "";
            errMsg = "";

            _AFRCloseBnt.Enabled = false;
			_AFRCancelBnt.Enabled = true;

            // Puts the sheet into its failure state immediately: errMsg becomes "CBC",
            // cancellation is requested, and the No image shows.
            noaProcess.ProcessDone += (process) => { };
            noaProcess.ProcessError += (message) => {
                _AFRProgressSpinner.StopAnimation (this);
                errMsg = "CBC";
                bw.CancelAsync();
                _AFRMsgTest.StringValue = TaxConstants.msgErrorOccurred + message;
                _AFRCloseBnt.Enabled = true;
                _AFRCancelBnt.Enabled = false;
                _AFRProgressSpinner.Hidden = true;
                _NoImageView.Hidden = false;
            };

			bw = new BackgroundWorker();
            bw.WorkerReportsProgress = true;
            bw.WorkerSupportsCancellation = true;
            // BackgroundWorker raises this through the synchronization context captured by
            // RunWorkerAsync, which is why it updates controls directly.
            bw.RunWorkerCompleted += (sender, e) => {
                _AFRProgressSpinner.StopAnimation (this);
                _AFRCloseBnt.Enabled = true;
                _AFRCancelBnt.Enabled = false;
                // Any errMsg starting with "CBC" is a failure. The result label replaces the
                // message unless errMsg equals cbc_TDD_Accepted, in which case the last progress
                // text stays visible.
                if(errMsg.StartsWith("CBC")) {
                    if (!errMsg.Equals (TaxConstants.cbc_TDD_Accepted)) {
                        _AFRMsgTest.StringValue = TaxConstants.labTDD_Result_Label;
                    }
                    if (!hasConnection) {
                        _AFRMsgTest.StringValue += TaxConstants.msgConnectionMissing;
                    }
                    _AFRProgressSpinner.Hidden = true;
                    _NoImageView.Hidden = false;
                }
                else {
                    _AFRMsgTest.StringValue = TaxConstants.msgTDDReadyToSend;
                    errMsg = TaxConstants.NOAViewer;
                    _AFRProgressSpinner.Hidden = true;
                    _OKimageView.Hidden = false;
                }
            };
            // Runs on a pool thread and blocks on the async call with Wait. Exceptions are
            // swallowed, so failures surface only through progress reports, ProcessError or
            // errMsg.
            bw.DoWork += (sender, e) => {

                try {
                    errMsg = "";
                    Task.Run(async () => {
                        try {
                            await MacNOAProcess.ProcessNetFileTaxFormAsync(bw, testSIN, worker);
                        }
                        catch (Exception ) {
                        }
                    }).Wait();
                }
                catch (Exception ) {
                }
            };
            // Each report's UserState text replaces the sheet message; a report of exactly 10
            // percent sets errMsg to cbc_TDD_Accepted.
            bw.ProgressChanged += (object sender, ProgressChangedEventArgs e) => { 
                _AFRMsgTest.StringValue = e.UserState.ToString();
                if(e.ProgressPercentage == 10) {
                    errMsg = TaxConstants.cbc_TDD_Accepted;
                }
            };
            // The worker starts before the sheet, so its progress reports can update the sheet
            // while the modal loop below runs until ClosePressed calls StopModal.
            bw.RunWorkerAsync();

            _AFRProgressSpinner.StartAnimation (this);
            _AFRCloseBnt.Enabled = false;

			NSApplication.SharedApplication.BeginSheet (_AFRProgressPanel, parentWindow);
			NSApplication.SharedApplication.RunModalForWindow (_AFRProgressPanel);
		}

		/// <summary>
		/// Same structure as TDDProcess, with three differences: it calls GenerateAccountantNOA, it
		/// skips that call when there is no connection, and a 10 percent report sets errMsg to
		/// "CBC", which marks failure. On success ClosePressed loads MacNOAProcess.htmlData into
		/// the web view.
		/// </summary>
		private void NOAProcess()
		{
			int testSIN = 0;
            noaProcess = new MacNOAProcess ();
            worker = new WorkerThread ();
            if (((_testSIN.StringValue.Length != 9)) || (!int.TryParse (_testSIN.StringValue, out testSIN)))
            {
                return;
            }

			bool hasConnection = HasConnection ();

            _AFRMsgTest.StringValue = "";
            errMsg = "";

            _AFRCloseBnt.Enabled = false;
			_AFRCancelBnt.Enabled = true;

            noaProcess.ProcessDone += (process) => { };
            noaProcess.ProcessError += (message) => {
                _AFRProgressSpinner.StopAnimation (this);
                errMsg = "CBC";
                bw.CancelAsync();
                _AFRMsgTest.StringValue = TaxConstants.msgErrorOccurred + message;
                _AFRCloseBnt.Enabled = true;
                _AFRCancelBnt.Enabled = false;
                _AFRProgressSpinner.Hidden = true;
                _NoImageView.Hidden = false;
            };

			bw = new BackgroundWorker();
            bw.WorkerReportsProgress = true;
            bw.WorkerSupportsCancellation = true;
            bw.RunWorkerCompleted += (sender, e) => {
                _AFRProgressSpinner.StopAnimation (this);
                _AFRCloseBnt.Enabled = true;
                _AFRCancelBnt.Enabled = false;
                if(errMsg.StartsWith("CBC")) {
                    if (!errMsg.Equals (TaxConstants.cbc_TDD_Accepted)) {
                        _AFRMsgTest.StringValue = TaxConstants.labTDD_Result_Label;
                    }
                    if (!hasConnection) {
                        _AFRMsgTest.StringValue += TaxConstants.msgConnectionMissing;
                    }
                    _AFRProgressSpinner.Hidden = true;
                    _NoImageView.Hidden = false;
					// A failed run leaves NOAReady false even though the disclaimer was accepted.
					NOAOK = false;
                }
                else {
                    _AFRMsgTest.StringValue = TaxConstants.msgNOAReadyToSend;
                    errMsg = TaxConstants.NOAViewer;
                    _AFRProgressSpinner.Hidden = true;
                    _OKimageView.Hidden = false;
                }
            };
            bw.DoWork += (sender, e) => {
                try {
                    errMsg = "";
                    // Without a connection the worker ends at once in the failure branch, and the
                    // completion handler appends the missing-connection message.
                    if (!hasConnection) {
                        errMsg = "CBC";
						NOAOK = false;
                        return;
                    }
                    Task.Run(async () => {
                        try {
                            await MacNOAProcess.GenerateAccountantNOA (bw, testSIN, worker);
                        }
                        catch (Exception ) {
                        }
                    }).Wait();
                }
                catch (Exception ) {
                }
            };
            bw.ProgressChanged += (object sender, ProgressChangedEventArgs e) => { 
                _AFRMsgTest.StringValue = e.UserState.ToString();
                if(e.ProgressPercentage == 10) {
                    errMsg = "CBC";
                }
            };
            bw.RunWorkerAsync();

			_AFRProgressSpinner.StartAnimation (this);
            _AFRCloseBnt.Enabled = false;

			NSApplication.SharedApplication.BeginSheet (_AFRProgressPanel, parentWindow);
			NSApplication.SharedApplication.RunModalForWindow (_AFRProgressPanel);
		}

        #endregion

        #region Support Methods

        /// <summary>
        /// Returns an attributed copy of the button title with the colour applied over its whole
        /// length; the caller has to assign it to AttributedTitle.
        /// </summary>
        NSMutableAttributedString SetColorOfButtonTitleTo(NSButton aButton, NSColor aColor) {
            var title = aButton.Title;
            var attrTitle = new NSMutableAttributedString (title);
            var titleRange = new NSRange (0, title.Length);
            attrTitle.AddAttribute (NSStringAttributeKey.ForegroundColor, aColor, titleRange);
            return attrTitle;
        }

        /// <summary>
        /// Rebuilds the checkbox list from the first element of taxPayerData only. It removes the
        /// old buttons, has TDDPreview report each item through DisplayAndSaveOneDataItem, grows
        /// the list view, then lays out and selects the first button.
        /// </summary>
        private void ShowDataItems(TaxPayerData[] taxPayerData)
        {
            // Layout counters restart, so the new buttons begin at y 255 with tag 0.
            listVerticalPos = 255;
            btnTag = 0;

            foreach(NSView v in _bgListView.Subviews) {
                if(v is NSButton) {
                    v.RemoveFromSuperview();
                }
            }

            // The handler is attached only for the duration of PreviewTaxData and detached at the
            // end, so a later call does not add it twice and create duplicate buttons.
            TDDPreview.NewDataItem += DisplayAndSaveOneDataItem;
            dataCollection = TDDPreview.PreviewTaxData (taxPayerData[0].data_rep);

            // Counts every subview, not only buttons. Past 12, the view grows 20 points per extra
            // subview; for example, 15 subviews make it 60 points taller.
            if(_bgListView.Subviews.Length > 12) {
                float grow = ((_bgListView.Subviews.Length - 12)*20);
                _bgListView.Frame = new CGRect (_bgListView.Frame.X, _bgListView.Frame.Y, _bgListView.Frame.Width, _bgListView.Frame.Height + grow);
            }

            RebuildButtonsAfterRemovedTDDItems ();

            TDDPreview.NewDataItem -= DisplayAndSaveOneDataItem;
        }

        /// <summary>
        /// Restacks the remaining buttons 20 points apart, starting 35 points below the list view's
        /// height. With a height of 300, the first button sits at 265 and the second at 245. It
        /// then checks and previews the first button; with no buttons left, nothing is selected or
        /// enabled.
        /// </summary>
        void RebuildButtonsAfterRemovedTDDItems()
        {
            int count = 0;
            float aux = 0;

            foreach (var subview in _bgListView.Subviews) {
                if (subview is NSButton) {
                    aux = (float)(_bgListView.Frame.Height - (count * 20) - 35); 
                    subview.Frame = new CGRect (subview.Frame.X, aux, subview.Frame.Width, subview.Frame.Height);
                    count++;
                }
            }

            foreach (var subview in _bgListView.Subviews) {
                if (subview is NSButton) {
                    (subview as NSButton).State = NSCellStateValue.On;
                    (subview as NSButton).AttributedTitle = SetColorOfButtonTitleTo (subview as NSButton, NSColor.Blue);
                    ShowDataItem ((int)subview.Tag);
                    _printBnt.Enabled = _selectAllCheckBox.Enabled = _addItemsBnt.Enabled = true;
                    // Only the first button found is selected and previewed.
                    return;
                }
            }
        }

        /// <summary>
        /// Callback for TDDPreview.NewDataItem. It adds one unchecked checkbox at listVerticalPos,
        /// tags it with btnTag, and returns that tag to the caller through the out parameter.
        /// </summary>
        void DisplayAndSaveOneDataItem(string aBtnTitle, out int tag) {
			NSButton btn = null;
			CGRect theRect = new CGRect (10, listVerticalPos, 400, 20);
            btn = new NSButton (theRect); btn.SetButtonType (NSButtonType.Switch);
			btn.Title = aBtnTitle; btn.StringValue = aBtnTitle; btn.Enabled = true;
			btn.State = NSCellStateValue.Off;
            btn.Tag = btnTag; tag = btnTag;
			// A click previews the item and recolours this title blue after ShowDataItem has reset
			// every title to black.
			btn.Activated +=  (sender, e) => {
				ShowDataItem ((int)btn.Tag);
                btn.AttributedTitle = SetColorOfButtonTitleTo (btn, NSColor.Blue);
			};
			_bgListView.AddSubview (btn);

			// Advance the layout for the next item: 20 points lower, next tag.
			listVerticalPos -= 20;
			btnTag++;
        }

        /// <summary>
        /// Clears the preview text and inserts the item's HTML preview. The index must be a key
        /// still present in dataCollection, because the SortedDictionary indexer throws
        /// KeyNotFoundException for a missing key. It then resets every button title to black.
        /// </summary>
        void ShowDataItem(int index) {
            NSDictionary dic;
            NSAttributedString htmlString =
                new NSAttributedString (NSData.FromString (TDDPreview.PreviewItem (dataCollection [index])),
                                new NSUrl (TaxConstants.emptyString), out dic);
            _previewTextView.TextStorage.SetString (new NSAttributedString (""));
            _previewTextView.InsertText (htmlString);

            foreach (var subview in _bgListView.Subviews) {
				if (subview is NSButton) {
					(subview as NSButton).AttributedTitle = SetColorOfButtonTitleTo (subview as NSButton, NSColor.Black);
                }
            }
        }

		#endregion
		#endregion

		#region Outlets and Actions

        #region Declarations

		[Outlet]
		NSButton _addItemsBnt { get; set; }

		[Outlet]
		NSButton _AFRCancelBnt { get; set; }

		[Outlet]
		NSButton _AFRCloseBnt { get; set; }

		[Outlet]
		NSTextField _AFRMsgTest { get; set; }

		[Outlet]
		NSPanel _AFRProgressPanel { get; set; }

		[Outlet]
		NSProgressIndicator _AFRProgressSpinner { get; set; }

		[Outlet]
		NSView _bgListView { get; set; }

		[Outlet]
		NSScrollView _dataListView { get; set; }

		[Outlet]
		NSPanel _disclaimerPanel { get; set; }

		[Outlet]
		NSTextView _disclaimerTextView { get; set; }

		[Outlet]
		NSScrollView _disclaimerView { get; set; }

		[Outlet]
		NSTextView _NOATextView { get; set; }

		[Outlet]
		NSScrollView _NOAViewer { get; set; }

		[Outlet]
		WebView _NOAWebView { get; set; }

		[Outlet]
		NSPanel _NOAWindow { get; set; }

		[Outlet]
		NSImageView _NoImageView { get; set; }

		[Outlet]
		NSImageView _OKimageView { get; set; }

		[Outlet]
		NSScrollView _preview { get; set; }

		[Outlet]
		NSTextView _previewTextView { get; set; }

		[Outlet]
		NSButton _printBnt { get; set; }

		[Outlet]
		NSButton _selectAllCheckBox { get; set; }

		[Outlet]
		NSView _statusView { get; set; }

		[Outlet]
		NSTextField _testSIN { get; set; }

		[Outlet]
		NSBox _webVGrParnt { get; set; }

		[Outlet]
		NSView _webviewParent { get; set; }

		[Outlet]
		NSView NOAView { get; set; }

		/// <summary>
		/// Loads every checked item into the engine. ClientInfo and LoadLogs rows are not loaded;
		/// they only add advice to the final message. Loaded items are removed from the list and
		/// from dataCollection. Items that fail to load stay in the list, and their messages are
		/// collected.
		/// </summary>
		[Action ("AddSelectedItems:")]
		void AddSelectedItems (NSObject sender)
		{
            List<int> idsToRemove = new List<int>();

            TaxEngineManager engine = TaxApplication.CurrentEngineManager;
            int selectedRows = 0;
            foreach (var subview in _bgListView.Subviews) {
                if (subview is NSButton) {
                    if ((subview as NSButton).State == NSCellStateValue.On) {
                        selectedRows++;
                    }
                }
            }
            // The language decides between the English and French text for each message.
            bool isEnglish = (TaxApplication.taxFormLanguage == TaxFormLanguage.English);
            bool isMac = (engine.ProvSymbol.Equals (TaxConstants.strMacBr));
            if (selectedRows == 0) {
                DialogResult result = Utilities.ShowMessage (parentWindow, isEnglish ? TaxConstants.msgNoDataItemSelected
                    : TaxConstants.msgPasDeDonneesSelectionnees, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            DialogResult result1 = Utilities.ShowMessage (parentWindow, isEnglish ? TaxConstants.msgSelectionConfirmation
                : TaxConstants.msgConfirmationSelection, "", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);

            if (result1 == DialogResult.Cancel) {
                return;
            }

            TaxListItemLoader loader = new TaxListItemLoader (engine);

            bool needRefreshIncome = false;
            bool needRefreshRL1 = false;
            String message = "";
            bool needCHLD = false;
            bool needLOGS = false;
            // Processing is suspended for the bulk load and resumed in finally; exceptions are
            // swallowed, so items loaded before a failure are still refreshed.
            try
            {
                engine.SuspendProcessing (true);
                foreach (var subview in _bgListView.Subviews)
                {
                    if (subview is NSButton)
                    {
                        // Any state other than Off counts as checked here.
                        if ((subview as NSButton).State != NSCellStateValue.Off)
                        {
                            int idx = (int)(subview as NSButton).Tag;
                            if (dataCollection [idx].type == TaxRowType.ClientInfo)
                            {
                                needCHLD = true;
                            }
                            else if (dataCollection[idx].type == TaxRowType.LoadLogs)
                            {
                                needLOGS = true;
                            }
                            else
                            {
                                string msg = "";
                                if (loader.LoadTaxItemToProcess(dataCollection[idx], out msg))
                                {
                                    idsToRemove.Add(idx);
                                    loader.LoadTaxItemToDB(dataCollection[idx]);
                                    // Once a refresh flag is set, later items cannot clear it.
                                    if (needRefreshIncome == false)
                                    {
                                        // T5008, T3 and T5 rows need the income table refreshed.
                                        needRefreshIncome = (dataCollection[idx].type == TaxRowType.T5008) || (dataCollection[idx].type == TaxRowType.T3) || (dataCollection[idx].type == TaxRowType.T5);
                                    }
                                    if (needRefreshRL1 == false)
                                    {
                                        needRefreshRL1 = (dataCollection[idx].type == TaxRowType.T4A);
                                    }
                                }
                                else
                                {
                                    message += msg;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ) {
            }
            finally {
                engine.ResumeProcessing ();
                // Only one of these three tables is refreshed: income takes precedence over T4A,
                // and the TDD data table is the default.
                if (needRefreshIncome) {
                    engine.RefreshTable (TaxConstants.incomeTableName);
                }
                else if (needRefreshRL1) {
                    engine.RefreshTable (TaxConstants.t4aTableName);
                }
                else {
                    engine.RefreshTable (TaxConstants.taxDDataTableName);
                }
                // isMac is true when the engine's ProvSymbol equals TaxConstants.strMacBr. Loaded
                // buttons have not been removed yet, so every checked item's type table is
                // refreshed, including items that failed to load; types missing from the switch
                // get no extra refresh.
                if (isMac)
                {
                    foreach (var subview in _bgListView.Subviews)
                    {
                        if (subview is NSButton)
                        {
                            if ((subview as NSButton).State != NSCellStateValue.Off)
                            {
                                int idx = (int)(subview as NSButton).Tag;
                                switch (dataCollection[idx].type)
                                {
                                    case TaxRowType.T4: engine.RefreshTable(TaxConstants.T4TableName); break;
                                    case TaxRowType.T4E: engine.RefreshTable(TaxConstants.t4eTableName); break;
                                    case TaxRowType.T3: engine.RefreshTable(TaxConstants.T3TableName); break;
                                    case TaxRowType.T4A: engine.RefreshTable(TaxConstants.t4aTableName); break;
                                    case TaxRowType.T4AP: engine.RefreshTable(TaxConstants.t4apTableName); break;
                                    case TaxRowType.T4RIF: engine.RefreshTable(TaxConstants.t4rifTableName); break;
                                    case TaxRowType.T4RSP: engine.RefreshTable(TaxConstants.t4rspTableName); break;
                                    case TaxRowType.T5: engine.RefreshTable(TaxConstants.T5TableName); break;
                                    case TaxRowType.T5007: engine.RefreshTable(TaxConstants.t5007TableName); break;
                                }
                            }
                        }
                    }
                }
            }

            // Walks idsToRemove backwards; for each tag it removes the first button carrying that
            // tag and drops the matching dataCollection entry.
            for (int i = (idsToRemove.Count - 1); i >= 0; i--)
			{
                foreach(var subView in _bgListView.Subviews) {
                    if(subView is NSButton) {
                        if(((NSButton)subView).Tag == idsToRemove[i]) {
                            subView.RemoveFromSuperview ();
                            break;
                        }
                    }
                }

				dataCollection.Remove (idsToRemove [i]);
			}

            // Restacks what is left and previews the new first item.
            RebuildButtonsAfterRemovedTDDItems ();

            // With nothing left, the preview is cleared and the add and select-all controls are
            // disabled.
            if (dataCollection.Count == 0) {
                _previewTextView.Value = "";
                _selectAllCheckBox.Enabled = _addItemsBnt.Enabled = false;
            }
            // One message combines the load errors, wrapped by the header and
            // TaxConstants.msgEndOfLines, with the logs advice and the child advice, each added
            // only if it applies.
            if (message.Length > 0 || needLOGS || needCHLD)
            {
                string msg = "";
                if (message.Length > 0)
                {
                    msg = (isEnglish ? TaxConstants.msgTaxDataCanNotBeUsed : TaxConstants.msgTDDSurvenueErreur) + message + TaxConstants.msgEndOfLines;
                }
                if (needLOGS)
                {
                    msg += isEnglish ? TaxConstants.msgSetUpLogs : TaxConstants.msgSetUpLogsFr;
                }
                if (needCHLD)
                {
                    msg += isEnglish ? TaxConstants.msgChildImportedCRApp : TaxConstants.msgChildImportedCRAppFr;
                }
                DialogResult result2 = Utilities.ShowMessage (parentWindow, msg, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

		/// <summary>
		/// Puts the sheet into the cancelled state immediately. errMsg becomes "CBC", so
		/// ClosePressed shows no results, and CancelAsync only requests cancellation from the
		/// worker.
		/// </summary>
		[Action ("CancelPressed:")]
		void CancelPressed (NSObject sender)
        {
            _AFRProgressSpinner.StopAnimation (this);
            errMsg = "CBC";
            bw.CancelAsync();
            _AFRMsgTest.StringValue = TaxConstants.msgUserCancelled;
            _AFRCloseBnt.Enabled = true;
            _AFRCancelBnt.Enabled = false;
            _AFRProgressSpinner.Hidden = true;
            _NoImageView.Hidden = false;
			NOAOK = false;
        }
		
		/// <summary>
		/// On success, shows the item list for the TDD flow or the HTML for the other flow. In
		/// every case it stops the modal loop that TDDProcess or NOAProcess started, ends the sheet
		/// and hides the panel.
		/// </summary>
		[Action ("ClosePressed:")]
		void ClosePressed (NSObject sender)
		{
            if (errMsg.Equals (TaxConstants.NOAViewer))
			{
				if(isTDD) 
				{
                    ShowDataItems(MacNOAProcess.nativeTaxPayerData);
				}
				else {
                    // The base URL points at AccountantNOA.html inside the bundle's
                    // Contents/Resources folder, so relative references in htmlData resolve
                    // against it.
                    string NOAPath = Path.Combine (NSBundle.MainBundle.BundlePath, "Contents/Resources/AccountantNOA.html");
                    _NOAWebView.MainFrame.LoadHtmlString (MacNOAProcess.htmlData, new NSUrl (NOAPath, true)); 
					_NOAWebView.MainFrame.Reload ();
                    _NOAWebView.NeedsDisplay = true;
				}
			}

            NSApplication.SharedApplication.StopModal ();
            NSApplication.SharedApplication.EndSheet (_AFRProgressPanel);
            _AFRProgressPanel.OrderOut (sender);
        }

		/// <summary>
		/// Ends the disclaimer's modal loop without starting a process and leaves NOAReady false.
		/// </summary>
		[Action ("DisclaimerCancel:")]
        void DisclaimerCancel (NSObject sender)
        {
			NOAOK = false;
            NSApplication.SharedApplication.StopModal ();
            NSApplication.SharedApplication.EndSheet (_disclaimerPanel);
            _disclaimerPanel.OrderOut (sender);
        }

		/// <summary>
		/// Records acceptance and closes the disclaimer before dispatching, so the progress sheet
		/// is not begun while the disclaimer sheet is still attached.
		/// </summary>
		[Action ("DisclaimerOK:")]
        void DisclaimerOK (NSObject sender)
        {
			NOAOK = true;
            NSApplication.SharedApplication.StopModal ();
            NSApplication.SharedApplication.EndSheet (_disclaimerPanel);
            _disclaimerPanel.OrderOut (sender);

			// The refile flow ends here; only NOAOK records acceptance.
			if (isReFILE) {
				return;
			}

			if (isTDD) {
				TDDProcess ();
			}
			else {
                NOAProcess ();
            }
        }

		/// <summary>
		/// Prints the web view's document view, that is, the HTML ClosePressed loaded.
		/// </summary>
		[Action ("PrintNOA:")]
		void PrintNOA (NSObject sender)
		{
			_NOAWebView.MainFrame.FrameView.DocumentView.Print (this);
		}

		/// <summary>
		/// Paper is 8 × 72 = 576 by 11 × 72 = 792 points, which is 8 by 11 inches at 72 points per
		/// inch. Fit pagination in both directions keeps the preview within those pages, and each
		/// margin is 10 points.
		/// </summary>
		[Action ("PrintThePreview:")]
		void PrintThePreview (NSObject sender)
		{
            NSPrintOperation printInfo = NSPrintOperation.FromView (_previewTextView);
            printInfo.PrintInfo.PaperSize = new CGSize(8f * 72, 11 * 72);
            printInfo.PrintInfo.HorizontalPagination = NSPrintingPaginationMode.Fit;
            printInfo.PrintInfo.VerticalPagination = NSPrintingPaginationMode.Fit;
            printInfo.PrintInfo.TopMargin = 10;
            printInfo.PrintInfo.RightMargin = 10;
            printInfo.PrintInfo.BottomMargin = 10;
            printInfo.PrintInfo.LeftMargin = 10;
            printInfo.PrintInfo.ScalingFactor = 1.0f;
			bool ok = printInfo.RunOperation ();
		}

		/// <summary>
		/// Saves MacNOAProcess.htmlData as an HTML file. The panel opens in TaxFileSaveDir when
		/// that folder exists, and any I/O error is swallowed.
		/// </summary>
		[Action ("SaveAsHTML:")]
		void SaveAsHTML (NSObject sender)
		{
			NSSavePanel panel = NSSavePanel.SavePanel;
			panel.FloatingPanel = true;
			panel.AllowedFileTypes = new string[] { "html" };
            string savedDir = ApplicationStorage.TaxFileSaveDir;
            try {
                if(null != savedDir) {
                    if(Directory.Exists(savedDir)) {
                        panel.DirectoryUrl = new NSUrl (savedDir);
                    }
                }
            }
            catch (Exception ) {
            }
			var result = panel.RunModal ();
			// 1 is the panel's OK response; any other response saves nothing.
			if (result == 1) {
				string path = panel.Url.Path;
				if (null != path && path.Length > 0) {
					
					// A path such as "report" becomes "report.html"; a path already ending in
					// "html" is kept as is.
					if (!path.EndsWith ("html")) {
						path += ".html";
					}

					try {
						// An existing file is deleted first, so the write replaces it entirely.
						if (File.Exists (path)) {
							File.Delete (path);
						}
                        File.WriteAllText (path, MacNOAProcess.htmlData);
					}
					catch (Exception ) {
					}
				}
			}
		}

		/// <summary>
		/// Copies the select-all checkbox's state to every item checkbox; it does not change which
		/// item is previewed.
		/// </summary>
		[Action ("SelectAllChecked:")]
		void SelectAllChecked (NSObject sender)
		{
            foreach (var subview in _bgListView.Subviews)
            {
                if (subview is NSButton)
                {
                    (subview as NSButton).State = _selectAllCheckBox.State;
                }
            }
        }

		/// <summary>
		/// Only marks the web view for redraw; it loads nothing.
		/// </summary>
		[Action ("StartNOA:")]
		void StartNOA (NSObject sender)
		{
            _NOAWebView.NeedsDisplay = true;
        }

		/// <summary>
		/// Starts the TDD flow through the disclaimer, so DisclaimerOK will run TDDProcess. Unlike
		/// the other two Start methods, it does not clear NOAOK before showing the sheet.
		/// </summary>
		[Action ("StartTDD:")]
		void StartTDD (NSObject sender)
		{
			isTDD = true;
			isReFILE = false;

            NSDictionary dic;
            NSAttributedString htmlString = 
                new NSAttributedString (NSData.FromString (TDD_NOA_MSGS.Netfile_TDD_MSG),new NSUrl (TaxConstants.emptyString), out dic);

            _disclaimerTextView.InsertText (htmlString);
            _disclaimerTextView.ScrollPoint (new CGPoint (0f, 0f));

			NSApplication.SharedApplication.BeginSheet (_disclaimerPanel, parentWindow);
			NSApplication.SharedApplication.RunModalForWindow (_disclaimerPanel);
        }
        #endregion

        /// <summary>
        /// Disposes each connected outlet and sets it to null; the null checks make repeated calls
        /// harmless.
        /// </summary>
        void ReleaseDesignerOutlets ()
		{
			if (_addItemsBnt != null) {
				_addItemsBnt.Dispose ();
				_addItemsBnt = null;
			}

			if (_AFRCancelBnt != null) {
				_AFRCancelBnt.Dispose ();
				_AFRCancelBnt = null;
			}

			if (_AFRCloseBnt != null) {
				_AFRCloseBnt.Dispose ();
				_AFRCloseBnt = null;
			}

			if (_AFRMsgTest != null) {
				_AFRMsgTest.Dispose ();
				_AFRMsgTest = null;
			}

			if (_AFRProgressPanel != null) {
				_AFRProgressPanel.Dispose ();
				_AFRProgressPanel = null;
			}

			if (_AFRProgressSpinner != null) {
				_AFRProgressSpinner.Dispose ();
				_AFRProgressSpinner = null;
			}

			if (_bgListView != null) {
				_bgListView.Dispose ();
				_bgListView = null;
			}

			if (_dataListView != null) {
				_dataListView.Dispose ();
				_dataListView = null;
			}

			if (_disclaimerPanel != null) {
				_disclaimerPanel.Dispose ();
				_disclaimerPanel = null;
			}

			if (_disclaimerTextView != null) {
				_disclaimerTextView.Dispose ();
				_disclaimerTextView = null;
			}

			if (_disclaimerView != null) {
				_disclaimerView.Dispose ();
				_disclaimerView = null;
			}

			if (_NOATextView != null) {
				_NOATextView.Dispose ();
				_NOATextView = null;
			}

			if (_NOAViewer != null) {
				_NOAViewer.Dispose ();
				_NOAViewer = null;
			}

			if (_NOAWindow != null) {
				_NOAWindow.Dispose ();
				_NOAWindow = null;
			}

			if (_NoImageView != null) {
				_NoImageView.Dispose ();
				_NoImageView = null;
			}

			if (_OKimageView != null) {
				_OKimageView.Dispose ();
				_OKimageView = null;
			}

			if (_preview != null) {
				_preview.Dispose ();
				_preview = null;
			}

			if (_previewTextView != null) {
				_previewTextView.Dispose ();
				_previewTextView = null;
			}

			if (_printBnt != null) {
				_printBnt.Dispose ();
				_printBnt = null;
			}

			if (_selectAllCheckBox != null) {
				_selectAllCheckBox.Dispose ();
				_selectAllCheckBox = null;
			}

			if (_statusView != null) {
				_statusView.Dispose ();
				_statusView = null;
			}

			if (_testSIN != null) {
				_testSIN.Dispose ();
				_testSIN = null;
			}

			if (_NOAWebView != null) {
				_NOAWebView.Dispose ();
				_NOAWebView = null;
			}

			if (NOAView != null) {
				NOAView.Dispose ();
				NOAView = null;
			}

			if (_webviewParent != null) {
				_webviewParent.Dispose ();
				_webviewParent = null;
			}

			if (_webVGrParnt != null) {
				_webVGrParnt.Dispose ();
				_webVGrParnt = null;
			}
		}

		#endregion
	}

	#endregion
}
