namespace ZenleRex.TaxEngine2018.MRQXML
{
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(AnonymousType = true, Namespace = "http://www.revenuquebec.ca/T3")]
    public class TP1DDeclarationFormulaire_TP1DTP1D_Commercants_RenoVert_Formulaire_2
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RV411 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RV421 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RV431 { get; set; }
        [XmlIgnore] public bool RV431Specified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RV441 { get; set; }
        [XmlIgnore] public bool RV441Specified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RV4510 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RV4511 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RV4512 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RV4513 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RV4514 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RV4515 { get; set; }
    }
}
