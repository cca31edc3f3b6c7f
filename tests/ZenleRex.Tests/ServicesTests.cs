using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Net;
using System.Net.Sockets;
using Xunit;
using ZenleRex.TaxEngine;
using ZenleRex.TaxEngine2018;
using ZenleRex.TDD;

namespace ZenleRex.Tests
{
    // 005's services (issue 8): return files, NETFILE, refile report, dependants, token capture.
    [Collection("TaxApplication")]
    public class ServicesTests : IDisposable
    {
        readonly List<TaxEngineManager> opened = new List<TaxEngineManager>();

        public void Dispose()
        {
            foreach (TaxEngineManager engine in opened)
            {
                engine.CloseDb();
                engine.Close();
            }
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
                    Assert.Contains("Complete", client.DownloadString("http://127.0.0.1:" + port + "/start"));
                    Assert.Equal("", LocalHTTPServer.TokenString);
                    Assert.Contains("TaxFormOntarioMain", client.DownloadString("http://127.0.0.1:" + port + "/?tk=A1B2C3"));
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
            filing.Lines = new List<double[]> { new double[] { 1, 308, 150.25 }, new double[] { 3, 129, 7.0004 }, new double[] { 3, 116, 30 } };
            filing.FilingsTab.Clear();
            AddTab(filing.FilingsTab, 1, "Tp1", 0);
            AddTab(filing.FilingsTab, 2, "Tls", 2);
            AddTab(filing.FilingsTab, 3, "Tz", -1);

            RefileDiff diff = new RefileDiff();

            Assert.Equal(new[] { "lines", "gen", "post" }, filing.Calls);
            Assert.False(engine.DisableNotification);
            string html = diff.DiffHTMLContent;
            // 308 changed, 245 is gone, 116 is new; 129 moved by less than a thousandth.
            Assert.Contains("<td class=\"rcol1 fcname\">CPP contributions</td><td class=\"rcol2 fnum\">308</td><td class=\"rcol3 prevval\">100.00</td><td class=\"rcol4 curval\">150.25</td><td class=\"rcol5 diffval\">50.25</td>", html);
            Assert.Contains("<td class=\"rcol1 fcname\">Surveys[2]</td><td class=\"rcol2 fnum\">245</td><td class=\"rcol3 prevval\">50.00</td><td class=\"rcol4 curval\">missing</td>", html);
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
    }
}
