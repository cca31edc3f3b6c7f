/*
 * A set of helpers for derived form classes. It checks codes against form ids and computes a check
 * digit for numbers. It also sums, maximises and counts values in DataTable columns fetched
 * through O.WS or SSD.BE, writes doubles into row P or a given row, and rounds amounts to two
 * places. Finally it turns stored answers into booleans and derives flags. ZMI sets IE and CE,
 * which KMI, DMI, RMI, FMI and HMI-related logic then read, so ZMI has to run before those members
 * give current results. Most readers and writers swallow exceptions and fall back to 0, false or
 * no write.
 */
using System;
using System.Data;
using System.Xml;
using static ZenleRex.TaxEngine2018.TaxDataRep;

#pragma warning disable 1591

namespace A
{
    public abstract partial class BIS : UND
    {
        /// <summary>
        /// Returns true only when fc is exactly six characters and its first character,
        /// upper-cased, is one of the letters listed for fid. For example, the fid equal to
        /// GMD.N(1214) with "h12345" gives 'H' and so true. Only the first character is tested, and
        /// an fid not listed gives false. A null fc throws at the Length check.
        /// </summary>
        protected bool OSI(string fid, string fc)
        {
            if (fc.Length != 6) return false;
            char[] cArray1 = fc.ToUpper().ToCharArray();
            if (fid == GMD.N(5371))
                return cArray1[0] == 'K' || cArray1[0] == 'L' || cArray1[0] == 'M' || cArray1[0] == 'N' || cArray1[0] == 'P';
            if (fid == GMD.N(970)) return cArray1[0] == 'A';
            if (fid == GMD.N(7560)) return cArray1[0] == 'B';
            if (fid == GMD.N(5361)) return cArray1[0] == 'C';
            if (fid == GMD.N(5366)) return cArray1[0] == 'E';
            if (fid == GMD.N(1214))
                return cArray1[0] == 'G' || cArray1[0] == 'H' || cArray1[0] == 'J';
            if (fid == GMD.N(678)) return cArray1[0] == 'R';
            if (fid == GMD.N(5249)) return cArray1[0] == 'S';
            if (fid == GMD.N(7565)) return cArray1[0] == 'T';
            if (fid == GMD.N(908)) return cArray1[0] == 'V';
            if (fid == GMD.N(7570) || fid == GMD.N(975)) return cArray1[0] == 'X';
            if (fid == GMD.N(903)) return cArray1[0] == 'Y';
            return false;
        }

        /// <summary>
        /// Computes the day count of year PSD.E once and caches it in YI, with 0 meaning not yet
        /// computed. Later changes to PSD.E are not reflected once YI is set.
        /// </summary>
        public static int PSI
        {
            get
            {
                if (YI == 0)
                {
                    YI = System.DateTime.IsLeapYear(PSD.E) ? 366 : 365;
                }
                return YI;
            }
        }

        /// <summary>
        /// Forwards the integer's decimal text to the string overload.
        /// </summary>
        protected bool BSI(int number)
        {
            return BSI(Convert.ToString(number));
        }

