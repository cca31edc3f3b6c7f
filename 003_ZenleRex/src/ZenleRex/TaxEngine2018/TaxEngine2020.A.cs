/*
 * Defines typed ADO.NET table classes inside the TaxQCDataRep data set: one table whose rows carry
 * five repeating groups of Nm, Addr, City, Prov, CP, Sin, TVQ1, TVQ2 and Amt columns, and a second
 * table with a long list of column fields and read-only accessors. The first table builds its
 * columns in a fixed order and caps string lengths. It creates rows of its own row class so that
 * the casts in its row methods and events hold, and it relays each base row event to a typed event
 * when that event has subscribers. Its static schema method describes the table to XML
 * serialization and adds the data set's schema to the caller's schema set unless a matching one is
 * already there. The second table sets its name and builds its columns when constructed, can copy
 * naming and culture settings from another DataTable, and exposes each column object through a
 * property.
 */
using System;
using System.Data;
namespace ZenleRex.TaxEngine2018
{
	public partial class TaxQCDataRep : DataSet
	{
		public partial class TP1086_23_12A_pDataTable : TypedTable<TaxQCDataRep.TP1086_23_12A_pRow>
		{
			/// <summary>
			/// Builds the table's columns in three stages. SIN and Seq come first as int columns.
			/// Then, for each suffix 3 to 7, the same nine columns are added: Nm, Addr, City, Prov,
			/// CP, Sin, TVQ1 and TVQ2 as strings, and Amt as a double. After all five groups come
			/// the strings TVQ_3 to TVQ_7. The Add order fixes each column's ordinal, so values set
			/// by position, for example through ItemArray, land in this order, and inserting or
			/// moving a column shifts every later ordinal. MappingType.Element makes each column
			/// serialize to XML as a child element.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode, global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			private void InitClass()
			{
				// SIN and Seq are the only int columns; neither they nor the Amt double columns
				// get a MaxLength below, so no length limit applies to them.
				this.columnSIN = new global::System.Data.DataColumn(A.GMD.N(7575), typeof(int), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnSIN);
				this.columnSeq = new global::System.Data.DataColumn(A.GMD.N(5650), typeof(int), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnSeq);
				this.columnNm_3 = new global::System.Data.DataColumn(A.GMD.N(451157), typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnNm_3);
				this.columnAddr_3 = new global::System.Data.DataColumn(A.GMD.N(451166), typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnAddr_3);
				this.columnCity_3 = new global::System.Data.DataColumn(A.GMD.N(451179), typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnCity_3);
				this.columnProv_3 = new global::System.Data.DataColumn(A.GMD.N(451192), typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnProv_3);
				this.columnCP_3 = new global::System.Data.DataColumn(A.GMD.N(451205), typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnCP_3);
				this.columnSin_3 = new global::System.Data.DataColumn(A.GMD.N(451214), typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnSin_3);
				this.columnTVQ1_3 = new global::System.Data.DataColumn(A.GMD.N(451225), typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnTVQ1_3);
				this.columnTVQ2_3 = new global::System.Data.DataColumn(A.GMD.N(451238), typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnTVQ2_3);
				// Amt closes each group and is the group's only double column; the next group
				// repeats the same nine columns with suffix 4, and so on up to 7.
				this.columnAmt_3 = new global::System.Data.DataColumn(A.GMD.N(451251), typeof(double), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnAmt_3);
				this.columnNm_4 = new global::System.Data.DataColumn(A.GMD.N(451262), typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnNm_4);
				this.columnAddr_4 = new global::System.Data.DataColumn(A.GMD.N(451271), typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnAddr_4);
				this.columnCity_4 = new global::System.Data.DataColumn(A.GMD.N(451284), typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnCity_4);
				this.columnProv_4 = new global::System.Data.DataColumn(A.GMD.N(451297), typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnProv_4);
				this.columnCP_4 = new global::System.Data.DataColumn(A.GMD.N(451310), typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnCP_4);
				this.columnSin_4 = new global::System.Data.DataColumn(A.GMD.N(451319), typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnSin_4);
				this.columnTVQ1_4 = new global::System.Data.DataColumn(A.GMD.N(451330), typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnTVQ1_4);
				this.columnTVQ2_4 = new global::System.Data.DataColumn(A.GMD.N(451343), typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnTVQ2_4);
				this.columnAmt_4 = new global::System.Data.DataColumn(A.GMD.N(451356), typeof(double), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnAmt_4);
				this.columnNm_5 = new global::System.Data.DataColumn(A.GMD.N(451367), typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnNm_5);
				this.columnAddr_5 = new global::System.Data.DataColumn(A.GMD.N(451376), typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnAddr_5);
				this.columnCity_5 = new global::System.Data.DataColumn(A.GMD.N(451389), typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnCity_5);
				this.columnProv_5 = new global::System.Data.DataColumn(A.GMD.N(451402), typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnProv_5);
				this.columnCP_5 = new global::System.Data.DataColumn(A.GMD.N(451415), typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnCP_5);
				this.columnSin_5 = new global::System.Data.DataColumn(A.GMD.N(451424), typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnSin_5);
				this.columnTVQ1_5 = new global::System.Data.DataColumn(A.GMD.N(451435), typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnTVQ1_5);
				this.columnTVQ2_5 = new global::System.Data.DataColumn(A.GMD.N(451448), typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnTVQ2_5);
				this.columnAmt_5 = new global::System.Data.DataColumn(A.GMD.N(451461), typeof(double), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnAmt_5);
				this.columnNm_6 = new global::System.Data.DataColumn(A.GMD.N(451472), typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnNm_6);
				this.columnAddr_6 = new global::System.Data.DataColumn(A.GMD.N(451481), typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnAddr_6);
				this.columnCity_6 = new global::System.Data.DataColumn(A.GMD.N(451494), typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnCity_6);
				this.columnProv_6 = new global::System.Data.DataColumn(A.GMD.N(451507), typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnProv_6);
				this.columnCP_6 = new global::System.Data.DataColumn(A.GMD.N(451520), typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnCP_6);
				this.columnSin_6 = new global::System.Data.DataColumn(A.GMD.N(451529), typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnSin_6);
				this.columnTVQ1_6 = new global::System.Data.DataColumn(A.GMD.N(451540), typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnTVQ1_6);
				this.columnTVQ2_6 = new global::System.Data.DataColumn(A.GMD.N(451553), typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnTVQ2_6);
				this.columnAmt_6 = new global::System.Data.DataColumn(A.GMD.N(451566), typeof(double), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnAmt_6);
				this.columnNm_7 = new global::System.Data.DataColumn(A.GMD.N(451577), typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnNm_7);
				this.columnAddr_7 = new global::System.Data.DataColumn(A.GMD.N(451586), typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnAddr_7);
				this.columnCity_7 = new global::System.Data.DataColumn(A.GMD.N(451599), typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnCity_7);
				this.columnProv_7 = new global::System.Data.DataColumn(A.GMD.N(451612), typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnProv_7);
				this.columnCP_7 = new global::System.Data.DataColumn(A.GMD.N(451625), typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnCP_7);
				this.columnSin_7 = new global::System.Data.DataColumn(A.GMD.N(451634), typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnSin_7);
				this.columnTVQ1_7 = new global::System.Data.DataColumn(A.GMD.N(451645), typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnTVQ1_7);
				this.columnTVQ2_7 = new global::System.Data.DataColumn(A.GMD.N(451658), typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnTVQ2_7);
				this.columnAmt_7 = new global::System.Data.DataColumn(A.GMD.N(451671), typeof(double), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnAmt_7);
				// The TVQ_n columns come after all five groups rather than inside them, so TVQ_3
				// does not sit next to TVQ1_3 and TVQ2_3. Example: 2 leading columns plus 5 groups
				// of 9 give 47 columns before it, so TVQ_3 has ordinal 47 and TVQ_7 ordinal 51.
				this.columnTVQ_3 = new global::System.Data.DataColumn(A.GMD.N(1442202), typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnTVQ_3);
				this.columnTVQ_4 = new global::System.Data.DataColumn(A.GMD.N(1442213), typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnTVQ_4);
				this.columnTVQ_5 = new global::System.Data.DataColumn(A.GMD.N(1442224), typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnTVQ_5);
				this.columnTVQ_6 = new global::System.Data.DataColumn(A.GMD.N(1442235), typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnTVQ_6);
				this.columnTVQ_7 = new global::System.Data.DataColumn(A.GMD.N(1442246), typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnTVQ_7);
				// Length caps on the string columns, set once every column exists. Assigning a
				// longer string to a capped column throws instead of truncating. For example, a
				// 10-character value in Sin_3 (cap 9) or a 3-character value in Prov_3 (cap 2) is
				// rejected, while a 9-character Sin_3 passes.
				this.columnNm_3.MaxLength = 70;
				this.columnAddr_3.MaxLength = 70;
				this.columnCity_3.MaxLength = 30;
				this.columnProv_3.MaxLength = 2;
				this.columnCP_3.MaxLength = 6;
				this.columnSin_3.MaxLength = 9;
				this.columnTVQ1_3.MaxLength = 10;
				this.columnTVQ2_3.MaxLength = 4;
				this.columnNm_4.MaxLength = 70;
				this.columnAddr_4.MaxLength = 70;
				this.columnCity_4.MaxLength = 30;
				this.columnProv_4.MaxLength = 2;
				this.columnCP_4.MaxLength = 6;
				this.columnSin_4.MaxLength = 9;
				this.columnTVQ1_4.MaxLength = 10;
				this.columnTVQ2_4.MaxLength = 4;
				this.columnNm_5.MaxLength = 70;
				this.columnAddr_5.MaxLength = 70;
				this.columnCity_5.MaxLength = 30;
				this.columnProv_5.MaxLength = 2;
				this.columnCP_5.MaxLength = 6;
				this.columnSin_5.MaxLength = 9;
				this.columnTVQ1_5.MaxLength = 10;
				this.columnTVQ2_5.MaxLength = 4;
				this.columnNm_6.MaxLength = 70;
				this.columnAddr_6.MaxLength = 70;
				this.columnCity_6.MaxLength = 30;
				this.columnProv_6.MaxLength = 2;
				this.columnCP_6.MaxLength = 6;
				this.columnSin_6.MaxLength = 9;
				this.columnTVQ1_6.MaxLength = 10;
				this.columnTVQ2_6.MaxLength = 4;
				this.columnNm_7.MaxLength = 70;
				this.columnAddr_7.MaxLength = 70;
				this.columnCity_7.MaxLength = 30;
				this.columnProv_7.MaxLength = 2;
				this.columnCP_7.MaxLength = 6;
				this.columnSin_7.MaxLength = 9;
				this.columnTVQ1_7.MaxLength = 10;
				this.columnTVQ2_7.MaxLength = 4;
				// TVQ_3 to TVQ_7 each allow 16 characters, more than TVQ1 (10) or TVQ2 (4) on
				// their own; each group's caps are otherwise identical across suffixes 3 to 7.
				this.columnTVQ_3.MaxLength = 16;
				this.columnTVQ_4.MaxLength = 16;
				this.columnTVQ_5.MaxLength = 16;
				this.columnTVQ_6.MaxLength = 16;
				this.columnTVQ_7.MaxLength = 16;
			}

