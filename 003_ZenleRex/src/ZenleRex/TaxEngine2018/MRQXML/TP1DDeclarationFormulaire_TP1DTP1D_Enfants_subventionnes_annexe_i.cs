namespace ZenleRex.TaxEngine2018.MRQXML
{
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(AnonymousType = true, Namespace = "http://www.revenuquebec.ca/T3")]
    public class TP1DDeclarationFormulaire_TP1DTP1D_Enfants_subventionnes_annexe_i
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string I31 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string I32 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string I34 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string I35 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string I36 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string I37 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public ushort I40 { get; set; }
        [XmlIgnore] public bool I40Specified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public ushort I41 { get; set; }
        [XmlIgnore] public bool I41Specified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public ushort I44 { get; set; }
        [XmlIgnore] public bool I44Specified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public indicateur I47 { get; set; }
        [XmlIgnore] public bool I47Specified { get; set; }
    }
}
