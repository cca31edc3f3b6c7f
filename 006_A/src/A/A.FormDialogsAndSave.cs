/*
 * Runs the main form's dialogs, message boxes and help links, and its two save paths. Many public
 * methods create a modal dialog owned by this form, read what it returned, dispose it, and then
 * call DE(null, null) or pass a returned name to WL. QS saves either into global::A.GD.IntelliTrax
 * when embedded or over the path in JF, rewriting that file through IS for a refreshed return. FU
 * asks for a new path with ZN and writes a fresh SQLiteDbDriver file. Both save paths check the
 * counter PF against a limit from ZS() or SF, clear B's Refreshed and StoredEntry flags for the
 * return and its linked spouse, report remaining saves through FW, and call KW(false) in finally.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace A
{
  public partial class a : Form, ITaxReturnsMgr, IFormLinkDriver
  {
    /// <summary>
    /// Puts both dates into the dialog, shows it modally and returns the dialog's D once it closes.
    /// confirmed is copied from the dialog's E and the DialogResult is not read, so a caller must
    /// test confirmed rather than the returned date to know whether the user accepted.
    /// </summary>
    public DateTime HL(DateTime firstDate, DateTime secondDate, out bool confirmed)
    {
      NTW dialog = new NTW();
      dialog.Z = firstDate;
      dialog.D = secondDate;
      DialogResult result = dialog.ShowDialog(this);
      confirmed = dialog.E;
      DateTime date = dialog.D;
      dialog.Dispose();
      return date;
    }

    public void SL()
    {
    }

    /// <summary>
    /// Shows GH for DW modally and disposes it. The result is not read, so nothing follows from
    /// either button.
    /// </summary>
    public void UL()
    {
      GH dialog = new GH(DW);
      DialogResult result = dialog.ShowDialog(this);
      dialog.Dispose();
    }

    /// <summary>
    /// DE(null, null) runs after HU closes on any button, not only OK. DL, XL and OL below follow
    /// the same pattern.
    /// </summary>
    public void EL()
    {
      HU dialog = new HU(DW);
      dialog.ShowDialog(this);
      dialog.Dispose();
      DE(null, null);
    }

    public void DL()
    {
      IE dialog = new IE();
      DialogResult result = dialog.ShowDialog(this);
      dialog.Dispose();
      DE(null, null);
    }

    public void XL()
    {
      JS dialog = new JS();
      DialogResult result = dialog.ShowDialog(this);
      dialog.Dispose();
      DE(null, null);
    }

    /// <summary>
    /// Only an OK close passes anything on. For the USA edition WL first gets D with "Current year"
    /// replaced by "Last year", then gets the unchanged D, so there are two calls. Other editions
    /// make only the second call.
    /// </summary>
    public void ZL()
    {
      LS dialog = new LS();
      if (dialog.ShowDialog(this) == DialogResult.OK)
      {
        if (DW.Edition.Equals("USA"))
        {
          WL(dialog.D.Replace("Current year", "Last year"));
        }
        WL(dialog.D);
      }
      dialog.Dispose();
    }

    /// <summary>
    /// An OK close with an empty YF means nothing was picked, so WL is skipped.
    /// </summary>
    public void PL()
    {
      TH dialog = new TH(DW);
      if (dialog.ShowDialog(this) == DialogResult.OK)
      {
        if (!dialog.YF.Equals(""))
        {
          WL(dialog.YF);
        }
      }
      dialog.Dispose();
    }

    /// <summary>
    /// DN holds either the marker "EF_import" or a name for WL. The marker selects tab JN in RN,
    /// unchecks VN and calls ME with the control KR.Controls[GT] as sender. Under USA a name is
    /// first passed with "W-2 {r} for current year" turned into its last-year text. If that text is
    /// absent, the same string goes to WL twice.
    /// </summary>
    public void YL()
    {
      ED dialog = new ED(DW);
      if (dialog.ShowDialog(this) == DialogResult.OK)
      {
        if (dialog.DN.Equals("EF_import"))
        {
          RN.SelectedTab = JN;
          VN.Checked = false;
          ME(KR.Controls[GT], null);
        }
        else if (!dialog.DN.Equals(""))
        {
          if (DW.Edition.Equals("USA"))
          {
            string form = dialog.DN;
            form = form.Replace("W-2 {r} for current year", "W-2 {r} for last year");
            WL(form);
          }
          WL(dialog.DN);
        }
      }
      dialog.Dispose();
    }

    /// <summary>
    /// Same flow as YL, but without the edition-specific extra call. An empty DN after OK does
    /// nothing.
    /// </summary>
    public void BL()
    {
      ZH dialog = new ZH(DW);
      if (dialog.ShowDialog(this) == DialogResult.OK)
      {
        if (dialog.DN.Equals("EF_import"))
        {
          RN.SelectedTab = JN;
          VN.Checked = false;
          ME(KR.Controls[GT], null);
        }
        else if (!dialog.DN.Equals(""))
        {
          WL(dialog.DN);
        }
      }
      dialog.Dispose();
    }

    /// <summary>
    /// The "EF_import" test is not followed by else here. After the import steps the non-empty AN,
    /// which is "EF_import" itself, is also passed to WL.
    /// </summary>
    public void QL()
    {
      YS dialog = new YS(DW);
      if (dialog.ShowDialog(this) == DialogResult.OK)
      {
        if (dialog.AN.Equals("EF_import"))
        {
          RN.SelectedTab = JN;
          VN.Checked = false;
          ME(KR.Controls[GT], null);
        }
        if (!dialog.AN.Equals(""))
        {
          WL(dialog.AN);
        }
      }
      dialog.Dispose();
    }

    /// <summary>
    /// kind is passed to GL and also controls the extra call. For kind 18 only the unchanged PN
    /// reaches WL. For any other kind under USA, PN is first passed with "T1-8000C {r} for current
    /// year" turned into its last-year text.
    /// </summary>
    public void ML(int kind)
    {
      GL dialog = new GL(DW, kind);
      if (dialog.ShowDialog(this) == DialogResult.OK)
      {
        if (dialog.PN.Equals("EF_import"))
        {
          RN.SelectedTab = JN;
          VN.Checked = false;
          ME(KR.Controls[GT], null);
        }
        else if (!dialog.PN.Equals(""))
        {
          if (kind != 18)
          {
            if (DW.Edition.Equals("USA"))
            {
              string form = dialog.PN;
              form = form.Replace("T1-8000C {r} for current year", "T1-8000C {r} for last year");
              WL(form);
            }
          }
          WL(dialog.PN);
        }
      }
      dialog.Dispose();
    }

    /// <summary>
    /// Returns -1 for any close other than OK, otherwise the dialog's E. A caller therefore tests
    /// for -1 to detect a cancel.
    /// </summary>
    public int IL()
    {
      RJ dialog = new RJ(DW);
      if (dialog.ShowDialog(this) != DialogResult.OK)
      {
        dialog.Dispose();
        return -1;
      }
      int selected = dialog.E;
      dialog.Dispose();
      return selected;
    }

    public void OL()
    {
      FS dialog = new FS();
      DialogResult result = dialog.ShowDialog(this);
      dialog.Dispose();
      DE(null, null);
    }

    /// <summary>
    /// kind picks the dialog. If it equals global::A.UW.N it shows DG with the two strings and
    /// number. Otherwise it shows OH, which also receives kind. Neither result is read.
    /// </summary>
    public void VL(string kind, string first, string second, int number)
    {
      if (kind == global::A.UW.N)
      {
        DG dialog = new DG(first, second, number);
        DialogResult result = dialog.ShowDialog(this);
        dialog.Dispose();
        return;
      }
      OH other = new OH(kind, first, second, number);
      DialogResult otherResult = other.ShowDialog(this);
      other.Dispose();
    }

    /// <summary>
    /// Sets PH's mode from the Settings value CurrentQuestion before showing it: 'M' for "6000" or
    /// "20000", 'W' for "20800", and 'S' for anything else.
    /// </summary>
    public void KG()
    {
      PH letter = new PH();
      string question = DW.GetData("Settings", "CurrentQuestion").ToString();
      if (question.Equals("6000") || question.Equals("20000"))
      {
        letter.C = 'M';
      }
      else if (question.Equals("20800"))
      {
        letter.C = 'W';
      }
      else
      {
        letter.C = 'S';
      }
      letter.ShowDialog(this);
      // C is read after ShowDialog, so the mode the dialog leaves behind decides whether the
      // follow-up runs.
      if (letter.C == 'S')
      {
        if (DW.IsChecked("letter_to_client", "1"))
        {
          global::A.UD.GT();
          // After one call to global::A.UD.GT(), this repeats an error message and another call as
          // long as OldBalDue passes PS's near-zero test. It stops once CurrentQuestion starts
          // with "6110".
          while (PS(DW.GetValue("Settings", "OldBalDue")) && !DW.GetData("Settings", "CurrentQuestion").ToString().StartsWith("6110"))
          {
            FG(TaxEngineNLS.ErrorMessage(MSGID.ZeroBalanceDue));
            global::A.UD.GT();
          }
        }
      }
      letter.Dispose();
    }

    /// <summary>
    /// An OK-only box with the hand icon, titled with the fixed prefix and
    /// TaxEngineManager.TAX_YEARST. Unlike the three-argument overload, it has no French text.
    /// </summary>
    public void FG(string message)
    {
      DialogResult dialogResult = MessageBox.Show(this, message, "ZenleRex " + TaxEngineManager.TAX_YEARST, MessageBoxButtons.OK, MessageBoxIcon.Hand);
    }

    public void NG()
    {
      CU dialog = new CU(DW);
      DialogResult result = dialog.ShowDialog(this);
      dialog.Dispose();
    }

    /// <summary>
    /// Forwards to the private FW with this form as sender, where the language and the severity
    /// icon and title are chosen.
    /// </summary>
    public void FG(string english, string french, TaxEngineSeverity type)
    {
      FW(this, english, french, type);
    }

    /// <summary>
    /// Calls global::A.UD.LT() only for the Export and USA editions. Any other edition does
    /// nothing.
    /// </summary>
    public void RG()
    {
      if (DW.Edition.Equals("Export") || DW.Edition.Equals("USA"))
      {
        global::A.UD.LT();
      }
    }

    public void TG()
    {
      JU dialog = new JU(DW);
      DialogResult result = dialog.ShowDialog(this);
      dialog.Dispose();
    }

    public void GG()
    {
      YD dialog = new YD(DW);
      DialogResult result = dialog.ShowDialog(this);
      dialog.Dispose();
    }

    /// <summary>
    /// Lets a caller reach the OD handler without an event by passing a null sender and null args.
    /// JG does the same for CD.
    /// </summary>
    public void WG()
    {
      OD(null, null);
    }

    public void JG()
    {
      CD(null, null);
    }

    public void HG(string url)
    {
      Help.ShowHelp(this, url);
    }

    /// <summary>
    /// DE(null, null) runs only after an OK close, unlike EL, DL, XL and OL, which call it on any
    /// close. result is copied before Dispose, so the test afterwards still works.
    /// </summary>
    public void SG(bool option)
    {
      FG dialog = new FG(option);
      DialogResult result = dialog.ShowDialog(this);
      dialog.Dispose();
      if (result == DialogResult.OK)
      {
        DE(null, null);
      }
    }

    /// <summary>
    /// The English help file is used only for TaxFormLanguage.English. Every other language gets
    /// the -fr file with the same topic path.
    /// </summary>
    public void EG()
    {
      if (TaxApplication.taxFormLanguage == TaxFormLanguage.English)
      {
        Help.ShowHelp(this, "ZenleRexHelp.chm::/HTML/ZenleRex/index-ZenleRex.htm");
        return;
      }
      Help.ShowHelp(this, "ZenleRexHelp-fr.chm::/HTML/ZenleRex/index-ZenleRex.htm");
    }

    /// <summary>
    /// The key "$PublishReturns" gets only an OK information box, with English or French text, and
    /// no view. Any other key opens VL with key, title and QF, modally over this form.
    /// </summary>
    public void DG(string key, string title)
    {
      if (key.Equals("$PublishReturns"))
      {
        DialogResult dialogResult = MessageBox.Show(TaxApplication.taxFormLanguage == TaxFormLanguage.English ? "You do not have an elecronic filing package installed. Display the option to elecronically file a return?" : "This is the French version of ZenleRex. You do not have an elecronic filing package installed. Retour au contenu du site", "ZenleRex", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        return;
      }
      VL view = new VL(key, title, QF);
      DialogResult viewResult = view.ShowDialog(this);
    }

    /// <summary>
    /// The file name is appended to InstallDir with no separator added, so InstallDir must already
    /// end in one. Backslashes are then turned into the platform separator before the fixed topic
    /// id is opened through the ms-its: prefix.
    /// </summary>
    public void XG()
    {
      string helpFile = ZenleRex.TaxEngine.ApplicationStorage.InstallDir;
      if (TaxApplication.taxFormLanguage == TaxFormLanguage.English)
      {
        helpFile += "ZenleRexHelp.chm";
      }
      else
      {
        helpFile += "ZenleRexHelp-fr.chm";
      }
      helpFile = helpFile.Replace('\\', Path.DirectorySeparatorChar);
      Help.ShowHelp(this, "ms-its:" + helpFile, HelpNavigator.TopicId, "518");
    }

    public void PG()
    {
      TG dialog = new TG();
      dialog.ShowDialog(this);
      dialog.Dispose();
    }

    /// <summary>
    /// Hands sender and name to FormLinkHandler.GotoForm, then Refresh() repaints this form.
    /// </summary>
    public void XS(object sender, string name)
    {
      FormLinkHandler.GotoForm(this, sender, name);
      Refresh();
    }

    /// <summary>
    /// Parses the first two characters of the literal, giving 20. QS and FU use it as the save
    /// limit and as the total in their messages. In QS's embedded check, SF.MaxUsage replaces it
    /// when SF is set.
    /// </summary>
    private int ZS()
    {
      return int.Parse("20200101".Substring(0, 2));
    }

    /// <summary>
    /// True when value lies strictly between -0.000001 and 0.000001, so rounding leftovers count as
    /// zero. For example, 0.0000005 passes and 0.00001 does not.
    /// </summary>
    private bool PS(double value)
    {
      return value > -1E-06 && value < 1E-06;
    }

    /// <summary>
    /// The English text and title are used only under TaxFormLanguage.English; any other language shows the French
    /// pair.
    /// </summary>
    private void FW(object sender, string english, string french, TaxEngineSeverity type)
    {
      // Error is the default. Only Information and Warning replace the icon and both titles, so
      // any other severity shows as an error.
      Icon icon = SystemIcons.Error;
      string title = " :: Error";
      string frenchTitle = " :: Erreur";
      if (type == TaxEngineSeverity.Information)
      {
        icon = SystemIcons.Information;
        title = " :: Information";
        frenchTitle = " :: Information";
      }
      else if (type == TaxEngineSeverity.Warning)
      {
        icon = SystemIcons.Warning;
        title = " :: Warning";
        frenchTitle = " :: Avis";
      }
      MW box;
      if (TaxApplication.taxFormLanguage == TaxFormLanguage.English)
      {
        box = new MW(english, "ZenleRex " + TaxEngineManager.TAX_YEARST + title, icon);
      }
      else
      {
        box = new MW(french, "ZenleRex " + TaxEngineManager.TAX_YEARST + frenchTitle, icon);
      }
      DialogResult dialogResult = box.ShowDialog(this);
    }

    /// <summary>
    /// Single-text variant: the same message is shown whatever the language. Only the Error title
    /// follows the language. Information and Warning both get the English title " :: Information"
    /// and differ only by icon.
    /// </summary>
    private void FW(object sender, string message, TaxEngineSeverity type)
    {
      Icon icon = SystemIcons.Error;
      string title = " :: Error";
      if (TaxApplication.taxFormLanguage == TaxFormLanguage.French)
      {
        title = " :: Erreur";
      }
      switch (type)
      {
      case TaxEngineSeverity.Information:
        icon = SystemIcons.Information;
        title = " :: Information";
        break;
      case TaxEngineSeverity.Warning:
        icon = SystemIcons.Warning;
        title = " :: Information";
        break;
      }
      MW box = new MW(message, "ZenleRex " + TaxEngineManager.TAX_YEARST + title, icon);
      DialogResult dialogResult = box.ShowDialog(this);
    }

    /// <summary>
    /// Applies what the user marked in ZD to both lists, QF.ML and the list in BF read through a
    /// cast to C. XF.PF(QF, BF) runs once if anything changed, after the dialog is disposed. The
    /// last name passed to JW is then handed to XS.
    /// </summary>
    protected void YS(object sender, EventArgs args)
    {
      bool changed = false;
      string lastAdded = "";
      ZD dialog = new ZD(QF, BF);
      if (dialog.ShowDialog(this) == DialogResult.OK)
      {
        // Each item with M set goes to JW when ZF is false and to HW when ZF is true. M is then
        // cleared so the next pass does not apply it again.
        B[] items = QF.ML;
        for (int i = 0; i < items.Length; i++)
        {
          B item = items[i];
          if (item.M)
          {
            if (!item.ZF)
            {
              QF.JW(item.N);
              lastAdded = item.N;
            }
            else
            {
              QF.HW(item.N);
            }
            item.M = false;
            changed = true;
          }
        }
        // Same pass over BF's list. A JW call here replaces lastAdded from the first list, so the
        // later list wins.
        items = ((C)BF).ML;
        for (int i = 0; i < items.Length; i++)
        {
          B item = items[i];
          if (item.M)
          {
            if (!item.ZF)
            {
              ((C)BF).JW(item.N);
              lastAdded = item.N;
            }
            else
            {
              ((C)BF).HW(item.N);
            }
            item.M = false;
            changed = true;
          }
        }
      }
      dialog.Dispose();
      // XF.PF runs only when at least one marked item was applied, and only once for both lists.
      if (changed)
      {
        XF.PF(QF, BF);
      }
      // lastAdded stays empty when only HW calls happened or none, and then XS is not called.
      if (lastAdded.Length != 0)
      {
        XS(this, lastAdded);
      }
    }

    /// <summary>
    /// Returns true after reporting MSGID.ReturnAlreadyUsed when any entry from
    /// IntelliTrax.ListUsers(null) has SIN equal to returnId. With no store it returns false at
    /// once, so the callers in QS carry on. The using block disposes the enumerator on the early
    /// return as well.
    /// </summary>
    private bool BS(int returnId)
    {
      if (global::A.GD.IntelliTrax == null)
      {
        return false;
      }
      using (List<UserId>.Enumerator entries = global::A.GD.IntelliTrax.ListUsers(null).GetEnumerator())
      {
        while (entries.MoveNext())
        {
          if (entries.Current.SIN == returnId)
          {
            DW.ReportError1(TaxEngineSeverity.Error, MSGID.ReturnAlreadyUsed, Convert.ToString(returnId));
            return true;
          }
        }
      }
      return false;
    }

    /// <summary>
    /// Save handler. When global::A.GD.IsEmbedded is set it writes into the shared store global::A.GD.IntelliTrax. Otherwise it
    /// refreshes the file at JF, or falls back to Save As when JF is empty. KW(true) is always
    /// undone in finally, even on the early returns.
    /// </summary>
    protected void QS(object sender, EventArgs args)
    {
      // counted records whether this call added to PF for the main return. Only then is the
      // remaining-saves message shown.
      bool counted = false;
      TaxProcessor linkedInfo = null;
      try
      {
        KW(true);
        // Every path through this embedded branch ends in a return, so the file-path code below
        // runs only when not embedded.
        if (global::A.GD.IsEmbedded)
        {
          bool storeAttached;
          // With no store on the return, global::A.GD.IntelliTrax is attached only for this save. storeAttached
          // records that, so global::A.GD.ResetIntelliTrax() runs at the end.
          if (DW.DBDriver == null)
          {
            if (global::A.GD.IntelliTrax == null)
            {
              FW(this, "No Tax returns are open.", "No Tax returns are open.", TaxEngineSeverity.Error);
              return;
            }
            storeAttached = true;
            DW.DBDriver = global::A.GD.IntelliTrax;
          }
          else
          {
            storeAttached = false;
          }
          bool linkedDeleted = false;
          // Only a refreshed or new return gets the duplicate check and the usage limit. Saving an
          // entry that is neither skips both.
          if (B.Refreshed || B.IsNew)
          {
            if (DW.IsLinkedReturns)
            {
              linkedInfo = XF.UF(DW.SpouseEngineMgr.SIN);
            }
            // When the spouse entry is also refreshed, the duplicate check on DW.SIN is skipped.
            if (linkedInfo == null || !linkedInfo.Refreshed)
            {
              if (BS(DW.SIN))
              {
                return;
              }
            }
            // A refreshed return's old StoredEntry is deleted before DW.Save writes it again. The
            // spouse's entry is deleted too when it is refreshed, and linkedDeleted stops the
            // spouse block below from deleting it a second time.
            if (B.Refreshed)
            {
              global::A.GD.IntelliTrax.DeleteUser(B.StoredEntry);
              if (linkedInfo != null && linkedInfo.Refreshed)
              {
                global::A.GD.IntelliTrax.DeleteUser(linkedInfo.StoredEntry);
                linkedDeleted = true;
              }
            }
          }
          if (B.IsNew || B.Refreshed)
          {
            // limit is ZS(), 20, or SF.MaxUsage when SF is set. The test runs when UF is off or SF
            // exists. The save is blocked once PF reaches limit, or when UF is set and SF's trial
            // is inactive or IsHacked. Example: limit 20 and PF 20 block the save, PF stays at 20
            // and GD() runs.
            int limit = ZS();
            if (SF != null)
            {
              limit = SF.MaxUsage;
            }
            if (!UF || SF != null)
            {
              if (PF >= limit || (UF && (!SF.IsTrialActive || SF.IsHacked)))
              {
                PF = limit;
                GD();
                string english = TaxEngineNLS.ErrorMessage1(MSGID.UsageLimitReached, Convert.ToString(limit));
                string french = "";
                // QNR gives a single text. It is moved into the French slot for TaxFormLanguage.French because FW
                // shows the English text only under TaxFormLanguage.English.
                if (TaxApplication.taxFormLanguage == TaxFormLanguage.French)
                {
                  french = english;
                  english = "";
                }
                FW(this, english, french, TaxEngineSeverity.Error);
                return;
              }
            }
          }
          // A refreshed return is written into IntelliTrax directly. Otherwise DW.Save() uses the
          // store already on DW, which may be the one attached above.
          if (B.Refreshed)
          {
            DW.Save(global::A.GD.IntelliTrax);
          }
          else
          {
            DW.Save();
          }
          // For a linked return, SpouseReturnId -1 skips the spouse. Otherwise the spouse engine
          // gets IntelliTrax when it has no store, then goes through the same duplicate check,
          // delete and save as the main return.
          if (DW.IsLinkedReturns)
          {
            int spouseIndex = DW.SpouseReturnId;
            if (spouseIndex != -1)
            {
              TaxEngineManager spouse = TaxApplication.EngineForId(spouseIndex);
              if (spouse.DBDriver == null)
              {
                spouse.DBDriver = global::A.GD.IntelliTrax;
              }
              TaxProcessor spouseInfo = XF.UF(spouse.SIN);
              if (spouseInfo != null)
              {
                if (spouseInfo.Refreshed || spouseInfo.IsNew)
                {
                  if (BS(spouse.SIN))
                  {
                    return;
                  }
                }
              }
              // An entry already deleted together with the main return is not deleted again before
              // spouse.Save(IntelliTrax).
              if (spouseInfo != null && spouseInfo.Refreshed)
              {
                if (!linkedDeleted)
                {
                  global::A.GD.IntelliTrax.DeleteUser(spouseInfo.StoredEntry);
                }
                spouse.Save(global::A.GD.IntelliTrax);
              }
              else
              {
                spouse.Save();
              }
              if (spouseInfo != null)
              {
                if (spouseInfo.IsNew || spouseInfo.Refreshed)
                {
                  // A save is counted only when global::A.GD.IsDesignMode is off or ApplicationStorage.CountSaves() is true.
                  // The same rule applies to the main return below.
                  if (!global::A.GD.IsDesignMode || ZenleRex.TaxEngine.ApplicationStorage.CountSaves())
                  {
                    PF++;
                    if (SF != null)
                    {
                      SF.Update();
                    }
                  }
                }
              }
              // The spouse flags are cleared whether or not its save was counted, and StoredEntry
              // is reset to -1.
              if (spouseInfo != null)
              {
                spouseInfo.IsNew = false;
                spouseInfo.Refreshed = false;
                spouseInfo.StoredEntry = -1;
              }
            }
          }
          // The main return adds one to PF under the same design-mode rule. counted is set only
          // here, so a counted spouse alone does not bring up the message.
          if (B.Refreshed || B.IsNew)
          {
            if (!global::A.GD.IsDesignMode || ZenleRex.TaxEngine.ApplicationStorage.CountSaves())
            {
              PF++;
              if (SF != null)
              {
                SF.Update();
              }
              counted = true;
            }
          }
          B.IsNew = false;
          B.Refreshed = false;
          B.StoredEntry = -1;
          if (storeAttached)
          {
            global::A.GD.ResetIntelliTrax();
          }
          if ((!UF || SF != null) && counted)
          {
            // total is always ZS(), even when SF is set. left is total minus PF, capped at
            // SF.UsageLeft. Example: total 20 and PF 3 give 17, or 5 when UsageLeft is 5. The box
            // appears only while left is below total.
            int total = ZS();
            int left = total - PF;
            if (SF != null && left > SF.UsageLeft)
            {
              left = SF.UsageLeft;
            }
            string english = TaxEngineNLS.ErrorMessage2(MSGID.SavesUsedOfTotal, Convert.ToString(total), Convert.ToString(left));
            string french = "";
            if (TaxApplication.taxFormLanguage == TaxFormLanguage.French)
            {
              french = english;
              english = "";
            }
            if (!UF || SF != null)
            {
              if (left < total)
              {
                FW(this, english, french, TaxEngineSeverity.Information);
              }
            }
          }
          GD();
          return;
        }
        // Not embedded: when JF holds no path, the save becomes FU's Save As and GD() follows. FU
        // starts with its own KW(false).
        if (JF == null || JF.Length == 0)
        {
          FU(sender, args);
          GD();
          return;
        }
        counted = false;
        linkedInfo = null;
        if (DW.IsLinkedReturns)
        {
          linkedInfo = XF.UF(DW.SpouseEngineMgr.SIN);
        }
        // The limit check applies only to a refreshed return whose spouse entry is not refreshed.
        // saved is FileFormCount for JF cut at its last ".tax", so a JF without ".tax" makes
        // Substring throw into the catch. saved or PF at ZS(), or an inactive or IsHacked SF
        // trial, stops the save. Unlike the embedded branch, PF is not clamped.
        if (B.Refreshed)
        {
          if (linkedInfo == null || !linkedInfo.Refreshed)
          {
            if (!UF || SF != null)
            {
              int limit = ZS();
              int saved = 0;
              if (JF != null)
              {
                saved = ZenleRex.TaxEngine.ApplicationStorage.FileFormCount(JF.Substring(0, JF.LastIndexOf(".tax")));
              }
              if (saved >= limit || PF >= limit || (SF != null && (!SF.IsTrialActive || SF.IsHacked)))
              {
                string english = TaxEngineNLS.ErrorMessage1(MSGID.SaveLimitReached, Convert.ToString(limit));
                string french = "";
                if (TaxApplication.taxFormLanguage == TaxFormLanguage.French)
                {
                  french = english;
                  english = "";
                }
                FW(this, english, french, TaxEngineSeverity.Error);
                return;
              }
            }
          }
        }
        // When both the return and its spouse entry are refreshed, IS rewrites the file with both
        // returns in one store. Their flags are cleared and counted stays false, so PF is
        // unchanged and no message follows.
        if (B.Refreshed && linkedInfo != null && linkedInfo.Refreshed)
        {
          if (!IS())
          {
            return;
          }
          B.Refreshed = false;
          B.StoredEntry = -1;
          linkedInfo.Refreshed = false;
          linkedInfo.StoredEntry = -1;
        }
        else
        {
          // A refreshed return alone is rewritten by IS, and a failure returns with Refreshed
          // still set, so a later save tries again. Otherwise DW.Save() writes to the current
          // store.
          if (B.Refreshed)
          {
            if (!IS())
            {
              return;
            }
          }
          else
          {
            DW.Save();
          }
          // Counts a refreshed save: PF up by one, SF updated, and C and counted set. Refreshed
          // and StoredEntry are cleared even when the design-mode rule skips the count.
          if (B.Refreshed)
          {
            if (!global::A.GD.IsDesignMode || ZenleRex.TaxEngine.ApplicationStorage.CountSaves())
            {
              PF++;
              if (SF != null)
              {
                SF.Update();
              }
              C = true;
              counted = true;
            }
            B.Refreshed = false;
            B.StoredEntry = -1;
          }
          // The spouse is then saved to its own current store. After IS it has also already been
          // written into the new file.
          if (DW.IsLinkedReturns)
          {
            int spouseIndex = DW.SpouseReturnId;
            if (spouseIndex != -1)
            {
              TaxApplication.EngineForId(spouseIndex).Save();
            }
          }
          if (counted)
          {
            if (!UF || SF != null)
            {
              // left is ZS() minus PF, capped at SF.UsageLeft. For example, 20 and a PF of 4 give
              // 16.
              int left = ZS() - PF;
              if (SF != null && left > SF.UsageLeft)
              {
                left = SF.UsageLeft;
              }
              string english = TaxEngineNLS.ErrorMessage1(MSGID.SavesRemaining, Convert.ToString(left));
              string french = "";
              if (TaxApplication.taxFormLanguage == TaxFormLanguage.French)
              {
                french = english;
                english = "";
              }
              FW(this, english, french, TaxEngineSeverity.Information);
            }
          }
        }
        GD();
      }
      catch (Exception ex)
      {
        // Any exception from either branch ends in MS's prompt, and KW(false) still runs in
        // finally.
        MS(ex.Message);
      }
      finally
      {
        KW(false);
      }
    }

    /// <summary>
    /// Shows the message with Yes and No buttons. Yes opens a help page in the help file for the
    /// current language. Only TaxFormLanguage.French picks the French text and file.
    /// </summary>
    private void MS(string message)
    {
      string text = "An unexpected error has occured: " + message + ".\nPlease make sure the active return has been saved properly to its directory. ZenleRex uses cached instances of opened returns, so loss of data is a possibility, however, it is very unlikely that they have been lost.\nIf your tax documents were saved to a network location, check the network connection and retry the SAVE operation.\nDo you want to browse ZenleRex help for possible solutions?";
      if (TaxApplication.taxFormLanguage == TaxFormLanguage.French)
      {
        text = "Une erreur est survenue: " + message + " .\nVeuillez vous assurer que la déclaration d'impôt a été convenablement sauvegardée dans son chermin d'accès d'origine. ZenleRex utilise une instance cachée des documents d'impôt. Il y a peu de chances que des données aient été perdues. Si vos documents se trouvaient sur un emplacement réseaux, assurez-vous que la connexion réseau n'a pas été perdue et sauvegardez-les à nouveau.\nVoulez-vous visulaiser la section d'aide pour d'éventuelles solutions?";
      }
      if (MessageBox.Show(this, text, "ZenleRex " + TaxEngineManager.TAX_YEARST, MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.Yes)
      {
        Help.ShowHelp(this, (TaxApplication.taxFormLanguage == TaxFormLanguage.French) ? "/ZenleRexHelp-fr.chm::/WebHelp/remarques_io.htm" : "/ZenleRexHelp.chm::/WebHelp/Support.htm");
      }
    }

    /// <summary>
    /// Refreshes JF in place. The file is copied to JF.tmp and deleted, then a new SQLiteDbDriver store is
    /// written and attached to the return and to its linked spouse. On failure the copy is restored
    /// once JF has been deleted, also over a new file that was only partly written, or when JF is
    /// missing. The temporary copy is removed in every case, and an error while deleting it is
    /// ignored.
    /// </summary>
    private bool IS()
    {
      string backup = JF + ".tmp";
      bool result;
      bool deleted = false;
      try
      {
        DW.CloseDb();
        File.Copy(JF, backup, true);
        File.Delete(JF);
        deleted = true;
        // The new store is opened with DW.Password. The spouse is written into the same store and
        // takes DW.Password too, so one password opens both returns.
        SQLiteDbDriver store = new SQLiteDbDriver(JF, DW.Password);
        store.Open();
        DW.Save(store);
        if (DW.IsLinkedReturns)
        {
          int spouseIndex = DW.SpouseReturnId;
          if (spouseIndex != -1)
          {
            TaxEngineManager spouse = TaxApplication.EngineForId(spouseIndex);
            spouse.Save(store);
            spouse.Password = DW.Password;
          }
        }
        result = true;
      }
      catch (Exception)
      {
        if (deleted || !File.Exists(JF))
        {
          if (File.Exists(backup))
          {
            // The new store may still hold JF open.
            DW.CloseDb();
            File.Copy(backup, JF, true);
          }
        }
        // The error box appears after any failure, whether or not the copy was restored. Returning
        // false makes QS stop before it clears the flags.
        FW(this, "Unable to Refresh this Return", "Non en mesure de Rafraichir cette Déclaration  d'Impôt", TaxEngineSeverity.Error);
        result = false;
      }
      finally
      {
        if (backup != null && backup.Length != 0)
        {
          if (File.Exists(backup))
          {
            try
            {
              File.Delete(backup);
            }
            catch (Exception)
            {
            }
          }
        }
      }
      return result;
    }

    /// <summary>
    /// Calls XF.DF(), unlinks DW, refreshes its table with an empty argument and clears JF. The
    /// next non-embedded QS therefore goes through FU.
    /// </summary>
    protected void AS(object sender, EventArgs args)
    {
      XF.DF();
      DW.UnlinkReturns();
      DW.RefreshTable("");
      JF = "";
    }

    /// <summary>
    /// Links only when the link is mutual. DW must pass Married and have a nonzero Settings LinkID.
    /// The engine with that id must exist with a ReturnId other than -1, share DW's edition, pass
    /// Married and hold DW.SIN as its own LinkID. Each failed check shows its MSGID error and links
    /// nothing.
    /// </summary>
    protected void OS(object sender, EventArgs args)
    {
      if (!Married(DW))
      {
        return;
      }
      int linkId = Convert.ToInt32(DW.GetData("Settings", "LinkID"));
      if (linkId == 0)
      {
        return;
      }
      TaxEngineManager linked = TaxApplication.Engine(linkId);
      if (linked == null || linked.ReturnId == -1)
      {
        FW(this, TaxEngineNLS.ErrorMessage(MSGID.LinkNoLongerExists), TaxEngineSeverity.Error);
        return;
      }
      if (!DW.Edition.Equals(linked.Edition))
      {
        FW(this, TaxEngineNLS.ErrorMessage(MSGID.LinkInvalid), TaxEngineSeverity.Error);
        return;
      }
      int backLink = linked.GetInt("Settings", "LinkID");
      if (!Married(linked) || backLink != DW.SIN)
      {
        FW(this, TaxEngineNLS.ErrorMessage(MSGID.LinkNotMutual), TaxEngineSeverity.Error);
        return;
      }
      // Both sides are linked, XF records the link and both tables refresh. JF is cleared so the
      // next non-embedded save asks for a path.
      DW.LinkReturns(linkId);
      linked.LinkReturns(DW.SIN);
      XF.LinkReturn(linked.ReturnName, linkId);
      linked.RefreshTable("");
      DW.RefreshTable("");
      JF = "";
      // The notice appears when either return has a nonzero AtLeastOneSlip setting.
      int linkedSlips = linked.GetInt("Settings", "AtLeastOneSlip");
      int ownSlips = DW.GetInt("Settings", "AtLeastOneSlip");
      if (linkedSlips != 0 || ownSlips != 0)
      {
        DialogResult dialogResult = MessageBox.Show(TaxEngineNLS.ErrorMessage(MSGID.LinkedSlipsNotice));
      }
    }

    /// <summary>
    /// Recursive product number × (number - 1) × … × 1 in long arithmetic. It stops only at 1, so
    /// number must be at least 1. Example: CS(4) = 4 × 3 × 2 × 1 = 24.
    /// </summary>
    public static long CS(int number)
    {
      if (number == 1)
      {
        return (long)number;
      }
      return (long)number * CS(number - 1);
    }

    /// <summary>
    /// Suggested Save As path: last name, then first name (Settings SpouseFirstName for a linked
    /// return), then a suffix from TAX_YEARST minus its first two characters, with _francais in
    /// design mode. The path is placed under TaxFileSaveDir only when that directory exists;
    /// otherwise the bare name is returned.
    /// </summary>
    private string VS
    {
      get
      {
        string lastName = DW.GetData("Settings", "LastName").ToString();
        string firstName = DW.GetData("Settings", "FirstName").ToString();
        if (DW.IsLinkedReturns)
        {
          firstName = DW.GetString("Settings", "SpouseFirstName");
        }
        string extension = global::A.GD.IsDesignMode ? string.Format("_{0}_francais.tax2020", TaxEngineManager.TAX_YEARST.Substring(2)) : string.Format("_{0}.tax2020", TaxEngineManager.TAX_YEARST.Substring(2));
        string name = lastName + firstName + extension;
        // Spaces become dots, then one pass turns each ".." into ".". For example, "Last" and
        // "First Name" give "LastFirst.Name_YY.tax2020", while three dots in a row end as two.
        name = name.Replace(" ", ".");
        name = name.Replace("..", ".");
        string saveDir = ZenleRex.TaxEngine.ApplicationStorage.TaxFileSaveDir;
        string path = name;
        if (saveDir != null && Directory.Exists(saveDir))
        {
          path = Path.Combine(saveDir, name);
        }
        return path;
      }
    }

    /// <summary>
    /// A path starting with two backslashes counts as Network at once. Otherwise the first drive
    /// whose root name prefixes the path, ignoring case, gives the type. A relative path or an
    /// unknown root gives Unknown.
    /// </summary>
    private static DriveType KU(string path)
    {
      DriveInfo[] drives = DriveInfo.GetDrives();
      if (path.StartsWith("\\\\"))
      {
        return DriveType.Network;
      }
      foreach (DriveInfo drive in drives)
        if (path.StartsWith(drive.Name, StringComparison.OrdinalIgnoreCase))
          return drive.DriveType;
      return DriveType.Unknown;
    }

    /// <summary>
    /// Save As. It starts with KW(false) because QS may call it while its own KW(true) is still
    /// active, and calls KW(true) only once writing begins. Embedded mode hands off to RU instead.
    /// </summary>
    protected void FU(object sender, EventArgs args)
    {
      KW(false);
      if (global::A.GD.IsEmbedded)
      {
        RU();
        return;
      }
      string savedPath = "";
      try
      {
        // The suffix follows the same rule as VS, so the filter matches the suggested name.
        string extension = global::A.GD.IsDesignMode ? string.Format("_{0}_francais.tax2020", TaxEngineManager.TAX_YEARST.Substring(2)) : string.Format("_{0}.tax2020", TaxEngineManager.TAX_YEARST.Substring(2));
        ZN.Filter = (global::A.GD.IsDesignMode ? string.Format("Fichier de Déclaration ZenleRex (*_{0}_francais.tax2020)|*_{0}_francais.tax2020|Tous les fichiers (*.*)|*.*", TaxEngineManager.TAX_YEARST.Substring(2)) : string.Format("ZenleRex Tax Files (*_{0}.tax2020)|*_{0}.tax2020|All files (*.*)|*.*", TaxEngineManager.TAX_YEARST.Substring(2)));
        ZN.FileName = VS;
        DialogResult dialogResult;
        // If ShowDialog throws, it is tried once more with AutoUpgradeEnabled off, which uses the
        // older dialog style. A second failure reaches the outer catch.
        try
        {
          dialogResult = ZN.ShowDialog(this);
        }
        catch (Exception)
        {
          ZN.AutoUpgradeEnabled = false;
          dialogResult = ZN.ShowDialog(this);
        }
        if (dialogResult == DialogResult.OK)
        {
          string fileName = ZN.FileName;
          if (fileName != null && fileName.Length != 0)
          {
            // The last four characters, uppercased, reject names ending in .xml or .txt with an
            // error box. A name shorter than four characters makes Substring throw into the catch.
            string suffix = fileName.Substring(fileName.Length - 4).ToUpper();
            if (suffix.Equals(".XML") || suffix.Equals(".TXT"))
            {
              FW(this, "Tax returns are saved as \"*" + extension + "\" files:\nOpen XML and TXT files using Microsoft Internet Explorer.", "Les déclarations sont sauvegardées en fichiers \"*" + extension + "\" :\nOuvrir les fichiers XML et TXT en utilisant Microsoft Internet Explorer", TaxEngineSeverity.Error);
              ZN.Dispose();
              return;
            }
            // Network and removable drives ask for confirmation, and No cancels the save. The
            // English question names the drive kind; the French text is fixed.
            DriveType driveType = KU(fileName);
            string driveKind = "";
            bool english = TaxApplication.taxFormLanguage == TaxFormLanguage.English;
            if (driveType == DriveType.Network)
            {
              driveKind = (english ? "network" : "le réseau");
            }
            else if (driveType == DriveType.Removable)
            {
              driveKind = (english ? "removable" : "amovible");
            }
            if (driveKind.Length > 0)
            {
              string question = (!english) ? "Ne pas sauvegarder la déclaration sur un périphérique réseau ou amovible." : ("You have entered information to save the file on " + driveKind + " drive.  Saving the file on a network or removable drive is not recommended.  Continue with save?");
              if (MessageBox.Show(this, question, "ZenleRex", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
              {
                ZN.Dispose();
                return;
              }
            }
            // The suffix is added only when the name has no dot at all. A name with any dot is
            // kept as typed.
            if (fileName.IndexOf(".") == -1 && !fileName.EndsWith(extension))
            {
              fileName += extension;
            }
            bool counted = false;
            // Runs for a first save (JF null) or a refreshed return, when UF is off or SF is set.
            // A JF of "" from AS or OS is not null, so a plain save after those is not counted.
            // saved is FileFormCount for the name cut at its last ".tax". Hitting ZS() or an
            // inactive or IsHacked trial clamps PF and stops.
            if (!UF || SF != null)
            {
              if (JF == null || B.Refreshed)
              {
                int limit = ZS();
                int saved = 0;
                if (fileName != null)
                {
                  saved = ZenleRex.TaxEngine.ApplicationStorage.FileFormCount(fileName.Substring(0, fileName.LastIndexOf(".tax")));
                }
                if (saved >= limit || PF >= limit || (SF != null && (!SF.IsTrialActive || SF.IsHacked)))
                {
                  PF = limit;
                  GD();
                  string englishText = TaxEngineNLS.ErrorMessage1(MSGID.SaveLimitReached, Convert.ToString(limit));
                  string frenchText = "";
                  if (TaxApplication.taxFormLanguage == TaxFormLanguage.French)
                  {
                    frenchText = englishText;
                    englishText = "";
                  }
                  FW(this, englishText, frenchText, TaxEngineSeverity.Error);
                  ZN.Dispose();
                  return;
                }
              }
            }
            savedPath = fileName;
            // The old file is deleted first so that SQLiteDbDriver starts from an empty file.
            if (File.Exists(fileName))
            {
              File.Delete(fileName);
            }
            KW(true);
            SQLiteDbDriver store = new SQLiteDbDriver(fileName, DW.Password);
            store.Open();
            DW.Save(store);
            // A counted linked return adds two to PF and calls SF.Update() twice, once per return.
            // Refreshed and StoredEntry are cleared even when the count is skipped.
            if (JF == null || B.Refreshed)
            {
              if (!global::A.GD.IsDesignMode || ZenleRex.TaxEngine.ApplicationStorage.CountSaves())
              {
                if (SF != null)
                {
                  SF.Update();
                }
                PF++;
                if (DW.IsLinkedReturns)
                {
                  PF++;
                  if (SF != null)
                  {
                    SF.Update();
                  }
                }
                C = true;
                counted = true;
              }
              B.Refreshed = false;
              B.StoredEntry = -1;
            }
            // JF takes the new path before the spouse is written into the same store.
            JF = fileName;
            if (DW.IsLinkedReturns)
            {
              int spouseIndex = DW.SpouseReturnId;
              if (spouseIndex != -1)
              {
                TaxApplication.EngineForId(spouseIndex).Save(store);
              }
            }
            // HT is created on first use, and each save appends the path, repeats included.
            if (HT == null)
            {
              HT = new System.Collections.Specialized.StringCollection();
            }
            int position = HT.Add(JF);
            // The save directory becomes JF up to its last separator, so VS suggests that
            // directory next time.
            ZenleRex.TaxEngine.ApplicationStorage.TaxFileSaveDir = JF.Substring(0, JF.LastIndexOf(Path.DirectorySeparatorChar));
            string lastName = DW.GetData("Settings", "LastName").ToString();
            string firstName = DW.GetData("Settings", "FirstName").ToString();
            // The title shows the prefix, TAX_YEARST, last and first name and the path. Both
            // branches of the design-mode test give the same prefix.
            Text = (global::A.GD.IsDesignMode ? "ZenleRex " : "ZenleRex ") + TaxEngineManager.TAX_YEARST + " :: " + lastName + " " + firstName + " :: " + JF;
            DW.AddFileToHistory(JF);
            if (counted)
            {
              // left is ZS() minus PF, capped at SF.UsageLeft. For example, 20 and a PF of 6 give
              // 14.
              int left = ZS() - PF;
              if (SF != null)
              {
                if (left > SF.UsageLeft)
                {
                  left = SF.UsageLeft;
                }
              }
              string englishText = TaxEngineNLS.ErrorMessage1(MSGID.SavesRemaining, Convert.ToString(left));
              string frenchText = "";
              if (TaxApplication.taxFormLanguage == TaxFormLanguage.French)
              {
                frenchText = englishText;
                englishText = "";
              }
              if (!UF || SF != null)
              {
                FW(this, englishText, frenchText, TaxEngineSeverity.Information);
              }
            }
          }
          ZN.Dispose();
        }
      }
      catch (Exception ex)
      {
        // A message containing "unable to serialize additional files" is shown through
        // global::A.QW.Z(ex) instead of ex.Message. Both texts add the script version, build date
        // and runtime version. savedPath is still empty if the failure came before a name was
        // accepted.
        if (ex.Message.Contains("unable to serialize additional files"))
        {
          FW(this, "An unexpected error has occured while attempting to save " + savedPath + global::A.QW.Z(ex) + ".\nScript Version " + TaxFormProcessor.CurrentVersion + "; " + TaxFormProcessor.BuildDate + "; .Net Version " + Environment.Version.ToString(), "une erreur inattendue a été identifié alors que vous essayez de sauvegarder" + savedPath + global::A.QW.Z(ex) + ".\nScript Version " + TaxFormProcessor.CurrentVersion + "; " + TaxFormProcessor.BuildDate + "; .Net Version " + Environment.Version.ToString(), TaxEngineSeverity.Error);
        }
        else
        {
          FW(this, "An unexpected error has occured while attempting to save " + savedPath + ": " + ex.Message + ".\nScript Version " + TaxFormProcessor.CurrentVersion + "; " + TaxFormProcessor.BuildDate + "; .Net Version " + Environment.Version.ToString(), "une erreur inattendue a été identifié alors que vous essayez de sauvegarder" + savedPath + " " + ex.Message + ".\nScript Version " + TaxFormProcessor.CurrentVersion + "; " + TaxFormProcessor.BuildDate + "; .Net Version " + Environment.Version.ToString(), TaxEngineSeverity.Error);
        }
        return;
      }
      finally
      {
        KW(false);
      }
    }
  }
}
