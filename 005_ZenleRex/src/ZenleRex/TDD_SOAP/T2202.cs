namespace ZenleRex.TDD_SOAP
{
	using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/tdd/2-4-0")]
    [System.Xml.Serialization.XmlRootAttribute("TuitionSessionPeriod", Namespace="http://www.cra-arc.gc.ca/xmlns/tdd/2-4-0", IsNullable=false)]
    public class TuitionSessionPeriodType {
        
        private int sessionPeriodField;
        
        private TuitionSessionPeriodTypeFromPeriod fromPeriodField;
        
        private TuitionSessionPeriodTypeToPeriod toPeriodField;
        
        private TuitionSessionPeriodTypePartTimeMonthCount partTimeMonthCountField;
        
        private TuitionSessionPeriodTypeFullTimeMonthCount fullTimeMonthCountField;
        
        private TuitionSessionPeriodTypeTuitionSessionEligibleFeesAmount tuitionSessionEligibleFeesAmountField;
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public int SessionPeriod {
            get {
                return this.sessionPeriodField;
            }
            set {
                this.sessionPeriodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public TuitionSessionPeriodTypeFromPeriod FromPeriod {
            get {
                return this.fromPeriodField;
            }
            set {
                this.fromPeriodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public TuitionSessionPeriodTypeToPeriod ToPeriod {
            get {
                return this.toPeriodField;
            }
            set {
                this.toPeriodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public TuitionSessionPeriodTypePartTimeMonthCount PartTimeMonthCount {
            get {
                return this.partTimeMonthCountField;
            }
            set {
                this.partTimeMonthCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public TuitionSessionPeriodTypeFullTimeMonthCount FullTimeMonthCount {
            get {
                return this.fullTimeMonthCountField;
            }
            set {
                this.fullTimeMonthCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public TuitionSessionPeriodTypeTuitionSessionEligibleFeesAmount TuitionSessionEligibleFeesAmount {
            get {
                return this.tuitionSessionEligibleFeesAmountField;
            }
            set {
                this.tuitionSessionEligibleFeesAmountField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/tdd/2-4-0", AnonymousType=true)]
    public class TuitionSessionPeriodTypeFromPeriod : BoxYearMonthType {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/tdd/2-4-0", AnonymousType=true)]
    public class TuitionSessionPeriodTypePartTimeMonthCount : BoxNumberType {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/tdd/2-4-0", AnonymousType=true)]
    public class TuitionSessionPeriodTypeFullTimeMonthCount : BoxNumberType {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/tdd/2-4-0", AnonymousType=true)]
    public class TuitionSessionPeriodTypeTuitionSessionEligibleFeesAmount : BoxAmountType {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/tdd/2-4-0")]
    public class BoxYearMonthType {
        
        private int boxNumberField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int boxNumber {
            get {
                return this.boxNumberField;
            }
            set {
                this.boxNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="gYearMonth")]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/tdd/2-4-0")]
    public class BoxNumberType {
        
        private int boxNumberField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int boxNumber {
            get {
                return this.boxNumberField;
            }
            set {
                this.boxNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="token")]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/tdd/2-4-0")]
    public class BoxAmountType {
        
        private int boxNumberField;
        
        private decimal valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int boxNumber {
            get {
                return this.boxNumberField;
            }
            set {
                this.boxNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
