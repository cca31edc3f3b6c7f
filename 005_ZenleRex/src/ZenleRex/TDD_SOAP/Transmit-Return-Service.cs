using System.Xml.Serialization;

namespace ZenleRex.TDD_SOAP {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/ccms/1-0-0", AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/ccms/1-0-0", IsNullable=false)]
    public class GivenName : GivenNameType {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/sdt/2-2-0")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GivenNameType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FamilyNameType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Name60CharacterType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Name150CharacterType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Name175CharacterType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Name30CharacterType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Name35CharacterType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Name50CharacterType))]
    public class NameType {
        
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/ccms/1-0-0")]
    public class FamilyNameType : NameType {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/ccms/1-0-0", AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/ccms/1-0-0", IsNullable=false)]
    public class FamilyName : FamilyNameType {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/sdt/2-2-0")]
    [System.Xml.Serialization.XmlRootAttribute("FieldText", Namespace="http://www.cra-arc.gc.ca/xmlns/ccms/1-0-0", IsNullable=false)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Character50TextType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Character30TextType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Character175TextType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Character150TextType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Character35TextType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Character60TextType))]
    public class TextType {
        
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/ccms/1-0-0")]
    public class Character150TextType : TextType {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/ccms/1-0-0")]
    public class Character50TextType : TextType {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/ccms/1-0-0")]
    public class Character30TextType : TextType {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/ccms/1-0-0")]
    [System.Xml.Serialization.XmlRootAttribute("Character60Text", Namespace="http://www.cra-arc.gc.ca/xmlns/ccms/1-0-0", IsNullable=false)]
    public class Character60TextType : TextType {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/tdd/2-4-0")]
    [System.Xml.Serialization.XmlRootAttribute("RefundSetoff", Namespace="http://www.cra-arc.gc.ca/xmlns/tdd/2-4-0", IsNullable=false)]
    public class RefundSetoffType {
        
        private TextType refundSetoffProgramCodeField;
        
        private decimal refundSetoffProgramAmountField;
        
        private bool refundSetoffProgramAmountFieldSpecified;
        
        private string refundSetoffProgramNumberField;
        
        /// <remarks/>
        public TextType RefundSetoffProgramCode {
            get {
                return this.refundSetoffProgramCodeField;
            }
            set {
                this.refundSetoffProgramCodeField = value;
            }
        }
        
        /// <remarks/>
        public decimal RefundSetoffProgramAmount {
            get {
                return this.refundSetoffProgramAmountField;
            }
            set {
                this.refundSetoffProgramAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefundSetoffProgramAmountSpecified {
            get {
                return this.refundSetoffProgramAmountFieldSpecified;
            }
            set {
                this.refundSetoffProgramAmountFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string RefundSetoffProgramNumber {
            get {
                return this.refundSetoffProgramNumberField;
            }
            set {
                this.refundSetoffProgramNumberField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/tdd/2-4-0")]
    [System.Xml.Serialization.XmlRootAttribute("Reassessment", Namespace="http://www.cra-arc.gc.ca/xmlns/tdd/2-4-0", IsNullable=false)]
    public class ReassessmentType {
        
        private string taxYearField;
        
        private System.DateTime reassessmentDateField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="gYear")]
        public string TaxYear {
            get {
                return this.taxYearField;
            }
            set {
                this.taxYearField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ReassessmentDate {
            get {
                return this.reassessmentDateField;
            }
            set {
                this.reassessmentDateField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/tdd/2-4-0")]
    [System.Xml.Serialization.XmlRootAttribute("ReassessmentInProgress", Namespace="http://www.cra-arc.gc.ca/xmlns/tdd/2-4-0", IsNullable=false)]
    public class ReassessmentInProgressType {
        
        private bool reassessmentInProgressIndicatorField;
        
        private bool reassessmentInProgressIndicatorFieldSpecified;
        
        private string reassessmentTaxYearField;
        
        /// <remarks/>
        public bool ReassessmentInProgressIndicator {
            get {
                return this.reassessmentInProgressIndicatorField;
            }
            set {
                this.reassessmentInProgressIndicatorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReassessmentInProgressIndicatorSpecified {
            get {
                return this.reassessmentInProgressIndicatorFieldSpecified;
            }
            set {
                this.reassessmentInProgressIndicatorFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="gYear")]
        public string ReassessmentTaxYear {
            get {
                return this.reassessmentTaxYearField;
            }
            set {
                this.reassessmentTaxYearField = value;
            }
        }
    }
}
