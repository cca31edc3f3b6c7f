namespace ZenleRex.TaxEngine2018.MRQXML
{
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(AnonymousType = true, Namespace = "http://www.revenuquebec.ca/T3")]
    public class TP1DDeclarationFormulaire_TP1DTP1D_Conjoint
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string TP31 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string TP32 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string TP36 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string TP37 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string TP41 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public indicateur TP50 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string TP52 { get; set; }
    }
}
