namespace ZenleRex.TaxEngine2018.MRQXML
{
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(AnonymousType = true, Namespace = "http://www.revenuquebec.ca/T3")]
    public class TP1DDeclarationFormulaire_TP1DTP1D_Personne_incapacite_significative
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string O10 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string O12 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string O14 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string O16 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string O18 { get; set; }
    }
}
