namespace ZenleRex.TaxEngine2018.MRQXML
{
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(AnonymousType = true, Namespace = "http://www.revenuquebec.ca/T3")]
    public class TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_Reparation_RE_Formulaire_1
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RE650 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RE660 { get; set; }
        [XmlIgnore] public bool RE660Specified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RE670 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RE680 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RE690 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RE700 { get; set; }
        [XmlIgnore] public bool RE700Specified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RE710 { get; set; }
        [XmlIgnore] public bool RE710Specified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RE720 { get; set; }
        [XmlIgnore] public bool RE720Specified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RE6710 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RE7300 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RE7301 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RE7302 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RE7303 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RE7304 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RE7305 { get; set; }
    }
}
