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
    [System.Xml.Serialization.XmlRootAttribute("CropFixedData", Namespace="http://www.cra-arc.gc.ca/xmlns/sfd/2019/1-0-0", IsNullable=false)]
    public partial class CropFixedDataType {
        
        private string cropTypeCodeField;
        
        private string cropAcreQuantityField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CropTypeCode {
            get {
                return this.cropTypeCodeField;
            }
            set {
                this.cropTypeCodeField = value;
            }
        }
        
        /// <remarks/>
        public string CropAcreQuantity {
            get {
                return this.cropAcreQuantityField;
            }
            set {
                this.cropAcreQuantityField = value;
            }
        }
    }
}
