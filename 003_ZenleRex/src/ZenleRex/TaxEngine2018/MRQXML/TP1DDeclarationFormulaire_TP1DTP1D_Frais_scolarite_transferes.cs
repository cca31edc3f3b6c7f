namespace ZenleRex.TaxEngine2018.MRQXML
{
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(AnonymousType = true, Namespace = "http://www.revenuquebec.ca/T3")]
    public class TP1DDeclarationFormulaire_TP1DTP1D_Frais_scolarite_transferes
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string A60 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string A61 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string A62 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string A63 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string A64 { get; set; }
    }
}
