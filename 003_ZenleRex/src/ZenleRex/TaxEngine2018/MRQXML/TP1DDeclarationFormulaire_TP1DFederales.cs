namespace ZenleRex.TaxEngine2018.MRQXML
{
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(AnonymousType = true, Namespace = "http://www.revenuquebec.ca/T3")]
    public class TP1DDeclarationFormulaire_TP1DFederales
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string DF900A { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public codeProvince DF900B { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public byte DF9002 { get; set; }
        [XmlIgnore] public bool DF9002Specified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string DF9003 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string DF9004 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string DF9005 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string DF9006 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public uint DF9007 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string DF9008 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string DF9009 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string DF9010 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string DF9011 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string DF9012 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string DF9015 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string DF9017 { get; set; }
        [XmlIgnore] public bool DF9017Specified { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string DF9018 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public indicateur DF9019 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string DF9020 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public TP1DDeclarationFormulaire_TP1DFederalesInformations_financieres Informations_financieres { get; set; }
    }
}
