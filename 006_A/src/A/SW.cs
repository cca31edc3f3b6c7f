/*
 * Sends SOAP requests to a registration-check web service and turns the XML replies into
 * HTML-wrapped messages that callers read through properties. QF and MF read the filer number and
 * date from the current engine manager, fill a request template, post it through V and hand the
 * reply to ProcessReply, while GF posts R and parses the reply with TF. ProcessReply picks a
 * reader by which result element the reply holds; on success it stores the alias and access time
 * and saves the engine data, and otherwise it leaves text in errorMessage or replyMessage. Those
 * fields are instance state that each call overwrites, so XF, YF, DF and BF should be read after a
 * call finishes and before the next one. V locks on the instance, so posts made through one object
 * run one at a time.
 */
using System;
using System.IO;
using System.Text;
using System.Net;
using System.Xml;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace A
{
    /// <summary>
    /// Holds the results of the last request as fields; its public getters are the only way callers
    /// see what a check produced.
    /// </summary>
    public class SW
    {
        public delegate void HW(string exception);
        public event HW N;

        public delegate void JW(SW sender);
        public event JW K;

        /// <summary>
        /// ServicePointManager.SecurityProtocol is process-wide, so this setting affects every
        /// later HTTP connection in the application, not only this object's. The free version is
        /// limited to TLS 1.0, and other versions allow TLS 1.0 through 1.2. Any exception is
        /// swallowed, so construction does not fail.
        /// </summary>
        public SW()
        {
            try
            {
                if (!TaxFormProcessor.IsMAC)
                {
                    if (TaxApplication.IsFreeVersion())
                    {
                        ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls;
                    }
                    else
                    {
                        ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
                    }
                }
                // Only MF sets this to true, and nothing in this class resets it afterwards.
                massPrintMode = false;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Request body for the registration-number check. Its single placeholder {0} takes the
        /// number when the template is formatted.
        /// </summary>
        public static string R = "<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">\r\n  <soap:Body>\r\n    <CheckRegNum_per xmlns=\"http://member-api.example/memberapi/\">\r\n      <UserID>YOUR_USER_ID</UserID>\r\n      <Password>YOUR_PASSWORD</Password>\r\n      <RegNum>{0}</RegNum>\r\n    </CheckRegNum_per>\r\n  </soap:Body>\r\n</soap:Envelope>";
        /// <summary>
        /// Request body for the trial check (DataCheckGB TRY). As XML elements, {0} is RegNum, {1}
        /// is PayersRegNum and {2} is Year; the other placeholders sit in the JSON payload under
        /// the keys shown next to them.
        /// </summary>
        public static String T = "<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">\r\n  <soap:Body>\r\n    <CheckTPGFile_TEST_per xmlns=\"http://member-api.example/memberapi/\">\r\n      <UserID>YOUR_TEST_USER_ID</UserID>\r\n      <Password>YOUR_TEST_PASSWORD</Password>\r\n      <DataCheckGB>TRY</DataCheckGB>\r\n      <RegNum>{0}</RegNum>\r\n      <PayersRegNum>{1}</PayersRegNum>\r\n      <Year>{2}</Year>\r\n      <JsonData><![CDATA[{\"TAX1500\":[{\"CONTENTS\":[{\"MTS_VerifyCode\": \"\"},{\"CountryCode\": \"US\"},{\"CommercialState\": \"{6}\"},{\"MainStyle\": \"NOR\"},{\"MailingStyle\": \"{3}\"},{\"Occupation\": \"{7}\"},{\"JsonFileKr\": \"{4}\"},{\"personID\": \"\"},{\"RecordCnt\": \"0\"},{\"PersonNum\": \"3\"}]}],\"CONTENTS\":[{\"KeyData\": \"{0}\"},{\"PersonNum\": \"{1}\"}]}{5}]]></JsonData>\r\n    </CheckTPGFile_TEST_per>\r\n  </soap:Body>\r\n</soap:Envelope>";
        /// <summary>
        /// W opens and S closes the blue DIV, and every reader wraps its final message in this pair
        /// as the last step.
        /// </summary>
        public static String W = "<DIV style=\"COLOR: #0000ff; FONT-FAMILY: Times New Roman,Arial\">";
        public static String S = "<br /></DIV>";
        /// <summary>
        /// Request body for the real check (DataCheckGB REA), used by QF when isLocal is true. Its
        /// JSON placeholders follow the key names beside them.
        /// </summary>
        public static String L = "<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">\r\n  <soap:Body>\r\n    <CheckTPGFile_per xmlns=\"http://member-api.example/memberapi/\">\r\n      <UserID>YOUR_USER_ID</UserID>\r\n      <Password>YOUR_PASSWORD</Password>\r\n      <DataCheckGB>REA</DataCheckGB>\r\n      <RegNum>{0}</RegNum>\r\n      <PayersRegNum>{1}</PayersRegNum>\r\n      <Year>{2}</Year>\r\n      <JsonData><![CDATA[{\"TAX1500\":[{\"CONTENTS\":[{\"BizYear\":\"{8}\"},{\"RegNum\":\"{4}\"},{\"RegNum1\":\"{9}\"},{\"Name\":\"{5}\"},{\"CountryState\":\"{10}\"},{\"CommercialState\":\"{11}\"},{\"MainStyle\":\"NOR\"},{\"MailingStyle\":\"{6}\"},{\"Occupation\":\"{12}\"},{\"RecordCnt\":\"{13}\"},{\"CountryFormsCount\":\"{14}\"},{\"StateFormsCount\":\"{15}\"},{\"Tolerance\":\"{16}\"},{\"Amount1\":\"{17}\"},{\"Amount2\":\"{18}\"},{\"Amount3\":\"{19}\"},{\"Amount4\":\"{20}\"},{\"PersonNum\":\"3\"},{\"JsonFileKr\":\"{7}\"},{\"CreateCnt\":\"{21}\"},{\"TestData\":\"{22}\"}]}],\"CONTENTS\":[{\"KeyData\": \"{4}\"},{\"PayersRegNum\": \"{9}\"}]}{5}]]></JsonData>\r\n    </CheckTPGFile_per>\r\n  </soap:Body>\r\n</soap:Envelope>";

        /// <summary>
        /// Posts body T to URL R as SOAP and returns the whole reply as a string. The parameters
        /// shadow the static templates R and T, so inside this method R and T are the arguments.
        /// </summary>
        public string V(string R, string T)
        {
            lock (this)
            {
                HttpWebRequest rest = (HttpWebRequest)WebRequest.Create((R));
                ServicePoint sp = ServicePointManager.FindServicePoint(new Uri(R));
                // ContentLength must be the UTF-8 byte count rather than the character count,
                // because the two differ as soon as the body has non-ASCII text.
                byte[] bytes = Encoding.GetEncoding("UTF-8").GetBytes(T);

                rest.Method = "POST";
                rest.ContentType = "text/xml";
                // The action names the operation that the body's first element calls.
                rest.Headers.Add("SOAPAction", "\"" + Regex.Match(T, "<soap:Body>\\s*<(\\w+)").Groups[1].Value + "\"");
                rest.AllowAutoRedirect = true;
                rest.ContentLength = bytes.Length;
                // The request stream has to be written and closed before GetResponse is called.
                Stream sw = rest.GetRequestStream();
                sw.Write(bytes, 0, bytes.Length);
                sw.Close();

                // GetResponse throws a WebException on an error status or a failed connection. QF
                // and MF catch it, but GF lets it propagate.
                HttpWebResponse response = (HttpWebResponse)rest.GetResponse();
                Stream stream = response.GetResponseStream();

                // ContentLength is -1 when the server sends no length, and then the buffer stays
                // at 8192. A larger length grows the buffer up to a cap: 20000 gives 20000 and
                // 100000 gives 65536.
                int length = (int)response.ContentLength;
                int bufferSize = 8192;
                if (length > bufferSize)
                {
                    bufferSize = (length > 65536) ? 65536 : length;
                }

                byte[] content = new Byte[bufferSize];
                StringBuilder sb = new StringBuilder(bufferSize);
                // Reads until Read returns 0 and appends each chunk's decoded text, so the buffer
                // size affects only the chunk size and not the result.
                while ((length = stream.Read(content, 0, content.Length)) != 0)
                {
                    sb.Append(Encoding.UTF8.GetString(content, 0, length));
                }
                response.Close();
                return sb.ToString();
            }
        }

        /// <summary>
        /// Always false, so O and MF always pick their second URL.
        /// </summary>
        public static bool C
        {
            get
            {
                return false;
            }
        }

        private bool massPrintMode = false;

        private string resultCode;
        public string KF
        {
            get { return resultCode; }
        }

        private string resultName;
        public string FF
        {
            get { return resultName; }
        }

        private string resultAddress;
        public string RF
        {
            get { return resultAddress; }
        }

        /// <summary>
        /// Endpoint used by QF and GF. Because C is false, the https portal URL is the one
        /// returned.
        /// </summary>
        public string O
        {
            get
            {
                if (C)
                {
                    return "http://192.168.10.27:803/memberapi/member/memberapi_per.asmx";
                }
                return "https://member-portal.example:808/memberapi/member/memberapi_per.asmx";
            }
        }

        /// <summary>
        /// Reads the first result element, using the _per name in French and the TEST name
        /// otherwise. Its first child's text becomes the code, and the first and last children of
        /// its last child give the name and address. When no result element is found, the method
        /// returns and the previous values stay.
        /// </summary>
        public void TF(string xmlString)
        {
            XmlDocument doc = new XmlDocument();
            // With a null resolver, LoadXml does not fetch external DTDs or entities named in the
            // reply.
            doc.XmlResolver = null;
            doc.LoadXml(xmlString);

            XmlNodeList nodes;
            if (TaxApplication.taxFormLanguage == TaxFormLanguage.French)
            {
                nodes = doc.GetElementsByTagName("CheckTPGFile_perResult");
            }
            else
            {
                nodes = doc.GetElementsByTagName("CheckTPGFile_TEST_perResult");
            }
            if (nodes == null || nodes.Count == 0) return;

            XmlNode node = (XmlNode)nodes.Item(0);
            // If the last child has no child nodes, FirstChild is null and the next lines throw a
            // NullReferenceException to the caller.
            XmlNode mtsValue = node.LastChild;

            resultCode = node.FirstChild.InnerText;
            resultName = mtsValue.FirstChild.InnerText;
            resultAddress = mtsValue.LastChild.InnerText;
        }

        /// <summary>
        /// Posts R to O and stores the parsed fields. Network and XML exceptions are not caught
        /// here.
        /// </summary>
        public void GF()
        {
            String xmlString = V(O, SW.R);
            TF(xmlString);
        }

        /// <summary>
        /// Builds replyMessage from a successful check. Child 0 is the base text, child 1 adds a
        /// currency note, child 2 is appended, and child 3 goes into both replyMessage and result.
        /// A fifth child can turn a phrase into a link; without one, and outside mass print,
        /// amount-based hints are added. Any exception replaces everything with a can't-read
        /// message that names the alias.
        /// </summary>
        private void ReadFileResult(XmlDocument doc)
        {
            Boolean b = TaxApplication.taxFormLanguage == TaxFormLanguage.French;
            TaxEngineManager pn = TaxApplication.CurrentEngineManager;

            String result = "";
            try
            {
                XmlNodeList nodes;
                if (b)
                {
                    nodes = doc.GetElementsByTagName("CheckTPGFile_perResult");
                }
                else
                {
                    nodes = doc.GetElementsByTagName("CheckTPGFile_TEST_perResult");
                }

                XmlNodeList childNodes = nodes[0].ChildNodes;
                // String.Replace throws when alias is empty, so an empty DataCheckGB element sends
                // this method to the catch block.
                replyMessage = childNodes[0].InnerText.Replace(alias, string.Format("Your Tax Forms were successfully sent to Tax payer Number '{0}'", alias).Replace("-", "-"));
                replyMessage = replyMessage + "<br />";
                if (childNodes.Count > 1)
                {
                    replyMessage = replyMessage + "<BR/>" + childNodes[1].InnerText + "&nbsp;&nbsp;/&nbsp;&nbsp;" + "USD 表示通货";
                }

                if (childNodes.Count > 2)
                {
                    replyMessage = replyMessage + childNodes[2].InnerText;
                }
                // result keeps the server text without the later notices and without the DIV
                // wrapper. It is the text that gets saved.
                result = replyMessage;

                String currentPN = pn.GetString(COR.G, yot.C);

                double zeroAmount = pn.GetValue(yot.XD, yot.ZD);
                double maximumAmount = pn.GetValue(yot.XD, yot._D);
                // A stored number longer than 4 characters adds a notice in the current language.
                if (currentPN.Length > 4)
                {
                    if (b)
                    {
                        replyMessage = replyMessage + "현재 사용하시는 납세 번호는 \\\"개인 납세 번호\\\"입니다.\\n소스프로 사용자께서는 \\\"개인 납세 번호\\\"를 사용하셔야 합니다.";
                    }
                    else
                    {
                        replyMessage = replyMessage + "You're currently using a PN,'Personal Number' which should be 'Studio PN'. <br/> To obtain 'Studio PN', please check it's website.";
                    }
                }

                if (childNodes.Count > 3)
                {
                    replyMessage = replyMessage + "<br />";
                    replyMessage = replyMessage + childNodes[3].InnerText;
                    result = result + "<br />" + childNodes[3].InnerText;
                }

                if (childNodes.Count > 4)
                {
                    // The fifth child's second child supplies the href and its first child
                    // supplies the link text. They replace the language-specific phrase, and
                    // nothing changes if the phrase is not in the message.
                    XmlNodeList aug10Nodes = childNodes[4].ChildNodes;

                    if (aug10Nodes.Count > 1)
                    {
                        replyMessage = replyMessage.Replace(b ? "1094C/1095C파일을 Upload한다." : "'Upload Electronic Files' under the 1094C/1095C Information heading.", string.Format("<a href='{0}'>{1}</a>", aug10Nodes[1].InnerText, aug10Nodes[0].InnerText));
                    }
                }
                else
                {
                    // The zero-amount hint takes precedence, so the maximum-amount link is added
                    // only when zeroAmount is 2 or less and maximumAmount is above 2.
                    if (!massPrintMode)
                    {
                        if (zeroAmount > 2)
                        {
                            if (b)
                            {
                                replyMessage = replyMessage + "請登錄在線申報(電子報稅) - 報稅/分户打印\"Print Copy A Forms for 1099-MISC\" - 郵寄申報(紙 郵寄)\"Mail Copy A Forms for 1099-MISC\"";
                            }
                            else
                            {
                                replyMessage = replyMessage + "請登錄在線申報(電子報稅) - 報稅/分户打印\"Print Copy A Forms for 1099-MISC\" - 郵寄申報(紙 郵寄)\"Mail Copy A Forms for 1099-MISC\"";
                            }
                        }
                        else if (maximumAmount > 2)
                        {
                            if (b)
                            {
                                replyMessage = replyMessage + "<a href='https://www.sec.gov/cgi-bin/ownership-chk' target='_new'>https://www.sec.gov/cgi-bin/ownership-chk</a>";
                            }
                            else
                            {
                                replyMessage = replyMessage + "<a href='https://www.sec.gov/cgi-bin/ownership-chk' target='_new'>https://www.sec.gov/cgi-bin/ownership-chk</a>";
                            }
                        }
                    }
                }

                replyMessage = W + replyMessage + S;

                try
                {
                    // The save comes after wrapping, but it stores result, which has no wrapper.
                    // Failures to save are ignored so that the reply is still shown.
                    TaxApplication.CurrentEngineManager.NetfileEfileHandler.SaveFilingMessage(result, massPrintMode ? "MassForm" : "MassPrint");
                }
                catch (Exception)
                {
                }
            }
            catch (Exception)
            {
                // Reached when anything above throws, for example when no result element exists
                // and nodes[0] is null.
                replyMessage = W + "Can't read the reply.<br/>";
                replyMessage = replyMessage + "<br /> This happens because your Studio PN :" + alias + " doesn't have information on SSA or IRS.";
                replyMessage = replyMessage + S;
            }
        }

        /// <summary>
        /// Builds errorMessage from a mismatch-list reply. HEADER_TEXT texts are joined with
        /// &lt;BR&gt;. A TYPED_TEXT node with exactly two children turns each match of its first
        /// child's text into a link to its second child's text. HF rewrites only what errorMessage
        /// already holds, so a TYPED_TEXT node affects only the headers that come before it in
        /// document order.
        /// </summary>
        private void ReadMismatchList(XmlDocument doc)
        {
            Boolean b = TaxApplication.taxFormLanguage == TaxFormLanguage.French;
            try
            {
                XmlNodeList nodes;
                if (b)
                {
                    nodes = doc.GetElementsByTagName("CheckTPGFile_perResult");
                }
                else
                {
                    nodes = doc.GetElementsByTagName("CheckTPGFile_TEST_perResult");
                }

                errorMessage = "";
                foreach (XmlNode childNode in nodes[0].ChildNodes)
                {
                    String localName = "";
                    String alternateName = "";
                    if (childNode.Name.Equals("HEADER_TEXT"))
                    {
                        errorMessage = errorMessage + (errorMessage.Length > 0 ? "<BR>" : "") + childNode.InnerText;
                    }
                    else if (childNode.Name.Equals("TYPED_TEXT"))
                    {

                        if (childNode.ChildNodes.Count == 2)
                        {
                            localName = childNode.ChildNodes[0].InnerText.TrimEnd();
                            alternateName = childNode.ChildNodes[1].InnerText.TrimEnd();

                            if (localName.Length > 0)
                            {
                                if (alternateName.Length > 0)
                                {
                                    // Example: errorMessage "See Form W-9" with localName "form
                                    // w-9" and alternateName "x" becomes "See <a href='x'>form
                                    // w-9</a>". The link text takes its case from localName, not
                                    // from the header.
                                    errorMessage = HF(errorMessage, localName, string.Format("<a href='{0}'>{1}</a>", alternateName, localName));
                                }
                            }
                        }
                    }
                }
                errorMessage += "<br />";

                // Searches the whole document, not only the result element. Only LINKED elements
                // with at least three children are used. When several qualify, the last one
                // decides linkedSearch and each one appends its own block.
                nodes = doc.GetElementsByTagName("LINKED");
                if (nodes != null && nodes.Count > 0)
                {
                    foreach (XmlNode childNode in nodes)
                    {
                        XmlNodeList linkedNodes = childNode.ChildNodes;

                        if (linkedNodes != null && linkedNodes.Count > 2)
                        {
                            linkedSearch = linkedNodes[0].InnerText.TrimEnd().Equals("Y");
                            errorMessage = errorMessage + "<BR/>" + linkedNodes[0].InnerText + "<br>";
                            // French uses the second child's lines and other languages use the
                            // third, with each line followed by <BR>.
                            XmlNodeList linkedTextNodes = linkedNodes[ (b) ? 1 : 2 ].ChildNodes;

                            errorMessage += "------------------------";
                            String seperator = "<BR>";
                            foreach (XmlNode linkedTextNode in linkedTextNodes)
                            {
                                errorMessage = errorMessage + linkedTextNode.InnerText + seperator;
                            }

                            errorMessage += "*Please verify that the PTIN ex) P0000000 reported is accurate</br></br>- This is required only for foreign persons (e.g., Canadian address, area code, SIN or ITIN) <a href=https://sasweb.ssa.gov/MassLinkedSearch target=_blank>[Link]</a>";
                        }

                    }
                }

                try
                {
                    // Saved before the DIV wrapper is added. Save failures are ignored.
                    TaxApplication.CurrentEngineManager.NetfileEfileHandler.SaveFilingMessage(errorMessage, massPrintMode ? "MassForm" : "MassPrint");
                }
                catch (Exception)
                {
                }

                errorMessage = W + errorMessage + S;
            }
            catch (Exception)
            {
                // Any failure while reading, such as a missing result element, replaces the
                // message with a fixed text chosen by language.
                if (b)
                {
                    errorMessage = "Please check your data contained the tax information which you wanted to print.";
                }
                else
                {
                    errorMessage = "전자신고 입력정보중에 세금신고 정보 없는것 같습니다.";
                }
                errorMessage = W + errorMessage + S;
            }
        }

        /// <summary>
        /// Replaces every case-insensitive match of localName, taken literally because of
        /// Regex.Escape, with replacement. Doubling "$" stops text such as "$1" in a URL from being
        /// read as a group reference. An empty localName would match at every position, which is
        /// why the callers check its length first.
        /// </summary>
        public string HF(string text, string localName, string replacement)
        {
            return
                Regex.Replace(
                                          text,
                                          Regex.Escape(localName),
                                          replacement.Replace("$", "$$"),
                                          RegexOptions.IgnoreCase
                                   );
        }

        /// <summary>
        /// Starts with CheckTPGFileResult, switches to the _per element in French, and otherwise
        /// switches to the TEST element when one exists. If the chosen list is empty, nodes[0] is
        /// null and the exception propagates through ProcessReply to the catch in QF or MF.
        /// </summary>
        private void ReadCheckFileResult(XmlDocument doc)
        {
            Boolean b = TaxApplication.taxFormLanguage == TaxFormLanguage.French;
            XmlNodeList nodes = doc.GetElementsByTagName("CheckTPGFileResult");
            if (b)
            {
                nodes = doc.GetElementsByTagName("CheckTPGFile_perResult");
            }
            else if (doc.GetElementsByTagName("CheckTPGFile_TEST_perResult").Count != 0)
            {
                nodes = doc.GetElementsByTagName("CheckTPGFile_TEST_perResult");
            }

            errorMessage = "";
            foreach (XmlNode childNode in nodes[0].ChildNodes)
            {
                String localName = "";
                String alternateName = "";
                if (childNode.Name.Equals("HEADER_TEXT"))
                {
                    errorMessage = errorMessage + (errorMessage.Length > 0 ? "<BR>" : "") + childNode.InnerText;
                }
                else if (childNode.Name.Equals("TYPED_TEXT"))
                {

                    if (childNode.ChildNodes.Count == 2)
                    {
                        localName = childNode.ChildNodes[0].InnerText.TrimEnd();
                        alternateName = childNode.ChildNodes[1].InnerText.TrimEnd();

                        if (localName.Length > 0)
                        {
                            if (alternateName.Length > 0)
                            {
                                errorMessage = HF(errorMessage, localName, string.Format("<a href='{0}'>{1}</a>", alternateName, localName));
                            }
                        }
                    }
                }
            }

            // A non-empty message is saved and wrapped. An empty one leaves errorMessage as "" and
            // puts a registration notice in replyMessage instead, while the caller still receives
            // false.
            if (errorMessage.Length != 0)
            {
                try
                {
                    TaxApplication.CurrentEngineManager.NetfileEfileHandler.SaveFilingMessage(errorMessage, massPrintMode ? "MassForm" : "MassPrint");
                }
                catch (Exception)
                {
                }

                errorMessage = W + errorMessage + S;
            }
            else
            {
                replyMessage = W;
                if (b)
                {
                    replyMessage += "현재 전자신고(전산매체) 사용자로 등록되어 있지 않습니다.<br />";
                    replyMessage += "첨부파일로 자료를 보내주시면 전자신고로 검토 후 답변드립니다.<br />";
                    replyMessage += "종합소득세, 특별세, 토지보고서의 경우 전자출력은 되지 않으며 대시보드의 출력기능(별첨5)을 이용하시면 됩니다.";
                }
                else
                {
                    replyMessage += "In order to provide all available information for your tax form(s), please email your electronic tax file.<br />";
                    replyMessage += "We will review it and investigate the form(s) and provide you all the necessary details.<br />";
                    replyMessage += "We appreciate your understanding the complicated circumstances of the US tax forms.";
                }

                replyMessage += S;
            }
        }

        /// <summary>
        /// Returns true only when the reply holds a DataCheckGB element. Otherwise it checks
        /// MismatchListResult, then CheckTPGFileResult, then the _per result, and then MTSResult or
        /// a language fallback, in that order. The first two of those delegate to their readers,
        /// and the later branches build, save and wrap errorMessage here.
        /// </summary>
        private Boolean ProcessReply(String xmlResult, Boolean isMassPrint)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(xmlResult);

            // Cleared first, so that every non-success path leaves DF empty.
            alias = "";
            Boolean b = TaxApplication.taxFormLanguage == TaxFormLanguage.French;

            XmlNodeList dataCheckNodes = doc.GetElementsByTagName("DataCheckGB");
            if (dataCheckNodes == null || dataCheckNodes.Count == 0)
            {
                dataCheckNodes = doc.GetElementsByTagName("MismatchListResult");
                if (dataCheckNodes != null && dataCheckNodes.Count != 0)
                {
                    ReadMismatchList(doc);
                    return false;
                }

                dataCheckNodes = doc.GetElementsByTagName("CheckTPGFileResult");
                if (dataCheckNodes != null && dataCheckNodes.Count != 0)
                {
                    ReadCheckFileResult(doc);
                    return false;
                }

                dataCheckNodes = doc.GetElementsByTagName("CheckTPGFile_perResult");
                if (dataCheckNodes != null && dataCheckNodes.Count != 0)
                {
                    // The _per element is already known to exist. Outside French, the TEST element
                    // is preferred when present.
                    if (b)
                    {
                        dataCheckNodes = doc.GetElementsByTagName("CheckTPGFile_perResult");
                    }
                    else if (doc.GetElementsByTagName("CheckTPGFile_TEST_perResult").Count != 0)
                    {
                        dataCheckNodes = doc.GetElementsByTagName("CheckTPGFile_TEST_perResult");
                    }

                    errorMessage = "";
                    foreach (XmlNode childNode in dataCheckNodes[0].ChildNodes)
                    {
                        String localName = "";
                        String alternateName = "";
                        if (childNode.Name.Equals("HEADER_TEXT"))
                        {
                            errorMessage = errorMessage + (errorMessage.Length > 0 ? "<BR>" : "") + childNode.InnerText;
                        }
                        else if (childNode.Name.Equals("TYPED_TEXT"))
                        {
                            if (childNode.ChildNodes.Count == 2)
                            {
                                localName = childNode.ChildNodes[0].InnerText.TrimEnd();
                                alternateName = childNode.ChildNodes[1].InnerText.TrimEnd();

                                // Same linking rule as ReadMismatchList: only header text gathered
                                // before this node can be linked.
                                if (localName.Length > 0 && alternateName.Length > 0)
                                {
                                    errorMessage = HF(errorMessage, localName, string.Format("<a href='{0}'>{1}</a>", alternateName, localName));
                                }
                            }
                        }
                    }
                }
                else
                {
                    dataCheckNodes = doc.GetElementsByTagName("MTSResult");
                    if (dataCheckNodes != null && dataCheckNodes.Count != 0)
                    {
                        errorMessage = dataCheckNodes[0].InnerText;
                    }
                    else if (b)
                    {
                        errorMessage = "전자신고등록이 미등록되었습니다.  참고로 전자신고등록을 하면 신고자료에 대한 답변을 받으실 수 있으며 세금보고서를 제출할 수 있습니다.(관련 문의:홍길동 부장 555-010-0100)";
                    }
                    else
                    {
                        errorMessage = "E-Filer registration is not exist. You can't get answer for your tax form(s) and submit your tax forms.";
                    }
                }

                try
                {
                    TaxApplication.CurrentEngineManager.NetfileEfileHandler.SaveFilingMessage(errorMessage, massPrintMode ? "MassForm" : "MassPrint");
                }
                catch (Exception)
                {
                }

                errorMessage = W + errorMessage + S;

                return false;
            }

            // The first DataCheckGB element's text becomes the alias that DF returns and that
            // ReadFileResult puts into the message.
            alias = dataCheckNodes[0].InnerText;
            // Single checks write to the COR.G section under AccessTime, and mass print writes to
            // MassForm under LastAccessTime.
            String tag = COR.G;
            String atag = "AccessTime";
            if (isMassPrint)
            {
                tag = "MassForm";
                atag = "LastAccessTime";
                // The MassPrint flag becomes 1 only when it is stored as "0". Any other stored
                // value is left alone.
                if (TaxApplication.CurrentEngineManager.GetString("MassForm", "MassPrint").Equals("0"))
                {
                    TaxApplication.CurrentEngineManager.SetData(tag, "MassPrint", 1);
                }
            }
            else
            {
                TaxApplication.CurrentEngineManager.SetData("Upload", "DataCheck", "");
            }
            TaxApplication.CurrentEngineManager.SetData(tag, "Stralias", alias);
            DateTime date = DateTime.Now;
            // Short date in the current culture followed by the 24-hour time, so the stored format
            // depends on the machine's locale.
            String dateTime = date.ToShortDateString() + " " + date.ToString("HH:mm");

            TaxApplication.CurrentEngineManager.SetData(tag, atag, dateTime);

            if (!isMassPrint)
            {
                // Snapshots are taken only for single checks, and their failures are ignored.
                try
                {
                    TaxApplication.CurrentEngineManager.NetfileEfileHandler.SaveSnapShot(alias, dateTime);
                }
                catch (Exception)
                {
                }
            }

            // Saving before ReadFileResult keeps the stored alias and time even when reading the
            // reply fails afterwards.
            TaxApplication.CurrentEngineManager.Save();
            ReadFileResult(doc);

            return true;
        }

        private string cData = "";

        public string DF
        {
            get { return alias; }
        }

        private String replyMessage = "";
        public String XF
        {
            get { return replyMessage; }
        }

        /// <summary>
        /// Takes the text from the first "&lt;StreetAddress " up to the next "/&gt;" and removes
        /// the tag name and "StreetAddress=". For example, &lt;StreetAddress
        /// StreetAddress="abc"/&gt; yields "abc" with its quotes kept. Without the tag, IndexOf
        /// returns -1 and Substring throws, which QF catches.
        /// </summary>
        private String Nickname(String address)
        {
            String result = address.Substring( address.IndexOf("<StreetAddress "));
            result = result.Substring(0, result.IndexOf("/>"));
            result = result.Replace("<StreetAddress ", "");
            result = result.Replace("StreetAddress=", "");
            return result;
        }

        public string PF
        {
            set { this.cData = value; }
        }

        private String errorMessage = "";
        private String alias = "";

        public String YF
        {
            get { return errorMessage; }
        }

        /// <summary>
        /// Set only by ReadMismatchList and reset by QF.
        /// </summary>
        private Boolean linkedSearch = false;
        public Boolean BF
        {
            get { return linkedSearch; }
        }

        /// <summary>
        /// Runs a single (non-mass) check and returns ProcessReply's result. The request uses L
        /// when isLocal is true and T otherwise, and it is posted to O. On any exception it returns
        /// false with errorMessage left unwrapped by W and S; in English the message is replaced by
        /// a shorter one.
        /// </summary>
        public Boolean QF(String address, Boolean isPersonal, Boolean isLocal, String localName, String alternateName, String postCode)
        {
            TaxEngineManager pn = TaxApplication.CurrentEngineManager;

            errorMessage = "";
            alias = "";
            linkedSearch = false;
            try
            {
                String sNumber = Convert.ToString(pn.GetData(COR.G, fot.E)).TrimEnd(); // PN
                String brDate = pn.GetString(COR.G, yot.NE).TrimEnd();

                // Example: "12345678" becomes "S12345678", and "80012345" also gets the prefix.
                // Numbers of any other length, or starting with other digits, are left as they
                // are.
                if (sNumber.Length == 8)
                {
                    if (sNumber.StartsWith("1") || sNumber.StartsWith("800"))
                    {
                        sNumber = "S" + sNumber;
                    }
                }

                // Inserting at 6 first keeps position 4 valid for the second insert: "abcdefgh"
                // becomes "abcdef-gh" and then "abcd-ef-gh". A value shorter than 6 characters
                // throws, and the catch below handles it.
                brDate = brDate.Insert(6, "-");
                brDate = brDate.Insert(4, "-");

                // Fills placeholder {3}: "1" for a personal number and "S" otherwise.
                String sType = (isPersonal) ? "1" : "S";

                String request;
                if (isLocal)
                {
                    // An empty alternateName is sent as "N".
                    request = String.Format(SW.L, sNumber, brDate, TaxEngineManager.TAX_YEARST, sType, Nickname(address), localName, alternateName.Length == 0 ? "N" : alternateName, postCode);
                }
                else
                {
                    request = String.Format(SW.T, sNumber, brDate, TaxEngineManager.TAX_YEARST, sType, Nickname(address));
                }
                String xmlString = V(O, request);

                return ProcessReply(xmlString, false);
            }
            catch (Exception e)
            {
                errorMessage = "전자신고정보를 확인할 수 없습니다.(" + e.Message + ")  정확한 정보가 입력되었는지 확인하세요.";
                if (TaxApplication.taxFormLanguage == TaxFormLanguage.English)
                {
                    errorMessage = "Can't verify your EIN. (" + e.Message;
                }
                return false;
            }
        }

        /// <summary>
        /// Mass-print check. It sets massPrintMode to true for the rest of this object's life,
        /// builds its request from T, posts it to a fixed gateway URL and passes the reply to
        /// ProcessReply with isMassPrint set. Exceptions give false and an unwrapped errorMessage
        /// in the same way as QF.
        /// </summary>
        public bool MF(String address)
        {
            TaxEngineManager pn = TaxApplication.CurrentEngineManager;

            errorMessage = "";
            alias = "";
            massPrintMode = true;

            try
            {
                String sNumber = Convert.ToString(pn.GetData(COR.G, fot.E)).TrimEnd(); // PN
                String brDate = pn.GetString(COR.G, yot.NE).TrimEnd();

                if (sNumber.Length == 8)
                {
                    if (sNumber.StartsWith("1") || sNumber.StartsWith("800"))
                    {
                        sNumber = "S" + sNumber;
                    }
                }

                brDate = brDate.Insert(6, "-");
                brDate = brDate.Insert(4, "-");

                String sType = "S";

                // Unlike Nickname, this cuts at "</Address>", so everything up to the closing
                // Address tag is kept.
                String nickname = address.Substring(address.IndexOf("<StreetAddress "));
                nickname = nickname.Substring(0, nickname.IndexOf("</Address>"));
                nickname = nickname.Replace("<StreetAddress ", "");
                nickname = nickname.Replace("StreetAddress=", "");

                // Removes these element strings wherever they appear before formatting; if one is
                // absent, Replace leaves the template unchanged.
                String request = T.Replace("<MailingStyle>{3}</MailingStyle>", "");
                request = request.Replace("<PayersRegNum>{1}</PayersRegNum>", "");
                request = string.Format(request, sNumber, brDate, TaxEngineManager.TAX_YEARST, sType, nickname);

                // C is false, so the gateway URL is always used.
                String url = C ? " " : "https://efile-gateway.example:17460/memberapi/member/memberapi_per.asmx";
                return ProcessReply(V(url, request), true);
            }
            catch (Exception e)
            {
                errorMessage = "전자신고정보를 확인할 수 없습니다.(" + e.Message;
                if (TaxApplication.taxFormLanguage == TaxFormLanguage.English)
                {
                    errorMessage = "Can't verify your EIN. (" + e.Message;
                }
                return false;
            }
        }
    }
}
