namespace ZenleRex.TDD_SOAP {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/tdd/2-1-0")]
    [System.Xml.Serialization.XmlRootAttribute("GetTDDAccessToken", Namespace="http://www.cra-arc.gc.ca/xmlns/tdd/2-1-0", IsNullable=false)]
    public class GetTDDAccessTokenType {
        
        private string tokenIdentifierField;
        
        /// <remarks/>
        public string TokenIdentifier {
            get {
                return this.tokenIdentifierField;
            }
            set {
                this.tokenIdentifierField = value;
            }
        }
    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/tdd/2-1-0")]
    [System.Xml.Serialization.XmlRootAttribute("RefreshTokenRequest", Namespace="http://www.cra-arc.gc.ca/xmlns/tdd/2-1-0", IsNullable=false)]
    public class RefreshTokenRequestType {
        
        private string refreshTokenIdentifierField;
        
        /// <remarks/>
        public string RefreshTokenIdentifier {
            get {
                return this.refreshTokenIdentifierField;
            }
            set {
                this.refreshTokenIdentifierField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/tdd/2-1-0")]
    [System.Xml.Serialization.XmlRootAttribute("RefreshTokenResponse", Namespace="http://www.cra-arc.gc.ca/xmlns/tdd/2-1-0", IsNullable=false)]
    public class AccessTokenResponseType {
        
        private int returnCodeField;
        
        private string dataAccessTokenIdentifierField;
        
        private RefreshTokenType refreshTokenField;
        
        /// <remarks/>
        public int ReturnCode {
            get {
                return this.returnCodeField;
            }
            set {
                this.returnCodeField = value;
            }
        }
        
        /// <remarks/>
        public string DataAccessTokenIdentifier {
            get {
                return this.dataAccessTokenIdentifierField;
            }
            set {
                this.dataAccessTokenIdentifierField = value;
            }
        }
        
        /// <remarks/>
        public RefreshTokenType RefreshToken {
            get {
                return this.refreshTokenField;
            }
            set {
                this.refreshTokenField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/tdd/2-1-0")]
    public class RefreshTokenType {
        
        private string tokenIdentifierField;
        
        private System.DateTime tokenExpireDatetimeField;
        
        /// <remarks/>
        public string TokenIdentifier {
            get {
                return this.tokenIdentifierField;
            }
            set {
                this.tokenIdentifierField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime TokenExpireDatetime {
            get {
                return this.tokenExpireDatetimeField;
            }
            set {
                this.tokenExpireDatetimeField = value;
            }
        }
    }
}
namespace ZenleRex.TDD_SOAP
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.cra-arc.gc.ca/xmlns/tdd/2-4-0")]
    [System.Xml.Serialization.XmlRootAttribute("StageTDDNetfile", Namespace = "http://www.cra-arc.gc.ca/xmlns/tdd/2-4-0", IsNullable = false)]
    public class StageTDDType
    {

        private string taxYearField;

        private string[] sinField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "gYear")]
        public string TaxYear
        {
            get
            {
                return this.taxYearField;
            }
            set
            {
                this.taxYearField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Sin")]
        public string[] Sin
        {
            get
            {
                return this.sinField;
            }
            set
            {
                this.sinField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.cra-arc.gc.ca/xmlns/tdd/2-4-0")]
    [System.Xml.Serialization.XmlRootAttribute("StageTDDNetfileResponse", Namespace = "http://www.cra-arc.gc.ca/xmlns/tdd/2-4-0", IsNullable = false)]
    public class StageTDDResponseType
    {

        private int returnCodeField;

        private string tokenIdentifierField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.cra-arc.gc.ca/xmlns/tdd/2-1-0")]
        public int ReturnCode
        {
            get
            {
                return this.returnCodeField;
            }
            set
            {
                this.returnCodeField = value;
            }
        }

        /// <remarks/>
        public string TokenIdentifier
        {
            get
            {
                return this.tokenIdentifierField;
            }
            set
            {
                this.tokenIdentifierField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.cra-arc.gc.ca/xmlns/tdd/2-4-0")]
    [System.Xml.Serialization.XmlRootAttribute("Summary", Namespace = "http://www.cra-arc.gc.ca/xmlns/tdd/2-4-0", IsNullable = false)]
    public class SummaryType
    {

        private string provinceOfResidenceOnFileField;

        private decimal instalmentAmountField;

        private bool instalmentAmountFieldSpecified;

        private SummaryTypeRegisteredRetirementSavingsPlan registeredRetirementSavingsPlanField;

        private string[] unfiledReturnField;

        private RRSPContributionType[] rRSPContributionHistoryField;

        private HomeBuyerPlanType homeBuyerPlanField;

        private LifeLongLearningPlanType lifeLongLearningPlanField;

        private bool gSTHSTReturnIndicatorField;

        private bool gSTHSTReturnIndicatorFieldSpecified;

        private bool manageOnlineMailIndicatorField;

        private bool manageOnlineMailIndicatorFieldSpecified;

        private bool directDepositIndicatorField;

        private bool directDepositIndicatorFieldSpecified;

        private bool foreignPropertyDeclaredIndicatorField;

        private bool foreignPropertyDeclaredIndicatorFieldSpecified;

        private bool returnedMailIndicatorField;

        private bool returnedMailIndicatorFieldSpecified;

        private string remarkField;

        /// <remarks/>
        public string ProvinceOfResidenceOnFile
        {
            get
            {
                return this.provinceOfResidenceOnFileField;
            }
            set
            {
                this.provinceOfResidenceOnFileField = value;
            }
        }

        /// <remarks/>
        public decimal InstalmentAmount
        {
            get
            {
                return this.instalmentAmountField;
            }
            set
            {
                this.instalmentAmountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InstalmentAmountSpecified
        {
            get
            {
                return this.instalmentAmountFieldSpecified;
            }
            set
            {
                this.instalmentAmountFieldSpecified = value;
            }
        }

        /// <remarks/>
        public SummaryTypeRegisteredRetirementSavingsPlan RegisteredRetirementSavingsPlan
        {
            get
            {
                return this.registeredRetirementSavingsPlanField;
            }
            set
            {
                this.registeredRetirementSavingsPlanField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("TaxYear", IsNullable = false, DataType = "gYear")]
        public string[] UnfiledReturn
        {
            get
            {
                return this.unfiledReturnField;
            }
            set
            {
                this.unfiledReturnField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("RRSPContribution", IsNullable = false)]
        public RRSPContributionType[] RRSPContributionHistory
        {
            get
            {
                return this.rRSPContributionHistoryField;
            }
            set
            {
                this.rRSPContributionHistoryField = value;
            }
        }

        /// <remarks/>
        public HomeBuyerPlanType HomeBuyerPlan
        {
            get
            {
                return this.homeBuyerPlanField;
            }
            set
            {
                this.homeBuyerPlanField = value;
            }
        }

        /// <remarks/>
        public LifeLongLearningPlanType LifeLongLearningPlan
        {
            get
            {
                return this.lifeLongLearningPlanField;
            }
            set
            {
                this.lifeLongLearningPlanField = value;
            }
        }

        /// <remarks/>
        public bool GSTHSTReturnIndicator
        {
            get
            {
                return this.gSTHSTReturnIndicatorField;
            }
            set
            {
                this.gSTHSTReturnIndicatorField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GSTHSTReturnIndicatorSpecified
        {
            get
            {
                return this.gSTHSTReturnIndicatorFieldSpecified;
            }
            set
            {
                this.gSTHSTReturnIndicatorFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool ManageOnlineMailIndicator
        {
            get
            {
                return this.manageOnlineMailIndicatorField;
            }
            set
            {
                this.manageOnlineMailIndicatorField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ManageOnlineMailIndicatorSpecified
        {
            get
            {
                return this.manageOnlineMailIndicatorFieldSpecified;
            }
            set
            {
                this.manageOnlineMailIndicatorFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool DirectDepositIndicator
        {
            get
            {
                return this.directDepositIndicatorField;
            }
            set
            {
                this.directDepositIndicatorField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DirectDepositIndicatorSpecified
        {
            get
            {
                return this.directDepositIndicatorFieldSpecified;
            }
            set
            {
                this.directDepositIndicatorFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool ForeignPropertyDeclaredIndicator
        {
            get
            {
                return this.foreignPropertyDeclaredIndicatorField;
            }
            set
            {
                this.foreignPropertyDeclaredIndicatorField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ForeignPropertyDeclaredIndicatorSpecified
        {
            get
            {
                return this.foreignPropertyDeclaredIndicatorFieldSpecified;
            }
            set
            {
                this.foreignPropertyDeclaredIndicatorFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool ReturnedMailIndicator
        {
            get
            {
                return this.returnedMailIndicatorField;
            }
            set
            {
                this.returnedMailIndicatorField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReturnedMailIndicatorSpecified
        {
            get
            {
                return this.returnedMailIndicatorFieldSpecified;
            }
            set
            {
                this.returnedMailIndicatorFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string remark
        {
            get
            {
                return this.remarkField;
            }
            set
            {
                this.remarkField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.cra-arc.gc.ca/xmlns/tdd/2-4-0")]
    public class SummaryTypeRegisteredRetirementSavingsPlan
    {

        private decimal deductionLimitAmountField;

        private bool deductionLimitAmountFieldSpecified;

        private decimal unusedContributionAmountField;

        private bool unusedContributionAmountFieldSpecified;

        private System.DateTime updatedDateField;

        /// <remarks/>
        public decimal DeductionLimitAmount
        {
            get
            {
                return this.deductionLimitAmountField;
            }
            set
            {
                this.deductionLimitAmountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DeductionLimitAmountSpecified
        {
            get
            {
                return this.deductionLimitAmountFieldSpecified;
            }
            set
            {
                this.deductionLimitAmountFieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal UnusedContributionAmount
        {
            get
            {
                return this.unusedContributionAmountField;
            }
            set
            {
                this.unusedContributionAmountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UnusedContributionAmountSpecified
        {
            get
            {
                return this.unusedContributionAmountFieldSpecified;
            }
            set
            {
                this.unusedContributionAmountFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "date")]
        public System.DateTime updatedDate
        {
            get
            {
                return this.updatedDateField;
            }
            set
            {
                this.updatedDateField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.cra-arc.gc.ca/xmlns/tdd/2-4-0")]
    public class RRSPContributionType
    {

        private string taxYearField;

        private decimal undeductedContributionsAmountField;

        private decimal currentYearContributionsAmountField;

        private decimal totalAvailableContributionsAmountField;

        private decimal repaymentToHBPorLLPAmountField;

        private decimal contributionsDeductedAmountField;

        private decimal totalUnclaimedRRSPContributionsAmountField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "gYear")]
        public string TaxYear
        {
            get
            {
                return this.taxYearField;
            }
            set
            {
                this.taxYearField = value;
            }
        }

        /// <remarks/>
        public decimal UndeductedContributionsAmount
        {
            get
            {
                return this.undeductedContributionsAmountField;
            }
            set
            {
                this.undeductedContributionsAmountField = value;
            }
        }

        /// <remarks/>
        public decimal CurrentYearContributionsAmount
        {
            get
            {
                return this.currentYearContributionsAmountField;
            }
            set
            {
                this.currentYearContributionsAmountField = value;
            }
        }

        /// <remarks/>
        public decimal TotalAvailableContributionsAmount
        {
            get
            {
                return this.totalAvailableContributionsAmountField;
            }
            set
            {
                this.totalAvailableContributionsAmountField = value;
            }
        }

        /// <remarks/>
        public decimal RepaymentToHBPorLLPAmount
        {
            get
            {
                return this.repaymentToHBPorLLPAmountField;
            }
            set
            {
                this.repaymentToHBPorLLPAmountField = value;
            }
        }

        /// <remarks/>
        public decimal ContributionsDeductedAmount
        {
            get
            {
                return this.contributionsDeductedAmountField;
            }
            set
            {
                this.contributionsDeductedAmountField = value;
            }
        }

        /// <remarks/>
        public decimal TotalUnclaimedRRSPContributionsAmount
        {
            get
            {
                return this.totalUnclaimedRRSPContributionsAmountField;
            }
            set
            {
                this.totalUnclaimedRRSPContributionsAmountField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.cra-arc.gc.ca/xmlns/tdd/2-4-0")]
    public class HomeBuyerPlanType
    {

        private System.DateTime updateDateField;

        private bool updateDateFieldSpecified;

        private decimal homeBuyerPlanRequiredRepaymentAmountField;

        private bool homeBuyerPlanRequiredRepaymentAmountFieldSpecified;

        private decimal homeBuyerPlanOutstandingBalanceAmountField;

        private bool homeBuyerPlanOutstandingBalanceAmountFieldSpecified;

        private decimal homeBuyerPlanRepayableBalanceAmountField;

        private bool homeBuyerPlanRepayableBalanceAmountFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime UpdateDate
        {
            get
            {
                return this.updateDateField;
            }
            set
            {
                this.updateDateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UpdateDateSpecified
        {
            get
            {
                return this.updateDateFieldSpecified;
            }
            set
            {
                this.updateDateFieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal HomeBuyerPlanRequiredRepaymentAmount
        {
            get
            {
                return this.homeBuyerPlanRequiredRepaymentAmountField;
            }
            set
            {
                this.homeBuyerPlanRequiredRepaymentAmountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HomeBuyerPlanRequiredRepaymentAmountSpecified
        {
            get
            {
                return this.homeBuyerPlanRequiredRepaymentAmountFieldSpecified;
            }
            set
            {
                this.homeBuyerPlanRequiredRepaymentAmountFieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal HomeBuyerPlanOutstandingBalanceAmount
        {
            get
            {
                return this.homeBuyerPlanOutstandingBalanceAmountField;
            }
            set
            {
                this.homeBuyerPlanOutstandingBalanceAmountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HomeBuyerPlanOutstandingBalanceAmountSpecified
        {
            get
            {
                return this.homeBuyerPlanOutstandingBalanceAmountFieldSpecified;
            }
            set
            {
                this.homeBuyerPlanOutstandingBalanceAmountFieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal HomeBuyerPlanRepayableBalanceAmount
        {
            get
            {
                return this.homeBuyerPlanRepayableBalanceAmountField;
            }
            set
            {
                this.homeBuyerPlanRepayableBalanceAmountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HomeBuyerPlanRepayableBalanceAmountSpecified
        {
            get
            {
                return this.homeBuyerPlanRepayableBalanceAmountFieldSpecified;
            }
            set
            {
                this.homeBuyerPlanRepayableBalanceAmountFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.cra-arc.gc.ca/xmlns/tdd/2-4-0")]
    public class LifeLongLearningPlanType
    {

        private System.DateTime updateDateField;

        private bool updateDateFieldSpecified;

        private decimal lifeLongLearningPlanRequiredRepaymentAmountField;

        private bool lifeLongLearningPlanRequiredRepaymentAmountFieldSpecified;

        private decimal lifeLongLearningPlanOutstandingBalanceAmountField;

        private bool lifeLongLearningPlanOutstandingBalanceAmountFieldSpecified;

        private decimal lifeLongLearningPlanRepayableBalanceAmountField;

        private bool lifeLongLearningPlanRepayableBalanceAmountFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime UpdateDate
        {
            get
            {
                return this.updateDateField;
            }
            set
            {
                this.updateDateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UpdateDateSpecified
        {
            get
            {
                return this.updateDateFieldSpecified;
            }
            set
            {
                this.updateDateFieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal LifeLongLearningPlanRequiredRepaymentAmount
        {
            get
            {
                return this.lifeLongLearningPlanRequiredRepaymentAmountField;
            }
            set
            {
                this.lifeLongLearningPlanRequiredRepaymentAmountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LifeLongLearningPlanRequiredRepaymentAmountSpecified
        {
            get
            {
                return this.lifeLongLearningPlanRequiredRepaymentAmountFieldSpecified;
            }
            set
            {
                this.lifeLongLearningPlanRequiredRepaymentAmountFieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal LifeLongLearningPlanOutstandingBalanceAmount
        {
            get
            {
                return this.lifeLongLearningPlanOutstandingBalanceAmountField;
            }
            set
            {
                this.lifeLongLearningPlanOutstandingBalanceAmountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LifeLongLearningPlanOutstandingBalanceAmountSpecified
        {
            get
            {
                return this.lifeLongLearningPlanOutstandingBalanceAmountFieldSpecified;
            }
            set
            {
                this.lifeLongLearningPlanOutstandingBalanceAmountFieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal LifeLongLearningPlanRepayableBalanceAmount
        {
            get
            {
                return this.lifeLongLearningPlanRepayableBalanceAmountField;
            }
            set
            {
                this.lifeLongLearningPlanRepayableBalanceAmountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LifeLongLearningPlanRepayableBalanceAmountSpecified
        {
            get
            {
                return this.lifeLongLearningPlanRepayableBalanceAmountFieldSpecified;
            }
            set
            {
                this.lifeLongLearningPlanRepayableBalanceAmountFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.cra-arc.gc.ca/xmlns/tdd/2-4-0")]
    [System.Xml.Serialization.XmlRootAttribute("CarryOver", Namespace = "http://www.cra-arc.gc.ca/xmlns/tdd/2-4-0", IsNullable = false)]
    public class CarryOverType
    {

        private NonCapitalLossType[] nonCapitalLossesField;

        private CapitalGainLossType[] capitalGainLossesField;

        private CapitalGainDeductionType[] capitalGainDeductionsField;

        private TuitionEducationTextBookAmountType[] federalTuitionEducationTextBookAmountsField;

        private TuitionEducationTextBookAmountType[] provincialTuitionEducationTextBookAmountsField;

        private decimal unusedCapitalLossFromOtherYearsAmountField;

        private bool unusedCapitalLossFromOtherYearsAmountFieldSpecified;

        private string remarkField;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("NonCapitalLoss", IsNullable = false)]
        public NonCapitalLossType[] NonCapitalLosses
        {
            get
            {
                return this.nonCapitalLossesField;
            }
            set
            {
                this.nonCapitalLossesField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("CapitalGainLoss", IsNullable = false)]
        public CapitalGainLossType[] CapitalGainLosses
        {
            get
            {
                return this.capitalGainLossesField;
            }
            set
            {
                this.capitalGainLossesField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("CapitalGainDeduction", IsNullable = false)]
        public CapitalGainDeductionType[] CapitalGainDeductions
        {
            get
            {
                return this.capitalGainDeductionsField;
            }
            set
            {
                this.capitalGainDeductionsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("TuitionEducationTextBookAmount", IsNullable = false)]
        public TuitionEducationTextBookAmountType[] FederalTuitionEducationTextBookAmounts
        {
            get
            {
                return this.federalTuitionEducationTextBookAmountsField;
            }
            set
            {
                this.federalTuitionEducationTextBookAmountsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("TuitionEducationTextBookAmount", IsNullable = false)]
        public TuitionEducationTextBookAmountType[] ProvincialTuitionEducationTextBookAmounts
        {
            get
            {
                return this.provincialTuitionEducationTextBookAmountsField;
            }
            set
            {
                this.provincialTuitionEducationTextBookAmountsField = value;
            }
        }

        /// <remarks/>
        public decimal UnusedCapitalLossFromOtherYearsAmount
        {
            get
            {
                return this.unusedCapitalLossFromOtherYearsAmountField;
            }
            set
            {
                this.unusedCapitalLossFromOtherYearsAmountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UnusedCapitalLossFromOtherYearsAmountSpecified
        {
            get
            {
                return this.unusedCapitalLossFromOtherYearsAmountFieldSpecified;
            }
            set
            {
                this.unusedCapitalLossFromOtherYearsAmountFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string remark
        {
            get
            {
                return this.remarkField;
            }
            set
            {
                this.remarkField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.cra-arc.gc.ca/xmlns/tdd/2-4-0")]
    public class NonCapitalLossType
    {

        private string taxYearField;

        private decimal currentYearNonCapitalLossAmountField;

        private decimal priorYearNonCapitalLossAmountField;

        private decimal subsequentYearNonCapitalLossAmountField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "gYear")]
        public string TaxYear
        {
            get
            {
                return this.taxYearField;
            }
            set
            {
                this.taxYearField = value;
            }
        }

        /// <remarks/>
        public decimal CurrentYearNonCapitalLossAmount
        {
            get
            {
                return this.currentYearNonCapitalLossAmountField;
            }
            set
            {
                this.currentYearNonCapitalLossAmountField = value;
            }
        }

        /// <remarks/>
        public decimal PriorYearNonCapitalLossAmount
        {
            get
            {
                return this.priorYearNonCapitalLossAmountField;
            }
            set
            {
                this.priorYearNonCapitalLossAmountField = value;
            }
        }

        /// <remarks/>
        public decimal SubsequentYearNonCapitalLossAmount
        {
            get
            {
                return this.subsequentYearNonCapitalLossAmountField;
            }
            set
            {
                this.subsequentYearNonCapitalLossAmountField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.cra-arc.gc.ca/xmlns/tdd/2-4-0")]
    public class CapitalGainLossType
    {

        private string taxYearField;

        private decimal inclusionRateField;

        private bool inclusionRateFieldSpecified;

        private decimal taxableCapitalGainAmountField;

        private decimal unappliedNetLossAmountField;

        private decimal priorYearNetLossAmountField;

        private decimal subsequentYearNetLossAmountField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "gYear")]
        public string TaxYear
        {
            get
            {
                return this.taxYearField;
            }
            set
            {
                this.taxYearField = value;
            }
        }

        /// <remarks/>
        public decimal InclusionRate
        {
            get
            {
                return this.inclusionRateField;
            }
            set
            {
                this.inclusionRateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InclusionRateSpecified
        {
            get
            {
                return this.inclusionRateFieldSpecified;
            }
            set
            {
                this.inclusionRateFieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal TaxableCapitalGainAmount
        {
            get
            {
                return this.taxableCapitalGainAmountField;
            }
            set
            {
                this.taxableCapitalGainAmountField = value;
            }
        }

        /// <remarks/>
        public decimal UnappliedNetLossAmount
        {
            get
            {
                return this.unappliedNetLossAmountField;
            }
            set
            {
                this.unappliedNetLossAmountField = value;
            }
        }

        /// <remarks/>
        public decimal PriorYearNetLossAmount
        {
            get
            {
                return this.priorYearNetLossAmountField;
            }
            set
            {
                this.priorYearNetLossAmountField = value;
            }
        }

        /// <remarks/>
        public decimal SubsequentYearNetLossAmount
        {
            get
            {
                return this.subsequentYearNetLossAmountField;
            }
            set
            {
                this.subsequentYearNetLossAmountField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.cra-arc.gc.ca/xmlns/tdd/2-4-0")]
    public class CapitalGainDeductionType
    {

        private string taxYearField;

        private decimal capitalGainDeductionAmountField;

        private decimal netCapitalGainLossAmountField;

        private decimal netFarmPropertyDispositionAmountField;

        private decimal netSmallBusinessShareDispositionAmountField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "gYear")]
        public string TaxYear
        {
            get
            {
                return this.taxYearField;
            }
            set
            {
                this.taxYearField = value;
            }
        }

        /// <remarks/>
        public decimal CapitalGainDeductionAmount
        {
            get
            {
                return this.capitalGainDeductionAmountField;
            }
            set
            {
                this.capitalGainDeductionAmountField = value;
            }
        }

        /// <remarks/>
        public decimal NetCapitalGainLossAmount
        {
            get
            {
                return this.netCapitalGainLossAmountField;
            }
            set
            {
                this.netCapitalGainLossAmountField = value;
            }
        }

        /// <remarks/>
        public decimal NetFarmPropertyDispositionAmount
        {
            get
            {
                return this.netFarmPropertyDispositionAmountField;
            }
            set
            {
                this.netFarmPropertyDispositionAmountField = value;
            }
        }

        /// <remarks/>
        public decimal NetSmallBusinessShareDispositionAmount
        {
            get
            {
                return this.netSmallBusinessShareDispositionAmountField;
            }
            set
            {
                this.netSmallBusinessShareDispositionAmountField = value;
            }
        }
    }
}
