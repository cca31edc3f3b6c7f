namespace ZenleRex.TaxEngine2018.MRQXML
{
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(AnonymousType = true, Namespace = "http://www.revenuquebec.ca/T3")]
    public class TP1DDeclarationFormulaire_TP1DTP10299_Permis_proprietaire_Formulaire_1
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string TAXI31A0 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string TAXI31B0 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string TAXI31C0 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string TAXI31D0 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string TAXI31E0 { get; set; }
        [XmlIgnore] public bool TAXI31E0Specified { get; set; }
    }
}
