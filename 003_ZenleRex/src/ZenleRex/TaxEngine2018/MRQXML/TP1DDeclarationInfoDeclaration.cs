namespace ZenleRex.TaxEngine2018.MRQXML
{
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(AnonymousType = true, Namespace = "http://www.revenuquebec.ca/T3")]
    public class TP1DDeclarationInfoDeclaration
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string CodeCertification { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string DescAmend { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string IdPartenaire { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string IdProduit { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public indicateur IndAmend { get; set; }
        [XmlIgnore] public bool IndAmendSpecified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string NoSerieLogcl { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string NoVersionLogcl { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public TP1DDeclarationInfoDeclarationNoControleDecl NoControleDecl { get; set; }
    }
}