        /// <summary>
        /// Check-digit test: the last digit must equal the value derived from the weighted digit
        /// sum of the digits before it. Trace for "12345674": weights from the left are
        /// 2,1,2,1,2,1,2, giving products 2,2,6,4,10,6,14. Their digits sum to 2+2+6+4+1+0+6+1+4 =
        /// 26, 26 % 10 = 6, so the check digit is 4 and the result is true.
        /// </summary>
        protected bool BSI(string number)
        {
            // Any text Int32 cannot parse, including values beyond its range, returns false before
            // any digit work.
            try
            {
                int test = Convert.ToInt32(number);
            }
            catch (System.Exception)
            {
                return false;
            }
            //Assing the values to individual array elements as integer.
            int LookoutNumberLength, weightCounter, EachEntry = 0;
            string msrtn = number;
            // Shorter input is left-padded with GMD.N(208) until it has at least eight characters,
            // so weights line up from the right.
            while (msrtn.Length < 8)
                msrtn = GMD.N(208) + msrtn;
            LookoutNumberLength = msrtn.Length;
            int[] a = new int[LookoutNumberLength];
            int[] b = new int[LookoutNumberLength];
            int[] c = new int[LookoutNumberLength];
            for (EachEntry = 0; EachEntry < LookoutNumberLength; EachEntry++)
            {
                // Every character must convert to a single digit here, otherwise the exception is
                // not caught.
                a[EachEntry] = Convert.ToInt32(msrtn.Substring(EachEntry, 1));
            }
            weightCounter = 0;
            // Weights alternate 1,2,1,2 counting from the rightmost position leftwards.
            for (EachEntry = LookoutNumberLength - 1; EachEntry >= 0; EachEntry--)
            {
                b[EachEntry] = (weightCounter++ % 2) + 1;
            }
            // The last position is the check digit itself, so its weight is zeroed and the loops
            // below stop before it.
            b[(LookoutNumberLength - 1)] = 0;
            for (EachEntry = 0; EachEntry < LookoutNumberLength - 1; EachEntry++)
            {
                c[EachEntry] = a[EachEntry] * b[EachEntry];
            }
            // Concatenating the products splits two-digit products, so 14 contributes 1 and 4 to
            // the sum rather than 14.
            string abc = "";
            for (EachEntry = 0; EachEntry < LookoutNumberLength - 1; EachEntry++)
                abc += Convert.ToString(c[EachEntry]);
            //Reassign the values to individual char array elements
            int[] productDigits = new int[abc.Length];
            EachEntry = 0;
            while (EachEntry < abc.Length)
            {
                productDigits[EachEntry] = Convert.ToInt32(abc.Substring(EachEntry, 1));
                EachEntry++;
            }
            int sumnum = 0;
            EachEntry = 0;
            while (EachEntry < abc.Length)
            {
                sumnum += productDigits[EachEntry];
                EachEntry++;
            }
            // A sum ending in 0 gives check digit 0; otherwise the result is 10 minus the last
            // digit of the sum.
            int checkdigit = 10 - ((sumnum % 10) != 0 ? (sumnum % 10) : 10);
            return checkdigit == a[LookoutNumberLength - 1];
        }

        /// <summary>
        /// True as soon as any of the five II values passes ISI, tested in order. The last test's
        /// result is returned directly.
        /// </summary>
        public bool LSI
        {
            get
            {
                if (!ISI(II.AI))
                    if (!ISI(II.PI))
                        if (!ISI(II.JI))
                            if (!ISI(II.QI))
                                return ISI(II.YI);
                return true;
            }
        }

        /// <summary>
        /// Same pattern as LSI over six II values, with the last one deciding when the first five
        /// all fail ISI.
        /// </summary>
        public bool JSI
        {
            get
            {
                if (!ISI(II.CI))
                    if (!ISI(II.HI))
                        if (!ISI(II.BI))
                            if (!ISI(II.UI))
                                if (!ISI(II.VI))
                                    return ISI(II.CE);
                return true;
            }
        }

        public string USI(string name)
        {
            return O.FN(name);
        }

        /// <summary>
        /// True only when at least two rows hold a value passing ISI; the loop stops once the count
        /// reaches two. Missing tables and tables with fewer than two rows give false. Any cell
        /// that neither casts nor converts to double, such as DBNull, makes the whole result false.
        /// </summary>
        protected bool QSI(string tableName, string columnName)
        {
            DataTable table = O.WS(tableName);
            if (table == null) return false;
            if (table.Rows.Count <= 1) return false;
            int nonZeroCount = 0;
            double value;
            int rowIndex = 0;
            while (rowIndex < table.Rows.Count && nonZeroCount <= 1)
            {
                try
                {
                    value = (double)table.Rows[rowIndex][columnName];
                    if (ISI(value)) nonZeroCount++;
                }
                catch (System.Exception)
                {
                    try
                    {
                        value = Convert.ToDouble(table.Rows[rowIndex][columnName]);
                        if (ISI(value)) nonZeroCount++;
                    }
                    catch (System.Exception)
                    {
                        return false;
                    }
                }
                rowIndex++;
            }
            return nonZeroCount > 1;
        }

