/*
 * Static registry of PSD forms and the hub for form-level events. Forms live in a list whose index
 * is stored back on each form as VI. Freed slots are overwritten with a shared placeholder form,
 * so other indices stay stable, and VE fills the first such slot. Several properties read from D
 * and throw when it is null. A recently-used list is loaded from and saved to ApplicationStorage.
 * GE builds a panel for a form chosen by its type string, and XE refills the form's T778List rows
 * from its dependants.
 */
using System;
using System.Management;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using ZenleRex.TaxEngine2018;
using NativeDatabase;
namespace A {
	public static class SSD {
		public delegate void QND(object sender, string toForm);
		public delegate void VND(object sender, string Msg, JZK sev);
		public delegate void GND(object sender, string Msg, JZK sev);
		public delegate void XND(object sender);
		public delegate void ISD(object sender);
		public delegate void YND(object sender);
		public delegate void CSD(object sender);
		public delegate void ESD(object sender, string filename);
		public delegate void NSD(object sender);
		private static PSD activeForm;
		public static event SSD.QND B;
		public static event SSD.VND U;
		public static event SSD.GND Q;
		public static event SSD.XND V;
		public static event SSD.YND CI;
		public static event SSD.CSD II;
		public static event SSD.ISD EI;
		public static event SSD.ESD NI;
		public static event SSD.NSD MI;
		private static List<PSD> forms = new List<PSD>();
		/// <summary>
		/// Shared placeholder returned for missing forms and written into freed slots. Callers
		/// compare against this reference rather than null.
		/// </summary>
		private static PSD emptyForm = PSD.UI();
		private static StringCollection recentFiles = null;
		private static StringCollection recentFilesCopy = null;
		public static string K = "";
		public static JND D = null;
		public static BND Z = BND.C;
		private static bool optionEnabled = false;
		public static int T = 3;
		public static int A = 1;
		private static int nextId = 1;
		/// <summary>
		/// QI reads from this table when a formatted day or hour is not one character long, at the
		/// value minus 16. For example, a day of 20 reads entry 4.
		/// </summary>
		private static string[] dayHourCodes = new string[] {
			GMD.N(416), GMD.N(26481), GMD.N(26472), GMD.N(26484), GMD.N(382763),
			GMD.N(382766), GMD.N(381617), GMD.N(7217), GMD.N(23526), GMD.N(382769),
			GMD.N(26475), GMD.N(382772), GMD.N(7220), GMD.N(7883), GMD.N(26478),
			GMD.N(382775), GMD.N(382778), GMD.N(382781), GMD.N(995), GMD.N(382784)
		};
		private static int idOffset = 0;
		public static bool L = false;
		public static bool KI {
			get { return SSD.optionEnabled; }
			set { SSD.optionEnabled = value; }
		}
		/// <summary>
		/// DI, ZI, AI and UI each throw when D is null, so check HI first.
		/// </summary>
		public static string DI {
			get {
				if (SSD.D == null) {
					throw new Exception(GMD.N(394819));
				}
				return SSD.D.C;
			}
		}
		public static string ZI {
			get {
				if (SSD.D == null) {
					throw new Exception(GMD.N(394819));
				}
				return SSD.D.E;
			}
		}
		/// <summary>
		/// Requires exactly five characters: a letter followed by four digits. For example, "A1234"
		/// is true and "12345" is false. It throws like DI when D is null.
		/// </summary>
		public static bool RI {
			get {
				string dI = SSD.DI;
				if (string.IsNullOrEmpty(dI) || dI.Length != 5)
					return false;
				char[] array = dI.ToCharArray();
				if (!char.IsLetter(array[0]))
					return false;
				for (int i = 1; i < array.Length; i++)
					if (!char.IsDigit(array[i]))
						return false;
				return true;
			}
		}
		public static string FI {
			get { return SSD.DI; }
		}
		public static string TI {
			get { return SSD.ZI; }
		}
		public static string AI {
			get {
				if (SSD.D == null) {
					throw new Exception(GMD.N(394819));
				}
				return SSD.D.N;
			}
		}
		public static bool HI {
			get { return SSD.D == null; }
		}
		public static LND WI {
			get { return SSD.D != null ? SSD.D.K : LND.C; }
		}
		/// <summary>
		/// Same as WI, except that LND.N is reported as LND.E.
		/// </summary>
		public static LND OI {
			get {
				if (SSD.D == null)
					return LND.C;
				if (SSD.D.K == LND.N)
					return LND.E;
				return SSD.D.K;
			}
		}
		/// <summary>
		/// True only on the Win32NT platform with version major 6 and minor 0.
		/// </summary>
		public static bool PI() {
			OperatingSystem oSVersion = Environment.OSVersion;
			bool result;
			if (oSVersion.Platform == PlatformID.Win32NT && oSVersion.Version.Major == 6) {
				if (oSVersion.Version.Minor == 0) {
					result = true;
					return result;
				}
			}
			result = false;
			return result;
		}
		/// <summary>
		/// Hands out the current counter and then increments it, recording the handed-out value in
		/// A. For example, if nextId is 5, the getter returns 5, sets A to 5 and leaves nextId at
		/// 6. The setter restarts the sequence and resets A to 0.
		/// </summary>
		public static int BI {
			get {
				SSD.A = SSD.nextId;
				return SSD.nextId++;
			}
			set {
				SSD.A = 0;
				SSD.nextId = value;
			}
		}
		public static int JI {
			get { return SSD.T; }
			set { SSD.T = value; }
		}
		public static int UI {
			get {
				if (SSD.D == null) {
					throw new Exception(GMD.N(394819));
				}
				return SSD.D.D;
			}
		}
		/// <summary>
		/// Concatenates PSD.N without its first two characters, then the month, day and hour, then
		/// the seconds into the hour plus idOffset. For example, minute 5, second 7 and offset 0
		/// give 307. PadLeft only widens that last part to at least three characters and never
		/// truncates it.
		/// </summary>
		public static string QI {
			get {
				DateTime now = DateTime.Now;
				string prefix = PSD.N.Substring(2);
				string month = now.Month.ToString(GMD.N(382781));
				string day = now.Day.ToString(GMD.N(382781));
				if (day.Length != 1) {
					day = SSD.dayHourCodes[now.Day - 16];
				}
				string hour = now.Hour.ToString(GMD.N(382781));
				if (hour.Length != 1) {
					hour = SSD.dayHourCodes[now.Hour - 16];
				}
				int seconds = now.Second + now.Minute * 60 + SSD.idOffset;
				return prefix + month + day + hour + seconds.ToString(GMD.N(382781)).PadLeft(3, '0');
			}
		}
		public static int VI {
			get { return SSD.idOffset; }
			set { SSD.idOffset = value; }
		}
		/// <summary>
		/// Each raise helper below invokes its event only when it has a subscriber.
		/// </summary>
		public static void GI(object sender) {
			if (SSD.MI != null) {
				SSD.MI(sender);
			}
		}
		public static void XI(object sender, string fileName) {
			if (SSD.NI != null) {
				SSD.NI(sender, fileName);
			}
		}
		public static void YI(object sender) {
			if (SSD.CI != null) {
				SSD.CI(sender);
			}
		}
		public static void CE(object sender) {
			if (SSD.II != null) {
				SSD.II(sender);
			}
		}
		public static void IE(object sender) {
			if (SSD.EI != null) {
				SSD.EI(sender);
			}
		}
		public static void EE(object sender, string toForm) {
			if (SSD.B != null) {
				SSD.B(sender, toForm);
			}
		}
		/// <summary>
		/// When L is false, the message goes to U; when L is true, it goes to Q. When the chosen
		/// event has no subscriber, nothing is raised. The sender is the activeForm field itself,
		/// which can be null, not the placeholder RE returns.
		/// </summary>
		public static void NE(JZK ez, UZK msg) {
			string text = VZK.R(msg);
			if (SSD.U != null && !SSD.L) {
				SSD.U(SSD.activeForm, text, ez);
				return;
			}
			if (SSD.L && SSD.Q != null) {
				SSD.Q(SSD.activeForm, text, ez);
			}
		}
		public static void NE(string msg, JZK ez) {
			if (SSD.U != null && !SSD.L) {
				SSD.U(SSD.activeForm, msg, ez);
				return;
			}
			if (SSD.L && SSD.Q != null) {
				SSD.Q(SSD.activeForm, msg, ez);
			}
		}
		/// <summary>
		/// Raises V with the active form as sender.
		/// </summary>
		public static void SE(string virtualForm) {
			if (SSD.V != null) {
				SSD.V(SSD.activeForm);
			}
		}
		/// <summary>
		/// Builds the list on first use from storage slots 1 to 4. Each entry joins a slot's two
		/// values with a separator. A slot missing either value is skipped, so later entries move
		/// up. The result is cached for later calls.
		/// </summary>
		public static StringCollection ME {
			get {
				if (SSD.recentFiles != null) {
					return SSD.recentFiles;
				}
				SSD.recentFiles = new StringCollection();
				for (int i = 1; i < 5; i++) {
					string value = ApplicationStorage.Q(GMD.N(394864), GMD.N(25501) + Convert.ToString(i));
					string value2 = ApplicationStorage.Q(GMD.N(394864), GMD.N(394879) + Convert.ToString(i));
					if (value != null && value.Length != 0 && value2 != null && value2.Length != 0) {
						SSD.recentFiles.Add(value + GMD.N(394888) + value2);
					}
				}
				return SSD.recentFiles;
			}
		}
		/// <summary>
		/// Built the same way as ME but cached in its own collection, so edits to one list do not
		/// show in the other.
		/// </summary>
		public static StringCollection KE {
			get {
				if (SSD.recentFilesCopy != null) {
					return SSD.recentFilesCopy;
				}
				SSD.recentFilesCopy = new StringCollection();
				for (int i = 1; i < 5; i++) {
					string value = ApplicationStorage.Q(GMD.N(394864), GMD.N(25501) + Convert.ToString(i));
					string value2 = ApplicationStorage.Q(GMD.N(394864), GMD.N(394879) + Convert.ToString(i));
					if (value != null && value.Length != 0 && value2 != null && value2.Length != 0) {
						SSD.recentFilesCopy.Add(value + GMD.N(394888) + value2);
					}
				}
				return SSD.recentFilesCopy;
			}
		}
		/// <summary>
		/// Writes the first four ME entries back to slots 1 to 4, splitting each at the first
		/// separator. Any exception ends the write-back without reporting.
		/// </summary>
		public static void DE() {
			StringCollection mE = SSD.ME;
			if (mE.Count == 0) {
				return;
			}
			try {
				for (int i = 0; i < 4 && i < mE.Count; i++) {
					string text = mE[i];
					string value = text.Substring(0, text.IndexOf(GMD.N(394888)));
					string value2 = text.Substring(text.IndexOf(GMD.N(394888)) + 1);
					ApplicationStorage.V(GMD.N(394864), GMD.N(25501) +
						Convert.ToString(i + 1), value);
					ApplicationStorage.V(GMD.N(394864), GMD.N(394879) +
						Convert.ToString(i + 1), value2);
				}
			} catch (Exception) {
			}
		}
		/// <summary>
		/// Always appends, unlike VE, which reuses placeholder slots first.
		/// </summary>
		public static PSD ZE(bool makeActive) {
			PSD pSD = new PSD(false);
			SSD.forms.Add(pSD);
			pSD.VI = SSD.forms.IndexOf(pSD);
			if (makeActive) {
				SSD.activeForm = pSD;
			}
			return pSD;
		}
		/// <summary>
		/// Falls back to the placeholder form so readers never get null.
		/// </summary>
		public static PSD RE {
			get {
				if (SSD.activeForm == null)
					return SSD.emptyForm;
				return SSD.activeForm;
			}
			set { SSD.activeForm = value; }
		}
		internal static int FE(PSD form) {
			SSD.forms.Add(form);
			form.VI = SSD.forms.IndexOf(form);
			return form.VI;
		}
		/// <summary>
		/// Frees the slot of the first form with the matching QI. It returns right after the
		/// assignment, so enumeration does not continue over the changed list.
		/// </summary>
		public static void TE(int scheduleNumber) {
			foreach (PSD current in SSD.forms) {
				if (current.QI != scheduleNumber) {
					continue;
				}
				if (current.VI >= 0) {
					SSD.forms[current.VI] = SSD.emptyForm;
				}
				return;
			}
		}
		/// <summary>
		/// An index at or past the end of the list is ignored.
		/// </summary>
		public static void AE(int formIdx) {
			if (formIdx < SSD.forms.Count) {
				SSD.forms[formIdx] = SSD.emptyForm;
			}
		}
		/// <summary>
		/// Counts entries whose QI is not -1.
		/// </summary>
		public static int HE() {
			int num = 0;
			foreach (PSD current in SSD.forms) {
				if (current.QI != -1) {
					num++;
				}
			}
			return num;
		}
		public static bool WE(int ssId) {
			foreach (PSD current in SSD.forms) {
				if (ssId == current.QI)
					return true;
			}
			return false;
		}
		/// <summary>
		/// Out-of-range indices yield the placeholder rather than null or an exception.
		/// </summary>
		public static PSD BE(int formIdx) {
			if (formIdx < 0) {
				return SSD.emptyForm;
			}
			if (formIdx >= SSD.forms.Count) {
				return SSD.emptyForm;
			}
			return SSD.forms[formIdx];
		}
		/// <summary>
		/// Returns null when there is no match, unlike BE, which returns the placeholder.
		/// </summary>
		public static PSD JE(int codeScheduleNumber) {
			foreach (PSD current in SSD.forms) {
				if (current.QI == codeScheduleNumber) {
					return current;
				}
			}
			return null;
		}
		/// <summary>
		/// Makes the matching form active, raises MI through GI, calls WN on it and returns its
		/// slot. Returns -1 when no form matches.
		/// </summary>
		public static int UE(int scheduleNumber) {
			PSD ssd = SSD.JE(scheduleNumber);
			if (ssd == null) {
				return -1;
			}
			SSD.RE = ssd;
			SSD.GI(ssd);
			ssd.WN();
			return ssd.VI;
		}
		/// <summary>
		/// There is no range check here, so an invalid index throws from the list indexer.
		/// </summary>
		public static int QE(int formIdx) {
			PSD ssd = SSD.forms[formIdx];
			SSD.RE = ssd;
			SSD.GI(ssd);
			return ssd.VI;
		}
		/// <summary>
		/// Takes the first placeholder slot, otherwise appends. For example, with forms [A,
		/// placeholder, B], the new form gets VI 1.
		/// </summary>
		public static int VE(OND ut, AND flags) {
			PSD pSD = new PSD(ut, flags);
			for (int i = 0; i < SSD.forms.Count; i++) {
				if (SSD.forms[i] == SSD.emptyForm) {
					SSD.forms[i] = pSD;
					pSD.VI = i;
					return pSD.VI;
				}
			}
			SSD.forms.Add(pSD);
			pSD.VI = SSD.forms.IndexOf(pSD);
			return pSD.VI;
		}
		/// <summary>
		/// Picks the panel class from the form's type string; an unrecognised string throws. FS is
		/// true while the dependant rows are rebuilt and the panel loads the form, and is cleared
		/// before the final EM call. The prefix-and-suffix test comes last, so the exact matches
		/// above take precedence.
		/// </summary>
		public static LIS GE(PSD ssd, int panelIdx) {
			string text = ssd.EK(GMD.N(913), GMD.N(6879)).ToString();
			LIS panel = null;
			ssd.FS = true;
			if (text == GMD.N(394891)) {
				panel = new TRK(ssd, panelIdx);
			} else if (text == GMD.N(394906)) {
				panel = new NRK(ssd, panelIdx);
			} else if (text == GMD.N(394921) || text == GMD.N(394954)) {
				panel = new SRK(ssd, panelIdx);
			} else if (text == GMD.N(394995) || text == GMD.N(395046)) {
				panel = new DRK(ssd, panelIdx);
			} else if (text == GMD.N(395093) || text == GMD.N(395134)) {
				panel = new ARK(ssd, panelIdx);
			} else if (text == GMD.N(395175) || text == GMD.N(395198)) {
				panel = new ZRK(ssd, panelIdx);
			} else if (text == GMD.N(395227) || text == GMD.N(395254)) {
				panel = new KRK(ssd, panelIdx);
			} else if (text == GMD.N(395289)) {
				panel = new JIS(ssd, panelIdx, true);
			} else if (text == GMD.N(395298)) {
				panel = new MRK(ssd, panelIdx);
			} else if (text == GMD.N(395315)) {
				panel = new SND(ssd, panelIdx);
			} else if (text == GMD.N(395340) || text == GMD.N(395383)) {
				panel = new FRK(ssd, panelIdx);
			} else if (text == GMD.N(395434)) {
				panel = new MND(ssd, panelIdx);
			} else if (text == GMD.N(395445)) {
				panel = new RRK(ssd, panelIdx);
			} else if (text.StartsWith(GMD.N(395460)) && text.EndsWith(GMD.N(395465))) {
				panel = new JIS(ssd, panelIdx, true);
			} else {
				throw new Exception(GMD.N(395472) + text + GMD.N(395517));
			}
			SSD.XE(ssd);
			ssd.EM(GMD.N(6057));
			ssd.NM();
			ssd.EM(GMD.N(7283));
			panel.QHI(ssd);
			ssd.FS = false;
			ssd.EM(GMD.N(6057));
			return panel;
		}
		/// <summary>
		/// Also refreshes the form's IN form when YE is set.
		/// </summary>
		public static void XE() {
			PSD rE = SSD.RE;
			SSD.XE(rE);
			if (rE.YE) {
				SSD.XE(rE.IN);
			}
		}
		/// <summary>
		/// Matches DependExp rows by S, skipping rows where Q() or EI() is true. Each match gets R
		/// = K - D, floored at 0, even when calculate is false. For example, rows with K=500, D=200
		/// and K=100, D=150 give R values 300 and 0. The total is then 600 and the remaining sum is
		/// 300.
		/// </summary>
		public static double YE(PSD ssd, string idString, bool calculate) {
			double total = 0.0;
			double remaining = 0.0;
			foreach (DataRow row in ssd.TS.DependExp.Rows) {
				TaxDataRep.XJM expense = row as TaxDataRep.XJM;
				if (expense == null)
					continue;
				if (!expense.Q()) {
					if (!expense.EI()) {
						if (idString.Equals(expense.S)) {
							total += expense.K;
							expense.R = expense.K - expense.D;
							if (expense.R < 0.0) {
								expense.R = 0.0;
							}
							remaining += expense.R;
						}
					}
				}
			}
			if (calculate) {
				return remaining;
			}
			return total;
		}
		public static void XE(PSD ssd) {
			// Blanks every row where P() is false before the rows are refilled by position below,
			// so rows left unused keep no stale data.
			foreach (DataRow row in ssd.TS.T778List.Rows) {
				TaxDataRep.HYM line = row as TaxDataRep.HYM;
				if (row != null && !line.P()) {
					line.S = "";
					line.K = "";
					line.M = "";
					line.D = "";
					line.Z = 0.0;
				}
			}
			int lineIndex = 0;
			// Expense amounts are looked up only when ZN equals this code; otherwise expenses
			// stays 0 and the expense fields are cleared.
			bool hasExpenses = ssd.ZN.Equals(GMD.N(1214));
			foreach (DataRow row in ssd.TS.Dependant.Rows) {
				TaxDataRep.GJM dependant = row as TaxDataRep.GJM;
				if (row == null || dependant.TE() || dependant.HE()) {
					continue;
				}
				string birthDate = dependant.M;
				double expenses = 0.0;
				if (hasExpenses) {
					expenses = SSD.YE(ssd, dependant.K, true);
				}
				if (birthDate.Length == 0) {
					continue;
				}
				// Subtracts the number in the first four characters of the birth string from
				// PSD.E. For example, if PSD.E is 2018 and M starts with "2010", age is 8.
				int age = PSD.E - Convert.ToInt32(birthDate.Substring(0, 4));
				bool eligible = false;
				// This first branch applies at any non-negative age, and when it fails no later
				// branch is tried. Otherwise, any age of 6 or less, including negative ages,
				// qualifies. Ages 7 to 16, or up to 17 with the second W code and EN() false, need
				// ZN() true or a P outside the eight codes.
				if (age >= 0 && !dependant.EN() && dependant.W.Equals(GMD.N(478))) {
					eligible = dependant.ZN() || (!dependant.P.Equals(GMD.N(15749)) && !dependant.P.Equals(GMD.N(15771)) && !dependant.P.Equals(GMD.N(15944)) && !dependant.P.Equals(GMD.N(15967))
 && !dependant.P.Equals(GMD.N(15762)) && !dependant.P.Equals(GMD.N(15784)) && !dependant.P.Equals(GMD.N(15923)) && !dependant.P.Equals(GMD.N(15990)));
				} else if (age <= 6) {
					eligible = true;
				} else if ((age <= 16 && age > 6) || (age <= 17 && !dependant.EN() && dependant.W.Equals(GMD.N(475)))) {
					if (dependant.ZN() || (!dependant.P.Equals(GMD.N(15749)) && !dependant.P.Equals(GMD.N(15771)) && !dependant.P.Equals(GMD.N(15944)) && !dependant.P.Equals(GMD.N(15967)) && !dependant.P.Equals(GMD.N(15762)) && !dependant.P.Equals(GMD.N(15784)) && !dependant.P.Equals(GMD.N(15923)) && !dependant.P.Equals(GMD.N(15990)))) {
						eligible = true;
					}
				}
				if (!eligible) {
					continue;
				}
				// Joins D and K with a separator, or uses K alone when BE() is true.
				string text2 = "";
				if (!dependant.BE()) {
					text2 += dependant.D;
					text2 += GMD.N(224);
				}
				text2 += dependant.K;
				// When the list has no row at this position, the values are added through KM;
				// otherwise they are written into the existing row. Remaining expenses at or below
				// 0.001 count as none, and the expense fields are emptied.
				if (ssd.TS.T778List.Rows.Count <= lineIndex) {
					ssd.KM(GMD.N(24309), GMD.N(395554), lineIndex, dependant.S);
					if (!dependant.TE()) {
						ssd.KM(GMD.N(24309), GMD.N(6185), lineIndex, dependant.M);
					}
					if (expenses > 0.001) {
						ssd.KM(GMD.N(24309), GMD.N(24326), lineIndex, text2);
						if (!dependant.ZN()) {
							ssd.KM(GMD.N(24309), GMD.N(24341), lineIndex, dependant.P);
						}
						if (!dependant.KS()) {
							ssd.KM(GMD.N(24309), GMD.N(24348), lineIndex, dependant.MI);
						}
						if (!dependant.TS()) {
							ssd.KM(GMD.N(24309), GMD.N(395565), lineIndex, dependant.DI);
						}
					} else {
						ssd.KM(GMD.N(24309), GMD.N(24326), lineIndex, "");
						ssd.KM(GMD.N(24309), GMD.N(24341), lineIndex, "");
						ssd.KM(GMD.N(24309), GMD.N(24348), lineIndex, 0.0);
						ssd.KM(GMD.N(24309), GMD.N(395565), lineIndex, 0.0);
					}
				} else {
					TaxDataRep.HYM line = ssd.TS.T778List.Rows[lineIndex] as TaxDataRep.HYM;
					line.S = dependant.S;
					if (!dependant.TE()) {
						line.K = dependant.M;
					}
					if (expenses > 0.001) {
						line.M = text2;
						if (!dependant.ZN()) {
							line.D = dependant.P;
						}
						if (!dependant.KS()) {
							line.Z = dependant.MI;
						}
						if (!dependant.TS()) {
							line.R = dependant.DI;
						}
					} else {
						line.M = "";
						line.D = "";
						line.Z = (line.R = 0.0);
					}
				}
				// Advances only for eligible dependants, so their rows stay contiguous from row 0.
				lineIndex++;
			}
		}
	}
}
