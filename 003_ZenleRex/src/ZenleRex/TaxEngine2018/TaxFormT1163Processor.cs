/*
 * Computes a three-part farm income statement held in typed data rows, checks it for filing
 * errors, and writes it out as selected financial data, either as carriage-return-terminated text
 * records or as an XML object. The constructor binds the three part rows for the current rowId.
 * ProcessForm normalizes the fiscal period fields, totals income and expenses from the parts and
 * from other tables, and runs ProcessPart5 before the last expense group is summed. It then
 * derives net income and the filer's share. NetfileErrors, GenerateNetfileSFD and
 * GenerateXMLNetfileSFD all do nothing when gross income and total expenses are both zero, and the
 * two generators rerun ProcessForm with notifications disabled first. CODE_DESC_ARRAY drives the
 * per-line amounts and commodity entries in all three.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.IO;
namespace ZenleRex.TaxEngine2018
{

	public partial class TaxFormT1163Processor : T5013ProcessorBase
	{
		/// <summary>
		/// Row of the first part, holding the fiscal period, ownership percentage, contact details
		/// and net income lines; it is null when the row at rowId is not of this typed row class,
		/// because the constructor casts with as.
		/// </summary>
		TaxDataRep.T1163P1Row s1;
		/// <summary>
		/// Row of the second part, whose totals L9950, LB and Gross make up the income side used by
		/// ProcessForm and by the zero-data checks.
		/// </summary>
		TaxDataRep.T1163P2Row s2;
		/// <summary>
		/// Row of the third part, holding the expense totals (L9960, TotalD, TotalE, Total) and the
		/// LineA to LineJ and Result fields written by DoCalResult.
		/// </summary>
		TaxDataRep.T1163P3Row s3;
		/// <summary>
		/// Each row of this table has three entries: either a literal code, when the first
		/// character is a digit, or the name of a column in the selected row whose value is the
		/// code; then the column name holding the amount; then a selector naming the row to read
		/// (N1 for s1, N2 for s2, SB for the T1175P2 row, and SF or anything else for s3 in the
		/// generators).
		/// </summary>
		static string[,] CODE_DESC_ARRAY;
		/// <summary>
		/// Binds the three part rows for the rowId set up by the base class, so every later method
		/// works on the same record.
		/// </summary>
		public TaxFormT1163Processor(TaxEngineManager currentEngineMgr) : base(currentEngineMgr)
		{
			s1 = engMgr.DataCache.T1163P1.Rows[rowId] as TaxDataRep.T1163P1Row;
			s2 = engMgr.DataCache.T1163P2.Rows[rowId] as TaxDataRep.T1163P2Row;
			s3 = engMgr.DataCache.T1163P3.Rows[rowId] as TaxDataRep.T1163P3Row;
			// C21 on the third part is reset to this fixed value each time a processor is
			// constructed, before any processing runs.
			s3.C21 = 575;
		}
		/// <summary>
		/// Builds the shared code table once per type, so every instance reads the same entries.
		/// </summary>
		static TaxFormT1163Processor()
		{
			// Some amount columns appear twice with different selectors, for example the pair
			// "6626","6633" under both N2 and SF, so the same column name is read from s2 in one
			// entry and from s3 in another.
			CODE_DESC_ARRAY = new string[,] {{D14510, "6615", N2}, {"6626", "6633", N2}, {"6640", "6647", N2}, {"6654", "6661", N2}, {"6668", "6675", N2}, {"6682", "6689", N2}, {"6696", "6703", N2}, {"6710", "6717", N2}, {"6724", "6731", N2}, {"6738", "6745", N2}, {"6752", "6761", N2}, {"6770", "6779", N2}, {"6788", "6797", N2}, {"6806", "6815", N2}, {"6824", "6833", N2}, {"6842", "6851", N2}, {"6860", "6869", N2}, {"6878", "6887", N2}, {"6896", "6905", N2}, {"6914", "6923", N2}, {"6932", "6941", N2}, {"6950", "6959", N2}, {"6968", "6977", N2}, {"6986", "6995", N2}, {"7004", "7013", N2}, {"7022", "7031", N2}, {"7040", "7049", N2}, {"7058", "7067", N2}, {"7076", "7085", N2}, {"7094", "7103", N2}, {"7114", "7123", N2}, {"7134", "7143", N2}, {"7154", "7163", N2}, {"7174", "7183", N2}, {"7194", "7203", N2}, {"7214", "7223", N2}, {"7234", "7243", N2}, {"7254", "7263", N2}, {"7274", "7283", N2}, {"7294", "7303", N2}, {"7314", "7323", N2}, {"7334", "7343", N2}, {"7354", "7363", N2}, {"7372", "7381", N2}, {D14600, "7390", SF}, {"6626", "6633", SF}, {"6640", "6647", SF}, {"6654", "6661", SF}, {"6668", "6675", SF}, {"6682", "6689", SF}, {"6696", "6703", SF}, {"6710", "6717", SF}, {"6724", "6731", SF}, {"6738", "6745", SF}, {"6752", "6761", SF}, {"6770", "6779", SF}, {"6788", "6797", SF}, {"6806", "6815", SF}, {"6824", "6833", SF}, {"7401", "7410", SF}, {"7421", "7430", SF}, {"7441", "7450", SF}, {"7461", "7470", SF}, {"7481", "7490", SF}, {"7501", "7510", SF}, {"7521", "7530", SF}, {"7541", "7550", SF}, {"7561", "7570", SF}, {"7581", "7590", SF}, {"7601", "7610", SF}, {"7621", "7630", SF}, {"7641", "7650", SF}, {"7661", "7670", SF}, {"7681", "7690", SF}, {"7699", "7690", SF}, {"7708", "7717", SF}, {"7726", "7735", SF}, {"7744", "7753", SF}, {"7762", "7771", SF}, {"7780", "7789", SF}, {"7798", "7807", SF}, {"7816", "7827", SF}, {"7838", "7849", SF}, {"7860", "7871", SF}, {"7882", "7893", SF}, {"7904", "7915", SF}, {"7926", "7937", SF}, {"7948", "7959", SF}, {"7970", "7981", SF}, {"7992", "8003", SF}, {"8014", "8023", SF}, {"8034", "8043", SF}, {"8054", "8063", SF}, {"8074", "8083", SF}, {"8094", "8103", SF}, {"8114", "8123", SF}, {"8134", "8143", SF}, {"8154", "8163", SF}, {"8174", "8183", SF}, {"8194", "8203", SF}, {"8214", "8223", SF}, {"8234", "8243", SF}, {"8254", "8263", SF}, {"8274", "8283", SF}, {"8294", "8303", SF}, {"8314", "8323", SF}, {"8334", "8343", SF}, {"8354", "8363", SF}, {"8374", "8383", SF}, {"8394", "8403", SF}, {"8414", "8423", SF}, {"8434", "8443", SF}, {"8454", "8463", SF}, {"8474", "8483", SF}, {"8494", "8503", SF}, {"8514", "8523", SF}, {"8534", "8543", SF}, {"8554", "8565", SF}, {"8576", "8587", SF}, {"8598", "8587", SF}, {"8609", "8620", SF}, {"8631", "8642", SF}, {"8653", "8664", SF}, {"8675", "8686", SF}, {"8697", "8708", SF}, {"8719", "8728", N1}, {"8741", "8750", N1}, {"2499", "8761", N1}, {"8774", "8783", N1}, {"8794", "8803", N1}, {"8814", "8823", N1}, {D6270, "8834", N1}, {"8845", "8854", N1}, {"8865", "8874", N1}, {"2490", "8885", N1}, {"7033", "1137", SF}, {"7042", "1163", SF}, {"8898", "8907", SB}, {"8918", "8927", SB}, {"8938", "8947", SB}, {"8958", "8967", SB}, {"8978", "8987", SB}, {"8998", "9007", SB}, {"9018", "9027", SB}};
		}
		/// <summary>
		/// Returns the deduction rate, in percent, for a class number; ProcessPart5 stores it in
		/// Ga10 and divides by 100 when it computes Ga4.
		/// </summary>
		double GetCapCostDed(double classN)
		{
			// Fractional classes are tested before the switch, because the int cast below would
			// truncate them: 43.2 would become 43 and give 30 instead of 50, and 14.11 would
			// become 14 and give 100 instead of 7.
			if (DblEqual(classN, 10.1) || DblEqual(classN, 43.1))
				return 30;

			if (DblEqual(classN, 43.2))
				return 50;

			if (DblEqual(classN, 14.1))
				return 5;

			if (DblEqual(classN, 14.11))
				return 7;

			// Classes without a fractional match are reduced to their integer part here, so 10.1
			// reaches this point only if DblEqual rejected it, and would then be rated as class
			// 10.
			switch ((int)(classN))
			{
				case 1:
					return 4;

				case 2:
				case 4:
					return 6;

				case 3:
				case 26:
					return 5;

				case 5:
				case 6:
					return 10;

				case 7:
					return 15;

				case 8:
					return 20;

				case 9:
				case 39:
				case 41:
				case 44:
					return 25;

				case 10:
				case 28:
				case 38:
				case 40:
				case 43:
				case 46:
					return 30;

				case 11:
					return 35;

				case 12:
				case 13:
				case 14:
				case 23:
				case 25:
				case 27:
				case 34:
				case 52:
					return 100;

				case 16:
					return 40;

				case 17:
					return 8;

				case 18:
					return 60;

				case 20:
					return 20;

				case 21:
				case 22:
				case 29:
				case 53:
					return 50;

				case 30:
					return 40;

				case 31:
					return 5;

				case 32:
					return 10;

				case 42:
					return 12;

				case 33:
				case 37:
					return 15;

				case 35:
					return 7;

				case 45:
					return 45;

				case 50:
					return 55;

				// Any class not listed, such as 15, 19 or 24, gets a rate of 0, so its column
				// yields no deduction in Ga4.
				default:
					return 0;

			}
		}
		/// <summary>
		/// Fills two additions figures for column N of the capital cost section: the Ga{N} cell
		/// receives the total of the A and B net amounts whose class equals cmdClass, and the
		/// GaElg{N}_ cell receives only those whose eligibility box is checked.
		/// </summary>
		void ProcessP5Filed(TaxDataRep.T1175P1Row r5, TaxDataRep.T1175P2Row r6, double cmdClass, int N)
		{
			double v;
			v = 0;
			// Class cells are compared with exact double equality, so a class typed as 43.1
			// matches only an entry that holds exactly the same double.
			if (r6.A11 == cmdClass)
				v += r6.A51;

			if (r6.A12 == cmdClass)
				v += r6.A52;

			if (r6.A13 == cmdClass)
				v += r6.A53;

			if (r6.A14 == cmdClass)
				v += r6.A54;

			if (r6.B11 == cmdClass)
				v += r6.B51;

			if (r6.B12 == cmdClass)
				v += r6.B52;

			// The column name is built from N, so N must be 1 to 6 to match the Ga1 to Ga6 cells
			// of the T1175P1 row.
			r5["Ga" + (N).ToString()] = v;
			// The same six pairs are summed again, this time keeping an amount only when its
			// eligibility flag is non-null and checked; a null flag counts as not eligible.
			v = 0;
			if (r6.A11 == cmdClass)
			{
				if (!r6.IsAelg1Null())
				{
					if (IsChecked(r6.Aelg1))
					{
						v += r6.A51;
					}
				}
			}

			if (r6.A12 == cmdClass)
			{
				if (!r6.IsAelg2Null())
				{
					if (IsChecked(r6.Aelg2))
					{
						v += r6.A52;
					}
				}
			}

			if (r6.A13 == cmdClass)
			{
				if (!r6.IsAelg3Null())
				{
					if (IsChecked(r6.Aelg3))
					{
						v += r6.A53;
					}
				}
			}

			if (r6.A14 == cmdClass)
			{
				if (!r6.IsAelg4Null())
				{
					if (IsChecked(r6.Aelg4))
					{
						v += r6.A54;
					}
				}
			}

			if (r6.B11 == cmdClass)
			{
				if (!r6.IsBelg1Null())
				{
					if (IsChecked(r6.Belg1))
					{
						v += r6.B51;
					}
				}
			}

			if (r6.B12 == cmdClass)
			{
				if (!r6.IsBelg2Null())
				{
					if (IsChecked(r6.Belg2))
					{
						v += r6.B52;
					}
				}
			}

			r5["GaElg" + (N).ToString() + "_"] = v;
		}
		/// <summary>
		/// Totals the C and D net amounts whose class equals cmdClass and stores the result as
		/// GaElg{N} through SetValue on the DE070 table; ProcessPart5 later reads that value back
		/// as C.
		/// </summary>
		void ProcessP5Adv(TaxDataRep.T1175P2Row r6, double cmdClass, int N)
		{
			double v;
			v = 0;
			if (r6.C11 == cmdClass)
				v += r6.C51;

			if (r6.C12 == cmdClass)
				v += r6.C52;

			if (r6.D11 == cmdClass)
				v += r6.D51;

			if (r6.D12 == cmdClass)
				v += r6.D52;

			SetValue(DE070, "GaElg" + (N).ToString(), v);
		}
		/// <summary>
		/// Runs the capital cost section: it first computes the net amounts of the four groups,
		/// then matches each of the six class columns to its additions, and finally works out the
		/// deduction per column and the totals passed to the third part.
		/// </summary>
		void ProcessPart5()
		{
			TaxDataRep.T1175P1Row r5;
			TaxDataRep.T1175P2Row r6;
			r5 = engMgr.DataCache.T1175P1.Rows[rowId] as TaxDataRep.T1175P1Row;
			r6 = engMgr.DataCache.T1175P2.Rows[rowId] as TaxDataRep.T1175P2Row;
			// Only class numbers in this list are processed; a column whose class is missing here,
			// for example 15, keeps whatever Ga, GaElg and Ga10 values it already holds.
			double[] a = new double[]{1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 10.1, 11, 12, 13, 14, 14.1, 14.11, 16, 17, 18, 20, 21, 22, 23, 25, 26, 27, 28, 29, 30, 31, 32, 33, 34, 35, 37, 38, 39, 40, 41, 42, 43, 43.1, 43.2, 44, 45, 46, 50, 53};
			// Each net amount is the first figure less the second through Sub, and the group lines
			// L9925 to L9928 are plain sums of these nets, so ProcessP5Filed and ProcessP5Adv see
			// current values.
			r6.A51 = Sub(r6.A31, r6.A41);
			r6.A52 = Sub(r6.A32, r6.A42);
			r6.A53 = Sub(r6.A33, r6.A43);
			r6.A54 = Sub(r6.A34, r6.A44);
			r6.L9925 = r6.A51 + r6.A52 + r6.A53 + r6.A54;
			r6.B51 = Sub(r6.B31, r6.B41);
			r6.B52 = Sub(r6.B32, r6.B42);
			r6.L9927 = r6.B51 + r6.B52;
			r6.C51 = Sub(r6.C31, r6.C41);
			r6.C52 = Sub(r6.C32, r6.C42);
			r6.L9926 = r6.C51 + r6.C52;
			r6.D51 = Sub(r6.D31, r6.D41);
			r6.D52 = Sub(r6.D32, r6.D42);
			r6.L9928 = r6.D51 + r6.D52;
			bool[] used;
			// Tracks which classes in the list have already been matched, so a class entered in
			// two columns is processed only for the first column that holds it.
			used = new bool[a.Length];
			for (int i = 0; i < a.Length; i++)
			{
				used[i] = false;
			}
			for (int I = 1; I < 7; I++)
			{
				double c;
				c = GetValue(DE070, "Ga1" + (I).ToString());
				if (Nzero(c))
				{
					for (int i = 0; i < a.Length; i++)
					{
						// The inner loop keeps scanning after a match, but because list entries
						// are distinct a column can match at most one entry.
						if (!used[i] && c == a[i])
						{
							used[i] = true;
							ProcessP5Filed(r5, r6, c, I);
							ProcessP5Adv(r6, c, I);
							// The class rate is written to the matching Ga10 cell, which the
							// second loop multiplies against Ga3.
							SetValue(DE070, "Ga10" + (I).ToString(), GetCapCostDed(c));
						}
					}
				}
			}
			DataTable table;
			table = engMgr.FindTable(DE070);
			// Second pass over the six columns: A is the opening figure, B the additions, G the
			// eligible part of the additions and C the other group's amount read from GaElg;
			// D2DblN turns null cells into 0.
			for (int i = 1; i <= 6; i++)
			{
				double A, B, G, C, D;
				A = D2DblN(r5["Ga7" + (i).ToString()]);
				B = D2DblN(r5["Ga" + (i).ToString()]);
				G = D2DblN(r5["GaElg" + (i).ToString() + "_"]);
				C = D2DblN(r5["GaElg" + (i).ToString()]);
				// D is the balance before the adjustments, stored as Ga11 and later reduced by the
				// deduction to give Ga5.
				D = A + B - C;
				double E;
				// E is clamped at zero; for example, with B = 4000, C = 0 and G = 1000, E is 0 -
				// 4000 + 1000 = -3000 and is set to 0.
				E = C - B + G;
				if (E < 0)
					E = 0;

				r5["Ga11" + (i).ToString()] = D;
				r5["Ga3" + (i).ToString() + "_"] = E;
				double P;
				// P is the factor applied to the eligible additions: 0.5 by default,
				// 2.3333333333333335 for class 43.1, and 1 for classes 43.2 and 53.
				P = 0.5;
				double classN;
				classN = D2DblN(r5["Ga1" + (i).ToString()]);
				if (DblEqual(classN, 43.1))
					P = 2.3333333333333335;
				else if (DblEqual(classN, 43.2) || DblEqual(classN, 53))
					P = 1;

				double Ga20;
				// Ga20 is the eligible amount less E, multiplied by P through DolMultiply; with G
				// = 1000, E = 0 and P = 0.5 it is 500 if DolMultiply does not alter that product.
				Ga20 = DolMultiply(Sub(G, E), P);
				r5["Ga10" + (i).ToString() + "_"] = Ga20;
				double d;
				// Half of the net additions is taken off only when HalfReductionApplies allows it. For
				// example, with B = 4000, C = 0 and G = 1000, d is 3000 and Ga31 is 1500.
				d = Sub(B, C + G);
				double Ga31;
				Ga31 = 0;
				if (HalfReductionApplies(r5, i, d))
					Ga31 = d / 2;

				// Ga3 adds the eligible adjustment to D and takes off the half reduction;
				// continuing the example with A = 10000, D = 14000 + 500 - 1500 gives 13000.
				r5["Ga31" + (i).ToString()] = Ga31;
				r5["Ga3" + (i).ToString()] = Sub(D + Ga20, Ga31);
				double Ga4;
				// The deduction is Ga3 times the rate over 100; for class 8 at 20 percent the
				// example gives 13000 * 20 / 100 = 2600.
				Ga4 = D2DblN(r5["Ga3" + (i).ToString()]) * D2DblN(r5["Ga10" + (i).ToString()]) / 100;
				// When YourPerC is not checked, the computed deduction replaces the stored one;
				// when it is checked, the stored value entered by the user is kept, subject to the
				// cap below.
				if (!IsChecked(r5, "YourPerC"))
				{
					bool bilg;
					// Notifications are switched on only for this write and the previous setting
					// is restored afterward; the cell is written only when it differs, so an
					// unchanged value raises no notification.
					bilg = engMgr.EnableInMemDbNotification;
					engMgr.EnableInMemDbNotification = true;
					if (!DblEqual(r5["Ga4" + (i).ToString()], Ga4))
						r5["Ga4" + (i).ToString()] = Ga4;

					engMgr.EnableInMemDbNotification = bilg;
				}

				// The stored deduction can never exceed the computed one: a larger user entry is
				// cut back to Ga4, while a smaller one stays.
				if (Ga4 < D2DblN(r5["Ga4" + (i).ToString()]))
					r5["Ga4" + (i).ToString()] = Ga4;

				// Ga5 is the balance left after the deduction; in the example it is 14000 - 2600 =
				// 11400.
				r5["Ga5" + (i).ToString()] = D2DblN(r5["Ga11" + (i).ToString()]) - D2DblN(r5["Ga4" + (i).ToString()]);
			}
			// E9i totals the six deductions as read through GetValue on DE070.
			double gas;
			gas = 0;
			for (int i = 1; i < 7; i++)
			{
				gas += GetValue(DE070, "Ga4" + (i).ToString());
			}
			r5.E9i = gas;
			// P61 and P62 are amounts multiplied by a percentage over 100, and Pii is their total.
			r5.P61 = r5.P41 * r5.P51 / 100;
			r5.P62 = r5.P42 * r5.P52 / 100;
			r5.Pii = r5.P61 + r5.P62;
			// B_St is the total of eight separate amounts, and B_T adds B_Bu to it.
			r5.B_St = r5.B_H + r5.B_E + r5.B_I + r5.B_M + r5.B_Mr + r5.B_P + r5.B_C + r5.B_O;
			r5.B_T = r5.B_St + r5.B_Bu;
			// These two integers are the only results passed to the third part; ProcessForm adds
			// L9936 to TotalE and folds L9896_1 into L9896, so this method must run before those
			// totals.
			s3.L9936 = (int)(Sub(r5.Pii + r5.E9i, r5.B_C));
			s3.L9896_1 = (int)(r5.B_T);
		}
		double D2DblN(object aValue)
		{
			try
			{
				return Convert.ToDouble(aValue);
			}
			catch (System.Exception)
			{
				return 0;
			}
		}
		/// <summary>
		/// Decides whether half of the net additions is taken off for column ColN; it reads the
		/// class from that column's Ga1 cell, and the third argument plays no part in the decision.
		/// </summary>
		bool HalfReductionApplies(TaxDataRep.T1175P1Row currow, int ColN, double N)
		{
			// The class is truncated to an integer, so 14.1 and 14.11 count as 14 and, like 12,
			// 13, 27 and 34, get no half reduction; every other class, including 0, does.
			int Ga1 = (int)D2DblN(currow["Ga1" + (ColN).ToString()]);
			if (Ga1 >= 12 && Ga1 <= 14 || Ga1 == 27 || Ga1 == 34)
				return false;
			else
				return true;
		}
		/// <summary>
		/// Recomputes every derived line of the three parts in a fixed order: it normalizes the
		/// period fields, then sums income, then the expense groups (running ProcessPart5 before
		/// TotalE), then computes net income, the filer's share and the result from DoCalResult,
		/// and finally applies the loss limit; it returns ST in every case.
		/// </summary>
		public override string ProcessForm()
		{
			// When any of the three rows could not be bound, nothing is computed and the stored
			// values are left unchanged.
			if (s1 == null || s2 == null || s3 == null)
			{
				return ST;
			}
			string s;
			// A two-character start month above 12 is reported and cleared, a two-character value
			// that int.Parse rejects is cleared without a message, and a single character is
			// padded on the left with S0.
			s = GetString(this.s1, WT_CpMon);
			if (s.Length == 2)
			{
				try
				{

					if (int.Parse(s) > 12)
					{
						engMgr.ReportError2(TaxEngineSeverity.ERROR, MSGID.Min_To_Max, N1, FRTR);
						s1.FrmMon = "";
					}
				}
				catch (System.Exception)
				{
					s1.FrmMon = "";
				}
			}
			else if (s.Length == 1)
			{
				s1.FrmMon=S0 + s1.FrmMon;
			}
			// The start day follows the same rules with 31 as the upper bound; no check is made
			// against the length of the month.
			s=GetString(this.s1,WT_CpDay);
			if (s.Length==2)
			{
				try
				{

					if (int.Parse(s) > 31)
					{
						engMgr.ReportError2(TaxEngineSeverity.ERROR, MSGID.Min_To_Max, N1, FRTD);
						s1.FrmDay = "";
					}
				}
				catch (System.Exception)
				{
					s1.FrmDay = "";
				}
			}
			else if(s.Length==1)
			{
				s1.FrmDay=S0 + s1.FrmDay;
			}
			string E;
			// The end month and the end day repeat the same checks, and they clear ToMon and
			// ToDay.
			E=GetString(this.s1,WT_CpMon1);
			if(E.Length==2)
			{
				try
				{
					if(int.Parse(E) > 12)
					{
						engMgr.ReportError2(TaxEngineSeverity.ERROR, MSGID.Min_To_Max, N1, FRTR);
						s1.ToMon = "";
					}
				}
				catch (System.Exception)
				{
					s1.ToMon = "";
				}
			}
			else if(E.Length==1)
			{
				s1.ToMon=S0 + s1.ToMon;
			}
			E=GetString(this.s1,WT_CpDay1);
			if (E.Length==2)
			{
				try
				{
					if(int.Parse(E) > 31)
					{
						engMgr.ReportError2(TaxEngineSeverity.ERROR, MSGID.Min_To_Max, N1, FRTD);
						s1.ToDay = "";
					}
				}
				catch (System.Exception)
				{
					s1.ToDay = "";
				}
			}
			else if (E.Length==1)
			{
				s1.ToDay=S0 + s1.ToDay;
			}	
			// When CpPrd starts with N7, Dsstr is set to c_PetroleumAndNatural; any other value
			// leaves Dsstr unchanged.
			if (!s1.IsCpPrdNull())
			{
	                  if (s1.CpPrd.StartsWith(N7)) 
				{                    
		                    s1.Dsstr = c_PetroleumAndNatural;
                        }
            }
			int i;
			i=0;
			// MyName joins the two name fields from the user record with _s between them.
			s1.MyName = GetString(this.userInfo, WT_Name1) + _s + GetString(this.userInfo, WT_Name2);
			// Sums the 28 AG6 cells, AG61 to AG628, of DE058 into L9950.
			for (int I = 1; I < 29; I++)
			{
				i += GetInt(DE058, "AG6" + (I).ToString());
			}
			s2.L9950=i;
			// LB starts from or32 plus or33 and adds the listed income lines; Gross is L9950 plus
			// LB, and it is copied to both the user's Line168 and L9959.
			i=s2.or32; i+=s2.or33;
			s2.LB=i + s2.L9540 + s2.L9544 + s2.L9574 + s2.L9575 + s2.L9601 + s2.L9605 + s2.L9607 + s2.L9610 + s2.L9611 + s2.L9612 + s2.L9613 + s2.L9614 + s2.L9600;
			s2.Gross = s2.L9950 + s2.LB;
			userIncome.Line168=s1.L9959=s2.Gross;
			i=0;
			// L9960 is the total of the 14 AG6 cells of DE022.
			for (int I = 1; I < 15; I++)
			{
				i += GetInt(DE022, "AG6" + (I).ToString());
			}
			s3.L9960=i;
			i=0;
			// This loop starts at AG72, so it sums the 16 cells AG72 to AG717; TotalD adds the
			// listed lines of the third part to that total.
			for (int I = 2; I < 18; I++)
			{
				i += GetInt(DE022, "AG7" + (I).ToString());
			}
			s3.TotalD = i + s3.L9661 + s3.L9662 + s3.L9663 + s3.L9665 + s3.L9713 + s3.L9714 + s3.L9764 + s3.L9799 + s3.L9801 + s3.L9802 + s3.L9815 + s3.L9836 + s3.L9953 + s3.L9822;
			// ProcessPart5 must run here, because it sets L9936 and L9896_1, and both feed the
			// next two statements.
			ProcessPart5();
			s3.L9896 = s3.L9896_1 + s3.L9896_2;
			i = 0;
			// TotalE sums AG81 to AG88 of DE022 and then adds the listed lines, including the
			// L9936 and L9896 values just computed.
			for (int I = 1; I < 9; I++)
			{
				i += GetInt(DE022, "AG8" + (I).ToString());
			}
			s3.TotalE = i + s3.L9760 + s3.L9765 + s3.L9792+ s3.L9795 + s3.L9796 + s3.L9798 + s3.L9804 + s3.L9805 + s3.L9807 + s3.L9808 + s3.L9809 + s3.L9810 + s3.L9811 + s3.L9816 + s3.L9819 + s3.L9820 + s3.L9821 + s3.L9823 + s3.L9824 + s3.L9825 + s3.L9826 + s3.L9827 + s3.L9829 + s3.L9936 + s3.L9937 + s3.L9938 + s3.L9896;
			// Total is the complete expense total; L9969 is gross less expenses, and L9940 and the
			// L9941 and L9942 pair then adjust it into La.
			s3.Total = s3.L9960 + s3.TotalD + s3.TotalE;
			s1.L9968 = s3.Total;
			s1.L9969_sub = s1.L9969 = s1.L9959 - s1.L9968;
			s1.L9940_sub = s1.L9969_sub - s1.L9940;
			s1.L9942_tot = s1.L9941 + s1.L9942;
			s1.La = s1.L9940_sub + s1.L9942_tot;
			// A YourPer of 0 is treated as full ownership, so L9944 receives all of La; otherwise
			// the share is truncated to an integer, for example La = 12345 at 50 percent gives
			// 6172.
			if (s1.YourPer == 0)
			{
				s1.Lb = 0;
				s1.L9944 = s1.La;
			}
			else
			{
				s1.Lb = (int)(s1.La * s1.YourPer / 100);
				s1.L9944= s1.Lb;
			}
			// L9946 adds L9934 and L9974 to the share, and DoCalResult derives the third part's
			// Result from it, which is stored truncated in L9946_1.
			s1.L99Tot = s1.L9944 + s1.L9934;
			s1.L9946 = s1.L99Tot + s1.L9974;
			DoCalResult(s1.L9946);
			s1.L9946_1= (int)s3.Result;
			// Each N field copies its source line, except that it becomes 1 when its own line is
			// zero while the other line it is paired with is non-zero.
			if (Nzero(s1.L9946) && Zero(s1.L9959))
			{
				s1.L9959N= 1;
			}
			else
			{
				s1.L9959N = s1.L9959;
			}
			if (Zero(s1.L9946) && Nzero(s1.L9959))
			{
				s1.L9946N= 1;
			}
			else
			{
				s1.L9946N = s1.L9946;
			}
			if (Zero(s1.L9969) && Nzero(s1.L9959))
			{
				s1.L9969N= 1;
			}
			else
			{
				s1.L9969N = s1.L9969;
			}
			// L9946_2 is reset on every run, so it stays 0 unless the loss branch below sets it.
			s1.L9946_2 = 0;
			if (s1.L9946_1 < 0)
			{
				// The limit applies only when the box is checked on the first part and the same
				// box is not checked on the user income record.
				if (IsChecked(this.s1, CN_Line14141))
				{
					if (!IsChecked(this.userIncome, CN_Line14141))
					{
						double loss;
						// The loss is capped at 32500 and only half of the part above 2500 is
						// allowed; for example, a result of -20000 gives 2500 + 17500 * 0.5 =
						// 11250, so L9946_1 becomes -11250, and any loss of 32500 or more ends at
						// -17500.
						loss = -s1.L9946_1;
						if (loss > 32500)
						{
							loss = 32500;
						}
						double temp;
						temp = (2500 + Sub(loss, 2500) * 0.5);
						if (loss > temp)
						{
							s1.L9946_1 = (int)(-temp);
						}
						// L9946_2 is taken from L9946 and not from the limited L9946_1.
						s1.L9946_2 = -s1.L9946;
					}
				}
			}
			// SetFarmingFields runs after all the totals, so it sees the final values of this
			// pass.
			SetFarmingFields();
			return ST;
		}
		/// <summary>
		/// Fills the third part's Line fields from the amount a and from the first part's fiscal
		/// dates, and sets Result to LineE plus LineJ.
		/// </summary>
		void DoCalResult(double a)
		{
			string ds;
			// Each date is year, month and day concatenated, so it has exactly 8 characters only
			// when the year has four digits and the month and day each have two.
			ds = GetString(this.s1, WT_CpYear) + GetString(this.s1, WT_CpMon) + GetString(this.s1, WT_CpDay);
			string dt;
			dt = GetString(this.s1, WT_CpYear1) + GetString(this.s1, WT_CpMon1) + GetString(this.s1, WT_CpDay1);
			// LineG is cleared first, so it stays 0 unless the prorating branch below sets it.
			s3.LineG = 0;
			s3.LineF = a;
			// BN is written only when all three of BN1, BN2 and BN3 are non-null; otherwise its
			// previous value stays.
			if (!s1.IsBN1Null())
			{
				if (!s1.IsBN2Null())
				{
					if (!s1.IsBN3Null())
					{
						s3.BN= s1.BN1 + s1.BN2 + s1.BN3;
					}
				}
			}
			// Prorating happens only when both dates are complete and the CN_Line1 box is checked;
			// otherwise LineI is set to 0.
			if (ds.Length == 8 && dt.Length == 8 && IsChecked(this.s3, CN_Line1))
			{
				int yb;
				yb = -1;
				int mb;
				mb = -1;
				int db;
				db = -1;
				int yt;
				yt = -1;
				int mt;
				mt = -1;
				int dy;
				dy = -1;
				// Any parse failure, or a date that DateTime rejects such as month 13, ends up in
				// the empty catch, leaving LineG at 0 and LineI unchanged.
				try
				{
					yb = Convert.ToInt32(ds.Substring(0, 4));
					mb = Convert.ToInt32(ds.Substring(4, 2));
					db = Convert.ToInt32(ds.Substring(6, 2));

					yt = Convert.ToInt32(dt.Substring(0, 4));
					mt = Convert.ToInt32(dt.Substring(4, 2));
					dy = Convert.ToInt32(dt.Substring(6, 2));

					DateTime FromDT;
					FromDT=new System.DateTime(yb, mb, db);
					DateTime ToDT;
					ToDT=new System.DateTime(yt, mt, dy);

					DateTime YearBegDT, YearEndDT;
					YearBegDT=new System.DateTime(TaxEngineManager.TAX_YEAR, 1, 1);
					YearEndDT=new System.DateTime(TaxEngineManager.TAX_YEAR, 12, 31);

					// A period ending on the last day of the tax year or later gets no proration,
					// and LineI is set to 0.
					if (ToDT < YearEndDT)
					{
						int iNo;
						// The divisor is a full year's days unless the period starts after the
						// first day of the tax year, in which case it is the number of days
						// between the start and end dates.
						iNo = TaxFormProcessor.NumberOfDaysInYear;
						if (FromDT > YearBegDT)
						{
							TimeSpan irs;
							irs = ToDT - FromDT;
							iNo = (int)irs.TotalDays;
						}

						if (ToDT < YearEndDT)
						{
							TimeSpan ts;
							ts = YearEndDT - ToDT;
							double frc;
							// The fraction is the days from the end date to the end of the year
							// divided by the divisor; for example, 92 days remaining over a
							// 273-day period gives about 0.337, so LineG is about a third of a.
							frc = (int)ts.TotalDays / (double)iNo;
							s3.LineG = DolMultiply(a, frc);
						}

					}
					else
					{
						s3.LineI = 0;
					}
				}
				catch (System.Exception)
				{
				}
			}
			else
			{
				s3.LineI = 0;
			}
			// LineH adds the prorated amount to a, LineJ takes off LineI, LineE is LineA plus
			// LineB less LineD, and Result combines LineE and LineJ.
			s3.LineF = a;
			s3.LineH = s3.LineG + s3.LineF;
			s3.LineJ = s3.LineH - s3.LineI;
			s3.LineC = s3.LineA + s3.LineB;
			s3.LineE = s3.LineC - s3.LineD;
			s3.Result = s3.LineE + s3.LineJ;
		}

		/// <summary>
		/// Reports data to file only when gross income or total expenses is non-zero; both
		/// generators use the same test.
		/// </summary>
		public override bool HasSFDRecords
		{
			get
			{
				if (Zero(s2.Gross) && Zero(s3.Total))
				{
					return false;
				}
				return true;
			}
		}
		/// <summary>
		/// Builds the list of filing errors for this form; an empty list means there is nothing to
		/// report or no problem was found, and each check adds its message without stopping the
		/// others, except the province check.
		/// </summary>
		protected override StringCollection NetfileErrors
		{
			get
			{
				string s;
				StringCollection p1s;
				p1s = new StringCollection();
				if (Zero(s2.Gross) && Zero(s3.Total))
				{
					return p1s;
				}
				s = engMgr.ProvSymbol;
				// When the return's province is none of the four accepted symbols, only that
				// single error is returned and no other check runs.
				if (!s.Equals(S_AB) && !s.Equals(S_ON) && !s.Equals(S_QC) && !s.Equals(S_PE))
				{
					p1s.Add(TaxEngineNLS.ErrorMessage1(MSGID.T1163NotValid, GetString(T1_Str, WT_L9301)));
					return p1s;
				}
				// The accounting method must be N1 or N2; with N1, any non-zero L9937, L9938,
				// L9941 or L9942 adds the cash-method error.
				if (GetString(this.s1, CN_AccpMthd).Equals(N1) || GetString(this.s1, CN_AccpMthd).Equals(N2))
				{
					if (!GetString(this.s1, CN_AccpMthd).Equals(N2))
					{
						if (Nzero(s3.L9937) || Nzero(s3.L9938) || Nzero(s1.L9941) || Nzero(s1.L9942))
						{
							p1s.Add(TaxEngineNLS.ErrorMessage1(MSGID.SeAccountMethodCash, NScheduleAccountMethod));
						}
					}
				}
				else
				{
					p1s.Add(TaxEngineNLS.ErrorMessage(MSGID.ERROR_59));
				}
				// The partnership answer must be N4 or N3; any other value, including blank, adds
				// ERROR_60.
				if (!GetString(this.s1, CN_PartYN).Equals(N4))
				{
					if (!GetString(this.s1, CN_PartYN).Equals(N3))
					{
						p1s.Add(TaxEngineNLS.ErrorMessage(MSGID.ERROR_60));
					}					
				}
				string fromDate, toDate;
				fromDate = GetString(this.s1, WT_CpYear) + GetString(this.s1, WT_CpMon) + GetString(this.s1, WT_CpDay);
				toDate = GetString(this.s1, WT_CpYear1) + GetString(this.s1, WT_CpMon1) + GetString(this.s1, WT_CpDay1);
				// FiscalDateCheck receives the same concatenated start and end dates that
				// DoCalResult uses, along with the final-year flag.
				FiscalDateCheck(p1s, fromDate, toDate, IsChecked(this.s1, CN_FinalYear), NScheduleAccountMethod);

				// The end year must equal TAX_YEARST as a string.
				if (!GetString(this.s1, WT_CpYear1).Equals(TaxEngineManager.TAX_YEARST))
				{
					p1s.Add(TaxEngineNLS.ErrorMessage1(MSGID.ERROR_58, NScheduleAccountMethod));
				}
                string prov;
				// S_99 as the main province adds ERROR_62; otherwise the main province must match
				// the return's province once both are passed through ProvicialSymbol.
				prov=ProvicialSymbol(GetString(this.s1,CN_MainProv));
                if (prov.Equals(S_99))
                {
                    p1s.Add(TaxEngineNLS.ErrorMessage(MSGID.ERROR_62));
                }
                else if (!ProvicialSymbol(prov).Equals(ProvicialSymbol(GetString(T1_Str, WT_Prov))))
                {
                    p1s.Add(TaxEngineNLS.ErrorMessage(MSGID.ERROR_64));
                }

				// PartId is validated only when CN_L14239 is non-empty and is not a 9-digit
				// number; in that case a non-empty PartId must be 9 characters long and pass
				// ValidPartNumber.
				s = GetString(this.s1, CN_L14239);
				if (s.Length != 0)
				{
					long irs = 0;
					if (s.Length != 9 || !long.TryParse(s, out irs))
					{
						if (!s1.IsPartIdNull())
						{
							if (s1.PartId.Length != 0)
							{
								if (s1.PartId.Length != 9 || !TaxFormProcessor.ValidPartNumber(s1.PartId))
								{
									p1s.Add(TaxEngineNLS.ErrorMessage1(MSGID.PartNumberError, NScheduleAccountMethod));
								}
							}
						}
					}
				}
				// A missing farm name or a postal code that is not 6 characters reports the
				// missing address; only a complete address goes on to the postal code format check
				// and then to the province match.
				if (GetString(this.s1,CN_FarmName).Length==0 || 
										GetString(this.s1,CN_FarmPC).Length!=6)
				{
					p1s.Add(TaxEngineNLS.ErrorMessage1(MSGID.SFDAddressMissing, NScheduleAccountMethod));
				}		
				else if (!TaxFormProcessor.ValidPostalCode(GetString(this.s1,CN_FarmPC)))
				{
					p1s.Add(TaxEngineNLS.ErrorMessage1(MSGID.SFDInvalidPostalCode, NScheduleAccountMethod));
				}
				else if (!ValidPCForProv(GetString(this.s1,CN_FarmPC)))
				{
					p1s.Add(TaxEngineNLS.ErrorMessage1(MSGID.SFDInvalidPCForProv, NScheduleAccountMethod));
				}
				// The activity code fails when it is empty or is neither a valid farming code nor
				// a valid business code, and the message names the code in the current language.
				if (GetString(this.s1,CN_FarmAct).Length==0 || !ValidFarmingCode(GetString(this.s1,CN_FarmAct)) && !ValidBusProfCode(GetString(this.s1,CN_FarmAct)))
				{
					string N;
					if (TaxEngineNLS.IsFrensh)
					{
						N = NNAICSCode; 
					}
					else
					{
						N = NNAICSCode2;
					}
					p1s.Add(TaxEngineNLS.ErrorMessage2(MSGID.NAICS_Not_Valid, NScheduleAccountMethod, N));
				}
				
				// A non-empty number that fails the mod-10 check adds ERROR_63, and a number that
				// parses above 30000000 adds it again, so one value can produce the message twice.
				s = GetString(this.s1,CN_GSTNum);
				if (s.Length!=0)
				{
					if(!CheckMod10(s))
					{
						p1s.Add(TaxEngineNLS.ErrorMessage(MSGID.ERROR_63));
					}
					int N;
					N=0;
					if(int.TryParse(s,out N) && N>30000000)
					{
							p1s.Add(TaxEngineNLS.ErrorMessage(MSGID.ERROR_63));
					}

				}
				// The years-farmed value counts as missing when it is null, blank or equal to S0
				// after trimming.
				if (s1.IsYearNNull() || s1.YearN.Trim().Equals(S0) || s1.YearN.Trim().Length == 0)
				{
					p1s.Add(TaxEngineNLS.ErrorMessage(MSGID.N_YEARS_FARM_MISSING));
				}
				// Both the AAFC question and question Q must be answered S_N or S_Y.
				s = GetString(this.s1,CN_AAFC);
				if (!s.Equals(S_N))
				{
					if (!s.Equals(S_Y))
					{
						p1s.Add(TaxEngineNLS.ErrorMessage(MSGID.T1163QuestionAafc));
					}
				}
				s = GetString(this.s1,CN_Q);
				if (!s.Equals(S_N))
				{
					if (!s.Equals(S_Y))
					{
						p1s.Add(TaxEngineNLS.ErrorMessage(MSGID.T1163QUESTION1));
					}
				}
				// When Q is S_N the follow-up Q_1 must be answered; when Q is S_Y, Q_1 must be
				// left blank.
				if (s.Equals(S_N))
				{
					s = GetString(this.s1,CN_Q_1);
					if (!s.Equals(S_N) && !s.Equals(S_Y))
					{
						p1s.Add(TaxEngineNLS.ErrorMessage(MSGID.T1163QUESTION1));
					}
				}
				else if (s.Equals(S_Y))
				{
					s = GetString(this.s1,CN_Q_1);
					if (s.Equals(S_N) || s.Equals(S_Y))
					{
						p1s.Add(TaxEngineNLS.ErrorMessage(MSGID.T1163QUESTION1));
					}
				}
				// At most one partner name error is reported: the loop stops at the first slot
				// that has a name-suffix field but an empty "1" field.
				for (int j = 0; j < 5; j++)
				{
					if (GetString(DE057, N3 + Convert.ToString(j + 1) + CN_PNameSfx).Length != 0)
					{
						if (GetString(DE057, N3 + Convert.ToString(j + 1) + "1").Length == 0)
						{
							p1s.Add(TaxEngineNLS.ErrorMessage(MSGID.PARTNER_NAME_ERROR));
							break;
						}
					}
				}
				// The partner checks run only for the N3 partnership answer, and at least one of
				// the five slots must have a non-empty "1" field.
				if (GetString(this.s1,CN_PartYN).Equals(N3))
				{
					bool cf;
					bool[] hcf;
					cf = false;
					hcf = new bool[5];
					for (int j = 0; j < 5; j++)
					{
						if (GetString(DE057, N3 + Convert.ToString(j + 1) + "1").Length != 0)
						{
							hcf[j] = true;
							cf = true;
						}
						else
							hcf[j] = false;
					}
					if (!cf)
					{
						p1s.Add(TaxEngineNLS.ErrorMessage2(MSGID.PARTNER_NOT_FOUND, NScheduleAccountMethod, N2));
					}
					else
					{
						string nisa;
						// nisa is the filer's own number, or an empty string when it is null, and
						// it is compared against each partner number.
						nisa = s1.IsNisaNull() ? "" : s1.Nisa;
						double totalPer;
						totalPer = s1.YourPer;
						for (int j = 0; j < 5; j++)
						{
							string num;
							num = Convert.ToString(j + 1);
							double per;
							per = GetValue(DE057, N3 + num + "2");
							if (hcf[j])
							{
								string pin;
								pin = GetString(DE057, N3 + num + "");
								// Only 8-character partner numbers are checked for a match with
								// the filer, for the mod-10 check and for duplicates.
								if (pin.Length == 8)
								{
									if (pin.Equals(nisa))
									{
										p1s.Add(TaxEngineNLS.ErrorMessage2(MSGID.PARTNER_SIN_DUPLICATE, NScheduleAccountMethod, pin));
										// After a partner matches the filer, nisa is replaced with
										// S_X, so the inner loop compares later numbers only
										// against the earlier partners and does not repeat that
										// match.
										nisa = S_X;
									}
									if (!CheckMod10(pin))
									{
										p1s.Add(TaxEngineNLS.ErrorMessage2(MSGID.PARTNER_PIN_NOT_VALID, NScheduleAccountMethod, GetString(DE057, N3 + Convert.ToString(j + 1) + "1")));
									}
									// Each number is compared with those of the earlier slots, so
									// a pair of equal numbers is reported once, by the later slot.
									for (int i2 = 0; i2 < j; i2++)
									{
										string num2;
										num2 = Convert.ToString(i2 + 1);
										string other;
										other = GetString(DE057, N3 + num2 + "");
										if (!pin.Equals(other) && !pin.Equals(nisa))
											continue;
										p1s.Add(TaxEngineNLS.ErrorMessage2(MSGID.PARTNER_SIN_DUPLICATE, NScheduleAccountMethod, pin));
									}
								}
								// A listed partner with a zero percentage is reported.
								if (Zero(per))
								{
									p1s.Add(TaxEngineNLS.ErrorMessage2(MSGID.PARTNER_NO_PERC, NScheduleAccountMethod, GetString(DE057, N3 + Convert.ToString(j + 1) + "1")));
								}
							}
							// Every slot's percentage is added, listed or not, starting from the
							// filer's YourPer; for example 50 plus 30 plus 20 passes, while 50
							// plus 30 gives 80 and is reported.
							totalPer = totalPer + per;
						}
						// The total must lie strictly between 99.99 and 100.01, which allows only
						// small rounding differences around 100.
						if (!(totalPer > 99.99 && totalPer < 100.01))
						{
							p1s.Add(TaxEngineNLS.ErrorMessage1(MSGID.PARTNER_PER_GT_100, NScheduleAccountMethod));
						}
					}
				}

				//CODE_DESC_ARRAY

                for (int i = 0; i < CODE_DESC_ARRAY.GetLength(0); i++)
                {
                    DataRow row;
                    row = null;
                    // Only s2 entries (N2) and s3 entries (SF) are checked here; N1 and SB entries
                    // leave row null and are skipped.
                    switch (CODE_DESC_ARRAY[i, 2])
                    {
                        case N2:
                            row=s2;
                            break;
                        case SF:
                            row = s3;
                            break;
                    }
                    if (row != null)
                    {
                        double amnt;
                        amnt = ToDbl(row[CODE_DESC_ARRAY[i, 1]]);
                        // An entry counts only when the integer part of its amount is non-zero, so
                        // an amount of 0.75 is ignored.
                        if ((int)(amnt)!=0)
                        {
                            amnt = Math.Round(amnt, 2);
                            // Entries with a literal code need no check; for the others, the code
                            // column must be non-empty and not S0, or the truncated amount is
                            // reported without a code.
                            if (!Char.IsDigit(CODE_DESC_ARRAY[i, 0].ToCharArray()[0]))
                            {
                                string comd;
                                comd=row[CODE_DESC_ARRAY[i, 0]].ToString();
                                if (comd.Length!=0)
                                {
                                    if (!comd.Equals(S0))
                                        continue;
                                }
                                p1s.Add(TaxEngineNLS.ErrorMessage1(MSGID.T1163_AMNT_NO_COMD, Convert.ToString((int)(amnt))));
                            }
                        }
                    }
                }
				return p1s;
			}
		}
		/// <summary>
		/// Writes this form's records to outStream and returns segCount increased by one for each
		/// record written; when there is nothing to report it writes nothing and returns segCount
		/// unchanged, and nextSFDId only labels the first record.
		/// </summary>
		public override int GenerateNetfileSFD(StreamWriter outStream, int segCount, int nextSFDId)
		{
			char aByte;
			// Every record ends with character 13, a carriage return, rather than a line break.
			aByte = Convert.ToChar(13);
			int p5Costs;
			p5Costs=6;
			string s;
			string sfdId;
			sfdId = Convert.ToString(nextSFDId);
			// This skip test matches HasSFDRecords, so a caller that checks HasSFDRecords first
			// sees the same decision here.
			if (Zero(s2.Gross) && Zero(s3.Total))
			{
				return segCount;
			}
			bool oldSuspend;
			// ProcessForm is rerun with notifications disabled so that the records use freshly
			// computed values, and the previous setting is restored immediately afterward.
			oldSuspend = engMgr.DisableNotification;
			engMgr.DisableNotification = true;
			string result;
			result = ProcessForm();
			engMgr.DisableNotification = oldSuspend;
			outStream.Write(N1102 + sfdId + aByte);
			segCount++;
			outStream.Write(N6421 + aByte);
			segCount++;
			string startDate;
			// The start date record is written only when the concatenated start date is not empty.
			startDate = GetString(this.s1, WT_StYear) + GetString(this.s1, WT_StMon) + GetString(this.s1, WT_StDay);
			if (startDate.Length != 0)
			{
				outStream.Write(N6200 + startDate + aByte);
				segCount++;
			}
			outStream.Write(N6229 + GetString(this.s1,CN_FarmAct) + aByte);
			segCount++;
			// The partnership number is written only when it has exactly 9 characters.
			if (!s1.IsPartIdNull())
			{
				if (s1.PartId.Length == 9)
				{
					outStream.Write(N6244 + s1.PartId + aByte);
					segCount++;
				}
			}
			string period;
			period = GetString(this.s1, WT_CpYear) + GetString(this.s1, WT_CpMon) + GetString(this.s1, WT_CpDay);
			outStream.Write(N6203 + period + aByte);
			segCount++;
			period = GetString(this.s1, WT_CpYear1) + GetString(this.s1, WT_CpMon1) + GetString(this.s1, WT_CpDay1);
			outStream.Write(N6204 + period + aByte);
			segCount++;
			// An empty description is sent as _s, and a longer one is cut to 30 characters.
			s = GetString(this.s1,WT_Odesc);
			if (s.Length==0)
			{
				s = _s;
			}				
			else
			{
			   if (s.Length>30)
			   {
			   	s=s.Substring(0,30);
			   }
			}
			outStream.Write(N6208 + s + aByte);
			segCount++;
			string
				af;
			try
			{
				// The farm address goes out as the uppercased name, cut to 30 characters, and the
				// postal code, separated by a comma, but only when the name exists and the code
				// has 6 characters.
				if (GetString(this.s1, CN_FarmName).Length != 0 && GetString(this.s1, CN_FarmPC).Length == 6)
				{
					af = GetString(this.s1,CN_FarmName).ToUpper();
					if (af.Length > 30)
					{
						af = af.Substring(0, 30);
					}
					outStream.Write(N6210 + af + "," + GetString(this.s1,CN_FarmPC) + aByte);
					segCount++;
				}

			}
			catch (System.Exception)
			{
			}
			outStream.Write(N6240 + GetString(this.s1,CN_AccpMthd) + aByte);
			segCount++;
			// p5Costs holds the fixed value 6, so this record is the same on every run.
			outStream.Write(N6241 + Convert.ToString(p5Costs) + aByte);
			segCount++;
			if (IsChecked(this.s1, CN_FinalYear))
			{
				outStream.Write(N6242 + aByte);
				segCount++;
			}
			// The filer's percentage is written as hundredths padded to four digits, for example
			// 12.5 gives 1250 and 5 gives 0500; it is left out when it is null, zero or 100, and
			// also when it has more than four digits.
			string perc;
			if (!s1.IsYourPerNull())
			{
				if(Nzero(s1.YourPer))
				{
					if(!DblEqual(s1.YourPer,100))
					{
					   perc=Convert.ToString((int)(s1.YourPer*100));
					   while (perc.Length<4)
					   {
					   		perc=S0 + perc;
					   }
					   if (perc.Length==4)
					   {
					   		outStream.Write(N6221 + perc + aByte);
					   		segCount++;
					   }
					}
				}
			}
			bool[] acf;
			acf = new bool[5];
			bool cf;
			cf = false;
			// Partner slots are chosen by a non-empty "2" (percentage) field of DE057, unlike
			// NetfileErrors, which tests the "1" field.
			for (int icf = 0; icf < 5; icf++)
			{
				if (GetString(DE057, N3 + Convert.ToString(icf + 1) + "2").Length != 0)
				{
					acf[icf] = true;
					cf = true;
				}
				else
					acf[icf] = false;
			}
			if (cf)
			{
				int j;
				string supn;
				// j numbers only the partners actually written, so skipped slots leave no gaps in
				// the sequence.
				j = 1;
				for (int icf = 0; icf < 5; icf++)
				{
					if (acf[icf])
					{
						supn = Convert.ToString(icf + 1);
						s = GetString(DE057, N3 + supn + "");
						// A partner number that is not 8 characters is replaced with N9.
						if (s.Length != 8)
							s=N9;
						outStream.Write(N6224 + Convert.ToString(j) + aByte);
						segCount++;
						outStream.Write(N6225 + s + aByte);
						segCount++;
						string supn1;
						supn1 = MakeValidName(GetString(DE057, N3 + supn + CN_PNameSfx), 30);
						if (supn1.Length == 0)
							supn1=_s;
						string Act1;
						Act1 = MakeValidName(GetString(DE057, N3 + supn + "1"), 30);
						if (Act1.Length == 0)
							Act1=_s;
						outStream.Write(N6226 + supn1 + aByte);
						segCount++;
						outStream.Write(N6227 + Act1 + aByte);
						segCount++;
						int corNo;
						// The partner percentage is written as ten-thousandths padded to six
						// digits and then cut to six, for example 25 gives 250000 and 5 gives
						// 050000; a zero percentage writes no record.
						corNo=(int)(ToDbl(this.s1[N3 + supn + "2"]) * 10000);
						if (corNo != 0)
						{
							s=Convert.ToString(corNo);
							while (s.Length < 6)
								s=S0 + s;
							s=s.Substring(0, 6);
							outStream.Write(N6228 + s + aByte);
							segCount++;
						}
						j++;
					}
				}
			}
			outStream.Write(N6232 + aByte);
			segCount++;
			try
			{
				// By operator precedence, the contact block is written when both name fields are
				// present or when the third name is present.
				if (GetString(this.s1, WT_CtName1).Length != 0 && GetString(this.s1, WT_CtName2).Length != 0 || GetString(this.s1, WT_CtName3).Length != 0)
				{
					outStream.Write(N6233 + aByte);
					segCount++;
					s = GetString(this.s1, WT_CtName1);
					if (s.Length > 30)
					{
						s = s.Substring(0, 30);
					}
					if (s.Length != 0)
					{
						outStream.Write(N6226 + MakeValidName(s, 30) + aByte);
						segCount++;

					}
					s = GetString(this.s1, WT_CtName2);
					if (s.Length > 30)
					{
						s = s.Substring(0, 30);
					}
					if (s.Length != 0)
					{
						outStream.Write(N6227 + MakeValidName(s, 30) + aByte);
						segCount++;

					}
					s = GetString(this.s1, WT_CtName3);
					if (s.Length > 30)
					{
						s = s.Substring(0, 30);
					}
					if (s.Length != 0)
					{
						outStream.Write(N6235 + MakeValidName(s, 30) + aByte);
						segCount++;

					}
					// The contact address goes out only when street, city, province and postal
					// code are all non-empty; the street is cut to 30 characters and the city to
					// 28.
					if (GetString(this.s1, CN_CTSTRT).Length != 0)
					{
						if (GetString(this.s1, CN_CTCITY).Length != 0)
						{
							if (GetString(this.s1, CN_CTPROV).Length != 0)
							{
								if (GetString(this.s1, CN_CTPC).Length != 0)
								{
									s = s1.CtAdr;
									if (s.Length > 30)
									{
										s = s.Substring(0, 30);
									}
									outStream.Write(N6210 + MakeValidAddress(s, 50) + aByte);
									segCount++;
									s = s1.Ctcity;
									if (s.Length > 28)
									{
										s = s.Substring(0, 28);
									}
									outStream.Write(N6237 + s +  "," + ProvicialSymbol(s1.CtPr) +  "," + s1.CtPC + aByte);
									segCount++;
								}
							}
						}
					}
				}

			}
			catch (System.Exception)
			{
			}
			// N4 writes N6242P, and every other answer writes N6241P.
			s = GetString(this.s1,CN_PartYN);
			if (s.Equals(N4))
			{
				outStream.Write(N6242P + aByte);
				segCount++;
			}
			else
			{
				outStream.Write(N6241P + aByte);
				segCount++;
			}

			try
			{
				// A fax or phone number is written only when both of its parts are non-zero and
				// together they give exactly 10 digits.
				if (s1.CtFax_1 != 0)
				{
					if (s1.CtFax != 0)
					{
						s = Convert.ToString(s1.CtFax_1) + Convert.ToString(s1.CtFax);
						if (s.Length == 10)
						{
							outStream.Write(N6249 + s + aByte);
							segCount++;
						}
					}
				}
				if (s1.CtPh_1 != 0)
				{
					if (s1.CtPh != 0)
					{
						s = Convert.ToString(s1.CtPh_1) + Convert.ToString(s1.CtPh);
						if (s.Length == 10)
						{
							outStream.Write(N6247 + s + aByte);
							segCount++;
						}
					}
				}
			}
			catch (System.Exception)
			{
			}
			// Each checkbox becomes N1 when checked and S0 otherwise.
			s = IsChecked(this.s1, CN_Lalfec) ? N1 : S0;
			outStream.Write(N6251 + s + aByte);
			segCount++;
			s = IsChecked(this.s1, CN_Ldiving) ? N1 : S0;
			outStream.Write(N6253 + s + aByte);
			segCount++;
			s = IsChecked(this.s1, CN_Ltenant) ? N1 : S0;
			outStream.Write(N6255 + s + aByte);
			segCount++;
			// An empty number becomes N9, and a shorter one is padded on the left with S0 to 8
			// characters; a longer one is written unchanged.
			s = GetString(this.s1, CN_GSTNum);
			s = s.Length == 0 ? N9 : s;
			if (s.Length != 8)
			{
				while (s.Length < 8)
				{
					s = S0 + s;
				}
			}
			outStream.Write(N6257 + s + aByte);
			segCount++;
			if (GetString(this.s1, CN_ContactPerson).Equals(S_Y))
			{
				outStream.Write(NContactInd + aByte);
				segCount++;
			}
			// Years farmed is padded to at least two characters.
			s = Convert.ToString(s1.YearN);
			if (s.Length < 2)
				s = S0 + s;

			outStream.Write(N6258 + s + aByte);
			segCount++;
			s = ProvicialSymbol(GetString(this.s1, CN_MainProv));
			outStream.Write(N6260 + s + aByte);
			segCount++;
			// Question Q is written as N2 when it is S_N and as N1 for any other answer, so a
			// blank answer is sent as N1; the AAFC question follows the same rule.
			s = GetString(this.s1,CN_Q).Equals(S_N) ? N2 : N1;
			outStream.Write(N6261 + s + aByte);
			segCount++;
			s = GetString(this.s1,CN_AAFC).Equals(S_N) ? N2 : N1;
			outStream.Write(N6251 + s + aByte);
			segCount++;
			if (GetString(this.s1,CN_Q_1).Equals(S_Y))
			{
				outStream.Write(N6262 + aByte);
				segCount++;
			}
			outStream.Write(N6263 + aByte);
			segCount++;
			if (GetString(this.s1,CN_AAFC).Equals(S_Y))
			{
				outStream.Write(N6264 + aByte);
				segCount++;
			}
			else
			{
				outStream.Write(N6265 + aByte);
				segCount++;
			}
			outStream.Write(N6266 + aByte);
			segCount++;
			// The T1175P2 row supplies the amounts of SB entries in the code table.
			TaxDataRep.T1175P2Row r6;
			r6 = engMgr.DataCache.T1175P2.Rows[rowId] as TaxDataRep.T1175P2Row;
			for (int I2 = 0; I2 < CODE_DESC_ARRAY.GetLength(0); I2++)
			{
				DataRow row;
				// Here every selector maps to a row: N1 to s1, N2 to s2, SB to r6, and anything
				// else, including SF, to s3.
				switch (CODE_DESC_ARRAY[I2, 2])
				{
					case N1:
						row=s1;
						break;
					case N2:
						row=s2;
						break;
					case SB:
						row=r6;
						break;
					default:
						row=s3;
						break;
				}
				double amnt;
				amnt = ToDbl(row[CODE_DESC_ARRAY[I2, 1]]);
				if ((int)(amnt)!=0)
				{
					amnt = Math.Round(amnt, 2);
					s=Convert.ToString((int)(amnt));
					// Digit-first codes are written as they stand, followed by a comma and the
					// truncated amount, for example a 1234.56 amount is sent as 1234.
					if (Char.IsDigit(CODE_DESC_ARRAY[I2, 0].ToCharArray()[0]))
					{
						outStream.Write(N6377 + CODE_DESC_ARRAY[I2, 0] +  "," + s + aByte);
						segCount++;
					}
					else
					{
						// For column-named codes, the code value is read from the same row and
						// padded to at least three characters.
						string n;
						n=row[CODE_DESC_ARRAY[I2, 0]].ToString();
						while (n.Length<3)
							n=S0 + n;
						outStream.Write(N6377 + n +  "," + s + aByte);
						segCount++;
					}
				}
			}
			// A zero share on L9944 adds the N6268 record at the end.
			if (s1.L9944==0)
			{
				outStream.Write(N6268 + aByte);
				segCount++;
			}
			return segCount;
		}
		/// <summary>
		/// Fills an XML farming data object with the same information as GenerateNetfileSFD and
		/// attaches it to selectedFinancialData; it reruns ProcessForm with notifications disabled
		/// first and, unlike the text generator, builds the object even when there is nothing to
		/// report.
		/// </summary>
		public override void GenerateXMLNetfileSFD(ZenleRex.TaxEngine2018.CRAXML.SelectedFinancialDataType selectedFinancialData, int id)
		{
			ZenleRex.TaxEngine2018.CRAXML.AgriStabilityAgriInvestProgramFarmingDataType agriProg;
			agriProg = new ZenleRex.TaxEngine2018.CRAXML.AgriStabilityAgriInvestProgramFarmingDataType();
			bool oldSuspend;
			oldSuspend = engMgr.DisableNotification;
			engMgr.DisableNotification = true;
			string s;
			s = ProcessForm();
			engMgr.DisableNotification = oldSuspend;
			agriProg.NAICSCode = GetString(this.s1, CN_FarmAct);
			if (!s1.IsPartIdNull())
			{
				if (s1.PartId.Length == 9)
				{
					agriProg.PartnershipNumber = s1.PartId;
				}
			}
			string p1;
			// ToXmlDate receives the same concatenated start and end dates as the text records.
			p1 = GetString(this.s1, WT_CpYear) + GetString(this.s1, WT_CpMon) + GetString(this.s1, WT_CpDay);
			agriProg.FiscalPeriodStartDate = ToXmlDate(p1);
			p1 = GetString(this.s1, WT_CpYear1) + GetString(this.s1, WT_CpMon1) + GetString(this.s1, WT_CpDay1);
			agriProg.FiscalPeriodEndDate = ToXmlDate(p1);
			s = GetString(this.s1, WT_Odesc);
			if (s.Length > 30)
			{
				s = s.Substring(0, 30);
			}
			if (s.Length != 0)
			{
				agriProg.FarmName = new ZenleRex.TaxEngine2018.CRAXML.FarmName();
				agriProg.FarmName.Value = s;
			}
			string adr;
			try
			{
				// The XML street text combines the uppercased farm name, the city after S_CitySep
				// and the province after _s, cut to 30 characters, and it is written only when the
				// postal code has 6 characters.
				if (GetString(this.s1, CN_FarmName).Length != 0)
				{
					if (GetString(this.s1, CN_FarmPC).Length == 6)
					{
						adr = GetString(this.s1, CN_FarmName).ToUpper();
						if (!s1.IsFarmCityNull())
						{
							if (s1.FarmCity.Length > 0)
							{
								adr = adr + S_CitySep + s1.FarmCity;
							}
						}
						if (!s1.IsFarmProvNull())
						{
							if (s1.FarmProv.Length > 0)
							{
								adr = adr + _s + s1.FarmProv;
							}
						}
						if (adr.Length > 30)
						{
							adr = adr.Substring(0, 30);
						}
						agriProg.FarmAddress = new ZenleRex.TaxEngine2018.CRAXML.BusinessAddressType();
						agriProg.FarmAddress.AddressPostalCode = GetString(this.s1, CN_FarmPC);
						agriProg.FarmAddress.BusinessAddressStreetText = new ZenleRex.TaxEngine2018.CRAXML.BusinessAddressStreetText();
						agriProg.FarmAddress.BusinessAddressStreetText.Value = adr;
					}
				}
			}
			catch (System.Exception)
			{
			}
			// Accounting method N2 maps to Item2, and any other value, including blank, maps to
			// Item1.
			if (GetString(this.s1, CN_AccpMthd).Equals(N2))
			{
				agriProg.AccountingMethodCode = ZenleRex.TaxEngine2018.CRAXML.AccountingMethodCode.Item2;
			}
			else
			{
				agriProg.AccountingMethodCode = ZenleRex.TaxEngine2018.CRAXML.AccountingMethodCode.Item1;
			}
			if (IsChecked(this.s1, CN_FinalYear))
			{
				agriProg.FinalBusinessYearIndicator = ZenleRex.TaxEngine2018.CRAXML.FinalBusinessYearIndicator.Item1;
				agriProg.FinalBusinessYearIndicatorSpecified = true;
			}
			string perc;
			if (!s1.IsYourPerNull())
			{
				if (Nzero(s1.YourPer))
				{
					if (!DblEqual(s1.YourPer, 100))
					{
						// The filer's percentage follows the same hundredths and four-digit rules
						// as the text output.
						perc = Convert.ToString((int)(s1.YourPer * 100));
						while (perc.Length < 4)
						{
							perc = S0 + perc;
						}
						if (perc.Length == 4)
						{
							agriProg.BusinessOwnershipPercent = perc;
							agriProg.BusinessOwnershipPercentSpecified = true;
						}
					}
				}
			}
			bool[] hcf;
			hcf = new bool[5];
			int partners;
			partners = 0;
			int N;
			// Partners are counted here by their percentage from s1: only values whose
			// ten-thousandths lie between 1 and 999999 count, so zero, 100 and above are left out.
			for (int F = 0; F < 5; F++)
			{
				s = Convert.ToString(F + 1);
				N = (int)(ToDbl(this.s1[N3 + s + "2"]) * 10000);
				if (N > 0 && N < 1000000)
				{
					hcf[F] = true;
					partners++;
				}
				else
					hcf[F] = false;
			}
			if (partners != 0)
			{
				int F;
				ZenleRex.TaxEngine2018.CRAXML.PartnerCoOwnerDataType p2;
				string idx, pd, pc, family;
				F = 0;
				// The partner array is sized to the exact count, and F fills it in slot order
				// using the same test, so every element is set.
				agriProg.PartnerCoOwnerData = new ZenleRex.TaxEngine2018.CRAXML.PartnerCoOwnerDataType[partners];
				for (int j = 0; j < 5; j++)
				{
					if (hcf[j])
					{
						p2 = new ZenleRex.TaxEngine2018.CRAXML.PartnerCoOwnerDataType();
						agriProg.PartnerCoOwnerData[F++] = p2;
						idx = Convert.ToString(j + 1);
						pd = GetString(DE057, N3 + idx + "");
						if (pd.Length == 8)
						{
							p2.PartnerPIN = pd;
						}
						else
						{
							p2.PartnerPIN = N9;
						}
						pc = MakeValidName(GetString(DE057, N3 + idx + CN_PNameSfx), 30);
						if (pc.Length != 0)
						{
							p2.PartnerName = new ZenleRex.TaxEngine2018.CRAXML.IndividualNameType();
							p2.PartnerName.GivenName = new ZenleRex.TaxEngine2018.CRAXML.GivenName1();
							p2.PartnerName.GivenName.Value = pc;
						}
						family = MakeValidName(GetString(DE057, N3 + idx + "1"), 30);
						if (family.Length != 0)
						{
							if (p2.PartnerName == null)
							{
								p2.PartnerName = new ZenleRex.TaxEngine2018.CRAXML.IndividualNameType();
							}
							p2.PartnerName.FamilyName = new ZenleRex.TaxEngine2018.CRAXML.FamilyName1();
							p2.PartnerName.FamilyName.Value = family;
						}
						// The percentage is recomputed with the same range test and padded to six
						// digits, for example 5 gives 050000.
						N = (int)(ToDbl(this.s1[N3 + idx + "2"]) * 10000);
						if (N > 0 && N < 1000000)
						{
							s = Convert.ToString(N);
							while (s.Length < 6)
								s = S0 + s;

							p2.PartnerBusinessOwnershipPercent = s;
						}
					}
				}
			}
			try
			{
				// The contact data follows the same precedence and length rules as the text
				// output; the first name field becomes the family name and the second becomes the
				// given name.
				if (GetString(this.s1, WT_CtName1).Length != 0 && GetString(this.s1, WT_CtName2).Length != 0 || GetString(this.s1, WT_CtName3).Length != 0)
				{
					agriProg.ContactData = new ZenleRex.TaxEngine2018.CRAXML.ContactDataType();
					s = GetString(this.s1, WT_CtName1);
					if (s.Length > 30)
					{
						s = s.Substring(0, 30);
					}
					if (s.Length != 0)
					{
						agriProg.ContactData.ContactName = new ZenleRex.TaxEngine2018.CRAXML.IndividualNameType();
						agriProg.ContactData.ContactName.FamilyName = new ZenleRex.TaxEngine2018.CRAXML.FamilyName1();
						agriProg.ContactData.ContactName.FamilyName.Value = MakeValidName(s, 30);
					}
					s = GetString(this.s1, WT_CtName2);
					if (s.Length > 30)
					{
						s = s.Substring(0, 30);
					}
					if (s.Length != 0)
					{
						if (agriProg.ContactData.ContactName == null)
						{
							agriProg.ContactData.ContactName = new ZenleRex.TaxEngine2018.CRAXML.IndividualNameType();
						}
						agriProg.ContactData.ContactName.GivenName = new ZenleRex.TaxEngine2018.CRAXML.GivenName1();
						agriProg.ContactData.ContactName.GivenName.Value = MakeValidName(s, 30);
					}
					s = GetString(this.s1, WT_CtName3);
					if (s.Length > 30)
					{
						s = s.Substring(0, 30);
					}
					if (s.Length != 0)
					{
						agriProg.ContactData.ContactBusinessName = new ZenleRex.TaxEngine2018.CRAXML.ContactBusinessName();
						agriProg.ContactData.ContactBusinessName.Value = MakeValidName(s, 30);
					}
					if (GetString(this.s1, CN_CTSTRT).Length != 0)
					{
						if (GetString(this.s1, CN_CTCITY).Length != 0)
						{
							if (GetString(this.s1, CN_CTPROV).Length != 0)
							{
								if (GetString(this.s1,CN_CTPC).Length != 0)
								{
									s = s1.CtAdr;
									if (s.Length > 30)
									{
										s = s.Substring(0, 30);
									}
									agriProg.ContactData.ContactAddress = new ZenleRex.TaxEngine2018.CRAXML.ContactAddressType();
									agriProg.ContactData.ContactAddress.BusinessAddressStreetText = new ZenleRex.TaxEngine2018.CRAXML.BusinessAddressStreetText();
									agriProg.ContactData.ContactAddress.BusinessAddressStreetText.Value = MakeValidAddress(s, 50);
									s = s1.Ctcity;
									if (s.Length > 28)
									{
										s = s.Substring(0, 28);
									}
									agriProg.ContactData.ContactAddress.AddressMunicipalityName = new ZenleRex.TaxEngine2018.CRAXML.AddressMunicipalityName();
									agriProg.ContactData.ContactAddress.AddressMunicipalityName.Value = MakeValidAddress(s);
									agriProg.ContactData.ContactAddress.AddressProvinceCode = XmlProvCode(s1.CtPr);
									agriProg.ContactData.ContactAddress.AddressPostalCode = s1.CtPC;
								}
							}
						}
					}
				}

			}
			catch (System.Exception)
			{
			}
			// N4 maps the business type to Item1, and every other answer maps it to Item2.
			s = GetString(this.s1,CN_PartYN);
			if (s.Equals(N4))
			{
				agriProg.AgriStabilityAgriInvestProgramBusinessTypeCode = ZenleRex.TaxEngine2018.CRAXML.AgriStabilityAgriInvestProgramBusinessTypeCode.Item1;
			}
			else
			{
				agriProg.AgriStabilityAgriInvestProgramBusinessTypeCode = ZenleRex.TaxEngine2018.CRAXML.AgriStabilityAgriInvestProgramBusinessTypeCode.Item2;
			}
			try
			{
				// Fax, phone and contact-person data create ContactData on demand, so these can
				// appear even when no contact name was given.
				if (s1.CtFax_1 != 0)
				{
					if (s1.CtFax != 0)
					{
						s = Convert.ToString(s1.CtFax_1) + Convert.ToString(s1.CtFax);
						if (s.Length == 10)
						{
							if (agriProg.ContactData == null)
							{
								agriProg.ContactData = new ZenleRex.TaxEngine2018.CRAXML.ContactDataType();
							}
							agriProg.ContactData.ContactFaxNumber = new ZenleRex.TaxEngine2018.CRAXML.NorthAmericanTelephoneNumberType();
							agriProg.ContactData.ContactFaxNumber.TelephoneAreaCode = Convert.ToString(s1.CtFax_1);
							agriProg.ContactData.ContactFaxNumber.TelephoneLocalNumber = Convert.ToString(s1.CtFax);
						}
					}
				}
				if (s1.CtPh_1 != 0)
				{
					if (s1.CtPh != 0)
					{
						s = Convert.ToString(s1.CtPh_1) + Convert.ToString(s1.CtPh);
						if (s.Length == 10)
						{
							if (agriProg.ContactData == null)
							{
								agriProg.ContactData = new ZenleRex.TaxEngine2018.CRAXML.ContactDataType();
							}
							agriProg.ContactData.ContactTelephoneNumber = new ZenleRex.TaxEngine2018.CRAXML.NorthAmericanTelephoneNumberType();
							agriProg.ContactData.ContactTelephoneNumber.TelephoneAreaCode = Convert.ToString(s1.CtPh_1);
							agriProg.ContactData.ContactTelephoneNumber.TelephoneLocalNumber = Convert.ToString(s1.CtPh);
						}
					}
				}
				if (GetString(this.s1,CN_ContactPerson).Equals(S_Y))
				{
					if (agriProg.ContactData == null)
					{
						agriProg.ContactData = new ZenleRex.TaxEngine2018.CRAXML.ContactDataType();
					}
					agriProg.ContactData.ContactPersonIndicator = ZenleRex.TaxEngine2018.CRAXML.ContactPersonIndicator.Item1;
					agriProg.ContactData.ContactPersonIndicatorSpecified = true;
				}
			}
			catch (System.Exception)
			{
			}
			// The three checkboxes map directly to 1 or 0.
			agriProg.FeederAssociationMemberIndicator = IsChecked(this.s1, CN_Lalfec) ? 1 : 0;
			agriProg.LandlordCropShareIndicator = IsChecked(this.s1, CN_Ldiving) ? 1 : 0;
			agriProg.TenantCropShareIndicator = IsChecked(this.s1, CN_Ltenant) ? 1 : 0;
			// The combined operation indicator is set to Item2 on every call.
			agriProg.CombinedFarmOperationData = new ZenleRex.TaxEngine2018.CRAXML.CombinedFarmOperationDataType();
			agriProg.CombinedFarmOperationData.CombinedFarmOperationIndicator = ZenleRex.TaxEngine2018.CRAXML.CombinedFarmOperationIndicator.Item2;
			// The participant number uses the same N9 default and left padding to 8 characters as
			// the text output.
			s = GetString(this.s1, CN_GSTNum);
			s = s.Length == 0 ? N9 : s;
			if (s.Length != 8)
			{
				while (s.Length < 8)
				{
					s = S0 + s;
				}
			}
			agriProg.AgriStabilityAgriInvestProgramParticipantIDNumber = s;
			s = Convert.ToString(s1.YearN);
			if (s.Length < 2)
				s = S0 + s;

			agriProg.FarmedYearCount = s;
			s = ProvicialSymbol(GetString(this.s1, CN_MainProv));
			agriProg.MainFarmsteadProvinceCode = XmlProvCode(s);
			agriProg.ProductionCycleCompletionIndicator = GetString(this.s1,CN_Q).Equals(S_N) ? ZenleRex.TaxEngine2018.CRAXML.ProductionCycleCompletionIndicator.Item2 : ZenleRex.TaxEngine2018.CRAXML.ProductionCycleCompletionIndicator.Item1;
			if (GetString(this.s1,CN_Q_1).Equals(S_Y))
			{
				agriProg.ProductionCycleDisasterIndicator = ZenleRex.TaxEngine2018.CRAXML.ProductionCycleDisasterIndicator.Item1;
				agriProg.ProductionCycleDisasterIndicatorSpecified = true;
			}
			agriProg.PublicOfficeAAFCEmployeeIndicator = GetString(this.s1,CN_AAFC).Equals(S_N) ? ZenleRex.TaxEngine2018.CRAXML.PublicOfficeAAFCEmployeeIndicator.Item2 : ZenleRex.TaxEngine2018.CRAXML.PublicOfficeAAFCEmployeeIndicator.Item1;
			agriProg.PublicOfficeAAFCEmployeeIndicatorSpecified = true;
			TaxDataRep.T1175P2Row r6;
			r6 = engMgr.DataCache.T1175P2.Rows[rowId] as TaxDataRep.T1175P2Row;
			DataRow currow;
			int cf, e1, telNo;
			cf = 0;
			e1 = 0;
			telNo = 0;
			// First pass over the code table: it only counts the entries that will be written, so
			// that the arrays can be allocated at their exact sizes; the second pass must accept
			// exactly the same entries or the index writes will fall outside the arrays.
			for (int I = 0; I < CODE_DESC_ARRAY.GetLength(0); I++)
			{
				switch (CODE_DESC_ARRAY[I, 2])
				{
					case N1:
						currow=s1;
						break;
					case N2:
						currow=s2;
						break;
					case SB:
						currow=r6;
						break;
					default:
						currow=s3;
						break;
				}
				double amnt;
				amnt = ToDbl(currow[CODE_DESC_ARRAY[I, 1]]);
				if ((int)(amnt)!=0)
				{
					// Digit-first codes become return lines, except the D14510 and D14600 entries;
					// column-named codes become income commodities for s2 entries and expense
					// commodities for all other entries.
					if (Char.IsDigit(CODE_DESC_ARRAY[I, 0].ToCharArray()[0]))
					{
						if (!CODE_DESC_ARRAY[I, 0].Equals(D14510) && !CODE_DESC_ARRAY[I, 0].Equals(D14600))
						{
							cf++;
						}
					}
					else if (CODE_DESC_ARRAY[I, 2].Equals(N2))
					{
						e1++;
					}
					else
					{
						telNo++;
					}
				}
			}
			// A zero share adds one more return line, written after the loop, so it is counted
			// here before allocation.
			if (s1.L9944==0)
			{
				cf++;
			}
			int
				nTotals;
			ZenleRex.TaxEngine2018.CRAXML.GenericReturnLineType[] lines;
			nTotals = 0;
			ZenleRex.TaxEngine2018.CRAXML.CommodityTotalReturnLineType[] totals;
			ZenleRex.TaxEngine2018.CRAXML.CommodityType[] incomeCom, expenseCom;
			incomeCom = null;
			expenseCom = null;
			totals = null;
			lines = null;
			// nTotals is 0, 1 or 2, depending on whether any income or expense commodity exists,
			// and it fixes the size of the totals array.
			if (e1 != 0)
			{
				nTotals++;
			}
			if (telNo != 0)
			{
				nTotals++;
			}
			if (nTotals != 0)
			{
				totals = new ZenleRex.TaxEngine2018.CRAXML.CommodityTotalReturnLineType[nTotals];
				if (e1 != 0)
				{
					incomeCom = new ZenleRex.TaxEngine2018.CRAXML.CommodityType[e1];
				}
				if (telNo != 0)
				{
					expenseCom = new ZenleRex.TaxEngine2018.CRAXML.CommodityType[telNo];
				}
			}
			if (cf != 0)
			{
				lines = new ZenleRex.TaxEngine2018.CRAXML.GenericReturnLineType[cf];
			}
			int lineIdx, incIdx, expIdx;
			lineIdx = 0;
			incIdx = 0;
			expIdx = 0;
			// Second pass: it fills the lines and the two commodity arrays in table order, reusing
			// the selectors and filters of the first pass.
			for (int b2 = 0; b2 < CODE_DESC_ARRAY.GetLength(0); b2++)
			{
				switch (CODE_DESC_ARRAY[b2, 2])
				{
					case N1:
						currow=s1;
						break;
					case N2:
						currow=s2;
						break;
					case SB:
						currow=r6;
						break;
					default:
						currow=s3;
						break;
				}
				double amnt;
				amnt = ToDbl(currow[CODE_DESC_ARRAY[b2, 1]]);
				if ((int)(amnt)!=0)
				{
					amnt = Math.Round(amnt, 2);
					if (Char.IsDigit(CODE_DESC_ARRAY[b2, 0].ToCharArray()[0]))
					{
						if (!CODE_DESC_ARRAY[b2, 0].Equals(D14510) && !CODE_DESC_ARRAY[b2, 0].Equals(D14600))
						{
							amnt = Math.Round(amnt, 2);
							lines[lineIdx++] = RTLine(CODE_DESC_ARRAY[b2, 0], amnt, NScheduleAccountMethod, -1);
						}
					}
					else
					{
						ZenleRex.TaxEngine2018.CRAXML.CommodityType com;
						com = new ZenleRex.TaxEngine2018.CRAXML.CommodityType();
						com.CommodityAmount = Convert.ToString((int)(amnt));
						// The commodity code comes from the row's own column and is padded to at
						// least three characters, as in the text output.
						s=currow[CODE_DESC_ARRAY[b2, 0]].ToString();
						while (s.Length < 3)
							s = S0 + s;

						com.CommodityCode = s;
						if (CODE_DESC_ARRAY[b2, 2].Equals(N2))
						{
							incomeCom[incIdx++] = com;
						}
						else
						{
							expenseCom[expIdx++] = com;
						}
					}
				}
			}
			// This extra D6270 line takes the slot reserved for it in the first pass.
			if (s1.L9944==0)
			{
				lines[lineIdx++] = RTLineN(D6270, 1);
			}
			if (nTotals != 0)
			{
				int zz;
				zz=0;
				if (e1 != 0)
				{
					// The income commodities are attached with L9950 as their total, and the
					// expense commodities with L9960, in that order.
					totals[zz] = new ZenleRex.TaxEngine2018.CRAXML.CommodityTotalReturnLineType();
					totals[zz].Commodity = incomeCom;
					totals[zz].CommodityTotalFieldCode = ZenleRex.TaxEngine2018.CRAXML.CommodityTotalFieldCode.Item9950;
					totals[zz].FieldAmount = Convert.ToString(s2.L9950);
					zz++;
				}
				if (telNo != 0)
				{
					totals[zz] = new ZenleRex.TaxEngine2018.CRAXML.CommodityTotalReturnLineType();
					totals[zz].Commodity = expenseCom;
					totals[zz].CommodityTotalFieldCode = ZenleRex.TaxEngine2018.CRAXML.CommodityTotalFieldCode.Item9960;
					totals[zz].FieldAmount = Convert.ToString(s3.L9960);
					zz++;
				}
				agriProg.CommodityTotalReturnLine = totals;
			}
			if (cf != 0)
			{
				agriProg.ReturnLine = lines;
			}
			// The filled object becomes the selected financial data item, with the element name
			// set to match.
			selectedFinancialData.Item = agriProg;
			selectedFinancialData.ItemElementName = ZenleRex.TaxEngine2018.CRAXML.ItemChoiceType.AgriStabilityAgriInvestProgramFarmingData;
		}
		/// <summary>
		/// Blanks every column except WT_Type in the three part tables for row_id, and returns
		/// false if any write throws; processing is resumed and DE057 is refreshed whether it
		/// succeeds or fails.
		/// </summary>
		public static bool ClearForm(TaxEngineManager engMgr, int row_id)
		{
			TaxDataRep.T1163P1Row s1;
			s1 = engMgr.DataCache.T1163P1.Rows[row_id] as TaxDataRep.T1163P1Row;
			TaxDataRep.T1163P2Row t2;
			t2 = engMgr.DataCache.T1163P2.Rows[row_id] as TaxDataRep.T1163P2Row;
			TaxDataRep.T1163P3Row t3;
			t3 = engMgr.DataCache.T1163P3.Rows[row_id] as TaxDataRep.T1163P3Row;
			try
			{

				// Processing is suspended so that the many single-column writes do not trigger
				// recalculation one by one.
				engMgr.SuspendProcessing(true);
				foreach (DataColumn column in s1.Table.Columns)
				{
					// Columns are taken from each typed row's table, but the writes go through
					// SetData by table key, DE057, DE058 and DE022, with an empty string.
					if (!column.ColumnName.Equals(WT_Type))
					{
						engMgr.SetData(DE057, column.ColumnName, "");
					}
				}
				foreach (DataColumn column in t2.Table.Columns)
				{
					if (!column.ColumnName.Equals(WT_Type))
					{
						engMgr.SetData(DE058, column.ColumnName, "");
					}
				}
				foreach (DataColumn column in t3.Table.Columns)
				{
					if (!column.ColumnName.Equals(WT_Type))
					{
						engMgr.SetData(DE022, column.ColumnName, "");
					}
				}
			}
			catch (System.Exception)
			{
				// Returning false here still runs the finally block, so processing is resumed
				// after a failed clear as well.
				return false;
			}
			finally
			{
				engMgr.ResumeProcessing();
				engMgr.RefreshTable(DE057);
			}
			return true;
		}
	}
}
