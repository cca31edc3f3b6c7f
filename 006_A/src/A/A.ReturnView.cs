/*
 * Drives a tax-return window: it highlights and opens form sections, loads a return into the
 * window, and builds its title and status text. When a section is clicked, ME styles it and passes
 * its label to IE, which routes it to a WF method or to HS and SS. AE loads a return through DW:
 * it sets the link menu items, title, theme colour and status text (via GD), then reselects the
 * current section and reopens the view saved in DW.CurrentForm. GF, B, FF and JF hold the current
 * section, processor, activation result and file name across these calls. The public members serve
 * the two implemented interfaces by showing dialogs, message boxes and the cursor, and by
 * reporting mode flags.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using ZenleRex.TaxEngine;

namespace A
{
	public partial class a : Form, ITaxReturnsMgr, IFormLinkDriver
	{
		/// <summary>
		/// Only one section is highlighted at a time. The previous one goes back to the default
		/// colours before the new one is styled. DW.CurrentForm records the section so AE can reopen it on
		/// the next load.
		/// </summary>
		private void ME(object K, EventArgs N)
		{
			// Senders that are not CS are ignored, so nothing is styled or opened.
			CS cS = K as CS;
			if (cS != null)
			{
				// GF is null on the first selection, so there is no previous section to reset.
				if (GF != null)
				{
					GF.ImageList = null;
					GF.GN = Color.DarkBlue;
					GF.AN = Color.Transparent;
					GF.JN = Color.Transparent;
				}
				GF = cS;
				cS.ImageList = XN;
				cS.ImageIndex = 9;
				cS.ImageAlign = ContentAlignment.TopLeft;
				cS.GN = Color.Black;
				cS.AN = Color.Black;
				cS.JN = Color.Black;
				// AE's restore branch drops the first two characters before passing the rest to
				// IE, so this round trip relies on the prefix being two characters long.
				DW.CurrentForm = BQ.R(97878) + cS.Text;
				IE(cS.Text);
			}
		}

		private void IE(string K)
		{
			// Labels are tested in order and each match calls one WF method with true; two labels
			// call HS or SS on this form instead. Any label that matches none, such as a custom
			// section title, reaches WF.UF together with the label text.
			if (K == BQ.R(11940))
			{
				WF.P(true);
			}
			else if (K == BQ.R(74715))
			{
				WF.B(true);
			}
			else if (K == BQ.R(74722))
			{
				WF.Q(true);
			}
			else if (K == BQ.R(74729))
			{
				WF.M(true);
			}
			else if (K == BQ.R(74740))
			{
				WF.A(true);
			}
			else if (K == BQ.R(74751))
			{
				WF.O(true);
			}
			else if (K == BQ.R(74760))
			{
				WF.C(true);
			}
			else if (K == BQ.R(74777))
			{
				WF.V(true);
			}
			else if (K == BQ.R(74805))
			{
				WF.KF(true);
			}
			else if (K == BQ.R(74810))
			{
				WF.FF(true);
			}
			else if (K == BQ.R(74821))
			{
				WF.RF(true);
			}
			else if (K == BQ.R(74832))
			{
				WF.WF(true);
			}
			else if (K == BQ.R(74843))
			{
				WF.JF(true);
			}
			else if (K == BQ.R(74706))
			{
				WF.HF(true);
			}
			else if (K == BQ.R(8972))
			{
				WF.SF(true);
			}
			else if (K == BQ.R(74848))
			{
				WF.TF(true);
			}
			else if (K == BQ.R(74855))
			{
				WF.GF(true);
			}
			else if (K == BQ.R(74982))
			{
				HS();
			}
			else if (K == BQ.R(75009))
			{
				SS();
			}
			else
			{
				WF.UF(true, K);
			}
		}

		public void YG(object K)
		{
		}

		public void BG(string K)
		{
			// Only the second character of K is used, so K shorter than two characters throws
			// ArgumentOutOfRangeException.
			string letter = K.Substring(1, 1);
			IL dialog = new IL(BQ.R(50705) + letter);
			dialog.ShowDialog(this);
		}

		public void QG(string K, string N)
		{
			MessageBox.Show(this, N, K, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		private void AE(object K, int N, TaxProcessor R)
		{
			Cursor = Cursors.WaitCursor;
			EH();
			// FD later swaps B and re-activates other ids, then puts the original processor back.
			B = R;
			FF = DW.Activate(N);
			// When Married is false both link items are disabled; otherwise exactly one of VF and
			// KN is enabled, chosen by DW.IsLinkedReturns.
			if (!Married(DW))
			{
				KN.Enabled = false;
				VF.Enabled = false;
			}
			else
			{
				bool enabled = DW.IsLinkedReturns;
				if (VF != null)
				{
					VF.Enabled = enabled;
				}
				if (KN != null)
				{
					KN.Enabled = !enabled;
				}
			}
			UH();
			// The table is refreshed before GetData reads the two values that go into the window
			// title.
			DW.RefreshTable(BQ.R(14631));
			string firstValue = DW.GetData(BQ.R(14631), BQ.R(14648)).ToString();
			string secondValue = DW.GetData(BQ.R(14631), BQ.R(14670)).ToString();
			string fileName = DW.ReturnName;
			// Embedded design mode leaves the file name out and keeps JF as it was; the other two
			// branches append DW.FileName and store it in JF, with normal mode using a different
			// leading string.
			if (global::A.GD.IsDesignMode)
			{
				if (global::A.GD.IsEmbedded)
				{
					Text = BQ.R(65963) + TaxEngineManager.TAX_YEARST + BQ.R(66265) + firstValue + BQ.R(14667) + secondValue;
				}
				else
				{
					JF = DW.FileName;
					Text = BQ.R(65963) + TaxEngineManager.TAX_YEARST + BQ.R(66265) + firstValue + BQ.R(14667) + secondValue + BQ.R(66265) + JF;
				}
			}
			else
			{
				JF = DW.FileName;
				Text = BQ.R(30468) + TaxEngineManager.TAX_YEARST + BQ.R(66265) + firstValue + BQ.R(14667) + secondValue + BQ.R(66265) + JF;
			}
			Cursor = Cursors.Default;
			XF.PF(QF, BF);
			HJ(true);
			int themeColor = DW.GetInt(BQ.R(14631), BQ.R(97883));
			// A stored value of 0 falls back to LightSkyBlue; any other value is read as ARGB.
			// ThemeColor is static, so it applies to every tab control of that type.
			if (themeColor != 0)
			{
				Crownwood.Magic.Controls.TabControl.ThemeColor = Color.FromArgb(themeColor);
				Refresh();
			}
			else
			{
				Crownwood.Magic.Controls.TabControl.ThemeColor = Color.LightSkyBlue;
				Refresh();
			}
			// ME overwrites DW.CurrentForm with the section prefix, so the saved value is written
			// back afterwards and the restore below still sees the view that was open before.
			string savedView = DW.CurrentForm;
			// Sections whose labels route to HS or SS are not reselected.
			if (GF != null && !GF.Text.Equals(BQ.R(75009)) && !GF.Text.Equals(BQ.R(74982)))
			{
				WF.Z();
				ME(GF, null);
				DW.CurrentForm = savedView;
			}
			GD();
			// DW.CurrentForm holds a two-character prefix plus a value, so a length of 2 or less has nothing
			// to restore. An index that fails to parse leaves the view unchanged.
			if (DW.CurrentForm.Length > 2)
			{
				// Four prefixes are handled: one passes the rest to WL, two parse an integer for
				// ST or ET, and ME's section prefix goes back to IE. For example, the ST prefix
				// followed by "3" calls ST(3).
				if (DW.CurrentForm.StartsWith(BQ.R(78222)))
				{
					WL(DW.CurrentForm.Substring(2));
				}
				else if (DW.CurrentForm.StartsWith(BQ.R(76777)))
				{
					int index = -1;
					if (int.TryParse(DW.CurrentForm.Substring(2), out index))
					{
						ST(index);
					}
				}
				else if (DW.CurrentForm.StartsWith(BQ.R(76782)))
				{
					int index = -1;
					if (int.TryParse(DW.CurrentForm.Substring(2), out index))
					{
						ET(index);
					}
				}
				else if (DW.CurrentForm.StartsWith(BQ.R(97878)))
				{
					IE(DW.CurrentForm.Substring(2));
				}
			}
			// XR is shown only for the edition that GD and JW also test with BQ.R(9470).
			XR.Visible = DW.Edition.Equals(BQ.R(9470));
			try
			{
				GC.Collect();
			}
			catch (Exception)
			{
			}
		}

		private void CE(object K)
		{
			GS(null, null);
		}

		private void VE(object K, bool N)
		{
			KS(N);
		}

		private void KD(object K, string N)
		{
			// Nothing happens if RS returns Cancel; otherwise the shared forms cache is cleared
			// before TS(N) runs.
			if (RS() != DialogResult.Cancel)
			{
				ZenleRex.Forms.ZenleRexFedForms.ClearFormsCache();
				TS(N);
			}
		}

		private void FD()
		{
			// Activates the second id through its processor from XF, then reactivates the original
			// processor and id, refreshing each time. If B was null but XF returned a processor, B
			// stays on that processor.
			TaxProcessor b = B;
			int num = DW.GetInt(BQ.R(14631), BQ.R(47950));
			int num2 = DW.GetInt(BQ.R(14631), BQ.R(66364));
			TaxProcessor iQ = XF.UF(num2);
			if ((object)iQ != null)
			{
				B = iQ;
				FF = DW.Activate(num2);
				DW.RefreshTable(BQ.R(9482));
			}
			if ((object)b != null)
			{
				B = b;
				FF = DW.Activate(num);
				DW.RefreshTable(BQ.R(9482));
			}
		}

		private void ND(object K)
		{
			FD();
		}

		private void RD(object K)
		{
			YE();
		}

		private void TD(object K, StatusBarDrawItemEventArgs N)
		{
			Graphics graphics = N.Graphics;
			StatusBar statusBar = (StatusBar)K;
			RectangleF layoutRectangle = new RectangleF(N.Bounds.X, N.Bounds.Y, N.Bounds.Width, N.Bounds.Height);
			graphics.DrawRectangle(D, N.Bounds);
			// P is indexed by the panel index, so it needs an entry for every owner-drawn panel.
			N.Graphics.FillRectangle(P[N.Index], N.Bounds);
			graphics.DrawString(statusBar.Text, statusBar.Font, Z, layoutRectangle);
		}

		private void GD()
		{
			try
			{
				// By default both values come from table BQ.R(14631); design mode reads table
				// BQ.R(21981) instead and blanks a first value that is exactly 8 characters long.
				string text = DW.GetString(BQ.R(14631), BQ.R(21939));
				string text2 = DW.GetString(BQ.R(14631), BQ.R(21964));
				if (global::A.GD.IsDesignMode)
				{
					text = DW.GetString(BQ.R(21981), BQ.R(21939));
					if (text.Length == 8)
					{
						text = "";
					}
					text2 = DW.GetString(BQ.R(21981), BQ.R(22000));
				}
				// The remaining count is ZS() minus PF, capped by SF.UsageLeft; for example ZS()
				// 10, PF 3 and UsageLeft 5 show 5.
				if (!UF || (object)SF != null)
				{
					if (global::A.GD.IsDesignMode)
					{
						if (TaxApplication.taxFormLanguage == TaxFormLanguage.French)
						{
							FN.Text = BQ.R(97898);
						}
						else
						{
							FN.Text = BQ.R(97931);
						}
					}
					else
					{
						FN.Text = "";
					}
					int num = ZS() - PF;
					if ((object)SF != null && num > SF.UsageLeft)
					{
						num = SF.UsageLeft;
					}
					if (TaxApplication.taxFormLanguage == TaxFormLanguage.French)
					{
						FN.Text += BQ.R(97956) + num;
					}
					else
					{
						FN.Text += BQ.R(98027) + num;
					}
				}
				else
				{
					FN.Text = "";
				}
				// A first value shorter than 4 characters replaces both values with the language
				// defaults, even when the second one was longer.
				if (text.Length < 4)
				{
					if (TaxApplication.taxFormLanguage == TaxFormLanguage.French)
					{
						text = BQ.R(98094);
						text2 = BQ.R(98129);
					}
					else
					{
						text = BQ.R(98134);
						text2 = BQ.R(98161);
					}
				}
				// This edition appends a second pair of values through a four-slot format; the
				// other editions use a two-slot format.
				if (DW.Edition.Equals(BQ.R(9470)))
				{
					string text3 = DW.GetString(BQ.R(21981), BQ.R(85286));
					string text4 = DW.GetString(BQ.R(21981), BQ.R(93182));
					if (text3.Length < 4)
					{
						if (TaxApplication.taxFormLanguage == TaxFormLanguage.French)
						{
							text3 = BQ.R(98094);
							text4 = BQ.R(98129);
						}
						else
						{
							text3 = BQ.R(98134);
							text4 = BQ.R(98161);
						}
					}
					if (TaxApplication.taxFormLanguage == TaxFormLanguage.French)
					{
						FN.Text += string.Format(BQ.R(98166), text, text2, text3, text4);
					}
					else
					{
						FN.Text += string.Format(BQ.R(98364), text, text2, text3, text4);
					}
				}
				else if (TaxApplication.taxFormLanguage == TaxFormLanguage.French)
				{
					FN.Text += string.Format(BQ.R(98558), text, text2);
				}
				else
				{
					FN.Text += string.Format(BQ.R(98675), text, text2);
				}
				if (global::A.GD.IsDesignMode)
				{
					string text5 = DW.GetString(BQ.R(21981), BQ.R(98790));
					if (text5.Length > 1)
					{
						if (TaxApplication.taxFormLanguage == TaxFormLanguage.French)
						{
							FN.Text = FN.Text + BQ.R(98801) + text5;
						}
						else
						{
							FN.Text = FN.Text + BQ.R(98870) + text5;
						}
					}
				}
			}
			catch (Exception)
			{
			}
			// Runs even when building the text threw, so FN repaints with whatever text had been
			// set before the exception.
			FN.Update();
		}

		private void WD(object K, string N)
		{
			XS(K, N);
		}

		private void JD(object K, CancelEventArgs N)
		{
			// The form stays open whenever TU returns false.
			if (!TU())
			{
				N.Cancel = true;
			}
		}

		private void HD(object K, PaintEventArgs N)
		{
			Crownwood.Magic.Controls.TabPage tabPage = K as Crownwood.Magic.Controls.TabPage;
			if (tabPage != null)
			{
				// Turning AutoScroll off and back on during each paint resets the page's scroll
				// layout.
				tabPage.AutoScroll = false;
				tabPage.AutoScroll = true;
			}
			// C makes the form count save once, on the next paint after C is set.
			if (C)
			{
				ApplicationStorage.SaveFormCount(PF);
				C = false;
			}
		}

		private void SD(object K, EventArgs N)
		{
			JS jS = new JS();
			jS.ShowDialog(this);
			jS.Dispose();
		}

		private void UD(object K, EventArgs N)
		{
			IE iE = new IE();
			DialogResult dialogResult = iE.ShowDialog(this);
			iE.Dispose();
		}

		private void ED(object K, EventArgs N)
		{
			TW tW = new TW();
			DialogResult dialogResult = tW.ShowDialog(this);
			tW.Dispose();
		}

		private void DD(object K, EventArgs N)
		{
			// When HH.UN is false, a feature-not-available message is shown instead of the HH
			// dialog.
			if (!global::A.HH.UN)
			{
				DialogResult dialogResult = MessageBox.Show(this, TaxEngineNLS.ErrorMessage(MSGID.FeatureNotAvailable), BQ.R(30468) + TaxEngineManager.TAX_YEARST, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			HH hH = new HH();
			hH.ShowDialog(this);
			hH.Dispose();
		}

		private void XD(object K)
		{
			WU(null, null);
		}

		private void ZD(object K, EventArgs N)
		{
			WF.Z();
			if (VN.Checked)
			{
				SH();
			}
			else
			{
				HH();
			}
		}

		private void PD(object K, EventArgs N)
		{
			Close();
		}

		private void YD(object K, EventArgs N)
		{
		}

		private void BD(object K, EventArgs N)
		{
		}

		private void QD(object K, EventArgs N)
		{
		}

		private void MD(object K, EventArgs N)
		{
		}

		private void AD(object K, EventArgs N)
		{
		}

		private void OD(object K, EventArgs N)
		{
		}

		private void CD(object K, EventArgs N)
		{
			// While W is set, AU runs with the same string for both arguments and the KG dialog
			// does not open.
			if (W)
			{
				AU(BQ.R(50389), BQ.R(50389));
				return;
			}
			KG kG = new KG();
			DialogResult dialogResult = kG.ShowDialog(this);
		}

		private void VD(object K, EventArgs N)
		{
			try
			{
				// Close on the returned Process only releases its handle and leaves the started
				// program running; start failures are swallowed.
				Process.Start(U, BQ.R(98931)).Close();
			}
			catch (Exception)
			{
			}
		}

		private void KX(object K, EventArgs N)
		{
			try
			{
				Process.Start(U, BQ.R(98952)).Close();
			}
			catch (Exception)
			{
			}
		}

		private static void FX()
		{
			try
			{
				// The ten-second wait blocks whichever thread calls FX.
				Thread.Sleep(10000);
				Process.Start(U, BQ.R(98971)).Close();
			}
			catch (Exception)
			{
			}
		}

		public ITaxFileExplorer MG
		{
			get
			{
				return XF;
			}
		}

		public bool IG
		{
			get
			{
				return global::A.GD.IsDesignMode;
			}
		}

		public bool AG
		{
			get
			{
				return global::A.GD.IsEmbedded;
			}
		}

		public bool OG
		{
			get
			{
				return true;
			}
		}

		public string CG
		{
			get
			{
				return "";
			}
		}

		public bool VG
		{
			get
			{
				// Always reads false; assigned values are discarded.
				return false;
			}
			set
			{
			}
		}

		public void KW(bool K)
		{
			Cursor = (K ? Cursors.WaitCursor : Cursors.Default);
		}

		public void FW(string K, string N, TaxEngineSeverity R)
		{
			FW(this, K, N, R);
		}

		public bool NW(string K, string N)
		{
			// Returns true only when the user answers Yes.
			DialogResult dialogResult = MessageBox.Show(K, N, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			return dialogResult == DialogResult.Yes;
		}

		public string RW(string K, string N, out int R)
		{
			MS mS = new MS();
			// R reports the outcome: 0 with an empty string on Cancel, 2 with an empty string on
			// Retry, and 1 with mS.Z otherwise.
			R = 0;
			mS.E = K;
			mS.D = N;
			DialogResult dialogResult = mS.ShowDialog(this);
			if (dialogResult == DialogResult.Cancel)
			{
				mS.Dispose();
				return "";
			}
			if (dialogResult == DialogResult.Retry)
			{
				R = 2;
				return "";
			}
			R = 1;
			return mS.Z;
		}

		public void TW()
		{
			GJ();
		}

		public void LW(string K)
		{
			Text = K;
		}

		public void GW(bool K)
		{
			QN.Enabled = true;
			HJ(true);
			if (K)
			{
				// Passing true also clears JF, so the file name is no longer remembered.
				JF = null;
			}
		}

		public void WW(int K, TaxProcessor N)
		{
			// Public entry into AE, with this form as the sender.
			AE(this, K, N);
		}

		/// <summary>
		/// Does nothing unless global::A.GD.IsDesignMode is set. M.Tag keeps both language variants of M's text.
		/// </summary>
		public void JW()
		{
			if (!global::A.GD.IsDesignMode)
			{
				return;
			}
			global::A.GD.ResetDesign();
			if (DW.Edition.Equals(BQ.R(9470)))
			{
				if (TaxApplication.taxFormLanguage == TaxFormLanguage.French)
				{
					TF.Text = BQ.R(98986);
					M.Text = BQ.R(99017);
				}
				else
				{
					TF.Text = BQ.R(98986);
					M.Text = BQ.R(99074);
				}
				M.Tag = new b(BQ.R(99125), BQ.R(99017));
			}
			else
			{
				if (TaxApplication.taxFormLanguage == TaxFormLanguage.French)
				{
					TF.Text = BQ.R(96892);
					M.Text = BQ.R(70377);
				}
				else
				{
					TF.Text = BQ.R(74415);
					M.Text = BQ.R(70348);
				}
				// The first string is the English text and the second the French text, matching
				// the two assignments above.
				M.Tag = new b(BQ.R(70348), BQ.R(70377));
			}
		}

		/// <summary>
		/// Pair of strings stored in M.Tag by JW; because it is a struct, the tag holds a boxed
		/// copy.
		/// </summary>
		private struct b
		{
			public string K;

			public string N;

			public b(string K, string N)
			{
				this.K = K;
				this.N = N;
			}
		}
	}
}
