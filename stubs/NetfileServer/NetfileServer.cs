// Stand-in for the CRA NETFILE web service (https://www.netfile.gc.ca/cgi-bin/netfile and the T1135
// service), which cannot be reached here. It listens on 127.0.0.1, reads the SOAP 1.2 request that
// ZenleRex.CRAWebServiceHandler posts, checks the return it carries and answers with the elements
// the handler reads: the terms and conditions, isSuccessful with a confirmation number, the
// status_message of a rejected return, or Error16 for a return already filed. Started on its own
// (NetfileServer.exe), it prints the address the settings NetfileServer and T1135Server take.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Security;
using System.Text;
using System.Threading;
using System.Xml;

namespace NetfileServer
{
    public sealed class NetfileServer : IDisposable
    {
        const string Ns = "https://www.irisws01.com/x10/netfile";
        readonly HttpListener listener = new HttpListener();
        readonly HashSet<string> filed = new HashSet<string>();
        readonly int taxYear;

        /// <summary>
        /// Starts the server on a free port of 127.0.0.1; it accepts returns for this tax year.
        /// </summary>
        public NetfileServer(int taxYear)
        {
            this.taxYear = taxYear;
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Url = "http://127.0.0.1:" + port + "/cgi-bin/netfile";
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        // The stand-in's own start: serves returns of tax year 2018 and prints its address until stopped.
        static void Main()
        {
            Console.WriteLine(new NetfileServer(2018).Url);
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>
        /// The address to post requests to.
        /// </summary>
        public string Url { get; private set; }

        public void Dispose()
        {
            listener.Close();
        }

        void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                try
                {
                    ctx = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                string request;
                using (StreamReader reader = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                    request = reader.ReadToEnd();
                byte[] reply = Encoding.UTF8.GetBytes(Envelope(Answer(request)));
                ctx.Response.ContentType = "application/soap+xml; charset=utf-8";
                ctx.Response.ContentLength64 = reply.Length;
                ctx.Response.OutputStream.Write(reply, 0, reply.Length);
                ctx.Response.OutputStream.Close();
            }
        }

        string Answer(string request)
        {
            XmlDocument doc = new XmlDocument { XmlResolver = null };
            try
            {
                doc.LoadXml(request);
            }
            catch (XmlException e)
            {
                return Unreadable("The request is not well-formed XML: " + e.Message);
            }
            if (doc.GetElementsByTagName("tncResults", Ns).Count != 0)
                return "<tncResultsResponse xmlns=\"" + Ns + "\">" + Terms("en", "Terms and conditions of NETFILE", "Read the terms") + Terms("fr", "Conditions d'utilisation de TED", "Lire les conditions") + "</tncResultsResponse>";
            XmlElement file = doc.GetElementsByTagName("fileReturn", Ns).Cast<XmlElement>().FirstOrDefault();
            if (file == null)
                return Unreadable("The request holds no fileReturn.");

            string id = Field(file, "soc_sec_number");
            string year = Field(file, "tax_year");
            List<string> errors = new List<string>();
            if (id.Length == 0 || !id.All(char.IsDigit))
                errors.Add("soc_sec_number '" + id + "' is not a number.");
            string sin = Field(file, "postal_code").Replace("-", "");
            if (sin.Length != 9 || !sin.All(char.IsDigit))
                errors.Add("postal_code '" + Field(file, "postal_code") + "' does not hold nine digits.");
            if (year != taxYear.ToString())
                errors.Add("tax_year " + year + " is not " + taxYear + ".");
            string balance = Field(file, "balance_due_ind");
            if (balance != "09" && balance != "13")
                errors.Add("balance_due_ind '" + balance + "' is neither 09 nor 13.");
            bool t1135 = file.GetElementsByTagName("t1135_return_data", Ns).Count != 0;
            XmlElement data = file.GetElementsByTagName(t1135 ? "t1135_return_data" : "return_data", Ns).Cast<XmlElement>().FirstOrDefault();
            XmlNode document = data == null ? null : data.SelectSingleNode("*[local-name()='document']");
            if (document == null)
                errors.Add("The return data holds no document.");
            else if (document.ChildNodes.Count == 0)
                errors.Add("The document of the return is empty.");
            if (errors.Count != 0)
                return Rejected(errors);

            string key = (t1135 ? "T1135 " : "T1 ") + id + " " + year;
            lock (filed)
            {
                if (!filed.Add(key))
                    return "<fileReturnResponse xmlns=\"" + Ns + "\"><Error16>" + Levels("en", "The return was not accepted.") + Levels("fr", "La déclaration n'a pas été acceptée.")
                        + "<error><code>16</code><en><line>A return for " + id + " and " + year + " was already filed.</line></en>"
                        + "<fr><line>Une déclaration pour " + id + " et " + year + " a déjà été transmise.</line></fr></error></Error16></fileReturnResponse>";
            }
            string confirmation = Confirmation(document.OuterXml);
            return "<fileReturnResponse xmlns=\"" + Ns + "\"><isSuccessful>" + confirmation + "</isSuccessful>"
                + Levels("en", "Your return was received. Confirmation number: " + confirmation, "Keep this number.")
                + Levels("fr", "Votre déclaration a été reçue. Numéro de confirmation : " + confirmation, "Conservez ce numéro.")
                + "</fileReturnResponse>";
        }

        static string Field(XmlElement file, string name)
        {
            XmlNode node = file.GetElementsByTagName(name, Ns).Item(0);
            return node == null ? "" : node.InnerText.Trim();
        }

        // The confirmation number follows from the document filed.
        static string Confirmation(string document)
        {
            using (SHA1 sha = SHA1.Create())
                return string.Concat(sha.ComputeHash(Encoding.UTF8.GetBytes(document)).Take(4).Select(b => b.ToString("X2")));
        }

        static string Unreadable(string error)
        {
            return "<fileReturnResponse xmlns=\"" + Ns + "\"><additionalerrormessage>" + SecurityElement.Escape(error) + "</additionalerrormessage></fileReturnResponse>";
        }

        static string Rejected(IEnumerable<string> errors)
        {
            string lines = string.Concat(errors.Select(e => "<levelx>" + SecurityElement.Escape(e) + "</levelx>"));
            return "<fileReturnResponse xmlns=\"" + Ns + "\"><status_message>rejected</status_message><popup_levels_en>" + lines
                + "</popup_levels_en><popup_levels_fr>" + lines + "</popup_levels_fr></fileReturnResponse>";
        }

        // A popup_levels element holding one child per text.
        static string Levels(string language, params string[] texts)
        {
            return "<popup_levels_" + language + ">" + string.Concat(texts.Select(s => "<levelx>" + SecurityElement.Escape(s) + "</levelx>")) + "</popup_levels_" + language + ">";
        }

        // The terms: a label, then a link (title, address).
        string Terms(string language, string label, string title)
        {
            return "<popup_levels_" + language + "><label>" + label + "</label><link><title>" + title + "</title><url>" + Url.Replace("cgi-bin/netfile", "terms") + "</url></link></popup_levels_" + language + ">";
        }

        static string Envelope(string body)
        {
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap12:Envelope xmlns:soap12=\"http://www.w3.org/2003/05/soap-envelope\"><soap12:Body>" + body + "</soap12:Body></soap12:Envelope>";
        }
    }
}
