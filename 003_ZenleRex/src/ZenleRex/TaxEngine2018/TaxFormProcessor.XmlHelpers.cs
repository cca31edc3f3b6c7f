/*
 * Converts between tax form objects and XML text, and maps province, country and date values into
 * the forms the filing XML uses. SerializeObject and SerializeObjectCRA run an object through
 * XmlSerializer with a set of namespace prefixes and return the text. The DeserializeObject
 * overloads turn a string or XmlDocument back into an object. The double overload of AddNode
 * chains these steps: object to text, text to XmlDocument, edit one element, then back to a new
 * object. Strings and bytes move between steps as UTF-8.
 */
namespace ZenleRex.TaxEngine2018
{
    using System;
    using System.Xml;
    using System.Xml.Serialization;
    using System.IO;
    using System.Text;
    using System.Globalization;

    public abstract partial class TaxFormProcessor : NetfileEfileHandlerInterface
    {
        /// <summary>
        /// Matches the code case-insensitively, so "bc" gives BC, and any code not listed, such as
        /// "XX", falls back to QC; a null pv throws on ToUpperInvariant.
        /// </summary>
        protected MRQXML.codeProvince ProvForQC(string pv)
        {
            switch (pv.ToUpperInvariant())
            {
                case "ON": return MRQXML.codeProvince.ON;
                case "QC": return MRQXML.codeProvince.QC;
                case "AB": return MRQXML.codeProvince.AB;
                case "BC": return MRQXML.codeProvince.BC;
                case "MB": return MRQXML.codeProvince.MB;
                case "NB": return MRQXML.codeProvince.NB;
                case "NL": return MRQXML.codeProvince.NL;
                case "NS": return MRQXML.codeProvince.NS;
                case "NT": return MRQXML.codeProvince.NT;
                case "NU": return MRQXML.codeProvince.NU;
                case "PE": return MRQXML.codeProvince.PE;
                case "SK": return MRQXML.codeProvince.SK;
                case "YT": return MRQXML.codeProvince.YT;
                default:
                    return MRQXML.codeProvince.QC;
            }

        }
        #region Utilities

        /// <summary>
        /// Two fixed spellings are checked first, then each list entry of the form code:name;
        /// entries without exactly one ':' are skipped.
        /// </summary>
        protected string CountryCode(string name)     
        {
            string nameCaps = name.ToUpper();
            if (nameCaps.Equals("CANADA") || nameCaps.Equals("CA"))
            {
                return "CA";
            }
            else if (nameCaps.Equals("U.S.A.")) 
            {
                return "US";
            }

            char[] SplitCh = new char[] {':'};
            foreach (string s in TaxGlobalContants.CountryCodeList )
            {
                string [] code = s.Split(SplitCh);
                if (code.Length == 2)
                {
                    // This is a substring match, so a partial name returns the first entry whose
                    // name contains it; an empty name matches the first two-part entry because
                    // Contains("") is true.
                    if (code[1].Trim().ToUpper().Contains(nameCaps)) return code[0];
                }
            }

            // With no match, the input is returned unchanged rather than a code.
            return name;
        }

        /// <summary>
        /// Inserting at 6 before 4 keeps the second index valid, so "12345678" becomes
        /// "1234-56-78"; input shorter than six characters throws ArgumentOutOfRangeException.
        /// </summary>
        protected string ToQCDate(string ddt)
        {
            return ddt.Insert(6, "-").Insert(4, "-");
        }
        protected string ToXmlDate(string ddt)
        {
            return ddt.Insert(6, "-").Insert(4, "-");
        }

        #endregion

        /// <summary>
        /// The cast throws InvalidCastException for a non-string, and an empty name throws when
        /// index 0 is checked.
        /// </summary>
        protected string ElemName(object tia)
        {
            string elementName = (string)tia;
            if (char.IsNumber(elementName, 0))
            {
                return "" + elementName;
            }
            return elementName;
        }

        /// <summary>
        /// If the XPath query finds a node, only its text is replaced; otherwise a new element is
        /// appended as the root's last child.
        /// </summary>
        protected void AddNode(XmlDocument xdoc, string name, string value)
        {
            XmlElement root = xdoc.DocumentElement;
            XmlNode node = root.SelectSingleNode("" + root.Name + "" + ElemName(name));
            if (node != null)
            {
                node.InnerText = value;
                return;
            }
            XmlNode newNode = xdoc.CreateElement(ElemName(name));
            newNode.InnerText = value;
            root.AppendChild(newNode);
        }

