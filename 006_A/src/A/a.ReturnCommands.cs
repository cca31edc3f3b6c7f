using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace A
{
    /// <summary>
    /// The members of a that no file held, written from their callers; where the same window in
    /// another version (ZenleRex/TaxCalc.cs, ZenleRex/ZenleRexForm.cs) has the body, it is that
    /// body in a's names. Returns are opened and made through the one return manager,
    /// TaxReturnsMgr.
    /// </summary>
    public partial class a
    {
        /// <summary>
        /// The language the window starts in; the start page's mode toggle keeps it.
        /// </summary>
        public static TaxFormLanguage BE = TaxFormLanguage.English;

        private TaxReturnsMgr returns;

        private TaxReturnsMgr RM
        {
            get { return returns ?? (returns = new TaxReturnsMgr(this)); }
        }

        /// <summary>
        /// The files opened last in the window's form: each return's name and file joined by the
        /// window's separator, BQ.R(67346). TaxApplication keeps them joined by ';'.
        /// </summary>
        private static System.Collections.Specialized.StringCollection History
        {
            get
            {
                System.Collections.Specialized.StringCollection entries = new System.Collections.Specialized.StringCollection();
                foreach (string entry in TaxApplication.FileHistory)
                    if (entry.IndexOf(';') >= 0)
                        entries.Add(entry.Substring(0, entry.IndexOf(';')) + BQ.R(67346) + entry.Substring(entry.IndexOf(';') + 1));
                return entries;
            }
        }

        private bool Married(TaxEngineManager engine)
        {
            TaxProcessor processor = XF == null ? null : XF.UF(engine.SIN);
            return processor != null && processor.IsMaried;
        }

        private void CH(object sender, EventArgs e)
        {
            RJ(global::A.GD.IntelliTrax);
        }

        private void VH(object sender, EventArgs e)
        {
            KS(true);
        }

        /// <summary>
        /// Carries a return of an earlier file forward into a new return (import), or shows the
        /// import section of the left panel.
        /// </summary>
        private void KS(bool import)
        {
            if (!import)
            {
                RN.SelectedTab = JN;
                VN.Checked = false;
                ME(KR.Controls[GT], null);
                return;
            }
            PN.Filter = string.Format("ZenleRex Tax Files (*.tax*)|*.tax*|All files (*.*)|*.*");
            PN.InitialDirectory = ApplicationStorage.TaxFileSaveDir;
            if (PN.ShowDialog(this) != DialogResult.OK)
                return;
            try
            {
                Cursor = Cursors.WaitCursor;
                SQLiteDbDriver driver = new SQLiteDbDriver(PN.FileName);
                driver.Open();
                List<UserId> users = driver.ListUsers(null);
                if (users.Count == 0)
                {
                    driver.Close();
                    return;
                }
                ZenleRex.Forms.ZenleRexFedForms.ClearFormsCache();
                TaxEngineManager prior = TaxApplication.EngineForId(TaxApplication.Load(driver, users[0]));
                driver.Close();
                prior.DBDriver = null;
                FF = TaxApplication.Activate(prior.SIN);
                RM.CurrentReturnId = FF;
                RM.NewReturn();
                B = RM.taxProcessor;
                JF = null;
            }
            catch (Exception ex)
            {
                FW(this, ex.Message, ex.Message, TaxEngineSeverity.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void GS(object sender, EventArgs e)
        {
            if (RS() == DialogResult.Cancel)
                return;
            PN.Filter = string.Format("ZenleRex Tax Files (*_{0}.tax2020)|*_{0}.tax2020|All files (*.*)|*.*", SJ);
            PN.InitialDirectory = ApplicationStorage.TaxFileSaveDir;
            if (PN.ShowDialog(this) == DialogResult.OK)
            {
                TS(PN.FileName);
                ApplicationStorage.TaxFileSaveDir = Path.GetDirectoryName(PN.FileName);
            }
        }

        private void IH(object sender, EventArgs e)
        {
            ToolStripItem item = sender as ToolStripItem;
            if (item != null && RS() != DialogResult.Cancel)
                TS((string)item.Tag);
        }

        /// <summary>
        /// Opens a return file; TaxReturnsMgr lists it in the returns pane, which shows it.
        /// </summary>
        private void TS(string path)
        {
            if (RM.OpenFile(path))
            {
                B = RM.taxProcessor;
                JF = DW.FileName;
                GD();
            }
        }

        private void WS(object sender, EventArgs e)
        {
            JS();
        }

        /// <summary>
        /// Closes the current return (and its linked spouse's); false when the user cancels.
        /// </summary>
        private bool JS()
        {
            if (RS() == DialogResult.Cancel)
                return false;
            if (C)
            {
                ApplicationStorage.SaveFormCount(PF);
                C = false;
            }
            try
            {
                Cursor = Cursors.WaitCursor;
                TaxEngineManager current = DW;
                TaxEngineManager spouse = current.SpouseEngineMgr;
                if (RM.LoadedFiles != null && current.FileName != null)
                    RM.LoadedFiles.Remove(current.FileName);
                current.CloseDb();
                if (spouse != null)
                {
                    XF.ZF(spouse.SIN);
                    spouse.Close();
                }
                XF.ZF(current.SIN);
                current.Close();
                if (XF.V == 0)
                {
                    Crownwood.Magic.Controls.TabControl.ThemeColor = Color.LightSkyBlue;
                    WJ();
                    Text = BQ.R(30468) + TaxEngineManager.TAX_YEARST;
                    JF = "";
                    B = null;
                }
                else
                {
                    XF.KF(0);
                }
            }
            finally
            {
                Cursor = Cursors.Default;
            }
            return true;
        }

        /// <summary>
        /// Asks whether to save a changed return before it is closed (Yes saves it).
        /// </summary>
        private DialogResult RS()
        {
            if (XF == null || XF.V == 0 || !DW.DataCache.HasChanges())
                return DialogResult.Yes;
            DialogResult result = MessageBox.Show(this, TaxEngineNLS.ErrorMessage(MSGID.RETURN_NOT_SAVED), BQ.R(30468) + TaxEngineManager.TAX_YEARST, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
                QS(null, null);
            return result;
        }

        /// <summary>
        /// Drops the forms lists of the return shown.
        /// </summary>
        private void EH()
        {
            if (QF != null)
                QF.XW();
            if (BF != null)
                ((C)BF).XW();
            QF = null;
            BF = null;
        }

        /// <summary>
        /// Makes the forms lists of the current return: its federal forms as tabs on the forms
        /// page, the information pane on the next.
        /// </summary>
        private void UH()
        {
            if (QF == null && DW.SIN != 0)
                QF = new C(UN, DW);
            if (BF == null)
                BF = new SF(EN);
        }

        /// <summary>
        /// The forms the return can show (the add/remove dialog).
        /// </summary>
        private void HS()
        {
            YS(this, EventArgs.Empty);
        }

        /// <summary>
        /// The forms the return shows.
        /// </summary>
        private void SS()
        {
            RN.SelectedTab = GN;
        }

        private void ST(int index)
        {
            RN.SelectedTab = JN;
            VN.Checked = false;
            if (index >= 0 && index < KR.Controls.Count)
                ME(KR.Controls[index], null);
        }

        private void ET(int index)
        {
            if (index == 97)
            {
                HS();
                return;
            }
            if (index == 99)
            {
                SS();
                return;
            }
            RN.SelectedTab = JN;
            VN.Checked = true;
            if (index >= 0 && index < KR.Controls.Count)
                ME(KR.Controls[index], null);
        }

        /// <summary>
        /// Shows the form's tab (adding it to the return's forms when needed).
        /// </summary>
        public void WL(string form)
        {
            if (QF == null || !QF.Show(form))
                return;
            RN.SelectedTab = GN;
            DW.CurrentForm = BQ.R(78222) + form;
            XF.PF(QF, BF);
        }

        /// <summary>
        /// Recalculates the return (and its linked spouse's) and shows the result; a calculation
        /// that fails is reported.
        /// </summary>
        private void DE(object sender, EventArgs e)
        {
            if (DW.SIN == 0)
                return;
            Cursor = Cursors.WaitCursor;
            try
            {
                DW.RefreshReturn();
                if (DW.SpouseEngineMgr != null)
                    DW.SpouseEngineMgr.RefreshReturn();
            }
            catch (Exception ex)
            {
                FW(this, ex.Message, ex.Message, TaxEngineSeverity.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
            GD();
            Refresh();
        }

        /// <summary>
        /// The interview again for the current return; what it changed is recalculated.
        /// </summary>
        private void EE(object sender, EventArgs e)
        {
            SJ wizard = new SJ(false);
            wizard.ShowDialog(this);
            System.Collections.Specialized.StringCollection changed = wizard.WM;
            bool cancelled = wizard.ZB;
            wizard.Dispose();
            if (cancelled)
                return;
            if (changed != null)
                foreach (string table in changed)
                    DW.RefreshTable(table);
            DE(null, null);
        }

        /// <summary>
        /// The taxpayer's identification (the return's UserInfo).
        /// </summary>
        private void XE(object sender, EventArgs e)
        {
            new TableForm(DW, TaxEngineManager.USER_INFO_tableName).ShowDialog(this);
            DE(null, null);
        }

        /// <summary>
        /// Changes or removes the return's password; a return with a file is saved with it.
        /// </summary>
        private void ZE(object sender, EventArgs e)
        {
            int status;
            string password = RW(BQ.R(72474), JF, out status);
            if (status != 1)
                return;
            DW.Password = password;
            if (DW.SpouseEngineMgr != null)
                DW.SpouseEngineMgr.Password = password;
            if (JF != null && JF.Length != 0 && DW.DBDriver != null)
                QS(null, null);
        }

        private void SE(object sender, EventArgs e)
        {
            RN.SelectedTab = JN;
            VN.Checked = false;
            ME(KR.Controls[ZR], null);
        }

        /// <summary>
        /// Review: the return's errors and warnings for filing, in the message pane.
        /// </summary>
        private void CU(object sender, EventArgs e)
        {
            if (DW.NetfileEfileHandler == null)
                return;
            System.Collections.Specialized.StringCollection errors = DW.NetfileEfileHandler.ValidateForNetfile();
            if (errors != null && errors.Count > 0)
                ZW(errors, true);
            else
                ZW(DW.NetfileEfileHandler.GetNetfileWarnings() ?? new System.Collections.Specialized.StringCollection(), false);
            GR.Panel2Collapsed = false;
        }

        /// <summary>
        /// The return's summary: its income and tax tables.
        /// </summary>
        private void GE(object sender, EventArgs e)
        {
            new TableForm(DW, "UserIncome", "UserNetIncome", "UserFederalTax", "UserNetFederalTax").ShowDialog(this);
        }

        private void OU(object sender, EventArgs e)
        {
            IU(true, true);
        }

        private void VU(object sender, EventArgs e)
        {
            CU(sender, e);
        }

        private void KE(object sender, EventArgs e)
        {
            AK(false, false);
        }

        private void FE(object sender, EventArgs e)
        {
            AK(true, false);
        }

        private void RE(object sender, EventArgs e)
        {
            AK(false, true);
        }

        /// <summary>
        /// Switches the language (menu item OF French, CF English; the toolbar button toggles).
        /// </summary>
        private void QE(object sender, EventArgs e)
        {
            ToolStripMenuItem item = sender as ToolStripMenuItem;
            if (item != null)
                TaxApplication.taxFormLanguage = item == OF ? TaxFormLanguage.French : TaxFormLanguage.English;
            else
                TaxApplication.taxFormLanguage = TaxApplication.taxFormLanguage == TaxFormLanguage.French ? TaxFormLanguage.English : TaxFormLanguage.French;
            BE = TaxApplication.taxFormLanguage;
            YE();
            DE(null, null);
        }

        /// <summary>
        /// Labels the window in its language: the menus from their tags, the language items,
        /// the forms lists.
        /// </summary>
        private void YE()
        {
            bool french = TaxApplication.taxFormLanguage == TaxFormLanguage.French;
            if (XF != null && QF != null && BF != null)
                XF.PF(QF, BF);
            if (HF != null)
                HF.Contents[0].FullTitle = BQ.R(73204);
            if (OF != null)
            {
                OF.Checked = french;
                CF.Checked = !french;
            }
            if (RF != null)
                RF.Text = french ? BQ.R(72751) : BQ.R(72734);
            foreach (ToolStripItem top in MF.Items)
                Label(top, french);
            if (QF != null)
                QF.SetLanguage(french);
            if (BF != null)
                BF.SetLanguage(french);
            Refresh();
        }

        private static void Label(ToolStripItem item, bool french)
        {
            if (item.Tag is b)
                item.Text = french ? ((b)item.Tag).N : ((b)item.Tag).K;
            ToolStripMenuItem menu = item as ToolStripMenuItem;
            if (menu != null)
                foreach (ToolStripItem child in menu.DropDownItems)
                    Label(child, french);
        }

        /// <summary>
        /// The background check for a newer version: the version text at the address kept in the
        /// setting HR (UR names the publisher's; no address is asked without the setting). A
        /// version other than this one is told in a notice.
        /// </summary>
        private void QW()
        {
            string url = ApplicationStorage.GetProperty(HR);
            if (string.IsNullOrEmpty(url))
                return;
            string version = MW(url).Trim();
            if (version.Length != 0 && version != TaxFormProcessor.CurrentVersion && IsHandleCreated)
                BeginInvoke((Action)(() => new FW(version).ShowDialog(this)));
        }

        /// <summary>
        /// Saves what the window keeps between runs before the crash dialog is shown.
        /// </summary>
        private void FS()
        {
            if (C)
                ApplicationStorage.SaveFormCount(PF);
        }

        /// <summary>
        /// The return's processor made again (after a change of province or a reload).
        /// </summary>
        private void AH(bool fromSaveOrDelete, bool clearInputFields)
        {
            B = OH(fromSaveOrDelete, DW.ReturnId, clearInputFields);
            RM.taxProcessor = B;
        }

        private TaxProcessor OH(bool fromSaveOrDelete, int returnId, bool clearInputFields)
        {
            return RM.MakeTaxProcessor(fromSaveOrDelete, returnId, clearInputFields);
        }

        public void DT(int page)
        {
            RN.SelectedTab = GN;
            if (QF != null)
                QF.Page(page);
        }

        public bool XT(string message)
        {
            return MessageBox.Show(this, message, BQ.R(30468) + TaxEngineManager.TAX_YEARST, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        public bool ZT(string message)
        {
            return XT(message);
        }

        public void QT() { new TableForm(DW, "FS12", "FS12Att").ShowDialog(this); DE(null, null); }
        public void MT() { new TableForm(DW, "PS12", "PS12Att").ShowDialog(this); DE(null, null); }
        public void IT() { new TableForm(DW, "UserSchedule3", "UserCapitalGain").ShowDialog(this); DE(null, null); }
        public void FL() { new TableForm(DW, "UserT1Line104", "L104Details").ShowDialog(this); DE(null, null); }
        public void GL() { new TableForm(DW, "UserT1Line115").ShowDialog(this); DE(null, null); }
        public void TL() { new TableForm(DW, "UserT1Line130", "L130Details").ShowDialog(this); DE(null, null); }
        public void JL() { new TableForm(DW, "T1032").ShowDialog(this); DE(null, null); }

        public void VT(string table, string column, string title)
        {
            new TableForm(DW, table) { Text = title }.ShowDialog(this);
            DE(null, null);
        }

        public void KL()
        {
            EE(null, null);
        }

        public void RL(string form)
        {
            WL(form);
        }
    }
}