        protected double VSI(string tableName, string columnName)
        {
            return VSI(O.WS(tableName), columnName);
        }

        /// <summary>
        /// Sums the column over all rows, skipping null cells and cells that cannot become a
        /// double. A null table or a column name not in the table gives 0.
        /// </summary>
        protected double VSI(DataTable table, string columnName)
        {
            if (table == null) return 0d;
            double total = 0d;
            DataColumn column = null;
            try
            {
                // Columns[name] yields null for an unknown name, and every row access below then
                // throws and is skipped.
                column = table.Columns[columnName];
            }
            catch (System.Exception)
            {
            }
            int rowIndex = 0;
            while (rowIndex < table.Rows.Count)
            {
                try
                {
                    if (!table.Rows[rowIndex].IsNull(column))
                        total += (double)table.Rows[rowIndex][column.Ordinal];
                }
                catch (System.Exception)
                {
                    try
                    {
                        total += Convert.ToDouble(table.Rows[rowIndex][column.Ordinal]);
                    }
                    catch (System.Exception)
                    {
                    }
                }
                rowIndex++;
            }
            return total;
        }

        protected int GSI(string tableName, string columnName)
        {
            return GSI(O.WS(tableName), columnName);
        }

        /// <summary>
        /// Integer total over the column. Cells that are not boxed ints go through Convert.ToInt32,
        /// which rounds to even, so 3.5 adds 4 and 2.5 adds 2. Null cells and unconvertible cells
        /// are skipped.
        /// </summary>
        protected int GSI(DataTable table, string columnName)
        {
            if (table == null) return 0;
            int total = 0;
            int rowIndex = 0;
            while (rowIndex < table.Rows.Count)
            {
                try
                {
                    if (!table.Rows[rowIndex].IsNull(table.Columns[columnName]))
                        total += (int)table.Rows[rowIndex][columnName];
                }
                catch (System.Exception)
                {
                    try
                    {
                        total += Convert.ToInt32(table.Rows[rowIndex][columnName]);
                    }
                    catch (System.Exception)
                    {
                    }
                }
                rowIndex++;
            }
            return total;
        }

        /// <summary>
        /// Largest integer in the column, starting from 0. An empty table, a missing column or
        /// all-negative values therefore return 0.
        /// </summary>
        protected int XSI(DataTable table, string columnName)
        {
            if (table == null) return 0;
            int maximum = 0;
            int rowIndex = 0;
            while (rowIndex < table.Rows.Count)
            {
                try
                {
                    if (!table.Rows[rowIndex].IsNull(table.Columns[columnName]))
                    {
                        if ((int)table.Rows[rowIndex][columnName] > maximum)
                            maximum = (int)table.Rows[rowIndex][columnName];
                    }
                }
                catch (System.Exception)
                {
                    try
                    {
                        int value = Convert.ToInt32(table.Rows[rowIndex][columnName]);
                        if (value > maximum)
                            maximum = value;
                    }
                    catch (System.Exception)
                    {
                    }
                }
                rowIndex++;
            }
            return maximum;
        }

        /// <summary>
        /// Same summing rules as the DataTable overload, but the table comes from the data set
        /// SSD.BE returns for fileIndex.
        /// </summary>
        protected double VSI(int fileIndex, string tableName, string columnName)
        {
            double total = 0d;
            DataTable table = SSD.BE(fileIndex).WS(tableName);
            if (table == null) return 0d;
            int rowIndex = 0;
            while (rowIndex < table.Rows.Count)
            {
                try
                {
                    if (!table.Rows[rowIndex].IsNull(table.Columns[columnName]))
                        total += (double)table.Rows[rowIndex][columnName];
                }
                catch (System.Exception)
                {
                    try
                    {
                        total += Convert.ToDouble(table.Rows[rowIndex][columnName]);
                    }
                    catch (System.Exception)
                    {
                    }
                }
                rowIndex++;
            }
            return total;
        }

