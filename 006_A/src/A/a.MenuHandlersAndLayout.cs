/*
 * Holds the save-as, exit, help, zoom and print menu handlers of form a, plus its control layout,
 * two paint handlers and the process entry point. PU sets a culture with a custom number format,
 * runs TaxEngineNLS's static constructor, builds the form and runs it, and DU then creates and
 * docks the controls. RU writes DW, and when the returns are linked also the spouse engine, into a
 * new SQLiteDbDriver file. It then adds the save to PF and sets C. LU runs TU before
 * Application.Exit, and TU writes PF through ApplicationStorage.SaveFormCount only while C is set,
 * then stores the splitter position and window size. EU persists the zoom value UW, and BU and MU
 * both go through IU to open the AJ dialog.
 */
using System;
using System.Net.Http;
using System.IO;
using System.ComponentModel;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Threading;
using System.Linq;
using System.Collections.Generic;

using Microsoft.Win32;
using Crownwood.Magic.Controls;
using Crownwood.Magic.Docking;

using ZenleRex.TaxEngine;

    
namespace A
{
    public partial class a : Form, ITaxReturnsMgr, IFormLinkDriver
    {

      /// <summary>
      /// Save-as handler. It does nothing unless both global::A.GD.IsDesignMode and global::A.GD.IsEmbedded are true. A save that passes
      /// the form-limit check below adds to PF, and sets C so that TU writes PF to storage on exit.
      /// </summary>
      protected void RU() 
      {
         if (!global::A.GD.IsDesignMode || !global::A.GD.IsEmbedded)
            return;  

         // Path starts as a BQ.R value and is replaced by the chosen file name just before the
         // write, so the error message in the catch carries whichever value was current when the
         // exception occurred.
         string Path = BQ.R(82021);

         try
         {
            // SJ is used both for the dialog filter and for the extension appended below, so the
            // filter and the forced extension stay the same.
            ZN.Filter = String.Format(BQ.R(82036), SJ);
            ZN.FileName = VS;

            DialogResult Result;
            
            // If ShowDialog throws, the dialog is shown a second time with AutoUpgradeEnabled off,
            // which makes FileDialog fall back to the older dialog style; an exception from that
            // retry goes to the outer catch.
            try 
            {
                Result = ZN.ShowDialog(this);
            }
            catch(System.Exception) 
            {
                ZN.AutoUpgradeEnabled = false;
                Result = ZN.ShowDialog(this);
            }

            if (Result == DialogResult.OK)
            {
               String FileName = ZN.FileName;
               
               // A null or empty name after OK skips the limit check and the write entirely, and
               // control drops to ZN.Dispose.
               if (FileName != null && FileName.Length != 0)
               { 
                  string Ext = String.Format(BQ.R(82005), SJ);
                  // Ext is appended only when the name contains no BQ.R(7830) text and does not
                  // already end with Ext; a name that already holds that text is kept exactly as
                  // typed.
                  if (FileName.IndexOf(BQ.R(7830)) == -1 && !FileName.EndsWith(Ext))
                      FileName += Ext;

                  bool DoCount = false;

                  // check licensing
                  if (!this.UF || this.SF != null)
                  {
                     // The limit check runs only when JF is null or B.Refreshed is true, which is
                     // the same guard that later decides whether the save is counted.
                     if (this.JF == null || B.Refreshed == true)
                     {                    
                         int UsageCount = ZS();
                         // A save is refused once PF has reached ZS(): with ZS() at 5, a PF of 5
                         // stops here and a PF of 4 passes. When SF is set, an inactive trial or
                         // IsHacked also refuses the save, whatever PF is.
                         if (PF >= UsageCount || (this.SF != null && (!this.SF.IsTrialActive || this.SF.IsHacked)))
                         {
                             string MsgErr3 = TaxEngineNLS.ErrorMessage1(MSGID.FormLimitReached, Convert.ToString(UsageCount));
                             string MsgErr4 = String.Empty;
                            
                             // FW takes two message variants. For French the text goes into the
                             // second slot and the first is left empty, the same swap used for the
                             // remaining-forms message below.
                             if (TaxApplication.taxFormLanguage == TaxFormLanguage.French) 
                             {
                                 MsgErr4 = MsgErr3;
                                 MsgErr3 = String.Empty;
                             }
                            
                             this.FW(this, MsgErr3, MsgErr4, TaxEngineSeverity.Error);
                            
                             // On a refused save ZN is disposed and the method returns before any
                             // file is deleted or written.
                             ZN.Dispose();                    
                             return;
                         }
                     }
                  }
               
                  // Path now names the target file, so any failure in the delete or the writes
                  // below reports that file.
                  Path = FileName;
					
                  // if file exists, delete it
                  if (System.IO.File.Exists(FileName))
                     System.IO.File.Delete(FileName);

                  // The page is filled by DW.Save and, when DW.IsLinkedReturns holds, also by TaxApplication.EngineForId(FormID).Save.
                  // NewPage.C() is called only after both writes.
                  SQLiteDbDriver NewPage = new SQLiteDbDriver(FileName);
                  
                  NewPage.Open();
                  NewPage.Open();

                  // DW writes first and the spouse engine writes into the same page afterwards, so
                  // both returns end up in one file.
                  DW.Save(NewPage);

                  if (DW.IsLinkedReturns) 
                  {
                     int FormID = DW.SpouseReturnId;
                     // A FormID of -1 skips the second write. The counter at 133 still advances by
                     // two whenever DW.IsLinkedReturns holds.
                     if (FormID != -1) 
                     {
                        TaxApplication.EngineForId(FormID).Save(NewPage);
                     }
                  }
                  
                  NewPage.Close();
                        
                  // This is the same JF / B.Refreshed guard as the limit check, so a save that
                  // skipped the check is also not counted.
                  if (this.JF == null || this.B.Refreshed == true) 
                  {
                    // The counter advances only when global::A.GD.IsDesignMode is false or ApplicationStorage.CountSaves()
                    // returns true. Otherwise the file is still written but nothing is counted,
                    // and no remaining-forms message appears.
                    if (!global::A.GD.IsDesignMode || ZenleRex.TaxEngine.ApplicationStorage.CountSaves())
                    {
                      if (this.SF != null)
                          SF.Update();

                      // One save adds 1 to PF, or 2 when DW.IsLinkedReturns holds. SF.Update() runs before each
                      // increment.
                      PF++;
                                    
                      if (DW.IsLinkedReturns) 
                      {
                          PF++;

                          if (this.SF != null)
                              SF.Update();
                      }
                                
                      // Setting C is what makes TU persist PF on exit; without it the new count
                      // would live only in memory.
                      C = true;
                        
                      // allow it
                      DoCount = true;
                    }
                  }
               
                  if (DoCount) 
                  {
                      // Worked example: ZS() gives 10 and PF is 7 after this save, so 3 remain.
                      // When SF is set and SF.UsageLeft is 2, the shown value is capped to 2.
                      int RemainingForms = ZS() - PF;
                      if (this.SF != null)
                      {
                         if (RemainingForms > SF.UsageLeft)
                             RemainingForms = SF.UsageLeft;
                      }
                          
                      string MsgErr1 = TaxEngineNLS.ErrorMessage1(MSGID.FormsRemaining, Convert.ToString(RemainingForms));
                      string MsgErr2 = String.Empty;
                     
                      if (TaxApplication.taxFormLanguage == TaxFormLanguage.French) 
                      {
                          MsgErr2 = MsgErr1;
                          MsgErr1 = String.Empty;
                      }
                     
                      // The notice uses the same !UF || SF != null test that gates the limit
                      // check, so when that test fails PF still advances but nothing is shown.
                      if (!this.UF || this.SF != null)
                      {                  
                          this.FW(this, MsgErr1, MsgErr2, TaxEngineSeverity.Information);
                      }
                  }                
               }
               // Reached after every OK result, including one with an empty file name.
               ZN.Dispose();
            }
         }
         catch (Exception e)  
         {             
             // Both message variants carry the path, the exception text, TaxFormProcessor.CurrentVersion, TaxFormProcessor.BuildDate and the CLR
             // version.
             this.FW(this, BQ.R(85166) + Path + BQ.R(85112) + e.Message + BQ.R(85071) + TaxFormProcessor.CurrentVersion + BQ.R(84922) + TaxFormProcessor.BuildDate + BQ.R(84939) + Environment.Version.ToString(), BQ.R(84990) + Path + BQ.R(85147) + e.Message + BQ.R(85071) + TaxFormProcessor.CurrentVersion + BQ.R(84922) + TaxFormProcessor.BuildDate + BQ.R(84939) + Environment.Version.ToString(), TaxEngineSeverity.Error);                      
         }
      }

