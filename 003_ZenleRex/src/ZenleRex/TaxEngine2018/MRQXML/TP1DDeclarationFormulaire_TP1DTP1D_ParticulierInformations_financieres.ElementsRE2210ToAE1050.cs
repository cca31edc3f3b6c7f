namespace ZenleRex.TaxEngine2018.MRQXML {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.revenuquebec.ca/T3")]
    public partial class TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieres {
        
        private string rE2210Field;
        
        private bool rE2210FieldSpecified;
        
        private string rE2220Field;
        
        private bool rE2220FieldSpecified;
        
        private string tM1Field;
        
        private string tM2Field;
        
        private string tM3Field;
        
        private string tM4Field;
        
        private string tM2001Field;
        
        private string tM2002Field;
        
        private string tM2003Field;
        
        private string tM21Field;
        
        private string tM22Field;
        
        private string tM23Field;
        
        private ushort tM24Field;
        
        private bool tM24FieldSpecified;
        
        private indicateur tM25Field;
        
        private bool tM25FieldSpecified;
        
        private string tM2601Field;
        
        private string tM2602Field;
        
        private indicateur tM27Field;
        
        private bool tM27FieldSpecified;
        
        private string tM28Field;
        
        private bool tM28FieldSpecified;
        
        private string tM29Field;
        
        private bool tM29FieldSpecified;
        
        private string tM30Field;
        
        private string tM31Field;
        
        private string tM32Field;
        
        private string tM33Field;
        
        private string tM34Field;
        
        private string tM35Field;
        
        private string tM36Field;
        
        private string tM37Field;
        
        private string tM38Field;
        
        private ushort tM4001Field;
        
        private bool tM4001FieldSpecified;
        
        private ushort tM4002Field;
        
        private bool tM4002FieldSpecified;
        
        private ushort tM4003Field;
        
        private bool tM4003FieldSpecified;
        
        private string tM41Field;
        
        private bool tM41FieldSpecified;
        
        private ushort tM4201Field;
        
        private bool tM4201FieldSpecified;
        
        private ushort tM4202Field;
        
        private bool tM4202FieldSpecified;
        
        private ushort tM4203Field;
        
        private bool tM4203FieldSpecified;
        
        private string tM43Field;
        
        private bool tM43FieldSpecified;
        
        private string tM44Field;
        
        private bool tM44FieldSpecified;
        
        private string tM45Field;
        
        private bool tM45FieldSpecified;
        
        private string tM46Field;
        
        private bool tM46FieldSpecified;
        
        private string rE11Field;
        
        private string rE21Field;
        
        private string rE31Field;
        
        private string rE41Field;
        
        private string rE11011Field;
        
        private string rE11021Field;
        
        private string rE11031Field;
        
        private string rE121Field;
        
        private codeProvince rE1211Field;
        
        private bool rE1211FieldSpecified;
        
        private string rE131Field;
        
        private string rE161Field;
        
        private string rE171Field;
        
        private string rE181Field;
        
        private string rE191Field;
        
        private string rE25011Field;
        
        private string rE25021Field;
        
        private string rE25031Field;
        
        private string rE261Field;
        
        private codeProvince rE2611Field;
        
        private bool rE2611FieldSpecified;
        
        private string rE271Field;
        
        private string rE281Field;
        
        private string rE341Field;
        
        private string rE901Field;
        
        private bool rE901FieldSpecified;
        
        private string rE911Field;
        
        private bool rE911FieldSpecified;
        
        private string rE951Field;
        
        private bool rE951FieldSpecified;
        
        private string rE2011Field;
        
        private bool rE2011FieldSpecified;
        
        private string rE2021Field;
        
        private bool rE2021FieldSpecified;
        
        private string rE2031Field;
        
        private bool rE2031FieldSpecified;
        
        private string rE2041Field;
        
        private bool rE2041FieldSpecified;
        
        private string rE2051Field;
        
        private bool rE2051FieldSpecified;
        
        private string rE2071Field;
        
        private bool rE2071FieldSpecified;
        
        private string rE2161Field;
        
        private bool rE2161FieldSpecified;
        
        private string rE2171Field;
        
        private bool rE2171FieldSpecified;
        
        private string rE2181Field;
        
        private bool rE2181FieldSpecified;
        
        private string rE2191Field;
        
        private bool rE2191FieldSpecified;
        
        private string rE2201Field;
        
        private bool rE2201FieldSpecified;
        
        private string rE2211Field;
        
        private bool rE2211FieldSpecified;
        
        private string rE2221Field;
        
        private bool rE2221FieldSpecified;
        
        private string aE10Field;
        
        private string aE20Field;
        
        private string aE30Field;
        
        private indicateur aE100Field;
        
        private bool aE100FieldSpecified;
        
        private string aE11010Field;
        
        private string aE11020Field;
        
        private string aE11030Field;
        
        private string aE120Field;
        
        private codeProvince aE12020Field;
        
        private bool aE12020FieldSpecified;
        
        private string aE130Field;
        
        private ushort aE140Field;
        
        private bool aE140FieldSpecified;
        
        private string aE510Field;
        
        private bool aE510FieldSpecified;
        
        private string aE520Field;
        
        private bool aE520FieldSpecified;
        
        private string aE1010Field;
        
        private bool aE1010FieldSpecified;
        
        private string aE1020Field;
        
        private bool aE1020FieldSpecified;
        
        private string aE1030Field;
        
        private bool aE1030FieldSpecified;
        
        private string aE1050Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RE2210 {
            get {
                return this.rE2210Field;
            }
            set {
                this.rE2210Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RE2210Specified {
            get {
                return this.rE2210FieldSpecified;
            }
            set {
                this.rE2210FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RE2220 {
            get {
                return this.rE2220Field;
            }
            set {
                this.rE2220Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RE2220Specified {
            get {
                return this.rE2220FieldSpecified;
            }
            set {
                this.rE2220FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string TM1 {
            get {
                return this.tM1Field;
            }
            set {
                this.tM1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string TM2 {
            get {
                return this.tM2Field;
            }
            set {
                this.tM2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TM3 {
            get {
                return this.tM3Field;
            }
            set {
                this.tM3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string TM4 {
            get {
                return this.tM4Field;
            }
            set {
                this.tM4Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string TM2001 {
            get {
                return this.tM2001Field;
            }
            set {
                this.tM2001Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string TM2002 {
            get {
                return this.tM2002Field;
            }
            set {
                this.tM2002Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string TM2003 {
            get {
                return this.tM2003Field;
            }
            set {
                this.tM2003Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string TM21 {
            get {
                return this.tM21Field;
            }
            set {
                this.tM21Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string TM22 {
            get {
                return this.tM22Field;
            }
            set {
                this.tM22Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string TM23 {
            get {
                return this.tM23Field;
            }
            set {
                this.tM23Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort TM24 {
            get {
                return this.tM24Field;
            }
            set {
                this.tM24Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TM24Specified {
            get {
                return this.tM24FieldSpecified;
            }
            set {
                this.tM24FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur TM25 {
            get {
                return this.tM25Field;
            }
            set {
                this.tM25Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TM25Specified {
            get {
                return this.tM25FieldSpecified;
            }
            set {
                this.tM25FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TM2601 {
            get {
                return this.tM2601Field;
            }
            set {
                this.tM2601Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TM2602 {
            get {
                return this.tM2602Field;
            }
            set {
                this.tM2602Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur TM27 {
            get {
                return this.tM27Field;
            }
            set {
                this.tM27Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TM27Specified {
            get {
                return this.tM27FieldSpecified;
            }
            set {
                this.tM27FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TM28 {
            get {
                return this.tM28Field;
            }
            set {
                this.tM28Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TM28Specified {
            get {
                return this.tM28FieldSpecified;
            }
            set {
                this.tM28FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TM29 {
            get {
                return this.tM29Field;
            }
            set {
                this.tM29Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TM29Specified {
            get {
                return this.tM29FieldSpecified;
            }
            set {
                this.tM29FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string TM30 {
            get {
                return this.tM30Field;
            }
            set {
                this.tM30Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string TM31 {
            get {
                return this.tM31Field;
            }
            set {
                this.tM31Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string TM32 {
            get {
                return this.tM32Field;
            }
            set {
                this.tM32Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string TM33 {
            get {
                return this.tM33Field;
            }
            set {
                this.tM33Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string TM34 {
            get {
                return this.tM34Field;
            }
            set {
                this.tM34Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string TM35 {
            get {
                return this.tM35Field;
            }
            set {
                this.tM35Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string TM36 {
            get {
                return this.tM36Field;
            }
            set {
                this.tM36Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string TM37 {
            get {
                return this.tM37Field;
            }
            set {
                this.tM37Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string TM38 {
            get {
                return this.tM38Field;
            }
            set {
                this.tM38Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort TM4001 {
            get {
                return this.tM4001Field;
            }
            set {
                this.tM4001Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TM4001Specified {
            get {
                return this.tM4001FieldSpecified;
            }
            set {
                this.tM4001FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort TM4002 {
            get {
                return this.tM4002Field;
            }
            set {
                this.tM4002Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TM4002Specified {
            get {
                return this.tM4002FieldSpecified;
            }
            set {
                this.tM4002FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort TM4003 {
            get {
                return this.tM4003Field;
            }
            set {
                this.tM4003Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TM4003Specified {
            get {
                return this.tM4003FieldSpecified;
            }
            set {
                this.tM4003FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TM41 {
            get {
                return this.tM41Field;
            }
            set {
                this.tM41Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TM41Specified {
            get {
                return this.tM41FieldSpecified;
            }
            set {
                this.tM41FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort TM4201 {
            get {
                return this.tM4201Field;
            }
            set {
                this.tM4201Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TM4201Specified {
            get {
                return this.tM4201FieldSpecified;
            }
            set {
                this.tM4201FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort TM4202 {
            get {
                return this.tM4202Field;
            }
            set {
                this.tM4202Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TM4202Specified {
            get {
                return this.tM4202FieldSpecified;
            }
            set {
                this.tM4202FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort TM4203 {
            get {
                return this.tM4203Field;
            }
            set {
                this.tM4203Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TM4203Specified {
            get {
                return this.tM4203FieldSpecified;
            }
            set {
                this.tM4203FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TM43 {
            get {
                return this.tM43Field;
            }
            set {
                this.tM43Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TM43Specified {
            get {
                return this.tM43FieldSpecified;
            }
            set {
                this.tM43FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TM44 {
            get {
                return this.tM44Field;
            }
            set {
                this.tM44Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TM44Specified {
            get {
                return this.tM44FieldSpecified;
            }
            set {
                this.tM44FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TM45 {
            get {
                return this.tM45Field;
            }
            set {
                this.tM45Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TM45Specified {
            get {
                return this.tM45FieldSpecified;
            }
            set {
                this.tM45FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TM46 {
            get {
                return this.tM46Field;
            }
            set {
                this.tM46Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TM46Specified {
            get {
                return this.tM46FieldSpecified;
            }
            set {
                this.tM46FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string RE11 {
            get {
                return this.rE11Field;
            }
            set {
                this.rE11Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string RE21 {
            get {
                return this.rE21Field;
            }
            set {
                this.rE21Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string RE31 {
            get {
                return this.rE31Field;
            }
            set {
                this.rE31Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RE41 {
            get {
                return this.rE41Field;
            }
            set {
                this.rE41Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string RE11011 {
            get {
                return this.rE11011Field;
            }
            set {
                this.rE11011Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string RE11021 {
            get {
                return this.rE11021Field;
            }
            set {
                this.rE11021Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string RE11031 {
            get {
                return this.rE11031Field;
            }
            set {
                this.rE11031Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string RE121 {
            get {
                return this.rE121Field;
            }
            set {
                this.rE121Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public codeProvince RE1211 {
            get {
                return this.rE1211Field;
            }
            set {
                this.rE1211Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RE1211Specified {
            get {
                return this.rE1211FieldSpecified;
            }
            set {
                this.rE1211FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string RE131 {
            get {
                return this.rE131Field;
            }
            set {
                this.rE131Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string RE161 {
            get {
                return this.rE161Field;
            }
            set {
                this.rE161Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string RE171 {
            get {
                return this.rE171Field;
            }
            set {
                this.rE171Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string RE181 {
            get {
                return this.rE181Field;
            }
            set {
                this.rE181Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RE191 {
            get {
                return this.rE191Field;
            }
            set {
                this.rE191Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string RE25011 {
            get {
                return this.rE25011Field;
            }
            set {
                this.rE25011Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string RE25021 {
            get {
                return this.rE25021Field;
            }
            set {
                this.rE25021Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string RE25031 {
            get {
                return this.rE25031Field;
            }
            set {
                this.rE25031Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string RE261 {
            get {
                return this.rE261Field;
            }
            set {
                this.rE261Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public codeProvince RE2611 {
            get {
                return this.rE2611Field;
            }
            set {
                this.rE2611Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RE2611Specified {
            get {
                return this.rE2611FieldSpecified;
            }
            set {
                this.rE2611FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string RE271 {
            get {
                return this.rE271Field;
            }
            set {
                this.rE271Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string RE281 {
            get {
                return this.rE281Field;
            }
            set {
                this.rE281Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string RE341 {
            get {
                return this.rE341Field;
            }
            set {
                this.rE341Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RE901 {
            get {
                return this.rE901Field;
            }
            set {
                this.rE901Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RE901Specified {
            get {
                return this.rE901FieldSpecified;
            }
            set {
                this.rE901FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RE911 {
            get {
                return this.rE911Field;
            }
            set {
                this.rE911Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RE911Specified {
            get {
                return this.rE911FieldSpecified;
            }
            set {
                this.rE911FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RE951 {
            get {
                return this.rE951Field;
            }
            set {
                this.rE951Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RE951Specified {
            get {
                return this.rE951FieldSpecified;
            }
            set {
                this.rE951FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RE2011 {
            get {
                return this.rE2011Field;
            }
            set {
                this.rE2011Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RE2011Specified {
            get {
                return this.rE2011FieldSpecified;
            }
            set {
                this.rE2011FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RE2021 {
            get {
                return this.rE2021Field;
            }
            set {
                this.rE2021Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RE2021Specified {
            get {
                return this.rE2021FieldSpecified;
            }
            set {
                this.rE2021FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RE2031 {
            get {
                return this.rE2031Field;
            }
            set {
                this.rE2031Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RE2031Specified {
            get {
                return this.rE2031FieldSpecified;
            }
            set {
                this.rE2031FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RE2041 {
            get {
                return this.rE2041Field;
            }
            set {
                this.rE2041Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RE2041Specified {
            get {
                return this.rE2041FieldSpecified;
            }
            set {
                this.rE2041FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RE2051 {
            get {
                return this.rE2051Field;
            }
            set {
                this.rE2051Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RE2051Specified {
            get {
                return this.rE2051FieldSpecified;
            }
            set {
                this.rE2051FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RE2071 {
            get {
                return this.rE2071Field;
            }
            set {
                this.rE2071Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RE2071Specified {
            get {
                return this.rE2071FieldSpecified;
            }
            set {
                this.rE2071FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RE2161 {
            get {
                return this.rE2161Field;
            }
            set {
                this.rE2161Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RE2161Specified {
            get {
                return this.rE2161FieldSpecified;
            }
            set {
                this.rE2161FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RE2171 {
            get {
                return this.rE2171Field;
            }
            set {
                this.rE2171Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RE2171Specified {
            get {
                return this.rE2171FieldSpecified;
            }
            set {
                this.rE2171FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RE2181 {
            get {
                return this.rE2181Field;
            }
            set {
                this.rE2181Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RE2181Specified {
            get {
                return this.rE2181FieldSpecified;
            }
            set {
                this.rE2181FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RE2191 {
            get {
                return this.rE2191Field;
            }
            set {
                this.rE2191Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RE2191Specified {
            get {
                return this.rE2191FieldSpecified;
            }
            set {
                this.rE2191FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RE2201 {
            get {
                return this.rE2201Field;
            }
            set {
                this.rE2201Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RE2201Specified {
            get {
                return this.rE2201FieldSpecified;
            }
            set {
                this.rE2201FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RE2211 {
            get {
                return this.rE2211Field;
            }
            set {
                this.rE2211Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RE2211Specified {
            get {
                return this.rE2211FieldSpecified;
            }
            set {
                this.rE2211FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RE2221 {
            get {
                return this.rE2221Field;
            }
            set {
                this.rE2221Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RE2221Specified {
            get {
                return this.rE2221FieldSpecified;
            }
            set {
                this.rE2221FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string AE10 {
            get {
                return this.aE10Field;
            }
            set {
                this.aE10Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string AE20 {
            get {
                return this.aE20Field;
            }
            set {
                this.aE20Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string AE30 {
            get {
                return this.aE30Field;
            }
            set {
                this.aE30Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur AE100 {
            get {
                return this.aE100Field;
            }
            set {
                this.aE100Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE100Specified {
            get {
                return this.aE100FieldSpecified;
            }
            set {
                this.aE100FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string AE11010 {
            get {
                return this.aE11010Field;
            }
            set {
                this.aE11010Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string AE11020 {
            get {
                return this.aE11020Field;
            }
            set {
                this.aE11020Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string AE11030 {
            get {
                return this.aE11030Field;
            }
            set {
                this.aE11030Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string AE120 {
            get {
                return this.aE120Field;
            }
            set {
                this.aE120Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public codeProvince AE12020 {
            get {
                return this.aE12020Field;
            }
            set {
                this.aE12020Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE12020Specified {
            get {
                return this.aE12020FieldSpecified;
            }
            set {
                this.aE12020FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string AE130 {
            get {
                return this.aE130Field;
            }
            set {
                this.aE130Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort AE140 {
            get {
                return this.aE140Field;
            }
            set {
                this.aE140Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE140Specified {
            get {
                return this.aE140FieldSpecified;
            }
            set {
                this.aE140FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE510 {
            get {
                return this.aE510Field;
            }
            set {
                this.aE510Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE510Specified {
            get {
                return this.aE510FieldSpecified;
            }
            set {
                this.aE510FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE520 {
            get {
                return this.aE520Field;
            }
            set {
                this.aE520Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE520Specified {
            get {
                return this.aE520FieldSpecified;
            }
            set {
                this.aE520FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE1010 {
            get {
                return this.aE1010Field;
            }
            set {
                this.aE1010Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE1010Specified {
            get {
                return this.aE1010FieldSpecified;
            }
            set {
                this.aE1010FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE1020 {
            get {
                return this.aE1020Field;
            }
            set {
                this.aE1020Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE1020Specified {
            get {
                return this.aE1020FieldSpecified;
            }
            set {
                this.aE1020FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE1030 {
            get {
                return this.aE1030Field;
            }
            set {
                this.aE1030Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AE1030Specified {
            get {
                return this.aE1030FieldSpecified;
            }
            set {
                this.aE1030FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AE1050 {
            get {
                return this.aE1050Field;
            }
            set {
                this.aE1050Field = value;
            }
        }
    }
}
