using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Xunit;
using ZenleRex.TaxEngine;

namespace ZenleRex.Tests
{
    // The engine core: returns kept in SQLite return files, opened the way
    // 005 TaxReturnsMgr.OpenFile does it. The values go into a text and a number column of
    // UserInfo and, as slip rows, into a number column of another table, whatever those tables
    // and columns are called.
    [Collection("TaxApplication")]
    public class EngineCoreTests : IDisposable
    {
        readonly string file = Path.Combine(Path.GetTempPath(), "zenlerex-" + Guid.NewGuid().ToString("N") + ".tax");
        readonly List<TaxEngineManager> opened = new List<TaxEngineManager>();

        public void Dispose()
        {
            CloseAll();
            if (File.Exists(file))
                File.Delete(file);
        }

        static string Info(TaxEngineManager engine)
        {
            return engine.DataCache.UserInfo.TableName;
        }

        static DataColumn Find(DataTable table, Type type)
        {
            return table.Columns.Cast<DataColumn>().FirstOrDefault(c => c.DataType == type && c.ColumnName != "Seq" && c.ColumnName != "SIN");
        }

        static string Column(DataTable table, Type type)
        {
            return Find(table, type).ColumnName;
        }

        // The first table other than UserInfo with a number column holds the slip rows.
        static DataTable SlipTable(TaxEngineManager engine)
        {
            return engine.DataCache.Tables.Cast<DataTable>().First(t => t != engine.DataCache.UserInfo && Find(t, typeof(double)) != null);
        }

        static string Slips(TaxEngineManager engine)
        {
            return SlipTable(engine).TableName;
        }

        static string Text(TaxEngineManager engine)
        {
            return Column(engine.DataCache.UserInfo, typeof(string));
        }

        static string Amount(TaxEngineManager engine)
        {
            return Column(SlipTable(engine), typeof(double));
        }

        static string Name(TaxEngineManager engine)
        {
            return engine.GetString(Info(engine), Text(engine));
        }

        // A new return as the interview leaves it in TaxApplication.CurrentEngineManager.
        TaxEngineManager NewReturn(int sin, string name)
        {
            TaxEngineManager engine = TaxApplication.CurrentEngineManager;
            opened.Add(engine);
            engine.SIN = sin;
            engine.SetData(Info(engine), Text(engine), name);
            return engine;
        }

        // Opens the file as TaxReturnsMgr.OpenFile does: check, list the returns, load each.
        List<TaxEngineManager> Open(string password)
        {
            SQLiteDbDriver driver = new SQLiteDbDriver(file, password);
            driver.Open();
            SchemaVersion.VersionCheck(driver, ProductVersionType.FED);
            List<TaxEngineManager> engines = driver.ListUsers(null).ConvertAll(user => TaxApplication.EngineForId(TaxApplication.Load(driver, user)));
            opened.AddRange(engines);
            return engines;
        }

        void CloseAll()
        {
            foreach (TaxEngineManager engine in opened)
            {
                engine.CloseDb();
                engine.Close();
            }
            opened.Clear();
        }

        [Fact]
        public void ReturnSavedToFileReadsBackAfterReopening()
        {
            TaxEngineManager engine = NewReturn(046454286, "Ann");
            string amount = Amount(engine);
            engine.SetData(Slips(engine), amount, 2, 51234.5);
            engine.SetData(Info(engine), Column(engine.DataCache.UserInfo, typeof(double)), 0, "17.25");
            engine.AddFedForm("T2125");
            engine.Save(new SQLiteDbDriver(file));
            CloseAll();

            TaxEngineManager reopened = Open(null)[0];
            Assert.Equal(reopened.ReturnId, TaxApplication.Activate(046454286));
            Assert.Same(reopened, TaxApplication.CurrentEngineManager);
            Assert.Equal("Ann", Name(reopened));
            Assert.Equal(17.25, reopened.GetValue(Info(reopened), Column(reopened.DataCache.UserInfo, typeof(double))));
            Assert.Equal(3, reopened.RowCount(Slips(reopened)));
            Assert.Equal(51234.5, reopened.GetValue(Slips(reopened), amount, 2));
            Assert.Equal(51234.5, reopened.GetMultiValue(Slips(reopened), amount));
            Assert.Equal(2, reopened.GetSeq(reopened.FindTable(Slips(reopened)), 2));
            Assert.Equal(new[] { "T2125" }, reopened.GetFedForms());
        }

