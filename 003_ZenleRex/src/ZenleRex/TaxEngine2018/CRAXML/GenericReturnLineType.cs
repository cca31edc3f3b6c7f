using System.Xml.Serialization;

namespace ZenleRex.TaxEngine2018.CRAXML
{
    [XmlType(Namespace = "http://www.cra-arc.gc.ca/xmlns/comm/2019/1-0-0")]
    [XmlRoot("ReturnLine", Namespace = "http://www.cra-arc.gc.ca/xmlns/comm/2019/1-0-0", IsNullable = false)]
    public class GenericReturnLineType
    {
        [XmlElement(DataType = "token")]
        public string FieldCode { get; set; }

        [XmlElement(DataType = "integer")]
        public string FieldValue { get; set; }
    }
}
