/*
 * Collects a filer's name, initial, title, language choice, a nine-digit SIN split over three
 * three-digit fields and a birth date, and copies them between the tax engine and the view.
 * PageEnter loads the controls from the current engine manager. Every control action calls
 * completeStatus, which checks the entries and the SIN and raises EnableNext with true or false.
 * PageLeave writes the values back, and mirrors SIN, names and birth date into the spouse return
 * when returns are linked. The m_Old fields and m_GetSpouseData carry state from PageEnter and
 * completeStatus into PageLeave.
 */
#region

using System;
using AppKit;
using CoreGraphics;
using Foundation;
using ZenleRex.Graphics;
using ZenleRex.TaxEngine;

#endregion

namespace ElbeNor
{
	[Register ("WizardInfoPage")]
	public class WizardInfoPage : NSViewController, WizardPageInterface
	{
		#region Constructors

		private bool m_bNew;
		private bool m_bProcessSpouse;
		/// <summary>
		/// SIN read at PageEnter. PageLeave compares the entered SIN against it to decide whether
		/// to write and request a refresh, then stores the new value here.
		/// </summary>
		private int m_OldSin;
		/// <summary>
		/// First name as loaded at PageEnter. PageLeave writes the name only when the field differs
		/// from this.
		/// </summary>
		private string m_OldFirst;
		private string m_OldLast;
		/// <summary>
		/// Set by completeStatus when the user answers Yes to the spouse-SIN question, and read by
		/// PageLeave to exchange SINs between the linked returns. PageEnter clears it after its own
		/// completeStatus call.
		/// </summary>
		private bool m_GetSpouseData;
		/// <summary>
		/// Parent window for the dialog in completeStatus. It is left null by the two constructors
		/// that do not take a window.
		/// </summary>
		private NSWindow owner;

		// Called when created from unmanaged code
		public WizardInfoPage (nint handle) : base (handle)
		{
		}

		// Call to load from the XIB/NIB file
		public WizardInfoPage () : base("WizardInfoPage", null)
		{
		}

		public WizardInfoPage(NSWindow win) : base ("WizardInfoPage", null)
		{
			owner = win;
		}

		/// <summary>
		/// Backing delegates for the events below. Every raise site checks for null first, so
		/// having no subscriber is allowed.
		/// </summary>
		protected ProcessEnableNext mProcessEnableNext;
		protected ProcessEnableFinish mProcessEnableFinish;
		protected ProcessRequireRefresh mProcessRequireRefresh;
		protected ProcessReportError mProcessReportError;
		protected ProcessReportError1 mProcessReportError1;
        public event ProcessEnableNext EnableNext
        {
            add
            {
            	mProcessEnableNext += value;
            }
            remove
            {
            	mProcessEnableNext -= value;
            }
        }
        public event ProcessEnableFinish EnableFinish
        {
            add
            {
            	mProcessEnableFinish += value;
            }
            remove
            {
            	mProcessEnableFinish -= value;
            }
        }
        public event ProcessRequireRefresh RequireRefresh
        {
          add
          {
          	mProcessRequireRefresh += value;
          }
          remove
          {
          	mProcessRequireRefresh -= value;
          }
        }
        public event ProcessReportError ReportError
        {
          add
          {
          	mProcessReportError += value;
          }
          remove
          {
          	mProcessReportError -= value;
          }
        }
        public event ProcessReportError1 ReportError1
        {
          add
          {
          	mProcessReportError1 += value;
          }
          remove
          {
          	mProcessReportError1 -= value;
          }
        }

        public bool IsNewReturn { set { m_bNew = value; } }

		public bool ProcessingSpouseReturn { set { m_bProcessSpouse = value; } }

		#endregion

		#region Outlets

