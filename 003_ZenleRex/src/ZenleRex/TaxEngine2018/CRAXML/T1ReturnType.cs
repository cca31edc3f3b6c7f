using System.Xml.Serialization;

namespace ZenleRex.TaxEngine2018.CRAXML
{
    [XmlType(Namespace = "http://www.cra-arc.gc.ca/xmlns/t1/2019/1-0-0")]
    [XmlRoot("T1Return", Namespace = "http://www.cra-arc.gc.ca/xmlns/t1/2019/1-0-0", IsNullable = false)]
    public class T1ReturnType
    {
        [XmlElement(DataType = "token", Namespace = "http://www.cra-arc.gc.ca/xmlns/comm/2019/1-0-0")]
        public string SoftwareID { get; set; }

        [XmlElement(DataType = "token", Namespace = "http://www.cra-arc.gc.ca/xmlns/comm/2019/1-0-0")]
        public string SoftwareRevisionDate { get; set; }

        [XmlElement(DataType = "token")]
        public string AmendedTaxReturnIndicator { get; set; }

        [XmlIgnore]
        public bool AmendedTaxReturnIndicatorSpecified { get; set; }

        [XmlElement(DataType = "token")]
        public string MultipleTaxYearReturnIndicator { get; set; }

        [XmlIgnore]
        public bool MultipleTaxYearReturnIndicatorSpecified { get; set; }

        [XmlElement(Namespace = "http://www.cra-arc.gc.ca/xmlns/tp/2019/1-0-0")]
        public TaxpayerDataType TaxpayerData { get; set; }

        [XmlElement("SurveyData")]
        public SurveyType[] SurveyData { get; set; }

        public RelatedProgramDataType RelatedProgramData { get; set; }

        public BankruptcyDataType BankruptcyData { get; set; }

        public DeceasedDataType DeceasedData { get; set; }

        [XmlElement("ReturnLine", Namespace = "http://www.cra-arc.gc.ca/xmlns/comm/2019/1-0-0")]
        public GenericReturnLineType[] ReturnLine { get; set; }

        [XmlElement(DataType = "token")]
        public string SelectedFinancialDataRecordCount { get; set; }

        [XmlElement("SelectedFinancialData", Namespace = "http://www.cra-arc.gc.ca/xmlns/sfd/2019/1-0-0")]
        public SelectedFinancialDataType[] SelectedFinancialData { get; set; }
    }
}
