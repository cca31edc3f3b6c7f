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
    [System.Xml.Serialization.XmlRootAttribute("AccountsPayableData", Namespace="http://www.cra-arc.gc.ca/xmlns/sfd/2019/1-0-0", IsNullable=false)]
    public partial class AccountsPayableDataType {
        
        private string accountsPayableTypeCodeField;
        
        private string accountsPayableYearEndAmountField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string AccountsPayableTypeCode {
            get {
                return this.accountsPayableTypeCodeField;
            }
            set {
                this.accountsPayableTypeCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string AccountsPayableYearEndAmount {
            get {
                return this.accountsPayableYearEndAmountField;
            }
            set {
                this.accountsPayableYearEndAmountField = value;
            }
        }
    }
}
