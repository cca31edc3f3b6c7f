using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace ZenleRex.TaxEngine2018
{
	public partial class TaxDataRep : DataSet
	{
		public partial class UserSchedule11DataTable : TypedTable<UserSchedule11Row>
		{
			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			internal UserSchedule11DataTable(DataTable table)
			{
				TableName = table.TableName;
				if (table.CaseSensitive != table.DataSet.CaseSensitive)
				{
					CaseSensitive = table.CaseSensitive;
				}
				if (table.Locale.ToString() != table.DataSet.Locale.ToString())
				{
					Locale = table.Locale;
				}
				if (table.Namespace != table.DataSet.Namespace)
				{
					Namespace = table.Namespace;
				}
				Prefix = table.Prefix;
				MinimumCapacity = table.MinimumCapacity;
			}

			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCode]
			[Browsable(false)]
			public int Count
			{
				get
				{
					return Rows.Count;
				}
			}

			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCode]
			public DataColumn SINColumn
			{
				get
				{
					return columnSIN;
				}
			}

			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCode]
			public DataColumn Line1Column
			{
				get
				{
					return columnLine1;
				}
			}

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public DataColumn Line2Column
			{
				get
				{
					return columnLine2;
				}
			}

			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCode]
			public DataColumn Line2_1Column
			{
				get
				{
					return columnLine2_1;
				}
			}

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public DataColumn Line2_2Column
			{
				get
				{
					return columnLine2_2;
				}
			}

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public DataColumn Line2_3Column
			{
				get
				{
					return columnLine2_3;
				}
			}

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public DataColumn Line3Column
			{
				get
				{
					return columnLine3;
				}
			}

			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCode]
			public DataColumn Line3_1Column
			{
				get
				{
					return columnLine3_1;
				}
			}

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public DataColumn Line3_2Column
			{
				get
				{
					return columnLine3_2;
				}
			}

			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCode]
			public DataColumn Line3_3Column
			{
				get
				{
					return columnLine3_3;
				}
			}

			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCode]
			public DataColumn Line3_4Column
			{
				get
				{
					return columnLine3_4;
				}
			}

			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCode]
			public DataColumn Line4Column
			{
				get
				{
					return columnLine4;
				}
			}

			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCode]
			public DataColumn Line6_1Column
			{
				get
				{
					return columnLine6_1;
				}
			}

			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCode]
			public DataColumn Line6_2Column
			{
				get
				{
					return columnLine6_2;
				}
			}

			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCode]
			public DataColumn Line6_3Column
			{
				get
				{
					return columnLine6_3;
				}
			}

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public DataColumn Line6_4Column
			{
				get
				{
					return columnLine6_4;
				}
			}

			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCode]
			public DataColumn Line5Column
			{
				get
				{
					return columnLine5;
				}
			}

			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCode]
			public DataColumn Line6Column
			{
				get
				{
					return columnLine6;
				}
			}

			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCode]
			public DataColumn Line7Column
			{
				get
				{
					return columnLine7;
				}
			}

			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCode]
			public DataColumn Line8Column
			{
				get
				{
					return columnLine8;
				}
			}

			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCode]
			public DataColumn Line9Column
			{
				get
				{
					return columnLine9;
				}
			}

			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCode]
			public DataColumn Line10Column
			{
				get
				{
					return columnLine10;
				}
			}

			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCode]
			public DataColumn Line11Column
			{
				get
				{
					return columnLine11;
				}
			}

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public DataColumn Line12Column
			{
				get
				{
					return columnLine12;
				}
			}

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public DataColumn Line13Column
			{
				get
				{
					return columnLine13;
				}
			}

			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCode]
			public DataColumn Line14Column
			{
				get
				{
					return columnLine14;
				}
			}

			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCode]
			public DataColumn Line15Column
			{
				get
				{
					return columnLine15;
				}
			}

			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCode]
			public DataColumn Line16Column
			{
				get
				{
					return columnLine16;
				}
			}

			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCode]
			public DataColumn Line17Column
			{
				get
				{
					return columnLine17;
				}
			}

			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCode]
			public DataColumn Line18Column
			{
				get
				{
					return columnLine18;
				}
			}

			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCode]
			public DataColumn Line19Column
			{
				get
				{
					return columnLine19;
				}
			}

			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCode]
			public DataColumn Line20Column
			{
				get
				{
					return columnLine20;
				}
			}

			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCode]
			public DataColumn Line21Column
			{
				get
				{
					return columnLine21;
				}
			}

			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCode]
			public DataColumn Line24_1Column
			{
				get
				{
					return columnLine24_1;
				}
			}

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public DataColumn Line22Column
			{
				get
				{
					return columnLine22;
				}
			}

			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCode]
			public DataColumn Line23Column
			{
				get
				{
					return columnLine23;
				}
			}

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public DataColumn Line24Column
			{
				get
				{
					return columnLine24;
				}
			}

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public DataColumn Line25Column
			{
				get
				{
					return columnLine25;
				}
			}

			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCode]
			public DataColumn L345Column
			{
				get
				{
					return columnL345;
				}
			}

			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCode]
			public UserSchedule11Row this[int index]
			{
				get
				{
					return (UserSchedule11Row)Rows[index];
				}
			}

			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public event UserSchedule11RowChangeEventHandler Schedule11RowChanging
			{
				add
				{
					UserSchedule11RowChanging += value;
				}
				remove
				{
					UserSchedule11RowChanging -= value;
				}
			}

			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public event UserSchedule11RowChangeEventHandler Schedule11RowChanged
			{
				add
				{
					UserSchedule11RowChanged += value;
				}
				remove
				{
					UserSchedule11RowChanged -= value;
				}
			}

			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public event UserSchedule11RowChangeEventHandler Schedule11RowDeleting
			{
				add
				{
					UserSchedule11RowDeleting += value;
				}
				remove
				{
					UserSchedule11RowDeleting -= value;
				}
			}

			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public event UserSchedule11RowChangeEventHandler Schedule11RowDeleted
			{
				add
				{
					UserSchedule11RowDeleted += value;
				}
				remove
				{
					UserSchedule11RowDeleted -= value;
				}
			}

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			protected UserSchedule11DataTable(SerializationInfo info, StreamingContext context)
				: base(info, context)
			{
				InitVars();
			}

			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCode]
			public void AddUserSchedule11Row(UserSchedule11Row row)
			{
				this.Rows.Add(row);
			}

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public UserSchedule11Row AddUserSchedule11Row(int SIN, double Line1, double Line2, double Line2_1, double Line2_2, double Line2_3, double Line3, int Line3_1, int Line3_2, int Line3_3, int Line3_4, double Line4, int Line6_1, int Line6_2, int Line6_3, int Line6_4, double Line5, double Line6, double Line7, double Line8, double Line9, double Line10, double Line11, double Line12, double Line13, double Line14, double Line15, double Line16, double Line17, double Line18, double Line19, double Line20, double Line21, string Line24_1, double Line22, double Line23, double Line24, double Line25, string L345)
			{
				UserSchedule11Row nCK = (UserSchedule11Row)this.NewRow();
				object[] itemArray = new object[]
				{
					SIN,
					Line1,
					Line2,
					Line2_1,
					Line2_2,
					Line2_3,
					Line3,
					Line3_1,
					Line3_2,
					Line3_3,
					Line3_4,
					Line4,
					Line6_1,
					Line6_2,
					Line6_3,
					Line6_4,
					Line5,
					Line6,
					Line7,
					Line8,
					Line9,
					Line10,
					Line11,
					Line12,
					Line13,
					Line14,
					Line15,
					Line16,
					Line17,
					Line18,
					Line19,
					Line20,
					Line21,
					Line24_1,
					Line22,
					Line23,
					Line24,
					Line25,
					L345
				};
				nCK.ItemArray = itemArray;
				this.Rows.Add(nCK);
				return nCK;
			}

			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCode]
			public override DataTable Clone()
			{
				UserSchedule11DataTable userSchedule11DataTable = (UserSchedule11DataTable)base.Clone();
				userSchedule11DataTable.InitVars();
				return userSchedule11DataTable;
			}

			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCode]
			protected override DataTable CreateInstance()
			{
				return new UserSchedule11DataTable();
			}

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			internal void InitVars()
			{
				columnSIN = base.Columns[global::A.GMD.N(7575)];
				columnLine1 = base.Columns[global::A.GMD.N(5030)];
				columnLine2 = base.Columns[global::A.GMD.N(5261)];
				columnLine2_1 = base.Columns[global::A.GMD.N(385501)];
				columnLine2_2 = base.Columns[global::A.GMD.N(432193)];
				columnLine2_3 = base.Columns[global::A.GMD.N(432208)];
				columnLine3 = base.Columns[global::A.GMD.N(5350)];
				columnLine3_1 = base.Columns[global::A.GMD.N(432223)];
				columnLine3_2 = base.Columns[global::A.GMD.N(15282)];
				columnLine3_3 = base.Columns[global::A.GMD.N(442526)];
				columnLine3_4 = base.Columns[global::A.GMD.N(460076)];
				columnLine4 = base.Columns[global::A.GMD.N(5065)];
				columnLine6_1 = base.Columns[global::A.GMD.N(5775)];
				columnLine6_2 = base.Columns[global::A.GMD.N(15297)];
				columnLine6_3 = base.Columns[global::A.GMD.N(1418191)];
				columnLine6_4 = base.Columns[global::A.GMD.N(460091)];
				columnLine5 = base.Columns[global::A.GMD.N(5339)];
				columnLine6 = base.Columns[global::A.GMD.N(4856)];
				columnLine7 = base.Columns[global::A.GMD.N(4982)];
				columnLine8 = base.Columns[global::A.GMD.N(4971)];
				columnLine9 = base.Columns[global::A.GMD.N(7726)];
				columnLine10 = base.Columns[global::A.GMD.N(5541)];
				columnLine11 = base.Columns[global::A.GMD.N(4316)];
				columnLine12 = base.Columns[global::A.GMD.N(4867)];
				columnLine13 = base.Columns[global::A.GMD.N(4993)];
				columnLine14 = base.Columns[global::A.GMD.N(4756)];
				columnLine15 = base.Columns[global::A.GMD.N(3881)];
				columnLine16 = base.Columns[global::A.GMD.N(3894)];
				columnLine17 = base.Columns[global::A.GMD.N(4797)];
				columnLine18 = base.Columns[global::A.GMD.N(4810)];
				columnLine19 = base.Columns[global::A.GMD.N(4823)];
				columnLine20 = base.Columns[global::A.GMD.N(4268)];
				columnLine21 = base.Columns[global::A.GMD.N(4361)];
				columnLine24_1 = base.Columns[global::A.GMD.N(3343)];
				columnLine22 = base.Columns[global::A.GMD.N(7763)];
				columnLine23 = base.Columns[global::A.GMD.N(4769)];
				columnLine24 = base.Columns[global::A.GMD.N(3330)];
				columnLine25 = base.Columns[global::A.GMD.N(3833)];
				columnL345 = base.Columns[global::A.GMD.N(460106)];
			}

			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCode]
			private void InitClass()
			{
				columnSIN = new DataColumn(global::A.GMD.N(7575), typeof(int), null, MappingType.Element);
				base.Columns.Add(columnSIN);
				columnLine1 = new DataColumn(global::A.GMD.N(5030), typeof(double), null, MappingType.Element);
				base.Columns.Add(columnLine1);
				columnLine2 = new DataColumn(global::A.GMD.N(5261), typeof(double), null, MappingType.Element);
				base.Columns.Add(columnLine2);
				columnLine2_1 = new DataColumn(global::A.GMD.N(385501), typeof(double), null, MappingType.Element);
				base.Columns.Add(columnLine2_1);
				columnLine2_2 = new DataColumn(global::A.GMD.N(432193), typeof(double), null, MappingType.Element);
				base.Columns.Add(columnLine2_2);
				columnLine2_3 = new DataColumn(global::A.GMD.N(432208), typeof(double), null, MappingType.Element);
				base.Columns.Add(columnLine2_3);
				columnLine3 = new DataColumn(global::A.GMD.N(5350), typeof(double), null, MappingType.Element);
				base.Columns.Add(columnLine3);
				columnLine3_1 = new DataColumn(global::A.GMD.N(432223), typeof(int), null, MappingType.Element);
				base.Columns.Add(columnLine3_1);
				columnLine3_2 = new DataColumn(global::A.GMD.N(15282), typeof(int), null, MappingType.Element);
				base.Columns.Add(columnLine3_2);
				columnLine3_3 = new DataColumn(global::A.GMD.N(442526), typeof(int), null, MappingType.Element);
				base.Columns.Add(columnLine3_3);
				columnLine3_4 = new DataColumn(global::A.GMD.N(460076), typeof(int), null, MappingType.Element);
				base.Columns.Add(columnLine3_4);
				columnLine4 = new DataColumn(global::A.GMD.N(5065), typeof(double), null, MappingType.Element);
				base.Columns.Add(columnLine4);
				columnLine6_1 = new DataColumn(global::A.GMD.N(5775), typeof(int), null, MappingType.Element);
				base.Columns.Add(columnLine6_1);
				columnLine6_2 = new DataColumn(global::A.GMD.N(15297), typeof(int), null, MappingType.Element);
				base.Columns.Add(columnLine6_2);
				columnLine6_3 = new DataColumn(global::A.GMD.N(1418191), typeof(int), null, MappingType.Element);
				base.Columns.Add(columnLine6_3);
				columnLine6_4 = new DataColumn(global::A.GMD.N(460091), typeof(int), null, MappingType.Element);
				base.Columns.Add(columnLine6_4);
				columnLine5 = new DataColumn(global::A.GMD.N(5339), typeof(double), null, MappingType.Element);
				base.Columns.Add(columnLine5);
				columnLine6 = new DataColumn(global::A.GMD.N(4856), typeof(double), null, MappingType.Element);
				base.Columns.Add(columnLine6);
				columnLine7 = new DataColumn(global::A.GMD.N(4982), typeof(double), null, MappingType.Element);
				base.Columns.Add(columnLine7);
				columnLine8 = new DataColumn(global::A.GMD.N(4971), typeof(double), null, MappingType.Element);
				base.Columns.Add(columnLine8);
				columnLine9 = new DataColumn(global::A.GMD.N(7726), typeof(double), null, MappingType.Element);
				base.Columns.Add(columnLine9);
				columnLine10 = new DataColumn(global::A.GMD.N(5541), typeof(double), null, MappingType.Element);
				base.Columns.Add(columnLine10);
				columnLine11 = new DataColumn(global::A.GMD.N(4316), typeof(double), null, MappingType.Element);
				base.Columns.Add(columnLine11);
				columnLine12 = new DataColumn(global::A.GMD.N(4867), typeof(double), null, MappingType.Element);
				base.Columns.Add(columnLine12);
				columnLine13 = new DataColumn(global::A.GMD.N(4993), typeof(double), null, MappingType.Element);
				base.Columns.Add(columnLine13);
				columnLine14 = new DataColumn(global::A.GMD.N(4756), typeof(double), null, MappingType.Element);
				base.Columns.Add(columnLine14);
				columnLine15 = new DataColumn(global::A.GMD.N(3881), typeof(double), null, MappingType.Element);
				base.Columns.Add(columnLine15);
				columnLine16 = new DataColumn(global::A.GMD.N(3894), typeof(double), null, MappingType.Element);
				base.Columns.Add(columnLine16);
				columnLine17 = new DataColumn(global::A.GMD.N(4797), typeof(double), null, MappingType.Element);
				base.Columns.Add(columnLine17);
				columnLine18 = new DataColumn(global::A.GMD.N(4810), typeof(double), null, MappingType.Element);
				base.Columns.Add(columnLine18);
				columnLine19 = new DataColumn(global::A.GMD.N(4823), typeof(double), null, MappingType.Element);
				base.Columns.Add(columnLine19);
				columnLine20 = new DataColumn(global::A.GMD.N(4268), typeof(double), null, MappingType.Element);
				base.Columns.Add(columnLine20);
				columnLine21 = new DataColumn(global::A.GMD.N(4361), typeof(double), null, MappingType.Element);
				base.Columns.Add(columnLine21);
				columnLine24_1 = new DataColumn(global::A.GMD.N(3343), typeof(string), null, MappingType.Element);
				base.Columns.Add(columnLine24_1);
				columnLine22 = new DataColumn(global::A.GMD.N(7763), typeof(double), null, MappingType.Element);
				base.Columns.Add(columnLine22);
				columnLine23 = new DataColumn(global::A.GMD.N(4769), typeof(double), null, MappingType.Element);
				base.Columns.Add(columnLine23);
				columnLine24 = new DataColumn(global::A.GMD.N(3330), typeof(double), null, MappingType.Element);
				base.Columns.Add(columnLine24);
				columnLine25 = new DataColumn(global::A.GMD.N(3833), typeof(double), null, MappingType.Element);
				base.Columns.Add(columnLine25);
				columnL345 = new DataColumn(global::A.GMD.N(460106), typeof(string), null, MappingType.Element);
				base.Columns.Add(columnL345);
				columnLine24_1.MaxLength = 5;
				columnL345.MaxLength = 5;
			}

			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCode]
			public UserSchedule11Row NewUserSchedule11Row()
			{
				return (UserSchedule11Row)this.NewRow();
			}

			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCode]
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
				return new UserSchedule11Row(builder);
			}

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			protected override Type GetRowType()
			{
				return typeof(UserSchedule11Row);
			}
		}
	}
}
