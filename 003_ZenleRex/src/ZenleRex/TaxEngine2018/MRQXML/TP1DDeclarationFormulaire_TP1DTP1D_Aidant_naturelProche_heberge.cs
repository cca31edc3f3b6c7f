namespace ZenleRex.TaxEngine2018.MRQXML
{
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(AnonymousType = true, Namespace = "http://www.revenuquebec.ca/T3")]
    public class TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public ushort H24 { get; set; }
        [XmlIgnore] public bool H24Specified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public ushort H26 { get; set; }
        [XmlIgnore] public bool H26Specified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public ushort H28 { get; set; }
        [XmlIgnore] public bool H28Specified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public indicateur H40 { get; set; }
        [XmlIgnore] public bool H40Specified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string H42 { get; set; }
        [XmlIgnore] public bool H42Specified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string H44 { get; set; }
        [XmlIgnore] public bool H44Specified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string H46 { get; set; }
        [XmlIgnore] public bool H46Specified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string H47 { get; set; }
        [XmlIgnore] public bool H47Specified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string H48 { get; set; }
        [XmlIgnore] public bool H48Specified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string H49 { get; set; }
        [XmlIgnore] public bool H49Specified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string H50 { get; set; }
        [XmlIgnore] public bool H50Specified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string H51 { get; set; }
        [XmlIgnore] public bool H51Specified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string H52 { get; set; }
        [XmlIgnore] public bool H52Specified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public indicateur H341 { get; set; }
        [XmlIgnore] public bool H341Specified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public indicateur H361 { get; set; }
        [XmlIgnore] public bool H361Specified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public indicateur H381 { get; set; }
        [XmlIgnore] public bool H381Specified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string Line42_1 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string Line44_1 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string Line46_1 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string Line47_1 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string Line48_1 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string Line49_1 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string Line50_1 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string Line51_1 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string Line52_1 { get; set; }
    }
}
