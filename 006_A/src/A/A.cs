using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Reflection;
using System.Resources;
using System.Threading.Tasks;
using System.Windows.Forms;
using Crownwood.Magic.Controls;
using Crownwood.Magic.Docking;
using Microsoft.Win32;
using SeriousBit.Licensing;
using ZenleRex.TaxEngine;

namespace A
{
	public partial class a : Form, ITaxReturnsMgr, IFormLinkDriver
	{
		private static bool K;

		private static bool N;

		private static bool R;

		public static bool T;

		public static bool L;

		public static bool W;

		private Pen D = new Pen(Color.Yellow);

		private SolidBrush Z = new SolidBrush(Color.Yellow);

		private SolidBrush[] P = new SolidBrush[3];

		private TaxProcessor B;

		private WX WF;

		private bool UF;

		private float DF = 0f;

		private Crownwood.Magic.Docking.DockingManager HF;

		private string JF = "";

		private PS XF;

		private bool ZF;

		private int PF;

		private QX YF;

		private int E;

		private SF BF;

		private UsageBomb SF;

		private CS[] Q;

		private CS RF;

		private CS TF;

		private CS GF;

		private C QF;

		private MenuStrip MF;

		private ToolStripMenuItem[] IF;

		private ToolStripMenuItem M;

		private ToolStripMenuItem AF;

		private ToolStripMenuItem OF;

		private ToolStripMenuItem CF;

		private ToolStripMenuItem VF;

		private ToolStripMenuItem KN;

		private StatusBar FN;

		private Crownwood.Magic.Controls.TabControl RN;

		private Crownwood.Magic.Controls.TabPage TN;

		private Crownwood.Magic.Controls.TabPage GN;

		private Crownwood.Magic.Controls.TabPage WN;

		private Crownwood.Magic.Controls.TabPage JN;

		private TabbedGroups HN;

		private TabbedGroups UN;

		private TabbedGroups EN;

		private MainMenu DN;

		private ImageList XN;

		private SaveFileDialog ZN;

		private OpenFileDialog PN;

		private Timer YN;

		private RU QN;

		private GroupBox MN;

		private Crownwood.Magic.Controls.TabPage IN;

		private Crownwood.Magic.Controls.TabPage AN;

		private Crownwood.Magic.Controls.TabPage CN;

		private CheckBox VN;

		private GroupBox KR;

		private System.Windows.Forms.TabControl FR;

		private System.Windows.Forms.TabPage NR;

		private SplitContainer GR;

		private RichTextBox WR;

		private System.ComponentModel.IContainer JR;

		private const string HR = "CheckVerUpdates";

		private const string UR = "https://www.updates-host.example/ver19/CheckVerUpdates.txt";

		private ToolStripItem[] ER;

		private ToolStripItem[] DR;

		private ToolStripMenuItem XR;

		private int A;

		private int O;

		private bool C;

		private string V;

		private SerialsManager KF;

		private int FF;

		private static bool HW
		{
			get
			{
				// Always false, so the HW term in PW never triggers the message.
				return false;
			}
		}

		public static TaxFormLanguage SW
		{
			get
			{
				return TaxApplication.taxFormLanguage;
			}
			set
			{
				TaxApplication.taxFormLanguage = value;
			}
		}

		public static int UW
		{
			get
			{
				return ZenleRex.Forms.FormElement.ScaleFactor;
			}
			set
			{
				ZenleRex.Forms.FormElement.ScaleFactor = value;
			}
		}

		public static bool EW
		{
			get
			{
				return S;
			}
			set
			{
				S = value;
			}
		}

		private static bool S;

		private TaxEngineManager DW
		{
			get
			{
				return TaxApplication.CurrentEngineManager;
			}
		}

		private int ZR;

		private int YR;

		private int BR;

		private int QR;

		private int MR;

		private int IR;

		private int AR;

		private int OR;

		private int CR;

		private int VR;

		private int KT;

		private int FT;

		private int RT;

		private int TT;

		private int LT;

		private int GT;

		private int WT;

		private int JT;

