/*
 * Shared helpers that tax form processors use to read and write DataTable cells, compare amounts
 * within fixed tolerances, validate postal codes and mod-10 check digits, and derive filing flags.
 * Reads go through engMgr.FindTable or a DataTable passed in. Most readers swallow exceptions and
 * fall back to 0, false or an empty string, so a missing table, row or column reads as an empty
 * value. Writers target the row at the instance field rowId unless an index is passed. IsMaried,
 * IsMariedNo5522, F5522 and F5773 read the flags that InitMarriedStatus assigns.
 */
#region Using Directives

using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Xml;

#endregion

namespace ZenleRex.TaxEngine2018
{
	public abstract partial class TaxFormProcessor : NetfileEfileHandlerInterface
	{
		#region Public Methods
		/// <summary>
		/// Unboxes the cell as an exact double, so an int or decimal cell throws
		/// InvalidCastException, which is caught and gives 0.0, as do DBNull, a missing column or a
		/// null table.
		/// </summary>
		protected double GetValue(DataTable dt, System.String columnName, int row)
		{
			try
			{
				// A row of -1 means the first row; any other negative index makes Rows[r] throw,
				// and the catch returns 0.0.
				int r = (row != -1) ? row: 0;
				if (dt == null || dt.Rows.Count <= r) { return 0.0; }
				if (dt == null || dt.Rows.Count <= r) { return 0.0; }
				return (double) dt.Rows[r][columnName];
			}
			catch (Exception) { }
			return 0.0;
		}
		protected int GetInt(System.String tableName, System.String columnName)
		{
			return GetInt(tableName, columnName, 0);
		}
		protected int GetInt(DataTable dt, System.String columnName)
		{
			return GetInt(dt, columnName, 0);
		}
		protected int GetInt(System.String tableName, System.String columnName, int row)
		{
			return GetInt(engMgr.FindTable(tableName), columnName, row);
		}
		/// <summary>
		/// Parses the cell's text instead of unboxing it, so an int cell, a long cell or the string
		/// "42" all work. A double cell holding 3.5 fails TryParse and gives 0. A null table throws
		/// at dt.Rows and the catch returns 0.
		/// </summary>
		protected int GetInt(DataTable dt, System.String columnName, int row)
		{
			try
			{
				int val = 0;
				int r = (row != -1) ? row: 0;
				if (dt.Rows.Count <= r) { return 0; }
				DataRow r1 = dt.Rows[r];
				if (r1.IsNull(columnName) || !Int32.TryParse(r1[columnName].ToString(), out val)) { return 0; }
				return val;
			}
			catch (Exception) { }
			return 0;
		}
		/// <summary>
		/// Tolerance is 0.001 on each side, so 0.0005 counts as zero and 0.001 does not.
		/// </summary>
		protected bool Nzero(double val)
		{
			return (val <= -0.001 || val >= 0.001);
		}
		/// <summary>
		/// The cast truncates toward zero, so 0.99 and -0.99 are zero dollars and 1.0 is not.
		/// </summary>
		protected bool NzeroDol(double val)
		{
			return (int)val != 0;
		}
		protected bool Zero(double val)
		{
			return (val > -0.001 && val < 0.001);
		}
		protected bool ZeroDol(double val)
		{
			return ((int)val == 0);
		}
		/// <summary>
		/// Any boxed value that is not exactly a double becomes 0.0 before comparing, so a boxed
		/// int 5 compared with 5.0 gives false.
		/// </summary>
		protected bool DblEqual(object val1, double val2)
		{
			double dval1 = 0.0;
			try { dval1 = (double) val1; } catch ( Exception ) { }
			return DblEqual(dval1, val2);
		}
		protected bool DblEqual(double val1, double val2)
		{
			// Open interval, so a difference of exactly 0.001 is not equal; DblEqual1, DblEqual2
			// and DblPercEqual use the same form with widths 0.1, 1.0 and 0.00001.
			return val1 > val2 - 0.001 && val1 < val2 + 0.001;
		}
		protected bool DblEqual1(double val1, double val2)
		{
			return val1 > val2 - 0.1 && val1 < val2 + 0.1;
		}
		protected bool DblEqual2(double val1, double val2)
		{
			return val1 > val2 - 1.0 && val1 < val2 + 1.0;
		}
		protected bool DblPercEqual(double val1, double val2)
		{
			return val1 > val2 - 0.00001 && val1 < val2 + 0.00001;
		}
		/// <summary>
		/// Values within tolerance are never less or greater: DblLess(4.9995, 5.0) is false because
		/// the two count as equal.
		/// </summary>
		protected bool DblLess(double val1, double val2)
		{
			return !DblEqual(val1, val2) && val1 < val2;
		}
		protected bool DblGreater(double val1, double val2)
		{
			return !DblEqual(val1, val2) && val1 > val2;
		}
		/// <summary>
		/// Counterpart of DblLess: DblGtEq(4.9995, 5.0) is true through the tolerance branch.
		/// </summary>
		protected bool DblGtEq(double val1, double val2)
		{
			return DblEqual(val1, val2) || val1 > val2;
		}
		protected bool DblGtEq1(double val1, double val2)
		{
			return DblEqual1(val1, val2) || val1 > val2;
		}
		/// <summary>
		/// Strips brackets, dashes and spaces. Returns the digits only when they parse as an Int64,
		/// so a ten-digit number fits, otherwise empty.
		/// </summary>
		protected string GetPhoneNumber(DataRow row, string col)
		{
			try
			{
				// "(613) 555-1234" becomes "6135551234"; a closing bracket with no following space
				// is left in, and the parse then fails and gives "".
				string ph = row[col].ToString().Replace("(", "").Replace(") ", "").Replace("-", "").Replace(" ", "");
				long n = Convert.ToInt64(ph);
				return ph;
			}
			catch (Exception) { }
			return "";
		}
		/// <summary>
		/// Requires exactly six characters in letter-digit alternation with no space, so "K1A0B1"
		/// passes and "K1A 0B1" fails; a null string throws because nothing is caught.
		/// </summary>
		public static bool ValidPostalCode(string pc)
		{
			if (pc.Length != 6)
				return false;
			char[] upc = pc.ToCharArray();
			if (!Char.IsLetter(upc[0]))
				return false;
			if (!Char.IsNumber(upc[1]))
				return false;
			if (!Char.IsLetter(upc[2]))
				return false;
			if (!Char.IsNumber(upc[3]))
				return false;
			if (!Char.IsLetter(upc[4]))
				return false;
			if (!Char.IsNumber(upc[5]))
				return false;
			return true;
		}
		protected bool ValidPCForProv(string pc)
		{
			return ValidPCForProv(engMgr.ProvSymbol, pc);
		}
		/// <summary>
		/// Checks only the first character after uppercasing, so "k1a0b1" matches ON; any province
		/// code not listed returns false.
		/// </summary>
		protected bool ValidPCForProv(string prov, string pc)
		{
			if (pc.Length != 6)
				return false;
			char[] upc = pc.ToUpper().ToCharArray();
			switch(prov)
			{
				case "NL": { return upc[0] == 'A'; }
				case "NS": { return upc[0] == 'B'; }
				case "NB": { return upc[0] == 'E'; }
				case "PE": { return upc[0] == 'C'; }
				case "QC": { return upc[0] == 'G' || upc[0] == 'H' || upc[0] == 'J'; }
				case "ON": { return upc[0] == 'K' || upc[0] == 'L' || upc[0] == 'M' || upc[0] == 'N' || upc[0] == 'P'; }
				case "MB": { return upc[0] == 'R'; }
				case "SK": { return upc[0] == 'S'; }
				case "AB": { return upc[0] == 'T'; }
				case "BC": { return upc[0] == 'V'; }
				case "NT":
				case "NU": { return upc[0] == 'X'; }
				case "YN": { return upc[0] == 'Y'; }
			}
			return false;
		}
		public static int NumberOfDaysInYear
		{
			get
			{
				// Zero marks the static cache as not yet computed; a leap TAX_YEAR stores and
				// returns 366.
				if(TaxFormProcessor.year == 0)
					TaxFormProcessor.year = DateTime.IsLeapYear(TaxEngineManager.TAX_YEAR) ? 366: 365;
				return TaxFormProcessor.year;
			}
		}
		protected bool CheckMod10(int pin)
		{
			return CheckMod10(Convert.ToString(pin));
		}
		/// <summary>
		/// Any string that Convert.ToInt32 rejects returns false before the digit work starts.
		/// </summary>
		protected bool CheckMod10(string pin)
		{
			try {
				int p = Convert.ToInt32(pin);
			} catch (Exception) {
				return false;
			}
			String sinf1 = pin;
			// Left-pads to eight digits, so "18" becomes "00000018".
			while (sinf1.Length < 8)
				sinf1 = "0" + sinf1;
			
			int Length = sinf1.Length;
			int[] digits = new int[Length];
			int[] digitMultipliers = new int[Length];
			int[] productDigits = new int[Length];

			for (int i = 0; i < Length; i++)
				digits[i] = Convert.ToInt32(sinf1.Substring(i, 1));

			// Multipliers alternate 1, 2, 1, 2 starting from the rightmost digit; the rightmost
			// digit is the check digit, so its multiplier is then set to 0 and its product is left
			// out.
			for (int i = Length - 1, c = 0; i >= 0; --i, ++c)
				digitMultipliers[i] = (c%2)+1;

			digitMultipliers[Length-1] = 0;

			for (int i = 0; i < Length-1; i++)
				productDigits[i] = digits[i]*digitMultipliers[i];

			// Products are joined as text and then split back into single digits, so a product of
			// 14 adds 1 + 4.
			String strSum = "";
			for (int i = 0; i < Length-1; i++)
				strSum += Convert.ToString(productDigits[i]);

			int[] digits2 = new int[strSum.Length];

			for (int i = 0; i < strSum.Length;)
			{
				digits2[i] = Convert.ToInt32(strSum.Substring(i, 1));
				++i;
			}
			int sum = 0;
			for (int i = 0; i < strSum.Length; ++i)
				sum += digits2[i];
			// A sum ending in 0 is treated as 10, which makes the expected check digit 0. Example
			// "00000018": only the 1 carries multiplier 2, so the sum is 2, ss is 2, and 10 - 2 =
			// 8 matches the last digit.
			int ss = sum % 10 != 0 ? sum % 10 : 10;
			bool result = ((10 - ss) == digits[Length-1]);
			return result;
		}
		public bool HasSelfEmployment
		{
			get
			{
				// True when any of the five income lines is non-zero beyond the 0.001 tolerance.
				return (Nzero(userIncome.Line135) || Nzero(userIncome.Line137) || Nzero(userIncome.Line139) || Nzero(userIncome.Line141) || Nzero(userIncome.Line143));
			}
		}
		public bool HasSelfEmploymentN
		{
			get
			{
				// Same test over the N lines, and Line122 is included too.
				return (Nzero(userIncome.Line122) || Nzero(userIncome.Line135N) || Nzero(userIncome.Line137N) || Nzero(userIncome.Line139N) ||
						Nzero(userIncome.Line141N) || Nzero(userIncome.Line143N));
			}
		}
		#endregion

