namespace ZenleRex.TaxEngine2018.MRQXML
{
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlRoot(Namespace = "http://www.revenuquebec.ca/T3", IsNullable = false)]
    [XmlType(AnonymousType = true, Namespace = "http://www.revenuquebec.ca/T3")]
    public class TP1D
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public TP1DTransmission Transmission { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public TP1DDeclaration Declaration { get; set; }
    }
}
