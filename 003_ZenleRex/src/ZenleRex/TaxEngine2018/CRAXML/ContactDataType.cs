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
    [XmlRoot("ContactData", Namespace = "http://www.cra-arc.gc.ca/xmlns/sfd/2019/1-0-0", IsNullable = false)]
    [XmlType(Namespace = "http://www.cra-arc.gc.ca/xmlns/sfd/2019/1-0-0")]
    public class ContactDataType
    {
        #region ContactData

        public ContactPersonIndicator ContactPersonIndicator
        {
            get; set;
        }

        [XmlIgnore]
        public bool ContactPersonIndicatorSpecified
        {
            get; set;
        }

        public IndividualNameType ContactName
        {
            get; set;
        }

        public ContactBusinessName ContactBusinessName
        {
            get; set;
        }

        public ContactAddressType ContactAddress
        {
            get; set;
        }

        public NorthAmericanTelephoneNumberType ContactTelephoneNumber
        {
            get; set;
        }

        public NorthAmericanTelephoneNumberType ContactFaxNumber
        {
            get; set;
        }

        public CalculationOfBenefitsContactCopyIndicator CalculationOfBenefitsContactCopyIndicator
        {
            get; set;
        }

        [XmlIgnore]
        public bool CalculationOfBenefitsContactCopyIndicatorSpecified
        {
            get; set;
        }

        #endregion ContactData
    }
}