			/// <summary>
			/// Returns a detached row that holds the table's columns and their default values. It
			/// is not in Rows until the caller adds it, and it can only be added to this same
			/// table.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode, global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public TaxQCDataRep.TP1086_23_12A_pRow NewTP1086_23_12A_pRow()
			{
				return (TaxQCDataRep.TP1086_23_12A_pRow)base.NewRow();
			}

			/// <summary>
			/// Used by the base table so that every row it creates, including rows loaded from XML,
			/// has the typed row class and the cast in NewTP1086_23_12A_pRow succeeds.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode, global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
			{
				return new TaxQCDataRep.TP1086_23_12A_pRow(builder);
			}

			/// <summary>
			/// Reports the typed row class to the base table, which uses it where it has to create
			/// row arrays of the right element type.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode, global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			protected override global::System.Type GetRowType()
			{
				return typeof(TaxQCDataRep.TP1086_23_12A_pRow);
			}

			/// <summary>
			/// Runs the base handling first, so handlers on the plain RowChanged event see the
			/// change before TP1086_23_12A_pRowChanged handlers do. The typed event is raised only
			/// when it has subscribers, and it wraps the same row and action.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode, global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
			{
				base.OnRowChanged(e);
				if (this.TP1086_23_12A_pRowChanged != null)
				{
					this.TP1086_23_12A_pRowChanged(this, new TaxQCDataRep.TP1086_23_12A_pRowChangeEvent((TaxQCDataRep.TP1086_23_12A_pRow)e.Row, e.Action));
				}
			}

