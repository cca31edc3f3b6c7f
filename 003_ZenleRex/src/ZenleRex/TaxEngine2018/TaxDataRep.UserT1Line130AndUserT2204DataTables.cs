using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Runtime.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization;
using System;
using System.CodeDom.Compiler;

namespace ZenleRex.TaxEngine2018{
	
	public partial class TaxDataRep : DataSet {
		
		public partial class UserT1Line130DataTable : TypedTable<UserT1Line130Row> {
			[GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCode()]
			public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
				XmlSchemaComplexType type = new XmlSchemaComplexType();
				XmlSchemaSequence sequence = new XmlSchemaSequence();
				TaxDataRep ds = new TaxDataRep();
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
				type.Attributes.Add(attribute1);
				XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
				attribute2.Name = "tableTypeName";
				attribute2.FixedValue = "UserT1Line130DataTable";
				type.Attributes.Add(attribute2);
				type.Particle = sequence;
				XmlSchema dsSchema = ds.GetSchemaSerializable();
				if (xs.Contains(dsSchema.TargetNamespace)) {
					MemoryStream s1 = new MemoryStream();
					MemoryStream s2 = new MemoryStream();
					try {
						dsSchema.Write(s1);
						IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator();
						while (schemas.MoveNext()) {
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
									return type;
								}
							}
						}
					}
					finally {
						if ((s1 != null)) {
							s1.Close();
						}
						if ((s2 != null)) {
							s2.Close();
						}
					}
				}
				xs.Add(dsSchema);
				return type;
			}
		}
		
		[Serializable()]
		[XmlSchemaProviderAttribute("GetTypedTableSchema")]
		public partial class UserT2204DataTable : TypedTable<UserT2204Row> {
			
			private DataColumn columnSIN;
			
			private DataColumn columnCpp1;
			
			private DataColumn columnCpp2;
			
			private DataColumn columnCpp3;
			
			private DataColumn columnCpp4;
			
			private DataColumn columnCpp5;
			
			private DataColumn columnCpp6;
			
			private DataColumn columnCpp7;
			
			private DataColumn columnCpp8;
			
			private DataColumn columnCpp9;
			
			private DataColumn columnCpp10;
			
			private DataColumn columnCpp11;
			
			private DataColumn columnCpp12;
			
			private DataColumn columnCpp13;
			
			private DataColumn columnCpp14;
			
			private DataColumn columnEi1;
			
			private DataColumn columnEi2;
			
			private DataColumn columnEi2_1;
			
			private DataColumn columnEi2_2;
			
			private DataColumn columnEi3;
			
			private DataColumn columnEi4;
			
			private DataColumn columnEi5;
			
			private DataColumn columnEi6;
			
			private DataColumn columnEi7;
			
			private DataColumn columnEi8;
			
			private DataColumn columnEi9;
			
			private DataColumn columnEi10;
			
			private DataColumn columnEi11;
			
			private DataColumn columnEi12;
			
			[GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCode()]
			public UserT2204DataTable() {
				this.TableName = "UserT2204";
				this.BeginInit();
				this.InitClass();
				this.EndInit();
			}
			
			[GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCode()]
			internal UserT2204DataTable(DataTable table) {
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
			
			[GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCode()]
			protected UserT2204DataTable(SerializationInfo info, StreamingContext context) : 
					base(info, context) {
				this.InitVars();
			}
			
			[GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCode()]
			public DataColumn SINColumn {
				get {
					return this.columnSIN;
				}
			}
			
			[GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCode()]
			public DataColumn Cpp1Column {
				get {
					return this.columnCpp1;
				}
			}
			
			[GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCode()]
			public DataColumn Cpp2Column {
				get {
					return this.columnCpp2;
				}
			}
			
			[GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCode()]
			public DataColumn Cpp3Column {
				get {
					return this.columnCpp3;
				}
			}
			
			[GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCode()]
			public DataColumn Cpp4Column {
				get {
					return this.columnCpp4;
				}
			}
			
			[GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCode()]
			public DataColumn Cpp5Column {
				get {
					return this.columnCpp5;
				}
			}
			
			[GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCode()]
			public DataColumn Cpp6Column {
				get {
					return this.columnCpp6;
				}
			}
			
			[GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCode()]
			public DataColumn Cpp7Column {
				get {
					return this.columnCpp7;
				}
			}
			
			[GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCode()]
			public DataColumn Cpp8Column {
				get {
					return this.columnCpp8;
				}
			}
			
			[GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCode()]
			public DataColumn Cpp9Column {
				get {
					return this.columnCpp9;
				}
			}
			
			[GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCode()]
			public DataColumn Cpp10Column {
				get {
					return this.columnCpp10;
				}
			}
			
			[GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCode()]
			public DataColumn Cpp11Column {
				get {
					return this.columnCpp11;
				}
			}
			
			[GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCode()]
			public DataColumn Cpp12Column {
				get {
					return this.columnCpp12;
				}
			}
			
			[GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCode()]
			public DataColumn Cpp13Column {
				get {
					return this.columnCpp13;
				}
			}
			
			[GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCode()]
			public DataColumn Cpp14Column {
				get {
					return this.columnCpp14;
				}
			}
			
			[GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCode()]
			public DataColumn Ei1Column {
				get {
					return this.columnEi1;
				}
			}
			
			[GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCode()]
			public DataColumn Ei2Column {
				get {
					return this.columnEi2;
				}
			}
			
			[GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCode()]
			public DataColumn Ei2_1Column {
				get {
					return this.columnEi2_1;
				}
			}
			
			[GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCode()]
			public DataColumn Ei2_2Column {
				get {
					return this.columnEi2_2;
				}
			}
			
			[GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCode()]
			public DataColumn Ei3Column {
				get {
					return this.columnEi3;
				}
			}
			
			[GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCode()]
			public DataColumn Ei4Column {
				get {
					return this.columnEi4;
				}
			}
			
			[GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCode()]
			public DataColumn Ei5Column {
				get {
					return this.columnEi5;
				}
			}
			
			[GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCode()]
			public DataColumn Ei6Column {
				get {
					return this.columnEi6;
				}
			}
			
			[GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCode()]
			public DataColumn Ei7Column {
				get {
					return this.columnEi7;
				}
			}
			
			[GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCode()]
			public DataColumn Ei8Column {
				get {
					return this.columnEi8;
				}
			}
			
			[GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCode()]
			public DataColumn Ei9Column {
				get {
					return this.columnEi9;
				}
			}
			
			[GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCode()]
			public DataColumn Ei10Column {
				get {
					return this.columnEi10;
				}
			}
			
			[GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCode()]
			public DataColumn Ei11Column {
				get {
					return this.columnEi11;
				}
			}
			
			[GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCode()]
			public DataColumn Ei12Column {
				get {
					return this.columnEi12;
				}
			}
			
			[GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCode()]
			[Browsable(false)]
			public int Count {
				get {
					return this.Rows.Count;
				}
			}
			
			[GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCode()]
			public UserT2204Row this[int index] {
				get {
					return ((UserT2204Row)(this.Rows[index]));
				}
			}
			
			[GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public event UserT2204RowChangeEventHandler UserT2204RowChanging;
			
			[GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public event UserT2204RowChangeEventHandler UserT2204RowChanged;
			
			[GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public event UserT2204RowChangeEventHandler UserT2204RowDeleting;
			
			[GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public event UserT2204RowChangeEventHandler UserT2204RowDeleted;
			
			[GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCode()]
			public void AddUserT2204Row(UserT2204Row row) {
				this.Rows.Add(row);
			}
			
			[GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCode()]
			public UserT2204Row AddUserT2204Row(int SIN, double Cpp1, double Cpp2, double Cpp3, double Cpp4, double Cpp5, double Cpp6, double Cpp7, double Cpp8, double Cpp9, double Cpp10, double Cpp11, double Cpp12, double Cpp13, double Cpp14, double Ei1, double Ei2, double Ei2_1, double Ei2_2, double Ei3, double Ei4, double Ei5, double Ei6, double Ei7, double Ei8, double Ei9, double Ei10, double Ei11, double Ei12) {
				UserT2204Row rowUserT2204Row = ((UserT2204Row)(this.NewRow()));
				object[] columnValuesArray = new object[] {
						SIN,
						Cpp1,
						Cpp2,
						Cpp3,
						Cpp4,
						Cpp5,
						Cpp6,
						Cpp7,
						Cpp8,
						Cpp9,
						Cpp10,
						Cpp11,
						Cpp12,
						Cpp13,
						Cpp14,
						Ei1,
						Ei2,
						Ei2_1,
						Ei2_2,
						Ei3,
						Ei4,
						Ei5,
						Ei6,
						Ei7,
						Ei8,
						Ei9,
						Ei10,
						Ei11,
						Ei12};
				rowUserT2204Row.ItemArray = columnValuesArray;
				this.Rows.Add(rowUserT2204Row);
				return rowUserT2204Row;
			}
			
			[GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCode()]
			public override DataTable Clone() {
				UserT2204DataTable cln = ((UserT2204DataTable)(base.Clone()));
				cln.InitVars();
				return cln;
			}
			
			[GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCode()]
			protected override DataTable CreateInstance() {
				return new UserT2204DataTable();
			}
			
			[GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCode()]
			internal void InitVars() {
				this.columnSIN = base.Columns["SIN"];
				this.columnCpp1 = base.Columns["Cpp1"];
				this.columnCpp2 = base.Columns["Cpp2"];
				this.columnCpp3 = base.Columns["Cpp3"];
				this.columnCpp4 = base.Columns["Cpp4"];
				this.columnCpp5 = base.Columns["Cpp5"];
				this.columnCpp6 = base.Columns["Cpp6"];
				this.columnCpp7 = base.Columns["Cpp7"];
				this.columnCpp8 = base.Columns["Cpp8"];
				this.columnCpp9 = base.Columns["Cpp9"];
				this.columnCpp10 = base.Columns["Cpp10"];
				this.columnCpp11 = base.Columns["Cpp11"];
				this.columnCpp12 = base.Columns["Cpp12"];
				this.columnCpp13 = base.Columns["Cpp13"];
				this.columnCpp14 = base.Columns["Cpp14"];
				this.columnEi1 = base.Columns["Ei1"];
				this.columnEi2 = base.Columns["Ei2"];
				this.columnEi2_1 = base.Columns["Ei2_1"];
				this.columnEi2_2 = base.Columns["Ei2_2"];
				this.columnEi3 = base.Columns["Ei3"];
				this.columnEi4 = base.Columns["Ei4"];
				this.columnEi5 = base.Columns["Ei5"];
				this.columnEi6 = base.Columns["Ei6"];
				this.columnEi7 = base.Columns["Ei7"];
				this.columnEi8 = base.Columns["Ei8"];
				this.columnEi9 = base.Columns["Ei9"];
				this.columnEi10 = base.Columns["Ei10"];
				this.columnEi11 = base.Columns["Ei11"];
				this.columnEi12 = base.Columns["Ei12"];
			}
			
			[GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCode()]
			private void InitClass() {
				this.columnSIN = new DataColumn("SIN", typeof(int), null, MappingType.Element);
				base.Columns.Add(this.columnSIN);
				this.columnCpp1 = new DataColumn("Cpp1", typeof(double), null, MappingType.Element);
				base.Columns.Add(this.columnCpp1);
				this.columnCpp2 = new DataColumn("Cpp2", typeof(double), null, MappingType.Element);
				base.Columns.Add(this.columnCpp2);
				this.columnCpp3 = new DataColumn("Cpp3", typeof(double), null, MappingType.Element);
				base.Columns.Add(this.columnCpp3);
				this.columnCpp4 = new DataColumn("Cpp4", typeof(double), null, MappingType.Element);
				base.Columns.Add(this.columnCpp4);
				this.columnCpp5 = new DataColumn("Cpp5", typeof(double), null, MappingType.Element);
				base.Columns.Add(this.columnCpp5);
				this.columnCpp6 = new DataColumn("Cpp6", typeof(double), null, MappingType.Element);
				base.Columns.Add(this.columnCpp6);
				this.columnCpp7 = new DataColumn("Cpp7", typeof(double), null, MappingType.Element);
				base.Columns.Add(this.columnCpp7);
				this.columnCpp8 = new DataColumn("Cpp8", typeof(double), null, MappingType.Element);
				base.Columns.Add(this.columnCpp8);
				this.columnCpp9 = new DataColumn("Cpp9", typeof(double), null, MappingType.Element);
				base.Columns.Add(this.columnCpp9);
				this.columnCpp10 = new DataColumn("Cpp10", typeof(double), null, MappingType.Element);
				base.Columns.Add(this.columnCpp10);
				this.columnCpp11 = new DataColumn("Cpp11", typeof(double), null, MappingType.Element);
				base.Columns.Add(this.columnCpp11);
				this.columnCpp12 = new DataColumn("Cpp12", typeof(double), null, MappingType.Element);
				base.Columns.Add(this.columnCpp12);
				this.columnCpp13 = new DataColumn("Cpp13", typeof(double), null, MappingType.Element);
				base.Columns.Add(this.columnCpp13);
				this.columnCpp14 = new DataColumn("Cpp14", typeof(double), null, MappingType.Element);
				base.Columns.Add(this.columnCpp14);
				this.columnEi1 = new DataColumn("Ei1", typeof(double), null, MappingType.Element);
				base.Columns.Add(this.columnEi1);
				this.columnEi2 = new DataColumn("Ei2", typeof(double), null, MappingType.Element);
				base.Columns.Add(this.columnEi2);
				this.columnEi2_1 = new DataColumn("Ei2_1", typeof(double), null, MappingType.Element);
				base.Columns.Add(this.columnEi2_1);
				this.columnEi2_2 = new DataColumn("Ei2_2", typeof(double), null, MappingType.Element);
				base.Columns.Add(this.columnEi2_2);
				this.columnEi3 = new DataColumn("Ei3", typeof(double), null, MappingType.Element);
				base.Columns.Add(this.columnEi3);
				this.columnEi4 = new DataColumn("Ei4", typeof(double), null, MappingType.Element);
				base.Columns.Add(this.columnEi4);
				this.columnEi5 = new DataColumn("Ei5", typeof(double), null, MappingType.Element);
				base.Columns.Add(this.columnEi5);
				this.columnEi6 = new DataColumn("Ei6", typeof(double), null, MappingType.Element);
				base.Columns.Add(this.columnEi6);
				this.columnEi7 = new DataColumn("Ei7", typeof(double), null, MappingType.Element);
				base.Columns.Add(this.columnEi7);
				this.columnEi8 = new DataColumn("Ei8", typeof(double), null, MappingType.Element);
				base.Columns.Add(this.columnEi8);
				this.columnEi9 = new DataColumn("Ei9", typeof(double), null, MappingType.Element);
				base.Columns.Add(this.columnEi9);
				this.columnEi10 = new DataColumn("Ei10", typeof(double), null, MappingType.Element);
				base.Columns.Add(this.columnEi10);
				this.columnEi11 = new DataColumn("Ei11", typeof(double), null, MappingType.Element);
				base.Columns.Add(this.columnEi11);
				this.columnEi12 = new DataColumn("Ei12", typeof(double), null, MappingType.Element);
				base.Columns.Add(this.columnEi12);
			}
			
			[GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCode()]
			public UserT2204Row NewUserT2204Row() {
				return ((UserT2204Row)(this.NewRow()));
			}
		}
	}
}
