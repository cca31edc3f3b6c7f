namespace ZenleRex.TaxEngine2018.CRAXML {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/sfd/2019/1-0-0")]
    [System.Xml.Serialization.XmlRootAttribute("PurchasedInputData", Namespace="http://www.cra-arc.gc.ca/xmlns/sfd/2019/1-0-0", IsNullable=false)]
    public partial class PurchasedInputDataType {
        
        private string purchasedInputTypeCodeField;
        
        private string purchasedInputYearEndAmountField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PurchasedInputTypeCode {
            get {
                return this.purchasedInputTypeCodeField;
            }
            set {
                this.purchasedInputTypeCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string PurchasedInputYearEndAmount {
            get {
                return this.purchasedInputYearEndAmountField;
            }
            set {
                this.purchasedInputYearEndAmountField = value;
            }
        }
    }
}
