namespace ZenleRex.TaxEngine2018.MRQXML
{
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(AnonymousType = true, Namespace = "http://www.revenuquebec.ca/T3")]
    public class TP1DDeclarationFormulaire_TP1DTP1D_Particulier
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string TP1 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string TP2 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public indicateur TP3 { get; set; }
        [XmlIgnore] public bool TP3Specified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string TP4 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string TP5 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string TP6 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string TP9 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string TP10 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string TP11 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string TP12 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string TP13 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string TP20 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string TP498 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string TP499 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public indicateur TP550 { get; set; }
        [XmlIgnore] public bool TP550Specified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public indicateur TP551 { get; set; }
        [XmlIgnore] public bool TP551Specified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string TP552 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string TP701 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string TP702 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string TP703 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string TP801 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public codeProvince TP802 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string TP1801 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string TP1802 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public uint TP4992 { get; set; }
        [XmlIgnore] public bool TP4992Specified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieres Informations_financieres { get; set; }
    }
}
