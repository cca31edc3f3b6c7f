using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Runtime.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization;
namespace ZenleRex.TaxEngine2018
{
	public partial class TaxDataRep : DataSet {		
		public partial class UserT5006DataTable : TypedTable<UserT5006Row> {
			
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public event UserT5006RowChangeEventHandler UserT5006RowDeletingEvent
            {
                add
                {
                    this.UserT5006RowDeleting += value;
                }
                remove
                {
                    this.UserT5006RowDeleting -= value;
                }
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public event UserT5006RowChangeEventHandler UserT5006RowDeletedEvent
            {
                add
                {
                    this.UserT5006RowDeleted += value;
                }
                remove
                {
                    this.UserT5006RowDeleted -= value;
                }
            }

            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public void AddUserT5006Row(UserT5006Row row)
            {
                this.Rows.Add(row);
            }
            
            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public UserT5006Row AddUserT5006Row(int SIN, int Seq, string Desc, int Line9, double Line10, double Line11, double Line11_1)
            {
                UserT5006Row row = ((UserT5006Row)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        SIN,
                        Seq,
                        Desc,
                        Line9,
                        Line10,
                        Line11,
                        Line11_1};
                row.ItemArray = columnValuesArray;
                this.Rows.Add(row);
                return row;
            }
            
            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public override DataTable Clone()
            {
                UserT5006DataTable cln = ((UserT5006DataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override DataTable CreateInstance()
            {
                return new UserT5006DataTable();
            }

			[DebuggerNonUserCode()]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			internal void InitVars()
			{
				this.columnSIN = base.Columns[global::A.GMD.N(0x1D97)];
				this.columnSeq = base.Columns[global::A.GMD.N(0x1612)];
				this.columnDesc = base.Columns[global::A.GMD.N(0x7E7)];
				this.columnLine9 = base.Columns[global::A.GMD.N(0x1E2E)];
				this.columnLine10 = base.Columns[global::A.GMD.N(0x15A5)];
				this.columnLine11 = base.Columns[global::A.GMD.N(0x10DC)];
				this.columnLine11_1 = base.Columns[global::A.GMD.N(0x3238)];
			}

			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCode()]
			private void InitClass()
			{
				this.columnSIN = new DataColumn(global::A.GMD.N(0x1D97), typeof(int), null, MappingType.Element);
				base.Columns.Add(this.columnSIN);
				this.columnSeq = new DataColumn(global::A.GMD.N(0x1612), typeof(int), null, MappingType.Element);
				base.Columns.Add(this.columnSeq);
				this.columnDesc = new DataColumn(global::A.GMD.N(0x7E7), typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnDesc);
				this.columnLine9 = new DataColumn(global::A.GMD.N(0x1E2E), typeof(int), null, MappingType.Element);
				base.Columns.Add(this.columnLine9);
				this.columnLine10 = new DataColumn(global::A.GMD.N(0x15A5), typeof(double), null, MappingType.Element);
				base.Columns.Add(this.columnLine10);
				this.columnLine11 = new DataColumn(global::A.GMD.N(0x10DC), typeof(double), null, MappingType.Element);
				base.Columns.Add(this.columnLine11);
				this.columnLine11_1 = new DataColumn(global::A.GMD.N(0x3238), typeof(double), null, MappingType.Element);
				base.Columns.Add(this.columnLine11_1);
				this.columnDesc.MaxLength = 0x80;
			}

            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public UserT5006Row NewUserT5006Row()
            {
                return ((UserT5006Row)(this.NewRow()));
            }

            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new UserT5006Row(builder);
            }

            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override System.Type GetRowType()
            {
                return typeof(UserT5006Row);
            }
        
            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override void OnRowChanged(DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                if ((this.UserT5006RowChanged != null))
                {
                    this.UserT5006RowChanged(this, new UserT5006RowChangeEvent(((UserT5006Row)(e.Row)), e.Action));
                }
            }
            
            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override void OnRowChanging(DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                if ((this.UserT5006RowChanging != null))
                {
                    this.UserT5006RowChanging(this, new UserT5006RowChangeEvent(((UserT5006Row)(e.Row)), e.Action));
                }
            }
            
            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override void OnRowDeleted(DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                if ((this.UserT5006RowDeleted != null))
                {
                    this.UserT5006RowDeleted(this, new UserT5006RowChangeEvent(((UserT5006Row)(e.Row)), e.Action));
                }
            }
            
            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override void OnRowDeleting(DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                if ((this.UserT5006RowDeleting != null))
                {
                    this.UserT5006RowDeleting(this, new UserT5006RowChangeEvent(((UserT5006Row)(e.Row)), e.Action));
                }
            }

            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public void RemoveUserT5006Row(UserT5006Row row)
            {
                this.Rows.Remove(row);
            }
            
            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs)
            {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                TaxDataRep ds = new TaxDataRep();
                XmlSchemaAny any1 = new XmlSchemaAny();
                any1.Namespace = global::A.GMD.N(0x64D0C);
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                XmlSchemaAny any2 = new XmlSchemaAny();
                any2.Namespace = global::A.GMD.N(0x64D4D);
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
                attribute1.Name = global::A.GMD.N(0x64DA0);
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
                attribute2.Name = global::A.GMD.N(0x64DB3);
                attribute2.FixedValue = global::A.GMD.N(0x71161);
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace))
                {
                    MemoryStream s1 = new MemoryStream();
                    MemoryStream s2 = new MemoryStream();
                    try
                    {
                        dsSchema.Write(s1);
                        System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator();
                        while (schemas.MoveNext())
                        {
                            XmlSchema schema = ((XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length))
                            {
                                s1.Position = 0;
                                s2.Position = 0;
                                int b;
                                do
                                {
                                    if ((s1.Position == s1.Length))
                                    {
                                        break;
                                    }
                                    b = s1.ReadByte();
                                }
                                while ((b == s2.ReadByte()));
                                if ((s1.Position == s1.Length))
                                {
                                    return type;
                                }
                            }
                        }
                    }
                    finally
                    {
                        if ((s1 != null))
                        {
                            s1.Close();
                        }
                        if ((s2 != null))
                        {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
	}

		[global::System.Serializable()]
		[XmlSchemaProvider("GetTypedTableSchema")]
		public partial class UserT5007DataTable : TypedTable<UserT5007Row> {
			
			private DataColumn columnSIN;
			
			private DataColumn columnSeq;
			
			private DataColumn columnDesc;
			
			private DataColumn columnTaxYear;
			
			private DataColumn columnLine10;
			
			private DataColumn columnLine11;
			
			private DataColumn columnIsInd;

			private UserT5007RowChangeEventHandler UserT5007RowChanging;

			private UserT5007RowChangeEventHandler UserT5007RowChanged;

			private UserT5007RowChangeEventHandler UserT5007RowDeleting;

			private UserT5007RowChangeEventHandler UserT5007RowDeleted;

            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public UserT5007DataTable()
            {
                this.TableName = global::A.GMD.N(0x10C9);
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [DebuggerNonUserCode()]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			internal UserT5007DataTable(DataTable table) {
				this.TableName = table.TableName;
				if ((table.CaseSensitive != table.DataSet.CaseSensitive))
				{
					this.CaseSensitive = table.CaseSensitive;
				}
				if ((table.Locale.ToString() != table.DataSet.Locale.ToString()))
				{
					this.Locale = table.Locale;
				}
				if ((table.Namespace != table.DataSet.Namespace))
				{
					this.Namespace = table.Namespace;
				}
				this.Prefix = table.Prefix;
				this.MinimumCapacity = table.MinimumCapacity;
			}

            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected UserT5007DataTable(SerializationInfo info, StreamingContext context) : 
                    base(info, context)
            {
                this.InitVars();
            }

            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public DataColumn SINColumn
            {
                get
                {
                    return this.columnSIN;
                }
            }
            
            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public DataColumn SeqColumn
            {
                get
                {
                    return this.columnSeq;
                }
            }
            
            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public DataColumn DescColumn
            {
                get
                {
                    return this.columnDesc;
                }
            }
            
            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public DataColumn TaxYearColumn
            {
                get
                {
                    return this.columnTaxYear;
                }
            }
            
            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public DataColumn Line10Column
            {
                get
                {
                    return this.columnLine10;
                }
            }
            
            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public DataColumn Line11Column
            {
                get
                {
                    return this.columnLine11;
                }
            }
            
            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public DataColumn IsIndColumn
            {
                get
                {
                    return this.columnIsInd;
                }
            }
            
            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [Browsable(false)]
            public int Count
            {
                get
                {
                    return this.Rows.Count;
                }
            }
            
            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public UserT5007Row this[int index]
            {
                get
                {
                    return ((UserT5007Row)(this.Rows[index]));
                }
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public event UserT5007RowChangeEventHandler UserT5007RowChangingEvent
            {
                add
                {
                    this.UserT5007RowChanging += value;
                }
                remove
                {
                    this.UserT5007RowChanging -= value;
                }
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public event UserT5007RowChangeEventHandler UserT5007RowChangedEvent
            {
                add
                {
                    this.UserT5007RowChanged += value;
                }
                remove
                {
                    this.UserT5007RowChanged -= value;
                }
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public event UserT5007RowChangeEventHandler UserT5007RowDeletingEvent
            {
                add
                {
                    this.UserT5007RowDeleting += value;
                }
                remove
                {
                    this.UserT5007RowDeleting -= value;
                }
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public event UserT5007RowChangeEventHandler UserT5007RowDeletedEvent
            {
                add
                {
                    this.UserT5007RowDeleted += value;
                }
                remove
                {
                    this.UserT5007RowDeleted -= value;
                }
            }

            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public void AddUserT5007Row(UserT5007Row row)
            {
                this.Rows.Add(row);
            }
            
            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public UserT5007Row AddUserT5007Row(int SIN, int Seq, string Desc, string TaxYear, double Line10, double Line11, string IsInd)
            {
                UserT5007Row row = ((UserT5007Row)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        SIN,
                        Seq,
                        Desc,
                        TaxYear,
                        Line10,
                        Line11,
                        IsInd};
                row.ItemArray = columnValuesArray;
                this.Rows.Add(row);
                return row;
            }
            
            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public override DataTable Clone()
            {
                UserT5007DataTable cln = ((UserT5007DataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override DataTable CreateInstance()
            {
                return new UserT5007DataTable();
            }

            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            internal void InitVars()
            {
                this.columnSIN = base.Columns[global::A.GMD.N(0x1D97)];
                this.columnSeq = base.Columns[global::A.GMD.N(0x1612)];
                this.columnDesc = base.Columns[global::A.GMD.N(0x7E7)];
                this.columnTaxYear = base.Columns[global::A.GMD.N(0x66A5A)];
                this.columnLine10 = base.Columns[global::A.GMD.N(0x15A5)];
                this.columnLine11 = base.Columns[global::A.GMD.N(0x10DC)];
                this.columnIsInd = base.Columns[global::A.GMD.N(0x372C)];
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [DebuggerNonUserCode()]
            private void InitClass()
            {
                this.columnSIN = new DataColumn(global::A.GMD.N(0x1D97), typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnSIN);
                this.columnSeq = new DataColumn(global::A.GMD.N(0x1612), typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnSeq);
                this.columnDesc = new DataColumn(global::A.GMD.N(0x7E7), typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnDesc);
                this.columnTaxYear = new DataColumn(global::A.GMD.N(0x66A5A), typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnTaxYear);
                this.columnLine10 = new DataColumn(global::A.GMD.N(0x15A5), typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnLine10);
                this.columnLine11 = new DataColumn(global::A.GMD.N(0x10DC), typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnLine11);
                this.columnIsInd = new DataColumn(global::A.GMD.N(0x372C), typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnIsInd);
                this.columnDesc.MaxLength = 0x80;
                this.columnTaxYear.MaxLength = 5;
                this.columnIsInd.MaxLength = 5;
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [DebuggerNonUserCode()]
            public UserT5007Row NewUserT5007Row()
            {
                return ((UserT5007Row)(this.NewRow()));
            }

            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new UserT5007Row(builder);
            }

            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override System.Type GetRowType()
            {
                return typeof(UserT5007Row);
            }
            
            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override void OnRowChanged(DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                if ((this.UserT5007RowChanged != null))
                {
                    this.UserT5007RowChanged(this, new UserT5007RowChangeEvent(((UserT5007Row)(e.Row)), e.Action));
                }
            }
            
            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override void OnRowChanging(DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                if ((this.UserT5007RowChanging != null))
                {
                    this.UserT5007RowChanging(this, new UserT5007RowChangeEvent(((UserT5007Row)(e.Row)), e.Action));
                }
            }
            
            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override void OnRowDeleted(DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                if ((this.UserT5007RowDeleted != null))
                {
                    this.UserT5007RowDeleted(this, new UserT5007RowChangeEvent(((UserT5007Row)(e.Row)), e.Action));
                }
            }
            
            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override void OnRowDeleting(DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                if ((this.UserT5007RowDeleting != null))
                {
                    this.UserT5007RowDeleting(this, new UserT5007RowChangeEvent(((UserT5007Row)(e.Row)), e.Action));
                }
            }

            [DebuggerNonUserCode()]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public void RemoveUserT5007Row(UserT5007Row row)
            {
                this.Rows.Remove(row);
            }
        }
	}
}
