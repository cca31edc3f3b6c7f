namespace ZenleRex.TaxEngine2018.MRQXML
{
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(AnonymousType = true, Namespace = "http://www.revenuquebec.ca/T3")]
    public class TP1DDeclarationFormulaire_TP1DTP_80
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string U4 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string U5 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public indicateur U6 { get; set; }
        [XmlIgnore] public bool U6Specified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public indicateur U7 { get; set; }
        [XmlIgnore] public bool U7Specified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public indicateur U8 { get; set; }
        [XmlIgnore] public bool U8Specified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string U10 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string U11 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string U12 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string U14 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string U16 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string U18 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public codeProvince U19 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string U20 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string U21 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string U22 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string U24 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string U28 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string U30 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public indicateur U32 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public uint U34 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string U38 { get; set; }
        [XmlIgnore] public bool U38Specified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string U46A { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string U46B { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string U46C { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string U46D { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string U50 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string U121 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string U181 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string U470 { get; set; }
        [XmlIgnore] public bool U470Specified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string U471 { get; set; }
        [XmlIgnore] public bool U471Specified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string U472 { get; set; }
        [XmlIgnore] public bool U472Specified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string U473 { get; set; }
        [XmlIgnore] public bool U473Specified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string U474 { get; set; }
        [XmlIgnore] public bool U474Specified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string U475 { get; set; }
        [XmlIgnore] public bool U475Specified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string U476 { get; set; }
        [XmlIgnore] public bool U476Specified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string U477 { get; set; }
        [XmlIgnore] public bool U477Specified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public byte UG { get; set; }
        [XmlIgnore] public bool UGSpecified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public TP1DDeclarationFormulaire_TP1DTP_80Informations_financieres Informations_financieres { get; set; }
    }
}
