namespace ZenleRex.TaxEngine2018.MRQXML
{
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(AnonymousType = true, Namespace = "http://www.revenuquebec.ca/T3")]
    public class TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_EauxUsées_Formulaire_1
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string AE300 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string AE310 { get; set; }
        [XmlIgnore] public bool AE310Specified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string AE320 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string AE330 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string AE340 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string AE350 { get; set; }
        [XmlIgnore] public bool AE350Specified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string AE360 { get; set; }
        [XmlIgnore] public bool AE360Specified { get; set; }
    }
}
