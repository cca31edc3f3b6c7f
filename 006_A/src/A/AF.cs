/*
 * Builds the window's menu bar and switches the window between two layouts. GJ runs only while ZF
 * is set: it clears ZF, restores the stored size and splitter position, and shows the GN, WN and
 * JN tab pages, plus CN when CN has controls. WJ sets ZF again, calls XW on QF and BF and clears
 * them, collapses GR's second panel and leaves only IN, plus CN under global::A.GD.IsDesignMode.
 * JJ assembles MF from UJ, DJ, XJ, ZJ and others, then calls HJ(false). HJ finds its items by
 * position in MF and in the File menu, so the orders in JJ and UJ must match it. The handlers at
 * the end open modal dialogs and dispose them, and QJ and MJ show BJ's notice instead under
 * TaxApplication.IsFreeVersion().
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace A{
    public partial class a: Form, ITaxReturnsMgr, IFormLinkDriver {
        /// <summary>
        /// Does its work only while ZF is set, which WJ does; a call with ZF false returns at once.
        /// The outer try catches every exception, so a failure midway leaves the layout partly
        /// rebuilt instead of propagating.
        /// </summary>
        private void GJ() {
            if (!this.ZF) {
                return;
            }
            try {
                // ZF is cleared before any step that can throw, so even when something later
                // fails, a repeat call returns early until WJ sets ZF again.
                this.ZF = !true;
                // The current size is the fallback, and each stored property replaces only its own
                // dimension. For example, an 800 by 600 window with a stored width of "1024" and a
                // missing or unparsable height becomes 1024 by 600.
                int width = this.Size.Width;
                int height = this.Size.Height;
                string storedValue = ZenleRex.TaxEngine.ApplicationStorage.GetProperty(BQ.R(66383));
                if (!String.IsNullOrEmpty(storedValue)) {
                    int storedWidth = 0;
                    if (int.TryParse(storedValue, out storedWidth)) {
                        width = storedWidth;
                    }
                }
                storedValue = ZenleRex.TaxEngine.ApplicationStorage.GetProperty(BQ.R(66398));
                if (!String.IsNullOrEmpty(storedValue)) {
                    int storedHeight = 0;
                    if (int.TryParse(storedValue, out storedHeight)) {
                        height = storedHeight;
                    }
                }
                this.Size = new System.Drawing.Size(width, height);
                // The tab set is rebuilt from scratch. This replaces whatever WJ left, which is
                // IN, plus CN under design mode.
                this.RN.TabPages.Clear();
                // CN is offered only when it already holds controls; an empty CN is left out of
                // the tab set.
                if (this.CN.Controls.Count != 0) {
                    this.RN.TabPages.AddRange(new Crownwood.Magic.Controls.TabPage[] { this.GN, this.WN, this.JN, this.CN });
                } else {
                    this.RN.TabPages.AddRange(new Crownwood.Magic.Controls.TabPage[] { this.GN, this.WN, this.JN });
                }
                // Reverses WJ's collapse of GR's second panel.
                this.GR.Panel2Collapsed = false;
                // After Clear the selection is empty, so SelectedText on the next line is an empty
                // string. The inserted text is then just the BQ.R string followed by message 485,
                // and the blue color and font set first apply to it.
                this.WR.Clear();
                this.WR.SelectionColor = Color.Blue;
                this.WR.SelectionFont = new Font(BQ.R(7819), 10);
                this.WR.SelectedText = this.WR.SelectedText + BQ.R(18652) + TaxEngineNLS.ErrorMessage((MSGID)485);
                this.CJ();
                this.UH();
                // This inner try swallows any failure from reading or applying the stored splitter
                // distance, so the splitter keeps its current position and the outer handler never
                // sees the error. A missing or non-numeric value is skipped without any exception.
                try {
                    storedValue = ZenleRex.TaxEngine.ApplicationStorage.GetProperty(BQ.R(66413));
                    if (!String.IsNullOrEmpty(storedValue)) {
                        int splitterDistance = 0;
                        if (int.TryParse(storedValue, out splitterDistance)) {
                            this.GR.SplitterDistance = splitterDistance;
                        }
                    }
                } catch (Exception) { }
                // Forces a full garbage collection as the last step; WJ ends the same way.
                GC.Collect();
            } catch (Exception ex) {
                // isPrimaryLanguage is true when TaxApplication.taxFormLanguage is 0, and it picks
                // the message string below.
                bool isPrimaryLanguage = TaxApplication.taxFormLanguage == 0;
                // Only exceptions whose message contains this BQ.R string are reported. Every
                // other exception is swallowed with no message, and the method just ends.
                if (ex.Message.Contains(BQ.R(66442))) {
                    // Because + binds tighter than ?:, the text from global::A.QW.Z(ex) is
                    // appended only in the non-primary-language branch; the primary-language
                    // message is shown alone. The caption ends with TaxEngineManager.TAX_YEARST.
                    DialogResult result = MessageBox.Show(this, isPrimaryLanguage ? BQ.R(66532) : BQ.R(66471) + global::A.QW.Z(ex), BQ.R(30468) + TaxEngineManager.TAX_YEARST, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            }
        }
        /// <summary>
        /// Reverses GJ. It sets ZF so the next GJ call runs, and it calls XW on QF and BF while
        /// they are still set before clearing both fields. A null QF or BF is simply skipped.
        /// </summary>
        private void WJ() {
            this.ZF = !false;
            if (this.QF != null) {
                this.QF.XW();
            }
            if (this.BF != null) {
                ((C)this.BF).XW();
            }
            // EH runs before the tab pages are cleared, while they are still present.
            this.EH();
            this.RN.TabPages.Clear();
            this.QF = null;
            this.BF = null;
            this.GR.Panel2Collapsed = true;
            if (global::A.GD.IsDesignMode) {
                // With global::A.GD.IsDesignMode, the CN page stays available while no return is open.
                this.RN.TabPages.AddRange(new Crownwood.Magic.Controls.TabPage[] { this.IN, this.CN });
            } else {
                this.RN.TabPages.AddRange(new Crownwood.Magic.Controls.TabPage[] { this.IN });
            }
            // HJ(false) disables MF's items at positions 1 to 3 and the save, print, transfer,
            // settings and image File entries, then clears QN's controls.
            this.HJ(!!false);
            this.HF.HideAllContents();
            GC.Collect();
        }
        /// <summary>
        /// The AddRange below fixes MF's positions: 0 file, 1 forms, 2 reports, 3 XR, 4 view, 5
        /// help. HJ reads positions 0 to 3, so reordering here changes which menus it disables.
        /// HJ(false) comes last because it needs those items already in MF.
        /// </summary>
        protected void JJ() {
            ToolStripMenuItem fileMenu = this.UJ();
            ToolStripMenuItem editMenu = this.EJ();
            ToolStripMenuItem viewMenu = this.AJ();
            ToolStripMenuItem formsMenu = this.DJ();
            ToolStripMenuItem reportsMenu = this.XJ();
            ToolStripMenuItem helpMenu = this.OJ();
            this.XR = this.ZJ();
            // XR starts hidden, though HJ still toggles its Enabled state.
            this.XR.Visible = false;
            this.MF.Items.AddRange(new ToolStripItem[] { fileMenu, formsMenu, reportsMenu, this.XR, viewMenu, helpMenu });
            this.RH(true);
            // Only KR's height changes, to 50 less than MN's height. For example, an MN 600 tall
            // gives KR a height of 550, and KR keeps its width.
            this.KR.Size = new Size(this.KR.Size.Width, this.MN.Size.Height - 50);
            this.HH();
            this.HJ(false);
        }
        /// <summary>
        /// Sets Enabled on a fixed group of menus and File entries, all to the same value. It then
        /// clears QN and calls RH and YE.
        /// </summary>
        private void HJ(bool enabled) {
            // Because of the as casts, a non-menu item at one of these positions gives null, and
            // the Enabled assignments below then throw NullReferenceException. JJ's order puts
            // menus at positions 0 to 3.
            ToolStripMenuItem fileMenu = this.MF.Items[0] as ToolStripMenuItem;
            ToolStripMenuItem formsMenu = this.MF.Items[1] as ToolStripMenuItem;
            ToolStripMenuItem reportsMenu = this.MF.Items[2] as ToolStripMenuItem;
            ToolStripMenuItem extraMenu = this.MF.Items[3] as ToolStripMenuItem;
            int offset = !global::A.GD.IsEmbedded ? 3 : 2;
            // These positions depend on which list UJ added under the same global::A.GD.IsEmbedded flag. Without
            // global::A.GD.IsEmbedded the previous-year entry sits at 1, so save is at 3; with it, save is at 2.
            // Either way print is offset+2, transfer offset+3, the settings pair offset+5 and
            // offset+6, and image offset+7. Adding or removing an entry before these in UJ shifts
            // every index here, and a separator landing on one of them makes the cast return null.
            ToolStripMenuItem saveItem = fileMenu.DropDownItems[offset] as ToolStripMenuItem;
            ToolStripMenuItem printItem = fileMenu.DropDownItems[offset + 2] as ToolStripMenuItem;
            ToolStripMenuItem transferItem = fileMenu.DropDownItems[offset + 3] as ToolStripMenuItem;
            ToolStripMenuItem settingsItem = fileMenu.DropDownItems[offset + 5] as ToolStripMenuItem;
            ToolStripMenuItem settingsIconItem = fileMenu.DropDownItems[offset + 6] as ToolStripMenuItem;
            ToolStripMenuItem imageItem = fileMenu.DropDownItems[offset + 7] as ToolStripMenuItem;
            ToolStripItem trailingItem = fileMenu.DropDownItems[offset + 8];
            // The File menu itself and its open entry are never touched here, so both stay usable
            // while the rest is disabled.
            formsMenu.Enabled = enabled;
            reportsMenu.Enabled = enabled;
            extraMenu.Enabled = enabled;
            saveItem.Enabled = enabled;
            printItem.Enabled = enabled;
            // The transfer item's help text is rewritten only when global::A.GD.IsDesignMode is set. Otherwise the Tag
            // set in UJ stays.
            if (global::A.GD.IsDesignMode) {
                if (global::A.GD.IsEmbedded) {
                    transferItem.Tag = new b(String.Format(BQ.R(66585), SJ), String.Format(BQ.R(66636), SJ));
                } else {
                    transferItem.Tag = new b(BQ.R(66697), BQ.R(66720));
                }
            }
            transferItem.Enabled = enabled;
            settingsItem.Enabled = enabled;
            settingsIconItem.Enabled = enabled;
            imageItem.Enabled = enabled;
            // Walks QN's controls from index 2 up to, but not including, Count - 2, so the first
            // two and last two are skipped. With six controls it touches indexes 2 and 3; with
            // four or fewer it touches none. Controls that are not CS are passed over by the null
            // check.
            for (int index = 2; index < this.QN.Controls.Count - 2; index++) {
                CS control = this.QN.Controls[index] as CS;
                if (control != null) {
                    control.Enabled = enabled;
                }
            }
            // QN is emptied after the loop whichever value enabled has.
            this.QN.Controls.Clear();
            // RH gets the inverse flag, so HJ(false) calls RH(true). This matches JJ, which calls
            // RH(true) itself before its HJ(false).
            this.RH(!enabled);
            this.YE();
        }
        /// <summary>
        /// Read only under global::A.GD.IsEmbedded: by UJ for the transfer item's caption and Tag,
        /// and by HJ when global::A.GD.IsDesignMode is also set.
        /// </summary>
        private static string SJ {
            get {
                // Drops the first two characters of TaxEngineManager.TAX_YEARST. A value shorter than two characters
                // throws.
                return TaxEngineManager.TAX_YEARST.Substring(2);
            }
        }
        /// <summary>
        /// Builds the File menu. Which list gets added depends on global::A.GD.IsEmbedded, and HJ relies on that
        /// order.
        /// </summary>
        protected ToolStripMenuItem UJ() {
            // Every item below gets a b built from two BQ.R strings as its Tag. The recent-file
            // entries are the exception: their Tag is the file path.
            ToolStripMenuItem fileMenu = new ToolStripMenuItem(BQ.R(66761));
            // One less than TaxEngineManager.TAX_YEAR; for example, 10 gives "9". It is used in both the caption and
            // the help of the previous-year item.
            string previousYear = Convert.ToString(TaxEngineManager.TAX_YEAR - 1);
            ToolStripMenuItem newItem = new ToolStripMenuItem(BQ.R(66772), this.YF.D.Images[5], new EventHandler(this.CH));
            ToolStripMenuItem previousYearItem = new ToolStripMenuItem(BQ.R(66787) + previousYear + BQ.R(66808), this.YF.D.Images[5], new EventHandler(this.VH));
            ToolStripMenuItem openItem = new ToolStripMenuItem(BQ.R(66815), this.YF.D.Images[0], new EventHandler(this.GS));
            ToolStripMenuItem saveItem = new ToolStripMenuItem(BQ.R(66832), (Image)null, new EventHandler(this.WS));
            ToolStripMenuItem printItem = new ToolStripMenuItem(BQ.R(66845), this.YF.D.Images[6], new EventHandler(this.QS));
            ToolStripMenuItem transferItem = new ToolStripMenuItem(BQ.R(66697), (Image)null, new EventHandler(this.FU));
            // settingsItem and settingsIconItem share the MU handler; they differ only in caption,
            // image and Tag.
            ToolStripMenuItem settingsItem = new ToolStripMenuItem(BQ.R(66856), (Image)null, new EventHandler(this.MU));
            ToolStripMenuItem settingsIconItem = new ToolStripMenuItem(BQ.R(66883), this.YF.D.Images[1], new EventHandler(this.MU));
            ToolStripMenuItem imageItem = new ToolStripMenuItem(BQ.R(66902), this.YF.D.Images[11], new EventHandler(this.BU));
            // recentFilesItem has no click handler and only hosts the entries added from History
            // below.
            ToolStripMenuItem recentFilesItem = new ToolStripMenuItem(BQ.R(66917), (Image)null);
            ToolStripMenuItem exitItem = new ToolStripMenuItem(BQ.R(66948), this.YF.D.Images[4], new EventHandler(this.LU));
            fileMenu.Tag = new b(BQ.R(66761), BQ.R(66959));
            newItem.Tag = new b(BQ.R(66772), BQ.R(66976));
            previousYearItem.Tag = new b(BQ.R(66787) + previousYear + BQ.R(66808), BQ.R(66999) + previousYear);
            openItem.Tag = new b(BQ.R(66815), BQ.R(67042));
            saveItem.Tag = new b(BQ.R(66832), BQ.R(67063));
            printItem.Tag = new b(BQ.R(66845), BQ.R(67078));
            // Under global::A.GD.IsEmbedded the transfer item's caption is replaced with one that
            // includes SJ. Otherwise it keeps the caption it was created with.
            if (global::A.GD.IsEmbedded) {
                transferItem.Text = BQ.R(67103) + SJ + BQ.R(67130);
                transferItem.Tag = new b(BQ.R(67103) + SJ + BQ.R(67130), BQ.R(67149) + SJ + BQ.R(67196));
            } else {
                transferItem.Tag = new b(BQ.R(66697), BQ.R(66720));
            }
            settingsItem.Tag = new b(BQ.R(66856), BQ.R(67205));
            settingsIconItem.Tag = new b(BQ.R(66883), BQ.R(67236));
            imageItem.Tag = new b(BQ.R(66902), BQ.R(66902));
            recentFilesItem.Tag = new b(BQ.R(66917), BQ.R(67261));
            exitItem.Tag = new b(BQ.R(67306), BQ.R(67323));
            // Each History entry is split at the first occurrence of BQ.R(67346). The text before
            // it becomes the caption, and the path starts one character after that index. An entry
            // without it makes IndexOf return -1, and Substring(0, -1) then throws
            // ArgumentOutOfRangeException, which nothing here catches.
            foreach (string entry in History) {
                string caption = entry.Substring(0, entry.IndexOf(BQ.R(67346)));
                // Every occurrence of BQ.R(67349) in the caption is replaced with one of two
                // strings, chosen by whether TaxApplication.taxFormLanguage is 0.
                caption = caption.Replace(BQ.R(67349), TaxApplication.taxFormLanguage == 0 ? BQ.R(67352) : BQ.R(67363));
                string path = entry.Substring(entry.IndexOf(BQ.R(67346)) + 1);
                // Entries whose path no longer exists are skipped, so the submenu can end up
                // empty. The remaining entries keep History's order.
                if (File.Exists(path)) {
                    ToolStripMenuItem recentFileItem = new ToolStripMenuItem(caption, (Image)null, new EventHandler(this.IH));
                    recentFileItem.Tag = path;
                    int index = recentFilesItem.DropDownItems.Add(recentFileItem);
                }
            }
            // PF is loaded from ApplicationStorage.LoadFormCount() while the File menu is built;
            // nothing else in UJ reads it.
            this.PF = ZenleRex.TaxEngine.ApplicationStorage.LoadFormCount();
            // Both lists share the same item instances, and only one of them is added. ER has no
            // previous-year or recent-files entries, which is why HJ uses a smaller offset under
            // global::A.GD.IsEmbedded.
            this.ER = new ToolStripItem[] { newItem, openItem, saveItem, new ToolStripSeparator(), printItem, transferItem, new ToolStripSeparator(), settingsItem, settingsIconItem, imageItem, new ToolStripSeparator(), exitItem };
            this.DR = new ToolStripItem[] { newItem, previousYearItem, openItem, saveItem, new ToolStripSeparator(), printItem, transferItem, new ToolStripSeparator(), settingsItem, settingsIconItem, imageItem, new ToolStripSeparator(), recentFilesItem, new ToolStripSeparator(), exitItem };
            if (global::A.GD.IsEmbedded) {
                fileMenu.DropDownItems.AddRange(this.ER);
            } else {
                fileMenu.DropDownItems.AddRange(this.DR);
            }
            // Open is explicitly enabled, and HJ never changes it, so it stays available in both
            // states HJ sets.
            openItem.Enabled = true;
            return fileMenu;
        }
        protected ToolStripMenuItem EJ() {
            // No item gets a click handler and each starts disabled. The two separators split the
            // items into groups of three, two and one.
            ToolStripMenuItem menu = new ToolStripMenuItem(BQ.R(67372));
            ToolStripMenuItem firstItem = new ToolStripMenuItem(BQ.R(67383), (Image)null);
            ToolStripMenuItem secondItem = new ToolStripMenuItem(BQ.R(67390), (Image)null);
            ToolStripMenuItem thirdItem = new ToolStripMenuItem(BQ.R(67399), (Image)null);
            ToolStripMenuItem fourthItem = new ToolStripMenuItem(BQ.R(67410), (Image)null);
            ToolStripMenuItem fifthItem = new ToolStripMenuItem(BQ.R(67431), (Image)null);
            ToolStripMenuItem sixthItem = new ToolStripMenuItem(BQ.R(67444), (Image)null);
            menu.Tag = new b(BQ.R(67467), BQ.R(67476));
            firstItem.Enabled = false;
            firstItem.Tag = new b(BQ.R(67383), BQ.R(67491));
            secondItem.Enabled = false;
            secondItem.Tag = new b(BQ.R(67390), BQ.R(67504));
            thirdItem.Enabled = false;
            thirdItem.Tag = new b(BQ.R(67399), BQ.R(67517));
            fourthItem.Enabled = false;
            fourthItem.Tag = new b(BQ.R(67410), BQ.R(67530));
            fifthItem.Enabled = false;
            fifthItem.Tag = new b(BQ.R(67565), BQ.R(67578));
            sixthItem.Enabled = false;
            sixthItem.Tag = new b(BQ.R(67597), BQ.R(67597));
            menu.DropDownItems.AddRange(new ToolStripItem[] { firstItem, secondItem, thirdItem, new ToolStripSeparator(), fourthItem, fifthItem, new ToolStripSeparator(), sixthItem });
            return menu;
        }
        /// <summary>
        /// All three variants begin with the same fifteen entries, separators included, up to
        /// ninthItem, and all end with eighteenthItem followed by eleventhItem.
        /// </summary>
        protected ToolStripMenuItem DJ() {
            ToolStripMenuItem menu = new ToolStripMenuItem(BQ.R(67618));
            ToolStripMenuItem firstItem = new ToolStripMenuItem(BQ.R(67631), this.YF.D.Images[3], new EventHandler(this.SE));
            ToolStripMenuItem secondItem = new ToolStripMenuItem(BQ.R(67652), (Image)null, new EventHandler(this.PJ));
            ToolStripMenuItem thirdItem = new ToolStripMenuItem(BQ.R(67693), (Image)null, new EventHandler(this.YJ));
            ToolStripMenuItem fourthItem = new ToolStripMenuItem(BQ.R(67742), (Image)null, new EventHandler(this.UD));
            ToolStripMenuItem fifthItem = new ToolStripMenuItem(BQ.R(67759), (Image)null, new EventHandler(this.ED));
            // sixthItem has an image but no handler, and no dropdown items are added to it here.
            ToolStripMenuItem sixthItem = new ToolStripMenuItem(BQ.R(67804), this.YF.D.Images[10]);
            // VF and KN are kept in fields, and these same instances go into whichever list is
            // added below.
            this.VF = new ToolStripMenuItem(BQ.R(67823), (Image)null, new EventHandler(this.AS));
            this.KN = new ToolStripMenuItem(BQ.R(67854), (Image)null, new EventHandler(this.OS));
            ToolStripMenuItem seventhItem = new ToolStripMenuItem(BQ.R(67881), (Image)null, new EventHandler(this.EE));
            ToolStripMenuItem eighthItem = new ToolStripMenuItem(BQ.R(67902), (Image)null, new EventHandler(this.DE));
            ToolStripMenuItem ninthItem = new ToolStripMenuItem(BQ.R(67933), (Image)null, new EventHandler(this.XE));
            ToolStripMenuItem tenthItem = new ToolStripMenuItem(BQ.R(67972), this.YF.D.Images[9], new EventHandler(this.ZE));
            ToolStripMenuItem eleventhItem = new ToolStripMenuItem(BQ.R(68005), (Image)null, new EventHandler(this.VD));
            ToolStripMenuItem twelfthItem = new ToolStripMenuItem(BQ.R(68042), (Image)null, new EventHandler(this.YD));
            ToolStripMenuItem thirteenthItem = new ToolStripMenuItem(BQ.R(68089), (Image)null, new EventHandler(this.QD));
            ToolStripMenuItem fourteenthItem = new ToolStripMenuItem(BQ.R(68144), (Image)null, new EventHandler(this.MD));
            ToolStripMenuItem fifteenthItem = new ToolStripMenuItem(BQ.R(68181), (Image)null, new EventHandler(this.AD));
            // sixteenthItem and seventeenthItem share one caption string but use different
            // handlers, GH and JH. Only seventeenthItem appears in every variant.
            ToolStripMenuItem sixteenthItem = new ToolStripMenuItem(BQ.R(68240), (Image)null, new EventHandler(this.GH));
            ToolStripMenuItem seventeenthItem = new ToolStripMenuItem(BQ.R(68240), (Image)null, new EventHandler(this.JH));
            ToolStripMenuItem eighteenthItem = new ToolStripMenuItem(BQ.R(68273), (Image)null, new EventHandler(this.IW));
            menu.Tag = new b(BQ.R(67618), BQ.R(68302));
            seventhItem.Tag = new b(BQ.R(67881), BQ.R(68317));
            eighthItem.Tag = new b(BQ.R(68342), BQ.R(68381));
            ninthItem.Tag = new b(BQ.R(68444), BQ.R(68489));
            secondItem.Tag = new b(BQ.R(67652), BQ.R(68556));
            firstItem.Tag = new b(BQ.R(67631), BQ.R(68593));
            thirdItem.Tag = new b(BQ.R(67693), BQ.R(68620));
            fourthItem.Tag = new b(BQ.R(68669), BQ.R(68696));
            fifthItem.Tag = new b(BQ.R(67759), BQ.R(68723));
            sixthItem.Tag = new b(BQ.R(67804), BQ.R(68792));
            this.VF.Tag = new b(BQ.R(67823), BQ.R(68809));
            this.KN.Tag = new b(BQ.R(67854), BQ.R(68862));
            eleventhItem.Tag = new b(BQ.R(68905), BQ.R(68942));
            tenthItem.Tag = new b(BQ.R(67972), BQ.R(68995));
            twelfthItem.Tag = new b(BQ.R(68042), BQ.R(69050));
            thirteenthItem.Tag = new b(BQ.R(68089), BQ.R(69113));
            fourteenthItem.Tag = new b(BQ.R(69178), BQ.R(69213));
            fifteenthItem.Tag = new b(BQ.R(68181), BQ.R(69260));
            sixteenthItem.Tag = new b(BQ.R(68240), BQ.R(69325));
            seventeenthItem.Tag = new b(BQ.R(69370), BQ.R(69415));
            eighteenthItem.Tag = new b(BQ.R(68273), BQ.R(69482));
            // global::A.GD.IsEmbedded leaves out tenthItem. Without either global::A.GD.IsEmbedded or global::A.GD.IsDesignMode, the twelfth to sixteenth
            // items are left out instead.
            if (global::A.GD.IsEmbedded) {
                menu.DropDownItems.AddRange(new ToolStripItem[] { firstItem, fourthItem, fifthItem, secondItem, thirdItem, new ToolStripSeparator(), seventhItem, sixthItem, new ToolStripSeparator(), this.KN, this.VF, new ToolStripSeparator(), seventeenthItem, eighthItem, ninthItem, new ToolStripSeparator(), twelfthItem, thirteenthItem, fourteenthItem, new ToolStripSeparator(), fifteenthItem, new ToolStripSeparator(), sixteenthItem, new ToolStripSeparator(), eighteenthItem, eleventhItem });
            } else {
                // Only this design-mode list holds both tenthItem and the twelfth-to-sixteenth
                // group.
                if (global::A.GD.IsDesignMode == true) {
                    menu.DropDownItems.AddRange(new ToolStripItem[] { firstItem, fourthItem, fifthItem, secondItem, thirdItem, new ToolStripSeparator(), seventhItem, sixthItem, new ToolStripSeparator(), this.KN, this.VF, new ToolStripSeparator(), seventeenthItem, eighthItem, ninthItem, new ToolStripSeparator(), twelfthItem, thirteenthItem, fourteenthItem, new ToolStripSeparator(), fifteenthItem, new ToolStripSeparator(), tenthItem, new ToolStripSeparator(), sixteenthItem, new ToolStripSeparator(), eighteenthItem, eleventhItem });
                } else {
                    menu.DropDownItems.AddRange(new ToolStripItem[] { firstItem, fourthItem, fifthItem, secondItem, thirdItem, new ToolStripSeparator(), seventhItem, sixthItem, new ToolStripSeparator(), this.KN, this.VF, new ToolStripSeparator(), seventeenthItem, eighthItem, ninthItem, new ToolStripSeparator(), tenthItem, new ToolStripSeparator(), eighteenthItem, eleventhItem });
                }
            }
            return menu;
        }
        protected ToolStripMenuItem XJ() {
            ToolStripMenuItem menu = new ToolStripMenuItem(BQ.R(69527));
            // The caption choice on global::A.GD.IsDesignMode uses the same pair of strings that
            // ZJ uses for its first item.
            ToolStripMenuItem firstItem = new ToolStripMenuItem(global::A.GD.IsDesignMode ? BQ.R(63817) : BQ.R(22049), this.YF.D.Images[7], new EventHandler(this.CU));
            ToolStripMenuItem secondItem = new ToolStripMenuItem(BQ.R(69536), (Image)null, new EventHandler(this.GE));
            ToolStripMenuItem thirdItem = new ToolStripMenuItem(BQ.R(69557), (Image)null, new EventHandler(this.QJ));
            ToolStripMenuItem fourthItem = new ToolStripMenuItem(BQ.R(69604), (Image)null, new EventHandler(this.MJ));
            ToolStripMenuItem fifthItem = new ToolStripMenuItem(BQ.R(69669), (Image)null, new EventHandler(this.IJ));
            ToolStripMenuItem sixthItem = new ToolStripMenuItem(BQ.R(69718), (Image)null, new EventHandler(this.OD));
            ToolStripMenuItem seventhItem = new ToolStripMenuItem(BQ.R(69791), (Image)null, new EventHandler(this.CD));
            // M is created on every call and replaces any earlier instance held in the field.
            this.M = new ToolStripMenuItem(BQ.R(69846), (Image)null, new EventHandler(this.TH));
            if (global::A.GD.IsDesignMode) {
                firstItem.Tag = new b(BQ.R(69875), BQ.R(69888));
            } else {
                firstItem.Tag = new b(BQ.R(69897), BQ.R(69914));
            }
            secondItem.Tag = new b(BQ.R(69933), BQ.R(69954));
            menu.Tag = new b(BQ.R(69527), BQ.R(69989));
            thirdItem.Tag = new b(BQ.R(69998), BQ.R(70045));
            fourthItem.Tag = new b(BQ.R(69604), BQ.R(70104));
            fifthItem.Tag = new b(BQ.R(69669), BQ.R(70165));
            sixthItem.Tag = new b(BQ.R(69718), BQ.R(70208));
            seventhItem.Tag = new b(BQ.R(69791), BQ.R(70281));
            this.M.Tag = new b(BQ.R(70348), BQ.R(70377));
            // Without global::A.GD.IsDesignMode, the fifth, sixth and M items are left out, though M is still created
            // and stored in its field.
            if (global::A.GD.IsDesignMode) {
                menu.DropDownItems.AddRange(new ToolStripItem[] { firstItem, secondItem, new ToolStripSeparator(), thirdItem, fourthItem, fifthItem, new ToolStripSeparator(), sixthItem, seventhItem, this.M });
            } else {
                menu.DropDownItems.AddRange(new ToolStripItem[] { firstItem, secondItem, new ToolStripSeparator(), thirdItem, fourthItem, new ToolStripSeparator(), seventhItem });
            }
            return menu;
        }
        protected ToolStripMenuItem ZJ() {
            ToolStripMenuItem menu = new ToolStripMenuItem(BQ.R(70412));
            ToolStripMenuItem firstItem = new ToolStripMenuItem(global::A.GD.IsDesignMode ? BQ.R(63817) : BQ.R(22049), this.YF.D.Images[7], new EventHandler(this.VU));
            // subMenu has no handler of its own; it only opens its three items.
            ToolStripMenuItem subMenu = new ToolStripMenuItem(BQ.R(70443), (Image)null);
            ToolStripMenuItem subFirstItem = new ToolStripMenuItem(BQ.R(70474), (Image)null, new EventHandler(this.KE));
            ToolStripMenuItem subSecondItem = new ToolStripMenuItem(BQ.R(70519), (Image)null, new EventHandler(this.FE));
            ToolStripMenuItem subThirdItem = new ToolStripMenuItem(BQ.R(70552), (Image)null, new EventHandler(this.RE));
            subMenu.DropDownItems.AddRange(new ToolStripItem[] { subFirstItem, subSecondItem, subThirdItem });
            if (global::A.GD.IsDesignMode) {
                firstItem.Tag = new b(BQ.R(70585), BQ.R(70630));
            } else {
                // Outside design mode this Tag reuses the same two strings as XJ's first item.
                firstItem.Tag = new b(BQ.R(69897), BQ.R(69914));
            }
            subMenu.Tag = new b(BQ.R(70443), BQ.R(70685));
            menu.Tag = new b(BQ.R(70412), BQ.R(70728));
            subFirstItem.Tag = new b(BQ.R(70757), BQ.R(70800));
            subSecondItem.Tag = new b(BQ.R(70519), BQ.R(70855));
            subThirdItem.Tag = new b(BQ.R(70898), BQ.R(70935));
            // JJ hides the menu returned here by setting XR.Visible to false.
            menu.DropDownItems.AddRange(new ToolStripItem[] { firstItem, subMenu });
            return menu;
        }
        private void PJ(object sender, EventArgs e) {
            // HU receives DW when it is constructed. The dialog is disposed as soon as ShowDialog
            // returns, because a form shown modally is hidden, not disposed, when it closes.
            HU dialog = new HU(this.DW);
            DialogResult result = dialog.ShowDialog(this);
            dialog.Dispose();
        }
        private void YJ(object sender, EventArgs e) {
            // Same modal pattern with FS, which takes no arguments.
            FS dialog = new FS();
            DialogResult result = dialog.ShowDialog(this);
            dialog.Dispose();
        }
        /// <summary>
        /// Static, so any owner window can be passed; QJ and MJ pass this form. The message depends
        /// on whether TaxApplication.taxFormLanguage is 0, and the box offers only OK.
        /// </summary>
        public static void BJ(IWin32Window owner) {
            string message = TaxApplication.taxFormLanguage == 0 ? BQ.R(71794) : BQ.R(70974);
            DialogResult result = MessageBox.Show(owner, message, BQ.R(72474), MessageBoxButtons.OK);
        }
        private void QJ(object sender, EventArgs e) {
            // When TaxApplication.IsFreeVersion() is true, the dialog is not opened and BJ's notice is shown instead.
            if (TaxApplication.IsFreeVersion()) {
                a.BJ(this);
                return;
            }
            // The dialog is disposed after it closes, as in PJ.
            QL dialog = new QL();
            DialogResult result = dialog.ShowDialog(this);
            dialog.Dispose();
        }
        private void MJ(object sender, EventArgs e) {
            // a.L is checked before TaxApplication.IsFreeVersion(), so its message wins when both hold.
            if (a.L) {
                this.AU(BQ.R(72493), BQ.R(72550));
                return;
            }
            if (TaxApplication.IsFreeVersion()) {
                a.BJ(this);
                return;
            }
            ZL dialog = new ZL();
            // ZL is shown only when S(this) returns true. When it returns false, the dialog is
            // disposed without ever being shown.
            if (dialog.S(this)) {
                DialogResult result = dialog.ShowDialog(this);
            }
            dialog.Dispose();
        }
        private void IJ(object sender, EventArgs e) { }
    }
}
