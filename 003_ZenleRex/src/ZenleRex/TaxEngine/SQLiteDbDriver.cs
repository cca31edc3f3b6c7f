using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Mono.Data.Sqlite;

namespace ZenleRex.TaxEngine
{
    /// <summary>
    /// A return file: an SQLite database holding one or more returns (a taxpayer and a linked
    /// spouse), each known by its SIN. Every DataSet table is an SQL table with a SIN column
    /// added (a table's own SIN column is that column). ReturnUsers lists the returns,
    /// SchemaVersion the product and version that wrote the file, ReturnSecurity the salted hash
    /// of the password. SQLite here has no encryption: the password is checked on Open, the data
    /// itself is not encrypted.
    /// </summary>
    public class SQLiteDbDriver
    {
        const string Users = "ReturnUsers", Security = "ReturnSecurity", Versions = "SchemaVersion";
        readonly string path;
        string password;

        public SQLiteDbDriver(string path) : this(path, null)
        {
        }

        public SQLiteDbDriver(string path, string password)
        {
            this.path = path;
            this.password = password;
        }

        /// <summary>
        /// The open connection, null until Open.
        /// </summary>
        public IDbConnection Connection { get; private set; }

        internal string Password
        {
            get { return password; }
        }

        IDbConnection Conn
        {
            get
            {
                if (Connection == null)
                    Open();
                return Connection;
            }
        }

        /// <summary>
        /// Opens the file, making a new empty return file when the database is empty. A file with a
        /// password refuses any other password with MessageStrings.EMSGID_BADPASSWORD.
        /// </summary>
        public void Open()
        {
            if (Connection != null)
                return;
            SqliteConnectionStringBuilder builder = new SqliteConnectionStringBuilder();
            builder.DataSource = path;
            Connection = new SqliteConnection(builder.ConnectionString);
            try
            {
                Connection.Open();
                if (Convert.ToInt64(Scalar("SELECT count(*) FROM sqlite_master")) == 0)
                {
                    Execute("CREATE TABLE " + Versions + " (Product INTEGER, Version INTEGER)");
                    ProductVersionType product = TaxApplication.ProductVersion;
                    if (product != ProductVersionType.QC && product != ProductVersionType.EP_QC)
                        product = ProductVersionType.FED;
                    Execute("INSERT INTO " + Versions + " VALUES (@p0, @p1)", (int)product, SchemaVersion.CURRENT);
                    Execute("CREATE TABLE " + Users + " (SIN INTEGER PRIMARY KEY, Seq INTEGER)");
                    Execute("CREATE TABLE " + Security + " (Salt TEXT, Hash TEXT)");
                    SetPassword(password);
                }
                else if (Columns(Security).Count != 0)
                {
                    using (IDbCommand command = Command("SELECT Salt, Hash FROM " + Security))
                    using (IDataReader reader = command.ExecuteReader())
                        if (reader.Read() && (string.IsNullOrEmpty(password) || Hash(reader.GetString(0), password) != reader.GetString(1)))
                            throw new Exception(MessageStrings.EMSGID_BADPASSWORD);
                }
            }
            catch
            {
                Close();
                throw;
            }
        }

        public void Close()
        {
            if (Connection == null)
                return;
            Connection.Close();
            Connection.Dispose();
            Connection = null;
        }

        /// <summary>
        /// The returns in the file in the order they were first saved; all of them when sin is
        /// null, else the one with that SIN.
        /// </summary>
        public List<UserId> ListUsers(int? sin)
        {
            List<UserId> users = new List<UserId>();
            if (Columns(Users).Count == 0)
                return users;
            using (IDbCommand command = Command("SELECT SIN FROM " + Users + " WHERE @p0 IS NULL OR SIN = @p0 ORDER BY Seq", sin.HasValue ? (object)sin.Value : DBNull.Value))
            using (IDataReader reader = command.ExecuteReader())
                while (reader.Read())
                    users.Add(new UserId(Convert.ToInt32(reader.GetValue(0))));
            return users;
        }

