namespace ZenleRex.TaxEngine2018.MRQXML
{
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(AnonymousType = true, Namespace = "http://www.revenuquebec.ca/T3")]
    public class TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_EauxUsées_Formulaire_1
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string AE220 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string AE230 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string AE240 { get; set; }
    }
}
