using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using ZenleRex.TaxEngine2018;

namespace ZenleRex.TaxEngine
{
    /// <summary>
    /// One open return: its data (DataCache, and the Quebec data in RepDB once a Quebec processor
    /// adds it), the file it is saved in, the link to a spouse's return, and the notifications
    /// that make the processors recalculate when a value changes.
    /// </summary>
    public partial class TaxEngineManager
    {
        public const int TAX_YEAR = 2018;
        public const string TAX_YEARST = "2018";
        // the names the engine's twin in namespace A reads at the same places (BIS.DataAccess / TaxFormProcessor.DataAccessors)
        public static readonly string USER_FED_tableName = global::A.GMD.N(1185);
        public static readonly string USER_INCOMETableName = global::A.GMD.N(4739);
        public static readonly string T1032TN = global::A.GMD.N(4177);
        // UserInfo and the columns of it that 005 TaxReturnsMgr reads (the twin's choice of processor, A.SSD.GE, reads ResDec31)
        public static readonly string USER_INFO_tableName = global::A.GMD.N(913), USER_INFO_SIN = global::A.GMD.N(7575), USER_INFO_FirstName = global::A.GMD.N(395574),
            USER_INFO_LastName = global::A.GMD.N(395593), USER_INFO_ResDec31 = global::A.GMD.N(6879), USER_INFO_SpouseSIN = global::A.GMD.N(395701);
        public const string DATE_FORMAT = "yyyyMMdd";
        public const string NETFILE_SUBMIT_SECTION = "NetfileSubmit";
        public const string T1135_SECTION = "T1135";
        const string FormsTable = "ReturnForms", PropertiesTable = "ReturnProperties", Name = "Name", Value = "Value";

        public enum PROPERTIES
        {
            PROP_COLORSCHEME,
            PROP_SPOUSECOLORSCHEME
        }

        // The return's own lists: the federal forms shown and the properties (colour schemes).
        readonly DataSet returnData = new DataSet();
        readonly HashSet<string> excluded = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        readonly HashSet<string> suspendedTables = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<DataTable, int> savedRows = new Dictionary<DataTable, int>();
        HashSet<string> transaction;
        TaxEngineManager spouse;
        bool loading, suspended;
        int setDepth;
        int? savedSin;

        /// <summary>
        /// A new empty return, registered with TaxApplication.
        /// </summary>
        internal TaxEngineManager()
        {
            DataCache = new TaxDataRep();
            returnData.Tables.Add(FormsTable).Columns.Add(Name, typeof(string));
            DataTable properties = returnData.Tables.Add(PropertiesTable);
            properties.Columns.Add(Name, typeof(string));
            properties.Columns.Add(Value, typeof(string));
            Watch(DataCache);
            AddRows(DataCache);
            EntryTableName = EntryColumnName = "";
            TaxApplication.Register(this);
        }

        /// <summary>
        /// The return with this SIN, read from the file.
        /// </summary>
        internal TaxEngineManager(SQLiteDbDriver driver, int sin) : this()
        {
            DataCache.Clear();
            DBDriver = driver;
            Password = driver.Password;
            SIN = sin;
            loading = true;
            try
            {
                driver.Read(DataCache, "", sin);
                driver.Read(returnData, "", sin);
                AddRows(DataCache);
            }
            catch
            {
                TaxApplication.Remove(this);
                throw;
            }
            finally
            {
                loading = false;
            }
            Saved(DataCache);
            Saved(returnData);
            savedSin = sin;
        }

        public TaxDataRep DataCache { get; private set; }

        /// <summary>
        /// The Quebec data (a TaxQCDataRep), once AddQuebecDB has given the return one.
        /// </summary>
        public DataSet RepDB { get; private set; }

        public int ReturnId { get; internal set; }

        public int SIN { get; set; }

        /// <summary>
        /// The password Save gives the file (none when empty); at first the one the file was
        /// opened with.
        /// </summary>
        public string Password { get; set; }

        /// <summary>
        /// The file the return is saved in.
        /// </summary>
        public SQLiteDbDriver DBDriver { get; set; }

        public DataTable PrintMappingTable { get; set; }

        /// <summary>
        /// The province of the return, set by its provincial processor.
        /// </summary>
        public string ProvSymbol { get; set; } = "";

        public string CurrentForm { get; set; } = "";

