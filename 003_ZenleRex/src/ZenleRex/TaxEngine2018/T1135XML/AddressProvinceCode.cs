using System.Xml.Serialization;

namespace ZenleRex.TaxEngine2018.T1135XML
{
    [XmlType(Namespace = "http://www.cra-arc.gc.ca/xmlns/comm/2019/1-0-0")]
    public enum AddressProvinceCode
    {
        NL,
        PE,
        NS,
        NB,
        QC,
        ON,
        MB,
        SK,
        AB,
        BC,
        YT,
        NT,
        NU,
    }
}
