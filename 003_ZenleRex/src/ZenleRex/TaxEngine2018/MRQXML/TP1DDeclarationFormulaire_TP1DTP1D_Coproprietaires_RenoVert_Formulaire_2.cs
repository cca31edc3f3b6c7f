namespace ZenleRex.TaxEngine2018.MRQXML
{
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(AnonymousType = true, Namespace = "http://www.revenuquebec.ca/T3")]
    public class TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_RenoVert_Formulaire_2
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RV221 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RV231 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RV241 { get; set; }
    }
}