		[Outlet] NSPopUpButton _dobDay { get; set; }
		[Outlet] NSTextField _dobDayLbl { get; set; }
		[Outlet] NSTextField _dobLbl { get; set; }
		[Outlet] NSPopUpButton _dobMonth { get; set; }
		[Outlet] NSTextField _dobMonthLbl { get; set; }
		[Outlet] NSTextField _dobYear { get; set; }
		[Outlet] NSTextField _dobYearLbl { get; set; }
		[Outlet] NSTextField _firstName { get; set; }
		[Outlet] NSTextField _firstNameLbl { get; set; }
		[Outlet] NSTextField _initial { get; set; }
		[Outlet] NSTextField _initialLbl { get; set; }
		[Outlet] NSTextField _lastName { get; set; }
		[Outlet] NSTextField _lastNameLbl { get; set; }
		[Outlet] NSButtonCell _radio1 { get; set; }
		[Outlet] NSButtonCell _radio2 { get; set; }
		[Outlet] NSButtonCell _radio3 { get; set; }
		[Outlet] NSTextField _sin1 { get; set; }
		[Outlet] NSTextField _sin2 { get; set; }
		[Outlet] NSTextField _sin3 { get; set; }
		[Outlet] NSTextField _sinLbl { get; set; }
		[Outlet] NSTextField _titleLbl { get; set; }
		[Outlet] NSPopUpButton _titleList { get; set; }

		#endregion

		#region TaxEngine Access

		/// <summary>
		/// Re-reads TaxApplication.CurrentEngineManager on each access, so every call reaches
		/// whichever manager is current at that moment.
		/// </summary>
		private TaxEngineManager Tax => TaxApplication.CurrentEngineManager;

		#endregion

		#region Override Methods

		public override void AwakeFromNib ()
		{
			base.AwakeFromNib ();
			// Runs after the base call so the outlets from the NIB are connected before setupUI
			// touches them.
			this.setupUI();
		}

		#endregion

		#region User Interface

		private void setupUI()
		{
			// The lists are emptied first so that a repeated call does not duplicate their items.
			this._titleList.RemoveAllItems();
			this._dobMonth.RemoveAllItems();
			this._dobDay.RemoveAllItems();
			if (TaxApplication.taxFormLanguage == TaxFormLanguage.ENGLISH)
			{
				this._titleList.AddItems(new String[] { "", "Mr", "Miss", "Mrs" });
				this._dobMonth.AddItems(WizardController.s_EnglishMonth);
			} else {
				// The non-English list has three entries and no "Mrs", so a stored "Mrs" title
				// cannot be selected in that language.
				this._titleList.AddItems(new String[] { "", "Mr", "Miss" });
				this._dobMonth.AddItems(WizardController.s_FrenchMonth);
			}
			// Days 1 to 31 are offered for every month. Day d sits at index d-1, which PageEnter
			// and PageLeave rely on.
			for (int i = 1; i <= 31;i++)
			{
				this._dobDay.AddItem(Convert.ToString(i));
			}
			// Index -1 leaves nothing selected, and completeStatus treats that as incomplete for
			// the month and day lists.
			this._titleList.SelectItem(-1);
			this._dobDay.SelectItem(-1);
			this._dobMonth.SelectItem(-1);
			// The year is limited to four digits and each SIN part to three, matching the exact
			// lengths completeStatus requires.
			this._dobYear.Formatter = new ZenleRexTextFormater(4, ZenleRexTextFormaterType.INT_ONLY);
			this._sin1.Formatter = new ZenleRexTextFormater(3, ZenleRexTextFormaterType.INT_ONLY);
			this._sin2.Formatter = new ZenleRexTextFormater(3, ZenleRexTextFormaterType.INT_ONLY);
			this._sin3.Formatter = new ZenleRexTextFormater(3, ZenleRexTextFormaterType.INT_ONLY);
		}

		#region Actions

		[Action ("InformationChanged:")]
		void dataChanged (NSObject sender)
		{
			this.completeStatus();
		}
		
		[Action ("SinChanged:")]
		void sinChanged (NSObject sender)
		{
            // Next is disabled before re-validating, so it stays off unless completeStatus reaches
            // its final true branch.
            if (mProcessEnableNext != null)
			{
				mProcessEnableNext(this, false);
			}
			this.completeStatus();
		}

