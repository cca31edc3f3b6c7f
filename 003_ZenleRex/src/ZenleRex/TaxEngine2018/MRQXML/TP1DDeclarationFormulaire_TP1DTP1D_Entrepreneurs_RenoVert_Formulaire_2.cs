namespace ZenleRex.TaxEngine2018.MRQXML
{
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(AnonymousType = true, Namespace = "http://www.revenuquebec.ca/T3")]
    public class TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_RenoVert_Formulaire_2
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RV301 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RV311 { get; set; }
        [XmlIgnore] public bool RV311Specified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RV321 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RV331 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RV341 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RV351 { get; set; }
        [XmlIgnore] public bool RV351Specified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RV361 { get; set; }
        [XmlIgnore] public bool RV361Specified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RV3710 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RV3711 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RV3712 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RV3713 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RV3714 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RV3715 { get; set; }
    }
}
