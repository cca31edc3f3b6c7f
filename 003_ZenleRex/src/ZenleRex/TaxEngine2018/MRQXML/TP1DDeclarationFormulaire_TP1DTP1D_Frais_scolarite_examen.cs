namespace ZenleRex.TaxEngine2018.MRQXML
{
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(AnonymousType = true, Namespace = "http://www.revenuquebec.ca/T3")]
    public class TP1DDeclarationFormulaire_TP1DTP1D_Frais_scolarite_examen
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string T681 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string T682 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string T684 { get; set; }
    }
}
