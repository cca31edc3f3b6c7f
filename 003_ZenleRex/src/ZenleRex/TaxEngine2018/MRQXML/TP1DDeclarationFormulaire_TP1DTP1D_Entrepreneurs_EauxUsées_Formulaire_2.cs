namespace ZenleRex.TaxEngine2018.MRQXML
{
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(AnonymousType = true, Namespace = "http://www.revenuquebec.ca/T3")]
    public class TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_EauxUsées_Formulaire_2
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string AE301 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string AE311 { get; set; }
        [XmlIgnore] public bool AE311Specified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string AE321 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string AE331 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string AE341 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string AE351 { get; set; }
        [XmlIgnore] public bool AE351Specified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string AE361 { get; set; }
        [XmlIgnore] public bool AE361Specified { get; set; }
    }
}
