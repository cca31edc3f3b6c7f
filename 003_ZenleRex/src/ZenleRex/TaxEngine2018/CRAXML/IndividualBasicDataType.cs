using System.Xml.Serialization;

namespace ZenleRex.TaxEngine2018.CRAXML
{
    [XmlType(Namespace = "http://www.cra-arc.gc.ca/xmlns/tp/2019/1-0-0")]
    [XmlRoot("TaxpayerBasicData", Namespace = "http://www.cra-arc.gc.ca/xmlns/tp/2019/1-0-0", IsNullable = false)]
    public class IndividualBasicDataType
    {
        [XmlElement(DataType = "token")]
        public string TaxpayerSocialInsuranceNumber { get; set; }

        [XmlElement(DataType = "token")]
        public string TaxpayerBirthDate { get; set; }

        public TaxpayerMaritalStatusCode TaxpayerMaritalStatusCode { get; set; }

        public decimal SelfEmployedSpouseDeadlineIndicator { get; set; }

        [XmlElement(DataType = "token")]
        public string TaxYear { get; set; }
    }
}
