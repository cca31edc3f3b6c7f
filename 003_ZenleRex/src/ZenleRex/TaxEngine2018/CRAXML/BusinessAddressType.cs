using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace ZenleRex.TaxEngine2018.CRAXML
{
    [Serializable]
    [GeneratedCode("xsd", "4.0.30319.17929")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlRoot("BusinessAddress", Namespace = "http://www.cra-arc.gc.ca/xmlns/sfd/2019/1-0-0", IsNullable = false)]
    [XmlType(Namespace = "http://www.cra-arc.gc.ca/xmlns/sfd/2019/1-0-0")]
    public class BusinessAddressType
    {
        [XmlElement(Namespace = "http://www.cra-arc.gc.ca/xmlns/comm/2019/1-0-0")]
        public BusinessAddressStreetText BusinessAddressStreetText
        {
            get; set;
        }

        [XmlElement(Namespace = "http://www.cra-arc.gc.ca/xmlns/comm/2019/1-0-0", DataType = "token")]
        public string AddressPostalCode
        {
            get; set;
        }
    }
}
