using System.Xml.Serialization;

namespace ZenleRex.TaxEngine2018.MRQXML
{
    public enum indicateur
    {
        [XmlEnum("1")]
        Item1,
    }
}
