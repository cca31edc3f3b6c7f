namespace ZenleRex.TaxEngine2018.MRQXML
{
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(AnonymousType = true, Namespace = "http://www.revenuquebec.ca/T3")]
    public class TP1DDeclarationFormulaire_TP1DTP1D_ExConjoint
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string TP224 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string TP241T { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string TP2411T { get; set; }
    }
}
