namespace ZenleRex.TaxEngine2018 {
	using System;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Data;
	using System.Diagnostics;
	using System.IO;
	using System.Xml.Schema;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	using System.Collections;
	using System.ComponentModel.Design;
	using System.Diagnostics.CodeAnalysis;
	using System.Collections.Generic;

	/// <summary>
	///Represents a strongly typed in-memory cache of data.
	///</summary>
	public partial class QCNetfileDS : System.Data.DataSet {
		/// <summary>
		///Represents the strongly named DataTable class.
		///</summary>
		[SerializableAttribute()]
		[XmlSchemaProviderAttribute("GetTypedTableSchema")]
		public partial class AnnexeTDataTable : TypedTable<AnnexeTRow> {
			
			private DataColumn columnID;
			
			private DataColumn columnCHAMP;
			
			private DataColumn columnTIA01;
			
			private DataColumn columnTIA02;
			
			private DataColumn columnTIA03;
			
			private DataColumn column_Table;
			
			private DataColumn columnCol;
			
			private DataColumn columnrow;
			
			private DataColumn columnLen;
			
			private DataColumn columnType;
			
			private DataColumn columnIsSupport;
			
			private DataColumn columnIsMultiple;
			
			private DataColumn columnIsNegativeOk;
			
			private AnnexeTRowChangeEventHandler AnnexeTRowChanging;
			
			private AnnexeTRowChangeEventHandler AnnexeTRowChanged;
			
			private AnnexeTRowChangeEventHandler AnnexeTRowDeleting;
			
			private AnnexeTRowChangeEventHandler AnnexeTRowDeleted;
			
			[DebuggerNonUserCodeAttribute()]
			[GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public AnnexeTDataTable() {
				this.TableName = "AnnexeT";
				this.BeginInit();
				this.InitClass();
				this.EndInit();
			}
			
			[DebuggerNonUserCodeAttribute()]
			[GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			internal AnnexeTDataTable(DataTable table) {
				this.TableName = table.TableName;
				if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
					this.CaseSensitive = table.CaseSensitive;
				}
				if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
					this.Locale = table.Locale;
				}
				if ((table.Namespace != table.DataSet.Namespace)) {
					this.Namespace = table.Namespace;
				}
				this.Prefix = table.Prefix;
				this.MinimumCapacity = table.MinimumCapacity;
			}
			
