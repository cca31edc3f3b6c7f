using System.Xml.Serialization;

namespace ZenleRex.TaxEngine2018.CRAXML
{
    [XmlType(Namespace = "http://www.cra-arc.gc.ca/xmlns/tp/2019/1-0-0")]
    [XmlRoot("TaxpayerData", Namespace = "http://www.cra-arc.gc.ca/xmlns/tp/2019/1-0-0", IsNullable = false)]
    public class TaxpayerDataType
    {
        public IndividualBasicDataType TaxpayerBasicData { get; set; }

        public IndividualContactDataType TaxpayerContactData { get; set; }

        public IndividualResidenceDataType TaxpayerResidenceData { get; set; }

        public IndividualSpouseDataType TaxpayerSpouseData { get; set; }
    }
}
