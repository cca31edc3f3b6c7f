namespace ZenleRex.TaxEngine2018.MRQXML
{
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(AnonymousType = true, Namespace = "http://www.revenuquebec.ca/T3")]
    public class TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_RE_Formulaire_2
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RE301 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RE311 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RE321 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RE331 { get; set; }
    }
}
