namespace ZenleRex.TaxEngine2018.MRQXML
{
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(AnonymousType = true, Namespace = "http://www.revenuquebec.ca/T3")]
    public class TP1DDeclarationFormulaire_TP1DTP1D_Enfant_mineur
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string A02 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string A03 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string A04 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string A05 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string A06 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string A10 { get; set; }
        [XmlIgnore] public bool A10Specified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string A12 { get; set; }
        [XmlIgnore] public bool A12Specified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string A14 { get; set; }
        [XmlIgnore] public bool A14Specified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string A16 { get; set; }
        [XmlIgnore] public bool A16Specified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string A18 { get; set; }
        [XmlIgnore] public bool A18Specified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string A21 { get; set; }
        [XmlIgnore] public bool A21Specified { get; set; }
    }
}
