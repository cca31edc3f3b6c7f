using System.Xml.Serialization;

namespace ZenleRex.TaxEngine2018.T1135XML
{
    [XmlType(Namespace = "http://www.cra-arc.gc.ca/xmlns/t1135/2019/1-0-0")]
    public class ForeignPropertyIndicatorType
    {
        [XmlElement(DataType = "token")]
        public string ForeignFundsIndicator { get; set; }

        [XmlIgnore]
        public bool ForeignFundsIndicatorSpecified { get; set; }

        [XmlElement(DataType = "token")]
        public string NonResidentCorporationShareIndicator { get; set; }

        [XmlIgnore]
        public bool NonResidentCorporationShareIndicatorSpecified { get; set; }

        [XmlElement(DataType = "token")]
        public string NonResidentIndebtednessIndicator { get; set; }

        [XmlIgnore]
        public bool NonResidentIndebtednessIndicatorSpecified { get; set; }

        [XmlElement(DataType = "token")]
        public string NonResidentTrustInterestIndicator { get; set; }

        [XmlIgnore]
        public bool NonResidentTrustInterestIndicatorSpecified { get; set; }

        [XmlElement(DataType = "token")]
        public string ForeignRealPropertyIndicator { get; set; }

        [XmlIgnore]
        public bool ForeignRealPropertyIndicatorSpecified { get; set; }

        [XmlElement(DataType = "token")]
        public string OtherForeignPropertyIndicator { get; set; }

        [XmlIgnore]
        public bool OtherForeignPropertyIndicatorSpecified { get; set; }

        [XmlElement(DataType = "token")]
        public string CanadianHeldForeignPropertyIndicator { get; set; }

        [XmlIgnore]
        public bool CanadianHeldForeignPropertyIndicatorSpecified { get; set; }
    }
}
