using System.Xml.Serialization;

namespace ZenleRex.TaxEngine2018.T1135XML
{
    [XmlType(Namespace = "http://www.cra-arc.gc.ca/xmlns/t1135/2019/1-0-0")]
    [XmlRoot("CertificationDetail", Namespace = "http://www.cra-arc.gc.ca/xmlns/t1135/2019/1-0-0", IsNullable = false)]
    public class CertificationDetailType
    {
        public CertifierNameType CertifierName { get; set; }

        [XmlElement(DataType = "token")]
        public string CertifierPhoneNumber { get; set; }

        [XmlElement(DataType = "token")]
        public string CertificationDate { get; set; }

        [XmlIgnore]
        public bool CertificationDateSpecified { get; set; }

        public NameDescription PreparerName { get; set; }

        public PreparerAddressType PreparerAddress { get; set; }

        [XmlElement(DataType = "token")]
        public string PreparerPhoneNumber { get; set; }
    }
}
