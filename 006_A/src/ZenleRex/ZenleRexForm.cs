/*
 * Menu handlers on the main window for printing, exporting, uploading, switching the interview,
 * changing the file password and switching the interface between Russian and English. Print and
 * Upload share one sequence: gate checks, a save prompt, confirmation dialogs, an
 * ExportToOfflineHelper dialog, then printing of whichever file list that helper returned, a data
 * refresh and help topics chosen from its result. AppGlobals.Language picks the variant of every
 * message, and DW is read and written throughout, with database reads wrapped in DW.IsUpdating and
 * a local transaction. Language changes flow from ChangeMenuStyle into ApplyForm, which rewrites
 * captions, menus and panel titles before the data is refreshed.
 */
using System;
using System.IO;
using System.Net;
using System.Windows.Forms;
using System.Collections.Specialized;

using ZenleRex.TaxEngine;

namespace ZenleRex
{
	public partial class ZenleRexForm : System.Windows.Forms.Form, ITaxFormHandler, IQuestionHandler
	{
        /// <summary>
        /// Static wrapper over ApplicationStorage.Language; ChangeMenuStyle assigns it right after
        /// AppGlobals.Language so both hold the same value.
        /// </summary>
        public static eLanguage Language
        {
            get
            {
                return ZenleRex.TaxEngine.ApplicationStorage.Language;
            }
            set
            {
                ZenleRex.TaxEngine.ApplicationStorage.Language = value;
            }
        }

        /// <summary>
        /// Prints the pages the database reports as printed or, when there are none, the minimal
        /// page set of the current return; the boolean passed to Print is true only for the
        /// database list.
        /// </summary>
        void mnu_MinimalPrint(object sender, System.EventArgs e)
        {
            System.Collections.Specialized.StringCollection printedPages = new System.Collections.Specialized.StringCollection();
            TaxDatabase database = DW.Database;
            // Tracks whether the transaction is open so the finally block ends it only when an
            // exception struck between start and end.
            bool inTransaction = false;
            try
            {
                DW.IsUpdating = true;
                database.StartLocalTransaction();
                inTransaction = true;

                // B is cast to TaxReturn, so it must hold that type when this handler runs, or the
                // cast throws and the finally block resets state. The flag passed is the same
                // edition comparison Print makes before reading preparer fields.
                printedPages = database.GetPrintedPages(((TaxReturn)B).Edition.Equals(StringTable.Get(9470)));

                // The transaction and the update flag are closed before any Print call, so
                // printing never runs inside them.
                database.EndLocalTransaction();
                inTransaction = false;
                DW.IsUpdating = false;

                if (printedPages.Count != 0)
                {
                    Print(printedPages, true);
                    return;
                }

                printedPages = ((TaxReturn)B).GetMinPrintedPages();
                if (printedPages.Count != 0)
                {
                    Print(printedPages, false);
                    return;
                }
            }
            finally
            {
                // Reached on normal return and on exceptions; after a clean path both checks are
                // false and nothing is repeated.
                if (inTransaction) database.EndLocalTransaction();
                if (DW.IsUpdating) DW.IsUpdating = false;
            }

            // Reached only when both lists are empty, so Print gets an empty collection with
            // false.
            Print(printedPages, false);
        }

        /// <summary>
        /// Draft print: not final and not an export, so Print asks the user to confirm the account
        /// details when they are filled in.
        /// </summary>
        void mnu_DraftPrint(object sender, System.EventArgs e)
        {
            Print(false, false);
        }

        /// <summary>
        /// Final print, still not an export, so the same confirmation step applies.
        /// </summary>
        void mnu_FinalPrint(object sender, System.EventArgs e)
        {
            Print(true, false);
        }

