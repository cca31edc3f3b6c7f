namespace ZenleRex.TaxEngine2018.MRQXML
{
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(AnonymousType = true, Namespace = "http://www.revenuquebec.ca/T3")]
    public class TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_RenoVert_Formulaire_1
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RV300 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RV310 { get; set; }
        [XmlIgnore] public bool RV310Specified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RV320 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RV330 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RV340 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RV350 { get; set; }
        [XmlIgnore] public bool RV350Specified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RV360 { get; set; }
        [XmlIgnore] public bool RV360Specified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RV3700 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RV3701 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RV3702 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RV3703 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RV3704 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RV3705 { get; set; }
    }
}