			/// <summary>
			/// Same relay for the notice that comes before a change is applied; typed handlers run
			/// after the handlers on the base RowChanging event.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode, global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
			{
				base.OnRowChanging(e);
				if (this.TP1086_23_12A_pRowChanging != null)
				{
					this.TP1086_23_12A_pRowChanging(this, new TaxQCDataRep.TP1086_23_12A_pRowChangeEvent((TaxQCDataRep.TP1086_23_12A_pRow)e.Row, e.Action));
				}
			}

			/// <summary>
			/// Raised after the row has been deleted, when its current values can no longer be
			/// read; handlers must ask for the original version of a field instead.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode, global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
			{
				base.OnRowDeleted(e);
				if (this.TP1086_23_12A_pRowDeleted != null)
				{
					this.TP1086_23_12A_pRowDeleted(this, new TaxQCDataRep.TP1086_23_12A_pRowChangeEvent((TaxQCDataRep.TP1086_23_12A_pRow)e.Row, e.Action));
				}
			}

			/// <summary>
			/// Relays the notice that comes before deletion; at this point the row's current values
			/// are still readable.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode, global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
			{
				base.OnRowDeleting(e);
				if (this.TP1086_23_12A_pRowDeleting != null)
				{
					this.TP1086_23_12A_pRowDeleting(this, new TaxQCDataRep.TP1086_23_12A_pRowChangeEvent((TaxQCDataRep.TP1086_23_12A_pRow)e.Row, e.Action));
				}
			}

