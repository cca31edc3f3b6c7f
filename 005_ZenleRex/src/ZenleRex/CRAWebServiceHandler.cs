using System;
using System.Net;
using System.IO;
using System.Xml;
using System.Security;
using ZenleRex;
using ZenleRex.TaxEngine;
using ZenleRex.TaxEngine2018;

namespace ZenleRex
{


	public class CRAWebServiceHandler
	{		  
        // Webservice Handler completed eventhandler
        public delegate void TasKCompletedEventHandler(CRAWebServiceHandler sender);
        public event TasKCompletedEventHandler TasKCompleted;

        // Task Exception Event         
        public delegate void TaskExceptionEventHandler(String exception);
        public event TaskExceptionEventHandler TaskException;

        public static string TermsAndConditionsRequest =
           @"<soap12:Envelope xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" xmlns:soap12=""http://www.w3.org/2003/05/soap-envelope"">" +
           @"<soap12:Body>" +
           @"<tncResults xmlns=""https://www.irisws01.com/x10/netfile""/>" +
           @"</soap12:Body>" +
           @"</soap12:Envelope>";

        public static string FileReturnRequest =
            @"<soap12:Envelope xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" xmlns:soap12=""http://www.w3.org/2003/05/soap-envelope"">" +
            @"<soap12:Body>" +
            @"<fileReturn xmlns=""https://www.irisws01.com/x10/netfile"">" +
            @"<soc_sec_number>{0}</soc_sec_number>" +
            @"<postal_code>{1}</postal_code>" +
            @"<tax_year>{2}</tax_year>" +
            @"<balance_due_ind>{3}</balance_due_ind>" +
            @"<return_data>{4}</return_data>" + 
            @"</fileReturn>" +
            @"</soap12:Body>" +
            "</soap12:Envelope>";

        public static string FileReturnRequestFirstTimeFiler =

            @"<soap12:Envelope xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" xmlns:soap12=""http://www.w3.org/2003/05/soap-envelope"">" +
             @"<soap12:Body>" +
                @"<fileReturn xmlns=""https://www.irisws01.com/x10/netfile"">" +
                    @"<soc_sec_number>{0}</soc_sec_number>" +
                    @"<postal_code>{1}</postal_code>" +
                    @"<tax_year>{2}</tax_year>" +
                    @"<balance_due_ind>{3}</balance_due_ind>" +
                    @"<return_data>{4}</return_data>" + 
                    @"<fname>{5}</fname>" +
                    @"<sname>{6}</sname>" +
                    @"<lname>{7}</lname>" +
                @"</fileReturn>" +
              @"</soap12:Body>" +
             @"</soap12:Envelope>";
       

        public static string HTMLmessageHeader = "<!DOCTYPE html PUBLIC \"-//W3C//DTD HTML 3.2//EN\">" +
            "<html><head><META http-equiv=\"Content-Type\" content=\"text/html; charset=UTF-8\">"+
            "<style>li { list-style-type: disc; margin-left: 15px; margin-bottom:6px;} th { text-align:left; padding-right:3px; vertical-align:top;} td { text-align:left; vertical-align:top;}</style>"+
            "</head><body><p>";

        public static string HTMLmessageTail = "</p></body></html>";


        #region ActionSubmit ac=Submit

        // Settings (ApplicationStorage) that point the NETFILE and T1135 services elsewhere.
        public const string NetfileServerSetting = "NetfileServer";
        public const string T1135ServerSetting = "T1135Server";

        public String Server
        {
            get
            {
                string server = ApplicationStorage.GetProperty(NetfileServerSetting);
                if (!String.IsNullOrEmpty(server)) return server;
                if (IsForCRAEnabled) return "https://www.netfile.gc.ca/cgi-bin/netfile";
                return "https://netfiletest.cra-arc.gc.ca/cgi-bin/netfile";
            }
        }

        #endregion ActionSubmit ac=Submit

