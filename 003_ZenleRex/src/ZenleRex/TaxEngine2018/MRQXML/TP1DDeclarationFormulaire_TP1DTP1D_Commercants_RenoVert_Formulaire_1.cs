namespace ZenleRex.TaxEngine2018.MRQXML
{
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(AnonymousType = true, Namespace = "http://www.revenuquebec.ca/T3")]
    public class TP1DDeclarationFormulaire_TP1DTP1D_Commercants_RenoVert_Formulaire_1
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RV410 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RV420 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RV430 { get; set; }
        [XmlIgnore] public bool RV430Specified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RV440 { get; set; }
        [XmlIgnore] public bool RV440Specified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RV4500 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RV4501 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RV4502 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RV4503 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RV4504 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RV4505 { get; set; }
    }
}
