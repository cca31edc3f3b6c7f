namespace ZenleRex.TDD_SOAP {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/tdd/2-4-0")]
    [System.Xml.Serialization.XmlRootAttribute("GetTDDNetfile", Namespace="http://www.cra-arc.gc.ca/xmlns/tdd/2-4-0", IsNullable=false)]
    public partial class GetTDDNetfileType {
        
        private string tokenIdentifierField;
        
        private string taxYearField;
        
        public string TokenIdentifier {
            get {
                return this.tokenIdentifierField;
            }
            set {
                this.tokenIdentifierField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="gYear")]
        public string TaxYear {
            get {
                return this.taxYearField;
            }
            set {
                this.taxYearField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/tdd/2-4-0", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/tdd/2-4-0", AnonymousType=true)]
    public partial class GetTDDNetfileResponse {
        
        private int returnCodeField;
        
        private string tokenIdentifierField;
        
        private TaxDataDelivery taxDataDeliveryField;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/tdd/2-1-0")]
        public int ReturnCode {
            get {
                return this.returnCodeField;
            }
            set {
                this.returnCodeField = value;
            }
        }
        
        public string TokenIdentifier {
            get {
                return this.tokenIdentifierField;
            }
            set {
                this.tokenIdentifierField = value;
            }
        }
        
        public TaxDataDelivery TaxDataDelivery {
            get {
                return this.taxDataDeliveryField;
            }
            set {
                this.taxDataDeliveryField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/tdd/2-4-0", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/tdd/2-4-0", AnonymousType=true)]
    public partial class TaxDataDelivery {
        
        private Manifest manifestField;
        
        private IndividualIncomeTaxDataType[] taxDataField;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/tdd/2-1-0")]
        public Manifest Manifest {
            get {
                return this.manifestField;
            }
            set {
                this.manifestField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("IndividualIncomeTaxDataItem", IsNullable=false)]
        public IndividualIncomeTaxDataType[] TaxData {
            get {
                return this.taxDataField;
            }
            set {
                this.taxDataField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/tdd/2-4-0")]
    [System.Xml.Serialization.XmlRootAttribute("IndividualIncomeTaxDataItem", Namespace="http://www.cra-arc.gc.ca/xmlns/tdd/2-4-0", IsNullable=false)]
    public partial class IndividualIncomeTaxDataType {
        
        private string individualTaxpayerIdentifierField;
        
        private SummaryType summaryField;
        
        private CarryOverType carryOverField;
        
        private Slips slipsField;
        
        public string IndividualTaxpayerIdentifier {
            get {
                return this.individualTaxpayerIdentifierField;
            }
            set {
                this.individualTaxpayerIdentifierField = value;
            }
        }
        
        public SummaryType Summary {
            get {
                return this.summaryField;
            }
            set {
                this.summaryField = value;
            }
        }
        
        public CarryOverType CarryOver {
            get {
                return this.carryOverField;
            }
            set {
                this.carryOverField = value;
            }
        }
        
        public Slips Slips {
            get {
                return this.slipsField;
            }
            set {
                this.slipsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/tdd/2-4-0", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/tdd/2-4-0", AnonymousType=true)]
    public partial class TaxData {
        
        private IndividualIncomeTaxDataType[] individualIncomeTaxDataItemField;
        
        [System.Xml.Serialization.XmlElementAttribute("IndividualIncomeTaxDataItem")]
        public IndividualIncomeTaxDataType[] IndividualIncomeTaxDataItem {
            get {
                return this.individualIncomeTaxDataItemField;
            }
            set {
                this.individualIncomeTaxDataItemField = value;
            }
        }
    }
}
