namespace ZenleRex.TaxEngine2018.MRQXML
{
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(AnonymousType = true, Namespace = "http://www.revenuquebec.ca/T3")]
    public class TP1DDeclarationFormulaire_TP1DTP1D_Transfert_enfant_majeur_post
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string S201 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string S202 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string S204 { get; set; }
    }
}
