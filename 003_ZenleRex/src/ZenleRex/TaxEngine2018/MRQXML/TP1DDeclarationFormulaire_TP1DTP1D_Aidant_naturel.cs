namespace ZenleRex.TaxEngine2018.MRQXML
{
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(AnonymousType = true, Namespace = "http://www.revenuquebec.ca/T3")]
    public class TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturel
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string H8 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string H10 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string H12 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string H14 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string H18 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturelProche_heberge Proche_heberge { get; set; }
    }
}
