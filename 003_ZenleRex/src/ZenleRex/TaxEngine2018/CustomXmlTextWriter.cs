using System.IO;
using System.Text;
using System.Xml;

namespace ZenleRex.TaxEngine2018
{
    /// <summary>
    /// XML writer that formats every decimal and double value with one fixed format string, so the
    /// output does not depend on how the runtime formats numbers (the same writer as A.XSD).
    /// </summary>
    public class CustomXmlTextWriter : XmlTextWriter
    {
        public CustomXmlTextWriter(Stream stream, Encoding encoding) : base(stream, encoding)
        {
        }

        public override void WriteValue(decimal value)
        {
            base.WriteValue(string.Format(global::A.GMD.N(397321), value));
        }

        public override void WriteValue(double value)
        {
            base.WriteValue(string.Format(global::A.GMD.N(397321), value));
        }
    }
}