        #region ActionTaxReceipt ac=TaxReceipt
        public static bool IsForCRAEnabled
        {
            get
            {
                return ApplicationStorage.IsForCRAEnabled;
            }
        }
        #endregion ActionTaxReceipt ac=TaxReceipt

        public CRAWebServiceHandler()
        {
            try
            {
                if (!TaxFormProcessor.IsMAC){
                    if (TaxEngine.TaxApplication.IsWinVista()){ 
                        ServicePointManager.SecurityProtocol =  SecurityProtocolType.Tls;
                    }else{
                        ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12 | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls;
                    }
                }
                

                fT1135message = false;	// initialize to false
            }catch(Exception ex){}
        }

        // this method sends the request to CRA via webtransmit
        #region SendSOAPContent(string server, string content)
        public String SendSOAPContent(String server, String content)
        {
            lock (this)
            { // begin lock
                HttpWebRequest req =
                    (HttpWebRequest)WebRequest.Create(server);

                var sp = ServicePointManager.FindServicePoint(new Uri(server));
                byte[] by = System.Text.Encoding.GetEncoding("UTF-8").GetBytes(content);
                req.Method = "POST";
                req.ContentType = "text/xml;charset=utf-8";
                req.Headers.Add("soapAction", "https://www.irisws01.com/x10/netfile");
                req.AllowAutoRedirect = true;
                req.ContentLength = by.Length;

                Stream rs = req.GetRequestStream();
                rs.Write(by, 0, by.Length);
                rs.Close();

                HttpWebResponse resp = (HttpWebResponse)req.GetResponse();
                Stream sr = resp.GetResponseStream();
                // Process response
                int bytes = (int)resp.ContentLength;
                int bufferSize = 8192; // default size used by framework


                if (bytes > bufferSize)
                    bufferSize = (bytes > 65536) ? 65536 : bytes;
                byte[] bpb = new byte[bufferSize];
                System.Text.StringBuilder sb = new System.Text.StringBuilder(bufferSize);

                while ((bytes = sr.Read(bpb, 0, bpb.Length)) != 0)
                    sb.Append(System.Text.Encoding.UTF8.GetString(bpb, 0, bytes));
                resp.Close();


                return sb.ToString();
            }
        }
        #endregion SendSOAPContent(string server, string content)


        #region ActionTermsAndConditions ac=TermsAndConditions

        bool fT1135message = false;
        String tc_label;
        String tc_link_title;
        String tc_link_http;
        String confirmation = "";
        String CRA_Message = "";
        String exceptionMessage = "";
        String _taxFileName = "";

        #endregion

        // Labels for Status information
        public String TermAndConditionLabel { get { return tc_label; } }
        public String TermAndConditionLinkTitle { get { return tc_link_title; } }
        public String TermAndConditionLinkHTTP { get { return tc_link_http; } }




   
        public void TermsAndConditionsStream(String xmlStream)
        {
            // Create a new XmlDocument
            XmlDocument xmlResult = new XmlDocument();
            xmlResult.XmlResolver = null;
            xmlResult.LoadXml(xmlStream);
       
            XmlNodeList nodeList;
            if (TaxApplication.taxFormLanguage == TaxFormLanguage.ENGLISH)
                nodeList = xmlResult.GetElementsByTagName("popup_levels_en");
            else
                nodeList = xmlResult.GetElementsByTagName("popup_levels_fr");
            if( nodeList == null || nodeList.Count == 0) return; //  gaurad therefore, if no levels node, then don't parse term and condition results
            XmlNode child = nodeList.Item(0);
            XmlNode leaf  = child.LastChild;
            tc_label = child.FirstChild.InnerText;
            tc_link_title = leaf.FirstChild.InnerText;
            tc_link_http = leaf.LastChild.InnerText;
        }


        public void RequestTermAndCondition()
        {
            TermsAndConditionsStream(SendSOAPContent(Server, TermsAndConditionsRequest));
        }