        /// <summary>
        /// The value is written with the invariant culture and two decimals, so 1234.5 becomes
        /// "1234.50". The result is a new object of xroot's runtime type, so callers must use the
        /// returned object rather than xroot.
        /// </summary>
        protected object AddNode(object xroot, string name, double value)
        {
            XmlDocument xdoc = XmlDoc(SerializeObject(xroot));
            AddNode(xdoc, name, string.Format(CultureInfo.InvariantCulture, "{0:0.00}", value));
            return DeserializeObject(xdoc, new XmlSerializer(xroot.GetType()));
        }

        protected object DeserializeObject(string pXmlizedString, XmlSerializer xs)
        {
            // The string is turned into UTF-8 bytes so the serializer can read it as a stream from
            // position 0.
            MemoryStream memoryStream = new MemoryStream(StringToUTF8ByteArray(pXmlizedString));
            using (CustomXmlTextWriter xmlTextWriter = new CustomXmlTextWriter(memoryStream, Encoding.UTF8))
            {
                memoryStream.Position = 0;
                return xs.Deserialize(memoryStream);
            }
        }

        protected static XmlDocument XmlDoc(string content)
        {
            MemoryStream st = new MemoryStream(Encoding.UTF8.GetBytes(content));
            st.Flush();
            st.Position = 0;
            XmlDocument xdoc = new XmlDocument();
            // With no resolver, external resources such as DTDs referenced by the content are not
            // fetched while loading.
            xdoc.XmlResolver = null;
            xdoc.Load(st);
            return xdoc;
        }

