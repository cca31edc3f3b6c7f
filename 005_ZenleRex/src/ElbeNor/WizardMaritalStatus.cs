/*
 * Runs one page of a return-setup wizard on macOS. It shows the taxpayer's marital status and, for
 * the spouse statuses, the spouse's first and last name, SIN, birth date and non-resident flag,
 * plus an optional linked spouse return with two colour themes. The host calls PageEnter to load
 * the controls from the current tax engine manager, and PageLeave to write them back. Most control
 * actions in between call FirstEntrance, which checks the inputs and raises EnableNext and
 * EnableFinish. Marital status is stored as the one-based list index in text, the SIN as an
 * integer split over three three-digit boxes, and the birth date as yyyyMMdd text. When the
 * linked-return box is on, PageLeave creates or reuses a spouse return and copies names, SIN,
 * date, colours and, for new returns, the address into it.
 */
using System;
using System.Text;
using Foundation;
using AppKit;
using ZenleRex;
using ZenleRex.Graphics;
using ZenleRex.TaxEngine;
using TmpQuebecTaxProcessor = ZenleRex.TaxEngine2018.TmpQuebecTaxProcessor;

namespace ElbeNor
{
    /// <summary>
    /// Registers the class under this name with the Objective-C runtime so the nib named in the
    /// window constructor can create and bind it.
    /// </summary>
    [Register("WizardMaritalStatus")]
    public class WizardMaritalStatus : AppKit.NSViewController, WizardPageInterface
    {
        #region Events

        /// <summary>
        /// Raised with false at the start of every FirstEntrance run and with true once the current
        /// inputs pass its checks; the host decides what the Next button does with it.
        /// </summary>
        public event ProcessEnableNext EnableNext;
        /// <summary>
        /// Raised with true only on the non-spouse path and the unlinked path of FirstEntrance; the
        /// linked-return path never raises it.
        /// </summary>
        public event ProcessEnableFinish EnableFinish;
        /// <summary>
        /// Raised from PageLeave when the stored marital status or birth date changes, so the host
        /// can refresh whatever depends on them.
        /// </summary>
        public event ProcessRequireRefresh RequireRefresh;
        /// <summary>
        /// Carries a severity and message id to the host; DisplayError forwards through it and does
        /// nothing when no handler is attached.
        /// </summary>
        public event ProcessReportError ReportError;
        /// <summary>
        /// Like ReportError but with an extra text argument; PageLeave uses it to pass the name
        /// text that failed validation.
        /// </summary>
        public event ProcessReportError1 ReportError1;

        #endregion

        #region MemberVariables

        /// <summary>
        /// Parallel to FR_MARITAL_STATUS: the same index means the same status in both languages,
        /// and the code relies on the order. Index 0 and 1 are the spouse statuses, 2 is widowed,
        /// and the stored value is index + 1, so "Divorced" at index 3 is saved as "4".
        /// </summary>
        private String[] EN_MARITAL_STATUS = { "Married", "Living Common-Law", "Widowed", "Divorced", "Legally Separated", "Single" };
        /// <summary>
        /// Must keep the same length and order as EN_MARITAL_STATUS, since the selected index, not
        /// the text, is what gets stored and compared.
        /// </summary>
        private String[] FR_MARITAL_STATUS = { "Marié(e)", "Conjoint(e) de fait", "Veuf(ve)", "Divorcé(e)", "Legalement séparé(e)", "Célibataire" };

        /// <summary>
        /// Set by the host through IsNewReturn. It decides whether the linked-return box may be
        /// enabled, whether PageLeave may create a spouse return, and whether
        /// LinkDependantsToSpouse copies address data.
        /// </summary>
        private bool m_newReturn;
        /// <summary>
        /// Set through ProcessingSpouseReturn. When true, PageLeave reuses the current
        /// SpouseReturnId instead of calling NewSpouseReturn.
        /// </summary>
        private bool m_processSpouse;
        /// <summary>
        /// Parent window for the yes/no confirmation and for the modal marital-status dialog; it is
        /// set only by the window constructor.
        /// </summary>
        private NSWindow m_owner;
        #endregion

        /// <summary>
        /// Used by the runtime when it wraps an existing native object; m_owner stays null on this
        /// path.
        /// </summary>
        public WizardMaritalStatus(nint handle) : base(handle) { }

        /// <summary>
        /// Loads the "WizardMaritalStatus" nib and keeps the window that later owns this page's
        /// dialogs.
        /// </summary>
        public WizardMaritalStatus(AppKit.NSWindow win) : base("WizardMaritalStatus", null)
        {
            this.m_owner = win;
        }

        #region Properties

        /// <summary>
        /// Re-reads TaxApplication.CurrentEngineManager on every access, so every read and write on
        /// this page goes to whichever engine is current at that moment, not to one captured when
        /// the page was built.
        /// </summary>
        private TaxEngineManager _mgr
        {
            get { return TaxApplication.CurrentEngineManager; }
        }

        #endregion

        #region Outlets

        /// <summary>
        /// The outlets below are bound from the nib by name. They are null before AwakeFromNib and
        /// after DestoryCode.
        /// </summary>
        [Outlet]
        private NSTextField _colorInstLbl { get; set; }

        [Outlet]
        private NSTextField _colorModSpouseLbl { get; set; }

        [Outlet]
        private NSTextField _colorModYoursLbl { get; set; }

        [Outlet]
        private NSColorWell _colorTheme1 { get; set; }

        [Outlet]
        private NSColorWell _colorTheme2 { get; set; }

        [Outlet]
        private NSBox _colorThemeBox { get; set; }

        [Outlet]
        private NSButton _createLinkedReturn { get; set; }

        [Outlet]
        private NSTextField _dayLbl { get; set; }

        [Outlet]
        private NSPopUpButton _dayList { get; set; }

        [Outlet]
        private NSBox _dobBox { get; set; }

        [Outlet]
        private NSTextField _firstNameLbl { get; set; }

        [Outlet]
        private NSTextField _firstNameTxt { get; set; }

        [Outlet]
        private NSTextField _lastNameLbl { get; set; }

        [Outlet]
        private NSTextField _lastNameTxt { get; set; }

        [Outlet]
        private NSBox _maritalStatusBox { get; set; }

        [Outlet]
        private NSButton _maritalStatusChange { get; set; }

        [Outlet]
        private NSPopUpButton _maritalStatusList { get; set; }

        [Outlet]
        private NSTextField _monthLbl { get; set; }

        [Outlet]
        private NSPopUpButton _monthList { get; set; }

        [Outlet]
        private NSTextField _SelectMaritalStatusLbl { get; set; }

        [Outlet]
        private NSTextField _sin1Txt { get; set; }

        [Outlet]
        private NSTextField _sin2Txt { get; set; }

        [Outlet]
        private NSTextField _sin3Txt { get; set; }

