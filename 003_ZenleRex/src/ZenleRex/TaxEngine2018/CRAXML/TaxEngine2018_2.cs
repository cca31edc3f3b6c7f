namespace ZenleRex.TaxEngine2018.CRAXML
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.cra-arc.gc.ca/xmlns/tp/2019/1-0-0")]
    [System.Xml.Serialization.XmlRootAttribute("TaxpayerResidenceData", Namespace = "http://www.cra-arc.gc.ca/xmlns/tp/2019/1-0-0", IsNullable = false)]
    public class IndividualResidenceDataType
    {

        private AddressProvinceCode taxpayerYearEndResidenceProvinceCodeField;

        private AddressProvinceCode taxpayerCurrentResidenceProvinceCodeField;

        private bool taxpayerCurrentResidenceProvinceCodeFieldSpecified;

        private bool multipleJurisdictionIndicatorField;

        private bool multipleJurisdictionIndicatorFieldSpecified;

        private FirstNationIdentificationIndicator firstNationIdentificationIndicatorField;

        private bool firstNationIdentificationIndicatorFieldSpecified;

        private YukonFirstNationsSettlementNumber yukonFirstNationsSettlementNumberField;

        private bool yukonFirstNationsSettlementNumberFieldSpecified;

        private TlichoLandResidenceIndicator tlichoLandResidenceIndicatorField;

        private bool tlichoLandResidenceIndicatorFieldSpecified;

        private DelineLandResidenceIndicator delineLandResidenceIndicatorField;

        private bool delineLandResidenceIndicatorFieldSpecified;

        private AboriginalLandResidenceIndicator aboriginalLandResidenceIndicatorField;

        private bool aboriginalLandResidenceIndicatorFieldSpecified;

        private string provinceOfResidenceEffectiveDateField;

        private bool provinceOfResidenceEffectiveDateFieldSpecified;

        private string immigrantEntryDateField;

        private bool immigrantEntryDateFieldSpecified;

        public IndividualResidenceDataType()
        {
        }

        public AddressProvinceCode TaxpayerYearEndResidenceProvinceCode
        {
            get
            {
                return this.taxpayerYearEndResidenceProvinceCodeField;
            }
            set
            {
                this.taxpayerYearEndResidenceProvinceCodeField = value;
            }
        }

        public AddressProvinceCode TaxpayerCurrentResidenceProvinceCode
        {
            get
            {
                return this.taxpayerCurrentResidenceProvinceCodeField;
            }
            set
            {
                this.taxpayerCurrentResidenceProvinceCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TaxpayerCurrentResidenceProvinceCodeSpecified
        {
            get
            {
                return this.taxpayerCurrentResidenceProvinceCodeFieldSpecified;
            }
            set
            {
                this.taxpayerCurrentResidenceProvinceCodeFieldSpecified = value;
            }
        }

        public bool MultipleJurisdictionIndicator
        {
            get
            {
                return this.multipleJurisdictionIndicatorField;
            }
            set
            {
                this.multipleJurisdictionIndicatorField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MultipleJurisdictionIndicatorSpecified
        {
            get
            {
                return this.multipleJurisdictionIndicatorFieldSpecified;
            }
            set
            {
                this.multipleJurisdictionIndicatorFieldSpecified = value;
            }
        }

        public FirstNationIdentificationIndicator FirstNationIdentificationIndicator
        {
            get
            {
                return this.firstNationIdentificationIndicatorField;
            }
            set
            {
                this.firstNationIdentificationIndicatorField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FirstNationIdentificationIndicatorSpecified
        {
            get
            {
                return this.firstNationIdentificationIndicatorFieldSpecified;
            }
            set
            {
                this.firstNationIdentificationIndicatorFieldSpecified = value;
            }
        }

        public YukonFirstNationsSettlementNumber YukonFirstNationsSettlementNumber
        {
            get
            {
                return this.yukonFirstNationsSettlementNumberField;
            }
            set
            {
                this.yukonFirstNationsSettlementNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool YukonFirstNationsSettlementNumberSpecified
        {
            get
            {
                return this.yukonFirstNationsSettlementNumberFieldSpecified;
            }
            set
            {
                this.yukonFirstNationsSettlementNumberFieldSpecified = value;
            }
        }

        public TlichoLandResidenceIndicator TlichoLandResidenceIndicator
        {
            get
            {
                return this.tlichoLandResidenceIndicatorField;
            }
            set
            {
                this.tlichoLandResidenceIndicatorField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TlichoLandResidenceIndicatorSpecified
        {
            get
            {
                return this.tlichoLandResidenceIndicatorFieldSpecified;
            }
            set
            {
                this.tlichoLandResidenceIndicatorFieldSpecified = value;
            }
        }

        public DelineLandResidenceIndicator DelineLandResidenceIndicator
        {
            get
            {
                return this.delineLandResidenceIndicatorField;
            }
            set
            {
                this.delineLandResidenceIndicatorField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DelineLandResidenceIndicatorSpecified
        {
            get
            {
                return this.delineLandResidenceIndicatorFieldSpecified;
            }
            set
            {
                this.delineLandResidenceIndicatorFieldSpecified = value;
            }
        }

        public AboriginalLandResidenceIndicator AboriginalLandResidenceIndicator
        {
            get
            {
                return this.aboriginalLandResidenceIndicatorField;
            }
            set
            {
                this.aboriginalLandResidenceIndicatorField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AboriginalLandResidenceIndicatorSpecified
        {
            get
            {
                return this.aboriginalLandResidenceIndicatorFieldSpecified;
            }
            set
            {
                this.aboriginalLandResidenceIndicatorFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string ProvinceOfResidenceEffectiveDate
        {
            get
            {
                return this.provinceOfResidenceEffectiveDateField;
            }
            set
            {
                this.provinceOfResidenceEffectiveDateField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProvinceOfResidenceEffectiveDateSpecified
        {
            get
            {
                return this.provinceOfResidenceEffectiveDateFieldSpecified;
            }
            set
            {
                this.provinceOfResidenceEffectiveDateFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string ImmigrantEntryDate
        {
            get
            {
                return this.immigrantEntryDateField;
            }
            set
            {
                this.immigrantEntryDateField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ImmigrantEntryDateSpecified
        {
            get
            {
                return this.immigrantEntryDateFieldSpecified;
            }
            set
            {
                this.immigrantEntryDateFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.cra-arc.gc.ca/xmlns/tp/2019/1-0-0")]
    [System.Xml.Serialization.XmlRootAttribute("TaxpayerSpouseData", Namespace = "http://www.cra-arc.gc.ca/xmlns/tp/2019/1-0-0", IsNullable = false)]
    public class IndividualSpouseDataType
    {
        private string spouseSocialInsuranceNumberField;

        private SpouseGivenName spouseGivenNameField;

        private string spouseNetIncomeAmountField;

        private string spouseUniversalChildCareBenefitAmountField;

        private string spouseUniversalChildCareRepaymentAmountField;

        public IndividualSpouseDataType()
        {
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string SpouseSocialInsuranceNumber
        {
            get
            {
                return this.spouseSocialInsuranceNumberField;
            }
            set
            {
                this.spouseSocialInsuranceNumberField = value;
            }
        }

        public SpouseGivenName SpouseGivenName
        {
            get
            {
                return this.spouseGivenNameField;
            }
            set
            {
                this.spouseGivenNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string SpouseNetIncomeAmount
        {
            get
            {
                return this.spouseNetIncomeAmountField;
            }
            set
            {
                this.spouseNetIncomeAmountField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string SpouseUniversalChildCareBenefitAmount
        {
            get
            {
                return this.spouseUniversalChildCareBenefitAmountField;
            }
            set
            {
                this.spouseUniversalChildCareBenefitAmountField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string SpouseUniversalChildCareRepaymentAmount
        {
            get
            {
                return this.spouseUniversalChildCareRepaymentAmountField;
            }
            set
            {
                this.spouseUniversalChildCareRepaymentAmountField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.cra-arc.gc.ca/xmlns/tp/2019/1-0-0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.cra-arc.gc.ca/xmlns/tp/2019/1-0-0", IsNullable = false)]
    public class SpouseGivenName : IndividualGivenNameType
    {
        public SpouseGivenName()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.cra-arc.gc.ca/xmlns/tp/2019/1-0-0")]
    [System.Xml.Serialization.XmlRootAttribute("TaxpayerContactData", Namespace = "http://www.cra-arc.gc.ca/xmlns/tp/2019/1-0-0", IsNullable = false)]
    public class IndividualContactDataType
    {

        private CompleteIndividualNameType taxpayerNameField;

        private NameChangeIndicator nameChangeIndicatorField;

        private bool nameChangeIndicatorFieldSpecified;

        private MailingAddressType taxpayerMailingAddressField;

        private NorthAmericanTelephoneNumberType taxpayerHomeTelephoneNumberField;

        private string taxpayerEmailAddressField;

        private CorrespondenceLanguageCode correspondenceLanguageCodeField;

        public IndividualContactDataType()
        {
        }

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.cra-arc.gc.ca/xmlns/comm/2019/1-0-0")]
        public CompleteIndividualNameType TaxpayerName
        {
            get
            {
                return this.taxpayerNameField;
            }
            set
            {
                this.taxpayerNameField = value;
            }
        }

        public NameChangeIndicator NameChangeIndicator
        {
            get
            {
                return this.nameChangeIndicatorField;
            }
            set
            {
                this.nameChangeIndicatorField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NameChangeIndicatorSpecified
        {
            get
            {
                return this.nameChangeIndicatorFieldSpecified;
            }
            set
            {
                this.nameChangeIndicatorFieldSpecified = value;
            }
        }

        public MailingAddressType TaxpayerMailingAddress
        {
            get
            {
                return this.taxpayerMailingAddressField;
            }
            set
            {
                this.taxpayerMailingAddressField = value;
            }
        }

        public NorthAmericanTelephoneNumberType TaxpayerHomeTelephoneNumber
        {
            get
            {
                return this.taxpayerHomeTelephoneNumberField;
            }
            set
            {
                this.taxpayerHomeTelephoneNumberField = value;
            }
        }

        public string TaxpayerEmailAddress
        {
            get
            {
                return this.taxpayerEmailAddressField;
            }
            set
            {
                this.taxpayerEmailAddressField = value;
            }
        }

        public CorrespondenceLanguageCode CorrespondenceLanguageCode
        {
            get
            {
                return this.correspondenceLanguageCodeField;
            }
            set
            {
                this.correspondenceLanguageCodeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.cra-arc.gc.ca/xmlns/tp/2019/1-0-0")]
    [System.Xml.Serialization.XmlRootAttribute("TaxpayerMailingAddress", Namespace = "http://www.cra-arc.gc.ca/xmlns/tp/2019/1-0-0", IsNullable = false)]
    public class MailingAddressType
    {

        private AddressCareOfLineText addressCareOfLineTextField;

        private CanadianMailingAddressType canadianMailingAddressField;

        private string homeAddressSameAsMailingAddressIndicatorField;

        public MailingAddressType()
        {
        }

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.cra-arc.gc.ca/xmlns/comm/2019/1-0-0")]
        public AddressCareOfLineText AddressCareOfLineText
        {
            get
            {
                return this.addressCareOfLineTextField;
            }
            set
            {
                this.addressCareOfLineTextField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.cra-arc.gc.ca/xmlns/comm/2019/1-0-0")]
        public CanadianMailingAddressType CanadianMailingAddress
        {
            get
            {
                return this.canadianMailingAddressField;
            }
            set
            {
                this.canadianMailingAddressField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string HomeAddressSameAsMailingAddressIndicator
        {
            get
            {
                return this.homeAddressSameAsMailingAddressIndicatorField;
            }
            set
            {
                this.homeAddressSameAsMailingAddressIndicatorField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.cra-arc.gc.ca/xmlns/comm/2019/1-0-0")]
    [System.Xml.Serialization.XmlRootAttribute("TaxpayerHomeTelephoneNumber", Namespace = "http://www.cra-arc.gc.ca/xmlns/tp/2019/1-0-0", IsNullable = false)]
    public class NorthAmericanTelephoneNumberType
    {

        private string telephoneAreaCodeField;

        private string telephoneLocalNumberField;

        public NorthAmericanTelephoneNumberType()
        {
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string TelephoneAreaCode
        {
            get
            {
                return this.telephoneAreaCodeField;
            }
            set
            {
                this.telephoneAreaCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string TelephoneLocalNumber
        {
            get
            {
                return this.telephoneLocalNumberField;
            }
            set
            {
                this.telephoneLocalNumberField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.cra-arc.gc.ca/xmlns/t1/2019/1-0-0")]
    [System.Xml.Serialization.XmlRootAttribute("RelatedProgramData", Namespace = "http://www.cra-arc.gc.ca/xmlns/t1/2019/1-0-0", IsNullable = false)]
    public class RelatedProgramDataType
    {

        private CanadianCitizenshipIndicator canadianCitizenshipIndicatorField;

        private ElectionsCanadaAuthorizationIndicator electionsCanadaAuthorizationIndicatorField;

        private bool electionsCanadaAuthorizationIndicatorFieldSpecified;

        public RelatedProgramDataType()
        {
        }

        public CanadianCitizenshipIndicator CanadianCitizenshipIndicator
        {
            get
            {
                return this.canadianCitizenshipIndicatorField;
            }
            set
            {
                this.canadianCitizenshipIndicatorField = value;
            }
        }

        public ElectionsCanadaAuthorizationIndicator ElectionsCanadaAuthorizationIndicator
        {
            get
            {
                return this.electionsCanadaAuthorizationIndicatorField;
            }
            set
            {
                this.electionsCanadaAuthorizationIndicatorField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ElectionsCanadaAuthorizationIndicatorSpecified
        {
            get
            {
                return this.electionsCanadaAuthorizationIndicatorFieldSpecified;
            }
            set
            {
                this.electionsCanadaAuthorizationIndicatorFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.cra-arc.gc.ca/xmlns/t1/2019/1-0-0")]
    [System.Xml.Serialization.XmlRootAttribute("DeceasedData", Namespace = "http://www.cra-arc.gc.ca/xmlns/t1/2019/1-0-0", IsNullable = false)]
    public class DeceasedDataType
    {

        private decimal deceasedIndicatorField;

        private string deathDateField;

        private bool deathDateFieldSpecified;

        private bool electionToTaxDeceasedBeneficiaryIndicatorField;

        private bool electionToTaxDeceasedBeneficiaryIndicatorFieldSpecified;

        public DeceasedDataType()
        {
        }

        public decimal DeceasedIndicator
        {
            get
            {
                return this.deceasedIndicatorField;
            }
            set
            {
                this.deceasedIndicatorField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string DeathDate
        {
            get
            {
                return this.deathDateField;
            }
            set
            {
                this.deathDateField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DeathDateSpecified
        {
            get
            {
                return this.deathDateFieldSpecified;
            }
            set
            {
                this.deathDateFieldSpecified = value;
            }
        }

        public bool ElectionToTaxDeceasedBeneficiaryIndicator
        {
            get
            {
                return this.electionToTaxDeceasedBeneficiaryIndicatorField;
            }
            set
            {
                this.electionToTaxDeceasedBeneficiaryIndicatorField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ElectionToTaxDeceasedBeneficiaryIndicatorSpecified
        {
            get
            {
                return this.electionToTaxDeceasedBeneficiaryIndicatorFieldSpecified;
            }
            set
            {
                this.electionToTaxDeceasedBeneficiaryIndicatorFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.cra-arc.gc.ca/xmlns/t1/2019/1-0-0")]
    [System.Xml.Serialization.XmlRootAttribute("BankruptcyData", Namespace = "http://www.cra-arc.gc.ca/xmlns/t1/2019/1-0-0", IsNullable = false)]
    public class BankruptcyDataType
    {

        private decimal bankruptcyIndicatorField;

        private string postBankruptcyNetIncomeAmountField;

        private string postBankruptcyAdjustedNetIncomeAmountField;

        public BankruptcyDataType()
        {
        }

        public decimal BankruptcyIndicator
        {
            get
            {
                return this.bankruptcyIndicatorField;
            }
            set
            {
                this.bankruptcyIndicatorField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string PostBankruptcyNetIncomeAmount
        {
            get
            {
                return this.postBankruptcyNetIncomeAmountField;
            }
            set
            {
                this.postBankruptcyNetIncomeAmountField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string PostBankruptcyAdjustedNetIncomeAmount
        {
            get
            {
                return this.postBankruptcyAdjustedNetIncomeAmountField;
            }
            set
            {
                this.postBankruptcyAdjustedNetIncomeAmountField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.cra-arc.gc.ca/xmlns/surv/1-0-0")]
    [System.Xml.Serialization.XmlRootAttribute("SurveyData", Namespace = "http://www.cra-arc.gc.ca/xmlns/surv/1-0-0", IsNullable = false)]
    public class SurveyType
    {
        private string surveyQuestionCodeField;

        private string surveyAnswerCodeField;

        public SurveyType()
        {
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string SurveyQuestionCode
        {
            get
            {
                return this.surveyQuestionCodeField;
            }
            set
            {
                this.surveyQuestionCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string SurveyAnswerCode
        {
            get
            {
                return this.surveyAnswerCodeField;
            }
            set
            {
                this.surveyAnswerCodeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.cra-arc.gc.ca/xmlns/sfd/2019/1-0-0")]
    [System.Xml.Serialization.XmlRootAttribute("SelectedFinancialData", Namespace = "http://www.cra-arc.gc.ca/xmlns/sfd/2019/1-0-0", IsNullable = false)]
    public class SelectedFinancialDataType
    {

        private object itemField;

        private ItemChoiceType itemElementNameField;

        public SelectedFinancialDataType()
        {
        }

        [System.Xml.Serialization.XmlElementAttribute("BusinessActivityData", typeof(BusinessActivityDataType))]
        [System.Xml.Serialization.XmlElementAttribute("DesignationPropertyPrincipalResidenceDeceasedData", typeof(DesignationPropertyPrincipalResidenceDeceasedDataType))]
        [System.Xml.Serialization.XmlElementAttribute("DesignationPropertyPrincipalResidenceData", typeof(DesignationPropertyPrincipalResidenceDataType))]
        [System.Xml.Serialization.XmlElementAttribute("AgriStabilityAgriInvestProgramHarmonizedData", typeof(AgriStabilityAgriInvestProgramHarmonizedDataType))]
        [System.Xml.Serialization.XmlElementAttribute("AgriStabilityAgriInvestProgramFarmingData", typeof(AgriStabilityAgriInvestProgramFarmingDataType))]
        [System.Xml.Serialization.XmlElementAttribute("ProfessionalActivityData", typeof(ProfessionalActivityDataType))]
        [System.Xml.Serialization.XmlElementAttribute("MealLodgingExpenseData", typeof(MealLodgingExpenseDataType))]
        [System.Xml.Serialization.XmlElementAttribute("FishingActivityData", typeof(FishingActivityDataType))]
        [System.Xml.Serialization.XmlElementAttribute("EmploymentExpenseData", typeof(EmploymentExpenseDataType))]
        [System.Xml.Serialization.XmlElementAttribute("FarmingActivityData", typeof(FarmingActivityDataType))]
        [System.Xml.Serialization.XmlElementAttribute("RealEstateRentalData", typeof(RealEstateRentalDataType))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType ItemElementName
        {
            get
            {
                return this.itemElementNameField;
            }
            set
            {
                this.itemElementNameField = value;
            }
        }
    }
}
