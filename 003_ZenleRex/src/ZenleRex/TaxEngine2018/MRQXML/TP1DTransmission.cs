namespace ZenleRex.TaxEngine2018.MRQXML
{
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(AnonymousType = true, Namespace = "http://www.revenuquebec.ca/T3")]
    public class TP1DTransmission
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string DateTransm { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string HeureTransm { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string NoTransm { get; set; }
    }
}
