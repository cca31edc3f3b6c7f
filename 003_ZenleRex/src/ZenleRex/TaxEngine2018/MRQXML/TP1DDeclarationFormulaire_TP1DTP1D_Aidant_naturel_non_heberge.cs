namespace ZenleRex.TaxEngine2018.MRQXML
{
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(AnonymousType = true, Namespace = "http://www.revenuquebec.ca/T3")]
    public class TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturel_non_heberge
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string H98 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string H100 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string H102 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string H104 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string H108 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public ushort H114 { get; set; }
        [XmlIgnore] public bool H114Specified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public ushort H116 { get; set; }
        [XmlIgnore] public bool H116Specified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public ushort H118 { get; set; }
        [XmlIgnore] public bool H118Specified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public indicateur H124 { get; set; }
        [XmlIgnore] public bool H124Specified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public indicateur H126 { get; set; }
        [XmlIgnore] public bool H126Specified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public indicateur H128 { get; set; }
        [XmlIgnore] public bool H128Specified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public indicateur H130 { get; set; }
        [XmlIgnore] public bool H130Specified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string H132 { get; set; }
        [XmlIgnore] public bool H132Specified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string H134 { get; set; }
        [XmlIgnore] public bool H134Specified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string H136 { get; set; }
        [XmlIgnore] public bool H136Specified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string H137 { get; set; }
        [XmlIgnore] public bool H137Specified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string H138 { get; set; }
        [XmlIgnore] public bool H138Specified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string H139 { get; set; }
        [XmlIgnore] public bool H139Specified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string H140 { get; set; }
        [XmlIgnore] public bool H140Specified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string H141 { get; set; }
        [XmlIgnore] public bool H141Specified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string H142 { get; set; }
        [XmlIgnore] public bool H142Specified { get; set; }
    }
}
