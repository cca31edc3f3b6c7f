/*
 * An XmlTextWriter over a MemoryStream. Decimal and double values are written as text through one
 * format string, while string, int and object values pass to the base writer unchanged.
 */
using System.IO;
using System.Text;
using System.Xml;

namespace A
{
    public class XSD : XmlTextWriter
    {
        public XSD(MemoryStream C, Encoding E)
            : base((Stream)C, E) {
        }
        public override void WriteValue(decimal value) {
            base.WriteValue(string.Format(GMD.N(397321), value));
        }
        public override void WriteValue(double value) {
            base.WriteValue(string.Format(GMD.N(397321), value));
        }
        public override void WriteValue(string value) {
            base.WriteValue(value);
        }
        public override void WriteValue(int value) {
            base.WriteValue(value);
        }
        public override void WriteValue(object value) {
            base.WriteValue(value);
        }
    }
}
