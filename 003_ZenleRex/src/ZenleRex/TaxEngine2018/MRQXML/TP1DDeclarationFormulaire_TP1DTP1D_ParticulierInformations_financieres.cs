/*
 * Holds the values of one XML element's children for XmlSerializer, which maps each public
 * property to a child element with the same name. Most properties come in pairs: a value, and an
 * XmlIgnore bool named after it plus "Specified". The serializer reads that bool to decide whether
 * to write the element, and sets it to true when it finds the element while reading. Each half of
 * a pair has its own field, and nothing here keeps them in step, so a caller filling the object
 * must set both the value and its flag. A few string properties have no flag, and for those only a
 * null value keeps the element out. Every accessor passes the value straight through, with no
 * validation, conversion or shared state.
 */
namespace ZenleRex.TaxEngine2018.MRQXML {
    using System.Xml.Serialization;
    
    public partial class TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieres {
        
        /// <summary>
        /// TP18 is the one byte-typed element in the class, so it can never be null, and 0 looks
        /// the same as "not given" when you look only at the value. TP18Specified is the only
        /// record of whether TP18 is present. Reading text that cannot be parsed as a byte, such as
        /// 300 or -1, makes the read fail rather than storing a clamped number.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte TP18 {
            get {
                // If nothing has been assigned or read, this returns the field default of 0, so
                // check TP18Specified before treating 0 as an entered value.
                return this.tP18Field;
            }
            set {
                // Storing 42 here does not change TP18Specified, and while that flag is false the
                // written XML has no TP18 element at all. An assignment meant for output therefore
                // needs TP18Specified = true alongside it.
                this.tP18Field = value;
            }
        }
        
        /// <summary>
        /// XmlIgnore stops this bool from being written as an element of its own. XmlSerializer
        /// still finds it through the TP18-plus-"Specified" naming rule and uses it as TP18's
        /// include switch. Trace: writing with TP18 = 0 and the flag true gives
        /// &lt;TP18&gt;0&lt;/TP18&gt;; with the flag false, nothing is written, whatever the byte
        /// holds.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP18Specified {
            get {
                return this.tP18FieldSpecified;
            }
            set {
                // The serializer calls this setter with true when it meets a TP18 element while
                // reading, so the property must stay public and writable for presence to be
                // recorded. Setting it to false later drops the element from output but keeps the
                // stored byte, which is written again if the flag goes back to true.
                this.tP18FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP19 is a string with a flag, so two things must hold for it to be written:
        /// TP19Specified is true, and the string is not null. Form Unqualified is used on every
        /// element in this class; it means the child name is written with no namespace, even when
        /// the parent element has one.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP19 {
            get {
                return this.tP19Field;
            }
            set {
                // The setter does no trimming, length check or format check, so whatever string is
                // assigned is what gets written. The XML writer escapes characters such as < and &
                // itself when it writes the text.
                this.tP19Field = value;
            }
        }
        
        /// <summary>
        /// An object built in code starts with this flag false, so a TP19 assigned without raising
        /// the flag is left out of the output with no error. An object built by reading XML has the
        /// flag true exactly when a TP19 element was present.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP19Specified {
            get {
                return this.tP19FieldSpecified;
            }
            set {
                this.tP19FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP2111, TP2112 and TP2113 are consecutive indicateur elements, each with its own value
        /// field and its own flag. Raising one flag has no effect on the other two, and each is
        /// judged separately when writing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur TP2111 {
            get {
                // After a read, this value reflects the document only when TP2111Specified is
                // true. Otherwise it is whatever the object held before, which for a fresh object
                // is the default of indicateur.
                return this.tP2111Field;
            }
            set {
                this.tP2111Field = value;
            }
        }
        
        /// <summary>
        /// This flag is linked to TP2111 only by its name. Renaming either property without the
        /// other leaves TP2111 with no recognised flag, and its output would then no longer depend
        /// on this bool.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP2111Specified {
            get {
                return this.tP2111FieldSpecified;
            }
            set {
                this.tP2111FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP2112 stores and returns its indicateur exactly as given. Element names are matched by
        /// exact spelling and case while reading, so an element spelled tp2112 in a document would
        /// not fill this property.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur TP2112 {
            get {
                return this.tP2112Field;
            }
            set {
                this.tP2112Field = value;
            }
        }
        
