namespace ZenleRex.TaxEngine2018.MRQXML
{
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(AnonymousType = true, Namespace = "http://www.revenuquebec.ca/T3")]
    public class TP1DDeclarationFormulaire_TP1DTP1D_Enfant_admissible
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string C1A { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string C300 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string C3001 { get; set; }
    }
}