        /// <summary>
        /// Export of a final return: warns when the DW field that Print reads as the preparer email
        /// is empty and lets the user stop, then shows the export dialog and the pending-data
        /// warnings before running Print as a final export.
        /// </summary>
        private void ExportToOffline(object sender, System.EventArgs e)
        {
            if (DW.GetString(StringTable.Get(21981), StringTable.Get(85286)).Length == 0)
            {
                string inst = "";
                string cap = "";

                if (eLanguage.Russian == AppGlobals.Language)
                {
                    cap = "Предупреждение";
                    inst += "Отсутствует эл. почта пользователя, которую необходимо ввести в Настройках Data Entry . \r\n\r\n" + 
                            "Вы действительно хотите продолжить?";
                }
                else
                {
                    cap = "Warning";
                    inst += "UFile's name (email) in missing, you can enter it in the Data Entry's Settings tab. \r\n\r\n" + 
                            "Do you really want to continue?";
                }

                // Any answer other than Yes, including closing the box, aborts the export.
                if (DialogResult.Yes != MessageBox.Show(inst, cap, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    return;
                }

            }
            

            ExportToOffline exportDialog = new ExportToOffline();
            if (exportDialog.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            DisplayExportErrors();

            // isExport true makes Print skip its account confirmation prompt, since the user
            // already went through the export dialog here.
            Print(true, true);
        }

        /// <summary>
        /// Same dialog and warnings as ExportToOffline but without the email check, and
        /// ExportTaxFile(false, true) replaces the final print.
        /// </summary>
        private void mnu_ExportPreliminaryToOffline(object sender, System.EventArgs e)
        {
            ExportToOffline exportDialog = new ExportToOffline();
            if (exportDialog.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            DisplayExportErrors();

            ExportTaxFile(false, true);
        }

        /// <summary>
        /// Collects one warning line per check that fails and shows them all in a single box;
        /// nothing is shown when every check passes, and the user cannot cancel the export from
        /// here.
        /// </summary>
        private void DisplayExportErrors()
        {
            bool ru = (eLanguage.Russian == AppGlobals.Language);

            StringCollection warnings = new StringCollection();
            // Warns when this string field is longer than ten characters; a value of exactly ten
            // characters raises nothing.
            if (DW.GetString(StringTable.Get(12112), StringTable.Get(91236)).Length > 10)
            {
                warnings.Add(ru ? "Страховой Номер Налогоплательщика (ИНН), Страховой Номер Индивидуального Лицевого Счета (СНИЛС) или Идентификационный Номер Заявителя (ИНЗ) " :
                                  "Taxpayer's SSN, Beneficiary's SSN or TIN");
            }

            // The three numeric checks use 0.01 as the threshold, so an amount such as 0.005 is
            // treated as zero and raises no warning.
            if (DW.GetDouble(StringTable.Get(12112), StringTable.Get(91319)) > 0.01)
            {
                warnings.Add(ru ? StringTable.Get(91437) : StringTable.Get(91334));
            }

            if (DW.GetDouble(StringTable.Get(12112), StringTable.Get(91526)) > 0.01)
            {
                warnings.Add(ru ? StringTable.Get(91634) : StringTable.Get(91541));
            }

            if (DW.GetDouble(StringTable.Get(12112), StringTable.Get(91723)) > 0.01)
            {
                warnings.Add(ru ? StringTable.Get(91831) : StringTable.Get(91738));
            }

            if (warnings.Count > 0)
            {
                string s;

                if (ru)
                    s = "Для корректного экспорта Декларации в ФС требуется проверка и заполнение следующая информация:";
                else
                    s = "To refile the tax return, the below information has to be checked and filled:";

                // Each warning becomes its own bulleted line under the heading, e.g. two warnings
                // give the heading, a line break, " • first", a line break, " • second".
                StringEnumerator enumerator = warnings.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    string str = enumerator.Current;
                    s = s + "\r\n • " + str + "";
                }

                MessageBox.Show(s, ru ? "Предупреждение" : "Warning", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Opens the export dialog with constructor argument true and, unless it is cancelled,
        /// exports the two forms named by the string table; no warnings or email check run on this
        /// path.
        /// </summary>
        private void mnu_ExportDeclaration(object sender, System.EventArgs e)
        {
            ExportToOffline exportDialog = new ExportToOffline(true);
            if (exportDialog.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            ExportForms(StringTable.Get(18657), StringTable.Get(18670));
        }

        /// <summary>
        /// Shared print and export path. Checks run in order and any failing one ends the method:
        /// expired trial, save prompt, DW.CanPrint, the K flag, a fetched notice and the account
        /// confirmation; only then does the ExportToOfflineHelper dialog run.
        /// </summary>
        private void Print(bool isFinal, bool isExport)
        {
            if (AppGlobals.IsTrialExpired())
            {
                ShowEvaluationMessage(this);
                return;
            }

            try
            {
                // Any answer but Yes stops printing; if AskToSave throws, a warning is shown and
                // the method carries on to the next checks.
                if (AskToSave() != DialogResult.Yes)
                {
                    return;
                }
            }
            catch (Exception)
            {
                ShowMessage(this, StringTable.Get(92580), StringTable.Get(92782), MessageKind.Warning);
            }

            if (!DW.CanPrint)
            {
                return;
            }

            if (K)
            {
                ShowDisabledFeature(StringTable.Get(22049), StringTable.Get(63828));
                return;
            }

            // Only before 24 February of the year computed from TaxDataStore.TaxYear + 1 is a
            // notice fetched; from that date on, printing goes straight to the account checks.
            if (DateTime.Now < new DateTime(Convert.ToInt32(TaxDataStore.TaxYear + 1), 2, 24))
            {
                try
                {
                    // The address depends on the interface language. A non-empty response body is
                    // shown and then stops printing; an empty body lets printing go on, and any
                    // network or read failure is swallowed by the catch so it never blocks
                    // printing.
                    Stream stream = WebRequest.Create(eLanguage.Russian == AppGlobals.Language ? StringTable.Get(93079) : StringTable.Get(92982)).GetResponse().GetResponseStream();
                    string notice = string.Empty;
                    using (StreamReader reader = new StreamReader(stream))
                    {
                        notice = reader.ReadToEnd();
                        if (!string.IsNullOrEmpty(notice))
                        {
                            MessageForm noticeForm = new MessageForm(notice);
                            noticeForm.ShowDialog();
                            return;
                        }
                    }
                }
                catch (Exception)
                {
                }
            }

            string userId = DW.GetString(StringTable.Get(14631), StringTable.Get(21939));
            string userName = DW.GetString(StringTable.Get(14631), StringTable.Get(21964));
            string preparerEmail = "";
            string preparerName = "";
            // Personal unless the edition matches; non-personal editions also load the preparer
            // email and name for the confirmation text.
            bool isPersonal = true;
            if (DW.Edition.Equals(StringTable.Get(9470)))
            {
                isPersonal = false;
                preparerEmail = DW.GetString(StringTable.Get(21981), StringTable.Get(85286));
                preparerName = DW.GetString(StringTable.Get(21981), StringTable.Get(93182));
            }

            // Confirmation is asked only for non-export prints with a user id longer than four
            // characters and, in non-personal editions, a preparer email longer than four; e.g. a
            // four-character id skips the prompt entirely.
            if (!isExport && userId.Length > 4 && (isPersonal || preparerEmail.Length > 4))
            {
                string instructions = "";
                string caption = "";

                if (eLanguage.Russian == AppGlobals.Language)
                {
                    caption = StringTable.Get(51951);
                    if (isPersonal)
                    {
                        // Russian text puts the user name and id between table fragments and
                        // closes with fragment 52156; the non-personal variant adds the preparer
                        // name and email.
                        instructions = instructions + StringTable.Get(93203) + userName + StringTable.Get(52077) + userId + StringTable.Get(52156);
                    }
                    else
                    {
                        instructions = instructions + StringTable.Get(93312) + userName + StringTable.Get(93431) + userId + StringTable.Get(93502) +
                                       preparerName + StringTable.Get(93575) + preparerEmail + StringTable.Get(52156);
                    }
                }
                else
                {
                    caption = StringTable.Get(52185);
                    if (isPersonal)
                    {
                        instructions = instructions + StringTable.Get(93666) + userName + StringTable.Get(52315) + userId;
                    }
                    else
                    {
                        instructions = instructions + StringTable.Get(93765) + userName + StringTable.Get(93874) + userId + StringTable.Get(93939) +
                                       preparerName + StringTable.Get(94010) + preparerEmail;
                    }
                    // The English text gets its closing fragment after either variant.
                    instructions += StringTable.Get(94097);
                }

                if (DialogResult.Yes != MessageBox.Show(instructions, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    return;
                }
            }

            ExportToOfflineHelper uploader;
            uploader = new ExportToOfflineHelper(isFinal);
            uploader.IsExport = isExport;

            // The dialog result is kept so the closing help topic can be chosen after the helper's
            // lists have been used.
            DialogResult result = uploader.ShowDialog(this);

            // Renamed files take priority and are printed with true; the included list is used
            // only when there are no renamed files; with neither, nothing is printed.
            if (uploader.renamedTaxFiles != null && uploader.renamedTaxFiles.Count > 0)
            {
                Print(uploader.renamedTaxFiles, true);
            }
            else if (uploader.includedTaxFiles != null && uploader.includedTaxFiles.Count > 0)
            {
                Print(uploader.includedTaxFiles, false);
            }

            // The refresh comes before the user id is read again, so the check below sees values
            // present after the helper ran.
            RefreshAllData();

            userId = DW.GetString(StringTable.Get(14631), StringTable.Get(21939));
            // When the current return has an id longer than four characters but the linked
            // return's id is shorter than four, both names, each built from two fields joined by a
            // table fragment, are shown side by side.
            if (DW.HasLinkedReturn && userId.Length > 4)
            {
                userId = DW.GetString(DW.LinkedReturnId, StringTable.Get(14631), StringTable.Get(21939));
                if (userId.Length < 4)
                {
                    string currentName = DW.GetString(StringTable.Get(14631), StringTable.Get(14648)) + StringTable.Get(14667) +
                                         DW.GetString(StringTable.Get(14631), StringTable.Get(14670));
                    string linkedName = DW.LinkedData.GetString(StringTable.Get(14631), StringTable.Get(14648)) + StringTable.Get(14667) +
                                        DW.LinkedData.GetString(StringTable.Get(14631), StringTable.Get(14670));
                    MessageBox.Show(this, Messages.Format(MessageId.LinkedReturnNameMismatch, currentName, linkedName),
                        StringTable.Get(30468) + TaxDataStore.VersionText, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }

            if (uploader.HasNotice)
            {
                ShowTopic(this, StringTable.Get(21404));
            }

            // Dispose comes after every read of the helper's lists and HasNotice; only the saved
            // result is used afterwards.
            uploader.Dispose();

            // A Yes result shows one more help topic once the helper is gone.
            if (result == DialogResult.Yes)
            {
                ShowTopic(this, StringTable.Get(94559));
            }
        }

        /// <summary>
        /// Upload of an original return; isTest is passed as false.
        /// </summary>
        private void mnu_UploadTaxFile(object sender, System.EventArgs e)
        {
            Upload(false, false);
        }

        /// <summary>
        /// Upload of an amended return; the flag reaches ExportToOfflineHelper as its first
        /// constructor argument.
        /// </summary>
        private void mnu_UploadAmendedTaxFile(object sender, System.EventArgs e)
        {
            Upload(true, false);
        }

        /// <summary>
        /// Upload flow: the N flag, a prompt for a missing user id, terms acceptance, the save
        /// prompt, a printed-pages check that redirects to minimal printing, a block on one
        /// identification field, e-file options, and finally the helper dialog in upload mode.
        /// </summary>
        private void Upload(bool isAmended, bool isTest)
        {
            if (N)
            {
                ShowDisabledFeature(StringTable.Get(94574), StringTable.Get(19406));
                return;
            }

            // An empty user id does not block the upload; the user may go on by answering Yes.
            if (DW.GetString(StringTable.Get(14631), StringTable.Get(21939)).Length == 0)
            {
                string instructions = "";
                string caption = "";

                if (eLanguage.Russian == AppGlobals.Language)
                {
                    caption = StringTable.Get(94587);
                    instructions += StringTable.Get(94614);
                }
                else
                {
                    caption = StringTable.Get(95050);
                    instructions += StringTable.Get(95079);
                }

                if (DialogResult.Yes != MessageBox.Show(instructions, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    return;
                }
            }

            // Cancelling the terms form ends the upload before the save prompt.
            MessageForm termsForm = new MessageForm(TextResources.Notice, true);
            if (termsForm.ShowDialog(this) == DialogResult.Cancel)
            {
                return;
            }

            TaxDatabase database = DW.Database;
            try
            {
                if (AskToSave() != DialogResult.Yes)
                {
                    return;
                }
            }
            catch (Exception)
            {
                ShowMessage(this, StringTable.Get(92580), StringTable.Get(92782), MessageKind.Warning);
            }

            DW.IsUpdating = true;
            database.StartLocalTransaction();
            // The printed pages are read with the flag false whatever the edition, unlike
            // mnu_MinimalPrint.
            StringCollection printedPages = database.GetPrintedPages(false);
            database.EndLocalTransaction();
            DW.IsUpdating = false;

            // If any pages are already marked printed, the user is warned and sent through
            // mnu_MinimalPrint instead; the upload stops either way.
            if (printedPages.Count != 0)
            {
                ShowMessage(this, StringTable.Get(95437), StringTable.Get(95569), MessageKind.Warning);
                mnu_MinimalPrint(null, null);
                return;
            }

            // A value of four or more characters in this field stops the upload after a warning;
            // shorter values let it proceed.
            if (DW.GetString(StringTable.Get(14631), StringTable.Get(95731)).Length >= 4)
            {
                ShowMessage(this, StringTable.Get(95758), StringTable.Get(95857), MessageKind.Warning);
                return;
            }

            EfileOptionsDialog optionsDialog = new EfileOptionsDialog();
            if (optionsDialog.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            // The second constructor argument true and IsExport true set the helper up for upload,
            // carrying the settings chosen in the options dialog.
            ExportToOfflineHelper uploader = new ExportToOfflineHelper(isAmended, true);
            uploader.IsExport = true;
            uploader.EfileSettings = optionsDialog.Settings;

            DialogResult result = uploader.ShowDialog(this);

            // Same post-processing as Print, without the linked-return name check.
            if (uploader.renamedTaxFiles != null && uploader.renamedTaxFiles.Count > 0)
            {
                Print(uploader.renamedTaxFiles, true);
            }
            else if (uploader.includedTaxFiles != null && uploader.includedTaxFiles.Count > 0)
            {
                Print(uploader.includedTaxFiles, false);
            }

            RefreshAllData();

            if (uploader.HasNotice)
            {
                ShowTopic(this, StringTable.Get(21404));
            }

            uploader.Dispose();

            if (result == DialogResult.Yes)
            {
                ShowTopic(this, StringTable.Get(94559));
            }
        }

        /// <summary>
        /// Exact match first; otherwise six fixed pairs of table strings count as equal in either
        /// order, e.g. entry 75098 matches 75065 and 75065 matches 75098. A string outside those
        /// pairs equals only itself, and first must not be null since Equals is called on it.
        /// </summary>
        private bool AreEquivalent(string first, string second)
        {
            if (first.Equals(second))
            {
                return true;
            }

            if (first == StringTable.Get(75098)) return second.Equals(StringTable.Get(75065));
            if (first == StringTable.Get(75065)) return second.Equals(StringTable.Get(75098));
            if (first == StringTable.Get(75190)) return second.Equals(StringTable.Get(75139));
            if (first == StringTable.Get(75139)) return second.Equals(StringTable.Get(75190));
            if (first == StringTable.Get(75278)) return second.Equals(StringTable.Get(75237));
            if (first == StringTable.Get(75237)) return second.Equals(StringTable.Get(75278));
            if (first == StringTable.Get(75344)) return second.Equals(StringTable.Get(75321));
            if (first == StringTable.Get(75321)) return second.Equals(StringTable.Get(75344));
            if (first == StringTable.Get(75402)) return second.Equals(StringTable.Get(75375));
            if (first == StringTable.Get(75375)) return second.Equals(StringTable.Get(75402));
            if (first == StringTable.Get(75535)) return second.Equals(StringTable.Get(75492));
            if (first == StringTable.Get(75492)) return second.Equals(StringTable.Get(75535));

            return false;
        }

        #region current file manipulation

        /// <summary>
        /// Runs the interview selection dialog, then reconciles the year, the identification fields
        /// and the interview kind with what the user changed.
        /// </summary>
        void mnu_InterviewChanged(object sender, System.EventArgs e)
        {
            // Kind, year and identification state are captured before the dialog so the changes it
            // makes can be detected afterwards.
            string inputKind = DW.GetValue(StringTable.Get(14631), StringTable.Get(75018)).ToString();
            int inputValue = Convert.ToInt32(DW.GetValue(StringTable.Get(14631), StringTable.Get(47950)));
            bool wasIdentified = DW.IsIdentified;
            // linkedValue stays -1 when there is no linked return, so the year swap below is
            // skipped for any real selected year.
            int linkedValue = -1;
            if (DW.HasLinkedReturn)
            {
                linkedValue = Convert.ToInt32(DW.GetValue(DW.LinkedReturnId, StringTable.Get(14631), StringTable.Get(47950)));
            }

            SelectInterviewDialog dialog = new SelectInterviewDialog(false);
            dialog.ShowDialog(this);
            StringCollection changedForms = dialog.ChangedForms;

            int selectedValue = Convert.ToInt32(DW.GetValue(StringTable.Get(14631), StringTable.Get(47950)));

            if (inputValue != selectedValue)
            {
                // Years are swapped when the new year is the linked return's: with current year A,
                // linked year B and the user picking B, the linked return is moved to A and the
                // current return becomes B, so the two never share a year.
                if (selectedValue == linkedValue)
                {
                    ITaxReturn linkedReturn = XF.GetTaxReturn(linkedValue);
                    linkedReturn.IsDirty = true;
                    linkedReturn.TaxYear = inputValue;
                    XF.MoveTaxReturn(linkedValue, inputValue);
                }

                B.IsDirty = true;
                B.TaxYear = selectedValue;
                // XF is told the new current year only after B carries it.
                XF.SetCurrentYear(selectedValue);
            }

            // Losing identification clears three numeric and three text fields of the return; the
            // first of them is the one later filled from the linked return.
            if (wasIdentified && !DW.IsIdentified)
            {
                DW.SetValue(StringTable.Get(14631), StringTable.Get(66234), 0d);
                DW.SetValue(StringTable.Get(14631), StringTable.Get(96005), 0d);
                DW.SetValue(StringTable.Get(14631), StringTable.Get(96026), 0d);
                DW.SetValue(StringTable.Get(14631), StringTable.Get(81963), "");
                DW.SetValue(StringTable.Get(14631), StringTable.Get(96047), "");
                DW.SetValue(StringTable.Get(14631), StringTable.Get(66364), "");
            }

            if (dialog.IsChanged)
            {
                // The dialog is disposed and a collection forced before the recalculation starts.
                dialog.Dispose();
                GC.Collect();
                DW.Calculate(StringTable.Get(96076));

                // A kind change beyond the pairs AreEquivalent accepts means the interview must be
                // rebuilt: the user is told, the current return is closed and the document
                // cleared.
                if (!AreEquivalent(inputKind, DW.GetValue(StringTable.Get(14631), StringTable.Get(75018)).ToString()))
                {
                    MessageBox.Show(this, Messages.Get(MessageId.InterviewReloaded), StringTable.Get(30468) + TaxDataStore.VersionText,
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    B.Close();
                    B = null;
                    DW.ClearDocument();

                    // With a linked return, it is opened first under its own year so its amount
                    // can be read, then the year switches back and that amount is written into the
                    // current return before ReloadTaxReturn runs.
                    if (DW.HasLinkedReturn)
                    {
                        int linkedId = DW.LinkedReturnId;
                        int linkedYear = Convert.ToInt32(DW.GetValue(linkedId, StringTable.Get(14631), StringTable.Get(47950)));
                        DW.SwitchYear(linkedYear);
                        B = OpenInterview(true, linkedId, true);
                        DW.IsUpdating = true;
                        DW.RecalculateAll();
                        DW.IsUpdating = false;
                        XF.AddTaxReturn(linkedYear, B);
                        OnTaxReturnLoaded(this, linkedYear, B);
                        double carriedAmount = DW.GetDouble(StringTable.Get(20899), StringTable.Get(66206));
                        // The switch back to selectedValue comes before SetValue, so the amount is
                        // written under the selected year.
                        DW.SwitchYear(selectedValue);
                        DW.SetValue(StringTable.Get(14631), StringTable.Get(66234), carriedAmount);
                    }

                    ReloadTaxReturn();
                }
                else
                {
                    DW.Calculate(StringTable.Get(9482));
                }
            }
            else
            {
                dialog.Dispose();
                GC.Collect();
            }

            // Every form the dialog reports as changed is recalculated, whether or not the
            // interview was reloaded.
            if (changedForms != null)
            {
                foreach (string form in changedForms)
                {
                    DW.Calculate(form);
                }
            }

            Refresh();
            // The interview editor opens after every run of this handler, including when nothing
            // changed.
            mnu_InterviewEditor(null, null);
        }

        /// <summary>
        /// Rebuilds the current return from storage: session reset, open, full recalculation while
        /// DW.IsUpdating is set, then XF receives the reloaded return under the year read from DW
        /// and the load event is raised.
        /// </summary>
        private void ReloadTaxReturn()
        {
            TaxSession.Reset();
            OpenTaxReturn(true, true);
            DW.IsUpdating = true;
            DW.RecalculateAll();
            DW.IsUpdating = false;
            int taxYear = Convert.ToInt32(DW.GetValue(StringTable.Get(14631), StringTable.Get(47950)));
            XF.ReplaceTaxReturn(taxYear, B);
            OnTaxReturnLoaded(this, taxYear, B);
        }

        #endregion

        #region help commands

        /// <summary>
        /// Opens the support page with the system's default handler; any failure to start it is
        /// ignored.
        /// </summary>
        void mnu_OnlineSupport(object sender, System.EventArgs e)
        {
            try
            {
                System.Diagnostics.Process process = System.Diagnostics.Process.Start(@"http://www.taxsupport.example");
            }
            catch (Exception)
            {
            }
        }

        #endregion

        /// <summary>
        /// Opens the interview editor for B; exceptions are swallowed, so a failure leaves the
        /// window as it was with no message.
        /// </summary>
        private void mnu_InterviewEditor(object sender, System.EventArgs e)
        {
            try
            {
                EditTaxFile editor = new EditTaxFile(B);
                editor.Run(QF, BF);
            }
            catch (Exception) {}
        }

        /// <summary>
        /// Same as mnu_InterviewEditor but for the identification part; errors are likewise dropped
        /// silently.
        /// </summary>
        private void mnu_IDEditor(object sender, System.EventArgs e)
        {
            try
            {
                EditTaxFile editor = new EditTaxFile(B);
                editor.EditIdentification(QF, BF);
            }
            catch (Exception) {}
        }

        /// <summary>
        /// Changes or removes the file password by rebuilding JF: the file is closed, backed up,
        /// deleted and reopened as a new ProtectedDatabase under the new password, which the linked
        /// return's store then shares.
        /// </summary>
        private void mnu_Password(object sender, System.EventArgs e)
        {
            // The backup path is JF plus a fixed suffix; the finally block deletes that file on
            // every path.
            string savedDataPath = JF + StringTable.Get(81408);
            string oldPassword = DW.Password;
            // deleted tells the catch block that JF has already been removed.
            bool deleted = false;

            try
            {
                PasswordDialog dialog = new PasswordDialog();
                // Any result other than OK leaves the password unchanged.
                if (dialog.ShowDialog(this) != DialogResult.OK)
                {
                    dialog.Dispose();
                    return;
                }

                bool changed = false;
                // Removal wins over a new password; removal with no current password, or a new
                // password equal to the old one, leaves changed false and the file untouched.
                if (dialog.RemovePassword && oldPassword.Length != 0)
                {
                    DW.Password = "";
                    changed = true;
                }
                else if (dialog.NewPassword.Length != 0 && !dialog.NewPassword.Equals(oldPassword))
                {
                    DW.Password = dialog.NewPassword;
                    changed = true;
                }

                // DW.Password is already set at this point; the file is rebuilt only when JF names
                // an existing file.
                if (changed && JF != null && JF.Length != 0 && File.Exists(JF))
                {
                    DW.Flush();
                    DW.Close();
                    // The copy is taken before the delete, so the backup exists whenever deleted
                    // is true.
                    File.Copy(JF, savedDataPath, true);
                    File.Delete(JF);
                    deleted = true;

                    ProtectedDatabase protectedDatabase = new ProtectedDatabase(JF, DW.Password);
                    protectedDatabase.Open();
                    DW.Attach(protectedDatabase);

                    // The linked return's store is attached to the same new database and given the
                    // same password, so both returns use the rebuilt file.
                    if (DW.HasLinkedReturn)
                    {
                        int linkedId = DW.LinkedReturnId;
                        if (linkedId != -1)
                        {
                            TaxDataStore linkedData = AppGlobals.GetStore(linkedId);
                            linkedData.Attach(protectedDatabase);
                            linkedData.Password = DW.Password;
                        }
                    }
                }

                dialog.Dispose();
            }
            catch (Exception ex)
            {
                // The backup is copied back once JF has been deleted, also over a file that the new
                // password only partly wrote. The store then opens the file again under the old
                // password, and the failure is shown.
                if (deleted || File.Exists(JF) == false)
                {
                    if (File.Exists(savedDataPath) == true)
                    {
                        DW.Close();
                        File.Copy(savedDataPath, JF, true);
                    }
                }
                // DW.Password changes before any file work, so this check also reverts a failure
                // that came after the password was set but before the file was rebuilt.
                if (!DW.Password.Equals(oldPassword))
                {
                    DW.Password = oldPassword;
                    ProtectedDatabase protectedDatabase = new ProtectedDatabase(JF, oldPassword);
                    protectedDatabase.Open();
                    DW.Attach(protectedDatabase);
                }
                MessageBox.Show(this, ex.Message, StringTable.Get(30468) + TaxDataStore.VersionText, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                // Runs on success, on cancel and on failure alike.
                if (savedDataPath != null && savedDataPath.Length != 0)
                {
                    if (File.Exists(savedDataPath) == true)
                    {
                        File.Delete(savedDataPath);
                    }
                }
            }
        }

        /// <summary>
        /// Sets menu captions from the MenuText kept in each item's Tag, three levels deep: top
        /// menus, their commands and the commands' sub-items. Items that are not ToolStripMenuItem
        /// are skipped, and a second-level command without a tag is skipped together with its
        /// sub-items.
        /// </summary>
        private void UpdateMenuItemTexts(bool russian)
        {
            foreach (ToolStripItem topItem in MF.Items)
            {
                ToolStripMenuItem menu = topItem as ToolStripMenuItem;
                if (menu == null)
                {
                    continue;
                }

                // Top-level and second-level tags are cast directly, so a tag there must be a
                // MenuText or null; only third-level items check the type first.
                if (menu.Tag != null)
                {
                    MenuText text = (MenuText)menu.Tag;
                    menu.Text = russian ? text.Russian : text.English;
                }

                foreach (ToolStripItem subItem in menu.DropDownItems)
                {
                    ToolStripMenuItem command = subItem as ToolStripMenuItem;
                    if (command == null || command.Tag == null)
                    {
                        continue;
                    }

                    MenuText commandText = (MenuText)command.Tag;
                    command.Text = russian ? commandText.Russian : commandText.English;

                    if (command.DropDownItems != null)
                    {
                        foreach (ToolStripItem innerItem in command.DropDownItems)
                        {
                            ToolStripMenuItem inner = innerItem as ToolStripMenuItem;
                            if (inner != null && inner.Tag is MenuText)
                            {
                                MenuText innerText = (MenuText)inner.Tag;
                                inner.Text = russian ? innerText.Russian : innerText.English;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Pushes data through XF when XF, QF and BF all exist, then rewrites the texts for the
        /// current language and refreshes the window.
        /// </summary>
        private void ApplyForm()
        {
            if (XF != null && QF != null && BF != null)
            {
                XF.UpdateData(QF, BF);
            }

            if (eLanguage.Russian == AppGlobals.Language)
            {
                if (null != HF)
                {
                    HF.Contents[0].FullTitle = StringTable.Get(96096);
                }
                // The selected language's menu item, OF or CF, is checked and the other cleared.
                OF.Checked = true;
                CF.Checked = false;
                RF.Text = StringTable.Get(72751);

                UpdateMenuItemTexts(true);

                Q[0].Text = StringTable.Get(96137);
                Q[0].Description = StringTable.Get(96152);
                Q[1].Text = StringTable.Get(96215);
                Q[1].Description = StringTable.Get(96228);
                // Q[2] being present is taken to mean Q[3] through Q[11] are present too; the
                // Russian branch sets only Q[10] when Q[2] is absent but Q[10] is not.
                if (Q[2] != null)
                {
                    Q[2].Text = StringTable.Get(96295);
                    Q[2].Description = StringTable.Get(96318);
                    Q[3].Text = StringTable.Get(30534);
                    Q[3].Description = StringTable.Get(96379);
                    Q[4].Text = StringTable.Get(96434);
                    Q[4].Description = StringTable.Get(96453);
                    Q[5].Text = StringTable.Get(96530);
                    Q[5].Description = StringTable.Get(96545);
                    Q[6].Text = StringTable.Get(96697);
                    Q[6].Description = StringTable.Get(96720);
                    // Q[7] and, in Russian, TF get different texts depending on
                    // ODFSearchEx.IsExtendedMode.
                    if (ODFSearchEx.IsExtendedMode)
                    {
                        Q[7].Text = StringTable.Get(63845);
                        Q[7].Description = StringTable.Get(96839);
                        TF.Text = StringTable.Get(96892);
                    }
                    else
                    {
                        Q[7].Text = StringTable.Get(63828);
                        Q[7].Description = StringTable.Get(96919);
                    }
                    Q[8].Text = StringTable.Get(96986);
                    Q[8].Description = StringTable.Get(97015);
                    Q[9].Text = StringTable.Get(97136);
                    Q[9].Description = StringTable.Get(97173);
                    Q[10].Description = StringTable.Get(97284);
                    RF.Description = StringTable.Get(97331);
                    Q[10].Text = StringTable.Get(72994);
                    Q[11].Text = StringTable.Get(97392);
                    Q[11].Description = StringTable.Get(97413);
                }
                else if (Q[10] != null)
                {
                    Q[10].Text = StringTable.Get(72994);
                    Q[10].Description = StringTable.Get(97284);
                }

                GN.Title = StringTable.Get(97504);
                WN.Title = StringTable.Get(97545);
                JN.Title = StringTable.Get(97592);
                IN.Title = StringTable.Get(97611);
                AN.Title = StringTable.Get(72994);
                CN.Title = StringTable.Get(97638);

                if (QF != null)
                {
                    QF.SetLanguage(true);
                }
                if (BF != null)
                {
                    BF.SetLanguage(true);
                }

                // The support panel is looked for as the first control of AN; its content for the
                // language is loaded from a path under the install directory.
                if (1 <= AN.Controls.Count)
                {
                    RourSupportPanel rsp = AN.Controls[0] as RourSupportPanel;
                    if (null != rsp)
                    {
                        rsp.UpdateContentLanguage(ZenleRex.TaxEngine.ApplicationStorage.InstallDir + StringTable.Get(97677));
                    }
                }
            }
            else
            {
                if (null != HF)
                {
                    HF.Contents[0].FullTitle = StringTable.Get(73204);
                }
                OF.Checked = false;
                CF.Checked = true;
                RF.Text = StringTable.Get(72734);

                UpdateMenuItemTexts(false);

                Q[0].Text = StringTable.Get(73246);
                Q[1].Text = StringTable.Get(73326);
                Q[0].Description = StringTable.Get(73253);
                Q[1].Description = StringTable.Get(73335);
                RF.Description = StringTable.Get(74589);
                if (Q[2] != null)
                {
                    Q[2].Text = StringTable.Get(73416);
                    Q[3].Text = StringTable.Get(30380);
                    Q[4].Text = StringTable.Get(73541);
                    Q[5].Text = StringTable.Get(74038);
                    Q[6].Text = StringTable.Get(74176);
                    Q[11].Text = StringTable.Get(73923);
                    if (ODFSearchEx.IsExtendedMode)
                    {
                        Q[7].Text = StringTable.Get(63817);
                        Q[7].Description = StringTable.Get(74258);
                    }
                    else
                    {
                        Q[7].Text = StringTable.Get(22049);
                        Q[7].Description = StringTable.Get(74330);
                    }
                    Q[8].Text = StringTable.Get(73644);
                    Q[9].Text = StringTable.Get(73766);
                    Q[10].Text = StringTable.Get(72985);
                    Q[2].Description = StringTable.Get(73425);
                    Q[3].Description = StringTable.Get(73483);
                    Q[4].Description = StringTable.Get(73554);
                    Q[5].Description = StringTable.Get(74055);
                    Q[6].Description = StringTable.Get(74187);
                    Q[8].Description = StringTable.Get(73665);
                    Q[9].Description = StringTable.Get(97734);
                    Q[10].Description = StringTable.Get(74667);
                    Q[11].Description = StringTable.Get(73942);
                }

                GN.Title = StringTable.Get(85585);
                WN.Title = StringTable.Get(85700);
                JN.Title = StringTable.Get(85848);
                IN.Title = StringTable.Get(85994);
                AN.Title = StringTable.Get(72985);
                CN.Title = StringTable.Get(86055);

                if (QF != null)
                {
                    QF.SetLanguage(false);
                }
                if (BF != null)
                {
                    BF.SetLanguage(false);
                }

                if (1 <= AN.Controls.Count)
                {
                    RourSupportPanel rsp = AN.Controls[0] as RourSupportPanel;
                    if (null != rsp)
                    {
                        string contentPath = ZenleRex.TaxEngine.ApplicationStorage.InstallDir + StringTable.Get(97827);
                        // On the English path backslashes are turned into the platform separator
                        // before the panel loads the content.
                        contentPath = contentPath.Replace('\\', Path.DirectorySeparatorChar);
                        rsp.UpdateContentLanguage(contentPath);
                    }
                }
            }

            Refresh();
        }

        /// <summary>
        /// Called from the menu, OF selects Russian and any other menu item selects English; called
        /// with a sender that is not a menu item, such as null, it toggles between the two.
        /// </summary>
        private void ChangeMenuStyle(object sender, System.EventArgs e)
        {
            System.Windows.Forms.ToolStripMenuItem m = sender as System.Windows.Forms.ToolStripMenuItem;
            if (m != null)
            {
                if (m == OF)
                {
                    AppGlobals.Language = eLanguage.Russian;
                }
                else
                {
                    AppGlobals.Language = eLanguage.English;
                }
            }
            else
            {
                if (AppGlobals.Language == eLanguage.Russian)
                {
                    AppGlobals.Language = eLanguage.English;
                }
                else
                {
                    AppGlobals.Language = eLanguage.Russian;
                }
            }

            // The language reaches WF, AppGlobals and ApplicationStorage before ApplyForm reads
            // it.
            WF.IsLocalized = (eLanguage.Russian == AppGlobals.Language);
            Language = AppGlobals.Language;

            ApplyForm();

            // Every ODFSearchEx among IN's controls reruns its search in the new language before
            // the data refresh.
            int i = 0;
            while (i < IN.Controls.Count)
            {
                ODFSearchEx odfSearchEx = IN.Controls[i] as ODFSearchEx;
                if (null != odfSearchEx)
                {
                    odfSearchEx.SearchLanguage();
                }
                i = i + 1;
            }

            RefreshAllData();
        }
    }
}