        /// <summary>
        /// The table, column and row of the value the user entered last (SetData), which the
        /// processors are recalculating for.
        /// </summary>
        public string EntryTableName { get; private set; }

        public string EntryColumnName { get; private set; }

        public int EntryRow { get; private set; }

        /// <summary>
        /// The filing handler of the return: its main processor.
        /// </summary>
        public NetfileEfileHandlerInterface NetfileEfileHandler { get; set; }

        /// <summary>
        /// When true, values the processors write straight into the rows also notify; values set
        /// through SetData always do.
        /// </summary>
        public bool EnableInMemDbNotification { get; set; }

        /// <summary>
        /// When true, no change notifies.
        /// </summary>
        public bool DisableNotification { get; set; }

        /// <summary>
        /// True while the return is being loaded and its processor made: changes do not notify. When
        /// it ends, the provincial processor settles what it derives from the slips (OnEndLoading).
        /// </summary>
        public bool Loading
        {
            get { return loading; }
            set
            {
                bool ended = loading && !value;
                loading = value;
                ProvincialTaxProcessor provincial = Processor as ProvincialTaxProcessor;
                if (ended && provincial != null)
                    provincial.EndLoading();
            }
        }

        public void SuspendProcessing(bool suspend)
        {
            suspended = suspend;
        }

        public void ResumeProcessing()
        {
            suspended = false;
        }

        /// <summary>
        /// Changes to this table do not notify until ResumeProcessing(table).
        /// </summary>
        public void SuspendProcessing(string table)
        {
            suspendedTables.Add(table);
        }

        public void ResumeProcessing(string table)
        {
            suspendedTables.Remove(table);
        }

        /// <summary>
        /// Until CommitTransaction, changes are collected; the commit then refreshes each changed
        /// table once.
        /// </summary>
        public void StartTransaction()
        {
            if (transaction == null)
                transaction = new HashSet<string>();
        }

        public void CommitTransaction()
        {
            HashSet<string> tables = transaction;
            transaction = null;
            if (tables != null)
                foreach (string table in tables)
                    RefreshTable(table);
        }

        /// <summary>
        /// Changes to an excluded table do not notify, and RefreshReturn skips it.
        /// </summary>
        public void ExcludeTable(string table)
        {
            excluded.Add(table);
        }

        public void ClearExcludeList()
        {
            excluded.Clear();
        }

        public void RefreshTable(string table)
        {
            ProcessTable(table);
        }

        /// <summary>
        /// Recalculates for the value (already stored) of the column at the row.
        /// </summary>
        public void RefreshTable(string table, string column, int row, string value)
        {
            ProcessChange(table, column, row < 0 ? 0 : row);
        }

        public void RefreshReturn()
        {
            TaxApplication.RaiseBusy(this, true);
            try
            {
                foreach (DataTable table in AllTables().Where(t => !excluded.Contains(t.TableName)).ToList())
                    ProcessTable(table.TableName);
            }
            finally
            {
                TaxApplication.RaiseBusy(this, false);
            }
            TaxApplication.RaiseChanged(this);
        }

        partial void ProcessTable(string table);

        partial void ProcessChange(string table, string column, int row);

        /// <summary>
        /// The table of this name in DataCache or RepDB; null when there is none.
        /// </summary>
        public DataTable FindTable(string name)
        {
            if (string.IsNullOrEmpty(name))
                return null;
            DataTable table = DataCache.Tables[name];
            if (table == null && RepDB != null)
                table = RepDB.Tables[name];
            return table;
        }

        public int RowCount(string table)
        {
            DataTable t = FindTable(table);
            return t == null ? 0 : t.Rows.Count;
        }

        /// <summary>
        /// The Seq of the row (the row number where the table has no Seq column).
        /// </summary>
        public int GetSeq(DataTable table, int row)
        {
            if (!table.Columns.Contains("Seq") || table.Rows[row].IsNull("Seq"))
                return row;
            return Convert.ToInt32(table.Rows[row]["Seq"]);
        }

        /// <summary>
        /// The value at the row (-1 is row 0); for a missing table, column, row or value, 0 for a
        /// number column and "" otherwise.
        /// </summary>
        public object GetData(DataTable table, string column, int row)
        {
            if (row < 0)
                row = 0;
            if (table == null || !table.Columns.Contains(column))
                return "";
            DataColumn c = table.Columns[column];
            if (row >= table.Rows.Count || table.Rows[row].IsNull(c))
                return IsNumber(c.DataType) ? Convert.ChangeType(0, c.DataType) : (object)"";
            return table.Rows[row][c];
        }

