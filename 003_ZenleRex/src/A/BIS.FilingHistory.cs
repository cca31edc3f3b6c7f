/*
 * Records which tab and value rows a return produced, writes them to the FilingsTabs database
 * table and the history tables, and builds the return lines and XML for the filing.
 * LoadFilingsDataFromDok must run first: it sets ZE, the counters RE and FE, and fresh KE and DE
 * tables. The WriteField overloads that take a tab name and a long call AddTab, which adds rows to
 * KE and DE and advances RE and FE. SaveFilingsDataFromDOkBAK then writes those rows and stores
 * the counters, and ResetSequenceTracking clears the last-tab cache that AddTab reads. The rest
 * turns serializable objects into XML strings and documents and back again.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

using ZenleRex.TaxEngine2018.CRAXML;
using ZenleRex.TaxEngine2018.MRQXML;
using static ZenleRex.TaxEngine2018.TaxDataRep;

namespace A
{
    public abstract partial class BIS : UND
    {
        /// <summary>
        /// Appends every buffered value row to FilingsTabs under a new batch number one past the
        /// last stored batch, then, once every row is stored, saves the updated counters so the next
        /// load continues from them.
        /// </summary>
        public void SaveFilingsDataFromDOkBAK(string groupSerialNumber, string YearAssessed)
        {
            try
            {
                var conn = OKI;
                // The batch number is one past ZE.N as loaded. With ZE.N at 4 the rows go out
                // under 5, and the same number is written to SequenceNumb after the inserts.
                int tmp = ZE.N + 1;
                PKI();
                O.KM(O.TS.History, "" /*field:Year_Assessed*/, tmp, YearAssessed);
                O.KM(O.TS.History, "" /*field:GroupSerialNumber*/, tmp, groupSerialNumber);
                O.GI.II(O.TS.HistoryValues);

                foreach (SUM tabsRow in KE.Rows)
                {
                    // AddTab numbers new tabs from RE, and the load sets RE to ZE.S. So this test
                    // passes only tabs numbered from that point on, such as those added since the
                    // load, and not rows copied from HistoryTabs with lower numbers.
                    if (tabsRow.N >= ZE.S)
                    {
                        O.KM(O.TS.HistoryTabs, "", tabsRow.N, tabsRow.S);
                        O.KM(O.TS.HistoryTabs, "", tabsRow.N, tabsRow.M);
                    }
                }

                string sql1 = "INSERT INTO FilingsTabs (TaxPrepFilesFK, iAncestor, sTabName, sSerialFlag, iSerialNumber, dFormLoadedDateTime) VALUES (@TaxPrepFilesFK, @iAncestor, @sTabName, @sSerialFlag, @iSerialNumber, @dFormLoadedDateTime)";
                // One command serves every value row. Its parameters are made once, and only their
                // values change inside the loop below.
                IDbCommand cmd1 = conn.CreateCommand();
                cmd1.CommandText = sql1;

                IDbDataParameter p1 = cmd1.CreateParameter();
                p1.DbType = DbType.Int32;
                p1.ParameterName = "@TaxPrepFilesFK";
                p1.Size = 0;
                // The file key here and the batch number in p3 are the same for every row, so they
                // are set once, outside the loop.
                p1.Value = O.QI;
                int p1_idx = cmd1.Parameters.Add(p1);
                IDbDataParameter p2 = cmd1.CreateParameter();
                p2 = cmd1.CreateParameter();
                p2.DbType = DbType.Int32;
                p2.ParameterName = "@iAncestor";
                p2.Size = 0;
                cmd1.Parameters.Add(p2);
                IDbDataParameter p3 = cmd1.CreateParameter();
                p3.DbType = DbType.Int32;
                p3.ParameterName = "@" + "" /*field:NodeID*/;
                p3.Size = 0;
                p3.Value = tmp;
                int p3_idx = cmd1.Parameters.Add(p3);
                IDbDataParameter p4 = cmd1.CreateParameter();
                p4 = cmd1.CreateParameter();
                p4.DbType = DbType.Int32;
                p4.ParameterName = "@" + "" /*field:Occurrence_Number*/;
                p4.Size = 0;
                cmd1.Parameters.Add(p4);
                IDbDataParameter p5 = cmd1.CreateParameter();
                p5 = cmd1.CreateParameter();
                p5.DbType = DbType.Int32;
                p5.ParameterName = "@" + "" /*field:SerialFlag*/;
                p5.Size = 0;
                int p5_idx = cmd1.Parameters.Add(p5);
                IDbDataParameter p6 = cmd1.CreateParameter();
                p6 = cmd1.CreateParameter();
                p6.DbType = DbType.Int32;
                p6.ParameterName = "@" + "" /*field:SerialNumber*/;
                p6.Size = 0;
                int p6_idx = cmd1.Parameters.Add(p6);
                IDbDataParameter p7 = cmd1.CreateParameter();
                p7 = cmd1.CreateParameter();
                p7.DbType = DbType.Double;
                p7.ParameterName = "@" + "" /*field:Amount*/ + "_floatDigits";
                p7.Size = 0;
                int p7_idx = cmd1.Parameters.Add(p7);

                // Each buffered value row becomes one insert that reuses the parameters above. A
                // row with N 12, M 3, K 7 and D 250.5 binds 12, 3, 7, 12 and 250.5 to p2 through
                // p7.
                foreach (MUM valuesRow in DE.Rows)
                {
                    p2.Value = valuesRow.N;
                    p4.Value = valuesRow.M;
                    p5.Value = valuesRow.K;
                    p6.Value = valuesRow.N;
                    p7.Value = valuesRow.D;
                    // A failed insert ends the batch: the counters below are not saved, and the
                    // failure goes on to the caller.
                    try
                    {
                        int x1 = cmd1.ExecuteNonQuery();
                    }
                    catch (Exception x2)
                    {
                        string m = x2.Message;
                        throw;
                    }

                }
                // These writes run only after every insert has succeeded. RE and FE are written as
                // AddTab left them, and the next LoadFilingsDataFromDok reads its counters back
                // from this table's first row.
                O.KM(O.TS.SequenceNumb, "" /*field:Batch_Number*/, tmp); // set batch number
                O.KM(O.TS.SequenceNumb, "" /*field:Occurence_Counter*/, RE);
                O.KM(O.TS.SequenceNumb, "" /*field:Tab_Counter*/, FE);
                // Every failure in this method is caught, its message is read, and it is then
                // rethrown so callers learn that the save did not complete.
                O.YN();
            }
            catch (Exception x)
            {
                var str4 = x.Message;
                throw;
            }
        }

        /// <summary>
        /// Clears the one-entry cache that AddTab checks before it searches KE. AddTab returns
        /// early on an empty tab name, so a TE of "" can never match, and the next call has to
        /// search.
        /// </summary>
        public void ResetSequenceTracking()
        {
            TE = "";
            AE = -1;
            HE = -1;
        }

        /// <summary>
        /// Must run before AddTab or the save method. It sets ZE, RE, FE, KE and DE, which both of
        /// them read, and it fills O.TS.FilingsValues from the database when a batch already
        /// exists.
        /// </summary>
        protected void LoadFilingsDataFromDok()
        {
            try
            {
                // get serial number

                var conn = OKI;
                // SequenceNumb needs at least one row of type EGM. An empty table or a row of
                // another type throws here or on the next line, and the catch below hides that
                // throw.
                ZE = O.TS.SequenceNumb.Rows[0] as ZenleRex.TaxEngine2018.TaxDataRep.EGM;
                RE = ZE.S;
                FE = ZE.M;

                // create datatables

                KE = new FilingsTabDataTable();
                // New tables drop every row an earlier load or AddTab left behind. DE starts empty
                // and only AddTab fills it.
                DE = new FilingsValuesDataTable();

                foreach (UUM row in O.TS.HistoryTabs.Rows)
                {
                    SUM tabsRow = KE.Z();
                    // A HistoryTabs row is copied only when W() returns false and its M text is
                    // not empty. Copied rows keep their numbers, which the save method's ZE.S test
                    // relies on.
                    if (row.W() == false)
                    {
                        string x = row.M;
                        if (x.Length != 0)
                        {
                            tabsRow.N = row.N;
                            tabsRow.S = row.S;
                            tabsRow.M = row.M;
                            KE.Rows.Add(tabsRow);
                        }
                    }
                }
                KE.AcceptChanges();

                // pull data from network tables
                // run SELECT statments on network filings table where serial number == supplied serial number
                // fill datatables with SELECT results
                if (ZE.N != 0) // check thst it is not a new file.. tax prep db tables are empty to start..
                {
                    // The reader takes columns by position, 0 to 4, so the column order of
                    // FilingsValues must match the fields set below. A NULL in any of them makes
                    // GetInt32 or GetDouble throw.
                    string sql = "SELECT * FROM FilingsValues WHERE TaxPrepFilesFK == @TaxPrepFilesFK";

                    IDbCommand cmd = conn.CreateCommand();
                    cmd.CommandText = sql;
                    IDbDataParameter p1 = cmd.CreateParameter();
                    p1.DbType = DbType.Int32;
                    p1.ParameterName = "@TaxPrepFilesFK";
                    p1.Value = O.QI;
                    cmd.Parameters.Add(p1);
                    IDataReader r = cmd.ExecuteReader();
                    // The old rows are cleared only after the reader opens. A query that fails to
                    // run leaves the earlier contents in place.
                    O.TS.FilingsValues.Rows.Clear();
                    while (r.Read())
                    {
                        MUM valuesRow = O.TS.FilingsValues.Z();
                        valuesRow.N = r.GetInt32(0);
                        valuesRow.S = r.GetInt32(1);
                        valuesRow.M = r.GetInt32(2);
                        valuesRow.K = r.GetInt32(3);
                        valuesRow.D = r.GetDouble(4);
                        O.TS.FilingsValues.Rows.Add(valuesRow);
                    }
                    r.Close();
                    O.TS.FilingsValues.AcceptChanges();
                }
            }
            catch (Exception x)
            {
                // Any failure here is swallowed. The load can stop partway, with ZE, the counters
                // or the tables only partly set, and the caller gets no sign of it.
                var str4 = x.Message;
            }
        }

        // filings

        private void AddTab(string str0, double floatDigits, string str2, long arg0)
        {
            try
            {
                // An empty tab name or an id that is not an integer records nothing. The return
                // line is still written by the calling overload.
                if (string.IsNullOrEmpty(str2))
                {
                    return;
                }

                int v = 0;
                // The node id must parse as an int: "0012" gives 12, while "12a" ends the call
                // with nothing added.
                bool b = int.TryParse(str0, out v);
                if (b == false)
                {
                    return;
                }

                // manage the tabs table

                int tabsIndex = -1;
                SUM tabsRow;
                
                // A call with the same tab name and arg0 as the last recorded call reuses that
                // tab's number without scanning KE.
                if (TE.Equals(str2) && AE == arg0)
                {
                    tabsIndex = HE;
                }
                else
                {
                    // A linear scan; the first row with both a matching name and a matching S
                    // wins.
                    foreach (SUM row in KE.Rows)
                    {
                        if (row.M.Equals(str2))
                        {
                            if (row.S == arg0)
                            {
                                tabsIndex = row.N;
                                break;
                            }
                        }
                    }
                }

                // add the Tab entry if it isn't already in the Filings_Tabs table

                if (tabsIndex == -1) // then [add]
                {
                    tabsRow = KE.Z();
                    tabsRow.S = (int)arg0;
                    // A post-increment: with RE at 5 the new tab is numbered 5 and RE becomes 6,
                    // so numbers stay unique within a session.
                    tabsRow.N = RE++;
                    tabsIndex = tabsRow.N;
                    tabsRow.M = str2;
                    KE.Rows.Add(tabsRow);
                    KE.AcceptChanges();
                }

                // add value row entry

                MUM valuesRow = DE.Z();
                // FE numbers value rows the same way RE numbers tabs. M links the value to its
                // tab's N, and K holds the parsed node id.
                valuesRow.N = FE++; // SERIAL NUMBER
                valuesRow.M = tabsIndex; // A KEY INTO THE FILINGS_TABS TABLE
                valuesRow.K = v; // node serial number (node instance identifier)
                valuesRow.D = floatDigits;
                DE.Rows.Add(valuesRow);
                DE.AcceptChanges();

                // The cache is set only after both rows are stored, so a failure partway leaves
                // the previous entry in place.
                HE = tabsIndex;
                TE = str2;
                AE = arg0;

            }
            catch (Exception x)
            {
                // Failures are swallowed, so a broken tab record never stops the return line from
                // being built.
                var a = x.Message;
            }
        }

        // reporting engine


        protected GenericReturnLineType WriteField(string fieldId, int str0)
        {
            // The int is written as plain decimal text, with no tab recorded.
            GenericReturnLineType row = new GenericReturnLineType();
            row.FieldCode = fieldId;
            row.FieldValue = Convert.ToString(str0);
            return row;
        }
        /// <summary>
        /// The tab row keeps the full double, but the field goes through a cast that cuts off the
        /// fraction: 99.9 is stored as 99.9 and written as "99".
        /// </summary>
        protected GenericReturnLineType WriteFieldAndAddTab(string str0, double floatDigits, string str2, long arg0)
        {
            AddTab(str0, floatDigits, str2, arg0);
            return WriteField(str0, (int)floatDigits);
        }
        /// <summary>
        /// Builds the same row as the two-argument int overload and makes no AddTab call, unlike
        /// the double overload of the same shape.
        /// </summary>
        protected GenericReturnLineType WriteField(string str00, int str0, string str2, long arg0)
        {
            GenericReturnLineType row = new GenericReturnLineType();
            row.FieldCode = str00;
            row.FieldValue = Convert.ToString(str0);
            return row;
        }
        /// <summary>
        /// Only the recorded value is divided. For 12.5 the tab row stores 0.125, and the field,
        /// rounded and cast, reads "12".
        /// </summary>
        protected GenericReturnLineType WriteFieldAndAddTabWithPercentage(string str0, double floatDigits, string str2, long arg0)
        {
            AddTab(str0, floatDigits / 100, str2, arg0);
            return WriteField(str0, floatDigits);
        }
        protected GenericReturnLineType WriteFieldAndAddTabUnlessOne(string str0, double floatDigits, string str2, long arg0)
        {
            // A value of exactly 1 adds no tab or value row, yet the field is still written.
            if (floatDigits != 1)
            {
                AddTab(str0, floatDigits, str2, arg0);
            }
            return WriteField(str0, floatDigits);
        }

        protected GenericReturnLineType WriteField(string str0, double floatDigits, string str2, long arg0)
        {
            AddTab(str0, floatDigits, str2, arg0);
            return WriteField(str0, floatDigits);
        }

        /// <summary>
        /// Rounds to two places, then casts to int, which drops the fraction toward zero: 1234.567
        /// gives 1234.57 and then "1234", while 2.999 rounds to 3.00 and gives "3".
        /// </summary>
        private GenericReturnLineType WriteField(string fieldId, double floatDigits)
        {
            GenericReturnLineType row = new GenericReturnLineType();
            row.FieldCode = fieldId;
            row.FieldValue = Convert.ToString(((int)Math.Round(floatDigits, 2))); // store value without decimal fields...
            return row;
        }

        /// <summary>
        /// Spaces and percent signs are removed, and the text must then parse as a long. The
        /// stripped text itself is stored, so "0 07 %" becomes "007" with its leading zeros kept.
        /// </summary>
        protected GenericReturnLineType WriteField(string fieldId, string floatDigits)
        {
            GenericReturnLineType row = new GenericReturnLineType();
            long num;
            // cannot trim leading zeros.. must throw to expose the error condition
            string digits = floatDigits.Replace(" ", "");
            digits = digits.Replace("%", "");
            bool convert = long.TryParse(digits, out num);
            if (convert)
            {
                row.FieldCode = fieldId;
                row.FieldValue = digits;
            }
            else
            {
                // Text that still is not a whole number, such as "1,000" or "12.5", stops the
                // filing with the field id and the original text in the message.
                throw new Exception("FILING_ERROR: inserting value "+ fieldId + " => " + floatDigits);
            }
            return row;
        }

        protected AddressProvinceCode EnumTaxCredit(string taxCredit)
        {
            // The input is upper-cased before matching, and matching is ordinal. A case constant
            // holding lower-case letters could therefore never match.
            string s = taxCredit.ToUpperInvariant();
            switch (s)
            {
                case Strings.SA_133:
                    {
                        return AddressProvinceCode.AB;
                    }
                case Strings.SA_401:
                    {
                        return AddressProvinceCode.BC;
                    }
                case Strings.SA_525:
                    {
                        return AddressProvinceCode.MB;
                    }
                case Strings.SA_579:
                    {
                        return AddressProvinceCode.NB;
                    }
                case Strings.SA_620:
                    {
                        return AddressProvinceCode.NL;
                    }
                case Strings.SA_55:
                    {
                        return AddressProvinceCode.NS;
                    }
                case Strings.SA_71:
                    {
                        return AddressProvinceCode.NT;
                    }
                case Strings.SA_64:
                    {
                        return AddressProvinceCode.NU;
                    }
                case Strings.SA_292:
                    {
                        return AddressProvinceCode.ON;
                    }
                case Strings.SA_744:
                    {
                        return AddressProvinceCode.PE;
                    }
                case Strings.SA_603:
                    {
                        return AddressProvinceCode.QC;
                    }
                case Strings.SA_175:
                    {
                        return AddressProvinceCode.SK;
                    }
                case Strings.SA_87:
                    {
                        return AddressProvinceCode.YT;
                    }
            }
            // Text that matches none of the thirteen cases throws rather than returning a default.
            throw new Exception(Strings2.SA_4034);
        }
        protected codeProvince CodeProvince(string taxCredit)
        {
            string upper = taxCredit.ToUpperInvariant();
            switch (upper)
            {
                case Strings.SA_133:
                    {
                        return codeProvince.AB;
                    }
                case Strings.SA_401:
                    {
                        return codeProvince.BC;
                    }
                case Strings.SA_525:
                    {
                        return codeProvince.MB;
                    }
                case Strings.SA_579:
                    {
                        return codeProvince.NB;
                    }
                case Strings.SA_620:
                    {
                        return codeProvince.NL;
                    }
                case Strings.SA_55:
                    {
                        return codeProvince.NS;
                    }
                case Strings.SA_71:
                    {
                        return codeProvince.NT;
                    }
                case Strings.SA_64:
                    {
                        return codeProvince.NU;
                    }
                case Strings.SA_292:
                    {
                        return codeProvince.ON;
                    }
                case Strings.SA_744:
                    {
                        return codeProvince.PE;
                    }
                case Strings.SA_603:
                    {
                        return codeProvince.QC;
                    }
                case Strings.SA_175:
                    {
                        return codeProvince.SK;
                    }
                case Strings.SA_87:
                    {
                        return codeProvince.YT;
                    }
            }
            // Unlike EnumTaxCredit, unknown text does not throw here; it maps to QC.
            return codeProvince.QC;
        }

        protected string TryGetCityCode(string value)
        {
            var x = value.ToUpper();
            // Two fixed inputs are answered directly, before the FMD.L list is searched.
            if (x.Equals(Strings2.SA_31) || x.Equals(Strings.SA_101))
            {
                return Strings.SA_101;
            }
            else if (x.Equals(Strings2.SA_346))
            {
                return Strings2.SA_353;
            }
            char[] sep = { ':' };
            // Each entry is "code:name". Entries without exactly one colon are skipped, and the
            // first entry whose name contains the upper-cased input returns its code. A substring
            // counts, so an empty input matches the first well-formed entry.
            foreach (var str in FMD.L)
            {
                var l = str.Split(sep);
                if (l.Length == 2)
                {
                    if (l[1].Trim().ToUpper().Contains(x))
                        return l[0];
                }
            }

            // With no match the input comes back unchanged, in its original case.
            return value;
        }

        protected string FormatPostcode(string value)
        {
            // The later position is filled first so the earlier index still points into the
            // unchanged text: "12345678" becomes "123456 78" and then "1234 56 78". Input shorter
            // than six characters throws.
            var x = value.Insert(6, " ").Insert(4, " ");
            return x;
        }

        protected string FormatPhoneNumber(string value)
        {
            // Splits the text exactly as FormatPostcode does, at positions 6 and 4.
            var x = value.Insert(6, " ").Insert(4, " ");
            return x;
        }

        protected string FormatIBSNumber(object loggedIbsNumber)
        {
            // check to see if a first digit to see if it is a number..
            var b = (string)loggedIbsNumber;
            // Only a leading digit adds the prefix: "123" becomes "CA123" and "XY1" is unchanged.
            // The argument must be a non-empty string, or the cast or the character test throws.
            if (Char.IsNumber(b, 0))
            {
                return "CA" + b; // append
            }
            return b;
        }

        protected void PostField(XmlDocument document, string propertyName, string value)
        {
            // and create one if not

            XmlElement root = document.DocumentElement;
            // The path is absolute from the root, so only a direct child of the root element is
            // found. When several share the name, the first is updated.
            XmlNode node = root.SelectSingleNode("/" + root.Name + "/" + propertyName);
            if (node != null)
            {
                node.InnerText = value; // replace value
            }
            else
            {
                // The new element is appended at the end of the root. Its name goes through
                // FormatIBSNumber, so a name beginning with a digit gets a letter prefix, and XML
                // element names cannot start with a digit.
                XmlNode node2 = document.CreateElement(FormatIBSNumber(propertyName));
                node2.InnerText = value;
                root.AppendChild(node2);
            }
        }

        protected object PostField(object obj, string propertyName, double value)
        {
            // Works on a copy: the object goes to XML, the field is set, and a new object of the
            // same type is read back and returned. A serialization failure gives null text here,
            // and parsing that throws.
            XmlDocument doc = CreateXmlDocument(XmlAsString(obj));
            // The value always has two decimals and a period, whatever the culture: 1234.5 becomes
            // "1234.50".
            PostField(doc, propertyName, string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:0.00}", value));
            return this.XmlDocumentToXSD(doc, new XmlSerializer(obj.GetType()));
        }

        protected object XmlStringToXSD(string xmlString, XmlSerializer serializer)
        {
            // The string is encoded as UTF-8, and the serializer reads the memory stream directly
            // from position 0.
            MemoryStream ms = new MemoryStream(StringToBytes(xmlString));
            using (XSD x = new XSD(ms, System.Text.Encoding.UTF8))
            {
                ms.Position = 0;
                return serializer.Deserialize(ms);
            }
        }

        protected static XmlDocument CreateXmlDocument(string xmlString)
        {
            var ms = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(xmlString));
            ms.Flush();
            ms.Position = 0;
            XmlDocument doc = new XmlDocument();
            // With no resolver, external DTDs and entities in the input are not fetched while it
            // loads.
            doc.XmlResolver = null;
            doc.Load(ms);
            return doc;
        }

        protected object XmlDocumentToXSD(XmlDocument doc, XmlSerializer serializer)
        {
            try
            {
                MemoryStream ms = new MemoryStream();
                // The document is saved to memory and the stream is rewound, so the serializer
                // reads from the start.
                doc.Save(ms);
                ms.Position = 0;

                using (XSD x = new XSD(ms, System.Text.Encoding.UTF8))
                {
                    return serializer.Deserialize(ms);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        public string XmlAsString(object obj)
        {
            return XmlAsString(obj, System.Text.Encoding.UTF8);
        }

        public string XmlAsString(object obj, Encoding encoding)
        {
            try
            {
                // The empty prefix makes the namespace built from Strings2.SA_4282 the default for
                // the output.
                XmlSerializerNamespaces customNamespaces = new XmlSerializerNamespaces();
                customNamespaces.Add("", "http://www.cra-arc.gc.ca/xmlns/"+ Strings2.SA_4282);
                var stream = new MemoryStream();
                XmlSerializer serializer = new XmlSerializer(obj.GetType());
                XSD w = new XSD(stream, encoding);
                w.Formatting = Formatting.Indented;
                w.Indentation = 0;
                serializer.Serialize(w, obj, customNamespaces);
                stream = (MemoryStream)w.BaseStream;
                // The bytes are decoded as UTF-8 whatever encoding was passed, and one fixed
                // substring is then replaced throughout.
                return BytesToString(stream.ToArray()).Replace(Strings2.SA_8176, Strings2.SA_7088);
            }
            catch (Exception)
            {
                // Every failure gives null instead of an exception, so callers must check for it.
                return null;
            }
        }

        private static bool HasFilingSettings
        {
            get
            {
                // True when any of the five settings read from SSD.RE has text, since the summed
                // lengths are then above zero.
                PSD settings = SSD.RE;
                string s1 = settings.CK("", "");
                string s2 = settings.CK("", "");
                string s3 = settings.CK("", "");
                string s4 = settings.CK("", "");
                string s5 = settings.CK("", "");
                return s1.Length + s2.Length + s3.Length + s4.Length + s5.Length != 0;
            }
        }

        public static string XmlT(object obj, Encoding encoding)
        {
            try
            {
                XmlSerializerNamespaces xsl = new XmlSerializerNamespaces();
                xsl.Add("", "http://www.cra-arc.gc.ca/xmlns/t4facs");
                xsl.Add("xsi", "http://www.w3.org/2001/XMLSchema-instance");
                // The rc prefix is declared only when at least one filing setting is present.
                if (HasFilingSettings)
                {
                    xsl.Add("rc", "http://www.cra-arc.gc.ca/xmlns/rc/a00-web-forms-filing");
                }

                // SSD.WI picks between two sets of prefixes and, below, between two text rewrites
                // of the serialized output.
                if (SSD.WI != 0)
                {
                    xsl.Add("cra", "http://www.cra-arc.gc.ca/xmlns/cra");
                    xsl.Add("base", "http://www.cra-arc.gc.ca/xmlns/cra/t619");
                }
                else
                {
                    xsl.Add("rcf", "http://www.cra-arc.gc.ca/xmlns/cra/rcf");
                }

                xsl.Add("rca", "http://www.cra-arc.gc.ca/xmlns/cra/base");
                xsl.Add("mrqc", "http://www.cra-arc.gc.ca/xmlns/mrq-common");
                xsl.Add("mrqt", "http://www.cra-arc.gc.ca/xmlns/mrq-tax");
                xsl.Add("t619", "http://www.cra-arc.gc.ca/xmlns/cra/t619");
                xsl.Add("cra", "http://www.cra-arc.gc.ca/xmlns/cra");
                string xmlString = null;
                var stream = new MemoryStream();
                XmlSerializer serializer = new XmlSerializer(obj.GetType());
                XSD w = new XSD(stream, encoding);
                w.Formatting = Formatting.Indented;
                // The writer indents by eight, unlike XmlAsString, which uses zero.
                w.Indentation = 8;

                serializer.Serialize(w, obj, xsl);

                stream = (MemoryStream)w.BaseStream;
                // Decoded with the same encoding the writer was given, so the string matches the
                // bytes written.
                xmlString = encoding.GetString(stream.ToArray());
                if (SSD.WI != 0)
                {
                    // Every occurrence is rewritten, which adds "/rc" after each
                    // "-A-Web-forms-filing".
                    xmlString = xmlString.Replace("-A-Web-forms-filing", "-A-Web-forms-filing/rc");
                }
                else
                {
                    // Only a bare "<Return>" tag, one with no attributes, gains the default
                    // namespace.
                    xmlString = xmlString.Replace("<Return>", "<Return xmlns=\"http://www.cra-arc.gc.ca/xmlns/mrq-rev/5-2.3\">");
                }
                return xmlString;
            }
            catch (Exception)
            {
                throw;
            }
        }




        /// <summary>
        /// Decodes as UTF-8 whatever produced the bytes. StringToBytes below is its inverse, and
        /// XmlStringToXSD uses it.
        /// </summary>
        protected string BytesToString(byte[] obj) { return System.Text.Encoding.UTF8.GetString(obj); }
        protected byte[] StringToBytes(string str) { return new UTF8Encoding().GetBytes(str); }
    }
}
