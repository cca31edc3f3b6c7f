/*
 * Helpers shared by WVR-derived classes for checking code formats, reading and summing DataTable
 * columns obtained through B, writing values into row Q, rounding money to cents and deriving
 * flags from the return's fields. Most helpers catch exceptions and fall back to 0, 0.0, false or
 * no write, so bad data never stops a calculation. ULF sets RN and FN, and HLF, SLF, ELF and DLF
 * read them, so ULF must run before those are used.
 */
using System;
using System.Data;
using System.Xml;
using static ZenleRex.TaxEngine2018.TaxDataRep;
namespace A
{
	public abstract partial class WVR : A.JFW
	{
		/// <summary>
		/// Accepts only six-character codes and compares the upper-cased first letter with the
		/// letters allowed for the given province value. A province that matches none of the
		/// branches yields false, and so does a code of any other length. A null code throws.
		/// </summary>
		protected bool BTF(string province, string postalCode)
		{
			if (postalCode.Length != 6)
			{
				return false;
			}

			char[] letters = postalCode.ToUpper().ToCharArray();
			if (province == SRW.R(5371))
			{
				return letters[0] == 'K' || letters[0] == 'L' || letters[0] == 'M' || letters[0] == 'N' || letters[0] == 'P';
			}
			if (province == SRW.R(970))
			{
				return letters[0] == 'A';
			}
			if (province == SRW.R(7560))
			{
				return letters[0] == 'B';
			}
			if (province == SRW.R(5361))
			{
				return letters[0] == 'C';
			}
			if (province == SRW.R(5366))
			{
				return letters[0] == 'E';
			}
			if (province == SRW.R(1214))
			{
				return letters[0] == 'G' || letters[0] == 'H' || letters[0] == 'J';
			}
			if (province == SRW.R(678))
			{
				return letters[0] == 'R';
			}
			if (province == SRW.R(5249))
			{
				return letters[0] == 'S';
			}
			if (province == SRW.R(7565))
			{
				return letters[0] == 'T';
			}
			if (province == SRW.R(908))
			{
				return letters[0] == 'V';
			}
			if (province == SRW.R(7570) || province == SRW.R(975))
			{
				return letters[0] == 'X';
			}
			if (province == SRW.R(903))
			{
				return letters[0] == 'Y';
			}
			return false;
		}
		/// <summary>
		/// Works out the number of days in year TNW.N on first use and caches it in the static KN,
		/// where 0 means not yet computed.
		/// </summary>
		public static int QTF
		{
			get
			{
				if (KN == 0)
				{
					KN = DateTime.IsLeapYear(TNW.N) ? 366 : 365;
				}
				return KN;
			}
		}
		protected bool MTF(int number)
		{
			return MTF(Convert.ToString(number));
		}
		/// <summary>
		/// Check-digit test: the input must parse as an Int32, and it is left-padded with
		/// SRW.R(208) to at least eight characters. The last digit is the check digit and gets
		/// weight 0. The other digits get weights that alternate 2, 1, 2, … moving leftward from
		/// it. The products are concatenated as text so that two-digit products add their digits.
		/// For example, "12345674" gives products 2,2,6,4,10,6,14, the digit sum is 26, and 10−6 =
		/// 4 matches the last digit. A sum that is a multiple of 10 requires a check digit of 0.
		/// </summary>
		protected bool MTF(string number)
		{
			try
			{
				int parsed = Convert.ToInt32(number);
			}
			catch (Exception)
			{
				return false;
			}
			int i;
			int position;
			int length;
			string padded;
			padded = number;
			while (padded.Length < 8)
			{
				padded = SRW.R(208) + padded;
			}
			length = padded.Length;
			int[] digits = new int[length];
			int[] weights = new int[length];
			int[] products = new int[length];
			i = 0;
			while (i < length)
			{
				digits[i] = Convert.ToInt32(padded.Substring(i, 1));
				i++;
			}
			i = length - 1;
			for (position = 0; i >= 0; i--)
			{
				weights[i] = position++ % 2 + 1;
			}
			weights[length - 1] = 0;
			for (i = 0; i < length - 1; i++)
			{
				products[i] = digits[i] * weights[i];
			}
			string productText = "";
			for (i = 0; i < length - 1; i++)
			{
				productText += Convert.ToString(products[i]);
			}
			int[] productDigits = new int[productText.Length];
			i = 0;
			while (i < productText.Length)
			{
				productDigits[i] = Convert.ToInt32(productText.Substring(i, 1));
				i++;
			}
			int sum = 0;
			i = 0;
			for (; i < productText.Length; i++)
			{
				sum += productDigits[i];
			}
			return 10 - ((sum % 10 != 0) ? (sum % 10) : 10) == digits[length - 1];
		}
		/// <summary>
		/// True when TTF holds for any of XF, BF, MF, AF or KN.
		/// </summary>
		public bool ITF
		{
			get
			{
				if (!TTF(FF.XF))
				{
					if (!TTF(FF.BF))
					{
						if (TTF(FF.MF) || TTF(FF.AF) || TTF(FF.KN))
						{
							return true;
						}
						return false;
					}
				}
				return true;
			}
		}
		/// <summary>
		/// True when TTF holds for any of KF, ZF, QF, IF, OF or FN.
		/// </summary>
		public bool ATF
		{
			get
			{
				if (!TTF(FF.KF))
				{
					if (!TTF(FF.ZF))
					{
						if (!TTF(FF.QF))
						{
							if (!TTF(FF.IF))
							{
								if (TTF(FF.OF) || TTF(FF.FN))
								{
									return true;
								}
								return false;
							}
						}
					}
				}
				return true;
			}
		}
		public string OTF(string key)
		{
			return B.ZR(key);
		}
		/// <summary>
		/// Returns true when at least two rows have a column value passing TTF. The loop stops once
		/// the count passes 1. A null table or one with fewer than two rows gives false, and so
		/// does any value that neither casts nor converts to double.
		/// </summary>
		protected bool CTF(string tableName, string columnName)
		{
			DataTable table = B.MT(tableName);
			if (table == null)
			{
				return false;
			}
			if (table.Rows.Count <= 1)
			{
				return false;
			}
			int count = 0;
			for (int i = 0; i < table.Rows.Count && count <= 1; i++)
			{
				double value;
				try
				{
					value = (double)table.Rows[i][columnName];
					if (TTF(value))
					{
						count++;
					}
				}
				catch (Exception)
				{
					try
					{
						value = Convert.ToDouble(table.Rows[i][columnName]);
						if (TTF(value))
						{
							count++;
						}
					}
					catch (Exception)
					{
						return false;
					}
				}
			}
			return count > 1;
		}
		protected double VTF(string tableName, string columnName)
		{
			return VTF(B.MT(tableName), columnName);
		}
		protected double VTF(DataTable table, string columnName)
		{
			if (table == null)
			{
				return 0.0;
			}
			double total = 0.0;
			DataColumn column = null;
			try
			{
				column = table.Columns[columnName];
			}
			catch (Exception)
			{
			}
			for (int i = 0; i < table.Rows.Count; i++)
			{
				try
				{
					if (!table.Rows[i].IsNull(column))
					{
						total += (double)table.Rows[i][column.Ordinal];
					}
				}
				catch (Exception)
				{
					try
					{
						total += Convert.ToDouble(table.Rows[i][column.Ordinal]);
					}
					catch (Exception)
					{
					}
				}
			}
			return total;
		}
		protected int KLF(string tableName, string columnName)
		{
			return KLF(B.MT(tableName), columnName);
		}
		/// <summary>
		/// Integer counterpart of VTF, with the same null-skip, convert-fallback and
		/// skip-on-failure handling.
		/// </summary>
		protected int KLF(DataTable table, string columnName)
		{
			if (table == null)
			{
				return 0;
			}
			int total = 0;
			for (int i = 0; i < table.Rows.Count; i++)
			{
				try
				{
					if (!table.Rows[i].IsNull(table.Columns[columnName]))
					{
						total += (int)table.Rows[i][columnName];
					}
				}
				catch (Exception)
				{
					try
					{
						total += Convert.ToInt32(table.Rows[i][columnName]);
					}
					catch (Exception)
					{
					}
				}
			}
			return total;
		}
		/// <summary>
		/// Largest integer in the column. It starts from 0, so an empty table, a null table or
		/// all-negative values give 0.
		/// </summary>
		protected int FLF(DataTable table, string columnName)
		{
			if (table == null)
			{
				return 0;
			}
			int max = 0;
			for (int i = 0; i < table.Rows.Count; i++)
			{
				try
				{
					if (!table.Rows[i].IsNull(table.Columns[columnName]))
					{
						if ((int)table.Rows[i][columnName] > max)
						{
							max = (int)table.Rows[i][columnName];
						}
					}
				}
				catch (Exception)
				{
					try
					{
						max = Math.Max(max, Convert.ToInt32(table.Rows[i][columnName]));
					}
					catch (Exception)
					{
					}
				}
			}
			return max;
		}
		/// <summary>
		/// Same summing as VTF, but on a table taken from the return selected by
		/// BFW.MN(returnIndex) rather than from B.
		/// </summary>
		protected double VTF(int returnIndex, string tableName, string columnName)
		{
			double total = 0.0;
			DataTable table = BFW.MN(returnIndex).MT(tableName);
			if (table == null)
			{
				return 0.0;
			}
			for (int i = 0; i < table.Rows.Count; i++)
			{
				try
				{
					if (!table.Rows[i].IsNull(table.Columns[columnName]))
					{
						total += (double)table.Rows[i][columnName];
					}
				}
				catch (Exception)
				{
					try
					{
						total += Convert.ToDouble(table.Rows[i][columnName]);
					}
					catch (Exception)
					{
					}
				}
			}
			return total;
		}
		protected double NLF(string tableName)
		{
			return B.HG(tableName);
		}
		protected double NLF(DataTable table)
		{
			return B.HG(table);
		}
		/// <summary>
		/// Returns the table's row collection, or null if B has no table of that name.
		/// </summary>
		protected DataRowCollection RLF(string tableName)
		{
			int rowValue = Convert.ToInt32(B.MT(SRW.R(913)).Rows[Q][SRW.R(7575)]);
			DataTable table = B.MT(tableName);
			if (table == null)
			{
				return null;
			}
			return table.Rows;
		}
		/// <summary>
		/// The TLF overloads write a double into row Q or into the given row. A missing table, row
		/// or column makes the write a silent no-op.
		/// </summary>
		protected void TLF(DataTable table, string columnName, double value)
		{
			try
			{
				table.Rows[Q][columnName] = value;
			}
			catch (Exception)
			{
			}
		}
		protected void TLF(string tableName, string columnName, double value)
		{
			try
			{
				B.MT(tableName).Rows[Q][columnName] = value;
			}
			catch (Exception)
			{
			}
		}
		protected void TLF(string tableName, string columnName, int rowIndex, double value)
		{
			try
			{
				B.MT(tableName).Rows[rowIndex][columnName] = value;
			}
			catch (Exception)
			{
			}
		}
		protected void TLF(DataTable table, string columnName, int rowIndex, double value)
		{
			try
			{
				table.Rows[rowIndex][columnName] = value;
			}
			catch (Exception)
			{
			}
		}
		/// <summary>
		/// Floors the difference at zero, so 100 − 150 gives 0. Because the test is written as
		/// not-less-than-zero, a NaN difference is returned unchanged.
		/// </summary>
		protected double LLF(double amount, double deduction)
		{
			double difference = amount - deduction;
			if (!(difference < 0.0))
			{
				return difference;
			}
			return 0.0;
		}
		/// <summary>
		/// Rounds the amount to cents before multiplying and rounds the product again, both away
		/// from zero. For example, 19.999 × 0.15 becomes 20.00 × 0.15 = 3.00.
		/// </summary>
		protected double GLF(double amount, double rate)
		{
			return Math.Round(Math.Round(amount, 2, MidpointRounding.AwayFromZero) * rate, 2, MidpointRounding.AwayFromZero);
		}
		protected double WLF(double amount)
		{
			return Math.Round(amount, 2, MidpointRounding.AwayFromZero);
		}
		/// <summary>
		/// Like GLF, but adds 0.0005 to any product whose magnitude exceeds 0.001 before the final
		/// rounding. A product of 2.9946 becomes 2.9951 and rounds to 3.00 instead of 2.99.
		/// Near-zero products are left unnudged.
		/// </summary>
		protected double JLF(double amount, double rate)
		{
			double result = Math.Round(amount, 2, MidpointRounding.AwayFromZero) * rate;
			if (result > 0.001 || result < -0.001)
			{
				result += 0.0005;
			}
			return Math.Round(result, 2, MidpointRounding.AwayFromZero);
		}
		public bool HLF
		{
			get
			{
				return FN;
			}
		}
		public bool SLF
		{
			get
			{
				return RN;
			}
		}
		/// <summary>
		/// RN is set when KF.PF equals either of two values. FN is true whenever RN is true, and
		/// otherwise depends on BF's SRW.R(1157) field.
		/// </summary>
		protected void ULF()
		{
			RN = (KF.PF.Equals(SRW.R(475)) || KF.PF.Equals(SRW.R(478)));
			FN = (RN || NTF(BF, SRW.R(1157)).Equals(SRW.R(499)));
		}
		/// <summary>
		/// Returns 0 when RN is set or GTF(A.CF) fails, and 1 when GTF(A.IF) fails. Otherwise it
		/// returns 1 only when BF's field equals SRW.R(499) and the two prefix checks on table
		/// SRW.R(5465) do not both hold.
		/// </summary>
		protected int ELF
		{
			get
			{
				if (RN)
				{
					return 0;
				}
				if (!GTF(A.CF))
				{
					return 0;
				}
				if (!GTF(A.IF))
				{
					return 1;
				}
				bool matchesPrefix = NTF(SRW.R(5465), SRW.R(5472)).StartsWith(SRW.R(7217)) && NTF(SRW.R(5465), SRW.R(5456)).StartsWith(SRW.R(995));
				if (NTF(BF, SRW.R(1157)).Equals(SRW.R(499)) && !matchesPrefix)
				{
					return 1;
				}
				return 0;
			}
		}
		/// <summary>
		/// True only when RN is false, BF's field equals SRW.R(499) and B.FR reports false.
		/// </summary>
		protected bool DLF
		{
			get
			{
				if (!RN)
				{
					if (NTF(BF, SRW.R(1157)).Equals(SRW.R(499)))
					{
						return !B.FR(SRW.R(7283), SRW.R(7582));
					}
				}
				return false;
			}
		}
		/// <summary>
		/// Compares case-insensitively against two accepted values. A null value throws inside the
		/// try and yields false.
		/// </summary>
		protected bool XLF(string value)
		{
			try
			{
				if (value.ToUpper().Equals(SRW.R(995)))
				{
					return true;
				}
				if (value.ToUpper().Equals(SRW.R(7597)))
				{
					return true;
				}
			}
			catch (Exception)
			{
			}
			return false;
		}
		/// <summary>
		/// Besides the two case-insensitive values, a cell whose text equals the column's own name
		/// also counts as true. A null cell is false.
		/// </summary>
		protected bool XLF(DataRow row, string columnName)
		{
			try
			{
				if (row.IsNull(columnName))
				{
					return false;
				}
				string text = row[columnName].ToString();
				if (text.ToUpper().Equals(SRW.R(995)))
				{
					return true;
				}
				if (text.ToUpper().Equals(SRW.R(7597)))
				{
					return true;
				}
				if (text.Equals(columnName))
				{
					return true;
				}
			}
			catch (Exception)
			{
			}
			return false;
		}
		/// <summary>
		/// Unlike the string and row overloads, this compares case-sensitively against SRW.R(995),
		/// SRW.R(499) or the column name.
		/// </summary>
		protected bool XLF(string tableName, string columnName)
		{
			try
			{
				string text = NTF(tableName, columnName);
				if (text.Equals(SRW.R(995)))
				{
					return true;
				}
				if (text.Equals(SRW.R(499)))
				{
					return true;
				}
				if (text.Equals(columnName))
				{
					return true;
				}
			}
			catch (Exception)
			{
			}
			return false;
		}
		/// <summary>
		/// Looks only at the first row, so an empty or null table gives false.
		/// </summary>
		protected bool XLF(DataTable table, string columnName)
		{
			try
			{
				return XLF(table.Rows[0], columnName);
			}
			catch (Exception)
			{
			}
			return false;
		}
		protected bool XLF(string tableName, string columnName, int rowIndex)
		{
			try
			{
				string text = NTF(tableName, columnName, rowIndex);
				if (text.Equals(SRW.R(995)))
				{
					return true;
				}
				if (text.Equals(SRW.R(499)))
				{
					return true;
				}
				if (text.Equals(columnName))
				{
					return true;
				}
			}
			catch (Exception)
			{
			}
			return false;
		}
		/// <summary>
		/// Reads the value through B.DG for the return selected by returnIndex, then applies the
		/// same three-way match.
		/// </summary>
		protected bool XLF(int returnIndex, string tableName, string columnName)
		{
			try
			{
				string text = B.DG(returnIndex, tableName, columnName);
				if (text.Equals(SRW.R(995)))
				{
					return true;
				}
				if (text.Equals(SRW.R(499)))
				{
					return true;
				}
				if (text.Equals(columnName))
				{
					return true;
				}
			}
			catch (Exception)
			{
			}
			return false;
		}
		protected double ZLF(object value)
		{
			try
			{
				return Convert.ToDouble(value);
			}
			catch (Exception)
			{
				return 0.0;
			}
		}
		/// <summary>
		/// Resets BF.FN to 0 and leaves it there whenever FTF reports a positive amount. When OO
		/// matches SRW.R(1214), it sets 1 if either of two conditions holds. The first is MRF() ≥
		/// 70 with GTF on column SRW.R(4797) and TTF on SRW.R(3894). The second is those same two
		/// column tests plus TTF on table SRW.R(4739). Otherwise, the same two paths set 2, but GTF
		/// and TTF are swapped between the two columns of table SRW.R(1185). The first path that
		/// matches returns early.
		/// </summary>
		protected void PLF()
		{
			bool matchesProvince = OO.Equals(SRW.R(1214));
			BF.FN = 0;
			bool hasAmount = FTF(SRW.R(4177), SRW.R(1907)) > 0.0;
			if (matchesProvince)
			{
				if (!hasAmount)
				{
					if (MRF() >= 70)
					{
						if (GTF(VTF(SRW.R(1185), SRW.R(4797))))
						{
							if (TTF(VTF(SRW.R(1185), SRW.R(3894))))
							{
								BF.FN = 1;
								return;
							}
						}
					}
				}
				if (!hasAmount)
				{
					if (GTF(VTF(SRW.R(1185), SRW.R(4797))))
					{
						if (TTF(VTF(SRW.R(1185), SRW.R(3894))))
						{
							if (TTF(VTF(SRW.R(4739), SRW.R(4268))))
							{
								BF.FN = 1;
								return;
							}
						}
					}
				}
			}
			else
			{
				if (!hasAmount)
				{
					if (MRF() >= 70 && TTF(VTF(SRW.R(1185), SRW.R(4797))))
					{
						if (GTF(VTF(SRW.R(1185), SRW.R(3894))))
						{
							BF.FN = 2;
							return;
						}
					}
				}
				if (!hasAmount)
				{
					if (TTF(VTF(SRW.R(1185), SRW.R(4797))))
					{
						if (GTF(VTF(SRW.R(1185), SRW.R(3894))))
						{
							if (TTF(VTF(SRW.R(4739), SRW.R(4268))))
							{
								BF.FN = 2;
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// For OO matching SRW.R(908), the result follows XLF on JF's SRW.R(7604) cell. For two
		/// other provinces, it returns 1 when GTF fails on the FTF amount and any of the three JF
		/// fields is non-empty. Elsewhere, any non-empty field gives 1, unless BF.YF is 1 and OO
		/// equals SRW.R(678). Any exception gives 0.
		/// </summary>
		protected int YLF
		{
			get
			{
				try
				{
					if (OO.Equals(SRW.R(908)))
					{
						DataRow row = JF;
						string columnName = SRW.R(7604);
						if (XLF(row, columnName))
						{
							return 1;
						}
						return 0;
					}
					if (OO.Equals(SRW.R(5371)) || OO.Equals(SRW.R(5366)))
					{
						if (!GTF(FTF(SRW.R(7617), SRW.R(5339))) && (NTF(JF, SRW.R(5376)).Length != 0 || NTF(JF, SRW.R(5387)).Length != 0 || NTF(JF, SRW.R(5398)).Length != 0))
						{
							return 1;
						}
						return 0;
					}
					if (NTF(JF, SRW.R(5376)).Length != 0 || NTF(JF, SRW.R(5387)).Length != 0 || NTF(JF, SRW.R(5398)).Length != 0)
					{
						if (BF.YF != 1 || !OO.Equals(SRW.R(678)))
						{
							return 1;
						}
						return 0;
					}
					return 0;
				}
				catch (Exception)
				{
				}
				return 0;
			}
		}
		/// <summary>
		/// The base implementation always throws, so only an override in a derived class can
		/// produce a document.
		/// </summary>
		public virtual XmlDocument UO(GNW source, bool option1, bool option2)
		{
			throw new Exception(SRW.R(7626));
		}
	}
}
