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
    [System.Xml.Serialization.XmlRootAttribute("DesignationPropertyPrincipalResidenceData", Namespace="http://www.cra-arc.gc.ca/xmlns/sfd/2019/1-0-0", IsNullable=false)]
    public partial class DesignationPropertyPrincipalResidenceDataType {
        
        private DesignationPropertyAddressType designationPropertyAddressField;
        
        private GenericReturnLineType[] returnLineField;
        
        /// <remarks/>
        public DesignationPropertyAddressType DesignationPropertyAddress {
            get {
                return this.designationPropertyAddressField;
            }
            set {
                this.designationPropertyAddressField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ReturnLine", Namespace="http://www.cra-arc.gc.ca/xmlns/comm/2019/1-0-0")]
        public GenericReturnLineType[] ReturnLine {
            get {
                return this.returnLineField;
            }
            set {
                this.returnLineField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/sfd/2019/1-0-0")]
    [System.Xml.Serialization.XmlRootAttribute("DesignationPropertyAddress", Namespace="http://www.cra-arc.gc.ca/xmlns/sfd/2019/1-0-0", IsNullable=false)]
    public partial class DesignationPropertyAddressType {
        
        private AddressStreetText addressStreetTextField;
        
        private AddressMunicipalityName addressMunicipalityNameField;
        
        private string provinceTerritoryStateCodeField;
        
        private string postalZipCodeField;
        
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
        public string ProvinceTerritoryStateCode {
            get {
                return this.provinceTerritoryStateCodeField;
            }
            set {
                this.provinceTerritoryStateCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PostalZipCode {
            get {
                return this.postalZipCodeField;
            }
            set {
                this.postalZipCodeField = value;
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
}
