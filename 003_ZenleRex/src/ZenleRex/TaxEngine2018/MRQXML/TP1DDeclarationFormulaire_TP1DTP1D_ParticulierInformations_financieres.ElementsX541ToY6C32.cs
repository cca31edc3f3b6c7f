/*
 * Exposes a run of XML child elements of this partial class as public properties that
 * XmlSerializer reads and writes. Each getter returns its backing field and each setter stores
 * into it, with no checks or conversion, so whatever the caller assigns is what gets serialized.
 * Most elements are paired with a bool XxxSpecified property marked XmlIgnore. XmlSerializer
 * matches that flag to its element by name, writes the element only while the flag is true, and
 * sets the flag to true when it reads the element. Strings without such a flag are written
 * whenever they are non-null. Because the class is partial, these members join the rest of the
 * type's members to form one serializable type.
 */
namespace ZenleRex.TaxEngine2018.MRQXML
{
	using System.Xml.Serialization;

	public partial class TP1DDeclarationFormulaire_TP1DTP1D_ParticulierInformations_financieres {
		
		/// <summary>
		/// XmlIgnore keeps this flag out of the XML itself. XmlSerializer pairs it by name with the
		/// X541 member, emits that element only while the flag is true, and turns the flag on when
		/// the element appears in the input.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool X541Specified {
			get {
				return this.x541FieldSpecified;
			}
			set {
				this.x541FieldSpecified = value;
			}
		}
		