        /// <summary>
        /// Makes the SQL table for the DataTable, or adds the columns it lacks.
        /// </summary>
        public void CreateTable(DataTable table)
        {
            CreateTable(table, table.TableName);
        }

        /// <summary>
        /// Removes the return with this SIN from the file.
        /// </summary>
        public void DeleteUser(int sin)
        {
            foreach (string table in KeyedTables())
                Execute("DELETE FROM " + Quote(table) + " WHERE SIN = @p0", sin);
        }

        internal int Version(ProductVersionType product)
        {
            if (Columns(Versions).Count == 0)
                return -1;
            object version = Scalar("SELECT Version FROM " + Versions + " WHERE Product = @p0", (int)product);
            return version == null || version is DBNull ? -1 : Convert.ToInt32(version);
        }

        internal void SetPassword(string pwd)
        {
            password = pwd;
            Execute("DELETE FROM " + Security);
            if (string.IsNullOrEmpty(pwd))
                return;
            byte[] salt = new byte[16];
            using (RandomNumberGenerator random = RandomNumberGenerator.Create())
                random.GetBytes(salt);
            string saltText = BitConverter.ToString(salt).Replace("-", "");
            Execute("INSERT INTO " + Security + " VALUES (@p0, @p1)", saltText, Hash(saltText, pwd));
        }

        internal void AddUser(int sin)
        {
            Execute("INSERT OR IGNORE INTO " + Users + " (SIN, Seq) SELECT @p0, IFNULL(MAX(Seq), 0) + 1 FROM " + Users, sin);
        }

        /// <summary>
        /// Moves a return to a new SIN; a return already stored under the new SIN is replaced.
        /// </summary>
        internal void ChangeSin(int oldSin, int newSin)
        {
            DeleteUser(newSin);
            foreach (string table in KeyedTables())
                Execute("UPDATE " + Quote(table) + " SET SIN = @p1 WHERE SIN = @p0", oldSin, newSin);
        }

        /// <summary>
        /// Fills the DataSet's tables (stored as prefix + table name) with the rows of this SIN.
        /// </summary>
        internal void Read(DataSet data, string prefix, int sin)
        {
            foreach (DataTable table in data.Tables)
            {
                HashSet<string> stored = Columns(prefix + table.TableName);
                if (stored.Count == 0)
                    continue;
                using (IDbCommand command = Command("SELECT * FROM " + Quote(prefix + table.TableName) + " WHERE SIN = @p0 ORDER BY rowid", sin))
                using (IDataReader reader = command.ExecuteReader())
                {
                    table.BeginLoadData();
                    while (reader.Read())
                    {
                        DataRow row = TaxEngineManager.NewRow(table);
                        foreach (DataColumn column in table.Columns)
                            if (stored.Contains(column.ColumnName))
                                row[column] = FromDb(reader[column.ColumnName], column.DataType);
                        table.Rows.Add(row);
                    }
                    table.EndLoadData();
                }
            }
        }

        /// <summary>
        /// Replaces the rows of this SIN in the SQL table with the rows of the DataTable.
        /// </summary>
        internal void Write(DataTable table, string name, int sin)
        {
            List<DataColumn> columns = CreateTable(table, name);
            Execute("DELETE FROM " + Quote(name) + " WHERE SIN = @p0", sin);
            string sql = "INSERT INTO " + Quote(name) + " (SIN" + string.Concat(columns.Select(c => ", " + Quote(c.ColumnName)))
                + ") VALUES (@p0" + string.Concat(columns.Select((c, i) => ", @p" + (i + 1))) + ")";
            using (IDbCommand command = Command(sql, new object[columns.Count + 1]))
            {
                ((IDataParameter)command.Parameters[0]).Value = sin;
                foreach (DataRow row in table.Rows)
                {
                    if (row.RowState == DataRowState.Deleted)
                        continue;
                    for (int i = 0; i < columns.Count; i++)
                        ((IDataParameter)command.Parameters[i + 1]).Value = ToDb(row[columns[i]]);
                    command.ExecuteNonQuery();
                }
            }
        }