        public object GetData(string table, string column)
        {
            return GetData(FindTable(table), column, 0);
        }

        public object GetData(string table, string column, int row)
        {
            return GetData(FindTable(table), column, row);
        }

        /// <summary>
        /// The value in another open return; null when there is no return with that id.
        /// </summary>
        public object GetData(int returnId, string table, string column)
        {
            TaxEngineManager other = TaxApplication.EngineForId(returnId);
            return other == null ? null : other.GetData(table, column);
        }

        public string GetString(string table, string column)
        {
            return GetData(table, column).ToString();
        }

        public string GetString(string table, string column, int row)
        {
            return GetData(table, column, row).ToString();
        }

        public string GetString(int returnId, string table, string column)
        {
            return Convert.ToString(GetData(returnId, table, column), CultureInfo.InvariantCulture);
        }

        public double GetValue(string table, string column)
        {
            return ToDouble(GetData(table, column));
        }

        public double GetValue(string table, string column, int row)
        {
            return ToDouble(GetData(table, column, row));
        }

        public double GetValue(DataTable table, string column, int row)
        {
            return ToDouble(GetData(table, column, row));
        }

        public double GetValue(int returnId, string table, string column)
        {
            return ToDouble(GetData(returnId, table, column));
        }

        /// <summary>
        /// The value read as a whole number; text that is not one (such as "12.5") gives 0.
        /// </summary>
        public int GetInt(string table, string column)
        {
            return GetInt(table, column, 0);
        }

        public int GetInt(string table, string column, int row)
        {
            int value;
            return int.TryParse(Convert.ToString(GetData(table, column, row), CultureInfo.InvariantCulture), NumberStyles.Integer, CultureInfo.InvariantCulture, out value) ? value : 0;
        }

        public int GetNumber(string table, string column, int row)
        {
            return GetInt(table, column, row);
        }

        /// <summary>
        /// The sum of the column over all rows.
        /// </summary>
        public double GetMultiValue(string table, string column)
        {
            return GetMultiValue(FindTable(table), column);
        }

        public double GetMultiValue(DataTable t, string column)
        {
            double sum = 0;
            for (int row = 0; t != null && row < t.Rows.Count; row++)
                sum += ToDouble(GetData(t, column, row));
            return sum;
        }

        /// <summary>
        /// The sum of every number column over all rows of a details table (the amounts that make
        /// up one line).
        /// </summary>
        public double GetDetailedAmount(DataTable table)
        {
            double sum = 0;
            if (table != null)
                foreach (DataColumn c in table.Columns)
                    if (c.DataType == typeof(double) || c.DataType == typeof(decimal))
                        for (int row = 0; row < table.Rows.Count; row++)
                            sum += ToDouble(GetData(table, c.ColumnName, row));
            return sum;
        }

        public double GetDetailedAmount(string table)
        {
            return GetDetailedAmount(FindTable(table));
        }

        /// <summary>
        /// The column summed over the T5 slips, each amount taken at the slip's percentage (none,
        /// 0 or over 100 counting as 100, a negative one as 0).
        /// </summary>
        public double GetT5Value(string column)
        {
            string percentColumn = global::A.GS.C(5579);
            bool hasPercent = DataCache.T5.Columns.Contains(percentColumn);
            double sum = 0;
            for (int row = 0; row < DataCache.T5.Rows.Count; row++)
            {
                double percent = !hasPercent || DataCache.T5.Rows[row].IsNull(percentColumn) ? 1 : ToDouble(GetData(DataCache.T5, percentColumn, row)) / 100;
                if (percent < 0)
                    percent = 0;
                else if (Math.Abs(percent) < 0.00001 || percent > 1)
                    percent = 1;
                sum += ToDouble(GetData(DataCache.T5, column, row)) * percent;
            }
            return sum;
        }

        /// <summary>
        /// A check box is ticked when it holds YES or YESOPT, or its own column name.
        /// </summary>
        public bool IsChecked(string table, string column)
        {
            return IsChecked(table, column, 0);
        }

        public bool IsChecked(string table, string column, int row)
        {
            string value = GetString(table, column, row);
            return value == "YES" || value == "YESOPT" || value == column;
        }

