namespace ZenleRex.TaxEngine2018.MRQXML
{
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(AnonymousType = true, Namespace = "http://www.revenuquebec.ca/T3")]
    public class TP1DDeclarationFormulaire_TP1DTP1D_Commercants_EauxUsées_Formulaire_1
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string AE410 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string AE420 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string AE430 { get; set; }
        [XmlIgnore] public bool AE430Specified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string AE440 { get; set; }
        [XmlIgnore] public bool AE440Specified { get; set; }
    }
}
