using System.Xml.Serialization;

namespace ZenleRex.TaxEngine2018.T1135XML
{
    [XmlType(Namespace = "http://www.cra-arc.gc.ca/xmlns/t1135/2019/1-0-0")]
    public enum FunctionalCurrencyCode
    {
        [XmlEnum("1")]
        Item1,
    }
}