		public string ProvicialSymbol(string prov)
		{
			return engMgr.ProvicialSymbol(prov);
		}

		/// <summary>
		/// Counts rows whose value is non-zero and stops once two are found. A cell that neither
		/// unboxes as a double nor converts, such as DBNull or a missing column, makes the whole
		/// check return false.
		/// </summary>
		protected bool MultipleRows(string tableName, string columnName)
		{
			DataTable table = engMgr.FindTable(tableName);
			if (table == null)
				return false;
			if (table.Rows.Count <= 1)
				return false;
			int count = 0;
			double val = 0;
			for (int i = 0; i < table.Rows.Count && count <= 1; ++i)
			{
				try
				{
					val = (double)table.Rows[i][columnName];
					if (Nzero(val))
						count++;
				}
				catch (Exception)
				{
					try
					{
						val = Convert.ToDouble(table.Rows[i][columnName]);
						if (Nzero(val))
							count++;

					}
					catch (Exception)
					{
						return false;
					}
				}
			}
			return count > 1;
		}

		protected double GetMultiValue(System.String tableName, System.String columnName)
		{
			return GetMultiValue(engMgr.FindTable(tableName), columnName);
		}
		/// <summary>
		/// Sums the column over all rows and skips null cells. A string "5" fails the unbox and is
		/// converted, so 10.0 and "5" total 15. If the column is missing, col is null, every row
		/// throws inside both tries, and the sum is 0.
		/// </summary>
		protected double GetMultiValue(DataTable dt, System.String columnName)
		{
			if (dt == null)
				return 0;
			double result = 0;
			System.Data.DataColumn col = null;
			try
			{
				col = dt.Columns[columnName];
			}
			catch(Exception)
			{
			}
			for (int i = 0; i < dt.Rows.Count; ++i)
			{
				try
				{
					if (!dt.Rows[i].IsNull(col))
						result += (double)dt.Rows[i][col.Ordinal];
				}
				catch (Exception)
				{
					try
					{
						result += Convert.ToDouble(dt.Rows[i][col.Ordinal]);
					}
					catch (Exception)
					{
					}
				}
			}
			return result;
		}
		protected int GetMultiInt(System.String tableName, System.String columnName)
		{
			return GetMultiInt(engMgr.FindTable(tableName), columnName);
		}
		/// <summary>
		/// Integer version of the sum. A double cell is converted with Convert.ToInt32, which
		/// rounds half to even, so 2.5 adds 2 and 3.5 adds 4.
		/// </summary>
		protected int GetMultiInt(DataTable dt, System.String columnName)
		{
			if (dt == null)
				return 0;
			int result = 0;
			for (int i = 0; i < dt.Rows.Count; ++i)
			{
				try
				{
					if (!dt.Rows[i].IsNull(dt.Columns[columnName]))
						result += (int)dt.Rows[i][columnName];
				}
				catch (Exception)
				{
					try
					{
						result += Convert.ToInt32(dt.Rows[i][columnName]);
					}
					catch (Exception)
					{
					}
				}
			}
			return result;
		}
		/// <summary>
		/// The running maximum starts at 0, so a column holding only negative values gives 0.
		/// </summary>
		protected int GetLargerInt(DataTable dt, System.String columnName)
		{
			if (dt == null)
				return 0;
			int result = 0;
			for (int i = 0; i < dt.Rows.Count; ++i)
			{
				try
				{
					if (!dt.Rows[i].IsNull(dt.Columns[columnName]))
					{
						if ((int)dt.Rows[i][columnName] > result)
							result = (int)dt.Rows[i][columnName];
					}
				}
				catch (Exception)
				{
					try
					{
						result = Math.Max(result, Convert.ToInt32(dt.Rows[i][columnName]));
					}
					catch (Exception)
					{
					}
				}
			}
			return result;
		}
		protected double GetMultiValue(int id, System.String tableName, System.String columnName)
		{
			double result = 0;
			// Reads from the engine that TaxApplication returns for id, not from engMgr; per-row
			// handling is the same as GetMultiValue.
			DataTable table = TaxApplication.EngineForId(id).FindTable(tableName);
			if (table == null)
				return 0;
			for (int i = 0; i < table.Rows.Count; ++i)
			{
				try
				{
					if (!table.Rows[i].IsNull(table.Columns[columnName]))
						result += (double)table.Rows[i][columnName];
				}
				catch (Exception)
				{
					try
					{
						result += Convert.ToDouble(table.Rows[i][columnName]);
					}
					catch (Exception)
					{
					}
				}
			}
			return result;
		}
		protected double GetDetailedAmount(System.String tableName)
		{
			return engMgr.GetDetailedAmount(tableName);
		}
		protected double GetDetailedAmount(System.Data.DataTable dt)
		{
			return engMgr.GetDetailedAmount(dt);
		}
		protected DataRowCollection GetRows(System.String tableName)
		{
			// This user info lookup runs first, so a missing user info table or a rowId past its
			// rows throws here before the requested table is fetched.
			int rowId = Convert.ToInt32(engMgr.FindTable(TaxDataRep.UserInfoRow.tableName).Rows[this.rowId][TaxDataRep.UserInfoRow.UserInfoRowIdColumnName]);
			DataTable table = engMgr.FindTable(tableName);
			if (table == null)
				return null;
			return table.Rows;
		}

