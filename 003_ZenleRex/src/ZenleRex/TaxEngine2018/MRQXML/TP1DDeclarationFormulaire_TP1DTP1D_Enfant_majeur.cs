namespace ZenleRex.TaxEngine2018.MRQXML
{
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(AnonymousType = true, Namespace = "http://www.revenuquebec.ca/T3")]
    public class TP1DDeclarationFormulaire_TP1DTP1D_Enfant_majeur
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string A23 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string A24 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string A25 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string A26 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string A27 { get; set; }
    }
}