        protected object DeserializeObject(XmlDocument xdoc, XmlSerializer xs)
        {
            try
            {
                MemoryStream st = new MemoryStream();
                xdoc.Save(st);
                // Save leaves the position at the end of the stream, so it is rewound or
                // Deserialize would read nothing.
                st.Position = 0;
                using (new CustomXmlTextWriter(st, Encoding.UTF8))
                {
                    return xs.Deserialize(st);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        public string SerializeObject(object pObject)
        {
            return SerializeObject(pObject, Encoding.UTF8);
        }
        /// <summary>
        /// Unlike SerializeObjectCRA, any exception here yields null, so callers must check the
        /// result before loading it.
        /// </summary>
        public string SerializeObject(object pObject, Encoding encode)
        {
            try
            {
                var nameSpace = new XmlSerializerNamespaces();
                nameSpace.Add(TaxGlobalContants.XML_SCHEMA_NAMESPACE, TaxGlobalContants.XML_SCHEMA_CLR_NAMESPACE);

                MemoryStream st = new MemoryStream();
                XmlSerializer xs = new XmlSerializer(pObject.GetType());
                CustomXmlTextWriter writer = new CustomXmlTextWriter(st, encode);
                writer.Formatting = Formatting.Indented;
                // Indented formatting with zero indentation puts each element on its own line
                // without leading spaces.
                writer.Indentation = 0;
                xs.Serialize(writer, pObject, nameSpace);
                st = (MemoryStream)writer.BaseStream;
                // The bytes are decoded as UTF-8 whatever encode was passed, then the full
                // type-name text is shortened to "T1" throughout the output.
                string output = this.UTF8ByteArrayToString(st.ToArray()).Replace("ZenleRex.TaxEngine2018.NativeT1", "T1");

                return output;
            }
            catch (Exception )
            {
                return null;
            }
        }

        /// <summary>
        /// True when any of the five strings returned by the current engine manager is non-empty;
        /// it decides whether one extra prefix is declared below.
        /// </summary>
        private static bool LZ
        {
            get
            {
                TaxEngineManager manager = TaxApplication.CurrentEngineManager;
                string first = manager.GetString("", "");
                string second = manager.GetString("", "");
                string third = manager.GetString("", "");
                string fourth = manager.GetString("", "");
                string fifth = manager.GetString("", "");
                return first.Length + second.Length + third.Length + fourth.Length + fifth.Length != 0;
            }
        }

        /// <summary>
        /// The declared prefixes depend on the product version: Corporate adds two T1-related
        /// prefixes and any other version adds one. Exceptions propagate to the caller.
        /// </summary>
        public static string SerializeObjectCRA(object pObject, Encoding encode)
        {
            try
            {
                XmlSerializerNamespaces nameSpace = new XmlSerializerNamespaces();

                nameSpace.Add("T183", "http://www.cra-arc.gc.ca/xmlns/T1-Efile-Specs/2017/T183Slp_xsd");
                nameSpace.Add("eTaxFile", "http://www.cra-arc.gc.ca/xmlns/taxfile/T1/2017");
                if (LZ)
                    nameSpace.Add("HnR", "http://www.cra-arc.gc.ca/xmlns/T1-Efile-Specs/2017/HnRTBSlp_xsd");

                if (TaxApplication.ProductVersion == ProductVersionType.Corporate)
                {
                    nameSpace.Add("T1", "http://www.cra-arc.gc.ca/xmlns/T1-Efile-Specs/2017/T1Corp_xsd");
                    nameSpace.Add("T129", "http://www.cra-arc.gc.ca/xmlns/T1-Efile-Specs/2017/T1GI_xsd");
                }
                else
                {
                    nameSpace.Add("T1", "http://www.cra-arc.gc.ca/xmlns/T1-Efile-Specs/2017/T1Slp_xsd");
                }

                nameSpace.Add("T691", "http://www.cra-arc.gc.ca/xmlns/T1-Efile-Specs/2017/T1Words_xsd");
                nameSpace.Add("_867", "http://cra-arc.gc.ca/xmlns/T1-Efile-Specs/2017/T1867_xsd");
                nameSpace.Add("T1135", "http://www.cra-arc.gc.ca/xmlns/T1-Efile-Specs/2017/T1135_xsd");
                nameSpace.Add("", "");
                nameSpace.Add("", "");

                string XsdDefinationString = null;

                MemoryStream st  = new MemoryStream();
                XmlSerializer xs = new XmlSerializer(pObject.GetType());
                CustomXmlTextWriter writer = new CustomXmlTextWriter(st, encode);
                writer.Formatting = Formatting.Indented;
                // Elements are indented eight spaces per level, and the bytes are decoded with the
                // same encoding used to write them.
                writer.Indentation = 8;
                xs.Serialize(writer, pObject, nameSpace);
                st = (MemoryStream)writer.BaseStream;
                XsdDefinationString = encode.GetString(st.ToArray());

                // The text is rewritten afterwards so that any schema URI still carrying another
                // year is replaced by the one matching the declared T1 prefix for this product
                // version.
                if (TaxApplication.ProductVersion != ProductVersionType.Corporate)
                {  
                    XsdDefinationString = XsdDefinationString.Replace("http://www.cra-arc.gc.ca/xmlns/T1-Efile-Specs/2015/T1Slp_xsd",
                                                                  "http://www.cra-arc.gc.ca/xmlns/T1-Efile-Specs/2017/T1Slp_xsd");
                }    
                else
                {
                    // corporate namespace
                    XsdDefinationString = XsdDefinationString.Replace("http://www.cra-arc.gc.ca/xmlns/T1-Efile-Specs/" + TaxGlobalContants.TAX_YEAR_2017 + "/T1Corp_xsd", "http://www.cra-arc.gc.ca/xmlns/T1-Efile-Specs/2017/T1Corp_xsd");
                }

                return XsdDefinationString;
            }
            catch (Exception )
            {
                throw;
            }
        }



        /// <summary>
        /// Shared with SerializeObject, so serialized text is always decoded from UTF-8.
        /// </summary>
        protected string UTF8ByteArrayToString(byte[] characters)
        {
            Encoding encoding = Encoding.UTF8;
            return (encoding.GetString(characters));
        }

        /// <summary>
        /// The counterpart of UTF8ByteArrayToString, used by DeserializeObject to turn a string
        /// into the bytes it reads.
        /// </summary>
        protected byte[] StringToUTF8ByteArray(string pXmlString)
        {
            Encoding encoding = new UTF8Encoding();
            byte[] byteArray = encoding.GetBytes(pXmlString);
            return byteArray;
        }
    }
}
