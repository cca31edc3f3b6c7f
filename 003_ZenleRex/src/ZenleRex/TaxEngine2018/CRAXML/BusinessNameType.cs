using System.Xml.Serialization;

namespace ZenleRex.TaxEngine2018.CRAXML
{
    [XmlType(Namespace = "http://www.cra-arc.gc.ca/xmlns/comm/2019/1-0-0")]
    public class BusinessNameType
    {
        [XmlAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://www.w3.org/XML/1998/namespace")]
        public string lang { get; set; }

        [XmlText]
        public string Value { get; set; }
    }
}
