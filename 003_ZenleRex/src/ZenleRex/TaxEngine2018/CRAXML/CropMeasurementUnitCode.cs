using System.Xml.Serialization;

namespace ZenleRex.TaxEngine2018.CRAXML
{
    [XmlType(AnonymousType = true, Namespace = "http://www.cra-arc.gc.ca/xmlns/sfd/2019/1-0-0")]
    public enum CropMeasurementUnitCode
    {
        [XmlEnum("1")]
        Item1,
    }
}
