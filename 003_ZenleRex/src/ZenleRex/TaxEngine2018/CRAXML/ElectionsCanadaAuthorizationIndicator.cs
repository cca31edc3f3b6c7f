using System.Xml.Serialization;

namespace ZenleRex.TaxEngine2018.CRAXML
{
    [XmlType(AnonymousType = true, Namespace = "http://www.cra-arc.gc.ca/xmlns/t1/2019/1-0-0")]
    public enum ElectionsCanadaAuthorizationIndicator
    {
        [XmlEnum("01")]
        Item01,
        [XmlEnum("02")]
        Item02,
    }
}