      /// <summary>
      /// Prepares the exit and returns false to cancel it. It may ask for a login, repeats JS()
      /// while XF.V is nonzero, writes PF when C is set, and saves the window geometry.
      /// </summary>
      private bool TU()
      {
          // Any exception while reading these settings or showing OJ is swallowed, and the exit
          // continues with the JS loop below.
          try
          {
              string UserMode = ApplicationStorage.GetProperty(BQ.R(85249));
              string LoginName = DW.GetString(BQ.R(14631), BQ.R(21939));
              bool IsPreparer = false;
              string PreparerLoginName = "";

              if (DW.Edition.Equals(BQ.R(9470)))
              {
                  IsPreparer = true;
                  PreparerLoginName = DW.GetString(BQ.R(21981), BQ.R(85286));
              }
              
              // The login prompt is considered only while XF exists with a nonzero V, and only
              // when UserMode is missing or differs from BQ.R(16469), or when EW is set.
              if ((UserMode == null || !UserMode.Equals(BQ.R(16469)) || EW) && XF != null && XF.V != 0)
              {
                  // A name shorter than four characters counts as missing, so "abc" (length 3)
                  // brings up OJ. In the BQ.R(9470) edition the preparer name is checked the same
                  // way. Cancelling OJ aborts the exit.
                  if (LoginName.Length < 4 || (IsPreparer && PreparerLoginName.Length < 4))
                  {
                      OJ LoginDialog = new OJ();                      
                      if (LoginDialog.ShowDialog(this) == DialogResult.Cancel)
                      {
                          LoginDialog.Dispose();
                          return false;
                      }
                  }
              }
          }
          catch (System.Exception)
          {
          }
          
          // JS() is called again and again until XF becomes null or XF.V becomes 0, and a false
          // from JS cancels the exit. The loop ends only if JS changes XF or XF.V.
          while (XF != null && XF.V != 0)
              if (!this.JS())
                  return false;            

          // PF is written only after RU set C. Clearing C means a second TU call does not write
          // the same count again.
          if (C) 
          {
              ZenleRex.TaxEngine.ApplicationStorage.SaveFormCount(PF);
              C = false;
          }
  
          // The splitter distance and window size are stored as strings under BQ.R keys on every
          // exit that gets this far.
          ZenleRex.TaxEngine.ApplicationStorage.SetProperty(BQ.R(66413), Convert.ToString(GR.SplitterDistance));
          ZenleRex.TaxEngine.ApplicationStorage.SetProperty(BQ.R(66383), Convert.ToString(this.Size.Width));
          ZenleRex.TaxEngine.ApplicationStorage.SetProperty(BQ.R(66398), Convert.ToString(this.Size.Height));

          return true;      
      }