        // process the fileReturn reply.
        private void ProcessFileReturnReply(XmlDocument xmlResult)
        {
            bool en_lang = (TaxApplication.taxFormLanguage == TaxFormLanguage.ENGLISH);

            TaxEngineManager em = TaxApplication.CurrentEngineManager;
            try
            {
                String temp5 = "";
                XmlNodeList nodes;
                if (en_lang)
                    nodes = xmlResult.GetElementsByTagName("popup_levels_en");
                else
                    nodes = xmlResult.GetElementsByTagName("popup_levels_fr");
                XmlNodeList children = nodes[0].ChildNodes;
                CRA_Message = children[0].InnerText.Replace(confirmation, string.Format("<a href=\"{0}\">{0}</a>", confirmation).Replace("&", "&amp;amp;"));
                CRA_Message += @"<br/>";
                if (children.Count > 1)
                {            // add some break between each elements
                    CRA_Message = CRA_Message + @"<br/>" + children[1].InnerText + @"<br/>";
                }
                if (children.Count > 2)
                {
                    CRA_Message += children[2].InnerText;
                }


                temp5 = CRA_Message;

                String result = em.GetString(TaxEngine.TaxEngineManager.NETFILE_SUBMIT_SECTION, "result");
                double balanceOwingValue = em.GetValue("calfinal", "BalOwingDb");
                double refundValue = em.GetValue("calfinal", "RefundCr");
                if (result.Length > 4)
                {
                    if (en_lang)
                        CRA_Message += "<img src='ontaxdirect/relevel0.PNG' src='netfile/levels0.PNG' height='29' width='70'>";
                    else
                        CRA_Message += "<img src='ontaxdirect/levelsfr0.PNG' src='netfile/levelsfr0.PNG' height='29' width='70'> ";
                }

                if (children.Count > 3)
                {
                    CRA_Message += @"<br/>";
                    CRA_Message += children[3].InnerText;
                    temp5 = temp5 + @"<br/>" + children[3].InnerText;
                }

                if (children.Count > 4)
                { // this is the assurance tag
                    XmlNodeList assure = children[4].ChildNodes;
                    if (assure.Count > 1)
                    {
                        CRA_Message = CRA_Message.Replace(en_lang ? "Assurance_tag" : "Assurance_tag_french",
                            string.Format("<a href=\"{0}\">{1}</a>", assure[1].InnerText, assure[0].InnerText));
                    }
                }
                else if (!fT1135message)
                {
                    if (refundValue > 2)
                    {
                        if (en_lang)
                            CRA_Message += "<script language='JavaScript' type='text/javascript'> function issueThree(k){ alert(k +'\\nIssue number 3: You responded \"No\" to the direct deposit question.\\n\\nDid you know you can also tell your client how they will receive their refund by choosing a cheque option? To adjust this, right click the form and select Edit Direct Deposit Infomation to open the Edit Direct Deposit dialog box." +
                                "If your client does not have a bank account to receive the direct deposit choose the Send Cheque option. Once you have chosen an option the Direct Deposit box will no longer display in the Taxform.')}";
                        else
                            CRA_Message += "<script language='JavaScript' type='text/javascript'> function issueThree(k){ alert(k +' Numro d'enjeu 3: Vous avez rpondu \"Non \"  la question du dpt direct.**Savez-vous que vous pouvez galement dire  votre cliente comment vous recevrez votre rembourssement en choisissant une option de chque? Pour ajuster cela, cliquez  droite sur le formulaire et slectionnez Modifier les renseignements sur le virement des fonds pour ouvrir la bote de dialogue Editier le virement des fonds. Si votre fait pas dcaisse bancaire pour recevoir le virement des fonds choissez l'option qui envoit le chque. Une fois que vous choississez une option, la bote de dialogue pour le virement des fonds ne montrera plus dans le Taxform-Remboursement.')}";
                    }
                    else if (balanceOwingValue > 2)
                    {
                        if (en_lang)
                            CRA_Message += "<div align='left'>Please submit payment as soon as possible. When submitting your personal cheque please write Client Last Name, Client First Name and Client Social Insurance Number on the lower left corner of the cheque. Also please ensure all banking information is noted on cheque. For your convenience, in Taxcycle 2011, we produce a pre- filled voucher included with your 1040 form. For more information please visit our <a href=\"http://cra-arc.gc.ca/tx/bsnss/tpcs/twscrws/tps-twv-eng.html?_ga=1.118747318.1352475427.1427392686\" target=\"_blank\"> How to File web page.</a> if I we receive no response from you within 30 days, I will consider the return still active. Should you be selected for verification CRA may ask you for the necessary source documentation, receipts, as well as contact your client therefore please retain all source documents, including your Netfile confirmation and a copy of client T183 form for a period as required by law. If your client selects EFP at the end of CRA processing you will be asked to provide CRA with 6 post-dated cheques (CRA cashes the cheques on the 15th of each month) unless your client is already a member of EFP.";
                        else
                            CRA_Message += "<div align='left'>S'il vous plait  effectuer le paiement ds que possible. Lorsque vous voulez effectuer le paiement par un chque personnel, vous devez indiquer le Nom de famille du client, Prnom du client, Numro d'assurance sociale du client sur le bas-gauche de votre chque. Aussi, S'il vous plait vous assurez que vous avez enregistr l'information Banque sur le chque. Pour votre convenience, dans la version 2011 de Taxcycle, un chque pr-rempli est produit en mme temps que le T1. Pour plus d'informations, svp  visitez la page web de Comment Dclarer ..Si nous ne recevons pas de rponse dans les 30 jours, nous considrerons la dclaration comme valide. Dans l'ventualit o votre dclaration soit Cibls pour vrification, l'ARC pourrais demander que vous fournissiez les quittances ncessaires, relevs, ainsi que contacter votre cliente, ainsi choisissez conserver les documents d'origine, y compris votre confirmation Netfile et copie du formulaire T183 du client.S'il vous plait notez que notre adresse numrique vous permet de soumettre votre paiement depuis votreinstitution de votre banque ou CUAC.PVous pouvez galement remettre votre paiement  votre banque ou CUAC via les directives de paiement comme suit: Receveur gnral du Canada Banque de Montral Numro de compte: 5000081 Institution financire No.: 001 (001 code pour toutes les banques et CUAC) Numro de transit: 05001Veuillez noter: si vous choississez payer  partir de votre propre succursale bancaire ou de l'Union de crdit, qui est accessible en ligne, vous aurez besoin d'crire \"Receveur gnral du Canada \" dans le bloc Destinataire, Facture Client est votre SIN, Vous devez soumettre votre paiement du sixime dix-huitime jour avant la date indique sur votre relev de compte.</div>";
                    }
                }

                CRA_Message = HTMLmessageHeader + CRA_Message + HTMLmessageTail;
                try
                {
                    TaxApplication.CurrentEngineManager.NetfileEfileHandler.SaveFilingMessage(temp5, fT1135message ? TaxEngine.TaxEngineManager.T1135_SECTION : TaxEngine.TaxEngineManager.NETFILE_SUBMIT_SECTION);
                }
                catch (Exception) { }
            }
            catch (Exception)
            {
                CRA_Message = HTMLmessageHeader + "<message>Your client provided an incorrect first name field.<br>Please return to correct the first name field to include the first two letters of its first name (up to a maximum of 20 characters).</message>";
                CRA_Message = CRA_Message + "<br/>" + confirmation + "<br/>";
                CRA_Message += HTMLmessageTail;
            }
        }

