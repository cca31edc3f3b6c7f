namespace ZenleRex.TaxEngine2018.MRQXML
{
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(AnonymousType = true, Namespace = "http://www.revenuquebec.ca/T3")]
    public class TP1DDeclarationFormulaire_TP1DTP1D_Enfant_frais_garde
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string C30 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string C291 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public ulong C302 { get; set; }
        [XmlIgnore] public bool C302Specified { get; set; }
    }
}
