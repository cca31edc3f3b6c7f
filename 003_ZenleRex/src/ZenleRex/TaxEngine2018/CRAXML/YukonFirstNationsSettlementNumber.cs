using System.Xml.Serialization;

namespace ZenleRex.TaxEngine2018.CRAXML
{
    [XmlType(AnonymousType = true, Namespace = "http://www.cra-arc.gc.ca/xmlns/tp/2019/1-0-0")]
    public enum YukonFirstNationsSettlementNumber
    {
        [XmlEnum("11001")]
        Item11001,
        [XmlEnum("11002")]
        Item11002,
        [XmlEnum("11003")]
        Item11003,
        [XmlEnum("11004")]
        Item11004,
        [XmlEnum("11006")]
        Item11006,
        [XmlEnum("11007")]
        Item11007,
        [XmlEnum("11009")]
        Item11009,
        [XmlEnum("11010")]
        Item11010,
        [XmlEnum("11011")]
        Item11011,
        [XmlEnum("11012")]
        Item11012,
        [XmlEnum("11013")]
        Item11013,
    }
}