        private void processT1135ReplyError16(XmlDocument xmlResult)
        {
            bool en_lang = (TaxApplication.taxFormLanguage == TaxFormLanguage.ENGLISH);
            try
            {
                XmlNodeList nodes;
                if (en_lang)
                    nodes = xmlResult.GetElementsByTagName("popup_levels_en");
                else
                    nodes = xmlResult.GetElementsByTagName("popup_levels_fr");
                exceptionMessage = "";

                foreach (XmlNode node in nodes[0].ChildNodes)
                {
                    String attr = "";
                    String value = "";

                    if (node.Name.Equals("levelx"))
                        exceptionMessage = exceptionMessage + (exceptionMessage.Length > 0 ? "<br>" : "") + node.InnerText;
                    else if (node.Name.Equals("attr")) // replace contents only if there is an attribute
                    {
                        if (node.ChildNodes.Count == 2)
                        {
                            attr = node.ChildNodes[0].InnerText.TrimEnd();
                            value = node.ChildNodes[1].InnerText.TrimEnd();
                            if (attr.Length > 0 && value.Length > 0)
                                exceptionMessage = exceptionMessage.Replace(attr, "<a href=\"" + value + "\">" + attr + "</a>");
                        }
                    }
                }
                exceptionMessage += "<br/>";

                nodes = xmlResult.GetElementsByTagName("error");
                if (nodes != null && nodes.Count > 0)
                {
                    foreach (XmlNode error in nodes)
                    {
                        XmlNodeList details = error.ChildNodes;
                        if (details != null && details.Count > 2)
                        {
                            _isError16 = details[0].InnerText.TrimEnd().Equals("16");
                            exceptionMessage = exceptionMessage + "<br/>" + details[0].InnerText + "<br/>";
                            XmlNodeList lines = details[en_lang ? 1 : 2].ChildNodes;
                            exceptionMessage += "<p>";
                            String separator = "<br>";
                            foreach (XmlNode line in lines)
                                exceptionMessage = exceptionMessage + line.InnerText + separator;
                            exceptionMessage += "</p>";
                        }
                    }
                }

                try
                {
                    TaxApplication.CurrentEngineManager.NetfileEfileHandler.SaveFilingMessage(exceptionMessage, fT1135message ? TaxEngine.TaxEngineManager.T1135_SECTION : TaxEngine.TaxEngineManager.NETFILE_SUBMIT_SECTION);
                }
                catch (Exception) { }

                exceptionMessage = HTMLmessageHeader + exceptionMessage + HTMLmessageTail;
            }
            catch (Exception)
            {
                if (en_lang)
                    exceptionMessage = "Unable to process the reply received from CRA. Please try again.";
                else
                    exceptionMessage = "Impossible de traiter la réponse reçue de l'ARC. Veuillez réessayer.";
                exceptionMessage = HTMLmessageHeader + exceptionMessage + HTMLmessageTail;
            }
        }

