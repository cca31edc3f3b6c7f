namespace ZenleRex.TaxEngine2018.T1135XML {
    using System.Xml.Serialization;


    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Character35TextType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Character30TextType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Character175TextType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Character60TextType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Character50TextType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Character150TextType))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/sdt/2-2-0")]
    [System.Xml.Serialization.XmlRootAttribute("FieldText", Namespace="http://www.cra-arc.gc.ca/xmlns/ccms/1-1-0", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TextType {
        
        private string langField;

        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://www.w3.org/XML/1998/namespace")]
        public string lang {
            get {
                return this.langField;
            }
            set {
                this.langField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/ccms/1-1-0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Character175TextType : TextType {
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/ccms/1-1-0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Character150TextType : TextType {
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/ccms/1-1-0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Character50TextType : TextType {
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/ccms/1-1-0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Character35TextType : TextType {
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/ccms/1-1-0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Character30TextType : TextType {
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/ccms/1-1-0")]
    [System.Xml.Serialization.XmlRootAttribute("Character60Text", Namespace="http://www.cra-arc.gc.ca/xmlns/ccms/1-1-0", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Character60TextType : TextType {
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/comm/2019/1-0-0")]
    [System.Xml.Serialization.XmlRootAttribute("TaxpayerName", Namespace="http://www.cra-arc.gc.ca/xmlns/comm/2019/1-0-0", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CompleteIndividualNameType {
        
        private GivenName1 givenNameField;

        private FamilyName1 familyNameField;

        /// <remarks/>
        public GivenName1 GivenName {
            get {
                return this.givenNameField;
            }
            set {
                this.givenNameField = value;
            }
        }

        /// <remarks/>
        public FamilyName1 FamilyName {
            get {
                return this.familyNameField;
            }
            set {
                this.familyNameField = value;
            }
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/comm/2019/1-0-0", AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("GivenName", Namespace="http://www.cra-arc.gc.ca/xmlns/comm/2019/1-0-0", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GivenName1 : IndividualGivenNameType {
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/comm/2019/1-0-0", AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("FamilyName", Namespace="http://www.cra-arc.gc.ca/xmlns/comm/2019/1-0-0", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FamilyName1 : IndividualFamilyNameType {
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/comm/2019/1-0-0", AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/comm/2019/1-0-0", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AddressStreetText : TextType {
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/comm/2019/1-0-0", AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/comm/2019/1-0-0", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AddressMunicipalityName : NameType {
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/comm/2019/1-0-0", AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/comm/2019/1-0-0", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AddressCareOfLineText : TextType {
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/comm/2019/1-0-0")]
    [System.Xml.Serialization.XmlRootAttribute("CanadianMailingAddress", Namespace="http://www.cra-arc.gc.ca/xmlns/comm/2019/1-0-0", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CanadianMailingAddressType {
        
        private AddressStreetText addressStreetTextField;

        private AddressMunicipalityName addressMunicipalityNameField;

        private AddressProvinceCode addressProvinceCodeField;

        private string addressPostalCodeField;

        /// <remarks/>
        public AddressStreetText AddressStreetText {
            get {
                return this.addressStreetTextField;
            }
            set {
                this.addressStreetTextField = value;
            }
        }

        /// <remarks/>
        public AddressMunicipalityName AddressMunicipalityName {
            get {
                return this.addressMunicipalityNameField;
            }
            set {
                this.addressMunicipalityNameField = value;
            }
        }

        /// <remarks/>
        public AddressProvinceCode AddressProvinceCode {
            get {
                return this.addressProvinceCodeField;
            }
            set {
                this.addressProvinceCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string AddressPostalCode {
            get {
                return this.addressPostalCodeField;
            }
            set {
                this.addressPostalCodeField = value;
            }
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/comm/2019/1-0-0", AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/comm/2019/1-0-0", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class BusinessAddressStreetText : TextType {
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/comm/2019/1-0-0")]
    [System.Xml.Serialization.XmlRootAttribute("ReturnLine", Namespace="http://www.cra-arc.gc.ca/xmlns/comm/2019/1-0-0", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GenericReturnLineType {
        
        private string fieldCodeField;

        private decimal fieldValueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string FieldCode {
            get {
                return this.fieldCodeField;
            }
            set {
                this.fieldCodeField = value;
            }
        }

        /// <remarks/>
        public decimal FieldValue {
            get {
                return this.fieldValueField;
            }
            set {
                this.fieldValueField = value;
            }
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/t1135/2019/1-0-0")]
    [System.Xml.Serialization.XmlRootAttribute("ForeignIncomeVerificationStatement", Namespace="http://www.cra-arc.gc.ca/xmlns/t1135/2019/1-0-0", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ForeignIncomeVerificationStatementType {
        
        private string softwareIDField;

        private string softwareRevisionDateField;

        private bool softwareRevisionDateFieldSpecified;

        private FunctionalCurrencyCode functionalCurrencyCodeField;

        private bool functionalCurrencyCodeFieldSpecified;

        private string amendedReturnIndicatorField;

        private bool amendedReturnIndicatorFieldSpecified;

        private TaxpayerIdentificationType taxpayerIdentificationField;

        private TaxpayerAddressType taxpayerAddressField;

        private TaxationYearDataType taxationYearDataField;

        private ForeignPropertyIdentificationType foreignPropertyIdentificationField;

        private CertificationDetailType certificationDetailField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Namespace="http://www.cra-arc.gc.ca/xmlns/comm/2019/1-0-0")]
        public string SoftwareID {
            get {
                return this.softwareIDField;
            }
            set {
                this.softwareIDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Namespace="http://www.cra-arc.gc.ca/xmlns/comm/2019/1-0-0")]
        public string SoftwareRevisionDate {
            get {
                return this.softwareRevisionDateField;
            }
            set {
                this.softwareRevisionDateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SoftwareRevisionDateSpecified {
            get {
                return this.softwareRevisionDateFieldSpecified;
            }
            set {
                this.softwareRevisionDateFieldSpecified = value;
            }
        }

        /// <remarks/>
        public FunctionalCurrencyCode FunctionalCurrencyCode {
            get {
                return this.functionalCurrencyCodeField;
            }
            set {
                this.functionalCurrencyCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FunctionalCurrencyCodeSpecified {
            get {
                return this.functionalCurrencyCodeFieldSpecified;
            }
            set {
                this.functionalCurrencyCodeFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string AmendedReturnIndicator {
            get {
                return this.amendedReturnIndicatorField;
            }
            set {
                this.amendedReturnIndicatorField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AmendedReturnIndicatorSpecified {
            get {
                return this.amendedReturnIndicatorFieldSpecified;
            }
            set {
                this.amendedReturnIndicatorFieldSpecified = value;
            }
        }

        /// <remarks/>
        public TaxpayerIdentificationType TaxpayerIdentification {
            get {
                return this.taxpayerIdentificationField;
            }
            set {
                this.taxpayerIdentificationField = value;
            }
        }

        /// <remarks/>
        public TaxpayerAddressType TaxpayerAddress {
            get {
                return this.taxpayerAddressField;
            }
            set {
                this.taxpayerAddressField = value;
            }
        }

        /// <remarks/>
        public TaxationYearDataType TaxationYearData {
            get {
                return this.taxationYearDataField;
            }
            set {
                this.taxationYearDataField = value;
            }
        }

        /// <remarks/>
        public ForeignPropertyIdentificationType ForeignPropertyIdentification {
            get {
                return this.foreignPropertyIdentificationField;
            }
            set {
                this.foreignPropertyIdentificationField = value;
            }
        }

        /// <remarks/>
        public CertificationDetailType CertificationDetail {
            get {
                return this.certificationDetailField;
            }
            set {
                this.certificationDetailField = value;
            }
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/t1135/2019/1-0-0")]
    [System.Xml.Serialization.XmlRootAttribute("TaxpayerIdentification", Namespace="http://www.cra-arc.gc.ca/xmlns/t1135/2019/1-0-0", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TaxpayerIdentificationType {
        
        private object itemField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CorporationTaxpayer", typeof(CorporationTaxpayerType))]
        [System.Xml.Serialization.XmlElementAttribute("IndividualTaxpayer", typeof(IndividualTaxpayerType))]
        [System.Xml.Serialization.XmlElementAttribute("PartnershipTaxpayer", typeof(PartnershipTaxpayerType))]
        [System.Xml.Serialization.XmlElementAttribute("TrustTaxpayer", typeof(TrustTaxpayerType))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/t1135/2019/1-0-0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CorporationTaxpayerType {
        
        private NameDescription corporationNameField;

        private string businessNumberField;

        /// <remarks/>
        public NameDescription CorporationName {
            get {
                return this.corporationNameField;
            }
            set {
                this.corporationNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string BusinessNumber {
            get {
                return this.businessNumberField;
            }
            set {
                this.businessNumberField = value;
            }
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/t1135/2019/1-0-0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IndividualTaxpayerType {
        
        private CompleteIndividualNameType taxpayerNameField;

        private string socialInsuranceNumberField;

        private IndividualSelfEmploymentCode individualSelfEmploymentCodeField;

        private bool individualSelfEmploymentCodeFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/comm/2019/1-0-0")]
        public CompleteIndividualNameType TaxpayerName {
            get {
                return this.taxpayerNameField;
            }
            set {
                this.taxpayerNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Namespace="http://www.cra-arc.gc.ca/xmlns/ccms/1-1-0")]
        public string SocialInsuranceNumber {
            get {
                return this.socialInsuranceNumberField;
            }
            set {
                this.socialInsuranceNumberField = value;
            }
        }

        /// <remarks/>
        public IndividualSelfEmploymentCode IndividualSelfEmploymentCode {
            get {
                return this.individualSelfEmploymentCodeField;
            }
            set {
                this.individualSelfEmploymentCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IndividualSelfEmploymentCodeSpecified {
            get {
                return this.individualSelfEmploymentCodeFieldSpecified;
            }
            set {
                this.individualSelfEmploymentCodeFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/t1135/2019/1-0-0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PartnershipTaxpayerType {
        
        private NameDescription partnershipNameField;

        private string partnershipNumberField;

        private PartnershipCode partnershipCodeField;

        private bool partnershipCodeFieldSpecified;

        /// <remarks/>
        public NameDescription PartnershipName {
            get {
                return this.partnershipNameField;
            }
            set {
                this.partnershipNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PartnershipNumber {
            get {
                return this.partnershipNumberField;
            }
            set {
                this.partnershipNumberField = value;
            }
        }

        /// <remarks/>
        public PartnershipCode PartnershipCode {
            get {
                return this.partnershipCodeField;
            }
            set {
                this.partnershipCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PartnershipCodeSpecified {
            get {
                return this.partnershipCodeFieldSpecified;
            }
            set {
                this.partnershipCodeFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/t1135/2019/1-0-0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TrustTaxpayerType {
        
        private NameDescription trustNameField;

        private string trustNumberField;

        /// <remarks/>
        public NameDescription TrustName {
            get {
                return this.trustNameField;
            }
            set {
                this.trustNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Namespace="http://www.cra-arc.gc.ca/xmlns/ccms/1-1-0")]
        public string TrustNumber {
            get {
                return this.trustNumberField;
            }
            set {
                this.trustNumberField = value;
            }
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/t1135/2019/1-0-0")]
    [System.Xml.Serialization.XmlRootAttribute("TaxpayerAddress", Namespace="http://www.cra-arc.gc.ca/xmlns/t1135/2019/1-0-0", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TaxpayerAddressType {
        
        private AddressStreetText addressStreetTextField;

        private AddressMunicipalityName addressMunicipalityNameField;

        private string globalProvinceTerritoryStateCodeField;

        private string globalPostalZipCodeField;

        private string countryCodeField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/comm/2019/1-0-0")]
        public AddressStreetText AddressStreetText {
            get {
                return this.addressStreetTextField;
            }
            set {
                this.addressStreetTextField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/comm/2019/1-0-0")]
        public AddressMunicipalityName AddressMunicipalityName {
            get {
                return this.addressMunicipalityNameField;
            }
            set {
                this.addressMunicipalityNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string GlobalProvinceTerritoryStateCode {
            get {
                return this.globalProvinceTerritoryStateCodeField;
            }
            set {
                this.globalProvinceTerritoryStateCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string GlobalPostalZipCode {
            get {
                return this.globalPostalZipCodeField;
            }
            set {
                this.globalPostalZipCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CountryCode {
            get {
                return this.countryCodeField;
            }
            set {
                this.countryCodeField = value;
            }
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/t1135/2019/1-0-0")]
    [System.Xml.Serialization.XmlRootAttribute("TaxationYearData", Namespace="http://www.cra-arc.gc.ca/xmlns/t1135/2019/1-0-0", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TaxationYearDataType {
        
        private string taxationYearStartDateField;

        private string taxationYearEndDateField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TaxationYearStartDate {
            get {
                return this.taxationYearStartDateField;
            }
            set {
                this.taxationYearStartDateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TaxationYearEndDate {
            get {
                return this.taxationYearEndDateField;
            }
            set {
                this.taxationYearEndDateField = value;
            }
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/t1135/2019/1-0-0")]
    [System.Xml.Serialization.XmlRootAttribute("ForeignPropertyIdentification", Namespace="http://www.cra-arc.gc.ca/xmlns/t1135/2019/1-0-0", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ForeignPropertyIdentificationType {
        
        private object itemField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ForeignPropertyCostCategoryOne", typeof(ForeignPropertyCostCategoryOneType))]
        [System.Xml.Serialization.XmlElementAttribute("ForeignPropertyCostCategoryTwo", typeof(ForeignPropertyCostCategoryTwoType))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/t1135/2019/1-0-0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ForeignPropertyCostCategoryOneType {
        
        private object itemField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ForeignPropertyDetailedData", typeof(ForeignPropertyDetailedDataType))]
        [System.Xml.Serialization.XmlElementAttribute("ForeignPropertySimplifiedData", typeof(ForeignPropertySimplifiedDataType))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/t1135/2019/1-0-0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ForeignPropertyDetailedDataType {
        
        private ForeignFundsType foreignFundsField;

        private NonResidentCorporationShareType nonResidentCorporationShareField;

        private NonResidentIndebtednessType nonResidentIndebtednessField;

        private NonResidentTrustInterestType nonResidentTrustInterestField;

        private ForeignRealPropertyType foreignRealPropertyField;

        private OtherForeignPropertyType otherForeignPropertyField;

        private CanadianHeldForeignPropertyType canadianHeldForeignPropertyField;

        /// <remarks/>
        public ForeignFundsType ForeignFunds {
            get {
                return this.foreignFundsField;
            }
            set {
                this.foreignFundsField = value;
            }
        }

        /// <remarks/>
        public NonResidentCorporationShareType NonResidentCorporationShare {
            get {
                return this.nonResidentCorporationShareField;
            }
            set {
                this.nonResidentCorporationShareField = value;
            }
        }

        /// <remarks/>
        public NonResidentIndebtednessType NonResidentIndebtedness {
            get {
                return this.nonResidentIndebtednessField;
            }
            set {
                this.nonResidentIndebtednessField = value;
            }
        }

        /// <remarks/>
        public NonResidentTrustInterestType NonResidentTrustInterest {
            get {
                return this.nonResidentTrustInterestField;
            }
            set {
                this.nonResidentTrustInterestField = value;
            }
        }

        /// <remarks/>
        public ForeignRealPropertyType ForeignRealProperty {
            get {
                return this.foreignRealPropertyField;
            }
            set {
                this.foreignRealPropertyField = value;
            }
        }

        /// <remarks/>
        public OtherForeignPropertyType OtherForeignProperty {
            get {
                return this.otherForeignPropertyField;
            }
            set {
                this.otherForeignPropertyField = value;
            }
        }

        /// <remarks/>
        public CanadianHeldForeignPropertyType CanadianHeldForeignProperty {
            get {
                return this.canadianHeldForeignPropertyField;
            }
            set {
                this.canadianHeldForeignPropertyField = value;
            }
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/t1135/2019/1-0-0")]
    [System.Xml.Serialization.XmlRootAttribute("ForeignFunds", Namespace="http://www.cra-arc.gc.ca/xmlns/t1135/2019/1-0-0", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ForeignFundsType {
        
        private ForeignFundsRecordType[] foreignFundsRecordField;

        private string foreignFundsTotalHeldYearEndAmountField;

        private string foreignFundsTotalIncomeAmountField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ForeignFundsRecord")]
        public ForeignFundsRecordType[] ForeignFundsRecord {
            get {
                return this.foreignFundsRecordField;
            }
            set {
                this.foreignFundsRecordField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ForeignFundsTotalHeldYearEndAmount {
            get {
                return this.foreignFundsTotalHeldYearEndAmountField;
            }
            set {
                this.foreignFundsTotalHeldYearEndAmountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ForeignFundsTotalIncomeAmount {
            get {
                return this.foreignFundsTotalIncomeAmountField;
            }
            set {
                this.foreignFundsTotalIncomeAmountField = value;
            }
        }
    }
}
