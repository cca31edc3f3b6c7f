namespace ZenleRex.TaxEngine2018.MRQXML
{
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(AnonymousType = true, Namespace = "http://www.revenuquebec.ca/T3")]
    public class TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_RE_Formulaire_1
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RE300 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RE310 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RE320 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RE330 { get; set; }
    }
}