        public void SetData(string table, string column, object value)
        {
            SetData(Table(table), column, 0, value);
        }

        public void SetData(string table, string column, int row, object value)
        {
            SetData(Table(table), column, row, value);
        }

        public void SetData(int returnId, string table, string column, object value)
        {
            TaxApplication.EngineForId(returnId).SetData(table, column, value);
        }

        public void SetData(int returnId, string table, string column, int row, object value)
        {
            TaxApplication.EngineForId(returnId).SetData(table, column, row, value);
        }

        public void SetData(DataTable table, string column, object value)
        {
            SetData(table, column, 0, value);
        }

        /// <summary>
        /// Stores the value at the row (-1 is row 0), adding rows up to it; an empty text stores
        /// no value in a column that is not text. A change notifies the processors.
        /// </summary>
        public void SetData(DataTable table, string column, int row, object value)
        {
            DataColumn c = table.Columns[column];
            if (c == null)
                throw new ArgumentException("Table " + table.TableName + " has no column " + column);
            if (row < 0)
                row = 0;
            while (table.Rows.Count <= row)
                table.Rows.Add(NewRow(table));
            object stored = value == null || (value is string && (string)value == "" && c.DataType != typeof(string)) ? DBNull.Value
                : c.DataType.IsInstanceOfType(value) ? value : Convert.ChangeType(value, c.DataType, CultureInfo.InvariantCulture);
            if (table.Rows[row][c].Equals(stored))
                return;
            if (setDepth == 0)
            {
                EntryTableName = table.TableName;
                EntryColumnName = column;
                EntryRow = row;
            }
            setDepth++;
            try
            {
                table.Rows[row][c] = stored;
            }
            finally
            {
                setDepth--;
            }
            if (setDepth == 0)
                TaxApplication.RaiseChanged(this);
        }

        public string GetProperty(PROPERTIES property)
        {
            DataRow row = returnData.Tables[PropertiesTable].Select(Name + " = '" + property + "'").FirstOrDefault();
            return row == null ? "" : row[Value].ToString();
        }

        public void SetProperty(PROPERTIES property, string value)
        {
            DataTable properties = returnData.Tables[PropertiesTable];
            DataRow row = properties.Select(Name + " = '" + property + "'").FirstOrDefault();
            if (row == null)
                row = properties.Rows.Add(property.ToString());
            row[Value] = value;
        }

        /// <summary>
        /// The federal forms shown for this return, kept with it.
        /// </summary>
        public List<string> GetFedForms()
        {
            return returnData.Tables[FormsTable].Rows.Cast<DataRow>().Select(r => r[Name].ToString()).ToList();
        }

        public void AddFedForm(string name)
        {
            if (!GetFedForms().Contains(name))
                returnData.Tables[FormsTable].Rows.Add(name);
        }

        public void RemoveFedForm(string name)
        {
            foreach (DataRow row in returnData.Tables[FormsTable].Select(Name + " = '" + name.Replace("'", "''") + "'"))
                returnData.Tables[FormsTable].Rows.Remove(row);
        }

        /// <summary>
        /// Date of death and date of bankruptcy are UserInfo's columns DateOfDeath and
        /// DateOfBankrupt (yyyyMMdd).
        /// </summary>
        public bool IsDead
        {
            get { return GetData(DataCache.UserInfo, global::A.GMD.N(14987), 0).ToString().Length != 0; }
        }

        public bool IsDeceased
        {
            get { return IsDead; }
        }

        public bool IsBankrupt
        {
            get { return GetData(DataCache.UserInfo, global::A.GMD.N(8332), 0).ToString().Length != 0; }
        }