      /// <summary>
      /// Exit menu handler; if TU returns false, the application keeps running.
      /// </summary>
      protected void LU(object K, EventArgs N) 
      {      
         if (!this.TU())
             return;
                  
         Application.Exit();
      }

      /// <summary>
      /// Shows NE modally; the dialog result is not used and the dialog is disposed at once.
      /// </summary>
      protected void GU(object K, EventArgs N) 
      {
         NE Dlg = new NE();
         DialogResult R = Dlg.ShowDialog(this);
         Dlg.Dispose();
      }
      
      /// <summary>
      /// Passes the sender and arguments unchanged to KX.
      /// </summary>
      protected void WU(object K, EventArgs N) 
      {
         this.KX(K, N);                 
      }

      /// <summary>
      /// TU here is a type name, not the method above. The instance is opened with Show and is
      /// neither kept nor disposed by this handler.
      /// </summary>
      protected void JU(object K, EventArgs N) 
      {
         TU F = new TU();         
         F.Show();
      }

      /// <summary>
      /// HU, SU and UU differ only in the topic id. The help file depends on TaxApplication.taxFormLanguage: Individual uses
      /// one file and every other mode uses the other.
      /// </summary>
      protected void HU(object K, EventArgs N ) 
      {
         string HelpP = ApplicationStorage.InstallDir;
         if (TaxApplication.taxFormLanguage == TaxFormLanguage.English)
            HelpP += BQ.R(78793);
         else
            HelpP += BQ.R(78842);
         // Swapping backslashes for Path.DirectorySeparatorChar lets a path written with Windows
         // separators work where the separator differs; on Windows it changes nothing.
         HelpP = HelpP.Replace('\\', Path.DirectorySeparatorChar);
         // BQ.R(78891) is prefixed to the file path and the topic id comes from BQ.R(85305); SU
         // and UU build the same path with ids 85314 and 85323.
         Help.ShowHelp(this, BQ.R(78891) + HelpP, HelpNavigator.TopicId, BQ.R(85305));                  
      }
      
      private void SU(object K, EventArgs N)
      {
         string HelpP = ApplicationStorage.InstallDir;
         if (TaxApplication.taxFormLanguage == TaxFormLanguage.English)
            HelpP += BQ.R(78793);
         else
            HelpP += BQ.R(78842);
         HelpP = HelpP.Replace('\\', Path.DirectorySeparatorChar);
         Help.ShowHelp(this, BQ.R(78891) + HelpP, HelpNavigator.TopicId, BQ.R(85314));                          
      }
      
      private void UU(object K, EventArgs N) 
      {
         string HelpP = ApplicationStorage.InstallDir;
         if (TaxApplication.taxFormLanguage == TaxFormLanguage.English)
            HelpP += BQ.R(78793);
         else
            HelpP += BQ.R(78842);
         HelpP = HelpP.Replace('\\', Path.DirectorySeparatorChar);
         Help.ShowHelp(this, BQ.R(78891) + HelpP, HelpNavigator.TopicId, BQ.R(85323));                          
      }