		/// <summary>
		/// Writes to the row at this.rowId; a missing table, row or column is ignored without
		/// notice.
		/// </summary>
		protected void SetValue(DataTable dt, string columnName, double val)
		{
			try
			{
				dt.Rows[rowId][columnName] = (val);
			}
			catch (Exception)
			{
			}
		}
		protected void SetValue(System.String tableName, System.String columnName, double val)
		{
			try
			{
				engMgr.FindTable(tableName).Rows[rowId][columnName] = (val);
			}
			catch (Exception)
			{
			}
		}
		/// <summary>
		/// The index overloads write to an explicit row instead of rowId, with the same silent
		/// failure.
		/// </summary>
		protected void SetValue(System.String tableName, System.String columnName, int index, double val)
		{
			try
			{
				engMgr.FindTable(tableName).Rows[index][columnName] = (val);
			}
			catch (Exception)
			{
			}
		}
		protected void SetValue(DataTable dt, System.String columnName, int index, double val)
		{
			try
			{
				dt.Rows[index][columnName] = (val);
			}
			catch (Exception)
			{
			}
		}
		/// <summary>
		/// Floors at zero: Sub(3, 5) is 0.
		/// </summary>
		protected double Sub(double val1, double val2)
		{
			double res = val1 - val2;
			return res < 0.0 ? 0.0 : res;
		}
		protected double DolMultiply(double val1, double val2)
		{
			// Rounds the first operand to cents before multiplying, then rounds the product: 1.125
			// × 3 becomes 1.13 × 3 = 3.39.
			return Math.Round(Math.Round(val1, 2, MidpointRounding.AwayFromZero) * val2, 2, MidpointRounding.AwayFromZero);
		}
		protected double ToDolCent(double value)
		{
			return Math.Round(value, 2, MidpointRounding.AwayFromZero);
		}
		protected double DolMultiplyQC(double val1, double val2)
		{
			// Adds 0.0005 to any non-zero product before rounding, whatever its sign. A product of
			// 2.0049 becomes 2.0054 and rounds to 2.01, where DolMultiply gives 2.00; -2.0051
			// becomes -2.0046 and rounds to -2.00.
			double res = Math.Round(val1, 2, MidpointRounding.AwayFromZero) * val2;
			if (res > 0.001 || res < -0.001)
				res += 0.0005;
			return Math.Round(res, 2, MidpointRounding.AwayFromZero);
		}
		public bool IsMaried
		{
			get
			{
				return firstFlag;
			}
		}
		public bool IsMariedNo5522
		{
			get
			{
				return secondFlag;
			}
		}
		protected void InitMarriedStatus()
		{
			// A null marital status is read as "", which sets neither flag on its own.
			string status = userInfo.IsMaritalStatusNull() ? "" : userInfo.MaritalStatus;
			this.secondFlag = status.Equals("S") || 
					status.Equals("W");
				
			// firstFlag includes every case where secondFlag is set, and also the case where the
			// Netfile SPOUSE value is "YES".
			this.firstFlag = ((this.secondFlag || GetString(Netfile, "SPOUSE").Equals("YES")) ? true : false);
		}
		/// <summary>
		/// The order of checks decides the result. The secondFlag flag forces 0 first, then a non-zero
		/// Line305 gives 0 before a non-zero Line303 can give 1.
		/// </summary>
		protected int F5522
		{
			get
			{
				if (this.secondFlag)
					return 0;
				else if (!Zero(this.userFederalTax.Line305))
					return 0;
				else if(!Zero(userFederalTax.Line303))
					return 1;
				// Both USERSPOUSE prefixes must match for physicalYear; only then does a "YES"
				// SPOUSE still give 0.
				bool physicalYear = this.GetString("USERSPOUSE", "APTYPE").StartsWith("PHYSYEAR") &&
						     this.GetString("USERSPOUSE", "MARTYP").StartsWith("N");
				if(GetString(Netfile, "SPOUSE").Equals("YES") && !physicalYear)
					return 1;
				else
					return 0;
			}
		}
		protected bool F5773
		{
			get
			{
				// True only when secondFlag is false, SPOUSE is "YES" and MARRIEDSEP is not
				// checked.
				return !this.secondFlag && GetString(Netfile, "SPOUSE").Equals("YES") && !engMgr.IsChecked("NETFILE", "MARRIEDSEP");
			}
		}
		protected bool IsChecked(string valstr)
		{
			try
			{
				// Comparison ignores case, so "yes" and "YesOpt" count; a null string throws and
				// the catch gives false.
				if (valstr.ToUpper().Equals("YES"))
					return true;
				else if (valstr.ToUpper().Equals("YESOPT"))
					return true;
			}
			catch (Exception)
			{
			}
			return false;
		}
		protected bool IsChecked(DataRow row, string val)
		{
			try
			{
				// Besides a case-insensitive YES or YESOPT, a cell whose text equals the column
				// name itself also counts as checked; that match is case-sensitive.
				if (row.IsNull(val))
					return false;
				String str = row[val].ToString();
				if (str.ToUpper().Equals("YES"))
					return true;
				else if (str.ToUpper().Equals("YESOPT"))
					return true;
				else if (str.Equals(val))
					return true;
			}
			catch (Exception)
			{
			}
			return false;
		}
		protected bool IsChecked(string table, string col)
		{
			try
			{
				// Unlike the string and DataRow overloads, these comparisons are case-sensitive,
				// so "yes" is not checked.
				String str = GetString(table, col);
				if (str.Equals("YES"))
					return true;
				else if (str.Equals("YESOPT"))
					return true;
				else if (str.Equals(col))
					return true;
			}
			catch (Exception)
			{
			}
			return false;
		}
		protected bool IsChecked(DataTable dt, string col)
		{
			try
			{
				// Looks only at the first row; an empty or null table gives false.
				return IsChecked(dt.Rows[0], col);
			}
			catch (Exception)
			{
			}
			return false;
		}
		protected bool IsChecked(string table, string col, int row)
		{
			try
			{
				String str = GetString(table, col, row);
				if (str.Equals("YES"))
					return true;
				else if (str.Equals("YESOPT"))
					return true;
				else if (str.Equals(col))
					return true;
			}
			catch (Exception)
			{
			}
			return false;
		}
		protected bool IsChecked(int id, string table, string col)
		{
			try
			{
				String str = engMgr.GetString(id, table, col);
				if (str.Equals("YES"))
					return true;
				else if (str.Equals("YESOPT"))
					return true;
				else if (str.Equals(col))
					return true;
			}
			catch (Exception)
			{
			}
			return false;
		}
		/// <summary>
		/// DBNull or an unparsable string gives 0 instead of throwing.
		/// </summary>
		protected double ToDbl(object val)
		{
			try
			{
				return Convert.ToDouble(val);
			}
			catch (Exception)
			{
				return 0;
			}
		}
		protected void SetF5565()
		{
			bool qc = (ProvSymbol.Equals("QC"));
			// Resets to 0 first, so when neither branch matches the value left from an earlier
			// call is cleared.
			Netfile.L5565 = 0;
			bool t1032 = GetValue(TaxEngineManager.T1032TN, TaxDataRep.USER_T1032Row.Line225) > 0;
			if (qc)
			{
				// In QC, 1 needs no positive T1032 Line225, a zero Line116 and a non-zero Line113,
				// plus either age 70 or over or a non-zero Line122.
				if (!t1032 && UserAge() >= 70 && Zero(GetMultiValue(TaxEngineManager.USER_FED_tableName, TaxDataRep.USER_INCOMERow.Line116)) && Nzero(GetMultiValue(TaxEngineManager.USER_FED_tableName, TaxDataRep.USER_INCOMERow.Line113)))
					Netfile.L5565 = 1;
				else if (!t1032 && Zero(GetMultiValue(TaxEngineManager.USER_FED_tableName, TaxDataRep.USER_INCOMERow.Line116)) && Nzero(GetMultiValue(TaxEngineManager.USER_FED_tableName, TaxDataRep.USER_INCOMERow.Line113)) && Nzero(GetMultiValue(TaxEngineManager.USER_INCOMETableName, TaxDataRep.USER_INCOMERow.Line122)))
					Netfile.L5565 = 1;
			}
			else
			{
				// Outside QC the Line116 and Line113 tests are swapped (non-zero Line116, zero
				// Line113), and a match gives 2.
				if (!t1032 && UserAge() >= 70 && Nzero(GetMultiValue(TaxEngineManager.USER_FED_tableName, TaxDataRep.USER_INCOMERow.Line116)) && Zero(GetMultiValue(TaxEngineManager.USER_FED_tableName, TaxDataRep.USER_INCOMERow.Line113)))
					Netfile.L5565 = 2;
				else if (!t1032 && Nzero(GetMultiValue(TaxEngineManager.USER_FED_tableName, TaxDataRep.USER_INCOMERow.Line116)) && Zero(GetMultiValue(TaxEngineManager.USER_FED_tableName, TaxDataRep.USER_INCOMERow.Line113)) && Nzero(GetMultiValue(TaxEngineManager.USER_INCOMETableName, TaxDataRep.USER_INCOMERow.Line122)))
					Netfile.L5565 = 2;
			}
		}
		protected int Line6089
		{
			get
			{
				try
				{
					// BC depends only on the ETBC check in P479.
					if (this.ProvSymbol.Equals("BC"))
					{
						return IsChecked(P479, "ETBC") ? 1: 0;
					}
					else if (this.ProvSymbol.Equals("ON") || this.ProvSymbol.Equals("NB"))
					{
						// ON and NB also need a non-zero PETBL_805_AMT in 230PETB, besides any of
						// the three P479 fields being non-empty.
						if (!Zero(GetValue("230PETB", "PETBL_805_AMT")) && (GetString(P479, "PETBCAHRN").Length > 0 || GetString(P479, "PETBRSMNC").Length > 0 || GetString(P479, "PPCHRN").Length > 0))
							return 1;
						return 0;
					}
					else if (GetString(P479, "PETBCAHRN").Length > 0 || GetString(P479, "PETBRSMNC").Length > 0 || GetString(P479, "PPCHRN").Length > 0)
						return (Netfile.L5527 == 1 && this.ProvSymbol.Equals("MB")) ? 0 : 1;
					return 0;
				}
				catch (Exception)
				{
				}
				return 0;
			}
		}

		public virtual XmlDocument GenQCNetFile(NetfileProgress progress, bool forPrint, bool forRefile)
		{
			// The base version always throws, so calling it on a processor that does not override
			// it fails.
			throw new System.Exception( "TaxFormProcessor::BuildNetfile() not handled here" );
		}
	}
}