		private static string U;

		private System.Collections.Specialized.StringCollection HT;

		public a(string[] args)
		{
			int seed = 4;
			TaxApplication.taxFormLanguage = BE;
			YF = new QX();
			DU();
			XW();
			if (global::A.GD.IsDesignMode)
			{
				Text = BQ.R(65963) + TaxEngineManager.TAX_YEARST;
			}
			else
			{
				Text = BQ.R(30468) + TaxEngineManager.TAX_YEARST;
			}
			Assembly executingAssembly = Assembly.GetExecutingAssembly();
			string name = executingAssembly.GetName().Name;
			Stream manifestResourceStream = executingAssembly.GetManifestResourceStream(name + BQ.R(99176));
			Icon = new Icon(manifestResourceStream);
			Rectangle bounds = Screen.FromControl(this).WorkingArea;
			string[] serialParts = new string[5]
			{
				BQ.R(99203),
				BQ.R(99216),
				BQ.R(99229),
				BQ.R(99242),
				BQ.R(99255)
			};
			int width = base.Size.Width;
			int height = base.Size.Height;
			// The window is clamped to the working area and centred horizontally. A 1200-wide
			// window on a 1024-wide area becomes 1024 wide with Left 0. An 800-wide window on 1280
			// gets Left 240.
			if (width > bounds.Width)
			{
				width = bounds.Width;
				Left = 0;
			}
			else
			{
				Left = (bounds.Width - width) / 2;
			}
			if (height > bounds.Height)
			{
				height = bounds.Height;
			}
			Top = bounds.Top;
			// E is the first argument passed to the UsageBomb at construction.
			E = (int)CS(seed) - seed;
			base.Size = new Size(width, height);
			base.Closing += JD;
			P[0] = new SolidBrush(Color.Blue);
			P[1] = new SolidBrush(Color.Green);
			P[2] = new SolidBrush(Color.Pink);
			FN.DrawItem += TD;
			IF = new ToolStripMenuItem[10];
			if (global::A.GD.IsDesignMode)
			{
				// Q gets one extra slot when global::A.GD.IsDesignMode is set.
				Q = new CS[13];
			}
			else
			{
				Q = new CS[12];
			}
			ApplicationStorage.GetProperty(BQ.R(99266));
			C = false;
			GD startPanel = new GD(DW);
			RN.TabPages.Clear();
			Control extraControl = global::A.GD.HostControl;
			GR.Panel2Collapsed = true;
			GR.Dock = DockStyle.Fill;
			if (extraControl != null)
			{
				extraControl.Dock = DockStyle.Fill;
				CN.Dock = DockStyle.Fill;
				CN.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
				CN.Controls.Add(extraControl);
				RN.TabPages.AddRange(new Crownwood.Magic.Controls.TabPage[2]
				{
					IN,
					CN
				});
			}
			else
			{
				RN.TabPages.AddRange(new Crownwood.Magic.Controls.TabPage[1]
				{
					IN
				});
			}
			TaxApplication.FormLinkRequested += XS;
			TaxApplication.ErrorReported += FW;
			DependantsChangeNotifier.DependantsChanged += (sender, e) => ND(sender);
			global::A.UD.K += CW;
			global::A.UD.N += VW;
			Graphics graphics = CreateGraphics();
			// Page size in device pixels: 8.5 by 11 inches times the screen DPI. At 96 DPI this is
			// 816 by 1056.
			A = (int)(8.5 * (double)graphics.DpiX);
			O = (int)(11f * graphics.DpiY);
			DF = 1f;
			if (graphics != null)
			{
				// Any DPI other than 96 in X triggers a notice through FW.
				if (96 != (int)graphics.DpiX)
				{
					FW(this, BQ.R(99339), BQ.R(99741), TaxEngineSeverity.Error);
				}
			}
			V = ApplicationStorage.InstallDir + BQ.R(48110);
			IN.Controls.Add(startPanel);
			startPanel.OpenRecentFile += KD;
			startPanel.ImportRequested += VE;
			startPanel.GuideRequested += CE;
			startPanel.ModeChanged += RD;
			startPanel.VideosRequested += XD;
			startPanel.SectionRequested += FJ;
			global::A.QE.K += TJ;
			global::A.QE.N += RJ;
			global::A.QE.R += NJ;
			try
			{
				// The default is 100, and it is kept when the stored value is missing, empty or
				// not an integer.
				ZenleRex.Forms.FormElement.ScaleFactor = 100;
				string storedValue = ApplicationStorage.GetProperty(BQ.R(85332));
				if (storedValue != null && storedValue.Length > 0)
				{
					int parsed = 100;
					if (int.TryParse(storedValue, out parsed))
					{
						ZenleRex.Forms.FormElement.ScaleFactor = parsed;
					}
				}
			}
			catch (Exception)
			{
			}
			JJ();
			ZF = true;
			string serialData = "";
			// The five stored parts are joined in array order into one string for SerialsManager,
			// so reordering serialParts changes the data it receives.
			foreach (string part in serialParts)
			{
				serialData += ApplicationStorage.GetProperty(part);
			}
			KF = new SerialsManager(BQ.R(100225), serialData);
			KF.PublicKey = BQ.R(100262);
			// UF stays true only if the UsageBomb below is built and loaded. Any exception clears
			// both SF and UF, which RJ relies on to skip the tracker checks.
			UF = true;
			try
			{
				SF = new UsageBomb(E, false, new Guid(BQ.R(100357)));
				if (SF != null)
				{
					SF.Load();
				}
			}
			catch (Exception)
			{
				SF = null;
				UF = false;
			}
			JN.AutoScroll = true;
			WF = new WX(DW, JN);
			HJ(false);
			// Only a single command-line argument is passed to TS; any other count is ignored.
			if (args != null && args.GetLength(0) == 1)
			{
				TS(args[0]);
			}
			try
			{
				// The font is created and disposed only to test that it can be constructed; a
				// failure is reported through FW.
				Font font = new Font(new FontFamily(BQ.R(7819)), 10f, FontStyle.Regular, GraphicsUnit.Point, 204);
				font.Dispose();
			}
			catch (Exception ex)
			{
				FW(this, BQ.R(100430) + ex.Message, BQ.R(100820) + ex.Message, TaxEngineSeverity.Error);
			}
			try
			{
				// TaxFormProcessor.BuildDate is read at fixed offsets: two digits of day at 0, month at 3, a four-digit
				// year at 6. A malformed value throws, and the catch below skips the warning.
				string day = TaxFormProcessor.BuildDate.Substring(0, 2);
				string month = TaxFormProcessor.BuildDate.Substring(3, 2);
				string year = TaxFormProcessor.BuildDate.Substring(6, 4);
				if (DateTime.Now < new DateTime(Convert.ToInt32(year), Convert.ToInt32(month), Convert.ToInt32(day)))
				{
					if (TaxApplication.taxFormLanguage == TaxFormLanguage.English)
					{
						MessageBox.Show(BQ.R(101172), BQ.R(30468) + TaxEngineManager.TAX_YEARST, MessageBoxButtons.OK, MessageBoxIcon.Hand);
					}
					else
					{
						MessageBox.Show(BQ.R(101458), BQ.R(30468) + TaxEngineManager.TAX_YEARST, MessageBoxButtons.OK, MessageBoxIcon.Hand);
					}
				}
			}
			catch (Exception)
			{
			}
			Process currentProcess = Process.GetCurrentProcess();
			// If the path has no backslash, U keeps its earlier value. When that is null, the
			// concatenation below yields only the suffix.
			int separator = currentProcess.MainModule.FileName.LastIndexOf('\\');
			if (separator > 0)
			{
				U = currentProcess.MainModule.FileName.Substring(0, separator);
			}
			U += BQ.R(101794);
			// Once the clock passes 5 March of the year after TaxEngineManager.TAX_YEAR and K is set, a warning is
			// shown and KX runs.
			if (a.K && DateTime.Now > new DateTime(Convert.ToInt32(TaxEngineManager.TAX_YEAR + 1), 3, Convert.ToInt32(5)))
			{
				if (TaxApplication.taxFormLanguage == TaxFormLanguage.English)
				{
					MessageBox.Show(BQ.R(101829), BQ.R(30468) + TaxEngineManager.TAX_YEARST, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
				else
				{
					MessageBox.Show(BQ.R(102349), BQ.R(30468) + TaxEngineManager.TAX_YEARST, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
				KX(null, null);
			}
			try
			{
				string shownFlag = ApplicationStorage.GetProperty(BQ.R(102963));
				if (shownFlag == null || !shownFlag.Equals(BQ.R(16469)))
				{
					if (TaxApplication.IsFreeVersion())
					{
						UH dialog = new UH();
						dialog.ShowDialog(this);
					}
				}
				// QW runs on a background task so it does not hold up window creation.
				Task task = new Task(QW);
				task.Start();
			}
			catch (Exception)
			{
			}
			// PW runs once the form is first shown, so its dialogs appear over a visible main
			// window.
			Shown += PW;
		}

		private void XW()
		{
			MF.BackgroundImage = YF.D.Images[12];
			MF.BackgroundImageLayout = ImageLayout.Stretch;
			try
			{
				Assembly executingAssembly = Assembly.GetExecutingAssembly();
				string name = executingAssembly.GetName().Name;
				Stream manifestResourceStream = executingAssembly.GetManifestResourceStream(name + BQ.R(63782));
				if (manifestResourceStream != null)
				{
					QN.BackgroundImage = ((System.Drawing.Bitmap)System.Drawing.Image.FromStream(manifestResourceStream));
				}
				QN.BackgroundImageLayout = ImageLayout.Stretch;
			}
			catch (Exception)
			{
			}
		}

		private void ZW(System.Collections.Specialized.StringCollection items, bool hasErrors)
		{
			try
			{
				WR.Clear();
				WR.BulletIndent = 15;
				if (items.Count == 0)
				{
					WR.SelectionColor = Color.Blue;
					WR.SelectionFont = new Font(BQ.R(7819), 9f, FontStyle.Bold);
					WR.SelectedText += BQ.R(18649) + TaxEngineNLS.ErrorMessage(MSGID.KF);
					return;
				}
				WR.SelectionFont = new Font(BQ.R(7819), 9f, FontStyle.Bold);
				if (hasErrors)
				{
					WR.SelectionColor = Color.Red;
					if (global::A.GD.IsDesignMode)
					{
						WR.SelectedText += TaxEngineNLS.ErrorMessage(MSGID.XC).Replace(BQ.R(22049), BQ.R(63817)).Replace(BQ.R(63828), BQ.R(63845));
					}
					else
					{
						WR.SelectedText += TaxEngineNLS.ErrorMessage(MSGID.XC);
					}
				}
				else
				{
					WR.SelectionColor = Color.Blue;
					WR.SelectedText += TaxEngineNLS.ErrorMessage(MSGID.RG);
				}
				WR.SelectionColor = Color.Black;
				WR.SelectionBullet = true;
				Font selectionFont = new Font(BQ.R(7819), 9f, FontStyle.Regular);
				foreach (string item in items)
				{
					WR.SelectionFont = selectionFont;
					WR.SelectedText += item + BQ.R(18649);
				}
				WR.SelectionBullet = false;
			}
			catch (Exception)
			{
			}
		}

		private void PW(object sender, EventArgs e)
		{
			try
			{
				YW();
			}
			catch (Exception)
			{
			}
			// Any of these conditions shows one message and skips both online notice checks.
			if (ApplicationStorage.IsForCRAEnabled || global::A.SW.C || TaxFormProcessor.TESTMODE || HW)
			{
				MessageBox.Show(BQ.R(63852), BQ.R(30468) + TaxEngineManager.TAX_YEARST, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			string shownValue = ApplicationStorage.GetProperty(BQ.R(63984));
			// The startup notice is fetched only when the stored value is missing or has the given
			// prefix. After a notice is shown, the value is overwritten so the check is not met
			// again.
			if (string.IsNullOrEmpty(shownValue) || shownValue.StartsWith(BQ.R(14902)))
			{
				string notice = MW((TaxApplication.taxFormLanguage == TaxFormLanguage.French) ? BQ.R(64112) : BQ.R(64005));
				if (!string.IsNullOrEmpty(notice))
				{
					ApplicationStorage.SetProperty(BQ.R(63984), BQ.R(61832));
					FW noticeForm = new FW(notice);
					noticeForm.ShowDialog();
				}
			}
			AW();
		}

		public void YW()
		{
			bool isDefault = TaxApplication.taxFormLanguage == TaxFormLanguage.English;
			Process[] processes = Process.GetProcesses();
			foreach (Process process in processes)
			{
				if (process.ProcessName.Contains(BQ.R(64225)))
				{
					a owner;
					string message;
					if (!isDefault)
					{
						owner = this;
						message = BQ.R(64254);
					}
					else
					{
						owner = this;
						message = BQ.R(64798);
					}
					MessageBox.Show(owner, message, BQ.R(30468) + TaxEngineManager.TAX_YEARST, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					break;
				}
			}
		}

		/// <summary>
		/// Returns an empty string on any network or read failure, and callers treat empty as
		/// nothing to show.
		/// </summary>
		private static string MW(string url)
		{
			try
			{
				using (StreamReader streamReader = new StreamReader(WebRequest.Create(url).GetResponse().GetResponseStream()))
				{
					return streamReader.ReadToEnd();
				}
			}
			catch (Exception)
			{
			}
			return "";
		}

		private void IW(object sender, EventArgs e)
		{
			try
			{
				string notice = MW((TaxApplication.taxFormLanguage == TaxFormLanguage.French) ? BQ.R(65453) : BQ.R(65362));
				if (!string.IsNullOrEmpty(notice))
				{
					FW noticeForm = new FW(notice);
					noticeForm.ShowDialog();
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// The notice is skipped if the fetched version text contains the last seen value, or if it
		/// parses as an integer of 7 or less. Version "7" gives no notice. Version "8" is shown
		/// once and then stored as last seen.
		/// </summary>
		private static void AW()
		{
			try
			{
				string noticeUrl = (TaxApplication.taxFormLanguage == TaxFormLanguage.French) ? BQ.R(65647) : BQ.R(65550);
				string version = MW(BQ.R(65750));
				string lastSeen = ApplicationStorage.GetProperty(BQ.R(65847));
				if (!string.IsNullOrEmpty(version) && !string.IsNullOrEmpty(lastSeen) && version.Contains(lastSeen))
				{
					return;
				}
				int level = 0;
				if (int.TryParse(version.Trim(), out level) && level <= 7)
				{
					return;
				}
				string notice = MW(noticeUrl);
				if (!string.IsNullOrEmpty(notice))
				{
					if (!string.IsNullOrEmpty(version))
					{
						ApplicationStorage.SetProperty(BQ.R(65847), version);
					}
					FW noticeForm = new FW(notice);
					noticeForm.ShowDialog();
				}
			}
			catch (Exception)
			{
			}
		}

		private static void OW()
		{
			try
			{
				Stream responseStream = WebRequest.Create(BQ.R(65870)).GetResponse().GetResponseStream();
				string blackList = string.Empty;
				using (StreamReader streamReader = new StreamReader(responseStream))
				{
					blackList = streamReader.ReadToEnd();
					if (!string.IsNullOrEmpty(blackList))
					{
						// An empty download leaves the previous BlackList in place.
						ApplicationStorage.BlackList = blackList;
					}
				}
			}
			catch (Exception)
			{
			}
		}

		private void CW(string[,] rows)
		{
			JD dialog = new JD(rows);
			dialog.ShowDialog(this);
			dialog.Dispose();
		}

		private void VW(string[,] rows, int selected)
		{
			JD dialog = new JD(rows, selected);
			dialog.ShowDialog(this);
			dialog.Dispose();
		}

		/// <summary>
		/// The File menu is rebuilt from ER when a return is open and from DR otherwise.
		/// </summary>
		private void KJ(bool returnOpen)
		{
			ToolStripMenuItem fileMenu = MF.Items[0] as ToolStripMenuItem;
			fileMenu.DropDownItems.Clear();
			if (returnOpen)
			{
				fileMenu.DropDownItems.AddRange(ER);
			}
			else
			{
				fileMenu.DropDownItems.AddRange(DR);
			}
			HJ(false);
		}

		private void FJ(object sender)
		{
			RN.SelectedTab = AN;
		}

		private void NJ(SQLiteDbDriver manager, int id)
		{
			// With nothing loaded there is nothing to close.
			if (DW.SIN == 0)
			{
				return;
			}
			Cursor = Cursors.WaitCursor;
			try
			{
				TaxEngineManager taxReturn = TaxApplication.Engine(id);
				if (taxReturn == null)
				{
					return;
				}
				taxReturn.Close();
				if (XF == null)
				{
					return;
				}
				XF.ZF(id);
				// Once no returns remain, the title, theme and side panels are reset. Otherwise
				// the first remaining return is selected.
				if (XF.V == 0)
				{
					Crownwood.Magic.Controls.TabControl.ThemeColor = Color.LightSkyBlue;
					WJ();
					if (global::A.GD.IsDesignMode)
					{
						Text = BQ.R(65963) + TaxEngineManager.TAX_YEARST;
					}
					else
					{
						Text = BQ.R(30468) + TaxEngineManager.TAX_YEARST;
					}
					JF = "";
					QF?.XW();
					((C)BF)?.XW();
					QF = null;
					BF = null;
				}
				else
				{
					XF.KF(0);
				}
			}
			catch (Exception)
			{
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}

		private void RJ(SQLiteDbDriver manager)
		{
			int limit = ZS();
			// The trial is refused once PF reaches the limit from ZS(). The IsTrialActive and
			// IsHacked checks apply only while UF is set. When the UsageBomb failed to load, UF is
			// false and SF is null, so only the count limit applies and SF is never dereferenced.
			if ((!UF || SF != null) && (PF >= limit || (UF && !SF.IsTrialActive) || (UF && SF.IsHacked)))
			{
				string limitText = Convert.ToString(limit);
				FW(this, BQ.R(66006) + limitText + BQ.R(66083), BQ.R(66108) + limitText + BQ.R(66179), TaxEngineSeverity.Error);
			}
			else
			{
				ZenleRex.Forms.ZenleRexFedForms.ClearFormsCache();
				int previousIndex = -1;
				int previousId = 0;
				if (DW.SIN != 0)
				{
					// The current index and id are saved so they can be restored if the wizard is
					// cancelled.
					previousIndex = FF;
					previousId = DW.SIN;
				}
				FF = TaxApplication.AllocateReturn(true).ReturnId;
				SJ wizard = new SJ(true);
				wizard.ShowDialog(this);
				if (wizard.ZB)
				{
					DW.Close();
					if (previousId != 0 && previousIndex != -1)
					{
						DW.Activate(previousId);
						FF = previousIndex;
						if (DW.SIN != 0 && XF != null && XF.V > 0)
						{
							XF.KF(0);
						}
					}
					wizard.Dispose();
					GC.Collect();
				}
				else
				{
					System.Collections.Specialized.StringCollection pending = wizard.WM;
					wizard.Dispose();
					GC.Collect();
					int newId = DW.SIN;
					// The new return is opened only when a nonzero id is present (TaxReturnsMgr.NewReturn
					// checks both name fields).
					if (newId != 0)
					{
						DW.DBDriver = manager;
						try
						{
							Cursor = Cursors.WaitCursor;
							GJ();
#if TWIN_OF_TAXRETURNSMGR_NEWRETURN
							// The twin of TaxReturnsMgr.NewReturn, which is built instead (below).
							double previousAmount = 0.0;
							// For a couple, the spouse is loaded first so its amount is read
							// before switching to the new return. That amount is written to the
							// new return, and the new return's amount to the spouse afterwards.
							if (DW.IsLinkedReturns)
							{
								int spouseIndex = DW.SpouseReturnId;
								string spouseName = DW.GetData(spouseIndex, BQ.R(14631), BQ.R(14648))?.ToString() + BQ.R(14667) + DW.GetData(spouseIndex, BQ.R(14631), BQ.R(14670))?.ToString();
								int spouseId = Convert.ToInt32(DW.GetData(spouseIndex, BQ.R(14631), BQ.R(47950)));
								DW.Activate(spouseId);
								DW.DBDriver = manager;
								XF.AddReturn(spouseName, spouseId, OH(true, spouseIndex, false));
								previousAmount = DW.GetValue(BQ.R(20899), BQ.R(66206));
								B.GV(true);
								B.IsNew = true;
								if (global::A.GD.IsDesignMode && QF != null)
								{
									QF.JW(BQ.R(66221));
								}
								if (pending != null)
								{
									foreach (string item in pending)
									{
										DW.RefreshTable(item);
									}
								}
							}
							DW.Activate(newId);
							if (DW.IsLinkedReturns)
							{
								DW.SetData(BQ.R(14631), BQ.R(66234), previousAmount);
							}
							AH(true, false);
							string returnName = DW.GetData(BQ.R(14631), BQ.R(14648))?.ToString() + BQ.R(14667) + DW.GetData(BQ.R(14631), BQ.R(14670))?.ToString();
							Text = (global::A.GD.IsDesignMode ? (BQ.R(65963) + TaxEngineManager.TAX_YEARST + BQ.R(66265)) : (BQ.R(30468) + TaxEngineManager.TAX_YEARST + BQ.R(66265) + returnName));
							DW.RemoveFileFromHistory();
							if (DW.IsLinkedReturns)
							{
								DW.SpouseEngineMgr.RemoveFileFromHistory();
								XF.LinkReturn(DW.ReturnName, returnName, newId, B);
							}
							else
							{
								XF.AddReturn(returnName, newId, B);
							}
							if (!B.IsMaried)
							{
								B.TV(true);
							}
							if (pending != null)
							{
								foreach (string item2 in pending)
								{
									DW.RefreshTable(item2);
								}
							}
							B.IsNew = true;
							QN.Enabled = true;
							HJ(true);
							JF = null;
							if (DW.IsLinkedReturns)
							{
								double currentAmount = DW.GetValue(BQ.R(20899), BQ.R(66206));
								DW.SetData(DW.SpouseReturnId, BQ.R(14631), BQ.R(66234), currentAmount);
								// B.GV(true) runs again only when the new return's amount exceeds
								// the spouse's earlier amount.
								if (currentAmount > previousAmount)
								{
									B.GV(true);
								}
							}
							// If any of these four values is positive, DL is called for that
							// section.
							if (DW.GetMultiValue(BQ.R(11958), BQ.R(66272)) > 0.0 || DW.GetMultiValue(BQ.R(11958), BQ.R(66285)) > 0.0 || DW.GetMultiValue(BQ.R(11958), BQ.R(66298)) > 0.0 || DW.GetMultiValue(BQ.R(66313), BQ.R(66326)) > 0.0)
							{
								DW.RefreshTable(BQ.R(11958));
							}
#else
							RM.CurrentReturnId = FF;
							RM.NewReturn();
							B = RM.taxProcessor;
							if (pending != null)
							{
								foreach (string item2 in pending)
								{
									DW.RefreshTable(item2);
								}
							}
							if (B != null)
							{
								B.IsNew = true;
							}
#endif
							if (global::A.GD.IsDesignMode && QF != null)
							{
								QF.JW(BQ.R(66221));
							}
							if (MessageBox.Show(this, TaxEngineNLS.ErrorMessage(MSGID.XE), BQ.R(30468) + TaxEngineManager.TAX_YEARST, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
							{
								QS(null, null);
							}
						}
						finally
						{
							Cursor = Cursors.Default;
							Refresh();
							// The cursor is reset and DE runs even if loading throws.
							DE(null, null);
						}
					}
				}
			}
		}

		private void TJ(SQLiteDbDriver manager, UserId item)
		{
			try
			{
				Cursor = Cursors.WaitCursor;
				if (XF != null && XF.SinExists(item.SIN))
				{
					Cursor = Cursors.Default;
					DW.ReportError(TaxEngineSeverity.Error, MSGID.YF);
				}
				else
				{
					ZenleRex.Forms.ZenleRexFedForms.ClearFormsCache();
					FF = TaxApplication.Load(manager, item);
					TaxEngineManager taxReturn = TaxApplication.Engine(item.SIN);
					// A return flagged as linked looks up its partner by id in the manager's list.
					// When the partner is found, each return is linked to the other. When it is
					// not found, the link flag is cleared on this return.
					if (taxReturn.GetString(BQ.R(14631), BQ.R(66339)).Equals(BQ.R(16469)))
					{
						int linkedId = Convert.ToInt32(taxReturn.GetData(BQ.R(14631), BQ.R(66364)));
						UserId linkedItem = null;
						foreach (UserId candidate in manager.ListUsers(null))
						{
							if (candidate.SIN == linkedId)
							{
								linkedItem = candidate;
								break;
							}
						}
						if (linkedItem != null)
						{
							TaxEngineManager linkedReturn = TaxApplication.EngineForId(TaxApplication.Load(manager, linkedItem));
							linkedReturn.LinkReturns(taxReturn.SIN);
							taxReturn.LinkReturns(linkedReturn.SIN);
						}
						else
						{
							taxReturn.IsLinkedReturns = false;
							taxReturn.SetData(BQ.R(14631), BQ.R(66339), BQ.R(61832));
						}
					}
					TaxApplication.Activate(item.SIN);
					GJ();
					string returnName = DW.GetData(BQ.R(14631), BQ.R(14648))?.ToString() + BQ.R(14667) + DW.GetData(BQ.R(14631), BQ.R(14670))?.ToString();
					Text = BQ.R(65963) + TaxEngineManager.TAX_YEARST + BQ.R(66265) + returnName;
					int returnId = Convert.ToInt32(DW.GetData(BQ.R(14631), BQ.R(47950)));
					if (DW.IsLinkedReturns)
					{
						int spouseIndex = DW.SpouseReturnId;
						if (spouseIndex != -1)
						{
							string spouseName = DW.GetData(spouseIndex, BQ.R(14631), BQ.R(14648))?.ToString() + BQ.R(14667) + DW.GetData(spouseIndex, BQ.R(14631), BQ.R(14670))?.ToString();
							int spouseId = Convert.ToInt32(DW.GetData(spouseIndex, BQ.R(14631), BQ.R(47950)));
							FF = DW.Activate(spouseId);
							// The spouse's back-reference is rewritten if it does not point at
							// this return.
							if (Convert.ToInt32(DW.GetData(BQ.R(14631), BQ.R(66364))) != returnId)
							{
								DW.SetData(BQ.R(14631), BQ.R(66364), returnId);
							}
							AH(false, false);
							XF.AddReturn(spouseName, spouseId, B);
							B.IsNew = false;
						}
						else
						{
							DW.IsLinkedReturns = false;
						}
					}
					FF = DW.Activate(returnId);
					AH(false, false);
					if (DW.IsLinkedReturns)
					{
						// For a linked pair, returnId is replaced by DW.SIN before both returns are
						// refreshed through TaxApplication.Activate.
						returnId = DW.SIN;
						XF.LinkReturn(DW.ReturnName, returnName, returnId, B);
						TaxApplication.Activate(Convert.ToInt32(DW.GetData(BQ.R(14631), BQ.R(66364))));
						TaxApplication.Activate(returnId);
					}
					else
					{
						XF.AddReturn(returnName, returnId, B);
					}
					B.IsNew = false;
					QN.Enabled = true;
					HJ(true);
				}
			}
			catch (ArgumentException)
			{
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}
	}
}
