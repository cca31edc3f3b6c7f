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
    [System.Xml.Serialization.XmlRootAttribute("T2202Slip", Namespace="http://www.cra-arc.gc.ca/xmlns/tdd/2-4-0", IsNullable=false)]
    public class T2202SlipType {
        
        private string taxYearField;
        
        private SlipVersionDescriptionType slipVersionDescriptionField;
        
        private T2202SlipTypeEducationalInstitutionName educationalInstitutionNameField;
        
        private T2202SlipTypeSchoolTypeIndicator schoolTypeIndicatorField;
        
        private T2202SlipTypeFlyingSchoolOrClubNumber flyingSchoolOrClubNumberField;
        
        private T2202SlipTypeProgramOrCourseName programOrCourseNameField;
        
        private T2202SlipTypeFilerAccountNumber filerAccountNumberField;
        
        private TuitionSessionPeriodType[] tuitionSessionPeriodsField;
        
        private T2202SlipTypeTotalNumberOfPartTimeMonthsCount totalNumberOfPartTimeMonthsCountField;
        
        private T2202SlipTypeTotalNumberOfFullTimeMonthsCount totalNumberOfFullTimeMonthsCountField;
        
        private T2202SlipTypeTotalEligibleTuitionFeesAmount totalEligibleTuitionFeesAmountField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="gYear")]
        public string TaxYear {
            get {
                return this.taxYearField;
            }
            set {
                this.taxYearField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public SlipVersionDescriptionType SlipVersionDescription {
            get {
                return this.slipVersionDescriptionField;
            }
            set {
                this.slipVersionDescriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public T2202SlipTypeEducationalInstitutionName EducationalInstitutionName {
            get {
                return this.educationalInstitutionNameField;
            }
            set {
                this.educationalInstitutionNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public T2202SlipTypeSchoolTypeIndicator SchoolTypeIndicator {
            get {
                return this.schoolTypeIndicatorField;
            }
            set {
                this.schoolTypeIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public T2202SlipTypeFlyingSchoolOrClubNumber FlyingSchoolOrClubNumber {
            get {
                return this.flyingSchoolOrClubNumberField;
            }
            set {
                this.flyingSchoolOrClubNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public T2202SlipTypeProgramOrCourseName ProgramOrCourseName {
            get {
                return this.programOrCourseNameField;
            }
            set {
                this.programOrCourseNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public T2202SlipTypeFilerAccountNumber FilerAccountNumber {
            get {
                return this.filerAccountNumberField;
            }
            set {
                this.filerAccountNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute("TuitionSessionPeriod", IsNullable=false)]
        public TuitionSessionPeriodType[] TuitionSessionPeriods {
            get {
                return this.tuitionSessionPeriodsField;
            }
            set {
                this.tuitionSessionPeriodsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public T2202SlipTypeTotalNumberOfPartTimeMonthsCount TotalNumberOfPartTimeMonthsCount {
            get {
                return this.totalNumberOfPartTimeMonthsCountField;
            }
            set {
                this.totalNumberOfPartTimeMonthsCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public T2202SlipTypeTotalNumberOfFullTimeMonthsCount TotalNumberOfFullTimeMonthsCount {
            get {
                return this.totalNumberOfFullTimeMonthsCountField;
            }
            set {
                this.totalNumberOfFullTimeMonthsCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public T2202SlipTypeTotalEligibleTuitionFeesAmount TotalEligibleTuitionFeesAmount {
            get {
                return this.totalEligibleTuitionFeesAmountField;
            }
            set {
                this.totalEligibleTuitionFeesAmountField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/tdd/2-4-0", AnonymousType=true)]
    public class T2202SlipTypeSchoolTypeIndicator : BoxCodeType {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/tdd/2-4-0")]
    public class BoxCodeType {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/tdd/2-4-0", AnonymousType=true)]
    public class T2202SlipTypeProgramOrCourseName : BoxSimpleTextType {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cra-arc.gc.ca/xmlns/tdd/2-4-0", AnonymousType=true)]
    public class T2202SlipTypeTotalNumberOfPartTimeMonthsCount : BoxNumberType {
    }
}
