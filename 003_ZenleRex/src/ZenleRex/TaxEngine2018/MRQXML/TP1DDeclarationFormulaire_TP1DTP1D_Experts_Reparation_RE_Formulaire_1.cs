namespace ZenleRex.TaxEngine2018.MRQXML
{
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(AnonymousType = true, Namespace = "http://www.revenuquebec.ca/T3")]
    public class TP1DDeclarationFormulaire_TP1DTP1D_Experts_Reparation_RE_Formulaire_1
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RE800 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RE810 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RE840 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RE850 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RE860 { get; set; }
        [XmlIgnore] public bool RE860Specified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RE870 { get; set; }
        [XmlIgnore] public bool RE870Specified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public codeProvince RE8410 { get; set; }
        [XmlIgnore] public bool RE8410Specified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RE82010 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RE82020 { get; set; }
        [XmlIgnore] public bool RE82020Specified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RE83010 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RE83020 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RE83030 { get; set; }
    }
}
