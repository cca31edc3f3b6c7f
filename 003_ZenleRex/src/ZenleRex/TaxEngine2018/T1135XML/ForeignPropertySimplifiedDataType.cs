using System.Xml.Serialization;

namespace ZenleRex.TaxEngine2018.T1135XML
{
    [XmlType(Namespace = "http://www.cra-arc.gc.ca/xmlns/t1135/2019/1-0-0")]
    public class ForeignPropertySimplifiedDataType
    {
        [XmlElement("ForeignPropertyCountryCode", DataType = "token")]
        public string[] ForeignPropertyCountryCodes { get; set; }

        public ForeignPropertyIndicatorType ForeignPropertyIndicator { get; set; }

        [XmlElement(DataType = "integer")]
        public string AllForeignPropertyIncomeAmount { get; set; }

        [XmlElement(DataType = "integer")]
        public string AllForeignPropertyDispositionGainLossAmount { get; set; }
    }
}
