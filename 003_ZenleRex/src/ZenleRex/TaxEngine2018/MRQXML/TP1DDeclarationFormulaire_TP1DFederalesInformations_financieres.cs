using System.Xml.Serialization;

namespace ZenleRex.TaxEngine2018.MRQXML
{
    [XmlType(AnonymousType = true, Namespace = "http://www.revenuquebec.ca/T3")]
    public class TP1DDeclarationFormulaire_TP1DFederalesInformations_financieres
    {
    }
}
