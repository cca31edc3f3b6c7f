namespace ZenleRex.TaxEngine2018.MRQXML
{
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(AnonymousType = true, Namespace = "http://www.revenuquebec.ca/T3")]
    public class TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_chargeA41
    {
        [XmlText] public string Value { get; set; }
        [XmlAttribute] public string ligne { get; set; }
    }
}