        /// <summary>
        /// Code that copies one of these objects to another must copy TP2112Specified as well as
        /// TP2112. Otherwise the copy drops the element when it is written.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP2112Specified {
            get {
                return this.tP2112FieldSpecified;
            }
            set {
                this.tP2112FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP2113 ends the run of three. Its setter does not check the indicateur value, so
        /// whatever is stored is what the serializer writes once TP2113Specified is true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur TP2113 {
            get {
                return this.tP2113Field;
            }
            set {
                this.tP2113Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP2113Specified {
            get {
                return this.tP2113FieldSpecified;
            }
            set {
                this.tP2113FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP22 is another independent indicateur element. The serializer writes it only when
        /// TP22Specified is true and never infers presence from the stored value.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur TP22 {
            get {
                return this.tP22Field;
            }
            set {
                this.tP22Field = value;
            }
        }
        
        /// <summary>
        /// Reading sets this flag to true when a TP22 element is present. Calling code can also
        /// clear it to withdraw TP22 from output without discarding the value it holds.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP22Specified {
            get {
                return this.tP22FieldSpecified;
            }
            set {
                this.tP22FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// The attribute gives no ElementName, so the property name itself is the element name.
        /// TP23T must therefore match the document's element name character for character,
        /// including case, for reading and writing to agree.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur TP23T {
            get {
                return this.tP23TField;
            }
            set {
                this.tP23TField = value;
            }
        }
        
        /// <summary>
        /// When this flag is false, XmlSerializer skips TP23T entirely while writing; it does not
        /// put an empty element in its place.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP23TSpecified {
            get {
                return this.tP23TFieldSpecified;
            }
            set {
                this.tP23TFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// F9915 is an indicateur element whose output is controlled by F9915Specified in the same
        /// way as the TP-named pairs. The different prefix makes no difference to how it is
        /// serialized.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur F9915 {
            get {
                return this.f9915Field;
            }
            set {
                this.f9915Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool F9915Specified {
            get {
                return this.f9915FieldSpecified;
            }
            set {
                this.f9915FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP94 and TP95 are further independent indicateur pairs. Assigning TP94 has no effect on
        /// TP95 or on either flag.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur TP94 {
            get {
                return this.tP94Field;
            }
            set {
                this.tP94Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP94Specified {
            get {
                return this.tP94FieldSpecified;
            }
            set {
                this.tP94FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur TP95 {
            get {
                return this.tP95Field;
            }
            set {
                this.tP95Field = value;
            }
        }
        
        /// <summary>
        /// Trace for TP95: with a value stored and the flag false, no element is written; with the
        /// flag true, one TP95 element holding the stored value is written.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP95Specified {
            get {
                return this.tP95FieldSpecified;
            }
            set {
                this.tP95FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP96 starts a cluster of strings. TP96 and TP961 have flags, while TP96A and TP96B below
        /// do not, so the two kinds are kept out of the output in different ways.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP96 {
            get {
                return this.tP96Field;
            }
            set {
                this.tP96Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP96Specified {
            get {
                return this.tP96FieldSpecified;
            }
            set {
                this.tP96FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP961 is judged by its own flag, not by TP96's, so a caller can write TP961 while
        /// leaving TP96 out, or the reverse.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP961 {
            get {
                return this.tP961Field;
            }
            set {
                this.tP961Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP961Specified {
            get {
                return this.tP961FieldSpecified;
            }
            set {
                this.tP961FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP96A has no Specified companion, so null is the only way to keep it out of the output.
        /// Any non-null string, even one holding only spaces, is written as an element. After a
        /// read, a null TP96A means no such element was present.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP96A {
            get {
                return this.tP96AField;
            }
            set {
                this.tP96AField = value;
            }
        }
        
        /// <summary>
        /// TP96B works like TP96A: it appears in the output when its value is not null. To clear
        /// it, assign null; there is no flag to change.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP96B {
            get {
                return this.tP96BField;
            }
            set {
                this.tP96BField = value;
            }
        }
        
        /// <summary>
        /// TP98 is a flagged string. Trace: TP98 = null with the flag true writes nothing, because
        /// a null string produces no element; TP98 = "x" with the flag false also writes nothing;
        /// only both together give &lt;TP98&gt;x&lt;/TP98&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP98 {
            get {
                return this.tP98Field;
            }
            set {
                this.tP98Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP98Specified {
            get {
                return this.tP98FieldSpecified;
            }
            set {
                this.tP98FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP981 has its own flag and is set independently of TP98. Setting one pair leaves the
        /// other pair's value and flag as they were.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP981 {
            get {
                return this.tP981Field;
            }
            set {
                this.tP981Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP981Specified {
            get {
                return this.tP981FieldSpecified;
            }
            set {
                this.tP981FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP100, TP102, TP101 and TP1011 are independent flagged strings. None of their setters
        /// touches another property, so each pair has to be filled on its own.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP100 {
            get {
                return this.tP100Field;
            }
            set {
                this.tP100Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP100Specified {
            get {
                return this.tP100FieldSpecified;
            }
            set {
                this.tP100FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP102 {
            get {
                return this.tP102Field;
            }
            set {
                this.tP102Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP102Specified {
            get {
                return this.tP102FieldSpecified;
            }
            set {
                this.tP102FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP101 {
            get {
                return this.tP101Field;
            }
            set {
                this.tP101Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP101Specified {
            get {
                return this.tP101FieldSpecified;
            }
            set {
                this.tP101FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP1011 {
            get {
                return this.tP1011Field;
            }
            set {
                this.tP1011Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP1011Specified {
            get {
                return this.tP1011FieldSpecified;
            }
            set {
                this.tP1011FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// F5028 and F5478 are flagged string elements with an F prefix. They follow the same flag
        /// rule as the TP-named strings around them.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string F5028 {
            get {
                return this.f5028Field;
            }
            set {
                this.f5028Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool F5028Specified {
            get {
                return this.f5028FieldSpecified;
            }
            set {
                this.f5028FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string F5478 {
            get {
                return this.f5478Field;
            }
            set {
                this.f5478Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool F5478Specified {
            get {
                return this.f5478FieldSpecified;
            }
            set {
                this.f5478FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP105 is a flagged string. A value read from XML keeps its text exactly as the reader
        /// returned it, with no trimming applied in this class.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP105 {
            get {
                return this.tP105Field;
            }
            set {
                this.tP105Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP105Specified {
            get {
                return this.tP105FieldSpecified;
            }
            set {
                this.tP105FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP106 is tagged with the XML Schema token type, whose values have no line breaks, tabs,
        /// leading or trailing spaces, or runs of spaces. The setter does not collapse whitespace,
        /// so keeping the text in that form is up to the caller. With no flag, only null keeps
        /// TP106 out of the output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP106 {
            get {
                return this.tP106Field;
            }
            set {
                this.tP106Field = value;
            }
        }
        
        /// <summary>
        /// TP107 is a flagged string, but TP1071 right after it has no flag. Code that fills both
        /// must raise TP107Specified and must leave TP1071 null when it should be absent.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP107 {
            get {
                return this.tP107Field;
            }
            set {
                this.tP107Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP107Specified {
            get {
                return this.tP107FieldSpecified;
            }
            set {
                this.tP107FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP1071 is tagged normalizedString, the XML Schema string type without tab, carriage
        /// return or line feed characters. The setter stores the text unchanged, so this code does
        /// not replace line breaks in a value.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP1071 {
            get {
                return this.tP1071Field;
            }
            set {
                this.tP1071Field = value;
            }
        }
        
        /// <summary>
        /// F9916 is a flagged string; a read that finds no F9916 element leaves both the string and
        /// F9916Specified at whatever they held before.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string F9916 {
            get {
                return this.f9916Field;
            }
            set {
                this.f9916Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool F9916Specified {
            get {
                return this.f9916FieldSpecified;
            }
            set {
                this.f9916FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP110 and TP111 are separate flagged strings, and neither depends on the other's flag.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP110 {
            get {
                return this.tP110Field;
            }
            set {
                this.tP110Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP110Specified {
            get {
                return this.tP110FieldSpecified;
            }
            set {
                this.tP110FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP111 {
            get {
                return this.tP111Field;
            }
            set {
                this.tP111Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP111Specified {
            get {
                return this.tP111FieldSpecified;
            }
            set {
                this.tP111FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP114 is flagged, while TP1141 below is not. Trace: TP114 = "5" with TP114Specified
        /// false and TP1141 = "6" writes only a TP1141 element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP114 {
            get {
                return this.tP114Field;
            }
            set {
                this.tP114Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP114Specified {
            get {
                return this.tP114FieldSpecified;
            }
            set {
                this.tP114FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP1141 has no flag, so a non-null value is always written, whatever TP114Specified says.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP1141 {
            get {
                return this.tP1141Field;
            }
            set {
                this.tP1141Field = value;
            }
        }
        
        /// <summary>
        /// F9917 is an indicateur element placed among the strings. Like the other indicateur
        /// properties, its output is controlled by F9917Specified.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur F9917 {
            get {
                return this.f9917Field;
            }
            set {
                this.f9917Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool F9917Specified {
            get {
                return this.f9917FieldSpecified;
            }
            set {
                this.f9917FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP119 is a flagged string; the same value-plus-flag rule applies, and nothing here
        /// checks the text's content.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP119 {
            get {
                return this.tP119Field;
            }
            set {
                this.tP119Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP119Specified {
            get {
                return this.tP119FieldSpecified;
            }
            set {
                this.tP119FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// F152 and TP122 are independent flagged strings. Each needs its own Specified set to true
        /// before it appears in the output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string F152 {
            get {
                return this.f152Field;
            }
            set {
                this.f152Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool F152Specified {
            get {
                return this.f152FieldSpecified;
            }
            set {
                this.f152FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP122 {
            get {
                return this.tP122Field;
            }
            set {
                this.tP122Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP122Specified {
            get {
                return this.tP122FieldSpecified;
            }
            set {
                this.tP122FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP166 and TP167 are adjacent flagged strings. Their flags are separate fields, so
        /// writing one does not pull in the other.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP166 {
            get {
                return this.tP166Field;
            }
            set {
                this.tP166Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP166Specified {
            get {
                return this.tP166FieldSpecified;
            }
            set {
                this.tP166FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP167 {
            get {
                return this.tP167Field;
            }
            set {
                this.tP167Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP167Specified {
            get {
                return this.tP167FieldSpecified;
            }
            set {
                this.tP167FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP128, TP130 and TP136 are flagged strings that follow the same rule: value and flag are
        /// stored apart and read separately by the serializer.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP128 {
            get {
                return this.tP128Field;
            }
            set {
                this.tP128Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP128Specified {
            get {
                return this.tP128FieldSpecified;
            }
            set {
                this.tP128FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP130 {
            get {
                return this.tP130Field;
            }
            set {
                this.tP130Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP130Specified {
            get {
                return this.tP130FieldSpecified;
            }
            set {
                this.tP130FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP136 {
            get {
                return this.tP136Field;
            }
            set {
                this.tP136Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP136Specified {
            get {
                return this.tP136FieldSpecified;
            }
            set {
                this.tP136FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP1363 is the last indicateur-typed property in the class. Its stored value has no
        /// effect on output unless TP1363Specified is true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public indicateur TP1363 {
            get {
                return this.tP1363Field;
            }
            set {
                this.tP1363Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP1363Specified {
            get {
                return this.tP1363FieldSpecified;
            }
            set {
                this.tP1363FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP168, TP139, TP142 and TP147 are flagged strings. Their setters only store the
        /// reference and do not validate it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP168 {
            get {
                return this.tP168Field;
            }
            set {
                this.tP168Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP168Specified {
            get {
                return this.tP168FieldSpecified;
            }
            set {
                this.tP168FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP139 {
            get {
                return this.tP139Field;
            }
            set {
                this.tP139Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP139Specified {
            get {
                return this.tP139FieldSpecified;
            }
            set {
                this.tP139FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP142 {
            get {
                return this.tP142Field;
            }
            set {
                this.tP142Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP142Specified {
            get {
                return this.tP142FieldSpecified;
            }
            set {
                this.tP142FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP147 {
            get {
                return this.tP147Field;
            }
            set {
                this.tP147Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP147Specified {
            get {
                return this.tP147FieldSpecified;
            }
            set {
                this.tP147FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP148 is flagged, while TP1481 below is an unflagged normalizedString, so the two are
        /// left out of the output in different ways: TP148 by its flag, TP1481 by a null value.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP148 {
            get {
                return this.tP148Field;
            }
            set {
                this.tP148Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP148Specified {
            get {
                return this.tP148FieldSpecified;
            }
            set {
                this.tP148FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// The setter does not strip line breaks or tabs from TP1481; if the text should be in
        /// normalizedString form, the caller has to supply it that way.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP1481 {
            get {
                return this.tP1481Field;
            }
            set {
                this.tP1481Field = value;
            }
        }
        
        /// <summary>
        /// TP149 and TP153 are unflagged token strings. Only a null value keeps each one out of the
        /// output, and the setter does not collapse their whitespace.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP149 {
            get {
                return this.tP149Field;
            }
            set {
                this.tP149Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP153 {
            get {
                return this.tP153Field;
            }
            set {
                this.tP153Field = value;
            }
        }
        
        /// <summary>
        /// TP154 opens a long run of flagged strings: TP154, TP15401 to TP15413, and TP15415. The
        /// class offers no indexer or collection over them, so code must set each value and its
        /// Specified flag by name.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP154 {
            get {
                return this.tP154Field;
            }
            set {
                this.tP154Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP154Specified {
            get {
                return this.tP154FieldSpecified;
            }
            set {
                this.tP154FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP15401 has its own value and flag. Filling TP154 does not fill it, and the two are
        /// judged separately when writing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP15401 {
            get {
                return this.tP15401Field;
            }
            set {
                this.tP15401Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP15401Specified {
            get {
                return this.tP15401FieldSpecified;
            }
            set {
                this.tP15401FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP15402 {
            get {
                return this.tP15402Field;
            }
            set {
                this.tP15402Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP15402Specified {
            get {
                return this.tP15402FieldSpecified;
            }
            set {
                this.tP15402FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP15403 {
            get {
                return this.tP15403Field;
            }
            set {
                this.tP15403Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP15403Specified {
            get {
                return this.tP15403FieldSpecified;
            }
            set {
                this.tP15403FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP15404 {
            get {
                return this.tP15404Field;
            }
            set {
                this.tP15404Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP15404Specified {
            get {
                return this.tP15404FieldSpecified;
            }
            set {
                this.tP15404FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP15405 through TP15413 repeat the pattern. Each value is written only when its own flag
        /// is true, and each setter stores the string unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP15405 {
            get {
                return this.tP15405Field;
            }
            set {
                this.tP15405Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP15405Specified {
            get {
                return this.tP15405FieldSpecified;
            }
            set {
                this.tP15405FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP15406 {
            get {
                return this.tP15406Field;
            }
            set {
                this.tP15406Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP15406Specified {
            get {
                return this.tP15406FieldSpecified;
            }
            set {
                this.tP15406FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP15407 {
            get {
                return this.tP15407Field;
            }
            set {
                this.tP15407Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP15407Specified {
            get {
                return this.tP15407FieldSpecified;
            }
            set {
                this.tP15407FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP15408 {
            get {
                return this.tP15408Field;
            }
            set {
                this.tP15408Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP15408Specified {
            get {
                return this.tP15408FieldSpecified;
            }
            set {
                this.tP15408FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP15409 {
            get {
                return this.tP15409Field;
            }
            set {
                this.tP15409Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP15409Specified {
            get {
                return this.tP15409FieldSpecified;
            }
            set {
                this.tP15409FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP15410 {
            get {
                return this.tP15410Field;
            }
            set {
                this.tP15410Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP15410Specified {
            get {
                return this.tP15410FieldSpecified;
            }
            set {
                this.tP15410FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP15411 {
            get {
                return this.tP15411Field;
            }
            set {
                this.tP15411Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP15411Specified {
            get {
                return this.tP15411FieldSpecified;
            }
            set {
                this.tP15411FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP15412 {
            get {
                return this.tP15412Field;
            }
            set {
                this.tP15412Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP15412Specified {
            get {
                return this.tP15412FieldSpecified;
            }
            set {
                this.tP15412FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP15413 {
            get {
                return this.tP15413Field;
            }
            set {
                this.tP15413Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP15413Specified {
            get {
                return this.tP15413FieldSpecified;
            }
            set {
                this.tP15413FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP15415 ends the run and works like the others: after a read, TP15415Specified is true
        /// only if a TP15415 element was present.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP15415 {
            get {
                return this.tP15415Field;
            }
            set {
                this.tP15415Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP15415Specified {
            get {
                return this.tP15415FieldSpecified;
            }
            set {
                this.tP15415FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// F5344 is a flagged string between the TP154 run and TP1541. Its flag must be raised for
        /// it to be written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string F5344 {
            get {
                return this.f5344Field;
            }
            set {
                this.f5344Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool F5344Specified {
            get {
                return this.f5344FieldSpecified;
            }
            set {
                this.f5344FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP1541 is an unflagged normalizedString, and TP1544 below is another. TP1542 and TP1543
        /// between them carry flags, so this group mixes both ways of controlling output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP1541 {
            get {
                return this.tP1541Field;
            }
            set {
                this.tP1541Field = value;
            }
        }
        
        /// <summary>
        /// TP1542 is written only when TP1542Specified is true and the string is not null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP1542 {
            get {
                return this.tP1542Field;
            }
            set {
                this.tP1542Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP1542Specified {
            get {
                return this.tP1542FieldSpecified;
            }
            set {
                this.tP1542FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP1543 {
            get {
                return this.tP1543Field;
            }
            set {
                this.tP1543Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP1543Specified {
            get {
                return this.tP1543FieldSpecified;
            }
            set {
                this.tP1543FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP1544 is omitted only when it is null. The setter stores whatever is given, including
        /// tabs or line breaks that normalizedString text should not contain.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP1544 {
            get {
                return this.tP1544Field;
            }
            set {
                this.tP1544Field = value;
            }
        }
        
        /// <summary>
        /// TP164, TP199, TP201 and TP205 are independent flagged strings. Each read sets only the
        /// flag of the element actually found.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP164 {
            get {
                return this.tP164Field;
            }
            set {
                this.tP164Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP164Specified {
            get {
                return this.tP164FieldSpecified;
            }
            set {
                this.tP164FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP199 {
            get {
                return this.tP199Field;
            }
            set {
                this.tP199Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP199Specified {
            get {
                return this.tP199FieldSpecified;
            }
            set {
                this.tP199FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP201 {
            get {
                return this.tP201Field;
            }
            set {
                this.tP201Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP201Specified {
            get {
                return this.tP201FieldSpecified;
            }
            set {
                this.tP201FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP205 {
            get {
                return this.tP205Field;
            }
            set {
                this.tP205Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP205Specified {
            get {
                return this.tP205FieldSpecified;
            }
            set {
                this.tP205FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// TP206 is an unflagged token string. A non-null value is written as given, and null keeps
        /// it out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP206 {
            get {
                return this.tP206Field;
            }
            set {
                this.tP206Field = value;
            }
        }
        
        /// <summary>
        /// TP207 is a flagged string that follows the same value-and-flag rule as the others.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TP207 {
            get {
                return this.tP207Field;
            }
            set {
                this.tP207Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TP207Specified {
            get {
                return this.tP207FieldSpecified;
            }
            set {
                this.tP207FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// F231, F8523 and F8528 close the class as flagged strings. Each needs its Specified flag
        /// set to true to be written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string F231 {
            get {
                return this.f231Field;
            }
            set {
                this.f231Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool F231Specified {
            get {
                return this.f231FieldSpecified;
            }
            set {
                this.f231FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string F8523 {
            get {
                return this.f8523Field;
            }
            set {
                this.f8523Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool F8523Specified {
            get {
                return this.f8523FieldSpecified;
            }
            set {
                this.f8523FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string F8528 {
            get {
                return this.f8528Field;
            }
            set {
                // The setter only stores the reference; assigning F8528 does not raise
                // F8528Specified, so output still depends on the flag set separately below.
                this.f8528Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool F8528Specified {
            get {
                return this.f8528FieldSpecified;
            }
            set {
                // As with every flag in the class, the serializer uses this setter to record that
                // F8528 was present while reading, so the property must keep both its accessors.
                this.f8528FieldSpecified = value;
            }
        }
    }
}
