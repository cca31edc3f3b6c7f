using System.Xml.Serialization;

namespace ZenleRex.TaxEngine2018.T1135XML
{
    [XmlType(Namespace = "http://www.cra-arc.gc.ca/xmlns/t1135/2019/1-0-0")]
    [XmlRoot("CanadianHeldForeignPropertyRecord", Namespace = "http://www.cra-arc.gc.ca/xmlns/t1135/2019/1-0-0", IsNullable = false)]
    public class CanadianHeldForeignPropertyRecordType
    {
        public NameDescription CanadianHeldForeignPropertySecurityDealerTrustCompanyName { get; set; }

        [XmlElement(DataType = "token")]
        public string CanadianHeldForeignPropertyCountryCode { get; set; }

        [XmlElement(DataType = "integer")]
        public string CanadianHeldForeignPropertyMaximumYearlyFairMarketValueAmount { get; set; }

        [XmlElement(DataType = "integer")]
        public string CanadianHeldForeignPropertyYearEndFairMarketValueAmount { get; set; }

        [XmlElement(DataType = "integer")]
        public string CanadianHeldForeignPropertyIncomeAmount { get; set; }

        [XmlElement(DataType = "integer")]
        public string CanadianHeldForeignPropertyDispositionGainLossAmount { get; set; }
    }
}
