namespace ZenleRex.TaxEngine2018.MRQXML
{
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(AnonymousType = true, Namespace = "http://www.revenuquebec.ca/T3")]
    public class TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_EauxUsées_Formulaire_2
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string AE221 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string AE231 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string AE241 { get; set; }
    }
}