			/// <summary>
			/// Takes the row out of Rows at once instead of marking it Deleted, so no pending
			/// deletion is left for AcceptChanges or a later update to act on.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode, global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public void RemoveTP1086_23_12A_pRow(TaxQCDataRep.TP1086_23_12A_pRow row)
			{
				base.Rows.Remove(row);
			}

			/// <summary>
			/// Describes the table for XML serialization and ensures the data set's schema is in
			/// xs. The returned type is a sequence of two lax wildcards plus two fixed-value
			/// attributes: the first wildcard is optional and unbounded, and the second is
			/// required. Lax processing checks an element only where a schema in xs covers its
			/// namespace.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode, global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs)
			{
				global::System.Xml.Schema.XmlSchemaComplexType xmlSchemaComplexType = new global::System.Xml.Schema.XmlSchemaComplexType();
				global::System.Xml.Schema.XmlSchemaSequence xmlSchemaSequence = new global::System.Xml.Schema.XmlSchemaSequence();
				// A fresh data set is built on every call, only to read its Namespace and its
				// serializable schema.
				TaxQCDataRep taxQCDataRep = new TaxQCDataRep();
				global::System.Xml.Schema.XmlSchemaAny xmlSchemaAny = new global::System.Xml.Schema.XmlSchemaAny();
				xmlSchemaAny.Namespace = A.GMD.N(412940);
				xmlSchemaAny.MinOccurs = 0m;
				// Decimal.MaxValue is how XmlSchemaParticle represents an unbounded maxOccurs.
				xmlSchemaAny.MaxOccurs = global::System.Decimal.MaxValue;
				xmlSchemaAny.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
				xmlSchemaSequence.Items.Add(xmlSchemaAny);
				global::System.Xml.Schema.XmlSchemaAny xmlSchemaAny2 = new global::System.Xml.Schema.XmlSchemaAny();
				xmlSchemaAny2.Namespace = A.GMD.N(413005);
				// This wildcard keeps the default MaxOccurs of 1, so together with MinOccurs 1
				// exactly one matching element is expected.
				xmlSchemaAny2.MinOccurs = 1m;
				xmlSchemaAny2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
				xmlSchemaSequence.Items.Add(xmlSchemaAny2);
				global::System.Xml.Schema.XmlSchemaAttribute xmlSchemaAttribute = new global::System.Xml.Schema.XmlSchemaAttribute();
				xmlSchemaAttribute.Name = A.GMD.N(413088);
				// The first attribute's fixed value is the Namespace of the freshly built data
				// set, so it matches whatever namespace that data set carries.
				xmlSchemaAttribute.FixedValue = taxQCDataRep.Namespace;
				xmlSchemaComplexType.Attributes.Add(xmlSchemaAttribute);
				global::System.Xml.Schema.XmlSchemaAttribute xmlSchemaAttribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
				xmlSchemaAttribute2.Name = A.GMD.N(413107);
				xmlSchemaAttribute2.FixedValue = A.GMD.N(451922);
				xmlSchemaComplexType.Attributes.Add(xmlSchemaAttribute2);
				xmlSchemaComplexType.Particle = xmlSchemaSequence;
				global::System.Xml.Schema.XmlSchema schemaSerializable = taxQCDataRep.GetSchemaSerializable();
				// A comparison is needed only when xs already holds a schema for the same target
				// namespace; otherwise the schema is simply added at the end.
				if (xs.Contains(schemaSerializable.TargetNamespace))
				{
					System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
					System.IO.MemoryStream memoryStream2 = new System.IO.MemoryStream();
					try
					{
						// The data set's schema is written once into memoryStream, and each
						// candidate schema in turn into memoryStream2, so the two can be compared
						// as bytes.
						schemaSerializable.Write(memoryStream);
						global::System.Collections.IEnumerator enumerator = xs.Schemas(schemaSerializable.TargetNamespace).GetEnumerator();
						while (enumerator.MoveNext())
						{
							global::System.Xml.Schema.XmlSchema xmlSchema = (global::System.Xml.Schema.XmlSchema)enumerator.Current;
							// Emptying the second stream before each write keeps bytes from an
							// earlier, longer candidate out of this comparison.
							memoryStream2.SetLength(0L);
							xmlSchema.Write(memoryStream2);
							// Streams of different length are skipped without reading. Write
							// leaves each stream positioned at its end, which is why both are
							// rewound before the byte reads.
							if (memoryStream.Length == memoryStream2.Length)
							{
								memoryStream.Position = 0L;
								memoryStream2.Position = 0L;
								// Each step reads one byte from each stream, and the loop stops
								// when the first stream reaches its end or a pair differs. If the
								// loop ends with the first stream at its end, the candidate counts
								// as already present. The complex type is then returned without
								// adding anything, which keeps repeated calls from putting the
								// same schema into xs twice.
								for (; (memoryStream.Position != memoryStream.Length) && (memoryStream.ReadByte() == memoryStream2.ReadByte()); )
								{
								}
								if (memoryStream.Position == memoryStream.Length)
								{
									return xmlSchemaComplexType;
								}
							}
						}
					}
					finally
					{
						// Also runs on the early return, so both buffers are closed on every path
						// out of the comparison.
						if (memoryStream != null)
						{
							memoryStream.Close();
						}
						if (memoryStream2 != null)
						{
							memoryStream2.Close();
						}
					}
				}
				// Reached when no candidate matched or none existed; xs may then hold more than
				// one schema for the same target namespace.
				xs.Add(schemaSerializable);
				return xmlSchemaComplexType;
			}
		}
		[global::System.Serializable]
		[global::System.Xml.Serialization.XmlSchemaProvider("GetTypedTableSchema")]
		public partial class TP128DataTable : TypedTable<TaxQCDataRep.TP128Row>
		{
			/// <summary>
			/// Backing fields for the table's columns, each returned by the matching Column
			/// property. A field is null until a column object is assigned to it, and its property
			/// then returns null too.
			/// </summary>
			private global::System.Data.DataColumn columnSIN;
			private global::System.Data.DataColumn columnSeq;
			private global::System.Data.DataColumn columnL16_1;
			private global::System.Data.DataColumn columnL16_2;
			private global::System.Data.DataColumn columnL16_3;
			private global::System.Data.DataColumn columnL18_1;
			private global::System.Data.DataColumn columnL18_2;
			private global::System.Data.DataColumn columnL20;
			private global::System.Data.DataColumn columnL32;
			private global::System.Data.DataColumn columnL33;
			private global::System.Data.DataColumn columnL34;
			private global::System.Data.DataColumn columnL36;
			private global::System.Data.DataColumn columnL38;
			/// <summary>
			/// Four groups, P1 to P4, each with the same five fields: FName, LName, Sin, Addr and
			/// Perc.
			/// </summary>
			private global::System.Data.DataColumn columnP1FName;
			private global::System.Data.DataColumn columnP1LName;
			private global::System.Data.DataColumn columnP1Sin;
			private global::System.Data.DataColumn columnP1Addr;
			private global::System.Data.DataColumn columnP1Perc;
			private global::System.Data.DataColumn columnP2FName;
			private global::System.Data.DataColumn columnP2LName;
			private global::System.Data.DataColumn columnP2Sin;
			private global::System.Data.DataColumn columnP2Addr;
			private global::System.Data.DataColumn columnP2Perc;
			private global::System.Data.DataColumn columnP3FName;
			private global::System.Data.DataColumn columnP3LName;
			private global::System.Data.DataColumn columnP3Sin;
			private global::System.Data.DataColumn columnP3Addr;
			private global::System.Data.DataColumn columnP3Perc;
			private global::System.Data.DataColumn columnP4FName;
			private global::System.Data.DataColumn columnP4LName;
			private global::System.Data.DataColumn columnP4Sin;
			private global::System.Data.DataColumn columnP4Addr;
			private global::System.Data.DataColumn columnP4Perc;
			private global::System.Data.DataColumn columnL110;
			private global::System.Data.DataColumn columnL200;
			private global::System.Data.DataColumn columnL210;
			private global::System.Data.DataColumn columnL212;
			private global::System.Data.DataColumn columnL214;
			private global::System.Data.DataColumn columnL216;
			private global::System.Data.DataColumn columnL228;
			private global::System.Data.DataColumn columnL230;
			private global::System.Data.DataColumn columnL234;
			private global::System.Data.DataColumn columnL238;
			private global::System.Data.DataColumn columnL246_2;
			private global::System.Data.DataColumn columnL246;
			private global::System.Data.DataColumn columnL246_1;
			private global::System.Data.DataColumn columnL246_T;
			private global::System.Data.DataColumn columnL246_T_1;
			private global::System.Data.DataColumn columnL250;
			private global::System.Data.DataColumn columnL300;
			private global::System.Data.DataColumn columnL310;
			private global::System.Data.DataColumn columnL312;
			private global::System.Data.DataColumn columnL314;
			private global::System.Data.DataColumn columnL316;
			private global::System.Data.DataColumn columnL328;
			private global::System.Data.DataColumn columnL330;
			private global::System.Data.DataColumn columnL334;
			private global::System.Data.DataColumn columnL338;
			private global::System.Data.DataColumn columnL346;
			private global::System.Data.DataColumn columnL346_1;
			private global::System.Data.DataColumn columnL346_T;
			private global::System.Data.DataColumn columnL350;
			private global::System.Data.DataColumn columnL370;
			private global::System.Data.DataColumn columnL371;
			private global::System.Data.DataColumn columnL372;
			private global::System.Data.DataColumn columnL373;
			private global::System.Data.DataColumn columnL373_1;
			private global::System.Data.DataColumn columnL374;
			private global::System.Data.DataColumn columnL375;
			private global::System.Data.DataColumn columnL376;
			private global::System.Data.DataColumn columnL377;
			private global::System.Data.DataColumn columnL378;
			private global::System.Data.DataColumn columnL380;
			/// <summary>
			/// The A fields come in groups of six that share a leading number: A11 to A16 through
			/// A91 to A96, then A101 to A106. A6_7Ov and A9Over sit between the A9 and A10 groups.
			/// </summary>
			private global::System.Data.DataColumn columnA11;
			private global::System.Data.DataColumn columnA12;
			private global::System.Data.DataColumn columnA13;
			private global::System.Data.DataColumn columnA14;
			private global::System.Data.DataColumn columnA15;
			private global::System.Data.DataColumn columnA16;
			private global::System.Data.DataColumn columnA21;
			private global::System.Data.DataColumn columnA22;
			private global::System.Data.DataColumn columnA23;
			private global::System.Data.DataColumn columnA24;
			private global::System.Data.DataColumn columnA25;
			private global::System.Data.DataColumn columnA26;
			private global::System.Data.DataColumn columnA31;
			private global::System.Data.DataColumn columnA32;
			private global::System.Data.DataColumn columnA33;
			private global::System.Data.DataColumn columnA34;
			private global::System.Data.DataColumn columnA35;
			private global::System.Data.DataColumn columnA36;
			private global::System.Data.DataColumn columnA41;
			private global::System.Data.DataColumn columnA42;
			private global::System.Data.DataColumn columnA43;
			private global::System.Data.DataColumn columnA44;
			private global::System.Data.DataColumn columnA45;
			private global::System.Data.DataColumn columnA46;
			private global::System.Data.DataColumn columnA51;
			private global::System.Data.DataColumn columnA52;
			private global::System.Data.DataColumn columnA53;
			private global::System.Data.DataColumn columnA54;
			private global::System.Data.DataColumn columnA55;
			private global::System.Data.DataColumn columnA56;
			private global::System.Data.DataColumn columnA61;
			private global::System.Data.DataColumn columnA62;
			private global::System.Data.DataColumn columnA63;
			private global::System.Data.DataColumn columnA64;
			private global::System.Data.DataColumn columnA65;
			private global::System.Data.DataColumn columnA66;
			private global::System.Data.DataColumn columnA71;
			private global::System.Data.DataColumn columnA72;
			private global::System.Data.DataColumn columnA73;
			private global::System.Data.DataColumn columnA74;
			private global::System.Data.DataColumn columnA75;
			private global::System.Data.DataColumn columnA76;
			private global::System.Data.DataColumn columnA81;
			private global::System.Data.DataColumn columnA82;
			private global::System.Data.DataColumn columnA83;
			private global::System.Data.DataColumn columnA84;
			private global::System.Data.DataColumn columnA85;
			private global::System.Data.DataColumn columnA86;
			private global::System.Data.DataColumn columnA91;
			private global::System.Data.DataColumn columnA92;
			private global::System.Data.DataColumn columnA93;
			private global::System.Data.DataColumn columnA94;
			private global::System.Data.DataColumn columnA95;
			private global::System.Data.DataColumn columnA96;
			private global::System.Data.DataColumn columnA6_7Ov;
			private global::System.Data.DataColumn columnA9Over;
			private global::System.Data.DataColumn columnA101;
			private global::System.Data.DataColumn columnA102;
			private global::System.Data.DataColumn columnA103;
			private global::System.Data.DataColumn columnA104;
			private global::System.Data.DataColumn columnA105;
			private global::System.Data.DataColumn columnA106;
			private global::System.Data.DataColumn columnL500;
			private global::System.Data.DataColumn columnL600;
			/// <summary>
			/// The four row events share the TP128RowChangeEvent argument type carrying the typed row and its
			/// action.
			/// </summary>
			private TaxQCDataRep.TP128RowChangeEventHandler TP128RowChanging;
			private TaxQCDataRep.TP128RowChangeEventHandler TP128RowChanged;
			private TaxQCDataRep.TP128RowChangeEventHandler TP128RowDeleting;
			private TaxQCDataRep.TP128RowChangeEventHandler TP128RowDeleted;
			/// <summary>
			/// Sets the table name before the columns are built. BeginInit and EndInit bracket InitClass,
			/// so initialization of the new columns completes together in EndInit.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode, global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public TP128DataTable()
			{
				this.TableName = A.GMD.N(25538);
				this.BeginInit();
				this.InitClass();
				this.EndInit();
			}

