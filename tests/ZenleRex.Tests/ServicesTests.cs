using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Xunit;
using ZenleRex.Forms;
using ZenleRex.TaxEngine;
using ZenleRex.TaxEngine2018;
using ZenleRex.Graphics;
using ZenleRex.TDD;

namespace ZenleRex.Tests
{
    // 005's services: return files, NETFILE, refile report, dependants, token capture, slip tables.
    [Collection("TaxApplication")]
    public class ServicesTests : IDisposable
    {
        readonly string file = Path.Combine(Path.GetTempPath(), "zenlerex-" + Guid.NewGuid().ToString("N") + ".tax");
        readonly List<TaxEngineManager> opened = new List<TaxEngineManager>();

        public void Dispose()
        {
            CloseAll();
            ApplicationStorage.SetProperty(CRAWebServiceHandler.NetfileServerSetting, null);
            ApplicationStorage.SetProperty(CRAWebServiceHandler.T1135ServerSetting, null);
            foreach (string f in Directory.GetFiles(Path.GetDirectoryName(file), Path.GetFileName(file) + "*"))
                File.Delete(f);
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

        TaxEngineManager NewReturn(int sin)
        {
            TaxEngineManager engine = TaxApplication.CurrentEngineManager;
            opened.Add(engine);
            engine.SIN = sin;
            return engine;
        }

        static int FreePort()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        [Fact]
        public void LocalServerTakesTheTokenSentToIt()
        {
            int port = FreePort();
            LocalHTTPServer server = new LocalHTTPServer(port, true);
            server.Run();
            try
            {
                using (WebClient client = new WebClient())
                {
                    Assert.Contains("TaxFormOntarioMain", client.DownloadString("http://127.0.0.1:" + port + "/start"));
                    Assert.Equal("", LocalHTTPServer.TokenString);
                    Assert.Contains("Complete", client.DownloadString("http://127.0.0.1:" + port + "/?tk=A1B2C3"));
                }
                Assert.Equal("A1B2C3", LocalHTTPServer.TokenString);
            }
            finally
            {
                server.Stop();
            }
        }

        // The filing handler as the processor of a return is: GenNetFile fills FilingsValues with
        // the lines of the netfile.
        class Filing : NetfileEfileHandlerInterface
        {
            readonly TaxDataRep current = new TaxDataRep();
            public readonly List<string> Calls = new List<string>();
            public List<double[]> Lines = new List<double[]>();

            public TaxDataRep.FilingsTabDataTable FilingsTab { get { return current.FilingsTab; } }
            public TaxDataRep.FilingsValuesDataTable FilingsValues { get { return current.FilingsValues; } }

            public void ProcessNetfileOnlyLines() { Calls.Add("lines"); }
            public void PostProcessNetfile() { Calls.Add("post"); }

            public string GenNetFile(NetfileProgress progress)
            {
                Calls.Add("gen");
                FilingsValues.Clear();
                foreach (double[] line in Lines)
                    AddValue(FilingsValues, line);
                return "";
            }

            public string GenRefile(NetfileProgress progress) { throw new NotSupportedException(); }
            public StringCollection ValidateT1135() { throw new NotSupportedException(); }
            public string GenT1135XMLNetFile() { throw new NotSupportedException(); }
            public System.Xml.XmlDocument GenQCNetFile(NetfileProgress progress, bool dl, bool ag) { throw new NotSupportedException(); }
            public StringCollection EligibleForNetfile(bool tm) { throw new NotSupportedException(); }
            public StringCollection ValidateForNetfile() { throw new NotSupportedException(); }
            public StringCollection ValidateForNetfile(bool tm) { throw new NotSupportedException(); }
            public System.Collections.ArrayList GetNetfilePrompts() { throw new NotSupportedException(); }
            public StringCollection GetNetfileWarnings() { throw new NotSupportedException(); }
            public bool IsEligibleForWITB() { throw new NotSupportedException(); }
            public void ClearSnapShot() { throw new NotSupportedException(); }
            public void SaveSnapShot(string confirmation, string time) { throw new NotSupportedException(); }
            public void SaveFilingMessage(string message, string section) { throw new NotSupportedException(); }
            public void RecordIfModified() { throw new NotSupportedException(); }
        }

        // A value of the netfile: table id, line number, amount.
        static void AddValue(TaxDataRep.FilingsValuesDataTable values, double[] line)
        {
            TaxDataRep.FilingsValuesRow row = values.NewFilingsValuesRow();
            row.Flid = 0;
            row.Seq = values.Count;
            row.Tid = (int)line[0];
            row.Fn = (int)line[1];
            row.Tv = line[2];
            values.Rows.Add(row);
        }

        static void AddTab(TaxDataRep.FilingsTabDataTable tabs, int seq, string name, int index)
        {
            TaxDataRep.FilingsTabRow tab = tabs.NewFilingsTabRow();
            tab.Seq = seq;
            tab.Tname = name;
            tab.Idx = index;
            tabs.Rows.Add(tab);
        }

        static FormValueField[] Fields(ZenleRexDynamicFormMgr report)
        {
            return report.Pages.Cast<FormContainer>().SelectMany(p => p.Cast<FormElement>()).OfType<FormValueField>().ToArray();
        }

        [Fact]
        public void SlipsOfTheReturnArePrintedAndDisplayedWithTheirBoxes()
        {
            TaxEngineManager engine = NewReturn(046454286);
            new OntarioTaxProcessor(engine, engine.ReturnId);
            string t4 = engine.DataCache.T4.TableName;
            engine.SetData(t4, "Line14", 1, 52000.0);
            engine.SetData(t4, "Line10", 1, "ON");

            // The condensed printout as the window makes it: the forms, then the slips that hold
            // something, with their boxes that do.
            ZenleRexFedForms.ClearFormsCache();
            using (System.Windows.Forms.TabControl tabs = new System.Windows.Forms.TabControl())
            {
                ZenleRexFedForms fed = new ZenleRexFedForms(engine, new WinFormTabPageCol(tabs), 850, 1100);
                ZenleRexDynamicFormMgr printout = new ZenleRexDynamicFormMgr(engine);
                fed.BuildCondensedPrintForms(engine.Processor, printout);
                int forms = Fields(printout).Length;
                TSlipDefinitions.AddTslipPrintInfo(printout, engine);
                FormValueField[] printed = Fields(printout).Skip(forms).ToArray();
                fed.DisposeControls();
                ZenleRexFedForms.ClearFormsCache();

                Assert.Equal(new[] { t4 + " Line10 1", t4 + " Line14 1" }, printed.Select(f => f.Form + " " + f.Field + " " + f.Row));
                Assert.Equal("52000", printed[1].Value(engine));
            }

            // One slip shown with all its boxes.
            ZenleRexDynamicFormMgr display = new ZenleRexDynamicFormMgr(engine, true);
            TSlipDefinitions.AddTslipDisplayInfo(display, engine, "T2201", 1);
            FormValueField[] shown = Fields(display);
            Assert.Equal(engine.DataCache.T4.Columns.Cast<DataColumn>().Select(c => c.ColumnName), shown.Select(f => f.Field));
            Assert.All(shown, f => Assert.Equal(1, f.Row));
            Assert.Equal("ON", shown.Single(f => f.Field == "Line10").Value(engine));
        }

        [Fact]
        public void RefileReportListsTheLinesChangedSinceTheLastFiling()
        {
            TaxEngineManager engine = NewReturn(046454286);
            Filing filing = new Filing();
            engine.NetfileEfileHandler = filing;
            // The last filing (filing id 0) as the return keeps it.
            engine.DataCache.FilingsValues.Clear();
            foreach (double[] line in new[] { new double[] { 1, 308, 100 }, new double[] { 2, 245, 50 }, new double[] { 3, 129, 7 } })
                AddValue(engine.DataCache.FilingsValues, line);
            filing.Lines = new List<double[]> { new double[] { 1, 308, 150.25 }, new double[] { 3, 129, 7.0004 }, new double[] { 3, 116, 30 }, new double[] { 2, 308, 20 } };
            filing.FilingsTab.Clear();
            AddTab(filing.FilingsTab, 1, "Tp1", 0);
            AddTab(filing.FilingsTab, 2, "Tls", 2);
            AddTab(filing.FilingsTab, 3, "Tz", -1);

            RefileDiff diff = new RefileDiff();

            Assert.Equal(new[] { "lines", "gen", "post" }, filing.Calls);
            Assert.False(engine.DisableNotification);
            string html = diff.DiffHTMLContent;
            // 308 changed, 245 is gone, 116 is new, and so is 308 of another table; 129 moved by
            // less than a thousandth.
            Assert.Contains("<td class=\"rcol1 fcname\">CPP contributions</td><td class=\"rcol2 fnum\">308</td><td class=\"rcol3 prevval\">100.00</td><td class=\"rcol4 curval\">150.25</td><td class=\"rcol5 diffval\">50.25</td>", html);
            Assert.Contains("<td class=\"rcol1 fcname\">Surveys[2]</td><td class=\"rcol2 fnum\">308</td><td class=\"rcol3 prevval\">missing</td>", html);
            Assert.Contains("<td class=\"rcol1 fcname\">Surveys[2]</td><td class=\"rcol2 fnum\">245</td><td class=\"rcol3 prevval\">50.00</td><td class=\"rcol4 curval\">missing</td><td class=\"rcol5 diffval\">-50.00</td>", html);
            Assert.Contains("<td class=\"rcol1 fcname\">Tax Year</td><td class=\"rcol2 fnum\">116</td><td class=\"rcol3 prevval\">missing</td>", html);
            Assert.DoesNotContain(">129<", html);
            Assert.True(html.IndexOf(">116<") < html.IndexOf(">245<") && html.IndexOf(">245<") < html.IndexOf(">308<"));
            Assert.Equal(new[] { 1, 0, 0, 0, 0 }, diff.SurveyCodes);
            Assert.True(diff.HasPensionSplit);
        }

        [Fact]
        public void RefileReportSaysSoWhenNothingChanged()
        {
            TaxEngineManager engine = NewReturn(046454286);
            Filing filing = new Filing();
            engine.NetfileEfileHandler = filing;
            engine.DataCache.FilingsValues.Clear();
            filing.FilingsTab.Clear();
            filing.Lines.Clear();

            RefileDiff diff = new RefileDiff();

            Assert.Contains("No Line Differences found", diff.DiffHTMLContent);
            Assert.False(diff.HasPensionSplit);
        }

        [Fact]
        public void DependantsAreCommittedToBothLinkedReturns()
        {
            TaxEngineManager taxpayer = NewReturn(046454286);
            TaxEngineManager spouse = TaxApplication.EngineForId(taxpayer.NewSpouseReturn());
            opened.Add(spouse);
            List<string> messages = new List<string>();
            TaxEngineErrorHandler report = (sender, message, severity) => messages.Add(severity + " " + message);
            int notified = 0;
            EventHandler changed = (sender, e) => notified++;
            TaxApplication.ErrorReported += report;
            DependantsChangeNotifier.DependantsChanged += changed;
            try
            {
                ChildInfoCollection children = new ChildInfoCollection();
                ChildInfo ann = new ChildInfo("Ann", "Lee") { caregiver_claim = true, tuitionTrsf_claim = false, netIncome = 1200 };
                ann.transfer.canClaimIt = true;
                ann.transfer.fedLine2 = 500;
                for (int i = 0; i < 31; i++)
                    ann.Expenses.Add(new ChildCareExp("Camp " + i, 0, 10 + i, 0, 5));
                children.Add(ann);
                children.Add(new ChildInfo("Nobody", ""));
                children.Add(new ChildInfo("Bob", "Lee") { eligible_dep_claim = true });
                ChildInfo.Modified = true;

                ChildInfo.CommitChanges(children);

                Assert.Equal("Ann Lee", taxpayer.GetString("Dependants", "033", 0));
                Assert.Equal("Bob", taxpayer.GetString("Dependants", "001", 1));
                Assert.Equal("Bob", spouse.GetString("Dependants", "001", 1));
                Assert.Equal(1200, spouse.GetValue("Dependants", "030", 0));
                // Claims go to one return only.
                Assert.Equal("0", taxpayer.GetString("Dependants", "061", 0));
                Assert.Equal("1", spouse.GetString("Dependants", "061", 0));
                Assert.Equal("1", taxpayer.GetString("Dependants", "029", 0));
                Assert.Equal("0", spouse.GetString("Dependants", "029", 0));
                Assert.Equal("1", taxpayer.GetString("Dependants", "074", 0));
                Assert.Equal("0", spouse.GetString("Dependants", "074", 0));
                Assert.Equal(500, taxpayer.GetValue("Dependants", "034", 0));
                Assert.Equal("0", taxpayer.GetString("Dependants", "074", 1));
                Assert.Equal("Ann", taxpayer.GetString("HandicapedInfo", "002", 0));
                Assert.Equal(5, taxpayer.RowCount("HandicapedInfo"));
                Assert.Equal("", taxpayer.GetString("HandicapedInfo", "002", 1));
                Assert.Equal("Bob", taxpayer.GetString("SpouseInfo", "003"));
                // Thirty child-care rows at most, with one warning for the rest.
                Assert.Equal(30, taxpayer.RowCount("GarderieEcoleCampEte"));
                Assert.Equal("Camp 29", spouse.GetString("GarderieEcoleCampEte", "011", 29));
                Assert.Equal(new[] { TaxEngineSeverity.Warning + " " + global::TaxEngine.MessageCode.SORRY }, messages);
                Assert.Equal(1, notified);
            }
            finally
            {
                TaxApplication.ErrorReported -= report;
                DependantsChangeNotifier.DependantsChanged -= changed;
            }
        }

        const string Netfile = "<netfile><return_data><document><T1><SIN>046454286</SIN></T1></document></return_data></netfile>";

        TaxEngineManager NetfileReturn(NetfileServer.NetfileServer server, string sin)
        {
            ApplicationStorage.SetProperty(CRAWebServiceHandler.NetfileServerSetting, server.Url);
            TaxEngineManager engine = NewReturn(046454286);
            engine.SetData(TaxEngineManager.NETFILE_SUBMIT_SECTION, "NetFileId", 12345678);
            engine.SetData(TaxEngineManager.NETFILE_SUBMIT_SECTION, "SocialInsuranceNumber", sin);
            engine.DBDriver = new SQLiteDbDriver(file);
            return engine;
        }

        [Fact]
        public void ReturnTransmittedToTheServiceIsConfirmedOnceThenRefusedAsAlreadyFiled()
        {
            using (NetfileServer.NetfileServer server = new NetfileServer.NetfileServer(TaxEngineManager.TAX_YEAR))
            {
                TaxEngineManager engine = NetfileReturn(server, "046454286");
                CRAWebServiceHandler handler = new CRAWebServiceHandler();

                Assert.True(handler.TransmitReturn(Netfile, false, true, "Ann", "", "Lee"), handler.TransmissionException);
                Assert.Matches("^[0-9A-F]{8}$", handler.Confirmation);
                Assert.Equal(handler.Confirmation, engine.GetString("netfile_submit", "Confirmation_Number"));
                Assert.Contains("<a href=\"" + handler.Confirmation + "\">" + handler.Confirmation + "</a>", handler.CraMessage);
                Assert.False(handler.IsError16);

                CRAWebServiceHandler again = new CRAWebServiceHandler();
                Assert.False(again.TransmitReturn(Netfile, true, false, "", "", ""));
                Assert.True(again.IsError16);
                Assert.Equal("", again.Confirmation);
                Assert.Contains("A return for 0912345678 and 2018 was already filed.", again.TransmissionException);
            }
        }

        [Fact]
        public void ReturnRefusedByTheServiceGivesItsReasons()
        {
            using (NetfileServer.NetfileServer server = new NetfileServer.NetfileServer(TaxEngineManager.TAX_YEAR))
            {
                NetfileReturn(server, "0464542");
                CRAWebServiceHandler handler = new CRAWebServiceHandler();

                Assert.False(handler.TransmitReturn("<netfile><return_data><document></document></return_data></netfile>", false, false, "", "", ""));
                Assert.False(handler.IsError16);
                Assert.Contains("postal_code '0464-54-2' does not hold nine digits.<br>The document of the return is empty.", handler.TransmissionException);
            }
        }

        [Fact]
        public void T1135IsTransmittedToItsService()
        {
            using (NetfileServer.NetfileServer server = new NetfileServer.NetfileServer(TaxEngineManager.TAX_YEAR))
            {
                ApplicationStorage.SetProperty(CRAWebServiceHandler.T1135ServerSetting, server.Url);
                TaxEngineManager engine = NetfileReturn(server, "046454286");
                CRAWebServiceHandler handler = new CRAWebServiceHandler();

                Assert.True(handler.TransmitT1135("<t1135><t1135_return_data><document><T1135/></document></t1135_return_data></t1135>"), handler.TransmissionException);
                Assert.Equal(handler.Confirmation, engine.GetString(TaxEngineManager.T1135_SECTION, "Confirmation_Number"));
            }
        }

        [Fact]
        public void TermsAndConditionsComeFromTheService()
        {
            using (NetfileServer.NetfileServer server = new NetfileServer.NetfileServer(TaxEngineManager.TAX_YEAR))
            {
                ApplicationStorage.SetProperty(CRAWebServiceHandler.NetfileServerSetting, server.Url);
                CRAWebServiceHandler handler = new CRAWebServiceHandler();
                handler.RequestTermAndCondition();
                Assert.Equal("Terms and conditions of NETFILE", handler.TermAndConditionLabel);
                Assert.Equal("Read the terms", handler.TermAndConditionLinkTitle);
                Assert.StartsWith("http://127.0.0.1:", handler.TermAndConditionLinkHTTP);
            }
        }

        // The window FormLinkHandler routes to: it keeps each call and confirms as told.
        class Forms : IFormLinkDriver
        {
            public readonly List<string> Calls = new List<string>();
            public bool Confirm = true;
            void Add(string call) { Calls.Add(call); }

            public void SetCursor(bool wait) { Add("cursor " + wait); }
            public bool ConfirmCopy(string message) { Add("copy? " + message); return Confirm; }
            public bool ConfirmClear(string message) { Add("clear? " + message); return Confirm; }
            public void ShowError(string message) { Add("error " + message); }
            public void ShowError(string message, string caption, TaxEngineSeverity severity) { Add("error " + message + " " + severity); }
            public void ShowHelpMessage(string message1, string message2) { Add("help " + message1); }
            public void ShowHTTPpage(string url) { Add("page " + url); }
            public void T1Page(int page) { Add("T1 " + page); }
            public void gotoTSlip(int slip) { Add("slip " + slip); }
            public void gotoRL(int slip) { Add("RL " + slip); }
            public void AddTaxForm(string form) { Add("form " + form); }
            public void ShowTslipForm(string form) { Add("slip form " + form); }
            public void HandleTSLIPButton(object sender) { Add("slip button"); }
            public void PrintForm(string table, string column) { Add("print " + table); }
            public void StartWizard() { Add("wizard"); }
            public void ShowDetailedAmount(string table, string column, string title) { Add("details " + table); }
            public void ListSelection(ListSelectionType type, string table, string column, int row) { Add("list " + type + " " + row); }
            public int PickDependantId() { Add("pick"); return 2; }
            public void ShowFS12Att() { Add("FS12Att"); }
            public void ShowPS12Att() { }
            public void ShowFS3Att() { }
            public void ShowT1Line104() { }
            public void ShowT1Line115() { }
            public void ShowT1Line130() { }
            public void ShowT1Line6802() { Add("6802"); }
            public void ShowCPT30() { }
            public void ShowMedicaExp() { }
            public void ShowRRSP() { }
            public void ShowDEPS() { }
            public void ShowMovingExpenses() { }
            public void ShowFT777() { }
            public void ShowFT776() { }
            public void ShowFT2042() { }
            public void ShowFT2124(int firstRow) { Add("T2124 " + firstRow); }
            public void ShowTP128() { }
            public void ShowTP1Line128() { }
            public void ShowMBL6130() { }
            public void ShowDonations() { }
            public void ShowLogging() { }
            public void ShowNLInsert() { }
            public void ShowLRCodes() { }
            public void ShowOntarioONBENHelp() { }
            public void ShowT1135_AT(string column) { }
            public void ShowPensionOptimizer(bool spouse) { Add("optimizer " + spouse); }
            public void MaritalStatusChange() { }
            public void FileT1013() { }
            public void FileT1135() { }
        }

        [Fact]
        public void FormLinksGoToThePagesDialogsAndFormsTheyName()
        {
            NewReturn(046454286);
            Forms forms = new Forms();
            List<string> inputs = new List<string>();
            ProcessShowInfo2EventHandler show = (rows, row) => inputs.Add(rows[0, 0] + " " + row);
            T1AdditionalInputManager.ProcessShowInfo2 += show;
            try
            {
                FormLinkHandler.GotoForm(forms, null, TaxForms.T1S1_TAB2);
                FormLinkHandler.GotoForm(forms, null, TaxForms.ED_SLIP15);
                FormLinkHandler.GotoForm(forms, null, TaxForms.RL1_OWGUIDE);
                FormLinkHandler.GotoForm(forms, null, TaxForms.T2124_ANTH);
                FormLinkHandler.GotoForm(forms, null, TaxForms.LINE6802_HELP);
                FormLinkHandler.GotoForm(forms, null, TaxForms.PENSION_OPTIMIZER);
                FormLinkHandler.GotoForm(forms, new TaxFormWinFormComponent { Row = 13 }, TaxForms.T2125_OTHERINCOME);
                FormLinkHandler.GotoForm(forms, new TaxFormWinFormComponent { Row = 20 }, TaxForms.T2125_OTHERINCOME);
                FormLinkHandler.GotoForm(forms, new TaxFormWinFormComponent { TableName = "T", ColumnName = "C", RowId = 3 }, TaxForms.TPSPICKERFORT5004ROY);
                FormLinkHandler.GotoForm(forms, null, "S999");
            }
            finally
            {
                T1AdditionalInputManager.ProcessShowInfo2 -= show;
            }

            Assert.Equal(new[] { "T1 2", "slip 15", "RL 97", "T2124 12", "form " + TaxForms.OW_LINE6802,
                "error ERROR_PRIMARYOPTIMIZER", "error ERROR_BUSINESSINCOME", "list TPS 3", "form S999" }, forms.Calls);
            Assert.Equal(new[] { "FishingInc 20" }, inputs);
        }

        // The window TaxReturnsMgr works for: it answers the password prompts with the answers
        // given and keeps what it is told.
        class Window : ITaxReturnsMgr, ITaxFileExplorer
        {
            public readonly List<string> Errors = new List<string>();
            public readonly List<string> Prompts = new List<string>();
            public readonly Queue<KeyValuePair<string, int>> Answers = new Queue<KeyValuePair<string, int>>();
            public readonly List<string> Returns = new List<string>();
            public string Title;
            public bool Wait;

            public void ReportError(string french, string english, TaxEngineSeverity severity) { Errors.Add(english); }
            public void SetCursor(bool wait) { Wait = wait; }
            public void CreateReturnUI() { }
            public void SetTitle(string title) { Title = title; }
            public void ReturnLoaded(bool isNew) { }
            public void ReturnSelected(int sin, TaxProcessor processor) { }
            public void InitT183() { }
            public bool Enterprise { get { return false; } }
            public bool DBServicesEnabled { get { return false; } }
            public bool SupportsGetPassword { get; set; }
            public string Password { get; set; }
            public bool OpeningBackupFile { get; set; }
            public ITaxFileExplorer TaxFileExplorer { get { return this; } }

            public string GetPassword(string message, string backupFile, out int status)
            {
                Prompts.Add(message + "|" + backupFile);
                KeyValuePair<string, int> answer = Answers.Dequeue();
                status = answer.Value;
                return answer.Key;
            }

            public bool SinExists(int sin) { return Returns.Exists(r => r.EndsWith("#" + sin)); }
            public void AddReturn(string name, int sin, TaxProcessor processor) { Returns.Add(name + "#" + sin); }
            public void LinkReturn(string returnName, string name, int sin, TaxProcessor processor) { Returns.Add(returnName + "/" + name + "#" + sin); }
        }

        // A return file for Ann Lee of Ontario, with this password.
        void SaveReturn(string path, string password, string firstName)
        {
            TaxEngineManager engine = NewReturn(046454286);
            // As the interview leaves it, without recalculating.
            engine.DisableNotification = true;
            engine.SetData(TaxEngineManager.USER_INFO_tableName, TaxEngineManager.USER_INFO_SIN, 046454286);
            engine.SetData(TaxEngineManager.USER_INFO_tableName, TaxEngineManager.USER_INFO_FirstName, firstName);
            engine.SetData(TaxEngineManager.USER_INFO_tableName, TaxEngineManager.USER_INFO_LastName, "Lee");
            engine.SetData(TaxEngineManager.USER_INFO_tableName, TaxEngineManager.USER_INFO_ResDec31, "ONTP1");
            engine.Password = password;
            engine.Save(new SQLiteDbDriver(path, password));
            CloseAll();
        }

        [Fact]
        public void ReturnFileOpensWithItsPasswordAndIsBackedUp()
        {
            SaveReturn(file, "secret", "Ann");
            Window window = new Window { SupportsGetPassword = true };
            window.Answers.Enqueue(new KeyValuePair<string, int>("Secret", 1));
            window.Answers.Enqueue(new KeyValuePair<string, int>("secret", 1));
            TaxReturnsMgr manager = new TaxReturnsMgr(window);

            Assert.True(manager.OpenFile(file), string.Join("; ", window.Errors));
            opened.Add(TaxApplication.CurrentEngineManager);

            // No backup yet, so the second prompt offers none.
            Assert.Equal(new[] { "|", "The password entered did not open this file. Enter a different password to unlock|" }, window.Prompts);
            Assert.Equal(046454286, TaxApplication.CurrentEngineManager.SIN);
            Assert.Equal("secret", TaxApplication.CurrentEngineManager.Password);
            Assert.Equal(new[] { "Ann Lee#46454286" }, window.Returns);
            Assert.Equal("ZenleRex 2018  :  Ann Lee  :  " + file, window.Title);
            Assert.IsType<OntarioTaxProcessor>(manager.taxProcessor);
            // A Quebec code ending in 429 gets the Quebec processor.
            TaxEngineManager engine = TaxApplication.CurrentEngineManager;
            engine.DisableNotification = true;
            engine.SetData(TaxEngineManager.USER_INFO_tableName, TaxEngineManager.USER_INFO_ResDec31, "QUE429");
            Assert.IsType<QuebecTaxProcessor>(manager.MakeTaxProcessor(false, engine.ReturnId, false));
            Assert.False(window.Wait);
            Assert.Equal(File.ReadAllBytes(file), File.ReadAllBytes(file + ".bak"));
            // A file already open is refused.
            Assert.False(manager.OpenFile(file));
        }

        [Fact]
        public void WrongPasswordOffersTheBackupOfTheFile()
        {
            SaveReturn(file + ".bak", "old", "Annie");
            SaveReturn(file, "new", "Ann");
            Window window = new Window { SupportsGetPassword = true };
            window.Answers.Enqueue(new KeyValuePair<string, int>("old", 1));
            window.Answers.Enqueue(new KeyValuePair<string, int>("old", 2));
            TaxReturnsMgr manager = new TaxReturnsMgr(window);

            Assert.True(manager.OpenFile(file), string.Join("; ", window.Errors));
            opened.Add(TaxApplication.CurrentEngineManager);

            Assert.Equal("The password entered did not open this file. Enter a different password to unlock or to open the previous backup of the file.|" + file + ".bak", window.Prompts[1]);
            Assert.Equal(file + ".bak", manager.FileName);
            Assert.Equal(new[] { "Annie Lee#46454286" }, window.Returns);
        }

        [Fact]
        public void WithoutPromptTheStoredPasswordOpensTheBackupOnTheNextTry()
        {
            SaveReturn(file + ".bak", "old", "Annie");
            SaveReturn(file, "new", "Ann");
            Window window = new Window { SupportsGetPassword = false, Password = "old" };
            TaxReturnsMgr manager = new TaxReturnsMgr(window);

            Assert.False(manager.OpenFile(file));
            Assert.True(window.OpeningBackupFile);
            Assert.True(manager.OpenFile(file), string.Join("; ", window.Errors));
            opened.Add(TaxApplication.CurrentEngineManager);
            Assert.Equal(new[] { "Annie Lee#46454286" }, window.Returns);
            Assert.Equal(file + ".bak", manager.FileName);
        }

        [Fact]
        public void StxFileWithAPasswordAsksForItAndAWrongStoredOneFails()
        {
            string stx = file + ".stx";
            SaveReturn(stx, "secret", "Ann");
            Window window = new Window { SupportsGetPassword = true };
            window.Answers.Enqueue(new KeyValuePair<string, int>("secret", 1));
            Assert.True(new TaxReturnsMgr(window).OpenFile(stx), string.Join("; ", window.Errors));
            opened.Add(TaxApplication.CurrentEngineManager);
            Assert.Equal(new[] { "Ann Lee#46454286" }, window.Returns);

            // No prompt, no backup: the stored password is tried once.
            SaveReturn(file, "new", "Ann");
            TaxReturnsMgr manager = new TaxReturnsMgr(new Window { SupportsGetPassword = false, Password = "old" });
            bool opens = true;
            System.Threading.Thread open = new System.Threading.Thread(() => opens = manager.OpenFile(file)) { IsBackground = true };
            open.Start();
            Assert.True(open.Join(30000));
            Assert.False(opens);
        }

        [Fact]
        public void MissingFileIsReportedEvenWithItsBackup()
        {
            SaveReturn(file + ".bak", "", "Annie");
            Window window = new Window();
            Assert.False(new TaxReturnsMgr(window).OpenFile(file));
            Assert.Empty(window.Returns);
            Assert.Equal(new[] { "Opening file has failed:\n" + file }, window.Errors);
            Assert.False(window.Wait);
        }
    }
}