        private void ProcessDirectSOAPReply(XmlDocument xmlResult)
        {
            bool en_lang = (TaxApplication.taxFormLanguage == TaxFormLanguage.ENGLISH);
            XmlNodeList nodes;
            if (en_lang)
                nodes = xmlResult.GetElementsByTagName("popup_levels_en");
            else
                nodes = xmlResult.GetElementsByTagName("popup_levels_fr");
            exceptionMessage = "";

            foreach (XmlNode node in nodes[0].ChildNodes)
            {
                String attr = "";
                String value = "";

                if (node.Name.Equals("levelx"))
                    exceptionMessage = exceptionMessage + (exceptionMessage.Length > 0 ? "<br>" : "") + node.InnerText;
                else if (node.Name.Equals("attr")) // replace contents only if there is an attribute
                {
                    if (node.ChildNodes.Count == 2)
                    {
                        attr = node.ChildNodes[0].InnerText.TrimEnd();
                        value = node.ChildNodes[1].InnerText.TrimEnd();
                        if (attr.Length > 0 && value.Length > 0)
                            exceptionMessage = exceptionMessage.Replace(attr, "<a href=\"" + value + "\">" + attr + "</a>");
                    }
                }
            }

            if (exceptionMessage.Length != 0)
            {
                try
                {
                    TaxApplication.CurrentEngineManager.NetfileEfileHandler.SaveFilingMessage(exceptionMessage, fT1135message ? TaxEngine.TaxEngineManager.T1135_SECTION : TaxEngine.TaxEngineManager.NETFILE_SUBMIT_SECTION);
                }
                catch (Exception) { }

                exceptionMessage = HTMLmessageHeader + exceptionMessage + HTMLmessageTail;
                return;
            }

            CRA_Message = HTMLmessageHeader;
            if (en_lang)
            {
                CRA_Message += "We were unable to process the reply received from CRA.";
                CRA_Message += " No further information was provided with the reply.";
                CRA_Message += " Please verify your return and try again later.";
            }
            else
            {
                CRA_Message += "Nous n'avons pas pu traiter la réponse reçue de l'ARC.";
                CRA_Message += " Aucune autre information n'a été fournie avec la réponse.";
                CRA_Message += " Veuillez vérifier votre déclaration et réessayer plus tard.";
            }
            CRA_Message += HTMLmessageTail;
        }


