#pragma warning disable 1591

namespace ZenleRex.TaxEngine2018.CRAXML {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/sfd/2019/1-0-0")]
    [System.Xml.Serialization.XmlRootAttribute("FishingActivityData", Namespace="http://www.cra-arc.gc.ca/xmlns/sfd/2019/1-0-0", IsNullable=false)]
    public partial class FishingActivityDataType {
        
        private AccountingMethodCode accountingMethodCodeField;
        
        private string businessNumberField;
        
        private string nAICSCodeField;
        
        private BoatName boatNameField;
        
        private string partnershipNumberField;
        
        private string taxShelterNumberField;
        
        private string fiscalPeriodStartDateField;
        
        private string fiscalPeriodEndDateField;
        
        private string businessOwnershipPercentField;
        
        private bool businessOwnershipPercentFieldSpecified;
        
        private FinalBusinessYearIndicator finalBusinessYearIndicatorField;
        
        private bool finalBusinessYearIndicatorFieldSpecified;
        
        private PartnerCoOwnerDataType[] partnerCoOwnerDataField;
        
        private string incomeEarnedWebPageCountField;
        
        private WebPageAddressText[] webPageAddressTextField;
        
        private string internetGrossIncomePercentageField;
        
        private bool internetGrossIncomePercentageFieldSpecified;
        
        private GenericReturnLineType[] returnLineField;

