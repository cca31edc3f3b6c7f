namespace ZenleRex.TaxEngine2018.MRQXML
{
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(AnonymousType = true, Namespace = "http://www.revenuquebec.ca/T3")]
    public class TP1DDeclarationFormulaire_TP1DTP1D_Enfant_designe
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string P50 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string P51 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string P501 { get; set; }
    }
}