		#region Process return Reply

        public string Confirmation
        {
            get
            {
                return confirmation;
            }
        }

        public string CraMessage
        {
            get
            {
                return CRA_Message;
            }

        }

        private String removalPrivacyNotice(String sxml)
        {
            string sDocument = sxml.Substring(sxml.IndexOf("<document>"));
            sDocument = sDocument.Substring(0, sDocument.IndexOf("</return_data>"));  // sDocument will not contain the mapping tags
            sDocument = sDocument.Replace("<return_data>", "");
            sDocument = sDocument.Replace("<![CDATA[", "");
            return sDocument;
        }
        public String TaxFileName
        {
            set { _taxFileName = value; }

        }


        public String TransmissionException
        {
            get { return exceptionMessage; }
        }

        public Boolean IsError16 { get { return _isError16; } }


        //-----  Process the returns for standard and T1135----------//


        private bool ProcessReturnReply(String xmlStream, bool T1135)
        {
            // Create XmlDocument and load received Reply
            XmlDocument xmlResult = new XmlDocument();
            xmlResult.XmlResolver = null;
            xmlResult.LoadXml(xmlStream);
            confirmation = "";

            bool en_lang = (TaxApplication.taxFormLanguage == TaxFormLanguage.ENGLISH);
            XmlNodeList nodeListMessage;

            nodeListMessage = xmlResult.GetElementsByTagName("isSuccessful");
            if (nodeListMessage == null || nodeListMessage.Count == 0) // didn't successfully transmit
            {
                nodeListMessage = xmlResult.GetElementsByTagName("Error16");
                if (nodeListMessage != null && nodeListMessage.Count != 0)
                {
                    processT1135ReplyError16(xmlResult);
                    return false;
                }

                nodeListMessage = xmlResult.GetElementsByTagName("DirectSOAPVersion");
                if (nodeListMessage != null)
                {
                    if (nodeListMessage.Count != 0)
                    {
                        ProcessDirectSOAPReply(xmlResult);
                        return false;
                    }
                }
                // attempt to see if the message is a positive direct soap message  -- multi Error handling
                nodeListMessage = xmlResult.GetElementsByTagName("status_message");
                if (nodeListMessage != null && nodeListMessage.Count != 0)
                {
                    if (en_lang)
                        nodeListMessage = xmlResult.GetElementsByTagName("popup_levels_en");
                    else
                        nodeListMessage = xmlResult.GetElementsByTagName("popup_levels_fr");
                    exceptionMessage = "";
                    foreach (XmlNode node in nodeListMessage[0].ChildNodes)
                    {
                        String attr = "";
                        String value = "";

                        if (node.Name.Equals("levelx"))
                            exceptionMessage = exceptionMessage + (exceptionMessage.Length > 0 ? "<br>" : "") + node.InnerText;
                        else if (node.Name.Equals("attr")) // replace contents only if there is an attribute
                        {
                            if (node.ChildNodes.Count == 2)
                            {

                                attr = node.ChildNodes[0].InnerText.TrimEnd();
                                value = node.ChildNodes[1].InnerText.TrimEnd();
                                if (attr.Length > 0 && value.Length > 0)
                                    exceptionMessage = exceptionMessage.Replace(attr, "<a href=\"" + value + "\">" + attr + "</a>");
                            }
                        }
                    }
                }
                else
                {
                    // check for an ARC message
                    nodeListMessage = xmlResult.GetElementsByTagName("additionalerrormessage");
                    if (nodeListMessage != null && nodeListMessage.Count != 0)
                    {
                        exceptionMessage = nodeListMessage[0].InnerText;
                    }
                    else
                    {
                        if (en_lang )
                            exceptionMessage = "Processing Error. Please try again.";
                        else
                            exceptionMessage = "Erreur Du Traitement. Veuillez ressayer s'il vous plait.";

                    }
                }
                try
                {
                    TaxApplication.CurrentEngineManager.NetfileEfileHandler.SaveFilingMessage(exceptionMessage, fT1135message ? TaxEngine.TaxEngineManager.T1135_SECTION : TaxEngine.TaxEngineManager.NETFILE_SUBMIT_SECTION);
                }
                catch (Exception ex) { }

                exceptionMessage = HTMLmessageHeader + exceptionMessage + HTMLmessageTail;

                return false;
            }

            // collect Confirmation number
            confirmation = nodeListMessage[0].InnerText;

            String messagePath = "netfile_submit";
            String DateMessagePath = "cra_message_date";
            if (T1135)
            {
                messagePath = TaxEngine.TaxEngineManager.T1135_SECTION;
                DateMessagePath = "FinancialStatement_date";

                if (TaxApplication.CurrentEngineManager.GetString(TaxEngine.TaxEngineManager.T1135_SECTION, "ReferenceNumber").Equals("null"))
                    TaxApplication.CurrentEngineManager.SetData(messagePath, "ReferenceNumber", 1);
            }
            else
            {
                TaxApplication.CurrentEngineManager.SetData("ReportButton", "InformationReportCreationDateToday", "");
            }

            TaxApplication.CurrentEngineManager.SetData(messagePath, "Confirmation_Number", confirmation);
            DateTime now = System.DateTime.Now;
            String dt = now.ToShortDateString() + " " + now.ToString("t");
            TaxApplication.CurrentEngineManager.SetData(messagePath, DateMessagePath, dt);
            if (!T1135)
            {
                // SAVE A VERSION OF THE TAX RETURN
                try
                {
                    TaxApplication.CurrentEngineManager.NetfileEfileHandler.SaveSnapShot(confirmation, dt);
                }
                catch (Exception ex) { }
            }

            TaxApplication.CurrentEngineManager.Save();

            ProcessFileReturnReply(xmlResult);

            return true;
        }

