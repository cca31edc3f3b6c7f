namespace ZenleRex.TaxEngine2018.T1135XML {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/t1135/2019/1-0-0")]
    [System.Xml.Serialization.XmlRootAttribute("ForeignFundsRecord", Namespace="http://www.cra-arc.gc.ca/xmlns/t1135/2019/1-0-0", IsNullable=false)]
    public partial class ForeignFundsRecordType {
        
        private NameDescription foreignFundsBankEntityNameField;
        
        private string foreignFundsCountryCodeField;
        
        private string foreignFundsMaximumYearlyHeldAmountField;
        
        private string foreignFundsHeldYearEndAmountField;
        
        private string foreignFundsIncomeAmountField;
        
        public NameDescription ForeignFundsBankEntityName {
            get {
                return this.foreignFundsBankEntityNameField;
            }
            set {
                this.foreignFundsBankEntityNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ForeignFundsCountryCode {
            get {
                return this.foreignFundsCountryCodeField;
            }
            set {
                this.foreignFundsCountryCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ForeignFundsMaximumYearlyHeldAmount {
            get {
                return this.foreignFundsMaximumYearlyHeldAmountField;
            }
            set {
                this.foreignFundsMaximumYearlyHeldAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ForeignFundsHeldYearEndAmount {
            get {
                return this.foreignFundsHeldYearEndAmountField;
            }
            set {
                this.foreignFundsHeldYearEndAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ForeignFundsIncomeAmount {
            get {
                return this.foreignFundsIncomeAmountField;
            }
            set {
                this.foreignFundsIncomeAmountField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/t1135/2019/1-0-0")]
    [System.Xml.Serialization.XmlRootAttribute("NonResidentCorporationShare", Namespace="http://www.cra-arc.gc.ca/xmlns/t1135/2019/1-0-0", IsNullable=false)]
    public partial class NonResidentCorporationShareType {
        
        private NonResidentCorporationShareRecordType[] nonResidentCorporationShareRecordField;
        
        private string nonResidentCorporationShareTotalYearEndCostAmountField;
        
        private string nonResidentCorporationShareTotalIncomeAmountField;
        
        private string nonResidentCorporationShareTotalDispositionGainLossAmountField;
        
        [System.Xml.Serialization.XmlElementAttribute("NonResidentCorporationShareRecord")]
        public NonResidentCorporationShareRecordType[] NonResidentCorporationShareRecord {
            get {
                return this.nonResidentCorporationShareRecordField;
            }
            set {
                this.nonResidentCorporationShareRecordField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NonResidentCorporationShareTotalYearEndCostAmount {
            get {
                return this.nonResidentCorporationShareTotalYearEndCostAmountField;
            }
            set {
                this.nonResidentCorporationShareTotalYearEndCostAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NonResidentCorporationShareTotalIncomeAmount {
            get {
                return this.nonResidentCorporationShareTotalIncomeAmountField;
            }
            set {
                this.nonResidentCorporationShareTotalIncomeAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NonResidentCorporationShareTotalDispositionGainLossAmount {
            get {
                return this.nonResidentCorporationShareTotalDispositionGainLossAmountField;
            }
            set {
                this.nonResidentCorporationShareTotalDispositionGainLossAmountField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/t1135/2019/1-0-0")]
    [System.Xml.Serialization.XmlRootAttribute("NonResidentCorporationShareRecord", Namespace="http://www.cra-arc.gc.ca/xmlns/t1135/2019/1-0-0", IsNullable=false)]
    public partial class NonResidentCorporationShareRecordType {
        
        private NameDescription nonResidentCorporationNameField;
        
        private string nonResidentCorporationCountryCodeField;
        
        private string nonResidentCorporationShareMaximumYearlyCostAmountField;
        
        private string nonResidentCorporationShareYearEndCostAmountField;
        
        private string nonResidentCorporationShareIncomeAmountField;
        
        private string nonResidentCorporationShareDispositionGainLossAmountField;
        
        public NameDescription NonResidentCorporationName {
            get {
                return this.nonResidentCorporationNameField;
            }
            set {
                this.nonResidentCorporationNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NonResidentCorporationCountryCode {
            get {
                return this.nonResidentCorporationCountryCodeField;
            }
            set {
                this.nonResidentCorporationCountryCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NonResidentCorporationShareMaximumYearlyCostAmount {
            get {
                return this.nonResidentCorporationShareMaximumYearlyCostAmountField;
            }
            set {
                this.nonResidentCorporationShareMaximumYearlyCostAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NonResidentCorporationShareYearEndCostAmount {
            get {
                return this.nonResidentCorporationShareYearEndCostAmountField;
            }
            set {
                this.nonResidentCorporationShareYearEndCostAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NonResidentCorporationShareIncomeAmount {
            get {
                return this.nonResidentCorporationShareIncomeAmountField;
            }
            set {
                this.nonResidentCorporationShareIncomeAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NonResidentCorporationShareDispositionGainLossAmount {
            get {
                return this.nonResidentCorporationShareDispositionGainLossAmountField;
            }
            set {
                this.nonResidentCorporationShareDispositionGainLossAmountField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/t1135/2019/1-0-0")]
    [System.Xml.Serialization.XmlRootAttribute("NonResidentIndebtedness", Namespace="http://www.cra-arc.gc.ca/xmlns/t1135/2019/1-0-0", IsNullable=false)]
    public partial class NonResidentIndebtednessType {
        
        private NonResidentIndebtednessRecordType[] nonResidentIndebtednessRecordField;
        
        private string nonResidentIndebtednessTotalYearEndCostAmountField;
        
        private string nonResidentIndebtednessTotalIncomeAmountField;
        
        private string nonResidentIndebtednessTotalDispositionGainLossAmountField;
        
        [System.Xml.Serialization.XmlElementAttribute("NonResidentIndebtednessRecord")]
        public NonResidentIndebtednessRecordType[] NonResidentIndebtednessRecord {
            get {
                return this.nonResidentIndebtednessRecordField;
            }
            set {
                this.nonResidentIndebtednessRecordField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NonResidentIndebtednessTotalYearEndCostAmount {
            get {
                return this.nonResidentIndebtednessTotalYearEndCostAmountField;
            }
            set {
                this.nonResidentIndebtednessTotalYearEndCostAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NonResidentIndebtednessTotalIncomeAmount {
            get {
                return this.nonResidentIndebtednessTotalIncomeAmountField;
            }
            set {
                this.nonResidentIndebtednessTotalIncomeAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NonResidentIndebtednessTotalDispositionGainLossAmount {
            get {
                return this.nonResidentIndebtednessTotalDispositionGainLossAmountField;
            }
            set {
                this.nonResidentIndebtednessTotalDispositionGainLossAmountField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/t1135/2019/1-0-0")]
    [System.Xml.Serialization.XmlRootAttribute("NonResidentIndebtednessRecord", Namespace="http://www.cra-arc.gc.ca/xmlns/t1135/2019/1-0-0", IsNullable=false)]
    public partial class NonResidentIndebtednessRecordType {
        
        private NameDescription nonResidentIndebtednessDescriptionField;
        
        private string nonResidentIndebtednessCountryCodeField;
        
        private string nonResidentIndebtednessMaximumYearlyCostAmountField;
        
        private string nonResidentIndebtednessYearEndCostAmountField;
        
        private string nonResidentIndebtednessIncomeAmountField;
        
        private string nonResidentIndebtednessDispositionGainLossAmountField;
        
        public NameDescription NonResidentIndebtednessDescription {
            get {
                return this.nonResidentIndebtednessDescriptionField;
            }
            set {
                this.nonResidentIndebtednessDescriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NonResidentIndebtednessCountryCode {
            get {
                return this.nonResidentIndebtednessCountryCodeField;
            }
            set {
                this.nonResidentIndebtednessCountryCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NonResidentIndebtednessMaximumYearlyCostAmount {
            get {
                return this.nonResidentIndebtednessMaximumYearlyCostAmountField;
            }
            set {
                this.nonResidentIndebtednessMaximumYearlyCostAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NonResidentIndebtednessYearEndCostAmount {
            get {
                return this.nonResidentIndebtednessYearEndCostAmountField;
            }
            set {
                this.nonResidentIndebtednessYearEndCostAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NonResidentIndebtednessIncomeAmount {
            get {
                return this.nonResidentIndebtednessIncomeAmountField;
            }
            set {
                this.nonResidentIndebtednessIncomeAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NonResidentIndebtednessDispositionGainLossAmount {
            get {
                return this.nonResidentIndebtednessDispositionGainLossAmountField;
            }
            set {
                this.nonResidentIndebtednessDispositionGainLossAmountField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/t1135/2019/1-0-0")]
    [System.Xml.Serialization.XmlRootAttribute("NonResidentTrustInterest", Namespace="http://www.cra-arc.gc.ca/xmlns/t1135/2019/1-0-0", IsNullable=false)]
    public partial class NonResidentTrustInterestType {
        
        private NonResidentTrustInterestRecordType[] nonResidentTrustInterestRecordField;
        
        private string nonResidentTrustInterestTotalYearEndCostAmountField;
        
        private string nonResidentTrustInterestTotalIncomeReceivedAmountField;
        
        private string nonResidentTrustInterestTotalCapitalReceivedAmountField;
        
        private string nonResidentTrustInterestTotalDispositionGainLossAmountField;
        
        [System.Xml.Serialization.XmlElementAttribute("NonResidentTrustInterestRecord")]
        public NonResidentTrustInterestRecordType[] NonResidentTrustInterestRecord {
            get {
                return this.nonResidentTrustInterestRecordField;
            }
            set {
                this.nonResidentTrustInterestRecordField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NonResidentTrustInterestTotalYearEndCostAmount {
            get {
                return this.nonResidentTrustInterestTotalYearEndCostAmountField;
            }
            set {
                this.nonResidentTrustInterestTotalYearEndCostAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NonResidentTrustInterestTotalIncomeReceivedAmount {
            get {
                return this.nonResidentTrustInterestTotalIncomeReceivedAmountField;
            }
            set {
                this.nonResidentTrustInterestTotalIncomeReceivedAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NonResidentTrustInterestTotalCapitalReceivedAmount {
            get {
                return this.nonResidentTrustInterestTotalCapitalReceivedAmountField;
            }
            set {
                this.nonResidentTrustInterestTotalCapitalReceivedAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NonResidentTrustInterestTotalDispositionGainLossAmount {
            get {
                return this.nonResidentTrustInterestTotalDispositionGainLossAmountField;
            }
            set {
                this.nonResidentTrustInterestTotalDispositionGainLossAmountField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/t1135/2019/1-0-0")]
    [System.Xml.Serialization.XmlRootAttribute("NonResidentTrustInterestRecord", Namespace="http://www.cra-arc.gc.ca/xmlns/t1135/2019/1-0-0", IsNullable=false)]
    public partial class NonResidentTrustInterestRecordType {
        
        private NameDescription nonResidentTrustInterestNameField;
        
        private string nonResidentTrustInterestCountryCodeField;
        
        private string nonResidentTrustInterestMaximumYearlyCostAmountField;
        
        private string nonResidentTrustInterestYearEndCostAmountField;
        
        private string nonResidentTrustInterestIncomeReceivedAmountField;
        
        private string nonResidentTrustInterestCapitalReceivedAmountField;
        
        private string nonResidentTrustInterestDispositionGainLossAmountField;
        
        public NameDescription NonResidentTrustInterestName {
            get {
                return this.nonResidentTrustInterestNameField;
            }
            set {
                this.nonResidentTrustInterestNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NonResidentTrustInterestCountryCode {
            get {
                return this.nonResidentTrustInterestCountryCodeField;
            }
            set {
                this.nonResidentTrustInterestCountryCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NonResidentTrustInterestMaximumYearlyCostAmount {
            get {
                return this.nonResidentTrustInterestMaximumYearlyCostAmountField;
            }
            set {
                this.nonResidentTrustInterestMaximumYearlyCostAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NonResidentTrustInterestYearEndCostAmount {
            get {
                return this.nonResidentTrustInterestYearEndCostAmountField;
            }
            set {
                this.nonResidentTrustInterestYearEndCostAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NonResidentTrustInterestIncomeReceivedAmount {
            get {
                return this.nonResidentTrustInterestIncomeReceivedAmountField;
            }
            set {
                this.nonResidentTrustInterestIncomeReceivedAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NonResidentTrustInterestCapitalReceivedAmount {
            get {
                return this.nonResidentTrustInterestCapitalReceivedAmountField;
            }
            set {
                this.nonResidentTrustInterestCapitalReceivedAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NonResidentTrustInterestDispositionGainLossAmount {
            get {
                return this.nonResidentTrustInterestDispositionGainLossAmountField;
            }
            set {
                this.nonResidentTrustInterestDispositionGainLossAmountField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/t1135/2019/1-0-0")]
    [System.Xml.Serialization.XmlRootAttribute("ForeignRealProperty", Namespace="http://www.cra-arc.gc.ca/xmlns/t1135/2019/1-0-0", IsNullable=false)]
    public partial class ForeignRealPropertyType {
        
        private ForeignRealPropertyRecordType[] foreignRealPropertyRecordField;
        
        private string foreignRealPropertyTotalYearEndCostAmountField;
        
        private string foreignRealPropertyTotalIncomeAmountField;
        
        private string foreignRealPropertyTotalDispositionGainLossAmountField;
        
        [System.Xml.Serialization.XmlElementAttribute("ForeignRealPropertyRecord")]
        public ForeignRealPropertyRecordType[] ForeignRealPropertyRecord {
            get {
                return this.foreignRealPropertyRecordField;
            }
            set {
                this.foreignRealPropertyRecordField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ForeignRealPropertyTotalYearEndCostAmount {
            get {
                return this.foreignRealPropertyTotalYearEndCostAmountField;
            }
            set {
                this.foreignRealPropertyTotalYearEndCostAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ForeignRealPropertyTotalIncomeAmount {
            get {
                return this.foreignRealPropertyTotalIncomeAmountField;
            }
            set {
                this.foreignRealPropertyTotalIncomeAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ForeignRealPropertyTotalDispositionGainLossAmount {
            get {
                return this.foreignRealPropertyTotalDispositionGainLossAmountField;
            }
            set {
                this.foreignRealPropertyTotalDispositionGainLossAmountField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/t1135/2019/1-0-0")]
    [System.Xml.Serialization.XmlRootAttribute("ForeignRealPropertyRecord", Namespace="http://www.cra-arc.gc.ca/xmlns/t1135/2019/1-0-0", IsNullable=false)]
    public partial class ForeignRealPropertyRecordType {
        
        private NameDescription foreignRealPropertyDescriptionField;
        
        private string foreignRealPropertyCountryCodeField;
        
        private string foreignRealPropertyMaximumYearlyCostAmountField;
        
        private string foreignRealPropertyYearEndCostAmountField;
        
        private string foreignRealPropertyIncomeAmountField;
        
        private string foreignRealPropertyDispositionGainLossAmountField;
        
        public NameDescription ForeignRealPropertyDescription {
            get {
                return this.foreignRealPropertyDescriptionField;
            }
            set {
                this.foreignRealPropertyDescriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ForeignRealPropertyCountryCode {
            get {
                return this.foreignRealPropertyCountryCodeField;
            }
            set {
                this.foreignRealPropertyCountryCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ForeignRealPropertyMaximumYearlyCostAmount {
            get {
                return this.foreignRealPropertyMaximumYearlyCostAmountField;
            }
            set {
                this.foreignRealPropertyMaximumYearlyCostAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ForeignRealPropertyYearEndCostAmount {
            get {
                return this.foreignRealPropertyYearEndCostAmountField;
            }
            set {
                this.foreignRealPropertyYearEndCostAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ForeignRealPropertyIncomeAmount {
            get {
                return this.foreignRealPropertyIncomeAmountField;
            }
            set {
                this.foreignRealPropertyIncomeAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ForeignRealPropertyDispositionGainLossAmount {
            get {
                return this.foreignRealPropertyDispositionGainLossAmountField;
            }
            set {
                this.foreignRealPropertyDispositionGainLossAmountField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/t1135/2019/1-0-0")]
    [System.Xml.Serialization.XmlRootAttribute("OtherForeignProperty", Namespace="http://www.cra-arc.gc.ca/xmlns/t1135/2019/1-0-0", IsNullable=false)]
    public partial class OtherForeignPropertyType {
        
        private OtherForeignPropertyRecordType[] otherForeignPropertyRecordField;
        
        private string otherForeignPropertyTotalYearEndCostAmountField;
        
        private string otherForeignPropertyTotalIncomeAmountField;
        
        private string otherForeignPropertyTotalDispositionGainLossAmountField;
        
        [System.Xml.Serialization.XmlElementAttribute("OtherForeignPropertyRecord")]
        public OtherForeignPropertyRecordType[] OtherForeignPropertyRecord {
            get {
                return this.otherForeignPropertyRecordField;
            }
            set {
                this.otherForeignPropertyRecordField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string OtherForeignPropertyTotalYearEndCostAmount {
            get {
                return this.otherForeignPropertyTotalYearEndCostAmountField;
            }
            set {
                this.otherForeignPropertyTotalYearEndCostAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string OtherForeignPropertyTotalIncomeAmount {
            get {
                return this.otherForeignPropertyTotalIncomeAmountField;
            }
            set {
                this.otherForeignPropertyTotalIncomeAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string OtherForeignPropertyTotalDispositionGainLossAmount {
            get {
                return this.otherForeignPropertyTotalDispositionGainLossAmountField;
            }
            set {
                this.otherForeignPropertyTotalDispositionGainLossAmountField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/t1135/2019/1-0-0")]
    [System.Xml.Serialization.XmlRootAttribute("OtherForeignPropertyRecord", Namespace="http://www.cra-arc.gc.ca/xmlns/t1135/2019/1-0-0", IsNullable=false)]
    public partial class OtherForeignPropertyRecordType {
        
        private NameDescription otherForeignPropertyDescriptionField;
        
        private string otherForeignPropertyCountryCodeField;
        
        private string otherForeignPropertyMaximumYearlyCostAmountField;
        
        private string otherForeignPropertyYearEndCostAmountField;
        
        private string otherForeignPropertyIncomeAmountField;
        
        private string otherForeignPropertyDispositionGainLossAmountField;
        
        public NameDescription OtherForeignPropertyDescription {
            get {
                return this.otherForeignPropertyDescriptionField;
            }
            set {
                this.otherForeignPropertyDescriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OtherForeignPropertyCountryCode {
            get {
                return this.otherForeignPropertyCountryCodeField;
            }
            set {
                this.otherForeignPropertyCountryCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string OtherForeignPropertyMaximumYearlyCostAmount {
            get {
                return this.otherForeignPropertyMaximumYearlyCostAmountField;
            }
            set {
                this.otherForeignPropertyMaximumYearlyCostAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string OtherForeignPropertyYearEndCostAmount {
            get {
                return this.otherForeignPropertyYearEndCostAmountField;
            }
            set {
                this.otherForeignPropertyYearEndCostAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string OtherForeignPropertyIncomeAmount {
            get {
                return this.otherForeignPropertyIncomeAmountField;
            }
            set {
                this.otherForeignPropertyIncomeAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string OtherForeignPropertyDispositionGainLossAmount {
            get {
                return this.otherForeignPropertyDispositionGainLossAmountField;
            }
            set {
                this.otherForeignPropertyDispositionGainLossAmountField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/t1135/2019/1-0-0")]
    [System.Xml.Serialization.XmlRootAttribute("CanadianHeldForeignProperty", Namespace="http://www.cra-arc.gc.ca/xmlns/t1135/2019/1-0-0", IsNullable=false)]
    public partial class CanadianHeldForeignPropertyType {
        
        private CanadianHeldForeignPropertyRecordType[] canadianHeldForeignPropertyRecordField;
        
        private string canadianHeldForeignPropertyTotalYearEndFairMarketValueAmountField;
        
        private string canadianHeldForeignPropertyTotalIncomeAmountField;
        
        private string canadianHeldForeignPropertyTotalDispositionGainLossAmountField;
        
        [System.Xml.Serialization.XmlElementAttribute("CanadianHeldForeignPropertyRecord")]
        public CanadianHeldForeignPropertyRecordType[] CanadianHeldForeignPropertyRecord {
            get {
                return this.canadianHeldForeignPropertyRecordField;
            }
            set {
                this.canadianHeldForeignPropertyRecordField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string CanadianHeldForeignPropertyTotalYearEndFairMarketValueAmount {
            get {
                return this.canadianHeldForeignPropertyTotalYearEndFairMarketValueAmountField;
            }
            set {
                this.canadianHeldForeignPropertyTotalYearEndFairMarketValueAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string CanadianHeldForeignPropertyTotalIncomeAmount {
            get {
                return this.canadianHeldForeignPropertyTotalIncomeAmountField;
            }
            set {
                this.canadianHeldForeignPropertyTotalIncomeAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string CanadianHeldForeignPropertyTotalDispositionGainLossAmount {
            get {
                return this.canadianHeldForeignPropertyTotalDispositionGainLossAmountField;
            }
            set {
                this.canadianHeldForeignPropertyTotalDispositionGainLossAmountField = value;
            }
        }
    }
}
