namespace ZenleRex.TaxEngine2018.MRQXML
{
    using System.Xml.Serialization;

    [XmlType(Namespace = "http://www.revenuquebec.ca/T3")]
    public enum indicateur
    {
        [XmlEnum("1")] Item1,
    }
}