        /// <summary>
        /// The last day before the bankruptcy (December 31 of the tax year when there is no valid
        /// bankruptcy date).
        /// </summary>
        public DateTime PreBankruptDate
        {
            get
            {
                DateTime date;
                if (DateTime.TryParseExact(GetData(DataCache.UserInfo, global::A.GMD.N(8332), 0).ToString(), DATE_FORMAT, CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                    return date.AddDays(-1);
                return new DateTime(TAX_YEAR, 12, 31);
            }
        }

        /// <summary>
        /// A province code or name as its symbol: trimmed and in capitals.
        /// </summary>
        public string ProvicialSymbol(string prov)
        {
            return prov == null ? "" : prov.Trim().ToUpperInvariant();
        }

        /// <summary>
        /// The name of the file the return was opened from or saved in ("" before that).
        /// </summary>
        public string ReturnName
        {
            get { return FileName == null ? "" : Path.GetFileNameWithoutExtension(FileName); }
        }

        /// <summary>
        /// The file the return was opened from or saved in (null before that).
        /// </summary>
        public string FileName { get; private set; }

        /// <summary>
        /// The edition of the product the return is prepared with.
        /// </summary>
        public string Edition
        {
            get { return TaxApplication.ProductVersion.ToString(); }
        }

        /// <summary>
        /// A return can be printed once it has a taxpayer (a SIN) and is not being loaded.
        /// </summary>
        public bool CanPrint
        {
            get { return SIN != 0 && !loading; }
        }

        public void AddFileToHistory(string path)
        {
            FileName = path;
            TaxApplication.AddToHistory(ReturnName, path);
        }

        public void RemoveFileFromHistory()
        {
            if (FileName != null)
                TaxApplication.RemoveFromHistory(FileName);
            FileName = null;
        }

        public bool IsLinkedReturns { get; set; }

        /// <summary>
        /// The spouse's return while the returns are linked and it is open.
        /// </summary>
        public TaxEngineManager SpouseEngineMgr
        {
            get { return IsLinkedReturns && spouse != null && TaxApplication.EngineForId(spouse.ReturnId) == spouse ? spouse : null; }
        }

        public int SpouseReturnId
        {
            get { return SpouseEngineMgr == null ? -1 : spouse.ReturnId; }
        }

        /// <summary>
        /// Links this return to the open return with the spouse's SIN.
        /// </summary>
        public void LinkReturns(int spouseSin)
        {
            spouse = TaxApplication.Engine(spouseSin);
            IsLinkedReturns = true;
        }

        public void UnlinkReturns()
        {
            if (spouse != null && spouse.spouse == this)
            {
                spouse.spouse = null;
                spouse.IsLinkedReturns = false;
            }
            spouse = null;
            IsLinkedReturns = false;
        }

        /// <summary>
        /// Makes an empty return for the spouse, kept in the same file with the same password and
        /// linked both ways; returns its id.
        /// </summary>
        public int NewSpouseReturn()
        {
            TaxEngineManager created = new TaxEngineManager();
            created.DBDriver = DBDriver;
            created.Password = Password;
            created.spouse = this;
            created.IsLinkedReturns = true;
            spouse = created;
            IsLinkedReturns = true;
            return created.ReturnId;
        }

        /// <summary>
        /// True when another open return has this SIN.
        /// </summary>
        public bool SinExists(int sin)
        {
            return TaxApplication.Engines.Any(other => other != this && other.SIN == sin);
        }

        public int Activate(int sin)
        {
            return TaxApplication.Activate(sin);
        }

        /// <summary>
        /// Gives the return its Quebec data: read from its file unless newDb (or it has no file),
        /// else one empty row in each table.
        /// </summary>
        public void AddQuebecDB(DataSet rep, int sin, bool newDb)
        {
            RepDB = rep;
            loading = true;
            try
            {
                if (!newDb && DBDriver != null && savedSin.HasValue)
                    DBDriver.Read(rep, QuebecPrefix, sin);
                AddRows(rep);
            }
            finally
            {
                loading = false;
            }
            Saved(rep);
            Watch(rep);
        }

        public void AddQuebecDB()
        {
            AddQuebecDB(new TaxQCDataRep(), SIN, true);
        }

        const string QuebecPrefix = "QC_";

        public void ReportError(TaxEngineSeverity severity, MSGID id)
        {
            TaxApplication.ReportError(this, TaxEngineNLS.ErrorMessage(id), severity);
        }

        public void ReportError1(TaxEngineSeverity severity, MSGID id, string value)
        {
            TaxApplication.ReportError(this, TaxEngineNLS.ErrorMessage1(id, value), severity);
        }

        public void ReportError2(TaxEngineSeverity severity, MSGID id, string value1, string value2)
        {
            TaxApplication.ReportError(this, TaxEngineNLS.ErrorMessage2(id, value1, value2), severity);
        }

        /// <summary>
        /// Saves the return into its file: the tables changed since it was read or last saved, all
        /// of them the first time, under its SIN (moving it when the SIN changed), with the
        /// password of the return.
        /// </summary>
        public void Save()
        {
            if (DBDriver == null)
                throw new InvalidOperationException("The return has no file to be saved in.");
            IDbConnection connection = DBDriver.Connection;
            if (connection == null)
            {
                DBDriver.Open();
                connection = DBDriver.Connection;
            }
            using (IDbTransaction tx = connection.BeginTransaction())
            {
                if (savedSin.HasValue && savedSin.Value != SIN)
                    DBDriver.ChangeSin(savedSin.Value, SIN);
                DBDriver.AddUser(SIN);
                Write(DataCache, "");
                Write(returnData, "");
                if (RepDB != null)
                    Write(RepDB, QuebecPrefix);
                DBDriver.SetPassword(Password);
                tx.Commit();
            }
            savedSin = SIN;
        }

        /// <summary>
        /// Saves the return into another file, which becomes its file.
        /// </summary>
        public void Save(SQLiteDbDriver driver)
        {
            if (driver != DBDriver)
            {
                DBDriver = driver;
                savedSin = null;
                savedRows.Clear();
            }
            Save();
        }

        void Write(DataSet data, string prefix)
        {
            foreach (DataTable table in data.Tables)
            {
                int rows;
                if (!savedSin.HasValue || !savedRows.TryGetValue(table, out rows) || rows != table.Rows.Count || table.GetChanges() != null)
                    DBDriver.Write(table, prefix + table.TableName, SIN);
            }
            Saved(data);
        }

        /// <summary>
        /// Closes the return.
        /// </summary>
        public void Close()
        {
            if (spouse != null && spouse.spouse == this)
                spouse.spouse = null;
            TaxApplication.Remove(this);
        }

        /// <summary>
        /// Closes the return's file (it opens again when needed).
        /// </summary>
        public void CloseDb()
        {
            if (DBDriver != null)
                DBDriver.Close();
        }

        void Saved(DataSet data)
        {
            data.AcceptChanges();
            foreach (DataTable table in data.Tables)
                savedRows[table] = table.Rows.Count;
        }

        IEnumerable<DataTable> AllTables()
        {
            IEnumerable<DataTable> tables = DataCache.Tables.Cast<DataTable>();
            return RepDB == null ? tables : tables.Concat(RepDB.Tables.Cast<DataTable>());
        }

        DataTable Table(string name)
        {
            DataTable table = FindTable(name);
            if (table == null)
                throw new ArgumentException("The return has no table " + name);
            return table;
        }

        void Watch(DataSet data)
        {
            foreach (DataTable table in data.Tables)
                table.ColumnChanged += Changed;
        }

        void Changed(object sender, DataColumnChangeEventArgs e)
        {
            DataTable table = e.Column.Table;
            if ((setDepth == 0 && !EnableInMemDbNotification) || DisableNotification || suspended || loading || excluded.Contains(table.TableName) || suspendedTables.Contains(table.TableName))
                return;
            if (transaction != null)
                transaction.Add(table.TableName);
            else
                ProcessChange(table.TableName, e.Column.ColumnName, table.Rows.IndexOf(e.Row));
        }

        /// <summary>
        /// A new row: Seq is its row number, other number columns 0, the rest without a value.
        /// </summary>
        internal static DataRow NewRow(DataTable table)
        {
            DataRow row = table.NewRow();
            foreach (DataColumn c in table.Columns)
                if (row.IsNull(c) && !c.AutoIncrement && IsNumber(c.DataType))
                    row[c] = Convert.ChangeType(c.ColumnName == "Seq" ? table.Rows.Count : 0, c.DataType);
            return row;
        }

        // Every table holds at least one row, which the processors read as row 0.
        static void AddRows(DataSet data)
        {
            foreach (DataTable table in data.Tables)
                if (table.Rows.Count == 0)
                    table.Rows.Add(NewRow(table));
        }

        static bool IsNumber(Type type)
        {
            return type == typeof(double) || type == typeof(int) || type == typeof(long) || type == typeof(decimal)
                || type == typeof(float) || type == typeof(short) || type == typeof(byte);
        }

        static double ToDouble(object value)
        {
            if (value is double)
                return (double)value;
            if (value is string)
            {
                double d;
                return double.TryParse((string)value, NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? d : 0;
            }
            if (value is bool)
                return (bool)value ? 1 : 0;
            try
            {
                return Convert.ToDouble(value, CultureInfo.InvariantCulture);
            }
            catch (Exception)
            {
                return 0;
            }
        }
    }
}
