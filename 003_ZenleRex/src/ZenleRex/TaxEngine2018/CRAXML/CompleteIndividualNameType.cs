using System.Xml.Serialization;

namespace ZenleRex.TaxEngine2018.CRAXML
{
    [XmlType(Namespace = "http://www.cra-arc.gc.ca/xmlns/comm/2019/1-0-0")]
    public class CompleteIndividualNameType
    {
        public GivenName1 GivenName { get; set; }

        public FamilyName1 FamilyName { get; set; }
    }
}