        [Outlet]
        private NSTextField _SINLbl { get; set; }

        [Outlet]
        private NSBox _spouseInfoBox { get; set; }

        [Outlet]
        private NSButton _spouseNonRes { get; set; }

        [Outlet]
        private NSTextField _yearLbl { get; set; }

        [Outlet]
        private NSTextField _yearTxt { get; set; }

        #endregion

        #region Event processing

        /// <summary>
        /// Runs once after the nib's outlets are connected. It fills the lists and attaches the
        /// digit-only formatters before PageEnter uses them.
        /// </summary>
        public override void AwakeFromNib()
        {
            // The lists are emptied first so the filled items match the array indexes exactly; the
            // stored status and the date handling both depend on item N being at index N.
            base.AwakeFromNib();
            // Remove all the items from marital status list
            _maritalStatusList.RemoveAllItems();

            // Remove all the items from Month list
            _monthList.RemoveAllItems();

            // Remove all the items from day list
            _dayList.RemoveAllItems();


            // The form language is read only here, so items added in one language stay until the
            // nib is loaded again.
            if (TaxApplication.taxFormLanguage == TaxFormLanguage.ENGLISH)
            {
                // Add the item in maritial list

                _maritalStatusList.AddItems(EN_MARITAL_STATUS);

                // Add the items in the month list.
                _monthList.AddItems(WizardController.ENGLISH_MONTHS);
            }
            else
            {
                // Add the item in maritial list

                _maritalStatusList.AddItems(FR_MARITAL_STATUS);

                // Add the items in the month list.
                _monthList.AddItems(WizardController.FRENCH_MONTHS);
            }

            // populating the day list.
            for (int n = 1; n <= 31; n++)
            {
                // Always adds days 1 to 31 whatever month is chosen. Day index i means day i + 1,
                // which PageLeave and PageEnter both rely on.
                _dayList.AddItem(Convert.ToString(n));
            }

            // populating the year
            _yearTxt.Formatter = new ZenleRexTextFormater(4, ZenleRexTextFormaterType.INT_ONLY);

            // Each SIN box takes at most three digits, so a full SIN is exactly 3 + 3 + 3 = 9
            // characters. FirstEntrance and PageLeave both test those lengths.
            _sin1Txt.Formatter = new ZenleRexTextFormater(3, ZenleRexTextFormaterType.INT_ONLY);
            _sin2Txt.Formatter = new ZenleRexTextFormater(3, ZenleRexTextFormaterType.INT_ONLY);
            _sin3Txt.Formatter = new ZenleRexTextFormater(3, ZenleRexTextFormaterType.INT_ONLY);
        }


        /// <summary>
        /// Methods handles the event when there is a change in year
        /// It Limits the number of words that can be entered in the text box
        /// after the change event is complete.
        /// This is possible because the notification for the change is called 
        /// after the change has taken place.
        /// </summary>
        /// <param name="notification"></param>
        private void YearChanges(NSNotification notification)
        {
            // The change notification arrives after the text is already in the field, so anything
            // past four characters is cut off afterwards. For example, "19805" becomes "1980".
            if (_yearTxt.StringValue.Length > 4)
            {
                _yearTxt.StringValue = _yearTxt.StringValue.Substring(0, 4);
            }
            // Re-checks the page after the trim so Next reflects the shortened year.
            FirstEntrance();
        }