        public AccountingMethodCode AccountingMethodCode {
            get {
                return this.accountingMethodCodeField;
            }
            set {
                this.accountingMethodCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string BusinessNumber {
            get {
                return this.businessNumberField;
            }
            set {
                this.businessNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NAICSCode {
            get {
                return this.nAICSCodeField;
            }
            set {
                this.nAICSCodeField = value;
            }
        }
        
        public BoatName BoatName {
            get {
                return this.boatNameField;
            }
            set {
                this.boatNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PartnershipNumber {
            get {
                return this.partnershipNumberField;
            }
            set {
                this.partnershipNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TaxShelterNumber {
            get {
                return this.taxShelterNumberField;
            }
            set {
                this.taxShelterNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string FiscalPeriodStartDate {
            get {
                return this.fiscalPeriodStartDateField;
            }
            set {
                this.fiscalPeriodStartDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string FiscalPeriodEndDate {
            get {
                return this.fiscalPeriodEndDateField;
            }
            set {
                this.fiscalPeriodEndDateField = value;
            }
        }
        
        public string BusinessOwnershipPercent {
            get {
                return this.businessOwnershipPercentField;
            }
            set {
                this.businessOwnershipPercentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BusinessOwnershipPercentSpecified {
            get {
                return this.businessOwnershipPercentFieldSpecified;
            }
            set {
                this.businessOwnershipPercentFieldSpecified = value;
            }
        }
        
        public FinalBusinessYearIndicator FinalBusinessYearIndicator {
            get {
                return this.finalBusinessYearIndicatorField;
            }
            set {
                this.finalBusinessYearIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FinalBusinessYearIndicatorSpecified {
            get {
                return this.finalBusinessYearIndicatorFieldSpecified;
            }
            set {
                this.finalBusinessYearIndicatorFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PartnerCoOwnerData")]
        public PartnerCoOwnerDataType[] PartnerCoOwnerData {
            get {
                return this.partnerCoOwnerDataField;
            }
            set {
                this.partnerCoOwnerDataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string IncomeEarnedWebPageCount {
            get {
                return this.incomeEarnedWebPageCountField;
            }
            set {
                this.incomeEarnedWebPageCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("WebPageAddressText")]
        public WebPageAddressText[] WebPageAddressText {
            get {
                return this.webPageAddressTextField;
            }
            set {
                this.webPageAddressTextField = value;
            }
        }
        
        public string InternetGrossIncomePercentage {
            get {
                return this.internetGrossIncomePercentageField;
            }
            set {
                this.internetGrossIncomePercentageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InternetGrossIncomePercentageSpecified {
            get {
                return this.internetGrossIncomePercentageFieldSpecified;
            }
            set {
                this.internetGrossIncomePercentageFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ReturnLine", Namespace="http://www.cra-arc.gc.ca/xmlns/comm/2019/1-0-0")]
        public GenericReturnLineType[] ReturnLine {
            get {
                return this.returnLineField;
            }
            set {
                this.returnLineField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cra-arc.gc.ca/xmlns/sfd/2019/1-0-0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/sfd/2019/1-0-0", IsNullable=false)]
    public partial class BoatName : BusinessNameType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/sfd/2019/1-0-0")]
    [System.Xml.Serialization.XmlRootAttribute("MealLodgingExpenseData", Namespace="http://www.cra-arc.gc.ca/xmlns/sfd/2019/1-0-0", IsNullable=false)]
    public partial class MealLodgingExpenseDataType {
        
        private GenericReturnLineType[] returnLineField;

        [System.Xml.Serialization.XmlElementAttribute("ReturnLine", Namespace="http://www.cra-arc.gc.ca/xmlns/comm/2019/1-0-0")]
        public GenericReturnLineType[] ReturnLine {
            get {
                return this.returnLineField;
            }
            set {
                this.returnLineField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/sfd/2019/1-0-0")]
    [System.Xml.Serialization.XmlRootAttribute("ProfessionalActivityData", Namespace="http://www.cra-arc.gc.ca/xmlns/sfd/2019/1-0-0", IsNullable=false)]
    public partial class ProfessionalActivityDataType {
        
        private AccountingMethodCode accountingMethodCodeField;
        
        private string businessNumberField;
        
        private string nAICSCodeField;
        
        private BusinessName businessNameField;
        
        private string partnershipNumberField;
        
        private string taxShelterNumberField;
        
        private BusinessAddressType businessAddressField;
        
        private string fiscalPeriodStartDateField;
        
        private string fiscalPeriodEndDateField;
        
        private string businessOwnershipPercentField;
        
        private bool businessOwnershipPercentFieldSpecified;
        
        private FinalBusinessYearIndicator finalBusinessYearIndicatorField;
        
        private bool finalBusinessYearIndicatorFieldSpecified;
        
        private PartnerCoOwnerDataType[] partnerCoOwnerDataField;
        
        private string incomeEarnedWebPageCountField;
        
        private WebPageAddressText[] webPageAddressTextField;
        
        private string internetGrossIncomePercentageField;
        
        private bool internetGrossIncomePercentageFieldSpecified;
        
        private GenericReturnLineType[] returnLineField;

        public AccountingMethodCode AccountingMethodCode {
            get {
                return this.accountingMethodCodeField;
            }
            set {
                this.accountingMethodCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string BusinessNumber {
            get {
                return this.businessNumberField;
            }
            set {
                this.businessNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NAICSCode {
            get {
                return this.nAICSCodeField;
            }
            set {
                this.nAICSCodeField = value;
            }
        }
        
        public BusinessName BusinessName {
            get {
                return this.businessNameField;
            }
            set {
                this.businessNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PartnershipNumber {
            get {
                return this.partnershipNumberField;
            }
            set {
                this.partnershipNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TaxShelterNumber {
            get {
                return this.taxShelterNumberField;
            }
            set {
                this.taxShelterNumberField = value;
            }
        }
        
        public BusinessAddressType BusinessAddress {
            get {
                return this.businessAddressField;
            }
            set {
                this.businessAddressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string FiscalPeriodStartDate {
            get {
                return this.fiscalPeriodStartDateField;
            }
            set {
                this.fiscalPeriodStartDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string FiscalPeriodEndDate {
            get {
                return this.fiscalPeriodEndDateField;
            }
            set {
                this.fiscalPeriodEndDateField = value;
            }
        }
        
        public string BusinessOwnershipPercent {
            get {
                return this.businessOwnershipPercentField;
            }
            set {
                this.businessOwnershipPercentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BusinessOwnershipPercentSpecified {
            get {
                return this.businessOwnershipPercentFieldSpecified;
            }
            set {
                this.businessOwnershipPercentFieldSpecified = value;
            }
        }
        
        public FinalBusinessYearIndicator FinalBusinessYearIndicator {
            get {
                return this.finalBusinessYearIndicatorField;
            }
            set {
                this.finalBusinessYearIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FinalBusinessYearIndicatorSpecified {
            get {
                return this.finalBusinessYearIndicatorFieldSpecified;
            }
            set {
                this.finalBusinessYearIndicatorFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PartnerCoOwnerData")]
        public PartnerCoOwnerDataType[] PartnerCoOwnerData {
            get {
                return this.partnerCoOwnerDataField;
            }
            set {
                this.partnerCoOwnerDataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string IncomeEarnedWebPageCount {
            get {
                return this.incomeEarnedWebPageCountField;
            }
            set {
                this.incomeEarnedWebPageCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("WebPageAddressText")]
        public WebPageAddressText[] WebPageAddressText {
            get {
                return this.webPageAddressTextField;
            }
            set {
                this.webPageAddressTextField = value;
            }
        }
        
        public string InternetGrossIncomePercentage {
            get {
                return this.internetGrossIncomePercentageField;
            }
            set {
                this.internetGrossIncomePercentageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InternetGrossIncomePercentageSpecified {
            get {
                return this.internetGrossIncomePercentageFieldSpecified;
            }
            set {
                this.internetGrossIncomePercentageFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ReturnLine", Namespace="http://www.cra-arc.gc.ca/xmlns/comm/2019/1-0-0")]
        public GenericReturnLineType[] ReturnLine {
            get {
                return this.returnLineField;
            }
            set {
                this.returnLineField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/sfd/2019/1-0-0")]
    [System.Xml.Serialization.XmlRootAttribute("RealEstateRentalData", Namespace="http://www.cra-arc.gc.ca/xmlns/sfd/2019/1-0-0", IsNullable=false)]
    public partial class RealEstateRentalDataType {
        
        private string businessNumberField;
        
        private string nAICSCodeField;
        
        private string fiscalPeriodStartDateField;
        
        private string fiscalPeriodEndDateField;
        
        private string partnershipNumberField;
        
        private string taxShelterNumberField;
        
        private BusinessAddressType businessAddressField;
        
        private string businessOwnershipPercentField;
        
        private bool businessOwnershipPercentFieldSpecified;
        
        private FinalBusinessYearIndicator finalBusinessYearIndicatorField;
        
        private bool finalBusinessYearIndicatorFieldSpecified;
        
        private PartnerCoOwnerDataType[] partnerCoOwnerDataField;
        
        private GenericReturnLineType[] returnLineField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string BusinessNumber {
            get {
                return this.businessNumberField;
            }
            set {
                this.businessNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NAICSCode {
            get {
                return this.nAICSCodeField;
            }
            set {
                this.nAICSCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string FiscalPeriodStartDate {
            get {
                return this.fiscalPeriodStartDateField;
            }
            set {
                this.fiscalPeriodStartDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string FiscalPeriodEndDate {
            get {
                return this.fiscalPeriodEndDateField;
            }
            set {
                this.fiscalPeriodEndDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PartnershipNumber {
            get {
                return this.partnershipNumberField;
            }
            set {
                this.partnershipNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TaxShelterNumber {
            get {
                return this.taxShelterNumberField;
            }
            set {
                this.taxShelterNumberField = value;
            }
        }
        
        public BusinessAddressType BusinessAddress {
            get {
                return this.businessAddressField;
            }
            set {
                this.businessAddressField = value;
            }
        }
        
        public string BusinessOwnershipPercent {
            get {
                return this.businessOwnershipPercentField;
            }
            set {
                this.businessOwnershipPercentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BusinessOwnershipPercentSpecified {
            get {
                return this.businessOwnershipPercentFieldSpecified;
            }
            set {
                this.businessOwnershipPercentFieldSpecified = value;
            }
        }
        
        public FinalBusinessYearIndicator FinalBusinessYearIndicator {
            get {
                return this.finalBusinessYearIndicatorField;
            }
            set {
                this.finalBusinessYearIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FinalBusinessYearIndicatorSpecified {
            get {
                return this.finalBusinessYearIndicatorFieldSpecified;
            }
            set {
                this.finalBusinessYearIndicatorFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PartnerCoOwnerData")]
        public PartnerCoOwnerDataType[] PartnerCoOwnerData {
            get {
                return this.partnerCoOwnerDataField;
            }
            set {
                this.partnerCoOwnerDataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ReturnLine", Namespace="http://www.cra-arc.gc.ca/xmlns/comm/2019/1-0-0")]
        public GenericReturnLineType[] ReturnLine {
            get {
                return this.returnLineField;
            }
            set {
                this.returnLineField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/ef/2019/1-0-0")]
    [System.Xml.Serialization.XmlRootAttribute("EfileData", Namespace="http://www.cra-arc.gc.ca/xmlns/ef/2019/1-0-0", IsNullable=false)]
    public partial class EfileDataType {
        
        private string passwordIDField;
        
        private DocumentControlNumberType documentControlNumberField;
        
        private string discounterRegistrationNumberField;
        
        private string taxPreparerAuthorizationIndicatorField;
        
        private bool taxPreparerAuthorizationIndicatorFieldSpecified;
        
        private string taxPreparerAuthorizationExpiryDateField;
        
        private bool taxPreparerAuthorizationExpiryDateFieldSpecified;
        
        private string efilerNOARetrievalAuthorizationIndicatorField;
        
        private TaxPreparerPreAssessmentReviewContactCode taxPreparerPreAssessmentReviewContactCodeField;
        
        private TaxPreparerPostAssessmentReviewContactCode taxPreparerPostAssessmentReviewContactCodeField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PasswordID {
            get {
                return this.passwordIDField;
            }
            set {
                this.passwordIDField = value;
            }
        }
        
        public DocumentControlNumberType DocumentControlNumber {
            get {
                return this.documentControlNumberField;
            }
            set {
                this.documentControlNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string DiscounterRegistrationNumber {
            get {
                return this.discounterRegistrationNumberField;
            }
            set {
                this.discounterRegistrationNumberField = value;
            }
        }
        
        public string TaxPreparerAuthorizationIndicator {
            get {
                return this.taxPreparerAuthorizationIndicatorField;
            }
            set {
                this.taxPreparerAuthorizationIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TaxPreparerAuthorizationIndicatorSpecified {
            get {
                return this.taxPreparerAuthorizationIndicatorFieldSpecified;
            }
            set {
                this.taxPreparerAuthorizationIndicatorFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TaxPreparerAuthorizationExpiryDate {
            get {
                return this.taxPreparerAuthorizationExpiryDateField;
            }
            set {
                this.taxPreparerAuthorizationExpiryDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TaxPreparerAuthorizationExpiryDateSpecified {
            get {
                return this.taxPreparerAuthorizationExpiryDateFieldSpecified;
            }
            set {
                this.taxPreparerAuthorizationExpiryDateFieldSpecified = value;
            }
        }
        
        public string EfilerNOARetrievalAuthorizationIndicator {
            get {
                return this.efilerNOARetrievalAuthorizationIndicatorField;
            }
            set {
                this.efilerNOARetrievalAuthorizationIndicatorField = value;
            }
        }
        
        public TaxPreparerPreAssessmentReviewContactCode TaxPreparerPreAssessmentReviewContactCode {
            get {
                return this.taxPreparerPreAssessmentReviewContactCodeField;
            }
            set {
                this.taxPreparerPreAssessmentReviewContactCodeField = value;
            }
        }
        
        public TaxPreparerPostAssessmentReviewContactCode TaxPreparerPostAssessmentReviewContactCode {
            get {
                return this.taxPreparerPostAssessmentReviewContactCodeField;
            }
            set {
                this.taxPreparerPostAssessmentReviewContactCodeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/ef/2019/1-0-0")]
    [System.Xml.Serialization.XmlRootAttribute("DocumentControlNumber", Namespace="http://www.cra-arc.gc.ca/xmlns/ef/2019/1-0-0", IsNullable=false)]
    public partial class DocumentControlNumberType {
        
        private string taxPreparerEfilerNumberField;
        
        private string taxPreparerReturnControlNumberField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TaxPreparerEfilerNumber {
            get {
                return this.taxPreparerEfilerNumberField;
            }
            set {
                this.taxPreparerEfilerNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TaxPreparerReturnControlNumber {
            get {
                return this.taxPreparerReturnControlNumberField;
            }
            set {
                this.taxPreparerReturnControlNumberField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/efile/2019/1-0-0")]
    [System.Xml.Serialization.XmlRootAttribute("Efile", Namespace="http://www.cra-arc.gc.ca/xmlns/efile/2019/1-0-0", IsNullable=false)]
    public partial class EfileType {
        
        private EfileDataType efileDataField;
        
        private T1ReturnType t1ReturnField;

        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/ef/2019/1-0-0")]
        public EfileDataType EfileData {
            get {
                return this.efileDataField;
            }
            set {
                this.efileDataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/t1/2019/1-0-0")]
        public T1ReturnType T1Return {
            get {
                return this.t1ReturnField;
            }
            set {
                this.t1ReturnField = value;
            }
        }
    }
}
