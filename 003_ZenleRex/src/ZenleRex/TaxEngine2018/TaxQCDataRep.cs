using System;
using System.CodeDom.Compiler;
using System.ComponentModel.Design;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace ZenleRex.TaxEngine2018
{
	public partial class TaxQCDataRep : DataSet
	{
		public partial class TP_KDataTable : TypedTable<TP_KRow>
		{
			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			private void InitClass()
			{
				columnSIN = new DataColumn(A.GMD.N(7575), typeof(int), (string)null, MappingType.Element);
				Columns.Add(columnSIN);
				columnLine36 = new DataColumn(A.GMD.N(13577), typeof(double), (string)null, MappingType.Element);
				Columns.Add(columnLine36);
				columnLine37 = new DataColumn(A.GMD.N(3912), typeof(double), (string)null, MappingType.Element);
				Columns.Add(columnLine37);
				columnLine40 = new DataColumn(A.GMD.N(5041), typeof(double), (string)null, MappingType.Element);
				Columns.Add(columnLine40);
				columnLine41 = new DataColumn(A.GMD.N(13427), typeof(double), (string)null, MappingType.Element);
				Columns.Add(columnLine41);
				columnLine42 = new DataColumn(A.GMD.N(6337), typeof(double), (string)null, MappingType.Element);
				Columns.Add(columnLine42);
				columnLine44 = new DataColumn(A.GMD.N(13542), typeof(double), (string)null, MappingType.Element);
				Columns.Add(columnLine44);
				columnLine46 = new DataColumn(A.GMD.N(15112), typeof(double), (string)null, MappingType.Element);
				Columns.Add(columnLine46);
				columnLine48 = new DataColumn(A.GMD.N(16230), typeof(double), (string)null, MappingType.Element);
				Columns.Add(columnLine48);
				columnLine50 = new DataColumn(A.GMD.N(5600), typeof(string), (string)null, MappingType.Element);
				Columns.Add(columnLine50);
				columnLine51 = new DataColumn(A.GMD.N(14595), typeof(string), (string)null, MappingType.Element);
				Columns.Add(columnLine51);
				columnLine52 = new DataColumn(A.GMD.N(5623), typeof(string), (string)null, MappingType.Element);
				Columns.Add(columnLine52);
				columnLine53 = new DataColumn(A.GMD.N(28927), typeof(string), (string)null, MappingType.Element);
				Columns.Add(columnLine53);
				columnLine54 = new DataColumn(A.GMD.N(28940), typeof(string), (string)null, MappingType.Element);
				Columns.Add(columnLine54);
				columnLine55 = new DataColumn(A.GMD.N(3947), typeof(string), (string)null, MappingType.Element);
				Columns.Add(columnLine55);
				columnLine56 = new DataColumn(A.GMD.N(6411), typeof(string), (string)null, MappingType.Element);
				Columns.Add(columnLine56);
				columnLine57 = new DataColumn(A.GMD.N(14655), typeof(string), (string)null, MappingType.Element);
				Columns.Add(columnLine57);
				columnLine58 = new DataColumn(A.GMD.N(14642), typeof(string), (string)null, MappingType.Element);
				Columns.Add(columnLine58);
				columnLine59 = new DataColumn(A.GMD.N(14668), typeof(string), (string)null, MappingType.Element);
				Columns.Add(columnLine59);
				columnJan1 = new DataColumn(A.GMD.N(28953), typeof(string), (string)null, MappingType.Element);
				Columns.Add(columnJan1);
				columnFev1 = new DataColumn(A.GMD.N(28962), typeof(string), (string)null, MappingType.Element);
				Columns.Add(columnFev1);
				columnApr1 = new DataColumn(A.GMD.N(28980), typeof(string), (string)null, MappingType.Element);
				Columns.Add(columnApr1);
				columnMar1 = new DataColumn(A.GMD.N(28971), typeof(string), (string)null, MappingType.Element);
				Columns.Add(columnMar1);
				columnMai1 = new DataColumn(A.GMD.N(28989), typeof(string), (string)null, MappingType.Element);
				Columns.Add(columnMai1);
				columnJun1 = new DataColumn(A.GMD.N(28998), typeof(string), (string)null, MappingType.Element);
				Columns.Add(columnJun1);
				columnJul1 = new DataColumn(A.GMD.N(29007), typeof(string), (string)null, MappingType.Element);
				Columns.Add(columnJul1);
				columnAug1 = new DataColumn(A.GMD.N(29016), typeof(string), (string)null, MappingType.Element);
				Columns.Add(columnAug1);
				columnSep1 = new DataColumn(A.GMD.N(29025), typeof(string), (string)null, MappingType.Element);
				Columns.Add(columnSep1);
				columnOct1 = new DataColumn(A.GMD.N(29034), typeof(string), (string)null, MappingType.Element);
				Columns.Add(columnOct1);
				columnNov1 = new DataColumn(A.GMD.N(29043), typeof(string), (string)null, MappingType.Element);
				Columns.Add(columnNov1);
				columnDec1 = new DataColumn(A.GMD.N(29052), typeof(string), (string)null, MappingType.Element);
				Columns.Add(columnDec1);
				columnLine60 = new DataColumn(A.GMD.N(30830), typeof(int), (string)null, MappingType.Element);
				Columns.Add(columnLine60);
				columnLine61 = new DataColumn(A.GMD.N(454168), typeof(int), (string)null, MappingType.Element);
				Columns.Add(columnLine61);
				columnLine62 = new DataColumn(A.GMD.N(30843), typeof(int), (string)null, MappingType.Element);
				Columns.Add(columnLine62);
				columnLine64 = new DataColumn(A.GMD.N(27196), typeof(string), (string)null, MappingType.Element);
				Columns.Add(columnLine64);
				columnLine65 = new DataColumn(A.GMD.N(29061), typeof(string), (string)null, MappingType.Element);
				Columns.Add(columnLine65);
				columnLine66 = new DataColumn(A.GMD.N(6357), typeof(string), (string)null, MappingType.Element);
				Columns.Add(columnLine66);
				columnLine67 = new DataColumn(A.GMD.N(13961), typeof(string), (string)null, MappingType.Element);
				Columns.Add(columnLine67);
				columnLine68 = new DataColumn(A.GMD.N(29074), typeof(string), (string)null, MappingType.Element);
				Columns.Add(columnLine68);
				columnLine69 = new DataColumn(A.GMD.N(29087), typeof(string), (string)null, MappingType.Element);
				Columns.Add(columnLine69);
				columnLine70 = new DataColumn(A.GMD.N(25611), typeof(string), (string)null, MappingType.Element);
				Columns.Add(columnLine70);
				columnLine71 = new DataColumn(A.GMD.N(14269), typeof(string), (string)null, MappingType.Element);
				Columns.Add(columnLine71);
				columnLine72 = new DataColumn(A.GMD.N(29100), typeof(string), (string)null, MappingType.Element);
				Columns.Add(columnLine72);
				columnLine73 = new DataColumn(A.GMD.N(29113), typeof(string), (string)null, MappingType.Element);
				Columns.Add(columnLine73);
				columnJan2 = new DataColumn(A.GMD.N(29126), typeof(string), (string)null, MappingType.Element);
				Columns.Add(columnJan2);
				columnFev2 = new DataColumn(A.GMD.N(29135), typeof(string), (string)null, MappingType.Element);
				Columns.Add(columnFev2);
				columnApr2 = new DataColumn(A.GMD.N(29153), typeof(string), (string)null, MappingType.Element);
				Columns.Add(columnApr2);
				columnMar2 = new DataColumn(A.GMD.N(29144), typeof(string), (string)null, MappingType.Element);
				Columns.Add(columnMar2);
				columnMai2 = new DataColumn(A.GMD.N(29162), typeof(string), (string)null, MappingType.Element);
				Columns.Add(columnMai2);
				columnJun2 = new DataColumn(A.GMD.N(29171), typeof(string), (string)null, MappingType.Element);
				Columns.Add(columnJun2);
				columnJul2 = new DataColumn(A.GMD.N(29180), typeof(string), (string)null, MappingType.Element);
				Columns.Add(columnJul2);
				columnAug2 = new DataColumn(A.GMD.N(29189), typeof(string), (string)null, MappingType.Element);
				Columns.Add(columnAug2);
				columnSep2 = new DataColumn(A.GMD.N(29198), typeof(string), (string)null, MappingType.Element);
				Columns.Add(columnSep2);
				columnOct2 = new DataColumn(A.GMD.N(29207), typeof(string), (string)null, MappingType.Element);
				Columns.Add(columnOct2);
				columnNov2 = new DataColumn(A.GMD.N(29216), typeof(string), (string)null, MappingType.Element);
				Columns.Add(columnNov2);
				columnDec2 = new DataColumn(A.GMD.N(29225), typeof(string), (string)null, MappingType.Element);
				Columns.Add(columnDec2);
				columnLine74 = new DataColumn(A.GMD.N(26135), typeof(int), (string)null, MappingType.Element);
				Columns.Add(columnLine74);
				columnLine75 = new DataColumn(A.GMD.N(26148), typeof(int), (string)null, MappingType.Element);
				Columns.Add(columnLine75);
				columnLine76 = new DataColumn(A.GMD.N(385678), typeof(int), (string)null, MappingType.Element);
				Columns.Add(columnLine76);
				columnLine77 = new DataColumn(A.GMD.N(13590), typeof(double), (string)null, MappingType.Element);
				Columns.Add(columnLine77);
				columnL771 = new DataColumn(A.GMD.N(1439315), typeof(double), (string)null, MappingType.Element);
				Columns.Add(columnL771);
				columnLine78 = new DataColumn(A.GMD.N(15480), typeof(double), (string)null, MappingType.Element);
				Columns.Add(columnLine78);
				columnL781 = new DataColumn(A.GMD.N(1439324), typeof(double), (string)null, MappingType.Element);
				Columns.Add(columnL781);
				columnLine79 = new DataColumn(A.GMD.N(436169), typeof(double), (string)null, MappingType.Element);
				Columns.Add(columnLine79);
				columnL791 = new DataColumn(A.GMD.N(1439333), typeof(double), (string)null, MappingType.Element);
				Columns.Add(columnL791);
				columnLine80 = new DataColumn(A.GMD.N(13264), typeof(double), (string)null, MappingType.Element);
				Columns.Add(columnLine80);
				columnL801 = new DataColumn(A.GMD.N(455676), typeof(double), (string)null, MappingType.Element);
				Columns.Add(columnL801);
				columnLine81 = new DataColumn(A.GMD.N(1190), typeof(double), (string)null, MappingType.Element);
				Columns.Add(columnLine81);
				columnL811 = new DataColumn(A.GMD.N(1439342), typeof(double), (string)null, MappingType.Element);
				Columns.Add(columnL811);
				columnLine82 = new DataColumn(A.GMD.N(446484), typeof(double), (string)null, MappingType.Element);
				Columns.Add(columnLine82);
				columnL821 = new DataColumn(A.GMD.N(1439351), typeof(double), (string)null, MappingType.Element);
				Columns.Add(columnL821);
				columnLine83 = new DataColumn(A.GMD.N(446497), typeof(double), (string)null, MappingType.Element);
				Columns.Add(columnLine83);
				columnL831 = new DataColumn(A.GMD.N(1439360), typeof(double), (string)null, MappingType.Element);
				Columns.Add(columnL831);
				columnLine77A1 = new DataColumn(A.GMD.N(446563), typeof(double), (string)null, MappingType.Element);
				Columns.Add(columnLine77A1);
				columnLine78A1 = new DataColumn(A.GMD.N(446580), typeof(double), (string)null, MappingType.Element);
				Columns.Add(columnLine78A1);
				columnLine79A1 = new DataColumn(A.GMD.N(446597), typeof(double), (string)null, MappingType.Element);
				Columns.Add(columnLine79A1);
				columnLine81A1 = new DataColumn(A.GMD.N(446614), typeof(double), (string)null, MappingType.Element);
				Columns.Add(columnLine81A1);
				columnLine82A1 = new DataColumn(A.GMD.N(446631), typeof(double), (string)null, MappingType.Element);
				Columns.Add(columnLine82A1);
				columnLine83A1 = new DataColumn(A.GMD.N(446648), typeof(double), (string)null, MappingType.Element);
				Columns.Add(columnLine83A1);
				columnLine77B1 = new DataColumn(A.GMD.N(446665), typeof(double), (string)null, MappingType.Element);
				Columns.Add(columnLine77B1);
				columnLine78B1 = new DataColumn(A.GMD.N(446682), typeof(double), (string)null, MappingType.Element);
				Columns.Add(columnLine78B1);
				columnLine79B1 = new DataColumn(A.GMD.N(446699), typeof(double), (string)null, MappingType.Element);
				Columns.Add(columnLine79B1);
				columnLine81B1 = new DataColumn(A.GMD.N(446716), typeof(double), (string)null, MappingType.Element);
				Columns.Add(columnLine81B1);
				columnLine82B1 = new DataColumn(A.GMD.N(446733), typeof(double), (string)null, MappingType.Element);
				Columns.Add(columnLine82B1);
				columnLine83B1 = new DataColumn(A.GMD.N(446750), typeof(double), (string)null, MappingType.Element);
				Columns.Add(columnLine83B1);
				columnLine77A2 = new DataColumn(A.GMD.N(446767), typeof(double), (string)null, MappingType.Element);
				Columns.Add(columnLine77A2);
				columnLine78A2 = new DataColumn(A.GMD.N(446784), typeof(double), (string)null, MappingType.Element);
				Columns.Add(columnLine78A2);
				columnLine79A2 = new DataColumn(A.GMD.N(446801), typeof(double), (string)null, MappingType.Element);
				Columns.Add(columnLine79A2);
				columnLine81A2 = new DataColumn(A.GMD.N(446818), typeof(double), (string)null, MappingType.Element);
				Columns.Add(columnLine81A2);
				columnLine82A2 = new DataColumn(A.GMD.N(446835), typeof(double), (string)null, MappingType.Element);
				Columns.Add(columnLine82A2);
				columnLine83A2 = new DataColumn(A.GMD.N(446852), typeof(double), (string)null, MappingType.Element);
				Columns.Add(columnLine83A2);
				columnLine77B2 = new DataColumn(A.GMD.N(446869), typeof(double), (string)null, MappingType.Element);
				Columns.Add(columnLine77B2);
				columnLine78B2 = new DataColumn(A.GMD.N(446886), typeof(double), (string)null, MappingType.Element);
				Columns.Add(columnLine78B2);
				columnLine79B2 = new DataColumn(A.GMD.N(446903), typeof(double), (string)null, MappingType.Element);
				Columns.Add(columnLine79B2);
				columnLine81B2 = new DataColumn(A.GMD.N(446920), typeof(double), (string)null, MappingType.Element);
				Columns.Add(columnLine81B2);
				columnLine82B2 = new DataColumn(A.GMD.N(446937), typeof(double), (string)null, MappingType.Element);
				Columns.Add(columnLine82B2);
				columnLine83B2 = new DataColumn(A.GMD.N(446954), typeof(double), (string)null, MappingType.Element);
				Columns.Add(columnLine83B2);
				columnLine84 = new DataColumn(A.GMD.N(436182), typeof(double), (string)null, MappingType.Element);
				Columns.Add(columnLine84);
				columnLine85 = new DataColumn(A.GMD.N(13097), typeof(double), (string)null, MappingType.Element);
				Columns.Add(columnLine85);
				columnLine86 = new DataColumn(A.GMD.N(26102), typeof(double), (string)null, MappingType.Element);
				Columns.Add(columnLine86);
				columnLine87 = new DataColumn(A.GMD.N(6002), typeof(double), (string)null, MappingType.Element);
				Columns.Add(columnLine87);
				columnLine87_1 = new DataColumn(A.GMD.N(446971), typeof(int), (string)null, MappingType.Element);
				Columns.Add(columnLine87_1);
				columnLine87_2 = new DataColumn(A.GMD.N(446988), typeof(int), (string)null, MappingType.Element);
				Columns.Add(columnLine87_2);
				columnLine88 = new DataColumn(A.GMD.N(446510), typeof(double), (string)null, MappingType.Element);
				Columns.Add(columnLine88);
				columnLine88_1 = new DataColumn(A.GMD.N(1439369), typeof(double), (string)null, MappingType.Element);
				Columns.Add(columnLine88_1);
				columnLine88_2 = new DataColumn(A.GMD.N(1439386), typeof(double), (string)null, MappingType.Element);
				Columns.Add(columnLine88_2);
				columnLine89 = new DataColumn(A.GMD.N(26262), typeof(double), (string)null, MappingType.Element);
				Columns.Add(columnLine89);
				columnLine90 = new DataColumn(A.GMD.N(446523), typeof(double), (string)null, MappingType.Element);
				Columns.Add(columnLine90);
				columnSpClm = new DataColumn(A.GMD.N(28916), typeof(string), (string)null, MappingType.Element);
				Columns.Add(columnSpClm);
				columnLine91 = new DataColumn(A.GMD.N(444249), typeof(double), (string)null, MappingType.Element);
				Columns.Add(columnLine91);
				columnLine92 = new DataColumn(A.GMD.N(447005), typeof(double), (string)null, MappingType.Element);
				Columns.Add(columnLine92);
				columnLine93 = new DataColumn(A.GMD.N(447018), typeof(double), (string)null, MappingType.Element);
				Columns.Add(columnLine93);
				columnLine94 = new DataColumn(A.GMD.N(25925), typeof(double), (string)null, MappingType.Element);
				Columns.Add(columnLine94);
				columnLine94_1 = new DataColumn(A.GMD.N(447031), typeof(int), (string)null, MappingType.Element);
				Columns.Add(columnLine94_1);
				columnLine94_2 = new DataColumn(A.GMD.N(447048), typeof(int), (string)null, MappingType.Element);
				Columns.Add(columnLine94_2);
				columnLine95 = new DataColumn(A.GMD.N(436692), typeof(double), (string)null, MappingType.Element);
				Columns.Add(columnLine95);
				columnLine95_1 = new DataColumn(A.GMD.N(1439403), typeof(double), (string)null, MappingType.Element);
				Columns.Add(columnLine95_1);
				columnLine95_2 = new DataColumn(A.GMD.N(1439420), typeof(double), (string)null, MappingType.Element);
				Columns.Add(columnLine95_2);
				columnLine96 = new DataColumn(A.GMD.N(447065), typeof(double), (string)null, MappingType.Element);
				Columns.Add(columnLine96);
				columnLine97 = new DataColumn(A.GMD.N(440194), typeof(double), (string)null, MappingType.Element);
				Columns.Add(columnLine97);
				columnLine98 = new DataColumn(A.GMD.N(25549), typeof(double), (string)null, MappingType.Element);
				Columns.Add(columnLine98);
				columnLine50.MaxLength = 5;
				columnLine51.MaxLength = 5;
				columnLine52.MaxLength = 5;
				columnLine53.MaxLength = 5;
				columnLine54.MaxLength = 5;
				columnLine55.MaxLength = 5;
				columnLine56.MaxLength = 5;
				columnLine57.MaxLength = 5;
				columnLine58.MaxLength = 5;
				columnLine59.MaxLength = 5;
				columnJan1.MaxLength = 5;
				columnFev1.MaxLength = 5;
				columnApr1.MaxLength = 5;
				columnMar1.MaxLength = 5;
				columnMai1.MaxLength = 5;
				columnJun1.MaxLength = 5;
				columnJul1.MaxLength = 5;
				columnAug1.MaxLength = 5;
				columnSep1.MaxLength = 5;
				columnOct1.MaxLength = 5;
				columnNov1.MaxLength = 5;
				columnDec1.MaxLength = 5;
				columnLine64.MaxLength = 5;
				columnLine65.MaxLength = 5;
				columnLine66.MaxLength = 5;
				columnLine67.MaxLength = 5;
				columnLine68.MaxLength = 5;
				columnLine69.MaxLength = 5;
				columnLine70.MaxLength = 5;
				columnLine71.MaxLength = 5;
				columnLine72.MaxLength = 5;
				columnLine73.MaxLength = 5;
				columnJan2.MaxLength = 5;
				columnFev2.MaxLength = 5;
				columnApr2.MaxLength = 5;
				columnMar2.MaxLength = 5;
				columnMai2.MaxLength = 5;
				columnJun2.MaxLength = 5;
				columnJul2.MaxLength = 5;
				columnAug2.MaxLength = 5;
				columnSep2.MaxLength = 5;
				columnOct2.MaxLength = 5;
				columnNov2.MaxLength = 5;
				columnDec2.MaxLength = 5;
				columnSpClm.MaxLength = 5;
			}

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public TP_KRow NewTP_KRow()
			{
				return (TP_KRow)this.NewRow();
			}

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
				return new TP_KRow(builder);
			}

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			protected override Type GetRowType()
			{
				return typeof(TP_KRow);
			}

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			protected override void OnRowChanged(DataRowChangeEventArgs e)
			{
				base.OnRowChanged(e);
				if (TP_KRowChanged != null)
				{
					TP_KRowChanged(this, new TP_KRowChangeEvent((TP_KRow)e.Row, e.Action));
				}
			}

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			protected override void OnRowChanging(DataRowChangeEventArgs e)
			{
				base.OnRowChanging(e);
				if (TP_KRowChanging != null)
				{
					TP_KRowChanging(this, new TP_KRowChangeEvent((TP_KRow)e.Row, e.Action));
				}
			}

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			protected override void OnRowDeleted(DataRowChangeEventArgs e)
			{
				base.OnRowDeleted(e);
				if (TP_KRowDeleted != null)
				{
					TP_KRowDeleted(this, new TP_KRowChangeEvent((TP_KRow)e.Row, e.Action));
				}
			}

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			protected override void OnRowDeleting(DataRowChangeEventArgs e)
			{
				base.OnRowDeleting(e);
				if (TP_KRowDeleting != null)
				{
					TP_KRowDeleting(this, new TP_KRowChangeEvent((TP_KRow)e.Row, e.Action));
				}
			}

			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			[DebuggerNonUserCode]
			public void RemoveTP_KRow(TP_KRow row)
			{
				Rows.Remove(row);
			}

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
			public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet schemaSet)
			{
				XmlSchemaComplexType type = new XmlSchemaComplexType();
				XmlSchemaSequence sequence = new XmlSchemaSequence();
				TaxQCDataRep ds = new TaxQCDataRep();
				XmlSchemaAny any1 = new XmlSchemaAny
				{
					Namespace = A.GMD.N(412940),
					MinOccurs = 0m,
					MaxOccurs = decimal.MaxValue,
					ProcessContents = XmlSchemaContentProcessing.Lax
				};
				sequence.Items.Add(any1);
				XmlSchemaAny any2 = new XmlSchemaAny
				{
					Namespace = A.GMD.N(413005),
					MinOccurs = 1m,
					ProcessContents = XmlSchemaContentProcessing.Lax
				};
				sequence.Items.Add(any2);
				XmlSchemaAttribute attribute1 = new XmlSchemaAttribute
				{
					Name = A.GMD.N(413088),
					FixedValue = ds.Namespace
				};
				type.Attributes.Add(attribute1);
				XmlSchemaAttribute attribute2 = new XmlSchemaAttribute
				{
					Name = A.GMD.N(413107),
					FixedValue = A.GMD.N(447078)
				};
				type.Attributes.Add(attribute2);
				type.Particle = sequence;
				XmlSchema dsSchema = ds.GetSchemaSerializable();
				if (schemaSet.Contains(dsSchema.TargetNamespace))
				{
					MemoryStream s1 = new MemoryStream();
					MemoryStream s2 = new MemoryStream();
					try
					{
						dsSchema.Write(s1);
						global::System.Collections.IEnumerator enumerator = schemaSet.Schemas(dsSchema.TargetNamespace).GetEnumerator();
						while (enumerator.MoveNext())
						{
							XmlSchema schema = (XmlSchema)enumerator.Current;
							s2.SetLength(0L);
							schema.Write(s2);
							int byte1;
							int byte2;
							if (s1.Length == s2.Length)
							{
								s1.Position = 0L;
								s2.Position = 0L;
								do
								{
									if (s1.Position == s1.Length)
									{
										return type;
									}
									byte1 = s1.ReadByte();
									byte2 = s2.ReadByte();
								}
								while (byte1 == byte2);
								if (s1.Position == s1.Length)
								{
									return type;
								}
							}
						}
					}
					finally
					{
						if (s1 != null)
						{
							s1.Close();
						}
						if (s2 != null)
						{
							s2.Close();
						}
					}
				}
				schemaSet.Add(dsSchema);
				return type;
			}
		}
	}
}