        [Fact]
        public void ChangesAfterReopeningAreSaved()
        {
            TaxEngineManager engine = NewReturn(046454286, "Ann");
            engine.SetData(Slips(engine), Amount(engine), 1, 100.0);
            engine.Save(new SQLiteDbDriver(file));
            CloseAll();

            TaxEngineManager reopened = Open(null)[0];
            reopened.SetData(Info(reopened), Text(reopened), "Anne");
            reopened.FindTable(Slips(reopened)).Rows.RemoveAt(1);
            reopened.SIN = 193456787;
            reopened.Save();
            CloseAll();

            List<TaxEngineManager> again = Open(null);
            Assert.Single(again);
            Assert.Equal(193456787, again[0].SIN);
            Assert.Equal("Anne", Name(again[0]));
            Assert.Equal(1, again[0].RowCount(Slips(again[0])));
        }

        [Fact]
        public void WrongPasswordIsRefusedWithTheBadPasswordMessage()
        {
            TaxEngineManager engine = NewReturn(046454286, "Ann");
            engine.Password = "secret";
            engine.Save(new SQLiteDbDriver(file, "secret"));
            CloseAll();

            Exception none = Assert.ThrowsAny<Exception>(() => new SQLiteDbDriver(file).Open());
            Assert.Equal(MessageStrings.EMSGID_BADPASSWORD, none.Message);
            Exception wrong = Assert.ThrowsAny<Exception>(() => new SQLiteDbDriver(file, "Secret").Open());
            Assert.Equal(MessageStrings.EMSGID_BADPASSWORD, wrong.Message);
            Assert.Equal("Ann", Name(Open("secret")[0]));
        }

        [Fact]
        public void LinkedSpouseReturnIsKeptInTheSameFile()
        {
            TaxEngineManager taxpayer = NewReturn(046454286, "Ann");
            TaxEngineManager spouse = TaxApplication.EngineForId(taxpayer.NewSpouseReturn());
            opened.Add(spouse);
            Assert.Same(spouse, taxpayer.SpouseEngineMgr);
            Assert.Same(taxpayer, spouse.SpouseEngineMgr);
            spouse.SIN = 193456787;
            taxpayer.SetData(taxpayer.SpouseReturnId, Info(taxpayer), Text(taxpayer), "Bob");
            taxpayer.Save(new SQLiteDbDriver(file));
            spouse.Save(taxpayer.DBDriver);
            CloseAll();

            List<TaxEngineManager> engines = Open(null);
            Assert.Equal(new[] { 046454286, 193456787 }, engines.ConvertAll(e => e.SIN));
            engines[0].LinkReturns(193456787);
            engines[1].LinkReturns(046454286);
            Assert.True(engines[0].SinExists(193456787));
            Assert.Equal("Bob", engines[0].GetString(engines[0].SpouseReturnId, Info(engines[0]), Text(engines[0])));
            engines[0].UnlinkReturns();
            Assert.Equal(-1, engines[1].SpouseReturnId);
        }

        [Fact]
        public void VersionCheckComparesTheVersionStoredInTheFile()
        {
            NewReturn(046454286, "Ann").Save(new SQLiteDbDriver(file));
            CloseAll();

            SQLiteDbDriver driver = new SQLiteDbDriver(file);
            driver.Open();
            SchemaVersion.VersionCheck(driver, ProductVersionType.FED);
            Assert.ThrowsAny<Exception>(() => SchemaVersion.VersionCheck(driver, ProductVersionType.QC));
            using (IDbCommand command = driver.Connection.CreateCommand())
            {
                command.CommandText = "UPDATE SchemaVersion SET Version = Version + 1";
                command.ExecuteNonQuery();
            }
            Assert.ThrowsAny<Exception>(() => SchemaVersion.VersionCheck(driver, ProductVersionType.FED));
            driver.Close();
        }
    }
}
