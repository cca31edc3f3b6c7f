namespace ZenleRex.TaxEngine2018.MRQXML
{
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(AnonymousType = true, Namespace = "http://www.revenuquebec.ca/T3")]
    public class TP1DDeclarationFormulaire_TP1DTP10299_Pourcentage_participation_SP_Formulaire_1
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string TAXI50B0 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string TAXI50C0 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string TAXI50D0 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string TAXI50E0 { get; set; }
        [XmlIgnore] public bool TAXI50E0Specified { get; set; }
    }
}