        #endregion

        #region ActionTransmit ac=Transmit
        // Transmit XML
        public bool TransmitReturn(String xmlStream, bool payment, bool firstTimeFiler, String fname, String sname, String lname)
        {
            String requestContent;
            TaxEngine.TaxEngineManager em = TaxApplication.CurrentEngineManager;
            exceptionMessage = "";
            confirmation = "";
            _isError16 = false;
            try
            {


                String formid = Convert.ToString(em.GetInt(TaxEngine.TaxEngineManager.NETFILE_SUBMIT_SECTION, "NetFileId")).TrimEnd();
                String ssn = em.GetString(TaxEngine.TaxEngineManager.NETFILE_SUBMIT_SECTION, "SocialInsuranceNumber").TrimEnd();
                if (formid.Length == 8)
                {
                    if (formid.StartsWith("12") || formid.StartsWith("13")) formid = "09" + formid;
                }


                // Format the SSN to the cra format, for a certain way of storing data in the SSN field of the engine
                ssn = ssn.Insert(6, "-");
                ssn = ssn.Insert(4, "-");
                String status_code = payment ? "13" : "09";

                if (firstTimeFiler)
                {
                   requestContent = String.Format(FileReturnRequestFirstTimeFiler,formid, ssn, TaxEngine.TaxEngineManager.TAX_YEARST, status_code, removalPrivacyNotice(xmlStream), SecurityElement.Escape(fname), (sname.Length == 0) ? "UNKOWN" : SecurityElement.Escape(sname), SecurityElement.Escape(lname));
                }
                else
                {
                    requestContent = String.Format(FileReturnRequest, formid, ssn, TaxEngine.TaxEngineManager.TAX_YEARST, status_code, removalPrivacyNotice(xmlStream));

                 }
                return ProcessReturnReply(SendSOAPContent(Server, requestContent), false);
            }
            catch (Exception ex)
            {
                exceptionMessage = "We are unable to submit your tax return. Please ensure you have an Internet connection and all the required information is present.<br/><br/>Error Description: " + ex.Message + "<br/><br/>Please try again later.";
                if (TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH)
                {
                    exceptionMessage = "Nous ne sommes pas en mesure de soumettre votre dclaration d'impt. Veuillez vous assurer que vous avez une connexion Internet et les informations ncessaires.<br/><br/>Description de l'erreur:  " + ex.Message;
                }
                return false;
            }

        }
        #endregion ActionTransmit ac=Transmit

