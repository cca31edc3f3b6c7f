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
    [XmlRoot("AgriStabilityAgriInvestProgramFarmingData", Namespace = "http://www.cra-arc.gc.ca/xmlns/sfd/2019/1-0-0", IsNullable = false)]
    [XmlType(Namespace = "http://www.cra-arc.gc.ca/xmlns/sfd/2019/1-0-0")]
    public class AgriStabilityAgriInvestProgramFarmingDataType
    {
        public AgriStabilityAgriInvestProgramFarmingDataType()
        {
            this.DistrictCountyMunicipalityNumber = "";
        }

        #region MainFarmsteadProvinceData

        public AddressProvinceCode MainFarmsteadProvinceCode
        {
            get; set;
        }

        #endregion MainFarmsteadProvinceData

        #region FarmingPersonData

        public AccountingMethodCode AccountingMethodCode
        {
            get; set;
        }

        [XmlElementAttribute(DataType = "token")]
        public string NAICSCode
        {
            get; set;
        }

        public FarmName FarmName
        {
            get; set;
        }

        [XmlElementAttribute(DataType = "token")]
        public string PartnershipNumber
        {
            get; set;
        }

        public BusinessAddressType FarmAddress
        {
            get; set;
        }

        public NorthAmericanTelephoneNumberType ClientFaxNumber
        {
            get; set;
        }

        public string ParticipantEmailAddress
        {
            get; set;
        }

        public decimal FeederAssociationMemberIndicator
        {
            get; set;
        }

        public decimal LandlordCropShareIndicator
        {
            get; set;
        }

        public decimal TenantCropShareIndicator
        {
            get; set;
        }

        [XmlElementAttribute(DataType = "token")]
        public string FiscalPeriodStartDate
        {
            get; set;
        }

        [XmlElementAttribute(DataType = "token")]
        public string FiscalPeriodEndDate
        {
            get; set;
        }

        public AgriStabilityAgriInvestProgramBusinessTypeCode AgriStabilityAgriInvestProgramBusinessTypeCode
        {
            get; set;
        }

        public string BusinessOwnershipPercent
        {
            get; set;
        }

        [XmlIgnore]
        public bool BusinessOwnershipPercentSpecified
        {
            get; set;
        }

        public FinalBusinessYearIndicator FinalBusinessYearIndicator
        {
            get; set;
        }

        [XmlIgnore]
        public bool FinalBusinessYearIndicatorSpecified
        {
            get; set;
        }

        [XmlElementAttribute("PartnerCoOwnerData")]
        public PartnerCoOwnerDataType[] PartnerCoOwnerData
        {
            get; set;
        }

        public ContactDataType ContactData
        {
            get; set;
        }

        [XmlElementAttribute(DataType = "integer")]
        public string FarmedYearCount
        {
            get; set;
        }

        [XmlElementAttribute(DataType = "token")]
        public string AgriStabilityAgriInvestProgramParticipantIDNumber
        {
            get; set;
        }

        public PublicOfficeAAFCEmployeeIndicator PublicOfficeAAFCEmployeeIndicator
        {
            get; set;
        }

        [XmlIgnore]
        public bool PublicOfficeAAFCEmployeeIndicatorSpecified
        {
            get; set;
        }

        public DistrictCountyMunicipalityName DistrictCountyMunicipalityName
        {
            get; set;
        }

        [XmlElementAttribute(DataType = "token")]
        public string DistrictCountyMunicipalityNumber
        {
            get; set;
        }

        public CombinedFarmOperationDataType CombinedFarmOperationData
        {
            get; set;
        }

        public ProductionCycleCompletionIndicator ProductionCycleCompletionIndicator
        {
            get; set;
        }

        public ProductionCycleDisasterIndicator ProductionCycleDisasterIndicator
        {
            get; set;
        }

        [XmlIgnore]
        public bool ProductionCycleDisasterIndicatorSpecified
        {
            get; set;
        }

        #endregion FarmingPersonData

        #region LineData

        [XmlElementAttribute("CommodityTotalReturnLine")]
        public CommodityTotalReturnLineType[] CommodityTotalReturnLine
        {
            get; set;
        }

        [XmlElementAttribute("ReturnLine", Namespace = "http://www.cra-arc.gc.ca/xmlns/comm/2019/1-0-0")]
        public GenericReturnLineType[] ReturnLine
        {
            get; set;
        }

        #endregion LineData
    }
}