			/// <summary>
			/// Builds a table that copies naming and culture settings from another DataTable; no
			/// columns or rows are copied here. The source table must belong to a DataSet, because
			/// that DataSet's settings are read on every path.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode, global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			internal TP128DataTable(global::System.Data.DataTable table)
			{
				this.TableName = table.TableName;
				// CaseSensitive, Locale and Namespace are assigned only when the source table
				// differs from its DataSet. A matching setting is left unassigned, so the new
				// table takes it from the DataSet it is placed in.
				if (table.CaseSensitive != table.DataSet.CaseSensitive)
				{
					this.CaseSensitive = table.CaseSensitive;
				}
				// Locales are compared by their ToString names, so two cultures with the same name
				// count as equal.
				if (table.Locale.ToString() != table.DataSet.Locale.ToString())
				{
					this.Locale = table.Locale;
				}
				if (table.Namespace != table.DataSet.Namespace)
				{
					this.Namespace = table.Namespace;
				}
				// Prefix and MinimumCapacity are copied whatever their values.
				this.Prefix = table.Prefix;
				this.MinimumCapacity = table.MinimumCapacity;
			}

			/// <summary>
			/// Runs on deserialization. The base restores the columns from the stream and InitVars runs
			/// afterwards, so the typed column fields refer to those restored columns.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode, global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			protected TP128DataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
			{
				this.InitVars();
			}

