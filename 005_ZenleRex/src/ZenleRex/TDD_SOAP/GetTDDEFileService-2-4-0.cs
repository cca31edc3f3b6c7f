namespace ZenleRex.TDD_SOAP {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/tdd/2-4-0")]
    [System.Xml.Serialization.XmlRootAttribute("GetTDDEFile", Namespace="http://www.cra-arc.gc.ca/xmlns/tdd/2-4-0", IsNullable=false)]
    public partial class GetTDDEFileType {
        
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
    public partial class GetTDDEFileResponse {
        
        private int returnCodeField;
        
        private string tokenIdentifierField;
        
        private EFileTaxDataDelivery eFileTaxDataDeliveryField;
        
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
        
        public EFileTaxDataDelivery EFileTaxDataDelivery {
            get {
                return this.eFileTaxDataDeliveryField;
            }
            set {
                this.eFileTaxDataDeliveryField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/tdd/2-4-0", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/tdd/2-4-0", AnonymousType=true)]
    public partial class EFileTaxDataDelivery {
        
        private Manifest manifestField;
        
        private EFileIndividualIncomeTaxDataType[] eFileTaxDataField;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/tdd/2-1-0")]
        public Manifest Manifest {
            get {
                return this.manifestField;
            }
            set {
                this.manifestField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("EFileIndividualIncomeTaxDataItem", IsNullable=false)]
        public EFileIndividualIncomeTaxDataType[] EFileTaxData {
            get {
                return this.eFileTaxDataField;
            }
            set {
                this.eFileTaxDataField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/tdd/2-4-0")]
    [System.Xml.Serialization.XmlRootAttribute("EFileIndividualIncomeTaxDataItem", Namespace="http://www.cra-arc.gc.ca/xmlns/tdd/2-4-0", IsNullable=false)]
    public partial class EFileIndividualIncomeTaxDataType {
        
        private string individualTaxpayerIdentifierField;
        
        private SummaryType summaryField;
        
        private ClientType clientField;
        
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
        
        public ClientType Client {
            get {
                return this.clientField;
            }
            set {
                this.clientField = value;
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
    public partial class EFileTaxData {
        
        private EFileIndividualIncomeTaxDataType[] eFileIndividualIncomeTaxDataItemField;
        
        [System.Xml.Serialization.XmlElementAttribute("EFileIndividualIncomeTaxDataItem")]
        public EFileIndividualIncomeTaxDataType[] EFileIndividualIncomeTaxDataItem {
            get {
                return this.eFileIndividualIncomeTaxDataItemField;
            }
            set {
                this.eFileIndividualIncomeTaxDataItemField = value;
            }
        }
    }
}
