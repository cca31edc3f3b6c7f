namespace ZenleRex.TaxEngine2018.MRQXML {
    public partial class TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieres {
        
        private string bF67Field;
        
        private bool bF67FieldSpecified;
        
        private string bF68Field;
        
        private bool bF68FieldSpecified;
        
        private string bF69Field;
        
        private bool bF69FieldSpecified;
        
        private string bF70Field;
        
        private bool bF70FieldSpecified;
        
        private string bF71Field;
        
        private bool bF71FieldSpecified;
        
        private string bF712Field;
        
        private bool bF712FieldSpecified;
        
        private string bF72Field;
        
        private bool bF72FieldSpecified;
        
        private string bF722Field;
        
        private bool bF722FieldSpecified;
        
        private string bF73Field;
        
        private bool bF73FieldSpecified;
        
        private string bF732Field;
        
        private bool bF732FieldSpecified;
        
        private string bF74Field;
        
        private bool bF74FieldSpecified;
        
        private string bF742Field;
        
        private bool bF742FieldSpecified;
        
        private string bF75Field;
        
        private bool bF75FieldSpecified;
        
        private string bF752Field;
        
        private bool bF752FieldSpecified;
        
        private string bF77Field;
        
        private bool bF77FieldSpecified;
        
        private string bF772Field;
        
        private bool bF772FieldSpecified;
        
        private string bF78Field;
        
        private bool bF78FieldSpecified;
        
        private string bF79Field;
        
        private bool bF79FieldSpecified;
        
        private string bF80Field;
        
        private bool bF80FieldSpecified;
        
        private string bF81Field;
        
        private bool bF81FieldSpecified;
        
        private string bF82Field;
        
        private bool bF82FieldSpecified;
        
        private byte bF83Field;
        
        private bool bF83FieldSpecified;
        
        private string bF84Field;
        
        private bool bF84FieldSpecified;
        
        private string bF85Field;
        
        private bool bF85FieldSpecified;
        
        private string bF90Field;
        
        private bool bF90FieldSpecified;
        
        private string bF92Field;
        
        private bool bF92FieldSpecified;
        
        private string bF94Field;
        
        private bool bF94FieldSpecified;
        
        private string bF96Field;
        
        private bool bF96FieldSpecified;
        
        private string bF98Field;
        
        private bool bF98FieldSpecified;
        
        private string tAXI01A0Field;
        
        private string tAXI01B0Field;
        
        private string tAXI02A0Field;
        
        private string tAXI02B0Field;
        
        private string tAXI03A0Field;
        
        private string tAXI03B0Field;
        
        private string tAXI03C0Field;
        
        private string tAXI03D0Field;
        
        private codeProvince tAXI03E0Field;
        
        private bool tAXI03E0FieldSpecified;
        
        private string tAXI04A0Field;
        
        private string tAXI05A0Field;
        
        private string tAXI05B0Field;
        
        private indicateur tAXI110Field;
        
        private bool tAXI110FieldSpecified;
        
        private indicateur tAXI120Field;
        
        private bool tAXI120FieldSpecified;
        
        private string tAXI200Field;
        
        private string tAXI210Field;
        
        private bool tAXI210FieldSpecified;
        
        private string tAXI220Field;
        
        private bool tAXI220FieldSpecified;
        
        private string tAXI230Field;
        
        private bool tAXI230FieldSpecified;
        
        private string tAXI240Field;
        
        private bool tAXI240FieldSpecified;
        
        private string tAXI250Field;
        
        private bool tAXI250FieldSpecified;
        
        private string tAXI270Field;
        
        private bool tAXI270FieldSpecified;
        
        private string tAXI27A0Field;
        
        private bool tAXI27A0FieldSpecified;
        
        private string tAXI27B0Field;
        
        private bool tAXI27B0FieldSpecified;
        
        private string tAXI27C0Field;
        
        private bool tAXI27C0FieldSpecified;
        
        private string tAXI27D0Field;
        
        private bool tAXI27D0FieldSpecified;
        
        private string tAXI27F0Field;
        
        private bool tAXI27F0FieldSpecified;
        
        private string tAXI280Field;
        
        private bool tAXI280FieldSpecified;
        
        private string tAXI3210Field;
        
        private string tAXI3220Field;
        
        private string tAXI3230Field;
        
        private string tAXI3240Field;
        
        private string tAXI4110Field;
        
        private string tAXI4120Field;
        
        private string tAXI4210Field;
        
        private string tAXI4220Field;
        
        private string tAXI431A0Field;
        
        private string tAXI431B0Field;
        
        private string tAXI431C0Field;
        
        private string tAXI432A0Field;
        
        private string tAXI432B0Field;
        
        private string tAXI432C0Field;
        
        private string tAXI441A0Field;
        
        private string tAXI441B0Field;
        
        private string tAXI442A0Field;
        
        private string tAXI442B0Field;
        
        private string tAXI451A0Field;
        
        private string tAXI451B0Field;
        
        private string tAXI451C0Field;
        
        private string tAXI451D0Field;
        
        private codeProvince tAXI451E0Field;
        
        private bool tAXI451E0FieldSpecified;
        
        private string tAXI4610Field;
        
        private string tAXI452A0Field;
        
        private string tAXI452B0Field;
        
        private string tAXI452C0Field;
        
        private string tAXI452D0Field;
        
        private codeProvince tAXI452E0Field;
        
        private bool tAXI452E0FieldSpecified;
        
        private string tAXI4620Field;
        
        private string tAXI51B0Field;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BF67 {
            get {
                return this.bF67Field;
            }
            set {
                this.bF67Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BF67Specified {
            get {
                return this.bF67FieldSpecified;
            }
            set {
                this.bF67FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BF68 {
            get {
                return this.bF68Field;
            }
            set {
                this.bF68Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BF68Specified {
            get {
                return this.bF68FieldSpecified;
            }
            set {
                this.bF68FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BF69 {
            get {
                return this.bF69Field;
            }
            set {
                this.bF69Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BF69Specified {
            get {
                return this.bF69FieldSpecified;
            }
            set {
                this.bF69FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BF70 {
            get {
                return this.bF70Field;
            }
            set {
                this.bF70Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BF70Specified {
            get {
                return this.bF70FieldSpecified;
            }
            set {
                this.bF70FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BF71 {
            get {
                return this.bF71Field;
            }
            set {
                this.bF71Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BF71Specified {
            get {
                return this.bF71FieldSpecified;
            }
            set {
                this.bF71FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BF712 {
            get {
                return this.bF712Field;
            }
            set {
                this.bF712Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BF712Specified {
            get {
                return this.bF712FieldSpecified;
            }
            set {
                this.bF712FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BF72 {
            get {
                return this.bF72Field;
            }
            set {
                this.bF72Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BF72Specified {
            get {
                return this.bF72FieldSpecified;
            }
            set {
                this.bF72FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BF722 {
            get {
                return this.bF722Field;
            }
            set {
                this.bF722Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BF722Specified {
            get {
                return this.bF722FieldSpecified;
            }
            set {
                this.bF722FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BF73 {
            get {
                return this.bF73Field;
            }
            set {
                this.bF73Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BF73Specified {
            get {
                return this.bF73FieldSpecified;
            }
            set {
                this.bF73FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BF732 {
            get {
                return this.bF732Field;
            }
            set {
                this.bF732Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BF732Specified {
            get {
                return this.bF732FieldSpecified;
            }
            set {
                this.bF732FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BF74 {
            get {
                return this.bF74Field;
            }
            set {
                this.bF74Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BF74Specified {
            get {
                return this.bF74FieldSpecified;
            }
            set {
                this.bF74FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BF742 {
            get {
                return this.bF742Field;
            }
            set {
                this.bF742Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BF742Specified {
            get {
                return this.bF742FieldSpecified;
            }
            set {
                this.bF742FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BF75 {
            get {
                return this.bF75Field;
            }
            set {
                this.bF75Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BF75Specified {
            get {
                return this.bF75FieldSpecified;
            }
            set {
                this.bF75FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BF752 {
            get {
                return this.bF752Field;
            }
            set {
                this.bF752Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BF752Specified {
            get {
                return this.bF752FieldSpecified;
            }
            set {
                this.bF752FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BF77 {
            get {
                return this.bF77Field;
            }
            set {
                this.bF77Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BF77Specified {
            get {
                return this.bF77FieldSpecified;
            }
            set {
                this.bF77FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BF772 {
            get {
                return this.bF772Field;
            }
            set {
                this.bF772Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BF772Specified {
            get {
                return this.bF772FieldSpecified;
            }
            set {
                this.bF772FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BF78 {
            get {
                return this.bF78Field;
            }
            set {
                this.bF78Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BF78Specified {
            get {
                return this.bF78FieldSpecified;
            }
            set {
                this.bF78FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BF79 {
            get {
                return this.bF79Field;
            }
            set {
                this.bF79Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BF79Specified {
            get {
                return this.bF79FieldSpecified;
            }
            set {
                this.bF79FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BF80 {
            get {
                return this.bF80Field;
            }
            set {
                this.bF80Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BF80Specified {
            get {
                return this.bF80FieldSpecified;
            }
            set {
                this.bF80FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BF81 {
            get {
                return this.bF81Field;
            }
            set {
                this.bF81Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BF81Specified {
            get {
                return this.bF81FieldSpecified;
            }
            set {
                this.bF81FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BF82 {
            get {
                return this.bF82Field;
            }
            set {
                this.bF82Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BF82Specified {
            get {
                return this.bF82FieldSpecified;
            }
            set {
                this.bF82FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte BF83 {
            get {
                return this.bF83Field;
            }
            set {
                this.bF83Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BF83Specified {
            get {
                return this.bF83FieldSpecified;
            }
            set {
                this.bF83FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BF84 {
            get {
                return this.bF84Field;
            }
            set {
                this.bF84Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BF84Specified {
            get {
                return this.bF84FieldSpecified;
            }
            set {
                this.bF84FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BF85 {
            get {
                return this.bF85Field;
            }
            set {
                this.bF85Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BF85Specified {
            get {
                return this.bF85FieldSpecified;
            }
            set {
                this.bF85FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BF90 {
            get {
                return this.bF90Field;
            }
            set {
                this.bF90Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BF90Specified {
            get {
                return this.bF90FieldSpecified;
            }
            set {
                this.bF90FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BF92 {
            get {
                return this.bF92Field;
            }
            set {
                this.bF92Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BF92Specified {
            get {
                return this.bF92FieldSpecified;
            }
            set {
                this.bF92FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BF94 {
            get {
                return this.bF94Field;
            }
            set {
                this.bF94Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BF94Specified {
            get {
                return this.bF94FieldSpecified;
            }
            set {
                this.bF94FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BF96 {
            get {
                return this.bF96Field;
            }
            set {
                this.bF96Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BF96Specified {
            get {
                return this.bF96FieldSpecified;
            }
            set {
                this.bF96FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BF98 {
            get {
                return this.bF98Field;
            }
            set {
                this.bF98Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BF98Specified {
            get {
                return this.bF98FieldSpecified;
            }
            set {
                this.bF98FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string TAXI01A0 {
            get {
                return this.tAXI01A0Field;
            }
            set {
                this.tAXI01A0Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string TAXI01B0 {
            get {
                return this.tAXI01B0Field;
            }
            set {
                this.tAXI01B0Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string TAXI02A0 {
            get {
                return this.tAXI02A0Field;
            }
            set {
                this.tAXI02A0Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string TAXI02B0 {
            get {
                return this.tAXI02B0Field;
            }
            set {
                this.tAXI02B0Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string TAXI03A0 {
            get {
                return this.tAXI03A0Field;
            }
            set {
                this.tAXI03A0Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string TAXI03B0 {
            get {
                return this.tAXI03B0Field;
            }
            set {
                this.tAXI03B0Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string TAXI03C0 {
            get {
                return this.tAXI03C0Field;
            }
            set {
                this.tAXI03C0Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string TAXI03D0 {
            get {
                return this.tAXI03D0Field;
            }
            set {
                this.tAXI03D0Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public codeProvince TAXI03E0 {
            get {
                return this.tAXI03E0Field;
            }
            set {
                this.tAXI03E0Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TAXI03E0Specified {
            get {
                return this.tAXI03E0FieldSpecified;
            }
            set {
                this.tAXI03E0FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string TAXI04A0 {
            get {
                return this.tAXI04A0Field;
            }
            set {
                this.tAXI04A0Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TAXI05A0 {
            get {
                return this.tAXI05A0Field;
            }
            set {
                this.tAXI05A0Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TAXI05B0 {
            get {
                return this.tAXI05B0Field;
            }
            set {
                this.tAXI05B0Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur TAXI110 {
            get {
                return this.tAXI110Field;
            }
            set {
                this.tAXI110Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TAXI110Specified {
            get {
                return this.tAXI110FieldSpecified;
            }
            set {
                this.tAXI110FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur TAXI120 {
            get {
                return this.tAXI120Field;
            }
            set {
                this.tAXI120Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TAXI120Specified {
            get {
                return this.tAXI120FieldSpecified;
            }
            set {
                this.tAXI120FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string TAXI200 {
            get {
                return this.tAXI200Field;
            }
            set {
                this.tAXI200Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TAXI210 {
            get {
                return this.tAXI210Field;
            }
            set {
                this.tAXI210Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TAXI210Specified {
            get {
                return this.tAXI210FieldSpecified;
            }
            set {
                this.tAXI210FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TAXI220 {
            get {
                return this.tAXI220Field;
            }
            set {
                this.tAXI220Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TAXI220Specified {
            get {
                return this.tAXI220FieldSpecified;
            }
            set {
                this.tAXI220FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TAXI230 {
            get {
                return this.tAXI230Field;
            }
            set {
                this.tAXI230Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TAXI230Specified {
            get {
                return this.tAXI230FieldSpecified;
            }
            set {
                this.tAXI230FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TAXI240 {
            get {
                return this.tAXI240Field;
            }
            set {
                this.tAXI240Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TAXI240Specified {
            get {
                return this.tAXI240FieldSpecified;
            }
            set {
                this.tAXI240FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TAXI250 {
            get {
                return this.tAXI250Field;
            }
            set {
                this.tAXI250Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TAXI250Specified {
            get {
                return this.tAXI250FieldSpecified;
            }
            set {
                this.tAXI250FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TAXI270 {
            get {
                return this.tAXI270Field;
            }
            set {
                this.tAXI270Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TAXI270Specified {
            get {
                return this.tAXI270FieldSpecified;
            }
            set {
                this.tAXI270FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TAXI27A0 {
            get {
                return this.tAXI27A0Field;
            }
            set {
                this.tAXI27A0Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TAXI27A0Specified {
            get {
                return this.tAXI27A0FieldSpecified;
            }
            set {
                this.tAXI27A0FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TAXI27B0 {
            get {
                return this.tAXI27B0Field;
            }
            set {
                this.tAXI27B0Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TAXI27B0Specified {
            get {
                return this.tAXI27B0FieldSpecified;
            }
            set {
                this.tAXI27B0FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TAXI27C0 {
            get {
                return this.tAXI27C0Field;
            }
            set {
                this.tAXI27C0Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TAXI27C0Specified {
            get {
                return this.tAXI27C0FieldSpecified;
            }
            set {
                this.tAXI27C0FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TAXI27D0 {
            get {
                return this.tAXI27D0Field;
            }
            set {
                this.tAXI27D0Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TAXI27D0Specified {
            get {
                return this.tAXI27D0FieldSpecified;
            }
            set {
                this.tAXI27D0FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TAXI27F0 {
            get {
                return this.tAXI27F0Field;
            }
            set {
                this.tAXI27F0Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TAXI27F0Specified {
            get {
                return this.tAXI27F0FieldSpecified;
            }
            set {
                this.tAXI27F0FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TAXI280 {
            get {
                return this.tAXI280Field;
            }
            set {
                this.tAXI280Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TAXI280Specified {
            get {
                return this.tAXI280FieldSpecified;
            }
            set {
                this.tAXI280FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string TAXI3210 {
            get {
                return this.tAXI3210Field;
            }
            set {
                this.tAXI3210Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string TAXI3220 {
            get {
                return this.tAXI3220Field;
            }
            set {
                this.tAXI3220Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string TAXI3230 {
            get {
                return this.tAXI3230Field;
            }
            set {
                this.tAXI3230Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string TAXI3240 {
            get {
                return this.tAXI3240Field;
            }
            set {
                this.tAXI3240Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string TAXI4110 {
            get {
                return this.tAXI4110Field;
            }
            set {
                this.tAXI4110Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string TAXI4120 {
            get {
                return this.tAXI4120Field;
            }
            set {
                this.tAXI4120Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string TAXI4210 {
            get {
                return this.tAXI4210Field;
            }
            set {
                this.tAXI4210Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string TAXI4220 {
            get {
                return this.tAXI4220Field;
            }
            set {
                this.tAXI4220Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string TAXI431A0 {
            get {
                return this.tAXI431A0Field;
            }
            set {
                this.tAXI431A0Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string TAXI431B0 {
            get {
                return this.tAXI431B0Field;
            }
            set {
                this.tAXI431B0Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string TAXI431C0 {
            get {
                return this.tAXI431C0Field;
            }
            set {
                this.tAXI431C0Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string TAXI432A0 {
            get {
                return this.tAXI432A0Field;
            }
            set {
                this.tAXI432A0Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string TAXI432B0 {
            get {
                return this.tAXI432B0Field;
            }
            set {
                this.tAXI432B0Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string TAXI432C0 {
            get {
                return this.tAXI432C0Field;
            }
            set {
                this.tAXI432C0Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string TAXI441A0 {
            get {
                return this.tAXI441A0Field;
            }
            set {
                this.tAXI441A0Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string TAXI441B0 {
            get {
                return this.tAXI441B0Field;
            }
            set {
                this.tAXI441B0Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string TAXI442A0 {
            get {
                return this.tAXI442A0Field;
            }
            set {
                this.tAXI442A0Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string TAXI442B0 {
            get {
                return this.tAXI442B0Field;
            }
            set {
                this.tAXI442B0Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string TAXI451A0 {
            get {
                return this.tAXI451A0Field;
            }
            set {
                this.tAXI451A0Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string TAXI451B0 {
            get {
                return this.tAXI451B0Field;
            }
            set {
                this.tAXI451B0Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string TAXI451C0 {
            get {
                return this.tAXI451C0Field;
            }
            set {
                this.tAXI451C0Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string TAXI451D0 {
            get {
                return this.tAXI451D0Field;
            }
            set {
                this.tAXI451D0Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public codeProvince TAXI451E0 {
            get {
                return this.tAXI451E0Field;
            }
            set {
                this.tAXI451E0Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TAXI451E0Specified {
            get {
                return this.tAXI451E0FieldSpecified;
            }
            set {
                this.tAXI451E0FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string TAXI4610 {
            get {
                return this.tAXI4610Field;
            }
            set {
                this.tAXI4610Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string TAXI452A0 {
            get {
                return this.tAXI452A0Field;
            }
            set {
                this.tAXI452A0Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string TAXI452B0 {
            get {
                return this.tAXI452B0Field;
            }
            set {
                this.tAXI452B0Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string TAXI452C0 {
            get {
                return this.tAXI452C0Field;
            }
            set {
                this.tAXI452C0Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string TAXI452D0 {
            get {
                return this.tAXI452D0Field;
            }
            set {
                this.tAXI452D0Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public codeProvince TAXI452E0 {
            get {
                return this.tAXI452E0Field;
            }
            set {
                this.tAXI452E0Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TAXI452E0Specified {
            get {
                return this.tAXI452E0FieldSpecified;
            }
            set {
                this.tAXI452E0FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string TAXI4620 {
            get {
                return this.tAXI4620Field;
            }
            set {
                this.tAXI4620Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string TAXI51B0 {
            get {
                return this.tAXI51B0Field;
            }
            set {
                this.tAXI51B0Field = value;
            }
        }
    }
}
