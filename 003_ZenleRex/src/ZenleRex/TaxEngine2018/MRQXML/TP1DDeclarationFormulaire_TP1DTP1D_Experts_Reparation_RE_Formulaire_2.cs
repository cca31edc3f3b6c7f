namespace ZenleRex.TaxEngine2018.MRQXML
{
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(AnonymousType = true, Namespace = "http://www.revenuquebec.ca/T3")]
    public class TP1DDeclarationFormulaire_TP1DTP1D_Experts_Reparation_RE_Formulaire_2
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RE801 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RE811 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RE841 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RE851 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RE861 { get; set; }
        [XmlIgnore] public bool RE861Specified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RE871 { get; set; }
        [XmlIgnore] public bool RE871Specified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public codeProvince RE8411 { get; set; }
        [XmlIgnore] public bool RE8411Specified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RE82011 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RE82021 { get; set; }
        [XmlIgnore] public bool RE82021Specified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RE83011 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RE83021 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RE83031 { get; set; }
    }
}
