using System.Xml.Serialization;

namespace ZenleRex.TaxEngine2018.T1135XML
{
    [XmlType(Namespace = "http://www.cra-arc.gc.ca/xmlns/t1135/2019/1-0-0")]
    public class CertifierNameType
    {
        [XmlElement(Namespace = "http://www.cra-arc.gc.ca/xmlns/comm/2019/1-0-0")]
        public CompleteIndividualNameType TaxpayerName { get; set; }
    }
}
