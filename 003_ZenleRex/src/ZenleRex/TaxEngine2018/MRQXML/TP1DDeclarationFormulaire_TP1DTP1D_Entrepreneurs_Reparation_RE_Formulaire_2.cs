namespace ZenleRex.TaxEngine2018.MRQXML
{
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(AnonymousType = true, Namespace = "http://www.revenuquebec.ca/T3")]
    public class TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_Reparation_RE_Formulaire_2
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RE651 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RE661 { get; set; }
        [XmlIgnore] public bool RE661Specified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RE671 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RE681 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RE691 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RE701 { get; set; }
        [XmlIgnore] public bool RE701Specified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RE711 { get; set; }
        [XmlIgnore] public bool RE711Specified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RE721 { get; set; }
        [XmlIgnore] public bool RE721Specified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RE6711 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RE7310 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RE7311 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RE7312 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RE7313 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RE7314 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string RE7315 { get; set; }
    }
}
