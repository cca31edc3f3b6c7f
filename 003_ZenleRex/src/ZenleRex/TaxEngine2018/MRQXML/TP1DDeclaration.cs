namespace ZenleRex.TaxEngine2018.MRQXML
{
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(AnonymousType = true, Namespace = "http://www.revenuquebec.ca/T3")]
    public class TP1DDeclaration
    {
        [XmlAttribute] public string noSeqDecl { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public TP1DDeclarationInfoDeclaration InfoDeclaration { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public TP1DDeclarationFormulaire_TP1D Formulaire_TP1D { get; set; }
    }
}
