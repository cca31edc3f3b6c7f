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
    [System.Xml.Serialization.XmlRootAttribute("DeferredIncomeReceivableData", Namespace="http://www.cra-arc.gc.ca/xmlns/sfd/2019/1-0-0", IsNullable=false)]
    public partial class DeferredIncomeReceivableDataType {
        
        private string deferredIncomeReceivableTypeCodeField;
        
        private string deferredIncomeReceivableYearEndAmountField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string DeferredIncomeReceivableTypeCode {
            get {
                return this.deferredIncomeReceivableTypeCodeField;
            }
            set {
                this.deferredIncomeReceivableTypeCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string DeferredIncomeReceivableYearEndAmount {
            get {
                return this.deferredIncomeReceivableYearEndAmountField;
            }
            set {
                this.deferredIncomeReceivableYearEndAmountField = value;
            }
        }
    }
}