      protected void EU(object K, EventArgs N) 
      {
         ToolStripMenuItem Itm = K as ToolStripMenuItem;
         
         // A sender that is not a ToolStripMenuItem leaves the checked item and UW unchanged, but
         // UW is still saved and the form is still refreshed.
         if (Itm != null)
         {
             // AF must already hold the previously checked item. Unchecking it before checking Itm
             // keeps exactly one zoom item checked.
             AF.Checked = false;
             
             AF = Itm;
             Itm.Checked = true;
             
             // Itm.Tag must be non-null or ToString throws. A tag that matches none of the six
             // values leaves UW as it was; a tag equal to BQ.R(72713) gives UW 150, which is
             // stored as "150".
             string Go = Itm.Tag.ToString();
             
             if (Go == BQ.R(72694))
                 UW = 75;
             else if (Go == BQ.R(72699))
                 UW = 100;
             else if (Go == BQ.R(72706))
                 UW = 125;
             else if (Go == BQ.R(72713))
                 UW = 150;
             else if (Go == BQ.R(72720))
                 UW = 175;
             else if (Go == BQ.R(72727))
                 UW = 200;
         }      
         
         ZenleRex.TaxEngine.ApplicationStorage.SetProperty(BQ.R(85332), Convert.ToString(UW));

         // Refresh repaints the form and its children so the new UW takes effect.
         Refresh();
      }

      /// <summary>
      /// JR is the container that XN, DN and YN were created with in DU, so disposing JR disposes
      /// them as well. D, Z and every entry of P are disposed directly and are assumed non-null;
      /// only JR is null-checked.
      /// </summary>
      protected override void Dispose(bool disposing) 
      {
         if (disposing) 
         {
            if (JR != null) 
            {
               JR.Dispose();
            }

            this.D.Dispose();
            this.Z.Dispose();

            for (int i = 0; i < this.P.Length; i++) 
               this.P[i].Dispose();      
         }
         
         base.Dispose(disposing);
      }