        /// <summary>
        /// Enables the linked-return box and asks the user whether to turn it on. Only a Yes answer
        /// changes the box, so No leaves its current state as it was.
        /// </summary>
        private void ShowSwapLinkedReturnConfirmation()
        {
            this._createLinkedReturn.Enabled = true;
            // The prompt follows the form language; the title joins the product name with the
            // engine's tax-year text.
            String message = "Create Linked Return?";
            if (TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH)
            {
                message = "Créer une déclaration d'impôts liée ?";
            }


            if (Utilities.ShowMessage(m_owner, message, "ZenleRex " + TaxEngineManager.TAX_YEARST, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                _createLinkedReturn.State = NSCellStateValue.On;
            }

        }

        #endregion

        #region Event processing **


        public bool IsNewReturn
        {
            set { this.m_newReturn = value; }
        }

        public bool ProcessingSpouseReturn
        {
            set { this.m_processSpouse = value; }
        }


        public string SubTitle
        {
            get { return "Marital Status"; }
        }

        /// <summary>
        /// Sends a message id to the host through ReportError. It has no effect when nothing is
        /// attached, so the page's checks still run without a listener.
        /// </summary>
        private void DisplayError(TaxEngineSeverity sev, MSGID msgID)
        {
            if (ReportError != null)
            {
                ReportError.Invoke(this, sev, msgID);
            }
        }


        /// <summary>
        /// Same as DisplayError but with a text argument for the message, used for the name that
        /// contains characters WizardController.IsValid rejects.
        /// </summary>
        private void DisplayError1(TaxEngineSeverity sev, MSGID msgID, string vars)
        {
            if (ReportError1 != null)
            {
                ReportError1.Invoke(this, sev, msgID, vars);
            }
        }


        /// <summary>
        /// Central check run after almost every input change. It first disables Next. Non-spouse
        /// statuses enable Next and Finish at once. Otherwise the spouse SIN is checked against the
        /// mod-10 rule, against the taxpayer's own SIN and, when linking, against the SINs already
        /// present; a failed check reports an error, empties the three SIN boxes and leaves Next
        /// disabled.
        /// </summary>
        private void FirstEntrance()
        {
            //// check for next button
            if (EnableNext != null)
            {
                // Next starts disabled on every run, so each later return without a raise keeps it
                // off until the inputs qualify.
                EnableNext(this, false);
            }

            // making sure that something is selected in the marital status list/
            if (_maritalStatusList.IndexOfSelectedItem == -1)
            {
                // With no status chosen nothing more can be decided; Next stays off and the change
                // button stays as it was.
                return;
            }

            // Any selection lets the user open the marital-status change dialog.
            _maritalStatusChange.Enabled = true;
            // checking to see if the next button should be enabled or not 
            // based on whether it has spouse information or not
            if (_maritalStatusList.IndexOfSelectedItem != 0 &&
                _maritalStatusList.IndexOfSelectedItem != 1 &&
                !_mgr.IsChecked(TaxTableME.MARITAL_STATUS, TaxTable.METEXT2a))
            {
                // set the event
                if (EnableNext != null)
                {
                    EnableNext(this, true);
                }

                // set the event
                if (EnableFinish != null)
                {
                    EnableFinish(this, true);
                }
                // return because there is no need to check the spouses information
                return;
            }

            // Unlinked path: spouse details are optional. The SIN is checked only when all three
            // boxes are full, and Next and Finish are enabled even when the SIN is partial or
            // empty.
            if (_createLinkedReturn.State == NSCellStateValue.Off)
            {
                // Only a full nine-digit entry is checked. For example, "046" "454" "286" joins to
                // "046454286", which converts to 46454286; the check then runs on that integer.
                if (_sin1Txt.StringValue.Length == 3 &&
                    _sin2Txt.StringValue.Length == 3 &&
                    _sin3Txt.StringValue.Length == 3)
                {
                    // sanity checks on user input
                    int sinnum = Convert.ToInt32(_sin1Txt.StringValue + _sin2Txt.StringValue + _sin3Txt.StringValue);
                    // Set by any failed check so that the boxes are emptied once and the method
                    // returns before Next is enabled.
                    bool clear = false;
                    // Zero is rejected outright before the checksum test, so "000" "000" "000"
                    // cannot pass.
                    if (sinnum == 0 || !ZenleRex.Graphics.TaxFormText.CheckMod10(sinnum))
                    {
                        // A SIN equal to the taxpayer's own (_mgr.SIN) goes to the else-if branch
                        // instead, so at most one of these two errors is reported for a given
                        // entry.
                        DisplayError(TaxEngineSeverity.IMPACT, MSGID.MSGID_MOD10);
                        clear = true;
                    }
                    else if (sinnum == _mgr.SIN)
                    {
                        DisplayError(TaxEngineSeverity.IMPACT, MSGID.MSGID_SIN_NUM1);
                        clear = true;
                    }

                    if (clear)
                    {
                        // Emptying the boxes makes the next run skip the SIN check until all nine
                        // digits are entered again.
                        _sin1Txt.StringValue = _sin2Txt.StringValue = _sin3Txt.StringValue = "";
                        return;
                    }
                }
                // set the event
                if (EnableNext != null)
                {
                    EnableNext(this, true);
                }

                // set the event
                if (EnableFinish != null)
                {
                    EnableFinish(this, true);
                }

                // enabling and showing all the text boxes
                WizardController.SetBoxEnable(_spouseInfoBox, true);
                // The colour themes apply only to a linked return, so the box is hidden on this
                // path.
                _colorThemeBox.Hidden = true;
            }
            else
            {
                // setting the color theme for spouse return
                WizardController.SetBoxEnable(_spouseInfoBox, true);
                // Linked path: the colour theme box is shown and enabled, and every spouse field
                // must be complete before Next is enabled.
                _colorThemeBox.Hidden = false;

                WizardController.SetBoxEnable(_colorThemeBox, true);
                // Requires both names, a full nine-digit SIN, a four-digit year and a chosen month
                // and day; any gap leaves Next disabled without an error.
                if (_firstNameTxt.StringValue.Length != 0 &&
                _lastNameTxt.StringValue.Length != 0 &&
                _sin1Txt.StringValue.Length == 3 &&
                _sin2Txt.StringValue.Length == 3 &&
                _sin3Txt.StringValue.Length == 3 &&
                _yearTxt.StringValue.Length == 4 &&
                _monthList.IndexOfSelectedItem != -1 &&
                _dayList.IndexOfSelectedItem != -1)
                {
                    // sanity check on SIN (SpouseSIN)
                    var sin = Convert.ToInt32(_mgr.GetData(TaxTable.CI, ScreenItems.STR_8_DUPSOCNUM));
                    // Compared with the SIN already stored for the spouse (read on the line
                    // above), so re-entering the saved value does not trip the duplicate check
                    // below.
                    int sinnum = Convert.ToInt32(_sin1Txt.StringValue + _sin2Txt.StringValue + _sin3Txt.StringValue);
                    bool clear = false;
                    // The same zero and mod-10 rules as the unlinked path, followed by the own-SIN
                    // comparison.
                    if (sinnum == 0 || !ZenleRex.Graphics.TaxFormText.CheckMod10(sinnum))
                    {
                        DisplayError(TaxEngineSeverity.IMPACT, MSGID.MSGID_MOD10);
                        clear = true;
                    }
                    else if (sinnum == _mgr.SIN)
                    {
                        DisplayError(TaxEngineSeverity.IMPACT, MSGID.MSGID_SIN_NUM1);
                        clear = true;
                    }
                    // Only a changed SIN is looked up with SinExists. A match with any return
                    // already known to the manager is reported as a duplicate and clears the
                    // boxes.
                    if (sin != sinnum)
                    {
                        if (_mgr.SinExists(sinnum))
                        {
                            DisplayError(TaxEngineSeverity.IMPACT, MSGID.MSGID_SIN_EXISTS);
                            clear = true;
                        }
                    }
                    // Any of the three failures clears the SIN and returns, so Next stays
                    // disabled; Finish is never raised on this path.
                    if (clear)
                    {
                        _sin1Txt.StringValue = _sin2Txt.StringValue = _sin3Txt.StringValue = "";
                        return;
                    }

                    // set the event
                    if (EnableNext != null)
                    {
                        EnableNext(this, true);
                    }


                }
            }
        }


        /// <summary>
        /// Loads the page from the current engine each time the wizard shows it. It sets the status
        /// list, the linked-return box and colours, the spouse name, SIN, birth date and
        /// non-resident flag, then calls FirstEntrance so Next matches what was loaded.
        /// </summary>
        public void PageEnter()
        {
            // Starts hidden; it is shown again below only when the stored return is marked as
            // linked.
            _colorThemeBox.Hidden = true;
            // upading the maritatal status list
            _maritalStatusList.Enabled = m_newReturn || !_mgr.IsLinkedReturns;
            // The boxes are cleared first so nothing typed on an earlier visit survives; they are
            // refilled from the stored SIN further down.
            _sin1Txt.StringValue = _sin2Txt.StringValue = _sin3Txt.StringValue = "";
            // The stored status is the one-based list index as text. Only a one-character value is
            // treated as a selection; for example, "2" selects index 1. Any other length leaves
            // the list unselected.
            string nummaritalstatus = _mgr.GetString(TaxTable.CI, ScreenItems.STR_8_ALTPERSSTAT);
            if (nummaritalstatus.Length == 1)
            {
                // Convert.ToInt32 throws on a non-digit character, so the stored value must be a
                // digit.
                int sel = Convert.ToInt32(nummaritalstatus) - 1;
                // Spouse statuses, or the METEXT2a mark in the marital-status table, bring up the
                // linked-return controls.
                if (sel == 0 || sel == 1 || _mgr.IsChecked(TaxTableME.MARITAL_STATUS, TaxTable.METEXT2a))
                {
                    // Only a new return may offer the linked-return checkbox; an existing return
                    // shows its state but cannot change it.
                    if (m_newReturn)
                    {
                        _createLinkedReturn.Enabled = true;
                    }
                    else
                    {
                        _createLinkedReturn.Enabled = false;
                    }

                    // This item holds the link marker that PageLeave writes with the STR_4_TPSP
                    // associated and not-associated constants.
                    string txt = _mgr.GetData(TaxTable.CI, ScreenItems.STR_4_TPSP).ToString();

                    // A linked return turns the checkbox on and shows the colour box. Saved
                    // colours are loaded only when a spouse return id is set (not -1), and an
                    // empty stored scheme leaves that well unchanged.
                    if (txt.Equals(TaxTable.STR_4_TPSP_ASSOCIATED))
                    {
                        _createLinkedReturn.State = NSCellStateValue.On;
                        _colorThemeBox.Hidden = false;
                        if (_mgr.SpouseReturnId != -1)
                        {
                            String colorScheme = _mgr.GetProperty(TaxEngineManager.PROPERTIES.PROP_COLORSCHEME);
                            if (colorScheme.Length > 0)
                            {
                                _colorTheme1.Color = Utilities.GetNSColor(colorScheme);
                            }
                            colorScheme = _mgr.GetProperty(TaxEngineManager.PROPERTIES.PROP_SPOUSECOLORSCHEME);
                            if (colorScheme.Length > 0)
                            {
                                _colorTheme2.Color = Utilities.GetNSColor(colorScheme);
                            }
                        }
                    }
                    else if (txt.Equals(TaxTable.STR_4_TPSP_NOT_ASSOCIATED) || (!m_newReturn && !_mgr.IsLinkedReturns))
                    {
                        _createLinkedReturn.Enabled = false;
                    }
                }
                else
                {
                    // Non-spouse statuses force the linked-return checkbox off and lock it.
                    _createLinkedReturn.Enabled = false;
                    _createLinkedReturn.State = NSCellStateValue.Off;
                }

                // Selects the stored index after the checkbox is set, so the later FirstEntrance
                // run sees both in place.
                _maritalStatusList.SelectItem(sel);
                _maritalStatusChange.Enabled = true;
            }
            else
            {
                // disabling the maritialstatuslist
                _maritalStatusList.SelectItem(-1);
                // disabling the spouses info
                WizardController.SetBoxEnable(_spouseInfoBox, false);
                // With no status stored, the spouse details and colour themes are locked, and so
                // is the change button until a status is picked.
                WizardController.SetBoxEnable(_colorThemeBox, false);
                _maritalStatusChange.Enabled = false;
            }
            // spouse resident or not is a question asked only 
            // if the user is married/is common law partner/widow

            string nonresident = _mgr.GetData(TaxTable.CSP, ScreenItems.STR_8_SPOUSENONRES).ToString();
            // The flag is saved in PageLeave with the same associated and not-associated constants
            // as the link marker. Only the associated constant turns the checkbox on; an empty or
            // other value leaves it off.
            _spouseNonRes.State = string.IsNullOrEmpty(nonresident) ? NSCellStateValue.Off :
                (nonresident == TaxTable.STR_4_TPSP_ASSOCIATED ? NSCellStateValue.On : NSCellStateValue.Off);



            // spouses first name
            // spouses info
            _firstNameTxt.StringValue = _mgr.GetString(TaxTable.CI, ScreenItems.STR_1_CREFNOM);


            // spouses last name
            _lastNameTxt.StringValue = _mgr.GetString(TaxTable.CI, ScreenItems.STR_1_CRELNOM);


            // The SIN is saved as an integer, so a leading zero is lost. An eight-character value
            // gets one "0" back in front; for example, "46454286" becomes "046454286" and splits
            // into "046", "454" and "286".
            string sin = _mgr.GetString(TaxTable.CI, ScreenItems.STR_8_DUPSOCNUM);
            if (sin.Length == 8)
            {
                sin = "0" + sin;
            }
            // Any other length, including the stored zero that means no spouse SIN, leaves the
            // three boxes empty.
            if (sin.Length == 9)
            {
                _sin1Txt.StringValue = sin.Substring(0, 3);
                _sin2Txt.StringValue = sin.Substring(3, 3);
                _sin3Txt.StringValue = sin.Substring(6, 3);
            }
            else
            {
                _sin1Txt.StringValue = "";
                _sin2Txt.StringValue = "";
                _sin3Txt.StringValue = "";
            }



            // The birth date is yyyyMMdd text. For example, "19800315" gives year "1980", month
            // index 3 - 1 = 2 and day index 15 - 1 = 14.
            string date = _mgr.GetString(TaxTable.CI, TaxTable.C1BAIDAT);
            if (date.Length == 8)
            {
                _yearTxt.StringValue = date.Substring(0, 4);
                _monthList.SelectItem(Convert.ToInt32(date.Substring(4, 2)) - 1);
                _dayList.SelectItem(Convert.ToInt32(date.Substring(6, 2)) - 1);
            }
            else
            {
                // Any length other than eight clears the year and deselects month and day, so the
                // linked path cannot pass until a date is entered.
                _yearTxt.StringValue = "";
                _monthList.SelectItem(-1);
                _dayList.SelectItem(-1);
            }

            // Next is turned off before the check so the host never sees a stale enabled state
            // from the previous page.
            if (EnableNext != null)
            {
                EnableNext(this, false);
            }
            FirstEntrance();
        }


        /// <summary>
        /// Writes the page back to the current engine. For non-spouse statuses without the METEXT2a
        /// or METEXT1a marks it wipes every spouse item and unlinks. Otherwise it saves the names,
        /// birth date, SIN and non-resident flag and, when linking, fills the spouse return.
        /// </summary>
        public void PageLeave()
        {
            // The status is written only when it differs from the stored text. For example, index
            // 3 becomes "4", and if "4" is already stored nothing is written and no refresh is
            // requested.
            if (_maritalStatusList.IndexOfSelectedItem != -1)
            {
                String num = _mgr.GetString(TaxTable.CI, ScreenItems.STR_8_ALTPERSSTAT);
                String msel = Convert.ToString(_maritalStatusList.IndexOfSelectedItem + 1);
                if (!msel.Equals(num))
                {
                    _mgr.SetData(TaxTable.CI, ScreenItems.STR_8_ALTPERSSTAT, 0, msel);
                    if (RequireRefresh != null)
                    {
                        RequireRefresh(this);
                    }
                }
            }

            // Non-spouse status with neither mark checked: the spouse data, income items and link
            // are all reset to empty or zero.
            if (_maritalStatusList.IndexOfSelectedItem != 0 &&
                _maritalStatusList.IndexOfSelectedItem != 1 &&
                !_mgr.IsChecked(TaxTableME.MARITAL_STATUS, TaxTable.METEXT2a) &&
                !_mgr.IsChecked(TaxTableME.MARITAL_STATUS, TaxTable.METEXT1a))
            {
                _mgr.SetData(TaxTable.CI, ScreenItems.STR_8_ALTPERSSTAT2, 0, TaxTable.STR_8_ALTPERSSTAT2_NONE);
                _mgr.SetData(TaxTable.CI, ScreenItems.STR_8_ALINCAP2, 0, 0.0);
                _mgr.SetData(TaxTable.CI, ScreenItems.STR_1_CREFNOM, 0, "");
                _mgr.SetData(TaxTable.CI, ScreenItems.STR_1_CRELNOM, 0, "");
                // Zero is the stored "no spouse SIN" value that PageEnter shows as empty boxes.
                _mgr.SetData(TaxTable.CI, ScreenItems.STR_8_DUPSOCNUM, 0, 0);
                _mgr.SetData(TaxTable.CI, TaxTable.C1BAIDAT, 0, "");
                _mgr.SetData(TaxTable.CSP, ScreenItems.STR_8_SPOUSENONRES, 0, "");
                _mgr.SetData(TaxTable.CI, ScreenItems.STR_1_CRENAS, 0, 0.0);
                _mgr.SetData(TaxTable.CI, ScreenItems.STR_1_CARCTOT, 0, 0.0);
                _mgr.SetData(TaxTable.CI, ScreenItems.STR_1_CAREXIMP, 0, 0.0);
                _mgr.SetData(TaxTable.CI, ScreenItems.STR_1_CARESFED, 0, 0.0);
                _mgr.SetData(TaxTable.CI, ScreenItems.STR_8_DUPSOCRAI, 0, "");
                _mgr.SetData(TaxTable.CQA, ScreenItems.STR_8_PROVTAXINCLSTATTAX, 0, 0.0);
                _mgr.SetData(TaxTable.CQA, ScreenItems.STR_8_PROVTAXINCLSTATTAXQPP, 0, 0.0);
                _mgr.IsLinkedReturns = false;
                // Returns before the MARITAL_STATUS table refresh at the end of the method, so
                // that refresh runs only on the spouse path.
                return;
            }
            else
            {

                // An invalid name is reported but is still saved on the next line; the error does
                // not stop the write.
                if (_firstNameTxt.StringValue.Length != 0)
                {
                    if (!WizardController.IsValid(_firstNameTxt.StringValue))
                    {
                        DisplayError1(TaxEngineSeverity.IMPACT, MSGID.MSGID_INVALIDCHARACTERS, _firstNameTxt.StringValue);
                    }
                }
                _mgr.SetData(TaxTable.CI, ScreenItems.STR_1_CREFNOM, 0, _firstNameTxt.StringValue);

                if (_lastNameTxt.StringValue.Length != 0)
                {
                    if (!WizardController.IsValid(_lastNameTxt.StringValue))
                    {
                        DisplayError1(TaxEngineSeverity.IMPACT, MSGID.MSGID_INVALIDCHARACTERS, _lastNameTxt.StringValue);
                    }
                }
                _mgr.SetData(TaxTable.CI, ScreenItems.STR_1_CRELNOM, 0, _lastNameTxt.StringValue);

                // date of birth
                string date = "";

                // The date is built only when year, month and day are all set; otherwise the
                // stored date is left as it was.
                if (_yearTxt.StringValue.Length == 4 &&
                    _monthList.IndexOfSelectedItem != -1 &&
                    _dayList.IndexOfSelectedItem != -1)
                {
                    // Month and day are padded to two digits from their zero-based indexes. For
                    // example, year "1980", month index 2 and day index 14 give "1980" + "03" +
                    // "15" = "19800315".
                    date = _yearTxt.StringValue +
                        (_monthList.IndexOfSelectedItem < 9 ? "0" : "") +
                        Convert.ToString(_monthList.IndexOfSelectedItem + 1) +
                    (_dayList.IndexOfSelectedItem < 9 ? "0" : "") +
                    Convert.ToString(_dayList.IndexOfSelectedItem + 1);
                    // Only a changed date triggers the refresh request, the write and the refresh
                    // of the AH and AA2 tables.
                    if (!date.Equals(_mgr.GetData(TaxTable.CI, TaxTable.C1BAIDAT).ToString()))
                    {
                        if (RequireRefresh != null)
                        {
                            RequireRefresh(this);
                        }
                        _mgr.SetData(TaxTable.CI, TaxTable.C1BAIDAT, 0, date);
                        _mgr.RefreshTable(TaxTable.AH);
                        _mgr.RefreshTable(TaxTable.AA2);
                    }
                }

                // updating the sin number
                if (_sin1Txt.StringValue.Length != 0 ||
                    _sin2Txt.StringValue.Length != 0 ||
                    _sin3Txt.StringValue.Length != 0)
                {
                    // Any non-empty box triggers this path. A partial entry such as "123" still
                    // converts to the integer 123 but is not stored, because only a nine-character
                    // string is written.
                    String vsin = _sin1Txt.StringValue + _sin2Txt.StringValue + _sin3Txt.StringValue;
                    // Nine digits at most give 999999999, which fits in an int, so a full SIN does
                    // not overflow here.
                    int sin = Convert.ToInt32(vsin);
                    if (vsin.Length == 9)
                    {
                        _mgr.SetData(TaxTable.CI, ScreenItems.STR_8_DUPSOCNUM, 0, sin);
                    }
                    // A short SIN reports the mod-10 error and moves focus back to the first SIN
                    // box; the rest of the linking is skipped.
                    if (vsin.Length != 9)
                    {
                        DisplayError(TaxEngineSeverity.IMPACT, MSGID.MSGID_MOD10);
                        _sin1Txt.Window?.MakeFirstResponder(_sin1Txt);
                    }
                    else if (_createLinkedReturn.State == NSCellStateValue.On)
                    {
                        // A new spouse return is created only when none exists yet and this page
                        // is not itself processing the spouse return; otherwise the current
                        // SpouseReturnId is reused.
                        int hnd = _mgr.SpouseReturnId;
                        if (!m_processSpouse && hnd == -1)
                        {
                            hnd = _mgr.NewSpouseReturn();
                        }
                        else
                        {
                            hnd = _mgr.SpouseReturnId;
                        }
                        // Marks this return as linked and saves both colour wells as RGB text.
                        // PageEnter reads these back when a spouse return id is set.
                        _mgr.SetData(TaxTable.CI, ScreenItems.STR_4_TPSP, 0, TaxTable.STR_4_TPSP_ASSOCIATED);
                        _mgr.SetProperty(TaxEngineManager.PROPERTIES.PROP_COLORSCHEME, Utilities.GetRGBString(_colorTheme1.Color));
                        _mgr.SetProperty(TaxEngineManager.PROPERTIES.PROP_SPOUSECOLORSCHEME, Utilities.GetRGBString(_colorTheme2.Color));
                        // The spouse's engine gets this SIN as its own SIN, while the overload
                        // taking hnd writes the names and date into that return's items.
                        TaxEngineManager spouse = TaxApplication.EngineForId(hnd);
                        spouse.SetData(TaxTable.CI, ScreenItems.STR_8_SOCNUM, 0, sin);
                        spouse.SIN = sin;
                        _mgr.SetData(hnd, TaxTable.CI, ScreenItems.STR_8_ALELEPRENOM, 0, _firstNameTxt.StringValue);
                        _mgr.SetData(hnd, TaxTable.CI, ScreenItems.STR_8_ALFNOM, 0, _lastNameTxt.StringValue);
                        _mgr.SetData(hnd, TaxTable.CI, ScreenItems.STR_8_ALNASDAT, 0, date);
                        // Copies the remaining shared data into the spouse engine. Copying the
                        // address depends on m_newReturn.
                        this.LinkDependantsToSpouse(spouse);
                        // A temporary Quebec processor for the spouse is created once, only for a
                        // new return whose province of residence is the Quebec constant and only
                        // if none exists yet.
                        if (m_newReturn && WizardController.CurrentTmpQuebecProcessor == null &&
                            _mgr.GetString(TaxTable.CI, ScreenItems.STR_4_PROVRESIDENCE).Equals(TaxReturnsMgr.QUEBEC))
                        {
                            WizardController.CurrentTmpQuebecProcessor = new TmpQuebecTaxProcessor(spouse);
                        }
                    }
                    else
                    {
                        // A full SIN with the box off unlinks the return and writes the
                        // not-associated marker.
                        _mgr.IsLinkedReturns = false;
                        _mgr.SetData(TaxTable.CI, ScreenItems.STR_4_TPSP, 0, TaxTable.STR_4_TPSP_NOT_ASSOCIATED);
                    }
                }
                else
                {
                    // All three boxes empty stores the zero "no SIN" value.
                    _mgr.SetData(TaxTable.CI, ScreenItems.STR_8_DUPSOCNUM, 0, 0);
                }

                // The non-resident checkbox is saved with the same associated and not-associated
                // constants that PageEnter compares against.
                String nonresident = _spouseNonRes.State == NSCellStateValue.On ? TaxTable.STR_4_TPSP_ASSOCIATED : TaxTable.STR_4_TPSP_NOT_ASSOCIATED;
                _mgr.SetData(TaxTable.CSP, ScreenItems.STR_8_SPOUSENONRES, 0, nonresident);
            }
            // Refreshed on every spouse-path exit, after all the items above are written.
            _mgr.RefreshTable(TaxTableME.MARITAL_STATUS);
        }


        /// <summary>
        /// Fills the spouse engine from the current one as a mirror image. The current return's
        /// name, SIN and date items become the spouse's own spouse items, and the two colour
        /// schemes are swapped. Only for a new return does it go on to copy the marker, end dates,
        /// address, province, postal code and language or status.
        /// </summary>
        private void LinkDependantsToSpouse(TaxEngineManager spouse)
        {
            spouse.SetData(TaxTable.CI, ScreenItems.STR_1_CREFNOM, 0, _mgr.GetData(TaxTable.CI, ScreenItems.STR_8_ALELEPRENOM));
            spouse.SetData(TaxTable.CI, ScreenItems.STR_1_CRELNOM, 0, _mgr.GetData(TaxTable.CI, ScreenItems.STR_8_ALFNOM));
            // The current return's SOCNUM goes into the spouse's DUPSOCNUM, so each return's
            // spouse SIN holds the other's own SIN.
            spouse.SetData(TaxTable.CI, ScreenItems.STR_8_DUPSOCNUM, 0, _mgr.GetData(TaxTable.CI, ScreenItems.STR_8_SOCNUM));
            spouse.SetData(TaxTable.CI, TaxTable.C1BAIDAT, 0, _mgr.GetData(TaxTable.CI, ScreenItems.STR_8_ALNASDAT));
            // Reversed compared with the current return's properties: theme 2 becomes the spouse's
            // own scheme and theme 1 its spouse scheme.
            spouse.SetProperty(TaxEngineManager.PROPERTIES.PROP_COLORSCHEME, Utilities.GetRGBString(_colorTheme2.Color));
            spouse.SetProperty(TaxEngineManager.PROPERTIES.PROP_SPOUSECOLORSCHEME, Utilities.GetRGBString(_colorTheme1.Color));
            // An existing return stops here, so its spouse keeps its own address, province and
            // status.
            if (!m_newReturn)
            {
                return;
            }
            // The marker is written twice in a row, first as not associated and then as
            // associated; the second value is the one left in place.
            spouse.SetData(TaxTable.CI, ScreenItems.STR_4_TPSP, 0, TaxTable.STR_4_TPSP_NOT_ASSOCIATED);
            spouse.SetData(TaxTable.CI, ScreenItems.STR_4_TPSP, 0, TaxTable.STR_4_TPSP_ASSOCIATED);
            spouse.SetData(TaxTable.CI, ScreenItems.STR_4_COUNTRYLASTRESIDENCE, 0, "");
            spouse.SetData(TaxTable.CI, ScreenItems.STR_4_DATFIN, 0, _mgr.GetData(TaxTable.CI, ScreenItems.STR_4_DATFIN));
            spouse.SetData(TaxTable.CI, ScreenItems.STR_4_DATFIN_Q, 0, _mgr.GetData(TaxTable.CI, ScreenItems.STR_4_DATFIN_Q));

            //Address
            spouse.SetData(TaxTable.CI, ScreenItems.STR_4P_LINEADRESS1, 0, _mgr.GetData(TaxTable.CI, ScreenItems.STR_4P_LINEADRESS1));
            // The address lines, city, province, region, country and phone are copied item by item
            // from the current return.
            spouse.SetData(TaxTable.CI, ScreenItems.STR_4P_LINEADRESS2, 0, _mgr.GetData(TaxTable.CI, ScreenItems.STR_4P_LINEADRESS2));
            spouse.SetData(TaxTable.CI, ScreenItems.STR_4P_CITY, 0, _mgr.GetData(TaxTable.CI, ScreenItems.STR_4P_CITY));
            spouse.SetData(TaxTable.CI, ScreenItems.STR_4P_PROVINCE, 0, _mgr.GetData(TaxTable.CI, ScreenItems.STR_4P_PROVINCE));
            spouse.SetData(TaxTable.CI, ScreenItems.STR_4P_REGION, 0, _mgr.GetData(TaxTable.CI, ScreenItems.STR_4P_REGION));
            spouse.SetData(TaxTable.CI, ScreenItems.STR_4P_COUNTRY, 0, _mgr.GetData(TaxTable.CI, ScreenItems.STR_4P_COUNTRY));
            spouse.SetData(TaxTable.CI, ScreenItems.STR_4P_PHONE, 0, _mgr.GetData(TaxTable.CI, ScreenItems.STR_4P_PHONE));

            // The spouse gets the same province of residence, and a Quebec value also adds the
            // Quebec database to the spouse engine.
            string quebecVal = _mgr.GetString(TaxTable.CI, ScreenItems.STR_4_PROVRESIDENCE);
            spouse.SetData(TaxTable.CI, ScreenItems.STR_4_PROVRESIDENCE, 0, quebecVal);
            if (quebecVal.Equals(TaxReturnsMgr.QUEBEC))
            {
                spouse.AddQuebecDB();
            }

            //Postal Code
            spouse.SetData(TaxTable.CI, ScreenItems.STR_4P_POSTALZIP, 0, _mgr.GetData(TaxTable.CI, ScreenItems.STR_4P_POSTALZIP));

            string lang = _mgr.GetString(TaxTable.CI, ScreenItems.STR_4_CORRLANGUALE);
            // An eight-character language value is copied into the spouse's language item and the
            // spouse's status is set to 1. Any other length copies the current status and clears
            // that item.
            if (lang.Length == 8)
            {
                spouse.SetData(TaxTable.CI, ScreenItems.STR_4_SPOUSECORRLANGUALE, 0, lang);
                spouse.SetData(TaxTable.CI, ScreenItems.STR_8_ALTPERSSTAT, 0, 1);
            }
            else
            {
                spouse.SetData(TaxTable.CI, ScreenItems.STR_8_ALTPERSSTAT, 0, _mgr.GetData(TaxTable.CI, ScreenItems.STR_8_ALTPERSSTAT));
                spouse.SetData(TaxTable.CI, ScreenItems.STR_4_SPOUSECORRLANGUALE, 0, "");
            }
        }

        /// <summary>
        /// Has no setup work; the controls are prepared in AwakeFromNib and loaded in PageEnter.
        /// </summary>
        public void Initialize() { }

        #endregion


        #region 处理按钮 相关事件

        /// <summary>
        /// Like the other one-line actions below, a change to any input re-runs FirstEntrance so
        /// Next and Finish follow the current field values.
        /// </summary>
        [Action("ColorModSpouse:")]
        private void ColorModSpouse(Foundation.NSObject sender)
        {
            FirstEntrance();
        }

        [Action("ColorModYours:")]
        private void ColorModYours(Foundation.NSObject sender)
        {
            FirstEntrance();
        }

        [Action("CreateLinkedReturn:")]
        private void CreateLinkedReturn(Foundation.NSObject sender)
        {
            FirstEntrance();
        }

        [Action("DaySelection:")]
        private void DaySelection(Foundation.NSObject sender)
        {
            FirstEntrance();
        }

        [Action("FirstNameChange:")]
        private void FirstNameChange(Foundation.NSObject sender)
        {
            FirstEntrance();
        }

        [Action("LastNameChange:")]
        private void LastNameChange(Foundation.NSObject sender)
        {
            FirstEntrance();
        }

        /// <summary>
        /// Use for Show the Modal Box
        /// </summary>
        /// <param name="sender"></param>
        [Action("MaritalStatusChanged:")]
        private void MaritalStatusChanged(Foundation.NSObject sender)
        {
            // Opens the marital-status change dialog, preset from the list: index 0 or 1 gives
            // 'M', index 2 gives 'W' and any other index, including none, gives 'S'. The value is
            // read back after the modal closes, so the dialog's answer decides which follow-up
            // runs.
            MaritalStatusChange msc = new MaritalStatusChange();
            if (_maritalStatusList.IndexOfSelectedItem == 0 || _maritalStatusList.IndexOfSelectedItem == 1)
            {
                msc.MStatus = 'M';

            }
            else if (_maritalStatusList.IndexOfSelectedItem == 2)
            {
                msc.MStatus = 'W';

            }
            else
            {
                msc.MStatus = 'S';
            }

            // Blocks until the dialog closes, with m_owner as its parent.
            msc.ShowModal(m_owner);

            if (msc.MStatus == 'S')
            {

                // For 'S' with the METEXT1a mark, the spouse income input is shown and repeated
                // until the stored amount is non-zero or the spouse currency starts with "CAD".
                if (_mgr.IsChecked(TaxTableME.MARITAL_STATUS, TaxTable.METEXT1a))
                {
                    T1AdditionalInputManager.Show_SpouceInc();
                    double d = _mgr.GetValue(TaxTable.CI, ScreenItems.STR_8_ALINCAP2);

                    // Treats anything strictly between -0.001 and 0.001 as zero. For example, 0 or
                    // 0.0005 keep the loop going, while 12.5 ends it.
                    while (d - .001 < 0 && d + .001 > 0)
                    {
                        if (_mgr.GetData(TaxTable.CI, ScreenItems.STR_8_DUPSOCCURR).ToString().StartsWith("CAD"))
                        {
                            break;
                        }
                        else
                        {
                            // Each pass reports the missing-period message and shows the input
                            // again; the loop has no other exit.
                            DisplayError(TaxEngineSeverity.IMPACT, MSGID.MSGID_MISSING_SPOUSE_PERIOD);
                            T1AdditionalInputManager.Show_SpouceInc();
                            d = _mgr.GetValue(TaxTable.CI, ScreenItems.STR_8_ALINCAP2);
                        }
                    }
                }
            }
            else if (msc.MStatus == 'W')
            {
                // For 'W' with the METEXT2a mark, the spouse box is enabled again; on a new return
                // with the link box off, the page is reloaded from the engine by PageEnter.
                if (_mgr.IsChecked(TaxTableME.MARITAL_STATUS, TaxTable.METEXT2a))
                {

                    // The spouse is being widdled clear info and make the link box available
                    WizardController.SetBoxEnable(_spouseInfoBox, true);
                    if (m_newReturn)
                    {
                        if (_createLinkedReturn.State == NSCellStateValue.Off)
                        {
                            this.PageEnter();
                            this.FirstEntrance();
                        }
                    }
                }
            }

            // Runs in every case so Next reflects whatever the dialog changed.
            this.FirstEntrance();
        }


        /// <summary>
        /// Handles a new choice in the status list. Spouse statuses, widowed with METEXT2a, or
        /// METEXT1a without METEXT1b enable the spouse box and may offer the linked return. Any
        /// other choice clears the spouse fields and opens the change dialog.
        /// </summary>
        [Action("MaritalStatusSelection:")]
        private void MaritalStatusSelection(Foundation.NSObject sender)
        {
            if (_maritalStatusList.IndexOfSelectedItem == 0 ||
                _maritalStatusList.IndexOfSelectedItem == 1 ||
                (_maritalStatusList.IndexOfSelectedItem == 2 && _mgr.IsChecked(TaxTableME.MARITAL_STATUS, TaxTable.METEXT2a)) ||
                (_mgr.IsChecked(TaxTableME.MARITAL_STATUS, TaxTable.METEXT1a) && !_mgr.IsChecked(TaxTableME.MARITAL_STATUS, TaxTable.METEXT1b)))
            {
                WizardController.SetBoxEnable(_spouseInfoBox, true);
                // Only a new return with the box off and no METEXT1a mark gets the confirmation
                // prompt; otherwise the box mirrors IsLinkedReturns and is locked.
                if (m_newReturn && _createLinkedReturn.State == NSCellStateValue.Off && !_mgr.IsChecked(TaxTableME.MARITAL_STATUS, TaxTable.METEXT1a))
                {
                    ShowSwapLinkedReturnConfirmation();
                }
                else
                {
                    _createLinkedReturn.State = _mgr.IsLinkedReturns ? NSCellStateValue.On : NSCellStateValue.Off;
                    _createLinkedReturn.Enabled = false;
                }
            }
            else
            {
                // The spouse fields are emptied here but not in the engine; the stored items are
                // reset only when PageLeave takes its non-spouse path.
                _createLinkedReturn.Enabled = false;
                _createLinkedReturn.Enabled = false;
                WizardController.SetBoxEnable(_spouseInfoBox, false);
                _spouseNonRes.State = NSCellStateValue.Off;
                _firstNameTxt.StringValue = _lastNameTxt.StringValue = _yearTxt.StringValue = "";
                _monthList.SelectItem(-1);
                _dayList.SelectItem(-1);
                _sin1Txt.StringValue = _sin2Txt.StringValue = _sin3Txt.StringValue = "";
                // Passing null is accepted because MaritalStatusChanged never reads its sender.
                MaritalStatusChanged(null);
            }
            // Runs after the dialog, so Next reflects the final selection.
            FirstEntrance();
        }

        [Action("MonthSelection:")]
        private void MonthSelection(Foundation.NSObject sender)
        {
            FirstEntrance();
        }

        [Action("Sin1Change:")]
        private void Sin1Change(Foundation.NSObject sender)
        {
            FirstEntrance();
        }

        [Action("Sin2Change:")]
        private void Sin2Change(Foundation.NSObject sender)
        {
            FirstEntrance();
        }

        [Action("Sin3Change:")]
        private void Sin3Change(Foundation.NSObject sender)
        {
            FirstEntrance();
        }

        [Action("SpouseNonResident:")]
        private void SpouseNonResident(Foundation.NSObject sender)
        {
            FirstEntrance();
        }

        /// <summary>
        /// Switch the color in the Color grid
        /// store the value in a temporary variable, swap the value,
        /// and then set the temporary variable to the real variable
        /// </summary>
        /// <param name="sender"></param>
        [Action("SwapColors:")]
        private void SwapColors(Foundation.NSObject sender)
        {
            // The first colour is saved as RGB text before the wells are overwritten, then rebuilt
            // as a colour for the second well, which completes the swap.
            string rgb = Utilities.GetRGBString(_colorTheme1.Color);
            _colorTheme1.Color = _colorTheme2.Color;
            _colorTheme2.Color = Utilities.GetNSColor(rgb);
        }

        [Action("YearChange:")]
        private void YearChange(Foundation.NSObject sender)
        {
            FirstEntrance();
        }

        #endregion

        #region Memory relased

        /// <summary>
        /// Releases the outlets
        /// </summary>
        private void DestoryCode()
        {

            // Disposes each bound outlet and sets it to null. The null checks make a second call
            // do nothing.
            if (this._colorInstLbl != null)
            {
                this._colorInstLbl.Dispose();
                this._colorInstLbl = null;
            }


            if (this._colorModSpouseLbl != null)
            {
                this._colorModSpouseLbl.Dispose();
                this._colorModSpouseLbl = null;
            }


            if (this._colorModYoursLbl != null)
            {
                this._colorModYoursLbl.Dispose();
                this._colorModYoursLbl = null;
            }


            if (this._colorThemeBox != null)
            {
                this._colorThemeBox.Dispose();
                this._colorThemeBox = null;
            }


            if (this._createLinkedReturn != null)
            {
                this._createLinkedReturn.Dispose();
                this._createLinkedReturn = null;
            }


            if (this._dayLbl != null)
            {
                this._dayLbl.Dispose();
                this._dayLbl = null;
            }


            if (this._dayList != null)
            {
                this._dayList.Dispose();
                this._dayList = null;
            }


            if (this._dobBox != null)
            {
                this._dobBox.Dispose();
                this._dobBox = null;
            }


            if (this._firstNameLbl != null)
            {
                this._firstNameLbl.Dispose();
                this._firstNameLbl = null;
            }


            if (this._firstNameTxt != null)
            {
                this._firstNameTxt.Dispose();
                this._firstNameTxt = null;
            }


            if (this._lastNameLbl != null)
            {
                this._lastNameLbl.Dispose();
                this._lastNameLbl = null;
            }


            if (this._lastNameTxt != null)
            {
                this._lastNameTxt.Dispose();
                this._lastNameTxt = null;
            }


            if (this._maritalStatusBox != null)
            {
                this._maritalStatusBox.Dispose();
                this._maritalStatusBox = null;
            }


            if (this._maritalStatusChange != null)
            {
                this._maritalStatusChange.Dispose();
                this._maritalStatusChange = null;
            }


            if (this._maritalStatusList != null)
            {
                this._maritalStatusList.Dispose();
                this._maritalStatusList = null;
            }


            if (this._monthLbl != null)
            {
                this._monthLbl.Dispose();
                this._monthLbl = null;
            }


            if (this._monthList != null)
            {
                this._monthList.Dispose();
                this._monthList = null;
            }


            if (this._SelectMaritalStatusLbl != null)
            {
                this._SelectMaritalStatusLbl.Dispose();
                this._SelectMaritalStatusLbl = null;
            }


            if (this._sin1Txt != null)
            {
                this._sin1Txt.Dispose();
                this._sin1Txt = null;
            }


            if (this._sin2Txt != null)
            {
                this._sin2Txt.Dispose();
                this._sin2Txt = null;
            }


            if (this._sin3Txt != null)
            {
                this._sin3Txt.Dispose();
                this._sin3Txt = null;
            }


            if (this._SINLbl != null)
            {
                this._SINLbl.Dispose();
                this._SINLbl = null;
            }


            if (this._spouseInfoBox != null)
            {
                this._spouseInfoBox.Dispose();
                this._spouseInfoBox = null;
            }


            if (this._spouseNonRes != null)
            {
                this._spouseNonRes.Dispose();
                this._spouseNonRes = null;
            }


            if (this._yearLbl != null)
            {
                this._yearLbl.Dispose();
                this._yearLbl = null;
            }


            if (this._yearTxt != null)
            {
                this._yearTxt.Dispose();
                this._yearTxt = null;
            }


            if (this._colorTheme1 != null)
            {
                this._colorTheme1.Dispose();
                this._colorTheme1 = null;
            }


            if (this._colorTheme2 != null)
            {
                this._colorTheme2.Dispose();
                this._colorTheme2 = null;
            }
        }
        #endregion

    }
}
