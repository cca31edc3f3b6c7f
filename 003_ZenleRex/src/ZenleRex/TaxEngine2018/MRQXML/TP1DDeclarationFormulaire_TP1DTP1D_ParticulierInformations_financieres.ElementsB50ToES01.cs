namespace ZenleRex.TaxEngine2018.MRQXML {
    using System.Xml.Serialization;

    public partial class TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieres {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool B50Specified {
            get {
                return this.b50FieldSpecified;
            }
            set {
                this.b50FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string B60 {
            get {
                return this.b60Field;
            }
            set {
                this.b60Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool B60Specified {
            get {
                return this.b60FieldSpecified;
            }
            set {
                this.b60FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string B64 {
            get {
                return this.b64Field;
            }
            set {
                this.b64Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool B64Specified {
            get {
                return this.b64FieldSpecified;
            }
            set {
                this.b64FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string B66 {
            get {
                return this.b66Field;
            }
            set {
                this.b66Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool B66Specified {
            get {
                return this.b66FieldSpecified;
            }
            set {
                this.b66FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string B67 {
            get {
                return this.b67Field;
            }
            set {
                this.b67Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool B67Specified {
            get {
                return this.b67FieldSpecified;
            }
            set {
                this.b67FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string B69 {
            get {
                return this.b69Field;
            }
            set {
                this.b69Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool B69Specified {
            get {
                return this.b69FieldSpecified;
            }
            set {
                this.b69FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur C10 {
            get {
                return this.c10Field;
            }
            set {
                this.c10Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool C10Specified {
            get {
                return this.c10FieldSpecified;
            }
            set {
                this.c10FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur C11 {
            get {
                return this.c11Field;
            }
            set {
                this.c11Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool C11Specified {
            get {
                return this.c11FieldSpecified;
            }
            set {
                this.c11FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur C12 {
            get {
                return this.c12Field;
            }
            set {
                this.c12Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool C12Specified {
            get {
                return this.c12FieldSpecified;
            }
            set {
                this.c12FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur C13 {
            get {
                return this.c13Field;
            }
            set {
                this.c13Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool C13Specified {
            get {
                return this.c13FieldSpecified;
            }
            set {
                this.c13FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur C14 {
            get {
                return this.c14Field;
            }
            set {
                this.c14Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool C14Specified {
            get {
                return this.c14FieldSpecified;
            }
            set {
                this.c14FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur C15 {
            get {
                return this.c15Field;
            }
            set {
                this.c15Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool C15Specified {
            get {
                return this.c15FieldSpecified;
            }
            set {
                this.c15FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur C16 {
            get {
                return this.c16Field;
            }
            set {
                this.c16Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool C16Specified {
            get {
                return this.c16FieldSpecified;
            }
            set {
                this.c16FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur C17 {
            get {
                return this.c17Field;
            }
            set {
                this.c17Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool C17Specified {
            get {
                return this.c17FieldSpecified;
            }
            set {
                this.c17FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur C20 {
            get {
                return this.c20Field;
            }
            set {
                this.c20Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool C20Specified {
            get {
                return this.c20FieldSpecified;
            }
            set {
                this.c20FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string C381 {
            get {
                return this.c381Field;
            }
            set {
                this.c381Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool C381Specified {
            get {
                return this.c381FieldSpecified;
            }
            set {
                this.c381FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string C39 {
            get {
                return this.c39Field;
            }
            set {
                this.c39Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool C39Specified {
            get {
                return this.c39FieldSpecified;
            }
            set {
                this.c39FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string C40 {
            get {
                return this.c40Field;
            }
            set {
                this.c40Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool C40Specified {
            get {
                return this.c40FieldSpecified;
            }
            set {
                this.c40FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string C41 {
            get {
                return this.c41Field;
            }
            set {
                this.c41Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool C41Specified {
            get {
                return this.c41FieldSpecified;
            }
            set {
                this.c41FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte C42 {
            get {
                return this.c42Field;
            }
            set {
                this.c42Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool C42Specified {
            get {
                return this.c42FieldSpecified;
            }
            set {
                this.c42FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string F9972 {
            get {
                return this.f9972Field;
            }
            set {
                this.f9972Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool F9972Specified {
            get {
                return this.f9972FieldSpecified;
            }
            set {
                this.f9972FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string C43 {
            get {
                return this.c43Field;
            }
            set {
                this.c43Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool C43Specified {
            get {
                return this.c43FieldSpecified;
            }
            set {
                this.c43FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte C44 {
            get {
                return this.c44Field;
            }
            set {
                this.c44Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool C44Specified {
            get {
                return this.c44FieldSpecified;
            }
            set {
                this.c44FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string F9903 {
            get {
                return this.f9903Field;
            }
            set {
                this.f9903Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool F9903Specified {
            get {
                return this.f9903FieldSpecified;
            }
            set {
                this.f9903FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string C45 {
            get {
                return this.c45Field;
            }
            set {
                this.c45Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool C45Specified {
            get {
                return this.c45FieldSpecified;
            }
            set {
                this.c45FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte C46 {
            get {
                return this.c46Field;
            }
            set {
                this.c46Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool C46Specified {
            get {
                return this.c46FieldSpecified;
            }
            set {
                this.c46FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string F9971 {
            get {
                return this.f9971Field;
            }
            set {
                this.f9971Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool F9971Specified {
            get {
                return this.f9971FieldSpecified;
            }
            set {
                this.f9971FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string C47 {
            get {
                return this.c47Field;
            }
            set {
                this.c47Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool C47Specified {
            get {
                return this.c47FieldSpecified;
            }
            set {
                this.c47FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string C50 {
            get {
                return this.c50Field;
            }
            set {
                this.c50Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool C50Specified {
            get {
                return this.c50FieldSpecified;
            }
            set {
                this.c50FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string C76 {
            get {
                return this.c76Field;
            }
            set {
                this.c76Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool C76Specified {
            get {
                return this.c76FieldSpecified;
            }
            set {
                this.c76FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string C78 {
            get {
                return this.c78Field;
            }
            set {
                this.c78Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool C78Specified {
            get {
                return this.c78FieldSpecified;
            }
            set {
                this.c78FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string C80 {
            get {
                return this.c80Field;
            }
            set {
                this.c80Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool C80Specified {
            get {
                return this.c80FieldSpecified;
            }
            set {
                this.c80FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string C85 {
            get {
                return this.c85Field;
            }
            set {
                this.c85Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool C85Specified {
            get {
                return this.c85FieldSpecified;
            }
            set {
                this.c85FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte C92 {
            get {
                return this.c92Field;
            }
            set {
                this.c92Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool C92Specified {
            get {
                return this.c92FieldSpecified;
            }
            set {
                this.c92FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string C94 {
            get {
                return this.c94Field;
            }
            set {
                this.c94Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool C94Specified {
            get {
                return this.c94FieldSpecified;
            }
            set {
                this.c94FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string C98 {
            get {
                return this.c98Field;
            }
            set {
                this.c98Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool C98Specified {
            get {
                return this.c98FieldSpecified;
            }
            set {
                this.c98FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur C99 {
            get {
                return this.c99Field;
            }
            set {
                this.c99Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool C99Specified {
            get {
                return this.c99FieldSpecified;
            }
            set {
                this.c99FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string D1 {
            get {
                return this.d1Field;
            }
            set {
                this.d1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string D2 {
            get {
                return this.d2Field;
            }
            set {
                this.d2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string D6 {
            get {
                return this.d6Field;
            }
            set {
                this.d6Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string D11 {
            get {
                return this.d11Field;
            }
            set {
                this.d11Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string D12 {
            get {
                return this.d12Field;
            }
            set {
                this.d12Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string D13 {
            get {
                return this.d13Field;
            }
            set {
                this.d13Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string D1401 {
            get {
                return this.d1401Field;
            }
            set {
                this.d1401Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string D1402 {
            get {
                return this.d1402Field;
            }
            set {
                this.d1402Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string D1403 {
            get {
                return this.d1403Field;
            }
            set {
                this.d1403Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string D1501 {
            get {
                return this.d1501Field;
            }
            set {
                this.d1501Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public codeProvince D1502 {
            get {
                return this.d1502Field;
            }
            set {
                this.d1502Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool D1502Specified {
            get {
                return this.d1502FieldSpecified;
            }
            set {
                this.d1502FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string D16 {
            get {
                return this.d16Field;
            }
            set {
                this.d16Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string D32 {
            get {
                return this.d32Field;
            }
            set {
                this.d32Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte D33 {
            get {
                return this.d33Field;
            }
            set {
                this.d33Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool D33Specified {
            get {
                return this.d33FieldSpecified;
            }
            set {
                this.d33FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string D35 {
            get {
                return this.d35Field;
            }
            set {
                this.d35Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte D36 {
            get {
                return this.d36Field;
            }
            set {
                this.d36Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool D36Specified {
            get {
                return this.d36FieldSpecified;
            }
            set {
                this.d36FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string D40 {
            get {
                return this.d40Field;
            }
            set {
                this.d40Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string D44 {
            get {
                return this.d44Field;
            }
            set {
                this.d44Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte D46 {
            get {
                return this.d46Field;
            }
            set {
                this.d46Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool D46Specified {
            get {
                return this.d46FieldSpecified;
            }
            set {
                this.d46FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string D50 {
            get {
                return this.d50Field;
            }
            set {
                this.d50Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte D52 {
            get {
                return this.d52Field;
            }
            set {
                this.d52Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool D52Specified {
            get {
                return this.d52FieldSpecified;
            }
            set {
                this.d52FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string E401 {
            get {
                return this.e401Field;
            }
            set {
                this.e401Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool E401Specified {
            get {
                return this.e401FieldSpecified;
            }
            set {
                this.e401FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string E402 {
            get {
                return this.e402Field;
            }
            set {
                this.e402Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool E402Specified {
            get {
                return this.e402FieldSpecified;
            }
            set {
                this.e402FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string E405 {
            get {
                return this.e405Field;
            }
            set {
                this.e405Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool E405Specified {
            get {
                return this.e405FieldSpecified;
            }
            set {
                this.e405FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string E406 {
            get {
                return this.e406Field;
            }
            set {
                this.e406Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool E406Specified {
            get {
                return this.e406FieldSpecified;
            }
            set {
                this.e406FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string E409 {
            get {
                return this.e409Field;
            }
            set {
                this.e409Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool E409Specified {
            get {
                return this.e409FieldSpecified;
            }
            set {
                this.e409FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string E4091 {
            get {
                return this.e4091Field;
            }
            set {
                this.e4091Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool E4091Specified {
            get {
                return this.e4091FieldSpecified;
            }
            set {
                this.e4091FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur E4092 {
            get {
                return this.e4092Field;
            }
            set {
                this.e4092Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool E4092Specified {
            get {
                return this.e4092FieldSpecified;
            }
            set {
                this.e4092FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string F431 {
            get {
                return this.f431Field;
            }
            set {
                this.f431Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool F431Specified {
            get {
                return this.f431FieldSpecified;
            }
            set {
                this.f431FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string F433 {
            get {
                return this.f433Field;
            }
            set {
                this.f433Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool F433Specified {
            get {
                return this.f433FieldSpecified;
            }
            set {
                this.f433FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string F434 {
            get {
                return this.f434Field;
            }
            set {
                this.f434Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool F434Specified {
            get {
                return this.f434FieldSpecified;
            }
            set {
                this.f434FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string F439 {
            get {
                return this.f439Field;
            }
            set {
                this.f439Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool F439Specified {
            get {
                return this.f439FieldSpecified;
            }
            set {
                this.f439FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string E411 {
            get {
                return this.e411Field;
            }
            set {
                this.e411Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool E411Specified {
            get {
                return this.e411FieldSpecified;
            }
            set {
                this.e411FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string E412 {
            get {
                return this.e412Field;
            }
            set {
                this.e412Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool E412Specified {
            get {
                return this.e412FieldSpecified;
            }
            set {
                this.e412FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string E413 {
            get {
                return this.e413Field;
            }
            set {
                this.e413Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool E413Specified {
            get {
                return this.e413FieldSpecified;
            }
            set {
                this.e413FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string E10 {
            get {
                return this.e10Field;
            }
            set {
                this.e10Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool E10Specified {
            get {
                return this.e10FieldSpecified;
            }
            set {
                this.e10FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string E11 {
            get {
                return this.e11Field;
            }
            set {
                this.e11Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool E11Specified {
            get {
                return this.e11FieldSpecified;
            }
            set {
                this.e11FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string E12 {
            get {
                return this.e12Field;
            }
            set {
                this.e12Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool E12Specified {
            get {
                return this.e12FieldSpecified;
            }
            set {
                this.e12FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string E13 {
            get {
                return this.e13Field;
            }
            set {
                this.e13Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool E13Specified {
            get {
                return this.e13FieldSpecified;
            }
            set {
                this.e13FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string E14 {
            get {
                return this.e14Field;
            }
            set {
                this.e14Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool E14Specified {
            get {
                return this.e14FieldSpecified;
            }
            set {
                this.e14FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string E15 {
            get {
                return this.e15Field;
            }
            set {
                this.e15Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool E15Specified {
            get {
                return this.e15FieldSpecified;
            }
            set {
                this.e15FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string F6782 {
            get {
                return this.f6782Field;
            }
            set {
                this.f6782Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool F6782Specified {
            get {
                return this.f6782FieldSpecified;
            }
            set {
                this.f6782FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string F6786 {
            get {
                return this.f6786Field;
            }
            set {
                this.f6786Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool F6786Specified {
            get {
                return this.f6786FieldSpecified;
            }
            set {
                this.f6786FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string E16 {
            get {
                return this.e16Field;
            }
            set {
                this.e16Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool E16Specified {
            get {
                return this.e16FieldSpecified;
            }
            set {
                this.e16FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string E17 {
            get {
                return this.e17Field;
            }
            set {
                this.e17Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool E17Specified {
            get {
                return this.e17FieldSpecified;
            }
            set {
                this.e17FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string E18 {
            get {
                return this.e18Field;
            }
            set {
                this.e18Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool E18Specified {
            get {
                return this.e18FieldSpecified;
            }
            set {
                this.e18FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ES01 {
            get {
                return this.eS01Field;
            }
            set {
                this.eS01Field = value;
            }
        }
    }
}
