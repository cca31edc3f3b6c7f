using System.Xml.Serialization;

namespace ZenleRex.TaxEngine2018.CRAXML
{
    [XmlType(AnonymousType = true, Namespace = "http://www.cra-arc.gc.ca/xmlns/comm/2019/1-0-0")]
    public class AddressCareOfLineText : TextType
    {
    }
}
