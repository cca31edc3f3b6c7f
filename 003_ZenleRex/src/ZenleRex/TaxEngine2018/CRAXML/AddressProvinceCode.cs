#pragma warning disable 1591

namespace ZenleRex.TaxEngine2018.CRAXML {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/comm/2019/1-0-0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/comm/2019/1-0-0", IsNullable=false)]
    public enum AddressProvinceCode {
        
        /// <remarks/>
        NL,
        
        /// <remarks/>
        PE,
        
        /// <remarks/>
        NS,
        
        /// <remarks/>
        NB,
        
        /// <remarks/>
        QC,
        
        /// <remarks/>
        ON,
        
        /// <remarks/>
        MB,
        
        /// <remarks/>
        SK,
        
        /// <remarks/>
        AB,
        
        /// <remarks/>
        BC,
        
        /// <remarks/>
        YT,
        
        /// <remarks/>
        NU,
        
        /// <remarks/>
        NT,
    }
}