		[Action ("RadioChanged:")]
		void radioChanged (NSObject sender)
		{
			this.completeStatus();
		}

		[Action ("_dobChanged:")]
		void dobChanged (NSObject sender)
		{
			this.completeStatus();
		}

		#endregion

		#endregion

		#region Protocol Implementation 

		public string SubTitle
		{
			get
			{
				return "";
			}
		}

        /// <summary>
        /// Disables Next and Finish, fills every control from the stored values, then lets
        /// completeStatus decide whether Next comes back on.
        /// </summary>
        public void PageEnter()
        {
            if (mProcessEnableNext != null)
            {
                mProcessEnableNext(this, false);
            }
            if (mProcessEnableFinish != null)
            {
                mProcessEnableFinish(this, false);
            }
			m_OldFirst = this._firstName.StringValue = Tax.GetString(TaxPage.t, TaxField.PAGE1_LSTFNAME);
			m_OldLast = this._lastName.StringValue = Tax.GetString(TaxPage.t, TaxField.PAGE1_LSTLNAME);
			this._initial.StringValue = Tax.GetString(TaxPage.t, TaxField.PAGE1_INITIAL);
			var lang = Tax.GetString(TaxPage.t, TaxField.PAGE1_LANGUAGE);
			this._radio1.State = NSCellStateValue.Off;
			this._radio2.State = NSCellStateValue.Off;
			this._radio3.State = NSCellStateValue.Off;
			// The stored language codes map to the radio cells as E to radio2, F to radio3 and N
			// to radio1. Any other value leaves all three off, which blocks Next.
			if (lang.Equals("E"))
			{
				this._radio2.State = NSCellStateValue.On;
			} else if (lang.Equals("F"))
			{
				this._radio3.State = NSCellStateValue.On;
			} else if (lang.Equals("N"))
			{
				this._radio1.State = NSCellStateValue.On;
			}
			// The variable is reused for the stored title, which is selected by its item title.
			lang = Tax.GetString(TaxPage.t, TaxField.PAGE1_TITLE);
			if (!string.IsNullOrEmpty(lang))
			{
				this._titleList.SelectItem(lang);
			} else {
				this._titleList.SelectItem(-1);
			}
			m_OldSin = Convert.ToInt32(Tax.GetData(TaxPage.t, TaxField.PAGE1_SIN));
            var birthday = Tax.GetString(TaxPage.t, TaxField.PAGE1_BIRTHDAY);
			// Both 555555555 and 0 are shown as three empty SIN fields.
			if (m_OldSin == 555555555 || m_OldSin == 0)
			{
				this._sin1.StringValue = "";
				this._sin2.StringValue = "";
				this._sin3.StringValue = "";
			} else {
				var strSin = Convert.ToString(m_OldSin);
				// A stored 12345678 has eight digits, so it becomes "012345678" and is split into
				// "012", "345" and "678". Any other length leaves the fields as they were.
				if (strSin.Length == 8)
				{
					strSin = "0" + strSin;
				}
				if (strSin.Length == 9)
				{
					this._sin1.StringValue = strSin.Substring(0, 3);
					this._sin2.StringValue = strSin.Substring(3, 3);
					this._sin3.StringValue = strSin.Substring(6, 3);
				}
			}
            // The birthday is read as yyyyMMdd. For example, "19800315" gives year 1980, month
            // index 2 and day index 14.
            if (birthday.Length == 8)
			{
				this._dobYear.StringValue = birthday.Substring(0, 4);
				var mon = Convert.ToInt32(birthday.Substring(4, 2));
				var day = Convert.ToInt32(birthday.Substring(6, 2));
				this._dobMonth.SelectItem(mon - 1);
				this._dobDay.SelectItem(day - 1);
			} else {
				this._dobYear.StringValue = "";
				this._dobMonth.SelectItem(-1);
				this._dobDay.SelectItem(-1);
			}
			this.completeStatus();
			m_GetSpouseData = false;
        }