			[DebuggerNonUserCodeAttribute()]
			[GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			protected AnnexeTDataTable(SerializationInfo info, StreamingContext context) : 
					base(info, context) {
				this.InitVars();
			}
			
			[DebuggerNonUserCodeAttribute()]
			[GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public DataColumn IDColumn {
				get {
					return this.columnID;
				}
			}
			
			[DebuggerNonUserCodeAttribute()]
			[GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public DataColumn CHAMPColumn {
				get {
					return this.columnCHAMP;
				}
			}
			
			[DebuggerNonUserCodeAttribute()]
			[GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public DataColumn TIA01Column {
				get {
					return this.columnTIA01;
				}
			}
			
			[DebuggerNonUserCodeAttribute()]
			[GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public DataColumn TIA02Column {
				get {
					return this.columnTIA02;
				}
			}
			
			[DebuggerNonUserCodeAttribute()]
			[GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public DataColumn TIA03Column {
				get {
					return this.columnTIA03;
				}
			}
			
			[DebuggerNonUserCodeAttribute()]
			[GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public DataColumn _TableColumn {
				get {
					return this.column_Table;
				}
			}
			
			[DebuggerNonUserCodeAttribute()]
			[GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public DataColumn ColColumn {
				get {
					return this.columnCol;
				}
			}
			
			[DebuggerNonUserCodeAttribute()]
			[GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public DataColumn rowColumn {
				get {
					return this.columnrow;
				}
			}
			
			[DebuggerNonUserCodeAttribute()]
			[GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public DataColumn LenColumn {
				get {
					return this.columnLen;
				}
			}
			
			[DebuggerNonUserCodeAttribute()]
			[GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public DataColumn TypeColumn {
				get {
					return this.columnType;
				}
			}
			
			[DebuggerNonUserCodeAttribute()]
			[GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public DataColumn IsSupportColumn {
				get {
					return this.columnIsSupport;
				}
			}
			
			[DebuggerNonUserCodeAttribute()]
			[GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public DataColumn IsMultipleColumn {
				get {
					return this.columnIsMultiple;
				}
			}
			
			[DebuggerNonUserCodeAttribute()]
			[GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public DataColumn IsNegativeOkColumn {
				get {
					return this.columnIsNegativeOk;
				}
			}
			
			[DebuggerNonUserCodeAttribute()]
			[BrowsableAttribute(false)]
			[GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public int Count {
				get {
					return this.Rows.Count;
				}
			}
			
			[DebuggerNonUserCodeAttribute()]
			[GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public AnnexeTRow this[int index] {
				get {
					return ((AnnexeTRow)(this.Rows[index]));
				}
			}
			
			[GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public event AnnexeTRowChangeEventHandler AnnexeTRowChangingEvent {
				add {
					this.AnnexeTRowChanging += value;
				}
				remove {
					this.AnnexeTRowChanging -= value;
				}
			}
			
			[GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public event AnnexeTRowChangeEventHandler AnnexeTRowChangedEvent {
				add {
					this.AnnexeTRowChanged += value;
				}
				remove {
					this.AnnexeTRowChanged -= value;
				}
			}
		}
		
		/// <summary>
		///Represents the strongly named DataTable class.
		///</summary>
		public partial class AnnexeSDataTable : TypedTable<AnnexeSRow> {
			
			[GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public event AnnexeSRowChangeEventHandler AnnexeSRowChangingEvent {
				add {
					this.AnnexeSRowChanging += value;
				}
				remove {
					this.AnnexeSRowChanging -= value;
				}
			}
			
			[GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public event AnnexeSRowChangeEventHandler AnnexeSRowChangedEvent {
				add {
					this.AnnexeSRowChanged += value;
				}
				remove {
					this.AnnexeSRowChanged -= value;
				}
			}
			[GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public event AnnexeSRowChangeEventHandler AnnexeSRowDeletingEvent {
				add {
					this.AnnexeSRowDeleting += value;
				}
				remove {
					this.AnnexeSRowDeleting -= value;
				}
			}
			
			[GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public event AnnexeSRowChangeEventHandler AnnexeSRowDeletedEvent {
				add {
					this.AnnexeSRowDeleted += value;
				}
				remove {
					this.AnnexeSRowDeleted -= value;
				}
			}
			
			[DebuggerNonUserCodeAttribute()]
			[GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public DataColumn TIA02Column {
				get {
					return this.columnTIA02;
				}
			}
			
			[GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCodeAttribute()]
			public DataColumn TIA03Column {
				get {
					return this.columnTIA03;
				}
			}
			
			[DebuggerNonUserCodeAttribute()]
			[GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public DataColumn _TableColumn {
				get {
					return this.column_Table;
				}
			}
			
			[DebuggerNonUserCodeAttribute()]
			[GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public DataColumn ColColumn {
				get {
					return this.columnCol;
				}
			}
			
			[GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCodeAttribute()]
			public DataColumn rowColumn {
				get {
					return this.columnrow;
				}
			}
			
			[GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCodeAttribute()]
			public DataColumn TypeColumn {
				get {
					return this.columnType;
				}
			}
			
			[GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCodeAttribute()]
			public DataColumn IsSupportColumn {
				get {
					return this.columnIsSupport;
				}
			}
			
			[DebuggerNonUserCodeAttribute()]
			[GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public DataColumn IsMultipleColumn {
				get {
					return this.columnIsMultiple;
				}
			}
			
			[DebuggerNonUserCodeAttribute()]
			[GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public DataColumn IsNegativeOkColumn {
				get {
					return this.columnIsNegativeOk;
				}
			}
			
			[DebuggerNonUserCodeAttribute()]
			[GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[BrowsableAttribute(false)]
			public int Count {
				get {
					return this.Rows.Count;
				}
			}
			
			[DebuggerNonUserCodeAttribute()]
			[GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public AnnexeSRow this[int index] {
				get {
					return ((AnnexeSRow)(this.Rows[index]));
				}
			}
			
			[DebuggerNonUserCodeAttribute()]
			[GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public void AddAnnexeSRow(AnnexeSRow row) {
				this.Rows.Add(row);
			}
			
			[DebuggerNonUserCodeAttribute()]
			[GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public AnnexeSRow AddAnnexeSRow(int ID, string CHAMP, string TIA01, string TIA02, string TIA03, string _Table, string Col, int row, string Type, bool IsSupport, bool IsMultiple, bool IsNegativeOk) {
				AnnexeSRow returnValue = ((AnnexeSRow)(this.NewRow()));
				object[] columnValuesArray = new object[] {
						ID,
						CHAMP,
						TIA01,
						TIA02,
						TIA03,
						_Table,
						Col,
						row,
						Type,
						IsSupport,
						IsMultiple,
						IsNegativeOk};
				returnValue.ItemArray = columnValuesArray;
				this.Rows.Add(returnValue);
				return returnValue;
			}
			
			[DebuggerNonUserCodeAttribute()]
			[GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public override DataTable Clone() {
				AnnexeSDataTable cln = ((AnnexeSDataTable)(base.Clone()));
				cln.InitVars();
				return cln;
			}
			
			[DebuggerNonUserCodeAttribute()]
			[GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			protected override DataTable CreateInstance() {
				return new AnnexeSDataTable();
			}
			
			[DebuggerNonUserCodeAttribute()]
			[GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			internal void InitVars() {
				this.columnID = base.Columns["ID"];
				this.columnCHAMP = base.Columns["CHAMP"];
				this.columnTIA01 = base.Columns["TIA01"];
				this.columnTIA02 = base.Columns["TIA02"];
				this.columnTIA03 = base.Columns["TIA03"];
				this.column_Table = base.Columns["_Table"];
				this.columnCol = base.Columns["Col"];
				this.columnrow = base.Columns["row"];
				this.columnType = base.Columns["Type"];
				this.columnIsSupport = base.Columns["IsSupport"];
				this.columnIsMultiple = base.Columns["IsMultiple"];
				this.columnIsNegativeOk = base.Columns["IsNegativeOk"];
			}
			
			[GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCodeAttribute()]
			private void InitClass() {
				this.columnID = new DataColumn("ID", typeof(int), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnID);
				this.columnCHAMP = new DataColumn("CHAMP", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnCHAMP);
				this.columnTIA01 = new DataColumn("TIA01", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnTIA01);
				this.columnTIA02 = new DataColumn("TIA02", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnTIA02);
				this.columnTIA03 = new DataColumn("TIA03", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnTIA03);
				this.column_Table = new DataColumn("_Table", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.column_Table);
				this.columnCol = new DataColumn("Col", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnCol);
				this.columnrow = new DataColumn("row", typeof(int), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnrow);
				this.columnType = new DataColumn("Type", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnType);
				this.columnIsSupport = new DataColumn("IsSupport", typeof(bool), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnIsSupport);
				this.columnIsMultiple = new DataColumn("IsMultiple", typeof(bool), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnIsMultiple);
				this.columnIsNegativeOk = new DataColumn("IsNegativeOk", typeof(bool), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnIsNegativeOk);
				this.columnCHAMP.MaxLength = 7;
				this.columnTIA01.MaxLength = 7;
				this.columnTIA02.MaxLength = 2;
				this.columnTIA03.MaxLength = 4;
				this.column_Table.MaxLength = 32;
				this.columnCol.MaxLength = 10;
				this.columnType.MaxLength = 3;
			}
			
			[DebuggerNonUserCodeAttribute()]
			[GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public AnnexeSRow NewAnnexeSRow() {
				return ((AnnexeSRow)(this.NewRow()));
			}
			
			[GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCodeAttribute()]
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
				return new AnnexeSRow(builder);
			}
			
			[GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCodeAttribute()]
			protected override System.Type GetRowType() {
				return typeof(AnnexeSRow);
			}
			
			[DebuggerNonUserCodeAttribute()]
			[GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			protected override void OnRowChanged(DataRowChangeEventArgs e) {
				base.OnRowChanged(e);
				if ((this.AnnexeSRowChanged != null)) {
					this.AnnexeSRowChanged(this, new AnnexeSRowChangeEvent(((AnnexeSRow)(e.Row)), e.Action));
				}
			}
			
			[DebuggerNonUserCodeAttribute()]
			[GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			protected override void OnRowChanging(DataRowChangeEventArgs e) {
				base.OnRowChanging(e);
				if ((this.AnnexeSRowChanging != null)) {
					this.AnnexeSRowChanging(this, new AnnexeSRowChangeEvent(((AnnexeSRow)(e.Row)), e.Action));
				}
			}
			
			[DebuggerNonUserCodeAttribute()]
			[GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			protected override void OnRowDeleted(DataRowChangeEventArgs e) {
				base.OnRowDeleted(e);
				if ((this.AnnexeSRowDeleted != null)) {
					this.AnnexeSRowDeleted(this, new AnnexeSRowChangeEvent(((AnnexeSRow)(e.Row)), e.Action));
				}
			}
			
			[DebuggerNonUserCodeAttribute()]
			[GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			protected override void OnRowDeleting(DataRowChangeEventArgs e) {
				base.OnRowDeleting(e);
				if ((this.AnnexeSRowDeleting != null)) {
					this.AnnexeSRowDeleting(this, new AnnexeSRowChangeEvent(((AnnexeSRow)(e.Row)), e.Action));
				}
			}
			
			[DebuggerNonUserCodeAttribute()]
			[GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public void RemoveAnnexeSRow(AnnexeSRow row) {
				this.Rows.Remove(row);
			}
			
			[DebuggerNonUserCodeAttribute()]
			[GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet sct) {
				XmlSchemaComplexType complexType = new XmlSchemaComplexType();
				XmlSchemaSequence sequence = new XmlSchemaSequence();
				QCNetfileDS ds = new QCNetfileDS();
				XmlSchemaAny any1 = new XmlSchemaAny();
				any1.Namespace = "http://www.w3.org/2001/XMLSchema";
				any1.MinOccurs = new decimal(0);
				any1.MaxOccurs = decimal.MaxValue;
				any1.ProcessContents = XmlSchemaContentProcessing.Lax;
				sequence.Items.Add(any1);
				XmlSchemaAny any2 = new XmlSchemaAny();
				any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
				any2.MinOccurs = new decimal(1);
				any2.ProcessContents = XmlSchemaContentProcessing.Lax;
				sequence.Items.Add(any2);
				XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
				attribute1.Name = "namespace";
				attribute1.FixedValue = ds.Namespace;
				complexType.Attributes.Add(attribute1);
				XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
				attribute2.Name = "tableTypeName";
				attribute2.FixedValue = "AnnexeSDataTable";
				complexType.Attributes.Add(attribute2);
				complexType.Particle = sequence;
				XmlSchema dsSchema = ds.GetSchemaSerializable();
				if (sct.Contains(dsSchema.TargetNamespace)) {
					MemoryStream s1 = new MemoryStream();
					MemoryStream s2 = new MemoryStream();
					try {
						dsSchema.Write(s1);
						for (IEnumerator schemas = sct.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
							XmlSchema schema = ((XmlSchema)(schemas.Current));
							s2.SetLength(0);
							schema.Write(s2);
							if ((s1.Length == s2.Length)) {
								s1.Position = 0;
								s2.Position = 0;
								for (; ((s1.Position != s1.Length) 
											&& (s1.ReadByte() == s2.ReadByte())); ) {
									;
								}
								if ((s1.Position == s1.Length)) {
									return complexType;
								}
							}
						}
					} finally {
						if ((s1 != null)) {
							s1.Close();
						}
						if ((s2 != null)) {
							s2.Close();
						}
					}
				}
				sct.Add(dsSchema);
				return complexType;
			}
		}
	}
}