      #region Windows Form Designer generated code
      private void DU() 
      {
         // JR must exist first because the ImageList, MainMenu and Timer constructors below take
         // it as their container.
         JR = new System.ComponentModel.Container();
         System.ComponentModel.ComponentResourceManager Manager = new System.ComponentModel.ComponentResourceManager(typeof(a));

         MF = new System.Windows.Forms.MenuStrip();
         FN = new System.Windows.Forms.StatusBar();

         RN = new Crownwood.Magic.Controls.TabControl();
         XN = new System.Windows.Forms.ImageList(this.JR);

         TN = new Crownwood.Magic.Controls.TabPage();
         HN = new Crownwood.Magic.Controls.TabbedGroups();
         GN = new Crownwood.Magic.Controls.TabPage();
         UN = new Crownwood.Magic.Controls.TabbedGroups();
         WN = new Crownwood.Magic.Controls.TabPage();
         EN = new Crownwood.Magic.Controls.TabbedGroups();
         JN = new Crownwood.Magic.Controls.TabPage();
         MN = new System.Windows.Forms.GroupBox();
         this.KR = new System.Windows.Forms.GroupBox();
         VN = new System.Windows.Forms.CheckBox();
         IN = new Crownwood.Magic.Controls.TabPage();
         AN = new Crownwood.Magic.Controls.TabPage();
         CN = new Crownwood.Magic.Controls.TabPage();
         DN = new System.Windows.Forms.MainMenu(this.JR);
         ZN = new System.Windows.Forms.SaveFileDialog();
         PN = new System.Windows.Forms.OpenFileDialog();
         YN = new System.Windows.Forms.Timer(this.JR);
         FR = new System.Windows.Forms.TabControl();
         NR = new System.Windows.Forms.TabPage();
         WR = new System.Windows.Forms.RichTextBox();
         GR = new System.Windows.Forms.SplitContainer();

         QN = new RU();
         // Layout is suspended and ISupportInitialize.BeginInit is called before any property is
         // set, and the matching ResumeLayout and EndInit calls at the end let layout run once
         // with all values in place.
         RN.SuspendLayout();

         TN.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(HN)).BeginInit();
         GN.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(UN)).BeginInit();
         WN.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(EN)).BeginInit();
         JN.SuspendLayout();
         MN.SuspendLayout();
         FR.SuspendLayout();
         NR.SuspendLayout();
         GR.Panel1.SuspendLayout();
         GR.Panel2.SuspendLayout();
         GR.SuspendLayout();
         SuspendLayout();
         
         MF.BackColor = System.Drawing.Color.White;
         MF.Font = new System.Drawing.Font(BQ.R(7913), 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
         MF.Location = new System.Drawing.Point(0, 0);
         MF.Name = BQ.R(85355);         
         MF.Size = new System.Drawing.Size(1120, 24);
         MF.TabIndex = 0;
         MF.Text = BQ.R(85355);

         // The vertical stack adds up to the client height: MF covers 0–24, QN 24–90, GR 90–903
         // and FN 903–925, for 925 in total.
         FN.Location = new System.Drawing.Point(0, 903);
         FN.Name = BQ.R(85380);
         FN.Font = new System.Drawing.Font(BQ.R(7913), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
         FN.Size = new System.Drawing.Size(1120, 22);
         FN.TabIndex = 1;
         FN.Text = BQ.R(14667);

         RN.AutoScroll = true;
         RN.BackColor = System.Drawing.SystemColors.Window;
         RN.Dock = System.Windows.Forms.DockStyle.Fill;
         RN.IDEPixelArea = true;
         RN.ImageList = this.XN;         
         RN.Location = new System.Drawing.Point(0, 0);
         RN.Name = BQ.R(85401);
         RN.SelectedIndex = 0;
         RN.SelectedTab = TN;
         RN.Size = new System.Drawing.Size(1120, 695);         
         RN.TabIndex = 99;
         RN.TabPages.AddRange(new Crownwood.Magic.Controls.TabPage[] { GN, WN, JN, IN });

         // The image strip is loaded from the form's resources, and 25 key names are then given to
         // indexes 0 to 24; TN and GN use image 4 and WN uses image 5.
         XN.ImageStream = ((System.Windows.Forms.ImageListStreamer)(Manager.GetObject(BQ.R(85424))));
         XN.TransparentColor = System.Drawing.Color.Transparent;
         XN.Images.SetKeyName(0, BQ.R(82792));
         XN.Images.SetKeyName(1, BQ.R(82833));
         XN.Images.SetKeyName(2, BQ.R(82872));
         XN.Images.SetKeyName(3, BQ.R(82911));
         XN.Images.SetKeyName(4, BQ.R(82950));
         XN.Images.SetKeyName(5, BQ.R(82989));
         XN.Images.SetKeyName(6, BQ.R(83028));
         XN.Images.SetKeyName(7, BQ.R(83067));
         XN.Images.SetKeyName(8, BQ.R(83106));
         XN.Images.SetKeyName(9, BQ.R(83145));
         XN.Images.SetKeyName(10, BQ.R(83186));
         XN.Images.SetKeyName(11, BQ.R(83227));
         XN.Images.SetKeyName(12, BQ.R(83266));
         XN.Images.SetKeyName(13, BQ.R(83305));
         XN.Images.SetKeyName(14, BQ.R(83344));
         XN.Images.SetKeyName(15, BQ.R(83383));
         XN.Images.SetKeyName(16, BQ.R(83422));
         XN.Images.SetKeyName(17, BQ.R(83461));
         XN.Images.SetKeyName(18, BQ.R(83500));
         XN.Images.SetKeyName(19, BQ.R(83539));
         XN.Images.SetKeyName(20, BQ.R(83578));
         XN.Images.SetKeyName(21, BQ.R(83617));
         XN.Images.SetKeyName(22, BQ.R(83656));
         XN.Images.SetKeyName(23, BQ.R(83695));
         XN.Images.SetKeyName(24, BQ.R(83734));
         
         TN.AutoScroll = true;
         TN.Controls.Add(HN);
         TN.ImageIndex = 4;
         TN.Location = new System.Drawing.Point(0, 0);
         TN.Name = BQ.R(85469);
         TN.Size = new System.Drawing.Size(1120, 670);
         TN.TabIndex = 0;
         TN.Title = BQ.R(85494);
                  
         HN.AllowDrop = true;
         HN.Dock = System.Windows.Forms.DockStyle.Fill;
         HN.AtLeastOneLeaf = true;
         HN.Location = new System.Drawing.Point(0, 0);
         HN.Name = BQ.R(85515);
         HN.ResizeBarColor = System.Drawing.SystemColors.Control;
         HN.ProminentLeaf = null;
         HN.Size = new System.Drawing.Size(1120, 670);
         HN.TabIndex = 0;
         
         GN.AutoScroll = true;
         GN.Controls.Add(UN);
         GN.ImageIndex = 4;
         GN.Location = new System.Drawing.Point(0, 0);
         GN.Name = BQ.R(85548);
         GN.Selected = false;
         GN.Size = new System.Drawing.Size(1120, 670);
         GN.TabIndex = 1;
         GN.Title = BQ.R(85585);

         UN.AllowDrop = true;
         UN.Dock = System.Windows.Forms.DockStyle.Fill;
         UN.AtLeastOneLeaf = true;
         UN.Location = new System.Drawing.Point(0, 0);
         UN.Name = BQ.R(85612);
         UN.ResizeBarColor = System.Drawing.SystemColors.Control;
         UN.ProminentLeaf = null;
         UN.Size = new System.Drawing.Size(1120, 670);
         UN.TabIndex = 0;

         WN.AutoScroll = true;
         WN.Controls.Add(EN);
         WN.ImageIndex = 5;
         WN.Location = new System.Drawing.Point(0, 0);
         WN.Name = BQ.R(85657);
         WN.Selected = false;
         WN.Size = new System.Drawing.Size(1120, 670);
         WN.TabIndex = 2;
         WN.Title = BQ.R(85700);

         EN.AllowDrop = true;
         EN.Dock = System.Windows.Forms.DockStyle.Fill;
         EN.AtLeastOneLeaf = true;
         EN.Location = new System.Drawing.Point(0, 0);
         EN.Name = BQ.R(85733);
         EN.ResizeBarColor = System.Drawing.SystemColors.Control;
         EN.ProminentLeaf = null;
         EN.Size = new System.Drawing.Size(1120, 670);
         EN.TabIndex = 0;

         JN.AutoScroll = true;
         JN.BackColor = System.Drawing.SystemColors.Window;
         JN.Controls.Add(MN);
         JN.Icon = ((System.Drawing.Icon)(Manager.GetObject(BQ.R(85784))));
         JN.Location = new System.Drawing.Point(0, 0);
         JN.Name = BQ.R(85821);
         JN.Selected = false;
         JN.Size = new System.Drawing.Size(1120, 670);
         JN.TabIndex = 3;
         JN.Title = BQ.R(85848);

         MN.Controls.Add(this.KR);
         MN.Controls.Add(VN);
         MN.Dock = System.Windows.Forms.DockStyle.Left;
         MN.Location = new System.Drawing.Point(0, 0);
         MN.Name = BQ.R(85863);
         MN.Size = new System.Drawing.Size(112, 670);
         MN.TabIndex = 0;
         MN.TabStop = false;
         // MN and KR are painted by XU and ZU with a gradient instead of their default background.
         MN.Paint += new System.Windows.Forms.PaintEventHandler(this.XU);

         this.KR.Location = new System.Drawing.Point(0, 55);
         this.KR.Name = BQ.R(85892);
         this.KR.Size = new System.Drawing.Size(112, 300);
         this.KR.TabIndex = 1;
         this.KR.TabStop = false;
         this.KR.Paint += new System.Windows.Forms.PaintEventHandler(this.ZU);

         VN.BackColor = System.Drawing.Color.Transparent;
         VN.Location = new System.Drawing.Point(8, 16);
         VN.Name = BQ.R(85923);
         VN.Size = new System.Drawing.Size(88, 40);
         VN.TabIndex = 0;
         VN.Text = BQ.R(85944);
         VN.UseVisualStyleBackColor = false;
         // Changes to VN's check state go to ZD.
         VN.CheckedChanged += new System.EventHandler(this.ZD);

         IN.BackColor = System.Drawing.Color.WhiteSmoke;
         IN.Location = new System.Drawing.Point(0, 0);
         IN.Name = BQ.R(85975);
         IN.Selected = false;
         IN.Size = new System.Drawing.Size(1120, 670);
         IN.TabIndex = 4;
         IN.Title = BQ.R(85994);
         
         AN.Location = new System.Drawing.Point(0, 0);
         AN.Name = BQ.R(86015);
         AN.Selected = false;
         AN.Size = new System.Drawing.Size(1120, 814);
         AN.TabIndex = 5;
         AN.Title = BQ.R(72985);

         CN.AutoScroll = true;
         CN.BackColor = System.Drawing.SystemColors.Control;
         CN.Dock = System.Windows.Forms.DockStyle.Fill;
         CN.Location = new System.Drawing.Point(0, 0);
         CN.Name = BQ.R(86032);
         CN.Selected = false;
         CN.Size = new System.Drawing.Size(1120, 814);
         CN.TabIndex = 6;
         CN.Title = BQ.R(86055);  
         
         FR.Alignment = System.Windows.Forms.TabAlignment.Left;         
         FR.Controls.Add(NR);
         FR.Dock = System.Windows.Forms.DockStyle.Fill;
         FR.Font = new System.Drawing.Font(BQ.R(7913), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         FR.Location = new System.Drawing.Point(0, 0);
         FR.Multiline = true;
         FR.Name = BQ.R(86082);
         FR.SelectedIndex = 0;
         FR.Size = new System.Drawing.Size(1120, 114);
         FR.TabIndex = 6;

         NR.Controls.Add(WR);
         NR.Location = new System.Drawing.Point(25, 4);
         NR.Name = BQ.R(86105);         
         NR.Padding = new System.Windows.Forms.Padding(3);
         NR.Size = new System.Drawing.Size(1091, 106);
         NR.TabIndex = 0;
         NR.Text = BQ.R(86122);
         NR.UseVisualStyleBackColor = true;

         WR.BackColor = System.Drawing.SystemColors.Window;
         WR.BulletIndent = 3;
         WR.Dock = System.Windows.Forms.DockStyle.Fill;
         WR.Font = new System.Drawing.Font(BQ.R(7913), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         WR.Location = new System.Drawing.Point(3, 3);
         WR.Name = BQ.R(86139);
         WR.ReadOnly = true;
         WR.Size = new System.Drawing.Size(1085, 100);
         WR.TabIndex = 0;
         WR.Text = BQ.R(2328);
         
         GR.Dock = System.Windows.Forms.DockStyle.Fill;
         GR.Location = new System.Drawing.Point(0, 90);
         GR.Name = BQ.R(86178);         
         GR.Orientation = System.Windows.Forms.Orientation.Horizontal;         
         GR.Panel1.Controls.Add(RN);
         GR.Panel2.Controls.Add(FR);
         GR.Size = new System.Drawing.Size(1120, 813);
         // Panel1 gets 695, the default splitter width takes 4 and Panel2 gets 114 (695 + 4 + 114
         // = 813), which matches GR's height and FR's 114.
         GR.SplitterDistance = 695;
         GR.TabIndex = 100;

         QN.TN = System.Drawing.Color.RoyalBlue;
         QN.HN = 1;
         QN.Dock = System.Windows.Forms.DockStyle.Top;
         QN.Location = new System.Drawing.Point(0, 24);         
         QN.Name = BQ.R(86209);
         QN.Size = new System.Drawing.Size(1120, 66);
         QN.TabIndex = 5;
         
         this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
         this.BackColor = System.Drawing.Color.White;
         this.ClientSize = new System.Drawing.Size(1120, 925);
         
         // GR, the Fill control, is added first, so WinForms docks it last and it takes whatever
         // space MF, QN and FN leave.
         this.Controls.Add(GR);
         this.Controls.Add(FN);
         this.Controls.Add(QN);
         this.Controls.Add(MF);         
         this.Menu = DN;
         this.Name = BQ.R(86228);                           
         this.Text = BQ.R(72474);
         
         // YU handles Load.
         this.Load += new EventHandler(this.YU);
         
         RN.ResumeLayout(false);         
         ((System.ComponentModel.ISupportInitialize)(HN)).EndInit();         
         GN.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(UN)).EndInit();         
         WN.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(EN)).EndInit();         
         JN.ResumeLayout(false);
         MN.ResumeLayout(false);
         FR.ResumeLayout(false);
         NR.ResumeLayout(false);
         GR.Panel1.ResumeLayout(false);
         GR.Panel2.ResumeLayout(false);
         GR.ResumeLayout(false);
         ResumeLayout(false);               
         // PerformLayout applies the layout that stayed pending while layout was suspended.
         PerformLayout();                      
      }
      #endregion

      /// <summary>
      /// Fills all of MN with a horizontal gradient running from TabControl.ThemeColor on the left
      /// to white on the right; ZU does the same for KR.
      /// </summary>
      private void XU(object K, PaintEventArgs N) 
      {
         Graphics g = N.Graphics;
         Rectangle rect = new Rectangle(0, 0, this.MN.Size.Width, this.MN.Size.Height);
         Brush b = new System.Drawing.Drawing2D.LinearGradientBrush(rect, Crownwood.Magic.Controls.TabControl.ThemeColor, Color.White, System.Drawing.Drawing2D.LinearGradientMode.Horizontal);
         g.FillRectangle(b, rect);	
      }

      private void ZU(object K, PaintEventArgs N) 
      {
         Graphics g = N.Graphics;
         Rectangle rect = new Rectangle(0, 0, this.KR.Size.Width, this.KR.Size.Height);
         Brush b = new System.Drawing.Drawing2D.LinearGradientBrush(rect, Crownwood.Magic.Controls.TabControl.ThemeColor, Color.White, System.Drawing.Drawing2D.LinearGradientMode.Horizontal);
         g.FillRectangle(b, rect);	
      }

      /// <summary>
      /// STAThread is required because WinForms dialogs and drag-and-drop rely on COM in a
      /// single-threaded apartment.
      /// </summary>
      [STAThread]
      static void PU(string[] Args)
      {
         a Form = null;
          
         try 
         {
            System.Globalization.CultureInfo SCI = null;

            // General culture specifications ...

            System.Globalization.NumberFormatInfo NFI = new System.Globalization.NumberFormatInfo();
            // Only NumberFormat is replaced. It gets its decimal separator, group separator and
            // currency symbol from BQ.R and two decimal digits, while all other culture settings
            // stay those of the current culture.
            NFI.NumberDecimalSeparator = BQ.R(7830);            
            NFI.NumberGroupSeparator = BQ.R(82066);            
	        NFI.NumberDecimalDigits = 2;
            NFI.CurrencySymbol = BQ.R(7833);
                        
            try 
            {   
               // If building the culture from the current LCID throws, SCI stays null and the
               // culture is rebuilt from Application.CurrentCulture.Name; an exception there
               // reaches the outer catch.
               SCI = new System.Globalization.CultureInfo(System.Globalization.CultureInfo.CurrentCulture.LCID);
               SCI.NumberFormat = NFI;
            }
            catch (System.Exception) 
            {                    
            }
            
            if (SCI != null) 
               System.Windows.Forms.Application.CurrentCulture = SCI;
            else
            {
               SCI = new System.Globalization.CultureInfo(System.Windows.Forms.Application.CurrentCulture.Name);
               SCI.NumberFormat = NFI;
               System.Windows.Forms.Application.CurrentCulture = SCI;
            }

            System.Windows.Forms.Application.EnableVisualStyles();
            // DoEvents handles pending messages after visual styles are enabled and before the
            // form is built.
            System.Windows.Forms.Application.DoEvents();
            
            // The message catalogue (TaxEngineNLS, the twin of QNR) is made ready before the form is built.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TaxEngineNLS).TypeHandle);
                       
            // Run blocks until the main form closes, so the catch also receives exceptions that
            // escape the message loop.
            Form = new a(Args);
            System.Windows.Forms.Application.Run(Form);

         } 
         catch (System.Exception e) 
         {             
             // Form is non-null only after the constructor returned, so FS is called only on a
             // fully built form.
             if (Form != null)
                Form.FS();

             // An exception whose message equals BQ.R(86253) or contains BQ.R(86272) ends the
             // process silently. Any other exception shows BX with its message, source and stack
             // trace.
             if (!e.Message.Equals(BQ.R(86253))) 
             {
                 if (!e.Message.Contains(BQ.R(86272)))
                 {
                     BX Dialg = new BX(BQ.R(86335) + e.Message + BQ.R(86370) + e.Source + BQ.R(86405) + e.StackTrace);
                     Dialg.ShowDialog();
                     Dialg.Dispose();
                 }
             }	     
         }
      }

      /// <summary>
      /// Bound to Load in DU; the body is empty.
      /// </summary>
      private void YU(object K, EventArgs N) 
      {
      }

      private void BU(object K, EventArgs N) 
      {                 
          IU(true, false);
      }

      private void MU(object K, EventArgs N) 
      {
          IU(false, false);             
      }

      /// <summary>
      /// Shared by BU, which passes Print = true, and MU, which passes Print = false. The routine
      /// stops unless RS() returns Yes and DW.CanPrint holds.
      /// </summary>
      private void IU(bool Print, bool Publish)
      {
        // IsIndividual is true only for English and selects which message pair is shown below.
        bool IsIndividual = TaxApplication.taxFormLanguage == TaxFormLanguage.English;
        
        // Nothing happens unless RS() returns Yes, and then only while DW.CanPrint holds.
        if (this.RS() != System.Windows.Forms.DialogResult.Yes) 
            return;
        
        if (!DW.CanPrint)
            return;            
          
        // When R is set, only an information box is shown and AJ is never opened.
        if (R) 
        {
           if (IsIndividual)
               MessageBox.Show(this, BQ.R(86430), BQ.R(87344), MessageBoxButtons.OK, MessageBoxIcon.Information);
           else
               MessageBox.Show(this, BQ.R(87427), BQ.R(88251), MessageBoxButtons.OK, MessageBoxIcon.Information);
          
           return;
        }

        // Because of the return above, R is always false when it is passed to AJ here.
        AJ Dialog = new AJ(DW, B, QF, BF, R, Print, Publish);
        
        DialogResult Result = Dialog.ShowDialog(this);
        
        // QH takes priority over MH: ZW gets QH with true, or else MH with false, and nothing
        // happens when both are null or empty. The dialog result itself is not used.
        if (Dialog.QH != null && Dialog.QH.Count > 0)          
            ZW(Dialog.QH, true);          
        else
        if (Dialog.MH != null && Dialog.MH.Count > 0)          
            ZW(Dialog.MH, false);          
                
        Dialog.Dispose();
      }

      private void AU(string NameAssigned, string TitleName) 
      {
         // The English message is formatted with NameAssigned and the other language with
         // TitleName.
         if (TaxApplication.taxFormLanguage == TaxFormLanguage.English) 
            MessageBox.Show(this, String.Format(BQ.R(88360), NameAssigned), BQ.R(89446), MessageBoxButtons.OK, MessageBoxIcon.Information);
         else
            MessageBox.Show(this, String.Format(BQ.R(89481), TitleName), BQ.R(90293), MessageBoxButtons.OK, MessageBoxIcon.Information);

         // MessageBox.Show is modal, so FX starts only after the message is dismissed. A new
         // Thread is a foreground thread by default, so the process does not end until FX returns.
         Thread PushThread = new Thread(new ThreadStart(FX));
         PushThread.Start();
      }
    }
}