        /// <summary>
        /// Keeps Next disabled until all fields are complete and the SIN passes its checks. It
        /// clears the SIN fields and reports an error when the SIN is invalid or already in use.
        /// </summary>
        private void completeStatus()
        {
			// An incomplete page only disables Next, with no error message, so partial typing is
			// not reported.
			if ((this._firstName.StringValue.Length == 0) || (this._lastName.StringValue.Length == 0) || 
			    (this._sin1.StringValue.Length != 3) || (this._sin2.StringValue.Length != 3) || (this._sin3.StringValue.Length != 3) ||
			    (this._dobYear.StringValue.Length != 4) || (this._dobMonth.IndexOfSelectedItem == -1) || (this._dobDay.IndexOfSelectedItem == -1) ||
			    ((this._radio1.State == NSCellStateValue.Off) && (this._radio2.State == NSCellStateValue.Off) && (this._radio3.State == NSCellStateValue.Off)))
			{
				if (mProcessEnableNext != null)
				{
					mProcessEnableNext(this, false);
				}
				return;
			}
			var strSin = this._sin1.StringValue + this._sin2.StringValue + this._sin3.StringValue;
			int sin = 0;
			m_GetSpouseData = false;
			// The joined SIN must parse, be nine digits, be nonzero and pass CheckMod10. Nine
			// digits always fit in an Int32.
			if (!Int32.TryParse(strSin, out sin) || (strSin.Length != 9) || (sin == 0) || !TaxFormText.CheckMod10(sin))
			{
				if (mProcessReportError != null)
				{
                    mProcessReportError(this, TaxEngineSeverity.ERROR, MSGID.MS000019);
                }
				if (mProcessEnableNext != null)
				{
					mProcessEnableNext(this, false);
				}
				this._sin1.StringValue = this._sin2.StringValue = this._sin3.StringValue = "";
				return;
			}
			// A SIN equal to the one already stored is accepted without the duplicate check.
			if (Convert.ToInt32(Tax.GetData(TaxPage.t, TaxField.PAGE1_SIN)) != sin)
			{
				if (Tax.SinExists(sin))
				{
					bool bContinue = true;
					// A duplicate SIN is accepted only when it belongs to the linked spouse return
					// and the user answers Yes. Every other duplicate reports MS000091 and clears
					// the fields.
					if (Convert.ToInt32(Tax.GetData(Tax.SpouseReturnId, TaxPage.t, TaxField.PAGE1_SIN)) == sin)
					{
						if (Tax.IsLinkedReturns)
						{
							DialogResult result = Utilities.ShowMessage(owner, TaxEngineNLS.ErrorMessage(MSGID.MS000535), "Important - " + TaxEngineManager.TAX_YEARST, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
							m_GetSpouseData = (result == DialogResult.Yes);
							bContinue = !m_GetSpouseData;
						}
					}
					if (bContinue)
					{
						Tax.ReportError(TaxEngineSeverity.ERROR, MSGID.MS000091);
						this._sin1.StringValue = this._sin2.StringValue = this._sin3.StringValue = "";
                        if (mProcessEnableNext != null)
				        {
							mProcessEnableNext(this, false);
						}
						return;
					}
				}
			}
			if (mProcessEnableNext != null)
			{
				mProcessEnableNext(this, true);
			}
		}

		/// <summary>
		/// Writes the page back to the engine. Names, SIN and birth date are written only when they
		/// changed. Initial and language are always written, and the title is written whenever one
		/// is selected.
		/// </summary>
		public void PageLeave()
		{
			if ((this._sin1.StringValue.Length != 0) || (this._sin2.StringValue.Length != 0) || (this._sin3.StringValue.Length != 0))
			{
                var strSin = this._sin1.StringValue + this._sin2.StringValue + this._sin3.StringValue;
				int sin = Convert.ToInt32(strSin);
				// An invalid SIN here only reports the error, and nothing is stored.
				if (strSin.Length != 9 || sin == 0 || !TaxFormText.CheckMod10(sin))
				{
					if (mProcessReportError != null)
					{
						mProcessReportError(this, TaxEngineSeverity.ERROR, MSGID.MS000019);
					}
				}
				else if (m_OldSin != sin)
				{
					// The refresh is requested before the new SIN is written.
					if (mProcessRequireRefresh != null)
					{
						mProcessRequireRefresh(this);
					}
					var oldSin = m_OldSin;
					Tax.SIN = sin;
					Tax.SetData(TaxPage.t, TaxField.PAGE1_SIN, 0, sin);
					Tax.SIN = sin;
					m_OldSin = sin;
					if (Tax.IsLinkedReturns)
					{
						if (Tax.SpouseReturnId != -1)
						{
							var eng = Tax.SpouseEngineMgr;
							eng.SetData(TaxPage.t, TaxField.SPS1_SIN, 0, sin);
							// When the user agreed to take the spouse's SIN, the spouse return
							// gets this return's old SIN as its own, and this return records the
							// old SIN as the spouse SIN. This exchanges the two numbers.
							if (this.m_GetSpouseData)
							{
								Tax.SetData(TaxPage.t, TaxField.SPS1_SIN, 0, oldSin);
								eng.SIN = oldSin;
								eng.SetData(TaxPage.t, TaxField.PAGE1_SIN, 0, oldSin);
								eng.SIN = oldSin;
							}
						}
					}
				}
			}
			// The spouse return receives the name in its SPS1 field only when returns are linked
			// and a spouse return id is set.
			if (!this.m_OldFirst.Equals(this._firstName.StringValue))
			{
				Tax.SetData(TaxPage.t, TaxField.PAGE1_LSTFNAME, 0, this._firstName.StringValue);
				if (Tax.IsLinkedReturns)
				{
					if (Tax.SpouseReturnId != -1)
					{
						Tax.SetData(Tax.SpouseReturnId, TaxPage.t, TaxField.SPS1_LSTFNAME, 0, this._firstName.StringValue);
					}
				}
			}
			if (!this.m_OldLast.Equals(this._lastName.StringValue))
			{
				Tax.SetData(TaxPage.t, TaxField.PAGE1_LSTLNAME, 0, this._lastName.StringValue);
				
				if (Tax.IsLinkedReturns)
				{
					if (Tax.SpouseReturnId != -1)
					{
						Tax.SetData(Tax.SpouseReturnId, TaxPage.t, TaxField.SPS1_LSTLNAME, 0, this._lastName.StringValue);
					}
				}
			}
			Tax.SetData(TaxPage.t, TaxField.PAGE1_INITIAL, 0, this._initial.StringValue);
			if (_radio2.State == NSCellStateValue.On)
			{
				Tax.SetData(TaxPage.t, TaxField.PAGE1_LANGUAGE, 0, "E");
			} else if (this._radio3.State == NSCellStateValue.On) {
				Tax.SetData(TaxPage.t, TaxField.PAGE1_LANGUAGE, 0, "F");
			} else {
				// With no radio cell on, "N" is stored.
				Tax.SetData(TaxPage.t, TaxField.PAGE1_LANGUAGE, 0, "N");
			}
			// With no title selected, the stored title is left unchanged rather than cleared.
			if (this._titleList.IndexOfSelectedItem != -1)
			{
				Tax.SetData(TaxPage.t, TaxField.PAGE1_TITLE, 0, this._titleList.SelectedItem.Title);
			}
			if (this._dobYear.StringValue.Length == 4)
			{
				if (this._dobMonth.IndexOfSelectedItem != -1)
				{
					if (this._dobDay.IndexOfSelectedItem != -1)
					{
						string month;
						string day;
						// Indexes are zero-based, so indexes below 9 get a leading zero. Index 2
						// becomes "03" and index 11 becomes "12", which gives a yyyyMMdd string
						// such as "19800315".
						month = (this._dobMonth.IndexOfSelectedItem < 9 ? "0" : "") + Convert.ToString((long)(this._dobMonth.IndexOfSelectedItem + 1));
						day = (this._dobDay.IndexOfSelectedItem < 9 ? "0" : "") + Convert.ToString((long)(this._dobDay.IndexOfSelectedItem + 1));
                        var old = Tax.GetData(TaxPage.t, TaxField.PAGE1_BIRTHDAY).ToString();
						var strDob = this._dobYear.StringValue + month + day;
						// The refresh request and the spouse copy happen only when the date
						// differs from the stored value.
						if (!strDob.Equals(old))
						{
							Tax.SetData(TaxPage.t, TaxField.PAGE1_BIRTHDAY, 0, strDob);
							if (mProcessRequireRefresh != null)
							{
								mProcessRequireRefresh(this);
							}
							if (Tax.IsLinkedReturns)
							{
								if (Tax.SpouseReturnId != -1)
								{
									Tax.SetData(Tax.SpouseReturnId, TaxPage.t, TaxField.SPS1_BIRTHDAY, 0, strDob);
								}
							}
						}
					}
				}
			}
        }

        /// <summary>
        /// No setup is needed, because PageEnter loads everything.
        /// </summary>
        public void Initialize()
        {
        }

        #endregion

        /// <summary>
        /// Disposes each outlet and sets it to null. The null checks make a second call do nothing.
        /// </summary>
        private void ReleaseDesignerOutlets ()
		{
			if (_titleList != null)
			{
				_titleList.Dispose();
				_titleList = null;
			}
			if (_titleLbl != null)
			{
				_titleLbl.Dispose();
				_titleLbl = null;
			}
			if (_firstNameLbl != null)
			{
				_firstNameLbl.Dispose();
				_firstNameLbl = null;
			}
			if (_lastNameLbl != null)
			{
				_lastNameLbl.Dispose();
				_lastNameLbl = null;
			}
			if (_initialLbl != null)
			{
				_initialLbl.Dispose();
				_initialLbl = null;
			}
			if (_sinLbl != null)
			{
				_sinLbl.Dispose();
				_sinLbl = null;
			}
			if (_dobLbl != null)
			{
				_dobLbl.Dispose();
				_dobLbl = null;
			}
			if (_dobYearLbl != null)
			{
				_dobYearLbl.Dispose();
				_dobYearLbl = null;
			}
			if (_dobMonthLbl != null)
			{
				_dobMonthLbl.Dispose();
				_dobMonthLbl = null;
			}
			if (_dobDayLbl != null)
			{
				_dobDayLbl.Dispose();
				_dobDayLbl = null;
			}
			if (_firstName != null)
			{
				_firstName.Dispose();
				_firstName = null;
			}
			if (_lastName != null)
			{
				_lastName.Dispose();
				_lastName = null;
			}
			if (_initial != null)
			{
				_initial.Dispose();
				_initial = null;
			}
			if (_radio1 != null)
			{
				_radio1.Dispose();
				_radio1 = null;
			}
			if (_radio2 != null)
			{
				_radio2.Dispose();
				_radio2 = null;
			}
			if (_radio3 != null)
			{
				_radio3.Dispose();
				_radio3 = null;
			}
			if (_sin1 != null)
			{
				_sin1.Dispose();
				_sin1 = null;
			}
			if (_sin2 != null)
			{
				_sin2.Dispose();
				_sin2 = null;
			}
			if (_sin3 != null)
			{
				_sin3.Dispose();
				_sin3 = null;
			}
			if (_dobYear != null)
			{
				_dobYear.Dispose();
				_dobYear = null;
			}
			if (_dobMonth != null)
			{
				_dobMonth.Dispose();
				_dobMonth = null;
			}
			if (_dobDay != null)
			{
				_dobDay.Dispose();
				_dobDay = null;
			}
		}
	}
}