			/// <summary>
			/// Exposes the column object itself, for example for row[SINColumn] lookups, which skip
			/// matching the column by name.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode, global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public global::System.Data.DataColumn SINColumn
			{
				get
				{
					return this.columnSIN;
				}
			}

			/// <summary>
			/// Same pattern as SINColumn; each accessor below only returns its backing field and
			/// computes nothing.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode, global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public global::System.Data.DataColumn SeqColumn
			{
				get
				{
					return this.columnSeq;
				}
			}

			/// <summary>
			/// L16_1 to L16_3 and L18_1 and L18_2 follow the same read-only pattern. None of these
			/// properties has a setter, so the table's columns are changed through its Columns
			/// collection, not through them.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode, global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public global::System.Data.DataColumn L16_1Column
			{
				get
				{
					return this.columnL16_1;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode, global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public global::System.Data.DataColumn L16_2Column
			{
				get
				{
					return this.columnL16_2;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode, global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public global::System.Data.DataColumn L16_3Column
			{
				get
				{
					return this.columnL16_3;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode, global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public global::System.Data.DataColumn L18_1Column
			{
				get
				{
					return this.columnL18_1;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode, global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public global::System.Data.DataColumn L18_2Column
			{
				get
				{
					return this.columnL18_2;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode, global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public global::System.Data.DataColumn L20Column
			{
				get
				{
					return this.columnL20;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode, global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public global::System.Data.DataColumn L32Column
			{
				get
				{
					return this.columnL32;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode, global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public global::System.Data.DataColumn L33Column
			{
				get
				{
					return this.columnL33;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode, global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public global::System.Data.DataColumn L34Column
			{
				get
				{
					return this.columnL34;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode, global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public global::System.Data.DataColumn L36Column
			{
				get
				{
					return this.columnL36;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode, global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public global::System.Data.DataColumn L38Column
			{
				get
				{
					return this.columnL38;
				}
			}

			/// <summary>
			/// P1FNameColumn opens the P1 accessors; like the others, it returns its field as it
			/// stands, null included.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode, global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public global::System.Data.DataColumn P1FNameColumn
			{
				get
				{
					return this.columnP1FName;
				}
			}
		}
	}
}