        protected double YSI(string tableName)
        {
            return O.GM(tableName);
        }

        protected double YSI(DataTable table)
        {
            return O.GM(table);
        }

        /// <summary>
        /// Returns the live row collection of the named table, or null when O.WS finds no table.
        /// </summary>
        protected DataRowCollection CMI(string tableName)
        {
            int formIndex = Convert.ToInt32(O.WS(GMD.N(913)).Rows[P][GMD.N(7575)]);
            DataTable table = O.WS(tableName);
            if (table == null) return null;
            return table.Rows;
        }

        /// <summary>
        /// Writes into row P of the column. A missing row or column, or a value the column rejects,
        /// is ignored without any write.
        /// </summary>
        protected void IMI(DataTable table, string columnName, double value)
        {
            try
            {
                table.Rows[P][columnName] = value;
            }
            catch (System.Exception)
            {
            }
        }

        protected void IMI(string tableName, string columnName, double value)
        {
            try
            {
                O.WS(tableName).Rows[P][columnName] = value;
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Same as the row-P writer but for an explicit row index; out-of-range indexes are
        /// silently ignored.
        /// </summary>
        protected void IMI(string tableName, string columnName, int rowIndex, double value)
        {
            try
            {
                O.WS(tableName).Rows[rowIndex][columnName] = value;
            }
            catch (System.Exception)
            {
            }
        }

        protected void IMI(DataTable table, string columnName, int rowIndex, double value)
        {
            try
            {
                table.Rows[rowIndex][columnName] = value;
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Subtracts but never goes below zero, so 100 minus 150 gives 0.
        /// </summary>
        protected double EMI(double amount, double deduction)
        {
            double difference = amount - deduction;
            return difference < 0d ? 0d : difference;
        }

        /// <summary>
        /// Rounds the amount to cents first, then rounds the product. For example, 1.125 at rate 2
        /// becomes 1.13 and then 2.26.
        /// </summary>
        protected double NMI(double amount, double rate)
        {
            return Math.Round(Math.Round(amount, 2, MidpointRounding.AwayFromZero) * rate, 2, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Midpoint values move away from zero, so 1.125 gives 1.13 and -1.125 gives -1.13.
        /// </summary>
        protected double SMI(double amount)
        {
            return Math.Round(amount, 2, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Products outside ±0.001 get +0.0005 before rounding. So 2.125 becomes 2.1255 and rounds
        /// to 2.13, while -2.125 becomes -2.1245 and rounds to -2.12 rather than -2.13. Products
        /// within ±0.001 are rounded unchanged.
        /// </summary>
        protected double MMI(double amount, double rate)
        {
            double product = Math.Round(amount, 2, MidpointRounding.AwayFromZero) * rate;
            if (product > 0.001 || product < -0.001)
                product += 0.0005;
            return Math.Round(product, 2, MidpointRounding.AwayFromZero);
        }

        public bool KMI
        {
            get { return CE; }
        }

        public bool DMI
        {
            get { return IE; }
        }

        /// <summary>
        /// IE is set when CI.WI matches either of two values. CE is set whenever IE is, or when
        /// PI's GMD.N(1157) answer equals GMD.N(499).
        /// </summary>
        protected void ZMI()
        {
            IE = CI.WI.Equals(GMD.N(475)) || CI.WI.Equals(GMD.N(478));
            CE = IE || YNI(PI, GMD.N(1157)).Equals(GMD.N(499));
        }

        /// <summary>
        /// Returns 0 when IE is set or L.GI fails NSI, and 1 when L.UI fails NSI. Otherwise it
        /// returns 1 only when PI's answer matches GMD.N(499) and the two-part exemption does not
        /// hold.
        /// </summary>
        protected int RMI
        {
            get
            {
                if (IE) return 0;
                if (!NSI(L.GI)) return 0;
                if (!NSI(L.UI)) return 1;
                // The exemption needs both GMD.N(5465) fields to start with their expected
                // prefixes.
                bool exempt = YNI(GMD.N(5465), GMD.N(5472)).StartsWith(GMD.N(7217)) && YNI(GMD.N(5465), GMD.N(5456)).StartsWith(GMD.N(995));
                if (YNI(PI, GMD.N(1157)).Equals(GMD.N(499)) && !exempt) return 1;
                return 0;
            }
        }

        /// <summary>
        /// True only when IE is clear, PI's answer matches GMD.N(499), and O.XE reports false for
        /// its two arguments.
        /// </summary>
        protected bool FMI
        {
            get
            {
                if (!IE && YNI(PI, GMD.N(1157)).Equals(GMD.N(499)))
                    return !O.XE(GMD.N(7283), GMD.N(7582));
                return false;
            }
        }

        /// <summary>
        /// Case-insensitive match against two accepted answers. A null answer throws inside the try
        /// and yields false.
        /// </summary>
        protected bool TMI(string answer)
        {
            try
            {
                if (answer.ToUpper().Equals(GMD.N(995))) return true;
                if (answer.ToUpper().Equals(GMD.N(7597))) return true;
            }
            catch (System.Exception)
            {
            }
            return false;
        }

        /// <summary>
        /// DBNull cells and missing columns give false. Besides the two case-insensitive answers, a
        /// cell whose text equals the column name exactly also counts as true.
        /// </summary>
        protected bool TMI(DataRow row, string columnName)
        {
            try
            {
                if (row.IsNull(columnName)) return false;
                string answer = row[columnName].ToString();
                if (answer.ToUpper().Equals(GMD.N(995))) return true;
                if (answer.ToUpper().Equals(GMD.N(7597))) return true;
                if (answer.Equals(columnName)) return true;
            }
            catch (System.Exception)
            {
            }
            return false;
        }

        /// <summary>
        /// Unlike the single-string overload, these comparisons are case-sensitive and the second
        /// accepted value is GMD.N(499).
        /// </summary>
        protected bool TMI(string tableName, string columnName)
        {
            try
            {
                string answer = YNI(tableName, columnName);
                if (answer.Equals(GMD.N(995))) return true;
                if (answer.Equals(GMD.N(499))) return true;
                if (answer.Equals(columnName)) return true;
            }
            catch (System.Exception)
            {
            }
            return false;
        }

        /// <summary>
        /// Looks only at the first row, so an empty or null table gives false.
        /// </summary>
        protected bool TMI(DataTable table, string columnName)
        {
            try
            {
                return TMI(table.Rows[0], columnName);
            }
            catch (System.Exception)
            {
            }
            return false;
        }

        protected bool TMI(string tableName, string columnName, int rowIndex)
        {
            try
            {
                string answer = YNI(tableName, columnName, rowIndex);
                if (answer.Equals(GMD.N(995))) return true;
                if (answer.Equals(GMD.N(499))) return true;
                if (answer.Equals(columnName)) return true;
            }
            catch (System.Exception)
            {
            }
            return false;
        }

        /// <summary>
        /// Same acceptance rules, reading the answer through O.CK for the given file index.
        /// </summary>
        protected bool TMI(int fileIndex, string tableName, string columnName)
        {
            try
            {
                string answer = O.CK(fileIndex, tableName, columnName);
                if (answer.Equals(GMD.N(995))) return true;
                if (answer.Equals(GMD.N(499))) return true;
                if (answer.Equals(columnName)) return true;
            }
            catch (System.Exception)
            {
            }
            return false;
        }

        /// <summary>
        /// Null converts to 0. DBNull or text that is not a number throws and also becomes 0.
        /// </summary>
        protected double AMI(object value)
        {
            try
            {
                return Convert.ToDouble(value);
            }
            catch (System.Exception)
            {
                return 0d;
            }
        }

        /// <summary>
        /// Resets PI.CE to 0, then sets it only when no positive GMD.N(4177) amount exists. One
        /// branch applies when IX equals GMD.N(1214) and sets 1; the other applies otherwise and
        /// sets 2 with the NSI and ISI tests on the two GMD.N(1185) totals swapped. In each branch
        /// the BNI() &gt;= 70 test is tried first, then the alternative requiring the GMD.N(4739)
        /// total to pass ISI.
        /// </summary>
        protected void HMI()
        {
            bool isGroupForm = IX.Equals(GMD.N(1214));
            PI.CE = 0;
            bool hasAmount = XNI(GMD.N(4177), GMD.N(1907)) > 0d;
            if (isGroupForm)
            {
                if (!hasAmount && BNI() >= 70 && NSI(VSI(GMD.N(1185), GMD.N(4797))) && ISI(VSI(GMD.N(1185), GMD.N(3894))))
                {
                    PI.CE = 1;
                    return;
                }
                if (!hasAmount && NSI(VSI(GMD.N(1185), GMD.N(4797))) && ISI(VSI(GMD.N(1185), GMD.N(3894))) && ISI(VSI(GMD.N(4739), GMD.N(4268))))
                {
                    PI.CE = 1;
                    return;
                }
            }
            else
            {
                if (!hasAmount && BNI() >= 70 && ISI(VSI(GMD.N(1185), GMD.N(4797))) && NSI(VSI(GMD.N(1185), GMD.N(3894))))
                {
                    PI.CE = 2;
                    return;
                }
                if (!hasAmount && ISI(VSI(GMD.N(1185), GMD.N(4797))) && NSI(VSI(GMD.N(1185), GMD.N(3894))) && ISI(VSI(GMD.N(4739), GMD.N(4268))))
                    PI.CE = 2;
            }
        }

        /// <summary>
        /// Gives 1 or 0 depending on IX. For GMD.N(908) it depends only on the GMD.N(7604) answer.
        /// For GMD.N(5371) or GMD.N(5366) it needs the XNI value to fail NSI plus a non-empty DI
        /// field. Otherwise any non-empty DI field gives 1, unless PI.OI is 1 with IX equal to
        /// GMD.N(678). Any exception yields 0.
        /// </summary>
        protected int WMI
        {
            get
            {
                try
                {
                    if (IX.Equals(GMD.N(908)))
                        return TMI(DI, GMD.N(7604)) ? 1 : 0;
                    if (IX.Equals(GMD.N(5371)) || IX.Equals(GMD.N(5366)))
                    {
                        if (!NSI(XNI(GMD.N(7617), GMD.N(5339))) && (YNI(DI, GMD.N(5376)).Length != 0 || YNI(DI, GMD.N(5387)).Length != 0 || YNI(DI, GMD.N(5398)).Length != 0))
                            return 1;
                        return 0;
                    }
                    if (YNI(DI, GMD.N(5376)).Length != 0 || YNI(DI, GMD.N(5387)).Length != 0 || YNI(DI, GMD.N(5398)).Length != 0)
                    {
                        if (PI.OI != 1 || !IX.Equals(GMD.N(678))) return 1;
                        return 0;
                    }
                    return 0;
                }
                catch (System.Exception)
                {
                }
                return 0;
            }
        }

        /// <summary>
        /// The base version always throws with message GMD.N(7626), so a document is produced only
        /// by an override.
        /// </summary>
        public virtual System.Xml.XmlDocument HG(LSD parameters, bool includeAll, bool validate) { throw new Exception(GMD.N(7626)); }
    }
}