        #region Duplication Check dc
        bool _isError16 = false;




        public bool TransmitT1135(String T1135Content)
        {
            TaxEngine.TaxEngineManager em = TaxApplication.CurrentEngineManager;
            exceptionMessage = "";
            confirmation = "";
            fT1135message = true;

            try
            {
                

                String formid = Convert.ToString(em.GetInt(TaxEngine.TaxEngineManager.NETFILE_SUBMIT_SECTION, "NetFileId")).TrimEnd();
                String ssn = em.GetString(TaxEngine.TaxEngineManager.NETFILE_SUBMIT_SECTION, "SocialInsuranceNumber").TrimEnd();
                if (formid.Length == 8)
                {
                    if (formid.StartsWith("12") || formid.StartsWith("13")) formid = "09" + formid;
                }


                // Format the SSN to the cra format, for a certain way of storing data in the SSN field of the engine
                ssn = ssn.Insert(6, "-");
                ssn = ssn.Insert(4, "-");
                String status_code = "09";


                String T1135ContentAdjusted = T1135Content.Substring(T1135Content.IndexOf("<document>"));
                T1135ContentAdjusted = T1135ContentAdjusted.Substring(0, T1135ContentAdjusted.IndexOf("</t1135_return_data>"));  // sDocument will not contain the mapping tags
                T1135ContentAdjusted = T1135ContentAdjusted.Replace("<return_data>", "");
                T1135ContentAdjusted = T1135ContentAdjusted.Replace("<![CDATA[", "");


                String requestContent = FileReturnRequest.Replace("</return_data>", "</t1135_return_data>");
                requestContent = requestContent.Replace("<return_data>", "<t1135_return_data>");
                requestContent = string.Format(requestContent,
                    formid, ssn, TaxEngine.TaxEngineManager.TAX_YEARST, status_code, 
                    T1135ContentAdjusted);

                String t1135Server = "https://t1135test.example/cgi-bin/netfile";
                if (IsForCRAEnabled)
                    t1135Server = "https://t1135.example/cgi-bin/netfile";
                if (!String.IsNullOrEmpty(ApplicationStorage.GetProperty(T1135ServerSetting)))
                    t1135Server = ApplicationStorage.GetProperty(T1135ServerSetting);

                return ProcessReturnReply(SendSOAPContent(t1135Server, requestContent), true);

            }
            catch (Exception ex)
            {
                exceptionMessage = "We are unable to submit your information to CRA. Please ensure you have an Internet connection and all the required information is present.\n\nError Description: " + ex.Message;
                if (TaxApplication.taxFormLanguage == TaxFormLanguage.FRENCH)
                {
                    exceptionMessage = "Nous ne sommes pas en mesure de soumettre votre T1135. Veuillez vous assurer que vous avez une connexion Internet et les informations sont prsentes.\n\nDescription de l'erreur:  " + ex.Message;
                }
                return false;
            }
        }
        #endregion
    }
}
