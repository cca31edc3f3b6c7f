using System.Xml.Serialization;

namespace ZenleRex.TaxEngine2018.CRAXML
{
    [XmlType(AnonymousType = true, Namespace = "http://www.cra-arc.gc.ca/xmlns/tp/2019/1-0-0")]
    public enum TaxpayerMaritalStatusCode
    {
        [XmlEnum("1")]
        Item1,
        [XmlEnum("2")]
        Item2,
        [XmlEnum("3")]
        Item3,
        [XmlEnum("4")]
        Item4,
        [XmlEnum("5")]
        Item5,
        [XmlEnum("6")]
        Item6,
    }
}