		/// <summary>
		/// X542 is a string, yet its presence is governed by X542Specified rather than by null. A
		/// non-null value with the flag false is dropped from the output without any error.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string X542 {
			get {
				return this.x542Field;
			}
			set {
				this.x542Field = value;
			}
		}
		
		/// <summary>
		/// Callers that assign X542 must also set this to true, or the assignment has no effect on
		/// the produced document. After deserialization it reads true only if the X542 element was
		/// present.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool X542Specified {
			get {
				return this.x542FieldSpecified;
			}
			set {
				this.x542FieldSpecified = value;
			}
		}
		
		/// <summary>
		/// X5411 has no Specified companion, so XmlSerializer decides presence from the value
		/// alone: null leaves the element out, while an empty string yields an empty element.
		/// DataType normalizedString maps to that XSD type, but the setter does not strip tabs or
		/// line breaks, so callers must supply text that already conforms.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
		public string X5411 {
			get {
				return this.x5411Field;
			}
			set {
				this.x5411Field = value;
			}
		}
		
		/// <summary>
		/// Follows the same presence rule as X5411. The two are stored independently, so either one
		/// can be written without the other.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
		public string X5412 {
			get {
				return this.x5412Field;
			}
			set {
				this.x5412Field = value;
			}
		}
		
		/// <summary>
		/// Form Unqualified makes the serializer write this child element without a namespace
		/// qualification. Changing Form would change the qualified name that readers of the
		/// document expect.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string X551 {
			get {
				return this.x551Field;
			}
			set {
				this.x551Field = value;
			}
		}
		
		/// <summary>
		/// Until this is set to true, X551 is not emitted, whatever value it holds.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool X551Specified {
			get {
				return this.x551FieldSpecified;
			}
			set {
				this.x551FieldSpecified = value;
			}
		}
		
		/// <summary>
		/// Worked case: X552 = "125" with X552Specified = true writes an unqualified X552 element
		/// whose text is 125. If X552Specified is left false, the same value is omitted without any
		/// error.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string X552 {
			get {
				return this.x552Field;
			}
			set {
				this.x552Field = value;
			}
		}
		
		/// <summary>
		/// This flag has no link to X552 inside the class. Only XmlSerializer's naming convention
		/// ties them together, so renaming either one alone breaks the pairing.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool X552Specified {
			get {
				return this.x552FieldSpecified;
			}
			set {
				this.x552FieldSpecified = value;
			}
		}
		
		/// <summary>
		/// Values are kept as plain strings, so no numeric parsing, rounding or range check happens
		/// here. The text is written exactly as the caller formatted it.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string X561 {
			get {
				return this.x561Field;
			}
			set {
				this.x561Field = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool X561Specified {
			get {
				return this.x561FieldSpecified;
			}
			set {
				this.x561FieldSpecified = value;
			}
		}
		
		/// <summary>
		/// Assigning X562 leaves X562Specified untouched, and the reverse is also true, so the
		/// caller must keep the two in step.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string X562 {
			get {
				return this.x562Field;
			}
			set {
				this.x562Field = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool X562Specified {
			get {
				return this.x562FieldSpecified;
			}
			set {
				this.x562FieldSpecified = value;
			}
		}
		
		/// <summary>
		/// From here the properties come in numbered pairs ending in 1 and 2. Each member of a pair
		/// has its own field and flag, so nothing forces both to be present together.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string X571 {
			get {
				return this.x571Field;
			}
			set {
				this.x571Field = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool X571Specified {
			get {
				return this.x571FieldSpecified;
			}
			set {
				this.x571FieldSpecified = value;
			}
		}
		
		/// <summary>
		/// Like X571, this element appears only while its own flag, X572Specified, is set.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string X572 {
			get {
				return this.x572Field;
			}
			set {
				this.x572Field = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool X572Specified {
			get {
				return this.x572FieldSpecified;
			}
			set {
				this.x572FieldSpecified = value;
			}
		}
		
		/// <summary>
		/// Same flagged-string pattern. The value is copied into the element text unchanged.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string X581 {
			get {
				return this.x581Field;
			}
			set {
				this.x581Field = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool X581Specified {
			get {
				return this.x581FieldSpecified;
			}
			set {
				this.x581FieldSpecified = value;
			}
		}
		
		/// <summary>
		/// When a document is read in which X582 is absent, X582Specified stays false. The flag,
		/// rather than a null check on X582, is therefore the dependable test for whether the
		/// element was present.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string X582 {
			get {
				return this.x582Field;
			}
			set {
				this.x582Field = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool X582Specified {
			get {
				return this.x582FieldSpecified;
			}
			set {
				this.x582FieldSpecified = value;
			}
		}
		
		/// <summary>
		/// Getter and setter are direct field accesses with no locking, so an instance shared
		/// across threads needs outside synchronization.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string X591 {
			get {
				return this.x591Field;
			}
			set {
				this.x591Field = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool X591Specified {
			get {
				return this.x591FieldSpecified;
			}
			set {
				this.x591FieldSpecified = value;
			}
		}
		
		/// <summary>
		/// X592 is the second element of the 59 pair and is flagged independently of X591.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string X592 {
			get {
				return this.x592Field;
			}
			set {
				this.x592Field = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool X592Specified {
			get {
				return this.x592FieldSpecified;
			}
			set {
				this.x592FieldSpecified = value;
			}
		}
		
		/// <summary>
		/// The XmlElement attributes here set no Order, so the sequence of written elements follows
		/// member declaration order. Moving declarations can therefore change the element sequence,
		/// which matters wherever a schema fixes that sequence.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string X641 {
			get {
				return this.x641Field;
			}
			set {
				this.x641Field = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool X641Specified {
			get {
				return this.x641FieldSpecified;
			}
			set {
				this.x641FieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string X642 {
			get {
				return this.x642Field;
			}
			set {
				this.x642Field = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool X642Specified {
			get {
				return this.x642FieldSpecified;
			}
			set {
				this.x642FieldSpecified = value;
			}
		}
		
		/// <summary>
		/// Same flagged-string shape as the 64 pair. Presence is decided by X651Specified.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string X651 {
			get {
				return this.x651Field;
			}
			set {
				this.x651Field = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool X651Specified {
			get {
				return this.x651FieldSpecified;
			}
			set {
				this.x651FieldSpecified = value;
			}
		}
		
		/// <summary>
		/// X652 is the second element of the 65 pair and has its own flag.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string X652 {
			get {
				return this.x652Field;
			}
			set {
				this.x652Field = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool X652Specified {
			get {
				return this.x652FieldSpecified;
			}
			set {
				this.x652FieldSpecified = value;
			}
		}
		
		/// <summary>
		/// Setting X661 without setting X661Specified still leaves the element out of the output.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string X661 {
			get {
				return this.x661Field;
			}
			set {
				this.x661Field = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool X661Specified {
			get {
				return this.x661FieldSpecified;
			}
			set {
				this.x661FieldSpecified = value;
			}
		}
		
		/// <summary>
		/// X662 is the second element of the 66 pair and keeps its own independent flag.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string X662 {
			get {
				return this.x662Field;
			}
			set {
				this.x662Field = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool X662Specified {
			get {
				return this.x662FieldSpecified;
			}
			set {
				this.x662FieldSpecified = value;
			}
		}
		
		/// <summary>
		/// The 67 pair repeats the pattern: string value, bool flag, no validation in the
		/// accessors.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string X671 {
			get {
				return this.x671Field;
			}
			set {
				this.x671Field = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool X671Specified {
			get {
				return this.x671FieldSpecified;
			}
			set {
				this.x671FieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string X672 {
			get {
				return this.x672Field;
			}
			set {
				this.x672Field = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool X672Specified {
			get {
				return this.x672FieldSpecified;
			}
			set {
				this.x672FieldSpecified = value;
			}
		}
		
		/// <summary>
		/// As with the other pairs, deserialization fills X681 and sets X681Specified only when the
		/// element is found.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string X681 {
			get {
				return this.x681Field;
			}
			set {
				this.x681Field = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool X681Specified {
			get {
				return this.x681FieldSpecified;
			}
			set {
				this.x681FieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string X682 {
			get {
				return this.x682Field;
			}
			set {
				this.x682Field = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool X682Specified {
			get {
				return this.x682FieldSpecified;
			}
			set {
				this.x682FieldSpecified = value;
			}
		}
		
		/// <summary>
		/// The 74 pair starts another run of flagged strings that behaves like the 5x and 6x runs
		/// above.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string X741 {
			get {
				return this.x741Field;
			}
			set {
				this.x741Field = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool X741Specified {
			get {
				return this.x741FieldSpecified;
			}
			set {
				this.x741FieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string X742 {
			get {
				return this.x742Field;
			}
			set {
				this.x742Field = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool X742Specified {
			get {
				return this.x742FieldSpecified;
			}
			set {
				this.x742FieldSpecified = value;
			}
		}
		
		/// <summary>
		/// The 75 pair is the last flagged-string pair before the Y block.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string X751 {
			get {
				return this.x751Field;
			}
			set {
				this.x751Field = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool X751Specified {
			get {
				return this.x751FieldSpecified;
			}
			set {
				this.x751FieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string X752 {
			get {
				return this.x752Field;
			}
			set {
				this.x752Field = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool X752Specified {
			get {
				return this.x752FieldSpecified;
			}
			set {
				this.x752FieldSpecified = value;
			}
		}
		
		/// <summary>
		/// The Y block mixes three kinds of member: unflagged strings typed normalizedString or
		/// token, indicateur values with Specified flags, and flagged or unflagged plain strings.
		/// Each kind has its own presence rule.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
		public string YA1 {
			get {
				return this.yA1Field;
			}
			set {
				this.yA1Field = value;
			}
		}
		
		/// <summary>
		/// YA2 has no Specified flag, so it is written whenever it is non-null. The value is not
		/// whitespace-normalized before writing.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
		public string YA2 {
			get {
				return this.yA2Field;
			}
			set {
				this.yA2Field = value;
			}
		}
		
		/// <summary>
		/// DataType token corresponds to the XSD token type, which also disallows leading, trailing
		/// and repeated spaces. The value passes through unchanged here, so " a  b " would be
		/// written with its extra spaces intact.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
		public string YB1 {
			get {
				return this.yB1Field;
			}
			set {
				this.yB1Field = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
		public string YB2 {
			get {
				return this.yB2Field;
			}
			set {
				this.yB2Field = value;
			}
		}
		
		/// <summary>
		/// Like YA1 and YA2, the YC pair is typed normalizedString and has no flag, so null is the
		/// only way to leave either element out.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
		public string YC1 {
			get {
				return this.yC1Field;
			}
			set {
				this.yC1Field = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
		public string YC2 {
			get {
				return this.yC2Field;
			}
			set {
				this.yC2Field = value;
			}
		}
		
		/// <summary>
		/// The YD pair follows the same unflagged normalizedString rule as the YC pair.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
		public string YD1 {
			get {
				return this.yD1Field;
			}
			set {
				this.yD1Field = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
		public string YD2 {
			get {
				return this.yD2Field;
			}
			set {
				this.yD2Field = value;
			}
		}
		
		/// <summary>
		/// The YE pair is token-typed, like the YB pair, and is also unflagged.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
		public string YE1 {
			get {
				return this.yE1Field;
			}
			set {
				this.yE1Field = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
		public string YE2 {
			get {
				return this.yE2Field;
			}
			set {
				this.yE2Field = value;
			}
		}
		
		/// <summary>
		/// Y11 is written only while Y11Specified is true. On read, a present element sets the flag
		/// and stores the parsed indicateur value.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public indicateur Y11 {
			get {
				return this.y11Field;
			}
			set {
				this.y11Field = value;
			}
		}
		
		/// <summary>
		/// This flag, not the indicateur value, determines whether Y11 appears. A value left at its
		/// initial state is still written once the flag is true.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool Y11Specified {
			get {
				return this.y11FieldSpecified;
			}
			set {
				this.y11FieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public indicateur Y12 {
			get {
				return this.y12Field;
			}
			set {
				this.y12Field = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool Y12Specified {
			get {
				return this.y12FieldSpecified;
			}
			set {
				this.y12FieldSpecified = value;
			}
		}
		
		/// <summary>
		/// Y211 through Y222 have neither a Specified flag nor a DataType, so they are emitted as
		/// ordinary string elements whenever they are non-null.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Y211 {
			get {
				return this.y211Field;
			}
			set {
				this.y211Field = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Y212 {
			get {
				return this.y212Field;
			}
			set {
				this.y212Field = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Y221 {
			get {
				return this.y221Field;
			}
			set {
				this.y221Field = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Y222 {
			get {
				return this.y222Field;
			}
			set {
				this.y222Field = value;
			}
		}
		
		/// <summary>
		/// The Y31 and Y32 pair is unflagged and typed normalizedString, so presence depends on
		/// null alone.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
		public string Y31 {
			get {
				return this.y31Field;
			}
			set {
				this.y31Field = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
		public string Y32 {
			get {
				return this.y32Field;
			}
			set {
				this.y32Field = value;
			}
		}
		
		/// <summary>
		/// The Y41 and Y42 indicateur pair works like Y11 and Y12: each element is written only
		/// while its own flag is true.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public indicateur Y41 {
			get {
				return this.y41Field;
			}
			set {
				this.y41Field = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool Y41Specified {
			get {
				return this.y41FieldSpecified;
			}
			set {
				this.y41FieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public indicateur Y42 {
			get {
				return this.y42Field;
			}
			set {
				this.y42Field = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool Y42Specified {
			get {
				return this.y42FieldSpecified;
			}
			set {
				this.y42FieldSpecified = value;
			}
		}
		
		/// <summary>
		/// Y4A1 is a string but still carries a flag. Unlike Y211, a non-null Y4A1 is omitted while
		/// Y4A1Specified is false.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Y4A1 {
			get {
				return this.y4A1Field;
			}
			set {
				this.y4A1Field = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool Y4A1Specified {
			get {
				return this.y4A1FieldSpecified;
			}
			set {
				this.y4A1FieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Y4A2 {
			get {
				return this.y4A2Field;
			}
			set {
				this.y4A2Field = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool Y4A2Specified {
			get {
				return this.y4A2FieldSpecified;
			}
			set {
				this.y4A2FieldSpecified = value;
			}
		}
		
		/// <summary>
		/// The Y4B pair returns to the unflagged normalizedString rule.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
		public string Y4B1 {
			get {
				return this.y4B1Field;
			}
			set {
				this.y4B1Field = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
		public string Y4B2 {
			get {
				return this.y4B2Field;
			}
			set {
				this.y4B2Field = value;
			}
		}
		
		/// <summary>
		/// The Y51 and Y52 indicateur pair depends on its flags in the same way as the Y4 pair.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public indicateur Y51 {
			get {
				return this.y51Field;
			}
			set {
				this.y51Field = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool Y51Specified {
			get {
				return this.y51FieldSpecified;
			}
			set {
				this.y51FieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public indicateur Y52 {
			get {
				return this.y52Field;
			}
			set {
				this.y52Field = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool Y52Specified {
			get {
				return this.y52FieldSpecified;
			}
			set {
				this.y52FieldSpecified = value;
			}
		}
		
		/// <summary>
		/// Y5A1 through Y5D2 are flagged strings arranged by letter, then 1 or 2. Each one needs
		/// its own flag set before it is written.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Y5A1 {
			get {
				return this.y5A1Field;
			}
			set {
				this.y5A1Field = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool Y5A1Specified {
			get {
				return this.y5A1FieldSpecified;
			}
			set {
				this.y5A1FieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Y5A2 {
			get {
				return this.y5A2Field;
			}
			set {
				this.y5A2Field = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool Y5A2Specified {
			get {
				return this.y5A2FieldSpecified;
			}
			set {
				this.y5A2FieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Y5B1 {
			get {
				return this.y5B1Field;
			}
			set {
				this.y5B1Field = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool Y5B1Specified {
			get {
				return this.y5B1FieldSpecified;
			}
			set {
				this.y5B1FieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Y5B2 {
			get {
				return this.y5B2Field;
			}
			set {
				this.y5B2Field = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool Y5B2Specified {
			get {
				return this.y5B2FieldSpecified;
			}
			set {
				this.y5B2FieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Y5C1 {
			get {
				return this.y5C1Field;
			}
			set {
				this.y5C1Field = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool Y5C1Specified {
			get {
				return this.y5C1FieldSpecified;
			}
			set {
				this.y5C1FieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Y5C2 {
			get {
				return this.y5C2Field;
			}
			set {
				this.y5C2Field = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool Y5C2Specified {
			get {
				return this.y5C2FieldSpecified;
			}
			set {
				this.y5C2FieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Y5D1 {
			get {
				return this.y5D1Field;
			}
			set {
				this.y5D1Field = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool Y5D1Specified {
			get {
				return this.y5D1FieldSpecified;
			}
			set {
				this.y5D1FieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Y5D2 {
			get {
				return this.y5D2Field;
			}
			set {
				this.y5D2Field = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool Y5D2Specified {
			get {
				return this.y5D2FieldSpecified;
			}
			set {
				this.y5D2FieldSpecified = value;
			}
		}
		
		/// <summary>
		/// The Y5E pair is unflagged normalizedString, so assigning a value is enough for it to be
		/// written.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
		public string Y5E1 {
			get {
				return this.y5E1Field;
			}
			set {
				this.y5E1Field = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
		public string Y5E2 {
			get {
				return this.y5E2Field;
			}
			set {
				this.y5E2Field = value;
			}
		}
		
		/// <summary>
		/// The Y61 and Y62 indicateur pair has the same flag dependency as the earlier indicateur
		/// pairs.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public indicateur Y61 {
			get {
				return this.y61Field;
			}
			set {
				this.y61Field = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool Y61Specified {
			get {
				return this.y61FieldSpecified;
			}
			set {
				this.y61FieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public indicateur Y62 {
			get {
				return this.y62Field;
			}
			set {
				this.y62Field = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool Y62Specified {
			get {
				return this.y62FieldSpecified;
			}
			set {
				this.y62FieldSpecified = value;
			}
		}
		
		/// <summary>
		/// Y6 string names use a letter, then 1 to 3, then 1 or 2, for example Y6A11, Y6A12 and
		/// Y6A21. Each name here has its own field and Specified flag.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Y6A11 {
			get {
				return this.y6A11Field;
			}
			set {
				this.y6A11Field = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool Y6A11Specified {
			get {
				return this.y6A11FieldSpecified;
			}
			set {
				this.y6A11FieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Y6A12 {
			get {
				return this.y6A12Field;
			}
			set {
				this.y6A12Field = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool Y6A12Specified {
			get {
				return this.y6A12FieldSpecified;
			}
			set {
				this.y6A12FieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Y6A21 {
			get {
				return this.y6A21Field;
			}
			set {
				this.y6A21Field = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool Y6A21Specified {
			get {
				return this.y6A21FieldSpecified;
			}
			set {
				this.y6A21FieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Y6A22 {
			get {
				return this.y6A22Field;
			}
			set {
				this.y6A22Field = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool Y6A22Specified {
			get {
				return this.y6A22FieldSpecified;
			}
			set {
				this.y6A22FieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Y6A31 {
			get {
				return this.y6A31Field;
			}
			set {
				this.y6A31Field = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool Y6A31Specified {
			get {
				return this.y6A31FieldSpecified;
			}
			set {
				this.y6A31FieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Y6A32 {
			get {
				return this.y6A32Field;
			}
			set {
				this.y6A32Field = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool Y6A32Specified {
			get {
				return this.y6A32FieldSpecified;
			}
			set {
				this.y6A32FieldSpecified = value;
			}
		}
		
		/// <summary>
		/// The Y6B run mirrors Y6A in shape and flag use, with separate storage for each element.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Y6B11 {
			get {
				return this.y6B11Field;
			}
			set {
				this.y6B11Field = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool Y6B11Specified {
			get {
				return this.y6B11FieldSpecified;
			}
			set {
				this.y6B11FieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Y6B12 {
			get {
				return this.y6B12Field;
			}
			set {
				this.y6B12Field = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool Y6B12Specified {
			get {
				return this.y6B12FieldSpecified;
			}
			set {
				this.y6B12FieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Y6B21 {
			get {
				return this.y6B21Field;
			}
			set {
				this.y6B21Field = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool Y6B21Specified {
			get {
				return this.y6B21FieldSpecified;
			}
			set {
				this.y6B21FieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Y6B22 {
			get {
				return this.y6B22Field;
			}
			set {
				this.y6B22Field = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool Y6B22Specified {
			get {
				return this.y6B22FieldSpecified;
			}
			set {
				this.y6B22FieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Y6B31 {
			get {
				return this.y6B31Field;
			}
			set {
				this.y6B31Field = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool Y6B31Specified {
			get {
				return this.y6B31FieldSpecified;
			}
			set {
				this.y6B31FieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Y6B32 {
			get {
				return this.y6B32Field;
			}
			set {
				this.y6B32Field = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool Y6B32Specified {
			get {
				return this.y6B32FieldSpecified;
			}
			set {
				this.y6B32FieldSpecified = value;
			}
		}
		
		/// <summary>
		/// The Y6C run follows the same naming and flag pattern as Y6A and Y6B.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Y6C11 {
			get {
				return this.y6C11Field;
			}
			set {
				this.y6C11Field = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool Y6C11Specified {
			get {
				return this.y6C11FieldSpecified;
			}
			set {
				this.y6C11FieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Y6C12 {
			get {
				return this.y6C12Field;
			}
			set {
				this.y6C12Field = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool Y6C12Specified {
			get {
				return this.y6C12FieldSpecified;
			}
			set {
				this.y6C12FieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Y6C21 {
			get {
				return this.y6C21Field;
			}
			set {
				this.y6C21Field = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool Y6C21Specified {
			get {
				return this.y6C21FieldSpecified;
			}
			set {
				this.y6C21FieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Y6C22 {
			get {
				return this.y6C22Field;
			}
			set {
				this.y6C22Field = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool Y6C22Specified {
			get {
				return this.y6C22FieldSpecified;
			}
			set {
				this.y6C22FieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Y6C31 {
			get {
				return this.y6C31Field;
			}
			set {
				this.y6C31Field = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool Y6C31Specified {
			get {
				return this.y6C31FieldSpecified;
			}
			set {
				this.y6C31FieldSpecified = value;
			}
		}
		
		/// <summary>
		/// Y6C32 is a plain string like the rest of the Y6 run, so whatever text the caller formats
		/// is written verbatim.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Y6C32 {
			get {
				return this.y6C32Field;
			}
			set {
				this.y6C32Field = value;
			}
		}
	}
}