        // The table's columns other than SIN, once each, after making the SQL table hold them all.
        List<DataColumn> CreateTable(DataTable table, string name)
        {
            HashSet<string> stored = Columns(name);
            HashSet<string> seen = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { "SIN" };
            List<DataColumn> columns = table.Columns.Cast<DataColumn>().Where(c => seen.Add(c.ColumnName)).ToList();
            if (stored.Count == 0)
                Execute("CREATE TABLE " + Quote(name) + " (SIN INTEGER" + string.Concat(columns.Select(c => ", " + Quote(c.ColumnName) + " " + SqlType(c.DataType))) + ")");
            else
                foreach (DataColumn c in columns.Where(c => !stored.Contains(c.ColumnName)))
                    Execute("ALTER TABLE " + Quote(name) + " ADD COLUMN " + Quote(c.ColumnName) + " " + SqlType(c.DataType));
            return columns;
        }

        // The stored columns of a table; empty when the table does not exist.
        HashSet<string> Columns(string table)
        {
            HashSet<string> columns = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            using (IDbCommand command = Command("PRAGMA table_info(" + Quote(table) + ")"))
            using (IDataReader reader = command.ExecuteReader())
                while (reader.Read())
                    columns.Add(reader.GetString(1));
            return columns;
        }

        List<string> KeyedTables()
        {
            List<string> tables = new List<string>();
            using (IDbCommand command = Command("SELECT name FROM sqlite_master WHERE type = 'table'"))
            using (IDataReader reader = command.ExecuteReader())
                while (reader.Read())
                    tables.Add(reader.GetString(0));
            return tables.Where(t => Columns(t).Contains("SIN")).ToList();
        }

        IDbCommand Command(string sql, params object[] values)
        {
            IDbCommand command = Conn.CreateCommand();
            command.CommandText = sql;
            for (int i = 0; i < values.Length; i++)
            {
                IDbDataParameter parameter = command.CreateParameter();
                parameter.ParameterName = "@p" + i;
                parameter.Value = values[i] ?? DBNull.Value;
                command.Parameters.Add(parameter);
            }
            return command;
        }

        void Execute(string sql, params object[] values)
        {
            using (IDbCommand command = Command(sql, values))
                command.ExecuteNonQuery();
        }

        object Scalar(string sql, params object[] values)
        {
            using (IDbCommand command = Command(sql, values))
                return command.ExecuteScalar();
        }

        static string Quote(string name)
        {
            return "\"" + name.Replace("\"", "\"\"") + "\"";
        }

        static string SqlType(Type type)
        {
            if (type == typeof(double) || type == typeof(float) || type == typeof(decimal))
                return "REAL";
            if (type == typeof(bool) || type == typeof(int) || type == typeof(long) || type == typeof(short) || type == typeof(byte))
                return "INTEGER";
            return type == typeof(byte[]) ? "BLOB" : "TEXT";
        }

        static object ToDb(object value)
        {
            if (value is DateTime)
                return ((DateTime)value).ToString("o", CultureInfo.InvariantCulture);
            if (value is bool)
                return (bool)value ? 1 : 0;
            return value;
        }

        static object FromDb(object value, Type type)
        {
            if (value is DBNull || type.IsInstanceOfType(value))
                return value;
            if (type == typeof(bool))
                return Convert.ToInt64(value) != 0;
            if (type == typeof(DateTime))
                return DateTime.Parse(Convert.ToString(value, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
            return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }

        static string Hash(string salt, string pwd)
        {
            using (SHA256 sha = SHA256.Create())
                return BitConverter.ToString(sha.ComputeHash(Encoding.UTF8.GetBytes(salt + pwd))).Replace("-", "");
        }
    }
}
