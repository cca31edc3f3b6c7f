namespace ZenleRex.TaxEngine2018.MRQXML
{
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(AnonymousType = true, Namespace = "http://www.revenuquebec.ca/T3")]
    public class TP1DDeclarationFormulaire_TP1DTP1D_Commercants_EauxUsées_Formulaire_2
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string AE411 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string AE421 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string AE431 { get; set; }
        [XmlIgnore] public bool AE431Specified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string AE441 { get; set; }
        [XmlIgnore] public bool AE441Specified { get; set; }
    }
}
