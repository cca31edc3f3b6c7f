using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace ZenleRex.TaxEngine2018.CRAXML
{
    [Serializable]
    [GeneratedCode("xsd", "4.0.30319.17929")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlRoot("FarmingOperationData", Namespace = "http://www.cra-arc.gc.ca/xmlns/sfd/2019/1-0-0", IsNullable = false)]
    [XmlType(Namespace = "http://www.cra-arc.gc.ca/xmlns/sfd/2019/1-0-0")]
    public class FarmingOperationDataType
    {
        public FarmingOperationDataType()
        {
            this.CropDisasterIndicator = CRAXML.CropDisasterIndicator.Item2;
            this.LivestockDisasterIndicator = CRAXML.LivestockDisasterIndicator.Item2;
        }

        public CropDisasterIndicator CropDisasterIndicator
        {
            get; set;
        }

        public LivestockDisasterIndicator LivestockDisasterIndicator
        {
            get; set;
        }

        [XmlElementAttribute("ProductionInsuranceContractNumber", DataType = "token")]
        public string[] ProductionInsuranceContractNumber
        {
            get; set;
        }

        [XmlElementAttribute("CropInventoryValuationData")]
        public CropInventoryValuationDataType[] CropInventoryValuationData
        {
            get; set;
        }

        [XmlElementAttribute("CropFixedData")]
        public CropFixedDataType[] CropFixedData
        {
            get; set;
        }

        [XmlElementAttribute("LivestockInventoryValuationData")]
        public LivestockInventoryValuationDataType[] LivestockInventoryValuationData
        {
            get; set;
        }

        [XmlElementAttribute("LivestockProductiveCapacityData")]
        public LivestockProductiveCapacityDataType[] LivestockProductiveCapacityData
        {
            get; set;
        }

        [XmlElement("PurchasedInputData")]
        public PurchasedInputDataType[] PurchasedInputData
        {
            get; set;
        }

        [XmlElement("DeferredIncomeReceivableData")]
        public DeferredIncomeReceivableDataType[] DeferredIncomeReceivableData
        {
            get; set;
        }

        [XmlElement("AccountsPayableData")]
        public AccountsPayableDataType[] AccountsPayableData
        {
            get; set;
        }
    }
}
